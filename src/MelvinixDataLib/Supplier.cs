/*
 * Maps dbo.Supplier for LINQ to SQL, keyed by its supplier number string.
 */
using System.Data.Linq.Mapping;

namespace MelvinixDataLib
{
    [Table(Name = "dbo.Supplier")]
    public partial class Supplier
    {
        [Column(IsPrimaryKey = true)]
        public string SupplierNumber { get; set; }
    }
}
