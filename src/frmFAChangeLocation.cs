/*
 * Shows a dialog that moves a registered firearm to a different storage location. The caller sets
 * the public fields, and the load handler shows them read-only. The load handler also loads the
 * non-empty locations, sorted, into the binding source behind the lookup and selects the first
 * one. The change button confirms the choice and writes the new location to two firearm records
 * keyed by FaRegId. It then logs the move against the serial in the item's warehouse.
 */
using DevExpress.XtraEditors;
using MelvinixDataLib;
using System;
using System.Linq;
using System.Windows.Forms;

namespace melvinix
{
    public class frmFAChangeLocation : DevExpress.XtraEditors.XtraForm
    {
        public string CurrentItemCode;
        public string SerialNumber;
        /// <summary>
        /// The empty default is shown as the current location and goes into the log note after
        /// "FROM".
        /// </summary>
        public string CurrentLocation = "";
        public int FaRegId;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LookUpEdit cmbLocations;
        private System.Windows.Forms.BindingSource bsFALocations;
        private DevExpress.XtraEditors.LabelControl lblNewLocation;
        private DevExpress.XtraEditors.TextEdit txtCurrentLocation;
        private DevExpress.XtraEditors.LabelControl lblCurrentLocation;
        private DevExpress.XtraEditors.TextEdit txtSerialNumber;
        private DevExpress.XtraEditors.LabelControl lblSerialNumber;
        private DevExpress.XtraEditors.TextEdit txtCurrentItemCode;
        private DevExpress.XtraEditors.LabelControl lblCurrentItemCode;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnChangeLocation;

        public frmFAChangeLocation()
        {
            InitializeComponent();
        }

        private void frmFAChangeLocation_Load(object sender, EventArgs e)
        {
            this.txtCurrentItemCode.Text = CurrentItemCode;
            this.txtSerialNumber.Text = SerialNumber;
            this.txtCurrentLocation.Text = CurrentLocation;
            // ToList fills the list while the context is open, so the binding source keeps plain
            // objects after the context is disposed.
            using (MelvinixDataContext dc = new MelvinixDataContext())
            {
                // Blank and null locations are left out, so the lookup offers only named
                // locations, in alphabetical order.
                bsFALocations.DataSource =
                    (from c in dc.FALocations where c.Location != null && c.Location != "" orderby c.Location select c)
                    .ToList();
            }

            // This selects the first location in the sorted list, so the combo starts with a
            // value.
            cmbLocations.ItemIndex = 0;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnChangeLocation_Click(object sender, EventArgs e)
        {
            // ValueMember is Location, so EditValue holds the location name itself. It is read
            // before the confirmation, and with no location chosen there is nothing to change.
            if (cmbLocations.EditValue == null)
            {
                return;
            }
            string location = cmbLocations.EditValue.ToString();
            if (XtraMessageBox.Show("Continue to change Location?", "Confirmation", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) ==
                DialogResult.Yes)
            {
                // Both updates use FaRegId, so every record tied to that registration gets the
                // same new location.
                FirearmsDL.UpdateFirearmRETFirearmsLocation(location, FaRegId);
                FirearmsDL.UpdateFAALLLocation(location, FaRegId);
                // The item code does not change in this dialog, so the current code is used both
                // to find the warehouse and in the log entry.
                InventoryDL.SerialTransactionInsert(
                    InventoryDL.GetInventorySerialNumberWarehouse(CurrentItemCode, SerialNumber, FaRegId),
                    SerialNumber, "CHANGE LOCATION", CurrentItemCode, "FROM " + CurrentLocation, PubClass.PUserName);

                XtraMessageBox.Show("Location changed.", "SUCCESS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbLocations = new DevExpress.XtraEditors.LookUpEdit();
            this.bsFALocations = new System.Windows.Forms.BindingSource(this.components);
            this.txtSerialNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblSerialNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtCurrentItemCode = new DevExpress.XtraEditors.TextEdit();
            this.lblCurrentItemCode = new DevExpress.XtraEditors.LabelControl();
            this.txtCurrentLocation = new DevExpress.XtraEditors.TextEdit();
            this.lblCurrentLocation = new DevExpress.XtraEditors.LabelControl();
            this.lblNewLocation = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnChangeLocation = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLocations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFALocations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentItemCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentLocation.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbLocations
            // 
            this.cmbLocations.Location = new System.Drawing.Point(152, 92);
            this.cmbLocations.Name = "cmbLocations";
            this.cmbLocations.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLocations.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Location", "Location")});
            this.cmbLocations.Properties.DataSource = this.bsFALocations;
            this.cmbLocations.Properties.DisplayMember = "Location";
            this.cmbLocations.Properties.NullText = "";
            this.cmbLocations.Properties.ShowHeader = false;
            this.cmbLocations.Properties.ValueMember = "Location";
            this.cmbLocations.Size = new System.Drawing.Size(228, 20);
            this.cmbLocations.TabIndex = 0;
            // 
            // bsFALocations
            // 
            this.bsFALocations.DataSource = typeof(MelvinixDataLib.FALocation);
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Location = new System.Drawing.Point(152, 14);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Properties.ReadOnly = true;
            this.txtSerialNumber.Size = new System.Drawing.Size(164, 20);
            this.txtSerialNumber.TabIndex = 11;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.Appearance.Options.UseTextOptions = true;
            this.lblSerialNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSerialNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSerialNumber.Location = new System.Drawing.Point(9, 17);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(137, 13);
            this.lblSerialNumber.TabIndex = 10;
            this.lblSerialNumber.Text = "Selected SerialNumber:";
            // 
            // txtCurrentItemCode
            // 
            this.txtCurrentItemCode.Location = new System.Drawing.Point(152, 40);
            this.txtCurrentItemCode.Name = "txtCurrentItemCode";
            this.txtCurrentItemCode.Properties.ReadOnly = true;
            this.txtCurrentItemCode.Size = new System.Drawing.Size(164, 20);
            this.txtCurrentItemCode.TabIndex = 9;
            // 
            // lblCurrentItemCode
            // 
            this.lblCurrentItemCode.Appearance.Options.UseTextOptions = true;
            this.lblCurrentItemCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCurrentItemCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentItemCode.Location = new System.Drawing.Point(9, 43);
            this.lblCurrentItemCode.Name = "lblCurrentItemCode";
            this.lblCurrentItemCode.Size = new System.Drawing.Size(137, 13);
            this.lblCurrentItemCode.TabIndex = 8;
            this.lblCurrentItemCode.Text = "Current Itemcode:";
            // 
            // txtCurrentLocation
            // 
            this.txtCurrentLocation.Location = new System.Drawing.Point(152, 66);
            this.txtCurrentLocation.Name = "txtCurrentLocation";
            this.txtCurrentLocation.Properties.ReadOnly = true;
            this.txtCurrentLocation.Size = new System.Drawing.Size(228, 20);
            this.txtCurrentLocation.TabIndex = 13;
            // 
            // lblCurrentLocation
            // 
            this.lblCurrentLocation.Appearance.Options.UseTextOptions = true;
            this.lblCurrentLocation.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCurrentLocation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentLocation.Location = new System.Drawing.Point(9, 69);
            this.lblCurrentLocation.Name = "lblCurrentLocation";
            this.lblCurrentLocation.Size = new System.Drawing.Size(137, 13);
            this.lblCurrentLocation.TabIndex = 12;
            this.lblCurrentLocation.Text = "Current Location:";
            // 
            // lblNewLocation
            // 
            this.lblNewLocation.Appearance.Options.UseTextOptions = true;
            this.lblNewLocation.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNewLocation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNewLocation.Location = new System.Drawing.Point(9, 95);
            this.lblNewLocation.Name = "lblNewLocation";
            this.lblNewLocation.Size = new System.Drawing.Size(137, 13);
            this.lblNewLocation.TabIndex = 14;
            this.lblNewLocation.Text = "Select New Location:";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(9, 135);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 25);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnChangeLocation
            // 
            this.btnChangeLocation.Location = new System.Drawing.Point(269, 135);
            this.btnChangeLocation.Name = "btnChangeLocation";
            this.btnChangeLocation.Size = new System.Drawing.Size(111, 25);
            this.btnChangeLocation.TabIndex = 15;
            this.btnChangeLocation.Text = "Change Location";
            this.btnChangeLocation.Click += new System.EventHandler(this.btnChangeLocation_Click);
            // 
            // frmFAChangeLocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(393, 173);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnChangeLocation);
            this.Controls.Add(this.lblNewLocation);
            this.Controls.Add(this.txtCurrentLocation);
            this.Controls.Add(this.lblCurrentLocation);
            this.Controls.Add(this.txtSerialNumber);
            this.Controls.Add(this.lblSerialNumber);
            this.Controls.Add(this.txtCurrentItemCode);
            this.Controls.Add(this.lblCurrentItemCode);
            this.Controls.Add(this.cmbLocations);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmFAChangeLocation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Change Firearm Location";
            this.Load += new System.EventHandler(this.frmFAChangeLocation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbLocations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFALocations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentItemCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentLocation.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
