// Reader stand-in: the custom commands of the Fujitsu MB89R112, MB89R118 and MB89R119 tags (maker
// code 0x08). A block count in these commands is the number of blocks less one, as in ISO15693.
using System;
using System.Collections.Generic;

namespace TR3NET2008Lib
{
    public partial class ReaderStandIn
    {
        /// <summary>The reader's limit on the data of one answer, except for the unlimited reads.</summary>
        public const int FujitsuAnswerLimit = 256;

        public partial class Tag
        {
            /// <summary>Blocks that refuse reads (FJ_ReadLockBlock); null until one is read-locked.</summary>
            public bool[] FujitsuReadLocked;
            public bool FujitsuEAS;

            public bool FujitsuIsReadLocked(int block)
            {
                return FujitsuReadLocked != null && FujitsuReadLocked[block];
            }
        }

        partial void RegisterFujitsu()
        {
            // MB89R112 (256 blocks of 32 bytes), MB89R118 (250 of 8), MB89R119 (64 of 4)
            Tags.Add(NewISO15693(new byte[] { 0x12, 0x34, 0x56, 0x78, 0x9A, 0x12, 0x08, 0xE0 }, 256, 32));
            Tags.Add(NewISO15693(new byte[] { 0x18, 0x34, 0x56, 0x78, 0x9A, 0x18, 0x08, 0xE0 }, 250, 8));
            Tags.Add(NewISO15693(new byte[] { 0x19, 0x34, 0x56, 0x78, 0x9A, 0x19, 0x08, 0xE0 }, 64, 4));

            Add("FJ_ReadSingleBlock", a => FujitsuRead(a[0], (byte)a[1], 0, a[3], TR3_SendCommand.RFC15693_READ_SINGLE_BLOCK, false));
            Add("FJ_FastReadSingleBlock", a => FujitsuRead(a[0], (byte)a[1], 0, a[3], TR3_SendCommand.RFC15693_READ_SINGLE_BLOCK, false));
            Add("FJ_ReadMultipleBlocks", a => FujitsuRead(a[0], (byte)a[1], (byte)a[2], a[4], TR3_SendCommand.RFC15693_READ_MULTIPLE_BLOCKS, false));
            Add("FJ_FastReadMultipleBlocks", a => FujitsuRead(a[0], (byte)a[1], (byte)a[2], a[4], TR3_SendCommand.RFC15693_READ_MULTIPLE_BLOCKS, false));
            Add("FJ_ReadMultipleBlocksUnlimited", a => FujitsuRead(a[0], (byte)a[1], (byte)a[2], a[4], TR3_SendCommand.RFC15693_READ_MULTIPLE_BLOCKS, true));
            Add("FJ_FastReadMultipleBlocksUnlimited", a => FujitsuRead(a[0], (byte)a[1], (int)a[2], a[4], TR3_SendCommand.RFC15693_READ_MULTIPLE_BLOCKS, true));
            Add("FJ_WriteSingleBlock", a => FujitsuWrite(a[0], (byte)a[1], 0, (byte[])a[3], a[4], TR3_SendCommand.I_ExtendedWriteSingleBlock));
            Add("FJ_FastWriteSingleBlock", a => FujitsuWrite(a[0], (byte)a[1], 0, (byte[])a[3], a[4], TR3_SendCommand.I_ExtendedWriteSingleBlock));
            Add("FJ_FastWriteMultipleBlocks", a => FujitsuWrite(a[0], (byte)a[1], (byte)a[2], (byte[])a[4], a[5], TR3_SendCommand.I_ExtendedWriteMultipleBlocks));
            Add("FJ_FastInventory", a =>
            {
                ISO15693DirectOption option = (ISO15693DirectOption)a[0];
                Answer answer = new Answer();
                foreach (Tag tag in Tags)
                {
                    if (tag.Kind != "ISO15693" || tag.UID[6] != 0x08 || tag.State == TagState.Quiet) continue;
                    if (option.AFI == AFI_flag.On && tag.AFI != (byte)a[1]) continue;
                    answer.Replies.Add(new Reply { Command = TR3_SendCommand.RFC15693_TAG_SENS, Data = new byte[] { tag.DSFID }, UID = tag.UID });
                }
                return answer.Replies.Count == 0 ? TagFailed(NoTag) : answer;
            });
            Add("FJ_RefreshSystemBlocks", a =>
            {
                Tag tag = FujitsuFind(a[0], a[2]);
                if (tag == null) return TagFailed(NoTag);
                return (byte)a[1] < tag.Blocks.Length ? Ok(TR3_SendCommand.I_Custom_SetAccConfig, null, tag.UID) : TagFailed(BlockOutOfRange);
            });
            Add("FJ_ReadLockBlock", a =>
            {
                Tag tag = FujitsuFind(a[0], a[2]);
                if (tag == null) return TagFailed(NoTag);
                if ((byte)a[1] >= tag.Blocks.Length) return TagFailed(BlockOutOfRange);
                if (tag.FujitsuReadLocked == null) tag.FujitsuReadLocked = new bool[tag.Blocks.Length];
                tag.FujitsuReadLocked[(byte)a[1]] = true;
                return Ok(TR3_SendCommand.I_LockBlock, null, tag.UID);
            });
            Add("FJ_GetMultipleReadLockStatus", a =>
            {
                Tag tag = FujitsuFind(a[0], a[3]);
                int first = (byte)a[1], count = (byte)a[2] + 1;
                if (tag == null) return TagFailed(NoTag);
                if (first + count > tag.Blocks.Length) return TagFailed(BlockOutOfRange);
                byte[] status = new byte[count];
                for (int i = 0; i < count; i++) status[i] = (byte)(tag.FujitsuIsReadLocked(first + i) ? 1 : 0);
                return Ok(TR3_SendCommand.RFC15693_READ_MULTIPLE_BLOCKS_PROTECT_INFORMATION, status, tag.UID);
            });
            // a tag answers EAS only while its EAS bit is set
            Add("FJ_EAS", a =>
            {
                Tag tag = FujitsuFind(a[0], a[1]);
                return tag == null || !tag.FujitsuEAS ? TagFailed(NoTag) : Ok(TR3_SendCommand.I_ST_EASAlarm, null, tag.UID);
            });
            Add("FJ_WriteEAS", a => FujitsuWriteEAS(a[0], (byte)a[1], a[2]));
            Add("FJ_FastWriteEAS", a => FujitsuWriteEAS(a[0], (byte)a[1], a[2]));
            Add("FJ_Kill", a =>
            {
                Tag tag = FujitsuFind(a[0], a[1]);
                if (tag == null) return TagFailed(NoTag);
                Tags.Remove(tag);
                return Ok(TR3_SendCommand.I_LockTag, null, tag.UID);
            });
        }

        /// <summary>The Fujitsu tag the direct option addresses: the UID when the address flag is set, else the selected or first tag.</summary>
        private Tag FujitsuFind(object option, object uid)
        {
            ISO15693DirectOption direct = (ISO15693DirectOption)option;
            Tag tag = direct.Address == Address_flag.On ? FindISO15693((byte[])uid, false) : FindISO15693(null, direct.Select == Select_flag.On);
            return tag != null && tag.UID[6] == 0x08 ? tag : null;
        }

        /// <summary>Blocks first to first + more; with the option flag each block comes after its lock status byte.</summary>
        private Answer FujitsuRead(object option, int first, int more, object uid, TR3_SendCommand command, bool unlimited)
        {
            Tag tag = FujitsuFind(option, uid);
            if (tag == null) return TagFailed(NoTag);
            if (first + more >= tag.Blocks.Length) return TagFailed(BlockOutOfRange);
            bool status = ((ISO15693DirectOption)option).Option == Option_flag.On;
            List<byte> data = new List<byte>();
            for (int i = first; i <= first + more; i++)
            {
                if (tag.FujitsuIsReadLocked(i)) return TagFailed(LockedError);
                if (status) data.Add((byte)(tag.Locked[i] ? 1 : 0));
                data.AddRange(tag.Blocks[i]);
            }
            if (!unlimited && data.Count > FujitsuAnswerLimit) return Refuse(ReaderError, 0x02);
            return Ok(command, data.ToArray(), tag.UID);
        }

        /// <summary>The data written over blocks first to first + more at most (as far as it reaches), the last padded with zeros.</summary>
        private Answer FujitsuWrite(object option, int first, int more, byte[] data, object uid, TR3_SendCommand command)
        {
            Tag tag = FujitsuFind(option, uid);
            if (tag == null) return TagFailed(NoTag);
            int size = tag.Blocks[0].Length;
            int last = first + Math.Max(1, Math.Min(more + 1, (data.Length + size - 1) / size)) - 1;
            if (last >= tag.Blocks.Length) return TagFailed(BlockOutOfRange);
            for (int i = first; i <= last; i++) if (tag.Locked[i]) return TagFailed(LockedError);
            for (int i = first; i <= last; i++)
            {
                byte[] block = new byte[size];
                int from = (i - first) * size;
                if (from < data.Length) Array.Copy(data, from, block, 0, Math.Min(size, data.Length - from));
                tag.Blocks[i] = block;
            }
            return Ok(command, null, tag.UID);
        }

        private Answer FujitsuWriteEAS(object option, byte easBit, object uid)
        {
            Tag tag = FujitsuFind(option, uid);
            if (tag == null) return TagFailed(NoTag);
            tag.FujitsuEAS = (easBit & 0x01) != 0;
            return Ok(TR3_SendCommand.I_Custom_SetAccConfig, null, tag.UID);
        }
    }
}
