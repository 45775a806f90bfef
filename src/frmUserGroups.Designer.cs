namespace melvinix
{
    partial class frmUserGroups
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
            this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.scMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.gcGroups = new DevExpress.XtraGrid.GridControl();
            this.bsGroups = new System.Windows.Forms.BindingSource(this.components);
            this.gvGroups = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlGroupButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnRemoveGroup = new DevExpress.XtraEditors.SimpleButton();
            this.lblGroups = new DevExpress.XtraEditors.LabelControl();
            this.gcInGroup = new DevExpress.XtraGrid.GridControl();
            this.bsInGroup = new System.Windows.Forms.BindingSource(this.components);
            this.gvInGroup = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlMove = new DevExpress.XtraEditors.PanelControl();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gcNotInGroup = new DevExpress.XtraGrid.GridControl();
            this.bsNotInGroup = new System.Windows.Forms.BindingSource(this.components);
            this.gvNotInGroup = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNotInGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblMembers = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scMain.Panel1)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain.Panel2)).BeginInit();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGroupButtons)).BeginInit();
            this.pnlGroupButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcInGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMove)).BeginInit();
            this.pnlMove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNotInGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotInGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNotInGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 452);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(900, 48);
            this.pnlButtons.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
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
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.Location = new System.Drawing.Point(0, 0);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.gcGroups);
            this.scMain.Panel1.Controls.Add(this.pnlGroupButtons);
            this.scMain.Panel1.Controls.Add(this.lblGroups);
            this.scMain.Panel1.Text = "Panel1";
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.gcInGroup);
            this.scMain.Panel2.Controls.Add(this.pnlMove);
            this.scMain.Panel2.Controls.Add(this.gcNotInGroup);
            this.scMain.Panel2.Controls.Add(this.lblMembers);
            this.scMain.Panel2.Text = "Panel2";
            this.scMain.Size = new System.Drawing.Size(900, 452);
            this.scMain.SplitterPosition = 340;
            this.scMain.TabIndex = 0;
            // 
            // lblGroups
            // 
            this.lblGroups.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lblGroups.Appearance.Options.UseFont = true;
            this.lblGroups.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGroups.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGroups.Location = new System.Drawing.Point(0, 0);
            this.lblGroups.Name = "lblGroups";
            this.lblGroups.Size = new System.Drawing.Size(340, 24);
            this.lblGroups.TabIndex = 0;
            this.lblGroups.Text = "Groups";
            // 
            // gcGroups
            // 
            this.gcGroups.DataSource = this.bsGroups;
            this.gcGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGroups.Location = new System.Drawing.Point(0, 24);
            this.gcGroups.MainView = this.gvGroups;
            this.gcGroups.Name = "gcGroups";
            this.gcGroups.Size = new System.Drawing.Size(340, 384);
            this.gcGroups.TabIndex = 1;
            this.gcGroups.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGroups});
            // 
            // bsGroups
            // 
            this.bsGroups.DataSource = typeof(MelvinixDataLib.UserGroup);
            // 
            // gvGroups
            // 
            this.gvGroups.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGroupName,
            this.colDescription});
            this.gvGroups.GridControl = this.gcGroups;
            this.gvGroups.Name = "gvGroups";
            this.gvGroups.OptionsBehavior.AutoPopulateColumns = false;
            this.gvGroups.OptionsDetail.EnableMasterViewMode = false;
            this.gvGroups.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvGroups.OptionsView.ShowGroupPanel = false;
            this.gvGroups.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvGroups_FocusedRowChanged);
            // 
            // colGroupName
            // 
            this.colGroupName.Caption = "Group";
            this.colGroupName.FieldName = "GroupName";
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.Visible = true;
            this.colGroupName.VisibleIndex = 0;
            this.colGroupName.Width = 120;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 200;
            // 
            // pnlGroupButtons
            // 
            this.pnlGroupButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.pnlGroupButtons.Controls.Add(this.btnRemoveGroup);
            this.pnlGroupButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlGroupButtons.Location = new System.Drawing.Point(0, 408);
            this.pnlGroupButtons.Name = "pnlGroupButtons";
            this.pnlGroupButtons.Size = new System.Drawing.Size(340, 44);
            this.pnlGroupButtons.TabIndex = 2;
            // 
            // btnRemoveGroup
            // 
            this.btnRemoveGroup.ImageOptions.ImageUri.Uri = "Delete;Svg";
            this.btnRemoveGroup.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnRemoveGroup.Location = new System.Drawing.Point(0, 8);
            this.btnRemoveGroup.Name = "btnRemoveGroup";
            this.btnRemoveGroup.Size = new System.Drawing.Size(130, 28);
            this.btnRemoveGroup.TabIndex = 0;
            this.btnRemoveGroup.Text = "Remove group";
            this.btnRemoveGroup.Click += new System.EventHandler(this.btnRemoveGroup_Click);
            // 
            // lblMembers
            // 
            this.lblMembers.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lblMembers.Appearance.Options.UseFont = true;
            this.lblMembers.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMembers.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMembers.Location = new System.Drawing.Point(0, 0);
            this.lblMembers.Name = "lblMembers";
            this.lblMembers.Size = new System.Drawing.Size(550, 24);
            this.lblMembers.TabIndex = 0;
            this.lblMembers.Text = "Members";
            // 
            // gcNotInGroup
            // 
            this.gcNotInGroup.DataSource = this.bsNotInGroup;
            this.gcNotInGroup.Dock = System.Windows.Forms.DockStyle.Left;
            this.gcNotInGroup.Location = new System.Drawing.Point(0, 24);
            this.gcNotInGroup.MainView = this.gvNotInGroup;
            this.gcNotInGroup.Name = "gcNotInGroup";
            this.gcNotInGroup.Size = new System.Drawing.Size(220, 428);
            this.gcNotInGroup.TabIndex = 1;
            this.gcNotInGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvNotInGroup});
            // 
            // bsNotInGroup
            // 
            this.bsNotInGroup.DataSource = typeof(melvinix.frmUserGroups.UserRow);
            // 
            // gvNotInGroup
            // 
            this.gvNotInGroup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNotInGroupName});
            this.gvNotInGroup.GridControl = this.gcNotInGroup;
            this.gvNotInGroup.Name = "gvNotInGroup";
            this.gvNotInGroup.OptionsBehavior.AutoPopulateColumns = false;
            this.gvNotInGroup.OptionsBehavior.Editable = false;
            this.gvNotInGroup.OptionsSelection.MultiSelect = true;
            this.gvNotInGroup.OptionsView.ShowGroupPanel = false;
            this.gvNotInGroup.DoubleClick += new System.EventHandler(this.gvNotInGroup_DoubleClick);
            // 
            // colNotInGroupName
            // 
            this.colNotInGroupName.Caption = "Not in the group";
            this.colNotInGroupName.FieldName = "Username";
            this.colNotInGroupName.Name = "colNotInGroupName";
            this.colNotInGroupName.Visible = true;
            this.colNotInGroupName.VisibleIndex = 0;
            // 
            // pnlMove
            // 
            this.pnlMove.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.pnlMove.Controls.Add(this.btnRemove);
            this.pnlMove.Controls.Add(this.btnAdd);
            this.pnlMove.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMove.Location = new System.Drawing.Point(220, 24);
            this.pnlMove.Name = "pnlMove";
            this.pnlMove.Size = new System.Drawing.Size(110, 428);
            this.pnlMove.TabIndex = 2;
            // 
            // btnAdd
            // 
            this.btnAdd.ImageOptions.ImageUri.Uri = "Next;Svg";
            this.btnAdd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnAdd.Location = new System.Drawing.Point(10, 60);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 28);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.ImageOptions.ImageUri.Uri = "Previous;Svg";
            this.btnRemove.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnRemove.Location = new System.Drawing.Point(10, 98);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(90, 28);
            this.btnRemove.TabIndex = 1;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // gcInGroup
            // 
            this.gcInGroup.DataSource = this.bsInGroup;
            this.gcInGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcInGroup.Location = new System.Drawing.Point(330, 24);
            this.gcInGroup.MainView = this.gvInGroup;
            this.gcInGroup.Name = "gcInGroup";
            this.gcInGroup.Size = new System.Drawing.Size(220, 428);
            this.gcInGroup.TabIndex = 3;
            this.gcInGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInGroup});
            // 
            // bsInGroup
            // 
            this.bsInGroup.DataSource = typeof(melvinix.frmUserGroups.UserRow);
            // 
            // gvInGroup
            // 
            this.gvInGroup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInGroupName});
            this.gvInGroup.GridControl = this.gcInGroup;
            this.gvInGroup.Name = "gvInGroup";
            this.gvInGroup.OptionsBehavior.AutoPopulateColumns = false;
            this.gvInGroup.OptionsBehavior.Editable = false;
            this.gvInGroup.OptionsSelection.MultiSelect = true;
            this.gvInGroup.OptionsView.ShowGroupPanel = false;
            this.gvInGroup.DoubleClick += new System.EventHandler(this.gvInGroup_DoubleClick);
            // 
            // colInGroupName
            // 
            this.colInGroupName.Caption = "In the group";
            this.colInGroupName.FieldName = "Username";
            this.colInGroupName.Name = "colInGroupName";
            this.colInGroupName.Visible = true;
            this.colInGroupName.VisibleIndex = 0;
            // 
            // frmUserGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.scMain);
            this.Controls.Add(this.pnlButtons);
            this.MinimumSize = new System.Drawing.Size(760, 400);
            this.Name = "frmUserGroups";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User Groups";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmUserGroups_FormClosed);
            this.Load += new System.EventHandler(this.frmUserGroups_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain.Panel1)).EndInit();
            this.scMain.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain.Panel2)).EndInit();
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGroupButtons)).EndInit();
            this.pnlGroupButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcInGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMove)).EndInit();
            this.pnlMove.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcNotInGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotInGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNotInGroup)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SplitContainerControl scMain;
        private DevExpress.XtraGrid.GridControl gcGroups;
        private System.Windows.Forms.BindingSource bsGroups;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGroups;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraEditors.PanelControl pnlGroupButtons;
        private DevExpress.XtraEditors.SimpleButton btnRemoveGroup;
        private DevExpress.XtraEditors.LabelControl lblGroups;
        private DevExpress.XtraGrid.GridControl gcInGroup;
        private System.Windows.Forms.BindingSource bsInGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colInGroupName;
        private DevExpress.XtraEditors.PanelControl pnlMove;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraGrid.GridControl gcNotInGroup;
        private System.Windows.Forms.BindingSource bsNotInGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView gvNotInGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colNotInGroupName;
        private DevExpress.XtraEditors.LabelControl lblMembers;
    }
}
