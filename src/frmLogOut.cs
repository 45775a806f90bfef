/*
 * Asks the user whose name is in PubClass.PUserName to re-enter their password. On Login or Enter,
 * the typed text is compared with the password from Users.GetUserRights for that name. A match
 * sets LoggedIn and closes the form; otherwise a message is shown and the form stays open.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using MelvinixDataLib;
using System;
using System.Windows.Forms;

namespace melvinix
{
    public partial class frmLogOut : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set to true only just before the form closes on a matching password.
        /// </summary>
        public bool LoggedIn;

        public frmLogOut()
        {
            InitializeComponent();
        }

        private void frmLogOut_Load(object sender, EventArgs e)
        {
            txtUserName.Text = melvinix.PubClass.PUserName;
        }

        private void txtbPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the same check as the Login button; the null sender and args are unused
            // there.
            if (e.KeyChar == '\r') btnLogin_Click(null, null);
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (txtbPassword.Text == string.Empty)
            {
                lblMessage.Text = "Please enter a Password!";
                lblMessage.Visible = true;
            }
            else
            {
                //Rights
                var ur = MelvinixDataLib.Users.GetUserRights(txtUserName.Text.Trim());
                // Exact, case-sensitive comparison; the name is trimmed before lookup, the
                // password is not.
                if (ur.Password == txtbPassword.Text)
                {
                    LoggedIn = true;
                    this.Close();                    
                }
                else
                {
                    lblMessage.Text = "Incorrect Password!";
                    lblMessage.Visible = true;
                    // Clearing and refocusing lets the user retype at once.
                    txtbPassword.Text = string.Empty;
                    txtbPassword.Focus();
                }
            }
        }
    }
}
