// Stand-in for the gate-only command methods of the absent TR3NET2008Lib.TR3RWController that the
// gate menu calls (TR3RWController.cs frames them).
namespace TR3NET2008Lib
{
    public partial class TR3RWController
    {
        public TR3_CommandResult GetGateActionMode() { return Exec("GetGateActionMode"); }
        public TR3_CommandResult SetGateActionMode(GateActionModeInfo param) { return Exec("SetGateActionMode", param); }
        public TR3_CommandResult GetBuzzerLampLEDReray() { return Exec("GetBuzzerLampLEDReray"); }
        public TR3_CommandResult SetBuzzerLampLEDReray(BuzzerLampLEDRerayInfo param) { return Exec("SetBuzzerLampLEDReray", param); }
        public TR3_CommandResult GetDIPSWStatus() { return Exec("GetDIPSWStatus"); }
        public TR3_CommandResult GetInfraredStatus() { return Exec("GetInfraredStatus"); }
        public TR3_CommandResult GetXSensorStatus() { return Exec("GetXSensorStatus"); }
        public TR3_CommandResult SetGateWriteCount(GateWriteCountInfo param) { return Exec("SetGateWriteCount", param); }
        public TR3_CommandResult GetGateReadCount(GateReadCountInfo param) { return Exec("GetGateReadCount", param); }
        public TR3_CommandResult ResetSendTimer() { return Exec("ResetSendTimer"); }
        public TR3_CommandResult GetVoiceVolume() { return Exec("GetVoiceVolume"); }
        public TR3_CommandResult SetVoiceVolume(byte volume) { return Exec("SetVoiceVolume", volume); }
        public TR3_CommandResult SetSoundLamp(SoundLampInfo param) { return Exec("SetSoundLamp", param); }
        public TR3_CommandResult SetLampTemporaryControl(bool enable) { return Exec("SetLampTemporaryControl", enable); }
        public TR3_CommandResult GetGateSubIOROMVersion() { return Exec("GetGateSubIOROMVersion"); }
        public TR3_CommandResult GetACPROMVersion() { return Exec("GetACPROMVersion"); }
        public TR3_CommandResult GetGateAntCount() { return Exec("GetGateAntCount"); }
        public TR3_CommandResult StartAntMatching(byte antenna) { return Exec("StartAntMatching", antenna); }
        public TR3_CommandResult GetAntMatchingStatus() { return Exec("GetAntMatchingStatus"); }
        public TR3_CommandResult CancelAntMatching() { return Exec("CancelAntMatching"); }
    }
}
