using System.Collections.Generic;
using System.Drawing;
using System.IO;
using MelvinixDataLib;

namespace MelvinixPrinting.Classes
{
    public static class GenPrinting
    {
        /// <summary>The company details that reports and the main window bind to.</summary>
        public class ReportParameters
        {
            public Image Logo { get; set; }
        }

        /// <summary>
        /// The company's Parameters row as a bindable list of one; the logo is read unless
        /// withoutLogo is set.
        /// </summary>
        public static List<ReportParameters> GetReportParameters(bool withoutLogo)
        {
            byte[] logo = withoutLogo ? null : Parameters.Setting("Logo") as byte[];
            return new List<ReportParameters>
            {
                new ReportParameters { Logo = logo == null || logo.Length == 0 ? null : Image.FromStream(new MemoryStream(logo)) }
            };
        }
    }
}
