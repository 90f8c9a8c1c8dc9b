/*
 * Copies the in-memory settings objects (m_FelicaWriteInput, m_NDEFDlgSPWrite and the m_EPC_
 * parameter objects) into matching elements of an already loaded XmlDocument. Each method handles
 * one section under the root element "configuration" and touches only that section, so the methods
 * can be called in any order. Every value uses the same step: select the element by path,
 * overwrite its text if it exists, and put the node back in its place. Flags are stored as
 * "1"/"0", and a few enumerations are stored as fixed codes or names. None of these methods
 * creates missing elements or writes the document to disk.
 */
using System;
using System.Xml;

namespace TR3RWManager
{
	/// <summary>
	/// RW管理設定保存用XMLクラス
	/// </summary>
	partial class xmlTR3RWManager
	{

		/// <summary>
		/// ファイルに設定を保存
		/// </summary>
		private void SaveXml_FelicaWriteInputInfo(XmlDocument xmlDoc)
		{
			// Writes the seven values of m_FelicaWriteInput into
			// configuration/FelicaWriteInputInfo, one child element per value, in the order SCD01,
			// SCD02, TSlotNo, waittime, StartBlock, WriteBlockLength, WriteData.
			XmlNodeList xmlnodes;
			XmlNode xmlChildnode;

			// The path is relative to the document node, so it matches only when the root element
			// itself is named "configuration"; under any other root name nothing matches and the
			// whole section is silently left unchanged.
			xmlnodes = xmlDoc.SelectNodes("configuration/FelicaWriteInputInfo/SCD01");
			// When the element is absent the value is skipped rather than added, so the file must
			// already contain every element to be saved; when the path matches several elements
			// only the first is updated and the rest keep their old text.
			if (xmlnodes.Count > 0)
			{
				// xmlChildnode is the same node object that Item(0) returns, so setting its
				// InnerText changes the loaded document directly.
				xmlChildnode = xmlnodes.Item(0);
				// Setting InnerText replaces all existing children of the element with a single
				// text node. Any nested markup under SCD01 would be lost. The text is whatever
				// Convert.ToString produces for the member's type, so the code that reads it back
				// must parse that same form.
				xmlChildnode.InnerText = System.Convert.ToString(m_FelicaWriteInput.SCD01);
				// ReplaceChild is given the same node as both new and old child, so the element
				// stays at its existing position under FelicaWriteInputInfo with the text just
				// set. The same select, set and replace steps repeat for every value below.
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/FelicaWriteInputInfo/SCD02");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_FelicaWriteInput.SCD02);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/FelicaWriteInputInfo/TSlotNo");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_FelicaWriteInput.TSlotNo);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/FelicaWriteInputInfo/waittime");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_FelicaWriteInput.waittime);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/FelicaWriteInputInfo/StartBlock");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_FelicaWriteInput.StartBlock);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/FelicaWriteInputInfo/WriteBlockLength");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_FelicaWriteInput.WriteBlockLength);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/FelicaWriteInputInfo/WriteData");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				// WriteData is a string and is stored unchanged. Characters such as '<' or '&' are
				// kept as text and escaped by XmlDocument when the document is written out.
				xmlChildnode.InnerText = m_FelicaWriteInput.WriteData;
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}
		}

		/// <summary>
		/// ファイルに設定を保存
		/// </summary>
		private void SaveXml_NDEFDlgSPWriteInfo(XmlDocument xmlDoc)
		{
			// Writes the NDEF settings from m_NDEFDlgSPWrite into
			// configuration/NDEFDlgSPWriteInfo. It stores two enumerations in different forms:
			// TargetTag as a numeric code and TargetTagType5 as a name. Abbreviation also becomes
			// a numeric code, flags become "1"/"0", and the remaining values are plain text.
			XmlNodeList xmlnodes;
			XmlNode xmlChildnode;

			xmlnodes = xmlDoc.SelectNodes("configuration/NDEFDlgSPWriteInfo/TargetTag");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				// "0" is written first so that a TargetTag value matching none of the cases below
				// still leaves valid text; the MifareUltralight case relies on the same "0".
				xmlChildnode.InnerText = "0";	// Default value is charactar string of "0"
				// The mapping is positional, not the enum's own value: MifareUltralight→"0",
				// MydMove→"1", NTAG203→"2", Type3→"3". For example, Type3 stores "3", and any
				// other NDEF_TargetTag value falls through with "0". A loader has to reverse this
				// same table.
				switch (m_NDEFDlgSPWrite.TargetTag)
				{
					case NDEF_TargetTag.MifareUltralight:
						break;
					case NDEF_TargetTag.MydMove:
						xmlChildnode.InnerText = "1";
						break;
					case NDEF_TargetTag.NTAG203:
						xmlChildnode.InnerText = "2";
						break;
					case NDEF_TargetTag.Type3:
						xmlChildnode.InnerText = "3";
						break;
				}
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/NDEFDlgSPWriteInfo/TargetTagType5");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				// Unlike TargetTag, this element stores a readable name. "HFIPlus" is preset here,
				// and the HFIPlus case below keeps it by breaking without a change.
				xmlChildnode.InnerText = "HFIPlus";	// Default value is charactar string of "HFIPlus"
				// Most cases write the enum member's name as text; for example,
				// NDEF_TargetTag.SLIX2 stores "SLIX2" and M24LR16E stores "M24LR16E".
				switch (m_NDEFDlgSPWrite.TargetTagType5)
				{
					case NDEF_TargetTag.HFIPlus:
						break;
					case NDEF_TargetTag.SLI:
						xmlChildnode.InnerText = "SLI";
						break;
					case NDEF_TargetTag.SLIX2:
						xmlChildnode.InnerText = "SLIX2";
						break;
					case NDEF_TargetTag.SLIS:
						xmlChildnode.InnerText = "SLIS";
						break;
					case NDEF_TargetTag.myd02P:
						xmlChildnode.InnerText = "myd02P";
						break;
					case NDEF_TargetTag.myd10P:
						xmlChildnode.InnerText = "myd10P";
						break;
					case NDEF_TargetTag.MB89R118:
						xmlChildnode.InnerText = "MB89R118";
						break;
					case NDEF_TargetTag.MB89R119:
						xmlChildnode.InnerText = "MB89R119";
						break;
					case NDEF_TargetTag.MB89R112:
						xmlChildnode.InnerText = "MB89R112";
						break;
					case NDEF_TargetTag.M24LR04E:
						xmlChildnode.InnerText = "M24LR04E";
						break;
					case NDEF_TargetTag.M24LR16E:
						xmlChildnode.InnerText = "M24LR16E";
						break;
					case NDEF_TargetTag.M24LR64E:
						xmlChildnode.InnerText = "M24LR64E";
						break;
					// The three ST25DV members are written with the letters swapped, as
					// "ST25VD04K", "ST25VD16K" and "ST25VD64K", so any code reading this element
					// must compare against that spelling, not the enum member name.
					case NDEF_TargetTag.ST25DV04K:
						xmlChildnode.InnerText = "ST25VD04K";
						break;
					case NDEF_TargetTag.ST25DV16K:
						xmlChildnode.InnerText = "ST25VD16K";
						break;
					case NDEF_TargetTag.ST25DV64K:
						xmlChildnode.InnerText = "ST25VD64K";
						break;

					case NDEF_TargetTag.NTAG5:
						xmlChildnode.InnerText = "NTAG5";
						break;

					// Other and every unlisted value, including the codes used in TargetTag such
					// as Type3, end up as "Other". Saving such a value therefore does not keep the
					// exact member.
					case NDEF_TargetTag.Other:
						xmlChildnode.InnerText = "Other";
						break;

					default:
						xmlChildnode.InnerText = "Other";
						break;
				}
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/NDEFDlgSPWriteInfo/TextData");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				// TextData is stored as given. As with every InnerText assignment here, earlier
				// content of the element is discarded.
				xmlChildnode.InnerText = m_NDEFDlgSPWrite.TextData;
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/NDEFDlgSPWriteInfo/Abbreviation");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				// Same preset pattern as TargetTag: "0" covers Hex01 and any value not listed
				// below.
				xmlChildnode.InnerText = "0";	// Default value is charactar string of "0"
				// Each code is one less than the digits in the member name: Hex01→"0", Hex02→"1",
				// Hex03→"2", Hex04→"3". So a stored "2" means Hex03.
				switch (m_NDEFDlgSPWrite.Abbreviation)
				{
					case NDEF_Abbreviation.Hex01:
						break;
					case NDEF_Abbreviation.Hex02:
						xmlChildnode.InnerText = "1";
						break;
					case NDEF_Abbreviation.Hex03:
						xmlChildnode.InnerText = "2";
						break;
					case NDEF_Abbreviation.Hex04:
						xmlChildnode.InnerText = "3";
						break;
				}
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/NDEFDlgSPWriteInfo/URL");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				// URL is stored as text, independently of Abbreviation, which is kept in its own
				// element above.
				xmlChildnode.InnerText = m_NDEFDlgSPWrite.URL;
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/NDEFDlgSPWriteInfo/Add2byte");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				// Flags use "1" for true and "0" for false, not "True"/"False". The same form is
				// used for MBREAD, LockBlock, SpecialFrame and OptionFlag below.
				xmlChildnode.InnerText = (m_NDEFDlgSPWrite.Add2byte) ? "1" : "0";
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/NDEFDlgSPWriteInfo/MBREAD");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = (m_NDEFDlgSPWrite.MBREAD) ? "1" : "0";
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/NDEFDlgSPWriteInfo/LockBlock");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = (m_NDEFDlgSPWrite.LockBlock) ? "1" : "0";
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/NDEFDlgSPWriteInfo/SpecialFrame");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = (m_NDEFDlgSPWrite.SpecialFrame) ? "1" : "0";
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/NDEFDlgSPWriteInfo/UserMemory");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				// UserMemory and BlockSize below go through Convert.ToString, unlike the flags, so
				// their text follows the member type's normal formatting.
				xmlChildnode.InnerText = System.Convert.ToString(m_NDEFDlgSPWrite.UserMemory);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/NDEFDlgSPWriteInfo/BlockSize");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_NDEFDlgSPWrite.BlockSize);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/NDEFDlgSPWriteInfo/OptionFlag");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = (m_NDEFDlgSPWrite.OptionFlag) ? "1" : "0";
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}
		}

		/// <summary>
		/// ファイルに設定を保存
		/// </summary>
		private void SaveXml_EPC_SelectCmdParamInfo(XmlDocument xmlDoc)
		{
			// Writes the eight Select command parameters from m_EPC_SelectCmdParam into
			// configuration/EPC_SelectCmdParamInfo. Truncate is the only flag and MaskValue the
			// only value stored without conversion.
			XmlNodeList xmlnodes;
			XmlNode xmlChildnode;

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_SelectCmdParamInfo/Target");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_SelectCmdParam.Target);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_SelectCmdParamInfo/Action");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_SelectCmdParam.Action);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_SelectCmdParamInfo/MemBank");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_SelectCmdParam.MemBank);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_SelectCmdParamInfo/Truncate");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				// Truncate follows the same "1"/"0" rule as the other flags.
				xmlChildnode.InnerText = (m_EPC_SelectCmdParam.Truncate) ? "1" : "0";
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_SelectCmdParamInfo/PtrLen");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_SelectCmdParam.PtrLen);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_SelectCmdParamInfo/S_MaskAdd");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_SelectCmdParam.S_MaskAdd);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_SelectCmdParamInfo/MaskLength");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_SelectCmdParam.MaskLength);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_SelectCmdParamInfo/MaskValue");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				// MaskValue is copied as a string. Its content is not checked against MaskLength
				// or S_MaskAdd here, so the three elements are saved independently.
				xmlChildnode.InnerText = m_EPC_SelectCmdParam.MaskValue;
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}
		}

		/// <summary>
		/// ファイルに設定を保存
		/// </summary>
		private void SaveXml_EPC_InventoryCmdParamInfo(XmlDocument xmlDoc)
		{
			// Writes the nine Inventory command parameters from m_EPC_InventoryCmdParam into
			// configuration/EPC_InventoryCmdParamInfo. The elements Session through Qmax use
			// Convert.ToString, and Q_AutoResize is a "1"/"0" flag.
			XmlNodeList xmlnodes;
			XmlNode xmlChildnode;

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_InventoryCmdParamInfo/Session");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_InventoryCmdParam.Session);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_InventoryCmdParamInfo/Sel");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_InventoryCmdParam.Sel);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_InventoryCmdParamInfo/TRext");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_InventoryCmdParam.TRext);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_InventoryCmdParamInfo/M");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_InventoryCmdParam.M);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_InventoryCmdParamInfo/DR");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_InventoryCmdParam.DR);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_InventoryCmdParamInfo/Q");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				// Q, Qmin and Qmax are saved as three separate elements with no check that Q lies
				// between Qmin and Qmax.
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_InventoryCmdParam.Q);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_InventoryCmdParamInfo/Qmin");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_InventoryCmdParam.Qmin);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_InventoryCmdParamInfo/Qmax");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_InventoryCmdParam.Qmax);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_InventoryCmdParamInfo/Q_AutoResize");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				// Q_AutoResize is stored as "1" when true and "0" when false.
				xmlChildnode.InnerText = (m_EPC_InventoryCmdParam.Q_AutoResize) ? "1" : "0";
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}
		}

		/// <summary>
		/// ファイルに設定を保存
		/// </summary>
		private void SaveXml_EPC_InventoryReadCmdParamInfo(XmlDocument xmlDoc)
		{
			// Writes m_EPC_InventoryReadCmdParam into configuration/EPC_InventoryReadCmdParamInfo.
			// The first nine elements have the same names and conversions as the Inventory section
			// above, but they are read from a different object and written to a different section.
			// Changing one section does not affect the other.
			XmlNodeList xmlnodes;
			XmlNode xmlChildnode;

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_InventoryReadCmdParamInfo/Session");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_InventoryReadCmdParam.Session);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_InventoryReadCmdParamInfo/Sel");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_InventoryReadCmdParam.Sel);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_InventoryReadCmdParamInfo/TRext");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_InventoryReadCmdParam.TRext);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_InventoryReadCmdParamInfo/M");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_InventoryReadCmdParam.M);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_InventoryReadCmdParamInfo/DR");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_InventoryReadCmdParam.DR);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_InventoryReadCmdParamInfo/Q");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_InventoryReadCmdParam.Q);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_InventoryReadCmdParamInfo/Qmin");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_InventoryReadCmdParam.Qmin);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_InventoryReadCmdParamInfo/Qmax");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_InventoryReadCmdParam.Qmax);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_InventoryReadCmdParamInfo/Q_AutoResize");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = (m_EPC_InventoryReadCmdParam.Q_AutoResize) ? "1" : "0";
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			// From here on, the section also stores the read location and amount: MemBank,
			// WordPtrLen, WordPtr and WordCount, with the same element names used by
			// EPC_ReadParamInfo.
			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_InventoryReadCmdParamInfo/MemBank");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_InventoryReadCmdParam.MemBank);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_InventoryReadCmdParamInfo/WordPtrLen");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_InventoryReadCmdParam.WordPtrLen);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_InventoryReadCmdParamInfo/WordPtr");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_InventoryReadCmdParam.WordPtr);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_InventoryReadCmdParamInfo/WordCount");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_InventoryReadCmdParam.WordCount);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_InventoryReadCmdParamInfo/TID_Read");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				// TID_Read is the last element in this section and follows the "1"/"0" flag rule.
				xmlChildnode.InnerText = (m_EPC_InventoryReadCmdParam.TID_Read) ? "1" : "0";
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}
		}

		/// <summary>
		/// ファイルに設定を保存
		/// </summary>
		private void SaveXml_EPC_ReadParamInfo(XmlDocument xmlDoc)
		{
			// Writes the four values of m_EPC_ReadParam into configuration/EPC_ReadParamInfo, each
			// converted with Convert.ToString. These are separate from the same-named values in
			// EPC_InventoryReadCmdParamInfo.
			XmlNodeList xmlnodes;
			XmlNode xmlChildnode;

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_ReadParamInfo/MemBank");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_ReadParam.MemBank);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_ReadParamInfo/WordPtrLen");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_ReadParam.WordPtrLen);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_ReadParamInfo/WordPtr");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_ReadParam.WordPtr);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_ReadParamInfo/WordCount");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_ReadParam.WordCount);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}
		}

		/// <summary>
		/// ファイルに設定を保存
		/// </summary>
		private void SaveXml_EPC_WriteParamInfo(XmlDocument xmlDoc)
		{
			// Writes m_EPC_WriteParam into configuration/EPC_WriteParamInfo. MemBank, WordPtrLen
			// and WordPtr are converted to text, and the two write-data strings are copied as they
			// are.
			XmlNodeList xmlnodes;
			XmlNode xmlChildnode;

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_WriteParamInfo/MemBank");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_WriteParam.MemBank);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_WriteParamInfo/WordPtrLen");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_WriteParam.WordPtrLen);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_WriteParamInfo/WordPtr");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_WriteParam.WordPtr);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_WriteParamInfo/WriteDataString");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				// WriteDataString and WriteDataBinary are kept in separate elements. Each is saved
				// whether or not the other is filled, so both survive a save.
				xmlChildnode.InnerText = m_EPC_WriteParam.WriteDataString;
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_WriteParamInfo/WriteDataBinary");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = m_EPC_WriteParam.WriteDataBinary;
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}
		}

		/// <summary>
		/// ファイルに設定を保存
		/// </summary>
		private void SaveXml_EPC_KillParamInfo(XmlDocument xmlDoc)
		{
			// Writes m_EPC_KillParam into configuration/EPC_KillParamInfo. PSW01 to PSW04 are four
			// separate elements converted with Convert.ToString, and Recom_LSB, Recom_2SB,
			// Recom_3SB and XOR_En are "1"/"0" flags.
			XmlNodeList xmlnodes;
			XmlNode xmlChildnode;

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_KillParamInfo/PSW01");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				// Each of the four PSW parts goes into its own element, so all four elements must
				// exist for the whole value to be saved. If one is missing, only that part keeps
				// its old text.
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_KillParam.PSW01);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_KillParamInfo/PSW02");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_KillParam.PSW02);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_KillParamInfo/PSW03");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_KillParam.PSW03);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_KillParamInfo/PSW04");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = System.Convert.ToString(m_EPC_KillParam.PSW04);
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_KillParamInfo/Recom_LSB");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				// The three Recom flags are stored individually rather than combined into one
				// value, each as "1" or "0".
				xmlChildnode.InnerText = (m_EPC_KillParam.Recom_LSB) ? "1" : "0";
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_KillParamInfo/Recom_2SB");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = (m_EPC_KillParam.Recom_2SB) ? "1" : "0";
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_KillParamInfo/Recom_3SB");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				xmlChildnode.InnerText = (m_EPC_KillParam.Recom_3SB) ? "1" : "0";
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}

			xmlnodes = xmlDoc.SelectNodes("configuration/EPC_KillParamInfo/XOR_En");
			if (xmlnodes.Count > 0)
			{
				xmlChildnode = xmlnodes.Item(0);
				// XOR_En is the last value written, and it uses the same flag rule as the Recom
				// flags above.
				xmlChildnode.InnerText = (m_EPC_KillParam.XOR_En) ? "1" : "0";
				xmlnodes.Item(0).ParentNode.ReplaceChild(xmlChildnode, xmlnodes.Item(0));
			}
		}

	}
}
