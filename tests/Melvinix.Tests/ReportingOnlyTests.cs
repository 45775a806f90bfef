// Reporting-only mode. The test's own database activates the "ReportingOnly" module row; the seeded
// administrator logs in and ReportingOnlyLock locks the session.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using melvinix;
using Xunit;

namespace Melvinix.Tests
{
    public class ReportingOnlyTests : IClassFixture<Database>, IDisposable
    {
        readonly Database db;

        /// <summary>
        /// xUnit builds a new instance for each test, so this constructor runs before every test in
        /// the class. The update is harmless when repeated, and the shared fixture database keeps
        /// the row active for every test. The affected-row count is not checked, so a missing
        /// module row passes silently.
        /// </summary>
        public ReportingOnlyTests(Database db)
        {
            this.db = db;
            db.Execute("UPDATE Modules SET Active = 1 WHERE Name = 'ReportingOnly'");
        }

        public void Dispose()
        {
            // Every open form is disposed on the UI thread. The list is copied first because
            // disposing a form changes Application.OpenForms, and the loop must not walk the live
            // collection.
            Ui.Run(() => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose(); });
            // The lock has no TurnOff and lasts for the process; other test classes run without it.
            typeof(ReportingOnlyLock).GetField("_on", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
            PubClass.ReportingOnlyM = false;
        }

        /// <summary>
        /// Logs in as the seeded administrator, then pumps messages for about 200 ms so the main
        /// window can appear. Ui.Find returns null if no frmMainNew is open by then.
        /// </summary>
        static frmMainNew LogIn()
        {
            LoginTests.LogIn(LoginTests.Open(), "ADMIN", "admin");
            Ui.Pump(200);
            return Ui.Find<frmMainNew>();
        }

        [Fact]
        public void Login_KeepsOnlyTheReportingItems()
        {
            frmMainNew main = LogIn();

            Ui.Run(() =>
            {
                Assert.True(ReportingOnlyLock.IsOn);
                Assert.False(PubClass.InvoiceNew);
                Assert.True(PubClass.CustomerMaintenance);
                // Only button items whose Visibility is not Never count as shown. The captions are
                // sorted so the comparison below does not depend on the ribbon's item order.
                var shown = LoginTests.Field<RibbonControl>(main, "ribbon").Items.Cast<BarItem>()
                    .Where(i => (i is BarButtonItem || i is BarLargeButtonItem) && i.Visibility != BarItemVisibility.Never).Select(i => i.Caption).OrderBy(c => c);
                Assert.Equal(new[] { "About Melvinix", "Brand Supplier List", "Change Password", "Clearance Price Check", "Current User Printers", "Customers", "Exit",
                    "Local Inventory", "Login as Different User", "Price Check", "Reports", "Show Toolbar", "Suppliers" }, shown);
                // The main form must hold no transactions control anywhere in its control tree.
                Assert.Empty(Ui.All<ctrlAccTransactions>(main));
            });

            Ui.Click(main, "Customers");

            Ui.Run(() =>
            {
                // Single throws unless exactly one customers control exists, so the click above
                // must open it exactly once.
                var customers = Ui.All<ctrlAccCustomers>(main).Single();
                // Each element name is passed as the assertion message, so a failure reports which
                // element was still visible.
                foreach (string hidden in new[] { "aceCustomerGroups", "aceTempCustMaint", "aceBackorders", "aceAssociations", "aceBM", "aceCleanupCustomers" })
                    Assert.False(LoginTests.Field<AccordionControlElement>(customers, hidden).Visible, hidden);
                Assert.True(LoginTests.Field<AccordionControlElement>(customers, "aceMaintCustomer").Visible);
            });
        }

        [Fact]
        public void FormsOpenedInThatMode_AreLocked()
        {
            frmMainNew main = LogIn();
            // The starting values fail both assertions below if the handler never runs.
            bool copy = true, close = false;
            // Ui.Handle's 40 ms timer finds the modal About dialog opened by the click and hands
            // it to this handler while the click is still inside ShowDialog.
            Ui.Handle(() => Ui.Click(main, "About Melvinix"), f =>
            {
                // Let the lock's idle pass run before looking.
                var timer = new Timer { Interval = 300 };
                timer.Tick += (s, e) =>
                {
                    // The timer disposes itself first so the tick fires only once.
                    timer.Dispose();
                    copy = LoginTests.Field<SimpleButton>(f, "btnCopy").Visible;
                    close = LoginTests.Field<SimpleButton>(f, "btnClose").Visible;
                    // Pressing OK closes the dialog, which lets the click inside Handle return.
                    Ui.Press(f, DialogResult.OK);
                };
                timer.Start();
            });
            Assert.False(copy);
            Assert.True(close);

            db.Execute("INSERT INTO Inventory (PartNumber, Description, OnHandQty, SellingPrice) VALUES ('RO1', 'Rifle', 1, 9000)");
            // The method is private and static, so it is reached by reflection and invoked with a
            // null target.
            MethodInfo open = typeof(ctrlAccConfiguration).GetMethod("OpenIntegrityRecord", BindingFlags.NonPublic | BindingFlags.Static);
            // With no answers given, Answer presses Cancel, or the only button, on any modal
            // dialog the call shows.
            Ui.Answer(() => open.Invoke(null, new object[] { "Firearm", "RO1" }));
            Ui.Pump(300);
            FrmInventoryFaCheck check = Ui.Find<FrmInventoryFaCheck>();
            // A button added after the form has opened checks that the lock also hides controls
            // that appear late.
            var late = Ui.Run(() => { var b = new SimpleButton { Text = "Post" }; check.Controls.Add(b); return b; });
            Ui.Run(() =>
            {
                // Exactly Close and Refresh may remain visible; any other visible button makes the
                // sequence comparison fail.
                var visible = Ui.All<Button>(check).Where(b => b.Visible).Select(b => b.Text).OrderBy(t => t);
                Assert.Equal(new[] { "Close", "Refresh" }, visible);
                Assert.False(late.Visible);
                Assert.True(LoginTests.Field<GridView>(check, "gvSerials").OptionsBehavior.ReadOnly);
            });
        }
    }
}
