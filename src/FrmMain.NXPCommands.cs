/*
 * Each method sends one tag command through m_TR3Ctrl and then blocks until m_chkWaiter reports
 * that the responses arrived or its wait ends. Every method follows the same order: log a header,
 * clear m_chkWaiter.ExitTimer, send, map any result other than None to a log line, then wait for
 * CmdTimeout + 100. The methods share the log queue, m_TR3Ctrl, m_chkWaiter and, in the
 * block-protection query only, m_StartBlockNo. A method returns true only when the send reports
 * None and the wait succeeds. Any exception is swallowed and turns into false without a log entry.
 */
using System;
using System.Timers;
using System.Threading;
using TR3NET2008Lib;
using RF_CommonLib;
using RF_FileControlLib;
using RF_WinGraphicControlLib;
using RF_WinControlLib;

namespace TR3RWManager
{
	public partial class FrmMain : System.Windows.Forms.Form
	{
		//NXP拡張コマンド実行
		//ISO15693 Direct Command 送信機能編
		//NXP_Get_multiple_block_protection_status
		private bool NXP_Get_multiple_block_protection_status(ISO15693DirectOption option, byte firstblockno, byte count, byte[] uid)
		{
			TR3_CommandResult ret = TR3_CommandResult.ERR_Other;

			try
			{
				// Logged as a comment entry before anything is sent, so any error or response
				// lines that follow appear under this command's header in the log.
				EnqueueLog(LogType.cmmt, "/* Get Multiple Block Protection Status */");
				// Cleared before the send, so a value left by an earlier command is reset before
				// this command's wait begins.
				m_chkWaiter.ExitTimer = false;
				// Stored in shared form state before the send, so it already holds this request's
				// first block number while the wait runs. None of the other methods here set it.
				m_StartBlockNo = firstblockno;
				//コマンド送信
				ret = m_TR3Ctrl.NXP_Get_multiple_block_protection_status(option, firstblockno, count, uid);
				// Only None counts as a successful send. Every other result ends the method with
				// false, whether or not the switch below logs it.
				if (ret != TR3_CommandResult.None)
				{
					// Three results get a message: ERR_Other logs "the command was not sent",
					// ERR_Timeout logs "the reader/writer did not respond" and ERR_Exception logs
					// "an exception occurred". Any other non-None value matches no case, so
					// nothing is logged but false is still returned.
					switch (ret)
					{
						case TR3_CommandResult.ERR_Other:
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.ERR_Timeout:
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.ERR_Exception:
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
					}
					// The wait is skipped here because no command went out.
					return false;
				}
				//応答受信待ち
				if (m_chkWaiter.Wait((UInt16)(m_TR3Ctrl.CmdTimeout + 100)) == false)
				{
					// Reached when Wait returns false. The limit passed to it is CmdTimeout + 100,
					// so a CmdTimeout of 1000 gives 1100. The sum is cast to UInt16, so in C#'s
					// default unchecked context a sum above 65535 wraps; for example, 65500 + 100
					// = 65600 becomes 64. The message says not all responses came back within the
					// set time.
					EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
					return false;
				}
				// True means only that the send returned None and Wait returned true. No response
				// data passes back through this method.
				return true;
			}
			catch (Exception ex)
			{
				// The exception is only kept referenced here. It is not logged or rethrown, so the
				// caller sees the same false as a failed send.
				GC.KeepAlive(ex);
			}
			// Reached only through the catch block, because every path inside the try returns.
			return false;
		}

		//NXP_Destroy
		private bool NXP_Destroy(ISO15693DirectOption option, byte[] uid)
		{
			TR3_CommandResult ret = TR3_CommandResult.ERR_Other;

			try
			{
				// Takes only the option and the UID, which are passed through unchanged. Unlike
				// the block query above, it leaves m_StartBlockNo untouched.
				EnqueueLog(LogType.cmmt, "/* Destroy */");
				// Reset here for the same reason as in every method in this file: the wait below
				// must not see a value left from the previous command.
				m_chkWaiter.ExitTimer = false;
				//コマンド送信
				ret = m_TR3Ctrl.NXP_Destroy(option, uid);
				// The same result mapping as the other methods. ERR_Other, ERR_Timeout and
				// ERR_Exception are logged, and any non-None value returns false.
				if (ret != TR3_CommandResult.None)
				{
					switch (ret)
					{
						case TR3_CommandResult.ERR_Other:
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.ERR_Timeout:
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.ERR_Exception:
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
					}
					return false;
				}
				//応答受信待ち
				if (m_chkWaiter.Wait((UInt16)(m_TR3Ctrl.CmdTimeout + 100)) == false)
				{
					EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
					return false;
				}
				// A Destroy command counts as done once the waiter succeeds. Nothing here reads
				// the tag's answer.
				return true;
			}
			catch (Exception ex)
			{
				// Swallowed exceptions give false with nothing logged, so a failure here cannot be
				// told apart from a refused send in the return value.
				GC.KeepAlive(ex);
			}
			return false;
		}

		//NXP_Destroy2
		private bool NXP_Destroy2(ISO15693DirectOption option, UInt32 pass, UInt16 rnd, byte[] uid)
		{
			TR3_CommandResult ret = TR3_CommandResult.ERR_Other;

			try
			{
				// The password and random value are forwarded to the controller as given. This
				// method neither checks nor combines them.
				EnqueueLog(LogType.cmmt, "/* Destroy (SLIX-L/SLIX-S/SLIX2) */");
				// Clearing the flag before the send keeps the sequence intact: reset, send, then
				// wait.
				m_chkWaiter.ExitTimer = false;
				//コマンド送信
				ret = m_TR3Ctrl.NXP_Destroy2(option, pass, rnd, uid);
				if (ret != TR3_CommandResult.None)
				{
					switch (ret)
					{
						case TR3_CommandResult.ERR_Other:
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.ERR_Timeout:
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.ERR_Exception:
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
					}
					// A rejected send returns before the wait, so the caller does not pay the
					// CmdTimeout + 100 delay.
					return false;
				}
				//応答受信待ち
				if (m_chkWaiter.Wait((UInt16)(m_TR3Ctrl.CmdTimeout + 100)) == false)
				{
					EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
					return false;
				}
				// True requires both a None send result and a successful wait.
				return true;
			}
			catch (Exception ex)
			{
				GC.KeepAlive(ex);
			}
			return false;
		}

		//NXP_Enable_privacy
		private bool NXP_Enable_privacy(ISO15693DirectOption option, byte[] uid)
		{
			TR3_CommandResult ret = TR3_CommandResult.ERR_Other;

			try
			{
				// The plain variant takes only the option and the UID. The variant below adds the
				// password and random values.
				EnqueueLog(LogType.cmmt, "/* Enable Privacy */");
				m_chkWaiter.ExitTimer = false;
				//コマンド送信
				ret = m_TR3Ctrl.NXP_Enable_privacy(option, uid);
				if (ret != TR3_CommandResult.None)
				{
					switch (ret)
					{
						case TR3_CommandResult.ERR_Other:
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.ERR_Timeout:
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.ERR_Exception:
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
					}
					// Exits without waiting, because the controller did not report a successful
					// send.
					return false;
				}
				//応答受信待ち
				if (m_chkWaiter.Wait((UInt16)(m_TR3Ctrl.CmdTimeout + 100)) == false)
				{
					EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
					return false;
				}
				// Success here reflects only the wait outcome, not any status byte from the tag.
				return true;
			}
			catch (Exception ex)
			{
				GC.KeepAlive(ex);
			}
			return false;
		}

		//NXP_Enable_privacy2
		private bool NXP_Enable_privacy2(ISO15693DirectOption option, UInt32 pass, UInt16 rnd, byte[] uid)
		{
			TR3_CommandResult ret = TR3_CommandResult.ERR_Other;

			try
			{
				// The header names the chip types this variant is meant for. The send below still
				// passes pass and rnd unchanged.
				EnqueueLog(LogType.cmmt, "/* Enable Privacy (SLIX-L/SLIX-S/SLIX2) */");
				m_chkWaiter.ExitTimer = false;
				//コマンド送信
				ret = m_TR3Ctrl.NXP_Enable_privacy2(option, pass, rnd, uid);
				if (ret != TR3_CommandResult.None)
				{
					switch (ret)
					{
						case TR3_CommandResult.ERR_Other:
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.ERR_Timeout:
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.ERR_Exception:
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
					}
					// The same early exit as the other commands. Unhandled result codes return
					// false silently.
					return false;
				}
				//応答受信待ち
				if (m_chkWaiter.Wait((UInt16)(m_TR3Ctrl.CmdTimeout + 100)) == false)
				{
					EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
					return false;
				}
				// True only after the waiter confirms within CmdTimeout + 100.
				return true;
			}
			catch (Exception ex)
			{
				GC.KeepAlive(ex);
			}
			return false;
		}

		//NXP_64bit_password_protection
		private bool NXP_64bit_password_protection(ISO15693DirectOption option, byte[] uid)
		{
			TR3_CommandResult ret = TR3_CommandResult.ERR_Other;

			try
			{
				// Takes only the option and the UID. Password handling, if any, happens in the
				// controller call, which receives nothing else.
				EnqueueLog(LogType.cmmt, "/* 64 bit Password Protection */");
				m_chkWaiter.ExitTimer = false;
				//コマンド送信
				ret = m_TR3Ctrl.NXP_64bit_password_protection(option, uid);
				if (ret != TR3_CommandResult.None)
				{
					switch (ret)
					{
						case TR3_CommandResult.ERR_Other:
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.ERR_Timeout:
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.ERR_Exception:
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
					}
					// Returns false for every non-None result, including ones the switch does not
					// name.
					return false;
				}
				//応答受信待ち
				if (m_chkWaiter.Wait((UInt16)(m_TR3Ctrl.CmdTimeout + 100)) == false)
				{
					EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
					return false;
				}
				// The wait limit grows with CmdTimeout. For example, a CmdTimeout of 500 waits up
				// to 600 before this point.
				return true;
			}
			catch (Exception ex)
			{
				GC.KeepAlive(ex);
			}
			return false;
		}

		//NXP_Set_EAS
		private bool NXP_Set_EAS(ISO15693DirectOption option, byte[] uid)
		{
			TR3_CommandResult ret = TR3_CommandResult.ERR_Other;

			try
			{
				// The three EAS methods that follow differ only in their header text and in the
				// controller call they make.
				EnqueueLog(LogType.cmmt, "/* Set EAS */");
				m_chkWaiter.ExitTimer = false;
				//コマンド送信
				ret = m_TR3Ctrl.NXP_Set_EAS(option, uid);
				if (ret != TR3_CommandResult.None)
				{
					switch (ret)
					{
						case TR3_CommandResult.ERR_Other:
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.ERR_Timeout:
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.ERR_Exception:
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
					}
					// No wait is attempted once the send is refused.
					return false;
				}
				//応答受信待ち
				if (m_chkWaiter.Wait((UInt16)(m_TR3Ctrl.CmdTimeout + 100)) == false)
				{
					EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
					return false;
				}
				// Returns true without checking what the tag answered.
				return true;
			}
			catch (Exception ex)
			{
				GC.KeepAlive(ex);
			}
			return false;
		}

		//NXP_Reset_EAS
		private bool NXP_Reset_EAS(ISO15693DirectOption option, byte[] uid)
		{
			TR3_CommandResult ret = TR3_CommandResult.ERR_Other;

			try
			{
				// Resetting ExitTimer first matters here too, because Reset EAS is often sent
				// right after Set EAS and would otherwise wait on the earlier command's state.
				EnqueueLog(LogType.cmmt, "/* Reset EAS */");
				m_chkWaiter.ExitTimer = false;
				//コマンド送信
				ret = m_TR3Ctrl.NXP_Reset_EAS(option, uid);
				if (ret != TR3_CommandResult.None)
				{
					switch (ret)
					{
						case TR3_CommandResult.ERR_Other:
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.ERR_Timeout:
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.ERR_Exception:
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
					}
					return false;
				}
				//応答受信待ち
				if (m_chkWaiter.Wait((UInt16)(m_TR3Ctrl.CmdTimeout + 100)) == false)
				{
					EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
					return false;
				}
				// The success path is the same as Set EAS.
				return true;
			}
			catch (Exception ex)
			{
				GC.KeepAlive(ex);
			}
			return false;
		}

		//NXP_Lock_EAS
		private bool NXP_Lock_EAS(ISO15693DirectOption option, byte[] uid)
		{
			TR3_CommandResult ret = TR3_CommandResult.ERR_Other;

			try
			{
				// Logged under its own header so this command can be told apart from Set EAS and
				// Reset EAS in the log.
				EnqueueLog(LogType.cmmt, "/* Lock EAS */");
				m_chkWaiter.ExitTimer = false;
				//コマンド送信
				ret = m_TR3Ctrl.NXP_Lock_EAS(option, uid);
				if (ret != TR3_CommandResult.None)
				{
					switch (ret)
					{
						case TR3_CommandResult.ERR_Other:
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.ERR_Timeout:
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.ERR_Exception:
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
					}
					return false;
				}
				//応答受信待ち
				if (m_chkWaiter.Wait((UInt16)(m_TR3Ctrl.CmdTimeout + 100)) == false)
				{
					EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
					return false;
				}
				// True only after a successful wait.
				return true;
			}
			catch (Exception ex)
			{
				GC.KeepAlive(ex);
			}
			return false;
		}

		//NXP_EAS_Alarm1
		private bool NXP_EAS_Alarm1(ISO15693DirectOption option, byte[] uid)
		{
			TR3_CommandResult ret = TR3_CommandResult.ERR_Other;

			try
			{
				// This header is the same one Alarm2 writes. The log alone does not show which
				// variant ran, only the arguments do.
				EnqueueLog(LogType.cmmt, "/* EAS Alarm */");
				m_chkWaiter.ExitTimer = false;
				//コマンド送信
				ret = m_TR3Ctrl.NXP_EAS_Alarm1(option, uid);
				if (ret != TR3_CommandResult.None)
				{
					switch (ret)
					{
						case TR3_CommandResult.ERR_Other:
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.ERR_Timeout:
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.ERR_Exception:
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
					}
					// A refused send returns before the waiter is used.
					return false;
				}
				//応答受信待ち
				if (m_chkWaiter.Wait((UInt16)(m_TR3Ctrl.CmdTimeout + 100)) == false)
				{
					EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
					return false;
				}
				return true;
			}
			catch (Exception ex)
			{
				GC.KeepAlive(ex);
			}
			return false;
		}

		//NXP_EAS_Alarm2
		private bool NXP_EAS_Alarm2(ISO15693DirectOption option, byte masklen, UInt16 easid, byte[] uid)
		{
			TR3_CommandResult ret = TR3_CommandResult.ERR_Other;

			try
			{
				// Alarm2 adds masklen and easid. Both go to the controller unchanged, with no
				// range check here.
				EnqueueLog(LogType.cmmt, "/* EAS Alarm */");
				m_chkWaiter.ExitTimer = false;
				//コマンド送信
				ret = m_TR3Ctrl.NXP_EAS_Alarm2(option, masklen, easid, uid);
				if (ret != TR3_CommandResult.None)
				{
					switch (ret)
					{
						case TR3_CommandResult.ERR_Other:
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.ERR_Timeout:
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.ERR_Exception:
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
					}
					return false;
				}
				//応答受信待ち
				if (m_chkWaiter.Wait((UInt16)(m_TR3Ctrl.CmdTimeout + 100)) == false)
				{
					EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
					return false;
				}
				// Completes the same way as Alarm1 once the waiter returns true.
				return true;
			}
			catch (Exception ex)
			{
				GC.KeepAlive(ex);
			}
			return false;
		}

		//NXP_Password_protect_EAS
		private bool NXP_Password_protect_EAS(ISO15693DirectOption option, byte[] uid, NXP_ChipType type)
		{
			TR3_CommandResult ret = TR3_CommandResult.ERR_Other;

			try
			{
				// Only the header text depends on type: the three UCODE values get "Password
				// Protect EAS", and every other chip type gets "Password Protect EAS/AFI". The
				// command sent is the same in both cases, and type is not forwarded to it.
				if (type == NXP_ChipType.UCODE_EPC || type == NXP_ChipType.UCODE_DNA || type == NXP_ChipType.UCODE_G2X)
				{
					EnqueueLog(LogType.cmmt, "/* Password Protect EAS */");
				}
				else
				{
					EnqueueLog(LogType.cmmt, "/* Password Protect EAS/AFI */");
				}
				// Cleared after the header branch but still before the send.
				m_chkWaiter.ExitTimer = false;
				//コマンド送信
				ret = m_TR3Ctrl.NXP_Password_protect_EAS(option, uid);
				if (ret != TR3_CommandResult.None)
				{
					switch (ret)
					{
						case TR3_CommandResult.ERR_Other:
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.ERR_Timeout:
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.ERR_Exception:
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
					}
					return false;
				}
				//応答受信待ち
				if (m_chkWaiter.Wait((UInt16)(m_TR3Ctrl.CmdTimeout + 100)) == false)
				{
					EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
					return false;
				}
				// True only when the send returned None and the wait finished in time.
				return true;
			}
			catch (Exception ex)
			{
				GC.KeepAlive(ex);
			}
			return false;
		}

		//NXP_Write_EAS_ID
		private bool NXP_Write_EAS_ID(ISO15693DirectOption option, UInt16 easid, byte[] uid)
		{
			TR3_CommandResult ret = TR3_CommandResult.ERR_Other;

			try
			{
				// The easid value is forwarded as is. No range or value is checked here.
				EnqueueLog(LogType.cmmt, "/* Write EAS ID */");
				m_chkWaiter.ExitTimer = false;
				//コマンド送信
				ret = m_TR3Ctrl.NXP_Write_EAS_ID(option, easid, uid);
				if (ret != TR3_CommandResult.None)
				{
					switch (ret)
					{
						case TR3_CommandResult.ERR_Other:
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.ERR_Timeout:
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.ERR_Exception:
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
					}
					return false;
				}
				//応答受信待ち
				if (m_chkWaiter.Wait((UInt16)(m_TR3Ctrl.CmdTimeout + 100)) == false)
				{
					EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
					return false;
				}
				// True once the waiter returns true. Nothing here verifies that the ID was
				// written.
				return true;
			}
			catch (Exception ex)
			{
				GC.KeepAlive(ex);
			}
			return false;
		}

		//NXP_Inventory_page_read
		private bool NXP_Inventory_page_read(ISO15693DirectOption option, byte firstpage, byte count, byte afi)
		{
			TR3_CommandResult ret = TR3_CommandResult.ERR_Other;

			try
			{
				// This command takes an AFI instead of a UID, and nothing here checks the page
				// range formed by firstpage and count.
				EnqueueLog(LogType.cmmt, "/* Inventory Page Read */");
				m_chkWaiter.ExitTimer = false;
				//コマンド送信
				ret = m_TR3Ctrl.NXP_Inventory_page_read(option, firstpage, count, afi);
				if (ret != TR3_CommandResult.None)
				{
					switch (ret)
					{
						case TR3_CommandResult.ERR_Other:
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.ERR_Timeout:
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.ERR_Exception:
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
					}
					// Returns false before the wait when the send result is not None.
					return false;
				}
				//応答受信待ち
				if (m_chkWaiter.Wait((UInt16)(m_TR3Ctrl.CmdTimeout + 100)) == false)
				{
					EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
					return false;
				}
				return true;
			}
			catch (Exception ex)
			{
				GC.KeepAlive(ex);
			}
			return false;
		}

		//NXP_Inventory_read
		private bool NXP_Inventory_read(ISO15693DirectOption option, byte firstblock, byte count, byte afi)
		{
			TR3_CommandResult ret = TR3_CommandResult.ERR_Other;

			try
			{
				// Like the page variant, this takes an AFI instead of a UID, and firstblock and
				// count are not checked here.
				EnqueueLog(LogType.cmmt, "/* Inventory Read */");
				m_chkWaiter.ExitTimer = false;
				//コマンド送信
				ret = m_TR3Ctrl.NXP_Inventory_read(option, firstblock, count, afi);
				if (ret != TR3_CommandResult.None)
				{
					switch (ret)
					{
						case TR3_CommandResult.ERR_Other:
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.ERR_Timeout:
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.ERR_Exception:
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
					}
					return false;
				}
				//応答受信待ち
				if (m_chkWaiter.Wait((UInt16)(m_TR3Ctrl.CmdTimeout + 100)) == false)
				{
					EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
					return false;
				}
				// True once the waiter signals completion within CmdTimeout + 100.
				return true;
			}
			catch (Exception ex)
			{
				GC.KeepAlive(ex);
			}
			return false;
		}

		//NXP_Inventory_read_ext
		private bool NXP_Inventory_read_ext(ISO15693DirectOption option, byte firstblock, byte count, byte masklen, byte ext_opt, byte afi)
		{
			TR3_CommandResult ret = TR3_CommandResult.ERR_Other;

			try
			{
				// Bit 0x80 of masklen only chooses the header text: 0x85 logs Extended Mode and
				// 0x05 logs Standard Mode. masklen itself goes to the controller unchanged, with
				// that bit still set.
				if ((masklen & 0x80) == 0x80)
				{
					EnqueueLog(LogType.cmmt, "/* Inventory Read (Extended Mode)*/");
				}
				else
				{
					EnqueueLog(LogType.cmmt, "/* Inventory Read (Standard Mode)*/");
				}
				// Reset after the header is chosen and before the send, in the same order as every
				// other method here.
				m_chkWaiter.ExitTimer = false;
				//コマンド送信
				ret = m_TR3Ctrl.NXP_Inventory_read_ext(option, firstblock, count, masklen, ext_opt, afi);
				if (ret != TR3_CommandResult.None)
				{
					switch (ret)
					{
						case TR3_CommandResult.ERR_Other:
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.ERR_Timeout:
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.ERR_Exception:
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
					}
					return false;
				}
				//応答受信待ち
				if (m_chkWaiter.Wait((UInt16)(m_TR3Ctrl.CmdTimeout + 100)) == false)
				{
					EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
					return false;
				}
				// Success means only a successful send and wait. The mode affects nothing past the
				// log header.
				return true;
			}
			catch (Exception ex)
			{
				GC.KeepAlive(ex);
			}
			return false;
		}

		//NXP_Get_nxp_system_info
		private bool NXP_Get_nxp_system_info(ISO15693DirectOption option, byte[] uid)
		{
			TR3_CommandResult ret = TR3_CommandResult.ERR_Other;

			try
			{
				// The header is logged exactly as written, so searches of the log must use this
				// spelling.
				EnqueueLog(LogType.cmmt, "/* Get NXP System Infomation */");
				m_chkWaiter.ExitTimer = false;
				//コマンド送信
				ret = m_TR3Ctrl.NXP_Get_nxp_system_info(option, uid);
				if (ret != TR3_CommandResult.None)
				{
					switch (ret)
					{
						case TR3_CommandResult.ERR_Other:
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.ERR_Timeout:
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.ERR_Exception:
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
					}
					return false;
				}
				//応答受信待ち
				if (m_chkWaiter.Wait((UInt16)(m_TR3Ctrl.CmdTimeout + 100)) == false)
				{
					EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
					return false;
				}
				// Returns true without reading the system information. Nothing in this method
				// receives it.
				return true;
			}
			catch (Exception ex)
			{
				GC.KeepAlive(ex);
			}
			return false;
		}

		//NXP_Read_signature
		private bool NXP_Read_signature(ISO15693DirectOption option, byte[] uid)
		{
			TR3_CommandResult ret = TR3_CommandResult.ERR_Other;

			try
			{
				// Takes the option and the UID only, like the other single-tag queries here.
				EnqueueLog(LogType.cmmt, "/* Read Signature */");
				m_chkWaiter.ExitTimer = false;
				//コマンド送信
				ret = m_TR3Ctrl.NXP_Read_signature(option, uid);
				if (ret != TR3_CommandResult.None)
				{
					switch (ret)
					{
						case TR3_CommandResult.ERR_Other:
							EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
							break;
						case TR3_CommandResult.ERR_Timeout:
							EnqueueLog(LogType.recv, "リーダライタは無応答です。");
							break;
						case TR3_CommandResult.ERR_Exception:
							EnqueueLog(LogType.recv, "例外が発生しました。");
							break;
					}
					return false;
				}
				//応答受信待ち
				if (m_chkWaiter.Wait((UInt16)(m_TR3Ctrl.CmdTimeout + 100)) == false)
				{
					EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
					return false;
				}
				// True once the send and the wait both succeed. The signature itself does not pass
				// through this method.
				return true;
			}
			catch (Exception ex)
			{
				// As everywhere in this file, the exception is dropped and the method falls
				// through to return false.
				GC.KeepAlive(ex);
			}
			return false;
		}
	}
}
