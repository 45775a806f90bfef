using DevExpress.XtraEditors;
using System;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace melvinix
{
    /// <summary>
    /// The About dialog: the running version and build date, the support
    /// address (which opens the PC's email client with those details already filled
    /// in), and a button that puts the details on the clipboard for reporting a
    /// problem.
    /// </summary>
    public partial class frmAboutMelvinix : DevExpress.XtraEditors.XtraForm
    {
        public const string SupportEmail = "support@helpdesk.example";

        public frmAboutMelvinix()
        {
            InitializeComponent();
        }

        private void frmAboutMelvinix_Load(object sender, EventArgs e)
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            Version version = asm.GetName().Version;

            lblVersion.Text = version.ToString();
            DateTime? built = GetBuildDate(version);
            lblBuildDate.Text = built.HasValue ? built.Value.ToString("d MMMM yyyy, HH:mm") : "Unknown";

            lblDevExpress.Text = typeof(DevExpress.XtraEditors.XtraForm).Assembly.GetName().Version.ToString();

            AssemblyCompanyAttribute company = (AssemblyCompanyAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyCompanyAttribute));
            AssemblyCopyrightAttribute copy = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyCopyrightAttribute));
            if (company != null && company.Company != "")
                lblCompany.Text = company.Company;
            lblCopyright.Text = copy != null ? copy.Copyright : "";
        }

        /// <summary>
        /// When the build was made, decoded from an assembly version: the build
        /// number is the number of days since 1 January 2000, and the revision
        /// counts two seconds per step.
        /// </summary>
        public static DateTime? GetBuildDate(Version version)
        {
            if (version == null || version.Build <= 0) return null;
            DateTime base2000 = new DateTime(2000, 1, 1);
            DateTime built = base2000.AddDays(version.Build);
            return built.AddSeconds(Math.Max(0, version.Revision) * 2);
        }

        private string GetDetails()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Melvinix " + lblVersion.Text);
            sb.AppendLine("Built: " + lblBuildDate.Text);
            sb.AppendLine("DevExpress: " + lblDevExpress.Text);
            sb.AppendLine("Windows: " + Environment.OSVersion.VersionString
                + (Environment.Is64BitOperatingSystem ? " (64-bit)" : " (32-bit)"));
            sb.AppendLine(".NET runtime: " + Environment.Version?.ToString());
            return sb.ToString();
        }

        private void hlSupportEmail_Click(object sender, EventArgs e)
        {
            string body = "Please describe the problem here:\r\n\r\n\r\n----\r\n" + GetDetails();
            string url = "mailto:" + SupportEmail
                + "?subject=" + Uri.EscapeDataString("Melvinix support request (" + lblVersion.Text + ")")
                + "&body=" + Uri.EscapeDataString(body);

            try
            {
                Process.Start(url);
            }
            catch (Exception)
            {
                // No email program on this PC: put the address and details on the
                // clipboard so they can be pasted into a webmail tab instead.
                bool copied = true;
                try
                {
                    Clipboard.SetText(SupportEmail + "\r\n\r\n" + GetDetails());
                }
                catch (Exception) { copied = false; }
                XtraMessageBox.Show("No email program is set up on this PC. Write to "
                    + SupportEmail + " from your webmail" + (copied ? "; the address and version details are on the clipboard to paste in." : "."),
                    "About Melvinix", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText(GetDetails());
                btnCopy.Text = "Copied";
            }
            catch (Exception)
            {
                XtraMessageBox.Show("The details could not be copied. Try again in a moment.",
                    "About Melvinix", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
