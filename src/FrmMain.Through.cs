using System;
using System.Windows.Forms;
using TR3NET2008Lib;

namespace TR3RWManager
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Sends a reader command typed as hex (コマンドの直接入力) as it is; the answer is logged by
        /// m_TR3Ctrl_TR3Event like that of the command it names.
        /// </summary>
        private bool DirectInput(byte[] command)
        {
            try
            {
                TR3_CommandResult res = TR3_CommandResult.UNKNOWN;
                EnqueueLog(LogType.cmmt, "/* コマンドの直接入力 */");
                m_chkWaiter.ExitTimer = false;
                res = m_TR3Ctrl.DirectCommand(command);

                if (res != TR3_CommandResult.ss_success)
                {
                    switch (res)
                    {
                        case TR3_CommandResult.zzz_cmd_nosend:
                            EnqueueLog(LogType.recv, "コマンドは送信されませんでした。");
                            break;
                        case TR3_CommandResult.zzz_cmd_timeout:
                            EnqueueLog(LogType.recv, "リーダライタは無応答です。");
                            break;
                        case TR3_CommandResult.zzz_cmd_exception:
                            EnqueueLog(LogType.recv, "例外が発生しました。");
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
    }
}
