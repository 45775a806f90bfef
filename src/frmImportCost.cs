/*
 * Records one set of import charges against a goods-received voucher (GRV), either as a new entry
 * or as a read-only view of the latest saved one. The caller sets the public i-fields and isNew
 * before showing the form. Load then builds or fetches a single ImportCost row and binds it
 * through bsImportCost. Calculate rounds the charges and derives their percentages and totals on
 * that same row. Save inserts it, posts the agent's invoice and supplier journal, flags the GRV
 * and reprices each GRV part. Print renders the row afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using MelvinixDataLib;

namespace melvinix
{
    /// <summary>
    /// Import Costs for a GRV.
    ///
    /// This form cost-spreads the international transport, import duty, transport, other,
    /// clearing &amp; destination, ad valorem and storage charges over the GRV amount, then
    /// records the clearing agent's invoice, flags the GRV and updates inventory cost.
    /// </summary>
    public class frmImportCost : XtraForm
    {
        // ---- Data passed in by the caller ----
        public bool Saved;
        /// <summary>
        /// Rounded to 2 decimals into ExchRate for a new row; the saved ExchRate, not this field,
        /// drives the inventory cost on save.
        /// </summary>
        public double iExchangeRate;
        /// <summary>
        /// Becomes GRVAmount, the divisor for every percentage except international transport.
        /// </summary>
        public double iGRVTotal;
        /// <summary>
        /// Prefills IntTransportCost for a new row; the user can still change it before Calculate.
        /// </summary>
        public double iIntTransport;
        public string iGRVNumber;
        /// <summary>
        /// Passed straight to the payables insert on save; not otherwise read.
        /// </summary>
        public string iPONumber;
        public string iGRVDate;          // converted with Convert.ToDateTime in btnSave_Click
        /// <summary>
        /// True builds a blank, editable row; false loads the newest saved row for iGRVNumber and
        /// locks the editors.
        /// </summary>
        public bool isNew;
        public bool IsInternational;
        public bool IsPOPO;
        public bool ImportCostsDone;

        // ---- ImportCost data row — bound to the controls via bsImportCost ----
        private ImportCost Cost;

        /// <summary>
        /// Owns bsImportCost, so disposing it in Dispose releases the binding source.
        /// </summary>
        private IContainer components;
        private PanelControl pnlMain;
        private PanelControl pnlButtons;
        /// <summary>
        /// Every data editor binds to a property of ImportCost through this source, so swapping its
        /// DataSource in Load rebinds the whole form.
        /// </summary>
        private BindingSource bsImportCost;
        private LabelControl lblTransaction;
        private LabelControl lblSupplier;
        private LookUpEdit lkSupplier;
        private TextEdit txtSupplierName;
        private LabelControl lblSupplierNumber;
        private TextEdit txtSupplierNumber;
        private LabelControl lblGRVNumber;
        private TextEdit txtGRVNumber;
        private LabelControl lblDate;
        private TextEdit txtDate;
        private LabelControl lblGRVAmount;
        private TextEdit txtGRVAmount;
        private LabelControl lblExrate;
        private TextEdit txtExrate;
        private LabelControl lblCosts;
        private LabelControl lblAmountHdr;
        private LabelControl lblPercHdr;
        private LabelControl lblIntTransport;
        private TextEdit txtIntTransport;
        private TextEdit txtIntTransportPerc;
        private LabelControl lblImpDuty;
        private TextEdit txtImpDuty;
        private TextEdit txtImpDutyPerc;
        private LabelControl lblTransport;
        private TextEdit txtTransport;
        private TextEdit txtTransportPerc;
        private LabelControl lblOther;
        private TextEdit txtOther;
        private TextEdit txtOtherPerc;
        private LabelControl lblCandD;
        private TextEdit txtCandD;
        private TextEdit txtCandDPerc;
        private LabelControl lblAdValorem;
        private TextEdit txtAdValorem;
        private TextEdit txtAdValoremPerc;
        private LabelControl lblStorage;
        private TextEdit txtStorage;
        private TextEdit txtStoragePerc;
        private LabelControl lblTotal;
        private TextEdit txtTotal;
        private TextEdit txtTotalPerc;
        private SimpleButton btnCalculate;
        private LabelControl lblInvoiceDetail;
        private LabelControl lblSupInvNo;
        private TextEdit txtSupInvNo;
        private LabelControl lblCurrency;
        private ComboBoxEdit cboCurrency;
        private LabelControl lblInvoiceDate;
        private DateEdit dtInvoiceDate;
        private LabelControl lblDueDate;
        private DateEdit dtDueDate;
        private LabelControl lblSupInvExl;
        private TextEdit txtSupInvExl;
        private LabelControl lblSupInvVAT;
        private TextEdit txtSupInvVAT;
        private LabelControl lblInvoiceTotal;
        private TextEdit txtInvoiceTotal;
        private SimpleButton btnClose;
        private SimpleButton btnPrint;
        private SimpleButton btnSave;

        public frmImportCost()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chooses between a fresh prefilled row and the newest stored one, binds it, then sets
        /// visibility and read-only state from isNew. Any load error is shown and the form closes.
        /// </summary>
        private void frmImportCost_Load(object sender, EventArgs e)
        {
            this.Text = "Import Costs - GRV " + iGRVNumber;

            try
            {
                if (isNew)
                {
                    using (MelvinixDataContext dbContext = new MelvinixDataContext())
                    {
                        // Supplier lookup is filled only for new entries, since existing ones show
                        // the stored name in txtSupplierName instead; only non-stock suppliers are
                        // offered, sorted by name.
                        lkSupplier.Properties.DataSource = dbContext.ExecuteQuery<SupplierRow>(
                            "SELECT SupplierNumber, SupplierName FROM Supplier WHERE NonStockSupplier = 1 ORDER BY SupplierName").ToList();
                    }

                    // New clearing-agent entry: prefill what the GRV already tells us.
                    Cost = new ImportCost
                    {
                        GRVNumber = iGRVNumber,
                        TransDate = DateTime.Now,
                        GRVAmount = Math.Round((decimal)iGRVTotal, 2),
                        ExchRate = Math.Round(iExchangeRate, 2),
                        IntTransportCost = Math.Round((decimal)iIntTransport, 2),
                        ImportDuty = 0,
                        TransportCost = 0,
                        OtherCost = 0,
                        ClearDestFees = 0,
                        AdvoloremTax = 0,
                        StorageCost = 0,
                        TotalCost = 0,
                        IntTransportCostPer = 0,
                        ImportDutyPer = 0,
                        TransportCostPer = 0,
                        OtherCostPer = 0,
                        ClearDestFeesPer = 0,
                        AdvoloremTaxPer = 0,
                        StorageCostPer = 0,
                        TotalCostPer = 0,
                        SupInvExl = 0,
                        SupInvVAT = 0,
                        SupInvTotal = 0,
                        SupInvDate = DateTime.Today,
                        InvDueDate = DateTime.Today,
                        SuppCurrency = "R"
                    };
                }
                else
                {
                    // Edit / view an existing entry.
                    using (MelvinixDataContext dbContext = new MelvinixDataContext())
                    {
                        // Several rows can exist for one GRV; the highest ID wins.
                        Cost = dbContext.ImportCosts
                            .Where(x => x.GRVNumber == iGRVNumber)
                            .OrderByDescending(x => x.ID)
                            .FirstOrDefault();
                    }

                    // With no saved row the user is told and the form closes before any binding
                    // happens.
                    if (Cost == null)
                    {
                        XtraMessageBox.Show("No import costs were found for GRV " + iGRVNumber + ".",
                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                        return;
                    }
                }

                // Binding must follow the row's creation, because the editors read its values from
                // here on.
                bsImportCost.DataSource = Cost;

                // Existing rows cannot be edited (lock the editors).
                bool editable = isNew;
                // An existing row counts as already saved, so the caller sees Saved true even if
                // the user only views and closes.
                Saved = !isNew;

                lkSupplier.Visible = editable;
                txtSupplierName.Visible = !editable;

                // Calculate and Save appear only for new rows; Print only for saved ones, until a
                // save flips them.
                btnCalculate.Visible = btnSave.Visible = editable;
                btnPrint.Visible = !editable;

                // txtSupInvExl is not in this list because Calculate always fills it and the
                // designer keeps it read-only.
                foreach (BaseEdit edit in new BaseEdit[]
                {
                    txtIntTransport, txtImpDuty, txtTransport, txtOther, txtCandD, txtAdValorem, txtStorage,
                    txtSupInvNo, cboCurrency, dtInvoiceDate, dtDueDate, txtSupInvVAT, txtInvoiceTotal
                })
                {
                    edit.Properties.ReadOnly = !editable;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The import costs could not be loaded.\n\n" + ex.Message,
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
        }

        /// <summary>
        /// Copies the chosen agent's number and name onto the row, so SupplierNumber is set before
        /// the Save check runs.
        /// </summary>
        private void lkSupplier_EditValueChanged(object sender, EventArgs e)
        {
            // Returns while no row is bound yet.
            if (Cost == null) return;

            SupplierRow supplier = lkSupplier.GetSelectedDataRow() as SupplierRow;
            if (supplier == null) return;

            Cost.SupplierNumber = supplier.SupplierNumber;
            Cost.SupplierName = supplier.SupplierName;
            // Refreshes the bound editors so txtSupplierNumber shows the number just copied.
            bsImportCost.ResetCurrentItem();
        }

        /// <summary>
        /// Treats null as 0 and rounds to 2 decimals using Math.Round's default banker's rounding,
        /// e.g. 2.345 becomes 2.34 and 2.355 becomes 2.36.
        /// </summary>
        private static decimal Round(decimal? v)
        {
            return Math.Round(v ?? 0, 2);
        }

        /// <summary>
        /// Returns amount as a percentage of of, rounded to 2 decimals, or 0 when of is 0 instead
        /// of dividing by zero. The division runs in decimal before the cast to double, e.g. 250 of
        /// 10,000 gives 2.5.
        /// </summary>
        private static double Percent(decimal amount, decimal of)
        {
            return of == 0 ? 0 : Math.Round((double)(amount / of * 100m), 2);
        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            // Validate and EndEdit push any half-typed editor text into Cost, so the rounding
            // below sees what is on screen.
            this.Validate();
            bsImportCost.EndEdit();

            // A null GRV amount becomes 0, which makes every GRV-based percentage 0.
            decimal grvAmount = Round(Cost.GRVAmount);

            // Clamp editors to 2dp and write back.
            Cost.IntTransportCost = Round(Cost.IntTransportCost);
            // Rounding also replaces null charges with 0, so the .Value reads and the sum below
            // never hit null.
            Cost.ImportDuty = Round(Cost.ImportDuty);
            Cost.TransportCost = Round(Cost.TransportCost);
            Cost.OtherCost = Round(Cost.OtherCost);
            Cost.ClearDestFees = Round(Cost.ClearDestFees);
            Cost.AdvoloremTax = Round(Cost.AdvoloremTax);
            Cost.StorageCost = Round(Cost.StorageCost);

            // Per-cost percentages of the GRV total.
            // IntTransportCost is divided by (GRVAmount - IntTransportCost),
            // the net of international transport, rather than by GRVAmount.
            Cost.IntTransportCostPer = Percent(Cost.IntTransportCost.Value, grvAmount - Cost.IntTransportCost.Value);
            // With GRVAmount 10,000 and international transport 1,000, transport gives 1,000 /
            // 9,000 = 11.11%, while an import duty of 500 gives 5.00%.
            Cost.ImportDutyPer = Percent(Cost.ImportDuty.Value, grvAmount);
            Cost.TransportCostPer = Percent(Cost.TransportCost.Value, grvAmount);
            Cost.OtherCostPer = Percent(Cost.OtherCost.Value, grvAmount);
            Cost.ClearDestFeesPer = Percent(Cost.ClearDestFees.Value, grvAmount);
            Cost.AdvoloremTaxPer = Percent(Cost.AdvoloremTax.Value, grvAmount);
            Cost.StorageCostPer = Percent(Cost.StorageCost.Value, grvAmount);

            // Sum of all seven rounded charges, e.g. 1,000 + 500 + 200 + 0 + 300 + 0 + 0 = 2,000.
            Cost.TotalCost =
                Cost.IntTransportCost + Cost.ImportDuty + Cost.TransportCost +
                Cost.OtherCost + Cost.ClearDestFees + Cost.AdvoloremTax + Cost.StorageCost;

            // Total percent divides the full total by GRVAmount, so with the figures above it is
            // 20.00%. It is therefore not the sum of the row percentages (11.11 + 5 + 2 + 3 =
            // 21.11). The excl.-VAT invoice amount then drops international transport, giving
            // 1,000.
            Cost.TotalCostPer = Percent(Cost.TotalCost.Value, grvAmount);

            // Supplier invoice excludes the international transport.
            Cost.SupInvExl = Cost.TotalCost - Cost.IntTransportCost;

            // Makes the bound editors reread Cost so the computed percentages and totals appear.
            bsImportCost.ResetCurrentItem();
        }

        /// <summary>
        /// Checks the invoice fields and saves the import cost row. It then adds a payables entry
        /// for this GRV and agent if none exists, and adds a supplier journal line once. Finally
        /// it flags the GRV and reprices each part. Calculate is re-run here, so the stored
        /// percentages follow the charges as they stand.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.Validate();
            bsImportCost.EndEdit();
            btnCalculate_Click(sender, e);

            // Only the first missing item is reported. A VAT or invoice total that rounds to 0
            // counts as missing.
            string missingMessage =
                string.IsNullOrWhiteSpace(Cost.SupplierNumber) ? "the clearing agent (supplier)" :
                string.IsNullOrWhiteSpace(Cost.SupInvNo) ? "the supplier invoice number" :
                string.IsNullOrWhiteSpace(Cost.SuppCurrency) ? "the currency" :
                Cost.SupInvDate == null ? "the invoice date" :
                Cost.InvDueDate == null ? "the due date" :
                Round(Cost.SupInvVAT) == 0 ? "the VAT" :
                Round(Cost.SupInvTotal) == 0 ? "the invoice total" :
                null;

            if (missingMessage != null)
            {
                XtraMessageBox.Show("Please enter " + missingMessage + ".",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                using (MelvinixDataContext dbContext = new MelvinixDataContext())
                {
                    // Save the import cost, then the supplier invoice and journal. A row that an
                    // earlier press stored before failing is not inserted again.
                    bool retry = Cost.ID != 0;
                    if (!retry)
                        dbContext.ImportCosts.InsertOnSubmit(Cost);
                    // Committed at once by this call, so an error in the steps that follow leaves
                    // this row stored while the catch reports the failure; pressing Save again
                    // goes on from there.
                    dbContext.SubmitChanges();

                    string supplier = Cost.SupplierNumber.Trim();

                    // A payables entry already present for this GRV and agent is not duplicated;
                    // amounts are rounded to 2 decimals and passed as double.
                    if (!dbContext.AccountsPayables.Any(x =>
                            x.GRVNumber == Cost.GRVNumber.Trim() && x.SupplierNumber == supplier))
                    {
                        MelvinixDataLib.FinancialDL.InsertAccPayableImpCost(supplier, iPONumber, Cost.SupInvDate.Value,
                            iGRVNumber, Convert.ToDateTime(iGRVDate), Cost.SupInvNo, Cost.SupInvDate.Value,
                            (double)Round(Cost.SupInvExl), (double)Round(Cost.SupInvVAT), (double)Round(Cost.SupInvTotal),
                            Cost.InvDueDate.Value, Cost.InvDueDate.Value);
                    }

                    // The journal line carries the invoice total negated, e.g. 1,150.00 is posted
                    // as -1,150.00, and is written on every save regardless of the payables check,
                    // unless the earlier press that stored the row posted it already.
                    if (!retry || dbContext.ExecuteQuery<int>("SELECT COUNT(*) FROM SupplierJournal WHERE SupplierNumber = {0} AND Reference = {1} AND SupInvNo = {2}",
                            supplier, iGRVNumber, Cost.SupInvNo).Single() == 0)
                        MelvinixDataLib.FinancialDLLinq.InsertSupplierJournal(supplier, "Invoice", iGRVNumber,
                            (double)Round(Cost.SupInvTotal) * -1, Cost.SupInvNo, Cost.SupInvDate.Value, false,
                            "Import Cost", "Import Cost", 0.0, PubClass.PUserName);

                    // Flag the GRV: local import costs are done.
                    MelvinixDataLib.GRV.UpdateGRVImportCostsDone(iGRVNumber);

                    // Update inventory cost and record a history row per GRV line.
                    double totalCostPer = Cost.TotalCostPer.GetValueOrDefault();
                    // A null exchange rate becomes 0 and would make every new domestic cost 0.
                    double exchangeRate = Cost.ExchRate.GetValueOrDefault();

                    // ExecuteQuery sends {0} as a SQL parameter. ToList reads every row before the
                    // loop makes further calls. DISTINCT on part and price still yields two rows
                    // for one part if its order lines carry different prices.
                    foreach (GrvItem item in dbContext.ExecuteQuery<GrvItem>(
                        "SELECT DISTINCT GRVLine.PartNumber, CAST(OrderLine.IntPrice AS float) AS IntPrice FROM GRVHeader INNER JOIN GRVLine ON GRVHeader.GRVNumber = GRVLine.GRVNumber INNER JOIN OrderLine ON OrderLine.PartNumber = GRVLine.PartNumber AND GRVHeader.OrderNumber = OrderLine.OrderNumber WHERE GRVHeader.GRVNumber = {0}",
                        iGRVNumber).ToList())
                    {
                        // Lines for the part named Transport are left out of repricing.
                        if (item.PartNumber == "Transport") continue;

                        double intPrice = item.IntPrice ?? 0;
                        // Example: IntPrice 100, total 15% and rate 2.00 give (100 + 15) × 2 =
                        // 230.
                        double domCost = (intPrice + (intPrice * totalCostPer / 100.0)) * exchangeRate;
                        // Read before UpdateInventoryCosts so the history row keeps the cost as it
                        // was before this change.
                        double oldStdCost = MelvinixDataLib.GRV.GetStandardCost(item.PartNumber);

                        MelvinixDataLib.GRV.UpdateInventoryCosts(domCost, intPrice, totalCostPer, item.PartNumber);
                        MelvinixDataLib.GRV.InsertInventoryImpCostHistory(iGRVNumber, item.PartNumber, oldStdCost,
                            domCost, intPrice, exchangeRate, totalCostPer, PubClass.PUserName);
                    }
                }

                // Save and Calculate hide so the same row cannot be inserted twice from this form.
                Saved = true;
                btnSave.Visible = btnCalculate.Visible = false;
                btnPrint.Visible = true;

                XtraMessageBox.Show("Import costs saved and inventory costs updated.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The import costs could not be saved.\n\n" + ex.Message,
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                string companyName;
                using (MelvinixDataContext dbContext = new MelvinixDataContext())
                {
                    // Takes the first trading name in Parameters, or null if the table is empty,
                    // and passes it to the report unchanged.
                    companyName = dbContext.ExecuteQuery<string>(
                        "SELECT TOP 1 TradingName FROM Parameters").FirstOrDefault();
                }

                rptImportCost report = new rptImportCost();
                report.Fill(Cost, companyName);

                // The preview dialog is modal, so the tool is disposed only after the user closes
                // it.
                using (ReportPrintTool printTool = new ReportPrintTool(report, false))
                {
                    printTool.ShowPreviewDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The import costs could not be printed.\n\n" + ex.Message,
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and binds each editor to one ImportCost property through bsImportCost.
        /// The typeof(ImportCost) data source is only a schema until Load assigns the real row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.pnlMain = new PanelControl();
            this.pnlButtons = new PanelControl();
            this.bsImportCost = new BindingSource(this.components);
            this.lblTransaction = new LabelControl();
            this.lblSupplier = new LabelControl();
            this.lkSupplier = new LookUpEdit();
            this.txtSupplierName = new TextEdit();
            this.lblSupplierNumber = new LabelControl();
            this.txtSupplierNumber = new TextEdit();
            this.lblGRVNumber = new LabelControl();
            this.txtGRVNumber = new TextEdit();
            this.lblDate = new LabelControl();
            this.txtDate = new TextEdit();
            this.lblGRVAmount = new LabelControl();
            this.txtGRVAmount = new TextEdit();
            this.lblExrate = new LabelControl();
            this.txtExrate = new TextEdit();
            this.lblCosts = new LabelControl();
            this.lblAmountHdr = new LabelControl();
            this.lblPercHdr = new LabelControl();
            this.lblIntTransport = new LabelControl();
            this.txtIntTransport = new TextEdit();
            this.txtIntTransportPerc = new TextEdit();
            this.lblImpDuty = new LabelControl();
            this.txtImpDuty = new TextEdit();
            this.txtImpDutyPerc = new TextEdit();
            this.lblTransport = new LabelControl();
            this.txtTransport = new TextEdit();
            this.txtTransportPerc = new TextEdit();
            this.lblOther = new LabelControl();
            this.txtOther = new TextEdit();
            this.txtOtherPerc = new TextEdit();
            this.lblCandD = new LabelControl();
            this.txtCandD = new TextEdit();
            this.txtCandDPerc = new TextEdit();
            this.lblAdValorem = new LabelControl();
            this.txtAdValorem = new TextEdit();
            this.txtAdValoremPerc = new TextEdit();
            this.lblStorage = new LabelControl();
            this.txtStorage = new TextEdit();
            this.txtStoragePerc = new TextEdit();
            this.lblTotal = new LabelControl();
            this.txtTotal = new TextEdit();
            this.txtTotalPerc = new TextEdit();
            this.btnCalculate = new SimpleButton();
            this.lblInvoiceDetail = new LabelControl();
            this.lblSupInvNo = new LabelControl();
            this.txtSupInvNo = new TextEdit();
            this.lblCurrency = new LabelControl();
            this.cboCurrency = new ComboBoxEdit();
            this.lblInvoiceDate = new LabelControl();
            this.dtInvoiceDate = new DateEdit();
            this.lblDueDate = new LabelControl();
            this.dtDueDate = new DateEdit();
            this.lblSupInvExl = new LabelControl();
            this.txtSupInvExl = new TextEdit();
            this.lblSupInvVAT = new LabelControl();
            this.txtSupInvVAT = new TextEdit();
            this.lblInvoiceTotal = new LabelControl();
            this.txtInvoiceTotal = new TextEdit();
            this.btnClose = new SimpleButton();
            this.btnPrint = new SimpleButton();
            this.btnSave = new SimpleButton();
            ((ISupportInitialize)this.pnlMain).BeginInit();
            this.pnlMain.SuspendLayout();
            ((ISupportInitialize)this.pnlButtons).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((ISupportInitialize)this.bsImportCost).BeginInit();
            ((ISupportInitialize)this.lkSupplier.Properties).BeginInit();
            ((ISupportInitialize)this.txtSupplierName.Properties).BeginInit();
            ((ISupportInitialize)this.txtSupplierNumber.Properties).BeginInit();
            ((ISupportInitialize)this.txtGRVNumber.Properties).BeginInit();
            ((ISupportInitialize)this.txtDate.Properties).BeginInit();
            ((ISupportInitialize)this.txtGRVAmount.Properties).BeginInit();
            ((ISupportInitialize)this.txtExrate.Properties).BeginInit();
            ((ISupportInitialize)this.txtIntTransport.Properties).BeginInit();
            ((ISupportInitialize)this.txtIntTransportPerc.Properties).BeginInit();
            ((ISupportInitialize)this.txtImpDuty.Properties).BeginInit();
            ((ISupportInitialize)this.txtImpDutyPerc.Properties).BeginInit();
            ((ISupportInitialize)this.txtTransport.Properties).BeginInit();
            ((ISupportInitialize)this.txtTransportPerc.Properties).BeginInit();
            ((ISupportInitialize)this.txtOther.Properties).BeginInit();
            ((ISupportInitialize)this.txtOtherPerc.Properties).BeginInit();
            ((ISupportInitialize)this.txtCandD.Properties).BeginInit();
            ((ISupportInitialize)this.txtCandDPerc.Properties).BeginInit();
            ((ISupportInitialize)this.txtAdValorem.Properties).BeginInit();
            ((ISupportInitialize)this.txtAdValoremPerc.Properties).BeginInit();
            ((ISupportInitialize)this.txtStorage.Properties).BeginInit();
            ((ISupportInitialize)this.txtStoragePerc.Properties).BeginInit();
            ((ISupportInitialize)this.txtTotal.Properties).BeginInit();
            ((ISupportInitialize)this.txtTotalPerc.Properties).BeginInit();
            ((ISupportInitialize)this.txtSupInvNo.Properties).BeginInit();
            ((ISupportInitialize)this.cboCurrency.Properties).BeginInit();
            ((ISupportInitialize)this.dtInvoiceDate.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)this.dtInvoiceDate.Properties).BeginInit();
            ((ISupportInitialize)this.dtDueDate.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)this.dtDueDate.Properties).BeginInit();
            ((ISupportInitialize)this.txtSupInvExl.Properties).BeginInit();
            ((ISupportInitialize)this.txtSupInvVAT.Properties).BeginInit();
            ((ISupportInitialize)this.txtInvoiceTotal.Properties).BeginInit();
            this.SuspendLayout();
            //
            // pnlMain
            //
            this.pnlMain.BorderStyle = BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.lblTransaction);
            this.pnlMain.Controls.Add(this.lblSupplier);
            this.pnlMain.Controls.Add(this.lkSupplier);
            this.pnlMain.Controls.Add(this.txtSupplierName);
            this.pnlMain.Controls.Add(this.lblSupplierNumber);
            this.pnlMain.Controls.Add(this.txtSupplierNumber);
            this.pnlMain.Controls.Add(this.lblGRVNumber);
            this.pnlMain.Controls.Add(this.txtGRVNumber);
            this.pnlMain.Controls.Add(this.lblDate);
            this.pnlMain.Controls.Add(this.txtDate);
            this.pnlMain.Controls.Add(this.lblGRVAmount);
            this.pnlMain.Controls.Add(this.txtGRVAmount);
            this.pnlMain.Controls.Add(this.lblExrate);
            this.pnlMain.Controls.Add(this.txtExrate);
            this.pnlMain.Controls.Add(this.lblCosts);
            this.pnlMain.Controls.Add(this.lblAmountHdr);
            this.pnlMain.Controls.Add(this.lblPercHdr);
            this.pnlMain.Controls.Add(this.lblIntTransport);
            this.pnlMain.Controls.Add(this.txtIntTransport);
            this.pnlMain.Controls.Add(this.txtIntTransportPerc);
            this.pnlMain.Controls.Add(this.lblImpDuty);
            this.pnlMain.Controls.Add(this.txtImpDuty);
            this.pnlMain.Controls.Add(this.txtImpDutyPerc);
            this.pnlMain.Controls.Add(this.lblTransport);
            this.pnlMain.Controls.Add(this.txtTransport);
            this.pnlMain.Controls.Add(this.txtTransportPerc);
            this.pnlMain.Controls.Add(this.lblOther);
            this.pnlMain.Controls.Add(this.txtOther);
            this.pnlMain.Controls.Add(this.txtOtherPerc);
            this.pnlMain.Controls.Add(this.lblCandD);
            this.pnlMain.Controls.Add(this.txtCandD);
            this.pnlMain.Controls.Add(this.txtCandDPerc);
            this.pnlMain.Controls.Add(this.lblAdValorem);
            this.pnlMain.Controls.Add(this.txtAdValorem);
            this.pnlMain.Controls.Add(this.txtAdValoremPerc);
            this.pnlMain.Controls.Add(this.lblStorage);
            this.pnlMain.Controls.Add(this.txtStorage);
            this.pnlMain.Controls.Add(this.txtStoragePerc);
            this.pnlMain.Controls.Add(this.lblTotal);
            this.pnlMain.Controls.Add(this.txtTotal);
            this.pnlMain.Controls.Add(this.txtTotalPerc);
            this.pnlMain.Controls.Add(this.btnCalculate);
            this.pnlMain.Controls.Add(this.lblInvoiceDetail);
            this.pnlMain.Controls.Add(this.lblSupInvNo);
            this.pnlMain.Controls.Add(this.txtSupInvNo);
            this.pnlMain.Controls.Add(this.lblCurrency);
            this.pnlMain.Controls.Add(this.cboCurrency);
            this.pnlMain.Controls.Add(this.lblInvoiceDate);
            this.pnlMain.Controls.Add(this.dtInvoiceDate);
            this.pnlMain.Controls.Add(this.lblDueDate);
            this.pnlMain.Controls.Add(this.dtDueDate);
            this.pnlMain.Controls.Add(this.lblSupInvExl);
            this.pnlMain.Controls.Add(this.txtSupInvExl);
            this.pnlMain.Controls.Add(this.lblSupInvVAT);
            this.pnlMain.Controls.Add(this.txtSupInvVAT);
            this.pnlMain.Controls.Add(this.lblInvoiceTotal);
            this.pnlMain.Controls.Add(this.txtInvoiceTotal);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Location = new Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(690, 420);
            this.pnlMain.TabIndex = 0;
            //
            // lblTransaction
            //
            this.lblTransaction.Appearance.Font = new Font("Segoe UI Semibold", 9F);
            this.lblTransaction.Appearance.Options.UseFont = true;
            this.lblTransaction.Location = new Point(12, 12);
            this.lblTransaction.Name = "lblTransaction";
            this.lblTransaction.TabIndex = 0;
            this.lblTransaction.Text = "Transaction";
            //
            // lblSupplier
            //
            this.lblSupplier.Location = new Point(12, 41);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.TabIndex = 1;
            this.lblSupplier.Text = "Clearing agent";
            //
            // lkSupplier
            //
            this.lkSupplier.DataBindings.Add(new Binding("EditValue", this.bsImportCost, "SupplierNumber", true));
            this.lkSupplier.Location = new Point(120, 38);
            this.lkSupplier.Name = "lkSupplier";
            this.lkSupplier.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.lkSupplier.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("SupplierName", "Supplier") });
            this.lkSupplier.Properties.DisplayMember = "SupplierName";
            this.lkSupplier.Properties.NullText = "";
            this.lkSupplier.Properties.ShowHeader = false;
            this.lkSupplier.Properties.ValueMember = "SupplierNumber";
            this.lkSupplier.EditValueChanged += new EventHandler(this.lkSupplier_EditValueChanged);
            this.lkSupplier.Size = new Size(250, 20);
            this.lkSupplier.TabIndex = 2;
            //
            // txtSupplierName
            //
            this.txtSupplierName.DataBindings.Add(new Binding("EditValue", this.bsImportCost, "SupplierName", true));
            this.txtSupplierName.Location = new Point(120, 38);
            this.txtSupplierName.Name = "txtSupplierName";
            this.txtSupplierName.Properties.ReadOnly = true;
            this.txtSupplierName.Size = new Size(250, 20);
            this.txtSupplierName.TabIndex = 3;
            //
            // lblSupplierNumber
            //
            this.lblSupplierNumber.Location = new Point(390, 41);
            this.lblSupplierNumber.Name = "lblSupplierNumber";
            this.lblSupplierNumber.TabIndex = 4;
            this.lblSupplierNumber.Text = "Supplier no";
            //
            // txtSupplierNumber
            //
            this.txtSupplierNumber.DataBindings.Add(new Binding("EditValue", this.bsImportCost, "SupplierNumber", true));
            this.txtSupplierNumber.Location = new Point(470, 38);
            this.txtSupplierNumber.Name = "txtSupplierNumber";
            this.txtSupplierNumber.Properties.ReadOnly = true;
            this.txtSupplierNumber.Size = new Size(110, 20);
            this.txtSupplierNumber.TabIndex = 5;
            //
            // lblGRVNumber
            //
            this.lblGRVNumber.Location = new Point(12, 69);
            this.lblGRVNumber.Name = "lblGRVNumber";
            this.lblGRVNumber.TabIndex = 6;
            this.lblGRVNumber.Text = "GRV";
            //
            // txtGRVNumber
            //
            this.txtGRVNumber.DataBindings.Add(new Binding("EditValue", this.bsImportCost, "GRVNumber", true));
            this.txtGRVNumber.Location = new Point(120, 66);
            this.txtGRVNumber.Name = "txtGRVNumber";
            this.txtGRVNumber.Properties.ReadOnly = true;
            this.txtGRVNumber.Size = new Size(110, 20);
            this.txtGRVNumber.TabIndex = 7;
            //
            // lblDate
            //
            this.lblDate.Location = new Point(250, 69);
            this.lblDate.Name = "lblDate";
            this.lblDate.TabIndex = 8;
            this.lblDate.Text = "Date";
            //
            // txtDate
            //
            this.txtDate.DataBindings.Add(new Binding("EditValue", this.bsImportCost, "TransDate", true));
            this.txtDate.Location = new Point(290, 66);
            this.txtDate.Name = "txtDate";
            this.txtDate.Properties.DisplayFormat.FormatString = "g";
            this.txtDate.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.txtDate.Properties.ReadOnly = true;
            this.txtDate.Size = new Size(130, 20);
            this.txtDate.TabIndex = 9;
            //
            // lblGRVAmount
            //
            this.lblGRVAmount.Location = new Point(12, 97);
            this.lblGRVAmount.Name = "lblGRVAmount";
            this.lblGRVAmount.TabIndex = 10;
            this.lblGRVAmount.Text = "GRV amount";
            //
            // txtGRVAmount
            //
            this.txtGRVAmount.DataBindings.Add(new Binding("EditValue", this.bsImportCost, "GRVAmount", true));
            this.txtGRVAmount.Location = new Point(120, 94);
            this.txtGRVAmount.Name = "txtGRVAmount";
            this.txtGRVAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGRVAmount.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtGRVAmount.Properties.Mask.EditMask = "n2";
            this.txtGRVAmount.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtGRVAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtGRVAmount.Properties.ReadOnly = true;
            this.txtGRVAmount.Size = new Size(110, 20);
            this.txtGRVAmount.TabIndex = 11;
            //
            // lblExrate
            //
            this.lblExrate.Location = new Point(250, 97);
            this.lblExrate.Name = "lblExrate";
            this.lblExrate.TabIndex = 12;
            this.lblExrate.Text = "Exchange rate";
            //
            // txtExrate
            //
            this.txtExrate.DataBindings.Add(new Binding("EditValue", this.bsImportCost, "ExchRate", true));
            this.txtExrate.Location = new Point(330, 94);
            this.txtExrate.Name = "txtExrate";
            this.txtExrate.Properties.Appearance.Options.UseTextOptions = true;
            this.txtExrate.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtExrate.Properties.Mask.EditMask = "n2";
            this.txtExrate.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtExrate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtExrate.Properties.ReadOnly = true;
            this.txtExrate.Size = new Size(90, 20);
            this.txtExrate.TabIndex = 13;
            //
            // lblCosts
            //
            this.lblCosts.Appearance.Font = new Font("Segoe UI Semibold", 9F);
            this.lblCosts.Appearance.Options.UseFont = true;
            this.lblCosts.Location = new Point(12, 136);
            this.lblCosts.Name = "lblCosts";
            this.lblCosts.TabIndex = 14;
            this.lblCosts.Text = "Import costs";
            //
            // lblAmountHdr
            //
            this.lblAmountHdr.Location = new Point(200, 136);
            this.lblAmountHdr.Name = "lblAmountHdr";
            this.lblAmountHdr.TabIndex = 15;
            this.lblAmountHdr.Text = "Amount";
            //
            // lblPercHdr
            //
            this.lblPercHdr.Location = new Point(300, 136);
            this.lblPercHdr.Name = "lblPercHdr";
            this.lblPercHdr.TabIndex = 16;
            this.lblPercHdr.Text = "% of GRV";
            //
            // lblIntTransport
            //
            this.lblIntTransport.Location = new Point(12, 163);
            this.lblIntTransport.Name = "lblIntTransport";
            this.lblIntTransport.TabIndex = 17;
            this.lblIntTransport.Text = "International transport";
            //
            // txtIntTransport
            //
            this.txtIntTransport.DataBindings.Add(new Binding("EditValue", this.bsImportCost, "IntTransportCost", true));
            this.txtIntTransport.Location = new Point(160, 160);
            this.txtIntTransport.Name = "txtIntTransport";
            this.txtIntTransport.Properties.Appearance.Options.UseTextOptions = true;
            this.txtIntTransport.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtIntTransport.Properties.Mask.EditMask = "n2";
            this.txtIntTransport.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtIntTransport.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtIntTransport.Size = new Size(110, 20);
            this.txtIntTransport.TabIndex = 18;
            //
            // txtIntTransportPerc
            //
            this.txtIntTransportPerc.DataBindings.Add(new Binding("EditValue", this.bsImportCost, "IntTransportCostPer", true));
            this.txtIntTransportPerc.Location = new Point(280, 160);
            this.txtIntTransportPerc.Name = "txtIntTransportPerc";
            this.txtIntTransportPerc.Properties.Appearance.Options.UseTextOptions = true;
            this.txtIntTransportPerc.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtIntTransportPerc.Properties.Mask.EditMask = "n2";
            this.txtIntTransportPerc.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtIntTransportPerc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtIntTransportPerc.Properties.ReadOnly = true;
            this.txtIntTransportPerc.Size = new Size(80, 20);
            this.txtIntTransportPerc.TabIndex = 19;
            //
            // lblImpDuty
            //
            this.lblImpDuty.Location = new Point(12, 191);
            this.lblImpDuty.Name = "lblImpDuty";
            this.lblImpDuty.TabIndex = 20;
            this.lblImpDuty.Text = "Import duty";
            //
            // txtImpDuty
            //
            this.txtImpDuty.DataBindings.Add(new Binding("EditValue", this.bsImportCost, "ImportDuty", true));
            this.txtImpDuty.Location = new Point(160, 188);
            this.txtImpDuty.Name = "txtImpDuty";
            this.txtImpDuty.Properties.Appearance.Options.UseTextOptions = true;
            this.txtImpDuty.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtImpDuty.Properties.Mask.EditMask = "n2";
            this.txtImpDuty.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtImpDuty.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtImpDuty.Size = new Size(110, 20);
            this.txtImpDuty.TabIndex = 21;
            //
            // txtImpDutyPerc
            //
            this.txtImpDutyPerc.DataBindings.Add(new Binding("EditValue", this.bsImportCost, "ImportDutyPer", true));
            this.txtImpDutyPerc.Location = new Point(280, 188);
            this.txtImpDutyPerc.Name = "txtImpDutyPerc";
            this.txtImpDutyPerc.Properties.Appearance.Options.UseTextOptions = true;
            this.txtImpDutyPerc.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtImpDutyPerc.Properties.Mask.EditMask = "n2";
            this.txtImpDutyPerc.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtImpDutyPerc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtImpDutyPerc.Properties.ReadOnly = true;
            this.txtImpDutyPerc.Size = new Size(80, 20);
            this.txtImpDutyPerc.TabIndex = 22;
            //
            // lblTransport
            //
            this.lblTransport.Location = new Point(12, 219);
            this.lblTransport.Name = "lblTransport";
            this.lblTransport.TabIndex = 23;
            this.lblTransport.Text = "Transport";
            //
            // txtTransport
            //
            this.txtTransport.DataBindings.Add(new Binding("EditValue", this.bsImportCost, "TransportCost", true));
            this.txtTransport.Location = new Point(160, 216);
            this.txtTransport.Name = "txtTransport";
            this.txtTransport.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTransport.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtTransport.Properties.Mask.EditMask = "n2";
            this.txtTransport.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtTransport.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTransport.Size = new Size(110, 20);
            this.txtTransport.TabIndex = 24;
            //
            // txtTransportPerc
            //
            this.txtTransportPerc.DataBindings.Add(new Binding("EditValue", this.bsImportCost, "TransportCostPer", true));
            this.txtTransportPerc.Location = new Point(280, 216);
            this.txtTransportPerc.Name = "txtTransportPerc";
            this.txtTransportPerc.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTransportPerc.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtTransportPerc.Properties.Mask.EditMask = "n2";
            this.txtTransportPerc.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtTransportPerc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTransportPerc.Properties.ReadOnly = true;
            this.txtTransportPerc.Size = new Size(80, 20);
            this.txtTransportPerc.TabIndex = 25;
            //
            // lblOther
            //
            this.lblOther.Location = new Point(12, 247);
            this.lblOther.Name = "lblOther";
            this.lblOther.TabIndex = 26;
            this.lblOther.Text = "Other";
            //
            // txtOther
            //
            this.txtOther.DataBindings.Add(new Binding("EditValue", this.bsImportCost, "OtherCost", true));
            this.txtOther.Location = new Point(160, 244);
            this.txtOther.Name = "txtOther";
            this.txtOther.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOther.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtOther.Properties.Mask.EditMask = "n2";
            this.txtOther.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtOther.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtOther.Size = new Size(110, 20);
            this.txtOther.TabIndex = 27;
            //
            // txtOtherPerc
            //
            this.txtOtherPerc.DataBindings.Add(new Binding("EditValue", this.bsImportCost, "OtherCostPer", true));
            this.txtOtherPerc.Location = new Point(280, 244);
            this.txtOtherPerc.Name = "txtOtherPerc";
            this.txtOtherPerc.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOtherPerc.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtOtherPerc.Properties.Mask.EditMask = "n2";
            this.txtOtherPerc.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtOtherPerc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtOtherPerc.Properties.ReadOnly = true;
            this.txtOtherPerc.Size = new Size(80, 20);
            this.txtOtherPerc.TabIndex = 28;
            //
            // lblCandD
            //
            this.lblCandD.Location = new Point(12, 275);
            this.lblCandD.Name = "lblCandD";
            this.lblCandD.TabIndex = 29;
            this.lblCandD.Text = "Clearing && destination";
            //
            // txtCandD
            //
            this.txtCandD.DataBindings.Add(new Binding("EditValue", this.bsImportCost, "ClearDestFees", true));
            this.txtCandD.Location = new Point(160, 272);
            this.txtCandD.Name = "txtCandD";
            this.txtCandD.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCandD.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtCandD.Properties.Mask.EditMask = "n2";
            this.txtCandD.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtCandD.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCandD.Size = new Size(110, 20);
            this.txtCandD.TabIndex = 30;
            //
            // txtCandDPerc
            //
            this.txtCandDPerc.DataBindings.Add(new Binding("EditValue", this.bsImportCost, "ClearDestFeesPer", true));
            this.txtCandDPerc.Location = new Point(280, 272);
            this.txtCandDPerc.Name = "txtCandDPerc";
            this.txtCandDPerc.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCandDPerc.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtCandDPerc.Properties.Mask.EditMask = "n2";
            this.txtCandDPerc.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtCandDPerc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCandDPerc.Properties.ReadOnly = true;
            this.txtCandDPerc.Size = new Size(80, 20);
            this.txtCandDPerc.TabIndex = 31;
            //
            // lblAdValorem
            //
            this.lblAdValorem.Location = new Point(12, 303);
            this.lblAdValorem.Name = "lblAdValorem";
            this.lblAdValorem.TabIndex = 32;
            this.lblAdValorem.Text = "Ad valorem duty";
            //
            // txtAdValorem
            //
            this.txtAdValorem.DataBindings.Add(new Binding("EditValue", this.bsImportCost, "AdvoloremTax", true));
            this.txtAdValorem.Location = new Point(160, 300);
            this.txtAdValorem.Name = "txtAdValorem";
            this.txtAdValorem.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAdValorem.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtAdValorem.Properties.Mask.EditMask = "n2";
            this.txtAdValorem.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtAdValorem.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAdValorem.Size = new Size(110, 20);
            this.txtAdValorem.TabIndex = 33;
            //
            // txtAdValoremPerc
            //
            this.txtAdValoremPerc.DataBindings.Add(new Binding("EditValue", this.bsImportCost, "AdvoloremTaxPer", true));
            this.txtAdValoremPerc.Location = new Point(280, 300);
            this.txtAdValoremPerc.Name = "txtAdValoremPerc";
            this.txtAdValoremPerc.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAdValoremPerc.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtAdValoremPerc.Properties.Mask.EditMask = "n2";
            this.txtAdValoremPerc.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtAdValoremPerc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAdValoremPerc.Properties.ReadOnly = true;
            this.txtAdValoremPerc.Size = new Size(80, 20);
            this.txtAdValoremPerc.TabIndex = 34;
            //
            // lblStorage
            //
            this.lblStorage.Location = new Point(12, 331);
            this.lblStorage.Name = "lblStorage";
            this.lblStorage.TabIndex = 35;
            this.lblStorage.Text = "Storage";
            //
            // txtStorage
            //
            this.txtStorage.DataBindings.Add(new Binding("EditValue", this.bsImportCost, "StorageCost", true));
            this.txtStorage.Location = new Point(160, 328);
            this.txtStorage.Name = "txtStorage";
            this.txtStorage.Properties.Appearance.Options.UseTextOptions = true;
            this.txtStorage.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtStorage.Properties.Mask.EditMask = "n2";
            this.txtStorage.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtStorage.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtStorage.Size = new Size(110, 20);
            this.txtStorage.TabIndex = 36;
            //
            // txtStoragePerc
            //
            this.txtStoragePerc.DataBindings.Add(new Binding("EditValue", this.bsImportCost, "StorageCostPer", true));
            this.txtStoragePerc.Location = new Point(280, 328);
            this.txtStoragePerc.Name = "txtStoragePerc";
            this.txtStoragePerc.Properties.Appearance.Options.UseTextOptions = true;
            this.txtStoragePerc.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtStoragePerc.Properties.Mask.EditMask = "n2";
            this.txtStoragePerc.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtStoragePerc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtStoragePerc.Properties.ReadOnly = true;
            this.txtStoragePerc.Size = new Size(80, 20);
            this.txtStoragePerc.TabIndex = 37;
            //
            // lblTotal
            //
            this.lblTotal.Appearance.Font = new Font("Segoe UI Semibold", 9F);
            this.lblTotal.Appearance.Options.UseFont = true;
            this.lblTotal.Location = new Point(12, 359);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.TabIndex = 38;
            this.lblTotal.Text = "Total";
            //
            // txtTotal
            //
            this.txtTotal.DataBindings.Add(new Binding("EditValue", this.bsImportCost, "TotalCost", true));
            this.txtTotal.Location = new Point(160, 356);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotal.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtTotal.Properties.Mask.EditMask = "n2";
            this.txtTotal.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTotal.Properties.ReadOnly = true;
            this.txtTotal.Size = new Size(110, 20);
            this.txtTotal.TabIndex = 39;
            //
            // txtTotalPerc
            //
            this.txtTotalPerc.DataBindings.Add(new Binding("EditValue", this.bsImportCost, "TotalCostPer", true));
            this.txtTotalPerc.Location = new Point(280, 356);
            this.txtTotalPerc.Name = "txtTotalPerc";
            this.txtTotalPerc.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotalPerc.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtTotalPerc.Properties.Mask.EditMask = "n2";
            this.txtTotalPerc.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtTotalPerc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTotalPerc.Properties.ReadOnly = true;
            this.txtTotalPerc.Size = new Size(80, 20);
            this.txtTotalPerc.TabIndex = 40;
            //
            // btnCalculate
            //
            this.btnCalculate.ImageOptions.ImageUri.Uri = "Calculator;Svg";
            this.btnCalculate.ImageOptions.SvgImageSize = new Size(16, 16);
            this.btnCalculate.Location = new Point(160, 388);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new Size(110, 28);
            this.btnCalculate.TabIndex = 41;
            this.btnCalculate.Text = "Calculate";
            this.btnCalculate.Click += new EventHandler(this.btnCalculate_Click);
            //
            // lblInvoiceDetail
            //
            this.lblInvoiceDetail.Appearance.Font = new Font("Segoe UI Semibold", 9F);
            this.lblInvoiceDetail.Appearance.Options.UseFont = true;
            this.lblInvoiceDetail.Location = new Point(420, 136);
            this.lblInvoiceDetail.Name = "lblInvoiceDetail";
            this.lblInvoiceDetail.TabIndex = 42;
            this.lblInvoiceDetail.Text = "Supplier invoice";
            //
            // lblSupInvNo
            //
            this.lblSupInvNo.Location = new Point(420, 163);
            this.lblSupInvNo.Name = "lblSupInvNo";
            this.lblSupInvNo.TabIndex = 43;
            this.lblSupInvNo.Text = "Invoice no";
            //
            // txtSupInvNo
            //
            this.txtSupInvNo.DataBindings.Add(new Binding("EditValue", this.bsImportCost, "SupInvNo", true));
            this.txtSupInvNo.Location = new Point(520, 160);
            this.txtSupInvNo.Name = "txtSupInvNo";
            this.txtSupInvNo.Size = new Size(150, 20);
            this.txtSupInvNo.TabIndex = 44;
            //
            // lblCurrency
            //
            this.lblCurrency.Location = new Point(420, 191);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.TabIndex = 45;
            this.lblCurrency.Text = "Currency";
            //
            // cboCurrency
            //
            this.cboCurrency.DataBindings.Add(new Binding("EditValue", this.bsImportCost, "SuppCurrency", true));
            this.cboCurrency.Location = new Point(520, 188);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cboCurrency.Properties.Items.AddRange(new object[] { "R", "$", "€", "£", "¥" });
            this.cboCurrency.Size = new Size(70, 20);
            this.cboCurrency.TabIndex = 46;
            //
            // lblInvoiceDate
            //
            this.lblInvoiceDate.Location = new Point(420, 219);
            this.lblInvoiceDate.Name = "lblInvoiceDate";
            this.lblInvoiceDate.TabIndex = 47;
            this.lblInvoiceDate.Text = "Invoice date";
            //
            // dtInvoiceDate
            //
            this.dtInvoiceDate.DataBindings.Add(new Binding("EditValue", this.bsImportCost, "SupInvDate", true));
            this.dtInvoiceDate.EditValue = null;
            this.dtInvoiceDate.Location = new Point(520, 216);
            this.dtInvoiceDate.Name = "dtInvoiceDate";
            this.dtInvoiceDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtInvoiceDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtInvoiceDate.Size = new Size(110, 20);
            this.dtInvoiceDate.TabIndex = 48;
            //
            // lblDueDate
            //
            this.lblDueDate.Location = new Point(420, 247);
            this.lblDueDate.Name = "lblDueDate";
            this.lblDueDate.TabIndex = 49;
            this.lblDueDate.Text = "Due date";
            //
            // dtDueDate
            //
            this.dtDueDate.DataBindings.Add(new Binding("EditValue", this.bsImportCost, "InvDueDate", true));
            this.dtDueDate.EditValue = null;
            this.dtDueDate.Location = new Point(520, 244);
            this.dtDueDate.Name = "dtDueDate";
            this.dtDueDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtDueDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtDueDate.Size = new Size(110, 20);
            this.dtDueDate.TabIndex = 50;
            //
            // lblSupInvExl
            //
            this.lblSupInvExl.Location = new Point(420, 287);
            this.lblSupInvExl.Name = "lblSupInvExl";
            this.lblSupInvExl.TabIndex = 51;
            this.lblSupInvExl.Text = "Excl. VAT";
            //
            // txtSupInvExl
            //
            this.txtSupInvExl.DataBindings.Add(new Binding("EditValue", this.bsImportCost, "SupInvExl", true));
            this.txtSupInvExl.Location = new Point(520, 284);
            this.txtSupInvExl.Name = "txtSupInvExl";
            this.txtSupInvExl.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSupInvExl.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtSupInvExl.Properties.Mask.EditMask = "n2";
            this.txtSupInvExl.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtSupInvExl.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSupInvExl.Properties.ReadOnly = true;
            this.txtSupInvExl.Size = new Size(110, 20);
            this.txtSupInvExl.TabIndex = 52;
            //
            // lblSupInvVAT
            //
            this.lblSupInvVAT.Location = new Point(420, 315);
            this.lblSupInvVAT.Name = "lblSupInvVAT";
            this.lblSupInvVAT.TabIndex = 53;
            this.lblSupInvVAT.Text = "VAT";
            //
            // txtSupInvVAT
            //
            this.txtSupInvVAT.DataBindings.Add(new Binding("EditValue", this.bsImportCost, "SupInvVAT", true));
            this.txtSupInvVAT.Location = new Point(520, 312);
            this.txtSupInvVAT.Name = "txtSupInvVAT";
            this.txtSupInvVAT.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSupInvVAT.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtSupInvVAT.Properties.Mask.EditMask = "n2";
            this.txtSupInvVAT.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtSupInvVAT.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSupInvVAT.Size = new Size(110, 20);
            this.txtSupInvVAT.TabIndex = 54;
            //
            // lblInvoiceTotal
            //
            this.lblInvoiceTotal.Appearance.Font = new Font("Segoe UI Semibold", 9F);
            this.lblInvoiceTotal.Appearance.Options.UseFont = true;
            this.lblInvoiceTotal.Location = new Point(420, 343);
            this.lblInvoiceTotal.Name = "lblInvoiceTotal";
            this.lblInvoiceTotal.TabIndex = 55;
            this.lblInvoiceTotal.Text = "Invoice total";
            //
            // txtInvoiceTotal
            //
            this.txtInvoiceTotal.DataBindings.Add(new Binding("EditValue", this.bsImportCost, "SupInvTotal", true));
            this.txtInvoiceTotal.Location = new Point(520, 340);
            this.txtInvoiceTotal.Name = "txtInvoiceTotal";
            this.txtInvoiceTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtInvoiceTotal.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtInvoiceTotal.Properties.Mask.EditMask = "n2";
            this.txtInvoiceTotal.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtInvoiceTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtInvoiceTotal.Size = new Size(110, 20);
            this.txtInvoiceTotal.TabIndex = 56;
            //
            // pnlButtons
            //
            this.pnlButtons.BorderStyle = BorderStyles.NoBorder;
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Controls.Add(this.btnPrint);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Location = new Point(0, 420);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new Size(690, 48);
            this.pnlButtons.TabIndex = 1;
            //
            // btnClose
            //
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.btnClose.ImageOptions.ImageUri.Uri = "Close;Svg";
            this.btnClose.ImageOptions.SvgImageSize = new Size(16, 16);
            this.btnClose.Location = new Point(10, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 28);
            this.btnClose.TabIndex = 57;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            //
            // btnPrint
            //
            this.btnPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnPrint.ImageOptions.ImageUri.Uri = "Print;Svg";
            this.btnPrint.ImageOptions.SvgImageSize = new Size(16, 16);
            this.btnPrint.Location = new Point(470, 10);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(100, 28);
            this.btnPrint.TabIndex = 58;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            //
            // btnSave
            //
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSave.Appearance.Font = new Font("Segoe UI Semibold", 8.25F);
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.ImageOptions.ImageUri.Uri = "Save;Svg";
            this.btnSave.ImageOptions.SvgImageSize = new Size(16, 16);
            this.btnSave.Location = new Point(580, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(100, 28);
            this.btnSave.TabIndex = 59;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            //
            // bsImportCost
            //
            this.bsImportCost.DataSource = typeof(ImportCost);
            //
            // frmImportCost
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(690, 468);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlButtons);
            this.Name = "frmImportCost";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Import Costs";
            this.Load += new EventHandler(this.frmImportCost_Load);
            ((ISupportInitialize)this.pnlMain).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((ISupportInitialize)this.pnlButtons).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((ISupportInitialize)this.bsImportCost).EndInit();
            ((ISupportInitialize)this.lkSupplier.Properties).EndInit();
            ((ISupportInitialize)this.txtSupplierName.Properties).EndInit();
            ((ISupportInitialize)this.txtSupplierNumber.Properties).EndInit();
            ((ISupportInitialize)this.txtGRVNumber.Properties).EndInit();
            ((ISupportInitialize)this.txtDate.Properties).EndInit();
            ((ISupportInitialize)this.txtGRVAmount.Properties).EndInit();
            ((ISupportInitialize)this.txtExrate.Properties).EndInit();
            ((ISupportInitialize)this.txtIntTransport.Properties).EndInit();
            ((ISupportInitialize)this.txtIntTransportPerc.Properties).EndInit();
            ((ISupportInitialize)this.txtImpDuty.Properties).EndInit();
            ((ISupportInitialize)this.txtImpDutyPerc.Properties).EndInit();
            ((ISupportInitialize)this.txtTransport.Properties).EndInit();
            ((ISupportInitialize)this.txtTransportPerc.Properties).EndInit();
            ((ISupportInitialize)this.txtOther.Properties).EndInit();
            ((ISupportInitialize)this.txtOtherPerc.Properties).EndInit();
            ((ISupportInitialize)this.txtCandD.Properties).EndInit();
            ((ISupportInitialize)this.txtCandDPerc.Properties).EndInit();
            ((ISupportInitialize)this.txtAdValorem.Properties).EndInit();
            ((ISupportInitialize)this.txtAdValoremPerc.Properties).EndInit();
            ((ISupportInitialize)this.txtStorage.Properties).EndInit();
            ((ISupportInitialize)this.txtStoragePerc.Properties).EndInit();
            ((ISupportInitialize)this.txtTotal.Properties).EndInit();
            ((ISupportInitialize)this.txtTotalPerc.Properties).EndInit();
            ((ISupportInitialize)this.txtSupInvNo.Properties).EndInit();
            ((ISupportInitialize)this.cboCurrency.Properties).EndInit();
            ((ISupportInitialize)this.dtInvoiceDate.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)this.dtInvoiceDate.Properties).EndInit();
            ((ISupportInitialize)this.dtDueDate.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)this.dtDueDate.Properties).EndInit();
            ((ISupportInitialize)this.txtSupInvExl.Properties).EndInit();
            ((ISupportInitialize)this.txtSupInvVAT.Properties).EndInit();
            ((ISupportInitialize)this.txtInvoiceTotal.Properties).EndInit();
            this.ResumeLayout(false);
        }

        // ---- Internal row shapes for the raw SQL reads ----

        public class SupplierRow
        {
            /// <summary>
            /// Filled by ExecuteQuery matching the SupplierNumber and SupplierName columns by name;
            /// the lookup uses it as its value member.
            /// </summary>
            public string SupplierNumber { get; set; }
            public string SupplierName { get; set; }
        }

        /// <summary>
        /// Row shape for the GRV line query; IntPrice is nullable because the query casts it to
        /// float, and the save loop turns null into 0.
        /// </summary>
        public class GrvItem
        {
            public string PartNumber { get; set; }
            public double? IntPrice { get; set; }
        }
    }
}
