/*
 * Maps the login table dbo.Users and the module licence table dbo.Modules for LINQ to SQL, each
 * keyed by a database-generated integer.
 */
using System.Data.Linq.Mapping;

namespace MelvinixDataLib
{
    /// <summary>A login (dbo.Users).</summary>
    [Table(Name = "dbo.Users")]
    public partial class User
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int UserID { get; set; }

        /// <summary>
        /// Users.CheckUserName and Users.GetUserRights find a login by comparing this column for
        /// equality.
        /// </summary>
        [Column] public string Username { get; set; }
        [Column] public string Password { get; set; }
        [Column] public bool Active { get; set; }
        [Column] public string DefaultWarehouse { get; set; }
    }

    /// <summary>A module licence row (dbo.Modules), read by Security.GetModules.</summary>
    [Table(Name = "dbo.Modules")]
    public partial class ModuleStatus
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int ModuleID { get; set; }

        /// <summary>
        /// Holds the module name in the rows that Security.GetModules returns.
        /// </summary>
        [Column] public string Name { get; set; }
        [Column] public bool Active { get; set; }
    }
}
