/*
 * Handles the tag-specific custom command menus, where the later regions' items mostly forward
 * through PerformClick to the handlers of the first two regions. A command handler first refuses
 * the CurrentUID setting and then, for commands with parameters, shows a dialog seeded from
 * m_xmlTR3RWManager and stores its data back on OK. It sends the command with the settings' option
 * flags from NXP_Option and the UID from NXP_UID. Password commands also need a random number:
 * NXP_RandomNumber parses the one entered or asks the tag, reading m_localrnd after
 * NXP_GetRandomNumber. The number is kept in the Set Password settings for later use. The
 * inventory reads are the exception: they send no UID and skip the CurrentUID check.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

using TR3NET2008Lib;

namespace TR3RWManager
{
	/// <summary>
	/// FrmMain : NXP I-CODE SLI / SLI-S / SLI-L / SLIX カスタムコマンド
	/// </summary>
	public partial class FrmMain : Form
	{
		#region [NXP 共通]
		/// <summary>
		/// The ICODE commands are direct commands: they address a tag by the UID of the settings or
		/// not at all, never by the reader's current UID. True (and logged) when that is asked for.
		/// </summary>
		private bool NXP_RefuseCurrentUID()
		{
			// The setting is read on every call, so a change in the settings is seen by the next
			// command.
			if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == RFID_UIDOption.CurrentUID)
			{
				EnqueueLog(LogType.cmmt, "カレントUIDを指定することはできません。");
				EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
				return true;
			}
			return false;
		}

		/// <summary>The option flags of the settings as direct-command flags.</summary>
		private ISO15693DirectOption NXP_Option()
		{
			return ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
		}

		/// <summary>The UID of the settings, least significant byte first.</summary>
		private byte[] NXP_UID()
		{
			// A missing UID setting is converted as an empty string instead of null; the true
			// argument asks for the byte order of the summary.
			return functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID ?? "", true);
		}

		/// <summary>A 32 bit password from its four bytes, the first the most significant.</summary>
		private static uint NXP_Password(byte psw01, byte psw02, byte psw03, byte psw04)
		{
			// 0x12, 0x34, 0x56, 0x78 give 0x12345678. A first byte of 0x80 or more makes the
			// shifted int negative, and the cast to uint keeps the same bits.
			return (uint)(psw01 << 24 | psw02 << 16 | psw03 << 8 | psw04);
		}

		/// <summary>
		/// The random number a password is sent with: the one entered (4 hex digits), else a new one
		/// from the tag (Get Random Number). False when the tag gave none.
		/// </summary>
		private bool NXP_RandomNumber(ref string text, out ushort rnd)
		{
			// Text such as "1A2B" gives 0x1A2B. Empty text, non-hex text or a value above FFFF
			// fails the parse and falls through to asking the tag.
			if (!string.IsNullOrEmpty(text) && ushort.TryParse(text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out rnd))
			{
				return true;
			}
			rnd = 0;
			// When the tag gives no number, rnd stays 0 and false stops the caller before a
			// password is sent.
			if (!NXP_GetRandomNumber(NXP_Option(), NXP_UID())) return false;
			rnd = m_localrnd;
			// The fetched number is written back through ref, so the caller stores it with the
			// settings and the dialog shows it next time.
			text = rnd.ToString("X4");
			return true;
		}

		/// <summary>Inventory (Page) Read and their fast forms: an inventory, so no UID and no select flag.</summary>
		private void NXP_InventoryRead(NXPDlgInventoryRead.dlgtype type)
		{
			using (NXPDlgInventoryRead dlg = new NXPDlgInventoryRead(type))
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.NXP_InventoryRead;
				if (dlg.ShowDialog(this) != DialogResult.OK) return;
				m_xmlTR3RWManager.NXP_InventoryRead = dlg.ctrlDATA;
				NXP_InventoryReadInfo info = dlg.ctrlDATA;

				ISO15693DirectOption op = NXP_Option();
				// Whatever the settings hold, the inventory read is sent non-addressed, unselected
				// and with the inventory flag set.
				op.Address = Address_flag.NonAddress;
				op.Select = Select_flag.Off;
				op.Inventory = Inventory_flag.Inventory;
				// With the option flag the tags answer their UID before the data.
				op.Option = (info.ReadData == NXP_ReadData.READ) ? Option_flag.On : Option_flag.Off;
				op.AFI = (info.AFIOption == RFID_AFIOption.AFIOption_ON) ? AFI_flag.On : AFI_flag.Off;
				// Mask length bit 7 asks for the extended mode.
				bool ext = (info.MaskLength & 0x80) == 0x80;
				// The start block is cut to one byte for every read type.
				byte start = (byte)info.StartBlock;
				switch (type)
				{
					case NXPDlgInventoryRead.dlgtype.InventoryRead:
						if (ext) NXP_Inventory_read_ext(op, start, info.ReadBlockLength, info.MaskLength, info.ExtOption, info.AFI);
						else NXP_Inventory_read(op, start, info.ReadBlockLength, info.AFI);
						break;
					case NXPDlgInventoryRead.dlgtype.FastInventoryRead:
						if (ext) NXP_Fast_Inventory_read_ext(op, start, info.ReadBlockLength, info.MaskLength, info.ExtOption, info.AFI);
						else NXP_Fast_Inventory_read(op, start, info.ReadBlockLength, info.AFI);
						break;
					case NXPDlgInventoryRead.dlgtype.InventoryPageRead:
						NXP_Inventory_page_read(op, start, info.ReadBlockLength, info.AFI);
						break;
					case NXPDlgInventoryRead.dlgtype.FastInventoryPageRead:
						NXP_Fast_Inventory_page_read(op, start, info.ReadBlockLength, info.AFI);
						break;
				}
			}
		}

		/// <summary>Password Protect EAS(/AFI): the EAS/AFI password entered is given first, then the protection is set.</summary>
		private void NXP_PasswordProtectEAS(NXP_ChipType type)
		{
			if (NXP_RefuseCurrentUID()) return;
			using (NXPDlgSetPassword dlg = new NXPDlgSetPassword(NXPDlgSetPassword.dlgtype.SetPassword))
			{
				NXP_SetPasswordInfo info = m_xmlTR3RWManager.NXP_SetPassword;
				// The EAS/AFI password ID is set before the dialog opens, and the send below uses
				// EASAFI whatever the dialog returns.
				info.PassID = NXP_PassID.EASAFI;
				dlg.ctrlDATA = info;
				if (dlg.ShowDialog(this) != DialogResult.OK) return;
				info = dlg.ctrlDATA;
				ushort rnd;
				// The protect command is sent only when a random number was obtained and Set
				// Password succeeded; either failure stops it.
				if (NXP_RandomNumber(ref info.RandomNumber, out rnd)
					&& NXP_Set_password(NXP_Option(), NXP_PassID.EASAFI, NXP_Password(info.PSW01, info.PSW02, info.PSW03, info.PSW04), rnd, NXP_UID()))
				{
					NXP_Password_protect_EAS(NXP_Option(), NXP_UID(), type);
				}
				// The dialog data is stored even when a send failed, so the entered or fetched
				// random number is kept for the next attempt.
				m_xmlTR3RWManager.NXP_SetPassword = info;
			}
		}
		#endregion

		#region [I-CODE SLI]
		private void menuRFTagCmd_TagCustum_SLI_InventoryRead_Click(object sender, EventArgs e)
		{
			NXP_InventoryRead(NXPDlgInventoryRead.dlgtype.InventoryRead);
		}

		private void menuRFTagCmd_TagCustum_SLI_FastInventoryRead_Click(object sender, EventArgs e)
		{
			NXP_InventoryRead(NXPDlgInventoryRead.dlgtype.FastInventoryRead);
		}

		private void menuRFTagCmd_TagCustum_SLI_SetEAS_Click(object sender, EventArgs e)
		{
			if (NXP_RefuseCurrentUID()) return;
			// Set, Reset and Lock EAS take no parameters beyond the settings' flags and UID.
			NXP_Set_EAS(NXP_Option(), NXP_UID());
		}

		private void menuRFTagCmd_TagCustum_SLI_ResetEAS_Click(object sender, EventArgs e)
		{
			if (NXP_RefuseCurrentUID()) return;
			NXP_Reset_EAS(NXP_Option(), NXP_UID());
		}

		private void menuRFTagCmd_TagCustum_SLI_LockEAS_Click(object sender, EventArgs e)
		{
			if (NXP_RefuseCurrentUID()) return;
			NXP_Lock_EAS(NXP_Option(), NXP_UID());
		}

		/// <summary>SLI/SLIX have no EAS ID: the alarm asks for the EAS sequence with the option flags of the settings.</summary>
		private void menuRFTagCmd_TagCustum_SLI_EASAlarm_Click(object sender, EventArgs e)
		{
			if (NXP_RefuseCurrentUID()) return;
			NXP_EAS_Alarm1(NXP_Option(), NXP_UID());
		}
		#endregion

		#region [I-CODE SLI-S]
		private void menuRFTagCmd_TagCustum_SLIS_InventoryPageRead_Click(object sender, EventArgs e)
		{
			NXP_InventoryRead(NXPDlgInventoryRead.dlgtype.InventoryPageRead);
		}

		private void menuRFTagCmd_TagCustum_SLIS_FastInventoryPageRead_Click(object sender, EventArgs e)
		{
			NXP_InventoryRead(NXPDlgInventoryRead.dlgtype.FastInventoryPageRead);
		}

		private void menuRFTagCmd_TagCustum_SLIS_SetEAS_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLI_SetEAS.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIS_ResetEAS_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLI_ResetEAS.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIS_LockEAS_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLI_LockEAS.PerformClick(); }

		/// <summary>EAS Alarm with the EAS ID: with the mask on, only tags whose EAS ID matches the masked ID answer.</summary>
		private void menuRFTagCmd_TagCustum_SLIS_EASAlarm_Click(object sender, EventArgs e)
		{
			if (NXP_RefuseCurrentUID()) return;
			using (NXPDlgEASAlarm dlg = new NXPDlgEASAlarm())
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.NXP_EASAlarm;
				if (dlg.ShowDialog(this) != DialogResult.OK) return;
				m_xmlTR3RWManager.NXP_EASAlarm = dlg.ctrlDATA;
				ISO15693DirectOption op = NXP_Option();
				// With the option flag the tags answer their EAS ID instead of the EAS sequence.
				op.Option = dlg.ctrlDATA.Option;
				if (dlg.ctrlDATA.EASIDMask == NXP_EASIDMask.EASIDMask_ON)
				{
					// The two EAS ID bytes combine with the first as the high byte: 0x12, 0x34
					// give 0x1234, sent with the mask length from the dialog.
					NXP_EAS_Alarm2(op, dlg.ctrlDATA.EASIDMaskLength, (ushort)(dlg.ctrlDATA.EASID01 << 8 | dlg.ctrlDATA.EASID02), NXP_UID());
				}
				else
				{
					NXP_EAS_Alarm1(op, NXP_UID());
				}
			}
		}

		private void menuRFTagCmd_TagCustum_SLIS_PasswordProtectEAS_Click(object sender, EventArgs e)
		{
			// The SLI-S item passes ICode_SLI as chip type, while the SLIX item at the end passes
			// ICode_SLIX; NXP_Password_protect_EAS receives it.
			NXP_PasswordProtectEAS(NXP_ChipType.ICode_SLI);
		}

		private void menuRFTagCmd_TagCustum_SLIS_WriteEASID_Click(object sender, EventArgs e)
		{
			if (NXP_RefuseCurrentUID()) return;
			using (NXPDlgWriteEASID dlg = new NXPDlgWriteEASID())
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.NXP_WriteEASID;
				if (dlg.ShowDialog(this) != DialogResult.OK) return;
				m_xmlTR3RWManager.NXP_WriteEASID = dlg.ctrlDATA;
				// The EAS ID is built in the same high-byte-first way as in the alarm.
				NXP_Write_EAS_ID(NXP_Option(), (ushort)(dlg.ctrlDATA.EASID01 << 8 | dlg.ctrlDATA.EASID02), NXP_UID());
			}
		}

		/// <summary>The number is kept in the Set Password settings, where the next password is sent with it.</summary>
		private void menuRFTagCmd_TagCustum_SLIS_GetRandomNumber_Click(object sender, EventArgs e)
		{
			if (NXP_RefuseCurrentUID()) return;
			if (NXP_GetRandomNumber(NXP_Option(), NXP_UID()))
			{
				NXP_SetPasswordInfo info = m_xmlTR3RWManager.NXP_SetPassword;
				// Kept as four hex digits, the form that NXP_RandomNumber parses, so the next Set
				// Password sends this number without asking the tag again.
				info.RandomNumber = m_localrnd.ToString("X4");
				m_xmlTR3RWManager.NXP_SetPassword = info;
			}
		}

		private void menuRFTagCmd_TagCustum_SLIS_SetPassword_Click(object sender, EventArgs e)
		{
			if (NXP_RefuseCurrentUID()) return;
			using (NXPDlgSetPassword dlg = new NXPDlgSetPassword(NXPDlgSetPassword.dlgtype.SetPassword))
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.NXP_SetPassword;
				if (dlg.ShowDialog(this) != DialogResult.OK) return;
				// The dialog data goes to the settings only after the send, so a number fetched by
				// NXP_RandomNumber is saved with it; a cancel stores nothing.
				NXP_SetPasswordInfo info = dlg.ctrlDATA;
				ushort rnd;
				if (NXP_RandomNumber(ref info.RandomNumber, out rnd))
				{
					// The password ID comes from the dialog here, unlike NXP_PasswordProtectEAS,
					// which fixes it to EASAFI.
					NXP_Set_password(NXP_Option(), info.PassID, NXP_Password(info.PSW01, info.PSW02, info.PSW03, info.PSW04), rnd, NXP_UID());
				}
				m_xmlTR3RWManager.NXP_SetPassword = info;
			}
		}

		private void menuRFTagCmd_TagCustum_SLIS_WritePassword_Click(object sender, EventArgs e)
		{
			if (NXP_RefuseCurrentUID()) return;
			using (NXPDlgWritePassword dlg = new NXPDlgWritePassword())
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.NXP_WritePassword;
				if (dlg.ShowDialog(this) != DialogResult.OK) return;
				m_xmlTR3RWManager.NXP_WritePassword = dlg.ctrlDATA;
				NXP_WritePasswordInfo info = dlg.ctrlDATA;
				// Write Password takes no random number; the four bytes are packed high byte
				// first, as in Set Password.
				NXP_Write_password(NXP_Option(), info.PassID, NXP_Password(info.PSW01, info.PSW02, info.PSW03, info.PSW04), NXP_UID());
			}
		}

		private void menuRFTagCmd_TagCustum_SLIS_LockPassword_Click(object sender, EventArgs e)
		{
			if (NXP_RefuseCurrentUID()) return;
			using (NXPDlgLockPassword dlg = new NXPDlgLockPassword())
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.NXP_LockPassword;
				if (dlg.ShowDialog(this) != DialogResult.OK) return;
				m_xmlTR3RWManager.NXP_LockPassword = dlg.ctrlDATA;
				NXP_Lock_password(NXP_Option(), dlg.ctrlDATA.PassID, NXP_UID());
			}
		}

		private void menuRFTagCmd_TagCustum_SLIS_ProtectPage_Click(object sender, EventArgs e)
		{
			if (NXP_RefuseCurrentUID()) return;
			using (NXPDlgProtectPage dlg = new NXPDlgProtectPage())
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.NXP_ProtectPage;
				if (dlg.ShowDialog(this) != DialogResult.OK) return;
				m_xmlTR3RWManager.NXP_ProtectPage = dlg.ctrlDATA;
				// The page number and its protection status both come from the dialog.
				NXP_Protect_page(NXP_Option(), dlg.ctrlDATA.PageNumber, dlg.ctrlDATA.ProtectionStatus, NXP_UID());
			}
		}

		private void menuRFTagCmd_TagCustum_SLIS_64bitPasswordProtection_Click(object sender, EventArgs e)
		{
			if (NXP_RefuseCurrentUID()) return;
			NXP_64bit_password_protection(NXP_Option(), NXP_UID());
		}

		private void menuRFTagCmd_TagCustum_SLIS_LockPageProtectionCondition_Click(object sender, EventArgs e)
		{
			if (NXP_RefuseCurrentUID()) return;
			using (NXPDlgLockPageProtectionCondition dlg = new NXPDlgLockPageProtectionCondition())
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.NXP_LockPageProtectionCondition;
				if (dlg.ShowDialog(this) != DialogResult.OK) return;
				m_xmlTR3RWManager.NXP_LockPageProtectionCondition = dlg.ctrlDATA;
				// Only the page number from the dialog is sent.
				NXP_Lock_page_protection_condition(NXP_Option(), dlg.ctrlDATA.PageNumber, NXP_UID());
			}
		}

		/// <summary>The block count is sent as entered: the tag answers count + 1 blocks from the start block.</summary>
		private void menuRFTagCmd_TagCustum_SLIS_GetMultipleBlockProtectionStatus_Click(object sender, EventArgs e)
		{
			if (NXP_RefuseCurrentUID()) return;
			using (TR3DlgReadInput2 dlg = new TR3DlgReadInput2(TR3DlgReadInput2.dlgtype.Standard_GetMultipleBlockSecurityStatus, false))
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.ReadInput;
				if (dlg.ShowDialog(this) != DialogResult.OK) return;
				m_xmlTR3RWManager.ReadInput = dlg.ctrlDATA;
				// The start block is cut to one byte.
				NXP_Get_multiple_block_protection_status(NXP_Option(), (byte)dlg.ctrlDATA.StartBlockInt, dlg.ctrlDATA.BlockLength, NXP_UID());
			}
		}

		/// <summary>The tag destroys itself when the destroy password was given (Set Password) before.</summary>
		private void menuRFTagCmd_TagCustum_SLIS_DestroySLIS_Click(object sender, EventArgs e)
		{
			if (NXP_RefuseCurrentUID()) return;
			// Destroy and Enable Privacy take no dialog and send only the settings' flags and UID.
			NXP_Destroy(NXP_Option(), NXP_UID());
		}

		/// <summary>The tag goes private when the privacy password was given (Set Password) before; the privacy password ends it.</summary>
		private void menuRFTagCmd_TagCustum_SLIS_EnablePrivacy_Click(object sender, EventArgs e)
		{
			if (NXP_RefuseCurrentUID()) return;
			NXP_Enable_privacy(NXP_Option(), NXP_UID());
		}
		#endregion

		#region [I-CODE SLI-L]
		private void menuRFTagCmd_TagCustum_SLIL_InventoryPageRead_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_InventoryPageRead.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIL_FastInventoryPageRead_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_FastInventoryPageRead.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIL_SetEAS_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLI_SetEAS.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIL_ResetEAS_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLI_ResetEAS.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIL_LockEAS_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLI_LockEAS.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIL_EASAlarm_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_EASAlarm.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIL_PasswordProtectEAS_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_PasswordProtectEAS.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIL_WriteEASID_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_WriteEASID.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIL_GetRandomNumber_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_GetRandomNumber.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIL_SetPassword_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_SetPassword.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIL_WritePassword_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_WritePassword.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIL_LockPassword_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_LockPassword.PerformClick(); }
		/// <summary>
		/// SLI-L destroy runs the SLI-S destroy handler.
		/// </summary>
		private void menuRFTagCmd_TagCustum_SLIL_DestroySLIL_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_DestroySLIS.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIL_EnablePrivacy_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_EnablePrivacy.PerformClick(); }
		#endregion

		#region [I-CODE SLIX]
		private void menuRFTagCmd_TagCustum_SLIX_InventoryRead_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLI_InventoryRead.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIX_FastInventoryRead_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLI_FastInventoryRead.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIX_SetEAS_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLI_SetEAS.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIX_ResetEAS_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLI_ResetEAS.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIX_LockEAS_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLI_LockEAS.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIX_EASAlarm_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLI_EASAlarm.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIX_PasswordProtectEASAFI_Click(object sender, EventArgs e)
		{
			// This SLIX item calls the shared helper directly because it needs its own chip type;
			// forwarding to the SLI-S item would send ICode_SLI.
			NXP_PasswordProtectEAS(NXP_ChipType.ICode_SLIX);
		}
		private void menuRFTagCmd_TagCustum_SLIX_GetRandomNumber_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_GetRandomNumber.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIX_SetPassword_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_SetPassword.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIX_WritePassword_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_WritePassword.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIX_LockPassword_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_LockPassword.PerformClick(); }
		#endregion
	}
}
