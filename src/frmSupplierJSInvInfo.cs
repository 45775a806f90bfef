/*
 * Shows one supplier invoice's rows and the payments made against it, and opens the linked GRV,
 * purchase order or disbursement when its number cell is clicked. The caller must set SuppNumber
 * and InvNo before the date update is used, because both writes look up the invoice by that pair.
 * The update writes the picked date to accounts payable first and then to the supplier journal.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MelvinixCore;
using MelvinixCore.Classes;
using MelvinixDataLib;
using System;
using System.Linq;
using System.Windows.Forms;

namespace melvinix
{
    public partial class frmSupplierJSInvInfo : XtraForm
    {
        public string SuppNumber;
        public string InvNo;
        public DateTime SupInvDate;

        public frmSupplierJSInvInfo()
        {
            InitializeComponent();
        }

        private void frmSupplierJSInvInfo_Load(object sender, EventArgs e)
        {
            // The invoice's payables rows (one per GRV), the payments made against it, and its date.
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                var rows = db.AccountsPayables
                    .Where(x => x.SupplierNumber == SuppNumber && x.SupInvNo == InvNo)
                    .OrderBy(x => x.GRVNumber)
                    .ToList();
                bsInvoice.DataSource = rows;
                bsDisbursements.DataSource = db.ExecuteQuery<DisbursementRow>(
                    "SELECT h.DisbursementNo, h.DisbDate, l.RemitAmount FROM DisbursementHeader h INNER JOIN DisbursementLine l ON l.DisbursementNo = h.DisbursementNo WHERE h.SupplierNumber = {0} AND l.SupInvNo = {1} ORDER BY h.DisbDate, h.DisbursementNo",
                    SuppNumber, InvNo).ToList();
                // The stored date, or the caller's when the invoice has no payables rows.
                dtInvDate.DateTime = rows.Select(x => x.SupInvDate).FirstOrDefault() ?? SupInvDate;
            }
        }
        private void gvInvoice_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Negative handles belong to group or special rows, which hold no document number.
            if (e.RowHandle < 0) return;

            string number = Convert.ToString(e.CellValue);
            // A blank cell opens nothing, so no form is started with an empty number.
            if (string.IsNullOrWhiteSpace(number)) return;

            if (e.Column == colGRVNumber)
            {
                // Shown modeless, so the opened document can stay open beside this window.
                frmGRVN frm = new frmGRVN();
                frm.IsNewGRV = false;
                frm.GRVNum = number;
                frm.GType = eNums.GRVType.Purchases;
                frm.Show();
                return;
            }

            if (e.Column == colPONumber)
            {
                var frm = new frmPurchaseOrders();
                frm.PONumber = number;
                frm.IsFromSupplier = false;
                frm.IsFromExternal = true;
                frm.IsNewPO = false;
                frm.IsSaved = false;
                frm.Show();
            }
        }

        private void gvDisbursements_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.RowHandle < 0) return;

            if (e.Column != colDisbursementNo) return;

            string number = Convert.ToString(e.CellValue);
            if (string.IsNullOrWhiteSpace(number)) return;

            // Shown modal, and the using block disposes the dialog once it closes.
            using (frmCashDisbPays frm = new frmCashDisbPays())
            {
                frm.DisbNo = number;
                frm.ShowDialog(this);
            }
        }

        private void btnUpdateSID_Click(object sender, EventArgs e)
        {
            DialogResult res = XtraMessageBox.Show(
                "Continue to update the supplier invoice date?",
                "Confirmation",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question
            );
            // Any answer but Yes leaves both records unchanged.
            if (res != DialogResult.Yes) return;

            FinancialDLLinq.UpdateAccPayableSuppInvDate(SuppNumber, InvNo, dtInvDate.DateTime);
            FinancialDLLinq.UpdateSuppJournalSuppInvDate(SuppNumber, InvNo, dtInvDate.DateTime);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        public class DisbursementRow
        {
            /// <summary>
            /// These property names must match the disbursement grid's FieldName strings, or those
            /// columns stay empty.
            /// </summary>
            public string DisbursementNo { get; set; }
            public decimal? RemitAmount { get; set; }
            public DateTime? DisbDate { get; set; }
        }
    }
}
