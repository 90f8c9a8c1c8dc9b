/*
 * Exercises the ISO15693 through commands, the extended commands for tags with more than 256
 * blocks, typing a command frame by hand, and the repeated-execution dialog. Tests that need a tag
 * use ISO15693Tests.Start with that tag's UID. In a finally block they clear the tag blocks they
 * wrote and call ISO15693Tests.Restore on the host. Repeat and Averages are small helpers for the
 * repeat tests. Averages counts finished runs by the summary line each run writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TR3NET2008Lib;
using Xunit;

namespace TR3RWManager.Tests
{
    /// <summary>The ISO15693 through and extended commands, the direct command input and repeated execution.</summary>
    public class ThroughTests
    {
        [Fact]
        public void ThroughCommandAndFastReadReturnTheBlockThatWriteSingleBlockWrote()
        {
            using (FormHost host = ISO15693Tests.Start(ISO15693Tests.FirstUID))
            {
                try
                {
                    // ABCD is written to block 2. Its ASCII bytes 41 42 43 44 are what the through
                    // command and the fast read must return.
                    host.Answer("TR3DlgWriteInput", new Dictionary<string, string> { { "StartBlock", "2" }, { "Data", "ABCD" } });
                    host.Click("menuRFTagCmd_WriteSingleBlock");
                    // a Read Single Block request of block 2 to the first tag that is not quiet
                    host.Answer("TR3DlgISO15693ThroughCmd", new Dictionary<string, string> { { "SendData", "2002" }, { "DirectOption.Address", "NonAddress" }, { "DirectOption.Inventory", "Off" }, { "DirectOption.Select", "Off" }, { "DirectOption.Option", "Off" } });
                    host.Click("menuRFTagCmd_ISO15693ThroughCmd_ThroughCmd");
                    // The reply starts with byte 00 and is followed by the four bytes of block 2.
                    Assert.True(host.WaitFor(() => host.Log.Contains("RespData : 00 41 42 43 44")), host.Log);
                    host.Answer("TR3DlgReadInput", new Dictionary<string, string> { { "StartBlock", "1" }, { "BlockLength", "1" }, { "LockInfo", "False" } });
                    host.Click("menuRFTagCmd_ISO15693ThroughCmd_FastReadMultiBlock");
                    // Starting at block 1 with a length of 1, the data holds block 1, still zeros,
                    // and then block 2. That makes eight bytes in all.
                    Assert.True(host.WaitFor(() => host.Log.Contains("DATA : 00 00 00 00 41 42 43 44")), host.Log);
                }
                finally
                {
                    ISO15693Tests.Tag(ISO15693Tests.FirstUID).Blocks[2] = new byte[4];
                    ISO15693Tests.Restore(host);
                }
            }
        }

        [Fact]
        public void ExtendedWriteThenReadOfABlockAbove255OnALargeTag()
        {
            using (FormHost host = ISO15693Tests.Start(ISO15693Tests.LargeUID))
            {
                try
                {
                    host.Click("menuRFTagCmd_ISO15693ThroughCmd_ExGetSystemInfo");
                    // The large tag reports 2048 blocks, so block 300 is a valid address that does
                    // not fit in one byte.
                    Assert.True(host.WaitFor(() => host.Log.Contains("ブロック数                              : 2048")), host.Log);
                    host.Answer("TR3DlgWriteInput2", new Dictionary<string, string> { { "StartBlockInt", "300" }, { "Data", "WXYZ" } });
                    host.Click("menuRFTagCmd_ISO15693ThroughCmd_ExWriteSingleBlock");
                    host.Answer("TR3DlgReadInput2", new Dictionary<string, string> { { "StartBlockInt", "300" }, { "LockInfo", "False" } });
                    host.Click("menuRFTagCmd_ISO15693ThroughCmd_ExReadSingleBlock");
                    // WXYZ comes back as 57 58 59 5A.
                    Assert.True(host.WaitFor(() => host.Log.Contains("DATA : 57 58 59 5A")), host.Log);
                    // 300 - 256 is 44, the block an address cut to one byte would reach. It must
                    // still be empty, so the write went to block 300 and not to 44.
                    Assert.Equal(new byte[4], ISO15693Tests.Tag(ISO15693Tests.LargeUID).Blocks[300 - 256]);
                    // the current UID can't address an extended command: nothing is sent
                    host.Field<xmlTR3RWManager>("m_xmlTR3RWManager").Application.OptionFlag.UIDOption = RFID_UIDOption.Current;
                    host.Click("menuRFTagCmd_ISO15693ThroughCmd_ExReadSingleBlock");
                    Assert.True(host.WaitFor(() => host.Log.Contains("カレントUIDを指定することはできません。")), host.Log);
                }
                finally
                {
                    ISO15693Tests.Tag(ISO15693Tests.LargeUID).Blocks[300] = new byte[4];
                    ISO15693Tests.Restore(host);
                }
            }
        }

        [Fact]
        public void DirectCommandIsSentAsTypedAndHexThatIsNotHexIsRefused()
        {
            using (FormHost host = new FormHost())
            {
                Assert.True(host.WaitFor(() => host.Log.Contains("ROMバージョン : ")), host.Log);
                // The first frame the form sends at start is captured, so sending it again by hand
                // can be compared with that start request.
                string frame = Regex.Match(host.Log, "SEND >> ([0-9A-F ]+)").Groups[1].Value.Trim();
                // OK shows the dialog's message and leaves it open; Cancel once the message was seen
                Action<Form> cancelAfterMessage = null;
                // While host.Messages is still empty, the handler registers itself again for the
                // next time the dialog is shown. Once a message has been recorded, it cancels the
                // dialog.
                cancelAfterMessage = dialog =>
                {
                    if (host.Messages.Count == 0) host.Answer("TR3DlgDirectInput", cancelAfterMessage);
                    else ((Button)dialog.CancelButton).PerformClick();
                };
                host.Answer("TR3DlgDirectInput", dialog =>
                {
                    // 0G is not hex, so OK must be refused with a message and nothing sent.
                    dialog.Controls.Find("Data", true)[0].Text = "02 0G";
                    // The OK click is posted with BeginInvoke, so it runs after this handler
                    // returns and the dialog is in use. The next showing of the dialog is handed
                    // to cancelAfterMessage.
                    dialog.BeginInvoke(new Action(() => ((Button)dialog.AcceptButton).PerformClick()));
                    host.Answer("TR3DlgDirectInput", cancelAfterMessage);
                });
                host.Click("menuRFTagCmd_DirectInput");
                Assert.Contains("Data: HEX文字列を入力してください。", host.Messages);
                Assert.DoesNotContain("/* コマンドの直接入力 */", host.Log);
                host.Answer("TR3DlgDirectInput", new Dictionary<string, string> { { "Data", frame } });
                host.Click("menuRFTagCmd_DirectInput");
                // The frame typed by hand is the captured start request, so it yields a second ROM
                // version line and a second identical SEND line.
                Assert.True(host.WaitFor(() => Regex.Matches(host.Log, "ROMバージョン : 1300RA120").Count == 2), host.Log);
                Assert.Equal(2, Regex.Matches(host.Log, "SEND >> " + frame).Count);
            }
        }

        private static void Repeat(FormHost host, string command, string count, bool unlimited)
        {
            // Each repeat runs without antenna selection and without the buzzer. Unlimited is
            // passed as the text True or False.
            host.Answer("TR3DlgRepeatCmd", new Dictionary<string, string> { { "RepeatCmd", command }, { "RepeatCount", count }, { "Unlimited", unlimited.ToString() }, { "AntSelect", "False" }, { "UseBuzzer", "NoBuzzer" } });
            host.Click("menuRFTagCmd_ExecContinue");
        }

        private static int Averages(FormHost host)
        {
            // Each finished repeat run writes one average-interval line, so this count equals the
            // number of runs completed so far.
            return Regex.Matches(host.Log, "コマンド成功時の実行間隔平均値：[0-9]+msec").Count;
        }

        [Fact]
        public void RepeatedInventoryAndReadRunTheCountFillTheGridAndCancelStops()
        {
            using (FormHost host = ISO15693Tests.Start(ISO15693Tests.FirstUID))
            {
                try
                {
                    DataGridView grid = host.Field<DataGridView>("dataGridView");
                    Repeat(host, "Inventory", "3", false);
                    // One finished run of three repeats must log exactly three Inventory command
                    // markers.
                    Assert.True(host.WaitFor(() => Averages(host) == 1), host.Log);
                    Assert.Equal(3, Regex.Matches(host.Log, "/\\* Inventory \\*/").Count);
                    Assert.True(host.WaitFor(() => grid.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToString(r.Cells[1].Value) == "3")), "grid");
                    // Block 6 gets bytes 52 45 50 54, which the repeated read must show in the
                    // grid as REPT.
                    ISO15693Tests.Tag(ISO15693Tests.FirstUID).Blocks[6] = new byte[] { 0x52, 0x45, 0x50, 0x54 };
                    host.Answer("TR3DlgReadInput", new Dictionary<string, string> { { "StartBlock", "6" }, { "LockInfo", "False" } });
                    Repeat(host, "ReadSingleBlock", "2", false);
                    Assert.True(host.WaitFor(() => Averages(host) == 2), host.Log);
                    Assert.True(host.WaitFor(() => grid.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToString(r.Cells[2].Value) == "REPT")), "grid");
                    // An unlimited run keeps going until it is cancelled, and the menu strip stays
                    // disabled while it runs.
                    Repeat(host, "Inventory", "1", true);
                    Assert.True(host.WaitFor(() => !host.Field<MenuStrip>("menuStrip1").Enabled), "locked");
                    showMsg progress = Application.OpenForms.OfType<showMsg>().First();
                    // Clicking the first button on the open showMsg form stops the run. It then
                    // writes its third summary line, enables the menu again and closes the showMsg
                    // form.
                    progress.Controls.OfType<Button>().First().PerformClick();
                    Assert.True(host.WaitFor(() => Averages(host) == 3 && host.Field<MenuStrip>("menuStrip1").Enabled), host.Log);
                    Assert.Empty(Application.OpenForms.OfType<showMsg>());
                }
                finally
                {
                    ISO15693Tests.Tag(ISO15693Tests.FirstUID).Blocks[6] = new byte[4];
                    ISO15693Tests.Restore(host);
                }
            }
        }
    }
}
