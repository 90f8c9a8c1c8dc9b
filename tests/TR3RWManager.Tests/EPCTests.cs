using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TR3NET2008Lib;
using Xunit;

namespace TR3RWManager.Tests
{
    /// <summary>The EPC menu against the stand-in on a reader whose ROM version reports EPC (RA121).</summary>
    public class EPCTests
    {
        private static void OnEPCReader(Action<FormHost> steps)
        {
            // Kept so the finally block can restore it after the steps.
            string rom = ReaderStandIn.Current.RomVersion;
            ReaderStandIn.Current.RomVersion = "1300RA121";
            try
            {
                STTests.InProgram(steps);
            }
            finally
            {
                ReaderStandIn.Current.RomVersion = rom;
            }
        }

        private static Dictionary<string, string> Entries(params string[] pairs)
        {
            Dictionary<string, string> entries = new Dictionary<string, string>();
            // Reads name and value pairs in turn, so an odd count throws on the missing value; a
            // repeated name keeps its last value.
            for (int i = 0; i < pairs.Length; i += 2) entries[pairs[i]] = pairs[i + 1];
            return entries;
        }

        /// <summary>Runs the menu item with the dialog answered, and gives the log it wrote.</summary>
        private static string Run(FormHost host, string item, string dialog, params string[] entries)
        {
            // Marked before the click, so the returned text holds only what this command wrote.
            int mark = host.Log.Length;
            if (dialog != null) host.Answer(dialog, Entries(entries));
            host.Click("menuEPC_" + item);
            return STTests.Since(host, mark);
        }

        private static string SelectEPC(FormHost host, string last)
        {
            // The mask value is 24 hex digits, 12 bytes, so MaskLength 96 bits covers all of it
            // from bit 32 of bank 1; with null the length is 0 and no suffix is added to the mask
            // value.
            return Run(host, "Select", "EPCDlgSelectCmdParam", "Target", "4", "Action", "0", "MemBank", "1", "S_MaskAdd", "32", "MaskLength", last == null ? "0" : "96", "MaskValue", "E20034120123456789ABCD" + last);
        }

        private static string[] GridData(FormHost host)
        {
            // Joins grid columns 2 and 3 of each row with a bar, so a row can be matched as one
            // string.
            return host.Field<DataGridView>("dataGridView").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[2].Value) + "|" + Convert.ToString(r.Cells[3].Value)).ToArray();
        }

        [Fact]
        public void InventoryListsTheEPCsAndInventoryReadTheirData()
        {
            OnEPCReader(host =>
            {
                Assert.Contains("読取枚数 : ", Run(host, "Inventory", "EPCDlgAutoReadmodeParam", "Sel", "0"));
                // Waits up to the default 5 seconds for the grid row of the tag ending in 01.
                Assert.True(host.WaitFor(() => GridData(host).Any(r => r.StartsWith("30 00 E2 00 34 12 01 23 45 67 89 AB CD 01"))), string.Join("\n", GridData(host)));
                // HEX display, so the row's data column below holds a hex string.
                host.Field<xmlTR3RWManager>("m_xmlTR3RWManager").Application.DispRespData = APL_DispRespData.HEX;
                Run(host, "InventoryRead", "EPCDlgAutoReadmodeParam", "MemBank", "2", "WordPtr", "0", "WordCount", "2", "TID_Read", "True");
                Assert.True(host.WaitFor(() => GridData(host).Any(r => r == "UII : 30 00 E2 00 34 12 01 23 45 67 89 AB CD 01\r\nData: E2 80 11 05|E280110520000001")), string.Join("\n", GridData(host)));
            });
        }

        [Fact]
        public void WordsWrittenAreReadBackAndPastTheBankRefused()
        {
            OnEPCReader(host =>
            {
                // AB is one 16-bit word, 0x41 0x42, written at word 2 of bank 3.
                Run(host, "Write", "EPCDlgWrite", "MemBank", "3", "WordPtr", "2", "WriteDataString", "AB");
                Assert.Contains("DATA   : 41 42", Run(host, "Read", "EPCDlgRead", "MemBank", "3", "WordPtr", "2", "WordCount", "1"));
                // WXYZ is two words, written from word 4.
                Run(host, "BlockWrite", "EPCDlgBlockWrite", "MemBank", "3", "WordPtr", "4", "WriteWordCount", "2", "WriteDataString", "WXYZ");
                Assert.Contains("DATA   : 57 58 59 5A", Run(host, "Read", "EPCDlgRead", "MemBank", "3", "WordPtr", "4", "WordCount", "2"));
                // Word 8 is past the bank, and the read is refused with error 15.
                Assert.Contains("エラー情報 : 15", Run(host, "Read", "EPCDlgRead", "MemBank", "3", "WordPtr", "8", "WordCount", "1"));
            });
        }

        [Fact]
        public void LockedBankIsWritableAfterAccessWithTheRightPasswordOnly()
        {
            OnEPCReader(host =>
            {
                // Sets the access password 0 0 170 170 before the lock.
                Run(host, "Access", "EPCDlgAccess", "PSW01", "0", "PSW02", "0", "PSW03", "170", "PSW04", "170");
                Run(host, "Lock", "EPCDlgLock", "UserMask_pwdWrite", "True", "UserAction_pwdWrite", "True");
                // A wrong password is refused with error 0F, and the later write is refused with
                // error 12.
                Assert.Contains("エラー情報 : 0F", Run(host, "Access", "EPCDlgAccess", "PSW04", "0"));
                Assert.Contains("エラー情報 : 12", Run(host, "Write", "EPCDlgWrite", "MemBank", "3", "WordPtr", "6", "WriteDataString", "CD"));
                Run(host, "Access", "EPCDlgAccess", "PSW04", "170");
                Assert.DoesNotContain("エラー情報", Run(host, "Write", "EPCDlgWrite", "MemBank", "3", "WordPtr", "6", "WriteDataString", "CD"));
                Assert.Contains("DATA   : 43 44", Run(host, "Read", "EPCDlgRead", "MemBank", "3", "WordPtr", "6", "WordCount", "1"));
                // Unlocks the user bank again so that it is writable for the other tests.
                Run(host, "Lock", "EPCDlgLock", "UserMask_pwdWrite", "True", "UserAction_pwdWrite", "False");
            });
        }

        [Fact]
        public void SelectNarrowsTheInventoryToTheTagMatched()
        {
            OnEPCReader(host =>
            {
                SelectEPC(host, "02");
                // Sel 3 uses the select just set, so only the tag ending in 02 is counted.
                string inventory = Run(host, "Inventory", "EPCDlgAutoReadmodeParam", "Sel", "3");
                Assert.Contains("読取枚数 : 1枚", inventory);
                Assert.Contains("AB CD 02", inventory);
                // Clears the select so that later inventories see every tag.
                SelectEPC(host, null);
            });
        }

        [Fact]
        public void KillWithTheKillPasswordRemovesTheTagFromTheInventory()
        {
            OnEPCReader(host =>
            {
                SelectEPC(host, "03");
                // A kill password of 0 is refused with error 0F, and the tag stays.
                Assert.Contains("エラー情報 : 0F", Run(host, "Kill", "EPCDlgKill", "PSW04", "0"));
                Run(host, "Kill", "EPCDlgKill", "PSW04", "19");
                SelectEPC(host, null);
                // With the select cleared, the inventory shows the other tags but not the killed
                // one.
                string inventory = Run(host, "Inventory", "EPCDlgAutoReadmodeParam", "Sel", "0");
                Assert.Contains("AB CD 01", inventory);
                Assert.DoesNotContain("AB CD 03", inventory);
            });
        }

        [Fact]
        public void ParametersSetAreThoseReadBack()
        {
            OnEPCReader(host =>
            {
                Run(host, "SetEPCAutoReadParam", "EPCDlgAutoReadmodeParam", "MemBank", "3", "WordPtr", "5", "WordCount", "3", "TID_Read", "True");
                string auto = Run(host, "GetEPCAutoReadParam", null);
                // Bank 3 is reported as User with its two bits, 11.
                Assert.Contains("MemBank値    : User(11)", auto);
                Assert.Contains("読取開始Word : 5", auto);
                Assert.Contains("読取Word数   : 3", auto);
                Assert.Contains("TIDデータ    : 読み取る", auto);
                Run(host, "SetEPCSelectCmdParam", "EPCDlgSelectCmdParam", "Target", "4", "Action", "1", "MemBank", "2", "S_MaskAdd", "16", "MaskLength", "12", "MaskValue", "ABC0");
                string select = Run(host, "GetEPCSelectCmdParam", null);
                // Target 4 shows as SL with its bits, 100, and bank 2 as TID, 10.
                Assert.Contains("Target値          : SL(100)", select);
                Assert.Contains("MemBank値         : TID(10)", select);
                Assert.Contains("マスク開始アドレス: 16bit", select);
                // A 12-bit mask from ABC0 reads back as the two bytes AB C0.
                Assert.Contains("マスクデータ      : AB C0", select);
                Assert.Contains("ConfigWord : 00 05", Run(host, "ChangeConfigWord", "EPCDlgChangeConfigWord", "MSB", "0", "LSB", "5"));
                // Sending the same change again reads back 00 00 instead of 00 05.
                Assert.Contains("ConfigWord : 00 00", Run(host, "ChangeConfigWord", "EPCDlgChangeConfigWord", "MSB", "0", "LSB", "5"));
            });
        }

        [Fact]
        public void ReaderWithoutEPCRefusesTheCommands()
        {
            STTests.InProgram(host =>
            {
                // Without the EPC ROM version the read is refused with error 01 and writes no data
                // line.
                string read = Run(host, "Read", "EPCDlgRead", "MemBank", "1", "WordPtr", "0", "WordCount", "1");
                Assert.Contains("エラー情報 : 01", read);
                Assert.DoesNotContain("DATA", read);
            });
        }
    }
}
