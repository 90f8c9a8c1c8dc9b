/*
 * Menu handlers that send the M24LR04E tag-specific commands through ST_ helpers:
 * energy-harvesting and digital-output configuration, sector password and protection, Initiate,
 * and Inventory Initiated. Each handler reads the shared option flags in
 * m_xmlTR3RWManager.Application. Except for Inventory Initiated, each one stops when the
 * current-UID option is chosen. Settings that a command cannot use are rewritten in the stored
 * settings, so the change stays for later commands. The flags are then converted into an
 * ISO15693DirectOption, and for LCM readers it is forced to one sub-carrier. The write handlers
 * first send a read command and open their dialog only when that read returns true.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;
using TR3NET2008Lib;

namespace TR3RWManager
{
	public partial class FrmMain : Form
	{
		#region EH設定
		#region Read Configuration (読み取り専用)
		/// <summary>
		/// Checks the two flags, builds the direct option and sends ST_ReadCfg with the UID from
		/// the settings. Its bool result is not used here.
		/// </summary>
		private void menuRFTagCmd_TagCustum_M24LR04E_ReadCfg_Click(object sender, EventArgs e)
		{	// ▼▼▼▼▼▼▼▼▼▼ Read Configuration ▼▼▼▼▼▼▼▼▼▼
			// The current-UID setting is refused for this command. Two log lines are queued and
			// nothing is sent, and every handler below except Inventory Initiated repeats this
			// check.
			if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == TR3NET2008Lib.RFID_UIDOption.CurrentUID)
			{	// カレントUIDの指定不可
				EnqueueLog(LogType.cmmt, "カレントUIDを指定することはできません。");
				EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
				return;
			}

			// The stored flag is switched to NoInfo after the notice, so the user is not asked
			// again on later commands. It must happen before the conversion below, so that Option
			// carries option_flag=0.
			if (m_xmlTR3RWManager.Application.OptionFlag.ElseOption == RFID_ElseOption.LockInfo)
			{	// EEPROM-Security情報を含めてリードされてしまう為…
				MessageBox.Show("本コマンドは[option_flag=0]が必須のコマンドです。" +
								"\r\n\n" + "[ヘルプ]－[アプリケーション設定]－[オプションフラグ]" +
								"\r\n" + "のパラメータを[option_flag=0]に設定変更して実行します。",
								"Information",
				                MessageBoxButtons.OK,
				                MessageBoxIcon.Information,
				                MessageBoxDefaultButton.Button1);
				m_xmlTR3RWManager.Application.OptionFlag.ElseOption = RFID_ElseOption.NoInfo;
			}
			
			// 【DIRECT-OPTION】SDK提供の構造体に変換 ▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼
			ISO15693DirectOption Option = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
			
			// On LCM readers, or when the reader command type is LCM02E, the sub-carrier is forced
			// to one whatever the settings say. This override runs after the conversion and is
			// repeated after every conversion in this file.
			if(m_LCMseries || (m_RWSerise == TR3_RWSerise.Cmd_Type_LCM02E))
			{
				Option.Sub_carrier = Sub_carrier_flag.one_subcarrier;
			}
		    // ▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲

			// ▼ ご提供コマンド実行
			ST_ReadCfg(
				Option,
				functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true)
			);
		}
		#endregion

		#region Write Configuration (EH Configuration)
		/// <summary>
		/// Sends ST_ReadCfg first and stops if it returns false. Otherwise it opens the
		/// configuration dialog seeded with m_localEHCfgInfo and, on OK, encodes the choices into
		/// one byte for ST_WriteEHCfg.
		/// </summary>
		private void menuRFTagCmd_TagCustum_M24LR04E_WriteEHCfg_Click(object sender, EventArgs e)
		{	// ▼▼▼▼▼▼▼▼▼▼ Write Configuration (EH Configuration) ▼▼▼▼▼▼▼▼▼▼
			if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == TR3NET2008Lib.RFID_UIDOption.CurrentUID)
			{	// カレントUIDの指定不可
				EnqueueLog(LogType.cmmt, "カレントUIDを指定することはできません。");
				EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
				return;
			}

			// 【DIRECT-OPTION】SDK提供の構造体に変換 ▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼
			ISO15693DirectOption Option = new ISO15693DirectOption();
			// The empty instance created on the previous line is replaced at once by the converted
			// settings.
			Option = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);

			// [option_flag=0]を強制
			Option.Option = Option_flag.OFF;

			if(m_LCMseries || (m_RWSerise == TR3_RWSerise.Cmd_Type_LCM02E))
			{
				Option.Sub_carrier = Sub_carrier_flag.one_subcarrier;
			}
		    // ▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲

			bool returnFlag = false;
			// ▼ ご提供コマンド実行 "直近Read Configurationの情報を取得"
			returnFlag = ST_ReadCfg(
				Option,
				functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true)
			);
			// When the read fails, no dialog opens and nothing is written.
			if (returnFlag == false) return;

			// ▼ ダイアログ表示
			using (TR3DlgWriteOneByteList3 dlg = new TR3DlgWriteOneByteList3(TR3DlgWriteOneByteList3.dlgtype.Custum_M24LR04EWriteEHCfg))
			{
				// The dialog starts from the configuration values held in m_localEHCfgInfo.
				dlg.ctrlDATA = m_localEHCfgInfo;

				// Cancel ends the handler without sending a write.
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{	// ▼ OKボタン押下時

					// 【DIRECT-OPTION】SDK提供の構造体に変換 ▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼
					Option = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);

					// Option is rebuilt here from the stored settings for the write command, and
					// it gets the same sub-carrier override.
					if(m_LCMseries || (m_RWSerise == TR3_RWSerise.Cmd_Type_LCM02E))
					{
						Option.Sub_carrier = Sub_carrier_flag.one_subcarrier;
					}
					// ▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲

					// ▼ ご提供コマンド実行
					byte tmp9 = 0x00;
					
					// Bit 2 (0x04) carries the EH mode, and the low two bits carry the
					// configuration chosen below. For example, EH mode ON with F_RWn_RSTEHn_Bit
					// gives 0x04 | 0x03 = 0x07.
					if(dlg.ctrlDATA.EHmode == ST_EHmode.ON)	tmp9 |= 0x04;
					
					// Maps the four EHCfg choices to 0x00 through 0x03. Any other value leaves the
					// low bits at 0.
					switch(dlg.ctrlDATA.EHCfg)
					{
						case ST_EHCfg.E_EHn_EH_Bit:
							tmp9 |= 0x00;
							break;
					
						case ST_EHCfg.E_EHn_RSTEHn_Bit:
							tmp9 |= 0x01;
							break;
							
						case ST_EHCfg.F_RWn_EH_Bit:
							tmp9 |= 0x02;
							break;
							
						case ST_EHCfg.F_RWn_RSTEHn_Bit:
							tmp9 |= 0x03;
							break;
					}
					
					// Sends the encoded byte with the UID from the settings.
					ST_WriteEHCfg(
						Option,
						tmp9,
						functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true)
					);
				}
			}
		}
		#endregion

		#region Set RST-EHn bit Enable
		/// <summary>
		/// Sends ST_CheckEHEn first and opens the dialog only when it returns true. The same Option
		/// built before the check is reused for ST_SetRstEHEn.
		/// </summary>
		private void menuRFTagCmd_TagCustum_M24LR04E_SetRstEHEn_Click(object sender, EventArgs e)
		{	// ▼▼▼▼▼▼▼▼▼▼ Set RST-EHn bit Enable ▼▼▼▼▼▼▼▼▼▼
			if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == TR3NET2008Lib.RFID_UIDOption.CurrentUID)
			{	// カレントUIDの指定不可
				EnqueueLog(LogType.cmmt, "カレントUIDを指定することはできません。");
				EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
				return;
			}

			if (m_xmlTR3RWManager.Application.OptionFlag.ElseOption == RFID_ElseOption.LockInfo)
			{	// PasswordやBlockSecurity情報を含めてリードされてしまう為…
				MessageBox.Show("本コマンドは[option_flag=0]が必須のコマンドです。" +
								"\r\n\n" + "[ヘルプ]－[アプリケーション設定]－[オプションフラグ]" +
								"\r\n" + "のパラメータを[option_flag=0]に設定変更して実行します。",
								"Information",
				                MessageBoxButtons.OK,
				                MessageBoxIcon.Information,
				                MessageBoxDefaultButton.Button1);
				m_xmlTR3RWManager.Application.OptionFlag.ElseOption = RFID_ElseOption.NoInfo;
			}

			// 【DIRECT-OPTION】SDK提供の構造体に変換 ▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼
			ISO15693DirectOption Option = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);

			if(m_LCMseries || (m_RWSerise == TR3_RWSerise.Cmd_Type_LCM02E))
			{
				Option.Sub_carrier = Sub_carrier_flag.one_subcarrier;
			}
		    // ▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲

			bool returnFlag = false;
			// ▼ ご提供コマンド実行 "直近Check RST-EHn bit Enable Statusの情報を取得"
			returnFlag = ST_CheckEHEn(
				Option,
				functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true)
			);
			if (returnFlag == false) return;

			// ▼ ダイアログ表示
			using (TR3DlgWriteOneByteList dlg = new TR3DlgWriteOneByteList(TR3DlgWriteOneByteList.dlgtype.Custum_M24LR04ESetRstEHEn))
			{
				// The dialog is seeded from the first byte of m_localUserData.
				dlg.EHEn = m_localUserData[0];

				// On OK, the dialog's EHEn value is sent as is. Cancel sends nothing.
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{	// ▼ OKボタン押下時

					// ▼ ご提供コマンド実行
					ST_SetRstEHEn(
						Option,
						dlg.EHEn,
						functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true)
					);
				}
			}
		}
		#endregion

		#region Check RST-EHn bit Enable Status (読み取り専用)
		/// <summary>
		/// Sends ST_CheckEHEn on its own and does not use its result.
		/// </summary>
		private void menuRFTagCmd_TagCustum_M24LR04E_CheckEHEn_Click(object sender, EventArgs e)
		{	// ▼▼▼▼▼▼▼▼▼▼ Check RST-EHn bit Enable Status ▼▼▼▼▼▼▼▼▼▼
			if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == TR3NET2008Lib.RFID_UIDOption.CurrentUID)
			{	// カレントUIDの指定不可
				EnqueueLog(LogType.cmmt, "カレントUIDを指定することはできません。");
				EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
				return;
			}

			if (m_xmlTR3RWManager.Application.OptionFlag.ElseOption == RFID_ElseOption.LockInfo)
			{	// PasswordやBlockSecurity情報を含めてリードされてしまう為…
				MessageBox.Show("本コマンドは[option_flag=0]が必須のコマンドです。" +
								"\r\n\n" + "[ヘルプ]－[アプリケーション設定]－[オプションフラグ]" +
								"\r\n" + "のパラメータを[option_flag=0]に設定変更して実行します。",
								"Information",
				                MessageBoxButtons.OK,
				                MessageBoxIcon.Information,
				                MessageBoxDefaultButton.Button1);
				m_xmlTR3RWManager.Application.OptionFlag.ElseOption = RFID_ElseOption.NoInfo;
			}
			
			// 【DIRECT-OPTION】SDK提供の構造体に変換 ▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼
			ISO15693DirectOption Option = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);

			if(m_LCMseries || (m_RWSerise == TR3_RWSerise.Cmd_Type_LCM02E))
			{
				Option.Sub_carrier = Sub_carrier_flag.one_subcarrier;
			}
		    // ▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲

			// ▼ ご提供コマンド実行
			ST_CheckEHEn(
				Option,
				functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true)
			);
		}
		#endregion
		#endregion

		#region DO(Rf-busy)設定
		#region Write Configuration (DO Configuration)
		/// <summary>
		/// Follows the same read-first flow as the EH configuration write. It uses the same dialog
		/// class, opened in DO mode and seeded from m_localEHCfgInfo.
		/// </summary>
		private void menuRFTagCmd_TagCustum_M24LR04E_WriteDOCfg_Click(object sender, EventArgs e)
		{	// ▼▼▼▼▼▼▼▼▼▼ Write Configuration (DO Configuration) ▼▼▼▼▼▼▼▼▼▼
			if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == TR3NET2008Lib.RFID_UIDOption.CurrentUID)
			{	// カレントUIDの指定不可
				EnqueueLog(LogType.cmmt, "カレントUIDを指定することはできません。");
				EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
				return;
			}

			// 【DIRECT-OPTION】SDK提供の構造体に変換 ▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼
			ISO15693DirectOption Option = new ISO15693DirectOption();
			Option = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);

			// [option_flag=0]を強制
			Option.Option = Option_flag.OFF;

			if(m_LCMseries || (m_RWSerise == TR3_RWSerise.Cmd_Type_LCM02E))
			{
				Option.Sub_carrier = Sub_carrier_flag.one_subcarrier;
			}
		    // ▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲

			bool returnFlag = false;
			// ▼ ご提供コマンド実行 "直近Read Configurationの情報を取得"
			returnFlag = ST_ReadCfg(
				Option,
				functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true)
			);
			// A failed ST_ReadCfg ends the handler before the dialog opens.
			if (returnFlag == false) return;

			// ▼ ダイアログ表示
			using (TR3DlgWriteOneByteList3 dlg = new TR3DlgWriteOneByteList3(TR3DlgWriteOneByteList3.dlgtype.Custum_M24LR04EWriteDOCfg))
			{
				dlg.ctrlDATA = m_localEHCfgInfo;

				if (dlg.ShowDialog(this) == DialogResult.OK)
				{	// ▼ OKボタン押下時

					// 【DIRECT-OPTION】SDK提供の構造体に変換 ▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼
					Option = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);

					if(m_LCMseries || (m_RWSerise == TR3_RWSerise.Cmd_Type_LCM02E))
					{
						Option.Sub_carrier = Sub_carrier_flag.one_subcarrier;
					}
					// ▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲

					// ▼ ご提供コマンド実行
					byte tmp9 = 0x00;
					// Only bit 3 (0x08) is set, when RF WIP/busy is ON. Otherwise the byte sent is
					// 0x00.
					if(dlg.ctrlDATA.RFWipBusy == ST_RFWipBusy.ON)	tmp9 |= 0x08;

					ST_WriteDOCfg(
						Option,
						tmp9,
						functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true)
					);
				}
			}
		}
		#endregion
		#endregion

		#region Password & Sector Protection設定
		#region Write Sector Password
		/// <summary>
		/// Opens the password dialog seeded from the stored ST_WriteSecPass. On OK, it stores the
		/// entry back and then sends the four password bytes together with PassNum.
		/// </summary>
		private void menuRFTagCmd_TagCustum_M24LR04E_WriteSectorPassword_Click(object sender, EventArgs e)
		{	// ▼▼▼▼▼▼▼▼▼▼ Write Sector Password ▼▼▼▼▼▼▼▼▼▼
			if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == TR3NET2008Lib.RFID_UIDOption.CurrentUID)
			{	// カレントUIDの指定不可
				EnqueueLog(LogType.cmmt, "カレントUIDを指定することはできません。");
				EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
				return;
			}
			
			// ▼ ダイアログ表示
			using (STDlgWritePassword dlg = new STDlgWritePassword(STDlgWritePassword.dlgtype.Custum_M24LR04EWriteSecurityPassword))
			{
				// The stored values prefill the dialog, so the last entry is shown again on the
				// next open.
				dlg.ctrlDATA_Write = m_xmlTR3RWManager.ST_WriteSecPass;

				if (dlg.ShowDialog(this) == DialogResult.OK)
				{	// ▼ OKボタン押下時
					// The settings are updated before the command is built, and the array below is
					// read from these stored values.
					m_xmlTR3RWManager.ST_WriteSecPass = dlg.ctrlDATA_Write;

					// ▼ ご提供コマンド実行

					// 【DIRECT-OPTION】SDK提供の構造体に変換 ▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼
					ISO15693DirectOption Option = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);

					if(m_LCMseries || (m_RWSerise == TR3_RWSerise.Cmd_Type_LCM02E))
					{
						Option.Sub_carrier = Sub_carrier_flag.one_subcarrier;
					}

					// ▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲

					// ▼ ご提供コマンド実行
					byte[] tmp8 = new byte[4];
					// The password bytes go in the order PSW01 to PSW04 at indices 0 to 3. PassNum
					// is passed as a separate argument.
					tmp8[0] = m_xmlTR3RWManager.ST_WriteSecPass.PSW01;
					tmp8[1] = m_xmlTR3RWManager.ST_WriteSecPass.PSW02;
					tmp8[2] = m_xmlTR3RWManager.ST_WriteSecPass.PSW03;
					tmp8[3] = m_xmlTR3RWManager.ST_WriteSecPass.PSW04;

					ST_WriteSectorPassword(
						Option,
						m_xmlTR3RWManager.ST_WriteSecPass.PassNum,
						tmp8,
						functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true)
					);
				}
			}
		}
		#endregion

		#region Lock Sector
		/// <summary>
		/// The dialog is opened for RFTagChipType.Standard and prefilled from ST_LockSector. On OK,
		/// the sector number and its security status are sent.
		/// </summary>
		private void menuRFTagCmd_TagCustum_M24LR04E_LockSector_Click(object sender, EventArgs e)
		{	// ▼▼▼▼▼▼▼▼▼▼ Lock Sector ▼▼▼▼▼▼▼▼▼▼
			if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == TR3NET2008Lib.RFID_UIDOption.CurrentUID)
			{	// カレントUIDの指定不可
				EnqueueLog(LogType.cmmt, "カレントUIDを指定することはできません。");
				EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
				return;
			}

			// ▼ ダイアログ表示
			using (STDlgLockSector dlg = new STDlgLockSector(RFTagChipType.Standard))
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.ST_LockSector;
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{	// ▼ OKボタン押下時
					m_xmlTR3RWManager.ST_LockSector = dlg.ctrlDATA;

					// ▼ ご提供コマンド実行

					// 【DIRECT-OPTION】SDK提供の構造体に変換 ▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼
					ISO15693DirectOption Option = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);

					if(m_LCMseries || (m_RWSerise == TR3_RWSerise.Cmd_Type_LCM02E))
					{
						Option.Sub_carrier = Sub_carrier_flag.one_subcarrier;
					}
					// ▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲

					// ▼ ご提供コマンド実行
					byte[] tmp8 = new byte[1];
					// The cast keeps only the low 8 bits of the sector number, so a value of 260
					// would be sent as 4.
					tmp8[0] = (byte)m_xmlTR3RWManager.ST_LockSector.SectorNumber;

					ST_LockSector(
						Option,
						tmp8,
						m_xmlTR3RWManager.ST_LockSector.SectSecuritySt,
						functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true)
					);
				}
			}
		}
		#endregion

		#region Present Sector Password
		/// <summary>
		/// Uses the same pattern as Write Sector Password, but with the stored ST_PresentSecPass
		/// and ST_PresentSectorPassword.
		/// </summary>
		private void menuRFTagCmd_TagCustum_M24LR04E_PresentSectorPassword_Click(object sender, EventArgs e)
		{	// ▼▼▼▼▼▼▼▼▼▼ Present Sector Password ▼▼▼▼▼▼▼▼▼▼
			if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == TR3NET2008Lib.RFID_UIDOption.CurrentUID)
			{	// カレントUIDの指定不可
				EnqueueLog(LogType.cmmt, "カレントUIDを指定することはできません。");
				EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
				return;
			}

			// ▼ ダイアログ表示
			using (STDlgWritePassword dlg = new STDlgWritePassword(STDlgWritePassword.dlgtype.Custum_M24LR04EPresentSectorPassword))
			{
				// The dialog is prefilled from the stored values and, on OK, written back before
				// the bytes are built.
				dlg.ctrlDATA_Present = m_xmlTR3RWManager.ST_PresentSecPass;

				if (dlg.ShowDialog(this) == DialogResult.OK)
				{	// ▼ OKボタン押下時
					m_xmlTR3RWManager.ST_PresentSecPass = dlg.ctrlDATA_Present;

					// ▼ ご提供コマンド実行

					// 【DIRECT-OPTION】SDK提供の構造体に変換 ▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼
					ISO15693DirectOption Option = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);

					if(m_LCMseries || (m_RWSerise == TR3_RWSerise.Cmd_Type_LCM02E))
					{
						Option.Sub_carrier = Sub_carrier_flag.one_subcarrier;
					}
					// ▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲

					// ▼ ご提供コマンド実行
					byte[] tmp8 = new byte[4];
					tmp8[0] = m_xmlTR3RWManager.ST_PresentSecPass.PSW01;
					tmp8[1] = m_xmlTR3RWManager.ST_PresentSecPass.PSW02;
					tmp8[2] = m_xmlTR3RWManager.ST_PresentSecPass.PSW03;
					tmp8[3] = m_xmlTR3RWManager.ST_PresentSecPass.PSW04;

					ST_PresentSectorPassword(
						Option,
						m_xmlTR3RWManager.ST_PresentSecPass.PassNum,
						tmp8,
						functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true)
					);
				}
			}
		}
		#endregion
		#endregion

		#region その他共通コマンド
		#region Initiate
		/// <summary>
		/// Enforces option_flag=0 and no UID, changing both in the stored settings, then sends
		/// ST_Initiate with the option only and no UID bytes.
		/// </summary>
		private void menuRFTagCmd_TagCustum_M24LR04E_Initiate_Click(object sender, EventArgs e)
		{	// ▼▼▼▼▼▼▼▼▼▼ Initiate ▼▼▼▼▼▼▼▼▼▼

			if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == TR3NET2008Lib.RFID_UIDOption.CurrentUID)
			{	// カレントUIDの指定不可
				EnqueueLog(LogType.cmmt, "カレントUIDを指定することはできません。");
				EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
				return;
			}

			if (m_xmlTR3RWManager.Application.OptionFlag.ElseOption == RFID_ElseOption.LockInfo)
			{
				MessageBox.Show("本コマンドは[option_flag=0]が必須のコマンドです。" +
								"\r\n\n" + "[ヘルプ]－[アプリケーション設定]－[オプションフラグ]" +
								"\r\n" + "のパラメータを[option_flag=0]に設定変更して実行します。",
								"Information",
				                MessageBoxButtons.OK,
				                MessageBoxIcon.Information,
				                MessageBoxDefaultButton.Button1);
				// 本コマンド強制OFFにセット
				m_xmlTR3RWManager.Application.OptionFlag.ElseOption = RFID_ElseOption.NoInfo;
			}
			
			// The current-UID value has already returned above, so this catches any other value
			// that is not OFF and sets it to OFF in the settings.
			if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption != TR3NET2008Lib.RFID_UIDOption.OFF)
			{
				MessageBox.Show("InitiateコマンドはUID指定に非対応のコマンドです。" +
								"\r\n\n" + "[ヘルプ]－[アプリケーション設定]－[オプションフラグ]" +
								"\r\n" + "のパラメータを[コマンド実行時のUID指定：UIDを指定しない]" +
								"\r\n" + "に設定変更して実行します。",
				                "Information",
				                MessageBoxButtons.OK,
				                MessageBoxIcon.Information,
				                MessageBoxDefaultButton.Button1);
				m_xmlTR3RWManager.Application.OptionFlag.UIDOption = RFID_UIDOption.OFF;
			}
			
			// 【DIRECT-OPTION】SDK提供の構造体に変換 ▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼
			ISO15693DirectOption Option = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);

			if(m_LCMseries || (m_RWSerise == TR3_RWSerise.Cmd_Type_LCM02E))
			{
				Option.Sub_carrier = Sub_carrier_flag.one_subcarrier;
			}
		    // ▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲

			// ▼ ご提供コマンド実行
			ST_Initiate(Option);
		}
		#endregion

		#region Inventory Initiated
		/// <summary>
		/// Gathers the notices for both flag changes into one message. It forces NoInfo and
		/// NB_slots ON in the stored settings, then sends ST_InventoryInitiated with AFI turned
		/// off.
		/// </summary>
		private void menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated_AFIOFF_Click(object sender, EventArgs e)
		{	// ▼▼▼▼▼▼▼▼▼▼ Inventory Initiated ▼▼▼▼▼▼▼▼▼▼
			bool MessageFlag = false;
			string Message = "";
			if (m_xmlTR3RWManager.Application.OptionFlag.ElseOption == RFID_ElseOption.LockInfo)
			{	// オプションフラグ補足
				Message += "本コマンドは[option_flag=0]が必須のコマンドです。" + "\r\n"
				        + "[ヘルプ]－[アプリケーション設定]－[オプションフラグ]" + "\r\n"
				        + "のパラメータを[option_flag=0]に変更して実行します。" + "\r\n\n";
				m_xmlTR3RWManager.Application.OptionFlag.ElseOption = RFID_ElseOption.NoInfo;
				MessageFlag = true;
			}
			// Any NB_slots value other than ON is replaced, and the notice text is appended after
			// the option_flag notice.
			if (m_xmlTR3RWManager.Application.OptionFlag.NBSlot != RFID_NBSlot.ON)
			{	// nb_slotsフラグ補足
				Message += "本コマンドは[NB_slots_flag=1]の動作のみサポートしています。" + "\r\n"
				        + "[ヘルプ]－[アプリケーション設定]－[オプションフラグ]" + "\r\n"
				        + "のパラメータを[NB_slots_flag=1]に変更して実行します。" + "\r\n";
				m_xmlTR3RWManager.Application.OptionFlag.NBSlot = RFID_NBSlot.ON;
				MessageFlag = true;
			}
			
			// The message box appears only when at least one setting was changed, and it shows
			// both notices together when both apply.
			if (MessageFlag == true)
			{	// 置き換える場合ダイアログ表示
				MessageBox.Show(Message,
								"Information",
								MessageBoxButtons.OK,
								MessageBoxIcon.Information,
								MessageBoxDefaultButton.Button1);
			}
			
			// 【DIRECT-OPTION】SDK提供の構造体に変換 ▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼
			ISO15693DirectOption Option = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
			// AFI is turned off only in this Option, and the stored AFI setting is left as it was.
			// The 0 passed below is the AFI value that goes with it.
			Option.AFI = AFI_flag.OFF;	// AFIなしを強制指定

			if(m_LCMseries || (m_RWSerise == TR3_RWSerise.Cmd_Type_LCM02E))
			{
				Option.Sub_carrier = Sub_carrier_flag.one_subcarrier;
			}
		    // ▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲

			// ▼ ご提供コマンド実行
			ST_InventoryInitiated(
				Option,
				0	// AFIなし
			);
		}
		#endregion
		#endregion
	}
}
