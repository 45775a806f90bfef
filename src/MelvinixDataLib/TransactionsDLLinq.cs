/*
 * Lists one user's document numbers that are still open: invoices, back orders, purchase orders
 * and quotes not yet accepted. Each method opens its own data context and runs a fixed SQL query.
 * ExecuteQuery sends the user name as a SQL parameter. The rows go into a small one-column class,
 * and ToList reads them all before the context is disposed.
 */
using System.Collections.Generic;
using System.Linq;

namespace MelvinixDataLib
{
    public static partial class TransactionsDLLinq
    {
        /// <summary>
        /// ExecuteQuery fills these classes by matching result column names to property names, so
        /// each property name must match its selected column.
        /// </summary>
        public class OpenInvoiceList
        {
            public string InvoiceNumber { get; set; }
        }

        public class OpenBOList
        {
            public string BackOrderNumber { get; set; }
        }

        public class OpenPOList
        {
            public string OrderNumber { get; set; }
        }

        /// <summary>
        /// Quotes are rows of InvoiceHeader, so their number is InvoiceNumber.
        /// </summary>
        public class OpenQuoteList
        {
            public string InvoiceNumber { get; set; }
        }

        /// <summary>The user's invoices that are not completed.</summary>
        public static List<OpenInvoiceList> GetOpenInvoices(string user)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                // IsQuote = 0 leaves quotes out; GetNotAcceptedQuotes lists those.
                return db.ExecuteQuery<OpenInvoiceList>("SELECT InvoiceNumber FROM InvoiceHeader WHERE UserName = {0} AND IsQuote = 0 AND Completed = 0", user).ToList();
            }
        }

        public static List<OpenBOList> GetOpenBackOrders(string user)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                return db.ExecuteQuery<OpenBOList>("SELECT BackOrderNumber FROM BackOrderHeader WHERE UserName = {0} AND Completed = 0", user).ToList();
            }
        }

        public static List<OpenPOList> GetOpenPurchaseOrders(string user)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                return db.ExecuteQuery<OpenPOList>("SELECT OrderNumber FROM OrderHeader WHERE UserName = {0} AND Completed = 0", user).ToList();
            }
        }

        /// <summary>The user's open quotes that the customer has not accepted.</summary>
        public static List<OpenQuoteList> GetNotAcceptedQuotes(string user)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                return db.ExecuteQuery<OpenQuoteList>("SELECT InvoiceNumber FROM InvoiceHeader WHERE UserName = {0} AND IsQuote = 1 AND Accepted = 0 AND Completed = 0", user).ToList();
            }
        }
    }
}
