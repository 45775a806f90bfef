using System;
using System.Drawing;
using System.Windows.Forms;
using MelvinixDataLib;

namespace melvinix
{
    /// <summary>
    /// Asks for a master user's name and password and sets PubClass.UserAuthenticated when they
    /// belong to an active login holding the IsMaster right.
    /// </summary>
    public class frmAuthenticate : DevExpress.XtraEditors.XtraForm
    {
        readonly TextBox txtUserName = new TextBox(), txtPassword = new TextBox { UseSystemPasswordChar = true };
        readonly Label lblMessage = new Label { ForeColor = Color.Maroon, AutoSize = true };
        readonly Button btnOK = new Button { Text = "OK" }, btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public frmAuthenticate()
        {
            Text = "Authenticate";
            ClientSize = new Size(300, 140);
            Controls.Add(new Label { Text = "Master user:", Location = new Point(12, 15), AutoSize = true });
            Controls.Add(new Label { Text = "Password:", Location = new Point(12, 45), AutoSize = true });
            txtUserName.SetBounds(110, 12, 175, 22);
            txtPassword.SetBounds(110, 42, 175, 22);
            lblMessage.Location = new Point(12, 75);
            btnOK.SetBounds(120, 102, 80, 26);
            btnCancel.SetBounds(205, 102, 80, 26);
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { txtUserName, txtPassword, lblMessage, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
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
