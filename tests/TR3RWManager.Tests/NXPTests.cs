using System.Collections.Generic;
using TR3NET2008Lib;
using Xunit;

namespace TR3RWManager.Tests
{
    /// <summary>The I-CODE SLI, SLI-S, SLI-L, SLIX, SLIX-S, SLIX-L and SLIX2 custom commands against the stand-in's ICODE tags.</summary>
    public class NXPTests
    {
        internal const string SLI = "E004010000000051", SLIS = "E004020000000052", SLIL = "E004030000000053", SLIX = "E004011000000054",
            SLIXL = "E004031000000056", SLIX2 = "E004010800000057";

        internal static ReaderStandIn.Tag Tag(string chip)
        {
            return ReaderStandIn.Current.Tags.Find(t => t.Chip == chip);
        }

        /// <summary>Sends the commands to the tag with that UID (null: to no UID) and returns the flags to restore.</summary>
        internal static void Address(FormHost host, string uid)
        {
            ApplicationInfo application = host.Field<xmlTR3RWManager>("m_xmlTR3RWManager").Application;
            application.OptionFlag.UIDOption = uid == null ? RFID_UIDOption.None : RFID_UIDOption.On;
            application.UID = uid ?? "";
        }

        /// <summary>Clicks the menu item, answering its dialog when one is named, and returns what it logged.</summary>
        internal static string Run(FormHost host, string item, string dialog = null, Dictionary<string, string> entries = null)
        {
            int mark = host.Log.Length;
            if (dialog != null) host.Answer(dialog, entries);
            host.Click(item);
            host.WaitFor(() => host.Log.Length > mark);
            FormHost.Pump(300);
            return host.Log.Substring(mark);
        }

        /// <summary>A password dialog's entries: the ID, each password byte psw, and with a random number an empty one (the handler gets one).</summary>
        internal static Dictionary<string, string> Password(string id, int psw, bool random = true)
        {
            string b = psw.ToString();
            Dictionary<string, string> entries = new Dictionary<string, string> { { "PassID", id }, { "PSW01", b }, { "PSW02", b }, { "PSW03", b }, { "PSW04", b } };
            if (random) entries["RandomNumber"] = "";
            return entries;
        }

        [Fact]
        public void InventoryReadShowsTheUIDAndTheBlocksFromTheStartBlock()
        {
            Tag("SLI").Blocks[2] = new byte[] { 0x11, 0x22, 0x33, 0x44 };
            Tag("SLI").Blocks[3] = new byte[] { 0x55, 0x66, 0x77, 0x88 };
            using (FormHost host = new FormHost())
            {
                string log = Run(host, "menuRFTagCmd_TagCustum_SLI_InventoryRead", "NXPDlgInventoryRead", new Dictionary<string, string>
                    { { "ReadData", "READ" }, { "StartBlock", "2" }, { "ReadBlockLength", "1" }, { "AFIOption", "AFIOption_OFF" }, { "MaskLength", "0" } });
                Assert.Contains("UID     : E0 04 01 00 00 00 00 51", log);
                Assert.Contains("Block02 : 11 22 33 44", log);
                Assert.Contains("Block03 : 55 66 77 88", log);
            }
        }

        [Fact]
        public void EASAlarmAnswersOnlyWhileEASIsSetAndLockedEASIsNotReset()
        {
            using (FormHost host = new FormHost())
            {
                Address(host, SLI);
                Run(host, "menuRFTagCmd_TagCustum_SLI_SetEAS");
                Assert.Contains("EAS Sequence : " + functionGroup.ByteArrayToHexString(Tag("SLI").EASSequence, true), Run(host, "menuRFTagCmd_TagCustum_SLI_EASAlarm"));
                Run(host, "menuRFTagCmd_TagCustum_SLI_ResetEAS");
                string silent = Run(host, "menuRFTagCmd_TagCustum_SLI_EASAlarm");
                Assert.DoesNotContain("EAS Sequence", silent);
                Assert.Contains("エラー情報 : 00", silent);
                Run(host, "menuRFTagCmd_TagCustum_SLI_LockEAS");
                Assert.Contains("エラー情報 : 12", Run(host, "menuRFTagCmd_TagCustum_SLI_SetEAS"));
                Address(host, null);
            }
        }

        [Fact]
        public void ProtectedPageReadsOnlyAfterTheRightPassword()
        {
            Tag("SLIS").Blocks[4] = new byte[] { 0xA1, 0xA2, 0xA3, 0xA4 };
            Dictionary<string, string> page1 = new Dictionary<string, string>
                { { "ReadData", "READ" }, { "StartBlock", "1" }, { "ReadBlockLength", "0" }, { "AFIOption", "AFIOption_OFF" } };
            using (FormHost host = new FormHost())
            {
                Address(host, SLIS);
                Run(host, "menuRFTagCmd_TagCustum_SLIS_SetPassword", "NXPDlgSetPassword", Password("WRITE", 0));
                Run(host, "menuRFTagCmd_TagCustum_SLIS_ProtectPage", "NXPDlgProtectPage", new Dictionary<string, string> { { "PageNumber", "1" }, { "ProtectionStatus", "ReadProtected" } });
                string status = Run(host, "menuRFTagCmd_TagCustum_SLIS_GetMultipleBlockProtectionStatus", "TR3DlgReadInput2", new Dictionary<string, string> { { "StartBlockInt", "3" }, { "BlockLength", "1" } });
                int block4 = status.IndexOf("[ Block 04 ]");
                Assert.DoesNotContain("Read password protected  : 1", status.Substring(0, block4));
                Assert.Contains("Read password protected  : 1", status.Substring(block4));

                Assert.DoesNotContain("A1 A2 A3 A4", Run(host, "menuRFTagCmd_TagCustum_SLIS_InventoryPageRead", "NXPDlgInventoryRead", page1));
                Assert.Contains("エラー情報 : 0F", Run(host, "menuRFTagCmd_TagCustum_SLIS_SetPassword", "NXPDlgSetPassword", Password("READ", 1)));
                Assert.DoesNotContain("A1 A2 A3 A4", Run(host, "menuRFTagCmd_TagCustum_SLIS_InventoryPageRead", "NXPDlgInventoryRead", page1));
                Run(host, "menuRFTagCmd_TagCustum_SLIS_SetPassword", "NXPDlgSetPassword", Password("READ", 0));
                Assert.Contains("Page data              : A1 A2 A3 A4", Run(host, "menuRFTagCmd_TagCustum_SLIS_InventoryPageRead", "NXPDlgInventoryRead", page1));

                Run(host, "menuRFTagCmd_TagCustum_SLIS_ProtectPage", "NXPDlgProtectPage", new Dictionary<string, string> { { "PageNumber", "1" }, { "ProtectionStatus", "NotProtected" } });
                Address(host, null);
            }
        }

        [Fact]
        public void LockedPasswordIsNotWrittenAgain()
        {
            using (FormHost host = new FormHost())
            {
                Address(host, SLIX);
                Run(host, "menuRFTagCmd_TagCustum_SLIX_SetPassword", "NXPDlgSetPassword", Password("READ", 0));
                Assert.DoesNotContain("エラー情報", Run(host, "menuRFTagCmd_TagCustum_SLIX_LockPassword", "NXPDlgLockPassword", new Dictionary<string, string> { { "PassID", "READ" } }));
                Assert.Contains("エラー情報 : 12", Run(host, "menuRFTagCmd_TagCustum_SLIX_WritePassword", "NXPDlgWritePassword", Password("READ", 7, false)));
                Address(host, null);
            }
        }

        [Fact]
        public void PrivacyHidesTheTagUntilItsPasswordAndDestroyForGood()
        {
            Dictionary<string, string> page0 = new Dictionary<string, string>
                { { "ReadData", "READ" }, { "StartBlock", "0" }, { "ReadBlockLength", "0" }, { "AFIOption", "AFIOption_OFF" } };
            using (FormHost host = new FormHost())
            {
                Address(host, SLIL);
                Run(host, "menuRFTagCmd_TagCustum_SLIL_SetPassword", "NXPDlgSetPassword", Password("PRIVACY", 15));
                Run(host, "menuRFTagCmd_TagCustum_SLIL_EnablePrivacy");
                Assert.DoesNotContain("E0 04 03 00 00 00 00 53", Run(host, "menuRFTagCmd_TagCustum_SLIL_InventoryPageRead", "NXPDlgInventoryRead", page0));
                Run(host, "menuRFTagCmd_TagCustum_SLIL_SetPassword", "NXPDlgSetPassword", Password("PRIVACY", 15));
                Assert.Contains("E0 04 03 00 00 00 00 53", Run(host, "menuRFTagCmd_TagCustum_SLIL_InventoryPageRead", "NXPDlgInventoryRead", page0));

                Assert.Contains("エラー情報 : 0F", Run(host, "menuRFTagCmd_TagCustum_SLIL_DestroySLIL"));
                Run(host, "menuRFTagCmd_TagCustum_SLIL_SetPassword", "NXPDlgSetPassword", Password("DESTROY", 15));
                Run(host, "menuRFTagCmd_TagCustum_SLIL_DestroySLIL");
                Assert.DoesNotContain("E0 04 03 00 00 00 00 53", Run(host, "menuRFTagCmd_TagCustum_SLIL_InventoryPageRead", "NXPDlgInventoryRead", page0));
                Address(host, null);
            }
            Tag("SLIL").Destroyed = false;
        }
    
        [Fact]
        public void SLIX2ShowsItsSignatureAndTheProtectionSetInItsSystemInfo()
        {
            Dictionary<string, string> protect = Password("WRITE", 1);
            protect.Remove("PassID");
            foreach (string psw in new[] { "PSW01", "PSW02", "PSW03", "PSW04" }) { protect["WR" + psw] = protect[psw]; protect.Remove(psw); }
            protect["WRSetExe"] = "True";
            protect["PPAd"] = "40";
            protect["PageH_St"] = "ReadWriteProtected";
            using (FormHost host = new FormHost())
            {
                Address(host, SLIX2);
                Assert.Contains("Signature : " + functionGroup.ByteArrayToHexString(Tag("SLIX2").Signature, true), Run(host, "menuRFTagCmd_TagCustum_SLIX2_ReadSignature"));
                Assert.Contains("エラー情報 : 0F", Run(host, "menuRFTagCmd_TagCustum_SLIX2_ProtectPage", "NXPDlgProtectPage2", protect));
                foreach (string psw in new[] { "WRPSW01", "WRPSW02", "WRPSW03", "WRPSW04" }) protect[psw] = "0";
                Run(host, "menuRFTagCmd_TagCustum_SLIX2_ProtectPage", "NXPDlgProtectPage2", protect);
                string info = Run(host, "menuRFTagCmd_TagCustum_SLIX2_GetNXPSystemInfo");
                Assert.Contains("PP Pointer(hex)    : 28h", info);
                Assert.Contains("PageLow  Read  PP  : Not Protected", info);
                Assert.Contains("PageHigh Write PP  : Protected", info);
                protect["PageH_St"] = "NotProtected";
                Run(host, "menuRFTagCmd_TagCustum_SLIX2_ProtectPage", "NXPDlgProtectPage2", protect);
                Address(host, null);
            }
        }

        [Fact]
        public void PrivacyWithThePasswordInTheCommandHidesTheTagUntilThePassword()
        {
            Dictionary<string, string> page0 = new Dictionary<string, string>
                { { "ReadData", "READ" }, { "StartBlock", "0" }, { "ReadBlockLength", "0" }, { "AFIOption", "AFIOption_OFF" } };
            using (FormHost host = new FormHost())
            {
                Address(host, SLIXL);
                Assert.Contains("エラー情報 : 0F", Run(host, "menuRFTagCmd_TagCustum_SLIXL_EnablePrivacy", "NXPDlgSetPassword", Password("PRIVACY", 1)));
                Run(host, "menuRFTagCmd_TagCustum_SLIXL_EnablePrivacy", "NXPDlgSetPassword", Password("PRIVACY", 15));
                Assert.DoesNotContain("E0 04 03 10 00 00 00 56", Run(host, "menuRFTagCmd_TagCustum_SLIXL_InventoryPageRead", "NXPDlgInventoryRead", page0));
                Run(host, "menuRFTagCmd_TagCustum_SLIXL_SetPassword", "NXPDlgSetPassword", Password("PRIVACY", 15));
                Assert.Contains("E0 04 03 10 00 00 00 56", Run(host, "menuRFTagCmd_TagCustum_SLIXL_InventoryPageRead", "NXPDlgInventoryRead", page0));
                Address(host, null);
            }
        }

        [Fact]
        public void SLIX2CounterCountsFromItsPresetAndStayQuietLeavesTheInventory()
        {
            Dictionary<string, string> counter = Password("READ", 0);
            counter["Count"] = "5";
            counter["PROT"] = "0";
            using (FormHost host = new FormHost())
            {
                Address(host, SLIX2);
                Run(host, "menuRFTagCmd_TagCustum_SLIX2_CountPreset", "NXPDlgCountPreset", counter);
                Run(host, "menuRFTagCmd_TagCustum_SLIX2_Counter_increment", "NXPDlgCountPreset", counter);
                // the counter block as the ISO15693 reads (Counter Display) see it
                Assert.Equal(new byte[] { 6, 0, 0, 0 }, Tag("SLIX2").Blocks[ReaderStandIn.SLIX2CounterBlock]);

                Run(host, "menuRFTagCmd_TagCustum_SLIX2_StayQuietPersistent");
                Assert.DoesNotContain("E0 04 01 08 00 00 00 57", Run(host, "menuRFTagCmd_TagCustum_SLIX2_InventoryRead", "NXPDlgInventoryRead", new Dictionary<string, string>
                    { { "ReadData", "READ" }, { "StartBlock", "0" }, { "ReadBlockLength", "0" }, { "AFIOption", "AFIOption_OFF" }, { "MaskLength", "0" } }));
                Address(host, null);
            }
            Tag("SLIX2").State = ReaderStandIn.TagState.Ready;
        }
    }
}
