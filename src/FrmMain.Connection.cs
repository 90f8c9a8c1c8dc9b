/*
 * Changes how the program reaches the reader/writer: choosing an interface, searching serial ports
 * and speeds for a reader, and changing the reader's serial speed. Each path updates the settings'
 * RWInterface and opens the reader through OpenReader or m_TR3Ctrl.Open, followed by
 * UpdateCurrentInterface, so the interface labels match what was opened. A speed change is sent at
 * the old speed first; only then is the port reopened at the new one.
 */
using System;
using System.Windows.Forms;
using TR3NET2008Lib;

namespace TR3RWManager
{
    /// <summary> 通信設定: インターフェース設定、リーダライタ自動検出、リーダライタ通信速度変更 </summary>
    public partial class FrmMain : Form
    {
        /// <summary> インターフェース設定: 設定したインターフェースでリーダライタを開き直す </summary>
        private void menuConnConf_IFConf_Click(object sender, EventArgs e)
        {
            using (TR3DlgRWInterface dlg = new TR3DlgRWInterface())
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.RWInterface;
                // Cancel returns before reopening, so the current connection is kept.
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                m_xmlTR3RWManager.RWInterface = dlg.ctrlDATA;
            }
            // The ROM version is read only when the open succeeded.
            if (OpenReader())
            {
                GetROMVersion();
            }
        }

        /// <summary> リーダライタ自動検出: シリアルポートと通信速度を順に試し、ROMバージョンに応答したもので接続する </summary>
        private void menuConnConf_RWAutoSearch_Click(object sender, EventArgs e)
        {
            EnqueueLog(LogType.cmmt, "/* リーダライタ自動検出 */");
            RWInterfaceInfo info = m_xmlTR3RWManager.RWInterface;
            info.RWInterface = TR3_RWInterface.Serial;
            // Ports 1 to 16 are tried in turn, each at these four speeds from slowest to fastest:
            // at most 64 tries, from COM1 at 9600 to COM16 at 115200.
            TR3_SerialSpd[] speeds = { TR3_SerialSpd.SSPD_9600, TR3_SerialSpd.SSPD_19200, TR3_SerialSpd.SSPD_38400, TR3_SerialSpd.SSPD_115200 };
            for (int port = 1; port <= 16; port++)
            {
                foreach (TR3_SerialSpd spd in speeds)
                {
                    info.SerialPort = port;
                    info.SerialSpd = spd;
                    // A try counts only if the port opens and the reader answers GetROMVersion;
                    // the first such pair is stored and the search stops.
                    if (m_TR3Ctrl.Open(info, SentRWID) == TR3_CommandResult.ss_success && GetROMVersion())
                    {
                        m_xmlTR3RWManager.RWInterface = info;
                        UpdateCurrentInterface();
                        EnqueueLog(LogType.cmmt, "リーダライタを検出しました。(" + lbl_CurrentIFInfo01.Text + " " + lbl_CurrentIFInfo02.Text + ")");
                        return;
                    }
                }
            }
            EnqueueLog(LogType.cmmt, "リーダライタを検出できませんでした。");
            // After a failed search the configured interface is opened again.
            OpenReader();
        }

        private void menuConnConf_UpdateConnSpd_9600_Click(object sender, EventArgs e)
        {
            UpdateConnSpd(TR3_SerialSpd.SSPD_9600);
        }

        private void menuConnConf_UpdateConnSpd_19200_Click(object sender, EventArgs e)
        {
            UpdateConnSpd(TR3_SerialSpd.SSPD_19200);
        }

        private void menuConnConf_UpdateConnSpd_38400_Click(object sender, EventArgs e)
        {
            UpdateConnSpd(TR3_SerialSpd.SSPD_38400);
        }

        private void menuConnConf_UpdateConnSpd_115200_Click(object sender, EventArgs e)
        {
            UpdateConnSpd(TR3_SerialSpd.SSPD_115200);
        }

        /// <summary> リーダライタの通信速度を変え、その速度でリーダライタを開き直す(シリアル接続時のみ) </summary>
        private void UpdateConnSpd(TR3_SerialSpd spd)
        {
            if (m_xmlTR3RWManager.RWInterface.RWInterface != TR3_RWInterface.Serial)
            {
                MessageBox.Show("通信速度の変更はシリアル接続時のみ実行できます。", "通信速度変更", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The new speed is stored and the port reopened only after the speed command was sent;
            // if the send fails, the settings keep the old speed.
            if (SetSerialSpd(spd))
            {
                RWInterfaceInfo info = m_xmlTR3RWManager.RWInterface;
                info.SerialSpd = spd;
                m_xmlTR3RWManager.RWInterface = info;
                OpenReader();
            }
        }

        /// <summary>
        /// リーダライタ通信速度変更コマンド。応答(RFC_CMD_BAUDRATE_CHANGE)はm_TR3Ctrl_TR3Eventで
        /// 解析されず待ち合わせも解かれないため、送信結果だけを見る。
        /// </summary>
        private bool SetSerialSpd(TR3_SerialSpd spd)
        {
            EnqueueLog(LogType.cmmt, "/* リーダライタ通信速度変更 */");
            m_chkWaiter.ExitTimer = false;
            // waitReply is false, so success means the command was sent, not that the reader
            // answered.
            return CommandEnd(m_TR3Ctrl.SetSerialSpd(spd), false);
        }
    }
}
