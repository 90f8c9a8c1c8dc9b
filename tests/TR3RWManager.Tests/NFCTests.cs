using System.Collections.Generic;
using TR3NET2008Lib;
using Xunit;

namespace TR3RWManager.Tests
{
    public class NFCTests
    {
        private static Dictionary<string, string> Entries(params string[] pairs)
        {
            Dictionary<string, string> entries = new Dictionary<string, string>();
            for (int i = 0; i < pairs.Length; i += 2) entries[pairs[i]] = pairs[i + 1];
            return entries;
        }

        [Fact]
        public void SmartPosterWrittenToType5TagReadsBackAndTooLongIsRefused()
        {
            ReaderStandIn.Tag tag = ReaderStandIn.Current.FindISO15693(null, false);
            byte[][] saved = new byte[tag.Blocks.Length][];
            for (int i = 0; i < saved.Length; i++) saved[i] = (byte[])tag.Blocks[i].Clone();
            try
            {
                using (FormHost host = new FormHost())
                {
                    // the settings send the select flag: SELECT picks the tag by the UID of the settings
                    xmlTR3RWManager settings = host.Field<xmlTR3RWManager>("m_xmlTR3RWManager");
                    settings.Application.UID = "E004011067452301";
                    host.Click("menuNFC_Type5_Select");
                    settings.Application.UID = "";
                    host.Answer("NDEFDlgSPWriteV", Entries("txt_URL", "example.com/p5", "txt_TextData", "Type5 poster"));
                    host.Click("menuNFC_Type5_NDEFFwrite");
                    Assert.True(host.WaitFor(() => host.Log.Contains("テキスト : Type5 poster")), host.Log);
                    Assert.Contains("example.com/p5", host.Log);
                    // the CC the dialog built, then the NDEF message TLV
                    Assert.Equal(0xE1, tag.Blocks[0][0]);
                    Assert.Equal(0x03, tag.Blocks[1][0]);

                    int writes = host.Log.Split(new[] { "WriteSingleBlock" }, System.StringSplitOptions.None).Length;
                    host.Answer("NDEFDlgSPWriteV", Entries("txt_URL", "example.com/" + new string('a', 120)));
                    host.Click("menuNFC_Type5_NDEFFwrite");
                    Assert.True(host.WaitFor(() => host.Messages.Exists(m => m.Contains("超えています"))), string.Join("\n", host.Messages));
                    Assert.Equal(writes, host.Log.Split(new[] { "WriteSingleBlock" }, System.StringSplitOptions.None).Length);
                }
            }
            finally
            {
                for (int i = 0; i < saved.Length; i++) tag.Blocks[i] = saved[i];
                tag.State = ReaderStandIn.TagState.Ready;
            }
        }

        [Fact]
        public void Type5PollingListsTagsAndBlocksWrittenReadBackAndLockedBlockRefusesWrite()
        {
            using (FormHost host = ISO15693Tests.Start(ISO15693Tests.LargeUID))
            {
                ReaderStandIn.Tag tag = ISO15693Tests.Tag(ISO15693Tests.LargeUID);
                try
                {
                    host.Click("menuNFC_Type5_Polling");
                    Assert.True(host.WaitFor(() => host.Log.Contains("UID   : " + ISO15693Tests.FirstUID) && host.Log.Contains("UID   : " + ISO15693Tests.LargeUID)), host.Log);
                    host.Answer("TR3DlgWriteInputBinary2", Entries("StartBlockInt", "2", "Data", "0A0B0C0D"));
                    host.Click("menuNFC_Type5_WriteSingleBlock");
                    host.Answer("TR3DlgWriteInputBinary2", Entries("StartBlockInt", "300", "Data", "1A1B1C1D"));
                    host.Click("menuNFC_Type5_ExWriteSingleBlock");
                    host.Answer("TR3DlgReadInput2", Entries("StartBlockInt", "300", "BlockLength", "0", "LockInfo", "False"));
                    host.Click("menuNFC_Type5_ExReadMultipleBlock");
                    Assert.True(host.WaitFor(() => host.Log.Contains("DATA : 1A 1B 1C 1D")), host.Log);
                    // the ISO15693 menu reads the block the short form wrote
                    host.Answer("TR3DlgReadInput", Entries("StartBlock", "2", "BlockLength", "0", "LockInfo", "False"));
                    host.Click("menuRFTagCmd_ReadSingleBlock");
                    Assert.True(host.WaitFor(() => host.Log.Contains("DATA : 0A 0B 0C 0D")), host.Log);

                    host.Answer("TR3DlgLockInput2", Entries("StartBlockInt", "300"));
                    host.Click("menuNFC_Type5_ExLockSingleBlock");
                    host.Answer("TR3DlgWriteInputBinary2", Entries("StartBlockInt", "300", "Data", "00000000"));
                    host.Click("menuNFC_Type5_ExWriteSingleBlock");
                    Assert.True(host.WaitFor(() => host.Log.Contains("エラー情報 : 12")), host.Log);
                    Assert.Equal(new byte[] { 0x1A, 0x1B, 0x1C, 0x1D }, tag.Blocks[300]);
                }
                finally
                {
                    tag.Blocks[2] = new byte[4];
                    tag.Blocks[300] = new byte[4];
                    tag.Locked[300] = false;
                    ISO15693Tests.Restore(host);
                }
            }
        }

        [Fact]
        public void SmartPosterWrittenToType2AndType3TagsReadsBack()
        {
            using (FormHost host = new FormHost())
            {
                // for Mifare Ultralight the action record is left out, so the URI record (page 7, byte 3) ends the message
                ReaderStandIn.Tag type2 = ReaderStandIn.Current.Tags.Find(t => t.Kind == "TypeA");
                try
                {
                    host.Answer("NDEFDlgSPWrite", Entries("cmb_TargetTag", "Mifare Ultralight", "txt_URL", "example.com/u", "txt_TextData", "P"));
                    host.Click("menuTypeAFelica_NFCType2Tag_SetSmartPoster");
                    host.Answer("TR3DlgReadInput", Entries("StartBlock", "7"));
                    host.Click("menuTypeAFelica_ReadNFCT2");
                    Assert.True(host.WaitFor(() => host.Log.Contains("DATA : 6A 61 50 51 01")), host.Log);
                }
                finally
                {
                    // the capability container is one-time programmable: put back the tag's own
                    type2.Blocks[3] = new byte[] { 0xE1, 0x10, 0x12, 0x00 };
                }

                host.Answer("NDEFDlgSPWrite", Entries("cmb_TargetTag", "NTAG203", "txt_URL", "example.com/t2", "txt_TextData", "Type2 poster"));
                host.Click("menuTypeAFelica_NFCType2Tag_SetSmartPoster");
                host.Click("menuTypeAFelica_NFCType2Tag_GetSmartPoster");
                Assert.True(host.WaitFor(() => host.Log.Contains("テキスト : Type2 poster")), host.Log);
                Assert.Contains("example.com/t2", host.Log);

                host.Answer("NDEFDlgSPWrite", Entries("txt_URL", "example.com/t3", "txt_TextData", "Type3 poster"));
                host.Click("menuTypeAFelica_NFCType3Tag_SetSmartPoster");
                host.Click("menuTypeAFelica_NFCType3Tag_GetSmartPoster");
                Assert.True(host.WaitFor(() => host.Log.Contains("テキスト : Type3 poster")), host.Log);
                Assert.Contains("example.com/t3", host.Log);
            }
        }
    }
}
