/*
 * Loads saved parameter settings from an XML file into the class's settings fields, validating the
 * file against an XSD schema while it is read. ReadXmlFile moves through the file one node at a
 * time and remembers the most recent element whose name marks a section. It passes that section
 * element, and every later element up to the next section name, to the matching ReadElement_
 * handler, which compares the element name and converts its text into a field. Handlers rethrow
 * conversion errors, so ReadXmlFile reports them in a message box and returns false. On a schema
 * validation error the file is recreated and read once more, a retry limited by the
 * m_ExecReflexive field.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Windows.Forms;

using TR3NET2008Lib;
using RF_CommonLib;

namespace TR3RWManager
{
    /// <summary>
    /// パラメータ設定情報一時保存用XMLファイル クラス
    /// </summary>
    internal partial class xmlTR3RWManager
    {
        ///////////////////////////////////////////////////////////////////////
        //  [メソッド名]  ReadXmlFile
        ///////////////////////////////////////////////////////////////////////
        /// <summary>
        /// 指定されたURLに存在するXMLファイルのデータを読み込みます。
        /// </summary>
        /// <param name="filepath">指定されたXMLファイルのパス</param>
        /// <returns>true(読み込み成功)/false(読み込み失敗)</returns>
        /// <remarks>
        /// なし
        /// </remarks>
        public bool ReadXmlFile(string filepath)
        {
            // Holds the error text built for the message box in either catch block; on the success
            // path it is never used and stays empty.
            string sDispWork = "";

            // File creation, schema loading, reading and every handler call all run inside this
            // try, so any exception ends in one of the two catch blocks instead of reaching the
            // caller. Only schema validation errors get the recreate-and-retry treatment. If the
            // existence check below calls CreateXmlFile and the file still does not exist
            // afterwards, XmlReader.Create throws and the general catch reports it.
            try
            {
                //最後に読み込んだ項目名を初期化
                myxmlNode eLastItem = myxmlNode.None;

                //Xmlファイルの存在チェック
                if (!File.Exists(filepath))
                {
                    //存在しない場合は新規Xmlファイルを作成
                    CreateXmlFile(filepath);
                }

                //**************************************

                // Define the validation settings.
                System.Xml.Schema.XmlSchemaSet schemaSet;
                // The schema is loaded before the file is opened, and a file just created above
                // must also pass it. A missing or unreadable schema file makes Add throw, and that
                // exception lands in the general catch as a read error rather than as a format
                // error.
                schemaSet = new XmlSchemaSet();
                // The schema path is GetCurrentDirectory() plus a fixed relative path, so the xsd
                // folder must sit under that directory. Passing null as the namespace lets the set
                // use the target namespace declared inside the xsd itself.
                schemaSet.Add(null, GetCurrentDirectory()
                    + "\\xsd\\TR3RWManager.xsd");

                // With schema validation on and no validation event handler attached, the reader
                // throws XmlSchemaValidationException from Read when a node breaks the schema,
                // which is the exception the first catch block keys on.
                XmlReaderSettings settings = new XmlReaderSettings();
                // Indentation between elements is dropped, so the loop and the handlers see
                // elements, text and end tags only.
                settings.IgnoreWhitespace = true;
                // Comments in the file are skipped, so a comment placed between fields never
                // reaches a handler or changes the routing.
                settings.IgnoreComments = true;
                // Validation runs incrementally as each node is read, not up front. A file can
                // therefore be partly applied to the settings fields before an invalid node is
                // reached, and those fields keep the values assigned before the exception.
                settings.ValidationType = ValidationType.Schema;
                // Assigning the set makes the reader validate against the single xsd added above.
                settings.Schemas = schemaSet;

                //**************************************

                //指定したXMLファイルをオープンする
                using (XmlReader xr = XmlReader.Create(filepath, settings))
                {
                    //XMLファイルの項目一つ一つを読み込む
                    while (xr.Read())
                    {
                        // eLastItem starts at None and changes only when an element named after a
                        // section is met. It is not cleared on end tags, so any later element that
                        // is not itself a section name is routed to the handler of the last
                        // section opened. Elements before the first section, such as the root
                        // element, keep None, which no case in the switch handles. Text nodes and
                        // end tags are not elements and fall through this whole chain untouched.
                        if (xr.NodeType == XmlNodeType.Whitespace)
                        {

                        }
                        else if (xr.NodeType == XmlNodeType.Element)
                        {
                            //アプリケーション設定情報
                            if (xr.Name == "ApplicationInfo")
                            {
                                // Each section name maps to one myxmlNode value. The section
                                // element itself is also passed to its handler by the switch
                                // below, not only its child elements.
                                eLastItem = myxmlNode.ApplicationInfo;
                            }
                            //RW通信情報
                            else if (xr.Name == "RWInterfaceInfo")
                            {
                                // The RWInterfaceInfo section element carries data in an
                                // attribute, so dispatching the section element itself is what
                                // lets its handler read that attribute.
                                eLastItem = myxmlNode.RWInterfaceInfo;
                            }
                            //1バイトデータ情報
                            else if (xr.Name == "WriteOneByteInfo")
                            {
                                // Names are compared with ordinal, case-sensitive string equality,
                                // so "writeonebyteinfo" or a name with surrounding spaces matches
                                // no branch and leaves eLastItem unchanged.
                                eLastItem = myxmlNode.WriteOneByteInfo;
                            }
                            //UID格納情報
                            else if (xr.Name == "CurUIDInfo")
                            {
                                eLastItem = myxmlNode.CurUIDInfo;
                            }
                            //LED制御情報
                            else if (xr.Name == "CtrlLEDInfo")
                            {
                                eLastItem = myxmlNode.CtrlLEDInfo;
                            }
                            //Buzzer制御情報
                            else if (xr.Name == "CtrlBuzzerInfo")
                            {
                                eLastItem = myxmlNode.CtrlBuzzerInfo;
                            }
                            //LED+Buzzer制御情報
                            else if (xr.Name == "CtrlLEDBuzzerInfo")
                            {
                                eLastItem = myxmlNode.CtrlLEDBuzzerInfo;
                            }
                            //RW動作モード情報
                            else if (xr.Name == "RWActionModeInfo")
                            {
                                eLastItem = myxmlNode.RWActionModeInfo;
                            }
                            //RFTAG動作モード情報
                            else if (xr.Name == "RFTagModeInfo")
                            {
                                eLastItem = myxmlNode.RFTagModeInfo;
                            }
                            //ReadInput情報
                            else if (xr.Name == "ReadInputInfo")
                            {
                                eLastItem = myxmlNode.ReadInputInfo;
                            }
                            //WriteInput情報
                            else if (xr.Name == "WriteInputInfo")
                            {
                                eLastItem = myxmlNode.WriteInputInfo;
                            }
                            //WriteInputBinary情報
                            else if (xr.Name == "WriteInputInfoBinary")
                            {
                                // WriteInputInfoBinary is a separate section from WriteInputInfo,
                                // with its own enum value and handler; the full-string comparison
                                // keeps the two apart even though one name begins with the other.
                                eLastItem = myxmlNode.WriteInputInfoBinary;
                            }
                            //LockInput情報
                            else if (xr.Name == "LockInputInfo")
                            {
                                eLastItem = myxmlNode.LockInputInfo;
                            }
                            //WriteMultiBlock情報
                            else if (xr.Name == "WriteMultiBlockInfo")
                            {
                                eLastItem = myxmlNode.WriteMultiBlockInfo;
                            }
                            //WriteMultiBlockBinary情報
                            else if (xr.Name == "WriteMultiBlockInfoBinary")
                            {
                                eLastItem = myxmlNode.WriteMultiBlockInfoBinary;
                            }
                            //SimpleWrite情報
                            else if (xr.Name == "SimpleWriteInfo")
                            {
                                eLastItem = myxmlNode.SimpleWriteInfo;
                            }
                            //SimpleWrite情報(バイナリー対応)
                            else if (xr.Name == "SimpleWriteInfoBinary")
                            {
                                eLastItem = myxmlNode.SimpleWriteInfoBinary;
                            }
                            //RDLoopCmd情報
                            else if (xr.Name == "RDLoopCmdInfo")
                            {
                                eLastItem = myxmlNode.RDLoopCmdInfo;
                            }
                            //Repeat情報
                            else if (xr.Name == "RepeatCmdInfo")
                            {
                                eLastItem = myxmlNode.RepeatCmdInfo;
                            }
                            //任意データ情報
                            else if (xr.Name == "DirectInputInfo")
                            {
                                eLastItem = myxmlNode.DirectInputInfo;
                            }
                            //1バイトデータ情報
                            else if (xr.Name == "SetByte")
                            {
                                // SetByte is compared like every other section name, so an element
                                // with this name switches routing to the SetByte handler wherever
                                // it appears in the file.
                                eLastItem = myxmlNode.SetByte;
                            }
                            //パスワード設定情報
                            else if (xr.Name == "LANConfPswInfo")
                            {
                                eLastItem = myxmlNode.LANConfPswInfo;
                            }
                            //リーダライタ論理名設定情報
                            else if (xr.Name == "LANInitialConfInfo")
                            {
                                eLastItem = myxmlNode.LANInitialConfInfo;
                            }
                            //TR3G003用のRW動作モード情報
                            else if (xr.Name == "GateActionModeInfo")
                            {
                                eLastItem = myxmlNode.GateActionModeInfo;
                            }
                            //BuzzerLampLEDReray情報
                            else if (xr.Name == "BuzzerLampLEDRerayInfo")
                            {
                                eLastItem = myxmlNode.BuzzerLampLEDRerayInfo;
                            }
                            //GateModeReadCount情報
                            else if (xr.Name == "GateReadCountInfo")
                            {
                                eLastItem = myxmlNode.GateReadCountInfo;
                            }
                            //GateModeWriteCount情報
                            else if (xr.Name == "GateWriteCountInfo")
                            {
                                eLastItem = myxmlNode.GateWriteCountInfo;
                            }
                            //SoundLamp情報
                            else if (xr.Name == "SoundLampInfo")
                            {
                                eLastItem = myxmlNode.SoundLampInfo;
                            }
                            //ISO15693スルーコマンド送信
                            else if (xr.Name == "ISO15693ThroughCmdInfo")
                            {
                                eLastItem = myxmlNode.ISO15693ThroughCmdInfo;
                            }
                            //パスワード設定情報
                            else if (xr.Name == "NXP_SetPasswordInfo")
                            {
                                eLastItem = myxmlNode.NXP_SetPasswordInfo;
                            }
                            //パスワード書込情報
                            else if (xr.Name == "NXP_WritePasswordInfo")
                            {
                                eLastItem = myxmlNode.NXP_WritePasswordInfo;
                            }
                            //パスワードロック情報
                            else if (xr.Name == "NXP_LockPasswordInfo")
                            {
                                eLastItem = myxmlNode.NXP_LockPasswordInfo;
                            }
                            //ページ保護情報
                            else if (xr.Name == "NXP_ProtectPageInfo")
                            {
                                eLastItem = myxmlNode.NXP_ProtectPageInfo;
                            }
                            //ページ保護情報2
                            else if (xr.Name == "NXP_ProtectPageInfo2")
                            {
                                // Because comparison is on the full string, NXP_ProtectPageInfo2
                                // never matches the NXP_ProtectPageInfo branch above it, despite
                                // the shared prefix.
                                eLastItem = myxmlNode.NXP_ProtectPageInfo2;
                            }
                            //ページ保護情報3
                            else if (xr.Name == "NXP_LockPageProtectionConditionInfo")
                            {
                                eLastItem = myxmlNode.NXP_LockPageProtectionConditionInfo;
                            }
                            //EASID情報
                            else if (xr.Name == "NXP_WriteEASIDInfo")
                            {
                                eLastItem = myxmlNode.NXP_WriteEASIDInfo;
                            }
                            //在庫状態情報           
                            else if (xr.Name == "NXP_InventoryReadInfo")
                            {
                                eLastItem = myxmlNode.NXP_InventoryReadInfo;
                            }
                            //盗難防止警報ビット情報
                            else if (xr.Name == "NXP_EASAlarmInfo")
                            {
                                eLastItem = myxmlNode.NXP_EASAlarmInfo;
                            }
                            //Check認証時の認証Moe情報
                            else if (xr.Name == "NXP_CertificationInfo")
                            {
                                eLastItem = myxmlNode.NXP_CertificationInfo;
                            }
                            //パスワード書込情報
                            else if (xr.Name == "NXP_WritePasswordAllInfo")
                            {
                                eLastItem = myxmlNode.NXP_WritePasswordAllInfo;
                            }
                            //カウンター加算値情報
                            else if (xr.Name == "NXP_CountPresetInfo")
                            {
                                eLastItem = myxmlNode.NXP_CountPresetInfo;
                            }
                            //パスワード認証情報(ST用)
                            else if (xr.Name == "ST_PresentSectorPasswordInfo")
                            {
                                eLastItem = myxmlNode.ST_PresentSectorPasswordInfo;
                            }
                            //パスワード書込情報(ST用)
                            else if (xr.Name == "ST_WriteSectorPasswordInfo")
                            {
                                eLastItem = myxmlNode.ST_WriteSectorPasswordInfo;
                            }
                            //セクター保護情報(ST用)
                            else if (xr.Name == "ST_LockSectorInfo")
                            {
                                eLastItem = myxmlNode.ST_LockSectorInfo;
                            }
                            //Type-Aスルーコマンド送信
                            else if (xr.Name == "TypeAThroughCmdInfo")
                            {
                                eLastItem = myxmlNode.TypeAThroughCmdInfo;
                            }
                            //REQC
                            else if (xr.Name == "REQCInfo")
                            {
                                eLastItem = myxmlNode.REQCInfo;
                            }
                            //Felicaスルーコマンド送信
                            else if (xr.Name == "FelicaThroughCmdInfo")
                            {
                                eLastItem = myxmlNode.FelicaThroughCmdInfo;
                            }
                            //FelicaReadInput
                            else if (xr.Name == "FelicaReadInputInfo")
                            {
                                eLastItem = myxmlNode.FelicaReadInputInfo;
                            }
                            //FelicaWriteInput
                            else if (xr.Name == "FelicaWriteInputInfo")
                            {
                                eLastItem = myxmlNode.FelicaWriteInputInfo;
                            }
                            //NDEFドライバテスト(SPモードのみ)メッセージ書込
                            else if (xr.Name == "NDEFDlgSPWriteInfo")
                            {
                                eLastItem = myxmlNode.NDEFDlgSPWriteInfo;
                            }
                            //Select
                            else if (xr.Name == "EPC_SelectCmdParamInfo")
                            {
                                eLastItem = myxmlNode.EPC_SelectCmdParamInfo;
                            }
                            //Inventory
                            else if (xr.Name == "EPC_InventoryCmdParamInfo")
                            {
                                eLastItem = myxmlNode.EPC_InventoryCmdParamInfo;
                            }
                            //InventoryRead
                            else if (xr.Name == "EPC_InventoryReadCmdParamInfo")
                            {
                                eLastItem = myxmlNode.EPC_InventoryReadCmdParamInfo;
                            }
                            //Read
                            else if (xr.Name == "EPC_ReadParamInfo")
                            {
                                eLastItem = myxmlNode.EPC_ReadParamInfo;
                            }
                            //Write
                            else if (xr.Name == "EPC_WriteParamInfo")
                            {
                                eLastItem = myxmlNode.EPC_WriteParamInfo;
                            }
                            //Kill
                            else if (xr.Name == "EPC_KillParamInfo")
                            {
                                eLastItem = myxmlNode.EPC_KillParamInfo;
                            }
                            //Lock
                            else if (xr.Name == "EPC_LockParamInfo")
                            {
                                eLastItem = myxmlNode.EPC_LockParamInfo;
                            }
                            //Access
                            else if (xr.Name == "EPC_AccessParamInfo")
                            {
                                eLastItem = myxmlNode.EPC_AccessParamInfo;
                            }
                            //EPC_BlockWriteParamInfo 
                            else if (xr.Name == "EPC_BlockWriteParamInfo")
                            {
                                eLastItem = myxmlNode.EPC_BlockWriteParamInfo;
                            }
                            //EPC_ChangeConfigWordParamInfo
                            else if (xr.Name == "EPC_ChangeConfigWordParamInfo")
                            {
                                eLastItem = myxmlNode.EPC_ChangeConfigWordParamInfo;
                            }
                            //MifareCmdParamInfo
                            else if (xr.Name == "MifareCmdParamInfo")
                            {
                                eLastItem = myxmlNode.MifareCmdParamInfo;
                            }
                            //REQBInfo
                            else if (xr.Name == "REQBInfo")
                            {
                                eLastItem = myxmlNode.REQBInfo;
                            }
                            //ATTRIBInfo
                            else if (xr.Name == "ATTRIBInfo")
                            {
                                eLastItem = myxmlNode.ATTRIBInfo;
                            }
                            //Type-Bスルーコマンド送信
                            else if (xr.Name == "TypeBThroughCmdInfo")
                            {
                                eLastItem = myxmlNode.TypeBThroughCmdInfo;
                            }
                            //Felica3DESInfo
                            else if (xr.Name == "Felica3DESInfo")
                            {
                                eLastItem = myxmlNode.Felica3DESInfo;
                            }
                            //CDParamInfo
                            else if (xr.Name == "CDParamInfo")
                            {
                                // An element matching none of these names, such as a field inside
                                // a section, leaves eLastItem as it was, so the switch sends it to
                                // the current section's handler.
                                eLastItem = myxmlNode.CDParamInfo;
                            }
                            else
                            {
                                //何もしない
                            }


                            //ノード名による判断
                            switch (eLastItem)
                            {
                                //アプリケーション設定情報
                                case myxmlNode.ApplicationInfo:
                                    // Each handler receives the reader positioned on the current
                                    // element. When the name matches one of its fields, the
                                    // handler reads the element's text, which leaves the reader at
                                    // the end of that element, and the outer Read continues from
                                    // there. myxmlNode.None and any value without a case fall out
                                    // of the switch with nothing read.
                                    this.ReadElement_ApplicationInfo(xr);
                                    break;
                                //RW通信情報
                                case myxmlNode.RWInterfaceInfo:
                                    // For this section the call made on the section element itself
                                    // reads the interface choice from its attribute. The calls
                                    // made on the following child elements read the serial and LAN
                                    // fields.
                                    this.ReadElement_RWInterfaceInfo(xr);
                                    break;
                                //1バイトデータ情報
                                case myxmlNode.WriteOneByteInfo:
                                    // The one-byte section handler reads only the OneByte and
                                    // WriteTagType names. The section element and any unknown
                                    // child do nothing.
                                    this.ReadElement_WriteOneByteInfo(xr);
                                    break;
                                //UID格納情報
                                case myxmlNode.CurUIDInfo:
                                    // The current-UID handler stores only the CurUID element's
                                    // text.
                                    this.ReadElement_CurUIDInfo(xr);
                                    break;
                                //LED制御情報
                                case myxmlNode.CtrlLEDInfo:
                                    // The LED handler reads color, mode and time. The mode is
                                    // matched by number after parsing, not by text.
                                    this.ReadElement_CtrlLEDInfo(xr);
                                    break;
                                //Buzzer制御情報
                                case myxmlNode.CtrlBuzzerInfo:
                                    this.ReadElement_CtrlBuzzerInfo(xr);
                                    break;
                                //LED+Buzzer制御情報
                                case myxmlNode.CtrlLEDBuzzerInfo:
                                    this.ReadElement_CtrlLEDBuzzerInfo(xr);
                                    break;
                                //RW動作モード情報
                                case myxmlNode.RWActionModeInfo:
                                    this.ReadElement_RWActionModeInfo(xr);
                                    break;
                                //RFTAG動作モード情報
                                case myxmlNode.RFTagModeInfo:
                                    this.ReadElement_RFTagModeInfo(xr);
                                    break;
                                // ReadInput, WriteInput, WriteInputBinary and LockInput each go to
                                // their own handler, with the same reader and the same routing
                                // rule as the cases above.
                                case myxmlNode.ReadInputInfo:
                                    this.ReadElement_ReadInputInfo(xr);
                                    break;
                                case myxmlNode.WriteInputInfo:
                                    this.ReadElement_WriteInputInfo(xr);
                                    break;
                                case myxmlNode.WriteInputInfoBinary:
                                    this.ReadElement_WriteInputInfoBinary(xr);
                                    break;
                                case myxmlNode.LockInputInfo:
                                    this.ReadElement_LockInputInfo(xr);
                                    break;
                                //WriteMultiBlock情報
                                case myxmlNode.WriteMultiBlockInfo:
                                    this.ReadElement_WriteMultiBlockInfo(xr);
                                    break;
                                //WriteMultiBlockBinary情報
                                case myxmlNode.WriteMultiBlockInfoBinary:
                                    this.ReadElement_WriteMultiBlockInfoBinary(xr);
                                    break;
                                //SimpleWrite情報
                                case myxmlNode.SimpleWriteInfo:
                                    this.ReadElement_SimpleWriteInfo(xr);
                                    break;
                                //SimpleWrite情報(バイナリー対応)
                                case myxmlNode.SimpleWriteInfoBinary:
                                    this.ReadElement_SimpleWriteInfoBinary(xr);
                                    break;
                                //RDLoop情報
                                case myxmlNode.RDLoopCmdInfo:
                                    this.ReadElement_RDLoopCmdInfo(xr);
                                    break;
                                //Repeat情報
                                case myxmlNode.RepeatCmdInfo:
                                    this.ReadElement_RepeatCmdInfo(xr);
                                    break;
                                //任意データ情報
                                case myxmlNode.DirectInputInfo:
                                    this.ReadElement_DirectInputInfo(xr);
                                    break;
                                //1バイトデータ情報
                                case myxmlNode.SetByte:
                                    // The SetByte section is handled by ReadElement_SetByteInfo,
                                    // whose name does not follow the section name exactly.
                                    this.ReadElement_SetByteInfo(xr);
                                    break;
                                //パスワード(設定用IP)情報
                                case myxmlNode.LANConfPswInfo:
                                    this.ReadElement_LANConfPswInfo(xr);
                                    break;
                                //リーダライタ論理名設定情報
                                case myxmlNode.LANInitialConfInfo:
                                    this.ReadElement_LANInitialConfInfo(xr);
                                    break;
                                //TR3G003用のRW動作モード情報
                                case myxmlNode.GateActionModeInfo:
                                    // GateActionModeInfo has its own handler separate from
                                    // RWActionModeInfo, so the two sections fill their settings
                                    // independently.
                                    this.ReadElement_GateActionModeInfo(xr);
                                    break;
                                //BuzzerLampLEDReray情報
                                case myxmlNode.BuzzerLampLEDRerayInfo:
                                    this.ReadElement_BuzzerLampLEDRerayInfo(xr);
                                    break;
                                //GateModeReadCount情報
                                case myxmlNode.GateReadCountInfo:
                                    this.ReadElement_GateReadCountInfo(xr);
                                    break;
                                //GateModeWriteCount情報
                                case myxmlNode.GateWriteCountInfo:
                                    this.ReadElement_GateWriteCountInfo(xr);
                                    break;
                                //SoundLamp情報
                                case myxmlNode.SoundLampInfo:
                                    this.ReadElement_SoundLampInfo(xr);
                                    break;
                                //ISO15693ThroughCmd情報
                                case myxmlNode.ISO15693ThroughCmdInfo:
                                    this.ReadElement_ISO15693ThroughCmdInfo(xr);
                                    break;
                                //パスワードセット情報
                                case myxmlNode.NXP_SetPasswordInfo:
                                    this.ReadElement_NXP_SetPasswordInfo(xr);
                                    break;
                                //パスワード書込情報
                                case myxmlNode.NXP_WritePasswordInfo:
                                    this.ReadElement_NXP_WritePasswordInfo(xr);
                                    break;
                                //パスワードロック情報
                                case myxmlNode.NXP_LockPasswordInfo:
                                    this.ReadElement_NXP_LockPasswordInfo(xr);
                                    break;
                                //ページ保護情報
                                case myxmlNode.NXP_ProtectPageInfo:
                                    this.ReadElement_NXP_ProtectPageInfo(xr);
                                    break;
                                //ページ保護情報2
                                case myxmlNode.NXP_ProtectPageInfo2:
                                    // The ProtectPageInfo2 and LockPageProtectionConditionInfo
                                    // sections each reach a distinct handler, matching the
                                    // distinct enum values set above.
                                    this.ReadElement_NXP_ProtectPageInfo2(xr);
                                    break;
                                //ページ保護情報3
                                case myxmlNode.NXP_LockPageProtectionConditionInfo:
                                    this.ReadElement_NXP_LockPageProtectionConditionInfo(xr);
                                    break;
                                //EASID情報
                                case myxmlNode.NXP_WriteEASIDInfo:
                                    this.ReadElement_NXP_WriteEASIDInfo(xr);
                                    break;
                                //在庫状態読み込み情報
                                case myxmlNode.NXP_InventoryReadInfo:
                                    this.ReadElement_NXP_InventoryReadInfo(xr);
                                    break;
                                //盗難防止警報ビット情報
                                case myxmlNode.NXP_EASAlarmInfo:
                                    this.ReadElement_NXP_EASAlarmInfo(xr);
                                    break;
                                //Check認証時の認証Moe情報
                                case myxmlNode.NXP_CertificationInfo:
                                    this.ReadElement_NXP_CertificationInfo(xr);
                                    break;
                                //パスワード書込情報
                                case myxmlNode.NXP_WritePasswordAllInfo:
                                    this.ReadElement_NXP_WritePasswordAllInfo(xr);
                                    break;
                                //カウンター加算値情報
                                case myxmlNode.NXP_CountPresetInfo:
                                    this.ReadElement_NXP_CountPresetInfo(xr);
                                    break;
                                //パスワード認証情報(ST用)
                                case myxmlNode.ST_PresentSectorPasswordInfo:
                                    this.ReadElement_ST_PresentSectorPasswordInfo(xr);
                                    break;
                                //パスワード書込情報(ST用)
                                case myxmlNode.ST_WriteSectorPasswordInfo:
                                    this.ReadElement_ST_WriteSectorPasswordInfo(xr);
                                    break;
                                //セクター保護情報(ST用)
                                case myxmlNode.ST_LockSectorInfo:
                                    this.ReadElement_ST_LockSectorInfo(xr);
                                    break;
                                //TypeAThroughCmdInfo情報
                                case myxmlNode.TypeAThroughCmdInfo:
                                    this.ReadElement_TypeAThroughCmdInfo(xr);
                                    break;
                                //REQCInfo情報
                                case myxmlNode.REQCInfo:
                                    this.ReadElement_REQCInfo(xr);
                                    break;
                                //FelicaThroughCmdInfo情報
                                case myxmlNode.FelicaThroughCmdInfo:
                                    this.ReadElement_FelicaThroughCmdInfo(xr);
                                    break;
                                //FelicaReadInputInfo情報
                                case myxmlNode.FelicaReadInputInfo:
                                    this.ReadElement_FelicaReadInputInfo(xr);
                                    break;
                                //FelicaWriteInputInfo情報
                                case myxmlNode.FelicaWriteInputInfo:
                                    this.ReadElement_FelicaWriteInputInfo(xr);
                                    break;
                                //NDEFダイアログSPモードWrite情報
                                case myxmlNode.NDEFDlgSPWriteInfo:
                                    this.ReadElement_NDEFDlgSPWriteInfo(xr);
                                    break;
                                //EPC_SelectCmdParamInfo
                                case myxmlNode.EPC_SelectCmdParamInfo:
                                    this.ReadElement_EPC_SelectCmdParamInfo(xr);
                                    break;
                                //EPC_InventoryCmdParamInfo
                                case myxmlNode.EPC_InventoryCmdParamInfo:
                                    this.ReadElement_EPC_InventoryCmdParamInfo(xr);
                                    break;
                                //EPC_InventoryReadCmdParamInfo
                                case myxmlNode.EPC_InventoryReadCmdParamInfo:
                                    this.ReadElement_EPC_InventoryReadCmdParamInfo(xr);
                                    break;
                                //EPC_ReadParamInfo
                                case myxmlNode.EPC_ReadParamInfo:
                                    this.ReadElement_EPC_ReadParamInfo(xr);
                                    break;
                                //EPC_WriteParamInfo
                                case myxmlNode.EPC_WriteParamInfo:
                                    this.ReadElement_EPC_WriteParamInfo(xr);
                                    break;
                                //EPC_KillParamInfo
                                case myxmlNode.EPC_KillParamInfo:
                                    this.ReadElement_EPC_KillParamInfo(xr);
                                    break;
                                //EPC_LockParamInfo
                                case myxmlNode.EPC_LockParamInfo:
                                    this.ReadElement_EPC_LockParamInfo(xr);
                                    break;
                                //EPC_AccessParamInfo
                                case myxmlNode.EPC_AccessParamInfo:
                                    this.ReadElement_EPC_AccessParamInfo(xr);
                                    break;
                                //EPC_BlockWriteParamInfo 
                                case myxmlNode.EPC_BlockWriteParamInfo:
                                    this.ReadElement_EPC_BlockWriteParamInfo(xr);
                                    break;
                                //EPC_ChangeConfigWordParamInfo
                                case myxmlNode.EPC_ChangeConfigWordParamInfo:
                                    this.ReadElement_EPC_ChangeConfigWordParamInfo(xr);
                                    break;
                                //MifareCmdParamInfo情報
                                case myxmlNode.MifareCmdParamInfo:
                                    this.ReadElement_MifareCmdParamInfo(xr);
                                    break;
                                //REQBInfo情報
                                case myxmlNode.REQBInfo:
                                    this.ReadElement_REQBInfo(xr);
                                    break;
                                //ATTRIBInfo情報
                                case myxmlNode.ATTRIBInfo:
                                    this.ReadElement_ATTRIBInfo(xr);
                                    break;
                                //TypeBThroughCmdInfo情報
                                case myxmlNode.TypeBThroughCmdInfo:
                                    this.ReadElement_TypeBThroughCmdInfo(xr);
                                    break;
                                //Felica3DESInfo情報
                                case myxmlNode.Felica3DESInfo:
                                    this.ReadElement_Felica3DESInfo(xr);
                                    break;
                                //CDParamInfo情報
                                case myxmlNode.CDParamInfo:
                                    this.ReadElement_CDParamInfo(xr);
                                    // This is the last case. A new section needs both a name
                                    // branch above and a case here, or its elements are passed to
                                    // the previous section's handler.
                                    break;
                            }

                        }

                    }
                    //クローズ
                    xr.Close();
                }

                // Reached only when every node was read and validated without an exception. Fields
                // the file never mentions keep whatever values they held before this call.
                return true;

            }
            catch (XmlSchemaValidationException ex)
            {
                // m_ExecReflexive limits recovery to one attempt. The first validation failure
                // sets it, hands the path to CreateXmlFile and reads again, and a failure in that
                // second read lands in the else branch. This method never clears the flag, so once
                // it is set, any later validation failure goes straight to the error message.
                if (m_ExecReflexive == false)
                {
                    ex = null;
                    // Set before the recursive call so that the nested call's catch sees true and
                    // cannot recurse again. The recursion is therefore at most one level deep.
                    m_ExecReflexive = true;
                    // The same path that failed validation is passed to CreateXmlFile. If
                    // CreateXmlFile returns false, this method returns false without showing any
                    // message of its own.
                    if (CreateXmlFile(filepath) == false)
                    {
                        return false;
                    }
                    // The nested call's result is returned directly, so its true or false, and any
                    // message it shows, become this call's outcome. Values that the nested read
                    // assigns overwrite those set before the failure.
                    return ReadXmlFile(filepath);
                }
                else
                {
                    // The format error text includes the file path and the exception's full
                    // ToString output, so the message box shows the validation message along with
                    // the exception details.
                    sDispWork = "XMLファイルのフォーマットが不正です。";
                    sDispWork += "\r\n";
                    sDispWork += filepath;
                    sDispWork += "\r\n";
                    sDispWork += "\r\n";
                    sDispWork += "[エラー詳細]";
                    sDispWork += "\r\n";
                    sDispWork += ex.ToString();
                    // Modal message box: the call returns only after the user closes it, and then
                    // false is returned.
                    MessageBox.Show(sDispWork, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return false;
                }
            }
            catch (System.Exception ex)
            {
                // Every other exception lands here. This includes a schema file that cannot be
                // loaded, a file that cannot be opened, XML that is not well formed, and a
                // handler's Convert call on unsuitable text. Unlike the format error message, this
                // one omits the file path.
                sDispWork = "XMLファイルの読み込み中にエラーが発生しました。";
                sDispWork += "\r\n";
                sDispWork += "\r\n";
                sDispWork += "[エラー詳細]";
                sDispWork += "\r\n";
                sDispWork += ex.ToString();
                MessageBox.Show(sDispWork, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                // No retry here: these errors return false on their first occurrence and leave the
                // m_ExecReflexive flag unchanged.
                return false;
            }
            
        }
        
        ///////////////////////////////////////////////////////////////////////
        //  [メソッド名]  ReadElement_ApplicationInfo
        ///////////////////////////////////////////////////////////////////////
        /// <summary>
        /// アプリケーション設定情報格納変数の要素に値を格納します。
        /// </summary>
        /// <param name="xr">開いているXMLファイルのオブジェクトを格納した
        /// System.Xml.XmlReader
        /// </param>
        /// <returns>
        /// なし
        /// </returns>
        /// <remarks>
        /// なし
        /// </remarks>
        private void ReadElement_ApplicationInfo(System.Xml.XmlReader xr)
        {
            // Called for the ApplicationInfo element and for each later element until another
            // section name appears. Each call assigns at most one field, chosen by xr.Name. Names
            // it does not know, including ApplicationInfo itself, do nothing. address_flag is
            // matched but its text is not read, so the outer loop steps onto that text node, which
            // is not an element and is passed over. Any exception from ReadString or Convert is
            // rethrown to ReadXmlFile's general catch.
            try
            {
                //アクティブページ(RF-Tag, File)
                if (xr.Name == "ActivePage")
                {
                    // Only "0" selects Grid. Any other text selects Log.
                    m_Application.ActivePage = 
                    xr.ReadString() == "0" ? APL_ActivePage.Grid 
                    : APL_ActivePage.Log;
                }
                //RWタイプ(ライタ内蔵or別ライタ,TR3G001B,TR3G003,CF-RW)
                else if (xr.Name == "RWType")
                {
                    // Preset to FixationOrModule so that "0" and any unrecognised text both leave
                    // that value; the switch overrides it only for "1", "2" and "3". For example,
                    // "4" or " 1" with a leading space both give FixationOrModule.
                    m_Application.RWType = APL_RWType.FixationOrModule;
                    switch (xr.ReadString())
                    {
                        // Text "0" is listed only so that it keeps the preset explicitly.
                        case "0":
                            break;
                        case "1":
                            m_Application.RWType 
                                = APL_RWType.TR3G001B;
                            break;
                        case "2":
                            m_Application.RWType 
                                = APL_RWType.TR3G003;
                            break;
                        case "3":
                            m_Application.RWType 
                                = APL_RWType.CFRW;
                            break;
                        default:
                            break;
                    }
                }
                //R/W通信タイムアウト(sec)
                else if (xr.Name == "CmdTimeout")
                {
                    // Parsed as an unsigned 16-bit number, so 0 through 65535 are accepted. For
                    // example, "-1" or "70000" throws OverflowException, and non-numeric or empty
                    // text throws FormatException; ReadXmlFile reports both as read errors and
                    // returns false.
                    m_Application.CmdTimeout 
                        = Convert.ToUInt16(xr.ReadString());
                }
                //ファイル書き込み方式
                else if (xr.Name == "WriteMode")
                {
                    // Only "0" selects Text. Anything else selects Binary.
                    m_Application.WriteMode = 
                    xr.ReadString() == "0" ? APL_WriteMode.Text 
                    : APL_WriteMode.Binary;
                }
                //アクティブ印刷
                else if (xr.Name == "ActiveLog")
                {
                    // "0" means Disable and any other text means Enable, as the file is written. The
                    // same holds for SendRWID, AutoReadLogDisp and ReadCountDisp.
                    m_Application.ActiveLog = 
                    xr.ReadString() == "0" ? APL_ActiveLog.Disable : APL_ActiveLog.Enable;
                }
                //Logファイルフォルダー(Read時のログの出力先)
                else if (xr.Name == "LogFolder")
                {
                    // The folder text is stored as-is. This method does not check whether the
                    // folder exists.
                    m_Application.LogFolder = xr.ReadString();
                }
                //RWIDを送信するか
                else if (xr.Name == "SendRWID")
                {
                    m_Application.SendRWID = 
                    xr.ReadString() == "0" ? APL_SendRWID.Disable : APL_SendRWID.Enable;
                }
                //RWID
                else if (xr.Name == "RWID")
                {
                    // Parsed as a decimal byte in the range 0 to 255. For example, "255" is
                    // accepted, "256" throws OverflowException and "FF" throws FormatException.
                    m_Application.RWID = Convert.ToByte(xr.ReadString());
                }
                //Datalist(応答データ)を表示するか
                else if (xr.Name == "DispRespData")
                {
                    // Text "0" selects SJIS display of response data, and any other text selects
                    // HEX.
                    m_Application.DispRespData = 
                    xr.ReadString() == "0" ? APL_DispRespData.SJIS 
                    : APL_DispRespData.HEX;
                }
                //ブロックサイズ
                else if (xr.Name == "BlockSize")
                {
                    // The test is inverted compared with the other fields. Only the exact text "8"
                    // gives EightByte, while "4", "08" or an empty element all give FourByte.
                    m_Application.BlockSize =  
                    xr.ReadString() != "8" ?
                    TR3_BlockSize.FourByte : TR3_BlockSize.EightByte;
                }
                //Inventory2応答順序
                else if (xr.Name == "Inventory2RespSeq")
                {
                    // "0" gives Count_UID and anything else gives UID_Count.
                    m_Application.Inventory2RespSeq = 
                    xr.ReadString() != "0" ?
                    APL_Inventory2RespSeq.UID_Count : APL_Inventory2RespSeq.Count_UID;
                }
                //AutoリードログにCommand,Responseを表示するか
                else if (xr.Name == "AutoReadLogDisp")
                {
                    m_Application.AutoReadLogDisp = 
                    xr.ReadString() == "0" ?
                    APL_AutoReadLogDisp.Disable : APL_AutoReadLogDisp.Enable;
                }
                //通過回数を表示するか
                else if (xr.Name == "ReadCountDisp")
                {
                    m_Application.ReadCountDisp = 
                    xr.ReadString() == "0" ?
                    APL_ReadCountDisp.Disable : APL_ReadCountDisp.Enable;
                }
                //通過回数保存ファイル
                else if (xr.Name == "GateReadCountFile")
                {
                    // The file path text is stored as-is, with no existence check here.
                    m_Application.GateReadCountFile = xr.ReadString();
                }
                //UIDオプション下位
                else if (xr.Name == "uid_flag")
                {
                    // Preset to None. The switch compares two-character strings, so "01" gives
                    // Option6UID and "10" gives Option8UID, while "1", "11" or anything else keeps
                    // None.
                    m_Application.OptionFlag.UIDOption = 
                    RFID_UIDOption.None;
                    switch (xr.ReadString())
                    {
                        case "00":
                            break;
                        case "01":
                            m_Application.OptionFlag.UIDOption 
                                = RFID_UIDOption.Option6UID;
                            break;
                        case "10":
                            m_Application.OptionFlag.UIDOption 
                                = RFID_UIDOption.Option8UID;
                            break;
                        default:
                            break;
                    }
                }
                //セレクトオプション
                else if (xr.Name == "select_flag")
                {
                    // Text "0" turns tag selection off, and any other text turns it on.
                    m_Application.OptionFlag.SelectTag =  
                    xr.ReadString() == "0" ?
                    RFID_SelectTag.SelectOff : RFID_SelectTag.SelectOn;

                }
                //RFDC未対応
                else if (xr.Name == "address_flag")
                {
                }
                //その他オプションフラグ
                else if (xr.Name == "option_flag")
                {
                    // Text "0" gives OptionOff and any other text gives OptionOn. The same
                    // "0"-versus-everything-else rule applies to afi_flag and nbslots_flag below.
                    m_Application.OptionFlag.ElseOption = 
                    xr.ReadString() == "0" ?
                    RFID_ElseOption.OptionOff : RFID_ElseOption.OptionOn;
                }
                //AFIオプション
                else if (xr.Name == "afi_flag")
                {
                    m_Application.OptionFlag.AFIOption = 
                    xr.ReadString() == "0" ?
                    RFID_AFIOption.AFIOff : RFID_AFIOption.AFION;
                }
                //マルチスロットオプション
                else if (xr.Name == "nbslots_flag")
                {
                    // Any text other than "0" selects FourteenSlot; this code maps only to these
                    // two slot values.
                    m_Application.OptionFlag.NBSlot =  
                    xr.ReadString() == "0" ?
                    RFID_NBSlot.OneSlot : RFID_NBSlot.FourteenSlot;
                }
                //指定UID
                else if (xr.Name == "UID")
                {
                    // The UID text is stored verbatim, without any length or hex check here.
                    m_Application.UID = xr.ReadString();
                }
                else
                {
                    //何もしない
                }
            }
            catch (Exception ex)
            {
                // Rethrown so that ReadXmlFile's general catch shows the error and returns false.
                // Nothing is recovered inside the handler, and fields already assigned stay
                // assigned.
                throw ex;
            }
        }

        ///////////////////////////////////////////////////////////////////////
        //  [メソッド名]  ReadElement_RWInterfaceInfo
        ///////////////////////////////////////////////////////////////////////
        /// <summary>
        /// RW通信情報格納変数の要素に値を格納します。
        /// </summary>
        /// <param name="xr">開いているXMLファイルのオブジェクトを格納した
        /// System.Xml.XmlReader
        /// </param>
        /// <returns>
        /// なし
        /// </returns>
        /// <remarks>
        /// なし
        /// </remarks>
        private void ReadElement_RWInterfaceInfo(System.Xml.XmlReader xr)
        {
            // Unlike the other sections shown, this one reads data from the section element
            // itself, through its attribute, as well as from the child elements that follow it.
            try
            {
                // buf holds the parsed integer for SerialSpd and FlowControl, which are matched by
                // number rather than text. For example, "09600" still maps to 9600.
                int buf = 0;
                //通信方式
                if (xr.Name == "RWInterfaceInfo")
                {
                    // Without attributes the interface setting keeps its previous value.
                    if (xr.HasAttributes)
                    {
                        // GetAttribute(0) takes the first attribute by position, not by name. Text
                        // "0" selects Serial, and any other value selects LAN.
                        m_RWInterface.RWInterface = 
                        xr.GetAttribute(0) == "0" ?
                        TR3_RWInterface.Serial : TR3_RWInterface.LAN;
                    }
                }
                //シリアルポート
                else if (xr.Name == "SerialPort")
                {
                    // The port number is parsed as an Int32 with no range check here. Non-numeric
                    // text throws FormatException.
                    m_RWInterface.SerialPort 
                        = Convert.ToInt32(xr.ReadString());
                }
                //シリアル通信速度
                else if (xr.Name == "SerialSpd")
                {
                    // Parsed before anything is assigned, so text such as "19200bps" throws and
                    // leaves the speed unchanged.
                    buf = Convert.ToInt32(xr.ReadString());
                    // Defaults to 19200. Unlisted rates such as 57600 or 4800 fall back to it, and
                    // the 19200 case simply keeps it.
                    m_RWInterface.SerialSpd = TR3_SerialSpd.bps_19200;
                    switch (buf)
                    {
                        case 9600:
                            m_RWInterface.SerialSpd 
                                = TR3_SerialSpd.bps_9600;
                            break;
                        case 19200:
                            break;
                        case 38400:
                            m_RWInterface.SerialSpd 
                                = TR3_SerialSpd.bps_38400;
                            break;
                        case 115200:
                            m_RWInterface.SerialSpd 
                                = TR3_SerialSpd.bps_115200;
                            break;
                        default:
                            break;
                    }
                }
                //フロー制御
                else if (xr.Name == "FlowControl")
                {
                    // 0 maps to no flow control and 1 to RTS/CTS. Every other number, such as 2 or
                    // -1, also gives FC_NONE through the default branch.
                    buf = Convert.ToInt32(xr.ReadString());
                    switch (buf)
                    {
                        //NONE
                        case 0:
                            m_RWInterface.FlowControl 
                                = FLOW_CONTROL.FC_NONE;
                            break;
                        //RTS
                        case 1:
                            m_RWInterface.FlowControl 
                                = FLOW_CONTROL.FC_RTSCTS;
                            break;
                        //その他
                        default:
                            m_RWInterface.FlowControl 
                                = FLOW_CONTROL.FC_NONE;
                            break;
                    }
                }
                //RW自動検索
                else if (xr.Name == "RWAutoSearch")
                {
                    // Text "0" turns automatic reader search off, and any other text turns it on.
                    m_RWInterface.RWAutoSearch = 
                    xr.ReadString() == "0" ?
                        TR3_RWAutoSearch.AutoSearchOFF 
                        : TR3_RWAutoSearch.AutoSearchON;
                }
                //LAN
                else if (xr.Name == "LANRWConnection")
                {
                    // Text "0" selects ServerConnect, and any other text selects AutoConnect.
                    m_RWInterface.LANRWConnection = 
                    xr.ReadString() == "0" ?
                        TR3_LANRWConnection.ServerConnect 
                        : TR3_LANRWConnection.AutoConnect;
                }
                else if (xr.Name == "ServerIPAddr")
                {
                    // The address is stored as text, with no parsing or format check here.
                    m_RWInterface.ServerIPAddr = xr.ReadString();
                }
                else if (xr.Name == "ServerTCPPort")
                {
                    // Any Int32 value is accepted here, including numbers such as 70000 or -1.
                    // Only non-numeric text, or text beyond the Int32 range, throws.
                    m_RWInterface.ServerTCPPort 
                        = Convert.ToInt32(xr.ReadString());
                }
                else if (xr.Name == "AutoClientTCPPort")
                {
                    // Uses the same Int32 conversion and acceptance rule as ServerTCPPort.
                    m_RWInterface.AutoClientTCPPort 
                        = Convert.ToInt32(xr.ReadString());
                }
                else
                {
                    //何もしない
                }
            }
            catch (Exception ex)
            {
                // Rethrown to ReadXmlFile, which shows the read error and returns false.
                throw ex;
            }
        }

        ///////////////////////////////////////////////////////////////////////
        //  [メソッド名]  ReadElement_WriteOneByteInfo
        ///////////////////////////////////////////////////////////////////////
        /// <summary>
        /// 1バイトデータ設定情報格納変数の要素に値を格納します。
        /// </summary>
        /// <param name="xr">開いているXMLファイルのオブジェクトを格納した
        /// System.Xml.XmlReader
        /// </param>
        /// <returns>
        /// なし
        /// </returns>
        /// <remarks>
        /// なし
        /// </remarks>
        private void ReadElement_WriteOneByteInfo(System.Xml.XmlReader xr)
        {
            // Reads the OneByte value and the write method for this section. The section element
            // and any other names are ignored.
            try
            {
                //1バイトデータ
                if (xr.Name == "OneByte")
                {
                    // Parsed as decimal text, so "65" gives the byte 0x41, "0x41" throws
                    // FormatException and "300" throws OverflowException.
                    m_WriteOneByte.OneByte = Convert.ToByte(xr.ReadString());
                }
                //Invokeで使用する書込方式
                else if (xr.Name == "WriteTagType")
                {
                    // Text "0" gives NOT_LOCK, and any other text gives YES_LOCK.
                    m_WriteOneByte.WriteTagType = 
                    xr.ReadString() == "0" ?
                    RFID_WriteTagType.NOT_LOCK 
                    : RFID_WriteTagType.YES_LOCK;
                }
                else
                {
                    //何もしない
                }
            }
            catch (Exception ex)
            {
                // Rethrown to ReadXmlFile's general catch, which reports it and returns false.
                throw ex;
            }
        }

        ///////////////////////////////////////////////////////////////////////
        //  [メソッド名]  ReadElement_CurUIDInfo
        ///////////////////////////////////////////////////////////////////////
        /// <summary>
        /// UID格納情報格納変数の要素に値を格納します。
        /// </summary>
        /// <param name="xr">開いているXMLファイルのオブジェクトを格納した
        /// System.Xml.XmlReader
        /// </param>
        /// <returns>
        /// なし
        /// </returns>
        /// <remarks>
        /// なし
        /// </remarks>
        private void ReadElement_CurUIDInfo(System.Xml.XmlReader xr)
        {
            // Only the CurUID name is recognised. The section element itself and any other names
            // do nothing.
            try
            {
                //現在のUID
                if (xr.Name == "CurUID")
                {
                    // Stored verbatim. An empty element gives an empty string rather than an
                    // exception.
                    m_CurUID.CurUID = xr.ReadString();
                }
                else
                {
                    //何もしない
                }
            }
            catch (Exception ex)
            {
                // Rethrown to ReadXmlFile, which reports the failure and returns false.
                throw ex;
            }
        }
        
        ///////////////////////////////////////////////////////////////////////
        //  [メソッド名]  ReadElement_CtrlLEDInfo
        ///////////////////////////////////////////////////////////////////////
        /// <summary>
        /// LED制御情報格納変数の要素に値を格納します。
        /// </summary>
        /// <param name="xr">開いているXMLファイルのオブジェクトを格納した
        /// System.Xml.XmlReader
        /// </param>
        /// <returns>
        /// なし
        /// </returns>
        /// <remarks>
        /// なし
        /// </remarks>
        private void ReadElement_CtrlLEDInfo(System.Xml.XmlReader xr)
        {
            // LEDColor, LEDMode and LEDTime are the three names read here, and all other names are
            // ignored.
            try
            {
                // buf holds the parsed LED mode number so that the switch can compare integers.
                int buf = 0;
                //LED色
                if (xr.Name == "LEDColor")
                {
                    // Text "0" gives red, and any other text, such as "1" or "2", gives green.
                    m_CtrlLED.LEDColor =  
                    xr.ReadString() == "0" ?
                        TR3_LEDColor.LEDColorRed
                        : TR3_LEDColor.LEDColorGreen;
                }
                //LED動作モード
                else if (xr.Name == "LEDMode")
                {
                    // Parsed before the preset below, so non-numeric text throws and leaves the
                    // previous mode untouched.
                    buf = Convert.ToInt32(xr.ReadString());
                    // Preset to constant lighting. 0 and any unlisted number, such as 3, keep it;
                    // 1 selects blinking and 2 selects timed lighting.
                    m_CtrlLED.LEDMode = TR3_LEDMode.LEDModeConst;
                    switch (buf)
                    {
                        //定常点灯
                        case 0:
                            break;
                        //点滅
                        case 1:
                            m_CtrlLED.LEDMode 
                                = TR3_LEDMode.LEDModeBlink;
                            break;
                        //時間指定点灯
                        case 2:
                            m_CtrlLED.LEDMode 
                                = TR3_LEDMode.LEDModeTime;
                            break;
                        default:
                            break;
                    }
                }
                //LED点灯時間
                else if (xr.Name == "LEDTime")
                {
                    // Parsed as a decimal byte from 0 to 255. For example, "300" throws
                    // OverflowException and the previous time value is kept.
                    m_CtrlLED.LEDTime = Convert.ToByte(xr.ReadString());
                }
                else
                {
                    //何もしない
                }
            }
            catch (Exception ex)
            {
                // Rethrown to ReadXmlFile's general catch, which reports it and ends the read with
                // false.
                throw ex;
            }

        }

    }
}
