using System.Data.Linq;

namespace MelvinixDataLib
{
    public partial class MelvinixDataContext
    {
        public Table<User> Users
        {
            get { return GetTable<User>(); }
        }

        public Table<ModuleStatus> Modules
        {
            get { return GetTable<ModuleStatus>(); }
        }
    }
}
