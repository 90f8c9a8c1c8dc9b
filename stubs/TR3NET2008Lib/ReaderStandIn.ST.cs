// The reader stand-in's answers to the ST custom commands (M24LR04E/16E/64E, LRIS64K, ST25DV):
// an M24LR64E tag (2048 blocks of 4 bytes, 64 sectors of 32 blocks, each sector with a security
// status byte, three sector passwords, the configuration byte and the energy-harvesting control
// register) and an ST25DV04K tag (static and dynamic configuration registers by address).
using System;
using System.Collections.Generic;

namespace TR3NET2008Lib
{
    public partial class ReaderStandIn
    {
        /// <summary>Tag error code of a password that does not match, or of a password number the chip does not have.</summary>
        public const byte WrongPassword = 0x0F;

        public partial class Tag
        {
            /// <summary>M24LR: security status byte per sector of 32 blocks (bit 0 lock, bits 1-2 read/write protection, bits 3-4 password number).</summary>
            public byte[] SectorStatus;
            /// <summary>M24LR: passwords 1 to 3 (index 0 unused) and the number of the password presented, 0 for none.</summary>
            public uint[] SectorPasswords = new uint[4];
            public int PresentedPassword;
            /// <summary>M24LR: configuration byte (bits 0-1 EH configuration, bit 2 EH mode, bit 3 RF WIP/BUSY) and control register bit 0 (EH enable).</summary>
            public byte STConfig, STControl;
            /// <summary>Set by Initiate; Inventory Initiated lists only these tags.</summary>
            public bool Initiated;
            /// <summary>ST25DV: static and dynamic configuration registers by address.</summary>
            public byte[] STRegisters, STDynamicRegisters;
        }

        partial void RegisterST()
        {
            Tag m24lr = NewISO15693(new byte[] { 0x64, 0x00, 0x00, 0x00, 0x00, 0x5E, 0x02, 0xE0 }, 2048, 4);
            m24lr.SectorStatus = new byte[64];
            Tags.Add(m24lr);
            Tag st25dv = NewISO15693(new byte[] { 0x04, 0x00, 0x00, 0x00, 0x00, 0x24, 0x02, 0xE0 }, 128, 4);
            st25dv.STRegisters = new byte[0x10];
            st25dv.STDynamicRegisters = new byte[0x10];
            st25dv.ICReference = 0x24;
            Tags.Add(st25dv);

            Add("ST_ReadCfg", a => OnM24LR(a, 1, t => Ok(TR3_SendCommand.I_ST_GetEHCfgInfo, new byte[] { t.STConfig })));
            Add("ST_WriteEHCfg", a => OnM24LR(a, 2, t =>
            {
                t.STConfig = (byte)((t.STConfig & 0xF8) | ((byte)a[1] & 0x07));
                return Ok(TR3_SendCommand.I_ST_SetEHCfg, null);
            }));
            Add("ST_WriteDOCfg", a => OnM24LR(a, 2, t =>
            {
                t.STConfig = (byte)((t.STConfig & 0xF7) | ((byte)a[1] & 0x08));
                return Ok(TR3_SendCommand.I_ST_SetEHCfg, null);
            }));
            // the control register as read: EH enable in bit 0, FIELD_ON (the tag is in the field) in bit 1
            Add("ST_CheckEHEn", a => OnM24LR(a, 1, t => Ok(TR3_SendCommand.I_ST_SetEHCtrl, new byte[] { (byte)(t.STControl | 0x02) })));
            Add("ST_SetRstEHEn", a => OnM24LR(a, 2, t =>
            {
                t.STControl = (byte)((byte)a[1] & 0x01);
                return Ok(TR3_SendCommand.I_ST_GetEHCtrl, null);
            }));
            // a password is changed only while it is presented
            Add("ST_WriteSectorPassword", a => OnM24LR(a, 3, t =>
            {
                int number = (byte)a[1];
                if (number < 1 || number > 3) return TagFailed(WrongPassword);
                if (t.PresentedPassword != number) return TagFailed(LockedError);
                t.SectorPasswords[number] = BitConverter.ToUInt32((byte[])a[2], 0);
                return Ok(TR3_SendCommand.I_ST_AreaWP, null);
            }));
            // a locked sector's status changes only while its password is presented
            Add("ST_LockSector", a => OnM24LR(a, 3, t =>
            {
                int sector = Address((byte[])a[1]);
                if (sector >= t.SectorStatus.Length) return TagFailed(BlockOutOfRange);
                byte status = t.SectorStatus[sector];
                if ((status & 0x01) != 0 && t.PresentedPassword != ((status >> 3) & 0x03)) return TagFailed(LockedError);
                t.SectorStatus[sector] = (byte)((byte)a[2] | 0x01);
                return Ok(TR3_SendCommand.I_ST_AreaWP, null);
            }));
            // a wrong password closes what an earlier one opened
            Add("ST_PresentSectorPassword", a => OnM24LR(a, 3, t =>
            {
                int number = (byte)a[1];
                t.PresentedPassword = 0;
                if (number < 1 || number > 3 || t.SectorPasswords[number] != BitConverter.ToUInt32((byte[])a[2], 0)) return TagFailed(WrongPassword);
                t.PresentedPassword = number;
                return Ok(TR3_SendCommand.I_ST_AreaWP, null);
            }));
            Add("ST_Initiate", a => Initiate(a));
            Add("ST_FastInitiate", a => Initiate(a));
            Add("ST_InventoryInitiated", a => InventoryInitiated(a));
            Add("ST_FastInventoryInitiated", a => InventoryInitiated(a));
            Add("ST_ReadSingleBlock", a => OnM24LR(a, 2, t => ReadSTBlocks(t, (ISO15693DirectOption)a[0], Address((byte[])a[1]), 1, TR3_SendCommand.RFC15693_READ_SINGLE_BLOCK)));
            Add("ST_FastReadSingleBlock", a => OnM24LR(a, 2, t => ReadSTBlocks(t, (ISO15693DirectOption)a[0], Address((byte[])a[1]), 1, TR3_SendCommand.RFC15693_READ_SINGLE_BLOCK)));
            Add("ST_ReadMultipleBlocks", a => OnM24LR(a, 3, t => ReadSTBlocks(t, (ISO15693DirectOption)a[0], Address((byte[])a[1]), (byte)a[2] + 1, TR3_SendCommand.RFC15693_READ_MULTIPLE_BLOCKS)));
            Add("ST_FastReadMultipleBlocks", a => OnM24LR(a, 3, t => ReadSTBlocks(t, (ISO15693DirectOption)a[0], Address((byte[])a[1]), (byte)a[2] + 1, TR3_SendCommand.RFC15693_READ_MULTIPLE_BLOCKS)));
            Add("ST_WriteSingleBlock", a => OnM24LR(a, 3, t =>
            {
                int block = Address((byte[])a[1]);
                byte[] data = (byte[])a[2];
                if (block >= t.Blocks.Length) return TagFailed(BlockOutOfRange);
                if (!SectorOpen(t, block, true)) return TagFailed(LockedError);
                byte[] written = new byte[t.Blocks[block].Length];
                Array.Copy(data, written, Math.Min(data.Length, written.Length));
                t.Blocks[block] = written;
                return Ok(TR3_SendCommand.I_ExtendedWriteSingleBlock, null);
            }));
            // flags, UID, DSFID, AFI, block count - 1 (two bytes), block size - 1, IC reference
            Add("ST_GetSystemInfo", a => OnM24LR(a, 1, t =>
            {
                List<byte> data = new List<byte> { 0x0F };
                data.AddRange(t.UID);
                data.AddRange(new byte[] { t.DSFID, t.AFI, (byte)(t.Blocks.Length - 1), (byte)((t.Blocks.Length - 1) >> 8), (byte)(t.Blocks[0].Length - 1), t.ICReference });
                return Ok(TR3_SendCommand.I_ST_SysInfo, data.ToArray(), t.UID);
            }));
            // the security status byte of the sector of each block
            Add("ST_GetMultipleBlockSecurityStatus", a => OnM24LR(a, 3, t =>
            {
                int first = Address((byte[])a[1]);
                int count = (byte)a[2] + 1;
                if (first + count > t.Blocks.Length) return TagFailed(BlockOutOfRange);
                byte[] data = new byte[count];
                for (int i = 0; i < count; i++) data[i] = t.SectorStatus[(first + i) / 32];
                return Ok(TR3_SendCommand.I_ST_ReadBlocks, data);
            }));
            Add("ST_ReadCfg2", a => OnST25DV(a, t => Register(t.STRegisters, (byte)a[1])));
            Add("ST_ReadDynamicCfg", a => OnST25DV(a, t => Register(t.STDynamicRegisters, (int)a[1])));
            Add("ST_WriteCfg2", a => OnST25DV(a, t =>
            {
                int address = (byte)a[1];
                if (address >= t.STRegisters.Length) return TagFailed(BlockOutOfRange);
                t.STRegisters[address] = (byte)a[2];
                return Ok(TR3_SendCommand.I_ST_AreaWP, null);
            }));
        }

        /// <summary>
        /// The ST tag (maker code 0x02) a command is for: the one with the UID at a[uidIndex] when
        /// the address flag of the option a[0] is set, else the selected one when the select flag
        /// is set, else the first one in the field that is not quiet.
        /// </summary>
        private Tag FindST(object[] a, int uidIndex, Func<Tag, bool> kind)
        {
            ISO15693DirectOption option = (ISO15693DirectOption)a[0];
            byte[] uid = option.Address == Address_flag.On && uidIndex < a.Length ? a[uidIndex] as byte[] : null;
            foreach (Tag tag in Tags)
            {
                if (tag.Kind != "ISO15693" || tag.UID[6] != 0x02 || !kind(tag)) continue;
                if (uid != null ? SameBytes(tag.UID, uid) : option.Select == Select_flag.On ? tag.State == TagState.Selected : tag.State != TagState.Quiet) return tag;
            }
            return null;
        }

        private Answer OnM24LR(object[] a, int uidIndex, Func<Tag, Answer> command)
        {
            Tag tag = FindST(a, uidIndex, t => t.SectorStatus != null);
            return tag == null ? TagFailed(NoTag) : command(tag);
        }

        private Answer OnST25DV(object[] a, Func<Tag, Answer> command)
        {
            Tag tag = FindST(a, a.Length - 1, t => t.STRegisters != null);
            return tag == null ? TagFailed(NoTag) : command(tag);
        }

        private static Answer Register(byte[] registers, int address)
        {
            return address < registers.Length ? Ok(TR3_SendCommand.RFC15693_READ_SINGLE_BLOCK, new byte[] { registers[address] }) : TagFailed(BlockOutOfRange);
        }

        /// <summary>A block or sector number sent as one byte, or two bytes low byte first.</summary>
        private static int Address(byte[] address)
        {
            return address[0] | (address.Length > 1 ? address[1] << 8 : 0);
        }

        /// <summary>
        /// Whether the sector of the block may be written (or read): an unlocked sector always; a
        /// locked one as its protection bits say (0: write needs the password, 2: free, 4: read
        /// and write need it, 6: read needs it, write never) with its password presented.
        /// </summary>
        private static bool SectorOpen(Tag tag, int block, bool write)
        {
            byte status = tag.SectorStatus[block / 32];
            if ((status & 0x01) == 0) return true;
            int protection = status & 0x06;
            bool presented = tag.PresentedPassword != 0 && tag.PresentedPassword == ((status >> 3) & 0x03);
            if (write) return protection == 2 || (protection != 6 && presented);
            return protection <= 2 || presented;
        }

        /// <summary>The blocks' data, each after its sector's security status byte when the option flag is set.</summary>
        private static Answer ReadSTBlocks(Tag tag, ISO15693DirectOption option, int first, int count, TR3_SendCommand reply)
        {
            if (first + count > tag.Blocks.Length) return TagFailed(BlockOutOfRange);
            List<byte> data = new List<byte>();
            for (int block = first; block < first + count; block++)
            {
                if (!SectorOpen(tag, block, false)) return TagFailed(BlockOutOfRange);
                if (option.Option == Option_flag.On) data.Add(tag.SectorStatus[block / 32]);
                data.AddRange(tag.Blocks[block]);
            }
            return Ok(reply, data.ToArray());
        }

        /// <summary>Initiate: every M24LR tag in the field that is not quiet answers with its DSFID and UID, and is marked initiated.</summary>
        private Answer Initiate(object[] a)
        {
            Answer answer = new Answer();
            foreach (Tag tag in Tags)
            {
                if (tag.SectorStatus == null || tag.State == TagState.Quiet) continue;
                tag.Initiated = true;
                answer.Replies.Add(new Reply { Command = TR3_SendCommand.RFC15693_TAG_SENS, Data = new byte[] { tag.DSFID }, UID = tag.UID });
            }
            return answer.Replies.Count == 0 ? TagFailed(NoTag) : answer;
        }

        /// <summary>Inventory Initiated: the initiated tags answer, only those with the AFI a[1] when the AFI flag is set.</summary>
        private Answer InventoryInitiated(object[] a)
        {
            ISO15693DirectOption option = (ISO15693DirectOption)a[0];
            Answer answer = new Answer();
            foreach (Tag tag in Tags)
            {
                if (!tag.Initiated || (option.AFI == AFI_flag.On && tag.AFI != (byte)a[1])) continue;
                answer.Replies.Add(new Reply { Command = TR3_SendCommand.RFC15693_TAG_SENS, Data = new byte[] { tag.DSFID }, UID = tag.UID });
            }
            return answer.Replies.Count == 0 ? TagFailed(NoTag) : answer;
        }
    }
}
