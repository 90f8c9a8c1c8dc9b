/*
 * Copies the reader settings held in this class's m_ fields into the matching elements of a
 * configuration XmlDocument that is already loaded, with one private method per settings group.
 * Every block follows the same steps: select configuration/Group/Field, and if at least one
 * element matches, overwrite the text of the first one with a value taken from the field. Enums
 * become fixed numeric code strings, booleans become "0" or "1", numbers go through
 * Convert.ToString, and Data strings are copied as they are. Missing elements are skipped rather
 * than created, so the document must already have the expected layout. The methods only read the
 * m_ fields and only change the tree in memory; none of them saves xmlDoc, and none depends on
 * another, so they can run in any order.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using TR3NET2008Lib;
using RF_FileControlLib;

namespace TR3RWManager
{
	/// <summary>
	/// capsule of "configuration.xml"
	/// 配置文件封装类
	/// </summary>
	partial class xmlTR3RWManager
	{
		// private method
		#region private method
		/// <summary>
		/// operation: save of node(CtrlBuzzerInfo) in configuration.xml
		/// 操作配置文件configuration.xml阅读器beep控制部分
		/// </summary>
		/// <param name="xmlDoc">xml object 配置文件对象</param>
		private void SaveXml_CtrlBuzzerInfo(XmlDocument xmlDoc)
		{
			// Holds the matched element itself, not a copy, so setting InnerText changes xmlDoc at
			// once. The ReplaceChild that ends each block passes this same node as both the new
			// and the old child, so it stays under the same parent.
			XmlNode xmlNew;

			// RequestResponse
			XmlNodeList xmlNodeList = xmlDoc.SelectNodes("configuration/CtrlBuzzerInfo/RequestResponse");
			// SelectNodes resolves the path from the document node, so the root element must be
			// named configuration. When nothing matches, this value is simply not stored and no
			// element is added. When several match, only the first is updated and the rest keep
			// their old text.
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				// Only Response writes "0"; any other RequestResponse value writes "1".
				xmlNew.InnerText = (m_CtrlBuzzer.RequestResponse == TR3_RequestResponse.Response) ? "0" : "1";
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// BuzzerSound
			xmlNodeList = xmlDoc.SelectNodes("configuration/CtrlBuzzerInfo/BuzzerSound");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				// The default text is set before the switch, so a BuzzerSound with no case keeps
				// "0". NoBuzz has no case in this method, so it is stored exactly like Buzz. For
				// example, Beep3 falls through to the Beep3 case and writes "4".
				xmlNew.InnerText = "0";
				switch (m_CtrlBuzzer.BuzzerSound)
				{
					case TR3_BuzzerSound.Buzz:
						break;
					case TR3_BuzzerSound.ShortBuzz:
						xmlNew.InnerText = "1";
						break;
					case TR3_BuzzerSound.Beep1:
						xmlNew.InnerText = "2";
						break;
					case TR3_BuzzerSound.Beep2:
						xmlNew.InnerText = "3";
						break;
					case TR3_BuzzerSound.Beep3:
						xmlNew.InnerText = "4";
						break;
					case TR3_BuzzerSound.Beep4:
						xmlNew.InnerText = "5";
						break;
					case TR3_BuzzerSound.Beep5:
						xmlNew.InnerText = "6";
						break;
					case TR3_BuzzerSound.Beep6:
						xmlNew.InnerText = "7";
						break;
					case TR3_BuzzerSound.GoodBeep:
						xmlNew.InnerText = "8";
						break;
				}
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}
		}

		/// <summary>
		/// operation: save of node(CtrlLEDBuzzerInfo) in configuration.xml
		/// 操作配置文件configuration.xml阅读器LEDBuzzer控制部分
		/// </summary>
		/// <param name="xmlDoc">xml object 配置文件对象</param>
		private void SaveXml_CtrlLEDBuzzerInfo(XmlDocument xmlDoc)
		{
			// Fills the five CtrlLEDBuzzerInfo elements from m_CtrlLEDBuzzer: port, LED mode and
			// time, then buzzer sound and time. Each element is looked up and written on its own,
			// so one missing element does not stop the others.
			XmlNode xmlNew;

			// CtrlPort
			XmlNodeList xmlNodeList = xmlDoc.SelectNodes("configuration/CtrlLEDBuzzerInfo/CtrlPort");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				// The port codes are not consecutive: All writes "0", LED1 writes "1" and LED2
				// writes "4". Any port value without a case also keeps "0", the same text as All.
				xmlNew.InnerText = "0";
				switch (m_CtrlLEDBuzzer.CtrlPort)
				{
					case TR3_CtrlPort.All:
						break;
					case TR3_CtrlPort.LED1:
						xmlNew.InnerText = "1";
						break;
					case TR3_CtrlPort.LED2:
						xmlNew.InnerText = "4";
						break;
				}
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// LEDMode
			xmlNodeList = xmlDoc.SelectNodes("configuration/CtrlLEDBuzzerInfo/LEDMode");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				// An LEDMode with no case keeps this "0", which is the same text TurnOff produces,
				// so in the file the two cannot be told apart.
				xmlNew.InnerText = "0";
				switch (m_CtrlLEDBuzzer.LEDMode)
				{
					case TR3_LEDMode.TurnOff:
						break;
					case TR3_LEDMode.TurnOn:
						xmlNew.InnerText = "1";
						break;
					case TR3_LEDMode.Blink:
						xmlNew.InnerText = "2";
						break;
				}
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// LEDTime
			xmlNodeList = xmlDoc.SelectNodes("configuration/CtrlLEDBuzzerInfo/LEDTime");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				// The time is written as the field's plain string form, with no unit or scaling
				// applied here; a value of 10 is stored as "10".
				xmlNew.InnerText = Convert.ToString(m_CtrlLEDBuzzer.LEDTime);
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// BuzzerSound
			xmlNodeList = xmlDoc.SelectNodes("configuration/CtrlLEDBuzzerInfo/BuzzerSound");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				// Unlike the CtrlBuzzerInfo mapping, this one lists NoBuzz and stores it as "255".
				// Values outside the listed cases still fall back to "0".
				xmlNew.InnerText = "0";
				switch (m_CtrlLEDBuzzer.BuzzerSound)
				{
					case TR3_BuzzerSound.Buzz:
						break;
					case TR3_BuzzerSound.ShortBuzz:
						xmlNew.InnerText = "1";
						break;
					case TR3_BuzzerSound.Beep1:
						xmlNew.InnerText = "2";
						break;
					case TR3_BuzzerSound.Beep2:
						xmlNew.InnerText = "3";
						break;
					case TR3_BuzzerSound.Beep3:
						xmlNew.InnerText = "4";
						break;
					case TR3_BuzzerSound.Beep4:
						xmlNew.InnerText = "5";
						break;
					case TR3_BuzzerSound.Beep5:
						xmlNew.InnerText = "6";
						break;
					case TR3_BuzzerSound.Beep6:
						xmlNew.InnerText = "7";
						break;
					case TR3_BuzzerSound.GoodBeep:
						xmlNew.InnerText = "8";
						break;
					case TR3_BuzzerSound.NoBuzz:
						xmlNew.InnerText = "255";
						break;
				}
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// BuzzerTime
			xmlNodeList = xmlDoc.SelectNodes("configuration/CtrlLEDBuzzerInfo/BuzzerTime");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				xmlNew.InnerText = Convert.ToString(m_CtrlLEDBuzzer.BuzzerTime);
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}
		}

		/// <summary>
		/// operation: save of node(RWActionModeInfo) in configuration.xml
		/// 操作配置文件configuration.xml阅读器读写行为部分
		/// </summary>
		/// <param name="xmlDoc">xml object 配置文件对象</param>
		private void SaveXml_RWActionModeInfo(XmlDocument xmlDoc)
		{
			// Writes the nine RWActionModeInfo elements from m_RWActionMode: scan mode, five
			// two-state options, serial speed, polling time and the EEPROM flag.
			XmlNode xmlNew;

			// ScanMode
			XmlNodeList xmlNodeList = xmlDoc.SelectNodes("configuration/RWActionModeInfo/ScanMode");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				// ScanMode codes are two-character strings and do not form a continuous range. The
				// first four modes take "00" to "03", and the others take the codes in their
				// cases. Read_DOFSet is listed last, yet its "54" lies between "50" and "58". A
				// ScanMode without a case keeps "00", the same text as Read_Background.
				xmlNew.InnerText = "00";
				switch (m_RWActionMode.ScanMode)
				{
					case TR3_ScanMode.Read_Background:
						break;
					case TR3_ScanMode.Read_Foreground:
						xmlNew.InnerText = "01";
						break;
					case TR3_ScanMode.Write_Simple:
						xmlNew.InnerText = "02";
						break;
					case TR3_ScanMode.Read_Write:
						xmlNew.InnerText = "03";
						break;
					case TR3_ScanMode.Lock_Block:
						xmlNew.InnerText = "24";
						break;
					case TR3_ScanMode.Read_DOFLoop:
						xmlNew.InnerText = "50";
						break;
					case TR3_ScanMode.RD_Set:
						xmlNew.InnerText = "58";
						break;
					case TR3_ScanMode.RD_FWRev:
						xmlNew.InnerText = "63";
						break;
					case TR3_ScanMode.RD_IPRev:
						xmlNew.InnerText = "64";
						break;
					case TR3_ScanMode.Read_DOFSet:
						xmlNew.InnerText = "54";
						break;
				}
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// AntiColision
			xmlNodeList = xmlDoc.SelectNodes("configuration/RWActionModeInfo/AntiColision");
			// The two-state settings in this method share one rule: the value named in the
			// comparison writes "0" and every other value of that enum writes "1". A third member
			// added to one of these enums would therefore be stored as "1".
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				xmlNew.InnerText = (m_RWActionMode.AntiColision == TR3_AntiColision.Normal) ? "0" : "1";
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// ReadAction
			xmlNodeList = xmlDoc.SelectNodes("configuration/RWActionModeInfo/ReadAction");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				xmlNew.InnerText = (m_RWActionMode.ReadAction == TR3_ReadAction.SendOnStateChanged) ? "0" : "1";
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// UseBuzzer
			xmlNodeList = xmlDoc.SelectNodes("configuration/RWActionModeInfo/UseBuzzer");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				xmlNew.InnerText = (m_RWActionMode.UseBuzzer == TR3_UseBuzzer.NoBuzzer) ? "0" : "1";
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// SendData
			xmlNodeList = xmlDoc.SelectNodes("configuration/RWActionModeInfo/SendData");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				xmlNew.InnerText = (m_RWActionMode.SendData == TR3_SendData.Key_Board) ? "0" : "1";
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// SerialSpd
			xmlNodeList = xmlDoc.SelectNodes("configuration/RWActionModeInfo/SerialSpd");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				// Here the default is "19200", not the text of the first case. Spd_19200 only
				// breaks, so it and any speed without a case both write "19200". The text is the
				// baud number itself, not an index; for example, Spd_115200 writes "115200".
				xmlNew.InnerText = "19200";
				switch (m_RWActionMode.SerialSpd)
				{
					case TR3_SerialSpd.Spd_9600:
						xmlNew.InnerText = "9600";
						break;
					case TR3_SerialSpd.Spd_19200:
						break;
					case TR3_SerialSpd.Spd_38400:
						xmlNew.InnerText = "38400";
						break;
					case TR3_SerialSpd.Spd_115200:
						xmlNew.InnerText = "115200";
						break;
				}
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// PolTime
			xmlNodeList = xmlDoc.SelectNodes("configuration/RWActionModeInfo/PolTime");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				// The polling time is stored as the field's plain string form, unscaled.
				xmlNew.InnerText = Convert.ToString(m_RWActionMode.PolTime);
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// WriteEEPROM
			xmlNodeList = xmlDoc.SelectNodes("configuration/RWActionModeInfo/WriteEEPROM");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				// The boolean is mapped by hand to "0" or "1" instead of going through
				// Convert.ToString, which would produce "False" or "True".
				xmlNew.InnerText = (m_RWActionMode.WriteEEPROM == false) ? "0" : "1";
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}
		}

		/// <summary>
		/// operation: save of node(RFTagModeInfo) in configuration.xml
		/// 操作配置文件configuration.xml阅读器射频标签部分
		/// </summary>
		/// <param name="xmlDoc">xml object 配置文件对象</param>
		private void SaveXml_RFTagModeInfo(XmlDocument xmlDoc)
		{
			// Writes the RFTagModeInfo elements from m_RFTagMode; protocol, modulation and
			// subcarrier are each stored as a two-way code.
			XmlNode xmlNew;

			// Protocol
			XmlNodeList xmlNodeList = xmlDoc.SelectNodes("configuration/RFTagModeInfo/Protocol");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				// Protocol_TR3 writes "2", and every other protocol writes "6". Unlike the other
				// two-way fields here, this one does not use "0" and "1".
				xmlNew.InnerText = (m_RFTagMode.Protocol == RFID_Protocol.Protocol_TR3) ? "2" : "6";
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// Modulation
			xmlNodeList = xmlDoc.SelectNodes("configuration/RFTagModeInfo/Modulation");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				// Only ASK_100 writes "0"; any other modulation writes "1". Likewise, SingleSub is
				// the only subcarrier value that writes "0".
				xmlNew.InnerText = (m_RFTagMode.Modulation == RFID_Modulation.ASK_100) ? "0" : "1";
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// Subcarrier
			xmlNodeList = xmlDoc.SelectNodes("configuration/RFTagModeInfo/Subcarrier");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				xmlNew.InnerText = (m_RFTagMode.Subcarrier == RFID_Subcarrier.SingleSub) ? "0" : "1";
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// WriteEEPROM
			xmlNodeList = xmlDoc.SelectNodes("configuration/RFTagModeInfo/WriteEEPROM");
			// This WriteEEPROM element sits under RFTagModeInfo and is filled from m_RFTagMode.
			// The element under RWActionModeInfo is filled from m_RWActionMode, so the two are
			// stored separately and can differ.
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				xmlNew.InnerText = (m_RFTagMode.WriteEEPROM == false) ? "0" : "1";
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}
		}

		/// <summary>
		/// operation: save of node(ReadInputInfo) in configuration.xml
		/// 操作配置文件configuration.xml阅读器Read命令部分
		/// </summary>
		/// <param name="xmlDoc">xml object 配置文件对象</param>
		private void SaveXml_ReadInputInfo(XmlDocument xmlDoc)
		{
			// Writes the read-command inputs from m_ReadInput: start block, block length,
			// lock-info flag and StartBlockInt.
			XmlNode xmlNew;

			// StartBlock
			XmlNodeList xmlNodeList = xmlDoc.SelectNodes("configuration/ReadInputInfo/StartBlock");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				// StartBlock and StartBlockInt are different fields written to different elements.
				// Each is copied as it stands, and nothing here keeps the two consistent with each
				// other.
				xmlNew.InnerText = Convert.ToString(m_ReadInput.StartBlock);
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// BlockLength
			xmlNodeList = xmlDoc.SelectNodes("configuration/ReadInputInfo/BlockLength");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				xmlNew.InnerText = Convert.ToString(m_ReadInput.BlockLength);
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// LockInfo
			xmlNodeList = xmlDoc.SelectNodes("configuration/ReadInputInfo/LockInfo");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				// false writes "0" and true writes "1", so the file never holds "False" or "True".
				xmlNew.InnerText = (m_ReadInput.LockInfo == false) ? "0" : "1";
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// StartBlockInt
			xmlNodeList = xmlDoc.SelectNodes("configuration/ReadInputInfo/StartBlockInt");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				xmlNew.InnerText = Convert.ToString(m_ReadInput.StartBlockInt);
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}
		}

		/// <summary>
		/// operation: save of node(WriteInputInfo) in configuration.xml
		/// 操作配置文件configuration.xml阅读器Write命令部分
		/// </summary>
		/// <param name="xmlDoc">xml object 配置文件对象</param>
		private void SaveXml_WriteInputInfo(XmlDocument xmlDoc)
		{
			// Writes the single-block write inputs from m_WriteInput: start block, data, tag type
			// and StartBlockInt.
			XmlNode xmlNew;

			// StartBlock
			XmlNodeList xmlNodeList = xmlDoc.SelectNodes("configuration/WriteInputInfo/StartBlock");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				xmlNew.InnerText = Convert.ToString(m_WriteInput.StartBlock);
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// Data
			xmlNodeList = xmlDoc.SelectNodes("configuration/WriteInputInfo/Data");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				// Data is copied without conversion. Setting InnerText replaces any child nodes of
				// the element with one text node, and characters such as < and & are escaped when
				// the document is written out.
				xmlNew.InnerText = m_WriteInput.Data;
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// WriteTagType
			xmlNodeList = xmlDoc.SelectNodes("configuration/WriteInputInfo/WriteTagType");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				// Normal_RW writes "0"; any other tag type writes "1". The same rule is used in
				// the lock and multi-block methods below.
				xmlNew.InnerText = (m_WriteInput.WriteTagType == RFID_WriteTagType.Normal_RW) ? "0" : "1";
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// StartBlockInt
			xmlNodeList = xmlDoc.SelectNodes("configuration/WriteInputInfo/StartBlockInt");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				xmlNew.InnerText = Convert.ToString(m_WriteInput.StartBlockInt);
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}
		}

		/// <summary>
		/// operation: save of node(WriteInputInfoBinary) in configuration.xml
		/// 操作配置文件configuration.xml阅读器Write命令部分
		/// </summary>
		/// <param name="xmlDoc">xml object 配置文件对象</param>
		private void SaveXml_WriteInputInfoBinary(XmlDocument xmlDoc)
		{
			// Has the same layout as SaveXml_WriteInputInfo but writes under WriteInputInfoBinary
			// from m_WriteInputBinary. Changing the element set of one method does not change the
			// other.
			XmlNode xmlNew;

			// StartBlock
			XmlNodeList xmlNodeList = xmlDoc.SelectNodes("configuration/WriteInputInfoBinary/StartBlock");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				xmlNew.InnerText = Convert.ToString(m_WriteInputBinary.StartBlock);
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// Data
			xmlNodeList = xmlDoc.SelectNodes("configuration/WriteInputInfoBinary/Data");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				// The binary variant's Data is a string as well, and it is stored as text exactly
				// as held, with no conversion done here.
				xmlNew.InnerText = m_WriteInputBinary.Data;
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// WriteTagType
			xmlNodeList = xmlDoc.SelectNodes("configuration/WriteInputInfoBinary/WriteTagType");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				xmlNew.InnerText = (m_WriteInputBinary.WriteTagType == RFID_WriteTagType.Normal_RW) ? "0" : "1";
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// StartBlockInt
			xmlNodeList = xmlDoc.SelectNodes("configuration/WriteInputInfoBinary/StartBlockInt");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				xmlNew.InnerText = Convert.ToString(m_WriteInputBinary.StartBlockInt);
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}
		}


		/// <summary>
		/// operation: save of node(LockInputInfo) in configuration.xml
		/// 操作配置文件configuration.xml阅读器Lock命令部分
		/// </summary>
		/// <param name="xmlDoc">xml object 配置文件对象</param>
		private void SaveXml_LockInputInfo(XmlDocument xmlDoc)
		{
			// LockInputInfo has no Data element; it stores only a block range, the tag type and
			// StartBlockInt, all taken from m_LockInput.
			XmlNode xmlNew;

			// StartBlock
			XmlNodeList xmlNodeList = xmlDoc.SelectNodes("configuration/LockInputInfo/StartBlock");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				xmlNew.InnerText = Convert.ToString(m_LockInput.StartBlock);
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// BlockLength
			xmlNodeList = xmlDoc.SelectNodes("configuration/LockInputInfo/BlockLength");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				// Start block and length are written independently, so a range is stored even if
				// the two values do not fit together.
				xmlNew.InnerText = Convert.ToString(m_LockInput.BlockLength);
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// WriteTagType
			xmlNodeList = xmlDoc.SelectNodes("configuration/LockInputInfo/WriteTagType");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				xmlNew.InnerText = (m_LockInput.WriteTagType == RFID_WriteTagType.Normal_RW) ? "0" : "1";
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// StartBlockInt
			xmlNodeList = xmlDoc.SelectNodes("configuration/LockInputInfo/StartBlockInt");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				xmlNew.InnerText = Convert.ToString(m_LockInput.StartBlockInt);
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}
		}

		/// <summary>
		/// operation: save of node(WriteMultiBlockInfo) in configuration.xml
		/// 操作配置文件configuration.xml阅读器Write多块输入部分
		/// </summary>
		/// <param name="xmlDoc">xml object 配置文件对象</param>
		private void SaveXml_WriteMultiBlockInfo(XmlDocument xmlDoc)
		{
			// Stores a multi-block write from m_WriteMultiBlock. BlockLength and Data are written
			// independently, with no check here that Data matches the given number of blocks.
			XmlNode xmlNew;

			// StartBlock
			XmlNodeList xmlNodeList = xmlDoc.SelectNodes("configuration/WriteMultiBlockInfo/StartBlock");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				xmlNew.InnerText = Convert.ToString(m_WriteMultiBlock.StartBlock);
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// BlockLength
			xmlNodeList = xmlDoc.SelectNodes("configuration/WriteMultiBlockInfo/BlockLength");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				xmlNew.InnerText = Convert.ToString(m_WriteMultiBlock.BlockLength);
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// Data
			xmlNodeList = xmlDoc.SelectNodes("configuration/WriteMultiBlockInfo/Data");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				// Data is copied as it is; an empty string leaves the element with empty text
				// rather than removing the element.
				xmlNew.InnerText = m_WriteMultiBlock.Data;
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// WriteTagType
			xmlNodeList = xmlDoc.SelectNodes("configuration/WriteMultiBlockInfo/WriteTagType");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				xmlNew.InnerText = (m_WriteMultiBlock.WriteTagType == RFID_WriteTagType.Normal_RW) ? "0" : "1";
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// StartBlockInt
			xmlNodeList = xmlDoc.SelectNodes("configuration/WriteMultiBlockInfo/StartBlockInt");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				xmlNew.InnerText = Convert.ToString(m_WriteMultiBlock.StartBlockInt);
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}
		}
		/// <summary>
		/// operation: save of node(WriteMultiBlockInfoBinary) in configuration.xml
		/// 操作配置文件configuration.xml阅读器Write多块输入部分
		/// </summary>
		/// <param name="xmlDoc">xml object 配置文件对象</param>
		private void SaveXml_WriteMultiBlockInfoBinary(XmlDocument xmlDoc)
		{
			// Same elements as SaveXml_WriteMultiBlockInfo, but taken from m_WriteMultiBlockBinary
			// and written under WriteMultiBlockInfoBinary.
			XmlNode xmlNew;

			// StartBlock
			XmlNodeList xmlNodeList = xmlDoc.SelectNodes("configuration/WriteMultiBlockInfoBinary/StartBlock");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				xmlNew.InnerText = Convert.ToString(m_WriteMultiBlockBinary.StartBlock);
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// BlockLength
			xmlNodeList = xmlDoc.SelectNodes("configuration/WriteMultiBlockInfoBinary/BlockLength");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				xmlNew.InnerText = Convert.ToString(m_WriteMultiBlockBinary.BlockLength);
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// Data
			xmlNodeList = xmlDoc.SelectNodes("configuration/WriteMultiBlockInfoBinary/Data");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				// As in the other binary variants, Data is stored as the same string with no
				// conversion.
				xmlNew.InnerText = m_WriteMultiBlockBinary.Data;
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// WriteTagType
			xmlNodeList = xmlDoc.SelectNodes("configuration/WriteMultiBlockInfoBinary/WriteTagType");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				xmlNew.InnerText = (m_WriteMultiBlockBinary.WriteTagType == RFID_WriteTagType.Normal_RW) ? "0" : "1";
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// StartBlockInt
			xmlNodeList = xmlDoc.SelectNodes("configuration/WriteMultiBlockInfoBinary/StartBlockInt");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				xmlNew.InnerText = Convert.ToString(m_WriteMultiBlockBinary.StartBlockInt);
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}
		}

		/// <summary>
		/// operation: save of node(SimpleWriteInfo) in configuration.xml
		/// 操作配置文件configuration.xml阅读器Write输入部分
		/// </summary>
		/// <param name="xmlDoc">xml object 配置文件对象</param>
		private void SaveXml_SimpleWriteInfo(XmlDocument xmlDoc)
		{
			// A simple write keeps only a Data element; no start block or tag type is stored for
			// it.
			XmlNode xmlNew;
			
			// Data
			XmlNodeList xmlNodeList = xmlDoc.SelectNodes("configuration/SimpleWriteInfo/Data");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				xmlNew.InnerText = m_SimpleWrite.Data;
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}
		}
		/// <summary>
		/// operation: save of node(SimpleWriteInfoBinary) in configuration.xml
		/// 操作配置文件configuration.xml阅读器Write输入部分
		/// </summary>
		/// <param name="xmlDoc">xml object 配置文件对象</param>
		private void SaveXml_SimpleWriteInfoBinary(XmlDocument xmlDoc)
		{
			// Binary counterpart of SaveXml_SimpleWriteInfo, writing m_SimpleWriteBinary.Data
			// under SimpleWriteInfoBinary.
			XmlNode xmlNew;
			
			// Data
			XmlNodeList xmlNodeList = xmlDoc.SelectNodes("configuration/SimpleWriteInfoBinary/Data");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				xmlNew.InnerText = m_SimpleWriteBinary.Data;
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}
		}

		/// <summary>
		/// operation: save of node(RDLoopCmdInfo) in configuration.xml
		/// 操作配置文件configuration.xml阅读器RDLoop命令部分
		/// </summary>
		/// <param name="xmlDoc">xml object 配置文件对象</param>
		private void SaveXml_RDLoopCmdInfo(XmlDocument xmlDoc)
		{
			// Writes the loop read command from m_RDLoopCmd: the mode flags, the block range and
			// byte length, AFI and its option, and its own anti-collision and read-action
			// settings.
			XmlNode xmlNew;

			// MoveMode
			XmlNodeList xmlNodeList = xmlDoc.SelectNodes("configuration/RDLoopCmdInfo/MoveMode");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				// Move_ToIdle writes "0"; any other move mode writes "1".
				xmlNew.InnerText = (m_RDLoopCmd.MoveMode == TR3_MoveMode.Move_ToIdle) ? "0" : "1";
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}
			// RequestNACK
			xmlNodeList = xmlDoc.SelectNodes("configuration/RDLoopCmdInfo/RequestNACK");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				// For RequestNACK, LightGreenLED and LightRedLED, the Opt_ value, the one named
				// after the option, is the value that writes "0". Any other value writes "1".
				xmlNew.InnerText = (m_RDLoopCmd.RequestNACK == TR3_RequestNACK.Opt_RequestNACK) ? "0" : "1";
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}
			// LightGreenLED
			xmlNodeList = xmlDoc.SelectNodes("configuration/RDLoopCmdInfo/LightGreenLED");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				xmlNew.InnerText = (m_RDLoopCmd.LightGreenLED == TR3_LightGreenLED.Opt_LightGreenLED) ? "0" : "1";
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}
			// LightRedLED
			xmlNodeList = xmlDoc.SelectNodes("configuration/RDLoopCmdInfo/LightRedLED");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				xmlNew.InnerText = (m_RDLoopCmd.LightRedLED == TR3_LightRedLED.Opt_LightRedLED) ? "0" : "1";
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}
			// UseBuzzer
			xmlNodeList = xmlDoc.SelectNodes("configuration/RDLoopCmdInfo/UseBuzzer");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				// For UseBuzzer the sense is reversed: NoBuzzer writes "0", so any buzzer value
				// writes "1", the same codes as in RWActionModeInfo.
				xmlNew.InnerText = (m_RDLoopCmd.UseBuzzer == TR3_UseBuzzer.NoBuzzer) ? "0" : "1";
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}

			// StartBlock
			xmlNodeList = xmlDoc.SelectNodes("configuration/RDLoopCmdInfo/StartBlock");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				xmlNew.InnerText = Convert.ToString(m_RDLoopCmd.StartBlock);
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}
			// ReadByteLength
			xmlNodeList = xmlDoc.SelectNodes("configuration/RDLoopCmdInfo/ReadByteLength");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				// The byte length is written as the field's plain string form; any limit on it
				// would have to be applied before this method runs.
				xmlNew.InnerText = Convert.ToString(m_RDLoopCmd.ReadByteLength);
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}
			// AFI
			xmlNodeList = xmlDoc.SelectNodes("configuration/RDLoopCmdInfo/AFI");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				// AFI goes through Convert.ToString, so a numeric AFI is written as decimal text;
				// for example, 0x10 is stored as "16", not "10".
				xmlNew.InnerText = Convert.ToString(m_RDLoopCmd.AFI);
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}
			// AFIOption
			xmlNodeList = xmlDoc.SelectNodes("configuration/RDLoopCmdInfo/AFIOption");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				// AFIOption_Off writes "0" and any other option writes "1". AFI itself is written
				// above whatever the option holds.
				xmlNew.InnerText = (m_RDLoopCmd.AFIOption == RFID_AFIOption.RFID_AFIOption_Off) ? "0" : "1";
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}
			// AntiColision
			xmlNodeList = xmlDoc.SelectNodes("configuration/RDLoopCmdInfo/AntiColision");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				// The loop command keeps its own AntiColision and ReadAction from m_RDLoopCmd,
				// using the same codes as RWActionModeInfo. The two sets are written separately,
				// so the stored values can differ.
				xmlNew.InnerText = (m_RDLoopCmd.AntiColision == TR3_AntiColision.Normal) ? "0" : "1";
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}
			// ReadAction
			xmlNodeList = xmlDoc.SelectNodes("configuration/RDLoopCmdInfo/ReadAction");
			if (xmlNodeList.Count > 0)
			{
				xmlNew = xmlNodeList.Item(0);
				xmlNew.InnerText = (m_RDLoopCmd.ReadAction == TR3_ReadAction.SendOnStateChanged) ? "0" : "1";
				xmlNodeList.Item(0).ParentNode.ReplaceChild(xmlNew, xmlNodeList.Item(0));
			}
		}

		#endregion
	}
}
