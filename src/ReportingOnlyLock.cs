using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace melvinix
{
    /// <summary>
    /// Forces the session into read-only / reporting-only mode.
    ///
    /// While the flag is on, every open form is walked and
    ///   * bound edits, scan boxes and grids are made read-only,
    ///   * buttons whose name or caption does not pass the rules are hidden.
    ///
    /// Controls created after activation are caught through ControlAdded, and new
    /// forms through an Application.Idle pass.
    /// </summary>
    public static class ReportingOnlyLock
    {
        static bool _on;
        public static bool IsOn { get { return _on; } }

        /// <summary>Starts the reporting-only session.</summary>
        public static void TurnOn()
        {
            TurnOffTransactionRights();

            if (_on)
                return;

            _on = true;
            Application.Idle += Application_Idle;
        }

        /// <summary>
        /// Clears the user's transaction rights, so that code guarded by a right does
        /// not run even where its control was not found and locked. The rights are not
        /// restored here.
        /// </summary>
        static void TurnOffTransactionRights()
        {
            // Point of Sale / Invoicing
            PubClass.POSUser = false;
            PubClass.POSUserOnly = false;
            PubClass.InvoiceNew = false;
            PubClass.InvoiceAmend = false;
            PubClass.InvoiceDiscount = false;
            PubClass.InvoicePriceOverride = false;
            PubClass.AllowInvoiceCancel = false;
            PubClass.CreditNote = false;
            PubClass.Payment = false;
            PubClass.PaymentCashUp = false;
            PubClass.PaymentOverride = false;
            PubClass.AccountOverride = false;
            PubClass.AllowBankTransferPayments = false;
            PubClass.AllowAccountJournals = false;
            PubClass.AllowLateLoyaltyDiscount = false;
            PubClass.AllowSalesPersonChange = false;
            PubClass.AllowCustBlock = false;
            PubClass.AllowJobcardDispatchToGunSmith = false;

            // PurchaseOrdersN
            PubClass.PurchaseOrderNew = false;
            PubClass.PurchaseOrderAmend = false;

            // Inventory Receiving (GRV)
            PubClass.GRVNew = false;
            PubClass.GRVAmend = false;
            PubClass.WarehouseTransfer = false;

            // Inventory Managment
            PubClass.MaintainWarehouse = false;
            PubClass.InventoryMaintenance = false;
            PubClass.InventoryStockAdjustment = false;
            PubClass.InventoryAmendCostPrice = false;
            PubClass.InventoryChangeSellingPrice = false;
            PubClass.MaintenancePriceCategory = false;
            PubClass.MaintenanceProductType = false;
            PubClass.MaintenanceJobStatus = false;
            PubClass.MaintenanceInventoryGroup = false;

            // Job Cards
            PubClass.JobCardsNewJobCard = false;
            PubClass.JobCardsAmendJobCard = false;
            PubClass.JobCardsAssignJobToTech = false;
            PubClass.JobCardsIssuePartsToJob = false;
            PubClass.JobCardsJobCardMaster = false;
            PubClass.JobCardsChangeBillingType = false;
            PubClass.JobCardsTechnicianOverride = false;
            PubClass.JobCardsInvoice = false;
            PubClass.JobCardsQuotation = false;

            // Clients, Suppliers, Master Controls
            PubClass.CustomerAccountInfo = false;
            PubClass.CustomerStatus = false;
            PubClass.CustomerLegal = false;
            PubClass.SupplierAccountInfo = false;
            PubClass.SupplierStatus = false;
            PubClass.Accounting = false;
            PubClass.Stocktake = false;
            PubClass.Production = false;
            PubClass.Jobcard = false;
            PubClass.SystemConfig = false;
            PubClass.SystemMaintenance = false;
            PubClass.UserMaintenance = false;
            PubClass.CompanyInformation = false;
            PubClass.LabelPrinting = false;
            PubClass.FACAccess = false;
            PubClass.LegalyArmed = false;
            PubClass.Training = false;
            PubClass.YearEnd = false;
            PubClass.IBTIn = false;
            PubClass.IBTOut = false;

            // Transaction cancel / refund / reversal rights
            PubClass.CancelPurchaseOrder = false;
            PubClass.CancelGRV = false;
            PubClass.CancelCCV = false;
            PubClass.CancelBackOrder = false;
            PubClass.CancelIBT = false;
            PubClass.CancelTransferRequest = false;
            PubClass.RefundCreditNote = false;
            PubClass.RefundPayment = false;
            PubClass.CashUp = false;
            PubClass.TillPayOut = false;
            PubClass.StocktakeFinalise = false;
            PubClass.ConsignmentStockAdjust = false;
            PubClass.GRVEditCostPrice = false;
            PubClass.ImportCostAdjust = false;
            PubClass.InventoryDelete = false;
            PubClass.ChangeInvoiceDate = false;
            PubClass.SupplierPayments = false;
            PubClass.SupplierDelete = false;
            PubClass.ProductMaintenance = false;
            PubClass.MaintenanceGeographicalLocation = false;
            PubClass.MaintenanceFaultCode = false;
            PubClass.ChangeDatabaseLocation = false;

            // Misc.
            PubClass.InvMerchandiser = false;
            PubClass.TaskSupervisor = false;

            PubClass.AskMelvinixTeach = false;
        }

        // Controls / forms already handled in this session.
        static readonly HashSet<Form> LockedForms = new HashSet<Form>();
        static readonly HashSet<Control> Hooked = new HashSet<Control>();

        // Button captions that stay usable in full-lock mode.
        static readonly HashSet<string> AllowedTexts = new HashSet<string>(
            StringComparer.OrdinalIgnoreCase)
        {
            "Print", "Print Stock List", "Print Statement", "Preview", "Export",
            "Close", "Exit", "Select", "Refresh", "Load", "Search", "Find",
            "View", "Get Statement", "Contact List", "Firearms List", "Analize", "Current",
            "...", "<", ">", "<<", ">>"
        };

        // Buttons that are never usable, whatever their caption.
        static readonly HashSet<string> DeniedNames = new HashSet<string>(
            StringComparer.OrdinalIgnoreCase)
        {
            "btnChangeCustNumber", "btnRegOnline", "btnAccExportConfig"
        };

        enum LockMode { Full, Report }

        // -------------------------------------------------------------- start

        static void Application_Idle(object sender, EventArgs e)
        {
            if (!_on)
                return;

            Form[] forms;
            try { forms = Application.OpenForms.Cast<Form>().ToArray(); }
            catch { return; }

            foreach (Form f in forms)
            {
                if (f == null || f.IsDisposed || LockedForms.Contains(f))
                    continue;

                LockMode? mode = ModeFor(f);
                if (!mode.HasValue)
                    continue;

                LockedForms.Add(f);
                f.FormClosed += (s, a) => LockedForms.Remove(f);
                try { LockControl(f, mode.Value); } catch { }
            }
        }

        /// <summary>Which lock a form gets; null for forms that are never locked.</summary>
        static LockMode? ModeFor(Form f)
        {
            Type type = f.GetType();
            string ns = type.Namespace ?? "";
            if (ns.StartsWith("DevExpress", StringComparison.Ordinal)
                || ns.StartsWith("System", StringComparison.Ordinal))
                return null;

            if (FreeForms.Contains(type.Name))
                return null;

            if ((type.Assembly.GetName().Name ?? "").Equals("MelvinixReportsN", StringComparison.OrdinalIgnoreCase))
                return FullLockReportForms.Contains(type.Name) ? LockMode.Full : LockMode.Report;

            return LockMode.Full;
        }

        /// <summary>Locks one control and everything below it in full mode.</summary>
        public static void LockControl(Control root)
        {
            LockControl(root, LockMode.Full);
        }

        static void LockControl(Control root, LockMode mode)
        {
            if (root == null || root.IsDisposed)
                return;

            // A button is handled wholesale by name/caption.
            if (IsButton(root))
            {
                if (!IsAllowed(root.Name, root.Text, mode))
                    KeepHidden(root);

                // Buttons are not recursed into.

                return;
            }

            if (mode == LockMode.Full)
            {
                var edit = root as BaseEdit;
                if (edit != null)
                {
                    // Bound edits and scan boxes become read-only; other edits stay
                    // usable as inputs.
                    if (edit.DataBindings.Count > 0 || IsScanBox(edit.Name))
                        KeepReadOnly(edit);
                }
                else
                {
                    var tbx = root as TextBoxBase;
                    if (tbx != null && (tbx.DataBindings.Count > 0 || IsScanBox(tbx.Name)))
                        tbx.ReadOnly = true;
                }

                // A grid's views and repository items are not child controls - lock
                // them explicitly.
                var gridRoot = root as GridControl;
                if (gridRoot != null)
                {
                    foreach (BaseView view in gridRoot.ViewCollection)
                        LockView(view);
                    LockRepositoryButtons(gridRoot.RepositoryItems);
                }
            }

            var ribbonRoot = root as RibbonControl;
            if (ribbonRoot != null)
                LockBarItems(ribbonRoot.Items, mode);

            var barDock = root as BarDockControl;
            if (barDock != null && barDock.Manager != null)
                LockBarItems(barDock.Manager.Items, mode);

            // A control that appears after activation gets its own pass as soon as it lands.
            if (Hooked.Add(root))
            {
                root.ControlAdded += (s, a) =>
                {
                    if (!_on) return;
                    try { LockControl(a.Control, mode); } catch { }
                };
                root.Disposed += (s, a) => Hooked.Remove(root);
            }

            foreach (Control child in root.Controls.Cast<Control>().ToArray())
                LockControl(child, mode);
        }

        static bool IsScanBox(string name)
        {
            return !string.IsNullOrEmpty(name)
                && name.IndexOf("Scan", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>Makes the edit read-only and keeps it so while the lock is on.</summary>
        static void KeepReadOnly(BaseEdit edit)
        {
            edit.Properties.ReadOnly = true;

            if (!Hooked.Add(edit))
                return;

            // Forms may re-enable edits themselves.
            edit.Properties.PropertiesChanged += (s, a) =>
            {
                if (_on && !edit.Properties.ReadOnly)
                    edit.Properties.ReadOnly = true;
            };
            edit.Disposed += (s, a) => Hooked.Remove(edit);
        }

        static void LockView(BaseView v)
        {
            var cv = v as ColumnView;
            if (cv == null)
                return;

            ApplyViewLock(cv);

            // Put the lock back whenever an editor is about to open or a key is pressed.
            cv.ShowingEditor += (s, a) => Relock(cv);
            cv.KeyDown += (s, a) => Relock(cv);
        }

        /// <summary>
        /// Restores the lock when the view was made editable again or allows adding
        /// or deleting rows again.
        /// </summary>
        static void Relock(ColumnView cv)
        {
            var gv = cv as GridView;
            if (_on && (!cv.OptionsBehavior.ReadOnly || (gv != null && IsAddDeleteAllowed(gv))))
                ApplyViewLock(cv);
        }

        /// <summary>True when the grid allows adding or deleting rows.</summary>
        static bool IsAddDeleteAllowed(GridView gv)
        {
            return gv.OptionsBehavior.AllowAddRows != DefaultBoolean.False
                || gv.OptionsBehavior.AllowDeleteRows != DefaultBoolean.False;
        }

        static void ApplyViewLock(ColumnView cv)
        {
            cv.OptionsBehavior.ReadOnly = true;

            var gv = cv as GridView;
            if (gv != null)
            {
                // No adding or deleting rows, and no new-item row.
                gv.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
                gv.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
                gv.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            }
        }

        static void LockRepositoryButtons(RepositoryItemCollection items)
        {
            foreach (RepositoryItem item in items)
            {
                var bte = item as RepositoryItemButtonEdit;
                if (bte == null)
                    continue;

                // Only button edits whose name shows they change data get their buttons disabled.
                if (!ChangesData(bte.Name))
                    continue;

                foreach (DevExpress.XtraEditors.Controls.EditorButton b in bte.Buttons)
                    b.Enabled = false;
            }
        }

        /// <summary>Repository button edits whose name shows they alter data
        /// (delete / remove / resubmit / mail).</summary>
        static bool ChangesData(string name)
        {
            if (string.IsNullOrEmpty(name))
                return false;

            string n = name.ToLowerInvariant();
            return n.Contains("del") || n.Contains("dlete") || n.Contains("remove")
                || n.Contains("resubmit") || n.Contains("mail");
        }

        static void LockBarItems(BarItems items, LockMode mode)
        {
            foreach (BarItem bi in items.Cast<BarItem>().ToArray())
            {
                if (bi is BarButtonItem || bi is BarLargeButtonItem)
                {
                    if (!IsAllowed(bi.Name, bi.Caption, mode))
                    {
                        bi.Visibility = BarItemVisibility.Never;
                        bi.Enabled = false;
                    }
                }
            }
        }

        // ------------------------------------------------------------ decisions

        static bool IsButton(Control c)
        {
            return c is SimpleButton || c is Button
                || (c.GetType().Name.EndsWith("Button", StringComparison.Ordinal)
                    && !(c is CheckBox) && !(c is RadioButton));
        }

        /// <summary>
        /// Denied names are never allowed. Report mode allows every caption that does not
        /// start with a data-changing action; full mode allows only the listed captions,
        /// "View ..." / "Show ..." captions and the period drop-down buttons.
        /// </summary>
        static bool IsAllowed(string name, string text, LockMode mode)
        {
            if (!string.IsNullOrEmpty(name) && DeniedNames.Contains(name))
                return false;

            string caption = (text ?? "").Replace("&", "").Trim();

            if (mode == LockMode.Report)
                return !ReportActionText.IsMatch(caption);

            if (AllowedTexts.Contains(caption))
                return true;

            if (caption.StartsWith("View ", StringComparison.OrdinalIgnoreCase)
                || caption.StartsWith("Show ", StringComparison.OrdinalIgnoreCase))
                return true;

            return !string.IsNullOrEmpty(name)
                && name.StartsWith("ddbtnPeriod", StringComparison.OrdinalIgnoreCase);
        }

        // Report mode hides buttons whose caption starts with a data-changing action.
        static readonly Regex ReportActionText =
            new Regex(
                "^(Update|Save(?! Log)|Delete|Reconcile|Balance|Auto Recon|Cancel|Add|Allow|Change|" +
                "Create|Post|Remove|Import|Merge|Transfer|Resubmit|Request|Deduct|Mark|Process\\s+\\S)",
                RegexOptions.IgnoreCase | RegexOptions.Compiled);

        // ======================================================= report-only lock

        /// <summary>Forms that are never locked.</summary>
        static readonly HashSet<string> FreeForms = new HashSet<string>(
            StringComparer.OrdinalIgnoreCase)
        {
            "frmMainNew", "frmLoginNew", "frmLogOut", "frmAuthenticate", "frmAbout",
            "frmPreview", "frmChangePasswordNew", "frmUserPrinters", "frmPDFView",
            "frmSendMailOnly",
            "frmAskMelvinix"
        };

        /// <summary>Forms of the reports assembly that get the full lock instead of the
        /// report lock.</summary>
        static readonly HashSet<string> FullLockReportForms = new HashSet<string>(
            StringComparer.OrdinalIgnoreCase)
        {
            "frmCashUpReconN", "frmReconReasonN", "frmPlaceOrdersN", "frmAccExportConfigN",
            "frmRunInterestN", "frmStatementTemplatesN", "frmSupplierTermsN"
        };

        static void KeepHidden(Control c)
        {
            c.Visible = false;
            c.Enabled = false;

            if (!Hooked.Add(c))
                return;

            // Forms may show or enable the control again; undo that while the lock is on.
            c.VisibleChanged += (s, a) => { if (_on && c.Visible) c.Visible = false; };
            c.EnabledChanged += (s, a) => { if (_on && c.Enabled) c.Enabled = false; };
            c.Disposed += (s, a) => Hooked.Remove(c);
        }
    }
}
