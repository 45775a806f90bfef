-- Melvinix database: the tables, views and columns the program's queries use, and the seed rows a
-- first start needs.

-- The company's own settings, one row.
CREATE TABLE dbo.Parameters (
    ParamID INT IDENTITY(1,1) PRIMARY KEY,
    CompanyName NVARCHAR(100),
    QuotationString NVARCHAR(50) DEFAULT 'Quotation',
    TradingName NVARCHAR(100),
    FirstPeriod DATETIME DEFAULT '2026-03-01',
    EnableCreditBalCheck BIT NOT NULL DEFAULT 0,
    NotifyEnable BIT NOT NULL DEFAULT 1,
    NotifyInterval INT NOT NULL DEFAULT 5,
    VatPercentage DECIMAL(18,2) NOT NULL DEFAULT 15,
    AliasesEnabled BIT NOT NULL DEFAULT 1,
    BranchInventoryEnabled BIT NOT NULL DEFAULT 0,
    Logo VARBINARY(MAX),
    UsedFirearmsItemcode NVARCHAR(50)
);

CREATE TABLE dbo.Warehouses (
    WarehouseCode NVARCHAR(20) PRIMARY KEY,
    Description NVARCHAR(100)
);

-- Logins. Passwords are held as the login compares them (plain text).
CREATE TABLE dbo.Users (
    UserID INT IDENTITY(1,1) PRIMARY KEY,
    Username NVARCHAR(50) NOT NULL,
    Password NVARCHAR(50),
    Active BIT NOT NULL DEFAULT 1,
    DefaultWarehouse NVARCHAR(20)
);

-- One row per login (frmUserGroups lists active logins from it).
CREATE VIEW dbo.vUserRights AS
    SELECT UserID, Username, Active FROM dbo.Users;

-- Rights groups, their members (UserName and GroupName are copies) and the rights each group grants
-- (RightName is the name of the PubClass right flag).
CREATE TABLE dbo.UserGroups (
    GroupID INT IDENTITY(1,1) PRIMARY KEY,
    GroupName NVARCHAR(50) NOT NULL,
    Description NVARCHAR(200)
);

CREATE TABLE dbo.UsersInGroups (
    UserID INT NOT NULL,
    GroupID INT NOT NULL,
    UserName NVARCHAR(50),
    GroupName NVARCHAR(50),
    PRIMARY KEY (UserID, GroupID)
);

CREATE TABLE dbo.UserGroupRights (
    GroupID INT NOT NULL,
    RightName NVARCHAR(50) NOT NULL,
    PRIMARY KEY (GroupID, RightName)
);

-- The printers each user chose per workstation (CPU id + till).
CREATE TABLE dbo.UserPrinters (
    UserName NVARCHAR(50) NOT NULL,
    Workstation NVARCHAR(100) NOT NULL,
    DefaultPrinter NVARCHAR(200),
    LabelPrinter NVARCHAR(200),
    ReceiptPrinter NVARCHAR(200),
    PRIMARY KEY (UserName, Workstation)
);

-- Module licences (Security.GetModules). The shipped seed activates none.
CREATE TABLE dbo.Modules (
    ModuleID INT IDENTITY(1,1) PRIMARY KEY,
    Name NVARCHAR(50) NOT NULL,
    Active BIT NOT NULL DEFAULT 0
);

CREATE TABLE dbo.AuditTrail (
    AuditID INT IDENTITY(1,1) PRIMARY KEY,
    LogDate DATETIME,
    UserName NVARCHAR(50),
    FunctionType NVARCHAR(30),
    ActionType NVARCHAR(30),
    KeyValue NVARCHAR(100),
    ObjectType NVARCHAR(30),
    Description NVARCHAR(500),
    OldValue NVARCHAR(100),
    NewValue NVARCHAR(100),
    Reason NVARCHAR(MAX),
    Reference NVARCHAR(100)
);

-- Seed: the company, its warehouse, and the administrator (ADMIN / admin) in a group holding every
-- right except the till-only roles POSUser and POSUserOnly, which send a login straight to the till.
INSERT INTO dbo.Parameters (CompanyName, TradingName) VALUES ('Melvinix Demo Company', 'Melvinix Demo Company');
INSERT INTO dbo.Warehouses (WarehouseCode, Description) VALUES ('MAIN', 'Main warehouse');
INSERT INTO dbo.Users (Username, Password, Active, DefaultWarehouse) VALUES ('ADMIN', 'admin', 1, 'MAIN');
INSERT INTO dbo.UserGroups (GroupName, Description) VALUES ('Administrators', 'Every right');
INSERT INTO dbo.UsersInGroups (UserID, GroupID, UserName, GroupName) VALUES (1, 1, 'ADMIN', 'Administrators');
INSERT INTO dbo.UserGroupRights (GroupID, RightName) VALUES
    (1, 'AccountOverride'), (1, 'Accounting'), (1, 'AdvancedInventory'), (1, 'AllowAccountJournals'), (1, 'AllowBankTransferPayments'), (1, 'AllowCustBlock'),
    (1, 'AllowInvoiceCancel'), (1, 'AllowJobcardDispatchToGunSmith'), (1, 'AllowLateLoyaltyDiscount'), (1, 'AllowSalesPersonChange'), (1, 'AskMelvinix'), (1, 'AskMelvinixTeach'),
    (1, 'CancelBackOrder'), (1, 'CancelCCV'), (1, 'CancelGRV'), (1, 'CancelIBT'), (1, 'CancelPurchaseOrder'), (1, 'CancelTransferRequest'),
    (1, 'CashUp'), (1, 'ChangeDatabaseLocation'), (1, 'ChangeInvoiceDate'), (1, 'CompanyInformation'), (1, 'ConsignmentStockAdjust'), (1, 'CreditNote'),
    (1, 'CustomerAccountInfo'), (1, 'CustomerLegal'), (1, 'CustomerMaintenance'), (1, 'CustomerMaster'), (1, 'CustomerStatus'), (1, 'FACAccess'),
    (1, 'GRVAmend'), (1, 'GRVEditCostPrice'), (1, 'GRVNew'), (1, 'IBTIn'), (1, 'IBTOut'), (1, 'ImportCostAdjust'),
    (1, 'InvMerchandiser'), (1, 'InventoryAmendCostPrice'), (1, 'InventoryChangeSellingPrice'), (1, 'InventoryDelete'), (1, 'InventoryMaintenance'), (1, 'InventoryStockAdjustment'),
    (1, 'InvoiceAmend'), (1, 'InvoiceDiscount'), (1, 'InvoiceNew'), (1, 'InvoicePriceOverride'), (1, 'IsMaster'), (1, 'IsSupervisor'),
    (1, 'JobCardsAmendJobCard'), (1, 'JobCardsAssignJobToTech'), (1, 'JobCardsChangeBillingType'), (1, 'JobCardsInvoice'), (1, 'JobCardsIssuePartsToJob'), (1, 'JobCardsJobCardMaster'),
    (1, 'JobCardsNewJobCard'), (1, 'JobCardsQuotation'), (1, 'JobCardsTechnicianOverride'), (1, 'Jobcard'), (1, 'LabelPrinting'), (1, 'LegalyArmed'),
    (1, 'MaintainWarehouse'), (1, 'MaintenanceFaultCode'), (1, 'MaintenanceGeographicalLocation'), (1, 'MaintenanceInventoryGroup'), (1, 'MaintenanceJobStatus'), (1, 'MaintenancePriceCategory'),
    (1, 'MaintenanceProductType'), (1, 'Payment'), (1, 'PaymentCashUp'), (1, 'PaymentOverride'), (1, 'ProductMaintenance'), (1, 'Production'),
    (1, 'PurchaseOrderAmend'), (1, 'PurchaseOrderNew'), (1, 'RefundCreditNote'), (1, 'RefundPayment'), (1, 'Salesman'), (1, 'Stocktake'),
    (1, 'StocktakeFinalise'), (1, 'SupplierAccountInfo'), (1, 'SupplierDelete'), (1, 'SupplierMaintenance'), (1, 'SupplierPayments'), (1, 'SupplierStatus'),
    (1, 'SystemConfig'), (1, 'SystemMaintenance'), (1, 'TaskSupervisor'), (1, 'TillPayOut'), (1, 'Training'), (1, 'UserMaintenance'),
    (1, 'WarehouseTransfer'), (1, 'YearEnd');
INSERT INTO dbo.Modules (Name, Active) VALUES
    ('FirearmControl', 0), ('JobCard', 0), ('LegalyArmed', 0), ('Training', 0), ('Accounting', 0),
    ('GiftCard', 0), ('eCommerce', 0), ('Import', 0), ('DMS', 0), ('MyBonus', 0), ('Hosp', 0),
    ('RecurringInvoices', 0), ('PeerFin', 0), ('LayBy', 0), ('RifleSure', 0), ('FirearmsGuardian', 0),
    ('FAMan', 0), ('GunSmithing', 0), ('Stocktake', 0), ('Production', 0), ('Reporting', 0),
    ('WeBuyGuns', 0), ('BenAI', 0), ('Vouchers', 0), ('VouchersPayment', 0), ('ExternalGuns', 0),
    ('ReportingOnly', 0);


-- Main window (frmMainNew): tasks between users, notifications, the users' mail and mail accounts.
CREATE TABLE dbo.ToDoTable (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    SenderName NVARCHAR(50),
    RecName NVARCHAR(50),
    Task BIT NOT NULL DEFAULT 1,
    New BIT NOT NULL DEFAULT 1,
    Closed BIT NOT NULL DEFAULT 0,
    CompleteFlag BIT NOT NULL DEFAULT 0,
    ResponseRequired BIT NOT NULL DEFAULT 0,
    RepliedByRec BIT NOT NULL DEFAULT 0,
    RepliedBySender BIT NOT NULL DEFAULT 0
);

CREATE TABLE dbo.Notification (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    UserName NVARCHAR(50),
    Message NVARCHAR(500),
    NotifyDate DATETIME,
    Viewed BIT NOT NULL DEFAULT 0
);

CREATE TABLE dbo.MailAccounts (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    UserName NVARCHAR(50) NOT NULL,
    Server NVARCHAR(100),
    Port INT NOT NULL DEFAULT 110,
    Login NVARCHAR(100),
    Password NVARCHAR(100)
);

CREATE TABLE dbo.MailInbox (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    UserName NVARCHAR(50) NOT NULL,
    Sender NVARCHAR(200),
    Subject NVARCHAR(300),
    Body NVARCHAR(MAX),
    Received DATETIME,
    IsRead BIT NOT NULL DEFAULT 0
);

-- Documents: invoices and quotes (IsQuote), backorders and purchase orders; open until Completed.
CREATE TABLE dbo.InvoiceHeader (
    InvoiceID INT IDENTITY(1,1) PRIMARY KEY,
    InvoiceNumber NVARCHAR(20) NOT NULL,
    UserName NVARCHAR(50),
    IsQuote BIT NOT NULL DEFAULT 0,
    Accepted BIT NOT NULL DEFAULT 0,
    Completed BIT NOT NULL DEFAULT 0,
    CustomerNumber NVARCHAR(20) NULL,
    InvoiceTotal DECIMAL(18,2) NULL,
    [User] NVARCHAR(50),
    ClosedDate DATETIME
);

CREATE TABLE dbo.BackOrderHeader (
    BackOrderID INT IDENTITY(1,1) PRIMARY KEY,
    BackOrderNumber NVARCHAR(20) NOT NULL,
    UserName NVARCHAR(50),
    Completed BIT NOT NULL DEFAULT 0
);

CREATE TABLE dbo.OrderHeader (
    OrderID INT IDENTITY(1,1) PRIMARY KEY,
    OrderNumber NVARCHAR(20) NOT NULL,
    UserName NVARCHAR(50),
    Completed BIT NOT NULL DEFAULT 0
);

-- Stock items and their sizes (aliases); an item with alias rows is kept by size.
CREATE TABLE dbo.Inventory (
    ItemID INT IDENTITY(1,1) PRIMARY KEY,
    PartNumber NVARCHAR(50) NOT NULL,
    Barcode NVARCHAR(50),
    Description NVARCHAR(200),
    OnHandQty FLOAT,
    StandardCost FLOAT,
    IntPrice FLOAT,
    ImportCostPer FLOAT,
    InventoryCategory NVARCHAR(50),
    SellingPrice FLOAT
);

CREATE TABLE dbo.InventoryAlias (
    AliasID INT IDENTITY(1,1) PRIMARY KEY,
    Itemcode NVARCHAR(50) NOT NULL,
    Alias NVARCHAR(50),
    AliasBarcode NVARCHAR(50),
    Qty FLOAT NOT NULL DEFAULT 0
);

-- Message configuration (frmMessageConfig): types, their sub types, default messages
CREATE TABLE dbo.MessageClass (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    MessageClass NVARCHAR(50) NULL
);
CREATE TABLE dbo.MessageClassBridge (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    MessageClassID INT NOT NULL,
    MessageSubClass NVARCHAR(50) NULL
);
CREATE TABLE dbo.DefaultMessage (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    MessageDescription NVARCHAR(100) NULL,
    MessageClass INT NOT NULL DEFAULT 0,
    MessageSubClass INT NOT NULL DEFAULT 0,
    Message NVARCHAR(MAX) NULL,
    SMS BIT NOT NULL DEFAULT 0,
    EMAIL BIT NOT NULL DEFAULT 0
);

-- Import costs (frmImportCost, frmSupplierJSInvInfo): suppliers, GRVs, orders, payables, journal, payments
CREATE TABLE dbo.Supplier (
    SupplierNumber NVARCHAR(20) PRIMARY KEY,
    SupplierName NVARCHAR(100) NULL,
    NonStockSupplier BIT NOT NULL DEFAULT 0
);
CREATE TABLE dbo.GRVHeader (
    GRVNumber NVARCHAR(20) PRIMARY KEY,
    OrderNumber NVARCHAR(20) NULL,
    ImportCostsDone BIT NOT NULL DEFAULT 0,
    SupplierNumber NVARCHAR(20) NULL,
    GRVTotal DECIMAL(18,2) NULL
);
CREATE TABLE dbo.GRVLine (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    GRVNumber NVARCHAR(20) NOT NULL,
    PartNumber NVARCHAR(50) NOT NULL
);
CREATE TABLE dbo.OrderLine (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    OrderNumber NVARCHAR(20) NOT NULL,
    PartNumber NVARCHAR(50) NOT NULL,
    IntPrice DECIMAL(18,2) NULL
);
CREATE TABLE dbo.ImportCost (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    GRVNumber NVARCHAR(20) NULL,
    TransDate DATETIME NULL,
    GRVAmount DECIMAL(18,2) NULL,
    ExchRate FLOAT NULL,
    SupplierNumber NVARCHAR(20) NULL,
    SupplierName NVARCHAR(100) NULL,
    IntTransportCost DECIMAL(18,2) NULL,
    ImportDuty DECIMAL(18,2) NULL,
    TransportCost DECIMAL(18,2) NULL,
    OtherCost DECIMAL(18,2) NULL,
    ClearDestFees DECIMAL(18,2) NULL,
    AdvoloremTax DECIMAL(18,2) NULL,
    StorageCost DECIMAL(18,2) NULL,
    TotalCost DECIMAL(18,2) NULL,
    IntTransportCostPer FLOAT NULL,
    ImportDutyPer FLOAT NULL,
    TransportCostPer FLOAT NULL,
    OtherCostPer FLOAT NULL,
    ClearDestFeesPer FLOAT NULL,
    AdvoloremTaxPer FLOAT NULL,
    StorageCostPer FLOAT NULL,
    TotalCostPer FLOAT NULL,
    SupInvNo NVARCHAR(50) NULL,
    SuppCurrency NVARCHAR(10) NULL,
    SupInvDate DATETIME NULL,
    InvDueDate DATETIME NULL,
    SupInvExl DECIMAL(18,2) NULL,
    SupInvVAT DECIMAL(18,2) NULL,
    SupInvTotal DECIMAL(18,2) NULL
);
CREATE TABLE dbo.AccountsPayable (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    SupplierNumber NVARCHAR(20) NULL,
    PONumber NVARCHAR(20) NULL,
    PODate DATETIME NULL,
    GRVNumber NVARCHAR(20) NULL,
    GRVDate DATETIME NULL,
    SupInvNo NVARCHAR(50) NULL,
    SupInvDate DATETIME NULL,
    SupInvExl DECIMAL(18,2) NULL,
    SupInvVAT DECIMAL(18,2) NULL,
    SupInvTotal DECIMAL(18,2) NULL,
    DueDate DATETIME NULL,
    ExpPayDate DATETIME NULL,
    DatePaid DATETIME NULL,
    AmountPaid DECIMAL(18,2) NULL,
    Balance DECIMAL(18,2) NULL,
    PaidInFull BIT NULL,
    OtherDebit DECIMAL(18,2) NULL,
    OtherCredit DECIMAL(18,2) NULL
);
CREATE TABLE dbo.SupplierJournal (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    SupplierNumber NVARCHAR(20) NULL,
    TransType NVARCHAR(20) NULL,
    Reference NVARCHAR(50) NULL,
    Amount FLOAT NULL,
    SupInvNo NVARCHAR(50) NULL,
    TransDate DATETIME NULL,
    Posted BIT NOT NULL DEFAULT 0,
    Description NVARCHAR(100) NULL,
    Source NVARCHAR(50) NULL,
    Discount FLOAT NULL,
    UserName NVARCHAR(50) NULL
);
CREATE TABLE dbo.InventoryImpCostHistory (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    GRVNumber NVARCHAR(20) NULL,
    PartNumber NVARCHAR(50) NULL,
    OldStdCost FLOAT NULL,
    NewStdCost FLOAT NULL,
    IntPrice FLOAT NULL,
    ExchRate FLOAT NULL,
    ImportCostPer FLOAT NULL,
    UserName NVARCHAR(50) NULL,
    TransDate DATETIME NULL
);
CREATE TABLE dbo.DisbursementHeader (
    DisbursementNo NVARCHAR(20) PRIMARY KEY,
    SupplierNumber NVARCHAR(20) NULL,
    DisbDate DATETIME NULL
);
CREATE TABLE dbo.DisbursementLine (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    DisbursementNo NVARCHAR(20) NOT NULL,
    SupInvNo NVARCHAR(50) NULL,
    RemitAmount DECIMAL(18,2) NULL
);

-- Records the System Integrity window opens by their number (ctrlAccConfiguration.OpenIntegrityRecord).
CREATE TABLE dbo.Customer (
    CustomerNumber NVARCHAR(20) PRIMARY KEY
);
CREATE TABLE dbo.CreditNoteHeader (
    CreditNoteNumber NVARCHAR(20) PRIMARY KEY,
    [User] NVARCHAR(50),
    CreditNoteDate DATETIME
);
CREATE TABLE dbo.CCVHeader (
    CCVNumber NVARCHAR(20) PRIMARY KEY
);
CREATE TABLE dbo.SupplierInvoiceHeader (
    ID INT IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE dbo.SupplierDebitNoteHeader (
    DebitNoteNumber NVARCHAR(20) PRIMARY KEY
);

-- Accounting integration (MelvinixAccount): its settings, the processing lock, the documents
-- already posted to the accounting package, and the customer documents only it reads.
CREATE TABLE dbo.AccConfig (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    AutoProcess BIT NOT NULL DEFAULT 0,
    ConfigCompleted BIT NOT NULL DEFAULT 0,
    EnableJournals BIT NOT NULL DEFAULT 0
);
CREATE TABLE dbo.ProcessLocks (
    ProcessName NVARCHAR(50) PRIMARY KEY,
    Locked BIT NOT NULL DEFAULT 0,
    LockedBy NVARCHAR(50) NULL,
    Workstation NVARCHAR(100) NULL,
    LockDate DATETIME NULL
);
CREATE TABLE dbo.AccPosted (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    Kind NVARCHAR(20) NOT NULL,
    Reference NVARCHAR(50) NOT NULL,
    PostedDate DATETIME NULL
);
CREATE TABLE dbo.CustomerReceipt (
    ReceiptNumber NVARCHAR(20) PRIMARY KEY,
    CustomerNumber NVARCHAR(20) NULL,
    Amount DECIMAL(18,2) NULL
);
CREATE TABLE dbo.CustomerJournal (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    CustomerNumber NVARCHAR(20) NULL,
    Description NVARCHAR(100) NULL,
    Amount FLOAT NULL,
    Posted BIT NOT NULL DEFAULT 0
);

-- Firearm check (FrmInventoryFaCheck, frmSerialHistory, FrmChangeItemCode, frmFAChangeLocation):
-- stock per warehouse, serial records, the firearm register (FAALL, with its RET record), locations,
-- verifications, the serial log and the documents the serial history reads.
CREATE TABLE dbo.InventoryWarehouse (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    PartNumber NVARCHAR(50) NOT NULL,
    Warehouse NVARCHAR(20) NOT NULL,
    OnHandQty FLOAT NOT NULL DEFAULT 0
);
CREATE TABLE dbo.InventorySerialNumber (
    ISID INT IDENTITY(1,1) PRIMARY KEY,
    PartNumber NVARCHAR(50),
    SerialNumber NVARCHAR(50),
    Warehouse NVARCHAR(20),
    ObjectType NVARCHAR(20),
    ObjectNumber NVARCHAR(20),
    RegNo NVARCHAR(50),
    FARegID INT NULL,
    Dispatched BIT NOT NULL DEFAULT 0,
    DispatchDate DATETIME NULL,
    TransStore BIT NOT NULL DEFAULT 0
);
CREATE TABLE dbo.FAALL (
    FARegID INT IDENTITY(1,1) PRIMARY KEY,
    RegNo NVARCHAR(50),
    SerialNumber NVARCHAR(50),
    Location NVARCHAR(50),
    InvoiceNo NVARCHAR(20),
    Dispatched BIT NOT NULL DEFAULT 0,
    DispatchDate DATETIME NULL,
    VerifiedBy NVARCHAR(50),
    VerifiedDate DATETIME NULL
);
CREATE TABLE dbo.RETFirearms (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    FARegID INT NOT NULL,
    Location NVARCHAR(50)
);
CREATE TABLE dbo.FALocations (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    Location NVARCHAR(50)
);
CREATE TABLE dbo.FAVerifyHistory (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    SerialNumber NVARCHAR(50),
    PartNumber NVARCHAR(50),
    VerifyDate DATETIME,
    UserName NVARCHAR(50),
    Source NVARCHAR(20),
    Period NVARCHAR(20),
    FARegID INT
);
CREATE TABLE dbo.SerialTransactions (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    SerialNumber NVARCHAR(50),
    TransactionType NVARCHAR(20),
    TransactionNumber NVARCHAR(50),
    PartNumber NVARCHAR(50),
    Warehouse NVARCHAR(20),
    [User] NVARCHAR(50),
    TransDate DATETIME NOT NULL
);
CREATE TABLE dbo.StockAdjustment (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    Warehouse NVARCHAR(20),
    PartNumber NVARCHAR(50),
    OldQty FLOAT,
    NewQty FLOAT,
    AdjType NVARCHAR(30),
    Reference NVARCHAR(50),
    Note NVARCHAR(500),
    AdjDate DATETIME
);
CREATE TABLE dbo.LabelSettings (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    LogoLabels VARBINARY(MAX),
    Label1Width INT,
    Label1Height INT
);
CREATE TABLE dbo.InvoiceLine (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    InvoiceNumber NVARCHAR(20) NOT NULL,
    PartNumber NVARCHAR(50),
    SerialNumber NVARCHAR(50)
);
CREATE TABLE dbo.InvoiceSerials (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    InvoiceNumber NVARCHAR(20) NOT NULL,
    PartNumber NVARCHAR(50),
    Warehouse NVARCHAR(20),
    SerialNumber NVARCHAR(50)
);
CREATE TABLE dbo.CreditNoteSerials (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    CreditNoteNumber NVARCHAR(20) NOT NULL,
    PartNumber NVARCHAR(50),
    Warehouse NVARCHAR(20),
    SerialNumber NVARCHAR(50)
);
CREATE TABLE dbo.FirearmDispatch (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    SerialNumber NVARCHAR(50),
    DispatchedBy NVARCHAR(50),
    DispatchDate DATETIME
);
CREATE TABLE dbo.JobCard (
    JobNumber NVARCHAR(20) PRIMARY KEY,
    Warehouse NVARCHAR(20),
    CreateUser NVARCHAR(50),
    [DateTime] DATETIME
);
CREATE TABLE dbo.[Job Card Products] (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    JobNumber NVARCHAR(20) NOT NULL,
    SerialNumber NVARCHAR(50)
);
CREATE TABLE dbo.StockTake (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    PartNumber NVARCHAR(50),
    Warehouse NVARCHAR(20),
    StockTakePeriod NVARCHAR(20),
    SerialNumber NVARCHAR(50),
    STDate DATETIME
);

-- Each serial record of an item beside its firearm register entry (matched by serial number) and the
-- invoice that entry was sold on. The register holds the firearm (OnHand) while the entry is neither
-- dispatched nor on a closed invoice.
CREATE VIEW dbo.FASernumberIntegrity AS
    SELECT s.PartNumber, s.SerialNumber, s.ObjectNumber AS Objectnumber, s.RegNo AS INVSRegNo, r.RegNo AS FAREGREGNo,
        s.ObjectType AS Objecttype, s.Dispatched, s.TransStore, i.OnHandQty, r.InvoiceNo AS INVOICENO,
        CAST(CASE WHEN r.FARegID IS NOT NULL AND r.Dispatched = 0 AND h.ClosedDate IS NULL THEN 1 ELSE 0 END AS BIT) AS OnHand,
        r.Dispatched AS FARDisp, w.OnHandQty AS InvOH, r.Location, s.FARegID AS INSFAREGID, r.FARegID AS REGFAREGID,
        i.InventoryCategory, i.Description, s.ISID
    FROM dbo.InventorySerialNumber s
        LEFT JOIN dbo.FAALL r ON r.SerialNumber = s.SerialNumber
        LEFT JOIN dbo.InvoiceHeader h ON h.InvoiceNumber = r.InvoiceNo
        LEFT JOIN dbo.Inventory i ON i.PartNumber = s.PartNumber
        LEFT JOIN dbo.InventoryWarehouse w ON w.PartNumber = s.PartNumber AND w.Warehouse = s.Warehouse;
