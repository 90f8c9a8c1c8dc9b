// The reader stand-in's answers to the gate-only commands. The stand-in is a gate reader when
// IsGate is set (TR3_READER_GATE=1 in the environment of the started program); a reader that is
// not a gate refuses these commands.
using System;

namespace TR3NET2008Lib
{
    public partial class ReaderStandIn
    {
        public bool IsGate = Environment.GetEnvironmentVariable("TR3_READER_GATE") == "1";
        public string G003ModelName = "TR3-G003", SubIORomVersion = "1100G003S", ACPRomVersion = "1000ACP01";
        public GateActionModeInfo GateActionMode;
        public BuzzerLampLEDRerayInfo BuzzerLampLEDReray;
        /// <summary>The release switch (0 off) of the DIP switches.</summary>
        public byte ReleaseSwitch;
        /// <summary>Infrared sensors: passage 1 in, out, passage 2 in, out, passage 3 in, out from bit 0.</summary>
        public byte InfraredSensors;
        public byte XSensor;
        public byte VoiceVolume;
        public SoundLampInfo SoundLamp;
        public bool LampTemporaryControl;
        public GateWriteCountInfo GateCounts;
        public int SendTimerResets;
        /// <summary>Antennas connected: main, sub A, sub B1, sub B2 from bit 0.</summary>
        public byte ConnectedAntennas = 0x03;
        /// <summary>Matching result per antenna: 0 cannot judge (or running), 1 no stored data, 0x20 matched.</summary>
        public byte[] MatchingResults = { 0x01, 0x01, 0x00, 0x00 };
        /// <summary>The antenna (1 to 4) being matched, 0 when none; the status reads it took so far.</summary>
        public int MatchingAntenna, MatchingProgress;
        /// <summary>Status reads a matching takes until it is done.</summary>
        public const int MatchingSteps = 3;

        private static byte Bit(TR3_OFFON value, int bit)
        {
            return (byte)(value == TR3_OFFON.ON ? 1 << bit : 0);
        }

        /// <summary>The gate action mode as functionGroup.ToGateActionModeInfo reads it.</summary>
        private byte GateActionModeByte
        {
            get
            {
                GateActionModeInfo m = GateActionMode;
                return (byte)(Bit(m.EASMode, 0) | Bit(m.SilentMode, 1) | Bit(m.XSensorMode, 2) | Bit(m.NoReadErrResponse, 3)
                    | (((int)m.InOutJudgeMode & 0x03) << 4) | (((int)m.InfraredDirection & 0x03) << 6));
            }
        }

        /// <summary>The mode switches as the setting information answer carries them.</summary>
        private byte ModeSwitches
        {
            get
            {
                GateActionModeInfo m = GateActionMode;
                return (byte)(((int)m.InOutJudgeMode & 0x03) | (((int)m.InfraredDirection & 0x01) << 2) | Bit(m.NoReadErrResponse, 3)
                    | Bit(m.XSensorMode, 4) | Bit(m.EASMode, 5) | Bit(m.SilentMode, 6));
            }
        }

        private byte[] BuzzerLampLEDRerayBytes
        {
            get
            {
                BuzzerLampLEDRerayInfo i = BuzzerLampLEDReray;
                return new byte[]
                {
                    (byte)(Bit(i.MainAntLamp, 0) | Bit(i.SubAnt1Lamp, 1) | Bit(i.SubAnt2Lamp, 2) | Bit(i.SubAnt3Lamp, 3)
                        | Bit(i.INPanelLED, 4) | Bit(i.OUTPanelLED, 5) | Bit(i.ERRPanelLED, 6) | Bit(i.CarrierLED, 7)),
                    (byte)(Bit(i.INSound, 0) | Bit(i.OUTSound, 1) | Bit(i.ERRSound, 2) | Bit(i.ExternalRerayLED, 3)
                        | Bit(i.ExternalRerayOUT1, 4) | Bit(i.ExternalRerayOUT2, 5) | Bit(i.ExternalRerayOUT3, 6)),
                };
            }
        }

        /// <summary>The counts of passages 1 to 3: in count (4 bytes), in tag count (2), out count (4), out tag count (2), low byte first.</summary>
        private byte[] GateCountBytes
        {
            get
            {
                GateWriteCountInfo c = GateCounts;
                byte[] data = new byte[36];
                int pos = 0;
                foreach (object value in new object[] { c.Passage1INCount, c.Passage1INTagCount, c.Passage1OUTCount, c.Passage1OUTTagCount,
                    c.Passage2INCount, c.Passage2INTagCount, c.Passage2OUTCount, c.Passage2OUTTagCount,
                    c.Passage3INCount, c.Passage3INTagCount, c.Passage3OUTCount, c.Passage3OUTTagCount })
                {
                    byte[] bytes = value is uint ? BitConverter.GetBytes((uint)value) : BitConverter.GetBytes((ushort)value);
                    bytes.CopyTo(data, pos);
                    pos += bytes.Length;
                }
                return data;
            }
        }

        private Answer Ack()
        {
            return Ok(TR3_SendCommand.SYS_GetStatus, new byte[0]);
        }

        partial void RegisterGate()
        {
            AddGate("GetG003ModelName", a => Text(TR3_SendCommand.RFC_READER_MODEL_GEN, G003ModelName));
            AddGate("GetGateActionMode", a => Ok(TR3_SendCommand.GT_GateActionMode, new byte[] { GateActionModeByte }));
            AddGate("SetGateActionMode", a =>
            {
                GateActionMode = (GateActionModeInfo)a[0];
                return Ok(TR3_SendCommand.GT_GateActionMode, new byte[] { GateActionModeByte });
            });
            AddGate("GetBuzzerLampLEDReray", a => Ok(TR3_SendCommand.GT_BuzzerLampLED0, BuzzerLampLEDRerayBytes));
            AddGate("SetBuzzerLampLEDReray", a =>
            {
                BuzzerLampLEDReray = (BuzzerLampLEDRerayInfo)a[0];
                return Ok(TR3_SendCommand.GT_BuzzerLampLED0, BuzzerLampLEDRerayBytes);
            });
            AddGate("GetDIPSWStatus", a => Ok(TR3_SendCommand.GT_SettingInformation, new byte[] { ReleaseSwitch, ModeSwitches }));
            AddGate("GetInfraredStatus", a => Ok(TR3_SendCommand.GT_IOEvent, new byte[] { InfraredSensors }));
            AddGate("GetXSensorStatus", a => Ok(TR3_SendCommand.GT_PyroelectricSensor, new byte[] { XSensor }));
            AddGate("SetGateWriteCount", a => { GateCounts = (GateWriteCountInfo)a[0]; return Ack(); });
            // the repeat mode starts counting again from 0 after each read
            AddGate("GetGateReadCount", a =>
            {
                Answer answer = Ok(TR3_SendCommand.TEST_USERDATA, GateCountBytes);
                if (((GateReadCountInfo)a[0]).ReadCountMode == TR3_ReadCountMode.TR3_Repeat) GateCounts = new GateWriteCountInfo();
                return answer;
            });
            AddGate("ResetSendTimer", a => { SendTimerResets++; return Ack(); });
            AddGate("GetVoiceVolume", a => Ok(TR3_SendCommand.GT_VoiceVolume, new byte[] { VoiceVolume }));
            AddGate("SetVoiceVolume", a =>
            {
                byte volume = (byte)a[0];
                if (volume > 0x0F) return Refuse(ReaderError, OutOfRange);
                VoiceVolume = volume;
                return Ack();
            });
            AddGate("SetSoundLamp", a => { SoundLamp = (SoundLampInfo)a[0]; return Ack(); });
            AddGate("SetLampTemporaryControl", a => { LampTemporaryControl = (bool)a[0]; return Ack(); });
            AddGate("GetGateSubIOROMVersion", a => Text(TR3_SendCommand.SYS_GetROMVersion, SubIORomVersion));
            AddGate("GetACPROMVersion", a => Text(TR3_SendCommand.SYS_GetROMVersion_DBG, ACPRomVersion));
            AddGate("GetGateAntCount", a => Ok(TR3_SendCommand.SYS_GetConnectRWStatus, new byte[] { ConnectedAntennas }));
            AddGate("StartAntMatching", a =>
            {
                int antenna = (byte)a[0];
                if (antenna < 1 || antenna > 4 || (ConnectedAntennas & (1 << (antenna - 1))) == 0) return Refuse(ReaderError, OutOfRange);
                MatchingAntenna = antenna;
                MatchingProgress = 0;
                MatchingResults[antenna - 1] = 0x00;
                return Ack();
            });
            // each status read while matching runs is one step of it; the last step stores the result
            AddGate("GetAntMatchingStatus", a =>
            {
                if (MatchingAntenna != 0 && ++MatchingProgress >= MatchingSteps)
                {
                    MatchingResults[MatchingAntenna - 1] = 0x20;
                    MatchingAntenna = 0;
                }
                return Ok(TR3_SendCommand.SYS_GetConnectDetectStatus, new byte[] { ConnectedAntennas, MatchingResults[0], MatchingResults[1], MatchingResults[2], MatchingResults[3] });
            });
            AddGate("CancelAntMatching", a =>
            {
                if (MatchingAntenna != 0) MatchingResults[MatchingAntenna - 1] = 0x01;
                MatchingAntenna = 0;
                return Ack();
            });
        }

        /// <summary>A command only a gate reader knows: other models refuse it.</summary>
        private void AddGate(string command, Func<object[], Answer> handler)
        {
            Add(command, a => IsGate ? handler(a) : Refuse(ReaderError, NotThisModel));
        }
    }
}
