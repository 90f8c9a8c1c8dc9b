/*
 * Menu handlers for custom tag commands. Each one opens a dialog seeded with a saved setting in
 * m_xmlTR3RWManager, stores the dialog's data back after OK, and then calls a command helper, most
 * of them with the option flag and the UID parsed from the application setting. Writes choose a
 * text dialog or a hex dialog by the write mode, and hex data is trimmed before parsing. Password
 * dialogs share two settings, one for password values and one for password IDs, and a password is
 * packed into a uint before sending.
 */
using System;
using System.Windows.Forms;

using TR3NET2008Lib;

namespace TR3RWManager
{
    public partial class FrmMain
    {
        /// <summary>
        /// Inventory2 that asks only for the number of tags in the field; the count is logged by
        /// the reply.
        /// </summary>
        private void menuRFTagCmd_TelsaviaCustom_Inventory2_CountOnly_Click(object sender, EventArgs e)
        {
            // The bool that Inventory2 returns is ignored here, and no row is added to the list.
            Inventory2(m_xmlTR3RWManager.Application.OptionFlag, TR3_Inventory2Type.ResponseFlags);
        }

        /// <summary>
        /// Inventory2 that asks for the number of tags and their UIDs, in the order the
        /// application setting Inventory2RespSeq names; each UID is added to the list.
        /// </summary>
        private void menuRFTagCmd_TelsaviaCustom_Inventory2_CountWithUID_Click(object sender, EventArgs e)
        {
            // UIDs are listed only when Inventory2 returns true; a failed call adds no rows.
            if (Inventory2(m_xmlTR3RWManager.Application.OptionFlag, TR3_Inventory2Type.Adr) == true)
            {
                // The loop runs under the lock on m_localInv2UID, the same lock any other code
                // taking it uses; an empty list adds nothing. Each UID is formatted by
                // ConstructUID and passed to EnqueueGrid with 0 and an empty string.
                lock (m_localInv2UID)
                {
                    for (int i = 0; i < m_localInv2UID.Count; i++)
                    {
                        EnqueueGrid(0, functionGroup.ConstructUID(m_localInv2UID[i], true), "");
                    }
                }
            }
        }

        /// <summary>ReadBytes: the read dialog gives the start block and the number of bytes.</summary>
        private void menuRFTagCmd_TelsaviaCustom_ReadBytes_Click(object sender, EventArgs e)
        {
            using (TR3DlgReadInput dlg = new TR3DlgReadInput(TR3DlgReadInput.dlgtype.READ))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // The dialog's data is stored before the call, so the next read dialog opens
                    // on these values even if the command fails.
                    m_xmlTR3RWManager.ReadInput = dlg.ctrlDATA;

                    // The UID comes from the saved application UID string, not from the last
                    // inventory.
                    ReadBytes(m_xmlTR3RWManager.ReadInput.StartBlock, m_xmlTR3RWManager.ReadInput.BlockLength, m_xmlTR3RWManager.Application.OptionFlag, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                }
            }
        }

        /// <summary>WriteBytes: text or hex data, by the write mode, from the start block.</summary>
        private void menuRFTagCmd_TelsaviaCustom_WriteBytes_Click(object sender, EventArgs e)
        {
            // Only Text uses the text dialog; every other write mode goes to the hex dialog.
            if (m_xmlTR3RWManager.Application.WriteMode == APL_WriteMode.Text)
            {
                using (TR3DlgWriteInput dlg = new TR3DlgWriteInput(TR3DlgWriteInput.dlgtype.WRITE))
                {
                    dlg.ctrlDATA = m_xmlTR3RWManager.WriteInput;
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        m_xmlTR3RWManager.WriteInput = dlg.ctrlDATA;

                        // The text becomes bytes through SJISStringToByteArray, and the start
                        // block comes from the same dialog.
                        WriteBytes(m_xmlTR3RWManager.WriteInput.StartBlock, functionGroup.SJISStringToByteArray(m_xmlTR3RWManager.WriteInput.Data), m_xmlTR3RWManager.Application.OptionFlag, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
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

                        // Trim drops leading and trailing whitespace before HexStringToByteArray
                        // parses the data, while the untrimmed string stays in the saved setting.
                        WriteBytes(m_xmlTR3RWManager.WriteInputBinary.StartBlock, functionGroup.HexStringToByteArray(m_xmlTR3RWManager.WriteInputBinary.Data.Trim()), m_xmlTR3RWManager.Application.OptionFlag, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                    }
                }
            }
        }

        /// <summary>LockBytes: the lock dialog gives the start block and the number of bytes.</summary>
        private void menuRFTagCmd_TelsaviaCustom_LockBytes_Click(object sender, EventArgs e)
        {
            using (TR3DlgLockInput2 dlg = new TR3DlgLockInput2(TR3DlgLockInput2.dlgtype.LockBytes))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.LockInput;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.LockInput = dlg.ctrlDATA;

                    // BlockLength is passed as the lock length, as in ReadBytes.
                    LockBytes(m_xmlTR3RWManager.LockInput.StartBlock, m_xmlTR3RWManager.LockInput.BlockLength, m_xmlTR3RWManager.Application.OptionFlag, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                }
            }
        }

        private void menuRFTagCmd_TelsaviaCustom_SimpleRead_Click(object sender, EventArgs e)
        {
            SimpleRead();
        }

        /// <summary>SimpleWrite: text or hex data, by the write mode.</summary>
        private void menuRFTagCmd_TelsaviaCustom_SimpleWrite_Click(object sender, EventArgs e)
        {
            if (m_xmlTR3RWManager.Application.WriteMode == APL_WriteMode.Text)
            {
                using (TR3DlgSimpleWrite dlg = new TR3DlgSimpleWrite())
                {
                    dlg.ctrlDATA = m_xmlTR3RWManager.SimpleWrite;
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        m_xmlTR3RWManager.SimpleWrite = dlg.ctrlDATA;

                        // SimpleWrite takes only the data: no start block, option flag or UID is
                        // passed.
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

                        SimpleWrite(functionGroup.HexStringToByteArray(m_xmlTR3RWManager.SimpleWriteBinary.Data.Trim()));
                    }
                }
            }
        }

        /// <summary>The four password bytes of the dialog as one value, PSW01 most significant.</summary>
        private static uint TKY_PasswordValue(NXP_WritePasswordInfo info)
        {
            // Each field is cast to uint before its shift; with 0x12, 0x34, 0x56 and 0x78 the
            // result is 0x12345678.
            return ((uint)info.PSW01 << 24) | ((uint)info.PSW02 << 16) | ((uint)info.PSW03 << 8) | info.PSW04;
        }

        /// <summary>Gives the reader the password of a password ID for the commands that need it.</summary>
        private void menuRFTagCmd_TelsaviaCustom_TKY_SendPassword_Click(object sender, EventArgs e)
        {
            using (TKYDlgPassword dlg = new TKYDlgPassword(TKYDlgPassword.dlgtype.TKY_SendPassword))
            {
                // SendPassword and WritePassword share this setting, so each dialog opens on the
                // password ID and bytes last entered in either one.
                dlg.ctrlDATA = m_xmlTR3RWManager.NXP_WritePassword;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.NXP_WritePassword = dlg.ctrlDATA;

                    // No UID is sent: only the password ID and the packed value go out.
                    TKY_SendPassword(m_xmlTR3RWManager.NXP_WritePassword.PassID, TKY_PasswordValue(m_xmlTR3RWManager.NXP_WritePassword));
                }
            }
        }

        /// <summary>Presents the password the reader holds for a password ID to the tag.</summary>
        private void menuRFTagCmd_TelsaviaCustom_TKY_SetPassword_Click(object sender, EventArgs e)
        {
            using (TKYDlgPassID dlg = new TKYDlgPassID(TKYDlgPassID.dlgtype.TKY_SetPassword))
            {
                // SetPassword and LockPassword share the password-ID setting, so both open on the
                // last ID chosen in either one.
                dlg.ctrlDATA = m_xmlTR3RWManager.NXP_LockPassword;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.NXP_LockPassword = dlg.ctrlDATA;

                    TKY_SetPassword(m_xmlTR3RWManager.NXP_LockPassword.PassID, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                }
            }
        }

        /// <summary>Writes a new password of a password ID into the tag.</summary>
        private void menuRFTagCmd_TelsaviaCustom_TKY_WritePassword_Click(object sender, EventArgs e)
        {
            using (TKYDlgPassword dlg = new TKYDlgPassword(TKYDlgPassword.dlgtype.TKY_WritePassword))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.NXP_WritePassword;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.NXP_WritePassword = dlg.ctrlDATA;

                    // The same packed value as SendPassword is sent, together with the tag UID.
                    TKY_WritePassword(m_xmlTR3RWManager.NXP_WritePassword.PassID, TKY_PasswordValue(m_xmlTR3RWManager.NXP_WritePassword), functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                }
            }
        }

        private void menuRFTagCmd_TelsaviaCustom_TKY_PasswordProtectAFI_Click(object sender, EventArgs e)
        {
            // No dialog is shown: the command goes straight out with the saved UID.
            TKY_PasswordProtectAFI(functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
        }

        private void menuRFTagCmd_TelsaviaCustom_TKY_WriteAFI_Click(object sender, EventArgs e)
        {
            using (TR3DlgWriteOneByte dlg = new TR3DlgWriteOneByte(TR3DlgWriteOneByte.dlgtype.WRITE))
            {
                // Unlike the reader AFI write, this dialog opens on whatever byte the shared
                // WriteOneByte setting last held, which may come from another one-byte dialog.
                dlg.ctrlDATA = m_xmlTR3RWManager.WriteOneByte;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.WriteOneByte = dlg.ctrlDATA;

                    TKY_WriteAFI(m_xmlTR3RWManager.WriteOneByte.OneByte, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                }
            }
        }

        private void menuRFTagCmd_TelsaviaCustom_TKY_LockPassword_Click(object sender, EventArgs e)
        {
            using (TKYDlgPassID dlg = new TKYDlgPassID(TKYDlgPassID.dlgtype.TKY_LockPassword))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.NXP_LockPassword;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.NXP_LockPassword = dlg.ctrlDATA;

                    // The ID is stored before sending, so the SetPassword dialog also opens on it
                    // next time.
                    TKY_LockPassword(m_xmlTR3RWManager.NXP_LockPassword.PassID, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                }
            }
        }
    }
}
