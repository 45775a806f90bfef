using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;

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
        /// pending insert at once. Mono's BindingSource does not pass EndNew and CancelNew on to the
        /// list, so the list would never insert the row, and cancelling it would try to delete an
        /// entity never attached; a pending insert that is removed again is simply dropped.
        /// </summary>
        Table<T> Bound<T>(Table<T> table) where T : class
        {
            if (boundTables.Add(table))
            {
                IBindingList list = (IBindingList)((IListSource)table).GetList();
                list.ListChanged += (s, e) =>
                {
                    if (e.ListChangedType == ListChangedType.ItemAdded)
                    {
                        table.InsertOnSubmit((T)list[e.NewIndex]);
                    }
                };
            }
            return table;
        }
    }
}
