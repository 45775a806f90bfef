// Stand-in for DevExpress's AccordionControl: a scrolling panel with one flat button per element header.
// An element shows when it and all its parents are Visible and its parents are Expanded; it is usable
// when it and all its parents are Enabled. A group's header toggles Expanded; an item's raises Click.
// Written over WinForms from the program's callers.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public enum ElementStyle { Group, Item }

    /// <summary>
    /// These options are only stored in this stub and nothing reads them, whereas DevExpress uses
    /// them to color and pad the panels around an element's context buttons.
    /// </summary>
    public class AccordionContextButtonsOptions
    {
        public Color TopPanelColor { get; set; }
        public Color BottomPanelColor { get; set; }
        public Color CenterPanelColor { get; set; }
        public Color NearPanelColor { get; set; }
        public Color FarPanelColor { get; set; }
        public Padding TopPanelPadding { get; set; }
        public Padding BottomPanelPadding { get; set; }
        public Padding NearPanelPadding { get; set; }
        public Padding FarPanelPadding { get; set; }
    }

    public class AccordionControlElementCollection : Collection<AccordionControlElement>
    {
        readonly Action changed;
        readonly AccordionControlElement parent;
        internal AccordionControlElementCollection(AccordionControlElement parent, Action changed) { this.parent = parent; this.changed = changed; }
        internal AccordionControl Owner;
        public void AddRange(AccordionControlElement[] elements) { foreach (var e in elements) Add(e); }
        protected override void InsertItem(int index, AccordionControlElement item)
        {
            item.Parent = parent;
            base.InsertItem(index, item);
            (Owner ?? parent?.Control)?.Rebuild();
            changed?.Invoke();
        }
    }

    public class AccordionControlElement : Component
    {
        string text = "";
        bool visible = true, enabled = true, expanded, headerVisible = true;
        ElementStyle style;
        internal readonly AccordionHeader Header;

        public AccordionControlElement()
        {
            Elements = new AccordionControlElementCollection(this, null);
            Header = new AccordionHeader(this);
        }

        public AccordionControlElement(ElementStyle style) : this() { Style = style; }

        public string Name { get; set; }
        /// <summary>
        /// Hint, SuperTip and ImageOptions are only stored in this stub, so headers get no tooltip
        /// or image, unlike DevExpress, which shows them on the element's header.
        /// </summary>
        public string Hint { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public AccordionControlElementCollection Elements { get; }
        public AccordionControlElement Parent { get; internal set; }
        public AccordionControl Control => Parent != null ? Parent.Control : owner;
        internal AccordionControl owner;
        public event EventHandler Click;

        public string Text { get { return text; } set { text = value ?? ""; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        public bool Expanded { get { return expanded; } set { expanded = value; Changed(); } }
        public bool HeaderVisible { get { return headerVisible; } set { headerVisible = value; Changed(); } }
        public ElementStyle Style { get { return style; } set { style = value; Changed(); } }

        internal int Depth => Parent == null ? 0 : Parent.Depth + (Parent.HeaderVisible ? 1 : 0);
        internal bool Reachable => Parent == null || (Parent.Visible && Parent.Expanded && Parent.Reachable);
        internal bool Usable => enabled && (Parent == null || Parent.Usable);

        void Changed() { Control?.UpdateHeaders(); }

        internal void OnHeaderClick()
        {
            if (!Usable) return;
            if (style == ElementStyle.Group) Expanded = !Expanded;
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>The clickable header of an element.</summary>
    public class AccordionHeader : Button
    {
        internal AccordionHeader(AccordionControlElement element)
        {
            Element = element;
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            TextAlign = ContentAlignment.MiddleLeft;
            UseMnemonic = false;
            Height = 30;
            Margin = new Padding(0);
        }

        public AccordionControlElement Element { get; }
        protected override void OnClick(EventArgs e) { base.OnClick(e); Element.OnHeaderClick(); }
    }

    public class AccordionControl : Panel, ISupportInitialize
    {
        /// <summary>
        /// Headers here are WinForms buttons stacked in a flow panel, whereas DevExpress paints its
        /// elements itself without a child control per header.
        /// </summary>
        readonly FlowLayoutPanel list = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };

        public AccordionControl()
        {
            Elements = new AccordionControlElementCollection(null, null) { Owner = this };
            Controls.Add(list);
            list.SizeChanged += (s, e) => UpdateHeaders();
        }

        public AccordionControlElementCollection Elements { get; }
        public AccordionContextButtonsOptions ContextButtonsOptions { get; } = new AccordionContextButtonsOptions();

        System.Collections.Generic.IEnumerable<AccordionControlElement> All(AccordionControlElementCollection items)
        {
            foreach (var e in items)
            {
                yield return e;
                foreach (var c in All(e.Elements)) yield return c;
            }
        }

        internal void Rebuild()
        {
            foreach (var e in Elements) e.owner = this;
            list.Controls.Clear();
            foreach (var e in All(Elements)) list.Controls.Add(e.Header);
            UpdateHeaders();
        }

        internal void UpdateHeaders()
        {
            foreach (var e in All(Elements))
            {
                var h = e.Header;
                h.Text = e.Style == ElementStyle.Group ? (e.Expanded ? "▾ " : "▸ ") + e.Text : e.Text;
                h.Font = new Font(Font, e.Style == ElementStyle.Group ? FontStyle.Bold : FontStyle.Regular);
                h.Padding = new Padding(8 + 16 * e.Depth, 0, 0, 0);
                h.Width = Math.Max(50, list.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 2);
                h.Enabled = e.Usable;
                h.Visible = e.Visible && e.HeaderVisible && e.Reachable;
            }
        }

        public void BeginInit() { }
        public void EndInit() { Rebuild(); }
    }
}
