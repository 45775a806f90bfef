/*
 * Lists every recorded movement of one serial number in a read-only grid, oldest first, and opens
 * the matching document when a transaction number is clicked. Each load first runs a backfill
 * pass, which reads invoices, credit notes, firearm dispatches, job cards and stock takes for the
 * serial and inserts SerialTransactions rows for those not yet recorded. Then it reads the table
 * back. All of this runs on one data context that is disposed after each load. The caller must set
 * SerialNumber before the form loads, because both the title and every query use it.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace melvinix
{
    /// <summary>
    /// Shows the complete lifecycle of a serialized item - stock take, job card,
    /// GRV, dispatch and sales/credit transactions. Read from the SerialTransactions table.
    /// </summary>
    public class frmSerialHistory : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>Serial number to display the history for.</summary>
        public string SerialNumber;

        /// <summary>
        /// Owns bsHistory, which is created with this container, and disposes it in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl gcHistory;
        private System.Windows.Forms.BindingSource bsHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHistory;
        private DevExpress.XtraGrid.Columns.GridColumn colTransDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionType;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn colUser;

        public frmSerialHistory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load runs after the caller has set SerialNumber, so the title and first query see the
        /// final value.
        /// </summary>
        private void frmSerialHistory_Load(object sender, System.EventArgs e)
        {
            Text = "Serial History - " + SerialNumber;
            LoadHistory(true);
        }

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            LoadHistory(true);
        }

        /// <summary>
        /// Builds a fresh data context on every call, so Refresh re-runs the backfill and rereads
        /// the rows instead of reusing cached entities.
        /// </summary>
        private void LoadHistory(bool addMissing)
        {
            try
            {
                using (MelvinixDataLib.MelvinixDataContext db = new MelvinixDataLib.MelvinixDataContext())
                {
                    // The backfill runs before the select, so rows it has just saved appear in the
                    // same load.
                    if (addMissing)
                        AddMissing(db);

                    // ToList runs the query while the context is still open, so the grid binds to
                    // a plain list that stays usable after the using block disposes the context.
                    var list = db.SerialTransactions
                        .Where(x => x.SerialNumber == SerialNumber)
                        .OrderBy(x => x.TransDate)
                        .ToList();

                    bsHistory.DataSource = list;
                }
            }
            catch (Exception ex)
            {
                // Any failure, in the backfill or the read, lands here. If SubmitChanges throws,
                // none of the pending inserts are saved and the grid keeps its previous contents.
                DevExpress.XtraEditors.XtraMessageBox.Show("The serial history could not be loaded.\n\n" + ex.Message,
                    Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Backfill pass: reads the source documents for the serial, inserts the
        /// transactions that are not recorded yet and saves them.
        /// </summary>
        private void AddMissing(MelvinixDataLib.MelvinixDataContext db)
        {
            // Loaded once, before any insert. Later duplicate checks rely on the numbers set,
            // which the insert delegate keeps up to date.
            var existing = db.SerialTransactions.Where(x => x.SerialNumber == SerialNumber).ToList();
            // Numbers are trimmed and compared ignoring case, so a stored " inv100" blocks a
            // source "INV100". A null number counts as the empty string.
            var numbers = new System.Collections.Generic.HashSet<string>(
                existing.Select(x => (x.TransactionNumber ?? "").Trim()), StringComparer.OrdinalIgnoreCase);

            // Shared by every source. Null text fields are stored as empty strings.
            // TransDate.Value is filled because each query filters out null dates.
            Action<string, SourceRow> insert = (type, r) =>
            {
                db.SerialTransactions.InsertOnSubmit(new MelvinixDataLib.SerialTransaction
                {
                    Warehouse = r.Warehouse ?? "",
                    SerialNumber = SerialNumber,
                    TransactionType = type,
                    PartNumber = r.PartNumber ?? "",
                    TransactionNumber = r.TransNumber ?? "",
                    User = r.UserName ?? "",
                    TransDate = r.TransDate.Value
                });
                // Registering the number at once stops a second source row with the same number
                // from being inserted twice, for example an invoice that lists this serial on two
                // lines.
                numbers.Add((r.TransNumber ?? "").Trim());
            };

            // closed invoices that carry the serial
            foreach (var r in db.ExecuteQuery<SourceRow>(
                "SELECT s.PartNumber, s.Warehouse, s.InvoiceNumber AS TransNumber, h.[User] AS UserName, h.ClosedDate AS TransDate " +
                "FROM InvoiceSerials s INNER JOIN InvoiceHeader h ON h.InvoiceNumber = s.InvoiceNumber " +
                "WHERE s.SerialNumber = {0} AND h.ClosedDate IS NOT NULL", SerialNumber).ToList())
            {
                // Skips any number already present, whatever its transaction type.
                if (!numbers.Contains((r.TransNumber ?? "").Trim()))
                    insert("INVOICE", r);
            }

            // credit notes that carry the serial
            foreach (var r in db.ExecuteQuery<SourceRow>(
                "SELECT s.PartNumber, s.Warehouse, h.CreditNoteNumber AS TransNumber, h.[User] AS UserName, h.CreditNoteDate AS TransDate " +
                "FROM CreditNoteSerials s INNER JOIN CreditNoteHeader h ON h.CreditNoteNumber = s.CreditNoteNumber " +
                "WHERE s.SerialNumber = {0} AND h.CreditNoteDate IS NOT NULL", SerialNumber).ToList())
            {
                if (!numbers.Contains((r.TransNumber ?? "").Trim()))
                    insert("CREDIT", r);
            }

            // firearm dispatches
            var dispDated = new System.Collections.Generic.HashSet<DateTime>(
                existing.Where(x => x.TransactionType == "DISP").Select(x => x.TransDate.Date));
            // Dispatches are deduplicated by calendar day, not by number, because every dispatch
            // row carries the literal number 'DISP'. The NULL casts give the row the same columns
            // as the other queries.
            foreach (var r in db.ExecuteQuery<SourceRow>(
                "SELECT CAST(NULL AS nvarchar(50)) AS PartNumber, CAST(NULL AS nvarchar(50)) AS Warehouse, " +
                "'DISP' AS TransNumber, DispatchedBy AS UserName, DispatchDate AS TransDate " +
                "FROM FirearmDispatch WHERE SerialNumber = {0} AND DispatchDate IS NOT NULL", SerialNumber).ToList())
            {
                var day = r.TransDate.Value.Date;
                // HashSet.Add returns false for a day already seen, whether the day came from
                // stored DISP rows or from an earlier row in this loop. Dispatches at 09:15 and
                // 14:40 on the same day therefore give one row.
                if (dispDated.Add(day))          // one DISP per serial per day
                {
                    // The stored time is cut to midnight, so that later check by day matches it.
                    r.TransDate = day;
                    insert("DISP", r);
                }
            }

            // Job cards join the product lines that carry the serial to the card header. The
            // card's warehouse and creating user are recorded.
            foreach (var r in db.ExecuteQuery<SourceRow>(
                "SELECT CAST(NULL AS nvarchar(50)) AS PartNumber, j.Warehouse, j.JobNumber AS TransNumber, j.CreateUser AS UserName, j.[DateTime] AS TransDate " +
                "FROM [Job Card Products] p INNER JOIN JobCard j ON j.JobNumber = p.JobNumber " +
                "WHERE p.SerialNumber = {0} AND j.[DateTime] IS NOT NULL", SerialNumber).ToList())
            {
                if (!numbers.Contains((r.TransNumber ?? "").Trim()))
                {
                    // The job card time is dropped, so the row sorts at the start of that day.
                    r.TransDate = r.TransDate.Value.Date;
                    insert("JOBCARD", r);
                }
            }

            // The stock-take period, trimmed in SQL, serves as the transaction number. User is
            // always 'NONE'.
            foreach (var r in db.ExecuteQuery<SourceRow>(
                "SELECT PartNumber, Warehouse, LTRIM(RTRIM(StockTakePeriod)) AS TransNumber, 'NONE' AS UserName, STDate AS TransDate " +
                "FROM StockTake WHERE SerialNumber = {0} AND STDate IS NOT NULL", SerialNumber).ToList())
            {
                if (!numbers.Contains((r.TransNumber ?? "").Trim()))
                {
                    r.TransDate = r.TransDate.Value.Date;
                    insert("STOCKTAKE", r);
                }
            }

            // All inserts from every source are saved in this single call.
            db.SubmitChanges();
        }

        /// <summary>
        /// ExecuteQuery fills these properties by column name, so each query's aliases must match
        /// the property names exactly.
        /// </summary>
        private class SourceRow
        {
            public string PartNumber { get; set; }
            public string Warehouse { get; set; }
            public string TransNumber { get; set; }
            public string UserName { get; set; }
            public DateTime? TransDate { get; set; }
        }

        /// <summary>
        /// Open the transaction document when the transaction number is clicked.
        /// </summary>
        private void gvHistory_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // A negative handle is not a data row, so there is nothing to open. Clicks in other
            // columns are ignored.
            if (e.RowHandle < 0 || e.Column != colTransactionNumber)
                return;

            var item = gvHistory.GetRow(e.RowHandle) as MelvinixDataLib.SerialTransaction;
            if (item == null || string.IsNullOrWhiteSpace(item.TransactionNumber))
                return;

            string number = item.TransactionNumber.Trim();

            // The type is trimmed before matching. Types with no case here, such as DISP and
            // STOCKTAKE, open nothing.
            switch ((item.TransactionType ?? "").Trim())
            {
                case "INVOICE":
                    MelvinixCore.clsFormView.ViewInvoice(number);
                    break;

                case "JOBCARD":
                    MelvinixCore.AppNavigation.ShowJobCard(number);
                    break;

                case "GRV":
                    {
                        var f = new MelvinixCore.frmGRVN();
                        f.IsNewGRV = false;
                        f.GRVNum = number;
                        // Opens the GRV as an existing purchase GRV rather than a new one.
                        f.GType = MelvinixCore.Classes.eNums.GRVType.Purchase;
                        f.Show();
                        break;
                    }

                case "CREDIT":
                    {
                        var f = new MelvinixCore.frmCreditNoteN();
                        // Opens an existing credit note by number, not one created from an
                        // invoice.
                        f.IsFromInvoice = false;
                        f.IsNew = false;
                        f.CreditNoteNumber = number;
                        f.Show();
                        break;
                    }
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Disposes the container, and with it bsHistory, before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Columns are fixed here because AutoPopulateColumns is off. Only these six fields show,
        /// whatever properties SerialTransaction has.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlButtons = new DevExpress.XtraEditors.PanelControl();
            btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            btnClose = new DevExpress.XtraEditors.SimpleButton();
            gcHistory = new DevExpress.XtraGrid.GridControl();
            bsHistory = new System.Windows.Forms.BindingSource(components);
            gvHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            colTransDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colTransactionType = new DevExpress.XtraGrid.Columns.GridColumn();
            colTransactionNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            colUser = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(pnlButtons)).BeginInit();
            pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gcHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bsHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvHistory)).BeginInit();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlButtons.Controls.Add(btnClose);
            pnlButtons.Controls.Add(btnRefresh);
            pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlButtons.Location = new System.Drawing.Point(0, 402);
            pnlButtons.Name = "pnlButtons";
            pnlButtons.Size = new System.Drawing.Size(760, 48);
            pnlButtons.TabIndex = 1;
            // 
            // btnRefresh
            // 
            btnRefresh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnRefresh.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            btnRefresh.Appearance.Options.UseFont = true;
            btnRefresh.ImageOptions.ImageUri.Uri = "Refresh;Svg";
            btnRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnRefresh.Location = new System.Drawing.Point(650, 10);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new System.Drawing.Size(100, 28);
            btnRefresh.TabIndex = 1;
            btnRefresh.Text = "Refresh";
            btnRefresh.Click += btnRefresh_Click;
            // 
            // btnClose
            // 
            btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            btnClose.ImageOptions.ImageUri.Uri = "Close;Svg";
            btnClose.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnClose.Location = new System.Drawing.Point(10, 10);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(100, 28);
            btnClose.TabIndex = 0;
            btnClose.Text = "Close";
            btnClose.Click += btnClose_Click;
            // 
            // gcHistory
            // 
            gcHistory.DataSource = bsHistory;
            gcHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            gcHistory.Location = new System.Drawing.Point(0, 0);
            gcHistory.MainView = gvHistory;
            gcHistory.Name = "gcHistory";
            gcHistory.Size = new System.Drawing.Size(760, 402);
            gcHistory.TabIndex = 0;
            gcHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvHistory });
            // 
            // bsHistory
            // 
            bsHistory.DataSource = typeof(MelvinixDataLib.SerialTransaction);
            // 
            // gvHistory
            // 
            gvHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colTransDate,
            colTransactionType,
            colTransactionNumber,
            colPartNumber,
            colWarehouse,
            colUser});
            gvHistory.GridControl = gcHistory;
            gvHistory.Name = "gvHistory";
            gvHistory.OptionsBehavior.AutoPopulateColumns = false;
            gvHistory.OptionsDetail.EnableMasterViewMode = false;
            gvHistory.OptionsBehavior.Editable = false;
            gvHistory.OptionsView.ShowGroupPanel = false;
            gvHistory.RowCellClick += gvHistory_RowCellClick;
            // 
            // colTransDate
            // 
            colTransDate.Caption = "Date";
            colTransDate.DisplayFormat.FormatString = "g";
            colTransDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colTransDate.FieldName = "TransDate";
            colTransDate.Name = "colTransDate";
            colTransDate.Visible = true;
            colTransDate.VisibleIndex = 0;
            colTransDate.Width = 110;
            // 
            // colTransactionType
            // 
            colTransactionType.Caption = "Type";
            colTransactionType.FieldName = "TransactionType";
            colTransactionType.Name = "colTransactionType";
            colTransactionType.Visible = true;
            colTransactionType.VisibleIndex = 1;
            colTransactionType.Width = 90;
            // 
            // colTransactionNumber
            // 
            colTransactionNumber.AppearanceCell.ForeColor = System.Drawing.Color.RoyalBlue;
            colTransactionNumber.AppearanceCell.Options.UseForeColor = true;
            colTransactionNumber.Caption = "Number";
            colTransactionNumber.FieldName = "TransactionNumber";
            colTransactionNumber.Name = "colTransactionNumber";
            colTransactionNumber.ToolTip = "Click to open the invoice, job card, GRV or credit note";
            colTransactionNumber.Visible = true;
            colTransactionNumber.VisibleIndex = 2;
            colTransactionNumber.Width = 110;
            // 
            // colPartNumber
            // 
            colPartNumber.Caption = "Item";
            colPartNumber.FieldName = "PartNumber";
            colPartNumber.Name = "colPartNumber";
            colPartNumber.Visible = true;
            colPartNumber.VisibleIndex = 3;
            colPartNumber.Width = 130;
            // 
            // colWarehouse
            // 
            colWarehouse.Caption = "Warehouse";
            colWarehouse.FieldName = "Warehouse";
            colWarehouse.Name = "colWarehouse";
            colWarehouse.Visible = true;
            colWarehouse.VisibleIndex = 4;
            colWarehouse.Width = 100;
            // 
            // colUser
            // 
            colUser.Caption = "User";
            colUser.FieldName = "User";
            colUser.Name = "colUser";
            colUser.Visible = true;
            colUser.VisibleIndex = 5;
            colUser.Width = 100;
            // 
            // frmSerialHistory
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(760, 450);
            Controls.Add(gcHistory);
            Controls.Add(pnlButtons);
            MinimumSize = new System.Drawing.Size(600, 300);
            Name = "frmSerialHistory";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Serial History";
            Load += frmSerialHistory_Load;
            ((System.ComponentModel.ISupportInitialize)(pnlButtons)).EndInit();
            pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gcHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bsHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvHistory)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
