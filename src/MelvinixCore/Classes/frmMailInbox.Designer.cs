namespace MelvinixCore.Classes
{
    partial class frmMailInbox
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
            this.grdMail = new DevExpress.XtraGrid.GridControl();
            this.gvMail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsRead = new DevExpress.XtraGrid.Columns.GridColumn();
            this.memBody = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memBody.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grdMail
            // 
            this.grdMail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMail.Location = new System.Drawing.Point(0, 0);
            this.grdMail.MainView = this.gvMail;
            this.grdMail.Name = "grdMail";
            this.grdMail.Size = new System.Drawing.Size(624, 261);
            this.grdMail.TabIndex = 0;
            this.grdMail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMail});
            this.grdMail.SelectionChanged += new System.EventHandler(this.grdMail_SelectionChanged);
            // 
            // gvMail
            // 
            this.gvMail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReceived,
            this.colSender,
            this.colSubject,
            this.colIsRead});
            this.gvMail.GridControl = this.grdMail;
            this.gvMail.Name = "gvMail";
            this.gvMail.OptionsBehavior.AutoPopulateColumns = false;
            this.gvMail.OptionsBehavior.Editable = false;
            this.gvMail.OptionsView.ShowGroupPanel = false;
            // 
            // colReceived
            // 
            this.colReceived.Caption = "Received";
            this.colReceived.FieldName = "Received";
            this.colReceived.Name = "colReceived";
            this.colReceived.Visible = true;
            this.colReceived.VisibleIndex = 0;
            // 
            // colSender
            // 
            this.colSender.Caption = "Sender";
            this.colSender.FieldName = "Sender";
            this.colSender.Name = "colSender";
            this.colSender.Visible = true;
            this.colSender.VisibleIndex = 1;
            // 
            // colSubject
            // 
            this.colSubject.Caption = "Subject";
            this.colSubject.FieldName = "Subject";
            this.colSubject.Name = "colSubject";
            this.colSubject.Visible = true;
            this.colSubject.VisibleIndex = 2;
            // 
            // colIsRead
            // 
            this.colIsRead.Caption = "IsRead";
            this.colIsRead.FieldName = "IsRead";
            this.colIsRead.Name = "colIsRead";
            this.colIsRead.Visible = true;
            this.colIsRead.VisibleIndex = 3;
            // 
            // memBody
            // 
            this.memBody.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.memBody.Location = new System.Drawing.Point(0, 261);
            this.memBody.Name = "memBody";
            this.memBody.Properties.ReadOnly = true;
            this.memBody.Size = new System.Drawing.Size(624, 120);
            this.memBody.TabIndex = 1;
            // 
            // frmMailInbox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 381);
            this.Controls.Add(this.grdMail);
            this.Controls.Add(this.memBody);
            this.Name = "frmMailInbox";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMailInbox_FormClosed);
            this.Load += new System.EventHandler(this.frmMailInbox_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memBody.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        public DevExpress.XtraGrid.GridControl grdMail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMail;
        private DevExpress.XtraGrid.Columns.GridColumn colReceived;
        private DevExpress.XtraGrid.Columns.GridColumn colSender;
        private DevExpress.XtraGrid.Columns.GridColumn colSubject;
        private DevExpress.XtraGrid.Columns.GridColumn colIsRead;
        private DevExpress.XtraEditors.MemoEdit memBody;
    }
}
