using System.Linq;

namespace MelvinixDataLib
{
    public static partial class InventoryDLLINQ
    {
        /// <summary>Whether the item code exists in Inventory.</summary>
        public static bool GetInventoryIsInInv(string itemCode)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                return db.Inventories.Any(x => x.PartNumber == itemCode);
            }
        }
    }
}
