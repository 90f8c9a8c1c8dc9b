/*
 * Wraps each reader/writer command on m_TR3Ctrl in a method that logs a comment line through
 * EnqueueLog, sends the command, and turns the TR3_CommandResult into a bool. There are two
 * shapes. Setting, tag-state and tag-write commands return true as soon as the send reports
 * SUCCESS. The reading commands, CDTuning and Inventory first clear m_chkWaiter.ExitTimer; after a
 * successful send they block in m_chkWaiter.Wait for CmdTimeout plus 100, and return true only if
 * that wait succeeds. No method returns the data read; the bool only reports whether the exchange
 * completed. Every failure, including a thrown exception, yields false, and among non-success
 * results only CANTSEND, NORESPONSE and SYSTEMERR add a log line.
 */
using System;
using System.Windows.Forms;
using TR3NET2008Lib;

namespace TR3RWManager
{
	public partial class FrmMain : Form
	{
		/// <summary>
		/// Send-only shape: returns true exactly when SetAntLEDSW on the controller reports
		/// SUCCESS, with no wait for a later response. SetRFLevel, SetAutoRDParam, SetCDParam and
		/// the tag commands that do not read follow this same body.
		/// </summary>
		bool SetAntLEDSW(byte param1, byte setparam)
		{
			try
			{
				// The UNKNOWN start value is never examined, because the call below always
				// overwrites it or throws into the catch.
				TR3_CommandResult result = TR3_CommandResult.UNKNOWN;
				// The comment line is queued before the send, so the log shows which command was
				// attempted even when the send fails or throws.
				EnqueueLog(LogType.cmmt, "/* アンテナ機能の書き込み */");
				result = m_TR3Ctrl.SetAntLEDSW(param1, setparam);

				// Any result other than SUCCESS returns false; the switch only chooses which
				// message, if any, is logged first.
				if (result != TR3_CommandResult.SUCCESS)
				{
					switch (result)
					{
						// CANTSEND is logged as "the command was not sent", which tells it apart
						// from a device that was reached but gave no answer.
						case TR3_CommandResult.CANTSEND:
							//送信失敗
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						// CONNECTERR and FATALERR are matched but log nothing, so the caller sees
						// a bare false with no explanation in the log.
						case TR3_CommandResult.CONNECTERR:
							break;
						case TR3_CommandResult.FATALERR:
							break;
						// NORESPONSE is logged as "the reader/writer did not respond".
						case TR3_CommandResult.NORESPONSE:
							//無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.SYSTEMERR:
							//システムエラー
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						// UNKNOWN and any other result value land here, log nothing and still
						// return false.
						default:
							break;
					}
					return false;
				}
				return true;
			}
			catch (Exception)
			{
			}
			// Reached only after an exception. The empty catch swallows it without logging, so an
			// exception and a logged failure look the same to the caller.
			return false;
		}

		/// <summary>
		/// Wait shape: a successful send is not enough here. The method also blocks on m_chkWaiter
		/// until the responses arrive or the time runs out. GetAutoRDParam, GetCDParam, CDTuning,
		/// GetRSSI, Inventory, ReadSingleBlock and ReadMultiBlock repeat this body with only the
		/// controller call changed.
		/// </summary>
		bool GetRFLevel(byte param1)
		{
			try
			{
				TR3_CommandResult result = TR3_CommandResult.UNKNOWN;
				EnqueueLog(LogType.cmmt, "/* 送信出力の読み取り */");
				// ExitTimer is cleared before the command is sent, not after, so the flag is
				// already reset when the send starts and before Wait is entered.
				m_chkWaiter.ExitTimer = false;
				result = m_TR3Ctrl.GetRFLevel(param1);

				if (result != TR3_CommandResult.SUCCESS)
				{
					switch (result)
					{
						case TR3_CommandResult.CANTSEND:
							//送信失敗
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.CONNECTERR:
							break;
						case TR3_CommandResult.FATALERR:
							break;
						case TR3_CommandResult.NORESPONSE:
							//無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.SYSTEMERR:
							//システムエラー
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					// This early return skips Wait, so a failed send never blocks the caller.
					return false;
				}

				// The wait limit is the controller's CmdTimeout plus a 100 margin. For example, a
				// CmdTimeout of 1000 gives Wait(1100). The sum is cast to ushort, so in the
				// default unchecked context 65500 + 100 = 65600 becomes 64.
				if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100)))
				{
					// Logged as "not all responses were received within the set time". The message
					// speaks of all responses, so one command can produce more than one.
					EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
					return false;
				}
				return true;
			}
			catch (Exception)
			{
			}
			return false;
		}


		/// <summary>
		/// Send-only shape: param1 and setparam are passed to the controller as given, and true
		/// means only that the send reported SUCCESS.
		/// </summary>
		bool SetRFLevel(byte param1, byte setparam)
		{
			try
			{
				TR3_CommandResult result = TR3_CommandResult.UNKNOWN;
				EnqueueLog(LogType.cmmt, "/* 送信出力の書き込み */");
				result = m_TR3Ctrl.SetRFLevel(param1, setparam);

				if (result != TR3_CommandResult.SUCCESS)
				{
					switch (result)
					{
						case TR3_CommandResult.CANTSEND:
							//送信失敗
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.CONNECTERR:
							break;
						case TR3_CommandResult.FATALERR:
							break;
						case TR3_CommandResult.NORESPONSE:
							//無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.SYSTEMERR:
							//システムエラー
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}
				return true;
			}
			catch (Exception)
			{
			}
			return false;
		}


		/// <summary>
		/// Wait shape: the auto-read settings are not returned here. true means only that the send
		/// succeeded and m_chkWaiter.Wait returned true within CmdTimeout + 100.
		/// </summary>
		bool GetAutoRDParam(byte param1)
		{
			try
			{
				TR3_CommandResult result = TR3_CommandResult.UNKNOWN;
				EnqueueLog(LogType.cmmt, "/* 自動読取モード設定の読み取り */");
				// The flag is reset before the send for the same reason as in GetRFLevel.
				m_chkWaiter.ExitTimer = false;
				result = m_TR3Ctrl.GetAutoRDParam(param1);

				if (result != TR3_CommandResult.SUCCESS)
				{
					switch (result)
					{
						case TR3_CommandResult.CANTSEND:
							//送信失敗
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.CONNECTERR:
							break;
						case TR3_CommandResult.FATALERR:
							break;
						case TR3_CommandResult.NORESPONSE:
							//無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.SYSTEMERR:
							//システムエラー
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}

				// Same limit as in GetRFLevel: a CmdTimeout of 500 gives Wait(600).
				if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100)))
				{
					EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
					return false;
				}
				return true;
			}
			catch (Exception)
			{
			}
			return false;
		}


		/// <summary>
		/// Send-only shape: the AutoRDParamInfo object is passed to the controller unchanged, with
		/// no checks of its contents here.
		/// </summary>
		bool SetAutoRDParam(AutoRDParamInfo param)
		{
			try
			{
				TR3_CommandResult result = TR3_CommandResult.UNKNOWN;
				EnqueueLog(LogType.cmmt, "/* 自動読取モード設定の書き込み */");
				result = m_TR3Ctrl.SetAutoRDParam(param);

				if (result != TR3_CommandResult.SUCCESS)
				{
					switch (result)
					{
						case TR3_CommandResult.CANTSEND:
							//送信失敗
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.CONNECTERR:
							break;
						case TR3_CommandResult.FATALERR:
							break;
						case TR3_CommandResult.NORESPONSE:
							//無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.SYSTEMERR:
							//システムエラー
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}
				return true;
			}
			catch (Exception)
			{
			}
			return false;
		}


		/// <summary>
		/// Wait shape with no arguments. The reply is not read here, and true means the send
		/// succeeded and Wait returned true.
		/// </summary>
		bool GetCDParam()
		{
			try
			{
				TR3_CommandResult result = TR3_CommandResult.UNKNOWN;
				EnqueueLog(LogType.cmmt, "/* カードディテクションモード設定の読み取り */");
				m_chkWaiter.ExitTimer = false;
				result = m_TR3Ctrl.GetCDParam();

				if (result != TR3_CommandResult.SUCCESS)
				{
					switch (result)
					{
						case TR3_CommandResult.CANTSEND:
							//送信失敗
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.CONNECTERR:
							break;
						case TR3_CommandResult.FATALERR:
							break;
						case TR3_CommandResult.NORESPONSE:
							//無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.SYSTEMERR:
							//システムエラー
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}

				// A false from Wait means the time ran out before every expected reply arrived,
				// even though the send itself succeeded.
				if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100)))
				{
					EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
					return false;
				}
				return true;
			}
			catch (Exception)
			{
			}
			return false;
		}


		/// <summary>
		/// Send-only shape: the CDParamInfo is passed to the controller unchanged, and no reply is
		/// awaited after SUCCESS.
		/// </summary>
		bool SetCDParam(CDParamInfo param)
		{
			try
			{
				TR3_CommandResult result = TR3_CommandResult.UNKNOWN;
				EnqueueLog(LogType.cmmt, "/* カードディテクションモード設定の書き込み */");
				result = m_TR3Ctrl.SetCDParam(param);

				if (result != TR3_CommandResult.SUCCESS)
				{
					switch (result)
					{
						case TR3_CommandResult.CANTSEND:
							//送信失敗
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.CONNECTERR:
							break;
						case TR3_CommandResult.FATALERR:
							break;
						case TR3_CommandResult.NORESPONSE:
							//無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.SYSTEMERR:
							//システムエラー
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}
				return true;
			}
			catch (Exception)
			{
			}
			return false;
		}


		/// <summary>
		/// Uses the wait shape even though it starts an operation instead of reading a setting, so
		/// a call can block for up to CmdTimeout + 100 before it returns.
		/// </summary>
		bool CDTuning()
		{
			try
			{
				TR3_CommandResult result = TR3_CommandResult.UNKNOWN;
				EnqueueLog(LogType.cmmt, "/* カードディテクションモードのチューニング */");
				// Cleared before CDTuning is sent, as in the other wait-shaped methods.
				m_chkWaiter.ExitTimer = false;
				result = m_TR3Ctrl.CDTuning();

				if (result != TR3_CommandResult.SUCCESS)
				{
					switch (result)
					{
						case TR3_CommandResult.CANTSEND:
							//送信失敗
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.CONNECTERR:
							break;
						case TR3_CommandResult.FATALERR:
							break;
						case TR3_CommandResult.NORESPONSE:
							//無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.SYSTEMERR:
							//システムエラー
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}

				if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100)))
				{
					EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
					return false;
				}
				return true;
			}
			catch (Exception)
			{
			}
			return false;
		}


		/// <summary>
		/// Wait shape: the RSSI value is not returned here. true means the send succeeded and the
		/// wait finished in time.
		/// </summary>
		bool GetRSSI()
		{
			try
			{
				TR3_CommandResult result = TR3_CommandResult.UNKNOWN;
				EnqueueLog(LogType.cmmt, "/* RSSI値の読み取り */");
				m_chkWaiter.ExitTimer = false;
				result = m_TR3Ctrl.GetRSSI();

				if (result != TR3_CommandResult.SUCCESS)
				{
					switch (result)
					{
						case TR3_CommandResult.CANTSEND:
							//送信失敗
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.CONNECTERR:
							break;
						case TR3_CommandResult.FATALERR:
							break;
						case TR3_CommandResult.NORESPONSE:
							//無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.SYSTEMERR:
							//システムエラー
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}

				if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100)))
				{
					EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
					return false;
				}
				return true;
			}
			catch (Exception)
			{
			}
			return false;
		}


		/// <summary>
		/// Wait shape: the ISO15693Option is passed to the controller unchanged. The tags found are
		/// not returned here, and true means only that the send succeeded and Wait returned true.
		/// </summary>
		bool Inventory(ISO15693Option param)
		{
			try
			{
				TR3_CommandResult result = TR3_CommandResult.UNKNOWN;
				EnqueueLog(LogType.cmmt, "/* Inventory */");
				m_chkWaiter.ExitTimer = false;
				result = m_TR3Ctrl.Inventory(param);

				if (result != TR3_CommandResult.SUCCESS)
				{
					switch (result)
					{
						case TR3_CommandResult.CANTSEND:
							//送信失敗
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.CONNECTERR:
							break;
						case TR3_CommandResult.FATALERR:
							break;
						case TR3_CommandResult.NORESPONSE:
							//無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.SYSTEMERR:
							//システムエラー
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}

				// The all-responses wording of the timeout message below matches a command that
				// can draw several replies.
				if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100)))
				{
					EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
					return false;
				}
				return true;
			}
			catch (Exception)
			{
			}
			return false;
		}


		/// <summary>
		/// Send-only shape: param and uid go to the controller unchanged, and the uid is not
		/// checked for null or length here. true means only that the send reported SUCCESS.
		/// </summary>
		bool StayQuiet(ISO15693Option param, byte[] uid)
		{
			try
			{
				TR3_CommandResult result = TR3_CommandResult.UNKNOWN;
				EnqueueLog(LogType.cmmt, "/* StayQuiet */");
				result = m_TR3Ctrl.StayQuiet(param, uid);

				if (result != TR3_CommandResult.SUCCESS)
				{
					switch (result)
					{
						case TR3_CommandResult.CANTSEND:
							//送信失敗
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.CONNECTERR:
							break;
						case TR3_CommandResult.FATALERR:
							break;
						case TR3_CommandResult.NORESPONSE:
							//無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.SYSTEMERR:
							//システムエラー
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}
				return true;
			}
			catch (Exception)
			{
			}
			return false;
		}


		/// <summary>
		/// Wait shape: BlockNo, option and uid are passed to the controller unchanged. The block
		/// data is not returned here, and true means the send succeeded and Wait returned true.
		/// </summary>
		bool ReadSingleBlock(byte BlockNo, ISO15693ReadOption option, byte[] uid)
		{
			try
			{
				TR3_CommandResult result = TR3_CommandResult.UNKNOWN;
				EnqueueLog(LogType.cmmt, "/* ReadSingleBlock */");
				m_chkWaiter.ExitTimer = false;
				result = m_TR3Ctrl.ReadSingleBlock(BlockNo, option, uid);

				if (result != TR3_CommandResult.SUCCESS)
				{
					switch (result)
					{
						case TR3_CommandResult.CANTSEND:
							//送信失敗
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.CONNECTERR:
							break;
						case TR3_CommandResult.FATALERR:
							break;
						case TR3_CommandResult.NORESPONSE:
							//無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.SYSTEMERR:
							//システムエラー
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}

				// A timeout here returns false even though the send was accepted.
				if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100)))
				{
					EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
					return false;
				}
				return true;
			}
			catch (Exception)
			{
			}
			return false;
		}


		/// <summary>
		/// Send-only shape: WriteData is passed to the controller unchanged, and its length is not
		/// checked here. No reply is awaited after SUCCESS.
		/// </summary>
		bool WriteSingleBlock(byte BlockNo, byte[] WriteData, ISO15693WriteOption option, byte[] uid)
		{
			try
			{
				TR3_CommandResult result = TR3_CommandResult.UNKNOWN;
				EnqueueLog(LogType.cmmt, "/* WriteSingleBlock */");
				result = m_TR3Ctrl.WriteSingleBlock(BlockNo, WriteData, option, uid);

				if (result != TR3_CommandResult.SUCCESS)
				{
					switch (result)
					{
						case TR3_CommandResult.CANTSEND:
							//送信失敗
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.CONNECTERR:
							break;
						case TR3_CommandResult.FATALERR:
							break;
						case TR3_CommandResult.NORESPONSE:
							//無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.SYSTEMERR:
							//システムエラー
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}
				return true;
			}
			catch (Exception)
			{
			}
			return false;
		}


		/// <summary>
		/// Send-only shape: BlockNo, option and uid are passed to the controller unchanged, and no
		/// reply is awaited after SUCCESS.
		/// </summary>
		bool LockBlock(byte BlockNo, ISO15693WriteOption option, byte[] uid)
		{
			try
			{
				TR3_CommandResult result = TR3_CommandResult.UNKNOWN;
				EnqueueLog(LogType.cmmt, "/* LockBlock */");
				result = m_TR3Ctrl.LockBlock(BlockNo, option, uid);

				if (result != TR3_CommandResult.SUCCESS)
				{
					switch (result)
					{
						case TR3_CommandResult.CANTSEND:
							//送信失敗
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.CONNECTERR:
							break;
						case TR3_CommandResult.FATALERR:
							break;
						case TR3_CommandResult.NORESPONSE:
							//無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.SYSTEMERR:
							//システムエラー
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}
				return true;
			}
			catch (Exception)
			{
			}
			return false;
		}


		/// <summary>
		/// Wait shape: BlockNo and BlockLength are passed to the controller unchanged, with no
		/// range or overflow check here. The block data is not returned.
		/// </summary>
		bool ReadMultiBlock(byte BlockNo, byte BlockLength, ISO15693ReadOption option, byte[] uid)
		{
			try
			{
				TR3_CommandResult result = TR3_CommandResult.UNKNOWN;
				EnqueueLog(LogType.cmmt, "/* ReadMultiBlock */");
				m_chkWaiter.ExitTimer = false;
				result = m_TR3Ctrl.ReadMultiBlock(BlockNo, BlockLength, option, uid);

				if (result != TR3_CommandResult.SUCCESS)
				{
					switch (result)
					{
						case TR3_CommandResult.CANTSEND:
							//送信失敗
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.CONNECTERR:
							break;
						case TR3_CommandResult.FATALERR:
							break;
						case TR3_CommandResult.NORESPONSE:
							//無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.SYSTEMERR:
							//システムエラー
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}

				// Same limit as the other wait-shaped methods: CmdTimeout 2000 gives Wait(2100).
				if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100)))
				{
					EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
					return false;
				}
				return true;
			}
			catch (Exception)
			{
			}
			return false;
		}


		/// <summary>
		/// Send-only shape: the method does not compare BlockLength with WriteData.Length. All
		/// arguments go to the controller unchanged.
		/// </summary>
		bool WriteMultiBlock(byte BlockNo, byte BlockLength, byte[] WriteData, ISO15693WriteOption option, byte[] uid)
		{
			try
			{
				TR3_CommandResult result = TR3_CommandResult.UNKNOWN;
				EnqueueLog(LogType.cmmt, "/* WriteMultiBlock */");
				result = m_TR3Ctrl.WriteMultiBlock(BlockNo, BlockLength, WriteData, option, uid);

				if (result != TR3_CommandResult.SUCCESS)
				{
					switch (result)
					{
						case TR3_CommandResult.CANTSEND:
							//送信失敗
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.CONNECTERR:
							break;
						case TR3_CommandResult.FATALERR:
							break;
						case TR3_CommandResult.NORESPONSE:
							//無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.SYSTEMERR:
							//システムエラー
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}
				return true;
			}
			catch (Exception)
			{
			}
			return false;
		}


		/// <summary>
		/// Send-only shape: param and uid are passed to the controller unchanged, and true means
		/// only that the send reported SUCCESS.
		/// </summary>
		bool SelectTag(ISO15693Option param, byte[] uid)
		{
			try
			{
				TR3_CommandResult result = TR3_CommandResult.UNKNOWN;
				EnqueueLog(LogType.cmmt, "/* SelectTag */");
				result = m_TR3Ctrl.SelectTag(param, uid);

				if (result != TR3_CommandResult.SUCCESS)
				{
					switch (result)
					{
						case TR3_CommandResult.CANTSEND:
							//送信失敗
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.CONNECTERR:
							break;
						case TR3_CommandResult.FATALERR:
							break;
						case TR3_CommandResult.NORESPONSE:
							//無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.SYSTEMERR:
							//システムエラー
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}
				return true;
			}
			catch (Exception)
			{
			}
			return false;
		}


		/// <summary>
		/// Send-only shape: param and uid go to the controller unchanged, and no reply is awaited
		/// after SUCCESS.
		/// </summary>
		bool ResetToReady(ISO15693Option param, byte[] uid)
		{
			try
			{
				TR3_CommandResult result = TR3_CommandResult.UNKNOWN;
				EnqueueLog(LogType.cmmt, "/* ResetToReady */");
				result = m_TR3Ctrl.ResetToReady(param, uid);

				if (result != TR3_CommandResult.SUCCESS)
				{
					switch (result)
					{
						case TR3_CommandResult.CANTSEND:
							//送信失敗
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.CONNECTERR:
							break;
						case TR3_CommandResult.FATALERR:
							break;
						case TR3_CommandResult.NORESPONSE:
							//無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.SYSTEMERR:
							//システムエラー
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}
				return true;
			}
			catch (Exception)
			{
			}
			return false;
		}


		/// <summary>
		/// Send-only shape: the afi byte is passed to the controller unchanged, with no range check
		/// here.
		/// </summary>
		bool WriteAFI(byte afi, ISO15693WriteOption option, byte[] uid)
		{
			try
			{
				TR3_CommandResult result = TR3_CommandResult.UNKNOWN;
				EnqueueLog(LogType.cmmt, "/* WriteAFI */");
				result = m_TR3Ctrl.WriteAFI(afi, option, uid);

				if (result != TR3_CommandResult.SUCCESS)
				{
					switch (result)
					{
						case TR3_CommandResult.CANTSEND:
							//送信失敗
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.CONNECTERR:
							break;
						case TR3_CommandResult.FATALERR:
							break;
						case TR3_CommandResult.NORESPONSE:
							//無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.SYSTEMERR:
							//システムエラー
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}
				return true;
			}
			catch (Exception)
			{
			}
			return false;
		}


		/// <summary>
		/// Send-only shape: option and uid are passed to the controller unchanged, and true means
		/// only that the send reported SUCCESS.
		/// </summary>
		bool LockAFI(ISO15693WriteOption option, byte[] uid)
		{
			try
			{
				TR3_CommandResult result = TR3_CommandResult.UNKNOWN;
				EnqueueLog(LogType.cmmt, "/* LockAFI */");
				result = m_TR3Ctrl.LockAFI(option, uid);

				if (result != TR3_CommandResult.SUCCESS)
				{
					switch (result)
					{
						case TR3_CommandResult.CANTSEND:
							//送信失敗
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.CONNECTERR:
							break;
						case TR3_CommandResult.FATALERR:
							break;
						case TR3_CommandResult.NORESPONSE:
							//無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.SYSTEMERR:
							//システムエラー
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}
				return true;
			}
			catch (Exception)
			{
			}
			return false;
		}


		/// <summary>
		/// Send-only shape: the dsfid byte is passed to the controller unchanged, with no range
		/// check here.
		/// </summary>
		bool WriteDSFID(byte dsfid, ISO15693WriteOption option, byte[] uid)
		{
			try
			{
				TR3_CommandResult result = TR3_CommandResult.UNKNOWN;
				EnqueueLog(LogType.cmmt, "/* WriteDSFID */");
				result = m_TR3Ctrl.WriteDSFID(dsfid, option, uid);

				if (result != TR3_CommandResult.SUCCESS)
				{
					switch (result)
					{
						case TR3_CommandResult.CANTSEND:
							//送信失敗
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.CONNECTERR:
							break;
						case TR3_CommandResult.FATALERR:
							break;
						case TR3_CommandResult.NORESPONSE:
							//無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.SYSTEMERR:
							//システムエラー
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}
				return true;
			}
			catch (Exception)
			{
			}
			return false;
		}


		/// <summary>
		/// Send-only shape: option and uid are passed to the controller unchanged, and no reply is
		/// awaited after SUCCESS.
		/// </summary>
		bool LockDSFID(ISO15693WriteOption option, byte[] uid)
		{
			try
			{
				TR3_CommandResult result = TR3_CommandResult.UNKNOWN;
				EnqueueLog(LogType.cmmt, "/* LockDSFID */");
				result = m_TR3Ctrl.LockDSFID(option, uid);

				if (result != TR3_CommandResult.SUCCESS)
				{
					switch (result)
					{
						case TR3_CommandResult.CANTSEND:
							//送信失敗
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.CONNECTERR:
							break;
						case TR3_CommandResult.FATALERR:
							break;
						case TR3_CommandResult.NORESPONSE:
							//無応答
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.SYSTEMERR:
							//システムエラー
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
						default:
							break;
					}
					return false;
				}
				return true;
			}
			catch (Exception)
			{
			}
			// Reached only after a swallowed exception, so the caller gets false with no log line
			// from this method.
			return false;
		}
	}
}
