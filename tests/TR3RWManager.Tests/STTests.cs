using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TR3NET2008Lib;
using Xunit;

namespace TR3RWManager.Tests
{
    /// <summary>The ST custom commands (M24LR04E/16E/64E, LRIS64K, ST25DV) against the stand-in's M24LR64E and ST25DV04K tags.</summary>
    public class STTests
    {
        /// <summary>
        /// Runs the steps in the started program with the select flag off, and puts the settings
        /// file back afterwards, since the handlers force option flags that the program saves on
        /// closing.
        /// </summary>
        internal static void InProgram(Action<FormHost> steps)
        {
            // The settings file sits beside the program's assembly.
            string path = Path.Combine(Path.GetDirectoryName(typeof(FrmMain).Assembly.Location), "TR3RWManager.xml");
            // Read before FormHost starts the program, so the saved text is the file as it was
            // before this test.
            string settings = File.ReadAllText(path);
            try
            {
                using (FormHost host = new FormHost())
                {
                    // Set on the program's loaded settings object after the form is shown, so
                    // every command the steps send goes with the select flag off.
                    host.Field<xmlTR3RWManager>("m_xmlTR3RWManager").Application.OptionFlag.SelectTag = RFID_SelectTag.Off;
                    steps(host);
                }
            }
            finally
            {
                // Runs after the using block has disposed the host and so closed the form, which
                // is when the program saves; writing earlier would be overwritten. Being in
                // finally, it also runs when an assertion fails.
                File.WriteAllText(path, settings);
            }
        }

        /// <summary>The log written since the given length.</summary>
        internal static string Since(FormHost host, int mark)
        {
            // The mark is the log length taken before a click, so an older line in the log cannot
            // satisfy the assertion that follows.
            return host.Log.Substring(mark);
        }

        /// <summary>Answers the password dialog (Present or Write) with the password number and its four bytes.</summary>
        private static void Password(FormHost host, string number, params string[] bytes)
        {
            // The Present and Write commands both open this dialog type; the four bytes are
            // decimal texts, so "17", "34", "51", "68" are 0x11 0x22 0x33 0x44.
            host.Answer("STDlgWritePassword", new Dictionary<string, string> { { "PassNum", number }, { "PSW01", bytes[0] }, { "PSW02", bytes[1] }, { "PSW03", bytes[2] }, { "PSW04", bytes[3] } });
        }

        [Fact]
        public void ConfigurationWrittenIsReadBackAndEHEnableFollowsSetReset()
        {
            InProgram(host =>
            {
                // Each write queues the answer for its list dialog first; the read that follows
                // must show both settings together.
                host.Answer("TR3DlgWriteOneByteList3", new Dictionary<string, string> { { "EHCfg", "F_RWn_EH_Bit" }, { "EHmode", "ON" } });
                host.Click("menuRFTagCmd_TagCustum_M24LR04E_WriteEHCfg");
                host.Answer("TR3DlgWriteOneByteList3", new Dictionary<string, string> { { "RFWipBusy", "RF_WIP_MODE" } });
                host.Click("menuRFTagCmd_TagCustum_M24LR16E_WriteDOCfg");
                int mark = host.Log.Length;
                host.Click("menuRFTagCmd_TagCustum_M24LR64E_ReadCfg");
                string read = Since(host, mark);
                Assert.Contains("Hmin=1.6A/m", read);
                Assert.Contains("電源起動後のEH出力(Vout)＝OFF", read);
                Assert.Contains("RF WIPモード", read);

                // Enabling and then disabling checks that each state is reported; the loop ends
                // with EH output off.
                foreach (string enable in new[] { "1", "0" })
                {
                    host.Answer("TR3DlgWriteOneByteList", new Dictionary<string, string> { { "EHEn", enable } });
                    host.Click("menuRFTagCmd_TagCustum_M24LR04E_SetRstEHEn");
                    mark = host.Log.Length;
                    host.Click("menuRFTagCmd_TagCustum_M24LR04E_CheckEHEn");
                    Assert.Contains(enable == "1" ? "EH出力(Vout)＝ON" : "EH出力(Vout)＝OFF", Since(host, mark));
                }
            });
        }

        [Fact]
        public void SectorLockedWithPasswordRefusesWritesUntilThePasswordIsPresented()
        {
            InProgram(host =>
            {
                Password(host, "1", "0", "0", "0", "0");
                host.Click("menuRFTagCmd_TagCustum_M24LR04E_PresentSectorPassword");
                // Writes 0x11 0x22 0x33 0x44 as password 1, right after presenting the current
                // one.
                Password(host, "1", "17", "34", "51", "68");
                host.Click("menuRFTagCmd_TagCustum_M24LR04E_WriteSectorPassword");
                // sector 2 (blocks 64-95): password 1, write protected
                host.Answer("STDlgLockSector", new Dictionary<string, string> { { "SectorNumber", "2" }, { "SectSecuritySt", "9" } });
                host.Click("menuRFTagCmd_TagCustum_M24LR64E_LockSector");

                int mark = host.Log.Length;
                // 153 is 0x99 for every byte, a wrong password, so the log shows error 0F.
                Password(host, "1", "153", "153", "153", "153");
                host.Click("menuRFTagCmd_TagCustum_LRIS64K_PresentSectorPassword");
                Assert.Contains("エラー情報 : 0F", Since(host, mark));
                mark = host.Log.Length;
                // Block 64 is the first block of sector 2; with the password not presented, the
                // write is refused with error 12.
                host.Answer("TR3DlgWriteInput2", new Dictionary<string, string> { { "StartBlockInt", "64" }, { "Data", "WXYZ" } });
                host.Click("menuRFTagCmd_TagCustum_M24LR64E_WriteSingleBlock");
                Assert.Contains("エラー情報 : 12", Since(host, mark));

                // With the right password presented, the same write goes through; "WXYZ" reads
                // back as 57 58 59 5A.
                Password(host, "1", "17", "34", "51", "68");
                host.Click("menuRFTagCmd_TagCustum_M24LR04E_PresentSectorPassword");
                host.Answer("TR3DlgWriteInput2", new Dictionary<string, string> { { "StartBlockInt", "64" }, { "Data", "WXYZ" } });
                host.Click("menuRFTagCmd_TagCustum_M24LR64E_WriteSingleBlock");
                mark = host.Log.Length;
                host.Answer("TR3DlgReadInput2", new Dictionary<string, string> { { "StartBlockInt", "64" }, { "LockInfo", "False" } });
                host.Click("menuRFTagCmd_TagCustum_M24LR64E_ReadSingleBlock");
                Assert.Contains("DATA : 57 58 59 5A", Since(host, mark));
            });
        }

        [Fact]
        public void BlockAbove255OfThe64ETagIsWrittenAndReadBackAndTheEndIsRefused()
        {
            InProgram(host =>
            {
                // Block 300 lies above 255, so its number does not fit in one byte.
                host.Answer("TR3DlgWriteInput2", new Dictionary<string, string> { { "StartBlockInt", "300" }, { "Data", "ABCD" } });
                host.Click("menuRFTagCmd_TagCustum_LRIS64K_WriteSingleBlock");
                int mark = host.Log.Length;
                // The log shows eight bytes for this read, blocks 299 and 300: zeros, then "ABCD"
                // as 41 42 43 44.
                host.Answer("TR3DlgReadInput2", new Dictionary<string, string> { { "StartBlockInt", "299" }, { "BlockLength", "1" }, { "LockInfo", "False" } });
                host.Click("menuRFTagCmd_TagCustum_M24LR64E_ReadMultipleBlock");
                Assert.Contains("DATA : 00 00 00 00 41 42 43 44", Since(host, mark));
                mark = host.Log.Length;
                // Block 2048 is past the end of the tag, so the read is refused with error 15.
                host.Answer("TR3DlgReadInput2", new Dictionary<string, string> { { "StartBlockInt", "2048" }, { "LockInfo", "False" } });
                host.Click("menuRFTagCmd_TagCustum_M24LR64E_ReadSingleBlock");
                Assert.Contains("エラー情報 : 15", Since(host, mark));
            });
        }

        [Fact]
        public void InventoryInitiatedAnswersOnlyAfterInitiate()
        {
            InProgram(host =>
            {
                int mark = host.Log.Length;
                // Before any Initiate, this inventory does not list the tag's UID.
                host.Click("menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated_AFIOFF");
                Assert.DoesNotContain("E0025E0000000064", Since(host, mark));
                // Order matters: the first item initiates the tag, so each inventory after it
                // finds the UID.
                foreach (string item in new[] { "M24LR04E_Initiate", "M24LR04E_InventoryInitiated_AFIOFF", "M24LR16E_FastInitiate", "LRIS64K_FastInventoryInitiated_AFIOFF" })
                {
                    mark = host.Log.Length;
                    host.Click("menuRFTagCmd_TagCustum_" + item);
                    Assert.Contains("UID   : E0025E0000000064", Since(host, mark));
                }
            });
        }

        [Fact]
        public void ST25DVConfigurationWrittenIsTheRegisterReadBack()
        {
            InProgram(host =>
            {
                // Register 5 and byte 165 (0xA5) are queued for the two dialogs the write opens.
                host.Answer("TR3DlgReadInput", new Dictionary<string, string> { { "StartBlock", "5" } });
                host.Answer("TR3DlgSetByte", new Dictionary<string, string> { { "InputPattern", "Byte" }, { "ByteVal", "165" } });
                host.Click("menuRFTagCmd_TagCustum_ST25DV04K_WriteCfg");
                int mark = host.Log.Length;
                host.Answer("TR3DlgReadInput", new Dictionary<string, string> { { "StartBlock", "5" } });
                // Cancelling the byte dialog writes nothing, and the log then shows the register
                // as read, A5.
                host.Answer("TR3DlgSetByte", new Dictionary<string, string>(), false);
                host.Click("menuRFTagCmd_TagCustum_ST25DV04K_WriteCfg");
                Assert.Contains("DATA : A5", Since(host, mark));
            });
        }

        [Fact]
        public void ST25TV64KTagDataShowsTheBlocksAbove255()
        {
            // The M24LR tag is the one with sector status. Its outer block array is kept, and the
            // test gives the tag a new one, so the kept array is left untouched.
            ReaderStandIn.Tag m24lr = ReaderStandIn.Current.Tags.Find(t => t.SectorStatus != null);
            byte[][] kept = m24lr.Blocks;
            InProgram(host =>
            {
                STTagDataInfo shown = null;
                try
                {
                    // Quieting the other tags leaves only this tag to answer the TagData command.
                    foreach (ReaderStandIn.Tag other in ReaderStandIn.Current.Tags) if (other != m24lr) other.State = ReaderStandIn.TagState.Quiet;
                    // 288 blocks (nine reads of 32) keep the shown dump short
                    m24lr.ICReference = 0x5A;
                    m24lr.Blocks = kept.Take(288).ToArray();
                    // Block 270 is above 255; its bytes sit at offset 270 * 4 = 1080 in the shown
                    // data.
                    m24lr.Blocks[270] = new byte[] { 0x31, 0x32, 0x33, 0x34 };
                    // Takes the data control from the opened dialog and closes it, so the wait
                    // below can end.
                    host.Answer("TR3DlgTagData", dialog => { shown = ((TR3DlgTagData)dialog).ctrlDATA as STTagDataInfo; dialog.Close(); });
                    host.Click("menuRFTagCmd_TagData");
                    Assert.True(host.WaitFor(() => shown != null, 20000), host.Log);
                    // 288 blocks of 4 bytes give 1152 bytes of user data.
                    Assert.Equal(288 * 4, shown.UserData.Length);
                    Assert.Equal(new byte[] { 0x31, 0x32, 0x33, 0x34 }, shown.UserData.Skip(270 * 4).Take(4));
                }
                finally
                {
                    // Every tag is put back to Ready, this one included.
                    foreach (ReaderStandIn.Tag other in ReaderStandIn.Current.Tags) other.State = ReaderStandIn.TagState.Ready;
                    m24lr.ICReference = 0;
                    m24lr.Blocks = kept;
                }
            });
        }

        [Fact]
        public void ST25DVTagDataShowsEachDynamicRegisterItReads()
        {
            // The ST25DV tag is the one with dynamic registers.
            ReaderStandIn.Tag st25dv = ReaderStandIn.Current.Tags.Find(t => t.STDynamicRegisters != null);
            InProgram(host =>
            {
                STTagDataInfo2 shown = null;
                try
                {
                    foreach (ReaderStandIn.Tag other in ReaderStandIn.Current.Tags) if (other != st25dv) other.State = ReaderStandIn.TagState.Quiet;
                    Array.Clear(st25dv.STRegisters, 0, st25dv.STRegisters.Length);
                    // Registers 0, 2 and 13 get distinct values, and the shown dynamic
                    // configuration must hold exactly these three bytes, in that order.
                    st25dv.STDynamicRegisters[0] = 0x01;
                    st25dv.STDynamicRegisters[2] = 0x02;
                    st25dv.STDynamicRegisters[13] = 0x0D;
                    host.Answer("TR3DlgTagData", dialog => { shown = ((TR3DlgTagData)dialog).ctrlDATA as STTagDataInfo2; dialog.Close(); });
                    host.Click("menuRFTagCmd_TagData");
                    Assert.True(host.WaitFor(() => shown != null, 20000), host.Log);
                    Assert.Equal(new byte[] { 0x01, 0x02, 0x0D }, shown.DynamicConfig);
                }
                finally
                {
                    foreach (ReaderStandIn.Tag other in ReaderStandIn.Current.Tags) other.State = ReaderStandIn.TagState.Ready;
                    // Clears the dynamic registers again, so later tests see them all zero.
                    Array.Clear(st25dv.STDynamicRegisters, 0, st25dv.STDynamicRegisters.Length);
                }
            });
        }
    }
}
