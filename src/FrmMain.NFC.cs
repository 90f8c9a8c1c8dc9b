/*
 * Holds the menu handlers for Type 5 (ISO 15693) tags, for smart poster read and write on Type 2
 * and Type 3 tags, and the NDEF parsing that both use. Each handler shows a dialog seeded from
 * m_xmlTR3RWManager and stores the edited values back only on OK. It then calls the reader
 * commands with flags and a UID taken from the application settings. The smart poster readers
 * collect the raw tag memory into one byte array, NDEFMessageFromTLV cuts the NDEF message TLV out
 * of it, and ShowSmartPoster logs the URL and text records it finds. Reads depend on the shared
 * buffers m_localUserData, m_localReadNFCT2Resp and m_localReadWithoutEncryptionResp being filled
 * by the read call made just before.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using TR3NET2008Lib;

namespace TR3RWManager
{
    public partial class FrmMain
    {
        #region NFC Forum Type5 Tag メニュー

        /// <summary> 拡張コマンドの設定のオプションフラグ。UIDを指定するときは設定のUIDを返す </summary>
        private ISO15693DirectOption Type5Option(out byte[] uid)
        {
            // The option flags come from the saved settings each time, so a change in the settings
            // takes effect on the next command without any other update.
            ISO15693DirectOption option = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
            // A UID is produced only for addressed commands; with the address flag off, uid is
            // null and the extended command goes to any tag in the field.
            uid = option.Address == Address_flag.On ? functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true) : null;
            return option;
        }

        /// <summary> 拡張コマンドのブロックサイズ(設定のブロックサイズ) </summary>
        private int Type5BlockSize()
        {
            // Only size4 gives 4; every other BlockSize value, not just an explicit 8-byte
            // setting, gives 8.
            return m_xmlTR3RWManager.Application.BlockSize == TR3_BlockSize.size4 ? 4 : 8;
        }

        private void menuNFC_Type5_Polling_Click(object sender, EventArgs e)
        {
            // Polling is a plain inventory that uses the option flags of the settings, with no
            // dialog.
            Inventory(m_xmlTR3RWManager.Application.OptionFlag);
        }

        /// <summary> 読み込みの入力。OKならm_xmlTR3RWManagerに残す </summary>
        private bool Type5ReadInput(TR3DlgReadInput2.dlgtype type)
        {
            using (TR3DlgReadInput2 dlg = new TR3DlgReadInput2(type, false))
            {
                // The dialog opens with the last accepted input; a cancel leaves the stored
                // ReadInput as it was.
                dlg.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                if (dlg.ShowDialog(this) != DialogResult.OK) return false;
                m_xmlTR3RWManager.ReadInput = dlg.ctrlDATA;
                return true;
            }
        }

        /// <summary> 書き込みの入力(HEX文字列)。OKならm_xmlTR3RWManagerに残し、書き込むデータを返す。キャンセルならnull </summary>
        private byte[] Type5WriteInput()
        {
            using (TR3DlgWriteInputBinary2 dlg = new TR3DlgWriteInputBinary2(TR3DlgWriteInputBinary2.dlgtype.WriteSingleBlock))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.WriteInputBinary;
                if (dlg.ShowDialog(this) != DialogResult.OK) return null;
                m_xmlTR3RWManager.WriteInputBinary = dlg.ctrlDATA;
                // A null Data string is passed on as an empty string, so the hex conversion is
                // never handed null.
                return functionGroup.HexStringToByteArray(m_xmlTR3RWManager.WriteInputBinary.Data ?? "");
            }
        }

        /// <summary> ロックの入力。OKならm_xmlTR3RWManagerに残す </summary>
        private bool Type5LockInput()
        {
            using (TR3DlgLockInput2 dlg = new TR3DlgLockInput2(TR3DlgLockInput2.dlgtype.ExLockBlock))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.LockInput;
                if (dlg.ShowDialog(this) != DialogResult.OK) return false;
                m_xmlTR3RWManager.LockInput = dlg.ctrlDATA;
                return true;
            }
        }

        private void menuNFC_Type5_ReadSingleBlock_Click(object sender, EventArgs e)
        {
            if (!Type5ReadInput(TR3DlgReadInput2.dlgtype.type5ShortRead)) return;
            // The standard read takes a one-byte block number, so StartBlockInt is cut to 0–255.
            // LockInfo decides whether the block security status is requested.
            ReadSingleBlock((byte)m_xmlTR3RWManager.ReadInput.StartBlockInt, StdReadOption(m_xmlTR3RWManager.ReadInput.LockInfo), StdSettingsUID());
        }

        private void menuNFC_Type5_WriteSingleBlock_Click(object sender, EventArgs e)
        {
            byte[] data = Type5WriteInput();
            if (data == null) return;
            // WriteTagType from the dialog chooses the write option flags for the standard
            // command.
            WriteSingleBlock((byte)m_xmlTR3RWManager.WriteInputBinary.StartBlockInt, data, StdWriteOption(m_xmlTR3RWManager.WriteInputBinary.WriteTagType), StdSettingsUID());
        }

        private void menuNFC_Type5_LockSingleBlock_Click(object sender, EventArgs e)
        {
            if (!Type5LockInput()) return;
            LockBlock((byte)m_xmlTR3RWManager.LockInput.StartBlockInt, StdWriteOption(m_xmlTR3RWManager.LockInput.WriteTagType), StdSettingsUID());
        }

        /// <summary> BlockLengthはタグが受け取るとおりブロック数-1 </summary>
        private void menuNFC_Type5_ReadMultipleBlock_Click(object sender, EventArgs e)
        {
            if (!Type5ReadInput(TR3DlgReadInput2.dlgtype.type5ShortReadMatiple)) return;
            // BlockLength is passed unchanged: the dialog value is already the count minus one, so
            // 3 reads 4 blocks.
            ReadMultiBlock((byte)m_xmlTR3RWManager.ReadInput.StartBlockInt, m_xmlTR3RWManager.ReadInput.BlockLength, StdReadOption(m_xmlTR3RWManager.ReadInput.LockInfo), StdSettingsUID());
        }

        private void menuNFC_Type5_ExReadSingleBlock_Click(object sender, EventArgs e)
        {
            if (!Type5ReadInput(TR3DlgReadInput2.dlgtype.type5FullRead)) return;
            byte[] uid;
            ISO15693DirectOption option = Type5Option(out uid);
            // The option flag asks the tag to return each block's security status along with its
            // data, following the LockInfo choice in the dialog.
            option.Option = m_xmlTR3RWManager.ReadInput.LockInfo ? Option_flag.On : Option_flag.Off;
            // Extended commands take the block number as an int, so blocks beyond 255 can be
            // reached; the block size comes from the settings, not from the dialog.
            ExtendedReadSingleBlock(option, m_xmlTR3RWManager.ReadInput.StartBlockInt, Type5BlockSize(), uid);
        }

        private void menuNFC_Type5_ExWriteSingleBlock_Click(object sender, EventArgs e)
        {
            byte[] data = Type5WriteInput();
            if (data == null) return;
            byte[] uid;
            ISO15693DirectOption option = Type5Option(out uid);
            // The settings' option flag is used as is here; unlike the extended reads, nothing in
            // the dialog overrides it.
            ExtendedWriteSingleBlock(option, m_xmlTR3RWManager.WriteInputBinary.StartBlockInt, Type5BlockSize(), data, uid);
        }

        private void menuNFC_Type5_ExLockSingleBlock_Click(object sender, EventArgs e)
        {
            if (!Type5LockInput()) return;
            byte[] uid;
            ISO15693DirectOption option = Type5Option(out uid);
            // The extended lock needs only the block number, so no block size is passed.
            ExtendedLockBlock(option, m_xmlTR3RWManager.LockInput.StartBlockInt, uid);
        }

        private void menuNFC_Type5_ExReadMultipleBlock_Click(object sender, EventArgs e)
        {
            if (!Type5ReadInput(TR3DlgReadInput2.dlgtype.type5ReadMatiple)) return;
            byte[] uid;
            ISO15693DirectOption option = Type5Option(out uid);
            option.Option = m_xmlTR3RWManager.ReadInput.LockInfo ? Option_flag.On : Option_flag.Off;
            // Like the standard multiple read, BlockLength is the block count minus one.
            ExtendedReadMultipleBlocks(option, m_xmlTR3RWManager.ReadInput.StartBlockInt, m_xmlTR3RWManager.ReadInput.BlockLength, Type5BlockSize(), uid);
        }

        private void menuNFC_Type5_Select_Click(object sender, EventArgs e)
        {
            // SELECTは設定のUIDのタグを選択状態にする
            ISO15693Option option = new ISO15693Option();
            // The tag is always addressed by the settings UID and the select flag is cleared,
            // whatever the settings hold; only the remaining flags are copied from the settings.
            option.UIDOption = RFID_UIDOption.Used;
            option.SelectTag = RFID_SelectTag.Off;
            option.ElseOption = m_xmlTR3RWManager.Application.OptionFlag.ElseOption;
            option.AFIOption = m_xmlTR3RWManager.Application.OptionFlag.AFIOption;
            option.NBSlot = m_xmlTR3RWManager.Application.OptionFlag.NBSlot;
            SelectTag(option, StdSettingsUID());
        }

        private void menuNFC_Type5_NDEFFwrite_Click(object sender, EventArgs e)
        {
            byte[] ndef;
            // The NDEF bytes are built inside the using block because dlg.CCdata is read from the
            // dialog before it is disposed.
            using (NDEFDlgSPWriteV dlg = new NDEFDlgSPWriteV("NDEFの書き込み", "NFC Forum Type5 Tag"))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.NDEFDlgSPWrite;
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                m_xmlTR3RWManager.NDEFDlgSPWrite = dlg.ctrlDATA;
                NDEFDlgSPWriteInfo info = m_xmlTR3RWManager.NDEFDlgSPWrite;
                ndef = constructNDEFSmartPosterDataTypeV(dlg.CCdata, info.TextData, info.Abbreviation, info.URL);
            }
            NDEFDlgSPWriteInfo param = m_xmlTR3RWManager.NDEFDlgSPWrite;
            // A zero block size stops the handler without a message; it must be checked here
            // because BlockSize is the divisor just below.
            if (!CheckNDEFSize(ndef.Length, param.UserMemory) || param.BlockSize == 0) return;

            // 2バイトアドレスなら拡張コマンド、そうでなければ標準のコマンドで読み書きする
            byte[] uid;
            ISO15693DirectOption option = Type5Option(out uid);
            // Rounds up to whole blocks: for a 37-byte NDEF area and 4-byte blocks, (37 + 3) / 4 =
            // 10 blocks.
            int blocks = (ndef.Length + param.BlockSize - 1) / param.BlockSize;
            for (int i = 0; i < blocks; i++)
            {
                byte[] block = new byte[param.BlockSize];
                // The last block gets only the bytes that remain and the rest stays zero: in the
                // 37-byte example, block 9 holds 1 byte and 3 zero bytes.
                Array.Copy(ndef, i * param.BlockSize, block, 0, Math.Min(block.Length, ndef.Length - i * param.BlockSize));
                // Writes always start at block 0 and stop at the first failure, leaving the
                // earlier blocks already written. Add2byte picks the extended command with an int
                // block number over the standard one with a byte.
                if (!(param.Add2byte ? ExtendedWriteSingleBlock(option, i, param.BlockSize, block, uid)
                    : WriteSingleBlock((byte)i, block, StdWriteOption(RFID_WriteTagType.Normal_RW), StdSettingsUID()))) return;
            }

            // 書き込んだブロックを読み返し、スマートポスターの内容を表示する(ブロックセキュリティステータスなし)
            option.Option = Option_flag.Off;
            List<byte> read = new List<byte>();
            // With MBREAD the step is the whole block count, so the loop runs once and reads
            // everything in one command; otherwise it reads one block per pass.
            for (int i = 0; i < blocks; i += param.MBREAD ? blocks : 1)
            {
                bool done;
                // A multiple read gets blocks - 1 because the tag counts from zero: 10 blocks are
                // requested as 9.
                if (param.Add2byte) done = param.MBREAD ? ExtendedReadMultipleBlocks(option, i, blocks - 1, param.BlockSize, uid) : ExtendedReadSingleBlock(option, i, param.BlockSize, uid);
                else done = param.MBREAD ? ReadMultiBlock((byte)i, (byte)(blocks - 1), StdReadOption(false), StdSettingsUID()) : ReadSingleBlock((byte)i, StdReadOption(false), StdSettingsUID());
                if (!done) return;
                // The bytes of each successful read are appended in block order, rebuilding the
                // written area starting with the CC.
                read.AddRange(m_localUserData);
            }
            byte[] area = read.ToArray();
            // A zero in CC byte 2 marks the 8-byte CC form, so the TLVs start at byte 8; otherwise
            // the CC is 4 bytes long.
            int ccLength = area.Length > 2 && area[2] == 0 ? 8 : 4;
            ShowSmartPoster(NDEFMessageFromTLV(area, ccLength));
        }

        #endregion

        #region NFC Forum Type2/Type3 Tag スマートポスター

        /// <summary> 書き込むデータがメモリに入らなければメッセージを出して書き込まない </summary>
        private bool CheckNDEFSize(int length, int memory)
        {
            // Data exactly as long as the memory is accepted.
            if (length <= memory) return true;
            MessageBox.Show("書き込みデータ(" + length + "バイト)がRFタグのメモリサイズ(" + memory + "バイト)を超えています。", "不正な入力値",
                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            // Both the dialog and the log show that nothing reached the tag, because the caller
            // returns without sending.
            EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
            return false;
        }

        /// <summary> スマートポスターの入力。OKならm_xmlTR3RWManagerに残す </summary>
        private bool InputSmartPoster(string title, NDEF_TargetTag target)
        {
            // Type3の指定はType2のダイアログでは選べないので、Type2ではNTAG203から始める
            if (target == NDEF_TargetTag.Type3 || m_xmlTR3RWManager.NDEFDlgSPWrite.TargetTag == NDEF_TargetTag.Type3)
            {
                // The Type 3 menu always forces Type3. The Type 2 menu replaces a stored Type3
                // with the target it passes (NTAG203) but keeps any Type 2 variant chosen earlier.
                m_xmlTR3RWManager.NDEFDlgSPWrite.TargetTag = target;
            }
            // Only the caption tells the two tag types apart; both use the same dialog class and
            // the same stored settings.
            using (NDEFDlgSPWrite dlg = new NDEFDlgSPWrite(title, target == NDEF_TargetTag.Type3 ? "NFC Forum Type3 Tag" : "NFC Forum Type2 Tag"))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.NDEFDlgSPWrite;
                if (dlg.ShowDialog(this) != DialogResult.OK) return false;
                m_xmlTR3RWManager.NDEFDlgSPWrite = dlg.ctrlDATA;
                return true;
            }
        }

        private void menuTypeAFelica_NFCType2Tag_SetSmartPoster_Click(object sender, EventArgs e)
        {
            if (!InputSmartPoster("SetSmartPoster", NDEF_TargetTag.NTAG203)) return;
            NDEFDlgSPWriteInfo info = m_xmlTR3RWManager.NDEFDlgSPWrite;
            // CC(4バイト、3バイト目がデータ領域のサイズ/8)に続くデータを3ページ目から書き込む
            byte[] data = constructNDEFSmartPosterData(info.TargetTag, info.TextData, info.Abbreviation, info.URL);
            // The first 4 bytes (the CC) are not counted, and the data area is CC byte 2 times 8:
            // with byte 2 = 0x12, up to 18 × 8 = 144 bytes are allowed.
            if (!CheckNDEFSize(data.Length - 4, data[2] * 8)) return;
            // The tag must be activated before any page can be written.
            if (!ActivateIdle()) return;
            // The data is written in 4-byte pages, with a zero-padded last page: 30 bytes become 8
            // pages, the last one holding 2 bytes and 2 zeros.
            for (int pos = 0; pos < data.Length; pos += 4)
            {
                byte[] page = new byte[4];
                Array.Copy(data, pos, page, 0, Math.Min(4, data.Length - pos));
                // Page 3 receives data offset 0, so pos 28 goes to page 3 + 7 = 10; writing stops
                // at the first failure.
                if (!WriteNFCT2((byte)(3 + pos / 4), page)) return;
            }
        }

        private void menuTypeAFelica_NFCType2Tag_GetSmartPoster_Click(object sender, EventArgs e)
        {
            // Reading starts at page 3, where the CC sits, so area[2] in the first response gives
            // the size of the data area.
            if (!ActivateIdle() || !ReadNFCT2(3)) return;
            List<byte> area = new List<byte>(m_localReadNFCT2Resp);
            // CC byte 2 times 8 plus the 4 CC bytes: with area[2] = 0x12 the handler reads until
            // it holds 148 bytes.
            int size = area[2] * 8 + 4;
            while (area.Count < size)
            {
                // Each further read starts at the page just after the bytes already collected:
                // after 16 bytes it reads page 3 + 4 = 7.
                if (!ReadNFCT2((byte)(3 + area.Count / 4))) return;
                area.AddRange(m_localReadNFCT2Resp);
            }
            // The TLVs begin right after the 4-byte CC.
            ShowSmartPoster(NDEFMessageFromTLV(area.ToArray(), 4));
        }

        private void menuTypeAFelica_NFCType3Tag_SetSmartPoster_Click(object sender, EventArgs e)
        {
            if (!InputSmartPoster("SetSmartPoster", NDEF_TargetTag.Type3)) return;
            NDEFDlgSPWriteInfo info = m_xmlTR3RWManager.NDEFDlgSPWrite;
            // 属性情報ブロック(16バイト、Nmaxbは4～5バイト目)に続くNDEFメッセージを0ブロック目から書き込む
            byte[] data = constructNDEFSmartPosterData(NDEF_TargetTag.Type3, info.TextData, info.Abbreviation, info.URL);
            // Only the NDEF part after the 16-byte attribute block is compared with Nmaxb blocks
            // of 16 bytes: data[3..4] = 0x000D allows 208 bytes.
            if (!CheckNDEFSize(data.Length - 16, ((data[3] << 8) | data[4]) * 16)) return;
            // The write below addresses the tag with the response of this poll, so the poll must
            // succeed first.
            if (!REQC(0xFFFF, 0, 0)) return;
            // Rounds up to 16-byte blocks: 40 bytes give (40 + 15) / 16 = 3 blocks and a 48-byte
            // buffer, zero after the data.
            byte blocks = (byte)((data.Length + 15) / 16);
            byte[] padded = new byte[blocks * 16];
            data.CopyTo(padded, 0);
            // Block 0 receives the attribute block and the message follows from block 1, in one
            // write.
            WriteWithoutEncryption(m_localREQCResp, 0, blocks, padded);
        }

        private void menuTypeAFelica_NFCType3Tag_GetSmartPoster_Click(object sender, EventArgs e)
        {
            // Block 0 is the attribute information block, which holds the message length.
            if (!REQC(0xFFFF, 0, 0) || !ReadWithoutEncryption(m_localREQCResp, 0, 1)) return;
            byte[] attribute;
            // The shared response list is copied under its lock, so the bytes used below cannot
            // change while they are read.
            lock (m_localReadWithoutEncryptionResp) attribute = m_localReadWithoutEncryptionResp.ToArray();
            // Ln is a 24-bit big-endian value in bytes 11 to 13: 00 00 25 means a 37-byte message.
            int length = (attribute[11] << 16) | (attribute[12] << 8) | attribute[13];
            // An empty message ends the handler with nothing logged; otherwise it reads enough
            // blocks from block 1, here (37 + 15) / 16 = 3.
            if (length == 0 || !ReadWithoutEncryption(m_localREQCResp, 1, (byte)((length + 15) / 16))) return;
            byte[] message = new byte[length];
            // At most length bytes are copied, and fewer if the tag returned less; any bytes not
            // copied stay zero.
            lock (m_localReadWithoutEncryptionResp) m_localReadWithoutEncryptionResp.CopyTo(0, message, 0, Math.Min(length, m_localReadWithoutEncryptionResp.Count));
            ShowSmartPoster(message);
        }

        private void menuTypeAFelica_NFCTagRead_Type2_Click(object sender, EventArgs e)
        {
            // Type2 and Type3 read and write items in this other menu run the same smart poster
            // handlers through PerformClick.
            menuTypeAFelica_NFCType2Tag_GetSmartPoster.PerformClick();
        }

        private void menuTypeAFelica_NFCTagRead_Type3_Click(object sender, EventArgs e)
        {
            menuTypeAFelica_NFCType3Tag_GetSmartPoster.PerformClick();
        }

        private void menuTypeAFelica_NFCTagWrite_Type2_Click(object sender, EventArgs e)
        {
            menuTypeAFelica_NFCType2Tag_SetSmartPoster.PerformClick();
        }

        private void menuTypeAFelica_NFCTagWrite_Type3_Click(object sender, EventArgs e)
        {
            menuTypeAFelica_NFCType3Tag_SetSmartPoster.PerformClick();
        }

        /// <summary> CCに続くTLVからNDEFメッセージTLV(03)の値を取り出す。無ければnull </summary>
        private static byte[] NDEFMessageFromTLV(byte[] area, int start)
        {
            // Walks the TLVs from start and stops at the terminator TLV (0xFE) or when fewer than
            // two bytes remain. It returns null if no NDEF message TLV is found.
            int pos = start;
            while (pos + 1 < area.Length && area[pos] != 0xFE)
            {
                // NULL TLVs are a single byte with no length field.
                if (area[pos] == 0x00) { pos++; continue; }
                int length = area[pos + 1], header = 2;
                // A length byte of 0xFF means that the next two bytes hold the length, big-endian:
                // FF 01 2C gives 300 with a 4-byte header.
                if (length == 0xFF && pos + 3 < area.Length)
                {
                    length = (area[pos + 2] << 8) | area[pos + 3];
                    header = 4;
                }
                if (area[pos] == 0x03)
                {
                    // The copy is clipped to the bytes actually present: a TLV 03 0D at pos 4 in a
                    // 12-byte area yields 6 bytes, not 13.
                    byte[] message = new byte[Math.Max(0, Math.Min(length, area.Length - pos - header))];
                    Array.Copy(area, pos + header, message, 0, message.Length);
                    return message;
                }
                // Any other TLV, such as a lock or memory control TLV, is skipped by its header
                // and length.
                pos += header + length;
            }
            return null;
        }

        /// <summary> NDEFメッセージのレコードを読み、スマートポスターのURLとテキストを表示する </summary>
        private void ShowSmartPoster(byte[] message)
        {
            // A null message, from NDEFMessageFromTLV finding no NDEF TLV, is logged instead of
            // parsed.
            if (message == null)
            {
                EnqueueLog(LogType.cmmt, "NDEFメッセージがありません。");
                return;
            }
            // The index is the URI identifier code in the first payload byte; codes 0 to 4 map to
            // these prefixes and any other code adds no prefix.
            string[] prefixes = { "", "http://www.", "https://www.", "http://", "https://" };
            int pos = 0;
            // At least flags, type length and one length byte must remain for another record
            // header.
            while (pos + 3 <= message.Length)
            {
                byte flags = message[pos];
                int typeLength = message[pos + 1];
                // Flag 0x10 (short record) gives a one-byte payload length; otherwise the length
                // takes four bytes, big-endian.
                int lengthSize = (flags & 0x10) != 0 ? 1 : 4;
                int payloadLength = 0;
                for (int i = 0; i < lengthSize && pos + 2 + i < message.Length; i++) payloadLength = (payloadLength << 8) | message[pos + 2 + i];
                // Flag 0x08 means an ID length byte follows the payload length, which moves the
                // type one byte further.
                int idLength = (flags & 0x08) != 0 ? message[pos + 2 + lengthSize] : 0;
                int typeStart = pos + 2 + lengthSize + ((flags & 0x08) != 0 ? 1 : 0);
                int payloadStart = typeStart + typeLength + idLength;
                // A record that claims more payload than the message holds ends parsing, so no
                // copy runs past the array.
                if (payloadStart + payloadLength > message.Length) break;
                string type = Encoding.ASCII.GetString(message, typeStart, typeLength);
                byte[] payload = new byte[payloadLength];
                Array.Copy(message, payloadStart, payload, 0, payloadLength);
                // A smart poster record carries a nested NDEF message, so its payload is parsed
                // recursively and its URL and text records get logged.
                if (type == "Sp")
                {
                    ShowSmartPoster(payload);
                }
                else if (type == "U" && payloadLength > 0)
                {
                    EnqueueLog(LogType.cmmt, "URL      : " + (payload[0] < prefixes.Length ? prefixes[payload[0]] : "") + Encoding.ASCII.GetString(payload, 1, payloadLength - 1));
                }
                else if (type == "T" && payloadLength > 0)
                {
                    // The low 6 bits of the status byte are the language code length: with status
                    // 0x02 and "en", the text starts at payload[3]. The rest is decoded as UTF-8.
                    int languageLength = payload[0] & 0x3F;
                    EnqueueLog(LogType.cmmt, "テキスト : " + Encoding.UTF8.GetString(payload, 1 + languageLength, payloadLength - 1 - languageLength));
                }
                // Flag 0x40 marks the last record of the message.
                if ((flags & 0x40) != 0) break;
                pos = payloadStart + payloadLength;
            }
        }

        /// <summary> NDEF属性情報のチェックサム: startからendまで(両端を含む)のバイトの和 </summary>
        private ushort CalcNDEFCheckSum(byte[] data, int start, int end)
        {
            // A plain byte sum cut to 16 bits: bytes 10, 20 and 30 give 60.
            int sum = 0;
            for (int i = start; i <= end; i++) sum += data[i];
            return (ushort)sum;
        }

        #endregion
    }
}
