using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

namespace TR3RWManager.Tests
{
    public class FeliCaTypeBTests
    {
        /// <summary>
        /// Pairs up names and values in turn; an odd count throws on the missing value, and a
        /// repeated name keeps its last value.
        /// </summary>
        private static Dictionary<string, string> Entries(params string[] pairs)
        {
            Dictionary<string, string> entries = new Dictionary<string, string>();
            for (int i = 0; i < pairs.Length; i += 2) entries[pairs[i]] = pairs[i + 1];
            return entries;
        }

        [Fact]
        public void ReqcFindsTheCardAndWrittenBlocksReadBack()
        {
            using (FormHost host = new FormHost())
            {
                // Both system-code bytes 255, answered before REQC is clicked.
                host.Answer("TR3DlgREQC", Entries("SCD01", "255", "SCD02", "255"));
                host.Click("menuTypeAFelica_REQC");
                Assert.True(host.WaitFor(() => host.Log.Contains("IDm : 01 2E 4C 7A 91 35 06 D8")), host.Log);
                Assert.Contains("Pad : 00 F1 00 00 00 01 43 00", host.Log);
                // 32 hex digits make the one 16-byte block written at block 3.
                host.Answer("TR3DlgFelicaWriteInput", Entries("SCD01", "255", "SCD02", "255", "StartBlock", "3", "WriteBlockLength", "1", "WriteData", "0102030405060708090A0B0C0D0E0F10"));
                host.Click("menuTypeAFelica_WriteWithoutEncryption");
                host.Answer("TR3DlgFelicaReadInput", Entries("SCD01", "255", "SCD02", "255", "StartBlock", "3", "ReadBlockLength", "1"));
                host.Click("menuTypeAFelica_ReadWithoutEncryption");
                Assert.True(host.WaitFor(() => host.Log.Contains("DATA : 01 02 03 04 05 06 07 08 09 0A 0B 0C 0D 0E 0F 10")), host.Log);
            }
        }

        [Fact]
        public void MacVerifiesWithTheCardKeyOnly()
        {
            using (FormHost host = new FormHost())
            {
                // Card key halves, 16 hex digits each, which later steps reuse.
                host.Answer("TR3DlgFelica3DES", Entries("ck1", "00000000000000FF", "ck2", "000000000000FFFF", "ReadStartBlock", "0", "ReadBlockLength", "2"));
                host.Click("menuTypeAFelica_FelicaLiteS_MacRead");
                Assert.True(host.WaitFor(() => host.Log.Contains("MAC_A検証 : 一致")), host.Log);
                // An empty answer presses OK with the dialog's fields left as shown.
                host.Answer("TR3DlgFelica3DES", Entries());
                host.Click("menuTypeAFelica_FelicaLiteS_MutAuth");
                Assert.True(host.WaitFor(() => host.Log.Contains("相互認証 : 成功")), host.Log);
                // Different key halves, so internal authentication fails and the MAC does not
                // match.
                host.Answer("TR3DlgFelica3DES", Entries("ck1", "1111111111111111", "ck2", "2222222222222222"));
                host.Click("menuTypeAFelica_FelicaLiteS_IntAuthMAC");
                Assert.True(host.WaitFor(() => host.Log.Contains("内部認証 : 失敗")), host.Log);
                Assert.Contains("MAC検証 : 不一致", host.Log);
                // the card refuses a write whose MAC_A was made with another key
                host.Answer("TR3DlgFelica3DES", Entries("WriteStartBlock", "4", "WriteBlockLength", "1", "WriteData", "AA"));
                host.Click("menuTypeAFelica_FelicaLiteS_MacWrite");
                Assert.True(host.WaitFor(() => host.Log.Contains("MAC付書き込み : 失敗")), host.Log);
            }
        }

        [Fact]
        public void HaltedTypeBCardAnswersOnlyWupb()
        {
            using (FormHost host = new FormHost())
            {
                host.Answer("TR3DlgREQB", Entries("AFI", "0"));
                host.Click("menuTypeB_REQB");
                Assert.True(host.WaitFor(() => host.Log.Contains("PUPI                        : 5C 13 E8 42")), host.Log);
                // PUPI taken from the REQB answer; param3 1 gives the CID checked next.
                host.Answer("TR3DlgATTRIB", Entries("pupi", "5C13E842", "param3", "1"));
                host.Click("menuTypeB_ATTRIB");
                Assert.True(host.WaitFor(() => host.Log.Contains("CID                     : 1")), host.Log);
                host.Answer("TR3DlgTypeBThroughCmd", Entries("SendData", "00B0000002"));
                host.Click("menuTypeB_TypeBThroughCmd");
                Assert.True(host.WaitFor(() => host.Log.Contains("RespData : 00 00 90 00")), host.Log);
                // Halts the card, so the REQB that follows gets no answer.
                host.Click("menuTypeB_HLTB");
                host.Answer("TR3DlgREQB", Entries());
                host.Click("menuTypeB_REQB");
                host.Answer("TR3DlgREQB", Entries());
                host.Click("menuTypeB_WUPB");
                // Two PUPI lines means the first REQB and the WUPB were answered.
                Assert.True(host.WaitFor(() => Regex.Matches(host.Log, "PUPI                        :").Count == 2), host.Log);
                // Waits a further 300 ms so that a late REQB answer would show up in the count.
                FormHost.Pump(300);
                Assert.Equal(2, Regex.Matches(host.Log, "PUPI                        :").Count);
            }
        }
    }
}
