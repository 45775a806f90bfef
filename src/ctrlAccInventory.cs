/*
 * Side-menu panel whose accordion items each open a stock screen through a click handler wired in
 * the designer. Every handler builds a new form and shows it modelessly, so the handler returns at
 * once and repeated clicks open extra windows. Two items are gated: branch inventory management
 * opens only when the dashboard check passes, and item-code transfer only when
 * PubClass.InventoryMaintenance is true.
 */
using System;
using System.Windows.Forms;

namespace melvinix
{
    public partial class ctrlAccInventory : DevExpress.XtraEditors.XtraUserControl
    {
        public ctrlAccInventory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Public, unlike the other handlers, so other code can invoke it directly with any sender;
        /// the caption and the IsInventory and IsFromMaint flags are set in the initializer, before
        /// Show runs.
        /// </summary>
        public void aceMaintInventory_Click(object sender, EventArgs e)
        {
            MelvinixCore.frmMaintain frm = new MelvinixCore.frmMaintain
            {
                Text = "Inventory Maintenance",
                IsInventory = true,
                IsFromMaint = true
            };
            frm.Show();
        }

        private void aceInvCodeMaint_Click(object sender, EventArgs e)
        {
            MelvinixCore.frmInventoryCodeMaint frm = new MelvinixCore.frmInventoryCodeMaint();
            frm.Show();
        }

        private void aceInvIntegrity_Click(object sender, EventArgs e)
        {
            MelvinixCore.InventoryForms.frmInventoryIntegrity frm = new MelvinixCore.InventoryForms.frmInventoryIntegrity();
            frm.Show();
        }

        private void aceBrandSuppLst_Click(object sender, EventArgs e)
        {
            MelvinixCore.frmBrandSuppliers frm = new MelvinixCore.frmBrandSuppliers();
            frm.Show();
        }

        private void acePrintBCode_Click(object sender, EventArgs e)
        {
            // The label form is centred and given a fixed dialog border, yet it is still shown
            // modelessly rather than as a modal dialog.
            MelvinixLabel.frmMainLabel frm = new MelvinixLabel.frmMainLabel
            {
                StartPosition = FormStartPosition.CenterScreen,
                FormBorderStyle = FormBorderStyle.FixedDialog
            };
            frm.BringToFront();
            frm.Show();
        }

        private void aceSuppPriceList_Click(object sender, EventArgs e)
        {
            MelvinixCore.frmSupplierPriceListsUpdate frm = new MelvinixCore.frmSupplierPriceListsUpdate();
            frm.Show();
        }

        private void aceColourSizeLookup_Click(object sender, EventArgs e)
        {
            MelvinixCore.frmAliaseColourSizes frm = new MelvinixCore.frmAliaseColourSizes();
            frm.Show();
        }

        private void ctrlAccInventory_Load(object sender, EventArgs e)
        {

        }

        private void aceInventoryMan_Click(object sender, EventArgs e)
        {
            // When this check returns false the click does nothing at all and no message is shown.
            if (MelvinixCore.clsDashBoard.IsBranchInventoryEnabled())
            {
                MelvinixInvMan.frmMainInventoryMan frmInvMan = new MelvinixInvMan.frmMainInventoryMan();
                frmInvMan.Show();
            }
        }

        private void aceTransferItemCodes_Click(object sender, EventArgs e)
        {
            // Without this right a warning box appears instead and no transfer form is created.
            if (PubClass.InventoryMaintenance)
            {
                MelvinixCore.frmTransferStockToOtherItem frm = new MelvinixCore.frmTransferStockToOtherItem();
                frm.Show();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("You do not have rights to move items to another item code!", "Inventory", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
        }
    }
}
