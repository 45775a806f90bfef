/*
 * Maps dbo.SerialTransactions for LINQ to SQL reads and inserts, one row per movement of a serial
 * number.
 */
using System;
using System.Data.Linq.Mapping;

namespace MelvinixDataLib
{
    /// <summary>One movement of a serial number (frmSerialHistory; written by InventoryDL.SerialTransactionInsert).</summary>
    [Table(Name = "dbo.SerialTransactions")]
    public partial class SerialTransaction
    {
        /// <summary>
        /// The database assigns ID, and AutoSync.OnInsert copies the new value back into the object
        /// after an insert.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int ID { get; set; }

        [Column] public string SerialNumber { get; set; }
        [Column] public string TransactionType { get; set; }
        [Column] public string TransactionNumber { get; set; }
        [Column] public string PartNumber { get; set; }
        [Column] public string Warehouse { get; set; }
        [Column] public string User { get; set; }
        [Column] public DateTime TransDate { get; set; }
    }
}
