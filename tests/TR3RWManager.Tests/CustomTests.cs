using System;
using System.Collections.Generic;
using TR3NET2008Lib;
using Xunit;

namespace TR3RWManager.Tests
{
    /// <summary>The reader maker's custom commands and the Tag-it HF-I and my-d commands.</summary>
    public class CustomTests
    {
        /// <summary>Addresses the commands to one tag by its UID, and puts the option flags back when disposed (closing saves them).</summary>
        internal sealed class Addressed : IDisposable
        {
            /// <summary>
            /// The application settings reached through the form's private settings object.
            /// </summary>
            private readonly ApplicationInfo m_App;
            /// <summary>
            /// The UID option in force before, restored on dispose.
            /// </summary>
            private readonly RFID_UIDOption m_UIDOption;
            /// <summary>
            /// The UID in force before, restored on dispose.
            /// </summary>
            private readonly string m_UID;

            public Addressed(FormHost host, byte[] uid)
            {
                // Reached by reflection through FormHost.Field, so the same settings object the
                // form uses is changed.
                m_App = host.Field<xmlTR3RWManager>("m_xmlTR3RWManager").Application;
                m_UIDOption = m_App.OptionFlag.UIDOption;
                m_UID = m_App.UID;
                m_App.OptionFlag.UIDOption = RFID_UIDOption.On;
                m_App.UID = functionGroup.ConstructUID(uid, true);
            }

            public void Dispose()
            {
                m_App.OptionFlag.UIDOption = m_UIDOption;
                m_App.UID = m_UID;
            }
        }

        internal static ReaderStandIn.Tag TagOf(byte maker)
        {
            return ReaderStandIn.Current.Tags.Find(t => t.UID[6] == maker && t.UID[7] == 0xE0);
        }

        /// <summary>Clicks the item, answering its dialog with the entries, and waits until the log shows the text.</summary>
        internal static void Run(FormHost host, string item, string dialog, Dictionary<string, string> entries, string expected)
        {
            // Queued before the click, because the dialog opens while the click is handled.
            if (dialog != null) host.Answer(dialog, entries);
            // Only log text written after this mark is searched, so text left by an earlier
            // command cannot satisfy the wait; the failure message shows the same new part.
            int start = host.Log.Length;
            host.Click(item);
            Assert.True(host.WaitFor(() => host.Log.Substring(start).Contains(expected)), item + ": " + host.Log.Substring(start));
        }

        [Fact]
        public void Inventory2GivesTheCountAndTheUIDsInTheOrderOfTheSetting()
        {
            using (FormHost host = new FormHost())
            {
                ApplicationInfo app = host.Field<xmlTR3RWManager>("m_xmlTR3RWManager").Application;
                int count = ReaderStandIn.Current.Tags.FindAll(t => t.Kind == "ISO15693").Count;
                string first = "UID   : " + functionGroup.ConstructUID(ReaderStandIn.Current.Tags[0].UID, true);

                // With UID_Count the UIDs come before the count line.
                app.Inventory2RespSeq = APL_Inventory2RespSeq.UID_Count;
                int start = host.Log.Length;
                Run(host, "menuRFTagCmd_TelsaviaCustom_Inventory2_CountWithUID", null, null, "UID数 : " + count);
                string log = host.Log.Substring(start);
                // The first UID must appear and come before the count line.
                Assert.True(log.IndexOf(first) >= 0 && log.IndexOf(first) < log.IndexOf("UID数"), log);

                // With Count_UID the count line comes first.
                app.Inventory2RespSeq = APL_Inventory2RespSeq.Count_UID;
                start = host.Log.Length;
                Run(host, "menuRFTagCmd_TelsaviaCustom_Inventory2_CountWithUID", null, null, first);
                log = host.Log.Substring(start);
                Assert.True(log.IndexOf("UID数 : " + count) < log.IndexOf(first), log);

                start = host.Log.Length;
                // Count-only answers with the count and writes no UID line.
                Run(host, "menuRFTagCmd_TelsaviaCustom_Inventory2_CountOnly", null, null, "UID数 : " + count);
                Assert.DoesNotContain("UID   :", host.Log.Substring(start));
            }
        }

        [Fact]
        public void BytesWrittenAreReadBackAndLockBytesRefusesALaterWrite()
        {
            using (FormHost host = new FormHost())
            using (new Addressed(host, TagOf(0x07).UID))
            {
                // Writes the six ASCII bytes of ABCDEF from address 40.
                Run(host, "menuRFTagCmd_TelsaviaCustom_WriteBytes", "TR3DlgWriteInput", new Dictionary<string, string> { { "StartBlock", "40" }, { "Data", "ABCDEF" } }, "/* WriteBytes */");
                // Reading 6 bytes from 40 gives back 0x41 to 0x46, the ASCII codes written.
                Run(host, "menuRFTagCmd_TelsaviaCustom_ReadBytes", "TR3DlgReadInput", new Dictionary<string, string> { { "StartBlock", "40" }, { "BlockLength", "6" } }, "DATA : 41 42 43 44 45 46");
                // Locks the six bytes from 40, that is addresses 40 to 45.
                Run(host, "menuRFTagCmd_TelsaviaCustom_LockBytes", "TR3DlgLockInput2", new Dictionary<string, string> { { "StartBlock", "40" }, { "BlockLength", "6" } }, "/* LockBytes */");
                // Address 41 lies inside the locked range, so the write is refused with error 12.
                Run(host, "menuRFTagCmd_TelsaviaCustom_WriteBytes", "TR3DlgWriteInput", new Dictionary<string, string> { { "StartBlock", "41" }, { "Data", "X" } }, "エラー情報 : 12");
                // past the end of the tag's memory
                Run(host, "menuRFTagCmd_TelsaviaCustom_ReadBytes", "TR3DlgReadInput", new Dictionary<string, string> { { "StartBlock", "63" }, { "BlockLength", "5" } }, "エラー情報 : 15");
            }
        }

        [Fact]
        public void SimpleWriteIsReadBackBySimpleRead()
        {
            ReaderStandIn.Tag tag = ReaderStandIn.Current.Tags[0];
            // Clones each block, so the saved copy keeps its contents while the write changes the
            // tag's arrays.
            byte[][] saved = Array.ConvertAll(tag.Blocks, b => (byte[])b.Clone());
            try
            {
                using (FormHost host = new FormHost())
                {
                    Run(host, "menuRFTagCmd_TelsaviaCustom_SimpleWrite", "TR3DlgSimpleWrite", new Dictionary<string, string> { { "Data", "SIMPLE" } }, "/* SimpleWrite */");
                    // SIMPLE in ASCII is 53 49 4D 50 4C 45.
                    Run(host, "menuRFTagCmd_TelsaviaCustom_SimpleRead", null, null, "DATA : 53 49 4D 50 4C 45");
                }
            }
            finally
            {
                tag.Blocks = saved;
            }
        }

        [Fact]
        public void AProtectedAFIWriteNeedsThePasswordThatWasWritten()
        {
            ReaderStandIn.Tag tag = TagOf(0x05);
            try
            {
                using (FormHost host = new FormHost())
                using (new Addressed(host, tag.UID))
                {
                    // Answer for the dialog that takes only the password ID.
                    Dictionary<string, string> id = new Dictionary<string, string> { { "PassID", "EASAFI" } };
                    // Builds a four-byte password with the first three bytes 0 and the last byte
                    // given, so password("7") is 0 0 0 7.
                    Func<string, Dictionary<string, string>> password = p => new Dictionary<string, string> { { "PassID", "EASAFI" }, { "PSW01", "0" }, { "PSW02", "0" }, { "PSW03", "0" }, { "PSW04", p } };
                    // a password is written only after the tag accepted the current one
                    Run(host, "menuRFTagCmd_TelsaviaCustom_TKY_WritePassword", "TKYDlgPassword", password("7"), "エラー情報 : 0F");
                    // The tag's current password, 0 0 0 0, is sent and set before the new one is
                    // written.
                    Run(host, "menuRFTagCmd_TelsaviaCustom_TKY_SendPassword", "TKYDlgPassword", password("0"), "/* TKY_SendPassword */");
                    Run(host, "menuRFTagCmd_TelsaviaCustom_TKY_SetPassword", "TKYDlgPassID", id, "/* TKY_SetPassword */");
                    Run(host, "menuRFTagCmd_TelsaviaCustom_TKY_WritePassword", "TKYDlgPassword", password("7"), "/* TKY_WritePassword */");
                    // Right after the new password is written, protecting the AFI is refused until
                    // the new password is sent and set.
                    Run(host, "menuRFTagCmd_TelsaviaCustom_TKY_PasswordProtectAFI", null, null, "エラー情報 : 0F");
                    Run(host, "menuRFTagCmd_TelsaviaCustom_TKY_SendPassword", "TKYDlgPassword", password("7"), "/* TKY_SendPassword */");
                    Run(host, "menuRFTagCmd_TelsaviaCustom_TKY_SetPassword", "TKYDlgPassID", id, "/* TKY_SetPassword */");
                    Run(host, "menuRFTagCmd_TelsaviaCustom_TKY_PasswordProtectAFI", null, null, "/* TKY_PasswordProtectAFI */");
                    Assert.True(tag.TkyAFIProtected);

                    Run(host, "menuRFTagCmd_TelsaviaCustom_TKY_SendPassword", "TKYDlgPassword", password("8"), "/* TKY_SendPassword */");
                    // After a wrong password, 0 0 0 8, the protected AFI write is refused and the
                    // AFI stays unchanged.
                    Run(host, "menuRFTagCmd_TelsaviaCustom_TKY_WriteAFI", "TR3DlgWriteOneByte", new Dictionary<string, string> { { "OneByte", "66" } }, "エラー情報 : 0F");
                    Assert.NotEqual(66, tag.AFI);
                    Run(host, "menuRFTagCmd_TelsaviaCustom_TKY_SendPassword", "TKYDlgPassword", password("7"), "/* TKY_SendPassword */");
                    Run(host, "menuRFTagCmd_TelsaviaCustom_TKY_WriteAFI", "TR3DlgWriteOneByte", new Dictionary<string, string> { { "OneByte", "66" } }, "/* TKY_WriteAFI */");
                    // With the right password 0 0 0 7 the write reaches the tag, whose AFI is now
                    // 66.
                    Assert.Equal(66, tag.AFI);
                }
            }
            finally
            {
                tag.TkyPasswords.Clear();
                tag.TkyUnlocked.Clear();
                tag.TkyAFIProtected = false;
                tag.AFI = 0;
                ReaderStandIn.Current.TkyReaderPasswords.Clear();
            }
        }

        [Fact]
        public void TagitCommandsWriteLockAndKillWithThePassword()
        {
            ReaderStandIn.Tag tag = TagOf(0x07);
            int index = ReaderStandIn.Current.Tags.IndexOf(tag);
            // Reused for the second write, which the lock must refuse.
            Dictionary<string, string> blocks = new Dictionary<string, string> { { "StartBlock", "20" }, { "Data", "12345678" } };
            try
            {
                using (FormHost host = new FormHost())
                using (new Addressed(host, tag.UID))
                {
                    Run(host, "menuRFTagCmd_TagCustum_HFIPlus_Write2Blocks", "TR3DlgWriteInput", blocks, "/* Write2Blocks */");
                    Run(host, "menuRFTagCmd_TelsaviaCustom_ReadBytes", "TR3DlgReadInput", new Dictionary<string, string> { { "StartBlock", "20" }, { "BlockLength", "8" } }, "DATA : 31 32 33 34 35 36 37 38");
                    // Locks the two blocks written from address 20.
                    Run(host, "menuRFTagCmd_TagCustum_HFIPlus_Lock2Blocks", "TR3DlgLockInput2", new Dictionary<string, string> { { "StartBlock", "20" } }, "/* Lock2Blocks */");
                    Run(host, "menuRFTagCmd_TagCustum_HFIPlus_Write2Blocks", "TR3DlgWriteInput", blocks, "エラー情報 : 12");

                    // The last password byte is 1, which the tag refuses with error 0F.
                    Dictionary<string, string> write = new Dictionary<string, string> { { "PSW01", "0" }, { "PSW02", "0" }, { "PSW03", "0" }, { "PSW04", "1" }, { "StartBlock", "30" }, { "Data", "PWD!" } };
                    Run(host, "menuRFTagCmd_TagCustum_HFIPro_WriteSingleBlockPwd", "TKYDlgWriteSingleBlockPwd", write, "エラー情報 : 0F");
                    write["PSW04"] = "0";
                    Run(host, "menuRFTagCmd_TagCustum_HFIPro_WriteSingleBlockPwd", "TKYDlgWriteSingleBlockPwd", write, "/* WriteSingleBlockPwd */");
                    // The four bytes of PWD! in ASCII land in block 30.
                    Assert.Equal(new byte[] { 0x50, 0x57, 0x44, 0x21 }, tag.Blocks[30]);

                    Run(host, "menuRFTagCmd_TagCustum_HFIPro_Kill", "TKYDlgPassword", new Dictionary<string, string> { { "PSW01", "0" }, { "PSW02", "0" }, { "PSW03", "0" }, { "PSW04", "1" } }, "エラー情報 : 0F");
                    // Only the last byte is set; the other password boxes stay as the dialog shows
                    // them.
                    Run(host, "menuRFTagCmd_TagCustum_HFIPro_Kill", "TKYDlgPassword", new Dictionary<string, string> { { "PSW04", "0" } }, "/* Kill */");
                    // The killed tag no longer answers a read at its UID, and the log shows error
                    // 00 instead of data.
                    Run(host, "menuRFTagCmd_TelsaviaCustom_ReadBytes", "TR3DlgReadInput", new Dictionary<string, string> { { "StartBlock", "20" }, { "BlockLength", "8" } }, "エラー情報 : 00");
                }
            }
            finally
            {
                // Put back only when the kill removed the tag, so a failed kill cannot add it a
                // second time.
                if (!ReaderStandIn.Current.Tags.Contains(tag)) ReaderStandIn.Current.Tags.Insert(index, tag);
            }
        }

        [Fact]
        public void MydWriteIsReadBackByMydRead()
        {
            using (FormHost host = new FormHost())
            using (new Addressed(host, TagOf(0x05).UID))
            {
                Run(host, "menuRFTagCmd_TagCustum_Myd_MydWrite", "TR3DlgWriteInput", new Dictionary<string, string> { { "StartBlock", "3" }, { "Data", "MYD" } }, "/* Myd_Write */");
                // The read is given no length and answers eight bytes: MYD (4D 59 44) followed by
                // five zero bytes.
                Run(host, "menuRFTagCmd_TagCustum_Myd_MydRead", "TR3DlgReadInput", new Dictionary<string, string> { { "StartBlock", "3" } }, "DATA : 4D 59 44 00 00 00 00 00");
            }
        }
    }
}
