// The accounting integration. The main window's rights step connects to the accounting
// package (its stand-in, started here on a free port with a bookset "test" of its own) and the
// processing strip posts the program's documents to it under the shared processing lock.
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LimeAPI_MSVS2010;
using MelvinixAccount.Classes;
using melvinix;
using Xunit;

namespace Melvinix.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so the constructor prepares and Dispose undoes
    /// the accounting state around every test, while the Database fixture is one shared instance
    /// for all tests in the class.
    /// </summary>
    public class AccountingTests : IClassFixture<Database>, IDisposable
    {
        readonly Database db;
        readonly LimeServer package;
        readonly string books;
        /// <summary>
        /// Field initializers run before the constructor body, so these are the two settings as
        /// loaded, captured before the constructor changes them, for Dispose to put back.
        /// </summary>
        readonly string[] settings = { ConfigurationManager.AppSettings["AccConnection"], ConfigurationManager.AppSettings["EnableAccProcessing"] };

        public AccountingTests(Database db)
        {
            this.db = db;
            // A GUID in "N" form gives each test its own books folder, which Dispose deletes
            // afterwards.
            books = Path.Combine(Path.GetTempPath(), "melvinix-books-" + Guid.NewGuid().ToString("N"));
            package = new LimeServer(books);
            package.CreateBookset("test", "admin", "admin");
            package.Start(0);
            // PointPackage reads package.Port, so it has to follow Start.
            PointPackage("test");
            SetAppSetting("EnableAccProcessing", "true");
            // Delete then insert leaves exactly one active Accounting module row, whatever earlier
            // tests left behind.
            db.Execute("DELETE FROM dbo.Modules WHERE Name = {0}", "Accounting");
            db.Execute("INSERT INTO dbo.Modules (Name, Active) VALUES ({0}, 1)", "Accounting");
            db.Execute("DELETE FROM dbo.AccConfig");
            // Auto processing and a completed configuration, with journals off; the lock test
            // turns journals on for itself.
            db.Execute("INSERT INTO dbo.AccConfig (AutoProcess, ConfigCompleted, EnableJournals) VALUES (1, 1, 0)");
            // With no lock rows and no invoices left over, each run sees only the rows its own
            // test inserts.
            db.Execute("DELETE FROM dbo.ProcessLocks");
            db.Execute("DELETE FROM dbo.InvoiceHeader");
            // MyTaxTypes is static, so it is emptied here; the tax-list test then sees only what
            // SetUserRights builds.
            PubClass.MyTaxTypes.Clear();
        }

        public void Dispose()
        {
            package.Stop();
            // Put the captured values back into the loaded configuration so later test classes
            // read the original settings.
            SetAppSetting("AccConnection", settings[0]);
            SetAppSetting("EnableAccProcessing", settings[1]);
            // AccountingM is static state; resetting it keeps it from carrying over into the next
            // test.
            PubClass.AccountingM = false;
            // An IOException here, for example a bookset file still open, is ignored so the rest
            // of the teardown is not lost.
            try { Directory.Delete(books, true); } catch (IOException) { }
        }

        void PointPackage(string bookset)
        {
            // The bookset is a parameter so a test can point the program at a bookset the package
            // does not hold, as "other" does.
            SetAppSetting("AccConnection", "ip=127.0.0.1;port=" + package.Port + ";user=admin;password=admin;bookset=" + bookset + ";host=");
        }

        /// <summary>
        /// Mono reads the config file once per domain and builds AppSettings from that copy on every
        /// read, so the loaded copy is changed.
        /// </summary>
        static void SetAppSetting(string key, string value)
        {
            // Reaches the private static configSystem of ConfigurationManager and its non-public
            // Configuration property; only that in-memory copy changes, and nothing is written to
            // the file.
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            var config = (System.Configuration.Configuration)system.GetType().GetProperty("Configuration", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(system);
            // Removing first means the key holds only the new value afterwards.
            config.AppSettings.Settings.Remove(key);
            config.AppSettings.Settings.Add(key, value);
        }

        static void Call(object target, string method)
        {
            // Looks up a non-public instance method by name; GetMethod returns null for an unknown
            // name, so Invoke then throws.
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic);
            // A parameterless method gets no arguments; any other is called as an event handler
            // with a null sender and EventArgs.Empty.
            m.Invoke(target, m.GetParameters().Length == 0 ? null : new object[] { null, EventArgs.Empty });
        }

        static T Field<T>(object target, string name)
        {
            // Public is included so designer fields are found whichever access they were declared
            // with.
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        string[] Postings(string kind)
        {
            string file = package.BooksetFile("test");
            // Reads the bookset's tab-separated lines and keeps those starting "POSTING", tab,
            // kind, tab, returning the third field; for example "POSTING\tINVOICE\tINV-A1…" yields
            // "INV-A1". A missing file means nothing posted yet and gives an empty array.
            return File.Exists(file) ? File.ReadAllLines(file).Where(l => l.StartsWith("POSTING\t" + kind + "\t")).Select(l => l.Split('\t')[2]).ToArray() : new string[0];
        }

        /// <summary>Shows the processing strip on the host form, so its Load runs.</summary>
        static ctrlAccountingProcessing ShowStrip(Form host)
        {
            // The strip is built and shown on the UI thread; it is added before Show so its Load
            // runs as the host appears.
            return Ui.Run(() =>
            {
                var strip = new ctrlAccountingProcessing();
                host.Controls.Add(strip);
                host.Show();
                return strip;
            });
        }

        /// <summary>One timer tick, and its background run to the end.</summary>
        static void RunOnce(ctrlAccountingProcessing strip)
        {
            // Calls the tick handler directly instead of waiting for the timer interval.
            Ui.Run(() => Call(strip, "timer1_Tick"));
            // Polls every 20 ms, at most 500 times (about 10 s), while chkSync is checked or the
            // timer is off; if the limit is reached it just goes on and the asserts decide.
            for (int i = 0; i < 500 && Ui.Run(() => strip.chkSync.Checked || !strip.timer1.Enabled); i++) Thread.Sleep(20);
            // Stops the timer so no further tick starts while the test checks the results.
            Ui.Run(() => strip.timer1.Enabled = false);
        }

        [Fact]
        public void WithThePackageReachableTheMainWindowListsItsAccountsAndStartsProcessing()
        {
            frmMainNew main = Ui.Run(() => new frmMainNew());
            try
            {
                // Ui.Answer returns the texts of the message boxes shown; empty means
                // SetUserRights showed none.
                Assert.Empty(Ui.Answer(() => Call(main, "SetUserRights")));
                var strip = Field<ctrlAccountingProcessing>(main, "AccProcessing");
                Assert.True(PubClass.AccConnected);
                Assert.Equal(new[] { "1000/000", "2000/000", "3000/000", "3050/000", "8300/000", "9500/000" }, AccountSession.MyExpenseAccountList.Select(a => a.AccountNumber));
                Assert.Equal("Current Account", AccountSession.MyBankAccounts.Single().Name);
                Assert.True(strip.timer1.Enabled);
                // Processing started; the timer is stopped so it does not tick after the window is
                // disposed.
                Ui.Run(() => strip.timer1.Enabled = false);
            }
            finally
            {
                Ui.Run(main.Dispose);
            }
        }

        [Fact]
        public void OneRunPostsTheUnpostedInvoicesAndGrvOnceAndFreesTheLock()
        {
            db.Execute("INSERT INTO dbo.InvoiceHeader (InvoiceNumber, IsQuote, Completed, CustomerNumber, InvoiceTotal) VALUES ('INV-A1', 0, 1, 'C1', 115.50)");
            db.Execute("INSERT INTO dbo.InvoiceHeader (InvoiceNumber, IsQuote, Completed, CustomerNumber, InvoiceTotal) VALUES ('INV-A2', 0, 1, 'C2', 20)");
            // A quote (IsQuote = 1) beside the two completed invoices; only the two invoices are
            // expected to post.
            db.Execute("INSERT INTO dbo.InvoiceHeader (InvoiceNumber, IsQuote, Completed, CustomerNumber, InvoiceTotal) VALUES ('QUO-A3', 1, 1, 'C1', 5)");
            db.Execute("INSERT INTO dbo.GRVHeader (GRVNumber, SupplierNumber, GRVTotal) VALUES ('GRV-A1', 'S1', 50)");
            var host = Ui.Run(() => new Form());
            try
            {
                var strip = ShowStrip(host);
                RunOnce(strip);
                Assert.Equal(5, PublicVariables.MyAccounts.Count);
                Assert.Equal(new[] { "INV-A1", "INV-A2" }, Postings("INVOICE").OrderBy(x => x));
                Assert.Equal(new[] { "GRV-A1" }, Postings("GRV"));

                // A second run must not post the same documents again: the counts below stay at
                // two invoices and one GRV.
                RunOnce(strip);
                Assert.Equal(2, Postings("INVOICE").Length);
                Assert.Single(Postings("GRV"));
                // The lock row remains with Locked false, so the run took the lock and released
                // it.
                Assert.Equal(false, db.Scalar("SELECT Locked FROM dbo.ProcessLocks WHERE ProcessName = 'Accounting'"));
            }
            finally
            {
                Ui.Run(host.Dispose);
            }
        }

        [Fact]
        public void WithABooksetThePackageDoesNotHoldTheConnectionMessageShowsAndTheTaxListIsStillBuilt()
        {
            // The package created only the "test" bookset, so this connection fails.
            PointPackage("other");
            frmMainNew main = Ui.Run(() => new frmMainNew());
            try
            {
                // OK dismisses the connection message, whose text is returned.
                var shown = Ui.Answer(() => Call(main, "SetUserRights"), DialogResult.OK);
                Assert.Equal(new[] { "Could not connect to the Accounting Process. Please check the connection." }, shown);
                Assert.False(PubClass.AccConnected);
                // The tax types are filled even though the connection failed.
                Assert.Equal(new[] { "VAT", "VAT15", "VAT14", "Zero Rated", "Tax Exempt", "None" }, PubClass.MyTaxTypes.Select(t => t.TType));
            }
            finally
            {
                Ui.Run(main.Dispose);
            }
        }

        [Fact]
        public void WhileAnotherWorkstationHoldsTheLockARunPostsNothingAndOnceFreedItPostsTheJournalsToo()
        {
            // Another workstation holds the Accounting lock before the strip runs.
            db.Execute("INSERT INTO dbo.ProcessLocks (ProcessName, Locked, LockedBy, Workstation) VALUES ('Accounting', 1, 'CLERK', 'OTHER-PC')");
            db.Execute("INSERT INTO dbo.InvoiceHeader (InvoiceNumber, IsQuote, Completed, CustomerNumber, InvoiceTotal) VALUES ('INV-B1', 0, 1, 'C1', 10)");
            db.Execute("INSERT INTO dbo.SupplierJournal (SupplierNumber, Amount, Posted) VALUES ('S1', -10, 0)");
            // An unposted supplier journal, with journals enabled, so the second run has a journal
            // to post as well.
            db.Execute("UPDATE dbo.AccConfig SET EnableJournals = 1");
            var host = Ui.Run(() => new Form());
            try
            {
                var strip = ShowStrip(host);
                RunOnce(strip);
                Assert.Empty(Postings("INVOICE"));
                // The lock row is unchanged: the run neither took nor cleared another
                // workstation's lock.
                Assert.Equal("OTHER-PC", db.Scalar("SELECT Workstation FROM dbo.ProcessLocks WHERE Locked = 1"));

                // Freeing the lock lets the next run proceed.
                db.Execute("UPDATE dbo.ProcessLocks SET Locked = 0");
                RunOnce(strip);
                Assert.Equal(new[] { "INV-B1" }, Postings("INVOICE"));
                Assert.Single(Postings("SUPPLIERJOURNAL"));
            }
            finally
            {
                Ui.Run(host.Dispose);
            }
        }
    }
}
