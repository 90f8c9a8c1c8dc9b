/*
 * Drives the main form's Type A menu through a FormHost against a simulated reader, then checks
 * the text it logs: the two cascade levels of a 7-byte UID, Type 2 page writes and reads, the tag
 * data view, and Mifare Classic keyed writes, value operations and reads. Each dialog answer is
 * queued with Answer before the Click that opens its dialog, and WaitFor polls the log until the
 * expected line appears.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using TR3NET2008Lib;
using Xunit;

namespace TR3RWManager.Tests
{
    public class TypeATests
    {
        /// <summary>
        /// Pairs alternate key and value, so ("StartBlock", "6") maps StartBlock to 6; a repeated
        /// key keeps its last value, and an odd count throws on the missing value.
        /// </summary>
        private static Dictionary<string, string> Entries(params string[] pairs)
        {
            Dictionary<string, string> entries = new Dictionary<string, string>();
            for (int i = 0; i < pairs.Length; i += 2) entries[pairs[i]] = pairs[i + 1];
            return entries;
        }

        [Fact]
        public void CascadeGivesUidPartsAndSakAndWrittenPagesReadBack()
        {
            using (FormHost host = new FormHost())
            {
                host.Click("menuTypeAFelica_ActivateIdle");
                Assert.True(host.WaitFor(() => host.Log.Contains("UID   : 045A318E226C80")), host.Log);
                Assert.Contains("UID長 : 7バイト（ダブル）", host.Log);
                host.Click("menuTypeAFelica_REQA");
                host.Click("menuTypeAFelica_Anticol1");
                host.Answer("TR3DlgDirectInput", Entries());
                host.Click("menuTypeAFelica_Select1");
                host.Click("menuTypeAFelica_Anticol2");
                host.Answer("TR3DlgDirectInput", Entries());
                host.Click("menuTypeAFelica_Select2");
                // Level 2 returns UID bytes 3 to 6 plus their XOR check byte: 8E^22^6C^80 = 40.
                Assert.True(host.WaitFor(() => host.Log.Contains("レスポンスデータ : 8E 22 6C 80 40")), host.Log);
                Assert.Contains("DATA   : 44 00", host.Log);
                // Level 1 starts with the cascade tag 88, then UID bytes 0 to 2 and the check byte
                // 88^04^5A^31 = E7. SAK 04 says the UID continues, and SAK 00 ends it.
                Assert.Contains("レスポンスデータ : 88 04 5A 31 E7", host.Log);
                Assert.Contains("SAK : 04", host.Log);
                Assert.Contains("SAK : 00", host.Log);

                host.Answer("TR3DlgWriteInputBinary", Entries("StartBlock", "6", "Data", "C0FFEE01"));
                host.Click("menuTypeAFelica_WriteNFCT2");
                // the UID pages refuse a write
                host.Answer("TR3DlgWriteInputBinary", Entries("StartBlock", "1", "Data", "00000000"));
                host.Click("menuTypeAFelica_WriteNFCT2");
                Assert.True(host.WaitFor(() => host.Log.Contains("エラー情報 : 12")), host.Log);
                host.Answer("TR3DlgReadInput", Entries("StartBlock", "0"));
                host.Click("menuTypeAFelica_ReadNFCT2");
                host.Answer("TR3DlgReadInput", Entries("StartBlock", "6"));
                host.Click("menuTypeAFelica_ReadNFCT2");
                // Page 6 reads back the bytes just written. Page 0 reads back UID bytes 0 to 2
                // with their check byte, then page 1.
                Assert.True(host.WaitFor(() => host.Log.Contains("DATA : C0 FF EE 01")), host.Log);
                Assert.Contains("DATA : 04 5A 31 E7 8E 22 6C 80", host.Log);
            }
        }

        [Fact]
        public void TagDataViewShowsTheType2Tag()
        {
            using (FormHost host = new FormHost())
            {
                host.Click("menuTypeAFelica_TagDataTypeA");
                // Block 2C is the last one dumped, so waiting for it means the whole dump is in
                // the log.
                Assert.True(host.WaitFor(() => host.Log.Contains("Block 2C :")), host.Log);
                Assert.Contains("UID      : 04 5A 31 8E 22 6C 80", host.Log);
                Assert.Contains("Block 03 : E1 10 12 00", host.Log);

                // a Mifare Mini, whose memory is not dumped, still shows its UID and type
                ReaderStandIn.Tag type2 = ReaderStandIn.Current.Tags.Find(t => t.Kind == "TypeA");
                // These tags are shared reader state, so changes are undone in finally and later
                // tests find them as before.
                ReaderStandIn.Tag card = ReaderStandIn.Current.Tags.Find(t => t.Kind == "MifareClassic");
                try
                {
                    // Halting the Type 2 tag leaves the Classic card to answer, and SAK 09 makes
                    // it report as a Mini.
                    type2.AState = ReaderStandIn.TypeAState.Halt;
                    card.SAK = 0x09;
                    host.Click("menuTypeAFelica_TagDataTypeA");
                    Assert.True(host.WaitFor(() => host.Log.Contains("RFタグ種別 : MifareMini320Byte")), host.Log);
                    Assert.Contains("UID      : 3B 7C 12 A9", host.Log);
                }
                finally
                {
                    type2.AState = ReaderStandIn.TypeAState.Idle;
                    card.SAK = 0x08;
                }
            }
        }

        [Fact]
        public void MifareReadsWhatWasWrittenOnlyWithTheRightKeyAndCountsValues()
        {
            using (FormHost host = new FormHost())
            {
                // Stores 100 in block 5 as a value block, authenticated with key A FFFFFFFFFFFF.
                host.Answer("TR3DlgMifareCmd", Entries("setkey", "KeyAToRAM", "authkey", "KeyA", "keydata", "FFFFFFFFFFFF", "blockno", "5", "value", "100"));
                host.Click("menuTypeAFelica_MifareClassic_AuthWriteValue");
                host.Answer("TR3DlgMifareCmd", Entries("valuetype", "Increment", "blockno", "5", "dstblockno", "5", "value", "5"));
                host.Click("menuTypeAFelica_MifareClassic_AuthValue");
                host.Answer("TR3DlgMifareCmd", Entries("blockno", "5"));
                host.Click("menuTypeAFelica_MifareClassic_AuthRead");
                // After the increment of 5 the value is 105 = 0x69, stored as value, inverted
                // value (96 FF FF FF), value, then address 05 and its inverse FA twice.
                Assert.True(host.WaitFor(() => host.Log.Contains("DATA   : 69 00 00 00 96 FF FF FF 69 00 00 00 05 FA 05 FA")), host.Log);

                // sector 2 has keys of its own: the default key is refused and nothing is read
                int reads = Regex.Matches(host.Log, "MifareRead").Count;
                host.Answer("TR3DlgMifareCmd", Entries("blockno", "9", "writedataString", "MIFARE", "writedataBinary", "4D4946415245"));
                host.Click("menuTypeAFelica_MifareClassic_AuthWrite");
                // Block 9 lies in sector 2 (blocks 8 to 11), so the default key fails with error
                // 20.
                Assert.True(host.WaitFor(() => host.Log.Contains("エラー情報 : 20")), host.Log);
                host.Answer("TR3DlgMifareCmd", Entries("keydata", "A0A1A2A3A4A5"));
                host.Click("menuTypeAFelica_MifareClassic_AuthWrite");
                host.Answer("TR3DlgMifareCmd", Entries());
                host.Click("menuTypeAFelica_MifareClassic_AuthRead");
                // The ASCII bytes of "MIFARE", followed by zero fill, show that the write under
                // key A0A1A2A3A4A5 landed.
                Assert.True(host.WaitFor(() => host.Log.Contains("DATA   : 4D 49 46 41 52 45 00")), host.Log);
                Assert.Equal(reads + 1, Regex.Matches(host.Log, "MifareRead").Count);
            }
        }
    }
}
