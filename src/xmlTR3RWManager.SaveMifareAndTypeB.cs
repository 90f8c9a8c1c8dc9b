/*
 * Copies the reader settings held in the class's m_ fields into an XmlDocument that is already
 * loaded, with one private SaveXml_ method for each settings group under the configuration root,
 * plus a CreateXmlFile shortcut that uses the stored m_filePath. Every SaveXml_ method follows one
 * pattern: select an element by a fixed path and, if it exists, overwrite the text of the first
 * match with the field's value. Booleans become "1" or "0", enums become code text chosen by a
 * switch, numbers go through Convert.ToString, and strings are stored as they are. Missing
 * elements are skipped rather than created, so the document must already have the expected layout.
 * The methods share only the m_ fields and the document passed in, and none of them saves it, so
 * the caller must write the document out afterward.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using TR3NET2008Lib;

namespace TR3RWManager
{
    partial class xmlTR3RWManager
    {   
        /// <summary>
        /// Passes the m_filePath field to the overload that takes a path and returns whatever that
        /// overload returns, so m_filePath must hold the intended path before this is called.
        /// </summary>
        public bool CreateXmlFile()
        {
            return CreateXmlFile(m_filePath);
        }

        /// <summary>
        /// Writes the twenty lock flags of m_EPC_LockParam into configuration/EPC_LockParamInfo.
        /// There are five areas (TID, UII, User, AccessPwd, KillPwd), each with a Mask pair and an
        /// Action pair, and each pair is split into permaLock and pwdWrite. A flag is saved as "1"
        /// when true and "0" otherwise. The blocks are independent, so an absent element skips only
        /// its own flag.
        /// </summary>
        private void SaveXml_EPC_LockParamInfo(XmlDocument xmlDoc)
        {
            XmlNode newNode;
            XmlNodeList oldNodeList;

            // SelectNodes evaluates this relative path from the document node, so it matches only
            // when the root element is named configuration. An empty list means the element is
            // absent, and this flag is then left unwritten rather than added.
            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_LockParamInfo/TIDMask_permaLock");
            if (oldNodeList.Count > 0)
            {
                // newNode is the matched element itself, not a copy, so setting InnerText changes
                // the document at once. The setter replaces the element's child nodes with a
                // single text node and keeps its attributes.
                newNode = oldNodeList.Item(0);
                newNode.InnerText = m_EPC_LockParam.TIDMask_permaLock == true ? "1" : "0";
                // Both arguments are the same node, so the element stays in its own place and the
                // text set above is the real change. Only Item(0) is touched: if the path matches
                // several elements, the later ones keep their old text.
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }
            // Each remaining flag repeats the same steps: take the first match, overwrite its text
            // with "1" or "0", and leave the document unchanged when the element is absent.
            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_LockParamInfo/TIDMask_pwdWrite");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = m_EPC_LockParam.TIDMask_pwdWrite == true ? "1" : "0";
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            // The Action pair follows the Mask pair for the same area, again with permaLock before
            // pwdWrite. Each of the twenty elements is looked up by its own full path, so their
            // order in the file does not matter.
            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_LockParamInfo/TIDAction_permaLock");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = m_EPC_LockParam.TIDAction_permaLock == true ? "1" : "0";
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }
            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_LockParamInfo/TIDAction_pwdWrite");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = m_EPC_LockParam.TIDAction_pwdWrite == true ? "1" : "0";
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            // The UII, User, AccessPwd and KillPwd groups below repeat the TID layout: Mask then
            // Action, each with permaLock followed by pwdWrite.
            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_LockParamInfo/UIIMask_permaLock");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = m_EPC_LockParam.UIIMask_permaLock == true ? "1" : "0";
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }
            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_LockParamInfo/UIIMask_pwdWrite");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = m_EPC_LockParam.UIIMask_pwdWrite == true ? "1" : "0";
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_LockParamInfo/UIIAction_permaLock");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = m_EPC_LockParam.UIIAction_permaLock == true ? "1" : "0";
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }
            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_LockParamInfo/UIIAction_pwdWrite");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = m_EPC_LockParam.UIIAction_pwdWrite == true ? "1" : "0";
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_LockParamInfo/UserMask_permaLock");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = m_EPC_LockParam.UserMask_permaLock == true ? "1" : "0";
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }
            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_LockParamInfo/UserMask_pwdWrite");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = m_EPC_LockParam.UserMask_pwdWrite == true ? "1" : "0";
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_LockParamInfo/UserAction_permaLock");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = m_EPC_LockParam.UserAction_permaLock == true ? "1" : "0";
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }
            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_LockParamInfo/UserAction_pwdWrite");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = m_EPC_LockParam.UserAction_pwdWrite == true ? "1" : "0";
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_LockParamInfo/AccessPwdMask_permaLock");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = m_EPC_LockParam.AccessPwdMask_permaLock == true ? "1" : "0";
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }
            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_LockParamInfo/AccessPwdMask_pwdWrite");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = m_EPC_LockParam.AccessPwdMask_pwdWrite == true ? "1" : "0";
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_LockParamInfo/AccessPwdAction_permaLock");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = m_EPC_LockParam.AccessPwdAction_permaLock == true ? "1" : "0";
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }
            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_LockParamInfo/AccessPwdAction_pwdWrite");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = m_EPC_LockParam.AccessPwdAction_pwdWrite == true ? "1" : "0";
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            // KillPwd is the last area. After its four flags the method returns without saving
            // xmlDoc, so the change exists only in memory until the caller writes the document
            // out.
            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_LockParamInfo/KillPwdMask_permaLock");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = m_EPC_LockParam.KillPwdMask_permaLock == true ? "1" : "0";
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }
            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_LockParamInfo/KillPwdMask_pwdWrite");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = m_EPC_LockParam.KillPwdMask_pwdWrite == true ? "1" : "0";
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_LockParamInfo/KillPwdAction_permaLock");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = m_EPC_LockParam.KillPwdAction_permaLock == true ? "1" : "0";
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }
            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_LockParamInfo/KillPwdAction_pwdWrite");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = m_EPC_LockParam.KillPwdAction_pwdWrite == true ? "1" : "0";
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

        }

        /// <summary>
        /// Saves m_EPC_AccessParam under configuration/EPC_AccessParamInfo. The four PSW values are
        /// written as Convert.ToString text and XOR_En as "1" or "0", each only if its element
        /// already exists.
        /// </summary>
        private void SaveXml_EPC_AccessParamInfo(XmlDocument xmlDoc)
        {
            XmlNode newNode;
            XmlNodeList oldNodeList;

            // PSW01 to PSW04 are four separate elements. A missing one is skipped while the others
            // are still written.
            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_AccessParamInfo/PSW01");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                // Convert.ToString gives the field's default string form, so the saved text
                // follows the field's type. For an integer field, 18 is stored as "18", not as a
                // padded or hex form.
                newNode.InnerText = Convert.ToString(m_EPC_AccessParam.PSW01);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_AccessParamInfo/PSW02");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = Convert.ToString(m_EPC_AccessParam.PSW02);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_AccessParamInfo/PSW03");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = Convert.ToString(m_EPC_AccessParam.PSW03);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_AccessParamInfo/PSW04");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = Convert.ToString(m_EPC_AccessParam.PSW04);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }


            // XOR_En is a flag, so it is stored as "1" or "0". Passing a bool to Convert.ToString
            // would write "True" or "False" instead.
            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_AccessParamInfo/XOR_En");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = m_EPC_AccessParam.XOR_En == true ? "1" : "0";
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }
        }

        /// <summary>
        /// Saves m_EPC_BlockWriteParam under configuration/EPC_BlockWriteParamInfo. MemBank,
        /// WordPtrLen, WordPtr and WriteWordCount go through Convert.ToString, and the two
        /// write-data strings are stored as they are.
        /// </summary>
        private void SaveXml_EPC_BlockWriteParamInfo(XmlDocument xmlDoc)
        {
            XmlNode newNode;
            XmlNodeList oldNodeList;

            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_BlockWriteParamInfo/MemBank");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = Convert.ToString(m_EPC_BlockWriteParam.MemBank);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_BlockWriteParamInfo/WordPtrLen");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = Convert.ToString(m_EPC_BlockWriteParam.WordPtrLen);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_BlockWriteParamInfo/WordPtr");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = Convert.ToString(m_EPC_BlockWriteParam.WordPtr);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_BlockWriteParamInfo/WriteWordCount");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = Convert.ToString(m_EPC_BlockWriteParam.WriteWordCount);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_BlockWriteParamInfo/WriteDataString");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                // The string is stored unchanged. Characters such as < and & in InnerText are
                // escaped when the document is serialized, so the text reads back as the same
                // string.
                newNode.InnerText = m_EPC_BlockWriteParam.WriteDataString;
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_BlockWriteParamInfo/WriteDataBinary");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                // WriteDataBinary has its own element next to WriteDataString. Both strings are
                // saved, and neither is derived from the other here.
                newNode.InnerText = m_EPC_BlockWriteParam.WriteDataBinary;
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }
        }

        /// <summary>
        /// Saves m_EPC_ChangeConfigWordParam under configuration/EPC_ChangeConfigWordParamInfo,
        /// with MSB and LSB as Convert.ToString text and XOR_En as "1" or "0". This XOR_En element
        /// and its field are separate from the pair in EPC_AccessParamInfo.
        /// </summary>
        private void SaveXml_EPC_ChangeConfigWordParamInfo(XmlDocument xmlDoc)
        {
            XmlNode newNode;
            XmlNodeList oldNodeList;

            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_ChangeConfigWordParamInfo/MSB");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                // MSB and LSB go to separate elements. Nothing here combines them into one value,
                // so each is saved as its own text.
                newNode.InnerText = Convert.ToString(m_EPC_ChangeConfigWordParam.MSB);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_ChangeConfigWordParamInfo/LSB");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = Convert.ToString(m_EPC_ChangeConfigWordParam.LSB);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }


            oldNodeList = xmlDoc.SelectNodes("configuration/EPC_ChangeConfigWordParamInfo/XOR_En");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = m_EPC_ChangeConfigWordParam.XOR_En == true ? "1" : "0";
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }
        }

        /// <summary>
        /// Saves m_MifareCmdParam under configuration/MifareCmdParamInfo. Five enum fields
        /// (initkey, setkey, authkey, writetype, valuetype) are mapped by switch to fixed
        /// two-character codes. blockno, dstblockno and value go through Convert.ToString, and the
        /// write data and key data strings are stored as they are.
        /// </summary>
        private void SaveXml_MifareCmdParamInfo(XmlDocument xmlDoc)
        {
            XmlNode newNode;
            XmlNodeList oldNodeList;

            oldNodeList = xmlDoc.SelectNodes("configuration/MifareCmdParamInfo/InitKey");
            if (oldNodeList.Count > 0)
            {

                newNode = oldNodeList.Item(0);
                // The default is written before the switch, so initkeyA and any MF_InitKey value
                // not listed below both leave "00". Only initKeyB changes it to "01".
                newNode.InnerText = "00";

                switch (m_MifareCmdParam.initkey)
                {
                    case MF_InitKey.initkeyA:
                        break;

                    case MF_InitKey.initKeyB:
                        newNode.InnerText = "01";
                        break;
                }

                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/MifareCmdParamInfo/SetKey");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                // The default is set first, so an MF_SetKey member with no case here is saved as
                // "00", the same text as Mode_Key_A. Only the three listed modes change it.
                newNode.InnerText = "00";

                switch (m_MifareCmdParam.setkey)
                {
                    case MF_SetKey.Mode_Key_A:
                        break;
                    case MF_SetKey.Mode_Key_B:
                        newNode.InnerText = "01";
                        break;
                    case MF_SetKey.Mode_Key_ATime:
                        newNode.InnerText = "80";
                        break;
                    case MF_SetKey.Mode_Key_BTime:
                        newNode.InnerText = "81";
                        break;
                }


                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/MifareCmdParamInfo/AuthKey");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                // The AuthKey default is "60", not "00" as in the two elements above. KEY_A keeps
                // it, and KEY_B changes it to "61".
                newNode.InnerText = "60";

                switch (m_MifareCmdParam.authkey)
                {
                    case MF_AuthKey.KEY_A:
                        break;
                    case MF_AuthKey.KEY_B:
                        newNode.InnerText = "61";
                        break;
                }

                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/MifareCmdParamInfo/WriteType");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                // WriteType defaults to "A0" for Write. InitVal here and Save in ValueType below
                // both give "C0", and Increment and DeCrement give "C1" and "C2" in both elements.
                // The element name, not the text, shows which field a code came from.
                newNode.InnerText = "A0";

                switch (m_MifareCmdParam.writetype)
                {
                    case MF_WriteType.Write:
                        break;
                    case MF_WriteType.InitVal:
                        newNode.InnerText = "C0";
                        break;
                    case MF_WriteType.Increment:
                        newNode.InnerText = "C1";
                        break;
                    case MF_WriteType.DeCrement:
                        newNode.InnerText = "C2";
                        break;
                }

                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/MifareCmdParamInfo/ValueType");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                // ValueType has three cases. Any MF_ValueType value other than Increment or
                // DeCrement is saved as "C0", the same as Save.
                newNode.InnerText = "C0";

                switch (m_MifareCmdParam.valuetype)
                {
                    case MF_ValueType.Save:
                        break;
                    case MF_ValueType.Increment:
                        newNode.InnerText = "C1";
                        break;
                    case MF_ValueType.DeCrement:
                        newNode.InnerText = "C2";
                        break;
                }

                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }


            oldNodeList = xmlDoc.SelectNodes("configuration/MifareCmdParamInfo/BlockNo");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                // blockno, dstblockno and value are written through Convert.ToString, so they keep
                // their type's default text form rather than a switch-chosen code.
                newNode.InnerText = Convert.ToString(m_MifareCmdParam.blockno);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }


            oldNodeList = xmlDoc.SelectNodes("configuration/MifareCmdParamInfo/DstBlockNo");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = Convert.ToString(m_MifareCmdParam.dstblockno);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }


            oldNodeList = xmlDoc.SelectNodes("configuration/MifareCmdParamInfo/Value");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = Convert.ToString(m_MifareCmdParam.value);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));

            }

            oldNodeList = xmlDoc.SelectNodes("configuration/MifareCmdParamInfo/WriteDataString");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                // writedataString, writedataBinary and keydata are assigned without conversion or
                // length check, so the file gets exactly the text the field holds.
                newNode.InnerText = m_MifareCmdParam.writedataString;

                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/MifareCmdParamInfo/WriteDataBinary");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = m_MifareCmdParam.writedataBinary;

                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/MifareCmdParamInfo/KeyData");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = m_MifareCmdParam.keydata;

                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }
        }

        /// <summary>
        /// Saves only the AFI value of m_REQB, at configuration/REQBInfo/AFI, through
        /// Convert.ToString. Nothing happens when that element is missing.
        /// </summary>
        private void SaveXml_REQBInfo(XmlDocument xmlDoc)
        {
            XmlNode newNode;
            XmlNodeList oldNodeList;

            oldNodeList = xmlDoc.SelectNodes("configuration/REQBInfo/AFI");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = Convert.ToString(m_REQB.AFI);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }
        }

        /// <summary>
        /// Saves m_ATTRIB under configuration/ATTRIBInfo. pupi and inf are strings stored as they
        /// are, while param1 to param4 go through Convert.ToString. Each of the six elements is
        /// written only if present.
        /// </summary>
        private void SaveXml_ATTRIBInfo(XmlDocument xmlDoc)
        {
            XmlNode newNode;
            XmlNodeList oldNodeList;

            oldNodeList = xmlDoc.SelectNodes("configuration/ATTRIBInfo/PUPI");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                // The PUPI element takes the lowercase pupi field, and INF takes inf. Because
                // element and field names differ in case, a rename on either side must keep this
                // mapping in step.
                newNode.InnerText = m_ATTRIB.pupi;
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/ATTRIBInfo/Param1");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = Convert.ToString(m_ATTRIB.param1);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/ATTRIBInfo/Param2");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = Convert.ToString(m_ATTRIB.param2);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/ATTRIBInfo/Param3");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = Convert.ToString(m_ATTRIB.param3);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/ATTRIBInfo/Param4");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = Convert.ToString(m_ATTRIB.param4);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/ATTRIBInfo/INF");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = m_ATTRIB.inf;
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

        }

        /// <summary>
        /// Saves m_TypeBThroughCmd under configuration/TypeBThroughCmdInfo: the command type as a
        /// one-digit code, then Resplen, SendData and waittime.
        /// </summary>
        private void SaveXml_TypeBThroughCmdInfo(XmlDocument xmlDoc)
        {
            XmlNode newNode;
            XmlNodeList oldNodeList;

            oldNodeList = xmlDoc.SelectNodes("configuration/TypeBThroughCmdInfo/CmdType");
            if (oldNodeList.Count > 0)
            {

                newNode = oldNodeList.Item(0);
                // This element gets a single digit rather than the two-character codes of the
                // other switches. ISO14443BWITHOUTCRC and any unlisted value keep "0",
                // ISO14443BCRC gives "1", and ISO14443BWITHTIME gives "2".
                newNode.InnerText = "0";

                switch (m_TypeBThroughCmd.CmdType)
                {
                    case TypeBThroughCmdType.ISO14443BWITHOUTCRC:
                        break;

                    case TypeBThroughCmdType.ISO14443BCRC:
                        newNode.InnerText = "1";
                        break;

                    case TypeBThroughCmdType.ISO14443BWITHTIME:
                        newNode.InnerText = "2";
                        break;
                }

                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            // Resplen and waittime go through Convert.ToString, while SendData is stored as the
            // string it holds.
            oldNodeList = xmlDoc.SelectNodes("configuration/TypeBThroughCmdInfo/Resplen");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = Convert.ToString(m_TypeBThroughCmd.Resplen);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/TypeBThroughCmdInfo/SendData");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = m_TypeBThroughCmd.SendData;
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            // The path uses lowercase waittime. XML names are case-sensitive, so an element
            // spelled WaitTime would not match and this value would not be saved.
            oldNodeList = xmlDoc.SelectNodes("configuration/TypeBThroughCmdInfo/waittime");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = Convert.ToString(m_TypeBThroughCmd.waittime);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

        }

        /// <summary>
        /// Saves m_Felica3DES under configuration/Felica3DESInfo. Number fields go through
        /// Convert.ToString, and the four byte arrays ck1, ck2, rc1 and rc2 go through
        /// functionGroup.ByteArrayToHexString with false as the second argument. WriteData is
        /// stored as it is.
        /// </summary>
        private void SaveXml_Felica3DESInfo(XmlDocument xmlDoc)
        {
            XmlNode newNode;
            XmlNodeList oldNodeList;

            oldNodeList = xmlDoc.SelectNodes("configuration/Felica3DESInfo/SCD01");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = Convert.ToString(m_Felica3DES.SCD01);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/Felica3DESInfo/SCD02");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = Convert.ToString(m_Felica3DES.SCD02);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/Felica3DESInfo/TSlotNo");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = Convert.ToString(m_Felica3DES.TSlotNo);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/Felica3DESInfo/CK1");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                // ck1 is a byte array, for which Convert.ToString would give only the type name
                // "System.Byte[]". The helper call is used instead, and ck2, rc1 and rc2 use the
                // same call, so all four share one text form.
                newNode.InnerText = functionGroup.ByteArrayToHexString(m_Felica3DES.ck1, false);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/Felica3DESInfo/CK2");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = functionGroup.ByteArrayToHexString(m_Felica3DES.ck2, false);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/Felica3DESInfo/RC1");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = functionGroup.ByteArrayToHexString(m_Felica3DES.rc1, false);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/Felica3DESInfo/RC2");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = functionGroup.ByteArrayToHexString(m_Felica3DES.rc2, false);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            // The read settings, waittime and the write settings are saved as independent numbers,
            // and the method does not relate any start block to its length.
            oldNodeList = xmlDoc.SelectNodes("configuration/Felica3DESInfo/ReadStartBlock");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = Convert.ToString(m_Felica3DES.ReadStartBlock);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/Felica3DESInfo/ReadBlockLength");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = Convert.ToString(m_Felica3DES.ReadBlockLength);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/Felica3DESInfo/waittime");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = Convert.ToString(m_Felica3DES.waittime);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/Felica3DESInfo/WriteStartBlock");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = Convert.ToString(m_Felica3DES.WriteStartBlock);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/Felica3DESInfo/WriteBlockLength");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = Convert.ToString(m_Felica3DES.WriteBlockLength);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/Felica3DESInfo/WriteData");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                // WriteData is already a string, so it is assigned directly, unlike the byte
                // arrays above that pass through the helper.
                newNode.InnerText = m_Felica3DES.WriteData;
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

        }

        /// <summary>
        /// Saves m_CDParam under configuration/CDParamInfo. CDMode becomes a two-character code
        /// picked by switch, and TypeAReadBlock, ISO15693StartBlock and ISO15693EndBlock go through
        /// Convert.ToString.
        /// </summary>
        private void SaveXml_CDParamInfo(XmlDocument xmlDoc)
        {
            XmlNode newNode;
            XmlNodeList oldNodeList;

            oldNodeList = xmlDoc.SelectNodes("configuration/CDParamInfo/CDMode");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                // TypeAWithStartBlock and any unlisted TR3_CDMode keep "00". The other Type A
                // modes run from "01" to "04", and FeliCa breaks the sequence with "FF".
                newNode.InnerText = "00";

                switch (m_CDParam.CDMode)
                {
                    case TR3_CDMode.TypeAWithStartBlock:
                        break;

                    case TR3_CDMode.TypeAWithoutStartBlock:
                        newNode.InnerText = "01";
                        break;

                    case TR3_CDMode.TypeAWithAuthnBlock:
                        newNode.InnerText = "02";
                        break;

                    case TR3_CDMode.TypeAWithValue:
                        newNode.InnerText = "03";
                        break;

                    case TR3_CDMode.TypeAWithBlockBin:
                        newNode.InnerText = "04";
                        break;

                    case TR3_CDMode.FeliCa:
                        newNode.InnerText = "FF";
                        break;
                }

                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            // TypeAReadBlock and the ISO15693 blocks are saved whatever CDMode holds, since
            // nothing after the switch branches on the mode.
            oldNodeList = xmlDoc.SelectNodes("configuration/CDParamInfo/TypeAReadBlock");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = Convert.ToString(m_CDParam.TypeAReadBlock);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            // Start and end block go to separate elements, and nothing here compares them, so the
            // saved pair is whatever the two fields hold.
            oldNodeList = xmlDoc.SelectNodes("configuration/CDParamInfo/ISO15693StartBlock");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = Convert.ToString(m_CDParam.ISO15693StartBlock);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

            oldNodeList = xmlDoc.SelectNodes("configuration/CDParamInfo/ISO15693EndBlock");
            if (oldNodeList.Count > 0)
            {
                newNode = oldNodeList.Item(0);
                newNode.InnerText = Convert.ToString(m_CDParam.ISO15693EndBlock);
                oldNodeList.Item(0).ParentNode.ReplaceChild(newNode, oldNodeList.Item(0));
            }

        }

    }
}
