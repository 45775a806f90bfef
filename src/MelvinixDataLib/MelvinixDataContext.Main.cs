using System.Data.Linq;

namespace MelvinixDataLib
{
    public partial class MelvinixDataContext
    {
        public Table<ToDoTable> ToDoTables
        {
            get { return GetTable<ToDoTable>(); }
        }

        public Table<Notification> Notifications
        {
            get { return GetTable<Notification>(); }
        }
    }
}
