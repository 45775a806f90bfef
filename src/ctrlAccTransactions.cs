/*
 * Builds an accordion menu of transaction screens. Each item's Click handler creates a new form,
 * sets its mode properties, and shows it without blocking the panel. InitializeComponent wires
 * every Click handler and the Load handler. The Load handler then renames the quotation items from
 * a parameter string and enables, disables, expands or collapses groups according to static right
 * flags on PubClass. The only state kept inside the control is QuoteText: it is filled during Load
 * and read later when a new quote is opened, so its value depends on Load having run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MelvinixBackorder;
using MelvinixCore;
using MelvinixCore.GeneralUI;
using MelvinixCore.Inventories;
using MelvinixDataLib;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Navigation;

using MelvinixGC;
using MelvinixTransfers;

namespace melvinix
{
    /// <summary>
    /// Every click creates a fresh form instance, so repeated clicks open several independent
    /// windows rather than reusing one. The group elements are public, so outside code can reach
    /// them after Load has applied the rights.
    /// </summary>
    public class ctrlAccTransactions : XtraUserControl
    {
        private IContainer components = null;
        private AccordionControl accordionControl1;
        private AccordionControlElement accordionControlElement1;
        public AccordionControlElement aceInvoices;
        private AccordionControlElement aceAccountInvoice;
        private AccordionControlElement aceCashInvoice;
        private AccordionControlElement aceInvoiceFilters;
        private AccordionControlElement aceInvoiceList;
        private AccordionControlElement aceFindInvoice;
        public AccordionControlElement aceQuotes;
        private AccordionControlElement aceNewQuote;
        private AccordionControlElement aceAmendQuote;
        private AccordionControlElement aceQuoteFilters;
        private AccordionControlElement aceFindQuote;
        public AccordionControlElement acePO;
        private AccordionControlElement aceNewPO;
        private AccordionControlElement aceAmendPO;
        private AccordionControlElement acePOFilters;
        private AccordionControlElement aceFindPO;
        public AccordionControlElement aceReceiving;
        public AccordionControlElement aceGRV;
        private AccordionControlElement aceNewGRV;
        private AccordionControlElement aceGRVFilters;
        private AccordionControlElement aceFindGRV;
        public AccordionControlElement aceCCV;
        private AccordionControlElement aceNewCCV;
        private AccordionControlElement aceFindCCV;
        public AccordionControlElement aceTransfers;
        public AccordionControlElement aceIBT;
        public AccordionControlElement aceCredNotes;
        private AccordionControlElement aceNewCredNote;
        private AccordionControlElement aceCredNoteFilters;
        private AccordionControlElement aceFindCredNote;
        public AccordionControlElement aceCredExchange;
        private AccordionControlElement aceNewCredExch;
        private AccordionControlElement aceCredExchFilters;
        private AccordionControlElement aceFindCredExch;
        public AccordionControlElement aceCashOut;
        private AccordionControlElement aceCashfrmDrawer;
        private string QuoteText = "";
        public AccordionControlElement aceGiftCards;
        public AccordionControlElement aceSellGiftCard;
        public AccordionControlElement aceBackorders;
        private AccordionControlElement aceCCVFilter;
        /// <summary>
        /// InitializeComponent must run first: it creates every element that the handlers and Load
        /// touch, and attaches the handlers.
        /// </summary>
        public ctrlAccTransactions()
        {
             InitializeComponent();
        }
        public void aceAccountInvoice_Click(object sender, EventArgs e)
        {
             // The shared lookup key is set before the invoice form is constructed, so anything
             // that reads it while the form is created or shown sees "InvoiceNumber".
             PubClass.InvLookup = "InvoiceNumber";
             frmInvoiceN Frm = new frmInvoiceN();
             // Only the invoice type differs between the account and cash items, and it is
             // assigned after construction but before Show.
             Frm.IType = frmInvoiceN.InvoiceType.Account;
             Frm.Show();
        }
        public void aceCashInvoice_Click(object sender, EventArgs e)
        {
             PubClass.InvLookup = "InvoiceNumber";

             PubClass.InvLookup = "InvoiceNumber";

             frmInvoiceN Frm = new frmInvoiceN();
             // Same form as the account invoice, opened in Cash mode instead of Account mode.
             Frm.IType = frmInvoiceN.InvoiceType.Cash;
             Frm.Show();
        }
        public void aceAmendInvoice_Click(object sender, EventArgs e)
        {
        }
        private void aceInvoiceFilters_Click(object sender, EventArgs e)
        {
             // One filter form serves every document kind. FT selects which set it works on, and
             // each Filters item differs only in this FilterType value.
             frmFilters Frm = new frmFilters();
             Frm.FT = FilterType.INVOICE;
             Frm.Show();
        }
        private void aceInvoiceList_Click(object sender, EventArgs e)
        {
             // Non-master users must pass an authentication dialog. Master users skip it and get
             // the list directly.
             if (PubClass.IsMaster == false) {
                  // The flag is cleared before the dialog so a true value left over from an
                  // earlier check cannot open the list. Only a true value read after the dialog
                  // closes grants access.
                  PubClass.UserAuthenticated = false;
                  frmAuthenticate Frm = new frmAuthenticate();
                  Frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                  Frm.StartPosition = FormStartPosition.CenterScreen;
                  Frm.BringToFront();
                  // ShowDialog blocks until the authentication form closes, so the flag is checked
                  // only after the user has finished with it.
                  Frm.ShowDialog();
                  Frm.Dispose();
                  if (PubClass.UserAuthenticated == true) {
                       frmInvoiceListM Frm2 = new frmInvoiceListM();
                       Frm2.FormBorderStyle = FormBorderStyle.FixedDialog;
                       Frm2.BringToFront();
                       // The list gets a fixed-dialog border but opens with Show, so it stays
                       // non-modal.
                       Frm2.Show();
                  } else {
                       XtraMessageBox.Show("You do not have rights to view this sales report!", "Authenticate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                  }
             } else {
                  // For master users the shared flag is left set to true, the same state a
                  // successful authentication produces.
                  PubClass.UserAuthenticated = true;
                  frmInvoiceListM Frm2 = new frmInvoiceListM();
                  Frm2.FormBorderStyle = FormBorderStyle.FixedDialog;
                  Frm2.BringToFront();
                  Frm2.Show();
             }
        }
        private void aceFindInvoice_Click(object sender, EventArgs e)
        {
             frmInvoiceFind frm = new frmInvoiceFind();
             frm.Show();
        }
        private void aceNewQuote_Click(object sender, EventArgs e)
        {
             frmQuoteN frm = new frmQuoteN();
             frm.IsNewQuote = true;
             // The caption comes from QuoteText, which is empty until the Load handler has run and
             // filled it.
             frm.Text = QuoteText;
             // IsNewQuote and QT are both set, marking the form as a new quote in two ways before
             // it is shown.
             frm.QT = frmQuoteN.QuoteType.NewQuote;
             frm.Show();
        }
        private void aceAmendQuote_Click(object sender, EventArgs e)
        {
        }
        private void aceQuoteFilters_Click(object sender, EventArgs e)
        {
             frmFilters Frm = new frmFilters();
             Frm.FT = FilterType.QUOTE;
             Frm.Show();
        }
        private void aceFindQuote_Click(object sender, EventArgs e)
        {
             frmQuoteFind frm = new frmQuoteFind();
             frm.Show();
        }
        private void aceNewBO_Click(object sender, EventArgs e)
        {

        }
        private void aceBOFilter_Click(object sender, EventArgs e)
        {

        }
        private void aceFindBO_Click(object sender, EventArgs e)
        {

        }
        private void aceNewPO_Click(object sender, EventArgs e)
        {
             PubClass.InvLookup = "InvoiceNumber";
             // Opens a blank purchase order: no PO or backorder number and not linked to a
             // supplier. It is flagged as opened from outside, new and unsaved.
             frmPurchaseOrders Frm = new frmPurchaseOrders();
             Frm.PONumber = "";
             Frm.BONumber = "";
             Frm.IsFromSupplier = false;
             Frm.IsFromExternal = true;
             Frm.IsNewPO = true;
             Frm.IsSaved = false;
             Frm.Show();
        }
        private void aceAmendPO_Click(object sender, EventArgs e)
        {
        }
        private void acePOFilters_Click(object sender, EventArgs e)
        {

             frmFilters frm = new frmFilters();
             frm.FT = FilterType.PURCHASEORDER;
             frm.Show();
        }
        private void aceFindPO_Click(object sender, EventArgs e)
        {
             frmPurchaseOrderFind frm = new frmPurchaseOrderFind();
             frm.Show();
        }
        private void aceNewGRV_Click(object sender, EventArgs e)
        {
             frmGRVN frm = new frmGRVN();
             // Three settings mark this as a new GRV started from this panel: IsNewGRV,
             // IsFromTransactionsNew and GType NewGRV.
             frm.IsNewGRV = true;
             frm.IsFromTransactionsNew = true;
             frm.GType = MelvinixCore.Classes.eNums.GRVType.NewGRV;
             frm.Show();
        }
        private void aceGRVFilters_Click(object sender, EventArgs e)
        {
             frmFilters frm = new frmFilters();
             frm.FT = FilterType.GRV;
             frm.Show();
        }
        private void aceFindGRV_Click(object sender, EventArgs e)
        {
             frmGRVFind Frm = new frmGRVFind();
             Frm.Show();
        }
        private void aceNewCCV_Click(object sender, EventArgs e)
        {
             frmCCVN frm = new frmCCVN();
             // A new CCV starts with an empty voucher number and supplier number and is not tied
             // to a supplier.
             frm.CCVNum = "";
             frm.IsFromSupplier = false;
             frm.IsNewCCV = true;
             frm.SupplierNumber = "";
             frm.Show();
        }
        private void aceFindCCV_Click(object sender, EventArgs e)
        {
             frmCCVFind frm = new frmCCVFind();
             frm.Show();
        }
        private void aceNewCredNote_Click(object sender, EventArgs e)
        {
             frmCreditNoteN frm = new frmCreditNoteN();
             // The credit note starts as new and not derived from an invoice.
             frm.IsFromInvoice = false;
             frm.IsNew = true;
             frm.Show();
        }
        private void aceCredNoteFilters_Click(object sender, EventArgs e)
        {
             frmFilters frm = new frmFilters();
             frm.FT = FilterType.CREDITNOTE;
             frm.Show();
        }
        private void aceFindCredNote_Click(object sender, EventArgs e)
        {
             frmCredNoteFind frm = new frmCredNoteFind();
             frm.Show();
        }
        private void aceNewCredExch_Click(object sender, EventArgs e)
        {
             frmCreditExchange frm = new frmCreditExchange();
             // The exchange form is centred with a fixed border but opened with Show, so the
             // navigation panel stays usable.
             frm.StartPosition = FormStartPosition.CenterScreen;
             frm.FormBorderStyle = FormBorderStyle.FixedDialog;
             frm.BringToFront();
             frm.Show();
        }
        private void aceCredExchFilters_Click(object sender, EventArgs e)
        {
             frmFilters frm = new frmFilters();
             frm.FT = FilterType.CREDITEXCHANGE;
             frm.Show();
        }
        private void aceFindCredExch_Click(object sender, EventArgs e)
        {
             frmCredExchFind frm = new frmCredExchFind();
             frm.Show();
        }
        private void aceCashfrmDrawer_Click(object sender, EventArgs e)
        {
             frmCashDisbursementNew frm = new frmCashDisbursementNew();
             frm.Show();

        }
        private void aceNewIWT_Click(object sender, EventArgs e)
        {
        }
        private void aceAmendIWT_Click(object sender, EventArgs e)
        {

        }
        private void aceIBT_Click(object sender, EventArgs e)
        {
            // The stock transfer item opens the transfer module's main form with no settings
            // applied.
            frmMainTransfers frm = new frmMainTransfers();
            frm.Show();
        }

        private void ctrlAccTransactions_Load(object sender, EventArgs e)
        {
            // The quotation label comes from a parameter. For example, if it returned "Estimate",
            // the labels would become "Estimates", "New Estimate", "Amend Estimate", "Estimate
            // Filters" and "Find Estimate". The plural is made only by adding "s".
            QuoteText = Parameters.GetQuotationString();
            aceQuotes.Text = QuoteText + "s";
            aceNewQuote.Text = "New " + QuoteText;
            aceAmendQuote.Text = "Amend " + QuoteText;
            aceQuoteFilters.Text = QuoteText + " Filters";
            aceFindQuote.Text = "Find " + QuoteText;

            // Invoices and quotations are disabled only when the user has neither the new-invoice
            // right nor the amend-invoice right. Otherwise they keep their designer state, which
            // is enabled.
            if(PubClass.InvoiceNew == false && PubClass.InvoiceAmend == false)
            {
                aceInvoices.Enabled = false;
                aceQuotes.Enabled = false;
            }
            // One credit-note right controls both the Credit Notes group and the Credit Exchange
            // group.
            aceCredNotes.Enabled = PubClass.CreditNote;
            aceCredExchange.Enabled = PubClass.CreditNote;

            // The gift-card right drives the enabled state of both the group and its item, and
            // also whether the group starts expanded.
            aceGiftCards.Enabled = PubClass.GiftCardM;
            aceSellGiftCard.Enabled = PubClass.GiftCardM;
            aceGiftCards.Expanded = PubClass.GiftCardM;

            // Purchase orders are disabled and collapsed only when both the new and amend rights
            // are missing. Having either right leaves the group as the designer set it.
            if(PubClass.PurchaseOrderNew==false && PubClass.PurchaseOrderAmend == false)
            {
                acePO.Enabled = false;
                acePO.Expanded = false;
            }
            // The parent Receiving group and both child groups, GRV and CCV, are disabled together
            // when both GRV rights are missing. Only the parent is collapsed.
            if(PubClass.GRVNew==false && PubClass.GRVAmend==false)
            {
                aceReceiving.Enabled = false;
                aceGRV.Enabled = false;
                aceCCV.Enabled = false;
                aceReceiving.Expanded = false;
            }
            // The cash-out group is enabled and expanded only when the accounting right is set.
            // Backorders and Transfers are not gated here.
            aceCashOut.Enabled = PubClass.Accounting;
            aceCashOut.Expanded = PubClass.Accounting;
        }

        private void aceSellGiftCard_Click(object sender, EventArgs e)
        {
            // IsNew is set so the sell form opens for a new sale.
            frmSellCard frmSellCard = new frmSellCard();
            frmSellCard.IsNew = true;
            frmSellCard.Show();
        }

        private void aceBO_Click(object sender, EventArgs e)
        {
            // The type name is written out in full, so this form comes from the backorder module.
            MelvinixBackorder.frmMainBO Frm = new MelvinixBackorder.frmMainBO();
            Frm.Show();
        }

        private void aceCCVFilter_Click(object sender, EventArgs e)
        {
             // The CCV filter item uses the shared filter form, with FT set to CCV.
             frmFilters frm = new frmFilters();
             frm.FT = FilterType.CCV;
             frm.Show();
        }

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
             // Only the components container is disposed here. The accordion is disposed through
             // the base call, as a child control.
             if (disposing && (components != null)) {
                  components.Dispose();
             }
             base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlAccTransactions));
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceInvoices = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceAccountInvoice = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceCashInvoice = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceInvoiceFilters = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceInvoiceList = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceFindInvoice = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceGiftCards = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceSellGiftCard = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceBackorders = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceQuotes = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceNewQuote = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceAmendQuote = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceQuoteFilters = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceFindQuote = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.acePO = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceNewPO = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceAmendPO = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.acePOFilters = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceFindPO = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceReceiving = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceGRV = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceNewGRV = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceGRVFilters = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceFindGRV = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceCCV = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceNewCCV = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceCCVFilter = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceFindCCV = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceTransfers = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceIBT = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceCredNotes = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceNewCredNote = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceCredNoteFilters = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceFindCredNote = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceCredExchange = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceNewCredExch = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceCredExchFilters = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceFindCredExch = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceCashOut = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceCashfrmDrawer = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // accordionControl1
            // 
            this.accordionControl1.ContextButtonsOptions.BottomPanelColor = System.Drawing.Color.Empty;
            this.accordionControl1.ContextButtonsOptions.BottomPanelPadding = new System.Windows.Forms.Padding(5);
            this.accordionControl1.ContextButtonsOptions.CenterPanelColor = System.Drawing.Color.Empty;
            this.accordionControl1.ContextButtonsOptions.FarPanelColor = System.Drawing.Color.Empty;
            this.accordionControl1.ContextButtonsOptions.FarPanelPadding = new System.Windows.Forms.Padding(5);
            this.accordionControl1.ContextButtonsOptions.NearPanelColor = System.Drawing.Color.Empty;
            this.accordionControl1.ContextButtonsOptions.NearPanelPadding = new System.Windows.Forms.Padding(5);
            this.accordionControl1.ContextButtonsOptions.TopPanelColor = System.Drawing.Color.Empty;
            this.accordionControl1.ContextButtonsOptions.TopPanelPadding = new System.Windows.Forms.Padding(5);
            this.accordionControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElement1});
            this.accordionControl1.Location = new System.Drawing.Point(0, 0);
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.Size = new System.Drawing.Size(226, 432);
            this.accordionControl1.TabIndex = 0;
            this.accordionControl1.Text = "accordionControl1";
            // 
            // accordionControlElement1
            // 
            this.accordionControlElement1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceInvoices,
            this.aceGiftCards,
            this.aceBackorders,
            this.aceQuotes,
            this.acePO,
            this.aceReceiving,
            this.aceTransfers,
            this.aceCredNotes,
            this.aceCredExchange,
            this.aceCashOut});
            this.accordionControlElement1.Expanded = true;
            this.accordionControlElement1.HeaderVisible = false;
            this.accordionControlElement1.Text = "accordionControlElement1";
            // 
            // aceInvoices
            // 
            this.aceInvoices.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceAccountInvoice,
            this.aceCashInvoice,
            this.aceInvoiceFilters,
            this.aceInvoiceList,
            this.aceFindInvoice});
            this.aceInvoices.Expanded = true;
            this.aceInvoices.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceInvoices.ImageOptions.SvgImage")));
            this.aceInvoices.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceInvoices.Text = "Invoices";
            // 
            // aceAccountInvoice
            // 
            this.aceAccountInvoice.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceAccountInvoice.ImageOptions.SvgImage")));
            this.aceAccountInvoice.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceAccountInvoice.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceAccountInvoice.Text = "Account Invoice";
            this.aceAccountInvoice.Click += new System.EventHandler(this.aceAccountInvoice_Click);
            // 
            // aceCashInvoice
            // 
            this.aceCashInvoice.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceCashInvoice.ImageOptions.SvgImage")));
            this.aceCashInvoice.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceCashInvoice.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceCashInvoice.Text = "Cash Invoice";
            this.aceCashInvoice.Click += new System.EventHandler(this.aceCashInvoice_Click);
            // 
            // aceInvoiceFilters
            // 
            this.aceInvoiceFilters.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceInvoiceFilters.ImageOptions.SvgImage")));
            this.aceInvoiceFilters.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceInvoiceFilters.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceInvoiceFilters.Text = "Invoice Filters";
            this.aceInvoiceFilters.Click += new System.EventHandler(this.aceInvoiceFilters_Click);
            // 
            // aceInvoiceList
            // 
            this.aceInvoiceList.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceInvoiceList.ImageOptions.SvgImage")));
            this.aceInvoiceList.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceInvoiceList.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceInvoiceList.Text = "Invoice List";
            this.aceInvoiceList.Click += new System.EventHandler(this.aceInvoiceList_Click);
            // 
            // aceFindInvoice
            // 
            this.aceFindInvoice.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceFindInvoice.ImageOptions.SvgImage")));
            this.aceFindInvoice.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceFindInvoice.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceFindInvoice.Text = "Find Invoice";
            this.aceFindInvoice.Click += new System.EventHandler(this.aceFindInvoice_Click);
            // 
            // aceGiftCards
            // 
            this.aceGiftCards.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceSellGiftCard});
            this.aceGiftCards.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceGiftCards.ImageOptions.SvgImage")));
            this.aceGiftCards.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceGiftCards.Text = "Gift Cards";
            // 
            // aceSellGiftCard
            // 
            this.aceSellGiftCard.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceSellGiftCard.ImageOptions.SvgImage")));
            this.aceSellGiftCard.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceSellGiftCard.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceSellGiftCard.Text = "Sell a Gift Card";
            this.aceSellGiftCard.Click += new System.EventHandler(this.aceSellGiftCard_Click);
            // 
            // aceBackorders
            // 
            this.aceBackorders.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceBackorders.ImageOptions.SvgImage")));
            this.aceBackorders.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceBackorders.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceBackorders.Text = "Backorders";
            this.aceBackorders.Click += new System.EventHandler(this.aceBO_Click);
            // 
            // aceQuotes
            // 
            this.aceQuotes.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceNewQuote,
            this.aceAmendQuote,
            this.aceQuoteFilters,
            this.aceFindQuote});
            this.aceQuotes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceQuotes.ImageOptions.SvgImage")));
            this.aceQuotes.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceQuotes.Text = "Quotations";
            // 
            // aceNewQuote
            // 
            this.aceNewQuote.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceNewQuote.ImageOptions.SvgImage")));
            this.aceNewQuote.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceNewQuote.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceNewQuote.Text = "New Quotation";
            this.aceNewQuote.Click += new System.EventHandler(this.aceNewQuote_Click);
            // 
            // aceAmendQuote
            // 
            this.aceAmendQuote.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceAmendQuote.ImageOptions.SvgImage")));
            this.aceAmendQuote.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceAmendQuote.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceAmendQuote.Text = "Amend Quotation";
            this.aceAmendQuote.Visible = false;
            this.aceAmendQuote.Click += new System.EventHandler(this.aceAmendQuote_Click);
            // 
            // aceQuoteFilters
            // 
            this.aceQuoteFilters.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceQuoteFilters.ImageOptions.SvgImage")));
            this.aceQuoteFilters.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceQuoteFilters.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceQuoteFilters.Text = "Quotation Filters";
            this.aceQuoteFilters.Click += new System.EventHandler(this.aceQuoteFilters_Click);
            // 
            // aceFindQuote
            // 
            this.aceFindQuote.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceFindQuote.ImageOptions.SvgImage")));
            this.aceFindQuote.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceFindQuote.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceFindQuote.Text = "Find Quotation";
            this.aceFindQuote.Click += new System.EventHandler(this.aceFindQuote_Click);
            // 
            // acePO
            // 
            this.acePO.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceNewPO,
            this.aceAmendPO,
            this.acePOFilters,
            this.aceFindPO});
            this.acePO.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("acePO.ImageOptions.SvgImage")));
            this.acePO.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.acePO.Text = "Purchase Orders";
            // 
            // aceNewPO
            // 
            this.aceNewPO.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceNewPO.ImageOptions.SvgImage")));
            this.aceNewPO.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceNewPO.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceNewPO.Text = "New Purchase Order";
            this.aceNewPO.Click += new System.EventHandler(this.aceNewPO_Click);
            // 
            // aceAmendPO
            // 
            this.aceAmendPO.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceAmendPO.ImageOptions.SvgImage")));
            this.aceAmendPO.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceAmendPO.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceAmendPO.Text = "Amend Purchase Order";
            this.aceAmendPO.Visible = false;
            this.aceAmendPO.Click += new System.EventHandler(this.aceAmendPO_Click);
            // 
            // acePOFilters
            // 
            this.acePOFilters.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("acePOFilters.ImageOptions.SvgImage")));
            this.acePOFilters.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.acePOFilters.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.acePOFilters.Text = "Purchase Order Filters";
            this.acePOFilters.Click += new System.EventHandler(this.acePOFilters_Click);
            // 
            // aceFindPO
            // 
            this.aceFindPO.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceFindPO.ImageOptions.SvgImage")));
            this.aceFindPO.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceFindPO.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceFindPO.Text = "Find Purchase Order";
            this.aceFindPO.Click += new System.EventHandler(this.aceFindPO_Click);
            // 
            // aceReceiving
            // 
            this.aceReceiving.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceGRV,
            this.aceCCV});
            this.aceReceiving.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceReceiving.ImageOptions.SvgImage")));
            this.aceReceiving.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceReceiving.Text = "Receiving";
            // 
            // aceGRV
            // 
            this.aceGRV.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceNewGRV,
            this.aceGRVFilters,
            this.aceFindGRV});
            this.aceGRV.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceGRV.ImageOptions.SvgImage")));
            this.aceGRV.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceGRV.Text = "Goods Received Voucher";
            // 
            // aceNewGRV
            // 
            this.aceNewGRV.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceNewGRV.ImageOptions.SvgImage")));
            this.aceNewGRV.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceNewGRV.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceNewGRV.Text = "New GRV";
            this.aceNewGRV.Click += new System.EventHandler(this.aceNewGRV_Click);
            // 
            // aceGRVFilters
            // 
            this.aceGRVFilters.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceGRVFilters.ImageOptions.SvgImage")));
            this.aceGRVFilters.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceGRVFilters.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceGRVFilters.Text = "GRV Filters";
            this.aceGRVFilters.Click += new System.EventHandler(this.aceGRVFilters_Click);
            // 
            // aceFindGRV
            // 
            this.aceFindGRV.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceFindGRV.ImageOptions.SvgImage")));
            this.aceFindGRV.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceFindGRV.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceFindGRV.Text = "Find GRV";
            this.aceFindGRV.Click += new System.EventHandler(this.aceFindGRV_Click);
            // 
            // aceCCV
            // 
            this.aceCCV.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceNewCCV,
            this.aceCCVFilter,
            this.aceFindCCV});
            this.aceCCV.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceCCV.ImageOptions.SvgImage")));
            this.aceCCV.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceCCV.Text = "Credit Claim Voucher";
            // 
            // aceNewCCV
            // 
            this.aceNewCCV.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceNewCCV.ImageOptions.SvgImage")));
            this.aceNewCCV.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceNewCCV.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceNewCCV.Text = "New CCV";
            this.aceNewCCV.Click += new System.EventHandler(this.aceNewCCV_Click);
            // 
            // aceCCVFilter
            // 
            this.aceCCVFilter.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceCCVFilter.ImageOptions.SvgImage")));
            this.aceCCVFilter.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceCCVFilter.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceCCVFilter.Text = "CCV Filters";
            this.aceCCVFilter.Click += new System.EventHandler(this.aceCCVFilter_Click);
            // 
            // aceFindCCV
            // 
            this.aceFindCCV.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceFindCCV.ImageOptions.SvgImage")));
            this.aceFindCCV.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceFindCCV.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceFindCCV.Text = "Find CCV";
            this.aceFindCCV.Click += new System.EventHandler(this.aceFindCCV_Click);
            // 
            // aceTransfers
            // 
            this.aceTransfers.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceIBT});
            this.aceTransfers.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceTransfers.ImageOptions.SvgImage")));
            this.aceTransfers.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceTransfers.Text = "Transfers";
            // 
            // aceIBT
            // 
            this.aceIBT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceIBT.ImageOptions.SvgImage")));
            this.aceIBT.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceIBT.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceIBT.Text = "Transfer Inventory Stock";
            this.aceIBT.Click += new System.EventHandler(this.aceIBT_Click);
            // 
            // aceCredNotes
            // 
            this.aceCredNotes.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceNewCredNote,
            this.aceCredNoteFilters,
            this.aceFindCredNote});
            this.aceCredNotes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceCredNotes.ImageOptions.SvgImage")));
            this.aceCredNotes.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceCredNotes.Text = "Credit Notes";
            // 
            // aceNewCredNote
            // 
            this.aceNewCredNote.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceNewCredNote.ImageOptions.SvgImage")));
            this.aceNewCredNote.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceNewCredNote.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceNewCredNote.Text = "New Credit Note";
            this.aceNewCredNote.Click += new System.EventHandler(this.aceNewCredNote_Click);
            // 
            // aceCredNoteFilters
            // 
            this.aceCredNoteFilters.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceCredNoteFilters.ImageOptions.SvgImage")));
            this.aceCredNoteFilters.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceCredNoteFilters.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceCredNoteFilters.Text = "Credit Note Filters";
            this.aceCredNoteFilters.Click += new System.EventHandler(this.aceCredNoteFilters_Click);
            // 
            // aceFindCredNote
            // 
            this.aceFindCredNote.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceFindCredNote.ImageOptions.SvgImage")));
            this.aceFindCredNote.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceFindCredNote.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceFindCredNote.Text = "Find Credit Note";
            this.aceFindCredNote.Click += new System.EventHandler(this.aceFindCredNote_Click);
            // 
            // aceCredExchange
            // 
            this.aceCredExchange.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceNewCredExch,
            this.aceCredExchFilters,
            this.aceFindCredExch});
            this.aceCredExchange.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceCredExchange.ImageOptions.SvgImage")));
            this.aceCredExchange.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceCredExchange.Text = "Credit Exchange";
            // 
            // aceNewCredExch
            // 
            this.aceNewCredExch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceNewCredExch.ImageOptions.SvgImage")));
            this.aceNewCredExch.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceNewCredExch.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceNewCredExch.Text = "New Credit Exchange";
            this.aceNewCredExch.Click += new System.EventHandler(this.aceNewCredExch_Click);
            // 
            // aceCredExchFilters
            // 
            this.aceCredExchFilters.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceCredExchFilters.ImageOptions.SvgImage")));
            this.aceCredExchFilters.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceCredExchFilters.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceCredExchFilters.Text = "Credit Exchange Filters";
            this.aceCredExchFilters.Click += new System.EventHandler(this.aceCredExchFilters_Click);
            // 
            // aceFindCredExch
            // 
            this.aceFindCredExch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceFindCredExch.ImageOptions.SvgImage")));
            this.aceFindCredExch.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceFindCredExch.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceFindCredExch.Text = "Find Credit Exchange";
            this.aceFindCredExch.Click += new System.EventHandler(this.aceFindCredExch_Click);
            // 
            // aceCashOut
            // 
            this.aceCashOut.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceCashfrmDrawer});
            this.aceCashOut.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceCashOut.ImageOptions.SvgImage")));
            this.aceCashOut.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceCashOut.Text = "Cash Out";
            // 
            // aceCashfrmDrawer
            // 
            this.aceCashfrmDrawer.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceCashfrmDrawer.ImageOptions.SvgImage")));
            this.aceCashfrmDrawer.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.aceCashfrmDrawer.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceCashfrmDrawer.Text = "Cash from Drawer";
            this.aceCashfrmDrawer.Click += new System.EventHandler(this.aceCashfrmDrawer_Click);
            // 
            // ctrlAccTransactions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.accordionControl1);
            this.Name = "ctrlAccTransactions";
            this.Size = new System.Drawing.Size(226, 432);
            this.Load += new System.EventHandler(this.ctrlAccTransactions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
