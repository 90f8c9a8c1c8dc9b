// Placeholders for the wired handlers and command wrappers that no file of the first commit
// defines. Each issue of a job replaces its own with the real code and takes them out of here.
using System;
using System.Windows.Forms;
using TR3NET2008Lib;

namespace TR3RWManager
{
    public partial class FrmMain : Form
    {
        private void menuEEPROMConf_DetailConf_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuEEPROMConf_EEPROMByteRead_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuEEPROMConf_EEPROMByteWrite_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuEEPROMConf_EEPROMSave_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuEEPROMConf_SimpleConf_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuGateOnly_CancelAntMatching_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuGateOnly_EEPROMConf_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuGateOnly_GateReadCount_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuGateOnly_GateWriteCount_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuGateOnly_GetACPROMVersion_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuGateOnly_GetAntMatchingStatus_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuGateOnly_GetBuzzerLampLEDReray_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuGateOnly_GetDIPSWStatus_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuGateOnly_GetG003ROMVersion_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuGateOnly_GetGateAntCount_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuGateOnly_GetGateSubIOROMVersion_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuGateOnly_GetInfraredStatus_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuGateOnly_GetVoiceVolume_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuGateOnly_GetXSensorStatus_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuGateOnly_LampTemporaryControl_Disable_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuGateOnly_LampTemporaryControl_Enable_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuGateOnly_ReadGateActionMode_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuGateOnly_ResetSendTimr_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuGateOnly_SetBuzzerLampLEDReray_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuGateOnly_SetSoundLamp_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuGateOnly_SetVoiceVolume_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuGateOnly_StartAntMatching_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuGateOnly_WriteGateActionMode_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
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
        private void menuRWCtrl_CtrlBuzzer_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWCtrl_CtrlLEDBuzzer_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWCtrl_CtrlLED_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWCtrl_CtrlRFCarrier_OFFON_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWCtrl_CtrlRFCarrier_OFF_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWCtrl_CtrlRFCarrier_ON_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWCtrl_CtrlRFPower_Down_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWCtrl_InitEEPROM_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWCtrl_ReStart_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWCtrl_ReadAntNo_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWCtrl_ReadCurUID_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWCtrl_ReadErrInfo_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWCtrl_ReadRFPower_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWCtrl_ReadROMVersion_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWCtrl_ReadRWInfo_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWCtrl_ReadRWSaveUIDCnt_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWCtrl_ReadRWSaveUIDDat_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWCtrl_SetSB01Params_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWCtrl_WriteAntNo_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
        private void menuRWCtrl_WriteCurUID_Click(object sender, System.EventArgs e) { throw new NotImplementedException(); }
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
        private bool TypeAThroughCmd(TypeAThroughCmdType p0, int p1, byte[] bytCommand, int p3) { throw new NotImplementedException(); }
    }
}
