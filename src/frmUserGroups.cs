/*
 * Edits user groups in a grid and, for the focused group, splits active logins into members and
 * non-members so that selected logins can be moved between the two lists. One data context,
 * created on load, tracks group edits and member rows. Membership moves are submitted at once
 * through SaveMembers, while group edits wait for Save. Each focus change and each submit reruns
 * LoadMembers, which rebuilds both lists from the database. Member rows hold copies of the login
 * name and the group name, so Save, and SaveMembers for a rename still pending, rewrites the copied
 * group name whenever a group is renamed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MelvinixDataLib;

namespace melvinix
{
    /// <summary>
    /// Maintains user groups. Enter groups, then decide who is a member.
    /// </summary>
    public partial class frmUserGroups : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared by every handler, it holds pending group edits and member inserts and deletes
        /// until SubmitChanges. It is null until Load succeeds, which is why LoadMembers and Save
        /// test for null.
        /// </summary>
        private MelvinixDataContext db;

        public frmUserGroups()
        {
            InitializeComponent();
        }

        private void frmUserGroups_Load(object sender, EventArgs e)
        {
            try
            {
                // Binding the groups grid straight to the context's table means edits in the grid
                // are tracked as pending updates, which Save then finds in the change set.
                db = new MelvinixDataContext();
                bsGroups.DataSource = db.UserGroups;
                LoadMembers();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The user groups could not be loaded.\n\n" + ex.Message, this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Null when no group row is focused. A GroupID of 0 marks a group that has not been
        /// submitted yet.
        /// </summary>
        private UserGroup CurrentGroup => gvGroups.GetFocusedRow() as UserGroup;

        private void gvGroups_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            LoadMembers();
        }

        /// <summary>
        /// Takes the current group's members from UsersInGroups and the rest from the active logins,
        /// so an existing login is picked rather than typed.
        /// </summary>
        private void LoadMembers()
        {
            var group = CurrentGroup;
            // Load can fail before db is assigned, and the list must also be emptied when focus
            // leaves every group.
            if (db == null || group == null || group.GroupID == 0)
            {
                // A new group is not saved yet, so it cannot have members until then.
                bsInGroup.DataSource = new List<UserRow>();
                bsNotInGroup.DataSource = new List<UserRow>();
                lblMembers.Text = group == null ? "Members" : "Save the new group before adding members";
                return;
            }

            // ExecuteQuery fills UserRow by matching the UserID and Username columns to its
            // property names.
            var logins = db.ExecuteQuery<UserRow>(
                "SELECT UserID, Username FROM dbo.vUserRights WHERE Active = 1 ORDER BY Username").ToList();

            var members = db.UsersInGroups.Where(x => x.GroupID == group.GroupID).ToList();
            // A hash set keeps the filter below cheap. For example, logins 1, 2 and 3 with member
            // 2 leave 1 and 3 in the not-in-group list.
            var memberIds = new HashSet<int>(members.Select(x => x.UserID));

            // Members are listed from their stored copy of the name, so the ordering follows that
            // stored form, not the login query.
            bsInGroup.DataSource = members.OrderBy(x => x.UserName)
                .Select(x => new UserRow { UserID = x.UserID, Username = x.UserName })
                .ToList();
            bsNotInGroup.DataSource = logins.Where(x => !memberIds.Contains(x.UserID)).ToList();

            lblMembers.Text = "Members of " + group.GroupName;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            var group = CurrentGroup;
            if (group == null || group.GroupID == 0)
                return;

            // Multi-select is on, so GetSelectedRows returns several row handles, and GetRow turns
            // each handle into its UserRow.
            var selected = gvNotInGroup.GetSelectedRows()
                .Select(h => gvNotInGroup.GetRow(h) as UserRow)
                .Where(x => x != null)
                .ToList();

            if (selected.Count == 0)
                return;

            foreach (var login in selected)
            {
                db.UsersInGroups.InsertOnSubmit(new UsersInGroup
                {
                    UserID = login.UserID,
                    GroupID = group.GroupID,
                    UserName = (login.Username ?? "").ToUpper(),
                    GroupName = group.GroupName
                });
            }

            SaveMembers();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            var group = CurrentGroup;
            if (group == null)
                return;

            var ids = gvInGroup.GetSelectedRows()
                .Select(h => gvInGroup.GetRow(h) as UserRow)
                .Where(x => x != null)
                .Select(x => x.UserID)
                .ToList();

            if (ids.Count == 0)
                return;

            // Contains on the list becomes an IN filter, so one query fetches exactly the selected
            // members of this group.
            var members = db.UsersInGroups
                .Where(x => x.GroupID == group.GroupID && ids.Contains(x.UserID)).ToList();

            db.UsersInGroups.DeleteAllOnSubmit(members);
            SaveMembers();
        }

        /// <summary>
        /// A double-click acts on the current selection, the same as pressing the button.
        /// </summary>
        private void gvNotInGroup_DoubleClick(object sender, EventArgs e) => btnAdd_Click(sender, e);

        private void gvInGroup_DoubleClick(object sender, EventArgs e) => btnRemove_Click(sender, e);

        private void SaveMembers()
        {
            try
            {
                // This submits every pending change in the context, unsaved group edits included,
                // not only the member rows, so those edits take Save's name check and rename their
                // member rows here too.
                var changes = db.GetChangeSet();
                if (changes.Inserts.OfType<UserGroup>().Concat(changes.Updates.OfType<UserGroup>())
                    .Any(g => string.IsNullOrWhiteSpace(g.GroupName)))
                    throw new InvalidOperationException("Every group needs a name.");
                foreach (var group in changes.Updates.OfType<UserGroup>())
                    foreach (var member in db.UsersInGroups.Where(x => x.GroupID == group.GroupID))
                        member.GroupName = group.GroupName;
                db.SubmitChanges();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The members could not be saved.\n\n" + ex.Message, this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A fresh context drops the changes that failed or were refused, so a later submit
                // does not try them again. The groups grid is rebound because its old table
                // belonged to the disposed context.
                db.Dispose();
                db = new MelvinixDataContext();
                bsGroups.DataSource = db.UserGroups;
            }
            // This runs on both success and failure, so the lists always show what the database
            // holds.
            LoadMembers();
        }

        private void btnRemoveGroup_Click(object sender, EventArgs e)
        {
            var group = CurrentGroup;
            if (group == null)
                return;

            if (XtraMessageBox.Show("Remove the group " + group.GroupName + " and its members?", "Remove",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // A group that was never submitted has no member rows, so only a stored group needs
            // its members deleted.
            if (group.GroupID != 0)
            {
                db.UsersInGroups.DeleteAllOnSubmit(
                    db.UsersInGroups.Where(x => x.GroupID == group.GroupID).ToList());
            }

            gvGroups.DeleteRow(gvGroups.FocusedRowHandle);
            // Passing false skips the "Saved" message after a removal the user has just confirmed,
            // but errors are still shown.
            Save(false);
        }

        private void btnSave_Click(object sender, EventArgs e) => Save(true);

        /// <summary>
        /// Saves the groups, overwriting the name a member is recorded against with the group it is
        /// in, so the two never disagree.
        /// </summary>
        private bool Save(bool confirm)
        {
            if (db == null)
                return false;

            // These calls push a cell edit that is still open into the bound group, so the change
            // set taken next includes it.
            gvGroups.CloseEditor();
            gvGroups.UpdateCurrentRow();

            var changes = db.GetChangeSet();
            // Both new and changed groups are checked. A blank or whitespace-only name stops the
            // save before anything is submitted.
            if (changes.Inserts.OfType<UserGroup>().Concat(changes.Updates.OfType<UserGroup>())
                .Any(g => string.IsNullOrWhiteSpace(g.GroupName)))
            {
                XtraMessageBox.Show("Every group needs a name.", this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            try
            {
                foreach (var group in changes.Updates.OfType<UserGroup>())
                {
                    // The copied names are changed before SubmitChanges, so they are sent in the
                    // same call as the rename.
                    foreach (var member in db.UsersInGroups.Where(x => x.GroupID == group.GroupID))
                        member.GroupName = group.GroupName;
                }

                db.SubmitChanges();
                LoadMembers();

                if (confirm)
                    XtraMessageBox.Show("Saved.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The groups could not be saved.\n\n" + ex.Message, this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void btnClose_Click(object sender, EventArgs e) => Close();

        private void frmUserGroups_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The null check covers a load that failed before the context was created.
            db?.Dispose();
        }

        /// <summary>
        /// One login, member or not.
        /// </summary>
        public class UserRow
        {
            /// <summary>
            /// These values come from the login query, or are copied from a member record when the
            /// in-group list is built.
            /// </summary>
            public int UserID { get; set; }
            public string Username { get; set; }
        }
    }
}
