using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using LimeAPI_MSVS2010;

namespace MelvinixAccount
{
    /// <summary>
    /// Reaches the accounting package named by the app setting AccConnection
    /// ("ip=..;port=..;user=..;password=..;bookset=..;host=").
    /// </summary>
    public static class LLConnection
    {
        /// <summary>
        /// True when the package answers and accepts the configured bookset and user.
        /// </summary>
        public static bool TestConnection()
        {
            try
            {
                return GetConnection().Open();
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static LimeConnection GetConnection()
        {
            ConfigurationManager.RefreshSection("appSettings");
            Dictionary<string, string> parts = (ConfigurationManager.AppSettings["AccConnection"] ?? "")
                .Split(';')
                .Select(p => p.Split(new[] { '=' }, 2))
                .Where(p => p.Length == 2)
                .GroupBy(p => p[0].Trim().ToLowerInvariant())
                .ToDictionary(g => g.Key, g => g.First()[1].Trim());
            Func<string, string> part = key => parts.ContainsKey(key) ? parts[key] : "";
            int port;
            int.TryParse(part("port"), out port);
            return new LimeConnection(part("ip"), port, part("bookset"), part("user"), part("password"));
        }

        /// <summary>
        /// The text of each error code the package answers with.
        /// </summary>
        public static Dictionary<string, string> CreateErrorMessageList()
        {
            return new Dictionary<string, string>
            {
                { "BOOKSET", "The accounting package does not hold this bookset." },
                { "USER", "The accounting package refused the user name or password." },
                { "REQUEST", "The accounting package did not understand the request." }
            };
        }
    }
}
