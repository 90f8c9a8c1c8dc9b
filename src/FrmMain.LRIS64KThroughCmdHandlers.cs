/*
 * Menu handlers that gather parameters through modal dialogs, store the accepted values back into
 * the shared settings object m_xmlTR3RWManager, and pass them to ISO 15693 tag command helpers
 * defined elsewhere in FrmMain. The LRIS64K handlers own no logic: each one forwards to a matching
 * M24LR04E or M24LR64E menu item. The other handlers follow one order: optionally refresh the
 * RF-tag mode, show the dialog, save its data, set ElseOption, build the direct option with
 * ISO15693OptionToDirectOption, adjust the subcarrier, and then send. ElseOption is set before the
 * option is built, so the lock choice from the dialog reaches the command. A cancelled dialog
 * sends nothing and leaves the stored settings unchanged.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RF_WinControlLib;

using System.Net; //localhost

using TR3NET2008Lib;

namespace TR3RWManager
{
    public partial class FrmMain : Form
    {
        #region event handler

        #region RFID-TAGコマンド/カスタムコマンド (M24LR04E/LRIS64K)
        #region Present Sector Password

        /// <summary>
        /// Forwards to the M24LR04E item with PerformClick, so the LRIS64K menu runs that handler
        /// unchanged. A change there affects both menus.
        /// </summary>
        private void menuRFTagCmd_TagCustum_LRIS64K_PresentSectorPassword_Click(object sender, EventArgs e)
        {
            menuRFTagCmd_TagCustum_M24LR04E_PresentSectorPassword.PerformClick();
        }
        #endregion

        #region Initiate

        /// <summary>
        /// Delegates to the M24LR04E Initiate handler in the same way.
        /// </summary>
        private void menuRFTagCmd_TagCustum_LRIS64K_Initiate_Click(object sender, EventArgs e)
        {
            menuRFTagCmd_TagCustum_M24LR04E_Initiate.PerformClick();
        }
        #endregion

        #region Inventory Initiated AFI=Off

        /// <summary>
        /// The AFI=Off and AFI=On variants each forward to their own M24LR04E item, so the AFI
        /// setting is chosen by which item is clicked.
        /// </summary>
        private void menuRFTagCmd_TagCustum_LRIS64K_InventoryInitiated_AFIOFF_Click(object sender, EventArgs e)
        {
            menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated_AFIOFF.PerformClick();
        }
        #endregion

        #region Inventory Initiated AFI=On

        private void menuRFTagCmd_TagCustum_LRIS64K_InventoryInitiated_AFION_Click(object sender, EventArgs e)
        {
            menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated_AFION.PerformClick();
        }
        #endregion

        #region Fast Read Single Block

        /// <summary>
        /// Unlike the other forwards, the Fast Read handlers go to the M24LR64E items, not the
        /// M24LR04E items.
        /// </summary>
        private void menuRFTagCmd_TagCustum_LRIS64K_FastReadSingleBlock_Click(object sender, EventArgs e)
        {
            menuRFTagCmd_TagCustum_M24LR64E_FastReadSingleBlock.PerformClick();
        }
        #endregion

        #region Fast Read Multiple Block

        /// <summary>
        /// Forwards to the M24LR64E Fast Read Multiple Block item.
        /// </summary>
        private void menuRFTagCmd_TagCustum_LRIS64K_FastReadMultipleBlock_Click(object sender, EventArgs e)
        {
            menuRFTagCmd_TagCustum_M24LR64E_FastReadMultipleBlock.PerformClick();
        }
        #endregion

        #region Fast Initiate

        /// <summary>
        /// The three Fast Initiate variants go back to forwarding to M24LR04E items.
        /// </summary>
        private void menuRFTagCmd_TagCustum_LRIS64K_FastInitiate_Click(object sender, EventArgs e)
        {
            menuRFTagCmd_TagCustum_M24LR04E_FastInitiate.PerformClick();
        }
        #endregion

        #region Fast Inventory Initiated AFI=Off

        private void menuRFTagCmd_TagCustum_LRIS64K_FastInventoryInitiated_AFIOFF_Click(object sender, EventArgs e)
        {
            menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated_AFIOFF.PerformClick();
        }
        #endregion

        #region Fast Inventory Initiated AFI=On

        private void menuRFTagCmd_TagCustum_LRIS64K_FastInventoryInitiated_AFION_Click(object sender, EventArgs e)
        {
            menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated_AFION.PerformClick();
        }
        #endregion
        #endregion


        /// <summary>
        /// Runs in two dialog steps: first the block address, then a byte editor prefilled with the
        /// tag's current configuration value, and last a write of the edited byte to that address.
        /// </summary>
        private void menuRFTagCmd_TagCustum_ST25DV04K_WriteCfg_Click(object sender, EventArgs e)
        {
            // Set only when the address dialog returns OK. Any other result ends the handler
            // before the tag is contacted.
            bool bCmdSend = false;

            using (TR3DlgReadInput frm = new TR3DlgReadInput(TR3DlgReadInput.dlgtype.ST25DV04K_WriteCfg))
            {
                // The address dialog is seeded from the shared ReadInput, so it opens with the
                // last values used by any handler that shares ReadInput.
                frm.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.ReadInput = frm.ctrlDATA;
                    bCmdSend = true;
                }
            }
            if (!bCmdSend) return;

            // The second dialog is created before the checks below, so an early return still
            // disposes it through the using block.
            using (TR3DlgSetByte frm = new TR3DlgSetByte(TR3DlgSetByte.dlgtype.ST25DV04K_WriteCfg))
            {

                // This check runs only after the address dialog was accepted. With a current-UID
                // option, both log lines are queued and nothing is read or written, but the
                // ReadInput accepted above stays saved.
                if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == RFID_UIDOption.Current) { EnqueueLog(LogType.cmmt, "カレントUIDを指定することはできません。"); EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。"); return; }

                // NextLock is not allowed here, so the user is told and the stored setting is
                // switched to NoNextLock. This is a lasting change to the shared settings, and it
                // must come before the option is built below.
                if (m_xmlTR3RWManager.Application.OptionFlag.ElseOption == RFID_ElseOption.NextLock)
                {
                    MessageBox.Show("ReadConfigurationコマンドは[option_flag=0]が必須のコマンドです。\r\n\n[ヘルプ]－[アプリケーション設定]－[オプションフラグ]\r\nのパラメータを[option_flag=0]に設定変更して実行します。", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    m_xmlTR3RWManager.Application.OptionFlag.ElseOption = RFID_ElseOption.NoNextLock;
                }

                // Built after the ElseOption reset, so the direct option never carries the
                // NextLock choice for this command.
                ISO15693DirectOption option = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);

                // The LCM series and TR3KK readers are forced to a single subcarrier, whatever the
                // option flags say.
                if (m_LCMseries || m_RWSerise == TR3_RWSerise.TR3KK) { option.Sub_carrier = Sub_carrier_flag.Single; }

                SetByteInfo tmpcfg;
                tmpcfg = new SetByteInfo();
                // tmpcfg refers to the stored SetByte object, so the fields set below change the
                // shared settings even if the user cancels the byte dialog.
                tmpcfg = m_xmlTR3RWManager.SetByte;

                // The address chosen in the first dialog becomes the configuration address for
                // both the read and the write.
                tmpcfg.AddressNo = m_xmlTR3RWManager.ReadInput.StartBlock;

                // Reads the current configuration byte at that address, using the UID string
                // converted to bytes. A false result prefills the editor with all zeros instead of
                // stopping.
                if (!ST_ReadCfg2(option, tmpcfg.AddressNo, TR3NET2008Lib.functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true)))
                {
                    tmpcfg.ByteVal = (byte)0;
                    tmpcfg.BitVal00 = TR3_BitVal.Bit0;
                    tmpcfg.BitVal01 = TR3_BitVal.Bit0;
                    tmpcfg.BitVal02 = TR3_BitVal.Bit0;
                    tmpcfg.BitVal03 = TR3_BitVal.Bit0;
                    tmpcfg.BitVal04 = TR3_BitVal.Bit0;
                    tmpcfg.BitVal05 = TR3_BitVal.Bit0;
                    tmpcfg.BitVal06 = TR3_BitVal.Bit0;
                    tmpcfg.BitVal07 = TR3_BitVal.Bit0;
                }
                else
                {
                    // After a successful read, m_localUserData[0] is taken as the current byte.
                    // Each bit is masked, shifted down to position 0 and mapped to Bit0 or Bit1.
                    // For example, 0xA5 (1010 0101) gives Bit1 for bits 0, 2, 5 and 7 and Bit0 for
                    // the rest.
                    tmpcfg.ByteVal = (byte)m_localUserData[0];
                    tmpcfg.BitVal00 = (m_localUserData[0] & (byte)0x01) == (byte)0x00 ? TR3_BitVal.Bit0 : TR3_BitVal.Bit1;
                    tmpcfg.BitVal01 = (m_localUserData[0] & (byte)0x02) >> 1 == (byte)0x00 ? TR3_BitVal.Bit0 : TR3_BitVal.Bit1;
                    tmpcfg.BitVal02 = (m_localUserData[0] & (byte)0x04) >> 2 == (byte)0x00 ? TR3_BitVal.Bit0 : TR3_BitVal.Bit1;
                    tmpcfg.BitVal03 = (m_localUserData[0] & (byte)0x08) >> 3 == (byte)0x00 ? TR3_BitVal.Bit0 : TR3_BitVal.Bit1;
                    tmpcfg.BitVal04 = (m_localUserData[0] & (byte)0x10) >> 4 == (byte)0x00 ? TR3_BitVal.Bit0 : TR3_BitVal.Bit1;
                    tmpcfg.BitVal05 = (m_localUserData[0] & (byte)0x20) >> 5 == (byte)0x00 ? TR3_BitVal.Bit0 : TR3_BitVal.Bit1;
                    tmpcfg.BitVal06 = (m_localUserData[0] & (byte)0x40) >> 6 == (byte)0x00 ? TR3_BitVal.Bit0 : TR3_BitVal.Bit1;
                    tmpcfg.BitVal07 = (m_localUserData[0] & (byte)0x80) >> 7 == (byte)0x00 ? TR3_BitVal.Bit0 : TR3_BitVal.Bit1;
                }

                frm.ctrlDATA = tmpcfg;

                // The write happens only on OK. Cancel leaves the tag as it is, although tmpcfg
                // has already changed the stored SetByte.
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    byte data = (byte)0;
                    m_xmlTR3RWManager.SetByte = frm.ctrlDATA;

                    // Byte input mode sends ByteVal directly. Any other input pattern rebuilds the
                    // byte from the eight bit fields.
                    if (m_xmlTR3RWManager.SetByte.InputPattern == TR3_InputPattern.Byte)
                    {
                        data = m_xmlTR3RWManager.SetByte.ByteVal;
                    }
                    else
                    {
                        // Each bit value is cast to int, shifted to its position and added. With
                        // the values 1,0,1,0,0,1,0,1 for bits 0–7, the sum is 1+4+32+128 = 165
                        // (0xA5), which is the reverse of the split above.
                        data = (byte)m_xmlTR3RWManager.SetByte.BitVal00;
                        data += (byte)((int)m_xmlTR3RWManager.SetByte.BitVal01 << 1);
                        data += (byte)((int)m_xmlTR3RWManager.SetByte.BitVal02 << 2);
                        data += (byte)((int)m_xmlTR3RWManager.SetByte.BitVal03 << 3);
                        data += (byte)((int)m_xmlTR3RWManager.SetByte.BitVal04 << 4);
                        data += (byte)((int)m_xmlTR3RWManager.SetByte.BitVal05 << 5);
                        data += (byte)((int)m_xmlTR3RWManager.SetByte.BitVal06 << 6);
                        data += (byte)((int)m_xmlTR3RWManager.SetByte.BitVal07 << 7);
                    }

                    // Writes to the address in the saved SetByte. That address came from the first
                    // dialog via tmpcfg, unless the byte dialog returned a different AddressNo.
                    ST_WriteCfg2(option, m_xmlTR3RWManager.SetByte.AddressNo, data, TR3NET2008Lib.functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                }
            }
        }

        #region ISO15693ThroughCmdを使用して発行するコマンド

        #region ThroughCmd

        /// <summary>
        /// Sends a raw ISO 15693 command that the user builds in the dialog. The dialog constructor
        /// flags and the DirectType corrections depend on the reader series in m_RWSerise.
        /// </summary>
        private void menuRFTagCmd_ISO15693ThroughCmd_ThroughCmd_Click(object sender, EventArgs e)
        {
            // The TR3KB and TR3KC readers get the (true, false) dialog variant.
            if (m_RWSerise == TR3_RWSerise.TR3KB || m_RWSerise == TR3_RWSerise.TR3KC)
            {
                using (TR3DlgISO15693ThroughCmd frm = new TR3DlgISO15693ThroughCmd(true, false))
                {
                    // A stored HiDbytesFix type is replaced with HiBytesFix before the dialog
                    // opens, so the dialog never shows it for these series. The change is written
                    // into the settings whether or not the user accepts.
                    if (m_xmlTR3RWManager.ISO15693ThroughCmd.DirectType == ISO15693DirectType.HiDbytesFix) { m_xmlTR3RWManager.ISO15693ThroughCmd.DirectType = ISO15693DirectType.HiBytesFix; }
                    frm.ctrlDATA = m_xmlTR3RWManager.ISO15693ThroughCmd;

                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        m_xmlTR3RWManager.ISO15693ThroughCmd = frm.ctrlDATA;
                        ISO15693Direct(
                            m_xmlTR3RWManager.ISO15693ThroughCmd.DirectType,    // @[DirectType]            @[STATIC] or @[HiBytesFix] or @[Auto] or @[Ext_HiBytesFix] or @[Ext_Auto]
                            m_xmlTR3RWManager.ISO15693ThroughCmd.Resplen,       // [Response length]        0-128
                            m_xmlTR3RWManager.ISO15693ThroughCmd.DirectOption,  // [ISO15693 option data]   Flag(1Byte)+IDM(8Byte max)+CMDcode(1Byte)+Data(128Byte max)
                            TR3NET2008Lib.functionGroup.HexStringToByteArray(m_xmlTR3RWManager.ISO15693ThroughCmd.SendData));  // [Send data] parts
                    }
                }
            }
            else if (m_RWSerise == TR3_RWSerise.TR3KK)
            {
                // TR3KK uses the (false, false) dialog variant and normalizes two types.
                using (TR3DlgISO15693ThroughCmd frm = new TR3DlgISO15693ThroughCmd(false, false))
                {
                    if (m_xmlTR3RWManager.ISO15693ThroughCmd.DirectType == ISO15693DirectType.HiDbytesFix) { m_xmlTR3RWManager.ISO15693ThroughCmd.DirectType = ISO15693DirectType.HiBytesFix; }
                    // SCAN is also replaced with HiBytesFix for TR3KK. Together with the line
                    // above, both HiDbytesFix and SCAN arrive at the dialog as HiBytesFix.
                    if (m_xmlTR3RWManager.ISO15693ThroughCmd.DirectType == ISO15693DirectType.SCAN ) { m_xmlTR3RWManager.ISO15693ThroughCmd.DirectType = ISO15693DirectType.HiBytesFix; }

                    frm.ctrlDATA = m_xmlTR3RWManager.ISO15693ThroughCmd;

                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        // The same send call follows in all three branches. The send data is hex
                        // text converted to bytes, and only the dialog variant and the remapping
                        // differ.
                        m_xmlTR3RWManager.ISO15693ThroughCmd = frm.ctrlDATA;
                        ISO15693Direct(
                            m_xmlTR3RWManager.ISO15693ThroughCmd.DirectType,    // @[DirectType]            @[STATIC] or @[HiBytesFix] or @[Auto] or @[Ext_HiBytesFix] or @[Ext_Auto]
                            m_xmlTR3RWManager.ISO15693ThroughCmd.Resplen,       // [Response length]        0-128
                            m_xmlTR3RWManager.ISO15693ThroughCmd.DirectOption,  // [ISO15693 option data]   Flag(1Byte)+IDM(8Byte max)+CMDcode(1Byte)+Data(128Byte max)
                            TR3NET2008Lib.functionGroup.HexStringToByteArray(m_xmlTR3RWManager.ISO15693ThroughCmd.SendData));  // [Send data] parts
                    }
                }
            }
            else
            {
                // Any other reader series gets the (true, true) variant, and the stored DirectType
                // is passed through unchanged.
                using (TR3DlgISO15693ThroughCmd frm = new TR3DlgISO15693ThroughCmd(true, true))
                {
                    frm.ctrlDATA = m_xmlTR3RWManager.ISO15693ThroughCmd;
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        m_xmlTR3RWManager.ISO15693ThroughCmd = frm.ctrlDATA;
                        ISO15693Direct(
                            m_xmlTR3RWManager.ISO15693ThroughCmd.DirectType,    // @[DirectType]            @[STATIC] or @[HiBytesFix] or @[Auto] or @[Ext_HiBytesFix] or @[Ext_Auto]
                            m_xmlTR3RWManager.ISO15693ThroughCmd.Resplen,       // [Response length]        0-128
                            m_xmlTR3RWManager.ISO15693ThroughCmd.DirectOption,  // [ISO15693 option data]   Flag(1Byte)+IDM(8Byte max)+CMDcode(1Byte)+Data(128Byte max)
                            TR3NET2008Lib.functionGroup.HexStringToByteArray(m_xmlTR3RWManager.ISO15693ThroughCmd.SendData));  // [Send data] parts
                    }
                }
            }

        }
        #endregion

        #region Fast Read Multi Block

        /// <summary>
        /// Fast Read Multiple Blocks sent through the pass-through path. It is refused before any
        /// dialog if the current-UID option is selected.
        /// </summary>
        private void menuRFTagCmd_ISO15693ThroughCmd_FastReadMultiBlock_Click(object sender, EventArgs e)
        {
            // Each pass-through handler starts with this same guard, which logs two comment lines
            // and returns without sending.
            if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == RFID_UIDOption.Current) { EnqueueLog(LogType.cmmt, "カレントUIDを指定することはできません。"); EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。"); return; }
            using (TR3DlgReadInput frm = new TR3DlgReadInput(TR3DlgReadInput.dlgtype.ISO15693ThroughCmd))
            {
                frm.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.ReadInput = frm.ctrlDATA;
                    // Selecting lock information in the dialog maps to NextLock, and anything else
                    // to NoNextLock. This is saved in the shared option flags before the direct
                    // option is built from them.
                    m_xmlTR3RWManager.Application.OptionFlag.ElseOption = m_xmlTR3RWManager.ReadInput.LockInfo ? RFID_ElseOption.NextLock : RFID_ElseOption.NoNextLock;

                    ISO15693DirectOption option = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);

                    // The start block and length are cast to byte, so only the low 8 bits are
                    // sent. For example, 300 would become 44. The block size is 4 for size4 and 8
                    // for any other BlockSize value.
                    FastReadMultipleBlocks(
                        option,
                        (byte)m_xmlTR3RWManager.ReadInput.StartBlock,   //[Address]
                        (byte)(m_xmlTR3RWManager.ReadInput.BlockLength),
                        m_xmlTR3RWManager.Application.BlockSize == TR3_BlockSize.size4 ? 4 : 8,
                        TR3NET2008Lib.functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true)
                        );
                }
            }
        }
        #endregion

        #region Extended Read Single Block

        /// <summary>
        /// Extended Read Single Block uses an int start block (StartBlockInt), unlike the byte-cast
        /// address in the fast read above.
        /// </summary>
        private void menuRFTagCmd_ISO15693ThroughCmd_ExReadSingleBlock_Click(object sender, EventArgs e)
        {
            if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == RFID_UIDOption.Current) { EnqueueLog(LogType.cmmt, "カレントUIDを指定することはできません。"); EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。"); return; }
            // Every reader except the LCM series refreshes the RF-tag mode first, so the
            // Subcarrier check below uses what the reader currently reports.
            if (!m_LCMseries) {
                //RF-Tag Mode等の設定値を取得
                GetRFTagMode();
            }

            using (TR3DlgReadInput2 frm = new TR3DlgReadInput2(TR3DlgReadInput2.dlgtype.ReadSingleBlock, false))
            {
                frm.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.ReadInput = frm.ctrlDATA;
                    // Lock information from the dialog again decides NextLock or NoNextLock before
                    // the option is built.
                    m_xmlTR3RWManager.Application.OptionFlag.ElseOption = m_xmlTR3RWManager.ReadInput.LockInfo ? RFID_ElseOption.NextLock : RFID_ElseOption.NoNextLock;

                    ISO15693DirectOption option = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
                    // A single subcarrier in the RF-tag mode carries over into the direct option.
                    // Otherwise the option keeps the subcarrier from ISO15693OptionToDirectOption.
                    if (m_xmlTR3RWManager.RFTagMode.Subcarrier == RFID_Subcarrier.Single)
                    {
                        option.Sub_carrier = Sub_carrier_flag.Single;
                    }

                    // LCM-series readers skip GetRFTagMode, so RFTagMode may be stale for them.
                    // This forced Single makes the result independent of that stale value.
                    if (m_LCMseries)
                    {
                        // 無線パラメータのセット
                        option.Sub_carrier = Sub_carrier_flag.Single;
                    }


                    ExtendedReadSingleBlock(
                        option,
                        m_xmlTR3RWManager.ReadInput.StartBlockInt,
                        m_xmlTR3RWManager.Application.BlockSize == TR3_BlockSize.size4 ? 4 : 8,
                        TR3NET2008Lib.functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                }
            }
        }
        #endregion

        #region Extended Write Single Block

        /// <summary>
        /// Extended Write Single Block has two input paths chosen by WriteMode, text or binary, and
        /// both follow the same option steps.
        /// </summary>
        private void menuRFTagCmd_ISO15693ThroughCmd_ExWriteSingleBlock_Click(object sender, EventArgs e)
        {
            if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == RFID_UIDOption.Current) { EnqueueLog(LogType.cmmt, "カレントUIDを指定することはできません。"); EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。"); return; }
            if (!m_LCMseries) {
                //RF-Tag Mode等の設定値を取得
                GetRFTagMode();
            }

            // Text mode encodes the entered string as Shift-JIS bytes. Every other write mode goes
            // to the binary dialog below.
            if (m_xmlTR3RWManager.Application.WriteMode == APL_WriteMode.Text)
            {
                using (TR3DlgWriteInput2 frm = new TR3DlgWriteInput2(TR3DlgWriteInput2.dlgtype.WriteSingleBlock))
                {
                    frm.ctrlDATA = m_xmlTR3RWManager.WriteInput;
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        m_xmlTR3RWManager.WriteInput = frm.ctrlDATA;

                        // When the target is the current tag, ElseOption is NextLock. Any other
                        // WriteTagType gives NoNextLock.
                        m_xmlTR3RWManager.Application.OptionFlag.ElseOption = m_xmlTR3RWManager.WriteInput.WriteTagType == RFID_WriteTagType.Current ? RFID_ElseOption.NextLock : RFID_ElseOption.NoNextLock;

                        ISO15693DirectOption option = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
                        if (m_xmlTR3RWManager.RFTagMode.Subcarrier == RFID_Subcarrier.Single)
                        {
                            option.Sub_carrier = Sub_carrier_flag.Single;
                        }

                        if (m_LCMseries)
                        {
                            // 無線パラメータのセット
                            option.Sub_carrier = Sub_carrier_flag.Single;
                        }


                        ExtendedWriteSingleBlock(
                            option,
                            m_xmlTR3RWManager.WriteInput.StartBlockInt,
                            m_xmlTR3RWManager.Application.BlockSize == TR3_BlockSize.size4 ? 4 : 8,
                            TR3NET2008Lib.functionGroup.SJISStringToByteArray(m_xmlTR3RWManager.WriteInput.Data),
                            TR3NET2008Lib.functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                    }
                }
            }
            else
            {
                // Binary mode reads hex text from WriteInputBinary, which is stored apart from the
                // text-mode WriteInput.
                using (TR3DlgWriteInputBinary2 frm = new TR3DlgWriteInputBinary2(TR3DlgWriteInputBinary2.dlgtype.WriteSingleBlock))
                {
                    frm.ctrlDATA = m_xmlTR3RWManager.WriteInputBinary;
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        // The data is trimmed before the hex conversion, so leading or trailing
                        // whitespace in the dialog text is dropped.
                        m_xmlTR3RWManager.WriteInputBinary = frm.ctrlDATA;

                        m_xmlTR3RWManager.Application.OptionFlag.ElseOption = m_xmlTR3RWManager.WriteInputBinary.WriteTagType == RFID_WriteTagType.Current ? RFID_ElseOption.NextLock : RFID_ElseOption.NoNextLock;

                        ISO15693DirectOption option = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
                        if (m_xmlTR3RWManager.RFTagMode.Subcarrier == RFID_Subcarrier.Single)
                        {
                            option.Sub_carrier = Sub_carrier_flag.Single;
                        }

                        if (m_LCMseries)
                        {
                            // 無線パラメータのセット
                            option.Sub_carrier = Sub_carrier_flag.Single;
                        }


                        ExtendedWriteSingleBlock(
                            option,
                            m_xmlTR3RWManager.WriteInputBinary.StartBlockInt,
                            m_xmlTR3RWManager.Application.BlockSize == TR3_BlockSize.size4 ? 4 : 8,
                            TR3NET2008Lib.functionGroup.HexStringToByteArray(m_xmlTR3RWManager.WriteInputBinary.Data.Trim()),
                            TR3NET2008Lib.functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                    }
                }
            }
        }
        #endregion

        #region Extended Lock Block

        /// <summary>
        /// Extended Lock Block locks one block at StartBlockInt and sends no block size or data.
        /// </summary>
        private void menuRFTagCmd_ISO15693ThroughCmd_ExLockBlock_Click(object sender, EventArgs e)
        {
            if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == RFID_UIDOption.Current) { EnqueueLog(LogType.cmmt, "カレントUIDを指定することはできません。"); EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。"); return; }
            if (!m_LCMseries) {
                //RF-Tag Mode等の設定値を取得
                GetRFTagMode();
            }

            using (TR3DlgLockInput2 frm = new TR3DlgLockInput2(TR3DlgLockInput2.dlgtype.ExLockBlock))
            {
                frm.ctrlDATA = m_xmlTR3RWManager.LockInput;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.LockInput = frm.ctrlDATA;

                    // The lock dialog's WriteTagType decides ElseOption, with the same mapping as
                    // the write handlers.
                    m_xmlTR3RWManager.Application.OptionFlag.ElseOption = m_xmlTR3RWManager.LockInput.WriteTagType == RFID_WriteTagType.Current ? RFID_ElseOption.NextLock : RFID_ElseOption.NoNextLock;

                    ISO15693DirectOption option = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
                    if (m_xmlTR3RWManager.RFTagMode.Subcarrier == RFID_Subcarrier.Single)
                    {
                        option.Sub_carrier = Sub_carrier_flag.Single;
                    }

                    if (m_LCMseries)
                    {
                        // 無線パラメータのセット
                        option.Sub_carrier = Sub_carrier_flag.Single;
                    }


                    // The start block is cast to int, so larger block numbers than the byte-based
                    // fast read are possible here.
                    ExtendedLockBlock(
                        option,
                        (int)m_xmlTR3RWManager.LockInput.StartBlockInt,
                        TR3NET2008Lib.functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));

                }
            }
        }
        #endregion

        #region Extended Read Multi Block

        /// <summary>
        /// Extended Read Multiple Blocks shares the ReadInput settings with the single-block read
        /// and the fast read, so each of these dialogs opens with the last values from any of them.
        /// </summary>
        private void menuRFTagCmd_ISO15693ThroughCmd_ExReadMultiBlock_Click(object sender, EventArgs e)
        {
            if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == RFID_UIDOption.Current) { EnqueueLog(LogType.cmmt, "カレントUIDを指定することはできません。"); EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。"); return; }
            if (!m_LCMseries) {
                //RF-Tag Mode等の設定値を取得
                GetRFTagMode();
            }

            // The second constructor argument is false, as in the single-block read.
            using (TR3DlgReadInput2 frm = new TR3DlgReadInput2(TR3DlgReadInput2.dlgtype.ReadMultiBlock, false))
            {
                frm.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.ReadInput = frm.ctrlDATA;
                    // Lock information again selects NextLock before the option is built.
                    m_xmlTR3RWManager.Application.OptionFlag.ElseOption = m_xmlTR3RWManager.ReadInput.LockInfo ? RFID_ElseOption.NextLock : RFID_ElseOption.NoNextLock;

                    ISO15693DirectOption option = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
                    if (m_xmlTR3RWManager.RFTagMode.Subcarrier == RFID_Subcarrier.Single)
                    {
                        option.Sub_carrier = Sub_carrier_flag.Single;
                    }

                    if (m_LCMseries)
                    {
                        // 無線パラメータのセット
                        option.Sub_carrier = Sub_carrier_flag.Single;
                    }


                    // Sends an int start block and length, with a block size of 4 or 8 as in the
                    // other handlers.
                    ExtendedReadMultipleBlocks(
                        option,
                        (int)m_xmlTR3RWManager.ReadInput.StartBlockInt,   //[Address]
                        (int)(m_xmlTR3RWManager.ReadInput.BlockLength),
                        m_xmlTR3RWManager.Application.BlockSize == TR3_BlockSize.size4 ? 4 : 8,
                        TR3NET2008Lib.functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                }
            }
        }

        #endregion

        #region Extended Write Multi Block

        /// <summary>
        /// Extended Write Multiple Blocks mirrors the single-block write but uses the multi-block
        /// dialogs and their own stored settings.
        /// </summary>
        private void menuRFTagCmd_ISO15693ThroughCmd_ExWriteMultiBlock_Click(object sender, EventArgs e)
        {
            if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == RFID_UIDOption.Current) { EnqueueLog(LogType.cmmt, "カレントUIDを指定することはできません。"); EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。"); return; }
            if (!m_LCMseries) {
                //RF-Tag Mode等の設定値を取得
                GetRFTagMode();
            }

            // Text mode uses WriteMultiBlock with Shift-JIS encoding, and binary mode uses
            // WriteMultiBlockBinary with hex decoding.
            if (m_xmlTR3RWManager.Application.WriteMode == APL_WriteMode.Text)
            {
                using (TR3DlgWriteMultiBlock frm = new TR3DlgWriteMultiBlock(TR3DlgWriteMultiBlock.dlgtype.WriteMultipleBlock))
                {
                    frm.ctrlDATA = m_xmlTR3RWManager.WriteMultiBlock;
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        m_xmlTR3RWManager.WriteMultiBlock = frm.ctrlDATA;

                        // When the target is the current tag, the write is sent with NextLock.
                        m_xmlTR3RWManager.Application.OptionFlag.ElseOption = m_xmlTR3RWManager.WriteMultiBlock.WriteTagType == RFID_WriteTagType.Current ? RFID_ElseOption.NextLock : RFID_ElseOption.NoNextLock;

                        ISO15693DirectOption option = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
                        if (m_xmlTR3RWManager.RFTagMode.Subcarrier == RFID_Subcarrier.Single)
                        {
                            option.Sub_carrier = Sub_carrier_flag.Single;
                        }

                        if (m_LCMseries)
                        {
                            // 無線パラメータのセット
                            option.Sub_carrier = Sub_carrier_flag.Single;
                        }


                        ExtendedWriteMultipleBlocks(
                            option,
                            (int)m_xmlTR3RWManager.WriteMultiBlock.StartBlockInt,
                            (int)m_xmlTR3RWManager.WriteMultiBlock.BlockLength,
                            m_xmlTR3RWManager.Application.BlockSize == TR3_BlockSize.size4 ? 4 : 8,
                            TR3NET2008Lib.functionGroup.SJISStringToByteArray(m_xmlTR3RWManager.WriteMultiBlock.Data),
                            TR3NET2008Lib.functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                    }
                }
            }
            else
            {
                // The binary path keeps its own stored WriteMultiBlockBinary, separate from the
                // text-mode WriteMultiBlock.
                using (TR3DlgWriteMultiBlockBinary frm = new TR3DlgWriteMultiBlockBinary(TR3DlgWriteMultiBlockBinary.dlgtype.WriteMultipleBlock))
                {
                    frm.ctrlDATA = m_xmlTR3RWManager.WriteMultiBlockBinary;
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        m_xmlTR3RWManager.WriteMultiBlockBinary = frm.ctrlDATA;

                        m_xmlTR3RWManager.Application.OptionFlag.ElseOption = m_xmlTR3RWManager.WriteMultiBlockBinary.WriteTagType == RFID_WriteTagType.Current ? RFID_ElseOption.NextLock : RFID_ElseOption.NoNextLock;

                        ISO15693DirectOption option = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
                        if (m_xmlTR3RWManager.RFTagMode.Subcarrier == RFID_Subcarrier.Single)
                        {
                            option.Sub_carrier = Sub_carrier_flag.Single;
                        }

                        if (m_LCMseries)
                        {
                            // 無線パラメータのセット
                            option.Sub_carrier = Sub_carrier_flag.Single;
                        }


                        // Sends the start block, the block count, the block size, the trimmed hex
                        // data converted to bytes and the UID bytes.
                        ExtendedWriteMultipleBlocks(
                            option,
                            (int)m_xmlTR3RWManager.WriteMultiBlockBinary.StartBlockInt,
                            (int)m_xmlTR3RWManager.WriteMultiBlockBinary.BlockLength,
                            m_xmlTR3RWManager.Application.BlockSize == TR3_BlockSize.size4 ? 4 : 8,
                            TR3NET2008Lib.functionGroup.HexStringToByteArray(m_xmlTR3RWManager.WriteMultiBlockBinary.Data.Trim()),
                            TR3NET2008Lib.functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                    }
                }
            }
        }
        #endregion

        #endregion
        #endregion
    }
}
