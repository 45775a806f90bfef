/*
 * Keeps one row of dbo.ProcessLocks, keyed "Accounting", as a flag shared by workstations running
 * the postings. CheckForLockedRecord must run first, because UpdateAccountingLocked reads the row
 * with First and throws when it is missing.
 */
using System;
using System.Linq;

namespace MelvinixAccount.Classes
{
    /// <summary>
    /// The lock that lets one workstation at a time run the accounting postings.
    /// </summary>
    public static class ProcessLocking
    {
        const string Process = "Accounting";

        /// <summary>
        /// Makes sure the lock row exists.
        /// </summary>
        public static void CheckForLockedRecord()
        {
            using (AccoutingLINQDataContext db = new AccoutingLINQDataContext())
            {
                if (!db.ProcessLocks.Any(x => x.ProcessName == Process))
                {
                    db.ProcessLocks.InsertOnSubmit(new ProcessLock { ProcessName = Process, Locked = false });
                    db.SubmitChanges();
                }
            }
        }

        /// <summary>
        /// True when another workstation holds the lock.
        /// </summary>
        public static bool IsProcessingLocked()
        {
            using (AccoutingLINQDataContext db = new AccoutingLINQDataContext())
            {
                ProcessLock l = db.ProcessLocks.FirstOrDefault(x => x.ProcessName == Process);
                // A missing row counts as unlocked. Machine names are compared, so a lock this PC
                // holds, even under another user, reads as free.
                return l != null && l.Locked && l.Workstation != Environment.MachineName;
            }
        }

        public static void UpdateAccountingLocked(bool locked, string userName)
        {
            using (AccoutingLINQDataContext db = new AccoutingLINQDataContext())
            {
                ProcessLock l = db.ProcessLocks.First(x => x.ProcessName == Process);
                l.Locked = locked;
                l.LockedBy = userName;
                // Workstation and date are written on release too, so after unlocking they name
                // the last holder.
                l.Workstation = Environment.MachineName;
                l.LockDate = DateTime.Now;
                db.SubmitChanges();
            }
        }
    }
}
