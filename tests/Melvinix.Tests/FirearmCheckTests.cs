// The firearm check (FrmInventoryFaCheck, opened as Configuration > System Integrity > "Firearm"
// opens it) and its dialogs frmSerialHistory, FrmChangeItemCode and frmFAChangeLocation. Each test adds its
// own item with three serials: 1 in stock, 2 on an open invoice, 3 sold on a closed invoice and dispatched in
// the firearm register but not yet in the serial record.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using melvinix;
using Xunit;

namespace Melvinix.Tests
{
    /// <summary>
    /// Every test seeds its own item under its own prefix and works through the open windows on the
    /// UI thread, so the shared Database fixture's rows from other tests do not interfere.
    /// </summary>
    public class FirearmCheckTests : IClassFixture<Database>
    {
        readonly Database db;

        public FirearmCheckTests(Database db)
        {
            this.db = db;
            // PUserName is static; the audit, verification and adjustment rows are checked against
            // this user.
            PubClass.PUserName = "TESTER";
        }

        /// <summary>
        /// The dispatch time seeded on serial 3; marking it dispatched is expected to copy this
        /// exact value.
        /// </summary>
        static readonly DateTime Dispatched = new DateTime(2026, 12, 1, 10, 30, 0);

        /// <summary>Adds item p (3 on hand) with serials p1, p2 (invoice pO, open) and p3 (invoice pC, closed, dispatched).</summary>
        void Seed(string p)
        {
            // On hand is 3 in both stock tables, one more than the two serials counted as in
            // stock, so the check offers its correction.
            db.Execute("INSERT INTO Inventory (PartNumber, Description, OnHandQty, SellingPrice) VALUES ({0}, 'Pistol 9mm', 3, 12500)", p);
            db.Execute("INSERT INTO InventoryWarehouse (PartNumber, Warehouse, OnHandQty) VALUES ({0}, 'MAIN', 3)", p);
            // Invoice pC has a ClosedDate and pO does not, which is what separates the closed
            // invoice from the open one.
            db.Execute("INSERT INTO InvoiceHeader (InvoiceNumber, [User], ClosedDate) VALUES ({0}, 'ADMIN', {1})", p + "C", new DateTime(2026, 11, 30, 16, 0, 0));
            db.Execute("INSERT INTO InvoiceHeader (InvoiceNumber, [User]) VALUES ({0}, 'ADMIN')", p + "O");
            // Serial 1 came in on a GRV and was never invoiced, so it is in stock.
            Serial(p, 1, "GRV", "GRV1", null);
            Serial(p, 2, "INVOICE", p + "O", null);
            Serial(p, 3, "INVOICE", p + "C", Dispatched);
        }

        void Serial(string p, int n, string type, string document, DateTime? dispatched)
        {
            // Serial is prefix plus number, e.g. "LD" and 1 give "LD1", with register number
            // "RLD1".
            string serial = p + n;
            // InvoiceNo is set only for invoice serials, and Dispatched is true exactly when a
            // dispatch date is given.
            db.Execute("INSERT INTO FAALL (RegNo, SerialNumber, Location, InvoiceNo, Dispatched, DispatchDate) VALUES ({0}, {1}, 'SAFE 1', {2}, {3}, {4})",
                "R" + serial, serial, type == "INVOICE" ? document : null, dispatched.HasValue, dispatched);
            // RegId reads back the FARegID that the FAALL insert produced, so that insert has to
            // come first.
            db.Execute("INSERT INTO RETFirearms (FARegID, Location) VALUES ({0}, 'SAFE 1')", RegId(serial));
            // The serial record carries both register keys, linking it to its FAALL and
            // RETFirearms rows.
            db.Execute("INSERT INTO InventorySerialNumber (PartNumber, SerialNumber, Warehouse, ObjectType, ObjectNumber, RegNo, FARegID) VALUES ({0}, {1}, 'MAIN', {2}, {3}, {4}, {5})",
                p, serial, type, document, "R" + serial, RegId(serial));
            if (type == "INVOICE")
            {
                // Invoiced serials also get InvoiceSerials and InvoiceLine rows, which an
                // item-code change has to move.
                db.Execute("INSERT INTO InvoiceSerials (InvoiceNumber, PartNumber, Warehouse, SerialNumber) VALUES ({0}, {1}, 'MAIN', {2})", document, p, serial);
                db.Execute("INSERT INTO InvoiceLine (InvoiceNumber, PartNumber, SerialNumber) VALUES ({0}, {1}, {2})", document, p, serial);
            }
        }

        int RegId(string serial)
        {
            return Convert.ToInt32(db.Scalar("SELECT FARegID FROM FAALL WHERE SerialNumber = {0}", serial));
        }

        double Qty(string table, string p)
        {
            // The table name is joined into the SQL; only fixed table names are passed.
            return Convert.ToDouble(db.Scalar("SELECT OnHandQty FROM " + table + " WHERE PartNumber = {0}", p));
        }

        /// <summary>Opens the check as System Integrity's "Firearm" finding does.</summary>
        static FrmInventoryFaCheck Open(string p)
        {
            // Calls the private static OpenIntegrityRecord as the "Firearm" finding does; it must
            // return true and show no message box, after which the opened check window is looked
            // up.
            MethodInfo open = typeof(ctrlAccConfiguration).GetMethod("OpenIntegrityRecord", BindingFlags.NonPublic | BindingFlags.Static);
            Assert.Empty(Ui.Answer(() => Assert.True((bool)open.Invoke(null, new object[] { "Firearm", p }))));
            return Ui.Find<FrmInventoryFaCheck>();
        }

        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Focuses row n (1-3) of the serial grid.</summary>
        static void Select(FrmInventoryFaCheck f, int n)
        {
            // Row handles count from zero, so rows 1-3 map to handles 0-2, in the order the
            // serials were seeded.
            Ui.Run(() => Field<GridView>(f, "gvSerials").FocusedRowHandle = n - 1);
        }

        static bool Enabled(FrmInventoryFaCheck f, string button)
        {
            return Ui.Run(() => Field<SimpleButton>(f, button).Enabled);
        }

        /// <summary>Runs a click that opens further message boxes after the dialog handler has returned.</summary>
        static void Later(Form d, Action act)
        {
            // BeginInvoke queues the click on the dialog's message loop, so it runs only after the
            // current handler returns and Ui.Handle can answer the boxes it opens with its next
            // handlers.
            d.BeginInvoke((MethodInvoker)(() => act()));
        }

        /// <summary>The one label settings row: a 3-byte logo, label 1 of 50 x 25.</summary>
        void LabelSettings()
        {
            // Delete then insert keeps exactly one settings row; only the logo's length shows up,
            // as "logo 3 bytes" on the printed label.
            db.Execute("DELETE FROM LabelSettings");
            db.Execute("INSERT INTO LabelSettings (LogoLabels, Label1Width, Label1Height) VALUES ({0}, 50, 25)", new byte[] { 1, 2, 3 });
        }

        static void Close(Form f)
        {
            Ui.Run(() => f.Close());
        }

        // The jobs, one each.

        [Fact]
        public void Load_ListsSerialsAndQuantities_AndOffersTheCorrection()
        {
            Seed("LD");
            var f = Open("LD");
            Ui.Run(() =>
            {
                // The title joins the item code and description.
                Assert.Equal("Inventory Firearm Check - LD Pistol 9mm", f.Text);
                var list = Field<BindingSource>(f, "bsSerials").List.Cast<FrmInventoryFaCheck.FaCheckRow>().ToList();
                Assert.Equal(new[] { "LD1", "LD2", "LD3" }, list.Select(r => r.SerialNumber));
                // Serials 1 and 2 count as on hand and the dispatched serial 3 does not, so
                // expected is 2 against the current 3 and the correction button shows.
                Assert.Equal(new bool?[] { true, true, false }, list.Select(r => r.OnHand));
                Assert.Equal("LDO", list[1].INVOICENO);
                Assert.Equal("2", Field<TextEdit>(f, "txtExpectedQty").Text);
                Assert.Equal("3", Field<TextEdit>(f, "txtCurrentOH").Text);
                Assert.True(Field<SimpleButton>(f, "btnUpdateOHQty").Visible);
            });
            Close(f);
        }

        [Fact]
        public void SetOnHandToExpected_AsksAReason_AndBooksTheAdjustment()
        {
            Seed("OH");
            var f = Open("OH");
            // The handlers answer the dialogs in order: Yes to the confirmation, the second reason
            // then OK on the reason prompt, OK on the result; texts come back in the same order.
            var texts = Ui.Handle(() => Ui.Click(f, "Set on hand to expected"),
                d => Ui.Press(d, DialogResult.Yes),
                d => { ((MelvinixCore.frmReasonPrompt)d).cmbReasons.SelectedIndex = 1; Ui.Press(d, DialogResult.OK); },
                d => Ui.Press(d, DialogResult.OK));
            // The confirmation names the old and new quantity and lists the serials in stock.
            Assert.Contains("from 3 to 2, the serial numbers in stock:\r\n\r\nOH1, OH2", texts[0]);
            Assert.Equal("Inventory quantity updated.", texts[2]);
            // Both the warehouse and the item quantity drop from 3 to 2.
            Assert.Equal(2, Qty("InventoryWarehouse", "OH"));
            Assert.Equal(2, Qty("Inventory", "OH"));
            Assert.Equal("Serials in stock: Stocktake or adjustment changed on-hand without a serial", db.Scalar("SELECT Note FROM StockAdjustment WHERE PartNumber = 'OH' AND OldQty = 3 AND NewQty = 2"));
            Assert.Equal("3", db.Scalar("SELECT OldValue FROM AuditTrail WHERE KeyValue = 'OH' AND NewValue = '2' AND UserName = 'TESTER'"));
            // With on hand now equal to expected, the correction button is hidden.
            Assert.False(Ui.Run(() => Field<SimpleButton>(f, "btnUpdateOHQty").Visible));
            Close(f);
        }

        [Fact]
        public void MarkDispatched_StampsTheRegisterDispatch()
        {
            Seed("MD");
            var f = Open("MD");
            // Row 3 is the serial sold on the closed invoice and dispatched in the register.
            Select(f, 3);
            Ui.Answer(() => Ui.Click(f, "Mark dispatched"), DialogResult.Yes);
            Assert.Equal("DISPATCHED", db.Scalar("SELECT ObjectType FROM InventorySerialNumber WHERE SerialNumber = 'MD3'"));
            // The serial record takes the register's dispatch time, with Dispatched set and
            // ObjectNumber "DISP".
            Assert.Equal(Dispatched, db.Scalar("SELECT DispatchDate FROM InventorySerialNumber WHERE SerialNumber = 'MD3' AND Dispatched = 1 AND ObjectNumber = 'DISP'"));
            Assert.False(Enabled(f, "btnChangeDispatched"));
            Close(f);
        }

        [Fact]
        public void RegisterNumbers_OpensTheRegisterWindowWithTheRowsNumbers()
        {
            Seed("RN");
            var f = Open("RN");
            Select(f, 2);
            MelvinixFAC.frmChangeRegisterNumbers shown = null;
            // The register window is captured and closed straight away so its fields can be read
            // afterwards.
            Ui.Handle(() => Ui.Click(f, "Register numbers"), d => { shown = (MelvinixFAC.frmChangeRegisterNumbers)d; d.Close(); });
            // Both register numbers and both register IDs are the row's own, since each seeded
            // serial has exactly one register record.
            Assert.Equal(new object[] { "RRN2", "RRN2", RegId("RN2"), RegId("RN2"), "RN2", "RN" },
                new object[] { shown.RegNum1, shown.RegNum2, shown.FaRegId1, shown.FaRegId2, shown.SerNumber, shown.ItemCode });
            Close(f);
        }

        [Fact]
        public void ChangeLocation_MovesBothRegisterRecords_AndLogsTheMove()
        {
            Seed("CL");
            // SHOWROOM is the target location for the move.
            db.Execute("INSERT INTO FALocations (Location) VALUES ('SHOWROOM')");
            var f = Open("CL");
            Select(f, 1);
            var texts = Ui.Handle(() => Ui.Click(f, "Change location"),
                d =>
                {
                    Assert.Equal("SAFE 1", Ui.All<TextEdit>(d).First(t => t.Name == "txtCurrentLocation").Text);
                    // A click with no location chosen comes first; the move is then made with
                    // SHOWROOM selected.
                    Ui.All<LookUpEdit>(d).First().EditValue = null;
                    Ui.Click(d, "Change Location");
                    Ui.All<LookUpEdit>(d).First().EditValue = "SHOWROOM";
                    // Queued with Later so the confirmation and result boxes it raises are
                    // answered by the next two handlers.
                    Later(d, () => Ui.Click(d, "Change Location"));
                },
                d => Ui.Press(d, DialogResult.Yes),
                d => Ui.Press(d, DialogResult.OK));
            Assert.Equal("Location changed.", texts[2]);
            // The check window is enabled again once the dialog has closed.
            Assert.True(Ui.Run(() => f.Enabled));
            int id = RegId("CL1");
            Assert.Equal("SHOWROOM", db.Scalar("SELECT Location FROM FAALL WHERE FARegID = {0}", id));
            Assert.Equal("SHOWROOM", db.Scalar("SELECT Location FROM RETFirearms WHERE FARegID = {0}", id));
            // Both register tables hold the new location, and the serial transaction records where
            // it came from.
            Assert.Equal("FROM SAFE 1", db.Scalar("SELECT TransactionNumber FROM SerialTransactions WHERE SerialNumber = 'CL1' AND TransactionType = 'CHANGE LOCATION' AND Warehouse = 'MAIN'"));
            Close(f);
        }

        [Fact]
        public void Verify_RecordsTheVerification()
        {
            Seed("VF");
            var f = Open("VF");
            Select(f, 1);
            // The only message shown is the confirmation.
            Assert.Equal(new[] { "Firearm verified." }, Ui.Answer(() => Ui.Click(f, "Verify")));
            // The period is the current year and month in yyyy-MM form, as the verification stores
            // it.
            string period = DateTime.Now.ToString("yyyy-MM");
            Assert.Equal("FAIntVerify", db.Scalar("SELECT Source FROM FAVerifyHistory WHERE SerialNumber = 'VF1' AND Period = {0} AND UserName = 'TESTER'", period));
            Assert.Equal("TESTER", db.Scalar("SELECT VerifiedBy FROM FAALL WHERE SerialNumber = 'VF1'"));
            Assert.Equal(period, db.Scalar("SELECT TransactionNumber FROM SerialTransactions WHERE SerialNumber = 'VF1' AND TransactionType = 'VERIFIED'"));
            // Once the serial is verified for the period, the verify button is disabled.
            Assert.False(Enabled(f, "btnVerifyFA"));
            Close(f);
        }

        [Fact]
        public void Delete_RemovesTheSerialRecord()
        {
            Seed("DL");
            var f = Open("DL");
            Select(f, 3);
            // Yes answers the delete confirmation; Skip(1) drops it, and no message may follow.
            Assert.Empty(Ui.Answer(() => Ui.Click(f, "Delete serial record"), DialogResult.Yes).Skip(1));
            Assert.Null(db.Scalar("SELECT ISID FROM InventorySerialNumber WHERE SerialNumber = 'DL3'"));
            // the last row is focused now, and the grid still reloads
            Assert.Equal(1, Ui.Run(() => Field<GridView>(f, "gvSerials").FocusedRowHandle));
            // Refresh has to run after the deletion without raising a message or an exception.
            Ui.Click(f, "Refresh");
            Close(f);
        }

        [Fact]
        public void PrintLabel_SendsTheLabelToThePrinter()
        {
            Seed("PL");
            LabelSettings();
            var f = Open("PL");
            Select(f, 1);
            // A fresh output folder, so Single finds only this label's file.
            LabelPrinter.Printer.OutputFolder = Path.Combine(Path.GetTempPath(), "fa-labels-" + Guid.NewGuid().ToString("N"));
            // With the price box checked the label gets a price line.
            Ui.Run(() => Field<CheckEdit>(f, "chkPrice").Checked = true);
            Assert.Empty(Ui.Answer(() => Ui.Click(f, "Print label")));
            string label = File.ReadAllText(Directory.GetFiles(LabelPrinter.Printer.OutputFolder).Single());
            // Carriage returns are removed so the comparison does not depend on line endings; the
            // selling price 12500 prints as 12,500.00.
            Assert.Equal("LABEL 50x25, logo 3 bytes\nPL Pistol 9mm\nSerial: PL1\nReg no: RPL1\nPrice: 12,500.00\n", label.Replace("\r", ""));
            Close(f);
        }

        [Fact]
        public void Refresh_ReadsTheLiveOnHand()
        {
            Seed("RF");
            var f = Open("RF");
            // Only Inventory changes, behind the open window; Refresh must show this new value of
            // 2.
            db.Execute("UPDATE Inventory SET OnHandQty = 2 WHERE PartNumber = 'RF'");
            Assert.Empty(Ui.Answer(() => Ui.Click(f, "Refresh")));
            Assert.Equal("2", Ui.Run(() => Field<TextEdit>(f, "txtCurrentOH").Text));
            // On hand now equals the expected 2, so the correction button hides.
            Assert.False(Ui.Run(() => Field<SimpleButton>(f, "btnUpdateOHQty").Visible));
            Close(f);
        }

        [Fact]
        public void CellClicks_OpenTheInvoiceAndTheRegister()
        {
            Seed("CC");
            var f = Open("CC");
            var view = Field<GridView>(f, "gvSerials");
            // ClickCell takes a row handle, so 1 is the second serial, CC2 on open invoice CCO,
            // and 2 below is CC3.
            Ui.ClickCell(view, 1, Field<DevExpress.XtraGrid.Columns.GridColumn>(f, "colObjectnumber"));
            var invoice = Ui.Find<MelvinixCore.frmRecordView>();
            Assert.Equal(new[] { "Invoice", "CCO" }, new[] { invoice.Kind, invoice.Key });
            Close(invoice);
            MelvinixFAC.frmFirearmRegisterN register = null;
            Ui.Handle(() => Ui.ClickCell(view, 2, Field<DevExpress.XtraGrid.Columns.GridColumn>(f, "colREGFAREGID")),
                d => { register = (MelvinixFAC.frmFirearmRegisterN)d; d.Close(); });
            Assert.Equal(RegId("CC3"), register.FARegID);
            // The register is opened for viewing only.
            Assert.True(register.ViewRegisterOnly);
            Close(f);
        }

        [Fact]
        public void SerialHistory_AddsTheMissingRows_ThenListsThem()
        {
            Seed("SH");
            // Two dispatch records three hours apart for SH3; the expected history holds a single
            // DISP entry.
            db.Execute("INSERT INTO FirearmDispatch (SerialNumber, DispatchedBy, DispatchDate) VALUES ('SH3', 'ADMIN', {0})", Dispatched);
            db.Execute("INSERT INTO FirearmDispatch (SerialNumber, DispatchedBy, DispatchDate) VALUES ('SH3', 'ADMIN', {0})", Dispatched.AddHours(3));
            db.Execute("INSERT INTO JobCard (JobNumber, Warehouse, CreateUser, [DateTime]) VALUES ('SHJ', 'MAIN', 'TECH', {0})", Dispatched.AddDays(1));
            db.Execute("INSERT INTO [Job Card Products] (JobNumber, SerialNumber) VALUES ('SHJ', 'SH3')");
            // The stock-take period is padded with spaces; the listed entry shows it trimmed.
            db.Execute("INSERT INTO StockTake (PartNumber, Warehouse, StockTakePeriod, SerialNumber, STDate) VALUES ('SH', 'MAIN', ' 2026-11 ', 'SH3', {0})", Dispatched.AddDays(-10));
            db.Execute("INSERT INTO CreditNoteHeader (CreditNoteNumber, [User], CreditNoteDate) VALUES ('SHCN', 'ADMIN', {0})", Dispatched.AddDays(2));
            db.Execute("INSERT INTO CreditNoteSerials (CreditNoteNumber, PartNumber, Warehouse, SerialNumber) VALUES ('SHCN', 'SH', 'MAIN', 'SH3')");
            var f = Open("SH");
            frmSerialHistory history = null;
            string[] listed = null;
            // Clicking the serial-number cell of handle 2 (SH3) opens its history.
            Ui.Handle(() => Ui.ClickCell(Field<GridView>(f, "gvSerials"), 2, Field<DevExpress.XtraGrid.Columns.GridColumn>(f, "colSerialNumber")),
                d =>
                {
                    history = (frmSerialHistory)d;
                    // Refresh adds the rows missing from the serial record and reloads the list
                    // read below.
                    Ui.Click(d, "Refresh");
                    listed = Field<BindingSource>(d, "bsHistory").List.Cast<MelvinixDataLib.SerialTransaction>().Select(t => t.TransactionType + " " + t.TransactionNumber).ToArray();
                    // Handle 1 of the history is the INVOICE SHC entry; clicking its number opens
                    // that invoice.
                    Ui.ClickCell(Field<GridView>(d, "gvHistory"), 1, Field<DevExpress.XtraGrid.Columns.GridColumn>(d, "colTransactionNumber"));
                    d.Close();
                });
            Assert.Equal("Serial History - SH3", history.Text);
            // The entries follow the time order of the seeded records: stock take, closed invoice,
            // dispatch, job card, credit note.
            Assert.Equal(new[] { "STOCKTAKE 2026-11", "INVOICE SHC", "DISP DISP", "JOBCARD SHJ", "CREDIT SHCN" }, listed);
            var invoice = Ui.Find<MelvinixCore.frmRecordView>();
            Assert.Equal("SHC", invoice.Key);
            Close(invoice);
            Close(f);
        }

        [Fact]
        public void ChangeItemCode_InStock_MovesTheSerialAndOneUnit()
        {
            Seed("CI");
            // CJ is the target code and must exist.
            Seed("CJ");
            var f = Open("CI");
            Select(f, 1);
            var texts = ChangeItemCode(f, "CJ");
            Assert.Equal(new[] { "Change Itemcode", "Continue to change Itemcode?", "Itemcode changed." }, texts);
            Assert.Equal("CJ", db.Scalar("SELECT PartNumber FROM InventorySerialNumber WHERE SerialNumber = 'CI1'"));
            // Moving the in-stock CI1 takes CI from 3 to 2 and CJ from 3 to 4 in both stock
            // tables.
            Assert.Equal(new[] { 2.0, 2.0, 4.0, 4.0 }, new[] { Qty("InventoryWarehouse", "CI"), Qty("Inventory", "CI"), Qty("InventoryWarehouse", "CJ"), Qty("Inventory", "CJ") });
            Assert.Equal("FROM CI", db.Scalar("SELECT TransactionNumber FROM SerialTransactions WHERE SerialNumber = 'CI1' AND TransactionType = 'CHANGE ITEMCODE' AND PartNumber = 'CJ'"));
            // CI1 no longer belongs to CI, so it leaves the grid.
            Assert.Equal(new[] { "CI2", "CI3" }, Ui.Run(() => Field<BindingSource>(f, "bsSerials").List.Cast<FrmInventoryFaCheck.FaCheckRow>().Select(r => r.SerialNumber).ToArray()));
            Close(f);
        }

        [Fact]
        public void ChangeItemCode_OnAnOpenInvoice_MovesTheInvoiceLine()
        {
            Seed("OI");
            Seed("OJ");
            // Removes OI3's serial record, leaving OI with OI1 and OI2.
            db.Execute("DELETE FROM InventorySerialNumber WHERE SerialNumber = 'OI3'");
            var f = Open("OI");
            Select(f, 2);
            // Row 2 is OI2 on the open invoice OIO.
            Assert.Equal("Itemcode changed.", ChangeItemCode(f, "OJ").Last());
            Assert.Equal("OJ", db.Scalar("SELECT PartNumber FROM InvoiceSerials WHERE SerialNumber = 'OI2'"));
            Assert.Equal("OJ", db.Scalar("SELECT PartNumber FROM InvoiceLine WHERE SerialNumber = 'OI2'"));
            // After the move, Inventory for OI rises from 3 to 4 and OJ stays at 3.
            Assert.Equal(new[] { 4.0, 3.0 }, new[] { Qty("Inventory", "OI"), Qty("Inventory", "OJ") });
            Close(f);
        }

        // Rules, branches and error paths.

        [Fact]
        public void SelectRow_EnablesTheButtonsEachRowAllows()
        {
            Seed("SR");
            // SR2 counts as verified in the current period, so the verify button stays off on row
            // 2.
            db.Execute("INSERT INTO FAVerifyHistory (SerialNumber, Period) VALUES ('SR2', {0})", DateTime.Now.ToString("yyyy-MM"));
            var f = Open("SR");
            string[] buttons = { "btnChangeItemCode", "btnChangeDispatched", "btnVerifyFA", "btnDelete", "btnUpdateLocation" };
            // in stock: item code, verify; open invoice (verified this month): item code; dispatched: dispatch, verify
            var expected = new[] { new[] { true, false, true, true, true }, new[] { true, false, false, true, true }, new[] { false, true, true, true, true } };
            for (int n = 1; n <= 3; n++)
            {
                Select(f, n);
                // Each row is focused in turn and the five buttons compared with that row's
                // expected states.
                Assert.Equal(expected[n - 1], buttons.Select(b => Enabled(f, b)).ToArray());
            }
            Close(f);
        }

        [Fact]
        public void SetOnHandToExpected_WithoutAReason_ChangesNothing()
        {
            Seed("NR");
            var f = Open("NR");
            // Yes to the confirmation, Cancel on the reason prompt, then OK on the resulting
            // message.
            var texts = Ui.Answer(() => Ui.Click(f, "Set on hand to expected"), DialogResult.Yes, DialogResult.Cancel, DialogResult.OK);
            Assert.Equal("A reason is needed. The on-hand quantity was not changed.", texts[2]);
            Assert.Equal(3, Qty("Inventory", "NR"));
            // No reason means no adjustment row is written.
            Assert.Null(db.Scalar("SELECT ID FROM StockAdjustment WHERE PartNumber = 'NR'"));
            Close(f);
        }

        [Fact]
        public void No_AtAConfirmation_WritesNothing()
        {
            Seed("NO");
            var f = Open("NO");
            Select(f, 3);
            // Answering No ends each action after its confirmation, with no further message.
            Assert.Equal(new[] { "Continue to update the status to DISPATCHED?" }, Ui.Answer(() => Ui.Click(f, "Mark dispatched"), DialogResult.No));
            Assert.Equal(new[] { "Delete the serial record NO3?" }, Ui.Answer(() => Ui.Click(f, "Delete serial record"), DialogResult.No));
            // The serial record is still on its invoice, so neither the dispatch nor the delete
            // went through.
            Assert.Equal("INVOICE", db.Scalar("SELECT ObjectType FROM InventorySerialNumber WHERE SerialNumber = 'NO3'"));
            Close(f);
        }

        [Fact]
        public void PrintLabel_OfTheUsedFirearmsCode_UsesTheUsedLayout()
        {
            Seed("UF");
            LabelSettings();
            // The used-firearms code is stored with spaces and in lower case, yet the UF item is
            // still matched to the used layout.
            db.Execute("UPDATE Parameters SET UsedFirearmsItemcode = ' uf '");
            var f = Open("UF");
            Select(f, 1);
            LabelPrinter.Printer.OutputFolder = Path.Combine(Path.GetTempPath(), "fa-labels-" + Guid.NewGuid().ToString("N"));
            Assert.Empty(Ui.Answer(() => Ui.Click(f, "Print label")));
            // The label's second line starts "USED FIREARM".
            Assert.StartsWith("USED FIREARM", File.ReadAllLines(Directory.GetFiles(LabelPrinter.Printer.OutputFolder).Single())[1]);
            // Parameters is shared by all tests, so the code is cleared again.
            db.Execute("UPDATE Parameters SET UsedFirearmsItemcode = NULL");
            Close(f);
        }

        [Fact]
        public void ChangeItemCode_ToACodeThatDoesNotExist_IsRefused()
        {
            Seed("NX");
            var f = Open("NX");
            Select(f, 1);
            // Cancel closes the change dialog left open after the refusal.
            var texts = ChangeItemCode(f, "NOSUCHCODE", DialogResult.Cancel);
            Assert.Equal("Itemcode does not exist! Please select another Itemcode.", texts[2]);
            Assert.Equal("NX", db.Scalar("SELECT PartNumber FROM InventorySerialNumber WHERE SerialNumber = 'NX1'"));
            // Neither the serial nor the quantity changed.
            Assert.Equal(3, Qty("Inventory", "NX"));
            Close(f);
        }

        /// <summary>Types the new code in Change item code, presses its button and Yes; then presses OK, then closeWith.</summary>
        static System.Collections.Generic.List<string> ChangeItemCode(FrmInventoryFaCheck f, string code, DialogResult closeWith = DialogResult.OK)
        {
            // Held so the queued action can test whether the dialog is still open after its click.
            Form dialog = null;
            var texts = Ui.Handle(() => Ui.Click(f, "Change item code"),
                d =>
                {
                    dialog = d;
                    // The new code is typed before the click is queued.
                    Ui.All<TextEdit>(d).First(t => t.Name == "txtNewItemCode").Text = code;
                    Later(d, () =>
                    {
                        Ui.Click(d, "Change Itemcode");
                        // If the dialog is still visible after the click, it is closed with
                        // closeWith.
                        if (dialog.Visible)
                        {
                            Ui.Press(dialog, closeWith);
                        }
                    });
                },
                d => Ui.Press(d, DialogResult.Yes),
                d => Ui.Press(d, DialogResult.OK));
            // the check window is usable again once the dialog has closed
            Assert.True(Ui.Run(() => f.Enabled));
            // In order: the dialog's title, the confirmation, then the result or refusal message.
            return texts;
        }
    }
}
