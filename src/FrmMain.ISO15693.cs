/*
 * Turns each ISO15693 menu click and the two byte buttons into one reader command. Most handlers
 * open an input dialog pre-filled from its section of m_xmlTR3RWManager, store the entries back on
 * OK, then call the command method with the block numbers, an option object and the settings UID.
 * StdReadOption and StdWriteOption build the option objects from Application.OptionFlag on each
 * call, and StdSettingsUID parses the UID string each time, so a settings change applies to the
 * next command. Only reads that return true queue m_localUserData to the grid. Cancelling a dialog
 * sends nothing and leaves the settings as they were.
 */
using System;
using System.Windows.Forms;
using TR3NET2008Lib;

namespace TR3RWManager
{
    /// <summary>
    /// The ISO15693 standard commands of the RFタグ通信コマンド menu and the ReadBytes/WriteBytes
    /// buttons. Each takes the option flags and the UID of the application settings; the dialogs
    /// keep what was entered in their section of the settings.
    /// </summary>
    public partial class FrmMain : Form
    {
        /// <summary>The UID of the application settings, least significant byte first as the commands send it.</summary>
        private byte[] StdSettingsUID()
        {
            // The UID is parsed from the settings string on every call, so a UID edited in the
            // settings takes effect on the next command.
            return functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true);
        }

        /// <summary>
        /// Copies the five addressing and slot flags from Application.OptionFlag, and lockInfo
        /// comes from the read dialog. ElseOption is copied as it stands, so a value that the
        /// Fujitsu read dialog stored in the settings is sent here too.
        /// </summary>
        private ISO15693ReadOption StdReadOption(bool lockInfo)
        {
            ISO15693ReadOption option = new ISO15693ReadOption();
            option.UIDOption = m_xmlTR3RWManager.Application.OptionFlag.UIDOption;
            option.SelectTag = m_xmlTR3RWManager.Application.OptionFlag.SelectTag;
            option.ElseOption = m_xmlTR3RWManager.Application.OptionFlag.ElseOption;
            option.AFIOption = m_xmlTR3RWManager.Application.OptionFlag.AFIOption;
            option.NBSlot = m_xmlTR3RWManager.Application.OptionFlag.NBSlot;
            // LockInfo asks for the block security status with the data.
            option.ReadOption = lockInfo ? RFID_ReadOption.WriteProtect : RFID_ReadOption.Normal;
            return option;
        }

        /// <summary>
        /// Takes the same five flags as StdReadOption plus the tag type chosen in the write or lock
        /// dialog. It is built at the call, after the dialog entries have been stored, so it
        /// reflects them.
        /// </summary>
        private ISO15693WriteOption StdWriteOption(RFID_WriteTagType tagType)
        {
            ISO15693WriteOption option = new ISO15693WriteOption();
            option.UIDOption = m_xmlTR3RWManager.Application.OptionFlag.UIDOption;
            option.SelectTag = m_xmlTR3RWManager.Application.OptionFlag.SelectTag;
            option.ElseOption = m_xmlTR3RWManager.Application.OptionFlag.ElseOption;
            option.AFIOption = m_xmlTR3RWManager.Application.OptionFlag.AFIOption;
            option.NBSlot = m_xmlTR3RWManager.Application.OptionFlag.NBSlot;
            option.TagType = tagType;
            return option;
        }

        /// <summary>
        /// Inventory, GetSystemInfo and the other commands without a dialog take the settings flags
        /// object itself instead of a built option.
        /// </summary>
        private void menuRFTagCmd_Inventory_Click(object sender, EventArgs e)
        {
            Inventory(m_xmlTR3RWManager.Application.OptionFlag);
        }

        /// <summary>
        /// StayQuiet, SelectTag and ResetToReady send the settings UID with the raw flags. There is
        /// no dialog, so nothing in the settings changes.
        /// </summary>
        private void menuRFTagCmd_StayQuiet_Click(object sender, EventArgs e)
        {
            StayQuiet(m_xmlTR3RWManager.Application.OptionFlag, StdSettingsUID());
        }

        private void menuRFTagCmd_SelectTag_Click(object sender, EventArgs e)
        {
            SelectTag(m_xmlTR3RWManager.Application.OptionFlag, StdSettingsUID());
        }

        private void menuRFTagCmd_ResetToReady_Click(object sender, EventArgs e)
        {
            ResetToReady(m_xmlTR3RWManager.Application.OptionFlag, StdSettingsUID());
        }

        /// <summary>The block read is logged and put in the list, as text or hex as the settings say.</summary>
        private void menuRFTagCmd_ReadSingleBlock_Click(object sender, EventArgs e)
        {
            using (TR3DlgReadInput dlg = new TR3DlgReadInput(TR3DlgReadInput.dlgtype.READ))
            {
                // Pre-filling from ReadInput makes the dialog show the last entries.
                // ReadMultiBlock, GetMBlockSecSt, ReadBytes and the Fujitsu reads share this same
                // section.
                dlg.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // The entries are stored before the command is sent, so they are kept even
                    // when the read fails.
                    m_xmlTR3RWManager.ReadInput = dlg.ctrlDATA;
                    if (ReadSingleBlock(m_xmlTR3RWManager.ReadInput.StartBlock, StdReadOption(m_xmlTR3RWManager.ReadInput.LockInfo), StdSettingsUID()))
                    {
                        // Only a read that returned true reaches the grid; on false nothing is
                        // queued.
                        EnqueueGrid(0, "", m_localUserData);
                    }
                }
            }
        }

        private void menuRFTagCmd_ReadMultiBlock_Click(object sender, EventArgs e)
        {
            using (TR3DlgReadInput dlg = new TR3DlgReadInput(TR3DlgReadInput.dlgtype.READ))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // With the count less one noted below, StartBlock 4 and BlockLength 2 ask for
                    // blocks 4, 5 and 6.
                    m_xmlTR3RWManager.ReadInput = dlg.ctrlDATA;
                    // BlockLength is the number of blocks less one, as the tag takes it.
                    if (ReadMultiBlock(m_xmlTR3RWManager.ReadInput.StartBlock, m_xmlTR3RWManager.ReadInput.BlockLength, StdReadOption(m_xmlTR3RWManager.ReadInput.LockInfo), StdSettingsUID()))
                    {
                        EnqueueGrid(0, "", m_localUserData);
                    }
                }
            }
        }

        /// <summary>The write mode picks the text dialog (Shift-JIS bytes) or the hex dialog.</summary>
        private void menuRFTagCmd_WriteSingleBlock_Click(object sender, EventArgs e)
        {
            // Text and hex keep separate settings sections, WriteInput and WriteInputBinary, so
            // switching the write mode shows the entries last made in that mode.
            if (m_xmlTR3RWManager.Application.WriteMode == APL_WriteMode.Text)
            {
                using (TR3DlgWriteInput dlg = new TR3DlgWriteInput(TR3DlgWriteInput.dlgtype.WRITE))
                {
                    dlg.ctrlDATA = m_xmlTR3RWManager.WriteInput;
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        m_xmlTR3RWManager.WriteInput = dlg.ctrlDATA;
                        // There is no length check here; the byte array is passed on at whatever
                        // length the text converts to.
                        WriteSingleBlock(m_xmlTR3RWManager.WriteInput.StartBlock, functionGroup.SJISStringToByteArray(m_xmlTR3RWManager.WriteInput.Data), StdWriteOption(m_xmlTR3RWManager.WriteInput.WriteTagType), StdSettingsUID());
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
                        // Trim drops only leading and trailing whitespace, so " 0A1B " reaches
                        // HexStringToByteArray as "0A1B". Spacing inside the string is left to
                        // that method.
                        WriteSingleBlock(m_xmlTR3RWManager.WriteInputBinary.StartBlock, functionGroup.HexStringToByteArray(m_xmlTR3RWManager.WriteInputBinary.Data.Trim()), StdWriteOption(m_xmlTR3RWManager.WriteInputBinary.WriteTagType), StdSettingsUID());
                    }
                }
            }
        }

        private void menuRFTagCmd_WriteMultiBlock_Click(object sender, EventArgs e)
        {
            if (m_xmlTR3RWManager.Application.WriteMode == APL_WriteMode.Text)
            {
                using (TR3DlgWriteMultiBlock dlg = new TR3DlgWriteMultiBlock(TR3DlgWriteMultiBlock.dlgtype.WriteMultipleBlock))
                {
                    dlg.ctrlDATA = m_xmlTR3RWManager.WriteMultiBlock;
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        m_xmlTR3RWManager.WriteMultiBlock = dlg.ctrlDATA;
                        // This is the same text/hex split as the single block write, but it uses
                        // the WriteMultiBlock sections, which the Fujitsu FastWriteMultipleBlocks
                        // menu also fills and reads. Whether the block count agrees with the data
                        // length is not checked here.
                        WriteMultiBlock(m_xmlTR3RWManager.WriteMultiBlock.StartBlock, m_xmlTR3RWManager.WriteMultiBlock.BlockLength, functionGroup.SJISStringToByteArray(m_xmlTR3RWManager.WriteMultiBlock.Data), StdWriteOption(m_xmlTR3RWManager.WriteMultiBlock.WriteTagType), StdSettingsUID());
                    }
                }
            }
            else
            {
                using (TR3DlgWriteMultiBlockBinary dlg = new TR3DlgWriteMultiBlockBinary(TR3DlgWriteMultiBlockBinary.dlgtype.WriteMultipleBlock))
                {
                    dlg.ctrlDATA = m_xmlTR3RWManager.WriteMultiBlockBinary;
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        m_xmlTR3RWManager.WriteMultiBlockBinary = dlg.ctrlDATA;
                        WriteMultiBlock(m_xmlTR3RWManager.WriteMultiBlockBinary.StartBlock, m_xmlTR3RWManager.WriteMultiBlockBinary.BlockLength, functionGroup.HexStringToByteArray(m_xmlTR3RWManager.WriteMultiBlockBinary.Data.Trim()), StdWriteOption(m_xmlTR3RWManager.WriteMultiBlockBinary.WriteTagType), StdSettingsUID());
                    }
                }
            }
        }

        private void menuRFTagCmd_LockBlock_Click(object sender, EventArgs e)
        {
            // LockInput is shared by the block, AFI and DSFID lock dialogs, so each opens with the
            // last lock entries made in any of them.
            using (TR3DlgLockInput2 dlg = new TR3DlgLockInput2(TR3DlgLockInput2.dlgtype.LockBlock))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.LockInput;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.LockInput = dlg.ctrlDATA;
                    // Only StartBlock and WriteTagType of the lock entries are used.
                    LockBlock(m_xmlTR3RWManager.LockInput.StartBlock, StdWriteOption(m_xmlTR3RWManager.LockInput.WriteTagType), StdSettingsUID());
                }
            }
        }

        private void menuRFTagCmd_WriteAFI_Click(object sender, EventArgs e)
        {
            // WriteOneByte is shared with the DSFID write, the Fujitsu AFI fast inventory and the
            // EAS dialogs, so the byte shown first is the last one entered in any of them.
            using (TR3DlgWriteOneByte dlg = new TR3DlgWriteOneByte(TR3DlgWriteOneByte.dlgtype.WRITE))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.WriteOneByte;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.WriteOneByte = dlg.ctrlDATA;
                    WriteAFI(m_xmlTR3RWManager.WriteOneByte.OneByte, StdWriteOption(m_xmlTR3RWManager.WriteOneByte.WriteTagType), StdSettingsUID());
                }
            }
        }

        private void menuRFTagCmd_LockAFI_Click(object sender, EventArgs e)
        {
            using (TR3DlgLockInput2 dlg = new TR3DlgLockInput2(TR3DlgLockInput2.dlgtype.LockAFI))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.LockInput;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.LockInput = dlg.ctrlDATA;
                    // LockAFI needs no block, so of the lock entries only WriteTagType is sent.
                    // StartBlock is stored but not used.
                    LockAFI(StdWriteOption(m_xmlTR3RWManager.LockInput.WriteTagType), StdSettingsUID());
                }
            }
        }

        private void menuRFTagCmd_WriteDSFID_Click(object sender, EventArgs e)
        {
            using (TR3DlgWriteOneByte dlg = new TR3DlgWriteOneByte(TR3DlgWriteOneByte.dlgtype.WRITE))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.WriteOneByte;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.WriteOneByte = dlg.ctrlDATA;
                    WriteDSFID(m_xmlTR3RWManager.WriteOneByte.OneByte, StdWriteOption(m_xmlTR3RWManager.WriteOneByte.WriteTagType), StdSettingsUID());
                }
            }
        }

        private void menuRFTagCmd_LockDSFID_Click(object sender, EventArgs e)
        {
            using (TR3DlgLockInput2 dlg = new TR3DlgLockInput2(TR3DlgLockInput2.dlgtype.LockDSFID))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.LockInput;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.LockInput = dlg.ctrlDATA;
                    // As with LockAFI, StartBlock is stored but not sent.
                    LockDSFID(StdWriteOption(m_xmlTR3RWManager.LockInput.WriteTagType), StdSettingsUID());
                }
            }
        }

        private void menuRFTagCmd_GetSystemInfo_Click(object sender, EventArgs e)
        {
            GetSystemInfo(m_xmlTR3RWManager.Application.OptionFlag, StdSettingsUID());
        }

        private void menuRFTagCmd_GetMBlockSecSt_Click(object sender, EventArgs e)
        {
            using (TR3DlgReadInput dlg = new TR3DlgReadInput(TR3DlgReadInput.dlgtype.READ))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.ReadInput = dlg.ctrlDATA;
                    // This command takes the raw settings flags, so the dialog's LockInfo is
                    // stored but has no effect here; StartBlock and BlockLength pick the blocks.
                    GetMBlockSecSt(m_xmlTR3RWManager.ReadInput.StartBlock, m_xmlTR3RWManager.ReadInput.BlockLength, m_xmlTR3RWManager.Application.OptionFlag, StdSettingsUID());
                }
            }
        }

        private void menuRFTagCmd_GetRSSI_Click(object sender, EventArgs e)
        {
            // GetRSSI takes neither flags nor a UID.
            GetRSSI();
        }

        /// <summary>
        /// Reads everything of the tag in the field (GetTagDataInfo) and shows the record of its
        /// chip: the one that holds the memory read, or the common one when no chip record does.
        /// </summary>
        private void menuRFTagCmd_TagData_Click(object sender, EventArgs e)
        {
            TagDataInfo info;
            NXP_TagDataInfo nxpInfo;
            FJTagDataInfo fjInfo;
            STTagDataInfo stInfo;
            STTagDataInfo2 stInfo2;
            // The wait cursor shows only while GetTagDataInfo runs and is restored before any log
            // entry or dialog.
            Cursor = Cursors.WaitCursor;
            bool read = GetTagDataInfo(out info, out nxpInfo, out fjInfo, out stInfo, out stInfo2);
            Cursor = Cursors.Default;
            if (!read)
            {
                // On false only a log comment is written, and no dialog opens.
                EnqueueLog(LogType.cmmt, "タグデータを読み取れませんでした。");
                return;
            }
            // A non-null UserData marks the chip record the read filled. The records are checked
            // in this order and the first hit wins, so with both ST records filled, stInfo2 is
            // shown rather than stInfo.
            object shown = info;
            if (nxpInfo.UserData != null) shown = nxpInfo;
            else if (fjInfo.UserData != null) shown = fjInfo;
            else if (stInfo2.UserData != null) shown = stInfo2;
            else if (stInfo.UserData != null) shown = stInfo;
            using (TR3DlgTagData dlg = new TR3DlgTagData())
            {
                dlg.ctrlDATA = shown;
                // The dialog only displays the record; its result is not used.
                dlg.ShowDialog(this);
            }
        }

        private void bt_ReadBytes_Click(object sender, EventArgs e)
        {
            using (TR3DlgReadInput dlg = new TR3DlgReadInput(TR3DlgReadInput.dlgtype.READ))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.ReadInput = dlg.ctrlDATA;
                    // Like GetMBlockSecSt, ReadBytes takes the raw settings flags, so LockInfo is
                    // not applied, while StartBlock and BlockLength are passed as entered.
                    if (ReadBytes(m_xmlTR3RWManager.ReadInput.StartBlock, m_xmlTR3RWManager.ReadInput.BlockLength, m_xmlTR3RWManager.Application.OptionFlag, StdSettingsUID()))
                    {
                        EnqueueGrid(0, "", m_localUserData);
                    }
                }
            }
        }

        private void bt_WriteBytes_Click(object sender, EventArgs e)
        {
            // Uses the same text/hex dialogs and settings sections as WriteSingleBlock, but the
            // raw settings flags are passed, so the dialog's WriteTagType is stored without being
            // sent.
            if (m_xmlTR3RWManager.Application.WriteMode == APL_WriteMode.Text)
            {
                using (TR3DlgWriteInput dlg = new TR3DlgWriteInput(TR3DlgWriteInput.dlgtype.WRITE))
                {
                    dlg.ctrlDATA = m_xmlTR3RWManager.WriteInput;
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        m_xmlTR3RWManager.WriteInput = dlg.ctrlDATA;
                        WriteBytes(m_xmlTR3RWManager.WriteInput.StartBlock, functionGroup.SJISStringToByteArray(m_xmlTR3RWManager.WriteInput.Data), m_xmlTR3RWManager.Application.OptionFlag, StdSettingsUID());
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
                        WriteBytes(m_xmlTR3RWManager.WriteInputBinary.StartBlock, functionGroup.HexStringToByteArray(m_xmlTR3RWManager.WriteInputBinary.Data.Trim()), m_xmlTR3RWManager.Application.OptionFlag, StdSettingsUID());
                    }
                }
            }
        }
    }
}
