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
    }
}
