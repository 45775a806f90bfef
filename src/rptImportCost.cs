/*
 * Fills an XtraReport from one import cost record. Header labels get text built from the record,
 * seven fixed cost rows become the data source that the detail band prints through expression
 * bindings, and footer labels get the totals and invoice amounts. The constructor only builds the
 * layout, so Fill must be called before the report is shown or printed.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace melvinix
{
    public partial class rptImportCost : DevExpress.XtraReports.UI.XtraReport
    {
        public rptImportCost()
        {
            // Creates the bands and labels that Fill writes to, so it must run before Fill.
            InitializeComponent();
        }

        /// Fills the report from an import cost record; company is printed
        /// in the report header.
        public void Fill(MelvinixDataLib.ImportCost c, string company)
        {
            // Dates use the current culture's short date pattern ("d") and numbers use "n2", so
            // 1234.5 prints as 1,234.50 under en-US.
            CultureInfo ci = CultureInfo.CurrentCulture;
            lblCompany.Text = company ?? "";
            lblTitle.Text = "Import Costs - GRV " + (c.GRVNumber ?? "").Trim();
            // Null text fields print as empty strings, missing dates print blank and missing
            // numbers print as 0.00.
            lblInfo.Text = "Clearing agent: " + (c.SupplierName ?? "").Trim()
                + " (" + (c.SupplierNumber ?? "").Trim() + ")\r\n"
                + "Supplier invoice: " + c.SupInvNo
                + "   dated " + (c.SupInvDate.HasValue ? c.SupInvDate.Value.ToString("d", ci) : "")
                + "   due " + (c.InvDueDate.HasValue ? c.InvDueDate.Value.ToString("d", ci) : "") + "\r\n"
                + "Currency: " + c.SuppCurrency
                + "   exchange rate " + c.ExchRate.GetValueOrDefault().ToString("n2", ci)
                + "   GRV amount " + c.GRVAmount.GetValueOrDefault().ToString("n2", ci);

            // Rows print in this order, and all seven always appear, even with a zero amount.
            DataSource = new List<CostLine>
            {
                new CostLine { Cost = "International transport", Amount = c.IntTransportCost.GetValueOrDefault(),
                               Percent = c.IntTransportCostPer.GetValueOrDefault() },
                new CostLine { Cost = "Import duty", Amount = c.ImportDuty.GetValueOrDefault(),
                               Percent = c.ImportDutyPer.GetValueOrDefault() },
                new CostLine { Cost = "Transport", Amount = c.TransportCost.GetValueOrDefault(),
                               Percent = c.TransportCostPer.GetValueOrDefault() },
                new CostLine { Cost = "Other", Amount = c.OtherCost.GetValueOrDefault(),
                               Percent = c.OtherCostPer.GetValueOrDefault() },
                new CostLine { Cost = "Clearing and destination", Amount = c.ClearDestFees.GetValueOrDefault(),
                               Percent = c.ClearDestFeesPer.GetValueOrDefault() },
                new CostLine { Cost = "Ad valorem duty", Amount = c.AdvoloremTax.GetValueOrDefault(),
                               Percent = c.AdvoloremTaxPer.GetValueOrDefault() },
                new CostLine { Cost = "Storage", Amount = c.StorageCost.GetValueOrDefault(),
                               Percent = c.StorageCostPer.GetValueOrDefault() },
            };

            // The totals come from the record's stored fields, not from summing the rows above.
            lblTotalAmount.Text = c.TotalCost.GetValueOrDefault().ToString("n2", ci);
            lblTotalPercent.Text = c.TotalCostPer.GetValueOrDefault().ToString("n2", ci) + "%";
            lblInvoice.Text = "Supplier invoice excl. VAT: " + c.SupInvExl.GetValueOrDefault().ToString("n2", ci)
                + "\r\nVAT: " + c.SupInvVAT.GetValueOrDefault().ToString("n2", ci)
                + "\r\nInvoice total: " + c.SupInvTotal.GetValueOrDefault().ToString("n2", ci);
        }

        /// Row shape for the detail band.
        public class CostLine
        {
            /// <summary>
            /// These property names must match the [Cost], [Amount] and [Percent] expression
            /// bindings in the designer, or the detail labels print empty.
            /// </summary>
            public string Cost { get; set; }
            public decimal Amount { get; set; }
            public double Percent { get; set; }
        }
    }
}
