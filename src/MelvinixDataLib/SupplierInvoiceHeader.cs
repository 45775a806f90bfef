/*
 * Maps dbo.SupplierInvoiceHeader by a database-generated integer ID, which LINQ to SQL refreshes
 * after insert.
 */
using System.Data.Linq.Mapping;

namespace MelvinixDataLib
{
    [Table(Name = "dbo.SupplierInvoiceHeader")]
    public partial class SupplierInvoiceHeader
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int ID { get; set; }
    }
}
