/*
 * Maps four Inventory columns used by LINQ queries.
 */
using System.Data.Linq.Mapping;

namespace MelvinixDataLib
{
    [Table(Name = "dbo.Inventory")]
    public partial class Inventory
    {
        /// <summary>
        /// No column is marked IsPrimaryKey, so LINQ to SQL treats these entities as read-only.
        /// </summary>
        [Column]
        public string PartNumber { get; set; }

        [Column] public string Barcode { get; set; }
        [Column] public string Description { get; set; }
        [Column] public double? OnHandQty { get; set; }
    }
}
