/*
 * Menu handlers for FeliCa, FeliCa Lite-S and TypeB commands to the reader/writer. Each handler
 * loads saved settings into a dialog, writes the confirmed values back to m_xmlTR3RWManager, and
 * then calls a thin command wrapper that logs a header, sends through m_TR3Ctrl and hands the
 * result to CommandEnd. FeliCa reads and writes first capture a card with REQC and then use the
 * IDm left in m_localREQCResp. The Lite-S helpers build raw Read/Write Without Encryption frames,
 * send them through FelicaThroughCmd, and compute or check a 3DES MAC over the blocks with the
 * configured card key and random challenge.
 */
using System;
using System.Security.Cryptography;
using System.Windows.Forms;
using TR3NET2008Lib;

namespace TR3RWManager
{
    public partial class FrmMain
    {
        #region FeliCa メニュー

        /// <summary> システムコード: 下位バイトSCD01、上位バイトSCD02 </summary>
        private static ushort FelicaSystemCode(byte scd01, byte scd02)
        {
            // SCD01 is the low byte and SCD02 the high byte; for example scd01 0x34 and scd02 0x12
            // give 0x1234.
            return (ushort)(scd01 + (scd02 << 8));
        }

        /// <summary>
        /// Sends REQC with the system code and time slot confirmed in the dialog; the last REQC
        /// argument is always 0 in this file.
        /// </summary>
        private void menuTypeAFelica_REQC_Click(object sender, EventArgs e)
        {
            using (TR3DlgREQC dlg = new TR3DlgREQC())
            {
                // The dialog opens on the values saved last time, and they are stored back only
                // when the user presses OK.
                dlg.ctrlDATA = m_xmlTR3RWManager.REQC;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.REQC = dlg.ctrlDATA;
                    REQC(FelicaSystemCode(m_xmlTR3RWManager.REQC.SCD01, m_xmlTR3RWManager.REQC.SCD02), m_xmlTR3RWManager.REQC.TSlotNo, 0);
                }
            }
        }

        private void menuTypeAFelica_FelicaThroughCmd_Click(object sender, EventArgs e)
        {
            using (TR3DlgFelicaThroughCmd dlg = new TR3DlgFelicaThroughCmd())
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.FelicaThroughCmd;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.FelicaThroughCmd = dlg.ctrlDATA;
                    FelicaThroughCmdInfo info = m_xmlTR3RWManager.FelicaThroughCmd;
                    // A null SendData is turned into an empty string before the hex conversion, so
                    // an empty field sends an empty payload.
                    FelicaThroughCmd(info.CmdType, info.Resplen, functionGroup.HexStringToByteArray(info.SendData ?? ""), info.waittime);
                }
            }
        }

        private void menuTypeAFelica_ReadWithoutEncryption_Click(object sender, EventArgs e)
        {
            using (TR3DlgFelicaReadInput dlg = new TR3DlgFelicaReadInput())
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.FelicaReadInput;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.FelicaReadInput = dlg.ctrlDATA;
                    FelicaReadInputInfo info = m_xmlTR3RWManager.FelicaReadInput;
                    // The card is captured again before each read, and the read is sent only if
                    // REQC succeeds.
                    if (REQC(FelicaSystemCode(info.SCD01, info.SCD02), info.TSlotNo, 0))
                    {
                        // m_localREQCResp holds the IDm from the REQC just sent and addresses the
                        // target card.
                        ReadWithoutEncryption(m_localREQCResp, info.StartBlock, info.ReadBlockLength);
                    }
                }
            }
        }

        private void menuTypeAFelica_WriteWithoutEncryption_Click(object sender, EventArgs e)
        {
            using (TR3DlgFelicaWriteInput dlg = new TR3DlgFelicaWriteInput())
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.FelicaWriteInput;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.FelicaWriteInput = dlg.ctrlDATA;
                    FelicaWriteInputInfo info = m_xmlTR3RWManager.FelicaWriteInput;
                    // The data is checked and padded before the card is captured; if it is
                    // rejected, neither REQC nor the write is sent.
                    byte[] data = FelicaBlockData(info.WriteData, info.WriteBlockLength);
                    if (data != null && REQC(FelicaSystemCode(info.SCD01, info.SCD02), info.TSlotNo, 0))
                    {
                        WriteWithoutEncryption(m_localREQCResp, info.StartBlock, info.WriteBlockLength, data);
                    }
                }
            }
        }

        /// <summary> 書き込みデータ(HEX)をブロック数×16バイトに00で詰める。長すぎればnull </summary>
        private byte[] FelicaBlockData(string hex, int blockLength)
        {
            // A null hex string is treated as empty, which gives a zero-length input.
            byte[] input = functionGroup.HexStringToByteArray(hex ?? "");
            // A block count of 0 is always rejected, even with empty data. Otherwise input may be
            // at most blockLength × 16 bytes: with 2 blocks, 32 bytes pass and 33 are rejected.
            if (blockLength == 0 || input.Length > blockLength * 16)
            {
                EnqueueLog(LogType.cmmt, "書き込みデータは書き込みブロック数×16バイト以内で指定してください。");
                EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
                return null;
            }
            // The new array starts as zeros, so the bytes after the input stay 00. For example, 2
            // input bytes with 2 blocks give 32 bytes, of which 30 are 00.
            byte[] data = new byte[blockLength * 16];
            Array.Copy(input, data, input.Length);
            return data;
        }

        /// <summary>
        /// Captures any card with wildcard system code 0xFFFF and slot 0, then reads 14 blocks from
        /// block 0 and logs IDm, PMm and each block.
        /// </summary>
        private void menuTypeAFelica_TagDataFelica_Click(object sender, EventArgs e)
        {
            // すべてのシステムのカードを捕捉し、ユーザブロック(0～13)を読む
            if (!REQC(0xFFFF, 0, 0)) return;
            // IDm and PMm are taken right after REQC, before the read command runs.
            byte[] idm = m_localREQCResp, pmm = m_localREQCResp_PMm;
            if (!ReadWithoutEncryption(idm, 0, 14)) return;
            byte[] data;
            // The response buffer is copied under its own lock, and the copy is what gets
            // formatted.
            lock (m_localReadWithoutEncryptionResp) data = m_localReadWithoutEncryptionResp.ToArray();
            EnqueueLog(LogType.cmmt, "*** タグ情報(FeliCa) ***");
            EnqueueLog(LogType.cmmt, "IDm : " + functionGroup.ByteArrayToHexString(idm, true));
            EnqueueLog(LogType.cmmt, "PMm : " + functionGroup.ByteArrayToHexString(pmm, true));
            // Only whole 16-byte blocks are logged; any trailing bytes shorter than a block are
            // skipped.
            for (int pos = 0; pos + 16 <= data.Length; pos += 16)
            {
                byte[] block = new byte[16];
                Array.Copy(data, pos, block, 0, 16);
                // The block number is pos / 16 as two hex digits, so pos 32 prints "Block 02".
                EnqueueLog(LogType.cmmt, "Block " + (pos / 16).ToString("X2") + " : " + functionGroup.ByteArrayToHexString(block, true));
            }
        }

        #endregion

        #region FeliCa Lite-S メニュー

        /// <summary> FeliCa Lite-Sのブロック: RC、MAC、ID、MAC_A、外部認証状態 </summary>
        private const int LiteS_RC = 0x80, LiteS_MAC = 0x81, LiteS_ID = 0x82, LiteS_MAC_A = 0x91, LiteS_EXT_AUTH = 0x92;

        /// <summary>
        /// Shows the Lite-S settings dialog in the given mode. It returns false on cancel, so the
        /// caller sends nothing; on OK it stores the values as the Felica3DES settings that every
        /// Lite-S helper reads.
        /// </summary>
        private bool InputFelica3DES(TR3DlgFelica3DES.dlgtype type)
        {
            using (TR3DlgFelica3DES dlg = new TR3DlgFelica3DES(type))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.Felica3DES;
                if (dlg.ShowDialog(this) != DialogResult.OK) return false;
                m_xmlTR3RWManager.Felica3DES = dlg.ctrlDATA;
                return true;
            }
        }

        /// <summary>
        /// MAC(8バイト): セッション鍵はランダムチャレンジをカード鍵で3DES(ECB)暗号化したもの。MACは
        /// データをセッション鍵で3DES(CBC)暗号化した最後のブロック。MAC_Aはブロック番号(各2バイト、
        /// FFで8バイト単位に詰める)をデータの前に置く。
        /// </summary>
        private static byte[] LiteSMac(byte[] cardKey, byte[] challenge, int[] blocks, byte[] data)
        {
            // Both 3DES steps use no padding, so every input given to TransformFinalBlock must be
            // a multiple of 8 bytes. The challenge is always 16 and the MAC input is padded below.
            using (TripleDES des = TripleDES.Create())
            {
                des.Mode = CipherMode.ECB;
                des.Padding = PaddingMode.None;
                // Encrypting the 16-byte challenge in ECB gives a 16-byte result, which is then
                // used as the 3DES key for the CBC step.
                byte[] sessionKey = des.CreateEncryptor(cardKey, null).TransformFinalBlock(challenge, 0, 16);
                // Each block number takes 2 bytes, rounded up to a multiple of 8. One block needs
                // 8 bytes and five blocks need 16; with null blocks there is no prefix, which
                // gives a plain MAC.
                int prefix = blocks == null ? 0 : (blocks.Length * 2 + 7) / 8 * 8;
                // The data is rounded up to a multiple of 8 with trailing zeros. For example, 16
                // bytes of data after an 8-byte prefix gives a 24-byte input.
                byte[] input = new byte[prefix + (data.Length + 7) / 8 * 8];
                // The whole prefix is first filled with FF; the block numbers then overwrite its
                // leading bytes, so the unused slots stay FF.
                for (int i = 0; i < prefix; i++) input[i] = 0xFF;
                for (int i = 0; blocks != null && i < blocks.Length; i++)
                {
                    // Each block number is stored low byte first, so block 0x82 becomes 82 00 and
                    // the prefix for {0x82} reads 82 00 FF FF FF FF FF FF.
                    input[i * 2] = (byte)blocks[i];
                    input[i * 2 + 1] = (byte)(blocks[i] >> 8);
                }
                Array.Copy(data, 0, input, prefix, data.Length);
                des.Mode = CipherMode.CBC;
                // CBC with an all-zero 8-byte IV under the session key; only the last cipher block
                // is kept as the MAC.
                byte[] cipher = des.CreateEncryptor(sessionKey, new byte[8]).TransformFinalBlock(input, 0, input.Length);
                byte[] mac = new byte[8];
                Array.Copy(cipher, cipher.Length - 8, mac, 0, 8);
                return mac;
            }
        }

        /// <summary>
        /// Builds a 16-byte 3DES key or challenge: the first 8 bytes come from a and the next 8
        /// from b. A null or short part leaves zeros, and anything past 8 bytes is ignored.
        /// </summary>
        private byte[] LiteSKey(byte[] a, byte[] b)
        {
            byte[] key = new byte[16];
            if (a != null) Array.Copy(a, key, Math.Min(8, a.Length));
            if (b != null) Array.Copy(b, 0, key, 8, Math.Min(8, b.Length));
            return key;
        }

        /// <summary> カードを捕捉し、設定のランダムチャレンジ(RC1+RC2)をRCブロックに書き込む。捕捉したIDmを返す </summary>
        private byte[] LiteSStartSession()
        {
            // Uses the system code, slot, rc1 and rc2 from the Lite-S settings stored by
            // InputFelica3DES.
            Felica3DESInfo info = m_xmlTR3RWManager.Felica3DES;
            if (!REQC(FelicaSystemCode(info.SCD01, info.SCD02), info.TSlotNo, 0)) return null;
            byte[] idm = m_localREQCResp;
            // The same rc1+rc2 value written to the RC block is used later as the challenge in
            // LiteSMac, so the MACs are computed over the challenge the card holds. It returns
            // null if capture or the RC write fails.
            return LiteSWrite(idm, new int[] { LiteS_RC }, LiteSKey(info.rc1, info.rc2)) ? idm : null;
        }

        /// <summary> Read Without Encryption(06)フレームをスルーコマンドで送る。読んだブロックデータを返す </summary>
        private byte[] LiteSRead(byte[] idm, int[] blocks)
        {
            // A read frame carries no data bytes, only the block list.
            byte[] resp = LiteSFrame(0x06, idm, blocks, new byte[0]);
            // Responses shorter than the 12 header bytes are rejected. The header is the response
            // code, the 8-byte IDm, two status flags and the block count.
            if (resp == null || resp.Length < 12) return null;
            // Everything after the header is returned as the block data, in the order the blocks
            // were requested.
            byte[] data = new byte[resp.Length - 12];
            Array.Copy(resp, 12, data, 0, data.Length);
            return data;
        }

        /// <summary> Write Without Encryption(08)フレームをスルーコマンドで送る </summary>
        private bool LiteSWrite(byte[] idm, int[] blocks, byte[] data)
        {
            // Success means only that LiteSFrame returned a response whose status flag 1 is 00.
            return LiteSFrame(0x08, idm, blocks, data) != null;
        }

        /// <summary> コマンド、IDm、サービス1つ、ブロック数、ブロックリスト(80 nn)、データ。ステータスフラグ1が00以外ならnull </summary>
        private byte[] LiteSFrame(byte command, byte[] idm, int[] blocks, byte[] data)
        {
            // The frame length is 13 header bytes, plus 2 bytes per block, plus the data. Reading
            // the two blocks {0x82, 0x81} therefore gives a 17-byte frame.
            byte[] frame = new byte[13 + blocks.Length * 2 + data.Length];
            frame[0] = command;
            // Only the first 8 bytes of idm are copied, so idm must hold at least 8 bytes.
            Array.Copy(idm, 0, frame, 1, 8);
            // A service count of 1 is followed by a 2-byte service code, low byte first. That code
            // is 0x000B for reads and 0x0009 for writes, and byte 11 stays 00.
            frame[9] = 0x01;
            frame[10] = command == 0x06 ? (byte)0x0B : (byte)0x09;
            // The block count and each block number are cut to a single byte.
            frame[12] = (byte)blocks.Length;
            for (int i = 0; i < blocks.Length; i++)
            {
                // Each block-list element is 0x80 followed by the block number, as the two-byte
                // form of the element.
                frame[13 + i * 2] = 0x80;
                frame[14 + i * 2] = (byte)blocks[i];
            }
            Array.Copy(data, 0, frame, 13 + blocks.Length * 2, data.Length);
            FelicaThroughCmdType type = command == 0x06 ? FelicaThroughCmdType.FELICA_READ : FelicaThroughCmdType.FELICA_WRITE;
            // The send goes through FelicaThroughCmd with response length 0 and the wait time from
            // the Lite-S settings.
            if (!FelicaThroughCmd(type, 0, frame, m_xmlTR3RWManager.Felica3DES.waittime)) return null;
            byte[] resp = m_localFelicaThroughCmdResp;
            // The response must have at least 11 bytes, and byte 9 (status flag 1, after the
            // response code and IDm) must be 00; otherwise null is returned.
            if (resp == null || resp.Length < 11 || resp[9] != 0x00)
            {
                EnqueueLog(LogType.cmmt, "ステータスフラグがエラーを示しています。");
                return null;
            }
            return resp;
        }

        /// <summary> 読んだデータの末尾8バイト(MAC/MAC_Aブロックの先頭)を設定のカード鍵で計算したMACと比べる </summary>
        private bool LiteSVerify(byte[] read, int[] blocks, bool macA)
        {
            // A failed read (null) counts as a failed check without logging a result.
            if (read == null) return false;
            Felica3DESInfo info = m_xmlTR3RWManager.Felica3DES;
            // The last 16 bytes of the read are the MAC or MAC_A block, and everything before it
            // is the data covered by the MAC. Reading ID+MAC_A gives 32 bytes, of which the first
            // 16 are the data.
            byte[] data = new byte[read.Length - 16];
            Array.Copy(read, data, data.Length);
            byte[] mac;
            try
            {
                // When macA is false, the block list is not passed, so a plain MAC without the
                // block-number prefix is computed.
                mac = LiteSMac(LiteSKey(info.ck1, info.ck2), LiteSKey(info.rc1, info.rc2), macA ? blocks : null, data);
            }
            catch (CryptographicException)
            {
                EnqueueLog(LogType.cmmt, "カード鍵が3DESの鍵として使用できません。");
                return false;
            }
            // Compares the 8 computed bytes with the first 8 bytes of the last block, starting at
            // offset data.Length, and stops at the first difference.
            for (int i = 0; i < 8; i++)
            {
                if (mac[i] != read[data.Length + i])
                {
                    EnqueueLog(LogType.cmmt, (macA ? "MAC_A" : "MAC") + "検証 : 不一致");
                    return false;
                }
            }
            EnqueueLog(LogType.cmmt, (macA ? "MAC_A" : "MAC") + "検証 : 一致");
            return true;
        }

        /// <summary> 内部認証: IDブロックとMAC(またはMAC_A)を読み、カードのMACを検証する </summary>
        private bool LiteSInternalAuth(byte[] idm, bool macA)
        {
            // The MAC covers only the ID block; the MAC or MAC_A block is requested in the same
            // read so the card computes it over that ID block.
            int[] blocks = { LiteS_ID };
            bool ok = LiteSVerify(LiteSRead(idm, new int[] { LiteS_ID, macA ? LiteS_MAC_A : LiteS_MAC }), blocks, macA);
            EnqueueLog(LogType.cmmt, "内部認証 : " + (ok ? "成功" : "失敗"));
            return ok;
        }

        /// <summary> 外部認証: 外部認証ブロックにMAC_A付きで01を書き込み、認証状態を読み返す </summary>
        private bool LiteSExternalAuth(byte[] idm)
        {
            // The MAC for external authentication uses the same card key and challenge as
            // LiteSStartSession wrote to the RC block.
            Felica3DESInfo info = m_xmlTR3RWManager.Felica3DES;
            int[] blocks = { LiteS_EXT_AUTH };
            // The 32 bytes are two blocks: the external-auth block (byte 0 = 01, rest 00) followed
            // by the MAC_A block.
            byte[] data = new byte[32];
            data[0] = 0x01;
            byte[] state = new byte[16];
            // The MAC_A is computed only over the first block, the 16 bytes of new state.
            Array.Copy(data, state, 16);
            bool ok = false;
            try
            {
                // The MAC goes into the first 8 bytes of the second block, and its last 8 bytes
                // stay 00.
                Array.Copy(LiteSMac(LiteSKey(info.ck1, info.ck2), LiteSKey(info.rc1, info.rc2), blocks, state), 0, data, 16, 8);
                // The state is read back only if the two-block write succeeded.
                byte[] read = LiteSWrite(idm, new int[] { LiteS_EXT_AUTH, LiteS_MAC_A }, data) ? LiteSRead(idm, blocks) : null;
                // Success requires byte 0 of the read-back external-auth block to be 01.
                ok = read != null && read[0] == 0x01;
            }
            catch (CryptographicException)
            {
                EnqueueLog(LogType.cmmt, "カード鍵が3DESの鍵として使用できません。");
            }
            EnqueueLog(LogType.cmmt, "外部認証 : " + (ok ? "成功" : "失敗"));
            return ok;
        }

        /// <summary>
        /// Each Lite-S menu item follows the same order: settings dialog, then capture and RC
        /// write, then the operation. Any failure stops the sequence.
        /// </summary>
        private void menuTypeAFelica_FelicaLiteS_IntAuthMAC_Click(object sender, EventArgs e)
        {
            if (!InputFelica3DES(TR3DlgFelica3DES.dlgtype.IntAuthMAC)) return;
            byte[] idm = LiteSStartSession();
            if (idm != null) LiteSInternalAuth(idm, false);
        }

        private void menuTypeAFelica_FelicaLiteS_IntAuthMAC_A_Click(object sender, EventArgs e)
        {
            if (!InputFelica3DES(TR3DlgFelica3DES.dlgtype.IntAuthMAC_A)) return;
            byte[] idm = LiteSStartSession();
            if (idm != null) LiteSInternalAuth(idm, true);
        }

        private void menuTypeAFelica_FelicaLiteS_ExtAuth_Click(object sender, EventArgs e)
        {
            if (!InputFelica3DES(TR3DlgFelica3DES.dlgtype.ExtAuth)) return;
            byte[] idm = LiteSStartSession();
            if (idm != null) LiteSExternalAuth(idm);
        }

        /// <summary>
        /// Both steps use the IDm and RC from the single session started below.
        /// </summary>
        private void menuTypeAFelica_FelicaLiteS_MutAuth_Click(object sender, EventArgs e)
        {
            // 相互認証: カードを内部認証してから外部認証する
            if (!InputFelica3DES(TR3DlgFelica3DES.dlgtype.MutAuth)) return;
            byte[] idm = LiteSStartSession();
            // Short-circuit evaluation runs external authentication only after internal
            // authentication with MAC_A has passed.
            bool ok = idm != null && LiteSInternalAuth(idm, true) && LiteSExternalAuth(idm);
            EnqueueLog(LogType.cmmt, "相互認証 : " + (ok ? "成功" : "失敗"));
        }

        private void menuTypeAFelica_FelicaLiteS_MacRead_Click(object sender, EventArgs e)
        {
            if (!InputFelica3DES(TR3DlgFelica3DES.dlgtype.MacRead)) return;
            Felica3DESInfo info = m_xmlTR3RWManager.Felica3DES;
            byte[] idm = LiteSStartSession();
            // A read length of 0 stops after the session has started, without sending a read.
            if (idm == null || info.ReadBlockLength == 0) return;
            int[] blocks = new int[info.ReadBlockLength];
            // The range is consecutive; for example, ReadStartBlock 3 with length 2 gives {3, 4}.
            for (int i = 0; i < blocks.Length; i++) blocks[i] = info.ReadStartBlock + i;
            // MAC_A is appended only to the request, so for {3, 4} the request is {3, 4, 0x91} and
            // 48 bytes are read.
            int[] request = new int[blocks.Length + 1];
            blocks.CopyTo(request, 0);
            request[blocks.Length] = LiteS_MAC_A;
            byte[] read = LiteSRead(idm, request);
            // The MAC_A is checked over the data blocks without the MAC_A block itself, and the
            // data is logged only if it matches.
            if (LiteSVerify(read, blocks, true))
            {
                // The data is the first blocks.Length × 16 bytes of the read, with the trailing
                // MAC_A block dropped.
                byte[] data = new byte[blocks.Length * 16];
                Array.Copy(read, data, data.Length);
                EnqueueLog(LogType.cmmt, "DATA : " + functionGroup.ByteArrayToHexString(data, true));
            }
        }

        private void menuTypeAFelica_FelicaLiteS_MacWrite_Click(object sender, EventArgs e)
        {
            if (!InputFelica3DES(TR3DlgFelica3DES.dlgtype.MacWrite)) return;
            Felica3DESInfo info = m_xmlTR3RWManager.Felica3DES;
            // Bad data is rejected before any card capture, so nothing is sent.
            byte[] data = FelicaBlockData(info.WriteData, info.WriteBlockLength);
            if (data == null) return;
            byte[] idm = LiteSStartSession();
            if (idm == null) return;
            // The sent block list is the write range followed by MAC_A; for example, start 5 with
            // 1 block gives {5, 0x91}.
            int[] blocks = new int[info.WriteBlockLength + 1];
            for (int i = 0; i < info.WriteBlockLength; i++) blocks[i] = info.WriteStartBlock + i;
            blocks[info.WriteBlockLength] = LiteS_MAC_A;
            // The MAC_A is computed over the write range only, without the MAC_A block number.
            int[] written = new int[info.WriteBlockLength];
            Array.Copy(blocks, written, written.Length);
            // An extra 16-byte block follows the data for MAC_A: the MAC fills its first 8 bytes
            // and the rest stays 00.
            byte[] frameData = new byte[data.Length + 16];
            data.CopyTo(frameData, 0);
            try
            {
                // The MAC is computed over the padded data from FelicaBlockData, the same bytes
                // that are sent.
                Array.Copy(LiteSMac(LiteSKey(info.ck1, info.ck2), LiteSKey(info.rc1, info.rc2), written, data), 0, frameData, data.Length, 8);
            }
            catch (CryptographicException)
            {
                EnqueueLog(LogType.cmmt, "カード鍵が3DESの鍵として使用できません。");
                return;
            }
            // The logged result reflects only LiteSWrite, meaning status flag 1 of the write
            // response.
            EnqueueLog(LogType.cmmt, "MAC付書き込み : " + (LiteSWrite(idm, blocks, frameData) ? "成功" : "失敗"));
        }

        #endregion

        #region TypeB メニュー

        /// <summary> TypeBをサポートしないリーダライタではコマンドを送らない </summary>
        private bool CheckTypeBEnable()
        {
            // When the flag is off, only the log lines are written; the returned false makes the
            // caller send nothing.
            if (!m_TypeB_Enable)
            {
                EnqueueLog(LogType.cmmt, "このリーダライタはTypeBに対応していません。");
                EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
            }
            return m_TypeB_Enable;
        }

        private void menuTypeB_REQB_Click(object sender, EventArgs e)
        {
            if (!CheckTypeBEnable()) return;
            // REQB and WUPB share one dialog class and one saved REQB setting, in different modes,
            // so a value changed in one also appears in the other.
            using (TR3DlgREQB dlg = new TR3DlgREQB(TR3DlgREQB.dlgtype.REQB))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.REQB;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.REQB = dlg.ctrlDATA;
                    // Only the AFI from the dialog is sent.
                    REQB(m_xmlTR3RWManager.REQB.AFI);
                }
            }
        }

        private void menuTypeB_WUPB_Click(object sender, EventArgs e)
        {
            if (!CheckTypeBEnable()) return;
            using (TR3DlgREQB dlg = new TR3DlgREQB(TR3DlgREQB.dlgtype.WUPB))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.REQB;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.REQB = dlg.ctrlDATA;
                    WUPB(m_xmlTR3RWManager.REQB.AFI);
                }
            }
        }

        private void menuTypeB_ATTRIB_Click(object sender, EventArgs e)
        {
            if (!CheckTypeBEnable()) return;
            using (TR3DlgATTRIB dlg = new TR3DlgATTRIB())
            {
                // PUPIが未入力なら直前のREQB/WUPBで得たPUPIを初期値にする
                if (string.IsNullOrEmpty(m_xmlTR3RWManager.ATTRIB.pupi) && m_localATQB_PUPI != null)
                {
                    // This fills the saved setting before the dialog opens, so the suggested PUPI
                    // is kept only if the user confirms with OK.
                    m_xmlTR3RWManager.ATTRIB.pupi = functionGroup.ByteArrayToHexString(m_localATQB_PUPI, false);
                }
                dlg.ctrlDATA = m_xmlTR3RWManager.ATTRIB;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.ATTRIB = dlg.ctrlDATA;
                    ATTRIBInfo info = m_xmlTR3RWManager.ATTRIB;
                    // Null hex fields are sent as empty arrays; the four parameter bytes are
                    // passed unchanged.
                    ATTRIB(functionGroup.HexStringToByteArray(info.pupi ?? ""), info.param1, info.param2, info.param3, info.param4, functionGroup.HexStringToByteArray(info.inf ?? ""));
                }
            }
        }

        private void menuTypeB_HLTB_Click(object sender, EventArgs e)
        {
            if (!CheckTypeBEnable()) return;
            // HLTB has no dialog and always uses the PUPI held in m_localATQB_PUPI.
            if (m_localATQB_PUPI == null)
            {
                EnqueueLog(LogType.cmmt, "PUPIがありません。REQBまたはWUPBを先に実行してください。");
                EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
                return;
            }
            HLTB(m_localATQB_PUPI);
        }

        private void menuTypeB_TypeBThroughCmd_Click(object sender, EventArgs e)
        {
            if (!CheckTypeBEnable()) return;
            using (TR3DlgTypeBThroughCmd dlg = new TR3DlgTypeBThroughCmd())
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.TypeBThroughCmd;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.TypeBThroughCmd = dlg.ctrlDATA;
                    TypeBThroughCmdInfo info = m_xmlTR3RWManager.TypeBThroughCmd;
                    // Null SendData is sent as an empty payload.
                    TypeBThroughCmd(info.CmdType, info.Resplen, functionGroup.HexStringToByteArray(info.SendData ?? ""), info.waittime);
                }
            }
        }

        #endregion

        #region FeliCa・TypeBコマンド

        /// <summary>
        /// Every waiting wrapper in this region clears m_chkWaiter.ExitTimer before sending and
        /// passes true to CommandEnd. Callers such as the Lite-S helpers rely on the returned bool
        /// before reading the response fields.
        /// </summary>
        private bool REQC(ushort reqParam, byte timeSlot, int p2)
        {
            EnqueueLog(LogType.cmmt, "/* REQC */");
            m_chkWaiter.ExitTimer = false;
            // The result from m_TR3Ctrl is passed to CommandEnd, and its return value becomes the
            // wrapper's result.
            return CommandEnd(m_TR3Ctrl.REQC(reqParam, timeSlot, p2), true);
        }

        private bool FelicaThroughCmd(FelicaThroughCmdType type, byte resplen, byte[] data, ushort waittime)
        {
            EnqueueLog(LogType.cmmt, "/* FelicaThroughCmd */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.FelicaThroughCmd(type, resplen, data, waittime), true);
        }

        private bool ReadWithoutEncryption(byte[] idm, ushort startBlock, byte blockLength)
        {
            EnqueueLog(LogType.cmmt, "/* ReadWithoutEncryption */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.ReadWithoutEncryption(idm, startBlock, blockLength), true);
        }

        private bool WriteWithoutEncryption(byte[] idm, ushort startBlock, byte blockLength, byte[] data)
        {
            EnqueueLog(LogType.cmmt, "/* WriteWithoutEncryption */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.WriteWithoutEncryption(idm, startBlock, blockLength, data), true);
        }

        private bool REQB(byte afi)
        {
            EnqueueLog(LogType.cmmt, "/* REQB */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.REQB(afi), true);
        }

        private bool WUPB(byte afi)
        {
            EnqueueLog(LogType.cmmt, "/* WUPB */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.WUPB(afi), true);
        }

        private bool ATTRIB(byte[] pupi, byte param1, byte param2, byte param3, byte param4, byte[] inf)
        {
            EnqueueLog(LogType.cmmt, "/* ATTRIB */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.ATTRIB(pupi, param1, param2, param3, param4, inf), true);
        }

        /// <summary> HLTBの応答は待ちを解かないので、送信の結果だけを返す </summary>
        private bool HLTB(byte[] pupi)
        {
            // Unlike the other wrappers, this one does not clear ExitTimer and passes false to
            // CommandEnd.
            EnqueueLog(LogType.cmmt, "/* HLTB */");
            return CommandEnd(m_TR3Ctrl.HLTB(pupi), false);
        }

        private bool TypeBThroughCmd(TypeBThroughCmdType type, byte resplen, byte[] data, ushort waittime)
        {
            EnqueueLog(LogType.cmmt, "/* TypeBThroughCmd */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.TypeBThroughCmd(type, resplen, data, waittime), true);
        }

        #endregion
    }
}
