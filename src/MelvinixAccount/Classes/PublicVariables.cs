using System.Collections.Generic;

namespace MelvinixAccount.Classes
{
    /// <summary>
    /// What the accounting processing read from the package when it loaded.
    /// </summary>
    public static class PublicVariables
    {
        public static List<GLAccounts.GLAccountList> MyAccounts;
        public static Dictionary<string, string> MyStoredData;
        public static List<string> MyModules;
        public static Dictionary<string, string> MyConfiguration;
        public static Dictionary<string, string> MyErrorMessages;
    }

    /// <summary>
    /// The account lists the session's screens choose from.
    /// </summary>
    public static class AccountSession
    {
        public static List<GLAccounts.GLAccountList> MyExpenseAccountList = new List<GLAccounts.GLAccountList>();
        public static List<BankAccounts.BankAccountList> MyBankAccounts = new List<BankAccounts.BankAccountList>();
    }
}
