// Message Configuration (frmMessageConfig, issue 10) against the SQL Server stand-in: message types, sub types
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
    /// <summary>Types Sales (Quote, Invoice) and Service (Booking, Reminder), and one message.</summary>
    public class MessageConfigData : Database
    {
        public MessageConfigData()
        {
            Execute("INSERT INTO dbo.MessageClass (MessageClass) VALUES ('Sales'), ('Service')");
            Execute("INSERT INTO dbo.MessageClassBridge (MessageClassID, MessageSubClass) VALUES (1, 'Quote'), (1, 'Invoice'), (2, 'Booking'), (2, 'Reminder')");
            Execute("INSERT INTO dbo.DefaultMessage (MessageDescription, MessageClass, MessageSubClass, Message, SMS, EMAIL) VALUES ('Quote ready', 1, 1, 'Your quote is ready.', 1, 0)");
        }

        public int Count(string table, string where, params object[] args)
        {
            return Convert.ToInt32(Scalar("SELECT COUNT(*) FROM dbo." + table + " WHERE " + where, args));
        }
    }

    public class MessageConfigTests : IClassFixture<MessageConfigData>, IDisposable
    {
        readonly MessageConfigData db;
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

        T Get<T>(string name) => (T)typeof(frmMessageConfig).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        GridView Types => Get<GridView>("gvTypes");
        GridView SubTypes => Get<GridView>("gvSubTypes");

        int TypeId(string name) => Convert.ToInt32(db.Scalar("SELECT ID FROM dbo.MessageClass WHERE MessageClass = {0}", name));

        void FocusType(string name)
        {
            Ui.Run(() => Types.FocusedRowHandle = Enumerable.Range(0, Types.DataRowCount)
                .First(h => ((MessageClass)Types.GetRow(h)).MessageClass1 == name));
        }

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
                view.AddNewRow();
                view.SetRowCellValue(view.FocusedRowHandle, field, value);
            });
        }

        List<string> Save() => Ui.Answer(() => Ui.Click(form, "Save"), DialogResult.OK);

        void MessagesTab() => Ui.Run(() => Get<XtraTabControl>("tabMain").SelectedTabPage = Get<XtraTabPage>("tabMessages"));

        void Edit(string editor, object value) => Ui.Run(() => Get<BaseEdit>(editor).EditValue = value);

        [Fact]
        public void Focusing_a_type_shows_only_its_sub_types()
        {
            FocusType("Service");

            Assert.Equal("Sub types of Service", Ui.Run(() => Get<Control>("lblSubTypes").Text));
            Assert.Equal(new[] { "Booking", "Reminder" }, SubTypeNames());
        }
    }
}
