/*
 * Side-menu panel with two accordion items, wired to these handlers in the designer. Each item
 * opens a new modeless setup window, one for departments and one for warehouses.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;

namespace melvinix
{
    public partial class ctrlAccMaintenance : DevExpress.XtraEditors.XtraUserControl
    {
        public ctrlAccMaintenance()
        {
            InitializeComponent();
        }

        private void aceDepartment_Click(object sender, EventArgs e)
        {
            // Each click builds a fresh form, so clicking twice leaves two department windows open
            // side by side.
            MelvinixCore.frmMaintainDepartments frm;
            frm = new MelvinixCore.frmMaintainDepartments();
            frm.Show();
        }

        private void aceWarehouses_Click(object sender, EventArgs e)
        {
            MelvinixCore.frmMaintainWarehouses frm = new MelvinixCore.frmMaintainWarehouses();
            frm.Show();
        }
    }
}
