/*
 * Moves reader/writer settings between an XML configuration file and the member fields of
 * xmlTR3RWManager. Each ReadElement_* method is given an XmlReader and compares its current node
 * name with the child names it knows. On a match it reads the element text with ReadString,
 * converts it and stores it in one field of a shared member such as m_MifareCmdParam or m_CDParam;
 * unknown names are ignored. SaveXmlFile works the other way: it loads the existing file into an
 * XmlDocument, has each SaveXml_* method overwrite the text of nodes found by path under
 * configuration, and saves the document once at the end. The writers only update nodes that
 * already exist, so the file must already have the expected layout; a missing file goes to
 * CreateXmlFile instead.
 */
using System;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using TR3NET2008Lib;

namespace TR3RWManager
{
    partial class xmlTR3RWManager
    {
		#region コマンド発行時のパラメータ設定
		
        // NXPコマンド用
        #region ・NXPコマンド用ウィンドウにて使用するパラメータ（アクセスパスワード）を、XMLファイルから取得
        // 指定なし
        private void ReadElement_EPC_AccessParamInfo(XmlReader xr)
        {
            // Sets one field of m_EPC_AccessParam from the current element and leaves it untouched
            // for any other name. Convert.ToByte takes decimal text only, so an empty element or
            // text such as "A0" throws FormatException, and a value above 255 throws
            // OverflowException. The assignment runs only after the conversion succeeds, so a
            // failing element stores nothing.
            try
            {
                if (xr.Name == "PSW01")
                {
                    m_EPC_AccessParam.PSW01 = Convert.ToByte(xr.ReadString());
                    return;
                }
                else if (xr.Name == "PSW02")
                {
                    m_EPC_AccessParam.PSW02 = Convert.ToByte(xr.ReadString());
                    return;
                }
                else if (xr.Name == "PSW03")
                {
                    m_EPC_AccessParam.PSW03 = Convert.ToByte(xr.ReadString());
                    return;
                }
                else if (xr.Name == "PSW04")
                {
                    m_EPC_AccessParam.PSW04 = Convert.ToByte(xr.ReadString());
                    return;
                }
                else if (xr.Name == "XOR_En")
                {
                    // Any text other than exactly "0" turns the flag on, including an empty
                    // element or "false"; "1" and "2" both give true.
                    m_EPC_AccessParam.XOR_En = (xr.ReadString() == "0") ? false : true;
                    return;
                }
            }
            catch (Exception e)
            {
                // The caught exception is thrown again, so a parse failure ends this call and
                // reaches whatever code is driving the reader loop.
                throw e;
            }
        }
        #endregion

        #region ・NXPコマンド用ウィンドウにて使用するパラメータ（ブロックライト時）を、XMLファイルから取得
        // 指定なし
        private void ReadElement_EPC_BlockWriteParamInfo(XmlReader xr)
        {
            // Fills m_EPC_BlockWriteParam. MemBank, WordPtrLen and WordPtr are parsed as decimal
            // UInt16 (0 to 65535), while WriteWordCount is a byte (0 to 255); for example, "70000"
            // for WordPtr throws OverflowException.
            try
            {
                if (xr.Name == "MemBank")
                {
                    m_EPC_BlockWriteParam.MemBank = Convert.ToUInt16(xr.ReadString());
                    return;
                }
                else if (xr.Name == "WordPtrLen")
                {
                    m_EPC_BlockWriteParam.WordPtrLen = Convert.ToUInt16(xr.ReadString());
                    return;
                }
                else if (xr.Name == "WordPtr")
                {
                    m_EPC_BlockWriteParam.WordPtr = Convert.ToUInt16(xr.ReadString());
                    return;
                }
                else if (xr.Name == "WriteWordCount")
                {
                    m_EPC_BlockWriteParam.WriteWordCount = Convert.ToByte(xr.ReadString());
                    return;
                }
                else if (xr.Name == "WriteDataString")
                {
                    // Both forms of write data are kept as raw text in separate fields, with no
                    // length or format check and no link to WriteWordCount here.
                    m_EPC_BlockWriteParam.WriteDataString = xr.ReadString();
                    return;
                }
                else if (xr.Name == "WriteDataBinary")
                {
                    m_EPC_BlockWriteParam.WriteDataBinary = xr.ReadString();
                    return;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region ・NXPコマンド用ウィンドウにて使用するパラメータ（コンフィグワード）を、XMLファイルから取得
        // 指定なし
        private void ReadElement_EPC_ChangeConfigWordParamInfo(XmlReader xr)
        {
            // Fills m_EPC_ChangeConfigWordParam. MSB and LSB are read as two separate decimal
            // bytes, each 0 to 255, rather than as one combined value.
            try
            {
                if (xr.Name == "MSB")
                {
                    m_EPC_ChangeConfigWordParam.MSB = Convert.ToByte(xr.ReadString());
                    return;
                }
                else if (xr.Name == "LSB")
                {
                    m_EPC_ChangeConfigWordParam.LSB = Convert.ToByte(xr.ReadString());
                    return;
                }
                else if (xr.Name == "XOR_En")
                {
                    // Same rule as the access-password flag: only the exact text "0" clears it,
                    // and an empty element sets it.
                    m_EPC_ChangeConfigWordParam.XOR_En = (xr.ReadString() == "0") ? false : true;
                    return;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        // Mifareコマンド用
        #region ・Mifareコマンド用ウィンドウにて使用するパラメータを、XMLファイルから取得
		// 指定なし
        private void ReadElement_MifareCmdParamInfo(XmlReader xr)
        {
            // Fills m_MifareCmdParam. The four key and type elements are turned into library enums
            // by comparing the parsed byte with each member's numeric value. Every other element
            // is stored as a plain number or as raw text.
            try
            {
                // Holds the parsed byte that the enum switches below compare against.
                byte temp = 0;

                if (xr.Name == "InitKey")
                {
                    temp = Convert.ToByte(xr.ReadString());
                    // This default is set before the switch, so a number that matches no listed
                    // MF_InitKey member leaves initkey at Addr60 rather than storing an unknown
                    // value.
                    m_MifareCmdParam.initkey = TR3NET2008Lib.MF_InitKey.Addr60;
                    switch (temp)
                    {
                        case (byte)TR3NET2008Lib.MF_InitKey.Addr60:
                            m_MifareCmdParam.initkey = TR3NET2008Lib.MF_InitKey.Addr60;
                            break;
                        case (byte)TR3NET2008Lib.MF_InitKey.Addr61:
                            m_MifareCmdParam.initkey = TR3NET2008Lib.MF_InitKey.Addr61;
                            break;
                    }
                    return;
                }
                else if (xr.Name == "SetKey")
                {
                    // Same pattern: a file value that matches none of the four listed MF_SetKey
                    // members falls back to SetKeyA1B1 without any error.
                    temp = Convert.ToByte(xr.ReadString());
                    m_MifareCmdParam.setkey = TR3NET2008Lib.MF_SetKey.SetKeyA1B1;
                    switch (temp)
                    {
                        case (byte)TR3NET2008Lib.MF_SetKey.SetKeyA1B1:
                            m_MifareCmdParam.setkey = TR3NET2008Lib.MF_SetKey.SetKeyA1B1;
                            break;
                        case (byte)TR3NET2008Lib.MF_SetKey.SetKeyA2B2:
                            m_MifareCmdParam.setkey = TR3NET2008Lib.MF_SetKey.SetKeyA2B2;
                            break;
                        case (byte)TR3NET2008Lib.MF_SetKey.InitOrDefaultKeyA1B1:
                            m_MifareCmdParam.setkey = TR3NET2008Lib.MF_SetKey.InitOrDefaultKeyA1B1;
                            break;
                        case (byte)TR3NET2008Lib.MF_SetKey.InitOrDefaultKeyA2B2:
                            m_MifareCmdParam.setkey = TR3NET2008Lib.MF_SetKey.InitOrDefaultKeyA2B2;
                            break;
                    }
                    return;
                }
                else if (xr.Name == "AuthKey")
                {
                    // A number that matches neither KeyA nor KeyB falls back to KeyA.
                    temp = Convert.ToByte(xr.ReadString());
                    m_MifareCmdParam.authkey = TR3NET2008Lib.MF_AuthKey.KeyA;
                    switch (temp)
                    {
                        case (byte)TR3NET2008Lib.MF_AuthKey.KeyA:
                            m_MifareCmdParam.authkey = TR3NET2008Lib.MF_AuthKey.KeyA;
                            break;
                        case (byte)TR3NET2008Lib.MF_AuthKey.KeyB:
                            m_MifareCmdParam.authkey = TR3NET2008Lib.MF_AuthKey.KeyB;
                            break;
                    }
                    return;
                }
                else if (xr.Name == "WriteType")
                {
                    // Unlike the other Mifare fields, WriteType is parsed in base 16, so "10"
                    // gives 16 and "FF" gives 255. The result is then matched against the
                    // MF_WriteType members and falls back to Normal when none match.
                    temp = Convert.ToByte(xr.ReadString(), 16);
                    m_MifareCmdParam.writetype = TR3NET2008Lib.MF_WriteType.Normal;
                    switch (temp)
                    {
                        case (byte)TR3NET2008Lib.MF_WriteType.Normal:
                            m_MifareCmdParam.writetype = TR3NET2008Lib.MF_WriteType.Normal;
                            break;
                        case (byte)TR3NET2008Lib.MF_WriteType.Increment:
                            m_MifareCmdParam.writetype = TR3NET2008Lib.MF_WriteType.Increment;
                            break;
                        case (byte)TR3NET2008Lib.MF_WriteType.Decrement:
                            m_MifareCmdParam.writetype = TR3NET2008Lib.MF_WriteType.Decrement;
                            break;
                        case (byte)TR3NET2008Lib.MF_WriteType.Restore:
                            m_MifareCmdParam.writetype = TR3NET2008Lib.MF_WriteType.Restore;
                            break;
                    }
                    return;
                }
                else if (xr.Name == "ValueType")
                {
                    // ValueType is also read as base 16; a value that matches none of Value, Block
                    // or Addr leaves valuetype at Value.
                    temp = Convert.ToByte(xr.ReadString(), 16);
                    m_MifareCmdParam.valuetype = TR3NET2008Lib.MF_ValueType.Value;
                    switch (temp)
                    {
                        case (byte)TR3NET2008Lib.MF_ValueType.Value:
                            m_MifareCmdParam.valuetype = TR3NET2008Lib.MF_ValueType.Value;
                            break;
                        case (byte)TR3NET2008Lib.MF_ValueType.Block:
                            m_MifareCmdParam.valuetype = TR3NET2008Lib.MF_ValueType.Block;
                            break;
                        case (byte)TR3NET2008Lib.MF_ValueType.Addr:
                            m_MifareCmdParam.valuetype = TR3NET2008Lib.MF_ValueType.Addr;
                            break;
                    }
                    return;
                }
                else if (xr.Name == "BlockNo")
                {
                    // BlockNo and DstBlockNo are decimal bytes from 0 to 255. These branches have
                    // no return, but nothing follows the chain, so control still leaves the method
                    // right after the store.
                    m_MifareCmdParam.blockno = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "DstBlockNo")
                {
                    m_MifareCmdParam.dstblockno = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "Value")
                {
                    // Value is a signed 32-bit decimal, so negative text such as "-5" is accepted;
                    // text outside the Int32 range throws OverflowException.
                    m_MifareCmdParam.value = Convert.ToInt32(xr.ReadString());
                }
                else if (xr.Name == "WriteDataString")
                {
                    m_MifareCmdParam.writedataString = xr.ReadString();
                    return;
                }
                else if (xr.Name == "WriteDataBinary")
                {
                    m_MifareCmdParam.writedataBinary = xr.ReadString();
                    return;
                }
                else if (xr.Name == "KeyData")
                {
                    // Key data is kept as text; no length or hex check is made at this point.
                    m_MifareCmdParam.keydata = xr.ReadString();
                    return;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        // ISO/IEC14443 TypeB コマンド用
        #region ・ISO/IEC14443 TypeB（REQB）コマンド用ウィンドウにて使用するパラメータを、XMLファイルから取得
        // 指定なし
        private void ReadElement_REQBInfo(XmlReader xr)
        {
            // REQB reads only AFI, as a decimal byte from 0 to 255; any other element name is
            // ignored.
            try
            {
                if (xr.Name == "AFI")
                {
                    m_REQB.AFI = Convert.ToByte(xr.ReadString());
                    return;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region ・ISO/IEC14443 TypeB（ATTRIB）コマンド用ウィンドウにて使用するパラメータを、XMLファイルから取得
        // 指定なし
        private void ReadElement_ATTRIBInfo(XmlReader xr)
        {
            // Fills m_ATTRIB. PUPI and INF are stored as text, and Param1 to Param4 as decimal
            // bytes from 0 to 255.
            try
            {
                if (xr.Name == "PUPI")
                {
                    m_ATTRIB.pupi = xr.ReadString();
                }
                else if (xr.Name == "Param1")
                {
                    m_ATTRIB.param1 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "Param2")
                {
                    m_ATTRIB.param2 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "Param3")
                {
                    m_ATTRIB.param3 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "Param4")
                {
                    m_ATTRIB.param4 = Convert.ToByte(xr.ReadString());
                }
                // INF is tested by its own if statement instead of as part of the else-if chain
                // above. It stores the text when the element being read is INF, because none of
                // the earlier branches match that name.
                if (xr.Name == "INF")
                {
                    m_ATTRIB.inf = xr.ReadString();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region ・ISO/IEC14443 TypeB（スルーコマンド）コマンド用ウィンドウにて使用するパラメータを、XMLファイルから取得
        // 指定なし
        private void ReadElement_TypeBThroughCmdInfo(XmlReader xr)
        {
            // Fills m_TypeBThroughCmd. CmdType is compared as exact text instead of being parsed
            // as a number.
            try
            {
                if (xr.Name == "CmdType")
                {
                    // This default is set before the switch, so any text other than "0", "1" or
                    // "2" (for example "01" or an empty element) leaves CmdOnlyType.
                    m_TypeBThroughCmd.CmdType = TR3NET2008Lib.TypeBThroughCmdType.CmdOnlyType;
                    switch(xr.ReadString())
                    {
                        case "0":
                            m_TypeBThroughCmd.CmdType = TR3NET2008Lib.TypeBThroughCmdType.CmdOnlyType;
                            break;
                        case "1":
                            m_TypeBThroughCmd.CmdType = TR3NET2008Lib.TypeBThroughCmdType.CmdPlus3BytesType;
                            break;
                        case "2":
                            m_TypeBThroughCmd.CmdType = TR3NET2008Lib.TypeBThroughCmdType.CmdFullDataTpye;
                            break;
                    }
                }
                else if (xr.Name == "Resplen")
                {
                    // Resplen is a decimal byte, so a response length above 255 throws
                    // OverflowException.
                    m_TypeBThroughCmd.Resplen = Convert.ToByte(xr.ReadString());
                    return;
                }
                else if (xr.Name == "SendData")
                {
                    // The send data is kept as raw text; no format or length check is made here.
                    m_TypeBThroughCmd.SendData = xr.ReadString();
                }
                else if (xr.Name == "waittime")
                {
                    // waittime is a decimal UInt16, from 0 to 65535.
                    m_TypeBThroughCmd.waittime = Convert.ToUInt16(xr.ReadString());
                    return;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region
        // 指定なし
        private void ReadElement_Felica3DESInfo(XmlReader xr)
        {
            // Fills m_Felica3DES. SCD01, SCD02, TSlotNo and the two block lengths are decimal
            // bytes, and the start blocks and waittime are decimal UInt16. CK1, CK2, RC1 and RC2
            // are passed to functionGroup.HexStringToByteArray, and the byte arrays it returns are
            // stored.
            try
            {
                if (xr.Name == "SCD01")
                {
                    m_Felica3DES.SCD01 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "SCD02")
                {
                    m_Felica3DES.SCD02 = Convert.ToByte(xr.ReadString());
                    return;
                }
                else if (xr.Name == "TSlotNo")
                {
                    m_Felica3DES.TSlotNo = Convert.ToByte(xr.ReadString());
                    return;
                }
                else if (xr.Name == "CK1")
                {
                    // Anything HexStringToByteArray throws on bad text is passed on by the catch
                    // below, just like the Convert failures.
                    m_Felica3DES.ck1 = functionGroup.HexStringToByteArray(xr.ReadString());
                    return;
                }
                else if (xr.Name == "CK2")
                {
                    m_Felica3DES.ck2 = functionGroup.HexStringToByteArray(xr.ReadString());
                    return;
                }
                else if (xr.Name == "RC1")
                {
                    m_Felica3DES.rc1 = functionGroup.HexStringToByteArray(xr.ReadString());
                    return;
                }
                else if (xr.Name == "RC2")
                {
                    m_Felica3DES.rc2 = functionGroup.HexStringToByteArray(xr.ReadString());
                    return;
                }
                else if (xr.Name == "ReadStartBlock")
                {
                    // Start blocks allow 0 to 65535, but block lengths only 0 to 255. Nothing here
                    // checks that a start plus its length stays inside any range.
                    m_Felica3DES.ReadStartBlock = Convert.ToUInt16(xr.ReadString());
                }
                else if (xr.Name == "ReadBlockLength")
                {
                    m_Felica3DES.ReadBlockLength = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "waittime")
                {
                    m_Felica3DES.waittime = Convert.ToUInt16(xr.ReadString());
                    return;
                }
                else if (xr.Name == "WriteStartBlock")
                {
                    m_Felica3DES.WriteStartBlock = Convert.ToUInt16(xr.ReadString());
                }
                else if (xr.Name == "WriteBlockLength")
                {
                    m_Felica3DES.WriteBlockLength = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "WriteData")
                {
                    // WriteData stays as text; its length is not compared with WriteBlockLength
                    // here.
                    m_Felica3DES.WriteData = xr.ReadString();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region カード検知コマンド用設定情報を、XMLファイルから取得
        // 指定なし
        private void ReadElement_CDParamInfo(XmlReader xr)
        {
            // Fills m_CDParam. CDMode is compared as exact two-character text, while the block
            // numbers are decimal bytes.
            try
            {
                if (xr.Name == "CDMode")
                {
                    // This default is set before the switch, so text that matches no case, such as
                    // "0", "5" or lower-case "ff", leaves CheckAll.
                    m_CDParam.CDMode = TR3_CDMode.CheckAll;
                    switch (xr.ReadString())
                    {
                        case "00":
                            m_CDParam.CDMode = TR3_CDMode.CheckAll;
                            break;
                        case "01":
                            m_CDParam.CDMode = TR3_CDMode.CheckTypeA;
                            break;
                        case "02":
                            m_CDParam.CDMode = TR3_CDMode.CheckTypeB;
                            break;
                        case "03":
                            m_CDParam.CDMode = TR3_CDMode.CheckSIC;
                            break;
                        case "04":
                            m_CDParam.CDMode = TR3_CDMode.CheckISO15693;
                            break;
                        // FF is the only case outside the 00 to 04 run. The comparison is
                        // case-sensitive, so the text must be upper case to select NotRefreshCD.
                        case "FF":
                            m_CDParam.CDMode = TR3_CDMode.NotRefreshCD;
                            break;
                    }
                }
                else if (xr.Name == "TypeAReadBlock")
                {
                    m_CDParam.TypeAReadBlock = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "ISO15693StartBlock")
                {
                    // ISO15693StartBlock and ISO15693EndBlock are stored independently; nothing
                    // here checks that the start is not after the end.
                    m_CDParam.ISO15693StartBlock = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "ISO15693EndBlock")
                {
                    m_CDParam.ISO15693EndBlock = Convert.ToByte(xr.ReadString());
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
		
		#endregion

        #region SaveXmlFile
        /// <summary>
        /// XMLファイルの保存
        /// </summary>
        public void SaveXmlFile()
        {
            // Writes the current member settings into the file named by m_filePath. Failures are
            // shown in message boxes and not thrown again, so the caller gets no exception or
            // return value that tells success from failure.
            string ErrMsg = "";
            try
            {
                // When the file does not exist, CreateXmlFile is called instead, and none of the
                // SaveXml_* writers below run in this call.
                if (!File.Exists(m_filePath)) CreateXmlFile(m_filePath);
                else
                {
                    // The existing file is loaded whole, so nodes that no writer touches, and any
                    // node a writer cannot find, are kept as they were when the document is saved
                    // again.
                    XmlDocument xmlDoc = new XmlDocument();
                    // A file that is not well-formed XML makes Load throw, which leads to the
                    // error dialogs below. The disk is written only by the Save at the end, so an
                    // exception from Load or from any writer leaves the file unchanged.
                    xmlDoc.Load(m_filePath);

                    // オプション
                    SaveXml_ApplicationInfo(xmlDoc);

                    // RWInterface
                    SaveXml_RWInterfaceInfo(xmlDoc);    // RW-Interface設定情報（COMポート、IPアドレス、等）
                    
                    // WriteOneByte
                    SaveXml_WriteOneByteInfo(xmlDoc);   // WriteOneByte設定情報（WriteOneByteコマンドの書込みOneByteデータ、書込みタイプ）

                    SaveXml_CurUIDInfo(xmlDoc);         // 現在ID設定情報
                    SaveXml_CtrlLEDInfo(xmlDoc);        // GPIO制御設定情報

                    // 動作設定用 (109Byteコマンド用)
                    SaveXml_CtrlBuzzerInfo(xmlDoc);     // リーダライタボード上のブザー鳴動回数設定情報
                    SaveXml_CtrlLEDBuzzerInfo(xmlDoc);  // リーダライタボード上の状態変化設定情報

                    // タグ読み／書きコマンド用
                    SaveXml_RWActionModeInfo(xmlDoc);   // 無線基本動作モード設定情報（プロトコル）
                    SaveXml_RFTagModeInfo(xmlDoc);      // タグエミュレーションモード設定情報
                    SaveXml_ReadInputInfo(xmlDoc);      // 現在ID Readコマンド設定情報
                    SaveXml_WriteInputInfo(xmlDoc);     // 現在ID Writeコマンド設定情報
                    SaveXml_WriteInputInfoBinary(xmlDoc);// 現在ID WriteBinaryコマンド設定情報
                    SaveXml_LockInputInfo(xmlDoc);      // 現在ID Lockコマンド設定情報
                    SaveXml_WriteMultiBlockInfo(xmlDoc);        // 現在ID 複数ブロック一括書込みWriteコマンド設定情報
                    SaveXml_WriteMultiBlockInfoBinary(xmlDoc);  // 現在ID 複数ブロック一括書込みWriteBinaryコマンド設定情報

                    // ライトワンス
                    SaveXml_SimpleWriteInfo(xmlDoc);    // タグ単純上書
                    SaveXml_SimpleWriteInfoBinary(xmlDoc);    // タグ単純上書

                    // 連続動作用
                    SaveXml_RDLoopCmdInfo(xmlDoc);      // RDLoopコマンド設定情報
                    SaveXml_RepeatCmdInfo(xmlDoc);      // Repeatコマンド設定情報

                    // 直接入力コマンド用
                    SaveXml_DirectInputInfo(xmlDoc);    // DirectInputコマンド設定情報

                    SaveXml_SetByteInfo(xmlDoc);        // SetByteコマンド設定情報

                    SaveXml_LANConfPswInfo(xmlDoc);     // LAN接続時のコンフィギュレーションモード移行パスワード情報
                    SaveXml_LANInitialConfInfo(xmlDoc); // LAN接続時の初期設定情報

                    SaveXml_GateActionModeInfo(xmlDoc); // ゲート動作モード設定情報

                    // ゲート機向けコマンド設定
                    SaveXml_BuzzerLampLEDRerayInfo(xmlDoc);     // ゲート機向けコマンド設定情報  
                    SaveXml_GateReadCountInfo(xmlDoc);          // 読み取り回数リクエスト  
                    SaveXml_GateWriteCountInfo(xmlDoc);
                    SaveXml_SoundLampInfo(xmlDoc);

                    // 汎用コマンド設定
                    SaveXml_ISO15693ThroughCmdInfo(xmlDoc);     // ISO/IEC15693汎用スルーコマンド設定情報

                    // NXPカード向けMIFARE拡張コマンド設定
                    SaveXml_NXP_SetPasswordInfo(xmlDoc);        // NXPパスワード設定情報
                    SaveXml_NXP_WritePasswordInfo(xmlDoc);      // NXPパスワード書込み設定情報
                    SaveXml_NXP_LockPasswordInfo(xmlDoc);       // NXPパスワードロック情報
                    SaveXml_NXP_ProtectPageInfo(xmlDoc);        // NXP標準設定モード保護情報
                    SaveXml_NXP_ProtectPageInfo2(xmlDoc);        // NXP標準設定モード保護情報
                    SaveXml_NXP_LockPageProtectionConditionInfo(xmlDoc);   // NXPページ保護条件設定ロック情報
                    SaveXml_NXP_WriteEASIDInfo(xmlDoc);         // NXP EAS/AFI書込み設定情報
                    SaveXml_NXP_InventoryReadInfo(xmlDoc);      // NXP Inventory Read設定情報
                    SaveXml_NXP_EASAlarmInfo(xmlDoc);           // NXP EAS_Alarm設定情報
                    SaveXml_NXP_CertificationInfo(xmlDoc);      // NXP Certification設定情報 
                    SaveXml_NXP_WritePasswordAllInfo(xmlDoc);      // NXP WritePasswordAll設定情報  

                    // NXPカード向けMIFARE標準サポート設定
                    SaveXml_NXP_CountPresetInfo(xmlDoc);        // NXP カウンタ加減算設定情報

                    // XXカード向け拡張設定
                    SaveXml_ST_PresentSectorPasswordInfo(xmlDoc);   // SectorPassword照合設定情報
                    SaveXml_ST_WriteSectorPasswordInfo(xmlDoc);     // SectorPassword書込み設定情報
                    SaveXml_ST_LockSectorInfo(xmlDoc);              // Sector Passwordロック設定

                    // ISO/IEC14443 TypeA/Mifareライクカード設定
                    SaveXml_TypeAThroughCmdInfo(xmlDoc);        // ISO/IEC14443 TypeAスルーコマンド設定情報

                    // Felicaカード 設定
                    SaveXml_REQCInfo(xmlDoc);           // REQC設定情報
                    SaveXml_FelicaThroughCmdInfo(xmlDoc);// Felicaスルーコマンド設定情報
                    // Felica機能強化設定
                    SaveXml_FelicaReadInputInfo(xmlDoc);      // Felica追加ID Readコマンド設定情報
                    SaveXml_FelicaWriteInputInfo(xmlDoc);     // Felica追加ID Writeコマンド設定情報

                    // ANDROID NDEF形式 NFCフォーラム標準T3T用書込みコマンド設定
                    SaveXml_NDEFDlgSPWriteInfo(xmlDoc);         // NDEF形式書込みコマンド設定情報
                    
                    // EPC UHF 設定
                    SaveXml_EPC_SelectCmdParamInfo(xmlDoc);     // Selectコマンド用設定情報
                    SaveXml_EPC_InventoryCmdParamInfo(xmlDoc);  // Inventoryコマンド用設定情報

                    SaveXml_EPC_InventoryReadCmdParamInfo(xmlDoc);// InventoryReadコマンド用調整情報

                    SaveXml_EPC_ReadParamInfo(xmlDoc);          // Read  コマンド用アドレス・データ情報
                    SaveXml_EPC_WriteParamInfo(xmlDoc);         // WriteコマンドID情報
                    SaveXml_EPC_KillParamInfo(xmlDoc);          // Killパスワード情報
                    SaveXml_EPC_LockParamInfo(xmlDoc);          // Lock情報
                    SaveXml_EPC_AccessParamInfo(xmlDoc);        // アクセスパスワード情報
                    SaveXml_EPC_BlockWriteParamInfo(xmlDoc);    // ブロックライト情報
                    SaveXml_EPC_ChangeConfigWordParamInfo(xmlDoc);  // コンフィグワード情報

                    // Mifareライク カード
                    SaveXml_MifareCmdParamInfo(xmlDoc);         // Mifareライク カードコマンド情報

                    // ISO/IEC14443 TypeB 設定情報
                    SaveXml_REQBInfo(xmlDoc);                   // REQB設定情報
                    SaveXml_ATTRIBInfo(xmlDoc);                 // ATTRIB設定情報
                    SaveXml_TypeBThroughCmdInfo(xmlDoc);        // スルーコマンド設定情報

                    // Felica専用モード (3DES)
                    SaveXml_Felica3DESInfo(xmlDoc);             // Felica3DES設定情報

                    // カード検知設定
                    SaveXml_CDParamInfo(xmlDoc);                // カード検知設定情報

                    // ファイルを保存
                    xmlDoc.Save(m_filePath);
                }
            }
            catch (Exception e)
            {
                // The first dialog shows e.ToString(), which gives the exception type, message and
                // stack trace.
                ErrMsg = "XMLファイルの保存中にエラーが発生しました。";
                ErrMsg += "\r\n";
                ErrMsg += "\r\n";
                ErrMsg += "[エラー詳細]";
                ErrMsg += "\r\n";
                ErrMsg += e.ToString();
                MessageBox.Show(ErrMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // This second dialog follows every failure, whatever its cause, so a malformed
                // file still produces the administrator-rights hint.
                ErrMsg = "管理者権限で実行していない可能性があります。\r\n";
                ErrMsg += "以下の設定を確認してください。\r\n";
                ErrMsg += "\r\n";
                ErrMsg += "「デスクトップ上のショートカット」または「プログラムの実行ファイル」からプロパティを開き、「互換性」タブの「管理者としてこのプログラムを実行する」にチェックを入れておくことで、常に管理者として実行することが可能です。 ";
                MessageBox.Show(ErrMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        #endregion

        #region SaveXml_ApplicationInfo
        /// <summary>
        /// ApplicationInfoセクション保存
        /// </summary>
        /// <param name="xmlDoc"></param>
        private void SaveXml_ApplicationInfo(XmlDocument xmlDoc)
        {
            // Each setting follows the same pattern. Nodes are selected by a path from the
            // document, so the root element must be configuration. Only the first match is
            // updated, and a setting with no matching node is skipped silently, because no node is
            // created here.
            XmlNode xDocNode;
            XmlNodeList xNodeList = xmlDoc.SelectNodes("configuration/ApplicationInfo/ActivePage");
            if (xNodeList.Count > 0)
            {
                // xDocNode is the live node inside xmlDoc, so setting its InnerText changes the
                // document directly.
                xDocNode = xNodeList.Item(0);
                // The enum is cast to int: 0 is saved as "0" and every other value as "1", so only
                // a two-valued setting keeps its exact value when saved.
                xDocNode.InnerText = ((int)m_Application.ActivePage == 0) ? "0" : "1";
                // ReplaceChild is given the same node as both the new and the old child, so the
                // node stays in its own place and the text just set is what remains.
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }

            xNodeList = xmlDoc.SelectNodes("configuration/ApplicationInfo/RWType");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                // The node is preset to "0" before the switch, so an APL_RWType value not listed
                // below is saved as if it were FixationOrModule.
                xDocNode.InnerText = "0";
                switch (m_Application.RWType)
                {
                    case APL_RWType.FixationOrModule:
                        xDocNode.InnerText = "0";
                        break;
                    case APL_RWType.TR3G001B:
                        xDocNode.InnerText = "1";
                        break;
                    case APL_RWType.TR3G003:
                        xDocNode.InnerText = "2";
                        break;
                    case APL_RWType.CFRW:
                        xDocNode.InnerText = "3";
                        break;
                }
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }

            xNodeList = xmlDoc.SelectNodes("configuration/ApplicationInfo/CmdTimeout");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                // CmdTimeout is written as the text of its number via Convert.ToString.
                xDocNode.InnerText = Convert.ToString(m_Application.CmdTimeout);
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }

            xNodeList = xmlDoc.SelectNodes("configuration/ApplicationInfo/WriteMode");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                xDocNode.InnerText = ((int)m_Application.WriteMode == 0) ? "0" : "1";
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }

            xNodeList = xmlDoc.SelectNodes("configuration/ApplicationInfo/ActiveLog");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                xDocNode.InnerText = ((int)m_Application.ActiveLog == 0) ? "0" : "1";
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }

            xNodeList = xmlDoc.SelectNodes("configuration/ApplicationInfo/LogFolder");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                // Strings such as the log folder are written as they are; XmlDocument escapes
                // characters such as & and < when it saves.
                xDocNode.InnerText = m_Application.LogFolder;
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }

            xNodeList = xmlDoc.SelectNodes("configuration/ApplicationInfo/SendRWID");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                xDocNode.InnerText = ((int)m_Application.SendRWID == 0) ? "0" : "1";
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }

            xNodeList = xmlDoc.SelectNodes("configuration/ApplicationInfo/RWID");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                xDocNode.InnerText = Convert.ToString(m_Application.RWID);
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }

            xNodeList = xmlDoc.SelectNodes("configuration/ApplicationInfo/DispRespData");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                xDocNode.InnerText = ((int)m_Application.DispRespData == 0) ? "0" : "1";
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }

            xNodeList = xmlDoc.SelectNodes("configuration/ApplicationInfo/BlockSize");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                // Block4Bytes is saved as "4"; any other block size, not only an 8-byte one, is
                // saved as "8".
                xDocNode.InnerText = (m_Application.BlockSize == TR3_BlockSize.Block4Bytes) ? "4" : "8";
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }

            xNodeList = xmlDoc.SelectNodes("configuration/ApplicationInfo/Inventory2RespSeq");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                xDocNode.InnerText = ((int)m_Application.Inventory2RespSeq == 0) ? "0" : "1";
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }

            // 自動読み取りログ
            xNodeList = xmlDoc.SelectNodes("configuration/ApplicationInfo/AutoReadLogDisp");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                xDocNode.InnerText = ((int)m_Application.AutoReadLogDisp == 0) ? "0" : "1";
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }

            // 読取回数表示
            xNodeList = xmlDoc.SelectNodes("configuration/ApplicationInfo/ReadCountDisp");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                xDocNode.InnerText = ((int)m_Application.ReadCountDisp == 0) ? "0" : "1";
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }

            // ゲート動作モードの読取回数増分ファイル
            xNodeList = xmlDoc.SelectNodes("configuration/ApplicationInfo/GateReadCountFile");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                xDocNode.InnerText = m_Application.GateReadCountFile;
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }

            // UID検索指定時に、対象を絞り込んで誤検知を減らす場合
            // エンコードフラグ = 1Byte
            xNodeList = xmlDoc.SelectNodes("configuration/ApplicationInfo/OptionFlag/uid_flag");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                // uid_flag uses two-character codes: DontUseUID is "00", SearchUIDPerfect "01" and
                // SearchUIDPartial "10". Any unlisted value stays at the preset "00".
                xDocNode.InnerText = "00";
                switch (m_Application.OptionFlag.UIDOption)
                {
                    case RFID_UIDOption.DontUseUID:
                        xDocNode.InnerText = "00";
                        break;
                    case RFID_UIDOption.SearchUIDPerfect:
                        xDocNode.InnerText = "01";
                        break;
                    case RFID_UIDOption.SearchUIDPartial:
                        xDocNode.InnerText = "10";
                        break;
                }
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }

            // Selectedフラグ
            xNodeList = xmlDoc.SelectNodes("configuration/ApplicationInfo/OptionFlag/select_flag");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                // Unselect is saved as "0" and any other selection state as "1".
                xDocNode.InnerText = (m_Application.OptionFlag.SelectTag == RFID_SelectTag.Unselect) ? "0" : "1";
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }

            // Addressedフラグ
            xNodeList = xmlDoc.SelectNodes("configuration/ApplicationInfo/OptionFlag/address_flag");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                // address_flag is always written as "0"; no member value is read for it.
                xDocNode.InnerText = "0";
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }

            // Optionフラグ
            xNodeList = xmlDoc.SelectNodes("configuration/ApplicationInfo/OptionFlag/option_flag");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                // Here the member named Else maps to "0" and every other option value to "1".
                xDocNode.InnerText = (m_Application.OptionFlag.ElseOption == RFID_ElseOption.Else) ? "0" : "1";
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }

            // AFI_Flag
            xNodeList = xmlDoc.SelectNodes("configuration/ApplicationInfo/OptionFlag/afi_flag");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                xDocNode.InnerText = (m_Application.OptionFlag.AFIOption == RFID_AFIOption.UnusedAFI) ? "0" : "1";
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }

            // NBSlot_Flag
            xNodeList = xmlDoc.SelectNodes("configuration/ApplicationInfo/OptionFlag/nbslots_flag");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                // NBSlot16 is saved as "0" and any other slot setting as "1".
                xDocNode.InnerText = (m_Application.OptionFlag.NBSlot == RFID_NBSlot.NBSlot16) ? "0" : "1";
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }

            // UID
            xNodeList = xmlDoc.SelectNodes("configuration/ApplicationInfo/UID");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                // The UID string is stored unchanged, with no format check.
                xDocNode.InnerText = m_Application.UID;
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }
        }
        #endregion

        #region SaveXml_RWInterfaceInfo
        /// <summary>
        /// RW-Interface設定情報（COMポート、IPアドレス、等）
        /// </summary>
        /// <param name="xmlDoc"></param>
        private void SaveXml_RWInterfaceInfo(XmlDocument xmlDoc)
        {
            XmlNode xDocNode;
            // The interface choice is kept as an attribute on the RWInterfaceInfo element rather
            // than as a child element like the other settings.
            XmlNodeList xNodeList = xmlDoc.SelectNodes("configuration/RWInterfaceInfo");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                // A new attribute is created on every save. XmlAttributeCollection.Append removes
                // any attribute with the same name before adding this one, so repeated saves leave
                // a single RWInterface attribute.
                XmlAttribute xmlAtt = xmlDoc.CreateAttribute("RWInterface");
                // SerialInterface is saved as "0" and any other interface as "1".
                xmlAtt.Value = (m_RWInterface.RWInterface == TR3_RWInterface.SerialInterface) ? "0" : "1";
                xDocNode.Attributes.Append(xmlAtt);
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }

            xNodeList = xmlDoc.SelectNodes("configuration/RWInterfaceInfo/Serial/SerialPort");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                xDocNode.InnerText = Convert.ToString(m_RWInterface.SerialPort);
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }

            xNodeList = xmlDoc.SelectNodes("configuration/RWInterfaceInfo/Serial/SerialSpd");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                // The node is preset to "19200", so a TR3_SerialSpd value not listed below is
                // saved as 19200 bps. Each listed speed is written as its bps number; for example,
                // serialspd_115200bps gives "115200".
                xDocNode.InnerText = "19200";
                switch (m_RWInterface.SerialSpd)
                {
                    case TR3_SerialSpd.serialspd_9600bps:
                        xDocNode.InnerText = "9600";
                        break;
                    case TR3_SerialSpd.serialspd_19200bps:
                        xDocNode.InnerText = "19200";
                        break;
                    case TR3_SerialSpd.serialspd_38400bps:
                        xDocNode.InnerText = "38400";
                        break;
                    case TR3_SerialSpd.serialspd_115200bps:
                        xDocNode.InnerText = "115200";
                        break;
                }
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }

            xNodeList = xmlDoc.SelectNodes("configuration/RWInterfaceInfo/Serial/FlowControl");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                // The node is preset to "0", so FLOW_CONTROL_NULL and any unlisted mode are both
                // saved as "0", and RTSCTS as "1".
                xDocNode.InnerText = "0";
                switch (m_RWInterface.FlowControl)
                {
                    case FLOW_CONTROL.FLOW_CONTROL_NULL:
                        xDocNode.InnerText = "0";
                        break;
                    case FLOW_CONTROL.FLOW_CONTROL_RTSCTS:
                        xDocNode.InnerText = "1";
                        break;
                }
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }

            xNodeList = xmlDoc.SelectNodes("configuration/RWInterfaceInfo/Serial/RWAutoSearch");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                // Normal is saved as "0" and any other search mode as "1".
                xDocNode.InnerText = (m_RWInterface.RWAutoSearch == TR3_RWAutoSearch.Normal) ? "0" : "1";
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }

            xNodeList = xmlDoc.SelectNodes("configuration/RWInterfaceInfo/LAN/LANRWConnection");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                // ServerMode is saved as "0" and any other connection mode as "1".
                xDocNode.InnerText = (m_RWInterface.LANRWConnection == TR3_LANRWConnection.ServerMode) ? "0" : "1";
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }

            xNodeList = xmlDoc.SelectNodes("configuration/RWInterfaceInfo/LAN/ServerIPAddr");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                // The server address text is stored unchanged, with no check of its format.
                xDocNode.InnerText = m_RWInterface.ServerIPAddr;
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }

            xNodeList = xmlDoc.SelectNodes("configuration/RWInterfaceInfo/LAN/ServerTCPPort");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                // Both TCP ports are written as plain decimal numbers through Convert.ToString.
                xDocNode.InnerText = Convert.ToString(m_RWInterface.ServerTCPPort);
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }

            xNodeList = xmlDoc.SelectNodes("configuration/RWInterfaceInfo/LAN/AutoClientTCPPort");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                xDocNode.InnerText = Convert.ToString(m_RWInterface.AutoClientTCPPort);
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }
        }
        #endregion

        #region SaveXml_WriteOneByteInfo
        /// <summary>
        /// WriteOneByte設定情報
        /// </summary>
        /// <param name="xmlDoc"></param>
        private void SaveXml_WriteOneByteInfo(XmlDocument xmlDoc)
        {
            XmlNode xDocNode;
            // OneByte is written as the decimal text of the stored value.
            XmlNodeList xNodeList = xmlDoc.SelectNodes("configuration/WriteOneByteInfo/OneByte");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                xDocNode.InnerText = Convert.ToString(m_WriteOneByte.OneByte);
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }

            xNodeList = xmlDoc.SelectNodes("configuration/WriteOneByteInfo/WriteTagType");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                // FullSelect is saved as "0" and any other tag type as "1".
                xDocNode.InnerText = (m_WriteOneByte.WriteTagType == RFID_WriteTagType.FullSelect) ? "0" : "1";
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }
        }
        #endregion

        #region SaveXml_CurUIDInfo
        /// <summary>
        /// 現在IDのUID設定情報
        /// </summary>
        /// <param name="xmlDoc"></param>
        private void SaveXml_CurUIDInfo(XmlDocument xmlDoc)
        {
            XmlNode xDocNode;
            XmlNodeList xNodeList = xmlDoc.SelectNodes("configuration/CurUIDInfo/CurUID");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                // The current UID text is stored exactly as m_CurUID holds it.
                xDocNode.InnerText = m_CurUID.CurUID;
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }
        }
        #endregion

        #region SaveXml_CtrlLEDInfo
        /// <summary>
        /// リーダライタボード上のLED制御設定情報
        /// </summary>
        /// <param name="xmlDoc"></param>
        private void SaveXml_CtrlLEDInfo(XmlDocument xmlDoc)
        {
            XmlNode xDocNode;
            XmlNodeList xNodeList = xmlDoc.SelectNodes("configuration/CtrlLEDInfo/LEDColor");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                // GreenLED is saved as "0" and any other colour as "1", so only two colours keep
                // their exact value.
                xDocNode.InnerText = (m_CtrlLED.LEDColor == TR3_LEDColor.GreenLED) ? "0" : "1";
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }

            xNodeList = xmlDoc.SelectNodes("configuration/CtrlLEDInfo/LEDMode");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                // The node is preset to "0": LED_Off is "0", LED_On "1" and LED_Timer "2", and an
                // unlisted mode is saved as off.
                xDocNode.InnerText = "0";
                switch (m_CtrlLED.LEDMode)
                {
                    case TR3_LEDMode.LED_Off:
                        xDocNode.InnerText = "0";
                        break;
                    case TR3_LEDMode.LED_On:
                        xDocNode.InnerText = "1";
                        break;
                    case TR3_LEDMode.LED_Timer:
                        xDocNode.InnerText = "2";
                        break;
                }
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }

            xNodeList = xmlDoc.SelectNodes("configuration/CtrlLEDInfo/LEDTime");
            if (xNodeList.Count > 0)
            {
                xDocNode = xNodeList.Item(0);
                // LEDTime is written as its number text; its range is not checked here.
                xDocNode.InnerText = Convert.ToString(m_CtrlLED.LEDTime);
                xNodeList.Item(0).ParentNode.ReplaceChild(xDocNode, xNodeList.Item(0));
            }
        }
        #endregion

    }
}
