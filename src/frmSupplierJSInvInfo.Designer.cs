namespace melvinix
{
    partial class frmSupplierJSInvInfo
    {
        DevExpress.XtraEditors.PanelControl pnlTop;
        DevExpress.XtraEditors.SimpleButton btnUpdateSID;
        DevExpress.XtraEditors.DateEdit dtInvDate;
        DevExpress.XtraEditors.LabelControl lblInvDate;
        DevExpress.XtraEditors.PanelControl pnlButtons;
        DevExpress.XtraEditors.SimpleButton btnClose;

        DevExpress.XtraEditors.SplitContainerControl scMain;

        DevExpress.XtraGrid.GridControl gcInvoice;
        DevExpress.XtraGrid.Views.Grid.GridView gvInvoice;
        System.Windows.Forms.BindingSource bsInvoice;
        DevExpress.XtraGrid.Columns.GridColumn colGRVNumber;
        DevExpress.XtraGrid.Columns.GridColumn colPONumber;
        DevExpress.XtraGrid.Columns.GridColumn colGRVDate;
        DevExpress.XtraGrid.Columns.GridColumn colPODate;
        DevExpress.XtraGrid.Columns.GridColumn colSupInvTotal;
        DevExpress.XtraGrid.Columns.GridColumn colDatePaid;
        DevExpress.XtraGrid.Columns.GridColumn colAmountPaid;
        DevExpress.XtraGrid.Columns.GridColumn colBalance;
        DevExpress.XtraGrid.Columns.GridColumn colPaidInFull;
        DevExpress.XtraGrid.Columns.GridColumn colOtherDebit;
        DevExpress.XtraGrid.Columns.GridColumn colOtherCredit;

        DevExpress.XtraGrid.GridControl gcDisbursements;
        DevExpress.XtraGrid.Views.Grid.GridView gvDisbursements;
        System.Windows.Forms.BindingSource bsDisbursements;
        DevExpress.XtraGrid.Columns.GridColumn colDisbursementNo;
        DevExpress.XtraGrid.Columns.GridColumn colDisbDate;
        DevExpress.XtraGrid.Columns.GridColumn colRemitAmount;

        System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.btnUpdateSID = new DevExpress.XtraEditors.SimpleButton();
            this.dtInvDate = new DevExpress.XtraEditors.DateEdit();
            this.lblInvDate = new DevExpress.XtraEditors.LabelControl();
            this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.scMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.gcInvoice = new DevExpress.XtraGrid.GridControl();
            this.bsInvoice = new System.Windows.Forms.BindingSource(this.components);
            this.gvInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGRVNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPONumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGRVDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPODate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupInvTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatePaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaidInFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtherDebit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtherCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDisbursements = new DevExpress.XtraGrid.GridControl();
            this.bsDisbursements = new System.Windows.Forms.BindingSource(this.components);
            this.gvDisbursements = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisbursementNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisbDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemitAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scMain.Panel1)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain.Panel2)).BeginInit();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDisbursements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDisbursements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDisbursements)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTop.Controls.Add(this.btnUpdateSID);
            this.pnlTop.Controls.Add(this.dtInvDate);
            this.pnlTop.Controls.Add(this.lblInvDate);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1200, 44);
            this.pnlTop.TabIndex = 0;
            // 
            // lblInvDate
            // 
            this.lblInvDate.Location = new System.Drawing.Point(12, 15);
            this.lblInvDate.Name = "lblInvDate";
            this.lblInvDate.TabIndex = 0;
            this.lblInvDate.Text = "Supplier invoice date";
            // 
            // dtInvDate
            // 
            this.dtInvDate.EditValue = null;
            this.dtInvDate.Location = new System.Drawing.Point(124, 12);
            this.dtInvDate.Name = "dtInvDate";
            this.dtInvDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dtInvDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dtInvDate.Size = new System.Drawing.Size(120, 20);
            this.dtInvDate.TabIndex = 1;
            // 
            // btnUpdateSID
            // 
            this.btnUpdateSID.ImageOptions.ImageUri.Uri = "Save;Svg";
            this.btnUpdateSID.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnUpdateSID.Location = new System.Drawing.Point(254, 8);
            this.btnUpdateSID.Name = "btnUpdateSID";
            this.btnUpdateSID.Size = new System.Drawing.Size(150, 28);
            this.btnUpdateSID.TabIndex = 2;
            this.btnUpdateSID.Text = "Update invoice date";
            this.btnUpdateSID.Click += new System.EventHandler(this.btnUpdateSID_Click);
            // 
            // pnlButtons
            // 
            this.pnlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 352);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(1200, 48);
            this.pnlButtons.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.btnClose.ImageOptions.ImageUri.Uri = "Close;Svg";
            this.btnClose.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnClose.Location = new System.Drawing.Point(10, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.scMain.Location = new System.Drawing.Point(0, 44);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.gcInvoice);
            this.scMain.Panel1.Text = "Panel1";
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.gcDisbursements);
            this.scMain.Panel2.Text = "Panel2";
            this.scMain.Size = new System.Drawing.Size(1200, 308);
            this.scMain.SplitterPosition = 340;
            this.scMain.TabIndex = 1;
            // 
            // gcInvoice
            // 
            this.gcInvoice.DataSource = this.bsInvoice;
            this.gcInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcInvoice.Location = new System.Drawing.Point(0, 0);
            this.gcInvoice.MainView = this.gvInvoice;
            this.gcInvoice.Name = "gcInvoice";
            this.gcInvoice.Size = new System.Drawing.Size(850, 308);
            this.gcInvoice.TabIndex = 0;
            this.gcInvoice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvInvoice });
            // 
            // bsInvoice
            // 
            this.bsInvoice.DataSource = typeof(MelvinixDataLib.AccountsPayable);
            // 
            // gvInvoice
            // 
            this.gvInvoice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colGRVNumber, this.colPONumber, this.colGRVDate, this.colPODate,
                this.colSupInvTotal, this.colDatePaid, this.colAmountPaid, this.colBalance, this.colPaidInFull, this.colOtherDebit, this.colOtherCredit
            });
            this.gvInvoice.GridControl = this.gcInvoice;
            this.gvInvoice.Name = "gvInvoice";
            this.gvInvoice.OptionsBehavior.AutoPopulateColumns = false;
            this.gvInvoice.OptionsDetail.EnableMasterViewMode = false;
            this.gvInvoice.OptionsBehavior.Editable = false;
            this.gvInvoice.OptionsView.ShowFooter = true;
            this.gvInvoice.OptionsView.ShowGroupPanel = false;
            this.gvInvoice.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvInvoice_RowCellClick);
            // 
            // colGRVNumber
            // 
            this.colGRVNumber.AppearanceCell.ForeColor = System.Drawing.Color.RoyalBlue;
            this.colGRVNumber.AppearanceCell.Options.UseForeColor = true;
            this.colGRVNumber.Caption = "GRV";
            this.colGRVNumber.FieldName = "GRVNumber";
            this.colGRVNumber.Name = "colGRVNumber";
            this.colGRVNumber.ToolTip = "Click to open the GRV";
            this.colGRVNumber.Visible = true;
            this.colGRVNumber.VisibleIndex = 0;
            this.colGRVNumber.Width = 80;
            // 
            // colPONumber
            // 
            this.colPONumber.AppearanceCell.ForeColor = System.Drawing.Color.RoyalBlue;
            this.colPONumber.AppearanceCell.Options.UseForeColor = true;
            this.colPONumber.Caption = "PO";
            this.colPONumber.FieldName = "PONumber";
            this.colPONumber.Name = "colPONumber";
            this.colPONumber.ToolTip = "Click to open the purchase order";
            this.colPONumber.Visible = true;
            this.colPONumber.VisibleIndex = 1;
            this.colPONumber.Width = 80;
            // 
            // colGRVDate
            // 
            this.colGRVDate.Caption = "GRV date";
            this.colGRVDate.DisplayFormat.FormatString = "d";
            this.colGRVDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colGRVDate.FieldName = "GRVDate";
            this.colGRVDate.Name = "colGRVDate";
            this.colGRVDate.Visible = true;
            this.colGRVDate.VisibleIndex = 2;
            this.colGRVDate.Width = 75;
            // 
            // colPODate
            // 
            this.colPODate.Caption = "PO date";
            this.colPODate.DisplayFormat.FormatString = "d";
            this.colPODate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPODate.FieldName = "PODate";
            this.colPODate.Name = "colPODate";
            this.colPODate.Visible = true;
            this.colPODate.VisibleIndex = 3;
            this.colPODate.Width = 75;
            // 
            // colSupInvTotal
            // 
            this.colSupInvTotal.Caption = "Invoice total";
            this.colSupInvTotal.DisplayFormat.FormatString = "n2";
            this.colSupInvTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSupInvTotal.FieldName = "SupInvTotal";
            this.colSupInvTotal.Name = "colSupInvTotal";
            this.colSupInvTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]{
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SupInvTotal", "{0:n2}")
            });
            this.colSupInvTotal.Visible = true;
            this.colSupInvTotal.VisibleIndex = 4;
            this.colSupInvTotal.Width = 90;
            // 
            // colDatePaid
            // 
            this.colDatePaid.Caption = "Date paid";
            this.colDatePaid.DisplayFormat.FormatString = "d";
            this.colDatePaid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDatePaid.FieldName = "DatePaid";
            this.colDatePaid.Name = "colDatePaid";
            this.colDatePaid.Visible = true;
            this.colDatePaid.VisibleIndex = 5;
            this.colDatePaid.Width = 75;
            // 
            // colAmountPaid
            // 
            this.colAmountPaid.Caption = "Paid";
            this.colAmountPaid.DisplayFormat.FormatString = "n2";
            this.colAmountPaid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountPaid.FieldName = "AmountPaid";
            this.colAmountPaid.Name = "colAmountPaid";
            this.colAmountPaid.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]{
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountPaid", "{0:n2}")
            });
            this.colAmountPaid.Visible = true;
            this.colAmountPaid.VisibleIndex = 6;
            this.colAmountPaid.Width = 90;
            // 
            // colBalance
            // 
            this.colBalance.Caption = "Balance";
            this.colBalance.DisplayFormat.FormatString = "n2";
            this.colBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalance.FieldName = "Balance";
            this.colBalance.Name = "colBalance";
            this.colBalance.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]{
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Balance", "{0:n2}")
            });
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 7;
            this.colBalance.Width = 90;
            // 
            // colPaidInFull
            // 
            this.colPaidInFull.Caption = "Paid in full";
            this.colPaidInFull.FieldName = "PaidInFull";
            this.colPaidInFull.Name = "colPaidInFull";
            this.colPaidInFull.Visible = true;
            this.colPaidInFull.VisibleIndex = 8;
            this.colPaidInFull.Width = 65;
            // 
            // colOtherDebit
            // 
            this.colOtherDebit.Caption = "Debits";
            this.colOtherDebit.DisplayFormat.FormatString = "n2";
            this.colOtherDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOtherDebit.FieldName = "OtherDebit";
            this.colOtherDebit.Name = "colOtherDebit";
            this.colOtherDebit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]{
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OtherDebit", "{0:n2}")
            });
            this.colOtherDebit.Visible = true;
            this.colOtherDebit.VisibleIndex = 9;
            this.colOtherDebit.Width = 80;
            // 
            // colOtherCredit
            // 
            this.colOtherCredit.Caption = "Credits";
            this.colOtherCredit.DisplayFormat.FormatString = "n2";
            this.colOtherCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOtherCredit.FieldName = "OtherCredit";
            this.colOtherCredit.Name = "colOtherCredit";
            this.colOtherCredit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]{
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OtherCredit", "{0:n2}")
            });
            this.colOtherCredit.Visible = true;
            this.colOtherCredit.VisibleIndex = 10;
            this.colOtherCredit.Width = 80;
            // 
            // gcDisbursements
            // 
            this.gcDisbursements.DataSource = this.bsDisbursements;
            this.gcDisbursements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDisbursements.Location = new System.Drawing.Point(0, 0);
            this.gcDisbursements.MainView = this.gvDisbursements;
            this.gcDisbursements.Name = "gcDisbursements";
            this.gcDisbursements.Size = new System.Drawing.Size(340, 308);
            this.gcDisbursements.TabIndex = 0;
            this.gcDisbursements.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvDisbursements });
            // 
            // bsDisbursements
            // 
            this.bsDisbursements.DataSource = typeof(frmSupplierJSInvInfo.DisbursementRow);
            // 
            // gvDisbursements
            // 
            this.gvDisbursements.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colDisbursementNo, this.colDisbDate, this.colRemitAmount
            });
            this.gvDisbursements.GridControl = this.gcDisbursements;
            this.gvDisbursements.Name = "gvDisbursements";
            this.gvDisbursements.OptionsBehavior.AutoPopulateColumns = false;
            this.gvDisbursements.OptionsBehavior.Editable = false;
            this.gvDisbursements.OptionsView.ShowFooter = true;
            this.gvDisbursements.OptionsView.ShowGroupPanel = false;
            this.gvDisbursements.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvDisbursements_RowCellClick);
            // 
            // colDisbursementNo
            // 
            this.colDisbursementNo.AppearanceCell.ForeColor = System.Drawing.Color.RoyalBlue;
            this.colDisbursementNo.AppearanceCell.Options.UseForeColor = true;
            this.colDisbursementNo.Caption = "Disbursement";
            this.colDisbursementNo.FieldName = "DisbursementNo";
            this.colDisbursementNo.Name = "colDisbursementNo";
            this.colDisbursementNo.ToolTip = "Click to open the disbursement";
            this.colDisbursementNo.Visible = true;
            this.colDisbursementNo.VisibleIndex = 0;
            this.colDisbursementNo.Width = 100;
            // 
            // colDisbDate
            // 
            this.colDisbDate.Caption = "Date";
            this.colDisbDate.DisplayFormat.FormatString = "d";
            this.colDisbDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDisbDate.FieldName = "DisbDate";
            this.colDisbDate.Name = "colDisbDate";
            this.colDisbDate.Visible = true;
            this.colDisbDate.VisibleIndex = 1;
            this.colDisbDate.Width = 80;
            // 
            // colRemitAmount
            // 
            this.colRemitAmount.Caption = "Amount";
            this.colRemitAmount.DisplayFormat.FormatString = "n2";
            this.colRemitAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemitAmount.FieldName = "RemitAmount";
            this.colRemitAmount.Name = "colRemitAmount";
            this.colRemitAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]{
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RemitAmount", "{0:n2}")
            });
            this.colRemitAmount.Visible = true;
            this.colRemitAmount.VisibleIndex = 2;
            this.colRemitAmount.Width = 100;
            // 
            // frmSupplierJSInvInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 400);
            this.Controls.Add(this.scMain);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlTop);
            this.MinimumSize = new System.Drawing.Size(900, 360);
            this.Name = "frmSupplierJSInvInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Supplier Invoice";
            this.CancelButton = this.btnClose;
            this.Load += new System.EventHandler(this.frmSupplierJSInvInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain.Panel1)).EndInit();
            this.scMain.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain.Panel2)).EndInit();
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDisbursements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDisbursements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDisbursements)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
