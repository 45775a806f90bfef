/*
 * Maps the order number column of dbo.OrderHeader for LINQ to SQL.
 */
using System.Data.Linq.Mapping;

namespace MelvinixDataLib
{
    [Table(Name = "dbo.OrderHeader")]
    public partial class OrderHeader
    {
        [Column]
        public string OrderNumber { get; set; }
    }
}
