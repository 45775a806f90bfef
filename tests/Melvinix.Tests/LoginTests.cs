// The start (frmLoginNew, as Program.Main runs it) against the test's own database, and the
// About box (frmAboutMelvinix, opened from Menus > Help > About Melvinix).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using melvinix;
using Xunit;

namespace Melvinix.Tests
{
    /// <summary>
    /// Shares one database across the tests here, so rows they insert remain for later tests.
    /// </summary>
    public class LoginTests : IClassFixture<Database>, IDisposable
    {
        readonly Database db;

        public LoginTests(Database db)
        {
            this.db = db;
        }

        public void Dispose()
        {
            // Disposing (not closing) keeps the main window's FormClosing from ending the application.
            Ui.Run(() => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose(); });
        }

        internal static T Field<T>(object o, string name)
        {
            // Reads a field by name through reflection on the object's own type; a wrong name
            // makes GetField return null and the call throw.
            return (T)o.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Opens the login as Program.Main does (constructor with its splash, then Load); no message box may show.</summary>
        internal static frmLoginNew Open()
        {
            frmLoginNew login = null;
            // Answer returns the texts of any dialogs that opened, so an empty list proves nothing
            // popped up.
            Assert.Empty(Ui.Answer(() => { login = new frmLoginNew(); login.Show(); }));
            return login;
        }

        /// <summary>Types the user and password and presses Login; returns what the dialogs that opened showed.</summary>
        internal static List<string> LogIn(frmLoginNew login, string user, string password)
        {
            // Answer collects whatever dialogs the Login press opens, such as the printer setup.
            return Ui.Answer(() =>
            {
                Field<TextEdit>(login, "txtUserName").Text = user;
                Field<TextEdit>(login, "txtbPassword").Text = password;
                Field<SimpleButton>(login, "btnLogin").PerformClick();
            });
        }

        [Fact]
        public void Start_SeededAdministratorReachesTheMainWindow()
        {
            // Counted before logging in, so the test can require exactly one new audit row
            // whatever earlier tests added.
            int logins = Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM AuditTrail WHERE UserName = 'ADMIN' AND FunctionType = 'LogIn' AND Reason = 'Log in'"));
            frmLoginNew login = Open();
            Ui.Run(() =>
            {
                // The title carries the server from the company's connection string.
                Assert.Equal("Login - 127.0.0.1,14330", login.Text);
                Assert.Equal("Melvinix Demo Company", Field<TextEdit>(login, "txtCompanyName").Text);
                Assert.Equal("ADMIN", Field<TextEdit>(login, "txtUserName").Text);
            });
            // The web data connection string is the configured one; the accounting direct connection names the company's database.
            var config = new XmlDocument();
            // Reads the configuration file itself, to show that ConfigurationManager returns what
            // the file holds.
            config.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            Assert.Equal(ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.WebDataConnectionString"].ConnectionString,
                config.SelectSingleNode("//connectionStrings/add[@name='melvinix.Properties.Settings.WebDataConnectionString']/@connectionString").Value);
            Assert.Equal("Server=127.0.0.1;User Id=postgres;Password=postgres;Database=Melvinix",
                config.SelectSingleNode("//appSettings/add[@key='AccDirectConnection']/@value").Value);

            // A first start on this workstation asks for the user's printers.
            Assert.Equal(new[] { "User Printers" }, LogIn(login, "ADMIN", "admin"));

            frmMainNew main = Ui.Find<frmMainNew>();
            Assert.NotNull(main);
            // Lets queued window messages run so the login can hide and the main window appear
            // before they are checked.
            Ui.Pump(200);
            Ui.Run(() =>
            {
                Assert.False(login.Visible);
                Assert.True(main.Visible);
                // The seeded administrator gets system maintenance rights but is not a
                // point-of-sale user.
                Assert.True(PubClass.SystemMaintenance);
                Assert.False(PubClass.POSUser);
            });
            Assert.Equal(logins + 1, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM AuditTrail WHERE UserName = 'ADMIN' AND FunctionType = 'LogIn' AND Reason = 'Log in'")));
        }

        [Theory]
        [InlineData("ADMIN", "", "Please enter a Password!")]
        [InlineData("NOBODY", "admin", "Username doesn't exist.")]
        [InlineData("GONE", "pw", "This user account is inactive.")]
        [InlineData("ADMIN", "wrong", "Incorrect Password!")]
        public void Login_RefusesWithItsMessage(string user, string password, string message)
        {
            // The theory runs once per case on the same database, so the inactive user is added
            // only when missing.
            if (db.Scalar("SELECT UserID FROM Users WHERE Username = 'GONE'") == null)
                db.Execute("INSERT INTO Users (Username, Password, Active, DefaultWarehouse) VALUES ('GONE', 'pw', 0, 'MAIN')");
            frmLoginNew login = Open();

            // These refusals appear in the form's label, not in a dialog, so none opens.
            Assert.Empty(LogIn(login, user, password));

            Ui.Run(() =>
            {
                Assert.Equal(message, Field<LabelControl>(login, "lblMessage").Text);
                Assert.True(login.Visible);
                Assert.Empty(Application.OpenForms.OfType<frmMainNew>());
                // Only the wrong-password case clears the password box.
                if (message == "Incorrect Password!")
                    Assert.Equal("", Field<TextEdit>(login, "txtbPassword").Text);
            });
        }

        [Fact]
        public void Login_UserWithoutDefaultWarehouse_IsTurnedAway()
        {
            // Added once; the user has no default warehouse, which the login must refuse.
            if (db.Scalar("SELECT UserID FROM Users WHERE Username = 'NOWH'") == null)
                db.Execute("INSERT INTO Users (Username, Password, Active) VALUES ('NOWH', 'pw', 1)");
            frmLoginNew login = Open();

            // Unlike the other refusals this one is shown in a message box.
            Assert.Equal(new[] { "Your default warehouse is not configured! Please contact your system administrator to correct this on your user profile." },
                LogIn(login, "NOWH", "pw"));
            Assert.Null(Ui.Find<frmMainNew>());
        }

        [Fact]
        public void Cancel_EndsTheProgram()
        {
            frmLoginNew login = Open();
            // A bystander window records the application's exit and refuses it, so the test host keeps running.
            var reasons = new List<CloseReason>();
            Ui.Run(() =>
            {
                var bystander = new Form();
                // Application exit raises FormClosing on every open form; cancelling it here stops
                // the exit, and the reason records that Cancel asked for it.
                bystander.FormClosing += (s, e) => { reasons.Add(e.CloseReason); e.Cancel = true; };
                bystander.Show();
            });

            Ui.Run(() => Field<SimpleButton>(login, "btnCancel").PerformClick());

            Assert.Contains(CloseReason.ApplicationExitCall, reasons);
            // The login form itself is disposed even though the exit was refused.
            Assert.True(Ui.Run(() => login.IsDisposed));
        }

        [Fact]
        public void SecondCompany_RewritesTheConnectionStringsAndTitle()
        {
            string file = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            // The whole file is kept so the finally block can restore it after the login rewrites
            // it.
            string original = File.ReadAllText(file);
            // The site has run with one company, then adds a second one to its configuration.
            Ui.Run(() => Open().Dispose());
            var companies = ((CompanyNameConfigSection)ConfigurationManager.GetSection("Companies")).CompanyItems;
            string second = "Data Source=127.0.0.1,14331;Initial Catalog=Second;Persist Security Info=True;User ID=sa;Password=melvinix";
            // The loaded section is read-only, so it is unlocked before a company is added in
            // memory.
            Unlock(companies);
            Invoke(companies, "BaseAdd", new CompanyConfigElement { CompName = "Second Company", ServerString = second, DBName = "Second", URL = "localhost" });
            try
            {
                frmLoginNew login = Open();
                var combo = Field<ComboBoxEdit>(login, "cmbCompany");
                Ui.Run(() => Assert.Equal(new object[] { "Melvinix Demo Company", "Second Company" }, combo.Properties.Items.Cast<object>()));

                // Picking the second company rewrites the configuration file without any dialog.
                Assert.Empty(Ui.Answer(() => combo.SelectedIndex = 1));

                var doc = new XmlDocument();
                doc.Load(file);
                Func<string, string> conn = name => doc.SelectSingleNode("//connectionStrings/add[@name='melvinix.Properties.Settings." + name + "']/@connectionString").Value;
                Func<string, string> app = key => doc.SelectSingleNode("//appSettings/add[@key='" + key + "']/@value").Value;
                // The main data connection becomes the second company's server string as given.
                Assert.Equal(second, conn("NewDataSQLConnectionString"));
                // The document store connection keeps its own catalogue but moves to the second
                // company's server.
                Assert.Equal("Data Source=127.0.0.1,14331;Initial Catalog=FDMFiles;Persist Security Info=True;User ID=sa;Password=melvinix", conn("MelvinixDMSConnectionString"));
                // The company's URL resolves to the web data server.
                Assert.Equal("Data Source=127.0.0.1;Initial Catalog=WebData;Persist Security Info=True;User ID=sa;Password=melvinix", conn("WebDataConnectionString"));
                // The accounting bookset is named after the company's database.
                Assert.Equal("ip=127.0.0.1;port=5000;user=admin;password=admin;bookset=Second;host=", app("AccConnection"));
                Assert.StartsWith("Server=127.0.0.1;", app("AccDirectConnection"));
                Assert.EndsWith(";Database=Second", app("AccDirectConnection"));
                // The title follows the newly selected server.
                Ui.Run(() => Assert.Equal("Login - 127.0.0.1,14331", login.Text));
                Assert.Equal("Second Company", PubClass.CompanyName);
            }
            finally
            {
                // Removes the added company by index and restores the file, so later tests see one
                // company again.
                Invoke(companies, "BaseRemoveAt", 1);
                File.WriteAllText(file, original);
            }
        }

        static void Unlock(ConfigurationElement element)
        {
            (typeof(ConfigurationElement).GetField("readOnly", BindingFlags.NonPublic | BindingFlags.Instance)
                ?? typeof(ConfigurationElement).GetField("_bReadOnly", BindingFlags.NonPublic | BindingFlags.Instance)).SetValue(element, false);
        }

        static void Invoke(object o, string method, object arg)
        {
            // Picks the first non-public method with that name and a single parameter, which is
            // how BaseAdd and BaseRemoveAt are reached.
            o.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
                .First(m => m.Name == method && m.GetParameters().Length == 1).Invoke(o, new[] { arg });
        }

        [Fact]
        public void About_ShowsTheVersions_AndCopiesThem()
        {
            frmLoginNew login = Open();
            // The About entry lives on the main window, so the test logs in first.
            LogIn(login, "ADMIN", "admin");
            frmMainNew main = Ui.Find<frmMainNew>();
            string version = null, built = null, devExpress = null, clipboard = null, copyText = null;

            var shown = Ui.Handle(() => Ui.Click(main, "About Melvinix"), f =>
            {
                version = Field<LabelControl>(f, "lblVersion").Text;
                built = Field<LabelControl>(f, "lblBuildDate").Text;
                devExpress = Field<LabelControl>(f, "lblDevExpress").Text;
                // Copy puts the version lines on the clipboard and relabels its button.
                Field<SimpleButton>(f, "btnCopy").PerformClick();
                copyText = Field<SimpleButton>(f, "btnCopy").Text;
                clipboard = Clipboard.GetText();
                Ui.Press(f, DialogResult.OK);
            });

            Assert.Equal(new[] { "About Melvinix" }, shown);
            Version v = typeof(frmMainNew).Assembly.GetName().Version;
            Assert.Equal(v.ToString(), version);
            // The build date is rebuilt the way automatic version numbers encode it: the build
            // number as days and the revision as two-second steps from the base date.
            Assert.Equal(new DateTime(2000, 1, 1).AddDays(v.Build).AddSeconds(v.Revision * 2).ToString("d MMMM yyyy, HH:mm"), built);
            Assert.Equal(typeof(XtraForm).Assembly.GetName().Version.ToString(), devExpress);
            Assert.Equal("Copied", copyText);
            // The clipboard starts with the version, build date and DevExpress version, each on
            // its own line.
            Assert.StartsWith("Melvinix " + version + Environment.NewLine + "Built: " + built + Environment.NewLine + "DevExpress: " + devExpress, clipboard);
        }
    }
}
