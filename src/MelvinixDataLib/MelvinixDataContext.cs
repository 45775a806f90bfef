using System.Configuration;
using System.Data.Linq;

namespace MelvinixDataLib
{
    /// <summary>
    /// The program's LINQ to SQL context. The connection string is read from the configuration on
    /// every construction, because the login rewrites it when another company is chosen.
    /// </summary>
    public partial class MelvinixDataContext : DataContext
    {
        public MelvinixDataContext()
            : base(ConnectionString())
        {
        }

        static string ConnectionString()
        {
            ConfigurationManager.RefreshSection("connectionStrings");
            return ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;
        }
    }
}
