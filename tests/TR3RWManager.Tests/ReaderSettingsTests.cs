/*
 * Checks each reader setting by writing it through its dialog and then running the matching read,
 * comparing the read's log text with what was written. WriteAndRead runs that sequence and returns
 * only the log text produced after the write. Most settings are written twice with different
 * values, so a read that keeps showing an earlier value cannot pass. A second test checks that
 * values the reader does not accept are refused and leave the earlier setting in place.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace TR3RWManager.Tests
{
    public class ReaderSettingsTests
    {
        /// <summary>Writes through the dialog, reads back, and returns the log the read added.</summary>
        private static string WriteAndRead(FormHost host, string write, string dialog, Dictionary<string, string> entries, string read)
        {
            host.Answer(dialog, entries);
            host.Click(write);
            int start = host.Log.Length;
            host.Click(read);
            Assert.True(host.WaitFor(() => host.Log.Length > start));
            return host.Log.Substring(start);
        }

        [Fact]
        public void WrittenSettingsAreWhatTheirReadsShow()
        {
            using (FormHost host = new FormHost())
            {
                // Trigger mode with the buzzer off, followed by command mode with the buzzer on,
                // makes both fields change between the two reads.
                string log = WriteAndRead(host, "menuRWConf_WriteRWActionMode", "TR3DlgRWActionMode", new Dictionary<string, string> { { "ScanMode", "TRIGGER_MODE" }, { "UseBuzzer", "BUZZER_OFF" } }, "menuRWConf_ReadRWActionMode");
                Assert.Contains("リーダライタ動作モード : トリガーモード", log);
                Assert.Contains("鳴らさない", log);
                log = WriteAndRead(host, "menuRWConf_WriteRWActionMode", "TR3DlgRWActionMode", new Dictionary<string, string> { { "ScanMode", "COMMAND_MODE" }, { "UseBuzzer", "BUZZER_EXECUTION" } }, "menuRWConf_ReadRWActionMode");
                Assert.Contains("リーダライタ動作モード : コマンドモード", log);
                Assert.Contains("鳴らす", log);

                // RFID_A is the dialog's value for the protocol that reads back as ISO15693 1/256.
                log = WriteAndRead(host, "menuRWConf_WriteRFTagMode", "TR3DlgRFTagMode", new Dictionary<string, string> { { "Protocol", "RFID_A" } }, "menuRWConf_ReadRFTagMode");
                Assert.Contains("ISO15693 1/256", log);
                log = WriteAndRead(host, "menuRWConf_WriteRFTagMode", "TR3DlgRFTagMode", new Dictionary<string, string> { { "Protocol", "ISO15693_1_4" } }, "menuRWConf_ReadRFTagMode");
                Assert.Contains("ISO15693 1/4", log);

                // Byte 3 reads back as 100mW with its code 0x03, and byte 1 below reads back as
                // 300mW.
                log = WriteAndRead(host, "menuRWConf_WriteRFLevel", "TR3DlgWriteOneByte", new Dictionary<string, string> { { "OneByte", "3" } }, "menuRWConf_ReadRFLevel");
                Assert.Contains("送信出力 : 100mW(0x03)", log);
                string shown = null;
                // This opens the write dialog again without changing anything. The OneByte box
                // must already hold 3, the last level written, before OK sends it again.
                host.Answer("TR3DlgWriteOneByte", dialog => { shown = dialog.Controls.Find("OneByte", true)[0].Text; ((Button)dialog.AcceptButton).PerformClick(); });
                host.Click("menuRWConf_WriteRFLevel");
                Assert.Equal("3", shown);
                log = WriteAndRead(host, "menuRWConf_WriteRFLevel", "TR3DlgWriteOneByte", new Dictionary<string, string> { { "OneByte", "1" } }, "menuRWConf_ReadRFLevel");
                Assert.Contains("送信出力 : 300mW(0x01)", log);

                log = WriteAndRead(host, "menuRWConf_WriteAntiColMode", "TR3DlgAntiColMode", new Dictionary<string, string> { { "AntiColMode", "HIGH_PROCESSING_MODE2" } }, "menuRWConf_ReadAntiColMode");
                Assert.Contains("アンチコリジョンモード : 高速処理モード2", log);
                // 165 in decimal is A5 in hex, which is how the AFI read shows it.
                log = WriteAndRead(host, "menuRWConf_WriteRWAFI", "TR3DlgWriteOneByte", new Dictionary<string, string> { { "OneByte", "165" } }, "menuRWConf_ReadAFI");
                Assert.Contains("AFI指定値（HEX） : A5", log);
                // The read lists several block numbers, so the check looks for the end-block line
                // with the 5 written here.
                log = WriteAndRead(host, "menuRWConf_WriteCDParam", "TR3DlgCDParam", new Dictionary<string, string> { { "CDMode", "ISO15693_BLOCK" }, { "ISO15693StartBlock", "2" }, { "ISO15693EndBlock", "5" } }, "menuRWConf_ReadCDParam");
                Assert.Contains("ISO15693 読取終了ブロック番号        : 5", log);
            }
        }

        [Fact]
        public void UnsupportedValuesAreRefused()
        {
            using (FormHost host = new FormHost())
            {
                // 500mW needs a reader that allows it; this one does not
                host.Answer("TR3DlgWriteOneByte", new Dictionary<string, string> { { "OneByte", "0" } });
                host.Click("menuRWConf_WriteRFLevel");
                Assert.Contains("送信出力500mWを設定できません", host.Log);
                Assert.DoesNotContain("送信出力 : 500mW", host.Log);

                // a mode the reader does not know: it refuses, and the setting stays
                host.Answer("TR3DlgAntiColMode", new Dictionary<string, string> { { "AntiColMode", "HIGH_PROCESSING_MODE1" } });
                host.Click("menuRWConf_WriteAntiColMode");
                host.Answer("TR3DlgAntiColMode", new Dictionary<string, string> { { "AntiColMode", "Disable" } });
                host.Click("menuRWConf_WriteAntiColMode");
                int start = host.Log.Length;
                host.Click("menuRWConf_ReadAntiColMode");
                // HIGH_PROCESSING_MODE1 was written before the refused Disable, so the read must
                // still show that mode.
                Assert.Contains("高速処理モード1", host.Log.Substring(start));
            }
        }
    }
}
