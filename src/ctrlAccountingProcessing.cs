/*
 * Runs accounting postings in the background on a timer, guarded by a shared processing lock. On
 * load the control reads the lock state and tests the accounting connection. It then caches
 * account, module, configuration and error-message lists in PublicVariables and, if no one else
 * holds the lock, claims it and reads the accounting configuration. Each timer tick rechecks and
 * claims the lock, reading the configuration again, pauses the timer and starts bgwMonitor, whose
 * DoWork calls the MelvinixPostings steps in a fixed order only while IsLockedByOther is false.
 * RunWorkerCompleted releases the lock if this control took it, clears the busy check box, shows
 * the run's error if it failed and restarts the timer.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace melvinix
{
    /// <summary>
    /// A docked strip in which chkSync is a read-only busy indicator and lblMessage shows the
    /// current posting step.
    /// </summary>
    public class ctrlAccountingProcessing : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Set once in the Load handler from the connection test and not read again in this class.
        /// </summary>
        public bool Connected = false;
        /// <summary>
        /// True only while this control holds the accounting lock; it decides whether
        /// RunWorkerCompleted releases the lock.
        /// </summary>
        public bool IsLocked = false;
        /// <summary>
        /// Starts true so nothing is posted until the Load handler or a timer tick has actually
        /// checked the lock.
        /// </summary>
        public bool IsLockedByOther = true;

        #region ACCOUNTING LIME

        public LimeAPI_MSVS2010.LimeConnection Connection = new LimeAPI_MSVS2010.LimeConnection();



        #endregion

        private System.ComponentModel.IContainer components;
        public DevExpress.XtraEditors.CheckEdit chkSync;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public System.Windows.Forms.Timer timer1;
        private System.ComponentModel.BackgroundWorker bgwMonitor;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        /// <summary>
        /// Both are replaced in the Load handler when the lock is free, and ACFG again at each tick
        /// that claims the lock; ACFG then holds the first AccConfigs row, and its EnableJournals
        /// flag gates the journal steps in RunPostings.
        /// </summary>
        MelvinixAccount.AccoutingLINQDataContext DB = new MelvinixAccount.AccoutingLINQDataContext();
        MelvinixAccount.AccConfig ACFG = new MelvinixAccount.AccConfig();

        public ctrlAccountingProcessing()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on a thread-pool thread, so RunPostings reaches the label through BeginInvoke rather than
        /// setting it directly.
        /// </summary>
        private void bgwMonitor_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;
            e.Result = RunPostings(worker, e);
        }

        /// <summary>
        /// Always returns 0; the value only fills e.Result. A cancellation request is honoured only
        /// before the first step, because the flag is not checked again between postings.
        /// </summary>
        private Int64 RunPostings(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e)
        {
            Int64 result = 0;
            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    // Checked here because a tick starts the worker even when another user holds
                    // the lock; in that case the run posts nothing and completes at once.
                    if (IsLockedByOther == false)
                    {
                        // BeginInvoke queues the label update on the UI thread without waiting, so
                        // the posting call below starts without waiting for the label to change.
                        lblMessage.BeginInvoke(new MethodInvoker(
                        () => SetMessage("Loading Inventory...")
                        ));
                        MelvinixAccount.Classes.MelvinixPostings.GetInventoryToPost();

                        lblMessage.BeginInvoke(new MethodInvoker(
                        () => SetMessage("Loading New Clients...")
                        ));
                        MelvinixAccount.Classes.MelvinixPostings.GetCustToPost();

                        lblMessage.BeginInvoke(new MethodInvoker(
                        () => SetMessage("Loading New Suppliers...")
                        ));
                        MelvinixAccount.Classes.MelvinixPostings.GetSuppToPost();

                        lblMessage.BeginInvoke(new MethodInvoker(
                        () => SetMessage("Loading New GRV's...")
                        ));
                        MelvinixAccount.Classes.MelvinixPostings.GetGRVToPost();


                        lblMessage.BeginInvoke(new MethodInvoker(
                        () => SetMessage("Loading New CCV's...")
                        ));
                        MelvinixAccount.Classes.MelvinixPostings.GetSupplierCreditNotesToPost();

                        lblMessage.BeginInvoke(new MethodInvoker(
                        () => SetMessage("Loading New Invoices...")
                        ));
                        MelvinixAccount.Classes.MelvinixPostings.GetInvoicesToPost();

                        lblMessage.BeginInvoke(new MethodInvoker(
                        () => SetMessage("Loading New Credit Notes...")
                        ));
                        MelvinixAccount.Classes.MelvinixPostings.GetClientCreditNotesToPost();

                        lblMessage.BeginInvoke(new MethodInvoker(
                        () => SetMessage("Loading Client Receipts...")
                        ));
                        MelvinixAccount.Classes.MelvinixPostings.GetCustomerReceiptsToPost();

                        lblMessage.BeginInvoke(new MethodInvoker(
                        () => SetMessage("Loading Supplier Payments...")
                        ));
                        MelvinixAccount.Classes.MelvinixPostings.GetSupplierPaymentsToPost();

                        lblMessage.BeginInvoke(new MethodInvoker(
                        () => SetMessage("Loading Supplier Invoices...")
                        ));
                        MelvinixAccount.Classes.MelvinixPostings.GetSupplierInvoicesToPost();

                        lblMessage.BeginInvoke(new MethodInvoker(
                        () => SetMessage("Loading Supplier Debit Notes...")
                        ));
                        MelvinixAccount.Classes.MelvinixPostings.GetSupplierDebitNotesToPost();

                        // The journal steps run last, and only when the configuration read with the
                        // lock enables them.
                        if (ACFG?.EnableJournals == true)
                        {
                            lblMessage.BeginInvoke(new MethodInvoker(
                            () => SetMessage("Loading Client Journals...")
                            ));
                            MelvinixAccount.Classes.MelvinixPostings.GetCustOtherJournals();

                            lblMessage.BeginInvoke(new MethodInvoker(
                            () => SetMessage("Loading Supplier Journals...")
                            ));
                            MelvinixAccount.Classes.MelvinixPostings.GetSuppOtherJournals();
                        }
                    }
                }

                catch (TimeoutException)
                {

                }

            }

            // Reached whether every step ran or a TimeoutException skipped the remaining ones, so
            // RunWorkerCompleted still follows and releases the lock either way.
            return result;
        }

        /// <summary>
        /// Runs back on the UI thread, so controls are set directly. Re-enabling the timer here
        /// means the next 15-minute wait counts from the end of this run, not from the previous
        /// tick.
        /// </summary>
        private void bgwMonitor_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (IsLocked == true)
            {
                MelvinixAccount.Classes.ProcessLocking.UpdateAccountingLocked(false, PubClass.PUserName);
                IsLocked = false;
            }
            chkSync.Checked = false;
            timer1.Enabled = true;
            lblMessage.Text = e.Error == null ? "..." : e.Error.Message;
        }

        private void SetMessage(string ThisMessage)
        {
            lblMessage.Text = ThisMessage;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The lock record is checked before the lock state is read, the same order as in the
            // Load handler.
            MelvinixAccount.Classes.ProcessLocking.CheckForLockedRecord();
            IsLockedByOther = MelvinixAccount.Classes.ProcessLocking.IsProcessingLocked();

            if (IsLockedByOther == false)
            {
                MelvinixAccount.Classes.ProcessLocking.UpdateAccountingLocked(true, PubClass.PUserName);

                IsLocked = true;
                ACFG = DB.AccConfigs.FirstOrDefault();
            }

            // Disabling the timer for the whole run stops further ticks from starting work until
            // RunWorkerCompleted re-enables it.
            if (bgwMonitor.IsBusy != true)
            {
                timer1.Enabled = false;
                lblMessage.BeginInvoke(new MethodInvoker(
                    () => SetMessage("Processing Data...")
                    ));
                chkSync.Checked = true;
                bgwMonitor.RunWorkerAsync();
            }
        }

        /// <summary>
        /// The cached lists are loaded only when TestConnection succeeds; the lock is claimed and
        /// the configuration read only when, in addition, no one else holds the lock.
        /// </summary>
        private void ctrlAccountingProcessing_Load(object sender, EventArgs e)
        {
            MelvinixAccount.Classes.ProcessLocking.CheckForLockedRecord();
            IsLockedByOther = MelvinixAccount.Classes.ProcessLocking.IsProcessingLocked();

            Connected = MelvinixAccount.LLConnection.TestConnection();
            if (Connected == true)
            {

                MelvinixAccount.Classes.PublicVariables.MyAccounts = MelvinixAccount.Classes.GLAccounts.ListAccounts(MelvinixAccount.LLConnection.GetConnection());
                MelvinixAccount.Classes.PublicVariables.MyStoredData = MelvinixAccount.Classes.Configuration.GetStoredDataAll(MelvinixAccount.LLConnection.GetConnection());
                MelvinixAccount.Classes.PublicVariables.MyModules = MelvinixAccount.Classes.Configuration.ListModules(MelvinixAccount.LLConnection.GetConnection());
                MelvinixAccount.Classes.PublicVariables.MyConfiguration = MelvinixAccount.Classes.Configuration.GetConfiguration(MelvinixAccount.LLConnection.GetConnection());
                MelvinixAccount.Classes.PublicVariables.MyErrorMessages = MelvinixAccount.LLConnection.CreateErrorMessageList();

                if (IsLockedByOther == false)
                {
                    MelvinixAccount.Classes.ProcessLocking.UpdateAccountingLocked(true, PubClass.PUserName);
                    IsLocked = true;

                    DB = new MelvinixAccount.AccoutingLINQDataContext();
                    ACFG = new MelvinixAccount.AccConfig();
                    ACFG = DB.AccConfigs.FirstOrDefault();
                }

            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// timer1's interval of 900000 ms is 15 minutes, and chkSync is read-only, so only code
        /// changes its checked state.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chkSync = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.bgwMonitor = new System.ComponentModel.BackgroundWorker();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.chkSync.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chkSync
            // 
            this.chkSync.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkSync.Location = new System.Drawing.Point(2, 1);
            this.chkSync.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSync.Name = "chkSync";
            this.chkSync.Properties.Caption = "Accounting Processing .... ";
            this.chkSync.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(((((((((DevExpress.XtraEditors.Controls.CheckStyles.Style1 | DevExpress.XtraEditors.Controls.CheckStyles.Style2) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Style3) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Style4) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Style5) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Style6) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Style7) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Style8) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Style9)));
            this.chkSync.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.chkSync.Properties.ReadOnly = true;
            this.chkSync.Size = new System.Drawing.Size(170, 20);
            this.chkSync.TabIndex = 12;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl1.Location = new System.Drawing.Point(172, 1);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(61, 24);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "STATUS:";
            // 
            // timer1
            // 
            this.timer1.Interval = 900000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // bgwMonitor
            // 
            this.bgwMonitor.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwMonitor_DoWork);
            this.bgwMonitor.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwMonitor_RunWorkerCompleted);
            // 
            // lblMessage
            // 
            this.lblMessage.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessage.Location = new System.Drawing.Point(233, 1);
            this.lblMessage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(932, 24);
            this.lblMessage.TabIndex = 17;
            this.lblMessage.Text = "...";
            // 
            // ctrlAccountingProcessing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.chkSync);
            this.Name = "ctrlAccountingProcessing";
            this.Padding = new System.Windows.Forms.Padding(2, 1, 0, 0);
            this.Size = new System.Drawing.Size(1165, 25);
            this.Load += new System.EventHandler(this.ctrlAccountingProcessing_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkSync.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
