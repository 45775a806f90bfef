using System;

namespace MelvinixDataLib
{
    public static partial class FinancialDLLinq
    {
        /// <summary>Whether the open-documents alert is on.</summary>
        public static bool GetNotifyEnable()
        {
            return Convert.ToBoolean(Parameters.Setting("NotifyEnable") ?? false);
        }

        /// <summary>Minutes between open-documents alerts.</summary>
        public static int GetNotifyInterval()
        {
            return Convert.ToInt32(Parameters.Setting("NotifyInterval") ?? 0);
        }

        public static decimal GetVatPercentage()
        {
            return Convert.ToDecimal(Parameters.Setting("VatPercentage") ?? 0m);
        }
    }
}
