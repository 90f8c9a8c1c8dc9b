/*
 * Wraps single reader commands sent through m_TR3Ctrl (ISO15693 extended block commands, two-block
 * writes and locks, kill, password block writes, my-d read and write, and NXP random number,
 * password and page protection commands) so that each returns a plain bool to the form. Every
 * method writes a comment marker with EnqueueLog and issues one library call. Any result other
 * than OK becomes false, and ERR, NOT_RECV and TIMEOUT also add a receive log line. Methods that
 * expect replies first set m_chkWaiter.ExitTimer to false, and after an OK result they call
 * m_chkWaiter.Wait with CmdTimeout plus 100, failing if it returns false; Write2Blocks,
 * Lock2Blocks, Kill, WriteSingleBlockPwd and Myd_Write skip both steps. All methods share
 * m_TR3Ctrl, m_chkWaiter and the log queue, and each turns any exception into false.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using RF_CommonLib;
using TR3NET2008Lib;

namespace TR3RWManager
{
    /// <summary>
    /// Identified_Library デモアプリケーションのメイン画面を担当するクラス
    /// </summary>
    public partial class FrmMain : Form
    {
        /// <summary>
        /// ブロックの読み込みを行う
        /// </summary>
        /// <param name="option">ISO15693 オプションビット</param>
        /// <param name="blockno">ブロックアドレス</param>
        /// <param name="blocklen">ブロック数</param>
        /// <param name="blocksize">ブロックサイズ</param>
        /// <param name="uid">タグの UID</param>
        /// <returns>成功なら true, エラーの場合 false</returns>
        private bool ExtendedReadMultipleBlocks(ISO15693DirectOption option, int blockno, int blocklen, int blocksize, byte[] uid)
        {
            // Sends the extended multi-block read and returns true only when two checks pass in
            // order: the library accepts the command with OK, and m_chkWaiter then reports that
            // all replies arrived within the limit. The read data is not returned or inspected
            // here. blockno, blocklen, blocksize and uid go to the library exactly as given, with
            // no range or null check in this method.
            try
            {
                TR3_CommandResult result = TR3_CommandResult.ERR;
                EnqueueLog(LogType.cmmt, "/* Extended ReadMultipleBlocks */");
                // ExitTimer is cleared before the send, not after it, so it is already false when
                // the command goes out and when Wait begins for this command.
                m_chkWaiter.ExitTimer = false; // タイマー待機を継続
                result = m_TR3Ctrl.ExtendedReadMultipleBlocks(option, blockno, blocklen, blocksize, uid);
                // Any result other than OK ends the method with false before any wait, so a
                // command that was not accepted never blocks on m_chkWaiter.
                if (result != TR3_CommandResult.OK)
                {
                    // Only ERR, NOT_RECV and TIMEOUT add a receive log line. ANTISEL and
                    // USER_CANCEL are silent, as is any other non-OK value because there is no
                    // default branch, yet every one of them still returns false below.
                    switch (result)
                    {
                        case TR3_CommandResult.ERR:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.ANTISEL:
                        case TR3_CommandResult.USER_CANCEL:
                            break;
                        case TR3_CommandResult.NOT_RECV:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.TIMEOUT:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    return false;
                }

                // The limit is the reader's CmdTimeout plus a margin of 100, cast to ushort: with
                // CmdTimeout 1000 the limit is 1100. A sum above 65535 wraps in C#'s default
                // unchecked context, so 65500 plus 100 gives 64.
                if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100)))
                {
                    // A false from Wait is reported as failure even though the command itself was
                    // accepted by the library.
                    EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception from logging, the library call or the wait lands here and is not
                // logged. Control falls through to the final return false, so a caller cannot tell
                // an exception from an ordinary failure.
                if (null != ex)
                {
                    ex = null;
                }
            }
            return false;
        }

        /// <summary>
        /// ブロックの書き込みを行う
        /// </summary>
        /// <param name="option">ISO15693 オプションビット</param>
        /// <param name="blockno">ブロックアドレス</param>
        /// <param name="blocklen">ブロック数</param>
        /// <param name="blocksize">ブロックサイズ</param>
        /// <param name="writedata">書き込むデータ</param>
        /// <param name="uid">タグの UID</param>
        /// <returns>成功なら true, エラーの場合 false</returns>
        private bool ExtendedWriteMultipleBlocks(ISO15693DirectOption option, int blockno, int blocklen, int blocksize, byte[] writedata, byte[] uid)
        {
            // Follows the same send-then-wait flow as the extended read, with writedata passed to
            // the library as given. Its length is not compared with blocklen or blocksize here, so
            // any such check happens in the library or not at all.
            try
            {
                TR3_CommandResult result = TR3_CommandResult.ERR;
                EnqueueLog(LogType.cmmt, "/* Extended WriteMultipleBlocks */");
                // Cleared ahead of the send, as in the read, so the Wait below starts with
                // ExitTimer false for this write.
                m_chkWaiter.ExitTimer = false; // タイマー待機を継続
                result = m_TR3Ctrl.ExtendedWriteMultipleBlocks(option, blockno, blocklen, blocksize, writedata, uid);
                if (result != TR3_CommandResult.OK)
                {
                    switch (result)
                    {
                        case TR3_CommandResult.ERR:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.ANTISEL:
                        case TR3_CommandResult.USER_CANCEL:
                            break;
                        case TR3_CommandResult.NOT_RECV:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.TIMEOUT:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    // False is returned for every non-OK result, whether or not a log line was
                    // written, and no wait is started.
                    return false;
                }

                // For example, CmdTimeout 500 gives Wait(600). The method does not return until
                // Wait does.
                if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100)))
                {
                    EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions end as false with nothing logged, the same as in the other wrappers.
                if (null != ex)
                {
                    ex = null;
                }
            }
            return false;
        }

        /// <summary>
        /// ブロックのセキュリティーステータスの読み取りを行う
        /// </summary>
        /// <param name="option">ISO15693 オプションビット</param>
        /// <param name="blockno">ブロックアドレス</param>
        /// <param name="blocklen">ブロック数</param>
        /// <param name="uid">タグの UID</param>
        /// <returns>成功なら true, エラーの場合 false</returns>
        private bool ExtendedGetMultipleBlockSecStatus(ISO15693DirectOption option, int blockno, int blocklen, byte[] uid)
        {
            // Requests the security status of blocklen blocks starting at blockno. Unlike the
            // extended read and write, no block size is passed. Success means the library returned
            // OK and the wait completed; the status bytes themselves are not read here.
            try
            {
                TR3_CommandResult result = TR3_CommandResult.ERR;
                EnqueueLog(LogType.cmmt, "/* Extended GetMultipleBlockSecurityStatus */");
                // Cleared before the call so the following Wait covers this request's replies.
                m_chkWaiter.ExitTimer = false; // タイマー待機を継続
                result = m_TR3Ctrl.ExtendedGetMultiBlockSecStatus(option, blockno, blocklen, uid);
                if (result != TR3_CommandResult.OK)
                {
                    switch (result)
                    {
                        case TR3_CommandResult.ERR:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.ANTISEL:
                        case TR3_CommandResult.USER_CANCEL:
                            break;
                        case TR3_CommandResult.NOT_RECV:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.TIMEOUT:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    return false;
                }

                // The same CmdTimeout plus 100 limit applies, with the same ushort wrap above
                // 65535.
                if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100)))
                {
                    EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                if (null != ex)
                {
                    ex = null;
                }
            }
            return false;
        }

        /// <summary>
        /// ブロックの読み込みを行う
        /// </summary>
        /// <param name="option">ISO15693 オプションビット</param>
        /// <param name="blockno">ブロックアドレス</param>
        /// <param name="blocklen">ブロック数</param>
        /// <param name="blocksize">ブロックサイズ</param>
        /// <param name="uid">タグの UID</param>
        /// <returns>成功なら true, エラーの場合 false</returns>
        private bool FastExtendedReadMultipleBlocks(ISO15693DirectOption option, int blockno, int blocklen, int blocksize, byte[] uid)
        {
            // Takes the same parameters and follows the same flow as ExtendedReadMultipleBlocks.
            // Only the library call and the log marker differ, so the two commands can be told
            // apart in the log.
            try
            {
                TR3_CommandResult result = TR3_CommandResult.ERR;
                EnqueueLog(LogType.cmmt, "/* Fast Extended ReadMultipleBlocks */");
                // Set before the send, as in every waiting wrapper here.
                m_chkWaiter.ExitTimer = false; // タイマー待機を継続
                result = m_TR3Ctrl.FastExtendedReadMultipleBlocks(option, blockno, blocklen, blocksize, uid);
                if (result != TR3_CommandResult.OK)
                {
                    switch (result)
                    {
                        case TR3_CommandResult.ERR:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.ANTISEL:
                        case TR3_CommandResult.USER_CANCEL:
                            break;
                        case TR3_CommandResult.NOT_RECV:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.TIMEOUT:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    return false;
                }

                // True needs both the OK result and a completed wait, as in the non-fast read.
                if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100)))
                {
                    EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                if (null != ex)
                {
                    ex = null;
                }
            }
            return false;
        }

        /// <summary>
        /// システム情報の読み取りを行う
        /// </summary>
        /// <param name="option">ISO15693 オプションビット</param>
        /// <param name="uid">タグの UID</param>
        /// <returns>成功なら true, エラーの場合 false</returns>
        private bool ExtendedGetSystemInfo(ISO15693DirectOption option, byte[] uid)
        {
            // Needs only the option bits and the UID. The method reports only whether the command
            // was accepted and all replies arrived in time; it does not read the reply content.
            try
            {
                TR3_CommandResult result = TR3_CommandResult.ERR;
                EnqueueLog(LogType.cmmt, "/* Extended GetSystemInformation */");
                // The reset comes before the send so the Wait below applies to this command.
                m_chkWaiter.ExitTimer = false; // タイマー待機を継続
                result = m_TR3Ctrl.ExtendedGetSystemInfo(option, uid);
                if (result != TR3_CommandResult.OK)
                {
                    switch (result)
                    {
                        case TR3_CommandResult.ERR:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.ANTISEL:
                        case TR3_CommandResult.USER_CANCEL:
                            break;
                        case TR3_CommandResult.NOT_RECV:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.TIMEOUT:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    return false;
                }

                // A reply that does not arrive within CmdTimeout plus 100 turns an accepted
                // command into false.
                if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100)))
                {
                    EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                if (null != ex)
                {
                    ex = null;
                }
            }
            return false;
        }

        /// <summary>
        /// ブロックの書き込みを行う(2ブロック)
        /// </summary>
        /// <param name="BlockNo">ブロックアドレス</param>
        /// <param name="WriteData">書き込むデータ</param>
        /// <param name="option">ISO15693 オプションビット</param>
        /// <param name="uid">タグの UID</param>
        /// <returns>成功なら true, エラーの場合 false</returns>
        private bool Write2Blocks(byte BlockNo, byte[] WriteData, ISO15693WriteOption option, byte[] uid)
        {
            // Unlike the extended commands, this wrapper neither resets m_chkWaiter nor waits, so
            // true only means the library call returned OK. BlockNo is a byte, which limits
            // addresses to 0 through 255 by type, and WriteData is forwarded without a length
            // check.
            try
            {
                TR3_CommandResult result = TR3_CommandResult.ERR;
                EnqueueLog(LogType.cmmt, "/* Write2Blocks */");
                result = m_TR3Ctrl.Write2Blocks(BlockNo, WriteData, option, uid);
                // Non-OK results are handled as in the waiting wrappers: a log line for ERR,
                // NOT_RECV or TIMEOUT, then false.
                if (result != TR3_CommandResult.OK)
                {
                    switch (result)
                    {
                        case TR3_CommandResult.ERR:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.ANTISEL:
                        case TR3_CommandResult.USER_CANCEL:
                            break;
                        case TR3_CommandResult.NOT_RECV:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.TIMEOUT:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    return false;
                }
                // Returns as soon as the call returns OK. Adding a wait here would also need the
                // ExitTimer reset placed before the send, as the waiting wrappers do.
                return true;
            }
            catch (Exception ex)
            {
                if (null != ex)
                {
                    ex = null;
                }
            }
            return false;
        }

        /// <summary>
        /// ブロックのロックを行う(2ブロック)
        /// </summary>
        /// <param name="BlockNo">ブロックアドレス</param>
        /// <param name="option">ISO15693 オプションビット</param>
        /// <param name="uid">タグの UID</param>
        /// <returns>成功なら true, エラーの場合 false</returns>
        private bool Lock2Blocks(byte BlockNo, ISO15693WriteOption option, byte[] uid)
        {
            // Uses the same no-wait flow as Write2Blocks, sending only BlockNo, option and uid.
            // True reflects the library result alone.
            try
            {
                TR3_CommandResult result = TR3_CommandResult.ERR;
                EnqueueLog(LogType.cmmt, "/* Lock2Blocks */");
                result = m_TR3Ctrl.Lock2Blocks(BlockNo, option, uid);
                if (result != TR3_CommandResult.OK)
                {
                    switch (result)
                    {
                        case TR3_CommandResult.ERR:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.ANTISEL:
                        case TR3_CommandResult.USER_CANCEL:
                            break;
                        case TR3_CommandResult.NOT_RECV:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.TIMEOUT:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    // Every non-OK result, logged or silent, gives false.
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                if (null != ex)
                {
                    ex = null;
                }
            }
            return false;
        }

        /// <summary>
        /// 指定された UID のタグを停止させる (TI Tag-it のみ)。
        /// </summary>
        /// <param name="psw">パスワード</param>
        /// <param name="param">オプション</param>
        /// <param name="uid">タグの UID</param>
        /// <returns>成功なら true, エラーの場合 false</returns>
        private bool Kill(byte[] psw, ISO15693WriteOption param, byte[] uid)
        {
            // Forwards psw, param and uid to the library unchanged, with no length or null check
            // on the password here. Returns right after the call result, with no wait.
            try
            {
                TR3_CommandResult result = TR3_CommandResult.ERR;
                EnqueueLog(LogType.cmmt, "/* Kill */");
                result = m_TR3Ctrl.Kill(psw, param, uid);
                if (result != TR3_CommandResult.OK)
                {
                    switch (result)
                    {
                        case TR3_CommandResult.ERR:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.ANTISEL:
                        case TR3_CommandResult.USER_CANCEL:
                            break;
                        case TR3_CommandResult.NOT_RECV:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.TIMEOUT:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    // ANTISEL and USER_CANCEL reach this return without a log line.
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // An exception, for example one thrown by the library on bad input, is turned into
                // false with nothing logged.
                if (null != ex)
                {
                    ex = null;
                }
            }
            return false;
        }

        /// <summary>
        /// 指定された UID のタグに書き込みを行う(ブロック指定)
        /// </summary>
        /// <param name="psw">パスワード</param>
        /// <param name="BlockNo">ブロックアドレス</param>
        /// <param name="WriteData">書き込むデータ</param>
        /// <param name="param">オプション</param>
        /// <param name="uid">タグの UID</param>
        /// <returns>成功なら true, エラーの場合 false</returns>
        private bool WriteSingleBlockPwd(byte[] psw, byte BlockNo, byte[] WriteData,
            ISO15693WriteOption param, byte[] uid)
        {
            // Uses the no-wait flow like Write2Blocks. psw, BlockNo, WriteData, param and uid are
            // forwarded as given, so true only means the library accepted the call.
            try
            {
                TR3_CommandResult result = TR3_CommandResult.ERR;
                EnqueueLog(LogType.cmmt, "/* WriteSingleBlockPwd */");
                result = m_TR3Ctrl.WriteSingleBlockPwd(psw, BlockNo, WriteData, param, uid);
                if (result != TR3_CommandResult.OK)
                {
                    switch (result)
                    {
                        case TR3_CommandResult.ERR:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.ANTISEL:
                        case TR3_CommandResult.USER_CANCEL:
                            break;
                        case TR3_CommandResult.NOT_RECV:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.TIMEOUT:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    // No wait runs on failure or on success in this method.
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                if (null != ex)
                {
                    ex = null;
                }
            }
            return false;
        }

        /// <summary>
        /// ブロックの読み込みを行う(Transpond MY-D)
        /// </summary>
        /// <param name="BlockNo">ブロックアドレス</param>
        /// <param name="option">ISO15693 オプションビット</param>
        /// <param name="uid">UID</param>
        /// <returns>成功なら true, エラーの場合 false</returns>
        private bool Myd_Read(byte BlockNo, ISO15693Option option, byte[] uid)
        {
            // Takes ISO15693Option rather than the Direct or Write option types used by the other
            // wrappers here. Unlike Myd_Write, it resets the waiter and waits for replies before
            // reporting success.
            try
            {
                TR3_CommandResult result = TR3_CommandResult.ERR;
                EnqueueLog(LogType.cmmt, "/* Myd_Read */");
                // Cleared before the read is sent so the Wait below starts from false.
                m_chkWaiter.ExitTimer = false; // タイマー待機を継続
                result = m_TR3Ctrl.Myd_Read(BlockNo, option, uid);
                if (result != TR3_CommandResult.OK)
                {
                    switch (result)
                    {
                        case TR3_CommandResult.ERR:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.ANTISEL:
                        case TR3_CommandResult.USER_CANCEL:
                            break;
                        case TR3_CommandResult.NOT_RECV:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.TIMEOUT:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    return false;
                }

                // With CmdTimeout 2000 the limit is 2100. A false result means the replies did not
                // all arrive in that time.
                if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100)))
                {
                    EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                if (null != ex)
                {
                    ex = null;
                }
            }
            return false;
        }

        /// <summary>
        /// ブロックの書き込みを行う(Transpond MY-D)
        /// </summary>
        /// <param name="BlockNo">ブロックアドレス</param>
        /// <param name="WriteData">書き込むデータ</param>
        /// <param name="option">ISO15693 オプションビット</param>
        /// <param name="uid">タグの UID</param>
        /// <returns>成功なら true, エラーの場合 false</returns>
        private bool Myd_Write(byte BlockNo, byte[] WriteData, ISO15693Option option, byte[] uid)
        {
            // Sends the my-d write and returns on the library result alone, without resetting or
            // waiting on m_chkWaiter, unlike Myd_Read.
            try
            {
                TR3_CommandResult result = TR3_CommandResult.ERR;
                EnqueueLog(LogType.cmmt, "/* Myd_Write */");
                result = m_TR3Ctrl.Myd_Write(BlockNo, WriteData, option, uid);
                if (result != TR3_CommandResult.OK)
                {
                    switch (result)
                    {
                        case TR3_CommandResult.ERR:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.ANTISEL:
                        case TR3_CommandResult.USER_CANCEL:
                            break;
                        case TR3_CommandResult.NOT_RECV:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.TIMEOUT:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    // All non-OK results end here as false.
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                if (null != ex)
                {
                    ex = null;
                }
            }
            return false;
        }

        /// <summary>
        /// 乱数の取得を行う
        /// </summary>
        /// <param name="option">ISO15693 オプションビット</param>
        /// <param name="uid">UID</param>
        /// <returns>成功なら true, エラーの場合 false</returns>
        private bool NXP_GetRandomNumber(ISO15693DirectOption option, byte[] uid)
        {
            // Waits like the extended commands. True means the request was accepted and all
            // replies arrived in time; the random number itself is not returned by this method.
            try
            {
                TR3_CommandResult result = TR3_CommandResult.ERR;
                EnqueueLog(LogType.cmmt, "/* Get Random Number */");
                // Reset before the call so the wait belongs to this request.
                m_chkWaiter.ExitTimer = false; // タイマー待機を継続
                result = m_TR3Ctrl.NXP_GetRandomNumber(option, uid);
                if (result != TR3_CommandResult.OK)
                {
                    switch (result)
                    {
                        case TR3_CommandResult.ERR:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.ANTISEL:
                        case TR3_CommandResult.USER_CANCEL:
                            break;
                        case TR3_CommandResult.NOT_RECV:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.TIMEOUT:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    return false;
                }

                // The same CmdTimeout plus 100 limit and ushort cast are used here.
                if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100)))
                {
                    EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                if (null != ex)
                {
                    ex = null;
                }
            }
            return false;
        }

        /// <summary>
        /// パスワードの設定を行う(SLIX2,SLIX-S,SLIX-SS)
        /// </summary>
        /// <param name="option">ISO15693 オプションビット</param>
        /// <param name="passid">パスワードID</param>
        /// <param name="pass">パスワード(32bit)</param>
        /// <param name="rnd">リモート用乱数</param>
        /// <param name="uid">タグの UID</param>
        /// <returns>成功なら true, エラーの場合 false</returns>
        private bool NXP_Set_password(ISO15693DirectOption option, NXP_PassID passid, uint pass, ushort rnd, byte[] uid)
        {
            // Adds a label lookup before the standard send-and-wait flow. passid, pass and rnd go
            // to the library untouched.
            try
            {
                TR3_CommandResult result = TR3_CommandResult.ERR;
                string strpasstype = null;
                switch (passid)
                {
                    case NXP_PassID.READ:
                        strpasstype = "Read";
                        break;
                    case NXP_PassID.WRITE:
                        strpasstype = "Write";
                        break;
                    case NXP_PassID.PRIVACY:
                        strpasstype = "Privacy";
                        break;
                    case NXP_PassID.DESTROY:
                        strpasstype = "Destroy";
                        break;
                    case NXP_PassID.EASAFI:
                        strpasstype = "EAS/AFI";
                        break;
                    default:
                        strpasstype = "Read";
                        break;
                }
                // The marker is queued before the send, so it appears in the log even when the
                // command then fails.
                EnqueueLog(LogType.cmmt, "/* Set Password (" + strpasstype + ") */");
                // The reset follows the label lookup and precedes the send, so nothing between the
                // reset and Wait except the library call itself.
                m_chkWaiter.ExitTimer = false; // タイマー待機を継続
                result = m_TR3Ctrl.NXP_Set_password(option, passid, pass, rnd, uid);
                if (result != TR3_CommandResult.OK)
                {
                    switch (result)
                    {
                        case TR3_CommandResult.ERR:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.ANTISEL:
                        case TR3_CommandResult.USER_CANCEL:
                            break;
                        case TR3_CommandResult.NOT_RECV:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.TIMEOUT:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    return false;
                }

                // True requires OK from the library and a completed wait within CmdTimeout plus
                // 100.
                if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100)))
                {
                    EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                if (null != ex)
                {
                    ex = null;
                }
            }
            return false;
        }

        /// <summary>
        /// パスワードの書き込みを行う(SLIX2,SLIX-S,SLIX-SS)
        /// </summary>
        /// <param name="option">ISO15693 オプションビット</param>
        /// <param name="passid">パスワードID</param>
        /// <param name="pass">パスワード(32bit)</param>
        /// <param name="uid">タグの UID</param>
        /// <returns>成功なら true, エラーの場合 false</returns>
        private bool NXP_Write_password(ISO15693DirectOption option, NXP_PassID passid, uint pass, byte[] uid)
        {
            // Same flow as NXP_Set_password without the rnd value. passid and pass are forwarded
            // as given.
            try
            {
                TR3_CommandResult result = TR3_CommandResult.ERR;
                string strpasstype = null;
                switch (passid)
                {
                    case NXP_PassID.READ:
                        strpasstype = "Read";
                        break;
                    case NXP_PassID.WRITE:
                        strpasstype = "Write";
                        break;
                    case NXP_PassID.PRIVACY:
                        strpasstype = "Privacy";
                        break;
                    case NXP_PassID.DESTROY:
                        strpasstype = "Destroy";
                        break;
                    case NXP_PassID.EASAFI:
                        strpasstype = "EAS/AFI";
                        break;
                    default:
                        strpasstype = "Read";
                        break;
                }
                EnqueueLog(LogType.cmmt, "/* Write Password (" + strpasstype + ")*/");
                // Cleared before the send, as in the other waiting wrappers.
                m_chkWaiter.ExitTimer = false; // タイマー待機を継続
                result = m_TR3Ctrl.NXP_Write_password(option, passid, pass, uid);
                if (result != TR3_CommandResult.OK)
                {
                    switch (result)
                    {
                        case TR3_CommandResult.ERR:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.ANTISEL:
                        case TR3_CommandResult.USER_CANCEL:
                            break;
                        case TR3_CommandResult.NOT_RECV:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.TIMEOUT:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    return false;
                }

                // A timeout in the wait reports failure even after the library accepted the
                // command.
                if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100)))
                {
                    EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                if (null != ex)
                {
                    ex = null;
                }
            }
            return false;
        }

        /// <summary>
        /// パスワードのロックを行う(SLIX2,SLIX-S,SLIX-SS)
        /// </summary>
        /// <param name="option">ISO15693 オプションビット</param>
        /// <param name="passid">パスワードID(1byte)</param>
        /// <param name="uid">タグの UID</param>
        /// <returns>成功なら true, エラーの場合 false</returns>
        private bool NXP_Lock_password(ISO15693DirectOption option, NXP_PassID passid, byte[] uid)
        {
            // Sends only option, passid and uid. The passid mapping below again affects only the
            // log text.
            try
            {
                TR3_CommandResult result = TR3_CommandResult.ERR;
                string strpasstype = null;
                switch (passid)
                {
                    case NXP_PassID.READ:
                        strpasstype = "Read";
                        break;
                    case NXP_PassID.WRITE:
                        strpasstype = "Write";
                        break;
                    case NXP_PassID.PRIVACY:
                        strpasstype = "Privacy";
                        break;
                    case NXP_PassID.DESTROY:
                        strpasstype = "Destroy";
                        break;
                    case NXP_PassID.EASAFI:
                        strpasstype = "EAS/AFI";
                        break;
                    default:
                        strpasstype = "Read";
                        break;
                }
                EnqueueLog(LogType.cmmt, "/* Lock Password (" + strpasstype + ")*/");
                // Reset before the send so Wait applies to this lock request.
                m_chkWaiter.ExitTimer = false; // タイマー待機を継続
                result = m_TR3Ctrl.NXP_Lock_password(option, passid, uid);
                if (result != TR3_CommandResult.OK)
                {
                    switch (result)
                    {
                        case TR3_CommandResult.ERR:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.ANTISEL:
                        case TR3_CommandResult.USER_CANCEL:
                            break;
                        case TR3_CommandResult.NOT_RECV:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.TIMEOUT:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    return false;
                }

                // Failure here is logged and returned as false, like the other waiting wrappers.
                if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100)))
                {
                    EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                if (null != ex)
                {
                    ex = null;
                }
            }
            return false;
        }

        /// <summary>
        /// ページの保護状態を設定の設定を行う(各ブロック単位)
        /// </summary>
        /// <param name="option">ISO15693 オプションビット</param>
        /// <param name="pageno">ページ番号</param>
        /// <param name="pstate">ページ保護状態</param>
        /// <param name="uid">タグの UID</param>
        /// <returns>成功なら true, エラーの場合 false</returns>
        private bool NXP_Protect_page(ISO15693DirectOption option, byte pageno, NXP_ProtectionStatus pstate, byte[] uid)
        {
            // pageno and pstate are forwarded as given; pstate is typed as NXP_ProtectionStatus,
            // so the caller chooses among its defined values. True needs OK and a completed wait.
            try
            {
                TR3_CommandResult result = TR3_CommandResult.ERR;
                EnqueueLog(LogType.cmmt, "/* Protect Page */");
                // Cleared before the call as the wait below requires.
                m_chkWaiter.ExitTimer = false; // タイマー待機を継続
                result = m_TR3Ctrl.NXP_Protect_page(option, pageno, pstate, uid);
                if (result != TR3_CommandResult.OK)
                {
                    switch (result)
                    {
                        case TR3_CommandResult.ERR:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.ANTISEL:
                        case TR3_CommandResult.USER_CANCEL:
                            break;
                        case TR3_CommandResult.NOT_RECV:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.TIMEOUT:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    return false;
                }

                // The limit is CmdTimeout plus 100, cast to ushort.
                if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100)))
                {
                    EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                if (null != ex)
                {
                    ex = null;
                }
            }
            return false;
        }

        /// <summary>
        /// ページの保護状態を設定の設定を行う(SLIX2,SLIX-S,SLIX-SS)
        /// </summary>
        /// <param name="option">ISO15693 オプションビット</param>
        /// <param name="pp_ad">ページ保護アドレス</param>
        /// <param name="pp_state">ページ保護状態</param>
        /// <param name="uid">タグの UID</param>
        /// <returns>成功なら true, エラーの場合 false</returns>
        private bool NXP_Protect_page2(ISO15693DirectOption option, byte pp_ad, byte pp_state, byte[] uid)
        {
            // Unlike NXP_Protect_page, pp_ad and pp_state are raw bytes, forwarded without checks,
            // so the caller must build them in the form the library expects.
            try
            {
                TR3_CommandResult result = TR3_CommandResult.ERR;
                EnqueueLog(LogType.cmmt, "/* Protect Page (SLIX2) */");
                // The reset precedes the send, matching the order used by every waiting wrapper.
                m_chkWaiter.ExitTimer = false; // タイマー待機を継続
                result = m_TR3Ctrl.NXP_Protect_page2(option, pp_ad, pp_state, uid);
                if (result != TR3_CommandResult.OK)
                {
                    switch (result)
                    {
                        case TR3_CommandResult.ERR:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.ANTISEL:
                        case TR3_CommandResult.USER_CANCEL:
                            break;
                        case TR3_CommandResult.NOT_RECV:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.TIMEOUT:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    return false;
                }

                // A false from Wait gives false even though the command was sent.
                if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100)))
                {
                    EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                if (null != ex)
                {
                    ex = null;
                }
            }
            return false;
        }

        /// <summary>
        /// ページ保護状態の変更できなくする(SLIX2,SLIX-S,SLIX-SS)
        /// </summary>
        /// <param name="option">ISO15693 オプションビット</param>
        /// <param name="pageno">ページ番号</param>
        /// <param name="uid">タグの UID</param>
        /// <returns>成功なら true, エラーの場合 false</returns>
        private bool NXP_Lock_page_protection_condition(ISO15693DirectOption option, byte pageno, byte[] uid)
        {
            // Sends only the option bits, pageno and uid, then waits for replies. True means the
            // library accepted the command and the wait completed.
            try
            {
                TR3_CommandResult result = TR3_CommandResult.ERR;

                EnqueueLog(LogType.cmmt, "/* Lock Page Protection Condition */");
                // Cleared before the call so the Wait below covers this command.
                m_chkWaiter.ExitTimer = false; // タイマー待機を継続
                result = m_TR3Ctrl.NXP_Lock_page_protection_condition(option, pageno, uid);
                if (result != TR3_CommandResult.OK)
                {
                    switch (result)
                    {
                        case TR3_CommandResult.ERR:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.ANTISEL:
                        case TR3_CommandResult.USER_CANCEL:
                            break;
                        case TR3_CommandResult.NOT_RECV:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.TIMEOUT:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
                            break;
                    }
                    return false;
                }

                // With CmdTimeout 1500 the limit is 1600.
                if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100)))
                {
                    EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                if (null != ex)
                {
                    ex = null;
                }
            }
            // Reached only after an exception has been caught, so it reports failure without any
            // log line.
            return false;
        }
    }
}
