/*
 * Saves the reader settings held in this class's m_ fields as XML. There is one private method per
 * settings group, and each writes to an XmlWriter supplied by the caller. Every method follows the
 * same steps: write a heading comment, open an element named after the group, emit one child
 * element per setting (each preceded by comments listing its allowed codes), then close the
 * element. Most enum and bool fields become "0"/"1" style codes through a two-way conditional, the
 * repeat command uses a switch, numbers go through Convert.ToString, and text fields are written
 * as stored. The methods only read their own field and never validate it, so the order in which
 * they are called fixes the order of groups in the output.
 */
using System;
using System.Windows.Forms;
using System.Xml;        // xml操作用参照
using TR3NET2008Lib;     // 参照を追加した .NETライブラリ

namespace TR3RWManager
{
    partial class xmlTR3RWManager
    {
        //---------------------------------------------
        //=============================================
        //xmlファイル作成（RFTagModeInfo）
        //=============================================
        private void CreateXml_RFTagModeInfo(XmlWriter xmlWr)
        {
            // sVal carries the text of each child element and sTmp the text of each XML comment.
            // Both are reused for every entry, and the empty starting values are overwritten
            // before first use.
            string sVal = "";
            string sTmp = "";

            sTmp = "RFタグの動作モードに関する設定";
            // The heading comment is written before WriteStartElement, so it lands in the parent
            // as a sibling just ahead of RFTagModeInfo, not inside it.
            xmlWr.WriteComment(sTmp);

            // Every WriteElementString below becomes a child of this element until the closing
            // WriteEndElement. That call must stay paired with this one, or whatever the caller
            // writes next is nested at the wrong level.
            xmlWr.WriteStartElement("RFTagModeInfo");

            //--------------------------
            sTmp = "符号化方式";
            // The code lists written as comments make the file self-describing for someone editing
            // it by hand. Their numbers must agree with the codes the conditional below produces.
            xmlWr.WriteComment(sTmp);
            sTmp = "2:ISO15693 1/4";
            xmlWr.WriteComment(sTmp);
            sTmp = "6:ISO15693 1/256";
            xmlWr.WriteComment(sTmp);

            // Only the 1/4 protocol yields "2". Any other Protocol value, including one not listed
            // in the comments, is written as "6". Example: RFID_Protocol_ISO15693_1_4 gives "2";
            // anything else gives "6".
            sVal = m_RFTagMode.Protocol == RFID_Protocol.RFID_Protocol_ISO15693_1_4 ? "2" : "6";

            xmlWr.WriteElementString("Protocol", sVal);

            //--------------------------
            sTmp = "変調度";
            xmlWr.WriteComment(sTmp);
            sTmp = "0:10%";
            xmlWr.WriteComment(sTmp);
            sTmp = "1:100%";
            xmlWr.WriteComment(sTmp);

            // RFID_Modulation_10 becomes "0" and every other value "1", so the file can hold only
            // these two modulation codes.
            sVal = m_RFTagMode.Modulation == RFID_Modulation.RFID_Modulation_10 ? "0" : "1";

            xmlWr.WriteElementString("Modulation", sVal);
            //--------------------------
            sTmp = "サブキャリア";
            xmlWr.WriteComment(sTmp);
            sTmp = "0:デュアルサブキャリア(FSK)";
            xmlWr.WriteComment(sTmp);
            sTmp = "1:シングルサブキャリア(ASK)";
            xmlWr.WriteComment(sTmp);

            // RFID_Subcarrier_Dual is written as "0" and any other subcarrier value falls through
            // to "1".
            sVal = m_RFTagMode.Subcarrier == RFID_Subcarrier.RFID_Subcarrier_Dual ? "0" : "1";

            xmlWr.WriteElementString("Subcarrier", sVal);
            //--------------------------
            sTmp = "EEPROM";
            xmlWr.WriteComment(sTmp);
            sTmp = "0:EEPROMへ書き込まない";
            xmlWr.WriteComment(sTmp);
            sTmp = "1:EEPROMへ書き込む";
            xmlWr.WriteComment(sTmp);

            // The bool is negated in the test so that false gives "0" and true gives "1", matching
            // the two comment lines above.
            sVal = !m_RFTagMode.WriteEEPROM ? "0" : "1";
            xmlWr.WriteElementString("WriteEEPROM", sVal);
            //--------------------------
            xmlWr.WriteEndElement();

        }

        //=============================================
        //xmlファイル作成（ReadInput）
        //=============================================
        private void CreateXml_ReadInputInfo(XmlWriter xmlWr)
        {
            // Writes m_ReadInput as ReadInputInfo with four children in fixed order: StartBlock,
            // BlockLength, LockInfo, StartBlockInt.
            string sVal = "";
            string sTmp = "";

            sTmp = "リードコマンドパラメータに関する設定";
            xmlWr.WriteComment(sTmp);

            xmlWr.WriteStartElement("ReadInputInfo");

            sTmp = "開始ブロック";
            xmlWr.WriteComment(sTmp);
            // Numeric fields are turned into text with Convert.ToString and no base argument. No
            // padding, prefix or range check is added here, so a value of 5 is written as "5".
            sVal = Convert.ToString(m_ReadInput.StartBlock);
            xmlWr.WriteElementString("StartBlock", sVal);

            sTmp = "ブロック数";
            xmlWr.WriteComment(sTmp);
            sVal = Convert.ToString(m_ReadInput.BlockLength);
            xmlWr.WriteElementString("BlockLength", sVal);

            sTmp = "セキュリティ情報の読み取り";
            xmlWr.WriteComment(sTmp);
            sTmp = "0:セキュリティ情報は読み取らない";
            xmlWr.WriteComment(sTmp);
            sTmp = "1:セキュリティ情報を読み取る";
            xmlWr.WriteComment(sTmp);
            // LockInfo true writes "1" (read the security info) and false writes "0".
            sVal = !m_ReadInput.LockInfo ? "0" : "1";
            xmlWr.WriteElementString("LockInfo", sVal);

            sTmp = "開始ブロック";
            xmlWr.WriteComment(sTmp);
            // StartBlockInt is a separate field from StartBlock with its own element. Its comment
            // reuses the start-block label, so in the file the two differ only by element name.
            sVal = Convert.ToString(m_ReadInput.StartBlockInt);
            xmlWr.WriteElementString("StartBlockInt", sVal);
            //--------------------------
            xmlWr.WriteEndElement();

        }

        //=============================================
        //xmlファイル作成（WriteInput）
        //=============================================
        private void CreateXml_WriteInputInfo(XmlWriter xmlWr)
        {
            // Writes m_WriteInput as WriteInputInfo. The layout is the same as
            // CreateXml_WriteInputInfoBinary apart from the element name and source field, so the
            // two stay parallel only if edited together.
            string sVal = "";
            string sTmp = "";

            sTmp = "ライトコマンドパラメータに関する設定";
            xmlWr.WriteComment(sTmp);

            xmlWr.WriteStartElement("WriteInputInfo");

            sTmp = "開始ブロック";
            xmlWr.WriteComment(sTmp);
            sVal = Convert.ToString(m_WriteInput.StartBlock);
            xmlWr.WriteElementString("StartBlock", sVal);

            sTmp = "データ";
            xmlWr.WriteComment(sTmp);
            // Data is written as element text exactly as stored. WriteElementString escapes
            // characters such as < and &, so any text still yields well-formed XML.
            sVal = m_WriteInput.Data;
            xmlWr.WriteElementString("Data", sVal);

            sTmp = "RFタグの種類";
            xmlWr.WriteComment(sTmp);
            sTmp = "0:I-CODE-SLI and My-d";
            xmlWr.WriteComment(sTmp);
            sTmp = "1:Tagit-HF-I";
            xmlWr.WriteComment(sTmp);
            // Only RFID_WriteTagType_SLI gives "0". Any other tag type, not just Tagit-HF-I, is
            // written as "1".
            sVal = m_WriteInput.WriteTagType == RFID_WriteTagType.RFID_WriteTagType_SLI ? "0" : "1";
            xmlWr.WriteElementString("WriteTagType", sVal);

            sTmp = "開始ブロック";
            xmlWr.WriteComment(sTmp);
            sVal = Convert.ToString(m_WriteInput.StartBlockInt);
            xmlWr.WriteElementString("StartBlockInt", sVal);
            //--------------------------
            xmlWr.WriteEndElement();

        }
        //=============================================
        //xmlファイル作成（WriteInputBinary）
        //=============================================
        private void CreateXml_WriteInputInfoBinary(XmlWriter xmlWr)
        {
            // Same structure as WriteInputInfo, but named WriteInputInfoBinary and read from
            // m_WriteInputBinary, so both parameter sets can sit side by side in one file.
            string sVal = "";
            string sTmp = "";

            sTmp = "ライトコマンドパラメータに関する設定";
            xmlWr.WriteComment(sTmp);

            xmlWr.WriteStartElement("WriteInputInfoBinary");

            sTmp = "開始ブロック";
            xmlWr.WriteComment(sTmp);
            sVal = Convert.ToString(m_WriteInputBinary.StartBlock);
            xmlWr.WriteElementString("StartBlock", sVal);

            sTmp = "データ";
            xmlWr.WriteComment(sTmp);
            // The stored Data string is written as is; no hex or binary conversion happens in this
            // method.
            sVal = m_WriteInputBinary.Data;
            xmlWr.WriteElementString("Data", sVal);

            sTmp = "RFタグの種類";
            xmlWr.WriteComment(sTmp);
            sTmp = "0:I-CODE-SLI and My-d";
            xmlWr.WriteComment(sTmp);
            sTmp = "1:Tagit-HF-I";
            xmlWr.WriteComment(sTmp);
            // Tag type maps SLI to "0" and anything else to "1", the same as in the other write
            // groups.
            sVal = m_WriteInputBinary.WriteTagType == RFID_WriteTagType.RFID_WriteTagType_SLI ? "0" : "1";
            xmlWr.WriteElementString("WriteTagType", sVal);

            sTmp = "開始ブロック";
            xmlWr.WriteComment(sTmp);
            sVal = Convert.ToString(m_WriteInputBinary.StartBlockInt);
            xmlWr.WriteElementString("StartBlockInt", sVal);
            //--------------------------
            xmlWr.WriteEndElement();

        }

        //=============================================
        //xmlファイル作成（LockInput）
        //=============================================
        private void CreateXml_LockInputInfo(XmlWriter xmlWr)
        {
            // Writes m_LockInput as LockInputInfo with start block, block count, tag type and
            // StartBlockInt, in that order.
            string sVal = "";
            string sTmp = "";

            sTmp = "ロックコマンドパラメータに関する設定";
            xmlWr.WriteComment(sTmp);

            xmlWr.WriteStartElement("LockInputInfo");

            sTmp = "開始ブロック";
            xmlWr.WriteComment(sTmp);
            sVal = Convert.ToString(m_LockInput.StartBlock);
            xmlWr.WriteElementString("StartBlock", sVal);

            sTmp = "ブロック数";
            xmlWr.WriteComment(sTmp);
            // BlockLength is the number of blocks counted from StartBlock. It is written
            // unchecked, so a zero or out-of-range count passes straight into the file.
            sVal = Convert.ToString(m_LockInput.BlockLength);
            xmlWr.WriteElementString("BlockLength", sVal);

            sTmp = "RFタグの種類";
            xmlWr.WriteComment(sTmp);
            sTmp = "0:I-CODE-SLI and My-d";
            xmlWr.WriteComment(sTmp);
            sTmp = "1:Tagit-HF-I";
            xmlWr.WriteComment(sTmp);
            // The lock group uses the same SLI-or-other tag type mapping as the write groups, so
            // the code meanings stay identical across elements.
            sVal = m_LockInput.WriteTagType == RFID_WriteTagType.RFID_WriteTagType_SLI ? "0" : "1";
            xmlWr.WriteElementString("WriteTagType", sVal);

            sTmp = "開始ブロック";
            xmlWr.WriteComment(sTmp);
            sVal = Convert.ToString(m_LockInput.StartBlockInt);
            xmlWr.WriteElementString("StartBlockInt", sVal);

            //--------------------------
            xmlWr.WriteEndElement();

        }

        //=============================================
        //xmlファイル作成（WriteMultiBlockInfo）
        //=============================================
        private void CreateXml_WriteMultiBlockInfo(XmlWriter xmlWr)
        {
            // Writes m_WriteMultiBlock as WriteMultiBlockInfo. Compared with WriteInputInfo it
            // adds BlockLength after StartBlock, giving five children: StartBlock, BlockLength,
            // Data, WriteTagType, StartBlockInt.
            string sVal = "";
            string sTmp = "";

            sTmp = "WriteMultiBlockパラメータに関する設定";
            xmlWr.WriteComment(sTmp);

            xmlWr.WriteStartElement("WriteMultiBlockInfo");

            sTmp = "開始ブロック";
            xmlWr.WriteComment(sTmp);
            sVal = Convert.ToString(m_WriteMultiBlock.StartBlock);
            xmlWr.WriteElementString("StartBlock", sVal);

            sTmp = "ブロック数";
            xmlWr.WriteComment(sTmp);
            sVal = Convert.ToString(m_WriteMultiBlock.BlockLength);
            xmlWr.WriteElementString("BlockLength", sVal);

            sTmp = "データ";
            xmlWr.WriteComment(sTmp);
            // Data is written independently of BlockLength; nothing here checks that its length
            // fits the block count.
            sVal = m_WriteMultiBlock.Data;
            xmlWr.WriteElementString("Data", sVal);

            sTmp = "RFタグの種類";
            xmlWr.WriteComment(sTmp);
            sTmp = "0:I-CODE-SLI and My-d";
            xmlWr.WriteComment(sTmp);
            sTmp = "1:Tagit-HF-I";
            xmlWr.WriteComment(sTmp);
            sVal = m_WriteMultiBlock.WriteTagType == RFID_WriteTagType.RFID_WriteTagType_SLI ? "0" : "1";
            xmlWr.WriteElementString("WriteTagType", sVal);

            sTmp = "開始ブロック";
            xmlWr.WriteComment(sTmp);
            sVal = Convert.ToString(m_WriteMultiBlock.StartBlockInt);
            xmlWr.WriteElementString("StartBlockInt", sVal);

            //--------------------------
            xmlWr.WriteEndElement();

        }


        //=============================================
        //xmlファイル作成（WriteMultiBlockInfoBinary）
        //=============================================
        private void CreateXml_WriteMultiBlockInfoBinary(XmlWriter xmlWr)
        {
            // Mirrors CreateXml_WriteMultiBlockInfo for m_WriteMultiBlockBinary, under the element
            // name WriteMultiBlockInfoBinary.
            string sVal = "";
            string sTmp = "";

            sTmp = "WriteMultiBlockパラメータに関する設定";
            xmlWr.WriteComment(sTmp);

            xmlWr.WriteStartElement("WriteMultiBlockInfoBinary");

            sTmp = "開始ブロック";
            xmlWr.WriteComment(sTmp);
            sVal = Convert.ToString(m_WriteMultiBlockBinary.StartBlock);
            xmlWr.WriteElementString("StartBlock", sVal);

            sTmp = "ブロック数";
            xmlWr.WriteComment(sTmp);
            sVal = Convert.ToString(m_WriteMultiBlockBinary.BlockLength);
            xmlWr.WriteElementString("BlockLength", sVal);

            sTmp = "データ";
            xmlWr.WriteComment(sTmp);
            sVal = m_WriteMultiBlockBinary.Data;
            xmlWr.WriteElementString("Data", sVal);

            sTmp = "RFタグの種類";
            xmlWr.WriteComment(sTmp);
            sTmp = "0:I-CODE-SLI and My-d";
            xmlWr.WriteComment(sTmp);
            sTmp = "1:Tagit-HF-I";
            xmlWr.WriteComment(sTmp);
            // SLI gives "0"; every other tag type gives "1".
            sVal = m_WriteMultiBlockBinary.WriteTagType == RFID_WriteTagType.RFID_WriteTagType_SLI ? "0" : "1";
            xmlWr.WriteElementString("WriteTagType", sVal);

            sTmp = "開始ブロック";
            xmlWr.WriteComment(sTmp);
            sVal = Convert.ToString(m_WriteMultiBlockBinary.StartBlockInt);
            xmlWr.WriteElementString("StartBlockInt", sVal);

            //--------------------------
            xmlWr.WriteEndElement();

        }

        //=============================================
        //xmlファイル作成（SimpleWriteInfo）
        //=============================================
        private void CreateXml_SimpleWriteInfo(XmlWriter xmlWr)
        {
            // SimpleWriteInfo holds a single Data child taken from m_SimpleWrite and written as
            // stored.
            string sVal = "";
            string sTmp = "";

            sTmp = "SimpleWriteパラメータに関する設定";
            xmlWr.WriteComment(sTmp);

            xmlWr.WriteStartElement("SimpleWriteInfo");

            sTmp = "データ";
            xmlWr.WriteComment(sTmp);
            sVal = m_SimpleWrite.Data;
            xmlWr.WriteElementString("Data", sVal);

            //--------------------------
            xmlWr.WriteEndElement();

        }

        //=============================================
        //xmlファイル作成（SimpleWriteInfoBinary）
        //=============================================
        private void CreateXml_SimpleWriteInfoBinary(XmlWriter xmlWr)
        {
            // Same single-child layout for m_SimpleWriteBinary, under SimpleWriteInfoBinary.
            string sVal = "";
            string sTmp = "";

            sTmp = "SimpleWriteパラメータに関する設定";
            xmlWr.WriteComment(sTmp);

            xmlWr.WriteStartElement("SimpleWriteInfoBinary");

            sTmp = "データ";
            xmlWr.WriteComment(sTmp);
            sVal = m_SimpleWriteBinary.Data;
            xmlWr.WriteElementString("Data", sVal);

            //--------------------------
            xmlWr.WriteEndElement();

        }

        //=============================================
        //xmlファイル作成（RDLoopCmdInfo）
        //=============================================
        private void CreateXml_RDLoopCmdInfo(XmlWriter xmlWr)
        {
            // Writes m_RDLoopCmd as RDLoopCmdInfo: five enum flags, two numbers, the AFI value in
            // hex, and three more enum flags, in that order.
            string sVal = "";
            string sTmp = "";

            sTmp = "RDLoopCmdパラメータに関する設定";
            xmlWr.WriteComment(sTmp);

            xmlWr.WriteStartElement("RDLoopCmdInfo");

            sTmp = "コマンド実行後の動作モード";
            xmlWr.WriteComment(sTmp);
            sTmp = "0:RDLOOPモード";
            xmlWr.WriteComment(sTmp);
            sTmp = "1:コマンドモード";
            xmlWr.WriteComment(sTmp);
            // TR3_MoveMode_RDLOOP writes "0" and any other mode writes "1" (command mode).
            sVal = m_RDLoopCmd.MoveMode == TR3_MoveMode.TR3_MoveMode_RDLOOP ? "0" : "1";
            xmlWr.WriteElementString("MoveMode", sVal);

            sTmp = "NACK応答の要求有無";
            xmlWr.WriteComment(sTmp);
            sTmp = "0:NACK応答を要求しない";
            xmlWr.WriteComment(sTmp);
            sTmp = "1:NACK応答を要求する";
            xmlWr.WriteComment(sTmp);
            // Each on/off setting in this group compares against its "off" member (No or NoLight)
            // and writes "0" only on a match. Every other value, including an unexpected one,
            // becomes "1".
            sVal = m_RDLoopCmd.RequestNACK == TR3_RequestNACK.TR3_RequestNACK_No ? "0" : "1";
            xmlWr.WriteElementString("RequestNACK", sVal);

            sTmp = "緑色LEDの点灯有無";
            xmlWr.WriteComment(sTmp);
            sTmp = "0:緑色LEDを点灯しない";
            xmlWr.WriteComment(sTmp);
            sTmp = "1:緑色LEDを点灯する";
            xmlWr.WriteComment(sTmp);
            sVal = m_RDLoopCmd.LightGreenLED == TR3_LightGreenLED.TR3_LightGreenLED_NoLight ? "0" : "1";
            xmlWr.WriteElementString("LightGreenLED", sVal);

            sTmp = "赤色LEDの点灯有無";
            xmlWr.WriteComment(sTmp);
            sTmp = "0:赤色LEDを点灯しない";
            xmlWr.WriteComment(sTmp);
            sTmp = "1:赤色LEDを点灯する";
            xmlWr.WriteComment(sTmp);
            sVal = m_RDLoopCmd.LightRedLED == TR3_LightRedLED.TR3_LightRedLED_NoLight ? "0" : "1";
            xmlWr.WriteElementString("LightRedLED", sVal);

            sTmp = "ブザー鳴動に関するフラグ";
            xmlWr.WriteComment(sTmp);
            sTmp = "0:鳴らさない";
            xmlWr.WriteComment(sTmp);
            sTmp = "1:鳴らす";
            xmlWr.WriteComment(sTmp);
            sVal = m_RDLoopCmd.UseBuzzer == TR3_UseBuzzer.TR3_UseBuzzer_No ? "0" : "1";
            xmlWr.WriteElementString("UseBuzzer", sVal);

            sTmp = "読み取り開始ブロック番号";
            xmlWr.WriteComment(sTmp);
            sVal = Convert.ToString(m_RDLoopCmd.StartBlock);
            xmlWr.WriteElementString("StartBlock", sVal);

            sTmp = "読み取りバイト数";
            xmlWr.WriteComment(sTmp);
            // ReadByteLength is a byte count, while the other groups store block counts. It is
            // written as plain text without a range check.
            sVal = Convert.ToString(m_RDLoopCmd.ReadByteLength);
            xmlWr.WriteElementString("ReadByteLength", sVal);

            sTmp = "AFI値(HEX)";
            xmlWr.WriteComment(sTmp);
            // Convert.ToString with base 16 writes the AFI as lowercase hex with no prefix or
            // leading zeros: 10 becomes "a" and 255 becomes "ff". Whatever reads this element must
            // parse it as hex, not decimal.
            sVal = Convert.ToString(m_RDLoopCmd.AFI, 16);
            xmlWr.WriteElementString("AFI", sVal);

            sTmp = "AFI値の指定に関するフラグ";
            xmlWr.WriteComment(sTmp);
            sTmp = "0:指定しない";
            xmlWr.WriteComment(sTmp);
            sTmp = "1:指定する";
            xmlWr.WriteComment(sTmp);
            // A match with RFID_AFI_Zalo writes "0" (AFI not specified) and any other value writes
            // "1". The AFI element above is written either way.
            sVal = m_RDLoopCmd.AFIOption == RFID_AFIOption.RFID_AFI_Zalo ? "0" : "1";
            xmlWr.WriteElementString("AFIOption", sVal);

            sTmp = "アンチコリジョン";
            xmlWr.WriteComment(sTmp);
            sTmp = "0:無効";
            xmlWr.WriteComment(sTmp);
            sTmp = "1:有効";
            xmlWr.WriteComment(sTmp);
            // AntiColision keeps the enum's own spelling. TR3_AntiColision_No is "0" and anything
            // else is "1".
            sVal = m_RDLoopCmd.AntiColision == TR3_AntiColision.TR3_AntiColision_No ? "0" : "1";
            xmlWr.WriteElementString("AntiColision", sVal);

            sTmp = "読み取り動作";
            xmlWr.WriteComment(sTmp);
            sTmp = "0:1回読み取り";
            xmlWr.WriteComment(sTmp);
            sTmp = "1:連続読み取り";
            xmlWr.WriteComment(sTmp);
            // TR3_ReadAction_NoRead maps to "0", which the comment labels single read. Other
            // values map to "1", continuous read.
            sVal = m_RDLoopCmd.ReadAction == TR3_ReadAction.TR3_ReadAction_NoRead ? "0" : "1";
            xmlWr.WriteElementString("ReadAction", sVal);

            //--------------------------
            xmlWr.WriteEndElement();

        }

        //=============================================
        //xmlファイル作成（RepeatCmdInfo）
        //=============================================
        private void CreateXml_RepeatCmdInfo(XmlWriter xmlWr)
        {
            // Writes m_RepeatCmd as RepeatCmdInfo: the command code, repeat count, unlimited flag,
            // buzzer flag and the antenna selection settings.
            string sVal = "";
            string sTmp = "";

            sTmp = "コマンド連続実行に関する設定";
            xmlWr.WriteComment(sTmp);

            xmlWr.WriteStartElement("RepeatCmdInfo");

            sTmp = "コマンド";
            xmlWr.WriteComment(sTmp);
            // The comment list runs from 00 to 35 and must match the switch below entry for entry,
            // since the file stores only these numbers.
            sTmp = "00:Inventory";
            xmlWr.WriteComment(sTmp);
            sTmp = "01:ReadSingleBlock";
            xmlWr.WriteComment(sTmp);
            sTmp = "02:WriteSingleBlock";
            xmlWr.WriteComment(sTmp);
            sTmp = "03:WriteAFI";
            xmlWr.WriteComment(sTmp);
            sTmp = "04:ReadMultiBlock";
            xmlWr.WriteComment(sTmp);
            sTmp = "05:WriteMultiBlock";
            xmlWr.WriteComment(sTmp);
            sTmp = "06:GetSystemInfo";
            xmlWr.WriteComment(sTmp);
            sTmp = "07:GetMBlockSecSt";
            xmlWr.WriteComment(sTmp);
            sTmp = "08:Inventory2";
            xmlWr.WriteComment(sTmp);
            sTmp = "09:ReadBytes";
            xmlWr.WriteComment(sTmp);
            sTmp = "10:WriteBytes";
            xmlWr.WriteComment(sTmp);
            sTmp = "11:SimpleRead";
            xmlWr.WriteComment(sTmp);
            sTmp = "12:SimpleWrite";
            xmlWr.WriteComment(sTmp);
            sTmp = "13:Inventory + ReadSingleBlock";
            xmlWr.WriteComment(sTmp);
            sTmp = "14:Inventory + WriteSingleBlock";
            xmlWr.WriteComment(sTmp);
            sTmp = "15:Inventory + WriteAFI";
            xmlWr.WriteComment(sTmp);
            sTmp = "16:Inventory + ReadMultiBlock";
            xmlWr.WriteComment(sTmp);
            sTmp = "17:Inventory + WriteMultiBlock";
            xmlWr.WriteComment(sTmp);
            sTmp = "18:Inventory + ReadBytes";
            xmlWr.WriteComment(sTmp);
            sTmp = "19:Inventory + WriteBytes";
            xmlWr.WriteComment(sTmp);
            sTmp = "20:Inventory2 + ReadSingleBlock";
            xmlWr.WriteComment(sTmp);
            sTmp = "21:Inventory2 + WriteSingleBlock";
            xmlWr.WriteComment(sTmp);
            sTmp = "22:Inventory2 + WriteAFI";
            xmlWr.WriteComment(sTmp);
            sTmp = "23:Inventory2 + ReadMultiBlock";
            xmlWr.WriteComment(sTmp);
            sTmp = "24:Inventory2 + WriteMultiBlock";
            xmlWr.WriteComment(sTmp);
            sTmp = "25:Inventory2 + ReadBytes";
            xmlWr.WriteComment(sTmp);
            sTmp = "26:Inventory2 + WriteBytes";
            xmlWr.WriteComment(sTmp);
            sTmp = "27:ActivateIdle";
            xmlWr.WriteComment(sTmp);
            sTmp = "28:REQC";
            xmlWr.WriteComment(sTmp);
            sTmp = "29:Inventory + ActivateIdle + REQC";
            xmlWr.WriteComment(sTmp);
            sTmp = "30:REQB";
            xmlWr.WriteComment(sTmp);
            sTmp = "31:Inventory + ActivateIdle + REQB";
            xmlWr.WriteComment(sTmp);
            sTmp = "32:Inventory + ActivateIdle + REQC + REQB";
            xmlWr.WriteComment(sTmp);
            sTmp = "33:EPC_Inventory";
            xmlWr.WriteComment(sTmp);
            sTmp = "34:EPC_InventoryRead";
            xmlWr.WriteComment(sTmp);
            sTmp = "35:ISO15693ThroughCmd";
            xmlWr.WriteComment(sTmp);

            // Defaulting to "00" means a TR3_RepeatCmd value with no case below is saved as
            // Inventory instead of raising an error. Codes are two-digit strings:
            // TR3_RepeatCmd_WriteAFI gives "03" and TR3_RepeatCmd_Inventory2AndWB gives "26".
            sVal = "00";
            // The switch maps by enum member name rather than by the enum's numeric value, so the
            // written codes do not depend on how TR3_RepeatCmd is numbered.
            switch (m_RepeatCmd.RepeatCmd)
            {
                case TR3_RepeatCmd.TR3_RepeatCmd_Inventory:
                    sVal = "00";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_ReadSingleBlock:
                    sVal = "01";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_WriteSingleBlock:
                    sVal = "02";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_WriteAFI:
                    sVal = "03";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_ReadMultiBlock:
                    sVal = "04";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_WriteMultiBlock:
                    sVal = "05";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_GetSystemInfo:
                    sVal = "06";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_GetMBlockSecSt:
                    sVal = "07";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_Inventory2:
                    sVal = "08";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_ReadBytes:
                    sVal = "09";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_WriteBytes:
                    sVal = "10";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_SimpleRead:
                    sVal = "11";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_SimpleWrite:
                    sVal = "12";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_InventoryAndRSB:
                    sVal = "13";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_InventoryAndWSB:
                    sVal = "14";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_InventoryAndWAFI:
                    sVal = "15";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_InventoryAndRMB:
                    sVal = "16";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_InventoryAndWMB:
                    sVal = "17";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_InventoryAndRB:
                    sVal = "18";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_InventoryAndWB:
                    sVal = "19";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_Inventory2AndRSB:
                    sVal = "20";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_Inventory2AndWSB:
                    sVal = "21";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_Inventory2AndWAFI:
                    sVal = "22";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_Inventory2AndRMB:
                    sVal = "23";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_Inventory2AndWMB:
                    sVal = "24";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_Inventory2AndRB:
                    sVal = "25";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_Inventory2AndWB:
                    sVal = "26";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_ActiveIdle:
                    sVal = "27";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_REQC:
                    sVal = "28";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_InventoryAndActivateIdleAndREQC:
                    sVal = "29";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_REQB:
                    sVal = "30";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_InventoryAndActivateIdleAndREQB:
                    sVal = "31";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_InventoryAndActivateIdleAndREQCAndREQB:
                    sVal = "32";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_EPC_Inventory:
                    sVal = "33";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_EPC_InventoryRead:
                    sVal = "34";
                    break;
                case TR3_RepeatCmd.TR3_RepeatCmd_ISO14693ThroughCmd:
                    sVal = "35";
                    break;
            }
            // Only the numeric code is stored, so reading it back relies on the same
            // number-to-command list.
            xmlWr.WriteElementString("RepeatCmd", sVal);

            sTmp = "繰り返し回数";
            xmlWr.WriteComment(sTmp);
            // RepeatCount is written whatever the Unlimited flag holds; the two are saved
            // independently.
            sVal = Convert.ToString(m_RepeatCmd.RepeatCount);
            xmlWr.WriteElementString("RepeatCount", sVal);

            sTmp = "Unlimited";
            xmlWr.WriteComment(sTmp);
            sTmp = "0:繰り返し回数";
            xmlWr.WriteComment(sTmp);
            sTmp = "1:65535回";
            xmlWr.WriteComment(sTmp);
            // Unlimited true writes "1", which the comment above labels 65535 repetitions. False
            // writes "0", meaning the RepeatCount value applies.
            sVal = !m_RepeatCmd.Unlimited ? "0" : "1";
            xmlWr.WriteElementString("Unlimited", sVal);

            sTmp = "ブザー鳴動に関するフラグ";
            xmlWr.WriteComment(sTmp);
            sTmp = "0:鳴らさない";
            xmlWr.WriteComment(sTmp);
            sTmp = "1:鳴らす";
            xmlWr.WriteComment(sTmp);
            sVal = m_RepeatCmd.UseBuzzer == TR3_UseBuzzer.TR3_UseBuzzer_No ? "0" : "1";
            xmlWr.WriteElementString("UseBuzzer", sVal);

            sTmp = "AntSelect";
            xmlWr.WriteComment(sTmp);
            sTmp = "0:行わない";
            xmlWr.WriteComment(sTmp);
            sTmp = "1:行う";
            xmlWr.WriteComment(sTmp);
            // AntSelect true writes "1". StartAntNo and EndAntNo follow whether or not it is set.
            sVal = !m_RepeatCmd.AntSelect ? "0" : "1";
            xmlWr.WriteElementString("AntSelect", sVal);

            sTmp = "開始アンテナ番号";
            xmlWr.WriteComment(sTmp);
            // The start and end antenna numbers are written unchecked, so nothing here ensures
            // StartAntNo is not above EndAntNo.
            sVal = Convert.ToString(m_RepeatCmd.StartAntNo);
            xmlWr.WriteElementString("StartAntNo", sVal);

            sTmp = "終了アンテナ番号";
            xmlWr.WriteComment(sTmp);
            sVal = Convert.ToString(m_RepeatCmd.EndAntNo);
            xmlWr.WriteElementString("EndAntNo", sVal);

            sTmp = "AntNoDivide";
            xmlWr.WriteComment(sTmp);
            sTmp = "0:アンテナ番号毎に受信データを表示しない";
            xmlWr.WriteComment(sTmp);
            sTmp = "1:アンテナ番号毎に受信データを表示する";
            xmlWr.WriteComment(sTmp);
            // AntNoDivide true writes "1", which its comment describes as showing received data
            // per antenna number.
            sVal = !m_RepeatCmd.AntNoDivide ? "0" : "1";
            xmlWr.WriteElementString("AntNoDivide", sVal);

            //--------------------------
            xmlWr.WriteEndElement();

        }

        //=============================================
        //xmlファイル作成（DirectInputInfo）
        //=============================================
        private void CreateXml_DirectInputInfo(XmlWriter xmlWr)
        {
            // DirectInputInfo carries only the Data string from m_DirectInput, written as stored.
            string sVal = "";
            string sTmp = "";

            sTmp = "DirectInputパラメータに関する設定";
            xmlWr.WriteComment(sTmp);

            xmlWr.WriteStartElement("DirectInputInfo");

            sTmp = "データ";
            xmlWr.WriteComment(sTmp);
            sVal = m_DirectInput.Data;
            xmlWr.WriteElementString("Data", sVal);

            //--------------------------
            xmlWr.WriteEndElement();

        }

        //=============================================
        //xmlファイル作成（SetByteInfo）
        //=============================================
        private void CreateXml_SetByteInfo(XmlWriter xmlWr)
        {
            // Writes m_SetByte as SetByteInfo: the input pattern, the address, the whole byte
            // value, then the eight bits one by one.
            string sVal = "";
            string sTmp = "";

            sTmp = "1byte書き込みに関する設定";
            xmlWr.WriteComment(sTmp);

            xmlWr.WriteStartElement("SetByteInfo");

            sTmp = "入力方法";
            xmlWr.WriteComment(sTmp);
            sTmp = "0:バイト単位";
            xmlWr.WriteComment(sTmp);
            sTmp = "1:ビット単位";
            xmlWr.WriteComment(sTmp);
            // TR3_InputPattern_Byte writes "0" (byte entry) and anything else "1" (bit entry).
            // ByteVal and all eight BitVal elements are written whatever the pattern, so the file
            // holds both forms and this method does not reconcile them.
            sVal = m_SetByte.InputPattern == TR3_InputPattern.TR3_InputPattern_Byte ? "0" : "1";
            xmlWr.WriteElementString("InputPattern", sVal);

            sTmp = "アドレス番号";
            xmlWr.WriteComment(sTmp);
            sVal = Convert.ToString(m_SetByte.AddressNo);
            xmlWr.WriteElementString("AddressNo", sVal);

            sTmp = "バイト値";
            xmlWr.WriteComment(sTmp);
            // No base argument is passed here, unlike the AFI in RDLoopCmdInfo, so an integer
            // value is written in decimal: 165 rather than a5.
            sVal = Convert.ToString(m_SetByte.ByteVal);
            xmlWr.WriteElementString("ByteVal", sVal);

            sTmp = "ビット0";
            xmlWr.WriteComment(sTmp);

            // Each bit compares against TR3_BitVal_0; a match writes "0" and any other value "1".
            // The elements run from BitVal00 (bit 0) up to BitVal07 (bit 7), lowest bit first.
            sVal = m_SetByte.BitVal00 == TR3_BitVal.TR3_BitVal_0 ? "0" : "1";
            xmlWr.WriteElementString("BitVal00", sVal);

            sTmp = "ビット1";
            xmlWr.WriteComment(sTmp);
            sVal = m_SetByte.BitVal01 == TR3_BitVal.TR3_BitVal_0 ? "0" : "1";
            xmlWr.WriteElementString("BitVal01", sVal);

            sTmp = "ビット2";
            xmlWr.WriteComment(sTmp);
            sVal = m_SetByte.BitVal02 == TR3_BitVal.TR3_BitVal_0 ? "0" : "1";
            xmlWr.WriteElementString("BitVal02", sVal);

            sTmp = "ビット3";
            xmlWr.WriteComment(sTmp);
            sVal = m_SetByte.BitVal03 == TR3_BitVal.TR3_BitVal_0 ? "0" : "1";
            xmlWr.WriteElementString("BitVal03", sVal);

            sTmp = "ビット4";
            xmlWr.WriteComment(sTmp);
            sVal = m_SetByte.BitVal04 == TR3_BitVal.TR3_BitVal_0 ? "0" : "1";
            xmlWr.WriteElementString("BitVal04", sVal);

            sTmp = "ビット5";
            xmlWr.WriteComment(sTmp);
            sVal = m_SetByte.BitVal05 == TR3_BitVal.TR3_BitVal_0 ? "0" : "1";
            xmlWr.WriteElementString("BitVal05", sVal);

            sTmp = "ビット6";
            xmlWr.WriteComment(sTmp);
            sVal = m_SetByte.BitVal06 == TR3_BitVal.TR3_BitVal_0 ? "0" : "1";
            xmlWr.WriteElementString("BitVal06", sVal);

            sTmp = "ビット7";
            xmlWr.WriteComment(sTmp);
            sVal = m_SetByte.BitVal07 == TR3_BitVal.TR3_BitVal_0 ? "0" : "1";
            xmlWr.WriteElementString("BitVal07", sVal);

            //--------------------------
            xmlWr.WriteEndElement();

        }

        //=============================================
        //xmlファイル作成（LANConfPswInfo）
        //=============================================
        private void CreateXml_LANConfPswInfo(XmlWriter xmlWr)
        {
            // Writes m_LANConfPsw as LANConfPswInfo: the IP address string, the two
            // factory-default flags and the interface type.
            string sVal = "";
            string sTmp = "";

            sTmp = "LANインターフェース設定ログインに関する設定";
            xmlWr.WriteComment(sTmp);

            xmlWr.WriteStartElement("LANConfPswInfo");

            sTmp = "IPアドレス";
            xmlWr.WriteComment(sTmp);
            // IPAddr is written as the stored string; the address is not parsed or format-checked
            // here.
            sVal = m_LANConfPsw.IPAddr;
            xmlWr.WriteElementString("IPAddr", sVal);

            sTmp = "パスワード";
            xmlWr.WriteComment(sTmp);
            // Only a comment showing the Psw tag form is written. No Psw element is emitted, so no
            // password value from m_LANConfPsw reaches the output. The angle brackets are legal
            // inside an XML comment.
            sTmp = "<Psw></Psw>";
            xmlWr.WriteComment(sTmp);

            sTmp = "工場出荷時パスワードの利用";
            xmlWr.WriteComment(sTmp);
            sTmp = "0:無効";
            xmlWr.WriteComment(sTmp);
            sTmp = "1:有効";
            xmlWr.WriteComment(sTmp);
            // DefaultPsw true writes "1" (use the factory password) and false writes "0".
            sVal = !m_LANConfPsw.DefaultPsw ? "0" : "1";
            xmlWr.WriteElementString("DefaultPsw", sVal);

            sTmp = "工場出荷時IPアドレスの利用";
            xmlWr.WriteComment(sTmp);
            sTmp = "0:無効";
            xmlWr.WriteComment(sTmp);
            sTmp = "1:有効";
            xmlWr.WriteComment(sTmp);
            // DefaultIPAddr uses the same negated test: true gives "1" and false gives "0".
            sVal = !m_LANConfPsw.DefaultIPAddr ? "0" : "1";
            xmlWr.WriteElementString("DefaultIPAddr", sVal);

            sTmp = "LANインターフェースの種別";
            xmlWr.WriteComment(sTmp);
            sTmp = "0:TR3シリーズ";
            xmlWr.WriteComment(sTmp);
            sTmp = "1:TR3Xシリーズ";
            xmlWr.WriteComment(sTmp);
            // TR3_LANIFType_TR3 writes "0". Any other interface type is recorded as "1", the TR3X
            // series code.
            sVal = m_LANConfPsw.LANIFType == TR3_LANIFType.TR3_LANIFType_TR3 ? "0" : "1";
            xmlWr.WriteElementString("LANIFType", sVal);

            //--------------------------
            xmlWr.WriteEndElement();

        }

        //=============================================
        //xmlファイル作成（LANInitialConfInfo）
        //=============================================
        private void CreateXml_LANInitialConfInfo(XmlWriter xmlWr)
        {
            // LANInitialConfInfo holds only the interface type. It is taken from m_LANInitialConf
            // rather than m_LANConfPsw, so the two groups can record different types.
            string sVal = "";
            string sTmp = "";

            sTmp = "LANインターフェース設定初期化に関する設定";
            xmlWr.WriteComment(sTmp);

            xmlWr.WriteStartElement("LANInitialConfInfo");

            sTmp = "LANインターフェースの種別";
            xmlWr.WriteComment(sTmp);
            sTmp = "0:TR3シリーズ";
            xmlWr.WriteComment(sTmp);
            sTmp = "1:TR3Xシリーズ";
            xmlWr.WriteComment(sTmp);
            // Uses the same TR3-or-other mapping as LANConfPswInfo, so "0" and "1" mean the same
            // series in both elements.
            sVal = m_LANInitialConf.LANIFType == TR3_LANIFType.TR3_LANIFType_TR3 ? "0" : "1";
            xmlWr.WriteElementString("LANIFType", sVal);

            //--------------------------
            xmlWr.WriteEndElement();

        }



    }


}
