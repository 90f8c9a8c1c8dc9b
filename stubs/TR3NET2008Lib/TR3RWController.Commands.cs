// Stand-in for the command methods of the absent TR3NET2008Lib.TR3RWController, one per method that src/ calls.
// Each sends its arguments as a frame to the reader it is connected to (TR3RWController.cs) and
// returns what that reader answers.
namespace TR3NET2008Lib
{
    public partial class TR3RWController
    {
        public TR3_CommandResult GetRFTagMode() { return Exec("GetRFTagMode"); }
        public TR3_CommandResult SetRFTagMode(RFTagModeInfo mode) { return Exec("SetRFTagMode", mode); }
        public TR3_CommandResult CDTuning() { return Exec("CDTuning"); }
        public TR3_CommandResult ExtendedGetMultiBlockSecStatus(ISO15693DirectOption option, int blockno, int blocklen, byte[] uid) { return Exec("ExtendedGetMultiBlockSecStatus", option, blockno, blocklen, uid); }
        public TR3_CommandResult ExtendedGetSystemInfo(ISO15693DirectOption option, byte[] uid) { return Exec("ExtendedGetSystemInfo", option, uid); }
        public TR3_CommandResult ExtendedLockBlock(ISO15693DirectOption option, int blockno, byte[] uid) { return Exec("ExtendedLockBlock", option, blockno, uid); }
        public TR3_CommandResult ExtendedReadMultipleBlocks(ISO15693DirectOption directOption, int blockno, int blocklen, int blocksize, byte[] uid) { return Exec("ExtendedReadMultipleBlocks", directOption, blockno, blocklen, blocksize, uid); }
        public TR3_CommandResult ExtendedReadSingleBlock(ISO15693DirectOption option, int blockno, int blocksize, byte[] uid) { return Exec("ExtendedReadSingleBlock", option, blockno, blocksize, uid); }
        public TR3_CommandResult ExtendedWriteMultipleBlocks(ISO15693DirectOption option, int blockno, int blocklen, int blocksize, byte[] writedata, byte[] uid) { return Exec("ExtendedWriteMultipleBlocks", option, blockno, blocklen, blocksize, writedata, uid); }
        public TR3_CommandResult ExtendedWriteSingleBlock(ISO15693DirectOption option, int blockno, int blocksize, byte[] writedata, byte[] uid) { return Exec("ExtendedWriteSingleBlock", option, blockno, blocksize, writedata, uid); }
        public TR3_CommandResult FastExtendedReadMultipleBlocks(ISO15693DirectOption option, int blockno, int blocklen, int blocksize, byte[] uid) { return Exec("FastExtendedReadMultipleBlocks", option, blockno, blocklen, blocksize, uid); }
        public TR3_CommandResult FastReadMultipleBlocks(ISO15693DirectOption option, byte blockno, byte blocklen, int blocksize, byte[] uid) { return Exec("FastReadMultipleBlocks", option, blockno, blocklen, blocksize, uid); }
        public TR3_CommandResult FJ_EAS(ISO15693DirectOption option, byte[] uid) { return Exec("FJ_EAS", option, uid); }
        public TR3_CommandResult FJ_FastInventory(ISO15693DirectOption option, byte afi) { return Exec("FJ_FastInventory", option, afi); }
        public TR3_CommandResult FJ_FastReadMultipleBlocks(ISO15693DirectOption option, byte blockno, byte blocklen, int blocksize, byte[] uid) { return Exec("FJ_FastReadMultipleBlocks", option, blockno, blocklen, blocksize, uid); }
        public TR3_CommandResult FJ_FastReadSingleBlock(ISO15693DirectOption option, byte blockno, int blocksize, byte[] uid) { return Exec("FJ_FastReadSingleBlock", option, blockno, blocksize, uid); }
        public TR3_CommandResult FJ_FastWriteSingleBlock(ISO15693DirectOption option, byte blockno, int blocksize, byte[] writedata, byte[] uid) { return Exec("FJ_FastWriteSingleBlock", option, blockno, blocksize, writedata, uid); }
        public TR3_CommandResult FJ_GetMultipleReadLockStatus(ISO15693DirectOption option, byte blockno, byte blocklen, byte[] uid) { return Exec("FJ_GetMultipleReadLockStatus", option, blockno, blocklen, uid); }
        public TR3_CommandResult FJ_ReadLockBlock(ISO15693DirectOption option, byte blockno, byte[] uid) { return Exec("FJ_ReadLockBlock", option, blockno, uid); }
        public TR3_CommandResult FJ_ReadMultipleBlocks(ISO15693DirectOption option, byte blockno, byte blocklen, int blocksize, byte[] uid) { return Exec("FJ_ReadMultipleBlocks", option, blockno, blocklen, blocksize, uid); }
        public TR3_CommandResult FJ_ReadMultipleBlocksUnlimited(ISO15693DirectOption option, byte blockno, byte blocklen, int blocksize, byte[] uid) { return Exec("FJ_ReadMultipleBlocksUnlimited", option, blockno, blocklen, blocksize, uid); }
        public TR3_CommandResult FJ_ReadSingleBlock(ISO15693DirectOption option, byte blockno, int blocksize, byte[] uid) { return Exec("FJ_ReadSingleBlock", option, blockno, blocksize, uid); }
        public TR3_CommandResult FJ_RefreshSystemBlocks(ISO15693DirectOption option, byte blockno, byte[] uid) { return Exec("FJ_RefreshSystemBlocks", option, blockno, uid); }
        public TR3_CommandResult FJ_WriteEAS(ISO15693DirectOption option, byte eASbit, byte[] uid) { return Exec("FJ_WriteEAS", option, eASbit, uid); }
        public TR3_CommandResult FJ_WriteSingleBlock(ISO15693DirectOption option, byte blockno, int blocksize, byte[] writedata, byte[] uid) { return Exec("FJ_WriteSingleBlock", option, blockno, blocksize, writedata, uid); }
        public TR3_CommandResult GetAutoPowerOFF() { return Exec("GetAutoPowerOFF"); }
        public TR3_CommandResult GetAutoRDParam(byte param1) { return Exec("GetAutoRDParam", param1); }
        public TR3_CommandResult GetBattType() { return Exec("GetBattType"); }
        public TR3_CommandResult GetBtAddr() { return Exec("GetBtAddr"); }
        public TR3_CommandResult GetBtDevClass() { return Exec("GetBtDevClass"); }
        public TR3_CommandResult GetBtDevID() { return Exec("GetBtDevID"); }
        public TR3_CommandResult GetBtDevName() { return Exec("GetBtDevName"); }
        public TR3_CommandResult GetBtFirmVersion() { return Exec("GetBtFirmVersion"); }
        public TR3_CommandResult GetCDParam() { return Exec("GetCDParam"); }
        public TR3_CommandResult GetG003ModelName(int p0) { return Exec("GetG003ModelName", p0); }
        public TR3_CommandResult GetMBlockSecSt(byte blockNo, byte blockLength, ISO15693Option option, byte[] uid) { return Exec("GetMBlockSecSt", blockNo, blockLength, option, uid); }
        public TR3_CommandResult GetRFLevel(byte param1) { return Exec("GetRFLevel", param1); }
        public TR3_CommandResult GetROMVersion() { return Exec("GetROMVersion"); }
        public TR3_CommandResult GetRSSI() { return Exec("GetRSSI"); }
        public TR3_CommandResult GetRWInfo(byte param) { return Exec("GetRWInfo", param); }
        public TR3_CommandResult GetRWModelName() { return Exec("GetRWModelName"); }
        public TR3_CommandResult GetSystemInfo(ISO15693Option option, byte[] uid) { return Exec("GetSystemInfo", option, uid); }
        public TR3_CommandResult GetUID(byte index) { return Exec("GetUID", index); }
        public TR3_CommandResult Inventory(ISO15693Option param) { return Exec("Inventory", param); }
        public TR3_CommandResult Inventory2(ISO15693Option option, TR3_Inventory2Type type, TR3_Inventory2RespSeq p2) { return Exec("Inventory2", option, type, p2); }
        public TR3_CommandResult ISO15693Direct(ISO15693DirectType type, byte resplen, ISO15693DirectOption flag, byte[] cmddata) { return Exec("ISO15693Direct", type, resplen, flag, cmddata); }
        public TR3_CommandResult Kill(byte[] psw, ISO15693WriteOption param, byte[] uid) { return Exec("Kill", psw, param, uid); }
        public TR3_CommandResult Lock2Blocks(byte blockNo, ISO15693WriteOption option, byte[] uid) { return Exec("Lock2Blocks", blockNo, option, uid); }
        public TR3_CommandResult LockAFI(ISO15693WriteOption option, byte[] uid) { return Exec("LockAFI", option, uid); }
        public TR3_CommandResult LockBlock(byte blockNo, ISO15693WriteOption option, byte[] uid) { return Exec("LockBlock", blockNo, option, uid); }
        public TR3_CommandResult LockBytes(byte blockNo, byte lockLength, ISO15693Option option, byte[] uid) { return Exec("LockBytes", blockNo, lockLength, option, uid); }
        public TR3_CommandResult LockDSFID(ISO15693WriteOption option, byte[] uid) { return Exec("LockDSFID", option, uid); }
        public TR3_CommandResult Myd_Read(byte blockNo, ISO15693Option option, byte[] uid) { return Exec("Myd_Read", blockNo, option, uid); }
        public TR3_CommandResult Myd_Write(byte blockNo, byte[] writeData, ISO15693Option option, byte[] uid) { return Exec("Myd_Write", blockNo, writeData, option, uid); }
        public TR3_CommandResult NXP_64bit_password_protection(ISO15693DirectOption option, byte[] uid) { return Exec("NXP_64bit_password_protection", option, uid); }
        public TR3_CommandResult NXP_Destroy(ISO15693DirectOption option, byte[] uid) { return Exec("NXP_Destroy", option, uid); }
        public TR3_CommandResult NXP_Destroy2(ISO15693DirectOption option, uint pass, ushort rnd, byte[] uid) { return Exec("NXP_Destroy2", option, pass, rnd, uid); }
        public TR3_CommandResult NXP_EAS_Alarm1(ISO15693DirectOption option, byte[] uid) { return Exec("NXP_EAS_Alarm1", option, uid); }
        public TR3_CommandResult NXP_EAS_Alarm2(ISO15693DirectOption option, byte masklen, ushort easid, byte[] uid) { return Exec("NXP_EAS_Alarm2", option, masklen, easid, uid); }
        public TR3_CommandResult NXP_Enable_privacy(ISO15693DirectOption option, byte[] uid) { return Exec("NXP_Enable_privacy", option, uid); }
        public TR3_CommandResult NXP_Enable_privacy2(ISO15693DirectOption option, uint pass, ushort rnd, byte[] uid) { return Exec("NXP_Enable_privacy2", option, pass, rnd, uid); }
        public TR3_CommandResult NXP_Fast_Inventory_page_read(ISO15693DirectOption option, byte firstpage, byte count, byte afi) { return Exec("NXP_Fast_Inventory_page_read", option, firstpage, count, afi); }
        public TR3_CommandResult NXP_Fast_Inventory_read(ISO15693DirectOption option, byte firstblock, byte count, byte afi) { return Exec("NXP_Fast_Inventory_read", option, firstblock, count, afi); }
        public TR3_CommandResult NXP_Fast_Inventory_read_ext(ISO15693DirectOption option, byte firstblock, byte count, byte masklen, byte ext_opt, byte afi) { return Exec("NXP_Fast_Inventory_read_ext", option, firstblock, count, masklen, ext_opt, afi); }
        public TR3_CommandResult NXP_Get_multiple_block_protection_status(ISO15693DirectOption option, byte firstblockno, byte count, byte[] uid) { return Exec("NXP_Get_multiple_block_protection_status", option, firstblockno, count, uid); }
        public TR3_CommandResult NXP_Get_nxp_system_info(ISO15693DirectOption option, byte[] uid) { return Exec("NXP_Get_nxp_system_info", option, uid); }
        public TR3_CommandResult NXP_GetRandomNumber(ISO15693DirectOption option, byte[] uid) { return Exec("NXP_GetRandomNumber", option, uid); }
        public TR3_CommandResult NXP_Inventory_page_read(ISO15693DirectOption option, byte firstpage, byte count, byte afi) { return Exec("NXP_Inventory_page_read", option, firstpage, count, afi); }
        public TR3_CommandResult NXP_Inventory_read(ISO15693DirectOption option, byte firstblock, byte count, byte afi) { return Exec("NXP_Inventory_read", option, firstblock, count, afi); }
        public TR3_CommandResult NXP_Inventory_read_ext(ISO15693DirectOption option, byte firstblock, byte count, byte masklen, byte ext_opt, byte afi) { return Exec("NXP_Inventory_read_ext", option, firstblock, count, masklen, ext_opt, afi); }
        public TR3_CommandResult NXP_Lock_EAS(ISO15693DirectOption option, byte[] uid) { return Exec("NXP_Lock_EAS", option, uid); }
        public TR3_CommandResult NXP_Lock_page_protection_condition(ISO15693DirectOption option, byte pageno, byte[] uid) { return Exec("NXP_Lock_page_protection_condition", option, pageno, uid); }
        public TR3_CommandResult NXP_Lock_password(ISO15693DirectOption option, NXP_PassID passid, byte[] uid) { return Exec("NXP_Lock_password", option, passid, uid); }
        public TR3_CommandResult NXP_Password_protect_EAS(ISO15693DirectOption option, byte[] uid) { return Exec("NXP_Password_protect_EAS", option, uid); }
        public TR3_CommandResult NXP_Protect_page(ISO15693DirectOption option, byte pageno, NXP_ProtectionStatus pstate, byte[] uid) { return Exec("NXP_Protect_page", option, pageno, pstate, uid); }
        public TR3_CommandResult NXP_Protect_page2(ISO15693DirectOption option, byte pp_ad, byte pp_state, byte[] uid) { return Exec("NXP_Protect_page2", option, pp_ad, pp_state, uid); }
        public TR3_CommandResult NXP_Read_Configuration(ISO15693DirectOption option, byte firstblockno, byte blockcount, byte[] uid) { return Exec("NXP_Read_Configuration", option, firstblockno, blockcount, uid); }
        public TR3_CommandResult NXP_Read_signature(ISO15693DirectOption option, byte[] uid) { return Exec("NXP_Read_signature", option, uid); }
        public TR3_CommandResult NXP_Reset_EAS(ISO15693DirectOption option, byte[] uid) { return Exec("NXP_Reset_EAS", option, uid); }
        public TR3_CommandResult NXP_Set_EAS(ISO15693DirectOption option, byte[] uid) { return Exec("NXP_Set_EAS", option, uid); }
        public TR3_CommandResult NXP_Set_password(ISO15693DirectOption option, NXP_PassID passid, uint pass, ushort rnd, byte[] uid) { return Exec("NXP_Set_password", option, passid, pass, rnd, uid); }
        public TR3_CommandResult NXP_Stayquiet_persistent(ISO15693DirectOption option, byte[] uid) { return Exec("NXP_Stayquiet_persistent", option, uid); }
        public TR3_CommandResult NXP_Write_EAS_ID(ISO15693DirectOption option, ushort easid, byte[] uid) { return Exec("NXP_Write_EAS_ID", option, easid, uid); }
        public TR3_CommandResult NXP_Write_password(ISO15693DirectOption option, NXP_PassID passid, uint pass, byte[] uid) { return Exec("NXP_Write_password", option, passid, pass, uid); }
        public TR3_CommandResult RDLoopCmd(RDLoopCmdInfo param) { return Exec("RDLoopCmd", param); }
        public TR3_CommandResult ReadBytes(byte blockNo, byte readLength, ISO15693Option option, byte[] uid) { return Exec("ReadBytes", blockNo, readLength, option, uid); }
        public TR3_CommandResult ReadMultiBlock(byte start, byte blockLength, ISO15693ReadOption readOption, byte[] uid) { return Exec("ReadMultiBlock", start, blockLength, readOption, uid); }
        public TR3_CommandResult ReadSingleBlock(byte blockNo, ISO15693ReadOption option, byte[] uid) { return Exec("ReadSingleBlock", blockNo, option, uid); }
        public TR3_CommandResult ResetToReady(ISO15693Option param, byte[] uid) { return Exec("ResetToReady", param, uid); }
        public TR3_CommandResult Restart() { return Exec("Restart"); }
        public TR3_CommandResult SelectTag(ISO15693Option param, byte[] uid) { return Exec("SelectTag", param, uid); }
        public TR3_CommandResult SetAntLEDSW(byte param1, byte setparam) { return Exec("SetAntLEDSW", param1, setparam); }
        public TR3_CommandResult SetAutoPowerOFF(SB01_AutoPowerOFF param) { return Exec("SetAutoPowerOFF", param); }
        public TR3_CommandResult SetAutoRDParam(AutoRDParamInfo param) { return Exec("SetAutoRDParam", param); }
        public TR3_CommandResult SetBattType(SB01_BattType type) { return Exec("SetBattType", type); }
        public TR3_CommandResult SetBtDevID(byte devid) { return Exec("SetBtDevID", devid); }
        public TR3_CommandResult SetBuzzer(CtrlBuzzerInfo param) { return Exec("SetBuzzer", param); }
        public TR3_CommandResult SetCDParam(CDParamInfo param) { return Exec("SetCDParam", param); }
        public TR3_CommandResult SetCurrentUID(byte[] uid) { return Exec("SetCurrentUID", uid); }
        public TR3_CommandResult SetLED(CtrlLEDInfo param) { return Exec("SetLED", param); }
        public TR3_CommandResult SetLEDBuzzer(CtrlLEDBuzzerInfo param) { return Exec("SetLEDBuzzer", param); }
        public TR3_CommandResult SetPowerDownMode() { return Exec("SetPowerDownMode"); }
        public TR3_CommandResult SetRFLevel(byte param1, byte setparam) { return Exec("SetRFLevel", param1, setparam); }
        public TR3_CommandResult SetSelectAnttena(byte antno) { return Exec("SetSelectAnttena", antno); }
        public TR3_CommandResult SetTransmitSignal(TR3_RFSignalType type) { return Exec("SetTransmitSignal", type); }
        public TR3_CommandResult SimpleRead() { return Exec("SimpleRead"); }
        public TR3_CommandResult SimpleWrite(byte[] writeData) { return Exec("SimpleWrite", writeData); }
        public TR3_CommandResult ST_FastReadMultipleBlocks(ISO15693DirectOption directOption, byte[] address, byte p2, byte[] p3) { return Exec("ST_FastReadMultipleBlocks", directOption, address, p2, p3); }
        public TR3_CommandResult ST_ReadMultipleBlocks(ISO15693DirectOption directOption, byte[] address, byte p2, byte[] p3) { return Exec("ST_ReadMultipleBlocks", directOption, address, p2, p3); }
        public TR3_CommandResult StayQuiet(ISO15693Option param, byte[] uid) { return Exec("StayQuiet", param, uid); }
        public TR3_CommandResult TKY_LockPassword(NXP_PassID passid, byte[] uid) { return Exec("TKY_LockPassword", passid, uid); }
        public TR3_CommandResult TKY_PasswordProtectAFI(byte[] uid) { return Exec("TKY_PasswordProtectAFI", uid); }
        public TR3_CommandResult TKY_SendPassword(NXP_PassID passid, uint pass) { return Exec("TKY_SendPassword", passid, pass); }
        public TR3_CommandResult TKY_SetPassword(NXP_PassID passid, byte[] uid) { return Exec("TKY_SetPassword", passid, uid); }
        public TR3_CommandResult TKY_WriteAFI(byte afi, byte[] uid) { return Exec("TKY_WriteAFI", afi, uid); }
        public TR3_CommandResult TKY_WritePassword(NXP_PassID passid, uint pass, byte[] uid) { return Exec("TKY_WritePassword", passid, pass, uid); }
        public TR3_CommandResult TypeAThroughCmd(TypeAThroughCmdType p0, int p1, byte[] p2, int p3) { return Exec("TypeAThroughCmd", p0, p1, p2, p3); }
        public TR3_CommandResult Write2Blocks(byte blockNo, byte[] writeData, ISO15693WriteOption option, byte[] uid) { return Exec("Write2Blocks", blockNo, writeData, option, uid); }
        public TR3_CommandResult WriteAFI(byte afi, ISO15693WriteOption option, byte[] uid) { return Exec("WriteAFI", afi, option, uid); }
        public TR3_CommandResult WriteBytes(byte blockNo, byte[] writeData, ISO15693Option option, byte[] uid) { return Exec("WriteBytes", blockNo, writeData, option, uid); }
        public TR3_CommandResult WriteDSFID(byte dsfid, ISO15693WriteOption option, byte[] uid) { return Exec("WriteDSFID", dsfid, option, uid); }
        public TR3_CommandResult WriteMultiBlock(byte blockNo, byte blockLength, byte[] writeData, ISO15693WriteOption option, byte[] uid) { return Exec("WriteMultiBlock", blockNo, blockLength, writeData, option, uid); }
        public TR3_CommandResult WriteSingleBlock(byte blockNo, byte[] writeData, ISO15693WriteOption option, byte[] uid) { return Exec("WriteSingleBlock", blockNo, writeData, option, uid); }
        public TR3_CommandResult WriteSingleBlockPwd(byte[] psw, byte blockNo, byte[] writeData, ISO15693WriteOption param, byte[] uid) { return Exec("WriteSingleBlockPwd", psw, blockNo, writeData, param, uid); }
    }
}
