using System;
using MelvinixDataLib;

namespace MelvinixCore
{
    public static class clsDashBoard
    {
        /// <summary>Whether the company searches the stock of its other branches.</summary>
        public static bool IsBranchInventoryEnabled()
        {
            return Convert.ToBoolean(Parameters.Setting("BranchInventoryEnabled") ?? false);
        }
    }
}
