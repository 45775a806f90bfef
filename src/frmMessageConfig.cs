/*
 * A settings form that edits message types, their sub types and default messages through one LINQ
 * to SQL context kept for the form's whole life. Load binds the three binding sources straight to
 * the context's tables, so grid edits, adds and removes build up as pending changes in that
 * context. Save commits any open edits, checks every new or changed message and then submits
 * everything in one call. The remove buttons call Save without a confirmation message. The sub
 * type grid follows the focused type, and the message lookups are rebuilt from the context on each
 * tab change and after each save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using MelvinixDataLib;

namespace melvinix
{
    /// <summary>
    /// Manages the types, sub types and default messages used by the messaging module.
    /// </summary>
    public partial class frmMessageConfig : XtraForm
    {
        /// <summary>
        /// Stays null if creating it in Load throws, which is why the other methods return early
        /// when it is null.
        /// </summary>
        MelvinixDataContext db;

        public frmMessageConfig()
        {
            InitializeComponent();
        }

        private void frmMessageConfig_Load(object sender, EventArgs e)
        {
            try
            {
                db = new MelvinixDataContext();

                // Binding straight to the tables makes rows added or removed in the grids pending
                // inserts and deletes in db, written only by SubmitChanges in Save.
                bsTypes.DataSource = db.MessageClasses;
                bsSubTypes.DataSource = db.MessageClassBridges;
                bsMessages.DataSource = db.DefaultMessages;

                RefreshLookups();
                // Applies the filter for whichever type has focus once binding is done, so the sub
                // type grid starts out limited to that type.
                FilterSubTypes();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The message settings could not be loaded.\n\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private MessageClass CurrentType
        {
            // Null when no type row has focus; callers treat that as no type selected.
            get { return gvTypes.GetFocusedRow() as MessageClass; }
        }

        private void gvTypes_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            FilterSubTypes();
        }

        /// <summary>
        /// Shows only the sub types that belong to the type that is currently selected and names the panel for them.
        /// </summary>
        private void FilterSubTypes()
        {
            MessageClass type = CurrentType;

            // For example, a focused type with ID 7 gives "[MessageClassID] = 7". With no type, -1
            // shows no sub types rather than all of them, as long as no type has ID -1.
            gvSubTypes.ActiveFilterString = "[MessageClassID] = " + (type != null ? type.ID : -1);
            lblSubTypes.Text = type != null && !string.IsNullOrWhiteSpace(type.MessageClass1)
                ? "Sub types of " + type.MessageClass1
                : "Sub types";
        }

        private void gvSubTypes_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            MessageClassBridge subType = gvSubTypes.GetRow(e.RowHandle) as MessageClassBridge;

            if (subType != null && CurrentType != null)
            {
                // A type that is not saved yet has ID 0, so its new sub type gets 0 here and
                // ValidateRow then rejects the row.
                subType.MessageClassID = CurrentType.ID;
            }
        }

        private void gvSubTypes_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            MessageClassBridge subType = e.Row as MessageClassBridge;

            if (subType == null)
            {
                return;
            }

            // ID 0 marks a type not yet submitted, so a sub type would point at no stored type;
            // the row stays in edit with this message.
            if (CurrentType == null || CurrentType.ID == 0)
            {
                e.Valid = false;
                e.ErrorText = "Save the new type before adding sub types to it.";
                return;
            }

            if (string.IsNullOrWhiteSpace(subType.MessageSubClass))
            {
                e.Valid = false;
                e.ErrorText = "Enter the sub type.";
            }
        }

        private void btnRemoveType_Click(object sender, EventArgs e)
        {
            MessageClass type = CurrentType;

            if (type == null)
            {
                return;
            }

            if (XtraMessageBox.Show("Remove the type " + type.MessageClass1 + " and its sub types?", "Remove",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // Only stored sub types are fetched for deletion; a type with ID 0 has none in the
            // database. If Save then stops on an incomplete message, these deletes stay pending
            // and go with the next successful save.
            if (type.ID != 0)
            {
                db.MessageClassBridges.DeleteAllOnSubmit(
                    db.MessageClassBridges.Where(x => x.MessageClassID == type.ID).ToList());
            }

            gvTypes.DeleteRow(gvTypes.FocusedRowHandle);
            Save(false);
        }

        private void btnRemoveSubType_Click(object sender, EventArgs e)
        {
            MessageClassBridge subType = gvSubTypes.GetFocusedRow() as MessageClassBridge;

            if (subType == null)
            {
                return;
            }

            if (XtraMessageBox.Show("Remove the sub type " + subType.MessageSubClass + "?", "Remove",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            gvSubTypes.DeleteRow(gvSubTypes.FocusedRowHandle);
            Save(false);
        }

        private void tabMain_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Rebuilds the lookups so types typed on the first tab can be picked on the messages
            // tab.
            RefreshLookups();
        }

        /// <summary>
        /// Keeps the type and sub type lookups in step with any items that have only just been added.
        /// </summary>
        private void RefreshLookups()
        {
            if (db == null)
            {
                return;
            }

            // The table query returns only stored rows, so pending inserts are added. Distinct
            // drops a type that is in both. Two stored types plus one new one give three names,
            // sorted. A message given the new type gets MessageClass 0, which Save reports as a
            // missing type.
            List<MessageClass> types = db.MessageClasses.ToList()
                .Concat(db.GetChangeSet().Inserts.OfType<MessageClass>())
                .Distinct()
                .OrderBy(x => x.MessageClass1)
                .ToList();

            // Unlike types, this list has only stored sub types.
            List<MessageClassBridge> subTypes = db.MessageClassBridges.ToList().OrderBy(x => x.MessageSubClass).ToList();

            // The grid column editor and the type editor share one list.
            riType.DataSource = types;
            lkType.Properties.DataSource = types;
            riSubType.DataSource = subTypes;

            FilterMessageSubTypes();
        }

        /// <summary>
        /// Limits the sub types offered on the message being edited to the type chosen for that message.
        /// </summary>
        private void FilterMessageSubTypes()
        {
            if (db == null)
            {
                return;
            }

            // EditValue is null or not an int when no type is chosen; -1 then gives an empty sub
            // type list.
            int typeId = lkType.EditValue is int ? (int)lkType.EditValue : -1;

            lkSubType.Properties.DataSource = db.MessageClassBridges
                .Where(x => x.MessageClassID == typeId)
                .OrderBy(x => x.MessageSubClass)
                .ToList();
        }

        private void lkType_EditValueChanged(object sender, EventArgs e)
        {
            FilterMessageSubTypes();
        }

        private void btnNewMessage_Click(object sender, EventArgs e)
        {
            // Text fields start empty and both delivery flags off. Save treats a type or sub type
            // left at 0 as missing.
            DefaultMessage message = (DefaultMessage)bsMessages.AddNew();

            message.MessageDescription = "";
            message.Message = "";
            message.SMS = false;
            message.EMAIL = false;

            // Moving the position makes the bound editors show the new message.
            bsMessages.Position = bsMessages.IndexOf(message);
            txtDescription.Focus();
        }

        private void btnDeleteMessage_Click(object sender, EventArgs e)
        {
            DefaultMessage message = bsMessages.Current as DefaultMessage;

            if (message == null)
            {
                return;
            }

            if (XtraMessageBox.Show("Delete the message " + message.MessageDescription + "?", "Remove",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // Removing from the table-bound source queues the delete, and Save(false) submits it
            // at once.
            bsMessages.RemoveCurrent();
            Save(false);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save(true);
        }

        /// <summary>
        /// Saves the types, sub types and default messages, first checking that each default message is complete.
        /// </summary>
        /// <param name="confirm">When true a confirmation message is shown after a successful save.</param>
        private bool Save(bool confirm)
        {
            if (db == null)
            {
                return false;
            }

            //Commit any edit that is still open so its new row is included in the pending changes.
            gvTypes.CloseEditor();
            gvTypes.UpdateCurrentRow();
            gvSubTypes.CloseEditor();
            gvSubTypes.UpdateCurrentRow();
            // Pushes the bound editor values into the current message so the checks below see
            // them.
            bsMessages.EndEdit();

            //Check each new or changed message before anything is written, so a failed save
            //never leaves some of the changes applied.
            ChangeSet changes = db.GetChangeSet();

            // Only inserts and updates are checked; deleted messages are not. The checks run in
            // order and only the first gap is named. A message with a description, MessageClass 3
            // and MessageSubClass 0 gives "Please enter a sub type for this message.", and that
            // message is brought into view.
            foreach (DefaultMessage message in changes.Inserts.OfType<DefaultMessage>().Concat(changes.Updates.OfType<DefaultMessage>()))
            {
                string missing = string.IsNullOrWhiteSpace(message.MessageDescription) ? "a description"
                    : message.MessageClass == 0 ? "a type"
                    : message.MessageSubClass == 0 ? "a sub type"
                    : string.IsNullOrWhiteSpace(message.Message) ? "the message text"
                    : null;

                if (missing != null)
                {
                    tabMain.SelectedTabPage = tabMessages;
                    bsMessages.Position = bsMessages.IndexOf(message);
                    XtraMessageBox.Show("Please enter " + missing + " for this message.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            try
            {
                // Writes every pending insert, update and delete across all three tables, then
                // rebuilds the lookups and the sub type filter from the saved state.
                db.SubmitChanges();
                RefreshLookups();
                FilterSubTypes();

                if (confirm)
                {
                    XtraMessageBox.Show("Saved.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                return true;
            }
            catch (Exception ex)
            {
                // The changes stay pending in db, so the user can correct the data and save again.
                XtraMessageBox.Show("The changes could not be saved.\n\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmMessageConfig_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (db != null)
            {
                // Releases the context created in Load.
                db.Dispose();
            }
        }
    }
}
