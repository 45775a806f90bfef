namespace melvinix
{
    partial class FrmInventoryFaCheck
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
            this.components = new System.ComponentModel.Container();
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.btnUpdateOHQty = new DevExpress.XtraEditors.SimpleButton();
            this.txtCurrentOH = new DevExpress.XtraEditors.TextEdit();
            this.lblCurrentOH = new DevExpress.XtraEditors.LabelControl();
            this.txtExpectedQty = new DevExpress.XtraEditors.TextEdit();
            this.lblExpectedQty = new DevExpress.XtraEditors.LabelControl();
            this.pnlActions = new DevExpress.XtraEditors.PanelControl();
            this.chkPrice = new DevExpress.XtraEditors.CheckEdit();
            this.btnChangeItemCode = new DevExpress.XtraEditors.SimpleButton();
            this.btnChangeDispatched = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdateINVReg = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdateLocation = new DevExpress.XtraEditors.SimpleButton();
            this.btnVerifyFA = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintLabel = new DevExpress.XtraEditors.SimpleButton();
            this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.gcSerials = new DevExpress.XtraGrid.GridControl();
            this.bsSerials = new System.Windows.Forms.BindingSource(this.components);
            this.gvSerials = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSerialNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObjectnumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObjecttype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colINVSRegNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFAREGREGNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colINSFAREGID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREGFAREGID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDispatched = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransStore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colINVOICENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnHand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFARDisp = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentOH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExpectedQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActions)).BeginInit();
            this.pnlActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSerials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSerials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSerials)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTop.Controls.Add(this.btnUpdateOHQty);
            this.pnlTop.Controls.Add(this.txtCurrentOH);
            this.pnlTop.Controls.Add(this.lblCurrentOH);
            this.pnlTop.Controls.Add(this.txtExpectedQty);
            this.pnlTop.Controls.Add(this.lblExpectedQty);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1000, 44);
            this.pnlTop.TabIndex = 0;
            // 
            // lblExpectedQty
            // 
            this.lblExpectedQty.Location = new System.Drawing.Point(12, 15);
            this.lblExpectedQty.Name = "lblExpectedQty";
            this.lblExpectedQty.TabIndex = 0;
            this.lblExpectedQty.Text = "Expected on hand";
            // 
            // txtExpectedQty
            // 
            this.txtExpectedQty.Location = new System.Drawing.Point(110, 12);
            this.txtExpectedQty.Name = "txtExpectedQty";
            this.txtExpectedQty.Properties.Appearance.Options.UseTextOptions = true;
            this.txtExpectedQty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtExpectedQty.Properties.ReadOnly = true;
            this.txtExpectedQty.Size = new System.Drawing.Size(60, 20);
            this.txtExpectedQty.TabIndex = 1;
            // 
            // lblCurrentOH
            // 
            this.lblCurrentOH.Location = new System.Drawing.Point(190, 15);
            this.lblCurrentOH.Name = "lblCurrentOH";
            this.lblCurrentOH.TabIndex = 2;
            this.lblCurrentOH.Text = "Current on hand";
            // 
            // txtCurrentOH
            // 
            this.txtCurrentOH.Location = new System.Drawing.Point(280, 12);
            this.txtCurrentOH.Name = "txtCurrentOH";
            this.txtCurrentOH.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCurrentOH.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCurrentOH.Properties.ReadOnly = true;
            this.txtCurrentOH.Size = new System.Drawing.Size(60, 20);
            this.txtCurrentOH.TabIndex = 3;
            // 
            // btnUpdateOHQty
            // 
            this.btnUpdateOHQty.ImageOptions.ImageUri.Uri = "Apply;Svg";
            this.btnUpdateOHQty.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnUpdateOHQty.Location = new System.Drawing.Point(356, 8);
            this.btnUpdateOHQty.Name = "btnUpdateOHQty";
            this.btnUpdateOHQty.Size = new System.Drawing.Size(170, 28);
            this.btnUpdateOHQty.TabIndex = 4;
            this.btnUpdateOHQty.Text = "Set on hand to expected";
            this.btnUpdateOHQty.Visible = false;
            this.btnUpdateOHQty.Click += new System.EventHandler(this.btnUpdateOHQty_Click);
            // 
            // pnlActions
            // 
            this.pnlActions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlActions.Controls.Add(this.chkPrice);
            this.pnlActions.Controls.Add(this.btnChangeItemCode);
            this.pnlActions.Controls.Add(this.btnChangeDispatched);
            this.pnlActions.Controls.Add(this.btnUpdateINVReg);
            this.pnlActions.Controls.Add(this.btnUpdateLocation);
            this.pnlActions.Controls.Add(this.btnVerifyFA);
            this.pnlActions.Controls.Add(this.btnDelete);
            this.pnlActions.Controls.Add(this.btnPrintLabel);
            this.pnlActions.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlActions.Location = new System.Drawing.Point(820, 44);
            this.pnlActions.Name = "pnlActions";
            this.pnlActions.Size = new System.Drawing.Size(180, 488);
            this.pnlActions.TabIndex = 2;
            // 
            // btnChangeItemCode
            // 
            this.btnChangeItemCode.ImageOptions.ImageUri.Uri = "Edit;Svg";
            this.btnChangeItemCode.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnChangeItemCode.Location = new System.Drawing.Point(8, 6);
            this.btnChangeItemCode.Name = "btnChangeItemCode";
            this.btnChangeItemCode.Size = new System.Drawing.Size(164, 28);
            this.btnChangeItemCode.TabIndex = 0;
            this.btnChangeItemCode.Text = "Change item code";
            this.btnChangeItemCode.Click += new System.EventHandler(this.btnChangeItemCode_Click);
            // 
            // btnChangeDispatched
            // 
            this.btnChangeDispatched.ImageOptions.ImageUri.Uri = "Apply;Svg";
            this.btnChangeDispatched.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnChangeDispatched.Location = new System.Drawing.Point(8, 42);
            this.btnChangeDispatched.Name = "btnChangeDispatched";
            this.btnChangeDispatched.Size = new System.Drawing.Size(164, 28);
            this.btnChangeDispatched.TabIndex = 1;
            this.btnChangeDispatched.Text = "Mark dispatched";
            this.btnChangeDispatched.Click += new System.EventHandler(this.btnChangeDispatched_Click);
            // 
            // btnUpdateINVReg
            // 
            this.btnUpdateINVReg.ImageOptions.ImageUri.Uri = "Edit;Svg";
            this.btnUpdateINVReg.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnUpdateINVReg.Location = new System.Drawing.Point(8, 78);
            this.btnUpdateINVReg.Name = "btnUpdateINVReg";
            this.btnUpdateINVReg.Size = new System.Drawing.Size(164, 28);
            this.btnUpdateINVReg.TabIndex = 2;
            this.btnUpdateINVReg.Text = "Register numbers";
            this.btnUpdateINVReg.Click += new System.EventHandler(this.btnUpdateINVReg_Click);
            // 
            // btnUpdateLocation
            // 
            this.btnUpdateLocation.ImageOptions.ImageUri.Uri = "Edit;Svg";
            this.btnUpdateLocation.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnUpdateLocation.Location = new System.Drawing.Point(8, 114);
            this.btnUpdateLocation.Name = "btnUpdateLocation";
            this.btnUpdateLocation.Size = new System.Drawing.Size(164, 28);
            this.btnUpdateLocation.TabIndex = 3;
            this.btnUpdateLocation.Text = "Change location";
            this.btnUpdateLocation.Click += new System.EventHandler(this.btnUpdateLocation_Click);
            // 
            // btnVerifyFA
            // 
            this.btnVerifyFA.ImageOptions.ImageUri.Uri = "Apply;Svg";
            this.btnVerifyFA.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnVerifyFA.Location = new System.Drawing.Point(8, 150);
            this.btnVerifyFA.Name = "btnVerifyFA";
            this.btnVerifyFA.Size = new System.Drawing.Size(164, 28);
            this.btnVerifyFA.TabIndex = 4;
            this.btnVerifyFA.Text = "Verify";
            this.btnVerifyFA.Click += new System.EventHandler(this.btnVerifyFA_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.ImageUri.Uri = "Delete;Svg";
            this.btnDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnDelete.Location = new System.Drawing.Point(8, 186);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(164, 28);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "Delete serial record";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnPrintLabel
            // 
            this.btnPrintLabel.ImageOptions.ImageUri.Uri = "Print;Svg";
            this.btnPrintLabel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnPrintLabel.Location = new System.Drawing.Point(8, 242);
            this.btnPrintLabel.Name = "btnPrintLabel";
            this.btnPrintLabel.Size = new System.Drawing.Size(164, 28);
            this.btnPrintLabel.TabIndex = 6;
            this.btnPrintLabel.Text = "Print label";
            this.btnPrintLabel.Click += new System.EventHandler(this.btnPrintLabel_Click);
            // 
            // chkPrice
            // 
            this.chkPrice.Location = new System.Drawing.Point(8, 278);
            this.chkPrice.Name = "chkPrice";
            this.chkPrice.Properties.Caption = "Print price on the label";
            this.chkPrice.Size = new System.Drawing.Size(164, 20);
            this.chkPrice.TabIndex = 7;
            // 
            // pnlButtons
            // 
            this.pnlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Controls.Add(this.btnRefresh);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 532);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(1000, 48);
            this.pnlButtons.TabIndex = 3;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.ImageOptions.ImageUri.Uri = "Refresh;Svg";
            this.btnRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnRefresh.Location = new System.Drawing.Point(890, 10);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(100, 28);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.ImageOptions.ImageUri.Uri = "Close;Svg";
            this.btnClose.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnClose.Location = new System.Drawing.Point(10, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gcSerials
            // 
            this.gcSerials.DataSource = this.bsSerials;
            this.gcSerials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSerials.Location = new System.Drawing.Point(0, 44);
            this.gcSerials.MainView = this.gvSerials;
            this.gcSerials.Name = "gcSerials";
            this.gcSerials.Size = new System.Drawing.Size(820, 488);
            this.gcSerials.TabIndex = 1;
            this.gcSerials.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSerials});
            // 
            // bsSerials
            // 
            this.bsSerials.DataSource = typeof(melvinix.FrmInventoryFaCheck.FaCheckRow);
            // 
            // gvSerials
            // 
            this.gvSerials.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSerialNumber,
            this.colObjectnumber,
            this.colObjecttype,
            this.colINVSRegNo,
            this.colFAREGREGNo,
            this.colINSFAREGID,
            this.colREGFAREGID,
            this.colDispatched,
            this.colTransStore,
            this.colINVOICENO,
            this.colLocation,
            this.colOnHand,
            this.colFARDisp});
            this.gvSerials.GridControl = this.gcSerials;
            this.gvSerials.Name = "gvSerials";
            this.gvSerials.OptionsBehavior.AutoPopulateColumns = false;
            this.gvSerials.OptionsBehavior.Editable = false;
            this.gvSerials.OptionsDetail.EnableMasterViewMode = false;
            this.gvSerials.OptionsView.ColumnAutoWidth = false;
            this.gvSerials.OptionsView.ShowGroupPanel = false;
            this.gvSerials.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvSerials_FocusedRowChanged);
            this.gvSerials.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvSerials_RowCellClick);
            // 
            // colSerialNumber
            // 
            this.colSerialNumber.AppearanceCell.ForeColor = System.Drawing.Color.RoyalBlue;
            this.colSerialNumber.AppearanceCell.Options.UseForeColor = true;
            this.colSerialNumber.Caption = "Serial #";
            this.colSerialNumber.FieldName = "SerialNumber";
            this.colSerialNumber.Name = "colSerialNumber";
            this.colSerialNumber.ToolTip = "Click for the serial history";
            this.colSerialNumber.Visible = true;
            this.colSerialNumber.VisibleIndex = 0;
            this.colSerialNumber.Width = 110;
            // 
            // colObjectnumber
            // 
            this.colObjectnumber.AppearanceCell.ForeColor = System.Drawing.Color.RoyalBlue;
            this.colObjectnumber.AppearanceCell.Options.UseForeColor = true;
            this.colObjectnumber.Caption = "Document";
            this.colObjectnumber.FieldName = "Objectnumber";
            this.colObjectnumber.Name = "colObjectnumber";
            this.colObjectnumber.ToolTip = "Click to open the invoice";
            this.colObjectnumber.Visible = true;
            this.colObjectnumber.VisibleIndex = 1;
            this.colObjectnumber.Width = 90;
            // 
            // colObjecttype
            // 
            this.colObjecttype.Caption = "Type";
            this.colObjecttype.FieldName = "Objecttype";
            this.colObjecttype.Name = "colObjecttype";
            this.colObjecttype.Visible = true;
            this.colObjecttype.VisibleIndex = 2;
            this.colObjecttype.Width = 80;
            // 
            // colINVSRegNo
            // 
            this.colINVSRegNo.AppearanceCell.ForeColor = System.Drawing.Color.RoyalBlue;
            this.colINVSRegNo.AppearanceCell.Options.UseForeColor = true;
            this.colINVSRegNo.Caption = "Inv register #";
            this.colINVSRegNo.FieldName = "INVSRegNo";
            this.colINVSRegNo.Name = "colINVSRegNo";
            this.colINVSRegNo.ToolTip = "Click to open the firearm register";
            this.colINVSRegNo.Visible = true;
            this.colINVSRegNo.VisibleIndex = 3;
            this.colINVSRegNo.Width = 90;
            // 
            // colFAREGREGNo
            // 
            this.colFAREGREGNo.AppearanceCell.ForeColor = System.Drawing.Color.RoyalBlue;
            this.colFAREGREGNo.AppearanceCell.Options.UseForeColor = true;
            this.colFAREGREGNo.Caption = "FA register #";
            this.colFAREGREGNo.FieldName = "FAREGREGNo";
            this.colFAREGREGNo.Name = "colFAREGREGNo";
            this.colFAREGREGNo.ToolTip = "Click to open the firearm register";
            this.colFAREGREGNo.Visible = true;
            this.colFAREGREGNo.VisibleIndex = 4;
            this.colFAREGREGNo.Width = 90;
            // 
            // colINSFAREGID
            // 
            this.colINSFAREGID.AppearanceCell.ForeColor = System.Drawing.Color.RoyalBlue;
            this.colINSFAREGID.AppearanceCell.Options.UseForeColor = true;
            this.colINSFAREGID.Caption = "Inv FAID";
            this.colINSFAREGID.FieldName = "INSFAREGID";
            this.colINSFAREGID.Name = "colINSFAREGID";
            this.colINSFAREGID.ToolTip = "Click to open the firearm register";
            this.colINSFAREGID.Visible = true;
            this.colINSFAREGID.VisibleIndex = 5;
            this.colINSFAREGID.Width = 65;
            // 
            // colREGFAREGID
            // 
            this.colREGFAREGID.AppearanceCell.ForeColor = System.Drawing.Color.RoyalBlue;
            this.colREGFAREGID.AppearanceCell.Options.UseForeColor = true;
            this.colREGFAREGID.Caption = "FA FAID";
            this.colREGFAREGID.FieldName = "REGFAREGID";
            this.colREGFAREGID.Name = "colREGFAREGID";
            this.colREGFAREGID.ToolTip = "Click to open the firearm register";
            this.colREGFAREGID.Visible = true;
            this.colREGFAREGID.VisibleIndex = 6;
            this.colREGFAREGID.Width = 65;
            // 
            // colDispatched
            // 
            this.colDispatched.Caption = "Disp";
            this.colDispatched.FieldName = "Dispatched";
            this.colDispatched.Name = "colDispatched";
            this.colDispatched.Visible = true;
            this.colDispatched.VisibleIndex = 7;
            this.colDispatched.Width = 45;
            // 
            // colTransStore
            // 
            this.colTransStore.Caption = "Trans store";
            this.colTransStore.FieldName = "TransStore";
            this.colTransStore.Name = "colTransStore";
            this.colTransStore.Visible = true;
            this.colTransStore.VisibleIndex = 8;
            this.colTransStore.Width = 65;
            // 
            // colINVOICENO
            // 
            this.colINVOICENO.AppearanceCell.ForeColor = System.Drawing.Color.RoyalBlue;
            this.colINVOICENO.AppearanceCell.Options.UseForeColor = true;
            this.colINVOICENO.Caption = "FA inv no";
            this.colINVOICENO.FieldName = "INVOICENO";
            this.colINVOICENO.Name = "colINVOICENO";
            this.colINVOICENO.ToolTip = "Click to open the invoice";
            this.colINVOICENO.Visible = true;
            this.colINVOICENO.VisibleIndex = 9;
            this.colINVOICENO.Width = 90;
            // 
            // colLocation
            // 
            this.colLocation.Caption = "Location";
            this.colLocation.FieldName = "Location";
            this.colLocation.Name = "colLocation";
            this.colLocation.Visible = true;
            this.colLocation.VisibleIndex = 10;
            this.colLocation.Width = 110;
            // 
            // colOnHand
            // 
            this.colOnHand.Caption = "On hand (FA)";
            this.colOnHand.FieldName = "OnHand";
            this.colOnHand.Name = "colOnHand";
            this.colOnHand.Visible = true;
            this.colOnHand.VisibleIndex = 11;
            this.colOnHand.Width = 75;
            // 
            // colFARDisp
            // 
            this.colFARDisp.Caption = "FA disp";
            this.colFARDisp.FieldName = "FARDisp";
            this.colFARDisp.Name = "colFARDisp";
            this.colFARDisp.Visible = true;
            this.colFARDisp.VisibleIndex = 12;
            this.colFARDisp.Width = 55;
            // 
            // FrmInventoryFaCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1000, 580);
            this.Controls.Add(this.gcSerials);
            this.Controls.Add(this.pnlActions);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlTop);
            this.MinimumSize = new System.Drawing.Size(800, 480);
            this.Name = "FrmInventoryFaCheck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inventory Firearm Check";
            this.Load += new System.EventHandler(this.frmInventoryFACheck_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentOH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExpectedQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActions)).EndInit();
            this.pnlActions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSerials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSerials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSerials)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.SimpleButton btnUpdateOHQty;
        private DevExpress.XtraEditors.TextEdit txtCurrentOH;
        private DevExpress.XtraEditors.LabelControl lblCurrentOH;
        private DevExpress.XtraEditors.TextEdit txtExpectedQty;
        private DevExpress.XtraEditors.LabelControl lblExpectedQty;
        private DevExpress.XtraEditors.PanelControl pnlActions;
        private DevExpress.XtraEditors.CheckEdit chkPrice;
        private DevExpress.XtraEditors.SimpleButton btnChangeItemCode;
        private DevExpress.XtraEditors.SimpleButton btnChangeDispatched;
        private DevExpress.XtraEditors.SimpleButton btnUpdateINVReg;
        private DevExpress.XtraEditors.SimpleButton btnUpdateLocation;
        private DevExpress.XtraEditors.SimpleButton btnVerifyFA;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnPrintLabel;
        private DevExpress.XtraEditors.PanelControl pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl gcSerials;
        private System.Windows.Forms.BindingSource bsSerials;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSerials;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colObjectnumber;
        private DevExpress.XtraGrid.Columns.GridColumn colObjecttype;
        private DevExpress.XtraGrid.Columns.GridColumn colINVSRegNo;
        private DevExpress.XtraGrid.Columns.GridColumn colFAREGREGNo;
        private DevExpress.XtraGrid.Columns.GridColumn colINSFAREGID;
        private DevExpress.XtraGrid.Columns.GridColumn colREGFAREGID;
        private DevExpress.XtraGrid.Columns.GridColumn colDispatched;
        private DevExpress.XtraGrid.Columns.GridColumn colTransStore;
        private DevExpress.XtraGrid.Columns.GridColumn colINVOICENO;
        private DevExpress.XtraGrid.Columns.GridColumn colLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colOnHand;
        private DevExpress.XtraGrid.Columns.GridColumn colFARDisp;
    }
}
