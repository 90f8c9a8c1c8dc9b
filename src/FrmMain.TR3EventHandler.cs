/*
 * Decodes each reply that the TR3 reader control reports and turns it into log lines, stored state
 * and grid rows. A single switch on e.SendCommand picks the decoder. Each decoder reads the raw
 * frame in e.InputData or the parsed parts DataBainary, DataString, UIDBainary and UIDString. It
 * writes results into FrmMain's m_local* fields, the m_xmlTR3RWManager settings or reader flags
 * such as m_RWSerise, and sends streaming tag reads to EnqueueGrid. Many request-style cases set
 * m_chkWaiter.ExitTimer after storing their fields, so code that polls that flag finds the data
 * already written. Any exception while decoding is caught and dropped.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TR3NET2008Lib;

namespace TR3RWManager
{
	public partial class FrmMain : Form
	{
		/// <summary>
		/// Handles the reader control's response event. InputData[1] goes to EnqueueGrid as its
		/// first argument, and InputData[3] serves as a byte count in the through-command cases.
		/// Many cases read their first field from InputData[5]. DataBainary is the already
		/// separated payload, and several cases expect a fixed minimum length of it.
		/// </summary>
		private void m_TR3Ctrl_TR3Event(object sender, TR3EventArgs e)
		{
			// Many cases index into InputData or DataBainary without checking length or null, so a
			// short payload throws. The empty catch at the end swallows the exception. That case
			// then logs none of its remaining lines and, because ExitTimer is set last, does not
			// release the waiter.
			try
			{
				// These are scratch variables shared by the cases. pos serves both as loop index
				// and as running byte offset. Every case that reuses bytes, uiiBytes or dataBytes
				// clears the list before filling it.
				int pos;
				int i;
				int j;
				int count = 0;
				int nibble = 0;
				byte bits = 0;
				List<byte> bytes = new List<byte>();
				string value = "";
				string tagName = "";
				string uiiHex = "";
				List<byte> uiiBytes = new List<byte>();
				List<byte> dataBytes = new List<byte>();
				// A frame without raw bytes ends the handler before anything is logged and without
				// setting ExitTimer.
				if (e.InputData == null)
				{
					return;
				}
				// These five commands are the streaming tag-read replies among those passed to
				// EnqueueGrid below; the card-detection results also go to the grid but are not in
				// this set.
				bool autoReadResponse = e.SendCommand == TR3_SendCommand.TRF796X_DirectCommandI || e.SendCommand == TR3_SendCommand.AEX_ContinuousInventry || e.SendCommand == TR3_SendCommand.AEX_ContinuousInventryFinish || e.SendCommand == TR3_SendCommand.EPC_CMD_Q5 || e.SendCommand == TR3_SendCommand.EPC_CMD_Q7;
				// The raw frame is logged unless all three conditions hold: auto-read log display
				// is Disable, the reply is one of those five, and the scan mode is not
				// COMMAND_MODE. For example, with display disabled in a scan mode, each EPC_CMD_Q5
				// frame is skipped, while a SYS_GetStatus reply is still logged.
				if (this.m_xmlTR3RWManager.Application.AutoReadLogDisp != APL_AutoReadLogDisp.Disable || !autoReadResponse || this.m_xmlTR3RWManager.RWActionMode.ScanMode == TR3_ScanMode.COMMAND_MODE)
				{
					// Raw frames go to the log as LogType.recv in hex, and the decoded lines below
					// all use LogType.cmmt.
					this.EnqueueLog(FrmMain.LogType.recv, TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.InputData, true));
				}
				// These locals are working copies of settings records. A case fills or reads one,
				// changes fields, and assigns the whole record back to m_xmlTR3RWManager.
				RWActionModeInfo rwActionModeInfo = default(RWActionModeInfo);
				GateActionModeInfo gateActionModeInfo = default(GateActionModeInfo);
				RFTagModeInfo rfTagModeInfo = default(RFTagModeInfo);
				int version = 0;
				decimal numValue = default(decimal);
				string model = "";
				// A command without a case leaves the switch with only the raw log line written,
				// and ExitTimer untouched.
				switch (e.SendCommand)
				{
				case TR3_SendCommand.SYS_GetStatus:
					// Every releasing case uses this test-then-set. It only moves ExitTimer from
					// false to true, so a second reply for the same request changes nothing about
					// the flag.
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				// Both variants share one decoder, chosen by payload length. One byte is an
				// antenna-connection bitmask, and 16 bytes are the matching report for a single
				// antenna. Any other length, or a null payload, logs nothing more but still
				// releases the waiter.
				case TR3_SendCommand.SYS_GetConnectRWStatus:
				case TR3_SendCommand.SYS_GetConnectRWStatus2:
					if (e.DataBainary != null)
					{
						if (e.DataBainary.Length == 1)
						{
							// Bit 0 is the main antenna, and bits 1 to 3 are sub A, B1 and B2.
							// Shifting bit 2 or bit 3 by one still leaves a non-zero value exactly
							// when that bit is set, so each test reads its own bit. A value of
							// 0x05 reports main and B1 connected, and A and B2 not connected.
							bits = e.DataBainary[0];
							value = "接続状態(メイン)       : ";
							value += ((bits & 1) == 0) ? "未接続" : "接続";
							this.EnqueueLog(FrmMain.LogType.cmmt, value);
							value = "接続状態(サブA)        : ";
							value += ((bits & 2) >> 1 == 0) ? "未接続" : "接続";
							this.EnqueueLog(FrmMain.LogType.cmmt, value);
							value = "接続状態(サブB1)       : ";
							value += ((bits & 4) >> 1 == 0) ? "未接続" : "接続";
							this.EnqueueLog(FrmMain.LogType.cmmt, value);
							value = "接続状態(サブB2)       : ";
							value += ((bits & 8) >> 1 == 0) ? "未接続" : "接続";
							this.EnqueueLog(FrmMain.LogType.cmmt, value);
						}
						else if (e.DataBainary.Length == 16)
						{
							// pos walks the 16 bytes in order. First come the antenna code and the
							// matching result code, then seven 16-bit values stored low byte first
							// (2 + 7 × 2 = 16).
							pos = 0;
							value = "対象アンテナ                        : ";
							// Codes 1 to 4 name the antenna. Any other value is logged as unknown,
							// and decoding continues.
							switch (e.DataBainary[pos++])
							{
							case 1:
								value += "メイン";
								break;
							case 2:
								value += "サブA";
								break;
							case 3:
								value += "サブB1";
								break;
							case 4:
								value += "サブB2";
								break;
							default:
								value += "不明な値";
								break;
							}
							this.EnqueueLog(FrmMain.LogType.cmmt, value);
							value = "マッチング結果                      : ";
							// Codes 32 and 33 are the two matching outcomes and 65 and 66 the two
							// error kinds. Other codes log as unknown.
							switch (e.DataBainary[pos++])
							{
							case 32:
								value += "マッチングOK(最適状態)";
								break;
							case 33:
								value += "マッチングNG(推奨値オーバー)";
								break;
							case 65:
								value += "マッチングエラー(通信タイムアウト)";
								break;
							case 66:
								value += "マッチングエラー(調整不可)";
								break;
							default:
								value += "不明な値";
								break;
							}
							this.EnqueueLog(FrmMain.LogType.cmmt, value);
							value = "SWR(50Ωインピーダンス比)           : ";
							// Each pair is combined little-endian, so bytes 0xDC, 0x05 give 220 +
							// 5 × 256 = 1500. Zero is shown as invalid; because the value is a
							// whole number, "< 1" means exactly zero.
							numValue = e.DataBainary[pos++];
							numValue += (decimal)(e.DataBainary[pos++] << 8);
							if (numValue < 1)
							{
								value += "無効な値";
							}
							else
							{
								// SWR, Q and F are divided by 1000 for display, so 1500 prints as
								// 1.5. The decimal type keeps this division exact instead of
								// producing a binary fraction.
								numValue /= 1000;
								value += numValue.ToString();
							}
							this.EnqueueLog(FrmMain.LogType.cmmt, value);
							value = "Q(共振回路の先鋭度)                 : ";
							numValue = e.DataBainary[pos++];
							numValue += (decimal)(e.DataBainary[pos++] << 8);
							if (numValue < 1)
							{
								value += "無効な値";
							}
							else
							{
								numValue /= 1000;
								value += numValue.ToString();
							}
							this.EnqueueLog(FrmMain.LogType.cmmt, value);
							value = "F(共振周波数)                       : ";
							numValue = e.DataBainary[pos++];
							numValue += (decimal)(e.DataBainary[pos++] << 8);
							if (numValue < 1)
							{
								value += "無効な値";
							}
							else
							{
								numValue /= 1000;
								value += numValue.ToString();
							}
							this.EnqueueLog(FrmMain.LogType.cmmt, value);
							value = "ZD(出力端オープン時・接続時の電圧比): ";
							// ZD, RL1, RL2 and OZD are shown as the raw integer, without scaling.
							numValue = e.DataBainary[pos++];
							numValue += (decimal)(e.DataBainary[pos++] << 8);
							if (numValue < 1)
							{
								value += "無効な値";
							}
							else
							{
								value += numValue.ToString();
							}
							this.EnqueueLog(FrmMain.LogType.cmmt, value);
							value = "RL1(リレー群1の設定値)              : ";
							numValue = e.DataBainary[pos++];
							numValue += (decimal)(e.DataBainary[pos++] << 8);
							if (numValue < 1)
							{
								value += "無効な値";
							}
							else
							{
								value += numValue.ToString();
							}
							this.EnqueueLog(FrmMain.LogType.cmmt, value);
							value = "RL2(リレー群2の設定値)              : ";
							numValue = e.DataBainary[pos++];
							numValue += (decimal)(e.DataBainary[pos++] << 8);
							if (numValue < 1)
							{
								value += "無効な値";
							}
							else
							{
								value += numValue.ToString();
							}
							this.EnqueueLog(FrmMain.LogType.cmmt, value);
							value = "OZD(出力端オープン時の電圧値)       : ";
							numValue = e.DataBainary[pos++];
							numValue += (decimal)(e.DataBainary[pos++] << 8);
							if (numValue < 1)
							{
								value += "無効な値";
							}
							else
							{
								value += numValue.ToString();
							}
							this.EnqueueLog(FrmMain.LogType.cmmt, value);
						}
					}
					// Every payload shape reaches this point, so the waiter is released even when
					// nothing was decoded.
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				// This case needs at least five payload bytes. Byte 0 is the same connection
				// bitmask as the 1-byte reply above, and bytes 1 to 4 are stored matching results
				// for main, sub A, B1 and B2 in that order. Codes 0 and 1 are defined here but not
				// in the live report. A null or shorter payload throws before ExitTimer is set.
				case TR3_SendCommand.SYS_GetConnectDetectStatus:
					bits = e.DataBainary[0];
					value = "接続状態(メイン)       : ";
					value += ((bits & 1) == 0) ? "未接続" : "接続";
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "接続状態(サブA)        : ";
					value += ((bits & 2) >> 1 == 0) ? "未接続" : "接続";
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "接続状態(サブB1)       : ";
					value += ((bits & 4) >> 1 == 0) ? "未接続" : "接続";
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "接続状態(サブB2)       : ";
					value += ((bits & 8) >> 1 == 0) ? "未接続" : "接続";
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "マッチング結果(メイン) : ";
					switch (e.DataBainary[1])
					{
					case 0:
						value += "判定不可";
						break;
					case 1:
						value += "保存データ無し";
						break;
					case 32:
						value += "マッチングOK(最適状態)";
						break;
					case 33:
						value += "マッチングNG(推奨値オーバー)";
						break;
					case 65:
						value += "マッチングエラー(通信タイムアウト)";
						break;
					case 66:
						value += "マッチングエラー(調整不可)";
						break;
					default:
						value += "不明な値";
						break;
					}
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "マッチング結果(サブA)  : ";
					switch (e.DataBainary[2])
					{
					case 0:
						value += "判定不可";
						break;
					case 1:
						value += "保存データ無し";
						break;
					case 32:
						value += "マッチングOK(最適状態)";
						break;
					case 33:
						value += "マッチングNG(推奨値オーバー)";
						break;
					case 65:
						value += "マッチングエラー(通信タイムアウト)";
						break;
					case 66:
						value += "マッチングエラー(調整不可)";
						break;
					default:
						value += "不明な値";
						break;
					}
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "マッチング結果(サブB1) : ";
					switch (e.DataBainary[3])
					{
					case 0:
						value += "判定不可";
						break;
					case 1:
						value += "保存データ無し";
						break;
					case 32:
						value += "マッチングOK(最適状態)";
						break;
					case 33:
						value += "マッチングNG(推奨値オーバー)";
						break;
					case 65:
						value += "マッチングエラー(通信タイムアウト)";
						break;
					case 66:
						value += "マッチングエラー(調整不可)";
						break;
					default:
						value += "不明な値";
						break;
					}
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "マッチング結果(サブB2) : ";
					switch (e.DataBainary[4])
					{
					case 0:
						value += "判定不可";
						break;
					case 1:
						value += "保存データ無し";
						break;
					case 32:
						value += "マッチングOK(最適状態)";
						break;
					case 33:
						value += "マッチングNG(推奨値オーバー)";
						break;
					case 65:
						value += "マッチングエラー(通信タイムアウト)";
						break;
					case 66:
						value += "マッチングエラー(調整不可)";
						break;
					default:
						value += "不明な値";
						break;
					}
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.SYS_GetROMVersion:
					// Both ROM-version commands log DataString as it is. Unlike
					// RFC_READER_ROM_VERSION, nothing is parsed or stored.
					this.EnqueueLog(FrmMain.LogType.cmmt, "ROMバージョン / 機種名 : " + e.DataString);
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.SYS_GetROMVersion_DBG:
					this.EnqueueLog(FrmMain.LogType.cmmt, "ROMバージョン / 機種名 : " + e.DataString);
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.HF_ReadWithoutEncryption:
					// The list is cleared and refilled while holding its own lock. Any code that
					// locks the same object therefore sees either the previous contents or the
					// whole new reply, never a partial copy. A null payload leaves the list empty.
					lock (this.m_localReadWithoutEncryptionResp)
					{
						this.m_localReadWithoutEncryptionResp.Clear();
						if (e.DataBainary != null)
						{
							for (pos = 0; pos < e.DataBainary.Length; pos++)
							{
								this.m_localReadWithoutEncryptionResp.Add(e.DataBainary[pos]);
							}
							this.EnqueueLog(FrmMain.LogType.cmmt, "DATA : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.DataBainary, true));
						}
					}
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.HF_WriteWithoutEncryption:
					// The payload reference is stored as it is, possibly null, and nothing is
					// logged.
					this.m_localUserData = e.DataBainary;
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.SB01_GetDevName:
					// Each of the four Bluetooth text replies copies DataString into one field of
					// m_localSB01ParamsInfo and echoes it to the log.
					this.m_localSB01ParamsInfo.BtDevName = e.DataString;
					this.EnqueueLog(FrmMain.LogType.cmmt, "Bluetoothデバイス名 : " + e.DataString);
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.SB01_GetAddr:
					this.m_localSB01ParamsInfo.BtAddr = e.DataString;
					this.EnqueueLog(FrmMain.LogType.cmmt, "Bluetoothアドレス : " + e.DataString);
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.SB01_GetDevClass:
					this.m_localSB01ParamsInfo.BtDevClass = e.DataString;
					this.EnqueueLog(FrmMain.LogType.cmmt, "Bluetoothデバイスクラス : " + e.DataString);
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.SB01_GetFirmVer:
					this.m_localSB01ParamsInfo.BtFirmVersion = e.DataString;
					this.EnqueueLog(FrmMain.LogType.cmmt, "Bluetoothファームバージョン : " + e.DataString);
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.SB01_GetDevID:
					// The ID comes from the raw frame at offset 6 rather than from DataBainary.
					// BitConverter.ToString on one byte already yields two hex digits, so the
					// padding never adds a character.
					this.m_localSB01ParamsInfo.BtDevID = e.InputData[6];
					this.EnqueueLog(FrmMain.LogType.cmmt, "BluetoothデバイスID : " + BitConverter.ToString(e.InputData, 6, 1).PadLeft(2, Convert.ToChar("0")));
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.SB01_GetPowerOff:
					value = "自動電源OFF制御 : ";
					// Codes 0 to 3 map to never, 3, 5 and 10 minutes. Any other code is logged as
					// unknown and leaves the stored AutoPowerOFF value unchanged.
					switch (e.InputData[6])
					{
					case 0:
						value += "自動OFFしない（電源常時ON）";
						this.m_localSB01ParamsInfo.AutoPowerOFF = SB01_AutoPowerOFF.NOFF;
						break;
					case 1:
						value += "3分間無操作により電源OFFする";
						this.m_localSB01ParamsInfo.AutoPowerOFF = SB01_AutoPowerOFF.OFF_3MIN;
						break;
					case 2:
						value += "5分間無操作により電源OFFする";
						this.m_localSB01ParamsInfo.AutoPowerOFF = SB01_AutoPowerOFF.OFF_5MIN;
						break;
					case 3:
						value += "10分間無操作により電源OFFする";
						this.m_localSB01ParamsInfo.AutoPowerOFF = SB01_AutoPowerOFF.OFF_10MIN;
						break;
					default:
						value += "不明な値";
						break;
					}
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.SB01_GetBattType:
					value = "電池タイプ : ";
					// The same pattern applies: codes 0 and 1 set the battery type, and other
					// codes leave the previous value in place.
					switch (e.InputData[6])
					{
					case 0:
						value += "eneloop";
						this.m_localSB01ParamsInfo.BattType = SB01_BattType.ENELOOP;
						break;
					case 1:
						value += "アルカリ乾電池";
						this.m_localSB01ParamsInfo.BattType = SB01_BattType.ALCALINE;
						break;
					default:
						value += "不明な値";
						break;
					}
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				// Nothing in these three replies is decoded here; only the raw frame is logged.
				case TR3_SendCommand.SB01_ReadBattVolt:
				case TR3_SendCommand.SB01_SetCharge:
				case TR3_SendCommand.SB01_GetCharge:
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.G_Sense:
					// Bits 7 and 6 of InputData[5] give the UID size. 00 means 4 bytes (cascade
					// level 1), 01 means 7 bytes (level 2), and 10 means 10 bytes (level 3). 11 is
					// unused and leaves m_CascadeLevel at its old value. For 0x44, bit 7 is 0 and
					// bit 6 is 1, so the level is 2.
					if ((e.InputData[5] & 128) >> 7 != 1)
					{
						if ((e.InputData[5] & 64) >> 6 != 1)
						{
							this.EnqueueLog(FrmMain.LogType.cmmt, "UID長 : 4バイト（シングル）");
							this.m_CascadeLevel = 1;
						}
						else
						{
							this.EnqueueLog(FrmMain.LogType.cmmt, "UID長 : 7バイト（ダブル）");
							this.m_CascadeLevel = 2;
						}
					}
					else if ((e.InputData[5] & 64) >> 6 != 1)
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "UID長 : 10バイト（トリプル）");
						this.m_CascadeLevel = 3;
					}
					else
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "UID長 : 未使用");
					}
					// Only the sense reply stores the UID; the polling variants below set the
					// cascade level and nothing else.
					this.m_localActivateIdleResp = e.UIDBainary;
					this.EnqueueLog(FrmMain.LogType.cmmt, "UID   : " + e.UIDString);
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.G_Polling:
				case TR3_SendCommand.G_PollingLegacy:
					if ((e.InputData[5] & 128) >> 7 != 1)
					{
						if ((e.InputData[5] & 64) >> 6 != 1)
						{
							this.EnqueueLog(FrmMain.LogType.cmmt, "UID長 : 4バイト（シングル）");
							this.m_CascadeLevel = 1;
						}
						else
						{
							this.EnqueueLog(FrmMain.LogType.cmmt, "UID長 : 7バイト（ダブル）");
							this.m_CascadeLevel = 2;
						}
					}
					else if ((e.InputData[5] & 64) >> 6 != 1)
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "UID長 : 10バイト（トリプル）");
						this.m_CascadeLevel = 3;
					}
					else
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "UID長 : 未使用");
					}
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.G_AntiCollision1:
					// Each cascade level's anticollision reply goes to its own field, so a later
					// level does not overwrite an earlier one.
					this.m_localAnticol1Resp = e.DataBainary;
					this.EnqueueLog(FrmMain.LogType.cmmt, "レスポンスデータ : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.DataBainary, true));
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.G_Select1:
					// All three Select replies put the byte at InputData[5] into m_localSAK. It is
					// logged as two upper-case hex digits, so 0x8 becomes "08".
					this.m_localSAK = e.InputData[5];
					this.EnqueueLog(FrmMain.LogType.cmmt, "SAK : " + Convert.ToString(this.m_localSAK, 16).PadLeft(2, Convert.ToChar("0")).ToUpper());
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.G_AntiCollision2:
					this.m_localAnticol2Resp = e.DataBainary;
					this.EnqueueLog(FrmMain.LogType.cmmt, "レスポンスデータ : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.DataBainary, true));
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.G_Select2:
					this.m_localSAK = e.InputData[5];
					this.EnqueueLog(FrmMain.LogType.cmmt, "SAK : " + Convert.ToString(this.m_localSAK, 16).PadLeft(2, Convert.ToChar("0")).ToUpper());
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.G_AntiCollision3:
					this.m_localAnticol3Resp = e.DataBainary;
					this.EnqueueLog(FrmMain.LogType.cmmt, "レスポンスデータ : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.DataBainary, true));
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.G_Select3:
					this.m_localSAK = e.InputData[5];
					this.EnqueueLog(FrmMain.LogType.cmmt, "SAK : " + Convert.ToString(this.m_localSAK, 16).PadLeft(2, Convert.ToChar("0")).ToUpper());
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.G_PollingOff:
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.G_ReadNFCType2:
					this.m_localReadNFCT2Resp = e.DataBainary;
					this.EnqueueLog(FrmMain.LogType.cmmt, "DATA : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.DataBainary, true));
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.G_WriteNFCType2:
				case TR3_SendCommand.G_HaltA:
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.G_P2IS14443TypeAThroughCommand:
					bytes.Clear();
					// The copied length is the count in InputData[3] minus one, starting at
					// InputData[5]. With InputData[3] = 6, bytes 5 to 9 are copied. A count of 0
					// or 1 gives an empty response array.
					for (pos = 0; pos < Convert.ToInt32(e.InputData[3]) - 1; pos++)
					{
						bytes.Add(e.InputData[5 + pos]);
					}
					this.m_localTypeAThroughCmdResp = bytes.ToArray();
					this.EnqueueLog(FrmMain.LogType.cmmt, "RespData : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(this.m_localTypeAThroughCmdResp, true));
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.G_StartSKTypeAEDLoop:
				case TR3_SendCommand.G_EndSKTypeAEDLoop:
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.G_P2IS18092FelicaThroughCommand:
					// UIDBainary is stored as m_localREQCResp and DataBainary as
					// m_localREQCResp_PMm. They are logged as IDm and Pad.
					this.m_localREQCResp = e.UIDBainary;
					this.m_localREQCResp_PMm = e.DataBainary;
					this.EnqueueLog(FrmMain.LogType.cmmt, "IDm : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.UIDBainary, true));
					this.EnqueueLog(FrmMain.LogType.cmmt, "Pad : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.DataBainary, true));
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.G_P2IS18092FelicaThroughCommandSwitchSpeed:
					bytes.Clear();
					// This is the same extraction as the Type A through reply, stored in
					// m_localFelicaThroughCmdResp.
					for (pos = 0; pos < Convert.ToInt32(e.InputData[3]) - 1; pos++)
					{
						bytes.Add(e.InputData[5 + pos]);
					}
					this.m_localFelicaThroughCmdResp = bytes.ToArray();
					this.EnqueueLog(FrmMain.LogType.cmmt, "RespData : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(this.m_localFelicaThroughCmdResp, true));
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_P2IS1693ThroughCommand:
					bytes.Clear();
					// There are two layouts. Unless m_local15693DirectType is 128, the code copies
					// InputData[3] − 1 bytes from offset 5. When it is 128, it copies InputData[3]
					// bytes from offset 4, one byte longer and one earlier. With InputData[3] = 4,
					// that means bytes 5 to 7 versus bytes 4 to 7.
					if ((int)this.m_local15693DirectType != 128)
					{
						for (pos = 0; pos < Convert.ToInt32(e.InputData[3]) - 1; pos++)
						{
							bytes.Add(e.InputData[5 + pos]);
						}
					}
					else
					{
						for (pos = 0; pos < Convert.ToInt32(e.InputData[3]); pos++)
						{
							bytes.Add(e.InputData[4 + pos]);
						}
					}
					this.m_local15693ThroughCmdResp = bytes.ToArray();
					this.EnqueueLog(FrmMain.LogType.cmmt, "RespData : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(this.m_local15693ThroughCmdResp, true));
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_ReadRN:
					// The two bytes are combined low first, so 0x34 then 0x12 give 0x34 + 0x1200 =
					// 0x1234 (4660). Both bytes are also logged separately as the low and the high
					// byte.
					this.m_localrnd = e.InputData[6];
					this.m_localrnd += (ushort)(e.InputData[7] << 8);
					this.EnqueueLog(FrmMain.LogType.cmmt, "Random Number[下位バイト] : " + BitConverter.ToString(e.InputData, 6, 1).PadLeft(2, Convert.ToChar("0")));
					this.EnqueueLog(FrmMain.LogType.cmmt, "Random Number[上位バイト] : " + BitConverter.ToString(e.InputData, 7, 1).PadLeft(2, Convert.ToChar("0")));
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_SetLRMode:
				case TR3_SendCommand.I_SetFSKMode:
				case TR3_SendCommand.I_ManageFSKMode:
				case TR3_SendCommand.I_SetAFIForVerify:
				case TR3_SendCommand.I_AFI_Validate:
				case TR3_SendCommand.I_SelProtocol:
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_ReadMBPS:
					// The block count is InputData[3] minus 4, so a value of 7 gives 3 status
					// bytes at offsets 6 to 8. A count below 4 runs the loop zero times but still
					// clears the list. Block labels add m_StartBlockNo to the loop index.
					count = Convert.ToInt32(e.InputData[3]) - 4;
					this.m_localBlockProtectionStatus.Clear();
					for (pos = 0; pos < count; pos++)
					{
						this.m_localBlockProtectionStatus.Add(TR3NET2008Lib.functionGroup.ToBlockProtectionStatus(e.InputData[6 + pos]));
						value = "[ Block " + Convert.ToString(pos + this.m_StartBlockNo).PadLeft(2, Convert.ToChar("0")) + " ]";
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
						// Bits 0 to 3 of each status byte are logged as lock, read password, write
						// password and page lock, so 0x05 logs 1, 0, 1, 0. The list receives the
						// whole byte converted by ToBlockProtectionStatus.
						value = "Lock bit                 : " + Convert.ToString(e.InputData[6 + pos] & 1);
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
						value = "Read password protected  : " + Convert.ToString(e.InputData[6 + pos] >> 1 & 1);
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
						value = "Write password protected : " + Convert.ToString(e.InputData[6 + pos] >> 2 & 1);
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
						value = "Page protection lock     : " + Convert.ToString(e.InputData[6 + pos] >> 3 & 1);
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
					}
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_LockBlock:
				case TR3_SendCommand.I_LockTag:
				case TR3_SendCommand.I_LockPrivacyMode:
				case TR3_SendCommand.I_ReadPasswordProtection:
				case TR3_SendCommand.I_SetReadPassword:
				case TR3_SendCommand.I_SetWritePassword:
				case TR3_SendCommand.I_UserPasswordProtection:
				case TR3_SendCommand.I_NXP_SetEAS:
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_NXP_U64Destroyed2EAS:
				{
					string easLabel = "";
					// A 2-byte payload is labelled as an EAS ID, and any other length as an EAS
					// sequence. The bytes are logged as hex in both cases and are not stored.
					if (e.DataBainary.Length == 2)
					{
						easLabel = "EAS ID : ";
					}
					else
					{
						easLabel = "EAS Sequence : ";
					}
					this.EnqueueLog(FrmMain.LogType.cmmt, easLabel + TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.DataBainary, true));
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				}
				case TR3_SendCommand.I_NXP_ResetU64Destroy:
				case TR3_SendCommand.I_NXP_SetU64Destroy:
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_NXP_InventoryRead:
				case TR3_SendCommand.I_NXP_InventoryRead_QT:
					// With ReadData set to READ, the reply starts with an 8-byte UID at offset 6.
					// pos is then left at 8, so block data begins at InputData[14]. Otherwise pos
					// is reset to 0 and blocks start at offset 6.
					if (this.m_xmlTR3RWManager.NXP_InventoryRead.ReadData == NXP_ReadData.READ)
					{
						bytes.Clear();
						for (pos = 0; pos < 8; pos++)
						{
							bytes.Add(e.InputData[6 + pos]);
						}
						value = "UID     : " + TR3NET2008Lib.functionGroup.ConstructUID(bytes.ToArray(), true, true);
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
						// Block data is shown unless MaskLength has bit 7 set and ExtOption has
						// bit 4 set at the same time. ReadBlockLength + 1 blocks of 4 bytes are
						// printed. ReadBlockLength 1 with StartBlock 4 and a UID prints Block04
						// from bytes 14–17 and Block05 from bytes 18–21.
						if ((this.m_xmlTR3RWManager.NXP_InventoryRead.MaskLength & 128) != 128 || (this.m_xmlTR3RWManager.NXP_InventoryRead.ExtOption & 16) != 16)
						{
							for (i = 0; i < this.m_xmlTR3RWManager.NXP_InventoryRead.ReadBlockLength + 1; i++)
							{
								value = "Block" + Convert.ToString(i + this.m_xmlTR3RWManager.NXP_InventoryRead.StartBlock).PadLeft(2, Convert.ToChar("0"));
								bytes.Clear();
								for (j = 0; j < 4; j++)
								{
									bytes.Add(e.InputData[6 + pos]);
									pos++;
								}
								value = value + " : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(bytes.ToArray(), true);
								this.EnqueueLog(FrmMain.LogType.cmmt, value);
							}
						}
					}
					else if ((this.m_xmlTR3RWManager.NXP_InventoryRead.MaskLength & 128) != 128 || (this.m_xmlTR3RWManager.NXP_InventoryRead.ExtOption & 16) != 16)
					{
						pos = 0;
						for (i = 0; i < this.m_xmlTR3RWManager.NXP_InventoryRead.ReadBlockLength + 1; i++)
						{
							value = "Block" + Convert.ToString(i + this.m_xmlTR3RWManager.NXP_InventoryRead.StartBlock).PadLeft(2, Convert.ToChar("0"));
							bytes.Clear();
							for (j = 0; j < 4; j++)
							{
								bytes.Add(e.InputData[6 + pos]);
								pos++;
							}
							value = value + " : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(bytes.ToArray(), true);
							this.EnqueueLog(FrmMain.LogType.cmmt, value);
						}
					}
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_NXP_FastInventoryRead:
				case TR3_SendCommand.I_NXP_FastInventoryRead_QT:
					if (this.m_xmlTR3RWManager.NXP_InventoryRead.ReadData == NXP_ReadData.READ)
					{
						bytes.Clear();
						for (pos = 0; pos < 8; pos++)
						{
							bytes.Add(e.InputData[6 + pos]);
						}
						value = "UID : " + TR3NET2008Lib.functionGroup.ConstructUID(bytes.ToArray(), true, true);
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
					}
					else
					{
						pos = 0;
					}
					// Each page record is one protection-status byte, followed by 16 data bytes
					// only when that status is 0. A non-zero status logs no data and advances pos
					// by 1. A zero status advances pos by 17, so without a UID the second page's
					// status sits at InputData[23].
					for (i = 0; i < this.m_xmlTR3RWManager.NXP_InventoryRead.ReadBlockLength + 1; i++)
					{
						value = "[ Page " + Convert.ToString(i + this.m_xmlTR3RWManager.NXP_InventoryRead.StartBlock).PadLeft(2, Convert.ToChar("0")) + " ]";
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
						value = "Page protection status : " + Convert.ToString(e.InputData[6 + pos], 16).PadLeft(2, Convert.ToChar("0")).ToUpper();
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
						if (e.InputData[6 + pos] != 0)
						{
							value = "Page data              : None";
							this.EnqueueLog(FrmMain.LogType.cmmt, value);
							pos++;
						}
						else
						{
							bytes.Clear();
							pos++;
							for (j = 0; j < 16; j++)
							{
								bytes.Add(e.InputData[6 + pos]);
								pos++;
							}
							value = "Page data              : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(bytes.ToArray(), true);
							this.EnqueueLog(FrmMain.LogType.cmmt, value);
						}
					}
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_NXP_ReadSysInfo:
				{
					// This case needs at least 7 payload bytes. Byte 0 is the PP pointer, and byte
					// 1 holds read/write protection bits for the low page (bits 0, 1) and the high
					// page (bits 4, 5). Bits 0–3 of byte 2 are lock bits, and bytes 3 to 5 are
					// feature flags read one bit at a time. Bit 3 of byte 4 is not reported.
					string pageLowRead = ((e.DataBainary[1] & 1) == 1) ? "Protected" : "Not Protected";
					string pageLowWrite = ((e.DataBainary[1] >> 1 & 1) == 1) ? "Protected" : "Not Protected";
					string pageHighRead = ((e.DataBainary[1] >> 4 & 1) == 1) ? "Protected" : "Not Protected";
					string pageHighWrite = ((e.DataBainary[1] >> 5 & 1) == 1) ? "Protected" : "Not Protected";
					string afiLock = ((e.DataBainary[2] & 1) == 1) ? "Locked" : "Unlocked";
					string easLock = ((e.DataBainary[2] >> 1 & 1) == 1) ? "Locked" : "Unlocked";
					string dsfidLock = ((e.DataBainary[2] >> 2 & 1) == 1) ? "Locked" : "Unlocked";
					string ppLock = ((e.DataBainary[2] >> 3 & 1) == 1) ? "Locked" : "Unlocked";
					string userMemoryPP = ((e.DataBainary[3] & 1) == 1) ? "Supported" : "Not supported";
					string counter = ((e.DataBainary[3] >> 1 & 1) == 1) ? "Supported" : "Not supported";
					string easId = ((e.DataBainary[3] >> 2 & 1) == 1) ? "Supported" : "Not supported";
					string easPP = ((e.DataBainary[3] >> 3 & 1) == 1) ? "Supported" : "Not supported";
					string afiPP = ((e.DataBainary[3] >> 4 & 1) == 1) ? "Supported" : "Not supported";
					string inventoryReadExt = ((e.DataBainary[3] >> 5 & 1) == 1) ? "Supported" : "Not supported";
					string easSelect = ((e.DataBainary[3] >> 6 & 1) == 1) ? "Supported" : "Not supported";
					string cid = ((e.DataBainary[3] >> 7 & 1) == 1) ? "Supported" : "Not supported";
					string signature = ((e.DataBainary[4] & 1) == 1) ? "Supported" : "Not supported";
					string signaturePP = ((e.DataBainary[4] >> 1 & 1) == 1) ? "Supported" : "Not supported";
					string persistentQuiet = ((e.DataBainary[4] >> 2 & 1) == 1) ? "Supported" : "Not supported";
					string privacy = ((e.DataBainary[4] >> 4 & 1) == 1) ? "Supported" : "Not supported";
					string destroy = ((e.DataBainary[4] >> 5 & 1) == 1) ? "Supported" : "Not supported";
					string writeLockCid = ((e.DataBainary[4] >> 6 & 1) == 1) ? "Enable" : "Disable";
					string highBitrates = ((e.DataBainary[4] >> 7 & 1) == 1) ? "Supported" : "Not supported";
					string tagAuth = ((e.DataBainary[5] & 1) == 1) ? "Supported" : "Not supported";
					string mutualAuth = ((e.DataBainary[5] >> 1 & 1) == 1) ? "Supported" : "Not supported";
					string keyPrivileges = ((e.DataBainary[5] >> 2 & 1) == 1) ? "Supported" : "Not supported";
					// Byte 6 packs the key count in its low nibble, the interface in bits 5–6 and
					// the extra-flags marker in bit 7. For example, 0x23 gives 3 keys and
					// interface code 1. The default branch cannot be reached because the value is
					// masked to two bits.
					string numberOfKeys = (e.DataBainary[6] & 15).ToString();
					string interfaceName;
					switch (e.DataBainary[6] >> 5 & 3)
					{
					case 0:
						interfaceName = "only NFC interface available";
						break;
					case 1:
						interfaceName = "GPIO/ED host interface";
						break;
					case 2:
						interfaceName = "RFU";
						break;
					case 3:
						interfaceName = "GPIO and I2C host interface";
						break;
					default:
						interfaceName = "RFU";
						break;
					}
					string add32bitFlags = ((e.DataBainary[6] >> 7 & 1) == 1) ? "Additional 32 bits Exist" : "Additional 32 bits not Exist";
					// The whole payload is also stored; the strings built above feed only the log.
					this.m_localNXPSysInfoResp = e.DataBainary;
					this.EnqueueLog(FrmMain.LogType.cmmt, "******************* PP Pointer *********************");
					this.EnqueueLog(FrmMain.LogType.cmmt, "PP Pointer(hex)    : " + BitConverter.ToString(e.DataBainary, 0, 1).PadLeft(2, Convert.ToChar("0")) + "h");
					this.EnqueueLog(FrmMain.LogType.cmmt, "*************** PP Conditions bits *****************");
					this.EnqueueLog(FrmMain.LogType.cmmt, "PageLow  Read  PP  : " + pageLowRead);
					this.EnqueueLog(FrmMain.LogType.cmmt, "PageLow  Write PP  : " + pageLowWrite);
					this.EnqueueLog(FrmMain.LogType.cmmt, "PageHigh Read  PP  : " + pageHighRead);
					this.EnqueueLog(FrmMain.LogType.cmmt, "PageHigh Write PP  : " + pageHighWrite);
					this.EnqueueLog(FrmMain.LogType.cmmt, "******************* Lock bits **********************");
					this.EnqueueLog(FrmMain.LogType.cmmt, "AFI Lock Status    : " + afiLock);
					this.EnqueueLog(FrmMain.LogType.cmmt, "EAS Lock Status    : " + easLock);
					this.EnqueueLog(FrmMain.LogType.cmmt, "DSFID Lock Status  : " + dsfidLock);
					this.EnqueueLog(FrmMain.LogType.cmmt, "PP/PPC Lock Status : " + ppLock);
					this.EnqueueLog(FrmMain.LogType.cmmt, "*************** Feature flags bits *****************");
					this.EnqueueLog(FrmMain.LogType.cmmt, "UserMemory PP      : " + userMemoryPP);
					this.EnqueueLog(FrmMain.LogType.cmmt, "Counter            : " + counter);
					this.EnqueueLog(FrmMain.LogType.cmmt, "EAS ID             : " + easId);
					this.EnqueueLog(FrmMain.LogType.cmmt, "EAS PP             : " + easPP);
					this.EnqueueLog(FrmMain.LogType.cmmt, "AFI PP             : " + afiPP);
					this.EnqueueLog(FrmMain.LogType.cmmt, "InventoryRead Ext  : " + inventoryReadExt);
					this.EnqueueLog(FrmMain.LogType.cmmt, "EAS Select in IR   : " + easSelect);
					this.EnqueueLog(FrmMain.LogType.cmmt, "CID                : " + cid);
					this.EnqueueLog(FrmMain.LogType.cmmt, "Signature          : " + signature);
					this.EnqueueLog(FrmMain.LogType.cmmt, "Signature PP       : " + signaturePP);
					this.EnqueueLog(FrmMain.LogType.cmmt, "Persistent Quiet   : " + persistentQuiet);
					this.EnqueueLog(FrmMain.LogType.cmmt, "Privacy            : " + privacy);
					this.EnqueueLog(FrmMain.LogType.cmmt, "Destroy            : " + destroy);
					this.EnqueueLog(FrmMain.LogType.cmmt, "Write and Lock CID : " + writeLockCid);
					this.EnqueueLog(FrmMain.LogType.cmmt, "High bitrates      : " + highBitrates);
					this.EnqueueLog(FrmMain.LogType.cmmt, "Tag Auth           : " + tagAuth);
					this.EnqueueLog(FrmMain.LogType.cmmt, "Mutual Auth        : " + mutualAuth);
					this.EnqueueLog(FrmMain.LogType.cmmt, "Key privileges     : " + keyPrivileges);
					this.EnqueueLog(FrmMain.LogType.cmmt, "Number of Keys     : " + numberOfKeys);
					this.EnqueueLog(FrmMain.LogType.cmmt, "Interface          : " + interfaceName);
					this.EnqueueLog(FrmMain.LogType.cmmt, "Add 32bit flags    : " + add32bitFlags);
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				}
				case TR3_SendCommand.I_NXP_ReadSignature:
					this.m_localSignatureResp = e.DataBainary;
					this.EnqueueLog(FrmMain.LogType.cmmt, "Signature : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.DataBainary, true));
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_NXP_ProtectPage:
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_NXP_ReadU64SP:
				case TR3_SendCommand.I_Custom_ReadData:
				case TR3_SendCommand.I_Custom_CheckData:
					// This is the shared pattern for data-returning commands: log the payload in
					// hex and keep the reference in m_localUserData. Many later cases repeat it,
					// each overwriting the same field.
					this.EnqueueLog(FrmMain.LogType.cmmt, "DATA : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.DataBainary, true));
					this.m_localUserData = e.DataBainary;
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_Custom_SetAccConfig:
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_EM_DSFID_ReadData:
					// The DSFID comes from the raw frame at offset 6 and the UID from the event.
					// Both are stored.
					this.EnqueueLog(FrmMain.LogType.cmmt, "DSFID : " + BitConverter.ToString(e.InputData, 6, 1).PadLeft(2, Convert.ToChar("0")));
					this.EnqueueLog(FrmMain.LogType.cmmt, "UID   : " + e.UIDString);
					this.m_localUID = e.UIDBainary;
					this.m_localDSFID = e.InputData[6];
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_EM_DSFID_SetAccConfig:
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_EM_DSFID_CheckData:
					this.EnqueueLog(FrmMain.LogType.cmmt, "DATA : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.DataBainary, true));
					this.m_localUserData = e.DataBainary;
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_EM_DSFID_ResetDestroy:
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_EM_DSFID_Destroy:
					this.EnqueueLog(FrmMain.LogType.cmmt, "DATA : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.DataBainary, true));
					this.m_localUserData = e.DataBainary;
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_EM_DSFID_ReadSecurityStatus:
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_EM_DSFID_ReadBlockStatus:
					// Each block gets one security-status byte, labelled from m_StartBlockNo. The
					// value appears in lower-case hex (0x0A prints "0a") because Convert.ToString
					// with base 16 gives lower case and no ToUpper follows.
					for (pos = 0; pos < e.DataBainary.Length; pos++)
					{
						value = "Block" + Convert.ToString(pos + this.m_StartBlockNo).PadLeft(2, Convert.ToChar("0"));
						value += " : ";
						value += Convert.ToString(e.DataBainary[pos], 16).PadLeft(2, Convert.ToChar("0"));
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
					}
					this.m_localSecurityStatus = e.DataBainary;
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_Custom_Destroy:
					this.EnqueueLog(FrmMain.LogType.cmmt, "DATA : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.DataBainary, true));
					this.m_localUserData = e.DataBainary;
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_Custom_ResetDestroy:
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_Custom_SetDestroy:
					this.EnqueueLog(FrmMain.LogType.cmmt, "DATA : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.DataBainary, true));
					this.m_localUserData = e.DataBainary;
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_Custom_LockData:
				case TR3_SendCommand.I_EM_DSFID_Check4BBlock:
				case TR3_SendCommand.I_EM_DSFID_Check4xByte:
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_EM_DSFID_ReadWordData:
					this.EnqueueLog(FrmMain.LogType.cmmt, "DATA : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.DataBainary, true));
					this.m_localUserData = e.DataBainary;
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_ST_WriteFixWord:
				case TR3_SendCommand.I_ST_WriteRewritableWord:
					this.EnqueueLog(FrmMain.LogType.cmmt, "DATA : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.DataBainary, true));
					this.m_localUserData = e.DataBainary;
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_ST_AreaWP:
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_ST_ReadFixWord:
				case TR3_SendCommand.I_ST_ReadRewritableWord:
					this.EnqueueLog(FrmMain.LogType.cmmt, "DATA : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.DataBainary, true));
					this.m_localUserData = e.DataBainary;
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_ST_SysInfo:
				{
					CmdGetSystemInfo2 cmdGetSystemInfo = TR3NET2008Lib.functionGroup.ToCmdGetSystemInfo2(e.DataBainary);
					// ToCmdGetSystemInfo2 parses the payload. Block count and block size are shown
					// and stored plus one, so raw values 0x3F and 0x03 give 64 blocks of 4 bytes.
					this.EnqueueLog(FrmMain.LogType.cmmt, "情報フラグ           : " + Convert.ToString((int)cmdGetSystemInfo.InformationFlag, 16).PadLeft(2, Convert.ToChar("0")).ToUpper());
					this.EnqueueLog(FrmMain.LogType.cmmt, "UID                  : " + TR3NET2008Lib.functionGroup.ConstructUID(cmdGetSystemInfo.UID, true, true));
					this.EnqueueLog(FrmMain.LogType.cmmt, "DSFID                : " + Convert.ToString((int)cmdGetSystemInfo.DSFID, 16).PadLeft(2, Convert.ToChar("0")).ToUpper());
					this.EnqueueLog(FrmMain.LogType.cmmt, "AFI                  : " + Convert.ToString((int)cmdGetSystemInfo.AFI, 16).PadLeft(2, Convert.ToChar("0")).ToUpper());
					this.EnqueueLog(FrmMain.LogType.cmmt, "ブロック数           : " + Convert.ToString((int)(cmdGetSystemInfo.BlockCount + 1)));
					this.EnqueueLog(FrmMain.LogType.cmmt, "ブロックサイズ(byte) : " + Convert.ToString((int)(cmdGetSystemInfo.BlockSize + 1)));
					this.EnqueueLog(FrmMain.LogType.cmmt, "IC基準情報           : " + Convert.ToString((int)cmdGetSystemInfo.ICBaseInfo, 16).PadLeft(2, Convert.ToChar("0")).ToUpper());
					this.m_localUID = e.UIDBainary;
					this.m_localDSFID = cmdGetSystemInfo.DSFID;
					this.m_localAFI = cmdGetSystemInfo.AFI;
					this.m_localBlockCount2 = (int)(cmdGetSystemInfo.BlockCount + 1);
					this.m_localBlockSize = (byte)(cmdGetSystemInfo.BlockSize + 1);
					this.m_localICref = cmdGetSystemInfo.ICBaseInfo;
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				}
				case TR3_SendCommand.I_ST_ReadBlocks:
				{
					int blockLimit = 0;
					// Only the two ST chip types listed get a block limit, 512 or 2048. Other chip
					// types leave the limit at 0, and subtracting 0 leaves every label as it is.
					switch (this.m_STChiptype)
					{
					case RFTagChipType.ST_ST55XRFC08B:
						blockLimit = 512;
						break;
					case RFTagChipType.ST_ST55XRFC16B:
						blockLimit = 2048;
						break;
					}
					for (pos = 0; pos < e.DataBainary.Length; pos++)
					{
						// Once start plus offset reaches the limit, the label restarts at 0. With
						// the 512 limit and start 510, four bytes are labelled Block510, Block511,
						// Block00 and Block01.
						if (pos + this.m_StartBlockNoInt < blockLimit)
						{
							value = "Block" + Convert.ToString(pos + this.m_StartBlockNoInt).PadLeft(2, Convert.ToChar("0"));
						}
						else
						{
							value = "Block" + Convert.ToString(pos + this.m_StartBlockNoInt - blockLimit).PadLeft(2, Convert.ToChar("0"));
						}
						value += " : ";
						value += Convert.ToString(e.DataBainary[pos], 16).PadLeft(2, Convert.ToChar("0"));
						value += "h";
						// Bit 0 marks a locked block, and only then are bits 3–4 (password 0 to 3)
						// and bits 1–2 (read/write protection) decoded. For 0x0B, bit 0 is set;
						// 0x0B & 24 = 8 selects password 1, and 0x0B & 6 = 2 selects read and
						// write both unprotected.
						if ((e.DataBainary[pos] & 1) == 1)
						{
							value += "  SSS:ロック済 ";
							switch (e.DataBainary[pos] & 24)
							{
							case 0:
								value += "--認証:無効 ";
								break;
							case 8:
								value += "--認証:Pswd1";
								break;
							case 16:
								value += "--認証:Pswd2";
								break;
							case 24:
								value += "--認証:Pswd3";
								break;
							}
							switch (e.DataBainary[pos] & 6)
							{
							case 0:
								value += "--Read:プロテクト無効--Write:プロテクト有効";
								break;
							case 2:
								value += "--Read:プロテクト無効--Write:プロテクト無効";
								break;
							case 4:
								value += "--Read:プロテクト有効--Write:プロテクト有効";
								break;
							case 6:
								value += "--Read:プロテクト有効--Write:ロック済み";
								break;
							}
						}
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
					}
					this.m_localSecurityStatus = e.DataBainary;
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				}
				case TR3_SendCommand.I_ST_GetEHCfgInfo:
				{
					string cfgText;
					// Bits 0–1 pick one of four energy-harvesting configurations. Bit 2 set means
					// the output is off after power-up, and bit 3 chooses RF WIP over RF BUSY. For
					// example, 0x06 gives configuration 2, output off at start, and BUSY mode. The
					// default branch cannot be reached after masking.
					switch (e.DataBainary[0] & 3)
					{
					case 0:
						cfgText = "Hmin=3.5A/m  Pmin=100mW  Vout=2.7~4.5V(@I=0)  Vout=1.7V(@Imax)  Imax=6mA(@Pmin)";
						this.m_localEHCfgInfo.EHCfg = ST_EHCfg.H35A_5mmW___6mA;
						break;
					case 1:
						cfgText = "Hmin=2.4A/m  Pmin=60mW  Vout=2.7~4.5V(@I=0)  Vout=1.9V(@Imax)  Imax=3mA(@Pmin)";
						this.m_localEHCfgInfo.EHCfg = ST_EHCfg.H24A_m60mW__3mA;
						break;
					case 2:
						cfgText = "Hmin=1.6A/m  Pmin=30mW  Vout=2.7~4.5V(@I=0)  Vout=2.1V(@Imax)  Imax=1mA(@Pmin)";
						this.m_localEHCfgInfo.EHCfg = ST_EHCfg.H16A_m30mW__1mA;
						break;
					case 3:
						cfgText = "Hmin=1.0A/m  Pmin=16mW  Vout=2.7~4.5V(@I=0)  Vout=2.3V(@Imax)  Imax=300uA(@Pmin)";
						this.m_localEHCfgInfo.EHCfg = ST_EHCfg.H10A_m16mW__300uA;
						break;
					default:
						cfgText = "not define";
						this.m_localEHCfgInfo.EHCfg = ST_EHCfg.H35A_5mmW___6mA;
						break;
					}
					string modeText = ((e.DataBainary[0] >> 2 & 1) == 1) ? "電源起動後のEH出力(Vout)＝OFF" : "電源起動後のEH出力(Vout)＝ON";
					this.m_localEHCfgInfo.EHmode = ((e.DataBainary[0] >> 2 & 1) == 1) ? ST_EHmode.EH_ENABLE_EH_START_OFF : ST_EHmode.EH_ENABLE_EH_START_ON;
					string wipText = ((e.DataBainary[0] >> 3 & 1) == 1) ? "RF WIPモード" : "RF BUSYモード";
					this.m_localEHCfgInfo.RFWipBusy = ((e.DataBainary[0] >> 3 & 1) == 1) ? ST_RFWipBusy.RF_WIP_MODE : ST_RFWipBusy.RF_BUSY_MODE;
					this.EnqueueLog(FrmMain.LogType.cmmt, "******************* Configuration byte *********************");
					this.EnqueueLog(FrmMain.LogType.cmmt, "EH_cfg (bit0-1)    : " + cfgText);
					this.EnqueueLog(FrmMain.LogType.cmmt, "EH_mode (bit2)     : " + modeText);
					this.EnqueueLog(FrmMain.LogType.cmmt, "RF WIP/BUSY (bit3) : " + wipText);
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				}
				case TR3_SendCommand.I_ST_SetEHCfg:
				case TR3_SendCommand.I_ST_GetEHCtrl:
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_ST_SetEHCtrl:
				{
					// The control byte is stored first. Bit 0 then reports the EH output and bit 1
					// whether RF commands are accepted.
					this.m_localUserData = e.DataBainary;
					string enableText = ((e.DataBainary[0] & 1) == 1) ? "EH出力(Vout)＝ON" : "EH出力(Vout)＝OFF";
					string fieldText = ((e.DataBainary[0] >> 1 & 1) == 1) ? "RFコマンド 実行可能" : "RFコマンド 実行不可";
					this.EnqueueLog(FrmMain.LogType.cmmt, "******************* Control register *********************");
					this.EnqueueLog(FrmMain.LogType.cmmt, "EH_enable (bit0)  : " + enableText);
					this.EnqueueLog(FrmMain.LogType.cmmt, "FIELD_ON  (bit1)  : " + fieldText);
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				}
				case TR3_SendCommand.I_ST_EndEHCmd:
				case TR3_SendCommand.I_ST_StartEHCmd:
				case TR3_SendCommand.I_ST_InitEHCmd:
				case TR3_SendCommand.I_ST_EASAlarm:
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_ST_GetEASID:
				case TR3_SendCommand.I_ST_GetEASID_Unsync:
					// This case needs at least 9 payload bytes: byte 0 is the DSFID and bytes 1–8
					// are the UID passed to ConstructUID. Nothing is stored.
					bytes.Clear();
					for (pos = 0; pos < 8; pos++)
					{
						bytes.Add(e.DataBainary[1 + pos]);
					}
					this.EnqueueLog(FrmMain.LogType.cmmt, "DSFID : " + BitConverter.ToString(e.DataBainary, 0, 1).PadLeft(2, Convert.ToChar("0")));
					this.EnqueueLog(FrmMain.LogType.cmmt, "UID   : " + TR3NET2008Lib.functionGroup.ConstructUID(bytes.ToArray(), true, true));
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_ST_GetEASSequence:
				case TR3_SendCommand.I_ST_ResetEASSequence:
					// The layout and log are the same as for the EAS ID replies above.
					bytes.Clear();
					for (pos = 0; pos < 8; pos++)
					{
						bytes.Add(e.DataBainary[1 + pos]);
					}
					this.EnqueueLog(FrmMain.LogType.cmmt, "DSFID : " + BitConverter.ToString(e.DataBainary, 0, 1).PadLeft(2, Convert.ToChar("0")));
					this.EnqueueLog(FrmMain.LogType.cmmt, "UID   : " + TR3NET2008Lib.functionGroup.ConstructUID(bytes.ToArray(), true, true));
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_ST_EASParamAlarmOn:
				case TR3_SendCommand.I_ST_EASCustomParamAlarmOn:
					this.EnqueueLog(FrmMain.LogType.cmmt, "DATA : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.DataBainary, true));
					this.m_localUserData = e.DataBainary;
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_ST_Custom_Continuous:
					// Only the first payload byte is logged, as a decimal length; the whole
					// payload is stored.
					this.EnqueueLog(FrmMain.LogType.cmmt, "Message Length : " + Convert.ToString((int)e.DataBainary[0]));
					this.m_localUserData = e.DataBainary;
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_ST_Custom_ContinuousUnsync:
					this.EnqueueLog(FrmMain.LogType.cmmt, "DATA : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.DataBainary, true));
					this.m_localUserData = e.DataBainary;
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_ST_WriteFixWord_Sync:
				case TR3_SendCommand.I_ST_WriteFixWord_Unsync:
				case TR3_SendCommand.I_ST_WriteRewritableWord_Sync:
				case TR3_SendCommand.I_ST_WriteRewritableWord_Unsync:
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.ERR_SerialError:
					// The serial-error reply and the RFC status queries below log a byte from the
					// raw frame but do not release the waiter.
					this.EnqueueLog(FrmMain.LogType.cmmt, "エラー情報 : " + BitConverter.ToString(e.InputData, 5, 1).PadLeft(2, Convert.ToChar("0")));
					break;
				case TR3_SendCommand.RFC_PowerState:
					value = "パワー状態 : ";
					// Bit 2 (power-down) takes precedence. Otherwise, bit 0 set means carrier
					// output off and clear means on. So 0x01 logs ready with the carrier off, and
					// 0x05 logs only power-down.
					if ((e.InputData[5] & 4) > 0)
					{
						value += "パワーダウン状態";
					}
					else
					{
						value += "電源ON レディ - ";
						if ((e.InputData[5] & 1) > 0)
						{
							value += "TxOFF（キャリア出力OFF）状態";
						}
						else
						{
							value += "TxON（キャリア出力ON）状態";
						}
					}
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					break;
				case TR3_SendCommand.RFC_ANTENNA_No:
					this.EnqueueLog(FrmMain.LogType.cmmt, "アンテナ番号 : " + BitConverter.ToString(e.InputData, 5, 1).PadLeft(2, Convert.ToChar("0")));
					break;
				case TR3_SendCommand.RFC_CURRENT_UID:
					this.EnqueueLog(FrmMain.LogType.cmmt, "カレントUID : " + e.UIDString);
					break;
				case TR3_SendCommand.RFC_READERWRITER_STORED_UID_NUM:
					this.EnqueueLog(FrmMain.LogType.cmmt, "リーダライタ保存UID数 : " + BitConverter.ToString(e.InputData, 5, 1).PadLeft(2, Convert.ToChar("0")));
					break;
				case TR3_SendCommand.RFC_READERWRITER_STORED_UID:
					this.EnqueueLog(FrmMain.LogType.cmmt, "UID保存番号 : " + BitConverter.ToString(e.InputData, 5, 1).PadLeft(2, Convert.ToChar("0")));
					this.EnqueueLog(FrmMain.LogType.cmmt, "DSFID       : " + BitConverter.ToString(e.InputData, 6, 1).PadLeft(2, Convert.ToChar("0")));
					this.EnqueueLog(FrmMain.LogType.cmmt, "UID         : " + e.UIDString);
					break;
				case TR3_SendCommand.RFC_ERASE_READERWRITER_STORED_UID:
					// Among the RFC UID-store commands, only the erase reply releases the waiter.
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				// These replies are not decoded; the raw frame logged earlier is their only
				// record.
				case TR3_SendCommand.RFC_READERWRITER_STORED_CARDINFO:
					break;
				case TR3_SendCommand.RFC_READER_STATE:
					break;
				case TR3_SendCommand.RFC_ECHO_CHECK:
					break;
				case TR3_SendCommand.RFC_BUZZER:
					break;
				case TR3_SendCommand.RFC_RESET:
					break;
				case TR3_SendCommand.RFC_READER_ROM_VERSION:
					this.EnqueueLog(FrmMain.LogType.cmmt, "ROMバージョン : " + e.DataString);
					// The three characters at offsets 5–7 are parsed as decimal digits and
					// combined, so "1", "2", "3" give 123. A non-digit character makes
					// Convert.ToInt32 throw, which ends the handler through the catch.
					version = Convert.ToInt32(TR3NET2008Lib.functionGroup.ByteArrayToSJISString(e.InputData, 5, 1)) * 100;
					version += Convert.ToInt32(TR3NET2008Lib.functionGroup.ByteArrayToSJISString(e.InputData, 6, 1)) * 10;
					version += Convert.ToInt32(TR3NET2008Lib.functionGroup.ByteArrayToSJISString(e.InputData, 7, 1));
					this.m_RWVersion = version;
					// All capability flags are cleared before the model is matched, so only the
					// branch that recognises the model turns any back on. An unrecognised model
					// ends with every flag false.
					this.m_XMSB01 = false;
					this.m_EPC_Enable = false;
					this.m_LCMseries = false;
					this.m_TypeB_Enable = false;
					this.m_CD_Enable = false;
					// The model prefix is the three characters at offsets 9–11. Branches are tried
					// in this order: TRF, MLT, any prefix starting with "U", LCM, RA1, RE4.
					model = TR3NET2008Lib.functionGroup.ByteArrayToSJISString(e.InputData, 9, 3);
					if (model == "TRF")
					{
						this.m_RWSerise = TR3_RWSerise.TRF;
						// Series with a four-digit version read offsets 5–8 into m_TRFVersion, so
						// "1", "2", "0", "5" give 1205. m_RWVersion keeps the three-digit form
						// computed above.
						version = Convert.ToInt32(TR3NET2008Lib.functionGroup.ByteArrayToSJISString(e.InputData, 5, 1)) * 1000;
						version += Convert.ToInt32(TR3NET2008Lib.functionGroup.ByteArrayToSJISString(e.InputData, 6, 1)) * 100;
						version += Convert.ToInt32(TR3NET2008Lib.functionGroup.ByteArrayToSJISString(e.InputData, 7, 1)) * 10;
						version += Convert.ToInt32(TR3NET2008Lib.functionGroup.ByteArrayToSJISString(e.InputData, 8, 1));
						this.m_TRFVersion = version;
						// The two characters at offsets 12–13 refine the TRF series. "02", "04",
						// "05" and "06" select TRF1_3, "03" selects TRF2_4, and any other value
						// leaves plain TRF.
						model = TR3NET2008Lib.functionGroup.ByteArrayToSJISString(e.InputData, 12, 2);
						if (model == "02")
						{
							this.m_RWSerise = TR3_RWSerise.TRF1_3;
						}
						else if (model == "03")
						{
							this.m_RWSerise = TR3_RWSerise.TRF2_4;
						}
						else if (model == "04" || model == "05" || model == "06")
						{
							this.m_RWSerise = TR3_RWSerise.TRF1_3;
						}
					}
					else if (model == "MLT")
					{
						this.m_RWSerise = TR3_RWSerise.MLT;
						model = TR3NET2008Lib.functionGroup.ByteArrayToSJISString(e.InputData, 12, 2);
						// For MLT, "02" is the only sub-model that sets m_XMSB01.
						if (model == "02")
						{
							this.m_XMSB01 = true;
						}
					}
					else if (model.Substring(0, 1) == "U")
					{
						this.m_RWSerise = TR3_RWSerise.UCMLT;
					}
					else if (model == "LCM")
					{
						// LCM is the only branch that sets m_LCMseries. It also records the
						// four-digit version.
						this.m_RWSerise = TR3_RWSerise.LCM;
						this.m_LCMseries = true;
						version = Convert.ToInt32(TR3NET2008Lib.functionGroup.ByteArrayToSJISString(e.InputData, 5, 1)) * 1000;
						version += Convert.ToInt32(TR3NET2008Lib.functionGroup.ByteArrayToSJISString(e.InputData, 6, 1)) * 100;
						version += Convert.ToInt32(TR3NET2008Lib.functionGroup.ByteArrayToSJISString(e.InputData, 7, 1)) * 10;
						version += Convert.ToInt32(TR3NET2008Lib.functionGroup.ByteArrayToSJISString(e.InputData, 8, 1));
						this.m_TRFVersion = version;
					}
					else if (model == "RA1")
					{
						// RA1 models are re-read as five characters at offsets 9–13. RA120 enables
						// Type B and card detection, and RA121 enables EPC and card detection. Any
						// other RA1 model leaves m_RWSerise as it was before this reply, while
						// m_TRFVersion is still updated.
						model = TR3NET2008Lib.functionGroup.ByteArrayToSJISString(e.InputData, 9, 5);
						if (model == "RA120")
						{
							this.m_TypeB_Enable = true;
							this.m_CD_Enable = true;
							this.m_RWSerise = TR3_RWSerise.TRC310_B;
						}
						else if (model == "RA121")
						{
							this.m_EPC_Enable = true;
							this.m_CD_Enable = true;
							this.m_RWSerise = TR3_RWSerise.TRC310_EPC;
						}
						version = Convert.ToInt32(TR3NET2008Lib.functionGroup.ByteArrayToSJISString(e.InputData, 5, 1)) * 1000;
						version += Convert.ToInt32(TR3NET2008Lib.functionGroup.ByteArrayToSJISString(e.InputData, 6, 1)) * 100;
						version += Convert.ToInt32(TR3NET2008Lib.functionGroup.ByteArrayToSJISString(e.InputData, 7, 1)) * 10;
						version += Convert.ToInt32(TR3NET2008Lib.functionGroup.ByteArrayToSJISString(e.InputData, 8, 1));
						this.m_TRFVersion = version;
					}
					else if (model == "RE4")
					{
						// RE4 sets the series and the four-digit version; no capability flag is
						// turned on.
						this.m_RWSerise = TR3_RWSerise.TRE4_EPC;
						version = Convert.ToInt32(TR3NET2008Lib.functionGroup.ByteArrayToSJISString(e.InputData, 5, 1)) * 1000;
						version += Convert.ToInt32(TR3NET2008Lib.functionGroup.ByteArrayToSJISString(e.InputData, 6, 1)) * 100;
						version += Convert.ToInt32(TR3NET2008Lib.functionGroup.ByteArrayToSJISString(e.InputData, 7, 1)) * 10;
						version += Convert.ToInt32(TR3NET2008Lib.functionGroup.ByteArrayToSJISString(e.InputData, 8, 1));
						this.m_TRFVersion = version;
					}
					else
					{
						this.m_RWSerise = TR3_RWSerise.TRF_UKNOWN;
					}
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.RFC_READER_MODEL:
					this.EnqueueLog(FrmMain.LogType.cmmt, "リーダライタモデル名 : " + e.DataString);
					this.m_localRWModelName = e.DataString;
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.RFC_READER_MODEL_GEN:
					this.EnqueueLog(FrmMain.LogType.cmmt, "G003モデル名 : " + e.DataString);
					this.m_localRWModelName = e.DataString;
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.CMT_RWActionMode:
					// The reply carries the mode bits in InputData[5] and [7] only. PolTime and
					// WriteEEPROM are not part of it, so they are copied from the current settings
					// before the decoded record replaces them.
					rwActionModeInfo = TR3NET2008Lib.functionGroup.ToRWActionModeInfo(e.InputData[5], e.InputData[7]);
					rwActionModeInfo.PolTime = this.m_xmlTR3RWManager.RWActionMode.PolTime;
					rwActionModeInfo.WriteEEPROM = this.m_xmlTR3RWManager.RWActionMode.WriteEEPROM;
					this.m_xmlTR3RWManager.RWActionMode = rwActionModeInfo;
					value = "リーダライタ動作モード : ";
					// A scan mode without a case here leaves only the label, with no mode text
					// after it.
					switch (this.m_xmlTR3RWManager.RWActionMode.ScanMode)
					{
					case TR3_ScanMode.COMMAND_MODE:
						value += "コマンドモード";
						break;
					case TR3_ScanMode.AUTOSCAN_MODE:
						value += "オートスキャンモード";
						break;
					case TR3_ScanMode.TRIGGER_MODE:
						value += "トリガーモード";
						break;
					case TR3_ScanMode.POLLING_MODE:
						value += "ポーリングモード";
						break;
					case TR3_ScanMode.EAS_MODE:
						value += "EASモード";
						break;
					case TR3_ScanMode.SCAN_MODE:
						value += "連続インベントリモード";
						break;
					case TR3_ScanMode.RWLOOP_MODE:
						value += "RDLOOPモード";
						break;
					case TR3_ScanMode.EPC_INV_MODE:
						value += "EPCインベントリモード";
						break;
					case TR3_ScanMode.EPC_INVRD_MODE:
						value += "EPCインベントリリードモード";
						break;
					case TR3_ScanMode.CARD_DETECTION_MODE:
						value += "カードディテクションモード";
						break;
					}
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "アンチコリジョン       : ";
					value += ((this.m_xmlTR3RWManager.RWActionMode.AntiColision == TR3_AntiColision.ANTICOLISION_ON) ? "有効" : "無効");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "読み取り動作           : ";
					value += ((this.m_xmlTR3RWManager.RWActionMode.ReadAction == TR3_ReadAction.CONTINUOUS_READING) ? "連続読み取り" : "1回読み取り");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "ブザー                 : ";
					value += ((this.m_xmlTR3RWManager.RWActionMode.UseBuzzer == TR3_UseBuzzer.BUZZER_EXECUTION) ? "鳴らす" : "鳴らさない");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "送信データ             : ";
					value += ((this.m_xmlTR3RWManager.RWActionMode.SendData == TR3_SendData.USERDATA_UID) ? "ユーザデータ + UID" : "ユーザデータのみ");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "通信速度               : ";
					// A serial speed without a case leaves the label without a value.
					switch (this.m_xmlTR3RWManager.RWActionMode.SerialSpd)
					{
					case TR3_SerialSpd.SSPD_9600:
						value += "9600bps";
						break;
					case TR3_SerialSpd.SSPD_19200:
						value += "19200bps";
						break;
					case TR3_SerialSpd.SSPD_38400:
						value += "38400bps";
						break;
					case TR3_SerialSpd.SSPD_115200:
						value += "115200bps";
						break;
					}
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.CMT_TagMode:
					// Only InputData[5] is decoded. WriteEEPROM is not in the reply, so it is
					// carried over from the current RFTagMode before the record is replaced.
					rfTagModeInfo = TR3NET2008Lib.functionGroup.ToRFTagModeInfo(e.InputData[5]);
					rfTagModeInfo.WriteEEPROM = this.m_xmlTR3RWManager.RFTagMode.WriteEEPROM;
					this.m_xmlTR3RWManager.RFTagMode = rfTagModeInfo;
					value = "符号化方式   : ";
					value += ((this.m_xmlTR3RWManager.RFTagMode.Protocol == RFID_Protocol.ISO15693_1_4) ? "ISO15693 1/4" : "ISO15693 1/256");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "変調度       : ";
					value += ((this.m_xmlTR3RWManager.RFTagMode.Modulation == RFID_Modulation.MODULATION_10_PER) ? "10%" : "100%");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "サブキャリア : ";
					value += ((this.m_xmlTR3RWManager.RFTagMode.Subcarrier == RFID_Subcarrier.SINGLE_SUBCARRIER) ? "シングルサブキャリア(ASK)" : "デュアルサブキャリア(FSK)");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.RFC_ISO15693_AFI:
					this.EnqueueLog(FrmMain.LogType.cmmt, "AFI指定値（HEX） : " + BitConverter.ToString(e.InputData, 5, 1).PadLeft(2, Convert.ToChar("0")));
					// The AFI byte goes into m_localAFI, the same field the system-information
					// replies fill.
					this.m_localAFI = e.InputData[5];
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.RFC_IO_SETTING:
					// Four raw bytes become m_localIOPortInfo, and nothing is logged for this
					// reply.
					this.m_localIOPortInfo = TR3NET2008Lib.functionGroup.ToIOPortInfo(e.InputData[5], e.InputData[6], e.InputData[7], e.InputData[8]);
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.RFC_IO_EX_SETTING:
				{
					// Only the current level of the three extension ports is logged; the parsed
					// record is not kept.
					ExIOPortInfo exIOPortInfo = TR3NET2008Lib.functionGroup.ToExIOPortInfo(e.InputData[5]);
					value = "拡張ポート1 : ";
					value += ((exIOPortInfo.ExIO1CurVal == TR3_IOCurVal.IO_LOW) ? "0" : "1");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "拡張ポート2 : ";
					value += ((exIOPortInfo.ExIO2CurVal == TR3_IOCurVal.IO_LOW) ? "0" : "1");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "拡張ポート3 : ";
					value += ((exIOPortInfo.ExIO3CurVal == TR3_IOCurVal.IO_LOW) ? "0" : "1");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				}
				case TR3_SendCommand.RFC_CMD_BAUDRATE_CHANGE:
					break;
				case TR3_SendCommand.RFC_SERIAL_BAUDRATE:
					break;
				case TR3_SendCommand.RFC_TAG_INFO:
					break;
				case TR3_SendCommand.AEX_AntiCol:
					value = "アンチコリジョンモード : ";
					// The normal mode is assigned before the code is tested, so a code above 3 is
					// stored as normal while the log reports a custom setting. Codes 1 to 3 select
					// the three high-speed modes.
					this.m_localAntiColMode = TR3_AntiColMode.NORMAL_PROCESSING_MODE;
					if (e.DataBainary[0] == 0)
					{
						this.m_localAntiColMode = TR3_AntiColMode.NORMAL_PROCESSING_MODE;
						value += "通常処理モード";
					}
					else if (e.DataBainary[0] == 1)
					{
						this.m_localAntiColMode = TR3_AntiColMode.HIGH_PROCESSING_MODE1;
						value += "高速処理モード1";
					}
					else if (e.DataBainary[0] == 2)
					{
						this.m_localAntiColMode = TR3_AntiColMode.HIGH_PROCESSING_MODE2;
						value += "高速処理モード2";
					}
					else if (e.DataBainary[0] == 3)
					{
						this.m_localAntiColMode = TR3_AntiColMode.HIGH_PROCESSING_MODE3;
						value += "高速処理モード3（読み取りごとにレスポンスを送信します）";
					}
					else
					{
						value += "カスタム設定";
					}
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.RFC_ANTICOLISION_MODE:
					break;
				case TR3_SendCommand.RFC_RF_CARRIER_SETTING:
					value = "RF送信信号設定 : ";
					// This follows the same default-first pattern. Codes 0 to 2 are mapped; any
					// other code is stored as ON at boot and logged as custom.
					this.m_localRFCarrierSettingType = TR3_RFCarrierSettingType.CARRIER_ON_AT_BOOT;
					if (e.DataBainary[0] == 0)
					{
						this.m_localRFCarrierSettingType = TR3_RFCarrierSettingType.CARRIER_ON_AT_BOOT;
						value += "起動時ON";
					}
					else if (e.DataBainary[0] == 1)
					{
						this.m_localRFCarrierSettingType = TR3_RFCarrierSettingType.CARRIER_OFF_AT_BOOT;
						value += "起動時OFF（コマンド受付以降ON）";
					}
					else if (e.DataBainary[0] == 2)
					{
						this.m_localRFCarrierSettingType = TR3_RFCarrierSettingType.CARRIER_OUTPUT_OFF_COMMAND_FINISH;
						value += "起動時含め、コマンド実行時以外は常時OFF";
					}
					else
					{
						value += "カスタム設定";
					}
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.SET_AutoPOL_POLTime:
					break;
				case TR3_SendCommand.RFC_RF_COMMUNICATION:
					value = "RFタグ通信設定 : ";
					// Codes 0 and 1 are mapped; other codes are stored as normal and logged as
					// custom.
					this.m_localRFCommunication = TR3_RFCommunication.NORMAL_SETTINGS;
					if (e.DataBainary[0] == 0)
					{
						value += "通常設定";
						this.m_localRFCommunication = TR3_RFCommunication.NORMAL_SETTINGS;
					}
					else if (e.DataBainary[0] == 1)
					{
						value += "MB89R116/MB89R118";
						this.m_localRFCommunication = TR3_RFCommunication.MB89R116_MB89R118;
					}
					else
					{
						value += "カスタム設定";
					}
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.SET_AutoPOL_WriteFlashROM:
					break;
				case TR3_SendCommand.RFC_S6700_COMPATIBILITIY_MODE:
					value = "S6700互換モード設定 : ";
					// Codes 0 and 1 are mapped; other codes are stored as normal mode and logged
					// as unknown.
					this.m_localS6700CompMode = TR3_S6700CompMode.NORMAL_MODE;
					if (e.DataBainary[0] == 0)
					{
						value += "通常モード";
						this.m_localS6700CompMode = TR3_S6700CompMode.NORMAL_MODE;
					}
					else if (e.DataBainary[0] == 1)
					{
						value += "S6700互換モード";
						this.m_localS6700CompMode = TR3_S6700CompMode.S6700_COMPATIBILITIY_MODE;
					}
					else
					{
						value += "不明なモード";
					}
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.SET_TG_CONTINUOUS_READ:
					break;
				case TR3_SendCommand.RFC15693_TAG_SENS:
					// The sense reply gives the DSFID at InputData[5] and the UID. Both are
					// stored, and GetRFTagChipType derives m_localTagChipType from the UID.
					this.EnqueueLog(FrmMain.LogType.cmmt, "DSFID : " + BitConverter.ToString(e.InputData, 5, 1).PadLeft(2, Convert.ToChar("0")));
					this.EnqueueLog(FrmMain.LogType.cmmt, "UID   : " + e.UIDString);
					this.m_localUID = e.UIDBainary;
					this.m_localDSFID = e.InputData[5];
					this.m_localTagChipType = TR3NET2008Lib.functionGroup.GetRFTagChipType(e.UIDBainary);
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.RFC15693_READ_SINGLE_BLOCK:
					this.EnqueueLog(FrmMain.LogType.cmmt, "DATA : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.DataBainary, true));
					this.m_localUserData = e.DataBainary;
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.RFC15693_WRITE_SINGLE_BLOCK:
					break;
				case TR3_SendCommand.RFC15693_LOCK_SINGLE_BLOCK:
					break;
				case TR3_SendCommand.RFC15693_READ_MULTIPLE_BLOCKS:
					this.EnqueueLog(FrmMain.LogType.cmmt, "DATA : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.DataBainary, true));
					this.m_localUserData = e.DataBainary;
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.RFC15693_WRITE_MULTIPLE_BLOCKS:
					break;
				case TR3_SendCommand.RFC15693_SELECT:
					break;
				case TR3_SendCommand.RFC15693_RESET_TO_READY:
					break;
				case TR3_SendCommand.RFC15693_WRITE_AFI:
					break;
				case TR3_SendCommand.RFC15693_LOCK_AFI:
					break;
				case TR3_SendCommand.RFC15693_WRITE_DSFID:
					break;
				case TR3_SendCommand.RFC15693_LOCK_DSFID:
					break;
				case TR3_SendCommand.RFC15693_GET_SYSTEM_INFORMATION:
				{
					CmdGetSystemInfo cmdGetSystemInfo = TR3NET2008Lib.functionGroup.ToCmdGetSystemInfo(e.DataBainary);
					this.EnqueueLog(FrmMain.LogType.cmmt, "情報フラグ           : " + Convert.ToString((int)cmdGetSystemInfo.InformationFlag, 16).PadLeft(2, Convert.ToChar("0")).ToUpper());
					this.EnqueueLog(FrmMain.LogType.cmmt, "UID                  : " + e.UIDString);
					this.EnqueueLog(FrmMain.LogType.cmmt, "DSFID                : " + Convert.ToString((int)cmdGetSystemInfo.DSFID, 16).PadLeft(2, Convert.ToChar("0")).ToUpper());
					this.EnqueueLog(FrmMain.LogType.cmmt, "AFI                  : " + Convert.ToString((int)cmdGetSystemInfo.AFI, 16).PadLeft(2, Convert.ToChar("0")).ToUpper());
					// A zero block count or block size is not logged, but both are still stored
					// plus one. A raw count of 0x1B logs and stores 28, and m_localBlockCount2
					// holds the same value as an int.
					if (cmdGetSystemInfo.BlockCount != 0)
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "ブロック数           : " + Convert.ToString((int)(cmdGetSystemInfo.BlockCount + 1)));
					}
					if (cmdGetSystemInfo.BlockSize != 0)
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "ブロックサイズ(byte) : " + Convert.ToString((int)(cmdGetSystemInfo.BlockSize + 1)));
					}
					this.EnqueueLog(FrmMain.LogType.cmmt, "IC基準情報           : " + Convert.ToString((int)cmdGetSystemInfo.ICBaseInfo, 16).PadLeft(2, Convert.ToChar("0")).ToUpper());
					this.m_localUID = e.UIDBainary;
					this.m_localDSFID = cmdGetSystemInfo.DSFID;
					this.m_localAFI = cmdGetSystemInfo.AFI;
					this.m_localBlockCount = (byte)(cmdGetSystemInfo.BlockCount + 1);
					this.m_localBlockCount2 = (int)(cmdGetSystemInfo.BlockCount + 1);
					this.m_localBlockSize = (byte)(cmdGetSystemInfo.BlockSize + 1);
					this.m_localICref = cmdGetSystemInfo.ICBaseInfo;
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				}
				case TR3_SendCommand.RFC15693_READ_MULTIPLE_BLOCKS_PROTECT_INFORMATION:
					// The per-block display matches the EM security-status case: labels from
					// m_StartBlockNo, lower-case hex, and the whole payload kept in
					// m_localSecurityStatus.
					for (pos = 0; pos < e.DataBainary.Length; pos++)
					{
						value = "Block" + Convert.ToString(pos + this.m_StartBlockNo).PadLeft(2, Convert.ToChar("0"));
						value += " : ";
						value += Convert.ToString(e.DataBainary[pos], 16).PadLeft(2, Convert.ToChar("0"));
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
					}
					this.m_localSecurityStatus = e.DataBainary;
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.RFC15693_INVENTORY2:
					// The first payload byte is the number of UIDs found. INVENTORY3 replies add
					// the individual UIDs to m_localInv2UID.
					this.m_localInv2Count = Convert.ToInt32(e.DataBainary[0]);
					this.EnqueueLog(FrmMain.LogType.cmmt, "UID数 : " + Convert.ToString(e.DataBainary[0]));
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.RFC15693_INVENTORY3:
					// Only replies with an 8-byte UID are recorded, and the DSFID here is read
					// from InputData[4]. The list is locked during the add, and this reply does
					// not release the waiter.
					if (e.UIDBainary != null && e.UIDBainary.Length == 8)
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "DSFID : " + BitConverter.ToString(e.InputData, 4, 1).PadLeft(2, Convert.ToChar("0")));
						this.EnqueueLog(FrmMain.LogType.cmmt, "UID   : " + e.UIDString);
						lock (this.m_localInv2UID)
						{
							this.m_localInv2UID.Add(e.UIDBainary);
						}
					}
					break;
				case TR3_SendCommand.TEST_USERDATA:
					this.EnqueueLog(FrmMain.LogType.cmmt, "DATA : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.DataBainary, true));
					this.m_localUserData = e.DataBainary;
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.RFC15693_CUSTOM_SETTING:
					break;
				case TR3_SendCommand.RFC15693_SET_BFREQ_MODE:
					break;
				case TR3_SendCommand.TRF796X_DirectCommandI:
					// When read counting is on, each streamed read enqueues a 1 into m_QueueSpeed
					// under that queue's lock. The read itself goes to EnqueueGrid.
					if (this.m_xmlTR3RWManager.Application.ReadCountDisp == APL_ReadCountDisp.Enable)
					{
						lock (this.m_QueueSpeed)
						{
							this.m_QueueSpeed.Enqueue(1);
						}
					}
					this.EnqueueGrid(Convert.ToInt32(e.InputData[1]), e.UIDString, e.DataBainary);
					break;
				case TR3_SendCommand.AEX_ContinuousInventry:
					if (this.m_xmlTR3RWManager.Application.ReadCountDisp == APL_ReadCountDisp.Enable)
					{
						lock (this.m_QueueSpeed)
						{
							this.m_QueueSpeed.Enqueue(1);
						}
					}
					// This applies when there is no payload and the registered-tag list is
					// non-empty. taglst is scanned in order for an exact UIDString match, and the
					// first matching name is shown; no match shows the unregistered-tag label.
					// Otherwise the payload is passed to the grid unchanged.
					if (e.DataBainary == null && this.taglst.Count != 0)
					{
						tagName = "未登録タグ";
						for (pos = 0; pos < this.taglst.Count; pos++)
						{
							if (e.UIDString == this.taglst[pos].uid)
							{
								tagName = this.taglst[pos].name;
								break;
							}
						}
						this.EnqueueGrid(Convert.ToInt32(e.InputData[1]), e.UIDString, tagName);
					}
					else
					{
						this.EnqueueGrid(Convert.ToInt32(e.InputData[1]), e.UIDString, e.DataBainary);
					}
					break;
				case TR3_SendCommand.AEX_ContinuousInventryCancel:
					break;
				case TR3_SendCommand.AEX_ContinuousInventryFinished:
					// Both finish replies switch the stored scan mode to RWLOOP_MODE. Only
					// AEX_ContinuousInventryFinish also carries a read, which is counted and sent
					// to the grid.
					rwActionModeInfo = this.m_xmlTR3RWManager.RWActionMode;
					rwActionModeInfo.ScanMode = TR3_ScanMode.RWLOOP_MODE;
					this.m_xmlTR3RWManager.RWActionMode = rwActionModeInfo;
					break;
				case TR3_SendCommand.AEX_ContinuousInventryFinish:
					rwActionModeInfo = this.m_xmlTR3RWManager.RWActionMode;
					rwActionModeInfo.ScanMode = TR3_ScanMode.RWLOOP_MODE;
					this.m_xmlTR3RWManager.RWActionMode = rwActionModeInfo;
					if (this.m_xmlTR3RWManager.Application.ReadCountDisp == APL_ReadCountDisp.Enable)
					{
						lock (this.m_QueueSpeed)
						{
							this.m_QueueSpeed.Enqueue(1);
						}
					}
					this.EnqueueGrid(Convert.ToInt32(e.InputData[1]), e.UIDString, e.DataBainary);
					break;
				case TR3_SendCommand.AEX_ReadUserData:
					this.EnqueueLog(FrmMain.LogType.cmmt, "DATA : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.DataBainary, true));
					this.m_localUserData = e.DataBainary;
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.GT_GateActionMode:
					// The gate mode decoded from InputData[5] replaces the whole GateActionMode
					// setting, and the log lines then read it back from there.
					gateActionModeInfo = TR3NET2008Lib.functionGroup.ToGateActionModeInfo(e.InputData[5]);
					this.m_xmlTR3RWManager.GateActionMode = gateActionModeInfo;
					value = "赤外線センサー入出判断モード   : ";
					switch (this.m_xmlTR3RWManager.GateActionMode.InOutJudgeMode)
					{
					case TR3_InOutJudgeMode.NONE:
						value += "OFF";
						break;
					case TR3_InOutJudgeMode.ONLY_IN_DIRECTION_ON:
						value += "入方向のみ";
						break;
					case TR3_InOutJudgeMode.ONLY_OUT_DIRECTION_ON:
						value += "出方向のみ";
						break;
					case TR3_InOutJudgeMode.INOUT_DIRECTION_ON:
						value += "入出方向";
						break;
					}
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "赤外線センサー遮蔽方向         : ";
					value += ((this.m_xmlTR3RWManager.GateActionMode.InfraredDirection == TR3_InfraredDirection.NORMAL_DIRECTION) ? "順方向" : "逆方向");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "ノーリードエラーレスポンス設定 : ";
					value += ((this.m_xmlTR3RWManager.GateActionMode.NoReadErrResponse == TR3_OFFON.OFF) ? "OFF" : "ON");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "焦電センサー設定               : ";
					value += ((this.m_xmlTR3RWManager.GateActionMode.XSensorMode == TR3_OFFON.OFF) ? "OFF" : "ON");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "EASモード設定                  : ";
					value += ((this.m_xmlTR3RWManager.GateActionMode.EASMode == TR3_OFFON.OFF) ? "OFF" : "ON");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "無音モード設定                 : ";
					value += ((this.m_xmlTR3RWManager.GateActionMode.SilentMode == TR3_OFFON.OFF) ? "OFF" : "ON");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.GT_BuzzerLampLED:
					// The two bytes are decoded and stored as BuzzerLampLEDReray, and ten outputs
					// are logged. GT_BuzzerLampLED0 below decodes the same bytes but also logs sub
					// antennas 2 and 3 and the three external relay outputs.
					this.m_xmlTR3RWManager.BuzzerLampLEDReray = TR3NET2008Lib.functionGroup.ToBuzzerLampLEDRerayInfo(e.InputData[5], e.InputData[6]);
					value = "入側のブザー（音声）出力     : ";
					value += ((this.m_xmlTR3RWManager.BuzzerLampLEDReray.INSound == TR3_OFFON.OFF) ? "OFF" : "ON");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "出側のブザー（音声）出力     : ";
					value += ((this.m_xmlTR3RWManager.BuzzerLampLEDReray.OUTSound == TR3_OFFON.OFF) ? "OFF" : "ON");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "エラー時のブザー（音声）出力 : ";
					value += ((this.m_xmlTR3RWManager.BuzzerLampLEDReray.ERRSound == TR3_OFFON.OFF) ? "OFF" : "ON");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "メインアンテナのランプ点灯   : ";
					value += ((this.m_xmlTR3RWManager.BuzzerLampLEDReray.MainAntLamp == TR3_OFFON.OFF) ? "OFF" : "ON");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "サブアンテナ1のランプ点灯    : ";
					value += ((this.m_xmlTR3RWManager.BuzzerLampLEDReray.SubAnt1Lamp == TR3_OFFON.OFF) ? "OFF" : "ON");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "入側のパネルLED点灯          : ";
					value += ((this.m_xmlTR3RWManager.BuzzerLampLEDReray.INPanelLED == TR3_OFFON.OFF) ? "OFF" : "ON");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "出側のパネルLED点灯          : ";
					value += ((this.m_xmlTR3RWManager.BuzzerLampLEDReray.OUTPanelLED == TR3_OFFON.OFF) ? "OFF" : "ON");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "エラー時のパネルLED点灯      : ";
					value += ((this.m_xmlTR3RWManager.BuzzerLampLEDReray.ERRPanelLED == TR3_OFFON.OFF) ? "OFF" : "ON");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "外部リレー出力LED点灯        : ";
					value += ((this.m_xmlTR3RWManager.BuzzerLampLEDReray.ExternalRerayLED == TR3_OFFON.OFF) ? "OFF" : "ON");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "キャリア出力LED点灯          : ";
					value += ((this.m_xmlTR3RWManager.BuzzerLampLEDReray.CarrierLED == TR3_OFFON.OFF) ? "OFF" : "ON");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.GT_BuzzerLampLED0:
					this.m_xmlTR3RWManager.BuzzerLampLEDReray = TR3NET2008Lib.functionGroup.ToBuzzerLampLEDRerayInfo(e.InputData[5], e.InputData[6]);
					value = "入側のブザー（音声）出力     : ";
					value += ((this.m_xmlTR3RWManager.BuzzerLampLEDReray.INSound == TR3_OFFON.OFF) ? "OFF" : "ON");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "出側のブザー（音声）出力     : ";
					value += ((this.m_xmlTR3RWManager.BuzzerLampLEDReray.OUTSound == TR3_OFFON.OFF) ? "OFF" : "ON");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "エラー時のブザー（音声）出力 : ";
					value += ((this.m_xmlTR3RWManager.BuzzerLampLEDReray.ERRSound == TR3_OFFON.OFF) ? "OFF" : "ON");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "メインアンテナのランプ点灯   : ";
					value += ((this.m_xmlTR3RWManager.BuzzerLampLEDReray.MainAntLamp == TR3_OFFON.OFF) ? "OFF" : "ON");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "サブアンテナ1のランプ点灯    : ";
					value += ((this.m_xmlTR3RWManager.BuzzerLampLEDReray.SubAnt1Lamp == TR3_OFFON.OFF) ? "OFF" : "ON");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "サブアンテナ2のランプ点灯    : ";
					value += ((this.m_xmlTR3RWManager.BuzzerLampLEDReray.SubAnt2Lamp == TR3_OFFON.OFF) ? "OFF" : "ON");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "サブアンテナ3のランプ点灯    : ";
					value += ((this.m_xmlTR3RWManager.BuzzerLampLEDReray.SubAnt3Lamp == TR3_OFFON.OFF) ? "OFF" : "ON");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "入側のパネルLED点灯          : ";
					value += ((this.m_xmlTR3RWManager.BuzzerLampLEDReray.INPanelLED == TR3_OFFON.OFF) ? "OFF" : "ON");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "出側のパネルLED点灯          : ";
					value += ((this.m_xmlTR3RWManager.BuzzerLampLEDReray.OUTPanelLED == TR3_OFFON.OFF) ? "OFF" : "ON");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "エラー時のパネルLED点灯      : ";
					value += ((this.m_xmlTR3RWManager.BuzzerLampLEDReray.ERRPanelLED == TR3_OFFON.OFF) ? "OFF" : "ON");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "外部リレー出力LED点灯        : ";
					value += ((this.m_xmlTR3RWManager.BuzzerLampLEDReray.ExternalRerayLED == TR3_OFFON.OFF) ? "OFF" : "ON");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "キャリア出力LED点灯          : ";
					value += ((this.m_xmlTR3RWManager.BuzzerLampLEDReray.CarrierLED == TR3_OFFON.OFF) ? "OFF" : "ON");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "外部リレー出力1（CN7）       : ";
					value += ((this.m_xmlTR3RWManager.BuzzerLampLEDReray.ExternalRerayOUT1 == TR3_OFFON.OFF) ? "OFF" : "ON");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "外部リレー出力2（CN8）       : ";
					value += ((this.m_xmlTR3RWManager.BuzzerLampLEDReray.ExternalRerayOUT2 == TR3_OFFON.OFF) ? "OFF" : "ON");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					value = "外部リレー出力3（CN9）       : ";
					value += ((this.m_xmlTR3RWManager.BuzzerLampLEDReray.ExternalRerayOUT3 == TR3_OFFON.OFF) ? "OFF" : "ON");
					this.EnqueueLog(FrmMain.LogType.cmmt, value);
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.GT_SettingInformation:
					// Whether InputData[5] is zero gives the release switch state. InputData[6]
					// packs the gate settings: bits 0–1 in/out mode, bit 2 direction, bit 3
					// no-read response, bit 4 pyro sensor, bit 5 EAS, and bit 6 silent mode. For
					// example, 0x29 decodes as in-direction only, normal direction, no-read ON,
					// EAS ON and silent OFF.
					bits = e.InputData[5];
					if (bits == 0)
					{
						value = "解除スイッチ                   : OFF";
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
					}
					else
					{
						value = "解除スイッチ                   : ON";
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
					}
					bits = e.InputData[6];
					switch (bits & 3)
					{
					case 0:
						value = "赤外線センサー入出判断モード   : OFF";
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
						break;
					case 1:
						value = "赤外線センサー入出判断モード   : 入方向のみ";
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
						break;
					case 2:
						value = "赤外線センサー入出判断モード   : 出方向のみ";
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
						break;
					case 3:
						value = "赤外線センサー入出判断モード   : 入出方向";
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
						break;
					}
					if ((bits & 4) >> 2 == 0)
					{
						value = "赤外線センサー遮蔽方向         : 順方向";
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
					}
					else
					{
						value = "赤外線センサー遮蔽方向         : 逆方向";
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
					}
					if ((bits & 8) >> 3 == 0)
					{
						value = "ノーリードエラーレスポンス設定 : OFF";
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
					}
					else
					{
						value = "ノーリードエラーレスポンス設定 : ON";
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
					}
					// The pyro-sensor bit is reported only when the configured reader type is
					// TR3G001B.
					if (this.m_xmlTR3RWManager.Application.RWType == APL_RWType.TR3G001B)
					{
						if ((bits & 16) >> 4 == 0)
						{
							value = "焦電センサー設定               : OFF";
							this.EnqueueLog(FrmMain.LogType.cmmt, value);
						}
						else
						{
							value = "焦電センサー設定               : ON";
							this.EnqueueLog(FrmMain.LogType.cmmt, value);
						}
					}
					if ((bits & 32) >> 5 == 0)
					{
						value = "EASモード設定                  : OFF";
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
					}
					else
					{
						value = "EASモード設定                  : ON";
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
					}
					if ((bits & 64) >> 6 == 0)
					{
						value = "無音モード設定                 : OFF";
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
					}
					else
					{
						value = "無音モード設定                 : ON";
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
					}
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.GT_IOEvent:
					bits = e.InputData[5];
					// Bits 0 and 1 are lane 1 in and out. Bits 2 to 5 (lanes 2 and 3) are shown
					// only for the TR3G003, TR3G004 and TR3XG004 types.
					if ((bits & 1) == 0)
					{
						value = "通路1[入側] : OFF";
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
					}
					else
					{
						value = "通路1[入側] : ON";
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
					}
					if ((bits & 2) >> 1 == 0)
					{
						value = "通路1[出側] : OFF";
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
					}
					else
					{
						value = "通路1[出側] : ON";
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
					}
					if (this.m_xmlTR3RWManager.Application.RWType == APL_RWType.TR3G003 || this.m_xmlTR3RWManager.Application.RWType == APL_RWType.TR3G004 || this.m_xmlTR3RWManager.Application.RWType == APL_RWType.TR3XG004)
					{
						if ((bits & 4) >> 2 == 0)
						{
							value = "通路2[入側] : OFF";
							this.EnqueueLog(FrmMain.LogType.cmmt, value);
						}
						else
						{
							value = "通路2[入側] : ON";
							this.EnqueueLog(FrmMain.LogType.cmmt, value);
						}
						if ((bits & 8) >> 3 == 0)
						{
							value = "通路2[出側] : OFF";
							this.EnqueueLog(FrmMain.LogType.cmmt, value);
						}
						else
						{
							value = "通路2[出側] : ON";
							this.EnqueueLog(FrmMain.LogType.cmmt, value);
						}
						if ((bits & 16) >> 4 == 0)
						{
							value = "通路3[入側] : OFF";
							this.EnqueueLog(FrmMain.LogType.cmmt, value);
						}
						else
						{
							value = "通路3[入側] : ON";
							this.EnqueueLog(FrmMain.LogType.cmmt, value);
						}
						if ((bits & 32) >> 5 == 0)
						{
							value = "通路3[出側] : OFF";
							this.EnqueueLog(FrmMain.LogType.cmmt, value);
						}
						else
						{
							value = "通路3[出側] : ON";
							this.EnqueueLog(FrmMain.LogType.cmmt, value);
						}
					}
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.GT_PyroelectricSensor:
					// Only bit 0 is read, and this reply does not release the waiter.
					bits = e.InputData[5];
					if ((bits & 1) == 0)
					{
						value = "焦電センサー : OFF";
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
					}
					else
					{
						value = "焦電センサー : ON";
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
					}
					break;
				case TR3_SendCommand.GT_StoreAutoPOL_WriteEEPROM:
					break;
				case TR3_SendCommand.GT_ReadAutoPOL:
					break;
				case TR3_SendCommand.GT_VoiceVolume:
					bits = e.InputData[5];
					// Only the low nibble is the volume, and it is stored. A non-zero level prints
					// in hex, so a raw 0x3A stores 10 and logs "0x0A".
					bits &= 15;
					this.m_localVoiceVolume = bits;
					if (bits == 0)
					{
						value = "音声スピーカ音量[ロータリーSW] : OFF";
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
					}
					else
					{
						value = "音声スピーカ音量[ロータリーSW] : ";
						value = value + "0x" + Convert.ToString(bits, 16).ToUpper().PadLeft(2, Convert.ToChar("0"));
						this.EnqueueLog(FrmMain.LogType.cmmt, value);
					}
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.STK_I2C_Init:
					break;
				case TR3_SendCommand.STK_I2C_Send:
					break;
				case TR3_SendCommand.G_PollingForHTO:
					break;
				case TR3_SendCommand.G_RFReaderConfig:
					break;
				case TR3_SendCommand.G_RFReaderReset:
					break;
				case TR3_SendCommand.SYS_GetROMVersion_DBG2:
					this.EnqueueLog(FrmMain.LogType.cmmt, "ROMバージョン : " + e.DataString);
					break;
				case TR3_SendCommand.I_Common_GetSecurityStatus:
					// The raw byte is stored in m_localEEPROMByte and logged bit by bit, from bit
					// 0 to bit 7.
					this.m_localEEPROMByte = e.InputData[5];
					this.EnqueueLog(FrmMain.LogType.cmmt, "バイト値(HEX) : " + BitConverter.ToString(e.InputData, 5, 1).PadLeft(2, Convert.ToChar("0")));
					this.EnqueueLog(FrmMain.LogType.cmmt, "ビット0 : " + (((e.InputData[5] & 1) == 0) ? "0" : "1"));
					this.EnqueueLog(FrmMain.LogType.cmmt, "ビット1 : " + (((e.InputData[5] & 2) >> 1 == 0) ? "0" : "1"));
					this.EnqueueLog(FrmMain.LogType.cmmt, "ビット2 : " + (((e.InputData[5] & 4) >> 2 == 0) ? "0" : "1"));
					this.EnqueueLog(FrmMain.LogType.cmmt, "ビット3 : " + (((e.InputData[5] & 8) >> 3 == 0) ? "0" : "1"));
					this.EnqueueLog(FrmMain.LogType.cmmt, "ビット4 : " + (((e.InputData[5] & 16) >> 4 == 0) ? "0" : "1"));
					this.EnqueueLog(FrmMain.LogType.cmmt, "ビット5 : " + (((e.InputData[5] & 32) >> 5 == 0) ? "0" : "1"));
					this.EnqueueLog(FrmMain.LogType.cmmt, "ビット6 : " + (((e.InputData[5] & 64) >> 6 == 0) ? "0" : "1"));
					this.EnqueueLog(FrmMain.LogType.cmmt, "ビット7 : " + (((e.InputData[5] & 128) >> 7 == 0) ? "0" : "1"));
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.CMT_RFC_SWITCH_LED:
				case TR3_SendCommand.CMT_RFC_SWITCH_LED_W:
				case TR3_SendCommand.CMT_RFC_SWITCH_LED_X:
				case TR3_SendCommand.CMT_RFC_SWITCH_LED_Y:
					// The LED-switch replies keep only their first payload byte, in the same
					// m_localEEPROMByte field.
					this.m_localEEPROMByte = e.DataBainary[0];
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.ANT_ExchangeARPSolutionLevel:
					this.EnqueueLog(FrmMain.LogType.cmmt, "DATA : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.DataBainary, true));
					// This case needs at least 5 payload bytes. BitConverter reads two 16-bit
					// values at offsets 1 and 3 in the machine's byte order, which is
					// little-endian on x86. Bytes 0x01, 0x02 therefore give 513.
					this.EnqueueLog(FrmMain.LogType.cmmt, "送信出力(測定値) : " + BitConverter.ToUInt16(e.DataBainary, 1).ToString());
					this.EnqueueLog(FrmMain.LogType.cmmt, "送信出力(基準値) : " + BitConverter.ToUInt16(e.DataBainary, 3).ToString());
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.ANT_OperationFunction:
					this.m_localUserData = e.DataBainary;
					// Codes 0, 1 and 3 are recognised; 2 and any other value are logged as
					// invalid. The payload is stored in every case.
					if (e.DataBainary[0] == 0)
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "アンテナ機能 : LED/SW機能無効(0x00)");
					}
					else if (e.DataBainary[0] == 1)
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "アンテナ機能 : LED機能有効(0x01)");
					}
					else if (e.DataBainary[0] == 3)
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "アンテナ機能 : SW機能有効(0x03)");
					}
					else
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "アンテナ機能 : 判別不能(不正な値)");
					}
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.ANT_RFCDirectCommand:
					break;
				case TR3_SendCommand.TEST_ASEL:
					break;
				case TR3_SendCommand.RSV1H1S1:
					break;
				case TR3_SendCommand.RSV1H2S1:
					break;
				case TR3_SendCommand.RSV1H3S1:
					break;
				case TR3_SendCommand.RSV1H1S2:
					break;
				case TR3_SendCommand.RSV1H2S2:
					break;
				case TR3_SendCommand.RSV1H3S2:
					break;
				case TR3_SendCommand.EPC_CMD_Q5:
					if (this.m_xmlTR3RWManager.Application.ReadCountDisp == APL_ReadCountDisp.Enable)
					{
						lock (this.m_QueueSpeed)
						{
							this.m_QueueSpeed.Enqueue(1);
						}
					}
					// When the UII list is non-empty, the payload is turned into hex with the
					// false form of ByteArrayToHexString and compared with each entry's uii. The
					// first match's name replaces the UID in the grid row. In repeat mode
					// (m_cmdRepeatExe), no row is produced and the raw payload is appended to
					// m_localEPCInvEPC instead. The name lookup therefore affects only the grid.
					if (this.uiilst.Count != 0)
					{
						tagName = "未登録タグ";
						uiiHex = TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.DataBainary, false);
						for (pos = 0; pos < this.uiilst.Count; pos++)
						{
							if (uiiHex == this.uiilst[pos].uii)
							{
								tagName = this.uiilst[pos].name;
								break;
							}
						}
						if (!this.m_cmdRepeatExe)
						{
							this.EnqueueGrid(Convert.ToInt32(e.InputData[1]), tagName, TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.DataBainary, true));
						}
						else
						{
							this.m_localEPCInvEPC.Add(e.DataBainary);
						}
					}
					else if (!this.m_cmdRepeatExe)
					{
						this.EnqueueGrid(Convert.ToInt32(e.InputData[1]), e.UIDString, TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.DataBainary, true));
					}
					else
					{
						this.m_localEPCInvEPC.Add(e.DataBainary);
					}
					break;
				case TR3_SendCommand.EPC_CMD_Q7:
				{
					if (this.m_xmlTR3RWManager.Application.ReadCountDisp == APL_ReadCountDisp.Enable)
					{
						lock (this.m_QueueSpeed)
						{
							this.m_QueueSpeed.Enqueue(1);
						}
					}
					uiiBytes.Clear();
					// InputData[5] gives the UII length, and the UII is the start of DataBainary.
					// The data length is then read from InputData[5 + uiiLen + 1], and the data
					// follows the UII in DataBainary. With a 12-byte UII, the data length comes
					// from InputData[18] and the data starts at DataBainary[12].
					for (pos = 0; pos < e.InputData[5]; pos++)
					{
						uiiBytes.Add(e.DataBainary[pos]);
					}
					dataBytes.Clear();
					for (pos = 0; pos < e.InputData[5 + uiiBytes.Count + 1]; pos++)
					{
						dataBytes.Add(e.DataBainary[uiiBytes.Count + pos]);
					}
					string uiiText;
					string memBankData;
					// The UII is always shown as hex; only the memory-bank data switches to
					// Shift-JIS text when DispRespData is SJIS.
					if (this.m_xmlTR3RWManager.Application.DispRespData == APL_DispRespData.SJIS)
					{
						uiiText = TR3NET2008Lib.functionGroup.ByteArrayToHexString(uiiBytes.ToArray(), true);
						memBankData = TR3NET2008Lib.functionGroup.ByteArrayToSJISString(dataBytes.ToArray(), 0, dataBytes.Count);
					}
					else
					{
						uiiText = TR3NET2008Lib.functionGroup.ByteArrayToHexString(uiiBytes.ToArray(), true);
						memBankData = TR3NET2008Lib.functionGroup.ByteArrayToHexString(dataBytes.ToArray(), true);
					}
					tagName = "UII : ";
					tagName += uiiText;
					tagName += "\r\n";
					tagName += "Data: ";
					tagName += memBankData;
					// Outside repeat mode, a two-line cell goes to the grid. In repeat mode the
					// parts are kept as an EPC_ReadRespInfo, with UIDString stored as the TID
					// text.
					if (!this.m_cmdRepeatExe)
					{
						this.EnqueueGrid(Convert.ToInt32(e.InputData[1]), e.UIDString, tagName);
					}
					else
					{
						EPC_ReadRespInfo item = default(EPC_ReadRespInfo);
						item.EPCDataBinary = uiiText;
						item.MemBankData = memBankData;
						item.TIDDataBinary = e.UIDString;
						this.m_localEPCInvRdData.Add(item);
					}
					break;
				}
				case TR3_SendCommand.RSV1H1S3:
					this.m_localUserData = e.DataBainary;
					// The first byte decides what the second byte means. A selector of 7 makes it
					// a transmit power code (0 to 3 for 500, 300, 200 and 100 mW). A selector of 8
					// makes it the 500 mW enable setting, which also sets m_TxPow500mWEnable.
					// Other selectors log nothing, and the payload is stored in every case.
					if (e.DataBainary[0] == 7)
					{
						if (e.DataBainary[1] == 0)
						{
							this.EnqueueLog(FrmMain.LogType.cmmt, "送信出力 : 500mW(0x00)");
						}
						else if (e.DataBainary[1] == 1)
						{
							this.EnqueueLog(FrmMain.LogType.cmmt, "送信出力 : 300mW(0x01)");
						}
						else if (e.DataBainary[1] == 2)
						{
							this.EnqueueLog(FrmMain.LogType.cmmt, "送信出力 : 200mW(0x02)");
						}
						else if (e.DataBainary[1] == 3)
						{
							this.EnqueueLog(FrmMain.LogType.cmmt, "送信出力 : 100mW(0x03)");
						}
						else
						{
							this.EnqueueLog(FrmMain.LogType.cmmt, "送信出力 : 判別不能(不正な値)");
						}
					}
					else if (e.DataBainary[0] == 8)
					{
						if (e.DataBainary[1] == 0)
						{
							this.EnqueueLog(FrmMain.LogType.cmmt, "送信出力設定 : 500mW設定無効");
							this.m_TxPow500mWEnable = false;
						}
						else if (e.DataBainary[1] == 1)
						{
							this.EnqueueLog(FrmMain.LogType.cmmt, "送信出力 : 500mW設定有効");
							this.m_TxPow500mWEnable = true;
						}
						else
						{
							this.EnqueueLog(FrmMain.LogType.cmmt, "送信出力 : 判別不能(不正な値)");
						}
					}
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.RSV1H2S3:
					break;
				case TR3_SendCommand.EPC_CMD_Q9:
				{
					string sessionText;
					string selText;
					string trextText;
					string mText;
					string drText;
					string memBankText;
					string wordPtrLenText;
					this.m_localUserData = e.DataBainary;
					// Byte 0 holds Select use in bit 0, automatic Q in bit 1, and the initial Q in
					// bits 3–6. Byte 1 holds Session in bits 0–1, Sel in 2–3, TRext in 4, M in
					// 5–6, and DR in 7. Every switch below works on a masked field, so its default
					// branch cannot be reached.
					this.m_localEPCAutoReadParam.SelectUse = (this.m_localUserData[0] & 1) == 1;
					this.m_localEPCAutoReadParam.Q_AutoResize = (this.m_localUserData[0] >> 1 & 1) == 1;
					this.m_localEPCAutoReadParam.Q = this.m_localUserData[0] >> 3 & 15;
					this.m_localEPCAutoReadParam.Session = this.m_localUserData[1] & 3;
					switch (this.m_localEPCAutoReadParam.Session)
					{
					case 0:
						sessionText = "S0(00)";
						break;
					case 1:
						sessionText = "Not Permitted(01)";
						break;
					case 2:
						sessionText = "S2(10)";
						break;
					case 3:
						sessionText = "Not Permitted(11)";
						break;
					default:
						sessionText = "不正な値";
						break;
					}
					this.m_localEPCAutoReadParam.Sel = this.m_localUserData[1] >> 2 & 3;
					switch (this.m_localEPCAutoReadParam.Sel)
					{
					case 0:
						selText = "ALL(00)";
						break;
					case 1:
						selText = "ALL(01)";
						break;
					case 2:
						selText = "~SL(10)";
						break;
					case 3:
						selText = "SL(11)";
						break;
					default:
						selText = "不正な値";
						break;
					}
					this.m_localEPCAutoReadParam.TRext = this.m_localUserData[1] >> 4 & 1;
					switch (this.m_localEPCAutoReadParam.TRext)
					{
					case 0:
						trextText = "No pilot tone(0)";
						break;
					case 1:
						trextText = "Use pilot tone(1)";
						break;
					default:
						trextText = "不正な値";
						break;
					}
					this.m_localEPCAutoReadParam.M = this.m_localUserData[1] >> 5 & 3;
					switch (this.m_localEPCAutoReadParam.M)
					{
					case 0:
						mText = "FM0(00)";
						break;
					case 1:
						mText = "Mirror8(01)";
						break;
					case 2:
						mText = "Manchester2(10)";
						break;
					case 3:
						mText = "Manchester4(11)";
						break;
					default:
						mText = "不正な値";
						break;
					}
					this.m_localEPCAutoReadParam.DR = this.m_localUserData[1] >> 7 & 1;
					switch (this.m_localEPCAutoReadParam.DR)
					{
					case 0:
						drText = "FL=423kHz(0)";
						break;
					case 1:
						drText = "FL=847kHz(1)";
						break;
					default:
						drText = "不正な値";
						break;
					}
					// Byte 2 splits into Qmin in the low nibble and Qmax in the high nibble, so
					// 0xF2 gives Qmin 2 and Qmax 15.
					this.m_localEPCAutoReadParam.Qmin = this.m_localUserData[2] & 15;
					this.m_localEPCAutoReadParam.Qmax = this.m_localUserData[2] >> 4 & 15;
					// Byte 3 holds MemBank in bits 0–1, the pointer length code in bits 2–3, and
					// TID read in bit 4.
					this.m_localEPCAutoReadParam.MemBank = this.m_localUserData[3] & 3;
					switch (this.m_localEPCAutoReadParam.MemBank)
					{
					case 0:
						memBankText = "RFU(00)";
						break;
					case 1:
						memBankText = "UII(01)";
						break;
					case 2:
						memBankText = "TID(10)";
						break;
					case 3:
						memBankText = "User(11)";
						break;
					default:
						memBankText = "不正な値";
						break;
					}
					this.m_localEPCAutoReadParam.WordPtrLen = this.m_localUserData[3] >> 2 & 3;
					switch (this.m_localEPCAutoReadParam.WordPtrLen)
					{
					case 0:
						wordPtrLenText = "8bit(00)";
						break;
					case 1:
						wordPtrLenText = "16bit(01)";
						break;
					case 2:
						wordPtrLenText = "24bit(10)";
						break;
					case 3:
						wordPtrLenText = "32bit(11)";
						break;
					default:
						wordPtrLenText = "不正な値";
						break;
					}
					this.m_localEPCAutoReadParam.TID_Read = (this.m_localUserData[3] >> 4 & 1) == 1;
					// The word pointer is 1 to 4 bytes, little-endian, starting at byte 4 and
					// sized by the length code. The word count is the byte right after it, at 5 +
					// code. Code 1 reads the pointer from bytes 4–5 and the count from byte 6.
					switch (this.m_localEPCAutoReadParam.WordPtrLen)
					{
					case 0:
						this.m_localEPCAutoReadParam.WordPtr = this.m_localUserData[4];
						break;
					case 1:
						this.m_localEPCAutoReadParam.WordPtr = this.m_localUserData[4] + (this.m_localUserData[5] << 8);
						break;
					case 2:
						this.m_localEPCAutoReadParam.WordPtr = this.m_localUserData[4] + (this.m_localUserData[5] << 8) + (this.m_localUserData[6] << 16);
						break;
					case 3:
						this.m_localEPCAutoReadParam.WordPtr = this.m_localUserData[4] + (this.m_localUserData[5] << 8) + (this.m_localUserData[6] << 16) + (this.m_localUserData[7] << 24);
						break;
					}
					this.m_localEPCAutoReadParam.WordCount = this.m_localUserData[5 + this.m_localEPCAutoReadParam.WordPtrLen];
					this.EnqueueLog(FrmMain.LogType.cmmt, "************** EPCインベントリ/EPCインベントリリード共通設定 *************");
					this.EnqueueLog(FrmMain.LogType.cmmt, "Session値    : " + sessionText);
					this.EnqueueLog(FrmMain.LogType.cmmt, "Sel値        : " + selText);
					this.EnqueueLog(FrmMain.LogType.cmmt, "TRext値      : " + trextText);
					this.EnqueueLog(FrmMain.LogType.cmmt, "M値          : " + mText);
					this.EnqueueLog(FrmMain.LogType.cmmt, "DR値         : " + drText);
					this.EnqueueLog(FrmMain.LogType.cmmt, "Q初期値      : " + this.m_localEPCAutoReadParam.Q.ToString());
					this.EnqueueLog(FrmMain.LogType.cmmt, "Q最小値      : " + this.m_localEPCAutoReadParam.Qmin.ToString());
					this.EnqueueLog(FrmMain.LogType.cmmt, "Q最大値      : " + this.m_localEPCAutoReadParam.Qmax.ToString());
					this.EnqueueLog(FrmMain.LogType.cmmt, "自動読取モード時Selectコマンド: " + (this.m_localEPCAutoReadParam.SelectUse ? "使用する" : "使用しない"));
					this.EnqueueLog(FrmMain.LogType.cmmt, "Q値の自動制御: " + (this.m_localEPCAutoReadParam.Q_AutoResize ? "行う" : "行わない"));
					this.EnqueueLog(FrmMain.LogType.cmmt, "******************* EPCインベントリリードモード専用設定 ******************");
					this.EnqueueLog(FrmMain.LogType.cmmt, "MemBank値    : " + memBankText);
					this.EnqueueLog(FrmMain.LogType.cmmt, "WordPtrLen値 : " + wordPtrLenText);
					this.EnqueueLog(FrmMain.LogType.cmmt, "読取開始Word : " + this.m_localEPCAutoReadParam.WordPtr.ToString());
					this.EnqueueLog(FrmMain.LogType.cmmt, "読取Word数   : " + this.m_localEPCAutoReadParam.WordCount.ToString());
					this.EnqueueLog(FrmMain.LogType.cmmt, "TIDデータ    : " + (this.m_localEPCAutoReadParam.TID_Read ? "読み取る" : "読み取らない"));
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				}
				case TR3_SendCommand.RSV1H2S5:
				{
					string targetText;
					string actionText;
					string memBankText;
					string truncateText;
					string ptrLenText;
					this.m_localUserData = e.DataBainary;
					// Byte 0 holds Target in bits 5–7, Action in 2–4, and MemBank in 0–1. Byte 1
					// holds Truncate in bit 2 and the pointer length code in bits 0–1. The pointer
					// starts at byte 2 with code + 1 bytes, little-endian.
					this.m_localEPCSelectCmdParam.Target = this.m_localUserData[0] >> 5 & 7;
					switch (this.m_localEPCSelectCmdParam.Target)
					{
					case 0:
						targetText = "Inventoried(S0)(000)";
						break;
					case 1:
						targetText = "Not Permitted(001)";
						break;
					case 2:
						targetText = "Inventoried(S2)(010)";
						break;
					case 3:
						targetText = "Not Permitted(011)";
						break;
					case 4:
						targetText = "SL(100)";
						break;
					case 5:
						targetText = "RFU(101)";
						break;
					case 6:
						targetText = "RFU(110)";
						break;
					case 7:
						targetText = "RFU(111)";
						break;
					default:
						targetText = "不正な値";
						break;
					}
					this.m_localEPCSelectCmdParam.Action = this.m_localUserData[0] >> 2 & 7;
					switch (this.m_localEPCSelectCmdParam.Action)
					{
					case 0:
						actionText = "000";
						break;
					case 1:
						actionText = "001";
						break;
					case 2:
						actionText = "010";
						break;
					case 3:
						actionText = "011";
						break;
					case 4:
						actionText = "100";
						break;
					case 5:
						actionText = "101";
						break;
					case 6:
						actionText = "110";
						break;
					case 7:
						actionText = "111";
						break;
					default:
						actionText = "不正な値";
						break;
					}
					this.m_localEPCSelectCmdParam.MemBank = this.m_localUserData[0] & 3;
					switch (this.m_localEPCSelectCmdParam.MemBank)
					{
					case 0:
						memBankText = "RFU(00)";
						break;
					case 1:
						memBankText = "UII(01)";
						break;
					case 2:
						memBankText = "TID(10)";
						break;
					case 3:
						memBankText = "User(11)";
						break;
					default:
						memBankText = "不正な値";
						break;
					}
					this.m_localEPCSelectCmdParam.Truncate = (this.m_localUserData[1] >> 2 & 1) == 1;
					truncateText = (this.m_localEPCSelectCmdParam.Truncate ? "Enable" : "Disable");
					this.m_localEPCSelectCmdParam.PtrLen = this.m_localUserData[1] & 3;
					switch (this.m_localEPCSelectCmdParam.PtrLen)
					{
					case 0:
						ptrLenText = "8bit(00)";
						break;
					case 1:
						ptrLenText = "16bit(01)";
						break;
					case 2:
						ptrLenText = "24bit(10)";
						break;
					case 3:
						ptrLenText = "32bit(11)";
						break;
					default:
						ptrLenText = "不正な値";
						break;
					}
					switch (this.m_localEPCSelectCmdParam.PtrLen)
					{
					case 0:
						this.m_localEPCSelectCmdParam.S_MaskAdd = this.m_localUserData[2];
						break;
					case 1:
						this.m_localEPCSelectCmdParam.S_MaskAdd = this.m_localUserData[2] + ((uint)this.m_localUserData[3] << 8);
						break;
					case 2:
						this.m_localEPCSelectCmdParam.S_MaskAdd = this.m_localUserData[2] + ((uint)this.m_localUserData[3] << 8) + ((uint)this.m_localUserData[4] << 16);
						break;
					case 3:
						this.m_localEPCSelectCmdParam.S_MaskAdd = this.m_localUserData[2] + ((uint)this.m_localUserData[3] << 8) + ((uint)this.m_localUserData[4] << 16) + ((uint)this.m_localUserData[5] << 24);
						break;
					}
					// The mask bit length follows the pointer at byte 3 + code, and the mask bytes
					// follow it, rounded up to whole bytes. With code 1, the pointer is bytes 2–3
					// and the length is byte 4. A 12-bit mask then takes (12 + 7) / 8 = 2 bytes,
					// bytes 5 and 6.
					switch (this.m_localEPCSelectCmdParam.PtrLen)
					{
					case 0:
						this.m_localEPCSelectCmdParam.MaskLength = this.m_localUserData[3];
						break;
					case 1:
						this.m_localEPCSelectCmdParam.MaskLength = this.m_localUserData[4];
						break;
					case 2:
						this.m_localEPCSelectCmdParam.MaskLength = this.m_localUserData[5];
						break;
					case 3:
						this.m_localEPCSelectCmdParam.MaskLength = this.m_localUserData[6];
						break;
					}
					bytes.Clear();
					for (pos = 0; pos < (this.m_localEPCSelectCmdParam.MaskLength + 7) / 8; pos++)
					{
						bytes.Add(this.m_localUserData[3 + (this.m_localEPCSelectCmdParam.PtrLen + 1) + pos]);
					}
					string maskText = TR3NET2008Lib.functionGroup.ByteArrayToHexString(bytes.ToArray(), true);
					// MaskValue keeps the mask in the false form of the hex helper, while the log
					// uses the true form.
					this.m_localEPCSelectCmdParam.MaskValue = TR3NET2008Lib.functionGroup.ByteArrayToHexString(bytes.ToArray(), false);
					this.EnqueueLog(FrmMain.LogType.cmmt, "Target値          : " + targetText);
					this.EnqueueLog(FrmMain.LogType.cmmt, "Action値          : " + actionText);
					this.EnqueueLog(FrmMain.LogType.cmmt, "MemBank値         : " + memBankText);
					this.EnqueueLog(FrmMain.LogType.cmmt, "Truncate          : " + truncateText);
					this.EnqueueLog(FrmMain.LogType.cmmt, "PointerLength     : " + ptrLenText);
					this.EnqueueLog(FrmMain.LogType.cmmt, "マスク開始アドレス: " + this.m_localEPCSelectCmdParam.S_MaskAdd.ToString() + "bit");
					this.EnqueueLog(FrmMain.LogType.cmmt, "マスクbit数       : " + this.m_localEPCSelectCmdParam.MaskLength.ToString() + "bit");
					this.EnqueueLog(FrmMain.LogType.cmmt, "マスクデータ      : " + maskText);
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				}
				case TR3_SendCommand.RSV1H3S5:
					break;
				case TR3_SendCommand.RSV1H1S4:
					break;
				case TR3_SendCommand.RSV1H1S5:
					// The read count is two bytes, low first, so 0x2C, 0x01 give 300. Neither
					// count reply releases the waiter.
					numValue = (decimal)e.DataBainary[0];
					numValue += (decimal)(e.DataBainary[1] << 8);
					this.m_localEPCInvCount = (int)numValue;
					this.EnqueueLog(FrmMain.LogType.cmmt, "読取枚数 : " + numValue.ToString() + "枚");
					break;
				case TR3_SendCommand.RSV1H2S7:
					numValue = (decimal)e.DataBainary[0];
					numValue += (decimal)(e.DataBainary[1] << 8);
					this.m_localEPCInvRdCount = (int)numValue;
					this.EnqueueLog(FrmMain.LogType.cmmt, "読取枚数 : " + numValue.ToString() + "枚");
					break;
				case TR3_SendCommand.RSV1H1S9:
				{
					// Bits 0 to 2 of byte 0 set UII buffering, the EPC count response and the
					// antenna-switch end response.
					this.m_localAutoRDParam.UIIBuf = (e.DataBainary[0] & 1) == 1;
					this.m_localAutoRDParam.EPCCountRes = (e.DataBainary[0] >> 1 & 1) == 1;
					this.m_localAutoRDParam.AntSwEndRes = (e.DataBainary[0] >> 2 & 1) == 1;
					string uiiBufText = (this.m_localAutoRDParam.UIIBuf ? "行う" : "行わない");
					string countResText = (this.m_localAutoRDParam.EPCCountRes ? "返す" : "返さない");
					string antSwEndText = (this.m_localAutoRDParam.AntSwEndRes ? "返す" : "返さない");
					this.EnqueueLog(FrmMain.LogType.cmmt, "アンテナ自動切替終了時のレスポンス : " + antSwEndText);
					this.EnqueueLog(FrmMain.LogType.cmmt, "UIIバッファリング処理(重複チェック): " + uiiBufText);
					this.EnqueueLog(FrmMain.LogType.cmmt, "EPC自動読取モード時の読取枚数      : " + countResText);
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				}
				case TR3_SendCommand.RSV1H2S9:
					break;
				case TR3_SendCommand.RSV1H1S6:
					break;
				case TR3_SendCommand.RSV1H2S6:
					bytes.Clear();
					dataBytes.Clear();
					// The last two payload bytes are split off as the handle, and the rest is
					// logged as data. A 6-byte payload gives 4 data bytes and a 2-byte handle; a
					// payload of two bytes or fewer is all handle.
					for (pos = 0; pos < e.DataBainary.Length; pos++)
					{
						if (pos < e.DataBainary.Length - 2)
						{
							dataBytes.Add(e.DataBainary[pos]);
						}
						else
						{
							bytes.Add(e.DataBainary[pos]);
						}
					}
					this.EnqueueLog(FrmMain.LogType.cmmt, "DATA   : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(dataBytes.ToArray(), true));
					this.EnqueueLog(FrmMain.LogType.cmmt, "Handle : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(bytes.ToArray(), true));
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.RSV1H3S6:
					break;
				case TR3_SendCommand.RSV1H1S7:
					break;
				case TR3_SendCommand.RSV1H1S8:
					break;
				case TR3_SendCommand.RSV1H2S8:
					break;
				case TR3_SendCommand.RSV1H3S7:
					break;
				case TR3_SendCommand.RSV1H2SA:
					bytes.Clear();
					dataBytes.Clear();
					// The split is the same, with the leading bytes shown as the configuration
					// word.
					for (pos = 0; pos < e.DataBainary.Length; pos++)
					{
						if (pos < e.DataBainary.Length - 2)
						{
							dataBytes.Add(e.DataBainary[pos]);
						}
						else
						{
							bytes.Add(e.DataBainary[pos]);
						}
					}
					this.EnqueueLog(FrmMain.LogType.cmmt, "ConfigWord : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(dataBytes.ToArray(), true));
					this.EnqueueLog(FrmMain.LogType.cmmt, "Handle     : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(bytes.ToArray(), true));
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.MIFARE_Request:
					this.EnqueueLog(FrmMain.LogType.cmmt, "DATA   : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.DataBainary, true));
					this.m_localUserData = e.DataBainary;
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.MIFARE_Select:
				case TR3_SendCommand.MIFARE_Auth:
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.MIFARE_Read:
					dataBytes.Clear();
					// Only an 18-byte payload is accepted: the first two bytes are skipped and the
					// 16 block bytes are stored. Any other length stores null in m_localUserData.
					if (e.DataBainary.Length == 18)
					{
						for (pos = 0; pos < 16; pos++)
						{
							dataBytes.Add(e.DataBainary[pos + 2]);
						}
						this.m_localUserData = dataBytes.ToArray();
						this.EnqueueLog(FrmMain.LogType.cmmt, "DATA   : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(this.m_localUserData, true));
					}
					else
					{
						this.m_localUserData = null;
					}
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.MIFARE_Write:
				case TR3_SendCommand.MIFARE_ValueOp:
				case TR3_SendCommand.MIFARE_Transfer:
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.B_REQB:
				case TR3_SendCommand.B_WUPB:
					dataBytes.Clear();
					// The ATQB layout needs at least 11 payload bytes. Bytes 0–3 are the PUPI, 4
					// the AFI, and 5–6 the CRC_B(AID). Byte 7 holds two application-count nibbles
					// and byte 8 the bit-rate capability. Byte 9 holds the frame size code,
					// protocol type and TR2, and byte 10 the wait-time code, application data
					// coding and frame options. Byte 11 is read only when the payload is exactly
					// 12 bytes long.
					for (pos = 0; pos < 4; pos++)
					{
						dataBytes.Add(e.DataBainary[pos]);
					}
					this.m_localATQB_PUPI = dataBytes.ToArray();
					this.m_localATQB_PtInfoByte2 = e.DataBainary[9];
					this.EnqueueLog(FrmMain.LogType.cmmt, "*** ATQB解析 ***");
					this.EnqueueLog(FrmMain.LogType.cmmt, "PUPI                        : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(this.m_localATQB_PUPI, true));
					this.EnqueueLog(FrmMain.LogType.cmmt, "AFI                         : " + Convert.ToString(e.DataBainary[4], 16).PadLeft(2, Convert.ToChar("0")).ToUpper());
					this.EnqueueLog(FrmMain.LogType.cmmt, "CRC_B(AID)                  : " + BitConverter.ToString(e.DataBainary, 5, 1).PadLeft(2, Convert.ToChar("0")) + " " + BitConverter.ToString(e.DataBainary, 6, 1).PadLeft(2, Convert.ToChar("0")));
					this.EnqueueLog(FrmMain.LogType.cmmt, "AFI一致アプリケーション数   : " + (e.DataBainary[7] >> 4 & 15).ToString());
					this.EnqueueLog(FrmMain.LogType.cmmt, "トータルアプリケーション数  : " + (e.DataBainary[7] & 15).ToString());
					bits = e.DataBainary[8];
					// Zero means 106 kbps only, and bit 3 set means reserved. Otherwise each set
					// bit adds its own line.
					if (bits == 0)
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "タグがサポートする伝送速度  : タグからR/W、R/Wからタグの伝送は106kbpsだけをサポート");
					}
					else if ((bits & 8) == 8)
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "タグがサポートする伝送速度  : RFU(将来のための予約)");
					}
					else
					{
						if ((bits & 128) == 128)
						{
							this.EnqueueLog(FrmMain.LogType.cmmt, "タグがサポートする伝送速度  : タグからR/W、R/Wからタグの伝送は必ず同じ伝送速度");
						}
						if ((bits & 16) == 16)
						{
							this.EnqueueLog(FrmMain.LogType.cmmt, "タグがサポートする伝送速度  : タグからR/Wの伝送は212kbpsをサポート");
						}
						if ((bits & 32) == 32)
						{
							this.EnqueueLog(FrmMain.LogType.cmmt, "タグがサポートする伝送速度  : タグからR/Wの伝送は424kbpsをサポート");
						}
						if ((bits & 64) == 64)
						{
							this.EnqueueLog(FrmMain.LogType.cmmt, "タグがサポートする伝送速度  : タグからR/Wの伝送は848kbpsをサポート");
						}
						if ((bits & 1) == 1)
						{
							this.EnqueueLog(FrmMain.LogType.cmmt, "タグがサポートする伝送速度  : R/Wからタグの伝送は212kbpsをサポート");
						}
						if ((bits & 2) == 2)
						{
							this.EnqueueLog(FrmMain.LogType.cmmt, "タグがサポートする伝送速度  : R/Wからタグの伝送は424kbpsをサポート");
						}
						if ((bits & 4) == 4)
						{
							this.EnqueueLog(FrmMain.LogType.cmmt, "タグがサポートする伝送速度  : R/Wからタグの伝送は848kbpsをサポート");
						}
					}
					nibble = (e.DataBainary[9] & 240) >> 4;
					// Codes 0 to 4 give 16 + 8 × code bytes, so code 3 gives 40. Codes 5 to 8 give
					// 64, 96, 128 and 256, and higher codes store 0. The B_ATTRIB case reads
					// m_maxFrameSize again.
					if (nibble < 5)
					{
						this.m_maxFrameSize = 16 + 8 * nibble;
						this.EnqueueLog(FrmMain.LogType.cmmt, "最大フレームサイズ          : " + this.m_maxFrameSize.ToString() + "バイト");
					}
					else if (nibble == 5)
					{
						this.m_maxFrameSize = 64;
						this.EnqueueLog(FrmMain.LogType.cmmt, "最大フレームサイズ          : " + this.m_maxFrameSize.ToString() + "バイト");
					}
					else if (nibble == 6)
					{
						this.m_maxFrameSize = 96;
						this.EnqueueLog(FrmMain.LogType.cmmt, "最大フレームサイズ          : " + this.m_maxFrameSize.ToString() + "バイト");
					}
					else if (nibble == 7)
					{
						this.m_maxFrameSize = 128;
						this.EnqueueLog(FrmMain.LogType.cmmt, "最大フレームサイズ          : " + this.m_maxFrameSize.ToString() + "バイト");
					}
					else if (nibble == 8)
					{
						this.m_maxFrameSize = 256;
						this.EnqueueLog(FrmMain.LogType.cmmt, "最大フレームサイズ          : " + this.m_maxFrameSize.ToString() + "バイト");
					}
					else
					{
						this.m_maxFrameSize = 0;
						this.EnqueueLog(FrmMain.LogType.cmmt, "最大フレームサイズ          : RFU＞256バイト");
					}
					bits = (byte)(e.DataBainary[9] & 1);
					// Bit 0 of byte 9 gives the protocol type, and bits 1–2 select one of four TR2
					// minimums.
					if (bits == 1)
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "プロトコルタイプ            : ISO/IEC14443-4に適合");
					}
					else if (bits == 0)
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "プロトコルタイプ            : ISO/IEC14443-4に不適合");
					}
					bits = (byte)(e.DataBainary[9] >> 1 & 3);
					switch (bits)
					{
					case 0:
						this.EnqueueLog(FrmMain.LogType.cmmt, "TR2最小値                   : 10 etu + 38μs\u3000(etu：1bitの転送時間)");
						break;
					case 1:
						this.EnqueueLog(FrmMain.LogType.cmmt, "TR2最小値                   : 10 etu + 151μs\u3000(etu：1bitの転送時間)");
						break;
					case 2:
						this.EnqueueLog(FrmMain.LogType.cmmt, "TR2最小値                   : 10 etu + 302μs\u3000(etu：1bitの転送時間)");
						break;
					case 3:
						this.EnqueueLog(FrmMain.LogType.cmmt, "TR2最小値                   : 10 etu + 604μs\u3000(etu：1bitの転送時間)");
						break;
					}
					nibble = (e.DataBainary[10] & 240) >> 4;
					if (nibble == 15)
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "フレーム待ち時間            : RFU(将来のための予約)");
					}
					else
					{
						// The wait time doubles with each code step, so code 4 prints 0.30206… ×
						// 16 = 4.833 ms. Code 15 is reserved.
						this.EnqueueLog(FrmMain.LogType.cmmt, "フレーム待ち時間            : " + (0.30206489675516224 * Math.Pow(2d, (double)nibble)).ToString("F3") + "ms");
					}
					// Bits 2–3 of byte 10 label values 0 and 1 only; values 2 and 3 log nothing.
					// Bits 1 and 0 add a line only when set.
					bits = (byte)((e.DataBainary[10] & 12) >> 2);
					if (bits == 1)
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "アプリケーションデータ      : 独自コーディング");
					}
					else if (bits == 0)
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "アプリケーションデータ      : CRC_B圧縮コーディング");
					}
					bits = (byte)(e.DataBainary[10] & 2);
					if (bits == 2)
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "フレームオプション          : NADをサポート");
					}
					bits = (byte)(e.DataBainary[10] & 1);
					if (bits == 1)
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "フレームオプション          : CIDをサポート");
					}
					if (e.DataBainary.Length == 12)
					{
						nibble = (e.DataBainary[11] & 240) >> 4;
						if (nibble == 15)
						{
							this.EnqueueLog(FrmMain.LogType.cmmt, "Startup Frame GuardTime     : RFU(将来のための予約)");
						}
						else
						{
							this.EnqueueLog(FrmMain.LogType.cmmt, "Startup Frame GuardTime     : " + (0.30206489675516224 * Math.Pow(2d, (double)nibble)).ToString("F3") + "ms");
						}
					}
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.B_ATTRIB:
					dataBytes.Clear();
					// The buffer size uses m_maxFrameSize from the last ATQB decoded, doubled for
					// each step above 1, so frame size 40 with code 2 gives 80 bytes. Code 0 means
					// no information, and the low nibble is the CID.
					nibble = (e.DataBainary[0] & 240) >> 4;
					if (nibble == 0)
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "最大バッファサイズ      : 情報無し");
					}
					else
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "最大バッファサイズ      : " + (this.m_maxFrameSize * Math.Pow(2d, (double)(nibble - 1))).ToString() + "バイト");
					}
					nibble = e.DataBainary[0] & 15;
					this.EnqueueLog(FrmMain.LogType.cmmt, "CID                     : " + nibble.ToString());
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.B_HLTB:
					break;
				case TR3_SendCommand.B_ThroughCommand:
					bytes.Clear();
					// The payload is copied into a new array before being stored as
					// m_localTypeBThroughCmdResp.
					for (pos = 0; pos < e.DataBainary.Length; pos++)
					{
						bytes.Add(e.DataBainary[pos]);
					}
					this.m_localTypeBThroughCmdResp = bytes.ToArray();
					this.EnqueueLog(FrmMain.LogType.cmmt, "RespData : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(this.m_localTypeBThroughCmdResp, true));
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_ExtendedReadSingleBlock:
				case TR3_SendCommand.I_ExtendedReadMultipleBlocks:
					this.EnqueueLog(FrmMain.LogType.cmmt, "DATA : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.DataBainary, true));
					this.m_localUserData = e.DataBainary;
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_ExtendedWriteSingleBlock:
				case TR3_SendCommand.I_ExtendedWriteMultipleBlocks:
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_ExtendedGetMultipleBlockSecurityStatus:
					this.EnqueueLog(FrmMain.LogType.cmmt, "DATA : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.DataBainary, true));
					this.m_localUserData = e.DataBainary;
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_ExtendedLockBlock:
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_ReadBuffer:
				case TR3_SendCommand.I_FastExtendedReadMultipleBlocks:
					this.EnqueueLog(FrmMain.LogType.cmmt, "DATA : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.DataBainary, true));
					this.m_localUserData = e.DataBainary;
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				case TR3_SendCommand.I_ExtendedGetSystemInfo:
				{
					CmdGetSystemInfo3 systemInfo = TR3NET2008Lib.functionGroup.ToCmdGetSystemInfo3(e.DataBainary);
					this.EnqueueLog(FrmMain.LogType.cmmt, "情報フラグ                              : " + Convert.ToString(systemInfo.InformationFlag, 16).PadLeft(2, Convert.ToChar("0")).ToUpper());
					this.EnqueueLog(FrmMain.LogType.cmmt, "UID                                     : " + TR3NET2008Lib.functionGroup.ConstructUID(systemInfo.UID, true, true));
					// Each bit of the information flag decides whether its field is printed or
					// reported as absent. The stored fields at the end are written regardless of
					// the flags.
					if ((systemInfo.InformationFlag & 1) == 1)
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "DSFID                                   : " + Convert.ToString(systemInfo.DSFID, 16).PadLeft(2, Convert.ToChar("0")).ToUpper());
					}
					else
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "DSFID                                   : DSFID Field is not present.");
					}
					if ((systemInfo.InformationFlag & 2) == 2)
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "AFI                                     : " + Convert.ToString(systemInfo.AFI, 16).PadLeft(2, Convert.ToChar("0")).ToUpper());
					}
					else
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "AFI                                     : AFI Field is not present.");
					}
					if ((systemInfo.InformationFlag & 4) == 4)
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "ブロック数                              : " + Convert.ToString(systemInfo.BlockCount + 1));
						this.EnqueueLog(FrmMain.LogType.cmmt, "ブロックサイズ(byte)                    : " + Convert.ToString(systemInfo.BlockSize + 1));
					}
					else
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "ブロック数                              : Data field on VICC memory size defined is not present.");
						this.EnqueueLog(FrmMain.LogType.cmmt, "ブロックサイズ(byte)                    : Data field on VICC memory size defined is not present.");
					}
					if ((systemInfo.InformationFlag & 8) == 8)
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "IC基準情報                              : " + Convert.ToString(systemInfo.ICBaseInfo, 16).PadLeft(2, Convert.ToChar("0")).ToUpper());
					}
					else
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "IC基準情報                              : Information on IC reference field is not present.");
					}
					// Bit 4 reports whether block numbers use two bytes or one, and bit 7 reports
					// whether the flag itself is two bytes or one.
					if ((systemInfo.InformationFlag & 16) == 16)
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "ブロック番号                            : 2バイトで指定");
					}
					else
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "ブロック番号                            : 1バイトで指定");
					}
					if ((systemInfo.InformationFlag & 32) == 32)
					{
						// The four command-information bytes are decoded bit by bit; bit 7 of
						// bytes 1 and 2 is not reported.
						string readSingleBlock = ((systemInfo.CommandInfo[0] & 1) == 1) ? "サポート" : "未サポート";
						string writeSingleBlock = ((systemInfo.CommandInfo[0] & 2) == 2) ? "サポート" : "未サポート";
						string lockBlock = ((systemInfo.CommandInfo[0] & 4) == 4) ? "サポート" : "未サポート";
						string readMultipleBlocks = ((systemInfo.CommandInfo[0] & 8) == 8) ? "サポート" : "未サポート";
						string writeMultipleBlocks = ((systemInfo.CommandInfo[0] & 16) == 16) ? "サポート" : "未サポート";
						string select = ((systemInfo.CommandInfo[0] & 32) == 32) ? "サポート" : "未サポート";
						string resetToReady = ((systemInfo.CommandInfo[0] & 64) == 64) ? "サポート" : "未サポート";
						string getMultipleBlockSecurityStatus = ((systemInfo.CommandInfo[0] & 128) == 128) ? "サポート" : "未サポート";
						string writeAFI = ((systemInfo.CommandInfo[1] & 1) == 1) ? "サポート" : "未サポート";
						string lockAFI = ((systemInfo.CommandInfo[1] & 2) == 2) ? "サポート" : "未サポート";
						string writeDSFID = ((systemInfo.CommandInfo[1] & 4) == 4) ? "サポート" : "未サポート";
						string lockDSFID = ((systemInfo.CommandInfo[1] & 8) == 8) ? "サポート" : "未サポート";
						string getSystemInformation = ((systemInfo.CommandInfo[1] & 16) == 16) ? "サポート" : "未サポート";
						string customCommands = ((systemInfo.CommandInfo[1] & 32) == 32) ? "サポート" : "未サポート";
						string fastReadMultipleBlocks = ((systemInfo.CommandInfo[1] & 64) == 64) ? "サポート" : "未サポート";
						string extReadSingleBlock = ((systemInfo.CommandInfo[2] & 1) == 1) ? "サポート" : "未サポート";
						string extWriteSingleBlock = ((systemInfo.CommandInfo[2] & 2) == 2) ? "サポート" : "未サポート";
						string extLockBlock = ((systemInfo.CommandInfo[2] & 4) == 4) ? "サポート" : "未サポート";
						string extReadMultipleBlocks = ((systemInfo.CommandInfo[2] & 8) == 8) ? "サポート" : "未サポート";
						string extWriteMultipleBlocks = ((systemInfo.CommandInfo[2] & 16) == 16) ? "サポート" : "未サポート";
						string extGetMultipleBlockSecurityStatus = ((systemInfo.CommandInfo[2] & 32) == 32) ? "サポート" : "未サポート";
						string fastExtReadMultipleBlocks = ((systemInfo.CommandInfo[2] & 64) == 64) ? "サポート" : "未サポート";
						string readBuffer = ((systemInfo.CommandInfo[3] & 1) == 1) ? "サポート" : "未サポート";
						string selectedSecureState = ((systemInfo.CommandInfo[3] & 2) == 2) ? "サポート" : "未サポート";
						string finalResponseCrypto = ((systemInfo.CommandInfo[3] & 4) == 4) ? "有効" : "無効";
						string authCommCrypto = ((systemInfo.CommandInfo[3] & 8) == 8) ? "サポート" : "未サポート";
						string secureCommCrypto = ((systemInfo.CommandInfo[3] & 16) == 16) ? "サポート" : "未サポート";
						string keyUpdate = ((systemInfo.CommandInfo[3] & 32) == 32) ? "サポート" : "未サポート";
						string challenge = ((systemInfo.CommandInfo[3] & 64) == 64) ? "サポート" : "未サポート";
						string furtherByte = ((systemInfo.CommandInfo[3] & 128) == 128) ? "有効" : "無効";
						this.EnqueueLog(FrmMain.LogType.cmmt, "ReadSingleBlock                         : " + readSingleBlock);
						this.EnqueueLog(FrmMain.LogType.cmmt, "WriteSingleBlock                        : " + writeSingleBlock);
						this.EnqueueLog(FrmMain.LogType.cmmt, "LockBlock                               : " + lockBlock);
						this.EnqueueLog(FrmMain.LogType.cmmt, "ReadMultipleBlocks                      : " + readMultipleBlocks);
						this.EnqueueLog(FrmMain.LogType.cmmt, "WriteMultipleBlocks                     : " + writeMultipleBlocks);
						this.EnqueueLog(FrmMain.LogType.cmmt, "Select                                  : " + select);
						this.EnqueueLog(FrmMain.LogType.cmmt, "ResetToReady                            : " + resetToReady);
						this.EnqueueLog(FrmMain.LogType.cmmt, "GetMultipleBlockSecurityStatus          : " + getMultipleBlockSecurityStatus);
						this.EnqueueLog(FrmMain.LogType.cmmt, "WriteAFI                                : " + writeAFI);
						this.EnqueueLog(FrmMain.LogType.cmmt, "LockAFI                                 : " + lockAFI);
						this.EnqueueLog(FrmMain.LogType.cmmt, "WriteDSFID                              : " + writeDSFID);
						this.EnqueueLog(FrmMain.LogType.cmmt, "LockDSFID                               : " + lockDSFID);
						this.EnqueueLog(FrmMain.LogType.cmmt, "GetSystemInformation                    : " + getSystemInformation);
						this.EnqueueLog(FrmMain.LogType.cmmt, "Custom Commands                         : " + customCommands);
						this.EnqueueLog(FrmMain.LogType.cmmt, "Fast ReadMultipleBlocks                 : " + fastReadMultipleBlocks);
						this.EnqueueLog(FrmMain.LogType.cmmt, "Extended ReadSingleBlock                : " + extReadSingleBlock);
						this.EnqueueLog(FrmMain.LogType.cmmt, "Extended WriteSingleBlock               : " + extWriteSingleBlock);
						this.EnqueueLog(FrmMain.LogType.cmmt, "Extended LockBlock                      : " + extLockBlock);
						this.EnqueueLog(FrmMain.LogType.cmmt, "Extended ReadMultipleBlocks             : " + extReadMultipleBlocks);
						this.EnqueueLog(FrmMain.LogType.cmmt, "Extended WriteMultipleBlocks            : " + extWriteMultipleBlocks);
						this.EnqueueLog(FrmMain.LogType.cmmt, "Extended GetMultipleBlockSecurityStatus : " + extGetMultipleBlockSecurityStatus);
						this.EnqueueLog(FrmMain.LogType.cmmt, "Fast Extended ReadMultipleBlocks        : " + fastExtReadMultipleBlocks);
						this.EnqueueLog(FrmMain.LogType.cmmt, "ReadBuffer                              : " + readBuffer);
						this.EnqueueLog(FrmMain.LogType.cmmt, "SelectedSecureState                     : " + selectedSecureState);
						this.EnqueueLog(FrmMain.LogType.cmmt, "FinalResponseAlwaysIncludesCryptoResult : " + finalResponseCrypto);
						this.EnqueueLog(FrmMain.LogType.cmmt, "AuthCommCryptoFormat                    : " + authCommCrypto);
						this.EnqueueLog(FrmMain.LogType.cmmt, "SecureCommCryptoFormat                  : " + secureCommCrypto);
						this.EnqueueLog(FrmMain.LogType.cmmt, "KeyUpdate                               : " + keyUpdate);
						this.EnqueueLog(FrmMain.LogType.cmmt, "Challenge                               : " + challenge);
						this.EnqueueLog(FrmMain.LogType.cmmt, "Further Byte is transmitted             : " + furtherByte);
					}
					else
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "サポートコマンド情報                    : Data field of all supported commands is not present.");
					}
					if ((systemInfo.InformationFlag & 64) == 64)
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "CSI情報                                 : " + TR3NET2008Lib.functionGroup.ByteArrayToHexString(systemInfo.CsiInfo, true));
					}
					else
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "CSI情報                                 : CSI List is not present.");
					}
					if ((systemInfo.InformationFlag & 128) == 128)
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "情報フラグデータ長                      : 2バイト");
					}
					else
					{
						this.EnqueueLog(FrmMain.LogType.cmmt, "情報フラグデータ長                      : 1バイト");
					}
					// Block count and size are stored plus one, as in the other system-information
					// replies.
					this.m_localUID = e.UIDBainary;
					this.m_localDSFID = systemInfo.DSFID;
					this.m_localAFI = systemInfo.AFI;
					this.m_localBlockCount2 = systemInfo.BlockCount + 1;
					this.m_localBlockSize = (byte)(systemInfo.BlockSize + 1);
					this.m_localICref = systemInfo.ICBaseInfo;
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				}
				case TR3_SendCommand.RFC_CARD_DETECTION_SETTING:
				{
					// Codes 0 to 4 and 255 map to a mode, and any other code is stored as
					// MIFARE_CLASSIC_BLOCK. Bytes 1 to 3 are the Type A read block and the
					// ISO15693 start and end blocks.
					switch (e.DataBainary[0])
					{
					case 0:
						this.m_localCDParam.CDMode = TR3_CDMode.MIFARE_CLASSIC_BLOCK;
						break;
					case 1:
						this.m_localCDParam.CDMode = TR3_CDMode.TYPEA_UID;
						break;
					case 2:
						this.m_localCDParam.CDMode = TR3_CDMode.TYPEA_BLOCK;
						break;
					case 3:
						this.m_localCDParam.CDMode = TR3_CDMode.ISO15693_UID;
						break;
					case 4:
						this.m_localCDParam.CDMode = TR3_CDMode.ISO15693_BLOCK;
						break;
					case 255:
						this.m_localCDParam.CDMode = TR3_CDMode.RETURN_COMMAND_MODE;
						break;
					default:
						this.m_localCDParam.CDMode = TR3_CDMode.MIFARE_CLASSIC_BLOCK;
						break;
					}
					this.m_localCDParam.TypeAReadBlock = e.DataBainary[1];
					this.m_localCDParam.ISO15693StartBlock = e.DataBainary[2];
					this.m_localCDParam.ISO15693EndBlock = e.DataBainary[3];
					string cdModeText;
					switch (this.m_localCDParam.CDMode)
					{
					case TR3_CDMode.MIFARE_CLASSIC_BLOCK:
						cdModeText = "MifareClassic 指定ブロックの読み取り";
						break;
					case TR3_CDMode.TYPEA_UID:
						cdModeText = "TypeA UIDの読み取り";
						break;
					case TR3_CDMode.TYPEA_BLOCK:
						cdModeText = "TypeA(非セキュア) 指定ブロックの読み取り";
						break;
					case TR3_CDMode.ISO15693_UID:
						cdModeText = "ISO15693 UIDの読み取り";
						break;
					case TR3_CDMode.ISO15693_BLOCK:
						cdModeText = "ISO15693 指定ブロックの読み取り";
						break;
					case TR3_CDMode.RETURN_COMMAND_MODE:
						cdModeText = "カード検出後コマンドモードに戻る";
						break;
					default:
						cdModeText = "不明な設定";
						break;
					}
					this.EnqueueLog(FrmMain.LogType.cmmt, "カードディテクション動作モード       : " + cdModeText);
					this.EnqueueLog(FrmMain.LogType.cmmt, "MifareClassic/TypeA 読取ブロック番号 : " + Convert.ToString(this.m_localCDParam.TypeAReadBlock));
					this.EnqueueLog(FrmMain.LogType.cmmt, "ISO15693 読取開始ブロック番号        : " + Convert.ToString(this.m_localCDParam.ISO15693StartBlock));
					this.EnqueueLog(FrmMain.LogType.cmmt, "ISO15693 読取終了ブロック番号        : " + Convert.ToString(this.m_localCDParam.ISO15693EndBlock));
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				}
				case TR3_SendCommand.RFC_CARD_DETECTION_START:
					break;
				case TR3_SendCommand.RFC_CD_MARGIN_RANGE:
				{
					// Both thresholds are 16-bit little-endian values, so 0xE8, 0x03 give 1000.
					// The payload is stored as well.
					int lowThreshold = e.DataBainary[0] + (e.DataBainary[1] << 8);
					int highThreshold = e.DataBainary[2] + (e.DataBainary[3] << 8);
					this.EnqueueLog(FrmMain.LogType.cmmt, "Low側  閾値 : " + Convert.ToString(lowThreshold));
					this.EnqueueLog(FrmMain.LogType.cmmt, "High側 閾値 : " + Convert.ToString(highThreshold));
					this.m_localUserData = e.DataBainary;
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				}
				case TR3_SendCommand.RFC_RSSI:
				{
					// Only byte 2 of the payload is reported as the RSSI.
					int rssi = e.DataBainary[2];
					this.EnqueueLog(FrmMain.LogType.cmmt, "RSSI値 : " + Convert.ToString(rssi));
					if (!this.m_chkWaiter.ExitTimer)
					{
						this.m_chkWaiter.ExitTimer = true;
					}
					break;
				}
				case TR3_SendCommand.CD_MifareClassicBlock:
				case TR3_SendCommand.CD_TypeABlock:
				case TR3_SendCommand.CD_ISO15693Block:
					// Card-detection results go straight to the grid. The two UID variants format
					// UIDBainary themselves: Type A as plain hex, and ISO15693 through
					// ConstructUID.
					this.EnqueueGrid(Convert.ToInt32(e.InputData[1]), e.UIDString, e.DataBainary);
					break;
				case TR3_SendCommand.CD_TypeAUID:
					this.EnqueueGrid(Convert.ToInt32(e.InputData[1]), TR3NET2008Lib.functionGroup.ByteArrayToHexString(e.UIDBainary, false), e.DataBainary);
					break;
				case TR3_SendCommand.CD_ISO15693UID:
					this.EnqueueGrid(Convert.ToInt32(e.InputData[1]), TR3NET2008Lib.functionGroup.ConstructUID(e.UIDBainary, true, false), e.DataBainary);
					break;
				case TR3_SendCommand.Unknown_CD_Detect:
					// A detected card is shown, then the stored scan mode becomes COMMAND_MODE and
					// m_CD_Detect is set. Because of that mode change, later streaming frames pass
					// the logging check at the top and are logged raw again.
					this.EnqueueGrid(Convert.ToInt32(e.InputData[1]), e.UIDString, "カードを検出");
					rwActionModeInfo = this.m_xmlTR3RWManager.RWActionMode;
					rwActionModeInfo.ScanMode = TR3_ScanMode.COMMAND_MODE;
					this.m_xmlTR3RWManager.RWActionMode = rwActionModeInfo;
					this.m_CD_Detect = true;
					break;
				case TR3_SendCommand.GT_Reset:
					break;
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
