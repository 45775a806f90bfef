// Stand-in for DevExpress's XtraBars: bar items shown as ToolStrip items. Each link of an item (in a ribbon
// group, a sub-menu, the status bar or a popup menu) becomes a ToolStripItem that follows the item's
// Caption, Visibility, Enabled and Hint and raises its ItemClick. Written over WinForms from the callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInRuntime }
    public enum BarItemLinkAlignment { Default, Right }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemAppearance { public AppearanceObject Normal { get; } = new AppearanceObject(); }

    /// <summary>A command; shown through its links.</summary>
    public class BarItem : Component
    {
        string caption = "", hint;
        bool enabled = true;
        BarItemVisibility visibility;
        internal readonly List<BarItemLink> links = new List<BarItemLink>();
        static readonly object sync = new object();

        public BarItem() { ItemLinks = new BarItemLinkCollection(Rebuild); }
        public string Name { get; set; }
        public int Id { get; set; }
        public int LargeWidth { get; set; }
        public Guid CategoryGuid { get; set; }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();
        public BarManager Manager { get; internal set; }
        public IList<BarItemLink> Links => links.AsReadOnly();
        public object Tag { get; set; }
        public event ItemClickEventHandler ItemClick;

        /// <summary>Links shown under this item when it opens as a menu.</summary>
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo => new LinksInfo(ItemLinks);

        public string Caption { get { return caption; } set { caption = value ?? ""; Refresh(); } }
        public string Hint { get { return hint; } set { hint = value; Refresh(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Refresh(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Refresh(); } }
        internal bool Shown => visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;

        public void PerformClick() { OnClick(links.FirstOrDefault()); }
        internal virtual void OnClick(BarItemLink link) { if (enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this, link)); }

        void Rebuild() { Manager?.Ribbon?.Rebuild(); }

        /// <summary>Brings every shown link up to date; safe from any thread (changes made off the UI thread
        /// are posted to it, or serialized while no window exists yet).</summary>
        void Refresh()
        {
            foreach (var link in links.ToArray())
                foreach (var tool in link.Tools.ToArray())
                {
                    Control owner = tool.GetCurrentParent() ?? tool.Owner;
                    if (owner != null && owner.IsHandleCreated && owner.InvokeRequired) owner.BeginInvoke((Action)(() => Apply(tool)));
                    else lock (sync) Apply(tool);
                }
        }

        internal void Apply(ToolStripItem tool)
        {
            tool.Text = caption;
            tool.ToolTipText = hint;
            tool.Enabled = enabled;
            tool.Available = Shown;
            tool.Image = ImageOptions.Image ?? Glyph;
        }

        /// <summary>The ToolStripItem for one link, in a menu or on a bar.</summary>
        internal virtual ToolStripItem CreateTool(BarItemLink link, bool inMenu)
        {
            ToolStripItem tool;
            if (ItemLinks.Count > 0)
            {
                var drop = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                foreach (var child in ItemLinks) drop.DropDownItems.Add(child.Item.CreateTool(child, true));
                tool = drop;
            }
            else tool = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            tool.Tag = link;
            tool.Click += (s, e) => OnClick(link);
            link.Tools.Add(tool);
            Apply(tool);
            return tool;
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Caption = caption; manager?.Items.Add(this); }
    }

    public class BarLargeButtonItem : BarItem { }
    public class BarSubItem : BarItem { }

    public class BarStaticItem : BarItem
    {
        internal override ToolStripItem CreateTool(BarItemLink link, bool inMenu)
        {
            var tool = new ToolStripStatusLabel { Tag = link };
            link.Tools.Add(tool);
            Apply(tool);
            return tool;
        }
    }

    /// <summary>Skin picker: a drop-down of skin names that sets UserLookAndFeel.Default.</summary>
    public class SkinDropDownButtonItem : BarItem
    {
        internal virtual IEnumerable<string> Choices => UserLookAndFeel.SkinNames;
        internal virtual void Choose(string name) { UserLookAndFeel.Default.SetSkinStyle(name); }

        internal override ToolStripItem CreateTool(BarItemLink link, bool inMenu)
        {
            var drop = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            foreach (string name in Choices) { string n = name; drop.DropDownItems.Add(n, null, (s, e) => Choose(n)); }
            drop.Tag = link;
            link.Tools.Add(drop);
            Apply(drop);
            if (drop.Text.Length == 0) drop.Text = this is SkinPaletteDropDownButtonItem ? "Palettes" : "Skins";
            return drop;
        }
    }

    public class SkinPaletteDropDownButtonItem : SkinDropDownButtonItem
    {
        /// <summary>
        /// The palette list is fixed to these two names whatever skin is active, unlike DevExpress,
        /// which fills this drop-down with the palettes of the current skin.
        /// </summary>
        internal override IEnumerable<string> Choices => new[] { "Default", "Dark" };
        internal override void Choose(string name) { UserLookAndFeel.Default.SetSkinStyle(UserLookAndFeel.Default.SkinName, name); }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public string Caption => Item.Caption;
        public bool Visible => Item.Shown;
        internal readonly List<ToolStripItem> Tools = new List<ToolStripItem>();
    }

    /// <summary>The links of a container, in order.</summary>
    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        readonly List<BarItemLink> list = new List<BarItemLink>();
        readonly Action changed;
        internal BarItemLinkCollection(Action changed) { this.changed = changed; }

        public int Count => list.Count;
        public BarItemLink this[int index] => list[index];
        public int IndexOf(BarItemLink link) { return link == null ? -1 : list.IndexOf(link); }
        public BarItemLink Add(BarItem item) { return Insert(list.Count, item); }
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = Add(item); l.BeginGroup = beginGroup; return l; }

        public BarItemLink Insert(int index, BarItem item)
        {
            var link = new BarItemLink(item);
            list.Insert(Math.Max(0, Math.Min(index, list.Count)), link);
            item.links.Add(link);
            changed?.Invoke();
            return link;
        }

        public IEnumerator<BarItemLink> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }

        /// <summary>Refills a ToolStrip item collection with fresh tools for these links.</summary>
        internal void Fill(ToolStripItemCollection items, bool inMenu, bool separators = true)
        {
            foreach (var l in list)
            {
                if (l.BeginGroup && separators && items.Count > 0) items.Add(new ToolStripSeparator());
                items.Add(l.Item.CreateTool(l, inMenu));
            }
        }

        internal static void Forget(ToolStripItemCollection items)
        {
            foreach (ToolStripItem t in items.Cast<ToolStripItem>().ToArray())
            {
                (t.Tag as BarItemLink)?.Tools.Remove(t);
                if (t is ToolStripDropDownItem d) Forget(d.DropDownItems);
            }
            items.Clear();
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class LinksInfo
    {
        readonly BarItemLinkCollection links;
        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) links.Add(i.Item, i.BeginGroup); }
        public void Add(LinkPersistInfo info) { links.Add(info.Item, info.BeginGroup); }
    }

    public class BarItems : Collection<BarItem>
    {
        readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public BarItem this[string name] => this.FirstOrDefault(i => i.Name == name);
        public void AddRange(BarItem[] items) { foreach (var i in items) if (!Contains(i)) Add(i); }
        protected override void InsertItem(int index, BarItem item) { item.Manager = manager; base.InsertItem(index, item); }
    }

    public class BarManager : Component
    {
        public BarManager() { Items = new BarItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public BarItems Items { get; }
        public Control Form { get; set; }
        public RibbonControl Ribbon { get; internal set; }
    }

    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    /// <summary>A context menu of links (the program only declares them).</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { ItemLinks = new BarItemLinkCollection(null); }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }
        public BarManager Manager { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo => new LinksInfo(ItemLinks);

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Alerter
{
    /// <summary>
    /// This stub has no BottomLeft member, which DevExpress's AlertFormLocation has.
    /// </summary>
    public enum AlertFormLocation { TopLeft, TopRight, BottomRight }
    public enum AlertFormShowingEffect { FadeIn, MoveVertical }

    public class AlertInfo
    {
        public AlertInfo(string caption, string text) : this(caption, text, null) { }
        public AlertInfo(string caption, string text, Image image) { Caption = caption; Text = text; Image = image; }
        public string Caption { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
    }

    public class AlertButton
    {
        public AlertButton() { }
        public AlertButton(Image image) { Image = image; }
        public string Name { get; set; }
        public string Hint { get; set; }
        public Image Image { get; set; }
    }

    public class AlertButtonClickEventArgs : EventArgs
    {
        public AlertButtonClickEventArgs(AlertButton button, AlertInfo info, AlertForm form) { Button = button; Info = info; AlertForm = form; }
        public AlertButton Button { get; }
        public AlertInfo Info { get; }
        public AlertForm AlertForm { get; }
        public string ButtonName => Button?.Name;
    }
    public delegate void AlertButtonClickEventHandler(object sender, AlertButtonClickEventArgs e);

    /// <summary>The alert popup: caption, text, one button per AlertButton; closes itself after AutoFormDelay.</summary>
    public class AlertForm : Form
    {
        internal AlertForm(AlertControl control, AlertInfo info)
        {
            Info = info;
            Text = info.Caption ?? "";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(300, 160);
            var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32 };
            foreach (AlertButton b in control.Buttons)
            {
                AlertButton ab = b;
                // The button shows Hint, or else Name, as its text; in DevExpress an alert button
                // shows its image and uses Hint as its tooltip.
                var btn = new Button { Text = ab.Hint ?? ab.Name, Name = ab.Name, AutoSize = true, Image = ab.Image };
                btn.Click += (s, e) => control.OnButtonClick(new AlertButtonClickEventArgs(ab, info, this));
                bar.Controls.Add(btn);
            }
            Controls.Add(new Label { Text = info.Text ?? "", Dock = DockStyle.Fill, Name = "lblText" });
            Controls.Add(bar);
            var timer = new Timer { Interval = Math.Max(1, control.AutoFormDelay) };
            timer.Tick += (s, e) => { timer.Dispose(); Close(); };
            timer.Start();
            FormClosed += (s, e) => timer.Dispose();
        }

        public AlertInfo Info { get; }
    }

    public class AlertControl : Component
    {
        readonly List<AlertForm> forms = new List<AlertForm>();
        public AlertControl() { }
        public AlertControl(IContainer container) { container?.Add(this); }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public int AutoFormDelay { get; set; } = 7000;
        public bool AutoHeight { get; set; }
        public int FormMaxCount { get; set; }
        public AlertFormLocation FormLocation { get; set; } = AlertFormLocation.BottomRight;
        public AlertFormShowingEffect FormShowingEffect { get; set; }
        public List<AlertButton> Buttons { get; } = new List<AlertButton>();
        public IList<AlertForm> AlertFormList => forms.AsReadOnly();
        public event AlertButtonClickEventHandler ButtonClick;

        internal void OnButtonClick(AlertButtonClickEventArgs e) { ButtonClick?.Invoke(this, e); }

        /// <summary>Shows the popup in a corner of the owner's screen (the main screen without an owner).</summary>
        public void Show(Form owner, AlertInfo info)
        {
            while (FormMaxCount > 0 && forms.Count >= FormMaxCount) forms[0].Close();
            var form = new AlertForm(this, info);
            Rectangle area = (owner != null ? Screen.FromControl(owner) : Screen.PrimaryScreen).WorkingArea;
            bool right = FormLocation == AlertFormLocation.TopRight || FormLocation == AlertFormLocation.BottomRight;
            bool top = FormLocation == AlertFormLocation.TopLeft || FormLocation == AlertFormLocation.TopRight;
            // Every alert goes to the same corner of the working area, so several open alerts lie
            // on top of one another, and FormShowingEffect, AutoHeight and the appearance objects
            // are not used; DevExpress stacks open alert windows and animates their showing.
            form.Location = new Point(right ? area.Right - form.Width : area.Left, top ? area.Top : area.Bottom - form.Height);
            forms.Add(form);
            form.FormClosed += (s, e) => forms.Remove(form);
            form.Show();
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Base of splash forms; SplashScreenManager.SendCommand reaches ProcessCommand.</summary>
    public class SplashScreen : XtraEditors.XtraForm
    {
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    /// <summary>Shows one splash form at a time (on the calling thread) and passes commands to it.</summary>
    public class SplashScreenManager : Component
    {
        SplashScreen form;
        readonly Form parent;
        readonly Type type;

        public SplashScreenManager() { }
        /// <summary>
        /// The useFadeIn and useFadeOut arguments are ignored here, so the splash form appears and
        /// closes at once, unlike DevExpress, which fades it in and out when they are true.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut) { parent = parentForm; type = splashFormType; }

        public static SplashScreenManager Default { get; private set; }
        public bool IsSplashFormVisible => form != null && !form.IsDisposed && form.Visible;

        public static void ShowForm(Type splashFormType) { ShowForm(null, splashFormType, true, true, false); }
        public static void ShowForm(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (Default != null && Default.IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("Splash form has already been opened.");
                return;
            }
            Default = new SplashScreenManager(parentForm, splashFormType, useFadeIn, useFadeOut);
            Default.ShowWaitForm();
        }

        void ShowWaitForm()
        {
            form = (SplashScreen)Activator.CreateInstance(type);
            // The splash form is shown on the calling thread, so it repaints only when that thread
            // calls Refresh or pumps messages; DevExpress shows splash forms on a separate thread
            // of their own.
            form.Show();
            form.Refresh();
        }

        public static void CloseForm() { CloseForm(false); }
        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (Default == null || !Default.IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash form has already been closed.");
                return;
            }
            Default.form.Close();
            Default.form.Dispose();
            Default = null;
        }

        public void SendCommand(Enum cmd, object arg)
        {
            if (!IsSplashFormVisible) return;
            form.ProcessCommand(cmd, arg);
            form.Refresh();
        }
    }
}
