// Stand-in for DevExpress's XtraReports: a report is bands of labels; the preview window lists the
// labels' texts band by band, the detail band once per data-source row with its expression bindings
// ("[Field]") filled in through TextFormatString. Written over WinForms from the program's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UI
{
    public class ExpressionBinding
    {
        public ExpressionBinding(string propertyName, string expression) : this("BeforePrint", propertyName, expression) { }
        public ExpressionBinding(string eventName, string propertyName, string expression) { EventName = eventName; PropertyName = propertyName; Expression = expression; }
        public string EventName { get; set; }
        public string PropertyName { get; set; }
        public string Expression { get; set; }
    }

    public class ExpressionBindingCollection : Collection<ExpressionBinding>
    {
        public void AddRange(ExpressionBinding[] items) { foreach (var i in items) Add(i); }
    }

    public class XRControl : Component
    {
        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public bool Visible { get; set; } = true;
        public DXFont Font { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public BorderSide Borders { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public bool Multiline { get; set; }
        public string TextFormatString { get; set; }
        public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();
        public XRControlCollection Controls { get; } = new XRControlCollection();

        /// <summary>The printed text for a data row: the bound "Text" expression if any, else Text.</summary>
        internal string TextFor(object row)
        {
            // Only the binding for Text is applied and bindings for other properties are ignored,
            // unlike DevExpress, which applies each binding to its property.
            var b = ExpressionBindings.FirstOrDefault(x => x.PropertyName == "Text");
            if (b == null) return Text ?? "";
            // Only an expression that is exactly one field name in brackets is read here; any
            // other leaves the value null, whereas DevExpress evaluates its full expression
            // language with functions and operators.
            Match m = Regex.Match(b.Expression ?? "", @"^\s*\[(\w+)\]\s*$");
            object value = null;
            if (m.Success && row != null)
                value = TypeDescriptor.GetProperties(row).Find(m.Groups[1].Value, true)?.GetValue(row);
            return string.IsNullOrEmpty(TextFormatString) ? Convert.ToString(value, CultureInfo.CurrentCulture)
                : string.Format(CultureInfo.CurrentCulture, TextFormatString, value);
        }
    }

    public class XRLabel : XRControl { }

    public class XRControlCollection : Collection<XRControl>
    {
        public void AddRange(XRControl[] items) { foreach (var i in items) Add(i); }
    }

    public class Band : XRControl
    {
        public float HeightF { get; set; }
    }

    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class ReportHeaderBand : Band { }
    public class PageHeaderBand : Band { }
    public class DetailBand : Band { }
    public class PageFooterBand : Band { }
    public class ReportFooterBand : Band { }

    public class BandCollection : Collection<Band>
    {
        public void AddRange(Band[] items) { foreach (var i in items) Add(i); }
    }

    public class XtraReport : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string Version { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public DXMargins Margins { get; set; }
        public DXPaperKind PaperKind { get; set; }
        public BandCollection Bands { get; } = new BandCollection();

        /// <summary>The report as lines of text: header, one block per data row, footer.</summary>
        public string[] GetPrintedLines()
        {
            var lines = new List<string>();
            // Page header and footer bands come out once here, not once per page as DevExpress
            // prints them, and margin bands, Margins, PaperKind and control fonts, sizes and
            // borders have no effect.
            Type[] order = { typeof(ReportHeaderBand), typeof(PageHeaderBand), typeof(DetailBand), typeof(PageFooterBand), typeof(ReportFooterBand) };
            foreach (Type t in order)
                foreach (Band band in Bands.Where(b => b.GetType() == t && b.Visible))
                {
                    IEnumerable rows = band is DetailBand ? Rows() : new object[] { null };
                    foreach (object row in rows)
                        foreach (var line in band.Controls.Where(c => c.Visible).GroupBy(c => c.LocationFloat.Y).OrderBy(g => g.Key))
                            lines.Add(string.Join("    ", line.OrderBy(c => c.LocationFloat.X).Select(c => c.TextFor(row))));
                }
            return lines.ToArray();
        }

        IEnumerable Rows()
        {
            object ds = DataSource is IListSource ls ? ls.GetList() : DataSource;
            return ds as IEnumerable ?? new object[] { null };
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Shows a report in the preview window.</summary>
    public class ReportPrintTool : IDisposable
    {
        public ReportPrintTool(XtraReport report) : this(report, true) { }
        /// <summary>
        /// useAsyncDocumentCreation is ignored in this stub; in DevExpress it chooses whether the
        /// document is created asynchronously.
        /// </summary>
        public ReportPrintTool(XtraReport report, bool useAsyncDocumentCreation) { Report = report; }
        public XtraReport Report { get; }

        public DialogResult ShowPreviewDialog()
        {
            using (var form = new XtraPrinting.Preview.PrintPreviewFormEx(Report)) return form.ShowDialog();
        }

        public void Dispose() { }
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    /// <summary>The print preview: the report's lines in a read-only text box.</summary>
    public class PrintPreviewFormEx : XtraEditors.XtraForm
    {
        /// <summary>
        /// The preview in this stub is plain text in a text box, unlike DevExpress, whose preview
        /// shows rendered pages and offers printing and export.
        /// </summary>
        public PrintPreviewFormEx(XtraReport report)
        {
            Text = "Print Preview" + (string.IsNullOrEmpty(report.DisplayName) ? "" : " - " + report.DisplayName);
            Size = new Size(720, 600);
            StartPosition = FormStartPosition.CenterScreen;
            Lines = report.GetPrintedLines();
            var box = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Name = "txtPreview", Font = new Font(FontFamily.GenericMonospace, 9f), Lines = Lines };
            var close = new Button { Text = "Close", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom, Name = "btnClose" };
            Controls.Add(box);
            Controls.Add(close);
            CancelButton = close;
        }

        public string[] Lines { get; }
    }
}
