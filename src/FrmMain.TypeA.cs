/*
 * Menu handlers and command wrappers for Type A, NFC Type 2 and Mifare Classic tags. Each wrapper
 * logs a comment naming its command, clears m_chkWaiter.ExitTimer, sends the command through
 * m_TR3Ctrl and returns what CommandEnd makes of the result. Handlers collect parameters from
 * dialogs seeded with values kept in m_xmlTR3RWManager; on cancel or a failed length check, no
 * command is sent. The Mifare Auth menus chain ActivateIdle, MifareSetKey, MifareAuthentication
 * and then the read, write or value command with &&, so the first failing step stops the rest.
 */
using System;
using System.Text;
using System.Windows.Forms;
using TR3NET2008Lib;

namespace TR3RWManager
{
    public partial class FrmMain
    {
        #region TypeA・NFC Type2 メニュー

        private void menuTypeAFelica_ActivateIdle_Click(object sender, EventArgs e)
        {
            ActivateIdle();
        }

        private void menuTypeAFelica_REQA_Click(object sender, EventArgs e)
        {
            REQA();
        }

        private void menuTypeAFelica_WUPA_Click(object sender, EventArgs e)
        {
            WUPA();
        }

        private void menuTypeAFelica_Anticol1_Click(object sender, EventArgs e)
        {
            Anticol1();
        }

        private void menuTypeAFelica_Anticol2_Click(object sender, EventArgs e)
        {
            Anticol2();
        }

        private void menuTypeAFelica_Anticol3_Click(object sender, EventArgs e)
        {
            Anticol3();
        }

        private void menuTypeAFelica_Select1_Click(object sender, EventArgs e)
        {
            // The last Anticol1 response, held in m_localAnticol1Resp, is offered as the default.
            // A null from InputCascadeUID means the user cancelled or entered the wrong length,
            // and then Select1 is not sent.
            byte[] uidPart = InputCascadeUID(m_localAnticol1Resp);
            if (uidPart != null) Select1(uidPart);
        }

        private void menuTypeAFelica_Select2_Click(object sender, EventArgs e)
        {
            byte[] uidPart = InputCascadeUID(m_localAnticol2Resp);
            if (uidPart != null) Select2(uidPart);
        }

        private void menuTypeAFelica_Select3_Click(object sender, EventArgs e)
        {
            byte[] uidPart = InputCascadeUID(m_localAnticol3Resp);
            if (uidPart != null) Select3(uidPart);
        }

        /// <summary> Selectで送るUID部分(CT/UID/BCC)の入力。直前のAnticolの応答を初期値にする </summary>
        private byte[] InputCascadeUID(byte[] anticolResp)
        {
            // Unlike most dialogs here, the edited text is not stored in m_xmlTR3RWManager, so
            // each Select starts again from the latest Anticol response.
            using (TR3DlgDirectInput dlg = new TR3DlgDirectInput())
            {
                DirectInputInfo info = new DirectInputInfo();
                // A null response, meaning no Anticol answer is held yet, gives an empty field
                // instead of a conversion call.
                info.Data = anticolResp == null ? "" : functionGroup.ByteArrayToHexString(anticolResp, false);
                dlg.ctrlDATA = info;
                // Cancel returns null, which the Select handlers take as sending nothing.
                if (dlg.ShowDialog(this) != DialogResult.OK) return null;
                byte[] uidPart = functionGroup.HexStringToByteArray(dlg.ctrlDATA.Data);
                // Exactly 5 bytes are accepted; an input of 4 or 6 bytes logs two messages and
                // returns null, so no Select is sent.
                if (uidPart.Length != 5)
                {
                    EnqueueLog(LogType.cmmt, "UIDは5バイト(CT/UID/BCC)で指定してください。");
                    EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
                    return null;
                }
                return uidPart;
            }
        }

        private void menuTypeAFelica_HLTA_Click(object sender, EventArgs e)
        {
            HLTA();
        }

        private void menuTypeAFelica_ReadNFCT2_Click(object sender, EventArgs e)
        {
            // ReadInput is shared with the my-d read, so its start block carries over; StartBlock
            // is sent as the page number.
            using (TR3DlgReadInput dlg = new TR3DlgReadInput(TR3DlgReadInput.dlgtype.READ))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.ReadInput = dlg.ctrlDATA;
                    // 4ページ(16バイト)単位で読み取る
                    ReadNFCT2(m_xmlTR3RWManager.ReadInput.StartBlock);
                }
            }
        }

        private void menuTypeAFelica_WriteNFCT2_Click(object sender, EventArgs e)
        {
            byte page;
            // WriteNFCT2 takes 4 data bytes: shorter input is padded with zeros, and longer input
            // is refused before page is used.
            byte[] data = InputTypeAWriteData(4, out page);
            if (data != null) WriteNFCT2(page, data);
        }

        private void menuTypeAFelica_CompatibilityWrite_Click(object sender, EventArgs e)
        {
            byte page;
            // CompatibilityWrite takes 16 bytes, so 1 to 16 input bytes are accepted and padded to
            // 16.
            byte[] data = InputTypeAWriteData(16, out page);
            if (data != null) CompatibilityWrite(page, data);
        }

        /// <summary> ページ番号と書き込みデータ(HEX)の入力。データは指定長に00で詰める </summary>
        private byte[] InputTypeAWriteData(int length, out byte page)
        {
            // page must be assigned on every path because it is an out parameter; callers read it
            // only when the returned data is not null.
            page = 0;
            using (TR3DlgWriteInputBinary dlg = new TR3DlgWriteInputBinary(TR3DlgWriteInputBinary.dlgtype.WRITE))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.WriteInputBinary;
                if (dlg.ShowDialog(this) != DialogResult.OK) return null;
                // The input is stored before it is checked, so a refused value still reappears the
                // next time the dialog opens.
                m_xmlTR3RWManager.WriteInputBinary = dlg.ctrlDATA;
                // Null data is converted as an empty string, which the length check below then
                // refuses.
                byte[] input = functionGroup.HexStringToByteArray(m_xmlTR3RWManager.WriteInputBinary.Data ?? "");
                // Accepted lengths run from 1 to length: with length 4, three bytes pass, while
                // five bytes or none are refused.
                if (input.Length == 0 || input.Length > length)
                {
                    EnqueueLog(LogType.cmmt, "書き込みデータは1～" + length + "バイトで指定してください。");
                    EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
                    return null;
                }
                // A new byte array is all zeros, so copying the input to its start pads the rest:
                // input 01 02 with length 4 gives 01 02 00 00.
                byte[] data = new byte[length];
                Array.Copy(input, data, input.Length);
                page = m_xmlTR3RWManager.WriteInputBinary.StartBlock;
                return data;
            }
        }

        private void menuTypeAFelica_TypeAThroughCmd_Click(object sender, EventArgs e)
        {
            using (TR3DlgTypeAThroughCmd dlg = new TR3DlgTypeAThroughCmd())
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.TypeAThroughCmd;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.TypeAThroughCmd = dlg.ctrlDATA;
                    TypeAThroughCmdInfo info = m_xmlTR3RWManager.TypeAThroughCmd;
                    // Null send data becomes an empty array; the command type, response length and
                    // wait time go out as entered.
                    TypeAThroughCmd(info.CmdType, info.Resplen, functionGroup.HexStringToByteArray(info.SendData ?? ""), info.waittime);
                }
            }
        }

        private void menuTypeAFelica_TagDataTypeA_Click(object sender, EventArgs e)
        {
            TypeA_TagDataInfo info;
            // When no tag information is available, one message is logged and nothing else is
            // printed.
            if (!GetTagDataTypeAInfo(out info))
            {
                EnqueueLog(LogType.cmmt, "タグ情報を取得できませんでした。");
                return;
            }
            EnqueueLog(LogType.cmmt, "*** タグ情報(TypeA) ***");
            EnqueueLog(LogType.cmmt, "UID      : " + functionGroup.ConstructUIDTypeA(info.UID, true));
            EnqueueLog(LogType.cmmt, "RFタグ種別 : " + info.TagChipType);
            // With no user data, or with a BlockSize of 0 that would keep the loop below from
            // moving forward, only the UID and chip type are printed.
            if (info.UserData == null || info.BlockSize == 0) return;
            // Only whole blocks are printed: with 10 bytes of user data and BlockSize 4, the loop
            // prints blocks 00 and 01 and skips the last 2 bytes.
            for (int pos = 0; pos + info.BlockSize <= info.UserData.Length; pos += info.BlockSize)
            {
                byte[] block = new byte[info.BlockSize];
                Array.Copy(info.UserData, pos, block, 0, block.Length);
                // The block number is pos divided by BlockSize, shown as two hex digits: byte
                // offset 64 with BlockSize 4 prints Block 10.
                EnqueueLog(LogType.cmmt, "Block " + (pos / info.BlockSize).ToString("X2") + " : " + functionGroup.ByteArrayToHexString(block, true));
            }
        }

        #endregion

        #region MifareClassic メニュー

        /// <summary> Mifareコマンドのパラメータ入力。OKならm_xmlTR3RWManagerに残す </summary>
        private bool InputMifareCmdParam(TR3DlgMifareCmd.dlgtype type)
        {
            // All Mifare menus share one MifareCmdParam record, so a block number or key entered
            // in one menu is the default in the others.
            using (TR3DlgMifareCmd dlg = new TR3DlgMifareCmd(type))
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.MifareCmdParam;
                // Returning false on cancel stops the callers' && chains before anything is sent.
                if (dlg.ShowDialog(this) != DialogResult.OK) return false;
                m_xmlTR3RWManager.MifareCmdParam = dlg.ctrlDATA;
                return true;
            }
        }

        /// <summary> 認証Keyを設定して認証する(認証＋～コマンドの前半) </summary>
        private bool MifareSetKeyAuth()
        {
            MifareCmdParamInfo param = m_xmlTR3RWManager.MifareCmdParam;
            // The steps run in order, and && stops at the first one whose CommandEnd result is
            // false, so no authentication is tried after a failed activation or key set; null
            // keydata becomes an empty array.
            return ActivateIdle() && MifareSetKey(param.setkey, functionGroup.HexStringToByteArray(param.keydata ?? ""))
                && MifareAuthentication(param.authkey, param.blockno);
        }

        /// <summary> 書き込みデータ(16バイト): 書き込みモードがバイナリならHEX、テキストならShift-JIS文字列。00で詰める </summary>
        private byte[] MifareWriteData()
        {
            MifareCmdParamInfo param = m_xmlTR3RWManager.MifareCmdParam;
            // Only the Binary mode is read as hex; any other mode is treated as text.
            byte[] input = m_xmlTR3RWManager.Application.WriteMode == APL_WriteMode.Binary
                ? functionGroup.HexStringToByteArray(param.writedataBinary ?? "")
                : functionGroup.SJISStringToByteArray(param.writedataString ?? "");
            byte[] data = new byte[16];
            // Input longer than 16 bytes is cut to its first 16, and shorter input is padded with
            // zeros: 3 bytes give those 3 followed by 13 zero bytes.
            Array.Copy(input, data, Math.Min(16, input.Length));
            return data;
        }

        /// <summary> Valueブロックの形式: 値、その反転、値(各4バイト、下位バイトから)、アドレスを4回(反転を交互に) </summary>
        private static byte[] MifareValueBlock(int value, byte address)
        {
            byte[] block = new byte[16];
            // BitConverter follows the machine's byte order. For value 100 (0x64) on a
            // little-endian machine, bytes 0-3 are 64 00 00 00, bytes 4-7 are 9B FF FF FF, and
            // bytes 8-11 repeat 64 00 00 00.
            byte[] v = BitConverter.GetBytes(value);
            for (int i = 0; i < 4; i++)
            {
                block[i] = v[i];
                block[4 + i] = (byte)~v[i];
                block[8 + i] = v[i];
            }
            // Address 5 gives 05 FA 05 FA; ~ on a byte yields an int, and the cast keeps its low 8
            // bits.
            block[12] = address; block[13] = (byte)~address; block[14] = address; block[15] = (byte)~address;
            return block;
        }

        private void menuTypeAFelica_MifareClassic_AuthRead_Click(object sender, EventArgs e)
        {
            if (InputMifareCmdParam(TR3DlgMifareCmd.dlgtype.AuthRead) && MifareSetKeyAuth())
            {
                // The same blockno is used for the authentication and for the read.
                MifareRead(m_xmlTR3RWManager.MifareCmdParam.blockno);
            }
        }

        private void menuTypeAFelica_MifareClassic_AuthWrite_Click(object sender, EventArgs e)
        {
            if (InputMifareCmdParam(TR3DlgMifareCmd.dlgtype.AuthWrite) && MifareSetKeyAuth())
            {
                MifareWrite(m_xmlTR3RWManager.MifareCmdParam.blockno, MifareWriteData());
            }
        }

        private void menuTypeAFelica_MifareClassic_AuthValue_Click(object sender, EventArgs e)
        {
            if (InputMifareCmdParam(TR3DlgMifareCmd.dlgtype.AuthValue) && MifareSetKeyAuth())
            {
                MifareCmdParamInfo param = m_xmlTR3RWManager.MifareCmdParam;
                // valuetype, value and dstblockno go to MifareValue unchanged, and the source
                // block is the authenticated blockno.
                MifareValue(param.valuetype, param.blockno, param.value, param.dstblockno);
            }
        }

        private void menuTypeAFelica_MifareClassic_AuthWriteValue_Click(object sender, EventArgs e)
        {
            if (InputMifareCmdParam(TR3DlgMifareCmd.dlgtype.AuthWriteValue) && MifareSetKeyAuth())
            {
                MifareCmdParamInfo param = m_xmlTR3RWManager.MifareCmdParam;
                // blockno is both the target block and the address byte inside the value block, so
                // writing value 100 to block 5 ends the block with 05 FA 05 FA.
                MifareWrite(param.blockno, MifareValueBlock(param.value, param.blockno));
            }
        }

        /// <summary>
        /// This and the InitKey, SetKey, Authentication, Read, Write and Value menus below send one
        /// command each, without the activation, key and authentication steps of the Auth menus.
        /// </summary>
        private void menuTypeAFelica_MifareClassic_MifareInitKey_Click(object sender, EventArgs e)
        {
            if (InputMifareCmdParam(TR3DlgMifareCmd.dlgtype.InitKey))
            {
                MifareInitKey(m_xmlTR3RWManager.MifareCmdParam.initkey);
            }
        }

        private void menuTypeAFelica_MifareClassic_MifareSetKey_Click(object sender, EventArgs e)
        {
            if (InputMifareCmdParam(TR3DlgMifareCmd.dlgtype.SetKey))
            {
                MifareSetKey(m_xmlTR3RWManager.MifareCmdParam.setkey, functionGroup.HexStringToByteArray(m_xmlTR3RWManager.MifareCmdParam.keydata ?? ""));
            }
        }

        private void menuTypeAFelica_MifareClassic_MifareAuthentication_Click(object sender, EventArgs e)
        {
            if (InputMifareCmdParam(TR3DlgMifareCmd.dlgtype.Authentication))
            {
                MifareAuthentication(m_xmlTR3RWManager.MifareCmdParam.authkey, m_xmlTR3RWManager.MifareCmdParam.blockno);
            }
        }

        private void menuTypeAFelica_MifareClassic_MifareAuthentication2_Click(object sender, EventArgs e)
        {
            // 認証2: R/Wに設定したKeyではなく、入力したKeyデータで認証する
            if (InputMifareCmdParam(TR3DlgMifareCmd.dlgtype.Authentication2))
            {
                MifareCmdParamInfo param = m_xmlTR3RWManager.MifareCmdParam;
                MifareAuthentication2(param.authkey, param.blockno, functionGroup.HexStringToByteArray(param.keydata ?? ""));
            }
        }

        private void menuTypeAFelica_MifareClassic_MifareRead_Click(object sender, EventArgs e)
        {
            if (InputMifareCmdParam(TR3DlgMifareCmd.dlgtype.Read))
            {
                MifareRead(m_xmlTR3RWManager.MifareCmdParam.blockno);
            }
        }

        private void menuTypeAFelica_MifareClassic_MifareWrite_Click(object sender, EventArgs e)
        {
            if (InputMifareCmdParam(TR3DlgMifareCmd.dlgtype.Write))
            {
                MifareWrite(m_xmlTR3RWManager.MifareCmdParam.blockno, MifareWriteData());
            }
        }

        private void menuTypeAFelica_MifareClassic_MifareValue_Click(object sender, EventArgs e)
        {
            if (InputMifareCmdParam(TR3DlgMifareCmd.dlgtype.Value))
            {
                MifareCmdParamInfo param = m_xmlTR3RWManager.MifareCmdParam;
                MifareValue(param.valuetype, param.blockno, param.value, param.dstblockno);
            }
        }

        #endregion

        #region TypeA・Mifare・FeliCa・TypeBコマンド

        /// <summary>
        /// Every wrapper queues its log comment and sets ExitTimer to false before sending. The
        /// bool it returns is what the &amp;&amp; chain in MifareSetKeyAuth tests.
        /// </summary>
        private bool ActivateIdle()
        {
            EnqueueLog(LogType.cmmt, "/* ActivateIdle */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.ActivateIdle(), true);
        }

        private bool REQA()
        {
            EnqueueLog(LogType.cmmt, "/* REQA */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.REQA(), true);
        }

        private bool WUPA()
        {
            EnqueueLog(LogType.cmmt, "/* WUPA */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.WUPA(), true);
        }

        private bool Anticol1()
        {
            EnqueueLog(LogType.cmmt, "/* Anticol1 */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.Anticol1(), true);
        }

        private bool Anticol2()
        {
            EnqueueLog(LogType.cmmt, "/* Anticol2 */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.Anticol2(), true);
        }

        private bool Anticol3()
        {
            EnqueueLog(LogType.cmmt, "/* Anticol3 */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.Anticol3(), true);
        }

        /// <summary>
        /// uidPart arrives here only after InputCascadeUID has checked that it is 5 bytes.
        /// </summary>
        private bool Select1(byte[] uidPart)
        {
            EnqueueLog(LogType.cmmt, "/* Select1 */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.Select1(uidPart), true);
        }

        private bool Select2(byte[] uidPart)
        {
            EnqueueLog(LogType.cmmt, "/* Select2 */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.Select2(uidPart), true);
        }

        private bool Select3(byte[] uidPart)
        {
            EnqueueLog(LogType.cmmt, "/* Select3 */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.Select3(uidPart), true);
        }

        private bool HLTA()
        {
            EnqueueLog(LogType.cmmt, "/* HLTA */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.HLTA(), true);
        }

        private bool ReadNFCT2(byte page)
        {
            EnqueueLog(LogType.cmmt, "/* ReadNFCT2 */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.ReadNFCT2(page), true);
        }

        /// <summary>
        /// From the menu, data is 4 bytes, while CompatibilityWrite below receives 16.
        /// </summary>
        private bool WriteNFCT2(byte page, byte[] data)
        {
            EnqueueLog(LogType.cmmt, "/* WriteNFCT2 */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.WriteNFCT2(page, data), true);
        }

        private bool CompatibilityWrite(byte page, byte[] data)
        {
            EnqueueLog(LogType.cmmt, "/* CompatibilityWrite */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.CompatibilityWrite(page, data), true);
        }

        private bool TypeAThroughCmd(TypeAThroughCmdType type, int resplen, byte[] bytCommand, int waittime)
        {
            EnqueueLog(LogType.cmmt, "/* TypeAThroughCmd */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.TypeAThroughCmd(type, resplen, bytCommand, waittime), true);
        }

        private bool MifareInitKey(MF_InitKey key)
        {
            EnqueueLog(LogType.cmmt, "/* MifareInitKey */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.MifareInitKey(key), true);
        }

        private bool MifareSetKey(MF_SetKey key, byte[] keydata)
        {
            EnqueueLog(LogType.cmmt, "/* MifareSetKey */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.MifareSetKey(key, keydata), true);
        }

        private bool MifareAuthentication(MF_AuthKey key, byte blockno)
        {
            EnqueueLog(LogType.cmmt, "/* MifareAuthentication */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.MifareAuthentication(key, blockno), true);
        }

        private bool MifareAuthentication2(MF_AuthKey key, byte blockno, byte[] keydata)
        {
            EnqueueLog(LogType.cmmt, "/* MifareAuthentication2 */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.MifareAuthentication2(key, blockno, keydata), true);
        }

        private bool MifareRead(byte blockno)
        {
            EnqueueLog(LogType.cmmt, "/* MifareRead */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.MifareRead(blockno), true);
        }

        /// <summary>
        /// Every caller passes 16 bytes, built by MifareWriteData or MifareValueBlock.
        /// </summary>
        private bool MifareWrite(byte blockno, byte[] data)
        {
            EnqueueLog(LogType.cmmt, "/* MifareWrite */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.MifareWrite(blockno, data), true);
        }

        private bool MifareValue(MF_ValueType type, byte blockno, int value, byte dstblockno)
        {
            EnqueueLog(LogType.cmmt, "/* MifareValue */");
            m_chkWaiter.ExitTimer = false;
            return CommandEnd(m_TR3Ctrl.MifareValue(type, blockno, value, dstblockno), true);
        }

        #endregion
    }
}
