/*
 * Provides a configuration navigation panel: an accordion whose item clicks open setup forms, most
 * of them after checking a right flag on PubClass and showing a warning box when the flag is off.
 * InitializeComponent builds the element tree and wires each item's Click event to its handler.
 * The System Integrity handler puts OpenIntegrityRecord into a static callback on the integrity
 * form before showing it, so that form can open the record behind a finding from a kind string and
 * a key. OpenIntegrityRecord checks that the record exists in a short-lived data context, opens
 * the matching form, and reports with its return value whether anything opened.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using melvinix.Properties;

namespace melvinix
{
	public class ctrlAccConfiguration : DevExpress.XtraEditors.XtraUserControl
	{
		private System.ComponentModel.IContainer components;

		private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;

		/// <summary>
		/// Single root element with its header hidden and always expanded, so its two children,
		/// aceConfig and aceUsers, appear as the top-level groups.
		/// </summary>
		private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement1;

		public DevExpress.XtraBars.Navigation.AccordionControlElement aceConfig;

		public DevExpress.XtraBars.Navigation.AccordionControlElement aceCompInfo;

		public DevExpress.XtraBars.Navigation.AccordionControlElement aceInvConfig;

		public DevExpress.XtraBars.Navigation.AccordionControlElement aceMailConfig;

		public DevExpress.XtraBars.Navigation.AccordionControlElement aceMsgConfig;

		public DevExpress.XtraBars.Navigation.AccordionControlElement aceTsCs;

		public DevExpress.XtraBars.Navigation.AccordionControlElement aceDataBackup;

		public DevExpress.XtraBars.Navigation.AccordionControlElement aceSystemIntegrity;

		public DevExpress.XtraBars.Navigation.AccordionControlElement aceUsers;

		public DevExpress.XtraBars.Navigation.AccordionControlElement aceUserAcc;

		public DevExpress.XtraBars.Navigation.AccordionControlElement aceUserRightsGroups;

		public DevExpress.XtraBars.Navigation.AccordionControlElement aceUserRightsSetup;

		public DevExpress.XtraBars.Navigation.AccordionControlElement aceFinancialConfig;

		private DevExpress.XtraBars.Navigation.AccordionControlElement aceBranchUsers;

		public ctrlAccConfiguration()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Guarded by CompanyInformation, a different flag from the SystemConfig flag that guards
		/// inventory configuration.
		/// </summary>
		private void aceCompInfo_Click(object sender, EventArgs e)
		{
			if (!PubClass.CompanyInformation)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("You do not have the right to edit company information. Ask an administrator to add it to one of your rights groups.", "Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				new MelvinixCore.frmCompanyInformation().Show();
			}
		}

		private void aceInvConfig_Click(object sender, EventArgs e)
		{
			if (PubClass.SystemConfig)
			{
				new MelvinixCore.frmInventoryConfigcs().Show();
			}
			else
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("No Access Rights. Contact the Administrator", "User Groups Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// The SMS, message, terms and backup handlers check no right flag, so any user who can see
		/// this panel can open those forms.
		/// </summary>
		private void aceMailConfig_Click(object sender, EventArgs e)
		{
			new MelvinixSMS.frmMainSMS().Show();
		}

		private void aceMsgConfig_Click(object sender, EventArgs e)
		{
			// Opened centred with a fixed dialog border, but through Show, so it is modeless and
			// this panel stays usable while it is open.
			frmMessageConfig messageConfig = new frmMessageConfig
			{
				StartPosition = FormStartPosition.CenterScreen,
				FormBorderStyle = FormBorderStyle.FixedDialog
			};
			messageConfig.BringToFront();
			messageConfig.Show();
		}

		private void aceTsCs_Click(object sender, EventArgs e)
		{
			frmTermCond termCond = new frmTermCond
			{
				StartPosition = FormStartPosition.CenterScreen,
				FormBorderStyle = FormBorderStyle.FixedDialog
			};
			termCond.BringToFront();
			termCond.Show();
		}

		private void aceDataBackup_Click(object sender, EventArgs e)
		{
			MelvinixBackups.Main backups = new MelvinixBackups.Main
			{
				StartPosition = FormStartPosition.CenterScreen,
				FormBorderStyle = FormBorderStyle.FixedDialog
			};
			backups.BringToFront();
			backups.Show();
		}

		/// <summary>
		/// Returns true only after a form has been opened. It returns false for an unknown kind
		/// (the switch matches exact, case-sensitive strings) or for a key with no matching record.
		/// Lookups use one data context that is disposed on return, so the opened forms receive
		/// only the key, never loaded entities.
		/// </summary>
		private static bool OpenIntegrityRecord(string kind, string key)
		{
			using (MelvinixDataLib.MelvinixDataContext melvinixDataContext = new MelvinixDataLib.MelvinixDataContext())
			{
				switch (kind)
				{
				case "Item":
					if (!melvinixDataContext.Inventories.Any(x => x.PartNumber == key))
					{
						return false;
					}
					MelvinixCore.clsFormView.ViewInventory(key);
					return true;
				case "Firearm":
				{
					// Projects just the two columns the check form needs. A null on-hand quantity
					// becomes 0, and any fractional part is rounded by Convert.ToInt32 to the
					// nearest whole number, with ties going to even (2.5 gives 2).
					var item = melvinixDataContext.Inventories.Where(x => x.PartNumber == key).Select(x => new { x.Description, x.OnHandQty }).FirstOrDefault();
					if (item == null)
					{
						return false;
					}
					new FrmInventoryFaCheck
					{
						ItemCode = key,
						Description = item.Description,
						CurrentOh = Convert.ToInt32(item.OnHandQty.GetValueOrDefault()),
						StartPosition = FormStartPosition.CenterScreen
					}.Show();
					return true;
				}
				case "Invoice":
					if (!melvinixDataContext.InvoiceHeaders.Any(x => x.InvoiceNumber == key))
					{
						return false;
					}
					MelvinixCore.clsFormView.ViewInvoice(key);
					return true;
				case "Customer":
					if (!melvinixDataContext.Customers.Any(x => x.CustomerNumber == key))
					{
						return false;
					}
					MelvinixCore.clsFormView.ViewCustomer(key);
					return true;
				case "Supplier":
					if (!melvinixDataContext.Suppliers.Any(x => x.SupplierNumber == key))
					{
						return false;
					}
					MelvinixCore.clsFormView.ViewSupplier(key);
					return true;
				case "GRV":
					if (!melvinixDataContext.GRVHeaders.Any(x => x.GRVNumber == key))
					{
						return false;
					}
					OpenGRV(key);
					return true;
				case "CreditNote":
					if (!melvinixDataContext.CreditNoteHeaders.Any(x => x.CreditNoteNumber == key))
					{
						return false;
					}
					OpenCreditNote(key);
					return true;
				case "PurchaseOrder":
					if (!melvinixDataContext.OrderHeaders.Any(x => x.OrderNumber == key))
					{
						return false;
					}
					OpenPurchaseOrder(key);
					return true;
				case "CCV":
					if (!melvinixDataContext.CCVHeaders.Any(x => x.CCVNumber == key))
					{
						return false;
					}
					// Opens the existing CCV standalone: it is not marked as coming from a
					// supplier, and the supplier number is blank.
					new MelvinixCore.frmCCVN
					{
						CCVNum = key,
						IsFromSupplier = false,
						IsNewCCV = false,
						SupplierNumber = ""
					}.Show();
					return true;
				case "SupplierInvoice":
				{
					int invoiceId;
					// Here the key is a numeric ID. A key such as "12a" or an empty string fails
					// TryParse, and the short-circuit returns false without querying the database.
					if (!int.TryParse(key, out invoiceId) || !melvinixDataContext.SupplierInvoiceHeaders.Any(x => x.ID == invoiceId))
					{
						return false;
					}
					new MelvinixCore.SupplierDocuments.frmCaptureSupplierInvoice
					{
						IsNew = false,
						IsFromAccounting = true,
						SuppInvoiceID = invoiceId
					}.Show();
					return true;
				}
				case "DebitNote":
					if (!melvinixDataContext.SupplierDebitNoteHeaders.Any(x => x.DebitNoteNumber == key))
					{
						return false;
					}
					new MelvinixCore.SupplierDocuments.frmSupplierDebitNote
					{
						IsNew = false,
						SupplierDebitNoteNumber = key
					}.Show();
					return true;
				case "Code":
				{
					// Matches the key first against part numbers and barcodes, then against
					// aliases and alias barcodes. A key equal to an alias barcode opens the item
					// code that owns that alias. A direct match always takes precedence over an
					// alias match.
					string itemCode = (from x in melvinixDataContext.Inventories
						where x.PartNumber == key || x.Barcode == key
						select x.PartNumber).FirstOrDefault();
					if (itemCode == null)
					{
						itemCode = (from x in melvinixDataContext.InventoryAlias
							where x.Alias == key || x.AliasBarcode == key
							select x.Itemcode).FirstOrDefault();
					}
					if (itemCode == null)
					{
						return false;
					}
					MelvinixCore.clsFormView.ViewInventory(itemCode);
					return true;
				}
				case "Document":
					// Tries invoices, then credit notes, then GRVs, and stops at the first hit. A
					// number used by both an invoice and a credit note therefore opens the
					// invoice.
					if (melvinixDataContext.InvoiceHeaders.Any(x => x.InvoiceNumber == key))
					{
						MelvinixCore.clsFormView.ViewInvoice(key);
						return true;
					}
					if (melvinixDataContext.CreditNoteHeaders.Any(x => x.CreditNoteNumber == key))
					{
						OpenCreditNote(key);
						return true;
					}
					if (melvinixDataContext.GRVHeaders.Any(x => x.GRVNumber == key))
					{
						OpenGRV(key);
						return true;
					}
					return false;
				default:
					return false;
				}
			}
		}

		/// <summary>
		/// Shared by the GRV and Document cases. It always opens an existing GRV as the Receipt
		/// type.
		/// </summary>
		private static void OpenGRV(string number)
		{
			new MelvinixCore.frmGRVN
			{
				IsNewGRV = false,
				GRVNum = number,
				GType = MelvinixCore.Classes.eNums.GRVType.Receipt
			}.Show();
		}

		/// <summary>
		/// Opens an existing order marked as external and not from a supplier, with the related
		/// back-order, job and supplier numbers left blank.
		/// </summary>
		private static void OpenPurchaseOrder(string number)
		{
			new MelvinixCore.frmPurchaseOrders
			{
				PONumber = number,
				BONumber = "",
				JobNumber = "",
				SupplierNumber = "",
				IsFromSupplier = false,
				IsFromExternal = true,
				IsNewPO = false,
				IsSaved = false
			}.Show();
		}

		/// <summary>
		/// Shared by the CreditNote and Document cases. It opens an existing credit note that is
		/// not linked to an invoice.
		/// </summary>
		private static void OpenCreditNote(string number)
		{
			new MelvinixCore.frmCreditNoteN
			{
				IsFromInvoice = false,
				IsNew = false,
				CreditNoteNumber = number
			}.Show();
		}

		private void aceSystemIntegrity_Click(object sender, EventArgs e)
		{
			// Either the master flag or SystemMaintenance is enough to open the integrity form.
			if (PubClass.IsMaster || PubClass.SystemMaintenance)
			{
				// Set before the form is constructed, so the callback is in place for anything the
				// form does. Each click assigns it again, replacing any earlier value.
				MelvinixSystemIntegrity.frmSystemIntegrity.OpenRecord = OpenIntegrityRecord;
				new MelvinixSystemIntegrity.frmSystemIntegrity().Show();
			}
			else
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("No Access Rights. Contact the Administrator", "System Integrity", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void aceUserAcc_Click(object sender, EventArgs e)
		{
			if (PubClass.UserMaintenance)
			{
				MelvinixCore.GeneralUI.frmUserAccountsN userAccounts = new MelvinixCore.GeneralUI.frmUserAccountsN
				{
					StartPosition = FormStartPosition.CenterScreen
				};
				userAccounts.BringToFront();
				userAccounts.Show();
			}
			else
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("No Access Rights. Contact the Administrator", "User Accounts Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void aceUserRightsGroups_Click(object sender, EventArgs e)
		{
			if (PubClass.UserMaintenance)
			{
				frmUserGroups userRightsGroups = new frmUserGroups
				{
					StartPosition = FormStartPosition.CenterScreen
				};
				userRightsGroups.BringToFront();
				userRightsGroups.Show();
			}
			else
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("No Access Rights. Contact the Administrator", "User Rights Groups Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void aceUserRightsSetup_Click(object sender, EventArgs e)
		{
			if (PubClass.UserMaintenance)
			{
				// Unlike the other screens, this one is shown with ShowDialog, so the caller
				// blocks until the rights setup form closes, and then disposes it.
				using (MelvinixCore.GeneralUI.frmUserRightsSetup frm = new MelvinixCore.GeneralUI.frmUserRightsSetup
				{
					StartPosition = FormStartPosition.CenterScreen
				})
				{
					frm.ShowDialog();
				}
			}
			else
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("No Access Rights. Contact the Administrator", "User Rights Setup Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void aceFinancialConfig_Click(object sender, EventArgs e)
		{
			// Financial configuration is guarded by the Accounting flag, not by SystemConfig.
			if (PubClass.Accounting)
			{
				new MelvinixCore.frmInvoiceDepositConfig().Show();
			}
			else
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("No Access Rights. Contact the Administrator", "User Groups Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Labelled "Edit User Availability". Like the other user screens, it requires
		/// UserMaintenance.
		/// </summary>
		private void aceBranchUsers_Click(object sender, EventArgs e)
		{
			if (PubClass.UserMaintenance)
			{
				new MelvinixCore.frmUserAvailability().Show();
			}
			else
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("No Access Rights. Contact the Administrator", "User Accounts Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Disposes the designer container when one exists, then lets the base class release the
		/// control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the tree inside BeginInit/SuspendLayout and closes it with EndInit/ResumeLayout,
		/// so the accordion lays itself out once. Each SVG icon is loaded from the resources under
		/// a key made from the element name plus ".ImageOptions.SvgImage", so renaming an element
		/// without renaming its resource key breaks the GetObject call.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlAccConfiguration));
			accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
			accordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			aceConfig = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			aceCompInfo = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			aceInvConfig = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			aceFinancialConfig = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			aceMailConfig = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			aceMsgConfig = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			aceTsCs = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			aceDataBackup = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			aceSystemIntegrity = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			aceUsers = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			aceUserAcc = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			aceUserRightsGroups = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			aceUserRightsSetup = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			aceBranchUsers = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			((System.ComponentModel.ISupportInitialize)accordionControl1).BeginInit();
			SuspendLayout();
			accordionControl1.Dock = DockStyle.Fill;
			accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { accordionControlElement1 });
			accordionControl1.Location = new System.Drawing.Point(0, 0);
			accordionControl1.Name = "accordionControl1";
			accordionControl1.Size = new System.Drawing.Size(226, 432);
			accordionControl1.TabIndex = 0;
			accordionControlElement1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { aceConfig, aceUsers });
			accordionControlElement1.Expanded = true;
			accordionControlElement1.HeaderVisible = false;
			accordionControlElement1.Name = "accordionControlElement1";
			accordionControlElement1.Text = "accordionControlElement1";
			aceConfig.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { aceCompInfo, aceInvConfig, aceFinancialConfig, aceMailConfig, aceMsgConfig, aceTsCs, aceDataBackup, aceSystemIntegrity });
			aceConfig.Expanded = true;
			aceConfig.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceConfig.ImageOptions.SvgImage");
			aceConfig.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			aceConfig.Name = "aceConfig";
			aceConfig.Text = "System Configuration";
			aceCompInfo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceCompInfo.ImageOptions.SvgImage");
			aceCompInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			aceCompInfo.Name = "aceCompInfo";
			aceCompInfo.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			aceCompInfo.Text = "Company Information";
			aceCompInfo.Click += aceCompInfo_Click;
			aceInvConfig.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceInvConfig.ImageOptions.SvgImage");
			aceInvConfig.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			aceInvConfig.Name = "aceInvConfig";
			aceInvConfig.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			aceInvConfig.Text = "Inventory Configuration";
			aceInvConfig.Click += aceInvConfig_Click;
			aceFinancialConfig.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceFinancialConfig.ImageOptions.SvgImage");
			aceFinancialConfig.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			aceFinancialConfig.Name = "aceFinancialConfig";
			aceFinancialConfig.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			aceFinancialConfig.Text = "Financial Configuration";
			aceFinancialConfig.Click += aceFinancialConfig_Click;
			aceMailConfig.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceMailConfig.ImageOptions.SvgImage");
			aceMailConfig.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			aceMailConfig.Name = "aceMailConfig";
			aceMailConfig.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			aceMailConfig.Text = "SMS Configuration";
			aceMailConfig.Click += aceMailConfig_Click;
			aceMsgConfig.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceMsgConfig.ImageOptions.SvgImage");
			aceMsgConfig.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			aceMsgConfig.Name = "aceMsgConfig";
			aceMsgConfig.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			aceMsgConfig.Text = "Message Configuration";
			aceMsgConfig.Click += aceMsgConfig_Click;
			aceTsCs.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceTsCs.ImageOptions.SvgImage");
			aceTsCs.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			aceTsCs.Name = "aceTsCs";
			aceTsCs.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			aceTsCs.Text = "Terms & Conditions";
			aceTsCs.Click += aceTsCs_Click;
			aceDataBackup.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceDataBackup.ImageOptions.SvgImage");
			aceDataBackup.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			aceDataBackup.Name = "aceDataBackup";
			aceDataBackup.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			aceDataBackup.Text = "Data Backup";
			aceDataBackup.Click += aceDataBackup_Click;
			aceSystemIntegrity.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceSystemIntegrity.ImageOptions.SvgImage");
			aceSystemIntegrity.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			aceSystemIntegrity.Name = "aceSystemIntegrity";
			aceSystemIntegrity.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			aceSystemIntegrity.Text = "System Integrity";
			aceSystemIntegrity.Click += aceSystemIntegrity_Click;
			aceUsers.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { aceUserAcc, aceUserRightsGroups, aceUserRightsSetup, aceBranchUsers });
			aceUsers.Expanded = true;
			aceUsers.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceUsers.ImageOptions.SvgImage");
			aceUsers.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			aceUsers.Name = "aceUsers";
			aceUsers.Text = "Users";
			aceUserAcc.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceUserAcc.ImageOptions.SvgImage");
			aceUserAcc.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			aceUserAcc.Name = "aceUserAcc";
			aceUserAcc.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			aceUserAcc.Text = "User Accounts";
			aceUserAcc.Click += aceUserAcc_Click;
			aceUserRightsGroups.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceUserRightsGroups.ImageOptions.SvgImage");
			aceUserRightsGroups.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			aceUserRightsGroups.Name = "aceUserRightsGroups";
			aceUserRightsGroups.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			aceUserRightsGroups.Text = "User Rights Groups";
			aceUserRightsGroups.Click += aceUserRightsGroups_Click;
			aceUserRightsSetup.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceUserRightsSetup.ImageOptions.SvgImage");
			aceUserRightsSetup.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			aceUserRightsSetup.Name = "aceUserRightsSetup";
			aceUserRightsSetup.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			aceUserRightsSetup.Text = "User Rights Setup";
			aceUserRightsSetup.Click += aceUserRightsSetup_Click;
			aceBranchUsers.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceBranchUsers.ImageOptions.SvgImage");
			aceBranchUsers.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			aceBranchUsers.Name = "aceBranchUsers";
			aceBranchUsers.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			aceBranchUsers.Text = "Edit User Availability";
			aceBranchUsers.Click += aceBranchUsers_Click;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(accordionControl1);
			Name = "ctrlAccConfiguration";
			Size = new System.Drawing.Size(226, 432);
			((System.ComponentModel.ISupportInitialize)accordionControl1).EndInit();
			ResumeLayout(false);
		}
	}
}
