/*
 * Gives every settings member of xmlTR3RWManager a fixed starting value, exposes a parameterless
 * ReadXmlFile that passes the stored m_filePath to the overload that takes a path, and offers two
 * helpers that find the folder of the executing assembly. InitializeStructure only assigns values:
 * it reads nothing from disk and does not touch m_filePath. Several groups repeat the same
 * defaults, such as serial speed, write tag type, SCD values, read action and anticollision, so
 * editing one of them can leave related groups out of step. GetCurrentDirectory goes through the
 * manifest module path and FileInfo, while GetAssmblyDirecrtory turns the assembly CodeBase URI
 * into a local path.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using TR3NET2008Lib;

namespace TR3RWManager
{
    /// <summary>
    /// xmlファイル入出力クラス
    /// </summary>
    internal partial class xmlTR3RWManager
    {
        /// <summary>
        /// 各パラメータの初期化
        /// </summary>
        private void InitializeStructure()
        {
            //----------------------------
            // アプリケーション設定情報 
            //----------------------------
            m_Application.ActivePage = APL_ActivePage.Grid;
            // WriteMode starts as Text, yet each text data field below has a Binary twin that is
            // also reset, so both forms hold a defined value.
            m_Application.WriteMode = APL_WriteMode.Text;
            m_Application.ActiveLog = APL_ActiveLog.Disable;
            // The doubled backslash is a C# escape, so the stored folder string is c:\ with a
            // single backslash. It is set even though logging starts disabled just above.
            m_Application.LogFolder = "c:\\";

            // UIDOption and AFIOption both start DISABLE, and m_RDLoopCmd.AFIOption is later set
            // to the same value, so the two AFI switches agree by default.
            m_Application.OptionFlag.UIDOption = RFID_UIDOption.DISABLE;
            m_Application.OptionFlag.SelectTag = RFID_SelectTag.TagIsoB;
            m_Application.OptionFlag.AFIOption = RFID_AFIOption.DISABLE;
            m_Application.OptionFlag.ElseOption = RFID_ElseOption.INVENTORY;    // インベントリ
            m_Application.OptionFlag.NBSlot = RFID_NBSlot.slot01;               // 1スロット

            // v2.4 Mifare操作パラメータ
            m_MifareCmdParam.setkey = MF_SetKey.SetKeyAB;
            // Set and init key choices both default to the AB variants, while authentication uses
            // key A alone.
            m_MifareCmdParam.initkey = MF_InitKey.InitKeyAB;
            m_MifareCmdParam.authkey = MF_AuthKey.AuthKeyA;
            m_MifareCmdParam.writetype = MF_WriteType.WriteFenceBit;
            m_MifareCmdParam.valuetype = MF_ValueType.ValueINC;
            // blockno and dstblockno start on the same block, 1, and the value operand starts at
            // 0.
            m_MifareCmdParam.blockno = 1;
            m_MifareCmdParam.dstblockno = 1;
            m_MifareCmdParam.value = 0;
            // The string and binary forms of the Mifare write data are separate fields, and both
            // start empty.
            m_MifareCmdParam.writedataString = "";
            m_MifareCmdParam.writedataBinary = "";
            m_MifareCmdParam.keydata = "000000000000";

            //-----------------------
            // RF-Writerインターフェース情報 
            //-----------------------
            m_RWInterface.SerialPort = 1;   // COM1
            // spd019k is also the default for m_RWActionMode.SerialSpd, so the interface speed and
            // the action-mode speed begin equal. Changing only one of the two defaults makes them
            // differ.
            m_RWInterface.SerialSpd = TR3_SerialSpd.spd019k;
            m_RWInterface.RWAutoSearch = TR3_RWAutoSearch.RWSearchEnable;
            // Connection mode defaults to ServerConnection, paired with the server address and
            // port fields that follow.
            m_RWInterface.LANRWConnection = TR3_LANRWConnection.ServerConnection;
            m_RWInterface.ServerIPAddr = "192.168.0.1";
            // ServerTCPPort and AutoClientTCPPort start on the same port, 9004, but each is held
            // in its own field.
            m_RWInterface.ServerTCPPort = 9004;
            m_RWInterface.AutoClientTCPPort = 9004;

            //--------------------------
            // 1Byte書き込みコマンド情報 
            //--------------------------
            m_WriteOneByte.OneByte = 0;
            // SLI is the default tag type for every write input here: this one, m_WriteInput,
            // m_WriteInputBinary, m_WriteMultiBlock and m_WriteMultiBlockBinary.
            m_WriteOneByte.WriteTagType = RFID_WriteTagType.SLI;

            //---------------------
            // 現在のUID保存情報
            //---------------------
            m_CurUID.CurUID = "";

            //-----------------------
            // LED制御コマンド情報 
            //-----------------------
            m_CtrlLED.LEDColor = TR3_LEDColor.ColorGreen;
            // The standalone LED group and the combined LED/buzzer group share LampOn mode and a
            // time of 0.
            m_CtrlLED.LEDMode = TR3_LEDMode.LampOn;
            m_CtrlLED.LEDTime = 0;

            //---------------------
            // ブザー制御コマンド情報 
            //---------------------
            m_CtrlBuzzer.RequestResponse = TR3_RequestResponse.Delay;
            // The buzzer defaults to a delayed response with the InSound tone, the same tone
            // m_CtrlLEDBuzzer uses.
            m_CtrlBuzzer.BuzzerSound = TR3_BuzzerSound.InSound;

            //--------------------------------
            // LED＆ブザー制御コマンド情報 
            //--------------------------------
            m_CtrlLEDBuzzer.CtrlPort = TR3_CtrlPort.LED;
            // CtrlPort starts at LED, but the buzzer fields of this group are still reset, so no
            // value is left over from an earlier call.
            m_CtrlLEDBuzzer.LEDMode = TR3_LEDMode.LampOn;
            m_CtrlLEDBuzzer.LEDTime = 0;
            m_CtrlLEDBuzzer.BuzzerSound = TR3_BuzzerSound.InSound;
            m_CtrlLEDBuzzer.BuzzerTime = 0;



            //-----------------------------
            // 読み書き動作モード設定情報 
            //-----------------------------
            m_RWActionMode.ScanMode = TR3_ScanMode.ScanOff;
            // ReadAction Normal and AntiColOn here are repeated in m_RDLoopCmd, so both groups
            // start with the same read behavior.
            m_RWActionMode.ReadAction = TR3_ReadAction.Normal;
            m_RWActionMode.AntiColision = TR3_AntiColision.AntiColOn;
            m_RWActionMode.UseBuzzer = TR3_UseBuzzer.NoDelay;
            m_RWActionMode.SendData = TR3_SendData.AlldataLogSend;
            m_RWActionMode.SerialSpd = TR3_SerialSpd.spd019k;
            // PolTime starts at 0, with scanning off.
            m_RWActionMode.PolTime = 0;
            // WriteEEPROM starts false here and again in m_RFTagMode. The two flags are
            // independent fields.
            m_RWActionMode.WriteEEPROM = false;

            //---------------------
            // RFタグ通信モード設定
            //---------------------
            m_RFTagMode.Protocol = RFID_Protocol.epc_gen2;
            // Tag mode defaults to the epc_gen2 protocol with MOD25 modulation and the LMA
            // subcarrier.
            m_RFTagMode.Modulation = RFID_Modulation.MOD25;
            m_RFTagMode.Subcarrier = RFID_Subcarrier.LMA;
            m_RFTagMode.WriteEEPROM = false;

            //===================================================
            // v2.3追加
            //===================================================
            //---------------------
            // Readコマンド条件設定
            //---------------------
            m_ReadInput.StartBlock = 0;
            // The read covers a length of 1 starting at block 0.
            m_ReadInput.BlockLength = 1;
            m_ReadInput.LockInfo = false;
            // StartBlockInt is a second start-block field, kept at 0 so that it agrees with
            // StartBlock.
            m_ReadInput.StartBlockInt = 0;

            //-------------------------
            // 1byte書き込みコマンド条件設定
            //-------------------------
            m_WriteInput.StartBlock = 0;
            m_WriteInput.Data = "";
            m_WriteInput.WriteTagType = RFID_WriteTagType.SLI;
            m_WriteInput.StartBlockInt = 0;

            // The binary write input is reset field for field like m_WriteInput, so text and
            // binary entry start identical.
            m_WriteInputBinary.StartBlock = 0;
            m_WriteInputBinary.Data = "";
            m_WriteInputBinary.WriteTagType = RFID_WriteTagType.SLI;
            m_WriteInputBinary.StartBlockInt = 0;

            //--------------------------------
            // セキュリティロックコマンド条件設定
            //--------------------------------
            m_LockInput.StartBlock = 0;
            // The lock range defaults to a length of 1 at block 0, matching the read input
            // defaults.
            m_LockInput.BlockLength = 1;
            m_LockInput.StartBlockInt = 0;

            //--------------------------------
            // マルチ書き込みコマンド条件設定
            //--------------------------------
            m_WriteMultiBlock.StartBlock = 0;
            m_WriteMultiBlock.BlockLength = 1;
            m_WriteMultiBlock.Data = "";
            m_WriteMultiBlock.WriteTagType = RFID_WriteTagType.SLI;
            m_WriteMultiBlock.StartBlockInt = 0;

            // This gets the same reset as m_WriteMultiBlock: length 1 from block 0, empty data and
            // the SLI tag type.
            m_WriteMultiBlockBinary.StartBlock = 0;
            m_WriteMultiBlockBinary.BlockLength = 1;
            m_WriteMultiBlockBinary.Data = "";
            m_WriteMultiBlockBinary.WriteTagType = RFID_WriteTagType.SLI;
            m_WriteMultiBlockBinary.StartBlockInt = 0;

            //--------------------------
            // 簡易書き込みコマンド条件設定
            //--------------------------
            m_SimpleWrite.Data = "";

            // Both simple-write data fields start empty.
            m_SimpleWriteBinary.Data = "";

            //------------------------------
            // [平文1]リピートループコマンド
            //------------------------------
            m_RDLoopCmd.MoveMode = TR3_MoveMode.NoProgress;
            m_RDLoopCmd.RequestNACK = TR3_RequestNACK.Request;
            // By default the green LED lights and the red one does not. The buzzer uses NoDelay,
            // as in m_RWActionMode.UseBuzzer.
            m_RDLoopCmd.LightGreenLED = TR3_LightGreenLED.Lighting;
            m_RDLoopCmd.LightRedLED = TR3_LightRedLED.OutLighting;
            m_RDLoopCmd.UseBuzzer = TR3_UseBuzzer.NoDelay;
            m_RDLoopCmd.StartBlock = 0;
            // The loop reads 4 bytes starting at block 0.
            m_RDLoopCmd.ReadByteLength = 4;
            // AFI holds 1 while AFIOption below stays DISABLE, the same switch value as
            // m_Application.OptionFlag.AFIOption.
            m_RDLoopCmd.AFI = 1;
            m_RDLoopCmd.AFIOption = RFID_AFIOption.DISABLE;
            m_RDLoopCmd.ReadAction = TR3_ReadAction.Normal;
            m_RDLoopCmd.AntiColision = TR3_AntiColision.AntiColOn;

            //------------------------------
            // [3]リピートコマンド
            //------------------------------
            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.SingleScanToMultipleOperation;
            // The repeat count starts at 1 with Unlimited false.
            m_RepeatCmd.RepeatCount = 1;
            m_RepeatCmd.Unlimited = false;
            m_RepeatCmd.AntSelect = false;
            // The antenna range defaults to 0 through 1, with AntSelect and AntNoDivide off.
            m_RepeatCmd.StartAntNo = 0;
            m_RepeatCmd.EndAntNo = 1;
            m_RepeatCmd.AntNoDivide = false;

            //------------------------------
            // [暗号3]高機能セキュリティ・セクタパスワード認証コマンド
            //------------------------------
            m_ST_PresentSecPass.PassNum = 0;
            m_ST_PresentSecPass.PSW01 = 0;
            m_ST_PresentSecPass.PSW02 = 0;
            m_ST_PresentSecPass.PSW03 = 0;
            m_ST_PresentSecPass.PSW04 = 0;

            //------------------------------
            // [暗号4]高機能セキュリティ・セクタパスワード書き込みコマンド
            //------------------------------
            m_ST_WriteSecPass.PassNum = 0;
            m_ST_WriteSecPass.PSW01 = 0;
            m_ST_WriteSecPass.PSW02 = 0;
            m_ST_WriteSecPass.PSW03 = 0;
            m_ST_WriteSecPass.PSW04 = 0;

            //------------------------------
            // [暗号5]高機能セキュリティ・セクタロックコマンド
            //------------------------------
            m_ST_LockSector.SectorNumber = 0;
            m_ST_LockSector.SectSecuritySt = 0;

            //-----------------------------
            // [3]LAN-RFID Readerのパスワード変更
            //-----------------------------
            m_LANConfPsw.IPAddr = "10.16.77.170";
            m_LANConfPsw.Psw = "";
            // Both Default flags start true, while Psw starts empty and IPAddr holds a fixed
            // literal.
            m_LANConfPsw.DefaultPsw = true;
            m_LANConfPsw.DefaultIPAddr = true;

            //-----------------------------
            // 外部機器制御コマンド
            //-----------------------------
            m_BuzzerLampLEDReray.INSound = TR3_OFFON.OFF;
            m_BuzzerLampLEDReray.OUTSound = TR3_OFFON.OFF;
            m_BuzzerLampLEDReray.ERRSound = TR3_OFFON.OFF;
            // Together with the three sounds above, the antenna lamps, panel LEDs, relay LED,
            // carrier LED and the three relay outputs bring the total to 15 outputs, and every one
            // of them starts OFF.
            m_BuzzerLampLEDReray.MainAntLamp = TR3_OFFON.OFF;
            m_BuzzerLampLEDReray.SubAnt1Lamp = TR3_OFFON.OFF;
            m_BuzzerLampLEDReray.SubAnt2Lamp = TR3_OFFON.OFF;
            m_BuzzerLampLEDReray.SubAnt3Lamp = TR3_OFFON.OFF;
            m_BuzzerLampLEDReray.INPanelLED = TR3_OFFON.OFF;
            m_BuzzerLampLEDReray.OUTPanelLED = TR3_OFFON.OFF;
            m_BuzzerLampLEDReray.ERRPanelLED = TR3_OFFON.OFF;
            m_BuzzerLampLEDReray.ExternalRerayLED = TR3_OFFON.OFF;
            m_BuzzerLampLEDReray.CarrierLED = TR3_OFFON.OFF;
            m_BuzzerLampLEDReray.ExternalRerayOUT1 = TR3_OFFON.OFF;
            m_BuzzerLampLEDReray.ExternalRerayOUT2 = TR3_OFFON.OFF;
            m_BuzzerLampLEDReray.ExternalRerayOUT3 = TR3_OFFON.OFF;

            //-----------------------------
            // ゲート通過カウンタ読込み情報
            //-----------------------------
            m_GateReadCount.ReadCountMode = TR3_ReadCountMode.Cumulative;
            // Counter reads default to Cumulative mode with ReadInterval 1.
            m_GateReadCount.ReadInterval = 1;

            //-----------------------------
            // ゲート通過カウンタ書込み情報
            //-----------------------------
            m_GateWriteCount.Passage1INCount = 0;
            // With Passage1INCount above, the twelve counters cover passages 1 to 3, IN and OUT,
            // for both pass counts and tag counts, and each starts at 0.
            m_GateWriteCount.Passage1OUTCount = 0;
            m_GateWriteCount.Passage2INCount = 0;
            m_GateWriteCount.Passage2OUTCount = 0;
            m_GateWriteCount.Passage3INCount = 0;
            m_GateWriteCount.Passage3OUTCount = 0;
            m_GateWriteCount.Passage1INTagCount = 0;
            m_GateWriteCount.Passage1OUTTagCount = 0;
            m_GateWriteCount.Passage2INTagCount = 0;
            m_GateWriteCount.Passage2OUTTagCount = 0;
            m_GateWriteCount.Passage3INTagCount = 0;
            m_GateWriteCount.Passage3OUTTagCount = 0;

            //-----------------------------
            // [NDEF]ダイアログ内スペシャルフレーム書き込みコマンド
            //-----------------------------
            m_NDEFDlgSPWrite.TargetTagType5 = NDEF_TargetTag.SLI;
            m_NDEFDlgSPWrite.TextData = "";
            m_NDEFDlgSPWrite.Abbreviation = NDEF_Abbreviation.Hex02;
            m_NDEFDlgSPWrite.URL = "vendor.example/product/rfid/";
            m_NDEFDlgSPWrite.Add2byte = false;
            // MBREAD and LockBlock start true, while Add2byte, SpecialFrame and OptionFlag start
            // false.
            m_NDEFDlgSPWrite.MBREAD = true;
            m_NDEFDlgSPWrite.LockBlock = true;
            m_NDEFDlgSPWrite.SpecialFrame = false;
            // UserMemory is written in hex: 0x70 equals 112. BlockSize starts at 4.
            m_NDEFDlgSPWrite.UserMemory = 0x70;
            m_NDEFDlgSPWrite.BlockSize = 4;
            m_NDEFDlgSPWrite.OptionFlag = false;

            //-----------------------------
            // [F]REQCコマンド
            //-----------------------------
            m_REQC.SCD01 = 0xff;
            // 0xff equals 255, the value m_Felica3DES sets in decimal. So the REQC, Felica read,
            // Felica write and 3DES groups all start with both SCD values at 255 and time slot 0.
            m_REQC.SCD02 = 0xff;
            m_REQC.TSlotNo = 0;

            //-----------------------------
            // [F]Readコマンド
            //-----------------------------
            m_FelicaReadInput.SCD01 = 0xff;
            m_FelicaReadInput.SCD02 = 0xff;
            m_FelicaReadInput.TSlotNo = 0;
            m_FelicaReadInput.StartBlock = 0;
            // Felica reads default to one block starting at block 0, the same as
            // m_Felica3DES.ReadStartBlock and ReadBlockLength.
            m_FelicaReadInput.ReadBlockLength = 1;

            //-----------------------------
            // [F]Writeコマンド
            //-----------------------------
            m_FelicaWriteInput.SCD01 = 0xff;
            m_FelicaWriteInput.SCD02 = 0xff;
            m_FelicaWriteInput.TSlotNo = 0;
            // waittime 100 matches m_Felica3DES.waittime, so the plain and 3DES writes start with
            // the same wait.
            m_FelicaWriteInput.waittime = 100;
            m_FelicaWriteInput.StartBlock = 0;
            m_FelicaWriteInput.WriteBlockLength = 1;
            m_FelicaWriteInput.WriteData = "";

            //-----------------------------
            // [E]EPC_Selectコマンド
            //-----------------------------
            m_EPC_SelectCmdParam.Target = 0;
            m_EPC_SelectCmdParam.Action = 0;
            // MemBank gets a different default for each command: 1 for Select, 2 for
            // InventoryRead, and 3 for Read, Write and BlockWrite.
            m_EPC_SelectCmdParam.MemBank = 1;
            m_EPC_SelectCmdParam.Truncate = false;
            m_EPC_SelectCmdParam.PtrLen = 0;
            m_EPC_SelectCmdParam.S_MaskAdd = 0;
            m_EPC_SelectCmdParam.MaskLength = 0;
            m_EPC_SelectCmdParam.MaskValue = "";

            //-----------------------------
            // [E]EPC_Inventoryコマンド
            //-----------------------------
            m_EPC_InventoryCmdParam.Session = 0;
            m_EPC_InventoryCmdParam.Sel = 0;
            m_EPC_InventoryCmdParam.TRext = 0;
            m_EPC_InventoryCmdParam.M = 3;
            m_EPC_InventoryCmdParam.DR = 0;
            // Q starts at 4, inside the range of 1 to 6 given by Qmin and Qmax.
            m_EPC_InventoryCmdParam.Q = 4;
            m_EPC_InventoryCmdParam.Qmin = 1;
            m_EPC_InventoryCmdParam.Qmax = 6;
            m_EPC_InventoryCmdParam.Q_AutoResize = true;

            //--------------------------------
            // [E]EPC_InventoryReadコマンド
            //--------------------------------
            m_EPC_InventoryReadCmdParam.Session = 0;
            // The inventory part exactly repeats m_EPC_InventoryCmdParam (Session, Sel, TRext, M,
            // DR, Q, Qmin, Qmax and Q_AutoResize), then adds the read fields.
            m_EPC_InventoryReadCmdParam.Sel = 0;
            m_EPC_InventoryReadCmdParam.TRext = 0;
            m_EPC_InventoryReadCmdParam.M = 3;
            m_EPC_InventoryReadCmdParam.DR = 0;
            m_EPC_InventoryReadCmdParam.Q = 4;
            m_EPC_InventoryReadCmdParam.Qmin = 1;
            m_EPC_InventoryReadCmdParam.Qmax = 6;
            m_EPC_InventoryReadCmdParam.Q_AutoResize = true;
            m_EPC_InventoryReadCmdParam.MemBank = 2;
            m_EPC_InventoryReadCmdParam.WordPtrLen = 0;
            m_EPC_InventoryReadCmdParam.WordPtr = 0;
            // WordCount starts at 0 here, unlike m_EPC_ReadParam where it starts at 1, and
            // TID_Read starts false.
            m_EPC_InventoryReadCmdParam.WordCount = 0;
            m_EPC_InventoryReadCmdParam.TID_Read = false;

            //-----------------------------
            // [E]EPC_Readコマンド
            //-----------------------------
            m_EPC_ReadParam.MemBank = 3;
            m_EPC_ReadParam.WordPtrLen = 0;
            m_EPC_ReadParam.WordPtr = 0;
            m_EPC_ReadParam.WordCount = 1;

            //-----------------------------
            // [E]EPC_Writeコマンド
            //-----------------------------
            m_EPC_WriteParam.MemBank = 3;
            m_EPC_WriteParam.WordPtrLen = 0;
            m_EPC_WriteParam.WordPtr = 0;
            m_EPC_WriteParam.WriteDataString = "";
            m_EPC_WriteParam.WriteDataBinary = "";

            //-----------------------------
            // [E]EPC_Killコマンド
            //-----------------------------
            m_EPC_KillParam.PSW01 = 0;
            m_EPC_KillParam.PSW02 = 0;
            m_EPC_KillParam.PSW03 = 0;
            m_EPC_KillParam.PSW04 = 0;
            m_EPC_KillParam.Recom_LSB = false;
            m_EPC_KillParam.Recom_2SB = false;
            // Recom_3SB is the only Recom flag that starts true.
            m_EPC_KillParam.Recom_3SB = true;
            m_EPC_KillParam.XOR_En = false;

            //-----------------------------
            // [E]EPC_Lockコマンド
            //-----------------------------
            m_EPC_LockParam.TIDMask_permaLock = false;
            // Every lock mask and action flag below starts false, for TID, UII, User, access
            // password and kill password alike.
            m_EPC_LockParam.TIDMask_pwdWrite = false;
            m_EPC_LockParam.TIDAction_pwdWrite = false;
            m_EPC_LockParam.TIDAction_pwdWrite = false;
            m_EPC_LockParam.UIIMask_permaLock = false;
            m_EPC_LockParam.UIIMask_pwdWrite = false;
            m_EPC_LockParam.UIIAction_pwdWrite = false;
            m_EPC_LockParam.UIIAction_pwdWrite = false;
            m_EPC_LockParam.UserMask_permaLock = false;
            m_EPC_LockParam.UserMask_pwdWrite = false;
            m_EPC_LockParam.UserAction_pwdWrite = false;
            m_EPC_LockParam.UserAction_pwdWrite = false;
            m_EPC_LockParam.AccessPwdMask_permaLock = false;
            m_EPC_LockParam.AccessPwdMask_pwdWrite = false;
            m_EPC_LockParam.AccessPwdAction_pwdWrite = false;
            m_EPC_LockParam.AccessPwdAction_pwdWrite = false;
            m_EPC_LockParam.KillPwdMask_permaLock = false;
            m_EPC_LockParam.KillPwdMask_pwdWrite = false;
            m_EPC_LockParam.KillPwdAction_pwdWrite = false;
            m_EPC_LockParam.KillPwdAction_pwdWrite = false;

            //-----------------------------
            // [E]EPC_Accessコマンド
            //-----------------------------
            m_EPC_AccessParam.PSW01 = 0;
            m_EPC_AccessParam.PSW02 = 0;
            m_EPC_AccessParam.PSW03 = 0;
            m_EPC_AccessParam.PSW04 = 0;
            // XOR_En starts false here, as it does in m_EPC_KillParam and
            // m_EPC_ChangeConfigWordParam.
            m_EPC_AccessParam.XOR_En = false;

            //-----------------------------
            // [E]EPC_BlockWriteコマンド
            //-----------------------------
            m_EPC_BlockWriteParam.MemBank = 3;
            m_EPC_BlockWriteParam.WordPtrLen = 0;
            m_EPC_BlockWriteParam.WordPtr = 0;
            // WriteWordCount starts at 1 from WordPtr 0, the same bank and pointer as the
            // single-word write.
            m_EPC_BlockWriteParam.WriteWordCount = 1;
            m_EPC_BlockWriteParam.WriteDataString = "";
            m_EPC_BlockWriteParam.WriteDataBinary = "";

            //-----------------------------
            // [E]EPC_ChangeConfigWordコマンド
            //-----------------------------
            m_EPC_ChangeConfigWordParam.MSB = 0;
            // MSB and LSB start at 0.
            m_EPC_ChangeConfigWordParam.LSB = 0;
            m_EPC_ChangeConfigWordParam.XOR_En = false;

            //-------------------
            // [B]REQBコマンド
            //-------------------
            m_REQB.AFI = 0;

            //--------------
            // [F]3DESコマンド
            //--------------
            m_Felica3DES.SCD01 = 255;
            m_Felica3DES.SCD02 = 255;
            m_Felica3DES.TSlotNo = 0;
            // The four values go through functionGroup.HexStringToByteArray every time this method
            // runs, unlike WriteData below, which stays a plain string.
            m_Felica3DES.ck1 = functionGroup.HexStringToByteArray("00000000000000FF");   // ck1
            m_Felica3DES.ck2 = functionGroup.HexStringToByteArray("000000000000FFFF");   // ck2
            m_Felica3DES.rc1 = functionGroup.HexStringToByteArray("0000000000000000");   // rc1
            m_Felica3DES.rc2 = functionGroup.HexStringToByteArray("FFFFFFFFFFFFFFFF");   // rc2
            // The read and write block settings mirror m_FelicaReadInput and m_FelicaWriteInput:
            // block 0, length 1, waittime 100 and empty write data.
            m_Felica3DES.ReadStartBlock = 0;
            m_Felica3DES.ReadBlockLength = 1;
            m_Felica3DES.waittime = 100;
            m_Felica3DES.WriteStartBlock = 0;
            m_Felica3DES.WriteBlockLength = 1;
            m_Felica3DES.WriteData = "";

            //------------------------------
            // v2.4 NFCタグエミュレーション施錠許可コマンド
            //------------------------------
            m_CDParam.CDMode = TR3_CDMode.ReadStartEnd;
            // The mode starts as ReadStartEnd, with TypeAReadBlock and both ISO15693 block bounds
            // at 0.
            m_CDParam.TypeAReadBlock = 0;
            m_CDParam.ISO15693StartBlock = 0;
            m_CDParam.ISO15693EndBlock = 0;

        }
        //--------------------------------------------------------------------------

        /// <summary>
        /// 保持しているパスのXMLファイルの読み込みを行う
        /// </summary>
        /// <remarks>
        /// <para>保持しているファイルパスを元に、データファイルを開き、各変数に格納</para>
        /// </remarks>
        /// <returns>結果 = 成功(true) 失敗(false)</returns>
        public bool ReadXmlFile()
        {
            // Passes the stored m_filePath to the overload that takes a path and returns its
            // success flag unchanged.
            return ReadXmlFile(m_filePath);
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// 現在のディレクトリを取得する
        /// </summary>
        /// <returns>現在の作業ディレクトリ</returns>
        private static string GetCurrentDirectory()
        {
            //アセンブリのロケーションを取得
            string exePath = Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName;
            //exePathがあるフォルダを取得する
            System.IO.FileInfo exe = new System.IO.FileInfo(exePath);
            // FullyQualifiedName is the full file path of the manifest module, and DirectoryName
            // drops the file name, so C:\Tools\app.exe gives C:\Tools. The result is the assembly
            // folder, not Environment.CurrentDirectory.
            return exe.DirectoryName;

        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// アセンブリのディレクトリを取得する
        /// </summary>
        /// <returns>アセンブリのディレクトリ</returns>
        private string GetAssmblyDirecrtory()
        {
            // アスセンブリ取得
            Assembly asm = Assembly.GetExecutingAssembly();
            // アセンブリのディレクトリを取得
            return Path.GetDirectoryName(new Uri(asm.GetName().CodeBase).LocalPath);
        }
    }
}
