/*
 * Declares the context's constructor and its table properties. The data-library methods each
 * create a short-lived context in a using block, so every call re-reads the connection string and
 * works on its own connection. The table getters combine with the partial files that add the
 * message and firearm tables.
 */
using System.Configuration;
using System.Data.Linq;

namespace MelvinixDataLib
{
    /// <summary>
    /// The program's LINQ to SQL context. The connection string is read from the configuration on
    /// every construction, because the login rewrites it when another company is chosen.
    /// </summary>
    public partial class MelvinixDataContext : DataContext
    {
        public MelvinixDataContext()
            : base(ConnectionString())
        {
        }

        static string ConnectionString()
        {
            // RefreshSection discards the cached connectionStrings section, so the next read goes
            // back to the configuration file. Without it, a connection string rewritten while the
            // program runs would not be seen.
            ConfigurationManager.RefreshSection("connectionStrings");
            // The indexer returns null when no entry has this name, so a configuration missing it
            // fails here with a NullReferenceException while the context is being constructed.
            return ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;
        }

        /// <summary>
        /// Within one context, GetTable returns the same Table&lt;T&gt; instance for a type each
        /// time it is called. That makes these getters cheap to call repeatedly, and the
        /// bound-table set in the other partial file depends on it.
        /// </summary>
        public Table<User> Users
        {
            get { return GetTable<User>(); }
        }

        public Table<ModuleStatus> Modules
        {
            get { return GetTable<ModuleStatus>(); }
        }

        public Table<ToDoTable> ToDoTables
        {
            get { return GetTable<ToDoTable>(); }
        }

        public Table<Notification> Notifications
        {
            get { return GetTable<Notification>(); }
        }

        public Table<UserGroup> UserGroups
        {
            get { return GetTable<UserGroup>(); }
        }

        public Table<UsersInGroup> UsersInGroups
        {
            get { return GetTable<UsersInGroup>(); }
        }

        /// <summary>
        /// InventoryDLLINQ.GetInventoryIsInInv queries this table with Any, which runs as a single
        /// existence query.
        /// </summary>
        public Table<Inventory> Inventories
        {
            get { return GetTable<Inventory>(); }
        }

        public Table<InvoiceHeader> InvoiceHeaders
        {
            get { return GetTable<InvoiceHeader>(); }
        }

        public Table<Customer> Customers
        {
            get { return GetTable<Customer>(); }
        }

        public Table<Supplier> Suppliers
        {
            get { return GetTable<Supplier>(); }
        }

        public Table<GRVHeader> GRVHeaders
        {
            get { return GetTable<GRVHeader>(); }
        }

        public Table<CreditNoteHeader> CreditNoteHeaders
        {
            get { return GetTable<CreditNoteHeader>(); }
        }

        public Table<OrderHeader> OrderHeaders
        {
            get { return GetTable<OrderHeader>(); }
        }

        public Table<CCVHeader> CCVHeaders
        {
            get { return GetTable<CCVHeader>(); }
        }

        public Table<SupplierInvoiceHeader> SupplierInvoiceHeaders
        {
            get { return GetTable<SupplierInvoiceHeader>(); }
        }

        public Table<SupplierDebitNoteHeader> SupplierDebitNoteHeaders
        {
            get { return GetTable<SupplierDebitNoteHeader>(); }
        }

        public Table<InventoryAlias> InventoryAlias
        {
            get { return GetTable<InventoryAlias>(); }
        }

        /// <summary>
        /// ImportCosts and AccountsPayables map IsPrimaryKey IDs, so unlike Inventory and
        /// InvoiceHeader they can be inserted, updated and deleted through SubmitChanges.
        /// </summary>
        public Table<ImportCost> ImportCosts
        {
            get { return GetTable<ImportCost>(); }
        }

        public Table<AccountsPayable> AccountsPayables
        {
            get { return GetTable<AccountsPayable>(); }
        }
    }
}
