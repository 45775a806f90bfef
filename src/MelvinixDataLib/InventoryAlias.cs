/*
 * Maps alias rows. Their Itemcode holds the Inventory PartNumber they belong to.
 */
using System.Data.Linq.Mapping;

namespace MelvinixDataLib
{
    [Table(Name = "dbo.InventoryAlias")]
    public partial class InventoryAlias
    {
        [Column]
        public string Alias { get; set; }

        [Column] public string AliasBarcode { get; set; }
        [Column] public string Itemcode { get; set; }
    }
}
