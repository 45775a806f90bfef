/*
 * Writes one row per call to dbo.AuditTrail. Log maps its arguments onto an AuditTrailRow, storing
 * each enum as its member name, and inserts the row through its own data context. The database
 * generates AuditID, which is read back into the row on insert.
 */
using System;
using System.Data.Linq.Mapping;

namespace MelvinixDataLib
{
    /// <summary>Writes the audit trail (dbo.AuditTrail).</summary>
    public class AuditTrail
    {
        /// <summary>
        /// These are stored by name through ToString. Renaming a member changes the text of new
        /// rows, while rows already written keep the old text.
        /// </summary>
        public enum FunctionType { LogIn, Invcodes }
        public enum ActionType { Ignore, ManualOHChg }
        public enum ObjectType { Ignore, Item }

        /// <summary>
        /// Adds one audit row: who did what to which object, with a description, the old and new
        /// values, the reason and an optional reference.
        /// </summary>
        public void Log(DateTime when, string user, FunctionType function, ActionType action, string key, ObjectType obj,
            string description, string oldValue, string newValue, string reason, string reference = null)
        {
            // Each call opens and disposes its own context, so every Log call submits exactly one
            // row by itself.
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                db.GetTable<AuditTrailRow>().InsertOnSubmit(new AuditTrailRow
                {
                    LogDate = when, UserName = user, FunctionType = function.ToString(), ActionType = action.ToString(), KeyValue = key,
                    ObjectType = obj.ToString(), Description = description, OldValue = oldValue, NewValue = newValue, Reason = reason, Reference = reference
                });
                // Nothing is written before this; if it throws, the row is not added.
                db.SubmitChanges();
            }
        }
    }

    /// <summary>One audit row.</summary>
    [Table(Name = "dbo.AuditTrail")]
    public class AuditTrailRow
    {
        /// <summary>
        /// AutoSync.OnInsert copies the generated key into AuditID after SubmitChanges.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int AuditID { get; set; }

        /// <summary>
        /// With no name given, each column maps to the table column of the same name as the
        /// property.
        /// </summary>
        [Column] public DateTime LogDate { get; set; }
        [Column] public string UserName { get; set; }
        [Column] public string FunctionType { get; set; }
        [Column] public string ActionType { get; set; }
        [Column] public string KeyValue { get; set; }
        [Column] public string ObjectType { get; set; }
        [Column] public string Description { get; set; }
        [Column] public string OldValue { get; set; }
        [Column] public string NewValue { get; set; }
        [Column] public string Reason { get; set; }
        [Column] public string Reference { get; set; }
    }
}
