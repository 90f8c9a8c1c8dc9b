// Reader stand-in: the ICODE custom commands of the NXP chips (inventory (page) read, EAS,
// passwords, page protection, block protection status, destroy, privacy) and the ICODE SLI,
// SLI-S, SLI-L and SLIX tags. The SLIX-S, SLIX-L and SLIX2 tags and their own commands are in
// ReaderStandIn.NXP2.cs.
using System;
using System.Collections.Generic;

namespace TR3NET2008Lib
{
    public partial class ReaderStandIn
    {
        /// <summary>Tag error codes of the ICODE commands: the chip does not know the command; a password is missing or wrong.</summary>
        public const byte NotSupported = 0x01, PasswordError = 0x0F;

        public partial class Tag
        {
            /// <summary>The ICODE chip (SLI, SLIS, SLIL, SLIX, SLIXS, SLIXL, SLIX2); null for other tags.</summary>
            public string Chip;
            public bool EAS, EASLocked, EASProtected;
            public ushort EASID;
            public byte[] EASSequence = new byte[32], Signature = new byte[32];
            /// <summary>Passwords by ID (the NXP_PassID values), the IDs given to the tag, the IDs locked.</summary>
            public Dictionary<byte, uint> Passwords = new Dictionary<byte, uint>();
            public List<byte> GivenPasswords = new List<byte>(), LockedPasswords = new List<byte>();
            /// <summary>The random number the tag gave last; null before the first.</summary>
            public ushort? Random;
            /// <summary>Protection condition of each page of 4 blocks (NXP_ProtectionStatus: 0x01 read, 0x10 write) and its lock.</summary>
            public byte[] PageCondition;
            public bool[] PageConditionLocked;
            /// <summary>
            /// Chips with a protection pointer: blocks below it are the low part, the others the high
            /// part; the condition holds read and write protection in bits 0-1 (low) and 4-5 (high).
            /// </summary>
            public byte PPPointer, PPCondition;
            public bool PPLocked, Protect64, Privacy, Destroyed;
        }

        private const byte PassRead = (byte)NXP_PassID.READ, PassWrite = (byte)NXP_PassID.WRITE, PassPrivacy = (byte)NXP_PassID.PRIVACY,
            PassDestroy = (byte)NXP_PassID.DESTROY, PassEAS = (byte)NXP_PassID.EASAFI;
        private static readonly Random s_NXPRandom = new Random();

        /// <summary>The chips that know each command (from the chip submenus that send it; the SLIX answers what the tag data view sends it).</summary>
        private static readonly Dictionary<string, string> s_NXPChips = new Dictionary<string, string>
        {
            { "NXP_Inventory_read", " SLI SLIX SLIX2 " },
            { "NXP_Inventory_page_read", " SLIS SLIL SLIXS SLIXL " },
            { "NXP_Set_EAS", " SLI SLIS SLIL SLIX SLIXS SLIXL SLIX2 " },
            { "NXP_Password_protect_EAS", " SLIS SLIL SLIX SLIXS SLIXL SLIX2 " },
            { "NXP_Write_EAS_ID", " SLIS SLIL SLIXS SLIXL SLIX2 " },
            { "NXP_GetRandomNumber", " SLIS SLIL SLIX SLIXS SLIXL SLIX2 " },
            { "NXP_Protect_page", " SLIS " },
            { "NXP_Protect_page2", " SLIXS SLIX2 " },
            { "NXP_64bit_password_protection", " SLIS SLIXS SLIX2 " },
            { "NXP_Get_multiple_block_protection_status", " SLIS SLIXS " },
            { "NXP_Destroy", " SLIS SLIL " },
            { "NXP_Destroy2", " SLIXS SLIXL SLIX2 " },
            { "NXP_Get_nxp_system_info", " SLIX SLIX2 " },
            { "NXP_Stayquiet_persistent", " SLIX2 " },
        };

        /// <summary>Commands that stand for another in the table: same chips.</summary>
        private static string NXPFamily(string command)
        {
            switch (command)
            {
                case "NXP_Inventory_read_ext": case "NXP_Fast_Inventory_read": case "NXP_Fast_Inventory_read_ext": return "NXP_Inventory_read";
                case "NXP_Fast_Inventory_page_read": return "NXP_Inventory_page_read";
                case "NXP_Reset_EAS": case "NXP_Lock_EAS": case "NXP_EAS_Alarm1": case "NXP_EAS_Alarm2": return "NXP_Set_EAS";
                case "NXP_Set_password": case "NXP_Write_password": case "NXP_Lock_password": return "NXP_GetRandomNumber";
                case "NXP_Lock_page_protection_condition": return "NXP_64bit_password_protection";
                case "NXP_Enable_privacy": return "NXP_Destroy";
                case "NXP_Enable_privacy2": return "NXP_Destroy2";
                case "NXP_Read_signature": return "NXP_Get_nxp_system_info";
            }
            return command;
        }

        private static bool Knows(Tag tag, string command)
        {
            string chips;
            return tag.Chip != null && s_NXPChips.TryGetValue(NXPFamily(command), out chips) && chips.Contains(" " + tag.Chip + " ");
        }

        public static Tag NewICODE(string chip, byte[] uid, int blocks)
        {
            Tag tag = NewISO15693(uid, blocks, 4);
            tag.Chip = chip;
            Random fill = new Random(BitConverter.ToInt32(uid, 0));
            fill.NextBytes(tag.EASSequence);
            fill.NextBytes(tag.Signature);
            tag.PageCondition = new byte[blocks / 4];
            tag.PageConditionLocked = new bool[blocks / 4];
            tag.Passwords[PassRead] = 0;
            tag.Passwords[PassWrite] = 0;
            tag.Passwords[PassPrivacy] = 0x0F0F0F0F;
            tag.Passwords[PassDestroy] = 0x0F0F0F0F;
            tag.Passwords[PassEAS] = 0;
            return tag;
        }

        /// <summary>The tags that hear a command: the addressed one, else the selected ones or those not quiet; never a destroyed one.</summary>
        private IEnumerable<Tag> NXPField(ISO15693DirectOption option, byte[] uid)
        {
            foreach (Tag tag in Tags)
            {
                if (tag.Kind != "ISO15693" || tag.Destroyed) continue;
                if (option.Address == Address_flag.On ? SameBytes(tag.UID, uid)
                    : option.Select == Select_flag.On ? tag.State == TagState.Selected : tag.State != TagState.Quiet) yield return tag;
            }
        }

        /// <summary>
        /// The tag that answers a one-tag command (option first, UID last in a): the first that hears
        /// it and knows it; a tag in privacy answers only the random number and the password.
        /// </summary>
        private Answer NXPTag(string command, object[] a, out Tag found)
        {
            ISO15693DirectOption option = (ISO15693DirectOption)a[0];
            found = null;
            Answer error = TagFailed(NoTag);
            foreach (Tag tag in NXPField(option, a[a.Length - 1] as byte[]))
            {
                if (tag.Privacy && command != "NXP_GetRandomNumber" && command != "NXP_Set_password") continue;
                if (Knows(tag, command))
                {
                    found = tag;
                    return null;
                }
                if (option.Address == Address_flag.On) error = TagFailed(NotSupported);
            }
            return error;
        }

        /// <summary>Runs a command on its tag: body gives the tag's error code, or null when it did the command.</summary>
        private Answer NXPRun(string command, object[] a, TR3_SendCommand reply, Func<Tag, byte?> body)
        {
            Tag tag;
            Answer error = NXPTag(command, a, out tag);
            if (tag == null) return error;
            byte? code = body(tag);
            return code.HasValue ? TagFailed(code.Value) : Ok(reply, new byte[0], tag.UID);
        }

        private void NXPAdd(string command, TR3_SendCommand reply, Func<Tag, object[], byte?> body)
        {
            Add(command, a => NXPRun(command, a, reply, tag => body(tag, a)));
        }

        private static byte? NeedPassword(Tag tag, byte id)
        {
            return tag.GivenPasswords.Contains(id) ? (byte?)null : PasswordError;
        }

        /// <summary>The reader sends the password XOR the random number (in both halves); the tag undoes that with the random number it gave last.</summary>
        private static bool XorPasswordOk(Tag tag, byte id, uint pass, ushort rnd)
        {
            uint stored;
            if (tag.Random == null || !tag.Passwords.TryGetValue(id, out stored)) return false;
            uint sent = pass ^ (rnd * 0x10001u);
            return (sent ^ (tag.Random.Value * 0x10001u)) == stored;
        }

        /// <summary>A block's protection condition (0x01 read, 0x10 write) and whether the condition is locked.</summary>
        private static byte Protection(Tag tag, int block, out bool locked)
        {
            if (tag.Chip == "SLIXS" || tag.Chip == "SLIX2")
            {
                int bits = block < tag.PPPointer ? tag.PPCondition & 0x03 : tag.PPCondition >> 4 & 0x03;
                locked = tag.PPLocked;
                return (byte)((bits & 1) | (bits & 2) << 3);
            }
            locked = tag.PageConditionLocked[block / 4];
            return tag.PageCondition[block / 4];
        }

        /// <summary>A read protected block reads after the read password, and with 64 bit protection the write password too.</summary>
        private static bool Readable(Tag tag, int block)
        {
            bool locked;
            return (Protection(tag, block, out locked) & 0x01) == 0
                || (tag.GivenPasswords.Contains(PassRead) && (!tag.Protect64 || tag.GivenPasswords.Contains(PassWrite)));
        }

        /// <summary>
        /// Inventory (page) read: every tag in the field that knows it (and has the AFI when the AFI
        /// flag is set) answers: flags, its UID when the option flag is set, then count + 1 blocks, or
        /// count + 1 pages as a status byte and, when the page is readable, its 16 bytes.
        /// </summary>
        private Answer NXPInventory(string command, object[] a, bool pages)
        {
            ISO15693DirectOption option = (ISO15693DirectOption)a[0];
            byte first = (byte)a[1], count = (byte)a[2], afi = (byte)a[a.Length - 1];
            bool uidOnly = a.Length == 6 && ((byte)a[3] & 0x80) == 0x80 && ((byte)a[4] & 0x10) == 0x10;
            ISO15693DirectOption inventory = new ISO15693DirectOption { Select = Select_flag.Off };
            Answer answer = new Answer();
            foreach (Tag tag in NXPField(inventory, null))
            {
                if (!Knows(tag, command) || tag.Privacy || (option.AFI == AFI_flag.On && tag.AFI != afi)) continue;
                List<byte> data = new List<byte> { 0x00 };
                if (option.Option == Option_flag.On) data.AddRange(tag.UID);
                int end = pages ? (first + count + 1) * 4 : first + count + 1;
                if (end > tag.Blocks.Length) continue;
                for (int i = first; !uidOnly && i <= first + count; i++)
                {
                    if (pages)
                    {
                        bool locked;
                        byte status = Readable(tag, i * 4) ? (byte)0 : Protection(tag, i * 4, out locked);
                        data.Add(status);
                        for (int b = i * 4; status == 0 && b < i * 4 + 4; b++) data.AddRange(tag.Blocks[b]);
                    }
                    else if (Readable(tag, i))
                    {
                        data.AddRange(tag.Blocks[i]);
                    }
                    else
                    {
                        data = null;
                        break;
                    }
                }
                if (data != null) answer.Replies.Add(new Reply { Command = pages ? TR3_SendCommand.I_NXP_FastInventoryRead : TR3_SendCommand.I_NXP_InventoryRead, Data = data.ToArray(), UID = tag.UID });
            }
            return answer.Replies.Count > 0 ? answer : TagFailed(NoTag);
        }

        /// <summary>EAS alarm: the tags with EAS set answer (with a mask, those whose EAS ID matches it): the EAS ID when asked with the option flag and the chip has one, else the EAS sequence.</summary>
        private Answer NXPEASAlarm(string command, object[] a, int maskLength, ushort easID)
        {
            ISO15693DirectOption option = (ISO15693DirectOption)a[0];
            int mask = (1 << Math.Min(maskLength, 16)) - 1;
            Answer answer = new Answer();
            foreach (Tag tag in NXPField(option, a[a.Length - 1] as byte[]))
            {
                if (!Knows(tag, command) || tag.Privacy || !tag.EAS || (tag.EASID & mask) != (easID & mask)) continue;
                byte[] data = option.Option == Option_flag.On && Knows(tag, "NXP_Write_EAS_ID") ? new byte[] { (byte)(tag.EASID >> 8), (byte)tag.EASID } : tag.EASSequence;
                answer.Replies.Add(new Reply { Command = TR3_SendCommand.I_NXP_U64Destroyed2EAS, Data = data, UID = tag.UID });
            }
            return answer.Replies.Count > 0 ? answer : TagFailed(NoTag);
        }

        /// <summary>The EAS bit and ID change unless EAS is password protected and its password was not given.</summary>
        private static byte? EASAccess(Tag tag)
        {
            return tag.EASProtected ? NeedPassword(tag, PassEAS) : null;
        }

        partial void RegisterNXP()
        {
            Tags.Add(NewICODE("SLI", new byte[] { 0x51, 0x00, 0x00, 0x00, 0x00, 0x01, 0x04, 0xE0 }, 28));
            Tags.Add(NewICODE("SLIS", new byte[] { 0x52, 0x00, 0x00, 0x00, 0x00, 0x02, 0x04, 0xE0 }, 40));
            Tags.Add(NewICODE("SLIL", new byte[] { 0x53, 0x00, 0x00, 0x00, 0x00, 0x03, 0x04, 0xE0 }, 8));
            Tags.Add(NewICODE("SLIX", new byte[] { 0x54, 0x00, 0x00, 0x00, 0x10, 0x01, 0x04, 0xE0 }, 28));

            foreach (string read in new[] { "NXP_Inventory_read", "NXP_Inventory_read_ext", "NXP_Fast_Inventory_read", "NXP_Fast_Inventory_read_ext" })
            {
                string command = read;
                Add(command, a => NXPInventory(command, a, false));
            }
            Add("NXP_Inventory_page_read", a => NXPInventory("NXP_Inventory_page_read", a, true));
            Add("NXP_Fast_Inventory_page_read", a => NXPInventory("NXP_Fast_Inventory_page_read", a, true));

            NXPAdd("NXP_Set_EAS", TR3_SendCommand.I_NXP_SetEAS, (t, a) => t.EASLocked ? LockedError : EASAccess(t) ?? Do(() => t.EAS = true));
            NXPAdd("NXP_Reset_EAS", TR3_SendCommand.I_NXP_SetEAS, (t, a) => t.EASLocked ? LockedError : EASAccess(t) ?? Do(() => t.EAS = false));
            NXPAdd("NXP_Lock_EAS", TR3_SendCommand.I_NXP_SetEAS, (t, a) => t.EASLocked ? LockedError : EASAccess(t) ?? Do(() => t.EASLocked = true));
            NXPAdd("NXP_Write_EAS_ID", TR3_SendCommand.I_NXP_SetEAS, (t, a) => EASAccess(t) ?? Do(() => t.EASID = (ushort)a[1]));
            NXPAdd("NXP_Password_protect_EAS", TR3_SendCommand.I_NXP_SetEAS, (t, a) => NeedPassword(t, PassEAS) ?? Do(() => t.EASProtected = true));
            Add("NXP_EAS_Alarm1", a => NXPEASAlarm("NXP_EAS_Alarm1", a, 0, 0));
            Add("NXP_EAS_Alarm2", a => NXPEASAlarm("NXP_EAS_Alarm2", a, (byte)a[1], (ushort)a[2]));

            Add("NXP_GetRandomNumber", a =>
            {
                Tag tag;
                Answer error = NXPTag("NXP_GetRandomNumber", a, out tag);
                if (tag == null) return error;
                ushort rnd = (ushort)s_NXPRandom.Next(0x10000);
                tag.Random = rnd;
                return Ok(TR3_SendCommand.I_ReadRN, new byte[] { 0x00, (byte)rnd, (byte)(rnd >> 8) }, tag.UID);
            });
            NXPAdd("NXP_Set_password", TR3_SendCommand.I_SetReadPassword, (t, a) =>
            {
                byte id = (byte)(NXP_PassID)a[1];
                if (!XorPasswordOk(t, id, (uint)a[2], (ushort)a[3])) return PasswordError;
                if (!t.GivenPasswords.Contains(id)) t.GivenPasswords.Add(id);
                if (id == PassPrivacy) t.Privacy = false;
                return null;
            });
            NXPAdd("NXP_Write_password", TR3_SendCommand.I_SetWritePassword, (t, a) =>
            {
                byte id = (byte)(NXP_PassID)a[1];
                if (!t.Passwords.ContainsKey(id)) return NotSupported;
                if (t.LockedPasswords.Contains(id)) return LockedError;
                return NeedPassword(t, id) ?? Do(() => t.Passwords[id] = (uint)a[2]);
            });
            NXPAdd("NXP_Lock_password", TR3_SendCommand.I_LockTag, (t, a) =>
            {
                byte id = (byte)(NXP_PassID)a[1];
                return NeedPassword(t, id) ?? Do(() => { if (!t.LockedPasswords.Contains(id)) t.LockedPasswords.Add(id); });
            });

            NXPAdd("NXP_Protect_page", TR3_SendCommand.I_NXP_ProtectPage, (t, a) =>
            {
                byte page = (byte)a[1];
                if (page >= t.PageCondition.Length) return BlockOutOfRange;
                if (t.PageConditionLocked[page]) return LockedError;
                return NeedPassword(t, PassWrite) ?? Do(() => t.PageCondition[page] = (byte)(NXP_ProtectionStatus)a[2]);
            });
            NXPAdd("NXP_Lock_page_protection_condition", TR3_SendCommand.I_NXP_ProtectPage, (t, a) =>
            {
                byte page = (byte)a[1];
                if (t.Chip == "SLIXS" || t.Chip == "SLIX2") return NeedPassword(t, PassWrite) ?? Do(() => t.PPLocked = true);
                if (page >= t.PageCondition.Length) return BlockOutOfRange;
                return NeedPassword(t, PassWrite) ?? Do(() => t.PageConditionLocked[page] = true);
            });
            NXPAdd("NXP_64bit_password_protection", TR3_SendCommand.I_UserPasswordProtection,
                (t, a) => NeedPassword(t, PassRead) ?? NeedPassword(t, PassWrite) ?? Do(() => t.Protect64 = true));
            Add("NXP_Get_multiple_block_protection_status", a =>
            {
                Tag tag;
                Answer error = NXPTag("NXP_Get_multiple_block_protection_status", a, out tag);
                if (tag == null) return error;
                byte first = (byte)a[1], count = (byte)a[2];
                if (first + count >= tag.Blocks.Length) return TagFailed(BlockOutOfRange);
                List<byte> data = new List<byte> { 0x00 };
                for (int b = first; b <= first + count; b++)
                {
                    bool locked;
                    byte condition = Protection(tag, b, out locked);
                    data.Add((byte)((tag.Locked[b] ? 1 : 0) | (condition & 0x01) << 1 | (condition & 0x10) >> 2 | (locked ? 8 : 0)));
                }
                // the tag's CRC closes the answer; the program counts the status bytes without it
                data.AddRange(Crc15693(data));
                return Ok(TR3_SendCommand.I_ReadMBPS, data.ToArray(), tag.UID);
            });

            NXPAdd("NXP_Destroy", TR3_SendCommand.I_NXP_SetU64Destroy, (t, a) => NeedPassword(t, PassDestroy) ?? Do(() => t.Destroyed = true));
            NXPAdd("NXP_Enable_privacy", TR3_SendCommand.I_LockPrivacyMode, (t, a) => NeedPassword(t, PassPrivacy) ?? Do(() =>
            {
                t.Privacy = true;
                t.GivenPasswords.Clear();
            }));
        }

        /// <summary>Does the change; null: no error.</summary>
        private static byte? Do(Action change)
        {
            change();
            return null;
        }

        /// <summary>The ISO15693 CRC of the bytes, low byte first.</summary>
        private static byte[] Crc15693(List<byte> data)
        {
            ushort crc = 0xFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++) crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0x8408 : crc >> 1);
            }
            crc = (ushort)~crc;
            return new byte[] { (byte)crc, (byte)(crc >> 8) };
        }
    }
}
