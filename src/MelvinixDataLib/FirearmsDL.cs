using System;
using System.Linq;

namespace MelvinixDataLib
{
    /// <summary>
    /// The firearm register: its entries (FAALL, keyed by FARegID) with their RET records, and the
    /// verifications of the firearms in stock.
    /// </summary>
    public static partial class FirearmsDL
    {
        /// <summary>The item code second-hand firearms are booked to ("" when none is set).</summary>
        public static string GetUsedFirearmsItemcode()
        {
            return Convert.ToString(Parameters.Setting("UsedFirearmsItemcode"));
        }

        /// <summary>The verification period now running: the month, as yyyy-MM.</summary>
        public static string GetFAVerifyPeriod()
        {
            return DateTime.Now.ToString("yyyy-MM", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Whether the serial is still to be verified in the period: true while it has no verification there, so the
        /// firearm check offers Verify (and turns it off once it has verified).
        /// </summary>
        public static bool IsFAVerified(string serialNumber, string period)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                return db.ExecuteQuery<int>("SELECT COUNT(*) FROM FAVerifyHistory WHERE SerialNumber = {0} AND Period = {1}", serialNumber, period).Single() == 0;
            }
        }

        /// <summary>Records a verification of the firearm in the period.</summary>
        public static void FAVerifyHistoryInsert(string serialNumber, string itemCode, DateTime when, string user, string source, string period, int faRegId)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                db.ExecuteCommand("INSERT INTO FAVerifyHistory (SerialNumber, PartNumber, VerifyDate, UserName, Source, Period, FARegID) VALUES ({0}, {1}, {2}, {3}, {4}, {5}, {6})",
                    serialNumber, itemCode, when, user, source, period, faRegId);
            }
        }

        /// <summary>Marks the register entry verified by the user, now.</summary>
        public static void UpdateFAALLVerify(string user, int faRegId)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                db.ExecuteCommand("UPDATE FAALL SET VerifiedBy = {0}, VerifiedDate = {1} WHERE FARegID = {2}", user, DateTime.Now, faRegId);
            }
        }

        /// <summary>The date the register entry was dispatched, or null.</summary>
        public static DateTime? GetFADispDate(string serialNumber, int faRegId)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                return db.ExecuteQuery<DateTime?>("SELECT DispatchDate FROM FAALL WHERE SerialNumber = {0} AND FARegID = {1}", serialNumber, faRegId).FirstOrDefault();
            }
        }

        /// <summary>Moves the register entry's RET record to the location.</summary>
        public static void UpdateFirearmRETFirearmsLocation(string location, int faRegId)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                db.ExecuteCommand("UPDATE RETFirearms SET Location = {0} WHERE FARegID = {1}", location, faRegId);
            }
        }

        /// <summary>Moves the register entry to the location.</summary>
        public static void UpdateFAALLLocation(string location, int faRegId)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                db.ExecuteCommand("UPDATE FAALL SET Location = {0} WHERE FARegID = {1}", location, faRegId);
            }
        }
    }
}
