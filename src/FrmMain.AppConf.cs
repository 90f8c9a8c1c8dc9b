/*
 * Handles the file, help and context-menu commands: importing the UID and UII display lists from
 * CSV, editing the application settings, showing the version, clearing the display and closing.
 * Both imports go through SelectCsvFile, which returns null when the user is not an administrator
 * or cancels, before the path is handed to GetCsv or GetUIICsv. The two list-clear items keep the
 * grid tab title showing whichever of taglst and uiilst still holds entries.
 */
using System;
using System.Windows.Forms;
using TR3NET2008Lib;

namespace TR3RWManager
{
    /// <summary> ファイル・ヘルプ・右クリックメニュー: CSVインポート、アプリケーション設定、バージョン情報、クリア、終了 </summary>
    public partial class FrmMain : Form
    {
        /// <summary> 受信データ一覧表示情報 インポート_UID </summary>
        private void menuFile_CSVImport_Click(object sender, EventArgs e)
        {
            string path = SelectCsvFile("TagList.csv");
            if (path != null)
            {
                GetCsv(path);
            }
        }

        /// <summary> 受信データ一覧表示情報 インポート_UII </summary>
        private void menuFile_CSVImportUII_Click(object sender, EventArgs e)
        {
            string path = SelectCsvFile("TagListUII.csv");
            if (path != null)
            {
                GetUIICsv(path);
            }
        }

        /// <summary> 取り込むCSVファイルを選ぶ。管理者で実行時のみ。選ばれなければnull。 </summary>
        private string SelectCsvFile(string fileName)
        {
            // Non-administrators get a warning and null, so the caller imports nothing.
            if (!m_WinUserAdmin)
            {
                MessageBox.Show("インポートは管理者として実行時のみ行えます。", "CSVファイル取り込み", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "CSVファイル (*.csv)|*.csv|すべてのファイル (*.*)|*.*";
                // The dialog starts in the program folder with the suggested name, e.g.
                // TagList.csv for the UID import.
                dlg.InitialDirectory = Application.StartupPath;
                dlg.FileName = fileName;
                return dlg.ShowDialog(this) == DialogResult.OK ? dlg.FileName : null;
            }
        }

        private void menuFile_AppClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cMenu_AppClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary> アプリケーション設定 </summary>
        private void menuHelp_AppConf_Click(object sender, EventArgs e)
        {
            using (DlgAppConf dlg = new DlgAppConf())
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.Application;
                // The ID is read before the dialog so that a change made in it can be detected
                // afterward.
                byte sentRWID = SentRWID;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.Application = dlg.ctrlDATA;
                    // The new command timeout takes effect at once, without reopening.
                    m_TR3Ctrl.CmdTimeout = m_xmlTR3RWManager.Application.CmdTimeout;
                    if (SentRWID != sentRWID)
                    {
                        // 送信するリーダライタIDは開くときに決まる
                        OpenReader();
                    }
                }
            }
        }

        private void menuHelp_VersionInfo_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "TR3RWManager\r\nバージョン " + Application.ProductVersion, "バージョン情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void cMenu_DataClear_Click(object sender, EventArgs e)
        {
            bt_DataClear.PerformClick();
        }

        /// <summary> データクリア(F9): 受信データ一覧と送受信ログを消す </summary>
        private void bt_DataClear_Click(object sender, EventArgs e)
        {
            // Only the grid and the log box are cleared, and the count label becomes 0; the
            // imported lists and any log file are untouched.
            dataGridView.Rows.Clear();
            lbl_GridCount.Text = dataGridView.Rows.Count.ToString();
            txt_Log.Clear();
        }

        /// <summary> UID受信データ一覧インポート情報クリア </summary>
        private void cMenu_TaglstClear_Click(object sender, EventArgs e)
        {
            taglst.Clear();
            // If the UII list is still imported, the tab keeps its UII marker; the menu item is
            // then disabled.
            tabpage_Grid.Text = uiilst.Count > 0 ? @"受信データ一覧［UII表示情報 インポート済］" : "受信データ一覧";
            cMenu_TaglstClear.Enabled = false;
        }

        /// <summary> UII受信データ一覧インポート情報クリア </summary>
        private void cMenu_UIIlstClear_Click(object sender, EventArgs e)
        {
            uiilst.Clear();
            tabpage_Grid.Text = taglst.Count > 0 ? @"受信データ一覧［UID表示情報 インポート済］" : "受信データ一覧";
            cMenu_UIIlstClear.Enabled = false;
        }
    }

    /// <summary> アプリケーション設定ダイアログ: ApplicationInfoの各項目を編集する </summary>
    public class DlgAppConf : DataDialog
    {
        /// <summary>
        /// Read back by menuHelp_AppConf_Click when the dialog returns OK.
        /// </summary>
        public ApplicationInfo ctrlDATA;
    }
}
