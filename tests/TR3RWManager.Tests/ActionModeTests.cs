/*
 * Drives the main form through its action-mode buttons and menu items against
 * ReaderStandIn.Current, checking the mode label, the button paint and what lands in the grid.
 * Each test opens its own FormHost in a using block, and each form that leaves command mode is put
 * back into it before disposal. Tests that change ReaderStandIn.Current (the ROM version, a tag
 * block) put the old value back afterwards, so later tests see the usual reader.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TR3NET2008Lib;
using Xunit;

namespace TR3RWManager.Tests
{
    public class ActionModeTests
    {
        /// <summary>
        /// Clicks the named button, then calls FormHost.Pump(100) so work queued by the click can
        /// run before the caller checks the form.
        /// </summary>
        private static void ClickButton(FormHost host, string button)
        {
            host.Field<Button>(button).PerformClick();
            FormHost.Pump(100);
        }

        [Fact]
        public void ContinuousInventoryFillsTheGridUntilCommandMode()
        {
            using (FormHost host = new FormHost())
            {
                DataGridView grid = host.Field<DataGridView>("dataGridView");
                ApplicationInfo app = host.Field<xmlTR3RWManager>("m_xmlTR3RWManager").Application;
                // ReadCountDisp must be on for lbl_RDCount to leave its zero text, which a wait
                // below depends on; it is set back to Disable at the end.
                app.ReadCountDisp = APL_ReadCountDisp.Enable;
                ClickButton(host, "bt_SetActionMode_InvContinue");
                Assert.Equal("連続インベントリモード", host.Field<Label>("lbl_CurrentActionMode").Text);
                Assert.True(host.Field<RF_WinGraphicControlLib.RFOriginalButton>("bt_SetActionMode_InvContinue").SelectedActivePaint);
                // A count in Cells[1] above 2 shows the tag was reported again and again, not just
                // once; host.Log is the failure message.
                Assert.True(host.WaitFor(() => grid.Rows.Count > 0 && System.Convert.ToInt32(grid.Rows[0].Cells[1].Value) > 2), host.Log);
                Assert.Equal("E004011067452301", grid.Rows[0].Cells[3].Value);
                Assert.True(host.WaitFor(() => host.Field<Label>("lbl_RDCount").Text != "0回／秒"));

                ClickButton(host, "bt_SetActionMode_Cmd");
                Assert.Equal("コマンドモード", host.Field<Label>("lbl_CurrentActionMode").Text);
                // The first pause lets reports already under way land; the count sampled after it
                // must then stay the same over another 500, showing reading has stopped.
                FormHost.Pump(300);
                object count = grid.Rows[0].Cells[1].Value;
                FormHost.Pump(500);
                Assert.Equal(count, grid.Rows[0].Cells[1].Value);
                app.ReadCountDisp = APL_ReadCountDisp.Disable;
            }
        }

        [Fact]
        public void EPCModesNeedAReaderThatReportsEPC()
        {
            using (FormHost host = new FormHost())
            {
                // The default ROM version 1300RA120 must be logged first, so the EPC click is
                // known to meet that reader.
                Assert.True(host.WaitFor(() => host.Log.Contains("1300RA120")));
                ClickButton(host, "bt_SetActionMode_EPCInventory");
                Assert.Contains("EPCの動作モードはEPC対応のリーダライタでのみ使用できます。", host.Log);
                Assert.Equal("コマンドモード", host.Field<Label>("lbl_CurrentActionMode").Text);
            }
            // Set before the second FormHost is made, so this form's reader reports 1300RA121; the
            // finally block restores it even when an assertion fails.
            ReaderStandIn.Current.RomVersion = "1300RA121";
            try
            {
                using (FormHost host = new FormHost())
                {
                    DataGridView grid = host.Field<DataGridView>("dataGridView");
                    Assert.True(host.WaitFor(() => host.Log.Contains("1300RA121")));
                    host.Click("cMenu_SetActionMode_EPCInventoryRead");
                    Assert.Equal("EPCインベントリリードモード", host.Field<Label>("lbl_CurrentActionMode").Text);
                    Assert.True(host.WaitFor(() => grid.Rows.Count > 0), host.Log);
                    // Cells[3] holds the bytes as hex without spaces, while Cells[2] begins with
                    // the same bytes spaced after the UII prefix.
                    Assert.Equal("3000E20034120123456789ABCD01", grid.Rows[0].Cells[3].Value);
                    Assert.StartsWith("UII : 30 00 E2 00 34 12 01 23 45 67 89 AB CD 01", (string)grid.Rows[0].Cells[2].Value);
                    host.Click("cMenu_SetActionMode_Cmd");
                }
            }
            finally
            {
                ReaderStandIn.Current.RomVersion = "1300RA120";
            }
        }

        [Fact]
        public void RDLoopReadsTheDialogsBlocksOfEachTag()
        {
            // The first tag's block 27 is swapped for the four ASCII bytes RDLP, and the original
            // array is put back at the end.
            byte[] block = ReaderStandIn.Current.Tags[0].Blocks[27];
            ReaderStandIn.Current.Tags[0].Blocks[27] = System.Text.Encoding.ASCII.GetBytes("RDLP");
            using (FormHost host = new FormHost())
            {
                DataGridView grid = host.Field<DataGridView>("dataGridView");
                // The answers are registered before the menu click that opens the dialog: 4 bytes
                // from block 27, read continuously, is exactly the RDLP block, so Cells[2] shows
                // that text.
                host.Answer("TR3DlgRDLoopCmd", new Dictionary<string, string> { { "StartBlock", "27" }, { "ReadByteLength", "4" }, { "ReadAction", "CONTINUOUS_READING" } });
                host.Click("menuRFTagCmd_TelsaviaCustom_RDLOOPCmd");
                Assert.Equal("RDLOOPモード", host.Field<Label>("lbl_CurrentActionMode").Text);
                Assert.True(host.WaitFor(() => grid.Rows.Count > 0), host.Log);
                Assert.Equal("E004011067452301", grid.Rows[0].Cells[3].Value);
                Assert.Equal("RDLP", grid.Rows[0].Cells[2].Value);
                ClickButton(host, "bt_SetActionMode_Cmd");
            }
            ReaderStandIn.Current.Tags[0].Blocks[27] = block;
        }
    }
}
