// Stand-ins for the windows of the MelvinixCore module: plain windows that show the values they were given.
using MelvinixModules;

namespace MelvinixCore
{
    public class frmInvoiceN : ModuleWindow
    {
        public enum InvoiceType { Invoice, Quote, Account, Cash }

        public InvoiceType IType { get; set; }
    }

    public class frmMaintain : ModuleWindow
    {
        public bool IsCustomer { get; set; }
        public bool IsSupplier { get; set; }
        public bool IsSupplierPayment { get; set; }
        public bool IsInventory { get; set; }
        public bool IsFromMaint { get; set; }
        public bool SelectRequired { get; set; }
    }

    public class frmInventoryQuickFind : ModuleWindow
    {
        public bool BrowseOnly { get; set; }
    }

    public class frmGRVN : ModuleWindow
    {
        public bool IsNewGRV { get; set; }
        public string GRVNum { get; set; }
        public bool IsFromTransactionsNew { get; set; }
        public Classes.eNums.GRVType GType { get; set; }
    }

    public class frmPurchaseOrders : ModuleWindow
    {
        public string PONumber { get; set; }
        public string BONumber { get; set; }
        public string JobNumber { get; set; }
        public string SupplierNumber { get; set; }
        public bool IsFromSupplier { get; set; }
        public bool IsFromExternal { get; set; }
        public bool IsNewPO { get; set; }
        public bool IsSaved { get; set; }
    }

    public class frmCreditNoteN : ModuleWindow
    {
        public bool IsFromInvoice { get; set; }
        public bool IsNew { get; set; }
        public string CreditNoteNumber { get; set; }
    }

    public class frmCCVN : ModuleWindow
    {
        public string CCVNum { get; set; }
        public string SupplierNumber { get; set; }
        public bool IsFromSupplier { get; set; }
        public bool IsNewCCV { get; set; }
    }

    public enum FilterType { INVOICE, QUOTE, PURCHASEORDER, GRV, CCV, CREDITNOTE, CREDITEXCHANGE }

    public class frmFilters : ModuleWindow
    {
        public FilterType FT { get; set; }
    }

    public class frmQuoteN : ModuleWindow
    {
        public enum QuoteType { NewQuote }

        public bool IsNewQuote { get; set; }
        public QuoteType QT { get; set; }
    }

    public class frmCashDisbPays : ModuleWindow
    {
        public string DisbNo { get; set; }
    }

    public class frmProcessLocks : ModuleWindow { }
    public class frmCompanyInformation : ModuleWindow { }
    public class frmInventoryConfigcs : ModuleWindow { }
    public class frmInvoiceDepositConfig : ModuleWindow { }
    public class frmUserAvailability : ModuleWindow { }
    public class frmInventoryCodeMaint : ModuleWindow { }
    public class frmBrandSuppliers : ModuleWindow { }
    public class frmSupplierPriceListsUpdate : ModuleWindow { }
    public class frmAliaseColourSizes : ModuleWindow { }
    public class frmTransferStockToOtherItem : ModuleWindow { }
    public class frmMaintainDepartments : ModuleWindow { }
    public class frmMaintainWarehouses : ModuleWindow { }
    public class frmInvoiceListM : ModuleWindow { }
    public class frmInvoiceFind : ModuleWindow { }
    public class frmQuoteFind : ModuleWindow { }
    public class frmPurchaseOrderFind : ModuleWindow { }
    public class frmGRVFind : ModuleWindow { }
    public class frmCCVFind : ModuleWindow { }
    public class frmCredNoteFind : ModuleWindow { }
    public class frmCredExchFind : ModuleWindow { }
    public class frmCreditExchange : ModuleWindow { }
    public class frmCashDisbursementNew : ModuleWindow { }
    public class frmInventoryLookup : ModuleWindow { }
    public class frmInventoryClearanceLookup : ModuleWindow { }
    public class frmYearEnd : ModuleWindow { }
    public class frmRecurringInvoiceConfig : ModuleWindow { }

    /// <summary>
    /// Opens the viewer of one record, named by its key.
    /// </summary>
    public static class clsFormView
    {
        public static void ViewInventory(string partNumber)
        {
            new frmRecordView { Kind = "Inventory", Key = partNumber }.Show();
        }

        public static void ViewInvoice(string invoiceNumber)
        {
            new frmRecordView { Kind = "Invoice", Key = invoiceNumber }.Show();
        }

        public static void ViewCustomer(string customerNumber)
        {
            new frmRecordView { Kind = "Customer", Key = customerNumber }.Show();
        }

        public static void ViewSupplier(string supplierNumber)
        {
            new frmRecordView { Kind = "Supplier", Key = supplierNumber }.Show();
        }
    }

    public class frmRecordView : ModuleWindow
    {
        public string Kind { get; set; }
        public string Key { get; set; }
    }
}

namespace MelvinixCore.Classes
{
    public static class eNums
    {
        public enum GRVType { NewGRV, Receipt, Purchase, Purchases = Purchase }
    }
}

namespace MelvinixCore.InventoryForms
{
    public class frmInventoryIntegrity : ModuleWindow { }
}

namespace MelvinixCore.GeneralUI
{
    public class frmUserAccountsN : ModuleWindow { }
    public class frmUserRightsSetup : ModuleWindow { }
    public class frmChangePasswordNew : ModuleWindow { }
    public class frmConfigSMTPC : ModuleWindow { }
    public class frmMailAccounts : ModuleWindow { }
}

namespace MelvinixCore.SupplierDocuments
{
    public class frmCaptureSupplierInvoice : ModuleWindow
    {
        public bool IsNew { get; set; }
        public bool IsFromAccounting { get; set; }
        public int SuppInvoiceID { get; set; }
    }

    public class frmSupplierDebitNote : ModuleWindow
    {
        public bool IsNew { get; set; }
        public string SupplierDebitNoteNumber { get; set; }
    }
}

namespace MelvinixCore.CustomerForms
{
    public class frmTempCust : ModuleWindow { }
    public class frmMyCustomers : ModuleWindow { }
    public class frmCleanupCustomers : ModuleWindow { }
}
