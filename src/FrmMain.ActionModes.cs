/*
 * Switches the reader/writer between its scan modes and sends the RDLOOP command list. Every mode
 * button ends in SetActionMode, and every context-menu item gets there by clicking its button.
 * SetActionMode first checks that the reader supports the mode, then writes the stored action mode
 * with only its scan mode changed, and refreshes the mode display and the reading-rate timer.
 * Commands follow one order: log a heading, clear m_chkWaiter.ExitTimer, call m_TR3Ctrl, then let
 * CommandEnd log any failure and wait for the reply.
 */
using System;
using System.Windows.Forms;
using TR3NET2008Lib;

namespace TR3RWManager
{
    public partial class FrmMain : Form
    {
        #region リーダライタ動作モード

        /// <summary>
        /// Each mode button passes only the target scan mode; the support check and the send happen
        /// in SetActionMode, so a refused mode leaves the reader and the display as they were.
        /// </summary>
        private void bt_SetActionMode_Cmd_Click(object sender, EventArgs e)
        {
            SetActionMode(TR3_ScanMode.COMMAND_MODE);
        }

        private void bt_SetActionMode_InvContinue_Click(object sender, EventArgs e)
        {
            SetActionMode(TR3_ScanMode.SCAN_MODE);
        }

        private void bt_SetActionMode_RD_Click(object sender, EventArgs e)
        {
            SetActionMode(TR3_ScanMode.RWLOOP_MODE);
        }

        private void bt_SetActionMode_Auto_Click(object sender, EventArgs e)
        {
            SetActionMode(TR3_ScanMode.AUTOSCAN_MODE);
        }

        private void bt_SetActionMode_EPCInventory_Click(object sender, EventArgs e)
        {
            SetActionMode(TR3_ScanMode.EPC_INV_MODE);
        }

        private void bt_SetActionMode_EPCInventoryRead_Click(object sender, EventArgs e)
        {
            SetActionMode(TR3_ScanMode.EPC_INVRD_MODE);
        }

        /// <summary> 設定ダイアログ: リーダライタ動作モードの書き込みと同じ </summary>
        private void bt_SetActionMode_Click(object sender, EventArgs e)
        {
            // Forwarding to the menu item keeps one path for writing the full action mode from the
            // settings dialog.
            menuRWConf_WriteRWActionMode.PerformClick();
        }

        /// <summary>
        /// Context-menu items click the matching button rather than calling SetActionMode, so both
        /// entries run exactly the same handler.
        /// </summary>
        private void cMenu_SetActionMode_Cmd_Click(object sender, EventArgs e)
        {
            bt_SetActionMode_Cmd.PerformClick();
        }

        private void cMenu_SetActionMode_InvContinue_Click(object sender, EventArgs e)
        {
            bt_SetActionMode_InvContinue.PerformClick();
        }

        private void cMenu_SetActionMode_RD_Click(object sender, EventArgs e)
        {
            bt_SetActionMode_RD.PerformClick();
        }

        private void cMenu_SetActionMode_Auto_Click(object sender, EventArgs e)
        {
            bt_SetActionMode_Auto.PerformClick();
        }

        private void cMenu_SetActionMode_EPCInventory_Click(object sender, EventArgs e)
        {
            bt_SetActionMode_EPCInventory.PerformClick();
        }

        private void cMenu_SetActionMode_EPCInventoryRead_Click(object sender, EventArgs e)
        {
            bt_SetActionMode_EPCInventoryRead.PerformClick();
        }

        /// <summary> RDLOOPコマンド: ダイアログのコマンドリストでRDLOOPモードにする </summary>
        private void menuRFTagCmd_TelsaviaCustom_RDLOOPCmd_Click(object sender, EventArgs e)
        {
            using (TR3DlgRDLoopCmd dlg = new TR3DlgRDLoopCmd())
            {
                // The dialog edits the stored list; on Cancel nothing is stored or sent, because
                // only the block below writes it back.
                dlg.ctrlDATA = m_xmlTR3RWManager.RDLoopCmd;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.RDLoopCmd = dlg.ctrlDATA;
                    // The list is stored before sending, so it stays in the settings even if the
                    // send fails; the timer is then refreshed from the current scan mode.
                    RDLoopCmd(m_xmlTR3RWManager.RDLoopCmd);
                    UpdateReadingTimer();
                }
            }
        }

        /// <summary> 設定中の動作モードのまま走査モードだけを変えて書き込む </summary>
        private void SetActionMode(TR3_ScanMode mode)
        {
            // A refused mode returns before anything is sent or redrawn; ActionModeSupported has
            // already logged why.
            if (!ActionModeSupported(mode))
            {
                return;
            }
            // Only ScanMode is changed; the other fields of the stored action mode go out as they
            // are.
            RWActionModeInfo info = m_xmlTR3RWManager.RWActionMode;
            info.ScanMode = mode;
            SetRWActionMode(info);
            // Display and timer are refreshed from the stored action mode whether or not
            // SetRWActionMode succeeded.
            UpdateCurrentActionMode();
            UpdateReadingTimer();
        }

        /// <summary> EPCの動作モードはEPC対応のリーダライタ、カードディテクションモードは対応機種でのみ送る </summary>
        private bool ActionModeSupported(TR3_ScanMode mode)
        {
            string refused = null;
            // Any mode other than the two EPC modes and card detection always passes. Example:
            // EPC_INV_MODE with m_EPC_Enable false logs two lines and returns false.
            if ((mode == TR3_ScanMode.EPC_INV_MODE || mode == TR3_ScanMode.EPC_INVRD_MODE) && !m_EPC_Enable)
            {
                refused = "EPCの動作モードはEPC対応のリーダライタでのみ使用できます。";
            }
            else if (mode == TR3_ScanMode.CARD_DETECTION_MODE && !m_CD_Enable)
            {
                refused = "カードディテクションモードは対応するリーダライタでのみ使用できます。";
            }
            if (refused == null)
            {
                return true;
            }
            EnqueueLog(LogType.cmmt, refused);
            EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
            return false;
        }

        /// <summary> 読み取りモードの間だけ読み取り回数／秒を数える。読み取りモードに入ると前の読み取りは数えない。 </summary>
        private void UpdateReadingTimer()
        {
            // Any scan mode but COMMAND_MODE counts as reading, so SCAN_MODE or RWLOOP_MODE starts
            // timer1.
            timer1.Enabled = m_xmlTR3RWManager.RWActionMode.ScanMode != TR3_ScanMode.COMMAND_MODE;
            if (!timer1.Enabled)
            {
                lbl_RDCount.Text = "0回／秒";
            }
            else
            {
                m_QueueSpeed.Clear();
            }
        }

        /// <summary> リーダライタ動作モードの読み取り。応答(CMT_RWActionMode)はm_xmlTR3RWManager.RWActionModeに入る。 </summary>
        private bool GetRWActionMode()
        {
            EnqueueLog(LogType.cmmt, "/* リーダライタ動作モードの読み取り */");
            // ExitTimer is cleared before the command goes out, so CommandEnd waits until the
            // reply releases it again.
            m_chkWaiter.ExitTimer = false;
            TR3_CommandResult res = m_TR3Ctrl.GetRWActionMode();
            return CommandEnd(res);
        }

        /// <summary> リーダライタ動作モードの書き込み </summary>
        private bool SetRWActionMode(RWActionModeInfo mode)
        {
            EnqueueLog(LogType.cmmt, "/* リーダライタ動作モードの書き込み */");
            m_chkWaiter.ExitTimer = false;
            TR3_CommandResult res = m_TR3Ctrl.SetRWActionMode(mode);
            return CommandEnd(res);
        }

        #endregion
    }
}
