/*
 * Holds the shared machinery of the main form: the log and grid queue, its display thread, the
 * mode and interface labels, opening the reader and the common command ending. Commands and
 * replies push log strings and GridRow items into m_Queue; UpdateWinForm drains it in batches and
 * shows them on the form's thread through AddLogDel and AddGridDel. Each command sender clears
 * m_chkWaiter.ExitTimer, sends through m_TR3Ctrl and hands the result to CommandEnd, which logs
 * failures and waits for the reply. Load reads the settings and opens the reader; closing saves
 * them, stops the display thread and then closes the reader.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using TR3NET2008Lib;

namespace TR3RWManager
{
    public partial class FrmMain : Form
    {
        /// <summary> ログの種類 </summary>
        private enum LogType
        {
            send,
            recv,
            cmmt
        }

        /// <summary> 一覧表示に送る行: アンテナ番号, UID, データ, アンテナ番号で分けるか </summary>
        private const char GridSeparator = '\t';

        #region ログ・一覧表示

        /// <summary> ログ行をキューに積む。表示はUpdateWinFormスレッドが行う。 </summary>
        private void EnqueueLog(LogType type, string value)
        {
            // Send and receive lines get a direction mark and comments get none. Example: a send
            // at 10:15:30.250 gives "10:15:30.250 SEND >> " followed by the text.
            string mark = type == LogType.send ? "SEND >> " : type == LogType.recv ? "RECV << " : "";
            m_Queue.Enqueue(DateTime.Now.ToString("HH:mm:ss.fff") + " " + mark + value);
        }

        private void EnqueueGrid(int antNo, string uid, byte[] data)
        {
            // Rows from these two overloads are always counted per antenna.
            EnqueueGrid(antNo, uid, data, true);
        }

        private void EnqueueGrid(int antNo, string uid, string data)
        {
            EnqueueGrid(antNo, uid, data, true);
        }

        /// <summary> 受信データは設定に従いShift-JIS文字列かHEX文字列で表示する </summary>
        private void EnqueueGrid(int antNo, string uid, byte[] data, bool antNoDivide)
        {
            string text = "";
            if (data != null)
            {
                // With DispRespData set to SJIS the bytes are decoded as Shift-JIS text, otherwise
                // they are shown as hex; null data gives an empty field.
                text = m_xmlTR3RWManager.Application.DispRespData == APL_DispRespData.SJIS
                    ? functionGroup.ByteArrayToSJISString(data, 0, data.Length)
                    : functionGroup.ByteArrayToHexString(data, true);
            }
            EnqueueGrid(antNo, uid, text, antNoDivide);
        }

        private void EnqueueGrid(int antNo, string uid, string data, bool antNoDivide)
        {
            // Joins antNo, uid, data and antNoDivide with tabs. Example: 2, U1, ABC, true gives
            // the fields 2, U1, ABC, True. AddGrid reads the fields back by position, so none may
            // contain a tab.
            m_Queue.Enqueue(new GridRow { Row = antNo + "" + GridSeparator + uid + GridSeparator + data + GridSeparator + antNoDivide });
        }

        /// <summary> m_Queueの一覧表示行(ログ行と区別するための入れ物) </summary>
        private class GridRow
        {
            /// <summary>
            /// Wrapping the row lets UpdateWinForm tell grid rows from plain log strings in the
            /// same queue.
            /// </summary>
            public string Row;
        }

        /// <summary> ログ行を表示する。ログ出力が有効なら、ログ出力先フォルダの日付ごとのファイルにも書く。 </summary>
        private void AddLog(string inputString)
        {
            if (m_xmlTR3RWManager.Application.ActiveLog == APL_ActiveLog.Enable)
            {
                try
                {
                    // There is one file per day in the log folder; "\n" becomes "\r\n" because
                    // batched lines arrive joined with "\n".
                    File.AppendAllText(Path.Combine(m_xmlTR3RWManager.Application.LogFolder, "TR3RWManager_" + DateTime.Now.ToString("yyyyMMdd") + ".log"), inputString.Replace("\n", "\r\n") + "\r\n");
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException)
                {
                    // the log folder can't be written: the line is only shown
                }
            }
            txt_Log.AppendText(inputString + "\n");
        }

        /// <summary> 同じUID(とアンテナ番号)の行はデータ数を数え上げ、ユーザデータを更新する </summary>
        private void AddGrid(string uidString)
        {
            // Field 0 is the antenna, 1 the UID, 2 the data and 3 the divide flag, as EnqueueGrid
            // wrote them.
            string[] item = uidString.Split(GridSeparator);
            string antNo = item[0];
            string uid = item[1];
            bool antNoDivide = Convert.ToBoolean(item[3]);
            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                // The grid columns are 0 row number, 1 count, 2 data, 3 UID and 4 antenna. With
                // antNoDivide false the UID alone matches, so reads of U1 from antennas 1 and 2
                // make one row with count 2 that keeps the first antenna. With it true they make
                // two rows.
                if (Convert.ToString(row.Cells[3].Value) == uid && (!antNoDivide || Convert.ToString(row.Cells[4].Value) == antNo))
                {
                    row.Cells[1].Value = Convert.ToInt32(row.Cells[1].Value) + 1;
                    row.Cells[2].Value = item[2];
                    return;
                }
            }
            // A new row gets the next row number and a count of 1.
            dataGridView.Rows.Add(dataGridView.Rows.Count + 1, 1, item[2], uid, antNo);
            lbl_GridCount.Text = dataGridView.Rows.Count.ToString();
        }

        /// <summary>
        /// m_Queueのログ行と一覧表示行をフォームのスレッドで表示する。フォームが閉じるまで動き、
        /// 終わるとm_UpdateWinFormThreadEndWaiterに知らせる。
        /// </summary>
        private void UpdateWinForm()
        {
            UpdateWinFormRunning = true;
            while (UpdateWinFormRunning)
            {
                // If there is nothing to show or no window handle yet, the loop polls again after
                // 20 ms.
                if (m_Queue.Count == 0 || !IsHandleCreated)
                {
                    Thread.Sleep(20);
                    continue;
                }
                List<object> items = new List<object>();
                // At most 200 items go into one BeginInvoke, which keeps each call on the form's
                // thread short; the rest wait for the next pass.
                while (m_Queue.Count > 0 && items.Count < 200)
                {
                    items.Add(m_Queue.Dequeue());
                }
                try
                {
                    // A new items list is made on every pass, so each queued call shows only its
                    // own batch.
                    BeginInvoke(new Action(() =>
                    {
                        // consecutive log lines are shown with one append
                        List<string> lines = new List<string>();
                        foreach (object item in items)
                        {
                            if (item is GridRow)
                            {
                                // Pending log lines are flushed before each grid row, so the order
                                // in the queue is kept.
                                if (lines.Count > 0) AddLogDel(string.Join("\n", lines));
                                lines.Clear();
                                AddGridDel(((GridRow)item).Row);
                            }
                            else
                            {
                                lines.Add((string)item);
                            }
                        }
                        if (lines.Count > 0) AddLogDel(string.Join("\n", lines));
                    }));
                }
                catch (InvalidOperationException)
                {
                    // the form's handle is gone: nothing is left to show the items on
                }
            }
            // Signals FrmMain_FormClosing, which waits on this after clearing
            // UpdateWinFormRunning.
            m_UpdateWinFormThreadEndWaiter.ExitTimer = true;
        }

        /// <summary> 選択行のフォーカス枠は描かない </summary>
        private void dataGridView_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            e.PaintParts &= ~DataGridViewPaintParts.Focus;
        }

        /// <summary> ユーザデータ列が一覧の残りの幅を使う </summary>
        private void dataGridView_Resize(object sender, EventArgs e)
        {
            int others = 0;
            foreach (DataGridViewColumn column in dataGridView.Columns)
            {
                if (column != Column3) others += column.Width;
            }
            // Example: a client width of 800, row headers of 40, other columns of 400 and a
            // scrollbar of 17 give 343. A result of 50 or less keeps the previous width.
            int width = dataGridView.ClientSize.Width - dataGridView.RowHeadersWidth - others - SystemInformation.VerticalScrollBarWidth;
            if (width > 50)
            {
                Column3.Width = width;
            }
        }

        #endregion

        #region 動作モード・インタフェース表示

        /// <summary> 設定中のリーダライタ動作モードを上部パネルとボタンに表示する </summary>
        private void UpdateCurrentActionMode()
        {
            TR3_ScanMode mode = m_xmlTR3RWManager.RWActionMode.ScanMode;
            string text;
            switch (mode)
            {
                case TR3_ScanMode.COMMAND_MODE: text = "コマンドモード"; break;
                case TR3_ScanMode.AUTOSCAN_MODE: text = "オートスキャンモード"; break;
                case TR3_ScanMode.TRIGGER_MODE: text = "トリガーモード"; break;
                case TR3_ScanMode.POLLING_MODE: text = "ポーリングモード"; break;
                case TR3_ScanMode.EAS_MODE: text = "EASモード"; break;
                case TR3_ScanMode.SCAN_MODE: text = "連続インベントリモード"; break;
                case TR3_ScanMode.RWLOOP_MODE: text = "RDLOOPモード"; break;
                case TR3_ScanMode.EPC_INV_MODE: text = "EPCインベントリモード"; break;
                case TR3_ScanMode.EPC_INVRD_MODE: text = "EPCインベントリリードモード"; break;
                case TR3_ScanMode.CARD_DETECTION_MODE: text = "カードディテクションモード"; break;
                default: text = "不明なモード"; break;
            }
            lbl_CurrentActionMode.Text = text;
            // Only these six modes have buttons; trigger, polling, EAS and card detection
            // highlight none.
            bt_SetActionMode_Cmd.SelectedActivePaint = mode == TR3_ScanMode.COMMAND_MODE;
            bt_SetActionMode_Auto.SelectedActivePaint = mode == TR3_ScanMode.AUTOSCAN_MODE;
            bt_SetActionMode_RD.SelectedActivePaint = mode == TR3_ScanMode.RWLOOP_MODE;
            bt_SetActionMode_InvContinue.SelectedActivePaint = mode == TR3_ScanMode.SCAN_MODE;
            bt_SetActionMode_EPCInventory.SelectedActivePaint = mode == TR3_ScanMode.EPC_INV_MODE;
            bt_SetActionMode_EPCInventoryRead.SelectedActivePaint = mode == TR3_ScanMode.EPC_INVRD_MODE;
        }

        /// <summary> 接続中のインタフェースを上部パネルに表示する </summary>
        private void UpdateCurrentInterface()
        {
            RWInterfaceInfo info = m_xmlTR3RWManager.RWInterface;
            if (info.RWInterface == TR3_RWInterface.LAN)
            {
                lbl_CurrentIFInfo01.Text = "LAN " + info.ServerIPAddr;
                lbl_CurrentIFInfo02.Text = info.ServerTCPPort.ToString();
            }
            else
            {
                lbl_CurrentIFInfo01.Text = "COM" + info.SerialPort;
                // The speed label is picked by the enum's numeric value, so this array's order
                // must match the values of TR3_SerialSpd counted from 0.
                lbl_CurrentIFInfo02.Text = new[] { "9600", "19200", "38400", "115200" }[(int)info.SerialSpd] + "bps";
            }
        }

        /// <summary> 送信コマンドに含めるリーダライタID: 含めない設定では0 </summary>
        private byte SentRWID
        {
            get { return m_xmlTR3RWManager.Application.SendRWID == APL_SendRWID.Enable ? m_xmlTR3RWManager.Application.RWID : (byte)0; }
        }

        /// <summary> 設定のインタフェースでリーダライタを開く </summary>
        private bool OpenReader()
        {
            // The timeout is set before opening, so commands use the current setting.
            m_TR3Ctrl.CmdTimeout = m_xmlTR3RWManager.Application.CmdTimeout;
            TR3_CommandResult res = m_TR3Ctrl.Open(m_xmlTR3RWManager.RWInterface, SentRWID);
            // The labels are updated even on failure, so the error line names the interface that
            // was tried.
            UpdateCurrentInterface();
            if (res != TR3_CommandResult.ss_success)
            {
                EnqueueLog(LogType.cmmt, "リーダライタに接続できませんでした。(" + lbl_CurrentIFInfo01.Text + " " + lbl_CurrentIFInfo02.Text + ")");
                return false;
            }
            return true;
        }

        #endregion

        #region RFタグ動作モード

        /// <summary> RFタグ動作モードの読み取り。応答(CMT_TagMode)はm_xmlTR3RWManager.RFTagModeに入る。 </summary>
        private bool GetRFTagMode()
        {
            EnqueueLog(LogType.cmmt, "/* RFタグ動作モードの読み取り */");
            m_chkWaiter.ExitTimer = false;
            TR3_CommandResult res = m_TR3Ctrl.GetRFTagMode();
            return CommandEnd(res);
        }

        /// <summary> RFタグ動作モードの書き込み </summary>
        private bool SetRFTagMode(RFTagModeInfo mode)
        {
            EnqueueLog(LogType.cmmt, "/* RFタグ動作モードの書き込み */");
            m_chkWaiter.ExitTimer = false;
            TR3_CommandResult res = m_TR3Ctrl.SetRFTagMode(mode);
            if (res == TR3_CommandResult.ss_success)
            {
                // The settings take the mode as soon as the send succeeds, before the reply wait,
                // so a reply timeout still leaves it stored.
                m_xmlTR3RWManager.RFTagMode = mode;
            }
            return CommandEnd(res);
        }

        /// <summary>
        /// コマンド結果のログ出力と応答待ち(FrmMain.ReaderDeviceCommands.csの各コマンドと同じ扱い)。応答が待ちを解かない
        /// コマンドはwaitReplyをfalseにして送信の結果だけを返す。
        /// </summary>
        private bool CommandEnd(TR3_CommandResult res, bool waitReply = true)
        {
            if (res != TR3_CommandResult.ss_success)
            {
                // Any other failing result logs nothing here but still returns false.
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
            // Example: a CmdTimeout of 1000 waits up to 1100, leaving a margin beyond the
            // controller's own timeout.
            if (waitReply && !m_chkWaiter.Wait((UInt16)(m_TR3Ctrl.CmdTimeout + 100)))
            {
                EnqueueLog(LogType.recv, "規定時間内にすべての応答を受信できませんでした。");
                return false;
            }
            return true;
        }

        #endregion

        #region フォームのイベント

        /// <summary> 設定ファイルを読み、リーダライタを開いてROMバージョンを読み取る </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            if (!m_xmlTR3RWManager.ReadXmlFile())
            {
                EnqueueLog(LogType.cmmt, "設定ファイルを読み込めませんでした。");
            }
            // The tab saved at the last close is selected again; the mode display comes from the
            // settings, not from the reader.
            tabctrl_Display.SelectedTab = m_xmlTR3RWManager.Application.ActivePage == APL_ActivePage.Grid ? tabpage_Grid : tabpage_Log;
            UpdateCurrentActionMode();
            if (OpenReader())
            {
                GetROMVersion();
            }
        }

        private void FrmMain_Shown(object sender, EventArgs e)
        {
            fFormActivate = true;
        }

        /// <summary> 設定を保存し、表示スレッドを止めてリーダライタを閉じる </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            m_xmlTR3RWManager.Application.ActivePage = tabctrl_Display.SelectedTab == tabpage_Grid ? APL_ActivePage.Grid : APL_ActivePage.Log;
            m_xmlTR3RWManager.SaveXmlFile();
            // Settings are saved first; then the display thread is stopped and given up to 1000 to
            // finish before the reader is closed.
            UpdateWinFormRunning = false;
            m_UpdateWinFormThreadEndWaiter.Wait(1000);
            m_TR3Ctrl.Close();
        }

        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            fFormActivate = false;
        }

        /// <summary> F9で受信データ一覧をクリアする </summary>
        private void FrmMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
            {
                bt_DataClear.PerformClick();
            }
        }

        #endregion
    }
}
