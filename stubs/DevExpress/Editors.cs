// Stand-in for DevExpress's XtraEditors: each editor derives from the nearest WinForms control and adds
// EditValue / EditValueChanged / Properties as the program's callers use them. Bindings on "EditValue"
// write through as the value changes.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageAlignToText { None, LeftCenter, RightCenter }
    public enum SplitFixedPanel { None, Panel1, Panel2 }

    public class XtraForm : Form
    {
        /// <summary>
        /// IconOptions, AllowFormGlass and LookAndFeel are only held in this stub and never reach
        /// the form, unlike DevExpress's XtraForm, which takes its icon and skin from them.
        /// </summary>
        public ImageOptions IconOptions { get; } = new ImageOptions();
        public DefaultBoolean AllowFormGlass { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
    }

    public class XtraUserControl : UserControl { }

    /// <summary>Base of the editors: a control hosting the nearest WinForms control (Inner), with EditValue,
    /// EditValueChanged and Properties. Bindings on "EditValue" write through as the value changes.</summary>
    public abstract class BaseEdit : Control
    {
        readonly RepositoryItem properties;

        protected BaseEdit(Control inner, RepositoryItem properties)
        {
            Inner = inner;
            this.properties = properties;
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            TabStop = false;
            properties.Changed = OnPropertiesChanged;
            inner.TextChanged += (s, e) => OnTextChanged(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            DataBindings.CollectionChanged += (s, e) =>
            {
                if (!(e.Element is Binding b) || b.PropertyName != "EditValue" || e.Action != CollectionChangeAction.Add) return;
                b.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                b.DataSourceNullValue = null;
                // Re-read when the source reports its item changed (Mono's bindings do not).
                if (b.DataSource is IBindingList list)
                    list.ListChanged += (o, a) => { if (a.ListChangedType == ListChangedType.ItemChanged || a.ListChangedType == ListChangedType.Reset) b.ReadValue(); };
            };
        }

        /// <summary>The WinForms control doing the editing.</summary>
        public Control Inner { get; }
        public RepositoryItem Properties => properties;
        /// <summary>
        /// ToolTip is only stored in this stub and is never shown on hover, unlike the DevExpress
        /// editors, which show it.
        /// </summary>
        public string ToolTip { get; set; }
        public event EventHandler EditValueChanged;

        [Bindable(true)]
        public abstract object EditValue { get; set; }

        public override string Text { get { return Inner.Text; } set { Inner.Text = value; } }
        protected virtual void OnPropertiesChanged() { }
        protected void RaiseEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Inner.Focus(); }
        internal static bool Same(object a, object b) { return Equals(a, b); }
        internal static object Clean(object v) { return v == DBNull.Value ? null : v; }
    }

    public class TextEdit : BaseEdit
    {
        object editValue;
        bool internalSet;

        public TextEdit() : this(new RepositoryItemTextEdit()) { }
        protected TextEdit(RepositoryItemTextEdit p) : base(new TextBox(), p)
        {
            Box.TextChanged += (s, e) =>
            {
                if (internalSet) return;
                object v = Parse(Box.Text);
                if (Same(editValue, v)) return;
                editValue = v;
                RaiseEditValueChanged();
            };
        }

        internal TextBox Box => (TextBox)Inner;
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        protected override void OnPropertiesChanged()
        {
            Box.ReadOnly = Properties.ReadOnly;
            Box.PasswordChar = Properties.PasswordChar;
        }

        public override object EditValue
        {
            get { return editValue; }
            set
            {
                value = Clean(value);
                internalSet = true;
                try { Box.Text = Format(value); } finally { internalSet = false; }
                if (Same(editValue, value)) return;
                editValue = value;
                RaiseEditValueChanged();
            }
        }

        public override string Text { get { return Box.Text; } set { Box.Text = value; } }
        bool Numeric => Properties.Mask.MaskType == MaskType.Numeric;

        string Format(object value)
        {
            if (value == null) return "";
            if (Numeric && Properties.Mask.UseMaskAsDisplayFormat && value is IFormattable n && Properties.Mask.EditMask.Length > 0)
                return n.ToString(Properties.Mask.EditMask, CultureInfo.CurrentCulture);
            return Properties.DisplayFormat.Format(value);
        }

        /// <summary>
        /// In this stub, typed text is not held to the mask. Any text is accepted, and under a
        /// numeric mask text that does not parse as a decimal in the current culture gives an
        /// EditValue of null: "12a" gives null. DevExpress's numeric mask refuses such keys.
        /// </summary>
        object Parse(string text)
        {
            if (!Numeric) return text;
            decimal d;
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out d)) return d;
            return null;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit()) { Box.Multiline = true; Box.ScrollBars = ScrollBars.Vertical; }
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    /// <summary>A drop-down list of items; EditValue is the selected item or the typed text.</summary>
    public class ComboBoxEdit : BaseEdit
    {
        public ComboBoxEdit() : this(new ComboBox()) { }
        ComboBoxEdit(ComboBox box) : base(box, new RepositoryItemComboBox(box))
        {
            box.SelectedIndexChanged += (s, e) => { SelectedIndexChanged?.Invoke(this, e); RaiseEditValueChanged(); };
            box.TextChanged += (s, e) => { if (box.SelectedIndex < 0) RaiseEditValueChanged(); };
        }

        ComboBox Box => (ComboBox)Inner;
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex { get { return Box.SelectedIndex; } set { Box.SelectedIndex = value; } }
        public object SelectedItem { get { return Box.SelectedItem; } set { Box.SelectedItem = value; } }
        /// <summary>
        /// In this stub, ReadOnly disables the inner control, so it greys out and cannot take
        /// focus. The same holds in LookUpEdit and DateEdit. A read-only DevExpress editor stays
        /// enabled and focusable and only refuses changes.
        /// </summary>
        protected override void OnPropertiesChanged() { Box.Enabled = !Properties.ReadOnly; }

        public override object EditValue
        {
            get { return Box.SelectedIndex >= 0 ? Box.SelectedItem : (Box.Text.Length > 0 ? Box.Text : null); }
            set
            {
                value = Clean(value);
                int i = value == null ? -1 : Box.Items.IndexOf(value);
                for (int k = 0; i < 0 && value != null && k < Box.Items.Count; k++) if (Convert.ToString(Box.Items[k]) == Convert.ToString(value)) i = k;
                if (i >= 0) Box.SelectedIndex = i;
                else { Box.SelectedIndex = -1; Box.Text = Convert.ToString(value); }
            }
        }
    }

    /// <summary>A look-up: lists Properties.DataSource showing DisplayMember; EditValue is the chosen row's ValueMember.</summary>
    public class LookUpEdit : BaseEdit
    {
        object editValue;
        bool filling;

        sealed class Entry
        {
            public object Row; public string Text;
            public override string ToString() { return Text; }
        }

        public LookUpEdit() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, new RepositoryItemLookUpEdit())
        {
            Box.SelectedIndexChanged += (s, e) => { if (!filling && Box.SelectedIndex >= 0) EditValue = Properties.GetValue(((Entry)Box.SelectedItem).Row); };
        }

        ComboBox Box => (ComboBox)Inner;
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;

        protected override void OnPropertiesChanged()
        {
            Box.Enabled = !Properties.ReadOnly;
            filling = true;
            try
            {
                Box.Items.Clear();
                foreach (object row in Properties.Rows)
                    Box.Items.Add(new Entry { Row = row, Text = Properties.GetDisplayText(row) });
                SelectByValue();
            }
            finally { filling = false; }
        }

        void SelectByValue()
        {
            int index = -1;
            for (int i = 0; i < Box.Items.Count && index < 0; i++)
                if (editValue != null && RepositoryItemLookUpEdit.SameValue(Properties.GetValue(((Entry)Box.Items[i]).Row), editValue)) index = i;
            bool was = filling;
            filling = true;
            try { Box.SelectedIndex = index; } finally { filling = was; }
        }

        public override object EditValue
        {
            get { return editValue; }
            set
            {
                value = Clean(value);
                if (Same(editValue, value)) return;
                editValue = value;
                SelectByValue();
                RaiseEditValueChanged();
            }
        }

        /// <summary>Index of the chosen row in the list; setting it chooses that row.</summary>
        public int ItemIndex
        {
            get { return Box.SelectedIndex; }
            set { EditValue = value >= 0 && value < Box.Items.Count ? Properties.GetValue(((Entry)Box.Items[value]).Row) : null; }
        }

        public object GetSelectedDataRow() { return Properties.GetRowByKeyValue(editValue); }
    }

    /// <summary>A date picker; EditValue is a DateTime or null (then DateTime is DateTime.MinValue).</summary>
    public class DateEdit : BaseEdit
    {
        object editValue;
        bool internalSet;

        public DateEdit() : base(new DateTimePicker { Format = DateTimePickerFormat.Short }, new RepositoryItemDateEdit())
        {
            Picker.ValueChanged += (s, e) => { if (!internalSet) EditValue = Picker.Value; };
        }

        DateTimePicker Picker => (DateTimePicker)Inner;
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        protected override void OnPropertiesChanged() { Picker.Enabled = !Properties.ReadOnly; }

        public override object EditValue
        {
            get { return editValue; }
            set
            {
                value = Clean(value);
                internalSet = true;
                try
                {
                    if (value is DateTime d && d >= DateTimePicker.MinimumDateTime && d <= DateTimePicker.MaximumDateTime) { Picker.Format = DateTimePickerFormat.Short; Picker.Value = d; }
                    else { Picker.Format = DateTimePickerFormat.Custom; Picker.CustomFormat = " "; }
                }
                finally { internalSet = false; }
                if (Same(editValue, value)) return;
                editValue = value;
                RaiseEditValueChanged();
            }
        }

        public DateTime DateTime
        {
            get { return editValue is DateTime d ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }
    }

    /// <summary>A check box; EditValue is Checked.</summary>
    public class CheckEdit : BaseEdit
    {
        public CheckEdit() : base(new CheckBox(), new RepositoryItemCheckEdit())
        {
            Box.CheckedChanged += (s, e) => { CheckedChanged?.Invoke(this, e); RaiseEditValueChanged(); };
        }

        CheckBox Box => (CheckBox)Inner;
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public event EventHandler CheckedChanged;
        public bool Checked { get { return Box.Checked; } set { Box.Checked = value; } }
        protected override void OnPropertiesChanged() { Box.AutoCheck = !Properties.ReadOnly; Box.Text = Properties.Caption; }

        public override object EditValue
        {
            get { return Box.Checked; }
            set { value = Clean(value); Box.Checked = value != null && Convert.ToBoolean(value); }
        }
    }

    /// <summary>A picture; EditValue is an Image or its bytes.</summary>
    public class PictureEdit : BaseEdit
    {
        object editValue;

        public PictureEdit() : base(new PictureBox(), new RepositoryItemPictureEdit()) { }

        PictureBox Box => (PictureBox)Inner;
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        public object MenuManager { get; set; }
        public Image Image => Box.Image;

        protected override void OnPropertiesChanged()
        {
            Box.SizeMode = Properties.SizeMode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal
                : Properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Zoom;
        }

        public override object EditValue
        {
            get { return editValue; }
            set
            {
                value = Clean(value);
                if (ReferenceEquals(editValue, value)) return;
                editValue = value;
                Box.Image = ToImage(value);
                RaiseEditValueChanged();
            }
        }

        static Image ToImage(object value)
        {
            if (value is Image img) return img;
            byte[] bytes = value as byte[];
            if (bytes == null && value != null)
                bytes = value.GetType().GetMethod("ToArray", Type.EmptyTypes)?.Invoke(value, null) as byte[];
            if (bytes == null || bytes.Length == 0) return null;
            try { return Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { return null; }
        }
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;
        public LabelControl() { AutoSize = true; }
        /// <summary>
        /// Appearance is a separate object that the label never reads, so fonts and colors set on
        /// it have no effect in this stub. The same holds for the Appearance of the other controls
        /// here. DevExpress applies them.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            // Vertical only turns AutoSize off in this stub. DevExpress's Vertical mode wraps the
            // text and grows the label's height at a fixed width.
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
    }

    public class HyperlinkLabelControl : LinkLabel
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string ToolTip { get; set; }
    }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public string ToolTip { get; set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public new BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public ImageOptions CaptionImageOptions { get; } = new ImageOptions();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Two panels and a splitter; SplitterPosition is the size of the fixed panel (Panel1 unless Panel2 is fixed).</summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        int position = -1;
        SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;

        public SplitContainerControl()
        {
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
        }

        public new SplitGroupPanel Panel1 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };
        public new SplitGroupPanel Panel2 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };

        public new SplitFixedPanel FixedPanel
        {
            get { return fixedPanel; }
            set { fixedPanel = value; base.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None; ApplyPosition(); }
        }

        public int SplitterPosition
        {
            get { return position; }
            set { position = value; ApplyPosition(); }
        }

        void ApplyPosition()
        {
            if (position < 0) return;
            int total = Orientation == Orientation.Vertical ? Width : Height;
            int d = fixedPanel == SplitFixedPanel.Panel2 ? total - SplitterWidth - position : position;
            try { if (d > 0 && d < total) SplitterDistance = d; } catch (Exception) { }
        }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); if (fixedPanel != SplitFixedPanel.Panel2) ApplyPosition(); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { ApplyPosition(); }
    }

    /// <summary>The program's message box: a small modal form of its own (its text in a label, the buttons asked for).</summary>
    public class XtraMessageBoxForm : XtraForm
    {
        readonly Label label;

        public XtraMessageBoxForm(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            Text = caption ?? "";
            // The icon is only kept in the Icon property for callers to read, and no picture is
            // shown, unlike DevExpress's message box, which draws the icon.
            Icon = icon;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            label = new Label { Text = text ?? "", UseMnemonic = false, AutoSize = true, MaximumSize = new Size(480, 0), Margin = new Padding(12), Name = "lblText" };
            var bar = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Fill };
            DialogResult[] results = Results(buttons);
            for (int i = results.Length - 1; i >= 0; i--)
            {
                var b = new SimpleButton { Text = results[i].ToString(), DialogResult = results[i], Name = "btn" + results[i] };
                bar.Controls.Add(b);
                if (i == 0) AcceptButton = b;
                if (results[i] == DialogResult.Cancel || results[i] == DialogResult.No || results.Length == 1) CancelButton = b;
            }
            var table = new TableLayoutPanel { AutoSize = true, ColumnCount = 1, Dock = DockStyle.Fill };
            table.Controls.Add(label);
            table.Controls.Add(bar);
            Controls.Add(table);
        }

        public string MessageText => label.Text;
        public new MessageBoxIcon Icon { get; }

        static DialogResult[] Results(MessageBoxButtons b)
        {
            switch (b)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                default: return new[] { DialogResult.OK };
            }
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return Show(null, text, "", MessageBoxButtons.OK, MessageBoxIcon.None); }
        public static DialogResult Show(string text, string caption) { return Show(null, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return Show(null, text, caption, buttons, MessageBoxIcon.None); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return Show(null, text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text) { return Show(owner, text, "", MessageBoxButtons.OK, MessageBoxIcon.None); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return Show(owner, text, caption, buttons, MessageBoxIcon.None); }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            using (var box = new XtraMessageBoxForm(text, caption, buttons, icon))
            {
                var form = owner as Form;
                if (form != null && form.Visible && !form.IsDisposed && !form.InvokeRequired)
                {
                    box.StartPosition = FormStartPosition.CenterParent;
                    return box.ShowDialog(form);
                }
                return box.ShowDialog();
            }
        }
    }
}

namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPage : TabPage { }

    public class XtraTabControl : TabControl, System.ComponentModel.ISupportInitialize
    {
        XtraTabPage previous;
        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var page = SelectedTabPage;
            var prev = previous;
            previous = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }

        public void BeginInit() { }
        public void EndInit() { previous = SelectedTabPage; }
    }
}
