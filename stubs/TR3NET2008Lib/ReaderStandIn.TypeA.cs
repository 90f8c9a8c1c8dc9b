// Stand-in reader: ISO14443 Type A commands (activation, anticollision cascade, halt), NFC Forum
// Type 2 page read/write, the Type A through command and the Mifare Classic commands.
using System;

namespace TR3NET2008Lib
{
    public partial class ReaderStandIn
    {
        /// <summary>Type A tag states.</summary>
        public enum TypeAState { Idle, Active, Halt }

        public partial class Tag
        {
            public byte[] ATQA;
            public byte SAK;
            /// <summary>The answer to GET_VERSION (NFC Type 2 tags), and 32 signature bytes.</summary>
            public byte[] Version;
            public TypeAState AState = TypeAState.Idle;
            /// <summary>Mifare Classic: the sector authenticated since the last activation, or -1.</summary>
            public int AuthSector = -1;
        }

        /// <summary>A Tag error code: Mifare authentication failed or the block is not in the authenticated sector.</summary>
        public const byte AuthError = 0x20;

        /// <summary>The Mifare keys the reader holds for authentication (A, B).</summary>
        public byte[] MifareKeyA = DefaultMifareKey(), MifareKeyB = DefaultMifareKey();

        private static byte[] DefaultMifareKey()
        {
            return new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
        }

        partial void RegisterTypeA()
        {
            // an NFC Forum Type 2 tag with a double-size UID: 45 pages of 4 bytes
            byte[] uid = { 0x04, 0x5A, 0x31, 0x8E, 0x22, 0x6C, 0x80 };
            Tag t2 = new Tag { Kind = "TypeA", UID = uid, ATQA = new byte[] { 0x44, 0x00 }, SAK = 0x00, Blocks = new byte[45][], Locked = new bool[45] };
            for (int i = 0; i < 45; i++) t2.Blocks[i] = new byte[4];
            t2.Blocks[0] = new byte[] { uid[0], uid[1], uid[2], (byte)(0x88 ^ uid[0] ^ uid[1] ^ uid[2]) };
            t2.Blocks[1] = new byte[] { uid[3], uid[4], uid[5], uid[6] };
            t2.Blocks[2] = new byte[] { (byte)(uid[3] ^ uid[4] ^ uid[5] ^ uid[6]), 0x48, 0x00, 0x00 };
            t2.Blocks[3] = new byte[] { 0xE1, 0x10, 0x12, 0x00 };
            t2.Version = new byte[] { 0x00, 0x04, 0x04, 0x02, 0x01, 0x00, 0x0F, 0x03 };
            t2.Signature = new byte[32];
            for (int i = 0; i < 32; i++) t2.Signature[i] = (byte)(uid[i % 7] ^ i);
            Tags.Add(t2);

            // a Mifare Classic 1K card: 64 blocks of 16; sector 2 has keys of its own
            byte[] muid = { 0x3B, 0x7C, 0x12, 0xA9 };
            Tag mf = new Tag { Kind = "MifareClassic", UID = muid, ATQA = new byte[] { 0x04, 0x00 }, SAK = 0x08, Blocks = new byte[64][], Locked = new bool[64] };
            for (int i = 0; i < 64; i++) mf.Blocks[i] = new byte[16];
            Array.Copy(muid, mf.Blocks[0], 4);
            mf.Blocks[0][4] = (byte)(muid[0] ^ muid[1] ^ muid[2] ^ muid[3]);
            mf.Blocks[0][5] = 0x08;
            mf.Blocks[0][6] = 0x04;
            for (int s = 0; s < 16; s++)
            {
                byte[] trailer = mf.Blocks[s * 4 + 3];
                for (int i = 0; i < 6; i++)
                {
                    trailer[i] = s == 2 ? (byte)(0xA0 + i) : (byte)0xFF;
                    trailer[10 + i] = s == 2 ? (byte)(0xB0 + i) : (byte)0xFF;
                }
                trailer[6] = 0xFF; trailer[7] = 0x07; trailer[8] = 0x80; trailer[9] = 0x69;
            }
            Tags.Add(mf);

            Add("ActivateIdle", a =>
            {
                Tag tag = ActivateTypeA(false);
                if (tag == null) return TagFailed(NoTag);
                return Ok(TR3_SendCommand.G_Sense, new byte[] { tag.ATQA[0], tag.ATQA[1], tag.SAK }, tag.UID);
            });
            Add("REQA", a => RequestA(false));
            Add("WUPA", a => RequestA(true));
            Add("Anticol1", a => Anticollision(1));
            Add("Anticol2", a => Anticollision(2));
            Add("Anticol3", a => Anticollision(3));
            Add("Select1", a => SelectA(1, (byte[])a[0]));
            Add("Select2", a => SelectA(2, (byte[])a[0]));
            Add("Select3", a => SelectA(3, (byte[])a[0]));
            Add("HLTA", a =>
            {
                Tag tag = ActiveTypeA();
                if (tag == null) return TagFailed(NoTag);
                tag.AState = TypeAState.Halt;
                tag.AuthSector = -1;
                return Ok(TR3_SendCommand.G_HaltA, null);
            });
            Add("ReadNFCT2", a =>
            {
                byte[] data;
                byte code = ReadPages(ActiveTypeA(), (byte)a[0], out data);
                return code == 0xFF ? Ok(TR3_SendCommand.G_ReadNFCType2, data) : TagFailed(code);
            });
            Add("WriteNFCT2", a =>
            {
                byte code = WritePage(ActiveTypeA(), (byte)a[0], (byte[])a[1]);
                return code == 0xFF ? Ok(TR3_SendCommand.G_WriteNFCType2, null) : TagFailed(code);
            });
            Add("CompatibilityWrite", a =>
            {
                // 16 bytes are sent as for a Mifare write; the tag keeps the first 4
                byte code = WritePage(ActiveTypeA(), (byte)a[0], (byte[])a[1]);
                return code == 0xFF ? Ok(TR3_SendCommand.G_WriteNFCType2, null) : TagFailed(code);
            });
            Add("TypeAThroughCmd", a => TypeAThrough((byte[])a[2]));

            Add("MifareInitKey", a =>
            {
                if ((MF_InitKey)a[0] == MF_InitKey.KeyB) MifareKeyB = DefaultMifareKey();
                else MifareKeyA = DefaultMifareKey();
                return Ok(TR3_SendCommand.MIFARE_Auth, null);
            });
            Add("MifareSetKey", a =>
            {
                byte[] key = (byte[])a[1];
                if (key == null || key.Length != 6) return Refuse(ReaderError, 0x02);
                if ((MF_SetKey)a[0] == MF_SetKey.KeyBToRAM || (MF_SetKey)a[0] == MF_SetKey.KeyBToEEPROM) MifareKeyB = key;
                else MifareKeyA = key;
                return Ok(TR3_SendCommand.MIFARE_Auth, null);
            });
            Add("MifareAuthentication", a => MifareAuth((MF_AuthKey)a[0], (byte)a[1], (MF_AuthKey)a[0] == MF_AuthKey.KeyB ? MifareKeyB : MifareKeyA));
            Add("MifareAuthentication2", a => MifareAuth((MF_AuthKey)a[0], (byte)a[1], (byte[])a[2]));
            Add("MifareRead", a =>
            {
                Tag tag;
                byte block = (byte)a[0];
                byte code = MifareBlock(block, out tag);
                if (code != 0xFF) return TagFailed(code);
                byte[] data = new byte[18];
                data[0] = block;
                Array.Copy(tag.Blocks[block], 0, data, 2, 16);
                // key A of a sector trailer is never read out
                if (block % 4 == 3) for (int i = 0; i < 6; i++) data[2 + i] = 0x00;
                return Ok(TR3_SendCommand.MIFARE_Read, data);
            });
            Add("MifareWrite", a =>
            {
                Tag tag;
                byte block = (byte)a[0];
                byte[] data = (byte[])a[1];
                byte code = MifareBlock(block, out tag);
                if (code != 0xFF) return TagFailed(code);
                if (block == 0 || data == null || data.Length != 16) return TagFailed(LockedError);
                tag.Blocks[block] = (byte[])data.Clone();
                return Ok(TR3_SendCommand.MIFARE_Write, null);
            });
            Add("MifareValue", a =>
            {
                Tag tag;
                MF_ValueType op = (MF_ValueType)a[0];
                byte block = (byte)a[1], dst = (byte)a[3];
                int value = (int)a[2];
                byte code = MifareBlock(block, out tag);
                if (code == 0xFF) code = MifareBlock(dst, out tag);
                if (code != 0xFF) return TagFailed(code);
                int current;
                if (!ReadValueBlock(tag.Blocks[block], out current)) return TagFailed(LockedError);
                // C0 decrements, C1 increments, C2 restores (copies the value unchanged)
                if ((int)op == 0xC1) current += value;
                else if ((int)op == 0xC0) current -= value;
                if (dst == 0 || dst % 4 == 3) return TagFailed(LockedError);
                tag.Blocks[dst] = ValueBlock(current, dst);
                return Ok(TR3_SendCommand.MIFARE_ValueOp, null);
            });
        }

        /// <summary>The value block layout: value, its complement, value (4 bytes each, low byte first), then the address four times.</summary>
        private static byte[] ValueBlock(int value, byte address)
        {
            byte[] block = new byte[16];
            byte[] v = BitConverter.GetBytes(value);
            for (int i = 0; i < 4; i++)
            {
                block[i] = v[i];
                block[4 + i] = (byte)~v[i];
                block[8 + i] = v[i];
            }
            block[12] = address; block[13] = (byte)~address; block[14] = address; block[15] = (byte)~address;
            return block;
        }

        private static bool ReadValueBlock(byte[] block, out int value)
        {
            value = BitConverter.ToInt32(block, 0);
            for (int i = 0; i < 4; i++)
            {
                if (block[i] != block[8 + i] || block[i] != (byte)~block[4 + i]) return false;
            }
            return true;
        }

        /// <summary>The Type A tag that the last activation or select made active.</summary>
        private Tag ActiveTypeA()
        {
            return Tags.Find(t => t.ATQA != null && t.AState == TypeAState.Active);
        }

        /// <summary>Activates the first Type A tag that answers: an idle one, or with wake a halted one as well.</summary>
        private Tag ActivateTypeA(bool wake)
        {
            foreach (Tag t in Tags)
            {
                if (t.ATQA != null && t.AState == TypeAState.Active) t.AState = TypeAState.Idle;
                if (t.ATQA != null) t.AuthSector = -1;
            }
            Tag tag = Tags.Find(t => t.ATQA != null && (wake || t.AState != TypeAState.Halt));
            if (tag != null) tag.AState = TypeAState.Active;
            m_CascadeTag = tag;
            return tag;
        }

        /// <summary>The tag that answered the last REQA/WUPA, in the anticollision cascade.</summary>
        private Tag m_CascadeTag;

        private Answer RequestA(bool wake)
        {
            Tag tag = ActivateTypeA(wake);
            if (tag == null) return TagFailed(NoTag);
            // until it is selected the tag only takes part in the anticollision
            tag.AState = TypeAState.Idle;
            return Ok(TR3_SendCommand.MIFARE_Request, (byte[])tag.ATQA.Clone());
        }

        /// <summary>The UID part of a cascade level: CT and three bytes while more follow, else four bytes, then BCC.</summary>
        private static byte[] CascadePart(byte[] uid, int level)
        {
            int levels = uid.Length == 4 ? 1 : uid.Length == 7 ? 2 : 3;
            if (level > levels) return null;
            byte[] part = new byte[5];
            int start = (level - 1) * 3;
            if (level < levels)
            {
                part[0] = 0x88;
                Array.Copy(uid, start, part, 1, 3);
            }
            else
            {
                Array.Copy(uid, start, part, 0, 4);
            }
            part[4] = (byte)(part[0] ^ part[1] ^ part[2] ^ part[3]);
            return part;
        }

        private Answer Anticollision(int level)
        {
            TR3_SendCommand[] commands = { TR3_SendCommand.G_AntiCollision1, TR3_SendCommand.G_AntiCollision2, TR3_SendCommand.G_AntiCollision3 };
            byte[] part = m_CascadeTag == null || m_CascadeTag.AState == TypeAState.Halt ? null : CascadePart(m_CascadeTag.UID, level);
            return part == null ? TagFailed(NoTag) : Ok(commands[level - 1], part);
        }

        private Answer SelectA(int level, byte[] part)
        {
            TR3_SendCommand[] commands = { TR3_SendCommand.G_Select1, TR3_SendCommand.G_Select2, TR3_SendCommand.G_Select3 };
            byte[] expected = m_CascadeTag == null || m_CascadeTag.AState == TypeAState.Halt ? null : CascadePart(m_CascadeTag.UID, level);
            if (expected == null || !SameBytes(expected, part)) return TagFailed(NoTag);
            bool last = CascadePart(m_CascadeTag.UID, level + 1) == null;
            if (last) m_CascadeTag.AState = TypeAState.Active;
            // the cascade bit tells that the UID is not complete
            return Ok(commands[level - 1], new byte[] { last ? m_CascadeTag.SAK : (byte)0x04 });
        }

        /// <summary>Reads four pages from the page given, wrapping at the end of the tag; 0xFF when it worked, else the error code.</summary>
        private static byte ReadPages(Tag tag, int page, out byte[] data)
        {
            data = null;
            if (tag == null || tag.Kind != "TypeA") return NoTag;
            if (page >= tag.Blocks.Length) return BlockOutOfRange;
            data = new byte[16];
            for (int i = 0; i < 4; i++) Array.Copy(tag.Blocks[(page + i) % tag.Blocks.Length], 0, data, i * 4, 4);
            return 0xFF;
        }

        /// <summary>Writes one page: pages 0-1 are the UID, page 2 and the CC only take bits (OTP), lock bits refuse later writes.</summary>
        private static byte WritePage(Tag tag, int page, byte[] data)
        {
            if (tag == null || tag.Kind != "TypeA") return NoTag;
            if (page >= tag.Blocks.Length) return BlockOutOfRange;
            if (data == null || data.Length < 4) return BlockOutOfRange;
            if (page < 2 || (page >= 4 && page < 16 && (tag.Blocks[2][2 + page / 8] >> (page % 8) & 1) == 1)) return LockedError;
            if (page == 2 || page == 3)
            {
                for (int i = page == 2 ? 2 : 0; i < 4; i++) tag.Blocks[page][i] |= data[i];
                return 0xFF;
            }
            Array.Copy(data, tag.Blocks[page], 4);
            return 0xFF;
        }

        /// <summary>The frames the Type 2 tag understands in the through command: GET_VERSION, READ_SIG, READ, WRITE.</summary>
        private Answer TypeAThrough(byte[] frame)
        {
            Tag tag = ActiveTypeA();
            if (tag == null || tag.Kind != "TypeA" || frame == null || frame.Length == 0) return TagFailed(NoTag);
            byte[] data;
            switch (frame[0])
            {
                case 0x60:
                    return Ok(TR3_SendCommand.G_P2IS14443TypeAThroughCommand, (byte[])tag.Version.Clone());
                case 0x3C:
                    return Ok(TR3_SendCommand.G_P2IS14443TypeAThroughCommand, (byte[])tag.Signature.Clone());
                case 0x30:
                    if (frame.Length < 2) break;
                    byte code = ReadPages(tag, frame[1], out data);
                    return code == 0xFF ? Ok(TR3_SendCommand.G_P2IS14443TypeAThroughCommand, data) : TagFailed(code);
                case 0xA2:
                    if (frame.Length < 6) break;
                    byte[] page = new byte[4];
                    Array.Copy(frame, 2, page, 0, 4);
                    code = WritePage(tag, frame[1], page);
                    return code == 0xFF ? Ok(TR3_SendCommand.G_P2IS14443TypeAThroughCommand, new byte[] { 0x0A }) : TagFailed(code);
            }
            // a NAK: the tag does not know the command
            return Ok(TR3_SendCommand.G_P2IS14443TypeAThroughCommand, new byte[] { 0x00 });
        }

        private Tag MifareCard()
        {
            return Tags.Find(t => t.Kind == "MifareClassic" && t.AState != TypeAState.Halt);
        }

        private Answer MifareAuth(MF_AuthKey keyType, byte block, byte[] key)
        {
            Tag tag = MifareCard();
            if (tag == null) return TagFailed(NoTag);
            if (block >= tag.Blocks.Length) return TagFailed(BlockOutOfRange);
            byte[] trailer = tag.Blocks[block / 4 * 4 + 3];
            int offset = keyType == MF_AuthKey.KeyB ? 10 : 0;
            tag.AuthSector = -1;
            for (int i = 0; i < 6; i++)
            {
                if (key == null || key.Length != 6 || trailer[offset + i] != key[i]) return TagFailed(AuthError);
            }
            tag.AuthSector = block / 4;
            return Ok(TR3_SendCommand.MIFARE_Auth, null);
        }

        /// <summary>0xFF when the block is in the sector authenticated on the Mifare card, else the error code.</summary>
        private byte MifareBlock(byte block, out Tag tag)
        {
            tag = MifareCard();
            if (tag == null) return NoTag;
            if (block >= tag.Blocks.Length) return BlockOutOfRange;
            return tag.AuthSector == block / 4 ? (byte)0xFF : AuthError;
        }
    }
}
