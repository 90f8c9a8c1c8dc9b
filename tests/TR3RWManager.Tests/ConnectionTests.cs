using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using TR3NET2008Lib;
using Xunit;

namespace TR3RWManager.Tests
{
    public class ConnectionTests
    {
        /// <summary>
        /// Path of the program's settings file, beside the assembly that holds FrmMain.
        /// </summary>
        internal static string SettingsPath
        {
            get { return Path.Combine(Path.GetDirectoryName(typeof(FrmMain).Assembly.Location), "TR3RWManager.xml"); }
        }

        [Fact]
        public void InterfaceDialogSpeedChangeAndAutoSearchReachTheReader()
        {
            // Read before any step so that the finally block can write it back even when an
            // assertion fails.
            string saved = File.ReadAllText(SettingsPath);
            try
            {
                using (FormHost host = new FormHost())
                {
                    Label port = host.Field<Label>("lbl_CurrentIFInfo01");
                    Label speed = host.Field<Label>("lbl_CurrentIFInfo02");
                    host.Answer("TR3DlgRWInterface", new Dictionary<string, string> { { "RWInterface", "Serial" }, { "SerialPort", "2" }, { "SerialSpd", "SSPD_19200" } });
                    host.Click("menuConnConf_IFConf");
                    Assert.Equal("COM2 19200bps", port.Text + " " + speed.Text);
                    // Splitting on the ROM-version line gives 3 pieces only when that line appears
                    // exactly twice in the log.
                    Assert.True(host.WaitFor(() => host.Log.Split(new[] { "ROMバージョン : 1300RA120" }, 0).Length == 3), host.Log);

                    host.Click("menuConnConf_UpdateConnSpd_38400");
                    Assert.Equal("38400bps", speed.Text);
                    Assert.Equal(TR3_SerialSpd.SSPD_38400, ReaderStandIn.Current.SerialSpd);
                    host.Click("menuRWConf_ReadRWActionMode");
                    Assert.True(host.WaitFor(() => host.Log.Contains("通信速度               : 38400bps")), host.Log);

                    // the reader now runs at 38400: at 19200 it is not reached, the auto search finds it
                    host.Answer("TR3DlgRWInterface", new Dictionary<string, string> { { "SerialSpd", "SSPD_19200" } });
                    // Only the speed is answered, so the dialog keeps COM2 from before; connecting
                    // at 19200 fails, which writes the failure line checked below.
                    host.Click("menuConnConf_IFConf");
                    host.Click("menuConnConf_RWAutoSearch");
                    Assert.True(host.WaitFor(() => host.Log.Contains("リーダライタを検出しました。(COM1 38400bps)")), host.Log);
                    Assert.Contains("リーダライタに接続できませんでした。(COM2 19200bps)", host.Log);

                    host.Click("menuConnConf_UpdateConnSpd_19200");
                    Assert.Equal(TR3_SerialSpd.SSPD_19200, ReaderStandIn.Current.SerialSpd);

                    // an empty LAN address is refused and the dialog stays open
                    host.Answer("TR3DlgRWInterface", dialog =>
                    {
                        ((ComboBox)dialog.Controls.Find("RWInterface", true)[0]).SelectedItem = "LAN";
                        dialog.Controls.Find("ServerIPAddr", true)[0].Text = "";
                        // OK and Cancel after the answer returns, so that the dialog's message box is answered in between
                        dialog.BeginInvoke(new System.Action(() => ((Button)dialog.AcceptButton).PerformClick()));
                    });
                    // FormHost takes answers for one type name in the order they were added, so
                    // once OK is refused and the message box closed, the dialog that is still open
                    // gets this Cancel.
                    host.Answer("TR3DlgRWInterface", dialog => dialog.BeginInvoke(new System.Action(() => ((Button)dialog.CancelButton).PerformClick())));
                    host.Click("menuConnConf_IFConf");
                    Assert.Contains("IPアドレスを入力してください。", host.Messages);
                    // Cancel leaves the port that the auto search found.
                    Assert.Equal("COM1", port.Text);

                    host.Answer("TR3DlgRWInterface", new Dictionary<string, string> { { "RWInterface", "LAN" }, { "ServerIPAddr", "127.0.0.1" } });
                    host.Click("menuConnConf_IFConf");
                    Assert.Equal("LAN 127.0.0.1", port.Text);
                    host.Click("menuConnConf_UpdateConnSpd_9600");
                    // The speed menu is refused while the interface is LAN.
                    Assert.Contains("通信速度の変更はシリアル接続時のみ実行できます。", host.Messages);
                }
            }
            finally
            {
                ReaderStandIn.Current.SerialSpd = TR3_SerialSpd.SSPD_19200;
                File.WriteAllText(SettingsPath, saved);
            }
        }
    }
}
