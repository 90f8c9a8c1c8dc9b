/*
 * Writes the application's current settings to one tab-indented UTF-8 XML configuration file.
 * CreateXmlFile opens an XmlWriter on the given path and writes a root configuration element. It
 * then passes that same writer through a fixed sequence of CreateXml_ helpers, each of which
 * appends one section element. The helpers shown here each read one of the class's shared m_
 * settings objects. They write legend comments followed by child elements whose text is either an
 * enum mapped to a numeric code or a value passed through Convert.ToString. Any exception is shown
 * in an error dialog and turned into a false return.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using TR3NET2008Lib;                                                                   //V2.2.8.1

namespace TR3RWManager
{
    internal partial class xmlTR3RWManager
    {
        //==============================
        //   XMLファイルの生成処理
        //==============================
        public bool CreateXmlFile(string filepath)
        {
            // Used only in the catch block to build the error dialog text; the success path never
            // reads it.
            string msg = "";

            // Everything, including opening the file, sits inside this try, so a bad path, an I/O
            // failure or an invalid argument in any helper ends in the catch below rather than
            // propagating to the caller.
            try
            {
                //メモリを確保
                XmlWriterSettings xmlWrSettings = new XmlWriterSettings();

                //文字コードの設定: UTF-8
                xmlWrSettings.Encoding = System.Text.Encoding.UTF8;
                //要素の開始、終了を分かりやすくする。
                xmlWrSettings.Indent = true;
                //要素の開始、終了に使う文字列: タブ文字列
                xmlWrSettings.IndentChars = "\t";

                //XmlWriterの生成
                XmlWriter xmlWr = XmlWriter.Create(filepath, xmlWrSettings);

                //コメントの書き込み
                xmlWr.WriteComment("TR3RWManager configuration");
                //ルート要素（一番最初の要素）の書き込み
                xmlWr.WriteStartElement("configuration");     //開始要素

                // The order of these calls is the order of sections in the saved file. Each helper
                // must write a balanced start and end element so that the next section lands as a
                // sibling under configuration. A helper that left its element open would nest
                // every later section inside it.
                CreateXml_ApplicationInfo(xmlWr);             //開始要素ApplicationInfo                          //V2.2.8.1

                CreateXml_RWInterfaceInfo(xmlWr);             //開始要素RWInterfaceInfo                          //V2.2.2.0
                CreateXml_WriteOneByteInfo(xmlWr);            //開始要素WriteOneByteInfo                         //V2.2.2.0
                CreateXml_CurUIDInfo(xmlWr);                  //開始要素CurUIDInfo                               //V2.2.2.0
                CreateXml_CtrlLEDInfo(xmlWr);                 //開始要素CtrlLEDInfo                              //V2.2.2.0
                CreateXml_CtrlBuzzerInfo(xmlWr);              //開始要素CtrlBuzzerInfo                           //V2.2.2.0
                CreateXml_CtrlLEDBuzzerInfo(xmlWr);           //開始要素CtrlLEDBuzzerInfo                        //V2.2.2.0
                CreateXml_RWActionModeInfo(xmlWr);            //開始要素RWActionModeInfo                         //V2.2.2.0
                CreateXml_RFTagModeInfo(xmlWr);               //開始要素RFTagModeInfo                            //V2.2.2.0
                CreateXml_ReadInputInfo(xmlWr);               //開始要素ReadInputInfo                            //V2.2.2.0
                CreateXml_WriteInputInfo(xmlWr);              //開始要素WriteInputInfo                           //V2.2.2.0
                CreateXml_WriteInputInfoBinary(xmlWr);        //開始要素WriteInputInfoBinary                     //V2.2.2.0
                CreateXml_LockInputInfo(xmlWr);               //開始要素LockInputInfo                            //V2.2.2.0
                CreateXml_WriteMultiBlockInfo(xmlWr);         //開始要素WriteMultiBlockInfo                      //V2.2.2.0
                CreateXml_WriteMultiBlockInfoBinary(xmlWr);   //開始要素WriteMultiBlockInfoBinary                //V2.2.2.0
                CreateXml_SimpleWriteInfo(xmlWr);             //開始要素SimpleWriteInfo                          //V2.2.2.0
                CreateXml_SimpleWriteInfoBinary(xmlWr);       //開始要素SimpleWriteInfoBinary                    //V2.2.2.0
                CreateXml_RDLoopCmdInfo(xmlWr);               //開始要素RDLoopCmdInfo                            //V2.2.2.0
                CreateXml_RepeatCmdInfo(xmlWr);               //開始要素RepeatCmdInfo                            //V2.2.3.6
                CreateXml_DirectInputInfo(xmlWr);             //開始要素DirectInputInfo                          //V2.2.2.0
                CreateXml_SetByteInfo(xmlWr);                 //開始要素SetByteInfo                              //V2.2.2.0
                CreateXml_LANConfPswInfo(xmlWr);              //開始要素LANConfigPanel                           //V2.2.2.0
                CreateXml_LANInitialConfInfo(xmlWr);          //開始要素LANInitialConfigPanel                    //V2.2.2.0
                CreateXml_GateActionModeInfo(xmlWr);          //開始要素GateActionModeInfo                       //V2.2.2.6
                CreateXml_BuzzerLampLEDRerayInfo(xmlWr);      //開始要素BuzzerLampLEDRerayInfo                   //V2.2.3.6
                CreateXml_GateReadCountInfo(xmlWr);           //開始要素GateReadCountInfo                        //V2.2.3.6
                CreateXml_GateWriteCountInfo(xmlWr);          //開始要素OutputTxtFileInfo                        //V2.2.8.1
                CreateXml_SoundLampInfo(xmlWr);               //開始要素SoundLampInfo                            //V2.2.8.1
                CreateXml_ISO15693ThroughCmdInfo(xmlWr);      //開始要素ISO15693ThroughCmdInfo                   //V2.3.1.0
                CreateXml_NXP_SetPasswordInfo(xmlWr);         //開始要素NXP_SetPasswordInfo                      //V2.3.1.0
                CreateXml_NXP_WritePasswordInfo(xmlWr);       //開始要素NXP_WritePasswordInfo                    //V2.3.1.0
                CreateXml_NXP_LockPasswordInfo(xmlWr);        //開始要素NXP_LockPasswordInfo                     //V2.3.1.0
                CreateXml_NXP_ProtectPageInfo(xmlWr);         //開始要素NXP_ProtectPageInfo                      //V2.3.1.0
                CreateXml_NXP_ProtectPageInfo2(xmlWr);        //開始要素NXP_ProtectPageInfo2                     //V2.3.1.0
                CreateXml_NXP_LockPageProtectionConditionInfo(xmlWr);  //開始要素NXP_LockPageProtectionConditionInfo    //V2.3.1.0
                CreateXml_NXP_WriteEASIDInfo(xmlWr);          //開始要素NXP_WriteEASIDInfo                       //V2.3.1.0
                CreateXml_NXP_InventoryReadInfo(xmlWr);       //開始要素NXP_InventoryReadInfo                    //V2.3.1.0
                CreateXml_NXP_EASAlarmInfo(xmlWr);            //開始要素NXP_EASAlarmInfo                         //V2.3.1.0
                CreateXml_NXP_CertificationInfo(xmlWr);       //開始要素NXP_CertificationInfo                    //V2.3.1.0
                CreateXml_NXP_WritePasswordAllInfo(xmlWr);    //開始要素NXP_WritePasswordAllInfo                 //V3.5.0.0
                CreateXml_NXP_CountPresetInfo(xmlWr);         //開始要素NXP_CountPresetInfo                      //V3.5.0.0
                CreateXml_ST_PresentSectorPasswordInfo(xmlWr);//開始要素ST_PresentSectorPasswordInfo             //V2.3.1.0
                CreateXml_ST_WriteSectorPasswordInfo(xmlWr);  //開始要素ST_WriteSectorPasswordInfo               //V2.5.0.0
                CreateXml_ST_LockSectorInfo(xmlWr);           //開始要素ST_LockSectorInfo                        //V2.5.0.0
                CreateXml_TypeAThroughCmdInfo(xmlWr);         //開始要素TypeAThroughCmdInfo                      //V3.3.0.0
                CreateXml_REQCInfo(xmlWr);                    //開始要素REQCInfo                                 //V3.3.0.0
                CreateXml_FelicaThroughCmdInfo(xmlWr);        //開始要素FelicaThroughCmdInfo                     //V3.5.0.0
                CreateXml_FelicaReadInputInfo(xmlWr);         //開始要素FelicaReadInputInfo                      //V3.5.0.0
                CreateXml_FelicaWriteInputInfo(xmlWr);        //開始要素FelicaWriteInputInfo                     //V3.5.0.0
                CreateXml_NDEFDlgSPWriteInfo(xmlWr);          //開始要素NDEFDlgSPWriteInfo                       //V3.5.0.0
                CreateXml_EPC_SelectCmdParamInfo(xmlWr);      //開始要素EPC_SelectCmdParamInfo                   //V3.5.0.1
                CreateXml_EPC_InventoryCmdParamInfo(xmlWr);   //開始要素EPC_InventoryCmdParamInfo                //V3.5.0.1
                CreateXml_EPC_InventoryReadCmdParamInfo(xmlWr);  //開始要素EPC_InventoryReadCmdParamInfo         //V3.5.0.1
                CreateXml_EPC_ReadParamInfo(xmlWr);           //開始要素EPC_ReadParamInfo                        //V3.5.0.1
                CreateXml_EPC_WriteParamInfo(xmlWr);          //開始要素EPC_WriteParamInfo                       //V3.5.0.1
                CreateXml_EPC_KillParamInfo(xmlWr);           //開始要素EPC_KillParamInfo                        //V3.5.0.1
                CreateXml_EPC_LockParamInfo(xmlWr);           //開始要素EPC_LockParamInfo                        //V3.5.0.1
                CreateXml_EPC_AccessParamInfo(xmlWr);         //開始要素EPC_AccessParamInfo                      //V3.5.0.1
                CreateXml_EPC_BlockWriteParamInfo(xmlWr);     //開始要素EPC_BlockWriteParamInfo                  //V3.5.0.1
                CreateXml_EPC_ChangeConfigWordParamInfo(xmlWr);       //開始要素EPC_ChangeConfigWordParamInfo     //V3.5.0.1
                CreateXml_MifareCmdParamInfo(xmlWr);          //開始要素MifareCmdParamInfo                       //V3.5.0.1
                CreateXml_REQBInfo(xmlWr);                    //開始要素REQBInfo                                 //V3.7.0.0
                CreateXml_ATTRIBInfo(xmlWr);                  //開始要素ATTRIBInfo                               //V3.7.0.0
                CreateXml_TypeBThroughCmdInfo(xmlWr);         //開始要素TypeBThroughCmdInfo                      //V3.7.0.0
                CreateXml_Felica3DESInfo(xmlWr);              //開始要素Felica3DESInfo                           //V3.7.0.1
                CreateXml_CDParamInfo(xmlWr);                 //開始要素CDParamInfo                              //V3.8.0.0

                // Closes the configuration root opened before the helper calls.
                xmlWr.WriteEndElement();                      //終了要素
                // Close flushes the buffered output and releases the file handle; without it the
                // file could be left incomplete or locked. The true return is reached only after
                // this succeeds.
                xmlWr.Close();
                return true;
            }
            catch (Exception ex)
            {
                // The message appends the full exception text (type, message and stack trace)
                // below a fixed heading, separated by blank lines.
                msg = "XMLファイルの生成中にエラーが発生しました。";
                msg += "\r\n" + "\r\n" + "[エラー詳細]";
                msg += "\r\n" + ex.ToString();
                // The dialog is modal, so CreateXmlFile does not return until the user dismisses
                // it.
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // False tells the caller the configuration was not completely written; if
                // XmlWriter.Create had already succeeded, the file at filepath exists but may lack
                // later sections.
                return false;
            }
        }
        //***************************************************************************
        // ApplicationInfoクラスのXMLファイルを生成                                 //V2.2.8.1
        //***************************************************************************
        private void CreateXml_ApplicationInfo(XmlWriter xmlWr)
        {
            // strwk carries each element's text and msg each comment's text; both are overwritten
            // before every write, so their initial values are never written.
            string strwk = "";
            string msg = "";
            //================================
            //   アプリケーションに関する設定
            //================================
            msg = "アプリケーションに関する設定";
            // The section comment is written before WriteStartElement, so it sits in configuration
            // just ahead of ApplicationInfo rather than inside it.
            xmlWr.WriteComment(msg);
            xmlWr.WriteStartElement("ApplicationInfo");

            // 起動直後に表示されるページ //
            msg = "起動直後に表示されるページ";
            // Legend comments go inside the element just before the value they describe.
            // XmlWriter.WriteComment throws ArgumentException for text containing "--" or ending
            // in "-", so any new legend string must avoid both.
            xmlWr.WriteComment(msg);
            msg = "0:受信データ一覧";
            xmlWr.WriteComment(msg);
            msg = "1:送受信ログ";
            xmlWr.WriteComment(msg);
            // Anything other than Grid is saved as "1", so a third page value would be
            // indistinguishable from the log page.
            strwk = m_Application.ActivePage == APL_ActivePage.Grid ? "0" : "1";
            xmlWr.WriteElementString("ActivePage", strwk);

            // リーダライタの種類 //
            msg = "RWType";
            xmlWr.WriteComment(msg);
            msg = "0:定置式／モジュール";
            xmlWr.WriteComment(msg);
            msg = "1:TR3-G001B";
            xmlWr.WriteComment(msg);
            msg = "2:TR3-G003";
            xmlWr.WriteComment(msg);
            msg = "3:CF型リーダライタ";
            xmlWr.WriteComment(msg);
            // Defaulting to "0" means FixationOrModule and any value not listed in the switch are
            // both saved as 0. For example, CFRW is saved as 3 and TR3G003 as 2.
            strwk = "0";
            switch (m_Application.RWType)
            {
                case APL_RWType.FixationOrModule: break;
                case APL_RWType.TR3G001B: strwk = "1"; break;
                case APL_RWType.TR3G003: strwk = "2"; break;
                case APL_RWType.CFRW: strwk = "3"; break;
            }
            xmlWr.WriteElementString("RWType", strwk);

            // コマンドタイムアウト //
            msg = "コマンドタイムアウト時間(msec)";
            xmlWr.WriteComment(msg);
            // Numeric settings are written as the text Convert.ToString produces; a CmdTimeout of
            // 1000 is saved as "1000", in milliseconds per the legend.
            strwk = Convert.ToString(m_Application.CmdTimeout);
            xmlWr.WriteElementString("CmdTimeout", strwk);
            // RFタグへの書き込みモード //
            msg = "RFタグへの書き込みモード";
            xmlWr.WriteComment(msg);
            msg = "0:テキストデータ書き込み";
            xmlWr.WriteComment(msg);
            msg = "1:バイナリデータ書き込み";
            xmlWr.WriteComment(msg);
            // Two-way mapping: only Text yields "0"; every other WriteMode value yields "1". The
            // same pattern applies to the ActiveLog, SendRWID and DispRespData flags below.
            strwk = m_Application.WriteMode == APL_WriteMode.Text ? "0" : "1";
            xmlWr.WriteElementString("WriteMode", strwk);

            // ログ出力設定 //
            msg = "ログ出力実行有無";
            xmlWr.WriteComment(msg);
            msg = "0:ログ出力を未実行";
            xmlWr.WriteComment(msg);
            msg = "1:ログ出力を実行";
            xmlWr.WriteComment(msg);
            strwk = m_Application.ActiveLog == APL_ActiveLog.Disable ? "0" : "1";
            xmlWr.WriteElementString("ActiveLog", strwk);
            //
            msg = "ログ出力先フォルダ";
            xmlWr.WriteComment(msg);
            // Strings such as the log folder path are written unchanged apart from XML escaping,
            // so a folder name containing "&" is stored as "&amp;".
            strwk = m_Application.LogFolder;
            xmlWr.WriteElementString("LogFolder", strwk);
            // リーダライタIDを含めた送信
            msg = "リーダライタIDを含めた送信";
            xmlWr.WriteComment(msg);
            msg = "0:送信コマンドにリーダライタIDを含めない";
            xmlWr.WriteComment(msg);
            msg = "1:送信コマンドにリーダライタIDを含める";
            xmlWr.WriteComment(msg);
            strwk = m_Application.SendRWID == APL_SendRWID.Disable ? "0" : "1";
            xmlWr.WriteElementString("SendRWID", strwk);
            // リーダライタID
            msg = "リーダライタID";
            xmlWr.WriteComment(msg);
            // The reader-writer ID is written as its Convert.ToString text and is saved whether or
            // not SendRWID is enabled.
            strwk = Convert.ToString(m_Application.RWID);
            xmlWr.WriteElementString("RWID", strwk);

            // 受信データ一覧表示方法 //
            msg = "受信データ一覧表示方法";
            xmlWr.WriteComment(msg);
            msg = "0:Shift-JIS変換文字列";
            xmlWr.WriteComment(msg);
            msg = "1:HEX文字列";
            xmlWr.WriteComment(msg);
            strwk = m_Application.DispRespData == APL_DispRespData.SJIS ? "0" : "1";
            xmlWr.WriteElementString("DispRespData", strwk);

            // ブロックサイズ //                                                       //V2.2.8.1
            msg = "ブロックサイズ";
            xmlWr.WriteComment(msg);
            msg = "4:4byte";
            xmlWr.WriteComment(msg);
            msg = "8:8byte";
            xmlWr.WriteComment(msg);
            // Unlike the other flags, BlockSize is stored as a byte count rather than 0/1: Bsize04
            // gives "4", and any other value gives "8".
            strwk = m_Application.BlockSize == TR3_BlockSize.Bsize04 ? "4" : "8";
            xmlWr.WriteElementString("BlockSize", strwk);                                 //V2.2.8.1

            // Inventory2応答順序 //
            msg = "Inventory2応答順序";
            xmlWr.WriteComment(msg);
            msg = "0:UID数→UID";
            xmlWr.WriteComment(msg);
            msg = "1:UID→UID数";
            xmlWr.WriteComment(msg);
            // Count_UID (count first, then UIDs) is saved as 0; any other order is saved as 1.
            strwk = m_Application.Inventory2RespSeq == APL_Inventory2RespSeq.Count_UID ? "0" : "1";
            xmlWr.WriteElementString("Inventory2RespSeq", strwk);

            // 自動読取時送受信ログ
            msg = "自動読取モード時送受信ログ";
            xmlWr.WriteComment(msg);
            msg = "0:非表示";
            xmlWr.WriteComment(msg);
            msg = "1:表示";
            xmlWr.WriteComment(msg);
            // Saved as 0 only when AutoReadLogDisp is Disable; any other value is saved as 1.
            strwk = m_Application.AutoReadLogDisp == APL_AutoReadLogDisp.Disable ? "0" : "1";
            xmlWr.WriteElementString("AutoReadLogDisp", strwk);
            // 自動読取モード読取回数
            msg = "自動読取モード読取回数";
            xmlWr.WriteComment(msg);
            msg = "0:非表示";
            xmlWr.WriteComment(msg);
            msg = "1:表示";
            xmlWr.WriteComment(msg);
            // Same two-way mapping as the log display flag above, applied to ReadCountDisp.
            strwk = m_Application.ReadCountDisp == APL_ReadCountDisp.Disable ? "0" : "1";
            xmlWr.WriteElementString("ReadCountDisp", strwk);

            //人数カウント値出力先ファイル
            msg = "人数カウント値出力先ファイル";
            xmlWr.WriteComment(msg);
            // The people-count output file path is saved as a plain string in the same way as
            // LogFolder.
            strwk = m_Application.GateReadCountFile;
            xmlWr.WriteElementString("GateReadCountFile", strwk);

            // ISO15693コマンドオプションフラグ
            msg = "ISO15693コマンドオプションフラグ";
            xmlWr.WriteComment(msg);
            // OptionFlag is a nested element inside ApplicationInfo. It has to be closed before
            // the UID element below is written; otherwise UID would end up inside OptionFlag.
            xmlWr.WriteStartElement("OptionFlag");                                 // 開始要素 OptionFlag
            msg = "UID";
            xmlWr.WriteComment(msg);
            msg = "00:UID指定なし";
            xmlWr.WriteComment(msg);
            msg = "01:指定したUID";
            xmlWr.WriteComment(msg);
            msg = "10:カレントUID";
            xmlWr.WriteComment(msg);
            // The UID option is written as a two-character code. OPT_NO_UID and any unlisted value
            // keep the default "00", OPT_UID gives "01", and OPT_CUR_UID gives "10".
            strwk = "00";
            switch (m_Application.OptionFlag.UIDOption)
            {
                case RFID_UIDOption.OPT_NO_UID: break;
                case RFID_UIDOption.OPT_UID: strwk = "01"; break;
                case RFID_UIDOption.OPT_CUR_UID: strwk = "10"; break;
            }
            xmlWr.WriteElementString("uid_flag", strwk);
            //  Select //
            msg = "Select";
            xmlWr.WriteComment(msg);
            msg = "0:無効";
            xmlWr.WriteComment(msg);
            msg = "1:有効(select状態のタグのみ応答)";
            xmlWr.WriteComment(msg);
            // TAG_DISABLE is saved as 0; any other SelectTag value is saved as 1.
            strwk = m_Application.OptionFlag.SelectTag == RFID_SelectTag.TAG_DISABLE ? "0" : "1";
            xmlWr.WriteElementString("select_flag", strwk);
            // Address //
            msg = "Address";
            xmlWr.WriteComment(msg);
            msg = "未使用：0固定";
            xmlWr.WriteComment(msg);
            // address_flag is written as the constant "0" whatever the settings hold, matching its
            // legend.
            strwk = "0";
            xmlWr.WriteElementString("address_flag", strwk);
            // Option(Write系コマンド) //
            msg = "Option - Write系コマンド";
            // The write-command legend is emitted as comments only. It shares the single
            // option_flag element written after the read-command legend, whose value comes from
            // ElseOption.
            xmlWr.WriteComment(msg);
            msg = "0:I-CODE-SLI and My-d";
            xmlWr.WriteComment(msg);
            msg = "1:Tagit-HF-I";
            xmlWr.WriteComment(msg);
            // Option(Read系コマンド) //
            msg = "Option - Read系コマンド";
            xmlWr.WriteComment(msg);
            msg = "0:無効";
            xmlWr.WriteComment(msg);
            msg = "1:有効(ブロックセキュリティステータスを取得)";
            xmlWr.WriteComment(msg);
            // OPT_DISABLE is saved as 0; any other ElseOption value is saved as 1.
            strwk = m_Application.OptionFlag.ElseOption == RFID_ElseOption.OPT_DISABLE ? "0" : "1";
            xmlWr.WriteElementString("option_flag", strwk);
            // AFI(Inventoryコマンド) //
            msg = "AFI";
            xmlWr.WriteComment(msg);
            msg = "0:無効";
            xmlWr.WriteComment(msg);
            msg = "1:有効(指定したAFIのタグのみ応答)";
            xmlWr.WriteComment(msg);
            // OPT_AFI_DISABLE is saved as 0; any other AFIOption value is saved as 1.
            strwk = m_Application.OptionFlag.AFIOption == RFID_AFIOption.OPT_AFI_DISABLE ? "0" : "1";
            xmlWr.WriteElementString("afi_flag", strwk);
            // Inventoryの応答スロット数 //
            msg = "Inventory";
            xmlWr.WriteComment(msg);
            msg = "0:16slot";
            xmlWr.WriteComment(msg);
            msg = "1: 1slot";
            xmlWr.WriteComment(msg);
            // Slot16 is saved as 0; any other slot setting is saved as 1.
            strwk = m_Application.OptionFlag.NBSlot == RFID_NBSlot.Slot16 ? "0" : "1";
            xmlWr.WriteElementString("nbslots_flag", strwk);

            // Closes OptionFlag, returning the writer to the ApplicationInfo level.
            xmlWr.WriteEndElement();                                               //終了要素 OptionFlag

            // 指定するUID //
            msg = "指定するUID";
            xmlWr.WriteComment(msg);
            // The UID string is written exactly as held in m_Application, with no format check
            // here.
            strwk = m_Application.UID;
            xmlWr.WriteElementString("UID", strwk);

            // Closes ApplicationInfo. This keeps the writer balanced so CreateXmlFile's next
            // helper starts a sibling section.
            xmlWr.WriteEndElement();            //終了要素ApplicationInfo
        }
        //***************************************************************************
        // RWInterfaceInfoクラスのXMLファイルを生成                                 //V2.2.2.0
        //***************************************************************************
        private void CreateXml_RWInterfaceInfo(XmlWriter xmlWr)
        {
            // Same working-variable pattern as the other helpers: strwk for element text, msg for
            // comment text.
            string strwk = "";
            string msg = "";
            //================================
            //   インターフェースに関する設定
            //================================
            msg = "インターフェースに関する設定";
            xmlWr.WriteComment(msg);
            // Both of these comments precede the start element, so they sit at configuration
            // level.
            msg = "RWInterface 0:Serial 1:LAN";
            xmlWr.WriteComment(msg);
            xmlWr.WriteStartElement("RWInterfaceInfo");                   //開始要素RWInterfaceInfo
            strwk = m_RWInterface.RWInterface == TR3_RWInterface.Serial ? "0" : "1";
            // The attribute must be written immediately after WriteStartElement, before any
            // comment or child element. XmlWriter throws InvalidOperationException for an
            // attribute written after content, so the Serial element below cannot move above this
            // line. Serial gives "0"; anything else gives "1".
            xmlWr.WriteAttributeString("RWInterface", strwk);

            // Both the Serial and LAN sub-elements are written whatever RWInterface selects, so
            // the parameters for the inactive interface are saved too.
            xmlWr.WriteStartElement("Serial");                            //開始要素Serial

            msg = "シリアルポート番号";
            xmlWr.WriteComment(msg);
            strwk = Convert.ToString(m_RWInterface.SerialPort);
            xmlWr.WriteElementString("SerialPort", strwk);

            msg = "通信速度";
            xmlWr.WriteComment(msg);
            msg = "9600  - 9600bps";
            xmlWr.WriteComment(msg);
            msg = "19200 - 19.2kbps";
            xmlWr.WriteComment(msg);
            msg = "38400 - 38.4kbps";
            xmlWr.WriteComment(msg);
            msg = "115200 - 115.2kbps";
            xmlWr.WriteComment(msg);
            // Speeds are saved as bit rates, not indexes. Speed_19200 and any unlisted value keep
            // the default "19200". For example, Speed_115200 is saved as "115200".
            strwk = "19200";
            switch (m_RWInterface.SerialSpd)
            {
                case TR3_SerialSpd.Speed_9600: strwk = "9600"; break;
                case TR3_SerialSpd.Speed_19200: break;
                case TR3_SerialSpd.Speed_38400: strwk = "38400"; break;
                case TR3_SerialSpd.Speed_115200: strwk = "115200"; break;
            }
            xmlWr.WriteElementString("SerialSpd", strwk);

            msg = "フロー制御";
            xmlWr.WriteComment(msg);
            msg = "0:無手順";
            xmlWr.WriteComment(msg);
            msg = "1:RTS/CTS";
            xmlWr.WriteComment(msg);
            // FLOW_OFF and any unlisted value keep "0"; only RTS_CTS gives "1".
            strwk = "0";
            switch (m_RWInterface.FlowControl)
            {
                case FLOW_CONTROL.FLOW_OFF: break;
                case FLOW_CONTROL.RTS_CTS: strwk = "1"; break;
            }
            xmlWr.WriteElementString("FlowControl", strwk);

            msg = "リーダライタ自動検出";
            xmlWr.WriteComment(msg);
            msg = "0:自動検出は行いません。";
            xmlWr.WriteComment(msg);
            msg = "1:自動検出を行います。";
            xmlWr.WriteComment(msg);
            // RWAutoSearchOff is saved as 0; any other value is saved as 1.
            strwk = m_RWInterface.RWAutoSearch == TR3_RWAutoSearch.RWAutoSearchOff ? "0" : "1";
            xmlWr.WriteElementString("RWAutoSearch", strwk);

            // Closes Serial before LAN is opened, so the two appear as sibling children of
            // RWInterfaceInfo.
            xmlWr.WriteEndElement();                                      //終了要素Serial

            xmlWr.WriteStartElement("LAN");                               //開始要素LAN

            msg = "通信方式";
            xmlWr.WriteComment(msg);
            msg = "0:サーバ";
            xmlWr.WriteComment(msg);
            msg = "1:自動クライアント";
            xmlWr.WriteComment(msg);
            // Server is saved as 0; any other connection type is saved as 1 (auto client per the
            // legend).
            strwk = m_RWInterface.LANRWConnection == TR3_LANRWConnection.Server ? "0" : "1";
            xmlWr.WriteElementString("LANRWConnection", strwk);

            msg = "IPアドレス[通信方式 - サーバ]";
            xmlWr.WriteComment(msg);
            // The server IP address is stored as the string held in settings, without validation
            // here.
            strwk = m_RWInterface.ServerIPAddr;
            xmlWr.WriteElementString("ServerIPAddr", strwk);

            msg = "TCPポート番号[通信方式 - サーバ]";
            xmlWr.WriteComment(msg);
            // Both TCP ports are written, one for each connection type, regardless of which
            // connection is selected.
            strwk = Convert.ToString(m_RWInterface.ServerTCPPort);
            xmlWr.WriteElementString("ServerTCPPort", strwk);

            msg = "TCPポート番号[通信方式 - 自動クライアント]";
            xmlWr.WriteComment(msg);
            strwk = Convert.ToString(m_RWInterface.AutoClientTCPPort);
            xmlWr.WriteElementString("AutoClientTCPPort", strwk);

            xmlWr.WriteEndElement();                                      //終了要素LAN

            // Closes RWInterfaceInfo after LAN; the two end calls must stay in this order to match
            // the two open elements.
            xmlWr.WriteEndElement();                                      //終了要素RWInterfaceInfo
        }
        //***************************************************************************
        // WriteOneByteInfoクラスのXMLファイルを生成                                //V2.2.2.0
        //***************************************************************************
        private void CreateXml_WriteOneByteInfo(XmlWriter xmlWr)
        {
            string strwk = "";
            string msg = "";
            //==============================
            //   1byteの書き込みに関する設定
            //==============================
            msg = "1byteの書き込みに関する設定";
            xmlWr.WriteComment(msg);

            xmlWr.WriteStartElement("WriteOneByteInfo");                  //開始要素WriteOneByteInfo

            msg = "1byteの値";
            xmlWr.WriteComment(msg);
            // Convert.ToString writes integer values in decimal, so a byte value of 0x41 would be
            // saved as "65".
            strwk = Convert.ToString(m_WriteOneByte.OneByte);
            xmlWr.WriteElementString("OneByte", strwk);

            msg = "RFタグの種類";
            xmlWr.WriteComment(msg);
            msg = "0:I-CODE-SLI and My-d";
            xmlWr.WriteComment(msg);
            msg = "1:Tagit-HF-I";
            xmlWr.WriteComment(msg);
            // RFID_ICODESLI is saved as 0; any other tag type is saved as 1.
            strwk = m_WriteOneByte.WriteTagType == RFID_WriteTagType.RFID_ICODESLI ? "0" : "1";
            xmlWr.WriteElementString("WriteTagType", strwk);

            xmlWr.WriteEndElement();                                      //終了要素WriteOneByteInfo
        }
        //***************************************************************************
        // CurUIDInfoクラスのXMLファイルを生成                                      //V2.2.2.0
        //***************************************************************************
        private void CreateXml_CurUIDInfo(XmlWriter xmlWr)
        {
            string strwk = "";
            string msg = "";
            //==============================
            //   カレントUIDに関する設定
            //==============================
            msg = "カレントUIDに関する設定";
            xmlWr.WriteComment(msg);

            xmlWr.WriteStartElement("CurUIDInfo");                        //開始要素CurUIDInfo

            msg = "カレントUID";
            xmlWr.WriteComment(msg);
            // The current UID is saved as the string held in m_CurUID; it is the only child of
            // CurUIDInfo.
            strwk = m_CurUID.CurUID;
            xmlWr.WriteElementString("CurUID", strwk);

            xmlWr.WriteEndElement();                                      //終了要素CurUIDInfo
        }
        //***************************************************************************
        // CtrlLEDInfoクラスのXMLファイルを生成                                     //V2.2.2.0
        //***************************************************************************
        private void CreateXml_CtrlLEDInfo(XmlWriter xmlWr)
        {
            string strwk = "";
            string msg = "";
            //==============================
            //   LEDの制御に関する設定
            //==============================
            msg = "LEDの制御に関する設定";
            xmlWr.WriteComment(msg);

            xmlWr.WriteStartElement("CtrlLEDInfo");                        //開始要素CtrlLEDInfo

            msg = "LEDの色";
            xmlWr.WriteComment(msg);
            msg = "0:リーダライタケース内部の基板上LED：緑色　　リーダライタケース表面のLED：橙色";
            xmlWr.WriteComment(msg);
            msg = "1:リーダライタケース内部の基板上LED：赤色";
            xmlWr.WriteComment(msg);
            // Color_G is saved as 0; any other LED colour is saved as 1.
            strwk = m_CtrlLED.LEDColor == TR3_LEDColor.Color_G ? "0" : "1";
            xmlWr.WriteElementString("LEDColor", strwk);

            msg = "LEDの点灯方式";
            xmlWr.WriteComment(msg);
            msg = "0:指定時間の点灯";
            xmlWr.WriteComment(msg);
            msg = "1:指定時間の点滅";
            xmlWr.WriteComment(msg);
            msg = "2:常時点灯、または常時消灯";
            xmlWr.WriteComment(msg);
            // Mode_Light and any unlisted mode keep "0"; Mode_Blink gives "1" and Mode_ON_OFF
            // gives "2".
            strwk = "0";
            switch (m_CtrlLED.LEDMode)
            {
                case TR3_LEDMode.Mode_Light: break;
                case TR3_LEDMode.Mode_Blink: strwk = "1"; break;
                case TR3_LEDMode.Mode_ON_OFF: strwk = "2"; break;
            }
            xmlWr.WriteElementString("LEDMode", strwk);

            msg = "LEDの点灯時間";
            xmlWr.WriteComment(msg);
            // The LED duration is written as the Convert.ToString text of LEDTime.
            strwk = Convert.ToString(m_CtrlLED.LEDTime);
            xmlWr.WriteElementString("LEDTime", strwk);

            xmlWr.WriteEndElement();                                      //終了要素CtrlLEDInfo
        }
        //***************************************************************************
        // CtrlBuzzerInfoクラスのXMLファイルを生成                                  //V2.2.2.0
        //***************************************************************************
        private void CreateXml_CtrlBuzzerInfo(XmlWriter xmlWr)
        {
            string strwk = "";
            string msg = "";
            //==============================
            //   ブザーに関する設定
            //==============================
            msg = "ブザーに関する設定";
            xmlWr.WriteComment(msg);

            xmlWr.WriteStartElement("CtrlBuzzerInfo");                    //開始要素CtrlBuzzerInfo

            msg = "リーダライタへの応答要求";
            xmlWr.WriteComment(msg);
            msg = "0:応答を要求しない";
            xmlWr.WriteComment(msg);
            msg = "1:応答を要求する";
            xmlWr.WriteComment(msg);
            // RRequest_No is saved as 0; any other value is saved as 1.
            strwk = m_CtrlBuzzer.RequestResponse == TR3_RequestResponse.RRequest_No ? "0" : "1";
            xmlWr.WriteElementString("RequestResponse", strwk);

            msg = "ブザーの種類";
            xmlWr.WriteComment(msg);
            msg = "0:ブザー音：ピー";
            xmlWr.WriteComment(msg);
            msg = "1:ブザー音：ピッピッピッ";
            xmlWr.WriteComment(msg);
            msg = "2:ブザー音：ピッピー";
            xmlWr.WriteComment(msg);
            msg = "3:ブザー音：ピッピッピー";
            xmlWr.WriteComment(msg);
            msg = "4:ブザー音：ピーー";
            xmlWr.WriteComment(msg);
            msg = "5:ブザー音：ピーピーピーピー";
            xmlWr.WriteComment(msg);
            msg = "6:ブザー音：ピーーーー";
            xmlWr.WriteComment(msg);
            msg = "7:ブザー音：ピッピッピッピッピッ";
            xmlWr.WriteComment(msg);
            msg = "8:ブザー音：ピッピッピッピッ";
            xmlWr.WriteComment(msg);
            // Only the nine sounds listed map to codes 0 to 8. Any other value, including
            // Buz_LONG, which CtrlLEDBuzzerInfo saves as 255, is saved here as 0.
            strwk = "0";
            switch (m_CtrlBuzzer.BuzzerSound)
            {
                case TR3_BuzzerSound.Buz_Pit: break;
                case TR3_BuzzerSound.Buz_Pits: strwk = "1"; break;
                case TR3_BuzzerSound.Buz_PiPit: strwk = "2"; break;
                case TR3_BuzzerSound.Buz_PiPits: strwk = "3"; break;
                case TR3_BuzzerSound.Buz_2Pit: strwk = "4"; break;
                case TR3_BuzzerSound.Buz_2Pits: strwk = "5"; break;
                case TR3_BuzzerSound.Buz_2PitLongs: strwk = "6"; break;
                case TR3_BuzzerSound.Buz_Pits3: strwk = "7"; break;
                case TR3_BuzzerSound.Buz_Pits2: strwk = "8"; break;
            }
            xmlWr.WriteElementString("BuzzerSound", strwk);

            xmlWr.WriteEndElement();                                      //終了要素CtrlBuzzerInfo
        }
        //***************************************************************************
        // CtrlLEDBuzzerInfoクラスのXMLファイルを生成                               //V2.2.2.0
        //***************************************************************************
        private void CreateXml_CtrlLEDBuzzerInfo(XmlWriter xmlWr)
        {
            string strwk = "";
            string msg = "";
            //==============================
            //   LED及びブザーに関する設定
            //==============================
            msg = "LED及びブザーに関する設定";
            xmlWr.WriteComment(msg);

            xmlWr.WriteStartElement("CtrlLEDBuzzerInfo");                //開始要素CtrlLEDBuzzerInfo

            msg = "制御ポート";
            xmlWr.WriteComment(msg);
            msg = "0:制御しない";
            xmlWr.WriteComment(msg);
            msg = "1:ポート1の制御";
            xmlWr.WriteComment(msg);
            msg = "4:ポート3の制御";
            xmlWr.WriteComment(msg);
            // The legend skips 2 and 3: Ctrl_Port3 is saved as "4", not "3". No and any unlisted
            // port keep "0".
            strwk = "0";
            switch (m_CtrlLEDBuzzer.CtrlPort)
            {
                case TR3_CtrlPort.No: break;
                case TR3_CtrlPort.Ctrl_Port1: strwk = "1"; break;
                case TR3_CtrlPort.Ctrl_Port3: strwk = "4"; break;
            }
            xmlWr.WriteElementString("CtrlPort", strwk);

            msg = "LEDの点灯方式";
            xmlWr.WriteComment(msg);
            msg = "0:指定時間の点灯";
            xmlWr.WriteComment(msg);
            msg = "1:指定時間の点滅";
            xmlWr.WriteComment(msg);
            msg = "2:常時点灯、または常時消灯";
            xmlWr.WriteComment(msg);
            strwk = "0";
            // Same LED mode mapping as in CtrlLEDInfo, applied to the combined LED and buzzer
            // settings.
            switch (m_CtrlLEDBuzzer.LEDMode)
            {
                case TR3_LEDMode.Mode_Light: break;
                case TR3_LEDMode.Mode_Blink: strwk = "1"; break;
                case TR3_LEDMode.Mode_ON_OFF: strwk = "2"; break;
            }
            xmlWr.WriteElementString("LEDMode", strwk);

            msg = "LEDの点灯時間";
            xmlWr.WriteComment(msg);
            strwk = Convert.ToString(m_CtrlLEDBuzzer.LEDTime);
            xmlWr.WriteElementString("LEDTime", strwk);

            msg = "ブザーの種類";
            xmlWr.WriteComment(msg);
            msg = "0:ブザー音：ピー";
            xmlWr.WriteComment(msg);
            msg = "1:ブザー音：ピッピッピッ";
            xmlWr.WriteComment(msg);
            msg = "2:ブザー音：ピッピー";
            xmlWr.WriteComment(msg);
            msg = "3:ブザー音：ピッピッピー";
            xmlWr.WriteComment(msg);
            msg = "4:ブザー音：ピーー";
            xmlWr.WriteComment(msg);
            msg = "5:ブザー音：ピーピーピーピー";
            xmlWr.WriteComment(msg);
            msg = "6:ブザー音：ピーーーー";
            xmlWr.WriteComment(msg);
            msg = "7:ブザー音：ピッピッピッピッピッ";
            xmlWr.WriteComment(msg);
            msg = "8:ブザー音：ピッピッピッピッ";
            xmlWr.WriteComment(msg);
            msg = "255:ブザー音：連続音";
            xmlWr.WriteComment(msg);
            // Same sound mapping as CtrlBuzzerInfo, except that this switch also has the
            // continuous-tone case.
            strwk = "0";
            switch (m_CtrlLEDBuzzer.BuzzerSound)
            {
                case TR3_BuzzerSound.Buz_Pit: break;
                case TR3_BuzzerSound.Buz_Pits: strwk = "1"; break;
                case TR3_BuzzerSound.Buz_PiPit: strwk = "2"; break;
                case TR3_BuzzerSound.Buz_PiPits: strwk = "3"; break;
                case TR3_BuzzerSound.Buz_2Pit: strwk = "4"; break;
                case TR3_BuzzerSound.Buz_2Pits: strwk = "5"; break;
                case TR3_BuzzerSound.Buz_2PitLongs: strwk = "6"; break;
                case TR3_BuzzerSound.Buz_Pits3: strwk = "7"; break;
                case TR3_BuzzerSound.Buz_Pits2: strwk = "8"; break;
                // Buz_LONG is saved as "255", outside the 0 to 8 range of the other sounds.
                case TR3_BuzzerSound.Buz_LONG: strwk = "255"; break;
            }
            xmlWr.WriteElementString("BuzzerSound", strwk);

            msg = "ブザーの鳴動時間";
            xmlWr.WriteComment(msg);
            // BuzzerTime is written with Convert.ToString, like LEDTime above.
            strwk = Convert.ToString(m_CtrlLEDBuzzer.BuzzerTime);
            xmlWr.WriteElementString("BuzzerTime", strwk);

            xmlWr.WriteEndElement();                                      //終了要素CtrlLEDBuzzerInfo
        }
        //***************************************************************************
        // RWActionModeInfoクラスのXMLファイルを生成                                //V2.2.2.0
        //***************************************************************************
        private void CreateXml_RWActionModeInfo(XmlWriter xmlWr)
        {
            string strwk = "";
            string msg = "";
            //======================
            //   動作モードに関する設定
            //======================
            msg = "リーダライタの動作モードに関する設定";
            xmlWr.WriteComment(msg);

            xmlWr.WriteStartElement("RWActionModeInfo");                  //開始要素RWActionModeInfo

            msg = "リーダライタ動作モード";
            xmlWr.WriteComment(msg);
            msg = "00:コマンドモード";
            xmlWr.WriteComment(msg);
            msg = "01:オートスキャンモード";
            xmlWr.WriteComment(msg);
            msg = "02:トリガーモード";
            xmlWr.WriteComment(msg);
            msg = "03:ポーリングモード";
            xmlWr.WriteComment(msg);
            msg = "24:EASモード";
            xmlWr.WriteComment(msg);
            msg = "50:連続インベントリモード";
            xmlWr.WriteComment(msg);
            msg = "58:RDLOOPモード";
            xmlWr.WriteComment(msg);
            msg = "63:EPCInventoryモード";
            xmlWr.WriteComment(msg);
            msg = "64:EPCInventoryReadモード";
            xmlWr.WriteComment(msg);
            msg = "54:カードディテクションモード";
            xmlWr.WriteComment(msg);
            // Scan modes are saved as two-character codes matching the legend above. MODE_COMMAND
            // and any unlisted mode keep "00". For example, MODE_EPCINVENTORYREAD is saved as
            // "64". The legend lists 54 last, so its order is not numeric.
            strwk = "00";
            switch (m_RWActionMode.ScanMode)
            {
                case TR3_ScanMode.MODE_COMMAND: break;
                case TR3_ScanMode.MODE_AUTO: strwk = "01"; break;
                case TR3_ScanMode.MODE_TRIGGER: strwk = "02"; break;
                case TR3_ScanMode.MODE_POLLING: strwk = "03"; break;
                case TR3_ScanMode.MODE_EAS: strwk = "24"; break;
                case TR3_ScanMode.MODE_INVENTORY: strwk = "50"; break;                                                      //V2.4.3.2
                case TR3_ScanMode.MODE_RDLOOP: strwk = "58"; break;
                case TR3_ScanMode.MODE_EPCINVENTORY: strwk = "63"; break;                                                   //V3.5.0.1
                case TR3_ScanMode.MODE_EPCINVENTORYREAD: strwk = "64"; break;                                               //V3.5.0.1
                case TR3_ScanMode.MODE_CARDDETECTION: strwk = "54"; break;                                                  //V3.3.0.0
            }
            xmlWr.WriteElementString("ScanMode", strwk);

            msg = "アンチコリジョン";
            xmlWr.WriteComment(msg);
            msg = "0:無効";
            xmlWr.WriteComment(msg);
            msg = "1:有効";
            xmlWr.WriteComment(msg);
            // AntiColDisable is saved as 0; any other value is saved as 1.
            strwk = m_RWActionMode.AntiColision == TR3_AntiColision.AntiColDisable ? "0" : "1";
            xmlWr.WriteElementString("AntiColision", strwk);

            msg = "読み取り動作";
            xmlWr.WriteComment(msg);
            msg = "0:1回読み取り";
            xmlWr.WriteComment(msg);
            msg = "1:連続読み取り";
            xmlWr.WriteComment(msg);
            // Once is saved as 0; any other read action is saved as 1.
            strwk = m_RWActionMode.ReadAction == TR3_ReadAction.Once ? "0" : "1";
            xmlWr.WriteElementString("ReadAction", strwk);

            msg = "ブザー";
            xmlWr.WriteComment(msg);
            msg = "0:鳴らさない";
            xmlWr.WriteComment(msg);
            msg = "1:鳴らす";
            xmlWr.WriteComment(msg);
            // BuzzOFF is saved as 0; any other value is saved as 1.
            strwk = m_RWActionMode.UseBuzzer == TR3_UseBuzzer.BuzzOFF ? "0" : "1";
            xmlWr.WriteElementString("UseBuzzer", strwk);

            msg = "送信データ";
            xmlWr.WriteComment(msg);
            msg = "0:ユーザデータのみ";
            xmlWr.WriteComment(msg);
            msg = "1:ユーザデータ + UID";
            xmlWr.WriteComment(msg);
            // UserOnly is saved as 0; any other value is saved as 1 (user data plus UID per the
            // legend).
            strwk = m_RWActionMode.SendData == TR3_SendData.UserOnly ? "0" : "1";
            xmlWr.WriteElementString("SendData", strwk);

            msg = "通信速度";
            xmlWr.WriteComment(msg);
            msg = "9600  - 9600bps";
            xmlWr.WriteComment(msg);
            msg = "19200 - 19.2kbps";
            xmlWr.WriteComment(msg);
            msg = "38400 - 38.4kbps";
            xmlWr.WriteComment(msg);
            msg = "115200 - 115.2kbps";
            xmlWr.WriteComment(msg);
            // This is the action-mode copy of the serial speed, kept separately from
            // RWInterfaceInfo's SerialSpd but mapped the same way, with "19200" as the fallback.
            strwk = "19200";
            switch (m_RWActionMode.SerialSpd)
            {
                case TR3_SerialSpd.Speed_9600: strwk = "9600"; break;
                case TR3_SerialSpd.Speed_19200: break;
                case TR3_SerialSpd.Speed_38400: strwk = "38400"; break;
                case TR3_SerialSpd.Speed_115200: strwk = "115200"; break;
            }
            xmlWr.WriteElementString("SerialSpd", strwk);

            msg = "ポーリング時間";
            xmlWr.WriteComment(msg);
            // The polling time is written as the Convert.ToString text of PolTime; no unit is
            // given in its legend.
            strwk = Convert.ToString(m_RWActionMode.PolTime);
            xmlWr.WriteElementString("PolTime", strwk);

            msg = "EEPROM";
            xmlWr.WriteComment(msg);
            msg = "0:EEPROMへ書き込まない";
            xmlWr.WriteComment(msg);
            msg = "1:EEPROMへ書き込む";
            xmlWr.WriteComment(msg);
            // Boolean mapping: false gives "0" and true gives "1".
            strwk = m_RWActionMode.WriteEEPROM == false ? "0" : "1";
            xmlWr.WriteElementString("WriteEEPROM", strwk);

            // Closes RWActionModeInfo, leaving the writer at configuration level for the next
            // section.
            xmlWr.WriteEndElement();                                      //終了要素RWActionModeInfo
        }
    }
}
