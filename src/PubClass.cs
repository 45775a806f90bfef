/*
 * Holds the session as static fields shared across the program: login details, workstation and
 * company settings, licensed module flags and the user's rights. None of them is set in this
 * class; the comments above each group name what sets it. UserRightAttribute marks the right
 * fields, so they can be told apart from the session and module fields.
 */
using System.Collections.Generic;
using MelvinixDataLib;

namespace melvinix
{
    /// <summary>
    /// The session's shared state: who is logged in, where, the company, the licensed modules and the
    /// user's rights.
    /// </summary>
    public static class PubClass
    {
        // Session: set by the login and the main window.
        public static string PUserName, CompanyName, TillName, CashDrawer, DocumentsFolder, ProcessorID, ServerString, ServerIP;
        /// <summary>
        /// Default warehouse and printer names for the session; null until something sets them.
        /// </summary>
        public static string PMyDefaultWH, PMyDefaultPrinter, PLabelPrinter, PReceiptPrinter;
        /// <summary>
        /// MainFormText starts as an empty string, while every other string field here starts as
        /// null.
        /// </summary>
        public static string PFirstPeriod, PThisPeriod, InvLookup, MainFormText = "";
        /// <summary>
        /// Zero until it is set.
        /// </summary>
        public static int PUserID;
        /// <summary>
        /// The list is created when the class is first used, so callers can add to it without
        /// checking for null.
        /// </summary>
        public static List<TaxType> MyTaxTypes = new List<TaxType>();
        /// <summary>
        /// These flags start false until the session sets them.
        /// </summary>
        public static bool SignaturePadEnabled, AccConnected, POSLoaded, UserAuthenticated, EnableCreditBalanceCheck;

        // Licensed modules: set by the main window from Security.GetModules().
        public static bool AccountingM, BenAI, DocManM, ExternalGunsM, FAMan, FirearmControlM;
        /// <summary>
        /// Module flags start false, so every module counts as unlicensed until the main window
        /// sets it.
        /// </summary>
        public static bool FirearmsGuardianM, GiftCardM, Gunsmith, HospM, ImportM, JobCardM;
        public static bool LayByM, LegalyArmedM, MelvinixFinancingM, MyBonusM, ProductionM, RecurringInvoicesM;
        public static bool ReportingM, ReportingOnlyM, RifleSureM, TrainingM, VouchersM, VouchersPaymentM;
        public static bool WeBuyGunsM, eCommerceM;

        // User rights: set by melvinix.Classes.Users.GetUserRights from the user's rights groups;
        // each name is a RightName of dbo.UserGroupRights.
        [UserRight] public static bool AccountOverride, Accounting, AdvancedInventory, AllowAccountJournals, AllowBankTransferPayments, AllowCustBlock;
        /// <summary>
        /// An attribute on a declaration of several fields applies to each of them, so every name
        /// on these lines is marked as a user right.
        /// </summary>
        [UserRight] public static bool AllowInvoiceCancel, AllowJobcardDispatchToGunSmith, AllowLateLoyaltyDiscount, AllowSalesPersonChange, AskMelvinix, AskMelvinixTeach;
        [UserRight] public static bool CancelBackOrder, CancelCCV, CancelGRV, CancelIBT, CancelPurchaseOrder, CancelTransferRequest;
        [UserRight] public static bool CashUp, ChangeDatabaseLocation, ChangeInvoiceDate, CompanyInformation, ConsignmentStockAdjust, CreditNote;
        [UserRight] public static bool CustomerAccountInfo, CustomerLegal, CustomerMaintenance, CustomerMaster, CustomerStatus, FACAccess;
        [UserRight] public static bool GRVAmend, GRVEditCostPrice, GRVNew, IBTIn, IBTOut, ImportCostAdjust;
        [UserRight] public static bool InvMerchandiser, InventoryAmendCostPrice, InventoryChangeSellingPrice, InventoryDelete, InventoryMaintenance, InventoryStockAdjustment;
        /// <summary>
        /// IsMaster and IsSupervisor are rights like the rest and come from the user's rights
        /// groups, not from the Users row.
        /// </summary>
        [UserRight] public static bool InvoiceAmend, InvoiceDiscount, InvoiceNew, InvoicePriceOverride, IsMaster, IsSupervisor;
        [UserRight] public static bool JobCardsAmendJobCard, JobCardsAssignJobToTech, JobCardsChangeBillingType, JobCardsInvoice, JobCardsIssuePartsToJob, JobCardsJobCardMaster;
        [UserRight] public static bool JobCardsNewJobCard, JobCardsQuotation, JobCardsTechnicianOverride, Jobcard, LabelPrinting, LegalyArmed;
        [UserRight] public static bool MaintainWarehouse, MaintenanceFaultCode, MaintenanceGeographicalLocation, MaintenanceInventoryGroup, MaintenanceJobStatus, MaintenancePriceCategory;
        [UserRight] public static bool MaintenanceProductType, POSUser, POSUserOnly, Payment, PaymentCashUp, PaymentOverride;
        [UserRight] public static bool ProductMaintenance, Production, PurchaseOrderAmend, PurchaseOrderNew, RefundCreditNote, RefundPayment;
        [UserRight] public static bool Salesman, Stocktake, StocktakeFinalise, SupplierAccountInfo, SupplierDelete, SupplierMaintenance;
        [UserRight] public static bool SupplierPayments, SupplierStatus, SystemConfig, SystemMaintenance, TaskSupervisor, TillPayOut;
        /// <summary>
        /// Any right with no matching group row stays false, its default, so the user is denied it.
        /// </summary>
        [UserRight] public static bool Training, UserMaintenance, WarehouseTransfer, YearEnd;
    }

    /// <summary>Marks the PubClass fields that are user rights: the only ones a rights row may set.</summary>
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public class UserRightAttribute : System.Attribute { }
}
