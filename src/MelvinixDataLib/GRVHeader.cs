/*
 * Maps dbo.GRVHeader for LINQ to SQL, keyed by GRVNumber.
 */
using System.Data.Linq.Mapping;

namespace MelvinixDataLib
{
    [Table(Name = "dbo.GRVHeader")]
    public partial class GRVHeader
    {
        [Column(IsPrimaryKey = true)]
        public string GRVNumber { get; set; }
    }
}
