/*
 * Menu handlers for Tag-it HF-I Plus, Tag-it HF-I Pro and my-d tag commands all follow one path.
 * Each opens an input dialog seeded with the last values kept in m_xmlTR3RWManager and stores the
 * edited values back only when the user presses OK. It then converts the data to bytes and passes
 * it, with the tag UID from Application.UID, to a command method. Cancel sends nothing and leaves
 * the stored values as they were. Tag-it commands get their option from TagitWriteOption, while
 * my-d commands pass Application.OptionFlag as it is.
 */
using System;
using System.Windows.Forms;

using TR3NET2008Lib;

namespace TR3RWManager
{
    public partial class FrmMain
    {
        /// <summary>The write option of the Tag-it HF-I commands: the application's option flags for a Tag-it tag.</summary>
        private ISO15693WriteOption TagitWriteOption()
        {
            // A fresh option is built on every call, so each command carries the option flags as
            // they stand when it is sent, not as they stood when the menu was first used.
            ISO15693WriteOption option = new ISO15693WriteOption();
            option.UIDOption = m_xmlTR3RWManager.Application.OptionFlag.UIDOption;
            option.SelectTag = m_xmlTR3RWManager.Application.OptionFlag.SelectTag;
            option.ElseOption = m_xmlTR3RWManager.Application.OptionFlag.ElseOption;
            option.AFIOption = m_xmlTR3RWManager.Application.OptionFlag.AFIOption;
            option.NBSlot = m_xmlTR3RWManager.Application.OptionFlag.NBSlot;
            // TagType is fixed to TagIt whatever the stored flags hold; the my-d handlers below
            // skip this method and pass OptionFlag itself.
            option.TagType = RFID_WriteTagType.TagIt;
            return option;
        }

        /// <summary>Tag-it HF-I Plus: writes two blocks from the start block, text or hex by the write mode.</summary>
        private void menuRFTagCmd_TagCustum_HFIPlus_Write2Blocks_Click(object sender, EventArgs e)
        {
            // Only the Text write mode takes the text dialog; every other mode falls to the hex
            // branch, and each branch keeps its own stored record (WriteInput or
            // WriteInputBinary).
            if (m_xmlTR3RWManager.Application.WriteMode == APL_WriteMode.Text)
            {
                using (TR3DlgWriteInput dlg = new TR3DlgWriteInput(TR3DlgWriteInput.dlgtype.WRITE))
                {
                    // Seeding the dialog with the stored record makes the last start block and
                    // data reappear the next time the menu is used.
                    dlg.ctrlDATA = m_xmlTR3RWManager.WriteInput;
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        // The input is stored before the command is sent, so it is kept even if
                        // the write itself then fails.
                        m_xmlTR3RWManager.WriteInput = dlg.ctrlDATA;

                        // Text goes to SJISStringToByteArray untrimmed, so leading or trailing
                        // spaces are written as data; the UID string is converted per command, so
                        // a changed Application.UID takes effect at once.
                        Write2Blocks(m_xmlTR3RWManager.WriteInput.StartBlock, functionGroup.SJISStringToByteArray(m_xmlTR3RWManager.WriteInput.Data), TagitWriteOption(), functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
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

                        // Hex input is trimmed before HexStringToByteArray, unlike the text branch
                        // above.
                        Write2Blocks(m_xmlTR3RWManager.WriteInputBinary.StartBlock, functionGroup.HexStringToByteArray(m_xmlTR3RWManager.WriteInputBinary.Data.Trim()), TagitWriteOption(), functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                    }
                }
            }
        }

        /// <summary>Tag-it HF-I Plus: locks the start block and the next one.</summary>
        private void menuRFTagCmd_TagCustum_HFIPlus_Lock2Blocks_Click(object sender, EventArgs e)
        {
            using (TR3DlgLockInput2 dlg = new TR3DlgLockInput2(TR3DlgLockInput2.dlgtype.HFIPlus_Lock2Blocks))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.LockInput;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.LockInput = dlg.ctrlDATA;

                    // Only StartBlock is taken from the lock input; no data is converted, and the
                    // option and UID are built the same way as for the writes.
                    Lock2Blocks(m_xmlTR3RWManager.LockInput.StartBlock, TagitWriteOption(), functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                }
            }
        }

        /// <summary>Tag-it HF-I Pro: kills the tag with its password.</summary>
        private void menuRFTagCmd_TagCustum_HFIPro_Kill_Click(object sender, EventArgs e)
        {
            using (TKYDlgPassword dlg = new TKYDlgPassword(TKYDlgPassword.dlgtype.HFIPro_Kill))
            {
                // NXP_WritePassword is also the record of WriteSingleBlockPwd below, so a password
                // entered in either menu is the default in the other.
                dlg.ctrlDATA = m_xmlTR3RWManager.NXP_WritePassword;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.NXP_WritePassword = dlg.ctrlDATA;

                    // The four password bytes go in field order: PSW01 to PSW04 holding 0x11,
                    // 0x22, 0x33, 0x44 give the array {0x11, 0x22, 0x33, 0x44}, byte 0 first.
                    byte[] psw = new byte[] { m_xmlTR3RWManager.NXP_WritePassword.PSW01, m_xmlTR3RWManager.NXP_WritePassword.PSW02, m_xmlTR3RWManager.NXP_WritePassword.PSW03, m_xmlTR3RWManager.NXP_WritePassword.PSW04 };
                    Kill(psw, TagitWriteOption(), functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                }
            }
        }

        /// <summary>Tag-it HF-I Pro: writes one block with the tag's password; the data is text or hex by the write mode.</summary>
        private void menuRFTagCmd_TagCustum_HFIPro_WriteSingleBlockPwd_Click(object sender, EventArgs e)
        {
            // The write mode is read once, so the dialog is seeded from, saved to and converted as
            // the same record.
            bool text = m_xmlTR3RWManager.Application.WriteMode == APL_WriteMode.Text;
            using (TKYDlgWriteSingleBlockPwd dlg = new TKYDlgWriteSingleBlockPwd())
            {
                dlg.ctrlDATA_Password = m_xmlTR3RWManager.NXP_WritePassword;
                // One dialog serves both modes; it gets WriteInput or WriteInputBinary by the
                // mode, and the same record is written back below.
                dlg.ctrlDATA = text ? m_xmlTR3RWManager.WriteInput : m_xmlTR3RWManager.WriteInputBinary;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.NXP_WritePassword = dlg.ctrlDATA_Password;
                    if (text) m_xmlTR3RWManager.WriteInput = dlg.ctrlDATA;
                    else m_xmlTR3RWManager.WriteInputBinary = dlg.ctrlDATA;

                    byte[] psw = new byte[] { m_xmlTR3RWManager.NXP_WritePassword.PSW01, m_xmlTR3RWManager.NXP_WritePassword.PSW02, m_xmlTR3RWManager.NXP_WritePassword.PSW03, m_xmlTR3RWManager.NXP_WritePassword.PSW04 };
                    // Converting dlg.ctrlDATA equals converting the record just stored; hex is
                    // trimmed first and text is not, as in the HF-I Plus write.
                    byte[] data = text ? functionGroup.SJISStringToByteArray(dlg.ctrlDATA.Data) : functionGroup.HexStringToByteArray(dlg.ctrlDATA.Data.Trim());
                    WriteSingleBlockPwd(psw, dlg.ctrlDATA.StartBlock, data, TagitWriteOption(), functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                }
            }
        }

        /// <summary>my-d: reads the start block of the read dialog.</summary>
        private void menuRFTagCmd_TagCustum_Myd_MydRead_Click(object sender, EventArgs e)
        {
            // ReadInput is also the default of the NFC Type 2 read, so a start block set in either
            // menu reappears in the other.
            using (TR3DlgReadInput dlg = new TR3DlgReadInput(TR3DlgReadInput.dlgtype.READ))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.ReadInput = dlg.ctrlDATA;

                    // my-d commands take Application.OptionFlag as it is, without the TagIt tag
                    // type that TagitWriteOption sets.
                    Myd_Read(m_xmlTR3RWManager.ReadInput.StartBlock, m_xmlTR3RWManager.Application.OptionFlag, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                }
            }
        }

        /// <summary>my-d: writes one block, text or hex by the write mode.</summary>
        private void menuRFTagCmd_TagCustum_Myd_MydWrite_Click(object sender, EventArgs e)
        {
            // Same structure as the HF-I Plus write: a text or hex dialog by write mode, with the
            // input saved on OK; only the final call differs, Myd_Write with the raw option flags.
            if (m_xmlTR3RWManager.Application.WriteMode == APL_WriteMode.Text)
            {
                using (TR3DlgWriteInput dlg = new TR3DlgWriteInput(TR3DlgWriteInput.dlgtype.WRITE))
                {
                    dlg.ctrlDATA = m_xmlTR3RWManager.WriteInput;
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        m_xmlTR3RWManager.WriteInput = dlg.ctrlDATA;

                        Myd_Write(m_xmlTR3RWManager.WriteInput.StartBlock, functionGroup.SJISStringToByteArray(m_xmlTR3RWManager.WriteInput.Data), m_xmlTR3RWManager.Application.OptionFlag, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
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

                        Myd_Write(m_xmlTR3RWManager.WriteInputBinary.StartBlock, functionGroup.HexStringToByteArray(m_xmlTR3RWManager.WriteInputBinary.Data.Trim()), m_xmlTR3RWManager.Application.OptionFlag, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                    }
                }
            }
        }
    }
}
