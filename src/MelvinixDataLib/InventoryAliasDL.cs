using System.Collections.Generic;
using System.Linq;

namespace MelvinixDataLib
{
    public static partial class InventoryAliasDL
    {
        class SizeTotal
        {
            public string PartNumber { get; set; }
            public string Description { get; set; }
            public double OnHandQty { get; set; }
            public double SizeQty { get; set; }
        }

        /// <summary>
        /// One line for each item kept by size (it has alias rows) whose size quantities do not add
        /// up to the item's stock.
        /// </summary>
        public static List<string> ItemsWhereSizesDiffer()
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                return db.ExecuteQuery<SizeTotal>("SELECT i.PartNumber, i.Description, CAST(COALESCE(i.OnHandQty, 0) AS FLOAT) AS OnHandQty, CAST(SUM(a.Qty) AS FLOAT) AS SizeQty "
                    + "FROM Inventory i INNER JOIN InventoryAlias a ON a.Itemcode = i.PartNumber "
                    + "GROUP BY i.PartNumber, i.Description, i.OnHandQty HAVING SUM(a.Qty) <> COALESCE(i.OnHandQty, 0) ORDER BY i.PartNumber")
                    .Select(s => s.PartNumber + " " + s.Description + ": item " + s.OnHandQty + ", sizes " + s.SizeQty).ToList();
            }
        }
    }
}
