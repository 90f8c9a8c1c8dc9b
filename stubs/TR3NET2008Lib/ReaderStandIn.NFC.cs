// Stand-in reader: the NFC Forum Type 5 commands (T5T command codes) on the ISO15693 tags in the
// field, acting on the same memory, locks and states as the ISO15693 commands.
using System;
using System.Collections.Generic;

namespace TR3NET2008Lib
{
    public partial class ReaderStandIn
    {
        partial void RegisterNFC()
        {
            Add("NFCType5", a =>
            {
                byte command = (byte)a[0];
                ISO15693DirectOption option = (ISO15693DirectOption)a[1];
                int block = (int)a[2], count = (int)a[3];
                byte[] data = (byte[])a[4];
                if (command == 0x01)
                {
                    Answer polled = new Answer();
                    foreach (Tag t in Tags)
                    {
                        if (t.Kind == "ISO15693" && t.State != TagState.Quiet)
                            polled.Replies.Add(new Reply { Command = TR3_SendCommand.RFC15693_TAG_SENS, Data = new byte[] { t.DSFID }, UID = t.UID });
                    }
                    return polled.Replies.Count == 0 ? TagFailed(NoTag) : polled;
                }
                Tag tag = FindISO15693((byte[])a[5], option != null && option.Select == Select_flag.On);
                if (tag == null) return TagFailed(NoTag);
                switch (command & 0xCF)
                {
                    case 0x00:
                    case 0x03:
                        if ((command & 0x0F) == 0x00) count = 1;
                        if (count < 1 || block + count > tag.Blocks.Length) return TagFailed(BlockOutOfRange);
                        List<byte> read = new List<byte>();
                        for (int i = 0; i < count; i++) read.AddRange(tag.Blocks[block + i]);
                        return Ok((command & 0x0F) == 0x00 ? TR3_SendCommand.I_ExtendedReadSingleBlock : TR3_SendCommand.I_ExtendedReadMultipleBlocks, read.ToArray(), tag.UID);
                    case 0x01:
                        if (block >= tag.Blocks.Length) return TagFailed(BlockOutOfRange);
                        if (tag.Locked[block]) return TagFailed(LockedError);
                        if (data == null || data.Length != tag.Blocks[block].Length) return TagFailed(BlockOutOfRange);
                        tag.Blocks[block] = (byte[])data.Clone();
                        return Ok(TR3_SendCommand.I_ExtendedWriteSingleBlock, null, tag.UID);
                    case 0x02:
                        if (block >= tag.Blocks.Length) return TagFailed(BlockOutOfRange);
                        if (tag.Locked[block]) return TagFailed(LockedError);
                        tag.Locked[block] = true;
                        return Ok(TR3_SendCommand.I_ExtendedLockBlock, null, tag.UID);
                    case 0x05:
                        foreach (Tag t in Tags) if (t.Kind == "ISO15693" && t.State == TagState.Selected) t.State = TagState.Ready;
                        tag.State = TagState.Selected;
                        return Ok(TR3_SendCommand.RFC15693_SELECT, null, tag.UID);
                }
                return Refuse(ReaderError, 0x02);
            });
        }
    }
}
