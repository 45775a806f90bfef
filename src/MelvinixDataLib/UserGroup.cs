/*
 * Maps rights groups and their memberships for LINQ to SQL. A membership row links a user ID to a
 * group ID and also carries both names.
 */
using System.Data.Linq.Mapping;

namespace MelvinixDataLib
{
    /// <summary>A rights group (dbo.UserGroups).</summary>
    [Table(Name = "dbo.UserGroups")]
    public partial class UserGroup
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int GroupID { get; set; }

        [Column] public string GroupName { get; set; }
        [Column] public string Description { get; set; }
    }

    /// <summary>A member of a rights group (dbo.UsersInGroups); UserName and GroupName are copies.</summary>
    [Table(Name = "dbo.UsersInGroups")]
    public partial class UsersInGroup
    {
        /// <summary>
        /// UserID and GroupID together form the key, so LINQ to SQL identifies a membership row by
        /// the pair and not by either ID alone.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        public int UserID { get; set; }

        [Column(IsPrimaryKey = true)]
        public int GroupID { get; set; }

        [Column] public string UserName { get; set; }
        [Column] public string GroupName { get; set; }
    }
}
