using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Linq;

namespace MelvinixDataLib
{
    public partial class MelvinixDataContext
    {
        readonly HashSet<object> boundTables = new HashSet<object>();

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

        public Table<ImportCost> ImportCosts
        {
            get { return GetTable<ImportCost>(); }
        }

        public Table<AccountsPayable> AccountsPayables
        {
            get { return GetTable<AccountsPayable>(); }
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
            }
            return table;
        }
    }
}
