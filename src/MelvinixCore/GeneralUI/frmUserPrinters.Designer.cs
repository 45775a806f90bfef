namespace MelvinixCore.GeneralUI
{
    partial class frmUserPrinters
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblDefaultPrinter = new DevExpress.XtraEditors.LabelControl();
            this.cmbDefault = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblLabelPrinter = new DevExpress.XtraEditors.LabelControl();
            this.cmbLabel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblReceiptPrinter = new DevExpress.XtraEditors.LabelControl();
            this.cmbReceipt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReceipt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDefaultPrinter
            // 
            this.lblDefaultPrinter.Location = new System.Drawing.Point(12, 15);
            this.lblDefaultPrinter.Name = "lblDefaultPrinter";
            this.lblDefaultPrinter.Size = new System.Drawing.Size(76, 13);
            this.lblDefaultPrinter.TabIndex = 0;
            this.lblDefaultPrinter.Text = "Default printer";
            // 
            // cmbDefault
            // 
            this.cmbDefault.Location = new System.Drawing.Point(120, 12);
            this.cmbDefault.Name = "cmbDefault";
            this.cmbDefault.Size = new System.Drawing.Size(245, 20);
            this.cmbDefault.TabIndex = 1;
            // 
            // lblLabelPrinter
            // 
            this.lblLabelPrinter.Location = new System.Drawing.Point(12, 47);
            this.lblLabelPrinter.Name = "lblLabelPrinter";
            this.lblLabelPrinter.Size = new System.Drawing.Size(66, 13);
            this.lblLabelPrinter.TabIndex = 2;
            this.lblLabelPrinter.Text = "Label printer";
            // 
            // cmbLabel
            // 
            this.cmbLabel.Location = new System.Drawing.Point(120, 44);
            this.cmbLabel.Name = "cmbLabel";
            this.cmbLabel.Size = new System.Drawing.Size(245, 20);
            this.cmbLabel.TabIndex = 3;
            // 
            // lblReceiptPrinter
            // 
            this.lblReceiptPrinter.Location = new System.Drawing.Point(12, 79);
            this.lblReceiptPrinter.Name = "lblReceiptPrinter";
            this.lblReceiptPrinter.Size = new System.Drawing.Size(78, 13);
            this.lblReceiptPrinter.TabIndex = 4;
            this.lblReceiptPrinter.Text = "Receipt printer";
            // 
            // cmbReceipt
            // 
            this.cmbReceipt.Location = new System.Drawing.Point(120, 76);
            this.cmbReceipt.Name = "cmbReceipt";
            this.cmbReceipt.Size = new System.Drawing.Size(245, 20);
            this.cmbReceipt.TabIndex = 5;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(200, 116);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 26);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(285, 116);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            // 
            // frmUserPrinters
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(380, 150);
            this.Controls.Add(this.lblDefaultPrinter);
            this.Controls.Add(this.cmbDefault);
            this.Controls.Add(this.lblLabelPrinter);
            this.Controls.Add(this.cmbLabel);
            this.Controls.Add(this.lblReceiptPrinter);
            this.Controls.Add(this.cmbReceipt);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmUserPrinters";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User Printers";
            this.Load += new System.EventHandler(this.frmUserPrinters_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReceipt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblDefaultPrinter;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDefault;
        private DevExpress.XtraEditors.LabelControl lblLabelPrinter;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLabel;
        private DevExpress.XtraEditors.LabelControl lblReceiptPrinter;
        private DevExpress.XtraEditors.ComboBoxEdit cmbReceipt;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
