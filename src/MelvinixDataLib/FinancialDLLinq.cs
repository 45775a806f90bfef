using System;

namespace MelvinixDataLib
{
    public static partial class FinancialDLLinq
    {
        /// <summary>
        /// Adds one line to the supplier journal (negative amounts are owed to the supplier).
        /// </summary>
        public static void InsertSupplierJournal(string supplierNumber, string transType, string reference, double amount,
            string supInvNo, DateTime transDate, bool posted, string description, string source, double discount, string user)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                db.ExecuteCommand("INSERT INTO SupplierJournal (SupplierNumber, TransType, Reference, Amount, SupInvNo, TransDate, Posted, Description, Source, Discount, UserName) VALUES ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10})",
                    supplierNumber, transType, reference, amount, supInvNo, transDate, posted, description, source, discount, user);
            }
        }

        /// <summary>
        /// Sets the invoice date on the payables rows of one supplier invoice.
        /// </summary>
        public static void UpdateAccPayableSuppInvDate(string supplierNumber, string supInvNo, DateTime date)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                db.ExecuteCommand("UPDATE AccountsPayable SET SupInvDate = {0} WHERE SupplierNumber = {1} AND SupInvNo = {2}",
                    date, supplierNumber, supInvNo);
            }
        }

        /// <summary>
        /// Sets the date of the supplier journal's invoice lines of one supplier invoice.
        /// </summary>
        public static void UpdateSuppJournalSuppInvDate(string supplierNumber, string supInvNo, DateTime date)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                db.ExecuteCommand("UPDATE SupplierJournal SET TransDate = {0} WHERE SupplierNumber = {1} AND SupInvNo = {2} AND TransType = 'Invoice'",
                    date, supplierNumber, supInvNo);
            }
        }

        /// <summary>Whether the open-documents alert is on.</summary>
        public static bool GetNotifyEnable()
        {
            return Convert.ToBoolean(Parameters.Setting("NotifyEnable") ?? false);
        }

        /// <summary>Minutes between open-documents alerts.</summary>
        public static int GetNotifyInterval()
        {
            return Convert.ToInt32(Parameters.Setting("NotifyInterval") ?? 0);
        }

        public static decimal GetVatPercentage()
        {
            return Convert.ToDecimal(Parameters.Setting("VatPercentage") ?? 0m);
        }
    }
}
