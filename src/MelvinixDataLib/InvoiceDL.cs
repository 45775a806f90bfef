using System.Linq;

namespace MelvinixDataLib
{
    /// <summary>Invoices as the firearm check screens see them: closed or open, and their serials.</summary>
    public static partial class InvoiceDL
    {
        /// <summary>Whether the invoice has been closed (it has a closing date).</summary>
        public static bool IsInvoiceClosed(string invoiceNumber)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                return db.ExecuteQuery<int>("SELECT COUNT(*) FROM InvoiceHeader WHERE InvoiceNumber = {0} AND ClosedDate IS NOT NULL", invoiceNumber).Single() > 0;
            }
        }

        /// <summary>Books the serial on the invoice to another item code.</summary>
        public static void UpdateInvoiceSerialsPartNumber(string newItemCode, string serialNumber, string invoiceNumber)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                db.ExecuteCommand("UPDATE InvoiceSerials SET PartNumber = {0} WHERE SerialNumber = {1} AND InvoiceNumber = {2}", newItemCode, serialNumber, invoiceNumber);
            }
        }

        /// <summary>Moves the invoice line that carries the serial to another item code.</summary>
        public static void UpdateInvoiceLineItemCode(string invoiceNumber, string serialNumber, string newItemCode)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                db.ExecuteCommand("UPDATE InvoiceLine SET PartNumber = {0} WHERE InvoiceNumber = {1} AND SerialNumber = {2}", newItemCode, invoiceNumber, serialNumber);
            }
        }
    }
}
