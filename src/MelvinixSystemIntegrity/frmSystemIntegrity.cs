/*
 * The System Integrity window: the user picks the kind of record and types its
 * key, and Open hands both to the OpenRecord callback that the caller set, which opens the record's
 * viewer or answers false when there is nothing to open.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MelvinixSystemIntegrity
{
    public partial class frmSystemIntegrity : XtraForm
    {
        /// <summary>
        /// Opens the record of a kind and key; false when the kind is unknown or no record has the key.
        /// </summary>
        public static Func<string, string, bool> OpenRecord { get; set; }

        public frmSystemIntegrity()
        {
            InitializeComponent();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            string kind = cmbKind.Text.Trim();
            string key = txtKey.Text.Trim();
            if (!OpenRecord(kind, key))
            {
                XtraMessageBox.Show("No " + kind + " record with the key " + key + " was found.", Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
