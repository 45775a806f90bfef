namespace MelvinixCore.UserControls
{
    partial class ctrlNotifications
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
            this.grdNotifications = new DevExpress.XtraGrid.GridControl();
            this.gvNotifications = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdNotifications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNotifications)).BeginInit();
            this.SuspendLayout();
            // 
            // grdNotifications
            // 
            this.grdNotifications.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdNotifications.Location = new System.Drawing.Point(0, 0);
            this.grdNotifications.MainView = this.gvNotifications;
            this.grdNotifications.Name = "grdNotifications";
            this.grdNotifications.Size = new System.Drawing.Size(150, 150);
            this.grdNotifications.TabIndex = 0;
            this.grdNotifications.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvNotifications});
            // 
            // gvNotifications
            // 
            this.gvNotifications.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDate,
            this.colMessage});
            this.gvNotifications.GridControl = this.grdNotifications;
            this.gvNotifications.Name = "gvNotifications";
            this.gvNotifications.OptionsBehavior.AutoPopulateColumns = false;
            this.gvNotifications.OptionsBehavior.Editable = false;
            this.gvNotifications.OptionsView.ShowGroupPanel = false;
            // 
            // colDate
            // 
            this.colDate.Caption = "Date";
            this.colDate.FieldName = "Date";
            this.colDate.Name = "colDate";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 0;
            // 
            // colMessage
            // 
            this.colMessage.Caption = "Message";
            this.colMessage.FieldName = "Message";
            this.colMessage.Name = "colMessage";
            this.colMessage.Visible = true;
            this.colMessage.VisibleIndex = 1;
            // 
            // ctrlNotifications
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdNotifications);
            this.Name = "ctrlNotifications";
            this.Load += new System.EventHandler(this.ctrlNotifications_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdNotifications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNotifications)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl grdNotifications;
        private DevExpress.XtraGrid.Views.Grid.GridView gvNotifications;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colMessage;
    }
}
