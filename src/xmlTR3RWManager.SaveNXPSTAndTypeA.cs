/*
 * Copies setting values held in this class's fields into an XmlDocument that is already loaded,
 * with one method per settings group under the configuration root element. Each method repeats one
 * step per value: it selects the element by a fixed path, and only when something matches does it
 * overwrite the text of the first match and put that same node back in place. Elements missing
 * from the document are skipped without error and never created, so the document's existing layout
 * decides which values get saved. Flags are written as 0 or 1, byte arrays as hex text and enum
 * choices as fixed digit strings, with other values going through Convert.ToString. Each method
 * reads only its own fields and writes only under its own section path, so the methods can be
 * called in any order.
 */
using System;
using System.Xml;

namespace TR3RWManager
{
	partial class xmlTR3RWManager
    {
        #region 各種保存設定
        /// <summary>
        /// XMLへファイルする設定 --- 認証情報設定
        /// </summary>
        /// <param name="xmlDoc"></param>
        private void SaveXml_NXP_CertificationInfo(XmlDocument xmlDoc)
        {
            // The list holds the matches for the current path and the node holds the first match.
            // Both locals are reassigned for every value below, so nothing from one block carries
            // over to the next.
            XmlNodeList objNodeList;
            XmlNode objNode;

            //  認証情報乱数値設定
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CertificationInfo/RandomNumber");
            // A Count of zero means the element is absent, and the value is then simply not saved.
            // The same happens when the element sits in a namespace, because unprefixed XPath
            // names only match elements with no namespace. When several elements match, only the
            // first one is written and the others keep their old text.
            if (objNodeList.Count > 0)
            {
                // Item(0) returns the node that lives inside the document, so setting its text on
                // the next line already changes the document itself.
                objNode = objNodeList.Item(0);
                // The random number is already a string and is stored unchanged. Setting InnerText
                // on an element replaces all of its children with one text node, so any child
                // elements under RandomNumber would be lost.
                objNode.InnerText = m_NXP_Certification.RandomNumber;
                // The old child and the new child are the same node here. ReplaceChild takes the
                // node out and inserts it again before its former next sibling, so both its
                // position and the text just set are kept.
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証情報パスワード01設定
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CertificationInfo/RDPSW01");
            // Each of the twenty password parts (RD, WR, PR, DS and EA, each numbered 01 to 04)
            // gets its own block. A missing element skips only that one part, not the rest of the
            // section.
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // Convert.ToString gives the field's default text form, so the saved format
                // follows the field's type. If that type changes, the saved text changes with it.
                objNode.InnerText = Convert.ToString(m_NXP_Certification.RDPSW01);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証情報パスワード02設定
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CertificationInfo/RDPSW02");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // Part 02 is written the same way as part 01, into its own element. The four parts
                // of one password are never combined into a single value here.
                objNode.InnerText = Convert.ToString(m_NXP_Certification.RDPSW02);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証情報パスワード03設定
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CertificationInfo/RDPSW03");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                objNode.InnerText = Convert.ToString(m_NXP_Certification.RDPSW03);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証情報パスワード04設定
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CertificationInfo/RDPSW04");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // This is the last part of the RD password. The WR, PR, DS and EA groups that
                // follow repeat the same four-part layout with their own element names.
                objNode.InnerText = Convert.ToString(m_NXP_Certification.RDPSW04);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証情報パスワードW01設定
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CertificationInfo/WRPSW01");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The element names use the WRPSW prefix while the Japanese comments call these
                // the W passwords. The XPath string has to match the document's element name
                // exactly, including case.
                objNode.InnerText = Convert.ToString(m_NXP_Certification.WRPSW01);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証情報パスワードW02設定
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CertificationInfo/WRPSW02");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                objNode.InnerText = Convert.ToString(m_NXP_Certification.WRPSW02);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証情報パスワードW03設定
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CertificationInfo/WRPSW03");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                objNode.InnerText = Convert.ToString(m_NXP_Certification.WRPSW03);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証情報パスワードW04設定
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CertificationInfo/WRPSW04");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                objNode.InnerText = Convert.ToString(m_NXP_Certification.WRPSW04);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証情報パスワードP01設定
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CertificationInfo/PRPSW01");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The PR parts are saved with the same conversion as the RD and WR parts.
                objNode.InnerText = Convert.ToString(m_NXP_Certification.PRPSW01);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証情報パスワードP02設定
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CertificationInfo/PRPSW02");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                objNode.InnerText = Convert.ToString(m_NXP_Certification.PRPSW02);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証情報パスワードP03設定
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CertificationInfo/PRPSW03");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                objNode.InnerText = Convert.ToString(m_NXP_Certification.PRPSW03);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証情報パスワードP04設定
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CertificationInfo/PRPSW04");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                objNode.InnerText = Convert.ToString(m_NXP_Certification.PRPSW04);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証情報パスワードS01設定
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CertificationInfo/DSPSW01");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The DS parts follow the same pattern. Only the element name and the field differ
                // from the blocks above.
                objNode.InnerText = Convert.ToString(m_NXP_Certification.DSPSW01);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証情報パスワードS02設定
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CertificationInfo/DSPSW02");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                objNode.InnerText = Convert.ToString(m_NXP_Certification.DSPSW02);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証情報パスワードS03設定
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CertificationInfo/DSPSW03");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                objNode.InnerText = Convert.ToString(m_NXP_Certification.DSPSW03);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証情報パスワードS04設定
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CertificationInfo/DSPSW04");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                objNode.InnerText = Convert.ToString(m_NXP_Certification.DSPSW04);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証情報パスワードEA01設定
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CertificationInfo/EAPSW01");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The EA parts are the last group of passwords saved in this section.
                objNode.InnerText = Convert.ToString(m_NXP_Certification.EAPSW01);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証情報パスワードEA02設定
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CertificationInfo/EAPSW02");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                objNode.InnerText = Convert.ToString(m_NXP_Certification.EAPSW02);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証情報パスワードEA03設定
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CertificationInfo/EAPSW03");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                objNode.InnerText = Convert.ToString(m_NXP_Certification.EAPSW03);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証情報パスワードEA04設定
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CertificationInfo/EAPSW04");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                objNode.InnerText = Convert.ToString(m_NXP_Certification.EAPSW04);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証情報取得可否設定
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CertificationInfo/RDSetExe");
            // From here on the five flags (RD, WR, PR, DS, EA) are saved. Because each element is
            // located by its own path, the order of these blocks does not affect where anything
            // lands in the document.
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The flag is written as "0" when false and "1" when true. This differs from
                // Convert.ToString, which would produce "False" or "True".
                objNode.InnerText = m_NXP_Certification.RDSetExe == false ? "0" : "1";
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証情報更新可否設定
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CertificationInfo/WRSetExe");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The WR flag uses the same 0/1 encoding, so all five flags in this section share
                // one text format.
                objNode.InnerText = m_NXP_Certification.WRSetExe == false ? "0" : "1";
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証情報追記可否設定
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CertificationInfo/PRSetExe");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                objNode.InnerText = m_NXP_Certification.PRSetExe == false ? "0" : "1";
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証情報ﾃﾞｰﾀ消去可否設定
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CertificationInfo/DSSetExe");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The DS flag is saved independently of the DS password parts. One may be written
                // while the other is skipped if only one element exists.
                objNode.InnerText = m_NXP_Certification.DSSetExe == false ? "0" : "1";
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証情報認証情報取得可否設定
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CertificationInfo/EASetExe");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The EA flag is the last value of this section. No value is written for an
                // element that the document does not already contain.
                objNode.InnerText = m_NXP_Certification.EASetExe == false ? "0" : "1";
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
        }

        /// <summary>
        /// XMLへファイルする設定 --- 認証パスワード一括設定情報設定
        /// </summary>
        /// <param name="xmlDoc"></param>
        private void SaveXml_NXP_WritePasswordAllInfo(XmlDocument xmlDoc)
        {
            // The same select-and-overwrite pattern is used as in the certification section. Here,
            // though, the old and new passwords are byte arrays turned into hex text, the random
            // number stays a string, and the five flags become 0 or 1.
            XmlNodeList objNodeList;
            XmlNode objNode;

            //  認証パスワード一括設定 認証乱数値
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_WritePasswordAllInfo/RandomNumber");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // Like the certification section, this section has its own RandomNumber element.
                // The two are separate paths, so saving one does not touch the other.
                objNode.InnerText = m_NXP_WritePasswordAll.RandomNumber;
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証パスワード一括設定 認証情報古いパスワード
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_WritePasswordAllInfo/RDPSW_OLD");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // ByteArrayToHexString turns the byte array into hex text. The second argument is
                // false for every password in this method, so all ten old and new values share one
                // format.
                objNode.InnerText = TR3NET2008Lib.functionGroup.ByteArrayToHexString(m_NXP_WritePasswordAll.RDPSW_OLD,false);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証パスワード一括設定 認証情報新しいパスワード
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_WritePasswordAllInfo/RDPSW_NEW");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // Each password has an OLD element and a NEW element, written in that order. The
                // two are independent, so a missing element for one does not stop the other from
                // being saved.
                objNode.InnerText = TR3NET2008Lib.functionGroup.ByteArrayToHexString(m_NXP_WritePasswordAll.RDPSW_NEW,false);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証パスワード一括設定 認証情報更新ｺﾏﾝﾄﾞパスワード古いパスワード
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_WritePasswordAllInfo/WRPSW_OLD");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The WR password's old value is converted exactly like the RD one. Only the field
                // and the element path differ.
                objNode.InnerText = TR3NET2008Lib.functionGroup.ByteArrayToHexString(m_NXP_WritePasswordAll.WRPSW_OLD,false);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証パスワード一括設定 認証情報更新ｺﾏﾝﾄﾞパスワード新しいパスワード
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_WritePasswordAllInfo/WRPSW_NEW");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                objNode.InnerText = TR3NET2008Lib.functionGroup.ByteArrayToHexString(m_NXP_WritePasswordAll.WRPSW_NEW,false);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証パスワード一括設定 認証情報追記ｺﾏﾝﾄﾞﾊﾟｽﾜｰﾄﾞ古いパスワード
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_WritePasswordAllInfo/PRPSW_OLD");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The PR old and new values take the same hex conversion. The whole byte array is
                // written as one element, not split into parts as in the certification section.
                objNode.InnerText = TR3NET2008Lib.functionGroup.ByteArrayToHexString(m_NXP_WritePasswordAll.PRPSW_OLD,false);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証パスワード一括設定 認証情報追記ｺﾏﾝﾄﾞﾊﾟｽﾜｰﾄﾞ新しいパスワード
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_WritePasswordAllInfo/PRPSW_NEW");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                objNode.InnerText = TR3NET2008Lib.functionGroup.ByteArrayToHexString(m_NXP_WritePasswordAll.PRPSW_NEW, false);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証パスワード一括設定 認証情報ﾃﾞｰﾀ消去ｺﾏﾝﾄﾞﾊﾟｽﾜｰﾄﾞ古いパスワード
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_WritePasswordAllInfo/DSPSW_OLD");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The DS old value is stored as hex text.
                objNode.InnerText = TR3NET2008Lib.functionGroup.ByteArrayToHexString(m_NXP_WritePasswordAll.DSPSW_OLD,false);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証パスワード一括設定 認証情報ﾃﾞｰﾀ消去ｺﾏﾝﾄﾞﾊﾟｽﾜｰﾄﾞ新しいパスワード
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_WritePasswordAllInfo/DSPSW_NEW");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                objNode.InnerText = TR3NET2008Lib.functionGroup.ByteArrayToHexString(m_NXP_WritePasswordAll.DSPSW_NEW,false);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証パスワード一括設定 認証情報認証情報取得ｺﾏﾝﾄﾞﾊﾟｽﾜｰﾄﾞ古いパスワード
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_WritePasswordAllInfo/EAPSW_OLD");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The EA old and new values complete the five password pairs of this section.
                objNode.InnerText = TR3NET2008Lib.functionGroup.ByteArrayToHexString(m_NXP_WritePasswordAll.EAPSW_OLD,false);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証パスワード一括設定 認証情報認証情報取得ｺﾏﾝﾄﾞﾊﾟｽﾜｰﾄﾞ新しいパスワード
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_WritePasswordAllInfo/EAPSW_NEW");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                objNode.InnerText = TR3NET2008Lib.functionGroup.ByteArrayToHexString(m_NXP_WritePasswordAll.EAPSW_NEW,false);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証パスワード一括設定 認証情報取得ｺﾏﾝﾄﾞ可否設定
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_WritePasswordAllInfo/RDSetExe");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The five flags are saved here as 0 or 1, the same way as in the certification
                // section, but from this section's own fields.
                objNode.InnerText = m_NXP_WritePasswordAll.RDSetExe == false ? "0" : "1";
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証パスワード一括設定 認証情報更新ｺﾏﾝﾄﾞ可否設定
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_WritePasswordAllInfo/WRSetExe");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                objNode.InnerText = m_NXP_WritePasswordAll.WRSetExe == false ? "0" : "1";
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証パスワード一括設定 認証情報追記ｺﾏﾝﾄﾞ可否設定
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_WritePasswordAllInfo/PRSetExe");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The PR flag follows the same false-to-"0", true-to-"1" rule.
                objNode.InnerText = m_NXP_WritePasswordAll.PRSetExe == false ? "0" : "1";
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証パスワード一括設定 認証情報ﾃﾞｰﾀ消去ｺﾏﾝﾄﾞ可否設定
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_WritePasswordAllInfo/DSSetExe");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                objNode.InnerText = m_NXP_WritePasswordAll.DSSetExe == false ? "0" : "1";
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  認証パスワード一括設定 認証情報認証情報取得ｺﾏﾝﾄﾞ可否設定
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_WritePasswordAllInfo/EASetExe");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The EA flag is the last value in this section.
                objNode.InnerText = m_NXP_WritePasswordAll.EASetExe == false ? "0" : "1";
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
        }

        /// <summary>
        /// XMLへファイルする設定 --- カウンタ情報プリセットコマンド設定情報設定
        /// </summary>
        /// <param name="xmlDoc"></param>
        private void SaveXml_NXP_CountPresetInfo(XmlDocument xmlDoc)
        {
            // Saves the preset settings: the random number, the chosen password ID, four password
            // parts, the count and PROT, each into its own element.
            XmlNodeList objNodeList;
            XmlNode objNode;

            //  カウンタ情報プリセット 乱数値
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CountPresetInfo/RandomNumber");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The random number string is stored unchanged, as in the other sections.
                objNode.InnerText = m_NXP_CountPreset.RandomNumber;
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  カウンタ情報プリセット 対象パスワードID
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CountPresetInfo/PassID");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // "01" is set before the switch and is the value kept when PassID matches none of
                // the five cases below. An unexpected PassID is therefore saved the same as RD.
                objNode.InnerText = "01";
                // The enum is mapped to a fixed two-character string rather than its name or its
                // number: RD gives "01", WR "02", PR "04", DS "08" and EA "10". Changing the
                // enum's numeric values does not change the saved text, and a member added without
                // a case here is saved as "01".
                switch (m_NXP_CountPreset.PassID)
                {
                    case TR3NET2008Lib.NXP_PassID.RD:
                        objNode.InnerText = "01";
                        break;
                    case TR3NET2008Lib.NXP_PassID.WR:
                        objNode.InnerText = "02";
                        break;
                    case TR3NET2008Lib.NXP_PassID.PR:
                        objNode.InnerText = "04";
                        break;
                    case TR3NET2008Lib.NXP_PassID.DS:
                        objNode.InnerText = "08";
                        break;
                    case TR3NET2008Lib.NXP_PassID.EA:
                        objNode.InnerText = "10";
                        break;
                }
                // The node is put back only after the switch, so exactly one of the strings above
                // ends up in the document.
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  カウンタ情報プリセット パスワード01
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CountPresetInfo/PSW01");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The four password parts use Convert.ToString, the same as the certification
                // parts, with their text format following the field's type.
                objNode.InnerText = Convert.ToString(m_NXP_CountPreset.PSW01);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  カウンタ情報プリセット パスワード02
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CountPresetInfo/PSW02");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                objNode.InnerText = Convert.ToString(m_NXP_CountPreset.PSW02);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  カウンタ情報プリセット パスワード03
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CountPresetInfo/PSW03");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                objNode.InnerText = Convert.ToString(m_NXP_CountPreset.PSW03);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  カウンタ情報プリセット パスワード04
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CountPresetInfo/PSW04");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // This is the last password part. The Count and PROT values follow and are
                // independent of the chosen password ID.
                objNode.InnerText = Convert.ToString(m_NXP_CountPreset.PSW04);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  カウンタ情報プリセット カウント値
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CountPresetInfo/Count");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The count value is written in Convert.ToString's default form, with no padding
                // or hex formatting applied here.
                objNode.InnerText = Convert.ToString(m_NXP_CountPreset.Count);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  カウンタ情報プリセット カウンターﾌﾟﾛﾃｸﾄ
            objNodeList = xmlDoc.SelectNodes("configuration/NXP_CountPresetInfo/PROT");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // PROT is converted the same way. Its text form depends on the field's type, for
                // example a bool field would be saved as "True" or "False" rather than 0/1.
                objNode.InnerText = Convert.ToString(m_NXP_CountPreset.PROT);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
        }

        /// <summary>
        /// XMLへファイルする設定 --- 現在セクタパスワード認証コマンド設定情報
        /// </summary>
        /// <param name="xmlDoc"></param>
        private void SaveXml_ST_PresentSectorPasswordInfo(XmlDocument xmlDoc)
        {
            // Saves the password number and four password parts of the present-sector password
            // settings.
            XmlNodeList objNodeList;
            XmlNode objNode;
            //  現在セクタパスワード認証 パスワード番号
            objNodeList = xmlDoc.SelectNodes("configuration/ST_PresentSectorPasswordInfo/PasswordNumber");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The field is named PassNum while the element is named PasswordNumber. Renaming
                // either one needs the path string kept in step.
                objNode.InnerText = Convert.ToString(m_ST_PresentSecPass.PassNum);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  現在セクタパスワード認証 パスワード01
            objNodeList = xmlDoc.SelectNodes("configuration/ST_PresentSectorPasswordInfo/PSW01");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The parts are written one element each, with parts 01 to 04 going in order into
                // PSW01 to PSW04.
                objNode.InnerText = Convert.ToString(m_ST_PresentSecPass.PSW01);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  現在セクタパスワード認証 パスワード02
            objNodeList = xmlDoc.SelectNodes("configuration/ST_PresentSectorPasswordInfo/PSW02");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                objNode.InnerText = Convert.ToString(m_ST_PresentSecPass.PSW02);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  現在セクタパスワード認証 パスワード03
            objNodeList = xmlDoc.SelectNodes("configuration/ST_PresentSectorPasswordInfo/PSW03");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                objNode.InnerText = Convert.ToString(m_ST_PresentSecPass.PSW03);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  現在セクタパスワード認証 パスワード04
            objNodeList = xmlDoc.SelectNodes("configuration/ST_PresentSectorPasswordInfo/PSW04");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // This is the last value of the present-sector section. No flags or random number
                // are saved for it.
                objNode.InnerText = Convert.ToString(m_ST_PresentSecPass.PSW04);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
        }

        /// <summary>
        /// XMLへファイルする設定 --- 書込みセクタパスワードコマンド設定情報
        /// </summary>
        /// <param name="xmlDoc"></param>
        private void SaveXml_ST_WriteSectorPasswordInfo(XmlDocument xmlDoc)
        {
            // This section uses the same element names as the present-sector section. Only the
            // section part of the path keeps the two sets of values apart.
            XmlNodeList objNodeList;
            XmlNode objNode;
            //  書込みセクタパスワード パスワード番号情報
            objNodeList = xmlDoc.SelectNodes("configuration/ST_WriteSectorPasswordInfo/PasswordNumber");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The password number comes from m_ST_WriteSecPass, not from the present-sector
                // fields, even though the element names are identical.
                objNode.InnerText = Convert.ToString(m_ST_WriteSecPass.PassNum);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  書込みセクタパスワード パスワード01
            objNodeList = xmlDoc.SelectNodes("configuration/ST_WriteSectorPasswordInfo/PSW01");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // Each part is converted with Convert.ToString, exactly as in the present-sector
                // section.
                objNode.InnerText = Convert.ToString(m_ST_WriteSecPass.PSW01);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  書込みセクタパスワード パスワード02
            objNodeList = xmlDoc.SelectNodes("configuration/ST_WriteSectorPasswordInfo/PSW02");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                objNode.InnerText = Convert.ToString(m_ST_WriteSecPass.PSW02);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  書込みセクタパスワード パスワード03
            objNodeList = xmlDoc.SelectNodes("configuration/ST_WriteSectorPasswordInfo/PSW03");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                objNode.InnerText = Convert.ToString(m_ST_WriteSecPass.PSW03);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  書込みセクタパスワード パスワード04
            objNodeList = xmlDoc.SelectNodes("configuration/ST_WriteSectorPasswordInfo/PSW04");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // This is the last part of the write-sector password.
                objNode.InnerText = Convert.ToString(m_ST_WriteSecPass.PSW04);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
        }

        /// <summary>
        /// XMLへファイルする設定 --- セクタ施錠コマンド設定情報
        /// </summary>
        /// <param name="xmlDoc"></param>
        private void SaveXml_ST_LockSectorInfo(XmlDocument xmlDoc)
        {
            // Saves the two values of the sector lock settings: the target sector number and the
            // sector security status.
            XmlNodeList objNodeList;
            XmlNode objNode;
            //  セクタ施錠 対象
            objNodeList = xmlDoc.SelectNodes("configuration/ST_LockSectorInfo/SectorNumber");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The sector number is written as Convert.ToString gives it. Nothing here checks
                // its range.
                objNode.InnerText = Convert.ToString(m_ST_LockSector.SectorNumber);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  セクタ施錠 セクタセキュリティステータス
            objNodeList = xmlDoc.SelectNodes("configuration/ST_LockSectorInfo/SectorSecurityStatus");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The field name SectSecuritySt is shortened, but the element is named
                // SectorSecurityStatus. The path string is what must match the document.
                objNode.InnerText = Convert.ToString(m_ST_LockSector.SectSecuritySt);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
        }

        /// <summary>
        /// XMLへファイルする設定 --- スルーコマンド(Type-A設定情報)設定情報
        /// </summary>
        /// <param name="xmlDoc"></param>
        private void SaveXml_TypeAThroughCmdInfo(XmlDocument xmlDoc)
        {
            // Saves the Type-A through-command settings: the command type as a digit, followed by
            // the response length, the data to send and the wait time.
            XmlNodeList objNodeList;
            XmlNode objNode;

            //  Type-Aスルーコマンド 指令ﾊﾞｲﾄ
            objNodeList = xmlDoc.SelectNodes("configuration/TypeAThroughCmdInfo/CmdType");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // "0" is set before the switch and is kept when CmdType matches none of the cases.
                // An unknown command type is therefore saved the same as
                // TransmitAnticollision_frame.
                objNode.InnerText = "0";
                // Each command type maps to one digit: TransmitAnticollision_frame "0",
                // CommandDirectly "1", ISO14443_3_Command "2", ISO14443_4_Command "3" and
                // TransmitRT "4". The saved digit does not depend on the enum's own numeric
                // values.
                switch (m_TypeAThroughCmd.CmdType)
                {
                    case TR3NET2008Lib.TypeAThroughCmdType.TransmitAnticollision_frame:
                        objNode.InnerText = "0";
                        break;
                    case TR3NET2008Lib.TypeAThroughCmdType.CommandDirectly:
                        objNode.InnerText = "1";
                        break;
                    case TR3NET2008Lib.TypeAThroughCmdType.ISO14443_3_Command:
                        objNode.InnerText = "2";
                        break;
                    case TR3NET2008Lib.TypeAThroughCmdType.ISO14443_4_Command:
                        objNode.InnerText = "3";
                        break;
                    case TR3NET2008Lib.TypeAThroughCmdType.TransmitRT:
                        objNode.InnerText = "4";
                        break;
                }
                // The node is put back after the switch so that only the chosen digit is stored.
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  Type-Aスルーコマンド RF ﾚｽﾎﾟﾝｽ RAW ﾃﾞｰﾀ長
            objNodeList = xmlDoc.SelectNodes("configuration/TypeAThroughCmdInfo/Resplen");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The response length is saved through Convert.ToString without any range check.
                objNode.InnerText = Convert.ToString(m_TypeAThroughCmd.Resplen);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  Type-Aスルーコマンド 送信ﾃﾞｰﾀ
            objNodeList = xmlDoc.SelectNodes("configuration/TypeAThroughCmdInfo/SendData");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The data to send is already a string and is stored unchanged. Setting InnerText
                // escapes XML-special characters, so the text reads back as it was set.
                objNode.InnerText = m_TypeAThroughCmd.SendData;
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  Type-Aスルーコマンド 待機ﾀｲﾑ
            objNodeList = xmlDoc.SelectNodes("configuration/TypeAThroughCmdInfo/waittime");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The element name waittime is all lower case, unlike the other elements. XPath
                // names are case-sensitive, so an element named WaitTime would not match and the
                // value would not be saved.
                objNode.InnerText = Convert.ToString(m_TypeAThroughCmd.waittime);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
        }

        /// <summary>
        /// XMLへファイルする設定 --- REQ-C送信設定情報
        /// </summary>
        /// <param name="xmlDoc"></param>
        private void SaveXml_REQCInfo(XmlDocument xmlDoc)
        {
            // Saves the three REQ-C values: the two specified code parts and the number of time
            // slots.
            XmlNodeList objNodeList;
            XmlNode objNode;
            //  REQ-C 指定ｺｰﾄﾞ上位
            objNodeList = xmlDoc.SelectNodes("configuration/REQCInfo/SCD01");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // SCD01 holds the upper part of the specified code and SCD02 the lower part. Each
                // is stored on its own, not joined into one value.
                objNode.InnerText = Convert.ToString(m_REQC.SCD01);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  REQ-C 指定ｺｰﾄﾞ下位
            objNodeList = xmlDoc.SelectNodes("configuration/REQCInfo/SCD02");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                objNode.InnerText = Convert.ToString(m_REQC.SCD02);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  REQ-C ﾀｲﾑｽﾛｯﾄ数
            objNodeList = xmlDoc.SelectNodes("configuration/REQCInfo/TSlotNo");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The time slot count is written through Convert.ToString. This method does not
                // limit or check its value.
                objNode.InnerText = Convert.ToString(m_REQC.TSlotNo);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
        }

        /// <summary>
        /// XMLへファイルする設定 --- スルーコマンド(FeliCa設定情報)設定情報
        /// </summary>
        /// <param name="xmlDoc"></param>
        private void SaveXml_FelicaThroughCmdInfo(XmlDocument xmlDoc)
        {
            // Saves the FeliCa through-command settings in the same layout as the Type-A ones, but
            // with three command types instead of five.
            XmlNodeList objNodeList;
            XmlNode objNode;

            //  FeliCaスルーコマンド 指令ﾊﾞｲﾄ
            objNodeList = xmlDoc.SelectNodes("configuration/FelicaThroughCmdInfo/CmdType");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // "0" is kept when CmdType matches none of the cases, so an unknown type is saved
                // the same as TransmitIdm.
                objNode.InnerText = "0";
                // TransmitIdm gives "0", sendFWT "1" and TransmitRT "2". The digit for TransmitRT
                // here differs from the Type-A mapping, where TransmitRT is "4".
                switch (m_FelicaThroughCmd.CmdType)
                {
                    case TR3NET2008Lib.FelicaThroughCmdType.TransmitIdm:
                        objNode.InnerText = "0";
                        break;
                    case TR3NET2008Lib.FelicaThroughCmdType.sendFWT:
                        objNode.InnerText = "1";
                        break;
                    case TR3NET2008Lib.FelicaThroughCmdType.TransmitRT:
                        objNode.InnerText = "2";
                        break;
                }
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  FeliCaスルーコマンド RF ﾚｽﾎﾟﾝｽ RAW ﾃﾞｰﾀ長
            objNodeList = xmlDoc.SelectNodes("configuration/FelicaThroughCmdInfo/Resplen");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The response length uses the same conversion as in the Type-A section but comes
                // from the FeliCa fields.
                objNode.InnerText = Convert.ToString(m_FelicaThroughCmd.Resplen);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  FeliCaスルーコマンド 送信ﾃﾞｰﾀ
            objNodeList = xmlDoc.SelectNodes("configuration/FelicaThroughCmdInfo/SendData");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The data to send is stored unchanged as a string, just like the Type-A data.
                objNode.InnerText = m_FelicaThroughCmd.SendData;
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  FeliCaスルーコマンド 待機ﾀｲﾑ
            objNodeList = xmlDoc.SelectNodes("configuration/FelicaThroughCmdInfo/waittime");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The lower-case element name waittime is used again here and must match the
                // document exactly.
                objNode.InnerText = Convert.ToString(m_FelicaThroughCmd.waittime);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
        }

        /// <summary>
        /// XMLへファイルする設定 --- REQ-C送信(規格FeliCa)設定情報設定情報
        /// </summary>
        /// <param name="xmlDoc"></param>
        private void SaveXml_FelicaReadInputInfo(XmlDocument xmlDoc)
        {
            // Saves the REQ-C values together with the block range for block-unit access, all from
            // m_FelicaReadInput.
            XmlNodeList objNodeList;
            XmlNode objNode;
            //  REQ-Cｺﾏﾝﾄﾞ 指定ｺｰﾄﾞ上位
            objNodeList = xmlDoc.SelectNodes("configuration/FelicaReadInputInfo/SCD01");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The element names SCD01, SCD02 and TSlotNo repeat those of REQCInfo. The
                // FelicaReadInputInfo part of the path keeps these values separate from the REQ-C
                // section.
                objNode.InnerText = Convert.ToString(m_FelicaReadInput.SCD01);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  REQ-Cｺﾏﾝﾄﾞ 指定ｺｰﾄﾞ下位
            objNodeList = xmlDoc.SelectNodes("configuration/FelicaReadInputInfo/SCD02");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                objNode.InnerText = Convert.ToString(m_FelicaReadInput.SCD02);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  REQ-Cｺﾏﾝﾄﾞ ﾀｲﾑｽﾛｯﾄ数
            objNodeList = xmlDoc.SelectNodes("configuration/FelicaReadInputInfo/TSlotNo");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The time slot count is saved from this section's own field, independently of the
                // REQ-C section's value.
                objNode.InnerText = Convert.ToString(m_FelicaReadInput.TSlotNo);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  ﾌﾞﾛｯｸ単位ｱｸｾｽ 取得開始ﾌﾞﾛｯｸ番号
            objNodeList = xmlDoc.SelectNodes("configuration/FelicaReadInputInfo/StartBlock");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The starting block number is written as Convert.ToString gives it, with no
                // bounds check against the read length.
                objNode.InnerText = Convert.ToString(m_FelicaReadInput.StartBlock);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
            //  ﾌﾞﾛｯｸ単位ｱｸｾｽ 読込ﾌﾞﾛｯｸ数
            objNodeList = xmlDoc.SelectNodes("configuration/FelicaReadInputInfo/ReadBlockLength");
            if (objNodeList.Count > 0)
            {
                objNode = objNodeList.Item(0);
                // The number of blocks to read is the last value saved here. A missing element
                // leaves the document unchanged for this value only.
                objNode.InnerText = Convert.ToString(m_FelicaReadInput.ReadBlockLength);
                objNodeList.Item(0).ParentNode.ReplaceChild(objNode, objNodeList.Item(0));
            }
        }
        #endregion

    }

}
