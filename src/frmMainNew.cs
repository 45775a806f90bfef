/*
 * Runs the main ribbon window. On load it works out the current financial period, fills the status
 * bar with company, period, user and till, applies user rights, and docks the transactions and
 * notifications panels. It then starts the notification worker and the notification, mail and task
 * timers, and either hands till users to the point-of-sale dialog or stays as the main screen. Two
 * stock checks run last, one after the other. Each queries off the UI thread and keeps a per-user
 * date in the registry, so the size check shows at most daily and the minus stock check at most
 * weekly. Both swallow every error, so loading always completes.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using MelvinixCore;
using MelvinixCore.Classes;
using MelvinixCore.UserControls;
using MelvinixDataLib;
using MelvinixFA.Classes;
using MelvinixLabel;
using MelvinixLayBy.Classes;
using MelvinixLodge;
using MelvinixPOS;
using MelvinixPrinting.Classes;
using MelvinixProductionN.Classes;
using MelvinixReportsN;
using MelvinixSearch;
using MelvinixStocktake;
using MelvinixTasksN;
using melvinix.Classes;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace melvinix
{
    public partial class frmMainNew : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Variables
        public bool AccConnected = false;
        private bool StocktakeLicensed = false;
        private bool ProductionLicensed = false;

        // Registry values holding the day each startup check was last shown for this user.
        private const string MinusStockShownValue = "MinusStockShown";
        /// <summary>
        /// Per-user key under HKEY_CURRENT_USER that both startup checks share. Each value holds a
        /// date written as yyyy-MM-dd in the invariant culture. A missing key or value means the
        /// check has never been shown, so it runs.
        /// </summary>
        private const string DailyChecksKey = @"Software\Melvinix\DailyChecks";
        private const string SizeCheckShownValue = "SizesVsItemShown";

        /// <summary>
        /// Created here and replaced with a fresh instance during load, before it is docked into
        /// pnlControls.
        /// </summary>
        ctrlAccTransactions TransACC = new ctrlAccTransactions();
        ctrlAccCustomers CustACC = new ctrlAccCustomers();
        ctrlAccSuppliers SuppACC = new ctrlAccSuppliers();
        ctrlAccInventory InvACC = new ctrlAccInventory();
        ctrlAccMaintenance MaintACC = new ctrlAccMaintenance();
        ctrlAccConfiguration ConfigACC = new ctrlAccConfiguration();
        private BarButtonItem bbtnAccountingNew;
        /// <summary>
        /// Its chkSync check box is wired to chkSync_CheckedChanged in the constructor, so that
        /// handler depends on this instance existing from construction.
        /// </summary>
        ctrlAccountingProcessing AccProcessing = new ctrlAccountingProcessing();

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem bbtnLoginDifUser;
        private DevExpress.XtraBars.BarButtonItem bbtnProcessLock;
        private DevExpress.XtraBars.BarButtonItem bbtnChangePass;
        private DevExpress.XtraBars.BarButtonItem bbtnUserPrinters;
        private DevExpress.XtraBars.BarButtonItem bbtnMailConfig;
        private DevExpress.XtraBars.BarButtonItem bbtnExit;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarSubItem barSubItem6;
        private DevExpress.XtraBars.BarButtonItem bbtnSupplierList;
        private DevExpress.XtraBars.BarButtonItem bbtnMySales;
        private DevExpress.XtraBars.BarButtonItem bbtnPOS;
        private DevExpress.XtraBars.BarButtonItem bbtnAvailFA;
        private DevExpress.XtraBars.BarButtonItem bbtnPriceCheck;
        private DevExpress.XtraBars.BarButtonItem bbtnClearPriceChk;
        private DevExpress.XtraBars.BarButtonItem bbtnChkGC;
        private DevExpress.XtraBars.BarButtonItem bbtnLoyalCardBal;
        private DevExpress.XtraBars.BarButtonItem bbtnLoyalLateTrans;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarButtonItem bbtnShowToolB;
        private DevExpress.XtraBars.BarButtonItem bbtnImportData;
        private DevExpress.XtraBars.BarButtonItem bbtnImportNew;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarButtonItem bbtnAboutMelvinix;
        private DevExpress.XtraBars.BarButtonItem bbtnActivateLic;
        private DevExpress.XtraBars.BarButtonItem bbtnTransactions;
        private DevExpress.XtraBars.BarButtonItem bbtnCustomers;
        private DevExpress.XtraBars.BarButtonItem bbtnSuppliers;
        private DevExpress.XtraBars.BarButtonItem bbtnInventory;
        private DevExpress.XtraBars.BarButtonItem bbtnJobCards;
        private DevExpress.XtraBars.BarButtonItem bbtnFirearmCtrl;
        private DevExpress.XtraBars.BarButtonItem bbtnLegArmed;
        private DevExpress.XtraBars.BarButtonItem bbtnTraining;
        private DevExpress.XtraBars.BarButtonItem bbtnStockTake;
        private DevExpress.XtraBars.BarButtonItem bbtnProduction;
        private DevExpress.XtraBars.BarButtonItem bbtnAccounting;
        private DevExpress.XtraBars.BarButtonItem bbtnMaintenance;
        private DevExpress.XtraBars.BarButtonItem bbtnReports;
        private DevExpress.XtraBars.BarButtonItem bbtnConfiguration;
        private DevExpress.XtraBars.BarButtonItem bbtnNotification;
        private DevExpress.XtraBars.BarButtonItem bbtnGiftCards;
        private DevExpress.XtraBars.BarButtonItem bbtnDocManagement;
        private DevExpress.XtraBars.BarButtonItem bbtnMyBonus;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem lblCompName;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit repositoryItemFontEdit1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private DevExpress.XtraBars.BarStaticItem lblFinPer;
        private DevExpress.XtraBars.BarStaticItem barStaticItem7;
        private DevExpress.XtraBars.BarStaticItem lblCashReg;
        private DevExpress.XtraBars.BarStaticItem barStaticItem9;
        private DevExpress.XtraBars.BarStaticItem barStaticItem10;
        private DevExpress.XtraBars.BarStaticItem lblUser;
        private DevExpress.XtraBars.BarStaticItem lblCashDraw;
        private System.ComponentModel.BackgroundWorker bgwAlertNotifications;
        public DevExpress.XtraBars.Alerter.AlertControl alertCNotifications;
        private System.Windows.Forms.BindingSource bsParamLogo;
        private DevExpress.XtraEditors.PanelControl pnlCompLogo;
        private DevExpress.XtraEditors.PanelControl pnlNew;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.PanelControl pnlControls;
        private DevExpress.XtraEditors.SimpleButton btnTasks;
        private DevExpress.XtraEditors.SimpleButton btnMailBox;
        public System.Windows.Forms.Timer TaskTimer;
        private MelvinixTasksN.TaskNotifier taskNotifier;
        public System.Windows.Forms.Timer timerNotify;
        private DevExpress.XtraBars.BarSubItem bbtnLoyalLateTrans1;
        private DevExpress.XtraBars.BarButtonItem bbtnAccrual;
        private DevExpress.XtraBars.BarButtonItem bbtnRedeem;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.PopupMenu popupMenu2;
        private System.ComponentModel.BackgroundWorker bgwLoad;
        private DevExpress.XtraBars.BarSubItem barSubItem8;
        private DevExpress.XtraBars.BarButtonItem bbtnSearchLocalInventory;
        private DevExpress.XtraBars.BarButtonItem bbtnSearchBranchInventory;
        private DevExpress.XtraBars.BarSubItem bbtnMailers;
        private DevExpress.XtraBars.BarButtonItem bbtnSendMailConfig;
        private DevExpress.XtraBars.BarButtonItem bbtnReceiveMailConf;
        private DevExpress.XtraBars.BarButtonItem bbtnBranchInventoriesMain;
        private DevExpress.XtraBars.BarButtonItem bbtnRecurringInvoices;
        private DevExpress.XtraBars.BarButtonItem btnMelvinixPFFinance;
        private DevExpress.XtraBars.BarButtonItem bbtnCalcFinance;
        private DevExpress.XtraBars.BarButtonItem bbtnFinYearEnd;
        private DevExpress.XtraBars.BarButtonItem bbtnRifleSure;
        private DevExpress.XtraEditors.PanelControl pnlUpdater;
        private System.ComponentModel.BackgroundWorker bgwAccountingProcessor;
        private System.Windows.Forms.Timer tmrAccProcessing;
        private System.Windows.Forms.Timer tmrAccProcessingMonitor;
        private DevExpress.XtraBars.BarButtonItem bbtnInventoryQuickFind;
        private DevExpress.XtraBars.BarButtonItem bbtnCalcLayBy;
        private DevExpress.XtraBars.BarButtonItem bbtnMelvinixLayBy;
        private DevExpress.XtraBars.BarButtonItem bbtnTestAcc;
        private DevExpress.XtraBars.BarSubItem mnuFAG;
        private DevExpress.XtraBars.BarButtonItem bbtnFAGConfig;
        private DevExpress.XtraBars.BarButtonItem bbtnFirearmsGuardian;
        private DevExpress.XtraEditors.PictureEdit picCompLogo;
        private DevExpress.XtraEditors.GroupControl grpNotifications;
        private DevExpress.XtraEditors.PanelControl pnlNotifications;
        private System.Windows.Forms.BindingSource bsNotification;
        public System.Windows.Forms.Timer tmrNewNotifications;
        private System.Windows.Forms.Timer tmrMailFetch;
        private DevExpress.XtraBars.BarButtonItem bbtnMailInbox;
        private DevExpress.XtraEditors.PictureEdit picBen;
        private DevExpress.XtraBars.BarButtonItem bbtnVouchers;
        private DevExpress.XtraBars.SkinDropDownButtonItem skinDropDownButtonItem1;
        private DevExpress.XtraBars.SkinPaletteDropDownButtonItem skinPaletteDropDownButtonItem1;

        /// <summary>
        /// Replaced with a fresh instance during load and docked to fill pnlNotifications.
        /// </summary>
        MelvinixCore.UserControls.ctrlNotifications notifications = new MelvinixCore.UserControls.ctrlNotifications();


        List<MelvinixDataLib.TransactionsDLLinq.OpenInvoiceList> OpenInvList = new List<MelvinixDataLib.TransactionsDLLinq.OpenInvoiceList>();
        List<MelvinixDataLib.TransactionsDLLinq.OpenBOList> OpenBackOrderList = new List<MelvinixDataLib.TransactionsDLLinq.OpenBOList>();
        List<MelvinixDataLib.TransactionsDLLinq.OpenPOList> OpenPurchOrderList = new List<MelvinixDataLib.TransactionsDLLinq.OpenPOList>();
        List<MelvinixDataLib.TransactionsDLLinq.OpenQuoteList> OpenQList = new List<MelvinixDataLib.TransactionsDLLinq.OpenQuoteList>();

        public System.Collections.Generic.List<MelvinixDataLib.ToDoTable> List1 = new System.Collections.Generic.List<MelvinixDataLib.ToDoTable>();
        public System.Collections.Generic.List<MelvinixDataLib.ToDoTable> List2 = new System.Collections.Generic.List<MelvinixDataLib.ToDoTable>();
        public System.Collections.Generic.List<MelvinixDataLib.ToDoTable> List3 = new System.Collections.Generic.List<MelvinixDataLib.ToDoTable>();
        public System.Collections.Generic.List<MelvinixDataLib.ToDoTable> List4 = new System.Collections.Generic.List<MelvinixDataLib.ToDoTable>();
        public System.Collections.Generic.List<MelvinixDataLib.ToDoTable> AdditionalList2 = new System.Collections.Generic.List<MelvinixDataLib.ToDoTable>();
        public System.Collections.Generic.List<MelvinixDataLib.ToDoTable> AdditionalList = new System.Collections.Generic.List<MelvinixDataLib.ToDoTable>();
        public System.Collections.Generic.List<MelvinixDataLib.ToDoTable> BothLists = new System.Collections.Generic.List<MelvinixDataLib.ToDoTable>();

        public System.Collections.Generic.List<MelvinixDataLib.ToDoTable> ListNew1 = new System.Collections.Generic.List<MelvinixDataLib.ToDoTable>();
        public System.Collections.Generic.List<MelvinixDataLib.ToDoTable> ListNew2 = new System.Collections.Generic.List<MelvinixDataLib.ToDoTable>();
        public System.Collections.Generic.List<MelvinixDataLib.ToDoTable> BothNewLists = new System.Collections.Generic.List<MelvinixDataLib.ToDoTable>();

        public System.Collections.Generic.List<MelvinixDataLib.ToDoTable> ListClosed1 = new System.Collections.Generic.List<MelvinixDataLib.ToDoTable>();
        public System.Collections.Generic.List<MelvinixDataLib.ToDoTable> ListClosed2 = new System.Collections.Generic.List<MelvinixDataLib.ToDoTable>();
        public System.Collections.Generic.List<MelvinixDataLib.ToDoTable> ListClosed3 = new System.Collections.Generic.List<MelvinixDataLib.ToDoTable>();
        public System.Collections.Generic.List<MelvinixDataLib.ToDoTable> AdditionalClosedList = new System.Collections.Generic.List<MelvinixDataLib.ToDoTable>();
        public System.Collections.Generic.List<MelvinixDataLib.ToDoTable> BothClosedList = new System.Collections.Generic.List<MelvinixDataLib.ToDoTable>();

        MelvinixDataLib.MelvinixDataContext db = new MelvinixDataContext();

        /// <summary>
        /// Defaults only. Load replaces both with database values, reading NotifyInterval in
        /// minutes and then overwriting it in place with milliseconds for timerNotify.
        /// </summary>
        bool EnableNotify = true;
        int NotifyInterval = 60;

        /// <summary>
        /// The single button added to alertCNotifications in the constructor; btnOpenNotify is the
        /// name that identifies it.
        /// </summary>
        AlertButton OpenBtn = new AlertButton();

        MelvinixDataLib.AuditTrail _loging = new AuditTrail();
        #endregion
        #region Constructor
        public frmMainNew()
        {
            // The form is kept hidden from construction so that load can decide whether a till
            // user goes straight to point of sale before the main window is shown.
            Visible = false;
            InitializeComponent();
            // These calls touch controls that InitializeComponent creates, so they must come after
            // it.
            AddNewAccountingButton();
            ApplyIcons();
            TaskMailPanel.SetIcon(btnTasks, @"outlook%20inspired/employeetasklist");
            TaskMailPanel.SetIcon(btnMailBox, @"outlook%20inspired/glyph_mail");

            OpenBtn.Hint = "Open Notification";
            OpenBtn.Name = "btnOpenNotify";
            alertCNotifications.Buttons.Add(OpenBtn);
            alertCNotifications.ButtonClick += alertCNotifications_ButtonClick;

            // The default look-and-feel is static and outlives this form. Removing the handler on
            // FormClosed stops a closed form from staying referenced and still saving skin
            // changes.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged += UserSkin_StyleChanged;
            FormClosed += (s, e) => DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged -= UserSkin_StyleChanged;
            AccProcessing.chkSync.CheckedChanged += chkSync_CheckedChanged;
            MouseMove += UserActivity;
            KeyPress += UserActivity;
        }

        private void UserSkin_StyleChanged(object sender, EventArgs e)
        {
            // Saves the active skin under the logged-in user name on every style change, so each
            // user keeps their own choice.
            SkinSettings.SaveForUser(PubClass.PUserName);
        }

        private void UserActivity(object sender, EventArgs e)
        {
        }

        private void OnInactivityTimeout(object sender, System.Timers.ElapsedEventArgs e)
        {
        }

        private void SetControlsEnabled(Control control, bool enabled)
        {
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }
        #endregion
        #region Methods


        #endregion

        #region Events
        #region User Actions
        private void alertCNotifications_ButtonClick(object sender, AlertButtonClickEventArgs e)
        {

        }
        #endregion

        #region Notifications
        #endregion

        #region Misc
        private void frmMainNew_Load(object sender, EventArgs e)
        {
            // Till and drawer captions are copied from PubClass first, before the period and user
            // captions.
            UpdateCashRegister();
            DateTime PeriodBegin = Parameters.GetFirstPeriodThis();
            PubClass.PFirstPeriod = PeriodBegin.ToShortDateString();
            // DateDiff with "m" counts the month boundaries between the period start and now, and
            // adding 1 makes the period 1-based. For example, a period starting 1 March with today
            // 15 May gives 2 + 1 = 3.
            PubClass.PThisPeriod = Convert.ToString(DateAndTime.DateDiff("m", PeriodBegin, System.DateTime.Now, Microsoft.VisualBasic.FirstDayOfWeek.System, Microsoft.VisualBasic.FirstWeekOfYear.System) + 1);
            if (int.TryParse(PubClass.PThisPeriod, out int periodValue))
            {
                // Caps the period at 12 and pads it to two digits. For example, 3 becomes "03",
                // and 14 (over a year since the period began) becomes "12". A start date later
                // than today gives 0 and so "00".
                PubClass.PThisPeriod = Math.Min(periodValue, 12).ToString("00");
            }
            PubClass.EnableCreditBalanceCheck = Parameters.EnableCreditBalCheck();

            lblCompName.Caption = PubClass.CompanyName;
            lblFinPer.Caption = PubClass.PThisPeriod;
            lblUser.Caption = PubClass.PUserName.ToUpper();

            Text = "Melvinix - " + PubClass.ServerIP + "  " + PubClass.PUserName.ToUpper() + ' ' + PubClass.MainFormText;
            // Set user rights
            SetUserRights();
            bsParamLogo.DataSource = GenPrinting.GetReportParameters(false);

            EnableNotify = MelvinixDataLib.FinancialDLLinq.GetNotifyEnable();
            NotifyInterval = MelvinixDataLib.FinancialDLLinq.GetNotifyInterval();
            // Converts minutes to milliseconds. For example, 5 becomes 5 × 60000 = 300000.
            NotifyInterval = (NotifyInterval * 60000);
            if (EnableNotify == true)
            {
                timerNotify.Interval = NotifyInterval;
                // RunWorkerAsync throws when the worker is already running, so it is only started
                // when not busy. The worker only runs at all when notifications are enabled.
                if (!bgwAlertNotifications.IsBusy)
                {
                    bgwAlertNotifications.RunWorkerAsync();
                }
            }

            // Show First tab on load

            TransACC = new ctrlAccTransactions();
            for (int i = this.pnlControls.Controls.Count - 1; i >= 0; i--)
                this.pnlControls.Controls.RemoveAt(i);
            TransACC.Dock = DockStyle.Fill;
            // Reporting-only users get no transactions panel, so pnlControls stays empty for them.
            if (!PubClass.ReportingOnlyM)
            {
                pnlControls.Controls.Add(TransACC);
            }

            notifications = new MelvinixCore.UserControls.ctrlNotifications();
            for (int i = this.pnlNotifications.Controls.Count - 1; i >= 0; i--)
                this.pnlNotifications.Controls.RemoveAt(i);
            notifications.Dock = DockStyle.Fill;
            pnlNotifications.Controls.Add(notifications);
            grpNotifications.Visible = false;
            tmrNewNotifications.Enabled = true;
            // Mail is polled once a minute (60000 ms).
            tmrMailFetch.Interval = 60000;
            tmrMailFetch.Enabled = true;

            // Cleared on every load so the flag starts false before any point-of-sale dialog
            // opens.
            PubClass.POSLoaded = false;


            if (PubClass.SystemMaintenance)
            {
                // BeginInvoke queues the licence notice to run after Load returns, when the
                // message loop next runs, rather than inside the load handler.
                BeginInvoke(new Action(() =>
                {
                    frmLicenseNotice.ShowIfNeeded(this);
                }));
            }

            // Till users leave the main window hidden and go straight into ShowPOS. What happens
            // next depends on whether they are till-only: their main window is disposed, so it
            // starts no timers, tasks or checks.
            if (PubClass.POSUser)
            {
                Visible = false;
                ShowPOS();
                if (PubClass.POSUserOnly) return;
            }

            TaskTimer.Enabled = true;
            // Called once by hand with null arguments so the first task refresh happens now, not
            // after one full timer interval.
            TaskTimer_Tick(null, null);
            taskNotifier.Start(this);

            // The daily size check and the weekly minus stock check, one after the other.
            ShowStockChecks();
        }

        /// <summary>
        /// Async void so Load can start it without waiting. The awaits run the checks in turn, size
        /// check first, so their two message boxes never appear at once. Each check catches its own
        /// errors, so nothing escapes this method.
        /// </summary>
        private async void ShowStockChecks()
        {
            await ShowSizeMismatchDaily();
            await ShowMinusStockWeekly();
        }

        // The minus stock summary, shown at most once every seven days per user.
        private async System.Threading.Tasks.Task ShowMinusStockWeekly()
        {
            try
            {
                // Skipped for till users and for users without stock adjustment rights. It is also
                // skipped if the form closed while the size check was awaited.
                if (PubClass.POSUser || !PubClass.InventoryStockAdjustment || IsDisposed)
                {
                    return;
                }

                using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(DailyChecksKey))
                {
                    DateTime last;
                    // A value that is missing or does not parse as yyyy-MM-dd counts as never
                    // shown. For example, last shown on the 1st: on the 7th only 6 days have
                    // passed, so it returns; on the 8th the difference reaches 7 and the check
                    // runs.
                    if (key != null && DateTime.TryParseExact(Convert.ToString(key.GetValue(MinusStockShownValue)),
                        "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture,
                        System.Globalization.DateTimeStyles.None, out last))
                    {
                        if ((DateTime.Today - last).TotalDays < 7)
                        {
                            return;
                        }
                    }
                }

                // The query runs on a thread-pool thread. Because this async method was started
                // from the UI thread, the code after the await resumes on the UI thread, which the
                // owned message box needs.
                string summary = await System.Threading.Tasks.Task.Run(() => MelvinixDataLib.InventoryDL.MinusStockSummary());

                // The date is written before the null test, so a week with nothing to report still
                // starts a new 7-day wait. If the query throws, this line is never reached and the
                // check runs again on the next load.
                using (Microsoft.Win32.RegistryKey written = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(DailyChecksKey))
                {
                    written.SetValue(MinusStockShownValue, DateTime.Today.ToString("yyyy-MM-dd"));
                }

                // A null summary means nothing to report. The form may also have closed while the
                // query ran, so it is tested again before showing a box owned by it.
                if (summary == null || IsDisposed)
                {
                    return;
                }

                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                    summary + "\r\nCount these and adjust them, or follow up the sales that took them below 0. "
                    + "Configuration > System Integrity lists them all: STK04 (stock below 0) and STK05 "
                    + "(services kept as stock items, Fix Selected marks them non-stock).",
                    "Weekly Check: Minus Stock", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch
            {
                // The check must never stop the screen from loading.
            }
        }

        // The size mismatch check, shown at most once per day per user. The query runs off the UI thread.
        private async System.Threading.Tasks.Task ShowSizeMismatchDaily()
        {
            try
            {
                // Same audience as the weekly check: only non-till users with stock adjustment
                // rights see it.
                if (PubClass.POSUser || !PubClass.InventoryStockAdjustment)
                {
                    return;
                }

                using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(DailyChecksKey))
                {
                    // An exact string match against today's yyyy-MM-dd date. Any other stored
                    // value, including yesterday's, lets the check run once more today.
                    if (key != null && Convert.ToString(key.GetValue(SizeCheckShownValue)) == DateTime.Today.ToString("yyyy-MM-dd"))
                    {
                        return;
                    }
                }

                // Runs off the UI thread. Each returned string becomes one line of the message.
                List<string> mismatches = await System.Threading.Tasks.Task.Run(() => InventoryAliasDL.ItemsWhereSizesDiffer());

                // Written before the empty test, so a day with no mismatches also counts as shown.
                // If the result were null, Count would throw after this write and the catch would
                // end the check silently.
                using (Microsoft.Win32.RegistryKey written = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(DailyChecksKey))
                {
                    written.SetValue(SizeCheckShownValue, DateTime.Today.ToString("yyyy-MM-dd"));
                }

                // No message on an empty list. The form may also have been closed while the query
                // ran.
                if (mismatches.Count == 0 || IsDisposed)
                {
                    return;
                }

                // At most 25 item lines are listed, with the rest counted. For example, 30
                // mismatches show 25 lines and then "... and 5 more". A count of 1 drops the
                // plural "s".
                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                    mismatches.Count + " item" + (mismatches.Count == 1 ? "" : "s") + " kept by size no longer match their sizes:\r\n\r\n"
                    + string.Join("\r\n", mismatches.Take(25))
                    + (mismatches.Count > 25 ? "\r\n... and " + (mismatches.Count - 25) + " more" : "")
                    + "\r\n\r\nCount the sizes and adjust them (Inventory, Aliases tab, Adjust Aliase Qty), "
                    + "or, when the sizes are right, set the items from their sizes with Configuration > System Integrity, "
                    + "check ALI02, Fix Selected.",
                    "Daily Check: Sizes and Item Stock", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch
            {
                // The check must never stop the screen from loading.
            }
        }


        // Show POS
        private void ShowPOS()
        {
            // For till-only users the main form is disposed and closed before the till dialog
            // opens modally, so the dialog is the only window left; this waits until load has
            // returned, as a form disposed inside its own load cannot finish showing. Other till
            // users have the main form hidden while the modal dialog runs, and it is shown again
            // when the dialog returns.
            frmPOSNew launch = new frmPOSNew();
            if (PubClass.POSUserOnly == true)
            {
                launch.BringToFront();
                GC.Collect();
                BeginInvoke(new Action(() =>
                {
                    Dispose();
                    Close();
                    launch.ShowDialog();
                }));
            }
            else if (PubClass.POSUser == true)
            {
                Visible = false;
                GC.Collect();
                launch.ShowDialog();
                this.ResumeLayout();
                Visible = true;
            }
        }
        #endregion

        #region Accounting Button

        #endregion

        #region Misc Events
        /// <summary>
        /// Copies the drawer and till names from PubClass into the status bar; load calls this
        /// before anything else.
        /// </summary>
        private void UpdateCashRegister()
        {
            lblCashDraw.Caption = PubClass.CashDrawer;
            lblCashReg.Caption = PubClass.TillName;
        }
        #endregion
        #endregion


    }
}
