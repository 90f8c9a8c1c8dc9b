/*
 * Sets up the chip-specific submenus: their child lists, names, sizes, captions and click
 * handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TR3RWManager
{
	public partial class FrmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Only sets properties, so every menu item must already be constructed before this runs.
		/// </summary>
		private void InitializeComponentPart3()
		{
			this.menuRFTagCmd_TagCustum_SLIS_DestroySLIS.Name = "menuRFTagCmd_TagCustum_SLIS_DestroySLIS";
			this.menuRFTagCmd_TagCustum_SLIS_DestroySLIS.Size = new System.Drawing.Size(273, 22);
			this.menuRFTagCmd_TagCustum_SLIS_DestroySLIS.Text = "Destroy SLI-S";
			this.menuRFTagCmd_TagCustum_SLIS_DestroySLIS.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIS_DestroySLIS_Click);
			//
			//menuRFTagCmd_TagCustum_SLIS_EnablePrivacy
			//
			this.menuRFTagCmd_TagCustum_SLIS_EnablePrivacy.Name = "menuRFTagCmd_TagCustum_SLIS_EnablePrivacy";
			this.menuRFTagCmd_TagCustum_SLIS_EnablePrivacy.Size = new System.Drawing.Size(273, 22);
			this.menuRFTagCmd_TagCustum_SLIS_EnablePrivacy.Text = "Enable Privacy";
			this.menuRFTagCmd_TagCustum_SLIS_EnablePrivacy.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIS_EnablePrivacy_Click);
			this.menuRFTagCmd_TagCustum_SLIL.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.menuRFTagCmd_TagCustum_SLIL_InventoryPageRead, this.menuRFTagCmd_TagCustum_SLIL_FastInventoryPageRead, this.menuRFTagCmd_TagCustum_SLIL_SetEAS, this.menuRFTagCmd_TagCustum_SLIL_ResetEAS, this.menuRFTagCmd_TagCustum_SLIL_LockEAS, this.menuRFTagCmd_TagCustum_SLIL_EASAlarm, this.menuRFTagCmd_TagCustum_SLIL_PasswordProtectEAS, this.menuRFTagCmd_TagCustum_SLIL_WriteEASID, this.menuRFTagCmd_TagCustum_SLIL_GetRandomNumber, this.menuRFTagCmd_TagCustum_SLIL_SetPassword, this.menuRFTagCmd_TagCustum_SLIL_WritePassword, this.menuRFTagCmd_TagCustum_SLIL_LockPassword, this.menuRFTagCmd_TagCustum_SLIL_DestroySLIL, this.menuRFTagCmd_TagCustum_SLIL_EnablePrivacy});
			this.menuRFTagCmd_TagCustum_SLIL.Name = "menuRFTagCmd_TagCustum_SLIL";
			this.menuRFTagCmd_TagCustum_SLIL.Size = new System.Drawing.Size(170, 22);
			this.menuRFTagCmd_TagCustum_SLIL.Text = "I-CODE SLI-L(&F)";
			//
			//menuRFTagCmd_TagCustum_SLIL_InventoryPageRead
			//
			this.menuRFTagCmd_TagCustum_SLIL_InventoryPageRead.Name = "menuRFTagCmd_TagCustum_SLIL_InventoryPageRead";
			this.menuRFTagCmd_TagCustum_SLIL_InventoryPageRead.Size = new System.Drawing.Size(214, 22);
			this.menuRFTagCmd_TagCustum_SLIL_InventoryPageRead.Text = "Inventory Page Read...";
			this.menuRFTagCmd_TagCustum_SLIL_InventoryPageRead.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIL_InventoryPageRead_Click);
			//
			//menuRFTagCmd_TagCustum_SLIL_FastInventoryPageRead
			//
			this.menuRFTagCmd_TagCustum_SLIL_FastInventoryPageRead.Name = "menuRFTagCmd_TagCustum_SLIL_FastInventoryPageRead";
			this.menuRFTagCmd_TagCustum_SLIL_FastInventoryPageRead.Size = new System.Drawing.Size(214, 22);
			this.menuRFTagCmd_TagCustum_SLIL_FastInventoryPageRead.Text = "Fast Inventory Page Read...";
			this.menuRFTagCmd_TagCustum_SLIL_FastInventoryPageRead.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIL_FastInventoryPageRead_Click);
			//
			//menuRFTagCmd_TagCustum_SLIL_SetEAS
			//
			this.menuRFTagCmd_TagCustum_SLIL_SetEAS.Name = "menuRFTagCmd_TagCustum_SLIL_SetEAS";
			this.menuRFTagCmd_TagCustum_SLIL_SetEAS.Size = new System.Drawing.Size(214, 22);
			this.menuRFTagCmd_TagCustum_SLIL_SetEAS.Text = "Set EAS";
			this.menuRFTagCmd_TagCustum_SLIL_SetEAS.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIL_SetEAS_Click);
			//
			//menuRFTagCmd_TagCustum_SLIL_ResetEAS
			//
			this.menuRFTagCmd_TagCustum_SLIL_ResetEAS.Name = "menuRFTagCmd_TagCustum_SLIL_ResetEAS";
			this.menuRFTagCmd_TagCustum_SLIL_ResetEAS.Size = new System.Drawing.Size(214, 22);
			this.menuRFTagCmd_TagCustum_SLIL_ResetEAS.Text = "Reset EAS";
			this.menuRFTagCmd_TagCustum_SLIL_ResetEAS.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIL_ResetEAS_Click);
			//
			//menuRFTagCmd_TagCustum_SLIL_LockEAS
			//
			this.menuRFTagCmd_TagCustum_SLIL_LockEAS.Name = "menuRFTagCmd_TagCustum_SLIL_LockEAS";
			this.menuRFTagCmd_TagCustum_SLIL_LockEAS.Size = new System.Drawing.Size(214, 22);
			this.menuRFTagCmd_TagCustum_SLIL_LockEAS.Text = "Lock EAS";
			this.menuRFTagCmd_TagCustum_SLIL_LockEAS.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIL_LockEAS_Click);
			//
			//menuRFTagCmd_TagCustum_SLIL_EASAlarm
			//
			this.menuRFTagCmd_TagCustum_SLIL_EASAlarm.Name = "menuRFTagCmd_TagCustum_SLIL_EASAlarm";
			this.menuRFTagCmd_TagCustum_SLIL_EASAlarm.Size = new System.Drawing.Size(214, 22);
			this.menuRFTagCmd_TagCustum_SLIL_EASAlarm.Text = "EAS Alarm...";
			this.menuRFTagCmd_TagCustum_SLIL_EASAlarm.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIL_EASAlarm_Click);
			//
			//menuRFTagCmd_TagCustum_SLIL_PasswordProtectEAS
			//
			this.menuRFTagCmd_TagCustum_SLIL_PasswordProtectEAS.Name = "menuRFTagCmd_TagCustum_SLIL_PasswordProtectEAS";
			this.menuRFTagCmd_TagCustum_SLIL_PasswordProtectEAS.Size = new System.Drawing.Size(214, 22);
			this.menuRFTagCmd_TagCustum_SLIL_PasswordProtectEAS.Text = "Password Protect EAS...";
			this.menuRFTagCmd_TagCustum_SLIL_PasswordProtectEAS.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIL_PasswordProtectEAS_Click);
			//
			//menuRFTagCmd_TagCustum_SLIL_WriteEASID
			//
			this.menuRFTagCmd_TagCustum_SLIL_WriteEASID.Name = "menuRFTagCmd_TagCustum_SLIL_WriteEASID";
			this.menuRFTagCmd_TagCustum_SLIL_WriteEASID.Size = new System.Drawing.Size(214, 22);
			this.menuRFTagCmd_TagCustum_SLIL_WriteEASID.Text = "Write EAS ID...";
			this.menuRFTagCmd_TagCustum_SLIL_WriteEASID.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIL_WriteEASID_Click);
			//
			//menuRFTagCmd_TagCustum_SLIL_GetRandomNumber
			//
			this.menuRFTagCmd_TagCustum_SLIL_GetRandomNumber.Name = "menuRFTagCmd_TagCustum_SLIL_GetRandomNumber";
			this.menuRFTagCmd_TagCustum_SLIL_GetRandomNumber.Size = new System.Drawing.Size(214, 22);
			this.menuRFTagCmd_TagCustum_SLIL_GetRandomNumber.Text = "Get Random Number";
			this.menuRFTagCmd_TagCustum_SLIL_GetRandomNumber.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIL_GetRandomNumber_Click);
			//
			//menuRFTagCmd_TagCustum_SLIL_SetPassword
			//
			this.menuRFTagCmd_TagCustum_SLIL_SetPassword.Name = "menuRFTagCmd_TagCustum_SLIL_SetPassword";
			this.menuRFTagCmd_TagCustum_SLIL_SetPassword.Size = new System.Drawing.Size(214, 22);
			this.menuRFTagCmd_TagCustum_SLIL_SetPassword.Text = "Set Password...";
			this.menuRFTagCmd_TagCustum_SLIL_SetPassword.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIL_SetPassword_Click);
			//
			//menuRFTagCmd_TagCustum_SLIL_WritePassword
			//
			this.menuRFTagCmd_TagCustum_SLIL_WritePassword.Name = "menuRFTagCmd_TagCustum_SLIL_WritePassword";
			this.menuRFTagCmd_TagCustum_SLIL_WritePassword.Size = new System.Drawing.Size(214, 22);
			this.menuRFTagCmd_TagCustum_SLIL_WritePassword.Text = "Write Password...";
			this.menuRFTagCmd_TagCustum_SLIL_WritePassword.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIL_WritePassword_Click);
			//
			//menuRFTagCmd_TagCustum_SLIL_LockPassword
			//
			this.menuRFTagCmd_TagCustum_SLIL_LockPassword.Name = "menuRFTagCmd_TagCustum_SLIL_LockPassword";
			this.menuRFTagCmd_TagCustum_SLIL_LockPassword.Size = new System.Drawing.Size(214, 22);
			this.menuRFTagCmd_TagCustum_SLIL_LockPassword.Text = "Lock Password...";
			this.menuRFTagCmd_TagCustum_SLIL_LockPassword.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIL_LockPassword_Click);
			//
			//menuRFTagCmd_TagCustum_SLIL_DestroySLIL
			//
			this.menuRFTagCmd_TagCustum_SLIL_DestroySLIL.Name = "menuRFTagCmd_TagCustum_SLIL_DestroySLIL";
			this.menuRFTagCmd_TagCustum_SLIL_DestroySLIL.Size = new System.Drawing.Size(214, 22);
			this.menuRFTagCmd_TagCustum_SLIL_DestroySLIL.Text = "Destroy SLI-L";
			this.menuRFTagCmd_TagCustum_SLIL_DestroySLIL.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIL_DestroySLIL_Click);
			//
			//menuRFTagCmd_TagCustum_SLIL_EnablePrivacy
			//
			this.menuRFTagCmd_TagCustum_SLIL_EnablePrivacy.Name = "menuRFTagCmd_TagCustum_SLIL_EnablePrivacy";
			this.menuRFTagCmd_TagCustum_SLIL_EnablePrivacy.Size = new System.Drawing.Size(214, 22);
			this.menuRFTagCmd_TagCustum_SLIL_EnablePrivacy.Text = "Enable Privacy";
			this.menuRFTagCmd_TagCustum_SLIL_EnablePrivacy.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIL_EnablePrivacy_Click);
			this.menuRFTagCmd_TagCustum_SLIX.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.menuRFTagCmd_TagCustum_SLIX_InventoryRead, this.menuRFTagCmd_TagCustum_SLIX_FastInventoryRead, this.menuRFTagCmd_TagCustum_SLIX_SetEAS, this.menuRFTagCmd_TagCustum_SLIX_ResetEAS, this.menuRFTagCmd_TagCustum_SLIX_LockEAS, this.menuRFTagCmd_TagCustum_SLIX_EASAlarm, this.menuRFTagCmd_TagCustum_SLIX_PasswordProtectEASAFI, this.menuRFTagCmd_TagCustum_SLIX_GetRandomNumber, this.menuRFTagCmd_TagCustum_SLIX_SetPassword, this.menuRFTagCmd_TagCustum_SLIX_WritePassword, this.menuRFTagCmd_TagCustum_SLIX_LockPassword});
			this.menuRFTagCmd_TagCustum_SLIX.Name = "menuRFTagCmd_TagCustum_SLIX";
			this.menuRFTagCmd_TagCustum_SLIX.Size = new System.Drawing.Size(170, 22);
			this.menuRFTagCmd_TagCustum_SLIX.Text = "I-CODE SLIX(&G)";
			//
			//menuRFTagCmd_TagCustum_SLIX_InventoryRead
			//
			this.menuRFTagCmd_TagCustum_SLIX_InventoryRead.Name = "menuRFTagCmd_TagCustum_SLIX_InventoryRead";
			this.menuRFTagCmd_TagCustum_SLIX_InventoryRead.Size = new System.Drawing.Size(230, 22);
			this.menuRFTagCmd_TagCustum_SLIX_InventoryRead.Text = "Inventory Read SLI/SLIX...";
			this.menuRFTagCmd_TagCustum_SLIX_InventoryRead.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX_InventoryRead_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX_FastInventoryRead
			//
			this.menuRFTagCmd_TagCustum_SLIX_FastInventoryRead.Name = "menuRFTagCmd_TagCustum_SLIX_FastInventoryRead";
			this.menuRFTagCmd_TagCustum_SLIX_FastInventoryRead.Size = new System.Drawing.Size(230, 22);
			this.menuRFTagCmd_TagCustum_SLIX_FastInventoryRead.Text = "Fast Inventory Read SLI/SLIX...";
			this.menuRFTagCmd_TagCustum_SLIX_FastInventoryRead.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX_FastInventoryRead_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX_SetEAS
			//
			this.menuRFTagCmd_TagCustum_SLIX_SetEAS.Name = "menuRFTagCmd_TagCustum_SLIX_SetEAS";
			this.menuRFTagCmd_TagCustum_SLIX_SetEAS.Size = new System.Drawing.Size(230, 22);
			this.menuRFTagCmd_TagCustum_SLIX_SetEAS.Text = "Set EAS";
			this.menuRFTagCmd_TagCustum_SLIX_SetEAS.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX_SetEAS_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX_ResetEAS
			//
			this.menuRFTagCmd_TagCustum_SLIX_ResetEAS.Name = "menuRFTagCmd_TagCustum_SLIX_ResetEAS";
			this.menuRFTagCmd_TagCustum_SLIX_ResetEAS.Size = new System.Drawing.Size(230, 22);
			this.menuRFTagCmd_TagCustum_SLIX_ResetEAS.Text = "Reset EAS";
			this.menuRFTagCmd_TagCustum_SLIX_ResetEAS.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX_ResetEAS_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX_LockEAS
			//
			this.menuRFTagCmd_TagCustum_SLIX_LockEAS.Name = "menuRFTagCmd_TagCustum_SLIX_LockEAS";
			this.menuRFTagCmd_TagCustum_SLIX_LockEAS.Size = new System.Drawing.Size(230, 22);
			this.menuRFTagCmd_TagCustum_SLIX_LockEAS.Text = "Lock EAS";
			this.menuRFTagCmd_TagCustum_SLIX_LockEAS.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX_LockEAS_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX_EASAlarm
			//
			this.menuRFTagCmd_TagCustum_SLIX_EASAlarm.Name = "menuRFTagCmd_TagCustum_SLIX_EASAlarm";
			this.menuRFTagCmd_TagCustum_SLIX_EASAlarm.Size = new System.Drawing.Size(230, 22);
			this.menuRFTagCmd_TagCustum_SLIX_EASAlarm.Text = "EAS Alarm";
			this.menuRFTagCmd_TagCustum_SLIX_EASAlarm.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX_EASAlarm_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX_PasswordProtectEASAFI
			//
			this.menuRFTagCmd_TagCustum_SLIX_PasswordProtectEASAFI.Name = "menuRFTagCmd_TagCustum_SLIX_PasswordProtectEASAFI";
			this.menuRFTagCmd_TagCustum_SLIX_PasswordProtectEASAFI.Size = new System.Drawing.Size(230, 22);
			this.menuRFTagCmd_TagCustum_SLIX_PasswordProtectEASAFI.Text = "Password Protect EAS/AFI...";
			this.menuRFTagCmd_TagCustum_SLIX_PasswordProtectEASAFI.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX_PasswordProtectEASAFI_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX_GetRandomNumber
			//
			this.menuRFTagCmd_TagCustum_SLIX_GetRandomNumber.Name = "menuRFTagCmd_TagCustum_SLIX_GetRandomNumber";
			this.menuRFTagCmd_TagCustum_SLIX_GetRandomNumber.Size = new System.Drawing.Size(230, 22);
			this.menuRFTagCmd_TagCustum_SLIX_GetRandomNumber.Text = "Get Random Number";
			this.menuRFTagCmd_TagCustum_SLIX_GetRandomNumber.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX_GetRandomNumber_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX_SetPassword
			//
			this.menuRFTagCmd_TagCustum_SLIX_SetPassword.Name = "menuRFTagCmd_TagCustum_SLIX_SetPassword";
			this.menuRFTagCmd_TagCustum_SLIX_SetPassword.Size = new System.Drawing.Size(230, 22);
			this.menuRFTagCmd_TagCustum_SLIX_SetPassword.Text = "Set Password...";
			this.menuRFTagCmd_TagCustum_SLIX_SetPassword.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX_SetPassword_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX_WritePassword
			//
			this.menuRFTagCmd_TagCustum_SLIX_WritePassword.Name = "menuRFTagCmd_TagCustum_SLIX_WritePassword";
			this.menuRFTagCmd_TagCustum_SLIX_WritePassword.Size = new System.Drawing.Size(230, 22);
			this.menuRFTagCmd_TagCustum_SLIX_WritePassword.Text = "Write Password...";
			this.menuRFTagCmd_TagCustum_SLIX_WritePassword.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX_WritePassword_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX_LockPassword
			//
			this.menuRFTagCmd_TagCustum_SLIX_LockPassword.Name = "menuRFTagCmd_TagCustum_SLIX_LockPassword";
			this.menuRFTagCmd_TagCustum_SLIX_LockPassword.Size = new System.Drawing.Size(230, 22);
			this.menuRFTagCmd_TagCustum_SLIX_LockPassword.Text = "Lock Password...";
			this.menuRFTagCmd_TagCustum_SLIX_LockPassword.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX_LockPassword_Click);
			this.menuRFTagCmd_TagCustum_SLIXS.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.menuRFTagCmd_TagCustum_SLIXS_InventoryPageRead, this.menuRFTagCmd_TagCustum_SLIXS_FastInventoryPageRead, this.menuRFTagCmd_TagCustum_SLIXS_SetEAS, this.menuRFTagCmd_TagCustum_SLIXS_ResetEAS, this.menuRFTagCmd_TagCustum_SLIXS_LockEAS, this.menuRFTagCmd_TagCustum_SLIXS_EASAlarm, this.menuRFTagCmd_TagCustum_SLIXS_PasswordProtectEASAFI, this.menuRFTagCmd_TagCustum_SLIXS_WriteEASID, this.menuRFTagCmd_TagCustum_SLIXS_GetRandomNumber, this.menuRFTagCmd_TagCustum_SLIXS_SetPassword, this.menuRFTagCmd_TagCustum_SLIXS_WritePassword, this.menuRFTagCmd_TagCustum_SLIXS_LockPassword, this.menuRFTagCmd_TagCustum_SLIXS_ProtectPage, this.menuRFTagCmd_TagCustum_SLIXS_64bitPasswordProtection, this.menuRFTagCmd_TagCustum_SLIXS_LockPageProtectionCondition, this.menuRFTagCmd_TagCustum_SLIXS_GetMultipleBlockProtectionStatus, this.menuRFTagCmd_TagCustum_SLIXS_DestroySLIXS, this.menuRFTagCmd_TagCustum_SLIXS_EnablePrivacy});
			this.menuRFTagCmd_TagCustum_SLIXS.Name = "menuRFTagCmd_TagCustum_SLIXS";
			this.menuRFTagCmd_TagCustum_SLIXS.Size = new System.Drawing.Size(170, 22);
			this.menuRFTagCmd_TagCustum_SLIXS.Text = "I-CODE SLIX-S(&H)";
			//
			//menuRFTagCmd_TagCustum_SLIXS_InventoryPageRead
			//
			this.menuRFTagCmd_TagCustum_SLIXS_InventoryPageRead.Name = "menuRFTagCmd_TagCustum_SLIXS_InventoryPageRead";
			this.menuRFTagCmd_TagCustum_SLIXS_InventoryPageRead.Size = new System.Drawing.Size(293, 22);
			this.menuRFTagCmd_TagCustum_SLIXS_InventoryPageRead.Text = "Inventory Page Read...";
			this.menuRFTagCmd_TagCustum_SLIXS_InventoryPageRead.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXS_InventoryPageRead_Click);
			//
			//menuRFTagCmd_TagCustum_SLIXS_FastInventoryPageRead
			//
			this.menuRFTagCmd_TagCustum_SLIXS_FastInventoryPageRead.Name = "menuRFTagCmd_TagCustum_SLIXS_FastInventoryPageRead";
			this.menuRFTagCmd_TagCustum_SLIXS_FastInventoryPageRead.Size = new System.Drawing.Size(293, 22);
			this.menuRFTagCmd_TagCustum_SLIXS_FastInventoryPageRead.Text = "Fast Inventory Page Read...";
			this.menuRFTagCmd_TagCustum_SLIXS_FastInventoryPageRead.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXS_FastInventoryPageRead_Click);
			//
			//menuRFTagCmd_TagCustum_SLIXS_SetEAS
			//
			this.menuRFTagCmd_TagCustum_SLIXS_SetEAS.Name = "menuRFTagCmd_TagCustum_SLIXS_SetEAS";
			this.menuRFTagCmd_TagCustum_SLIXS_SetEAS.Size = new System.Drawing.Size(293, 22);
			this.menuRFTagCmd_TagCustum_SLIXS_SetEAS.Text = "Set EAS";
			this.menuRFTagCmd_TagCustum_SLIXS_SetEAS.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXS_SetEAS_Click);
			//
			//menuRFTagCmd_TagCustum_SLIXS_ResetEAS
			//
			this.menuRFTagCmd_TagCustum_SLIXS_ResetEAS.Name = "menuRFTagCmd_TagCustum_SLIXS_ResetEAS";
			this.menuRFTagCmd_TagCustum_SLIXS_ResetEAS.Size = new System.Drawing.Size(293, 22);
			this.menuRFTagCmd_TagCustum_SLIXS_ResetEAS.Text = "Reset EAS";
			this.menuRFTagCmd_TagCustum_SLIXS_ResetEAS.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXS_ResetEAS_Click);
			//
			//menuRFTagCmd_TagCustum_SLIXS_LockEAS
			//
			this.menuRFTagCmd_TagCustum_SLIXS_LockEAS.Name = "menuRFTagCmd_TagCustum_SLIXS_LockEAS";
			this.menuRFTagCmd_TagCustum_SLIXS_LockEAS.Size = new System.Drawing.Size(293, 22);
			this.menuRFTagCmd_TagCustum_SLIXS_LockEAS.Text = "Lock EAS";
			this.menuRFTagCmd_TagCustum_SLIXS_LockEAS.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXS_LockEAS_Click);
			//
			//menuRFTagCmd_TagCustum_SLIXS_EASAlarm
			//
			this.menuRFTagCmd_TagCustum_SLIXS_EASAlarm.Name = "menuRFTagCmd_TagCustum_SLIXS_EASAlarm";
			this.menuRFTagCmd_TagCustum_SLIXS_EASAlarm.Size = new System.Drawing.Size(293, 22);
			this.menuRFTagCmd_TagCustum_SLIXS_EASAlarm.Text = "EAS Alarm...";
			this.menuRFTagCmd_TagCustum_SLIXS_EASAlarm.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXS_EASAlarm_Click);
			//
			//menuRFTagCmd_TagCustum_SLIXS_PasswordProtectEASAFI
			//
			this.menuRFTagCmd_TagCustum_SLIXS_PasswordProtectEASAFI.Name = "menuRFTagCmd_TagCustum_SLIXS_PasswordProtectEASAFI";
			this.menuRFTagCmd_TagCustum_SLIXS_PasswordProtectEASAFI.Size = new System.Drawing.Size(293, 22);
			this.menuRFTagCmd_TagCustum_SLIXS_PasswordProtectEASAFI.Text = "Password Protect EAS/AFI...";
			this.menuRFTagCmd_TagCustum_SLIXS_PasswordProtectEASAFI.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXS_PasswordProtectEASAFI_Click);
			//
			//menuRFTagCmd_TagCustum_SLIXS_WriteEASID
			//
			this.menuRFTagCmd_TagCustum_SLIXS_WriteEASID.Name = "menuRFTagCmd_TagCustum_SLIXS_WriteEASID";
			this.menuRFTagCmd_TagCustum_SLIXS_WriteEASID.Size = new System.Drawing.Size(293, 22);
			this.menuRFTagCmd_TagCustum_SLIXS_WriteEASID.Text = "Write EAS ID...";
			this.menuRFTagCmd_TagCustum_SLIXS_WriteEASID.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXS_WriteEASID_Click);
			//
			//menuRFTagCmd_TagCustum_SLIXS_GetRandomNumber
			//
			this.menuRFTagCmd_TagCustum_SLIXS_GetRandomNumber.Name = "menuRFTagCmd_TagCustum_SLIXS_GetRandomNumber";
			this.menuRFTagCmd_TagCustum_SLIXS_GetRandomNumber.Size = new System.Drawing.Size(293, 22);
			this.menuRFTagCmd_TagCustum_SLIXS_GetRandomNumber.Text = "Get Random Number";
			this.menuRFTagCmd_TagCustum_SLIXS_GetRandomNumber.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXS_GetRandomNumber_Click);
			//
			//menuRFTagCmd_TagCustum_SLIXS_SetPassword
			//
			this.menuRFTagCmd_TagCustum_SLIXS_SetPassword.Name = "menuRFTagCmd_TagCustum_SLIXS_SetPassword";
			this.menuRFTagCmd_TagCustum_SLIXS_SetPassword.Size = new System.Drawing.Size(293, 22);
			this.menuRFTagCmd_TagCustum_SLIXS_SetPassword.Text = "Set Password...";
			this.menuRFTagCmd_TagCustum_SLIXS_SetPassword.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXS_SetPassword_Click);
			//
			//menuRFTagCmd_TagCustum_SLIXS_WritePassword
			//
			this.menuRFTagCmd_TagCustum_SLIXS_WritePassword.Name = "menuRFTagCmd_TagCustum_SLIXS_WritePassword";
			this.menuRFTagCmd_TagCustum_SLIXS_WritePassword.Size = new System.Drawing.Size(293, 22);
			this.menuRFTagCmd_TagCustum_SLIXS_WritePassword.Text = "Write Password...";
			this.menuRFTagCmd_TagCustum_SLIXS_WritePassword.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXS_WritePassword_Click);
			//
			//menuRFTagCmd_TagCustum_SLIXS_LockPassword
			//
			this.menuRFTagCmd_TagCustum_SLIXS_LockPassword.Name = "menuRFTagCmd_TagCustum_SLIXS_LockPassword";
			this.menuRFTagCmd_TagCustum_SLIXS_LockPassword.Size = new System.Drawing.Size(293, 22);
			this.menuRFTagCmd_TagCustum_SLIXS_LockPassword.Text = "Lock Password...";
			this.menuRFTagCmd_TagCustum_SLIXS_LockPassword.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXS_LockPassword_Click);
			//
			//menuRFTagCmd_TagCustum_SLIXS_ProtectPage
			//
			this.menuRFTagCmd_TagCustum_SLIXS_ProtectPage.Name = "menuRFTagCmd_TagCustum_SLIXS_ProtectPage";
			this.menuRFTagCmd_TagCustum_SLIXS_ProtectPage.Size = new System.Drawing.Size(293, 22);
			this.menuRFTagCmd_TagCustum_SLIXS_ProtectPage.Text = "Protect Page...";
			this.menuRFTagCmd_TagCustum_SLIXS_ProtectPage.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXS_ProtectPage_Click);
			//
			//menuRFTagCmd_TagCustum_SLIXS_64bitPasswordProtection
			//
			this.menuRFTagCmd_TagCustum_SLIXS_64bitPasswordProtection.Name = "menuRFTagCmd_TagCustum_SLIXS_64bitPasswordProtection";
			this.menuRFTagCmd_TagCustum_SLIXS_64bitPasswordProtection.Size = new System.Drawing.Size(293, 22);
			this.menuRFTagCmd_TagCustum_SLIXS_64bitPasswordProtection.Text = "64 bit Password Protection";
			this.menuRFTagCmd_TagCustum_SLIXS_64bitPasswordProtection.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXS_64bitPasswordProtection_Click);
			//
			//menuRFTagCmd_TagCustum_SLIXS_LockPageProtectionCondition
			//
			this.menuRFTagCmd_TagCustum_SLIXS_LockPageProtectionCondition.Name = "menuRFTagCmd_TagCustum_SLIXS_LockPageProtectionCondition";
			this.menuRFTagCmd_TagCustum_SLIXS_LockPageProtectionCondition.Size = new System.Drawing.Size(293, 22);
			this.menuRFTagCmd_TagCustum_SLIXS_LockPageProtectionCondition.Text = "Lock Page Protection Condition...";
			this.menuRFTagCmd_TagCustum_SLIXS_LockPageProtectionCondition.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXS_LockPageProtectionCondition_Click);
			//
			//menuRFTagCmd_TagCustum_SLIXS_GetMultipleBlockProtectionStatus
			//
			this.menuRFTagCmd_TagCustum_SLIXS_GetMultipleBlockProtectionStatus.Name = "menuRFTagCmd_TagCustum_SLIXS_GetMultipleBlockProtectionStatus";
			this.menuRFTagCmd_TagCustum_SLIXS_GetMultipleBlockProtectionStatus.Size = new System.Drawing.Size(293, 22);
			this.menuRFTagCmd_TagCustum_SLIXS_GetMultipleBlockProtectionStatus.Text = "Get Multiple Block Protection Condition...";
			this.menuRFTagCmd_TagCustum_SLIXS_GetMultipleBlockProtectionStatus.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXS_GetMultipleBlockProtectionStatus_Click);
			//
			//menuRFTagCmd_TagCustum_SLIXS_DestroySLIXS
			//
			this.menuRFTagCmd_TagCustum_SLIXS_DestroySLIXS.Name = "menuRFTagCmd_TagCustum_SLIXS_DestroySLIXS";
			this.menuRFTagCmd_TagCustum_SLIXS_DestroySLIXS.Size = new System.Drawing.Size(293, 22);
			this.menuRFTagCmd_TagCustum_SLIXS_DestroySLIXS.Text = "Destroy SLIX-S/SLIX2...";
			this.menuRFTagCmd_TagCustum_SLIXS_DestroySLIXS.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXS_DestroySLIXS_Click);
			//
			//menuRFTagCmd_TagCustum_SLIXS_EnablePrivacy
			//
			this.menuRFTagCmd_TagCustum_SLIXS_EnablePrivacy.Name = "menuRFTagCmd_TagCustum_SLIXS_EnablePrivacy";
			this.menuRFTagCmd_TagCustum_SLIXS_EnablePrivacy.Size = new System.Drawing.Size(293, 22);
			this.menuRFTagCmd_TagCustum_SLIXS_EnablePrivacy.Text = "Enable Privacy SLIX-S/SLIX2...";
			this.menuRFTagCmd_TagCustum_SLIXS_EnablePrivacy.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXS_EnablePrivacy_Click);
			this.menuRFTagCmd_TagCustum_SLIXL.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.menuRFTagCmd_TagCustum_SLIXL_InventoryPageRead, this.menuRFTagCmd_TagCustum_SLIXL_FastInventoryPageRead, this.menuRFTagCmd_TagCustum_SLIXL_SetEAS, this.menuRFTagCmd_TagCustum_SLIXL_ResetEAS, this.menuRFTagCmd_TagCustum_SLIXL_LockEAS, this.menuRFTagCmd_TagCustum_SLIXL_EASAlarm, this.menuRFTagCmd_TagCustum_SLIXL_PasswordProtectEASAFI, this.menuRFTagCmd_TagCustum_SLIXL_WriteEASID, this.menuRFTagCmd_TagCustum_SLIXL_GetRandomNumber, this.menuRFTagCmd_TagCustum_SLIXL_SetPassword, this.menuRFTagCmd_TagCustum_SLIXL_WritePassword, this.menuRFTagCmd_TagCustum_SLIXL_LockPassword, this.menuRFTagCmd_TagCustum_SLIXL_DestroySLIXL, this.menuRFTagCmd_TagCustum_SLIXL_EnablePrivacy});
			this.menuRFTagCmd_TagCustum_SLIXL.Name = "menuRFTagCmd_TagCustum_SLIXL";
			this.menuRFTagCmd_TagCustum_SLIXL.Size = new System.Drawing.Size(170, 22);
			this.menuRFTagCmd_TagCustum_SLIXL.Text = "I-CODE SLIX-L(&I)";
			//
			//menuRFTagCmd_TagCustum_SLIXL_InventoryPageRead
			//
			this.menuRFTagCmd_TagCustum_SLIXL_InventoryPageRead.Name = "menuRFTagCmd_TagCustum_SLIXL_InventoryPageRead";
			this.menuRFTagCmd_TagCustum_SLIXL_InventoryPageRead.Size = new System.Drawing.Size(266, 22);
			this.menuRFTagCmd_TagCustum_SLIXL_InventoryPageRead.Text = "Inventory Page Read...";
			this.menuRFTagCmd_TagCustum_SLIXL_InventoryPageRead.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXL_InventoryPageRead_Click);
			//
			//menuRFTagCmd_TagCustum_SLIXL_FastInventoryPageRead
			//
			this.menuRFTagCmd_TagCustum_SLIXL_FastInventoryPageRead.Name = "menuRFTagCmd_TagCustum_SLIXL_FastInventoryPageRead";
			this.menuRFTagCmd_TagCustum_SLIXL_FastInventoryPageRead.Size = new System.Drawing.Size(266, 22);
			this.menuRFTagCmd_TagCustum_SLIXL_FastInventoryPageRead.Text = "Fast Inventory Page Read...";
			this.menuRFTagCmd_TagCustum_SLIXL_FastInventoryPageRead.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXL_FastInventoryPageRead_Click);
			//
			//menuRFTagCmd_TagCustum_SLIXL_SetEAS
			//
			this.menuRFTagCmd_TagCustum_SLIXL_SetEAS.Name = "menuRFTagCmd_TagCustum_SLIXL_SetEAS";
			this.menuRFTagCmd_TagCustum_SLIXL_SetEAS.Size = new System.Drawing.Size(266, 22);
			this.menuRFTagCmd_TagCustum_SLIXL_SetEAS.Text = "Set EAS";
			this.menuRFTagCmd_TagCustum_SLIXL_SetEAS.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXL_SetEAS_Click);
			//
			//menuRFTagCmd_TagCustum_SLIXL_ResetEAS
			//
			this.menuRFTagCmd_TagCustum_SLIXL_ResetEAS.Name = "menuRFTagCmd_TagCustum_SLIXL_ResetEAS";
			this.menuRFTagCmd_TagCustum_SLIXL_ResetEAS.Size = new System.Drawing.Size(266, 22);
			this.menuRFTagCmd_TagCustum_SLIXL_ResetEAS.Text = "Reset EAS";
			this.menuRFTagCmd_TagCustum_SLIXL_ResetEAS.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXL_ResetEAS_Click);
			//
			//menuRFTagCmd_TagCustum_SLIXL_LockEAS
			//
			this.menuRFTagCmd_TagCustum_SLIXL_LockEAS.Name = "menuRFTagCmd_TagCustum_SLIXL_LockEAS";
			this.menuRFTagCmd_TagCustum_SLIXL_LockEAS.Size = new System.Drawing.Size(266, 22);
			this.menuRFTagCmd_TagCustum_SLIXL_LockEAS.Text = "Lock EAS";
			this.menuRFTagCmd_TagCustum_SLIXL_LockEAS.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXL_LockEAS_Click);
			//
			//menuRFTagCmd_TagCustum_SLIXL_EASAlarm
			//
			this.menuRFTagCmd_TagCustum_SLIXL_EASAlarm.Name = "menuRFTagCmd_TagCustum_SLIXL_EASAlarm";
			this.menuRFTagCmd_TagCustum_SLIXL_EASAlarm.Size = new System.Drawing.Size(266, 22);
			this.menuRFTagCmd_TagCustum_SLIXL_EASAlarm.Text = "EAS Alarm...";
			this.menuRFTagCmd_TagCustum_SLIXL_EASAlarm.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXL_EASAlarm_Click);
			//
			//menuRFTagCmd_TagCustum_SLIXL_PasswordProtectEASAFI
			//
			this.menuRFTagCmd_TagCustum_SLIXL_PasswordProtectEASAFI.Name = "menuRFTagCmd_TagCustum_SLIXL_PasswordProtectEASAFI";
			this.menuRFTagCmd_TagCustum_SLIXL_PasswordProtectEASAFI.Size = new System.Drawing.Size(266, 22);
			this.menuRFTagCmd_TagCustum_SLIXL_PasswordProtectEASAFI.Text = "Password Protect EAS/AFI...";
			this.menuRFTagCmd_TagCustum_SLIXL_PasswordProtectEASAFI.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXL_PasswordProtectEASAFI_Click);
			//
			//menuRFTagCmd_TagCustum_SLIXL_WriteEASID
			//
			this.menuRFTagCmd_TagCustum_SLIXL_WriteEASID.Name = "menuRFTagCmd_TagCustum_SLIXL_WriteEASID";
			this.menuRFTagCmd_TagCustum_SLIXL_WriteEASID.Size = new System.Drawing.Size(266, 22);
			this.menuRFTagCmd_TagCustum_SLIXL_WriteEASID.Text = "Write EAS ID...";
			this.menuRFTagCmd_TagCustum_SLIXL_WriteEASID.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXL_WriteEASID_Click);
			//
			//menuRFTagCmd_TagCustum_SLIXL_GetRandomNumber
			//
			this.menuRFTagCmd_TagCustum_SLIXL_GetRandomNumber.Name = "menuRFTagCmd_TagCustum_SLIXL_GetRandomNumber";
			this.menuRFTagCmd_TagCustum_SLIXL_GetRandomNumber.Size = new System.Drawing.Size(266, 22);
			this.menuRFTagCmd_TagCustum_SLIXL_GetRandomNumber.Text = "Get Random Number";
			this.menuRFTagCmd_TagCustum_SLIXL_GetRandomNumber.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXL_GetRandomNumber_Click);
			//
			//menuRFTagCmd_TagCustum_SLIXL_SetPassword
			//
			this.menuRFTagCmd_TagCustum_SLIXL_SetPassword.Name = "menuRFTagCmd_TagCustum_SLIXL_SetPassword";
			this.menuRFTagCmd_TagCustum_SLIXL_SetPassword.Size = new System.Drawing.Size(266, 22);
			this.menuRFTagCmd_TagCustum_SLIXL_SetPassword.Text = "Set Password...";
			this.menuRFTagCmd_TagCustum_SLIXL_SetPassword.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXL_SetPassword_Click);
			//
			//menuRFTagCmd_TagCustum_SLIXL_WritePassword
			//
			this.menuRFTagCmd_TagCustum_SLIXL_WritePassword.Name = "menuRFTagCmd_TagCustum_SLIXL_WritePassword";
			this.menuRFTagCmd_TagCustum_SLIXL_WritePassword.Size = new System.Drawing.Size(266, 22);
			this.menuRFTagCmd_TagCustum_SLIXL_WritePassword.Text = "Write Password...";
			this.menuRFTagCmd_TagCustum_SLIXL_WritePassword.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXL_WritePassword_Click);
			//
			//menuRFTagCmd_TagCustum_SLIXL_LockPassword
			//
			this.menuRFTagCmd_TagCustum_SLIXL_LockPassword.Name = "menuRFTagCmd_TagCustum_SLIXL_LockPassword";
			this.menuRFTagCmd_TagCustum_SLIXL_LockPassword.Size = new System.Drawing.Size(266, 22);
			this.menuRFTagCmd_TagCustum_SLIXL_LockPassword.Text = "Lock Password...";
			this.menuRFTagCmd_TagCustum_SLIXL_LockPassword.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXL_LockPassword_Click);
			//
			//menuRFTagCmd_TagCustum_SLIXL_DestroySLIXL
			//
			this.menuRFTagCmd_TagCustum_SLIXL_DestroySLIXL.Name = "menuRFTagCmd_TagCustum_SLIXL_DestroySLIXL";
			this.menuRFTagCmd_TagCustum_SLIXL_DestroySLIXL.Size = new System.Drawing.Size(266, 22);
			this.menuRFTagCmd_TagCustum_SLIXL_DestroySLIXL.Text = "Destroy SLIX-S/SLIX-L/SLIX2...";
			this.menuRFTagCmd_TagCustum_SLIXL_DestroySLIXL.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXL_DestroySLIXL_Click);
			//
			//menuRFTagCmd_TagCustum_SLIXL_EnablePrivacy
			//
			this.menuRFTagCmd_TagCustum_SLIXL_EnablePrivacy.Name = "menuRFTagCmd_TagCustum_SLIXL_EnablePrivacy";
			this.menuRFTagCmd_TagCustum_SLIXL_EnablePrivacy.Size = new System.Drawing.Size(266, 22);
			this.menuRFTagCmd_TagCustum_SLIXL_EnablePrivacy.Text = "Enable Privacy SLIX-S/SLIX-L/SLIX2...";
			this.menuRFTagCmd_TagCustum_SLIXL_EnablePrivacy.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIXL_EnablePrivacy_Click);
			this.menuRFTagCmd_TagCustum_SLIX2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.menuRFTagCmd_TagCustum_SLIX2_Certification, this.menuRFTagCmd_TagCustum_SLIX2_SecurityStatus, this.menuRFTagCmd_TagCustum_SLIX2_PrivacyMode_Set, this.menuRFTagCmd_TagCustum_SLIX2_PrivacyMode_Reset, this.menuRFTagCmd_TagCustum_SLIX2_Password_Change, this.menuRFTagCmd_TagCustum_SLIX2_Counter_increment, this.menuRFTagCmd_TagCustum_SLIX2_Counter_Display, this.menuRFTagCmd_TagCustum_SLIX2_CountPreset, this.menuRFTagCmd_TagCustum_SLIX2_Separator1, this.menuRFTagCmd_TagCustum_SLIX2_InventoryRead, this.menuRFTagCmd_TagCustum_SLIX2_FastInventoryRead, this.menuRFTagCmd_TagCustum_SLIX2_SetEAS, this.menuRFTagCmd_TagCustum_SLIX2_ResetEAS, this.menuRFTagCmd_TagCustum_SLIX2_LockEAS, this.menuRFTagCmd_TagCustum_SLIX2_EASAlarm, this.menuRFTagCmd_TagCustum_SLIX2_PasswordProtectEASAFI, this.menuRFTagCmd_TagCustum_SLIX2_WriteEASID, this.menuRFTagCmd_TagCustum_SLIX2_GetRandomNumber, this.menuRFTagCmd_TagCustum_SLIX2_SetPassword, this.menuRFTagCmd_TagCustum_SLIX2_WritePassword, this.menuRFTagCmd_TagCustum_SLIX2_LockPassword, this.menuRFTagCmd_TagCustum_SLIX2_ProtectPage, this.menuRFTagCmd_TagCustum_SLIX2_64bitPasswordProtection, this.menuRFTagCmd_TagCustum_SLIX2_LockPageProtectionCondition, this.menuRFTagCmd_TagCustum_SLIX2_DestroySLIX2, this.menuRFTagCmd_TagCustum_SLIX2_EnablePrivacy, this.menuRFTagCmd_TagCustum_SLIX2_GetNXPSystemInfo, this.menuRFTagCmd_TagCustum_SLIX2_ReadSignature, this.menuRFTagCmd_TagCustum_SLIX2_StayQuietPersistent});
			this.menuRFTagCmd_TagCustum_SLIX2.Name = "menuRFTagCmd_TagCustum_SLIX2";
			this.menuRFTagCmd_TagCustum_SLIX2.Size = new System.Drawing.Size(170, 22);
			this.menuRFTagCmd_TagCustum_SLIX2.Text = "I-CODE SLIX2(&J)";
			//
			//menuRFTagCmd_TagCustum_SLIX2_Certification
			//
			this.menuRFTagCmd_TagCustum_SLIX2_Certification.Name = "menuRFTagCmd_TagCustum_SLIX2_Certification";
			this.menuRFTagCmd_TagCustum_SLIX2_Certification.Size = new System.Drawing.Size(281, 22);
			this.menuRFTagCmd_TagCustum_SLIX2_Certification.Text = "パスワード認証...";
			this.menuRFTagCmd_TagCustum_SLIX2_Certification.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX2_Certification_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX2_SecurityStatus
			//
			this.menuRFTagCmd_TagCustum_SLIX2_SecurityStatus.Name = "menuRFTagCmd_TagCustum_SLIX2_SecurityStatus";
			this.menuRFTagCmd_TagCustum_SLIX2_SecurityStatus.Size = new System.Drawing.Size(281, 22);
			this.menuRFTagCmd_TagCustum_SLIX2_SecurityStatus.Text = "セキュリティ情報の確認/変更...";
			this.menuRFTagCmd_TagCustum_SLIX2_SecurityStatus.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX2_SecurityStatus_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX2_PrivacyMode_Set
			//
			this.menuRFTagCmd_TagCustum_SLIX2_PrivacyMode_Set.Name = "menuRFTagCmd_TagCustum_SLIX2_PrivacyMode_Set";
			this.menuRFTagCmd_TagCustum_SLIX2_PrivacyMode_Set.Size = new System.Drawing.Size(281, 22);
			this.menuRFTagCmd_TagCustum_SLIX2_PrivacyMode_Set.Text = "Privacy Modeの設定...";
			this.menuRFTagCmd_TagCustum_SLIX2_PrivacyMode_Set.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX2_PrivacyMode_Set_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX2_PrivacyMode_Reset
			//
			this.menuRFTagCmd_TagCustum_SLIX2_PrivacyMode_Reset.Name = "menuRFTagCmd_TagCustum_SLIX2_PrivacyMode_Reset";
			this.menuRFTagCmd_TagCustum_SLIX2_PrivacyMode_Reset.Size = new System.Drawing.Size(281, 22);
			this.menuRFTagCmd_TagCustum_SLIX2_PrivacyMode_Reset.Text = "Privacy Modeの解除...";
			this.menuRFTagCmd_TagCustum_SLIX2_PrivacyMode_Reset.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX2_PrivacyMode_Reset_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX2_Password_Change
			//
			this.menuRFTagCmd_TagCustum_SLIX2_Password_Change.Name = "menuRFTagCmd_TagCustum_SLIX2_Password_Change";
			this.menuRFTagCmd_TagCustum_SLIX2_Password_Change.Size = new System.Drawing.Size(281, 22);
			this.menuRFTagCmd_TagCustum_SLIX2_Password_Change.Text = "パスワードの変更...";
			this.menuRFTagCmd_TagCustum_SLIX2_Password_Change.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX2_Password_Change_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX2_Counter_increment
			//
			this.menuRFTagCmd_TagCustum_SLIX2_Counter_increment.Name = "menuRFTagCmd_TagCustum_SLIX2_Counter_increment";
			this.menuRFTagCmd_TagCustum_SLIX2_Counter_increment.Size = new System.Drawing.Size(281, 22);
			this.menuRFTagCmd_TagCustum_SLIX2_Counter_increment.Text = "カウンタ値のインクリメント...";
			this.menuRFTagCmd_TagCustum_SLIX2_Counter_increment.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX2_Counter_increment_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX2_Counter_Display
			//
			this.menuRFTagCmd_TagCustum_SLIX2_Counter_Display.Name = "menuRFTagCmd_TagCustum_SLIX2_Counter_Display";
			this.menuRFTagCmd_TagCustum_SLIX2_Counter_Display.Size = new System.Drawing.Size(281, 22);
			this.menuRFTagCmd_TagCustum_SLIX2_Counter_Display.Text = "カウンタ値の表示";
			this.menuRFTagCmd_TagCustum_SLIX2_Counter_Display.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX2_Counter_Display_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX2_CountPreset
			//
			this.menuRFTagCmd_TagCustum_SLIX2_CountPreset.Name = "menuRFTagCmd_TagCustum_SLIX2_CountPreset";
			this.menuRFTagCmd_TagCustum_SLIX2_CountPreset.Size = new System.Drawing.Size(281, 22);
			this.menuRFTagCmd_TagCustum_SLIX2_CountPreset.Text = "カウンタ値のプリセット...";
			this.menuRFTagCmd_TagCustum_SLIX2_CountPreset.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX2_CountPreset_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX2_Separator1
			//
			this.menuRFTagCmd_TagCustum_SLIX2_Separator1.Name = "menuRFTagCmd_TagCustum_SLIX2_Separator1";
			this.menuRFTagCmd_TagCustum_SLIX2_Separator1.Size = new System.Drawing.Size(278, 6);
			//
			//menuRFTagCmd_TagCustum_SLIX2_InventoryRead
			//
			this.menuRFTagCmd_TagCustum_SLIX2_InventoryRead.Name = "menuRFTagCmd_TagCustum_SLIX2_InventoryRead";
			this.menuRFTagCmd_TagCustum_SLIX2_InventoryRead.Size = new System.Drawing.Size(281, 22);
			this.menuRFTagCmd_TagCustum_SLIX2_InventoryRead.Text = "Inventory Read SLIX2...";
			this.menuRFTagCmd_TagCustum_SLIX2_InventoryRead.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX2_InventoryRead_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX2_FastInventoryRead
			//
			this.menuRFTagCmd_TagCustum_SLIX2_FastInventoryRead.Name = "menuRFTagCmd_TagCustum_SLIX2_FastInventoryRead";
			this.menuRFTagCmd_TagCustum_SLIX2_FastInventoryRead.Size = new System.Drawing.Size(281, 22);
			this.menuRFTagCmd_TagCustum_SLIX2_FastInventoryRead.Text = "Fast Inventory Read SLIX2...";
			this.menuRFTagCmd_TagCustum_SLIX2_FastInventoryRead.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX2_FastInventoryRead_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX2_SetEAS
			//
			this.menuRFTagCmd_TagCustum_SLIX2_SetEAS.Name = "menuRFTagCmd_TagCustum_SLIX2_SetEAS";
			this.menuRFTagCmd_TagCustum_SLIX2_SetEAS.Size = new System.Drawing.Size(281, 22);
			this.menuRFTagCmd_TagCustum_SLIX2_SetEAS.Text = "Set EAS";
			this.menuRFTagCmd_TagCustum_SLIX2_SetEAS.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX2_SetEAS_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX2_ResetEAS
			//
			this.menuRFTagCmd_TagCustum_SLIX2_ResetEAS.Name = "menuRFTagCmd_TagCustum_SLIX2_ResetEAS";
			this.menuRFTagCmd_TagCustum_SLIX2_ResetEAS.Size = new System.Drawing.Size(281, 22);
			this.menuRFTagCmd_TagCustum_SLIX2_ResetEAS.Text = "Reset EAS";
			this.menuRFTagCmd_TagCustum_SLIX2_ResetEAS.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX2_ResetEAS_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX2_LockEAS
			//
			this.menuRFTagCmd_TagCustum_SLIX2_LockEAS.Name = "menuRFTagCmd_TagCustum_SLIX2_LockEAS";
			this.menuRFTagCmd_TagCustum_SLIX2_LockEAS.Size = new System.Drawing.Size(281, 22);
			this.menuRFTagCmd_TagCustum_SLIX2_LockEAS.Text = "Lock EAS";
			this.menuRFTagCmd_TagCustum_SLIX2_LockEAS.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX2_LockEAS_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX2_EASAlarm
			//
			this.menuRFTagCmd_TagCustum_SLIX2_EASAlarm.Name = "menuRFTagCmd_TagCustum_SLIX2_EASAlarm";
			this.menuRFTagCmd_TagCustum_SLIX2_EASAlarm.Size = new System.Drawing.Size(281, 22);
			this.menuRFTagCmd_TagCustum_SLIX2_EASAlarm.Text = "EAS Alarm...";
			this.menuRFTagCmd_TagCustum_SLIX2_EASAlarm.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX2_EASAlarm_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX2_PasswordProtectEASAFI
			//
			this.menuRFTagCmd_TagCustum_SLIX2_PasswordProtectEASAFI.Name = "menuRFTagCmd_TagCustum_SLIX2_PasswordProtectEASAFI";
			this.menuRFTagCmd_TagCustum_SLIX2_PasswordProtectEASAFI.Size = new System.Drawing.Size(281, 22);
			this.menuRFTagCmd_TagCustum_SLIX2_PasswordProtectEASAFI.Text = "Password Protect EAS/AFI...";
			this.menuRFTagCmd_TagCustum_SLIX2_PasswordProtectEASAFI.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX2_PasswordProtectEASAFI_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX2_WriteEASID
			//
			this.menuRFTagCmd_TagCustum_SLIX2_WriteEASID.Name = "menuRFTagCmd_TagCustum_SLIX2_WriteEASID";
			this.menuRFTagCmd_TagCustum_SLIX2_WriteEASID.Size = new System.Drawing.Size(281, 22);
			this.menuRFTagCmd_TagCustum_SLIX2_WriteEASID.Text = "Write EAS ID...";
			this.menuRFTagCmd_TagCustum_SLIX2_WriteEASID.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX2_WriteEASID_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX2_GetRandomNumber
			//
			this.menuRFTagCmd_TagCustum_SLIX2_GetRandomNumber.Name = "menuRFTagCmd_TagCustum_SLIX2_GetRandomNumber";
			this.menuRFTagCmd_TagCustum_SLIX2_GetRandomNumber.Size = new System.Drawing.Size(281, 22);
			this.menuRFTagCmd_TagCustum_SLIX2_GetRandomNumber.Text = "Get Random Number";
			this.menuRFTagCmd_TagCustum_SLIX2_GetRandomNumber.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX2_GetRandomNumber_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX2_SetPassword
			//
			this.menuRFTagCmd_TagCustum_SLIX2_SetPassword.Name = "menuRFTagCmd_TagCustum_SLIX2_SetPassword";
			this.menuRFTagCmd_TagCustum_SLIX2_SetPassword.Size = new System.Drawing.Size(281, 22);
			this.menuRFTagCmd_TagCustum_SLIX2_SetPassword.Text = "Set Password...";
			this.menuRFTagCmd_TagCustum_SLIX2_SetPassword.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX2_SetPassword_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX2_WritePassword
			//
			this.menuRFTagCmd_TagCustum_SLIX2_WritePassword.Name = "menuRFTagCmd_TagCustum_SLIX2_WritePassword";
			this.menuRFTagCmd_TagCustum_SLIX2_WritePassword.Size = new System.Drawing.Size(281, 22);
			this.menuRFTagCmd_TagCustum_SLIX2_WritePassword.Text = "Write Password...";
			this.menuRFTagCmd_TagCustum_SLIX2_WritePassword.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX2_WritePassword_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX2_LockPassword
			//
			this.menuRFTagCmd_TagCustum_SLIX2_LockPassword.Name = "menuRFTagCmd_TagCustum_SLIX2_LockPassword";
			this.menuRFTagCmd_TagCustum_SLIX2_LockPassword.Size = new System.Drawing.Size(281, 22);
			this.menuRFTagCmd_TagCustum_SLIX2_LockPassword.Text = "Lock Password...";
			this.menuRFTagCmd_TagCustum_SLIX2_LockPassword.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX2_LockPassword_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX2_ProtectPage
			//
			this.menuRFTagCmd_TagCustum_SLIX2_ProtectPage.Name = "menuRFTagCmd_TagCustum_SLIX2_ProtectPage";
			this.menuRFTagCmd_TagCustum_SLIX2_ProtectPage.Size = new System.Drawing.Size(281, 22);
			this.menuRFTagCmd_TagCustum_SLIX2_ProtectPage.Text = "Protect Page SLIX2...";
			this.menuRFTagCmd_TagCustum_SLIX2_ProtectPage.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX2_ProtectPage_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX2_64bitPasswordProtection
			//
			this.menuRFTagCmd_TagCustum_SLIX2_64bitPasswordProtection.Name = "menuRFTagCmd_TagCustum_SLIX2_64bitPasswordProtection";
			this.menuRFTagCmd_TagCustum_SLIX2_64bitPasswordProtection.Size = new System.Drawing.Size(281, 22);
			this.menuRFTagCmd_TagCustum_SLIX2_64bitPasswordProtection.Text = "64 bit Password Protection";
			this.menuRFTagCmd_TagCustum_SLIX2_64bitPasswordProtection.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX2_64bitPasswordProtection_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX2_LockPageProtectionCondition
			//
			this.menuRFTagCmd_TagCustum_SLIX2_LockPageProtectionCondition.Name = "menuRFTagCmd_TagCustum_SLIX2_LockPageProtectionCondition";
			this.menuRFTagCmd_TagCustum_SLIX2_LockPageProtectionCondition.Size = new System.Drawing.Size(281, 22);
			this.menuRFTagCmd_TagCustum_SLIX2_LockPageProtectionCondition.Text = "Lock Page Protection Condition SLIX2...";
			this.menuRFTagCmd_TagCustum_SLIX2_LockPageProtectionCondition.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX2_LockPageProtectionCondition_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX2_DestroySLIX2
			//
			this.menuRFTagCmd_TagCustum_SLIX2_DestroySLIX2.Name = "menuRFTagCmd_TagCustum_SLIX2_DestroySLIX2";
			this.menuRFTagCmd_TagCustum_SLIX2_DestroySLIX2.Size = new System.Drawing.Size(281, 22);
			this.menuRFTagCmd_TagCustum_SLIX2_DestroySLIX2.Text = "Destroy SLIX-S/SLIX2...";
			this.menuRFTagCmd_TagCustum_SLIX2_DestroySLIX2.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX2_DestroySLIX2_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX2_EnablePrivacy
			//
			this.menuRFTagCmd_TagCustum_SLIX2_EnablePrivacy.Name = "menuRFTagCmd_TagCustum_SLIX2_EnablePrivacy";
			this.menuRFTagCmd_TagCustum_SLIX2_EnablePrivacy.Size = new System.Drawing.Size(281, 22);
			this.menuRFTagCmd_TagCustum_SLIX2_EnablePrivacy.Text = "Enable Privacy SLIX-S/SLIX2...";
			this.menuRFTagCmd_TagCustum_SLIX2_EnablePrivacy.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX2_EnablePrivacy_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX2_GetNXPSystemInfo
			//
			this.menuRFTagCmd_TagCustum_SLIX2_GetNXPSystemInfo.Name = "menuRFTagCmd_TagCustum_SLIX2_GetNXPSystemInfo";
			this.menuRFTagCmd_TagCustum_SLIX2_GetNXPSystemInfo.Size = new System.Drawing.Size(281, 22);
			this.menuRFTagCmd_TagCustum_SLIX2_GetNXPSystemInfo.Text = "Get NXP System Infomation";
			this.menuRFTagCmd_TagCustum_SLIX2_GetNXPSystemInfo.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX2_GetNXPSystemInfo_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX2_ReadSignature
			//
			this.menuRFTagCmd_TagCustum_SLIX2_ReadSignature.Name = "menuRFTagCmd_TagCustum_SLIX2_ReadSignature";
			this.menuRFTagCmd_TagCustum_SLIX2_ReadSignature.Size = new System.Drawing.Size(281, 22);
			this.menuRFTagCmd_TagCustum_SLIX2_ReadSignature.Text = "Read Signature";
			this.menuRFTagCmd_TagCustum_SLIX2_ReadSignature.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX2_ReadSignature_Click);
			//
			//menuRFTagCmd_TagCustum_SLIX2_StayQuietPersistent
			//
			this.menuRFTagCmd_TagCustum_SLIX2_StayQuietPersistent.Name = "menuRFTagCmd_TagCustum_SLIX2_StayQuietPersistent";
			this.menuRFTagCmd_TagCustum_SLIX2_StayQuietPersistent.Size = new System.Drawing.Size(281, 22);
			this.menuRFTagCmd_TagCustum_SLIX2_StayQuietPersistent.Text = "Stay Quiet Persistent";
			this.menuRFTagCmd_TagCustum_SLIX2_StayQuietPersistent.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIX2_StayQuietPersistent_Click);
			//
			//menuRFTagCmd_TagCustum_StripSeparator3
			//
			this.menuRFTagCmd_TagCustum_StripSeparator3.Name = "menuRFTagCmd_TagCustum_StripSeparator3";
			this.menuRFTagCmd_TagCustum_StripSeparator3.Size = new System.Drawing.Size(167, 6);
			this.menuRFTagCmd_TagCustum_MB89R112.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.menuRFTagCmd_TagCustum_MB89R112_ReadSingleBlock, this.menuRFTagCmd_TagCustum_MB89R112_WriteSingleBlock, this.menuRFTagCmd_TagCustum_MB89R112_ReadMultipleBlocks, this.menuRFTagCmd_TagCustum_MB89R112_FastInventory, this.menuRFTagCmd_TagCustum_MB89R112_RefreshSystemBlocks, this.menuRFTagCmd_TagCustum_MB89R112_FastReadSingleBlock, this.menuRFTagCmd_TagCustum_MB89R112_FastWriteSingleBlock, this.menuRFTagCmd_TagCustum_MB89R112_FastReadMultipleBlocks, this.menuRFTagCmd_TagCustum_MB89R112_ReadLockBlock, this.menuRFTagCmd_TagCustum_MB89R112_GetMultipleReadLockStatus});
			this.menuRFTagCmd_TagCustum_MB89R112.Name = "menuRFTagCmd_TagCustum_MB89R112";
			this.menuRFTagCmd_TagCustum_MB89R112.Size = new System.Drawing.Size(170, 22);
			this.menuRFTagCmd_TagCustum_MB89R112.Text = "MB89R112(&K)";
			//
			//menuRFTagCmd_TagCustum_MB89R112_ReadSingleBlock
			//
			this.menuRFTagCmd_TagCustum_MB89R112_ReadSingleBlock.Name = "menuRFTagCmd_TagCustum_MB89R112_ReadSingleBlock";
			this.menuRFTagCmd_TagCustum_MB89R112_ReadSingleBlock.Size = new System.Drawing.Size(237, 22);
			this.menuRFTagCmd_TagCustum_MB89R112_ReadSingleBlock.Text = "Read Single Block...";
			this.menuRFTagCmd_TagCustum_MB89R112_ReadSingleBlock.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_MB89R112_ReadSingleBlock_Click);
			//
			//menuRFTagCmd_TagCustum_MB89R112_WriteSingleBlock
			//
			this.menuRFTagCmd_TagCustum_MB89R112_WriteSingleBlock.Name = "menuRFTagCmd_TagCustum_MB89R112_WriteSingleBlock";
			this.menuRFTagCmd_TagCustum_MB89R112_WriteSingleBlock.Size = new System.Drawing.Size(237, 22);
			this.menuRFTagCmd_TagCustum_MB89R112_WriteSingleBlock.Text = "Write Single Block...";
			this.menuRFTagCmd_TagCustum_MB89R112_WriteSingleBlock.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_MB89R112_WriteSingleBlock_Click);
			//
			//menuRFTagCmd_TagCustum_MB89R112_ReadMultipleBlocks
			//
			this.menuRFTagCmd_TagCustum_MB89R112_ReadMultipleBlocks.Name = "menuRFTagCmd_TagCustum_MB89R112_ReadMultipleBlocks";
			this.menuRFTagCmd_TagCustum_MB89R112_ReadMultipleBlocks.Size = new System.Drawing.Size(237, 22);
			this.menuRFTagCmd_TagCustum_MB89R112_ReadMultipleBlocks.Text = "Read Multiple Blocks...";
			this.menuRFTagCmd_TagCustum_MB89R112_ReadMultipleBlocks.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_MB89R112_ReadMultipleBlocks_Click);
			this.menuRFTagCmd_TagCustum_MB89R112_FastInventory.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.menuRFTagCmd_TagCustum_MB89R112_FastInventory_AFIOFF, this.menuRFTagCmd_TagCustum_MB89R112_FastInventory_AFION});
			this.menuRFTagCmd_TagCustum_MB89R112_FastInventory.Name = "menuRFTagCmd_TagCustum_MB89R112_FastInventory";
			this.menuRFTagCmd_TagCustum_MB89R112_FastInventory.Size = new System.Drawing.Size(237, 22);
			this.menuRFTagCmd_TagCustum_MB89R112_FastInventory.Text = "Fast Inventory";
			//
			//menuRFTagCmd_TagCustum_MB89R112_FastInventory_AFIOFF
			//
			this.menuRFTagCmd_TagCustum_MB89R112_FastInventory_AFIOFF.Name = "menuRFTagCmd_TagCustum_MB89R112_FastInventory_AFIOFF";
			this.menuRFTagCmd_TagCustum_MB89R112_FastInventory_AFIOFF.Size = new System.Drawing.Size(146, 22);
			this.menuRFTagCmd_TagCustum_MB89R112_FastInventory_AFIOFF.Text = "AFI_flag OFF";
			this.menuRFTagCmd_TagCustum_MB89R112_FastInventory_AFIOFF.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_MB89R112_FastInventory_AFIOFF_Click);
			//
			//menuRFTagCmd_TagCustum_MB89R112_FastInventory_AFION
			//
			this.menuRFTagCmd_TagCustum_MB89R112_FastInventory_AFION.Name = "menuRFTagCmd_TagCustum_MB89R112_FastInventory_AFION";
			this.menuRFTagCmd_TagCustum_MB89R112_FastInventory_AFION.Size = new System.Drawing.Size(146, 22);
			this.menuRFTagCmd_TagCustum_MB89R112_FastInventory_AFION.Text = "AFI_flag ON...";
			this.menuRFTagCmd_TagCustum_MB89R112_FastInventory_AFION.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_MB89R112_FastInventory_AFION_Click);
			//
			//menuRFTagCmd_TagCustum_MB89R112_RefreshSystemBlocks
			//
			this.menuRFTagCmd_TagCustum_MB89R112_RefreshSystemBlocks.Name = "menuRFTagCmd_TagCustum_MB89R112_RefreshSystemBlocks";
			this.menuRFTagCmd_TagCustum_MB89R112_RefreshSystemBlocks.Size = new System.Drawing.Size(237, 22);
			this.menuRFTagCmd_TagCustum_MB89R112_RefreshSystemBlocks.Text = "Refresh System Blocks...";
			this.menuRFTagCmd_TagCustum_MB89R112_RefreshSystemBlocks.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_MB89R112_RefreshSystemBlocks_Click);
			//
			//menuRFTagCmd_TagCustum_MB89R112_FastReadSingleBlock
			//
			this.menuRFTagCmd_TagCustum_MB89R112_FastReadSingleBlock.Name = "menuRFTagCmd_TagCustum_MB89R112_FastReadSingleBlock";
			this.menuRFTagCmd_TagCustum_MB89R112_FastReadSingleBlock.Size = new System.Drawing.Size(237, 22);
			this.menuRFTagCmd_TagCustum_MB89R112_FastReadSingleBlock.Text = "Fast Read Single Block...";
			this.menuRFTagCmd_TagCustum_MB89R112_FastReadSingleBlock.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_MB89R112_FastReadSingleBlock_Click);
			//
			//menuRFTagCmd_TagCustum_MB89R112_FastWriteSingleBlock
			//
			this.menuRFTagCmd_TagCustum_MB89R112_FastWriteSingleBlock.Name = "menuRFTagCmd_TagCustum_MB89R112_FastWriteSingleBlock";
			this.menuRFTagCmd_TagCustum_MB89R112_FastWriteSingleBlock.Size = new System.Drawing.Size(237, 22);
			this.menuRFTagCmd_TagCustum_MB89R112_FastWriteSingleBlock.Text = "Fast Write Single Block...";
			this.menuRFTagCmd_TagCustum_MB89R112_FastWriteSingleBlock.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_MB89R112_FastWriteSingleBlock_Click);
			//
			//menuRFTagCmd_TagCustum_MB89R112_FastReadMultipleBlocks
			//
			this.menuRFTagCmd_TagCustum_MB89R112_FastReadMultipleBlocks.Name = "menuRFTagCmd_TagCustum_MB89R112_FastReadMultipleBlocks";
			this.menuRFTagCmd_TagCustum_MB89R112_FastReadMultipleBlocks.Size = new System.Drawing.Size(237, 22);
			this.menuRFTagCmd_TagCustum_MB89R112_FastReadMultipleBlocks.Text = "Fast Read Multiple Blocks...";
			this.menuRFTagCmd_TagCustum_MB89R112_FastReadMultipleBlocks.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_MB89R112_FastReadMultipleBlocks_Click);
			//
			//menuRFTagCmd_TagCustum_MB89R112_ReadLockBlock
			//
			this.menuRFTagCmd_TagCustum_MB89R112_ReadLockBlock.Name = "menuRFTagCmd_TagCustum_MB89R112_ReadLockBlock";
			this.menuRFTagCmd_TagCustum_MB89R112_ReadLockBlock.Size = new System.Drawing.Size(237, 22);
			this.menuRFTagCmd_TagCustum_MB89R112_ReadLockBlock.Text = "ReadLock Block...";
			this.menuRFTagCmd_TagCustum_MB89R112_ReadLockBlock.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_MB89R112_ReadLockBlock_Click);
			//
			//menuRFTagCmd_TagCustum_MB89R112_GetMultipleReadLockStatus
			//
			this.menuRFTagCmd_TagCustum_MB89R112_GetMultipleReadLockStatus.Name = "menuRFTagCmd_TagCustum_MB89R112_GetMultipleReadLockStatus";
			this.menuRFTagCmd_TagCustum_MB89R112_GetMultipleReadLockStatus.Size = new System.Drawing.Size(237, 22);
			this.menuRFTagCmd_TagCustum_MB89R112_GetMultipleReadLockStatus.Text = "Get Multiple ReadLock Status...";
			this.menuRFTagCmd_TagCustum_MB89R112_GetMultipleReadLockStatus.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_MB89R112_GetMultipleReadLockStatus_Click);
			this.menuRFTagCmd_TagCustum_MB89R118.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.menuRFTagCmd_TagCustum_MB89R118_EAS, this.menuRFTagCmd_TagCustum_MB89R118_WriteEAS, this.menuRFTagCmd_TagCustum_MB89R118_ReadMultipleBlocksUnlimited, this.menuRFTagCmd_TagCustum_MB89R118_FastInventory, this.menuRFTagCmd_TagCustum_MB89R118_FastReadSingleBlock, this.menuRFTagCmd_TagCustum_MB89R118_FastWriteSingleBlock, this.menuRFTagCmd_TagCustum_MB89R118_FastReadMultipleBlocks, this.menuRFTagCmd_TagCustum_MB89R118_FastWriteMultipleBlocks, this.menuRFTagCmd_TagCustum_MB89R118_FastWriteEAS, this.menuRFTagCmd_TagCustum_MB89R118_FastReadMultipleBlocksUnlimited});
			this.menuRFTagCmd_TagCustum_MB89R118.Name = "menuRFTagCmd_TagCustum_MB89R118";
			this.menuRFTagCmd_TagCustum_MB89R118.Size = new System.Drawing.Size(170, 22);
			this.menuRFTagCmd_TagCustum_MB89R118.Text = "MB89R118(&L)";
			//
			//menuRFTagCmd_TagCustum_MB89R118_EAS
			//
			this.menuRFTagCmd_TagCustum_MB89R118_EAS.Name = "menuRFTagCmd_TagCustum_MB89R118_EAS";
			this.menuRFTagCmd_TagCustum_MB89R118_EAS.Size = new System.Drawing.Size(270, 22);
			this.menuRFTagCmd_TagCustum_MB89R118_EAS.Text = "EAS";
			this.menuRFTagCmd_TagCustum_MB89R118_EAS.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_MB89R118_EAS_Click);
			//
			//menuRFTagCmd_TagCustum_MB89R118_WriteEAS
			//
			this.menuRFTagCmd_TagCustum_MB89R118_WriteEAS.Name = "menuRFTagCmd_TagCustum_MB89R118_WriteEAS";
			this.menuRFTagCmd_TagCustum_MB89R118_WriteEAS.Size = new System.Drawing.Size(270, 22);
			this.menuRFTagCmd_TagCustum_MB89R118_WriteEAS.Text = "WriteEAS...";
			this.menuRFTagCmd_TagCustum_MB89R118_WriteEAS.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_MB89R118_WriteEAS_Click);
			//
			//menuRFTagCmd_TagCustum_MB89R118_ReadMultipleBlocksUnlimited
			//
			this.menuRFTagCmd_TagCustum_MB89R118_ReadMultipleBlocksUnlimited.Name = "menuRFTagCmd_TagCustum_MB89R118_ReadMultipleBlocksUnlimited";
			this.menuRFTagCmd_TagCustum_MB89R118_ReadMultipleBlocksUnlimited.Size = new System.Drawing.Size(270, 22);
			this.menuRFTagCmd_TagCustum_MB89R118_ReadMultipleBlocksUnlimited.Text = "Read Multiple Blocks Unlimited...";
			this.menuRFTagCmd_TagCustum_MB89R118_ReadMultipleBlocksUnlimited.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_MB89R118_ReadMultipleBlocksUnlimited_Click);
			this.menuRFTagCmd_TagCustum_MB89R118_FastInventory.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.menuRFTagCmd_TagCustum_MB89R118_FastInventory_AFIOFF, this.menuRFTagCmd_TagCustum_MB89R118_FastInventory_AFION});
			this.menuRFTagCmd_TagCustum_MB89R118_FastInventory.Name = "menuRFTagCmd_TagCustum_MB89R118_FastInventory";
			this.menuRFTagCmd_TagCustum_MB89R118_FastInventory.Size = new System.Drawing.Size(270, 22);
			this.menuRFTagCmd_TagCustum_MB89R118_FastInventory.Text = "Fast Inventory";
			//
			//menuRFTagCmd_TagCustum_MB89R118_FastInventory_AFIOFF
			//
			this.menuRFTagCmd_TagCustum_MB89R118_FastInventory_AFIOFF.Name = "menuRFTagCmd_TagCustum_MB89R118_FastInventory_AFIOFF";
			this.menuRFTagCmd_TagCustum_MB89R118_FastInventory_AFIOFF.Size = new System.Drawing.Size(146, 22);
			this.menuRFTagCmd_TagCustum_MB89R118_FastInventory_AFIOFF.Text = "AFI_flag OFF";
		}
	}

}
