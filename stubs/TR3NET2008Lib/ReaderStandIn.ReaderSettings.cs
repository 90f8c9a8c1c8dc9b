// The reader stand-in's settings: anticollision mode, AFI, RF carrier setting, RF communication,
// S6700 compatibility mode, general and extended port values, antenna function, RF output level,
// auto-read and card-detection parameters, card-detection tuning and RSSI. Each write keeps the
// value and answers it in the layout of its read; a value the reader does not take is refused.
using System;
using System.Collections.Generic;

namespace TR3NET2008Lib
{
    public partial class ReaderStandIn
    {
        public byte AntiColMode, ReaderAFI, RFCarrierSetting, RFCommunication, S6700CompMode, ExIOPort, AutoRDParam;
        public byte[] IOPort = new byte[4];
        /// <summary>The antenna function per item: 0x00 LED/SW off, 0x01 LED, 0x03 SW.</summary>
        public readonly Dictionary<byte, byte> AntFunction = new Dictionary<byte, byte>();
        /// <summary>The RF output level (0x00 500mW, 0x01 300mW, 0x02 200mW, 0x03 100mW); 500mW only where the model allows it.</summary>
        public byte RFLevel = 0x01;
        public bool TxPower500mW;
        /// <summary>Card detection: mode, Type A block, ISO15693 start and end block; the margins tuning measured.</summary>
        public byte[] CDParam = new byte[4];
        public ushort CDMarginLow, CDMarginHigh;

        /// <summary>RF output level item and 500mW permission item of GetRFLevel/SetRFLevel.</summary>
        private const byte RFLevelItem = 0x07, TxPower500mWItem = 0x08;

        partial void RegisterReaderSettings()
        {
            AddSetting("AntiColMode", TR3_SendCommand.AEX_AntiCol, () => AntiColMode, v => AntiColMode = v, 3);
            AddSetting("RWAFI", TR3_SendCommand.RFC_ISO15693_AFI, () => ReaderAFI, v => ReaderAFI = v, 0xFF);
            AddSetting("RFCarrierSetting", TR3_SendCommand.RFC_RF_CARRIER_SETTING, () => RFCarrierSetting, v => RFCarrierSetting = v, 2);
            AddSetting("RFCommunication", TR3_SendCommand.RFC_RF_COMMUNICATION, () => RFCommunication, v => RFCommunication = v, 1);
            AddSetting("S6700CompMode", TR3_SendCommand.RFC_S6700_COMPATIBILITIY_MODE, () => S6700CompMode, v => S6700CompMode = v, 1);
            AddSetting("IO02Value", TR3_SendCommand.RFC_IO_EX_SETTING, () => ExIOPort, v => ExIOPort = v, 0x07);
            Add("GetIO01Value", a => Ok(TR3_SendCommand.RFC_IO_SETTING, (byte[])IOPort.Clone()));
            Add("SetIO01Value", a =>
            {
                byte[] values = ((IOPortInfo)a[0]).Values;
                if (values == null || values.Length != 4) return Refuse(ReaderError, 0x02);
                IOPort = (byte[])values.Clone();
                return Ok(TR3_SendCommand.RFC_IO_SETTING, (byte[])IOPort.Clone());
            });
            Add("GetAntLEDSW", a =>
            {
                byte value;
                AntFunction.TryGetValue((byte)a[0], out value);
                return Ok(TR3_SendCommand.ANT_OperationFunction, new byte[] { value });
            });
            Add("SetAntLEDSW", a =>
            {
                byte value = (byte)a[1];
                if (value != 0x00 && value != 0x01 && value != 0x03) return Refuse(ReaderError, 0x02);
                AntFunction[(byte)a[0]] = value;
                return Ok(TR3_SendCommand.ANT_OperationFunction, new byte[] { value });
            });
            Add("GetRFLevel", a =>
            {
                byte item = (byte)a[0];
                if (item == RFLevelItem) return Ok(TR3_SendCommand.RSV1H1S3, new byte[] { item, RFLevel });
                if (item == TxPower500mWItem) return Ok(TR3_SendCommand.RSV1H1S3, new byte[] { item, (byte)(TxPower500mW ? 1 : 0) });
                return Refuse(ReaderError, 0x02);
            });
            Add("SetRFLevel", a =>
            {
                byte item = (byte)a[0], level = (byte)a[1];
                if (item != RFLevelItem || level > 0x03 || (level == 0x00 && !TxPower500mW)) return Refuse(ReaderError, 0x02);
                RFLevel = level;
                return Ok(TR3_SendCommand.RSV1H1S3, new byte[] { item, RFLevel });
            });
            Add("GetAutoRDParam", a => Ok(TR3_SendCommand.RSV1H1S9, new byte[] { AutoRDParam }));
            Add("SetAutoRDParam", a =>
            {
                AutoRDParamInfo param = (AutoRDParamInfo)a[0];
                AutoRDParam = (byte)((param.UIIBuf ? 1 : 0) | (param.EPCCountRes ? 2 : 0) | (param.AntSwEndRes ? 4 : 0));
                return Ok(TR3_SendCommand.RSV1H1S9, new byte[] { AutoRDParam });
            });
            Add("GetCDParam", a => Ok(TR3_SendCommand.RFC_CARD_DETECTION_SETTING, (byte[])CDParam.Clone()));
            Add("SetCDParam", a =>
            {
                CDParamInfo param = (CDParamInfo)a[0];
                byte mode = (byte)param.CDMode;
                if ((mode > 4 && mode != 0xFF) || param.ISO15693StartBlock > param.ISO15693EndBlock) return Refuse(ReaderError, 0x02);
                CDParam = new byte[] { mode, param.TypeAReadBlock, param.ISO15693StartBlock, param.ISO15693EndBlock };
                return Ok(TR3_SendCommand.RFC_CARD_DETECTION_SETTING, (byte[])CDParam.Clone());
            });
            Add("CDTuning", a =>
            {
                // the margins follow the field the reader measures: its output level and the cards in it
                CDMarginLow = (ushort)(0x0200 - 0x40 * RFLevel);
                CDMarginHigh = (ushort)(CDMarginLow + 0x20 * Tags.Count);
                return Ok(TR3_SendCommand.RFC_CD_MARGIN_RANGE, new byte[] { (byte)CDMarginLow, (byte)(CDMarginLow >> 8), (byte)CDMarginHigh, (byte)(CDMarginHigh >> 8) });
            });
        }

        /// <summary>A one-byte setting: Get&lt;name&gt; answers it, Set&lt;name&gt; keeps a value up to max and answers it.</summary>
        private void AddSetting(string name, TR3_SendCommand reply, Func<byte> get, Action<byte> set, int max)
        {
            Add("Get" + name, a => Ok(reply, new byte[] { get() }));
            Add("Set" + name, a =>
            {
                int value = Convert.ToInt32(a[0] is ExIOPortInfo ? ExIOPortByte((ExIOPortInfo)a[0]) : a[0]);
                if (value > max) return Refuse(ReaderError, 0x02);
                set((byte)value);
                return Ok(reply, new byte[] { get() });
            });
        }

        private static byte ExIOPortByte(ExIOPortInfo info)
        {
            return (byte)((int)info.ExIO1CurVal | (int)info.ExIO2CurVal << 1 | (int)info.ExIO3CurVal << 2);
        }
    }
}
