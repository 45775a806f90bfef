using System;
using System.Drawing;
using System.Windows.Forms;
using MelvinixDataLib.Licensing;

namespace melvinix
{
    /// <summary>Shows the licence status left by LicenseManager and lets the user ask the server again.</summary>
    public class frmLicenseNotice : DevExpress.XtraEditors.XtraForm
    {
        readonly Label lblStatus = new Label { Location = new Point(12, 12), Size = new Size(396, 70) };
        readonly Button btnCheck = new Button { Text = "Check again" }, btnClose = new Button { Text = "Close", DialogResult = DialogResult.Cancel };

        public frmLicenseNotice()
        {
            Text = "Melvinix Licence";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 125);
            btnCheck.SetBounds(222, 90, 95, 26);
            btnClose.SetBounds(323, 90, 85, 26);
            btnCheck.Click += (s, e) => { LicenseManager.CheckNow(true); ShowCurrent(); };
            Controls.AddRange(new Control[] { lblStatus, btnCheck, btnClose });
            CancelButton = btnClose;
            ShowCurrent();
        }

        void ShowCurrent()
        {
            string status = LicenseManager.Status == LicenseStatus.Valid ? "validated" : "not validated";
            lblStatus.Text = "Licence status: " + status + "\r\n\r\n" + LicenseManager.Message;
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
