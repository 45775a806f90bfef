/*
 * Shows a supplier accordion menu whose two items open MelvinixCore.frmMaintain in supplier
 * maintenance or supplier payment mode. The payment item first checks the
 * PubClass.SupplierPayments right; the maintenance item has no such check.
 */
using System;
using DevExpress.XtraBars.Navigation;

namespace melvinix
{
    public class ctrlAccSuppliers : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement1;
        public DevExpress.XtraBars.Navigation.AccordionControlElement aceMaintSupp;
        public DevExpress.XtraBars.Navigation.AccordionControlElement aceSupPayment;
        public DevExpress.XtraBars.Navigation.AccordionControlElement acePaySupp;
        public DevExpress.XtraBars.Navigation.AccordionControlElement aceSuppliers;

        public ctrlAccSuppliers()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens a new non-modal window on every click, so repeated clicks give separate windows;
        /// IsSupplier is set before Show so the form starts in supplier mode.
        /// </summary>
        public void aceMaintSupp_Click(object sender, EventArgs e)
        {
            MelvinixCore.frmMaintain frm = new MelvinixCore.frmMaintain();
            frm.IsSupplier = true;
            frm.Text = "Maintain Suppliers";
            frm.Show();
        }

        /// <summary>
        /// Warns and opens nothing when the SupplierPayments right is false; otherwise opens a new
        /// non-modal form in supplier payment mode.
        /// </summary>
        private void acePaySupp_Click(object sender, EventArgs e)
        {
            if (PubClass.SupplierPayments == false)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("You do not have the right to process supplier payments. Ask an administrator to add it to one of your rights groups.", "Access Rights", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            MelvinixCore.frmMaintain frm = new MelvinixCore.frmMaintain();
            frm.IsSupplierPayment = true;
            frm.Text = "Supplier Payments";
            frm.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the two leaf items, aceMaintSupp and acePaySupp, get Click handlers; the group
        /// elements aceSuppliers and aceSupPayment have none.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlAccSuppliers));
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceSuppliers = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceMaintSupp = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceSupPayment = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.acePaySupp = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // accordionControl1
            // 
            this.accordionControl1.ContextButtonsOptions.BottomPanelColor = System.Drawing.Color.Empty;
            this.accordionControl1.ContextButtonsOptions.BottomPanelPadding = new System.Windows.Forms.Padding(5);
            this.accordionControl1.ContextButtonsOptions.CenterPanelColor = System.Drawing.Color.Empty;
            this.accordionControl1.ContextButtonsOptions.FarPanelColor = System.Drawing.Color.Empty;
            this.accordionControl1.ContextButtonsOptions.FarPanelPadding = new System.Windows.Forms.Padding(5);
            this.accordionControl1.ContextButtonsOptions.NearPanelColor = System.Drawing.Color.Empty;
            this.accordionControl1.ContextButtonsOptions.NearPanelPadding = new System.Windows.Forms.Padding(5);
            this.accordionControl1.ContextButtonsOptions.TopPanelColor = System.Drawing.Color.Empty;
            this.accordionControl1.ContextButtonsOptions.TopPanelPadding = new System.Windows.Forms.Padding(5);
            this.accordionControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElement1});
            this.accordionControl1.Location = new System.Drawing.Point(0, 0);
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.Size = new System.Drawing.Size(226, 432);
            this.accordionControl1.TabIndex = 0;
            this.accordionControl1.Text = "accordionControl1";
            // 
            // accordionControlElement1
            // 
            this.accordionControlElement1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceSuppliers,
            this.aceSupPayment});
            this.accordionControlElement1.Expanded = true;
            this.accordionControlElement1.HeaderVisible = false;
            this.accordionControlElement1.Text = "accordionControlElement1";
            // 
            // aceSuppliers
            // 
            this.aceSuppliers.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceMaintSupp});
            this.aceSuppliers.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceSuppliers.ImageOptions.SvgImage")));
            this.aceSuppliers.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.aceSuppliers.Text = "Supplier Maintenance";
            // 
            // aceMaintSupp
            // 
            this.aceMaintSupp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceMaintSupp.ImageOptions.SvgImage")));
            this.aceMaintSupp.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.aceMaintSupp.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceMaintSupp.Text = "Maintain Supplier";
            this.aceMaintSupp.Click += new System.EventHandler(this.aceMaintSupp_Click);
            // 
            // aceSupPayment
            // 
            this.aceSupPayment.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.acePaySupp});
            this.aceSupPayment.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceSupPayment.ImageOptions.SvgImage")));
            this.aceSupPayment.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.aceSupPayment.Text = "Supplier Payments";
            // 
            // acePaySupp
            // 
            this.acePaySupp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("acePaySupp.ImageOptions.SvgImage")));
            this.acePaySupp.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.acePaySupp.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.acePaySupp.Text = "Pay Suppliers";
            this.acePaySupp.Click += new System.EventHandler(this.acePaySupp_Click);
            // 
            // ctrlAccSuppliers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.accordionControl1);
            this.Name = "ctrlAccSuppliers";
            this.Size = new System.Drawing.Size(226, 432);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
