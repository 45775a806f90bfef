using System;
using System.Linq;
using melvinix;
using MelvinixDataLib;

namespace MelvinixCore.UserControls
{
    /// <summary>Lists the logged-in user's notifications that are not yet viewed, newest first.</summary>
    public partial class ctrlNotifications : DevExpress.XtraEditors.XtraUserControl
    {
        public ctrlNotifications()
        {
            InitializeComponent();
        }

        private void ctrlNotifications_Load(object sender, EventArgs e)
        {
            LoadNotifications();
        }

        /// <summary>
        /// The number of notifications listed. Each read lists them afresh, so a caller polling it
        /// sees new rows.
        /// </summary>
        public int RecordCount
        {
            get { return LoadNotifications(); }
        }

        private int LoadNotifications()
        {
            string user = PubClass.PUserName;
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                var list = db.Notifications.Where(n => n.UserName == user && !n.Viewed)
                    .OrderByDescending(n => n.NotifyDate)
                    .Select(n => new { Date = n.NotifyDate, n.Message }).ToList();
                grdNotifications.DataSource = list;
                return list.Count;
            }
        }
    }
}
