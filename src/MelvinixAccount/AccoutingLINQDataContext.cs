using System;
using System.Configuration;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace MelvinixAccount
{
    /// <summary>
    /// The accounting integration's LINQ to SQL context, on the program's own database. The
    /// connection string is read on every construction, because the login rewrites it.
    /// </summary>
    public class AccoutingLINQDataContext : DataContext
    {
        public AccoutingLINQDataContext()
            : base(ConnectionString())
        {
        }

        public Table<AccConfig> AccConfigs
        {
            get { return GetTable<AccConfig>(); }
        }

        public Table<ProcessLock> ProcessLocks
        {
            get { return GetTable<ProcessLock>(); }
        }

        static string ConnectionString()
        {
            ConfigurationManager.RefreshSection("connectionStrings");
            return ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;
        }
    }

    /// <summary>
    /// How the accounting integration is set up; the first row counts.
    /// </summary>
    [Table(Name = "dbo.AccConfig")]
    public class AccConfig
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID { get; set; }

        [Column]
        public bool AutoProcess { get; set; }

        [Column]
        public bool ConfigCompleted { get; set; }

        [Column]
        public bool EnableJournals { get; set; }
    }

    /// <summary>
    /// One lock per background process, shared by every workstation.
    /// </summary>
    [Table(Name = "dbo.ProcessLocks")]
    public class ProcessLock
    {
        [Column(IsPrimaryKey = true)]
        public string ProcessName { get; set; }

        [Column]
        public bool Locked { get; set; }

        [Column]
        public string LockedBy { get; set; }

        [Column]
        public string Workstation { get; set; }

        [Column]
        public DateTime? LockDate { get; set; }
    }
}
