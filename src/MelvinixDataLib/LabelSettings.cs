using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace MelvinixDataLib
{
    /// <summary>The label printing settings: the logo printed on labels and the size of label 1.</summary>
    [Table(Name = "dbo.LabelSettings")]
    public partial class LabelSettings
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID { get; set; }

        [Column] public Binary LogoLabels { get; set; }
        [Column] public int? Label1Width { get; set; }
        [Column] public int? Label1Height { get; set; }
    }
}
