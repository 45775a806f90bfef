/*
 * Shows the login window and, before it appears, brings the application's .exe.config up to date.
 * It stops the process when an update is staged, adds missing appSettings keys, merges assembly
 * binding redirects from a side XML file and shows a timed splash. On load it fixes date and
 * number formats and reads the Companies section. For the chosen company it rewrites the SQL,
 * document, web and accounting connection strings in the config file on disk, retargeting them to
 * a DNS-resolved IP when the company has a URL. Login reloads the connectionStrings section,
 * proves the database opens, checks the user's existence, active flag, warehouse and password,
 * checks printers and opens the main form. State passes through static PubClass fields and the
 * config file, so SetConStrings must run before btnLogin_Click reads NewDataSQLConnectionString.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using MelvinixDataLib;
using MelvinixDataLib.Licensing;
using melvinix.Classes;
using UserInfo = MelvinixDataLib.UserInfo;

#endregion

namespace melvinix
{
    public class frmLoginNew : XtraForm
    {
        /// <summary>
        /// Filled from the User, Till and Drawer appSettings in Load. The user value pre-fills the
        /// username box, and till and drawer are copied to PubClass.
        /// </summary>
        private string _strUser, _strTill, _strDrawer;
        /// <summary>
        /// One row per configured company, used only when there are two or more companies. Column 0
        /// is the name, 1 the server connection string, 2 the database name and 3 the URL. Rows are
        /// added in combo item order, so the combo's SelectedIndex is also the row index.
        /// </summary>
        private string[,] _companyServers;
        /// <summary>
        /// Deepest level ProcessDir descends to. Started at level 0, it lists the start folder and
        /// its direct subfolders, and stops at level 2.
        /// </summary>
        private const int HowDeepToScan = 1;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PictureEdit picLogin;
        private DevExpress.XtraEditors.SimpleButton btnLogin;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.TextEdit txtbPassword;
        private DevExpress.XtraEditors.TextEdit txtCompanyName;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCompany;
        private DevExpress.XtraEditors.LabelControl lblMessage;

        /// <summary>
        /// Writes the single audit entry made here, after a password match has opened the main
        /// form.
        /// </summary>
        private readonly AuditTrail _loging = new AuditTrail();

        /// <summary>
        /// Runs the startup checks in a fixed order before the form is shown. Any exception they
        /// throw lands in the outer catch, which shows the inner exception's message when there is
        /// one. That catch also skips every remaining step, including the splash.
        /// </summary>
        public frmLoginNew()
        {
            try
            {
                InitializeComponent();
                
                // Check for staged updates
                string tempUpdateDir = Path.Combine(Application.StartupPath, "Temp", "Updates");
                // A staged update is detected only by the presence of this marker file.
                // CleanUpTempFolder deletes only the top-level files of Temp, so a marker inside
                // Temp\Updates survives that cleanup.
                string signalFile = Path.Combine(tempUpdateDir, "updates.ready");
                
                // Create directory if needed
                if (!Directory.Exists(tempUpdateDir))
                {
                    // The folder is created even when no update exists, so Temp\Updates is always
                    // present after construction.
                    Directory.CreateDirectory(tempUpdateDir);
                }
                
                // Prompt user to exit if updates are available
                if (File.Exists(signalFile))
                {
                    // The message waits for OK. Environment.Exit then ends the process with code
                    // 0, so Load, the login and the remaining checks never run while the marker is
                    // present.
                    XtraMessageBox.Show("Updates are staged → exit Melvinix so updater can apply them", 
                        "Updates", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Environment.Exit(0);
                    return; // Exit constructor - won't reach here but good practice
                }

                try
                {
                    //load existing config
                    ExeConfigurationFileMap filemap = new ExeConfigurationFileMap();
                    filemap.ExeConfigFilename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Melvinix.exe.config");
                    // The opened configuration object is not kept. This step surfaces a load or
                    // parse failure of the mapped file early, and its own catch lets startup
                    // continue.
                    Configuration config = ConfigurationManager.OpenMappedExeConfiguration(filemap, ConfigurationUserLevel.None);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // These checks write missing keys into the config before Load runs.
                // CheckAccConfigExist guarantees the AccConnection key that BuildACCConstring
                // reads and SetConStrings overwrites.
                CheckSignPadExist();

                // Merges keys from a side XML file. The call returns quietly when that file is
                // absent, and it throws on a malformed entry, which ends startup in the outer
                // catch.
                CheckBenAIKeysNew();
                // Swallows all of its own exceptions, so a missing or broken runtime XML file
                // never stops startup.
                CheckRuntimeAssembliesFromXml();

                CheckAccConfigExist();

                // The splash runs 100 steps of 35 ms, about 3.5 seconds, on the UI thread. Its
                // progress is a fixed count and does not reflect the checks above, which have
                // already finished.
                SplashScreenManager.ShowForm(this, typeof (SplashScreen1), true, true, false);
                for (int i = 1; i <= 100; i++)
                {
                    SplashScreenManager.Default.SendCommand(SplashScreen1.SplashScreenCommand.SetProgress, i);
                    Thread.Sleep(35);
                }
                SplashScreenManager.CloseForm(false);
            }
            catch (Exception ex)
            {
                // Reports the innermost useful message rather than the wrapper's. The form is
                // still created even though the remaining startup steps were skipped.
                XtraMessageBox.Show((ex.InnerException ?? ex).Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Prepares the session before the user types. It sets formats, derives the workstation id,
        /// cleans Temp, picks the company and writes its connection strings to disk, then loads
        /// till, drawer and sign-pad settings into PubClass.
        /// </summary>
        private void frmLoginNew_Load(object sender, EventArgs e)
        {
            try
            {
                // Drops the cached section so later reads see the file as the constructor's checks
                // left it on disk.
                ConfigurationManager.RefreshSection("connectionStrings");


                // Change regional settings to en-GB for valid March/30 2007
                using (var regKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Control Panel\\International", true))
                    if (regKey != null) regKey.SetValue("sShortDate", "dd/MM/yyyy");
                // The date captured here is not used further in this method.
                var PDate = DateTime.Now;
                // Building a new CultureInfo from the current name gives a writable copy. The copy
                // gets a day/month/year short date, a 12-hour long time with AM/PM, and a full
                // stop as both decimal separators, so 1234,5 in a comma-decimal culture becomes
                // 1234.5.
                var culture = new System.Globalization.CultureInfo(System.Globalization.CultureInfo.CurrentCulture.Name);
                culture.DateTimeFormat.ShortDatePattern = "dd'/'MM'/'yyyy";
                culture.DateTimeFormat.LongTimePattern = "hh':'mm tt";
                culture.NumberFormat.NumberDecimalSeparator = ".";
                culture.NumberFormat.CurrencyDecimalSeparator = ".";
                             
                // Only this UI thread takes the culture. Threads started elsewhere keep the
                // process defaults.
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = culture;

                try
                {
                    // The CPU id later joins the till name to form the workstation key that
                    // CheckPrinters passes on.
                    PubClass.ProcessorID = GenFunc.GetCPUId().Trim();
                }
                catch (Exception ex)
                {
                    string userName = ConfigurationManager.AppSettings["User"];
                    string tillName = ConfigurationManager.AppSettings["Till"];
                    // When reading the CPU id throws, the User and Till settings joined together
                    // are used instead. For user "ANN" and till "T1" this gives "ANNT1".
                    PubClass.ProcessorID = userName + tillName;
                }

                // Runs before any company switch. Locked files are left in place, and an exception
                // from a delete ends the rest of Load in its outer catch.
                CleanUpTempFolder();

                // Returns null when the config has no Companies section. That case takes the else
                // branch further down.
                CompanyNameConfigSection section = (CompanyNameConfigSection)ConfigurationManager.GetSection("Companies");
                if (section != null)
                {
                    int iCount = section.CompanyItems.Count;
                    // Two or more companies fill the combo. A count of one, or zero, takes the
                    // fixed text-box branch.
                    if (iCount > 1)
                    {
                        // Four columns match the four values read per company below. The array is
                        // rebuilt on each Load.
                        _companyServers = new string[iCount, 4];
                        cmbCompany.Properties.Items.Clear();
                        int idx = 0;
                        // compEl is not read. Each row is read by idx from CompanyItems, and idx
                        // counts in step with the loop, so combo item i and array row i always
                        // describe the same company.
                        foreach (CompanyConfigElement compEl in section.CompanyItems)
                        {
                            cmbCompany.Properties.Items.Add(section.CompanyItems[idx].CompName);
                            _companyServers[idx, 0] = section.CompanyItems[idx].CompName;
                            _companyServers[idx, 1] = section.CompanyItems[idx].ServerString;
                            _companyServers[idx, 2] = section.CompanyItems[idx].DBName;
                            _companyServers[idx, 3] = section.CompanyItems[idx].URL;
                            idx++;
                        }
                        // Moving the index from its unset value to 0 raises SelectedIndexChanged,
                        // which writes the first company's connection strings before Load
                        // continues.
                        cmbCompany.SelectedIndex = 0;
                        PubClass.CompanyName = cmbCompany.SelectedItem.ToString();
                    }
                    else
                    {
                        // The text box sits where the combo sits in the designer layout, so only
                        // one of the two is shown. With zero configured companies, reading item 0
                        // throws and the Load catch reports it.
                        txtCompanyName.Visible = true;
                        txtCompanyName.Text = section.CompanyItems[0].CompName;
                        cmbCompany.Visible = false;
                        Cursor.Current = Cursors.WaitCursor;

                        string serverString = section.CompanyItems[0].ServerString;
                        string dbNameStr = section.CompanyItems[0].DBName;
                        string companyUrl = section.CompanyItems[0].URL;
                        // The web connection string comes from the currently loaded config and is
                        // rewritten below only when the company URL resolves.
                        string webData = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.WebDataConnectionString"].ConnectionString;

                        // An empty URL keeps the configured server string as it is. Otherwise
                        // CheckInternet may replace the host in serverString and webData through
                        // the ref arguments.
                        if (companyUrl != String.Empty)
                        {
                            CheckInternet(ref serverString, companyUrl, ref webData);
                        }
                        // All three derived strings are built from the possibly retargeted server
                        // string. Each Build method replaces only the host and database parts, so
                        // repeated runs over rewritten settings keep the same shape.
                        string DMSConn = BuildDMSConstring(serverString);
                        string ACCConn = BuildACCConstring(serverString, dbNameStr);
                        string AccDircon = BuildACCDirectConstring(serverString, dbNameStr);
                        // Writes to the config file on disk. btnLogin_Click depends on this,
                        // because it reads NewDataSQLConnectionString after a section refresh.
                        SetConStrings(serverString, ACCConn, AccDircon, DMSConn);
                        SetConStringsWEB(webData);
                        PubClass.CompanyName = section.CompanyItems[0].CompName;
                        Cursor.Current = Cursors.Default;
                    }
                }
                else
                {
                    // Without a Companies section no connection strings are rewritten, and login
                    // uses whatever the config file already holds.
                    txtCompanyName.Visible = false;
                    cmbCompany.Visible = false;
                    picLogin.Visible = true;
                }


                try
                {
                    // A missing key gives null here. An empty username box and null till and
                    // drawer values then flow on without error.
                    _strUser = ConfigurationManager.AppSettings["User"];
                    _strTill = ConfigurationManager.AppSettings["Till"];

                    _strDrawer = ConfigurationManager.AppSettings["Drawer"];
                    PubClass.TillName = _strTill;
                    PubClass.CashDrawer = _strDrawer;
                    PubClass.DocumentsFolder = ConfigurationManager.AppSettings["UpdatePath"];

                    // Convert.ToBoolean turns a null setting into false. Text other than true or
                    // false throws FormatException, which this catch reports after the earlier
                    // assignments have already been made.
                    PubClass.SignaturePadEnabled = Convert.ToBoolean(ConfigurationManager.AppSettings["EnableSignPad"]);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.ToString(), "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // The configured user name is shown so that normally only the password has to be
                // typed.
                txtUserName.Text = _strUser;
                // Improve user-experience, since it's unlikely that the user
                // will need to change the username, we can automatically focus on the password filed.
                txtbPassword.Focus();

                // Drops the cached appSettings so later readers see keys added by the
                // constructor's checks.
                ConfigurationManager.RefreshSection("appSettings");

                // Show and Activate bring the form forward once the splash has closed.
                Show();
                Activate();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Enter in the password box runs the same login path as the button. The null sender and
        /// arguments are safe because btnLogin_Click never reads them.
        /// </summary>
        private void txtbPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                btnLogin_Click(null, null);
        }

        /// <summary>
        /// Retargets all connection strings to the chosen company. It reads that company's row of
        /// _companyServers, resolves the company URL to an IP when online, and writes the results
        /// to the config file through SetConStrings and SetConStringsWEB.
        /// </summary>
        void cmbCompany_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            int iIdx = cmbCompany.SelectedIndex;
            // The row index equals the combo index because both were filled in the same loop in
            // Load.
            string serverString = _companyServers[iIdx, 1];
            // ServerString holds the configured value before any IP rewrite; btnLogin_Click
            // overwrites it from the config file later.
            PubClass.ServerString = serverString;
            string dbNameStr = _companyServers[iIdx, 2];
            string companyUrl = _companyServers[iIdx, 3];
            string webData = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.WebDataConnectionString"].ConnectionString;

            // Companies without a URL skip DNS and use their configured server string unchanged.
            if (companyUrl != "")
            {
                if (NETDNS.CheckInternetConnection())
                {
                    IPAddress ipAddress;
                    // When resolution fails nothing is rewritten and no message is shown; only a
                    // failed internet check produces a warning.
                    if (NETDNS.GetResolvedConnecionIPAddress(companyUrl, out ipAddress))
                    {
                        string ipStr = ipAddress.ToString();
                        string[] conStrings = serverString.Split(new char[] { ';' });
                        string tempIpstr = conStrings[0].Substring(12);
                        string[] tempParts = tempIpstr.Split(new char[] { ',' });
                        tempIpstr = tempParts[0];
                        int port = Convert.ToInt32(tempParts[1]);
                        // The host is replaced only when it differs from the resolved IP. The
                        // rebuild keeps segments 1 to 4, so the server string must have at least
                        // five semicolon-separated parts.
                        if (string.Compare(tempIpstr, ipStr, StringComparison.Ordinal) != 0)
                        {
                            string newConstr = "Data Source=" + ipStr + "," + port + ";";
                            serverString = newConstr + conStrings[1] + ";" + conStrings[2] + ";" + conStrings[3] + ";" + conStrings[4];
                        }
                        // The web string is rebuilt without a port from its own segments 1 to 4
                        // behind the resolved host, so it also needs at least five parts.
                        string[] WebconStrings = webData.Split(new char[] { ';' });
                        if (string.Compare(conStrings[0].Substring(12), ipStr, StringComparison.Ordinal) != 0)
                        {
                            string newWebConstr = "Data Source=" + ipStr + ";";
                            webData = newWebConstr + WebconStrings[1] + ";" + WebconStrings[2] + ";" + WebconStrings[3] + ";" + WebconStrings[4];
                        }
                        // The resolved IP is kept whenever resolution succeeds, whether or not any
                        // string changed.
                        PubClass.ServerIP = ipStr;
                    }
                }
                else
                { // no internet warning
                    // PubClass.CompanyName still holds the previously selected company at this
                    // point, because it is updated only at the end of this handler.
                    XtraMessageBox.Show(
                        "Internet Connection to " + PubClass.CompanyName +
                        " couldn't be established. Please check your network connection or contact the system administrator. ",
                        "Connection Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // These run even after a failed internet check, so the configured, unrewritten strings
            // are written back for the new company.
            string DMSConn = BuildDMSConstring(serverString);
            string ACCConn = BuildACCConstring(serverString, dbNameStr);
            string AccDircon = BuildACCDirectConstring(serverString, dbNameStr);
            SetConStrings(serverString, ACCConn, AccDircon, DMSConn);
            SetConStringsWEB(webData);
            PubClass.CompanyName = cmbCompany.SelectedItem.ToString();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Application.Exit asks all message loops to end. The form is then disposed and closed.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Application.Exit();
            Dispose();
            Close();
        }

        /// <summary>
        /// Validates the password, proves the configured database can be opened, then checks the
        /// user. Each failure stops with a label message or a message box. On success it loads
        /// rights, checks printers, applies the user's skin, hides this form, shows the main form
        /// and writes an audit entry.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            // An empty password stops here before any database or config work is done.
            if (txtbPassword.Text == string.Empty)
            {
                lblMessage.Text = "Please enter a Password!";
                lblMessage.Visible = true;
                return;
            }

            string userName = txtUserName.Text.Trim();
            // Stored in upper case for later lookups and the audit entry; the trimmed form as
            // typed is used for the user checks below.
            PubClass.PUserName = userName.ToUpper();

            // 2024-08-07 - Force reload of configuration connectionStrings Section
            ConfigurationManager.RefreshSection("connectionStrings");

            // Read after the refresh so it is the value SetConStrings last wrote to disk for the
            // selected company.
            string connectionString = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;

            PubClass.ServerString = connectionString;

            try
            {
                // Opening and at once disposing the connection only proves the server is
                // reachable. A failure jumps to the catch, which shows the exception message as a
                // connection failure.
                using (SqlConnection sqlConnection = new SqlConnection(connectionString))
                {
                    sqlConnection.Open();
                }

                // Do temp maintenance to free up disk space
                clsTempMaintenance.DoTempMaintenance();

                // Licence and module checks run before the user is looked up, so their exceptions
                // also end in the connection-failure message.
                LicenseManager.CheckNow(false);
                GenFunc.CheckModules();
                // 2018/01/26 - Check that there is username for login
                bool doesUserExists = MelvinixDataLib.Users.CheckUserName(userName);
                
                // Rights are fetched only for a name that exists, so null here covers both an
                // unknown name and a null result.
                MelvinixDataLib.User userRights = doesUserExists ? MelvinixDataLib.Users.GetUserRights(userName) : null;
                if (userRights == null)
                {
                    lblMessage.Text = "Username doesn't exist.";
                    lblMessage.Visible = true;
                    return;
                }
                else 
                {
                    // An inactive account is refused before its warehouse or password is checked.
                    if (!userRights.Active)
                    {
                        lblMessage.Text = "This user account is inactive.";
                        lblMessage.Visible = true;
                        return;
                    }
                }

                // Retrieve user ID and default warehouse
                PubClass.PUserID = userRights.UserID;
                // Both an empty string and null count as unset below.
                PubClass.PMyDefaultWH = userRights.DefaultWarehouse;

                // A missing default warehouse stops the login even when the password would be
                // correct.
                if (PubClass.PMyDefaultWH == null || PubClass.PMyDefaultWH == string.Empty)
                {
                    XtraMessageBox.Show("Your default warehouse is not configured! Please contact your system administrator to correct this on your user profile.", 
                        "User Warehouse Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The stored password is compared with the typed one as exact, case-sensitive
                // string equality. On a match the rights, printer checks and skin are loaded in
                // that order before the main form is built.
                string userPassword = userRights.Password;
                if (!doesUserExists)
                {
                    lblMessage.Text = "Username doesn't exist.";
                    lblMessage.Visible = true;
                }
                else if (userPassword == txtbPassword.Text)
                {
                    // Load user rights into user accountability
                    melvinix.Classes.Users.GetUserRights(PubClass.PUserID);

                    //Checks user printers
                    CheckPrinters(userName);

                    // 2024-01-25 - Load User Skins
                    SkinSettings.ApplyForUser(PubClass.PUserName);

                    // bring up the main form
                    frmMainNew frmMain = new frmMainNew();
                    // The login form is hidden rather than closed, so it stays alive while the
                    // main form runs.
                    Visible = false;
                    frmMain.Show();


                    // Write to log file
                    _loging.Log(DateTime.Now, PubClass.PUserName, AuditTrail.FunctionType.LogIn, AuditTrail.ActionType.Ignore, "", AuditTrail.ObjectType.Ignore, "", "", "", "Log in", null);
                }
                else
                {
                    // The password box is cleared and refocused for a retry. The username is kept.
                    lblMessage.Text = "Incorrect Password!";
                    lblMessage.Visible = true;
                    txtbPassword.Text = string.Empty;
                    txtbPassword.Focus();
                }
                // 2024-08-07 - Force reload of configuration connectionStrings Section
                ConfigurationManager.RefreshSection("connectionStrings");
            }
            catch (Exception ex)
            {
                // Reached by any exception thrown after the empty-password check, including the
                // database open, licence, user lookup, printer and main-form steps.
                XtraMessageBox.Show(ex.Message.ToString(), "Connection Failure", MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the selected company's strings into the running config file on disk.
        /// connectionStrings entries named for DMS and NewDataSQL get new values, and the
        /// appSettings AccConnection and AccDirectConnection get theirs. The form title then shows
        /// the server. Both appSettings keys must already exist, because the XPath lookups are
        /// dereferenced without a null check.
        /// </summary>
        public void SetConStrings(string constr, string AccCon, string ACCDircon, string DMSConn)
        {
            string serverAddress = constr.Split(new char[] { ';' })[0].Substring(12);
            // Load file and set attributes
            var doc = new XmlDocument();
            // Reads the file the runtime loaded at startup, not the mapped path used by the
            // constructor's checks.
            doc.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

            // Get all XML elements
            XmlElement root = doc.DocumentElement;
            // Only children of a connectionStrings element are touched. Within them, the entry's
            // value is written by position, so the connection string must be each entry's second
            // attribute.
            if (root != null)
                foreach (XmlElement element in root)
                {
                    // We want all child elements with the tag specified: connectionStrings
                    if (element.Name != "connectionStrings") continue;

                    // Get all connectionStrings child elements
                    foreach (XmlElement cstring in element)
                    {
                        // Get all specific tags' attributes
                        foreach (XmlAttribute attribute in cstring.Attributes)
                        {
                            // 2024-08-05 - Save the company DMS Connection String
                            if (attribute.Name == "name" && attribute.Value == "melvinix.Properties.Settings.MelvinixDMSConnectionString")
                            {
                                // Update the attribute's value
                                cstring.Attributes[1].Value = DMSConn;
                            }


                            // 2024-08-05 - Save the company selected Connection String
                            if (attribute.Name == "name" && attribute.Value == "melvinix.Properties.Settings.NewDataSQLConnectionString")
                            {
                                // Update the attribute's value
                                cstring.Attributes[1].Value = constr;
                            }


                        }
                    }
                }

            // Modify the Accounting Connection String within the .exe.config appSettings Section
            doc.SelectSingleNode("//configuration/appSettings/add[@key = 'AccConnection']").Attributes["value"].Value.ToString(); // Get single AppSetting
            // Overwrites the accounting connection with the string built by BuildACCConstring.
            doc.SelectSingleNode("//configuration/appSettings/add[@key = 'AccConnection']").Attributes["value"].Value = AccCon; // Set AppSetting value

            // Modify the Accounting Direct Connection String within the .exe.config appSettings Section
            doc.SelectSingleNode("//configuration/appSettings/add[@key = 'AccDirectConnection']").Attributes["value"].Value = ACCDircon; // Set AppSetting value
                       
            // Save changes
            doc.Save(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

            // Force refresh of the configuration file
            ConfigurationManager.RefreshSection("connectionStrings");

            // The title is set after the save, so it changes only when the file write succeeded.
            Text = "Login - " + serverAddress;
        }

        /// <summary>
        /// Set the Web Data Server Connection String
        /// </summary>
        public static void SetConStringsWEB(string WebConstr)
        {
            // Retargets the web data connection string in the config file. Only the
            // connectionStrings child at index 1 is checked, and only when its first attribute is
            // the web entry's name; its second attribute receives the new value.
            var doc = new XmlDocument();
            doc.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

            // Get all XML elements
            XmlElement root = doc.DocumentElement;
            // An entry of the web connection string placed anywhere other than the second child
            // node is left unchanged.
            if (root != null)
                foreach (XmlElement element in root)
                {
                    // We want all child elements with the tag specified: connectionStrings
                    if (element.Name != "connectionStrings") continue;

                    // Get all specific tags' attributes
                    if (element.ChildNodes[1].Attributes != null && element.ChildNodes[1].Attributes[0].Value == "melvinix.Properties.Settings.WebDataConnectionString")
                    {
                        // Update the attribute's value
                        element.ChildNodes[1].Attributes[1].Value = WebConstr;
                    }

                    // Writing the same value a second time leaves the result unchanged.
                    if (element.ChildNodes[1].Attributes != null && element.ChildNodes[1].Attributes[0].Value == "melvinix.Properties.Settings.WebDataConnectionString")
                    {
                        // Update the attribute's value
                        element.ChildNodes[1].Attributes[1].Value = WebConstr;
                    }

                }

            // Save changes
            doc.Save(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

            // Force refresh of the configuration file
            ConfigurationManager.RefreshSection("connectionStrings");

        }

        /// <summary>
        /// Lists file paths to the console down to HowDeepToScan levels below the starting level.
        /// recursionLvl is that starting level; callers usually pass 0.
        /// </summary>
        public static void ProcessDir(string sourceDir, int recursionLvl)
        {
            // Test the recursion level.
            // If we are at the bottom level, stop the recursion.
            if (recursionLvl > HowDeepToScan)
                return;

            // Find all the subdirectories under this directory.
            string[] subDirs = Directory.GetDirectories(sourceDir);

            // Loop through all the files in the current directory and
            // print their path to the console window.
            foreach (string fileName in Directory.GetFiles(sourceDir))
                Console.WriteLine(fileName);

            // Cycle through all directories and process them
            // as long as they are file system directories.
            // Reparse points are directories, but we don't
            // want to climb them because there could be loops.
            foreach (string subDir in subDirs.Where(subDir => 
                (File.GetAttributes(subDir) & 
                FileAttributes.ReparsePoint) != FileAttributes.ReparsePoint))
            {
                // Reparse points are filtered out above so the walk cannot follow a junction back
                // into a loop.
                ProcessDir(subDir, recursionLvl + 1);
            }
        }

        /// <summary>
        /// Builds the accounting connection string from the AccConnection setting. The first
        /// segment becomes "ip=" plus the SQL host, the fifth becomes "bookset=" plus the database,
        /// and segments 2 to 4 and 6 are kept. Any exception is swallowed.
        /// </summary>
        public static string BuildACCConstring(string IPstr, string DB)
        {
            var constr = string.Empty;
            //load existing config
            try
            {
                // Opens the running executable's config, which SetConStrings later overwrites.
                var ac = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                ConfigurationManager.RefreshSection("appSettings");

                // IP
                // Split IP part to part1
                var part1 = IPstr.Split(new char[] { ';' })[0].Split(new char[] { ',' })[0].Split(new char[] { '=' });

                // Split Acc connection string to part2
                constr = ac.AppSettings.Settings["AccConnection"].Value;
                var seperator = new[] { ';' };
                // The setting must have at least six semicolon-separated segments. The default
                // written by CheckAccConfigExist has exactly six.
                var part2 = constr.Split(seperator);
                var first = part2[0];
                first = "ip=" + part1[1];

                var second = part2[1];
                var third = part2[2];
                var fourth = part2[3];
                var fifth = part2[4];

                fifth = "bookset=" + DB;

                var sixth = part2[5];

                constr = first + ";" + second + ";" + third + ";" + fourth + ";" + fifth + ";" + sixth;
            }
            catch (Exception ex)
            {
                // ignored
            }
            // After a failure this returns an empty string if the setting was never read, or the
            // unmodified setting if the failure came later in the split.
            return constr;
        }

        /// <summary>
        /// Derives the document-store connection string from the SQL server string by putting
        /// "Initial Catalog=FDMFiles" second and copying every segment after the second. "Data
        /// Source=s,1433;Initial Catalog=Sales;User ID=u" becomes "Data Source=s,1433;Initial
        /// Catalog=FDMFiles;User ID=u".
        /// </summary>
        public static string BuildDMSConstring(string IPstr)
        {
            var part2 = IPstr.Split(new char[] { ';' });
            var constr = new System.Text.StringBuilder();
            for (int i = 0; i < part2.Length; i++)
            {
                // The first pass appends segment 0 and the fixed catalog, then skips segment 1 by
                // advancing i. Whatever the second segment held is dropped, so the input's catalog
                // must sit there.
                if (!constr.ToString().Contains("Initial Catalog=FDMFiles"))
                {
                    constr.Append(part2[i]);
                    constr.Append(";Initial Catalog=FDMFiles");
                    i++;
                }
                else
                {
                    // Later segments are re-joined with ";". An input that ends in ";" produces a
                    // trailing ";" in the output too.
                    constr.Append(";" + part2[i]);
                }
            }
            return constr.ToString();
        }

        /// <summary>
        /// Builds the direct accounting connection string from the AccDirectConnection setting. The
        /// first segment becomes "Server=" plus the SQL host and the fourth becomes "Database="
        /// plus DB; segments 2 and 3 are kept. There is no try block, so a missing key or fewer
        /// than four segments throws to the caller.
        /// </summary>
        public static string BuildACCDirectConstring(string IPstr, string DB)
        {
            //load existing config
            var ac = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            ConfigurationManager.RefreshSection("appSettings");

            // IP
            // Split IP part to part1
            var part1 = IPstr.Split(new char[] { ';' })[0].Split(new char[] { ',' })[0].Split(new char[] { '=' });

            // Split Acc connection string to part2
            var constr = ac.AppSettings.Settings["AccDirectConnection"].Value;
            var seperator = new[] { ';' };
            var part2 = constr.Split(seperator);
            var first = part2[0];
            first = "Server=" + part1[1];

            var second = part2[1];
            var third = part2[2];
            var fourth = part2[3];

            fourth = "Database=" + DB;
            // Only four segments are joined. A trailing ";" in the setting, as in the
            // CheckAccDirectConfigExist default, is dropped.
            constr = first + ";" + second + ";" + third + ";" + fourth;

            return constr;
        }

        /// <summary>
        /// Appends a system.serviceModel section with three basicHttpBinding entries and three
        /// client endpoints, then saves the running config. Each endpoint's bindingConfiguration
        /// must equal one of the binding names created here.
        /// </summary>
        public static void AddServiceModel()
        {
            var doc = new XmlDocument();
            doc.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

            // Get all XML elements
            XmlElement root = doc.DocumentElement;
            if (root != null)
            {
                // A new element is appended on every call, with no check for an existing section.
                XmlNode node = doc.CreateElement("system.serviceModel");
                root.AppendChild(node);

                // <system.serviceModel>

                XmlNode xmlNode = doc.SelectSingleNode("//system.serviceModel");
                XmlElement xmlElement = doc.CreateElement("bindings");
                xmlNode.AppendChild(xmlElement);

                // <bindings>
                XmlNode xmlNode1 = doc.SelectSingleNode("//system.serviceModel//bindings");
                XmlElement xmlElement1 = doc.CreateElement("basicHttpBinding");
                xmlNode1.AppendChild(xmlElement1);

                // <basicHttpBinding>
                XmlNode xmlNode2 = doc.SelectSingleNode("//system.serviceModel//bindings//basicHttpBinding");
                XmlElement xmlElement2 = doc.CreateElement("binding");
                xmlElement2.SetAttribute("name", "MemberProfileServiceBinding");
                xmlNode2.AppendChild(xmlElement2);

                // Each binding is appended to the same basicHttpBinding element found by the
                // lookup.
                XmlNode xmlNode3 = doc.SelectSingleNode("//system.serviceModel//bindings//basicHttpBinding");
                XmlElement xmlElement3 = doc.CreateElement("binding");
                xmlElement3.SetAttribute("name", "MemberUtilsServiceBinding");
                xmlNode3.AppendChild(xmlElement3);

                XmlNode xmlNode4 = doc.SelectSingleNode("//system.serviceModel//bindings//basicHttpBinding");
                XmlElement xmlElement4 = doc.CreateElement("binding");
                xmlElement4.SetAttribute("name", "IWSAgriBonusBinding");
                xmlNode4.AppendChild(xmlElement4);

                XmlNode xmlNode5 = doc.SelectSingleNode("//system.serviceModel");
                XmlElement xmlElement5 = doc.CreateElement("client");
                xmlNode5.AppendChild(xmlElement5);

                // <client>
                XmlNode xmlNode6 = doc.SelectSingleNode("//system.serviceModel//client");
                // Binding type, named binding configuration, contract and endpoint name are set
                // together on each endpoint.
                XmlElement xmlElement6 = doc.CreateElement("endpoint");
                xmlElement6.SetAttribute("address",
                    "http://rcbs.loyaltyplus.aero:80/Loyalty/agri/WSAgriBonusService");
                xmlElement6.SetAttribute("binding", "basicHttpBinding");
                xmlElement6.SetAttribute("bindingConfiguration", "IWSAgriBonusBinding");
                xmlElement6.SetAttribute("contract", "LoadTransactionsService.IWSAgriBonus");
                xmlElement6.SetAttribute("name", "WSAgriBonusImplPort");
                xmlNode6.AppendChild(xmlElement6);

                // <client>
                XmlNode xmlNode7 = doc.SelectSingleNode("//system.serviceModel//client");
                XmlElement xmlElement7 = doc.CreateElement("endpoint");
                xmlElement7.SetAttribute("address",
                    "http://rcbs.loyaltyplus.aero:80/Loyalty/sita/MemberProfile");
                xmlElement7.SetAttribute("binding", "basicHttpBinding");
                xmlElement7.SetAttribute("bindingConfiguration", "MemberProfileServiceBinding");
                xmlElement7.SetAttribute("contract", "MemberProfileService.MemberProfileService");
                xmlElement7.SetAttribute("name", "MemberProfileServicePort");
                xmlNode7.AppendChild(xmlElement7);

                // <client>
                XmlNode xmlNode8 = doc.SelectSingleNode("//system.serviceModel//client");
                XmlElement xmlElement8 = doc.CreateElement("endpoint");
                xmlElement8.SetAttribute("address",
                    "http://rcbs.loyaltyplus.aero:80/Loyalty/sita/MemberUtils");
                xmlElement8.SetAttribute("binding", "basicHttpBinding");
                xmlElement8.SetAttribute("bindingConfiguration", "MemberUtilsServiceBinding");
                xmlElement8.SetAttribute("contract", "MemberPasswordService.MemberUtilsService");
                xmlElement8.SetAttribute("name", "MemberUtilsServicePort");
                xmlNode8.AppendChild(xmlElement8);
                
                // Save changes
                doc.Save(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            }
        }

        /// <summary>
        /// Adds one more binding and client endpoint to an existing system.serviceModel section.
        /// The bindings/basicHttpBinding and client elements must already be present, as
        /// AddServiceModel creates them; otherwise the lookups return null and the appends throw.
        /// </summary>
        public static void AddFinServiceModel()
        {
            var doc = new XmlDocument();
            doc.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

            // Get all XML elements
            XmlElement root = doc.DocumentElement;
            if (root != null)
            {

                // <basicHttpBinding>
                XmlNode xmlNode = doc.SelectSingleNode("//system.serviceModel//bindings//basicHttpBinding");
                XmlElement xmlElement = doc.CreateElement("binding");
                xmlElement.SetAttribute("name", "BasicHttpBinding_ILoanManagement");
                // 2147483647 is int.MaxValue, the largest message size the binding accepts.
                xmlElement.SetAttribute("maxReceivedMessageSize", "2147483647");
                xmlNode.AppendChild(xmlElement);

                // <client>
                XmlNode xmlNode1 = doc.SelectSingleNode("//system.serviceModel//client");
                XmlElement xmlElement1 = doc.CreateElement("endpoint");
                xmlElement1.SetAttribute("address",
                    "http://peerfin.co.za/PeerFinService/wsLoanManagement.svc");
                xmlElement1.SetAttribute("binding", "basicHttpBinding");
                xmlElement1.SetAttribute("bindingConfiguration", "BasicHttpBinding_ILoanManagement");
                xmlElement1.SetAttribute("contract", "PeerFin.ILoanManagement");
                xmlElement1.SetAttribute("name", "BasicHttpBinding_ILoanManagement");
                xmlNode1.AppendChild(xmlElement1);

                // Save changes
                doc.Save(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            }
        }

        /// <summary>
        /// Adds EnableSignPad with the value "false" to the mapped config when the key is absent,
        /// so Load always finds it. If opening the file fails, the message is shown, ac stays null
        /// and the Add throws to the constructor's outer catch.
        /// </summary>
        public static void CheckSignPadExist()
        {
            // 2024-08-05 - Setting retrieving
            //  user auto process setting
            string signPadKeySetting = ConfigurationManager.AppSettings["EnableSignPad"];
            if (signPadKeySetting == null)
            {
                Configuration ac = null;
                try
                {
                    //load existing config
                    ExeConfigurationFileMap filemap = new ExeConfigurationFileMap();
                    filemap.ExeConfigFilename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Melvinix.exe.config");
                    ac = ConfigurationManager.OpenMappedExeConfiguration(filemap, ConfigurationUserLevel.None);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                ac.AppSettings.Settings.Add("EnableSignPad", "false");

                // Modified mode writes only the changed settings. The refresh then makes the new
                // key visible to ConfigurationManager.AppSettings.
                ac.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection("appSettings");
            }
        }


        /// <summary>
        /// Makes a fixed set of appSettings keys hold the listed values. Missing keys are added and
        /// differing values overwritten, and the file is saved and refreshed only if something
        /// changed.
        /// </summary>
        private static void CheckBenAIKeysN()
        {
            var settings = new Dictionary<string, string>
                {
                    { "OAuth2Config.ClientId", "<client-id>" },
                    { "OAuth2Config.ClientSecret", "<client-secret>" },
                    { "OAuth2Config.TokenEndpoint", "https://assistant.example/security/connect/token" },
                    { "SourceDocumentSettings.SourceId", "<source-id>" },
                    { "SourceDocumentSettings.ProjectId", "<project-id>" },
                    { "SourceDocumentSettings.ParentId", "<parent-id>" },
                    { "ApiSettings.BaseUrl", "https://assistant.example" }
                };

            Configuration config = null;
            try
            {
                //load existing config
                ExeConfigurationFileMap filemap = new ExeConfigurationFileMap();
                filemap.ExeConfigFilename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Melvinix.exe.config");
                config = ConfigurationManager.OpenMappedExeConfiguration(filemap, ConfigurationUserLevel.None);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            bool changesMade = false;
            foreach (var setting in settings)
            {
                // The indexer gives null for a missing key, which chooses between Add and an
                // in-place update.
                var existingElement = config.AppSettings.Settings[setting.Key];
                if (existingElement == null)
                {
                    config.AppSettings.Settings.Add(setting.Key, setting.Value);
                    changesMade = true;
                }
                else if (existingElement.Value != setting.Value)
                {
                    existingElement.Value = setting.Value;
                    changesMade = true;
                }
            }

            // Skipping the save when nothing changed leaves the file untouched on later starts.
            if (changesMade)
            {
                config.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection("appSettings");
            }
        }

        /// <summary>
        /// Copies each Setting element's key and value attributes from the side XML file into the
        /// mapped config's appSettings. Missing keys are added and differing values updated, and
        /// the file is saved only on change. An absent side file makes this a no-op.
        /// </summary>
        private static void CheckBenAIKeysNew()
        {
            string configXmlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BenAIConfig.xml");

            if (!File.Exists(configXmlPath))
            {
                Console.WriteLine("Config XML file not found!");
                return;
            }

            // Load the XML file
            XmlDocument xmlDoc = new XmlDocument();
            // A malformed side file throws here, outside any catch in this method.
            xmlDoc.Load(configXmlPath);

            // Load the current app configuration file
            Configuration config = null;
            try
            {
                //load existing config
                ExeConfigurationFileMap filemap = new ExeConfigurationFileMap();
                filemap.ExeConfigFilename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Melvinix.exe.config");
                // If this open fails, config stays null and the first loop step throws to the
                // constructor's catch.
                config = ConfigurationManager.OpenMappedExeConfiguration(filemap, ConfigurationUserLevel.None);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            bool changesMade = false;

            // Extract settings from XML and update app.config if needed
            foreach (XmlNode settingNode in xmlDoc.SelectNodes("/Configuration/AppSettings/Setting"))
            {
                string key = settingNode.Attributes["key"].Value;
                string value = settingNode.Attributes["value"].Value;

                KeyValueConfigurationElement existingElement = config.AppSettings.Settings[key];
                // Keys already present with the same value are left alone, so repeated starts
                // change nothing.
                if (existingElement == null)
                {
                    config.AppSettings.Settings.Add(key, value);
                    changesMade = true;
                    Console.WriteLine("Added new key: " + key);
                }
                else if (existingElement.Value != value)
                {
                    existingElement.Value = value;
                    changesMade = true;
                    Console.WriteLine("Updated key: " + key);
                }
            }

            // Save and refresh the configuration file if changes were made
            if (changesMade)
            {
                config.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection("appSettings");
                Console.WriteLine("Configuration updated successfully.");
            }
            else
            {
                Console.WriteLine("No changes needed.");
            }
        }

        /// <summary>
        /// Moves newVersion of existing binding redirects to the versions in the table below. Only
        /// dependentAssembly entries with both an identity and a redirect are considered, and
        /// assemblies not already listed are not added.
        /// </summary>
        private static void CheckRuntimeAssemblies()
        {
            string configPath = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(configPath);

            XmlNamespaceManager nsManager = new XmlNamespaceManager(xmlDoc.NameTable);
            // assemblyBinding and its children live in the asm.v1 namespace, so XPath can match
            // them only through a prefix bound here.
            nsManager.AddNamespace("asm", "urn:schemas-microsoft-com:asm.v1");

            XmlNode runtimeNode = xmlDoc.SelectSingleNode("/configuration/runtime/asm:assemblyBinding", nsManager);

            if (runtimeNode == null)
            {
                Console.WriteLine("No assemblyBinding section found.");
                return;
            }

            Dictionary<string, string> updates = new Dictionary<string, string>
        {
            { "ICSharpCode.SharpZipLib", "1.3.1.9" },
            { "RestSharp", "106.8.10.0" },
            { "System.Text.Json", "9.0.0.5" },
            { "System.Runtime.CompilerServices.Unsafe", "6.0.3.0" },
            { "System.Buffers", "4.0.3.0" },
            { "System.Threading.Tasks.Extensions", "4.2.0.1" },
            { "System.Text.Encodings.Web", "4.0.3.0" },
            { "System.ValueTuple", "4.0.3.0" },
            { "Newtonsoft.Json", "13.0.0.0" },
            { "Microsoft.Bcl.AsyncInterfaces", "9.0.0.5" },
            { "System.Memory", "4.0.1.2" }
        };

            bool updated = false;

            foreach (XmlNode dependentAssembly in runtimeNode.SelectNodes("asm:dependentAssembly", nsManager))
            {
                XmlNode assemblyIdentity = dependentAssembly.SelectSingleNode("asm:assemblyIdentity", nsManager);
                XmlNode bindingRedirect = dependentAssembly.SelectSingleNode("asm:bindingRedirect", nsManager);

                if (assemblyIdentity != null && bindingRedirect != null)
                {
                    string assemblyName = assemblyIdentity.Attributes["name"].Value;
                    string currentVersion = bindingRedirect.Attributes["newVersion"].Value;

                    // Only assemblies named in the table whose redirect differs are rewritten;
                    // others stay as they are.
                    if (updates.ContainsKey(assemblyName) && currentVersion != updates[assemblyName])
                    {
                        bindingRedirect.Attributes["newVersion"].Value = updates[assemblyName];
                        updated = true;
                        Console.WriteLine($"Updated {assemblyName} from {currentVersion} to {updates[assemblyName]}");
                    }
                }
            }

            if (updated)
            {
                xmlDoc.Save(configPath);
                Console.WriteLine("Config file updated successfully.");
            }
            else
            {
                Console.WriteLine("No changes needed.");
            }
        }

        /// <summary>
        /// Creates configuration/runtime and a namespaced assemblyBinding inside it when either is
        /// missing. The file is saved even when both already existed.
        /// </summary>
        private static void EnsureRuntimeSectionExists()
        {
            string configPath = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(configPath);

            // Assumes a configuration root element; with a different root this is null and
            // appending runtime throws.
            XmlNode configurationNode = xmlDoc.SelectSingleNode("/configuration");

            // Ensure <runtime> section exists
            XmlNode runtimeNode = xmlDoc.SelectSingleNode("/configuration/runtime");
            if (runtimeNode == null)
            {
                runtimeNode = xmlDoc.CreateElement("runtime");
                configurationNode.AppendChild(runtimeNode);
            }

            // Ensure <assemblyBinding> exists inside <runtime>
            XmlNamespaceManager nsManager = new XmlNamespaceManager(xmlDoc.NameTable);
            nsManager.AddNamespace("asm", "urn:schemas-microsoft-com:asm.v1");

            XmlNode assemblyBindingNode = runtimeNode.SelectSingleNode("asm:assemblyBinding", nsManager);
            if (assemblyBindingNode == null)
            {
                // Created with the asm.v1 namespace so the prefixed XPath used elsewhere can find
                // it.
                assemblyBindingNode = xmlDoc.CreateElement("assemblyBinding", "urn:schemas-microsoft-com:asm.v1");
                runtimeNode.AppendChild(assemblyBindingNode);
            }

            // Save changes
            xmlDoc.Save(configPath);
            Console.WriteLine("Runtime section ensured in app.config.");
        }

        /// <summary>
        /// Merges binding redirects from the runtime XML file next to the executable into the
        /// running config. Entries are matched by assembly name: for a match, oldVersion,
        /// newVersion, publicKeyToken and culture are copied over where they differ; an unmatched
        /// name gets a new entry. The file is saved only on change, and any exception discards all
        /// changes silently.
        /// </summary>
        private static void CheckRuntimeAssembliesFromXml()
        {
            try
            {
                string runtimeXmlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MelvinixRuntime.xml");
                string configPath = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile; // Points to Melvinix.exe.config

                XmlDocument appConfigDoc = new XmlDocument();
                appConfigDoc.Load(configPath);

                XmlNamespaceManager nsManager = new XmlNamespaceManager(appConfigDoc.NameTable);
                nsManager.AddNamespace("asm", "urn:schemas-microsoft-com:asm.v1");

                // Ensure <runtime> and <assemblyBinding> exist in app.config
                XmlNode runtimeNode = appConfigDoc.SelectSingleNode("/configuration/runtime");
                // runtime and assemblyBinding are created in memory when absent. They reach disk
                // only if at least one redirect is then added or changed.
                if (runtimeNode == null)
                {
                    runtimeNode = appConfigDoc.CreateElement("runtime");
                    appConfigDoc.DocumentElement.AppendChild(runtimeNode);
                }

                XmlNode assemblyBindingNode = runtimeNode.SelectSingleNode("asm:assemblyBinding", nsManager);
                if (assemblyBindingNode == null)
                {
                    assemblyBindingNode = appConfigDoc.CreateElement("assemblyBinding", "urn:schemas-microsoft-com:asm.v1");
                    runtimeNode.AppendChild(assemblyBindingNode);
                }

                // Load rumtime.xml
                XmlDocument runtimeXmlDoc = new XmlDocument();
                // A missing runtime XML file throws here, and the empty catch ends the method
                // without saving.
                runtimeXmlDoc.Load(runtimeXmlPath);

                // The side file's root must be runtime with a namespaced assemblyBinding child.
                // Otherwise this is null and the loop throws into the catch.
                XmlNode xmlAssemblyBindingNode = runtimeXmlDoc.SelectSingleNode("/runtime/asm:assemblyBinding", nsManager);
                bool updated = false;

                foreach (XmlNode dependentAssembly in xmlAssemblyBindingNode.SelectNodes("asm:dependentAssembly", nsManager))
                {
                    XmlNode assemblyIdentity = dependentAssembly.SelectSingleNode("asm:assemblyIdentity", nsManager);
                    XmlNode bindingRedirect = dependentAssembly.SelectSingleNode("asm:bindingRedirect", nsManager);

                    if (assemblyIdentity != null && bindingRedirect != null)
                    {
                        // Extract attributes from runtime.xml
                        string assemblyName = assemblyIdentity.Attributes["name"].Value;
                        // All four attributes are read up front. An entry missing any of them
                        // throws, ending the merge with nothing saved.
                        string newVersion = bindingRedirect.Attributes["newVersion"].Value;
                        string oldVersion = bindingRedirect.Attributes["oldVersion"].Value;
                        string publicKeyToken = assemblyIdentity.Attributes["publicKeyToken"].Value;
                        string culture = assemblyIdentity.Attributes["culture"].Value;

                        // Check if this assembly already exists in app.config
                        bool exists = false;
                        foreach (XmlNode existing in assemblyBindingNode.SelectNodes("asm:dependentAssembly", nsManager))
                        {
                            XmlNode existingIdentity = existing.SelectSingleNode("asm:assemblyIdentity", nsManager);
                            XmlNode existingRedirect = existing.SelectSingleNode("asm:bindingRedirect", nsManager);

                            // Matching uses the name alone, so two entries for one assembly in the
                            // config are both updated.
                            if (existingIdentity != null && existingRedirect != null && existingIdentity.Attributes["name"].Value == assemblyName)
                            {
                                exists = true;

                                // Update attributes if needed
                                string currentVersion = existingRedirect.Attributes["newVersion"].Value;
                                if (currentVersion != newVersion)
                                {
                                    existingRedirect.Attributes["newVersion"].Value = newVersion;
                                    updated = true;
                                    Console.WriteLine($"Updated {assemblyName} from {currentVersion} to {newVersion}");
                                }

                                string currentOldVersion = existingRedirect.Attributes["oldVersion"].Value;
                                if (currentOldVersion != oldVersion)
                                {
                                    existingRedirect.Attributes["oldVersion"].Value = oldVersion;
                                    updated = true;
                                    Console.WriteLine($"Updated {assemblyName} from {currentOldVersion} to {oldVersion}");
                                }

                                string currentPublicKeyToken = existingIdentity.Attributes["publicKeyToken"].Value;
                                if (currentPublicKeyToken != publicKeyToken)
                                {
                                    existingIdentity.Attributes["publicKeyToken"].Value = publicKeyToken;
                                    updated = true;
                                    Console.WriteLine($"Updated {assemblyName} from {currentPublicKeyToken} to {publicKeyToken}");
                                }

                                string currentCulture = existingIdentity.Attributes["culture"].Value;
                                if (currentCulture != culture)
                                {
                                    existingIdentity.Attributes["culture"].Value = culture;
                                    updated = true;
                                    Console.WriteLine($"Updated {assemblyName} from {currentCulture} to {culture}");
                                }
                            }
                        }

                        // If the assembly does not exist, add it
                        if (!exists)
                        {
                            // Elements are created in the asm.v1 namespace; without it the runtime
                            // and the prefixed lookups would not recognise them.
                            XmlElement newDependentAssembly = appConfigDoc.CreateElement("dependentAssembly", "urn:schemas-microsoft-com:asm.v1");
                            XmlElement newAssemblyIdentity = appConfigDoc.CreateElement("assemblyIdentity", "urn:schemas-microsoft-com:asm.v1");
                            XmlElement newBindingRedirect = appConfigDoc.CreateElement("bindingRedirect", "urn:schemas-microsoft-com:asm.v1");

                            newAssemblyIdentity.SetAttribute("name", assemblyName);
                            newAssemblyIdentity.SetAttribute("publicKeyToken", assemblyIdentity.Attributes["publicKeyToken"].Value);
                            newAssemblyIdentity.SetAttribute("culture", assemblyIdentity.Attributes["culture"].Value);

                            newBindingRedirect.SetAttribute("oldVersion", oldVersion);
                            newBindingRedirect.SetAttribute("newVersion", newVersion);

                            newDependentAssembly.AppendChild(newAssemblyIdentity);
                            newDependentAssembly.AppendChild(newBindingRedirect);
                            assemblyBindingNode.AppendChild(newDependentAssembly);

                            updated = true;
                            Console.WriteLine($"Added new dependentAssembly for {assemblyName}");
                        }
                    }
                }

                // Save only if changes were made
                if (updated)
                {
                    // Saves the whole document, including any runtime or assemblyBinding elements
                    // created above.
                    appConfigDoc.Save(configPath);
                    Console.WriteLine("app.config updated successfully.");
                }
                else
                {
                    Console.WriteLine("No updates needed.");
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Adds EnableAccProcessing with the value "false" to the running executable's config when
        /// the key is absent, then refreshes appSettings so readers see it.
        /// </summary>
        public static void CheckAccAutoProcessExist()
        {
            // 2024-08-07 - Setting retrieving
            //  Accounting automatic process setting
            string accAutoProcessKeySetting = ConfigurationManager.AppSettings["EnableAccProcessing"];
            if (accAutoProcessKeySetting == null)
            {
                //load existing config
                Configuration ac = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                ac.AppSettings.Settings.Add("EnableAccProcessing", "false");
                ac.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection("appSettings");
            }
        }

        /// <summary>
        /// Ensures AccConnection holds a value, writing a six-segment default when it is null or
        /// empty. The default has ip first and bookset fifth, the positions BuildACCConstring
        /// rewrites.
        /// </summary>
        public static void CheckAccConfigExist()
        {
            // 2024-08-07 - Setting retrieving
            //  Accounting connection parameteres setting
            string sAccConnection = ConfigurationManager.AppSettings["AccConnection"];
            if (sAccConnection == null || sAccConnection == "")
            {
                //load existing config
                Configuration ac = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                ac.AppSettings.Settings.Add("AccConnection", "ip=127.0.0.1;port=5000;user=admin;password=admin;bookset=test;host=");
                // The refresh after the save lets the ConfigurationManager.AppSettings reads in
                // BuildACCConstring and SetConStrings see the new key.
                ac.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection("appSettings");
            }
        }

        /// <summary>
        /// Writes a default AccDirectConnection only when the key is absent; an empty value is
        /// kept. The default's first and fourth segments are the ones BuildACCDirectConstring
        /// replaces.
        /// </summary>
        public static void CheckAccDirectConfigExist()
        {
            // 2024-08-07 - Setting retrieving
            //  Accounting direct connection parameteres setting
            string sAccDirectConnection = ConfigurationManager.AppSettings["AccDirectConnection"];
            if (sAccDirectConnection == null)
            {
                //load existing config
                Configuration ac = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                ac.AppSettings.Settings.Add("AccDirectConnection", "Server=127.0.0.1;User Id=postgres;Password=<password>;Database=bookset_test;");
                ac.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection("appSettings");
            }
        }

        
        /// <summary>
        /// Deletes the files directly inside the executable's Temp folder, in parallel, skipping
        /// those that IsLocked reports. Subfolders and their contents, such as Temp\Updates, are
        /// not touched.
        /// </summary>
        private static void CleanUpTempFolder()
        {
            var path = Path.GetDirectoryName(Application.ExecutablePath);
            // The trailing separator is harmless to Directory.Exists and GetFiles.
            path += @"\Temp\";

            if (Directory.Exists(path))
            {
                // Process files in parallel for better performance
                string[] files = Directory.GetFiles(path);
                // An exception from any delete is rethrown by Parallel.ForEach inside an
                // AggregateException, after other deletes may already have run.
                Parallel.ForEach(files, item =>
                {
                    // Only delete if the file is not locked
                    if (!new FileInfo(item).IsLocked())
                    {
                        File.Delete(item);
                    }
                });
            }
        }

        /// <summary>
        /// For each of the default, label and receipt printers it does one of two things. An unset
        /// printer gets a warning and the setup dialog. A set printer has its status checked and is
        /// stored in PubClass. If no printer record exists for the user and workstation, only the
        /// setup dialog is shown.
        /// </summary>
        private static void CheckPrinters(string userName)
        {
            // Printers are stored per user and per workstation key, the CPU id followed by the
            // till name.
            UserInfo.UserPrinters userPrinters = UserInfo.GetUserPrinters(userName, PubClass.ProcessorID + PubClass.TillName);

            if (userPrinters != null)
            {
                // Null and empty both count as not set up.
                bool defaultPrinterBool = userPrinters.DefaultPrinter == string.Empty || userPrinters.DefaultPrinter == null;
                bool labelPrinterBool = userPrinters.LabelPrinter == string.Empty || userPrinters.LabelPrinter == null;
                bool receiptPrinterBool = userPrinters.ReceiptPrinter == string.Empty || userPrinters.ReceiptPrinter == null;

                if (defaultPrinterBool)
                {
                    XtraMessageBox.Show("Your Default Printer for this workstation is not setup! Please setup your printers.",
                    "Printer Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The dialog is modal, so login waits until it closes. The printer chosen
                    // there is not copied to PubClass during this call.
                    MelvinixCore.GeneralUI.frmUserPrinters frmUserPrinters = new MelvinixCore.GeneralUI.frmUserPrinters();
                    frmUserPrinters.ShowDialog();                    
                }
                else
                {
                    // Status is checked for the printer returned by a separate lookup by user
                    // name, not for the value in userPrinters. The enum's name must be exactly
                    // "Online" to avoid the warning.
                    PrinterState a4PrinterState = PrinterStatusHelper.CheckPrinterStatus(UserInfo.GetUserA4Printer(PubClass.PUserName));
                    if (a4PrinterState.ToString() != "Online")
                    {
                        XtraMessageBox.Show("Your Default Printer is NOT online! Please check your printers in Printers and Device.",
                                "Printer Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // The printer is stored even when it is offline; the warning only informs the
                    // user.
                    PubClass.PMyDefaultPrinter = userPrinters.DefaultPrinter;
                }

                if (labelPrinterBool)
                {
                    XtraMessageBox.Show("Your Label Printer for this workstation is not setup! Please setup your printers.",
                    "Printer Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    MelvinixCore.GeneralUI.frmUserPrinters frmUserPrinters = new MelvinixCore.GeneralUI.frmUserPrinters();
                    frmUserPrinters.ShowDialog();
                }
                else
                {
                    PrinterState labelPrinterState = PrinterStatusHelper.CheckPrinterStatus(UserInfo.GetUserLabelPrinter(PubClass.PUserName));
                    if (labelPrinterState.ToString() != "Online")
                    {
                        XtraMessageBox.Show("Your Label Printer is NOT online! Please check your printers in Printers and Device.",
                                "Printer Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    PubClass.PLabelPrinter = userPrinters.LabelPrinter;
                }

                if (receiptPrinterBool)
                {
                    XtraMessageBox.Show("Your Receipt Printer for this workstation is not setup! Please setup your printers.",
                    "Printer Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    MelvinixCore.GeneralUI.frmUserPrinters frmUserPrinters = new MelvinixCore.GeneralUI.frmUserPrinters();
                    frmUserPrinters.ShowDialog();
                }
                else
                {
                    PrinterState receiptPrinterState = PrinterStatusHelper.CheckPrinterStatus(UserInfo.GetUserRecieptPrinter(PubClass.PUserName));
                    if (receiptPrinterState.ToString() != "Online")
                    {
                        XtraMessageBox.Show("Your Receipt Printer is NOT online! Please check your printers in Printers and Device.",
                                "Printer Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    PubClass.PReceiptPrinter = userPrinters.ReceiptPrinter;
                }
            }
            else
            {
                MelvinixCore.GeneralUI.frmUserPrinters frmUserPrinters = new MelvinixCore.GeneralUI.frmUserPrinters();
                frmUserPrinters.ShowDialog();
            }
        }        

        /// <summary>
        /// Resolves the company URL and, when the server's host differs, swaps the resolved IP into
        /// both connection strings through the ref parameters. The port is kept in the SQL string,
        /// the web string gets no port, and PubClass.ServerIP is set whenever resolution succeeds.
        /// A failed internet check warns and leaves both strings unchanged.
        /// </summary>
        private static void CheckInternet(ref string constr, string url, ref string WebConstr)
        {
            if (NETDNS.CheckInternetConnection())
            {
                IPAddress ipAddress;
                if (NETDNS.GetResolvedConnecionIPAddress(url, out ipAddress))
                {
                    string ipStr = ipAddress.ToString();
                    string[] conStrings = constr.Split(new char[] { ';' });
                    string tempIpstr = conStrings[0].Substring(12);
                    string[] tempParts = tempIpstr.Split(new char[] { ',' });
                    tempIpstr = tempParts[0];
                    int port = Convert.ToInt32(tempParts[1]);
                    if (string.Compare(tempIpstr, ipStr, StringComparison.Ordinal) != 0)
                    {
                        string newConstr = "Data Source=" + ipStr + "," + port + ";";
                        constr = newConstr + conStrings[1] + ";" + conStrings[2] + ";" + conStrings[3] + ";" + conStrings[4];
                    }
                    string[] WebconStrings = WebConstr.Split(new char[] { ';' });
                    // This compares the whole "host,port" text with the bare IP.
                    if (string.Compare(conStrings[0].Substring(12), ipStr, StringComparison.Ordinal) != 0)
                    {
                        string newWebConstr = "Data Source=" + ipStr + ";";
                        // The web string keeps its own segments 1 to 4 behind "Data Source=" and
                        // the IP.
                        WebConstr = newWebConstr + WebconStrings[1] + ";" + WebconStrings[2] + ";" + WebconStrings[3] + ";" + WebconStrings[4];
                    }
                    PubClass.ServerIP = ipStr;
                }
            }
            else
            { // no internet warning
                XtraMessageBox.Show("Internet Connection to " + PubClass.CompanyName + " couldn't be established. Please check your network connection or contact the system administrator. ",
                    "Connection Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the Load, Login, Cancel, password KeyPress and company
        /// SelectedIndexChanged handlers. The company combo and read-only company text box share
        /// one location, and Load shows at most one of them. With no control box on the form,
        /// Cancel is the only close button. The splash manager is registered for this form before
        /// the controls are made.
        /// </summary>
        private void InitializeComponent()
        {
            new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::melvinix.SplashScreen1), false, true);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoginNew));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.picLogin = new DevExpress.XtraEditors.PictureEdit();
            this.btnLogin = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.txtbPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.cmbCompany = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.picLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(58, 15);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 16);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Company";
            // 
            // picLogin
            // 
            this.picLogin.EditValue = resources.GetObject("picLogin.EditValue");
            this.picLogin.Location = new System.Drawing.Point(7, 15);
            this.picLogin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picLogin.Name = "picLogin";
            this.picLogin.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picLogin.Properties.Appearance.Options.UseBackColor = true;
            this.picLogin.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picLogin.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picLogin.Size = new System.Drawing.Size(44, 48);
            this.picLogin.TabIndex = 1;
            // 
            // btnLogin
            // 
            this.btnLogin.Image = ((System.Drawing.Image)(resources.GetObject("btnLogin.Image")));
            this.btnLogin.Location = new System.Drawing.Point(203, 208);
            this.btnLogin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(104, 28);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "Login";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(7, 208);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(58, 92);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(63, 16);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Username:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(58, 133);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 16);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Password:";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(126, 89);
            this.txtUserName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(181, 22);
            this.txtUserName.TabIndex = 7;
            // 
            // txtbPassword
            // 
            this.txtbPassword.Location = new System.Drawing.Point(126, 129);
            this.txtbPassword.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtbPassword.Name = "txtbPassword";
            this.txtbPassword.Properties.PasswordChar = '●';
            this.txtbPassword.Size = new System.Drawing.Size(181, 22);
            this.txtbPassword.TabIndex = 8;
            this.txtbPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbPassword_KeyPress);
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(58, 43);
            this.txtCompanyName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Properties.ReadOnly = true;
            this.txtCompanyName.Size = new System.Drawing.Size(248, 22);
            this.txtCompanyName.TabIndex = 9;
            // 
            // cmbCompany
            // 
            this.cmbCompany.Location = new System.Drawing.Point(58, 43);
            this.cmbCompany.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCompany.Size = new System.Drawing.Size(248, 23);
            this.cmbCompany.TabIndex = 10;
            this.cmbCompany.SelectedIndexChanged += new System.EventHandler(this.cmbCompany_SelectedIndexChanged);
            // 
            // lblMessage
            // 
            this.lblMessage.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.lblMessage.Location = new System.Drawing.Point(14, 169);
            this.lblMessage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(12, 16);
            this.lblMessage.TabIndex = 11;
            this.lblMessage.Text = "...";
            // 
            // frmLoginNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(321, 251);
            this.ControlBox = false;
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.cmbCompany);
            this.Controls.Add(this.txtbPassword);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.picLogin);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtCompanyName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmLoginNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Load += new System.EventHandler(this.frmLoginNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
