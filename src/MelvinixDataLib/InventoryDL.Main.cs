using System.Linq;

namespace MelvinixDataLib
{
    public static partial class InventoryDL
    {
        class MinusItem
        {
            public string PartNumber { get; set; }
            public string Description { get; set; }
            public double OnHandQty { get; set; }
        }

        /// <summary>
        /// The items whose stock is below 0, one line each, or null when there are none.
        /// </summary>
        public static string MinusStockSummary()
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                var items = db.ExecuteQuery<MinusItem>("SELECT PartNumber, Description, OnHandQty FROM Inventory WHERE OnHandQty < {0} ORDER BY PartNumber", 0.0).ToList();
                if (items.Count == 0)
                {
                    return null;
                }
                return items.Count + " item" + (items.Count == 1 ? " has" : "s have") + " stock below 0:\r\n"
                    + string.Join("\r\n", items.Select(i => i.PartNumber + " " + i.Description + ": " + i.OnHandQty)) + "\r\n";
            }
        }
    }
}
