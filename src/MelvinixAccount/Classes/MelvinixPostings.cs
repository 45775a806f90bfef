using System;
using System.Linq;
using LimeAPI_MSVS2010;

namespace MelvinixAccount.Classes
{
    /// <summary>
    /// Posts the program's documents to the accounting package. Each step collects the documents
    /// of its kind not yet posted, posts each one and marks it posted, so a later run skips it. A
    /// document the package refuses stays unposted and is tried again on the next run. A package
    /// that does not answer throws TimeoutException, which ends the run.
    /// </summary>
    public static class MelvinixPostings
    {
        /// <summary>
        /// One document as the step's query returns it: Reference, or RefID where the key is a
        /// number; Account is the customer or supplier it belongs to.
        /// </summary>
        public class PostRow
        {
            public string Reference { get; set; }
            public int? RefID { get; set; }
            public string Account { get; set; }
            public string Description { get; set; }
            public double? Amount { get; set; }
        }

        const string NotPosted = " NOT EXISTS (SELECT 1 FROM dbo.AccPosted p WHERE p.Kind = {0} AND p.Reference = ";
        const string MarkPosted = "INSERT INTO dbo.AccPosted (Kind, Reference, PostedDate) VALUES ({0}, {1}, GETDATE())";

        public static void GetInventoryToPost()
        {
            Post("ITEM", "SELECT i.PartNumber AS Reference, i.Description FROM dbo.Inventory i WHERE" + NotPosted + "i.PartNumber)", MarkPosted);
        }

        public static void GetCustToPost()
        {
            Post("CUSTOMER", "SELECT c.CustomerNumber AS Reference FROM dbo.Customer c WHERE" + NotPosted + "c.CustomerNumber)", MarkPosted);
        }

        public static void GetSuppToPost()
        {
            Post("SUPPLIER", "SELECT s.SupplierNumber AS Reference, s.SupplierName AS Description FROM dbo.Supplier s WHERE" + NotPosted + "s.SupplierNumber)", MarkPosted);
        }

        public static void GetGRVToPost()
        {
            Post("GRV", "SELECT g.GRVNumber AS Reference, g.SupplierNumber AS Account, CAST(g.GRVTotal AS FLOAT) AS Amount FROM dbo.GRVHeader g WHERE" + NotPosted + "g.GRVNumber)", MarkPosted);
        }

        public static void GetSupplierCreditNotesToPost()
        {
            Post("CCV", "SELECT c.CCVNumber AS Reference FROM dbo.CCVHeader c WHERE" + NotPosted + "c.CCVNumber)", MarkPosted);
        }

        /// <summary>
        /// Completed invoices only: quotes and open invoices wait.
        /// </summary>
        public static void GetInvoicesToPost()
        {
            Post("INVOICE", "SELECT h.InvoiceNumber AS Reference, h.CustomerNumber AS Account, CAST(h.InvoiceTotal AS FLOAT) AS Amount FROM dbo.InvoiceHeader h WHERE h.IsQuote = 0 AND h.Completed = 1 AND" + NotPosted + "h.InvoiceNumber)", MarkPosted);
        }

        public static void GetClientCreditNotesToPost()
        {
            Post("CREDITNOTE", "SELECT c.CreditNoteNumber AS Reference FROM dbo.CreditNoteHeader c WHERE" + NotPosted + "c.CreditNoteNumber)", MarkPosted);
        }

        public static void GetCustomerReceiptsToPost()
        {
            Post("RECEIPT", "SELECT r.ReceiptNumber AS Reference, r.CustomerNumber AS Account, CAST(r.Amount AS FLOAT) AS Amount FROM dbo.CustomerReceipt r WHERE" + NotPosted + "r.ReceiptNumber)", MarkPosted);
        }

        public static void GetSupplierPaymentsToPost()
        {
            Post("PAYMENT", "SELECT d.DisbursementNo AS Reference, d.SupplierNumber AS Account, (SELECT CAST(SUM(l.RemitAmount) AS FLOAT) FROM dbo.DisbursementLine l WHERE l.DisbursementNo = d.DisbursementNo) AS Amount FROM dbo.DisbursementHeader d WHERE" + NotPosted + "d.DisbursementNo)", MarkPosted);
        }

        public static void GetSupplierInvoicesToPost()
        {
            Post("SUPPLIERINVOICE", "SELECT s.ID AS RefID FROM dbo.SupplierInvoiceHeader s WHERE" + NotPosted + "s.ID)", MarkPosted);
        }

        public static void GetSupplierDebitNotesToPost()
        {
            Post("DEBITNOTE", "SELECT d.DebitNoteNumber AS Reference FROM dbo.SupplierDebitNoteHeader d WHERE" + NotPosted + "d.DebitNoteNumber)", MarkPosted);
        }

        public static void GetCustOtherJournals()
        {
            Post("CUSTOMERJOURNAL", "SELECT j.ID AS RefID, j.CustomerNumber AS Account, j.Description, j.Amount FROM dbo.CustomerJournal j WHERE j.Posted = 0", "UPDATE dbo.CustomerJournal SET Posted = 1 WHERE ID = {1}");
        }

        public static void GetSuppOtherJournals()
        {
            Post("SUPPLIERJOURNAL", "SELECT j.ID AS RefID, j.SupplierNumber AS Account, j.Description, j.Amount FROM dbo.SupplierJournal j WHERE j.Posted = 0", "UPDATE dbo.SupplierJournal SET Posted = 1 WHERE ID = {1}");
        }

        /// <summary>
        /// The helper every step shares. Both statements take the kind as {0}; the mark takes the
        /// document's key as {1}.
        /// </summary>
        private static void Post(string kind, string select, string mark)
        {
            LimeConnection conn = LLConnection.GetConnection();
            using (AccoutingLINQDataContext db = new AccoutingLINQDataContext())
            {
                foreach (PostRow row in db.ExecuteQuery<PostRow>(select, kind).ToList())
                {
                    string reference = row.Reference ?? Convert.ToString(row.RefID);
                    if (conn.Post(kind, reference, row.Account, row.Description, Convert.ToDecimal(row.Amount ?? 0)) == null)
                    {
                        db.ExecuteCommand(mark, kind, (object)row.RefID ?? reference);
                    }
                }
            }
        }
    }
}
