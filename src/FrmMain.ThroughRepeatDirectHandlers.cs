/*
 * Menu handlers that collect parameters for ISO15693 extended commands, repeat-command runs and
 * raw direct input, then hand them to the command methods. Each handler seeds a modal dialog from
 * the settings held in m_xmlTR3RWManager and copies the result back only on OK. It then derives
 * transmit options from the stored option flags and calls the matching send method. The repeat
 * handler ends by queueing thRepeatCmd on the thread pool with the chosen RepeatCmdInfo, and
 * UpdateFormRepeatCmd locks or unlocks the main controls around such a run.
 */
using System;
using System.Windows.Forms;

using RF_CommonLib;
using RF_WinControlLib;
using RF_WinGraphicControlLib;

using RF_FileControlLib;
using TR3NET2008Lib;



using System.Threading;

namespace TR3RWManager
{
    /// <summary>
    /// Main Form Class
    /// </summary>
    public partial class FrmMain : Form
    {

        /// <summary>
        /// Sends an extended get-multiple-block-security-status request. It first checks the stored
        /// option flags, then reads the tag mode unless the reader is LCM series. After the user
        /// confirms start block and length, it builds the direct option and sends.
        /// </summary>
        private void menuRFTagCmd_ISO15693ThroughCmd_ExGetMBlockSecSt_Click(System.Object sender, System.EventArgs e)
        {

            // Current-UID addressing is refused because the request is built from the explicit UID
            // in Application.UID (see the call below). The handler logs two comment lines and
            // returns before any dialog opens or anything is sent.
            if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == RFID_UIDOption.Current)
            {
                EnqueueLog(FrmMain.LogType.cmmt, "カレントUIDを指定することはできません。");
                EnqueueLog(FrmMain.LogType.cmmt, "コマンドは送信されませんでした。");
                return;
            }

            // WaitTimeOn is not accepted here. The user is told, and ElseOption is reset to
            // Default in the stored settings, so the change persists after this handler and
            // affects later commands too.
            if (m_xmlTR3RWManager.Application.OptionFlag.ElseOption == RFID_ElseOption.WaitTimeOn)
            {
                MessageBox.Show("本コマンドは[option_flag=0]が必須のコマンドです。\r\n" + "\n" + "[ヘルプ]－[アプリケーション設定]－[オプションフラグ]\r\nのパラメータを[option_flag=0]に設定変更して実行します。", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                m_xmlTR3RWManager.Application.OptionFlag.ElseOption = RFID_ElseOption.Default;
            }
            // The tag mode is read only for non-LCM readers. On LCM series the subcarrier is
            // forced to single further down, so the tag mode would not change the result.
            if (!m_LCMseries)
            {
                GetRFTagMode();
            }

            // The dialog is seeded with the last stored ReadInput. If the user cancels, nothing is
            // saved and nothing is sent.
            using (TR3DlgReadInput2 dlg = new TR3DlgReadInput2(TR3DlgReadInput2.dlgtype.Ex_GetMBlockSecSt, false))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.ReadInput = dlg.ctrlDATA;

                    // The option flags are converted first and the subcarrier overrides are
                    // applied afterwards. Reversing that order would let the conversion overwrite
                    // the forced single-frequency setting.
                    ISO15693DirectOption txOption = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);

                    // Either condition forces single frequency. Example: a non-LCM reader whose
                    // tag mode reports a non-single subcarrier keeps whatever the conversion
                    // produced.
                    if (m_xmlTR3RWManager.RFTagMode.Subcarrier == RFID_Subcarrier.Subcarrier_Single)
                    {
                        txOption.Sub_carrier = Sub_carrier_flag.Frequency_Single;
                    }
                    if (m_LCMseries)
                    {
                        txOption.Sub_carrier = Sub_carrier_flag.Frequency_Single;
                    }

                    // Start block and length come from the ReadInput just saved, and the UID
                    // string from the application settings is converted to bytes.
                    ExtendedGetMultipleBlockSecStatus(txOption, m_xmlTR3RWManager.ReadInput.StartBlockInt, m_xmlTR3RWManager.ReadInput.BlockLength, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));

                }
            }
        }

        /// <summary>
        /// Sends a fast extended read-multiple-blocks request. Unlike the other two extended
        /// handlers, it does not query the tag mode or override the subcarrier. It sets ElseOption
        /// from the dialog's LockInfo choice instead of rejecting WaitTimeOn.
        /// </summary>
        private void menuRFTagCmd_ISO15693ThroughCmd_FastExReadMultiBlock_Click(System.Object sender, System.EventArgs e)
        {

            // The same guard as the other extended handlers: with current-UID addressing, two log
            // lines are written and nothing is sent.
            if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == RFID_UIDOption.Current)
            {
                EnqueueLog(FrmMain.LogType.cmmt, "カレントUIDを指定することはできません。");
                EnqueueLog(FrmMain.LogType.cmmt, "コマンドは送信されませんでした。");
                return;
            }

            using (TR3DlgReadInput2 dlg = new TR3DlgReadInput2(TR3DlgReadInput2.dlgtype.Fast_Ex_READ_MBLK, true))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.ReadInput = dlg.ctrlDATA;

                    // LockInfo drives ElseOption: true stores WaitTimeOn and false stores Default.
                    // The value is written into the shared settings before the conversion below,
                    // so it also stays in effect for later commands.
                    if (m_xmlTR3RWManager.ReadInput.LockInfo == true)
                    {
                        m_xmlTR3RWManager.Application.OptionFlag.ElseOption = RFID_ElseOption.WaitTimeOn;
                    }
                    else
                    {
                        m_xmlTR3RWManager.Application.OptionFlag.ElseOption = RFID_ElseOption.Default;
                    }

                    ISO15693DirectOption txOption = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);

                    // The block size passed is 4 when the application is set to Four_Byte and 8
                    // for any other setting.
                    FastExtendedReadMultipleBlocks(txOption, m_xmlTR3RWManager.ReadInput.StartBlockInt, m_xmlTR3RWManager.ReadInput.BlockLength, (m_xmlTR3RWManager.Application.BlockSize == TR3_BlockSize.Four_Byte) ? 4 : 8, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                }
            }
        }

        /// <summary>
        /// Sends an extended get-system-info request. It uses the same UID guard, WaitTimeOn reset
        /// and subcarrier rules as the security-status handler but opens no dialog, so it sends as
        /// soon as the checks pass.
        /// </summary>
        private void menuRFTagCmd_ISO15693ThroughCmd_ExGetSystemInfo_Click(System.Object sender, System.EventArgs e)
        {

            if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == RFID_UIDOption.Current)
            {
                EnqueueLog(FrmMain.LogType.cmmt, "カレントUIDを指定することはできません。");
                EnqueueLog(FrmMain.LogType.cmmt, "コマンドは送信されませんでした。");
                return;
            }

            if (m_xmlTR3RWManager.Application.OptionFlag.ElseOption == RFID_ElseOption.WaitTimeOn)
            {
                MessageBox.Show("本コマンドは[option_flag=0]が必須のコマンドです。\r\n" + "\n" + "[ヘルプ]－[アプリケーション設定]－[オプションフラグ]\r\nのパラメータを[option_flag=0]に設定変更して実行します。", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                m_xmlTR3RWManager.Application.OptionFlag.ElseOption = RFID_ElseOption.Default;
            }
            if (!m_LCMseries)
            {
                GetRFTagMode();
            }

            ISO15693DirectOption txOption = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);

            if (m_xmlTR3RWManager.RFTagMode.Subcarrier == RFID_Subcarrier.Subcarrier_Single)
            {
                txOption.Sub_carrier = Sub_carrier_flag.Frequency_Single;
            }
            if (m_LCMseries)
            {
                txOption.Sub_carrier = Sub_carrier_flag.Frequency_Single;
            }

            ExtendedGetSystemInfo(txOption, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));

        }


        /// <summary>
        /// Configures and starts a repeat run. The user first picks the command in TR3DlgRepeatCmd,
        /// then a second dialog collects that command's parameters. The chosen RepeatCmdInfo, with
        /// read and write options attached, is queued to thRepeatCmd on a pool thread.
        /// </summary>
        private void menuRFTagCmd_ExecContinue_Click(System.Object sender, System.EventArgs e)
        {
            try
            {

                // IsFind is used twice: first to record that the command picker was confirmed,
                // then, after being reset, to record that the parameter stage succeeded.
                bool IsFind = false;

                // The command picker is built from the reader series, the Type B and EPC enable
                // flags, and whether the S6700 compatibility mode is Compatible.
                using (TR3DlgRepeatCmd dlg = new TR3DlgRepeatCmd(m_RWSerise, m_TypeB_Enable, m_EPC_Enable, m_localS6700CompMode == TR3_S6700CompMode.Compatible))
                {
                    dlg.ctrlDATA = m_xmlTR3RWManager.RepeatCmd;
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        m_xmlTR3RWManager.RepeatCmd = dlg.ctrlDATA;
                        IsFind = true;
                    }
                }
                // Cancelling the picker ends the handler. RepeatCmd has then not been overwritten.
                if (!IsFind)
                {
                    return;
                }

                IsFind = false;

                // Both option objects are always created and both are attached to RepeatCmd later.
                // Each case fills at most one of them, and cases that need no tag options leave
                // both at their defaults.
                ISO15693ReadOption read_RFOption = new ISO15693ReadOption();
                ISO15693WriteOption write_RFOption = new ISO15693WriteOption();

                switch (m_xmlTR3RWManager.RepeatCmd.RepeatCmd)
                {
                    // NONE, ANTCOLL, STAY_QUIET, DIRECT_MODE and DIRECT_COMMAND need no parameters
                    // and go straight to queueing.
                    case TR3_RepeatCmd.NONE:
                        IsFind = true;
                        break;
                    case TR3_RepeatCmd.READ:
                    case TR3_RepeatCmd.EXT_READ:
                    case TR3_RepeatCmd.GET_BLK_SEC:
                        // The plain, extended and block-security read variants share one read
                        // dialog. The read options copy the current option flags, and LockInfo
                        // selects WriteProtect instead of Normal.
                        using (TR3DlgReadInput dlg = new TR3DlgReadInput(TR3DlgReadInput.dlgtype.READ))
                        {
                            dlg.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                            if (dlg.ShowDialog(this) == DialogResult.OK)
                            {
                                m_xmlTR3RWManager.ReadInput = dlg.ctrlDATA;

                                read_RFOption.UIDOption = m_xmlTR3RWManager.Application.OptionFlag.UIDOption;
                                read_RFOption.SelectTag = m_xmlTR3RWManager.Application.OptionFlag.SelectTag;
                                read_RFOption.ReadOption = (m_xmlTR3RWManager.ReadInput.LockInfo == true) ? RFID_ReadOption.WriteProtect : RFID_ReadOption.Normal;
                                read_RFOption.AFIOption = m_xmlTR3RWManager.Application.OptionFlag.AFIOption;
                                read_RFOption.NBSlot = m_xmlTR3RWManager.Application.OptionFlag.NBSlot;

                                IsFind = true;
                            }
                        }
                        break;
                    case TR3_RepeatCmd.WRITE_NRM:
                    case TR3_RepeatCmd.EXT_WRITE:
                    case TR3_RepeatCmd.WRITE_AFI:
                        // The text or binary write dialog is chosen by the application WriteMode.
                        // Any mode other than Text uses the binary dialog, and each path stores
                        // its own settings object and tag type.
                        if (m_xmlTR3RWManager.Application.WriteMode == APL_WriteMode.Text)
                        {
                            using (TR3DlgWriteInput dlg = new TR3DlgWriteInput(TR3DlgWriteInput.dlgtype.WRITE))
                            {
                                dlg.ctrlDATA = m_xmlTR3RWManager.WriteInput;
                                if (dlg.ShowDialog(this) == DialogResult.OK)
                                {
                                    m_xmlTR3RWManager.WriteInput = dlg.ctrlDATA;

                                    write_RFOption.UIDOption = m_xmlTR3RWManager.Application.OptionFlag.UIDOption;
                                    write_RFOption.SelectTag = m_xmlTR3RWManager.Application.OptionFlag.SelectTag;
                                    write_RFOption.TagType = m_xmlTR3RWManager.WriteInput.WriteTagType;
                                    write_RFOption.AFIOption = m_xmlTR3RWManager.Application.OptionFlag.AFIOption;
                                    write_RFOption.NBSlot = m_xmlTR3RWManager.Application.OptionFlag.NBSlot;

                                    IsFind = true;
                                }
                            }
                        }
                        else
                        {
                            using (TR3DlgWriteInputBinary dlg = new TR3DlgWriteInputBinary(TR3DlgWriteInputBinary.dlgtype.WRITE))
                            {
                                dlg.ctrlDATA = m_xmlTR3RWManager.WriteInputBinary;
                                if (dlg.ShowDialog(this) == DialogResult.OK)
                                {
                                    m_xmlTR3RWManager.WriteInputBinary = dlg.ctrlDATA;

                                    write_RFOption.UIDOption = m_xmlTR3RWManager.Application.OptionFlag.UIDOption;
                                    write_RFOption.SelectTag = m_xmlTR3RWManager.Application.OptionFlag.SelectTag;
                                    write_RFOption.TagType = m_xmlTR3RWManager.WriteInputBinary.WriteTagType;
                                    write_RFOption.AFIOption = m_xmlTR3RWManager.Application.OptionFlag.AFIOption;
                                    write_RFOption.NBSlot = m_xmlTR3RWManager.Application.OptionFlag.NBSlot;

                                    IsFind = true;
                                }
                            }
                        }
                        break;
                    case TR3_RepeatCmd.WRITE_1BYTE:
                    case TR3_RepeatCmd.LOCK_1BYTE:
                    case TR3_RepeatCmd.LOCK_AFI:
                        // The one-byte write and lock commands share the one-byte dialog. The tag
                        // type is taken from the WriteOneByte settings.
                        using (TR3DlgWriteOneByte dlg = new TR3DlgWriteOneByte(TR3DlgWriteOneByte.dlgtype.WRITE))
                        {
                            dlg.ctrlDATA = m_xmlTR3RWManager.WriteOneByte;
                            if (dlg.ShowDialog(this) == DialogResult.OK)
                            {
                                m_xmlTR3RWManager.WriteOneByte = dlg.ctrlDATA;

                                write_RFOption.UIDOption = m_xmlTR3RWManager.Application.OptionFlag.UIDOption;
                                write_RFOption.SelectTag = m_xmlTR3RWManager.Application.OptionFlag.SelectTag;
                                write_RFOption.TagType = m_xmlTR3RWManager.WriteOneByte.WriteTagType;
                                write_RFOption.AFIOption = m_xmlTR3RWManager.Application.OptionFlag.AFIOption;
                                write_RFOption.NBSlot = m_xmlTR3RWManager.Application.OptionFlag.NBSlot;

                                IsFind = true;
                            }
                        }
                        break;
                    case TR3_RepeatCmd.READ_LOCK:
                    case TR3_RepeatCmd.EXT_READ_LOCK:
                    case TR3_RepeatCmd.GET_BLK_SEC_LOCK:
                        // The lock-reading variants use the READ_LOCK dialog type but fill the
                        // read options exactly as the plain read cases do.
                        using (TR3DlgReadInput dlg = new TR3DlgReadInput(TR3DlgReadInput.dlgtype.READ_LOCK))
                        {
                            dlg.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                            if (dlg.ShowDialog(this) == DialogResult.OK)
                            {
                                m_xmlTR3RWManager.ReadInput = dlg.ctrlDATA;

                                read_RFOption.UIDOption = m_xmlTR3RWManager.Application.OptionFlag.UIDOption;
                                read_RFOption.SelectTag = m_xmlTR3RWManager.Application.OptionFlag.SelectTag;
                                read_RFOption.ReadOption = (m_xmlTR3RWManager.ReadInput.LockInfo == true) ? RFID_ReadOption.WriteProtect : RFID_ReadOption.Normal;
                                read_RFOption.AFIOption = m_xmlTR3RWManager.Application.OptionFlag.AFIOption;
                                read_RFOption.NBSlot = m_xmlTR3RWManager.Application.OptionFlag.NBSlot;

                                IsFind = true;
                            }
                        }
                        break;
                    case TR3_RepeatCmd.EXT_WRITE_MBLOCK:
                    case TR3_RepeatCmd.WRITE_MBLOCK:
                    case TR3_RepeatCmd.EXT_WRITE_MBLOCK_LOCK:
                        // All three multi-block variants open the dialog in EXT_WRITE_MBLOCK mode
                        // and store the result in WriteMultiBlock.
                        using (TR3DlgWriteMultiBlock dlg = new TR3DlgWriteMultiBlock(TR3DlgWriteMultiBlock.dlgtype.EXT_WRITE_MBLOCK))
                        {
                            dlg.ctrlDATA = m_xmlTR3RWManager.WriteMultiBlock;
                            if (dlg.ShowDialog(this) == DialogResult.OK)
                            {
                                m_xmlTR3RWManager.WriteMultiBlock = dlg.ctrlDATA;

                                write_RFOption.UIDOption = m_xmlTR3RWManager.Application.OptionFlag.UIDOption;
                                write_RFOption.SelectTag = m_xmlTR3RWManager.Application.OptionFlag.SelectTag;
                                write_RFOption.TagType = m_xmlTR3RWManager.WriteInput.WriteTagType;
                                write_RFOption.AFIOption = m_xmlTR3RWManager.Application.OptionFlag.AFIOption;
                                write_RFOption.NBSlot = m_xmlTR3RWManager.Application.OptionFlag.NBSlot;

                                IsFind = true;
                            }
                        }
                        break;
                    case TR3_RepeatCmd.ANTCOLL:
                        IsFind = true;
                        break;
                    case TR3_RepeatCmd.SELECT:
                        // SELECT only saves the ReadInput. No option object is filled.
                        using (TR3DlgReadInput dlg = new TR3DlgReadInput(TR3DlgReadInput.dlgtype.SELECT))
                        {
                            dlg.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                            if (dlg.ShowDialog(this) == DialogResult.OK)
                            {
                                m_xmlTR3RWManager.ReadInput = dlg.ctrlDATA;
                                IsFind = true;
                            }
                        }
                        break;
                    case TR3_RepeatCmd.STAY_QUIET:
                        IsFind = true;
                        break;
                    case TR3_RepeatCmd.RESET_TO_READDY:
                    case TR3_RepeatCmd.TRABSPAREN_MODE_READ:
                    case TR3_RepeatCmd.EXT_SELECT_TRCTX:
                        // These three commands share the RESET_TO_READY dialog type and only save
                        // ReadInput.
                        using (TR3DlgReadInput dlg = new TR3DlgReadInput(TR3DlgReadInput.dlgtype.RESET_TO_READY))
                        {
                            dlg.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                            if (dlg.ShowDialog(this) == DialogResult.OK)
                            {
                                m_xmlTR3RWManager.ReadInput = dlg.ctrlDATA;
                                IsFind = true;
                            }
                        }
                        break;
                    case TR3_RepeatCmd.TRANSPARENT_MODE_WRITE:
                    case TR3_RepeatCmd.EXT_TRANSPARENT_MODE_WRITE:
                    case TR3_RepeatCmd.CR95HF_ALL:
                        // The transparent-write variants follow the same Text or binary split as
                        // the normal writes, but they fill no option object.
                        if (m_xmlTR3RWManager.Application.WriteMode == APL_WriteMode.Text)
                        {
                            using (TR3DlgWriteInput dlg = new TR3DlgWriteInput(TR3DlgWriteInput.dlgtype.TRANSPARENT_MODE_WRITE))
                            {
                                dlg.ctrlDATA = m_xmlTR3RWManager.WriteInput;
                                if (dlg.ShowDialog(this) == DialogResult.OK)
                                {
                                    m_xmlTR3RWManager.WriteInput = dlg.ctrlDATA;
                                    IsFind = true;
                                }
                            }
                        }
                        else
                        {
                            using (TR3DlgWriteInputBinary dlg = new TR3DlgWriteInputBinary(TR3DlgWriteInputBinary.dlgtype.TRANSPARENT_MODE_WRITE))
                            {
                                dlg.ctrlDATA = m_xmlTR3RWManager.WriteInputBinary;
                                if (dlg.ShowDialog(this) == DialogResult.OK)
                                {
                                    m_xmlTR3RWManager.WriteInputBinary = dlg.ctrlDATA;
                                    IsFind = true;
                                }
                            }
                        }
                        break;
                    case TR3_RepeatCmd.DIRECT_MODE:
                        IsFind = true;
                        break;
                    // SIMPLE_WRITE sends once immediately inside this handler after OK, then still
                    // goes on to queue the repeat run. Text data is converted as SJIS, and binary
                    // data is trimmed and parsed as hex.
                    case TR3_RepeatCmd.SIMPLE_WRITE:
                        if (m_xmlTR3RWManager.Application.WriteMode == APL_WriteMode.Text)
                        {
                            using (TR3DlgSimpleWrite dlg = new TR3DlgSimpleWrite())
                            {
                                dlg.ctrlDATA = m_xmlTR3RWManager.SimpleWrite;
                                if (dlg.ShowDialog(this) == DialogResult.OK)
                                {
                                    m_xmlTR3RWManager.SimpleWrite = dlg.ctrlDATA;
                                    IsFind = true;

                                    SimpleWrite(functionGroup.SJISStringToByteArray(m_xmlTR3RWManager.SimpleWrite.Data));
                                }
                            }
                        }
                        else
                        {
                            using (TR3DlgSimpleWriteBinary dlg = new TR3DlgSimpleWriteBinary())
                            {
                                dlg.ctrlDATA = m_xmlTR3RWManager.SimpleWriteBinary;
                                if (dlg.ShowDialog(this) == DialogResult.OK)
                                {
                                    m_xmlTR3RWManager.SimpleWriteBinary = dlg.ctrlDATA;
                                    IsFind = true;

                                    SimpleWrite(functionGroup.HexStringToByteArray(m_xmlTR3RWManager.SimpleWriteBinary.Data.Trim()));
                                }
                            }
                        }
                        break;
                    case TR3_RepeatCmd.DIRECT_COMMAND:
                        IsFind = true;
                        break;
                    case TR3_RepeatCmd.REQC:
                        // REQC parameters are edited in TR3DlgREQC and stored in the shared REQC
                        // settings.
                        using (TR3DlgREQC dlg = new TR3DlgREQC())
                        {
                            dlg.ctrlDATA = m_xmlTR3RWManager.REQC;
                            if (dlg.ShowDialog(this) == DialogResult.OK)
                            {
                                m_xmlTR3RWManager.REQC = dlg.ctrlDATA;
                                IsFind = true;
                            }
                        }
                        break;
                    case TR3_RepeatCmd.SREQ_IN:
                        // SREQ_IN uses the same REQC dialog and settings as REQC.
                        using (TR3DlgREQC dlg = new TR3DlgREQC())
                        {
                            dlg.ctrlDATA = m_xmlTR3RWManager.REQC;
                            if (dlg.ShowDialog(this) == DialogResult.OK)
                            {
                                m_xmlTR3RWManager.REQC = dlg.ctrlDATA;
                                IsFind = true;
                            }
                        }
                        break;
                    case TR3_RepeatCmd.REQB:
                        // REQB parameters are stored in the shared REQB settings.
                        using (TR3DlgREQB dlg = new TR3DlgREQB(TR3DlgREQB.dlgtype.REQB))
                        {
                            dlg.ctrlDATA = m_xmlTR3RWManager.REQB;
                            if (dlg.ShowDialog(this) == DialogResult.OK)
                            {
                                m_xmlTR3RWManager.REQB = dlg.ctrlDATA;
                                IsFind = true;
                            }
                        }
                        break;
                    case TR3_RepeatCmd.WUPB:
                        // WUPB opens the REQB dialog type and shares the REQB settings.
                        using (TR3DlgREQB dlg = new TR3DlgREQB(TR3DlgREQB.dlgtype.REQB))
                        {
                            dlg.ctrlDATA = m_xmlTR3RWManager.REQB;
                            if (dlg.ShowDialog(this) == DialogResult.OK)
                            {
                                m_xmlTR3RWManager.REQB = dlg.ctrlDATA;
                                IsFind = true;
                            }
                        }
                        break;
                    case TR3_RepeatCmd.SELECT_ATTRIB:
                        // SELECT_ATTRIB needs two confirmations in sequence: first the REQC
                        // dialog, then the REQB dialog. Cancelling the first skips the second, and
                        // cancelling either leaves IsFind false so nothing is queued.
                        using (TR3DlgREQC dlg = new TR3DlgREQC())
                        {
                            dlg.ctrlDATA = m_xmlTR3RWManager.REQC;
                            if (dlg.ShowDialog(this) == DialogResult.OK)
                            {
                                m_xmlTR3RWManager.REQC = dlg.ctrlDATA;
                                IsFind = true;
                            }
                            else
                            {
                                IsFind = false;
                            }
                        }

                        if (IsFind)
                        {
                            using (TR3DlgREQB dlg = new TR3DlgREQB(TR3DlgREQB.dlgtype.REQB))
                            {
                                dlg.ctrlDATA = m_xmlTR3RWManager.REQB;
                                if (dlg.ShowDialog(this) == DialogResult.OK)
                                {
                                    m_xmlTR3RWManager.REQB = dlg.ctrlDATA;
                                    IsFind = true;
                                }
                                else
                                {
                                    IsFind = false;
                                }
                            }
                        }
                        break;
                    case TR3_RepeatCmd.EPC_AUTO:
                        // EPC_AUTO edits the inventory parameters and EPC_AUTO_EXECUTE edits the
                        // inventory-read parameters. They use separate settings objects and
                        // separate dialog properties.
                        using (EPCDlgAutoReadmodeParam dlg = new EPCDlgAutoReadmodeParam(EPCDlgAutoReadmodeParam.dlgtype.Inventory))
                        {
                            dlg.ctrlDATA_InvCmd = m_xmlTR3RWManager.EPC_InventoryCmdParam;
                            if (dlg.ShowDialog(this) == DialogResult.OK)
                            {
                                m_xmlTR3RWManager.EPC_InventoryCmdParam = dlg.ctrlDATA_InvCmd;
                                IsFind = true;
                            }
                        }
                        break;
                    case TR3_RepeatCmd.EPC_AUTO_EXECUTE:
                        using (EPCDlgAutoReadmodeParam dlg = new EPCDlgAutoReadmodeParam(EPCDlgAutoReadmodeParam.dlgtype.InventoryRead))
                        {
                            dlg.ctrlDATA_InvRdCmd = m_xmlTR3RWManager.EPC_InventoryReadCmdParam;
                            if (dlg.ShowDialog(this) == DialogResult.OK)
                            {
                                m_xmlTR3RWManager.EPC_InventoryReadCmdParam = dlg.ctrlDATA_InvRdCmd;
                                IsFind = true;
                            }
                        }
                        break;

                    case TR3_RepeatCmd.ISO15693ThroughCmd:
                        // The through-command dialog and the allowed direct types depend on the
                        // reader series. S6700W and S6700Rev2 turn Type92 into Type81. S670C turns
                        // both Type92 and Type91 into Type81. Other series keep the stored type.
                        if (m_RWSerise == TR3_RWSerise.S6700W || m_RWSerise == TR3_RWSerise.S6700Rev2)
                        {
                            using (TR3DlgISO15693ThroughCmd dlg = new TR3DlgISO15693ThroughCmd(true, false))
                            {
                                // The type is replaced in the stored settings before the dialog
                                // opens. The replacement therefore remains even if the user
                                // cancels.
                                if (m_xmlTR3RWManager.ISO15693ThroughCmd.DirectType == ISO15693DirectType.Type92)
                                {
                                    m_xmlTR3RWManager.ISO15693ThroughCmd.DirectType = ISO15693DirectType.Type81;
                                }

                                dlg.ctrlDATA = m_xmlTR3RWManager.ISO15693ThroughCmd;
                                if (dlg.ShowDialog(this) == DialogResult.OK)
                                {
                                    m_xmlTR3RWManager.ISO15693ThroughCmd = dlg.ctrlDATA;
                                    IsFind = true;
                                }
                            }
                        }
                        else if (m_RWSerise == TR3_RWSerise.S670C)
                        {
                            using (TR3DlgISO15693ThroughCmd dlg = new TR3DlgISO15693ThroughCmd(false, false))
                            {
                                if (m_xmlTR3RWManager.ISO15693ThroughCmd.DirectType == ISO15693DirectType.Type92)
                                {
                                    m_xmlTR3RWManager.ISO15693ThroughCmd.DirectType = ISO15693DirectType.Type81;
                                }
                                if (m_xmlTR3RWManager.ISO15693ThroughCmd.DirectType == ISO15693DirectType.Type91)
                                {
                                    m_xmlTR3RWManager.ISO15693ThroughCmd.DirectType = ISO15693DirectType.Type81;
                                }

                                dlg.ctrlDATA = m_xmlTR3RWManager.ISO15693ThroughCmd;
                                if (dlg.ShowDialog(this) == DialogResult.OK)
                                {
                                    m_xmlTR3RWManager.ISO15693ThroughCmd = dlg.ctrlDATA;
                                    IsFind = true;
                                }
                            }
                        }
                        else
                        {
                            using (TR3DlgISO15693ThroughCmd dlg = new TR3DlgISO15693ThroughCmd(true, true))
                            {
                                dlg.ctrlDATA = m_xmlTR3RWManager.ISO15693ThroughCmd;
                                if (dlg.ShowDialog(this) == DialogResult.OK)
                                {
                                    m_xmlTR3RWManager.ISO15693ThroughCmd = dlg.ctrlDATA;
                                    IsFind = true;
                                }
                            }
                        }
                        break;
                }

                // Cancelling any parameter dialog leaves IsFind false and ends here. Command
                // values with no case in the switch also end here, because IsFind was reset and
                // never set again.
                if (!IsFind)
                {
                    return;
                }

                // The options are set on a local RepeatCmdInfo and then assigned back to
                // RepeatCmd. This way the stored settings, and the object queued below, carry
                // them.
                RepeatCmdInfo tmpRepCmd = m_xmlTR3RWManager.RepeatCmd;
                tmpRepCmd.optionRead = read_RFOption;
                tmpRepCmd.optionWrite = write_RFOption;
                m_xmlTR3RWManager.RepeatCmd = tmpRepCmd;

                // The run is handed to thRepeatCmd on a pool thread, so this handler returns at
                // once. Exceptions raised on that thread are not caught by this try block.
                WaitCallback threadUpdate = new WaitCallback(thRepeatCmd);
                ThreadPool.QueueUserWorkItem(threadUpdate, m_xmlTR3RWManager.RepeatCmd);

            }
            catch (Exception ex)
            {
                // Any exception thrown while the dialogs run or during setup is shown in full text
                // in an error box.
                MessageBox.Show(ex.ToString(), "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// When start is true, it hides the control box and disables the menu strip and top panel.
        /// When false, it restores all three. Calls are expected in start/stop pairs, because a
        /// missed false call leaves the form locked.
        /// </summary>
        private void UpdateFormRepeatCmd(bool start)
        {
            if (start)
            {
                this.ControlBox = false;
                this.menuStrip1.Enabled = false;
                this.panel_Top.Enabled = false;
            }
            else
            {
                this.ControlBox = true;
                this.menuStrip1.Enabled = true;
                this.panel_Top.Enabled = true;
            }
        }




        /// <summary>
        /// Sends a raw command typed as a hex string. The dialog is seeded from the stored
        /// DirectInput and saves it back only on OK.
        /// </summary>
        private void menuRFTagCmd_DirectInput_Click(System.Object sender, System.EventArgs e)
        {
            using (TR3DlgDirectInput dlg = new TR3DlgDirectInput())
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.DirectInput;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.DirectInput = dlg.ctrlDATA;

                    // The text is trimmed before hex parsing, so surrounding whitespace from the
                    // dialog does not reach the converter.
                    DirectInput(functionGroup.HexStringToByteArray(m_xmlTR3RWManager.DirectInput.Data.Trim()));
                }
            }
        }

    }
}
