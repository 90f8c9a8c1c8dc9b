/*
 * Writes the reader-writer settings held in this class's m_ fields into the settings XML, one
 * private method per settings group, each taking the same XmlWriter. Every method follows one
 * pattern: it writes a comment naming the group, opens an element named after the group, writes
 * each field as explanatory comments followed by a child element holding the value as text, and
 * then closes the group element. Enum fields are mapped by switch statements to fixed codes or
 * names, bool fields become "0" or "1", and other values go through Convert.ToString or are copied
 * as strings. The methods only read the shared fields and keep no state between calls, so the
 * order of the groups in the output is the order in which the caller invokes them.
 */
using System;
using System.Xml;
using TR3NET2008Lib;

namespace TR3RWManager
{
    /// <summary>
    /// 設定ファイル（TR3RWManager.xml）にRFタグリーダライタの設定を出力
    /// </summary>
    partial class xmlTR3RWManager
    {
        /// <summary>
        /// TypeAThroughCmdInfoのデータをXMLへ出力
        /// </summary>
        /// <param name="xmlWr"></param>
        private void CreateXml_TypeAThroughCmdInfo(XmlWriter xmlWr)
        {
            // TextData is reused for every child element's value and Description for every comment
            // text. Both are overwritten before each use, so their empty initial values are never
            // written.
            string TextData = "";
            string Description = "";

            //TypeAThroughCmdInfoを作成する
            Description = "TypeAスルーコマンドに関する設定";
            // The group comment is written before the start element, so in the output it sits just
            // ahead of the TypeAThroughCmdInfo element as a sibling rather than inside it.
            xmlWr.WriteComment(Description);
            // Opens the group element, so every child written below lands inside it. This call
            // must stay paired with the WriteEndElement at the end of the method, or later groups
            // would nest under the wrong parent. The writer must already be at a point where an
            // element may start, such as inside a root element.
            xmlWr.WriteStartElement("TypeAThroughCmdInfo");
            //CmdType
            Description = "TypeAスルーコマンドのコマンド種別";
            xmlWr.WriteComment(Description);
            // XmlWriter.WriteComment throws if the text contains a double hyphen or ends with a
            // hyphen. Any new or edited description string in these methods must avoid both.
            Description = "0:リードコマンド（ビットデータ受信不可）";
            xmlWr.WriteComment(Description);
            Description = "1:ショートフレームコマンド";
            xmlWr.WriteComment(Description);
            Description = "2:リードコマンド（ビットデータ受信対応）";
            xmlWr.WriteComment(Description);
            Description = "3:ライトコマンド（ビットデータ受信対応）";
            xmlWr.WriteComment(Description);
            Description = "4:リード／ライトコマンド（ビットデータ受信不可）";
            xmlWr.WriteComment(Description);
            // Every path of the switch below, including default, reassigns TextData, so this
            // preset value is never the one written.
            TextData = "0";
            switch (m_TypeAThroughCmd.CmdType)
            {
                case TypeAThroughCmdType.TYPEA_READ:
                    TextData = "0"; break;
                case TypeAThroughCmdType.TYPEA_SHORTFLAME:
                    TextData = "1"; break;
                case TypeAThroughCmdType.TYPEA_READ_BIT:
                    TextData = "2"; break;
                // For example, a CmdType of TYPEA_WRITE_BIT reaches this case, and the CmdType
                // element gets the text 3, matching the fourth code listed in the comments above.
                case TypeAThroughCmdType.TYPEA_WRITE_BIT:
                    TextData = "3"; break;
                case TypeAThroughCmdType.TYPEA_READ_WRITE:
                    TextData = "4"; break;
                // Any value outside the five named members falls back to 0, so the written file
                // cannot tell such a value apart from TYPEA_READ.
                default:
                    TextData = "0"; break;
            }
            // WriteElementString writes the start tag, the escaped text and the end tag in one
            // call, so this child needs no separate end call.
            xmlWr.WriteElementString("CmdType", TextData);
            //Resplen
            Description = "受信データのデータ長";
            xmlWr.WriteComment(Description);
            // If Resplen is numeric, Convert.ToString writes it in plain decimal form, so a value
            // of 16 appears as 16, not as hex.
            TextData = System.Convert.ToString(m_TypeAThroughCmd.Resplen);
            xmlWr.WriteElementString("Resplen", TextData);
            //SendData
            Description = "RFタグへ送信するコマンド";
            xmlWr.WriteComment(Description);
            // SendData is already a string and is written unchanged. XmlWriter escapes characters
            // such as < and & in element text, so arbitrary command text still produces
            // well-formed XML.
            TextData = m_TypeAThroughCmd.SendData;
            xmlWr.WriteElementString("SendData", TextData);
            //waittime
            Description = "データ受信完了待ち時間";
            xmlWr.WriteComment(Description);
            // waittime is converted the same way as Resplen. Only the bare number is written, with
            // no unit attached.
            TextData = System.Convert.ToString(m_TypeAThroughCmd.waittime);
            xmlWr.WriteElementString("waittime", TextData);

            // Closes TypeAThroughCmdInfo, which returns the writer to the nesting level it had on
            // entry so the next group can follow as a sibling.
            xmlWr.WriteEndElement();
        }
        /// <summary>
        /// REQCInfoのデータをXMLへ出力
        /// </summary>
        /// <param name="xmlWr"></param>
        private void CreateXml_REQCInfo(XmlWriter xmlWr)
        {
            // Follows the same pattern as the TypeA method, but with three plain values and no
            // enum mapping.
            string TextData = "";
            string Description = "";

            //REQCInfoを作成する
            Description = "REQCコマンドに関する設定";
            xmlWr.WriteComment(Description);
            xmlWr.WriteStartElement("REQCInfo");
            //SCD01
            Description = "システムコードの下位バイト";
            xmlWr.WriteComment(Description);
            // SCD01 and SCD02 are written as two separate elements, SCD01 first, each with its own
            // number; they are not combined into one value here.
            TextData = System.Convert.ToString(m_REQC.SCD01);
            xmlWr.WriteElementString("SCD01", TextData);
            //SCD02
            Description = "システムコードの上位バイト";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_REQC.SCD02);
            xmlWr.WriteElementString("SCD02", TextData);
            //TSlotNo
            Description = "タイムスロット番号";
            xmlWr.WriteComment(Description);
            // TSlotNo is converted like the SCD fields. No range check is made, so whatever value
            // the field holds is written.
            TextData = System.Convert.ToString(m_REQC.TSlotNo);
            xmlWr.WriteElementString("TSlotNo", TextData);

            // Closes REQCInfo. Its three children are always written, even when the fields still
            // hold their default values.
            xmlWr.WriteEndElement();
        }
        /// <summary>
        /// FelicaThroughCmdInfoのデータをXMLへ出力
        /// </summary>
        /// <param name="xmlWr"></param>
        private void CreateXml_FelicaThroughCmdInfo(XmlWriter xmlWr)
        {
            // Same structure as the TypeA through-command method, but with three command codes
            // instead of five, and the values are read from m_FelicaThroughCmd.
            string TextData = "";
            string Description = "";

            //FelicaThroughCmdInfoを作成する
            Description = "Felicaスルーコマンドに関する設定";
            xmlWr.WriteComment(Description);
            xmlWr.WriteStartElement("FelicaThroughCmdInfo");
            //CmdType
            Description = "Felicaスルーコマンドのコマンド種別";
            xmlWr.WriteComment(Description);
            Description = "0:リードコマンド";
            xmlWr.WriteComment(Description);
            Description = "1:ライトコマンド（データ受信完了待ち時間指定）";
            xmlWr.WriteComment(Description);
            Description = "2:リード／ライトコマンド（データ受信完了待ち時間指定）";
            xmlWr.WriteComment(Description);
            // As in the TypeA method, every switch path reassigns TextData, so an unlisted CmdType
            // writes 0, the same code as FELICA_READ.
            TextData = "0";
            switch (m_FelicaThroughCmd.CmdType)
            {
                case FelicaThroughCmdType.FELICA_READ:
                    TextData = "0"; break;
                case FelicaThroughCmdType.FELICA_WRITE:
                    TextData = "1"; break;
                // For example, FELICA_READ_WRITE reaches this case and writes 2, which matches the
                // third code listed in the comments above.
                case FelicaThroughCmdType.FELICA_READ_WRITE:
                    TextData = "2"; break;
                default:
                    TextData = "0"; break;
            }
            xmlWr.WriteElementString("CmdType", TextData);
            //Resplen
            Description = "受信データのデータ長";
            xmlWr.WriteComment(Description);
            // Resplen, SendData and waittime use the same element names and order as the TypeA
            // group. The names do not clash because each set sits under its own parent element.
            TextData = System.Convert.ToString(m_FelicaThroughCmd.Resplen);
            xmlWr.WriteElementString("Resplen", TextData);
            //SendData
            Description = "RFタグへ送信するコマンド";
            xmlWr.WriteComment(Description);
            // The string is copied as is, with no check that it is valid command text.
            TextData = m_FelicaThroughCmd.SendData;
            xmlWr.WriteElementString("SendData", TextData);
            //waittime
            Description = "データ受信完了待ち時間";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_FelicaThroughCmd.waittime);
            xmlWr.WriteElementString("waittime", TextData);

            // Closes FelicaThroughCmdInfo after its four children.
            xmlWr.WriteEndElement();
        }
        /// <summary>
        /// FelicaReadInputInfoのデータをXMLへ出力
        /// </summary>
        /// <param name="xmlWr"></param>
        private void CreateXml_FelicaReadInputInfo(XmlWriter xmlWr)
        {
            // Repeats the SCD01, SCD02 and TSlotNo trio of the REQC group, read from
            // m_FelicaReadInput instead, and then adds a start block and a block count.
            string TextData = "";
            string Description = "";

            //FelicaReadInputInfoを作成する
            Description = "FeliCaリードコマンドパラメータに関する設定";
            xmlWr.WriteComment(Description);
            xmlWr.WriteStartElement("FelicaReadInputInfo");
            //SCD01
            Description = "システムコードの下位バイト";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_FelicaReadInput.SCD01);
            xmlWr.WriteElementString("SCD01", TextData);
            //SCD02
            Description = "システムコードの上位バイト";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_FelicaReadInput.SCD02);
            xmlWr.WriteElementString("SCD02", TextData);
            //TSlotNo
            Description = "タイムスロット番号";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_FelicaReadInput.TSlotNo);
            xmlWr.WriteElementString("TSlotNo", TextData);
            //StartBlock
            Description = "開始ブロック";
            xmlWr.WriteComment(Description);
            // StartBlock and ReadBlockLength together describe a block range. No check here ties
            // them together, so any pair of values is written.
            TextData = System.Convert.ToString(m_FelicaReadInput.StartBlock);
            xmlWr.WriteElementString("StartBlock", TextData);
            //ReadAddBlockLength
            Description = "ブロック数";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_FelicaReadInput.ReadBlockLength);
            xmlWr.WriteElementString("ReadBlockLength", TextData);

            // Closes FelicaReadInputInfo after its five children.
            xmlWr.WriteEndElement();
        }
        /// <summary>
        /// FelicaWriteInputInfoのデータをXMLへ出力
        /// </summary>
        /// <param name="xmlWr"></param>
        private void CreateXml_FelicaWriteInputInfo(XmlWriter xmlWr)
        {
            // Writes the same system-code and time-slot trio as the read group, then waittime, the
            // block range and the data to write.
            string TextData = "";
            string Description = "";

            //FelicaWriteInputInfoを作成する
            Description = "FeliCaライトコマンドパラメータに関する設定";
            xmlWr.WriteComment(Description);
            xmlWr.WriteStartElement("FelicaWriteInputInfo");
            //SCD01
            Description = "システムコードの下位バイト";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_FelicaWriteInput.SCD01);
            xmlWr.WriteElementString("SCD01", TextData);
            //SCD02
            Description = "システムコードの上位バイト";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_FelicaWriteInput.SCD02);
            xmlWr.WriteElementString("SCD02", TextData);
            //TSlotNo
            Description = "タイムスロット番号";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_FelicaWriteInput.TSlotNo);
            xmlWr.WriteElementString("TSlotNo", TextData);
            //waittime
            Description = "データ受信完了待ち時間";
            xmlWr.WriteComment(Description);
            // Unlike FelicaReadInputInfo, this group includes waittime, and it comes before the
            // block range, so the element order differs between the read and write groups.
            TextData = System.Convert.ToString(m_FelicaWriteInput.waittime);
            xmlWr.WriteElementString("waittime", TextData);
            //StartBlock
            Description = "開始ブロック";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_FelicaWriteInput.StartBlock);
            xmlWr.WriteElementString("StartBlock", TextData);
            //WriteBlockLength
            Description = "ブロック数";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_FelicaWriteInput.WriteBlockLength);
            xmlWr.WriteElementString("WriteBlockLength", TextData);
            //WriteData
            Description = "RFタグへ送信するコマンド";
            xmlWr.WriteComment(Description);
            TextData = m_FelicaWriteInput.WriteData;
            // WriteData is written as a raw string after the block count. Nothing here checks that
            // its length fits WriteBlockLength blocks.
            xmlWr.WriteElementString("WriteData", TextData);

            // Closes FelicaWriteInputInfo after its seven children.
            xmlWr.WriteEndElement();
        }
        /// <summary>
        /// NDEFDlgSPWriteInfoのデータをXMLへ出力
        /// </summary>
        /// <param name="xmlWr"></param>
        private void CreateXml_NDEFDlgSPWriteInfo(XmlWriter xmlWr)
        {
            // Writes twelve child elements: two tag selectors, the text and URL payload values,
            // four capability flags, two sizes and the option flag.
            string TextData = "";
            string Description = "";

            //NDEFDlgSPWriteInfo
            Description = "NDEFDlgSPWriteに関する設定";
            xmlWr.WriteComment(Description);
            xmlWr.WriteStartElement("NDEFDlgSPWriteInfo");
            //TargetTag
            Description = "TargetTag";
            xmlWr.WriteComment(Description);
            Description = "0:Mifare Ultralight";
            xmlWr.WriteComment(Description);
            Description = "1:my-d move";
            xmlWr.WriteComment(Description);
            Description = "2:NTAG203";
            xmlWr.WriteComment(Description);
            Description = "3:NFC Forum Type3";
            xmlWr.WriteComment(Description);
            // Unlike the command-type switches, the switch below has no default branch. This
            // preset 0 is therefore what gets written when TargetTag holds any member not listed,
            // which makes such a value look the same as MifareUltralight in the file.
            TextData = "0";
            switch (m_NDEFDlgSPWrite.TargetTag)
            {
                case NDEF_TargetTag.MifareUltralight:
                    TextData = "0"; break;
                case NDEF_TargetTag.MydMove:
                    TextData = "1"; break;
                // For example, a TargetTag of NTAG203 writes 2.
                case NDEF_TargetTag.NTAG203:
                    TextData = "2"; break;
                case NDEF_TargetTag.Type3:
                    TextData = "3"; break;
            }
            xmlWr.WriteElementString("TargetTag", TextData);
            //TargetTagType5
            Description = "TargetTagType5";
            xmlWr.WriteComment(Description);
            // TargetTagType5 is stored as a name rather than a number. Every path below reassigns
            // TextData, so this HFIPlus preset only survives through the HFIPlus case itself, and
            // an unlisted value ends up as Other.
            TextData = "HFIPlus";
            switch (m_NDEFDlgSPWrite.TargetTagType5)
            {
                // Each case writes its own string literal instead of calling ToString on the enum.
                // The text in the file is exactly the literal shown in each case, so anything that
                // reads this element must compare against those literals.
                case NDEF_TargetTag.HFIPlus:
                    TextData = "HFIPlus"; break;
                case NDEF_TargetTag.SLI:
                    TextData = "SLI"; break;
                case NDEF_TargetTag.SLIX2:
                    TextData = "SLIX2"; break;
                case NDEF_TargetTag.SLIS:
                    TextData = "SLIS"; break;
                case NDEF_TargetTag.myd02P:
                    TextData = "myd02P"; break;
                case NDEF_TargetTag.myd10P:
                    TextData = "myd10P"; break;
                case NDEF_TargetTag.MB89R118:
                    TextData = "MB89R118"; break;
                case NDEF_TargetTag.MB89R119:
                    TextData = "MB89R119"; break;
                case NDEF_TargetTag.MB89R112:
                    TextData = "MB89R112"; break;
                case NDEF_TargetTag.M24LR04E:
                    TextData = "M24LR04E"; break;
                case NDEF_TargetTag.M24LR16E:
                    TextData = "M24LR16E"; break;
                case NDEF_TargetTag.M24LR64E:
                    TextData = "M24LR64E"; break;
                case NDEF_TargetTag.ST25DV04K:
                    TextData = "ST25VD04K"; break;
                case NDEF_TargetTag.ST25DV16K:
                    TextData = "ST25VD16K"; break;
                case NDEF_TargetTag.ST25DV64K:
                    TextData = "ST25VD64K"; break;
                case NDEF_TargetTag.NTAG5:
                    TextData = "NTAG5"; break;
                // Other has its own case and is also the default, so both paths write the same
                // text.
                case NDEF_TargetTag.Other:
                    TextData = "Other"; break;
                default:
                    TextData = "Other"; break;
            }
            xmlWr.WriteElementString("TargetTagType5", TextData);
            //TextData
            Description = "テキストデータ";
            xmlWr.WriteComment(Description);
            // TextData is the name of both the local variable and the field on m_NDEFDlgSPWrite.
            // The field's string is copied into the local and written unchanged.
            TextData = m_NDEFDlgSPWrite.TextData;
            xmlWr.WriteElementString("TextData", TextData);
            //Abbreviation
            Description = "Abbreviation";
            xmlWr.WriteComment(Description);
            Description = "0:http://www.";
            xmlWr.WriteComment(Description);
            Description = "1:https://www.";
            xmlWr.WriteComment(Description);
            Description = "2:http://";
            xmlWr.WriteComment(Description);
            Description = "3:https://";
            xmlWr.WriteComment(Description);
            // The comments above map each code to a URL prefix, while the enum members are named
            // Hex01 to Hex04. The switch shifts each one down by one, so Hex01 writes 0 and Hex04
            // writes 3. There is no default, so any other value keeps this preset 0.
            TextData = "0";
            switch (m_NDEFDlgSPWrite.Abbreviation)
            {
                case NDEF_Abbreviation.Hex01:
                    TextData = "0"; break;
                case NDEF_Abbreviation.Hex02:
                    TextData = "1"; break;
                case NDEF_Abbreviation.Hex03:
                    TextData = "2"; break;
                case NDEF_Abbreviation.Hex04:
                    TextData = "3"; break;
            }
            xmlWr.WriteElementString("Abbreviation", TextData);
            //URL
            Description = "URL";
            xmlWr.WriteComment(Description);
            // URL is written unchanged. XmlWriter escapes any & in the text, so a URL containing a
            // query string still yields a well-formed element.
            TextData = m_NDEFDlgSPWrite.URL;
            xmlWr.WriteElementString("URL", TextData);
            //Add2byte
            Description = "2byteアドレス設定";
            xmlWr.WriteComment(Description);
            Description = "0:アドレスを1バイトで指定";
            xmlWr.WriteComment(Description);
            Description = "1:アドレスを2バイトで指定";
            xmlWr.WriteComment(Description);
            // Each bool flag is written as 0 for false and 1 for true, matching the two code
            // comments just above it. For example, Add2byte set to true writes 1.
            if (!m_NDEFDlgSPWrite.Add2byte)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            xmlWr.WriteElementString("Add2byte", TextData);
            //MBREAD
            Description = "ReadMultipleBLocksコマンド対応可否";
            xmlWr.WriteComment(Description);
            Description = "0:ReadMultipleBLocksコマンド未対応";
            xmlWr.WriteComment(Description);
            Description = "1:ReadMultipleBLocksコマンド対応";
            xmlWr.WriteComment(Description);
            // MBREAD, LockBlock and SpecialFrame use the same false-to-0, true-to-1 rule, each
            // under its own element.
            if (!m_NDEFDlgSPWrite.MBREAD)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            xmlWr.WriteElementString("MBREAD", TextData);
            //LockBlock
            Description = "LockBlockコマンド対応可否";
            xmlWr.WriteComment(Description);
            Description = "0:LockBlockコマンド未対応";
            xmlWr.WriteComment(Description);
            Description = "1:LockBlockコマンド対応";
            xmlWr.WriteComment(Description);
            if (!m_NDEFDlgSPWrite.LockBlock)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            xmlWr.WriteElementString("LockBlock", TextData);
            //SpecialFrame
            Description = "SpecialFrame対応可否(option_flag=1の書き込み対応可否)";
            xmlWr.WriteComment(Description);
            Description = "0:SpecialFrame未対応";
            xmlWr.WriteComment(Description);
            Description = "1:SpecialFrame対応";
            xmlWr.WriteComment(Description);
            // The SpecialFrame description also mentions option_flag, but SpecialFrame and
            // OptionFlag are separate bool fields. Nothing here keeps the two consistent.
            if (!m_NDEFDlgSPWrite.SpecialFrame)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            xmlWr.WriteElementString("SpecialFrame", TextData);
            //UserMemory
            Description = "UserMemory";
            xmlWr.WriteComment(Description);
            // UserMemory and BlockSize go through Convert.ToString and get only a one-word
            // comment, with no list of allowed values.
            TextData = System.Convert.ToString(m_NDEFDlgSPWrite.UserMemory);
            xmlWr.WriteElementString("UserMemory", TextData);
            //BlockSize
            Description = "BlockSize";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_NDEFDlgSPWrite.BlockSize);
            xmlWr.WriteElementString("BlockSize", TextData);
            //OptionFlag
            Description = "書き込み時のoption_flagの設定";
            xmlWr.WriteComment(Description);
            Description = "0:option_flag=0";
            xmlWr.WriteComment(Description);
            Description = "1:option_flag=1";
            xmlWr.WriteComment(Description);
            // OptionFlag is the last child, so it is the final element written before
            // NDEFDlgSPWriteInfo closes.
            if (!m_NDEFDlgSPWrite.OptionFlag)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            xmlWr.WriteElementString("OptionFlag", TextData);
            //最終
            xmlWr.WriteEndElement();
        }
        /// <summary>
        /// EPC_SelectCmdParamInfoのデータをXMLへ出力
        /// </summary>
        /// <param name="xmlWr"></param>
        private void CreateXml_EPC_SelectCmdParamInfo(XmlWriter xmlWr)
        {
            // Writes the select-command parameters as eight children. Only Truncate is mapped
            // explicitly; the other values are converted or copied directly.
            string TextData = "";
            string Description = "";

            //EPC_SelectCmdParamInfo
            Description = "EPC_SelectCmdParamに関する設定";
            xmlWr.WriteComment(Description);
            xmlWr.WriteStartElement("EPC_SelectCmdParamInfo");
            //Target
            Description = "Target";
            xmlWr.WriteComment(Description);
            // Target, Action and MemBank are passed to Convert.ToString rather than mapped by a
            // switch. If any of them is an enum, the file receives its member name rather than a
            // number.
            TextData = System.Convert.ToString(m_EPC_SelectCmdParam.Target);
            xmlWr.WriteElementString("Target", TextData);
            //Action
            Description = "Action";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_SelectCmdParam.Action);
            xmlWr.WriteElementString("Action", TextData);
            //MemBank
            Description = "MemBank";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_SelectCmdParam.MemBank);
            xmlWr.WriteElementString("MemBank", TextData);
            //Truncate
            Description = "Truncate";
            xmlWr.WriteComment(Description);
            // Truncate tests the true case first, the reverse of the other bool blocks in these
            // methods, but the mapping is the same: true writes 1 and false writes 0.
            if (m_EPC_SelectCmdParam.Truncate)
            {
                TextData = "1";
            }
            else
            {
                TextData = "0";
            }
            xmlWr.WriteElementString("Truncate", TextData);
            //PtrLen
            Description = "PtrLen";
            xmlWr.WriteComment(Description);
            // PtrLen, S_MaskAdd and MaskLength are each written as independent values. No relation
            // between them is checked here.
            TextData = System.Convert.ToString(m_EPC_SelectCmdParam.PtrLen);
            xmlWr.WriteElementString("PtrLen", TextData);
            //S_MaskAdd
            Description = "S_MaskAdd";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_SelectCmdParam.S_MaskAdd);
            xmlWr.WriteElementString("S_MaskAdd", TextData);
            //MaskLength
            Description = "MaskLength";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_SelectCmdParam.MaskLength);
            xmlWr.WriteElementString("MaskLength", TextData);
            //MaskValue
            Description = "MaskValue";
            xmlWr.WriteComment(Description);
            // MaskValue is copied as a string, while MaskLength is written separately. Nothing
            // here checks that the mask text matches the length.
            TextData = m_EPC_SelectCmdParam.MaskValue;
            xmlWr.WriteElementString("MaskValue", TextData);
            //最終
            xmlWr.WriteEndElement();
        }
        /// <summary>
        /// EPC_InventoryCmdParamInfoのデータをXMLへ出力
        /// </summary>
        /// <param name="xmlWr"></param>
        private void CreateXml_EPC_InventoryCmdParamInfo(XmlWriter xmlWr)
        {
            // Writes the inventory parameters as nine children: eight converted values, followed
            // by the Q_AutoResize flag.
            string TextData = "";
            string Description = "";

            //EPC_InventoryCmdParamInfo
            Description = "EPC_InventoryCmdParamに関する設定";
            xmlWr.WriteComment(Description);
            xmlWr.WriteStartElement("EPC_InventoryCmdParamInfo");
            //Session
            Description = "Session";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_InventoryCmdParam.Session);
            xmlWr.WriteElementString("Session", TextData);
            //Sel
            Description = "Sel";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_InventoryCmdParam.Sel);
            xmlWr.WriteElementString("Sel", TextData);
            //TRext
            Description = "TRext";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_InventoryCmdParam.TRext);
            xmlWr.WriteElementString("TRext", TextData);
            //M
            Description = "M";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_InventoryCmdParam.M);
            xmlWr.WriteElementString("M", TextData);
            //DR
            Description = "DR";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_InventoryCmdParam.DR);
            xmlWr.WriteElementString("DR", TextData);
            //Q
            Description = "Q";
            xmlWr.WriteComment(Description);
            // Q, Qmin and Qmax are written as three separate values. No ordering between them is
            // enforced here.
            TextData = System.Convert.ToString(m_EPC_InventoryCmdParam.Q);
            xmlWr.WriteElementString("Q", TextData);
            //Qmin
            Description = "Qmin";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_InventoryCmdParam.Qmin);
            xmlWr.WriteElementString("Qmin", TextData);
            //Qmax
            Description = "Qmax";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_InventoryCmdParam.Qmax);
            xmlWr.WriteElementString("Qmax", TextData);
            //Q_AutoResize
            Description = "Q_AutoResize";
            xmlWr.WriteComment(Description);
            // Q_AutoResize follows the false-to-0, true-to-1 rule.
            if (!m_EPC_InventoryCmdParam.Q_AutoResize)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            xmlWr.WriteElementString("Q_AutoResize", TextData);
            //最終
            xmlWr.WriteEndElement();
        }
        /// <summary>
        /// EPC_InventoryReadCmdParamInfoのデータをXMLへ出力
        /// </summary>
        /// <param name="xmlWr"></param>
        private void CreateXml_EPC_InventoryReadCmdParamInfo(XmlWriter xmlWr)
        {
            // Starts with the same nine elements, in the same order and with the same names, as
            // EPC_InventoryCmdParamInfo, but reads them from m_EPC_InventoryReadCmdParam. It then
            // adds four read-location values and the TID_Read flag, fourteen children in all.
            string TextData = "";
            string Description = "";

            //EPC_InventoryReadCmdParamInfo
            Description = "EPC_InventoryReadCmdParamに関する設定";
            xmlWr.WriteComment(Description);
            xmlWr.WriteStartElement("EPC_InventoryReadCmdParamInfo");
            //Session
            Description = "Session";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_InventoryReadCmdParam.Session);
            xmlWr.WriteElementString("Session", TextData);
            //Sel
            Description = "Sel";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_InventoryReadCmdParam.Sel);
            xmlWr.WriteElementString("Sel", TextData);
            //TRext
            Description = "TRext";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_InventoryReadCmdParam.TRext);
            xmlWr.WriteElementString("TRext", TextData);
            //M
            Description = "M";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_InventoryReadCmdParam.M);
            xmlWr.WriteElementString("M", TextData);
            //DR
            Description = "DR";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_InventoryReadCmdParam.DR);
            xmlWr.WriteElementString("DR", TextData);
            //Q
            Description = "Q";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_InventoryReadCmdParam.Q);
            xmlWr.WriteElementString("Q", TextData);
            //Qmin
            Description = "Qmin";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_InventoryReadCmdParam.Qmin);
            xmlWr.WriteElementString("Qmin", TextData);
            //Qmax
            Description = "Qmax";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_InventoryReadCmdParam.Qmax);
            xmlWr.WriteElementString("Qmax", TextData);
            //Q_AutoResize
            Description = "Q_AutoResize";
            xmlWr.WriteComment(Description);
            if (!m_EPC_InventoryReadCmdParam.Q_AutoResize)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            xmlWr.WriteElementString("Q_AutoResize", TextData);
            //MemBank
            Description = "MemBank";
            xmlWr.WriteComment(Description);
            // MemBank, WordPtrLen, WordPtr and WordCount follow, the same four names that
            // EPC_ReadParamInfo writes under its own parent.
            TextData = System.Convert.ToString(m_EPC_InventoryReadCmdParam.MemBank);
            xmlWr.WriteElementString("MemBank", TextData);
            //WordPtrLen
            Description = "WordPtrLen";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_InventoryReadCmdParam.WordPtrLen);
            xmlWr.WriteElementString("WordPtrLen", TextData);
            //WordPtr
            Description = "WordPtr";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_InventoryReadCmdParam.WordPtr);
            xmlWr.WriteElementString("WordPtr", TextData);
            //WordCount
            Description = "WordCount";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_InventoryReadCmdParam.WordCount);
            xmlWr.WriteElementString("WordCount", TextData);
            //TID_Read
            Description = "TID_Read";
            xmlWr.WriteComment(Description);
            // TID_Read is the last child and uses the same false-to-0, true-to-1 rule.
            if (!m_EPC_InventoryReadCmdParam.TID_Read)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            xmlWr.WriteElementString("TID_Read", TextData);
            //最終
            xmlWr.WriteEndElement();
        }
        /// <summary>
        /// EPC_ReadParamInfoのデータをXMLへ出力
        /// </summary>
        /// <param name="xmlWr"></param>
        private void CreateXml_EPC_ReadParamInfo(XmlWriter xmlWr)
        {
            // Writes only the four read-location values, each passed through Convert.ToString,
            // under EPC_ReadParamInfo.
            string TextData = "";
            string Description = "";

            //EPC_ReadParamInfo
            Description = "EPC_ReadParamに関する設定";
            xmlWr.WriteComment(Description);
            xmlWr.WriteStartElement("EPC_ReadParamInfo");
            //MemBank
            Description = "MemBank";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_ReadParam.MemBank);
            xmlWr.WriteElementString("MemBank", TextData);
            //WordPtrLen
            Description = "WordPtrLen";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_ReadParam.WordPtrLen);
            xmlWr.WriteElementString("WordPtrLen", TextData);
            //WordPtr
            Description = "WordPtr";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_ReadParam.WordPtr);
            xmlWr.WriteElementString("WordPtr", TextData);
            //WordCount
            Description = "WordCount";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_ReadParam.WordCount);
            xmlWr.WriteElementString("WordCount", TextData);
            //最終
            xmlWr.WriteEndElement();
        }
        /// <summary>
        /// EPC_WriteParamInfoのデータをXMLへ出力
        /// </summary>
        /// <param name="xmlWr"></param>
        private void CreateXml_EPC_WriteParamInfo(XmlWriter xmlWr)
        {
            // Writes the same first three location fields as the read group, but no WordCount. The
            // data is written instead as two strings.
            string TextData = "";
            string Description = "";

            //EPC_WriteParamInfo
            Description = "EPC_WriteParamに関する設定";
            xmlWr.WriteComment(Description);
            xmlWr.WriteStartElement("EPC_WriteParamInfo");
            //MemBank
            Description = "MemBank";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_WriteParam.MemBank);
            xmlWr.WriteElementString("MemBank", TextData);
            //WordPtrLen
            Description = "WordPtrLen";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_WriteParam.WordPtrLen);
            xmlWr.WriteElementString("WordPtrLen", TextData);
            //WordPtr
            Description = "WordPtr";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_WriteParam.WordPtr);
            xmlWr.WriteElementString("WordPtr", TextData);
            //WriteDataString
            Description = "WriteDataString";
            xmlWr.WriteComment(Description);
            // WriteDataString and WriteDataBinary are both written unchanged as separate elements.
            // Nothing here derives one from the other or checks that they match.
            TextData = m_EPC_WriteParam.WriteDataString;
            xmlWr.WriteElementString("WriteDataString", TextData);
            //WriteDataBinary
            Description = "WriteDataBinary";
            xmlWr.WriteComment(Description);
            TextData = m_EPC_WriteParam.WriteDataBinary;
            // Both data elements are always written, even when one of the strings is empty.
            xmlWr.WriteElementString("WriteDataBinary", TextData);
            //最終
            xmlWr.WriteEndElement();
        }
        /// <summary>
        /// EPC_KillParamInfoのデータをXMLへ出力
        /// </summary>
        /// <param name="xmlWr"></param>
        private void CreateXml_EPC_KillParamInfo(XmlWriter xmlWr)
        {
            // Writes four PSW values followed by four bool flags, eight children in all.
            string TextData = "";
            string Description = "";

            //EPC_KillParamInfo
            Description = "EPC_KillParamに関する設定";
            xmlWr.WriteComment(Description);
            xmlWr.WriteStartElement("EPC_KillParamInfo");
            // PSW01
            Description = "PSW01";
            xmlWr.WriteComment(Description);
            // The four PSW parts are written as separate elements in order from 01 to 04, rather
            // than joined into one value.
            TextData = System.Convert.ToString(m_EPC_KillParam.PSW01);
            xmlWr.WriteElementString("PSW01", TextData);
            // PSW02
            Description = "PSW02";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_KillParam.PSW02);
            xmlWr.WriteElementString("PSW02", TextData);
            // PSW03
            Description = "PSW03";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_KillParam.PSW03);
            xmlWr.WriteElementString("PSW03", TextData);
            // PSW04
            Description = "PSW04";
            xmlWr.WriteComment(Description);
            TextData = System.Convert.ToString(m_EPC_KillParam.PSW04);
            xmlWr.WriteElementString("PSW04", TextData);
            // Recom_LSB
            Description = "Recom_LSB";
            xmlWr.WriteComment(Description);
            // Recom_LSB, Recom_2SB, Recom_3SB and XOR_En each use the false-to-0, true-to-1 rule.
            // For example, XOR_En set to true writes 1.
            if (!m_EPC_KillParam.Recom_LSB)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            xmlWr.WriteElementString("Recom_LSB", TextData);
            // Recom_2SB
            Description = "Recom_2SB";
            xmlWr.WriteComment(Description);
            if (!m_EPC_KillParam.Recom_2SB)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            xmlWr.WriteElementString("Recom_2SB", TextData);
            // Recom_3SB
            Description = "Recom_3SB";
            xmlWr.WriteComment(Description);
            if (!m_EPC_KillParam.Recom_3SB)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            xmlWr.WriteElementString("Recom_3SB", TextData);
            // XOR_En
            Description = "XOR_En";
            xmlWr.WriteComment(Description);
            if (!m_EPC_KillParam.XOR_En)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            // XOR_En is the last child before EPC_KillParamInfo closes.
            xmlWr.WriteElementString("XOR_En", TextData);
            //最終
            xmlWr.WriteEndElement();
        }
        /// <summary>
        /// EPC_LockParamInfoのデータをXMLへ出力
        /// </summary>
        /// <param name="xmlWr"></param>
        private void CreateXml_EPC_LockParamInfo(XmlWriter xmlWr)
        {
            // Writes twenty bool flags as 0 or 1. The areas come in the order TID, UII, User,
            // AccessPwd and KillPwd; within each area a Mask pair precedes an Action pair, and
            // each pair lists permaLock before pwdWrite.
            string TextData = "";
            string Description = "";

            //EPC_LockParamInfo
            Description = "EPC_LockParamに関する設定";
            xmlWr.WriteComment(Description);
            xmlWr.WriteStartElement("EPC_LockParamInfo");
            //TIDMask_permaLock
            Description = "TIDMask_permaLock";
            xmlWr.WriteComment(Description);
            // Every flag below repeats this same if/else, where false writes 0 and true writes 1.
            // For example, TIDMask_permaLock set to true yields a TIDMask_permaLock element with
            // the text 1.
            if (!m_EPC_LockParam.TIDMask_permaLock)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            xmlWr.WriteElementString("TIDMask_permaLock", TextData);
            //TIDMask_pwdWrite
            Description = "TIDMask_pwdWrite";
            xmlWr.WriteComment(Description);
            if (!m_EPC_LockParam.TIDMask_pwdWrite)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            xmlWr.WriteElementString("TIDMask_pwdWrite", TextData);
            //TIDAction_permaLock
            Description = "TIDAction_permaLock";
            xmlWr.WriteComment(Description);
            if (!m_EPC_LockParam.TIDAction_permaLock)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            xmlWr.WriteElementString("TIDAction_permaLock", TextData);
            //TIDAction_pwdWrite
            Description = "TIDAction_pwdWrite";
            xmlWr.WriteComment(Description);
            if (!m_EPC_LockParam.TIDAction_pwdWrite)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            xmlWr.WriteElementString("TIDAction_pwdWrite", TextData);
            //UIIMask_permaLock
            Description = "UIIMask_permaLock";
            xmlWr.WriteComment(Description);
            // The UII flags start the second block of four, in the same Mask-then-Action order as
            // the TID block.
            if (!m_EPC_LockParam.UIIMask_permaLock)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            xmlWr.WriteElementString("UIIMask_permaLock", TextData);
            //UIIMask_pwdWrite
            Description = "UIIMask_pwdWrite";
            xmlWr.WriteComment(Description);
            if (!m_EPC_LockParam.UIIMask_pwdWrite)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            xmlWr.WriteElementString("UIIMask_pwdWrite", TextData);
            //UIIAction_permaLock
            Description = "UIIAction_permaLock";
            xmlWr.WriteComment(Description);
            if (!m_EPC_LockParam.UIIAction_permaLock)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            xmlWr.WriteElementString("UIIAction_permaLock", TextData);
            //UIIAction_pwdWrite
            Description = "UIIAction_pwdWrite";
            xmlWr.WriteComment(Description);
            if (!m_EPC_LockParam.UIIAction_pwdWrite)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            xmlWr.WriteElementString("UIIAction_pwdWrite", TextData);
            //UserMask_permaLock
            Description = "UserMask_permaLock";
            xmlWr.WriteComment(Description);
            // The User block is third, written in the same order.
            if (!m_EPC_LockParam.UserMask_permaLock)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            xmlWr.WriteElementString("UserMask_permaLock", TextData);
            //UserMask_pwdWrite
            Description = "UserMask_pwdWrite";
            xmlWr.WriteComment(Description);
            if (!m_EPC_LockParam.UserMask_pwdWrite)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            xmlWr.WriteElementString("UserMask_pwdWrite", TextData);
            //UserAction_permaLock
            Description = "UserAction_permaLock";
            xmlWr.WriteComment(Description);
            if (!m_EPC_LockParam.UserAction_permaLock)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            xmlWr.WriteElementString("UserAction_permaLock", TextData);
            //UserAction_pwdWrite
            Description = "UserAction_pwdWrite";
            xmlWr.WriteComment(Description);
            if (!m_EPC_LockParam.UserAction_pwdWrite)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            xmlWr.WriteElementString("UserAction_pwdWrite", TextData);
            //AccessPwdMask_permaLock
            Description = "AccessPwdMask_permaLock";
            xmlWr.WriteComment(Description);
            // The AccessPwd block is fourth. The flags are written independently, so nothing here
            // requires an Action flag to be paired with its Mask flag.
            if (!m_EPC_LockParam.AccessPwdMask_permaLock)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            xmlWr.WriteElementString("AccessPwdMask_permaLock", TextData);
            //AccessPwdMask_pwdWrite
            Description = "AccessPwdMask_pwdWrite";
            xmlWr.WriteComment(Description);
            if (!m_EPC_LockParam.AccessPwdMask_pwdWrite)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            xmlWr.WriteElementString("AccessPwdMask_pwdWrite", TextData);
            //AccessPwdAction_permaLock
            Description = "AccessPwdAction_permaLock";
            xmlWr.WriteComment(Description);
            if (!m_EPC_LockParam.AccessPwdAction_permaLock)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            xmlWr.WriteElementString("AccessPwdAction_permaLock", TextData);
            //AccessPwdAction_pwdWrite
            Description = "AccessPwdAction_pwdWrite";
            xmlWr.WriteComment(Description);
            if (!m_EPC_LockParam.AccessPwdAction_pwdWrite)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            xmlWr.WriteElementString("AccessPwdAction_pwdWrite", TextData);
            //KillPwdMask_permaLock
            Description = "KillPwdMask_permaLock";
            xmlWr.WriteComment(Description);
            // The KillPwd block is the fifth and last group of four.
            if (!m_EPC_LockParam.KillPwdMask_permaLock)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            xmlWr.WriteElementString("KillPwdMask_permaLock", TextData);
            //KillPwdMask_pwdWrite
            Description = "KillPwdMask_pwdWrite";
            xmlWr.WriteComment(Description);
            if (!m_EPC_LockParam.KillPwdMask_pwdWrite)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            xmlWr.WriteElementString("KillPwdMask_pwdWrite", TextData);
            //KillPwdAction_permaLock
            Description = "KillPwdAction_permaLock";
            xmlWr.WriteComment(Description);
            if (!m_EPC_LockParam.KillPwdAction_permaLock)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            xmlWr.WriteElementString("KillPwdAction_permaLock", TextData);
            //KillPwdAction_pwdWrite
            Description = "KillPwdAction_pwdWrite";
            xmlWr.WriteComment(Description);
            if (!m_EPC_LockParam.KillPwdAction_pwdWrite)
            {
                TextData = "0";
            }
            else
            {
                TextData = "1";
            }
            // KillPwdAction_pwdWrite is the twentieth flag, and the group element closes right
            // after it.
            xmlWr.WriteElementString("KillPwdAction_pwdWrite", TextData);
            //最終
            xmlWr.WriteEndElement();
        }
    }
}
