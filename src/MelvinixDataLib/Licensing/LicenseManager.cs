using System;
using melvinix;

namespace MelvinixDataLib.Licensing
{
    public enum LicenseStatus { NotChecked, NotValidated, Valid }

    /// <summary>Validates this installation's licence with the licence server.</summary>
    public static class LicenseManager
    {
        static DateTime _lastAsked;

        public static LicenseStatus Status { get; private set; }

        /// <summary>The server's last answer, or why it could not be asked.</summary>
        public static string Message { get; private set; } = "The licence has not been checked yet.";

        /// <summary>
        /// Asks the licence server about this company and PC. Unless forced, an answer less than an
        /// hour old is reused.
        /// </summary>
        public static LicenseStatus CheckNow(bool force)
        {
            if (!force && Status != LicenseStatus.NotChecked && DateTime.Now - _lastAsked < TimeSpan.FromHours(1))
                return Status;

            string answer;
            try
            {
                answer = LicenceServer.LicenceService.Handle("VALIDATE company=" + PubClass.CompanyName + ";machine=" + PubClass.ProcessorID);
            }
            catch (Exception ex)
            {
                answer = "UNREACHABLE " + ex.Message;
            }
            _lastAsked = DateTime.Now;
            Status = answer.StartsWith("VALID ", StringComparison.Ordinal) ? LicenseStatus.Valid : LicenseStatus.NotValidated;
            Message = answer.Substring(answer.IndexOf(' ') + 1);
            return Status;
        }
    }
}
