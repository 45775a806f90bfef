using System.Data.Linq.Mapping;

namespace MelvinixDataLib
{
    /// <summary>
    /// A message type (frmMessageConfig); the column MessageClass is the property MessageClass1.
    /// </summary>
    [Table(Name = "dbo.MessageClass")]
    public partial class MessageClass
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int ID { get; set; }

        [Column(Name = "MessageClass")]
        public string MessageClass1 { get; set; }
    }

    /// <summary>
    /// A message sub type, belonging to the MessageClass with ID MessageClassID.
    /// </summary>
    [Table(Name = "dbo.MessageClassBridge")]
    public partial class MessageClassBridge
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int ID { get; set; }

        [Column]
        public int MessageClassID { get; set; }

        [Column]
        public string MessageSubClass { get; set; }
    }

    /// <summary>
    /// A default message; MessageClass and MessageSubClass hold the IDs of its type and sub type (0 = none).
    /// </summary>
    [Table(Name = "dbo.DefaultMessage")]
    public partial class DefaultMessage
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int ID { get; set; }

        [Column]
        public string MessageDescription { get; set; }

        [Column]
        public int MessageClass { get; set; }

        [Column]
        public int MessageSubClass { get; set; }

        [Column]
        public string Message { get; set; }

        [Column]
        public bool SMS { get; set; }

        [Column]
        public bool EMAIL { get; set; }
    }
}
