// The log-out dialog (frmLogOut) re-authenticates the signed-in user, opened as the main window's
// inactivity hook would open it: modal over its owner, and LoggedIn read afterwards.
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using melvinix;
using Xunit;

namespace Melvinix.Tests
{
    /// <summary>
    /// Uses the shared database fixture, so the seeded ADMIN account exists for re-authentication.
    /// </summary>
    public class LogOutTests : IClassFixture<Database>
    {
        public LogOutTests(Database db)
        {
            // The dialog fills the user name from the signed-in user and checks the password
            // against that user.
            PubClass.PUserName = "ADMIN";
        }

        static T Field<T>(Form f, string name)
        {
            // Reuses the login tests' reflection helper to read designer fields.
            return LoginTests.Field<T>(f, name);
        }

        static void Enter(TextEdit box)
        {
            // Calls the protected OnKeyPress with a carriage return, as pressing Enter in the
            // password box would.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyPressEventArgs('\r') });
        }

        [Fact]
        public void RightPassword_AndEnter_UnlockTheSession()
        {
            bool loggedIn = false;
            string user = null;
            char shownAs = ' ';
            var owner = Ui.Run(() => { var o = new Form(); o.Show(); return o; });
            // ShowDialog blocks, so Handle runs the checks inside the dialog while it is showing
            // and then returns the captions it saw.
            var shown = Ui.Handle(() => { using (var dlg = new frmLogOut()) { dlg.ShowDialog(owner); loggedIn = dlg.LoggedIn; } }, f =>
            {
                user = Field<TextEdit>(f, "txtUserName").Text;
                // Reads the password character from the inner TextBox the editor hosts.
                shownAs = Ui.All<TextBox>(Field<TextEdit>(f, "txtbPassword")).Single().PasswordChar;
                Field<TextEdit>(f, "txtbPassword").Text = "admin";
                Enter(Field<TextEdit>(f, "txtbPassword"));
            });

            Assert.Equal(new[] { "System Logged Out" }, shown);
            Assert.Equal("ADMIN", user);
            Assert.Equal('●', shownAs);
            Assert.True(loggedIn);
            // the window it locked is usable again
            Assert.True(Ui.Run(() => owner.Enabled));
            Ui.Run(() => owner.Close());
        }

        [Fact]
        public void EmptyOrWrongPassword_KeepsItLocked()
        {
            string empty = null, wrong = null, left = null;
            bool stillOpen = false;
            Ui.Handle(() => new frmLogOut().ShowDialog(), f =>
            {
                var password = Field<TextEdit>(f, "txtbPassword");
                var login = Field<SimpleButton>(f, "btnLogin");
                // With no password typed, Login only shows a message and the dialog stays up.
                login.PerformClick();
                empty = Field<LabelControl>(f, "lblMessage").Text;
                password.Text = "wrong";
                login.PerformClick();
                wrong = Field<LabelControl>(f, "lblMessage").Text;
                left = password.Text;
                stillOpen = f.Visible;
                // The right password finally closes the dialog, so Handle can return.
                password.Text = "admin";
                login.PerformClick();
            });

            Assert.Equal("Please enter a Password!", empty);
            Assert.Equal("Incorrect Password!", wrong);
            // A wrong password clears the box for the next try.
            Assert.Equal("", left);
            Assert.True(stillOpen);
        }
    }
}
