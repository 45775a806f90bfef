using System;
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

        /// <summary>Whether items may be kept by colour and size (aliases).</summary>
        public static bool IsAliasesEnabled()
        {
            return Convert.ToBoolean(Parameters.Setting("AliasesEnabled") ?? false);
        }
    }
}
