// Stand-in for DevExpress's ribbon: RibbonControl is a control holding a menu strip (the quick-access
// links, e.g. sub-menus) and a tool strip (the links of every page group); RibbonStatusBar is a StatusStrip.
// Written over WinForms from the program's callers.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonVisibility { Auto, Visible }
    public enum ShowPageHeadersMode { Default, Show }

    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonVisibility RibbonVisibility { get; set; }
    }

    public class RibbonExpandCollapseItem : BarItem { }

    public class RibbonQuickAccessToolbar { public bool ShowCustomizeItem { get; set; } }

    /// <summary>
    /// DevExpress shows one page at a time under page tabs. Here Rebuild puts the groups of every
    /// page side by side in one tool strip, split by separators, and no tabs exist.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly MenuStrip menu = new MenuStrip { Dock = DockStyle.Top, Name = "ribbonMenu" };
        readonly ToolStrip tools = new ToolStrip { Dock = DockStyle.Top, Name = "ribbonTools", ImageScalingSize = new Size(32, 32) };
        bool initializing;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 80;
            Manager = new BarManager { Ribbon = this };
            Pages = new RibbonPageCollection(this);
            QuickToolbarItemLinks = new BarItemLinkCollection(Rebuild);
            Items.Add(ExpandCollapseItem);
            Controls.Add(tools);
            Controls.Add(menu);
        }

        public BarManager Manager { get; }
        public BarItems Items => Manager.Items;
        public RibbonPageCollection Pages { get; }
        public BarItemLinkCollection QuickToolbarItemLinks { get; }
        public RibbonExpandCollapseItem ExpandCollapseItem { get; } = new RibbonExpandCollapseItem();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public ImageOptions ApplicationButtonImageOptions { get; } = new ImageOptions();
        public RibbonStatusBar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public DefaultBoolean DrawGroupsBorderMode { get; set; }
        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowQatLocationSelector { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }

        /// <summary>Rebuilds the menu and tool strip from the links (items linked anywhere join Items).</summary>
        internal void Rebuild()
        {
            if (initializing) return;
            BarItemLinkCollection.Forget(menu.Items);
            BarItemLinkCollection.Forget(tools.Items);
            QuickToolbarItemLinks.Fill(menu.Items, true);
            foreach (var l in QuickToolbarItemLinks) Join(l);
            // Visible of pages and groups is never read here, so hidden pages and groups still
            // show their links, unlike DevExpress, which hides them.
            foreach (RibbonPage page in Pages)
                foreach (RibbonPageGroup group in page.Groups)
                {
                    if (tools.Items.Count > 0) tools.Items.Add(new ToolStripSeparator());
                    group.ItemLinks.Fill(tools.Items, false);
                    foreach (var l in group.ItemLinks) Join(l);
                }
        }

        void Join(BarItemLink link)
        {
            if (!Items.Contains(link.Item)) Items.Add(link.Item);
            foreach (var child in link.Item.ItemLinks) if (child.Item != link.Item) Join(child);
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Rebuild(); }
    }

    public class RibbonPage : Component
    {
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { Text = text; }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public RibbonPageGroupCollection Groups { get; }
        public RibbonControl Ribbon { get; internal set; }
    }

    public class RibbonPageGroup : Component
    {
        public RibbonPageGroup() { ItemLinks = new BarItemLinkCollection(() => Page?.Ribbon?.Rebuild()); }
        public RibbonPageGroup(string text) : this() { Text = text; }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; }
        public RibbonPage Page { get; internal set; }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, RibbonPage item) { item.Ribbon = ribbon; base.InsertItem(index, item); ribbon.Rebuild(); }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
        protected override void InsertItem(int index, RibbonPageGroup item) { item.Page = page; base.InsertItem(index, item); page.Ribbon?.Rebuild(); }
    }

    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            ItemLinks = new BarItemLinkCollection(Rebuild);
        }

        public BarItemLinkCollection ItemLinks { get; }
        public RibbonControl Ribbon { get; set; }

        void Rebuild()
        {
            BarItemLinkCollection.Forget(Items);
            ItemLinks.Fill(Items, false, false);
            foreach (var l in ItemLinks) if (Ribbon != null && !Ribbon.Items.Contains(l.Item)) Ribbon.Items.Add(l.Item);
        }
    }
}
