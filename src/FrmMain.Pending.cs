// Placeholders for the wired handlers and command wrappers that no file of the first commit
// defines. Each issue of a job replaces its own with the real code and takes them out of here.
using System;
using System.Windows.Forms;
using TR3NET2008Lib;

namespace TR3RWManager
{
    public partial class FrmMain : Form
    {
        private void bt_DataClear_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void bt_ReadBytes_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void bt_SetActionMode_Auto_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void bt_SetActionMode_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void bt_SetActionMode_Cmd_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void bt_SetActionMode_EPCInventoryRead_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void bt_SetActionMode_EPCInventory_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void bt_SetActionMode_InvContinue_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void bt_SetActionMode_RD_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void bt_WriteBytes_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void cMenu_AppClose_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void cMenu_DataClear_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void cMenu_SetActionMode_Auto_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void cMenu_SetActionMode_Cmd_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void cMenu_SetActionMode_EPCInventoryRead_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void cMenu_SetActionMode_EPCInventory_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void cMenu_SetActionMode_InvContinue_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void cMenu_SetActionMode_RD_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void cMenu_TaglstClear_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void cMenu_UIIlstClear_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuConnConf_IFConf_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuConnConf_RWAutoSearch_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuConnConf_UpdateConnSpd_115200_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuConnConf_UpdateConnSpd_19200_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuConnConf_UpdateConnSpd_38400_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuConnConf_UpdateConnSpd_9600_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuEPC_Access_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuEPC_BlockWrite_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuEPC_ChangeConfigWord_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuEPC_GetEPCAutoReadParam_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuEPC_GetEPCSelectCmdParam_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuEPC_InventoryRead_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuEPC_Inventory_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuEPC_Kill_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuEPC_Lock_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuEPC_Read_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuEPC_Select_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuEPC_SetEPCAutoReadParam_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuEPC_SetEPCSelectCmdParam_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuEPC_Write_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuFile_AppClose_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuFile_CSVImportUII_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuFile_CSVImport_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuHelp_AppConf_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuHelp_VersionInfo_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuNFC_Type5_ExLockSingleBlock_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuNFC_Type5_ExReadMultipleBlock_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuNFC_Type5_ExReadSingleBlock_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuNFC_Type5_ExWriteSingleBlock_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuNFC_Type5_LockSingleBlock_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuNFC_Type5_NDEFFwrite_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuNFC_Type5_Polling_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuNFC_Type5_ReadMultipleBlock_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuNFC_Type5_ReadSingleBlock_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuNFC_Type5_Select_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuNFC_Type5_WriteSingleBlock_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_GetMBlockSecSt_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_GetRSSI_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_GetSystemInfo_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_Inventory_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_LockAFI_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_LockBlock_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_LockDSFID_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_ReadMultiBlock_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_ReadSingleBlock_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_ResetToReady_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_SelectTag_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_StayQuiet_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_HFIPlus_Lock2Blocks_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_HFIPlus_Write2Blocks_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_HFIPro_Kill_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_HFIPro_WriteSingleBlockPwd_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_MB89R112_FastInventory_AFIOFF_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_MB89R112_FastInventory_AFION_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_MB89R112_FastReadMultipleBlocks_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_MB89R112_FastReadSingleBlock_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_MB89R112_FastWriteSingleBlock_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_MB89R112_GetMultipleReadLockStatus_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_MB89R112_ReadLockBlock_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_MB89R112_ReadMultipleBlocks_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_MB89R112_ReadSingleBlock_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_MB89R112_RefreshSystemBlocks_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_MB89R112_WriteSingleBlock_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_MB89R118_EAS_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_MB89R118_FastInventory_AFIOFF_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_MB89R118_FastInventory_AFION_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_MB89R118_FastReadMultipleBlocksUnlimited_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_MB89R118_FastReadMultipleBlocks_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_MB89R118_FastReadSingleBlock_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_MB89R118_FastWriteEAS_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_MB89R118_FastWriteMultipleBlocks_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_MB89R118_FastWriteSingleBlock_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_MB89R118_ReadMultipleBlocksUnlimited_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_MB89R118_WriteEAS_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_MB89R119_EAS_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_MB89R119_FastInventory_AFIOFF_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_MB89R119_FastInventory_AFION_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_MB89R119_Kill_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_MB89R119_WriteEAS_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_Myd_MydRead_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_Myd_MydWrite_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIL_DestroySLIL_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIL_EASAlarm_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIL_EnablePrivacy_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIL_FastInventoryPageRead_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIL_GetRandomNumber_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIL_InventoryPageRead_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIL_LockEAS_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIL_LockPassword_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIL_PasswordProtectEAS_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIL_ResetEAS_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIL_SetEAS_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIL_SetPassword_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIL_WriteEASID_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIL_WritePassword_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIS_64bitPasswordProtection_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIS_DestroySLIS_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIS_EASAlarm_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIS_EnablePrivacy_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIS_FastInventoryPageRead_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIS_GetMultipleBlockProtectionStatus_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIS_GetRandomNumber_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIS_InventoryPageRead_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIS_LockEAS_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIS_LockPageProtectionCondition_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIS_LockPassword_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIS_PasswordProtectEAS_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIS_ProtectPage_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIS_ResetEAS_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIS_SetEAS_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIS_SetPassword_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIS_WriteEASID_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIS_WritePassword_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX2_64bitPasswordProtection_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX2_Certification_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX2_CountPreset_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX2_Counter_Display_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX2_Counter_increment_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX2_DestroySLIX2_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX2_EASAlarm_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX2_EnablePrivacy_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX2_FastInventoryRead_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX2_GetNXPSystemInfo_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX2_GetRandomNumber_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX2_InventoryRead_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX2_LockEAS_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX2_LockPageProtectionCondition_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX2_LockPassword_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX2_PasswordProtectEASAFI_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX2_Password_Change_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX2_PrivacyMode_Reset_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX2_PrivacyMode_Set_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX2_ProtectPage_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX2_ReadSignature_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX2_ResetEAS_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX2_SecurityStatus_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX2_SetEAS_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX2_SetPassword_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX2_StayQuietPersistent_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX2_WriteEASID_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX2_WritePassword_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXL_DestroySLIXL_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXL_EASAlarm_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXL_EnablePrivacy_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXL_FastInventoryPageRead_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXL_GetRandomNumber_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXL_InventoryPageRead_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXL_LockEAS_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXL_LockPassword_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXL_PasswordProtectEASAFI_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXL_ResetEAS_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXL_SetEAS_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXL_SetPassword_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXL_WriteEASID_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXL_WritePassword_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXS_64bitPasswordProtection_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXS_DestroySLIXS_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXS_EASAlarm_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXS_EnablePrivacy_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXS_FastInventoryPageRead_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXS_GetMultipleBlockProtectionStatus_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXS_GetRandomNumber_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXS_InventoryPageRead_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXS_LockEAS_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXS_LockPageProtectionCondition_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXS_LockPassword_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXS_PasswordProtectEASAFI_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXS_ProtectPage_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXS_ResetEAS_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXS_SetEAS_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXS_SetPassword_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXS_WriteEASID_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIXS_WritePassword_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX_EASAlarm_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX_FastInventoryRead_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX_GetRandomNumber_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX_InventoryRead_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX_LockEAS_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX_LockPassword_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX_PasswordProtectEASAFI_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX_ResetEAS_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX_SetEAS_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX_SetPassword_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLIX_WritePassword_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLI_EASAlarm_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLI_FastInventoryRead_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLI_InventoryRead_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLI_LockEAS_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLI_ResetEAS_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagCustum_SLI_SetEAS_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TagData_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TelsaviaCustom_Inventory2_CountOnly_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TelsaviaCustom_Inventory2_CountWithUID_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TelsaviaCustom_LockBytes_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TelsaviaCustom_RDLOOPCmd_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TelsaviaCustom_ReadBytes_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TelsaviaCustom_SimpleRead_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TelsaviaCustom_SimpleWrite_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TelsaviaCustom_TKY_LockPassword_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TelsaviaCustom_TKY_PasswordProtectAFI_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TelsaviaCustom_TKY_SendPassword_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TelsaviaCustom_TKY_SetPassword_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TelsaviaCustom_TKY_WriteAFI_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TelsaviaCustom_TKY_WritePassword_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_TelsaviaCustom_WriteBytes_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_WriteAFI_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_WriteDSFID_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_WriteMultiBlock_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRFTagCmd_WriteSingleBlock_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWConf_CDTuning_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWConf_ReadAFI_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWConf_ReadAntLEDSW_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWConf_ReadAntiColMode_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWConf_ReadAutoRDParam_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWConf_ReadCDParam_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWConf_ReadIO01Value_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWConf_ReadIO02Value_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWConf_ReadRFCarrierSetting_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWConf_ReadRFCommunication_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWConf_ReadRFLevel_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWConf_ReadRFTagMode_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWConf_ReadRSSI_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWConf_ReadRWActionMode_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWConf_ReadS6700CompMode_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWConf_WriteAntLEDSW_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWConf_WriteAntiColMode_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWConf_WriteAutoRDParam_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWConf_WriteCDParam_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWConf_WriteIO01Value_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWConf_WriteIO02Value_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWConf_WriteRFCarrierSetting_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWConf_WriteRFCommunication_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWConf_WriteRFLevel_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWConf_WriteRFTagMode_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWConf_WriteRWAFI_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWConf_WriteRWActionMode_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWConf_WriteS6700CompMode_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_ActivateIdle_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_Anticol1_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_Anticol2_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_Anticol3_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_CompatibilityWrite_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_FelicaLiteS_ExtAuth_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_FelicaLiteS_IntAuthMAC_A_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_FelicaLiteS_IntAuthMAC_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_FelicaLiteS_MacRead_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_FelicaLiteS_MacWrite_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_FelicaLiteS_MutAuth_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_FelicaThroughCmd_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_HLTA_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_MifareClassic_AuthRead_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_MifareClassic_AuthValue_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_MifareClassic_AuthWriteValue_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_MifareClassic_AuthWrite_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_MifareClassic_MifareAuthentication2_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_MifareClassic_MifareAuthentication_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_MifareClassic_MifareInitKey_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_MifareClassic_MifareRead_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_MifareClassic_MifareSetKey_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_MifareClassic_MifareValue_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_MifareClassic_MifareWrite_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_NFCTagRead_Type2_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_NFCTagRead_Type3_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_NFCTagWrite_Type2_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_NFCTagWrite_Type3_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_NFCType2Tag_GetSmartPoster_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_NFCType2Tag_SetSmartPoster_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_NFCType3Tag_GetSmartPoster_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_NFCType3Tag_SetSmartPoster_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_REQA_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_REQC_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_ReadNFCT2_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_ReadWithoutEncryption_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_Select1_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_Select2_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_Select3_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_TagDataFelica_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_TagDataTypeA_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_TypeAThroughCmd_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_WUPA_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_WriteNFCT2_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeAFelica_WriteWithoutEncryption_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeB_ATTRIB_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeB_HLTB_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeB_REQB_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeB_TypeBThroughCmd_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuTypeB_WUPB_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private bool ActivateIdle() { throw new NotImplementedException(); }
        private bool Anticol1() { throw new NotImplementedException(); }
        private bool Anticol2() { throw new NotImplementedException(); }
        private bool Anticol3() { throw new NotImplementedException(); }
        private ushort CalcNDEFCheckSum(byte[] p0, int p1, int p2) { throw new NotImplementedException(); }
        private bool DirectInput(byte[] p0) { throw new NotImplementedException(); }
        private bool EPC_Inventory(EPC_InventoryCmdParamInfo p0) { throw new NotImplementedException(); }
        private bool EPC_InventoryRead(EPC_InventoryReadCmdParamInfo p0) { throw new NotImplementedException(); }
        private bool FJ_FastReadMultipleBlocksUnlimited(ISO15693DirectOption directOption, byte p1, int p2, int p3, byte[] p4) { throw new NotImplementedException(); }
        private bool FJ_FastWriteMultipleBlocks(ISO15693DirectOption option, byte p1, byte p2, int p3, byte[] p4, byte[] p5) { throw new NotImplementedException(); }
        private bool MifareAuthentication(MF_AuthKey p0, byte p1) { throw new NotImplementedException(); }
        private bool MifareInitKey(MF_InitKey p0) { throw new NotImplementedException(); }
        private bool MifareRead(byte p0) { throw new NotImplementedException(); }
        private bool ReadNFCT2(byte p0) { throw new NotImplementedException(); }
        private bool REQA() { throw new NotImplementedException(); }
        private bool REQB(byte p0) { throw new NotImplementedException(); }
        private bool REQC(ushort reqParam, byte p1, int p2) { throw new NotImplementedException(); }
        private bool Select1(byte[] p0) { throw new NotImplementedException(); }
        private bool Select2(byte[] p0) { throw new NotImplementedException(); }
        private bool Select3(byte[] p0) { throw new NotImplementedException(); }
        private bool ST_CheckEHEn(ISO15693DirectOption option, byte[] p1) { throw new NotImplementedException(); }
        private bool ST_FastInitiate(ISO15693DirectOption op) { throw new NotImplementedException(); }
        private bool ST_FastInventoryInitiated(ISO15693DirectOption op, byte p1) { throw new NotImplementedException(); }
        private bool ST_FastReadMultipleBlocks(ISO15693DirectOption optSTT, byte[] startBlock, int p2, byte[] p3) { throw new NotImplementedException(); }
        private bool ST_FastReadSingleBlock(ISO15693DirectOption optSTT, byte[] startBlock, byte[] p2) { throw new NotImplementedException(); }
        private bool ST_GetMultipleBlockSecurityStatus(ISO15693DirectOption directOption, byte[] address, int p2, byte[] p3) { throw new NotImplementedException(); }
        private bool ST_GetSystemInfo(ISO15693DirectOption op, byte[] p1) { throw new NotImplementedException(); }
        private bool ST_Initiate(ISO15693DirectOption option) { throw new NotImplementedException(); }
        private bool ST_InventoryInitiated(ISO15693DirectOption op, byte p1) { throw new NotImplementedException(); }
        private bool ST_LockSector(ISO15693DirectOption optSTT, byte[] sectorNum, byte p2, byte[] p3) { throw new NotImplementedException(); }
        private bool ST_PresentSectorPassword(ISO15693DirectOption option, byte p1, byte[] tmp8, byte[] p3) { throw new NotImplementedException(); }
        private bool ST_ReadCfg(ISO15693DirectOption option, byte[] p1) { throw new NotImplementedException(); }
        private bool ST_ReadCfg2(ISO15693DirectOption option, byte p1, byte[] p2) { throw new NotImplementedException(); }
        private bool ST_ReadDynamicCfg(ISO15693DirectOption directOption, int p1, byte[] p2) { throw new NotImplementedException(); }
        private bool ST_ReadMultipleBlocks(ISO15693DirectOption op, byte[] adr, int p2, byte[] p3) { throw new NotImplementedException(); }
        private bool ST_ReadSingleBlock(ISO15693DirectOption op, byte[] adr, byte[] p2) { throw new NotImplementedException(); }
        private bool ST_SetRstEHEn(ISO15693DirectOption option, byte p1, byte[] p2) { throw new NotImplementedException(); }
        private bool ST_WriteCfg2(ISO15693DirectOption option, byte p1, byte data, byte[] p3) { throw new NotImplementedException(); }
        private bool ST_WriteDOCfg(ISO15693DirectOption option, byte tmp9, byte[] p2) { throw new NotImplementedException(); }
        private bool ST_WriteEHCfg(ISO15693DirectOption option, byte tmp9, byte[] p2) { throw new NotImplementedException(); }
        private bool ST_WriteSectorPassword(ISO15693DirectOption option, byte p1, byte[] tmp8, byte[] p3) { throw new NotImplementedException(); }
        private bool ST_WriteSingleBlock(ISO15693DirectOption op, byte[] adr, byte[] p2, byte[] p3) { throw new NotImplementedException(); }
        private bool TypeAThroughCmd(TypeAThroughCmdType p0, int p1, byte[] bytCommand, int p3) { throw new NotImplementedException(); }
    }
}
