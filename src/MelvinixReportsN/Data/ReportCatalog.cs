/*
 * Decides whether a user may open a report, from the report's needs and the user's access, and
 * opens a report by its key in the reports module.
 */
using System.Windows.Forms;

namespace MelvinixReportsN.Data
{
    /// <summary>
    /// What a report needs beyond the reporting licence.
    /// </summary>
    public enum ReportNeeds
    {
        Customer
    }

    /// <summary>
    /// The user's rights and the reporting licence, copied from the session.
    /// </summary>
    public class ReportAccess
    {
        public bool CustomerMaster { get; set; }
        public bool Master { get; set; }
        public bool ReportingLicensed { get; set; }
    }

    public static class ReportCatalog
    {
        /// <summary>
        /// Null when the report may be opened, otherwise the reason it may not.
        /// </summary>
        public static string WhyNot(ReportNeeds needs, ReportAccess access)
        {
            if (!access.ReportingLicensed)
                return "Advanced Reporting Module not Licensed. Please contact Melvinix Software Solutions for a license.";
            if (needs == ReportNeeds.Customer && !access.CustomerMaster && !access.Master)
                return "You do not have rights to view customer reports. Ask an administrator to add them to one of your rights groups.";
            return null;
        }
    }

    public static class ReportLauncher
    {
        public static void Open(IWin32Window owner, string reportKey)
        {
            new frmReportsMainN { Text = reportKey }.Show();
        }
    }
}
