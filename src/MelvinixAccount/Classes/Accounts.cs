/*
 * Reads lists from the accounting package and turns each row of strings into typed objects or
 * key/value dictionaries. Each method calls conn.List with a record kind ("ACCOUNT", "BANK",
 * "MODULE", "CONFIG", "DATA") and maps columns by position. ListAccounts filters ListAllAccounts,
 * and GetConfiguration and GetStoredDataAll share Pairs. Nothing is cached here: each call goes
 * back to the package.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LimeAPI_MSVS2010;

namespace MelvinixAccount.Classes
{
    /// <summary>
    /// The general-ledger accounts of the package's bookset.
    /// </summary>
    public static class GLAccounts
    {
        public class GLAccountList
        {
            public string AccountNumber { get; set; }
            public string Name { get; set; }
            public string Category { get; set; }
            public bool Active { get; set; }
        }

        /// <summary>
        /// The active accounts only.
        /// </summary>
        public static List<GLAccountList> ListAccounts(LimeConnection conn)
        {
            // The filter runs after the full list is loaded, so each call still fetches every
            // account from the package.
            return ListAllAccounts(conn).Where(a => a.Active).ToList();
        }

        public static List<GLAccountList> ListAllAccounts(LimeConnection conn)
        {
            // Column 0 is required, so a row with no elements throws; later columns come back null
            // when the row is shorter. Active is true only for the exact text "True", so "true" or
            // "1" reads as inactive.
            return conn.List("ACCOUNT").Select(r => new GLAccountList
            {
                AccountNumber = r[0],
                Name = r.ElementAtOrDefault(1),
                Category = r.ElementAtOrDefault(2),
                Active = r.ElementAtOrDefault(3) == "True"
            }).ToList();
        }
    }

    /// <summary>
    /// The bank accounts of the package's bookset.
    /// </summary>
    public static class BankAccounts
    {
        public class BankAccountList
        {
            public string AccountNumber { get; set; }
            public string Name { get; set; }
            public string BranchCode { get; set; }
            public string BranchName { get; set; }
            public string Category { get; set; }
            public string Description { get; set; }
            public string Institution { get; set; }
            public bool Active { get; set; }
            public bool Default { get; set; }
        }

        public static List<BankAccountList> ListBankAccounts(LimeConnection conn)
        {
            // Same positional mapping as ListAllAccounts. A row of three elements, for example,
            // gets null from BranchName onward, and both Active and Default come out false.
            return conn.List("BANK").Select(r => new BankAccountList
            {
                AccountNumber = r[0],
                Name = r.ElementAtOrDefault(1),
                BranchCode = r.ElementAtOrDefault(2),
                BranchName = r.ElementAtOrDefault(3),
                Category = r.ElementAtOrDefault(4),
                Description = r.ElementAtOrDefault(5),
                Institution = r.ElementAtOrDefault(6),
                Active = r.ElementAtOrDefault(7) == "True",
                Default = r.ElementAtOrDefault(8) == "True"
            }).ToList();
        }
    }

    /// <summary>
    /// The package's own settings for the bookset: its configuration, its licensed modules and
    /// the data it stores for the integration.
    /// </summary>
    public static class Configuration
    {
        public static Dictionary<string, string> GetStoredDataAll(LimeConnection conn)
        {
            return Pairs(conn, "DATA");
        }

        public static List<string> ListModules(LimeConnection conn)
        {
            // Only the first column of each row is kept, and a row with no elements throws.
            return conn.List("MODULE").Select(r => r[0]).ToList();
        }

        public static Dictionary<string, string> GetConfiguration(LimeConnection conn)
        {
            return Pairs(conn, "CONFIG");
        }

        private static Dictionary<string, string> Pairs(LimeConnection conn, string what)
        {
            Dictionary<string, string> pairs = new Dictionary<string, string>();
            foreach (string[] r in conn.List(what))
            {
                // Assigning through the indexer rather than Add means a repeated key keeps its
                // last value instead of throwing, and a one-column row stores null.
                pairs[r[0]] = r.ElementAtOrDefault(1);
            }
            return pairs;
        }
    }
}
