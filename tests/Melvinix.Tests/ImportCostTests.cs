// Import costs (frmImportCost with rptImportCost) and supplier invoice info (frmSupplierJSInvInfo),
// against the SQL Server stand-in. Both are opened as their callers (the GRV and supplier screens) would:
// public fields set, then shown.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MelvinixCore;
using MelvinixDataLib;
using melvinix;
using Xunit;

namespace Melvinix.Tests
{
    /// <summary>
    /// Agents Swift Clearing and Atlas Freight (non-stock) beside a stock supplier; GRV G100 of order PO100 with
    /// P1 (100), P2 (50) and Transport (30); GRV G200 whose agent invoice is already in payables; two saved
    /// import costs of G300; supplier ARMS01's invoice INV-7 on G401 and G402, paid by D1 and D2.
    /// </summary>
    public class ImportCostData : Database
    {
        /// <summary>
        /// The fixture rows cover every test in this class, so each test reads or writes under its
        /// own GRV, invoice or supplier.
        /// </summary>
        public ImportCostData()
        {
            // Only the two suppliers flagged as non-stock appear in the agent lookup, sorted by
            // name, so ARMS01 never shows there.
            Execute("INSERT INTO dbo.Supplier (SupplierNumber, SupplierName, NonStockSupplier) VALUES ('CLR01', 'Swift Clearing', 1), "
                + "('FRT01', 'Atlas Freight', 1), ('ARMS01', 'Arms Wholesale', 0)");
            Execute("INSERT INTO dbo.Inventory (PartNumber, StandardCost) VALUES ('P1', 150), ('P2', 80), ('Transport', 30)");
            Execute("INSERT INTO dbo.GRVHeader (GRVNumber, OrderNumber) VALUES ('G100', 'PO100'), ('G200', 'PO200')");
            // The repricing reads each GRV line's international price from the matching order
            // line, not the current StandardCost: P1 goes from IntPrice 100 to 242, not from 150.
            Execute("INSERT INTO dbo.GRVLine (GRVNumber, PartNumber) VALUES ('G100', 'P1'), ('G100', 'P2'), ('G100', 'Transport')");
            Execute("INSERT INTO dbo.OrderLine (OrderNumber, PartNumber, IntPrice) VALUES ('PO100', 'P1', 100), ('PO100', 'P2', 50), ('PO100', 'Transport', 30)");
            // This row matches the agent, GRV and invoice number that the G200 save uses, so that
            // save must find it and skip the payables insert.
            Execute("INSERT INTO dbo.AccountsPayable (SupplierNumber, GRVNumber, SupInvNo, SupInvTotal) VALUES ('CLR01', 'G200', 'CA-200', 575)");
            // This first G300 row has no date or amounts; viewing G300 must pick the fuller row
            // below, whose invoice is CA-300.
            Execute("INSERT INTO dbo.ImportCost (GRVNumber, SupplierNumber, SupplierName, SupInvNo) VALUES ('G300', 'FRT01', 'Atlas Freight', 'CA-OLD')");
            // The amounts repeat the Calculate worked example (10000 at 2, charges totalling 2000
            // or 20 %), so the view and print tests can check the same figures; {0} fills all
            // three date columns.
            Execute("INSERT INTO dbo.ImportCost (GRVNumber, TransDate, GRVAmount, ExchRate, SupplierNumber, SupplierName, IntTransportCost, ImportDuty, "
                + "TransportCost, OtherCost, ClearDestFees, AdvoloremTax, StorageCost, TotalCost, IntTransportCostPer, ImportDutyPer, TransportCostPer, "
                + "OtherCostPer, ClearDestFeesPer, AdvoloremTaxPer, StorageCostPer, TotalCostPer, SupInvNo, SuppCurrency, SupInvDate, InvDueDate, "
                + "SupInvExl, SupInvVAT, SupInvTotal) VALUES ('G300', {0}, 10000, 2, 'CLR01', 'Swift Clearing', 1000, 500, 200, 0, 300, 0, 0, 2000, "
                + "11.11, 5, 2, 0, 3, 0, 0, 20, 'CA-300', 'R', {0}, {0}, 1000, 150, 1150)", new DateTime(2026, 12, 1));
            // INV-7 spans G401 and G402, which the info screen lists together; INV-8 spans two
            // rows so that the date update must change both.
            Execute("INSERT INTO dbo.AccountsPayable (SupplierNumber, PONumber, GRVNumber, SupInvNo, SupInvDate, SupInvTotal, AmountPaid, Balance) "
                + "VALUES ('ARMS01', 'PO401', 'G401', 'INV-7', {0}, 1000, 600, 400), ('ARMS01', 'PO402', 'G402', 'INV-7', {0}, 500, 400, 100), "
                + "('ARMS01', 'PO403', 'G403', 'INV-8', {0}, 300, 0, 300), ('ARMS01', 'PO404', 'G404', 'INV-8', {0}, 200, 0, 200)",
                new DateTime(2026, 11, 1));
            // Each invoice has exactly one journal line, which lets the date update test expect a
            // count of one.
            Execute("INSERT INTO dbo.SupplierJournal (SupplierNumber, TransType, Reference, Amount, SupInvNo, TransDate) "
                + "VALUES ('ARMS01', 'Invoice', 'G401', -1500, 'INV-7', {0}), ('ARMS01', 'Invoice', 'G403', -500, 'INV-8', {0})", new DateTime(2026, 11, 1));
            Execute("INSERT INTO dbo.DisbursementHeader (DisbursementNo, SupplierNumber, DisbDate) VALUES ('D1', 'ARMS01', {0}), ('D2', 'ARMS01', {1})",
                new DateTime(2026, 11, 20), new DateTime(2026, 12, 5));
            // D2 also remits 50 on INV-9, which the INV-7 screen must leave out, so only 600 and
            // 400 are listed.
            Execute("INSERT INTO dbo.DisbursementLine (DisbursementNo, SupInvNo, RemitAmount) VALUES ('D1', 'INV-7', 600), ('D2', 'INV-7', 400), ('D2', 'INV-9', 50)");
        }

        /// <summary>
        /// Converts a scalar query result to double so the asserts can compare it with plain
        /// numbers.
        /// </summary>
        public double Number(string sql, params object[] args) => Convert.ToDouble(Scalar(sql, args));
    }

    /// <summary>
    /// As a class fixture the database lives across all tests here, so rows one test saves stay
    /// visible to the rest; only one test saves under each GRV.
    /// </summary>
    public class ImportCostTests : IClassFixture<ImportCostData>, IDisposable
    {
        readonly ImportCostData db;
        /// <summary>
        /// Every form a test opens is kept here, so Dispose can close it even after a failed
        /// assert.
        /// </summary>
        readonly List<Form> forms = new List<Form>();

        public ImportCostTests(ImportCostData db)
        {
            this.db = db;
            // The saved journal line records this name, which the save test checks as UserName =
            // 'ADMIN'.
            PubClass.PUserName = "ADMIN";
        }

        public void Dispose()
        {
            // Runs on the UI thread and skips forms that already disposed themselves, such as a
            // view that closed for lack of costs.
            Ui.Run(() => forms.Where(f => !f.IsDisposed).ToList().ForEach(f => f.Close()));
        }

        /// <summary>Opens the import costs of a GRV as the GRV screen does.</summary>
        frmImportCost Open(bool isNew, string grv, double grvTotal = 10000, double intTransport = 1000)
        {
            return Ui.Run(() =>
            {
                // The public fields are set before Show, so the form's Load sees them as the GRV
                // screen leaves them; the order number is built from the GRV, e.g. G100 gives
                // PO100.
                var f = new frmImportCost
                {
                    isNew = isNew, iGRVNumber = grv, iGRVTotal = grvTotal, iIntTransport = intTransport, iExchangeRate = 2,
                    iPONumber = "PO" + grv.Substring(1), iGRVDate = "2026-12-01"
                };
                forms.Add(f);
                // A modeless Show returns at once, so the test can keep driving the open form.
                f.Show();
                return f;
            });
        }

        /// <summary>
        /// Reads a designer field by name through reflection, public or not; a misspelt name makes
        /// GetField return null and the call throw.
        /// </summary>
        static T Get<T>(Form form, string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Sets the editor's text on the UI thread as if the user had typed it.
        /// </summary>
        static void Type(Form form, string editor, string text) => Ui.Run(() => Get<BaseEdit>(form, editor).Text = text);

        static string Shown(Form form, string editor) => Ui.Run(() => Get<BaseEdit>(form, editor).Text);

        /// <summary>
        /// Formats with the current culture's group separator, e.g. 10000 as 10,000.00, matching
        /// how the editors display amounts.
        /// </summary>
        static string N2(decimal v) => v.ToString("n2");

        /// <summary>Picks the agent and types the worked example's charges, then presses Calculate.</summary>
        static void Calculate(Form form)
        {
            // Choosing the agent by its number also fills the number box, as the first test
            // checks.
            Ui.Run(() => Get<LookUpEdit>(form, "lkSupplier").EditValue = "CLR01");
            Type(form, "txtImpDuty", "500");
            Type(form, "txtTransport", "200");
            Type(form, "txtCandD", "300");
            Ui.Click(form, "Calculate");
        }

        /// <summary>
        /// Presses Save, answers each message box with OK and returns the texts those boxes showed.
        /// </summary>
        static List<string> Save(Form form) => Ui.Answer(() => Ui.Click(form, "Save"), DialogResult.OK);

        [Fact]
        public void A_new_entry_lists_the_clearing_agents_and_picking_one_fills_its_number()
        {
            var form = Open(true, "G100");

            Assert.Equal("Import Costs - GRV G100", Ui.Run(() => form.Text));
            // The lookup's data source holds only the non-stock suppliers, in name order.
            Assert.Equal(new[] { "Atlas Freight", "Swift Clearing" }, Ui.Run(() => ((IEnumerable<frmImportCost.SupplierRow>)Get<LookUpEdit>(form, "lkSupplier")
                .Properties.DataSource).Select(s => s.SupplierName).ToArray()));
            Assert.Equal(N2(10000), Shown(form, "txtGRVAmount"));
            Assert.Equal(N2(1000), Shown(form, "txtIntTransport"));

            // Switching to the other agent replaces the number shown.
            Ui.Run(() => Get<LookUpEdit>(form, "lkSupplier").EditValue = "FRT01");
            Assert.Equal("FRT01", Shown(form, "txtSupplierNumber"));
        }

        [Fact]
        public void Calculate_gives_the_worked_example_of_the_code()
        {
            var form = Open(true, "G100");
            Calculate(form);

            // Duty 500, transport 200 and clearing 300 are shares of the 10000 GRV amount (5, 2
            // and 3 %), while 11.11 matches 1000 out of 9000, the amount less international
            // transport.
            Assert.Equal(new[] { "11.11", "5.00", "2.00", "0.00", "3.00", "0.00", "0.00" },
                new[] { "txtIntTransportPerc", "txtImpDutyPerc", "txtTransportPerc", "txtOtherPerc", "txtCandDPerc", "txtAdValoremPerc", "txtStoragePerc" }
                .Select(e => Shown(form, e)).ToArray());
            // 1000 + 500 + 200 + 300 = 2000, which is 20 % of 10000.
            Assert.Equal(N2(2000), Shown(form, "txtTotal"));
            Assert.Equal("20.00", Shown(form, "txtTotalPerc"));
            // The agent's invoice excluding VAT is 500 + 200 + 300 = 1000; international transport
            // is not part of it.
            Assert.Equal(N2(1000), Shown(form, "txtSupInvExl"));
        }

        [Fact]
        public void Save_names_the_first_missing_invoice_detail_in_order()
        {
            var form = Open(true, "G100");

            // Each press fixes one more detail, so the messages show the order of the checks:
            // agent, invoice number, currency, invoice date, due date, VAT, total.
            Assert.Equal(new[] { "Please enter the clearing agent (supplier)." }, Save(form));
            Ui.Run(() => Get<LookUpEdit>(form, "lkSupplier").EditValue = "CLR01");
            Assert.Equal(new[] { "Please enter the supplier invoice number." }, Save(form));
            Type(form, "txtSupInvNo", "CA-1");
            // The currency and both dates must be cleared to reach their checks, because the form
            // opens with them set.
            Ui.Run(() => Get<ComboBoxEdit>(form, "cboCurrency").EditValue = null);
            Assert.Equal(new[] { "Please enter the currency." }, Save(form));
            Ui.Run(() => { Get<ComboBoxEdit>(form, "cboCurrency").EditValue = "R"; Get<DateEdit>(form, "dtInvoiceDate").EditValue = null; });
            Assert.Equal(new[] { "Please enter the invoice date." }, Save(form));
            Ui.Run(() => { Get<DateEdit>(form, "dtInvoiceDate").EditValue = DateTime.Today; Get<DateEdit>(form, "dtDueDate").EditValue = null; });
            Assert.Equal(new[] { "Please enter the due date." }, Save(form));
            Ui.Run(() => Get<DateEdit>(form, "dtDueDate").EditValue = DateTime.Today);
            Assert.Equal(new[] { "Please enter the VAT." }, Save(form));
            Type(form, "txtSupInvVAT", "150");
            Assert.Equal(new[] { "Please enter the invoice total." }, Save(form));
            // None of the refused saves left a row behind.
            Assert.Equal(0, db.Number("SELECT COUNT(*) FROM dbo.ImportCost WHERE SupInvNo = 'CA-1'"));
        }

        [Fact]
        public void Save_records_the_costs_posts_the_agents_invoice_and_reprices_the_GRV_parts()
        {
            var form = Open(true, "G100");
            Calculate(form);
            // Storage is typed after Calculate, yet the saved total share is 21 (20 plus 100 of
            // 10000), so the shares are worked out again on save.
            Type(form, "txtStorage", "100");
            Type(form, "txtSupInvNo", "CA-100");
            Type(form, "txtSupInvVAT", "150");
            Type(form, "txtInvoiceTotal", "1150");

            Assert.Equal(new[] { "Import costs saved and inventory costs updated." }, Save(form));

            Assert.Equal(21, db.Number("SELECT TotalCostPer FROM dbo.ImportCost WHERE GRVNumber = 'G100' AND SupplierNumber = 'CLR01' AND SupInvNo = 'CA-100'"));
            // The agent's invoice enters payables with its full total 1150 as the balance, under
            // the order number passed in.
            Assert.Equal(1150, db.Number("SELECT Balance FROM dbo.AccountsPayable WHERE GRVNumber = 'G100' AND SupplierNumber = 'CLR01' AND PONumber = 'PO100'"));
            // The journal posts the invoice as a negative amount under the signed-in user.
            Assert.Equal(-1150, db.Number("SELECT Amount FROM dbo.SupplierJournal WHERE Reference = 'G100' AND SupplierNumber = 'CLR01' AND UserName = 'ADMIN'"));
            Assert.Equal(1, db.Number("SELECT COUNT(*) FROM dbo.GRVHeader WHERE GRVNumber = 'G100' AND ImportCostsDone = 1"));
            // (international price + 21 %) x exchange rate 2; Transport keeps its cost.
            Assert.Equal(new[] { 242.0, 121.0, 30.0 }, new[] { "P1", "P2", "Transport" }
                .Select(p => db.Number("SELECT StandardCost FROM dbo.Inventory WHERE PartNumber = {0}", p)).ToArray());
            // The history keeps the old cost from the fixture beside the new one.
            Assert.Equal(150, db.Number("SELECT OldStdCost FROM dbo.InventoryImpCostHistory WHERE GRVNumber = 'G100' AND PartNumber = 'P1' AND NewStdCost = 242"));
            // Transport keeps its cost and gets no history row, so G100 has two.
            Assert.Equal(2, db.Number("SELECT COUNT(*) FROM dbo.InventoryImpCostHistory WHERE GRVNumber = 'G100'"));
            // After a successful save the costs can no longer be saved again, only printed.
            Assert.Equal(new[] { false, true }, Ui.Run(() => new[] { Get<Control>(form, "btnSave").Visible, Get<Control>(form, "btnPrint").Visible }));
        }

        [Fact]
        public void Pressing_Save_again_after_a_failure_part_way_stores_the_costs_once()
        {
            // A GRV screen that passes no GRV date fails the payables step, after the row is stored.
            var form = Open(true, "G500");
            // The date is cleared after Show, so the form reads it only when saving.
            Ui.Run(() => form.iGRVDate = "");
            Calculate(form);
            Type(form, "txtSupInvNo", "CA-500");
            Type(form, "txtSupInvVAT", "150");
            Type(form, "txtInvoiceTotal", "1150");

            Assert.StartsWith("The import costs could not be saved.", Assert.Single(Save(form)));
            // The second press fails the same way, and the row stored by the first press is not
            // written again.
            Assert.StartsWith("The import costs could not be saved.", Assert.Single(Save(form)));
            Assert.Equal(1, db.Number("SELECT COUNT(*) FROM dbo.ImportCost WHERE GRVNumber = 'G500'"));
        }

        [Fact]
        public void An_agent_invoice_already_in_payables_is_not_added_again()
        {
            // A GRV amount of 5000 with no international transport; the same charges give an
            // excluding amount of 1000, so VAT 75 makes up the fixture's 575.
            var form = Open(true, "G200", 5000, 0);
            Calculate(form);
            Type(form, "txtSupInvNo", "CA-200");
            Type(form, "txtSupInvVAT", "75");
            Type(form, "txtInvoiceTotal", "575");

            Assert.Equal(new[] { "Import costs saved and inventory costs updated." }, Save(form));
            // Payables still holds only the fixture's row for G200.
            Assert.Equal(1, db.Number("SELECT COUNT(*) FROM dbo.AccountsPayable WHERE GRVNumber = 'G200'"));
            // The fixture has no journal line for G200, so exactly one was posted by this save.
            Assert.Equal(1, db.Number("SELECT COUNT(*) FROM dbo.SupplierJournal WHERE Reference = 'G200'"));
        }

        [Fact]
        public void Viewing_shows_the_newest_saved_costs_read_only()
        {
            // Opening with isNew false shows saved costs instead of starting a new entry.
            var form = Open(false, "G300");

            Assert.Equal("CA-300", Shown(form, "txtSupInvNo"));
            Assert.Equal("Swift Clearing", Shown(form, "txtSupplierName"));
            Assert.Equal(N2(500), Shown(form, "txtImpDuty"));
            Assert.True(Ui.Run(() => Get<TextEdit>(form, "txtImpDuty").Properties.ReadOnly));
            // In view mode the agent lookup and Save are hidden and only Print is offered.
            Assert.Equal(new[] { false, false, true }, Ui.Run(() => new[] { "lkSupplier", "btnSave", "btnPrint" }.Select(c => Get<Control>(form, c).Visible).ToArray()));
        }

        [Fact]
        public void Viewing_a_GRV_without_import_costs_says_so_and_closes()
        {
            frmImportCost form = null;
            // The message appears while the form opens, so the opening itself runs inside Answer,
            // which presses OK.
            var texts = Ui.Answer(() => form = Open(false, "G999"), DialogResult.OK);

            Assert.Equal(new[] { "No import costs were found for GRV G999." }, texts);
            // The form either disposed itself or stays hidden; neither counts as open.
            Assert.False(Ui.Run(() => !form.IsDisposed && form.Visible));
        }

        [Fact]
        public void Print_previews_the_report_with_the_trading_name_cost_lines_and_totals()
        {
            var form = Open(false, "G300");

            // The preview is closed with Cancel, and its text is the only one returned.
            string preview = Assert.Single(Ui.Answer(() => Ui.Click(form, "Print"), DialogResult.Cancel));

            Assert.Contains("Melvinix Demo Company", preview);
            Assert.Contains("Import Costs - GRV G300", preview);
            Assert.Contains("Clearing agent: Swift Clearing (CLR01)", preview);
            // Amounts and shares come from the saved G300 row, laid out with the report's spacing.
            Assert.Contains("International transport    " + N2(1000) + "    11.11%", preview);
            Assert.Contains("Clearing and destination    " + N2(300) + "    3.00%", preview);
            Assert.Contains("Total import costs    " + N2(2000) + "    20.00%", preview);
            Assert.Contains("Invoice total: " + N2(1150), preview);
        }

        frmSupplierJSInvInfo OpenInvoice(string invoiceNumber = "INV-7")
        {
            return Ui.Run(() =>
            {
                // The supplier screen passes the supplier, the invoice number and its date before
                // showing the form.
                var f = new frmSupplierJSInvInfo { SuppNumber = "ARMS01", InvNo = invoiceNumber, SupInvDate = new DateTime(2026, 11, 1) };
                forms.Add(f);
                f.Show();
                return f;
            });
        }

        [Fact]
        public void Invoice_info_lists_its_payables_rows_payments_and_date()
        {
            var form = OpenInvoice();
            var invoice = Get<GridView>(form, "gvInvoice");
            var payments = Get<GridView>(form, "gvDisbursements");

            // Only INV-7's payables rows are listed, G401 before G402.
            Assert.Equal(new[] { "G401", "G402" }, Ui.Run(() => Enumerable.Range(0, invoice.DataRowCount).Select(h => ((AccountsPayable)invoice.GetRow(h)).GRVNumber).ToArray()));
            // Only the remittances on INV-7 are listed, so D2 shows 400 and its INV-9 line is
            // absent.
            Assert.Equal(new[] { "D1 600.00", "D2 400.00" }, Ui.Run(() => Enumerable.Range(0, payments.DataRowCount)
                .Select(h => (frmSupplierJSInvInfo.DisbursementRow)payments.GetRow(h)).Select(r => r.DisbursementNo + " " + r.RemitAmount.Value.ToString("0.00")).ToArray()));
            Assert.Equal(new DateTime(2026, 11, 1), Ui.Run(() => Get<DateEdit>(form, "dtInvDate").DateTime));
        }

        [Fact]
        public void Clicking_a_GRV_PO_or_disbursement_number_opens_its_window()
        {
            var form = OpenInvoice();
            var invoice = Get<GridView>(form, "gvInvoice");

            // Row 1 is G402, so the GRV window must open on that GRV and not the first one.
            Ui.ClickCell(invoice, 1, Get<GridColumn>(form, "colGRVNumber"));
            var grv = Ui.Find<frmGRVN>();
            forms.Add(grv);
            Assert.Equal("G402", grv.GRVNum);

            Ui.ClickCell(invoice, 1, Get<GridColumn>(form, "colPONumber"));
            var po = Ui.Find<frmPurchaseOrders>();
            forms.Add(po);
            Assert.Equal("PO402", po.PONumber);

            string disbursement = null;
            // The disbursement window opens modally, so Handle reads its number while it is
            // showing and then cancels it.
            Ui.Handle(() => Ui.ClickCell(Get<GridView>(form, "gvDisbursements"), 0, Get<GridColumn>(form, "colDisbursementNo")),
                f => { disbursement = ((frmCashDisbPays)f).DisbNo; Ui.Press(f, DialogResult.Cancel); });
            Assert.Equal("D1", disbursement);
        }

        [Fact]
        public void Update_invoice_date_asks_then_dates_the_payables_rows_and_journal_line()
        {
            // INV-8 has two payables rows and one journal line, none yet on the new date.
            var form = OpenInvoice("INV-8");
            var date = new DateTime(2026, 11, 5);
            Ui.Run(() => Get<DateEdit>(form, "dtInvDate").DateTime = date);

            Assert.Equal(new[] { "Continue to update the supplier invoice date?" },
                Ui.Answer(() => Ui.Click(form, "Update invoice date"), DialogResult.Yes));
            // Both payables rows of the invoice take the new date.
            Assert.Equal(2, db.Number("SELECT COUNT(*) FROM dbo.AccountsPayable WHERE SupInvNo = 'INV-8' AND SupInvDate = {0}", date));
            // The journal line's transaction date moves to the new invoice date as well.
            Assert.Equal(1, db.Number("SELECT COUNT(*) FROM dbo.SupplierJournal WHERE SupInvNo = 'INV-8' AND TransDate = {0}", date));
        }
    }
}
