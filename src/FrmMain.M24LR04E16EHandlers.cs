/*
 * Menu handlers for M24LR04E and M24LR16E tag commands. Each one checks or adjusts the option
 * flags stored in m_xmlTR3RWManager, shows an input dialog where the command needs one, and writes
 * the accepted dialog values back into m_xmlTR3RWManager so they appear again next time. It then
 * turns the updated option flags into an ISO15693DirectOption with ISO15693OptionToDirectOption
 * and passes it, with the addresses, data and UID bytes, to an ST_ command method. Any flag is
 * adjusted before that conversion, because the conversion only sees the values stored at that
 * moment. Several M24LR16E items call PerformClick on the matching M24LR04E item, so they share
 * that item's handler.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

using TR3NET2008Lib;

using RF_CommonLib;
using RF_CommonLib.LogFormat_CSV;
using RF_CommonLib.LogFormat_HTML;

using RF_FileControlLib;
using RF_WinControlLib;
using System.Xml.XPath;
using RF_WinGraphicControlLib;
using Microsoft.VisualBasic;

namespace TR3RWManager
{
    public partial class FrmMain
    {

        /// <summary>
        /// Runs Inventory Initiated with the AFI flag set and a one-byte AFI value taken from the
        /// dialog. Nothing is sent if the dialog is cancelled.
        /// </summary>
        private void menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated_AFION_Click(Object sender, EventArgs e)
        {
            //パラメータ設定のアレンジ用
            bool blArrange = false;
            // Collects one notice for each option flag this command forces, so the user sees a
            // single message box instead of one per change.
            string strArrange = "";

            // The dialog type selects the Inventory Initiated AFI layout. The using block disposes
            // the dialog on every path, including cancel.
            using (TR3DlgWriteOneByte dlgtype = new TR3DlgWriteOneByte(TR3DlgWriteOneByte.dlgtype.InventoryInitiated_AFI))
            {
                dlgtype.ctrlDATA = m_xmlTR3RWManager.WriteOneByte;
                if (dlgtype.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    m_xmlTR3RWManager.WriteOneByte = dlgtype.ctrlDATA;

                    //com:UIDサポート                    
                    if (m_xmlTR3RWManager.Application.OptionFlag.ElseOption == RFID_ElseOption._1_st_UIDpos)
                    {
                        // The notice says the command needs option_flag=0 and that the setting
                        // will be changed before running. The change below is written into the
                        // stored application settings, so it remains after this command.
                        strArrange += "本コマンドは[option_flag=0]が必須のコマンドです。\r\n[ヘルプ]－[アプリケーション設定]－[オプションフラグ]\r\nのパラメータを[option_flag=0]に変更して実行します。\r\n\n";
                        m_xmlTR3RWManager.Application.OptionFlag.ElseOption = RFID_ElseOption._0;
                        blArrange = true;
                    }

                    // A stored NB_slots value of 0 is replaced with 1, and the user is told that
                    // the command only supports NB_slots_flag=1.
                    if (m_xmlTR3RWManager.Application.OptionFlag.NBSlot == RFID_NBSlot._0)
                    {
                        strArrange += "本コマンドは[NB_slots_flag=1]の動作のみサポートしています。\r\n[ヘルプ]－[アプリケーション設定]－[オプションフラグ]\r\nのパラメータを[NB_slots_flag=1]に変更して実行します。\r\n";
                        m_xmlTR3RWManager.Application.OptionFlag.NBSlot = RFID_NBSlot._1;
                        blArrange = true;
                    }

                    // The message box appears only when at least one flag was changed. If both
                    // were already valid, the command runs without a prompt.
                    if (blArrange)
                    {
                        System.Windows.Forms.MessageBox.Show(strArrange, "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                    // Builds the option after both forced changes, so it holds ElseOption _0 and
                    // NBSlot _1 no matter what was stored before.
                    ISO15693DirectOption op = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
                    // Sets AFI on the built option only, not in the stored OptionFlag, so other
                    // commands are not affected.
                    op.AFI = AFI_flag.ON;

                    // The sub-carrier is overridden for LCM readers, whether detected through
                    // m_LCMseries or through the reader series. The two Fast Inventory Initiated
                    // handlers below do not apply this override.
                    if (m_LCMseries || m_RWSerise == TR3_RWSerise._TR3LCM)
                    {
                        op.Sub_carrier = Sub_carrier_flag._1subLCM;
                    }

                    ST_InventoryInitiated(op, m_xmlTR3RWManager.WriteOneByte.OneByte);

                }
            }

        }


        /// <summary>
        /// Runs the fast single-block read. It uses a one-byte block address, and the dialog is
        /// opened in ST custom read/write mode.
        /// </summary>
        private void menuRFTagCmd_TagCustum_M24LR04E_FastReadSingleBlock_Click(Object sender, EventArgs e)
        {
            // A current-UID-only setting is refused before any dialog opens. Two comment lines go
            // to the log and the handler returns without sending. The same guard starts most
            // handlers in this file.
            if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == RFID_UIDOption._2_current_UID_Only)
            {
                EnqueueLog(FrmMain.LogType.cmmt, "カレントUIDを指定することはできません。");
                EnqueueLog(FrmMain.LogType.cmmt, "コマンドは送信されませんでした。");
                return;
            }

            //ST独自リード・ライトコマンドであることを示すフラグ
            bool isST_CustomReadWrite = true;
            // Passing true tells the read dialog that this is an ST custom read. Its effect on the
            // dialog is decided inside TR3DlgReadInput2.
            using (TR3DlgReadInput2 dlgtype = new TR3DlgReadInput2(TR3DlgReadInput2.dlgtype.Fast_ReadSingleBlock, isST_CustomReadWrite))
            {
                dlgtype.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                if (dlgtype.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    m_xmlTR3RWManager.ReadInput = dlgtype.ctrlDATA;
                    m_xmlTR3RWManager.Application.OptionFlag.ElseOption = m_xmlTR3RWManager.ReadInput.LockInfo ? RFID_ElseOption._1_st_UIDpos : RFID_ElseOption._0;
                    
                    ISO15693DirectOption op = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
                    
                    // The cast to byte keeps only the low eight bits of the start block, so the
                    // fast commands send a one-byte address. The standard commands below send two
                    // bytes.
                    byte[] Adr = new byte[] { (byte)m_xmlTR3RWManager.ReadInput.StartBlockInt };

                    // The stored UID string is turned into bytes for the command. Whether it is
                    // actually sent depends on the UID option already in the built option.
                    ST_FastReadSingleBlock(op, Adr, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                }
            }

        }


        /// <summary>
        /// Runs the fast multiple-block read. It has the same guard, dialog mode and one-byte
        /// address as the fast single read, and also limits the block count.
        /// </summary>
        private void menuRFTagCmd_TagCustum_M24LR04E_FastReadMultipleBlock_Click(Object sender, EventArgs e)
        {
            if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == RFID_UIDOption._2_current_UID_Only)
            {
                EnqueueLog(FrmMain.LogType.cmmt, "カレントUIDを指定することはできません。");
                EnqueueLog(FrmMain.LogType.cmmt, "コマンドは送信されませんでした。");
                return;
            }

            bool isST_CustomReadWrite = true;
            using (TR3DlgReadInput2 dlgtype = new TR3DlgReadInput2(TR3DlgReadInput2.dlgtype.Fast_ReadMultipleBlock, isST_CustomReadWrite))
            {
                dlgtype.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                if (dlgtype.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    m_xmlTR3RWManager.ReadInput = dlgtype.ctrlDATA;
                    m_xmlTR3RWManager.Application.OptionFlag.ElseOption = m_xmlTR3RWManager.ReadInput.LockInfo ? RFID_ElseOption._1_st_UIDpos : RFID_ElseOption._0;

                    // Checks the value just stored from the dialog. For example, 40 blocks brings
                    // up a warning, and 31 is stored and sent instead. A count of 31 or less
                    // passes unchanged.
                    if (dlgtype.ctrlDATA.BlockLength > 31)
                    {
                        System.Windows.Forms.MessageBox.Show("読み取りブロック数が対応可能範囲を超えています。\r\nM24LR16E-Rに対して設定可能な読み取りブロック数は\r\n最大31までです。\r\n\n[読み取りブロック数＝31]に置き換えて実行します。\r\n", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        // The count is copied to a local, changed and assigned back to the
                        // property. This stores the clamped count whether ReadInput gives back a
                        // copy or a shared object.
                        ReadInputInfo tempReadInput = m_xmlTR3RWManager.ReadInput;
                        tempReadInput.BlockLength = 31;
                        m_xmlTR3RWManager.ReadInput = tempReadInput;
                    }

                    ISO15693DirectOption op = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
                    
                    byte[] Adr = new byte[] { (byte)m_xmlTR3RWManager.ReadInput.StartBlockInt };

                    // The block count is read back from the stored settings, so it is the clamped
                    // value whenever the clamp above ran.
                    ST_FastReadMultipleBlocks(op, Adr, (int)m_xmlTR3RWManager.ReadInput.BlockLength, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                }
            }

        }

        /// <summary>
        /// Runs Fast Initiate. This command takes no dialog input, so it only adjusts option flags
        /// before sending.
        /// </summary>
        private void menuRFTagCmd_TagCustum_M24LR04E_FastInitiate_Click(Object sender, EventArgs e)
        {
            if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == RFID_UIDOption._2_current_UID_Only)
            {
                EnqueueLog(FrmMain.LogType.cmmt, "カレントUIDを指定することはできません。");
                EnqueueLog(FrmMain.LogType.cmmt, "コマンドは送信されませんでした。");
                return;
            }

            //com:UIDサポート
            if (m_xmlTR3RWManager.Application.OptionFlag.ElseOption == RFID_ElseOption._1_st_UIDpos)
            {
                // Tells the user that option_flag=0 is required and will be set. The new value is
                // kept in the stored settings.
                System.Windows.Forms.MessageBox.Show("本コマンドは[option_flag=0]が必須のコマンドです。\r\n\n[ヘルプ]－[アプリケーション設定]－[オプションフラグ]\r\nのパラメータを[option_flag=0]に設定変更して実行します。", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                m_xmlTR3RWManager.Application.OptionFlag.ElseOption = RFID_ElseOption._0;

            }

            // Any UID option other than "do not include UID" is replaced with it, because Initiate
            // is stated not to support a UID. The change persists for later commands.
            if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption != RFID_UIDOption._0_not_include_UID)
            {
                System.Windows.Forms.MessageBox.Show("InitiateコマンドはUID指定に非対応のコマンドです。\r\n\n[ヘルプ]－[アプリケーション設定]－[オプションフラグ]\r\nのパラメータを[コマンド実行時のUID指定：UIDを指定しない]\r\nに設定変更して実行します。", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                m_xmlTR3RWManager.Application.OptionFlag.UIDOption = RFID_UIDOption._0_not_include_UID;

            }

            // After the forced changes, the built option always has ElseOption _0 and UIDOption
            // _0_not_include_UID.
            ISO15693DirectOption op = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);

            ST_FastInitiate(op);
        }


        /// <summary>
        /// Runs Fast Inventory Initiated with AFI off. There is no dialog. Option flags are forced
        /// the same way as in the AFI-on variants.
        /// </summary>
        private void menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated_AFIOFF_Click(Object sender, EventArgs e)
        {
            //パラメータ設定のアレンジ用
            bool blArrange = false;
            // Gathers the notices for forced flags into one message, as in the other Inventory
            // Initiated handlers.
            string strArrange = "";

            //com:UIDサポート
            if (m_xmlTR3RWManager.Application.OptionFlag.ElseOption == RFID_ElseOption._1_st_UIDpos)
            {
                strArrange += "本コマンドは[option_flag=0]が必須のコマンドです。\r\n[ヘルプ]－[アプリケーション設定]－[オプションフラグ]\r\nのパラメータを[option_flag=0]に変更して実行します。\r\n\n";
                m_xmlTR3RWManager.Application.OptionFlag.ElseOption = RFID_ElseOption._0;
                blArrange = true;
            }

            if (m_xmlTR3RWManager.Application.OptionFlag.NBSlot == RFID_NBSlot._0)
            {
                strArrange += "本コマンドは[NB_slots_flag=1]の動作のみサポートしています。\r\n[ヘルプ]－[アプリケーション設定]－[オプションフラグ]\r\nのパラメータを[NB_slots_flag=1]に変更して実行します。\r\n";
                m_xmlTR3RWManager.Application.OptionFlag.NBSlot = RFID_NBSlot._1;
                blArrange = true;
            }

            if (blArrange)
            {
                System.Windows.Forms.MessageBox.Show(strArrange, "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

            ISO15693DirectOption op = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
            // With AFI off, the AFI byte passed below is a fixed 0x00 and no AFI value is asked
            // for.
            op.AFI = AFI_flag.OFF;

            // Unlike the non-fast Inventory Initiated handler, no LCM sub-carrier override is
            // applied before sending.
            ST_FastInventoryInitiated(op, 0x00);
        }


        /// <summary>
        /// Runs Fast Inventory Initiated with AFI on. It matches the Inventory Initiated AFI
        /// handler except for the dialog layout, the ST method called, and the missing LCM
        /// sub-carrier override.
        /// </summary>
        private void menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated_AFION_Click(Object sender, EventArgs e)
        {
            //パラメータ設定のアレンジ用
            bool blArrange = false;
            string strArrange = "";

            // The FastInventoryInitiated_AFI dialog type selects the layout, while the value is
            // kept in the same stored WriteOneByte setting used by the non-fast AFI command.
            using (TR3DlgWriteOneByte dlgtype = new TR3DlgWriteOneByte(TR3DlgWriteOneByte.dlgtype.FastInventoryInitiated_AFI))
            {
                dlgtype.ctrlDATA = m_xmlTR3RWManager.WriteOneByte;
                if (dlgtype.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    m_xmlTR3RWManager.WriteOneByte = dlgtype.ctrlDATA;

                    //com:UIDサポート                    
                    if (m_xmlTR3RWManager.Application.OptionFlag.ElseOption == RFID_ElseOption._1_st_UIDpos)
                    {
                        strArrange += "本コマンドは[option_flag=0]が必須のコマンドです。\r\n[ヘルプ]－[アプリケーション設定]－[オプションフラグ]\r\nのパラメータを[option_flag=0]に変更して実行します。\r\n\n";
                        m_xmlTR3RWManager.Application.OptionFlag.ElseOption = RFID_ElseOption._0;
                        blArrange = true;
                    }

                    if (m_xmlTR3RWManager.Application.OptionFlag.NBSlot == RFID_NBSlot._0)
                    {
                        strArrange += "本コマンドは[NB_slots_flag=1]の動作のみサポートしています。\r\n[ヘルプ]－[アプリケーション設定]－[オプションフラグ]\r\nのパラメータを[NB_slots_flag=1]に変更して実行します。\r\n";
                        m_xmlTR3RWManager.Application.OptionFlag.NBSlot = RFID_NBSlot._1;
                        blArrange = true;
                    }

                    if (blArrange)
                    {
                        System.Windows.Forms.MessageBox.Show(strArrange, "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }

                    ISO15693DirectOption op = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
                    op.AFI = AFI_flag.ON;

                    ST_FastInventoryInitiated(op, m_xmlTR3RWManager.WriteOneByte.OneByte);

                }
            }

        }


        /// <summary>
        /// Runs the standard ISO 15693 single-block read against an M24LR16E. It uses a two-byte
        /// block address, and the read dialog is not in ST custom mode.
        /// </summary>
        private void menuRFTagCmd_TagCustum_M24LR16E_ReadSingleBlock_Click(Object sender, EventArgs e)
        {
            if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == RFID_UIDOption._2_current_UID_Only)
            {
                EnqueueLog(FrmMain.LogType.cmmt, "カレントUIDを指定することはできません。");
                EnqueueLog(FrmMain.LogType.cmmt, "コマンドは送信されませんでした。");
                return;
            }

            //ST独自リード・ライトコマンドではないことを示すフラグ
            bool isST_CustomReadWrite = false;
            using (TR3DlgReadInput2 dlgtype = new TR3DlgReadInput2(TR3DlgReadInput2.dlgtype.Standard_ReadSingleBlock, isST_CustomReadWrite))
            {
                dlgtype.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                if (dlgtype.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    m_xmlTR3RWManager.ReadInput = dlgtype.ctrlDATA;
                    m_xmlTR3RWManager.Application.OptionFlag.ElseOption = m_xmlTR3RWManager.ReadInput.LockInfo ? RFID_ElseOption._1_st_UIDpos : RFID_ElseOption._0;

                    
                    ISO15693DirectOption op = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);

                    // LCM readers get the LCM sub-carrier. This override is applied to the built
                    // option only and is not stored.
                    if (m_LCMseries || m_RWSerise == TR3_RWSerise._TR3LCM)
                    {
                        op.Sub_carrier = Sub_carrier_flag._1subLCM;
                    }
                    
                    // GetBytes on a short gives two bytes in the machine's byte order. On a
                    // little-endian machine, block 5 becomes {0x05, 0x00} and block 300 becomes
                    // {0x2C, 0x01}.
                    byte[] Adr = System.BitConverter.GetBytes((short)m_xmlTR3RWManager.ReadInput.StartBlockInt);

                    ST_ReadSingleBlock(op, Adr, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));

                }
            }


        }


        /// <summary>
        /// Writes one block with the standard command. The write mode setting chooses between a
        /// text dialog and a hex binary dialog, and both paths end in the same ST_WriteSingleBlock
        /// call.
        /// </summary>
        private void menuRFTagCmd_TagCustum_M24LR16E_WriteSingleBlock_Click(Object sender, EventArgs e)
        {
            if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == RFID_UIDOption._2_current_UID_Only)
            {
                EnqueueLog(FrmMain.LogType.cmmt, "カレントUIDを指定することはできません。");
                EnqueueLog(FrmMain.LogType.cmmt, "コマンドは送信されませんでした。");
                return;
            }

            //テキストフォーマットで書き込む場合
            if (m_xmlTR3RWManager.Application.WriteMode == APL_WriteMode.Text)
            {
                using (TR3DlgWriteInput2 dlgtype = new TR3DlgWriteInput2(TR3DlgWriteInput2.dlgtype.Standard_8byte_Write))
                {
                    dlgtype.ctrlDATA = m_xmlTR3RWManager.WriteInput;
                    if (dlgtype.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        m_xmlTR3RWManager.WriteInput = dlgtype.ctrlDATA;
                        m_xmlTR3RWManager.Application.OptionFlag.ElseOption = m_xmlTR3RWManager.WriteInput.WriteTagType == RFID_WriteTagType._1_sec ? RFID_ElseOption._1_st_UIDpos : RFID_ElseOption._0;
                        
                        ISO15693DirectOption op = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);

                        if (m_LCMseries || m_RWSerise == TR3_RWSerise._TR3LCM)
                        {
                            op.Sub_carrier = Sub_carrier_flag._1subLCM;
                        }
                        
                        // Two-byte block address in machine byte order, the same as the standard
                        // read.
                        byte[] Adr = System.BitConverter.GetBytes((short)m_xmlTR3RWManager.WriteInput.StartBlockInt);

                        ST_WriteSingleBlock(op, Adr, functionGroup.SJISStringToByteArray(m_xmlTR3RWManager.WriteInput.Data), functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                    }
                }

            }
            else
            {
                //バイナリフォーマットで書き込む場合
                using (TR3DlgWriteInputBinary2 dlgtype = new TR3DlgWriteInputBinary2(TR3DlgWriteInputBinary2.dlgtype.Standard_8byte_Write))
                {
                    // The binary dialog keeps its own stored WriteInputBinary setting, separate
                    // from the text WriteInput, so each mode remembers its last input.
                    dlgtype.ctrlDATA = m_xmlTR3RWManager.WriteInputBinary;
                    if (dlgtype.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        m_xmlTR3RWManager.WriteInputBinary = dlgtype.ctrlDATA;
                        // Same mapping from tag type to ElseOption as the text path, but read from
                        // the binary settings.
                        m_xmlTR3RWManager.Application.OptionFlag.ElseOption = m_xmlTR3RWManager.WriteInputBinary.WriteTagType == RFID_WriteTagType._1_sec ? RFID_ElseOption._1_st_UIDpos : RFID_ElseOption._0;
                        
                        ISO15693DirectOption op = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);

                        if (m_LCMseries || m_RWSerise == TR3_RWSerise._TR3LCM)
                        {
                            op.Sub_carrier = Sub_carrier_flag._1subLCM;
                        }
                        
                        byte[] Adr = System.BitConverter.GetBytes((short)m_xmlTR3RWManager.WriteInputBinary.StartBlockInt);

                        // Leading and trailing whitespace is removed from the hex text before it
                        // is turned into bytes. How the text is parsed is decided by
                        // HexStringToByteArray.
                        ST_WriteSingleBlock(op, Adr, functionGroup.HexStringToByteArray(m_xmlTR3RWManager.WriteInputBinary.Data.Trim()), functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                    }
                }

            }

        }


        /// <summary>
        /// Runs the standard multiple-block read on an M24LR16E. It uses a two-byte address, the
        /// same 31-block limit as the fast read, and the LCM sub-carrier override.
        /// </summary>
        private void menuRFTagCmd_TagCustum_M24LR16E_ReadMultipleBlock_Click(Object sender, EventArgs e)
        {
            if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == RFID_UIDOption._2_current_UID_Only)
            {
                EnqueueLog(FrmMain.LogType.cmmt, "カレントUIDを指定することはできません。");
                EnqueueLog(FrmMain.LogType.cmmt, "コマンドは送信されませんでした。");
                return;
            }

            //ST独自リード・ライトコマンドではないことを示すフラグ
            bool isST_CustomReadWrite = false;
            using (TR3DlgReadInput2 dlgtype = new TR3DlgReadInput2(TR3DlgReadInput2.dlgtype.Standard_ReadMultipleBlock, isST_CustomReadWrite))
            {
                dlgtype.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                if (dlgtype.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    m_xmlTR3RWManager.ReadInput = dlgtype.ctrlDATA;
                    m_xmlTR3RWManager.Application.OptionFlag.ElseOption = m_xmlTR3RWManager.ReadInput.LockInfo ? RFID_ElseOption._1_st_UIDpos : RFID_ElseOption._0;

                    // Counts above 31 are replaced with 31 and the user is warned. For example, 32
                    // is stored and sent as 31.
                    if (dlgtype.ctrlDATA.BlockLength > 31)
                    {
                        System.Windows.Forms.MessageBox.Show("読み取りブロック数が対応可能範囲を超えています。\r\nM24LR16E-Rに対して設定可能な読み取りブロック数は\r\n最大31までです。\r\n\n[読み取りブロック数＝31]に置き換えて実行します。\r\n", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        ReadInputInfo tempReadInput = m_xmlTR3RWManager.ReadInput;
                        tempReadInput.BlockLength = 31;
                        m_xmlTR3RWManager.ReadInput = tempReadInput;
                    }

                    
                    ISO15693DirectOption op = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);

                    if (m_LCMseries || m_RWSerise == TR3_RWSerise._TR3LCM)
                    {
                        op.Sub_carrier = Sub_carrier_flag._1subLCM;
                    }

                    byte[] Adr = System.BitConverter.GetBytes((short)m_xmlTR3RWManager.ReadInput.StartBlockInt);

                    // Passes the stored block count, which is the clamped value whenever the clamp
                    // above ran.
                    ST_ReadMultipleBlocks(op, Adr, (int)m_xmlTR3RWManager.ReadInput.BlockLength, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));

                }
            }
  

        }


        /// <summary>
        /// Runs Get System Info. There is no dialog. It forces option_flag=0, and the stored UID is
        /// included according to the UID option.
        /// </summary>
        private void menuRFTagCmd_TagCustum_M24LR16E_GetSystemInfo_Click(Object sender, EventArgs e)
        {
            if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == RFID_UIDOption._2_current_UID_Only)
            {
                EnqueueLog(FrmMain.LogType.cmmt, "カレントUIDを指定することはできません。");
                EnqueueLog(FrmMain.LogType.cmmt, "コマンドは送信されませんでした。");
                return;
            }

            //com:UIDサポート
            if (m_xmlTR3RWManager.Application.OptionFlag.ElseOption == RFID_ElseOption._1_st_UIDpos)
            {
                // Warns and stores ElseOption _0 before the option is built, so the command never
                // goes out with _1_st_UIDpos.
                System.Windows.Forms.MessageBox.Show("本コマンドは[option_flag=0]が必須のコマンドです。\r\n\n[ヘルプ]－[アプリケーション設定]－[オプションフラグ]\r\nのパラメータを[option_flag=0]に設定変更して実行します。", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                m_xmlTR3RWManager.Application.OptionFlag.ElseOption = RFID_ElseOption._0;

            }
                                                
            ISO15693DirectOption op = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);

            if (m_LCMseries || m_RWSerise == TR3_RWSerise._TR3LCM)
            {
                op.Sub_carrier = Sub_carrier_flag._1subLCM;
            }

            // The only input besides the option is the UID bytes from the stored application
            // settings.
            ST_GetSystemInfo(op, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));


        }


        /// <summary>
        /// Reads block security status for a range of blocks on an M24LR16E. It forces
        /// option_flag=0 before the dialog and allows up to 250 blocks.
        /// </summary>
        private void menuRFTagCmd_TagCustum_M24LR16E_GetMultipleBlockSecurityStatus_Click(Object sender, EventArgs e)
        {
            if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == RFID_UIDOption._2_current_UID_Only)
            {
                EnqueueLog(FrmMain.LogType.cmmt, "カレントUIDを指定することはできません。");
                EnqueueLog(FrmMain.LogType.cmmt, "コマンドは送信されませんでした。");
                return;
            }

            // Unlike the read handlers, this one does not set ElseOption from the dialog's lock
            // info afterward. It only forces _0 here.
            if (m_xmlTR3RWManager.Application.OptionFlag.ElseOption == RFID_ElseOption._1_st_UIDpos)
            {
                System.Windows.Forms.MessageBox.Show("本コマンドは[option_flag=0]が必須のコマンドです。\r\n\n[ヘルプ]－[アプリケーション設定]－[オプションフラグ]\r\nのパラメータを[option_flag=0]に設定変更して実行します。", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                m_xmlTR3RWManager.Application.OptionFlag.ElseOption = RFID_ElseOption._0;

            }

            //ST独自リード・ライトコマンドではないことを示すフラグ
            bool isST_CustomReadWrite = false;
            // Opens the read dialog in the security-status layout, not in ST custom mode. Its
            // start block and count share the stored ReadInput with the read commands.
            using (TR3DlgReadInput2 dlgtype = new TR3DlgReadInput2(TR3DlgReadInput2.dlgtype.Standard_GetMultipleBlockSecurityStatus, isST_CustomReadWrite))
            {
                dlgtype.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                if (dlgtype.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    m_xmlTR3RWManager.ReadInput = dlgtype.ctrlDATA;

                    // The limit here is 250, not 31. For example, 300 is stored and sent as 250,
                    // while 250 itself passes unchanged.
                    if (dlgtype.ctrlDATA.BlockLength > 250)
                    {
                        System.Windows.Forms.MessageBox.Show("読み取りブロック数が対応可能範囲を超えています。\r\nM24LR16E-Rに対して設定可能な読み取りブロック数は\r\n最大250までです。\r\n\n[読み取りブロック数＝250]に置き換えて実行します。\r\n", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        ReadInputInfo tempReadInput = m_xmlTR3RWManager.ReadInput;
                        tempReadInput.BlockLength = 250;
                        m_xmlTR3RWManager.ReadInput = tempReadInput;
                    }
                    
                    
                    ISO15693DirectOption op = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);

                    if (m_LCMseries || m_RWSerise == TR3_RWSerise._TR3LCM)
                    {
                        op.Sub_carrier = Sub_carrier_flag._1subLCM;
                    }

                    byte[] Adr = System.BitConverter.GetBytes((short)m_xmlTR3RWManager.ReadInput.StartBlockInt);

                    // Records the chip type as M24LR16E-R before sending, so code that reads
                    // m_STChiptype while or after the command runs sees this chip.
                    m_STChiptype = RFTagChipType.ST_M24LR16ER;
                    ST_GetMultipleBlockSecurityStatus(op, Adr, (int)m_xmlTR3RWManager.ReadInput.BlockLength, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));

                }
            }

        }


        /// <summary>
        /// The M24LR16E configuration read reuses the M24LR04E menu item. PerformClick raises that
        /// item's Click event, so its handler, with its own checks and dialog, does the work.
        /// </summary>
        private void menuRFTagCmd_TagCustum_M24LR16E_ReadCfg_Click(Object sender, EventArgs e)
        {
            menuRFTagCmd_TagCustum_M24LR04E_ReadCfg.PerformClick();
        }

        private void menuRFTagCmd_TagCustum_M24LR16E_WriteEHCfg_Click(Object sender, EventArgs e)
        {
            menuRFTagCmd_TagCustum_M24LR04E_WriteEHCfg.PerformClick();
        }

        private void menuRFTagCmd_TagCustum_M24LR16E_SetRstEHEn_Click(Object sender, EventArgs e)
        {
            menuRFTagCmd_TagCustum_M24LR04E_SetRstEHEn.PerformClick();
        }


        private void menuRFTagCmd_TagCustum_M24LR16E_CheckEHEn_Click(Object sender, EventArgs e)
        {
            menuRFTagCmd_TagCustum_M24LR04E_CheckEHEn.PerformClick();
        }


        private void menuRFTagCmd_TagCustum_M24LR16E_WriteDOCfg_Click(Object sender, EventArgs e)
        {
            menuRFTagCmd_TagCustum_M24LR04E_WriteDOCfg.PerformClick();

        }

        private void menuRFTagCmd_TagCustum_M24LR16E_WriteSectorPassword_Click(Object sender, EventArgs e)
        {
            menuRFTagCmd_TagCustum_M24LR04E_WriteSectorPassword.PerformClick();
        }

        /// <summary>
        /// Locks a sector on an M24LR16E. Unlike the nearby M24LR16E items that forward to
        /// M24LR04E, it has its own handler and passes the 16E chip type to the lock dialog.
        /// </summary>
        private void menuRFTagCmd_TagCustum_M24LR16E_LockSector_Click(Object sender, EventArgs e)
        {
            if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == RFID_UIDOption._2_current_UID_Only)
            {
                EnqueueLog(FrmMain.LogType.cmmt, "カレントUIDを指定することはできません。");
                EnqueueLog(FrmMain.LogType.cmmt, "コマンドは送信されませんでした。");
                return;
            }

            
            // The chip type given to the dialog is ST_M24LR16ER. The dialog result is stored in
            // ST_LockSector only after OK.
            using (STDlgLockSector dlgtype = new STDlgLockSector(RFTagChipType.ST_M24LR16ER))
            {
                dlgtype.ctrlDATA = m_xmlTR3RWManager.ST_LockSector;
                if (dlgtype.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    m_xmlTR3RWManager.ST_LockSector = dlgtype.ctrlDATA;
                    
                    ISO15693DirectOption op = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);

                    if (m_LCMseries || m_RWSerise == TR3_RWSerise._TR3LCM)
                    {
                        op.Sub_carrier = Sub_carrier_flag._1subLCM;
                    }
                    
                    // The sector number is sent as two bytes in machine byte order. On a
                    // little-endian machine, sector 3 becomes {0x03, 0x00}.
                    byte[] Adr = System.BitConverter.GetBytes((short)m_xmlTR3RWManager.ST_LockSector.SectorNumber);

                    // Sends the sector security status value chosen in the dialog, together with
                    // the stored UID bytes.
                    ST_LockSector(op, Adr, m_xmlTR3RWManager.ST_LockSector.SectSecuritySt, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));

                }
            }

        }

        /// <summary>
        /// Forwards to the M24LR04E password item. The two chips share one password-presentation
        /// handler.
        /// </summary>
        private void menuRFTagCmd_TagCustum_M24LR16E_PresentSectorPassword_Click(Object sender, EventArgs e)
        {
            menuRFTagCmd_TagCustum_M24LR04E_PresentSectorPassword.PerformClick();
        }


        /// <summary>
        /// Forwards Initiate to the M24LR04E item, so any flag changes made by that handler also
        /// apply here.
        /// </summary>
        private void menuRFTagCmd_TagCustum_M24LR16E_Initiate_Click(Object sender, EventArgs e)
        {
            menuRFTagCmd_TagCustum_M24LR04E_Initiate.PerformClick();

        }
    }
}
