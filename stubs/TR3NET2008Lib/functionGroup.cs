// Stand-in for TR3NET2008Lib.functionGroup of the absent library: the conversions between the
// bytes of a reader frame and the strings and settings that src/ shows. The reader stand-in
// (ReaderStandIn.cs) writes its frames in the layouts these read.
using System;
using System.Collections.Generic;
using System.Text;

namespace TR3NET2008Lib
{
    public static class functionGroup
    {
        private static Encoding SJIS
        {
            get
            {
                try { return Encoding.GetEncoding(932); }
                catch (Exception) { return Encoding.ASCII; }
            }
        }

        /// <summary>Hex digits of the bytes, separated by a space when spaced is true.</summary>
        public static string ByteArrayToHexString(byte[] data, bool spaced)
        {
            if (data == null) return "";
            string hex = BitConverter.ToString(data);
            return spaced ? hex.Replace("-", " ") : hex.Replace("-", "");
        }

        public static byte[] HexStringToByteArray(string hex)
        {
            hex = (hex ?? "").Replace(" ", "").Replace("-", "");
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return data;
        }

        public static string ByteArrayToSJISString(byte[] data, int start, int length)
        {
            return SJIS.GetString(data, start, length);
        }

        public static byte[] SJISStringToByteArray(string text)
        {
            return SJIS.GetBytes(text ?? "");
        }

        /// <summary>
        /// A UID travels least significant byte first and is shown most significant first:
        /// reverse turns the one order into the other.
        /// </summary>
        public static string ConstructUID(byte[] uid, bool reverse)
        {
            return ConstructUID(uid, reverse, false);
        }

        public static string ConstructUID(byte[] uid, bool reverse, bool spaced)
        {
            if (uid == null) return "";
            byte[] copy = (byte[])uid.Clone();
            if (reverse) Array.Reverse(copy);
            return ByteArrayToHexString(copy, spaced);
        }

        /// <summary>A Type A UID is shown in the order it travels.</summary>
        public static string ConstructUIDTypeA(byte[] uid, bool spaced)
        {
            return ByteArrayToHexString(uid, spaced);
        }

        public static byte[] UIDStringToByteArray(string uid, bool reverse)
        {
            byte[] data = HexStringToByteArray(uid);
            if (reverse) Array.Reverse(data);
            return data;
        }

        /// <summary>An ISO15693 UID: 16 hex digits, or with strict false any even count of them.</summary>
        public static bool CheckUIDString(string uid, bool strict)
        {
            if (uid == null || uid.Length == 0 || uid.Length % 2 != 0) return false;
            if (strict && uid.Length != 16) return false;
            foreach (char c in uid)
            {
                if (!Uri.IsHexDigit(c)) return false;
            }
            return true;
        }

        /// <summary>The chip type from the maker and type bytes of an ISO15693 UID (least significant byte first).</summary>
        public static RFTagChipType GetRFTagChipType(byte[] uid)
        {
            if (uid == null || uid.Length != 8 || uid[7] != 0xE0) return RFTagChipType.unknown;
            switch (uid[6])
            {
                case 0x04:
                    switch (uid[5] & 0x1F)
                    {
                        case 0x01: return ((uid[4] >> 3) & 0x03) == 0x02 ? RFTagChipType.ICode_SLIX : ((uid[4] >> 3) & 0x03) == 0x01 ? RFTagChipType.ICode_SLIX2 : RFTagChipType.ICode_SLI;
                        case 0x02: return RFTagChipType.ICode_SLIX_S;
                        case 0x03: return RFTagChipType.ICode_SLIX_L;
                        default: return RFTagChipType.NXP_Unknown;
                    }
                case 0x02:
                    switch (uid[5])
                    {
                        case 0x24: return RFTagChipType.ST25DV04K;
                        case 0x26: return RFTagChipType.ST25DV64K;
                        case 0x2C: return RFTagChipType.ST_M24LR16ER;
                        default: return RFTagChipType.Unknown;
                    }
                case 0x08:
                    switch (uid[5])
                    {
                        case 0x01: return RFTagChipType.FJSXL02;
                        case 0x02: return RFTagChipType.FJSXL04;
                        case 0x04: return RFTagChipType.FJSXL08;
                        default: return RFTagChipType.Unknown;
                    }
                default:
                    return RFTagChipType.TAG_ISO_Unknown;
            }
        }

        public static NXP_BlockProtectionStatus ToBlockProtectionStatus(byte status)
        {
            return new NXP_BlockProtectionStatus { Status = status };
        }

        private static TR3_OFFON Bit(byte b, int bit)
        {
            return ((b >> bit) & 1) == 1 ? TR3_OFFON.ON : TR3_OFFON.OFF;
        }

        public static BuzzerLampLEDRerayInfo ToBuzzerLampLEDRerayInfo(byte b1, byte b2)
        {
            BuzzerLampLEDRerayInfo info = new BuzzerLampLEDRerayInfo();
            info.MainAntLamp = Bit(b1, 0); info.SubAnt1Lamp = Bit(b1, 1); info.SubAnt2Lamp = Bit(b1, 2); info.SubAnt3Lamp = Bit(b1, 3);
            info.INPanelLED = Bit(b1, 4); info.OUTPanelLED = Bit(b1, 5); info.ERRPanelLED = Bit(b1, 6); info.CarrierLED = Bit(b1, 7);
            info.INSound = Bit(b2, 0); info.OUTSound = Bit(b2, 1); info.ERRSound = Bit(b2, 2); info.ExternalRerayLED = Bit(b2, 3);
            info.ExternalRerayOUT1 = Bit(b2, 4); info.ExternalRerayOUT2 = Bit(b2, 5); info.ExternalRerayOUT3 = Bit(b2, 6);
            return info;
        }

        /// <summary>An ISO15693 Get System Information answer: flags, UID (8), then DSFID, AFI, memory size (block count and size less one, as sent), IC reference as the flags say.</summary>
        public static CmdGetSystemInfo ToCmdGetSystemInfo(byte[] data)
        {
            CmdGetSystemInfo info = new CmdGetSystemInfo();
            int pos = 9;
            info.InformationFlag = data[0];
            if ((info.InformationFlag & 0x01) != 0) info.DSFID = data[pos++];
            if ((info.InformationFlag & 0x02) != 0) info.AFI = data[pos++];
            if ((info.InformationFlag & 0x04) != 0)
            {
                info.BlockCount = data[pos++];
                info.BlockSize = data[pos++] & 0x1F;
            }
            if ((info.InformationFlag & 0x08) != 0) info.ICBaseInfo = data[pos++];
            return info;
        }

        /// <summary>
        /// An ST Get System Information answer: flags, UID (8), then DSFID, AFI, memory size (a
        /// two-byte block count, then the block size, both less one as the tag sends them), IC
        /// reference as the flags say.
        /// </summary>
        public static CmdGetSystemInfo2 ToCmdGetSystemInfo2(byte[] data)
        {
            CmdGetSystemInfo2 info = new CmdGetSystemInfo2();
            int pos = 0;
            info.InformationFlag = data[pos++];
            info.UID = new byte[8];
            Array.Copy(data, pos, info.UID, 0, 8);
            pos += 8;
            if ((info.InformationFlag & 0x01) != 0) info.DSFID = data[pos++];
            if ((info.InformationFlag & 0x02) != 0) info.AFI = data[pos++];
            if ((info.InformationFlag & 0x04) != 0)
            {
                info.BlockCount = data[pos] + (data[pos + 1] << 8);
                info.BlockSize = data[pos + 2] & 0x1F;
                pos += 3;
            }
            if ((info.InformationFlag & 0x08) != 0) info.ICBaseInfo = data[pos++];
            return info;
        }

        /// <summary>An extended Get System Information answer: a two-byte block count, flag 0x10 (two-byte block numbers) without data, then the command list (0x20) and the CSI list (0x40).</summary>
        public static CmdGetSystemInfo3 ToCmdGetSystemInfo3(byte[] data)
        {
            CmdGetSystemInfo3 info = new CmdGetSystemInfo3();
            int pos = 0;
            info.InformationFlag = data[pos++];
            info.UID = new byte[8];
            Array.Copy(data, pos, info.UID, 0, 8);
            pos += 8;
            if ((info.InformationFlag & 0x01) != 0) info.DSFID = data[pos++];
            if ((info.InformationFlag & 0x02) != 0) info.AFI = data[pos++];
            if ((info.InformationFlag & 0x04) != 0)
            {
                info.BlockCount = data[pos] + (data[pos + 1] << 8);
                info.BlockSize = data[pos + 2] & 0x1F;
                pos += 3;
            }
            if ((info.InformationFlag & 0x08) != 0) info.ICBaseInfo = data[pos++];
            if ((info.InformationFlag & 0x20) != 0) { info.CommandInfo = new byte[4]; Array.Copy(data, pos, info.CommandInfo, 0, 4); pos += 4; }
            if ((info.InformationFlag & 0x40) != 0) { info.CsiInfo = new byte[data.Length - pos]; Array.Copy(data, pos, info.CsiInfo, 0, info.CsiInfo.Length); }
            return info;
        }

        public static ExIOPortInfo ToExIOPortInfo(byte b)
        {
            return new ExIOPortInfo { ExIO1CurVal = Level(b, 0), ExIO2CurVal = Level(b, 1), ExIO3CurVal = Level(b, 2) };
        }

        private static TR3_IOCurVal Level(byte b, int bit)
        {
            return ((b >> bit) & 1) == 1 ? TR3_IOCurVal.IO_HIGH : TR3_IOCurVal.IO_LOW;
        }

        public static GateActionModeInfo ToGateActionModeInfo(byte b)
        {
            GateActionModeInfo info = new GateActionModeInfo();
            info.EASMode = Bit(b, 0); info.SilentMode = Bit(b, 1); info.XSensorMode = Bit(b, 2); info.NoReadErrResponse = Bit(b, 3);
            info.InOutJudgeMode = (TR3_InOutJudgeMode)((b >> 4) & 0x03);
            info.InfraredDirection = (TR3_InfraredDirection)((b >> 6) & 0x03);
            return info;
        }

        public static IOPortInfo ToIOPortInfo(byte b1, byte b2, byte b3, byte b4)
        {
            return new IOPortInfo { Values = new byte[] { b1, b2, b3, b4 } };
        }

        /// <summary>Protocol in bits 0-1, subcarrier in bit 2, modulation in bit 3.</summary>
        public static RFTagModeInfo ToRFTagModeInfo(byte b)
        {
            RFTagModeInfo info = new RFTagModeInfo();
            info.Protocol = (RFID_Protocol)(b & 0x03);
            info.Subcarrier = (RFID_Subcarrier)((b >> 2) & 0x01);
            info.Modulation = (RFID_Modulation)((b >> 3) & 0x01);
            return info;
        }

        /// <summary>
        /// Mode byte: scan mode in bits 0-3, anticollision in bit 4, read action in bit 5, buzzer in
        /// bit 6, send data in bit 7; the second byte holds the serial speed.
        /// </summary>
        public static RWActionModeInfo ToRWActionModeInfo(byte mode, byte speed)
        {
            RWActionModeInfo info = new RWActionModeInfo();
            info.ScanMode = (TR3_ScanMode)(mode & 0x0F);
            info.AntiColision = (TR3_AntiColision)((mode >> 4) & 0x01);
            info.ReadAction = (TR3_ReadAction)((mode >> 5) & 0x01);
            info.UseBuzzer = (TR3_UseBuzzer)((mode >> 6) & 0x01);
            info.SendData = (TR3_SendData)((mode >> 7) & 0x01);
            info.SerialSpd = (TR3_SerialSpd)(speed & 0x03);
            return info;
        }
    }
}
