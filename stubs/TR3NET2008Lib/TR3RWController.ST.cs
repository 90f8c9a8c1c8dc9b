// Stand-in for the ST custom command methods of the absent TR3NET2008Lib.TR3RWController
// (M24LR04E/16E/64E, LRIS64K, ST25DV): each sends its arguments to the reader (TR3RWController.cs).
namespace TR3NET2008Lib
{
    public partial class TR3RWController
    {
        public TR3_CommandResult ST_ReadCfg(ISO15693DirectOption option, byte[] uid) { return Exec("ST_ReadCfg", option, uid); }
        public TR3_CommandResult ST_WriteEHCfg(ISO15693DirectOption option, byte cfg, byte[] uid) { return Exec("ST_WriteEHCfg", option, cfg, uid); }
        public TR3_CommandResult ST_WriteDOCfg(ISO15693DirectOption option, byte cfg, byte[] uid) { return Exec("ST_WriteDOCfg", option, cfg, uid); }
        public TR3_CommandResult ST_CheckEHEn(ISO15693DirectOption option, byte[] uid) { return Exec("ST_CheckEHEn", option, uid); }
        public TR3_CommandResult ST_SetRstEHEn(ISO15693DirectOption option, byte ehEn, byte[] uid) { return Exec("ST_SetRstEHEn", option, ehEn, uid); }
        public TR3_CommandResult ST_WriteSectorPassword(ISO15693DirectOption option, byte passNum, byte[] password, byte[] uid) { return Exec("ST_WriteSectorPassword", option, passNum, password, uid); }
        public TR3_CommandResult ST_LockSector(ISO15693DirectOption option, byte[] sectorNum, byte securityStatus, byte[] uid) { return Exec("ST_LockSector", option, sectorNum, securityStatus, uid); }
        public TR3_CommandResult ST_PresentSectorPassword(ISO15693DirectOption option, byte passNum, byte[] password, byte[] uid) { return Exec("ST_PresentSectorPassword", option, passNum, password, uid); }
        public TR3_CommandResult ST_Initiate(ISO15693DirectOption option) { return Exec("ST_Initiate", option); }
        public TR3_CommandResult ST_InventoryInitiated(ISO15693DirectOption option, byte afi) { return Exec("ST_InventoryInitiated", option, afi); }
        public TR3_CommandResult ST_FastInitiate(ISO15693DirectOption option) { return Exec("ST_FastInitiate", option); }
        public TR3_CommandResult ST_FastInventoryInitiated(ISO15693DirectOption option, byte afi) { return Exec("ST_FastInventoryInitiated", option, afi); }
        public TR3_CommandResult ST_ReadSingleBlock(ISO15693DirectOption option, byte[] address, byte[] uid) { return Exec("ST_ReadSingleBlock", option, address, uid); }
        public TR3_CommandResult ST_WriteSingleBlock(ISO15693DirectOption option, byte[] address, byte[] data, byte[] uid) { return Exec("ST_WriteSingleBlock", option, address, data, uid); }
        public TR3_CommandResult ST_FastReadSingleBlock(ISO15693DirectOption option, byte[] address, byte[] uid) { return Exec("ST_FastReadSingleBlock", option, address, uid); }
        public TR3_CommandResult ST_GetSystemInfo(ISO15693DirectOption option, byte[] uid) { return Exec("ST_GetSystemInfo", option, uid); }
        public TR3_CommandResult ST_GetMultipleBlockSecurityStatus(ISO15693DirectOption option, byte[] address, byte count, byte[] uid) { return Exec("ST_GetMultipleBlockSecurityStatus", option, address, count, uid); }
        public TR3_CommandResult ST_ReadCfg2(ISO15693DirectOption option, byte address, byte[] uid) { return Exec("ST_ReadCfg2", option, address, uid); }
        public TR3_CommandResult ST_WriteCfg2(ISO15693DirectOption option, byte address, byte data, byte[] uid) { return Exec("ST_WriteCfg2", option, address, data, uid); }
        public TR3_CommandResult ST_ReadDynamicCfg(ISO15693DirectOption option, int address, byte[] uid) { return Exec("ST_ReadDynamicCfg", option, address, uid); }
    }
}
