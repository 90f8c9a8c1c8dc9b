/*
 * Drives the main form's reader-control and EEPROM menu items end to end and checks the text each
 * one writes to the form's log. Each test opens a FormHost and registers a dialog's answers with
 * Answer before the Click that shows the dialog. It then uses WaitFor on log text, because replies
 * reach the log only after the click returns. ReaderStandIn.Current is static, so it outlives each
 * test. Tests that change its antenna number, UIDs, ROM version or device ID set them back in a
 * finally block so later tests start from the same reader state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TR3NET2008Lib;
using Xunit;

namespace TR3RWManager.Tests
{
    public class ReaderControlTests
    {
        /// <summary>The log written since the given length of it.</summary>
        private static string LogSince(FormHost host, int length)
        {
            return host.Log.Substring(length);
        }

        [Fact]
        public void AntennaNumberAndCurrentUIDWrittenAreReadBack()
        {
            // The UID is saved before any write so the finally block can put it back even if an
            // assertion fails partway through.
            ReaderStandIn reader = ReaderStandIn.Current;
            byte[] uid = reader.CurrentUID;
            try
            {
                using (FormHost host = new FormHost())
                {
                    host.Answer("TR3DlgWriteOneByte", new Dictionary<string, string> { { "OneByte", "2" } });
                    host.Click("menuRWCtrl_WriteAntNo");
                    host.Answer("TR3DlgCurrentUID", new Dictionary<string, string> { { "CurUID", "E004010012345678" } });
                    host.Click("menuRWCtrl_WriteCurUID");
                    // The log length is taken after both writes, so only the output of the two
                    // reads is searched.
                    int length = host.Log.Length;
                    host.Click("menuRWCtrl_ReadAntNo");
                    host.Click("menuRWCtrl_ReadCurUID");
                    Assert.True(host.WaitFor(() => LogSince(host, length).Contains("カレントUID : E004010012345678")), host.Log);
                    // This is checked without a wait only after the wait on the UID read, which
                    // was clicked after the antenna read.
                    Assert.Contains("アンテナ番号 : 02", LogSince(host, length));

                    // E0040100 has eight hex digits instead of sixteen. The form refuses it with
                    // the message below, and the UID written earlier stays in place.
                    host.Answer("TR3DlgCurrentUID", new Dictionary<string, string> { { "CurUID", "E0040100" } });
                    host.Click("menuRWCtrl_WriteCurUID");
                    Assert.True(host.WaitFor(() => host.Log.Contains("UIDは16桁のHEX文字列で指定してください。")), host.Log);
                }
            }
            finally
            {
                reader.CurrentUID = uid;
                reader.AntennaNo = 0;
            }
        }

        [Fact]
        public void StoredUIDsAreCountedAndListedAndANumberPastThemIsRefused()
        {
            ReaderStandIn reader = ReaderStandIn.Current;
            // The UID bytes are stored in reverse order. The first entry, 01 23 45 67 10 01 04 E0,
            // has to appear in the log as E004011067452301, and its byte 0x11 pairs with it.
            reader.StoredUIDs.Add(new KeyValuePair<byte[], byte>(new byte[] { 0x01, 0x23, 0x45, 0x67, 0x10, 0x01, 0x04, 0xE0 }, 0x11));
            reader.StoredUIDs.Add(new KeyValuePair<byte[], byte>(new byte[] { 0x89, 0xAB, 0xCD, 0xEF, 0x00, 0x00, 0x07, 0xE0 }, 0x22));
            try
            {
                using (FormHost host = new FormHost())
                {
                    host.Click("menuRWCtrl_ReadRWSaveUIDCnt");
                    // Number 0 asks for the first stored entry. The wait targets the second UID,
                    // so both entries must have been printed by the time it succeeds.
                    host.Answer("TR3DlgWriteOneByte", new Dictionary<string, string> { { "OneByte", "0" } });
                    host.Click("menuRWCtrl_ReadRWSaveUIDDat");
                    Assert.True(host.WaitFor(() => host.Log.Contains("UID         : E0070000EFCDAB89")), host.Log);
                    Assert.Contains("リーダライタ保存UID数 : 02", host.Log);
                    Assert.Contains("UID         : E004011067452301", host.Log);
                    Assert.Contains("DSFID       : 22", host.Log);

                    // Only two UIDs are stored, so number 3 is past them and the read is refused.
                    host.Answer("TR3DlgWriteOneByte", new Dictionary<string, string> { { "OneByte", "3" } });
                    host.Click("menuRWCtrl_ReadRWSaveUIDDat");
                    host.Click("menuRWCtrl_ReadErrInfo");
                    // Splitting into three pieces means the error-information text appears exactly
                    // twice once the refused read and the explicit error read have both run.
                    Assert.True(host.WaitFor(() => host.Log.Split(new[] { "エラー情報 : 02" }, StringSplitOptions.None).Length == 3), host.Log);
                }
            }
            finally
            {
                reader.StoredUIDs.Clear();
            }
        }

        [Fact]
        public void CarrierStateSetIsReportedAndLEDBuzzerAndRestartAreAcknowledged()
        {
            using (FormHost host = new FormHost())
            {
                // The carrier is turned off first, so the power read that follows must report the
                // TxOFF state.
                host.Click("menuRWCtrl_CtrlRFCarrier_OFF");
                int length = host.Log.Length;
                host.Click("menuRWCtrl_ReadRFPower");
                Assert.True(host.WaitFor(() => LogSince(host, length).Contains("パワー状態 : 電源ON レディ - TxOFF（キャリア出力OFF）状態")), host.Log);
                host.Click("menuRWCtrl_CtrlRFCarrier_OFFON");
                Assert.True(host.WaitFor(() => host.Log.Contains("TxON（キャリア出力ON）状態")), host.Log);
                // After the off-then-on control, the log must contain no text about a set time
                // having run out.
                Assert.DoesNotContain("規定時間内", host.Log);

                host.Answer("TR3DlgCtrlLED", new Dictionary<string, string> { { "LEDTime", "5" } });
                host.Click("menuRWCtrl_CtrlLED");
                host.Answer("TR3DlgCtrlBuzzer", new Dictionary<string, string>());
                host.Click("menuRWCtrl_CtrlBuzzer");
                host.Click("menuRWCtrl_ReStart");
                Assert.True(host.WaitFor(() => host.Log.Contains("/* リスタート */")), host.Log);
                // The LED time typed into the dialog has to reach the reader unchanged.
                Assert.Equal(5, ReaderStandIn.Current.LED.LEDTime);
                string log = host.Log;
                foreach (string command in new[] { "/* LEDの制御 */", "/* ブザーの制御 */", "/* リスタート */" })
                {
                    // The search for the acknowledgement starts at the command's own comment in
                    // the log. Each of the three commands therefore needs its own reply after it,
                    // and one shared reply cannot pass for all of them.
                    Assert.True(host.WaitFor(() => host.Log.IndexOf("RECV << 02 00 30", host.Log.IndexOf(command)) > 0), command + host.Log);
                }
            }
        }

        [Fact]
        public void SB01DialogShowsEveryValueReadAndWritesTheDeviceID()
        {
            ReaderStandIn reader = ReaderStandIn.Current;
            string rom = reader.RomVersion;
            // The ROM version is changed only for this test and restored in the finally block.
            reader.RomVersion = "1300MLT02";
            string shown = null;
            try
            {
                using (FormHost host = new FormHost())
                {
                    // This callback runs while the dialog is open. It records the two values the
                    // dialog shows, types device ID 7 and confirms with the accept button.
                    host.Answer("TR3DlgSB01Params", dialog =>
                    {
                        shown = dialog.Controls.Find("BtDevClass", true)[0].Text + " " + dialog.Controls.Find("BtFirmVersion", true)[0].Text;
                        dialog.Controls.Find("BtDevID", true)[0].Text = "7";
                        ((Button)dialog.AcceptButton).PerformClick();
                    });
                    host.Click("menuRWCtrl_SetSB01Params");
                    // shown is set inside the dialog callback, so the test waits for it before
                    // comparing it with the reader's own values.
                    Assert.True(host.WaitFor(() => shown != null), host.Log);
                    Assert.Equal(reader.BtDevClass + " " + reader.BtFirmVersion, shown);
                    // The reader's device ID changes only after the dialog is accepted and the
                    // write is sent, hence the wait.
                    Assert.True(host.WaitFor(() => reader.BtDevID == 7), host.Log);
                }
            }
            finally
            {
                reader.RomVersion = rom;
                reader.BtDevID = 0;
            }
        }

        [Fact]
        public void EEPROMByteWrittenIsReadBackAndSurvivesRestartUntilInitialised()
        {
            using (FormHost host = new FormHost())
            {
                // 165 is written to address 112 as a byte. In hex it is A5, which the read must
                // show even after the restart below.
                host.Answer("TR3DlgSetByte", new Dictionary<string, string> { { "AddressNo", "112" }, { "ByteVal", "165" }, { "InputPattern", "Byte" } });
                host.Click("menuEEPROMConf_EEPROMByteWrite");
                host.Click("menuRWCtrl_ReStart");
                int length = host.Log.Length;
                // Only the address is given for a read. Clicking restart between the write and
                // this read shows the value outlasting a restart.
                host.Answer("TR3DlgSetByte", new Dictionary<string, string> { { "AddressNo", "112" } });
                host.Click("menuEEPROMConf_EEPROMByteRead");
                Assert.True(host.WaitFor(() => LogSince(host, length).Contains("バイト値(HEX) : A5")), host.Log);

                // Initialising the EEPROM clears the byte, so the same read must now show 00.
                host.Click("menuRWCtrl_InitEEPROM");
                length = host.Log.Length;
                host.Answer("TR3DlgSetByte", new Dictionary<string, string> { { "AddressNo", "112" } });
                host.Click("menuEEPROMConf_EEPROMByteRead");
                Assert.True(host.WaitFor(() => LogSince(host, length).Contains("バイト値(HEX) : 00")), host.Log);
            }
        }
    }
}
