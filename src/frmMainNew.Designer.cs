namespace melvinix
{
    partial class frmMainNew
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainNew));
            DevExpress.XtraBars.Alerter.AlertButton alertButton1 = new DevExpress.XtraBars.Alerter.AlertButton();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.bbtnProcessLock = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnChangePass = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnUserPrinters = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnMailInbox = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnMailers = new DevExpress.XtraBars.BarSubItem();
            this.bbtnSendMailConfig = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnReceiveMailConf = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
            this.bbtnSupplierList = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnMySales = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnAvailFA = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnPriceCheck = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnClearPriceChk = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem8 = new DevExpress.XtraBars.BarSubItem();
            this.bbtnSearchLocalInventory = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnSearchBranchInventory = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnChkGC = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnLoyalCardBal = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnLoyalLateTrans1 = new DevExpress.XtraBars.BarSubItem();
            this.bbtnAccrual = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnRedeem = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnRecurringInvoices = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnCalcFinance = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnCalcLayBy = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnFinYearEnd = new DevExpress.XtraBars.BarButtonItem();
            this.mnuFAG = new DevExpress.XtraBars.BarSubItem();
            this.bbtnFAGConfig = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.bbtnImportData = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnImportNew = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnTestAcc = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.bbtnAboutMelvinix = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnActivateLic = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnBranchInventoriesMain = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnPOS = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnExit = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnLoginDifUser = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnMailConfig = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnLoyalLateTrans = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnShowToolB = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnTransactions = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnCustomers = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnSuppliers = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnInventory = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnJobCards = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnFirearmCtrl = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnLegArmed = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnTraining = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnStockTake = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnProduction = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnAccounting = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnMaintenance = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnReports = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnConfiguration = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnNotification = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnGiftCards = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnDocManagement = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnMyBonus = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.lblCompName = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.lblFinPer = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem7 = new DevExpress.XtraBars.BarStaticItem();
            this.lblCashReg = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem9 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem10 = new DevExpress.XtraBars.BarStaticItem();
            this.lblUser = new DevExpress.XtraBars.BarStaticItem();
            this.lblCashDraw = new DevExpress.XtraBars.BarStaticItem();
            this.btnMelvinixPFFinance = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnRifleSure = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnInventoryQuickFind = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnMelvinixLayBy = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnFirearmsGuardian = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnVouchers = new DevExpress.XtraBars.BarButtonItem();
            this.skinDropDownButtonItem1 = new DevExpress.XtraBars.SkinDropDownButtonItem();
            this.skinPaletteDropDownButtonItem1 = new DevExpress.XtraBars.SkinPaletteDropDownButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemFontEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemFontEdit();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.bgwAlertNotifications = new System.ComponentModel.BackgroundWorker();
            this.timerNotify = new System.Windows.Forms.Timer(this.components);
            this.alertCNotifications = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.bsParamLogo = new System.Windows.Forms.BindingSource(this.components);
            this.pnlCompLogo = new DevExpress.XtraEditors.PanelControl();
            this.picBen = new DevExpress.XtraEditors.PictureEdit();
            this.picCompLogo = new DevExpress.XtraEditors.PictureEdit();
            this.grpNotifications = new DevExpress.XtraEditors.GroupControl();
            this.pnlNotifications = new DevExpress.XtraEditors.PanelControl();
            this.pnlUpdater = new DevExpress.XtraEditors.PanelControl();
            this.bsNotification = new System.Windows.Forms.BindingSource(this.components);
            this.pnlNew = new DevExpress.XtraEditors.PanelControl();
            this.pnlControls = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnMailBox = new DevExpress.XtraEditors.SimpleButton();
            this.btnTasks = new DevExpress.XtraEditors.SimpleButton();
            this.TaskTimer = new System.Windows.Forms.Timer(this.components);
            this.taskNotifier = new MelvinixTasksN.TaskNotifier(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu2 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bgwLoad = new System.ComponentModel.BackgroundWorker();
            this.bgwAccountingProcessor = new System.ComponentModel.BackgroundWorker();
            this.tmrAccProcessing = new System.Windows.Forms.Timer(this.components);
            this.tmrAccProcessingMonitor = new System.Windows.Forms.Timer(this.components);
            this.tmrNewNotifications = new System.Windows.Forms.Timer(this.components);
            this.tmrMailFetch = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsParamLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCompLogo)).BeginInit();
            this.pnlCompLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCompLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNotifications)).BeginInit();
            this.grpNotifications.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNotifications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUpdater)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNew)).BeginInit();
            this.pnlNew.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlControls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            resources.ApplyResources(this.ribbon.ApplicationButtonImageOptions, "ribbon.ApplicationButtonImageOptions");
            this.ribbon.DrawGroupsBorderMode = DevExpress.Utils.DefaultBoolean.False;
            // 
            // 
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barSubItem1,
            this.barSubItem2,
            this.barSubItem3,
            this.barSubItem4,
            this.barSubItem5,
            this.bbtnLoginDifUser,
            this.bbtnProcessLock,
            this.bbtnChangePass,
            this.bbtnUserPrinters,
            this.bbtnMailConfig,
            this.bbtnExit,
            this.barSubItem6,
            this.bbtnSupplierList,
            this.bbtnMySales,
            this.bbtnPOS,
            this.bbtnAvailFA,
            this.bbtnPriceCheck,
            this.bbtnClearPriceChk,
            this.bbtnChkGC,
            this.bbtnLoyalCardBal,
            this.bbtnLoyalLateTrans,
            this.bbtnShowToolB,
            this.bbtnImportData,
            this.bbtnImportNew,
            this.bbtnAboutMelvinix,
            this.bbtnActivateLic,
            this.bbtnTransactions,
            this.bbtnCustomers,
            this.bbtnSuppliers,
            this.bbtnInventory,
            this.bbtnJobCards,
            this.bbtnFirearmCtrl,
            this.bbtnLegArmed,
            this.bbtnTraining,
            this.bbtnStockTake,
            this.bbtnProduction,
            this.bbtnAccounting,
            this.bbtnMaintenance,
            this.bbtnReports,
            this.bbtnConfiguration,
            this.bbtnNotification,
            this.bbtnGiftCards,
            this.bbtnDocManagement,
            this.bbtnMyBonus,
            this.barStaticItem1,
            this.lblCompName,
            this.barStaticItem3,
            this.barStaticItem2,
            this.barStaticItem4,
            this.barStaticItem5,
            this.lblFinPer,
            this.barStaticItem7,
            this.lblCashReg,
            this.barStaticItem9,
            this.barStaticItem10,
            this.lblUser,
            this.lblCashDraw,
            this.bbtnLoyalLateTrans1,
            this.bbtnAccrual,
            this.bbtnRedeem,
            this.barSubItem8,
            this.bbtnSearchLocalInventory,
            this.bbtnSearchBranchInventory,
            this.bbtnMailers,
            this.bbtnSendMailConfig,
            this.bbtnReceiveMailConf,
            this.bbtnMailInbox,
            this.bbtnBranchInventoriesMain,
            this.bbtnRecurringInvoices,
            this.btnMelvinixPFFinance,
            this.bbtnCalcFinance,
            this.bbtnFinYearEnd,
            this.bbtnRifleSure,
            this.bbtnInventoryQuickFind,
            this.bbtnCalcLayBy,
            this.bbtnMelvinixLayBy,
            this.bbtnTestAcc,
            this.bbtnFirearmsGuardian,
            this.mnuFAG,
            this.bbtnFAGConfig,
            this.bbtnVouchers,
            this.skinDropDownButtonItem1,
            this.skinPaletteDropDownButtonItem1});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 110;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.QuickToolbarItemLinks.Add(this.barSubItem1);
            this.ribbon.QuickToolbarItemLinks.Add(this.skinDropDownButtonItem1);
            this.ribbon.QuickToolbarItemLinks.Add(this.skinPaletteDropDownButtonItem1);
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemFontEdit1});
            this.ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowQatLocationSelector = false;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1233, 135);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Menus";
            this.barSubItem1.Id = 2;
            resources.ApplyResources(this.barSubItem1.ImageOptions, "barSubItem1.ImageOptions");
            this.barSubItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem1.ImageOptions.LargeImage")));
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnBranchInventoriesMain),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnPOS),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnExit)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "File";
            this.barSubItem2.Id = 3;
            resources.ApplyResources(this.barSubItem2.ImageOptions, "barSubItem2.ImageOptions");
            this.barSubItem2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem2.ImageOptions.LargeImage")));
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnProcessLock),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnChangePass),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnUserPrinters),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnMailInbox),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnMailers)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // bbtnProcessLock
            // 
            this.bbtnProcessLock.Caption = "Processing Locks";
            this.bbtnProcessLock.Id = 8;
            resources.ApplyResources(this.bbtnProcessLock.ImageOptions, "bbtnProcessLock.ImageOptions");
            this.bbtnProcessLock.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnProcessLock.ImageOptions.LargeImage")));
            this.bbtnProcessLock.Name = "bbtnProcessLock";
            this.bbtnProcessLock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnProcessLock_ItemClick);
            // 
            // bbtnChangePass
            // 
            this.bbtnChangePass.Caption = "Change Password";
            this.bbtnChangePass.Id = 9;
            resources.ApplyResources(this.bbtnChangePass.ImageOptions, "bbtnChangePass.ImageOptions");
            this.bbtnChangePass.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnChangePass.ImageOptions.LargeImage")));
            this.bbtnChangePass.Name = "bbtnChangePass";
            this.bbtnChangePass.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnChangePass_ItemClick);
            // 
            // bbtnUserPrinters
            // 
            this.bbtnUserPrinters.Caption = "Current User Printers";
            this.bbtnUserPrinters.Id = 10;
            resources.ApplyResources(this.bbtnUserPrinters.ImageOptions, "bbtnUserPrinters.ImageOptions");
            this.bbtnUserPrinters.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnUserPrinters.ImageOptions.LargeImage")));
            this.bbtnUserPrinters.Name = "bbtnUserPrinters";
            this.bbtnUserPrinters.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnUserPrinters_ItemClick);
            // 
            // bbtnMailInbox
            // 
            this.bbtnMailInbox.Caption = "Mail Inbox";
            this.bbtnMailInbox.Id = 109;
            this.bbtnMailInbox.Name = "bbtnMailInbox";
            this.bbtnMailInbox.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnMailInbox_ItemClick);
            // 
            // bbtnMailers
            // 
            this.bbtnMailers.Caption = "Mailer Configuration";
            this.bbtnMailers.Id = 87;
            resources.ApplyResources(this.bbtnMailers.ImageOptions, "bbtnMailers.ImageOptions");
            this.bbtnMailers.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnMailers.ImageOptions.LargeImage")));
            this.bbtnMailers.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnSendMailConfig),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnReceiveMailConf)});
            this.bbtnMailers.Name = "bbtnMailers";
            this.bbtnMailers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnMailers_ItemClick);
            // 
            // bbtnSendMailConfig
            // 
            this.bbtnSendMailConfig.Caption = "Send Mail (SMTP)";
            this.bbtnSendMailConfig.Id = 88;
            resources.ApplyResources(this.bbtnSendMailConfig.ImageOptions, "bbtnSendMailConfig.ImageOptions");
            this.bbtnSendMailConfig.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnSendMailConfig.ImageOptions.LargeImage")));
            this.bbtnSendMailConfig.Name = "bbtnSendMailConfig";
            this.bbtnSendMailConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnSendMailConfig_ItemClick);
            // 
            // bbtnReceiveMailConf
            // 
            this.bbtnReceiveMailConf.Caption = "My Mailbox";
            this.bbtnReceiveMailConf.Id = 89;
            resources.ApplyResources(this.bbtnReceiveMailConf.ImageOptions, "bbtnReceiveMailConf.ImageOptions");
            this.bbtnReceiveMailConf.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnReceiveMailConf.ImageOptions.LargeImage")));
            this.bbtnReceiveMailConf.Name = "bbtnReceiveMailConf";
            this.bbtnReceiveMailConf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnReceiveMailConf_ItemClick);
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "Quick Reference";
            this.barSubItem3.Id = 4;
            resources.ApplyResources(this.barSubItem3.ImageOptions, "barSubItem3.ImageOptions");
            this.barSubItem3.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem3.ImageOptions.LargeImage")));
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnMySales),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnAvailFA),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnPriceCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnClearPriceChk),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnChkGC),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnLoyalCardBal),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnLoyalLateTrans1),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnRecurringInvoices),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnCalcFinance),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnCalcLayBy),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnFinYearEnd),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFAG)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barSubItem6
            // 
            this.barSubItem6.Caption = "Supplier";
            this.barSubItem6.Id = 13;
            resources.ApplyResources(this.barSubItem6.ImageOptions, "barSubItem6.ImageOptions");
            this.barSubItem6.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem6.ImageOptions.LargeImage")));
            this.barSubItem6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnSupplierList)});
            this.barSubItem6.Name = "barSubItem6";
            // 
            // bbtnSupplierList
            // 
            this.bbtnSupplierList.Caption = "Brand Supplier List";
            this.bbtnSupplierList.Id = 14;
            resources.ApplyResources(this.bbtnSupplierList.ImageOptions, "bbtnSupplierList.ImageOptions");
            this.bbtnSupplierList.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnSupplierList.ImageOptions.LargeImage")));
            this.bbtnSupplierList.Name = "bbtnSupplierList";
            this.bbtnSupplierList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnSupplierList_ItemClick);
            // 
            // bbtnMySales
            // 
            this.bbtnMySales.Caption = "My Sales";
            this.bbtnMySales.Id = 15;
            resources.ApplyResources(this.bbtnMySales.ImageOptions, "bbtnMySales.ImageOptions");
            this.bbtnMySales.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnMySales.ImageOptions.LargeImage")));
            this.bbtnMySales.Name = "bbtnMySales";
            this.bbtnMySales.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnMySales_ItemClick);
            // 
            // bbtnAvailFA
            // 
            this.bbtnAvailFA.Caption = "Available Firearms";
            this.bbtnAvailFA.Id = 17;
            resources.ApplyResources(this.bbtnAvailFA.ImageOptions, "bbtnAvailFA.ImageOptions");
            this.bbtnAvailFA.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnAvailFA.ImageOptions.LargeImage")));
            this.bbtnAvailFA.Name = "bbtnAvailFA";
            this.bbtnAvailFA.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnAvailFA_ItemClick);
            // 
            // bbtnPriceCheck
            // 
            this.bbtnPriceCheck.Caption = "Price Check";
            this.bbtnPriceCheck.Id = 18;
            resources.ApplyResources(this.bbtnPriceCheck.ImageOptions, "bbtnPriceCheck.ImageOptions");
            this.bbtnPriceCheck.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnPriceCheck.ImageOptions.LargeImage")));
            this.bbtnPriceCheck.Name = "bbtnPriceCheck";
            this.bbtnPriceCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnPriceCheck_ItemClick);
            // 
            // bbtnClearPriceChk
            // 
            this.bbtnClearPriceChk.Caption = "Clearance Price Check";
            this.bbtnClearPriceChk.Id = 19;
            resources.ApplyResources(this.bbtnClearPriceChk.ImageOptions, "bbtnClearPriceChk.ImageOptions");
            this.bbtnClearPriceChk.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnClearPriceChk.ImageOptions.LargeImage")));
            this.bbtnClearPriceChk.Name = "bbtnClearPriceChk";
            this.bbtnClearPriceChk.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnClearPriceChk_ItemClick);
            // 
            // barSubItem8
            // 
            this.barSubItem8.Caption = "Search Inventory";
            this.barSubItem8.Id = 84;
            resources.ApplyResources(this.barSubItem8.ImageOptions, "barSubItem8.ImageOptions");
            this.barSubItem8.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem8.ImageOptions.LargeImage")));
            this.barSubItem8.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnSearchLocalInventory),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnSearchBranchInventory)});
            this.barSubItem8.Name = "barSubItem8";
            // 
            // bbtnSearchLocalInventory
            // 
            this.bbtnSearchLocalInventory.Caption = "Local Inventory";
            this.bbtnSearchLocalInventory.Id = 85;
            resources.ApplyResources(this.bbtnSearchLocalInventory.ImageOptions, "bbtnSearchLocalInventory.ImageOptions");
            this.bbtnSearchLocalInventory.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnSearchLocalInventory.ImageOptions.LargeImage")));
            this.bbtnSearchLocalInventory.Name = "bbtnSearchLocalInventory";
            this.bbtnSearchLocalInventory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnSearchLocalInventory_ItemClick);
            // 
            // bbtnSearchBranchInventory
            // 
            this.bbtnSearchBranchInventory.Caption = "Branch Inventories";
            this.bbtnSearchBranchInventory.Id = 86;
            resources.ApplyResources(this.bbtnSearchBranchInventory.ImageOptions, "bbtnSearchBranchInventory.ImageOptions");
            this.bbtnSearchBranchInventory.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnSearchBranchInventory.ImageOptions.LargeImage")));
            this.bbtnSearchBranchInventory.Name = "bbtnSearchBranchInventory";
            this.bbtnSearchBranchInventory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnSearchBranchInventory_ItemClick);
            // 
            // bbtnChkGC
            // 
            this.bbtnChkGC.Caption = "Check Gift Card";
            this.bbtnChkGC.Id = 21;
            resources.ApplyResources(this.bbtnChkGC.ImageOptions, "bbtnChkGC.ImageOptions");
            this.bbtnChkGC.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnChkGC.ImageOptions.LargeImage")));
            this.bbtnChkGC.Name = "bbtnChkGC";
            this.bbtnChkGC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnChkGC_ItemClick);
            // 
            // bbtnLoyalCardBal
            // 
            this.bbtnLoyalCardBal.Caption = "Loyalty Card Balance";
            this.bbtnLoyalCardBal.Id = 22;
            resources.ApplyResources(this.bbtnLoyalCardBal.ImageOptions, "bbtnLoyalCardBal.ImageOptions");
            this.bbtnLoyalCardBal.Name = "bbtnLoyalCardBal";
            this.bbtnLoyalCardBal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnLoyalCardBal_ItemClick);
            // 
            // bbtnLoyalLateTrans1
            // 
            this.bbtnLoyalLateTrans1.Caption = "Loyalty Late Transactions";
            this.bbtnLoyalLateTrans1.Id = 78;
            resources.ApplyResources(this.bbtnLoyalLateTrans1.ImageOptions, "bbtnLoyalLateTrans1.ImageOptions");
            this.bbtnLoyalLateTrans1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnAccrual),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnRedeem)});
            this.bbtnLoyalLateTrans1.Name = "bbtnLoyalLateTrans1";
            // 
            // bbtnAccrual
            // 
            this.bbtnAccrual.Caption = "Accrual";
            this.bbtnAccrual.Id = 79;
            resources.ApplyResources(this.bbtnAccrual.ImageOptions, "bbtnAccrual.ImageOptions");
            this.bbtnAccrual.Name = "bbtnAccrual";
            this.bbtnAccrual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnAccrual_ItemClick);
            // 
            // bbtnRedeem
            // 
            this.bbtnRedeem.Caption = "Redemption";
            this.bbtnRedeem.Id = 80;
            resources.ApplyResources(this.bbtnRedeem.ImageOptions, "bbtnRedeem.ImageOptions");
            this.bbtnRedeem.Name = "bbtnRedeem";
            this.bbtnRedeem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnRedeem_ItemClick);
            // 
            // bbtnRecurringInvoices
            // 
            this.bbtnRecurringInvoices.Caption = "Recurring Invoices";
            this.bbtnRecurringInvoices.Id = 91;
            resources.ApplyResources(this.bbtnRecurringInvoices.ImageOptions, "bbtnRecurringInvoices.ImageOptions");
            this.bbtnRecurringInvoices.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnRecurringInvoices.ImageOptions.LargeImage")));
            this.bbtnRecurringInvoices.Name = "bbtnRecurringInvoices";
            this.bbtnRecurringInvoices.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnRecurringInvoices_ItemClick);
            // 
            // bbtnCalcFinance
            // 
            this.bbtnCalcFinance.Caption = "Calculate Finance";
            this.bbtnCalcFinance.Id = 93;
            resources.ApplyResources(this.bbtnCalcFinance.ImageOptions, "bbtnCalcFinance.ImageOptions");
            this.bbtnCalcFinance.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnCalcFinance.ImageOptions.LargeImage")));
            this.bbtnCalcFinance.Name = "bbtnCalcFinance";
            this.bbtnCalcFinance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnCalcFinance_ItemClick);
            // 
            // bbtnCalcLayBy
            // 
            this.bbtnCalcLayBy.Caption = "Calculate LayBy";
            this.bbtnCalcLayBy.Id = 97;
            this.bbtnCalcLayBy.ImageOptions.ImageUri.Uri = "Currency";
            this.bbtnCalcLayBy.Name = "bbtnCalcLayBy";
            this.bbtnCalcLayBy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnCalcLayBy_ItemClick);
            // 
            // bbtnFinYearEnd
            // 
            this.bbtnFinYearEnd.Caption = "Financial Year End";
            this.bbtnFinYearEnd.Id = 94;
            resources.ApplyResources(this.bbtnFinYearEnd.ImageOptions, "bbtnFinYearEnd.ImageOptions");
            this.bbtnFinYearEnd.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnFinYearEnd.ImageOptions.LargeImage")));
            this.bbtnFinYearEnd.Name = "bbtnFinYearEnd";
            this.bbtnFinYearEnd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnFinYearEnd_ItemClick);
            // 
            // mnuFAG
            // 
            this.mnuFAG.Caption = "Firearms Guardian";
            this.mnuFAG.Id = 101;
            resources.ApplyResources(this.mnuFAG.ImageOptions, "mnuFAG.ImageOptions");
            this.mnuFAG.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFAG.ImageOptions.LargeImage")));
            this.mnuFAG.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnFAGConfig)});
            this.mnuFAG.Name = "mnuFAG";
            // 
            // bbtnFAGConfig
            // 
            this.bbtnFAGConfig.Caption = "FAG Configuraion";
            this.bbtnFAGConfig.Id = 102;
            resources.ApplyResources(this.bbtnFAGConfig.ImageOptions, "bbtnFAGConfig.ImageOptions");
            this.bbtnFAGConfig.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnFAGConfig.ImageOptions.LargeImage")));
            this.bbtnFAGConfig.Name = "bbtnFAGConfig";
            this.bbtnFAGConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnFAGConfig_ItemClick);
            // 
            // barSubItem4
            // 
            this.barSubItem4.Caption = "Options";
            this.barSubItem4.Id = 5;
            resources.ApplyResources(this.barSubItem4.ImageOptions, "barSubItem4.ImageOptions");
            this.barSubItem4.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem4.ImageOptions.LargeImage")));
            this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnImportData),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnImportNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnTestAcc)});
            this.barSubItem4.Name = "barSubItem4";
            // 
            // bbtnImportData
            // 
            this.bbtnImportData.Caption = "Import Data";
            this.bbtnImportData.Id = 25;
            this.bbtnImportData.Name = "bbtnImportData";
            this.bbtnImportData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnImportData_ItemClick);
            // 
            // bbtnImportNew
            // 
            this.bbtnImportNew.Caption = "Import New";
            this.bbtnImportNew.Id = 26;
            this.bbtnImportNew.Name = "bbtnImportNew";
            this.bbtnImportNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnImportNew_ItemClick);
            // 
            // bbtnTestAcc
            // 
            this.bbtnTestAcc.Caption = "Test";
            this.bbtnTestAcc.Id = 99;
            this.bbtnTestAcc.Name = "bbtnTestAcc";
            this.bbtnTestAcc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnTestAcc_ItemClick);
            // 
            // barSubItem5
            // 
            this.barSubItem5.Caption = "Help";
            this.barSubItem5.Id = 6;
            resources.ApplyResources(this.barSubItem5.ImageOptions, "barSubItem5.ImageOptions");
            this.barSubItem5.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem5.ImageOptions.LargeImage")));
            this.barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnAboutMelvinix),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnActivateLic)});
            this.barSubItem5.Name = "barSubItem5";
            // 
            // bbtnAboutMelvinix
            // 
            this.bbtnAboutMelvinix.Caption = "About Melvinix";
            this.bbtnAboutMelvinix.Id = 27;
            resources.ApplyResources(this.bbtnAboutMelvinix.ImageOptions, "bbtnAboutMelvinix.ImageOptions");
            this.bbtnAboutMelvinix.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnAboutMelvinix.ImageOptions.LargeImage")));
            this.bbtnAboutMelvinix.Name = "bbtnAboutMelvinix";
            this.bbtnAboutMelvinix.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnAboutMelvinix_ItemClick);
            // 
            // bbtnActivateLic
            // 
            this.bbtnActivateLic.Caption = "Melvinix License";
            this.bbtnActivateLic.Id = 28;
            resources.ApplyResources(this.bbtnActivateLic.ImageOptions, "bbtnActivateLic.ImageOptions");
            this.bbtnActivateLic.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnActivateLic.ImageOptions.LargeImage")));
            this.bbtnActivateLic.Name = "bbtnActivateLic";
            this.bbtnActivateLic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnActivateLic_ItemClick);
            // 
            // bbtnBranchInventoriesMain
            // 
            this.bbtnBranchInventoriesMain.Caption = "Branch Inventories";
            this.bbtnBranchInventoriesMain.Id = 90;
            resources.ApplyResources(this.bbtnBranchInventoriesMain.ImageOptions, "bbtnBranchInventoriesMain.ImageOptions");
            this.bbtnBranchInventoriesMain.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnBranchInventoriesMain.ImageOptions.LargeImage")));
            this.bbtnBranchInventoriesMain.Name = "bbtnBranchInventoriesMain";
            this.bbtnBranchInventoriesMain.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnBranchInventoriesMain_ItemClick);
            // 
            // bbtnPOS
            // 
            this.bbtnPOS.Caption = "POS";
            this.bbtnPOS.Id = 16;
            resources.ApplyResources(this.bbtnPOS.ImageOptions, "bbtnPOS.ImageOptions");
            this.bbtnPOS.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnPOS.ImageOptions.LargeImage")));
            this.bbtnPOS.Name = "bbtnPOS";
            this.bbtnPOS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnPOS_ItemClick);
            // 
            // bbtnExit
            // 
            this.bbtnExit.Caption = "Exit";
            this.bbtnExit.Id = 12;
            resources.ApplyResources(this.bbtnExit.ImageOptions, "bbtnExit.ImageOptions");
            this.bbtnExit.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnExit.ImageOptions.LargeImage")));
            this.bbtnExit.Name = "bbtnExit";
            this.bbtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnExit_ItemClick);
            // 
            // bbtnLoginDifUser
            // 
            this.bbtnLoginDifUser.Caption = "Login as Different User";
            this.bbtnLoginDifUser.Id = 7;
            resources.ApplyResources(this.bbtnLoginDifUser.ImageOptions, "bbtnLoginDifUser.ImageOptions");
            this.bbtnLoginDifUser.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnLoginDifUser.ImageOptions.LargeImage")));
            this.bbtnLoginDifUser.Name = "bbtnLoginDifUser";
            // 
            // bbtnMailConfig
            // 
            this.bbtnMailConfig.Caption = "Mailer Config";
            this.bbtnMailConfig.Id = 11;
            resources.ApplyResources(this.bbtnMailConfig.ImageOptions, "bbtnMailConfig.ImageOptions");
            this.bbtnMailConfig.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnMailConfig.ImageOptions.LargeImage")));
            this.bbtnMailConfig.Name = "bbtnMailConfig";
            this.bbtnMailConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnMailConfig_ItemClick);
            // 
            // bbtnLoyalLateTrans
            // 
            this.bbtnLoyalLateTrans.Caption = "Loyalty Late Transactions";
            this.bbtnLoyalLateTrans.Id = 23;
            resources.ApplyResources(this.bbtnLoyalLateTrans.ImageOptions, "bbtnLoyalLateTrans.ImageOptions");
            this.bbtnLoyalLateTrans.Name = "bbtnLoyalLateTrans";
            // 
            // bbtnShowToolB
            // 
            this.bbtnShowToolB.Caption = "Show Toolbar";
            this.bbtnShowToolB.Id = 24;
            this.bbtnShowToolB.Name = "bbtnShowToolB";
            // 
            // bbtnTransactions
            // 
            this.bbtnTransactions.Caption = "Transactions";
            this.bbtnTransactions.Id = 34;
            resources.ApplyResources(this.bbtnTransactions.ImageOptions, "bbtnTransactions.ImageOptions");
            this.bbtnTransactions.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnTransactions.ImageOptions.LargeImage")));
            this.bbtnTransactions.LargeWidth = 80;
            this.bbtnTransactions.Name = "bbtnTransactions";
            this.bbtnTransactions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnTransactions_ItemClick);
            // 
            // bbtnCustomers
            // 
            this.bbtnCustomers.Caption = "Customers";
            this.bbtnCustomers.Id = 35;
            resources.ApplyResources(this.bbtnCustomers.ImageOptions, "bbtnCustomers.ImageOptions");
            this.bbtnCustomers.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnCustomers.ImageOptions.LargeImage")));
            this.bbtnCustomers.LargeWidth = 70;
            this.bbtnCustomers.Name = "bbtnCustomers";
            this.bbtnCustomers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnCustomers_ItemClick);
            // 
            // bbtnSuppliers
            // 
            this.bbtnSuppliers.Caption = "Suppliers";
            this.bbtnSuppliers.Id = 36;
            resources.ApplyResources(this.bbtnSuppliers.ImageOptions, "bbtnSuppliers.ImageOptions");
            this.bbtnSuppliers.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnSuppliers.ImageOptions.LargeImage")));
            this.bbtnSuppliers.LargeWidth = 70;
            this.bbtnSuppliers.Name = "bbtnSuppliers";
            this.bbtnSuppliers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnSuppliers_ItemClick);
            // 
            // bbtnInventory
            // 
            this.bbtnInventory.Caption = "Inventory";
            this.bbtnInventory.Id = 37;
            resources.ApplyResources(this.bbtnInventory.ImageOptions, "bbtnInventory.ImageOptions");
            this.bbtnInventory.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnInventory.ImageOptions.LargeImage")));
            this.bbtnInventory.LargeWidth = 70;
            this.bbtnInventory.Name = "bbtnInventory";
            this.bbtnInventory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnInventory_ItemClick);
            // 
            // bbtnJobCards
            // 
            this.bbtnJobCards.Caption = "Job Cards";
            this.bbtnJobCards.Id = 38;
            resources.ApplyResources(this.bbtnJobCards.ImageOptions, "bbtnJobCards.ImageOptions");
            this.bbtnJobCards.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnJobCards.ImageOptions.LargeImage")));
            this.bbtnJobCards.LargeWidth = 70;
            this.bbtnJobCards.Name = "bbtnJobCards";
            this.bbtnJobCards.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnJobCards_ItemClick);
            // 
            // bbtnFirearmCtrl
            // 
            this.bbtnFirearmCtrl.Caption = "Firearm Control";
            this.bbtnFirearmCtrl.Id = 39;
            this.bbtnFirearmCtrl.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnFirearmCtrl.ImageOptions.LargeImage")));
            this.bbtnFirearmCtrl.LargeWidth = 70;
            this.bbtnFirearmCtrl.Name = "bbtnFirearmCtrl";
            this.bbtnFirearmCtrl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnFirearmCtrl_ItemClick);
            // 
            // bbtnLegArmed
            // 
            this.bbtnLegArmed.Caption = "Legal && Law";
            this.bbtnLegArmed.Id = 40;
            resources.ApplyResources(this.bbtnLegArmed.ImageOptions, "bbtnLegArmed.ImageOptions");
            this.bbtnLegArmed.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnLegArmed.ImageOptions.LargeImage")));
            this.bbtnLegArmed.LargeWidth = 70;
            this.bbtnLegArmed.Name = "bbtnLegArmed";
            this.bbtnLegArmed.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnLegArmed_ItemClick);
            // 
            // bbtnTraining
            // 
            this.bbtnTraining.Caption = "Training";
            this.bbtnTraining.Id = 41;
            resources.ApplyResources(this.bbtnTraining.ImageOptions, "bbtnTraining.ImageOptions");
            this.bbtnTraining.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnTraining.ImageOptions.LargeImage")));
            this.bbtnTraining.LargeWidth = 60;
            this.bbtnTraining.Name = "bbtnTraining";
            this.bbtnTraining.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnTraining_ItemClick);
            // 
            // bbtnStockTake
            // 
            this.bbtnStockTake.Caption = "Stock Take";
            this.bbtnStockTake.Id = 42;
            resources.ApplyResources(this.bbtnStockTake.ImageOptions, "bbtnStockTake.ImageOptions");
            this.bbtnStockTake.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnStockTake.ImageOptions.LargeImage")));
            this.bbtnStockTake.LargeWidth = 70;
            this.bbtnStockTake.Name = "bbtnStockTake";
            this.bbtnStockTake.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnStockTake_ItemClick);
            // 
            // bbtnProduction
            // 
            this.bbtnProduction.Caption = "Production";
            this.bbtnProduction.Id = 108;
            this.bbtnProduction.LargeWidth = 70;
            this.bbtnProduction.Name = "bbtnProduction";
            this.bbtnProduction.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnProduction_ItemClick);
            // 
            // bbtnAccounting
            // 
            this.bbtnAccounting.Caption = "Accounting";
            this.bbtnAccounting.Id = 43;
            resources.ApplyResources(this.bbtnAccounting.ImageOptions, "bbtnAccounting.ImageOptions");
            this.bbtnAccounting.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnAccounting.ImageOptions.LargeImage")));
            this.bbtnAccounting.LargeWidth = 70;
            this.bbtnAccounting.Name = "bbtnAccounting";
            this.bbtnAccounting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnAccounting_ItemClick);
            // 
            // bbtnMaintenance
            // 
            this.bbtnMaintenance.Caption = "Maintenance";
            this.bbtnMaintenance.Id = 44;
            resources.ApplyResources(this.bbtnMaintenance.ImageOptions, "bbtnMaintenance.ImageOptions");
            this.bbtnMaintenance.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnMaintenance.ImageOptions.LargeImage")));
            this.bbtnMaintenance.LargeWidth = 80;
            this.bbtnMaintenance.Name = "bbtnMaintenance";
            this.bbtnMaintenance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnMaintenance_ItemClick);
            // 
            // bbtnReports
            // 
            this.bbtnReports.Caption = "Reports";
            this.bbtnReports.Id = 45;
            resources.ApplyResources(this.bbtnReports.ImageOptions, "bbtnReports.ImageOptions");
            this.bbtnReports.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnReports.ImageOptions.LargeImage")));
            this.bbtnReports.LargeWidth = 65;
            this.bbtnReports.Name = "bbtnReports";
            this.bbtnReports.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnReports_ItemClick);
            // 
            // bbtnConfiguration
            // 
            this.bbtnConfiguration.Caption = "Configuration";
            this.bbtnConfiguration.Id = 46;
            resources.ApplyResources(this.bbtnConfiguration.ImageOptions, "bbtnConfiguration.ImageOptions");
            this.bbtnConfiguration.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnConfiguration.ImageOptions.LargeImage")));
            this.bbtnConfiguration.LargeWidth = 80;
            this.bbtnConfiguration.Name = "bbtnConfiguration";
            this.bbtnConfiguration.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnConfiguration_ItemClick);
            // 
            // bbtnNotification
            // 
            this.bbtnNotification.Caption = "Notifications";
            this.bbtnNotification.Id = 47;
            resources.ApplyResources(this.bbtnNotification.ImageOptions, "bbtnNotification.ImageOptions");
            this.bbtnNotification.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnNotification.ImageOptions.LargeImage")));
            this.bbtnNotification.LargeWidth = 80;
            this.bbtnNotification.Name = "bbtnNotification";
            this.bbtnNotification.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnNotification_ItemClick);
            // 
            // bbtnGiftCards
            // 
            this.bbtnGiftCards.Caption = "Gift Cards";
            this.bbtnGiftCards.Id = 48;
            resources.ApplyResources(this.bbtnGiftCards.ImageOptions, "bbtnGiftCards.ImageOptions");
            this.bbtnGiftCards.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnGiftCards.ImageOptions.LargeImage")));
            this.bbtnGiftCards.LargeWidth = 70;
            this.bbtnGiftCards.Name = "bbtnGiftCards";
            this.bbtnGiftCards.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnGiftCards_ItemClick);
            // 
            // bbtnDocManagement
            // 
            this.bbtnDocManagement.Caption = "Documents";
            this.bbtnDocManagement.Id = 49;
            resources.ApplyResources(this.bbtnDocManagement.ImageOptions, "bbtnDocManagement.ImageOptions");
            this.bbtnDocManagement.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnDocManagement.ImageOptions.LargeImage")));
            this.bbtnDocManagement.LargeWidth = 70;
            this.bbtnDocManagement.Name = "bbtnDocManagement";
            this.bbtnDocManagement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnDocManagement_ItemClick);
            // 
            // bbtnMyBonus
            // 
            this.bbtnMyBonus.Caption = "MyBonus";
            this.bbtnMyBonus.Id = 50;
            resources.ApplyResources(this.bbtnMyBonus.ImageOptions, "bbtnMyBonus.ImageOptions");
            this.bbtnMyBonus.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnMyBonus.ImageOptions.LargeImage")));
            this.bbtnMyBonus.LargeWidth = 60;
            this.bbtnMyBonus.Name = "bbtnMyBonus";
            this.bbtnMyBonus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnMyBonus_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Company :";
            this.barStaticItem1.Id = 57;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // lblCompName
            // 
            this.lblCompName.Caption = "...";
            this.lblCompName.Id = 58;
            this.lblCompName.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblCompName.ItemAppearance.Normal.Options.UseFont = true;
            this.lblCompName.Name = "lblCompName";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "Financial Period :";
            this.barStaticItem3.Id = 59;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "barStaticItem2";
            this.barStaticItem2.Id = 67;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // barStaticItem4
            // 
            this.barStaticItem4.Caption = "barStaticItem4";
            this.barStaticItem4.Id = 68;
            this.barStaticItem4.Name = "barStaticItem4";
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = "Financial Period :";
            this.barStaticItem5.Id = 69;
            this.barStaticItem5.Name = "barStaticItem5";
            // 
            // lblFinPer
            // 
            this.lblFinPer.Caption = "...";
            this.lblFinPer.Id = 70;
            this.lblFinPer.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblFinPer.ItemAppearance.Normal.Options.UseFont = true;
            this.lblFinPer.Name = "lblFinPer";
            // 
            // barStaticItem7
            // 
            this.barStaticItem7.Caption = "Cash Register :";
            this.barStaticItem7.Id = 71;
            this.barStaticItem7.Name = "barStaticItem7";
            // 
            // lblCashReg
            // 
            this.lblCashReg.Caption = "...";
            this.lblCashReg.Id = 72;
            this.lblCashReg.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblCashReg.ItemAppearance.Normal.Options.UseFont = true;
            this.lblCashReg.Name = "lblCashReg";
            // 
            // barStaticItem9
            // 
            this.barStaticItem9.Caption = "Cash Drawer :";
            this.barStaticItem9.Id = 73;
            this.barStaticItem9.Name = "barStaticItem9";
            // 
            // barStaticItem10
            // 
            this.barStaticItem10.Caption = "User Logged In :";
            this.barStaticItem10.Id = 74;
            this.barStaticItem10.Name = "barStaticItem10";
            // 
            // lblUser
            // 
            this.lblUser.Caption = "...";
            this.lblUser.Id = 75;
            this.lblUser.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblUser.ItemAppearance.Normal.Options.UseFont = true;
            this.lblUser.Name = "lblUser";
            // 
            // lblCashDraw
            // 
            this.lblCashDraw.Caption = "...";
            this.lblCashDraw.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.lblCashDraw.Id = 76;
            this.lblCashDraw.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblCashDraw.ItemAppearance.Normal.Options.UseFont = true;
            this.lblCashDraw.Name = "lblCashDraw";
            // 
            // btnMelvinixPFFinance
            // 
            this.btnMelvinixPFFinance.Caption = "Melvinix Financing";
            this.btnMelvinixPFFinance.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnMelvinixPFFinance.Id = 92;
            resources.ApplyResources(this.btnMelvinixPFFinance.ImageOptions, "btnMelvinixPFFinance.ImageOptions");
            this.btnMelvinixPFFinance.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnMelvinixPFFinance.ImageOptions.LargeImage")));
            this.btnMelvinixPFFinance.Name = "btnMelvinixPFFinance";
            this.btnMelvinixPFFinance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMelvinixPFFinance_ItemClick);
            // 
            // bbtnRifleSure
            // 
            this.bbtnRifleSure.Caption = "Rifle Sure";
            this.bbtnRifleSure.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnRifleSure.Id = 95;
            resources.ApplyResources(this.bbtnRifleSure.ImageOptions, "bbtnRifleSure.ImageOptions");
            this.bbtnRifleSure.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnRifleSure.ImageOptions.LargeImage")));
            this.bbtnRifleSure.LargeWidth = 80;
            this.bbtnRifleSure.Name = "bbtnRifleSure";
            this.bbtnRifleSure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnRifleSure_ItemClick);
            // 
            // bbtnInventoryQuickFind
            // 
            this.bbtnInventoryQuickFind.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bbtnInventoryQuickFind.Caption = "Inventory Quick Find";
            this.bbtnInventoryQuickFind.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnInventoryQuickFind.Id = 96;
            resources.ApplyResources(this.bbtnInventoryQuickFind.ImageOptions, "bbtnInventoryQuickFind.ImageOptions");
            this.bbtnInventoryQuickFind.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnInventoryQuickFind.ImageOptions.LargeImage")));
            this.bbtnInventoryQuickFind.Name = "bbtnInventoryQuickFind";
            this.bbtnInventoryQuickFind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnInventoryQuickFind_ItemClick);
            // 
            // bbtnMelvinixLayBy
            // 
            this.bbtnMelvinixLayBy.Caption = "LayBy";
            this.bbtnMelvinixLayBy.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnMelvinixLayBy.Id = 98;
            resources.ApplyResources(this.bbtnMelvinixLayBy.ImageOptions, "bbtnMelvinixLayBy.ImageOptions");
            this.bbtnMelvinixLayBy.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnMelvinixLayBy.ImageOptions.LargeImage")));
            this.bbtnMelvinixLayBy.LargeWidth = 80;
            this.bbtnMelvinixLayBy.Name = "bbtnMelvinixLayBy";
            this.bbtnMelvinixLayBy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnMelvinixLayBy_ItemClick);
            // 
            // bbtnFirearmsGuardian
            // 
            this.bbtnFirearmsGuardian.Caption = "Firearms Guardian";
            this.bbtnFirearmsGuardian.Id = 100;
            resources.ApplyResources(this.bbtnFirearmsGuardian.ImageOptions, "bbtnFirearmsGuardian.ImageOptions");
            this.bbtnFirearmsGuardian.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnFirearmsGuardian.ImageOptions.LargeImage")));
            this.bbtnFirearmsGuardian.Name = "bbtnFirearmsGuardian";
            // 
            // bbtnVouchers
            // 
            this.bbtnVouchers.Caption = "Vouchers";
            this.bbtnVouchers.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnVouchers.Id = 104;
            resources.ApplyResources(this.bbtnVouchers.ImageOptions, "bbtnVouchers.ImageOptions");
            this.bbtnVouchers.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnVouchers.ImageOptions.LargeImage")));
            this.bbtnVouchers.LargeWidth = 80;
            this.bbtnVouchers.Name = "bbtnVouchers";
            this.bbtnVouchers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnVouchers_ItemClick);
            // 
            // skinDropDownButtonItem1
            // 
            this.skinDropDownButtonItem1.Hint = "Choose a skin";
            this.skinDropDownButtonItem1.Id = 105;
            this.skinDropDownButtonItem1.Name = "skinDropDownButtonItem1";
            // 
            // skinPaletteDropDownButtonItem1
            // 
            this.skinPaletteDropDownButtonItem1.Hint = "Choose a colour palette for the skin";
            this.skinPaletteDropDownButtonItem1.Id = 106;
            this.skinPaletteDropDownButtonItem1.Name = "skinPaletteDropDownButtonItem1";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnTransactions);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnCustomers);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnSuppliers);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnInventory);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnJobCards);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnFirearmCtrl);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnLegArmed);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnTraining);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnStockTake);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnProduction);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnAccounting);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnMaintenance);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnReports);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnConfiguration);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnNotification);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnGiftCards);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnDocManagement);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnMyBonus);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnRifleSure);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnMelvinixPFFinance);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnMelvinixLayBy);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnVouchers);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // repositoryItemFontEdit1
            // 
            this.repositoryItemFontEdit1.AutoHeight = false;
            this.repositoryItemFontEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemFontEdit1.Name = "repositoryItemFontEdit1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem1);
            this.ribbonStatusBar.ItemLinks.Add(this.lblCompName);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem5);
            this.ribbonStatusBar.ItemLinks.Add(this.lblFinPer);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem7);
            this.ribbonStatusBar.ItemLinks.Add(this.lblCashReg);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem9);
            this.ribbonStatusBar.ItemLinks.Add(this.lblCashDraw);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem10);
            this.ribbonStatusBar.ItemLinks.Add(this.lblUser);
            this.ribbonStatusBar.ItemLinks.Add(this.bbtnInventoryQuickFind);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 606);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1233, 24);
            // 
            // bgwAlertNotifications
            // 
            this.bgwAlertNotifications.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwAlertNotifications_DoWork);
            this.bgwAlertNotifications.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwAlertNotifications_RunWorkerCompleted);
            // 
            // timerNotify
            // 
            this.timerNotify.Interval = 45000;
            this.timerNotify.Tick += new System.EventHandler(this.timerNotify_Tick);
            // 
            // alertCNotifications
            // 
            this.alertCNotifications.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("alertCNotifications.AppearanceCaption.Image")));
            this.alertCNotifications.AppearanceCaption.Options.UseImage = true;
            this.alertCNotifications.AppearanceText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.alertCNotifications.AppearanceText.Options.UseFont = true;
            this.alertCNotifications.AutoFormDelay = 10000;
            this.alertCNotifications.AutoHeight = true;
            alertButton1.Hint = "Open Documents";
            alertButton1.Name = "btnOpenNotify";
            this.alertCNotifications.Buttons.Add(alertButton1);
            this.alertCNotifications.FormLocation = DevExpress.XtraBars.Alerter.AlertFormLocation.TopRight;
            this.alertCNotifications.FormMaxCount = 1;
            this.alertCNotifications.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.MoveVertical;
            this.alertCNotifications.ButtonClick += new DevExpress.XtraBars.Alerter.AlertButtonClickEventHandler(this.alertCNotifications_ButtonClick_1);
            // 
            // bsParamLogo
            // 
            this.bsParamLogo.DataSource = typeof(MelvinixPrinting.Classes.GenPrinting.ReportParameters);
            // 
            // pnlCompLogo
            // 
            this.pnlCompLogo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCompLogo.Controls.Add(this.picBen);
            this.pnlCompLogo.Controls.Add(this.picCompLogo);
            this.pnlCompLogo.Controls.Add(this.grpNotifications);
            this.pnlCompLogo.Controls.Add(this.pnlUpdater);
            this.pnlCompLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCompLogo.Location = new System.Drawing.Point(226, 135);
            this.pnlCompLogo.Name = "pnlCompLogo";
            this.pnlCompLogo.Size = new System.Drawing.Size(1007, 471);
            this.pnlCompLogo.TabIndex = 9;
            // 
            // picBen
            // 
            this.picBen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.picBen.EditValue = ((object)(resources.GetObject("picBen.EditValue")));
            this.picBen.Location = new System.Drawing.Point(622, 330);
            this.picBen.Name = "picBen";
            this.picBen.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picBen.Properties.AllowZoom = DevExpress.Utils.DefaultBoolean.False;
            this.picBen.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picBen.Properties.Appearance.Options.UseBackColor = true;
            this.picBen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picBen.Properties.ContextButtonOptions.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            this.picBen.Properties.ContextButtonOptions.AnimationType = DevExpress.Utils.ContextAnimationType.AnimateShowing;
            this.picBen.Properties.ContextButtonOptions.ShowToolTips = false;
            this.picBen.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.picBen.Properties.ShowMenu = false;
            this.picBen.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
            this.picBen.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picBen.Size = new System.Drawing.Size(120, 120);
            this.picBen.TabIndex = 5;
            this.picBen.Click += new System.EventHandler(this.picBen_Click);
            // 
            // picCompLogo
            // 
            this.picCompLogo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParamLogo, "Logo", true));
            this.picCompLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picCompLogo.Location = new System.Drawing.Point(0, 0);
            this.picCompLogo.MenuManager = this.ribbon;
            this.picCompLogo.Name = "picCompLogo";
            this.picCompLogo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picCompLogo.Properties.Appearance.Options.UseBackColor = true;
            this.picCompLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picCompLogo.Properties.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.picCompLogo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picCompLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picCompLogo.Size = new System.Drawing.Size(742, 450);
            this.picCompLogo.TabIndex = 4;
            this.picCompLogo.ClientSizeChanged += new System.EventHandler(this.picCompLogo_ClientSizeChanged);
            // 
            // grpNotifications
            // 
            this.grpNotifications.Controls.Add(this.pnlNotifications);
            this.grpNotifications.Dock = System.Windows.Forms.DockStyle.Right;
            this.grpNotifications.Location = new System.Drawing.Point(742, 0);
            this.grpNotifications.Name = "grpNotifications";
            this.grpNotifications.Size = new System.Drawing.Size(265, 450);
            this.grpNotifications.TabIndex = 3;
            this.grpNotifications.Text = "Notifications";
            // 
            // pnlNotifications
            // 
            this.pnlNotifications.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotifications.Location = new System.Drawing.Point(2, 23);
            this.pnlNotifications.Name = "pnlNotifications";
            this.pnlNotifications.Size = new System.Drawing.Size(261, 425);
            this.pnlNotifications.TabIndex = 0;
            // 
            // pnlUpdater
            // 
            this.pnlUpdater.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlUpdater.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlUpdater.Location = new System.Drawing.Point(0, 450);
            this.pnlUpdater.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlUpdater.Name = "pnlUpdater";
            this.pnlUpdater.Size = new System.Drawing.Size(1007, 21);
            this.pnlUpdater.TabIndex = 1;
            this.pnlUpdater.Visible = false;
            // 
            // bsNotification
            // 
            this.bsNotification.DataSource = typeof(MelvinixDataLib.Notification);
            // 
            // pnlNew
            // 
            this.pnlNew.Controls.Add(this.pnlControls);
            this.pnlNew.Controls.Add(this.groupControl1);
            this.pnlNew.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlNew.Location = new System.Drawing.Point(0, 135);
            this.pnlNew.Name = "pnlNew";
            this.pnlNew.Size = new System.Drawing.Size(226, 471);
            this.pnlNew.TabIndex = 3;
            // 
            // pnlControls
            // 
            this.pnlControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControls.Location = new System.Drawing.Point(2, 2);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(222, 351);
            this.pnlControls.TabIndex = 1;
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            resources.ApplyResources(this.groupControl1.CaptionImageOptions, "groupControl1.CaptionImageOptions");
            this.groupControl1.Controls.Add(this.btnMailBox);
            this.groupControl1.Controls.Add(this.btnTasks);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl1.Location = new System.Drawing.Point(2, 353);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(222, 116);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Tasks & Mail";
            // 
            // btnMailBox
            // 
            this.btnMailBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMailBox.Appearance.Options.UseTextOptions = true;
            this.btnMailBox.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnMailBox.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnMailBox.ImageOptions.ImageToTextIndent = 8;
            this.btnMailBox.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.btnMailBox.Location = new System.Drawing.Point(8, 73);
            this.btnMailBox.Name = "btnMailBox";
            this.btnMailBox.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnMailBox.Size = new System.Drawing.Size(206, 36);
            this.btnMailBox.TabIndex = 1;
            this.btnMailBox.Text = "Mail Box";
            this.btnMailBox.ToolTip = "Open your mail";
            this.btnMailBox.Click += new System.EventHandler(this.btnMailBox_Click);
            // 
            // btnTasks
            // 
            this.btnTasks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTasks.Appearance.Options.UseTextOptions = true;
            this.btnTasks.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnTasks.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnTasks.ImageOptions.ImageToTextIndent = 8;
            this.btnTasks.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.btnTasks.Location = new System.Drawing.Point(8, 31);
            this.btnTasks.Name = "btnTasks";
            this.btnTasks.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnTasks.Size = new System.Drawing.Size(206, 36);
            this.btnTasks.TabIndex = 0;
            this.btnTasks.Text = "Tasks";
            this.btnTasks.ToolTip = "Open your task list";
            this.btnTasks.Click += new System.EventHandler(this.btnTasks_Click);
            // 
            // TaskTimer
            // 
            this.TaskTimer.Enabled = true;
            this.TaskTimer.Interval = 300000;
            this.TaskTimer.Tick += new System.EventHandler(this.TaskTimer_Tick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.ribbon;
            // 
            // popupMenu2
            // 
            this.popupMenu2.Name = "popupMenu2";
            this.popupMenu2.Ribbon = this.ribbon;
            // 
            // bgwLoad
            // 
            this.bgwLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoad_DoWork);
            this.bgwLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoad_RunWorkerCompleted);
            // 
            // tmrAccProcessing
            // 
            this.tmrAccProcessing.Interval = 3600000;
            // 
            // tmrAccProcessingMonitor
            // 
            this.tmrAccProcessingMonitor.Interval = 3600000;
            // 
            // tmrNewNotifications
            // 
            this.tmrNewNotifications.Enabled = true;
            this.tmrNewNotifications.Interval = 60000;
            this.tmrNewNotifications.Tick += new System.EventHandler(this.tmrNewNotifications_Tick);
            // 
            // tmrMailFetch
            // 
            this.tmrMailFetch.Interval = 600000;
            this.tmrMailFetch.Tick += new System.EventHandler(this.tmrMailFetch_Tick);
            // 
            // frmMainNew
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1233, 630);
            this.Controls.Add(this.pnlCompLogo);
            this.Controls.Add(this.pnlNew);
            this.Controls.Add(this.ribbon);
            this.Controls.Add(this.ribbonStatusBar);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmMainNew.IconOptions.Icon")));
            this.KeyPreview = true;
            this.Name = "frmMainNew";
            this.Ribbon = this.ribbon;
            this.RibbonVisibility = DevExpress.XtraBars.Ribbon.RibbonVisibility.Visible;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Melvinix ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMainNew_FormClosing);
            this.Load += new System.EventHandler(this.frmMainNew_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMainNew_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsParamLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCompLogo)).EndInit();
            this.pnlCompLogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCompLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNotifications)).EndInit();
            this.grpNotifications.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlNotifications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUpdater)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNew)).EndInit();
            this.pnlNew.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlControls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
