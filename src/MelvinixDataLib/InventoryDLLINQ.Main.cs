using System;

namespace MelvinixDataLib
{
    public static partial class InventoryDLLINQ
    {
        /// <summary>Whether items may be kept by colour and size (aliases).</summary>
        public static bool IsAliasesEnabled()
        {
            return Convert.ToBoolean(Parameters.Setting("AliasesEnabled") ?? false);
        }
    }
}
