/*
 * Reads a reader/tag settings XML into per-command parameter objects, one element at a time. Each
 * private method handles one command group: it takes an XmlReader already positioned on a child
 * element, compares xr.Name against that group's element names, reads the element text with
 * ReadString and converts it into one field of the matching m_ member object. Because every call
 * fills at most one field, a complete object is built only by calling the same method once for
 * each child element in turn, and the m_ objects keep their values between calls. Element names
 * that match nothing are ignored without reading, and any parse failure propagates to the caller.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using TR3NET2008Lib;
using RF_CommonLib;

namespace TR3RWManager
{
    partial class xmlTR3RWManager
    {
        #region"ReadElement private"
            //NXP_WritePasswordAll
            private void ReadElement_NXP_WritePasswordAllInfo(XmlReader xr)
            {
                // Fills m_NXP_WritePasswordAll from one element per call. RandomNumber is kept as
                // text. The five OLD/NEW password pairs (RD, WR, PR, DS, EA) go through
                // functionGroup.HexStringToByteArray, and the five SetExe flags are decoded from
                // text. The first matching name wins. An unmatched name reaches the empty else, so
                // ReadString is not called and the reader stays where it was.
                try
                {
                    // String == is an ordinal, case-sensitive comparison, so an element named
                    // "randomnumber" matches nothing here and falls through to the empty else.
                    if (xr.Name == "RandomNumber")
                    {
                        // RandomNumber is stored exactly as read, with no parsing, so this branch
                        // cannot fail on content; an empty element stores "".
                        m_NXP_WritePasswordAll.RandomNumber = xr.ReadString();
                    }
                    else
                        if (xr.Name == "RDPSW_OLD")
                        {
                            // The element text is handed to functionGroup.HexStringToByteArray and
                            // the returned array replaces whatever RDPSW_OLD held; how odd-length
                            // or empty text is treated depends entirely on that helper.
                            m_NXP_WritePasswordAll.RDPSW_OLD = functionGroup.HexStringToByteArray(xr.ReadString());
                        }
                        else
                            if (xr.Name == "RDPSW_NEW")
                            {
                                m_NXP_WritePasswordAll.RDPSW_NEW = functionGroup.HexStringToByteArray(xr.ReadString());
                            }
                            else
                                if (xr.Name == "WRPSW_OLD")
                                {
                                    m_NXP_WritePasswordAll.WRPSW_OLD = functionGroup.HexStringToByteArray(xr.ReadString());
                                }
                                else
                                    if (xr.Name == "WRPSW_NEW")
                                    {
                                        // The WRPSW, PRPSW, DSPSW and EAPSW pairs follow the same
                                        // pattern as the RDPSW pair above: OLD and NEW are
                                        // separate elements, and each is converted and stored on
                                        // its own call.
                                        m_NXP_WritePasswordAll.WRPSW_NEW = functionGroup.HexStringToByteArray(xr.ReadString());
                                    }
                                    else
                                        if (xr.Name == "PRPSW_OLD")
                                        {
                                            m_NXP_WritePasswordAll.PRPSW_OLD = functionGroup.HexStringToByteArray(xr.ReadString());
                                        }
                                        else
                                            if (xr.Name == "PRPSW_NEW")
                                            {
                                                m_NXP_WritePasswordAll.PRPSW_NEW = functionGroup.HexStringToByteArray(xr.ReadString());
                                            }
                                            else
                                                if (xr.Name == "DSPSW_OLD")
                                                {
                                                    m_NXP_WritePasswordAll.DSPSW_OLD = functionGroup.HexStringToByteArray(xr.ReadString());
                                                }
                                                else
                                                    if (xr.Name == "DSPSW_NEW")
                                                    {
                                                        m_NXP_WritePasswordAll.DSPSW_NEW = functionGroup.HexStringToByteArray(xr.ReadString());
                                                    }
                                                    else
                                                        if (xr.Name == "EAPSW_OLD")
                                                        {
                                                            m_NXP_WritePasswordAll.EAPSW_OLD = functionGroup.HexStringToByteArray(xr.ReadString());
                                                        }
                                                        else
                                                            if (xr.Name == "EAPSW_NEW")
                                                            {
                                                                m_NXP_WritePasswordAll.EAPSW_NEW = functionGroup.HexStringToByteArray(xr.ReadString());
                                                            }
                                                            else
                                                                if (xr.Name == "RDSetExe")
                                                                {
                                                                    // Only the exact text "0" gives false; "1", "", " 0"
                                                                    // and even "false" all give true, because anything
                                                                    // other than "0" selects the true branch.
                                                                    m_NXP_WritePasswordAll.RDSetExe = (xr.ReadString() == "0" ? false : true);
                                                                }
                                                                else
                                                                    if (xr.Name == "WRSetExe")
                                                                    {
                                                                        m_NXP_WritePasswordAll.WRSetExe = (xr.ReadString() == "0" ? false : true);
                                                                    }
                                                                    else
                                                                        if (xr.Name == "PRSetExe")
                                                                        {
                                                                            m_NXP_WritePasswordAll.PRSetExe = (xr.ReadString() == "0" ? false : true);
                                                                        }
                                                                        else
                                                                            if (xr.Name == "DSSetExe")
                                                                            {
                                                                                m_NXP_WritePasswordAll.DSSetExe = (xr.ReadString() == "0" ? false : true);
                                                                            }
                                                                            else
                                                                                if (xr.Name == "EASetExe")
                                                                                {
                                                                                    // EASetExe uses the same rule as the other SetExe
                                                                                    // flags: only "0" clears it.
                                                                                    m_NXP_WritePasswordAll.EASetExe = (xr.ReadString() == "0" ? false : true);
                                                                                }
                                                                                else
                                                                                {
                                                                                }
                }
                catch (System.Exception e)
                {
                    // Any exception raised by ReadString or a conversion leaves this method here.
                    // Because each conversion is evaluated before its assignment, the targeted
                    // field keeps its previous value when parsing fails.
                    throw (e);
                }
            }
            //NXP_CountPreset
            private void ReadElement_NXP_CountPresetInfo(XmlReader xr)
            {
                // Fills m_NXP_CountPreset. PassID arrives as a decimal integer and is mapped to an
                // NXP_PassID value. PSW01 to PSW04, Count and PROT are each parsed as decimal
                // bytes in the range 0..255. RandomNumber is stored as text.
                try
                {
                    // This local is recreated at 0 on every call and is only read inside the
                    // PassID branch, after ToInt32 has overwritten it, so the initial 0 never
                    // reaches the switch.
                    int recv_passid_id = 0;

                    if (xr.Name == "RandomNumber")
                    {
                        m_NXP_CountPreset.RandomNumber = xr.ReadString();
                    }
                    else
                        if (xr.Name == "PassID")
                        {
                            // Convert.ToInt32 parses decimal text. For example "2" gives 2, while
                            // "0x02", "" or "two" throw FormatException. Such an exception is
                            // raised before PassID is touched, so PassID keeps its old value.
                            recv_passid_id = System.Convert.ToInt32(xr.ReadString());
                            // The field is preset before the switch, so 1 and any unlisted number
                            // (0, 3, 16, -5) end up as cmbNXP_PSWID_PASSNOTSELECT; the switch only
                            // overrides it for 2, 4, 8 and 10.
                            m_NXP_CountPreset.PassID = NXP_PassID.cmbNXP_PSWID_PASSNOTSELECT;
                            switch (recv_passid_id)
                            {
                                // Case 1 does nothing on purpose relative to the preset: it leaves
                                // the PASSNOTSELECT value assigned just above.
                                case 1:
                                    break;
                                case 2:
                                    m_NXP_CountPreset.PassID = NXP_PassID.cmbNXP_PSWID_PASSKEY1;
                                    break;
                                case 4:
                                    m_NXP_CountPreset.PassID = NXP_PassID.cmbNXP_PSWID_PASSKEY2;
                                    break;
                                case 8:
                                    m_NXP_CountPreset.PassID = NXP_PassID.cmbNXP_PSWID_PASSKEY3;
                                    break;
                                // The label is decimal ten, because the text was parsed as
                                // decimal: "10" selects PASSKEY4, while "16" matches no label and
                                // stays PASSNOTSELECT.
                                case 10:
                                    m_NXP_CountPreset.PassID = NXP_PassID.cmbNXP_PSWID_PASSKEY4;
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                            if (xr.Name == "PSW01")
                            {
                                // Convert.ToByte accepts decimal 0..255. For example "255" is
                                // stored as 255; "256" and "-1" throw OverflowException; "" and
                                // "FF" throw FormatException.
                                m_NXP_CountPreset.PSW01 = System.Convert.ToByte(xr.ReadString());
                            }
                            else
                                if (xr.Name == "PSW02")
                                {
                                    m_NXP_CountPreset.PSW02 = System.Convert.ToByte(xr.ReadString());
                                }
                                else
                                    if (xr.Name == "PSW03")
                                    {
                                        m_NXP_CountPreset.PSW03 = System.Convert.ToByte(xr.ReadString());
                                    }
                                    else
                                        if (xr.Name == "PSW04")
                                        {
                                            m_NXP_CountPreset.PSW04 = System.Convert.ToByte(xr.ReadString());
                                        }
                                        else
                                            if (xr.Name == "Count")
                                            {
                                                // Count has the same byte limits as the PSW fields,
                                                // so a count above 255 cannot be represented and
                                                // fails to parse instead of wrapping.
                                                m_NXP_CountPreset.Count = System.Convert.ToByte(xr.ReadString());
                                            }
                                            else
                                                if (xr.Name == "PROT")
                                                {
                                                    // PROT is parsed as a decimal byte like the other
                                                    // numeric fields of this group; text "1" stores 1.
                                                    m_NXP_CountPreset.PROT = System.Convert.ToByte(xr.ReadString());
                                                }
                                                else
                                                {
                                                }
                }
                catch (System.Exception e)
                {
                    // Rethrows parse failures from any branch, so the caller sees FormatException
                    // or OverflowException from the conversion that failed.
                    throw (e);
                }
            }
            //ST_PresentSectorPassword
            private void ReadElement_ST_PresentSectorPasswordInfo(XmlReader xr)
            {
                // Fills m_ST_PresentSecPass with a password number and four password bytes. The
                // element names are the same as those of the write-sector password reader, but the
                // values land in a different object; which method is called decides the
                // destination.
                try
                {
                    if (xr.Name == "PasswordNumber")
                    {
                        // The element is named PasswordNumber but the field is PassNum; it is
                        // parsed as a decimal byte, so "3" stores 3 and "300" throws
                        // OverflowException.
                        m_ST_PresentSecPass.PassNum = System.Convert.ToByte(xr.ReadString());
                    }
                    else
                        if (xr.Name == "PSW01")
                        {
                            // Each of PSW01 to PSW04 holds one byte given in decimal text, so
                            // "171" is accepted while the hexadecimal spelling "AB" throws
                            // FormatException.
                            m_ST_PresentSecPass.PSW01 = System.Convert.ToByte(xr.ReadString());
                        }
                        else
                            if (xr.Name == "PSW02")
                            {
                                m_ST_PresentSecPass.PSW02 = System.Convert.ToByte(xr.ReadString());
                            }
                            else
                                if (xr.Name == "PSW03")
                                {
                                    m_ST_PresentSecPass.PSW03 = System.Convert.ToByte(xr.ReadString());
                                }
                                else
                                    if (xr.Name == "PSW04")
                                    {
                                        // PSW04 is the last recognised name; anything after it in
                                        // the chain reaches the empty else and is skipped without
                                        // reading.
                                        m_ST_PresentSecPass.PSW04 = System.Convert.ToByte(xr.ReadString());
                                    }
                                    else
                                    {
                                    }
                }
                catch (System.Exception e)
                {
                    // No recovery is attempted here: a bad byte value aborts this call with the
                    // conversion's exception.
                    throw (e);
                }
            }
            //ST_WriteSectorPassword
            private void ReadElement_ST_WriteSectorPasswordInfo(XmlReader xr)
            {
                // Fills m_ST_WriteSecPass using the same element names and byte parsing as the
                // present-sector reader above. The two objects are separate, so reading one never
                // changes the other.
                try
                {
                    if (xr.Name == "PasswordNumber")
                    {
                        // PassNum is again a decimal byte in the range 0..255.
                        m_ST_WriteSecPass.PassNum = System.Convert.ToByte(xr.ReadString());
                    }
                    else
                        if (xr.Name == "PSW01")
                        {
                            m_ST_WriteSecPass.PSW01 = System.Convert.ToByte(xr.ReadString());
                        }
                        else
                            if (xr.Name == "PSW02")
                            {
                                m_ST_WriteSecPass.PSW02 = System.Convert.ToByte(xr.ReadString());
                            }
                            else
                                if (xr.Name == "PSW03")
                                {
                                    m_ST_WriteSecPass.PSW03 = System.Convert.ToByte(xr.ReadString());
                                }
                                else
                                    if (xr.Name == "PSW04")
                                    {
                                        // After PSW04 the remaining names fall into the empty
                                        // else, leaving the reader unread.
                                        m_ST_WriteSecPass.PSW04 = System.Convert.ToByte(xr.ReadString());
                                    }
                                    else
                                    {
                                    }
                }
                catch (System.Exception e)
                {
                    // Parse failures propagate unchanged to the caller.
                    throw (e);
                }
            }
            //ST_LockSector
            private void ReadElement_ST_LockSectorInfo(XmlReader xr)
            {
                // Fills m_ST_LockSector with a sector number and that sector's security status.
                try
                {
                    if (xr.Name == "SectorNumber")
                    {
                        // SectorNumber is parsed as a signed 16-bit value, so the range is
                        // -32768..32767. Unlike the byte fields, negative text such as "-1" is
                        // accepted, while "40000" throws OverflowException.
                        m_ST_LockSector.SectorNumber = System.Convert.ToInt16(xr.ReadString());
                    }
                    else
                        if (xr.Name == "SectorSecurityStatus")
                        {
                            // The element name SectorSecurityStatus maps to the field
                            // SectSecuritySt, parsed as a decimal byte 0..255.
                            m_ST_LockSector.SectSecuritySt = System.Convert.ToByte(xr.ReadString());
                        }
                        else
                        {
                        }
                }
                catch (System.Exception e)
                {
                    // Parsing errors leave this method here and propagate to the caller.
                    throw (e);
                }
            }
            //TypeAThroughCmd
            private void ReadElement_TypeAThroughCmdInfo(XmlReader xr)
            {
                // Fills m_TypeAThroughCmd: a command type chosen from text, a response length
                // byte, raw send data and a 16-bit wait time. This chain has no trailing empty
                // else, but unmatched names are still skipped because no branch runs.
                try
                {
                    if (xr.Name == "CmdType")
                    {
                        // The preset means any text outside "0" to "4" leaves
                        // THOUGH_SEND_MIFARE_ULTRALIGHT_SEND. For example "5" or "" both end as
                        // ULTRALIGHT_SEND, and case "0" only reassigns that same value.
                        m_TypeAThroughCmd.CmdType = TypeAThroughCmdType.THOUGH_SEND_MIFARE_ULTRALIGHT_SEND;
                        // The switch compares the raw text, not a parsed number, so "00" or " 1"
                        // match no label and keep the preset.
                        switch (xr.ReadString())
                        {
                            case "0":
                                m_TypeAThroughCmd.CmdType = TypeAThroughCmdType.THOUGH_SEND_MIFARE_ULTRALIGHT_SEND;
                                break;
                            case "1":
                                m_TypeAThroughCmd.CmdType = TypeAThroughCmdType.THOUGH_SEND_NTAG203_AUTHENTICATH_SEND;
                                break;
                            case "2":
                                m_TypeAThroughCmd.CmdType = TypeAThroughCmdType.THOUGH_SEND_NTAG203_GET_VERSION_SEND;
                                break;
                            case "3":
                                m_TypeAThroughCmd.CmdType = TypeAThroughCmdType.THOUGH_SEND_NTAG203_READ_CNT_SEND;
                                break;
                            case "4":
                                // Text "4" selects the FeliCa REQC send value even though this is
                                // the Type A command object.
                                m_TypeAThroughCmd.CmdType = TypeAThroughCmdType.THOUGH_SEND_FELICA_REQC_COMMAND_SEND;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (xr.Name == "Resplen")
                    {
                        // Resplen is a decimal byte; "255" is the largest accepted value.
                        m_TypeAThroughCmd.Resplen = System.Convert.ToByte(xr.ReadString());
                    }
                    else if (xr.Name == "SendData")
                    {
                        // SendData is kept as the raw element text; no hex conversion happens
                        // here, unlike the password fields of the NXP reader.
                        m_TypeAThroughCmd.SendData = xr.ReadString();
                    }
                    else if (xr.Name == "waittime")
                    {
                        // Convert.ToUInt16 accepts 0..65535. For example "1000" stores 1000;
                        // "70000" and "-1" throw OverflowException.
                        m_TypeAThroughCmd.waittime = System.Convert.ToUInt16(xr.ReadString());
                    }
                }
                catch (System.Exception e)
                {
                    // Any conversion failure in this group aborts the call with the original
                    // exception.
                    throw (e);
                }
            }
            //REQC
            private void ReadElement_REQCInfo(XmlReader xr)
            {
                // Fills m_REQC with SCD01, SCD02 and TSlotNo, each a decimal byte. The FeliCa read
                // and write readers use the same three names for their own objects.
                try
                {
                    if (xr.Name == "SCD01")
                    {
                        // SCD01 and SCD02 are parsed independently, so each must be a decimal
                        // value from 0 to 255; "0xFF" throws FormatException.
                        m_REQC.SCD01 = System.Convert.ToByte(xr.ReadString());
                    }
                    else if (xr.Name == "SCD02")
                    {
                        m_REQC.SCD02 = System.Convert.ToByte(xr.ReadString());
                    }
                    else if (xr.Name == "TSlotNo")
                    {
                        // TSlotNo is stored as read, from 0 to 255; no further range check against
                        // slot counts is applied here.
                        m_REQC.TSlotNo = System.Convert.ToByte(xr.ReadString());
                    }
                }
                catch (System.Exception e)
                {
                    // A failed parse here leaves the other two REQC fields as they were, since
                    // each call sets only one field.
                    throw (e);
                }
            }
            //FelicaThroughCmd
            private void ReadElement_FelicaThroughCmdInfo(XmlReader xr)
            {
                // Fills m_FelicaThroughCmd in the same shape as the Type A pass-through reader,
                // with its own three-value command enum.
                try
                {
                    if (xr.Name == "CmdType")
                    {
                        // Preset to NODEFSEND, so text "3", "" or any other unlisted string keeps
                        // this value; "0" reassigns the same value.
                        m_FelicaThroughCmd.CmdType = FelicaThroughCmdType.THOUGH_SEND_FRI_NODEFSEND_SEND;
                        // The match is on exact text, so "1" selects MEMORY_CHECK but "01" does
                        // not.
                        switch (xr.ReadString())
                        {
                            case "0":
                                m_FelicaThroughCmd.CmdType = FelicaThroughCmdType.THOUGH_SEND_FRI_NODEFSEND_SEND;
                                break;
                            case "1":
                                m_FelicaThroughCmd.CmdType = FelicaThroughCmdType.THOUGH_SEND_FRI_MEMORY_CHECK;
                                break;
                            case "2":
                                m_FelicaThroughCmd.CmdType = FelicaThroughCmdType.THOUGH_SEND_FRI_REQC_COMMAND_SEND;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (xr.Name == "Resplen")
                    {
                        // Resplen, waittime and SendData follow the same parsing as in the Type A
                        // reader: a byte, a UInt16 and raw text respectively.
                        m_FelicaThroughCmd.Resplen = System.Convert.ToByte(xr.ReadString());
                    }
                    else if (xr.Name == "SendData")
                    {
                        // SendData is copied verbatim from the element, including any spaces
                        // inside the text.
                        m_FelicaThroughCmd.SendData = xr.ReadString();
                    }
                    else if (xr.Name == "waittime")
                    {
                        // The wait time must fit 0..65535, or the conversion throws
                        // OverflowException.
                        m_FelicaThroughCmd.waittime = System.Convert.ToUInt16(xr.ReadString());
                    }
                }
                catch (System.Exception e)
                {
                    // Exceptions from this group propagate to the caller unchanged.
                    throw (e);
                }
            }
            //FelicaReadInput
            private void ReadElement_FelicaReadInputInfo(XmlReader xr)
            {
                // Fills m_FelicaReadInput: the same three byte fields as REQC, plus a start block
                // and a block count.
                try
                {
                    if (xr.Name == "SCD01")
                    {
                        m_FelicaReadInput.SCD01 = System.Convert.ToByte(xr.ReadString());
                    }
                    else if (xr.Name == "SCD02")
                    {
                        m_FelicaReadInput.SCD02 = System.Convert.ToByte(xr.ReadString());
                    }
                    else if (xr.Name == "TSlotNo")
                    {
                        m_FelicaReadInput.TSlotNo = System.Convert.ToByte(xr.ReadString());
                    }
                    else if (xr.Name == "StartBlock")
                    {
                        // StartBlock is a UInt16 while ReadBlockLength is a byte. For example
                        // "300" is valid for StartBlock but throws OverflowException for
                        // ReadBlockLength.
                        m_FelicaReadInput.StartBlock = System.Convert.ToUInt16(xr.ReadString());
                    }
                    else if (xr.Name == "ReadBlockLength")
                    {
                        // The length is not checked against StartBlock here; each value is stored
                        // as soon as its element is read, in whatever order the elements arrive.
                        m_FelicaReadInput.ReadBlockLength = System.Convert.ToByte(xr.ReadString());
                    }
                    else
                    {
                    }
                }
                catch (System.Exception e)
                {
                    // Parsing failures leave earlier fields of m_FelicaReadInput as already set.
                    throw (e);
                }
            }
            //FelicaWriteInput
            private void ReadElement_FelicaWriteInputInfo(XmlReader xr)
            {
                // Fills m_FelicaWriteInput. It accepts the read input's names plus waittime and
                // WriteData, with WriteBlockLength in place of ReadBlockLength.
                try
                {
                    if (xr.Name == "SCD01")
                    {
                        m_FelicaWriteInput.SCD01 = System.Convert.ToByte(xr.ReadString());
                    }
                    else if (xr.Name == "SCD02")
                    {
                        m_FelicaWriteInput.SCD02 = System.Convert.ToByte(xr.ReadString());
                    }
                    else if (xr.Name == "TSlotNo")
                    {
                        m_FelicaWriteInput.TSlotNo = System.Convert.ToByte(xr.ReadString());
                    }
                    else if (xr.Name == "waittime")
                    {
                        // waittime is a UInt16, so "65535" is the largest accepted value.
                        m_FelicaWriteInput.waittime = System.Convert.ToUInt16(xr.ReadString());
                    }
                    else if (xr.Name == "StartBlock")
                    {
                        m_FelicaWriteInput.StartBlock = System.Convert.ToUInt16(xr.ReadString());
                    }
                    else if (xr.Name == "WriteBlockLength")
                    {
                        // WriteBlockLength is a byte, and nothing here compares it with the length
                        // of WriteData.
                        m_FelicaWriteInput.WriteBlockLength = System.Convert.ToByte(xr.ReadString());
                    }
                    else if (xr.Name == "WriteData")
                    {
                        // WriteData is stored as the raw element text without hex conversion or a
                        // length check.
                        m_FelicaWriteInput.WriteData = xr.ReadString();
                    }
                    else
                    {
                    }
                }
                catch (System.Exception e)
                {
                    // Any conversion error in this group is passed on to the caller.
                    throw (e);
                }
            }
            //NDEFDlgSPWrite
            private void ReadElement_NDEFDlgSPWriteInfo(XmlReader xr)
            {
                // Fills m_NDEFDlgSPWrite with tag selection, text or URL content, several flags
                // and memory layout numbers. TargetTag and Abbreviation arrive as numeric indexes,
                // while TargetTagType5 arrives as a name string.
                try
                {
                    // This local is shared by the TargetTag and Abbreviation branches, but only
                    // one branch runs per call, so a value never carries over between them.
                    int recv_tag_id = 0;

                    if (xr.Name == "TargetTag")
                    {
                        // The index is parsed as a decimal Int32; non-numeric text throws
                        // FormatException before TargetTag is changed.
                        recv_tag_id = System.Convert.ToInt32(xr.ReadString());
                        // Preset so that 0 and any unlisted index, such as 4 or -1, end as
                        // MifareUltralight; the switch needs no default label because of this
                        // preset.
                        m_NDEFDlgSPWrite.TargetTag = NDEF_TargetTag.MifareUltralight;
                        switch (recv_tag_id)
                        {
                            case 0:
                                break;
                            case 1:
                                m_NDEFDlgSPWrite.TargetTag = NDEF_TargetTag.MydMove;
                                break;
                            case 2:
                                m_NDEFDlgSPWrite.TargetTag = NDEF_TargetTag.NTAG203;
                                break;
                            case 3:
                                m_NDEFDlgSPWrite.TargetTag = NDEF_TargetTag.Type3;
                                break;
                        }
                    }
                    else if (xr.Name == "TargetTagType5")
                    {
                        // The preset means unmatched text keeps HFIPlus. The comparison is exact
                        // and case-sensitive, so "sli" stays HFIPlus while "SLI" selects SLI. This
                        // value goes to TargetTagType5, a field separate from TargetTag even
                        // though both use NDEF_TargetTag.
                        m_NDEFDlgSPWrite.TargetTagType5 = NDEF_TargetTag.HFIPlus;
                        switch (xr.ReadString())
                        {
                            case "HFIPlus":
                                break;
                            case "SLI":
                                m_NDEFDlgSPWrite.TargetTagType5 = NDEF_TargetTag.SLI;
                                break;
                            case "SLIX2":
                                m_NDEFDlgSPWrite.TargetTagType5 = NDEF_TargetTag.SLIX2;
                                break;
                            case "SLIS":
                                m_NDEFDlgSPWrite.TargetTagType5 = NDEF_TargetTag.SLIS;
                                break;
                            case "myd02P":
                                m_NDEFDlgSPWrite.TargetTagType5 = NDEF_TargetTag.myd02P;
                                break;
                            case "myd10P":
                                m_NDEFDlgSPWrite.TargetTagType5 = NDEF_TargetTag.myd10P;
                                break;
                            case "MB89R118":
                                m_NDEFDlgSPWrite.TargetTagType5 = NDEF_TargetTag.MB89R118;
                                break;
                            case "MB89R119":
                                m_NDEFDlgSPWrite.TargetTagType5 = NDEF_TargetTag.MB89R119;
                                break;
                            case "MB89R112":
                                m_NDEFDlgSPWrite.TargetTagType5 = NDEF_TargetTag.MB89R112;
                                break;
                            case "M24LR04E":
                                m_NDEFDlgSPWrite.TargetTagType5 = NDEF_TargetTag.M24LR04E;
                                break;
                            case "M24LR16E":
                                m_NDEFDlgSPWrite.TargetTagType5 = NDEF_TargetTag.M24LR16E;
                                break;
                            case "M24LR64E":
                                m_NDEFDlgSPWrite.TargetTagType5 = NDEF_TargetTag.M24LR64E;
                                break;
                            // The accepted spellings are exactly the case labels: text "ST25VD04K"
                            // selects NDEF_TargetTag.ST25DV04K, whereas text "ST25DV04K" matches
                            // no label and leaves HFIPlus. The same holds for the 16K and 64K
                            // entries.
                            case "ST25VD04K":
                                m_NDEFDlgSPWrite.TargetTagType5 = NDEF_TargetTag.ST25DV04K;
                                break;
                            case "ST25VD16K":
                                m_NDEFDlgSPWrite.TargetTagType5 = NDEF_TargetTag.ST25DV16K;
                                break;
                            case "ST25VD64K":
                                m_NDEFDlgSPWrite.TargetTagType5 = NDEF_TargetTag.ST25DV64K;
                                break;
                            case "NTAG5":
                                m_NDEFDlgSPWrite.TargetTagType5 = NDEF_TargetTag.NTAG5;
                                break;
                            // "Other" has its own label; any text not listed, including "other",
                            // keeps the HFIPlus preset rather than selecting Other.
                            case "Other":
                                m_NDEFDlgSPWrite.TargetTagType5 = NDEF_TargetTag.Other;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (xr.Name == "TextData")
                    {
                        // TextData is stored verbatim, so empty text gives "".
                        m_NDEFDlgSPWrite.TextData = xr.ReadString();
                    }
                    else if (xr.Name == "Abbreviation")
                    {
                        // The index maps one step up: 0 gives Hex01, 1 gives Hex02, 2 gives Hex03
                        // and 3 gives Hex04. Any other number, such as 7, keeps the Hex01 preset.
                        recv_tag_id = System.Convert.ToInt32(xr.ReadString());
                        m_NDEFDlgSPWrite.Abbreviation = NDEF_Abbreviation.Hex01;
                        switch (recv_tag_id)
                        {
                            case 0:
                                break;
                            case 1:
                                m_NDEFDlgSPWrite.Abbreviation = NDEF_Abbreviation.Hex02;
                                break;
                            case 2:
                                m_NDEFDlgSPWrite.Abbreviation = NDEF_Abbreviation.Hex03;
                                break;
                            case 3:
                                m_NDEFDlgSPWrite.Abbreviation = NDEF_Abbreviation.Hex04;
                                break;
                        }
                    }
                    else if (xr.Name == "URL")
                    {
                        // URL is kept as raw text; this branch does not combine it with
                        // Abbreviation.
                        m_NDEFDlgSPWrite.URL = xr.ReadString();
                    }
                    else if (xr.Name == "Add2byte")
                    {
                        // Add2byte, MBREAD, LockBlock, SpecialFrame and OptionFlag all use the
                        // rule that only the exact text "0" means false.
                        m_NDEFDlgSPWrite.Add2byte = (xr.ReadString() == "0" ? false : true);
                    }
                    else if (xr.Name == "MBREAD")
                    {
                        m_NDEFDlgSPWrite.MBREAD = (xr.ReadString() == "0" ? false : true);
                    }
                    else if (xr.Name == "LockBlock")
                    {
                        m_NDEFDlgSPWrite.LockBlock = (xr.ReadString() == "0" ? false : true);
                    }
                    else if (xr.Name == "SpecialFrame")
                    {
                        m_NDEFDlgSPWrite.SpecialFrame = (xr.ReadString() == "0" ? false : true);
                    }
                    else if (xr.Name == "UserMemory")
                    {
                        // UserMemory is a signed 32-bit value, so "-1" is accepted here, while
                        // "abc" throws FormatException.
                        m_NDEFDlgSPWrite.UserMemory = System.Convert.ToInt32(xr.ReadString());
                    }
                    else if (xr.Name == "BlockSize")
                    {
                        // BlockSize is a decimal byte 0..255; nothing here relates it to
                        // UserMemory.
                        m_NDEFDlgSPWrite.BlockSize = System.Convert.ToByte(xr.ReadString());
                    }
                    else if (xr.Name == "OptionFlag")
                    {
                        m_NDEFDlgSPWrite.OptionFlag = (xr.ReadString() == "0" ? false : true);
                    }
                }
                catch (System.Exception e)
                {
                    // Conversion errors from any NDEF branch propagate unchanged.
                    throw (e);
                }
            }
            //EPC_Select
            private void ReadElement_EPC_SelectCmdParamInfo(XmlReader xr)
            {
                // Fills m_EPC_SelectCmdParam. Target, Action, MemBank, PtrLen, S_MaskAdd and
                // MaskLength are UInt16 values, Truncate is a flag and MaskValue is raw text.
                try
                {
                    if (xr.Name == "Target")
                    {
                        // Every numeric select field accepts decimal 0..65535; "-1" throws
                        // OverflowException.
                        m_EPC_SelectCmdParam.Target = System.Convert.ToUInt16(xr.ReadString());
                    }
                    else
                        if (xr.Name == "Action")
                        {
                            m_EPC_SelectCmdParam.Action = System.Convert.ToUInt16(xr.ReadString());
                        }
                        else
                            if (xr.Name == "MemBank")
                            {
                                m_EPC_SelectCmdParam.MemBank = System.Convert.ToUInt16(xr.ReadString());
                            }
                            else
                                if (xr.Name == "Truncate")
                                {
                                    // Truncate is false only for the exact text "0".
                                    m_EPC_SelectCmdParam.Truncate = (xr.ReadString() == "0" ? false : true);
                                }
                                else
                                    if (xr.Name == "PtrLen")
                                    {
                                        m_EPC_SelectCmdParam.PtrLen = System.Convert.ToUInt16(xr.ReadString());
                                    }
                                    else
                                        if (xr.Name == "S_MaskAdd")
                                        {
                                            m_EPC_SelectCmdParam.S_MaskAdd = System.Convert.ToUInt16(xr.ReadString());
                                        }
                                        else
                                            if (xr.Name == "MaskLength")
                                            {
                                                // MaskLength and MaskValue are stored independently,
                                                // so nothing here checks that the mask text actually
                                                // has the stated length.
                                                m_EPC_SelectCmdParam.MaskLength = System.Convert.ToUInt16(xr.ReadString());
                                            }
                                            else
                                                if (xr.Name == "MaskValue")
                                                {
                                                    // MaskValue is the last recognised name; later names
                                                    // are ignored because no branch runs for them.
                                                    m_EPC_SelectCmdParam.MaskValue = xr.ReadString();
                                                }
                }
                catch (System.Exception e)
                {
                    // A failing conversion leaves the other select fields at their previous
                    // values.
                    throw (e);
                }
            }//EPC Cmd Select part
            //EPC_Inventory
            private void ReadElement_EPC_InventoryCmdParamInfo(XmlReader xr)
            {
                // Fills m_EPC_InventoryCmdParam: eight UInt16 fields (Session, Sel, TRext, M, DR,
                // Q, Qmin, Qmax) and the Q_AutoResize flag.
                try
                {
                    if (xr.Name == "Session")
                    {
                        m_EPC_InventoryCmdParam.Session = System.Convert.ToUInt16(xr.ReadString());
                    }
                    else
                        if (xr.Name == "Sel")
                        {
                            m_EPC_InventoryCmdParam.Sel = System.Convert.ToUInt16(xr.ReadString());
                        }
                        else
                            if (xr.Name == "TRext")
                            {
                                m_EPC_InventoryCmdParam.TRext = System.Convert.ToUInt16(xr.ReadString());
                            }
                            else
                                if (xr.Name == "M")
                                {
                                    // The single-letter element name M is matched exactly and
                                    // stored in the field M as a UInt16.
                                    m_EPC_InventoryCmdParam.M = System.Convert.ToUInt16(xr.ReadString());
                                }
                                else
                                    if (xr.Name == "DR")
                                    {
                                        m_EPC_InventoryCmdParam.DR = System.Convert.ToUInt16(xr.ReadString());
                                    }
                                    else
                                        if (xr.Name == "Q")
                                        {
                                            // Q, Qmin and Qmax are parsed independently, so no
                                            // ordering such as Qmin <= Q <= Qmax is enforced here.
                                            // For example Q "20" with Qmax "5" is stored as given.
                                            m_EPC_InventoryCmdParam.Q = System.Convert.ToUInt16(xr.ReadString());
                                        }
                                        else
                                            if (xr.Name == "Qmin")
                                            {
                                                m_EPC_InventoryCmdParam.Qmin = System.Convert.ToUInt16(xr.ReadString());
                                            }
                                            else
                                                if (xr.Name == "Qmax")
                                                {
                                                    m_EPC_InventoryCmdParam.Qmax = System.Convert.ToUInt16(xr.ReadString());
                                                }
                                                else
                                                    if (xr.Name == "Q_AutoResize")
                                                    {
                                                        // Q_AutoResize becomes false only when the element
                                                        // text is exactly "0".
                                                        m_EPC_InventoryCmdParam.Q_AutoResize = (xr.ReadString() == "0" ? false : true);
                                                    }
                }
                catch (System.Exception e)
                {
                    // Any parse error ends this call and leaves the rest of the inventory fields
                    // unchanged.
                    throw (e);
                }
            }//EPC Cmd Inventory part
            //EPC_InventoryRead
            private void ReadElement_EPC_InventoryReadCmdParamInfo(XmlReader xr)
            {
                // Fills m_EPC_InventoryReadCmdParam, which is a separate object from the plain
                // inventory parameters. It takes the same nine inventory elements plus MemBank,
                // WordPtrLen, WordPtr, WordCount and TID_Read.
                try
                {
                    if (xr.Name == "Session")
                    {
                        m_EPC_InventoryReadCmdParam.Session = System.Convert.ToUInt16(xr.ReadString());
                    }
                    else
                        if (xr.Name == "Sel")
                        {
                            m_EPC_InventoryReadCmdParam.Sel = System.Convert.ToUInt16(xr.ReadString());
                        }
                        else
                            if (xr.Name == "TRext")
                            {
                                m_EPC_InventoryReadCmdParam.TRext = System.Convert.ToUInt16(xr.ReadString());
                            }
                            else
                                if (xr.Name == "M")
                                {
                                    m_EPC_InventoryReadCmdParam.M = System.Convert.ToUInt16(xr.ReadString());
                                }
                                else
                                    if (xr.Name == "DR")
                                    {
                                        m_EPC_InventoryReadCmdParam.DR = System.Convert.ToUInt16(xr.ReadString());
                                    }
                                    else
                                        if (xr.Name == "Q")
                                        {
                                            m_EPC_InventoryReadCmdParam.Q = System.Convert.ToUInt16(xr.ReadString());
                                        }
                                        else
                                            if (xr.Name == "Qmin")
                                            {
                                                m_EPC_InventoryReadCmdParam.Qmin = System.Convert.ToUInt16(xr.ReadString());
                                            }
                                            else
                                                if (xr.Name == "Qmax")
                                                {
                                                    m_EPC_InventoryReadCmdParam.Qmax = System.Convert.ToUInt16(xr.ReadString());
                                                }
                                                else
                                                    if (xr.Name == "Q_AutoResize")
                                                    {
                                                        m_EPC_InventoryReadCmdParam.Q_AutoResize = (xr.ReadString() == "0" ? false : true);
                                                    }
                                                    else
                                                        if (xr.Name == "MemBank")
                                                        {
                                                            // MemBank, WordPtrLen and WordPtr are UInt16 values,
                                                            // accepting decimal 0..65535.
                                                            m_EPC_InventoryReadCmdParam.MemBank = System.Convert.ToUInt16(xr.ReadString());
                                                        }
                                                        else
                                                            if (xr.Name == "WordPtrLen")
                                                            {
                                                                m_EPC_InventoryReadCmdParam.WordPtrLen = System.Convert.ToUInt16(xr.ReadString());
                                                            }
                                                            else
                                                                if (xr.Name == "WordPtr")
                                                                {
                                                                    m_EPC_InventoryReadCmdParam.WordPtr = System.Convert.ToUInt16(xr.ReadString());
                                                                }
                                                                else
                                                                    if (xr.Name == "WordCount")
                                                                    {
                                                                        // WordCount is only a byte. For example "256" is
                                                                        // valid for WordPtr but throws OverflowException
                                                                        // here.
                                                                        m_EPC_InventoryReadCmdParam.WordCount = System.Convert.ToByte(xr.ReadString());
                                                                    }
                                                                    else
                                                                        if (xr.Name == "TID_Read")
                                                                        {
                                                                            // TID_Read follows the same "0"-means-false rule as
                                                                            // the other flags.
                                                                            m_EPC_InventoryReadCmdParam.TID_Read = (xr.ReadString() == "0" ? false : true);
                                                                        }
                }
                catch (System.Exception e)
                {
                    // Conversion failures propagate to the caller unchanged.
                    throw (e);
                }

            }//EPC Cmd InventoryRead part
            //EPC_Read
            private void ReadElement_EPC_ReadParamInfo(XmlReader xr)
            {
                // Fills m_EPC_ReadParam with the memory bank, pointer length, word pointer and
                // word count, parsed exactly as the matching fields of the inventory-read reader.
                try
                {
                    if (xr.Name == "MemBank")
                    {
                        m_EPC_ReadParam.MemBank = System.Convert.ToUInt16(xr.ReadString());
                    }
                    else
                        if (xr.Name == "WordPtrLen")
                        {
                            m_EPC_ReadParam.WordPtrLen = System.Convert.ToUInt16(xr.ReadString());
                        }
                        else
                            if (xr.Name == "WordPtr")
                            {
                                m_EPC_ReadParam.WordPtr = System.Convert.ToUInt16(xr.ReadString());
                            }
                            else
                                if (xr.Name == "WordCount")
                                {
                                    // WordCount is limited to 0..255 by the byte conversion.
                                    m_EPC_ReadParam.WordCount = System.Convert.ToByte(xr.ReadString());
                                }
                }
                catch (System.Exception e)
                {
                    // A failed parse here does not reset the other read fields.
                    throw (e);
                }
            }
            //EPC_Write
            private void ReadElement_EPC_WriteParamInfo(XmlReader xr)
            {
                // Fills m_EPC_WriteParam. The three numeric fields are UInt16, and two data
                // elements are kept as text.
                try
                {
                    if (xr.Name == "MemBank")
                    {
                        m_EPC_WriteParam.MemBank = System.Convert.ToUInt16(xr.ReadString());
                    }
                    else
                        if (xr.Name == "WordPtrLen")
                        {
                            m_EPC_WriteParam.WordPtrLen = System.Convert.ToUInt16(xr.ReadString());
                        }
                        else
                            if (xr.Name == "WordPtr")
                            {
                                m_EPC_WriteParam.WordPtr = System.Convert.ToUInt16(xr.ReadString());
                            }
                            else
                                if (xr.Name == "WriteDataString")
                                {
                                    // WriteDataString and WriteDataBinary are separate raw
                                    // strings. Neither is parsed or compared with the other here,
                                    // so both can be set in the same document.
                                    m_EPC_WriteParam.WriteDataString = xr.ReadString();
                                }
                                else
                                    if (xr.Name == "WriteDataBinary")
                                    {
                                        m_EPC_WriteParam.WriteDataBinary = xr.ReadString();
                                    }
                }
                catch (System.Exception e)
                {
                    // Conversion errors for MemBank, WordPtrLen or WordPtr propagate unchanged.
                    throw (e);
                }
            }
            //EPC_KillParamInfo
            private void ReadElement_EPC_KillParamInfo(XmlReader xr)
            {
                // Fills m_EPC_KillParam with four password bytes and four flags (Recom_LSB,
                // Recom_2SB, Recom_3SB, XOR_En).
                try
                {
                    if (xr.Name == "PSW01")
                    {
                        // Each PSW element is one decimal byte: "18" stores 18, while the
                        // hexadecimal spelling "12" would also be read as decimal twelve rather
                        // than eighteen.
                        m_EPC_KillParam.PSW01 = System.Convert.ToByte(xr.ReadString());
                    }
                    else
                        if (xr.Name == "PSW02")
                        {
                            m_EPC_KillParam.PSW02 = System.Convert.ToByte(xr.ReadString());
                        }
                        else
                            if (xr.Name == "PSW03")
                            {
                                m_EPC_KillParam.PSW03 = System.Convert.ToByte(xr.ReadString());
                            }
                            else
                                if (xr.Name == "PSW04")
                                {
                                    m_EPC_KillParam.PSW04 = System.Convert.ToByte(xr.ReadString());
                                }
                                else
                                    if (xr.Name == "Recom_LSB")
                                    {
                                        // The Recom flags and XOR_En are false only for the exact
                                        // text "0".
                                        m_EPC_KillParam.Recom_LSB = (xr.ReadString() == "0" ? false : true);
                                    }
                                    else
                                        if (xr.Name == "Recom_2SB")
                                        {
                                            m_EPC_KillParam.Recom_2SB = (xr.ReadString() == "0" ? false : true);
                                        }
                                        else
                                            if (xr.Name == "Recom_3SB")
                                            {
                                                m_EPC_KillParam.Recom_3SB = (xr.ReadString() == "0" ? false : true);
                                            }
                                            else
                                                if (xr.Name == "XOR_En")
                                                {
                                                    m_EPC_KillParam.XOR_En = (xr.ReadString() == "0" ? false : true);
                                                }
                                                else
                                                {
                                                }
                }
                catch (System.Exception e)
                {
                    // Parse failures on the PSW bytes propagate unchanged to the caller.
                    throw (e);
                }
            }//EPC Cmd Kill part
            //EPC_LockParamInfo
            private void ReadElement_EPC_LockParamInfo(XmlReader xr)
            {
                // Fills m_EPC_LockParam with twenty independent flags: Mask and Action variants,
                // each with permaLock and pwdWrite forms, for the TID, UII, User, AccessPwd and
                // KillPwd areas. Each element sets only its own flag, and no combination is
                // checked here.
                try
                {
                    if (xr.Name == "TIDMask_permaLock")
                    {
                        // Every lock flag uses the same rule: the exact text "0" gives false and
                        // any other text, including an empty element, gives true.
                        m_EPC_LockParam.TIDMask_permaLock = (xr.ReadString() == "0" ? false : true);
                    }
                    else
                        if (xr.Name == "TIDMask_pwdWrite")
                        {
                            m_EPC_LockParam.TIDMask_pwdWrite = (xr.ReadString() == "0" ? false : true);
                        }
                        else
                            if (xr.Name == "TIDAction_permaLock")
                            {
                                m_EPC_LockParam.TIDAction_permaLock = (xr.ReadString() == "0" ? false : true);
                            }
                            else
                                if (xr.Name == "TIDAction_pwdWrite")
                                {
                                    m_EPC_LockParam.TIDAction_pwdWrite = (xr.ReadString() == "0" ? false : true);
                                }
                                else
                                    if (xr.Name == "UIIMask_permaLock")
                                    {
                                        m_EPC_LockParam.UIIMask_permaLock = (xr.ReadString() == "0" ? false : true);
                                    }
                                    else
                                        if (xr.Name == "UIIMask_pwdWrite")
                                        {
                                            m_EPC_LockParam.UIIMask_pwdWrite = (xr.ReadString() == "0" ? false : true);
                                        }
                                        else
                                            if (xr.Name == "UIIAction_permaLock")
                                            {
                                                m_EPC_LockParam.UIIAction_permaLock = (xr.ReadString() == "0" ? false : true);
                                            }
                                            else
                                                if (xr.Name == "UIIAction_pwdWrite")
                                                {
                                                    m_EPC_LockParam.UIIAction_pwdWrite = (xr.ReadString() == "0" ? false : true);
                                                }
                                                else
                                                    if (xr.Name == "UserMask_permaLock")
                                                    {
                                                        m_EPC_LockParam.UserMask_permaLock = (xr.ReadString() == "0" ? false : true);
                                                    }
                                                    else
                                                        if (xr.Name == "UserMask_pwdWrite")
                                                        {
                                                            m_EPC_LockParam.UserMask_pwdWrite = (xr.ReadString() == "0" ? false : true);
                                                        }
                                                        else
                                                            if (xr.Name == "UserAction_permaLock")
                                                            {
                                                                m_EPC_LockParam.UserAction_permaLock = (xr.ReadString() == "0" ? false : true);
                                                            }
                                                            else
                                                                if (xr.Name == "UserAction_pwdWrite")
                                                                {
                                                                    m_EPC_LockParam.UserAction_pwdWrite = (xr.ReadString() == "0" ? false : true);
                                                                }
                                                                else
                                                                    if (xr.Name == "AccessPwdMask_permaLock")
                                                                    {
                                                                        m_EPC_LockParam.AccessPwdMask_permaLock = (xr.ReadString() == "0" ? false : true);
                                                                    }
                                                                    else
                                                                        if (xr.Name == "AccessPwdMask_pwdWrite")
                                                                        {
                                                                            m_EPC_LockParam.AccessPwdMask_pwdWrite = (xr.ReadString() == "0" ? false : true);
                                                                        }
                                                                        else
                                                                            if (xr.Name == "AccessPwdAction_permaLock")
                                                                            {
                                                                                m_EPC_LockParam.AccessPwdAction_permaLock = (xr.ReadString() == "0" ? false : true);
                                                                            }
                                                                            else
                                                                                if (xr.Name == "AccessPwdAction_pwdWrite")
                                                                                {
                                                                                    m_EPC_LockParam.AccessPwdAction_pwdWrite = (xr.ReadString() == "0" ? false : true);
                                                                                }
                                                                                else
                                                                                    if (xr.Name == "KillPwdMask_permaLock")
                                                                                    {
                                                                                        m_EPC_LockParam.KillPwdMask_permaLock = (xr.ReadString() == "0" ? false : true);
                                                                                    }
                                                                                    else
                                                                                        if (xr.Name == "KillPwdMask_pwdWrite")
                                                                                        {
                                                                                            m_EPC_LockParam.KillPwdMask_pwdWrite = (xr.ReadString() == "0" ? false : true);
                                                                                        }
                                                                                        else
                                                                                            if (xr.Name == "KillPwdAction_permaLock")
                                                                                            {
                                                                                                m_EPC_LockParam.KillPwdAction_permaLock = (xr.ReadString() == "0" ? false : true);
                                                                                            }
                                                                                            else
                                                                                                if (xr.Name == "KillPwdAction_pwdWrite")
                                                                                                {
                                                                                                    m_EPC_LockParam.KillPwdAction_pwdWrite = (xr.ReadString() == "0" ? false : true);
                                                                                                }
                }
                catch (System.Exception e)
                {
                    // No numeric conversion happens in this group, so an exception can come only
                    // from reading the element.
                    throw (e);
                }
            }
        #endregion"ReadElement private"
    }
}
