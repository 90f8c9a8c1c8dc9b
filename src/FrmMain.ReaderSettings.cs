/*
 * Menu handlers that read and write reader/writer settings. Each read sends a query and, for some
 * settings, copies the reply value into a field that the matching write dialog later opens on.
 * Each write opens a dialog seeded with the saved setting or the last read value, and sends only
 * after OK. Most commands go through SettingCommand, which logs the command name, clears
 * m_chkWaiter.ExitTimer, runs the command and returns CommandEnd's verdict, so a read handler
 * keeps a reply value only when that verdict is true. Some writes are refused before sending: a
 * non-single subcarrier on the LCM series, a 0x00 output level without the 500mW check, and card
 * detection settings when that mode is unsupported.
 */
using System;
using System.Windows.Forms;
using TR3NET2008Lib;

namespace TR3RWManager
{
    public partial class FrmMain : Form
    {
        #region リーダライタ設定コマンド

        /// <summary> アンテナ機能の項目, 送信出力と500mW設定可否の項目 </summary>
        private const byte AntLEDSWItem = 0x00, RFLevelItem = 0x07, TxPow500mWItem = 0x08;

        /// <summary> 最後に読み取った拡張ポート値, アンテナ機能, 送信出力 </summary>
        private ExIOPortInfo m_localExIOPortInfo = new ExIOPortInfo();
        /// <summary>
        /// These two start at 0x00 and 0x01, and the antenna-function and output-level write
        /// dialogs open on them until a successful read replaces them; m_localExIOPortInfo likewise
        /// starts as an empty object so its write dialog can copy fields before any read.
        /// </summary>
        private byte m_localAntLEDSW = 0x00;
        private byte m_localRFLevel = 0x01;

        private void menuRWConf_ReadRWActionMode_Click(object sender, EventArgs e)
        {
            // The mode is read first, then the mode display and the reading timer are refreshed,
            // the same two steps the write handler runs after sending.
            GetRWActionMode();
            UpdateCurrentActionMode();
            UpdateReadingTimer();
        }

        private void menuRWConf_WriteRWActionMode_Click(object sender, EventArgs e)
        {
            using (TR3DlgRWActionMode dlg = new TR3DlgRWActionMode())
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.RWActionMode;
                // Both conditions must hold: on cancel, or when ActionModeSupported rejects the
                // chosen scan mode, nothing is stored and nothing is sent.
                if (dlg.ShowDialog(this) == DialogResult.OK && ActionModeSupported(dlg.ctrlDATA.ScanMode))
                {
                    m_xmlTR3RWManager.RWActionMode = dlg.ctrlDATA;
                    SetRWActionMode(m_xmlTR3RWManager.RWActionMode);
                    UpdateCurrentActionMode();
                    UpdateReadingTimer();
                }
            }
        }

        private void menuRWConf_ReadRFTagMode_Click(object sender, EventArgs e)
        {
            GetRFTagMode();
        }

        /// <summary> LCMシリーズはシングルサブキャリアのみ </summary>
        private void menuRWConf_WriteRFTagMode_Click(object sender, EventArgs e)
        {
            using (TR3DlgRFTagMode dlg = new TR3DlgRFTagMode())
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.RFTagMode;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // Either the LCM flag or the LCM series value blocks any subcarrier other than
                    // single; the refusal is logged and nothing is sent, while other readers send
                    // the dialog's mode as chosen.
                    if ((m_LCMseries || m_RWSerise == TR3_RWSerise._TR3LCM) && dlg.ctrlDATA.Subcarrier != RFID_Subcarrier.SINGLE_SUBCARRIER)
                    {
                        EnqueueLog(LogType.cmmt, "このリーダライタはシングルサブキャリアのみ使用できます。");
                        EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
                        return;
                    }
                    SetRFTagMode(dlg.ctrlDATA);
                }
            }
        }

        private void menuRWConf_ReadAntiColMode_Click(object sender, EventArgs e)
        {
            SettingCommand("アンチコリジョンモードの読み取り", m_TR3Ctrl.GetAntiColMode);
        }

        private void menuRWConf_WriteAntiColMode_Click(object sender, EventArgs e)
        {
            using (TR3DlgAntiColMode dlg = new TR3DlgAntiColMode())
            {
                dlg.ctrlDATA.AntiColMode = m_localAntiColMode;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // The lambda reads the dialog inside the using block, which works because
                    // SettingCommand invokes it at once, before dlg is disposed.
                    SettingCommand("アンチコリジョンモードの書き込み", () => m_TR3Ctrl.SetAntiColMode(dlg.ctrlDATA.AntiColMode));
                }
            }
        }

        private void menuRWConf_ReadAFI_Click(object sender, EventArgs e)
        {
            SettingCommand("AFI指定値の読み取り", m_TR3Ctrl.GetRWAFI);
        }

        private void menuRWConf_WriteRWAFI_Click(object sender, EventArgs e)
        {
            using (TR3DlgWriteOneByte dlg = new TR3DlgWriteOneByte(TR3DlgWriteOneByte.dlgtype.WRITE))
            {
                WriteOneByteInfo info = m_xmlTR3RWManager.WriteOneByte;
                // The dialog opens on m_localAFI, the last AFI value read, instead of whatever
                // byte the shared WriteOneByte setting last held; the antenna and output-level
                // writes do the same with their own fields.
                info.OneByte = m_localAFI;
                dlg.ctrlDATA = info;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // The dialog's value is stored in the shared setting before sending, so a
                    // one-byte dialog that does not override OneByte, such as the tag AFI write,
                    // opens on it next.
                    m_xmlTR3RWManager.WriteOneByte = dlg.ctrlDATA;
                    SettingCommand("AFI指定値の書き込み", () => m_TR3Ctrl.SetRWAFI(m_xmlTR3RWManager.WriteOneByte.OneByte));
                }
            }
        }

        private void menuRWConf_ReadRFCarrierSetting_Click(object sender, EventArgs e)
        {
            SettingCommand("RF送信信号設定の読み取り", m_TR3Ctrl.GetRFCarrierSetting);
        }

        private void menuRWConf_WriteRFCarrierSetting_Click(object sender, EventArgs e)
        {
            using (TR3DlgRFCarrierSetting dlg = new TR3DlgRFCarrierSetting())
            {
                dlg.ctrlDATA.RFCarrierSetting = m_localRFCarrierSettingType;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    SettingCommand("RF送信信号設定の書き込み", () => m_TR3Ctrl.SetRFCarrierSetting(dlg.ctrlDATA.RFCarrierSetting));
                }
            }
        }

        private void menuRWConf_ReadRFCommunication_Click(object sender, EventArgs e)
        {
            SettingCommand("RFタグ通信設定の読み取り", m_TR3Ctrl.GetRFCommunication);
        }

        private void menuRWConf_WriteRFCommunication_Click(object sender, EventArgs e)
        {
            using (TR3DlgRFCommunication dlg = new TR3DlgRFCommunication())
            {
                dlg.ctrlDATA.RFCommunication = m_localRFCommunication;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    SettingCommand("RFタグ通信設定の書き込み", () => m_TR3Ctrl.SetRFCommunication(dlg.ctrlDATA.RFCommunication));
                }
            }
        }

        private void menuRWConf_ReadS6700CompMode_Click(object sender, EventArgs e)
        {
            SettingCommand("S6700互換モード設定の読み取り", m_TR3Ctrl.GetS6700CompMode);
        }

        private void menuRWConf_WriteS6700CompMode_Click(object sender, EventArgs e)
        {
            using (TR3DlgS6700CompMode dlg = new TR3DlgS6700CompMode())
            {
                dlg.ctrlDATA.S6700CompMode = m_localS6700CompMode;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    SettingCommand("S6700互換モード設定の書き込み", () => m_TR3Ctrl.SetS6700CompMode(dlg.ctrlDATA.S6700CompMode));
                }
            }
        }

        /// <summary> 汎用ポート値: 応答(RFC_IO_SETTING)はm_localIOPortInfoに入る </summary>
        private void menuRWConf_ReadIO01Value_Click(object sender, EventArgs e)
        {
            // The hex line is logged only when CommandEnd accepts the reply; a failed read logs
            // nothing more.
            if (SettingCommand("汎用ポート値の読み取り", m_TR3Ctrl.GetIO01Value))
            {
                EnqueueLog(LogType.cmmt, "汎用ポート値（HEX） : " + functionGroup.ByteArrayToHexString(m_localIOPortInfo.Values, true));
            }
        }

        private void menuRWConf_WriteIO01Value_Click(object sender, EventArgs e)
        {
            using (TR3DlgIO01Value dlg = new TR3DlgIO01Value())
            {
                // Before any read Values can be null, so the dialog starts on four zero bytes;
                // otherwise the new IOPortInfo holds the same array reference as
                // m_localIOPortInfo.
                dlg.ctrlDATA = new IOPortInfo { Values = m_localIOPortInfo.Values ?? new byte[4] };
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    SettingCommand("汎用ポート値の書き込み", () => m_TR3Ctrl.SetIO01Value(dlg.ctrlDATA));
                }
            }
        }

        /// <summary> 拡張ポート値: 応答のポート値を書き込みダイアログ用に残す </summary>
        private void menuRWConf_ReadIO02Value_Click(object sender, EventArgs e)
        {
            // On success the port values are taken from the byte at index 5 of the last reply kept
            // by m_TR3Ctrl and converted by ToExIOPortInfo.
            if (SettingCommand("拡張ポート値の読み取り", m_TR3Ctrl.GetIO02Value))
            {
                m_localExIOPortInfo = functionGroup.ToExIOPortInfo(m_TR3Ctrl.BeforeRespCmdBainary[5]);
            }
        }

        private void menuRWConf_WriteIO02Value_Click(object sender, EventArgs e)
        {
            using (TR3DlgIO02Value dlg = new TR3DlgIO02Value())
            {
                // Only the three current-value fields are copied, into a fresh object, so the
                // dialog works on its own instance rather than on m_localExIOPortInfo.
                dlg.ctrlDATA = new ExIOPortInfo { ExIO1CurVal = m_localExIOPortInfo.ExIO1CurVal, ExIO2CurVal = m_localExIOPortInfo.ExIO2CurVal, ExIO3CurVal = m_localExIOPortInfo.ExIO3CurVal };
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    SettingCommand("拡張ポート値の書き込み", () => m_TR3Ctrl.SetIO02Value(dlg.ctrlDATA));
                }
            }
        }

        /// <summary> アンテナ機能: 応答(ANT_OperationFunction)の値はm_localUserDataに入る </summary>
        private void menuRWConf_ReadAntLEDSW_Click(object sender, EventArgs e)
        {
            if (SettingCommand("アンテナ機能の読み取り", () => m_TR3Ctrl.GetAntLEDSW(AntLEDSWItem)))
            {
                // The antenna function is the first byte of m_localUserData; the output-level read
                // takes the second byte.
                m_localAntLEDSW = m_localUserData[0];
            }
        }

        private void menuRWConf_WriteAntLEDSW_Click(object sender, EventArgs e)
        {
            using (TR3DlgWriteOneByte dlg = new TR3DlgWriteOneByte(TR3DlgWriteOneByte.dlgtype.WRITE))
            {
                WriteOneByteInfo info = m_xmlTR3RWManager.WriteOneByte;
                info.OneByte = m_localAntLEDSW;
                dlg.ctrlDATA = info;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.WriteOneByte = dlg.ctrlDATA;
                    SetAntLEDSW(AntLEDSWItem, m_xmlTR3RWManager.WriteOneByte.OneByte);
                }
            }
        }

        /// <summary> 送信出力: 応答(RSV1H1S3)の値はm_localUserDataに入る </summary>
        private void menuRWConf_ReadRFLevel_Click(object sender, EventArgs e)
        {
            // GetRFLevel reports success as a bool, so a failed read leaves m_localRFLevel at its
            // previous value.
            if (GetRFLevel(RFLevelItem))
            {
                m_localRFLevel = m_localUserData[1];
            }
        }

        /// <summary> 500mW(0x00)は500mW設定が有効なリーダライタでのみ </summary>
        private void menuRWConf_WriteRFLevel_Click(object sender, EventArgs e)
        {
            using (TR3DlgWriteOneByte dlg = new TR3DlgWriteOneByte(TR3DlgWriteOneByte.dlgtype.WRITE))
            {
                WriteOneByteInfo info = m_xmlTR3RWManager.WriteOneByte;
                info.OneByte = m_localRFLevel;
                dlg.ctrlDATA = info;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.WriteOneByte = dlg.ctrlDATA;
                    // A byte of 0x00 first sends a read of item 0x08. Because && stops early,
                    // m_TxPow500mWEnable is checked only when that read succeeds, and a failed
                    // read also blocks the write. Any other byte, say 0x03, skips the check and
                    // sends SetRFLevel(0x07, 0x03).
                    if (m_xmlTR3RWManager.WriteOneByte.OneByte == 0x00 && !(GetRFLevel(TxPow500mWItem) && m_TxPow500mWEnable))
                    {
                        EnqueueLog(LogType.cmmt, "このリーダライタは送信出力500mWを設定できません。");
                        EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
                        return;
                    }
                    SetRFLevel(RFLevelItem, m_xmlTR3RWManager.WriteOneByte.OneByte);
                }
            }
        }

        private void menuRWConf_ReadAutoRDParam_Click(object sender, EventArgs e)
        {
            GetAutoRDParam(0x00);
        }

        private void menuRWConf_WriteAutoRDParam_Click(object sender, EventArgs e)
        {
            using (TR3DlgAutoRDParam dlg = new TR3DlgAutoRDParam())
            {
                // The dialog gets a new object holding copies of three fields of
                // m_localAutoRDParam rather than that object itself.
                dlg.ctrlDATA = new AutoRDParamInfo { AntSwEndRes = m_localAutoRDParam.AntSwEndRes, EPCCountRes = m_localAutoRDParam.EPCCountRes, UIIBuf = m_localAutoRDParam.UIIBuf };
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    SetAutoRDParam(dlg.ctrlDATA);
                }
            }
        }

        /// <summary> カードディテクションモード設定: 読み取った値を書き込みダイアログの設定に残す </summary>
        private void menuRWConf_ReadCDParam_Click(object sender, EventArgs e)
        {
            // && keeps GetCDParam from being sent when card detection mode is unsupported; on
            // success the read value becomes the saved setting that the write dialog opens on.
            if (ActionModeSupported(TR3_ScanMode.CARD_DETECTION_MODE) && GetCDParam())
            {
                m_xmlTR3RWManager.CDParam = m_localCDParam;
            }
        }

        private void menuRWConf_WriteCDParam_Click(object sender, EventArgs e)
        {
            // The check comes before the dialog, so an unsupported reader never shows it.
            if (!ActionModeSupported(TR3_ScanMode.CARD_DETECTION_MODE))
            {
                return;
            }
            using (TR3DlgCDParam dlg = new TR3DlgCDParam())
            {
                dlg.ctrlDATA = m_xmlTR3RWManager.CDParam;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_xmlTR3RWManager.CDParam = dlg.ctrlDATA;
                    SetCDParam(m_xmlTR3RWManager.CDParam);
                }
            }
        }

        private void menuRWConf_CDTuning_Click(object sender, EventArgs e)
        {
            // Tuning is gated by the same card detection check as the read and the write.
            if (ActionModeSupported(TR3_ScanMode.CARD_DETECTION_MODE))
            {
                CDTuning();
            }
        }

        private void menuRWConf_ReadRSSI_Click(object sender, EventArgs e)
        {
            GetRSSI();
        }

        /// <summary> 設定の読み取り・書き込みコマンド: 応答はm_TR3Ctrl_TR3Eventが表示し、m_local…に入れる </summary>
        private bool SettingCommand(string name, Func<TR3_CommandResult> command)
        {
            // The log line comes first, then ExitTimer is cleared before the command runs, and the
            // result goes to CommandEnd, whose true or false callers use to decide whether to keep
            // reply values; the tag-command wrappers pass CommandEnd a second argument of true,
            // this one does not.
            EnqueueLog(LogType.cmmt, "/* " + name + " */");
            m_chkWaiter.ExitTimer = false;
            TR3_CommandResult res = command();
            return CommandEnd(res);
        }

        #endregion
    }
}
