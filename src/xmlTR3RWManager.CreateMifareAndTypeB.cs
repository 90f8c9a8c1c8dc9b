/*
 * Serializes the class's stored command parameters into the settings XML, one section per
 * parameter set: EPC access, block write and config-word change, Mifare Classic commands, REQB,
 * ATTRIB, TypeB pass-through, FeliCa 3DES and CD mode. Every method takes a writer whose position
 * the caller has prepared, writes a Japanese description comment, opens its section element,
 * writes one commented child element per setting read from the shared m_ fields, and closes only
 * the element it opened. Enum settings become fixed hex-style codes through a switch whose preset
 * value covers the first member and anything unmatched, and flags become "0" or "1". The nested
 * myxmlNode enum numbers the section names.
 */
using System;
using System.Xml;
using TR3RWManager.Properties;
using TR3NET2008Lib;

namespace TR3RWManager
{
	#region Data
	//-------------------------------------------------------------------------------------
	// xmlTR3RWManager （即値パラメータ制御用 XMLファイル制御クラス）
	//-------------------------------------------------------------------------------------
	internal partial class xmlTR3RWManager
	{
		/// <summary>
		/// Writes the EPC_AccessParamInfo section from m_EPC_AccessParam: the four PSW values are
		/// converted with Convert.ToString and the XOR flag is written as a digit, so the section
		/// holds five children in a fixed order.
		/// </summary>
		private void CreateXml_EPC_AccessParamInfo( XmlWriter xmlWr )
		{
			string	sValue;
			string	sComment;

			sComment = "EPC_AccessParamに関する設定";
			xmlWr.WriteComment( sComment );
			xmlWr.WriteStartElement( "EPC_AccessParamInfo" );

			sComment = "PSW01";
			xmlWr.WriteComment( sComment );
			sValue = Convert.ToString( m_EPC_AccessParam.PSW01 );
			xmlWr.WriteElementString( "PSW01", sValue );

			sComment = "PSW02";
			xmlWr.WriteComment( sComment );
			sValue = Convert.ToString( m_EPC_AccessParam.PSW02 );
			xmlWr.WriteElementString( "PSW02", sValue );

			sComment = "PSW03";
			xmlWr.WriteComment( sComment );
			sValue = Convert.ToString( m_EPC_AccessParam.PSW03 );
			xmlWr.WriteElementString( "PSW03", sValue );

			sComment = "PSW04";
			xmlWr.WriteComment( sComment );
			sValue = Convert.ToString( m_EPC_AccessParam.PSW04 );
			xmlWr.WriteElementString( "PSW04", sValue );

			sComment = "XOR_En";
			xmlWr.WriteComment( sComment );
			// Convert.ToString on a bool would produce "True" or "False", so the flag is mapped
			// explicitly to keep the file's "0"/"1" form.
			sValue = ( false == m_EPC_AccessParam.XOR_En ) ? "0" : "1";
			xmlWr.WriteElementString( "XOR_En", sValue );

			// Closes EPC_AccessParamInfo; start and end must stay paired inside this method or the
			// caller's following sections would nest inside it.
			xmlWr.WriteEndElement();
		}

		/// <summary>
		/// Writes the EPC_BlockWriteParamInfo section: memory bank, pointer length, pointer and
		/// word count are converted to strings, while the text and binary write data are already
		/// strings and go out unchanged.
		/// </summary>
		private void CreateXml_EPC_BlockWriteParamInfo( XmlWriter xmlWr )
		{
			string	sValue;
			string	sComment;

			sComment = "EPC_BlockWriteParamに関する設定";
			xmlWr.WriteComment( sComment );
			xmlWr.WriteStartElement( "EPC_BlockWriteParamInfo" );

			sComment = "MemBank";
			xmlWr.WriteComment( sComment );
			sValue = Convert.ToString( m_EPC_BlockWriteParam.MemBank );
			xmlWr.WriteElementString( "MemBank", sValue );

			sComment = "WordPtrLen";
			xmlWr.WriteComment( sComment );
			sValue = Convert.ToString( m_EPC_BlockWriteParam.WordPtrLen );
			xmlWr.WriteElementString( "WordPtrLen", sValue );

			sComment = "WordPtr";
			xmlWr.WriteComment( sComment );
			sValue = Convert.ToString( m_EPC_BlockWriteParam.WordPtr );
			xmlWr.WriteElementString( "WordPtr", sValue );

			sComment = "WriteWordCount";
			xmlWr.WriteComment( sComment );
			sValue = Convert.ToString( m_EPC_BlockWriteParam.WriteWordCount );
			xmlWr.WriteElementString( "WriteWordCount", sValue );

			sComment = "WriteDataString";
			xmlWr.WriteComment( sComment );
			// Both the text and the binary form of the write data are stored, so either write mode
			// can be restored from the same file.
			sValue = m_EPC_BlockWriteParam.WriteDataString;
			xmlWr.WriteElementString( "WriteDataString", sValue );

			sComment = "WriteDataBinary";
			xmlWr.WriteComment( sComment );
			sValue = m_EPC_BlockWriteParam.WriteDataBinary;
			xmlWr.WriteElementString( "WriteDataBinary", sValue );

			xmlWr.WriteEndElement();
		}

		/// <summary>
		/// Writes the EPC_ChangeConfigWordParamInfo section with the MSB and LSB values and the XOR
		/// flag, using the same "0"/"1" flag form as the access section.
		/// </summary>
		private void CreateXml_EPC_ChangeConfigWordParamInfo( XmlWriter xmlWr )
		{
			string	sValue;
			string	sComment;

			sComment = "EPC_ChangeConfigWordParamに関する設定";
			xmlWr.WriteComment( sComment );
			xmlWr.WriteStartElement( "EPC_ChangeConfigWordParamInfo" );

			sComment = "MSB";
			xmlWr.WriteComment( sComment );
			sValue = Convert.ToString( m_EPC_ChangeConfigWordParam.MSB );
			xmlWr.WriteElementString( "MSB", sValue );

			sComment = "LSB";
			xmlWr.WriteComment( sComment );
			sValue = Convert.ToString( m_EPC_ChangeConfigWordParam.LSB );
			xmlWr.WriteElementString( "LSB", sValue );

			sComment = "XOR_En";
			xmlWr.WriteComment( sComment );
			sValue = ( false == m_EPC_ChangeConfigWordParam.XOR_En ) ? "0" : "1";
			xmlWr.WriteElementString( "XOR_En", sValue );

			xmlWr.WriteEndElement();
		}

		/// <summary>
		/// Writes the MifareCmdParamInfo section: four enum settings become two-character codes,
		/// and the block numbers, value and write data follow as plain strings.
		/// </summary>
		private void CreateXml_MifareCmdParamInfo( XmlWriter xmlWr )
		{
			string	sValue;
			string	sComment;

			sComment = "MifareClassicコマンドのパラメータに関する設定";
			xmlWr.WriteComment( sComment );
			xmlWr.WriteStartElement( "MifareCmdParamInfo" );

			// The legend comments are written before the element so that, in the file, the list of
			// allowed codes sits directly above the value it explains.
			sComment = "認証の初期化を行うKeyの種別";
			xmlWr.WriteComment( sComment );
			sComment = "00:KeyA";
			xmlWr.WriteComment( sComment );
			sComment = "01:KeyB";
			xmlWr.WriteComment( sComment );

			// "00" is preset, so KeyA needs no assignment in the switch, and any value not listed
			// in a case also comes out as "00".
			sValue = "00";
			switch (m_MifareCmdParam.initkey)
			{
			case MF_InitKey.KeyA:				/*00:キーA*/
				break;
			case MF_InitKey.KeyB:				/*01:キーB*/
				sValue = "01";
				break;
			}
			xmlWr.WriteElementString( "InitKey", sValue );

			sComment = "R/Wに設定する認証Keyの種別";
			xmlWr.WriteComment( sComment );
			sComment = "00:KeyAをRAMに設定";
			xmlWr.WriteComment( sComment );
			sComment = "01:KeyBをRAMに設定";
			xmlWr.WriteComment( sComment );
			sComment = "80:KeyAをEEPROMに設定";
			xmlWr.WriteComment( sComment );
			sComment = "81:KeyBをEEPROMに設定";
			xmlWr.WriteComment( sComment );

			// For example, setkey = KeyBToEEPROM skips the first three cases and sets "81", while
			// KeyAToRAM keeps the preset "00".
			sValue = "00";
			switch (m_MifareCmdParam.setkey)
			{
			case MF_SetKey.KeyAToRAM:		/*00:keyAをRAMに設定する*/
				break;
			case MF_SetKey.KeyBToRAM:		/*01:keyBをRAMに設定する*/
				sValue = "01";
				break;
			case MF_SetKey.KeyAToEEPROM:	/*80:keyAをEEPROMに設定する*/
				sValue = "80";
				break;
			case MF_SetKey.KeyBToEEPROM:	/*81:keyBをEEPROMに設定する*/
				sValue = "81";
				break;
			}
			xmlWr.WriteElementString( "SetKey", sValue );

			sComment = "認証Keyの種別";
			xmlWr.WriteComment( sComment );
			sComment = "60:KeyA";
			xmlWr.WriteComment( sComment );
			sComment = "61:KeyB";
			xmlWr.WriteComment( sComment );

			// The authentication key codes start at "60" rather than "00", so KeyA is written as
			// "60" and KeyB as "61".
			sValue = "60";
			switch (m_MifareCmdParam.authkey)
			{
			case MF_AuthKey.KeyA:				/*60:KeyA*/
				break;
			case MF_AuthKey.KeyB:				/*61:KeyB*/
				sValue = "61";
				break;
			}
			xmlWr.WriteElementString( "AuthKey", sValue );

			sComment = "ライト処理の種別";
			xmlWr.WriteComment( sComment );
			sComment = "A0:ライト";
			xmlWr.WriteComment( sComment );
			sComment = "C0:ディクリメント";
			xmlWr.WriteComment( sComment );
			sComment = "C1:インクリメント";
			xmlWr.WriteComment( sComment );
			sComment = "C2:リストア";
			xmlWr.WriteComment( sComment );

			// The write-type codes come from two ranges: a plain write is "A0", and decrement,
			// increment and restore are "C0" to "C2".
			sValue = "A0";
			switch (m_MifareCmdParam.writetype)
			{
			case MF_WriteType.Write:			/*A0:ブロックライト*/
				break;
			case MF_WriteType.Decrement:		/*C0:デクリメント*/
				sValue = "C0";
				break;
			case MF_WriteType.Increment:		/*C1:インクリメント*/
				sValue = "C1";
				break;
			case MF_WriteType.Restore:			/*C2:リストア*/
				sValue = "C2";
				break;
			}
			xmlWr.WriteElementString( "WriteType", sValue );

			sComment = "Valueデータに対する処理の種別";
			xmlWr.WriteComment( sComment );
			sComment = "C0:ディクリメント";
			xmlWr.WriteComment( sComment );
			sComment = "C1:インクリメント";
			xmlWr.WriteComment( sComment );
			sComment = "C2:リストア";
			xmlWr.WriteComment( sComment );

			// value, bvalue and evalue are written as "C0", "C1" and "C2"; "C0" is preset, so an
			// unmatched value also yields "C0".
			sValue = "C0";
			switch (m_MifareCmdParam.valuetype)
			{
			case MF_ValueType.value:			/*C0:ディクリメント*/
				break;
			case MF_ValueType.bvalue:			/*C1:インクリメント*/
				sValue = "C1";
				break;
			case MF_ValueType.evalue:			/*C2:リストア*/
				sValue = "C2";
				break;
			}
			xmlWr.WriteElementString( "ValueType", sValue );

			sComment = "ブロック番号";
			xmlWr.WriteComment( sComment );
			// Block number, destination block number and value are converted with Convert.ToString
			// rather than written as hex codes.
			sValue = Convert.ToString( m_MifareCmdParam.blockno );
			xmlWr.WriteElementString( "BlockNo", sValue );

			sComment = "転送先ブロック番号";
			xmlWr.WriteComment( sComment );
			sValue = Convert.ToString( m_MifareCmdParam.dstblockno );
			xmlWr.WriteElementString( "DstBlockNo", sValue );

			sComment = "Valueデータ";
			xmlWr.WriteComment( sComment );
			sValue = Convert.ToString( m_MifareCmdParam.value );
			xmlWr.WriteElementString( "Value", sValue );

			sComment = "ライトデータ(テキスト)";
			xmlWr.WriteComment( sComment );
			sValue = m_MifareCmdParam.writedataString;
			xmlWr.WriteElementString( "WriteDataString", sValue );

			sComment = "ライトデータ(バイナリ)";
			xmlWr.WriteComment( sComment );
			sValue = m_MifareCmdParam.writedataBinary;
			xmlWr.WriteElementString( "WriteDataBinary", sValue );

			sComment = "認証キーデータ";
			xmlWr.WriteComment( sComment );
			sValue = m_MifareCmdParam.writedataBinary;
			xmlWr.WriteElementString( "KeyData", sValue );

			xmlWr.WriteEndElement();
		}

		/// <summary>
		/// Writes the REQBInfo section, which holds only the AFI setting.
		/// </summary>
		private void CreateXml_REQBInfo( XmlWriter xmlWr )
		{
			string	sValue;
			string	sComment;

			sComment = "REQBコマンドに関する設定";
			xmlWr.WriteComment( sComment );
			xmlWr.WriteStartElement( "REQBInfo" );

			sComment = "AFI";
			xmlWr.WriteComment( sComment );
			sValue = Convert.ToString( m_REQB.AFI );
			xmlWr.WriteElementString( "AFI", sValue );

			xmlWr.WriteEndElement();
		}

		/// <summary>
		/// Writes the ATTRIBInfo section: PUPI and INF are already strings and go out as they are,
		/// while Param1 to Param4 are converted.
		/// </summary>
		private void CreateXml_ATTRIBInfo( XmlWriter xmlWr )
		{
			string	sValue;
			string	sComment;

			sComment = "ATTRIBコマンドパラメータに関する設定";
			xmlWr.WriteComment( sComment );
			xmlWr.WriteStartElement( "ATTRIBInfo" );

			sComment = "PUPI";
			xmlWr.WriteComment( sComment );
			sValue = m_ATTRIB.pupi;
			xmlWr.WriteElementString( "PUPI", sValue );

			sComment = "Param1";
			xmlWr.WriteComment( sComment );
			sValue = Convert.ToString( m_ATTRIB.param1 );
			xmlWr.WriteElementString( "Param1", sValue );

			sComment = "Param2";
			xmlWr.WriteComment( sComment );
			sValue = Convert.ToString( m_ATTRIB.param2 );
			xmlWr.WriteElementString( "Param2", sValue );

			sComment = "Param3";
			xmlWr.WriteComment( sComment );
			sValue = Convert.ToString( m_ATTRIB.param3 );
			xmlWr.WriteElementString("Param3", sValue);

			sComment = "Param4";
			xmlWr.WriteComment( sComment );
			sValue = Convert.ToString( m_ATTRIB.param4 );
			xmlWr.WriteElementString( "Param4", sValue );

			sComment = "INF";
			xmlWr.WriteComment( sComment );
			sValue = m_ATTRIB.inf;
			xmlWr.WriteElementString( "INF", sValue );

			xmlWr.WriteEndElement();
		}

		/// <summary>
		/// Writes the TypeBThroughCmdInfo section: the command type becomes a single digit,
		/// followed by the expected response length, the command bytes to send and the completion
		/// wait time.
		/// </summary>
		private void CreateXml_TypeBThroughCmdInfo( XmlWriter xmlWr )
		{
			string	sValue;
			string	sComment;

			sComment = "TypeBスルーコマンドに関する設定";
			xmlWr.WriteComment( sComment );
			xmlWr.WriteStartElement( "TypeBThroughCmdInfo" );

			sComment = "TypeBスルーコマンドのコマンド種別";
			xmlWr.WriteComment( sComment );
			sComment = "0:リードコマンド（レスポンス待ち時間：約5ms）";
			xmlWr.WriteComment( sComment );
			sComment = "1:リードコマンド2（レスポンス待ち時間：約15ms）";
			xmlWr.WriteComment( sComment );
			sComment = "2:リード/ライトコマンド（データ受信完了待ち時間指定）";
			xmlWr.WriteComment( sComment );
			// For example, CmdType = Read2 gives "1" and Write gives "2"; Read and any unlisted
			// value keep the preset "0".
			sValue = "0";
			switch (m_TypeBThroughCmd.CmdType)
			{
			case TypeBThroughCmdType.Read:
				break;
			case TypeBThroughCmdType.Read2:
				sValue = "1";
				break;
			case TypeBThroughCmdType.Write:
				sValue = "2";
				break;
			}
			xmlWr.WriteElementString( "CmdType", sValue );

			sComment = "受信データのデータ長";
			xmlWr.WriteComment( sComment );
			// The response length and wait time are converted with Convert.ToString, and SendData
			// is copied as the stored string.
			sValue = Convert.ToString( m_TypeBThroughCmd.Resplen );
			xmlWr.WriteElementString( "Resplen", sValue );

			sComment = "RFタグへ送信するコマンド";
			xmlWr.WriteComment( sComment );
			sValue = m_TypeBThroughCmd.SendData;
			xmlWr.WriteElementString( "SendData", sValue );

			sComment = "データ受信完了待ち時間";
			xmlWr.WriteComment( sComment );
			sValue = Convert.ToString( m_TypeBThroughCmd.waittime );
			xmlWr.WriteElementString( "waittime", sValue );

			xmlWr.WriteEndElement();
		}

		/// <summary>
		/// Writes the Felica3DESInfo section: the two system-code bytes, the time slot, the two
		/// card keys and two random challenges, then the read and write block ranges, the wait time
		/// and the write data.
		/// </summary>
		private void CreateXml_Felica3DESInfo( XmlWriter xmlWr )
		{
			string	sValue;
			string	sComment;

			sComment = "FeliCa3DESコマンドパラメータに関する設定";
			xmlWr.WriteComment( sComment );
			xmlWr.WriteStartElement( "Felica3DESInfo" );

			sComment = "システムコードの下位バイト";
			xmlWr.WriteComment( sComment );
			// SCD01 holds the low byte and SCD02 the high byte of the system code, so the two
			// elements must be read back in that pairing.
			sValue = Convert.ToString( m_Felica3DES.SCD01 );
			xmlWr.WriteElementString( "SCD01", sValue );

			sComment = "システムコードの上位バイト";
			xmlWr.WriteComment( sComment );
			sValue = Convert.ToString( m_Felica3DES.SCD02 );
			xmlWr.WriteElementString( "SCD02", sValue );

			sComment = "タイムスロット番号";
			xmlWr.WriteComment( sComment );
			sValue = Convert.ToString( m_Felica3DES.TSlotNo );
			xmlWr.WriteElementString( "TSlotNo", sValue );

			sComment = "CardKey1";
			xmlWr.WriteComment( sComment );
			// The keys and challenges are byte arrays; functionGroup.ByteArrayToHexString turns
			// each one into a single hex string so it fits in one element.
			sValue = TR3NET2008Lib.functionGroup.ByteArrayToHexString( m_Felica3DES.ck1, false );
			xmlWr.WriteElementString( "CK1", sValue );

			sComment = "CardKey2";
			xmlWr.WriteComment( sComment );
			sValue = TR3NET2008Lib.functionGroup.ByteArrayToHexString( m_Felica3DES.ck2, false );
			xmlWr.WriteElementString( "CK2", sValue );

			sComment = "RandomChallenge1";
			xmlWr.WriteComment( sComment );
			sValue = TR3NET2008Lib.functionGroup.ByteArrayToHexString( m_Felica3DES.rc1, false );
			xmlWr.WriteElementString( "RC1", sValue );

			sComment = "RandomChallenge2";
			xmlWr.WriteComment( sComment );
			sValue = TR3NET2008Lib.functionGroup.ByteArrayToHexString( m_Felica3DES.rc2, false );
			xmlWr.WriteElementString( "RC2", sValue );

			sComment = "読み取り開始ブロック";
			xmlWr.WriteComment( sComment );
			// The read range is written as a start block and a block count, and the write range
			// below uses the same form.
			sValue = Convert.ToString( m_Felica3DES.ReadStartBlock );
			xmlWr.WriteElementString( "ReadStartBlock", sValue );

			sComment = "読み取りブロック数";
			xmlWr.WriteComment( sComment );
			sValue = Convert.ToString( m_Felica3DES.ReadBlockLength );
			xmlWr.WriteElementString( "ReadBlockLength", sValue );

			sComment = "データ受信完了待ち時間";
			xmlWr.WriteComment( sComment );
			sValue = Convert.ToString( m_Felica3DES.waittime );
			xmlWr.WriteElementString( "waittime", sValue );

			sComment = "書き込み開始ブロック";
			xmlWr.WriteComment( sComment );
			sValue = Convert.ToString( m_Felica3DES.WriteStartBlock );
			xmlWr.WriteElementString( "WriteStartBlock", sValue );

			sComment = "書き込みブロック数";
			xmlWr.WriteComment( sComment );
			sValue = Convert.ToString( m_Felica3DES.WriteBlockLength );
			xmlWr.WriteElementString( "WriteBlockLength", sValue );

			sComment = "書き込みデータ";
			xmlWr.WriteComment( sComment );
			sValue = m_Felica3DES.WriteData;
			xmlWr.WriteElementString( "WriteData", sValue );
			
			xmlWr.WriteEndElement();
		}

		/// <summary>
		/// Writes the CDParamInfo section: the CD mode becomes a two-character code, followed by
		/// the TypeA read block and the ISO15693 start and end blocks.
		/// </summary>
		private void CreateXml_CDParamInfo( XmlWriter xmlWr )
		{
			string	sValue;
			string	sComment;

			sComment = "CDモードに関する設定";
			xmlWr.WriteComment( sComment );
			xmlWr.WriteStartElement( "CDParamInfo" );

			sComment = "CDMode";
			xmlWr.WriteComment( sComment );
			sComment = "00:MifareClassic 指定ブロックの読み取り";
			xmlWr.WriteComment( sComment );
			sComment = "01:TypeA UIDの読み取り";
			xmlWr.WriteComment( sComment );
			sComment = "02:TypeA(非セキュア) 指定ブロックの読み取り";
			xmlWr.WriteComment( sComment );
			sComment = "03:ISO15693 UIDの読み取り";
			xmlWr.WriteComment( sComment );
			sComment = "04:ISO15693 指定ブロックの読み取り";
			xmlWr.WriteComment( sComment );
			sComment = "FF:カード検出後コマンドモードに戻る";
			xmlWr.WriteComment( sComment );
			// For example, CDMode = ISO15693Read gives "04" and End gives "FF"; MifareClassic and
			// any unmatched value keep the preset "00".
			sValue = "00";
			switch (m_CDParam.CDMode)
			{
			case TR3_CDMode.MifareClassic:		/*MifareClassicタグ*/
				break;
			case TR3_CDMode.TypeA:				/*TypeAタグ*/
				sValue = "01";
				break;
			case TR3_CDMode.TypeANonSecuority:	/*TypeA(非セキュア)タグ*/
				sValue = "02";
				break;
			case TR3_CDMode.ISO15693:					/*ISO15693タグ*/
				sValue = "03";
				break;
			case TR3_CDMode.ISO15693Read:			/*ISO15693(指定ブロック読み取り)*/
				sValue = "04";
				break;
			case TR3_CDMode.End:				/*CDモード終了*/
				sValue = "FF";
				break;
			}
			xmlWr.WriteElementString( "CDMode", sValue );

			sComment = "TypeAReadBlock";
			xmlWr.WriteComment( sComment );
			// TypeAReadBlock and the ISO15693 block bounds are written as converted strings; all
			// three are written whatever CD mode is selected.
			sValue = Convert.ToString( m_CDParam.TypeAReadBlock );
			xmlWr.WriteElementString( "TypeAReadBlock", sValue );

			sComment = "ISO15693StartBlock";
			xmlWr.WriteComment( sComment );
			sValue = Convert.ToString( m_CDParam.ISO15693StartBlock );
			xmlWr.WriteElementString( "ISO15693StartBlock", sValue );

			sComment = "ISO15693EndBlock";
			xmlWr.WriteComment( sComment );
			sValue = Convert.ToString( m_CDParam.ISO15693EndBlock );
			xmlWr.WriteElementString( "ISO15693EndBlock", sValue );

			xmlWr.WriteEndElement();
		}

		/// <summary>
		/// Integer identifiers for the XML section elements, with each member named after a
		/// section; values are assigned explicitly, and the last group, EPC_AccessParamInfo (59) to
		/// CDParamInfo (67), matches the sections written by the methods above.
		/// </summary>
		private enum myxmlNode : int
		{
			None = 0,
			ApplicationInfo = 1,
			RWInterfaceInfo = 2,
			WriteOneByteInfo = 3,
			CurUIDInfo = 4,
			CtrlLEDInfo = 5,
			CtrlBuzzerInfo = 6,
			CtrlLEDBuzzerInfo = 7,
			RWActionModeInfo = 8,
			RFTagModeInfo = 9,
			ReadInputInfo = 10,
			WriteInputInfo = 11,
			WriteInputInfoBinary = 12,
			LockInputInfo = 13,
			WriteMultiBlockInfo = 14,
			WriteMultiBlockInfoBinary = 15,
			SimpleWriteInfo = 16,
			SimpleWriteInfoBinary = 17,
			RDLoopCmdInfo = 18,
			RepeatCmdInfo = 19,
			DirectInputInfo = 20,
			SetByte = 21,
			LANConfPswInfo = 22,
			LANInitialConfInfo = 23,
			GateActionModeInfo = 24,
			BuzzerLampLEDRerayInfo = 25,
			GateReadCountInfo = 26,
			GateWriteCountInfo = 27,
			SoundLampInfo = 28,
			ISO15693ThroughCmdInfo = 29,
			NXP_SetPasswordInfo = 30,
			NXP_WritePasswordInfo = 31,
			NXP_LockPasswordInfo = 32,
			NXP_ProtectPageInfo = 33,
			NXP_ProtectPageInfo2 = 34,
			NXP_LockPageProtectionConditionInfo = 35,
			NXP_WriteEASIDInfo = 36,
			NXP_InventoryReadInfo = 37,
			NXP_EASAlarmInfo = 38,
			NXP_CertificationInfo = 39,
			NXP_WritePasswordAllInfo = 40,
			NXP_CountPresetInfo = 41,
			ST_PresentSectorPasswordInfo = 42,
			ST_WriteSectorPasswordInfo = 43,
			ST_LockSectorInfo = 44,
			TypeAThroughCmdInfo = 45,
			REQCInfo = 46,
			FelicaThroughCmdInfo = 47,
			FelicaReadInputInfo = 48,
			FelicaWriteInputInfo = 49,
			NDEFDlgSPWriteInfo = 50,
			EPC_SelectCmdParamInfo = 52,
			EPC_InventoryCmdParamInfo = 53,
			EPC_InventoryReadCmdParamInfo = 54,
			EPC_ReadParamInfo = 55,
			EPC_WriteParamInfo = 56,
			EPC_KillParamInfo = 57,
			EPC_LockParamInfo = 58,
			EPC_AccessParamInfo = 59,
			EPC_BlockWriteParamInfo = 60,
			EPC_ChangeConfigWordParamInfo = 61,
			MifareCmdParamInfo = 62,
			REQBInfo = 63,
			ATTRIBInfo = 64,
			TypeBThroughCmdInfo = 65,
			Felica3DESInfo = 66,
			CDParamInfo = 67
		}
	}
	#endregion
}
