/*
 * Drives the Fujitsu MB89R112, MB89R118 and MB89R119 custom commands from their menu items. Most
 * handlers first check FJ_RefuseCurrentUID, then collect input through shared dialog helpers that
 * save entries back to m_xmlTR3RWManager. They then call the FJ_ command with an
 * ISO15693DirectOption built from the settings flags, a block size for the chip and the settings
 * UID. FJ_ReadDialog writes the LockInfo choice into Application.OptionFlag.ElseOption before
 * FJ_Option converts the flags, so that call must come after the dialog. The wrappers at the end
 * log a header, clear m_chkWaiter.ExitTimer and return what CommandEnd makes of the reader's
 * result.
 */
using System;
using System.Windows.Forms;

using TR3NET2008Lib;

namespace TR3RWManager
{
    public partial class FrmMain
    {
        #region MB89R112 / MB89R118 / MB89R119
        // Block sizes: MB89R112 32 bytes, MB89R118 8 bytes, MB89R119 4 bytes. A block count in
        // these commands is the number of blocks less one.

        /// <summary>The Fujitsu commands address the tag by the UID of the settings or the select flag; the current UID can't be used.</summary>
        private bool FJ_RefuseCurrentUID()
        {
            // This check runs before any dialog opens, so a refused command neither shows a dialog
            // nor changes the settings. True means refused, which callers test with ! or an early
            // return.
            if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == RFID_UIDOption.CurrentUID)
            {	// カレントUIDの指定不可
                EnqueueLog(LogType.cmmt, "カレントUIDを指定することはできません。");
                EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
                return true;
            }
            return false;
        }

        private byte[] FJ_UID()
        {
            // Parsed the same way as StdSettingsUID, so the standard and Fujitsu commands address
            // the same tag for the same settings.
            return functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true);
        }

        /// <summary>The read dialog; its LockInfo sets the option flag, so each block comes with its lock status.</summary>
        private bool FJ_ReadDialog(TR3DlgReadInput.dlgtype type)
        {
            // On refusal or cancel the result is false, and neither ReadInput nor the option flag
            // is touched.
            if (FJ_RefuseCurrentUID()) return false;
            using (TR3DlgReadInput dlg = new TR3DlgReadInput(type))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                if (dlg.ShowDialog(this) != DialogResult.OK) return false;
                m_xmlTR3RWManager.ReadInput = dlg.ctrlDATA;
                // The value stays in the settings after the command. Later commands built from
                // OptionFlag, StdReadOption included, send this ElseOption until the next Fujitsu
                // read dialog changes it; ticking LockInfo gives RFID_ElseOption.LockInfo.
                m_xmlTR3RWManager.Application.OptionFlag.ElseOption = m_xmlTR3RWManager.ReadInput.LockInfo ? RFID_ElseOption.LockInfo : RFID_ElseOption.NoInfo;
                return true;
            }
        }

        /// <summary>The write dialog of the write mode (text or hex); the data entered, or null when cancelled.</summary>
        private byte[] FJ_WriteDialog(out byte startBlock)
        {
            // An out parameter must be set on every path, including the refused and cancelled
            // returns, where it stays 0. Callers look at it only when the data is non-null.
            startBlock = 0;
            if (FJ_RefuseCurrentUID()) return null;
            if (m_xmlTR3RWManager.Application.WriteMode == APL_WriteMode.Text)
            {
                using (TR3DlgWriteInput dlg = new TR3DlgWriteInput(TR3DlgWriteInput.dlgtype.WRITE))
                {
                    dlg.ctrlDATA = m_xmlTR3RWManager.WriteInput;
                    if (dlg.ShowDialog(this) != DialogResult.OK) return null;
                    m_xmlTR3RWManager.WriteInput = dlg.ctrlDATA;
                    startBlock = m_xmlTR3RWManager.WriteInput.StartBlock;
                    // Text becomes Shift-JIS bytes. The hex input below is trimmed at both ends
                    // before conversion, as in the standard write.
                    return functionGroup.SJISStringToByteArray(m_xmlTR3RWManager.WriteInput.Data);
                }
            }
            using (TR3DlgWriteInputBinary dlg = new TR3DlgWriteInputBinary(TR3DlgWriteInputBinary.dlgtype.WRITE))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.WriteInputBinary;
                if (dlg.ShowDialog(this) != DialogResult.OK) return null;
                m_xmlTR3RWManager.WriteInputBinary = dlg.ctrlDATA;
                startBlock = m_xmlTR3RWManager.WriteInputBinary.StartBlock;
                return functionGroup.HexStringToByteArray(m_xmlTR3RWManager.WriteInputBinary.Data.Trim());
            }
        }

        /// <summary>Fast Inventory of the Fujitsu tags; with afiOn only the tags of the AFI entered answer.</summary>
        private void FJ_FastInventoryMenu(bool afiOn)
        {
            // Stays 0 when afiOn is false, and the AFI flag is then Off.
            byte afi = 0;
            if (afiOn)
            {
                // Cancelling the AFI dialog returns before any command is sent.
                // FJ_RefuseCurrentUID is not called because the inventory sends no UID.
                using (TR3DlgWriteOneByte dlg = new TR3DlgWriteOneByte(TR3DlgWriteOneByte.dlgtype.FastInventoryInitiated_AFI))
                {
                    dlg.ctrlDATA = m_xmlTR3RWManager.WriteOneByte;
                    if (dlg.ShowDialog(this) != DialogResult.OK) return;
                    m_xmlTR3RWManager.WriteOneByte = dlg.ctrlDATA;
                    afi = m_xmlTR3RWManager.WriteOneByte.OneByte;
                }
            }
            // The option is built from the settings flags, then three of its flags are overridden
            // on the returned option.
            ISO15693DirectOption op = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
            // an inventory carries no UID
            op.Address = Address_flag.No;
            op.Inventory = Inventory_flag.Inventory;
            op.AFI = afiOn ? AFI_flag.On : AFI_flag.Off;
            FJ_FastInventory(op, afi);
        }

        /// <summary>The EAS bit entered (1 on, 0 off); false when cancelled.</summary>
        private bool FJ_EASDialog()
        {
            if (FJ_RefuseCurrentUID()) return false;
            using (TR3DlgWriteOneByte dlg = new TR3DlgWriteOneByte(TR3DlgWriteOneByte.dlgtype.WRITE))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.WriteOneByte;
                if (dlg.ShowDialog(this) != DialogResult.OK) return false;
                // The byte entered stays in WriteOneByte.OneByte, where the EAS write handlers
                // read it after a true return.
                m_xmlTR3RWManager.WriteOneByte = dlg.ctrlDATA;
                return true;
            }
        }

        private ISO15693DirectOption FJ_Option()
        {
            // The flags are converted anew on each call, so when called after FJ_ReadDialog, as
            // the handlers do inside their if, the option includes the ElseOption just stored.
            return ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
        }

        private void menuRFTagCmd_TagCustum_MB89R112_ReadSingleBlock_Click(object sender, EventArgs e)
        {
            // 32 is the MB89R112 block size, passed as blocksize.
            if (FJ_ReadDialog(TR3DlgReadInput.dlgtype.READ)) FJ_ReadSingleBlock(FJ_Option(), m_xmlTR3RWManager.ReadInput.StartBlock, 32, FJ_UID());
        }

        private void menuRFTagCmd_TagCustum_MB89R112_WriteSingleBlock_Click(object sender, EventArgs e)
        {
            byte block;
            byte[] data = FJ_WriteDialog(out block);
            // block is read only when data is non-null, that is, when the UID mode was allowed and
            // the dialog was confirmed.
            if (data != null) FJ_WriteSingleBlock(FJ_Option(), block, 32, data, FJ_UID());
        }

        private void menuRFTagCmd_TagCustum_MB89R112_ReadMultipleBlocks_Click(object sender, EventArgs e)
        {
            // The bytes expected are the block count times 32. By the count-less-one rule above,
            // StartBlock 0 with BlockLength 1 covers two blocks, or 64 bytes.
            if (FJ_ReadDialog(TR3DlgReadInput.dlgtype.READ)) FJ_ReadMultipleBlocks(FJ_Option(), m_xmlTR3RWManager.ReadInput.StartBlock, m_xmlTR3RWManager.ReadInput.BlockLength, 32, FJ_UID());
        }

        private void menuRFTagCmd_TagCustum_MB89R112_FastInventory_AFIOFF_Click(object sender, EventArgs e)
        {
            // The same helper serves the Fast Inventory items of all three chips.
            FJ_FastInventoryMenu(false);
        }

        private void menuRFTagCmd_TagCustum_MB89R112_FastInventory_AFION_Click(object sender, EventArgs e)
        {
            FJ_FastInventoryMenu(true);
        }

        private void menuRFTagCmd_TagCustum_MB89R112_RefreshSystemBlocks_Click(object sender, EventArgs e)
        {
            // Only StartBlock is passed; the BlockLength from the dialog is stored but not used.
            if (FJ_ReadDialog(TR3DlgReadInput.dlgtype.READ)) FJ_RefreshSystemBlocks(FJ_Option(), m_xmlTR3RWManager.ReadInput.StartBlock, FJ_UID());
        }

        private void menuRFTagCmd_TagCustum_MB89R112_FastReadSingleBlock_Click(object sender, EventArgs e)
        {
            if (FJ_ReadDialog(TR3DlgReadInput.dlgtype.READ)) FJ_FastReadSingleBlock(FJ_Option(), m_xmlTR3RWManager.ReadInput.StartBlock, 32, FJ_UID());
        }

        private void menuRFTagCmd_TagCustum_MB89R112_FastWriteSingleBlock_Click(object sender, EventArgs e)
        {
            byte block;
            byte[] data = FJ_WriteDialog(out block);
            // Uses the same write dialog as the plain write; only the command differs.
            if (data != null) FJ_FastWriteSingleBlock(FJ_Option(), block, 32, data, FJ_UID());
        }

        private void menuRFTagCmd_TagCustum_MB89R112_FastReadMultipleBlocks_Click(object sender, EventArgs e)
        {
            if (FJ_ReadDialog(TR3DlgReadInput.dlgtype.READ)) FJ_FastReadMultipleBlocks(FJ_Option(), m_xmlTR3RWManager.ReadInput.StartBlock, m_xmlTR3RWManager.ReadInput.BlockLength, 32, FJ_UID());
        }

        /// <summary>Makes the start block refuse reads from then on.</summary>
        private void menuRFTagCmd_TagCustum_MB89R112_ReadLockBlock_Click(object sender, EventArgs e)
        {
            // READ_LOCK is passed to the dialog instead of READ, but the entries still go to
            // ReadInput, which every read shares.
            if (FJ_ReadDialog(TR3DlgReadInput.dlgtype.READ_LOCK)) FJ_ReadLockBlock(FJ_Option(), m_xmlTR3RWManager.ReadInput.StartBlock, FJ_UID());
        }

        /// <summary>One status a block from the start block: 01 when it refuses reads.</summary>
        private void menuRFTagCmd_TagCustum_MB89R112_GetMultipleReadLockStatus_Click(object sender, EventArgs e)
        {
            // Taking BlockLength as the count less one, StartBlock 3 and BlockLength 2 ask the
            // status of blocks 3, 4 and 5.
            if (FJ_ReadDialog(TR3DlgReadInput.dlgtype.READ_LOCK)) FJ_GetMultipleReadLockStatus(FJ_Option(), m_xmlTR3RWManager.ReadInput.StartBlock, m_xmlTR3RWManager.ReadInput.BlockLength, FJ_UID());
        }

        /// <summary>Answered only while the tag's EAS bit is set.</summary>
        private void menuRFTagCmd_TagCustum_MB89R118_EAS_Click(object sender, EventArgs e)
        {
            // There is no dialog; only the UID mode check runs before sending.
            if (!FJ_RefuseCurrentUID()) FJ_EAS(FJ_Option(), FJ_UID());
        }

        private void menuRFTagCmd_TagCustum_MB89R118_WriteEAS_Click(object sender, EventArgs e)
        {
            // FJ_EASDialog returns true only after OK, so OneByte here is the value just entered.
            if (FJ_EASDialog()) FJ_WriteEAS(FJ_Option(), m_xmlTR3RWManager.WriteOneByte.OneByte, FJ_UID());
        }

        /// <summary>Reads past the reader's 256 bytes of one answer.</summary>
        private void menuRFTagCmd_TagCustum_MB89R118_ReadMultipleBlocksUnlimited_Click(object sender, EventArgs e)
        {
            // 8 is the MB89R118 block size. For example, BlockLength 32 means 33 blocks of 8
            // bytes, or 264 bytes, which is more than one answer's 256.
            if (FJ_ReadDialog(TR3DlgReadInput.dlgtype.READ)) FJ_ReadMultipleBlocksUnlimited(FJ_Option(), m_xmlTR3RWManager.ReadInput.StartBlock, m_xmlTR3RWManager.ReadInput.BlockLength, 8, FJ_UID());
        }

        private void menuRFTagCmd_TagCustum_MB89R118_FastInventory_AFIOFF_Click(object sender, EventArgs e)
        {
            FJ_FastInventoryMenu(false);
        }

        private void menuRFTagCmd_TagCustum_MB89R118_FastInventory_AFION_Click(object sender, EventArgs e)
        {
            FJ_FastInventoryMenu(true);
        }

        private void menuRFTagCmd_TagCustum_MB89R118_FastReadSingleBlock_Click(object sender, EventArgs e)
        {
            if (FJ_ReadDialog(TR3DlgReadInput.dlgtype.READ)) FJ_FastReadSingleBlock(FJ_Option(), m_xmlTR3RWManager.ReadInput.StartBlock, 8, FJ_UID());
        }

        private void menuRFTagCmd_TagCustum_MB89R118_FastWriteSingleBlock_Click(object sender, EventArgs e)
        {
            byte block;
            byte[] data = FJ_WriteDialog(out block);
            if (data != null) FJ_FastWriteSingleBlock(FJ_Option(), block, 8, data, FJ_UID());
        }

        private void menuRFTagCmd_TagCustum_MB89R118_FastReadMultipleBlocks_Click(object sender, EventArgs e)
        {
            if (FJ_ReadDialog(TR3DlgReadInput.dlgtype.READ)) FJ_FastReadMultipleBlocks(FJ_Option(), m_xmlTR3RWManager.ReadInput.StartBlock, m_xmlTR3RWManager.ReadInput.BlockLength, 8, FJ_UID());
        }

        /// <summary>Writes the data over the blocks from the start block, text or hex by the write mode.</summary>
        private void menuRFTagCmd_TagCustum_MB89R118_FastWriteMultipleBlocks_Click(object sender, EventArgs e)
        {
            // The check comes before the dialogs because this handler opens its own dialogs rather
            // than using FJ_WriteDialog.
            if (FJ_RefuseCurrentUID()) return;
            if (m_xmlTR3RWManager.Application.WriteMode == APL_WriteMode.Text)
            {
                // Uses the WriteMultiBlock sections shared with the standard multiple block write
                // menu, so both open with the same entries.
                using (TR3DlgWriteMultiBlock dlg = new TR3DlgWriteMultiBlock(TR3DlgWriteMultiBlock.dlgtype.WriteMultipleBlock))
                {
                    dlg.ctrlDATA = m_xmlTR3RWManager.WriteMultiBlock;
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        m_xmlTR3RWManager.WriteMultiBlock = dlg.ctrlDATA;
                        // The dialog's block count is passed as is with the 8-byte block size.
                        // Whether it matches the data length is not checked here.
                        FJ_FastWriteMultipleBlocks(FJ_Option(), m_xmlTR3RWManager.WriteMultiBlock.StartBlock, m_xmlTR3RWManager.WriteMultiBlock.BlockLength, 8, functionGroup.SJISStringToByteArray(m_xmlTR3RWManager.WriteMultiBlock.Data), FJ_UID());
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
                        // Only the ends of the hex input are trimmed before conversion.
                        FJ_FastWriteMultipleBlocks(FJ_Option(), m_xmlTR3RWManager.WriteMultiBlockBinary.StartBlock, m_xmlTR3RWManager.WriteMultiBlockBinary.BlockLength, 8, functionGroup.HexStringToByteArray(m_xmlTR3RWManager.WriteMultiBlockBinary.Data.Trim()), FJ_UID());
                    }
                }
            }
        }

        private void menuRFTagCmd_TagCustum_MB89R118_FastWriteEAS_Click(object sender, EventArgs e)
        {
            if (FJ_EASDialog()) FJ_FastWriteEAS(FJ_Option(), m_xmlTR3RWManager.WriteOneByte.OneByte, FJ_UID());
        }

        private void menuRFTagCmd_TagCustum_MB89R118_FastReadMultipleBlocksUnlimited_Click(object sender, EventArgs e)
        {
            if (FJ_ReadDialog(TR3DlgReadInput.dlgtype.READ)) FJ_FastReadMultipleBlocksUnlimited(FJ_Option(), m_xmlTR3RWManager.ReadInput.StartBlock, m_xmlTR3RWManager.ReadInput.BlockLength, 8, FJ_UID());
        }

        /// <summary>Answered only while the tag's EAS bit is set.</summary>
        private void menuRFTagCmd_TagCustum_MB89R119_EAS_Click(object sender, EventArgs e)
        {
            // The body is the same as the MB89R118 EAS item, so choosing this chip's menu does not
            // change what is sent.
            if (!FJ_RefuseCurrentUID()) FJ_EAS(FJ_Option(), FJ_UID());
        }

        private void menuRFTagCmd_TagCustum_MB89R119_WriteEAS_Click(object sender, EventArgs e)
        {
            if (FJ_EASDialog()) FJ_WriteEAS(FJ_Option(), m_xmlTR3RWManager.WriteOneByte.OneByte, FJ_UID());
        }

        /// <summary>The killed tag answers nothing any more.</summary>
        private void menuRFTagCmd_TagCustum_MB89R119_Kill_Click(object sender, EventArgs e)
        {
            // No confirmation dialog is shown; the UID mode is the only check before sending.
            if (!FJ_RefuseCurrentUID()) FJ_Kill(FJ_Option(), FJ_UID());
        }

        private void menuRFTagCmd_TagCustum_MB89R119_FastInventory_AFIOFF_Click(object sender, EventArgs e)
        {
            FJ_FastInventoryMenu(false);
        }

        private void menuRFTagCmd_TagCustum_MB89R119_FastInventory_AFION_Click(object sender, EventArgs e)
        {
            FJ_FastInventoryMenu(true);
        }

        /// <summary>
        /// 富士通専用プロトコル FastWriteMultipleBlocks
        /// </summary>
        private bool FJ_FastWriteMultipleBlocks(ISO15693DirectOption option, byte blockno, byte blocklen, int blocksize, byte[] writedata, byte[] uid) {
            EnqueueLog(LogType.cmmt, "/* FastWriteMultipleBlocks */");
            m_chkWaiter.ExitTimer = false;
            // CommandEnd receives the reader's return value and decides the bool this method
            // returns. Every handler in this file ignores that result.
            return CommandEnd(m_TR3Ctrl.FJ_FastWriteMultipleBlocks(option, blockno, blocklen, blocksize, writedata, uid));
        }

        /// <summary>
        /// 富士通専用プロトコル FastReadMultipleBlocks Unlimited
        /// </summary>
        private bool FJ_FastReadMultipleBlocksUnlimited(ISO15693DirectOption option, byte blockno, int blocklen, int blocksize, byte[] uid) {
            // blocklen is an int here, while the write wrapper above takes a byte, so among these
            // wrappers only this read can carry a count above 255.
            EnqueueLog(LogType.cmmt, "/* FastReadMultipleBlocks Unlimited */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.FJ_FastReadMultipleBlocksUnlimited(option, blockno, blocklen, blocksize, uid));
        }

        /// <summary>
        /// 富士通専用プロトコル FastWriteEAS
        /// </summary>
        private bool FJ_FastWriteEAS(ISO15693DirectOption option, byte EASbit, byte[] uid) {
            // EASbit is the WriteOneByte value from FJ_EASDialog, passed on unchanged.
            EnqueueLog(LogType.cmmt, "/* FastWriteEAS */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.FJ_FastWriteEAS(option, EASbit, uid));
        }

        /// <summary>
        /// 富士通専用プロトコル Kill
        /// </summary>
        private bool FJ_Kill(ISO15693DirectOption option, byte[] uid) {
            // Follows the same log, timer and CommandEnd steps as the other wrappers. The uid
            // comes from FJ_UID, since the current UID mode is refused before this is reached.
            EnqueueLog(LogType.cmmt, "/* Kill */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.FJ_Kill(option, uid));
        }
        #endregion
    }
}
