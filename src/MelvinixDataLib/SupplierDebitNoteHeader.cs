/*
 * Maps dbo.SupplierDebitNoteHeader for LINQ to SQL, keyed by its debit note number string.
 */
using System.Data.Linq.Mapping;

namespace MelvinixDataLib
{
    [Table(Name = "dbo.SupplierDebitNoteHeader")]
    public partial class SupplierDebitNoteHeader
    {
        [Column(IsPrimaryKey = true)]
        public string DebitNoteNumber { get; set; }
    }
}
