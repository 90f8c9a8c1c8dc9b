/*
 * Wraps reader/writer commands in methods that each return a bool. Each one logs a comment entry
 * with EnqueueLog, calls the matching method on m_TR3Ctrl, and turns any result other than
 * ss_success into false. Only the not-sent, no-response and exception results add a log entry.
 * SetTransmitSignal, GetROMVersion, GetRWModelName, GetG003ModelName and GetRWInfo share
 * m_chkWaiter: they clear its ExitTimer before sending, then block in Wait. They return true only
 * if that wait succeeds. Every method catches any exception, writes no log entry and returns
 * false.
 */
using System;
using System.Windows.Forms;
using RF_CommonLib;
using TR3NET2008Lib;

namespace TR3RWManager
{
	/// <remarks>サンプル</remarks>
	public partial class FrmMain : Form
	{
		#region サンプルコード

		#region 機能制御系

		/// <summary>
		/// UID読み取りコマンド
		/// </summary>
		private bool GetUID(byte index)
		{
			// Sends the index to the controller and returns true as soon as the call reports
			// ss_success. m_chkWaiter is not used, so true means the command call succeeded, not
			// that any later response was received. The starting value of res is never read,
			// because the controller call assigns res before the switch looks at it.
			TR3_CommandResult res = TR3_CommandResult.zzz_cmd_nosend;

			try
			{
				EnqueueLog(LogType.cmmt, "/* リーダライタ保存UIDデータの読み取り */");

				res = m_TR3Ctrl.GetUID(index);
				if (res != TR3_CommandResult.ss_success)
				{
					// Maps the failure code to a log line. Only zzz_cmd_nosend, zzz_cmd_timeout
					// and zzz_cmd_exception write a recv entry. zzz_cmd_err, zzz_cmd_breakoff and
					// any other code write nothing. Each method below repeats this mapping
					// unchanged.
					switch (res)
					{
						case TR3_CommandResult.zzz_cmd_err:
							//		何もしない
							break;
						case TR3_CommandResult.zzz_cmd_nosend:
							//		コマンドは送信されなかった
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.zzz_cmd_breakoff:
							//		中断された
							break;
						case TR3_CommandResult.zzz_cmd_timeout:
							//		リーダライタは無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.zzz_cmd_exception:
							//		コマンド送受信中に異常発生
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					// Every non-success code ends here with false, whether or not the switch
					// logged it, so callers cannot tell the failure kinds apart from the return
					// value.
					return false;
				}

				return true;
			}
			catch (Exception ex)
			{
				// Any exception from EnqueueLog or the controller is swallowed without a log
				// entry. Setting ex to null only clears the local variable, and control falls
				// through to return false.
				if (ex != null)
				{
					ex = null;
				}
			}

			// Reached only after an exception, because both paths in the try block return.
			return false;
		}
		/// <summary>
		/// 送信信号制御コマンド
		/// </summary>
		private bool SetTransmitSignal(TR3_RFSignalType type)
		{
			// Sends the RF signal command and, unlike the plain commands, waits on m_chkWaiter for
			// the responses to finish before reporting success.
			TR3_CommandResult res = TR3_CommandResult.zzz_cmd_nosend;

			try
			{
				// Only OFF, ON and OFFtoON have a comment text. Any other value writes no comment
				// entry but is still passed to the controller.
				switch (type)
				{
					case TR3_RFSignalType.OFF:
						EnqueueLog(LogType.cmmt, "/* RF送信信号の制御 [OFF] */");
						break;
					case TR3_RFSignalType.ON:
						EnqueueLog(LogType.cmmt, "/* RF送信信号の制御 [ON] */");
						break;
					case TR3_RFSignalType.OFFtoON:
						EnqueueLog(LogType.cmmt, "/* RF送信信号の制御 [OFF→ON] */");
						break;
				}

				// The waiter's ExitTimer flag is cleared before the command is sent, so the Wait
				// below starts from a cleared state for this command.
				m_chkWaiter.ExitTimer = false;

				res = m_TR3Ctrl.SetTransmitSignal(type);
				if (res != TR3_CommandResult.ss_success)
				{
					switch (res)
					{
						case TR3_CommandResult.zzz_cmd_err:
							//		何もしない
							break;
						case TR3_CommandResult.zzz_cmd_nosend:
							//		コマンドは送信されなかった
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.zzz_cmd_breakoff:
							//		中断された
							break;
						case TR3_CommandResult.zzz_cmd_timeout:
							//		リーダライタは無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.zzz_cmd_exception:
							//		コマンド送受信中に異常発生
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}

				// The wait limit is the controller's CmdTimeout plus 100, cast to UInt16; for
				// example, a CmdTimeout of 1000 gives 1100. In C#'s default unchecked context, a
				// sum above 65535 wraps, so 65500 would give 64.
				if (!m_chkWaiter.Wait((UInt16)(m_TR3Ctrl.CmdTimeout + 100)))
				{
					EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
					return false;
				}
				// True here means the controller accepted the command and the waiter finished
				// within the limit.
				return true;
			}
			catch (Exception ex)
			{
				if (ex != null)
				{
					ex = null;
				}
			}

			return false;
		}
		/// <summary>
		/// パワーダウンモードへ遷移するコマンド
		/// </summary>
		private bool SetPowerDownMode()
		{
			// Puts the reader/writer into power-down mode. It does not wait on m_chkWaiter,
			// because after a successful send it records that no response will come.
			TR3_CommandResult res = TR3_CommandResult.zzz_cmd_nosend;

			try
			{
				EnqueueLog(LogType.cmmt, "/* パワー状態の制御 [パワーダウンモードへ遷移] */");

				res = m_TR3Ctrl.SetPowerDownMode();

				if (res != TR3_CommandResult.ss_success)
				{
					switch (res)
					{
						case TR3_CommandResult.zzz_cmd_err:
							//		何もしない
							break;
						case TR3_CommandResult.zzz_cmd_nosend:
							//		コマンドは送信されなかった
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.zzz_cmd_breakoff:
							//		中断された
							break;
						case TR3_CommandResult.zzz_cmd_timeout:
							//		リーダライタは無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.zzz_cmd_exception:
							//		コマンド送受信中に異常発生
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}

				// Logged as a recv entry so the log shows why no reply follows. The method then
				// returns true without waiting.
				EnqueueLog(LogType.recv, "リーダライタはレスポンスを返しません。");
				return true;
			}
			catch (Exception ex) { if (ex != null) { ex = null; } }

			return false;
		}

		/// <summary>
		/// アンテナ番号設定
		/// </summary>
		private bool SetSelectAnttena(byte antno)
		{
			// Passes the antenna number through unchanged and returns true on ss_success. Any
			// range check on antno is left to the controller call.
			TR3_CommandResult res = TR3_CommandResult.zzz_cmd_nosend;

			try
			{
				EnqueueLog(LogType.cmmt, "/* 使用アンテナ番号の設定 */");

				res = m_TR3Ctrl.SetSelectAnttena(antno);
				if (res != TR3_CommandResult.ss_success)
				{
					switch (res)
					{
						case TR3_CommandResult.zzz_cmd_err:
							//		何もしない
							break;
						case TR3_CommandResult.zzz_cmd_nosend:
							//		コマンドは送信されなかった
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.zzz_cmd_breakoff:
							//		中断された
							break;
						case TR3_CommandResult.zzz_cmd_timeout:
							//		リーダライタは無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.zzz_cmd_exception:
							//		コマンド送受信中に異常発生
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}

				return true;
			}
			catch (Exception ex)
			{
				if (ex != null)
				{
					ex = null;
				}
			}

			return false;
		}

		/// <summary>
		/// カレントUID設定
		/// </summary>
		private bool SetCurrentUID(byte[] uid)
		{
			// Passes the uid array straight to the controller. This method does not check it for
			// null or length, and any exception the call throws ends in false through the catch
			// block.
			TR3_CommandResult res = TR3_CommandResult.zzz_cmd_nosend;

			try
			{
				EnqueueLog(LogType.cmmt, "/* カレントUIDの設定 */");

				res = m_TR3Ctrl.SetCurrentUID(uid);
				if (res != TR3_CommandResult.ss_success)
				{
					switch (res)
					{
						case TR3_CommandResult.zzz_cmd_err:
							//		何もしない
							break;
						case TR3_CommandResult.zzz_cmd_nosend:
							//		コマンドは送信されなかった
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.zzz_cmd_breakoff:
							//		中断された
							break;
						case TR3_CommandResult.zzz_cmd_timeout:
							//		リーダライタは無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.zzz_cmd_exception:
							//		コマンド送受信中に異常発生
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}

				return true;
			}
			catch (Exception ex)
			{
				if (ex != null)
				{
					ex = null;
				}
			}

			return false;
		}

		#endregion

		#region デバイス制御系

		/// <summary>
		/// LED制御コマンド
		/// </summary>
		private bool SetLED(CtrlLEDInfo param)
		{
			// Sends the LED control settings in param as given and reports only whether the
			// controller call returned ss_success. It does not wait for a response.
			TR3_CommandResult res = TR3_CommandResult.zzz_cmd_nosend;

			try
			{
				EnqueueLog(LogType.cmmt, "/* LEDの制御 */");

				res = m_TR3Ctrl.SetLED(param);
				if (res != TR3_CommandResult.ss_success)
				{
					switch (res)
					{
						case TR3_CommandResult.zzz_cmd_err:
							//		何もしない
							break;
						case TR3_CommandResult.zzz_cmd_nosend:
							//		コマンドは送信されなかった
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.zzz_cmd_breakoff:
							//		中断された
							break;
						case TR3_CommandResult.zzz_cmd_timeout:
							//		リーダライタは無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.zzz_cmd_exception:
							//		コマンド送受信中に異常発生
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}

				return true;
			}
			catch (Exception ex)
			{
				if (ex != null)
				{
					ex = null;
				}
			}

			return false;
		}
		/// <summary>
		/// ブザー制御コマンド
		/// </summary>
		private bool SetBuzzer(CtrlBuzzerInfo param)
		{
			// Sends the buzzer settings. Success is judged by the controller call alone; the
			// settings decide only whether an extra log line is written.
			TR3_CommandResult res = TR3_CommandResult.zzz_cmd_nosend;

			try
			{
				EnqueueLog(LogType.cmmt, "/* ブザーの制御 */");

				res = m_TR3Ctrl.SetBuzzer(param);
				if (res != TR3_CommandResult.ss_success)
				{
					switch (res)
					{
						case TR3_CommandResult.zzz_cmd_err:
							//		何もしない
							break;
						case TR3_CommandResult.zzz_cmd_nosend:
							//		コマンドは送信されなかった
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.zzz_cmd_breakoff:
							//		中断された
							break;
						case TR3_CommandResult.zzz_cmd_timeout:
							//		リーダライタは無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.zzz_cmd_exception:
							//		コマンド送受信中に異常発生
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}

				// When the settings ask for no response, the log records that none will arrive.
				// With any other RequestResponse value, nothing more is logged and true is still
				// returned at once.
				if (param.RequestResponse == TR3_RequestResponse.NO)
				{
					EnqueueLog(LogType.recv, "リーダライタはレスポンスを返しません。");
				}
				return true;
			}
			catch (Exception ex)
			{
				if (ex != null)
				{
					ex = null;
				}
			}

			return false;
		}
		/// <summary>
		/// LED&ブザー制御コマンド
		/// </summary>
		private bool SetLEDBuzzer(CtrlLEDBuzzerInfo param)
		{
			// Sends the combined LED and buzzer settings. Unlike SetBuzzer, it writes no log line
			// about responses, whatever param contains.
			TR3_CommandResult res = TR3_CommandResult.zzz_cmd_nosend;

			try
			{
				EnqueueLog(LogType.cmmt, "/* LED&ブザーの制御 */");

				res = m_TR3Ctrl.SetLEDBuzzer(param);
				if (res != TR3_CommandResult.ss_success)
				{
					switch (res)
					{
						case TR3_CommandResult.zzz_cmd_err:
							//		何もしない
							break;
						case TR3_CommandResult.zzz_cmd_nosend:
							//		コマンドは送信されなかった
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.zzz_cmd_breakoff:
							//		中断された
							break;
						case TR3_CommandResult.zzz_cmd_timeout:
							//		リーダライタは無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.zzz_cmd_exception:
							//		コマンド送受信中に異常発生
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}

				return true;
			}
			catch (Exception ex)
			{
				if (ex != null)
				{
					ex = null;
				}
			}

			return false;
		}

		#endregion

		#region メーカー情報系

		/// <summary>
		/// ROMバージョン情報取得コマンド
		/// </summary>
		private bool GetROMVersion()
		{
			// Reads the ROM version using the waiting pattern: clear ExitTimer, send, then block
			// on m_chkWaiter. A failed send returns false before any wait.
			TR3_CommandResult res = TR3_CommandResult.zzz_cmd_nosend;

			try
			{
				EnqueueLog(LogType.cmmt, "/* ROMバージョンの読み取り */");

				m_chkWaiter.ExitTimer = false;

				res = m_TR3Ctrl.GetROMVersion();
				if (res != TR3_CommandResult.ss_success)
				{
					switch (res)
					{
						case TR3_CommandResult.zzz_cmd_err:
							//		何もしない
							break;
						case TR3_CommandResult.zzz_cmd_nosend:
							//		コマンドは送信されなかった
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.zzz_cmd_breakoff:
							//		中断された
							break;
						case TR3_CommandResult.zzz_cmd_timeout:
							//		リーダライタは無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.zzz_cmd_exception:
							//		コマンド送受信中に異常発生
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}
				// Same limit as in SetTransmitSignal: CmdTimeout plus 100, cast to UInt16. If the
				// waiter does not finish in time, a recv entry is logged and false is returned
				// even though the send succeeded.
				if (!m_chkWaiter.Wait((UInt16)(m_TR3Ctrl.CmdTimeout + 100)))
				{
					EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
					return false;
				}

				return true;
			}
			catch (Exception ex)
			{
				if (ex != null)
				{
					ex = null;
				}
			}

			return false;
		}
		/// <summary>
		/// リーダライタ情報取得コマンド (機種名)
		/// </summary>
		private bool GetRWModelName()
		{
			// Reads the model name with the same clear-send-wait order as GetROMVersion. Moving
			// the ExitTimer reset after the send would change what state the Wait starts from.
			TR3_CommandResult res = TR3_CommandResult.zzz_cmd_nosend;

			try
			{
				EnqueueLog(LogType.cmmt, "/* リーダライタ機種名の読み取り */");

				m_chkWaiter.ExitTimer = false;

				res = m_TR3Ctrl.GetRWModelName();
				if (res != TR3_CommandResult.ss_success)
				{
					switch (res)
					{
						case TR3_CommandResult.zzz_cmd_err:
							//		何もしない
							break;
						case TR3_CommandResult.zzz_cmd_nosend:
							//		コマンドは送信されなかった
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.zzz_cmd_breakoff:
							//		中断された
							break;
						case TR3_CommandResult.zzz_cmd_timeout:
							//		リーダライタは無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.zzz_cmd_exception:
							//		コマンド送受信中に異常発生
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}
				if (!m_chkWaiter.Wait((UInt16)(m_TR3Ctrl.CmdTimeout + 100)))
				{
					EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
					return false;
				}
				return true;
			}
			catch (Exception ex)
			{
				if (ex != null)
				{
					ex = null;
				}
			}

			return false;
		}
		/// <summary>
		/// G003機種名取得コマンド
		/// </summary>
		private bool GetG003ModelName()
		{
			// Reads the model name of the G003 board with the clear-send-wait order. It differs
			// from GetRWModelName only in the controller method and the argument it passes.
			TR3_CommandResult res = TR3_CommandResult.zzz_cmd_nosend;

			try
			{
				EnqueueLog(LogType.cmmt, "/* G003(IO基板)の機種名の読み取り */");

				m_chkWaiter.ExitTimer = false;

				// The value 300 is passed to the controller as given. The later Wait still uses
				// CmdTimeout plus 100, not this argument.
				res = m_TR3Ctrl.GetG003ModelName(300);
				if (res != TR3_CommandResult.ss_success)
				{
					switch (res)
					{
						case TR3_CommandResult.zzz_cmd_err:
							//		何もしない
							break;
						case TR3_CommandResult.zzz_cmd_nosend:
							//		コマンドは送信されなかった
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.zzz_cmd_breakoff:
							//		中断された
							break;
						case TR3_CommandResult.zzz_cmd_timeout:
							//		リーダライタは無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.zzz_cmd_exception:
							//		コマンド送受信中に異常発生
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}
				if (!m_chkWaiter.Wait((UInt16)(m_TR3Ctrl.CmdTimeout + 100)))
				{
					EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
					return false;
				}
				return true;
			}
			catch (Exception ex)
			{
				if (ex != null)
				{
					ex = null;
				}
			}

			return false;
		}

		/// <summary>
		/// リスタートコマンド
		/// </summary>
		private bool Restart()
		{
			// Restarts the reader/writer. Like SetPowerDownMode, it does not wait on m_chkWaiter
			// after a successful send.
			TR3_CommandResult res = TR3_CommandResult.zzz_cmd_nosend;

			try
			{
				EnqueueLog(LogType.cmmt, "/* リスタート */");

				res = m_TR3Ctrl.Restart();
				if (res != TR3_CommandResult.ss_success)
				{
					switch (res)
					{
						case TR3_CommandResult.zzz_cmd_err:
							//		何もしない
							break;
						case TR3_CommandResult.zzz_cmd_nosend:
							//		コマンドは送信されなかった
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.zzz_cmd_breakoff:
							//		中断された
							break;
						case TR3_CommandResult.zzz_cmd_timeout:
							//		リーダライタは無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.zzz_cmd_exception:
							//		コマンド送受信中に異常発生
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}
				// Records that the reader/writer returns no response, then reports success based
				// only on the send result.
				EnqueueLog(LogType.recv, "リーダライタはレスポンスを返しません。");
				return true;
			}
			catch (Exception ex)
			{
				if (ex != null)
				{
					ex = null;
				}
			}

			return false;
		}

		#endregion

		#region Bluetooth設定系

		/// <summary>
		/// BluetoothデバイスID取得コマンド (デバイス名)
		/// </summary>
		private bool GetBtDevName()
		{
			// Reads the Bluetooth device name. Like the other Bluetooth commands below, it returns
			// as soon as the controller call finishes, with no wait on m_chkWaiter.
			TR3_CommandResult res = TR3_CommandResult.zzz_cmd_nosend;

			try
			{
				EnqueueLog(LogType.cmmt, "/* Bluetoothデバイス名の読み取り */");

				res = m_TR3Ctrl.GetBtDevName();
				if (res != TR3_CommandResult.ss_success)
				{
					switch (res)
					{
						case TR3_CommandResult.zzz_cmd_err:
							//		何もしない
							break;
						case TR3_CommandResult.zzz_cmd_nosend:
							//		コマンドは送信されなかった
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.zzz_cmd_breakoff:
							//		中断された
							break;
						case TR3_CommandResult.zzz_cmd_timeout:
							//		リーダライタは無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.zzz_cmd_exception:
							//		コマンド送受信中に異常発生
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}

				return true;
			}
			catch (Exception ex)
			{
				if (ex != null)
				{
					ex = null;
				}
			}

			return false;
		}
		/// <summary>
		/// BluetoothデバイスID取得コマンド (BDアドレス)
		/// </summary>
		private bool GetBtAddr()
		{
			// Reads the Bluetooth address. The result here is only the command status; this method
			// neither returns nor logs the address itself.
			TR3_CommandResult res = TR3_CommandResult.zzz_cmd_nosend;

			try
			{
				EnqueueLog(LogType.cmmt, "/* Bluetoothアドレスの読み取り */");

				res = m_TR3Ctrl.GetBtAddr();
				if (res != TR3_CommandResult.ss_success)
				{
					switch (res)
					{
						case TR3_CommandResult.zzz_cmd_err:
							//		何もしない
							break;
						case TR3_CommandResult.zzz_cmd_nosend:
							//		コマンドは送信されなかった
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.zzz_cmd_breakoff:
							//		中断された
							break;
						case TR3_CommandResult.zzz_cmd_timeout:
							//		リーダライタは無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.zzz_cmd_exception:
							//		コマンド送受信中に異常発生
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}

				return true;
			}
			catch (Exception ex)
			{
				if (ex != null)
				{
					ex = null;
				}
			}

			return false;
		}
		/// <summary>
		/// BluetoothデバイスID取得コマンド (デバイスクラス)
		/// </summary>
		private bool GetBtDevClass()
		{
			// Reads the Bluetooth device class. It returns true on ss_success and false on any
			// other code or exception, with the shared failure logging.
			TR3_CommandResult res = TR3_CommandResult.zzz_cmd_nosend;

			try
			{
				EnqueueLog(LogType.cmmt, "/* Bluetoothデバイスクラスの読み取り */");

				res = m_TR3Ctrl.GetBtDevClass();
				if (res != TR3_CommandResult.ss_success)
				{
					switch (res)
					{
						case TR3_CommandResult.zzz_cmd_err:
							//		何もしない
							break;
						case TR3_CommandResult.zzz_cmd_nosend:
							//		コマンドは送信されなかった
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.zzz_cmd_breakoff:
							//		中断された
							break;
						case TR3_CommandResult.zzz_cmd_timeout:
							//		リーダライタは無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.zzz_cmd_exception:
							//		コマンド送受信中に異常発生
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}

				return true;
			}
			catch (Exception ex)
			{
				if (ex != null)
				{
					ex = null;
				}
			}

			return false;
		}
		/// <summary>
		/// BluetoothデバイスID取得コマンド (モジュールファームバージョン)
		/// </summary>
		private bool GetBtFirmVersion()
		{
			// Reads the firmware version of the Bluetooth module. It follows the same send-and-map
			// pattern, with no wait after the send.
			TR3_CommandResult res = TR3_CommandResult.zzz_cmd_nosend;

			try
			{
				EnqueueLog(LogType.cmmt, "/* Bluetoothモジュールファームバージョンの読み取り */");

				res = m_TR3Ctrl.GetBtFirmVersion();
				if (res != TR3_CommandResult.ss_success)
				{
					switch (res)
					{
						case TR3_CommandResult.zzz_cmd_err:
							//		何もしない
							break;
						case TR3_CommandResult.zzz_cmd_nosend:
							//		コマンドは送信されなかった
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.zzz_cmd_breakoff:
							//		中断された
							break;
						case TR3_CommandResult.zzz_cmd_timeout:
							//		リーダライタは無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.zzz_cmd_exception:
							//		コマンド送受信中に異常発生
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}

				return true;
			}
			catch (Exception ex)
			{
				if (ex != null)
				{
					ex = null;
				}
			}

			return false;
		}

		/// <summary>
		/// BluetoothデバイスID取得コマンド (デバイスID)
		/// </summary>
		private bool GetBtDevID()
		{
			// Reads the Bluetooth device ID. It pairs with SetBtDevID, but neither method calls
			// the other.
			TR3_CommandResult res = TR3_CommandResult.zzz_cmd_nosend;

			try
			{
				EnqueueLog(LogType.cmmt, "/* BluetoothデバイスIDの読み取り */");

				res = m_TR3Ctrl.GetBtDevID();
				if (res != TR3_CommandResult.ss_success)
				{
					switch (res)
					{
						case TR3_CommandResult.zzz_cmd_err:
							//		何もしない
							break;
						case TR3_CommandResult.zzz_cmd_nosend:
							//		コマンドは送信されなかった
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.zzz_cmd_breakoff:
							//		中断された
							break;
						case TR3_CommandResult.zzz_cmd_timeout:
							//		リーダライタは無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.zzz_cmd_exception:
							//		コマンド送受信中に異常発生
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}

				return true;
			}
			catch (Exception ex)
			{
				if (ex != null)
				{
					ex = null;
				}
			}

			return false;
		}
		/// <summary>
		/// BluetoothデバイスID取得コマンド (自動電源OFF制御)
		/// </summary>
		private bool GetAutoPowerOFF()
		{
			// Reads the auto power-off setting. Only the command status is returned.
			TR3_CommandResult res = TR3_CommandResult.zzz_cmd_nosend;

			try
			{
				EnqueueLog(LogType.cmmt, "/* 自動電源OFF制御の読み取り */");

				res = m_TR3Ctrl.GetAutoPowerOFF();
				if (res != TR3_CommandResult.ss_success)
				{
					switch (res)
					{
						case TR3_CommandResult.zzz_cmd_err:
							//		何もしない
							break;
						case TR3_CommandResult.zzz_cmd_nosend:
							//		コマンドは送信されなかった
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.zzz_cmd_breakoff:
							//		中断された
							break;
						case TR3_CommandResult.zzz_cmd_timeout:
							//		リーダライタは無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.zzz_cmd_exception:
							//		コマンド送受信中に異常発生
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}

				return true;
			}
			catch (Exception ex)
			{
				if (ex != null)
				{
					ex = null;
				}
			}

			return false;
		}
		/// <summary>
		/// BluetoothデバイスID取得コマンド (電池タイプ)
		/// </summary>
		private bool GetBattType()
		{
			// Reads the battery type with the plain send-and-map pattern. The value itself is not
			// handled in this method.
			TR3_CommandResult res = TR3_CommandResult.zzz_cmd_nosend;

			try
			{
				EnqueueLog(LogType.cmmt, "/* 電池タイプの読み取り */");

				res = m_TR3Ctrl.GetBattType();
				if (res != TR3_CommandResult.ss_success)
				{
					switch (res)
					{
						case TR3_CommandResult.zzz_cmd_err:
							//		何もしない
							break;
						case TR3_CommandResult.zzz_cmd_nosend:
							//		コマンドは送信されなかった
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.zzz_cmd_breakoff:
							//		中断された
							break;
						case TR3_CommandResult.zzz_cmd_timeout:
							//		リーダライタは無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.zzz_cmd_exception:
							//		コマンド送受信中に異常発生
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}

				return true;
			}
			catch (Exception ex)
			{
				if (ex != null)
				{
					ex = null;
				}
			}

			return false;
		}

		/// <summary>
		/// BluetoothデバイスID設定コマンド (デバイスID)
		/// </summary>
		private bool SetBtDevID(byte devid)
		{
			// Writes the Bluetooth device ID byte through the controller. Success means the call
			// returned ss_success; no response is waited for.
			TR3_CommandResult res = TR3_CommandResult.zzz_cmd_nosend;

			try
			{
				EnqueueLog(LogType.cmmt, "/* BluetoothデバイスIDの設定 */");

				res = m_TR3Ctrl.SetBtDevID(devid);
				if (res != TR3_CommandResult.ss_success)
				{
					switch (res)
					{
						case TR3_CommandResult.zzz_cmd_err:
							//		何もしない
							break;
						case TR3_CommandResult.zzz_cmd_nosend:
							//		コマンドは送信されなかった
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.zzz_cmd_breakoff:
							//		中断された
							break;
						case TR3_CommandResult.zzz_cmd_timeout:
							//		リーダライタは無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.zzz_cmd_exception:
							//		コマンド送受信中に異常発生
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}

				return true;
			}
			catch (Exception ex)
			{
				if (ex != null)
				{
					ex = null;
				}
			}

			return false;
		}

		/// <summary>
		/// BluetoothデバイスID設定コマンド (自動電源OFF制御)
		/// </summary>
		private bool SetAutoPowerOFF(SB01_AutoPowerOFF param)
		{
			// Writes the auto power-off setting from param. No comment entry about responses is
			// logged, and the method does not wait after a successful call.
			TR3_CommandResult res = TR3_CommandResult.zzz_cmd_nosend;

			try
			{
				EnqueueLog(LogType.cmmt, "/* 自動電源OFF制御の設定 */");

				res = m_TR3Ctrl.SetAutoPowerOFF(param);
				if (res != TR3_CommandResult.ss_success)
				{
					switch (res)
					{
						case TR3_CommandResult.zzz_cmd_err:
							//		何もしない
							break;
						case TR3_CommandResult.zzz_cmd_nosend:
							//		コマンドは送信されなかった
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.zzz_cmd_breakoff:
							//		中断された
							break;
						case TR3_CommandResult.zzz_cmd_timeout:
							//		リーダライタは無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.zzz_cmd_exception:
							//		コマンド送受信中に異常発生
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}
				return true;
			}
			catch (Exception ex)
			{
				if (ex != null)
				{
					ex = null;
				}
			}

			return false;
		}

		/// <summary>
		/// BluetoothデバイスID設定コマンド (電池タイプ)
		/// </summary>
		private bool SetBattType(SB01_BattType type)
		{
			// Writes the battery type. Apart from the controller method and the log text, it
			// matches SetAutoPowerOFF.
			TR3_CommandResult res = TR3_CommandResult.zzz_cmd_nosend;

			try
			{
				EnqueueLog(LogType.cmmt, "/* 電池タイプの設定 */");

				res = m_TR3Ctrl.SetBattType(type);
				if (res != TR3_CommandResult.ss_success)
				{
					switch (res)
					{
						case TR3_CommandResult.zzz_cmd_err:
							//		何もしない
							break;
						case TR3_CommandResult.zzz_cmd_nosend:
							//		コマンドは送信されなかった
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.zzz_cmd_breakoff:
							//		中断された
							break;
						case TR3_CommandResult.zzz_cmd_timeout:
							//		リーダライタは無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.zzz_cmd_exception:
							//		コマンド送受信中に異常発生
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}
				return true;
			}
			catch (Exception ex)
			{
				if (ex != null)
				{
					ex = null;
				}
			}

			return false;
		}

		#endregion

		#region リーダライタ情報系

		/// <summary>
		/// リーダライタ情報取得コマンド
		/// </summary>
		private bool GetRWInfo(byte param)
		{
			// Reads internal reader/writer information, with param selecting what to read. It
			// follows the clear-send-wait order, so it can return false after a successful send if
			// the waiter times out.
			TR3_CommandResult res = TR3_CommandResult.zzz_cmd_nosend;

			try
			{
				EnqueueLog(LogType.cmmt, "/* リーダライタ内部情報の読み取り */");

				m_chkWaiter.ExitTimer = false;

				res = m_TR3Ctrl.GetRWInfo(param);
				if (res != TR3_CommandResult.ss_success)
				{
					switch (res)
					{
						case TR3_CommandResult.zzz_cmd_err:
							//		何もしない
							break;
						case TR3_CommandResult.zzz_cmd_nosend:
							//		コマンドは送信されなかった
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.zzz_cmd_breakoff:
							//		中断された
							break;
						case TR3_CommandResult.zzz_cmd_timeout:
							//		リーダライタは無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.zzz_cmd_exception:
							//		コマンド送受信中に異常発生
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}
				// The limit is CmdTimeout plus 100 as a UInt16. Only when the wait succeeds does
				// the method report true.
				if (!m_chkWaiter.Wait((UInt16)(m_TR3Ctrl.CmdTimeout + 100)))
				{
					EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
					return false;
				}
				return true;
			}
			catch (Exception ex)
			{
				if (ex != null)
				{
					ex = null;
				}
			}

			// Reached only when an exception was caught above; any exception, including one thrown
			// inside Wait, ends in false with no log entry.
			return false;
		}

		#endregion

		#endregion
	}
}
