/*
 * Handles the reader/writer control menu and the reader's EEPROM settings menu. Most handlers open
 * a dialog seeded from the matching field of m_xmlTR3RWManager and, only on OK, store the dialog
 * result back there before sending the command. The private command wrappers at the end log a
 * comment line, send the request through m_TR3Ctrl and hand the result to CommandEnd. The EEPROM
 * reads leave their bytes in m_localUserData, which the save and configure handlers then read.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using TR3NET2008Lib;

namespace TR3RWManager
{
	/// <remarks>リーダライタ制御コマンド・リーダライタEEPROM設定</remarks>
	public partial class FrmMain : Form
	{
		#region リーダライタ制御コマンド

		private void menuRWCtrl_ReadErrInfo_Click(object sender, EventArgs e)
		{
			GetErrInfo();
		}

		private void menuRWCtrl_ReadRFPower_Click(object sender, EventArgs e)
		{
			GetPowerState();
		}

		private void menuRWCtrl_ReadAntNo_Click(object sender, EventArgs e)
		{
			GetAntennaNo();
		}

		private void menuRWCtrl_ReadCurUID_Click(object sender, EventArgs e)
		{
			GetCurrentUID();
		}

		private void menuRWCtrl_ReadRWSaveUIDCnt_Click(object sender, EventArgs e)
		{
			GetStoredUIDCount();
		}

		/// <summary>
		/// 保存UID番号を入力して読み取る。番号0はリーダライタが保存したすべてのUIDを返す。
		/// </summary>
		private void menuRWCtrl_ReadRWSaveUIDDat_Click(object sender, EventArgs e)
		{
			using (TR3DlgWriteOneByte dlg = new TR3DlgWriteOneByte(TR3DlgWriteOneByte.dlgtype.RWSaveUIDNo))
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.WriteOneByte;
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					m_xmlTR3RWManager.WriteOneByte = dlg.ctrlDATA;
					// The number entered is sent as one byte.
					GetUID(m_xmlTR3RWManager.WriteOneByte.OneByte);
				}
			}
		}

		private void menuRWCtrl_ReadRWInfo_Click(object sender, EventArgs e)
		{
			GetRWInfo(0x00);
		}

		private void menuRWCtrl_CtrlRFCarrier_OFF_Click(object sender, EventArgs e)
		{
			SetTransmitSignal(TR3_RFSignalType.OFF);
		}

		private void menuRWCtrl_CtrlRFCarrier_ON_Click(object sender, EventArgs e)
		{
			SetTransmitSignal(TR3_RFSignalType.ON);
		}

		private void menuRWCtrl_CtrlRFCarrier_OFFON_Click(object sender, EventArgs e)
		{
			SetTransmitSignal(TR3_RFSignalType.OFFtoON);
		}

		private void menuRWCtrl_CtrlRFPower_Down_Click(object sender, EventArgs e)
		{
			SetPowerDownMode();
		}

		private void menuRWCtrl_WriteAntNo_Click(object sender, EventArgs e)
		{
			using (TR3DlgWriteOneByte dlg = new TR3DlgWriteOneByte(TR3DlgWriteOneByte.dlgtype.AntennaNo))
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.WriteOneByte;
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					m_xmlTR3RWManager.WriteOneByte = dlg.ctrlDATA;
					SetSelectAnttena(m_xmlTR3RWManager.WriteOneByte.OneByte);
				}
			}
		}

		/// <summary> UIDは上位バイトから16桁のHEX文字列で入力する </summary>
		private void menuRWCtrl_WriteCurUID_Click(object sender, EventArgs e)
		{
			using (TR3DlgCurrentUID dlg = new TR3DlgCurrentUID())
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.CurUID;
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					m_xmlTR3RWManager.CurUID = dlg.ctrlDATA;
					// The entry is stored before it is checked, so an invalid string is kept in
					// the settings and shown again next time, while no command is sent.
					if (!functionGroup.CheckUIDString(m_xmlTR3RWManager.CurUID.CurUID, true))
					{
						EnqueueLog(LogType.cmmt, "UIDは16桁のHEX文字列で指定してください。");
						EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
						return;
					}
					SetCurrentUID(functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.CurUID.CurUID, true));
				}
			}
		}

		private void menuRWCtrl_CtrlLED_Click(object sender, EventArgs e)
		{
			using (TR3DlgCtrlLED dlg = new TR3DlgCtrlLED())
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.CtrlLED;
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					m_xmlTR3RWManager.CtrlLED = dlg.ctrlDATA;
					SetLED(m_xmlTR3RWManager.CtrlLED);
				}
			}
		}

		private void menuRWCtrl_CtrlBuzzer_Click(object sender, EventArgs e)
		{
			using (TR3DlgCtrlBuzzer dlg = new TR3DlgCtrlBuzzer())
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.CtrlBuzzer;
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					m_xmlTR3RWManager.CtrlBuzzer = dlg.ctrlDATA;
					SetBuzzer(m_xmlTR3RWManager.CtrlBuzzer);
				}
			}
		}

		private void menuRWCtrl_CtrlLEDBuzzer_Click(object sender, EventArgs e)
		{
			using (TR3DlgCtrlLEDBuzzer dlg = new TR3DlgCtrlLEDBuzzer())
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.CtrlLEDBuzzer;
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					m_xmlTR3RWManager.CtrlLEDBuzzer = dlg.ctrlDATA;
					SetLEDBuzzer(m_xmlTR3RWManager.CtrlLEDBuzzer);
				}
			}
		}

		private void menuRWCtrl_ReadROMVersion_Click(object sender, EventArgs e)
		{
			// The model name is requested only after the ROM version read succeeds.
			if (GetROMVersion())
			{
				GetRWModelName();
			}
		}

		private void menuRWCtrl_ReStart_Click(object sender, EventArgs e)
		{
			Restart();
		}

		private void menuRWCtrl_InitEEPROM_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("リーダライタのEEPROM設定を初期化します。よろしいですか？", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
			{
				// Runs only after the user confirms with OK; Cancel sends nothing.
				InitEEPROM();
			}
		}

		/// <summary>
		/// TR3XM-SB01専用: 現在の設定を読み取ってダイアログに表示し、OKでデバイスID・自動電源OFF・電池タイプを書き込む。
		/// </summary>
		private void menuRWCtrl_SetSB01Params_Click(object sender, EventArgs e)
		{
			// Refused with a log message when m_XMSB01 is not set, before any reader traffic.
			if (!m_XMSB01)
			{
				EnqueueLog(LogType.cmmt, "TR3XM-SB01以外のリーダライタには実行できません。");
				EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
				return;
			}
			// The reads run in this order and stop at the first failure, in which case the dialog
			// is not shown.
			if (!GetBtDevName() || !GetBtAddr() || !GetBtDevClass() || !GetBtFirmVersion() || !GetBtDevID() || !GetAutoPowerOFF() || !GetBattType())
			{
				return;
			}
			using (TR3DlgSB01Params dlg = new TR3DlgSB01Params())
			{
				// The dialog is seeded from m_localSB01ParamsInfo, and only the device ID, auto
				// power-off and battery type are written back.
				dlg.ctrlDATA = m_localSB01ParamsInfo;
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					m_localSB01ParamsInfo = dlg.ctrlDATA;
					SB01ParamsInfo param = m_localSB01ParamsInfo;
					// Each write runs only if the previous one succeeded, so a failed device ID
					// write skips the other two.
					if (SetBtDevID(param.BtDevID) && SetAutoPowerOFF(param.AutoPowerOFF))
					{
						SetBattType(param.BattType);
					}
				}
			}
		}

		#endregion

		#region リーダライタEEPROM設定

		private void menuEEPROMConf_SimpleConf_Click(object sender, EventArgs e)
		{
			// Both configure entries share EEPROMConf and differ only in dialog type and input
			// pattern.
			EEPROMConf(TR3DlgSetByte.dlgtype.EEPROMSimpleConf, TR3_InputPattern.Byte);
		}

		private void menuEEPROMConf_DetailConf_Click(object sender, EventArgs e)
		{
			EEPROMConf(TR3DlgSetByte.dlgtype.EEPROMDetailConf, TR3_InputPattern.InputPattern_Bit);
		}

		private void menuEEPROMConf_EEPROMByteRead_Click(object sender, EventArgs e)
		{
			using (TR3DlgSetByte dlg = new TR3DlgSetByte(TR3DlgSetByte.dlgtype.EEPROMByteRead))
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.SetByte;
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					m_xmlTR3RWManager.SetByte = dlg.ctrlDATA;
					GetEEPROMByte(m_xmlTR3RWManager.SetByte.AddressNo);
				}
			}
		}

		private void menuEEPROMConf_EEPROMByteWrite_Click(object sender, EventArgs e)
		{
			using (TR3DlgSetByte dlg = new TR3DlgSetByte(TR3DlgSetByte.dlgtype.EEPROMByteWrite))
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.SetByte;
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					m_xmlTR3RWManager.SetByte = dlg.ctrlDATA;
					SetEEPROMByte(m_xmlTR3RWManager.SetByte.AddressNo, SetByteValue(m_xmlTR3RWManager.SetByte));
				}
			}
		}

		/// <summary> EEPROMの全アドレスの値を読み取り、選んだファイルに「アドレス,値」のCSVで保存する </summary>
		private void menuEEPROMConf_EEPROMSave_Click(object sender, EventArgs e)
		{
			// Reads 0x80 bytes from address 0; on failure nothing is asked or saved.
			if (!GetEEPROMData(0x00, 0x80))
			{
				return;
			}
			byte[] data = m_localUserData;
			using (SaveFileDialog dlg = new SaveFileDialog())
			{
				dlg.Filter = "CSV (*.csv)|*.csv";
				dlg.FileName = "EEPROM.csv";
				if (dlg.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}
				try
				{
					StringBuilder csv = new StringBuilder();
					// One line per byte actually returned, so the file follows the response
					// length; for example, index 5 with value 0x3C gives "0x05,0x3C".
					for (int i = 0; i < data.Length; i++)
					{
						csv.AppendLine("0x" + i.ToString("X2") + ",0x" + data[i].ToString("X2"));
					}
					// Overwrites an existing file; any I/O error is caught below and logged
					// instead of thrown.
					File.WriteAllText(dlg.FileName, csv.ToString());
					EnqueueLog(LogType.cmmt, "EEPROM設定値を保存しました : " + dlg.FileName);
				}
				catch (Exception ex)
				{
					EnqueueLog(LogType.cmmt, "EEPROM設定値を保存できませんでした : " + ex.Message);
				}
			}
		}

		/// <summary>
		/// 前回のアドレスの値をリーダライタから読み取ってダイアログに表示し、OKで入力したアドレスに書き込む。
		/// pattern はバイト入力かビット入力か。
		/// </summary>
		private void EEPROMConf(TR3DlgSetByte.dlgtype type, TR3_InputPattern pattern)
		{
			SetByteInfo setByte = m_xmlTR3RWManager.SetByte;
			setByte.InputPattern = pattern;
			// The read uses the address stored from last time, while the write uses whatever
			// address the dialog returns. If the read fails, the dialog shows the stored values
			// unchanged.
			if (GetEEPROMData(setByte.AddressNo, 1))
			{
				setByte.ByteVal = m_localUserData[0];
				// Splits the byte into eight 0/1 values, low bit first; 0xA5, for example, sets
				// bits 0, 2, 5 and 7.
				setByte.BitVal00 = (TR3_BitVal)(setByte.ByteVal & 1);
				setByte.BitVal01 = (TR3_BitVal)((setByte.ByteVal >> 1) & 1);
				setByte.BitVal02 = (TR3_BitVal)((setByte.ByteVal >> 2) & 1);
				setByte.BitVal03 = (TR3_BitVal)((setByte.ByteVal >> 3) & 1);
				setByte.BitVal04 = (TR3_BitVal)((setByte.ByteVal >> 4) & 1);
				setByte.BitVal05 = (TR3_BitVal)((setByte.ByteVal >> 5) & 1);
				setByte.BitVal06 = (TR3_BitVal)((setByte.ByteVal >> 6) & 1);
				setByte.BitVal07 = (TR3_BitVal)((setByte.ByteVal >> 7) & 1);
			}
			using (TR3DlgSetByte dlg = new TR3DlgSetByte(type))
			{
				dlg.ctrlDATA = setByte;
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					m_xmlTR3RWManager.SetByte = dlg.ctrlDATA;
					SetEEPROMByte(m_xmlTR3RWManager.SetByte.AddressNo, SetByteValue(m_xmlTR3RWManager.SetByte));
				}
			}
		}

		/// <summary> ビット入力ならビット0～7から、バイト入力ならバイト値から書き込む値を作る </summary>
		private static byte SetByteValue(SetByteInfo setByte)
		{
			// Any pattern other than bit input uses the byte value as entered.
			if (setByte.InputPattern != TR3_InputPattern.InputPattern_Bit)
			{
				return setByte.ByteVal;
			}
			// Inverse of the split in EEPROMConf: bits 0 and 7 set give 0x81.
			return (byte)((int)setByte.BitVal00 | ((int)setByte.BitVal01 << 1) | ((int)setByte.BitVal02 << 2) | ((int)setByte.BitVal03 << 3)
				| ((int)setByte.BitVal04 << 4) | ((int)setByte.BitVal05 << 5) | ((int)setByte.BitVal06 << 6) | ((int)setByte.BitVal07 << 7));
		}

		#endregion

		#region コマンド (応答を待たないものは応答のログ出力のみ)

		private bool GetErrInfo()
		{
			EnqueueLog(LogType.cmmt, "/* エラー情報の読み取り */");
			TR3_CommandResult res = m_TR3Ctrl.GetErrInfo();
			// On ss_success this returns true at once without calling CommandEnd; any other result
			// is passed to CommandEnd, which decides the return value.
			return res == TR3_CommandResult.ss_success || CommandEnd(res);
		}

		private bool GetPowerState()
		{
			EnqueueLog(LogType.cmmt, "/* パワー状態の読み取り */");
			TR3_CommandResult res = m_TR3Ctrl.GetPowerState();
			return res == TR3_CommandResult.ss_success || CommandEnd(res);
		}

		private bool GetAntennaNo()
		{
			EnqueueLog(LogType.cmmt, "/* 使用アンテナ番号の読み取り */");
			TR3_CommandResult res = m_TR3Ctrl.GetAntennaNo();
			return res == TR3_CommandResult.ss_success || CommandEnd(res);
		}

		private bool GetCurrentUID()
		{
			EnqueueLog(LogType.cmmt, "/* カレントUIDの読み取り */");
			TR3_CommandResult res = m_TR3Ctrl.GetCurrentUID();
			return res == TR3_CommandResult.ss_success || CommandEnd(res);
		}

		private bool GetStoredUIDCount()
		{
			EnqueueLog(LogType.cmmt, "/* リーダライタ保存UID数の読み取り */");
			TR3_CommandResult res = m_TR3Ctrl.GetStoredUIDCount();
			return res == TR3_CommandResult.ss_success || CommandEnd(res);
		}

		private bool InitEEPROM()
		{
			EnqueueLog(LogType.cmmt, "/* EEPROM設定の初期化 */");
			// ExitTimer is cleared before each EEPROM command, which always goes through
			// CommandEnd; the Get wrappers above never clear it.
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.InitEEPROM());
		}

		private bool GetEEPROMByte(byte address)
		{
			EnqueueLog(LogType.cmmt, "/* EEPROMアドレス指定読み取り [0x" + address.ToString("X2") + "] */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.GetEEPROMByte(address));
		}

		/// <summary> 応答のデータはm_localUserDataに入る </summary>
		private bool GetEEPROMData(byte start, byte length)
		{
			EnqueueLog(LogType.cmmt, "/* EEPROM設定値の読み取り [0x" + start.ToString("X2") + "～" + length + "バイト] */");
			m_chkWaiter.ExitTimer = false;
			// A start of 0 with length 0x80 reads the block used by the CSV save; EEPROMConf reads
			// a single byte this way.
			return CommandEnd(m_TR3Ctrl.GetEEPROMData(start, length));
		}

		private bool SetEEPROMByte(byte address, byte value)
		{
			EnqueueLog(LogType.cmmt, "/* EEPROMアドレス指定書き込み [0x" + address.ToString("X2") + "] = 0x" + value.ToString("X2") + " */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.SetEEPROMByte(address, value));
		}

		#endregion
	}
}
