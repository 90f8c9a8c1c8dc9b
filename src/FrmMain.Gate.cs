/*
 * Gate-only menu handlers and the command wrappers they call. Each handler first checks that the
 * configured reader/writer type is a gate. Handlers that take input show a dialog seeded from
 * m_xmlTR3RWManager and store the confirmed values before sending. Each wrapper logs a header,
 * clears m_chkWaiter.ExitTimer, sends through m_TR3Ctrl and returns CommandEnd's verdict. The
 * count-read handler also appends the returned counts to a CSV file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using TR3NET2008Lib;

namespace TR3RWManager
{
	/// <remarks>ゲート専用メニュー</remarks>
	public partial class FrmMain : Form
	{
		#region ゲート専用メニュー

		/// <summary> アプリケーション設定のリーダライタ種別がゲートでなければ実行しない </summary>
		private bool CheckGateRWType()
		{
			// The check uses the saved application setting, not a query to the device.
			APL_RWType type = m_xmlTR3RWManager.Application.RWType;
			// Only FixationOrModule and CFRW are refused; every other RWType value passes.
			if (type == APL_RWType.FixationOrModule || type == APL_RWType.CFRW)
			{
				EnqueueLog(LogType.cmmt, "ゲート以外のリーダライタには実行できません。");
				EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
				return false;
			}
			return true;
		}

		private void menuGateOnly_EEPROMConf_Click(object sender, EventArgs e)
		{
			if (!CheckGateRWType()) return;
			// The EEPROM setting is entered as byte values through the gate-specific dialog type.
			EEPROMConf(TR3DlgSetByte.dlgtype.GateEEPROMConf, TR3_InputPattern.Byte);
		}

		private void menuGateOnly_ReadGateActionMode_Click(object sender, EventArgs e)
		{
			if (!CheckGateRWType()) return;
			GetGateActionMode();
		}

		private void menuGateOnly_WriteGateActionMode_Click(object sender, EventArgs e)
		{
			if (!CheckGateRWType()) return;
			// The same pattern as the other gate setters: nothing is sent if the dialog is
			// cancelled.
			using (TR3DlgGateActionMode dlg = new TR3DlgGateActionMode())
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.GateActionMode;
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					m_xmlTR3RWManager.GateActionMode = dlg.ctrlDATA;
					SetGateActionMode(m_xmlTR3RWManager.GateActionMode);
				}
			}
		}

		private void menuGateOnly_GetBuzzerLampLEDReray_Click(object sender, EventArgs e)
		{
			if (!CheckGateRWType()) return;
			GetBuzzerLampLEDReray();
		}

		private void menuGateOnly_SetBuzzerLampLEDReray_Click(object sender, EventArgs e)
		{
			if (!CheckGateRWType()) return;
			using (TR3DlgBuzzerLampLEDReray dlg = new TR3DlgBuzzerLampLEDReray())
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.BuzzerLampLEDReray;
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					m_xmlTR3RWManager.BuzzerLampLEDReray = dlg.ctrlDATA;
					SetBuzzerLampLEDReray(m_xmlTR3RWManager.BuzzerLampLEDReray);
				}
			}
		}

		private void menuGateOnly_GetDIPSWStatus_Click(object sender, EventArgs e)
		{
			if (!CheckGateRWType()) return;
			GetDIPSWStatus();
		}

		private void menuGateOnly_GetInfraredStatus_Click(object sender, EventArgs e)
		{
			if (!CheckGateRWType()) return;
			GetInfraredStatus();
		}

		private void menuGateOnly_GetXSensorStatus_Click(object sender, EventArgs e)
		{
			if (!CheckGateRWType()) return;
			GetXSensorStatus();
		}

		private void menuGateOnly_GateWriteCount_Click(object sender, EventArgs e)
		{
			if (!CheckGateRWType()) return;
			using (TR3DlgGateWriteCount dlg = new TR3DlgGateWriteCount())
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.GateWriteCount;
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					m_xmlTR3RWManager.GateWriteCount = dlg.ctrlDATA;
					SetGateWriteCount(m_xmlTR3RWManager.GateWriteCount);
				}
			}
		}

		/// <summary>
		/// カウント値を読み取り、Application.GateReadCountFileのCSVに1行追加する
		/// (日時, 通路1～3の入カウント, 入タグカウント, 出カウント, 出タグカウント)。
		/// </summary>
		private void menuGateOnly_GateReadCount_Click(object sender, EventArgs e)
		{
			// The dialog is closed and disposed before the count read is sent.
			if (!CheckGateRWType()) return;
			using (TR3DlgGateReadCount dlg = new TR3DlgGateReadCount())
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.GateReadCount;
				if (dlg.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}
				m_xmlTR3RWManager.GateReadCount = dlg.ctrlDATA;
			}
			// Nothing is written to the file if the read fails.
			if (!GetGateReadCount(m_xmlTR3RWManager.GateReadCount))
			{
				return;
			}
			// Any failure here, including a bad or empty path, is caught below and logged instead
			// of being thrown.
			string path = m_xmlTR3RWManager.Application.GateReadCountFile;
			try
			{
				// The counts are taken from m_localUserData, where the read command leaves its
				// response.
				byte[] data = m_localUserData;
				string line = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
				// Each 6-byte record gives two columns: a 4-byte count and a 2-byte tag count, in
				// the machine's byte order. 36 bytes give 12 columns, matching the header, and a
				// trailing partial record is ignored.
				for (int pos = 0; pos + 6 <= data.Length; pos += 6)
				{
					line += "," + BitConverter.ToUInt32(data, pos) + "," + BitConverter.ToUInt16(data, pos + 4);
				}
				// The header row is written only when the file does not exist yet, so later rows
				// are appended under it.
				if (!File.Exists(path))
				{
					File.AppendAllText(path, "日時,通路1入,通路1入タグ,通路1出,通路1出タグ,通路2入,通路2入タグ,通路2出,通路2出タグ,通路3入,通路3入タグ,通路3出,通路3出タグ\r\n");
				}
				// Lines end in CRLF, and the file is opened and closed on each call.
				File.AppendAllText(path, line + "\r\n");
				EnqueueLog(LogType.cmmt, "カウント値をファイルに保存しました : " + path);
			}
			catch (Exception ex)
			{
				EnqueueLog(LogType.cmmt, "カウント値をファイルに保存できませんでした : " + ex.Message);
			}
		}

		private void menuGateOnly_ResetSendTimr_Click(object sender, EventArgs e)
		{
			if (!CheckGateRWType()) return;
			ResetSendTimer();
		}

		private void menuGateOnly_GetVoiceVolume_Click(object sender, EventArgs e)
		{
			if (!CheckGateRWType()) return;
			GetVoiceVolume();
		}

		private void menuGateOnly_SetVoiceVolume_Click(object sender, EventArgs e)
		{
			if (!CheckGateRWType()) return;
			using (TR3DlgWriteOneByte dlg = new TR3DlgWriteOneByte(TR3DlgWriteOneByte.dlgtype.VoiceVolume))
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.WriteOneByte;
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					m_xmlTR3RWManager.WriteOneByte = dlg.ctrlDATA;
					// Only the OneByte value from the shared one-byte setting is sent as the
					// volume.
					SetVoiceVolume(m_xmlTR3RWManager.WriteOneByte.OneByte);
				}
			}
		}

		private void menuGateOnly_GetG003ROMVersion_Click(object sender, EventArgs e)
		{
			if (!CheckGateRWType()) return;
			GetG003ModelName();
		}

		private void menuGateOnly_SetSoundLamp_Click(object sender, EventArgs e)
		{
			if (!CheckGateRWType()) return;
			using (TR3DlgSoundLamp dlg = new TR3DlgSoundLamp())
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.SoundLamp;
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					m_xmlTR3RWManager.SoundLamp = dlg.ctrlDATA;
					SetSoundLamp(m_xmlTR3RWManager.SoundLamp);
				}
			}
		}

		private void menuGateOnly_GetGateSubIOROMVersion_Click(object sender, EventArgs e)
		{
			if (!CheckGateRWType()) return;
			GetGateSubIOROMVersion();
		}

		private void menuGateOnly_GetACPROMVersion_Click(object sender, EventArgs e)
		{
			if (!CheckGateRWType()) return;
			GetACPROMVersion();
		}

		private void menuGateOnly_GetGateAntCount_Click(object sender, EventArgs e)
		{
			if (!CheckGateRWType()) return;
			GetGateAntCount();
		}

		/// <summary> アンテナ番号 1:メイン 2:サブA 3:サブB1 4:サブB2 </summary>
		private void menuGateOnly_StartAntMatching_Click(object sender, EventArgs e)
		{
			if (!CheckGateRWType()) return;
			// This reuses the one-byte dialog and setting used for voice volume, so the last value
			// entered in either dialog is shown.
			using (TR3DlgWriteOneByte dlg = new TR3DlgWriteOneByte(TR3DlgWriteOneByte.dlgtype.AntMatching))
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.WriteOneByte;
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					m_xmlTR3RWManager.WriteOneByte = dlg.ctrlDATA;
					// The entered byte is sent as the antenna number.
					StartAntMatching(m_xmlTR3RWManager.WriteOneByte.OneByte);
				}
			}
		}

		private void menuGateOnly_GetAntMatchingStatus_Click(object sender, EventArgs e)
		{
			if (!CheckGateRWType()) return;
			GetAntMatchingStatus();
		}

		private void menuGateOnly_CancelAntMatching_Click(object sender, EventArgs e)
		{
			if (!CheckGateRWType()) return;
			CancelAntMatching();
		}

		private void menuGateOnly_LampTemporaryControl_Disable_Click(object sender, EventArgs e)
		{
			if (!CheckGateRWType()) return;
			// The enable and disable items call the same wrapper, and only the flag differs.
			SetLampTemporaryControl(false);
		}

		private void menuGateOnly_LampTemporaryControl_Enable_Click(object sender, EventArgs e)
		{
			if (!CheckGateRWType()) return;
			SetLampTemporaryControl(true);
		}

		#endregion

		#region ゲート専用コマンド

		private bool GetGateActionMode()
		{
			EnqueueLog(LogType.cmmt, "/* ゲート動作モードの読み取り */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.GetGateActionMode());
		}

		private bool SetGateActionMode(GateActionModeInfo param)
		{
			EnqueueLog(LogType.cmmt, "/* ゲート動作モードの書き込み */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.SetGateActionMode(param));
		}

		private bool GetBuzzerLampLEDReray()
		{
			EnqueueLog(LogType.cmmt, "/* ブザー／ランプ／LED／外部リレー状態の読み取り */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.GetBuzzerLampLEDReray());
		}

		private bool SetBuzzerLampLEDReray(BuzzerLampLEDRerayInfo param)
		{
			EnqueueLog(LogType.cmmt, "/* ブザー／ランプ／LED／外部リレー状態の制御 */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.SetBuzzerLampLEDReray(param));
		}

		private bool GetDIPSWStatus()
		{
			EnqueueLog(LogType.cmmt, "/* 外部リレー解除スイッチ／各種モード状態の読み取り */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.GetDIPSWStatus());
		}

		private bool GetInfraredStatus()
		{
			EnqueueLog(LogType.cmmt, "/* 赤外線センサー状態の読み取り */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.GetInfraredStatus());
		}

		/// <summary> 応答(GT_PyroelectricSensor)は待ち合わせを解かないので、ログ出力のみ </summary>
		private bool GetXSensorStatus()
		{
			EnqueueLog(LogType.cmmt, "/* 焦電センサー状態の読み取り */");
			// Does not clear ExitTimer, unlike the other wrappers.
			TR3_CommandResult res = m_TR3Ctrl.GetXSensorStatus();
			// On ss_success it returns true without calling CommandEnd; any other result still
			// goes through CommandEnd.
			return res == TR3_CommandResult.ss_success || CommandEnd(res);
		}

		private bool SetGateWriteCount(GateWriteCountInfo param)
		{
			EnqueueLog(LogType.cmmt, "/* カウント値の書き込み */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.SetGateWriteCount(param));
		}

		/// <summary> 応答のカウント値はm_localUserDataに入る </summary>
		private bool GetGateReadCount(GateReadCountInfo param)
		{
			EnqueueLog(LogType.cmmt, "/* カウント値の読み取り */");
			m_chkWaiter.ExitTimer = false;
			// On success, the response counts can be read from m_localUserData, as the caller
			// does.
			return CommandEnd(m_TR3Ctrl.GetGateReadCount(param));
		}

		private bool ResetSendTimer()
		{
			EnqueueLog(LogType.cmmt, "/* カウント値送信タイマのリセット */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.ResetSendTimer());
		}

		private bool GetVoiceVolume()
		{
			EnqueueLog(LogType.cmmt, "/* 音声スピーカ音量の読み取り */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.GetVoiceVolume());
		}

		private bool SetVoiceVolume(byte volume)
		{
			EnqueueLog(LogType.cmmt, "/* 音声スピーカ音量の書き込み */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.SetVoiceVolume(volume));
		}

		private bool SetSoundLamp(SoundLampInfo param)
		{
			EnqueueLog(LogType.cmmt, "/* 音声＆ランプの制御 */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.SetSoundLamp(param));
		}

		private bool SetLampTemporaryControl(bool enable)
		{
			// The log header shows whether the lamp mode is being enabled or disabled.
			EnqueueLog(LogType.cmmt, "/* ランプ常時点灯モードの制御 [" + (enable ? "有効" : "無効") + "] */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.SetLampTemporaryControl(enable));
		}

		private bool GetGateSubIOROMVersion()
		{
			EnqueueLog(LogType.cmmt, "/* サブIO基板ROMバージョンの読み取り */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.GetGateSubIOROMVersion());
		}

		private bool GetACPROMVersion()
		{
			EnqueueLog(LogType.cmmt, "/* マッチング基板ROMバージョンの読み取り */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.GetACPROMVersion());
		}

		private bool GetGateAntCount()
		{
			EnqueueLog(LogType.cmmt, "/* アンテナ接続本数の読み取り */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.GetGateAntCount());
		}

		private bool StartAntMatching(byte antenna)
		{
			// The antenna number is logged in decimal inside the brackets.
			EnqueueLog(LogType.cmmt, "/* アンテナマッチングの開始 [" + antenna + "] */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.StartAntMatching(antenna));
		}

		private bool GetAntMatchingStatus()
		{
			EnqueueLog(LogType.cmmt, "/* アンテナマッチング状態の読み取り */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.GetAntMatchingStatus());
		}

		private bool CancelAntMatching()
		{
			EnqueueLog(LogType.cmmt, "/* アンテナマッチングの終了 */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.CancelAntMatching());
		}

		#endregion
	}
}
