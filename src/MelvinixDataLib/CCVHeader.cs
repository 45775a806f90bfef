/*
 * Maps table dbo.CCVHeader to LINQ to SQL, keyed by CCVNumber.
 */
using System.Data.Linq.Mapping;

namespace MelvinixDataLib
{
    [Table(Name = "dbo.CCVHeader")]
    public partial class CCVHeader
    {
        [Column(IsPrimaryKey = true)]
        public string CCVNumber { get; set; }
    }
}
