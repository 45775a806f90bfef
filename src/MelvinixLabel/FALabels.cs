using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace MelvinixLabel
{
    /// <summary>
    /// Prints the label of a firearm register entry on the label printer: its item, serial and
    /// register numbers and, when asked, the selling price.
    /// </summary>
    public static class FALabels
    {
        class LabelRow
        {
            public string SerialNumber { get; set; }
            public string RegNo { get; set; }
            public string PartNumber { get; set; }
            public string Description { get; set; }
            public double? SellingPrice { get; set; }
        }

        /// <summary>Prints the label of a second-hand firearm.</summary>
        public static void PrintSerialLabelUFA(int faRegId, byte[] logo, int width, int height, bool printPrice)
        {
            PrintSerialLabel(faRegId, logo, width, height, printPrice, true);
        }

        /// <summary>Prints the label of the register entry; a used firearm's label says so.</summary>
        public static void PrintSerialLabel(int faRegId, byte[] logo, int width, int height, bool printPrice, bool usedFirearm)
        {
            LabelRow row;
            using (MelvinixDataLib.MelvinixDataContext db = new MelvinixDataLib.MelvinixDataContext())
            {
                row = db.ExecuteQuery<LabelRow>("SELECT r.SerialNumber, r.RegNo, i.PartNumber, i.Description, i.SellingPrice FROM FAALL r " +
                    "LEFT JOIN InventorySerialNumber s ON s.SerialNumber = r.SerialNumber LEFT JOIN Inventory i ON i.PartNumber = s.PartNumber " +
                    "WHERE r.FARegID = {0}", faRegId).FirstOrDefault();
            }
            if (row == null)
            {
                return;
            }

            List<string> lines = new List<string>();
            if (usedFirearm)
            {
                lines.Add("USED FIREARM");
            }
            lines.Add(row.PartNumber + " " + row.Description);
            lines.Add("Serial: " + row.SerialNumber);
            lines.Add("Reg no: " + row.RegNo);
            if (printPrice)
            {
                lines.Add("Price: " + (row.SellingPrice ?? 0).ToString("N2", CultureInfo.InvariantCulture));
            }
            LabelPrinter.Printer.Print(width, height, logo, lines.ToArray());
        }
    }
}
