/*
 * Each ribbon or panel handler either swaps a shared user control into pnlControls or creates
 * another module's form and shows it, modal or modeless; some handlers first check a licence flag
 * or a right held in the static PubClass fields. Mail runs in a loop: tmrMailFetch fetches the
 * logged-in user's mail on a pool thread and then calls RefreshMailCount, which updates the inbox
 * caption and the panel badge, and the mail dialogs call it again when they close. TaskTimer
 * starts bgwLoad and a non-blocking licence recheck on each tick. timerNotify and
 * bgwAlertNotifications alternate: the worker fills four list fields on a pool thread, and its
 * completion handler reads them on the UI thread, shows an alert and restarts the timer.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using MelvinixCore;
using MelvinixCore.Classes;
using System.Linq;
using System.Threading.Tasks;
using MelvinixAccount;
using MelvinixDataLib;
using MelvinixFinance;
using MelvinixNotify;
using MelvinixCore.GeneralUI;
using System.Reflection;
using Production = MelvinixProduction;
using Reports = MelvinixReportsN;
using Legally = MelvinixLegallyArmed;
using MelvinixFAC;
using FAGuard = MelvinixFAGuard;

using MelvinixTasksN;
using DevExpress.XtraBars.Navigation;
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using ModuleStatus = MelvinixDataLib.ModuleStatus;
using Inv = MelvinixInvMan;
using MelvinixInvMan.Forms;
using MelvinixReportsN.Inventory;
using MelvinixInvMan;

namespace melvinix
{
  public partial class frmMainNew : DevExpress.XtraBars.Ribbon.RibbonForm
  {
   

    #region Production ObjectSpace-Not using DevEx XAF DataRepository-using Linq
    private void bbtnProduction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // The licence is checked before the user right, so an unlicensed install shows the licensing
      // message even to users who hold the Production right; both checks return before any form is
      // created.
      if (!ProductionLicensed)
      {
        DevExpress.XtraEditors.XtraMessageBox.Show("The Production module is not licensed. Please contact Melvinix Software Solutions for a license.", "Production", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        return;
      }
      if (!PubClass.Production)
      {
        DevExpress.XtraEditors.XtraMessageBox.Show("You don't have the Production right. Ask a user who maintains users to add it to one of your rights groups.", "Production", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }
      // Shown modeless, and each click builds a new instance, so several production windows can be
      // open at once.
      Production.frmProductionMain frm = new Production.frmProductionMain();
      frm.Show();
    }
    #endregion

    #region Maintenance
    /// <summary>
    /// Clears the panel and then adds the MaintACC field, so the same control instance comes back
    /// on every click and keeps its state between visits.
    /// </summary>
    private void bbtnMaintenance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      for (int i = pnlControls.Controls.Count - 1; i >= 0; --i)
      {
        pnlControls.Controls.RemoveAt(i);
      }
      // Fill docking makes the control take the whole panel, whatever size it was given in the
      // designer.
      MaintACC.Dock = DockStyle.Fill;
      pnlControls.Controls.Add(MaintACC);
    }
    #endregion

    #region Reports-Linq New
    private void bbtnReports_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      Reports.frmReportsMainN frm = new Reports.frmReportsMainN();
      frm.Show();
    }
    #endregion

    #region Configuration
    /// <summary>
    /// Uses the same panel swap as Maintenance, with the shared ConfigACC instance.
    /// </summary>
    private void bbtnConfiguration_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      for (int i = pnlControls.Controls.Count - 1; i >= 0; --i)
      {
        pnlControls.Controls.RemoveAt(i);
      }
      ConfigACC.Dock = DockStyle.Fill;
      pnlControls.Controls.Add(ConfigACC);
      // The data backup element is shown only to users holding the SystemConfig right; it is set
      // on every click, so a change to the right takes effect the next time the page is opened.
      ConfigACC.aceDataBackup.Visible = PubClass.SystemConfig;
    }
    #endregion


    private void bbtnNotification_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // The supervisor flag and user name are passed in so the notification list can be shaped for
      // the current user.
      frmMelvinixNotifications frmNot = new frmMelvinixNotifications { IsSupervisor = PubClass.IsSupervisor, User = PubClass.PUserName };
      frmNot.ShowDialog();
    }

    #region GiftCards
    private void bbtnGiftCards_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      MelvinixGC.frmGCMain frmGC = new MelvinixGC.frmGCMain();
      frmGC.ShowDialog();
    }
    #endregion

    private void bbtnDocManagement_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      MelvinixDMS.frmMainDMS frmDoc = new MelvinixDMS.frmMainDMS();
      frmDoc.ShowDialog();
    }
    #region MyBonus
    private void bbtnMyBonus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      MelvinixMyBonus.frmMainMyBonus frmMyBonus = new MelvinixMyBonus.frmMainMyBonus();
      frmMyBonus.ShowDialog();
    }
    #endregion

    #region POS Module
    private void bbtnPOS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ShowPOS();
    }
    #endregion

    #region Clossing Proceesing
    private void bbtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // The main form is disposed first; Application.Exit then ends the message loop, which also
      // closes any modeless module windows that are still open.
      Dispose();
      Application.Exit();
    }
    #endregion

    private void bbtnProcessLock_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      MelvinixCore.frmProcessLocks frmLock = new MelvinixCore.frmProcessLocks();
      frmLock.ShowDialog();
    }

    private void btnTasks_Click(object sender, EventArgs e)
    {
      // Disabling TaskTimer stops its Tick, so no further bgwLoad runs or background licence
      // checks start while it is off.
      TaskTimer.Enabled = false;
      var frmTsk = AppNavigation.CreateTaskList();
      frmTsk.StartPosition = FormStartPosition.CenterScreen;
      frmTsk.FormBorderStyle = FormBorderStyle.FixedDialog;
      frmTsk.BringToFront();
      frmTsk.Show();
    }

    private void bbtnSupplierList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      frmBrandSuppliers frm = new frmBrandSuppliers();
      frm.ShowDialog();
    }

    private void bbtnUserPrinters_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      frmUserPrinters frm = new frmUserPrinters();
      frm.ShowDialog();
    }

    private void bbtnImportData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Opened modeless as a fixed dialog, so the main window stays usable while an import runs.
      MelvinixImport.frmImport frmImp = new MelvinixImport.frmImport
      {
        FormBorderStyle = FormBorderStyle.FixedDialog
      };
      frmImp.BringToFront();
      frmImp.Show();
    }

    #region Firearm Control
    private void bbtnAvailFA_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      MelvinixFAC.frmAvailableFirearms frmFFA = new MelvinixFAC.frmAvailableFirearms();
      frmFFA.Show();
    }
    #endregion


    #region Sales Menu Items
    /// <summary>
    /// Masters go straight to the report, and everyone else has to pass frmAuthenticate, which
    /// reports success through PubClass.UserAuthenticated.
    /// </summary>
    private void bbtnMySales_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      //Check User Type to set the Authenticate permision
      if (!PubClass.IsMaster)
      {
        //Check if User Has Authentication rights
        PubClass.UserAuthenticated = false;
        frmAuthenticate frm = new frmAuthenticate { FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen };
        frm.BringToFront();
        frm.ShowDialog();
        if (PubClass.UserAuthenticated)
        {
          Reports.Sales.frmGeneralSalesN frmSales = new Reports.Sales.frmGeneralSalesN { StartPosition = FormStartPosition.CenterScreen };
          frmSales.BringToFront();
          frmSales.ShowDialog();
        }
        else
        {
          DevExpress.XtraEditors.XtraMessageBox.Show("You do not have rights to view this sales report!", "Authenticate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
      }
      else
      {
        // The master path also sets the flag, so the report sees an authenticated state whichever
        // way it was reached.
        PubClass.UserAuthenticated = true;
        Reports.Sales.frmGeneralSalesN frmSales = new Reports.Sales.frmGeneralSalesN { StartPosition = FormStartPosition.CenterScreen };
        frmSales.BringToFront();
        frmSales.ShowDialog();
      }
    }
    #endregion

    #region Inventory Menu Items
    private void bbtnPriceCheck_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      frmInventoryLookup frmIL = new frmInventoryLookup { StartPosition = FormStartPosition.CenterScreen, FormBorderStyle = FormBorderStyle.FixedDialog };
      frmIL.BringToFront();
      frmIL.ShowDialog();
    }

    #endregion
    #region Login New User

    private void bbtnChangePass_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      frmChangePasswordNew frmCPass = new frmChangePasswordNew();
      frmCPass.ShowDialog();
    }
    #endregion

    private void bbtnChkGC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      MelvinixGC.frmCardBalance frmCC = new MelvinixGC.frmCardBalance();
      frmCC.ShowDialog();
    }

    private void bbtnClearPriceChk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      frmInventoryClearanceLookup frmIL = new frmInventoryClearanceLookup { StartPosition = FormStartPosition.CenterScreen, FormBorderStyle = FormBorderStyle.FixedDialog };
      frmIL.BringToFront();
      frmIL.ShowDialog();
    }

    #region Mailer
    private void bbtnMailConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }
    #endregion

    private void bbtnFinYearEnd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // The right is checked before the dialog is created, so users without it never see the
      // year-end form.
      if (!PubClass.YearEnd)
      {
        DevExpress.XtraEditors.XtraMessageBox.Show(
            "You do not have the right to run the financial year end. Ask an administrator to add it to one of your rights groups.",
            "Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }

      frmYearEnd frmY = new frmYearEnd();
      frmY.ShowDialog();
    }

    private void bbtnImportNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      AccImportExport.frmMainACCImpExp frmIE = new AccImportExport.frmMainACCImpExp();
      frmIE.Show();
    }


    #region Accounting Menu Items
    private void bbtnAccounting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // The accounting form gets the logged-in user's name and ID from PubClass as it is created,
      // before Show.
      MelvinixAccount.frmMainAccounting frmA = new MelvinixAccount.frmMainAccounting
      {
        UserName = PubClass.PUserName,
        UserID = PubClass.PUserID
      };
      frmA.Show();
    }
    #endregion

    #region MyBonus Menu Items
    private void bbtnAccrual_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      MelvinixMyBonus.frmLateTransaction frmA = new MelvinixMyBonus.frmLateTransaction();
      frmA.ShowDialog();
    }
    private void bbtnRedeem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      MelvinixMyBonus.frmLateRedemption frmRe = new MelvinixMyBonus.frmLateRedemption();
      frmRe.ShowDialog();
    }
    private void bbtnLoyalCardBal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      MelvinixMyBonus.frmMBBalanceCheck frmMBS = new MelvinixMyBonus.frmMBBalanceCheck();
      frmMBS.ShowDialog();
    }
    #endregion

    private void bbtnAboutMelvinix_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // The using block disposes the About dialog once it closes, and passing this makes the main
      // form its owner.
      using (var dlg = new frmAboutMelvinix())
        dlg.ShowDialog(this);
    }

    private void bbtnActivateLic_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      frmLicenseNotice.ShowStatus(this);
    }

    private void bbtnSearchLocalInventory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      frmInventoryQuickFind InvQuickFind = new frmInventoryQuickFind();
      InvQuickFind.BrowseOnly = true;
      InvQuickFind.StartPosition = FormStartPosition.CenterScreen;
      InvQuickFind.Show();
    }

    /// <summary>
    /// Opens the same branch search form as bbtnBranchInventoriesMain.
    /// </summary>
    private void bbtnSearchBranchInventory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      var frmBranchInvSearch = new Inv.frmBranchInventorySearchBasic();
      frmBranchInvSearch.Show();
    }

    private void bbtnMailers_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {

    }

    private void bbtnSendMailConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      frmConfigSMTPC frmC = new frmConfigSMTPC();
      frmC.ShowDialog();
    }

    private void bbtnReceiveMailConf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // The accounts dialog is modal and disposed on close, so the count refresh below runs only
      // after any account changes are saved, not at the next fetch tick.
      using (var dlg = new frmMailAccounts())
        dlg.ShowDialog(this);

      RefreshMailCount();
    }

    private void bbtnMailInbox_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // The callback refreshes the unread count when the inbox reports back, so messages read
      // there update the caption and badge straight away.
      TaskMailPanel.OpenMailInbox((s, a) => RefreshMailCount());
    }

    private void btnMailBox_Click(object sender, EventArgs e)
    {
      // The panel button opens the inbox the same way as the ribbon item, so both keep the count
      // in step.
      TaskMailPanel.OpenMailInbox((s, a) => RefreshMailCount());
    }


    /// <summary>
    /// Guards against overlapping fetches: a tick that fires while a fetch is still awaited returns
    /// at once. It is only read and written on the UI thread, because the await resumes on the
    /// WinForms synchronization context.
    /// </summary>
    private bool _mailFetching = false;

    private async void tmrMailFetch_Tick(object sender, EventArgs e)
    {
      // The interval is set to 600000 ms (ten minutes) on every tick, so whatever interval the
      // first tick used, later fetches run every ten minutes.
      tmrMailFetch.Interval = 600000;

      if (_mailFetching) return;
      _mailFetching = true;

      try
      {
        // The user name is copied to a local on the UI thread, so the pool thread works with the
        // value as it was at tick time.
        var user = PubClass.PUserName;   // your user resolved at login
        await Task.Run(() => ReceiveMail.FetchForUser(user));
      }
      catch
      {
      }
      finally
      {
        // The flag is cleared in finally, so a failed fetch does not block the fetches on later
        // ticks.
        _mailFetching = false;
      }

      // The count is refreshed whether or not the fetch succeeded, so the caption still shows what
      // is already stored.
      RefreshMailCount();
    }

    

    /// <summary>
    /// Awaits the unread count for the current user and then writes it to both the ribbon caption
    /// and the panel badge. For example, 3 unread gives "Mail Inbox (3 unread)" and 0 gives plain
    /// "Mail Inbox". Any failure resets both to the zero state, so no stale number is left showing.
    /// </summary>
    private async void RefreshMailCount()
    {
      try
      {
        int unread = await TaskMailPanel.CountUnreadMailAsync(PubClass.PUserName);
        bbtnMailInbox.Caption = unread > 0 ? "Mail Inbox (" + unread + " unread)" : "Mail Inbox";
        TaskMailPanel.ShowMail(btnMailBox, unread);
      }
      catch
      {
        bbtnMailInbox.Caption = "Mail Inbox";
        TaskMailPanel.ShowMail(btnMailBox, 0);
      }
    }

    private void bbtnBranchInventoriesMain_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Same form as bbtnSearchBranchInventory; two ribbon entries lead to it.
      var frmBranchInv = new Inv.frmBranchInventorySearchBasic();
      frmBranchInv.Show();
    }

    private void bbtnRecurringInvoices_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      var frmRC = new frmRecurringInvoiceConfig();
      frmRC.Show();
    }

    private void btnMelvinixPFFinance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      var frmFerFin = new MelvinixFinance.frmMainFinance();
      frmFerFin.ShowDialog();
    }

    private void bbtnCalcFinance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Opens the finance calculator as a quote only, not tied to a client or an invoice, with the
      // contract date set to the current UTC time and a preset Terms value of 3.
      var frmQ = new MelvinixFinance.frmQuote
      {
        ContracDate = DateTime.Now.ToUniversalTime(),
        ISFromClient = false,
        IsFromInvoice = false,
        QuoteOnly = true,
        Terms = 3
      };
      frmQ.Show();
    }

    private void bbtnRifleSure_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      MelvinixRifleSure.frmMainRS frmRcMain = new MelvinixRifleSure.frmMainRS();
      frmRcMain.Show();
    }

    private void bbtnInventoryQuickFind_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      MelvinixCore.frmInventoryQuickFind frmInvQF = new MelvinixCore.frmInventoryQuickFind();
      frmInvQF.Show();
    }

    private void bbtnCalcLayBy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      MelvinixLayBy.frmLayByQuote frmLBQ = new MelvinixLayBy.frmLayByQuote();
      frmLBQ.Show();
    }

    private void bbtnMelvinixLayBy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      MelvinixLayBy.MainLayBy frmLbm = new MelvinixLayBy.MainLayBy();
      frmLbm.Show();
    }

    /// <summary>
    /// Builds the new accounting ribbon button at run time through ribbon.Manager. It copies the
    /// glyphs and large width from bbtnAccounting so the two match, wires it to
    /// bbtnTestAcc_ItemClick, and places it right after bbtnAccounting. ApplyIcons later gives
    /// bbtnAccountingNew its SVG, so this method must run first or the new button keeps the copied
    /// glyph.
    /// </summary>
    private void AddNewAccountingButton()
    {
      bbtnAccountingNew = new DevExpress.XtraBars.BarButtonItem(ribbon.Manager, "Accounting (New)");
      bbtnAccountingNew.Name = "bbtnAccountingNew";
      bbtnAccountingNew.Glyph = bbtnAccounting.Glyph;
      bbtnAccountingNew.LargeGlyph = bbtnAccounting.LargeGlyph;
      bbtnAccountingNew.LargeWidth = bbtnAccounting.LargeWidth;
      bbtnAccountingNew.Hint = "Melvinix's own accounting (MelvinixAccN), replacing Lexpro from 1 March 2027";
      bbtnAccountingNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnTestAcc_ItemClick);
      // The insert index is one past bbtnAccounting's first link; for example, if that link sits
      // at position 4 in the group, the new button goes in at 5.
      ribbonPageGroup1.ItemLinks.Insert(
          ribbonPageGroup1.ItemLinks.IndexOf(bbtnAccounting.Links.Count > 0 ? bbtnAccounting.Links[0] : null) + 1,
          bbtnAccountingNew);
      // The designer's bbtnTestAcc uses the same handler as the new button, so it is hidden to
      // keep the form from being offered twice.
      bbtnTestAcc.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
    }

    /// <summary>
    /// Swaps each item's image for an SVG from the DevExpress image resource cache. Names are given
    /// relative to the svgimages folder without the extension, and several items share one icon.
    /// Items that fail keep their designer glyph.
    /// </summary>
    private void ApplyIcons()
    {
      // ── Main Menu ──
      SetIcon(bbtnTransactions, "business%20objects/bo_invoice");
      SetIcon(bbtnCustomers, "outlook%20inspired/customers");
      SetIcon(bbtnSuppliers, "business%20objects/bo_vendor");
      SetIcon(bbtnInventory, "business%20objects/bo_product");
      SetIcon(bbtnJobCards, "business%20objects/bo_task");
      SetIcon(bbtnFirearmCtrl, "icon%20builder/business_target");
      SetIcon(bbtnLegArmed, "business%20objects/bo_contract");
      SetIcon(bbtnTraining, "outlook%20inspired/employeequickaward");
      SetIcon(bbtnStockTake, "icon%20builder/shopping_barcode");
      SetIcon(bbtnProduction, "business%20objects/bo_product_group");
      SetIcon(bbtnAccounting, "icon%20builder/business_bank");
      SetIcon(bbtnAccountingNew, "icon%20builder/business_calculator");
      SetIcon(bbtnMaintenance, "icon%20builder/actions_options");
      SetIcon(bbtnReports, "business%20objects/bo_report");
      SetIcon(bbtnConfiguration, "xaf/modeleditor_settings");
      SetIcon(bbtnNotification, "business%20objects/bo_notifications");
      SetIcon(bbtnGiftCards, "icon%20builder/shopping_gift");
      SetIcon(bbtnDocManagement, "business%20objects/bo_document");
      SetIcon(bbtnMyBonus, "icon%20builder/shopping_favorites");
      SetIcon(bbtnRifleSure, "icon%20builder/business_safe");
      SetIcon(btnMelvinixPFFinance, "icon%20builder/business_money");
      SetIcon(bbtnMelvinixLayBy, "icon%20builder/shopping_wallet");
      SetIcon(bbtnVouchers, "icon%20builder/shopping_cashvoucher");

      // ── Tools ──
      SetIcon(barSubItem1, "xaf/mainmenuitem");
      SetIcon(bbtnBranchInventoriesMain, "icon%20builder/shopping_store");
      SetIcon(bbtnPOS, "icon%20builder/shopping_shoppingcart");
      SetIcon(bbtnExit, "xaf/action_exit");

      // ── Application ──
      SetIcon(barSubItem2, "icon%20builder/actions_folderclose");
      SetIcon(bbtnLoginDifUser, "business%20objects/bo_user");
      SetIcon(bbtnProcessLock, "icon%20builder/security_lock");
      SetIcon(bbtnChangePass, "xaf/action_security_changepassword");
      SetIcon(bbtnUserPrinters, "outlook%20inspired/printer");

      // ── Social ──
      SetIcon(bbtnMailers, "outlook%20inspired/glyph_mail");
      SetIcon(bbtnMailConfig, "outlook%20inspired/glyph_mail");
      SetIcon(bbtnSendMailConfig, "hybriddemoicons/editors/hybriddemo_email");
      SetIcon(bbtnReceiveMailConf, "icon%20builder/actions_envelopeclose");
      SetIcon(bbtnMailInbox, "outlook%20inspired/glyph_mail");

      // ── Reports ──
      SetIcon(barSubItem3, "icon%20builder/actions_bookmark");

      // ── Suppliers ──
      SetIcon(barSubItem6, "business%20objects/bo_vendor");
      SetIcon(bbtnSupplierList, "outlook%20inspired/listbullets");
      SetIcon(bbtnMySales, "outlook%20inspired/sales");
      SetIcon(bbtnAvailFA, "business%20objects/bo_sale");

      // ── Inventory ──
      SetIcon(bbtnPriceCheck, "business%20objects/bo_price");
      SetIcon(bbtnClearPriceChk, "icon%20builder/shopping_percent");
      SetIcon(barSubItem8, "find/find");
      SetIcon(bbtnSearchLocalInventory, "icon%20builder/shopping_box");
      SetIcon(bbtnSearchBranchInventory, "icon%20builder/shopping_store");
      SetIcon(bbtnInventoryQuickFind, "xaf/action_search");

      // ── MyBonus ──
      SetIcon(bbtnChkGC, "outlook%20inspired/card");
      SetIcon(bbtnLoyalCardBal, "icon%20builder/business_creditcard");
      SetIcon(bbtnLoyalLateTrans, "icon%20builder/actions_clock");
      SetIcon(bbtnLoyalLateTrans1, "icon%20builder/actions_clock");
      SetIcon(bbtnAccrual, "icon%20builder/business_cash");
      SetIcon(bbtnRedeem, "icon%20builder/shopping_coupon");

      // ── Finance ──
      SetIcon(bbtnRecurringInvoices, "scheduling/recurrence");
      SetIcon(bbtnCalcFinance, "spreadsheet/calculatenow");
      SetIcon(bbtnCalcLayBy, "spreadsheet/calculatesheet");
      SetIcon(bbtnFinYearEnd, "datetime/isthisyear");

      // ── FirearmsGuardian ──
      SetIcon(mnuFAG, "icon%20builder/security_security");
      SetIcon(bbtnFirearmsGuardian, "icon%20builder/security_security");
      SetIcon(bbtnFAGConfig, "icon%20builder/actions_settings");

      // ── Tools ──
      SetIcon(barSubItem4, "icon%20builder/actions_settings");
      SetIcon(bbtnShowToolB, "pdf%20viewer/menu");
      SetIcon(bbtnImportData, "scheduling/import");
      SetIcon(bbtnImportNew, "pdf%20viewer/import");

      // ── Help ──
      SetIcon(barSubItem5, "icon%20builder/actions_info");
      SetIcon(bbtnAboutMelvinix, "outlook%20inspired/about");
      SetIcon(bbtnActivateLic, "icon%20builder/security_key");
    }

    /// <summary>
    /// Builds the resource path from the name; for example, "xaf/action_exit" becomes
    /// "svgimages/xaf/action_exit.svg". Any exception, from a missing resource or a null item, is
    /// swallowed, so one bad entry never stops the rest of ApplyIcons.
    /// </summary>
    private static void SetIcon(BarItem item, string name)
    {
      try
      {
        item.ImageOptions.SvgImage =
            DevExpress.Images.ImageResourceCache.Default.GetSvgImage("svgimages/" + name + ".svg");
      }
      catch { /* keep the outgoing glyph for any item a build does not ship */ }
    }


    #region Accounting Menu Items
    /// <summary>
    /// Reached through bbtnAccountingNew, which AddNewAccountingButton adds at run time. It opens
    /// the newer accounting form with the same user name and ID that the older form receives.
    /// </summary>
    private void bbtnTestAcc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      MelvinixAccN.frmMainAccountingN frmA = new MelvinixAccN.frmMainAccountingN
      {
        UserName = PubClass.PUserName,
        UserID = PubClass.PUserID
      };
      frmA.Show();
    }
    #endregion

    private void bbtnFAGConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      var frmF = new FAGuard.frmFAGConfig();
      frmF.Show();

    }

    #region Background Tasks
    private void TaskTimer_Tick(object sender, EventArgs e)
    {
      // RunWorkerAsync throws InvalidOperationException on a BackgroundWorker that is still busy,
      // so a tick that arrives during a long load skips starting another one.
      if (!bgwLoad.IsBusy)
      {
        bgwLoad.RunWorkerAsync();
      }

      // Background licence revalidation, without blocking the UI thread.
      CheckLicenseInBackground();
    }

    /// <summary>
    /// Set on the UI thread and cleared on the pool thread in finally, so a licence check that
    /// outlasts the timer interval is not stacked with more checks.
    /// </summary>
    private bool _licenseCheckRunning;

    private void CheckLicenseInBackground()
    {
      if (_licenseCheckRunning) return;
      _licenseCheckRunning = true;
      // The task is not awaited, so the tick returns at once, and the finally clears the flag even
      // when the check throws.
      Task.Run(() =>
      {
        try { MelvinixDataLib.Licensing.LicenseManager.CheckNow(false); }
        catch (Exception) { /* never let a background check surface an error */ }
        finally { _licenseCheckRunning = false; }
      });
    }


    /// <summary>
    /// Runs on a pool thread; the value returned by LoadOpenInv becomes e.Result.
    /// </summary>
    private void bgwAlertNotifications_DoWork(object sender, DoWorkEventArgs e)
    {
      BackgroundWorker worker = sender as BackgroundWorker;
      e.Result = LoadOpenInv(worker, e);
    }

    /// <summary>
    /// If cancellation is pending, sets e.Cancel and loads nothing. Otherwise it replaces the four
    /// list fields with the current user's open invoices, backorders, open purchase orders and
    /// unaccepted quotes. The return value is 0 on both paths. A query exception is rethrown out of
    /// DoWork, and BackgroundWorker reports it through e.Error in the completed event.
    /// </summary>
    private long LoadOpenInv(BackgroundWorker worker, DoWorkEventArgs e)
    {
      long result = 0;
      if (worker.CancellationPending == true)
      {
        e.Cancel = true;
      }
      else
      {
        try
        {
          //Open Invoices
          OpenInvList = TransactionsDLLinq.GetOpenInvoices(PubClass.PUserName);
          //Backorders
          OpenBackOrderList = TransactionsDLLinq.GetOpenBackOrders(PubClass.PUserName);
          //PurchaseOrder
          OpenPurchOrderList = TransactionsDLLinq.GetOpenPurchaseOrders(PubClass.PUserName);
          //Quote
          OpenQList = TransactionsDLLinq.GetNotAcceptedQuotes(PubClass.PUserName);
        }
        catch (Exception)
        {
          throw;
        }
      }
      return result;
    }

    /// <summary>
    /// Runs on the UI thread after the worker finishes, so the lists written on the pool thread are
    /// read here. The alert appears only if the worker loaded the lists and at least one has items,
    /// and it lists invoices, backorders, quotes and purchase orders in that order; for example, 2
    /// invoices and 1 quote show as 2, 0, 1 and 0. timerNotify is re-enabled after every run, so
    /// polling goes on until the window is disposed.
    /// </summary>
    private void bgwAlertNotifications_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      if (IsDisposed) return;
      timerNotify.Enabled = true;
      if (e.Cancelled || e.Error != null) return;
      if (OpenInvList.Count > 0 || OpenPurchOrderList.Count > 0 || OpenBackOrderList.Count > 0 || OpenQList.Count > 0)
      {
        AlertInfo info = new AlertInfo(PubClass.PUserName.ToUpper() + "\r\nAttention Required",
            "You have \r\n" + OpenInvList.Count.ToString() + " - Open Invoices \r\n" +
            OpenBackOrderList.Count.ToString() + " - Backorders \r\n" + OpenQList.Count.ToString() +
            " - Unaccepted Quotes\r\n" + OpenPurchOrderList.Count.ToString() + " - Open Purchase Orders",
            Properties.Resources.business_user_info);
        alertCNotifications.Show(this.Owner, info);
      }
    }

    /// <summary>
    /// The timer turns itself off before starting the worker, so its interval cannot start
    /// overlapping runs; the completion handler turns it back on.
    /// </summary>
    private void timerNotify_Tick(object sender, EventArgs e)
    {
      //Check if backgroundworker is not currently reading from the database
      if (!bgwAlertNotifications.IsBusy)
      {
        //stop timer
        timerNotify.Enabled = false;
        bgwAlertNotifications.RunWorkerAsync();
      }
    }

    private void alertCNotifications_ButtonClick_1(object sender, AlertButtonClickEventArgs e)
    {
      // Only the btnOpenNotify alert button is handled; it opens the same notification list, with
      // the same user settings, as the ribbon item.
      if (e.ButtonName == "btnOpenNotify")
      {
        frmMelvinixNotifications frmFN = new frmMelvinixNotifications() { IsSupervisor = PubClass.IsSupervisor, User = PubClass.PUserName };
        frmFN.ShowDialog();
      }
    }

    /// <summary>
    /// Runs LoadTasks on the pool thread and stores what it returns in e.Result.
    /// </summary>
    private void bgwLoad_DoWork(object sender, DoWorkEventArgs e)
    {
      BackgroundWorker worker = sender as BackgroundWorker;
      e.Result = LoadTasks(worker, e);

    }

    #endregion
  }
}
