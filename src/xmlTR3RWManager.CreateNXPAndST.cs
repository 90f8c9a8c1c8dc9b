/*
 * Serializes the settings held in this class's m_NXP_… and m_ST_… fields into XML, one element per
 * command type, for NXP and STMicro tag commands. Each method takes an XmlWriter that the caller
 * has already opened and positioned where an element may start. It writes a header comment, opens
 * one element, writes a comment legend followed by a child element for each setting, and closes
 * the element again. The fields are only read here, so the methods do not depend on one another
 * and can run in any order. Values become text in one of four ways: fixed codes from a switch,
 * "0"/"1" flags, decimal or hex numbers, or strings copied as they are.
 */
using System;
using System.Linq;
using System.Xml;
using TR3NET2008Lib;

namespace TR3RWManager
{
    partial class xmlTR3RWManager
    {
        #region xmlファイル作成・出力
        //NXP Lock passwordのXmlファイル作成
        private void CreateXml_NXP_LockPasswordInfo(XmlWriter xmlWr)
        {
            // strData holds the text of the next element and strWriteData the text of the next XML
            // comment; both are reused for every entry in the method.
            string strData = "";
            string strWriteData = "";

            strWriteData = "NXP Lock passwordパラメータに関する設定";
            // This comment is written before WriteStartElement, so in the output it is a sibling
            // that sits just above the NXP_LockPasswordInfo element, not inside it.
            xmlWr.WriteComment( strWriteData );

            // Opens the element that the WriteEndElement at the end of the method closes; every
            // child written in between is nested inside it.
            xmlWr.WriteStartElement("NXP_LockPasswordInfo");

            strWriteData = "Password Identifier";
            // The legend comments go inside the element just before PassID, so anyone editing the
            // file by hand sees which code means which password.
            xmlWr.WriteComment( strWriteData );
            strWriteData = "01:Read";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "02:Write"; 
            xmlWr.WriteComment( strWriteData );
            strWriteData = "04:Privacy"; 
            xmlWr.WriteComment( strWriteData );
            strWriteData = "08:Destroy"; 
            xmlWr.WriteComment( strWriteData );
            strWriteData = "10:EAS"; 
            xmlWr.WriteComment( strWriteData );
            // Starts from "01" so the READ case and the default case both need no assignment of
            // their own.
            strData = "01"; 
            // Turns the enum into the two-character code listed in the legend; for example
            // NXP_PASSID_PRIVACY gives "04" and NXP_PASSID_EAS gives "10".
            switch (m_NXP_LockPassword.PassID){
            case NXP_PassID.NXP_PASSID_READ: //01
                break;
            case NXP_PassID.NXP_PASSID_WRITE: //02
                strData = "02";
                break;
            case NXP_PassID.NXP_PASSID_PRIVACY: //04
                strData = "04";
                break;
            case NXP_PassID.NXP_PASSID_DESTROY: //08
                strData = "08";
                break;
            case NXP_PassID.NXP_PASSID_EAS: //10
                strData = "10";
                break;
            // A PassID that matches none of the cases keeps the "01" set above, so it is written
            // the same way as Read.
            default:
                break;
            }
            // The element is written as <PassID>04</PassID> style text, with the value and no
            // other markup.
            xmlWr.WriteElementString("PassID", strData);
            // Closes NXP_LockPasswordInfo; leaving this out would make the caller's next element a
            // child of this one.
            xmlWr.WriteEndElement();
        }

        //NXP Protect pageのXmlファイル作成
        private void CreateXml_NXP_ProtectPageInfo(XmlWriter xmlWr)
        {
            string strData = "";
            string strWriteData = "";

            strWriteData = "NXP Protect pageパラメータに関する設定";
            xmlWr.WriteComment( strWriteData );

            // Opens NXP_ProtectPageInfo, which holds a page number and a protection status.
            xmlWr.WriteStartElement("NXP_ProtectPageInfo");

            strWriteData = "Page Number";
            xmlWr.WriteComment( strWriteData );
            // PageNumber is written in decimal with Convert.ToString, so page 12 becomes "12",
            // with no padding and no hex.
            strData = System.Convert.ToString(m_NXP_ProtectPage.PageNumber );
            xmlWr.WriteElementString("PageNumber", strData);

            strWriteData = "Protection status";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "00:Public";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "01:Read"; 
            xmlWr.WriteComment( strWriteData );
            strWriteData = "10:Write"; 
            xmlWr.WriteComment( strWriteData );
            strWriteData = "11:ReadWrite"; 
            xmlWr.WriteComment( strWriteData );
            // Defaults to "00" so that PUBLIC and any unmatched status both come out as Public.
            strData = "00"; 
            // Maps the protection status to the two-digit code in the legend: READ gives "01",
            // WRITE gives "10", READWRITE gives "11".
            switch (m_NXP_ProtectPage.ProtectionStatus){
            case NXP_ProtectionStatus.NXP_PROTECTIONSTATUS_PUBLIC: //00
                break;
            case NXP_ProtectionStatus.NXP_PROTECTIONSTATUS_READ: //01
                strData = "01";
                break;
            case NXP_ProtectionStatus.NXP_PROTECTIONSTATUS_WRITE: //10h
                strData = "10";
                break;
            case NXP_ProtectionStatus.NXP_PROTECTIONSTATUS_READWRITE: //11h
                strData = "11";
                break;
            default:
                break;
            }
            // The element name ProtectionStatus matches the legend comment written just above it.
            xmlWr.WriteElementString("ProtectionStatus", strData);
            xmlWr.WriteEndElement();
        }

        //NXP Protect page2のXmlファイル作成
        private void CreateXml_NXP_ProtectPageInfo2(XmlWriter xmlWr)
        {
            string strData = "";
            string strWriteData = "";

            strWriteData = "NXP Certificationパラメータに関する設定";
            xmlWr.WriteComment( strWriteData );
            // Opens NXP_ProtectPageInfo2, which holds the page address, two status codes, a random
            // number, eight password words and two authentication flags.
            xmlWr.WriteStartElement("NXP_ProtectPageInfo2");
            strWriteData = "PPAd";
            xmlWr.WriteComment( strWriteData );
            // PPAd is written in decimal text in the same way as the PageNumber values elsewhere
            // in this file.
            strData = System.Convert.ToString(m_NXP_ProtectPage2.PPAd );
            xmlWr.WriteElementString("PPAd", strData);
            strWriteData = "PageL_St";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "00:Public";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "01:Read";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "10:Write";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "11:ReadWrite";
            xmlWr.WriteComment( strWriteData );
            // PageL_St and PageH_St each start from "00", so an unmatched value is written as
            // Public.
            strData = "00"; 
            // Uses the same four-way mapping as CreateXml_NXP_ProtectPageInfo: READ gives "01",
            // WRITE "10", READWRITE "11".
            switch (m_NXP_ProtectPage2.PageL_St){
            case NXP_ProtectionStatus.NXP_PROTECTIONSTATUS_PUBLIC: //"00"
                break;
            case NXP_ProtectionStatus.NXP_PROTECTIONSTATUS_READ: //"01"
                strData = "01";
                break;
            case NXP_ProtectionStatus.NXP_PROTECTIONSTATUS_WRITE: //"10"
                strData = "10";
                break;
            case NXP_ProtectionStatus.NXP_PROTECTIONSTATUS_READWRITE: //"11"
                strData = "11";
                break;
            default:
                break;
            }
            xmlWr.WriteElementString("PageL_St", strData);
            strWriteData = "PageH_St";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "00:Public";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "01:Read";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "10:Write";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "11:ReadWrite";
            xmlWr.WriteComment( strWriteData );
            strData = "00"; 
            // PageH_St is mapped on its own, so it can differ from PageL_St; for example READ and
            // WRITE give "01" and "10".
            switch (m_NXP_ProtectPage2.PageH_St){
            case NXP_ProtectionStatus.NXP_PROTECTIONSTATUS_PUBLIC: //"00"
                break;
            case NXP_ProtectionStatus.NXP_PROTECTIONSTATUS_READ: //"01"
                strData = "01";
                break;
            case NXP_ProtectionStatus.NXP_PROTECTIONSTATUS_WRITE: //"10"
                strData = "10";
                break;
            case NXP_ProtectionStatus.NXP_PROTECTIONSTATUS_READWRITE: //"11"
                strData = "11";
                break;
            default:
                break;
            }
            xmlWr.WriteElementString("PageH_St", strData);
            strWriteData = "Random Number";
            xmlWr.WriteComment( strWriteData );
            // RandomNumber is already a string, so it is copied into the element as it is, with no
            // conversion or formatting.
            strData = (m_NXP_ProtectPage2.RandomNumber);
            xmlWr.WriteElementString("RandomNumber", strData);
            strWriteData = "RDPSW01";
            xmlWr.WriteComment( strWriteData );
            // The four read password words RDPSW01 to RDPSW04 are each written as their own
            // decimal element, in order 01 to 04.
            strData = System.Convert.ToString(m_NXP_ProtectPage2.RDPSW01 );
            xmlWr.WriteElementString("RDPSW01", strData);
            strWriteData = "RDPSW02";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_ProtectPage2.RDPSW02 );
            xmlWr.WriteElementString("RDPSW02", strData);
            strWriteData = "RDPSW03";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_ProtectPage2.RDPSW03 );
            xmlWr.WriteElementString("RDPSW03", strData);
            strWriteData = "RDPSW04";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_ProtectPage2.RDPSW04 );
            xmlWr.WriteElementString("RDPSW04", strData);
            strWriteData = "WRPSW01";
            xmlWr.WriteComment( strWriteData );
            // The write password words WRPSW01 to WRPSW04 follow the same pattern: one decimal
            // element each, in order.
            strData = System.Convert.ToString(m_NXP_ProtectPage2.WRPSW01 );
            xmlWr.WriteElementString("WRPSW01", strData);
            strWriteData = "WRPSW02";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_ProtectPage2.WRPSW02 );
            xmlWr.WriteElementString("WRPSW02", strData);
            strWriteData = "WRPSW03";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_ProtectPage2.WRPSW03 );
            xmlWr.WriteElementString("WRPSW03", strData);
            strWriteData = "WRPSW04";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_ProtectPage2.WRPSW04 );
            xmlWr.WriteElementString("WRPSW04", strData);
            strWriteData = "パスワード認証";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "0:パスワード認証を行わない";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "1:パスワード認証を行う";
            xmlWr.WriteComment( strWriteData );
            // The bool is written as "0" when false and "1" when true, as the legend comments just
            // above it describe.
            strData = (m_NXP_ProtectPage2.RDSetExe == false) ? "0" : "1";
            xmlWr.WriteElementString("RDSetExe", strData);
            strWriteData = "パスワード認証";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "0:パスワード認証を行わない";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "1:パスワード認証を行う";
            xmlWr.WriteComment( strWriteData );
            // WRSetExe is encoded the same way as RDSetExe and has its own copy of the legend
            // comments.
            strData = (m_NXP_ProtectPage2.WRSetExe == false) ? "0" : "1";
            xmlWr.WriteElementString("WRSetExe", strData);

            // Closes NXP_ProtectPageInfo2 after the last flag.
            xmlWr.WriteEndElement();
        }

        //NXP Lock page protection conditionのXmlファイル作成
        private void CreateXml_NXP_LockPageProtectionConditionInfo(XmlWriter xmlWr)
        {
            string strData = "";
            string strWriteData = "";

            strWriteData = "NXP Lock page protection conditionパラメータに関する設定";
            xmlWr.WriteComment( strWriteData );
            xmlWr.WriteStartElement("NXP_LockPageProtectionConditionInfo");
            strWriteData = "Page Number";
            xmlWr.WriteComment( strWriteData );
            // The lock page protection condition holds only this page number, written in decimal.
            strData = System.Convert.ToString(m_NXP_LockPageProtectionCondition.PageNumber );
            xmlWr.WriteElementString("PageNumber", strData);

            // Closes NXP_LockPageProtectionConditionInfo.
            xmlWr.WriteEndElement();
        }

        //NXP Write EAS IDのXmlファイル作成
        private void CreateXml_NXP_WriteEASIDInfo(XmlWriter xmlWr)
        {
            string strData = "";
            string strWriteData = "";

            strWriteData = "NXP Write EAS IDパラメータに関する設定";
            xmlWr.WriteComment( strWriteData );
            // Opens NXP_WriteEASIDInfo, which holds the EAS ID as two separate parts.
            xmlWr.WriteStartElement("NXP_WriteEASIDInfo");
            strWriteData = "EASID01";
            xmlWr.WriteComment( strWriteData );
            // EASID01 and EASID02 are written as two decimal elements, first EASID01 and then
            // EASID02.
            strData = System.Convert.ToString(m_NXP_WriteEASID.EASID01 );
            xmlWr.WriteElementString("EASID01", strData);
            strWriteData = "EASID02";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_WriteEASID.EASID02 );
            xmlWr.WriteElementString("EASID02", strData);

            // Closes NXP_WriteEASIDInfo.
            xmlWr.WriteEndElement();
        }

        //NXP Inventory read／NXP Inventory page readのXmlファイル作成
        private void CreateXml_NXP_InventoryReadInfo(XmlWriter xmlWr)
        {
            string strData = "";
            string strWriteData = "";

            strWriteData = "NXP Inventory read／Inventory page readパラメータに関する設定";
            xmlWr.WriteComment( strWriteData );
            // The same element serves both the Inventory read and the Inventory page read
            // settings, as the header comment names both.
            xmlWr.WriteStartElement("NXP_InventoryReadInfo");

            strWriteData = "読み取りデータ";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "0:ユーザデータのみ";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "1:ユーザデータ + UID";
            xmlWr.WriteComment( strWriteData );
            // Only NXP_READDATA_USERDATA is written as "0"; any other ReadData value is written as
            // "1" (user data plus UID).
            strData = (m_NXP_InventoryRead.ReadData == NXP_ReadData.NXP_READDATA_USERDATA) ? "0" : "1";
            xmlWr.WriteElementString("ReadData", strData);

            strWriteData = "読み取り開始ブロック番号／読み取り開始ページ番号";
            xmlWr.WriteComment( strWriteData );
            // StartBlock is written in decimal and stands for a block or page number, as the
            // comment above it says.
            strData = System.Convert.ToString(m_NXP_InventoryRead.StartBlock );
            xmlWr.WriteElementString("StartBlock", strData);

            strWriteData = "読み取りブロック数／読み取りページ数";
            xmlWr.WriteComment( strWriteData );
            // ReadBlockLength is the number of blocks or pages to read, written in decimal.
            strData = System.Convert.ToString(m_NXP_InventoryRead.ReadBlockLength );
            xmlWr.WriteElementString("ReadBlockLength", strData);

            strWriteData = "AFI値(HEX)";
            xmlWr.WriteComment( strWriteData );
            // Convert.ToString with base 16 writes lowercase hex without leading zeros or a
            // prefix, so an AFI of 0x1A is written as "1a" and 0x05 as "5".
            strData = System.Convert.ToString(m_NXP_InventoryRead.AFI, 16 );
            xmlWr.WriteElementString("AFI", strData);

            strWriteData = "AFI値の指定に関するフラグ";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "0:指定しない";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "1:指定する";
            xmlWr.WriteComment( strWriteData );
            // Only AFIOption_None is written as "0"; every other option is written as "1", which
            // means the AFI is specified.
            strData = (m_NXP_InventoryRead.AFIOption == RFID_AFIOption.AFIOption_None) ? "0" : "1";
            xmlWr.WriteElementString("AFIOption", strData);

            strWriteData = "ExtOption(HEX)";
            xmlWr.WriteComment( strWriteData );
            // ExtOption uses the same base-16 form as AFI, so 0x0C is written as "c".
            strData = System.Convert.ToString(m_NXP_InventoryRead.ExtOption, 16);
            xmlWr.WriteElementString("ExtOption", strData);

            strWriteData = "MaskLength(HEX)";
            xmlWr.WriteComment( strWriteData );
            // MaskLength is also written in hex, so a length of 16 is written as "10" and not
            // "16"; a reader must parse this element as hex.
            strData = System.Convert.ToString(m_NXP_InventoryRead.MaskLength, 16);
            xmlWr.WriteElementString("MaskLength", strData);

            // Closes NXP_InventoryReadInfo.
            xmlWr.WriteEndElement();
        }
        //NXP EAS AlarmのXmlファイル作成
        private void CreateXml_NXP_EASAlarmInfo(XmlWriter xmlWr)
        {
            string strData = "";
            string strWriteData = "";

            strWriteData = "NXP EAS Alarmパラメータに関する設定";
            xmlWr.WriteComment( strWriteData );
            // Opens NXP_EASAlarmInfo, which holds the option flag, the mask settings and the two
            // EAS ID parts.
            xmlWr.WriteStartElement("NXP_EASAlarmInfo");
            strWriteData = "Optionflag";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "0:None";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "1:Set";
            xmlWr.WriteComment( strWriteData );
            // Only Option_none is written as "0"; any other Option_flag value is written as "1".
            strData = (m_NXP_EASAlarm.Option == Option_flag.Option_none) ? "0": "1";
            xmlWr.WriteElementString("Option", strData);
            strWriteData = "EASIDMask";
            xmlWr.WriteComment(strWriteData);
            strWriteData = "0:Disable";
            xmlWr.WriteComment(strWriteData);
            strWriteData = "1:Enable";
            xmlWr.WriteComment(strWriteData);
            // Only EASIDMASK_DISABLE is written as "0"; any other mask setting is written as "1"
            // (Enable).
            strData = (m_NXP_EASAlarm.EASIDMask == NXP_EASIDMask.EASIDMASK_DISABLE) ? "0" : "1";
            xmlWr.WriteElementString("EASIDMask", strData);
            strWriteData = "EASIDMaskLength";
            xmlWr.WriteComment(strWriteData);
            // Unlike MaskLength in the inventory settings, EASIDMaskLength is written in decimal.
            strData = System.Convert.ToString(m_NXP_EASAlarm.EASIDMaskLength);
            xmlWr.WriteElementString("EASIDMaskLength", strData);
            strWriteData = "EASID01";
            xmlWr.WriteComment( strWriteData );
            // EASID01 and EASID02 are written in decimal, in the same way as in
            // NXP_WriteEASIDInfo.
            strData = System.Convert.ToString(m_NXP_EASAlarm.EASID01 );
            xmlWr.WriteElementString("EASID01", strData);
            strWriteData = "EASID02";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_EASAlarm.EASID02 );
            xmlWr.WriteElementString("EASID02", strData);

            // Closes NXP_EASAlarmInfo.
            xmlWr.WriteEndElement();
        }
        
        // NXP Certification のXmlファイル作成
        private void CreateXml_NXP_CertificationInfo(XmlWriter xmlWr)
        {
            string strData = "";
            string strWriteData = "";
            // Fixed text that the read, write and EAS password elements below are written with.
            string ACCESS_PWD_DEFAULT = "0";            //アクセスパスワードの初期値 "0"
            // Fixed text that the privacy and destroy password elements below are written with.
            string PERMALOCK_PWD_DEFAULT = "15";        //Permalockパスワードの初期値 "15"
            
            strWriteData = "NXP Certificationパラメータに関する設定";
            xmlWr.WriteComment( strWriteData );
            xmlWr.WriteStartElement("NXP_CertificationInfo");

            strWriteData = "Random Number";
            xmlWr.WriteComment( strWriteData );
            // The random number is the one value taken from m_NXP_Certification as it is; it is
            // copied as a string.
            strData = (m_NXP_Certification.RandomNumber);
            xmlWr.WriteElementString("RandomNumber", strData);
            strWriteData = "RDPSW01";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_Certification.RDPSW01 );
            // The element text is the constant ACCESS_PWD_DEFAULT, so RDPSW01 is written as "0"
            // whatever value the field holds.
            xmlWr.WriteElementString("RDPSW01",ACCESS_PWD_DEFAULT );

            strWriteData = "RDPSW02";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_Certification.RDPSW02 );
            xmlWr.WriteElementString("RDPSW02", ACCESS_PWD_DEFAULT);

            strWriteData = "RDPSW03";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_Certification.RDPSW03 );
            xmlWr.WriteElementString("RDPSW03", ACCESS_PWD_DEFAULT);

            strWriteData = "RDPSW04";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_Certification.RDPSW04 );
            xmlWr.WriteElementString("RDPSW04", ACCESS_PWD_DEFAULT);

            strWriteData = "WRPSW01";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_Certification.WRPSW01 );
            // The WRPSW elements are also written with ACCESS_PWD_DEFAULT, so each one reads "0".
            xmlWr.WriteElementString("WRPSW01", ACCESS_PWD_DEFAULT);

            strWriteData = "WRPSW02";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_Certification.WRPSW02 );
            xmlWr.WriteElementString("WRPSW02", ACCESS_PWD_DEFAULT);

            strWriteData = "WRPSW03";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_Certification.WRPSW03 );
            xmlWr.WriteElementString("WRPSW03", ACCESS_PWD_DEFAULT);

            strWriteData = "WRPSW04";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_Certification.WRPSW04 );
            xmlWr.WriteElementString("WRPSW04", ACCESS_PWD_DEFAULT);

            strWriteData = "PRPSW01";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_Certification.PRPSW01 );
            // The PRPSW elements are written with PERMALOCK_PWD_DEFAULT, so each one reads "15".
            xmlWr.WriteElementString("PRPSW01", PERMALOCK_PWD_DEFAULT);

            strWriteData = "PRPSW02";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_Certification.PRPSW02 );
            xmlWr.WriteElementString("PRPSW02", PERMALOCK_PWD_DEFAULT);

            strWriteData = "PRPSW03";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_Certification.PRPSW03 );
            xmlWr.WriteElementString("PRPSW03", PERMALOCK_PWD_DEFAULT);

            strWriteData = "PRPSW04";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_Certification.PRPSW04 );
            xmlWr.WriteElementString("PRPSW04", PERMALOCK_PWD_DEFAULT);

            strWriteData = "DSPSW01";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_Certification.DSPSW01 );
            // The DSPSW elements also use PERMALOCK_PWD_DEFAULT and are written as "15".
            xmlWr.WriteElementString("DSPSW01", PERMALOCK_PWD_DEFAULT);

            strWriteData = "DSPSW02";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_Certification.DSPSW02 );
            xmlWr.WriteElementString("DSPSW02", PERMALOCK_PWD_DEFAULT);

            strWriteData = "DSPSW03";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_Certification.DSPSW03 );
            xmlWr.WriteElementString("DSPSW03", PERMALOCK_PWD_DEFAULT);

            strWriteData = "DSPSW04";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_Certification.DSPSW04 );
            xmlWr.WriteElementString("DSPSW04", PERMALOCK_PWD_DEFAULT);

            strWriteData = "EAPSW01";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_Certification.EAPSW01 );
            // The EAPSW elements go back to ACCESS_PWD_DEFAULT and are written as "0".
            xmlWr.WriteElementString("EAPSW01", ACCESS_PWD_DEFAULT);

            strWriteData = "EAPSW02";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_Certification.EAPSW02 );
            xmlWr.WriteElementString("EAPSW02", ACCESS_PWD_DEFAULT);

            strWriteData = "EAPSW03";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_Certification.EAPSW03 );
            xmlWr.WriteElementString("EAPSW03", ACCESS_PWD_DEFAULT);

            strWriteData = "EAPSW04";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_Certification.EAPSW04 );
            xmlWr.WriteElementString("EAPSW04", ACCESS_PWD_DEFAULT);

            strWriteData = "パスワード認証";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "0:パスワード認証を行わない";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "1:パスワード認証を行う";
            xmlWr.WriteComment( strWriteData );
            // The five authentication flags that follow (RD, WR, PR, DS and EA) are each written
            // from their bool field as "0" or "1", and each has its own legend comments.
            strData = (m_NXP_Certification.RDSetExe == false) ? "0" : "1";
            xmlWr.WriteElementString("RDSetExe", strData);

            strWriteData = "パスワード認証";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "0:パスワード認証を行わない";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "1:パスワード認証を行う";
            xmlWr.WriteComment( strWriteData );
            strData = (m_NXP_Certification.WRSetExe == false) ? "0" : "1";
            xmlWr.WriteElementString("WRSetExe", strData);

            strWriteData = "パスワード認証";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "0:パスワード認証を行わない";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "1:パスワード認証を行う";
            xmlWr.WriteComment( strWriteData );
            strData = (m_NXP_Certification.PRSetExe == false) ? "0" : "1";
            xmlWr.WriteElementString("PRSetExe", strData);

            strWriteData = "パスワード認証";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "0:パスワード認証を行わない";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "1:パスワード認証を行う";
            xmlWr.WriteComment( strWriteData );
            strData = (m_NXP_Certification.DSSetExe == false) ? "0" : "1";
            xmlWr.WriteElementString("DSSetExe", strData);

            strWriteData = "パスワード認証";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "0:パスワード認証を行わない";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "1:パスワード認証を行う";
            xmlWr.WriteComment( strWriteData );
            strData = (m_NXP_Certification.EASetExe == false) ? "0" : "1";
            xmlWr.WriteElementString("EASetExe", strData);

            // Closes NXP_CertificationInfo after the EASetExe flag.
            xmlWr.WriteEndElement();

        }
        //Write Password Allのxmlファイル作成
        private void CreateXml_NXP_WritePasswordAllInfo(XmlWriter xmlWr)
        {
            string strData = "";
            string strWriteData = "";
            // Fixed texts that the old and new password elements below are written with.
            string PASSWORD_AFTER_RECOVERY = "00000000";
            string PASSWORD_ALL_DEVELOPMENT_MODE= "0F0F0F0F";
            
            
            strWriteData = "NXP WritePasswordAllパラメータに関する設定";


            xmlWr.WriteComment( strWriteData );
            xmlWr.WriteStartElement("NXP_WritePasswordAllInfo");

            strWriteData = "Random Number";
            xmlWr.WriteComment( strWriteData );
            // As in the certification settings, the random number is the only value copied from
            // the field; it is copied as a string.
            strData = (m_NXP_WritePasswordAll.RandomNumber);
            xmlWr.WriteElementString("RandomNumber", strData);

            strWriteData = "RDPSW_OLD";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString( m_NXP_WritePasswordAll.RDPSW_OLD);
            // RDPSW_OLD is written as PASSWORD_AFTER_RECOVERY, "00000000", whatever value the
            // field holds.
            xmlWr.WriteElementString("RDPSW_OLD", PASSWORD_AFTER_RECOVERY );
           
            strWriteData = "RDPSW_NEW";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_WritePasswordAll.RDPSW_NEW );
            xmlWr.WriteElementString("RDPSW_NEW",PASSWORD_AFTER_RECOVERY);

            strWriteData = "WRPSW_OLD";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_WritePasswordAll.WRPSW_OLD );
            xmlWr.WriteElementString("WRPSW_OLD", PASSWORD_AFTER_RECOVERY);

            strWriteData = "WRPSW_NEW";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_WritePasswordAll.WRPSW_NEW );
            xmlWr.WriteElementString("WRPSW_NEW", PASSWORD_AFTER_RECOVERY);

            strWriteData = "PRPSW_OLD";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_WritePasswordAll.PRPSW_OLD );
            // PRPSW_OLD is one of two elements written as PASSWORD_ALL_DEVELOPMENT_MODE,
            // "0F0F0F0F"; the other is DSPSW_OLD.
            xmlWr.WriteElementString("PRPSW_OLD", PASSWORD_ALL_DEVELOPMENT_MODE);

            strWriteData = "PRPSW_NEW";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_WritePasswordAll.PRPSW_NEW );
            // Every _NEW element, and every _OLD element other than PRPSW_OLD and DSPSW_OLD, is
            // written as "00000000".
            xmlWr.WriteElementString("PRPSW_NEW", PASSWORD_AFTER_RECOVERY);

            strWriteData = "DSPSW_OLD";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_WritePasswordAll.DSPSW_OLD );
            // DSPSW_OLD, like PRPSW_OLD, is written as "0F0F0F0F".
            xmlWr.WriteElementString("DSPSW_OLD", PASSWORD_ALL_DEVELOPMENT_MODE);

            strWriteData = "DSPSW_NEW";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_WritePasswordAll.DSPSW_NEW );
            xmlWr.WriteElementString("DSPSW_NEW",PASSWORD_AFTER_RECOVERY);

            strWriteData = "EAPSW_OLD";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_WritePasswordAll.EAPSW_OLD );
            xmlWr.WriteElementString("EAPSW_OLD", PASSWORD_AFTER_RECOVERY);

            strWriteData = "EAPSW_NEW";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_WritePasswordAll.EAPSW_NEW );
            xmlWr.WriteElementString("EAPSW_NEW", PASSWORD_AFTER_RECOVERY);

            strWriteData = "パスワード認証";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "0:パスワード認証を行わない";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "1:パスワード認証を行う";
            xmlWr.WriteComment( strWriteData );
            // The five flags below are written from the bool fields of m_NXP_WritePasswordAll as
            // "0" or "1", in the same order as in the certification settings.
            strData = (m_NXP_WritePasswordAll.RDSetExe == false) ? "0" : "1";
            xmlWr.WriteElementString("RDSetExe", strData);

            strWriteData = "パスワード認証";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "0:パスワード認証を行わない";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "1:パスワード認証を行う";
            xmlWr.WriteComment( strWriteData );
            strData = (m_NXP_WritePasswordAll.WRSetExe == false) ? "0" : "1";
            xmlWr.WriteElementString("WRSetExe", strData);

            strWriteData = "パスワード認証";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "0:パスワード認証を行わない";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "1:パスワード認証を行う";
            xmlWr.WriteComment( strWriteData );
            strData = (m_NXP_WritePasswordAll.PRSetExe == false) ? "0" : "1";
            xmlWr.WriteElementString("PRSetExe", strData);

            strWriteData = "パスワード認証";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "0:パスワード認証を行わない";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "1:パスワード認証を行う";
            xmlWr.WriteComment( strWriteData );
            strData = (m_NXP_WritePasswordAll.DSSetExe == false) ? "0" : "1";
            xmlWr.WriteElementString("DSSetExe", strData);

            strWriteData = "パスワード認証";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "0:パスワード認証を行わない";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "1:パスワード認証を行う";
            xmlWr.WriteComment( strWriteData );
            strData = (m_NXP_WritePasswordAll.EASetExe == false) ? "0" : "1";
            xmlWr.WriteElementString("EASetExe", strData);
            
            // Closes NXP_WritePasswordAllInfo.
            xmlWr.WriteEndElement();

        }
        //Count Preset のxmlファイル作成
        private void CreateXml_NXP_CountPresetInfo(XmlWriter xmlWr)
        {
            string strData = "";
            string strWriteData = "";
            strWriteData = "NXP Count Presetパラメータに関する設定";


            xmlWr.WriteComment( strWriteData );
            xmlWr.WriteStartElement("NXP_CountPresetInfo");

            strWriteData = "Random Number";
            xmlWr.WriteComment( strWriteData );
            // The random number is copied as a string, as in the other password commands.
            strData = (m_NXP_CountPreset.RandomNumber);
            xmlWr.WriteElementString("RandomNumber", strData);

            strWriteData = "Password Identifier";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "01:Read";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "02:Write";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "04:Privacy";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "08:Destroy";
            xmlWr.WriteComment( strWriteData );
            strWriteData = "10:EAS";
            xmlWr.WriteComment( strWriteData );
            // PassID uses the same "01" default and switch mapping as
            // CreateXml_NXP_LockPasswordInfo, so an unmatched value is written as "01".
            strData = "01";
            switch (m_NXP_CountPreset.PassID) {
                case NXP_PassID.NXP_PASSID_READ: //01
                    break;
                case NXP_PassID.NXP_PASSID_WRITE: //02
                    strData = "02";
                    break;
                case NXP_PassID.NXP_PASSID_PRIVACY: //04
                    strData = "04";
                    break;
                case NXP_PassID.NXP_PASSID_DESTROY: //08
                    strData = "08";
                    break;
                case NXP_PassID.NXP_PASSID_EAS: //10
                    strData = "10";
                    break;
                default:
                    break;
            }
            xmlWr.WriteElementString("PassID", strData);                 

            strWriteData = "PSW01";
            xmlWr.WriteComment( strWriteData );
            // PSW01 to PSW04 are read from m_NXP_CountPreset and written in decimal, one element
            // each.
            strData = System.Convert.ToString(m_NXP_CountPreset.PSW01 );
            xmlWr.WriteElementString("PSW01", strData);

            strWriteData = "PSW02";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_CountPreset.PSW02 );
            xmlWr.WriteElementString("PSW02", strData);

            strWriteData = "PSW03";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_CountPreset.PSW03 );
            xmlWr.WriteElementString("PSW03", strData);

            strWriteData = "PSW04";
            xmlWr.WriteComment( strWriteData );
            strData = System.Convert.ToString(m_NXP_CountPreset.PSW04 );
            xmlWr.WriteElementString("PSW04", strData);
            
            strWriteData = "Count";
            xmlWr.WriteComment( strWriteData );
            // Count is written in decimal.
            strData = System.Convert.ToString(m_NXP_CountPreset.Count );
            xmlWr.WriteElementString("Count", strData);

            strWriteData = "PROT";
            xmlWr.WriteComment( strWriteData );
            // PROT is written in decimal text, with no code mapping.
            strData = System.Convert.ToString(m_NXP_CountPreset.PROT );
            xmlWr.WriteElementString("PROT", strData);

            // Closes NXP_CountPresetInfo.
            xmlWr.WriteEndElement();

        }

        // Present Sector PasswordのXmlファイル作成
        private void CreateXml_ST_PresentSectorPasswordInfo(XmlWriter xmlWr)
        {
            string strData = "";
            string strWriteData = "";


            strWriteData = "STMicro Present Sector Passwordパラメータに関する設定";
            xmlWr.WriteComment(strWriteData);
            // The STMicro elements use the prefix ST_ in place of NXP_ and are shaped in the same
            // way.
            xmlWr.WriteStartElement("ST_PresentSectorPasswordInfo");

            strWriteData = "Password Number";
            xmlWr.WriteComment(strWriteData);
            // The password number comes from PassNum but is written under the element name
            // PasswordNumber; a reader must look for the longer name.
            strData = System.Convert.ToString(m_ST_PresentSecPass.PassNum);
            xmlWr.WriteElementString("PasswordNumber", strData);

            strWriteData = "PSW01";
            xmlWr.WriteComment(strWriteData);
            // The four password words PSW01 to PSW04 are written in decimal, in order.
            strData = System.Convert.ToString(m_ST_PresentSecPass.PSW01);
            xmlWr.WriteElementString("PSW01", strData);

            strWriteData = "PSW02";
            xmlWr.WriteComment(strWriteData);
            strData = System.Convert.ToString(m_ST_PresentSecPass.PSW02);
            xmlWr.WriteElementString("PSW02", strData);

            strWriteData = "PSW03";
            xmlWr.WriteComment(strWriteData);
            strData = System.Convert.ToString(m_ST_PresentSecPass.PSW03);
            xmlWr.WriteElementString("PSW03", strData);

            strWriteData = "PSW04";
            xmlWr.WriteComment(strWriteData);
            strData = System.Convert.ToString(m_ST_PresentSecPass.PSW04);
            xmlWr.WriteElementString("PSW04", strData);


            // Closes ST_PresentSectorPasswordInfo.
            xmlWr.WriteEndElement();
        }
        
        // Write Sector Passwordのxmlファイル作成
        private void CreateXml_ST_WriteSectorPasswordInfo(XmlWriter xmlWr)
        {
            string strData = "";
            string strWriteData = "";


            strWriteData = "STMicro Write Sector Passwordパラメータに関する設定";
            xmlWr.WriteComment(strWriteData);
            xmlWr.WriteStartElement("ST_WriteSectorPasswordInfo");

            strWriteData = "Password Number";
            xmlWr.WriteComment(strWriteData);
            // The write sector password uses the same layout as the present sector password but is
            // read from m_ST_WriteSecPass.
            strData = System.Convert.ToString(m_ST_WriteSecPass.PassNum);
            xmlWr.WriteElementString("PasswordNumber", strData);

            strWriteData = "PSW01";
            xmlWr.WriteComment(strWriteData);
            // PSW01 to PSW04 are written in decimal, one element each.
            strData = System.Convert.ToString(m_ST_WriteSecPass.PSW01);
            xmlWr.WriteElementString("PSW01", strData);

            strWriteData = "PSW02";
            xmlWr.WriteComment(strWriteData);
            strData = System.Convert.ToString(m_ST_WriteSecPass.PSW02);
            xmlWr.WriteElementString("PSW02", strData);

            strWriteData = "PSW03";
            xmlWr.WriteComment(strWriteData);
            strData = System.Convert.ToString(m_ST_WriteSecPass.PSW03);
            xmlWr.WriteElementString("PSW03", strData);

            strWriteData = "PSW04";
            xmlWr.WriteComment(strWriteData);
            strData = System.Convert.ToString(m_ST_WriteSecPass.PSW04);
            xmlWr.WriteElementString("PSW04", strData);

            // Closes ST_WriteSectorPasswordInfo.
            xmlWr.WriteEndElement();

        }

        // Lock SectorのXmlファイル作成
        private void CreateXml_ST_LockSectorInfo(XmlWriter xmlWr)
        {
            string strData = "";
            string strWriteData = "";


            strWriteData = "STMicro Lock Sectorパラメータに関する設定";
            xmlWr.WriteComment(strWriteData);
            xmlWr.WriteStartElement("ST_LockSectorInfo");
            
            strWriteData = "Sector Number";
            xmlWr.WriteComment(strWriteData);
            // The sector number is written in decimal.
            strData = System.Convert.ToString(m_ST_LockSector.SectorNumber);
            xmlWr.WriteElementString("SectorNumber", strData);

            strWriteData = "SectorSecurityStatus";
            xmlWr.WriteComment(strWriteData);
            // SectSecuritySt is written under the element name SectorSecurityStatus as plain
            // decimal text, with no code mapping or legend.
            strData = System.Convert.ToString(m_ST_LockSector.SectSecuritySt);
            xmlWr.WriteElementString("SectorSecurityStatus", strData);

            // Closes ST_LockSectorInfo.
            xmlWr.WriteEndElement();
        }
        #endregion
    }
}
