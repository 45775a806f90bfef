using System;
using System.Data.Linq.Mapping;

namespace MelvinixDataLib
{
    /// <summary>A task or message sent from one user (SenderName) to another (RecName).</summary>
    [Table(Name = "dbo.ToDoTable")]
    public partial class ToDoTable
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int ID { get; set; }

        [Column] public string SenderName { get; set; }
        [Column] public string RecName { get; set; }
        /// <summary>
        /// TaskNotifier counts only rows with Task set, so plain messages never raise its alert.
        /// </summary>
        [Column] public bool Task { get; set; }
        /// <summary>
        /// TaskNotifier treats a row as new only while New is set and both Closed and CompleteFlag
        /// are clear.
        /// </summary>
        [Column] public bool New { get; set; }
        [Column] public bool Closed { get; set; }
        [Column] public bool CompleteFlag { get; set; }
        [Column] public bool ResponseRequired { get; set; }
        [Column] public bool RepliedByRec { get; set; }
        [Column] public bool RepliedBySender { get; set; }
    }

    /// <summary>A notification for one user; Viewed once the user has dealt with it.</summary>
    [Table(Name = "dbo.Notification")]
    public partial class Notification
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int ID { get; set; }

        [Column] public string UserName { get; set; }
        [Column] public string Message { get; set; }
        /// <summary>
        /// Nullable, so a notification may have no date.
        /// </summary>
        [Column] public DateTime? NotifyDate { get; set; }
        [Column] public bool Viewed { get; set; }
    }
}
