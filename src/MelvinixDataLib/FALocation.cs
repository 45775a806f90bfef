using System.Data.Linq.Mapping;

namespace MelvinixDataLib
{
    /// <summary>A place where firearms are kept (safe, rack, showroom).</summary>
    [Table(Name = "dbo.FALocations")]
    public partial class FALocation
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID { get; set; }

        [Column] public string Location { get; set; }
    }
}
