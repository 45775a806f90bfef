// Message Configuration (frmMessageConfig) against the SQL Server stand-in: message types, sub types
// and default messages edited in the form's grids and editors, saved by its Save button.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using MelvinixDataLib;
using melvinix;
using Xunit;

namespace Melvinix.Tests
{
    /// <summary>Types Sales (Quote, Invoice, Receipt), Service (Booking, Reminder), Old (Old A, Old B) and Notices (none), and one message.</summary>
    public class MessageConfigData : Database
    {
        /// <summary>
        /// Rows added or removed by one test stay in place for the tests that run after it, because
        /// xUnit builds this fixture once for the whole test class.
        /// </summary>
        public MessageConfigData()
        {
            Execute("INSERT INTO dbo.MessageClass (MessageClass) VALUES ('Sales'), ('Service'), ('Old'), ('Notices')");
            // The bridge rows refer to their types by the IDs 1, 2 and 3, so they land under
            // Sales, Service and Old only if the types inserted just before receive those IDs in
            // insertion order; Notices gets no sub types.
            Execute("INSERT INTO dbo.MessageClassBridge (MessageClassID, MessageSubClass) VALUES (1, 'Quote'), (1, 'Invoice'), (1, 'Receipt'), "
                + "(2, 'Booking'), (2, 'Reminder'), (3, 'Old A'), (3, 'Old B')");
            // MessageClass 1 and MessageSubClass 1 point at Sales and Quote through the same ID
            // order, and SMS 1 with EMAIL 0 marks the message for SMS only.
            Execute("INSERT INTO dbo.DefaultMessage (MessageDescription, MessageClass, MessageSubClass, Message, SMS, EMAIL) VALUES ('Quote ready', 1, 1, 'Your quote is ready.', 1, 0)");
        }

        /// <summary>
        /// The table and the where text are spliced into the query, and the where text may carry
        /// {0}, {1} placeholders whose values are passed on in args, as TypeId("Accounts") is in
        /// the sub type check.
        /// </summary>
        public int Count(string table, string where, params object[] args)
        {
            return Convert.ToInt32(Scalar("SELECT COUNT(*) FROM dbo." + table + " WHERE " + where, args));
        }
    }

    public class MessageConfigTests : IClassFixture<MessageConfigData>, IDisposable
    {
        readonly MessageConfigData db;
        /// <summary>
        /// A fresh form for each test: xUnit creates a new instance of this class per test, so the
        /// constructor shows one form and Dispose closes it.
        /// </summary>
        frmMessageConfig form;

        public MessageConfigTests(MessageConfigData db)
        {
            this.db = db;
            form = Ui.Run(() => { var f = new frmMessageConfig(); f.Show(); return f; });
        }

        public void Dispose()
        {
            Ui.Run(() => form.Close());
        }

        /// <summary>
        /// Reads a private instance field of the form by name through reflection; with a misspelled
        /// name GetField returns null, and the call then fails with a NullReferenceException rather
        /// than a cast error.
        /// </summary>
        T Get<T>(string name) => (T)typeof(frmMessageConfig).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        GridView Types => Get<GridView>("gvTypes");
        GridView SubTypes => Get<GridView>("gvSubTypes");

        /// <summary>
        /// The database ID of a type, which the lookup editors take as their value and the Count
        /// filters match on.
        /// </summary>
        int TypeId(string name) => Convert.ToInt32(db.Scalar("SELECT ID FROM dbo.MessageClass WHERE MessageClass = {0}", name));

        /// <summary>
        /// Scans the data row handles from 0 to DataRowCount - 1 for the row whose MessageClass1
        /// holds the name; First throws when no row matches, which fails the test.
        /// </summary>
        int TypeHandle(string name) => Ui.Run(() => Enumerable.Range(0, Types.DataRowCount).First(h => ((MessageClass)Types.GetRow(h)).MessageClass1 == name));

        void FocusType(string name)
        {
            // The handle is found first and focused in a second call; setting FocusedRowHandle is
            // how these tests switch the sub type grid to a type.
            int handle = TypeHandle(name);
            Ui.Run(() => Types.FocusedRowHandle = handle);
        }

        int SubTypeId(string name) => Convert.ToInt32(db.Scalar("SELECT ID FROM dbo.MessageClassBridge WHERE MessageSubClass = {0}", name));

        List<string> SubTypeNames()
        {
            // The rows the grid shows: those passing its filter.
            return Ui.Run(() => SubTypes.GridControl.Rows.Cast<DataGridViewRow>().Where(r => r.Visible && !r.IsNewRow)
                .Select(r => ((MessageClassBridge)r.DataBoundItem).MessageSubClass).ToList());
        }

        void AddRow(GridView view, string field, string value)
        {
            Ui.Run(() =>
            {
                // AddNewRow focuses the new row, so the value lands on it; the row is committed
                // only later, by Save or UpdateCurrentRow, and the refusals tested below show up
                // at that point.
                view.AddNewRow();
                view.SetRowCellValue(view.FocusedRowHandle, field, value);
            });
        }

        /// <summary>
        /// Clicks Save with OK given as the answer; its result is the list the tests compare with
        /// texts such as "Saved." or the message for a missing field.
        /// </summary>
        List<string> Save() => Ui.Answer(() => Ui.Click(form, "Save"), DialogResult.OK);

        /// <summary>
        /// The message editors and the New message and Delete message buttons are used only after
        /// this switch to the messages page.
        /// </summary>
        void MessagesTab() => Ui.Run(() => Get<XtraTabControl>("tabMain").SelectedTabPage = Get<XtraTabPage>("tabMessages"));

        /// <summary>
        /// Sets an editor's EditValue directly, so the lookups take an ID from TypeId or SubTypeId
        /// rather than a display text.
        /// </summary>
        void Edit(string editor, object value) => Ui.Run(() => Get<BaseEdit>(editor).EditValue = value);

        [Fact]
        public void Focusing_a_type_shows_only_its_sub_types()
        {
            // a sub type focused under Sales leaves with Sales, also for a type that has no sub types yet
            FocusType("Sales");
            // Row handle 1 under Sales is Invoice, the second seeded sub type, so the focus is
            // away from the first row before the type changes.
            Ui.ClickCell(SubTypes, 1, SubTypes.Columns["MessageSubClass"]);
            // Notices has no sub types, so the list must be empty rather than still holding Sales'
            // rows.
            FocusType("Notices");
            Assert.Empty(SubTypeNames());
            FocusType("Service");

            Assert.Equal("Sub types of Service", Ui.Run(() => Get<Control>("lblSubTypes").Text));
            Assert.Equal(new[] { "Booking", "Reminder" }, SubTypeNames());

            // the focus moves to the first sub type of the type chosen next
            Ui.ClickCell(SubTypes, 1, SubTypes.Columns["MessageSubClass"]);
            FocusType("Sales");
            // Quote is row 0 under Sales: handle 1, the place Reminder held under Service, must
            // not carry the focus over to Invoice.
            Assert.Equal("Quote", Ui.Run(() => ((MessageClassBridge)SubTypes.GetFocusedRow()).MessageSubClass));
        }

        [Fact]
        public void A_new_type_and_its_sub_type_are_saved_and_so_is_a_rename()
        {
            // Accounts exists only in the grid until Save; the Count below confirms the single row
            // written.
            AddRow(Types, "MessageClass1", "Accounts");
            Assert.Equal(new[] { "Saved." }, Save());
            Assert.Equal(1, db.Count("MessageClass", "MessageClass = 'Accounts'"));

            // Focusing the new type relies on its saved row, and the sub type added next belongs
            // to whichever type holds the focus.
            FocusType("Accounts");
            AddRow(SubTypes, "MessageSubClass", "Statement");
            Assert.Equal(new[] { "Saved." }, Save());
            // TypeId reads the ID the database gave Accounts, so this checks that Statement is
            // linked to the new type and not to a type focused earlier.
            Assert.Equal(1, db.Count("MessageClassBridge", "MessageSubClass = 'Statement' AND MessageClassID = {0}", TypeId("Accounts")));
            Assert.Equal(new[] { "Statement" }, SubTypeNames());

            // The focus is still on Accounts from FocusType above, so the rename edits that row.
            Ui.Run(() => Types.SetRowCellValue(Types.FocusedRowHandle, "MessageClass1", "Accounts payable"));
            Assert.Equal(new[] { "Saved." }, Save());
            Assert.Equal(0, db.Count("MessageClass", "MessageClass = 'Accounts'"));
            // The old name is gone and the new one appears once, so the rename did not leave both
            // names behind.
            Assert.Equal(1, db.Count("MessageClass", "MessageClass = 'Accounts payable'"));
        }

        [Fact]
        public void A_sub_type_of_a_type_not_yet_saved_is_refused()
        {
            AddRow(Types, "MessageClass1", "Draft");
            // The new Draft row holds the focus, so Early is added as a sub type of a type that
            // has no database ID yet.
            AddRow(SubTypes, "MessageSubClass", "Early");

            // answered No on Save: the new sub type, last in the list, is dropped and the type is saved
            var texts = Ui.Answer(() => Ui.Click(form, "Save"), DialogResult.No, DialogResult.OK);
            // texts[0] must be the refusal, answered No, and texts[1] the confirmation of the
            // save, answered OK.
            Assert.StartsWith("Save the new type before adding sub types to it.", texts[0]);
            Assert.Equal("Saved.", texts[1]);
            Assert.Equal(1, db.Count("MessageClass", "MessageClass = 'Draft'"));
            // Early was dropped with the refusal, so no bridge row for it exists, while Draft was
            // written.
            Assert.Equal(0, db.Count("MessageClassBridge", "MessageSubClass = 'Early'"));

            // then another type clicked: its sub types show
            Ui.ClickCell(Types, TypeHandle("Sales"), Types.Columns["MessageClass1"]);
            Assert.Equal("Sub types of Sales", Ui.Run(() => Get<Control>("lblSubTypes").Text));
            Assert.Contains("Quote", SubTypeNames());
        }

        [Fact]
        public void A_sub_type_without_a_name_is_refused()
        {
            FocusType("Service");
            AddRow(SubTypes, "MessageSubClass", " ");

            // UpdateCurrentRow commits the new row and so triggers the check on its name; a single
            // space counts as no name.
            var texts = Ui.Answer(() => SubTypes.UpdateCurrentRow(), DialogResult.No);
            // Assert.Single also proves that the blank name brings up only one dialog.
            Assert.StartsWith("Enter the sub type.", Assert.Single(texts));
            Assert.Equal(0, db.Count("MessageClassBridge", "MessageSubClass = ' '"));
        }

        [Fact]
        public void Remove_type_asks_then_removes_the_type_with_its_sub_types()
        {
            // The ID is read before removal, because the bridge rows are checked by it once the
            // type row is gone.
            int id = TypeId("Old");
            FocusType("Old");

            Assert.Equal(new[] { "Remove the type Old and its sub types?" }, Ui.Answer(() => Ui.Click(form, "Remove type"), DialogResult.Yes));

            Assert.Equal(0, db.Count("MessageClass", "ID = {0}", id));
            // No bridge row with Old's ID remains, so Old A and Old B went with the type.
            Assert.Equal(0, db.Count("MessageClassBridge", "MessageClassID = {0}", id));
        }

        [Fact]
        public void Remove_sub_type_asks_then_removes_it()
        {
            // a sub type inside the list: the grid's focus moves on to the next one
            FocusType("Sales");
            // Handle 1 under Sales is Invoice, with Receipt after it, so after removal there is a
            // next row to take the focus.
            Ui.ClickCell(SubTypes, 1, SubTypes.Columns["MessageSubClass"]);
            Assert.Equal(new[] { "Remove the sub type Invoice?" }, Ui.Answer(() => Ui.Click(form, "Remove sub type"), DialogResult.Yes));
            Assert.Equal(0, db.Count("MessageClassBridge", "MessageSubClass = 'Invoice'"));
            // The grid control's CurrentRow is read here, so the check is on the row the control
            // shows as current, not on the view's focused handle.
            Assert.Equal("Receipt", Ui.Run(() => ((MessageClassBridge)SubTypes.GridControl.CurrentRow.DataBoundItem).MessageSubClass));

            // the only sub type shown, last in the list, then a sub type of another type clicked
            FocusType("Notices");
            // Statement becomes the only, and so the last, sub type under Notices, and it is saved
            // so that there is a database row to remove.
            AddRow(SubTypes, "MessageSubClass", "Statement");
            Assert.Equal(new[] { "Saved." }, Save());

            Assert.Equal(new[] { "Remove the sub type Statement?" }, Ui.Answer(() => Ui.Click(form, "Remove sub type"), DialogResult.Yes));

            Assert.Equal(0, db.Count("MessageClassBridge", "MessageSubClass = 'Statement'"));
            // Nothing is left to show under Notices once Statement is gone.
            Assert.Empty(SubTypeNames());

            // then the type of the sub type now last in the list: the focus shows on that sub type, and a click moves it
            FocusType(Convert.ToString(db.Scalar("SELECT TOP 1 c.MessageClass FROM dbo.MessageClassBridge b JOIN dbo.MessageClass c ON c.ID = b.MessageClassID ORDER BY b.ID DESC")));
            // Assert.Same compares references: the control's current bound item must be the very
            // object at handle 1.
            Assert.Same(Ui.Run(() => SubTypes.GetRow(1)), Ui.Run(() => SubTypes.GridControl.CurrentRow.DataBoundItem));
            // A click on handle 0 must then move the view's focus there, checked by reference
            // against row 0.
            Ui.ClickCell(SubTypes, 0, SubTypes.Columns["MessageSubClass"]);
            Assert.Same(Ui.Run(() => SubTypes.GetRow(0)), Ui.Run(() => SubTypes.GetFocusedRow()));
        }

        [Fact]
        public void Choosing_a_type_offers_only_its_sub_types()
        {
            MessagesTab();
            Ui.Click(form, "New message");
            Edit("lkType", TypeId("Service"));

            // The sub type lookup's data source is read as MessageClassBridge rows; only Service's
            // two, in seeded order, may be offered.
            Assert.Equal(new[] { "Booking", "Reminder" }, Ui.Run(() => ((IEnumerable<MessageClassBridge>)Get<LookUpEdit>("lkSubType").Properties.DataSource)
                .Select(s => s.MessageSubClass).ToArray()));
        }

        [Fact]
        public void A_new_message_is_saved_with_its_type_sub_type_and_text()
        {
            MessagesTab();
            Ui.Click(form, "New message");
            Edit("txtDescription", "Service due");
            Edit("lkType", TypeId("Service"));
            Edit("lkSubType", SubTypeId("Reminder"));
            Edit("memMessage", "Your service is due.");
            // Only SMS is ticked, so the row must be stored with SMS 1 and EMAIL 0.
            Edit("chkSMS", true);

            Assert.Equal(new[] { "Saved." }, Save());
            Assert.Equal(1, db.Count("DefaultMessage", "MessageDescription = 'Service due' AND MessageClass = {0} AND MessageSubClass = {1} "
                + "AND Message = 'Your service is due.' AND SMS = 1 AND EMAIL = 0", TypeId("Service"), SubTypeId("Reminder")));

            // the saved message is not inserted again by the next message
            Ui.Click(form, "New message");
            Edit("txtDescription", "Booking confirmed");
            Edit("lkType", TypeId("Service"));
            Edit("lkSubType", SubTypeId("Booking"));
            Edit("memMessage", "Your booking is confirmed.");
            Assert.Equal(new[] { "Saved." }, Save());
            Assert.Equal(1, db.Count("DefaultMessage", "MessageDescription = 'Booking confirmed'"));
            Assert.Equal(1, db.Count("DefaultMessage", "MessageDescription = 'Service due'"));
        }

        [Fact]
        public void Save_names_the_first_gap_of_a_new_message_in_order()
        {
            MessagesTab();
            Ui.Click(form, "New message");

            // Each Save shows one message for the first field still empty, in the order
            // description, type, sub type, text; filling that field moves the message on to the
            // next one.
            Assert.Equal(new[] { "Please enter a description for this message." }, Save());
            Edit("txtDescription", "Booking made");
            Assert.Equal(new[] { "Please enter a type for this message." }, Save());
            Edit("lkType", TypeId("Service"));
            Assert.Equal(new[] { "Please enter a sub type for this message." }, Save());
            Edit("lkSubType", SubTypeId("Booking"));
            Assert.Equal(new[] { "Please enter the message text for this message." }, Save());
            // None of the refused saves wrote the message.
            Assert.Equal(0, db.Count("DefaultMessage", "MessageDescription = 'Booking made'"));
        }

        [Fact]
        public void Delete_message_asks_then_deletes_it()
        {
            MessagesTab();
            var view = Get<GridView>("gvMessages");
            // The handle of the seeded Quote ready message is found by scanning the data rows and
            // is focused before Delete message is clicked.
            Ui.Run(() => view.FocusedRowHandle = Enumerable.Range(0, view.DataRowCount).First(h => ((DefaultMessage)view.GetRow(h)).MessageDescription == "Quote ready"));

            Assert.Equal(new[] { "Delete the message Quote ready?" }, Ui.Answer(() => Ui.Click(form, "Delete message"), DialogResult.Yes));
            Assert.Equal(0, db.Count("DefaultMessage", "MessageDescription = 'Quote ready'"));
        }
    }
}
