// Main window (frmMainNew): each job driven through the window's own controls,
// handlers and timers against the test's own database.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using melvinix;
using MelvinixModules;
using Microsoft.Win32;
using Xunit;

namespace Melvinix.Tests
{
    public class MainTests : IClassFixture<Database>, IDisposable
    {
        const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        readonly Database db;

        public MainTests(Database db)
        {
            this.db = db;
        }

        public void Dispose()
        {
            // Disposing (not closing) keeps the main window's FormClosing from ending the application.
            Ui.Run(() => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose(); });
        }

        /// <summary>A new active user whose one rights group grants the rights; logs in as the login does and opens the main window.</summary>
        frmMainNew Login(string user, params string[] rights)
        {
            int id = Convert.ToInt32(db.Scalar("SELECT UserID FROM Users WHERE Username = {0}", user) ?? 0);
            if (id == 0)
            {
                db.Execute("INSERT INTO Users (Username, Password, Active, DefaultWarehouse) VALUES ({0}, 'pw', 1, 'MAIN')", user);
                id = Convert.ToInt32(db.Scalar("SELECT UserID FROM Users WHERE Username = {0}", user));
                db.Execute("INSERT INTO UserGroups (GroupName) VALUES ({0})", user);
                int group = Convert.ToInt32(db.Scalar("SELECT GroupID FROM UserGroups WHERE GroupName = {0}", user));
                db.Execute("INSERT INTO UsersInGroups (UserID, GroupID, UserName, GroupName) VALUES ({0}, {1}, {0}, {2})", id, group, user);
                foreach (string right in rights)
                    db.Execute("INSERT INTO UserGroupRights (GroupID, RightName) VALUES ({0}, {1})", group, right);
            }
            foreach (FieldInfo f in typeof(PubClass).GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(bool)))
                f.SetValue(null, false);
            PubClass.PUserName = user;
            PubClass.PUserID = id;
            PubClass.CompanyName = "Melvinix Demo Company";
            PubClass.ServerIP = "127.0.0.1";
            PubClass.TillName = "TILL 1";
            PubClass.CashDrawer = "DRAWER 1";
            melvinix.Classes.Users.GetUserRights(id);
            return Ui.Run(() => { var main = new frmMainNew(); main.Show(); return main; });
        }

        static T Get<T>(object o, string field)
        {
            return Ui.Run(() => (T)o.GetType().GetField(field, Members).GetValue(o));
        }

        static Control Ribbon(frmMainNew main)
        {
            return Get<Control>(main, "ribbon");
        }

        static void Call(object o, string method, params object[] args)
        {
            Ui.Run(() => o.GetType().GetMethod(method, Members).Invoke(o, args));
        }

        static void WaitFor(Func<bool> done)
        {
            DateTime until = DateTime.UtcNow.AddSeconds(20);
            while (!Ui.Run(done))
            {
                Assert.True(DateTime.UtcNow < until, "timed out");
                Ui.Pump(50);
            }
        }

        /// <summary>A window as the user sees it: its title and the values it was given.</summary>
        static string Describe(Form f)
        {
            var window = f as ModuleWindow;
            return f.Text + (window == null ? "" : " (" + string.Join(", ", window.lstValues.Items.Cast<object>()) + ")");
        }

        /// <summary>Clicks the caption: a modal window it opens is described and closed, else the newest window is described.</summary>
        static string Opens(Control root, string caption)
        {
            string modal = null;
            Ui.Handle(() => Ui.Click(root, caption), f => { modal = Describe(f); Ui.Press(f, DialogResult.Cancel); });
            Ui.Pump(20);
            return modal != null ? "modal " + modal : "shown " + Ui.Run(() => Describe(Application.OpenForms.Cast<Form>().Last()));
        }

        static List<string> Keys(frmMainNew main, Keys keys)
        {
            return Ui.Answer(() => main.GetType().GetMethod("OnKeyDown", Members).Invoke(main, new object[] { new KeyEventArgs(keys) }));
        }

        [Fact]
        public void LoadFillsTheStatusBarTitleLogoAndTransactionsPanel()
        {
            byte[] logo;
            using (var bitmap = new System.Drawing.Bitmap(3, 2))
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                logo = stream.ToArray();
            }
            DateTime twoMonthsAgo = DateTime.Today.AddMonths(-2);
            db.Execute("UPDATE Parameters SET FirstPeriod = {0}, Logo = {1}", new DateTime(twoMonthsAgo.Year, twoMonthsAgo.Month, 1), logo);
            try
            {
                frmMainNew main = Login("LOADU");
                Assert.Equal(new[] { "Melvinix Demo Company", "03", "LOADU", "TILL 1", "DRAWER 1" },
                    new[] { "lblCompName", "lblFinPer", "lblUser", "lblCashReg", "lblCashDraw" }.Select(l => Ui.Run(() => Get<BarItem>(main, l).Caption)));
                Assert.Equal("Melvinix - 127.0.0.1  LOADU ", Ui.Run(() => main.Text));
                Assert.IsType<ctrlAccTransactions>(Ui.Run(() => Get<Control>(main, "pnlControls").Controls.Cast<Control>().Single()));
                Assert.Equal(new System.Drawing.Size(3, 2), Ui.Run(() => ((System.Drawing.Image)Get<PictureEdit>(main, "picCompLogo").EditValue).Size));
            }
            finally
            {
                db.Execute("UPDATE Parameters SET FirstPeriod = '2026-03-01', Logo = NULL");
            }
        }

        [Fact]
        public void TasksButtonCountsNewAwaitingAndClosedTasksAndOpensTheTaskList()
        {
            db.Execute("INSERT INTO ToDoTable (SenderName, RecName, New) VALUES ('BOSS', 'TASKU', 1)");
            db.Execute("INSERT INTO ToDoTable (SenderName, RecName, New, ResponseRequired, RepliedByRec) VALUES ('BOSS', 'TASKU', 0, 1, 1)");
            db.Execute("INSERT INTO ToDoTable (SenderName, RecName, New, Closed, CompleteFlag) VALUES ('BOSS', 'TASKU', 0, 1, 1)");
            frmMainNew main = Login("TASKU");
            SimpleButton tasks = Get<SimpleButton>(main, "btnTasks");

            WaitFor(() => tasks.Text == "Tasks: 1 new, 1 awaiting, 1 closed");
            Ui.Run(tasks.PerformClick);

            Assert.NotNull(Ui.Find<MelvinixTasksN.frmTaskList>());
            Assert.False(Get<Timer>(main, "TaskTimer").Enabled);

            // A first load that failed leaves the button as it was.
            frmMainNew failed = Ui.Run(() => new frmMainNew());
            Call(failed, "bgwLoad_RunWorkerCompleted", null, new System.ComponentModel.RunWorkerCompletedEventArgs(null, new InvalidOperationException(), false));
            Assert.Equal("Tasks", Ui.Run(() => Get<SimpleButton>(failed, "btnTasks").Text));
            Ui.Run(failed.Dispose);
        }

        [Fact]
        public void OpenDocumentsAlertCountsTheUsersOpenDocumentsAndOpensNotifications()
        {
            frmMainNew none = Login("NODOCS");
            WaitFor(() => !Get<System.ComponentModel.BackgroundWorker>(none, "bgwAlertNotifications").IsBusy);
            Ui.Pump(200);
            Assert.Empty(none.alertCNotifications.AlertFormList);
            // With nothing open, the next poll is still due.
            Assert.True(Get<Timer>(none, "timerNotify").Enabled);

            db.Execute("INSERT INTO InvoiceHeader (InvoiceNumber, UserName) VALUES ('INV1', 'DOCSU'), ('INV2', 'DOCSU'), ('INV3', 'NODOCS')");
            db.Execute("INSERT INTO InvoiceHeader (InvoiceNumber, UserName, Completed) VALUES ('INV4', 'DOCSU', 1)");
            db.Execute("INSERT INTO InvoiceHeader (InvoiceNumber, UserName, IsQuote) VALUES ('Q1', 'DOCSU', 1)");
            frmMainNew main = Login("DOCSU");
            WaitFor(() => main.alertCNotifications.AlertFormList.Count == 1);
            var alert = Ui.Run(() => main.alertCNotifications.AlertFormList[0]);

            Assert.Equal("You have \r\n2 - Open Invoices \r\n0 - Backorders \r\n1 - Unaccepted Quotes\r\n0 - Open Purchase Orders", alert.Info.Text);
            Assert.True(Get<Timer>(main, "timerNotify").Enabled);
            List<string> shown = Ui.Handle(() => Ui.All<Button>(alert).First(b => b.Name == "btnOpenNotify").PerformClick(), f => Ui.Press(f, DialogResult.Cancel));
            Assert.Equal(new[] { "MelvinixNotify - frmMelvinixNotifications" }, shown);
        }

        [Fact]
        public void NotificationsPanelShowsWhileTheUserHasNotifications()
        {
            db.Execute("INSERT INTO Notification (UserName, Message, NotifyDate) VALUES ('NOTEU', 'Stock arrived', GETDATE()), ('NOTEU', 'Call back', GETDATE()), ('OTHER', 'Not mine', GETDATE())");
            frmMainNew main = Login("NOTEU");
            GroupControl group = Get<GroupControl>(main, "grpNotifications");
            Assert.False(Ui.Run(() => group.Visible));

            Call(main, "tmrNewNotifications_Tick", null, EventArgs.Empty);
            Assert.True(Ui.Run(() => group.Visible));
            Assert.Equal(2, Ui.Run(() => Ui.All<DataGridView>(Get<Control>(main, "pnlNotifications")).Single().Rows.Count));

            db.Execute("UPDATE Notification SET Viewed = 1 WHERE UserName = 'NOTEU'");
            Call(main, "tmrNewNotifications_Tick", null, EventArgs.Empty);
            Assert.False(Ui.Run(() => group.Visible));
        }

        [Fact]
        public void MailFetchStoresTheUsersMailAndTheInboxCountsUnread()
        {
            string root = Path.Combine(Path.GetTempPath(), "melvinix-mail-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "mailu"));
            File.WriteAllText(Path.Combine(root, "mailu", "1.eml"), "From: supplier@example.com\r\nSubject: Price list\r\n\r\nAttached.\r\n");
            File.WriteAllText(Path.Combine(root, "mailu", "2.eml"), "From: customer@example.com\r\nSubject: Order\r\n\r\nTwo boxes.\r\n");
            var server = new MailServer.Pop3StandIn(0, root);
            server.Start();
            try
            {
                db.Execute("INSERT INTO MailAccounts (UserName, Server, Port, Login, Password) VALUES ('MAILU', '127.0.0.1', {0}, 'mailu', 'x')", server.Port);
                frmMainNew main = Login("MAILU");
                BarItem inbox = Get<BarItem>(main, "bbtnMailInbox");
                SimpleButton mailBox = Get<SimpleButton>(main, "btnMailBox");

                Call(main, "tmrMailFetch_Tick", null, EventArgs.Empty);
                WaitFor(() => inbox.Caption == "Mail Inbox (2 unread)" && mailBox.Text == "Mail Box (2 unread)");
                Assert.Empty(Directory.GetFiles(Path.Combine(root, "mailu"), "*.eml"));

                Ui.Click(Ribbon(main), "Mail Inbox (2 unread)");
                var form = Ui.Find<MelvinixCore.Classes.frmMailInbox>();
                Ui.Pump(300);
                Assert.Equal("Mail Inbox (2 unread)", Ui.Run(() => inbox.Caption));
                Ui.Run(() => form.grdMail.Rows[0].Selected = true);
                WaitFor(() => inbox.Caption == "Mail Inbox (1 unread)" && mailBox.Text == "Mail Box (1 unread)");
                Ui.Run(mailBox.PerformClick);
                Assert.Equal(2, Ui.Run(() => Application.OpenForms.OfType<MelvinixCore.Classes.frmMailInbox>().Count()));
            }
            finally
            {
                server.Stop();
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void StockChecksShowSizeMismatchesAndMinusStockOncePerDay()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Melvinix\DailyChecks"))
            {
                key.DeleteValue("SizesVsItemShown", false);
                key.DeleteValue("MinusStockShown", false);
            }
            db.Execute("INSERT INTO Inventory (PartNumber, Description, OnHandQty) VALUES ('NEG1', 'Gloves', -2), ('NEG2', 'Socks', -1), ('SIZED', 'Boots', 5)");
            db.Execute("INSERT INTO InventoryAlias (Itemcode, Alias, Qty) VALUES ('SIZED', 'SIZED-8', 1), ('SIZED', 'SIZED-9', 3)");
            try
            {
                List<string> shown = LoadShowingBoxes("STOCKU", 2);
                Assert.StartsWith("1 item kept by size no longer match their sizes:\r\n\r\nSIZED Boots: item 5, sizes 4\r\n\r\n", shown[0]);
                Assert.StartsWith("2 items have stock below 0:\r\nNEG1 Gloves: -2\r\nNEG2 Socks: -1\r\n", shown[1]);
                Assert.Empty(LoadShowingBoxes("STOCKU", 0));
            }
            finally
            {
                db.Execute("DELETE FROM InventoryAlias WHERE Itemcode = 'SIZED'");
                db.Execute("DELETE FROM Inventory WHERE PartNumber IN ('NEG1', 'NEG2', 'SIZED')");
            }
        }

        /// <summary>Logs in and answers the message boxes the load brings up, waiting for the expected number (or 2 s).</summary>
        List<string> LoadShowingBoxes(string user, int expected)
        {
            int seen = 0;
            return Ui.Handle(() =>
            {
                Login(user, "InventoryStockAdjustment");
                DateTime until = DateTime.UtcNow.AddSeconds(expected == 0 ? 2 : 20);
                while (expected > 0 ? seen < expected : DateTime.UtcNow < until)
                {
                    Assert.True(DateTime.UtcNow < until || expected == 0, "timed out");
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
            }, f => { seen++; Ui.Press(f, DialogResult.OK); });
        }
        [Fact]
        public void LicenceNoticeShowsTheLicenceIsNotValidatedAndCloses()
        {
            frmMainNew main = Login("LICU", "SystemMaintenance");
            WaitFor(() => Application.OpenForms.OfType<frmLicenseNotice>().Any());
            Assert.Contains("not validated", Ui.Run(() => Ui.All<Label>(Ui.Find<frmLicenseNotice>()).First().Text));
            Ui.Click(Ui.Find<frmLicenseNotice>(), "Close");
            Assert.Empty(Ui.Run(() => Application.OpenForms.OfType<frmLicenseNotice>().ToList()));

            string status = null;
            Ui.Handle(() => Ui.Click(Ribbon(main), "Melvinix License"), f => { status = Ui.All<Label>(f).First().Text; Ui.Press(f, DialogResult.Cancel); });
            Assert.StartsWith("Licence status: not validated", status);
        }

        [Fact]
        public void CurrentUserPrintersStoresTheChosenPrintersAndTheNextLoginAsksNoMore()
        {
            db.Execute("INSERT INTO Users (Username, Password, Active, DefaultWarehouse) VALUES ('PRINTU', 'pw', 1, 'MAIN')");
            Assert.Equal(new[] { "User Printers" }, LoginTests.LogIn(LoginTests.Open(), "PRINTU", "pw"));
            Ui.Handle(() => Ui.Click(Ribbon(Ui.Find<frmMainNew>()), "Current User Printers"), f =>
            {
                Get<ComboBoxEdit>(f, "cmbDefault").Text = "Office A4";
                Get<ComboBoxEdit>(f, "cmbLabel").Text = "Shelf Labels";
                Get<ComboBoxEdit>(f, "cmbReceipt").Text = "Till Slips";
                Ui.Click(f, "Save");
            });
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM UserPrinters WHERE UserName = 'PRINTU' AND Workstation = {0} AND DefaultPrinter = 'Office A4' AND LabelPrinter = 'Shelf Labels' AND ReceiptPrinter = 'Till Slips'",
                PubClass.ProcessorID + PubClass.TillName)));

            Dispose();
            Assert.Equal(new[] { "Your Default Printer is NOT online! Please check your printers in Printers and Device.",
                "Your Label Printer is NOT online! Please check your printers in Printers and Device.",
                "Your Receipt Printer is NOT online! Please check your printers in Printers and Device." },
                LoginTests.LogIn(LoginTests.Open(), "PRINTU", "pw"));
            Assert.True(Ui.Run(() => Ui.Find<frmMainNew>().Visible));
        }

        [Fact]
        public void ChosenSkinIsSavedForTheUserAndAppliedAtTheNextLogin()
        {
            frmMainNew main = Login("SKINU");
            Ui.Click(Ribbon(main), "The Bezier");
            // another user's skin is active when SKINU logs in again
            PubClass.PUserName = "OTHERSKIN";
            Ui.Run(() => DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Basic"));
            Dispose();

            Assert.Equal(new[] { "User Printers" }, LoginTests.LogIn(LoginTests.Open(), "SKINU", "pw"));
            Assert.Equal("The Bezier", DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName);
            Ui.Run(() => DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Basic"));
        }

        [Fact]
        public void PanelButtonsDockTheirPanelWithTheElementsTheRightsAllow()
        {
            db.Execute("UPDATE Parameters SET BranchInventoryEnabled = 1");
            try
            {
                frmMainNew main = Login("PANELU", "CustomerMaintenance", "SupplierMaintenance", "LabelPrinting", "AdvancedInventory",
                    "SystemConfig", "SystemMaintenance", "MaintainWarehouse");
                Control panel = Get<Control>(main, "pnlControls");
                Func<string, Control> dock = caption =>
                {
                    Ui.Click(Ribbon(main), caption);
                    return Ui.Run(() => panel.Controls.Cast<Control>().Single());
                };
                Func<Control, string, bool> shown = (ctrl, element) => Ui.Run(() => (bool)Get<object>(ctrl, element).GetType().GetProperty("Visible").GetValue(Get<object>(ctrl, element)));

                Assert.IsType<ctrlAccCustomers>(dock("Customers"));
                Control suppliers = dock("Suppliers");
                Assert.IsType<ctrlAccSuppliers>(suppliers);
                Assert.False(shown(suppliers, "aceSupPayment"));
                Assert.True(shown(suppliers, "aceSuppliers"));
                Control inventory = dock("Inventory");
                Assert.Equal(new[] { true, false, false, false, true, true },
                    new[] { "acePrinting", "aceMaintInventory", "aceInvCodeMaint", "aceInvIntegrity", "aceColourSizeLookup", "aceInventoryMan" }.Select(e => shown(inventory, e)));
                Assert.IsType<ctrlAccMaintenance>(dock("Maintenance"));
                Control config = dock("Configuration");
                Assert.True(shown(config, "aceDataBackup"));
                Assert.Same(Get<Control>(main, "TransACC"), dock("Transactions"));
            }
            finally
            {
                db.Execute("UPDATE Parameters SET BranchInventoryEnabled = 0");
            }
        }

        [Fact]
        public void ModuleButtonsAndMenusOpenTheirWindowsWithTheValuesSet()
        {
            string[] modules = { "FirearmControl", "JobCard", "LegalyArmed", "Training", "Accounting", "GiftCard", "Import", "DMS", "MyBonus",
                "RecurringInvoices", "PeerFin", "RifleSure", "FirearmsGuardian", "Vouchers" };
            db.Execute("UPDATE Parameters SET BranchInventoryEnabled = 1");
            db.Execute("UPDATE Modules SET Active = 1 WHERE Name IN ('" + string.Join("', '", modules) + "')");
            try
            {
                frmMainNew main = null;
                Ui.Answer(() => main = Login("MODU", "Jobcard", "FACAccess", "LegalyArmed", "Training", "Accounting", "SystemConfig", "SystemMaintenance"));
                string user = "UserName = MODU, UserID = " + PubClass.PUserID;
                var expected = new Dictionary<string, string>
                {
                    { "Job Cards", "shown MelvinixJobCards - frmJobCardList ()" },
                    { "Firearm Control", "modal MelvinixFAC - frmMainFACNew ()" },
                    { "Legal && Law", "shown MelvinixLegallyArmed - frmMainLegallyA ()" },
                    { "Training", "shown MelvinixFATraining - frmMainFATraining ()" },
                    { "Accounting", "shown MelvinixAccount - frmMainAccounting (" + user + ")" },
                    { "Accounting (New)", "shown MelvinixAccN - frmMainAccountingN (" + user + ")" },
                    { "Reports", "shown MelvinixReportsN - frmReportsMainN ()" },
                    { "Notifications", "modal MelvinixNotify - frmMelvinixNotifications (IsSupervisor = False, User = MODU)" },
                    { "Gift Cards", "modal MelvinixGC - frmGCMain ()" },
                    { "Documents", "modal MelvinixDMS - frmMainDMS ()" },
                    { "MyBonus", "modal MelvinixMyBonus - frmMainMyBonus ()" },
                    { "Rifle Sure", "shown MelvinixRifleSure - frmMainRS ()" },
                    { "Melvinix Financing", "modal MelvinixFinance - frmMainFinance ()" },
                    { "Vouchers", "shown MelvinixVouchers - frmMainVoucher ()" },
                    { "Processing Locks", "modal MelvinixCore - frmProcessLocks ()" },
                    { "Change Password", "modal MelvinixCore.GeneralUI - frmChangePasswordNew ()" },
                    { "Send Mail (SMTP)", "modal MelvinixCore.GeneralUI - frmConfigSMTPC ()" },
                    { "My Mailbox", "modal MelvinixCore.GeneralUI - frmMailAccounts ()" },
                    { "Brand Supplier List", "modal MelvinixCore - frmBrandSuppliers ()" },
                    { "Available Firearms", "shown MelvinixFAC - frmAvailableFirearms ()" },
                    { "Price Check", "modal MelvinixCore - frmInventoryLookup ()" },
                    { "Clearance Price Check", "modal MelvinixCore - frmInventoryClearanceLookup ()" },
                    { "Local Inventory", "shown MelvinixCore - frmInventoryQuickFind (BrowseOnly = True)" },
                    { "Branch Inventories", "shown MelvinixInvMan - frmBranchInventorySearchBasic ()" },
                    { "Check Gift Card", "modal MelvinixGC - frmCardBalance ()" },
                    { "Loyalty Card Balance", "modal MelvinixMyBonus - frmMBBalanceCheck ()" },
                    { "Accrual", "modal MelvinixMyBonus - frmLateTransaction ()" },
                    { "Redemption", "modal MelvinixMyBonus - frmLateRedemption ()" },
                    { "Recurring Invoices", "shown MelvinixCore - frmRecurringInvoiceConfig ()" },
                    { "FAG Configuraion", "shown MelvinixFAGuard - frmFAGConfig ()" },
                    { "Import Data", "shown MelvinixImport - frmImport ()" },
                    { "Import New", "shown AccImportExport - frmMainACCImpExp ()" },
                };
                Control ribbon = Ribbon(main);
                foreach (var item in expected)
                    Assert.Equal(item.Key + ": " + item.Value, item.Key + ": " + Opens(ribbon, item.Key));
                Assert.Equal("shown MelvinixCore - frmInventoryQuickFind (BrowseOnly = False)", Opens(main, "Inventory Quick Find"));
                string quote = Opens(ribbon, "Calculate Finance");
                Assert.StartsWith("shown MelvinixFinance - frmQuote (", quote);
                Assert.Contains("QuoteOnly = True", quote);
                Assert.Contains("Terms = 3", quote);

                db.Execute("UPDATE Modules SET Active = 1 WHERE Name = 'LayBy'");
                Ui.Answer(() => main = Login("MODU"));
                Assert.Equal("shown MelvinixLayBy - MainLayBy ()", Opens(Ribbon(main), "LayBy"));
                Assert.Equal("shown MelvinixLayBy - frmLayByQuote ()", Opens(Ribbon(main), "Calculate LayBy"));
            }
            finally
            {
                db.Execute("UPDATE Modules SET Active = 0");
                db.Execute("UPDATE Parameters SET BranchInventoryEnabled = 0");
            }
        }

        [Fact]
        public void ChecksInFrontOfModulesShowTheirMessages()
        {
            frmMainNew main = Login("CHKU", "Stocktake", "Salesman");
            Assert.Equal(new[] { "Stocktake Module not Licensed. Please contact Melvinix Software Solutions for a license." }, Ui.Answer(() => Ui.Click(Ribbon(main), "Stock Take")));
            Assert.Equal(new[] { "The Production module is not licensed. Please contact Melvinix Software Solutions for a license." },
                Ui.Answer(() => Call(main, "bbtnProduction_ItemClick", null, null)));
            Assert.Equal(new[] { "You do not have the right to run the financial year end. Ask an administrator to add it to one of your rights groups." },
                Ui.Answer(() => Call(main, "bbtnFinYearEnd_ItemClick", null, null)));
            Assert.Equal(new[] { "Authenticate", "You do not have rights to view this sales report!" }, Ui.Answer(() => Ui.Click(Ribbon(main), "My Sales")));
            Action<Form> master = f =>
            {
                var boxes = Ui.All<TextBox>(f).ToList();
                boxes[0].Text = "ADMIN";
                boxes[1].Text = "admin";
                Ui.All<Button>(f).First(b => b.Text == "OK").PerformClick();
            };
            Assert.Equal("MelvinixReportsN.Sales - frmGeneralSalesN", Ui.Handle(() => Ui.Click(Ribbon(main), "My Sales"), master, f => Ui.Press(f, DialogResult.Cancel))[1]);

            db.Execute("UPDATE Modules SET Active = 1 WHERE Name = 'Production'");
            try
            {
                main = Login("CHKU");
                Assert.Equal(new[] { "You don't have the Production right. Ask a user who maintains users to add it to one of your rights groups." },
                    Ui.Answer(() => Call(main, "bbtnProduction_ItemClick", null, null)));
            }
            finally
            {
                db.Execute("UPDATE Modules SET Active = 0 WHERE Name = 'Production'");
            }
            main = Login("MASTERU", "Salesman", "IsMaster");
            Assert.Equal(new[] { "MelvinixReportsN.Sales - frmGeneralSalesN" }, Ui.Answer(() => Ui.Click(Ribbon(main), "My Sales")));
        }

        [Fact]
        public void RibbonShowsWhatTheUsersRightsAndTheActiveModulesAllow()
        {
            db.Execute("UPDATE Modules SET Active = 1 WHERE Name IN ('JobCard', 'GiftCard')");
            try
            {
                frmMainNew main = Login("RIGHTU", "CustomerMaintenance", "Jobcard", "FACAccess", "Stocktake");
                string[] items = { "bbtnCustomers", "bbtnSuppliers", "bbtnJobCards", "bbtnFirearmCtrl", "bbtnStockTake", "bbtnConfiguration", "bbtnGiftCards", "bbtnDocManagement", "bbtnReports" };
                Assert.Equal(new[] { true, false, true, false, true, false, true, false, true },
                    items.Select(i => Ui.Run(() => Get<BarItem>(main, i).Visibility == BarItemVisibility.Always)));
            }
            finally
            {
                db.Execute("UPDATE Modules SET Active = 0");
            }
        }

        [Fact]
        public void ShortcutKeysOpenTheirWindowsForUsersWithTheRight()
        {
            frmMainNew main = Login("KEYU", "InvoiceNew", "CustomerMaintenance");
            Assert.Empty(Keys(main, System.Windows.Forms.Keys.F2));
            Assert.Equal("MelvinixCore - frmInvoiceN (IType = Invoice)", Ui.Run(() => Describe(Application.OpenForms.Cast<Form>().Last())));
            Assert.Empty(Keys(main, System.Windows.Forms.Keys.F11));
            Assert.Equal("MelvinixCore - frmInvoiceN (IType = Quote)", Ui.Run(() => Describe(Application.OpenForms.Cast<Form>().Last())));
            Assert.Empty(Keys(main, System.Windows.Forms.Keys.F9));
            Assert.StartsWith("MelvinixCore - frmMaintain - Maintain Customers (", Ui.Run(() => Describe(Application.OpenForms.Cast<Form>().Last())));
            Assert.Equal(new[] { "You do not have rights to Maintain Suppliers. Please contact the Sytem Administrator" }, Keys(main, System.Windows.Forms.Keys.F10));
            Assert.Equal(new[] { "You do not have rights to Maintain Inventory. Please contact the Sytem Administrator" }, Keys(main, System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I));
            Assert.Equal(new[] { "You do not have rights to Amend Invoices. Please contact the Sytem Administrator" }, Keys(main, System.Windows.Forms.Keys.F12));

            main = Login("KEYS2U", "SupplierMaintenance", "InventoryMaintenance", "InvoiceAmend");
            Assert.Equal(new[] { "You do not have rights to Create New Invoices. Please contact the Sytem Administrator" }, Keys(main, System.Windows.Forms.Keys.F2));
            Assert.Equal(new[] { "You do not have rights to Maintain Customers. Please contact the Sytem Administrator" }, Keys(main, System.Windows.Forms.Keys.F9));
            Assert.Equal(new[] { "MelvinixCore - frmMaintain - Maintain Suppliers" }, Keys(main, System.Windows.Forms.Keys.F10));
            Assert.Empty(Keys(main, System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I));
            Assert.StartsWith("MelvinixCore - frmMaintain - Inventory Maintenance (", Ui.Run(() => Describe(Application.OpenForms.Cast<Form>().Last())));
            Assert.Empty(Keys(main, System.Windows.Forms.Keys.F12));
        }

        [Fact]
        public void TillUsersGoStraightToThePointOfSale()
        {
            frmMainNew main = null;
            string[] during = null;
            Action<Form> pos = f =>
            {
                during = Application.OpenForms.Cast<Form>().Where(x => x.Visible).Select(x => x.Text).ToArray();
                Ui.Press(f, DialogResult.Cancel);
            };
            Assert.Equal(new[] { "MelvinixPOS - frmPOSNew" }, Ui.Handle(() => main = Login("POSU", "POSUser"), pos));
            Assert.True(Ui.Run(() => main.Visible));
            Assert.Equal(new[] { "MelvinixPOS - frmPOSNew" }, Ui.Handle(() => Ui.Click(Ribbon(main), "POS"), pos));
            Assert.True(Ui.Run(() => main.Visible));

            Ui.Run(main.Dispose);
            during = null;
            Ui.Handle(() =>
            {
                main = Login("POSONLYU", "POSUser", "POSUserOnly");
                DateTime until = DateTime.UtcNow.AddSeconds(20);
                while (during == null && DateTime.UtcNow < until)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
            }, pos);
            Assert.Equal(new[] { "MelvinixPOS - frmPOSNew" }, during);
            Assert.True(Ui.Run(() => main.IsDisposed));
            // The disposed window neither loads tasks nor polls for open documents.
            WaitFor(() => !Get<System.ComponentModel.BackgroundWorker>(main, "bgwAlertNotifications").IsBusy);
            Ui.Pump(200);
            Assert.Equal("Tasks", Ui.Run(() => Get<SimpleButton>(main, "btnTasks").Text));
            Assert.False(Get<Timer>(main, "timerNotify").Enabled);
        }

        [Fact]
        public void BenAndExit()
        {
            db.Execute("UPDATE Modules SET Active = 1 WHERE Name = 'BenAI'");
            frmMainNew main = Login("HELPU", "AskMelvinix");
            db.Execute("UPDATE Modules SET Active = 0 WHERE Name = 'BenAI'");
            Control ben = Get<Control>(main, "picBen");
            Assert.True(Ui.Run(() => ben.Visible));
            Call(ben, "OnClick", EventArgs.Empty);
            Assert.Equal("MelvinixAI - frmAskMelvinix (Ask = True, Teach = False)", Ui.Run(() => Describe(Ui.Find<MelvinixAI.frmAskMelvinix>())));

            CloseReason reason = CloseReason.None;
            Ui.Run(() =>
            {
                var guard = new Form();
                guard.FormClosing += (s, e) => { reason = e.CloseReason; e.Cancel = true; };
                guard.Show();
            });
            Ui.Click(Ribbon(main), "Exit");
            Assert.True(Ui.Run(() => main.IsDisposed));
            Assert.Equal(CloseReason.ApplicationExitCall, reason);
        }
    }
}
