namespace MelvinixSystemIntegrity
{
    partial class frmSystemIntegrity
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
            this.lblKind = new DevExpress.XtraEditors.LabelControl();
            this.cmbKind = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblKey = new DevExpress.XtraEditors.LabelControl();
            this.txtKey = new DevExpress.XtraEditors.TextEdit();
            this.btnOpen = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKey.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblKind
            // 
            this.lblKind.Location = new System.Drawing.Point(12, 15);
            this.lblKind.Name = "lblKind";
            this.lblKind.Size = new System.Drawing.Size(20, 13);
            this.lblKind.TabIndex = 0;
            this.lblKind.Text = "Kind";
            // 
            // cmbKind
            // 
            this.cmbKind.Location = new System.Drawing.Point(80, 12);
            this.cmbKind.Name = "cmbKind";
            this.cmbKind.Properties.Items.AddRange(new object[] {
            "Item",
            "Firearm",
            "Invoice",
            "Customer",
            "Supplier",
            "GRV",
            "CreditNote",
            "PurchaseOrder",
            "CCV",
            "SupplierInvoice",
            "DebitNote",
            "Code",
            "Document"});
            this.cmbKind.EditValue = "Item";
            this.cmbKind.Size = new System.Drawing.Size(260, 20);
            this.cmbKind.TabIndex = 1;
            // 
            // lblKey
            // 
            this.lblKey.Location = new System.Drawing.Point(12, 45);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(17, 13);
            this.lblKey.TabIndex = 2;
            this.lblKey.Text = "Key";
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(80, 42);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(260, 20);
            this.txtKey.TabIndex = 3;
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(265, 75);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(75, 25);
            this.btnOpen.TabIndex = 4;
            this.btnOpen.Text = "Open";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // frmSystemIntegrity
            // 
            this.AcceptButton = this.btnOpen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 110);
            this.Controls.Add(this.lblKind);
            this.Controls.Add(this.cmbKind);
            this.Controls.Add(this.lblKey);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.btnOpen);
            this.Name = "frmSystemIntegrity";
            this.Text = "System Integrity";
            ((System.ComponentModel.ISupportInitialize)(this.cmbKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKey.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblKind;
        public DevExpress.XtraEditors.ComboBoxEdit cmbKind;
        private DevExpress.XtraEditors.LabelControl lblKey;
        public DevExpress.XtraEditors.TextEdit txtKey;
        public DevExpress.XtraEditors.SimpleButton btnOpen;
    }
}
