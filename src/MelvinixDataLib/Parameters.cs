using System;
using System.Linq;

namespace MelvinixDataLib
{
    public static partial class Parameters
    {
        /// <summary>
        /// The first day of the current financial year: the day and month of the stored FirstPeriod
        /// in this year, or last year when that day is still to come.
        /// </summary>
        public static DateTime GetFirstPeriodThis()
        {
            DateTime first = Convert.ToDateTime(Setting("FirstPeriod"));
            DateTime start = new DateTime(DateTime.Today.Year, first.Month, 1);
            return start > DateTime.Today ? start.AddYears(-1) : start;
        }

        public static bool EnableCreditBalCheck()
        {
            return Convert.ToBoolean(Setting("EnableCreditBalCheck") ?? false);
        }

        /// <summary>
        /// One column of the company's Parameters row, null when empty. Only the callers' fixed
        /// column names go into the statement.
        /// </summary>
        internal static object Setting(string column)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                db.Connection.Open();
                using (var cmd = db.Connection.CreateCommand())
                {
                    cmd.CommandText = "SELECT TOP 1 " + column + " FROM Parameters ORDER BY ParamID";
                    object value = cmd.ExecuteScalar();
                    return value == DBNull.Value ? null : value;
                }
            }
        }

        /// <summary>
        /// The company's word for a quotation (for example "Quotation" or "Estimate").
        /// </summary>
        public static string GetQuotationString()
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                return db.ExecuteQuery<string>("SELECT TOP 1 QuotationString FROM dbo.Parameters").FirstOrDefault();
            }
        }
    }
}
