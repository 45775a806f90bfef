// Stand-ins for the main windows of the product's other modules: plain windows that show the values
// they were given.
using System;
using MelvinixModules;

namespace melvinix
{
    public class frmTermCond : ModuleWindow { }
}

namespace MelvinixAccount
{
    public class frmMainAccounting : ModuleWindow
    {
        public string UserName { get; set; }
        public int UserID { get; set; }
    }
}

namespace MelvinixAccN
{
    public class frmMainAccountingN : ModuleWindow
    {
        public string UserName { get; set; }
        public int UserID { get; set; }
    }
}

namespace AccImportExport
{
    public class frmMainACCImpExp : ModuleWindow { }
}

namespace MelvinixPOS
{
    public class frmPOSNew : ModuleWindow { }
}

namespace MelvinixFAC
{
    public class frmMainFACNew : ModuleWindow { }
    public class frmAvailableFirearms : ModuleWindow { }

    public class frmFirearmRegisterN : ModuleWindow
    {
        public bool ViewRegisterOnly { get; set; }
        public int FARegID { get; set; }
        public bool IsFromInvoice { get; set; }
        public string InvoiceNumber { get; set; }
    }

    public class frmChangeRegisterNumbers : ModuleWindow
    {
        public string RegNum1 { get; set; }
        public string RegNum2 { get; set; }
        public int FaRegId1 { get; set; }
        public int FaRegId2 { get; set; }
        public string SerNumber { get; set; }
        public string Description { get; set; }
        public string ItemCode { get; set; }
    }
}

namespace MelvinixLegallyArmed
{
    public class frmMainLegallyA : ModuleWindow { }
}

namespace MelvinixFATraining
{
    public class frmMainFATraining : ModuleWindow { }
}

namespace MelvinixStocktake
{
    public class frmMainSTD : ModuleWindow { }
}

namespace MelvinixProduction
{
    public class frmProductionMain : ModuleWindow { }
}

namespace MelvinixGC
{
    public class frmGCMain : ModuleWindow { }
    public class frmCardBalance : ModuleWindow { }

    public class frmSellCard : ModuleWindow
    {
        public bool IsNew { get; set; }
    }
}

namespace MelvinixDMS
{
    public class frmMainDMS : ModuleWindow { }
}

namespace MelvinixMyBonus
{
    public class frmMainMyBonus : ModuleWindow { }
    public class frmLateTransaction : ModuleWindow { }
    public class frmLateRedemption : ModuleWindow { }
    public class frmMBBalanceCheck : ModuleWindow { }
}

namespace MelvinixImport
{
    public class frmImport : ModuleWindow { }
}

namespace MelvinixFinance
{
    public class frmMainFinance : ModuleWindow { }

    public class frmQuote : ModuleWindow
    {
        public DateTime ContracDate { get; set; }
        public bool ISFromClient { get; set; }
        public bool IsFromInvoice { get; set; }
        public bool QuoteOnly { get; set; }
        public int Terms { get; set; }
    }
}

namespace MelvinixRifleSure
{
    public class frmMainRS : ModuleWindow { }
}

namespace MelvinixLayBy
{
    public class frmLayByQuote : ModuleWindow { }
    public class MainLayBy : ModuleWindow { }
}

namespace MelvinixFAGuard
{
    public class frmFAGConfig : ModuleWindow { }
}

namespace MelvinixInvMan
{
    public class frmBranchInventorySearchBasic : ModuleWindow { }
    public class frmMainInventoryMan : ModuleWindow { }
}

namespace MelvinixSMS
{
    public class frmMainSMS : ModuleWindow { }
}

namespace MelvinixBackups
{
    public class Main : ModuleWindow { }
}

namespace BulkMailer
{
    public class frmMainBM : ModuleWindow { }
}

namespace MelvinixAssociations
{
    public class frmMainAss : ModuleWindow { }
}

namespace MelvinixBackorder
{
    public class frmMainBO : ModuleWindow { }
}

namespace MelvinixLabel
{
    public class frmMainLabel : ModuleWindow { }
}

namespace MelvinixTransfers
{
    public class frmMainTransfers : ModuleWindow { }
}

namespace MelvinixVouchers
{
    public class frmMainVoucher : ModuleWindow { }
}

namespace MelvinixNotify
{
    public class frmMelvinixNotifications : ModuleWindow
    {
        public bool IsSupervisor { get; set; }
        public string User { get; set; }
    }
}

namespace MelvinixTasksN
{
    public class frmTaskList : ModuleWindow { }
}

namespace MelvinixJobCards
{
    public class frmJobCardList : ModuleWindow { }

    public class frmJobCard : ModuleWindow
    {
        public string JobNumber { get; set; }
    }
}

namespace MelvinixAI
{
    /// <summary>The "Ask Ben" assistant (a web service of its own module): shows whether the user may ask and teach it.</summary>
    public class frmAskMelvinix : ModuleWindow
    {
        public bool Ask { get; set; }
        public bool Teach { get; set; }

        public static void ShowAskMelvinix(bool ask, bool teach)
        {
            new frmAskMelvinix { Ask = ask, Teach = teach }.Show();
        }
    }
}
