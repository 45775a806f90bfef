// Stand-in for the product maker's licence server, which validates an installation's licence.
// No licence can be had here, so it refuses every request: it reads the request and answers
// "REFUSED" with the reason. Nothing in it can be made to answer otherwise.
using System;
using System.Collections.Generic;

namespace LicenceServer
{
    public static class LicenceService
    {
        /// <summary>
        /// Answers one request of the form "VALIDATE company=...;machine=...": always
        /// "REFUSED &lt;reason&gt;".
        /// </summary>
        public static string Handle(string request)
        {
            if (request == null || !request.StartsWith("VALIDATE ", StringComparison.Ordinal))
                return "REFUSED malformed request";

            var fields = new Dictionary<string, string>();
            foreach (string part in request.Substring(9).Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0)
                    fields[part.Substring(0, eq).Trim()] = part.Substring(eq + 1).Trim();
            }
            string company;
            fields.TryGetValue("company", out company);
            return "REFUSED no licence is registered for " + (string.IsNullOrEmpty(company) ? "this installation" : company);
        }
    }
}
