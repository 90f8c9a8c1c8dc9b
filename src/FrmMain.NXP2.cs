/*
 * Runs the NXP I-CODE SLIX-S, SLIX-L and SLIX2 custom commands from the tag menu. Most menu
 * handlers refuse to run when NXP_RefuseCurrentUID objects. A handler then opens a dialog seeded
 * from the stored settings in m_xmlTR3RWManager and gets a random number from the tag. It gives
 * one or more passwords with that number, sends the command, and stores the dialog's values back
 * after OK. Many SLIX-S, SLIX-L and SLIX2 items have no logic of their own and forward to another
 * menu item through PerformClick. The SLIX2 security status handler reads the NXP system
 * information and feeds its protection pointer into the stored settings before opening the
 * protect-page flow.
 */
using System;
using System.Windows.Forms;

using TR3NET2008Lib;

namespace TR3RWManager
{
	/// <summary>
	/// FrmMain : NXP I-CODE SLIX-S / SLIX-L / SLIX2 カスタムコマンド
	/// </summary>
	public partial class FrmMain : Form
	{
		#region [NXP SLIX-S/SLIX-L/SLIX2 共通]
		/// <summary>A page protection condition as the two bits of the protection pointer's condition: read, write.</summary>
		private static int NXP_PPBits(NXP_ProtectionStatus status)
		{
			// Maps the read flag to bit 0 and the write flag to bit 1, whatever the enum's own
			// values are, so a status with both flags gives 3 and one with neither gives 0.
			return (((int)status & (int)NXP_ProtectionStatus.ReadProtected) != 0 ? 1 : 0) | (((int)status & (int)NXP_ProtectionStatus.WriteProtected) != 0 ? 2 : 0);
		}

		/// <summary>
		/// Reverse of NXP_PPBits: bit 0 stays as enum value 1 and bit 1 is shifted left by 3 to
		/// value 16, so bits 3 give status 17; any higher bits are dropped by the masks.
		/// </summary>
		private static NXP_ProtectionStatus NXP_PPStatus(int bits)
		{
			// Shift binds tighter than '|', so this reads as (bits & 1) | ((bits & 2) << 3).
			return (NXP_ProtectionStatus)((bits & 1) | (bits & 2) << 3);
		}

		private static uint NXP_Password(byte[] psw)
		{
			// A null array or one whose length is not exactly 4 gives password 0 instead of
			// throwing; otherwise the four bytes go to the four-byte overload in array order.
			return (psw != null && psw.Length == 4) ? NXP_Password(psw[0], psw[1], psw[2], psw[3]) : 0;
		}

		/// <summary>
		/// Protect Page with the protection pointer: the read and write passwords ticked are given
		/// first, then the pointer and the conditions of the pages below (L) and from it (H) are set.
		/// </summary>
		private void NXP_ProtectPage2()
		{
			// Nothing is shown or sent when the current UID is refused.
			if (NXP_RefuseCurrentUID()) return;
			using (NXPDlgProtectPage2 dlg = new NXPDlgProtectPage2())
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.NXP_ProtectPage2;
				if (dlg.ShowDialog(this) != DialogResult.OK) return;
				NXP_ProtectPageInfo2 info = dlg.ctrlDATA;
				ushort rnd = 0;
				// A random number is fetched only when at least one password is ticked; with none
				// ticked, sent starts true and rnd stays 0. NXP_RandomNumber takes
				// info.RandomNumber by ref, so it can change the value that is saved at the end.
				bool sent = (!info.RDSetExe && !info.WRSetExe) || NXP_RandomNumber(ref info.RandomNumber, out rnd);
				// Each later step runs only while every earlier one succeeded, so a failed read
				// password also skips the write password and the protect command.
				if (sent && info.RDSetExe) sent = NXP_Set_password(NXP_Option(), NXP_PassID.READ, NXP_Password(info.RDPSW01, info.RDPSW02, info.RDPSW03, info.RDPSW04), rnd, NXP_UID());
				if (sent && info.WRSetExe) sent = NXP_Set_password(NXP_Option(), NXP_PassID.WRITE, NXP_Password(info.WRPSW01, info.WRPSW02, info.WRPSW03, info.WRPSW04), rnd, NXP_UID());
				if (sent)
				{
					// The low two bits carry the condition below the pointer and bits 4-5 the
					// condition from it. For example, L read-protected (1) and H write-protected
					// (2) give 1 | 2 << 4 = 0x21.
					NXP_Protect_page2(NXP_Option(), info.PPAd, (byte)(NXP_PPBits(info.PageL_St) | NXP_PPBits(info.PageH_St) << 4), NXP_UID());
				}
				// The dialog values are kept whether or not the commands went through; a cancelled
				// dialog returns above and keeps the old settings.
				m_xmlTR3RWManager.NXP_ProtectPage2 = info;
			}
		}

		/// <summary>The commands that carry a password themselves (destroy, privacy) or give the privacy password.</summary>
		private void NXP_PasswordCommand(NXPDlgSetPassword.dlgtype type)
		{
			if (NXP_RefuseCurrentUID()) return;
			using (NXPDlgSetPassword dlg = new NXPDlgSetPassword(type))
			{
				NXP_SetPasswordInfo info = m_xmlTR3RWManager.NXP_SetPassword;
				// The password ID is fixed by the command type before the dialog opens: DESTROY
				// for Destroy, and PRIVACY for every other type.
				info.PassID = (type == NXPDlgSetPassword.dlgtype.Destroy) ? NXP_PassID.DESTROY : NXP_PassID.PRIVACY;
				dlg.ctrlDATA = info;
				if (dlg.ShowDialog(this) != DialogResult.OK) return;
				info = dlg.ctrlDATA;
				ushort rnd;
				// If no random number is obtained, no command is sent, but the dialog values are
				// still saved below.
				if (NXP_RandomNumber(ref info.RandomNumber, out rnd))
				{
					uint pass = NXP_Password(info.PSW01, info.PSW02, info.PSW03, info.PSW04);
					switch (type)
					{
						case NXPDlgSetPassword.dlgtype.Destroy:
							NXP_Destroy2(NXP_Option(), pass, rnd, NXP_UID());
							break;
						case NXPDlgSetPassword.dlgtype.EnablePrivacy:
							NXP_Enable_privacy2(NXP_Option(), pass, rnd, NXP_UID());
							break;
						// Any type other than Destroy and EnablePrivacy, such as PrivacyModeReset,
						// only gives the privacy password.
						default:
							NXP_Set_password(NXP_Option(), NXP_PassID.PRIVACY, pass, rnd, NXP_UID());
							break;
					}
				}
				m_xmlTR3RWManager.NXP_SetPassword = info;
			}
		}

		/// <summary>The SLIX2 counter block: the counter in bytes 0-2 (low first), its protection flag in byte 3.</summary>
		private const byte NXP_SLIX2CounterBlock = 79;

		/// <summary>Writes the counter block (1 counts up), after giving the password of the dialog.</summary>
		private void NXP_WriteCounter(NXPDlgCountPreset.dlgtype type)
		{
			if (NXP_RefuseCurrentUID()) return;
			using (NXPDlgCountPreset dlg = new NXPDlgCountPreset(type))
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.NXP_CountPreset;
				if (dlg.ShowDialog(this) != DialogResult.OK) return;
				NXP_CountPresetInfo info = dlg.ctrlDATA;
				ushort rnd;
				// The block is written only when both the random number and the password in
				// info.PassID succeed.
				if (NXP_RandomNumber(ref info.RandomNumber, out rnd)
					&& NXP_Set_password(NXP_Option(), info.PassID, NXP_Password(info.PSW01, info.PSW02, info.PSW03, info.PSW04), rnd, NXP_UID()))
				{
					// The write options are copied from the application's option flags, the same
					// four fields the counter display copies for its read.
					ISO15693WriteOption option = new ISO15693WriteOption();
					option.UIDOption = m_xmlTR3RWManager.Application.OptionFlag.UIDOption;
					option.SelectTag = m_xmlTR3RWManager.Application.OptionFlag.SelectTag;
					option.AFIOption = m_xmlTR3RWManager.Application.OptionFlag.AFIOption;
					option.NBSlot = m_xmlTR3RWManager.Application.OptionFlag.NBSlot;
					// An increment writes 1 in the lowest counter byte with flag 0. A preset
					// writes only the low counter byte from info.Count and zeroes bytes 1-2, so
					// Count 5 with PROT 0 becomes 05 00 00 00.
					byte[] data = (type == NXPDlgCountPreset.dlgtype.CountIncrement) ? new byte[] { 0x01, 0x00, 0x00, 0x00 } : new byte[] { info.Count, 0x00, 0x00, info.PROT };
					WriteSingleBlock(NXP_SLIX2CounterBlock, data, option, NXP_UID());
				}
				m_xmlTR3RWManager.NXP_CountPreset = info;
			}
		}
		#endregion

		#region [I-CODE SLIX-S]
		/// <summary>
		/// Forwarding handler: PerformClick raises the other menu item's Click, so this item
		/// behaves exactly as that handler does; the same pattern repeats below.
		/// </summary>
		private void menuRFTagCmd_TagCustum_SLIXS_InventoryPageRead_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_InventoryPageRead.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIXS_FastInventoryPageRead_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_FastInventoryPageRead.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIXS_SetEAS_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLI_SetEAS.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIXS_ResetEAS_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLI_ResetEAS.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIXS_LockEAS_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLI_LockEAS.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIXS_EASAlarm_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_EASAlarm.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIXS_PasswordProtectEASAFI_Click(object sender, EventArgs e)
		{
			// Unlike the forwarding items, the EAS/AFI password protection is called directly with
			// the chip type.
			NXP_PasswordProtectEAS(NXP_ChipType.ICode_SLIX_S);
		}
		private void menuRFTagCmd_TagCustum_SLIXS_WriteEASID_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_WriteEASID.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIXS_GetRandomNumber_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_GetRandomNumber.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIXS_SetPassword_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_SetPassword.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIXS_WritePassword_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_WritePassword.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIXS_LockPassword_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_LockPassword.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIXS_ProtectPage_Click(object sender, EventArgs e)
		{
			NXP_ProtectPage2();
		}
		private void menuRFTagCmd_TagCustum_SLIXS_64bitPasswordProtection_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_64bitPasswordProtection.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIXS_LockPageProtectionCondition_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_LockPageProtectionCondition.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIXS_GetMultipleBlockProtectionStatus_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_GetMultipleBlockProtectionStatus.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIXS_DestroySLIXS_Click(object sender, EventArgs e)
		{
			NXP_PasswordCommand(NXPDlgSetPassword.dlgtype.Destroy);
		}
		private void menuRFTagCmd_TagCustum_SLIXS_EnablePrivacy_Click(object sender, EventArgs e)
		{
			NXP_PasswordCommand(NXPDlgSetPassword.dlgtype.EnablePrivacy);
		}
		#endregion

		#region [I-CODE SLIX-L]
		private void menuRFTagCmd_TagCustum_SLIXL_InventoryPageRead_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_InventoryPageRead.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIXL_FastInventoryPageRead_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_FastInventoryPageRead.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIXL_SetEAS_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLI_SetEAS.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIXL_ResetEAS_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLI_ResetEAS.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIXL_LockEAS_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLI_LockEAS.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIXL_EASAlarm_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_EASAlarm.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIXL_PasswordProtectEASAFI_Click(object sender, EventArgs e)
		{
			NXP_PasswordProtectEAS(NXP_ChipType.ICode_SLIX_L);
		}
		private void menuRFTagCmd_TagCustum_SLIXL_WriteEASID_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_WriteEASID.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIXL_GetRandomNumber_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_GetRandomNumber.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIXL_SetPassword_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_SetPassword.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIXL_WritePassword_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_WritePassword.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIXL_LockPassword_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_LockPassword.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIXL_DestroySLIXL_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIXS_DestroySLIXS.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIXL_EnablePrivacy_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIXS_EnablePrivacy.PerformClick(); }
		#endregion

		#region [I-CODE SLIX2]
		/// <summary>Password authentication: each password ticked is given with one random number.</summary>
		private void menuRFTagCmd_TagCustum_SLIX2_Certification_Click(object sender, EventArgs e)
		{
			if (NXP_RefuseCurrentUID()) return;
			using (NXPDlgCertification dlg = new NXPDlgCertification())
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.NXP_Certification;
				if (dlg.ShowDialog(this) != DialogResult.OK) return;
				NXP_CertificationInfo info = dlg.ctrlDATA;
				ushort rnd;
				// All ticked passwords share this one random number. The calls are independent, so
				// a failure in one does not stop the later ones, and none is tried without a
				// random number.
				if (NXP_RandomNumber(ref info.RandomNumber, out rnd))
				{
					if (info.RDSetExe) NXP_Set_password(NXP_Option(), NXP_PassID.READ, NXP_Password(info.RDPSW01, info.RDPSW02, info.RDPSW03, info.RDPSW04), rnd, NXP_UID());
					if (info.WRSetExe) NXP_Set_password(NXP_Option(), NXP_PassID.WRITE, NXP_Password(info.WRPSW01, info.WRPSW02, info.WRPSW03, info.WRPSW04), rnd, NXP_UID());
					if (info.PRSetExe) NXP_Set_password(NXP_Option(), NXP_PassID.PRIVACY, NXP_Password(info.PRPSW01, info.PRPSW02, info.PRPSW03, info.PRPSW04), rnd, NXP_UID());
					if (info.DSSetExe) NXP_Set_password(NXP_Option(), NXP_PassID.DESTROY, NXP_Password(info.DSPSW01, info.DSPSW02, info.DSPSW03, info.DSPSW04), rnd, NXP_UID());
					if (info.EASetExe) NXP_Set_password(NXP_Option(), NXP_PassID.EASAFI, NXP_Password(info.EAPSW01, info.EAPSW02, info.EAPSW03, info.EAPSW04), rnd, NXP_UID());
				}
				m_xmlTR3RWManager.NXP_Certification = info;
			}
		}

		/// <summary>Shows the NXP system information, then offers its protection pointer and conditions to change.</summary>
		private void menuRFTagCmd_TagCustum_SLIX2_SecurityStatus_Click(object sender, EventArgs e)
		{
			if (NXP_RefuseCurrentUID()) return;
			// Cleared first, so a response left by an earlier call is never mistaken for this one;
			// a failed call or a missing response returns without opening the dialog.
			m_localNXPSysInfoResp = null;
			if (!NXP_Get_nxp_system_info(NXP_Option(), NXP_UID()) || m_localNXPSysInfoResp == null) return;
			NXP_ProtectPageInfo2 info = m_xmlTR3RWManager.NXP_ProtectPage2;
			// Byte 0 of the response becomes the protection pointer address.
			info.PPAd = m_localNXPSysInfoResp[0];
			// Byte 1 holds the low-page condition in bits 0-1 and the high-page condition in bits
			// 4-5, each masked to two bits. For example, 0x21 gives L = 1 (read) and H = 2
			// (write).
			info.PageL_St = NXP_PPStatus(m_localNXPSysInfoResp[1] & 3);
			info.PageH_St = NXP_PPStatus(m_localNXPSysInfoResp[1] >> 4 & 3);
			// The values are stored in settings because NXP_ProtectPage2 seeds its dialog from
			// there, not from info.
			m_xmlTR3RWManager.NXP_ProtectPage2 = info;
			NXP_ProtectPage2();
		}

		private void menuRFTagCmd_TagCustum_SLIX2_PrivacyMode_Set_Click(object sender, EventArgs e)
		{
			NXP_PasswordCommand(NXPDlgSetPassword.dlgtype.EnablePrivacy);
		}

		private void menuRFTagCmd_TagCustum_SLIX2_PrivacyMode_Reset_Click(object sender, EventArgs e)
		{
			NXP_PasswordCommand(NXPDlgSetPassword.dlgtype.PrivacyModeReset);
		}

		/// <summary>Each password ticked is given with its old value, then written with the new one.</summary>
		private void menuRFTagCmd_TagCustum_SLIX2_Password_Change_Click(object sender, EventArgs e)
		{
			if (NXP_RefuseCurrentUID()) return;
			using (NXPDlgWritePasswordAll dlg = new NXPDlgWritePasswordAll())
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.NXP_WritePasswordAll;
				if (dlg.ShowDialog(this) != DialogResult.OK) return;
				NXP_WritePasswordAllInfo info = dlg.ctrlDATA;
				ushort rnd;
				if (NXP_RandomNumber(ref info.RandomNumber, out rnd))
				{
					// The four arrays are parallel: entry i of exe, olds and news belongs to
					// ids[i].
					NXP_PassID[] ids = { NXP_PassID.READ, NXP_PassID.WRITE, NXP_PassID.PRIVACY, NXP_PassID.DESTROY, NXP_PassID.EASAFI };
					bool[] exe = { info.RDSetExe, info.WRSetExe, info.PRSetExe, info.DSSetExe, info.EASetExe };
					byte[][] olds = { info.RDPSW_OLD, info.WRPSW_OLD, info.PRPSW_OLD, info.DSPSW_OLD, info.EAPSW_OLD };
					byte[][] news = { info.RDPSW_NEW, info.WRPSW_NEW, info.PRPSW_NEW, info.DSPSW_NEW, info.EAPSW_NEW };
					for (int i = 0; i < ids.Length; i++)
					{
						// The new password is written only when giving the old one with the shared
						// random number succeeded. A missing or wrong-length array becomes
						// password 0.
						if (exe[i] && NXP_Set_password(NXP_Option(), ids[i], NXP_Password(olds[i]), rnd, NXP_UID()))
						{
							NXP_Write_password(NXP_Option(), ids[i], NXP_Password(news[i]), NXP_UID());
						}
					}
				}
				m_xmlTR3RWManager.NXP_WritePasswordAll = info;
			}
		}

		private void menuRFTagCmd_TagCustum_SLIX2_Counter_increment_Click(object sender, EventArgs e)
		{
			NXP_WriteCounter(NXPDlgCountPreset.dlgtype.CountIncrement);
		}

		private void menuRFTagCmd_TagCustum_SLIX2_Counter_Display_Click(object sender, EventArgs e)
		{
			if (NXP_RefuseCurrentUID()) return;
			ISO15693ReadOption option = new ISO15693ReadOption();
			option.UIDOption = m_xmlTR3RWManager.Application.OptionFlag.UIDOption;
			option.SelectTag = m_xmlTR3RWManager.Application.OptionFlag.SelectTag;
			option.AFIOption = m_xmlTR3RWManager.Application.OptionFlag.AFIOption;
			option.NBSlot = m_xmlTR3RWManager.Application.OptionFlag.NBSlot;
			option.ReadOption = RFID_ReadOption.Normal;
			// Cleared so that a failed read cannot leave stale bytes to be decoded.
			m_localUserData = null;
			if (ReadSingleBlock(NXP_SLIX2CounterBlock, option, NXP_UID()) && m_localUserData != null && m_localUserData.Length >= 4)
			{
				// The block's last 4 bytes: counter low first, then the protection flag.
				int n = m_localUserData.Length;
				// The counter is 24 bits, so it ranges from 0 to 16777215.
				EnqueueLog(LogType.cmmt, "Counter : " + (m_localUserData[n - 4] | m_localUserData[n - 3] << 8 | m_localUserData[n - 2] << 16));
				EnqueueLog(LogType.cmmt, "PROT    : " + m_localUserData[n - 1]);
			}
		}

		private void menuRFTagCmd_TagCustum_SLIX2_CountPreset_Click(object sender, EventArgs e)
		{
			NXP_WriteCounter(NXPDlgCountPreset.dlgtype.CountPreset);
		}

		private void menuRFTagCmd_TagCustum_SLIX2_InventoryRead_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLI_InventoryRead.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIX2_FastInventoryRead_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLI_FastInventoryRead.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIX2_SetEAS_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLI_SetEAS.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIX2_ResetEAS_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLI_ResetEAS.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIX2_LockEAS_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLI_LockEAS.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIX2_EASAlarm_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_EASAlarm.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIX2_PasswordProtectEASAFI_Click(object sender, EventArgs e)
		{
			NXP_PasswordProtectEAS(NXP_ChipType.SLIX2);
		}
		private void menuRFTagCmd_TagCustum_SLIX2_WriteEASID_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_WriteEASID.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIX2_GetRandomNumber_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_GetRandomNumber.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIX2_SetPassword_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_SetPassword.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIX2_WritePassword_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_WritePassword.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIX2_LockPassword_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_LockPassword.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIX2_ProtectPage_Click(object sender, EventArgs e)
		{
			NXP_ProtectPage2();
		}
		private void menuRFTagCmd_TagCustum_SLIX2_64bitPasswordProtection_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_64bitPasswordProtection.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIX2_LockPageProtectionCondition_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIS_LockPageProtectionCondition.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIX2_DestroySLIX2_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIXS_DestroySLIXS.PerformClick(); }
		private void menuRFTagCmd_TagCustum_SLIX2_EnablePrivacy_Click(object sender, EventArgs e)
				{ menuRFTagCmd_TagCustum_SLIXS_EnablePrivacy.PerformClick(); }

		private void menuRFTagCmd_TagCustum_SLIX2_GetNXPSystemInfo_Click(object sender, EventArgs e)
		{
			if (NXP_RefuseCurrentUID()) return;
			// No dialog: the command is sent with the current options and UID, and its result is
			// not used here.
			NXP_Get_nxp_system_info(NXP_Option(), NXP_UID());
		}

		private void menuRFTagCmd_TagCustum_SLIX2_ReadSignature_Click(object sender, EventArgs e)
		{
			if (NXP_RefuseCurrentUID()) return;
			NXP_Read_signature(NXP_Option(), NXP_UID());
		}

		/// <summary>The tag stays quiet: it no longer answers inventories, only commands with its UID.</summary>
		private void menuRFTagCmd_TagCustum_SLIX2_StayQuietPersistent_Click(object sender, EventArgs e)
		{
			if (NXP_RefuseCurrentUID()) return;
			NXP_Stayquiet_persistent(NXP_Option(), NXP_UID());
		}
		#endregion
	}
}
