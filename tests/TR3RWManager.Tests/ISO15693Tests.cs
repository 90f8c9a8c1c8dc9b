using System;
using System.Collections.Generic;
using TR3NET2008Lib;
using Xunit;

namespace TR3RWManager.Tests
{
    /// <summary>The ISO15693 standard commands against the stand-in's first tag (E004011067452301, 28 blocks of 4 bytes).</summary>
    public class ISO15693Tests
    {
        internal const string FirstUID = "E004011067452301", LargeUID = "E005009876543210";

        /// <summary>Starts the program with commands addressed to the UID given, or unaddressed without select flag.</summary>
        internal static FormHost Start(string uid)
        {
            FormHost host = new FormHost();
            ApplicationInfo app = host.Field<xmlTR3RWManager>("m_xmlTR3RWManager").Application;
            app.UID = uid;
            app.OptionFlag.UIDOption = uid == "" ? RFID_UIDOption.None : RFID_UIDOption.Used;
            app.OptionFlag.SelectTag = RFID_SelectTag.Off;
            app.WriteMode = APL_WriteMode.Text;
            return host;
        }

        /// <summary>Puts the settings back as the settings file has them, so that closing saves nothing new.</summary>
        internal static void Restore(FormHost host)
        {
            ApplicationInfo app = host.Field<xmlTR3RWManager>("m_xmlTR3RWManager").Application;
            app.UID = "";
            app.OptionFlag.UIDOption = RFID_UIDOption.None;
            app.OptionFlag.SelectTag = RFID_SelectTag.SelectOff;
            app.WriteMode = APL_WriteMode.Text;
        }

        internal static ReaderStandIn.Tag Tag(string uid)
        {
            return ReaderStandIn.Current.FindISO15693(functionGroup.UIDStringToByteArray(uid, true), false);
        }

        private static void Read(FormHost host, string menu, int start, int length)
        {
            host.Answer("TR3DlgReadInput", new Dictionary<string, string> { { "StartBlock", start.ToString() }, { "BlockLength", length.ToString() }, { "LockInfo", "False" } });
            host.Click(menu);
        }

        [Fact]
        public void TextAndHexWrittenToBlocksAreReadBackSingleAndMultiple()
        {
            using (FormHost host = Start(FirstUID))
            {
                try
                {
                    host.Answer("TR3DlgWriteInput", new Dictionary<string, string> { { "StartBlock", "2" }, { "Data", "ABCD" } });
                    host.Click("menuRFTagCmd_WriteSingleBlock");
                    Read(host, "menuRFTagCmd_ReadSingleBlock", 2, 0);
                    Assert.True(host.WaitFor(() => host.Log.Contains("DATA : 41 42 43 44")), host.Log);
                    host.Field<xmlTR3RWManager>("m_xmlTR3RWManager").Application.WriteMode = APL_WriteMode.Binary;
                    host.Answer("TR3DlgWriteInputBinary", new Dictionary<string, string> { { "StartBlock", "3" }, { "Data", "01020304" } });
                    host.Click("menuRFTagCmd_WriteSingleBlock");
                    Read(host, "menuRFTagCmd_ReadMultiBlock", 2, 1);
                    Assert.True(host.WaitFor(() => host.Log.Contains("DATA : 41 42 43 44 01 02 03 04")), host.Log);
                }
                finally
                {
                    Tag(FirstUID).Blocks[2] = new byte[4];
                    Tag(FirstUID).Blocks[3] = new byte[4];
                    Restore(host);
                }
            }
        }

        [Fact]
        public void LockedBlockRefusesWriteAndShowsLockedAndBlockPastEndIsRefused()
        {
            using (FormHost host = Start(FirstUID))
            {
                try
                {
                    host.Answer("TR3DlgLockInput2", new Dictionary<string, string> { { "StartBlock", "5" } });
                    host.Click("menuRFTagCmd_LockBlock");
                    host.Answer("TR3DlgWriteInput", new Dictionary<string, string> { { "StartBlock", "5" }, { "Data", "WXYZ" } });
                    host.Click("menuRFTagCmd_WriteSingleBlock");
                    Assert.True(host.WaitFor(() => host.Log.Contains("エラー情報 : 12")), host.Log);
                    Assert.Equal(new byte[4], Tag(FirstUID).Blocks[5]);
                    Read(host, "menuRFTagCmd_GetMBlockSecSt", 4, 1);
                    Assert.True(host.WaitFor(() => host.Log.Contains("Block04 : 00") && host.Log.Contains("Block05 : 01")), host.Log);
                    Read(host, "menuRFTagCmd_ReadSingleBlock", 28, 0);
                    Assert.True(host.WaitFor(() => host.Log.Contains("エラー情報 : 15")), host.Log);
                }
                finally
                {
                    Tag(FirstUID).Locked[5] = false;
                    Restore(host);
                }
            }
        }

        [Fact]
        public void AfiAndDsfidWrittenAreShownByGetSystemInfoAndLockedAfiRefusesWrite()
        {
            using (FormHost host = Start(FirstUID))
            {
                ReaderStandIn.Tag tag = Tag(FirstUID);
                try
                {
                    host.Answer("TR3DlgWriteOneByte", new Dictionary<string, string> { { "OneByte", "7" } });
                    host.Click("menuRFTagCmd_WriteAFI");
                    host.Answer("TR3DlgWriteOneByte", new Dictionary<string, string> { { "OneByte", "9" } });
                    host.Click("menuRFTagCmd_WriteDSFID");
                    host.Click("menuRFTagCmd_GetSystemInfo");
                    Assert.True(host.WaitFor(() => host.Log.Contains("AFI                  : 07") && host.Log.Contains("DSFID                : 09")), host.Log);
                    Assert.Contains("ブロック数           : 28", host.Log);
                    host.Answer("TR3DlgLockInput2", new Dictionary<string, string>());
                    host.Click("menuRFTagCmd_LockAFI");
                    host.Answer("TR3DlgWriteOneByte", new Dictionary<string, string> { { "OneByte", "8" } });
                    host.Click("menuRFTagCmd_WriteAFI");
                    Assert.True(host.WaitFor(() => host.Log.Contains("エラー情報 : 12")), host.Log);
                    Assert.Equal(7, tag.AFI);
                }
                finally
                {
                    tag.AFI = 0;
                    tag.DSFID = 0;
                    tag.AFILocked = false;
                    Restore(host);
                }
            }
        }

        [Fact]
        public void StayQuietSelectAndResetToReadyChangeWhichTagAnswers()
        {
            using (FormHost host = Start(FirstUID))
            {
                try
                {
                    host.Click("menuRFTagCmd_StayQuiet");
                    ApplicationInfo app = host.Field<xmlTR3RWManager>("m_xmlTR3RWManager").Application;
                    app.OptionFlag.UIDOption = RFID_UIDOption.None;
                    host.Click("menuRFTagCmd_Inventory");
                    Assert.True(host.WaitFor(() => host.Log.Contains("UID   : " + LargeUID)), host.Log);
                    Assert.DoesNotContain("UID   : " + FirstUID, host.Log);
                    // a quiet tag answers when addressed, and Select makes it the one the select flag reaches
                    app.OptionFlag.UIDOption = RFID_UIDOption.Used;
                    host.Click("menuRFTagCmd_SelectTag");
                    app.OptionFlag.UIDOption = RFID_UIDOption.None;
                    app.OptionFlag.SelectTag = RFID_SelectTag.SelectOn;
                    host.Click("menuRFTagCmd_GetSystemInfo");
                    Assert.True(host.WaitFor(() => host.Log.Contains("UID                  : " + FirstUID)), host.Log);
                    app.OptionFlag.UIDOption = RFID_UIDOption.Used;
                    host.Click("menuRFTagCmd_ResetToReady");
                    app.OptionFlag.UIDOption = RFID_UIDOption.None;
                    host.Click("menuRFTagCmd_GetSystemInfo");
                    Assert.True(host.WaitFor(() => host.Log.Contains("エラー情報 : 00")), host.Log);
                    app.OptionFlag.SelectTag = RFID_SelectTag.Off;
                    host.Click("menuRFTagCmd_Inventory");
                    Assert.True(host.WaitFor(() => host.Log.Contains("UID   : " + FirstUID)), host.Log);
                }
                finally
                {
                    Tag(FirstUID).State = ReaderStandIn.TagState.Ready;
                    Restore(host);
                }
            }
        }

        [Fact]
        public void TagDataReadsTheMemoryOfTheTagInTheField()
        {
            using (FormHost host = Start(FirstUID))
            {
                try
                {
                    Tag(FirstUID).Blocks[7] = new byte[] { 0x54, 0x41, 0x47, 0x37 };
                    foreach (ReaderStandIn.Tag other in ReaderStandIn.Current.Tags) if (other != Tag(FirstUID)) other.State = ReaderStandIn.TagState.Quiet;
                    host.Answer("TR3DlgTagData", dialog => dialog.Close());
                    host.Click("menuRFTagCmd_TagData");
                    Assert.True(host.WaitFor(() => host.Log.Contains("DATA : 54 41 47 37"), 20000), host.Log);
                }
                finally
                {
                    Tag(FirstUID).Blocks[7] = new byte[4];
                    foreach (ReaderStandIn.Tag other in ReaderStandIn.Current.Tags) other.State = ReaderStandIn.TagState.Ready;
                    Restore(host);
                }
            }
        }
    }
}
