namespace melvinix
{
    partial class rptImportCost
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblCompany;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.XRLabel lblInfo;
        private DevExpress.XtraReports.UI.XRLabel hdrCost;
        private DevExpress.XtraReports.UI.XRLabel hdrAmount;
        private DevExpress.XtraReports.UI.XRLabel hdrPercent;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel lblCost;
        private DevExpress.XtraReports.UI.XRLabel lblAmount;
        private DevExpress.XtraReports.UI.XRLabel lblPercent;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel lblTotalCaption;
        private DevExpress.XtraReports.UI.XRLabel lblTotalAmount;
        private DevExpress.XtraReports.UI.XRLabel lblTotalPercent;
        private DevExpress.XtraReports.UI.XRLabel lblInvoice;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblCompany = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.hdrCost = new DevExpress.XtraReports.UI.XRLabel();
            this.hdrAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.hdrPercent = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblCost = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPercent = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.lblTotalCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalPercent = new DevExpress.XtraReports.UI.XRLabel();
            this.lblInvoice = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // TopMargin
            //
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            //
            // BottomMargin
            //
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            //
            // ReportHeader
            //
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblCompany,
            this.lblTitle,
            this.lblInfo,
            this.hdrCost,
            this.hdrAmount,
            this.hdrPercent});
            this.ReportHeader.HeightF = 160F;
            this.ReportHeader.Name = "ReportHeader";
            //
            // lblCompany
            //
            this.lblCompany.Font = new DevExpress.Drawing.DXFont("Segoe UI", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblCompany.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.SizeF = new System.Drawing.SizeF(650F, 28F);
            //
            // lblTitle
            //
            this.lblTitle.Font = new DevExpress.Drawing.DXFont("Segoe UI", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32F);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.SizeF = new System.Drawing.SizeF(650F, 24F);
            //
            // lblInfo
            //
            this.lblInfo.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.lblInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 62F);
            this.lblInfo.Multiline = true;
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.SizeF = new System.Drawing.SizeF(650F, 60F);
            //
            // hdrCost
            //
            this.hdrCost.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.hdrCost.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.hdrCost.LocationFloat = new DevExpress.Utils.PointFloat(0F, 134F);
            this.hdrCost.Name = "hdrCost";
            this.hdrCost.SizeF = new System.Drawing.SizeF(330F, 22F);
            this.hdrCost.Text = "Cost";
            //
            // hdrAmount
            //
            this.hdrAmount.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.hdrAmount.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.hdrAmount.LocationFloat = new DevExpress.Utils.PointFloat(330F, 134F);
            this.hdrAmount.Name = "hdrAmount";
            this.hdrAmount.SizeF = new System.Drawing.SizeF(160F, 22F);
            this.hdrAmount.Text = "Amount";
            this.hdrAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // hdrPercent
            //
            this.hdrPercent.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.hdrPercent.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.hdrPercent.LocationFloat = new DevExpress.Utils.PointFloat(490F, 134F);
            this.hdrPercent.Name = "hdrPercent";
            this.hdrPercent.SizeF = new System.Drawing.SizeF(160F, 22F);
            this.hdrPercent.Text = "% of GRV";
            this.hdrPercent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // Detail
            //
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblCost,
            this.lblAmount,
            this.lblPercent});
            this.Detail.HeightF = 22F;
            this.Detail.Name = "Detail";
            //
            // lblCost
            //
            this.lblCost.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Cost]")});
            this.lblCost.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.lblCost.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblCost.Name = "lblCost";
            this.lblCost.SizeF = new System.Drawing.SizeF(330F, 22F);
            //
            // lblAmount
            //
            this.lblAmount.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Amount]")});
            this.lblAmount.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.lblAmount.LocationFloat = new DevExpress.Utils.PointFloat(330F, 0F);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.SizeF = new System.Drawing.SizeF(160F, 22F);
            this.lblAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblAmount.TextFormatString = "{0:n2}";
            //
            // lblPercent
            //
            this.lblPercent.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Percent]")});
            this.lblPercent.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.lblPercent.LocationFloat = new DevExpress.Utils.PointFloat(490F, 0F);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.SizeF = new System.Drawing.SizeF(160F, 22F);
            this.lblPercent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblPercent.TextFormatString = "{0:n2}%";
            //
            // ReportFooter
            //
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblTotalCaption,
            this.lblTotalAmount,
            this.lblTotalPercent,
            this.lblInvoice});
            this.ReportFooter.HeightF = 110F;
            this.ReportFooter.Name = "ReportFooter";
            //
            // lblTotalCaption
            //
            this.lblTotalCaption.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.lblTotalCaption.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTotalCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblTotalCaption.Name = "lblTotalCaption";
            this.lblTotalCaption.SizeF = new System.Drawing.SizeF(330F, 22F);
            this.lblTotalCaption.Text = "Total import costs";
            //
            // lblTotalAmount
            //
            this.lblTotalAmount.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.lblTotalAmount.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTotalAmount.LocationFloat = new DevExpress.Utils.PointFloat(330F, 0F);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.SizeF = new System.Drawing.SizeF(160F, 22F);
            this.lblTotalAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // lblTotalPercent
            //
            this.lblTotalPercent.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.lblTotalPercent.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTotalPercent.LocationFloat = new DevExpress.Utils.PointFloat(490F, 0F);
            this.lblTotalPercent.Name = "lblTotalPercent";
            this.lblTotalPercent.SizeF = new System.Drawing.SizeF(160F, 22F);
            this.lblTotalPercent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // lblInvoice
            //
            this.lblInvoice.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.lblInvoice.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F);
            this.lblInvoice.Multiline = true;
            this.lblInvoice.Name = "lblInvoice";
            this.lblInvoice.SizeF = new System.Drawing.SizeF(650F, 60F);
            //
            // rptImportCost
            //
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.Detail,
            this.ReportFooter});
            this.Margins = new DevExpress.Drawing.DXMargins(80F, 80F, 50F, 50F);
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Version = "25.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
