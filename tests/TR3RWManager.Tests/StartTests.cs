/*
 * Covers what the form does at start and close. It reads the ROM version when it opens and saves
 * its settings file when it closes. The tests also cover the settings file that ships with the
 * program, the reader ID option and a direct save-then-load of xmlTR3RWManager. Tests that edit
 * the file at ConnectionTests.SettingsPath keep its text first and write it back in a finally
 * block.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TR3NET2008Lib;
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
                // Opening the form alone sends the ROM version request. With no reader ID sent,
                // its frame starts 02 00.
                Assert.True(host.WaitFor(() => host.Log.Contains("ROMバージョン : 1300RA120")), host.Log);
                Assert.Contains("SEND >> 02 00", host.Log);
            }
        }

        [Fact]
        public void ClosingSavesTheSettingsThatTheNextStartShows()
        {
            // The settings file lives next to the program assembly. The form saves it on close and
            // loads it on the next start.
            string path = Path.Combine(Path.GetDirectoryName(typeof(FrmMain).Assembly.Location), "TR3RWManager.xml");
            using (FormHost host = new FormHost())
            {
                // Selecting the second tab and then disposing the host closes the form, which
                // saves the ActivePage value checked below.
                host.Field<System.Windows.Forms.TabControl>("tabctrl_Display").SelectedIndex = 1;
            }
            Assert.Contains("<ActivePage>1</ActivePage>", File.ReadAllText(path));
            // The file is edited to page 0 by hand, so the second start can only show page 0 by
            // reading the file.
            File.WriteAllText(path, File.ReadAllText(path).Replace("<ActivePage>1</ActivePage>", "<ActivePage>0</ActivePage>"));
            using (FormHost host = new FormHost())
            {
                Assert.Equal(0, host.Field<System.Windows.Forms.TabControl>("tabctrl_Display").SelectedIndex);
            }
        }

        [Fact]
        public void ShippedSettingsAreTheProgramsOwnAndReadTheFirstTag()
        {
            // This walks up five directories from the test assembly to the settings file kept in
            // src.
            string shipped = Path.Combine(Path.GetDirectoryName(typeof(FrmMain).Assembly.Location), "../../../../../src/TR3RWManager.xml");
            string written = Path.Combine(Path.GetTempPath(), "TR3RWManager.default.xml");
            // The temporary file is deleted first, so ReadXmlFile returns true and the file it
            // leaves is compared line by line with the shipped one.
            File.Delete(written);
            Assert.True(new xmlTR3RWManager().ReadXmlFile(written));
            // Zip pairs line n with line n and stops at the shorter file. Every other paired line
            // must match, and only the two lines expected below may differ, given in their trimmed
            // form.
            string[] differ = File.ReadAllLines(shipped).Zip(File.ReadAllLines(written), (a, b) => a == b ? null : a.Trim()).Where(l => l != null).ToArray();
            Assert.Equal(new[] { "<RWInterfaceInfo RWInterface=\"1\">", "<ServerIPAddr>127.0.0.1</ServerIPAddr>" }, differ);

            string saved = File.ReadAllText(ConnectionTests.SettingsPath);
            ReaderStandIn.Tag tag = ISO15693Tests.Tag(ISO15693Tests.FirstUID);
            // The shipped settings replace the test settings for one start. Block 0 of the first
            // tag gets data that the read below must return with the dialog's own default inputs.
            File.WriteAllText(ConnectionTests.SettingsPath, File.ReadAllText(shipped));
            tag.Blocks[0] = new byte[] { 0x54, 0x41, 0x47, 0x30 };
            try
            {
                using (FormHost host = new FormHost())
                {
                    host.Answer("TR3DlgReadInput", new Dictionary<string, string>());
                    host.Click("menuRFTagCmd_ReadSingleBlock");
                    Assert.True(host.WaitFor(() => host.Log.Contains("DATA : 54 41 47 30")), host.Log);
                }
            }
            finally
            {
                tag.Blocks[0] = new byte[4];
                File.WriteAllText(ConnectionTests.SettingsPath, saved);
            }
        }

        [Fact]
        public void ReaderIDIsSentOnlyWhenTheSettingSaysSo()
        {
            string saved = File.ReadAllText(ConnectionTests.SettingsPath);
            // The reader ID option is turned off and the ID set to 7. A frame starting 02 07 then
            // shows the ID is being sent, while 02 00 shows it is not.
            File.WriteAllText(ConnectionTests.SettingsPath, saved.Replace("<SendRWID>1</SendRWID>", "<SendRWID>0</SendRWID>").Replace("<RWID>0</RWID>", "<RWID>7</RWID>"));
            try
            {
                using (FormHost host = new FormHost())
                {
                    Assert.True(host.WaitFor(() => host.Log.Contains("ROMバージョン")), host.Log);
                    Assert.Contains("SEND >> 02 00", host.Log);
                    Assert.DoesNotContain("SEND >> 02 07", host.Log);
                    // Turning the option on from the application settings dialog takes effect
                    // without restarting. The next ROM version request already carries ID 7.
                    host.Answer("DlgAppConf", new Dictionary<string, string> { { "SendRWID", "Enable" } });
                    host.Click("menuHelp_AppConf");
                    host.Click("menuRWCtrl_ReadROMVersion");
                    Assert.True(host.WaitFor(() => host.Log.Contains("SEND >> 02 07")), host.Log);
                }
            }
            finally
            {
                File.WriteAllText(ConnectionTests.SettingsPath, saved);
            }
        }

        [Fact]
        public void SettingsWrittenAreReadBack()
        {
            // The save and load round trip uses a temporary file, so the program's own settings
            // file is left alone.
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
