// Stand-in for DevExpress: editor settings ("Properties", repository items) and the enums of
// DevExpress.XtraEditors.Controls/.Mask, written over WinForms from the program's callers.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// BorderStyles, ButtonPredefines and PictureSizeMode hold only some of DevExpress's members.
    /// DevExpress also has, for example, BorderStyles.Simple, ButtonPredefines.Ellipsis and
    /// PictureSizeMode.Zoom, which do not exist here.
    /// </summary>
    public enum BorderStyles { Default, NoBorder }
    public enum ButtonPredefines { Glyph, Combo }
    public enum CheckStyles { Standard, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9 }
    public enum PictureSizeMode { Clip, Stretch, Squeeze }
    public enum CameraMenuItemVisibility { Auto }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public string Caption { get; set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName, string caption = null) { FieldName = fieldName; Caption = caption ?? fieldName; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) Add(c); }
    }

    public class ContextButtonOptions
    {
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public ContextAnimationType AnimationType { get; set; }
        public bool ShowToolTips { get; set; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// MaskType holds only None and Numeric, while DevExpress also has DateTime, RegEx and other
    /// mask types.
    /// </summary>
    public enum MaskType { None, Numeric }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXErrorProvider : ErrorProvider { }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>An editor's settings. ReadOnly (and a text editor's PasswordChar) is applied to the editor that owns them.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        internal Action Changed;
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public string NullText { get; set; } = "";
        public BorderStyles BorderStyle { get; set; }
        public Padding Padding { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// In this file the event is raised by ReadOnly (only when its value really changes),
        /// PasswordChar, the check edit's Caption, the picture's SizeMode, the look-up's
        /// DataSource, DisplayMember and ValueMember, and list changes of a bound IBindingList.
        /// Settings such as NullText, BorderStyle or Mask change without raising it, unlike
        /// DevExpress, where most settings raise it.
        /// </summary>
        public event EventHandler PropertiesChanged;

        public bool ReadOnly
        {
            get { return readOnly; }
            set { if (readOnly == value) return; readOnly = value; OnPropertiesChanged(); }
        }

        protected void OnPropertiesChanged()
        {
            Changed?.Invoke();
            PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Both are empty here, so changes made between them raise PropertiesChanged at once,
        /// whereas DevExpress holds change notifications back until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        char passwordChar;
        public MaskProperties Mask { get; } = new MaskProperties();
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit { }
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }
    public class RepositoryItemFontEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() : this(new ComboBox()) { }
        internal RepositoryItemComboBox(ComboBox owner) { Items = owner.Items; }
        /// <summary>
        /// Items is the item list of a WinForms ComboBox here, where DevExpress has its own
        /// ComboBoxItemCollection. The public constructor creates a ComboBox that is never shown,
        /// only to own that list.
        /// </summary>
        public ComboBox.ObjectCollection Items { get; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public CheckStyles CheckStyle { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; OnPropertiesChanged(); } }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnPropertiesChanged(); } }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public bool ShowMenu { get; set; } = true;
        public DefaultBoolean ShowZoomSubMenu { get; set; }
        public DefaultBoolean AllowZoom { get; set; }
        public DefaultBoolean AllowScrollOnMouseWheel { get; set; }
        public ContextButtonOptions ContextButtonOptions { get; } = new ContextButtonOptions();
    }

    /// <summary>Look-up settings: a list (DataSource) whose DisplayMember is shown and whose ValueMember is the edit value.</summary>
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public object DataSource { get { return dataSource; } set { Unhook(); dataSource = value; Hook(); OnPropertiesChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnPropertiesChanged(); } }

        void Hook() { if (dataSource is IBindingList b) b.ListChanged += ListChanged; }
        void Unhook() { if (dataSource is IBindingList b) b.ListChanged -= ListChanged; }
        void ListChanged(object sender, ListChangedEventArgs e) { OnPropertiesChanged(); }

        /// <summary>The rows of the data source.</summary>
        public IList Rows
        {
            get
            {
                object src = dataSource is IListSource ls ? ls.GetList() : dataSource;
                if (src is IList list) return list;
                var copy = new ArrayList();
                if (src is IEnumerable en) foreach (object o in en) copy.Add(o);
                return copy;
            }
        }

        public object GetValue(object row) { return Member(row, valueMember); }
        public string GetDisplayText(object row) { return Convert.ToString(Member(row, displayMember)); }

        /// <summary>The row whose value member equals the value, or null.</summary>
        public object GetRowByKeyValue(object value)
        {
            if (value == null) return null;
            foreach (object row in Rows)
                if (SameValue(GetValue(row), value)) return row;
            return null;
        }

        public string GetDisplayTextByKeyValue(object value)
        {
            object row = GetRowByKeyValue(value);
            return row == null ? (value == null ? NullText : Convert.ToString(value)) : GetDisplayText(row);
        }

        internal static bool SameValue(object a, object b)
        {
            return Equals(a, b) || (a != null && b != null && Convert.ToString(a).Trim() == Convert.ToString(b).Trim());
        }

        static object Member(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            PropertyDescriptor p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p == null ? null : p.GetValue(row);
        }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }
}
