using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MelvinixCore
{
    /// <summary>
    /// Asks the user to pick a reason from a list, in a small dialog.
    /// </summary>
    public static class ReasonPrompt
    {
        /// <summary>
        /// Returns the chosen reason, or null when the dialog is cancelled; then cancelMessage is shown.
        /// </summary>
        public static string Ask(IWin32Window owner, string title, string[] choices, string cancelMessage)
        {
            using (frmReasonPrompt frm = new frmReasonPrompt(title, choices))
            {
                if (frm.ShowDialog(owner) == DialogResult.OK)
                {
                    return (string)frm.lstReasons.SelectedItem;
                }
            }

            XtraMessageBox.Show(owner, cancelMessage, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return null;
        }
    }

    /// <summary>
    /// The reason dialog: the choices in a list, OK (enabled once one is chosen) and Cancel.
    /// </summary>
    public class frmReasonPrompt : XtraForm
    {
        public ListBox lstReasons = new ListBox { Name = "lstReasons", Dock = DockStyle.Fill };
        public Button btnOK = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Enabled = false, Dock = DockStyle.Right };
        public Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };

        public frmReasonPrompt(string title, string[] choices)
        {
            Text = title;
            Width = 460;
            Height = 220;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            lstReasons.Items.AddRange(choices);
            lstReasons.SelectedIndexChanged += (s, e) => btnOK.Enabled = lstReasons.SelectedIndex >= 0;

            Panel pnlButtons = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            pnlButtons.Controls.Add(btnOK);
            pnlButtons.Controls.Add(btnCancel);
            Controls.Add(lstReasons);
            Controls.Add(new Label { Text = "Choose a reason:", Dock = DockStyle.Top, Height = 22 });
            Controls.Add(pnlButtons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }
    }
}
