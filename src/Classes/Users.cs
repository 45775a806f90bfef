using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MelvinixDataLib;

namespace melvinix.Classes
{
    public static class Users
    {
        /// <summary>
        /// Sets every right flag of PubClass from the rights groups the user is a member of: a right
        /// that any of the user's groups grants is true, every other right known to the groups false.
        /// </summary>
        public static void GetUserRights(int userId)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                List<string> rights = db.ExecuteQuery<string>("SELECT DISTINCT RightName FROM dbo.UserGroupRights").ToList();
                HashSet<string> granted = new HashSet<string>(db.ExecuteQuery<string>(
                    "SELECT r.RightName FROM dbo.UserGroupRights r INNER JOIN dbo.UsersInGroups g ON g.GroupID = r.GroupID WHERE g.UserID = {0}",
                    userId), StringComparer.OrdinalIgnoreCase);

                foreach (string right in rights)
                {
                    FieldInfo field = typeof(PubClass).GetField(right, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
                    if (field != null && field.FieldType == typeof(bool) && field.IsDefined(typeof(UserRightAttribute), false))
                        field.SetValue(null, granted.Contains(right));
                }
            }
        }

        /// <summary>True when one of the user's rights groups grants the right.</summary>
        public static bool HasRight(int userId, string right)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
                return db.ExecuteQuery<int>("SELECT COUNT(*) FROM dbo.UserGroupRights r INNER JOIN dbo.UsersInGroups g ON g.GroupID = r.GroupID WHERE g.UserID = {0} AND r.RightName = {1}",
                    userId, right).First() > 0;
        }
    }
}
