/*
 * Sends single tag commands through m_TR3Ctrl and makes the caller wait until the reader's
 * responses are handled. There is one private bool wrapper per command, eighteen in all, and every
 * one follows the same steps. Each wrapper logs a comment entry, clears m_chkWaiter.ExitTimer and
 * passes its arguments unchanged to the same-named m_TR3Ctrl method. It returns false at once
 * unless that call reports CommandAccepted. An accepted command then waits on m_chkWaiter for
 * m_TR3Ctrl.CmdTimeout plus 100, and only a completed wait returns true. All wrappers share
 * m_chkWaiter and m_TR3Ctrl, and FJ_GetMultipleReadLockStatus also stores its start block in
 * m_StartBlockNo before sending.
 */
using System;
using System.Windows.Forms;
using RF_CommonLib;

using TR3NET2008Lib;
using RF_CommonLib.CommonFunction;

namespace TR3RWManager {
    public partial class FrmMain {
        /// <summary>
        /// NXP製プロトコル Stayquiet Persistent
        /// </summary>
        /// <param name="option"></param>
        /// <param name="uid"></param>
        /// <returns></returns>
        private bool NXP_Stayquiet_persistent(ISO15693DirectOption option, byte[] uid) {
            // Starts as Undefined, which is not CommandAccepted, so the variable never reads as
            // success until the controller call replaces it.
            TR3_CommandResult iResult = TR3_CommandResult.Undefined;

            // An exception from the logging, the controller call or the wait is caught below with
            // no log entry, and the method then reaches the final return false.
            try {
                // The cmmt entry marks where this command's traffic begins in the log, written
                // before anything is sent.
                EnqueueLog(LogType.cmmt, "/* Stay Quiet Persistent */");
                // ExitTimer is cleared before the send rather than after it, so the reset is
                // already in place when the controller call starts and cannot land after the reply
                // is handled.
                m_chkWaiter.ExitTimer = false;
                // Acceptance here is only the first of two stages; a CommandAccepted result still
                // has to be followed by a completed wait on m_chkWaiter before the method returns
                // true.
                iResult = m_TR3Ctrl.NXP_Stayquiet_persistent(option, uid);

                // Only CommandAccepted goes on, and every other result returns false. Three
                // results get a log line: LRCError logs that the command was not sent, TimeOut
                // that the reader/writer did not answer, and Exception that an exception occurred.
                // Any other value, such as Undefined, returns false without a log line.
                if (iResult != TR3_CommandResult.CommandAccepted) {
                    switch (iResult) {
                        case TR3_CommandResult.LRCError:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.TimeOut:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.Exception:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    return false;
                }
                // The wait limit is the controller's command timeout plus a margin of 100,
                // narrowed to ushort. With CmdTimeout at 1000, the waiter gets 1100. When Wait
                // returns false, the method logs that not all responses arrived within that time
                // and returns false.
                if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100))) {
                    EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                    return false;
                }
                // True means the controller accepted the command and the waiter finished within
                // the limit. Nothing in this method inspects what the tag actually answered.
                return true;
            }
            catch (Exception) { }

            // Reached only after a caught exception, because every path inside the try returns on
            // its own.
            return false;
        }

        /// <summary>
        /// NXP製プロトコル Fast Inventory Read
        /// </summary>
        /// <param name="option"></param>
        /// <param name="firstblock"></param>
        /// <param name="count"></param>
        /// <param name="afi"></param>
        /// <returns></returns>
        private bool NXP_Fast_Inventory_read(ISO15693DirectOption option, byte firstblock, byte count, byte afi) {
            TR3_CommandResult iResult = TR3_CommandResult.Undefined;

            try {
                // Follows the same send-and-wait path as NXP_Stayquiet_persistent, but passes no
                // UID, only the option, a block range and an AFI.
                EnqueueLog(LogType.cmmt, "/* Fast Inventory Read */");
                m_chkWaiter.ExitTimer = false;
                // firstblock, count and afi go to the controller exactly as given. This method
                // does no range check, so any limit on them comes from m_TR3Ctrl or the tag.
                iResult = m_TR3Ctrl.NXP_Fast_Inventory_read(option, firstblock, count, afi);

                // Same mapping as the other wrappers: three failure results are logged and any
                // other non-accepted result returns false silently.
                if (iResult != TR3_CommandResult.CommandAccepted) {
                    switch (iResult) {
                        case TR3_CommandResult.LRCError:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.TimeOut:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.Exception:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    return false;
                }
                // The window does not scale with count. A request for many blocks gets the same
                // CmdTimeout + 100 limit as a request for one.
                if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100))) {
                    EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                    return false;
                }

                return true;
            }
            catch (Exception) { }

            // Only a caught exception leads here.
            return false;
        }

        /// <summary>
        /// NXP製プロトコル Fast Inventory Read (Extended Mode)
        /// </summary>
        /// <param name="option"></param>
        /// <param name="firstblock"></param>
        /// <param name="count"></param>
        /// <param name="masklen"></param>
        /// <param name="ext_opt">Extended Mode時のみ有効。DSFIDのマスク処理 0=処理しない、1=処理する</param>
        /// <param name="afi"></param>
        /// <returns></returns>
        private bool NXP_Fast_Inventory_read_ext(ISO15693DirectOption option, byte firstblock, byte count, byte masklen, byte ext_opt, byte afi) {
            TR3_CommandResult iResult = TR3_CommandResult.Undefined;

            try {
                // The top bit of masklen only chooses the log label. For example, 0x85 logs
                // Extended Mode and 0x05 logs Standard Mode. masklen goes to the controller
                // unchanged, top bit included, so the mode travels inside that byte and not in a
                // separate argument.
                if ((masklen & 0x80) == 0x80) EnqueueLog(LogType.cmmt, "/* Fast Inventory Read (Extended Mode)*/");
                else EnqueueLog(LogType.cmmt, "/* Fast Inventory Read (Standard Mode)*/");
                m_chkWaiter.ExitTimer = false;
                // ext_opt is documented as applying only in Extended Mode, but this method
                // forwards it whatever the top bit of masklen is.
                iResult = m_TR3Ctrl.NXP_Fast_Inventory_read_ext(option, firstblock, count, masklen, ext_opt, afi);

                // The same result handling applies in either mode: three logged failure cases, and
                // every non-accepted result returns false.
                if (iResult != TR3_CommandResult.CommandAccepted) {
                    switch (iResult) {
                        case TR3_CommandResult.LRCError:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.TimeOut:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.Exception:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    return false;
                }
                // The timeout window is the same in both modes and does not depend on masklen or
                // count.
                if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100))) {
                    EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                    return false;
                }

                return true;
            }
            catch (Exception) { }

            // Only a caught exception leads here.
            return false;
        }

        /// <summary>
        /// NXP製プロトコル Fast Inventory Page Read
        /// </summary>
        /// <param name="option"></param>
        /// <param name="firstpage"></param>
        /// <param name="count"></param>
        /// <param name="afi"></param>
        /// <returns></returns>
        private bool NXP_Fast_Inventory_page_read(ISO15693DirectOption option, byte firstpage, byte count, byte afi) {
            TR3_CommandResult iResult = TR3_CommandResult.Undefined;

            try {
                EnqueueLog(LogType.cmmt, "/* Fast Inventory Page Read */");
                m_chkWaiter.ExitTimer = false;
                // Passes a page start (firstpage) instead of a block start. Otherwise it follows
                // the same path as NXP_Fast_Inventory_read, including the AFI argument.
                iResult = m_TR3Ctrl.NXP_Fast_Inventory_page_read(option, firstpage, count, afi);

                if (iResult != TR3_CommandResult.CommandAccepted) {
                    switch (iResult) {
                        case TR3_CommandResult.LRCError:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.TimeOut:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.Exception:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    return false;
                }
                // A failed wait is logged and returns false, even though the controller had
                // already accepted the command.
                if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100))) {
                    EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                    return false;
                }

                return true;
            }
            catch (Exception) { }

            // Only a caught exception leads here.
            return false;
        }

        /// <summary>
        /// NXP製プロトコル Read Configuration
        /// </summary>
        /// <param name="option"></param>
        /// <param name="firstblockno"></param>
        /// <param name="blockcount"></param>
        /// <param name="uid"></param>
        /// <returns></returns>
        private bool NXP_Read_Configuration(ISO15693DirectOption option, byte firstblockno, byte blockcount, byte[] uid) {
            TR3_CommandResult iResult = TR3_CommandResult.Undefined;

            try {
                EnqueueLog(LogType.cmmt, "/* Read Configuration */");
                m_chkWaiter.ExitTimer = false;
                // firstblockno, blockcount and the uid array are forwarded unchanged. The array's
                // length is not checked here.
                iResult = m_TR3Ctrl.NXP_Read_Configuration(option, firstblockno, blockcount, uid);

                if (iResult != TR3_CommandResult.CommandAccepted) {
                    switch (iResult) {
                        case TR3_CommandResult.LRCError:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.TimeOut:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.Exception:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    return false;
                }
                // Both a rejected command and a timed-out wait return false, so a caller can tell
                // the two stages apart only from the log.
                if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100))) {
                    EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                    return false;
                }
                return true;
            }
            catch (Exception) { }

            // Only a caught exception leads here.
            return false;
        }

        #region メソッド
        /// <summary>
        /// 富士通(MB89R112)専用プロトコル ReadSingleBlock
        /// </summary>
        /// <param name="option"></param>
        /// <param name="blockno"></param>
        /// <param name="blocksize"></param>
        /// <param name="uid"></param>
        private bool FJ_ReadSingleBlock(ISO15693DirectOption option, byte blockno, int blocksize, byte[] uid) {
            TR3_CommandResult iResult = TR3_CommandResult.Undefined;

            try {
                // This begins the group of FJ_ wrappers. Each one drives one FJ_ method on
                // m_TR3Ctrl with the same send-and-wait pattern, and only the log label and
                // forwarded arguments differ between them.
                EnqueueLog(LogType.cmmt, "/* ReadSingleBlock (MB89R112) */");
                m_chkWaiter.ExitTimer = false;
                // blocksize is an int, unlike the byte block number, and is passed through as is.
                // This method does not compare it with anything.
                iResult = m_TR3Ctrl.FJ_ReadSingleBlock(option, blockno, blocksize, uid);

                if (iResult != TR3_CommandResult.CommandAccepted) {
                    switch (iResult) {
                        case TR3_CommandResult.LRCError:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.TimeOut:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.Exception:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    return false;
                }
                // The same CmdTimeout + 100 window applies whatever blocksize is.
                if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100))) {
                    EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                    return false;
                }

                return true;
            }
            catch (Exception) { }

            // Only a caught exception leads here.
            return false;
        }

        /// <summary>
        /// 富士通(MB89R112)専用プロトコル WriteSingleBlock
        /// </summary>
        /// <param name="option"></param>
        /// <param name="blockno"></param>
        /// <param name="blocksize"></param>
        /// <param name="writedata"></param>
        /// <param name="uid"></param>
        /// <returns></returns>
        private bool FJ_WriteSingleBlock(ISO15693DirectOption option, byte blockno, int blocksize, byte[] writedata, byte[] uid) {
            TR3_CommandResult iResult = TR3_CommandResult.Undefined;

            try {
                // The log label ends in two spaces, unlike most others. That makes a difference
                // only if the log is matched on exact text.
                EnqueueLog(LogType.cmmt, "/* WriteSingleBlock (MB89R112)  */");
                m_chkWaiter.ExitTimer = false;
                // writedata is handed over with no check that its length matches blocksize, so how
                // a mismatch is handled is up to the controller.
                iResult = m_TR3Ctrl.FJ_WriteSingleBlock(option, blockno, blocksize, writedata, uid);

                if (iResult != TR3_CommandResult.CommandAccepted) {
                    switch (iResult) {
                        case TR3_CommandResult.LRCError:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.TimeOut:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.Exception:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    return false;
                }
                // For this write, true means the command was accepted and the wait finished in
                // time. Whether the tag stored the data is not checked here.
                if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100))) {
                    EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                    return false;
                }

                return true;
            }
            catch (Exception) { }

            // Only a caught exception leads here.
            return false;
        }

        /// <summary>
        /// 富士通(MB89R112)専用プロトコル ReadMultipleBlocks
        /// </summary>
        /// <param name="option"></param>
        /// <param name="blockno"></param>
        /// <param name="blocklen"></param>
        /// <param name="blocksize"></param>
        /// <param name="uid"></param>
        /// <returns></returns>
        private bool FJ_ReadMultipleBlocks(ISO15693DirectOption option, byte blockno, byte blocklen, int blocksize, byte[] uid) {
            TR3_CommandResult iResult = TR3_CommandResult.Undefined;

            try {
                EnqueueLog(LogType.cmmt, "/* ReadMultipleBlocks (MB89R112)  */");
                m_chkWaiter.ExitTimer = false;
                // blockno and blocklen go to the controller unchanged. This method does no
                // arithmetic on them, so how blocklen maps to the number of blocks read is settled
                // inside m_TR3Ctrl.
                iResult = m_TR3Ctrl.FJ_ReadMultipleBlocks(option, blockno, blocklen, blocksize, uid);

                if (iResult != TR3_CommandResult.CommandAccepted) {
                    switch (iResult) {
                        case TR3_CommandResult.LRCError:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.TimeOut:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.Exception:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    return false;
                }
                // The wait limit is not widened for longer runs of blocks.
                if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100))) {
                    EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                    return false;
                }

                return true;
            }
            catch (Exception) { }

            // Only a caught exception leads here.
            return false;
        }

        /// <summary>
        /// 富士通(MB89R112)専用プロトコル FastInventory
        /// </summary>
        /// <param name="option"></param>
        /// <param name="afi"></param>
        /// <returns></returns>
        private bool FJ_FastInventory(ISO15693DirectOption option, byte afi) {
            TR3_CommandResult iResult = TR3_CommandResult.Undefined;

            try {
                EnqueueLog(LogType.cmmt, "/* FastInventory */");
                m_chkWaiter.ExitTimer = false;
                // Takes only an AFI, with no UID or block range, so unlike the read and write
                // wrappers its arguments address no single tag.
                iResult = m_TR3Ctrl.FJ_FastInventory(option, afi);

                if (iResult != TR3_CommandResult.CommandAccepted) {
                    switch (iResult) {
                        case TR3_CommandResult.LRCError:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.TimeOut:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.Exception:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    return false;
                }
                // Several tags can answer an inventory, but the window stays fixed at CmdTimeout +
                // 100. The failure message reports that not all responses arrived in that time.
                if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100))) {
                    EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                    return false;
                }

                return true;
            }
            catch (Exception) { }

            // Only a caught exception leads here.
            return false;
        }

        /// <summary>
        /// 富士通(MB89R112)専用プロトコル RefreshSystemBlocks
        /// </summary>
        /// <param name="option"></param>
        /// <param name="blockno"></param>
        /// <param name="uid"></param>
        /// <returns></returns>
        private bool FJ_RefreshSystemBlocks(ISO15693DirectOption option, byte blockno, byte[] uid) {
            TR3_CommandResult iResult = TR3_CommandResult.Undefined;

            try {
                EnqueueLog(LogType.cmmt, "/* RefreshSystemBlocks */");
                m_chkWaiter.ExitTimer = false;
                // Takes a block number and a uid but no data or size, and forwards both unchanged.
                iResult = m_TR3Ctrl.FJ_RefreshSystemBlocks(option, blockno, uid);

                if (iResult != TR3_CommandResult.CommandAccepted) {
                    switch (iResult) {
                        case TR3_CommandResult.LRCError:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.TimeOut:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.Exception:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    return false;
                }
                // A rejected command and a timed-out wait both return false, and only the log
                // shows which happened.
                if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100))) {
                    EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                    return false;
                }

                return true;
            }
            catch (Exception) { }

            // Only a caught exception leads here.
            return false;
        }

        /// <summary>
        /// 富士通(MB89R112)専用プロトコル FastReadSingleBlock
        /// </summary>
        /// <param name="option"></param>
        /// <param name="blockno"></param>
        /// <param name="blocksize"></param>
        /// <param name="uid"></param>
        /// <returns></returns>
        private bool FJ_FastReadSingleBlock(ISO15693DirectOption option, byte blockno, int blocksize, byte[] uid) {
            TR3_CommandResult iResult = TR3_CommandResult.Undefined;

            try {
                EnqueueLog(LogType.cmmt, "/* FastReadSingleBlock */");
                m_chkWaiter.ExitTimer = false;
                // Same arguments as FJ_ReadSingleBlock; only the controller method and the log
                // label differ, so keep the two in step when editing either.
                iResult = m_TR3Ctrl.FJ_FastReadSingleBlock(option, blockno, blocksize, uid);

                if (iResult != TR3_CommandResult.CommandAccepted) {
                    switch (iResult) {
                        case TR3_CommandResult.LRCError:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.TimeOut:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.Exception:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    return false;
                }
                // The wait and its failure message are identical to the non-fast read.
                if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100))) {
                    EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                    return false;
                }

                return true;
            }
            catch (Exception) { }

            // Only a caught exception leads here.
            return false;
        }

        /// <summary>
        /// 富士通(MB89R112)専用プロトコル FastWriteSingleBlock
        /// </summary>
        /// <param name="option"></param>
        /// <param name="blockno"></param>
        /// <param name="blocksize"></param>
        /// <param name="writedata"></param>
        /// <param name="uid"></param>
        /// <returns></returns>
        private bool FJ_FastWriteSingleBlock(ISO15693DirectOption option, byte blockno, int blocksize, byte[] writedata, byte[] uid) {
            TR3_CommandResult iResult = TR3_CommandResult.Undefined;

            try {
                EnqueueLog(LogType.cmmt, "/* FastWriteSingleBlock */");
                m_chkWaiter.ExitTimer = false;
                // Same arguments as FJ_WriteSingleBlock, routed to the fast variant on the
                // controller. writedata again goes through without a length check against
                // blocksize.
                iResult = m_TR3Ctrl.FJ_FastWriteSingleBlock(option, blockno, blocksize, writedata, uid);

                if (iResult != TR3_CommandResult.CommandAccepted) {
                    switch (iResult) {
                        case TR3_CommandResult.LRCError:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.TimeOut:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.Exception:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    return false;
                }
                // Same fixed window as the other wrappers; the fast variant gets no shorter limit
                // here.
                if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100))) {
                    EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                    return false;
                }

                return true;
            }
            catch (Exception) { }

            // Only a caught exception leads here.
            return false;
        }

        /// <summary>
        /// 富士通(MB89R112)専用プロトコル FastReadMultipleBlocks
        /// </summary>
        /// <param name="option"></param>
        /// <param name="blockno"></param>
        /// <param name="blocklen"></param>
        /// <param name="blocksize"></param>
        /// <param name="uid"></param>
        /// <returns></returns>
        private bool FJ_FastReadMultipleBlocks(ISO15693DirectOption option, byte blockno, byte blocklen, int blocksize, byte[] uid) {
            TR3_CommandResult iResult = TR3_CommandResult.Undefined;

            try {
                EnqueueLog(LogType.cmmt, "/* FastReadMultipleBlocks */");
                m_chkWaiter.ExitTimer = false;
                // Mirrors FJ_ReadMultipleBlocks argument for argument, sending to the fast
                // controller method instead.
                iResult = m_TR3Ctrl.FJ_FastReadMultipleBlocks(option, blockno, blocklen, blocksize, uid);

                if (iResult != TR3_CommandResult.CommandAccepted) {
                    switch (iResult) {
                        case TR3_CommandResult.LRCError:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.TimeOut:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.Exception:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    return false;
                }
                // A false wait is logged with the shared timeout message and returns false.
                if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100))) {
                    EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                    return false;
                }

                return true;
            }
            catch (Exception) { }

            // Only a caught exception leads here.
            return false;
        }

        /// <summary>
        /// 富士通(MB89R112)専用プロトコル ReadLockBlock
        /// </summary>
        /// <param name="option"></param>
        /// <param name="blockno"></param>
        /// <param name="uid"></param>
        /// <returns></returns>
        private bool FJ_ReadLockBlock(ISO15693DirectOption option, byte blockno, byte[] uid) {
            TR3_CommandResult iResult = TR3_CommandResult.Undefined;

            try {
                EnqueueLog(LogType.cmmt, "/* ReadLockBlock */");
                m_chkWaiter.ExitTimer = false;
                // Takes one block number and the uid, with no size or data, and forwards them
                // unchanged.
                iResult = m_TR3Ctrl.FJ_ReadLockBlock(option, blockno, uid);

                if (iResult != TR3_CommandResult.CommandAccepted) {
                    switch (iResult) {
                        case TR3_CommandResult.LRCError:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.TimeOut:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.Exception:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    return false;
                }
                // The wait uses the shared CmdTimeout + 100 limit.
                if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100))) {
                    EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                    return false;
                }

                return true;
            }
            catch (Exception) { }

            // Only a caught exception leads here.
            return false;
        }

        /// <summary>
        /// 富士通(MB89R112)専用プロトコル GetMultipleReadLockStatus
        /// </summary>
        /// <param name="option"></param>
        /// <param name="blockno"></param>
        /// <param name="blocklen"></param>
        /// <param name="uid"></param>
        /// <returns></returns>
        private bool FJ_GetMultipleReadLockStatus(ISO15693DirectOption option, byte blockno, byte blocklen, byte[] uid) {
            TR3_CommandResult iResult = TR3_CommandResult.Undefined;

            try {
                EnqueueLog(LogType.cmmt, "/* GetMultipleReadLockStatus */");
                m_chkWaiter.ExitTimer = false;
                // m_StartBlockNo is set before the controller call, so it already holds blockno
                // when the command goes out. Nothing here resets it, so it keeps this value even
                // if the command is rejected, the wait times out or an exception is caught.
                m_StartBlockNo = blockno;
                // blocklen goes to the controller unchanged, and m_StartBlockNo records only the
                // start, not the length.
                iResult = m_TR3Ctrl.FJ_GetMultipleReadLockStatus(option, blockno, blocklen, uid);

                if (iResult != TR3_CommandResult.CommandAccepted) {
                    switch (iResult) {
                        case TR3_CommandResult.LRCError:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.TimeOut:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.Exception:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    return false;
                }
                // The same timeout handling as the other wrappers. m_StartBlockNo keeps its value
                // after this returns.
                if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100))) {
                    EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                    return false;
                }

                return true;
            }
            catch (Exception) { }

            // Only a caught exception leads here.
            return false;
        }

        /// <summary>
        /// 富士通(MB89R112)専用プロトコル EAS
        /// </summary>
        /// <param name="option"></param>
        /// <param name="uid"></param>
        /// <returns></returns>
        private bool FJ_EAS(ISO15693DirectOption option, byte[] uid) {
            TR3_CommandResult iResult = TR3_CommandResult.Undefined;

            try {
                EnqueueLog(LogType.cmmt, "/* EAS */");
                m_chkWaiter.ExitTimer = false;
                // Takes only the option and the uid, with no block or data arguments.
                iResult = m_TR3Ctrl.FJ_EAS(option, uid);

                if (iResult != TR3_CommandResult.CommandAccepted) {
                    switch (iResult) {
                        case TR3_CommandResult.LRCError:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.TimeOut:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.Exception:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    return false;
                }
                // The wait uses the shared CmdTimeout + 100 limit.
                if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100))) {
                    EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                    return false;
                }

                return true;
            }
            catch (Exception) { }

            // Only a caught exception leads here.
            return false;
        }

        /// <summary>
        /// 富士通(MB89R112)専用プロトコル WriteEAS
        /// </summary>
        /// <param name="option"></param>
        /// <param name="EASbit"></param>
        /// <param name="uid"></param>
        /// <returns></returns>
        private bool FJ_WriteEAS(ISO15693DirectOption option, byte EASbit, byte[] uid) {
            TR3_CommandResult iResult = TR3_CommandResult.Undefined;

            try {
                EnqueueLog(LogType.cmmt, "/* WriteEAS */");
                m_chkWaiter.ExitTimer = false;
                // EASbit is forwarded as a whole byte. No masking or range check is applied to it
                // here, so the meaning of each value is decided by the controller.
                iResult = m_TR3Ctrl.FJ_WriteEAS(option, EASbit, uid);

                if (iResult != TR3_CommandResult.CommandAccepted) {
                    switch (iResult) {
                        case TR3_CommandResult.LRCError:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.TimeOut:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.Exception:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    return false;
                }
                // A rejected write and a timed-out wait both return false.
                if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100))) {
                    EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                    return false;
                }

                return true;
            }
            catch (Exception) { }

            // Only a caught exception leads here.
            return false;
        }

        /// <summary>
        /// 富士通(MB89R112)専用プロトコル ReadMultipleBlocksUnlimited
        /// </summary>
        /// <param name="option"></param>
        /// <param name="blockno"></param>
        /// <param name="blocklen"></param>
        /// <param name="blocksize"></param>
        /// <param name="uid"></param>
        /// <returns></returns>
        private bool FJ_ReadMultipleBlocksUnlimited(ISO15693DirectOption option, byte blockno, byte blocklen, int blocksize, byte[] uid) {
            TR3_CommandResult iResult = TR3_CommandResult.Undefined;

            try {
                EnqueueLog(LogType.cmmt, "/* ReadMultipleBlocks Unlimited */");
                m_chkWaiter.ExitTimer = false;
                // Same argument list as FJ_ReadMultipleBlocks but sent to a different controller
                // method. The wait window again stays at CmdTimeout + 100 however many blocks
                // blocklen asks for.
                iResult = m_TR3Ctrl.FJ_ReadMultipleBlocksUnlimited(option, blockno, blocklen, blocksize, uid);

                if (iResult != TR3_CommandResult.CommandAccepted) {
                    switch (iResult) {
                        case TR3_CommandResult.LRCError:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.TimeOut:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.Exception:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    return false;
                }
                // With CmdTimeout at 500, for example, the waiter gets 600 for the whole read, and
                // a larger blocklen does not change that.
                if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100))) {
                    EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                    return false;
                }

                return true;
            }
            catch (Exception) { }

            // Only a caught exception leads here.
            return false;
        }
        #endregion
    }
}
