using System.Linq;

namespace MelvinixDataLib
{
    public static partial class Users
    {
        /// <summary>True when a login of that name exists.</summary>
        public static bool CheckUserName(string userName)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
                return db.Users.Any(u => u.Username == userName);
        }

        /// <summary>The login of that name, or null.</summary>
        public static User GetUserRights(string userName)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
                return db.Users.FirstOrDefault(u => u.Username == userName);
        }
    }
}
