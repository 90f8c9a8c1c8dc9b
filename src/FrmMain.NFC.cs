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

        /// <summary> T5Tのコマンドコード </summary>
        private const byte T5T_INVENTORY = 0x01, T5T_READ_SINGLE = 0x20, T5T_WRITE_SINGLE = 0x21, T5T_LOCK_SINGLE = 0x22,
            T5T_READ_MULTIPLE = 0x23, T5T_SELECT = 0x25, T5T_EXTENDED = 0x10;

        /// <summary> 設定のオプションフラグ。UIDを指定するときは設定のUIDを返す </summary>
        private ISO15693DirectOption Type5Option(out byte[] uid)
        {
            ISO15693DirectOption option = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
            uid = option.Address == Address_flag.On ? functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true) : null;
            return option;
        }

        private void menuNFC_Type5_Polling_Click(object sender, EventArgs e)
        {
            ISO15693DirectOption option = new ISO15693DirectOption();
            NFCType5("Polling", T5T_INVENTORY, option, 0, 0, null, null);
        }

        private void Type5Read(TR3DlgReadInput2.dlgtype type, byte command)
        {
            using (TR3DlgReadInput2 dlg = new TR3DlgReadInput2(type, false))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.ReadInput = dlg.ctrlDATA;
                    byte[] uid;
                    ISO15693DirectOption option = Type5Option(out uid);
                    NFCType5(type.ToString(), command, option, m_xmlTR3RWManager.ReadInput.StartBlockInt, m_xmlTR3RWManager.ReadInput.BlockLength, null, uid);
                }
            }
        }

        private void Type5Write(byte command)
        {
            using (TR3DlgWriteInputBinary2 dlg = new TR3DlgWriteInputBinary2(TR3DlgWriteInputBinary2.dlgtype.WriteSingleBlock))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.WriteInputBinary;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.WriteInputBinary = dlg.ctrlDATA;
                    byte[] uid;
                    ISO15693DirectOption option = Type5Option(out uid);
                    NFCType5(command == T5T_WRITE_SINGLE ? "WRITE_SINGLE_BLOCK" : "EXTENDED_WRITE_SINGLE_BLOCK", command, option,
                        m_xmlTR3RWManager.WriteInputBinary.StartBlockInt, 1, functionGroup.HexStringToByteArray(m_xmlTR3RWManager.WriteInputBinary.Data ?? ""), uid);
                }
            }
        }

        private void Type5Lock(byte command)
        {
            using (TR3DlgLockInput2 dlg = new TR3DlgLockInput2(TR3DlgLockInput2.dlgtype.ExLockBlock))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.LockInput;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.LockInput = dlg.ctrlDATA;
                    byte[] uid;
                    ISO15693DirectOption option = Type5Option(out uid);
                    NFCType5(command == T5T_LOCK_SINGLE ? "LOCK_SINGLE_BLOCK" : "EXTENDED_LOCK_SINGLE_BLOCK", command, option, m_xmlTR3RWManager.LockInput.StartBlockInt, 1, null, uid);
                }
            }
        }

        private void menuNFC_Type5_ReadSingleBlock_Click(object sender, EventArgs e)
        {
            Type5Read(TR3DlgReadInput2.dlgtype.type5ShortRead, T5T_READ_SINGLE);
        }

        private void menuNFC_Type5_WriteSingleBlock_Click(object sender, EventArgs e)
        {
            Type5Write(T5T_WRITE_SINGLE);
        }

        private void menuNFC_Type5_LockSingleBlock_Click(object sender, EventArgs e)
        {
            Type5Lock(T5T_LOCK_SINGLE);
        }

        private void menuNFC_Type5_ReadMultipleBlock_Click(object sender, EventArgs e)
        {
            Type5Read(TR3DlgReadInput2.dlgtype.type5ShortReadMatiple, T5T_READ_MULTIPLE);
        }

        private void menuNFC_Type5_ExReadSingleBlock_Click(object sender, EventArgs e)
        {
            Type5Read(TR3DlgReadInput2.dlgtype.type5FullRead, T5T_READ_SINGLE | T5T_EXTENDED);
        }

        private void menuNFC_Type5_ExWriteSingleBlock_Click(object sender, EventArgs e)
        {
            Type5Write(T5T_WRITE_SINGLE | T5T_EXTENDED);
        }

        private void menuNFC_Type5_ExLockSingleBlock_Click(object sender, EventArgs e)
        {
            Type5Lock(T5T_LOCK_SINGLE | T5T_EXTENDED);
        }

        private void menuNFC_Type5_ExReadMultipleBlock_Click(object sender, EventArgs e)
        {
            Type5Read(TR3DlgReadInput2.dlgtype.type5ReadMatiple, T5T_READ_MULTIPLE | T5T_EXTENDED);
        }

        private void menuNFC_Type5_Select_Click(object sender, EventArgs e)
        {
            // SELECTは設定のUIDのタグを選択状態にする
            ISO15693DirectOption option = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
            option.Address = Address_flag.On;
            option.Select = Select_flag.Off;
            NFCType5("SELECT", T5T_SELECT, option, 0, 0, null, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
        }

        private void menuNFC_Type5_NDEFFwrite_Click(object sender, EventArgs e)
        {
            byte[] ndef;
            using (NDEFDlgSPWriteV dlg = new NDEFDlgSPWriteV("NDEFの書き込み", "NFC Forum Type5 Tag"))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.NDEFDlgSPWrite;
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                m_xmlTR3RWManager.NDEFDlgSPWrite = dlg.ctrlDATA;
                NDEFDlgSPWriteInfo info = m_xmlTR3RWManager.NDEFDlgSPWrite;
                ndef = constructNDEFSmartPosterDataTypeV(dlg.CCdata, info.TextData, info.Abbreviation, info.URL);
            }
            NDEFDlgSPWriteInfo param = m_xmlTR3RWManager.NDEFDlgSPWrite;
            if (!CheckNDEFSize(ndef.Length, param.UserMemory) || param.BlockSize == 0) return;

            byte[] uid;
            ISO15693DirectOption option = Type5Option(out uid);
            byte ext = param.Add2byte ? T5T_EXTENDED : (byte)0;
            int blocks = (ndef.Length + param.BlockSize - 1) / param.BlockSize;
            for (int i = 0; i < blocks; i++)
            {
                byte[] block = new byte[param.BlockSize];
                Array.Copy(ndef, i * param.BlockSize, block, 0, Math.Min(block.Length, ndef.Length - i * param.BlockSize));
                if (!NFCType5("WRITE_SINGLE_BLOCK", (byte)(T5T_WRITE_SINGLE | ext), option, i, 1, block, uid)) return;
            }

            // 書き込んだブロックを読み返し、スマートポスターの内容を表示する
            List<byte> read = new List<byte>();
            for (int i = 0; i < blocks; i += param.MBREAD ? blocks : 1)
            {
                int count = param.MBREAD ? blocks : 1;
                if (!NFCType5(param.MBREAD ? "READ_MULTIPLE_BLOCK" : "READ_SINGLE_BLOCK", (byte)((param.MBREAD ? T5T_READ_MULTIPLE : T5T_READ_SINGLE) | ext), option, i, count, null, uid)) return;
                read.AddRange(m_localUserData);
            }
            byte[] area = read.ToArray();
            int ccLength = area.Length > 2 && area[2] == 0 ? 8 : 4;
            ShowSmartPoster(NDEFMessageFromTLV(area, ccLength));
        }

        #endregion

        #region NFC Forum Type2/Type3 Tag スマートポスター

        /// <summary> 書き込むデータがメモリに入らなければメッセージを出して書き込まない </summary>
        private bool CheckNDEFSize(int length, int memory)
        {
            if (length <= memory) return true;
            MessageBox.Show("書き込みデータ(" + length + "バイト)がRFタグのメモリサイズ(" + memory + "バイト)を超えています。", "不正な入力値",
                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
            return false;
        }

        /// <summary> スマートポスターの入力。OKならm_xmlTR3RWManagerに残す </summary>
        private bool InputSmartPoster(string title, NDEF_TargetTag target)
        {
            // Type3の指定はType2のダイアログでは選べないので、Type2ではNTAG203から始める
            if (target == NDEF_TargetTag.Type3 || m_xmlTR3RWManager.NDEFDlgSPWrite.TargetTag == NDEF_TargetTag.Type3)
            {
                m_xmlTR3RWManager.NDEFDlgSPWrite.TargetTag = target;
            }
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
            if (!CheckNDEFSize(data.Length - 4, data[2] * 8)) return;
            if (!ActivateIdle()) return;
            for (int pos = 0; pos < data.Length; pos += 4)
            {
                byte[] page = new byte[4];
                Array.Copy(data, pos, page, 0, Math.Min(4, data.Length - pos));
                if (!WriteNFCT2((byte)(3 + pos / 4), page)) return;
            }
        }

        private void menuTypeAFelica_NFCType2Tag_GetSmartPoster_Click(object sender, EventArgs e)
        {
            if (!ActivateIdle() || !ReadNFCT2(3)) return;
            List<byte> area = new List<byte>(m_localReadNFCT2Resp);
            int size = area[2] * 8 + 4;
            while (area.Count < size)
            {
                if (!ReadNFCT2((byte)(3 + area.Count / 4))) return;
                area.AddRange(m_localReadNFCT2Resp);
            }
            ShowSmartPoster(NDEFMessageFromTLV(area.ToArray(), 4));
        }

        private void menuTypeAFelica_NFCType3Tag_SetSmartPoster_Click(object sender, EventArgs e)
        {
            if (!InputSmartPoster("SetSmartPoster", NDEF_TargetTag.Type3)) return;
            NDEFDlgSPWriteInfo info = m_xmlTR3RWManager.NDEFDlgSPWrite;
            // 属性情報ブロック(16バイト、Nmaxbは4～5バイト目)に続くNDEFメッセージを0ブロック目から書き込む
            byte[] data = constructNDEFSmartPosterData(NDEF_TargetTag.Type3, info.TextData, info.Abbreviation, info.URL);
            if (!CheckNDEFSize(data.Length - 16, ((data[3] << 8) | data[4]) * 16)) return;
            if (!REQC(0xFFFF, 0, 0)) return;
            byte blocks = (byte)((data.Length + 15) / 16);
            byte[] padded = new byte[blocks * 16];
            data.CopyTo(padded, 0);
            WriteWithoutEncryption(m_localREQCResp, 0, blocks, padded);
        }

        private void menuTypeAFelica_NFCType3Tag_GetSmartPoster_Click(object sender, EventArgs e)
        {
            if (!REQC(0xFFFF, 0, 0) || !ReadWithoutEncryption(m_localREQCResp, 0, 1)) return;
            byte[] attribute;
            lock (m_localReadWithoutEncryptionResp) attribute = m_localReadWithoutEncryptionResp.ToArray();
            int length = (attribute[11] << 16) | (attribute[12] << 8) | attribute[13];
            if (length == 0 || !ReadWithoutEncryption(m_localREQCResp, 1, (byte)((length + 15) / 16))) return;
            byte[] message = new byte[length];
            lock (m_localReadWithoutEncryptionResp) m_localReadWithoutEncryptionResp.CopyTo(0, message, 0, Math.Min(length, m_localReadWithoutEncryptionResp.Count));
            ShowSmartPoster(message);
        }

        private void menuTypeAFelica_NFCTagRead_Type2_Click(object sender, EventArgs e)
        {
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
            int pos = start;
            while (pos + 1 < area.Length && area[pos] != 0xFE)
            {
                if (area[pos] == 0x00) { pos++; continue; }
                int length = area[pos + 1], header = 2;
                if (length == 0xFF && pos + 3 < area.Length)
                {
                    length = (area[pos + 2] << 8) | area[pos + 3];
                    header = 4;
                }
                if (area[pos] == 0x03)
                {
                    byte[] message = new byte[Math.Max(0, Math.Min(length, area.Length - pos - header))];
                    Array.Copy(area, pos + header, message, 0, message.Length);
                    return message;
                }
                pos += header + length;
            }
            return null;
        }

        /// <summary> NDEFメッセージのレコードを読み、スマートポスターのURLとテキストを表示する </summary>
        private void ShowSmartPoster(byte[] message)
        {
            if (message == null)
            {
                EnqueueLog(LogType.cmmt, "NDEFメッセージがありません。");
                return;
            }
            string[] prefixes = { "", "http://www.", "https://www.", "http://", "https://" };
            int pos = 0;
            while (pos + 3 <= message.Length)
            {
                byte flags = message[pos];
                int typeLength = message[pos + 1];
                int lengthSize = (flags & 0x10) != 0 ? 1 : 4;
                int payloadLength = 0;
                for (int i = 0; i < lengthSize && pos + 2 + i < message.Length; i++) payloadLength = (payloadLength << 8) | message[pos + 2 + i];
                int idLength = (flags & 0x08) != 0 ? message[pos + 2 + lengthSize] : 0;
                int typeStart = pos + 2 + lengthSize + ((flags & 0x08) != 0 ? 1 : 0);
                int payloadStart = typeStart + typeLength + idLength;
                if (payloadStart + payloadLength > message.Length) break;
                string type = Encoding.ASCII.GetString(message, typeStart, typeLength);
                byte[] payload = new byte[payloadLength];
                Array.Copy(message, payloadStart, payload, 0, payloadLength);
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
                    int languageLength = payload[0] & 0x3F;
                    EnqueueLog(LogType.cmmt, "テキスト : " + Encoding.UTF8.GetString(payload, 1 + languageLength, payloadLength - 1 - languageLength));
                }
                if ((flags & 0x40) != 0) break;
                pos = payloadStart + payloadLength;
            }
        }

        /// <summary> NDEF属性情報のチェックサム: startからendまで(両端を含む)のバイトの和 </summary>
        private ushort CalcNDEFCheckSum(byte[] data, int start, int end)
        {
            int sum = 0;
            for (int i = start; i <= end; i++) sum += data[i];
            return (ushort)sum;
        }

        #endregion

        #region NFC Forum Type5 Tagコマンド

        /// <summary> T5Tコマンド。SELECTの応答は待ちを解かないので送信の結果だけを返す </summary>
        private bool NFCType5(string name, byte command, ISO15693DirectOption option, int blockno, int blocklen, byte[] data, byte[] uid)
        {
            EnqueueLog(LogType.cmmt, "/* " + name + " */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.NFCType5(command, option, blockno, blocklen, data, uid), command != T5T_SELECT);
        }

        #endregion
    }
}
