/*
 * Builds the main window's menu state and handles its shortcut keys and panel switching.
 * SetUserRights runs first: it shows or hides ribbon buttons from the signed-in user's rights in
 * PubClass, then overrides many of them from the licensed module list, and records each module's
 * license in PubClass flags that other screens read. At the end it calls ConfigureAccounting,
 * which tests the accounting connection, loads account lists, fills the shared tax-type and
 * bank-account lists through CreateTaxTypeList, and may start the AccProcessing control inside
 * pnlUpdater. The KeyDown handler opens quote, invoice and maintenance forms after checking
 * rights. The ItemClick handlers swap docked controls into pnlControls or open module forms.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraSplashScreen;
using MelvinixAccount;
using MelvinixAccount.Classes;
using MelvinixCore;
using MelvinixDataLib;
using MelvinixFAC;
using MelvinixLegallyArmed;

namespace melvinix
{
    public partial class frmMainNew : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        void SetUserRights()
        {
            // Set the User Rights
             this.bbtnCustomers.Visibility = PubClass.CustomerMaintenance ? BarItemVisibility.Always : BarItemVisibility.Never;
            // Each button here takes its visibility only from the matching user right; later steps
            // may override it. For example, bbtnProduction starts hidden and is shown only from
            // the Production module entry, and btnMelvinixPFFinance is forced hidden until the
            // PeerFin entry runs.
            this.bbtnMySales.Visibility = PubClass.Salesman ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.bbtnPOS.Visibility = PubClass.POSUser ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.bbtnSuppliers.Visibility = PubClass.SupplierMaintenance ? BarItemVisibility.Always : BarItemVisibility.Never;
            
            this.bbtnFirearmCtrl.Visibility = PubClass.FACAccess ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.bbtnConfiguration.Visibility = PubClass.SystemConfig ? BarItemVisibility.Always : BarItemVisibility.Never;
            // Gift cards are tied to the SystemConfig right, the same right as bbtnConfiguration,
            // not to a gift-card right of their own.
            this.bbtnGiftCards.Visibility = PubClass.SystemConfig ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.bbtnMaintenance.Visibility = PubClass.SystemMaintenance ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.bbtnLegArmed.Visibility = PubClass.LegalyArmed ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.bbtnTraining.Visibility = PubClass.Training ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.bbtnAccounting.Visibility = PubClass.Accounting ? BarItemVisibility.Always : BarItemVisibility.Never;
            
            // Setup visibility for new Accounting page group
            this.bbtnAccountingNew.Visibility = this.bbtnAccounting.Visibility;

            // Year end needs both the Accounting and YearEnd rights; either one missing hides it.
            this.bbtnFinYearEnd.Visibility = PubClass.Accounting && PubClass.YearEnd ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.bbtnJobCards.Visibility = PubClass.Jobcard ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.bbtnStockTake.Visibility = PubClass.Stocktake ? BarItemVisibility.Always : BarItemVisibility.Never;
            bbtnProduction.Visibility = BarItemVisibility.Never;
            this.bbtnProcessLock.Visibility = PubClass.SystemMaintenance ? BarItemVisibility.Always : BarItemVisibility.Never;

            // Check if branch inventories is enabled
            this.bbtnSearchBranchInventory.Visibility = clsDashBoard.IsBranchInventoryEnabled() ? BarItemVisibility.Always : BarItemVisibility.Never ;
            // Both branch inventory buttons follow the same check, so they are always shown or
            // hidden together.
            this.bbtnBranchInventoriesMain.Visibility = clsDashBoard.IsBranchInventoryEnabled() ? BarItemVisibility.Always : BarItemVisibility.Never;

            // Turn off always visible modules
            this.btnMelvinixPFFinance.Visibility = PubClass.Accounting ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnMelvinixPFFinance.Visibility = BarItemVisibility.Never;
            this.bbtnCalcFinance.Visibility = BarItemVisibility.Never;
            this.bbtnMelvinixLayBy.Visibility = BarItemVisibility.Never;
            this.bbtnCalcLayBy.Visibility = BarItemVisibility.Never;

            // These two license flags are cleared before the module loop so they are true
            // afterwards only if the PeerFin or LayBy record is active; the check near the end of
            // this method reads them.
            PubClass.MelvinixFinancingM = false;
            PubClass.LayByM = false;

            // MaintainWarehouse adds a second condition: a user with SystemMaintenance but without
            // MaintainWarehouse still loses the maintenance button.
            if (PubClass.MaintainWarehouse == false)
            {
                this.bbtnMaintenance.Visibility = BarItemVisibility.Never;
            }

            // The module list drives the license flags. A module that is missing from the list
            // leaves its buttons and flags as they were set above.
            var modulesList = MelvinixDataLib.Security.GetModules();

            // Each record is matched by its Name; names not in the switch change nothing. If the
            // same name appeared twice, the record later in the list would win. The loop runs on
            // the UI thread, as it sets ribbon items and picBen.
            modulesList.ForEach(item =>
            {
                // An inactive record hides the module's buttons and sets its PubClass flag to
                // false, so one record both shows and hides.
                var tempLicAvail = item.Active;

                switch (item.Name)
                {
                    case "FirearmControl":
                        // For modules such as this one the button is set from the license alone,
                        // replacing the value set from the user right above; only
                        // RecurringInvoices, PeerFin, LayBy, Production and Vouchers combine the
                        // license with a right.
                        this.bbtnFirearmCtrl.Visibility = tempLicAvail ? BarItemVisibility.Always : BarItemVisibility.Never;
                        this.bbtnAvailFA.Visibility = tempLicAvail ? BarItemVisibility.Always : BarItemVisibility.Never;
                        PubClass.FirearmControlM = tempLicAvail;
                        break;
                    case "JobCard":
                        this.bbtnJobCards.Visibility = tempLicAvail ? BarItemVisibility.Always : BarItemVisibility.Never;
                        PubClass.JobCardM = tempLicAvail;
                        break;
                    case "LegalyArmed":
                        this.bbtnLegArmed.Visibility = tempLicAvail ? BarItemVisibility.Always : BarItemVisibility.Never;
                        PubClass.LegalyArmedM = tempLicAvail;
                        break;
                    case "Training":
                        this.bbtnTraining.Visibility = tempLicAvail ? BarItemVisibility.Always : BarItemVisibility.Never;
                        PubClass.TrainingM = tempLicAvail;
                        break;
                    case "Accounting":
                        this.bbtnAccounting.Visibility = tempLicAvail ? BarItemVisibility.Always : BarItemVisibility.Never;
                        // The new accounting group copies the licensed visibility, matching the
                        // earlier copy taken from the user right.
                        this.bbtnAccountingNew.Visibility = this.bbtnAccounting.Visibility;
                        PubClass.AccountingM = tempLicAvail;
                        break;
                    case "GiftCard":
                        this.bbtnGiftCards.Visibility = tempLicAvail ? BarItemVisibility.Always : BarItemVisibility.Never;
                        this.bbtnChkGC.Visibility = tempLicAvail ? BarItemVisibility.Always : BarItemVisibility.Never;
                        PubClass.GiftCardM = tempLicAvail;
                        break;
                    case "eCommerce":
                        PubClass.eCommerceM = tempLicAvail;
                        break;
                    case "Import":
                        this.bbtnImportData.Visibility = tempLicAvail ? BarItemVisibility.Always : BarItemVisibility.Never;
                        PubClass.ImportM = tempLicAvail;
                        break;
                    case "DMS":
                        this.bbtnDocManagement.Visibility = tempLicAvail ? BarItemVisibility.Always : BarItemVisibility.Never;
                        PubClass.DocManM = tempLicAvail;
                        break;
                    case "MyBonus":
                        this.bbtnMyBonus.Visibility = tempLicAvail ? BarItemVisibility.Always : BarItemVisibility.Never;
                        this.bbtnLoyalCardBal.Visibility = tempLicAvail ? BarItemVisibility.Always : BarItemVisibility.Never;
                        this.bbtnLoyalLateTrans1.Visibility = tempLicAvail ? BarItemVisibility.Always : BarItemVisibility.Never;
                        PubClass.MyBonusM = tempLicAvail;
                        break;
                    case "Hosp":
                        PubClass.HospM = tempLicAvail;
                        break;
                    case "RecurringInvoices":
                        // Recurring invoices are shown only when licensed and the user holds
                        // SystemMaintenance; the module flag still records the license alone.
                        this.bbtnRecurringInvoices.Visibility = (tempLicAvail && PubClass.SystemMaintenance) ? BarItemVisibility.Always : BarItemVisibility.Never;
                        PubClass.RecurringInvoicesM = tempLicAvail;
                        break;
                    case "PeerFin":
                        // The finance entry needs the license plus the Accounting right, while the
                        // calculator needs only the license.
                        this.btnMelvinixPFFinance.Visibility = (tempLicAvail && PubClass.Accounting) ? BarItemVisibility.Always : BarItemVisibility.Never;
                        this.bbtnCalcFinance.Visibility = tempLicAvail ? BarItemVisibility.Always : BarItemVisibility.Never;
                        PubClass.MelvinixFinancingM = tempLicAvail;
                        break;
                    case "LayBy":
                        this.bbtnMelvinixLayBy.Visibility = (tempLicAvail && PubClass.Accounting) ? BarItemVisibility.Always : BarItemVisibility.Never;
                        this.bbtnCalcLayBy.Visibility = tempLicAvail ? BarItemVisibility.Always : BarItemVisibility.Never;
                        PubClass.LayByM = tempLicAvail;
                        break;
                    case "RifleSure":
                        bbtnRifleSure.Visibility = tempLicAvail ? BarItemVisibility.Always : BarItemVisibility.Never;
                        PubClass.RifleSureM = tempLicAvail;
                        break;
                    case "FirearmsGuardian":
                        PubClass.FirearmsGuardianM = tempLicAvail;
                        mnuFAG.Visibility = tempLicAvail ? BarItemVisibility.Always : BarItemVisibility.Never;
                        break;
                    case "FAMan":
                        PubClass.FAMan = tempLicAvail;
                        break;
                    case "GunSmithing":
                        PubClass.Gunsmith = tempLicAvail;
                        break;
                    case "Stocktake":
                        // StocktakeLicensed is only stored here; the Stocktake button's visibility
                        // comes from the user right, and the click handler checks this field
                        // before opening the form.
                        StocktakeLicensed = tempLicAvail;
                        break;
                    case "Production":
                        ProductionLicensed = tempLicAvail;
                        PubClass.ProductionM = tempLicAvail;
                        // Production is shown only when licensed and the user has the Production
                        // right, which undoes the forced hide set earlier.
                        bbtnProduction.Visibility = ((tempLicAvail && PubClass.Production) ? BarItemVisibility.Always : BarItemVisibility.Never);
                        break;
                    case "Reporting":
                        PubClass.ReportingM = tempLicAvail;
                        break;
                    case "WeBuyGuns":
                        PubClass.WeBuyGunsM = tempLicAvail;
                        break;
                    case "BenAI":
                        // If setting picBen throws, the exception is swallowed and PubClass.BenAI
                        // is left unchanged for this record, because the flag is assigned after
                        // the picture.
                        try
                        {
                            picBen.Visible = tempLicAvail;
                            PubClass.BenAI = tempLicAvail;
                        }
                        catch (Exception)
                        {
                        }
                        break;
                    case "Vouchers":
                        PubClass.VouchersM = tempLicAvail;
                        // Vouchers need the license plus the Accounting right; VouchersPayment
                        // below only sets a flag.
                        this.bbtnVouchers.Visibility = (tempLicAvail && PubClass.Accounting) ? BarItemVisibility.Always : BarItemVisibility.Never;
                        break;
                    case "VouchersPayment":
                        PubClass.VouchersPaymentM = tempLicAvail;
                        break;
                    case "ExternalGuns":
                        PubClass.ExternalGunsM = tempLicAvail;
                        break;
                    case "ReportingOnly":
                        PubClass.ReportingOnlyM = tempLicAvail;
                        break;
                }
            });

            // ConfigureAccounting runs after the loop because it reads PubClass.AccountingM, which
            // is set by the Accounting module record.
            ConfigureAccounting();

            // This replaces the visibility set by the MyBonus record: late loyalty transactions
            // now need both the Accounting right and the MyBonus license.
            this.bbtnLoyalLateTrans1.Visibility = ((PubClass.Accounting) && (PubClass.MyBonusM)) ? BarItemVisibility.Always : BarItemVisibility.Never;

            // When both financing and lay-by are licensed, only the finance calculator is hidden;
            // the lay-by calculator keeps its licensed visibility.
            if (PubClass.MelvinixFinancingM && PubClass.LayByM)
            {
                this.bbtnCalcFinance.Visibility = BarItemVisibility.Never;
            }

            // Reporting-only mode is applied last so it can hide buttons that every earlier step
            // may have shown.
            if (PubClass.ReportingOnlyM)
            {
                SetReportingOnly();
            }
        }

        /// <summary>
        /// Restricts the ribbon to the reporting-only set of items after all rights and licenses
        /// have been applied.
        /// </summary>
        void SetReportingOnly()
        {
            ReportingOnlyLock.TurnOn();
            // Items in this set are only spared from hiding; one that was already hidden by rights
            // or licenses stays hidden.
            var setVis = new HashSet<BarItem> { bbtnCustomers, bbtnSuppliers, bbtnReports, bbtnChangePass,
                bbtnUserPrinters, bbtnLoginDifUser, bbtnExit, bbtnShowToolB, bbtnPriceCheck,
                bbtnClearPriceChk, bbtnSearchLocalInventory, bbtnSupplierList, bbtnAboutMelvinix};

            // The items are copied to a list before the loop. Only plain and large buttons are
            // hidden; sub-menus and other item kinds are left alone, which is why barSubItem4 is
            // hidden separately below.
            foreach (var item in ribbon.Items.Cast<BarItem>().ToList())
            {
                if (item is BarButtonItem || item is BarLargeButtonItem)
                {
                    if (!setVis.Contains(item))
                    {
                        item.Visibility = BarItemVisibility.Never;
                    }
                }
            }

            this.barSubItem4.Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// Decides how accounting starts from the Accounting license. Every branch ends by calling
        /// CreateTaxTypeList, so the shared tax and bank lists are filled whether or not accounting
        /// is licensed or reachable.
        /// </summary>
        void ConfigureAccounting()
        {
            // Check if the Accountng module is configured for the integration
            if (PubClass.AccountingM == true)
            {
                // The result is kept in the form's AccConnected field and copied to
                // PubClass.AccConnected for other screens.
                AccConnected = MelvinixAccount.LLConnection.TestConnection();

                if (AccConnected == true)
                {
                    PubClass.AccConnected = true;

                    // Configure the Tax Types                 
                    CreateTaxTypeList();

                    // Both lists are loaded through connections from the same helper that passed
                    // the test above.
                    AccountSession.MyExpenseAccountList = MelvinixAccount.Classes.GLAccounts.ListAllAccounts(MelvinixAccount.LLConnection.GetConnection());
                    AccountSession.MyBankAccounts = MelvinixAccount.Classes.BankAccounts.ListBankAccounts(MelvinixAccount.LLConnection.GetConnection());

                    // Check if the AccProcessing should be running
                    MelvinixAccount.AccoutingLINQDataContext dbAcc = new MelvinixAccount.AccoutingLINQDataContext();
                    MelvinixAccount.AccConfig Config = new MelvinixAccount.AccConfig();
                    // FirstOrDefault returns null when the table has no rows; the null check below
                    // then skips starting the processing control.
                    Config = dbAcc.AccConfigs.FirstOrDefault();

                    // Background processing starts only if the app setting is true and the stored
                    // configuration is complete and marked for auto-processing. A missing setting
                    // converts to false; a value that is not a valid boolean string makes
                    // Convert.ToBoolean throw.
                    if (Convert.ToBoolean(ConfigurationManager.AppSettings["EnableAccProcessing"]) && Config != null && Config.AutoProcess && Config.ConfigCompleted)
                    {
                        // Controls are removed from pnlUpdater before AccProcessing is docked into
                        // it.
                        for (int i = this.pnlUpdater.Controls.Count - 1; i >= 0; i--)
                        {
                            this.pnlUpdater.Controls.RemoveAt(i);
                        }

                        AccProcessing.Dock = DockStyle.Fill;
                        // Enabling the control's timer starts its work; chkSync_CheckedChanged
                        // later shows or hides the panel that hosts it.
                        AccProcessing.timer1.Enabled = true;
                        this.pnlUpdater.Controls.Add(this.AccProcessing);
                    }
                }
                else
                {
                    PubClass.AccConnected = false;
                    // A failed connection tells the user but does not stop startup; the tax list
                    // is still built so tax lookups have entries.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Could not connect to the Accounting Process. Please check the connection.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    CreateTaxTypeList();
                }
            }
            else
            {
                CreateTaxTypeList();
            }
        }

        /// <summary>
        /// Appends six tax types to PubClass.MyTaxTypes and two bank accounts to
        /// AccountSession.MyBankAccounts. Nothing checks for existing entries, so every call adds
        /// another full set. Both lists must already exist, because only Add is called on them.
        /// </summary>
        private void CreateTaxTypeList()
        {
            // Only the "VAT" entry uses the configured percentage; the other entries have fixed
            // rates. For example, a configured rate of 15 gives "VAT" and "VAT15" the same 15
            // percent.
            float vatPerc = (float)MelvinixDataLib.FinancialDLLinq.GetVatPercentage();

            TaxType t = new TaxType();
            t.TType = "VAT";
            t.Percentage = vatPerc;
            t.AccountNumber = "0000/000";
            PubClass.MyTaxTypes.Add(t);

            TaxType t1 = new TaxType();
            t1.TType = "VAT15";
            t1.Percentage = 15;
            t1.AccountNumber = "0000/000";
            PubClass.MyTaxTypes.Add(t1);

            TaxType t3 = new TaxType();
            t3.TType = "VAT14";
            t3.Percentage = 14;
            t3.AccountNumber = "0000/000";
            PubClass.MyTaxTypes.Add(t3);

            TaxType t4 = new TaxType();
            t4.TType = "Zero Rated";
            // Zero Rated, Tax Exempt and None all use a rate of 0 and differ only by name.
            t4.Percentage = 0;
            t4.AccountNumber = "0000/000";
            PubClass.MyTaxTypes.Add(t4);

            TaxType t5 = new TaxType();
            t5.TType = "Tax Exempt";
            t5.Percentage = 0;
            t5.AccountNumber = "0000/000";
            PubClass.MyTaxTypes.Add(t5);

            TaxType t6 = new TaxType();
            t6.TType = "None";
            t6.Percentage = 0;
            t6.AccountNumber = "0000/000";
            PubClass.MyTaxTypes.Add(t6);

            MelvinixAccount.Classes.BankAccounts.BankAccountList b = new MelvinixAccount.Classes.BankAccounts.BankAccountList();
            // Both default bank accounts share one account number and both have Default set to
            // true.
            b.Name = "Current Account";
            b.AccountNumber = "8300/000";
            b.Active = true;
            b.BranchCode = "0";
            b.BranchName = "NA";
            b.Category = "BANK";
            b.Default = true;
            b.Description = "";
            b.Institution = "NA";
            AccountSession.MyBankAccounts.Add(b);

            MelvinixAccount.Classes.BankAccounts.BankAccountList b1 = new MelvinixAccount.Classes.BankAccounts.BankAccountList();
            b1.Name = "Cash Account";
            b1.AccountNumber = "8300/000";
            b1.Active = true;
            b1.BranchCode = "0";
            b1.BranchName = "NA";
            b1.Category = "BANK";
            b1.Default = true;
            b1.Description = "";
            b1.Institution = "NA";
            AccountSession.MyBankAccounts.Add(b1);
        }

        /// <summary>
        /// Closing the main window ends the whole application, not just this form.
        /// </summary>
        private void frmMainNew_FormClosing(object sender, FormClosingEventArgs e)
        {              
            this.Dispose();
            Application.Exit();                       
        }

        private void frmMainNew_KeyDown(object sender, KeyEventArgs e)
        {
            // The POS-loaded and non-POS branches handle the same keys with the same rights
            // checks.
            if (!PubClass.POSLoaded)
            {
                if (e.KeyCode == Keys.F12)
                {
                    // F12 only shows a warning when the user lacks the right to amend invoices.
                    if (!PubClass.InvoiceAmend)
                    {
                        XtraMessageBox.Show("You do not have rights to Amend Invoices. Please contact the Sytem Administrator", "Invoice", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

                if (e.KeyCode == Keys.F11)
                {
                    if (PubClass.InvoiceNew)
                    {
                        // The shared lookup mode is set to "InvoiceNumber" before the form is
                        // created and shown.
                        PubClass.InvLookup = "InvoiceNumber";

                        MelvinixCore.frmInvoiceN frm = new frmInvoiceN();
                        // F11 opens the invoice form in quote mode; F2 below opens the same form
                        // in invoice mode. Both need the InvoiceNew right.
                        frm.IType = MelvinixCore.frmInvoiceN.InvoiceType.Quote;
                        frm.Show();
                    }
                    else
                    {
                        XtraMessageBox.Show("You do not have rights to Create New Invoices. Please contact the Sytem Administrator", "Invoice", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

                if (e.KeyCode == Keys.F2)
                {
                    if (PubClass.InvoiceNew)
                    {
                        PubClass.InvLookup = "InvoiceNumber";

                        MelvinixCore.frmInvoiceN frm = new frmInvoiceN();
                        frm.IType = MelvinixCore.frmInvoiceN.InvoiceType.Invoice;
                        frm.Show();
                    }
                    else
                    {
                        XtraMessageBox.Show("You do not have rights to Create New Invoices. Please contact the Sytem Administrator", "Invoice", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

                if (e.KeyCode == Keys.F9)
                {
                    if (PubClass.CustomerMaintenance)
                    {
                        // F9 opens customer maintenance without blocking, so the main window stays
                        // usable.
                        MelvinixCore.frmMaintain frm = new MelvinixCore.frmMaintain();
                        frm.IsCustomer = true;
                        frm.Text = "Maintain Customers";
                        frm.Show();
                    }
                    else
                    {
                        XtraMessageBox.Show("You do not have rights to Maintain Customers. Please contact the Sytem Administrator", "Customers", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                }

                if (e.KeyCode == Keys.F10)
                {
                    if (PubClass.SupplierMaintenance)
                    {
                        MelvinixCore.frmMaintain frm = new MelvinixCore.frmMaintain();
                        frm.IsSupplier = true;
                        frm.SelectRequired = true;
                        frm.Text = "Maintain Suppliers";
                        // F10 opens supplier maintenance as a modal dialog with SelectRequired
                        // set, so the main window waits until it closes.
                        frm.ShowDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show("You do not have rights to Maintain Suppliers. Please contact the Sytem Administrator", "Suppliers", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

                if (e.Control == true)
                {
                    // The key name is compared as text, so "I" matches Keys.I held with Ctrl;
                    // other Ctrl combinations fall through.
                    if (e.KeyCode.ToString() == "I")
                    {
                        if (PubClass.InventoryMaintenance)
                        {
                            MelvinixCore.frmMaintain frm = new MelvinixCore.frmMaintain();
                            frm.Text = "Inventory Maintenance";
                            frm.IsInventory = true;
                            frm.IsFromMaint = true;
                            frm.Show();
                        }
                        else
                        {
                            XtraMessageBox.Show("You do not have rights to Maintain Inventory. Please contact the Sytem Administrator", "Inventory", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        // In this branch the handler returns right after Ctrl+I; the POS-loaded
                        // branch below has nothing left to run at that point and does not return.
                        return;
                    }
                }
            }

            else
            {
                if (e.KeyCode == Keys.F12)
                {
                    if (!PubClass.InvoiceAmend)
                    {
                        XtraMessageBox.Show("You do not have rights to Amend Invoices. Please contact the Sytem Administrator", "Invoice", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

                if (e.KeyCode == Keys.F11)
                {
                    if (PubClass.InvoiceNew)
                    {
                        PubClass.InvLookup = "InvoiceNumber";

                        MelvinixCore.frmInvoiceN frm = new frmInvoiceN();
                        frm.IType = MelvinixCore.frmInvoiceN.InvoiceType.Quote;
                        frm.Show();
                    }
                    else
                    {
                        XtraMessageBox.Show("You do not have rights to Create New Invoices. Please contact the Sytem Administrator", "Invoice", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

                if (e.KeyCode == Keys.F2)
                {
                    if (PubClass.InvoiceNew)
                    {
                        PubClass.InvLookup = "InvoiceNumber";

                        MelvinixCore.frmInvoiceN frm = new frmInvoiceN();
                        frm.IType = MelvinixCore.frmInvoiceN.InvoiceType.Invoice;
                        frm.Show();
                    }
                    else
                    {
                        XtraMessageBox.Show("You do not have rights to Create New Invoices. Please contact the Sytem Administrator", "Invoice", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

                if (e.KeyCode == Keys.F9)
                {
                    if (PubClass.CustomerMaintenance)
                    {
                        MelvinixCore.frmMaintain frm = new MelvinixCore.frmMaintain();
                        frm.IsCustomer = true;
                        frm.Text = "Maintain Customers";
                        frm.Show();
                    }
                    else
                    {
                        XtraMessageBox.Show("You do not have rights to Maintain Customers. Please contact the Sytem Administrator", "Customers", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                }

                if (e.KeyCode == Keys.F10)
                {
                    if (PubClass.SupplierMaintenance)
                    {
                        MelvinixCore.frmMaintain frm = new MelvinixCore.frmMaintain();
                        frm.IsSupplier = true;
                        frm.SelectRequired = true;
                        frm.Text = "Maintain Suppliers";
                        frm.ShowDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show("You do not have rights to Maintain Suppliers. Please contact the Sytem Administrator", "Suppliers", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

                if (e.Control == true)
                {
                    if (e.KeyCode.ToString() == "I")
                    {
                        if (PubClass.InventoryMaintenance)
                        {
                            MelvinixCore.frmMaintain frm = new MelvinixCore.frmMaintain();
                            frm.Text = "Inventory Maintenance";
                            frm.IsInventory = true;
                            frm.IsFromMaint = true;
                            frm.Show();
                        }
                        else
                        {
                            XtraMessageBox.Show("You do not have rights to Maintain Inventory. Please contact the Sytem Administrator", "Inventory", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
        }

        private void chkSync_CheckedChanged(object sender, EventArgs e)
        {
            // The updater panel follows the sync check box inside AccProcessing: checked shows it,
            // unchecked hides it.
            if (AccProcessing.chkSync.Checked == true)
            {
                pnlUpdater.Visible = true;
            }
            else
            {
                pnlUpdater.Visible = false;
            }
        }

        private void bbtnTransactions_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Controls are removed from pnlControls before the transactions control is docked to
            // fill it. The other panel buttons below repeat this pattern with their own controls.
            for (int i = this.pnlControls.Controls.Count - 1; i >= 0; i--)
            {
                this.pnlControls.Controls.RemoveAt(i);
            }

            TransACC.Dock = DockStyle.Fill;
            this.pnlControls.Controls.Add(this.TransACC);
        }

        private void bbtnCustomers_ItemClick(object sender, ItemClickEventArgs e)
        {
            for (int i = this.pnlControls.Controls.Count - 1; i >= 0; i--)
            {
                this.pnlControls.Controls.RemoveAt(i);
            }

            CustACC.Dock = DockStyle.Fill;
            this.pnlControls.Controls.Add(this.CustACC);

            // In reporting-only mode the customer control is restricted again every time it is
            // shown.
            if (PubClass.ReportingOnlyM)
            {
                CustACC.SetReportingOnly();
            }
        }

        private void bbtnSuppliers_ItemClick(object sender, ItemClickEventArgs e)
        {
            for (int i = this.pnlControls.Controls.Count - 1; i >= 0; i--)
            {
                this.pnlControls.Controls.RemoveAt(i);
            }

            SuppACC.Dock = DockStyle.Fill;
            this.pnlControls.Controls.Add(this.SuppACC);
            // Supplier payment and supplier maintenance entries are reset from the user rights
            // each time the panel opens.
            this.SuppACC.aceSupPayment.Visible = PubClass.SupplierPayments;
            this.SuppACC.aceSuppliers.Visible = PubClass.SupplierMaintenance;
        }

        private void bbtnInventory_ItemClick(object sender, ItemClickEventArgs e)
        {
            for (int i = this.pnlControls.Controls.Count - 1; i >= 0; i--)
            {
                this.pnlControls.Controls.RemoveAt(i);
            }

            InvACC.Dock = DockStyle.Fill;
            this.pnlControls.Controls.Add(this.InvACC);

            // Each inventory entry is shown according to a separate user right, every time the
            // panel is opened.
            this.InvACC.acePrinting.Visible = PubClass.LabelPrinting;
            this.InvACC.aceMaintInventory.Visible = PubClass.InventoryMaintenance;
            this.InvACC.aceInvCodeMaint.Visible = PubClass.MaintenanceInventoryGroup;
            this.InvACC.aceInvIntegrity.Visible = PubClass.InventoryStockAdjustment;
            // Colour and size lookup depends on a data setting, not on a user right.
            this.InvACC.aceColourSizeLookup.Visible = InventoryDLLINQ.IsAliasesEnabled();
            // Inventory management needs both branch inventory enabled and the AdvancedInventory
            // right.
            this.InvACC.aceInventoryMan.Visible = clsDashBoard.IsBranchInventoryEnabled() && PubClass.AdvancedInventory;
        }

        private void bbtnJobCards_ItemClick(object sender, ItemClickEventArgs e)
        {
            MelvinixCore.AppNavigation.CreateJobCardList().Show();
        }

        private void bbtnFirearmCtrl_ItemClick(object sender, ItemClickEventArgs e)
        {
            MelvinixFAC.frmMainFACNew frm = new frmMainFACNew();
            // Firearm control opens as a modal dialog, unlike the legally-armed and training
            // forms, which do not block the main window.
            frm.ShowDialog();
        }

        private void bbtnLegArmed_ItemClick(object sender, ItemClickEventArgs e)
        {
            MelvinixLegallyArmed.frmMainLegallyA frm = new MelvinixLegallyArmed.frmMainLegallyA();
            frm.Show();
        }

        private void bbtnTraining_ItemClick(object sender, ItemClickEventArgs e)
        {
            MelvinixFATraining.frmMainFATraining frm = new MelvinixFATraining.frmMainFATraining();
            frm.Show();
        }

        private void bbtnStockTake_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The button can be visible through the Stocktake user right while the module is
            // unlicensed; this field, filled from the Stocktake module record in SetUserRights,
            // decides whether the form opens or an error is shown.
            if (StocktakeLicensed == true)
            {
                MelvinixStocktake.frmMainSTD frm = new MelvinixStocktake.frmMainSTD();
                frm.Show();
            }
            else
            {
                XtraMessageBox.Show("Stocktake Module not Licensed. Please contact Melvinix Software Solutions for a license.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
