// Reader stand-in: the ICODE SLIX-S, SLIX-L and SLIX2 tags and the commands only they know
// (protection pointer, destroy and privacy with the XOR password, NXP system information and
// signature, which the SLIX knows too, stay quiet persistent, the SLIX2 counter). The commands
// they share with the other ICODE chips are in ReaderStandIn.NXP.cs.
using System;

namespace TR3NET2008Lib
{
    public partial class ReaderStandIn
    {
        /// <summary>The SLIX2 block that holds the counter (bytes 0-2, low first) and its protection flag (byte 3).</summary>
        public const byte SLIX2CounterBlock = 79;

        partial void RegisterNXP2()
        {
            Tags.Add(NewICODE("SLIXS", new byte[] { 0x55, 0x00, 0x00, 0x00, 0x10, 0x02, 0x04, 0xE0 }, 40));
            Tags.Add(NewICODE("SLIXL", new byte[] { 0x56, 0x00, 0x00, 0x00, 0x10, 0x03, 0x04, 0xE0 }, 8));
            Tags.Add(NewICODE("SLIX2", new byte[] { 0x57, 0x00, 0x00, 0x00, 0x08, 0x01, 0x04, 0xE0 }, 80));

            NXPAdd("NXP_Protect_page2", TR3_SendCommand.I_NXP_ProtectPage, (t, a) =>
            {
                byte pointer = (byte)a[1];
                if (pointer > t.Blocks.Length) return BlockOutOfRange;
                if (t.PPLocked) return LockedError;
                return NeedPassword(t, PassWrite) ?? Do(() =>
                {
                    t.PPPointer = pointer;
                    t.PPCondition = (byte)a[2];
                });
            });
            NXPAdd("NXP_Destroy2", TR3_SendCommand.I_NXP_SetU64Destroy,
                (t, a) => XorPasswordOk(t, PassDestroy, (uint)a[1], (ushort)a[2]) ? Do(() => t.Destroyed = true) : PasswordError);
            NXPAdd("NXP_Enable_privacy2", TR3_SendCommand.I_LockPrivacyMode,
                (t, a) => XorPasswordOk(t, PassPrivacy, (uint)a[1], (ushort)a[2]) ? Do(() => { t.Privacy = true; t.GivenPasswords.Clear(); }) : PasswordError);
            NXPAdd("NXP_Stayquiet_persistent", TR3_SendCommand.I_NXP_ResetU64Destroy, (t, a) => Do(() => t.State = TagState.Quiet));
            Add("NXP_Get_nxp_system_info", a =>
            {
                Tag tag;
                Answer error = NXPTag("NXP_Get_nxp_system_info", a, out tag);
                if (tag == null) return error;
                byte locks = (byte)((tag.AFILocked ? 1 : 0) | (tag.EASLocked ? 2 : 0) | (tag.DSFIDLocked ? 4 : 0) | (tag.PPLocked ? 8 : 0));
                // then what the chip has: page protection, counter, EAS ID, EAS and AFI protection,
                // extended inventory read; signature, persistent quiet, privacy, destroy
                byte features = (byte)((Knows(tag, "NXP_Protect_page2") ? 0x01 : 0) | (tag.Chip == "SLIX2" ? 0x02 : 0) | (Knows(tag, "NXP_Write_EAS_ID") ? 0x04 : 0)
                    | (Knows(tag, "NXP_Password_protect_EAS") ? 0x18 : 0) | (Knows(tag, "NXP_Inventory_read_ext") ? 0x20 : 0));
                byte more = (byte)(0x01 | (Knows(tag, "NXP_Stayquiet_persistent") ? 0x04 : 0) | (Knows(tag, "NXP_Destroy2") ? 0x30 : 0));
                return Ok(TR3_SendCommand.I_NXP_ReadSysInfo, new byte[] { tag.PPPointer, tag.PPCondition, locks, features, more, 0x00, 0x00 }, tag.UID);
            });
            Add("NXP_Read_signature", a =>
            {
                Tag tag;
                Answer error = NXPTag("NXP_Read_signature", a, out tag);
                return tag == null ? error : Ok(TR3_SendCommand.I_NXP_ReadSignature, tag.Signature, tag.UID);
            });

            // The SLIX2 counter block: writing 1 counts up, any other value presets the counter and
            // its protection flag; a protected counter changes only after a password was given.
            // Other blocks and tags are written as the ISO15693 area does.
            Func<object[], Answer> writeBlock;
            m_Commands.TryGetValue("WriteSingleBlock", out writeBlock);
            // this area takes the command over, handing every other write to the area before it
            m_Commands["WriteSingleBlock"] = a =>
            {
                ISO15693WriteOption option = (ISO15693WriteOption)a[2];
                Tag tag = FindISO15693(option.UIDOption == RFID_UIDOption.On ? (byte[])a[3] : null, option.SelectTag != RFID_SelectTag.Off);
                if (tag == null || tag.Chip != "SLIX2" || (byte)a[0] != SLIX2CounterBlock)
                {
                    return writeBlock != null ? writeBlock(a) : Refuse(ReaderError, 0x01);
                }
                if (tag.Privacy) return TagFailed(NoTag);
                byte[] data = (byte[])a[1], counter = tag.Blocks[SLIX2CounterBlock];
                if (counter[3] != 0 && !tag.GivenPasswords.Contains(PassRead) && !tag.GivenPasswords.Contains(PassWrite)) return TagFailed(PasswordError);
                if (data.Length == 4 && data[0] == 1 && data[1] == 0 && data[2] == 0 && data[3] == 0)
                {
                    int value = (counter[0] | counter[1] << 8 | counter[2] << 16) + 1;
                    if (value > 0xFFFFFF) return TagFailed(BlockOutOfRange);
                    counter[0] = (byte)value;
                    counter[1] = (byte)(value >> 8);
                    counter[2] = (byte)(value >> 16);
                }
                else
                {
                    Array.Copy(data, counter, Math.Min(4, data.Length));
                }
                return Ok(TR3_SendCommand.RFC15693_WRITE_SINGLE_BLOCK, new byte[0], tag.UID);
            };
        }
    }
}
