// The side panels: each panel's elements clicked as a user would, with the rights of the seeded
// ADMIN (every right) or of TILL (only InvoiceNew), as melvinix.Classes.Users.GetUserRights loads them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using melvinix;
using MelvinixModules;
using MelvinixSystemIntegrity;
using Xunit;

namespace Melvinix.Tests
{
    public class PanelData : Database
    {
        /// <summary>
        /// User IDs passed to GetUserRights: the seeded ADMIN is user 1, and TILL, inserted below,
        /// is expected to become user 2.
        /// </summary>
        public const int Admin = 1, Till = 2;

        public PanelData()
        {
            // TILL and Tills come after the seeded rows, so the fixed IDs 2 and 2 in UsersInGroups
            // point at them only if they receive those IDs.
            Execute("INSERT INTO dbo.Users (Username, Password, Active) VALUES ('TILL', 't', 1)");
            Execute("INSERT INTO dbo.UserGroups (GroupName) VALUES ('Tills')");
            Execute("INSERT INTO dbo.UsersInGroups (UserID, GroupID, UserName, GroupName) VALUES (2, 2, 'TILL', 'Tills')");
            // a rights row named like a module licence does not license the module
            Execute("INSERT INTO dbo.UserGroupRights (GroupID, RightName) VALUES (2, 'InvoiceNew'), (2, 'ReportingM')");
            // ITEM1 and CCV1 are the keys the System Integrity test finds; it also uses other keys
            // that match no row.
            Execute("INSERT INTO dbo.Inventory (PartNumber, Description, OnHandQty) VALUES ('ITEM1', 'Cleaning kit', 3)");
            Execute("INSERT INTO dbo.CCVHeader (CCVNumber) VALUES ('CCV1')");
        }
    }

    public class PanelTests : IClassFixture<PanelData>, IDisposable
    {
        /// <summary>
        /// One database for all tests in the class, so the tests that change Parameters set them
        /// back in finally blocks.
        /// </summary>
        readonly PanelData db;

        public PanelTests(PanelData db)
        {
            this.db = db;
            // The licence flags are static, so a true set by one test would stay for the next;
            // each test starts with both off.
            PubClass.ReportingM = PubClass.GiftCardM = false;
        }

        public void Dispose()
        {
            // OpenForms is copied to a list first, because closing a form removes it from the
            // collection being enumerated; every window a test opened, the panels' host forms
            // included, is closed here.
            Ui.Run(() => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close(); });
        }

        /// <summary>Loads the user's rights, then shows the panel in a window.</summary>
        static T Panel<T>(int userId) where T : Control, new()
        {
            // Rights are loaded before the panel is created, so the panel is built and shown with
            // this user's rights in place; a second call for another user, as in the supplier and
            // inventory tests, reloads them.
            melvinix.Classes.Users.GetUserRights(userId);
            return Ui.Run(() =>
            {
                var host = new Form { Width = 300, Height = 900 };
                var panel = new T { Dock = DockStyle.Fill };
                host.Controls.Add(panel);
                host.Show();
                return panel;
            });
        }

        /// <summary>
        /// Clicks the captions in turn (a collapsed group's header first) and returns the messages and titles of
        /// the modal dialogs shown (closed with the answers) and then the titles of the windows left open.
        /// </summary>
        static List<string> Click(Control panel, string[] captions, params DialogResult[] answers)
        {
            // Forms already open are noted so that only the windows these clicks open are
            // reported, after the dialog texts.
            var before = Ui.Run(() => Application.OpenForms.Cast<Form>().ToList());
            var shown = Ui.Answer(() => { foreach (string c in captions) Ui.Click(panel, c); }, answers);
            // Example: Company Information for ADMIN opens one window and no dialog, so the result
            // is just that window's title; a refusal opens no window and leaves only the dialog
            // text.
            return shown.Concat(Ui.Run(() => Application.OpenForms.Cast<Form>().Except(before).Select(f => f.Text).ToList())).ToList();
        }

        static List<string> Click(Control panel, params string[] captions) => Click(panel, captions, new DialogResult[0]);

        /// <summary>
        /// Joins the lstValues items of the window of type T with ", ", giving text such as "Kind =
        /// Inventory, Key = ITEM1" to compare.
        /// </summary>
        static string Values<T>() where T : ModuleWindow => string.Join(", ", Ui.Find<T>().lstValues.Items.Cast<object>());

        [Fact]
        public void Configuration_items_open_their_windows_for_a_user_with_the_rights()
        {
            // ADMIN holds every right, so each item must open exactly one new window, whose title
            // is compared.
            var panel = Panel<ctrlAccConfiguration>(PanelData.Admin);

            Assert.Equal(new[] { "MelvinixCore - frmCompanyInformation" }, Click(panel, "Company Information"));
            Assert.Equal(new[] { "MelvinixCore - frmInventoryConfigcs" }, Click(panel, "Inventory Configuration"));
            Assert.Equal(new[] { "MelvinixCore - frmInvoiceDepositConfig" }, Click(panel, "Financial Configuration"));
            Assert.Equal(new[] { "MelvinixSMS - frmMainSMS" }, Click(panel, "SMS Configuration"));
            Assert.Equal(new[] { "Message Configuration" }, Click(panel, "Message Configuration"));
            Assert.Equal(new[] { "melvinix - frmTermCond" }, Click(panel, "Terms & Conditions"));
            Assert.Equal(new[] { "MelvinixBackups - Main" }, Click(panel, "Data Backup"));
            Assert.Equal(new[] { "System Integrity" }, Click(panel, "System Integrity"));
            Assert.Equal(new[] { "MelvinixCore.GeneralUI - frmUserAccountsN" }, Click(panel, "User Accounts"));
            Assert.Equal(new[] { "User Groups" }, Click(panel, "User Rights Groups"));
            Assert.Equal(new[] { "MelvinixCore.GeneralUI - frmUserRightsSetup" }, Click(panel, "User Rights Setup"));
            Assert.Equal(new[] { "MelvinixCore - frmUserAvailability" }, Click(panel, "Edit User Availability"));
        }

        [Fact]
        public void Configuration_items_refuse_a_user_without_the_rights()
        {
            var panel = Panel<ctrlAccConfiguration>(PanelData.Till);
            const string noAccess = "No Access Rights. Contact the Administrator";

            // Company Information has its own worded refusal, while the items in the loop share
            // the generic text.
            Assert.Equal(new[] { "You do not have the right to edit company information. Ask an administrator to add it to one of your rights groups." },
                Click(panel, "Company Information"));
            foreach (string item in new[] { "Inventory Configuration", "Financial Configuration", "System Integrity", "User Accounts",
                "User Rights Groups", "User Rights Setup", "Edit User Availability" })
                Assert.Equal(new[] { noAccess }, Click(panel, item));
        }

        [Fact]
        public void System_integrity_opens_the_records_it_finds_and_says_when_it_finds_none()
        {
            // The System Integrity window opened from the panel is found and then driven directly.
            Click(Panel<ctrlAccConfiguration>(PanelData.Admin), "System Integrity");
            var form = Ui.Find<frmSystemIntegrity>();
            Func<string, string, List<string>> open = (kind, key) =>
            {
                // Kind and key are typed into the window's fields before each Open click.
                Ui.Run(() => { form.cmbKind.Text = kind; form.txtKey.Text = key; });
                return Click(form, "Open");
            };

            Assert.Equal(new[] { "MelvinixCore - frmRecordView" }, open("Item", "ITEM1"));
            // An Item kind opens the record view with Kind = Inventory and the key as entered.
            Assert.Equal("Kind = Inventory, Key = ITEM1", Values<MelvinixCore.frmRecordView>());
            Assert.Equal(new[] { "MelvinixCore - frmCCVN" }, open("CCV", "CCV1"));
            // The CCV window gets the key, with empty or false values for the rest.
            Assert.Equal("CCVNum = CCV1, SupplierNumber = , IsFromSupplier = False, IsNewCCV = False", Values<MelvinixCore.frmCCVN>());
            // A known kind with an unknown key and an unknown kind with a known key both end in
            // the same form of message, naming the kind and key typed.
            Assert.Equal(new[] { "No Customer record with the key C404 was found." }, open("Customer", "C404"));
            Assert.Equal(new[] { "No Widget record with the key ITEM1 was found." }, open("Widget", "ITEM1"));
        }

        [Fact]
        public void Customer_items_open_their_windows_with_the_rights_and_the_reporting_licence()
        {
            var panel = Panel<ctrlAccCustomers>(PanelData.Admin);
            PubClass.ReportingM = true; // as frmMainNew sets it from an active "Reporting" module row

            Assert.Equal(new[] { "MelvinixCore - frmMaintain - Maintain Customers" }, Click(panel, "Maintain Customer"));
            Assert.Equal(new[] { "MelvinixCore.CustomerForms - frmMyCustomers" }, Click(panel, "My Customers"));
            Assert.Equal(new[] { "MelvinixReportsN - frmReportsMainN - CustomerGroups" }, Click(panel, "Customer Groups"));
            Assert.Equal(new[] { "MelvinixCore.CustomerForms - frmTempCust" }, Click(panel, "Temp Customers"));
            Assert.Equal(new[] { "MelvinixBackorder - frmMainBO" }, Click(panel, "Backorders"));
            Assert.Equal(new[] { "MelvinixAssociations - frmMainAss" }, Click(panel, "Associations"));
            Assert.Equal(new[] { "MelvinixCore.CustomerForms - frmCleanupCustomers" }, Click(panel, "Cleanup Customers"));
            // Bulk Mail & SMS is a group header, clicked first to reach Send Bulk Mail & SMS.
            Assert.Equal(new[] { "BulkMailer - frmMainBM" }, Click(panel, "Bulk Mail & SMS", "Send Bulk Mail & SMS"));
        }

        [Fact]
        public void Customer_items_refuse_without_the_rights_or_the_reporting_licence()
        {
            var panel = Panel<ctrlAccCustomers>(PanelData.Till);

            // Without the reporting licence, both reporting items refuse with the licence text,
            // and no rights message shows.
            Assert.Equal(new[] { "Advanced Reporting Module not Licensed. Please contact Melvinix Software Solutions for a license." },
                Click(panel, "Customer Groups"));
            Assert.Equal(new[] { "Advanced Reporting Module not Licensed. Please contact Melvinix Software Solutions for a license." },
                Click(panel, "Bulk Mail & SMS", "Send Bulk Mail & SMS"));
            // Cleanup Customers refuses on rights alone, with no licence involved.
            Assert.Equal(new[] { "You do not have rights to perform this function in Melvinix." }, Click(panel, "Cleanup Customers"));
            // With the licence on, Customer Groups gets past the licence check and refuses on
            // TILL's missing rights instead.
            PubClass.ReportingM = true;
            Assert.Equal(new[] { "You do not have rights to view customer reports. Ask an administrator to add them to one of your rights groups." },
                Click(panel, "Customer Groups"));
        }

        [Fact]
        public void Supplier_items_open_their_windows_and_payments_need_the_right()
        {
            var panel = Panel<ctrlAccSuppliers>(PanelData.Admin);
            // Each supplier item sits under a group header, which is clicked first.
            Assert.Equal(new[] { "MelvinixCore - frmMaintain - Maintain Suppliers" }, Click(panel, "Supplier Maintenance", "Maintain Supplier"));
            Assert.Equal(new[] { "MelvinixCore - frmMaintain - Supplier Payments" }, Click(panel, "Supplier Payments", "Pay Suppliers"));
            // The payments window is a frmMaintain flagged with IsSupplierPayment = True; the
            // other values in its list are not checked.
            Assert.Contains("IsSupplierPayment = True", Values<MelvinixCore.frmMaintain>());

            // A second panel for TILL reloads the rights, while the ADMIN panel stays open until
            // Dispose.
            panel = Panel<ctrlAccSuppliers>(PanelData.Till);
            Assert.Equal(new[] { "You do not have the right to process supplier payments. Ask an administrator to add it to one of your rights groups." },
                Click(panel, "Supplier Payments", "Pay Suppliers"));
        }

        [Fact]
        public void Inventory_items_open_their_windows_and_transfer_needs_the_right()
        {
            var panel = Panel<ctrlAccInventory>(PanelData.Admin);

            Assert.Equal(new[] { "MelvinixCore - frmMaintain - Inventory Maintenance" }, Click(panel, "Maintain Inventory"));
            Assert.Equal(new[] { "MelvinixCore - frmInventoryCodeMaint" }, Click(panel, "Inventory Code Maintenance"));
            Assert.Equal(new[] { "MelvinixCore - frmAliaseColourSizes" }, Click(panel, "Maintain Colours & Sizes"));
            Assert.Equal(new[] { "MelvinixCore.InventoryForms - frmInventoryIntegrity" }, Click(panel, "Inventory Integrity"));
            Assert.Equal(new[] { "MelvinixCore - frmSupplierPriceListsUpdate" }, Click(panel, "Supplier Price List"));
            Assert.Equal(new[] { "MelvinixCore - frmBrandSuppliers" }, Click(panel, "Brand Supplier List"));
            // Printing is the group header for the label item.
            Assert.Equal(new[] { "MelvinixLabel - frmMainLabel" }, Click(panel, "Printing", "Print Barcode Labels"));
            Assert.Equal(new[] { "MelvinixCore - frmTransferStockToOtherItem" }, Click(panel, "Transfer Items"));

            panel = Panel<ctrlAccInventory>(PanelData.Till);
            Assert.Equal(new[] { "You do not have rights to move items to another item code!" }, Click(panel, "Transfer Items"));
        }

        [Fact]
        public void Inventory_management_opens_only_when_branch_inventory_is_enabled()
        {
            var panel = Panel<ctrlAccInventory>(PanelData.Admin);
            // With BranchInventoryEnabled off, the click shows no dialog and opens no window, so
            // the result is empty.
            Assert.Empty(Click(panel, "Inventory Management"));

            // The fixture is shared, so the flag is set back to 0 in finally even when the
            // assertion fails.
            db.Execute("UPDATE dbo.Parameters SET BranchInventoryEnabled = 1");
            try
            {
                Assert.Equal(new[] { "MelvinixInvMan - frmMainInventoryMan" }, Click(panel, "Inventory Management"));
            }
            finally
            {
                db.Execute("UPDATE dbo.Parameters SET BranchInventoryEnabled = 0");
            }
        }

        [Fact]
        public void Maintenance_items_open_departments_and_warehouses()
        {
            var panel = Panel<ctrlAccMaintenance>(PanelData.Admin);
            Assert.Equal(new[] { "MelvinixCore - frmMaintainDepartments" }, Click(panel, "Departments"));
            Assert.Equal(new[] { "MelvinixCore - frmMaintainWarehouses" }, Click(panel, "Warehouses"));
        }

        [Fact]
        public void Transactions_words_the_quotation_items_from_the_parameters()
        {
            // The quotation word comes from Parameters; the panel is built after this update, and
            // its captions are expected to read Estimate.
            db.Execute("UPDATE dbo.Parameters SET QuotationString = 'Estimate'");
            try
            {
                var panel = Panel<ctrlAccTransactions>(PanelData.Admin);
                Assert.Equal(new[] { "MelvinixCore - frmQuoteN - Estimate" }, Click(panel, "Estimates", "New Estimate"));
                Assert.Equal(new[] { "MelvinixCore - frmFilters" }, Click(panel, "Estimate Filters"));
                // The estimate filters open a frmFilters with the value QUOTE: the captions change
                // but that value does not.
                Assert.Equal("FT = QUOTE", Values<MelvinixCore.frmFilters>());
                Assert.Equal(new[] { "MelvinixCore - frmQuoteFind" }, Click(panel, "Find Estimate"));
            }
            finally
            {
                // Set back so that later tests in the class see Quotation again.
                db.Execute("UPDATE dbo.Parameters SET QuotationString = 'Quotation'");
            }
        }

        [Fact]
        public void Transactions_items_open_their_windows_for_a_user_with_the_rights()
        {
            PubClass.GiftCardM = true; // as frmMainNew sets it from an active "GiftCard" module row
            var panel = Panel<ctrlAccTransactions>(PanelData.Admin);

            // Caption paths are mapped to the window title each must open, and keys with several
            // captions click group headers first; frmInvoiceN and frmFilters appear more than once
            // and are told apart after the loop.
            var expected = new Dictionary<string[], string>
            {
                { new[] { "Account Invoice" }, "MelvinixCore - frmInvoiceN" },
                { new[] { "Cash Invoice" }, "MelvinixCore - frmInvoiceN" },
                { new[] { "Invoice Filters" }, "MelvinixCore - frmFilters" },
                { new[] { "Invoice List" }, "MelvinixCore - frmInvoiceListM" },
                { new[] { "Find Invoice" }, "MelvinixCore - frmInvoiceFind" },
                { new[] { "Sell a Gift Card" }, "MelvinixGC - frmSellCard" },
                { new[] { "Backorders" }, "MelvinixBackorder - frmMainBO" },
                { new[] { "Purchase Orders", "New Purchase Order" }, "MelvinixCore - frmPurchaseOrders" },
                { new[] { "Purchase Order Filters" }, "MelvinixCore - frmFilters" },
                { new[] { "Find Purchase Order" }, "MelvinixCore - frmPurchaseOrderFind" },
                { new[] { "Receiving", "Goods Received Voucher", "New GRV" }, "MelvinixCore - frmGRVN" },
                { new[] { "GRV Filters" }, "MelvinixCore - frmFilters" },
                { new[] { "Find GRV" }, "MelvinixCore - frmGRVFind" },
                { new[] { "Credit Claim Voucher", "New CCV" }, "MelvinixCore - frmCCVN" },
                { new[] { "CCV Filters" }, "MelvinixCore - frmFilters" },
                { new[] { "Find CCV" }, "MelvinixCore - frmCCVFind" },
                { new[] { "Transfers", "Transfer Inventory Stock" }, "MelvinixTransfers - frmMainTransfers" },
                { new[] { "Credit Notes", "New Credit Note" }, "MelvinixCore - frmCreditNoteN" },
                { new[] { "Credit Note Filters" }, "MelvinixCore - frmFilters" },
                { new[] { "Find Credit Note" }, "MelvinixCore - frmCredNoteFind" },
                { new[] { "Credit Exchange", "New Credit Exchange" }, "MelvinixCore - frmCreditExchange" },
                { new[] { "Credit Exchange Filters" }, "MelvinixCore - frmFilters" },
                { new[] { "Find Credit Exchange" }, "MelvinixCore - frmCredExchFind" },
                { new[] { "Cash from Drawer" }, "MelvinixCore - frmCashDisbursementNew" },
            };
            // Windows stay open between iterations, and Click reports only the one new window each
            // time.
            foreach (var item in expected)
                Assert.Equal(new[] { item.Value }, Click(panel, item.Key));

            // The two invoice windows are told apart by their values: Account first, then Cash, in
            // the order OpenForms lists them.
            Assert.Equal(new[] { "IType = Account", "IType = Cash" }, Ui.Run(() => Application.OpenForms.OfType<MelvinixCore.frmInvoiceN>()
                .Select(f => string.Join(", ", f.lstValues.Items.Cast<object>())).ToArray()));
            // The six filter windows, in the order their items were clicked, each carry their own
            // document kind.
            Assert.Equal(new[] { "INVOICE", "PURCHASEORDER", "GRV", "CCV", "CREDITNOTE", "CREDITEXCHANGE" },
                Ui.Run(() => Application.OpenForms.OfType<MelvinixCore.frmFilters>().Select(f => f.FT.ToString()).ToArray()));
            // New GRV opens the GRV window as a new GRV from the transactions panel, with an empty
            // number.
            Assert.Equal("IsNewGRV = True, GRVNum = , IsFromTransactionsNew = True, GType = NewGRV", Values<MelvinixCore.frmGRVN>());
        }

        [Fact]
        public void Transactions_groups_follow_the_rights_and_the_gift_card_licence()
        {
            var panel = Panel<ctrlAccTransactions>(PanelData.Till);

            // For TILL only Invoices and Quotes are enabled; Gift Cards stays off because the
            // constructor cleared GiftCardM, and the other groups follow the rights TILL lacks.
            Assert.Equal(new[] { true, true, false, false, false, false, false }, Ui.Run(() => new[] { panel.aceInvoices.Enabled, panel.aceQuotes.Enabled,
                panel.aceGiftCards.Enabled, panel.acePO.Enabled, panel.aceReceiving.Enabled, panel.aceCredNotes.Enabled, panel.aceCashOut.Enabled }));
        }

        [Fact]
        public void Invoice_list_asks_a_non_master_to_authenticate()
        {
            var panel = Panel<ctrlAccTransactions>(PanelData.Till);

            // With no answers given, the Authenticate window appears and then the rights refusal
            // for TILL.
            Assert.Equal(new[] { "Authenticate", "You do not have rights to view this sales report!" }, Click(panel, new[] { "Invoice List" }));

            // This time the first two text boxes of the Authenticate window are filled with the
            // seeded ADMIN credentials and OK is pressed.
            var shown = Ui.Handle(() => Ui.Click(panel, "Invoice List"), f =>
            {
                var boxes = Ui.All<TextBox>(f).ToList();
                boxes[0].Text = "ADMIN";
                boxes[1].Text = "admin";
                Ui.All<Button>(f).First(b => b.Text == "OK").PerformClick();
            });
            Assert.Equal(new[] { "Authenticate" }, shown);
            // Once ADMIN is authenticated, the invoice list window opens.
            Assert.NotNull(Ui.Find<MelvinixCore.frmInvoiceListM>());
        }
    }
}
