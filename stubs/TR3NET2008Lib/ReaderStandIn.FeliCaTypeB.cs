// Stand-in reader: FeliCa commands (REQC, the through command, read and write without encryption)
// on a FeliCa Lite-S card with its MAC and external authentication, and the ISO14443 Type B
// commands (REQB, WUPB, ATTRIB, HLTB, the through command) on a Type B card.
using System;
using System.Security.Cryptography;

namespace TR3NET2008Lib
{
    public partial class ReaderStandIn
    {
        public partial class Tag
        {
            /// <summary>FeliCa: IDm, PMm, system code, card key (16 bytes), the random challenge written last, external authentication passed.</summary>
            public byte[] PMm, CardKey, Challenge;
            public ushort SystemCode;
            public bool ExtAuthenticated;
            /// <summary>Type B: AFI, the ATQB after PUPI and AFI; halted, selected by ATTRIB.</summary>
            public byte[] ATQBRest;
            public bool BHalted, BActive;
        }

        /// <summary>FeliCa Lite-S blocks: random challenge, MAC, ID, MAC_A, external authentication state.</summary>
        public const int FelicaRC = 0x80, FelicaMAC = 0x81, FelicaID = 0x82, FelicaMAC_A = 0x91, FelicaExtAuth = 0x92;

        partial void RegisterFeliCaTypeB()
        {
            Tag felica = new Tag
            {
                Kind = "FeliCa", UID = new byte[] { 0x01, 0x2E, 0x4C, 0x7A, 0x91, 0x35, 0x06, 0xD8 },
                PMm = new byte[] { 0x00, 0xF1, 0x00, 0x00, 0x00, 0x01, 0x43, 0x00 }, SystemCode = 0x88B4,
                CardKey = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0xFF, 0, 0, 0, 0, 0, 0, 0xFF, 0xFF },
                Blocks = new byte[0x93][], Locked = new bool[0x93],
            };
            for (int i = 0; i < felica.Blocks.Length; i++) felica.Blocks[i] = new byte[16];
            Array.Copy(felica.UID, felica.Blocks[FelicaID], 8);
            Tags.Add(felica);
            Tags.Add(new Tag
            {
                Kind = "TypeB", UID = new byte[] { 0x5C, 0x13, 0xE8, 0x42 }, AFI = 0x00, Blocks = new byte[16][],
                ATQBRest = new byte[] { 0x00, 0x00, 0x01, 0x00, 0x81, 0x71, 0x00 },
            });
            foreach (Tag t in Tags) if (t.Kind == "TypeB") for (int i = 0; i < 16; i++) t.Blocks[i] = new byte[16];

            Add("REQC", a =>
            {
                ushort code = (ushort)a[0];
                Tag tag = Tags.Find(t => t.Kind == "FeliCa" && (code == 0xFFFF || code == t.SystemCode));
                return tag == null ? TagFailed(NoTag) : Ok(TR3_SendCommand.G_P2IS18092FelicaThroughCommand, (byte[])tag.PMm.Clone(), tag.UID);
            });
            Add("ReadWithoutEncryption", a =>
            {
                byte[] data;
                byte code = FelicaRead(FelicaCard((byte[])a[0]), BlockList((ushort)a[1], (byte)a[2]), out data);
                return code == 0xFF ? Ok(TR3_SendCommand.HF_ReadWithoutEncryption, data) : TagFailed(code);
            });
            Add("WriteWithoutEncryption", a =>
            {
                byte code = FelicaWrite(FelicaCard((byte[])a[0]), BlockList((ushort)a[1], (byte)a[2]), (byte[])a[3]);
                return code == 0xFF ? Ok(TR3_SendCommand.HF_WriteWithoutEncryption, new byte[] { 0x00, 0x00 }) : TagFailed(code);
            });
            Add("FelicaThroughCmd", a =>
            {
                byte[] frame = (byte[])a[2];
                byte[] resp = FelicaFrame(frame);
                return resp == null ? TagFailed(NoTag) : Ok(TR3_SendCommand.G_P2IS18092FelicaThroughCommandSwitchSpeed, resp);
            });

            Add("REQB", a => RequestB((byte)a[0], false));
            Add("WUPB", a => RequestB((byte)a[0], true));
            Add("ATTRIB", a =>
            {
                Tag tag = Tags.Find(t => t.Kind == "TypeB" && !t.BHalted && SameBytes(t.UID, (byte[])a[0]));
                if (tag == null) return TagFailed(NoTag);
                tag.BActive = true;
                // MBLI 0 (no information), CID from param3
                return Ok(TR3_SendCommand.B_ATTRIB, new byte[] { (byte)((byte)a[3] & 0x0F) });
            });
            Add("HLTB", a =>
            {
                Tag tag = Tags.Find(t => t.Kind == "TypeB" && !t.BHalted && SameBytes(t.UID, (byte[])a[0]));
                if (tag == null) return TagFailed(NoTag);
                tag.BHalted = true;
                tag.BActive = false;
                return Ok(TR3_SendCommand.B_HLTB, new byte[] { 0x00 });
            });
            Add("TypeBThroughCmd", a =>
            {
                Tag tag = Tags.Find(t => t.Kind == "TypeB" && t.BActive);
                byte[] apdu = (byte[])a[2];
                if (tag == null || apdu == null || apdu.Length < 4) return TagFailed(NoTag);
                return Ok(TR3_SendCommand.B_ThroughCommand, TypeBApdu(tag, apdu));
            });
        }

        private Answer RequestB(byte afi, bool wake)
        {
            Tag tag = Tags.Find(t => t.Kind == "TypeB" && (wake || !t.BHalted) && (afi == 0 || afi == t.AFI));
            if (tag == null) return TagFailed(NoTag);
            tag.BHalted = false;
            tag.BActive = false;
            byte[] atqb = new byte[12];
            Array.Copy(tag.UID, atqb, 4);
            atqb[4] = tag.AFI;
            Array.Copy(tag.ATQBRest, 0, atqb, 5, 7);
            return Ok(wake ? TR3_SendCommand.B_WUPB : TR3_SendCommand.B_REQB, atqb);
        }

        /// <summary>READ BINARY (B0) and UPDATE BINARY (D6) on the card's 256 bytes; status 90 00, else 6A 82 (out of range) or 6D 00.</summary>
        private static byte[] TypeBApdu(Tag tag, byte[] apdu)
        {
            int offset = (apdu[2] << 8) | apdu[3];
            int length = apdu.Length > 4 ? apdu[4] : 0;
            if (apdu[1] != 0xB0 && apdu[1] != 0xD6) return new byte[] { 0x6D, 0x00 };
            if (offset + length > 256 || (apdu[1] == 0xD6 && apdu.Length < 5 + length)) return new byte[] { 0x6A, 0x82 };
            byte[] resp = new byte[(apdu[1] == 0xB0 ? length : 0) + 2];
            for (int i = 0; i < length; i++)
            {
                if (apdu[1] == 0xB0) resp[i] = tag.Blocks[(offset + i) / 16][(offset + i) % 16];
                else tag.Blocks[(offset + i) / 16][(offset + i) % 16] = apdu[5 + i];
            }
            resp[resp.Length - 2] = 0x90;
            return resp;
        }

        private Tag FelicaCard(byte[] idm)
        {
            return Tags.Find(t => t.Kind == "FeliCa" && SameBytes(t.UID, idm));
        }

        private static int[] BlockList(ushort start, byte count)
        {
            int[] blocks = new int[count];
            for (int i = 0; i < count; i++) blocks[i] = start + i;
            return blocks;
        }

        /// <summary>The FeliCa frames of the through command: command code, IDm, then for Read (06) and Write (08) without encryption one service, the block count and two-byte block list elements (80 nn) and the data.</summary>
        private byte[] FelicaFrame(byte[] frame)
        {
            if (frame == null || frame.Length < 9) return null;
            byte[] idm = new byte[8];
            Array.Copy(frame, 1, idm, 0, 8);
            Tag tag = FelicaCard(idm);
            if (tag == null) return null;
            byte[] resp;
            if ((frame[0] == 0x06 || frame[0] == 0x08) && frame.Length >= 13 && frame.Length >= 13 + frame[12] * 2)
            {
                int[] blocks = new int[frame[12]];
                for (int i = 0; i < blocks.Length; i++) blocks[i] = frame[14 + i * 2];
                byte[] data = null;
                byte code;
                if (frame[0] == 0x06)
                {
                    code = FelicaRead(tag, blocks, out data);
                }
                else
                {
                    data = new byte[frame.Length - 13 - blocks.Length * 2];
                    Array.Copy(frame, 13 + blocks.Length * 2, data, 0, data.Length);
                    code = FelicaWrite(tag, blocks, data);
                    data = null;
                }
                int n = data == null ? 0 : data.Length;
                resp = new byte[11 + (data == null ? 0 : 1 + n)];
                resp[0] = (byte)(frame[0] + 1);
                Array.Copy(idm, 0, resp, 1, 8);
                resp[9] = code == 0xFF ? (byte)0x00 : (byte)0x01;
                resp[10] = code == 0xFF ? (byte)0x00 : code;
                if (data != null)
                {
                    resp[11] = (byte)(n / 16);
                    Array.Copy(data, 0, resp, 12, n);
                }
                return resp;
            }
            // an unknown command: the card does not answer
            return null;
        }

        /// <summary>Reads the blocks; MAC and MAC_A blocks are computed over the blocks read before them. 0xFF when it worked.</summary>
        private static byte FelicaRead(Tag tag, int[] blocks, out byte[] data)
        {
            data = null;
            if (tag == null) return NoTag;
            byte[] result = new byte[blocks.Length * 16];
            for (int i = 0; i < blocks.Length; i++)
            {
                int b = blocks[i];
                if (b >= tag.Blocks.Length || b == FelicaRC) return BlockOutOfRange;
                byte[] block = (byte[])tag.Blocks[b].Clone();
                if (b == FelicaMAC || b == FelicaMAC_A)
                {
                    if (tag.Challenge == null) return LockedError;
                    byte[] read = new byte[i * 16];
                    Array.Copy(result, read, read.Length);
                    int[] before = new int[i];
                    Array.Copy(blocks, before, i);
                    block = new byte[16];
                    Array.Copy(FelicaMac(tag.CardKey, tag.Challenge, b == FelicaMAC_A ? before : null, read), block, 8);
                }
                else if (b == FelicaExtAuth)
                {
                    block[0] = tag.ExtAuthenticated ? (byte)0x01 : (byte)0x00;
                }
                Array.Copy(block, 0, result, i * 16, 16);
            }
            data = result;
            return 0xFF;
        }

        /// <summary>
        /// Writes the blocks. The random challenge block starts a session; a write that ends in a
        /// MAC_A block is taken only when the MAC_A matches the card's key (the external
        /// authentication block needs one). 0xFF when it worked.
        /// </summary>
        private static byte FelicaWrite(Tag tag, int[] blocks, byte[] data)
        {
            if (tag == null) return NoTag;
            if (data == null || data.Length != blocks.Length * 16) return BlockOutOfRange;
            int count = blocks.Length;
            if (count > 1 && blocks[count - 1] == FelicaMAC_A)
            {
                count--;
                int[] written = new int[count];
                Array.Copy(blocks, written, count);
                byte[] payload = new byte[count * 16];
                Array.Copy(data, payload, payload.Length);
                byte[] mac = new byte[8];
                Array.Copy(data, count * 16, mac, 0, 8);
                if (tag.Challenge == null || !SameBytes(mac, FelicaMac(tag.CardKey, tag.Challenge, written, payload))) return AuthError;
            }
            else if (Array.IndexOf(blocks, FelicaExtAuth) >= 0)
            {
                return AuthError;
            }
            for (int i = 0; i < count; i++)
            {
                int b = blocks[i];
                if (b >= tag.Blocks.Length || b == FelicaMAC || b == FelicaMAC_A || b == FelicaID) return BlockOutOfRange;
                byte[] block = new byte[16];
                Array.Copy(data, i * 16, block, 0, 16);
                if (b == FelicaRC)
                {
                    tag.Challenge = block;
                    tag.ExtAuthenticated = false;
                }
                else if (b == FelicaExtAuth)
                {
                    tag.ExtAuthenticated = block[0] == 0x01;
                }
                else
                {
                    tag.Blocks[b] = block;
                }
            }
            return 0xFF;
        }

        /// <summary>
        /// The card's MAC (8 bytes): the session key is the random challenge encrypted with the card
        /// key (Triple DES, ECB); the MAC is the last CBC block of the data encrypted with the
        /// session key. MAC_A puts the block numbers (two bytes each, padded with FF to 8) before the data.
        /// </summary>
        private static byte[] FelicaMac(byte[] cardKey, byte[] challenge, int[] blocks, byte[] data)
        {
            using (TripleDES des = TripleDES.Create())
            {
                des.Mode = CipherMode.ECB;
                des.Padding = PaddingMode.None;
                byte[] sessionKey = des.CreateEncryptor(cardKey, null).TransformFinalBlock(challenge, 0, 16);
                int prefix = blocks == null ? 0 : (blocks.Length * 2 + 7) / 8 * 8;
                byte[] input = new byte[prefix + (data.Length + 7) / 8 * 8];
                for (int i = 0; i < prefix; i++) input[i] = 0xFF;
                for (int i = 0; blocks != null && i < blocks.Length; i++)
                {
                    input[i * 2] = (byte)blocks[i];
                    input[i * 2 + 1] = (byte)(blocks[i] >> 8);
                }
                Array.Copy(data, 0, input, prefix, data.Length);
                des.Mode = CipherMode.CBC;
                byte[] cipher = des.CreateEncryptor(sessionKey, new byte[8]).TransformFinalBlock(input, 0, input.Length);
                byte[] mac = new byte[8];
                Array.Copy(cipher, cipher.Length - 8, mac, 0, 8);
                return mac;
            }
        }
    }
}
