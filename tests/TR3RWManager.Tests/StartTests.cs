using System.IO;
using Xunit;

namespace TR3RWManager.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartReadsRomVersionFromTheReader()
        {
            using (FormHost host = new FormHost())
            {
                Assert.True(host.WaitFor(() => host.Log.Contains("ROMバージョン : 1300RA120")), host.Log);
                Assert.Contains("SEND >> 02 00", host.Log);
            }
        }

        [Fact]
        public void ClosingSavesTheSettingsThatTheNextStartShows()
        {
            string path = Path.Combine(Path.GetDirectoryName(typeof(FrmMain).Assembly.Location), "TR3RWManager.xml");
            using (FormHost host = new FormHost())
            {
                host.Field<System.Windows.Forms.TabControl>("tabctrl_Display").SelectedIndex = 1;
            }
            Assert.Contains("<ActivePage>1</ActivePage>", File.ReadAllText(path));
            File.WriteAllText(path, File.ReadAllText(path).Replace("<ActivePage>1</ActivePage>", "<ActivePage>0</ActivePage>"));
            using (FormHost host = new FormHost())
            {
                Assert.Equal(0, host.Field<System.Windows.Forms.TabControl>("tabctrl_Display").SelectedIndex);
            }
        }

        [Fact]
        public void SettingsWrittenAreReadBack()
        {
            string path = Path.Combine(Path.GetTempPath(), "TR3RWManager.test.xml");
            xmlTR3RWManager written = new xmlTR3RWManager();
            written.Application.CmdTimeout = 1234;
            written.Application.ActiveLog = APL_ActiveLog.Enable;
            written.Application.WriteMode = APL_WriteMode.Binary;
            Assert.True(written.CreateXmlFile(path));

            xmlTR3RWManager read = new xmlTR3RWManager();
            Assert.True(read.ReadXmlFile(path));
            Assert.Equal(1234, read.Application.CmdTimeout);
            Assert.Equal(APL_ActiveLog.Enable, read.Application.ActiveLog);
            Assert.Equal(APL_WriteMode.Binary, read.Application.WriteMode);
        }
    }
}
