// Stand-in for DevExpress's XtraGrid: GridControl is a DataGridView; GridView keeps the columns, options
// and events and works on the bound list through its CurrencyManager. A row handle is the row's index
// in the bound list. Written over WinForms from the program's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        public const int InvalidRowHandle = int.MinValue;
        BaseView mainView;

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            DataError += (s, e) => e.ThrowException = false;
        }

        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; if (value != null) value.Attach(this); }
        }

        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public new object DataSource
        {
            get { return base.DataSource; }
            set { base.DataSource = value; (mainView as ColumnView)?.Rebind(); }
        }

        // Mono's grid may keep removed rows in its selection, which its Dispose then trips over.
        protected override void Dispose(bool disposing)
        {
            try { base.Dispose(disposing); } catch (InvalidOperationException) { }
        }

        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); (mainView as ColumnView)?.Rebind(); }
    }

    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType type, string fieldName, string displayFormat) { SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat) : base(type, fieldName, displayFormat) { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>A grid column bound to FieldName; shown when Visible, ordered by VisibleIndex.</summary>
    public class GridColumn
    {
        string fieldName = "", caption;
        bool visible;
        int visibleIndex = -1;
        /// <summary>
        /// Columns are NotSortable, so clicking a header never sorts in this stub. DevExpress's
        /// GridView sorts on a header click by default.
        /// </summary>
        internal readonly DataGridViewTextBoxColumn Column = new DataGridViewTextBoxColumn { SortMode = DataGridViewColumnSortMode.NotSortable };
        internal ColumnView View;

        public string Name { get; set; }
        public string ToolTip { get { return Column.ToolTipText; } set { Column.ToolTipText = value; } }
        public int Width { get { return Column.Width; } set { Column.Width = Math.Max(value, 2); } }
        /// <summary>
        /// ColumnEdit changes only the shown text, and only for a look-up item, whose key is turned
        /// into display text in FormatCell. Cells here always edit in a text box, while
        /// DevExpress's grid edits with the assigned repository item.
        /// </summary>
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        /// <summary>
        /// Summary items are only stored in this stub and are never computed or shown. DevExpress's
        /// grid shows them in the footer.
        /// </summary>
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Column.DataPropertyName = fieldName; Column.HeaderText = Caption; } }
        public string Caption { get { return caption ?? fieldName; } set { caption = value; Column.HeaderText = Caption; } }
        public bool Visible { get { return visible; } set { visible = value; if (value && visibleIndex < 0) visibleIndex = View == null ? 0 : View.Columns.Count(c => c.visible); if (!value) visibleIndex = -1; View?.SyncColumns(); } }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; visible = value >= 0; View?.SyncColumns(); } }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, GridColumn item) { item.View = view; base.InsertItem(index, item); view.SyncColumns(); }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); view.SyncColumns(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, Never }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = "";
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    /// <summary>Option bags; any change is applied to the grid.</summary>
    public class ViewOptions
    {
        internal Action Changed;
        protected void Set<T>(ref T field, T value) { field = value; Changed?.Invoke(); }
    }

    public class ColumnViewOptionsBehavior : ViewOptions
    {
        bool editable = true, readOnly, autoPopulate = true;
        DefaultBoolean allowAdd, allowDelete;
        public bool Editable { get { return editable; } set { Set(ref editable, value); } }
        public bool ReadOnly { get { return readOnly; } set { Set(ref readOnly, value); } }
        public bool AutoPopulateColumns { get { return autoPopulate; } set { Set(ref autoPopulate, value); } }
        public DefaultBoolean AllowAddRows { get { return allowAdd; } set { Set(ref allowAdd, value); } }
        public DefaultBoolean AllowDeleteRows { get { return allowDelete; } set { Set(ref allowDelete, value); } }
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public string Name { get; set; }
        public GridControl GridControl
        {
            get { return grid; }
            set { if (value != null && value.MainView != this) value.MainView = this; else Attach(value); }
        }

        internal virtual void Attach(GridControl g) { grid = g; }
        public void BeginInit() { }
        public virtual void EndInit() { }
    }

    /// <summary>Columns, the focused row and the row operations, all on the bound list. Row handles count the
    /// rows that pass the filter (0, 1, ...); negative handles mean no data row.</summary>
    public class ColumnView : BaseView
    {
        CurrencyManager cm;
        object newItem;
        bool rowDirty;
        int lastFocused = GridControl.InvalidRowHandle;
        string filter = "";
        List<KeyValuePair<string, string>> conditions = new List<KeyValuePair<string, string>>();

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            OptionsBehavior.Changed = ApplyOptions;
        }

        public GridColumnCollection Columns { get; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event ValidateRowEventHandler ValidateRow;
        public event CancelEventHandler ShowingEditor;
        public event KeyEventHandler KeyDown;
        public event EventHandler DoubleClick;

        internal override void Attach(GridControl g)
        {
            if (GridControl == g) return;
            base.Attach(g);
            if (g == null) return;
            g.CellFormatting += FormatCell;
            g.CellBeginEdit += (s, e) => { var a = new CancelEventArgs(); ShowingEditor?.Invoke(this, a); e.Cancel = a.Cancel; };
            g.CellValueChanged += (s, e) => rowDirty = true;
            g.RowValidating += RowValidating;
            g.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
            g.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            g.DataBindingComplete += (s, e) => ApplyFilter();
            OnAttach(g);
            SyncColumns();
            ApplyOptions();
            Rebind();
        }

        internal virtual void OnAttach(GridControl g) { }
        public override void EndInit() { SyncColumns(); ApplyOptions(); }

        internal virtual void ApplyOptions()
        {
            var g = GridControl;
            if (g == null) return;
            g.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
            g.AutoGenerateColumns = OptionsBehavior.AutoPopulateColumns && Columns.Count == 0;
            g.AllowUserToDeleteRows = OptionsBehavior.AllowDeleteRows == DefaultBoolean.True && !g.ReadOnly;
        }

        internal void SyncColumns()
        {
            var g = GridControl;
            if (g == null) return;
            foreach (var c in Columns)
            {
                if (c.Column.DataGridView == null) g.Columns.Add(c.Column);
                c.Column.Visible = c.Visible;
            }
            int i = 0;
            foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                c.Column.DisplayIndex = Math.Min(i++, g.Columns.Count - 1);
            ApplyOptions();
        }

        GridColumn ColumnOf(int index)
        {
            var g = GridControl;
            if (g == null || index < 0 || index >= g.Columns.Count) return null;
            return Columns.FirstOrDefault(c => c.Column == g.Columns[index]);
        }

        void FormatCell(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridColumn c = ColumnOf(e.ColumnIndex);
            if (c == null) return;
            // Only ForeColor of AppearanceCell is applied here. BackColor, font and the other
            // appearance settings are ignored, though DevExpress applies them.
            if (c.AppearanceCell.Options.UseForeColor) e.CellStyle.ForeColor = c.AppearanceCell.ForeColor;
            if (c.ColumnEdit is RepositoryItemLookUpEdit look) { e.Value = look.GetDisplayTextByKeyValue(e.Value); e.FormattingApplied = true; }
            else if (c.DisplayFormat.FormatType != FormatType.None && e.Value != null) { e.Value = c.DisplayFormat.Format(e.Value); e.FormattingApplied = true; }
        }

        /// <summary>Finds the CurrencyManager of the grid's data source and follows it.</summary>
        internal void Rebind()
        {
            var g = GridControl;
            CurrencyManager m = null;
            if (g != null && g.DataSource != null)
            {
                m = (g.DataSource as ICurrencyManagerProvider)?.CurrencyManager;
                if (m == null)
                {
                    if (g.BindingContext == null) g.BindingContext = new BindingContext();
                    m = g.BindingContext[g.DataSource, g.DataMember] as CurrencyManager;
                }
            }
            if (m == cm) return;
            if (cm != null) { cm.PositionChanged -= PositionChanged; cm.ListChanged -= ListChanged; cm.MetaDataChanged -= MetaDataChanged; }
            cm = m;
            if (cm != null) { cm.PositionChanged += PositionChanged; cm.ListChanged += ListChanged; cm.MetaDataChanged += MetaDataChanged; }
            RaiseFocused();
        }

        void PositionChanged(object sender, EventArgs e) { RaiseFocused(); }

        // A BindingSource given a shorter list tells of the new list before it moves the position, and Mono's grid
        // then seeks the old position past the end: the focus moves to the last row first, as the real grid does.
        void MetaDataChanged(object sender, EventArgs e) { if (cm.Position >= cm.Count) cm.Refresh(); }

        void ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset) { newItem = null; rowDirty = false; }
            if (e.ListChangedType == ListChangedType.ItemChanged && cm != null && e.NewIndex == cm.Position) rowDirty = true;
            RaiseFocused();
        }

        void RaiseFocused()
        {
            int now = FocusedRowHandle;
            if (now == lastFocused) return;
            int prev = lastFocused;
            lastFocused = now;
            rowDirty = false;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now));
        }

        /// <summary>List indexes of the rows shown (passing the filter), in order: row handle h is Shown[h].</summary>
        List<int> Shown
        {
            get
            {
                if (cm == null) Rebind();
                return cm == null ? new List<int>() : Enumerable.Range(0, cm.Count).Where(i => Matches(cm.List[i]) || cm.List[i] == newItem).ToList();
            }
        }

        int ToIndex(int rowHandle) { var shown = Shown; return rowHandle >= 0 && rowHandle < shown.Count ? shown[rowHandle] : -1; }
        internal int ToHandle(int index) { int h = Shown.IndexOf(index); return h < 0 ? GridControl.InvalidRowHandle : h; }

        /// <summary>Number of data rows that pass the filter.</summary>
        public int DataRowCount => Shown.Count;

        public int FocusedRowHandle
        {
            get
            {
                if (cm == null) Rebind();
                return cm == null || cm.Count == 0 || cm.Position < 0 ? GridControl.InvalidRowHandle : ToHandle(cm.Position);
            }
            set
            {
                int index = ToIndex(value);
                if (index < 0) return;
                if (index != cm.Position) UpdateCurrentRow();
                cm.Position = index;
            }
        }

        public object GetRow(int rowHandle)
        {
            int index = ToIndex(rowHandle);
            return index < 0 ? null : cm.List[index];
        }

        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }

        PropertyDescriptor Property(string fieldName) { return cm?.GetItemProperties().Find(fieldName, true); }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            return row == null ? null : Property(fieldName)?.GetValue(row);
        }


        /// <summary>Writes a cell of the row (converting the value to the field's type), as an edit in the grid does.</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            object row = GetRow(rowHandle);
            PropertyDescriptor p = Property(fieldName);
            if (row == null || p == null) return;
            Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            if (value != null && !t.IsInstanceOfType(value)) value = Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
            p.SetValue(row, value);
            if (ToIndex(rowHandle) == cm.Position) rowDirty = true;
            GridControl?.Invalidate();
        }


        /// <summary>Adds a row to the bound list and focuses it; InitNewRow follows.</summary>
        public void AddNewRow()
        {
            if (cm == null) Rebind();
            if (cm == null) return;
            UpdateCurrentRow();
            cm.AddNew();
            newItem = cm.Current;
            OnInitNewRow(ToHandle(cm.Position));
            RaiseFocused();
        }

        internal virtual void OnInitNewRow(int rowHandle) { }


        public void DeleteRow(int rowHandle)
        {
            int index = ToIndex(rowHandle);
            if (index < 0) return;
            if (cm.List[index] == newItem) CancelUpdateCurrentRow();
            else
            {
                // Mono's grid keeps its current cell on a removed last row: the cell leaves the row first
                if (GridControl != null) { GridControl.ClearSelection(); GridControl.CurrentCell = null; }
                cm.RemoveAt(index);
                ShowFocusedRow();
            }
            RaiseFocused();
        }

        /// <summary>The grid's current cell goes to the focused row when it has none and the row is shown.</summary>
        void ShowFocusedRow()
        {
            var g = GridControl;
            if (g != null && g.CurrentCell == null && FocusedRowHandle >= 0) g.CurrentCell = g.Rows[cm.Position].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        public bool CloseEditor() { return GridControl == null || GridControl.EndEdit(); }

        /// <summary>Ends the focused row's edit: ValidateRow, then the row is committed (a new row joins the list for good).</summary>
        public bool UpdateCurrentRow()
        {
            if (cm == null || cm.Count == 0 || cm.Position < 0) return true;
            CloseEditor();
            if (GridControl != null && GridControl.IsCurrentRowDirty) rowDirty = true;
            if (!rowDirty && newItem == null) return true;
            var e = new ValidateRowEventArgs(ToHandle(cm.Position), cm.Current);
            ValidateRow?.Invoke(this, e);
            if (!e.Valid)
            {
                if (XtraMessageBox.Show(e.ErrorText + "\r\n\r\nDo you want to correct the value?", "Error", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                    CancelUpdateCurrentRow();
                return false;
            }
            Commit();
            return true;
        }

        /// <summary>The list behind the grid (inside a BindingSource), which takes the new-row commit or cancel.</summary>
        IList Inner => (cm.List as BindingSource)?.List ?? cm.List;

        void Commit()
        {
            if (newItem != null) (Inner as ICancelAddNew)?.EndNew(Inner.IndexOf(newItem));
            cm.EndCurrentEdit();
            newItem = null;
            rowDirty = false;
            ApplyFilter();
        }

        public void CancelUpdateCurrentRow()
        {
            if (cm == null) return;
            GridControl?.CancelEdit();
            GridControl?.ClearSelection();
            if (newItem != null)
            {
                // the new row is the last: the current cell leaves it before it is removed, as in DeleteRow
                if (GridControl != null) GridControl.CurrentCell = null;
                (Inner as ICancelAddNew)?.CancelNew(Inner.IndexOf(newItem));
                ShowFocusedRow();
            }
            else cm.CancelCurrentEdit();
            newItem = null;
            rowDirty = false;
            RaiseFocused();
        }

        void RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (cm == null || e.RowIndex != cm.Position || e.RowIndex >= cm.Count) return;
            if (!GridControl.IsCurrentRowDirty && !rowDirty && newItem == null) return;
            var a = new ValidateRowEventArgs(ToHandle(e.RowIndex), cm.List[e.RowIndex]);
            ValidateRow?.Invoke(this, a);
            GridControl.Rows[e.RowIndex].ErrorText = a.Valid ? "" : a.ErrorText;
            e.Cancel = !a.Valid;
            if (a.Valid && newItem != null) BeginInvokeCommit();
        }

        void BeginInvokeCommit()
        {
            object item = newItem;
            GridControl.BeginInvoke((Action)(() => { if (newItem == item && cm != null) Commit(); }));
        }

        /// <summary>Criteria of the form "[Field] = value" (joined by AND); rows that do not match are hidden.</summary>
        public string ActiveFilterString
        {
            get { return filter; }
            set
            {
                filter = value ?? "";
                // Only "[Field] = value" terms are picked out of the string, and all of them must
                // match. Any other operator, an Or or a Not is skipped, so "[Status] = 'Open' Or
                // [Qty] > 5" filters on Status = Open alone. DevExpress's view evaluates the whole
                // criteria string.
                conditions = Regex.Matches(filter, @"\[(\w+)\]\s*=\s*('(?:[^']|'')*'|[^\s\)]+)")
                    .Cast<Match>().Select(m => new KeyValuePair<string, string>(m.Groups[1].Value, m.Groups[2].Value)).ToList();
                if (cm == null) Rebind();
                ApplyFilter();
                if (cm != null && cm.Count > 0 && FocusedRowHandle < 0 && DataRowCount > 0) cm.Position = ToIndex(0);
                ShowFocusedRow();
                RaiseFocused();
            }
        }

        bool Matches(object row)
        {
            foreach (var c in conditions)
            {
                PropertyDescriptor p = Property(c.Key);
                object v = p?.GetValue(row);
                string lit = c.Value.StartsWith("'") ? c.Value.Substring(1, c.Value.Length - 2).Replace("''", "'") : c.Value;
                // Unlike DevExpress's typed comparison, the stub compares the field's invariant
                // text with the literal and ignores case. So a bool true matches True or 'true',
                // and a null field matches only ''.
                if (!string.Equals(Convert.ToString(v, CultureInfo.InvariantCulture), lit, StringComparison.OrdinalIgnoreCase)) return false;
            }
            return true;
        }

        void ApplyFilter()
        {
            var g = GridControl;
            if (g == null || cm == null) return;
            foreach (DataGridViewRow r in g.Rows)
            {
                if (r.IsNewRow || r.Index >= cm.Count) continue;
                bool show = Matches(cm.List[r.Index]) || cm.List[r.Index] == newItem;
                if (r.Visible == show) continue;
                try
                {
                    if (!show && r.Index == cm.Position) HidePositionRow(r);
                    else r.Visible = show;
                }
                catch (InvalidOperationException) { }
            }
        }

        static readonly FieldInfo ListPosition = typeof(CurrencyManager).GetField("listposition", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>Mono's grid refuses to hide the row at the list's position: the row is hidden while the position is
        /// set aside (ActiveFilterString then moves it to the first row shown, if any).</summary>
        void HidePositionRow(DataGridViewRow r)
        {
            int position = cm.Position;
            ListPosition.SetValue(cm, -1);
            try { r.Visible = false; } finally { ListPosition.SetValue(cm, position); }
        }

        /// <summary>Handles of the selected rows (the focused row when nothing is selected).</summary>
        public int[] GetSelectedRows()
        {
            var g = GridControl;
            int[] rows = g == null ? new int[0] : g.SelectedRows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && r.Visible)
                .Select(r => ToHandle(r.Index)).Where(h => h >= 0).OrderBy(h => h).ToArray();
            return rows.Length == 0 && FocusedRowHandle >= 0 ? new[] { FocusedRowHandle } : rows;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Bottom }

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs me, int rowHandle, GridColumn column, object cellValue)
            : base(me.Button, me.Clicks, me.X, me.Y, me.Delta) { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class GridOptionsView : ViewOptions
    {
        bool autoWidth = true, showGroupPanel = true, showFooter;
        NewItemRowPosition newItemRow;
        public bool ColumnAutoWidth { get { return autoWidth; } set { Set(ref autoWidth, value); } }
        /// <summary>
        /// ShowGroupPanel, ShowFooter and ShowFilterPanelMode are only stored in this stub.
        /// ApplyOptions reads none of them, so no group panel, footer or filter panel is drawn.
        /// DevExpress's GridView shows these when they are on.
        /// </summary>
        public bool ShowGroupPanel { get { return showGroupPanel; } set { Set(ref showGroupPanel, value); } }
        public bool ShowFooter { get { return showFooter; } set { Set(ref showFooter, value); } }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public NewItemRowPosition NewItemRowPosition { get { return newItemRow; } set { Set(ref newItemRow, value); } }
    }

    public class GridOptionsSelection : ViewOptions
    {
        bool multiSelect;
        public bool MultiSelect { get { return multiSelect; } set { Set(ref multiSelect, value); } }
    }

    public class GridOptionsDetail { public bool EnableMasterViewMode { get; set; } = true; }

    public class GridView : ColumnView
    {
        public GridView()
        {
            OptionsView.Changed = ApplyOptions;
            OptionsSelection.Changed = ApplyOptions;
        }

        public GridView(GridControl grid) : this() { GridControl = grid; }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public event InitNewRowEventHandler InitNewRow;
        public event RowCellClickEventHandler RowCellClick;

        internal override void OnAttach(GridControl g)
        {
            g.CellClick += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0 || g.Rows[e.RowIndex].IsNewRow) return;
                GridColumn c = Columns.FirstOrDefault(x => x.Column == g.Columns[e.ColumnIndex]);
                if (c == null) return;
                int h = ToHandle(e.RowIndex);
                // The event always reports a left button, one click, at 0,0, whatever the real
                // click was. It also fires when DataGridView raises CellClick from the keyboard.
                // DevExpress passes the actual button and coordinates.
                RowCellClick?.Invoke(this, new RowCellClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), h, c, GetRowCellValue(h, c.FieldName)));
            };
            g.KeyDown += (s, e) =>
            {
                bool last = g.CurrentCell == null || g.CurrentCell.RowIndex == g.Rows.Count - 1;
                if (CanAddRows && (e.KeyCode == Keys.Insert || (e.KeyCode == Keys.Down && last))) { AddNewRow(); e.Handled = true; }
            };
        }

        bool CanAddRows => OptionsView.NewItemRowPosition != NewItemRowPosition.None && OptionsBehavior.AllowAddRows != DefaultBoolean.False
            && OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;

        internal override void OnInitNewRow(int rowHandle) { InitNewRow?.Invoke(this, new InitNewRowEventArgs(rowHandle)); }

        internal override void ApplyOptions()
        {
            base.ApplyOptions();
            var g = GridControl;
            if (g == null) return;
            // The grid's own new-row placeholder is not used (it adds list items on mere focus); with a
            // new-item row, Insert or Down on the last row adds a row (AddNewRow).
            g.AllowUserToAddRows = false;
            g.MultiSelect = OptionsSelection.MultiSelect;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
        }
    }
}
