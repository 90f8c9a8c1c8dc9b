using System.Collections.Generic;
using System.Linq;
using TR3NET2008Lib;
using Xunit;

namespace TR3RWManager.Tests
{
    /// <summary>The MB89R112, MB89R118 and MB89R119 commands.</summary>
    public class FujitsuTests
    {
        /// <summary>
        /// This gives the tag with 0x08 at UID index 6 and the chip code at index 5, or null when
        /// there is none.
        /// </summary>
        private static ReaderStandIn.Tag Chip(byte code)
        {
            return ReaderStandIn.Current.Tags.Find(t => t.UID[6] == 0x08 && t.UID[5] == code);
        }

        private static Dictionary<string, string> Entries(params string[] pairs)
        {
            Dictionary<string, string> entries = new Dictionary<string, string>();
            for (int i = 0; i < pairs.Length; i += 2) entries[pairs[i]] = pairs[i + 1];
            return entries;
        }

        [Fact]
        public void NormalAndFastWritesAreWhatBothReadsReturn()
        {
            using (FormHost host = new FormHost())
            using (new CustomTests.Addressed(host, Chip(0x12).UID))
            {
                // These writes go to blocks 5 and 6. The reads below check that the two write
                // kinds agree with both read kinds.
                Run(host, "MB89R112_WriteSingleBlock", "TR3DlgWriteInput", Entries("StartBlock", "5", "Data", "FJ112"), "/* WriteSingleBlock (MB89R112)  */");
                Run(host, "MB89R112_FastWriteSingleBlock", "TR3DlgWriteInput", Entries("StartBlock", "6", "Data", "FAST"), "/* FastWriteSingleBlock */");
                Run(host, "MB89R112_FastReadSingleBlock", "TR3DlgReadInput", Entries("StartBlock", "5"), "DATA : 46 4A 31 31 32 00");
                Run(host, "MB89R112_ReadMultipleBlocks", "TR3DlgReadInput", Entries("StartBlock", "5", "BlockLength", "1"), "DATA : 46 4A 31 31 32 00");
                // BlockLength 1 reads 2 blocks from block 5, so "FAST" from block 6 sits 32 bytes
                // into m_localUserData.
                Assert.Equal("FAST", functionGroup.ByteArrayToSJISString(host.Field<byte[]>("m_localUserData"), 32, 4));
            }
            using (FormHost host = new FormHost())
            using (new CustomTests.Addressed(host, Chip(0x18).UID))
            {
                // 40 blocks of 8 bytes: more than one answer of 256 bytes holds
                string data = string.Concat(Enumerable.Repeat("0123456789ABCDEF", 20));
                Run(host, "MB89R118_FastWriteMultipleBlocks", "TR3DlgWriteMultiBlock", Entries("StartBlock", "0", "BlockLength", "39", "Data", data), "/* FastWriteMultipleBlocks */");
                // The plain fast read refuses this length with error 02. Only the Unlimited reads
                // return 40 blocks.
                Run(host, "MB89R118_FastReadMultipleBlocks", "TR3DlgReadInput", Entries("StartBlock", "0", "BlockLength", "39"), "エラー情報 : 02");
                Run(host, "MB89R118_ReadMultipleBlocksUnlimited", "TR3DlgReadInput", Entries("StartBlock", "0", "BlockLength", "39"), "DATA : 30 31 32");
                Assert.Equal(data, functionGroup.ByteArrayToSJISString(host.Field<byte[]>("m_localUserData"), 0, 320));
                Run(host, "MB89R118_FastReadMultipleBlocksUnlimited", "TR3DlgReadInput", Entries("StartBlock", "2", "BlockLength", "35"), "DATA : 30 31 32");
                // Starting at block 2 skips 16 bytes, and BlockLength 35 reads 36 blocks, which is
                // 288 bytes.
                Assert.Equal(data.Substring(16, 288), functionGroup.ByteArrayToSJISString(host.Field<byte[]>("m_localUserData"), 0, 288));
            }
        }

        [Fact]
        public void FastInventoryWithAFIFindsOnlyTheTagsOfThatAFI()
        {
            ReaderStandIn.Tag tag = Chip(0x19);
            string uid = functionGroup.ConstructUID(tag.UID, true), other = functionGroup.ConstructUID(Chip(0x12).UID, true);
            // AFI 0x19 is the 25 entered below, so only this tag answers.
            tag.AFI = 0x19;
            try
            {
                using (FormHost host = new FormHost())
                {
                    int start = host.Log.Length;
                    Run(host, "MB89R119_FastInventory_AFION", "TR3DlgWriteOneByte", Entries("OneByte", "25"), "UID   : " + uid);
                    Assert.DoesNotContain(other, host.Log.Substring(start));
                    // Without the AFI, the other chip is found as well.
                    Run(host, "MB89R112_FastInventory_AFIOFF", null, null, "UID   : " + other);
                }
            }
            finally
            {
                tag.AFI = 0;
            }
        }

        [Fact]
        public void AReadLockedBlockRefusesReadsAndShowsInTheStatus()
        {
            using (FormHost host = new FormHost())
            using (new CustomTests.Addressed(host, Chip(0x12).UID))
            {
                // ReadLock is applied to block 200. A later read of it gives error 12.
                Run(host, "MB89R112_ReadLockBlock", "TR3DlgReadInput", Entries("StartBlock", "200"), "/* ReadLockBlock */");
                Run(host, "MB89R112_ReadSingleBlock", "TR3DlgReadInput", Entries("StartBlock", "200"), "エラー情報 : 12");
                // BlockLength 1 covers blocks 199 and 200. Only 200 shows as locked.
                Run(host, "MB89R112_GetMultipleReadLockStatus", "TR3DlgReadInput", Entries("StartBlock", "199", "BlockLength", "1"), "Block200 : 01");
                Assert.Contains("Block199 : 00", host.Log);
                // past the last block
                Run(host, "MB89R112_ReadMultipleBlocks", "TR3DlgReadInput", Entries("StartBlock", "255", "BlockLength", "1"), "エラー情報 : 15");
            }
        }

        [Fact]
        public void EASAnswersAfterWriteEASOnAndNotAfterOff()
        {
            using (FormHost host = new FormHost())
            using (new CustomTests.Addressed(host, Chip(0x18).UID))
            {
                // EAS 1 makes the tag answer EAS without an error. FastWriteEAS 0 makes EAS give
                // error 00.
                Run(host, "MB89R118_WriteEAS", "TR3DlgWriteOneByte", Entries("OneByte", "1"), "/* WriteEAS */");
                int start = host.Log.Length;
                Run(host, "MB89R118_EAS", null, null, "/* EAS */");
                Assert.DoesNotContain("エラー情報", host.Log.Substring(start));
                Run(host, "MB89R118_FastWriteEAS", "TR3DlgWriteOneByte", Entries("OneByte", "0"), "/* FastWriteEAS */");
                Run(host, "MB89R118_EAS", null, null, "エラー情報 : 00");
            }
        }

        [Fact]
        public void AKilledTagNoLongerAnswers()
        {
            ReaderStandIn.Tag tag = Chip(0x19);
            int index = ReaderStandIn.Current.Tags.IndexOf(tag);
            try
            {
                using (FormHost host = new FormHost())
                using (new CustomTests.Addressed(host, tag.UID))
                {
                    Run(host, "MB89R119_Kill", null, null, "/* Kill */");
                    // After the kill the tag does not answer, and a read of one block (BlockLength
                    // 0) gives error 00.
                    Run(host, "MB89R119_FastReadMultipleBlocks", "TR3DlgReadInput", Entries("StartBlock", "0", "BlockLength", "0"), "エラー情報 : 00");
                }
            }
            finally
            {
                // Kill removes the tag from the shared list, so it is put back at its old index.
                if (!ReaderStandIn.Current.Tags.Contains(tag)) ReaderStandIn.Current.Tags.Insert(index, tag);
            }
        }

        private static void Run(FormHost host, string item, string dialog, Dictionary<string, string> entries, string expected)
        {
            // The item names are given without the common menu prefix, which is added here.
            CustomTests.Run(host, "menuRFTagCmd_TagCustum_" + item, dialog, entries, expected);
        }
    }
}
