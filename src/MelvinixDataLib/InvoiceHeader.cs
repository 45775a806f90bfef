/*
 * Minimal read-only InvoiceHeader mapping without a primary key.
 */
using System.Data.Linq.Mapping;

namespace MelvinixDataLib
{
    [Table(Name = "dbo.InvoiceHeader")]
    public partial class InvoiceHeader
    {
        [Column]
        public string InvoiceNumber { get; set; }
    }
}
