// The reader stand-in's answers to the EPC (UHF) commands. A reader whose ROM version names an
// EPC model (RA121, RE4) has three EPC tags in its field, each with a reserved bank (kill and
// access passwords), an EPC bank (CRC, PC, EPC), a TID bank and a user bank, lock state per
// password and bank, an SL flag that Select sets, and a configuration word. Other readers refuse
// the EPC commands.
using System;
using System.Collections.Generic;

namespace TR3NET2008Lib
{
    public partial class ReaderStandIn
    {
        public partial class Tag
        {
            /// <summary>EPC: the SL flag, the secured state (access password given), killed.</summary>
            public bool SL, Secured, Killed;
            /// <summary>EPC: lock bits (bit 0 password write, bit 1 permalock) of kill password, access password, EPC, TID, user bank.</summary>
            public byte[] EPCLock;
            public ushort ConfigWord, Handle;
        }

        /// <summary>The auto-read and Select parameters the reader keeps, as it reports them.</summary>
        private byte[] m_EPCAutoReadParam = { 0x20, 0x60, 0x61, 0x02, 0x00, 0x00 };
        private byte[] m_EPCSelectParam = { 0x00, 0x00, 0x00, 0x00 };

        partial void RegisterEPC()
        {
            Tags.Add(NewEPC(1, new byte[] { 0x30, 0x00, 0xE2, 0x00, 0x34, 0x12, 0x01, 0x23, 0x45, 0x67, 0x89, 0xAB, 0xCD, 0x01 }, 0x01, 0x0000AAAA));
            Tags.Add(NewEPC(2, new byte[] { 0x30, 0x00, 0xE2, 0x00, 0x34, 0x12, 0x01, 0x23, 0x45, 0x67, 0x89, 0xAB, 0xCD, 0x02 }, 0x02, 0x0000BBBB));
            Tags.Add(NewEPC(3, new byte[] { 0x30, 0x00, 0xE2, 0x00, 0x34, 0x12, 0x01, 0x23, 0x45, 0x67, 0x89, 0xAB, 0xCD, 0x03 }, 0x03, 0x0000CCCC));

            AddEPC("EPC_GetAutoReadParam", a => Ok(TR3_SendCommand.EPC_CMD_Q9, m_EPCAutoReadParam));
            AddEPC("EPC_SetAutoReadParam", a =>
            {
                EPC_InventoryReadCmdParamInfo p = (EPC_InventoryReadCmdParamInfo)a[0];
                List<byte> data = new List<byte>
                {
                    (byte)((p.Q_AutoResize ? 0x02 : 0x00) | (p.Q & 15) << 3),
                    (byte)((p.Session & 3) | (p.Sel & 3) << 2 | (p.TRext & 1) << 4 | (p.M & 3) << 5 | (p.DR & 1) << 7),
                    (byte)((p.Qmin & 15) | (p.Qmax & 15) << 4),
                    (byte)((p.MemBank & 3) | (p.WordPtrLen & 3) << 2 | (p.TID_Read ? 0x10 : 0x00)),
                };
                for (int i = 0; i <= (p.WordPtrLen & 3); i++) data.Add((byte)(p.WordPtr >> (8 * i)));
                data.Add(p.WordCount);
                m_EPCAutoReadParam = data.ToArray();
                return Ok(TR3_SendCommand.RSV1H2S9, null);
            });
            AddEPC("EPC_GetSelectCmdParam", a => Ok(TR3_SendCommand.RSV1H2S5, m_EPCSelectParam));
            AddEPC("EPC_SetSelectCmdParam", a =>
            {
                EPC_SelectCmdParamInfo p = (EPC_SelectCmdParamInfo)a[0];
                List<byte> data = new List<byte> { (byte)((p.Target & 7) << 5 | (p.Action & 7) << 2 | (p.MemBank & 3)), (byte)((p.Truncate ? 0x04 : 0x00) | (p.PtrLen & 3)) };
                for (int i = 0; i <= (p.PtrLen & 3); i++) data.Add((byte)(p.S_MaskAdd >> (8 * i)));
                data.Add((byte)p.MaskLength);
                data.AddRange(Mask(p));
                m_EPCSelectParam = data.ToArray();
                return Ok(TR3_SendCommand.RSV1H3S5, null);
            });
            // Select: with target SL, each tag's SL flag changes as the action says for a tag the
            // mask matches or not (actions 0-7 of the air protocol); the stand-in keeps no
            // inventoried flags, so other targets change nothing
            AddEPC("EPC_Select", a =>
            {
                EPC_SelectCmdParamInfo p = (EPC_SelectCmdParamInfo)a[0];
                if (p.Target != 4) return Ok(TR3_SendCommand.RSV1H1S4, null);
                // per action: what a matching tag, then a tag not matching, does: 1 assert, -1 deassert, 2 negate, 0 nothing
                int[,] actions = { { 1, -1 }, { 1, 0 }, { 0, -1 }, { 2, 0 }, { -1, 1 }, { -1, 0 }, { 0, 1 }, { 0, 2 } };
                byte[] mask = Mask(p);
                foreach (Tag tag in LiveEPCTags())
                {
                    int change = actions[p.Action & 7, Matches(tag.Blocks[p.MemBank & 3], p.S_MaskAdd, p.MaskLength, mask) ? 0 : 1];
                    tag.SL = change == 0 ? tag.SL : change == 2 ? !tag.SL : change == 1;
                }
                return Ok(TR3_SendCommand.RSV1H1S4, null);
            });
            // Inventory: the EPC (PC and EPC words) of each tag in the field that Sel lets answer, then their count
            AddEPC("EPC_Inventory", a =>
            {
                EPC_InventoryCmdParamInfo p = (EPC_InventoryCmdParamInfo)a[0];
                Answer answer = new Answer();
                foreach (Tag tag in LiveEPCTags())
                {
                    if (!SelAnswers(tag, p.Sel)) continue;
                    answer.Replies.Add(new Reply { Command = TR3_SendCommand.EPC_CMD_Q5, Data = UII(tag), UID = Reversed(UII(tag)) });
                }
                answer.Replies.Add(new Reply { Command = TR3_SendCommand.RSV1H1S5, Data = new byte[] { (byte)answer.Replies.Count, (byte)(answer.Replies.Count >> 8) } });
                return answer;
            });
            // Inventory Read: each tag's UII length and UII, then the length and data of the words read, then their count
            AddEPC("EPC_InventoryRead", a =>
            {
                EPC_InventoryReadCmdParamInfo p = (EPC_InventoryReadCmdParamInfo)a[0];
                Answer answer = new Answer();
                foreach (Tag tag in LiveEPCTags())
                {
                    if (!SelAnswers(tag, p.Sel)) continue;
                    byte[] uii = UII(tag);
                    byte[] data = Words(tag.Blocks[p.MemBank & 3], p.WordPtr, p.WordCount);
                    if (data == null) continue;
                    List<byte> frame = new List<byte> { (byte)uii.Length };
                    frame.AddRange(uii);
                    frame.Add((byte)data.Length);
                    frame.AddRange(data);
                    List<byte> binary = new List<byte>(uii);
                    binary.AddRange(data);
                    answer.Replies.Add(new Reply { Command = TR3_SendCommand.EPC_CMD_Q7, Data = frame.ToArray(), Binary = binary.ToArray(), UID = Reversed(p.TID_Read ? tag.Blocks[2] : uii) });
                }
                answer.Replies.Add(new Reply { Command = TR3_SendCommand.RSV1H2S7, Data = new byte[] { (byte)answer.Replies.Count, (byte)(answer.Replies.Count >> 8) } });
                return answer;
            });
            AddEPC("EPC_Read", a => OnEPCTag(t =>
            {
                EPC_ReadParamInfo p = (EPC_ReadParamInfo)a[0];
                byte[] data = Words(t.Blocks[p.MemBank & 3], p.WordPtr, p.WordCount);
                if (data == null) return TagFailed(BlockOutOfRange);
                if ((p.MemBank & 3) == 0 && !PasswordsOpen(t, p.WordPtr, data.Length / 2)) return TagFailed(LockedError);
                return Ok(TR3_SendCommand.RSV1H2S6, WithHandle(t, data));
            }));
            AddEPC("EPC_Write", a => OnEPCTag(t =>
            {
                EPC_WriteParamInfo p = (EPC_WriteParamInfo)a[0];
                return WriteWords(t, p.MemBank, p.WordPtr, 1, (byte[])a[1], TR3_SendCommand.RSV1H1S6);
            }));
            AddEPC("EPC_BlockWrite", a => OnEPCTag(t =>
            {
                EPC_BlockWriteParamInfo p = (EPC_BlockWriteParamInfo)a[0];
                return WriteWords(t, p.MemBank, p.WordPtr, p.WriteWordCount, (byte[])a[1], TR3_SendCommand.RSV1H3S6);
            }));
            // Access: the access password puts the tag in the secured state; a wrong one takes it out
            AddEPC("EPC_Access", a => OnEPCTag(t =>
            {
                EPC_AccessParamInfo p = (EPC_AccessParamInfo)a[0];
                t.Secured = SameBytes(new byte[] { p.PSW01, p.PSW02, p.PSW03, p.PSW04 }, Words(t.Blocks[0], 2, 2));
                return t.Secured ? Ok(TR3_SendCommand.RSV1H1S7, null) : TagFailed(WrongPassword);
            }));
            // Lock: only in the secured state; a permalocked field keeps its bits
            AddEPC("EPC_Lock", a => OnEPCTag(t =>
            {
                EPC_LockParamInfo p = (EPC_LockParamInfo)a[0];
                if (!t.Secured) return TagFailed(LockedError);
                bool[,] fields =
                {
                    { p.KillPwdMask_pwdWrite, p.KillPwdMask_permaLock, p.KillPwdAction_pwdWrite, p.KillPwdAction_permaLock },
                    { p.AccessPwdMask_pwdWrite, p.AccessPwdMask_permaLock, p.AccessPwdAction_pwdWrite, p.AccessPwdAction_permaLock },
                    { p.UIIMask_pwdWrite, p.UIIMask_permaLock, p.UIIAction_pwdWrite, p.UIIAction_permaLock },
                    { p.TIDMask_pwdWrite, p.TIDMask_permaLock, p.TIDAction_pwdWrite, p.TIDAction_permaLock },
                    { p.UserMask_pwdWrite, p.UserMask_permaLock, p.UserAction_pwdWrite, p.UserAction_permaLock },
                };
                byte[] locks = (byte[])t.EPCLock.Clone();
                for (int i = 0; i < 5; i++)
                {
                    if (fields[i, 0]) locks[i] = (byte)((locks[i] & 0x02) | (fields[i, 2] ? 0x01 : 0x00));
                    if (fields[i, 1]) locks[i] = (byte)((locks[i] & 0x01) | (fields[i, 3] ? 0x02 : 0x00));
                    if ((t.EPCLock[i] & 0x02) != 0 && locks[i] != t.EPCLock[i]) return TagFailed(LockedError);
                }
                t.EPCLock = locks;
                return Ok(TR3_SendCommand.RSV1H1S8, null);
            }));
            // Kill: the kill password, not zero, kills the tag: it answers nothing any more
            AddEPC("EPC_Kill", a => OnEPCTag(t =>
            {
                EPC_KillParamInfo p = (EPC_KillParamInfo)a[0];
                byte[] password = { p.PSW01, p.PSW02, p.PSW03, p.PSW04 };
                if (!SameBytes(password, Words(t.Blocks[0], 0, 2)) || SameBytes(password, new byte[4])) return TagFailed(WrongPassword);
                t.Killed = true;
                return Ok(TR3_SendCommand.RSV1H2S8, null);
            }));
            // Change Config: the bits given are toggled; the word as it now stands is answered
            AddEPC("EPC_ChangeConfigWord", a => OnEPCTag(t =>
            {
                EPC_ChangeConfigWordParamInfo p = (EPC_ChangeConfigWordParamInfo)a[0];
                t.ConfigWord ^= (ushort)(p.MSB << 8 | p.LSB);
                return Ok(TR3_SendCommand.RSV1H2SA, WithHandle(t, new byte[] { (byte)(t.ConfigWord >> 8), (byte)t.ConfigWord }));
            }));
        }

        /// <summary>An EPC tag: kill and access passwords, CRC + PC + EPC, TID (maker, model, serial), 8 user words; the TID permalocked.</summary>
        private static Tag NewEPC(int number, byte[] pcEpc, byte serial, uint accessPassword)
        {
            Tag tag = new Tag { Kind = "EPC", Handle = (ushort)(0x1000 * number + number), EPCLock = new byte[] { 0, 0, 0, 3, 0 } };
            byte[] reserved = { 0x00, 0x00, 0x00, (byte)(0x10 + number), (byte)(accessPassword >> 24), (byte)(accessPassword >> 16), (byte)(accessPassword >> 8), (byte)accessPassword };
            byte[] epcBank = new byte[2 + pcEpc.Length];
            Array.Copy(pcEpc, 0, epcBank, 2, pcEpc.Length);
            tag.Blocks = new[] { reserved, epcBank, new byte[] { 0xE2, 0x80, 0x11, 0x05, 0x20, 0x00, 0x00, serial }, new byte[16] };
            tag.UID = Reversed(pcEpc);
            return tag;
        }

        /// <summary>Registers an EPC command: a reader whose ROM version names no EPC model refuses it.</summary>
        private void AddEPC(string command, Func<object[], Answer> handler)
        {
            Add(command, a => RomVersion.Length >= 9 && (RomVersion.Substring(4, 5) == "RA121" || RomVersion.Substring(4, 3) == "RE4") ? handler(a) : Refuse(ReaderError, 0x01));
        }

        private IEnumerable<Tag> LiveEPCTags()
        {
            foreach (Tag tag in Tags) if (tag.Kind == "EPC" && !tag.Killed) yield return tag;
        }

        /// <summary>The tag the access commands reach: the first with SL asserted, or the first in the field when none has it.</summary>
        private Answer OnEPCTag(Func<Tag, Answer> command)
        {
            Tag first = null;
            foreach (Tag tag in LiveEPCTags())
            {
                if (tag.SL) return command(tag);
                if (first == null) first = tag;
            }
            return first == null ? TagFailed(NoTag) : command(first);
        }

        /// <summary>Sel 0 and 1 let every tag answer, 2 those with SL deasserted, 3 those with it asserted.</summary>
        private static bool SelAnswers(Tag tag, int sel)
        {
            return (sel & 3) < 2 || tag.SL == ((sel & 3) == 3);
        }

        /// <summary>PC and EPC words: the EPC bank after its CRC, as long as the PC's length bits say.</summary>
        private static byte[] UII(Tag tag)
        {
            return Words(tag.Blocks[1], 1, 1 + (tag.Blocks[1][2] >> 3));
        }

        /// <summary>The words from the pointer on (to the end of the bank when the count is 0), or null past the bank.</summary>
        private static byte[] Words(byte[] bank, int pointer, int count)
        {
            if (count == 0) count = bank.Length / 2 - pointer;
            if (pointer < 0 || count <= 0 || 2 * (pointer + count) > bank.Length) return null;
            byte[] words = new byte[2 * count];
            Array.Copy(bank, 2 * pointer, words, 0, words.Length);
            return words;
        }

        private static byte[] WithHandle(Tag tag, byte[] data)
        {
            byte[] answer = new byte[data.Length + 2];
            data.CopyTo(answer, 0);
            answer[data.Length] = (byte)(tag.Handle >> 8);
            answer[data.Length + 1] = (byte)tag.Handle;
            return answer;
        }

        /// <summary>Whether the lock bits let the field be changed (or, for the passwords, read): unlocked, or password-locked in the secured state, or permanently unlocked.</summary>
        private static bool Open(Tag tag, int field)
        {
            byte bits = tag.EPCLock[field];
            return bits == 0 || bits == 2 || (bits == 1 && tag.Secured);
        }

        /// <summary>Reserved bank words 0-1 are the kill password, 2-3 the access password.</summary>
        private static bool PasswordsOpen(Tag tag, int pointer, int count)
        {
            for (int word = pointer; word < pointer + count; word++) if (!Open(tag, word < 2 ? 0 : 1)) return false;
            return true;
        }

        private static Answer WriteWords(Tag tag, int memBank, int pointer, int count, byte[] data, TR3_SendCommand reply)
        {
            byte[] bank = tag.Blocks[memBank & 3];
            if (pointer < 0 || count <= 0 || 2 * (pointer + count) > bank.Length) return TagFailed(BlockOutOfRange);
            bool open = (memBank & 3) == 0 ? PasswordsOpen(tag, pointer, count) : Open(tag, 1 + (memBank & 3));
            if (!open) return TagFailed(LockedError);
            byte[] words = new byte[2 * count];
            Array.Copy(data ?? new byte[0], words, Math.Min(words.Length, data == null ? 0 : data.Length));
            Array.Copy(words, 0, bank, 2 * pointer, words.Length);
            return Ok(reply, null);
        }

        /// <summary>The mask bytes: MaskValue as hex, cut or filled with zeros to the mask's length in whole bytes.</summary>
        private static byte[] Mask(EPC_SelectCmdParamInfo p)
        {
            byte[] value = string.IsNullOrEmpty(p.MaskValue) ? new byte[0] : functionGroup.HexStringToByteArray(p.MaskValue);
            byte[] mask = new byte[(p.MaskLength + 7) / 8];
            Array.Copy(value, mask, Math.Min(value.Length, mask.Length));
            return mask;
        }

        /// <summary>Whether the bank's bits from the bit pointer on are the mask's first bits (most significant first).</summary>
        private static bool Matches(byte[] bank, uint pointer, int length, byte[] mask)
        {
            if (pointer + length > 8 * bank.Length) return false;
            for (int i = 0; i < length; i++)
            {
                long bit = pointer + i;
                if (((bank[bit / 8] >> (7 - (int)(bit % 8))) & 1) != ((mask[i / 8] >> (7 - i % 8)) & 1)) return false;
            }
            return true;
        }
    }
}
