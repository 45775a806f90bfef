using System.Data.Linq;

namespace MelvinixDataLib
{
    public partial class MelvinixDataContext
    {
        public Table<UserGroup> UserGroups
        {
            get { return GetTable<UserGroup>(); }
        }

        public Table<UsersInGroup> UsersInGroups
        {
            get { return GetTable<UsersInGroup>(); }
        }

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
    }
}
