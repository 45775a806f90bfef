/*
 * Polls the database once a minute for the session user's new tasks and shows a DevExpress alert
 * over the owner form when the count has risen. Start records the owner and a baseline count, then
 * enables the timer. Each tick compares a fresh count with the last one and stores it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using melvinix;
using MelvinixDataLib;

namespace MelvinixTasksN
{
    /// <summary>
    /// Watches the logged-in user's new tasks and pops up an alert over its owner whenever more
    /// have arrived since the last look.
    /// </summary>
    public class TaskNotifier : Component
    {
        readonly Timer timer = new Timer { Interval = 60000 };
        readonly AlertControl alert = new AlertControl();
        Form owner;
        /// <summary>
        /// The count at the last look. A tick alerts only when it finds more than this, for example
        /// 2 and then 3.
        /// </summary>
        int lastCount;

        public TaskNotifier(IContainer container)
        {
            container.Add(this);
            timer.Tick += timer_Tick;
        }

        public void Start(Form owner)
        {
            this.owner = owner;
            try
            {
                // Taking the baseline here stops tasks that already exist at start from raising an
                // alert on the first tick.
                lastCount = CountNewTasks();
            }
            catch
            {
                // With no baseline, the first tick that succeeds alerts if any new task exists.
                lastCount = 0;
            }
            timer.Enabled = true;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                int count = CountNewTasks();
                if (count > lastCount && owner != null && !owner.IsDisposed)
                {
                    alert.Show(owner, new AlertInfo("Tasks", "You have " + count + " new task" + (count == 1 ? "" : "s") + "."));
                }
                // Stored even when it is lower, so if the count drops from 3 to 1 and then rises
                // to 2, an alert shows again.
                lastCount = count;
            }
            catch
            {
                // A failed look is retried on the next tick.
            }
        }

        static int CountNewTasks()
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                // Reads PubClass.PUserName on each query, so it must be set before Start. Tasks
                // the user sent to themselves are not counted.
                return db.ToDoTables.Count(t => t.RecName == PubClass.PUserName && t.SenderName != PubClass.PUserName
                    && t.New && !t.Closed && !t.CompleteFlag && t.Task);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer and alert are created with this component, so they are disposed with
                // it.
                timer.Dispose();
                alert.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
