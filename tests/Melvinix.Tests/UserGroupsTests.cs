// User Groups (frmUserGroups) against the SQL Server stand-in: two groups and three logins.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using melvinix;
using Xunit;

namespace Melvinix.Tests
{
    /// <summary>The seed's ADMIN in Administrators, plus BOB (in Sales) and CAROL, and an inactive DAVE.</summary>
    public class UserGroupsData : Database
    {
        /// <summary>
        /// The base Database constructor runs first, so the database exists before these rows go
        /// in. Because this is a class fixture, the rows are shared by every test in the class, and
        /// tests that add rows delete them again.
        /// </summary>
        public UserGroupsData()
        {
            // Later queries treat BOB as UserID 2 and CAROL as 3, so these rows must take the next
            // keys after the seeded ADMIN. DAVE is inactive, so neither member grid should list
            // him.
            Execute("INSERT INTO dbo.Users (Username, Password, Active) VALUES ('BOB', 'b', 1), ('CAROL', 'c', 1), ('DAVE', 'd', 0)");
            // Sales is expected to get GroupID 2, after Administrators.
            Execute("INSERT INTO dbo.UserGroups (GroupName, Description) VALUES ('Sales', 'Till staff')");
            // The member row repeats both names beside the keys. The rename test checks that the
            // GroupName copy is rewritten here.
            Execute("INSERT INTO dbo.UsersInGroups (UserID, GroupID, UserName, GroupName) VALUES (2, 2, 'BOB', 'Sales')");
        }
    }

    public class UserGroupsTests : IClassFixture<UserGroupsData>, IDisposable
    {
        readonly UserGroupsData db;
        /// <summary>
        /// The field stays null until Open is called, so Dispose closes the form only in tests that
        /// opened it.
        /// </summary>
        frmUserGroups form;

        public UserGroupsTests(UserGroupsData db)
        {
            this.db = db;
        }

        public void Dispose()
        {
            if (form != null)
                Ui.Run(() => form.Close());
        }

        void Open()
        {
            form = Ui.Run(() => { var f = new frmUserGroups(); f.Show(); return f; });
        }

        /// <summary>
        /// Reads a private instance field of the form by name. A wrong name makes GetField return
        /// null and GetValue throw. A wrong T throws at the cast.
        /// </summary>
        T Get<T>(string name) => (T)typeof(frmUserGroups).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        GridView Groups => Get<GridView>("gvGroups");

        void Focus(string groupName)
        {
            // Searches the handles from 0 to DataRowCount - 1 for the group name. First throws if
            // the name is not shown. Setting the focused handle is what makes the form refill the
            // member grids.
            Ui.Run(() => Groups.FocusedRowHandle = Enumerable.Range(0, Groups.DataRowCount)
                .First(h => (string)Groups.GetRowCellValue(h, "GroupName") == groupName));
        }

        List<string> Names(string gridView)
        {
            return Ui.Run(() =>
            {
                var view = Get<GridView>(gridView);
                // Each row is cast to frmUserGroups.UserRow, and the names are returned in grid
                // order.
                return Enumerable.Range(0, view.DataRowCount).Select(h => ((frmUserGroups.UserRow)view.GetRow(h)).Username).ToList();
            });
        }

        /// <summary>Clicks the login's row, which focuses and selects it.</summary>
        void Pick(string gridView, string name)
        {
            var view = Get<GridView>(gridView);
            // The row handle is looked up on the UI thread. ClickCell then clicks the first column
            // of that row, as a user would.
            int handle = Ui.Run(() => Enumerable.Range(0, view.DataRowCount).First(h => ((frmUserGroups.UserRow)view.GetRow(h)).Username == name));
            Ui.ClickCell(view, handle, view.Columns[0]);
        }

        void NewGroup(string name)
        {
            Ui.Run(() =>
            {
                Groups.AddNewRow();
                // This uses FocusedRowHandle as the new row, so it relies on AddNewRow focusing
                // the row it adds.
                Groups.SetRowCellValue(Groups.FocusedRowHandle, "GroupName", name);
            });
        }

        [Fact]
        public void Focusing_a_group_splits_the_active_logins_into_members_and_the_rest()
        {
            Open();
            // Administrators is listed before Sales.
            Assert.Equal(new[] { "Administrators", "Sales" }, Ui.Run(() => Enumerable.Range(0, Groups.DataRowCount)
                .Select(h => (string)Groups.GetRowCellValue(h, "GroupName")).ToArray()));

            Focus("Sales");

            Assert.Equal(new[] { "BOB" }, Names("gvInGroup"));
            // DAVE is inactive and appears in neither list. ADMIN and CAROL are outside Sales.
            Assert.Equal(new[] { "ADMIN", "CAROL" }, Names("gvNotInGroup"));
            Assert.Equal("Members of Sales", Ui.Run(() => Get<Control>("lblMembers").Text));
        }

        [Fact]
        public void Adding_and_removing_a_member_is_saved_at_once()
        {
            Open();
            Focus("Administrators");
            Pick("gvNotInGroup", "CAROL");
            Ui.Click(form, "Add");

            // The membership is in the database straight after Add, with no Save. UserID 3 is
            // CAROL and GroupID 1 is Administrators.
            Assert.Equal("Administrators", db.Scalar("SELECT GroupName FROM dbo.UsersInGroups WHERE UserID = 3 AND GroupID = 1"));
            Assert.Equal(new[] { "ADMIN", "CAROL" }, Names("gvInGroup"));

            Pick("gvInGroup", "CAROL");
            Ui.Click(form, "Remove");

            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM dbo.UsersInGroups WHERE UserID = 3")));
            // Once CAROL is removed, BOB and CAROL are both outside Administrators again.
            Assert.Equal(new[] { "BOB", "CAROL" }, Names("gvNotInGroup"));
        }

        [Fact]
        public void A_new_group_saved_gets_its_key_and_can_take_members()
        {
            Open();
            NewGroup("Buyers");
            // An unsaved new row has no key yet, so the label blocks members.
            Assert.Equal("Save the new group before adding members", Ui.Run(() => Get<Control>("lblMembers").Text));

            // Exactly one dialog is expected. Answer dismisses it with its only button.
            Assert.Equal(new[] { "Saved." }, Ui.Answer(() => Ui.Click(form, "Save")));

            int id = Convert.ToInt32(db.Scalar("SELECT GroupID FROM dbo.UserGroups WHERE GroupName = 'Buyers'"));
            // The key must come after Administrators (1) and Sales (2).
            Assert.True(id > 2);
            // The focused grid row must receive the key the database gave it.
            Assert.Equal(id, Ui.Run(() => ((MelvinixDataLib.UserGroup)Groups.GetFocusedRow()).GroupID));
            // A fresh group has no members, so all three active logins are outside it.
            Assert.Equal(new[] { "ADMIN", "BOB", "CAROL" }, Names("gvNotInGroup"));
            // The fixture is shared, so the group is deleted to keep the other tests' group lists
            // unchanged.
            db.Execute("DELETE FROM dbo.UserGroups WHERE GroupID = {0}", id);
        }

        [Fact]
        public void Renaming_a_group_rewrites_the_name_in_its_member_rows()
        {
            Open();
            Focus("Sales");
            Ui.Run(() => Groups.SetRowCellValue(Groups.FocusedRowHandle, "GroupName", "Shop floor"));

            // Whatever the confirmation says, Answer dismisses it. The database checks below
            // verify the result.
            Ui.Answer(() => Ui.Click(form, "Save"));

            Assert.Equal("Shop floor", db.Scalar("SELECT GroupName FROM dbo.UserGroups WHERE GroupID = 2"));
            Assert.Equal("Shop floor", db.Scalar("SELECT GroupName FROM dbo.UsersInGroups WHERE UserID = 2 AND GroupID = 2"));

            // A member moved while a rename is pending submits the rename: checked, and the member rows renamed too.
            Ui.Run(() => Groups.SetRowCellValue(Groups.FocusedRowHandle, "GroupName", " "));
            Pick("gvNotInGroup", "CAROL");
            // The pending blank name is checked before the member is saved. The refusal comes back
            // as one message, and the saved name stays unchanged.
            Assert.Equal(new[] { "The members could not be saved.\n\nEvery group needs a name." }, Ui.Answer(() => Ui.Click(form, "Add")));
            Assert.Equal("Shop floor", db.Scalar("SELECT GroupName FROM dbo.UserGroups WHERE GroupID = 2"));
            // Focus only finds Shop floor if the grid shows that name again after the refused Add.
            Focus("Shop floor");
            Ui.Run(() => Groups.SetRowCellValue(Groups.FocusedRowHandle, "GroupName", "Sales"));
            Pick("gvNotInGroup", "CAROL");
            Ui.Click(form, "Add");
            // BOB's existing member row takes the new name, which shows the pending rename was
            // submitted together with CAROL's addition.
            Assert.Equal("Sales", db.Scalar("SELECT GroupName FROM dbo.UsersInGroups WHERE UserID = 2 AND GroupID = 2"));
            // Removes CAROL's membership in group 2 so later tests see the seeded memberships.
            db.Execute("DELETE FROM dbo.UsersInGroups WHERE UserID = 3");
        }

        [Fact]
        public void Save_with_a_blank_group_name_is_refused()
        {
            Open();
            NewGroup("  ");

            Assert.Equal(new[] { "Every group needs a name." }, Ui.Answer(() => Ui.Click(form, "Save")));
            // Counting by the blank name confirms that no row was written.
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM dbo.UserGroups WHERE GroupName = '  '")));
        }

        [Fact]
        public void Removing_a_group_removes_it_and_its_members()
        {
            // The Temp group and its member are inserted before Open, so the form loads them.
            db.Execute("INSERT INTO dbo.UserGroups (GroupName) VALUES ('Temp')");
            int id = Convert.ToInt32(db.Scalar("SELECT GroupID FROM dbo.UserGroups WHERE GroupName = 'Temp'"));
            db.Execute("INSERT INTO dbo.UsersInGroups (UserID, GroupID, UserName, GroupName) VALUES (3, {0}, 'CAROL', 'Temp')", id);
            Open();
            Focus("Temp");

            // Yes answers the confirmation, which is the only dialog expected.
            Assert.Equal(new[] { "Remove the group Temp and its members?" }, Ui.Answer(() => Ui.Click(form, "Remove group"), DialogResult.Yes));

            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM dbo.UserGroups WHERE GroupID = {0}", id)));
            // The group's member rows must be deleted along with the group.
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM dbo.UsersInGroups WHERE GroupID = {0}", id)));
        }
    }
}
