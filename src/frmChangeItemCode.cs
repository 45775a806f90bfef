/*
 * Shows a dialog that moves one serial-numbered item to a new item code and adjusts stock to
 * match. The caller fills the public fields before showing the form. The load handler copies those
 * fields into read-only boxes and shows the invoice box only for an open invoice. The change
 * button confirms and checks that the new code exists. It then reassigns the serial, finds its
 * warehouse, logs the change and adjusts stock. If the item is on an open invoice, the invoice is
 * updated too.
 */
using DevExpress.XtraEditors;
using MelvinixDataLib;
using System;
using System.Windows.Forms;

namespace melvinix
{
    public class FrmChangeItemCode : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by the caller before the form is shown. The load and click handlers only read these
        /// fields and never change them.
        /// </summary>
        public string CurrentItemCode;
        public string SerialNumber;
        /// <summary>
        /// This value is read only when IsOpenInvoice is true, so it can stay empty for items that
        /// are not invoiced.
        /// </summary>
        public string InvoiceNumber = "";
        public int FaRegId;
        public bool IsOpenInvoice;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit txtCurrentItemCode;
        private DevExpress.XtraEditors.LabelControl lblCurrentItemCode;
        private DevExpress.XtraEditors.LabelControl lblNewItemCode;
        private DevExpress.XtraEditors.TextEdit txtNewItemCode;
        private DevExpress.XtraEditors.SimpleButton btnChangeItemcode;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.TextEdit txtSerialNumber;
        private DevExpress.XtraEditors.LabelControl lblSerialNumber;
        private DevExpress.XtraEditors.TextEdit txtInvoiceNumber;
        private DevExpress.XtraEditors.LabelControl lblInvoiceNumber;

        public FrmChangeItemCode()
        {
            InitializeComponent();
        }

        private void btnChangeItemcode_Click(object sender, EventArgs e)
        {
            // Answering No leaves the form open, and nothing is written.
            if (XtraMessageBox.Show("Continue to change Itemcode?", "Confirmation", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) ==
                DialogResult.Yes)
            {
                // The new code is trimmed each time it is read, and its existence is checked
                // before any write. If it does not exist, the error branch leaves the form open so
                // another code can be typed.
                if (InventoryDLLINQ.GetInventoryIsInInv(txtNewItemCode.Text.Trim()) == true)
                {
                    // The serial must be reassigned first, because the warehouse lookup below
                    // searches under the new code.
                    InventoryDL.UpdateInventorySerialNumberItemCode(txtNewItemCode.Text.Trim(), CurrentItemCode,
                        SerialNumber, FaRegId);
                    var warehouseId =
                        InventoryDL.GetInventorySerialNumberWarehouse(txtNewItemCode.Text.Trim(), SerialNumber, FaRegId);
                    // The log records the new code, with "FROM" and the old code as the note.
                    InventoryDL.SerialTransactionInsert(warehouseId, SerialNumber, "CHANGE ITEMCODE",
                        txtNewItemCode.Text.Trim(), "FROM " + CurrentItemCode, PubClass.PUserName);
                    // On an open invoice, the invoice serial and line move to the new code. The
                    // old code gains one unit in the warehouse, and only the old code's total is
                    // recalculated.
                    if (IsOpenInvoice == true)
                    {
                        InvoiceDL.UpdateInvoiceSerialsPartNumber(txtNewItemCode.Text.Trim(), SerialNumber, InvoiceNumber);
                        InvoiceDL.UpdateInvoiceLineItemCode(InvoiceNumber, SerialNumber, txtNewItemCode.Text.Trim());
                        InventoryDL.UpdateInventoryWarehouseQtyOH(CurrentItemCode, 1, warehouseId, "+",
                            "Change Itemcode");
                        InventoryDL.UpdateInventoryQtyFromWarehouse(CurrentItemCode, "Change Itemcode");
                    }
                    else
                    {
                        // Otherwise, one unit moves between codes in the same warehouse, and both
                        // totals are rebuilt from warehouse quantities. For example, old 5 and new
                        // 2 become old 4 and new 3.
                        InventoryDL.UpdateInventoryWarehouseQtyOH(CurrentItemCode, 1, warehouseId, "-",
                            "Change Itemcode");
                        InventoryDL.UpdateInventoryWarehouseQtyOH(txtNewItemCode.Text.Trim(), 1, warehouseId, "+",
                            "Change Itemcode");
                        InventoryDL.UpdateInventoryQtyFromWarehouse(CurrentItemCode, "Change Itemcode");
                        InventoryDL.UpdateInventoryQtyFromWarehouse(txtNewItemCode.Text.Trim(), "Change Itemcode");
                    }

                    XtraMessageBox.Show("Itemcode changed.", "SUCCESS", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    this.Close();
                }
                else
                {
                    XtraMessageBox.Show("Itemcode does not exist! Please select another Itemcode.", "ERROR",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmChangeItemCode_Load(object sender, EventArgs e)
        {
            this.txtCurrentItemCode.Text = CurrentItemCode;
            this.txtSerialNumber.Text = SerialNumber;
            // The invoice controls start hidden in the designer. This handler shows them and fills
            // the number only for an open invoice.
            if (IsOpenInvoice == true)
            {
                this.lblInvoiceNumber.Visible = true;
                this.txtInvoiceNumber.Visible = true;
                this.txtInvoiceNumber.Text = InvoiceNumber;
            }
            else
            {
                this.lblInvoiceNumber.Visible = false;
                this.txtInvoiceNumber.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtSerialNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblSerialNumber = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnChangeItemcode = new DevExpress.XtraEditors.SimpleButton();
            this.txtCurrentItemCode = new DevExpress.XtraEditors.TextEdit();
            this.lblCurrentItemCode = new DevExpress.XtraEditors.LabelControl();
            this.lblNewItemCode = new DevExpress.XtraEditors.LabelControl();
            this.txtNewItemCode = new DevExpress.XtraEditors.TextEdit();
            this.txtInvoiceNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblInvoiceNumber = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentItemCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewItemCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Location = new System.Drawing.Point(146, 38);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Properties.ReadOnly = true;
            this.txtSerialNumber.Size = new System.Drawing.Size(164, 20);
            this.txtSerialNumber.TabIndex = 7;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.Appearance.Options.UseTextOptions = true;
            this.lblSerialNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSerialNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSerialNumber.Location = new System.Drawing.Point(3, 41);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(137, 13);
            this.lblSerialNumber.TabIndex = 6;
            this.lblSerialNumber.Text = "Selected SerialNumber:";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(12, 132);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 25);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnChangeItemcode
            // 
            this.btnChangeItemcode.Location = new System.Drawing.Point(199, 132);
            this.btnChangeItemcode.Name = "btnChangeItemcode";
            this.btnChangeItemcode.Size = new System.Drawing.Size(111, 25);
            this.btnChangeItemcode.TabIndex = 4;
            this.btnChangeItemcode.Text = "Change Itemcode";
            this.btnChangeItemcode.Click += new System.EventHandler(this.btnChangeItemcode_Click);
            // 
            // txtCurrentItemCode
            // 
            this.txtCurrentItemCode.Location = new System.Drawing.Point(146, 12);
            this.txtCurrentItemCode.Name = "txtCurrentItemCode";
            this.txtCurrentItemCode.Properties.ReadOnly = true;
            this.txtCurrentItemCode.Size = new System.Drawing.Size(164, 20);
            this.txtCurrentItemCode.TabIndex = 3;
            // 
            // lblCurrentItemCode
            // 
            this.lblCurrentItemCode.Appearance.Options.UseTextOptions = true;
            this.lblCurrentItemCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCurrentItemCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentItemCode.Location = new System.Drawing.Point(3, 15);
            this.lblCurrentItemCode.Name = "lblCurrentItemCode";
            this.lblCurrentItemCode.Size = new System.Drawing.Size(137, 13);
            this.lblCurrentItemCode.TabIndex = 2;
            this.lblCurrentItemCode.Text = "Current Itemcode:";
            // 
            // lblNewItemCode
            // 
            this.lblNewItemCode.Appearance.Options.UseTextOptions = true;
            this.lblNewItemCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNewItemCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNewItemCode.Location = new System.Drawing.Point(3, 67);
            this.lblNewItemCode.Name = "lblNewItemCode";
            this.lblNewItemCode.Size = new System.Drawing.Size(137, 13);
            this.lblNewItemCode.TabIndex = 1;
            this.lblNewItemCode.Text = "Enter New Itemcode:";
            // 
            // txtNewItemCode
            // 
            this.txtNewItemCode.Location = new System.Drawing.Point(146, 64);
            this.txtNewItemCode.Name = "txtNewItemCode";
            this.txtNewItemCode.Size = new System.Drawing.Size(164, 20);
            this.txtNewItemCode.TabIndex = 0;
            // 
            // txtInvoiceNumber
            // 
            this.txtInvoiceNumber.Location = new System.Drawing.Point(146, 90);
            this.txtInvoiceNumber.Name = "txtInvoiceNumber";
            this.txtInvoiceNumber.Properties.ReadOnly = true;
            this.txtInvoiceNumber.Size = new System.Drawing.Size(164, 20);
            this.txtInvoiceNumber.TabIndex = 9;
            this.txtInvoiceNumber.Visible = false;
            // 
            // lblInvoiceNumber
            // 
            this.lblInvoiceNumber.Appearance.Options.UseTextOptions = true;
            this.lblInvoiceNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInvoiceNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInvoiceNumber.Location = new System.Drawing.Point(3, 93);
            this.lblInvoiceNumber.Name = "lblInvoiceNumber";
            this.lblInvoiceNumber.Size = new System.Drawing.Size(137, 13);
            this.lblInvoiceNumber.TabIndex = 8;
            this.lblInvoiceNumber.Text = "Invoice Number:";
            this.lblInvoiceNumber.Visible = false;
            // 
            // FrmChangeItemCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(322, 169);
            this.ControlBox = false;
            this.Controls.Add(this.txtInvoiceNumber);
            this.Controls.Add(this.lblInvoiceNumber);
            this.Controls.Add(this.txtSerialNumber);
            this.Controls.Add(this.lblSerialNumber);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnChangeItemcode);
            this.Controls.Add(this.txtCurrentItemCode);
            this.Controls.Add(this.lblCurrentItemCode);
            this.Controls.Add(this.lblNewItemCode);
            this.Controls.Add(this.txtNewItemCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmChangeItemCode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Change Itemcode";
            this.Load += new System.EventHandler(this.frmChangeItemCode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentItemCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewItemCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNumber.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
