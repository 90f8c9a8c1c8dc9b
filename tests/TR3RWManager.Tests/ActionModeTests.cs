using System.Collections.Generic;
using System.Windows.Forms;
using TR3NET2008Lib;
using Xunit;

namespace TR3RWManager.Tests
{
    public class ActionModeTests
    {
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
                ClickButton(host, "bt_SetActionMode_InvContinue");
                Assert.Equal("連続インベントリモード", host.Field<Label>("lbl_CurrentActionMode").Text);
                Assert.True(host.Field<RF_WinGraphicControlLib.RFOriginalButton>("bt_SetActionMode_InvContinue").SelectedActivePaint);
                Assert.True(host.WaitFor(() => grid.Rows.Count > 0 && System.Convert.ToInt32(grid.Rows[0].Cells[1].Value) > 2), host.Log);
                Assert.Equal("E004011067452301", grid.Rows[0].Cells[3].Value);
                Assert.True(host.WaitFor(() => host.Field<Label>("lbl_RDCount").Text != "0回／秒"));

                ClickButton(host, "bt_SetActionMode_Cmd");
                Assert.Equal("コマンドモード", host.Field<Label>("lbl_CurrentActionMode").Text);
                FormHost.Pump(300);
                object count = grid.Rows[0].Cells[1].Value;
                FormHost.Pump(500);
                Assert.Equal(count, grid.Rows[0].Cells[1].Value);
            }
        }
    }
}
