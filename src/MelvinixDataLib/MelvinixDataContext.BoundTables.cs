using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Linq;

namespace MelvinixDataLib
{
    public partial class MelvinixDataContext
    {
        readonly HashSet<object> boundTables = new HashSet<object>();
        readonly List<System.Action> endNewRows = new List<System.Action>();

        public Table<MessageClass> MessageClasses
        {
            get { return Bound(GetTable<MessageClass>()); }
        }

        public Table<MessageClassBridge> MessageClassBridges
        {
            get { return Bound(GetTable<MessageClassBridge>()); }
        }

        public Table<DefaultMessage> DefaultMessages
        {
            get { return Bound(GetTable<DefaultMessage>()); }
        }

        /// <summary>
        /// Ends the rows added to the bound lists before they are written, as .NET's BindingSource does when such a
        /// row is left or saved; otherwise the list would insert a saved row again at the next add or remove.
        /// </summary>
        public override void SubmitChanges(ConflictMode failureMode)
        {
            endNewRows.ForEach(endNew => endNew());
            base.SubmitChanges(failureMode);
        }

        /// <summary>
        /// Makes a row added to the table's binding list (a grid's new row, BindingSource.AddNew) a
        /// pending insert at once, and drops that insert again when the row leaves the list unsaved.
        /// Mono's BindingSource does not pass EndNew and CancelNew on to the list, so the list itself
        /// would never insert the row, and cancelling it would try to delete an entity never attached.
        /// </summary>
        Table<T> Bound<T>(Table<T> table) where T : class
        {
            if (boundTables.Add(table))
            {
                IBindingList list = (IBindingList)((IListSource)table).GetList();
                List<T> added = new List<T>();
                list.ListChanged += (s, e) =>
                {
                    if (e.ListChangedType == ListChangedType.ItemAdded)
                    {
                        added.Add((T)list[e.NewIndex]);
                        table.InsertOnSubmit((T)list[e.NewIndex]);
                    }
                    else if (e.ListChangedType == ListChangedType.ItemDeleted)
                    {
                        foreach (T row in added.Where(x => !list.Contains(x)).ToList())
                        {
                            added.Remove(row);
                            if (GetChangeSet().Inserts.Contains(row))
                            {
                                table.DeleteOnSubmit(row);
                            }
                        }
                    }
                };
                endNewRows.Add(() =>
                {
                    added.ForEach(row => ((ICancelAddNew)list).EndNew(list.IndexOf(row)));
                    added.Clear();
                });
            }
            return table;
        }
    }
}
