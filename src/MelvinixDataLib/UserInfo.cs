/*
 * Reads and stores each user's chosen printers in dbo.UserPrinters, and checks whether a named
 * printer is installed on this PC. GetUserPrinters looks up one user and workstation pair. The
 * three single-printer getters instead take the first row for the user on any workstation.
 * SaveUserPrinters deletes and then inserts, so saving again for a pair replaces its row and does
 * not add a second. Each call opens its own data context.
 */
using System.Drawing.Printing;
using System.Linq;

namespace MelvinixDataLib
{
    /// <summary>The printers each user chose per workstation (dbo.UserPrinters).</summary>
    public static class UserInfo
    {
        /// <summary>
        /// ExecuteQuery fills these properties by matching them to the selected column names.
        /// </summary>
        public class UserPrinters
        {
            public string DefaultPrinter { get; set; }
            public string LabelPrinter { get; set; }
            public string ReceiptPrinter { get; set; }
        }

        /// <summary>The user's printers on this workstation, or null when none were chosen there.</summary>
        public static UserPrinters GetUserPrinters(string userName, string workstation)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
                return db.ExecuteQuery<UserPrinters>("SELECT DefaultPrinter, LabelPrinter, ReceiptPrinter FROM dbo.UserPrinters WHERE UserName = {0} AND Workstation = {1}",
                    userName, workstation).FirstOrDefault();
        }

        public static string GetUserA4Printer(string userName)
        {
            UserPrinters p = FirstFor(userName);
            // Null only when the user has no row at all; an empty DefaultPrinter in a row comes
            // back as it is.
            return p == null ? null : p.DefaultPrinter;
        }

        public static string GetUserLabelPrinter(string userName)
        {
            UserPrinters p = FirstFor(userName);
            return p == null ? null : p.LabelPrinter;
        }

        public static string GetUserRecieptPrinter(string userName)
        {
            UserPrinters p = FirstFor(userName);
            return p == null ? null : p.ReceiptPrinter;
        }

        /// <summary>
        /// Matches on the user alone. With rows for several workstations, TOP 1 has no ORDER BY, so
        /// the server decides which row comes back. Each getter makes its own call, so reading all
        /// three printers runs three queries.
        /// </summary>
        static UserPrinters FirstFor(string userName)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
                return db.ExecuteQuery<UserPrinters>("SELECT TOP 1 DefaultPrinter, LabelPrinter, ReceiptPrinter FROM dbo.UserPrinters WHERE UserName = {0}",
                    userName).FirstOrDefault();
        }

        /// <summary>Stores the user's printers for the workstation, replacing earlier ones.</summary>
        public static void SaveUserPrinters(string userName, string workstation, string defaultPrinter, string labelPrinter, string receiptPrinter)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                // Removing the old row first keeps one row per user and workstation, which
                // GetUserPrinters reads with FirstOrDefault.
                db.ExecuteCommand("DELETE FROM dbo.UserPrinters WHERE UserName = {0} AND Workstation = {1}", userName, workstation);
                db.ExecuteCommand("INSERT INTO dbo.UserPrinters (UserName, Workstation, DefaultPrinter, LabelPrinter, ReceiptPrinter) VALUES ({0}, {1}, {2}, {3}, {4})",
                    userName, workstation, defaultPrinter, labelPrinter, receiptPrinter);
            }
        }
    }

    /// <summary>
    /// The two results of CheckPrinterStatus.
    /// </summary>
    public enum PrinterState { Online, NotFound }

    public static class PrinterStatusHelper
    {
        /// <summary>Online when the printer is installed on this PC.</summary>
        public static PrinterState CheckPrinterStatus(string printerName)
        {
            // Mono throws, rather than leave the settings invalid, for a printer that is not installed.
            if (string.IsNullOrEmpty(printerName) || !PrinterSettings.InstalledPrinters.Cast<string>().Contains(printerName))
                return PrinterState.NotFound;
            // Reached only when the name is in the installed list; IsValid then gives the final
            // answer.
            PrinterSettings settings = new PrinterSettings { PrinterName = printerName };
            return settings.IsValid ? PrinterState.Online : PrinterState.NotFound;
        }
    }
}
