/*
 * Shows the customer section of the side menu as a DevExpress accordion. InitializeComponent
 * builds the tree and wires each item's Click event to a handler here. Each handler creates a new
 * form and calls Show, so each click opens another window. Bulk mail, cleanup and customer groups
 * first check PubClass flags and show a message instead of opening when the check fails.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using MelvinixCore;
using MelvinixCore.CustomerForms;
using MelvinixReportsN;
using MelvinixReportsN.Data;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace melvinix
{
    public class ctrlAccCustomers : XtraUserControl
    {
        private IContainer components;
        private AccordionControl accordionControl1;
        private AccordionControlElement accordionControlElement1;
        private AccordionControlElement aceCustomer;
        private AccordionControlElement aceBM;
        private AccordionControlElement aceSendBM;
        /// <summary>
        /// Public, unlike most elements, so code outside this control can reach these three
        /// directly.
        /// </summary>
        public AccordionControlElement aceMaintCustomer;
        private AccordionControlElement aceTempCustMaint;
        private AccordionControlElement aceAssociations;
        public AccordionControlElement aceBackorders;
        public AccordionControlElement aceMyCustomers;
        private AccordionControlElement aceCustomerGroups;
        private AccordionControlElement aceCleanupCustomers;
        public ctrlAccCustomers()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Hides six elements while aceMaintCustomer and aceMyCustomers stay visible; hiding aceBM
        /// removes the group holding aceSendBM, so bulk mail goes too.
        /// </summary>
        public void SetReportingOnly()
        {
            this.aceCustomerGroups.Visible = false;
            this.aceTempCustMaint.Visible = false;
            this.aceBackorders.Visible = false;
            this.aceAssociations.Visible = false;
            this.aceBM.Visible = false;
            this.aceCleanupCustomers.Visible = false;
        }
        /// <summary>
        /// Public, so other code can trigger it; IsCustomer and the caption are set before Show so
        /// the form opens with them in place.
        /// </summary>
        public void aceMaintCustomer_Click(object sender, EventArgs e)
        {
            frmMaintain frmMaintain = new frmMaintain();
            frmMaintain.IsCustomer = true;
            frmMaintain.Text = "Maintain Customers";
            frmMaintain.Show();
        }
        private void aceSendBM_Click(object sender, EventArgs e)
        {
            // Opens the bulk mailer only when the ReportingM licence flag is set; otherwise an
            // error box shows and nothing opens.
            if (true == PubClass.ReportingM)
            {
                BulkMailer.frmMainBM frmMainBM = new BulkMailer.frmMainBM();
                frmMainBM.Show();
            }
            else
            {
                XtraMessageBox.Show("Advanced Reporting Module not Licensed. Please contact Melvinix Software Solutions for a license.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void aceTempCustMaint_Click(object sender, EventArgs e)
        {
            frmTempCust frmTempCust = new frmTempCust();
            frmTempCust.Show();
        }
        private void aceAssociations_Click(object sender, EventArgs e)
        {
            MelvinixAssociations.frmMainAss frmMainAss = new MelvinixAssociations.frmMainAss();
            frmMainAss.Show();
        }
        private void aceBackorders_Click(object sender, EventArgs e)
        {
            MelvinixBackorder.frmMainBO frmMainBO = new MelvinixBackorder.frmMainBO();
            frmMainBO.Show();
        }
        private void aceMyCustomers_Click(object sender, EventArgs e)
        {
            frmMyCustomers frmMyCustomers = new frmMyCustomers();
            frmMyCustomers.Show();
        }
        private void aceCustomerGroups_Click(object sender, EventArgs e)
        {
            // Copies the user's flags from PubClass so ReportCatalog can judge the Customer report
            // needs.
            ReportAccess access = new ReportAccess()
            {
                CustomerMaster = PubClass.CustomerMaster,
                Master = PubClass.IsMaster,
                ReportingLicensed = PubClass.ReportingM
            };
            string text = ReportCatalog.WhyNot(ReportNeeds.Customer, access);
            // Non-null text is the refusal reason; it is shown and nothing opens.
            if (text != null)
            {
                XtraMessageBox.Show(text, "Customer Groups", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ReportLauncher.Open(this, "CustomerGroups");
        }
        private void aceCleanupCustomers_Click(object sender, EventArgs e)
        {
            // Only users with IsMaster set may open cleanup.
            if (true == PubClass.IsMaster)
            {
                frmCleanupCustomers frmCleanupCustomers = new frmCleanupCustomers();
                frmCleanupCustomers.Show();
            }
            else
            {
                XtraMessageBox.Show("You do not have rights to perform this function in Melvinix.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds a header-less root with two groups, Customer Maintenance holding seven items and
        /// Bulk Mail &amp; SMS holding one, and wires each item's icon and Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlAccCustomers));
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceCustomer = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceMaintCustomer = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceMyCustomers = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceCustomerGroups = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceTempCustMaint = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceBackorders = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceAssociations = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceBM = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceSendBM = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceCleanupCustomers = new DevExpress.XtraBars.Navigation.AccordionControlElement();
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
            this.aceCustomer,
            this.aceBM});
            this.accordionControlElement1.Expanded = true;
            this.accordionControlElement1.HeaderVisible = false;
            this.accordionControlElement1.Text = "accordionControlElement1";
            // 
            // aceCustomer
            // 
            this.aceCustomer.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceMaintCustomer,
            this.aceMyCustomers,
            this.aceCustomerGroups,
            this.aceTempCustMaint,
            this.aceBackorders,
            this.aceAssociations,
            this.aceCleanupCustomers});
            this.aceCustomer.Expanded = true;
            this.aceCustomer.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceCustomer.ImageOptions.SvgImage")));
            this.aceCustomer.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.aceCustomer.Text = "Customer Maintenance";
            // 
            // aceMaintCustomer
            // 
            this.aceMaintCustomer.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceMaintCustomer.ImageOptions.SvgImage")));
            this.aceMaintCustomer.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.aceMaintCustomer.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceMaintCustomer.Text = "Maintain Customer";
            this.aceMaintCustomer.Click += new System.EventHandler(this.aceMaintCustomer_Click);
            // 
            // aceMyCustomers
            // 
            this.aceMyCustomers.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceMyCustomers.ImageOptions.SvgImage")));
            this.aceMyCustomers.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.aceMyCustomers.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceMyCustomers.Text = "My Customers";
            this.aceMyCustomers.Click += new System.EventHandler(this.aceMyCustomers_Click);
            // 
            // aceCustomerGroups
            // 
            this.aceCustomerGroups.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceCustomerGroups.ImageOptions.SvgImage")));
            this.aceCustomerGroups.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.aceCustomerGroups.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceCustomerGroups.Text = "Customer Groups";
            this.aceCustomerGroups.Click += new System.EventHandler(this.aceCustomerGroups_Click);
            // 
            // aceTempCustMaint
            // 
            this.aceTempCustMaint.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceTempCustMaint.ImageOptions.SvgImage")));
            this.aceTempCustMaint.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.aceTempCustMaint.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceTempCustMaint.Text = "Temp Customers";
            this.aceTempCustMaint.Click += new System.EventHandler(this.aceTempCustMaint_Click);
            // 
            // aceBackorders
            // 
            this.aceBackorders.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceBackorders.ImageOptions.SvgImage")));
            this.aceBackorders.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.aceBackorders.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceBackorders.Text = "Backorders";
            this.aceBackorders.Click += new System.EventHandler(this.aceBackorders_Click);
            // 
            // aceAssociations
            // 
            this.aceAssociations.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceAssociations.ImageOptions.SvgImage")));
            this.aceAssociations.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.aceAssociations.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceAssociations.Text = "Associations";
            this.aceAssociations.Click += new System.EventHandler(this.aceAssociations_Click);
            // 
            // aceBM
            // 
            this.aceBM.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceSendBM});
            this.aceBM.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceBM.ImageOptions.SvgImage")));
            this.aceBM.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.aceBM.Text = "Bulk Mail & SMS";
            // 
            // aceSendBM
            // 
            this.aceSendBM.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceSendBM.ImageOptions.SvgImage")));
            this.aceSendBM.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.aceSendBM.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceSendBM.Text = "Send Bulk Mail & SMS";
            this.aceSendBM.Click += new System.EventHandler(this.aceSendBM_Click);
            // 
            // aceCleanupCustomers
            // 
            this.aceCleanupCustomers.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceCleanupCustomers.ImageOptions.SvgImage")));
            this.aceCleanupCustomers.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.aceCleanupCustomers.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceCleanupCustomers.Text = "Cleanup Customers";
            this.aceCleanupCustomers.Click += new System.EventHandler(this.aceCleanupCustomers_Click);
            // 
            // ctrlAccCustomers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.accordionControl1);
            this.Name = "ctrlAccCustomers";
            this.Size = new System.Drawing.Size(226, 432);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
