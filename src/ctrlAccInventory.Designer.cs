namespace melvinix
{
    partial class ctrlAccInventory
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlAccInventory));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceInventory = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceMaintInventory = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceInvCodeMaint = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceColourSizeLookup = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceInvIntegrity = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceSuppPriceList = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceInventoryMan = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceBrandSuppLst = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.acePrinting = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.acePrintBCode = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceTransferItemCodes = new DevExpress.XtraBars.Navigation.AccordionControlElement();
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
            this.aceInventory,
            this.aceBrandSuppLst,
            this.acePrinting});
            this.accordionControlElement1.Expanded = true;
            this.accordionControlElement1.HeaderVisible = false;
            this.accordionControlElement1.Text = "accordionControlElement1";
            // 
            // aceInventory
            // 
            this.aceInventory.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceMaintInventory,
            this.aceInvCodeMaint,
            this.aceColourSizeLookup,
            this.aceInvIntegrity,
            this.aceSuppPriceList,
            this.aceInventoryMan,
            this.aceTransferItemCodes});
            this.aceInventory.Expanded = true;
            this.aceInventory.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceInventory.ImageOptions.SvgImage")));
            this.aceInventory.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.aceInventory.Text = "Inventory Maintenance";
            // 
            // aceMaintInventory
            // 
            this.aceMaintInventory.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceMaintInventory.ImageOptions.SvgImage")));
            this.aceMaintInventory.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.aceMaintInventory.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceMaintInventory.Text = "Maintain Inventory";
            this.aceMaintInventory.Click += new System.EventHandler(this.aceMaintInventory_Click);
            // 
            // aceInvCodeMaint
            // 
            this.aceInvCodeMaint.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceInvCodeMaint.ImageOptions.SvgImage")));
            this.aceInvCodeMaint.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.aceInvCodeMaint.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceInvCodeMaint.Text = "Inventory Code Maintenance";
            this.aceInvCodeMaint.Click += new System.EventHandler(this.aceInvCodeMaint_Click);
            // 
            // aceColourSizeLookup
            // 
            this.aceColourSizeLookup.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceColourSizeLookup.ImageOptions.SvgImage")));
            this.aceColourSizeLookup.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.aceColourSizeLookup.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceColourSizeLookup.Text = "Maintain Colours & Sizes";
            this.aceColourSizeLookup.Click += new System.EventHandler(this.aceColourSizeLookup_Click);
            // 
            // aceInvIntegrity
            // 
            this.aceInvIntegrity.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceInvIntegrity.ImageOptions.SvgImage")));
            this.aceInvIntegrity.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.aceInvIntegrity.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceInvIntegrity.Text = "Inventory Integrity";
            this.aceInvIntegrity.Click += new System.EventHandler(this.aceInvIntegrity_Click);
            // 
            // aceSuppPriceList
            // 
            this.aceSuppPriceList.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceSuppPriceList.ImageOptions.SvgImage")));
            this.aceSuppPriceList.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.aceSuppPriceList.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceSuppPriceList.Text = "Supplier Price List";
            this.aceSuppPriceList.Click += new System.EventHandler(this.aceSuppPriceList_Click);
            // 
            // aceInventoryMan
            // 
            this.aceInventoryMan.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceInventoryMan.ImageOptions.SvgImage")));
            this.aceInventoryMan.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.aceInventoryMan.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceInventoryMan.Text = "Inventory Management";
            this.aceInventoryMan.Click += new System.EventHandler(this.aceInventoryMan_Click);
            // 
            // aceBrandSuppLst
            // 
            this.aceBrandSuppLst.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceBrandSuppLst.ImageOptions.SvgImage")));
            this.aceBrandSuppLst.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.aceBrandSuppLst.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceBrandSuppLst.Text = "Brand Supplier List";
            this.aceBrandSuppLst.Click += new System.EventHandler(this.aceBrandSuppLst_Click);
            // 
            // acePrinting
            // 
            this.acePrinting.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.acePrintBCode});
            this.acePrinting.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("acePrinting.ImageOptions.SvgImage")));
            this.acePrinting.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.acePrinting.Text = "Printing";
            // 
            // acePrintBCode
            // 
            this.acePrintBCode.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("acePrintBCode.ImageOptions.SvgImage")));
            this.acePrintBCode.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.acePrintBCode.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.acePrintBCode.Text = "Print Barcode Labels";
            this.acePrintBCode.Click += new System.EventHandler(this.acePrintBCode_Click);
            // 
            // aceTransferItemCodes
            // 
            this.aceTransferItemCodes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceTransferItemCodes.ImageOptions.SvgImage")));
            this.aceTransferItemCodes.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.aceTransferItemCodes.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            toolTipItem1.Text = "Move items to another item code";
            superToolTip1.Items.Add(toolTipItem1);
            this.aceTransferItemCodes.SuperTip = superToolTip1;
            this.aceTransferItemCodes.Text = "Transfer Items";
            this.aceTransferItemCodes.Click += new System.EventHandler(this.aceTransferItemCodes_Click);
            // 
            // ctrlAccInventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.accordionControl1);
            this.Name = "ctrlAccInventory";
            this.Size = new System.Drawing.Size(226, 432);
            this.Load += new System.EventHandler(this.ctrlAccInventory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        public DevExpress.XtraBars.Navigation.AccordionControlElement aceInventory;
        public DevExpress.XtraBars.Navigation.AccordionControlElement aceBrandSuppLst;
        public DevExpress.XtraBars.Navigation.AccordionControlElement acePrinting;
        public DevExpress.XtraBars.Navigation.AccordionControlElement aceMaintInventory;
        private DevExpress.XtraBars.Navigation.AccordionControlElement acePrintBCode;
        public DevExpress.XtraBars.Navigation.AccordionControlElement aceInvCodeMaint;
        public DevExpress.XtraBars.Navigation.AccordionControlElement aceInvIntegrity;
        public DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceSuppPriceList;
        public DevExpress.XtraBars.Navigation.AccordionControlElement aceColourSizeLookup;
        public DevExpress.XtraBars.Navigation.AccordionControlElement aceInventoryMan;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceTransferItemCodes;
    }
}
