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
            EnqueueLog(LogType.cmmt, "/* コマンドの直接入力 */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.DirectCommand(command));
        }
    }
}
