/*
 * Copies the reader settings held in the class's m_-prefixed fields into an already loaded
 * XmlDocument, one method per section under "configuration/". Each method selects an element by
 * path and, if at least one element matches, overwrites the text of the first match; elements that
 * are absent are skipped without error and none are created. Two-state values are written as "0"
 * or "1": one named value gives "0" and every other value gives "1". Multi-valued modes use fixed
 * numeric codes set in switch statements. The methods only change the document in memory; none of
 * them writes it to disk, so saving is left to the caller.
 */
using System;
using System.Xml;

namespace TR3RWManager
{
	internal partial class xmlTR3RWManager
	{
		/// <summary>
		/// Writes the m_RepeatCmd fields into configuration/RepeatCmdInfo: the command mode as a
		/// two-digit code, then the repeat count, the unlimited, buzzer, antenna-select and
		/// antenna-divide flags, and the start and end antenna numbers.
		/// </summary>
		private void SaveXml_RepeatCmdInfo(XmlDocument xmlDoc)
		{
			XmlNode newChild;
			XmlNodeList xList;

			// SelectNodes returns every match, but only Item(0) is written, so any later duplicate
			// RepeatCmd elements keep their old text.
			xList = xmlDoc.SelectNodes("configuration/RepeatCmdInfo/RepeatCmd");
			if (xList.Count > 0)
			{
				// newChild refers to the matched node itself, not a copy, so setting InnerText
				// below already changes the document.
				newChild = xList.Item(0);
				// The preset "00" is what gets saved when the mode has no case below, so such a
				// mode is stored with the same code as MODE_INVENTORY.
				newChild.InnerText = "00";
				// Modes map to zero-padded codes "00" to "35" in the order listed; for example,
				// MODE_WRITE_PC is saved as "09" and MODE_SECURED_WRITE_PC_EPC_VERIFY as "35".
				switch (m_RepeatCmd.RepeatCmd)
				{
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_INVENTORY:
						newChild.InnerText = "00";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_READ_WO:
						newChild.InnerText = "01";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_READ_PC:
						newChild.InnerText = "02";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_READ_PC_EPC:
						newChild.InnerText = "03";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_READ_WO_PC_EPC:
						newChild.InnerText = "04";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_READ_WO_PC_EPC_CRC:
						newChild.InnerText = "05";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_READ_BLOCK:
						newChild.InnerText = "06";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_WRITE_WO:
						newChild.InnerText = "07";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_WRITE_WO_WITH_VERIFY:
						newChild.InnerText = "08";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_WRITE_PC:
						newChild.InnerText = "09";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_WRITE_PC_WITH_VERIFY:
						newChild.InnerText = "10";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_WRITE_PC_EPC:
						newChild.InnerText = "11";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_WRITE_PC_EPC_WITH_VERIFY:
						newChild.InnerText = "12";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_WRITE_PC_EPC_WITH_CRC:
						newChild.InnerText = "13";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_WRITE_PC_EPC_WITH_CRC_AND_VERIFY:
						newChild.InnerText = "14";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_WRITE_BLOCK:
						newChild.InnerText = "15";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_WRITE_BLOCK_WITH_VERIFY:
						newChild.InnerText = "16";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_TID_ACCESS:
						newChild.InnerText = "17";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_DESTROY:
						newChild.InnerText = "18";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_KILL:
						newChild.InnerText = "19";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_PASS:
						newChild.InnerText = "20";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_READSENSOR:
						newChild.InnerText = "21";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_TWICE_READSENSOR:
						newChild.InnerText = "22";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_RND_GENERATE:
						newChild.InnerText = "23";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_SET_OLT:
						newChild.InnerText = "24";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_SET_OLT_LIMITED:
						newChild.InnerText = "25";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_LOST_DETECT:
						newChild.InnerText = "26";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_LOCK:
						newChild.InnerText = "27";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_AUTHEN:
						newChild.InnerText = "28";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_SECURED_READ:
						newChild.InnerText = "29";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_SECURED_WRITE_WO:
						newChild.InnerText = "30";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_SECURED_WRITE_WO_VERIFY:
						newChild.InnerText = "31";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_SECURED_WRITE_PC:
						newChild.InnerText = "32";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_SECURED_WRITE_PC_VERIFY:
						newChild.InnerText = "33";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_SECURED_WRITE_PC_EPC:
						newChild.InnerText = "34";
						break;
					case TR3NET2008Lib.TR3_RepeatCmd.MODE_SECURED_WRITE_PC_EPC_VERIFY:
						newChild.InnerText = "35";
						break;
				}
				// The old node and the new node are the same object here, so this puts the updated
				// node back in its own place under the same parent.
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}

			xList = xmlDoc.SelectNodes("configuration/RepeatCmdInfo/RepeatCount");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				// The count is saved as plain decimal text, so a count of 100 is stored as "100".
				newChild.InnerText = Convert.ToString(m_RepeatCmd.RepeatCount);
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/RepeatCmdInfo/Unlimited");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				// A true Unlimited is saved as "1" and false as "0".
				newChild.InnerText = m_RepeatCmd.Unlimited ? "1" : "0";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/RepeatCmdInfo/UseBuzzer");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				// Only BUZZER_OFF gives "0"; any other buzzer value is stored as "1".
				newChild.InnerText = m_RepeatCmd.UseBuzzer == TR3NET2008Lib.TR3_UseBuzzer.BUZZER_OFF ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/RepeatCmdInfo/AntSelect");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				// The antenna-select flag uses the same encoding, with true as "1" and false as
				// "0".
				newChild.InnerText = m_RepeatCmd.AntSelect ? "1" : "0";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/RepeatCmdInfo/StartAntNo");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				// The start and end antenna numbers are written as separate elements, and nothing
				// here checks that the start number is not greater than the end number.
				newChild.InnerText = Convert.ToString(m_RepeatCmd.StartAntNo);
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/RepeatCmdInfo/EndAntNo");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = Convert.ToString(m_RepeatCmd.EndAntNo);
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/RepeatCmdInfo/AntNoDivide");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				// The antenna-divide flag is stored as "1" when true and "0" when false.
				newChild.InnerText = m_RepeatCmd.AntNoDivide ? "1" : "0";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
		}

		/// <summary>
		/// Writes the m_DirectInput data string into configuration/DirectInputInfo/Data exactly as
		/// held, with no conversion.
		/// </summary>
		private void SaveXml_DirectInputInfo(XmlDocument xmlDoc)
		{
			XmlNode newChild;
			XmlNodeList xList;

			xList = xmlDoc.SelectNodes("configuration/DirectInputInfo/Data");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				// The string is stored verbatim, so any formatting in it, such as spacing or
				// letter case, goes into the file unchanged.
				newChild.InnerText = m_DirectInput.Data;
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}

		}
		/// <summary>
		/// Writes the m_SetByte settings into configuration/SetByteInfo: the input pattern, the
		/// address number, the byte value and eight separate bit flags, BitVal00 to BitVal07.
		/// </summary>
		private void SaveXml_SetByteInfo(XmlDocument xmlDoc)
		{

			XmlNode newChild;
			XmlNodeList xList;

			xList = xmlDoc.SelectNodes("configuration/SetByteInfo/InputPattern");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				// Only BIT_DIRECT gives "0"; any other input pattern is stored as "1".
				newChild.InnerText = m_SetByte.InputPattern == TR3NET2008Lib.TR3_InputPattern.BIT_DIRECT ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/SetByteInfo/AddressNo");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				// The address number and the byte value are stored as decimal text by
				// Convert.ToString; for example, a byte value of 255 is stored as "255", not as
				// hex.
				newChild.InnerText = Convert.ToString(m_SetByte.AddressNo);
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/SetByteInfo/ByteVal");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = Convert.ToString(m_SetByte.ByteVal);
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/SetByteInfo/BitVal00");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				// Each bit flag is its own element; BIT_OFF gives "0" and any other value gives
				// "1". For example, bits 0 and 3 on with the rest off saves "1", "0", "0", "1",
				// "0", "0", "0", "0" across BitVal00 to BitVal07.
				newChild.InnerText = m_SetByte.BitVal00 == TR3NET2008Lib.TR3_BitVal.BIT_OFF ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/SetByteInfo/BitVal01");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = m_SetByte.BitVal01 == TR3NET2008Lib.TR3_BitVal.BIT_OFF ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/SetByteInfo/BitVal02");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = m_SetByte.BitVal02 == TR3NET2008Lib.TR3_BitVal.BIT_OFF ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/SetByteInfo/BitVal03");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = m_SetByte.BitVal03 == TR3NET2008Lib.TR3_BitVal.BIT_OFF ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/SetByteInfo/BitVal04");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = m_SetByte.BitVal04 == TR3NET2008Lib.TR3_BitVal.BIT_OFF ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/SetByteInfo/BitVal05");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = m_SetByte.BitVal05 == TR3NET2008Lib.TR3_BitVal.BIT_OFF ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/SetByteInfo/BitVal06");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = m_SetByte.BitVal06 == TR3NET2008Lib.TR3_BitVal.BIT_OFF ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/SetByteInfo/BitVal07");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = m_SetByte.BitVal07 == TR3NET2008Lib.TR3_BitVal.BIT_OFF ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
		}
		/// <summary>
		/// Writes the m_LANConfPsw settings into configuration/LANConfPswInfo: the IP address text,
		/// two default flags and the LAN interface type.
		/// </summary>
		private void SaveXml_LANConfPswInfo(XmlDocument xmlDoc)
		{
			XmlNode newChild;
			XmlNodeList xList;

			xList = xmlDoc.SelectNodes("configuration/LANConfPswInfo/IPAddr");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				// The IP address is stored as whatever string the field holds; nothing here checks
				// its format.
				newChild.InnerText = m_LANConfPsw.IPAddr;
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/LANConfPswInfo/DefaultPsw");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				// DefaultPsw and DefaultIPAddr are booleans stored as "1" for true and "0" for
				// false.
				newChild.InnerText = m_LANConfPsw.DefaultPsw ? "1" : "0";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/LANConfPswInfo/DefaultIPAddr");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = m_LANConfPsw.DefaultIPAddr ? "1" : "0";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/LANConfPswInfo/LANIFType");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				// Only LAN_TCP_IP gives "0"; any other interface type is stored as "1".
				newChild.InnerText = m_LANConfPsw.LANIFType == TR3NET2008Lib.TR3_LANIFType.LAN_TCP_IP ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
		}

		/// <summary>
		/// Writes the LAN interface type of m_LANInitialConf into its own section,
		/// configuration/LANInitialConfInfo, using the same encoding as LANConfPswInfo but from a
		/// different field, so the two sections can hold different values.
		/// </summary>
		private void SaveXml_LANInitialConfInfo(XmlDocument xmlDoc)
		{
			XmlNode newChild;
			XmlNodeList xList;

			xList = xmlDoc.SelectNodes("configuration/LANInitialConfInfo/LANIFType");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				// LAN_TCP_IP is stored as "0" and every other type as "1".
				newChild.InnerText = m_LANInitialConf.LANIFType == TR3NET2008Lib.TR3_LANIFType.LAN_TCP_IP ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
		}

		/// <summary>
		/// Writes the m_GateActionMode settings into configuration/GateActionModeInfo: the in/out
		/// judge mode as a code from "0" to "3", and five two-state settings as "0" or "1".
		/// </summary>
		private void SaveXml_GateActionModeInfo(XmlDocument xmlDoc)
		{
			XmlNode newChild;
			XmlNodeList xList;

			xList = xmlDoc.SelectNodes("configuration/GateActionModeInfo/InOutJudgeMode");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				// The preset "0" is kept for any judge mode without a case below, so such a mode
				// is saved with the same code as PASSAGE_IN_OUT.
				newChild.InnerText = "0";
				// For example, ONE_WAY_PASSAGE is saved as "2" and INSTALLATION_LOCATION as "3".
				switch (m_GateActionMode.InOutJudgeMode)
				{
					case TR3NET2008Lib.TR3_InOutJudgeMode.PASSAGE_IN_OUT:
						newChild.InnerText = "0";
						break;
					case TR3NET2008Lib.TR3_InOutJudgeMode.SIGNAL_PASSAGE:
						newChild.InnerText = "1";
						break;
					case TR3NET2008Lib.TR3_InOutJudgeMode.ONE_WAY_PASSAGE:
						newChild.InnerText = "2";
						break;
					case TR3NET2008Lib.TR3_InOutJudgeMode.INSTALLATION_LOCATION:
						newChild.InnerText = "3";
						break;
				}
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}

			xList = xmlDoc.SelectNodes("configuration/GateActionModeInfo/InfraredDirection");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				// Only IRS_ON_PASSAGE_OUT gives "0"; any other infrared direction is stored as
				// "1".
				newChild.InnerText = m_GateActionMode.InfraredDirection == TR3NET2008Lib.TR3_InfraredDirection.IRS_ON_PASSAGE_OUT ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/GateActionModeInfo/NoReadErrResponse");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				// This and the next three settings are TR3_OFFON values; OFF gives "0" and
				// anything else gives "1".
				newChild.InnerText = m_GateActionMode.NoReadErrResponse == TR3NET2008Lib.TR3_OFFON.OFF ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/GateActionModeInfo/XSensorMode");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = m_GateActionMode.XSensorMode == TR3NET2008Lib.TR3_OFFON.OFF ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/GateActionModeInfo/EASMode");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = m_GateActionMode.EASMode == TR3NET2008Lib.TR3_OFFON.OFF ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/GateActionModeInfo/SilentMode");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = m_GateActionMode.SilentMode == TR3NET2008Lib.TR3_OFFON.OFF ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
		}

		/// <summary>
		/// Writes the fifteen TR3_OFFON settings of m_BuzzerLampLEDReray into
		/// configuration/BuzzerLampLEDRerayInfo: three sounds, four antenna lamps, three panel
		/// LEDs, the external relay LED, the carrier LED and three external relay outputs.
		/// </summary>
		private void SaveXml_BuzzerLampLEDRerayInfo(XmlDocument xmlDoc)
		{
			XmlNode newChild;
			XmlNodeList xList;

			xList = xmlDoc.SelectNodes("configuration/BuzzerLampLEDRerayInfo/INSound");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				// Every element in this method uses the same rule, OFF as "0" and any other value
				// as "1", so a new TR3_OFFON field can follow this same block.
				newChild.InnerText = m_BuzzerLampLEDReray.INSound == TR3NET2008Lib.TR3_OFFON.OFF ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/BuzzerLampLEDRerayInfo/OUTSound");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = m_BuzzerLampLEDReray.OUTSound == TR3NET2008Lib.TR3_OFFON.OFF ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/BuzzerLampLEDRerayInfo/ERRSound");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = m_BuzzerLampLEDReray.ERRSound == TR3NET2008Lib.TR3_OFFON.OFF ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/BuzzerLampLEDRerayInfo/MainAntLamp");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				// The main antenna lamp and the three sub-antenna lamps are separate elements,
				// each set only from its own field.
				newChild.InnerText = m_BuzzerLampLEDReray.MainAntLamp == TR3NET2008Lib.TR3_OFFON.OFF ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/BuzzerLampLEDRerayInfo/SubAnt1Lamp");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = m_BuzzerLampLEDReray.SubAnt1Lamp == TR3NET2008Lib.TR3_OFFON.OFF ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/BuzzerLampLEDRerayInfo/SubAnt2Lamp");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = m_BuzzerLampLEDReray.SubAnt2Lamp == TR3NET2008Lib.TR3_OFFON.OFF ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/BuzzerLampLEDRerayInfo/SubAnt3Lamp");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = m_BuzzerLampLEDReray.SubAnt3Lamp == TR3NET2008Lib.TR3_OFFON.OFF ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/BuzzerLampLEDRerayInfo/INPanelLED");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = m_BuzzerLampLEDReray.INPanelLED == TR3NET2008Lib.TR3_OFFON.OFF ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/BuzzerLampLEDRerayInfo/OUTPanelLED");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = m_BuzzerLampLEDReray.OUTPanelLED == TR3NET2008Lib.TR3_OFFON.OFF ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/BuzzerLampLEDRerayInfo/ERRPanelLED");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = m_BuzzerLampLEDReray.ERRPanelLED == TR3NET2008Lib.TR3_OFFON.OFF ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/BuzzerLampLEDRerayInfo/ExternalRerayLED");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				// The external relay LED and the carrier LED are separate from the three numbered
				// relay outputs that follow, and each has its own field.
				newChild.InnerText = m_BuzzerLampLEDReray.ExternalRerayLED == TR3NET2008Lib.TR3_OFFON.OFF ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/BuzzerLampLEDRerayInfo/CarrierLED");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = m_BuzzerLampLEDReray.CarrierLED == TR3NET2008Lib.TR3_OFFON.OFF ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/BuzzerLampLEDRerayInfo/ExternalRerayOUT1");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				// The relay outputs are numbered 1 to 3 to match their element names, with one
				// block per output.
				newChild.InnerText = m_BuzzerLampLEDReray.ExternalRerayOUT1 == TR3NET2008Lib.TR3_OFFON.OFF ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/BuzzerLampLEDRerayInfo/ExternalRerayOUT2");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = m_BuzzerLampLEDReray.ExternalRerayOUT2 == TR3NET2008Lib.TR3_OFFON.OFF ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/BuzzerLampLEDRerayInfo/ExternalRerayOUT3");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = m_BuzzerLampLEDReray.ExternalRerayOUT3 == TR3NET2008Lib.TR3_OFFON.OFF ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
		}
		/// <summary>
		/// Writes the m_GateReadCount settings into configuration/GateReadCountInfo: the read count
		/// mode as "0" or "1" and the read interval as a number.
		/// </summary>
		private void SaveXml_GateReadCountInfo(XmlDocument xmlDoc)
		{
			XmlNode newChild;
			XmlNodeList xList;

			xList = xmlDoc.SelectNodes("configuration/GateReadCountInfo/ReadCountMode");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				// Only INSTANT gives "0"; any other read count mode is stored as "1".
				newChild.InnerText = m_GateReadCount.ReadCountMode == TR3NET2008Lib.TR3_ReadCountMode.INSTANT ? "0" : "1";
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/GateReadCountInfo/ReadInterval");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				// The interval is stored as decimal text, with no unit added.
				newChild.InnerText = Convert.ToString(m_GateReadCount.ReadInterval);
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
		}
		/// <summary>
		/// Writes the twelve m_GateWriteCount counters into configuration/GateWriteCountInfo: for
		/// passages 1 to 3, an IN and an OUT count, followed by an IN and an OUT tag count.
		/// </summary>
		private void SaveXml_GateWriteCountInfo(XmlDocument xmlDoc)
		{
			XmlNode newChild;
			XmlNodeList xList;

			xList = xmlDoc.SelectNodes("configuration/GateWriteCountInfo/Passage1INCount");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				// Each counter is stored as plain decimal text; for example, a Passage1INCount of
				// 42 is stored as "42".
				newChild.InnerText = Convert.ToString(m_GateWriteCount.Passage1INCount);
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/GateWriteCountInfo/Passage1OUTCount");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = Convert.ToString(m_GateWriteCount.Passage1OUTCount);
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/GateWriteCountInfo/Passage2INCount");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = Convert.ToString(m_GateWriteCount.Passage2INCount);
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/GateWriteCountInfo/Passage2OUTCount");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = Convert.ToString(m_GateWriteCount.Passage2OUTCount);
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/GateWriteCountInfo/Passage3INCount");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = Convert.ToString(m_GateWriteCount.Passage3INCount);
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/GateWriteCountInfo/Passage3OUTCount");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = Convert.ToString(m_GateWriteCount.Passage3OUTCount);
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			// The tag counts are separate elements from the passage counts above and come from
			// separate fields, so the two kinds of count are saved independently.
			xList = xmlDoc.SelectNodes("configuration/GateWriteCountInfo/Passage1INTagCount");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = Convert.ToString(m_GateWriteCount.Passage1INTagCount);
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/GateWriteCountInfo/Passage1OUTTagCount");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = Convert.ToString(m_GateWriteCount.Passage1OUTTagCount);
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/GateWriteCountInfo/Passage2INTagCount");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = Convert.ToString(m_GateWriteCount.Passage2INTagCount);
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/GateWriteCountInfo/Passage2OUTTagCount");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = Convert.ToString(m_GateWriteCount.Passage2OUTTagCount);
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/GateWriteCountInfo/Passage3INTagCount");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = Convert.ToString(m_GateWriteCount.Passage3INTagCount);
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
			xList = xmlDoc.SelectNodes("configuration/GateWriteCountInfo/Passage3OUTTagCount");
			if (xList.Count > 0)
			{
				newChild = xList.Item(0);
				newChild.InnerText = Convert.ToString(m_GateWriteCount.Passage3OUTTagCount);
				xList.Item(0).ParentNode.ReplaceChild(newChild, xList.Item(0));
			}
		}
	}
}
