// The reader stand-in's answers to the reader control commands (error information, power state,
// RF carrier, antenna, current UID, stored UIDs, LED, buzzer, restart, the SB01 parameters) and
// to the EEPROM settings commands. The EEPROM image survives Restart; InitEEPROM clears it.
using System;
using System.Collections.Generic;

namespace TR3NET2008Lib
{
    public partial class ReaderStandIn
    {
        /// <summary>The size of the reader's EEPROM settings area (addresses 0x00 to 0x7F).</summary>
        public const int EEPROMSize = 0x80;
        /// <summary>Reader error codes: a stored UID number or EEPROM address past its range, a command this reader model lacks.</summary>
        public const byte OutOfRange = 0x02, NotThisModel = 0x03;

        public byte[] EEPROM = new byte[EEPROMSize];
        /// <summary>The code of the last command the reader refused or the tag failed, 0 when none.</summary>
        public byte LastError;
        public bool PowerDown, CarrierOff;
        public byte AntennaNo;
        /// <summary>The UIDs (least significant byte first) and DSFIDs the inventories answered, in the order first seen.</summary>
        public readonly List<KeyValuePair<byte[], byte>> StoredUIDs = new List<KeyValuePair<byte[], byte>>();
        public CtrlLEDInfo LED;
        public CtrlBuzzerInfo Buzzer;
        public CtrlLEDBuzzerInfo LEDBuzzer;
        public string BtDevName = "TR3XM-SB01", BtAddr = "0016A4000001", BtDevClass = "001F00", BtFirmVersion = "1.00";
        public byte BtDevID;
        public SB01_AutoPowerOFF AutoPowerOFF;
        public SB01_BattType BattType;

        partial void Executed(Answer answer)
        {
            LastError = answer.Result == TR3_CommandResult.ss_success ? (byte)0 : answer.ErrorData[0];
            foreach (Reply reply in answer.Replies)
            {
                if (reply.Command == TR3_SendCommand.RFC15693_INVENTORY3 && reply.UID != null && reply.UID.Length == 8
                    && !StoredUIDs.Exists(s => SameBytes(s.Key, reply.UID)))
                {
                    Tag tag = FindISO15693(reply.UID, false);
                    StoredUIDs.Add(new KeyValuePair<byte[], byte>(reply.UID, tag == null ? (byte)0 : tag.DSFID));
                }
            }
        }

        private byte PowerState
        {
            get { return (byte)((PowerDown ? 0x04 : 0x00) | (CarrierOff ? 0x01 : 0x00)); }
        }

        /// <summary>The auto power-off setting as the reader sends it: never, 3, 5, 10 minutes.</summary>
        private byte PowerOffCode
        {
            get { return (byte)Array.IndexOf(new[] { SB01_AutoPowerOFF.NOFF, SB01_AutoPowerOFF.OFF_3MIN, SB01_AutoPowerOFF.OFF_5MIN, SB01_AutoPowerOFF.OFF_10MIN }, AutoPowerOFF); }
        }

        private bool IsSB01
        {
            get { return RomVersion.Length >= 9 && RomVersion.Substring(4, 3) == "MLT" && RomVersion.Substring(7, 2) == "02"; }
        }

        partial void RegisterReaderControl()
        {
            Add("GetErrInfo", a => Ok(TR3_SendCommand.ERR_SerialError, new byte[] { LastError }));
            Add("GetPowerState", a => Ok(TR3_SendCommand.RFC_PowerState, new byte[] { PowerState }));
            Add("SetTransmitSignal", a =>
            {
                CarrierOff = (TR3_RFSignalType)a[0] == TR3_RFSignalType.OFF;
                PowerDown = false;
                Answer answer = Ok(TR3_SendCommand.RFC_PowerState, new byte[] { PowerState });
                answer.Replies.Add(new Reply { Command = TR3_SendCommand.SYS_GetStatus });
                return answer;
            });
            // the reader goes to sleep and does not answer
            Add("SetPowerDownMode", a => { PowerDown = true; return new Answer(); });
            Add("GetAntennaNo", a => Ok(TR3_SendCommand.RFC_ANTENNA_No, new byte[] { AntennaNo }));
            Add("SetSelectAnttena", a =>
            {
                AntennaNo = (byte)a[0];
                return Ok(TR3_SendCommand.RFC_ANTENNA_No, new byte[] { AntennaNo });
            });
            Add("GetCurrentUID", a => Ok(TR3_SendCommand.RFC_CURRENT_UID, new byte[0], (byte[])CurrentUID.Clone()));
            Add("SetCurrentUID", a =>
            {
                byte[] uid = (byte[])a[0];
                if (uid == null || uid.Length != 8) return Refuse(ReaderError, OutOfRange);
                CurrentUID = (byte[])uid.Clone();
                return Ok(TR3_SendCommand.RFC_CURRENT_UID, new byte[0], (byte[])CurrentUID.Clone());
            });
            Add("GetStoredUIDCount", a => Ok(TR3_SendCommand.RFC_READERWRITER_STORED_UID_NUM, new byte[] { (byte)StoredUIDs.Count }));
            // number 0 lists every stored UID, 1 to the count one of them
            Add("GetUID", a =>
            {
                int index = (byte)a[0];
                if (index > StoredUIDs.Count) return Refuse(ReaderError, OutOfRange);
                Answer answer = new Answer();
                for (int i = index == 0 ? 1 : index; i <= (index == 0 ? StoredUIDs.Count : index); i++)
                {
                    answer.Replies.Add(new Reply { Command = TR3_SendCommand.RFC_READERWRITER_STORED_UID, Data = new byte[] { (byte)i, StoredUIDs[i - 1].Value }, UID = StoredUIDs[i - 1].Key });
                }
                return answer;
            });
            // internal information: tag mode, antenna, power state, stored UID count
            Add("GetRWInfo", a => Ok(TR3_SendCommand.TEST_USERDATA, new byte[] { TagMode, AntennaNo, PowerState, (byte)StoredUIDs.Count }));
            Add("SetLED", a => { LED = (CtrlLEDInfo)a[0]; return Ok(TR3_SendCommand.SYS_GetStatus, new byte[0]); });
            Add("SetBuzzer", a => { Buzzer = (CtrlBuzzerInfo)a[0]; return Ok(TR3_SendCommand.RFC_BUZZER, new byte[0]); });
            Add("SetLEDBuzzer", a => { LEDBuzzer = (CtrlLEDBuzzerInfo)a[0]; return Ok(TR3_SendCommand.RFC_BUZZER, new byte[0]); });
            // a restart loses what the reader holds in RAM; the EEPROM stays
            Add("Restart", a =>
            {
                PowerDown = false;
                CarrierOff = false;
                StoredUIDs.Clear();
                return Ok(TR3_SendCommand.RFC_RESET, new byte[0]);
            });
            Add("InitEEPROM", a => { EEPROM = new byte[EEPROMSize]; return Ok(TR3_SendCommand.SYS_GetStatus, new byte[0]); });
            Add("GetEEPROMByte", a =>
            {
                byte address = (byte)a[0];
                if (address >= EEPROMSize) return Refuse(ReaderError, OutOfRange);
                return Ok(TR3_SendCommand.I_Common_GetSecurityStatus, new byte[] { EEPROM[address] });
            });
            Add("GetEEPROMData", a =>
            {
                byte start = (byte)a[0], length = (byte)a[1];
                if (start + length > EEPROMSize) return Refuse(ReaderError, OutOfRange);
                byte[] data = new byte[length];
                Array.Copy(EEPROM, start, data, 0, length);
                return Ok(TR3_SendCommand.TEST_USERDATA, data);
            });
            Add("SetEEPROMByte", a =>
            {
                byte address = (byte)a[0];
                if (address >= EEPROMSize) return Refuse(ReaderError, OutOfRange);
                EEPROM[address] = (byte)a[1];
                return Ok(TR3_SendCommand.SYS_GetStatus, new byte[0]);
            });
            AddSB01("GetBtDevName", a => Text(TR3_SendCommand.SB01_GetDevName, BtDevName));
            AddSB01("GetBtAddr", a => Text(TR3_SendCommand.SB01_GetAddr, BtAddr));
            AddSB01("GetBtDevClass", a => Text(TR3_SendCommand.SB01_GetDevClass, BtDevClass));
            AddSB01("GetBtFirmVersion", a => Text(TR3_SendCommand.SB01_GetFirmVer, BtFirmVersion));
            AddSB01("GetBtDevID", a => Ok(TR3_SendCommand.SB01_GetDevID, new byte[] { 0x00, BtDevID }));
            AddSB01("GetAutoPowerOFF", a => Ok(TR3_SendCommand.SB01_GetPowerOff, new byte[] { 0x00, PowerOffCode }));
            AddSB01("GetBattType", a => Ok(TR3_SendCommand.SB01_GetBattType, new byte[] { 0x00, (byte)(BattType == SB01_BattType.ENELOOP ? 0 : 1) }));
            AddSB01("SetBtDevID", a => { BtDevID = (byte)a[0]; return Ok(TR3_SendCommand.SB01_GetDevID, new byte[] { 0x00, BtDevID }); });
            AddSB01("SetAutoPowerOFF", a => { AutoPowerOFF = (SB01_AutoPowerOFF)a[0]; return Ok(TR3_SendCommand.SB01_GetPowerOff, new byte[] { 0x00, PowerOffCode }); });
            AddSB01("SetBattType", a => { BattType = (SB01_BattType)a[0]; return Ok(TR3_SendCommand.SB01_GetBattType, new byte[] { 0x00, (byte)(BattType == SB01_BattType.ENELOOP ? 0 : 1) }); });
        }

        /// <summary>A command only the SB01 (Bluetooth) reader knows: other models refuse it.</summary>
        private void AddSB01(string command, Func<object[], Answer> handler)
        {
            Add(command, a => IsSB01 ? handler(a) : Refuse(ReaderError, NotThisModel));
        }
    }
}
