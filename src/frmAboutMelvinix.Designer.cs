namespace melvinix
{
    partial class frmAboutMelvinix
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.lblCompany = new DevExpress.XtraEditors.LabelControl();
            this.lblVersionCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblVersion = new DevExpress.XtraEditors.LabelControl();
            this.lblBuildDateCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblBuildDate = new DevExpress.XtraEditors.LabelControl();
            this.lblDevExpressCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblDevExpress = new DevExpress.XtraEditors.LabelControl();
            this.lblSupportCaption = new DevExpress.XtraEditors.LabelControl();
            this.hlSupportEmail = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.lblCopyright = new DevExpress.XtraEditors.LabelControl();
            this.btnCopy = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();

            this.lblProduct.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.lblProduct.Appearance.Options.UseFont = true;
            this.lblProduct.Location = new System.Drawing.Point(24, 20);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(72, 33);
            this.lblProduct.TabIndex = 0;
            this.lblProduct.Text = "Melvinix";

            this.lblCompany.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCompany.Appearance.Options.UseFont = true;
            this.lblCompany.Location = new System.Drawing.Point(24, 60);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(152, 16);
            this.lblCompany.TabIndex = 1;
            this.lblCompany.Text = "TorsaLio Software Solutions";

            this.lblVersionCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblVersionCaption.Appearance.Options.UseFont = true;
            this.lblVersionCaption.Location = new System.Drawing.Point(24, 104);
            this.lblVersionCaption.Name = "lblVersionCaption";
            this.lblVersionCaption.Size = new System.Drawing.Size(44, 16);
            this.lblVersionCaption.TabIndex = 2;
            this.lblVersionCaption.Text = "Version";

            this.lblVersion.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblVersion.Appearance.Options.UseFont = true;
            this.lblVersion.Location = new System.Drawing.Point(140, 104);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(56, 16);
            this.lblVersion.TabIndex = 3;
            this.lblVersion.Text = "3.0.0.0";

            this.lblBuildDateCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblBuildDateCaption.Appearance.Options.UseFont = true;
            this.lblBuildDateCaption.Location = new System.Drawing.Point(24, 130);
            this.lblBuildDateCaption.Name = "lblBuildDateCaption";
            this.lblBuildDateCaption.Size = new System.Drawing.Size(30, 16);
            this.lblBuildDateCaption.TabIndex = 4;
            this.lblBuildDateCaption.Text = "Built";

            this.lblBuildDate.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblBuildDate.Appearance.Options.UseFont = true;
            this.lblBuildDate.Location = new System.Drawing.Point(140, 130);
            this.lblBuildDate.Name = "lblBuildDate";
            this.lblBuildDate.Size = new System.Drawing.Size(8, 16);
            this.lblBuildDate.TabIndex = 5;
            this.lblBuildDate.Text = "-";

            this.lblDevExpressCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblDevExpressCaption.Appearance.Options.UseFont = true;
            this.lblDevExpressCaption.Location = new System.Drawing.Point(24, 156);
            this.lblDevExpressCaption.Name = "lblDevExpressCaption";
            this.lblDevExpressCaption.Size = new System.Drawing.Size(66, 16);
            this.lblDevExpressCaption.TabIndex = 6;
            this.lblDevExpressCaption.Text = "DevExpress";

            this.lblDevExpress.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblDevExpress.Appearance.Options.UseFont = true;
            this.lblDevExpress.Location = new System.Drawing.Point(140, 156);
            this.lblDevExpress.Name = "lblDevExpress";
            this.lblDevExpress.Size = new System.Drawing.Size(8, 16);
            this.lblDevExpress.TabIndex = 7;
            this.lblDevExpress.Text = "-";

            this.lblCopyright.Location = new System.Drawing.Point(24, 222);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(52, 13);
            this.lblCopyright.TabIndex = 10;
            this.lblCopyright.Text = "Copyright";

            this.lblSupportCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblSupportCaption.Appearance.Options.UseFont = true;
            this.lblSupportCaption.Location = new System.Drawing.Point(24, 182);
            this.lblSupportCaption.Name = "lblSupportCaption";
            this.lblSupportCaption.Size = new System.Drawing.Size(47, 16);
            this.lblSupportCaption.TabIndex = 8;
            this.lblSupportCaption.Text = "Support";

            this.hlSupportEmail.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.hlSupportEmail.Appearance.Options.UseFont = true;
            this.hlSupportEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hlSupportEmail.Location = new System.Drawing.Point(140, 182);
            this.hlSupportEmail.Name = "hlSupportEmail";
            this.hlSupportEmail.Size = new System.Drawing.Size(172, 16);
            this.hlSupportEmail.TabIndex = 9;
            this.hlSupportEmail.Text = SupportEmail;
            this.hlSupportEmail.ToolTip = "Write to Melvinix support, with these version details filled in";
            this.hlSupportEmail.Click += new System.EventHandler(this.hlSupportEmail_Click);

            this.btnCopy.Location = new System.Drawing.Point(220, 256);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(110, 30);
            this.btnCopy.TabIndex = 11;
            this.btnCopy.Text = "Copy details";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);

            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(340, 256);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(96, 30);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "Close";

            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(460, 306);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.hlSupportEmail);
            this.Controls.Add(this.lblSupportCaption);
            this.Controls.Add(this.lblDevExpress);
            this.Controls.Add(this.lblDevExpressCaption);
            this.Controls.Add(this.lblBuildDate);
            this.Controls.Add(this.lblBuildDateCaption);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblVersionCaption);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.lblProduct);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAboutMelvinix";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About Melvinix";
            this.Load += new System.EventHandler(this.frmAboutMelvinix_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblProduct;
        private DevExpress.XtraEditors.LabelControl lblCompany;
        private DevExpress.XtraEditors.LabelControl lblVersionCaption;
        private DevExpress.XtraEditors.LabelControl lblVersion;
        private DevExpress.XtraEditors.LabelControl lblBuildDateCaption;
        private DevExpress.XtraEditors.LabelControl lblBuildDate;
        private DevExpress.XtraEditors.LabelControl lblDevExpressCaption;
        private DevExpress.XtraEditors.LabelControl lblDevExpress;
        private DevExpress.XtraEditors.LabelControl lblSupportCaption;
        private DevExpress.XtraEditors.HyperlinkLabelControl hlSupportEmail;
        private DevExpress.XtraEditors.LabelControl lblCopyright;
        private DevExpress.XtraEditors.SimpleButton btnCopy;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
