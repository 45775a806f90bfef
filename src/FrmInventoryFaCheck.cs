/*
 * Shows one item's serials against the firearm registers, compares the expected on-hand count with
 * the stock count, and lets staff correct either side. The caller sets ItemCode, Description and
 * CurrentOh before showing the form. Load reads the label settings and calls Reload. Reload fills
 * the grid from FASernumberIntegrity and then calls SelectRow. SelectRow copies the focused row
 * into the private fields and enables the buttons that suit it. Each action handler works from
 * those fields, writes through the data-layer classes or opens a dialog, and then calls Reload so
 * the grid, the quantities and the buttons match the database again.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace melvinix
{
    /// <summary>
    /// Inventory Firearm Check. Lists the serials of an item with their firearm register entries
    /// and compares the expected on hand with the current on hand.
    /// From here a serial can be re-coded, have its register numbers or location corrected,
    /// be marked dispatched, be verified, be deleted or have its label printed; and a register
    /// entry or an invoice can be opened from its cell.
    /// </summary>
    public partial class FrmInventoryFaCheck : XtraForm
    {
        public FrmInventoryFaCheck()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The caller sets these fields before the form loads. ItemCode filters the serial query
        /// and is passed to every data call, and Description only adds to the title and the
        /// register dialog.
        /// </summary>
        public string ItemCode;
        public string Description;
        /// <summary>
        /// Starts as the value the caller passed in. Reload(true) replaces it with the live on-hand
        /// quantity, and btnUpdateOHQty_Click logs it as the old value.
        /// </summary>
        public int CurrentOh = 0;
        public string SelectedLocation;
        /// <summary>
        /// Holds the inventory serial record ID of the focused row, or 0 when no row is focused.
        /// btnDelete_Click refuses to run on 0.
        /// </summary>
        public int _ISID;

        /// <summary>
        /// One row of the FASernumberIntegrity query. ExecuteQuery maps result columns to these
        /// properties by name, so a renamed property or column stops that value from loading.
        /// Nullable types take the view's NULLs, and SelectRow turns them into "", false or 0.
        /// </summary>
        public class FaCheckRow
        {
            public string PartNumber { get; set; }
            public string SerialNumber { get; set; }
            public string Objectnumber { get; set; }
            public string INVSRegNo { get; set; }
            public string FAREGREGNo { get; set; }
            public string Objecttype { get; set; }
            public bool? Dispatched { get; set; }
            public bool? TransStore { get; set; }
            public double? OnHandQty { get; set; }
            public string INVOICENO { get; set; }
            public bool? OnHand { get; set; }
            public bool? FARDisp { get; set; }
            public double? InvOH { get; set; }
            public string Location { get; set; }
            public int? INSFAREGID { get; set; }
            public int? REGFAREGID { get; set; }
            public string InventoryCategory { get; set; }
            public string Description { get; set; }
            public int ISID { get; set; }
        }

        /// <summary>
        /// SelectRow fills these fields from the focused row and clears them first. The button
        /// handlers read them, so they always describe the row that was last selected.
        /// </summary>
        private int _faRegId = 0;
        private int faRegId1 = 0;
        private int faRegId2 = 0;
        private string _serNumber = "";
        private string regNum1 = "";
        private string regNum2 = "";
        private string _invoiceNumber = "";
        private bool _isOpenInvoice = false;

        private string UsedFACode = "";
        /// <summary>
        /// Stays null if the LabelSettings table has no row, because Load assigns FirstOrDefault.
        /// btnPrintLabel_Click checks for that.
        /// </summary>
        private MelvinixDataLib.LabelSettings _labelSettings = new MelvinixDataLib.LabelSettings();

        private void frmInventoryFACheck_Load(object sender, EventArgs e)
        {
            this.Text = "Inventory Firearm Check - " + ItemCode + (String.IsNullOrWhiteSpace(Description) ? "" : " " + Description);

            // Any failure while loading, including a failure in Reload, ends in a single error
            // message. The form then stays open with whatever was filled before the failure.
            try
            {
                UsedFACode = MelvinixDataLib.FirearmsDL.GetUsedFirearmsItemcode();

                using (MelvinixDataLib.MelvinixDataContext ctx = new MelvinixDataLib.MelvinixDataContext())
                {
                    _labelSettings = ctx.LabelSettings.FirstOrDefault();
                }

                txtCurrentOH.Text = CurrentOh.ToString(System.Globalization.CultureInfo.InvariantCulture);
                // Passes false because CurrentOh already holds the caller's value, so the live
                // quantity is not read twice when the form opens.
                Reload(false);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The firearm check could not be loaded.\n\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reloads the serial list, the expected / current on hand and the update button.
        /// </summary>
        /// <param name="readCurrentOh">True to re-read the live on-hand quantity.</param>
        private void Reload(bool readCurrentOh = true)
        {
            using (MelvinixDataLib.MelvinixDataContext ctx = new MelvinixDataLib.MelvinixDataContext())
            {
                bsSerials.DataSource = ctx.ExecuteQuery<FaCheckRow>("SELECT PartNumber, SerialNumber, Objectnumber, INVSRegNo, FAREGREGNo, Objecttype, Dispatched, TransStore, OnHandQty, INVOICENO, OnHand, FARDisp, InvOH, Location, INSFAREGID, REGFAREGID, InventoryCategory, Description, ISID FROM FASernumberIntegrity WHERE PartNumber = {0}", ItemCode).ToList();
            }

            // Shows the expected quantity in invariant format so the Convert.ToInt32 below can
            // parse it back without depending on the culture.
            txtExpectedQty.Text = MelvinixDataLib.InventoryDL.GetExpectedQtyFAInteg(ItemCode).ToString(System.Globalization.CultureInfo.InvariantCulture);

            if (readCurrentOh)
            {
                CurrentOh = Convert.ToInt32(MelvinixDataLib.InventoryDL.GetInventoryOHQty(ItemCode));
                txtCurrentOH.Text = CurrentOh.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }

            // The correction button appears only when expected and current differ. For example,
            // expected 3 and current 5 show it, and 4 and 4 hide it.
            btnUpdateOHQty.Visible = (Convert.ToInt32(txtExpectedQty.Text) != CurrentOh);

            // Runs SelectRow again for whichever row is focused after the data source is replaced,
            // so the fields and buttons reflect the reloaded data and not the rows from before.
            SelectRow(gvSerials.GetFocusedRow() as FaCheckRow);
        }

        private void gvSerials_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SelectRow(gvSerials.GetFocusedRow() as FaCheckRow);
        }

        /// <summary>
        /// Remembers the selected serial row and switches the buttons to suit it.
        /// </summary>
        private void SelectRow(FaCheckRow row)
        {
            // Clears every selection field and disables the row-specific buttons before anything
            // else. A null row then leaves no stale serial or ID for a handler to act on.
            _invoiceNumber = "";
            _serNumber = "";
            _faRegId = 0;
            _isOpenInvoice = false;
            regNum1 = regNum2 = "";
            faRegId1 = faRegId2 = 0;
            SelectedLocation = "";
            _ISID = 0;

            btnDelete.Enabled = btnVerifyFA.Enabled = btnChangeDispatched.Enabled = btnChangeItemCode.Enabled = false;
            // Register numbers, location and label need only a selected row. Delete, item code,
            // dispatch and verify are decided below.
            btnUpdateINVReg.Enabled = btnUpdateLocation.Enabled = btnPrintLabel.Enabled = (row != null);

            if (row == null)
            {
                return;
            }

            _ISID = row.ISID;
            _serNumber = row.SerialNumber ?? "";
            string objectType = row.Objecttype ?? "";
            bool dispatched = row.Dispatched ?? false;
            bool onHand = row.OnHand ?? false;
            bool farDisp = row.FARDisp ?? false;

            SelectedLocation = row.Location ?? "";
            regNum1 = row.INVSRegNo ?? "";
            regNum2 = row.FAREGREGNo ?? "";
            faRegId1 = row.INSFAREGID ?? 0;
            faRegId2 = row.REGFAREGID ?? 0;
            // Prefers the inventory-side register ID and falls back to the register-side one. For
            // example, INSFAREGID 0 and REGFAREGID 57 give 57, and both 0 give 0, which
            // ShowRegister and btnPrintLabel_Click treat as no entry.
            _faRegId = (faRegId1 != 0) ? faRegId1 : faRegId2;

            btnDelete.Enabled = true;
            // The item code can change only for a serial that is on hand and not booked to an
            // invoice or dispatched in either record. The INVOICE case is decided again below.
            btnChangeItemCode.Enabled = (objectType != "INVOICE" && objectType != "DISPATCHED" && !farDisp) && onHand;
            // Offered only when the register or the serial flags show a dispatch while the row is
            // still not typed DISPATCHED and is not on hand.
            btnChangeDispatched.Enabled = objectType != "DISPATCHED" && (farDisp || dispatched) && !onHand;
            // Enabled exactly when IsFAVerified returns true for this serial and the configured
            // verify period.
            btnVerifyFA.Enabled = MelvinixDataLib.FirearmsDL.IsFAVerified(_serNumber, MelvinixDataLib.FirearmsDL.GetFAVerifyPeriod());

            // A serial on an invoice can be re-coded only while that invoice is open. This
            // overrides the rule above, so an invoice row's on-hand and dispatch flags have no
            // effect here.
            if (objectType == "INVOICE")
            {
                _invoiceNumber = row.Objectnumber ?? "";
                _isOpenInvoice = !MelvinixDataLib.InvoiceDL.IsInvoiceClosed(_invoiceNumber);
                btnChangeItemCode.Enabled = _isOpenInvoice;
            }
        }

        /// <summary>
        /// Opens the serial history, the invoice or the firearm register entry for the clicked cell.
        /// </summary>
        private void gvSerials_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Clicks on the header or on rows without a FaCheckRow are ignored.
            if (!(gvSerials.GetRow(e.RowHandle) is FaCheckRow row))
            {
                return;
            }

            if (e.Column == colSerialNumber)
            {
                if (!String.IsNullOrWhiteSpace(row.SerialNumber))
                {
                    using (frmSerialHistory frm = new frmSerialHistory())
                    {
                        frm.SerialNumber = row.SerialNumber;
                        frm.ShowDialog(this);
                    }
                }
            }
            else if (e.Column == colObjectnumber || e.Column == colINVOICENO)
            {
                // Uses the cell's own value, so the document column and the FA invoice column each
                // open their own invoice number, trimmed.
                if (!String.IsNullOrWhiteSpace(Convert.ToString(e.CellValue)))
                {
                    MelvinixCore.clsFormView.ViewInvoice(Convert.ToString(e.CellValue).Trim());
                }
            }
            else if (e.Column == colINVSRegNo || e.Column == colFAREGREGNo || e.Column == colINSFAREGID)
            {
                // Both register-number columns and the inventory ID column open the inventory-side
                // register entry. Only the register-side ID column below uses REGFAREGID.
                ShowRegister(row.INSFAREGID ?? 0);
            }
            else if (e.Column == colREGFAREGID)
            {
                ShowRegister(row.REGFAREGID ?? 0);
            }
        }

        /// <summary>
        /// Opens the firearm register entry for the given FA record, read-only.
        /// </summary>
        private void ShowRegister(int faRegId)
        {
            // 0 means the row has no linked register entry, so nothing opens.
            if (faRegId == 0)
            {
                return;
            }

            using (MelvinixFAC.frmFirearmRegisterN frm = new MelvinixFAC.frmFirearmRegisterN
            {
                ViewRegisterOnly = true,
                FARegID = faRegId,
                IsFromInvoice = false,
                InvoiceNumber = ""
            })
            {
                frm.ShowDialog(this);
            }
        }

        private void btnChangeItemCode_Click(object sender, EventArgs e)
        {
            using (FrmChangeItemCode c = new FrmChangeItemCode())
            {
                c.CurrentItemCode = ItemCode;
                c.FaRegId = _faRegId;
                c.SerialNumber = _serNumber;
                c.InvoiceNumber = _invoiceNumber;
                c.IsOpenInvoice = _isOpenInvoice;
                c.StartPosition = FormStartPosition.CenterScreen;
                c.ShowDialog(this);
            }

            // Reloads after the dialog closes whatever its result, because the dialog may have
            // moved the serial to another item code.
            Reload();
        }

        /// <summary>
        /// The choices offered by the reason prompt. The chosen text goes into both the stock
        /// adjustment note and the audit entry.
        /// </summary>
        private static readonly string[] OnHandReasons = new string[]
        {
            "On-hand set to the serials in stock (firearm register checked)",
            "Stocktake or adjustment changed on-hand without a serial",
            "Sale or transfer booked without its serial"
        };

        /// <summary>
        /// Sets the inventory on-hand quantity to the number of serials in stock, after a
        /// confirmation and a reason. Writes the warehouse on-hand, books a stock adjustment
        /// and logs the change with the serial numbers in stock.
        /// </summary>
        private void btnUpdateOHQty_Click(object sender, EventArgs e)
        {
            // This expected count comes from the serials in stock, which is a different call from
            // the one behind the expected box.
            var serialsInStock = MelvinixDataLib.InventoryDL.GetSerialNumbersInStock(ItemCode);
            int expected = serialsInStock.Count;
            string serialList = serialsInStock.Count == 0 ? "none" : string.Join(", ", serialsInStock);

            if (XtraMessageBox.Show(this, "Set the on-hand quantity of " + ItemCode + " from " + CurrentOh.ToString() + " to " + expected.ToString() + ", the serial numbers in stock:\r\n\r\n" + serialList + "\r\n\r\nContinue?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // A null answer means no reason was given. The method stops there, before anything is
            // written.
            string reasonSelected = MelvinixCore.ReasonPrompt.Ask(this, this.Text, OnHandReasons, "A reason is needed. The on-hand quantity was not changed.");
            if (reasonSelected == null)
            {
                return;
            }

            string warehouse = MelvinixDataLib.InventoryDL.GetItemWarehouse(ItemCode);
            double warehouseOh = MelvinixDataLib.InventoryDL.GetInventoryWHOHQty(ItemCode, warehouse);

            double drift = CurrentOh - warehouseOh;

            // This reduces algebraically to expected. For example, current 5, warehouse 4 and
            // expected 3 give a drift of 1 and 4 + 1 + (3 - 5) = 3.
            double newQty = warehouseOh + drift + (expected - CurrentOh);

            // Writes the warehouse quantity first, and then the item on-hand is derived from the
            // warehouse.
            MelvinixDataLib.InventoryDL.UpdateInventoryWarehouseQtyOHNewQty(ItemCode, newQty, warehouse);
            MelvinixDataLib.InventoryDL.UpdateInventoryQtyFromWarehouse(ItemCode, "Inventory FAC Checks");

            // Books the adjustment as a move from the warehouse quantity read before the write to
            // the new quantity.
            MelvinixDataLib.InventoryDL.InsertStockAdjustment(warehouse, ItemCode, warehouseOh, newQty, "STOCK ADJUSTMENT", "NA", "Serials in stock: " + reasonSelected);

            // Runs before Reload because Reload overwrites CurrentOh, which is still the old value
            // here.
            new MelvinixDataLib.AuditTrail().Log(DateTime.Now, PubClass.PUserName, MelvinixDataLib.AuditTrail.FunctionType.Invcodes, MelvinixDataLib.AuditTrail.ActionType.ManualOHChg, ItemCode, MelvinixDataLib.AuditTrail.ObjectType.Item, "Firearm check: on-hand set to serials in stock", CurrentOh.ToString(System.Globalization.CultureInfo.InvariantCulture), expected.ToString(System.Globalization.CultureInfo.InvariantCulture), reasonSelected + ". Serials in stock: " + serialList);

            Reload();

            XtraMessageBox.Show("Inventory quantity updated.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnChangeDispatched_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Continue to update the status to DISPATCHED?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // Sets the serial's object type first, and then stamps the dispatch using the date
            // read from the firearm register for this serial and register ID.
            MelvinixDataLib.InventoryDL.UpdateInventorySerialNumberObjetType(MelvinixDataLib.InventoryDL.ObjectType.DISPATCHED, _serNumber, _faRegId);
            MelvinixDataLib.InventoryDL.UpdateInventorySerialNumberDispatched(MelvinixDataLib.FirearmsDL.GetFADispDate(_serNumber, _faRegId), "DISPATCHED", "DISP", _faRegId);

            Reload();
        }

        private void btnUpdateINVReg_Click(object sender, EventArgs e)
        {
            using (MelvinixFAC.frmChangeRegisterNumbers r = new MelvinixFAC.frmChangeRegisterNumbers())
            {
                r.RegNum1 = regNum1;
                r.RegNum2 = regNum2;
                r.FaRegId1 = faRegId1;
                r.FaRegId2 = faRegId2;
                r.SerNumber = _serNumber;
                r.Description = Description;
                r.ItemCode = ItemCode;
                r.StartPosition = FormStartPosition.CenterScreen;
                r.ShowDialog(this);
            }

            Reload();
        }

        private void btnUpdateLocation_Click(object sender, EventArgs e)
        {
            using (frmFAChangeLocation f = new frmFAChangeLocation())
            {
                f.CurrentItemCode = ItemCode;
                f.FaRegId = _faRegId;
                f.SerialNumber = _serNumber;
                f.CurrentLocation = SelectedLocation;
                f.StartPosition = FormStartPosition.CenterScreen;
                f.ShowDialog(this);
            }

            Reload();
        }

        private void btnVerifyFA_Click(object sender, EventArgs e)
        {
            try
            {
                string faVerifyPeriod = MelvinixDataLib.FirearmsDL.GetFAVerifyPeriod();
                string warehouse = MelvinixDataLib.InventoryDL.GetItemWarehouse(ItemCode);

                // Makes three writes: verify history, the register's verified mark, and a VERIFIED
                // serial transaction. All use the current user and the configured period.
                MelvinixDataLib.FirearmsDL.FAVerifyHistoryInsert(_serNumber, ItemCode, DateTime.Now, PubClass.PUserName, "FAIntVerify", faVerifyPeriod, _faRegId);
                MelvinixDataLib.FirearmsDL.UpdateFAALLVerify(PubClass.PUserName, _faRegId);
                MelvinixDataLib.InventoryDL.SerialTransactionInsert(warehouse, _serNumber, "VERIFIED", ItemCode, faVerifyPeriod, PubClass.PUserName);

                // Disables the button directly instead of reloading. It is re-evaluated the next
                // time SelectRow runs.
                btnVerifyFA.Enabled = false;
                XtraMessageBox.Show("Firearm verified.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The firearm could not be verified.\n\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes the selected inventory serial record after a confirmation.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (_ISID == 0)
            {
                return;
            }

            if (XtraMessageBox.Show("Delete the serial record " + _serNumber + "?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                MelvinixDataLib.InventoryDL.DeleteFromInventorySerialNumber(_ISID);
                Reload();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The serial record could not be deleted.\n\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prints the FA label for the selected serial.
        /// </summary>
        private void btnPrintLabel_Click(object sender, EventArgs e)
        {
            // Nothing prints without a register entry or label settings.
            if (_faRegId == 0 || _labelSettings == null)
            {
                return;
            }

            // The item code returned for used firearms is compared trimmed and case-insensitively,
            // and a match uses the used-firearm label layout. Both layouts take label 1's size and
            // the price checkbox.
            if (UsedFACode.Trim().ToUpper() == ItemCode.Trim().ToUpper())
            {
                MelvinixLabel.FALabels.PrintSerialLabelUFA(_faRegId, _labelSettings.LogoLabels.ToArray(), Convert.ToInt32(_labelSettings.Label1Width), Convert.ToInt32(_labelSettings.Label1Height), chkPrice.Checked);
            }
            else
            {
                MelvinixLabel.FALabels.PrintSerialLabel(_faRegId, _labelSettings.LogoLabels.ToArray(), Convert.ToInt32(_labelSettings.Label1Width), Convert.ToInt32(_labelSettings.Label1Height), chkPrice.Checked, false);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Unlike the form's load, this re-reads the live current on-hand as well.
            Reload();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
