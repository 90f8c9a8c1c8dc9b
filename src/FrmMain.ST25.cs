/*
 * Handles the menu commands for three ISO 15693 (Type 5) tag families, M24LR16E-R, M24LR64E-R and
 * LRIS64K, as click handlers on the main form. Many handlers only forward to another menu item
 * through PerformClick, so the real work runs in that item's handler, often one of the M24LR04E
 * group. The handlers with their own body follow one path. They refuse the current-UID option,
 * open an input dialog prefilled from the saved settings in m_xmlTR3RWManager, and store the
 * dialog result back there. They then derive an ISO15693DirectOption from the shared option flags
 * and pass block or sector bytes and the target UID to an ST_* command method. Because the
 * settings object is shared, each command changes what the next dialog shows and what later
 * commands send.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Threading;

using TR3NET2008Lib;

namespace TR3RWManager
{
	/// <summary>
	/// FrmMain : ST25製品用機能定義部
	/// </summary>
	public partial class FrmMain : Form
	{

		#region [M24LR16E-R/Type5/メニュー選択]
            /// <summary>
            /// The M24LR16E-R inventory items have no logic of their own; clicking them raises the
            /// click of the matching M24LR04E item, so any change to inventory behaviour belongs in
            /// that handler.
            /// </summary>
            private void menuRFTagCmd_TagCustum_M24LR16E_InventoryInitiated_AFIOFF_Click(object sender, EventArgs e)
                    { menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated_AFIOFF.PerformClick(); }
            private void menuRFTagCmd_TagCustum_M24LR16E_InventoryInitiated_AFION_Click(object sender, EventArgs e)
                    { menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated_AFION.PerformClick(); }
            /// <summary>
            /// Fast single-block read for one addressed tag; the chip flag true and the short-read
            /// dialog type select the M24LR16E-R variant of the read dialog.
            /// </summary>
            private void menuRFTagCmd_TagCustum_M24LR16E_FastReadSingleBlock_Click(object sender, EventArgs e)
            {
                //カレントUIDの指定は不可
                if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == RFID_UIDOption.CurrentUID)
                {
                    // Addressed commands need an explicit UID from the settings; with the
                    // current-UID option the handler queues two log entries of type cmmt and
                    // returns before any dialog opens, so nothing is sent and no settings change.
                    EnqueueLog(LogType.cmmt, "カレントUIDを指定することはできません。");
                    EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
                    return;
                }

                //入力画面の起動
                bool isM24LR16ER = true; //機能切り分け)[M24LR16E-R]=true,[M24LR64E-R]=false
                // The using block disposes the modal dialog on every exit, including the early
                // return when the user cancels.
                using (TR3DlgReadInput2 dlg = new TR3DlgReadInput2(TR3DlgReadInput2.dlgtype.type5ShortRead, isM24LR16ER))
                {
                    // Prefilling with the stored input makes the dialog reopen with the values
                    // used last time.
                    dlg.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                    // On cancel or close nothing is stored back and no command is sent.
                    if (dlg.ShowDialog(this) != DialogResult.OK) return;
                    m_xmlTR3RWManager.ReadInput = dlg.ctrlDATA;
                    // The dialog's lock-info value drives the shared ElseOption flag: true gives
                    // Lock, false gives Unlock. The change stays in the settings, so later
                    // commands that read OptionFlag see it too.
                    m_xmlTR3RWManager.Application.OptionFlag.ElseOption = (m_xmlTR3RWManager.ReadInput.LockInfo) ? (RFID_ElseOption.Lock) : (RFID_ElseOption.Unlock);
                    ISO15693DirectOption optSTT = new ISO15693DirectOption();
                    // The instance created on the previous line is replaced by the conversion
                    // result, so only the converted option flags are used.
                    optSTT = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
                    // When m_LCMseries is set or the reader series is ICMN_S, single sub-carrier
                    // is forced here, overriding what the conversion produced; other readers keep
                    // the converted value.
                    if (m_LCMseries || (m_RWSerise == TR3_RWSerise.ICMN_S)) optSTT.Sub_carrier = Sub_carrier_flag.Single_sub_carrier;
                    // The start block is cast to Int16 and split into two bytes in host byte
                    // order; on a little-endian PC block 300 gives {0x2C, 0x01}. Values above
                    // 32767 keep only their low 16 bits, so 40000 becomes -25536 with bytes {0x40,
                    // 0x9C}.
                    byte[] startBlock = BitConverter.GetBytes((Int16)m_xmlTR3RWManager.ReadInput.StartBlockInt);
                    // The stored UID string is turned into bytes at send time, so the UID in the
                    // settings at this moment is the one addressed.
                    ST_FastReadSingleBlock(optSTT, startBlock, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                }
            }
            /// <summary>
            /// Fast multi-block read for the M24LR16E-R; it takes the same path as the single-block
            /// read plus a clamp on the block count.
            /// </summary>
            private void menuRFTagCmd_TagCustum_M24LR16E_FastReadMultipleBlock_Click(object sender, EventArgs e)
            {
                //カレントUIDの指定は不可
                if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == RFID_UIDOption.CurrentUID)
                {
                    EnqueueLog(LogType.cmmt, "カレントUIDを指定することはできません。");
                    EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
                    return;
                }

                //入力画面の起動
                bool isM24LR16ER = true; //機能切り分け)[M24LR16E-R]=true,[M24LR64E-R]=false
                // The multi-read dialog type is used here instead of the short-read type of the
                // single-block handler.
                using (TR3DlgReadInput2 dlg = new TR3DlgReadInput2(TR3DlgReadInput2.dlgtype.type5ShortReadMatiple, isM24LR16ER))
                {
                    dlg.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                    if (dlg.ShowDialog(this) != DialogResult.OK) return;
                    m_xmlTR3RWManager.ReadInput = dlg.ctrlDATA;
                    m_xmlTR3RWManager.Application.OptionFlag.ElseOption = (m_xmlTR3RWManager.ReadInput.LockInfo) ? (RFID_ElseOption.Lock) : (RFID_ElseOption.Unlock);

                    //読み取りブロック数の確認)設定可能範囲を逸脱していれば[31]に置き換える
                    if (dlg.ctrlDATA.BlockLength > 31)
                    {
                        // A count above 31 is not rejected: the user is warned, the stored count
                        // becomes 31 and the command still runs. For example, 40 requested reads
                        // 31 blocks from the start block. Counts of 31 or less, including 0, pass
                        // unchanged.
                        MessageBox.Show(
                              "読み取りブロック数が対応可能範囲を超えています。" + "\r\n" +
                              "M24LR16E-Rに対して設定可能な読み取りブロック数は" + "\r\n" +
                              "最大31までです。" + "\r\n" +
                              "\n" +
                              "[読み取りブロック数＝31]に置き換えて実行します。" + "\r\n"
                              , "Warning"
                              , MessageBoxButtons.OK
                              , MessageBoxIcon.Exclamation
                              , MessageBoxDefaultButton.Button1);
                        // The clamp goes through a local that is assigned back to ReadInput,
                        // because the send below reads BlockLength from ReadInput. The clamped
                        // value also stays in the settings for the next dialog.
                        ReadInputInfo tmpADC = new ReadInputInfo();
                        tmpADC = m_xmlTR3RWManager.ReadInput;
                        tmpADC.BlockLength = 31;
                        m_xmlTR3RWManager.ReadInput = tmpADC;
                    }

                    // The option is built after the clamp, but the clamp does not touch the option
                    // flags, so the order of these two steps has no effect on the result.
                    ISO15693DirectOption optSTT = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
                    if (m_LCMseries || (m_RWSerise == TR3_RWSerise.ICMN_S)) optSTT.Sub_carrier = Sub_carrier_flag.Single_sub_carrier;
                    byte[] startBlock = BitConverter.GetBytes((Int16)m_xmlTR3RWManager.ReadInput.StartBlockInt);
                    // The count sent is the stored one, after any clamp to 31.
                    ST_FastReadMultipleBlocks(optSTT, startBlock, m_xmlTR3RWManager.ReadInput.BlockLength, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                }
            }

            /// <summary>
            /// The fast initiate and fast inventory items forward to the M24LR04E items of the same
            /// name.
            /// </summary>
            private void menuRFTagCmd_TagCustum_M24LR16E_FastInitiate_Click(object sender, EventArgs e)
                    { menuRFTagCmd_TagCustum_M24LR04E_FastInitiate.PerformClick(); }
            private void menuRFTagCmd_TagCustum_M24LR16E_FastInventoryInitiated_AFIOFF_Click(object sender, EventArgs e)
                    { menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated_AFIOFF.PerformClick(); }
            private void menuRFTagCmd_TagCustum_M24LR16E_FastInventoryInitiated_AFION_Click(object sender, EventArgs e)
                    { menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated_AFION.PerformClick(); }
		#endregion //[M24LR16E-R/Type5/メニュー選択]

		#region [M24LR64E-R/Type5/メニュー選択]
            /// <summary>
            /// Plain single-block read for the M24LR64E-R, with chip flag false and the full-read
            /// dialog type; otherwise it follows the same steps as the fast read above.
            /// </summary>
            private void menuRFTagCmd_TagCustum_M24LR64E_ReadSingleBlock_Click(object sender, EventArgs e)
            {
                //カレントUIDの指定は不可
                if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == RFID_UIDOption.CurrentUID)
                {
                    EnqueueLog(LogType.cmmt, "カレントUIDを指定することはできません。");
                    EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
                    return;
                }

                //入力画面の起動
                bool isM24LR16ER = false; //機能切り分け)[M24LR16E-R]=true,[M24LR64E-R]=false
                // The chip flag false selects the M24LR64E-R behaviour of the read dialog for this
                // handler.
                using (TR3DlgReadInput2 dlg = new TR3DlgReadInput2(TR3DlgReadInput2.dlgtype.type5FullRead, isM24LR16ER))
                {
                    dlg.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                    if (dlg.ShowDialog(this) != DialogResult.OK) return;
                    m_xmlTR3RWManager.ReadInput = dlg.ctrlDATA;
                    m_xmlTR3RWManager.Application.OptionFlag.ElseOption = (m_xmlTR3RWManager.ReadInput.LockInfo) ? (RFID_ElseOption.Lock) : (RFID_ElseOption.Unlock);
                    ISO15693DirectOption optSTT = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
                    if (m_LCMseries || (m_RWSerise == TR3_RWSerise.ICMN_S)) optSTT.Sub_carrier = Sub_carrier_flag.Single_sub_carrier;
                    byte[] startBlock = BitConverter.GetBytes((Int16)m_xmlTR3RWManager.ReadInput.StartBlockInt);
                    ST_ReadSingleBlock(optSTT, startBlock, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                }
            }

            /// <summary>
            /// Single-block write; the application write mode picks the dialog, the stored input
            /// and the way the data is turned into bytes.
            /// </summary>
            private void menuRFTagCmd_TagCustum_M24LR64E_WriteSingleBlock_Click(object sender, EventArgs e)
            {
                //カレントUIDの指定は不可
                if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == RFID_UIDOption.CurrentUID)
                {
                    EnqueueLog(LogType.cmmt, "カレントUIDを指定することはできません。");
                    EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
                    return;
                }

                // Text mode uses the text dialog and WriteInput; any other mode uses the binary
                // dialog and WriteInputBinary.
                if (m_xmlTR3RWManager.Application.WriteMode == APL_WriteMode.Text)
                {
                    //入力画面の起動
                    using (TR3DlgWriteInput2 dlg = new TR3DlgWriteInput2(TR3DlgWriteInput2.dlgtype.ST25ShortWrite))
                    {
                        dlg.ctrlDATA = m_xmlTR3RWManager.WriteInput;
                        if (dlg.ShowDialog(this) != DialogResult.OK) return;
                        m_xmlTR3RWManager.WriteInput = dlg.ctrlDATA;
                        // Here ElseOption comes from the chosen tag type instead of a lock
                        // checkbox: TagIt gives Lock, every other type gives Unlock. The result
                        // stays in the shared settings.
                        m_xmlTR3RWManager.Application.OptionFlag.ElseOption = (m_xmlTR3RWManager.WriteInput.WriteTagType == RFID_WriteTagType.TagIt) ? (RFID_ElseOption.Lock) : (RFID_ElseOption.Unlock);
                        ISO15693DirectOption optSTT = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
                        if (m_LCMseries || (m_RWSerise == TR3_RWSerise.ICMN_S)) optSTT.Sub_carrier = Sub_carrier_flag.Single_sub_carrier;
                        byte[] startBlock = BitConverter.GetBytes((Int16)m_xmlTR3RWManager.WriteInput.StartBlockInt);
                        // In text mode the data is converted with SJISStringToByteArray. This
                        // handler does no length check against the block size.
                        ST_WriteSingleBlock(optSTT, startBlock, functionGroup.SJISStringToByteArray(m_xmlTR3RWManager.WriteInput.Data), functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                    }
                }
                else
                {
                    //入力画面の起動
                    using (TR3DlgWriteInputBinary2 dlg = new TR3DlgWriteInputBinary2(TR3DlgWriteInputBinary2.dlgtype.ST25ShortWrite))
                    {
                        // The binary branch keeps its own stored input, separate from the text
                        // input, so each mode reopens with its own last values.
                        dlg.ctrlDATA = m_xmlTR3RWManager.WriteInputBinary;
                        if (dlg.ShowDialog(this) != DialogResult.OK) return;
                        m_xmlTR3RWManager.WriteInputBinary = dlg.ctrlDATA;
                        m_xmlTR3RWManager.Application.OptionFlag.ElseOption = (m_xmlTR3RWManager.WriteInputBinary.WriteTagType == RFID_WriteTagType.TagIt) ? (RFID_ElseOption.Lock) : (RFID_ElseOption.Unlock);
                        ISO15693DirectOption optSTT = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
                        if (m_LCMseries || (m_RWSerise == TR3_RWSerise.ICMN_S)) optSTT.Sub_carrier = Sub_carrier_flag.Single_sub_carrier;
                        byte[] startBlock = BitConverter.GetBytes((Int16)m_xmlTR3RWManager.WriteInputBinary.StartBlockInt);
                        // Leading and trailing whitespace is trimmed before the hex conversion;
                        // how inner spaces or odd lengths are handled is left to
                        // HexStringToByteArray.
                        ST_WriteSingleBlock(optSTT, startBlock, functionGroup.HexStringToByteArray(m_xmlTR3RWManager.WriteInputBinary.Data.Trim()), functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                    }
                }
            }

            /// <summary>
            /// Multi-block read for the M24LR64E-R, with chip flag false; it uses the same clamp to
            /// 31 as the fast variants.
            /// </summary>
            private void menuRFTagCmd_TagCustum_M24LR64E_ReadMultipleBlock_Click(object sender, EventArgs e)
            {
                //カレントUIDの指定は不可
                if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == RFID_UIDOption.CurrentUID)
                {
                    EnqueueLog(LogType.cmmt, "カレントUIDを指定することはできません。");
                    EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
                    return;
                }

                //入力画面の起動
                bool isM24LR16ER = false; //機能切り分け)[M24LR16E-R]=true,[M24LR64E-R]=false
                using (TR3DlgReadInput2 dlg = new TR3DlgReadInput2(TR3DlgReadInput2.dlgtype.type5ReadMatiple, isM24LR16ER))
                {
                    dlg.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                    if (dlg.ShowDialog(this) != DialogResult.OK) return;
                    m_xmlTR3RWManager.ReadInput = dlg.ctrlDATA;
                    m_xmlTR3RWManager.Application.OptionFlag.ElseOption = (m_xmlTR3RWManager.ReadInput.LockInfo) ? (RFID_ElseOption.Lock) : (RFID_ElseOption.Unlock);

                    //読み取りブロック数の確認)設定可能範囲を逸脱していれば[31]に置き換える
                    if (dlg.ctrlDATA.BlockLength > 31)
                    {
                        // Same rule as the other multi-block reads: above 31 the user is warned
                        // and 31 is used. For example, 64 becomes 31.
                        MessageBox.Show(
                            "読み取りブロック数が対応可能範囲を超えています。" + "\r\n" +
                            "M24LR64E-Rに対して設定可能な読み取りブロック数は" + "\r\n" +
                            "最大31までです。" + "\r\n" +
                            "\n" +
                            "[読み取りブロック数＝31]に置き換えて実行します。" + "\r\n"
                            , "Warning"
                            , MessageBoxButtons.OK
                            , MessageBoxIcon.Exclamation
                            , MessageBoxDefaultButton.Button1);
                        // The clamped count is written back to ReadInput so the send and the next
                        // dialog both use 31.
                        ReadInputInfo tmpADC = new ReadInputInfo();
                        tmpADC = m_xmlTR3RWManager.ReadInput;
                        tmpADC.BlockLength = 31;
                        m_xmlTR3RWManager.ReadInput = tmpADC;
                    }

                    // The option flags are read after ElseOption was updated from lock info above,
                    // so the lock choice made in this dialog is what is sent.
                    ISO15693DirectOption optSTT = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
                    if (m_LCMseries || (m_RWSerise == TR3_RWSerise.ICMN_S)) optSTT.Sub_carrier = Sub_carrier_flag.Single_sub_carrier;
                    byte[] startBlock = BitConverter.GetBytes((Int16)m_xmlTR3RWManager.ReadInput.StartBlockInt);
                    ST_ReadMultipleBlocks(optSTT, startBlock, m_xmlTR3RWManager.ReadInput.BlockLength, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                }
            }

            /// <summary>
            /// Get system info for this chip forwards to the M24LR16E-R item; the LRIS64K group
            /// does the same.
            /// </summary>
            private void menuRFTagCmd_TagCustum_M24LR64E_GetSystemInfo_Click(object sender, EventArgs e)
                    { menuRFTagCmd_TagCustum_M24LR16E_GetSystemInfo.PerformClick(); }

            /// <summary>
            /// Multiple block security status needs option flag 0 and allows up to 250 blocks
            /// instead of 31.
            /// </summary>
            private void menuRFTagCmd_TagCustum_M24LR64E_GetMultipleBlockSecurityStatus_Click(object sender, EventArgs e)
            {
                //カレントUIDの指定は不可
                if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == RFID_UIDOption.CurrentUID)
                {
                    EnqueueLog(LogType.cmmt, "カレントUIDを指定することはできません。");
                    EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
                    return;
                }

                //オプションフラグの確認
                if (m_xmlTR3RWManager.Application.OptionFlag.ElseOption == RFID_ElseOption.Lock)
                {
                    // If the shared ElseOption is Lock, the user is told and the flag is switched
                    // to Unlock in the settings before the dialog opens. The change stays after
                    // this command, and unlike the read handlers this one does not re-derive
                    // ElseOption from the dialog's lock info.
                    MessageBox.Show(
                        "本コマンドは[option_flag=0]が必須のコマンドです。" + "\r\n" +
                        "\n" +
                        "[ヘルプ]－[アプリケーション設定]－[オプションフラグ]" + "\r\n" +
                        "のパラメータを[option_flag=0]に設定変更して実行します。"
                        , "Information"
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Information
                        , MessageBoxDefaultButton.Button1);
                    m_xmlTR3RWManager.Application.OptionFlag.ElseOption = RFID_ElseOption.Unlock;
                }

                //入力画面の起動
                bool isM24LR16ER = false; //機能切り分け)[M24LR16E-R]=true,[M24LR64E-R]=false
                // A cancelled dialog still leaves the ElseOption change made above in place.
                using (TR3DlgReadInput2 dlg = new TR3DlgReadInput2(TR3DlgReadInput2.dlgtype.type5GetMultipleBlockSecurityStatus, isM24LR16ER))
                {
                    dlg.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                    if (dlg.ShowDialog(this) != DialogResult.OK) return;
                    m_xmlTR3RWManager.ReadInput = dlg.ctrlDATA;

                    //読み取りブロック数の確認)設定可能範囲を逸脱していれば[250]に置き換える
                    if (dlg.ctrlDATA.BlockLength > 250)
                    {
                        // Counts above 250 are warned about and replaced by 250, so 300 requested
                        // becomes 250; smaller counts pass unchanged.
                        MessageBox.Show(
                              "読み取りブロック数が対応可能範囲を超えています。" + "\r\n" +
                              "M24LR16E-Rに対して設定可能な読み取りブロック数は" + "\r\n" +
                              "最大250までです。" + "\r\n" +
                              "\n" +
                              "[読み取りブロック数＝250]に置き換えて実行します。" + "\r\n"
                              , "Warning"
                              , MessageBoxButtons.OK
                              , MessageBoxIcon.Exclamation
                              , MessageBoxDefaultButton.Button1);
                        ReadInputInfo tmpADC = new ReadInputInfo();
                        tmpADC = m_xmlTR3RWManager.ReadInput;
                        tmpADC.BlockLength = 250;
                        m_xmlTR3RWManager.ReadInput = tmpADC;
                    }

                    // ElseOption is Unlock at this point, either because it already was or because
                    // of the switch above, so the converted option always carries flag 0.
                    ISO15693DirectOption optSTT = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
                    if (m_LCMseries || (m_RWSerise == TR3_RWSerise.ICMN_S)) optSTT.Sub_carrier = Sub_carrier_flag.Single_sub_carrier;
                    byte[] startBlock = BitConverter.GetBytes((Int16)m_xmlTR3RWManager.ReadInput.StartBlockInt);
                    // m_STChiptype is shared form state; it is set to type5_ST25 just before the
                    // command call and keeps that value afterwards until other code changes it.
                    m_STChiptype = RFTagChipType.type5_ST25; //ST形式タグ対応
                    ST_GetMultipleBlockSecurityStatus(optSTT, startBlock, m_xmlTR3RWManager.ReadInput.BlockLength, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                }
            }

            /// <summary>
            /// The configuration and energy-harvesting items forward to the M24LR04E handlers of
            /// the same name.
            /// </summary>
            private void menuRFTagCmd_TagCustum_M24LR64E_ReadCfg_Click(object sender, EventArgs e)
                    { menuRFTagCmd_TagCustum_M24LR04E_ReadCfg.PerformClick(); }

            private void menuRFTagCmd_TagCustum_M24LR64E_WriteEHCfg_Click(object sender, EventArgs e)
                    { menuRFTagCmd_TagCustum_M24LR04E_WriteEHCfg.PerformClick(); }
            private void menuRFTagCmd_TagCustum_M24LR64E_SetRstEHEn_Click(object sender, EventArgs e)
                    { menuRFTagCmd_TagCustum_M24LR04E_SetRstEHEn.PerformClick(); }
            private void menuRFTagCmd_TagCustum_M24LR64E_CheckEHEn_Click(object sender, EventArgs e)
                    { menuRFTagCmd_TagCustum_M24LR04E_CheckEHEn.PerformClick(); }
            private void menuRFTagCmd_TagCustum_M24LR64E_WriteDOCfg_Click(object sender, EventArgs e)
                    { menuRFTagCmd_TagCustum_M24LR04E_WriteDOCfg.PerformClick(); }

            /// <summary>
            /// Write sector password forwards to the M24LR04E item; lock sector below has its own
            /// body.
            /// </summary>
            private void menuRFTagCmd_TagCustum_M24LR64E_WriteSectorPassword_Click(object sender, EventArgs e)
                    { menuRFTagCmd_TagCustum_M24LR04E_WriteSectorPassword.PerformClick(); }
            /// <summary>
            /// Lock sector for the M24LR64E-R. Unlike the reads, it leaves ElseOption untouched and
            /// opens the lock-sector dialog built with chip type type5_ST25.
            /// </summary>
            private void menuRFTagCmd_TagCustum_M24LR64E_LockSector_Click(object sender, EventArgs e)
            {
                //カレントUIDの指定は不可
                if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == RFID_UIDOption.CurrentUID)
                {
                    EnqueueLog(LogType.cmmt, "カレントUIDを指定することはできません。");
                    EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
                    return;
                }

                // The chip type given to the dialog constructor is the only part of this handler
                // that differs from the LRIS64K lock sector.
                using (STDlgLockSector dlg = new STDlgLockSector(RFTagChipType.type5_ST25)) //STチップタイプを渡す
                {
                    dlg.ctrlDATA = m_xmlTR3RWManager.ST_LockSector;
                    if (dlg.ShowDialog(this) != DialogResult.OK) return;
                    m_xmlTR3RWManager.ST_LockSector = dlg.ctrlDATA;
                    // The option is converted from the settings as they stand, including any
                    // ElseOption left by earlier commands.
                    ISO15693DirectOption optSTT = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
                    if (m_LCMseries || (m_RWSerise == TR3_RWSerise.ICMN_S)) optSTT.Sub_carrier = Sub_carrier_flag.Single_sub_carrier;
                    // The sector number is packed like a start block, as two bytes from an Int16
                    // cast; sector 5 gives {0x05, 0x00} on a little-endian PC.
                    byte[] sectorNum = BitConverter.GetBytes((Int16)m_xmlTR3RWManager.ST_LockSector.SectorNumber);
                    // The security status chosen in the dialog goes to ST_LockSector together with
                    // the sector bytes and the UID.
                    ST_LockSector(optSTT, sectorNum, m_xmlTR3RWManager.ST_LockSector.SectSecuritySt, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                }
            }
            /// <summary>
            /// Present sector password and the initiate and inventory items forward to the M24LR04E
            /// handlers.
            /// </summary>
            private void menuRFTagCmd_TagCustum_M24LR64E_PresentSectorPassword_Click(object sender, EventArgs e)
                    { menuRFTagCmd_TagCustum_M24LR04E_PresentSectorPassword.PerformClick(); }

            private void menuRFTagCmd_TagCustum_M24LR64E_Initiate_Click(object sender, EventArgs e)
                    { menuRFTagCmd_TagCustum_M24LR04E_Initiate.PerformClick(); }
            private void menuRFTagCmd_TagCustum_M24LR64E_InventoryInitiated_AFIOFF_Click(object sender, EventArgs e)
                    { menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated_AFIOFF.PerformClick(); }
            private void menuRFTagCmd_TagCustum_M24LR64E_InventoryInitiated_AFION_Click(object sender, EventArgs e)
                    { menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated_AFION.PerformClick(); }

            /// <summary>
            /// Fast single-block read in the M24LR64E-R group. It passes chip flag true with the
            /// full-read dialog type, then takes the same send path as the other single-block
            /// reads.
            /// </summary>
            private void menuRFTagCmd_TagCustum_M24LR64E_FastReadSingleBlock_Click(object sender, EventArgs e)
            {
                //カレントUIDの指定は不可
                if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == RFID_UIDOption.CurrentUID)
                {
                    EnqueueLog(LogType.cmmt, "カレントUIDを指定することはできません。");
                    EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
                    return;
                }

                //入力画面の起動
                bool isM24LR16ER = true; //機能切り分け)[M24LR16E-R]=true,[M24LR64E-R]=false
                // The dialog type matches the plain 64E-R read, while the chip flag matches the
                // 16E-R handlers.
                using (TR3DlgReadInput2 dlg = new TR3DlgReadInput2(TR3DlgReadInput2.dlgtype.type5FullRead, isM24LR16ER))
                {
                    dlg.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                    if (dlg.ShowDialog(this) != DialogResult.OK) return;
                    m_xmlTR3RWManager.ReadInput = dlg.ctrlDATA;
                    m_xmlTR3RWManager.Application.OptionFlag.ElseOption = (m_xmlTR3RWManager.ReadInput.LockInfo) ? (RFID_ElseOption.Lock) : (RFID_ElseOption.Unlock);
                    ISO15693DirectOption optSTT = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
                    if (m_LCMseries || (m_RWSerise == TR3_RWSerise.ICMN_S)) optSTT.Sub_carrier = Sub_carrier_flag.Single_sub_carrier;
                    byte[] startBlock = BitConverter.GetBytes((Int16)m_xmlTR3RWManager.ReadInput.StartBlockInt);
                    ST_FastReadSingleBlock(optSTT, startBlock, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                }
            }

            /// <summary>
            /// Fast multi-block read in this group, with chip flag true, the multi-read dialog type
            /// and the clamp to 31.
            /// </summary>
            private void menuRFTagCmd_TagCustum_M24LR64E_FastReadMultipleBlock_Click(object sender, EventArgs e)
            {
                //カレントUIDの指定は不可
                if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == RFID_UIDOption.CurrentUID)
                {
                    EnqueueLog(LogType.cmmt, "カレントUIDを指定することはできません。");
                    EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
                    return;
                }

                //入力画面の起動
                bool isM24LR16ER = true; //機能切り分け)[M24LR16E-R]=true,[M24LR64E-R]=false
                using (TR3DlgReadInput2 dlg = new TR3DlgReadInput2(TR3DlgReadInput2.dlgtype.type5ReadMatiple, isM24LR16ER))
                {
                    dlg.ctrlDATA = m_xmlTR3RWManager.ReadInput;
                    if (dlg.ShowDialog(this) != DialogResult.OK) return;
                    m_xmlTR3RWManager.ReadInput = dlg.ctrlDATA;
                    m_xmlTR3RWManager.Application.OptionFlag.ElseOption = (m_xmlTR3RWManager.ReadInput.LockInfo) ? (RFID_ElseOption.Lock) : (RFID_ElseOption.Unlock);

                    //読み取りブロック数の確認)設定可能範囲を逸脱していれば[31]に置き換える
                    if (dlg.ctrlDATA.BlockLength > 31)
                    {
                        MessageBox.Show(
                              "読み取りブロック数が対応可能範囲を超えています。" + "\r\n" +
                              "M24LR16E-Rに対して設定可能な読み取りブロック数は" + "\r\n" +
                              "最大31までです。" + "\r\n" +
                              "\n" +
                              "[読み取りブロック数＝31]に置き換えて実行します。" + "\r\n"
                              , "Warning"
                              , MessageBoxButtons.OK
                              , MessageBoxIcon.Exclamation
                              , MessageBoxDefaultButton.Button1);
                        // Here the local is taken straight from ReadInput without creating a new
                        // instance first; the stored count still ends up as 31.
                        ReadInputInfo tmpADC = m_xmlTR3RWManager.ReadInput;
                        tmpADC.BlockLength = 31;
                        m_xmlTR3RWManager.ReadInput = tmpADC;
                    }

                    ISO15693DirectOption optSTT = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
                    if (m_LCMseries || (m_RWSerise == TR3_RWSerise.ICMN_S)) optSTT.Sub_carrier = Sub_carrier_flag.Single_sub_carrier;
                    byte[] startBlock = BitConverter.GetBytes((Int16)m_xmlTR3RWManager.ReadInput.StartBlockInt);
                    // The clamped count and the converted start block go to the fast multi-block
                    // command together with the UID.
                    ST_FastReadMultipleBlocks(optSTT, startBlock, m_xmlTR3RWManager.ReadInput.BlockLength, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                }
            }

            /// <summary>
            /// The fast initiate and fast inventory items forward to the M24LR04E items.
            /// </summary>
            private void menuRFTagCmd_TagCustum_M24LR64E_FastInitiate_Click(object sender, EventArgs e)
                    { menuRFTagCmd_TagCustum_M24LR04E_FastInitiate.PerformClick(); }
            private void menuRFTagCmd_TagCustum_M24LR64E_FastInventoryInitiated_AFIOFF_Click(object sender, EventArgs e)
                    { menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated_AFIOFF.PerformClick(); }
            private void menuRFTagCmd_TagCustum_M24LR64E_FastInventoryInitiated_AFION_Click(object sender, EventArgs e)
                    { menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated_AFION.PerformClick(); }
		#endregion //[M24LR64E-R/Type5/メニュー選択]

		#region [LRIS64K/Type5/メニュー選択]
            /// <summary>
            /// The LRIS64K items reuse the M24LR64E-R, M24LR16E-R and M24LR04E handlers through
            /// PerformClick, so they share dialogs, limits and stored settings with those chips;
            /// only lock sector has its own body.
            /// </summary>
            private void menuRFTagCmd_TagCustum_LRIS64K_ReadSingleBlock_Click(object sender, EventArgs e)
                    { menuRFTagCmd_TagCustum_M24LR64E_ReadSingleBlock.PerformClick(); }
            private void menuRFTagCmd_TagCustum_LRIS64K_WriteSingleBlock_Click(object sender, EventArgs e)
                    { menuRFTagCmd_TagCustum_M24LR64E_WriteSingleBlock.PerformClick(); }
            private void menuRFTagCmd_TagCustum_LRIS64K_ReadMultipleBlock_Click(object sender, EventArgs e)
                    { menuRFTagCmd_TagCustum_M24LR64E_ReadMultipleBlock.PerformClick(); }
            private void menuRFTagCmd_TagCustum_LRIS64K_GetSystemInfo_Click(object sender, EventArgs e)
                    { menuRFTagCmd_TagCustum_M24LR16E_GetSystemInfo.PerformClick(); }
            /// <summary>
            /// Forwarding here also brings along the forced ElseOption switch to Unlock and the
            /// 250-block limit of the M24LR64E-R handler.
            /// </summary>
            private void menuRFTagCmd_TagCustum_LRIS64K_GetMultipleBlockSecurityStatus_Click(object sender, EventArgs e)
                    { menuRFTagCmd_TagCustum_M24LR64E_GetMultipleBlockSecurityStatus.PerformClick(); }
            private void menuRFTagCmd_TagCustum_LRIS64K_WriteSectorPassword_Click(object sender, EventArgs e)
                    { menuRFTagCmd_TagCustum_M24LR04E_WriteSectorPassword.PerformClick(); }
            /// <summary>
            /// Same steps as the M24LR64E-R lock sector. The only difference is the chip type given
            /// to the dialog, type5_LRIS64K, and it shares the stored ST_LockSector input with that
            /// handler.
            /// </summary>
            private void menuRFTagCmd_TagCustum_LRIS64K_LockSector_Click(object sender, EventArgs e)
            {
                //カレントUIDの指定は不可
                if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == RFID_UIDOption.CurrentUID)
                {
                    EnqueueLog(LogType.cmmt, "カレントUIDを指定することはできません。");
                    EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
                    return;
                }

                using (STDlgLockSector dlg = new STDlgLockSector(RFTagChipType.type5_LRIS64K)) //LRクラスのタイプを渡す
                {
                    dlg.ctrlDATA = m_xmlTR3RWManager.ST_LockSector;
                    if (dlg.ShowDialog(this) != DialogResult.OK) return;
                    m_xmlTR3RWManager.ST_LockSector = dlg.ctrlDATA;
                    ISO15693DirectOption optSTT = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
                    if (m_LCMseries || (m_RWSerise == TR3_RWSerise.ICMN_S)) optSTT.Sub_carrier = Sub_carrier_flag.Single_sub_carrier;
                    // The sector bytes are built from the shared ST_LockSector settings, so the
                    // value entered here also prefills the M24LR64E-R lock-sector dialog.
                    byte[] sectorNum = BitConverter.GetBytes((Int16)m_xmlTR3RWManager.ST_LockSector.SectorNumber);
                    ST_LockSector(optSTT, sectorNum, m_xmlTR3RWManager.ST_LockSector.SectSecuritySt, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true));
                }
            }
		#endregion //[LRIS64K/Type5/メニュー選択]

	}
}
