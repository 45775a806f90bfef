using System;
using System.Windows.Forms;
using MelvinixDataLib;

namespace melvinix
{
    /// <summary>
    /// Asks for a master user's name and password and sets PubClass.UserAuthenticated when they
    /// belong to an active login holding the IsMaster right.
    /// </summary>
    public partial class frmAuthenticate : DevExpress.XtraEditors.XtraForm
    {
        public frmAuthenticate()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            User user = Users.GetUserRights(txtUserName.Text.Trim());
            PubClass.UserAuthenticated = user != null && user.Active && user.Password == txtPassword.Text
                && Classes.Users.HasRight(user.UserID, "IsMaster");
            if (PubClass.UserAuthenticated)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            lblMessage.Text = "Not a master user, or a wrong password.";
            txtPassword.Text = string.Empty;
        }
    }
}
