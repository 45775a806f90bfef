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
                    return (string)frm.cmbReasons.SelectedItem;
                }
            }

            XtraMessageBox.Show(owner, cancelMessage, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return null;
        }
    }

    /// <summary>
    /// The reason dialog: the choices in a list, OK (enabled once one is chosen) and Cancel.
    /// </summary>
    public partial class frmReasonPrompt : XtraForm
    {
        public frmReasonPrompt(string title, string[] choices)
        {
            InitializeComponent();
            Text = title;
            cmbReasons.Properties.Items.AddRange(choices);
        }

        private void cmbReasons_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = cmbReasons.SelectedIndex >= 0;
        }
    }
}
