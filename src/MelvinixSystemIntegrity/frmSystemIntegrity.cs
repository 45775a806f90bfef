/*
 * The System Integrity window in its plainest form: the user picks the kind of record and types its
 * key, and Open hands both to the OpenRecord callback that the caller set, which opens the record's
 * viewer or answers false when there is nothing to open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MelvinixSystemIntegrity
{
    public class frmSystemIntegrity : XtraForm
    {
        /// <summary>
        /// Opens the record of a kind and key; false when the kind is unknown or no record has the key.
        /// </summary>
        public static Func<string, string, bool> OpenRecord { get; set; }

        public ComboBox cboKind = new ComboBox();
        public TextBox txtKey = new TextBox();
        public Button btnOpen = new Button();

        public frmSystemIntegrity()
        {
            Text = "System Integrity";
            ClientSize = new Size(360, 110);
            cboKind.Items.AddRange(new object[] { "Item", "Firearm", "Invoice", "Customer", "Supplier", "GRV", "CreditNote",
                "PurchaseOrder", "CCV", "SupplierInvoice", "DebitNote", "Code", "Document" });
            cboKind.SelectedIndex = 0;
            cboKind.SetBounds(80, 12, 260, 21);
            txtKey.SetBounds(80, 42, 260, 21);
            btnOpen.SetBounds(265, 75, 75, 25);
            btnOpen.Text = "Open";
            btnOpen.Click += btnOpen_Click;
            Controls.AddRange(new Control[] { new Label { Text = "Kind", Bounds = new Rectangle(12, 15, 60, 20) }, cboKind,
                new Label { Text = "Key", Bounds = new Rectangle(12, 45, 60, 20) }, txtKey, btnOpen });
            AcceptButton = btnOpen;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            string kind = cboKind.Text.Trim();
            string key = txtKey.Text.Trim();
            if (!OpenRecord(kind, key))
            {
                XtraMessageBox.Show("No " + kind + " record with the key " + key + " was found.", Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
