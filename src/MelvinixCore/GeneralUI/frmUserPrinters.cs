using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using melvinix;
using MelvinixDataLib;

namespace MelvinixCore.GeneralUI
{
    /// <summary>
    /// Lets the logged-in user choose the default (A4), label and receipt printers for this
    /// workstation (CPU id + till).
    /// </summary>
    public class frmUserPrinters : DevExpress.XtraEditors.XtraForm
    {
        readonly ComboBox cmbDefault = new ComboBox(), cmbLabel = new ComboBox(), cmbReceipt = new ComboBox();
        readonly Button btnSave = new Button { Text = "Save" }, btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public frmUserPrinters()
        {
            Text = "User Printers";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(380, 150);
            int y = 12;
            foreach (var row in new[] { Tuple.Create("Default printer", cmbDefault), Tuple.Create("Label printer", cmbLabel), Tuple.Create("Receipt printer", cmbReceipt) })
            {
                Controls.Add(new Label { Text = row.Item1, Location = new Point(12, y + 3), AutoSize = true });
                row.Item2.SetBounds(120, y, 245, 22);
                foreach (string printer in PrinterSettings.InstalledPrinters)
                    row.Item2.Items.Add(printer);
                Controls.Add(row.Item2);
                y += 32;
            }
            btnSave.SetBounds(200, y + 8, 80, 26);
            btnCancel.SetBounds(285, y + 8, 80, 26);
            btnSave.Click += btnSave_Click;
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            AcceptButton = btnSave;
            CancelButton = btnCancel;
            Load += frmUserPrinters_Load;
        }

        static string Workstation
        {
            get { return PubClass.ProcessorID + PubClass.TillName; }
        }

        private void frmUserPrinters_Load(object sender, EventArgs e)
        {
            UserInfo.UserPrinters printers = UserInfo.GetUserPrinters(PubClass.PUserName, Workstation);
            if (printers == null)
                return;
            cmbDefault.Text = printers.DefaultPrinter;
            cmbLabel.Text = printers.LabelPrinter;
            cmbReceipt.Text = printers.ReceiptPrinter;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            UserInfo.SaveUserPrinters(PubClass.PUserName, Workstation, cmbDefault.Text, cmbLabel.Text, cmbReceipt.Text);
            PubClass.PMyDefaultPrinter = cmbDefault.Text;
            PubClass.PLabelPrinter = cmbLabel.Text;
            PubClass.PReceiptPrinter = cmbReceipt.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
