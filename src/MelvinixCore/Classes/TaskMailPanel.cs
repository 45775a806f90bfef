using System;
using System.Data;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using melvinix;
using MelvinixDataLib;

namespace MelvinixCore.Classes
{
    /// <summary>The Tasks and Mail Box buttons of the main window's panel, and the user's inbox.</summary>
    public static class TaskMailPanel
    {
        /// <summary>Gives the button an SVG from the image gallery (a name such as "xaf/action_exit").</summary>
        public static void SetIcon(SimpleButton button, string svgName)
        {
            try
            {
                button.ImageOptions.SvgImage = DevExpress.Images.ImageResourceCache.Default.GetSvgImage("svgimages/" + svgName + ".svg");
            }
            catch
            {
                // The button keeps its caption alone when the image is not shipped.
            }
        }

        public static void ShowTasks(SimpleButton button, int newCount, int awaitingCount, int closedCount)
        {
            button.Text = "Tasks: " + newCount + " new, " + awaitingCount + " awaiting, " + closedCount + " closed";
        }

        public static void ShowMail(SimpleButton button, int unread)
        {
            button.Text = unread > 0 ? "Mail Box (" + unread + " unread)" : "Mail Box";
        }

        /// <summary>Counts the user's unread mail off the calling thread.</summary>
        public static Task<int> CountUnreadMailAsync(string user)
        {
            return Task.Run(() =>
            {
                using (MelvinixDataContext db = new MelvinixDataContext())
                {
                    db.Connection.Open();
                    using (IDbCommand cmd = db.Connection.CreateCommand())
                    {
                        cmd.CommandText = "SELECT COUNT(*) FROM MailInbox WHERE UserName = @user AND IsRead = 0";
                        IDbDataParameter p = cmd.CreateParameter();
                        p.ParameterName = "@user";
                        p.Value = user;
                        cmd.Parameters.Add(p);
                        return Convert.ToInt32(cmd.ExecuteScalar());
                    }
                }
            });
        }

        /// <summary>
        /// Opens the logged-in user's inbox; changed is called when a message is read and when the
        /// inbox closes.
        /// </summary>
        public static void OpenMailInbox(EventHandler changed)
        {
            frmMailInbox inbox = new frmMailInbox(PubClass.PUserName);
            inbox.MailChanged += changed;
            inbox.Show();
        }
    }
}
