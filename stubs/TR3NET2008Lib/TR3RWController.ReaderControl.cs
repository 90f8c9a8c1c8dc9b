// Stand-in for the reader control and EEPROM setting command methods of the absent
// TR3NET2008Lib.TR3RWController that the reader control menus call (TR3RWController.cs frames them).
namespace TR3NET2008Lib
{
    public partial class TR3RWController
    {
        public TR3_CommandResult GetErrInfo() { return Exec("GetErrInfo"); }
        public TR3_CommandResult GetPowerState() { return Exec("GetPowerState"); }
        public TR3_CommandResult GetAntennaNo() { return Exec("GetAntennaNo"); }
        public TR3_CommandResult GetCurrentUID() { return Exec("GetCurrentUID"); }
        public TR3_CommandResult GetStoredUIDCount() { return Exec("GetStoredUIDCount"); }
        public TR3_CommandResult InitEEPROM() { return Exec("InitEEPROM"); }
        public TR3_CommandResult GetEEPROMByte(byte address) { return Exec("GetEEPROMByte", address); }
        public TR3_CommandResult GetEEPROMData(byte start, byte length) { return Exec("GetEEPROMData", start, length); }
        public TR3_CommandResult SetEEPROMByte(byte address, byte value) { return Exec("SetEEPROMByte", address, value); }
    }
}
