/*
 * Maps two tables for LINQ to SQL. ImportCost holds one GRV's import charges, and each charge
 * amount has a matching double column whose name ends in Per. AccountsPayable holds a supplier
 * invoice with its payment state. Both have database-generated IDs that are read back after an
 * insert. Every other column is nullable, so NULLs in the database load as null instead of
 * failing.
 */
using System;
using System.Data.Linq.Mapping;

namespace MelvinixDataLib
{
    /// <summary>
    /// The import charges of one GRV and the clearing agent's invoice for them (frmImportCost).
    /// </summary>
    [Table(Name = "dbo.ImportCost")]
    public partial class ImportCost
    {
        /// <summary>
        /// The database assigns ID, and AutoSync.OnInsert copies it back into the entity after
        /// SubmitChanges inserts the row, so a new ImportCost needs no ID before it is saved.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int ID { get; set; }

        /// <summary>
        /// GRVNumber is a plain string column with no mapped association, so a query that joins to
        /// GRVHeader or AccountsPayable must write the join itself.
        /// </summary>
        [Column] public string GRVNumber { get; set; }
        [Column] public DateTime? TransDate { get; set; }
        [Column] public decimal? GRVAmount { get; set; }
        [Column] public double? ExchRate { get; set; }
        [Column] public string SupplierNumber { get; set; }
        [Column] public string SupplierName { get; set; }

        /// <summary>
        /// Charge amounts are decimal? while the matching Per columns are double?, so arithmetic
        /// between them needs an explicit cast.
        /// </summary>
        [Column] public decimal? IntTransportCost { get; set; }
        [Column] public decimal? ImportDuty { get; set; }
        [Column] public decimal? TransportCost { get; set; }
        [Column] public decimal? OtherCost { get; set; }
        [Column] public decimal? ClearDestFees { get; set; }
        [Column] public decimal? AdvoloremTax { get; set; }
        [Column] public decimal? StorageCost { get; set; }
        [Column] public decimal? TotalCost { get; set; }

        [Column] public double? IntTransportCostPer { get; set; }
        [Column] public double? ImportDutyPer { get; set; }
        [Column] public double? TransportCostPer { get; set; }
        [Column] public double? OtherCostPer { get; set; }
        [Column] public double? ClearDestFeesPer { get; set; }
        [Column] public double? AdvoloremTaxPer { get; set; }
        [Column] public double? StorageCostPer { get; set; }
        [Column] public double? TotalCostPer { get; set; }

        /// <summary>
        /// The SupInv columns have the same names and types as the ones in AccountsPayable, so a
        /// copy between the two needs no conversion.
        /// </summary>
        [Column] public string SupInvNo { get; set; }
        [Column] public string SuppCurrency { get; set; }
        [Column] public DateTime? SupInvDate { get; set; }
        [Column] public DateTime? InvDueDate { get; set; }
        [Column] public decimal? SupInvExl { get; set; }
        [Column] public decimal? SupInvVAT { get; set; }
        [Column] public decimal? SupInvTotal { get; set; }
    }

    /// <summary>
    /// A supplier invoice row for one GRV: what is owed, paid and still open.
    /// </summary>
    [Table(Name = "dbo.AccountsPayable")]
    public partial class AccountsPayable
    {
        /// <summary>
        /// Generated the same way as ImportCost.ID: it is read back on insert.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int ID { get; set; }

        [Column] public string SupplierNumber { get; set; }
        [Column] public string PONumber { get; set; }
        [Column] public DateTime? PODate { get; set; }
        [Column] public string GRVNumber { get; set; }
        [Column] public DateTime? GRVDate { get; set; }
        [Column] public string SupInvNo { get; set; }
        [Column] public DateTime? SupInvDate { get; set; }
        [Column] public decimal? SupInvExl { get; set; }
        [Column] public decimal? SupInvVAT { get; set; }
        [Column] public decimal? SupInvTotal { get; set; }
        [Column] public DateTime? DueDate { get; set; }
        [Column] public DateTime? ExpPayDate { get; set; }
        [Column] public DateTime? DatePaid { get; set; }
        [Column] public decimal? AmountPaid { get; set; }
        /// <summary>
        /// Balance and PaidInFull are stored columns. Nothing here derives them from SupInvTotal
        /// and AmountPaid, so whatever records a payment must keep all four consistent.
        /// </summary>
        [Column] public decimal? Balance { get; set; }
        [Column] public bool? PaidInFull { get; set; }
        [Column] public decimal? OtherDebit { get; set; }
        [Column] public decimal? OtherCredit { get; set; }
    }
}
