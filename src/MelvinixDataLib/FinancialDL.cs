/*
 * Adds one AccountsPayable row for a supplier invoice linked to a purchase order and a goods
 * receipt. The row is submitted at once through its own data context.
 */
using System;

namespace MelvinixDataLib
{
    public static partial class FinancialDL
    {
        /// <summary>
        /// Adds the payables row of a clearing agent's import-cost invoice: nothing paid yet, so the
        /// balance is the invoice total.
        /// </summary>
        public static void InsertAccPayableImpCost(string supplierNumber, string poNumber, DateTime poDate, string grvNumber,
            DateTime grvDate, string supInvNo, DateTime supInvDate, double supInvExl, double supInvVAT, double supInvTotal,
            DateTime dueDate, DateTime expPayDate)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                // The new row starts unpaid: a total of 1150.00 gives Balance 1150.00 with
                // AmountPaid 0. The amounts arrive as double and are cast to decimal, and a NaN or
                // infinite value makes that cast throw OverflowException.
                db.AccountsPayables.InsertOnSubmit(new AccountsPayable
                {
                    SupplierNumber = supplierNumber,
                    PONumber = poNumber,
                    PODate = poDate,
                    GRVNumber = grvNumber,
                    GRVDate = grvDate,
                    SupInvNo = supInvNo,
                    SupInvDate = supInvDate,
                    SupInvExl = (decimal)supInvExl,
                    SupInvVAT = (decimal)supInvVAT,
                    SupInvTotal = (decimal)supInvTotal,
                    DueDate = dueDate,
                    ExpPayDate = expPayDate,
                    AmountPaid = 0,
                    Balance = (decimal)supInvTotal,
                    PaidInFull = false,
                    OtherDebit = 0,
                    OtherCredit = 0
                });
                // The single insert happens here; if it fails, no payables row is added.
                db.SubmitChanges();
            }
        }
    }
}
