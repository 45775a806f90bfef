/*
 * Lets the user set the default, label and receipt printers for one workstation key. Each list
 * offers the installed printers. Load shows the stored choices, if there are any. Save stores the
 * three texts and copies them into the PubClass session settings, then sets DialogResult to OK.
 */
using System;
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
    public partial class frmUserPrinters : DevExpress.XtraEditors.XtraForm
    {
        public frmUserPrinters()
        {
            InitializeComponent();
            // The three lists get the same names, in the order the system reports them.
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                cmbDefault.Properties.Items.Add(printer);
                cmbLabel.Properties.Items.Add(printer);
                cmbReceipt.Properties.Items.Add(printer);
            }
        }

        static string Workstation
        {
            // Plain concatenation with no separator: processor id "ABC" and till "T1" give
            // "ABCT1".
            get { return PubClass.ProcessorID + PubClass.TillName; }
        }

        private void frmUserPrinters_Load(object sender, EventArgs e)
        {
            UserInfo.UserPrinters printers = UserInfo.GetUserPrinters(PubClass.PUserName, Workstation);
            // With nothing stored, the three boxes stay empty.
            if (printers == null)
                return;
            cmbDefault.Text = printers.DefaultPrinter;
            cmbLabel.Text = printers.LabelPrinter;
            cmbReceipt.Text = printers.ReceiptPrinter;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            UserInfo.SaveUserPrinters(PubClass.PUserName, Workstation, cmbDefault.Text, cmbLabel.Text, cmbReceipt.Text);
            // Also updates the in-memory printer settings, so the new choices apply in this
            // session without reading them back.
            PubClass.PMyDefaultPrinter = cmbDefault.Text;
            PubClass.PLabelPrinter = cmbLabel.Text;
            PubClass.PReceiptPrinter = cmbReceipt.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
