/*
 * Maps table dbo.Customer to LINQ to SQL, keyed by CustomerNumber.
 */
using System.Data.Linq.Mapping;

namespace MelvinixDataLib
{
    [Table(Name = "dbo.Customer")]
    public partial class Customer
    {
        [Column(IsPrimaryKey = true)]
        public string CustomerNumber { get; set; }
    }
}
