/*
 * Fills in-memory command settings from XML. Each ReadElement_ method takes an XmlReader already
 * positioned on one child element, picks the branch whose element name matches exactly, consumes
 * that element's text with ReadString and stores the converted value in one property of an m_
 * settings object held by the class. Text becomes an enum in one of two ways: a two-way test where
 * "0" picks one value and any other text the other, or a switch that first assigns a fallback and
 * overwrites it only for listed codes, so unlisted codes quietly keep the fallback. Numeric fields
 * go through Convert, so non-numeric or out-of-range text throws and the exception is rethrown to
 * the caller. Element names a method does not know are skipped without reading, and because each
 * call sets at most one property, a settings object is built up over one call per element, with a
 * repeated element overwriting the earlier value.
 */
using System;
using System.Xml;
using TR3NET2008Lib;
using Res = TR3RWManager.Properties.Resources;

namespace TR3RWManager
{
	partial class xmlTR3RWManager
	{
		#region メソッド

		#region TR2(TR-2001～2006LAN)用
        // prop 31：TR2ControlBuzzer送信
        private void ReadElement_CtrlBuzzerInfo(XmlReader xr)
        {
            // Every handler wraps its work in the same try/catch. The catch does no cleanup and
            // only rethrows, so a FormatException or OverflowException from Convert reaches the
            // caller, and any property already set by earlier calls stays set.
            try
            {
                // calc holds the numeric code parsed from the element text; its initial 0 is never
                // read before it is overwritten.
                int calc = 0;
                // Name tests use string ==, which is ordinal and case-sensitive. An element
                // spelled "requestResponse" falls through to the empty else branch and leaves
                // m_CtrlBuzzer untouched.
                if (xr.Name == "RequestResponse")
                {
                    // Only the exact text "0" gives Request; "1", an empty element, or "0" padded
                    // with whitespace all give Response.
                    m_CtrlBuzzer.RequestResponse = (xr.ReadString() == "0" ? TR3_RequestResponse.RequestResponse_Request : TR3_RequestResponse.RequestResponse_Response);
                }
                else if (xr.Name == "BuzzerSound")
                {
                    // The fallback is stored before the text is parsed. If Convert.ToInt32 throws
                    // on text such as "abc", the buzzer sound has already been reset to Off when
                    // the exception leaves the method.
                    m_CtrlBuzzer.BuzzerSound = TR3_BuzzerSound.BuzzerSound_Off;
                    // Convert.ToInt32 accepts surrounding whitespace and a sign, so " 3 " parses
                    // to 3, but an empty element throws FormatException. The string comparisons
                    // against "0" elsewhere have no such tolerance.
                    calc = Convert.ToInt32(xr.ReadString());
                    // Codes 1 to 8 map one to one onto BuzzerSound_1 to _8. Code 0 and any other
                    // value, including 255, leave Off.
                    switch (calc)
                    {
                        // Case 0 adds nothing beyond the fallback already stored; removing it
                        // would not change the result.
                        case 0:
                            break;
                        case 1:
                            m_CtrlBuzzer.BuzzerSound = TR3_BuzzerSound.BuzzerSound_1;
                            break;
                        case 2:
                            m_CtrlBuzzer.BuzzerSound = TR3_BuzzerSound.BuzzerSound_2;
                            break;
                        case 3:
                            m_CtrlBuzzer.BuzzerSound = TR3_BuzzerSound.BuzzerSound_3;
                            break;
                        case 4:
                            m_CtrlBuzzer.BuzzerSound = TR3_BuzzerSound.BuzzerSound_4;
                            break;
                        case 5:
                            m_CtrlBuzzer.BuzzerSound = TR3_BuzzerSound.BuzzerSound_5;
                            break;
                        case 6:
                            m_CtrlBuzzer.BuzzerSound = TR3_BuzzerSound.BuzzerSound_6;
                            break;
                        case 7:
                            m_CtrlBuzzer.BuzzerSound = TR3_BuzzerSound.BuzzerSound_7;
                            break;
                        case 8:
                            m_CtrlBuzzer.BuzzerSound = TR3_BuzzerSound.BuzzerSound_8;
                            break;
                    }
                }
                else
                {
                    //for debug
                }
            }
            catch (Exception ex)
            {
                // ex is rethrown as it is; nothing is logged, wrapped or undone before it leaves
                // the method.
                throw ex;
            }
        }

        // prop 33③～⑦：TR2StartScanning送信
        private void ReadElement_CtrlLEDBuzzerInfo(XmlReader xr)
        {
            try
            {
                int calc = 0;
                // This handler covers five elements of m_CtrlLEDBuzzer. CtrlPort, LEDMode and
                // BuzzerSound use the fallback-then-switch pattern, while LEDTime and BuzzerTime
                // are stored as plain bytes.
                if (xr.Name == "CtrlPort")
                {
                    // As in the buzzer-only handler, the NoAction fallback is assigned before
                    // parsing, so a parse failure still leaves the port reset. Code 1 selects the
                    // green LED, 2 the red LED, and 3 or higher falls back to NoAction.
                    m_CtrlLEDBuzzer.CtrlPort = TR3_CtrlPort.CtrlPort_NoAction;
                    calc = Convert.ToInt32(xr.ReadString());
                    switch (calc)
                    {
                        case 0:
                            break;
                        case 1:
                            m_CtrlLEDBuzzer.CtrlPort = TR3_CtrlPort.CtrlPort_GreenLED;
                            break;
                        case 2:
                            m_CtrlLEDBuzzer.CtrlPort = TR3_CtrlPort.CtrlPort_RedLED;
                            break;
                    }
                }
                else if (xr.Name == "LEDMode")
                {
                    // LEDMode maps 0 to Off, 1 to On and 2 to Blinking; an unlisted code such as 5
                    // leaves Off, and a parse failure also leaves Off because the fallback was
                    // already written.
                    m_CtrlLEDBuzzer.LEDMode = TR3_LEDMode.LEDMode_Off;
                    calc = Convert.ToInt32(xr.ReadString());
                    switch (calc)
                    {
                        case 0:
                            break;
                        case 1:
                            m_CtrlLEDBuzzer.LEDMode = TR3_LEDMode.LEDMode_On;
                            break;
                        case 2:
                            m_CtrlLEDBuzzer.LEDMode = TR3_LEDMode.LEDMode_Blinking;
                            break;
                    }
                }
                else if (xr.Name == "LEDTime")
                {
                    // Convert.ToByte limits the time to 0–255. "256" or "-1" throws
                    // OverflowException, and the previous LEDTime is kept because nothing was
                    // assigned.
                    m_CtrlLEDBuzzer.LEDTime = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "BuzzerSound")
                {
                    // Uses the same mapping as m_CtrlBuzzer for 0–8, with one extra code: 255
                    // selects BuzzerSound_ALWAYS. Codes 9 to 254 fall back to Off.
                    m_CtrlLEDBuzzer.BuzzerSound = TR3_BuzzerSound.BuzzerSound_Off;
                    calc = Convert.ToInt32(xr.ReadString());
                    switch (calc)
                    {
                        case 0:
                            break;
                        case 1:
                            m_CtrlLEDBuzzer.BuzzerSound = TR3_BuzzerSound.BuzzerSound_1;
                            break;
                        case 2:
                            m_CtrlLEDBuzzer.BuzzerSound = TR3_BuzzerSound.BuzzerSound_2;
                            break;
                        case 3:
                            m_CtrlLEDBuzzer.BuzzerSound = TR3_BuzzerSound.BuzzerSound_3;
                            break;
                        case 4:
                            m_CtrlLEDBuzzer.BuzzerSound = TR3_BuzzerSound.BuzzerSound_4;
                            break;
                        case 5:
                            m_CtrlLEDBuzzer.BuzzerSound = TR3_BuzzerSound.BuzzerSound_5;
                            break;
                        case 6:
                            m_CtrlLEDBuzzer.BuzzerSound = TR3_BuzzerSound.BuzzerSound_6;
                            break;
                        case 7:
                            m_CtrlLEDBuzzer.BuzzerSound = TR3_BuzzerSound.BuzzerSound_7;
                            break;
                        case 8:
                            m_CtrlLEDBuzzer.BuzzerSound = TR3_BuzzerSound.BuzzerSound_8;
                            break;
                        // Only this handler maps 255 to ALWAYS; m_CtrlBuzzer turns the same text
                        // "255" into Off.
                        case 255:
                            m_CtrlLEDBuzzer.BuzzerSound = TR3_BuzzerSound.BuzzerSound_ALWAYS;
                            break;
                    }
                }
                else if (xr.Name == "BuzzerTime")
                {
                    // BuzzerTime has the same 0–255 range and overflow behaviour as LEDTime.
                    m_CtrlLEDBuzzer.BuzzerTime = Convert.ToByte(xr.ReadString());
                }
                else
                {
                    //for debug
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // prop 37(43)：TR2SetReadAction送信
        private void ReadElement_RWActionModeInfo(XmlReader xr)
        {
            try
            {
                int calc = 0;
                if (xr.Name == "ScanMode")
                {
                    // Here the text is parsed before the fallback is written, the reverse of the
                    // LED handlers. If parsing throws, ScanMode keeps its previous value instead
                    // of being reset to SINGLE.
                    calc = Convert.ToInt32(xr.ReadString());
                    m_RWActionMode.ScanMode = TR3_ScanMode.ScanMode_SINGLE;
                    // The codes are not contiguous: 0–3 cover SINGLE, MULTI, AUTO and TYPE1, and
                    // beyond that only 24, 50, 54, 58, 63 and 64 are recognised. For example, "58"
                    // yields ScanMode_ISO15693 and "24" yields ScanMode_ISO1593, while "4" or
                    // "100" stays SINGLE.
                    switch (calc)
                    {
                        case 0:
                            break;
                        case 1:
                            m_RWActionMode.ScanMode = TR3_ScanMode.ScanMode_MULTI;
                            break;
                        case 2:
                            m_RWActionMode.ScanMode = TR3_ScanMode.ScanMode_AUTO;
                            break;
                        case 3:
                            m_RWActionMode.ScanMode = TR3_ScanMode.ScanMode_TYPE1;
                            break;
                        case 24:
                            m_RWActionMode.ScanMode = TR3_ScanMode.ScanMode_ISO1593;
                            break;
                        case 50:
                            m_RWActionMode.ScanMode = TR3_ScanMode.ScanMode_ISO6C;
                            break;
                        case 58:
                            m_RWActionMode.ScanMode = TR3_ScanMode.ScanMode_ISO15693;
                            break;
                        case 63:
                            m_RWActionMode.ScanMode = TR3_ScanMode.ScanMode_FFT1;
                            break;
                        case 64:
                            m_RWActionMode.ScanMode = TR3_ScanMode.ScanMode_FFEPC;
                            break;
                        // Case order inside a switch does not matter, so 54 listed after 64
                        // behaves the same as it would in numeric order.
                        case 54:
                            m_RWActionMode.ScanMode = TR3_ScanMode.ScanMode_ISO001;
                            break;
                    }
                }
                else if (xr.Name == "AntiColision")
                {
                    // AntiColision is spelled this way in both the element name and the property.
                    // "0" gives Auto and everything else gives Manual.
                    m_RWActionMode.AntiColision = (xr.ReadString() == "0" ? TR3_AntiColision.AntiColision_Auto : TR3_AntiColision.AntiColision_Manual);
                }
                else if (xr.Name == "ReadAction")
                {
                    // ReadAction uses the same rule: "0" gives ALWAYS and any other text gives
                    // POL.
                    m_RWActionMode.ReadAction = (xr.ReadString() == "0" ? TR3_ReadAction.ReadAction_ALWAYS : TR3_ReadAction.ReadAction_POL);
                }
                else if (xr.Name == "UseBuzzer")
                {
                    // Because only "0" disables the buzzer, "2" enables it just as "1" does.
                    m_RWActionMode.UseBuzzer = (xr.ReadString() == "0" ? TR3_UseBuzzer.UseBuzzer_NotUse : TR3_UseBuzzer.UseBuzzer_USE);
                }
                else if (xr.Name == "SendData")
                {
                    // SendData follows the same rule: "0" gives NotSend and any other text gives
                    // Send.
                    m_RWActionMode.SendData = (xr.ReadString() == "0" ? TR3_SendData.SendData_NotSend : TR3_SendData.SendData_Send);
                }
                else if (xr.Name == "SerialSpd")
                {
                    // The element carries the baud rate itself, not an index, so "38400" selects
                    // SerialSpd_38400.
                    calc = Convert.ToInt32(xr.ReadString());
                    // 19200 is the fallback, which is why its case is empty. Any rate not listed,
                    // such as 57600 or 4800, is silently stored as 19200.
                    m_RWActionMode.SerialSpd = TR3_SerialSpd.SerialSpd_19200;
                    switch (calc)
                    {
                        case 9600:
                            m_RWActionMode.SerialSpd = TR3_SerialSpd.SerialSpd_9600;
                            break;
                        case 19200:
                            break;
                        case 38400:
                            m_RWActionMode.SerialSpd = TR3_SerialSpd.SerialSpd_38400;
                            break;
                        case 115200:
                            m_RWActionMode.SerialSpd = TR3_SerialSpd.SerialSpd_115200;
                            break;
                    }
                }
                else if (xr.Name == "PolTime")
                {
                    // PolTime is stored as a plain int with no range check here, so anything Int32
                    // can hold is accepted, negatives included.
                    m_RWActionMode.PolTime = Convert.ToInt32(xr.ReadString());
                }
                else if (xr.Name == "WriteEEPROM")
                {
                    // The ternary turns "0" into false and all other text into true, so even the
                    // literal word "false" enables WriteEEPROM.
                    m_RWActionMode.WriteEEPROM = (xr.ReadString() == "0" ? false : true);
                }
                else
                {
                    //for debug
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Reads the tag-side RF settings into m_RFTagMode. Unlike the other two-way fields,
        /// Protocol keys on "2" rather than on "0".
        /// </summary>
        private void ReadElement_RFTagModeInfo(XmlReader xr)
        {
            try
            {
                if (xr.Name == "Protocol")
                {
                    // Only the exact text "2" gives RFID_I; "0", "1" and anything else give
                    // RFID_A.
                    m_RFTagMode.Protocol = (xr.ReadString() == "2" ? RFID_Protocol.RFID_I : RFID_Protocol.RFID_A);
                }
                else if (xr.Name == "Modulation")
                {
                    // Modulation maps "0" to RFID_regular and any other text to RFID_deep.
                    m_RFTagMode.Modulation = (xr.ReadString() == "0" ? RFID_Modulation.RFID_regular : RFID_Modulation.RFID_deep);
                }
                else if (xr.Name == "Subcarrier")
                {
                    // Subcarrier maps "0" to RFID_single and any other text to RFID_double.
                    m_RFTagMode.Subcarrier = (xr.ReadString() == "0" ? RFID_Subcarrier.RFID_single : RFID_Subcarrier.RFID_double);
                }
                else if (xr.Name == "WriteEEPROM")
                {
                    // This WriteEEPROM is separate from the one in m_RWActionMode. Both elements
                    // share a name, but each handler writes only its own object.
                    m_RFTagMode.WriteEEPROM = (xr.ReadString() == "0" ? false : true);
                }
                else
                {
                    //for debug
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        // prop 39(45)：TR2GetTagDataWithMask送信
        private void ReadElement_ReadInputInfo(XmlReader xr)
        {
            try
            {
                if (xr.Name == "StartBlock")
                {
                    // StartBlock must fit a byte (0–255). The StartBlockInt element is read into a
                    // separate Int16 property, and this method does not reconcile the two if both
                    // are present.
                    m_ReadInput.StartBlock = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "BlockLength")
                {
                    // BlockLength has the same 0–255 byte range; "0" is accepted as a length here
                    // without complaint.
                    m_ReadInput.BlockLength = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "LockInfo")
                {
                    // LockInfo maps "0" to false and any other text to true.
                    m_ReadInput.LockInfo = (xr.ReadString() == "0" ? false : true);
                }
                else if (xr.Name == "StartBlockInt")
                {
                    // Convert.ToInt16 accepts -32768 to 32767, so "40000" throws OverflowException
                    // and the old StartBlockInt stays.
                    m_ReadInput.StartBlockInt = Convert.ToInt16(xr.ReadString());
                }
                else
                {
                    //for debug
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // prop 41(47)：TR2WriteTag送信
        private void ReadElement_WriteInputInfo(XmlReader xr)
        {
            try
            {
                if (xr.Name == "StartBlock")
                {
                    m_WriteInput.StartBlock = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "Data")
                {
                    // Data is stored exactly as read, with no trimming and no length or format
                    // check. An empty element stores an empty string.
                    m_WriteInput.Data = xr.ReadString();
                }
                else if (xr.Name == "WriteTagType")
                {
                    // The polarity is inverted from what a "0 means off" reading suggests: "0"
                    // gives RFID_LOCK and any other text gives RFID_NOLOCK.
                    m_WriteInput.WriteTagType = (xr.ReadString() == "0" ? RFID_WriteTagType.RFID_LOCK : RFID_WriteTagType.RFID_NOLOCK);
                }
                else if (xr.Name == "StartBlockInt")
                {
                    // This is the wide form of the start block, with the same Int16 range as in
                    // the read handler.
                    m_WriteInput.StartBlockInt = Convert.ToInt16(xr.ReadString());
                }
                else
                {
                    //for debug
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // prop 41(47)
        private void ReadElement_WriteInputInfoBinary(XmlReader xr)
        {
            // Parses the same four element names with the same conversions as
            // ReadElement_WriteInputInfo but writes into m_WriteInputBinary. The two methods only
            // stay consistent if they are edited together.
            try
            {
                if (xr.Name == "StartBlock")
                {
                    m_WriteInputBinary.StartBlock = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "Data")
                {
                    // Data is kept as the raw element text; nothing here converts it to bytes or
                    // checks that it is hexadecimal.
                    m_WriteInputBinary.Data = xr.ReadString();
                }
                else if (xr.Name == "WriteTagType")
                {
                    m_WriteInputBinary.WriteTagType = (xr.ReadString() == "0" ? RFID_WriteTagType.RFID_LOCK : RFID_WriteTagType.RFID_NOLOCK);
                }
                else if (xr.Name == "StartBlockInt")
                {
                    m_WriteInputBinary.StartBlockInt = Convert.ToInt16(xr.ReadString());
                }
                else
                {
                    //for debug
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // prop 42(48)：TR2LockTag送信
        private void ReadElement_LockInputInfo(XmlReader xr)
        {
            try
            {
                if (xr.Name == "StartBlock")
                {
                    // The lock parameters reuse the byte-sized StartBlock and BlockLength fields
                    // and the same WriteTagType polarity as the write handlers.
                    m_LockInput.StartBlock = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "BlockLength")
                {
                    m_LockInput.BlockLength = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "WriteTagType")
                {
                    // As with writing, "0" gives RFID_LOCK here and any other text gives
                    // RFID_NOLOCK.
                    m_LockInput.WriteTagType = (xr.ReadString() == "0" ? RFID_WriteTagType.RFID_LOCK : RFID_WriteTagType.RFID_NOLOCK);
                }
                else if (xr.Name == "StartBlockInt")
                {
                    m_LockInput.StartBlockInt = Convert.ToInt16(xr.ReadString());
                }
                else
                {
                    //for debug
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // prop 40
        private void ReadElement_WriteMultiBlockInfo(XmlReader xr)
        {
            try
            {
                if (xr.Name == "StartBlock")
                {
                    // This handler combines the block range of the read and lock handlers with the
                    // Data string of the write handlers.
                    m_WriteMultiBlock.StartBlock = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "BlockLength")
                {
                    m_WriteMultiBlock.BlockLength = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "Data")
                {
                    // Data is stored without checking that its length agrees with BlockLength, so
                    // "BlockLength" 2 with four blocks' worth of text is accepted as it stands.
                    m_WriteMultiBlock.Data = xr.ReadString();
                }
                else if (xr.Name == "WriteTagType")
                {
                    m_WriteMultiBlock.WriteTagType = (xr.ReadString() == "0" ? RFID_WriteTagType.RFID_LOCK : RFID_WriteTagType.RFID_NOLOCK);
                }
                else if (xr.Name == "StartBlockInt")
                {
                    m_WriteMultiBlock.StartBlockInt = Convert.ToInt16(xr.ReadString());
                }
                else
                {
                    //for debug
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // prop 40
        private void ReadElement_WriteMultiBlockInfoBinary(XmlReader xr)
        {
            try
            {
                // This is the binary twin of ReadElement_WriteMultiBlockInfo: the element names
                // and conversions are identical, and only the target object
                // m_WriteMultiBlockBinary differs.
                if (xr.Name == "StartBlock")
                {
                    m_WriteMultiBlockBinary.StartBlock = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "BlockLength")
                {
                    m_WriteMultiBlockBinary.BlockLength = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "Data")
                {
                    m_WriteMultiBlockBinary.Data = xr.ReadString();
                }
                else if (xr.Name == "WriteTagType")
                {
                    m_WriteMultiBlockBinary.WriteTagType = (xr.ReadString() == "0" ? RFID_WriteTagType.RFID_LOCK : RFID_WriteTagType.RFID_NOLOCK);
                }
                else if (xr.Name == "StartBlockInt")
                {
                    m_WriteMultiBlockBinary.StartBlockInt = Convert.ToInt16(xr.ReadString());
                }
                else
                {
                    //for debug
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // prop 41(47)
        private void ReadElement_SimpleWriteInfo(XmlReader xr)
        {
            try
            {
                // Only the Data element is recognised; every other name is ignored.
                if (xr.Name == "Data")
                {
                    m_SimpleWrite.Data = xr.ReadString();
                }
                else
                {
                    //for debug
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // prop 41(47)
        private void ReadElement_SimpleWriteInfoBinary(XmlReader xr)
        {
            try
            {
                // This mirrors ReadElement_SimpleWriteInfo but stores into m_SimpleWriteBinary,
                // again without decoding the text.
                if (xr.Name == "Data")
                {
                    m_SimpleWriteBinary.Data = xr.ReadString();
                }
                else
                {
                    //for debug
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        // prop 33(37)①：cmndExecuteRDLoopCmd送信
        private void ReadElement_RDLoopCmdInfo(XmlReader xr)
        {
            try
            {
                // Eleven elements fill m_RDLoopCmd: eight two-way enum fields chosen by "0" versus
                // any other text, and three byte fields.
                if (xr.Name == "MoveMode")
                {
                    // MoveMode maps "0" to WORLD and any other text to NET.
                    m_RDLoopCmd.MoveMode = (xr.ReadString() == "0" ? TR3_MoveMode.MoveMode_WORLD : TR3_MoveMode.MoveMode_NET);
                }
                else if (xr.Name == "RequestNACK")
                {
                    // RequestNACK maps "0" to Request and any other value to NACK.
                    m_RDLoopCmd.RequestNACK = (xr.ReadString() == "0" ? TR3_RequestNACK.RequestNACK_Request : TR3_RequestNACK.RequestNACK_NACK);
                }
                else if (xr.Name == "LightGreenLED")
                {
                    m_RDLoopCmd.LightGreenLED = (xr.ReadString() == "0" ? TR3_LightGreenLED.LightGreenLED_OFF : TR3_LightGreenLED.LightGreenLED_ON);
                }
                else if (xr.Name == "LightRedLED")
                {
                    m_RDLoopCmd.LightRedLED = (xr.ReadString() == "0" ? TR3_LightRedLED.LightRedLED_OFF : TR3_LightRedLED.LightRedLED_ON);
                }
                else if (xr.Name == "UseBuzzer")
                {
                    m_RDLoopCmd.UseBuzzer = (xr.ReadString() == "0" ? TR3_UseBuzzer.UseBuzzer_NotUse : TR3_UseBuzzer.UseBuzzer_USE);
                }
                else if (xr.Name == "StartBlock")
                {
                    // StartBlock is byte-sized, so a start block above 255 cannot be expressed in
                    // this command.
                    m_RDLoopCmd.StartBlock = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "ReadByteLength")
                {
                    // ReadByteLength is a byte, so the longest length expressible here is 255.
                    m_RDLoopCmd.ReadByteLength = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "AFI")
                {
                    // AFI is parsed as decimal text: "16" stores 16, while hexadecimal text such
                    // as "0x10" or "1A" throws FormatException.
                    m_RDLoopCmd.AFI = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "AFIOption")
                {
                    // AFIOption is read independently; an AFI value is stored whether or not
                    // AFIOption says it is used.
                    m_RDLoopCmd.AFIOption = (xr.ReadString() == "0" ? RFID_AFIOption.RFID_AFI_NONE : RFID_AFIOption.RFID_AFI_USE);
                }
                else if (xr.Name == "AntiColision")
                {
                    m_RDLoopCmd.AntiColision = (xr.ReadString() == "0" ? TR3_AntiColision.AntiColision_Auto : TR3_AntiColision.AntiColision_Manual);
                }
                else if (xr.Name == "ReadAction")
                {
                    m_RDLoopCmd.ReadAction = (xr.ReadString() == "0" ? TR3_ReadAction.ReadAction_ALWAYS : TR3_ReadAction.ReadAction_POL);
                }
                else
                {
                    //for debug
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // prop 35③～⑪
        private void ReadElement_RepeatCmdInfo(XmlReader xr)
        {
            try
            {
                int calc = 0;
                if (xr.Name == "RepeatCmd")
                {
                    // The text is parsed before the fallback is written, so a bad RepeatCmd text
                    // leaves the previous setting in place.
                    calc = Convert.ToInt32(xr.ReadString());
                    // NONE is both the fallback and the explicit result for 0, so codes outside
                    // 0–35, for example 36 or -1, also end up as NONE.
                    m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_NONE;
                    // The element holds a sequential index 0–35, not the hexadecimal code shown in
                    // the trailing comments. For example, "17" selects RepeatCmd_50msec.
                    switch (calc)
                    {
                        case 0:		//0x0100
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_NONE;
                            break;
                        case 1:		//0x1100
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_50Hz;
                            break;
                        case 2:		//0x2100
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_40Hz;
                            break;
                        case 3:		//0x3100
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_30Hz;
                            break;
                        case 4:		//0x4100
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_20Hz;
                            break;
                        case 5:		//0x5100
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_15Hz;
                            break;
                        case 6:		//0x6100
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_10Hz;
                            break;
                        case 7:		//0x7100	// 6Hz
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_6Hz;	// #if TR3_HNDL
                            break;
                        case 8:		//0x8100
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_5Hz;
                            break;
                        case 9:		//0x9100	// 3Hz
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_3Hz;	// #if TR3_HNDL
                            break;
                        case 10:	//0xA100
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_2Hz;
                            break;
                        case 11:	//0xB100
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_1Hz;
                            break;
                        case 12:	//0xC100	// / 2sec
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_2sec;	// #if TR3_HNDL
                            break;
                        case 13:	//0xD100
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_3sec;
                            break;
                        case 14:	//0xE100
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_4sec;
                            break;
                        case 15:	//0xF100
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_5sec;
                            break;
                        // From index 16 onward the enum names switch from frequencies to periods.
                        // Indexes 21–23 and 29–30 map to the Type2 and Type3 variants, so "12" and
                        // "21" both name a two-second period yet produce different enum values.
                        case 16:	//0x0200	// 10msec
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_10msec;
                            break;
                        case 17:	//0x1200
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_50msec;
                            break;
                        case 18:	//0x2200
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_100msec;
                            break;
                        case 19:	//0x3200
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_500msec;
                            break;
                        case 20:	//0x4200
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_1sec;
                            break;
                        case 21:	//0x5200
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_Type2_2sec;
                            break;
                        case 22:	//0x6200
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_Type2_4sec;
                            break;
                        case 23:	//0x7200
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_Type2_5sec;
                            break;
                        case 24:	//0x0300	// 20msec
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_20msec;
                            break;
                        case 25:	//0x1300
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_60msec;
                            break;
                        case 26:	//0x2300
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_200msec;
                            break;
                        case 27:	//0x3300
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_600msec;
                            break;
                        case 28:	//0x4300
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_1_5sec;
                            break;
                        case 29:	//0x5300
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_Type3_3sec;
                            break;
                        case 30:	//0x6300
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_Type3_5sec;
                            break;
                        case 31:    //0x7300
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_6sec;
                            break;
                        // Indexes 32–35 are the shortest periods in the table, 6 to 14 msec, even
                        // though they are listed last.
                        case 32:	//0x1400	// 6msec
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_6msec;
                            break;
                        case 33:	//0x1500	// 8msec
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_8msec;
                            break;
                        case 34:	//0x1600	// 12msec
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_12msec;
                            break;
                        case 35:	//0x1700	// 14msec
                            m_RepeatCmd.RepeatCmd = TR3_RepeatCmd.RepeatCmd_14msec;
                            break;
                    }
                }
                else if (xr.Name == "RepeatCount")
                {
                    // RepeatCount is a plain int, and this method does not relate it to Unlimited,
                    // so both can be set at once.
                    m_RepeatCmd.RepeatCount = Convert.ToInt32(xr.ReadString());
                }
                else if (xr.Name == "Unlimited")
                {
                    // Unlimited maps "0" to false and any other text to true.
                    m_RepeatCmd.Unlimited = (xr.ReadString() == "0" ? false : true);
                }
                else if (xr.Name == "UseBuzzer")
                {
                    m_RepeatCmd.UseBuzzer = (xr.ReadString() == "0" ? TR3_UseBuzzer.UseBuzzer_NotUse : TR3_UseBuzzer.UseBuzzer_USE);
                }
                else if (xr.Name == "AntSelect")
                {
                    // AntSelect uses the same rule, so an empty AntSelect element turns selection
                    // on.
                    m_RepeatCmd.AntSelect = (xr.ReadString() == "0" ? false : true);	// 2007/05/18 変更）AntNoSelect→AntSelect
                }
                else if (xr.Name == "StartAntNo")
                {
                    // Any text within Int32 is accepted, and this method does not check that
                    // StartAntNo is at most EndAntNo.
                    m_RepeatCmd.StartAntNo = Convert.ToInt32(xr.ReadString());		// 2007/06/02 変更）Convert.ToByte→Convert.ToInt32
                    // 2007/7/26  変更）★TR-2004,2005,2006(LAN)用は8CH分あるのでByte超える場合あり
                    // MD280RW(TR-2001等)はByte範囲内だったので問題なかった。
                }
                else if (xr.Name == "EndAntNo")
                {
                    m_RepeatCmd.EndAntNo = Convert.ToInt32(xr.ReadString());		// 2007/06/02 変更）Convert.ToByte→Convert.ToInt32
                    // 2007/7/26  変更）★TR-2004,2005,2006(LAN)用は8CH分あるのでByte超える場合あり
                    // MD280RW(TR-2001等)はByte範囲内だったので問題なかった。
                }
                else if (xr.Name == "AntNoDivide")
                {
                    // AntNoDivide is read like the other flags: "0" gives false and anything else
                    // gives true.
                    m_RepeatCmd.AntNoDivide = (xr.ReadString() == "0" ? false : true);		// 2007/06/02 追加）
                }
                else
                {
                    //for debug
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // prop 39(45)
        private void ReadElement_DirectInputInfo(XmlReader xr)
        {
            try
            {
                // Only Data is recognised, and it is stored verbatim in m_DirectInput.
                if (xr.Name == "Data")
                {
                    m_DirectInput.Data = xr.ReadString();
                }
                else
                {
                    //for debug
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // prop 39(45)
        private void ReadElement_SetByteInfo(XmlReader xr)
        {
            try
            {
                // InputPattern maps "0" to Byte and any other text to Bit. This method still
                // stores ByteVal and every BitValNN element that appears, regardless of the
                // InputPattern value.
                if (xr.Name == "InputPattern")
                {
                    m_SetByte.InputPattern = (xr.ReadString() == "0" ? TR3_InputPattern.InputPattern_Byte : TR3_InputPattern.InputPattern_Bit);
                }
                else if (xr.Name == "AddressNo")
                {
                    // AddressNo is limited to 0–255 by Convert.ToByte.
                    m_SetByte.AddressNo = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "ByteVal")
                {
                    // ByteVal is a whole byte, 0–255; "256" throws OverflowException.
                    m_SetByte.ByteVal = Convert.ToByte(xr.ReadString());
                }
                else if (xr.Name == "BitVal00")
                {
                    // Each BitValNN element sets one flag: "0" gives BitVal_0 and any other text
                    // gives BitVal_1. The eight flags are not combined into ByteVal here, so
                    // ByteVal and the bits can disagree.
                    m_SetByte.BitVal00 = (xr.ReadString() == "0" ? TR3_BitVal.BitVal_0 : TR3_BitVal.BitVal_1);
                }
                else if (xr.Name == "BitVal01")
                {
                    m_SetByte.BitVal01 = (xr.ReadString() == "0" ? TR3_BitVal.BitVal_0 : TR3_BitVal.BitVal_1);
                }
                else if (xr.Name == "BitVal02")
                {
                    m_SetByte.BitVal02 = (xr.ReadString() == "0" ? TR3_BitVal.BitVal_0 : TR3_BitVal.BitVal_1);
                }
                else if (xr.Name == "BitVal03")
                {
                    m_SetByte.BitVal03 = (xr.ReadString() == "0" ? TR3_BitVal.BitVal_0 : TR3_BitVal.BitVal_1);
                }
                else if (xr.Name == "BitVal04")
                {
                    m_SetByte.BitVal04 = (xr.ReadString() == "0" ? TR3_BitVal.BitVal_0 : TR3_BitVal.BitVal_1);
                }
                else if (xr.Name == "BitVal05")
                {
                    m_SetByte.BitVal05 = (xr.ReadString() == "0" ? TR3_BitVal.BitVal_0 : TR3_BitVal.BitVal_1);
                }
                else if (xr.Name == "BitVal06")
                {
                    m_SetByte.BitVal06 = (xr.ReadString() == "0" ? TR3_BitVal.BitVal_0 : TR3_BitVal.BitVal_1);
                }
                else if (xr.Name == "BitVal07")
                {
                    m_SetByte.BitVal07 = (xr.ReadString() == "0" ? TR3_BitVal.BitVal_0 : TR3_BitVal.BitVal_1);
                }
                else
                {
                    //for debug
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region TR2LAN専用
        // prop 25(38)③～
        private void ReadElement_LANConfPswInfo(XmlReader xr)
        {
            try
            {
                if (xr.Name == "IPAddr")
                {
                    m_LANConfPsw.IPAddr = xr.ReadString();
                }
                else if (xr.Name == "DefaultPsw")
                {
                    // DefaultPsw maps "0" to false and any other text to true.
                    m_LANConfPsw.DefaultPsw = (xr.ReadString() == "0" ? false : true);
                }
                else if (xr.Name == "DefaultIPAddr")	// #if LANCONFPSW_DEFAULTIPADDR 20130213
                {
                    // DefaultIPAddr is read with the same "0" versus anything-else rule as
                    // DefaultPsw.
                    m_LANConfPsw.DefaultIPAddr = (xr.ReadString() == "0" ? false : true);	// 20130213
                }
                else if (xr.Name == "LANIFType")	// #if LANCONFPSW_LANIFTYPE 2010/08/03
                {
                    // LANIFType maps "0" to Ether and any other text to Wireless.
                    m_LANConfPsw.LANIFType = (xr.ReadString() == "0" ? TR3_LANIFType.Ether : TR3_LANIFType.Wireless);	// 2010/08/03
                }
                else
                {
                    //for debug
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region #if TR3_REF	// 2007/08/11  TR3REFのみ
        // prop 64    TR3SetLANInitialConfInfo送信	// 'prop 53（TR2）から変更
        private void ReadElement_LANInitialConfInfo(XmlReader xr)
        {
            try
            {
                // Only LANIFType is recognised, with the same mapping as in m_LANConfPsw but
                // stored in m_LANInitialConf.
                if (xr.Name == "LANIFType")
                {
                    m_LANInitialConf.LANIFType = (xr.ReadString() == "0" ? TR3_LANIFType.Ether : TR3_LANIFType.Wireless);
                }
                else
                {
                    //for debug
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // prop 57    TR3SetGateActionMode送信
        private void ReadElement_GateActionModeInfo(XmlReader xr)
        {
            try
            {
                int calc = 0;
                if (xr.Name == "InOutJudgeMode")
                {
                    // The text is parsed before the fallback is written, so a parse failure leaves
                    // InOutJudgeMode as it was.
                    calc = Convert.ToInt32(xr.ReadString());
                    m_GateActionMode.InOutJudgeMode = TR3_InOutJudgeMode.InOutJudgeMode_NONE;
                    // Index 0–3 selects NONE, A, D or F. There is no code for B, C or E, and any
                    // other index falls back to NONE.
                    switch (calc)
                    {
                        case 0:		//0x0100
                            break;
                        case 1:		//0x1000
                            m_GateActionMode.InOutJudgeMode = TR3_InOutJudgeMode.InOutJudgeMode_A;
                            break;
                        case 2:		//0xC000
                            m_GateActionMode.InOutJudgeMode = TR3_InOutJudgeMode.InOutJudgeMode_D;
                            break;
                        case 3:		//0xE000
                            m_GateActionMode.InOutJudgeMode = TR3_InOutJudgeMode.InOutJudgeMode_F;
                            break;
                    }
                }
                else if (xr.Name == "InfraredDirection")
                {
                    // InfraredDirection maps "0" to UNUSED and any other text to USE.
                    m_GateActionMode.InfraredDirection = (xr.ReadString() == "0" ? TR3_InfraredDirection.InfraredDirection_UNUSED : TR3_InfraredDirection.InfraredDirection_USE);
                }
                else if (xr.Name == "NoReadErrResponse")
                {
                    // This flag and the three after it share TR3_OFFON: "0" gives OFF and any
                    // other text gives ON.
                    m_GateActionMode.NoReadErrResponse = (xr.ReadString() == "0" ? TR3_OFFON.OFF : TR3_OFFON.ON);
                }
                else if (xr.Name == "XSensorMode")
                {
                    m_GateActionMode.XSensorMode = (xr.ReadString() == "0" ? TR3_OFFON.OFF : TR3_OFFON.ON);
                }
                else if (xr.Name == "EASMode")
                {
                    m_GateActionMode.EASMode = (xr.ReadString() == "0" ? TR3_OFFON.OFF : TR3_OFFON.ON);
                }
                else if (xr.Name == "SilentMode")
                {
                    m_GateActionMode.SilentMode = (xr.ReadString() == "0" ? TR3_OFFON.OFF : TR3_OFFON.ON);
                }
                else
                {
                    //for debug
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #endregion
    }
}
