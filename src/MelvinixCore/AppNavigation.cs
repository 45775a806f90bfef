/*
 * Creates the task list, job card list and job card windows. The list windows are returned unshown
 * for the caller to display, while a job card opens at once with its number set.
 */
using System.Windows.Forms;

namespace MelvinixCore
{
    /// <summary>Opens the windows of the task and job card modules.</summary>
    public static class AppNavigation
    {
        public static Form CreateTaskList()
        {
            return new MelvinixTasksN.frmTaskList();
        }

        public static Form CreateJobCardList()
        {
            return new MelvinixJobCards.frmJobCardList();
        }

        public static void ShowJobCard(string jobNumber)
        {
            new MelvinixJobCards.frmJobCard { JobNumber = jobNumber }.Show();
        }
    }
}
