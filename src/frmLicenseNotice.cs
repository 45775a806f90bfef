using System;
using System.Windows.Forms;
using MelvinixDataLib.Licensing;

namespace melvinix
{
    /// <summary>Shows the licence status left by LicenseManager.</summary>
    public partial class frmLicenseNotice : DevExpress.XtraEditors.XtraForm
    {
        public frmLicenseNotice()
        {
            InitializeComponent();
            ShowCurrent();
        }

        void ShowCurrent()
        {
            string status = LicenseManager.Status == LicenseStatus.Valid ? "validated" : "not validated";
            lblStatus.Text = "Licence status: " + status + "\r\n\r\n" + LicenseManager.Message;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Shows the notice beside the owner when the licence is not validated.</summary>
        public static void ShowIfNeeded(IWin32Window owner)
        {
            if (LicenseManager.CheckNow(false) != LicenseStatus.Valid)
                new frmLicenseNotice().Show(owner);
        }

        /// <summary>Shows the licence status as a dialog.</summary>
        public static void ShowStatus(IWin32Window owner)
        {
            LicenseManager.CheckNow(false);
            using (frmLicenseNotice frm = new frmLicenseNotice())
                frm.ShowDialog(owner);
        }
    }
}
