// Stand-in answers for the ISO15693 standard commands. Each controller method is turned into the
// request a reader sends to the tag (flags, command code, UID when addressed, parameters) and run
// by Transceive against the tags in the field; the through and extended commands share it
// (ReaderStandIn.Through.cs).
using System;
using System.Collections.Generic;

namespace TR3NET2008Lib
{
    public partial class ReaderStandIn
    {
        public partial class Tag
        {
            /// <summary>The signal strength the reader measures for this tag.</summary>
            public byte RSSI = 0x40;
        }

        /// <summary>ISO15693 request flags (the high four are those of a request without the inventory flag).</summary>
        public const byte IsoFlagSubcarrier = 0x01, IsoFlagInventory = 0x04, IsoFlagExtension = 0x08, IsoFlagSelect = 0x10, IsoFlagAddress = 0x20, IsoFlagOption = 0x40;
        /// <summary>Tag error code: the tag does not know the command or its parameters are missing.</summary>
        public const byte IsoNotSupported = 0x01;

        partial void RegisterISO15693()
        {
            Add("Inventory", a =>
            {
                Answer answer = new Answer();
                foreach (Tag tag in Tags)
                {
                    if (tag.Kind == "ISO15693" && tag.State != TagState.Quiet)
                    {
                        answer.Replies.Add(new Reply { Command = TR3_SendCommand.RFC15693_TAG_SENS, Data = new byte[] { tag.DSFID }, UID = tag.UID });
                    }
                }
                return answer.Replies.Count == 0 ? TagFailed(NoTag) : answer;
            });
            Add("StayQuiet", a => IsoRun(TR3_SendCommand.RFC15693_SELECT, (ISO15693Option)a[0], (byte[])a[1], false, 0x02));
            Add("SelectTag", a => IsoRun(TR3_SendCommand.RFC15693_SELECT, (ISO15693Option)a[0], (byte[])a[1], false, 0x25));
            Add("ResetToReady", a => IsoRun(TR3_SendCommand.RFC15693_RESET_TO_READY, (ISO15693Option)a[0], (byte[])a[1], false, 0x26));
            Add("ReadSingleBlock", a => IsoRun(TR3_SendCommand.RFC15693_READ_SINGLE_BLOCK, (ISO15693ReadOption)a[1], (byte[])a[2], IsoWithStatus(a[1]), 0x20, (byte)a[0]));
            Add("WriteSingleBlock", a => IsoRun(TR3_SendCommand.RFC15693_WRITE_SINGLE_BLOCK, (ISO15693Option)a[2], (byte[])a[3], false, 0x21, IsoJoin(new byte[] { (byte)a[0] }, (byte[])a[1])));
            Add("LockBlock", a => IsoRun(TR3_SendCommand.RFC15693_LOCK_SINGLE_BLOCK, (ISO15693Option)a[1], (byte[])a[2], false, 0x22, (byte)a[0]));
            Add("ReadMultiBlock", a => IsoRun(TR3_SendCommand.RFC15693_READ_MULTIPLE_BLOCKS, (ISO15693ReadOption)a[2], (byte[])a[3], IsoWithStatus(a[2]), 0x23, (byte)a[0], (byte)a[1]));
            Add("WriteMultiBlock", a => IsoRun(TR3_SendCommand.RFC15693_WRITE_MULTIPLE_BLOCKS, (ISO15693Option)a[3], (byte[])a[4], false, 0x24, IsoJoin(new byte[] { (byte)a[0], (byte)a[1] }, (byte[])a[2])));
            Add("WriteAFI", a => IsoRun(TR3_SendCommand.RFC15693_WRITE_AFI, (ISO15693Option)a[1], (byte[])a[2], false, 0x27, (byte)a[0]));
            Add("LockAFI", a => IsoRun(TR3_SendCommand.RFC15693_LOCK_AFI, (ISO15693Option)a[0], (byte[])a[1], false, 0x28));
            Add("WriteDSFID", a => IsoRun(TR3_SendCommand.RFC15693_WRITE_DSFID, (ISO15693Option)a[1], (byte[])a[2], false, 0x29, (byte)a[0]));
            Add("LockDSFID", a => IsoRun(TR3_SendCommand.RFC15693_LOCK_DSFID, (ISO15693Option)a[0], (byte[])a[1], false, 0x2A));
            Add("GetSystemInfo", a => IsoRun(TR3_SendCommand.RFC15693_GET_SYSTEM_INFORMATION, (ISO15693Option)a[0], (byte[])a[1], false, 0x2B));
            Add("GetMBlockSecSt", a => IsoRun(TR3_SendCommand.RFC15693_READ_MULTIPLE_BLOCKS_PROTECT_INFORMATION, (ISO15693Option)a[2], (byte[])a[3], false, 0x2C, (byte)a[0], (byte)a[1]));
            Add("GetRSSI", a =>
            {
                Tag tag = FindISO15693(null, false);
                return tag == null ? TagFailed(NoTag) : Ok(TR3_SendCommand.RFC_RSSI, new byte[] { 0x00, 0x00, (byte)Math.Max(0, tag.RSSI - 0x10 * RFLevel) }, tag.UID);
            });
        }

        private static bool IsoWithStatus(object readOption)
        {
            return ((ISO15693ReadOption)readOption).ReadOption == RFID_ReadOption.WriteProtect;
        }

        /// <summary>
        /// Runs a standard command with the application's option flags: the select flag, and the
        /// address flag with the given UID or, for the current-UID option, the reader's current UID.
        /// </summary>
        private Answer IsoRun(TR3_SendCommand reply, ISO15693Option option, byte[] uid, bool optionFlag, byte code, params byte[] parameters)
        {
            byte flags = (byte)(optionFlag ? IsoFlagOption : 0);
            if (option.SelectTag != RFID_SelectTag.Off) flags |= IsoFlagSelect;
            byte[] address = null;
            if (option.UIDOption == RFID_UIDOption.Used) address = uid;
            else if (option.UIDOption == RFID_UIDOption.Current) address = CurrentUID;
            if (address != null) flags |= IsoFlagAddress;
            return IsoRun(reply, flags, address, code, parameters);
        }

        /// <summary>Sends the request to the tags and turns the tag's response into the reader's answer.</summary>
        private Answer IsoRun(TR3_SendCommand reply, byte flags, byte[] address, byte code, byte[] parameters)
        {
            List<byte> request = new List<byte> { flags, code };
            if ((flags & IsoFlagAddress) != 0) request.AddRange(address ?? new byte[0]);
            request.AddRange(parameters);
            Tag tag;
            byte[] response = Transceive(request.ToArray(), out tag);
            if (response == null) return TagFailed(NoTag);
            if (response.Length == 0) return new Answer();
            if ((response[0] & 0x01) != 0) return TagFailed(response[1]);
            return Ok(reply, IsoTail(response, 1), tag.UID);
        }

        /// <summary>
        /// Runs one ISO15693 request (flags, command code, the UID when the address flag is set,
        /// parameters) against the tags in the field. Returns the tag's response (0x00 and the data,
        /// or 0x01 and an error code), an empty array for a command without response, or null when
        /// no tag answers; tag is the tag that answered.
        /// </summary>
        public byte[] Transceive(byte[] request, out Tag tag)
        {
            tag = null;
            if (request == null || request.Length < 2) return null;
            byte flags = request[0];
            byte code = request[1];
            if ((flags & IsoFlagInventory) != 0)
            {
                tag = code == 0x01 ? FindISO15693(null, false) : null;
                return tag == null ? null : IsoJoin(new byte[] { 0x00, tag.DSFID }, tag.UID);
            }
            int pos = 2;
            byte[] uid = null;
            if ((flags & IsoFlagAddress) != 0)
            {
                if (request.Length < 10) return null;
                uid = new byte[8];
                Array.Copy(request, 2, uid, 0, 8);
                pos = 10;
            }
            tag = FindISO15693(uid, (flags & IsoFlagSelect) != 0);
            if (tag == null) return null;
            try
            {
                return IsoTagCommand(tag, code, (flags & IsoFlagOption) != 0, uid != null, IsoTail(request, pos));
            }
            catch (IndexOutOfRangeException)
            {
                // A request too short for its command's parameters ends here with error 0x01,
                // whereas ISO15693 tags use 0x01 for a command they do not support and 0x02 for a
                // command not recognised, such as a format error.
                return new byte[] { 0x01, IsoNotSupported };
            }
        }

        /// <summary>What the tag does with one command; extended commands (0x30-0x3D) take two-byte block numbers.</summary>
        private byte[] IsoTagCommand(Tag tag, byte code, bool option, bool addressed, byte[] p)
        {
            switch (code)
            {
                case 0x02:
                    if (!addressed) return new byte[] { 0x01, IsoNotSupported };
                    tag.State = TagState.Quiet;
                    return new byte[0];
                case 0x20: return IsoRead(tag, p[0], 1, option);
                case 0x21: return IsoWrite(tag, p[0], 1, IsoTail(p, 1));
                case 0x22: return IsoLock(tag, p[0]);
                case 0x23:
                case 0x2D: return IsoRead(tag, p[0], p[1] + 1, option);
                case 0x24: return IsoWrite(tag, p[0], p[1] + 1, IsoTail(p, 2));
                case 0x25:
                    if (!addressed) return new byte[] { 0x01, IsoNotSupported };
                    foreach (Tag other in Tags) if (other.State == TagState.Selected) other.State = TagState.Ready;
                    tag.State = TagState.Selected;
                    return new byte[] { 0x00 };
                case 0x26:
                    tag.State = TagState.Ready;
                    return new byte[] { 0x00 };
                case 0x27:
                    if (tag.AFILocked) return new byte[] { 0x01, LockedError };
                    if (TkyAFIRefused(tag)) return new byte[] { 0x01, CustomPasswordError };
                    tag.AFI = p[0];
                    return new byte[] { 0x00 };
                case 0x28:
                    if (tag.AFILocked) return new byte[] { 0x01, LockedError };
                    if (TkyAFIRefused(tag)) return new byte[] { 0x01, CustomPasswordError };
                    tag.AFILocked = true;
                    return new byte[] { 0x00 };
                case 0x29:
                    if (tag.DSFIDLocked) return new byte[] { 0x01, LockedError };
                    tag.DSFID = p[0];
                    return new byte[] { 0x00 };
                case 0x2A:
                    if (tag.DSFIDLocked) return new byte[] { 0x01, LockedError };
                    tag.DSFIDLocked = true;
                    return new byte[] { 0x00 };
                case 0x2B:
                    return IsoJoin(new byte[] { 0x00, 0x0F }, tag.UID, new byte[] { tag.DSFID, tag.AFI, (byte)(Math.Min(tag.Blocks.Length, 256) - 1), (byte)(tag.Blocks[0].Length - 1), tag.ICReference });
                case 0x2C: return IsoSecurityStatus(tag, p[0], p[1] + 1);
                case 0x30: return IsoRead(tag, p[0] | p[1] << 8, 1, option);
                case 0x31: return IsoWrite(tag, p[0] | p[1] << 8, 1, IsoTail(p, 2));
                case 0x32: return IsoLock(tag, p[0] | p[1] << 8);
                case 0x33:
                case 0x3D: return IsoRead(tag, p[0] | p[1] << 8, (p[2] | p[3] << 8) + 1, option);
                case 0x34: return IsoWrite(tag, p[0] | p[1] << 8, (p[2] | p[3] << 8) + 1, IsoTail(p, 4));
                case 0x3B: return IsoExtendedSystemInfo(tag, p.Length > 0 ? p[0] : (byte)0x0F);
                case 0x3C: return IsoSecurityStatus(tag, p[0] | p[1] << 8, (p[2] | p[3] << 8) + 1);
                default: return new byte[] { 0x01, IsoNotSupported };
            }
        }

        private static byte[] IsoRead(Tag tag, int first, int count, bool withStatus)
        {
            if (first + count > tag.Blocks.Length) return new byte[] { 0x01, BlockOutOfRange };
            List<byte> data = new List<byte> { 0x00 };
            for (int i = first; i < first + count; i++)
            {
                if (withStatus) data.Add((byte)(tag.Locked[i] ? 0x01 : 0x00));
                data.AddRange(tag.Blocks[i]);
            }
            return data.ToArray();
        }

        /// <summary>Writes the data block by block; a short last block is filled with zeros. Nothing is written when one block is locked.</summary>
        private static byte[] IsoWrite(Tag tag, int first, int count, byte[] data)
        {
            if (first + count > tag.Blocks.Length) return new byte[] { 0x01, BlockOutOfRange };
            // A write that meets a locked block answers the same LockedError that IsoLock gives
            // for a block locked twice, whereas ISO15693 uses 0x12 for a locked block whose
            // content cannot be changed and 0x11 for a block that is already locked.
            for (int i = first; i < first + count; i++) if (tag.Locked[i]) return new byte[] { 0x01, LockedError };
            int size = tag.Blocks[0].Length;
            for (int i = 0; i < count; i++)
            {
                byte[] block = new byte[size];
                if (data.Length > i * size) Array.Copy(data, i * size, block, 0, Math.Min(size, data.Length - i * size));
                tag.Blocks[first + i] = block;
            }
            return new byte[] { 0x00 };
        }

        private static byte[] IsoLock(Tag tag, int block)
        {
            if (block >= tag.Blocks.Length) return new byte[] { 0x01, BlockOutOfRange };
            // Locking a block that is already locked gives LockedError here, the same code a write
            // to a locked block gets, while ISO15693 tags answer this case with its own error
            // 0x11.
            if (tag.Locked[block]) return new byte[] { 0x01, LockedError };
            tag.Locked[block] = true;
            return new byte[] { 0x00 };
        }

        private static byte[] IsoSecurityStatus(Tag tag, int first, int count)
        {
            if (first + count > tag.Blocks.Length) return new byte[] { 0x01, BlockOutOfRange };
            byte[] status = new byte[count + 1];
            for (int i = 0; i < count; i++) status[i + 1] = (byte)(tag.Locked[first + i] ? 0x01 : 0x00);
            return status;
        }

        /// <summary>
        /// The extended system information: the fields the request asks for (DSFID 0x01, AFI 0x02,
        /// memory size 0x04, IC reference 0x08, command list 0x20), and 0x10 when block numbers take two bytes.
        /// </summary>
        private static byte[] IsoExtendedSystemInfo(Tag tag, byte request)
        {
            byte flags = (byte)((request & 0x2F) | (tag.Blocks.Length > 256 ? 0x10 : 0x00));
            List<byte> data = new List<byte> { 0x00, flags };
            data.AddRange(tag.UID);
            if ((flags & 0x01) != 0) data.Add(tag.DSFID);
            if ((flags & 0x02) != 0) data.Add(tag.AFI);
            if ((flags & 0x04) != 0) data.AddRange(new byte[] { (byte)(tag.Blocks.Length - 1), (byte)((tag.Blocks.Length - 1) >> 8), (byte)(tag.Blocks[0].Length - 1) });
            if ((flags & 0x08) != 0) data.Add(tag.ICReference);
            if ((flags & 0x20) != 0) data.AddRange(new byte[] { 0xFF, 0x5F, 0x7F, 0x00 });
            return data.ToArray();
        }

        private static byte[] IsoTail(byte[] data, int from)
        {
            byte[] rest = new byte[Math.Max(0, data.Length - from)];
            Array.Copy(data, Math.Min(from, data.Length), rest, 0, rest.Length);
            return rest;
        }

        private static byte[] IsoJoin(params byte[][] parts)
        {
            List<byte> all = new List<byte>();
            foreach (byte[] part in parts) if (part != null) all.AddRange(part);
            return all.ToArray();
        }
    }
}
