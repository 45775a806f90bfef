/*
 * Shows one user's mail from MailInbox, newest first, in a grid. Picking a row shows its body; if
 * the message is unread, it is marked read in the database and in the bound row, and MailChanged
 * is raised. Load fills the grid with the loading flag set, so the selection that binding makes is
 * not taken as the user reading. Closing raises MailChanged as well, so listeners refresh once
 * more.
 */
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
    public partial class frmMailInbox : XtraForm
    {
        /// <summary>
        /// The row shape for ExecuteQuery, which fills each property from the SELECT column of the
        /// same name. Received is nullable, so a message with no date still loads.
        /// </summary>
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
        /// <summary>
        /// Set only while Load binds the grid; SelectionChanged ignores every change while it is
        /// true.
        /// </summary>
        bool loading;

        /// <summary>Raised when a message is marked read and when the inbox closes.</summary>
        public event EventHandler MailChanged;

        public frmMailInbox(string user)
        {
            InitializeComponent();
            this.user = user;
            Text = "Mail Inbox - " + user;
        }

        private void frmMailInbox_Load(object sender, EventArgs e)
        {
            // Binding selects the first row; that is not the user reading it.
            loading = true;
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                grdMail.DataSource = db.ExecuteQuery<MailRow>("SELECT ID, Received, Sender, Subject, Body, IsRead FROM MailInbox WHERE UserName = {0} ORDER BY Received DESC", user).ToList();
            }
            // Leaves no row selected, so no body shows and nothing is marked read until the user
            // picks a message.
            grdMail.ClearSelection();
            loading = false;
        }

        private void frmMailInbox_FormClosed(object sender, FormClosedEventArgs e)
        {
            MailChanged?.Invoke(this, EventArgs.Empty);
        }

        private void grdMail_SelectionChanged(object sender, EventArgs e)
        {
            // A row counts only when loading is false, CurrentRow exists, is selected and is bound
            // to a MailRow; any other case gives null.
            MailRow row = loading || grdMail.CurrentRow == null || !grdMail.CurrentRow.Selected ? null : grdMail.CurrentRow.DataBoundItem as MailRow;
            if (row == null)
            {
                return;
            }
            memBody.Text = row.Body;
            if (!row.IsRead)
            {
                using (MelvinixDataContext db = new MelvinixDataContext())
                {
                    db.ExecuteCommand("UPDATE MailInbox SET IsRead = 1 WHERE ID = {0}", row.ID);
                }
                // Marking the bound row too means picking the message again skips the UPDATE; the
                // repaint shows its new state.
                row.IsRead = true;
                grdMail.InvalidateRow(grdMail.CurrentRow.Index);
                MailChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
