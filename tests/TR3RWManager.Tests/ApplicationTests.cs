/*
 * Checks application-level features of FrmMain: a CSV that maps UIDs to names shown in the grid,
 * and application settings that change the data format, write a log file and persist across a
 * restart. InventoryRead bypasses the reader and calls the form's private event handler through
 * reflection with a hand-built TR3EventArgs, so a test sets exactly the data bytes a row shows.
 * The settings test saves the settings file text and writes it back, and deletes its temporary log
 * folder, in a finally block.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TR3NET2008Lib;
using Xunit;

namespace TR3RWManager.Tests
{
    public class ApplicationTests
    {
        /// <summary>The stand-in's tag as a continuous inventory read streams it to the program.</summary>
        private static void InventoryRead(FormHost host, byte[] data)
        {
            // ConstructUID with reverse true turns the least-significant-first UID bytes into the
            // most-significant-first string the grid shows.
            byte[] uid = ReaderStandIn.Current.Tags[0].UID;
            TR3EventArgs e = new TR3EventArgs
            {
                SendCommand = TR3_SendCommand.AEX_ContinuousInventry,
                InputData = new byte[] { 0x02, 0x01, 0x30, 0x01, 0x00, 0x03, 0x37, 0x0D },
                DataBainary = data,
                UIDBainary = uid,
                UIDString = functionGroup.ConstructUID(uid, true),
            };
            // The handler is private, so reflection finds it by name with NonPublic and Instance;
            // null is the sender. Renaming the handler breaks this only at run time.
            typeof(FrmMain).GetMethod("m_TR3Ctrl_TR3Event", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(host.Form, new object[] { null, e });
            FormHost.Pump(200);
        }

        private static string UserData(FormHost host)
        {
            DataGridView grid = host.Field<DataGridView>("dataGridView");
            // Null when the grid is empty, otherwise the first row's Cells[2]; callers use it both
            // to read the shown data and to confirm a clear.
            return grid.Rows.Count == 0 ? null : (string)grid.Rows[0].Cells[2].Value;
        }

        [Fact]
        public void ImportedUIDNamesShowInTheGridUntilCleared()
        {
            string csv = Path.Combine(Path.GetTempPath(), "TR3TagList.csv");
            // Two UID,name lines, so the import message must report a count of 2.
            File.WriteAllText(csv, "E004011067452301,TagAlpha\r\nE007800987654321,TagBeta\r\n");
            using (FormHost host = new FormHost())
            {
                DataGridView grid = host.Field<DataGridView>("dataGridView");
                // With a UID, the Cells[2] texts of rows whose Cells[3] matches it; with null, the
                // Cells[2] text of every row.
                System.Func<string, string[]> names = uid => grid.Rows.Cast<DataGridViewRow>().Where(r => uid == null || (string)r.Cells[3].Value == uid).Select(r => (string)r.Cells[2].Value).ToArray();
                host.Answer("DialogForm", dialog =>
                {
                    dialog.Controls.OfType<ComboBox>().First(c => c.Text == "TagList.csv").Text = csv;
                    // BeginInvoke queues the accept click on the dialog's message loop instead of
                    // running it inside this callback.
                    dialog.BeginInvoke(new System.Action(() => ((Button)dialog.AcceptButton).PerformClick()));
                });
                host.Click("menuFile_CSVImport");
                Assert.True(host.WaitFor(() => host.Messages.Any(m => m.Contains("取込み件数：2件"))), string.Join("|", host.Messages));
                Assert.Equal("受信データ一覧［UID表示情報 インポート済］", host.Field<TabPage>("tabpage_Grid").Text);

                host.Click("cMenu_SetActionMode_InvContinue");
                Assert.True(host.WaitFor(() => names("E007800987654321").Length == 1), host.Log);
                Assert.Equal(new[] { "TagAlpha" }, names("E004011067452301"));
                Assert.Equal(new[] { "TagBeta" }, names("E007800987654321"));
                // Every row but the two imported UIDs must carry the same default text, so that
                // count is the row count less two.
                Assert.Equal(grid.Rows.Count - 2, names(null).Count(n => n == "未登録タグ"));

                host.Click("cMenu_TaglstClear");
                Assert.Equal("受信データ一覧", host.Field<TabPage>("tabpage_Grid").Text);
                // WaitFor is needed because inventory is still running when the list is cleared;
                // every row's Cells[2] must end up empty.
                Assert.True(host.WaitFor(() => names(null).All(n => n == "")), string.Join("|", names(null)));
                host.Click("cMenu_SetActionMode_Cmd");
                host.Click("cMenu_DataClear");
                Assert.Null(UserData(host));
                Assert.Equal("0", host.Field<Label>("lbl_GridCount").Text);
            }
        }

        [Fact]
        public void ApplicationSettingsChangeTheDisplayWriteTheLogFileAndSurviveARestart()
        {
            string saved = File.ReadAllText(ConnectionTests.SettingsPath);
            // A Guid in the folder name keeps leftovers from earlier runs out, so Single below
            // finds only this run's log file.
            string folder = Path.Combine(Path.GetTempPath(), "TR3Log" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                using (FormHost host = new FormHost())
                {
                    host.Answer("DlgAppConf", new Dictionary<string, string> { { "DispRespData", "HEX" }, { "ActiveLog", "Enable" }, { "LogFolder", folder } });
                    host.Click("menuHelp_AppConf");
                    // An empty answer set accepts the interface dialog as it stands; the wait
                    // below expects the ROM version line to be logged again, now with logging on.
                    host.Answer("TR3DlgRWInterface", new Dictionary<string, string>());
                    host.Click("menuConnConf_IFConf");
                    Assert.True(host.WaitFor(() => host.Log.Contains("ROMバージョン : 1300RA120")));
                    string line = host.Log.Split('\n').Last(l => l.Contains("ROMバージョン : 1300RA120"));
                    // The last logged ROM version line must appear in the one file in the folder;
                    // Single fails on zero files or more than one.
                    Assert.Contains(line, File.ReadAllText(Directory.GetFiles(folder).Single()));

                    host.Click("menuHelp_VersionInfo");
                    Assert.Contains(host.Messages, m => m.StartsWith("TR3RWManager") && m.Contains("バージョン 3.8.0"));
                    host.Click("menuFile_AppClose");
                    Assert.False(host.Form.Visible);
                }
                // A fresh FormHost reads the saved settings, so the HEX choice must have survived
                // for 0x41 0x42 to show as "41 42".
                using (FormHost host = new FormHost())
                {
                    InventoryRead(host, new byte[] { 0x41, 0x42 });
                    Assert.Equal("41 42", UserData(host));
                }
            }
            finally
            {
                // Restores the settings file text saved at the start, whether or not the
                // assertions passed.
                File.WriteAllText(ConnectionTests.SettingsPath, saved);
                Directory.Delete(folder, true);
            }
        }
    }
}
