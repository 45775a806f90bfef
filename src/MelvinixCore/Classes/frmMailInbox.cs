using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MelvinixDataLib;

namespace MelvinixCore.Classes
{
    /// <summary>
    /// One user's mail (dbo.MailInbox), newest first. Selecting a message shows it and marks it
    /// read.
    /// </summary>
    public class frmMailInbox : XtraForm
    {
        class MailRow
        {
            public int ID { get; set; }
            public DateTime? Received { get; set; }
            public string Sender { get; set; }
            public string Subject { get; set; }
            public string Body { get; set; }
            public bool IsRead { get; set; }
        }

        readonly string user;
        bool loading;
        public DataGridView grdMail = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            RowHeadersVisible = false,
            MultiSelect = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect
        };
        public TextBox txtBody = new TextBox { Dock = DockStyle.Bottom, Height = 120, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };

        /// <summary>Raised when a message is marked read and when the inbox closes.</summary>
        public event EventHandler MailChanged;

        public frmMailInbox(string user)
        {
            this.user = user;
            Text = "Mail Inbox - " + user;
            Width = 640;
            Height = 420;
            Controls.Add(grdMail);
            Controls.Add(txtBody);
            Load += (s, e) => LoadMail();
            grdMail.SelectionChanged += grdMail_SelectionChanged;
            FormClosed += (s, e) => MailChanged?.Invoke(this, EventArgs.Empty);
        }

        private void LoadMail()
        {
            // Binding selects the first row; that is not the user reading it.
            loading = true;
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                grdMail.DataSource = db.ExecuteQuery<MailRow>("SELECT ID, Received, Sender, Subject, Body, IsRead FROM MailInbox WHERE UserName = {0} ORDER BY Received DESC", user).ToList();
            }
            grdMail.Columns["ID"].Visible = false;
            grdMail.Columns["Body"].Visible = false;
            grdMail.ClearSelection();
            loading = false;
        }

        private void grdMail_SelectionChanged(object sender, EventArgs e)
        {
            MailRow row = loading || grdMail.CurrentRow == null || !grdMail.CurrentRow.Selected ? null : grdMail.CurrentRow.DataBoundItem as MailRow;
            if (row == null)
            {
                return;
            }
            txtBody.Text = row.Body;
            if (!row.IsRead)
            {
                using (MelvinixDataContext db = new MelvinixDataContext())
                {
                    db.ExecuteCommand("UPDATE MailInbox SET IsRead = 1 WHERE ID = {0}", row.ID);
                }
                row.IsRead = true;
                grdMail.InvalidateRow(grdMail.CurrentRow.Index);
                MailChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
