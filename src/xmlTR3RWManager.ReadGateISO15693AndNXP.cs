/*
 * Reads settings from XML into the manager's in-memory records. The records cover a gate device's
 * buzzer, lamps and LEDs, its read and write counts, its sound and lamp options, ISO 15693
 * pass-through commands and a group of NXP tag commands. Every method handles the single element
 * the reader is on: it compares xr.Name with its own fixed list, exactly and case-sensitively,
 * then reads the element text with ReadString, converts it and stores the result in one m_ record.
 * A name that matches nothing is skipped, a repeated element overwrites the earlier value, and an
 * absent element leaves the record as it was. Any conversion or reader exception goes on to the
 * caller, and fields set by earlier calls stay in place.
 */
namespace TR3RWManager
{
    using System;
    using System.Windows.Forms;
    using System.Xml;
    using TR3NET2008Lib;

    internal partial class xmlTR3RWManager
    {
        /// <summary>
        /// Fills the on/off fields of m_BuzzerLampLEDReray from one element. All fifteen names use
        /// the same rule: text that is exactly "0" gives TR3_OFF and any other text gives TR3_ON.
        /// So "1", "2", "00", "OFF" or " 0" with a leading space all switch the item on.
        /// </summary>
        private void ReadElement_BuzzerLampLEDRerayInfo(XmlReader xr)
        {
            // The chain stops at the first equal name. The names are all distinct, so the order of
            // the tests changes only how many comparisons run before a match, not which field is
            // set.
            try
            {
                if (xr.Name == "INSound")
                {
                    // ReadString is called only inside a matching branch, so the text of an
                    // element this method does not know is not read or consumed here.
                    this.m_BuzzerLampLEDReray.INSound = (xr.ReadString() == "0") ? TR3_OFFON.TR3_OFF : TR3_OFFON.TR3_ON;
                }
                else if (xr.Name == "OUTSound")
                {
                    this.m_BuzzerLampLEDReray.OUTSound = (xr.ReadString() == "0") ? TR3_OFFON.TR3_OFF : TR3_OFFON.TR3_ON;
                }
                else if (xr.Name == "ERRSound")
                {
                    this.m_BuzzerLampLEDReray.ERRSound = (xr.ReadString() == "0") ? TR3_OFFON.TR3_OFF : TR3_OFFON.TR3_ON;
                }
                else if (xr.Name == "MainAntLamp")
                {
                    // The main-antenna and three sub-antenna lamps follow the same rule as the
                    // sounds above, so a lamp is off only when its element text is exactly "0".
                    this.m_BuzzerLampLEDReray.MainAntLamp = (xr.ReadString() == "0") ? TR3_OFFON.TR3_OFF : TR3_OFFON.TR3_ON;
                }
                else if (xr.Name == "SubAnt1Lamp")
                {
                    this.m_BuzzerLampLEDReray.SubAnt1Lamp = (xr.ReadString() == "0") ? TR3_OFFON.TR3_OFF : TR3_OFFON.TR3_ON;
                }
                else if (xr.Name == "SubAnt2Lamp")
                {
                    this.m_BuzzerLampLEDReray.SubAnt2Lamp = (xr.ReadString() == "0") ? TR3_OFFON.TR3_OFF : TR3_OFFON.TR3_ON;
                }
                else if (xr.Name == "SubAnt3Lamp")
                {
                    this.m_BuzzerLampLEDReray.SubAnt3Lamp = (xr.ReadString() == "0") ? TR3_OFFON.TR3_OFF : TR3_OFFON.TR3_ON;
                }
                else if (xr.Name == "INPanelLED")
                {
                    this.m_BuzzerLampLEDReray.INPanelLED = (xr.ReadString() == "0") ? TR3_OFFON.TR3_OFF : TR3_OFFON.TR3_ON;
                }
                else if (xr.Name == "OUTPanelLED")
                {
                    this.m_BuzzerLampLEDReray.OUTPanelLED = (xr.ReadString() == "0") ? TR3_OFFON.TR3_OFF : TR3_OFFON.TR3_ON;
                }
                else if (xr.Name == "ERRPanelLED")
                {
                    this.m_BuzzerLampLEDReray.ERRPanelLED = (xr.ReadString() == "0") ? TR3_OFFON.TR3_OFF : TR3_OFFON.TR3_ON;
                }
                else if (xr.Name == "ExternalRerayLED")
                {
                    // Matching is case-sensitive, so an element written as "externalrerayled"
                    // falls through every branch and leaves the field unchanged without any error.
                    this.m_BuzzerLampLEDReray.ExternalRerayLED = (xr.ReadString() == "0") ? TR3_OFFON.TR3_OFF : TR3_OFFON.TR3_ON;
                }
                else if (xr.Name == "CarrierLED")
                {
                    this.m_BuzzerLampLEDReray.CarrierLED = (xr.ReadString() == "0") ? TR3_OFFON.TR3_OFF : TR3_OFFON.TR3_ON;
                }
                else if (xr.Name == "ExternalRerayOUT1")
                {
                    this.m_BuzzerLampLEDReray.ExternalRerayOUT1 = (xr.ReadString() == "0") ? TR3_OFFON.TR3_OFF : TR3_OFFON.TR3_ON;
                }
                else if (xr.Name == "ExternalRerayOUT2")
                {
                    this.m_BuzzerLampLEDReray.ExternalRerayOUT2 = (xr.ReadString() == "0") ? TR3_OFFON.TR3_OFF : TR3_OFFON.TR3_ON;
                }
                else if (xr.Name == "ExternalRerayOUT3")
                {
                    this.m_BuzzerLampLEDReray.ExternalRerayOUT3 = (xr.ReadString() == "0") ? TR3_OFFON.TR3_OFF : TR3_OFFON.TR3_ON;
                }
            }
            catch (Exception exception1)
            {
                // The only call that can fail in this method is ReadString. When it fails, the
                // exception goes to the caller before the assignment runs, so the field for that
                // element is not written.
                throw exception1;
            }
        }

        /// <summary>
        /// Fills m_GateReadCount. ReadCountMode is a two-way choice and ReadInterval is a number
        /// that must fit in a byte.
        /// </summary>
        private void ReadElement_GateReadCountInfo(XmlReader xr)
        {
            try
            {
                if (xr.Name == "ReadCountMode")
                {
                    // Text "0" selects TR3_First and any other text selects TR3_Repeat. For
                    // example, "1" and "5" both give TR3_Repeat.
                    this.m_GateReadCount.ReadCountMode = (xr.ReadString() == "0") ? TR3_ReadCountMode.TR3_First : TR3_ReadCountMode.TR3_Repeat;
                }
                else if (xr.Name == "ReadInterval")
                {
                    // Convert.ToByte parses decimal text from 0 to 255. "256" throws
                    // OverflowException and "5s" throws FormatException, and in both cases
                    // ReadInterval keeps its previous value.
                    this.m_GateReadCount.ReadInterval = Convert.ToByte(xr.ReadString());
                }
            }
            catch (Exception exception1)
            {
                throw exception1;
            }
        }

        /// <summary>
        /// Fills m_GateWriteCount with six passage counters stored as UInt32 and six tag counters
        /// stored as UInt16. Each element sets exactly one counter, and the name alone decides
        /// which one.
        /// </summary>
        private void ReadElement_GateWriteCountInfo(XmlReader xr)
        {
            try
            {
                if (xr.Name == "Passage1INCount")
                {
                    // ToUInt32 accepts 0 to 4294967295 as decimal text. A negative value such as
                    // "-1" throws OverflowException instead of wrapping around.
                    this.m_GateWriteCount.Passage1INCount = Convert.ToUInt32(xr.ReadString());
                }
                else if (xr.Name == "Passage1OUTCount")
                {
                    this.m_GateWriteCount.Passage1OUTCount = Convert.ToUInt32(xr.ReadString());
                }
                else if (xr.Name == "Passage2INCount")
                {
                    this.m_GateWriteCount.Passage2INCount = Convert.ToUInt32(xr.ReadString());
                }
                else if (xr.Name == "Passage2OUTCount")
                {
                    this.m_GateWriteCount.Passage2OUTCount = Convert.ToUInt32(xr.ReadString());
                }
                else if (xr.Name == "Passage3INCount")
                {
                    this.m_GateWriteCount.Passage3INCount = Convert.ToUInt32(xr.ReadString());
                }
                else if (xr.Name == "Passage3OUTCount")
                {
                    this.m_GateWriteCount.Passage3OUTCount = Convert.ToUInt32(xr.ReadString());
                }
                else if (xr.Name == "Passage1INTagCount")
                {
                    // The tag counters are narrower than the passage counters. "70000" would be
                    // accepted for Passage1INCount but throws OverflowException here, because
                    // UInt16 stops at 65535.
                    this.m_GateWriteCount.Passage1INTagCount = Convert.ToUInt16(xr.ReadString());
                }
                else if (xr.Name == "Passage1OUTTagCount")
                {
                    this.m_GateWriteCount.Passage1OUTTagCount = Convert.ToUInt16(xr.ReadString());
                }
                else if (xr.Name == "Passage2INTagCount")
                {
                    this.m_GateWriteCount.Passage2INTagCount = Convert.ToUInt16(xr.ReadString());
                }
                else if (xr.Name == "Passage2OUTTagCount")
                {
                    this.m_GateWriteCount.Passage2OUTTagCount = Convert.ToUInt16(xr.ReadString());
                }
                else if (xr.Name == "Passage3INTagCount")
                {
                    this.m_GateWriteCount.Passage3INTagCount = Convert.ToUInt16(xr.ReadString());
                }
                else if (xr.Name == "Passage3OUTTagCount")
                {
                    // This is the last recognised name. Any other element under this section is
                    // ignored by the chain.
                    this.m_GateWriteCount.Passage3OUTTagCount = Convert.ToUInt16(xr.ReadString());
                }
            }
            catch (Exception exception1)
            {
                throw exception1;
            }
        }

        /// <summary>
        /// Fills m_SoundLamp. SelectSoundType, BuzzerType, VoiceType and LampType are chosen from a
        /// number by a switch. CtrlVolume and CtrlAlarmTime are disable/enable flags, Volume is a
        /// byte and SoundLampTime is a UInt16.
        /// </summary>
        private void ReadElement_SoundLampInfo(XmlReader xr)
        {
            try
            {
                // num is a scratch value for the numeric switches. Every branch that switches on
                // it assigns it from the element text first, so the starting 0 never picks a case.
                int num = 0;
                if (xr.Name == "SelectSoundType")
                {
                    // The default is written before the text is converted. If Convert.ToInt32
                    // throws, for text such as "x", SelectSoundType has already been reset to
                    // TR3_Type1 when the exception leaves. BuzzerType, VoiceType and LampType
                    // convert first, so a failed conversion there leaves their old value.
                    this.m_SoundLamp.SelectSoundType = TR3_SelectSoundType.TR3_Type1;
                    num = Convert.ToInt32(xr.ReadString());
                    // The text is read as a decimal int: 0 keeps TR3_Type1, 1 gives TR3_Type2 and
                    // 2 gives TR3_Type3. Any other whole number, such as 3 or -1, matches no case
                    // and leaves TR3_Type1.
                    switch (num)
                    {
                        case 0:
                            break;
                        case 1:
                            this.m_SoundLamp.SelectSoundType = TR3_SelectSoundType.TR3_Type2;
                            break;
                        case 2:
                            this.m_SoundLamp.SelectSoundType = TR3_SelectSoundType.TR3_Type3;
                            break;
                    }
                }
                else if (xr.Name == "CtrlVolume")
                {
                    // For both flags, text "0" gives TR3_Disable and any other text gives
                    // TR3_Enable.
                    this.m_SoundLamp.CtrlVolume = (xr.ReadString() == "0") ? TR3_DisableEnable.TR3_Disable : TR3_DisableEnable.TR3_Enable;
                }
                else if (xr.Name == "CtrlAlarmTime")
                {
                    this.m_SoundLamp.CtrlAlarmTime = (xr.ReadString() == "0") ? TR3_DisableEnable.TR3_Disable : TR3_DisableEnable.TR3_Enable;
                }
                else if (xr.Name == "BuzzerType")
                {
                    // The text is converted before the default is set, so unparsable text leaves
                    // the previous BuzzerType in place.
                    num = Convert.ToInt32(xr.ReadString());
                    this.m_SoundLamp.BuzzerType = TR3_GateBuzzerType.TR3_BuzzerType1;
                    // The numbers 0 to 3 select TR3_BuzzerType1 to TR3_BuzzerType4, so the type
                    // number is the text value plus one. For example, "2" gives TR3_BuzzerType3,
                    // and "4" keeps TR3_BuzzerType1.
                    switch (num)
                    {
                        case 0:
                            break;
                        case 1:
                            this.m_SoundLamp.BuzzerType = TR3_GateBuzzerType.TR3_BuzzerType2;
                            break;
                        case 2:
                            this.m_SoundLamp.BuzzerType = TR3_GateBuzzerType.TR3_BuzzerType3;
                            break;
                        case 3:
                            this.m_SoundLamp.BuzzerType = TR3_GateBuzzerType.TR3_BuzzerType4;
                            break;
                    }
                }
                else if (xr.Name == "VoiceType")
                {
                    num = Convert.ToInt32(xr.ReadString());
                    this.m_SoundLamp.VoiceType = TR3_GateVoiceType.TR3_VoiceType1;
                    // The numbers 0 to 15 select TR3_VoiceType1 to TR3_VoiceType16, one above the
                    // text value. For example, "9" gives TR3_VoiceType10, while "16" or a negative
                    // number leaves the TR3_VoiceType1 set just above.
                    switch (num)
                    {
                        case 0:
                            break;
                        case 1:
                            this.m_SoundLamp.VoiceType = TR3_GateVoiceType.TR3_VoiceType2;
                            break;
                        case 2:
                            this.m_SoundLamp.VoiceType = TR3_GateVoiceType.TR3_VoiceType3;
                            break;
                        case 3:
                            this.m_SoundLamp.VoiceType = TR3_GateVoiceType.TR3_VoiceType4;
                            break;
                        case 4:
                            this.m_SoundLamp.VoiceType = TR3_GateVoiceType.TR3_VoiceType5;
                            break;
                        case 5:
                            this.m_SoundLamp.VoiceType = TR3_GateVoiceType.TR3_VoiceType6;
                            break;
                        case 6:
                            this.m_SoundLamp.VoiceType = TR3_GateVoiceType.TR3_VoiceType7;
                            break;
                        case 7:
                            this.m_SoundLamp.VoiceType = TR3_GateVoiceType.TR3_VoiceType8;
                            break;
                        case 8:
                            this.m_SoundLamp.VoiceType = TR3_GateVoiceType.TR3_VoiceType9;
                            break;
                        case 9:
                            this.m_SoundLamp.VoiceType = TR3_GateVoiceType.TR3_VoiceType10;
                            break;
                        case 10:
                            this.m_SoundLamp.VoiceType = TR3_GateVoiceType.TR3_VoiceType11;
                            break;
                        case 11:
                            this.m_SoundLamp.VoiceType = TR3_GateVoiceType.TR3_VoiceType12;
                            break;
                        case 12:
                            this.m_SoundLamp.VoiceType = TR3_GateVoiceType.TR3_VoiceType13;
                            break;
                        case 13:
                            this.m_SoundLamp.VoiceType = TR3_GateVoiceType.TR3_VoiceType14;
                            break;
                        case 14:
                            this.m_SoundLamp.VoiceType = TR3_GateVoiceType.TR3_VoiceType15;
                            break;
                        case 15:
                            this.m_SoundLamp.VoiceType = TR3_GateVoiceType.TR3_VoiceType16;
                            break;
                    }
                }
                else if (xr.Name == "Volume")
                {
                    // Volume is limited only by the byte range here: "200" is stored as is and
                    // "300" throws OverflowException.
                    this.m_SoundLamp.Volume = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "LampType")
                {
                    num = Convert.ToInt32(xr.ReadString());
                    this.m_SoundLamp.LampType = TR3_GateLampType.TR3_LampType1;
                    // LampType uses the same scheme as BuzzerType: 0 to 3 select TR3_LampType1 to
                    // TR3_LampType4, and any other number keeps TR3_LampType1.
                    switch (num)
                    {
                        case 0:
                            break;
                        case 1:
                            this.m_SoundLamp.LampType = TR3_GateLampType.TR3_LampType2;
                            break;
                        case 2:
                            this.m_SoundLamp.LampType = TR3_GateLampType.TR3_LampType3;
                            break;
                        case 3:
                            this.m_SoundLamp.LampType = TR3_GateLampType.TR3_LampType4;
                            break;
                    }
                }
                else if (xr.Name == "SoundLampTime")
                {
                    // SoundLampTime accepts 0 to 65535. Larger values throw OverflowException and
                    // leave the old time.
                    this.m_SoundLamp.SoundLampTime = Convert.ToUInt16(xr.ReadString());
                }
            }
            catch (Exception exception1)
            {
                throw exception1;
            }
        }

        /// <summary>
        /// Fills m_ISO15693ThroughCmd. It takes the direct-command type, a response length, eight
        /// two-way option flags stored in DirectOption, and the data to send as raw text.
        /// </summary>
        private void ReadElement_ISO15693ThroughCmdInfo(XmlReader xr)
        {
            try
            {
                if (xr.Name == "DirectType")
                {
                    this.m_ISO15693ThroughCmd.DirectType = ISO15693DirectType.ISO15693_L;
                    // This switch compares the raw text, not a parsed number. "0" to "4" pick a
                    // type, but "01" or " 1" match no case and leave ISO15693_L. The numeric
                    // switches elsewhere in this class would read "01" as 1.
                    switch (xr.ReadString())
                    {
                        case "0":
                            break;
                        case "1":
                            this.m_ISO15693ThroughCmd.DirectType = ISO15693DirectType.ISO15693_PC_LSB_1;
                            break;
                        case "2":
                            this.m_ISO15693ThroughCmd.DirectType = ISO15693DirectType.ISO15693_S_MSB_1;
                            break;
                        case "3":
                            this.m_ISO15693ThroughCmd.DirectType = ISO15693DirectType.ISO15693_M_HEX;
                            break;
                        case "4":
                            this.m_ISO15693ThroughCmd.DirectType = ISO15693DirectType.ISO15693_S_HEX;
                            break;
                    }
                }
                else if (xr.Name == "Resplen")
                {
                    // Resplen is a single byte, so it takes 0 to 255 as decimal text. Any other
                    // text throws.
                    this.m_ISO15693ThroughCmd.Resplen = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "Sub_carrier")
                {
                    // Each DirectOption entry picks the first enum value for text "0" and the
                    // second for anything else. For example, Sub_carrier "0" gives SC_1 and "1"
                    // gives SC_2.
                    this.m_ISO15693ThroughCmd.DirectOption.Sub_carrier = (xr.ReadString() == "0") ? Sub_carrier_flag.SC_1 : Sub_carrier_flag.SC_2;
                }
                else if (xr.Name == "Inventory")
                {
                    this.m_ISO15693ThroughCmd.DirectOption.Inventory = (xr.ReadString() == "0") ? Inventory_flag.NO_Inventory : Inventory_flag.Inventory;
                }
                else if (xr.Name == "ProtocolExtension")
                {
                    this.m_ISO15693ThroughCmd.DirectOption.ProtocolExtension = (xr.ReadString() == "0") ? ProtocolExtension_flag.NO_ProtocolExtension : ProtocolExtension_flag.ProtocolExtension;
                }
                else if (xr.Name == "Select")
                {
                    this.m_ISO15693ThroughCmd.DirectOption.Select = (xr.ReadString() == "0") ? Select_flag.NO_Select : Select_flag.Select;
                }
                else if (xr.Name == "Address")
                {
                    this.m_ISO15693ThroughCmd.DirectOption.Address = (xr.ReadString() == "0") ? Address_flag.NO_Address : Address_flag.Address;
                }
                else if (xr.Name == "AFI")
                {
                    // Here AFI is only a yes/no flag. The inventory-read method below uses the
                    // same element name for a byte value, so the destination depends on which
                    // method handles the element.
                    this.m_ISO15693ThroughCmd.DirectOption.AFI = (xr.ReadString() == "0") ? AFI_flag.NO_AFI : AFI_flag.AFI;
                }
                else if (xr.Name == "Nb_slots")
                {
                    // Text "0" gives Nb_slots1 and any other text gives Nb_slots16.
                    this.m_ISO15693ThroughCmd.DirectOption.Nb_slots = (xr.ReadString() == "0") ? Nb_slots_flag.Nb_slots1 : Nb_slots_flag.Nb_slots16;
                }
                else if (xr.Name == "Option")
                {
                    this.m_ISO15693ThroughCmd.DirectOption.Option = (xr.ReadString() == "0") ? Option_flag.NO_Option : Option_flag.Option;
                }
                else if (xr.Name == "SendData")
                {
                    // SendData is stored exactly as read, with no trimming, parsing or length
                    // check in this method.
                    this.m_ISO15693ThroughCmd.SendData = xr.ReadString();
                }
            }
            catch (Exception exception1)
            {
                throw exception1;
            }
        }

        /// <summary>
        /// Fills m_NXP_SetPassword: a random-number string, a PassID choice, and four password
        /// bytes PSW01 to PSW04.
        /// </summary>
        private void ReadElement_NXP_SetPasswordInfo(XmlReader xr)
        {
            try
            {
                int num = 0;
                if (xr.Name == "RandomNumber")
                {
                    // RandomNumber is kept as the unconverted element text and is not parsed here.
                    this.m_NXP_SetPassword.RandomNumber = xr.ReadString();
                }
                else if (xr.Name == "PassID")
                {
                    num = Convert.ToInt32(xr.ReadString());
                    // The text is converted before this default is written, so unparsable text
                    // leaves the previous PassID in place.
                    this.m_NXP_SetPassword.PassID = NXP_PassID.PSW1;
                    // Recognised numbers: 1 and 3 give PSW1, 2 gives PSW2, 4 gives PSW1_1, 8 gives
                    // PSW1_3 and 10 gives PSW1_4. Any other number, such as 5 or 16, also ends
                    // with PSW1.
                    switch (num)
                    {
                        case 1:
                            break;
                        case 2:
                            this.m_NXP_SetPassword.PassID = NXP_PassID.PSW2;
                            break;
                        case 4:
                            this.m_NXP_SetPassword.PassID = NXP_PassID.PSW1_1;
                            break;
                        case 8:
                            this.m_NXP_SetPassword.PassID = NXP_PassID.PSW1_3;
                            break;
                        case 10:
                            this.m_NXP_SetPassword.PassID = NXP_PassID.PSW1_4;
                            break;
                        // Case 3 adds nothing, so it ends the same way as an unlisted number: with
                        // the PSW1 default.
                        case 3:
                            break;
                    }
                }
                else if (xr.Name == "PSW01")
                {
                    // Each password part is a separate decimal byte. For example, "18" is stored
                    // as 18, while hex text such as "1F" throws FormatException.
                    this.m_NXP_SetPassword.PSW01 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "PSW02")
                {
                    this.m_NXP_SetPassword.PSW02 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "PSW03")
                {
                    this.m_NXP_SetPassword.PSW03 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "PSW04")
                {
                    this.m_NXP_SetPassword.PSW04 = Convert.ToByte(xr.ReadString());
                }
            }
            catch (Exception exception1)
            {
                throw exception1;
            }
        }

        /// <summary>
        /// Fills m_NXP_WritePassword with the same PassID mapping and the same four password bytes
        /// as the set-password method. There is no RandomNumber branch, so such an element is
        /// ignored here.
        /// </summary>
        private void ReadElement_NXP_WritePasswordInfo(XmlReader xr)
        {
            try
            {
                int num = 0;
                if (xr.Name == "PassID")
                {
                    num = Convert.ToInt32(xr.ReadString());
                    this.m_NXP_WritePassword.PassID = NXP_PassID.PSW1;
                    // The mapping is 1 or 3 to PSW1, 2 to PSW2, 4 to PSW1_1, 8 to PSW1_3 and 10 to
                    // PSW1_4. Every other number keeps the PSW1 written above.
                    switch (num)
                    {
                        case 1:
                            break;
                        case 2:
                            this.m_NXP_WritePassword.PassID = NXP_PassID.PSW2;
                            break;
                        case 4:
                            this.m_NXP_WritePassword.PassID = NXP_PassID.PSW1_1;
                            break;
                        case 8:
                            this.m_NXP_WritePassword.PassID = NXP_PassID.PSW1_3;
                            break;
                        case 10:
                            this.m_NXP_WritePassword.PassID = NXP_PassID.PSW1_4;
                            break;
                        case 3:
                            break;
                    }
                }
                else if (xr.Name == "PSW01")
                {
                    // These password bytes accept 0 to 255, the same as the set-password method.
                    this.m_NXP_WritePassword.PSW01 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "PSW02")
                {
                    this.m_NXP_WritePassword.PSW02 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "PSW03")
                {
                    this.m_NXP_WritePassword.PSW03 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "PSW04")
                {
                    this.m_NXP_WritePassword.PSW04 = Convert.ToByte(xr.ReadString());
                }
            }
            catch (Exception exception1)
            {
                throw exception1;
            }
        }

        /// <summary>
        /// Fills only m_NXP_LockPassword.PassID. Every other element name is ignored without
        /// reading its text.
        /// </summary>
        private void ReadElement_NXP_LockPasswordInfo(XmlReader xr)
        {
            try
            {
                int num = 0;
                if (xr.Name == "PassID")
                {
                    num = Convert.ToInt32(xr.ReadString());
                    this.m_NXP_LockPassword.PassID = NXP_PassID.PSW1;
                    // The numbers map exactly as in the set-password and write-password methods,
                    // and unlisted numbers fall back to PSW1.
                    switch (num)
                    {
                        case 1:
                            break;
                        case 2:
                            this.m_NXP_LockPassword.PassID = NXP_PassID.PSW2;
                            break;
                        case 4:
                            this.m_NXP_LockPassword.PassID = NXP_PassID.PSW1_1;
                            break;
                        case 8:
                            this.m_NXP_LockPassword.PassID = NXP_PassID.PSW1_3;
                            break;
                        case 10:
                            this.m_NXP_LockPassword.PassID = NXP_PassID.PSW1_4;
                            break;
                        case 3:
                            break;
                    }
                }
            }
            catch (Exception exception1)
            {
                throw exception1;
            }
        }

        /// <summary>
        /// Fills m_NXP_ProtectPage with a page number byte and a protection status.
        /// </summary>
        private void ReadElement_NXP_ProtectPageInfo(XmlReader xr)
        {
            try
            {
                int num = 0;
                if (xr.Name == "PageNumber")
                {
                    this.m_NXP_ProtectPage.PageNumber = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "ProtectionStatus")
                {
                    num = Convert.ToInt32(xr.ReadString());
                    this.m_NXP_ProtectPage.ProtectionStatus = NXP_ProtectionStatus.NotProtected;
                    // The text is read as a decimal int. "0" gives NotProtected, "1" gives
                    // ReadProtected, "10" gives WriteProtected and "11" gives ReadWriteProtected.
                    // "2", "3" or "12" match no case and leave NotProtected.
                    switch (num)
                    {
                        case 0:
                            break;
                        case 1:
                            this.m_NXP_ProtectPage.ProtectionStatus = NXP_ProtectionStatus.ReadProtected;
                            break;
                        case 10:
                            this.m_NXP_ProtectPage.ProtectionStatus = NXP_ProtectionStatus.WriteProtected;
                            break;
                        case 11:
                            this.m_NXP_ProtectPage.ProtectionStatus = NXP_ProtectionStatus.ReadWriteProtected;
                            break;
                    }
                }
            }
            catch (Exception exception1)
            {
                throw exception1;
            }
        }

        /// <summary>
        /// Fills m_NXP_ProtectPage2. It takes a PPAd byte, two protection statuses (PageL_St and
        /// PageH_St), a random-number string, four read-password and four write-password bytes, and
        /// two flags.
        /// </summary>
        private void ReadElement_NXP_ProtectPageInfo2(XmlReader xr)
        {
            try
            {
                int num = 0;
                if (xr.Name == "PPAd")
                {
                    this.m_NXP_ProtectPage2.PPAd = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "PageL_St")
                {
                    num = Convert.ToInt32(xr.ReadString());
                    this.m_NXP_ProtectPage2.PageL_St = NXP_ProtectionStatus.NotProtected;
                    // PageL_St uses the same decimal mapping as ProtectionStatus above: 0, 1, 10
                    // and 11, with every other number giving NotProtected.
                    switch (num)
                    {
                        case 0:
                            break;
                        case 1:
                            this.m_NXP_ProtectPage2.PageL_St = NXP_ProtectionStatus.ReadProtected;
                            break;
                        case 10:
                            this.m_NXP_ProtectPage2.PageL_St = NXP_ProtectionStatus.WriteProtected;
                            break;
                        case 11:
                            this.m_NXP_ProtectPage2.PageL_St = NXP_ProtectionStatus.ReadWriteProtected;
                            break;
                    }
                }
                else if (xr.Name == "PageH_St")
                {
                    num = Convert.ToInt32(xr.ReadString());
                    this.m_NXP_ProtectPage2.PageH_St = NXP_ProtectionStatus.NotProtected;
                    // PageH_St is set independently of PageL_St. An element for one leaves the
                    // other as it was.
                    switch (num)
                    {
                        case 0:
                            break;
                        case 1:
                            this.m_NXP_ProtectPage2.PageH_St = NXP_ProtectionStatus.ReadProtected;
                            break;
                        case 10:
                            this.m_NXP_ProtectPage2.PageH_St = NXP_ProtectionStatus.WriteProtected;
                            break;
                        case 11:
                            this.m_NXP_ProtectPage2.PageH_St = NXP_ProtectionStatus.ReadWriteProtected;
                            break;
                    }
                }
                else if (xr.Name == "RandomNumber")
                {
                    // RandomNumber is stored as raw text, as in the set-password and certification
                    // methods.
                    this.m_NXP_ProtectPage2.RandomNumber = xr.ReadString();
                }
                else if (xr.Name == "RDPSW01")
                {
                    // The RDPSW bytes and the WRPSW bytes are four separate single-byte values,
                    // each parsed on its own.
                    this.m_NXP_ProtectPage2.RDPSW01 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "RDPSW02")
                {
                    this.m_NXP_ProtectPage2.RDPSW02 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "RDPSW03")
                {
                    this.m_NXP_ProtectPage2.RDPSW03 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "RDPSW04")
                {
                    this.m_NXP_ProtectPage2.RDPSW04 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "WRPSW01")
                {
                    this.m_NXP_ProtectPage2.WRPSW01 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "WRPSW02")
                {
                    this.m_NXP_ProtectPage2.WRPSW02 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "WRPSW03")
                {
                    this.m_NXP_ProtectPage2.WRPSW03 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "WRPSW04")
                {
                    this.m_NXP_ProtectPage2.WRPSW04 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "RDSetExe")
                {
                    // This flag is false only for the exact text "0". Any other text, including
                    // "false", sets it to true.
                    this.m_NXP_ProtectPage2.RDSetExe = xr.ReadString() != "0";
                }
                else if (xr.Name == "WRSetExe")
                {
                    this.m_NXP_ProtectPage2.WRSetExe = xr.ReadString() != "0";
                }
            }
            catch (Exception exception1)
            {
                throw exception1;
            }
        }

        /// <summary>
        /// Reads only PageNumber into m_NXP_LockPageProtectionCondition. Every other element is
        /// ignored.
        /// </summary>
        private void ReadElement_NXP_LockPageProtectionConditionInfo(XmlReader xr)
        {
            try
            {
                if (xr.Name == "PageNumber")
                {
                    this.m_NXP_LockPageProtectionCondition.PageNumber = Convert.ToByte(xr.ReadString());
                }
            }
            catch (Exception exception1)
            {
                throw exception1;
            }
        }

        /// <summary>
        /// Fills the two EAS ID bytes of m_NXP_WriteEASID, each 0 to 255 as decimal text.
        /// </summary>
        private void ReadElement_NXP_WriteEASIDInfo(XmlReader xr)
        {
            try
            {
                if (xr.Name == "EASID01")
                {
                    this.m_NXP_WriteEASID.EASID01 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "EASID02")
                {
                    this.m_NXP_WriteEASID.EASID02 = Convert.ToByte(xr.ReadString());
                }
            }
            catch (Exception exception1)
            {
                throw exception1;
            }
        }

        /// <summary>
        /// Fills m_NXP_InventoryRead: a read-data choice, start block, block length, AFI value, AFI
        /// option flag, extra option byte and mask length.
        /// </summary>
        private void ReadElement_NXP_InventoryReadInfo(XmlReader xr)
        {
            try
            {
                if (xr.Name == "ReadData")
                {
                    // Text "0" selects PageDataANDEASAlarmFlag and any other text selects
                    // PageDataOnly.
                    this.m_NXP_InventoryRead.ReadData = (xr.ReadString() == "0") ? NXP_ReadData.PageDataANDEASAlarmFlag : NXP_ReadData.PageDataOnly;
                }
                else if (xr.Name == "StartBlock")
                {
                    this.m_NXP_InventoryRead.StartBlock = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "ReadBlockLength")
                {
                    // StartBlock and ReadBlockLength are each parsed on their own. This method
                    // does not check them against each other.
                    this.m_NXP_InventoryRead.ReadBlockLength = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "AFI")
                {
                    // Unlike the ISO 15693 AFI flag, AFI here is a full byte value from 0 to 255.
                    this.m_NXP_InventoryRead.AFI = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "AFIOption")
                {
                    // Text "0" gives AFIOption_OFF and any other text gives AFIOption_ON.
                    this.m_NXP_InventoryRead.AFIOption = (xr.ReadString() == "0") ? RFID_AFIOption.AFIOption_OFF : RFID_AFIOption.AFIOption_ON;
                }
                else if (xr.Name == "ExtOption")
                {
                    this.m_NXP_InventoryRead.ExtOption = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "MaskLength")
                {
                    // MaskLength is stored as a byte with no check against any other field in this
                    // method.
                    this.m_NXP_InventoryRead.MaskLength = Convert.ToByte(xr.ReadString());
                }
            }
            catch (Exception exception1)
            {
                throw exception1;
            }
        }

        /// <summary>
        /// Fills m_NXP_EASAlarm: an option flag, an EAS ID mask switch with its length, and two EAS
        /// ID bytes.
        /// </summary>
        private void ReadElement_NXP_EASAlarmInfo(XmlReader xr)
        {
            try
            {
                if (xr.Name == "Option")
                {
                    // This uses the same Option_flag mapping as the ISO 15693 pass-through: "0"
                    // gives NO_Option and anything else gives Option.
                    this.m_NXP_EASAlarm.Option = (xr.ReadString() == "0") ? Option_flag.NO_Option : Option_flag.Option;
                }
                else if (xr.Name == "EASIDMask")
                {
                    // Text "0" gives EASIDMask_OFF and any other text gives EASIDMask_ON.
                    this.m_NXP_EASAlarm.EASIDMask = (xr.ReadString() == "0") ? NXP_EASIDMask.EASIDMask_OFF : NXP_EASIDMask.EASIDMask_ON;
                }
                else if (xr.Name == "EASIDMaskLength")
                {
                    // EASIDMaskLength and the ID bytes are parsed separately, so their values are
                    // not checked against one another here.
                    this.m_NXP_EASAlarm.EASIDMaskLength = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "EASID01")
                {
                    this.m_NXP_EASAlarm.EASID01 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "EASID02")
                {
                    this.m_NXP_EASAlarm.EASID02 = Convert.ToByte(xr.ReadString());
                }
            }
            catch (Exception exception1)
            {
                throw exception1;
            }
        }

        /// <summary>
        /// Fills m_NXP_Certification with a random-number string, five groups of four password
        /// bytes (RD, WR, PR, DS and EA) and one SetExe flag per group.
        /// </summary>
        private void ReadElement_NXP_CertificationInfo(XmlReader xr)
        {
            try
            {
                if (xr.Name == "RandomNumber")
                {
                    this.m_NXP_Certification.RandomNumber = xr.ReadString();
                }
                else if (xr.Name == "RDPSW01")
                {
                    // Every password byte in this method is decimal text from 0 to 255. The first
                    // value that fails to parse stops the call and leaves that byte unchanged.
                    this.m_NXP_Certification.RDPSW01 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "RDPSW02")
                {
                    this.m_NXP_Certification.RDPSW02 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "RDPSW03")
                {
                    this.m_NXP_Certification.RDPSW03 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "RDPSW04")
                {
                    this.m_NXP_Certification.RDPSW04 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "WRPSW01")
                {
                    this.m_NXP_Certification.WRPSW01 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "WRPSW02")
                {
                    this.m_NXP_Certification.WRPSW02 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "WRPSW03")
                {
                    this.m_NXP_Certification.WRPSW03 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "WRPSW04")
                {
                    this.m_NXP_Certification.WRPSW04 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "PRPSW01")
                {
                    this.m_NXP_Certification.PRPSW01 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "PRPSW02")
                {
                    this.m_NXP_Certification.PRPSW02 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "PRPSW03")
                {
                    this.m_NXP_Certification.PRPSW03 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "PRPSW04")
                {
                    this.m_NXP_Certification.PRPSW04 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "DSPSW01")
                {
                    this.m_NXP_Certification.DSPSW01 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "DSPSW02")
                {
                    this.m_NXP_Certification.DSPSW02 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "DSPSW03")
                {
                    this.m_NXP_Certification.DSPSW03 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "DSPSW04")
                {
                    this.m_NXP_Certification.DSPSW04 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "EAPSW01")
                {
                    this.m_NXP_Certification.EAPSW01 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "EAPSW02")
                {
                    this.m_NXP_Certification.EAPSW02 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "EAPSW03")
                {
                    this.m_NXP_Certification.EAPSW03 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "EAPSW04")
                {
                    this.m_NXP_Certification.EAPSW04 = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "RDSetExe")
                {
                    // Each of the five SetExe flags is false only for the exact text "0" and true
                    // for any other text.
                    this.m_NXP_Certification.RDSetExe = xr.ReadString() != "0";
                }
                else if (xr.Name == "WRSetExe")
                {
                    this.m_NXP_Certification.WRSetExe = xr.ReadString() != "0";
                }
                else if (xr.Name == "PRSetExe")
                {
                    this.m_NXP_Certification.PRSetExe = xr.ReadString() != "0";
                }
                else if (xr.Name == "DSSetExe")
                {
                    this.m_NXP_Certification.DSSetExe = xr.ReadString() != "0";
                }
                else if (xr.Name == "EASetExe")
                {
                    this.m_NXP_Certification.EASetExe = xr.ReadString() != "0";
                }
            }
            catch (Exception exception1)
            {
                // Exceptions from ReadString or Convert leave this method here, after any fields
                // set by earlier calls have already been stored.
                throw exception1;
            }
        }
    }
}
