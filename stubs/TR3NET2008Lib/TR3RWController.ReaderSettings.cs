// Stand-in for the reader setting methods of the absent TR3NET2008Lib.TR3RWController that the
// reader setting menus call and TR3RWController.Commands.cs does not hold.
namespace TR3NET2008Lib
{
    public partial class TR3RWController
    {
        public TR3_CommandResult GetAntiColMode() { return Exec("GetAntiColMode"); }
        public TR3_CommandResult SetAntiColMode(TR3_AntiColMode mode) { return Exec("SetAntiColMode", mode); }
        public TR3_CommandResult GetRWAFI() { return Exec("GetRWAFI"); }
        public TR3_CommandResult SetRWAFI(byte afi) { return Exec("SetRWAFI", afi); }
        public TR3_CommandResult GetRFCarrierSetting() { return Exec("GetRFCarrierSetting"); }
        public TR3_CommandResult SetRFCarrierSetting(TR3_RFCarrierSettingType type) { return Exec("SetRFCarrierSetting", type); }
        public TR3_CommandResult GetRFCommunication() { return Exec("GetRFCommunication"); }
        public TR3_CommandResult SetRFCommunication(TR3_RFCommunication type) { return Exec("SetRFCommunication", type); }
        public TR3_CommandResult GetS6700CompMode() { return Exec("GetS6700CompMode"); }
        public TR3_CommandResult SetS6700CompMode(TR3_S6700CompMode mode) { return Exec("SetS6700CompMode", mode); }
        public TR3_CommandResult GetIO01Value() { return Exec("GetIO01Value"); }
        public TR3_CommandResult SetIO01Value(IOPortInfo param) { return Exec("SetIO01Value", param); }
        public TR3_CommandResult GetIO02Value() { return Exec("GetIO02Value"); }
        public TR3_CommandResult SetIO02Value(ExIOPortInfo param) { return Exec("SetIO02Value", param); }
        public TR3_CommandResult GetAntLEDSW(byte param1) { return Exec("GetAntLEDSW", param1); }
    }
}
