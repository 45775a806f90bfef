/*
 * Maps table dbo.CreditNoteHeader to LINQ to SQL, keyed by CreditNoteNumber.
 */
using System.Data.Linq.Mapping;

namespace MelvinixDataLib
{
    [Table(Name = "dbo.CreditNoteHeader")]
    public partial class CreditNoteHeader
    {
        [Column(IsPrimaryKey = true)]
        public string CreditNoteNumber { get; set; }
    }
}
