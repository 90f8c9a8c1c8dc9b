// Reader stand-in: the reader maker's custom commands (Inventory2, Read/Write/Lock Bytes, Simple
// Read/Write, the TKY password and AFI-protection commands) and the Tag-it HF-I and my-d commands.
using System;
using System.Collections.Generic;

namespace TR3NET2008Lib
{
    public partial class ReaderStandIn
    {
        /// <summary>The tag refused a password, or a command that needs one that was not given.</summary>
        public const byte CustomPasswordError = 0x0F;

        /// <summary>The passwords the reader holds per password ID (TKY_SendPassword), used for protected writes.</summary>
        public readonly Dictionary<byte, uint> TkyReaderPasswords = new Dictionary<byte, uint>();

        public partial class Tag
        {
            /// <summary>The tag's passwords per password ID; an ID not listed holds 0.</summary>
            public readonly Dictionary<byte, uint> TkyPasswords = new Dictionary<byte, uint>();
            /// <summary>The password IDs whose password the reader has presented to the tag (TKY_SetPassword).</summary>
            public readonly HashSet<byte> TkyUnlocked = new HashSet<byte>();
            public readonly HashSet<byte> TkyLockedPasswords = new HashSet<byte>();
            /// <summary>AFI writes need the EAS/AFI password.</summary>
            public bool TkyAFIProtected;
            /// <summary>The Tag-it password that Kill and WriteSingleBlockPwd check.</summary>
            public uint TagitPassword;

            public uint TkyPassword(byte passid)
            {
                uint pass;
                return TkyPasswords.TryGetValue(passid, out pass) ? pass : 0;
            }
        }

        partial void RegisterCustom()
        {
            // a Tag-it HF-I tag (TI) and a my-d tag (Infineon)
            Tags.Add(NewISO15693(new byte[] { 0x21, 0x43, 0x65, 0x87, 0x09, 0x80, 0x07, 0xE0 }, 64, 4));
            Tags.Add(NewISO15693(new byte[] { 0x31, 0x53, 0x75, 0x97, 0x10, 0x00, 0x05, 0xE0 }, 32, 8));

            Add("Inventory2", a =>
            {
                List<Tag> found = Tags.FindAll(t => t.Kind == "ISO15693" && t.State != TagState.Quiet);
                Answer answer = Ok(TR3_SendCommand.RFC15693_INVENTORY2, new byte[] { (byte)found.Count });
                if ((TR3_Inventory2Type)a[1] != TR3_Inventory2Type.Adr) return answer;
                List<Reply> uids = found.ConvertAll(t => new Reply { Command = TR3_SendCommand.RFC15693_INVENTORY3, Detail = t.DSFID, Data = t.UID, UID = t.UID });
                if ((TR3_Inventory2RespSeq)a[2] == TR3_Inventory2RespSeq.RESPONSE_CntLastUid) answer.Replies.AddRange(uids);
                else answer.Replies.InsertRange(0, uids);
                return answer;
            });
            Add("ReadBytes", a => CustomReadBytes(CustomFind((ISO15693Option)a[2], (byte[])a[3]), (byte)a[0], (byte)a[1], TR3_SendCommand.RFC15693_READ_MULTIPLE_BLOCKS));
            Add("WriteBytes", a => CustomWriteBytes(CustomFind((ISO15693Option)a[2], (byte[])a[3]), (byte)a[0], (byte[])a[1], TR3_SendCommand.RFC15693_WRITE_MULTIPLE_BLOCKS));
            Add("LockBytes", a =>
            {
                Tag tag = CustomFind((ISO15693Option)a[2], (byte[])a[3]);
                if (tag == null) return TagFailed(NoTag);
                int size = tag.Blocks[0].Length, first = (byte)a[0], last = first + ((byte)a[1] + size - 1) / size - 1;
                if (last >= tag.Blocks.Length) return TagFailed(BlockOutOfRange);
                for (int i = first; i <= last; i++) tag.Locked[i] = true;
                return Ok(TR3_SendCommand.RFC15693_LOCK_SINGLE_BLOCK, null, tag.UID);
            });
            // Simple Read/Write: the first tag in the field, from its first block
            Add("SimpleRead", a =>
            {
                Tag tag = FindISO15693(null, false);
                return CustomReadBytes(tag, 0, tag == null ? 0 : tag.Blocks.Length * tag.Blocks[0].Length, TR3_SendCommand.AEX_ReadUserData);
            });
            Add("SimpleWrite", a => CustomWriteBytes(FindISO15693(null, false), 0, (byte[])a[0], TR3_SendCommand.RFC15693_WRITE_MULTIPLE_BLOCKS));

            Add("TKY_SendPassword", a =>
            {
                TkyReaderPasswords[(byte)(NXP_PassID)a[0]] = (uint)a[1];
                return Ok(TR3_SendCommand.I_SetWritePassword, null);
            });
            Add("TKY_SetPassword", a =>
            {
                byte passid = (byte)(NXP_PassID)a[0];
                Tag tag = FindISO15693((byte[])a[1], false);
                if (tag == null) return TagFailed(NoTag);
                if (TkyReaderPassword(passid) != tag.TkyPassword(passid)) return TagFailed(CustomPasswordError);
                tag.TkyUnlocked.Add(passid);
                return Ok(TR3_SendCommand.I_SetReadPassword, null, tag.UID);
            });
            Add("TKY_WritePassword", a =>
            {
                byte passid = (byte)(NXP_PassID)a[0];
                Tag tag = FindISO15693((byte[])a[2], false);
                if (tag == null) return TagFailed(NoTag);
                if (tag.TkyLockedPasswords.Contains(passid)) return TagFailed(LockedError);
                if (!tag.TkyUnlocked.Contains(passid)) return TagFailed(CustomPasswordError);
                tag.TkyPasswords[passid] = (uint)a[1];
                // the new password has to be presented again
                tag.TkyUnlocked.Remove(passid);
                return Ok(TR3_SendCommand.I_SetWritePassword, null, tag.UID);
            });
            Add("TKY_LockPassword", a =>
            {
                byte passid = (byte)(NXP_PassID)a[0];
                Tag tag = FindISO15693((byte[])a[1], false);
                if (tag == null) return TagFailed(NoTag);
                if (!tag.TkyUnlocked.Contains(passid)) return TagFailed(CustomPasswordError);
                tag.TkyLockedPasswords.Add(passid);
                return Ok(TR3_SendCommand.I_LockTag, null, tag.UID);
            });
            Add("TKY_PasswordProtectAFI", a =>
            {
                Tag tag = FindISO15693((byte[])a[0], false);
                if (tag == null) return TagFailed(NoTag);
                if (!tag.TkyUnlocked.Contains((byte)NXP_PassID.EASAFI)) return TagFailed(CustomPasswordError);
                tag.TkyAFIProtected = true;
                return Ok(TR3_SendCommand.I_UserPasswordProtection, null, tag.UID);
            });
            Add("TKY_WriteAFI", a =>
            {
                Tag tag = FindISO15693((byte[])a[1], false);
                if (tag == null) return TagFailed(NoTag);
                if (tag.AFILocked) return TagFailed(LockedError);
                if (TkyAFIRefused(tag)) return TagFailed(CustomPasswordError);
                tag.AFI = (byte)a[0];
                return Ok(TR3_SendCommand.RFC15693_WRITE_AFI, null, tag.UID);
            });

            // Tag-it HF-I (maker 0x07)
            Add("Write2Blocks", a =>
            {
                Tag tag = CustomMakerTag(CustomFind((ISO15693WriteOption)a[2], (byte[])a[3]), 0x07);
                return tag == null ? TagFailed(NoTag) : CustomWriteBlocks(tag, (byte)a[0], 2, (byte[])a[1], TR3_SendCommand.RFC15693_WRITE_MULTIPLE_BLOCKS);
            });
            Add("Lock2Blocks", a =>
            {
                Tag tag = CustomMakerTag(CustomFind((ISO15693WriteOption)a[1], (byte[])a[2]), 0x07);
                int first = (byte)a[0];
                if (tag == null) return TagFailed(NoTag);
                if (first + 1 >= tag.Blocks.Length) return TagFailed(BlockOutOfRange);
                tag.Locked[first] = tag.Locked[first + 1] = true;
                return Ok(TR3_SendCommand.RFC15693_LOCK_SINGLE_BLOCK, null, tag.UID);
            });
            Add("Kill", a =>
            {
                Tag tag = CustomMakerTag(CustomFind((ISO15693WriteOption)a[1], (byte[])a[2]), 0x07);
                if (tag == null) return TagFailed(NoTag);
                if (CustomPassword((byte[])a[0]) != tag.TagitPassword) return TagFailed(CustomPasswordError);
                // a killed tag answers nothing any more
                Tags.Remove(tag);
                return Ok(TR3_SendCommand.I_LockTag, null, tag.UID);
            });
            Add("WriteSingleBlockPwd", a =>
            {
                Tag tag = CustomMakerTag(CustomFind((ISO15693WriteOption)a[3], (byte[])a[4]), 0x07);
                if (tag == null) return TagFailed(NoTag);
                if (CustomPassword((byte[])a[0]) != tag.TagitPassword) return TagFailed(CustomPasswordError);
                return CustomWriteBlocks(tag, (byte)a[1], 1, (byte[])a[2], TR3_SendCommand.RFC15693_WRITE_SINGLE_BLOCK);
            });

            // my-d (maker 0x05)
            Add("Myd_Read", a =>
            {
                Tag tag = CustomMakerTag(CustomFind((ISO15693Option)a[1], (byte[])a[2]), 0x05);
                if (tag == null) return TagFailed(NoTag);
                if ((byte)a[0] >= tag.Blocks.Length) return TagFailed(BlockOutOfRange);
                return Ok(TR3_SendCommand.RFC15693_READ_SINGLE_BLOCK, (byte[])tag.Blocks[(byte)a[0]].Clone(), tag.UID);
            });
            Add("Myd_Write", a =>
            {
                Tag tag = CustomMakerTag(CustomFind((ISO15693Option)a[2], (byte[])a[3]), 0x05);
                return tag == null ? TagFailed(NoTag) : CustomWriteBlocks(tag, (byte)a[0], 1, (byte[])a[1], TR3_SendCommand.RFC15693_WRITE_SINGLE_BLOCK);
            });
        }

        /// <summary>The tag the option flags address: the given UID, the current UID, the selected tag or the first that answers.</summary>
        private Tag CustomFind(ISO15693Option option, byte[] uid)
        {
            if (option.UIDOption == RFID_UIDOption.CurrentUID) return FindISO15693(CurrentUID, false);
            if (option.UIDOption == RFID_UIDOption.On) return FindISO15693(uid, false);
            return FindISO15693(null, option.SelectTag == RFID_SelectTag.SelectOn);
        }

        /// <summary>The tag if it is of that maker; a tag of another maker does not answer a custom command.</summary>
        private static Tag CustomMakerTag(Tag tag, byte maker)
        {
            return tag != null && tag.UID[6] == maker ? tag : null;
        }

        private uint TkyReaderPassword(byte passid)
        {
            uint pass;
            return TkyReaderPasswords.TryGetValue(passid, out pass) ? pass : 0;
        }

        /// <summary>A protected AFI is written or locked (TKY_WriteAFI, WriteAFI, LockAFI) only while the reader holds the tag's EAS/AFI password.</summary>
        private bool TkyAFIRefused(Tag tag)
        {
            byte passid = (byte)NXP_PassID.EASAFI;
            return tag.TkyAFIProtected && TkyReaderPassword(passid) != tag.TkyPassword(passid);
        }

        /// <summary>A 4-byte password, first byte most significant.</summary>
        private static uint CustomPassword(byte[] psw)
        {
            uint pass = 0;
            for (int i = 0; psw != null && i < psw.Length; i++) pass = (pass << 8) | psw[i];
            return pass;
        }

        /// <summary>length bytes of the tag's memory from the first byte of block first.</summary>
        private static Answer CustomReadBytes(Tag tag, int first, int length, TR3_SendCommand command)
        {
            if (tag == null) return TagFailed(NoTag);
            int size = tag.Blocks[0].Length;
            if (first * size + length > tag.Blocks.Length * size) return TagFailed(BlockOutOfRange);
            byte[] data = new byte[length];
            for (int i = 0; i < length; i++) data[i] = tag.Blocks[first + i / size][i % size];
            return Ok(command, data, tag.UID);
        }

        /// <summary>Writes the bytes from the first byte of block first; refused as a whole when a block they reach is locked.</summary>
        private static Answer CustomWriteBytes(Tag tag, int first, byte[] data, TR3_SendCommand command)
        {
            if (tag == null) return TagFailed(NoTag);
            int size = tag.Blocks[0].Length;
            if (first * size + data.Length > tag.Blocks.Length * size) return TagFailed(BlockOutOfRange);
            for (int i = 0; i < data.Length; i += size) if (tag.Locked[first + i / size]) return TagFailed(LockedError);
            for (int i = 0; i < data.Length; i++) tag.Blocks[first + i / size][i % size] = data[i];
            return Ok(command, null, tag.UID);
        }

        /// <summary>Writes count whole blocks from block first, the data padded with zeros.</summary>
        private static Answer CustomWriteBlocks(Tag tag, int first, int count, byte[] data, TR3_SendCommand command)
        {
            int size = tag.Blocks[0].Length;
            if (first + count > tag.Blocks.Length) return TagFailed(BlockOutOfRange);
            for (int i = first; i < first + count; i++) if (tag.Locked[i]) return TagFailed(LockedError);
            byte[] padded = new byte[count * size];
            Array.Copy(data, padded, Math.Min(data.Length, padded.Length));
            return CustomWriteBytes(tag, first, padded, command);
        }
    }
}
