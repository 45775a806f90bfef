namespace melvinix
{
    partial class frmMessageConfig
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.tabMain = new DevExpress.XtraTab.XtraTabControl();
            this.tabTypes = new DevExpress.XtraTab.XtraTabPage();
            this.scTypes = new DevExpress.XtraEditors.SplitContainerControl();
            this.gcTypes = new DevExpress.XtraGrid.GridControl();
            this.bsTypes = new System.Windows.Forms.BindingSource(this.components);
            this.gvTypes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlTypeButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnRemoveType = new DevExpress.XtraEditors.SimpleButton();
            this.lblTypes = new DevExpress.XtraEditors.LabelControl();
            this.gcSubTypes = new DevExpress.XtraGrid.GridControl();
            this.bsSubTypes = new System.Windows.Forms.BindingSource(this.components);
            this.gvSubTypes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSubTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlSubTypeButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnRemoveSubType = new DevExpress.XtraEditors.SimpleButton();
            this.lblSubTypes = new DevExpress.XtraEditors.LabelControl();
            this.tabMessages = new DevExpress.XtraTab.XtraTabPage();
            this.scMessages = new DevExpress.XtraEditors.SplitContainerControl();
            this.gcMessages = new DevExpress.XtraGrid.GridControl();
            this.bsMessages = new System.Windows.Forms.BindingSource(this.components);
            this.gvMessages = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMsgDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMsgType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colMsgSubType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riSubType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colMsgSMS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMsgEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlMessageButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnDeleteMessage = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewMessage = new DevExpress.XtraEditors.SimpleButton();
            this.memMessage = new DevExpress.XtraEditors.MemoEdit();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.pnlMessageEdit = new DevExpress.XtraEditors.PanelControl();
            this.chkEmail = new DevExpress.XtraEditors.CheckEdit();
            this.chkSMS = new DevExpress.XtraEditors.CheckEdit();
            this.lkSubType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblSubType = new DevExpress.XtraEditors.LabelControl();
            this.lkType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).BeginInit();
            this.tabMain.SuspendLayout();
            this.tabTypes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scTypes.Panel1)).BeginInit();
            this.scTypes.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scTypes.Panel2)).BeginInit();
            this.scTypes.Panel2.SuspendLayout();
            this.scTypes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTypeButtons)).BeginInit();
            this.pnlTypeButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSubTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSubTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSubTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSubTypeButtons)).BeginInit();
            this.pnlSubTypeButtons.SuspendLayout();
            this.tabMessages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMessages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scMessages.Panel1)).BeginInit();
            this.scMessages.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMessages.Panel2)).BeginInit();
            this.scMessages.Panel2.SuspendLayout();
            this.scMessages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMessages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMessages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMessages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSubType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMessageButtons)).BeginInit();
            this.pnlMessageButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMessageEdit)).BeginInit();
            this.pnlMessageEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSMS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkSubType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 552);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(900, 48);
            this.pnlButtons.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.ImageOptions.ImageUri.Uri = "Save;Svg";
            this.btnSave.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSave.Location = new System.Drawing.Point(790, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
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
            // tabMain
            // 
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedTabPage = this.tabTypes;
            this.tabMain.Size = new System.Drawing.Size(900, 552);
            this.tabMain.TabIndex = 0;
            this.tabMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabTypes,
            this.tabMessages});
            this.tabMain.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabMain_SelectedPageChanged);
            // 
            // tabTypes
            // 
            this.tabTypes.Controls.Add(this.scTypes);
            this.tabTypes.Name = "tabTypes";
            this.tabTypes.Padding = new System.Windows.Forms.Padding(6);
            this.tabTypes.Size = new System.Drawing.Size(898, 527);
            this.tabTypes.Text = "Message types";
            // 
            // scTypes
            // 
            this.scTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scTypes.Location = new System.Drawing.Point(6, 6);
            this.scTypes.Name = "scTypes";
            // 
            // scTypes.Panel1
            // 
            this.scTypes.Panel1.Controls.Add(this.gcTypes);
            this.scTypes.Panel1.Controls.Add(this.pnlTypeButtons);
            this.scTypes.Panel1.Controls.Add(this.lblTypes);
            this.scTypes.Panel1.Text = "Panel1";
            // 
            // scTypes.Panel2
            // 
            this.scTypes.Panel2.Controls.Add(this.gcSubTypes);
            this.scTypes.Panel2.Controls.Add(this.pnlSubTypeButtons);
            this.scTypes.Panel2.Controls.Add(this.lblSubTypes);
            this.scTypes.Panel2.Text = "Panel2";
            this.scTypes.Size = new System.Drawing.Size(886, 515);
            this.scTypes.SplitterPosition = 420;
            this.scTypes.TabIndex = 0;
            // 
            // lblTypes
            // 
            this.lblTypes.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTypes.Appearance.Options.UseFont = true;
            this.lblTypes.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTypes.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTypes.Location = new System.Drawing.Point(0, 0);
            this.lblTypes.Name = "lblTypes";
            this.lblTypes.Size = new System.Drawing.Size(420, 24);
            this.lblTypes.TabIndex = 0;
            this.lblTypes.Text = "Types";
            // 
            // gcTypes
            // 
            this.gcTypes.DataSource = this.bsTypes;
            this.gcTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTypes.Location = new System.Drawing.Point(0, 24);
            this.gcTypes.MainView = this.gvTypes;
            this.gcTypes.Name = "gcTypes";
            this.gcTypes.Size = new System.Drawing.Size(420, 447);
            this.gcTypes.TabIndex = 1;
            this.gcTypes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTypes});
            // 
            // bsTypes
            // 
            this.bsTypes.DataSource = typeof(MelvinixDataLib.MessageClass);
            // 
            // gvTypes
            // 
            this.gvTypes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTypeName});
            this.gvTypes.GridControl = this.gcTypes;
            this.gvTypes.Name = "gvTypes";
            this.gvTypes.OptionsBehavior.AutoPopulateColumns = false;
            this.gvTypes.OptionsDetail.EnableMasterViewMode = false;
            this.gvTypes.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvTypes.OptionsView.ShowGroupPanel = false;
            this.gvTypes.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvTypes_FocusedRowChanged);
            // 
            // colTypeName
            // 
            this.colTypeName.Caption = "Type";
            this.colTypeName.FieldName = "MessageClass1";
            this.colTypeName.Name = "colTypeName";
            this.colTypeName.Visible = true;
            this.colTypeName.VisibleIndex = 0;
            // 
            // pnlTypeButtons
            // 
            this.pnlTypeButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTypeButtons.Controls.Add(this.btnRemoveType);
            this.pnlTypeButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTypeButtons.Location = new System.Drawing.Point(0, 471);
            this.pnlTypeButtons.Name = "pnlTypeButtons";
            this.pnlTypeButtons.Size = new System.Drawing.Size(420, 44);
            this.pnlTypeButtons.TabIndex = 2;
            // 
            // btnRemoveType
            // 
            this.btnRemoveType.ImageOptions.ImageUri.Uri = "Delete;Svg";
            this.btnRemoveType.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnRemoveType.Location = new System.Drawing.Point(0, 8);
            this.btnRemoveType.Name = "btnRemoveType";
            this.btnRemoveType.Size = new System.Drawing.Size(130, 28);
            this.btnRemoveType.TabIndex = 0;
            this.btnRemoveType.Text = "Remove type";
            this.btnRemoveType.Click += new System.EventHandler(this.btnRemoveType_Click);
            // 
            // lblSubTypes
            // 
            this.lblSubTypes.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSubTypes.Appearance.Options.UseFont = true;
            this.lblSubTypes.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSubTypes.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSubTypes.Location = new System.Drawing.Point(0, 0);
            this.lblSubTypes.Name = "lblSubTypes";
            this.lblSubTypes.Size = new System.Drawing.Size(456, 24);
            this.lblSubTypes.TabIndex = 0;
            this.lblSubTypes.Text = "Sub types";
            // 
            // gcSubTypes
            // 
            this.gcSubTypes.DataSource = this.bsSubTypes;
            this.gcSubTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSubTypes.Location = new System.Drawing.Point(0, 24);
            this.gcSubTypes.MainView = this.gvSubTypes;
            this.gcSubTypes.Name = "gcSubTypes";
            this.gcSubTypes.Size = new System.Drawing.Size(456, 447);
            this.gcSubTypes.TabIndex = 1;
            this.gcSubTypes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSubTypes});
            // 
            // bsSubTypes
            // 
            this.bsSubTypes.DataSource = typeof(MelvinixDataLib.MessageClassBridge);
            // 
            // gvSubTypes
            // 
            this.gvSubTypes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSubTypeName});
            this.gvSubTypes.GridControl = this.gcSubTypes;
            this.gvSubTypes.Name = "gvSubTypes";
            this.gvSubTypes.OptionsBehavior.AutoPopulateColumns = false;
            this.gvSubTypes.OptionsDetail.EnableMasterViewMode = false;
            this.gvSubTypes.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvSubTypes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvSubTypes.OptionsView.ShowGroupPanel = false;
            this.gvSubTypes.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvSubTypes_InitNewRow);
            this.gvSubTypes.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvSubTypes_ValidateRow);
            // 
            // colSubTypeName
            // 
            this.colSubTypeName.Caption = "Sub type";
            this.colSubTypeName.FieldName = "MessageSubClass";
            this.colSubTypeName.Name = "colSubTypeName";
            this.colSubTypeName.Visible = true;
            this.colSubTypeName.VisibleIndex = 0;
            // 
            // pnlSubTypeButtons
            // 
            this.pnlSubTypeButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSubTypeButtons.Controls.Add(this.btnRemoveSubType);
            this.pnlSubTypeButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSubTypeButtons.Location = new System.Drawing.Point(0, 471);
            this.pnlSubTypeButtons.Name = "pnlSubTypeButtons";
            this.pnlSubTypeButtons.Size = new System.Drawing.Size(456, 44);
            this.pnlSubTypeButtons.TabIndex = 2;
            // 
            // btnRemoveSubType
            // 
            this.btnRemoveSubType.ImageOptions.ImageUri.Uri = "Delete;Svg";
            this.btnRemoveSubType.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnRemoveSubType.Location = new System.Drawing.Point(0, 8);
            this.btnRemoveSubType.Name = "btnRemoveSubType";
            this.btnRemoveSubType.Size = new System.Drawing.Size(130, 28);
            this.btnRemoveSubType.TabIndex = 0;
            this.btnRemoveSubType.Text = "Remove sub type";
            this.btnRemoveSubType.Click += new System.EventHandler(this.btnRemoveSubType_Click);
            // 
            // tabMessages
            // 
            this.tabMessages.Controls.Add(this.scMessages);
            this.tabMessages.Name = "tabMessages";
            this.tabMessages.Padding = new System.Windows.Forms.Padding(6);
            this.tabMessages.Size = new System.Drawing.Size(898, 527);
            this.tabMessages.Text = "Messages";
            // 
            // scMessages
            // 
            this.scMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMessages.Location = new System.Drawing.Point(6, 6);
            this.scMessages.Name = "scMessages";
            // 
            // scMessages.Panel1
            // 
            this.scMessages.Panel1.Controls.Add(this.gcMessages);
            this.scMessages.Panel1.Controls.Add(this.pnlMessageButtons);
            this.scMessages.Panel1.Text = "Panel1";
            // 
            // scMessages.Panel2
            // 
            this.scMessages.Panel2.Controls.Add(this.memMessage);
            this.scMessages.Panel2.Controls.Add(this.lblMessage);
            this.scMessages.Panel2.Controls.Add(this.pnlMessageEdit);
            this.scMessages.Panel2.Text = "Panel2";
            this.scMessages.Size = new System.Drawing.Size(886, 515);
            this.scMessages.SplitterPosition = 420;
            this.scMessages.TabIndex = 0;
            // 
            // gcMessages
            // 
            this.gcMessages.DataSource = this.bsMessages;
            this.gcMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMessages.Location = new System.Drawing.Point(0, 0);
            this.gcMessages.MainView = this.gvMessages;
            this.gcMessages.Name = "gcMessages";
            this.gcMessages.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riType,
            this.riSubType});
            this.gcMessages.Size = new System.Drawing.Size(420, 471);
            this.gcMessages.TabIndex = 0;
            this.gcMessages.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMessages});
            // 
            // bsMessages
            // 
            this.bsMessages.DataSource = typeof(MelvinixDataLib.DefaultMessage);
            // 
            // gvMessages
            // 
            this.gvMessages.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMsgDescription,
            this.colMsgType,
            this.colMsgSubType,
            this.colMsgSMS,
            this.colMsgEmail});
            this.gvMessages.GridControl = this.gcMessages;
            this.gvMessages.Name = "gvMessages";
            this.gvMessages.OptionsBehavior.AutoPopulateColumns = false;
            this.gvMessages.OptionsDetail.EnableMasterViewMode = false;
            this.gvMessages.OptionsBehavior.Editable = false;
            this.gvMessages.OptionsView.ShowGroupPanel = false;
            // 
            // colMsgDescription
            // 
            this.colMsgDescription.Caption = "Description";
            this.colMsgDescription.FieldName = "MessageDescription";
            this.colMsgDescription.Name = "colMsgDescription";
            this.colMsgDescription.Visible = true;
            this.colMsgDescription.VisibleIndex = 0;
            this.colMsgDescription.Width = 150;
            // 
            // colMsgType
            // 
            this.colMsgType.Caption = "Type";
            this.colMsgType.ColumnEdit = this.riType;
            this.colMsgType.FieldName = "MessageClass";
            this.colMsgType.Name = "colMsgType";
            this.colMsgType.Visible = true;
            this.colMsgType.VisibleIndex = 1;
            this.colMsgType.Width = 90;
            // 
            // riType
            // 
            this.riType.AutoHeight = false;
            this.riType.DisplayMember = "MessageClass1";
            this.riType.Name = "riType";
            this.riType.NullText = "";
            this.riType.ValueMember = "ID";
            // 
            // colMsgSubType
            // 
            this.colMsgSubType.Caption = "Sub type";
            this.colMsgSubType.ColumnEdit = this.riSubType;
            this.colMsgSubType.FieldName = "MessageSubClass";
            this.colMsgSubType.Name = "colMsgSubType";
            this.colMsgSubType.Visible = true;
            this.colMsgSubType.VisibleIndex = 2;
            this.colMsgSubType.Width = 100;
            // 
            // riSubType
            // 
            this.riSubType.AutoHeight = false;
            this.riSubType.DisplayMember = "MessageSubClass";
            this.riSubType.Name = "riSubType";
            this.riSubType.NullText = "";
            this.riSubType.ValueMember = "ID";
            // 
            // colMsgSMS
            // 
            this.colMsgSMS.Caption = "SMS";
            this.colMsgSMS.FieldName = "SMS";
            this.colMsgSMS.Name = "colMsgSMS";
            this.colMsgSMS.Visible = true;
            this.colMsgSMS.VisibleIndex = 3;
            this.colMsgSMS.Width = 40;
            // 
            // colMsgEmail
            // 
            this.colMsgEmail.Caption = "E-mail";
            this.colMsgEmail.FieldName = "EMAIL";
            this.colMsgEmail.Name = "colMsgEmail";
            this.colMsgEmail.Visible = true;
            this.colMsgEmail.VisibleIndex = 4;
            this.colMsgEmail.Width = 40;
            // 
            // pnlMessageButtons
            // 
            this.pnlMessageButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMessageButtons.Controls.Add(this.btnDeleteMessage);
            this.pnlMessageButtons.Controls.Add(this.btnNewMessage);
            this.pnlMessageButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMessageButtons.Location = new System.Drawing.Point(0, 471);
            this.pnlMessageButtons.Name = "pnlMessageButtons";
            this.pnlMessageButtons.Size = new System.Drawing.Size(420, 44);
            this.pnlMessageButtons.TabIndex = 1;
            // 
            // btnNewMessage
            // 
            this.btnNewMessage.ImageOptions.ImageUri.Uri = "Add;Svg";
            this.btnNewMessage.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnNewMessage.Location = new System.Drawing.Point(0, 8);
            this.btnNewMessage.Name = "btnNewMessage";
            this.btnNewMessage.Size = new System.Drawing.Size(130, 28);
            this.btnNewMessage.TabIndex = 0;
            this.btnNewMessage.Text = "New message";
            this.btnNewMessage.Click += new System.EventHandler(this.btnNewMessage_Click);
            // 
            // btnDeleteMessage
            // 
            this.btnDeleteMessage.ImageOptions.ImageUri.Uri = "Delete;Svg";
            this.btnDeleteMessage.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnDeleteMessage.Location = new System.Drawing.Point(140, 8);
            this.btnDeleteMessage.Name = "btnDeleteMessage";
            this.btnDeleteMessage.Size = new System.Drawing.Size(130, 28);
            this.btnDeleteMessage.TabIndex = 1;
            this.btnDeleteMessage.Text = "Delete message";
            this.btnDeleteMessage.Click += new System.EventHandler(this.btnDeleteMessage_Click);
            // 
            // pnlMessageEdit
            // 
            this.pnlMessageEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMessageEdit.Controls.Add(this.chkEmail);
            this.pnlMessageEdit.Controls.Add(this.chkSMS);
            this.pnlMessageEdit.Controls.Add(this.lkSubType);
            this.pnlMessageEdit.Controls.Add(this.lblSubType);
            this.pnlMessageEdit.Controls.Add(this.lkType);
            this.pnlMessageEdit.Controls.Add(this.lblType);
            this.pnlMessageEdit.Controls.Add(this.txtDescription);
            this.pnlMessageEdit.Controls.Add(this.lblDescription);
            this.pnlMessageEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMessageEdit.Location = new System.Drawing.Point(0, 0);
            this.pnlMessageEdit.Name = "pnlMessageEdit";
            this.pnlMessageEdit.Size = new System.Drawing.Size(456, 116);
            this.pnlMessageEdit.TabIndex = 0;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(8, 11);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.TabIndex = 0;
            this.lblDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtDescription.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMessages, "MessageDescription", true));
            this.txtDescription.Location = new System.Drawing.Point(80, 8);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(366, 20);
            this.txtDescription.TabIndex = 1;
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(8, 39);
            this.lblType.Name = "lblType";
            this.lblType.TabIndex = 2;
            this.lblType.Text = "Type";
            // 
            // lkType
            // 
            this.lkType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMessages, "MessageClass", true));
            this.lkType.Location = new System.Drawing.Point(80, 36);
            this.lkType.Name = "lkType";
            this.lkType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MessageClass1", "Type")});
            this.lkType.Properties.DisplayMember = "MessageClass1";
            this.lkType.Properties.NullText = "";
            this.lkType.Properties.ShowHeader = false;
            this.lkType.Properties.ValueMember = "ID";
            this.lkType.Size = new System.Drawing.Size(160, 20);
            this.lkType.TabIndex = 3;
            this.lkType.EditValueChanged += new System.EventHandler(this.lkType_EditValueChanged);
            // 
            // lblSubType
            // 
            this.lblSubType.Location = new System.Drawing.Point(8, 67);
            this.lblSubType.Name = "lblSubType";
            this.lblSubType.TabIndex = 4;
            this.lblSubType.Text = "Sub type";
            // 
            // lkSubType
            // 
            this.lkSubType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMessages, "MessageSubClass", true));
            this.lkSubType.Location = new System.Drawing.Point(80, 64);
            this.lkSubType.Name = "lkSubType";
            this.lkSubType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkSubType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MessageSubClass", "Sub type")});
            this.lkSubType.Properties.DisplayMember = "MessageSubClass";
            this.lkSubType.Properties.NullText = "";
            this.lkSubType.Properties.ShowHeader = false;
            this.lkSubType.Properties.ValueMember = "ID";
            this.lkSubType.Size = new System.Drawing.Size(160, 20);
            this.lkSubType.TabIndex = 5;
            // 
            // chkSMS
            // 
            this.chkSMS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMessages, "SMS", true));
            this.chkSMS.Location = new System.Drawing.Point(78, 90);
            this.chkSMS.Name = "chkSMS";
            this.chkSMS.Properties.Caption = "SMS";
            this.chkSMS.Size = new System.Drawing.Size(70, 20);
            this.chkSMS.TabIndex = 6;
            // 
            // chkEmail
            // 
            this.chkEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMessages, "EMAIL", true));
            this.chkEmail.Location = new System.Drawing.Point(158, 90);
            this.chkEmail.Name = "chkEmail";
            this.chkEmail.Properties.Caption = "E-mail";
            this.chkEmail.Size = new System.Drawing.Size(70, 20);
            this.chkEmail.TabIndex = 7;
            // 
            // lblMessage
            // 
            this.lblMessage.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMessage.Appearance.Options.UseFont = true;
            this.lblMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMessage.Location = new System.Drawing.Point(0, 116);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lblMessage.Size = new System.Drawing.Size(456, 24);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Text = "Message text";
            // 
            // memMessage
            // 
            this.memMessage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMessages, "Message", true));
            this.memMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memMessage.Location = new System.Drawing.Point(0, 140);
            this.memMessage.Name = "memMessage";
            this.memMessage.Size = new System.Drawing.Size(456, 375);
            this.memMessage.TabIndex = 2;
            // 
            // frmMessageConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.pnlButtons);
            this.MinimumSize = new System.Drawing.Size(760, 480);
            this.Name = "frmMessageConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Message Configuration";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMessageConfig_FormClosed);
            this.Load += new System.EventHandler(this.frmMessageConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tabTypes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scTypes.Panel1)).EndInit();
            this.scTypes.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scTypes.Panel2)).EndInit();
            this.scTypes.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scTypes)).EndInit();
            this.scTypes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTypeButtons)).EndInit();
            this.pnlTypeButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSubTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSubTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSubTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSubTypeButtons)).EndInit();
            this.pnlSubTypeButtons.ResumeLayout(false);
            this.tabMessages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMessages.Panel1)).EndInit();
            this.scMessages.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMessages.Panel2)).EndInit();
            this.scMessages.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMessages)).EndInit();
            this.scMessages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMessages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMessages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMessages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSubType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMessageButtons)).EndInit();
            this.pnlMessageButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMessageEdit)).EndInit();
            this.pnlMessageEdit.ResumeLayout(false);
            this.pnlMessageEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkSubType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraTab.XtraTabControl tabMain;
        private DevExpress.XtraTab.XtraTabPage tabTypes;
        private DevExpress.XtraEditors.SplitContainerControl scTypes;
        private DevExpress.XtraGrid.GridControl gcTypes;
        private System.Windows.Forms.BindingSource bsTypes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTypes;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeName;
        private DevExpress.XtraEditors.PanelControl pnlTypeButtons;
        private DevExpress.XtraEditors.SimpleButton btnRemoveType;
        private DevExpress.XtraEditors.LabelControl lblTypes;
        private DevExpress.XtraGrid.GridControl gcSubTypes;
        private System.Windows.Forms.BindingSource bsSubTypes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSubTypes;
        private DevExpress.XtraGrid.Columns.GridColumn colSubTypeName;
        private DevExpress.XtraEditors.PanelControl pnlSubTypeButtons;
        private DevExpress.XtraEditors.SimpleButton btnRemoveSubType;
        private DevExpress.XtraEditors.LabelControl lblSubTypes;
        private DevExpress.XtraTab.XtraTabPage tabMessages;
        private DevExpress.XtraEditors.SplitContainerControl scMessages;
        private DevExpress.XtraGrid.GridControl gcMessages;
        private System.Windows.Forms.BindingSource bsMessages;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMessages;
        private DevExpress.XtraGrid.Columns.GridColumn colMsgDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colMsgType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit riType;
        private DevExpress.XtraGrid.Columns.GridColumn colMsgSubType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit riSubType;
        private DevExpress.XtraGrid.Columns.GridColumn colMsgSMS;
        private DevExpress.XtraGrid.Columns.GridColumn colMsgEmail;
        private DevExpress.XtraEditors.PanelControl pnlMessageButtons;
        private DevExpress.XtraEditors.SimpleButton btnDeleteMessage;
        private DevExpress.XtraEditors.SimpleButton btnNewMessage;
        private DevExpress.XtraEditors.MemoEdit memMessage;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraEditors.PanelControl pnlMessageEdit;
        private DevExpress.XtraEditors.CheckEdit chkEmail;
        private DevExpress.XtraEditors.CheckEdit chkSMS;
        private DevExpress.XtraEditors.LookUpEdit lkSubType;
        private DevExpress.XtraEditors.LabelControl lblSubType;
        private DevExpress.XtraEditors.LookUpEdit lkType;
        private DevExpress.XtraEditors.LabelControl lblType;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.LabelControl lblDescription;
    }
}
