/*
 * Sets nesting, names, sizes, captions, visibility and click handlers of the dropdown menu items.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using Microsoft.VisualBasic;
using TR3NET2008Lib;

namespace TR3RWManager
{
  public partial class FrmMain : System.Windows.Forms.Form
  {


    /// <summary>
    /// Every referenced item must already be constructed before this method runs.
    /// </summary>
    private void InitializeComponentPart5()
    {
      this.menuRFTagCmd_TagCustum_LRIS64K_FastInventoryInitiated_AFIOFF.Size = new System.Drawing.Size(146, 22);
      this.menuRFTagCmd_TagCustum_LRIS64K_FastInventoryInitiated_AFIOFF.Text = "AFI_flag OFF";
      this.menuRFTagCmd_TagCustum_LRIS64K_FastInventoryInitiated_AFIOFF.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_LRIS64K_FastInventoryInitiated_AFIOFF_Click);
      this.menuRFTagCmd_TagCustum_LRIS64K_FastInventoryInitiated_AFION.Name = "menuRFTagCmd_TagCustum_LRIS64K_FastInventoryInitiated_AFION";
      this.menuRFTagCmd_TagCustum_LRIS64K_FastInventoryInitiated_AFION.Size = new System.Drawing.Size(146, 22);
      this.menuRFTagCmd_TagCustum_LRIS64K_FastInventoryInitiated_AFION.Text = "AFI_flag ON...";
      this.menuRFTagCmd_TagCustum_LRIS64K_FastInventoryInitiated_AFION.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_LRIS64K_FastInventoryInitiated_AFION_Click);
      this.menuRFTagCmd_TagCustum_ST25DV04K.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.menuRFTagCmd_TagCustum_ST25DV04K_WriteCfg});
      this.menuRFTagCmd_TagCustum_ST25DV04K.Name = "menuRFTagCmd_TagCustum_ST25DV04K";
      this.menuRFTagCmd_TagCustum_ST25DV04K.Size = new System.Drawing.Size(170, 22);
      this.menuRFTagCmd_TagCustum_ST25DV04K.Text = "ST25DV04K(&R)";
      this.menuRFTagCmd_TagCustum_ST25DV04K.Visible = false;
      this.menuRFTagCmd_TagCustum_ST25DV04K_WriteCfg.Name = "menuRFTagCmd_TagCustum_ST25DV04K_WriteCfg";
      this.menuRFTagCmd_TagCustum_ST25DV04K_WriteCfg.Size = new System.Drawing.Size(187, 22);
      this.menuRFTagCmd_TagCustum_ST25DV04K_WriteCfg.Text = "Write Configuration...";
      this.menuRFTagCmd_TagCustum_ST25DV04K_WriteCfg.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_ST25DV04K_WriteCfg_Click);
      this.menuRFTagCmd_TagCustum_ST25DV16K.Name = "menuRFTagCmd_TagCustum_ST25DV16K";
      this.menuRFTagCmd_TagCustum_ST25DV16K.Size = new System.Drawing.Size(170, 22);
      this.menuRFTagCmd_TagCustum_ST25DV16K.Text = "ST25DV16K(&S)";
      this.menuRFTagCmd_TagCustum_ST25DV16K.Visible = false;
      this.menuRFTagCmd_TagCustum_ST25DV64K.Name = "menuRFTagCmd_TagCustum_ST25DV64K";
      this.menuRFTagCmd_TagCustum_ST25DV64K.Size = new System.Drawing.Size(170, 22);
      this.menuRFTagCmd_TagCustum_ST25DV64K.Text = "ST25DV64K(&T)";
      this.menuRFTagCmd_TagCustum_ST25DV64K.Visible = false;
      this.menuRFTagCmd_ISO15693ThroughCmd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.menuRFTagCmd_ISO15693ThroughCmd_ThroughCmd,
      this.menuRFTagCmd_ISO15693ThroughCmd_Separator01,
      this.menuRFTagCmd_ISO15693ThroughCmd_FastReadMultiBlock,
      this.menuRFTagCmd_ISO15693ThroughCmd_ExReadSingleBlock,
      this.menuRFTagCmd_ISO15693ThroughCmd_ExWriteSingleBlock,
      this.menuRFTagCmd_ISO15693ThroughCmd_ExLockBlock,
      this.menuRFTagCmd_ISO15693ThroughCmd_ExReadMultiBlock,
      this.menuRFTagCmd_ISO15693ThroughCmd_ExWriteMultiBlock,
      this.menuRFTagCmd_ISO15693ThroughCmd_ExGetMBlockSecSt,
      this.menuRFTagCmd_ISO15693ThroughCmd_FastExReadMultiBlock,
      this.menuRFTagCmd_ISO15693ThroughCmd_ExGetSystemInfo});
      this.menuRFTagCmd_ISO15693ThroughCmd.Name = "menuRFTagCmd_ISO15693ThroughCmd";
      this.menuRFTagCmd_ISO15693ThroughCmd.Size = new System.Drawing.Size(206, 22);
      this.menuRFTagCmd_ISO15693ThroughCmd.Text = "ISO15693ThroughCmd(&R)";
      this.menuRFTagCmd_ISO15693ThroughCmd_ThroughCmd.Name = "menuRFTagCmd_ISO15693ThroughCmd_ThroughCmd";
      this.menuRFTagCmd_ISO15693ThroughCmd_ThroughCmd.Size = new System.Drawing.Size(317, 22);
      this.menuRFTagCmd_ISO15693ThroughCmd_ThroughCmd.Text = "ISO15693ThroughCmd(&A)...";
      this.menuRFTagCmd_ISO15693ThroughCmd_ThroughCmd.Click += new System.EventHandler(this.menuRFTagCmd_ISO15693ThroughCmd_ThroughCmd_Click);
      this.menuRFTagCmd_ISO15693ThroughCmd_Separator01.Name = "menuRFTagCmd_ISO15693ThroughCmd_Separator01";
      this.menuRFTagCmd_ISO15693ThroughCmd_Separator01.Size = new System.Drawing.Size(314, 6);
      this.menuRFTagCmd_ISO15693ThroughCmd_FastReadMultiBlock.Name = "menuRFTagCmd_ISO15693ThroughCmd_FastReadMultiBlock";
      this.menuRFTagCmd_ISO15693ThroughCmd_FastReadMultiBlock.Size = new System.Drawing.Size(317, 22);
      this.menuRFTagCmd_ISO15693ThroughCmd_FastReadMultiBlock.Text = "Fast ReadMultipleBlocks(&B)...";
      this.menuRFTagCmd_ISO15693ThroughCmd_FastReadMultiBlock.Click += new System.EventHandler(this.menuRFTagCmd_ISO15693ThroughCmd_FastReadMultiBlock_Click);
      this.menuRFTagCmd_ISO15693ThroughCmd_ExReadSingleBlock.Name = "menuRFTagCmd_ISO15693ThroughCmd_ExReadSingleBlock";
      this.menuRFTagCmd_ISO15693ThroughCmd_ExReadSingleBlock.Size = new System.Drawing.Size(317, 22);
      this.menuRFTagCmd_ISO15693ThroughCmd_ExReadSingleBlock.Text = "Extended ReadSingleBLock(&C)...";
      this.menuRFTagCmd_ISO15693ThroughCmd_ExReadSingleBlock.Click += new System.EventHandler(this.menuRFTagCmd_ISO15693ThroughCmd_ExReadSingleBlock_Click);
      this.menuRFTagCmd_ISO15693ThroughCmd_ExWriteSingleBlock.Name = "menuRFTagCmd_ISO15693ThroughCmd_ExWriteSingleBlock";
      this.menuRFTagCmd_ISO15693ThroughCmd_ExWriteSingleBlock.Size = new System.Drawing.Size(317, 22);
      this.menuRFTagCmd_ISO15693ThroughCmd_ExWriteSingleBlock.Text = "Extended WriteSignleBlock(&D)...";
      this.menuRFTagCmd_ISO15693ThroughCmd_ExWriteSingleBlock.Click += new System.EventHandler(this.menuRFTagCmd_ISO15693ThroughCmd_ExWriteSingleBlock_Click);
      this.menuRFTagCmd_ISO15693ThroughCmd_ExLockBlock.Name = "menuRFTagCmd_ISO15693ThroughCmd_ExLockBlock";
      this.menuRFTagCmd_ISO15693ThroughCmd_ExLockBlock.Size = new System.Drawing.Size(317, 22);
      this.menuRFTagCmd_ISO15693ThroughCmd_ExLockBlock.Text = "Extended LockBlock(&E)...";
      this.menuRFTagCmd_ISO15693ThroughCmd_ExLockBlock.Click += new System.EventHandler(this.menuRFTagCmd_ISO15693ThroughCmd_ExLockBlock_Click);
      this.menuRFTagCmd_ISO15693ThroughCmd_ExReadMultiBlock.Name = "menuRFTagCmd_ISO15693ThroughCmd_ExReadMultiBlock";
      this.menuRFTagCmd_ISO15693ThroughCmd_ExReadMultiBlock.Size = new System.Drawing.Size(317, 22);
      this.menuRFTagCmd_ISO15693ThroughCmd_ExReadMultiBlock.Text = "Extended ReadMultipleBLocks(&F)...";
      this.menuRFTagCmd_ISO15693ThroughCmd_ExReadMultiBlock.Click += new System.EventHandler(this.menuRFTagCmd_ISO15693ThroughCmd_ExReadMultiBlock_Click);
      this.menuRFTagCmd_ISO15693ThroughCmd_ExWriteMultiBlock.Name = "menuRFTagCmd_ISO15693ThroughCmd_ExWriteMultiBlock";
      this.menuRFTagCmd_ISO15693ThroughCmd_ExWriteMultiBlock.Size = new System.Drawing.Size(317, 22);
      this.menuRFTagCmd_ISO15693ThroughCmd_ExWriteMultiBlock.Text = "Extended WriteMultipleBlocks(&G)...";
      this.menuRFTagCmd_ISO15693ThroughCmd_ExWriteMultiBlock.Click += new System.EventHandler(this.menuRFTagCmd_ISO15693ThroughCmd_ExWriteMultiBlock_Click);
      this.menuRFTagCmd_ISO15693ThroughCmd_ExGetMBlockSecSt.Name = "menuRFTagCmd_ISO15693ThroughCmd_ExGetMBlockSecSt";
      this.menuRFTagCmd_ISO15693ThroughCmd_ExGetMBlockSecSt.Size = new System.Drawing.Size(317, 22);
      this.menuRFTagCmd_ISO15693ThroughCmd_ExGetMBlockSecSt.Text = "Extended GetMultipleBlockSecurityStatus(&H)...";
      this.menuRFTagCmd_ISO15693ThroughCmd_ExGetMBlockSecSt.Click += new System.EventHandler(this.menuRFTagCmd_ISO15693ThroughCmd_ExGetMBlockSecSt_Click);
      this.menuRFTagCmd_ISO15693ThroughCmd_FastExReadMultiBlock.Name = "menuRFTagCmd_ISO15693ThroughCmd_FastExReadMultiBlock";
      this.menuRFTagCmd_ISO15693ThroughCmd_FastExReadMultiBlock.Size = new System.Drawing.Size(317, 22);
      this.menuRFTagCmd_ISO15693ThroughCmd_FastExReadMultiBlock.Text = "Fast Extended ReadMultipleBLocks(&I)...";
      this.menuRFTagCmd_ISO15693ThroughCmd_FastExReadMultiBlock.Click += new System.EventHandler(this.menuRFTagCmd_ISO15693ThroughCmd_FastExReadMultiBlock_Click);
      this.menuRFTagCmd_ISO15693ThroughCmd_ExGetSystemInfo.Name = "menuRFTagCmd_ISO15693ThroughCmd_ExGetSystemInfo";
      this.menuRFTagCmd_ISO15693ThroughCmd_ExGetSystemInfo.Size = new System.Drawing.Size(317, 22);
      this.menuRFTagCmd_ISO15693ThroughCmd_ExGetSystemInfo.Text = "Extended GetSystemInformation(&J)";
      this.menuRFTagCmd_ISO15693ThroughCmd_ExGetSystemInfo.Click += new System.EventHandler(this.menuRFTagCmd_ISO15693ThroughCmd_ExGetSystemInfo_Click);
      this.menuRFTagCmd_Separator03.Name = "menuRFTagCmd_Separator03";
      this.menuRFTagCmd_Separator03.Size = new System.Drawing.Size(203, 6);
      this.menuRFTagCmd_ExecContinue.Name = "menuRFTagCmd_ExecContinue";
      this.menuRFTagCmd_ExecContinue.Size = new System.Drawing.Size(206, 22);
      this.menuRFTagCmd_ExecContinue.Text = "コマンドの連続実行(&S)...";
      this.menuRFTagCmd_ExecContinue.Click += new System.EventHandler(this.menuRFTagCmd_ExecContinue_Click);
      this.menuRFTagCmd_DirectInput.Name = "menuRFTagCmd_DirectInput";
      this.menuRFTagCmd_DirectInput.Size = new System.Drawing.Size(206, 22);
      this.menuRFTagCmd_DirectInput.Text = "コマンドの直接入力(&T)...";
      this.menuRFTagCmd_DirectInput.Click += new System.EventHandler(this.menuRFTagCmd_DirectInput_Click);
      this.menuRFTagCmd_GetRSSI.Name = "menuRFTagCmd_GetRSSI";
      this.menuRFTagCmd_GetRSSI.Size = new System.Drawing.Size(206, 22);
      this.menuRFTagCmd_GetRSSI.Text = "RSSI値の取得(&U)...";
      this.menuRFTagCmd_GetRSSI.Click += new System.EventHandler(this.menuRFTagCmd_GetRSSI_Click);
      this.menuRFTagCmd_Separator04.Name = "menuRFTagCmd_Separator04";
      this.menuRFTagCmd_Separator04.Size = new System.Drawing.Size(203, 6);
      this.menuRFTagCmd_TagData.Name = "menuRFTagCmd_TagData";
      this.menuRFTagCmd_TagData.Size = new System.Drawing.Size(206, 22);
      this.menuRFTagCmd_TagData.Text = "TagData (ISO15693)(&V)...";
      this.menuRFTagCmd_TagData.Click += new System.EventHandler(this.menuRFTagCmd_TagData_Click);
      this.menuTypeAFelica.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.menuTypeAFelica_ActivateIdle,
      this.menuTypeAFelica_REQA,
      this.menuTypeAFelica_WUPA,
      this.menuTypeAFelica_Anticol1,
      this.menuTypeAFelica_Select1,
      this.menuTypeAFelica_Anticol2,
      this.menuTypeAFelica_Select2,
      this.menuTypeAFelica_Anticol3,
      this.menuTypeAFelica_Select3,
      this.menuTypeAFelica_HLTA,
      this.menuTypeAFelica_ReadNFCT2,
      this.menuTypeAFelica_WriteNFCT2,
      this.menuTypeAFelica_CompatibilityWrite,
      this.menuTypeAFelica_TypeAThroughCmd,
      this.menuTypeAFelica_TagDataTypeA,
      this.menuTypeAFelica_Separator03,
      this.menuTypeAFelica_MifareClassic,
      this.menuTypeAFelica_MultiFastWrite,
      this.menuTypeAFelica_MultiFastWrite2,
      this.menuTypeAFelica_Separator01,
      this.menuTypeAFelica_REQC,
      this.menuTypeAFelica_FelicaThroughCmd,
      this.menuTypeAFelica_ReadWithoutEncryption,
      this.menuTypeAFelica_WriteWithoutEncryption,
      this.menuTypeAFelica_TagDataFelica,
      this.menuTypeAFelica_Separator04,
      this.menuTypeAFelica_FelicaLiteS,
      this.menuTypeAFelica_Separator02,
      this.menuTypeAFelica_NFCTagRead,
      this.menuTypeAFelica_NFCTagWrite,
      this.menuTypeAFelica_NFCType2Tag,
      this.menuTypeAFelica_NFCType3Tag});
      this.menuTypeAFelica.Name = "menuTypeAFelica";
      this.menuTypeAFelica.Size = new System.Drawing.Size(113, 19);
      this.menuTypeAFelica.Text = "TypeA＆FeliCa(&M)";
      this.menuTypeAFelica_ActivateIdle.Name = "menuTypeAFelica_ActivateIdle";
      this.menuTypeAFelica_ActivateIdle.Size = new System.Drawing.Size(337, 22);
      this.menuTypeAFelica_ActivateIdle.Text = "ActivateIdle(&A)";
      this.menuTypeAFelica_ActivateIdle.Click += new System.EventHandler(this.menuTypeAFelica_ActivateIdle_Click);
      this.menuTypeAFelica_REQA.Name = "menuTypeAFelica_REQA";
      this.menuTypeAFelica_REQA.Size = new System.Drawing.Size(337, 22);
      this.menuTypeAFelica_REQA.Text = "REQA(&B)";
      this.menuTypeAFelica_REQA.Click += new System.EventHandler(this.menuTypeAFelica_REQA_Click);
      this.menuTypeAFelica_WUPA.Name = "menuTypeAFelica_WUPA";
      this.menuTypeAFelica_WUPA.Size = new System.Drawing.Size(337, 22);
      this.menuTypeAFelica_WUPA.Text = "WUPA(&C)";
      this.menuTypeAFelica_WUPA.Click += new System.EventHandler(this.menuTypeAFelica_WUPA_Click);
      this.menuTypeAFelica_Anticol1.Name = "menuTypeAFelica_Anticol1";
      this.menuTypeAFelica_Anticol1.Size = new System.Drawing.Size(337, 22);
      this.menuTypeAFelica_Anticol1.Text = "Anticol1(&D)";
      this.menuTypeAFelica_Anticol1.Click += new System.EventHandler(this.menuTypeAFelica_Anticol1_Click);
      this.menuTypeAFelica_Select1.Name = "menuTypeAFelica_Select1";
      this.menuTypeAFelica_Select1.Size = new System.Drawing.Size(337, 22);
      this.menuTypeAFelica_Select1.Text = "Select1(&E)...";
      this.menuTypeAFelica_Select1.Click += new System.EventHandler(this.menuTypeAFelica_Select1_Click);
      this.menuTypeAFelica_Anticol2.Name = "menuTypeAFelica_Anticol2";
      this.menuTypeAFelica_Anticol2.Size = new System.Drawing.Size(337, 22);
      this.menuTypeAFelica_Anticol2.Text = "Anticol2(&F)";
      this.menuTypeAFelica_Anticol2.Click += new System.EventHandler(this.menuTypeAFelica_Anticol2_Click);
      this.menuTypeAFelica_Select2.Name = "menuTypeAFelica_Select2";
      this.menuTypeAFelica_Select2.Size = new System.Drawing.Size(337, 22);
      this.menuTypeAFelica_Select2.Text = "Select2(&G)...";
      this.menuTypeAFelica_Select2.Click += new System.EventHandler(this.menuTypeAFelica_Select2_Click);
      this.menuTypeAFelica_Anticol3.Name = "menuTypeAFelica_Anticol3";
      this.menuTypeAFelica_Anticol3.Size = new System.Drawing.Size(337, 22);
      this.menuTypeAFelica_Anticol3.Text = "Anticol3(&H)";
      this.menuTypeAFelica_Anticol3.Click += new System.EventHandler(this.menuTypeAFelica_Anticol3_Click);
      this.menuTypeAFelica_Select3.Name = "menuTypeAFelica_Select3";
      this.menuTypeAFelica_Select3.Size = new System.Drawing.Size(337, 22);
      this.menuTypeAFelica_Select3.Text = "Select3(&I)...";
      this.menuTypeAFelica_Select3.Click += new System.EventHandler(this.menuTypeAFelica_Select3_Click);
      this.menuTypeAFelica_HLTA.Name = "menuTypeAFelica_HLTA";
      this.menuTypeAFelica_HLTA.Size = new System.Drawing.Size(337, 22);
      this.menuTypeAFelica_HLTA.Text = "HLTA(&J)";
      this.menuTypeAFelica_HLTA.Click += new System.EventHandler(this.menuTypeAFelica_HLTA_Click);
      this.menuTypeAFelica_ReadNFCT2.Name = "menuTypeAFelica_ReadNFCT2";
      this.menuTypeAFelica_ReadNFCT2.Size = new System.Drawing.Size(337, 22);
      this.menuTypeAFelica_ReadNFCT2.Text = "ReadNFCT2(&K)...";
      this.menuTypeAFelica_ReadNFCT2.Click += new System.EventHandler(this.menuTypeAFelica_ReadNFCT2_Click);
      this.menuTypeAFelica_WriteNFCT2.Name = "menuTypeAFelica_WriteNFCT2";
      this.menuTypeAFelica_WriteNFCT2.Size = new System.Drawing.Size(337, 22);
      this.menuTypeAFelica_WriteNFCT2.Text = "WriteNFCT2(&L)...";
      this.menuTypeAFelica_WriteNFCT2.Click += new System.EventHandler(this.menuTypeAFelica_WriteNFCT2_Click);
      this.menuTypeAFelica_CompatibilityWrite.Name = "menuTypeAFelica_CompatibilityWrite";
      this.menuTypeAFelica_CompatibilityWrite.Size = new System.Drawing.Size(337, 22);
      this.menuTypeAFelica_CompatibilityWrite.Text = "CompatibilityWrite(&M)...";
      this.menuTypeAFelica_CompatibilityWrite.Click += new System.EventHandler(this.menuTypeAFelica_CompatibilityWrite_Click);
      this.menuTypeAFelica_TypeAThroughCmd.Name = "menuTypeAFelica_TypeAThroughCmd";
      this.menuTypeAFelica_TypeAThroughCmd.Size = new System.Drawing.Size(337, 22);
      this.menuTypeAFelica_TypeAThroughCmd.Text = "TypeAThroughCmd(&N)...";
      this.menuTypeAFelica_TypeAThroughCmd.Click += new System.EventHandler(this.menuTypeAFelica_TypeAThroughCmd_Click);
      this.menuTypeAFelica_TagDataTypeA.Name = "menuTypeAFelica_TagDataTypeA";
      this.menuTypeAFelica_TagDataTypeA.Size = new System.Drawing.Size(337, 22);
      this.menuTypeAFelica_TagDataTypeA.Text = "TagData (TypeA)(&O)...";
      this.menuTypeAFelica_TagDataTypeA.Click += new System.EventHandler(this.menuTypeAFelica_TagDataTypeA_Click);
      this.menuTypeAFelica_Separator03.Name = "menuTypeAFelica_Separator03";
      this.menuTypeAFelica_Separator03.Size = new System.Drawing.Size(334, 6);
      this.menuTypeAFelica_MifareClassic.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.menuTypeAFelica_MifareClassic_AuthRead,
      this.menuTypeAFelica_MifareClassic_AuthWrite,
      this.menuTypeAFelica_MifareClassic_AuthValue,
      this.menuTypeAFelica_MifareClassic_AuthWriteValue,
      this.menuTypeAFelica_MifareClassic_Separator01,
      this.menuTypeAFelica_MifareClassic_MifareInitKey,
      this.menuTypeAFelica_MifareClassic_MifareSetKey,
      this.menuTypeAFelica_MifareClassic_MifareAuthentication,
      this.menuTypeAFelica_MifareClassic_MifareAuthentication2,
      this.menuTypeAFelica_MifareClassic_MifareRead,
      this.menuTypeAFelica_MifareClassic_MifareWrite,
      this.menuTypeAFelica_MifareClassic_MifareValue});
      this.menuTypeAFelica_MifareClassic.Name = "menuTypeAFelica_MifareClassic";
      this.menuTypeAFelica_MifareClassic.Size = new System.Drawing.Size(337, 22);
      this.menuTypeAFelica_MifareClassic.Text = "MifareClassic(&P)";
      this.menuTypeAFelica_MifareClassic_AuthRead.Name = "menuTypeAFelica_MifareClassic_AuthRead";
      this.menuTypeAFelica_MifareClassic_AuthRead.Size = new System.Drawing.Size(233, 22);
      this.menuTypeAFelica_MifareClassic_AuthRead.Text = "認証＋Read(&A)...";
      this.menuTypeAFelica_MifareClassic_AuthRead.Click += new System.EventHandler(this.menuTypeAFelica_MifareClassic_AuthRead_Click);
      this.menuTypeAFelica_MifareClassic_AuthWrite.Name = "menuTypeAFelica_MifareClassic_AuthWrite";
      this.menuTypeAFelica_MifareClassic_AuthWrite.Size = new System.Drawing.Size(233, 22);
      this.menuTypeAFelica_MifareClassic_AuthWrite.Text = "認証＋Write(&B)...";
      this.menuTypeAFelica_MifareClassic_AuthWrite.Click += new System.EventHandler(this.menuTypeAFelica_MifareClassic_AuthWrite_Click);
      this.menuTypeAFelica_MifareClassic_AuthValue.Name = "menuTypeAFelica_MifareClassic_AuthValue";
      this.menuTypeAFelica_MifareClassic_AuthValue.Size = new System.Drawing.Size(233, 22);
      this.menuTypeAFelica_MifareClassic_AuthValue.Text = "認証＋Value計算(&C)...";
      this.menuTypeAFelica_MifareClassic_AuthValue.Click += new System.EventHandler(this.menuTypeAFelica_MifareClassic_AuthValue_Click);
      this.menuTypeAFelica_MifareClassic_AuthWriteValue.Name = "menuTypeAFelica_MifareClassic_AuthWriteValue";
      this.menuTypeAFelica_MifareClassic_AuthWriteValue.Size = new System.Drawing.Size(233, 22);
      this.menuTypeAFelica_MifareClassic_AuthWriteValue.Text = "認証＋Valueデータ書き込み(&D)...";
      this.menuTypeAFelica_MifareClassic_AuthWriteValue.Click += new System.EventHandler(this.menuTypeAFelica_MifareClassic_AuthWriteValue_Click);
      this.menuTypeAFelica_MifareClassic_Separator01.Name = "menuTypeAFelica_MifareClassic_Separator01";
      this.menuTypeAFelica_MifareClassic_Separator01.Size = new System.Drawing.Size(230, 6);
      this.menuTypeAFelica_MifareClassic_MifareInitKey.Name = "menuTypeAFelica_MifareClassic_MifareInitKey";
      this.menuTypeAFelica_MifareClassic_MifareInitKey.Size = new System.Drawing.Size(233, 22);
      this.menuTypeAFelica_MifareClassic_MifareInitKey.Text = "MifareInitKey(&E)...";
      this.menuTypeAFelica_MifareClassic_MifareInitKey.Click += new System.EventHandler(this.menuTypeAFelica_MifareClassic_MifareInitKey_Click);
      this.menuTypeAFelica_MifareClassic_MifareSetKey.Name = "menuTypeAFelica_MifareClassic_MifareSetKey";
      this.menuTypeAFelica_MifareClassic_MifareSetKey.Size = new System.Drawing.Size(233, 22);
      this.menuTypeAFelica_MifareClassic_MifareSetKey.Text = "MifareSetKey(&F)...";
      this.menuTypeAFelica_MifareClassic_MifareSetKey.Click += new System.EventHandler(this.menuTypeAFelica_MifareClassic_MifareSetKey_Click);
      this.menuTypeAFelica_MifareClassic_MifareAuthentication.Name = "menuTypeAFelica_MifareClassic_MifareAuthentication";
      this.menuTypeAFelica_MifareClassic_MifareAuthentication.Size = new System.Drawing.Size(233, 22);
      this.menuTypeAFelica_MifareClassic_MifareAuthentication.Text = "MifareAuthentication(&G)...";
      this.menuTypeAFelica_MifareClassic_MifareAuthentication.Click += new System.EventHandler(this.menuTypeAFelica_MifareClassic_MifareAuthentication_Click);
      this.menuTypeAFelica_MifareClassic_MifareAuthentication2.Name = "menuTypeAFelica_MifareClassic_MifareAuthentication2";
      this.menuTypeAFelica_MifareClassic_MifareAuthentication2.Size = new System.Drawing.Size(233, 22);
      this.menuTypeAFelica_MifareClassic_MifareAuthentication2.Text = "MifareAuthentication2(&H)...";
      this.menuTypeAFelica_MifareClassic_MifareAuthentication2.Visible = false;
      this.menuTypeAFelica_MifareClassic_MifareAuthentication2.Click += new System.EventHandler(this.menuTypeAFelica_MifareClassic_MifareAuthentication2_Click);
      this.menuTypeAFelica_MifareClassic_MifareRead.Name = "menuTypeAFelica_MifareClassic_MifareRead";
      this.menuTypeAFelica_MifareClassic_MifareRead.Size = new System.Drawing.Size(233, 22);
      this.menuTypeAFelica_MifareClassic_MifareRead.Text = "MifareRead(&I)...";
      this.menuTypeAFelica_MifareClassic_MifareRead.Click += new System.EventHandler(this.menuTypeAFelica_MifareClassic_MifareRead_Click);
      this.menuTypeAFelica_MifareClassic_MifareWrite.Name = "menuTypeAFelica_MifareClassic_MifareWrite";
      this.menuTypeAFelica_MifareClassic_MifareWrite.Size = new System.Drawing.Size(233, 22);
      this.menuTypeAFelica_MifareClassic_MifareWrite.Text = "MifareWrite(&J)...";
      this.menuTypeAFelica_MifareClassic_MifareWrite.Click += new System.EventHandler(this.menuTypeAFelica_MifareClassic_MifareWrite_Click);
      this.menuTypeAFelica_MifareClassic_MifareValue.Name = "menuTypeAFelica_MifareClassic_MifareValue";
      this.menuTypeAFelica_MifareClassic_MifareValue.Size = new System.Drawing.Size(233, 22);
      this.menuTypeAFelica_MifareClassic_MifareValue.Text = "MifareValue(&K)...";
      this.menuTypeAFelica_MifareClassic_MifareValue.Click += new System.EventHandler(this.menuTypeAFelica_MifareClassic_MifareValue_Click);
      this.menuTypeAFelica_MultiFastWrite.Name = "menuTypeAFelica_MultiFastWrite";
      this.menuTypeAFelica_MultiFastWrite.Size = new System.Drawing.Size(337, 22);
      this.menuTypeAFelica_MultiFastWrite.Text = "MultiFastWrite(&Q)...";
      this.menuTypeAFelica_MultiFastWrite2.Name = "menuTypeAFelica_MultiFastWrite2";
      this.menuTypeAFelica_MultiFastWrite2.Size = new System.Drawing.Size(337, 22);
      this.menuTypeAFelica_MultiFastWrite2.Text = "MultiFastWrite2(&R)...";
      this.menuTypeAFelica_Separator01.Name = "menuTypeAFelica_Separator01";
      this.menuTypeAFelica_Separator01.Size = new System.Drawing.Size(334, 6);
      this.menuTypeAFelica_REQC.Name = "menuTypeAFelica_REQC";
      this.menuTypeAFelica_REQC.Size = new System.Drawing.Size(337, 22);
      this.menuTypeAFelica_REQC.Text = "REQC(&S)...";
      this.menuTypeAFelica_REQC.Click += new System.EventHandler(this.menuTypeAFelica_REQC_Click);
      this.menuTypeAFelica_FelicaThroughCmd.Name = "menuTypeAFelica_FelicaThroughCmd";
      this.menuTypeAFelica_FelicaThroughCmd.Size = new System.Drawing.Size(337, 22);
      this.menuTypeAFelica_FelicaThroughCmd.Text = "FeliCaThroughCmd(&T)...";
      this.menuTypeAFelica_FelicaThroughCmd.Click += new System.EventHandler(this.menuTypeAFelica_FelicaThroughCmd_Click);
      this.menuTypeAFelica_ReadWithoutEncryption.Name = "menuTypeAFelica_ReadWithoutEncryption";
      this.menuTypeAFelica_ReadWithoutEncryption.Size = new System.Drawing.Size(337, 22);
      this.menuTypeAFelica_ReadWithoutEncryption.Text = "ReadWithoutEncryption (FeliCaThroughCmd)(&U)...";
      this.menuTypeAFelica_ReadWithoutEncryption.Click += new System.EventHandler(this.menuTypeAFelica_ReadWithoutEncryption_Click);
      this.menuTypeAFelica_WriteWithoutEncryption.Name = "menuTypeAFelica_WriteWithoutEncryption";
      this.menuTypeAFelica_WriteWithoutEncryption.Size = new System.Drawing.Size(337, 22);
      this.menuTypeAFelica_WriteWithoutEncryption.Text = "WriteWithoutEncryption (FeliCaThroughCmd)(&V)...";
      this.menuTypeAFelica_WriteWithoutEncryption.Click += new System.EventHandler(this.menuTypeAFelica_WriteWithoutEncryption_Click);
      this.menuTypeAFelica_TagDataFelica.Name = "menuTypeAFelica_TagDataFelica";
      this.menuTypeAFelica_TagDataFelica.Size = new System.Drawing.Size(337, 22);
      this.menuTypeAFelica_TagDataFelica.Text = "TagData (FeliCa)(&W)...";
      this.menuTypeAFelica_TagDataFelica.Click += new System.EventHandler(this.menuTypeAFelica_TagDataFelica_Click);
      this.menuTypeAFelica_Separator04.Name = "menuTypeAFelica_Separator04";
      this.menuTypeAFelica_Separator04.Size = new System.Drawing.Size(334, 6);
      this.menuTypeAFelica_FelicaLiteS.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.menuTypeAFelica_FelicaLiteS_IntAuthMAC,
      this.menuTypeAFelica_FelicaLiteS_IntAuthMAC_A,
      this.menuTypeAFelica_FelicaLiteS_ExtAuth,
      this.menuTypeAFelica_FelicaLiteS_MutAuth,
      this.menuTypeAFelica_FelicaLiteS_MacRead,
      this.menuTypeAFelica_FelicaLiteS_MacWrite});
      this.menuTypeAFelica_FelicaLiteS.Name = "menuTypeAFelica_FelicaLiteS";
      this.menuTypeAFelica_FelicaLiteS.Size = new System.Drawing.Size(337, 22);
      this.menuTypeAFelica_FelicaLiteS.Text = "FeliCa Lite-S(&1)";
      this.menuTypeAFelica_FelicaLiteS_IntAuthMAC.Name = "menuTypeAFelica_FelicaLiteS_IntAuthMAC";
      this.menuTypeAFelica_FelicaLiteS_IntAuthMAC.Size = new System.Drawing.Size(224, 22);
      this.menuTypeAFelica_FelicaLiteS_IntAuthMAC.Text = "内部認証_MACブロック(&1)...";
      this.menuTypeAFelica_FelicaLiteS_IntAuthMAC.Click += new System.EventHandler(this.menuTypeAFelica_FelicaLiteS_IntAuthMAC_Click);
      this.menuTypeAFelica_FelicaLiteS_IntAuthMAC_A.Name = "menuTypeAFelica_FelicaLiteS_IntAuthMAC_A";
      this.menuTypeAFelica_FelicaLiteS_IntAuthMAC_A.Size = new System.Drawing.Size(224, 22);
      this.menuTypeAFelica_FelicaLiteS_IntAuthMAC_A.Text = "内部認証_MAC_Aブロック(&2)...";
      this.menuTypeAFelica_FelicaLiteS_IntAuthMAC_A.Click += new System.EventHandler(this.menuTypeAFelica_FelicaLiteS_IntAuthMAC_A_Click);
      this.menuTypeAFelica_FelicaLiteS_ExtAuth.Name = "menuTypeAFelica_FelicaLiteS_ExtAuth";
      this.menuTypeAFelica_FelicaLiteS_ExtAuth.Size = new System.Drawing.Size(224, 22);
      this.menuTypeAFelica_FelicaLiteS_ExtAuth.Text = "外部認証(&3)...";
      this.menuTypeAFelica_FelicaLiteS_ExtAuth.Click += new System.EventHandler(this.menuTypeAFelica_FelicaLiteS_ExtAuth_Click);
      this.menuTypeAFelica_FelicaLiteS_MutAuth.Name = "menuTypeAFelica_FelicaLiteS_MutAuth";
      this.menuTypeAFelica_FelicaLiteS_MutAuth.Size = new System.Drawing.Size(224, 22);
      this.menuTypeAFelica_FelicaLiteS_MutAuth.Text = "相互認証(&4)...";
      this.menuTypeAFelica_FelicaLiteS_MutAuth.Click += new System.EventHandler(this.menuTypeAFelica_FelicaLiteS_MutAuth_Click);
      this.menuTypeAFelica_FelicaLiteS_MacRead.Name = "menuTypeAFelica_FelicaLiteS_MacRead";
      this.menuTypeAFelica_FelicaLiteS_MacRead.Size = new System.Drawing.Size(224, 22);
      this.menuTypeAFelica_FelicaLiteS_MacRead.Text = "MAC付読み取り(&5)...";
      this.menuTypeAFelica_FelicaLiteS_MacRead.Click += new System.EventHandler(this.menuTypeAFelica_FelicaLiteS_MacRead_Click);
      this.menuTypeAFelica_FelicaLiteS_MacWrite.Name = "menuTypeAFelica_FelicaLiteS_MacWrite";
      this.menuTypeAFelica_FelicaLiteS_MacWrite.Size = new System.Drawing.Size(224, 22);
      this.menuTypeAFelica_FelicaLiteS_MacWrite.Text = "MAC付書き込み(&6)...";
      this.menuTypeAFelica_FelicaLiteS_MacWrite.Click += new System.EventHandler(this.menuTypeAFelica_FelicaLiteS_MacWrite_Click);
      this.menuTypeAFelica_Separator02.Name = "menuTypeAFelica_Separator02";
      this.menuTypeAFelica_Separator02.Size = new System.Drawing.Size(334, 6);
      this.menuTypeAFelica_Separator02.Visible = false;
      this.menuTypeAFelica_NFCTagRead.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.menuTypeAFelica_NFCTagRead_Type2,
      this.menuTypeAFelica_NFCTagRead_Type3});
      this.menuTypeAFelica_NFCTagRead.Name = "menuTypeAFelica_NFCTagRead";
      this.menuTypeAFelica_NFCTagRead.Size = new System.Drawing.Size(337, 22);
      this.menuTypeAFelica_NFCTagRead.Text = "NFCTagRead(&W)";
      this.menuTypeAFelica_NFCTagRead.Visible = false;
      this.menuTypeAFelica_NFCTagRead_Type2.Name = "menuTypeAFelica_NFCTagRead_Type2";
      this.menuTypeAFelica_NFCTagRead_Type2.Size = new System.Drawing.Size(201, 22);
      this.menuTypeAFelica_NFCTagRead_Type2.Text = "NFC Forum Type2 Tag(&1)";
      this.menuTypeAFelica_NFCTagRead_Type2.Click += new System.EventHandler(this.menuTypeAFelica_NFCTagRead_Type2_Click);
      this.menuTypeAFelica_NFCTagRead_Type3.Name = "menuTypeAFelica_NFCTagRead_Type3";
      this.menuTypeAFelica_NFCTagRead_Type3.Size = new System.Drawing.Size(201, 22);
      this.menuTypeAFelica_NFCTagRead_Type3.Text = "NFC Forum Type3 Tag(&2)";
      this.menuTypeAFelica_NFCTagRead_Type3.Click += new System.EventHandler(this.menuTypeAFelica_NFCTagRead_Type3_Click);
      this.menuTypeAFelica_NFCTagWrite.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.menuTypeAFelica_NFCTagWrite_Type2,
      this.menuTypeAFelica_NFCTagWrite_Type3});
      this.menuTypeAFelica_NFCTagWrite.Name = "menuTypeAFelica_NFCTagWrite";
      this.menuTypeAFelica_NFCTagWrite.Size = new System.Drawing.Size(337, 22);
      this.menuTypeAFelica_NFCTagWrite.Text = "NFCTagWrite(&X)";
      this.menuTypeAFelica_NFCTagWrite.Visible = false;
      this.menuTypeAFelica_NFCTagWrite_Type2.Name = "menuTypeAFelica_NFCTagWrite_Type2";
      this.menuTypeAFelica_NFCTagWrite_Type2.Size = new System.Drawing.Size(201, 22);
      this.menuTypeAFelica_NFCTagWrite_Type2.Text = "NFC Forum Type2 Tag(&1)";
      this.menuTypeAFelica_NFCTagWrite_Type2.Click += new System.EventHandler(this.menuTypeAFelica_NFCTagWrite_Type2_Click);
      this.menuTypeAFelica_NFCTagWrite_Type3.Name = "menuTypeAFelica_NFCTagWrite_Type3";
      this.menuTypeAFelica_NFCTagWrite_Type3.Size = new System.Drawing.Size(201, 22);
      this.menuTypeAFelica_NFCTagWrite_Type3.Text = "NFC Forum Type3 Tag(&2)";
      this.menuTypeAFelica_NFCTagWrite_Type3.Click += new System.EventHandler(this.menuTypeAFelica_NFCTagWrite_Type3_Click);
      this.menuTypeAFelica_NFCType2Tag.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.menuTypeAFelica_NFCType2Tag_GetSmartPoster,
      this.menuTypeAFelica_NFCType2Tag_SetSmartPoster});
      this.menuTypeAFelica_NFCType2Tag.Name = "menuTypeAFelica_NFCType2Tag";
      this.menuTypeAFelica_NFCType2Tag.Size = new System.Drawing.Size(337, 22);
      this.menuTypeAFelica_NFCType2Tag.Text = "NFC Forum Type2 Tag(&Y)";
      this.menuTypeAFelica_NFCType2Tag.Visible = false;
      this.menuTypeAFelica_NFCType2Tag_GetSmartPoster.Name = "menuTypeAFelica_NFCType2Tag_GetSmartPoster";
      this.menuTypeAFelica_NFCType2Tag_GetSmartPoster.Size = new System.Drawing.Size(169, 22);
      this.menuTypeAFelica_NFCType2Tag_GetSmartPoster.Text = "GetSmartPoster(&1)";
      this.menuTypeAFelica_NFCType2Tag_GetSmartPoster.Click += new System.EventHandler(this.menuTypeAFelica_NFCType2Tag_GetSmartPoster_Click);
      this.menuTypeAFelica_NFCType2Tag_SetSmartPoster.Name = "menuTypeAFelica_NFCType2Tag_SetSmartPoster";
      this.menuTypeAFelica_NFCType2Tag_SetSmartPoster.Size = new System.Drawing.Size(169, 22);
      this.menuTypeAFelica_NFCType2Tag_SetSmartPoster.Text = "SetSmartPoster(&2)";
      this.menuTypeAFelica_NFCType2Tag_SetSmartPoster.Click += new System.EventHandler(this.menuTypeAFelica_NFCType2Tag_SetSmartPoster_Click);
      this.menuTypeAFelica_NFCType3Tag.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.menuTypeAFelica_NFCType3Tag_GetSmartPoster,
      this.menuTypeAFelica_NFCType3Tag_SetSmartPoster});
      this.menuTypeAFelica_NFCType3Tag.Name = "menuTypeAFelica_NFCType3Tag";
      this.menuTypeAFelica_NFCType3Tag.Size = new System.Drawing.Size(337, 22);
      this.menuTypeAFelica_NFCType3Tag.Text = "NFC Forum Type3 Tag(&Z)";
      this.menuTypeAFelica_NFCType3Tag.Visible = false;
      this.menuTypeAFelica_NFCType3Tag_GetSmartPoster.Name = "menuTypeAFelica_NFCType3Tag_GetSmartPoster";
      this.menuTypeAFelica_NFCType3Tag_GetSmartPoster.Size = new System.Drawing.Size(169, 22);
      this.menuTypeAFelica_NFCType3Tag_GetSmartPoster.Text = "GetSmartPoster(&1)";
      this.menuTypeAFelica_NFCType3Tag_GetSmartPoster.Click += new System.EventHandler(this.menuTypeAFelica_NFCType3Tag_GetSmartPoster_Click);
      this.menuTypeAFelica_NFCType3Tag_SetSmartPoster.Name = "menuTypeAFelica_NFCType3Tag_SetSmartPoster";
      this.menuTypeAFelica_NFCType3Tag_SetSmartPoster.Size = new System.Drawing.Size(169, 22);
      this.menuTypeAFelica_NFCType3Tag_SetSmartPoster.Text = "SetSmartPoster(&2)";
      this.menuTypeAFelica_NFCType3Tag_SetSmartPoster.Click += new System.EventHandler(this.menuTypeAFelica_NFCType3Tag_SetSmartPoster_Click);
      this.menuTypeB.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.menuTypeB_REQB,
      this.menuTypeB_WUPB,
      this.menuTypeB_ATTRIB,
      this.menuTypeB_HLTB,
      this.menuTypeB_TypeBThroughCmd});
      this.menuTypeB.Name = "menuTypeB";
      this.menuTypeB.Size = new System.Drawing.Size(65, 19);
      this.menuTypeB.Text = "TypeB(&B)";
      this.menuTypeB_REQB.Name = "menuTypeB_REQB";
      this.menuTypeB_REQB.Size = new System.Drawing.Size(197, 22);
      this.menuTypeB_REQB.Text = "REQB(&A)...";
      this.menuTypeB_REQB.Click += new System.EventHandler(this.menuTypeB_REQB_Click);
      this.menuTypeB_WUPB.Name = "menuTypeB_WUPB";
      this.menuTypeB_WUPB.Size = new System.Drawing.Size(197, 22);
      this.menuTypeB_WUPB.Text = "WUPB(&B)...";
      this.menuTypeB_WUPB.Click += new System.EventHandler(this.menuTypeB_WUPB_Click);
      this.menuTypeB_ATTRIB.Name = "menuTypeB_ATTRIB";
      this.menuTypeB_ATTRIB.Size = new System.Drawing.Size(197, 22);
      this.menuTypeB_ATTRIB.Text = "ATTRIB(&C)...";
      this.menuTypeB_ATTRIB.Click += new System.EventHandler(this.menuTypeB_ATTRIB_Click);
      this.menuTypeB_HLTB.Name = "menuTypeB_HLTB";
      this.menuTypeB_HLTB.Size = new System.Drawing.Size(197, 22);
      this.menuTypeB_HLTB.Text = "HLTB(&D)";
      this.menuTypeB_HLTB.Click += new System.EventHandler(this.menuTypeB_HLTB_Click);
      this.menuTypeB_TypeBThroughCmd.Name = "menuTypeB_TypeBThroughCmd";
      this.menuTypeB_TypeBThroughCmd.Size = new System.Drawing.Size(197, 22);
      this.menuTypeB_TypeBThroughCmd.Text = "TypeBThroughCmd(&E)...";
      this.menuTypeB_TypeBThroughCmd.Click += new System.EventHandler(this.menuTypeB_TypeBThroughCmd_Click);
      this.menuEPC.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.menuEPC_GetEPCAutoReadParam,
      this.menuEPC_GetEPCSelectCmdParam,
      this.toolStripSeparator1,
      this.menuEPC_SetEPCAutoReadParam,
      this.menuEPC_SetEPCSelectCmdParam,
      this.toolStripSeparator2,
      this.menuEPC_Select,
      this.menuEPC_Inventory,
      this.menuEPC_InventoryRead,
      this.menuEPC_Read,
      this.menuEPC_Write,
      this.menuEPC_BlockWrite,
      this.menuEPC_Access,
      this.menuEPC_Lock,
      this.menuEPC_Kill,
      this.menuEPC_ChangeConfigWord});
      this.menuEPC.Name = "menuEPC";
      this.menuEPC.Size = new System.Drawing.Size(50, 19);
      this.menuEPC.Text = "EPC(&I)";
      this.menuEPC_GetEPCAutoReadParam.Name = "menuEPC_GetEPCAutoReadParam";
      this.menuEPC_GetEPCAutoReadParam.Size = new System.Drawing.Size(288, 22);
      this.menuEPC_GetEPCAutoReadParam.Text = "EPC自動読取モードパラメータの読み取り(&A)";
      this.menuEPC_GetEPCAutoReadParam.Click += new System.EventHandler(this.menuEPC_GetEPCAutoReadParam_Click);
      this.menuEPC_GetEPCSelectCmdParam.Name = "menuEPC_GetEPCSelectCmdParam";
      this.menuEPC_GetEPCSelectCmdParam.Size = new System.Drawing.Size(288, 22);
      this.menuEPC_GetEPCSelectCmdParam.Text = "EPC Selectコマンドパラメータの読み取り(&B)";
      this.menuEPC_GetEPCSelectCmdParam.Click += new System.EventHandler(this.menuEPC_GetEPCSelectCmdParam_Click);
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(285, 6);
      this.menuEPC_SetEPCAutoReadParam.Name = "menuEPC_SetEPCAutoReadParam";
      this.menuEPC_SetEPCAutoReadParam.Size = new System.Drawing.Size(288, 22);
      this.menuEPC_SetEPCAutoReadParam.Text = "EPC自動読取モードパラメータの書き込み(&C)...";
      this.menuEPC_SetEPCAutoReadParam.Click += new System.EventHandler(this.menuEPC_SetEPCAutoReadParam_Click);
      this.menuEPC_SetEPCSelectCmdParam.Name = "menuEPC_SetEPCSelectCmdParam";
      this.menuEPC_SetEPCSelectCmdParam.Size = new System.Drawing.Size(288, 22);
      this.menuEPC_SetEPCSelectCmdParam.Text = "EPC Selectコマンドパラメータの書き込み(&D)...";
      this.menuEPC_SetEPCSelectCmdParam.Click += new System.EventHandler(this.menuEPC_SetEPCSelectCmdParam_Click);
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(285, 6);
      this.menuEPC_Select.Name = "menuEPC_Select";
      this.menuEPC_Select.Size = new System.Drawing.Size(288, 22);
      this.menuEPC_Select.Text = "EPC_Select(&E)...";
      this.menuEPC_Select.Click += new System.EventHandler(this.menuEPC_Select_Click);
      this.menuEPC_Inventory.Name = "menuEPC_Inventory";
      this.menuEPC_Inventory.Size = new System.Drawing.Size(288, 22);
      this.menuEPC_Inventory.Text = "EPC_Inventory(&F)...";
      this.menuEPC_Inventory.Click += new System.EventHandler(this.menuEPC_Inventory_Click);
      this.menuEPC_InventoryRead.Name = "menuEPC_InventoryRead";
      this.menuEPC_InventoryRead.Size = new System.Drawing.Size(288, 22);
      this.menuEPC_InventoryRead.Text = "EPC_InventoryRead(&G)...";
      this.menuEPC_InventoryRead.Click += new System.EventHandler(this.menuEPC_InventoryRead_Click);
      this.menuEPC_Read.Name = "menuEPC_Read";
      this.menuEPC_Read.Size = new System.Drawing.Size(288, 22);
      this.menuEPC_Read.Text = "EPC_Read(&H)...";
      this.menuEPC_Read.Click += new System.EventHandler(this.menuEPC_Read_Click);
      this.menuEPC_Write.Name = "menuEPC_Write";
      this.menuEPC_Write.Size = new System.Drawing.Size(288, 22);
      this.menuEPC_Write.Text = "EPC_Write(&I)...";
      this.menuEPC_Write.Click += new System.EventHandler(this.menuEPC_Write_Click);
      this.menuEPC_BlockWrite.Name = "menuEPC_BlockWrite";
      this.menuEPC_BlockWrite.Size = new System.Drawing.Size(288, 22);
      this.menuEPC_BlockWrite.Text = "EPC_BlockWrite(&J)...";
      this.menuEPC_BlockWrite.Click += new System.EventHandler(this.menuEPC_BlockWrite_Click);
      this.menuEPC_Access.Name = "menuEPC_Access";
      this.menuEPC_Access.Size = new System.Drawing.Size(288, 22);
      this.menuEPC_Access.Text = "EPC_Access(&K)...";
      this.menuEPC_Access.Click += new System.EventHandler(this.menuEPC_Access_Click);
      this.menuEPC_Lock.Name = "menuEPC_Lock";
      this.menuEPC_Lock.Size = new System.Drawing.Size(288, 22);
      this.menuEPC_Lock.Text = "EPC_Lock(&L)...";
      this.menuEPC_Lock.Click += new System.EventHandler(this.menuEPC_Lock_Click);
      this.menuEPC_Kill.Name = "menuEPC_Kill";
      this.menuEPC_Kill.Size = new System.Drawing.Size(288, 22);
      this.menuEPC_Kill.Text = "EPC_Kill(&M)...";
      this.menuEPC_Kill.Click += new System.EventHandler(this.menuEPC_Kill_Click);
      this.menuEPC_ChangeConfigWord.Name = "menuEPC_ChangeConfigWord";
      this.menuEPC_ChangeConfigWord.Size = new System.Drawing.Size(288, 22);
      this.menuEPC_ChangeConfigWord.Text = "EPC_ChangeConfigWord(&N)...";
      this.menuEPC_ChangeConfigWord.Click += new System.EventHandler(this.menuEPC_ChangeConfigWord_Click);
      this.menuNFC.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.menuNFC_Type5});
      this.menuNFC.Name = "menuNFC";
      this.menuNFC.Size = new System.Drawing.Size(58, 19);
      this.menuNFC.Text = "NFC(&N)";
      this.menuNFC_Type5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.menuNFC_Type5_Polling,
      this.menuNFC_Type5_ReadSingleBlock,
      this.menuNFC_Type5_WriteSingleBlock,
      this.menuNFC_Type5_LockSingleBlock,
      this.menuNFC_Type5_ReadMultipleBlock,
      this.menuNFC_Type5_ExReadSingleBlock,
      this.menuNFC_Type5_ExWriteSingleBlock,
      this.menuNFC_Type5_ExLockSingleBlock,
      this.menuNFC_Type5_ExReadMultipleBlock,
      this.menuNFC_Type5_Select,
      this.toolStripSeparator4,
      this.menuNFC_Type5_NDEFFwrite});
      this.menuNFC_Type5.Name = "menuNFC_Type5";
      this.menuNFC_Type5.Size = new System.Drawing.Size(212, 22);
      this.menuNFC_Type5.Text = "NFC Forum Type5 Tag(&A)...";
      this.menuNFC_Type5_Polling.Name = "menuNFC_Type5_Polling";
      this.menuNFC_Type5_Polling.Size = new System.Drawing.Size(283, 22);
      this.menuNFC_Type5_Polling.Text = "Polling(&A)";
      this.menuNFC_Type5_Polling.Click += new System.EventHandler(this.menuNFC_Type5_Polling_Click);
      this.menuNFC_Type5_ReadSingleBlock.Name = "menuNFC_Type5_ReadSingleBlock";
      this.menuNFC_Type5_ReadSingleBlock.Size = new System.Drawing.Size(283, 22);
      this.menuNFC_Type5_ReadSingleBlock.Text = "READ_SINGLE_BLOCK(&B)...";
      this.menuNFC_Type5_ReadSingleBlock.Click += new System.EventHandler(this.menuNFC_Type5_ReadSingleBlock_Click);
      this.menuNFC_Type5_WriteSingleBlock.Name = "menuNFC_Type5_WriteSingleBlock";
      this.menuNFC_Type5_WriteSingleBlock.Size = new System.Drawing.Size(283, 22);
      this.menuNFC_Type5_WriteSingleBlock.Text = "WRITE_SINGLE_BLOCK(&C)...";
      this.menuNFC_Type5_WriteSingleBlock.Click += new System.EventHandler(this.menuNFC_Type5_WriteSingleBlock_Click);
      this.menuNFC_Type5_LockSingleBlock.Name = "menuNFC_Type5_LockSingleBlock";
      this.menuNFC_Type5_LockSingleBlock.Size = new System.Drawing.Size(283, 22);
      this.menuNFC_Type5_LockSingleBlock.Text = "LOCK_SINGLE_BLOCK(&D)...";
      this.menuNFC_Type5_LockSingleBlock.Click += new System.EventHandler(this.menuNFC_Type5_LockSingleBlock_Click);
      this.menuNFC_Type5_ReadMultipleBlock.Name = "menuNFC_Type5_ReadMultipleBlock";
      this.menuNFC_Type5_ReadMultipleBlock.Size = new System.Drawing.Size(283, 22);
      this.menuNFC_Type5_ReadMultipleBlock.Text = "READ_MULTIPLE_BLOCK(&E)...";
      this.menuNFC_Type5_ReadMultipleBlock.Click += new System.EventHandler(this.menuNFC_Type5_ReadMultipleBlock_Click);
      this.menuNFC_Type5_ExReadSingleBlock.Name = "menuNFC_Type5_ExReadSingleBlock";
      this.menuNFC_Type5_ExReadSingleBlock.Size = new System.Drawing.Size(283, 22);
      this.menuNFC_Type5_ExReadSingleBlock.Text = "EXTENDED_READ_SINGLE_BLOCK(&F)...";
      this.menuNFC_Type5_ExReadSingleBlock.Click += new System.EventHandler(this.menuNFC_Type5_ExReadSingleBlock_Click);
      this.menuNFC_Type5_ExWriteSingleBlock.Name = "menuNFC_Type5_ExWriteSingleBlock";
      this.menuNFC_Type5_ExWriteSingleBlock.Size = new System.Drawing.Size(283, 22);
      this.menuNFC_Type5_ExWriteSingleBlock.Text = "EXTENDED_WRITE_SINGLE_BLOCK(&G)...";
      this.menuNFC_Type5_ExWriteSingleBlock.Click += new System.EventHandler(this.menuNFC_Type5_ExWriteSingleBlock_Click);
      this.menuNFC_Type5_ExLockSingleBlock.Name = "menuNFC_Type5_ExLockSingleBlock";
      this.menuNFC_Type5_ExLockSingleBlock.Size = new System.Drawing.Size(283, 22);
      this.menuNFC_Type5_ExLockSingleBlock.Text = "EXTENDED_LOCK_SINGLE_BLOCK(&H)...";
      this.menuNFC_Type5_ExLockSingleBlock.Click += new System.EventHandler(this.menuNFC_Type5_ExLockSingleBlock_Click);
      this.menuNFC_Type5_ExReadMultipleBlock.Name = "menuNFC_Type5_ExReadMultipleBlock";
      this.menuNFC_Type5_ExReadMultipleBlock.Size = new System.Drawing.Size(283, 22);
      this.menuNFC_Type5_ExReadMultipleBlock.Text = "EXTENDED_READ_MULTIPLE_BLOCK(&I)...";
      this.menuNFC_Type5_ExReadMultipleBlock.Click += new System.EventHandler(this.menuNFC_Type5_ExReadMultipleBlock_Click);
      this.menuNFC_Type5_Select.Name = "menuNFC_Type5_Select";
      this.menuNFC_Type5_Select.Size = new System.Drawing.Size(283, 22);
      this.menuNFC_Type5_Select.Text = "SELECT(&J)...";
      this.menuNFC_Type5_Select.Click += new System.EventHandler(this.menuNFC_Type5_Select_Click);
      this.toolStripSeparator4.Name = "toolStripSeparator4";
      this.toolStripSeparator4.Size = new System.Drawing.Size(280, 6);
      this.menuNFC_Type5_NDEFFwrite.Name = "menuNFC_Type5_NDEFFwrite";
      this.menuNFC_Type5_NDEFFwrite.Size = new System.Drawing.Size(283, 22);
      this.menuNFC_Type5_NDEFFwrite.Text = "NDEFの書き込み(&K)...";
      this.menuNFC_Type5_NDEFFwrite.Click += new System.EventHandler(this.menuNFC_Type5_NDEFFwrite_Click);
      this.menuEEPROMConf.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.menuEEPROMConf_SimpleConf,
      this.menuEEPROMConf_Separator01,
      this.menuEEPROMConf_DetailConf,
      this.menuEEPROMConf_Separator02,
      this.menuEEPROMConf_EEPROMByteRead,
      this.menuEEPROMConf_EEPROMByteWrite,
      this.menuEEPROMConf_Separator03,
      this.menuEEPROMConf_EEPROMSave});
      this.menuEEPROMConf.Name = "menuEEPROMConf";
      this.menuEEPROMConf.Size = new System.Drawing.Size(154, 19);
      this.menuEEPROMConf.Text = "リーダライタEEPROM設定(&E)";
      this.menuEEPROMConf_SimpleConf.Name = "menuEEPROMConf_SimpleConf";
      this.menuEEPROMConf_SimpleConf.Size = new System.Drawing.Size(213, 22);
      this.menuEEPROMConf_SimpleConf.Text = "EEPROM簡易設定(&A)...";
      this.menuEEPROMConf_SimpleConf.Click += new System.EventHandler(this.menuEEPROMConf_SimpleConf_Click);
      this.menuEEPROMConf_Separator01.Name = "menuEEPROMConf_Separator01";
      this.menuEEPROMConf_Separator01.Size = new System.Drawing.Size(210, 6);
      this.menuEEPROMConf_DetailConf.Name = "menuEEPROMConf_DetailConf";
      this.menuEEPROMConf_DetailConf.Size = new System.Drawing.Size(213, 22);
      this.menuEEPROMConf_DetailConf.Text = "EEPROM詳細設定(&B)...";
      this.menuEEPROMConf_DetailConf.Click += new System.EventHandler(this.menuEEPROMConf_DetailConf_Click);
      this.menuEEPROMConf_Separator02.Name = "menuEEPROMConf_Separator02";
      this.menuEEPROMConf_Separator02.Size = new System.Drawing.Size(210, 6);
      this.menuEEPROMConf_EEPROMByteRead.Name = "menuEEPROMConf_EEPROMByteRead";
      this.menuEEPROMConf_EEPROMByteRead.Size = new System.Drawing.Size(213, 22);
      this.menuEEPROMConf_EEPROMByteRead.Text = "アドレス指定読み取り(&C)...";
      this.menuEEPROMConf_EEPROMByteRead.Click += new System.EventHandler(this.menuEEPROMConf_EEPROMByteRead_Click);
      this.menuEEPROMConf_EEPROMByteWrite.Name = "menuEEPROMConf_EEPROMByteWrite";
      this.menuEEPROMConf_EEPROMByteWrite.Size = new System.Drawing.Size(213, 22);
      this.menuEEPROMConf_EEPROMByteWrite.Text = "アドレス指定書き込み(&D)...";
      this.menuEEPROMConf_EEPROMByteWrite.Click += new System.EventHandler(this.menuEEPROMConf_EEPROMByteWrite_Click);
      this.menuEEPROMConf_Separator03.Name = "menuEEPROMConf_Separator03";
      this.menuEEPROMConf_Separator03.Size = new System.Drawing.Size(210, 6);
      this.menuEEPROMConf_EEPROMSave.Name = "menuEEPROMConf_EEPROMSave";
      this.menuEEPROMConf_EEPROMSave.Size = new System.Drawing.Size(213, 22);
      this.menuEEPROMConf_EEPROMSave.Text = "EEPROM設定値の保存(&E)...";
      this.menuEEPROMConf_EEPROMSave.Click += new System.EventHandler(this.menuEEPROMConf_EEPROMSave_Click);
      this.menuGateOnly.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.menuGateOnly_EEPROMConf,
      this.menuGateOnly_ReadGateActionMode,
      this.menuGateOnly_WriteGateActionMode,
      this.menuGateOnly_GetBuzzerLampLEDReray,
      this.menuGateOnly_SetBuzzerLampLEDReray,
      this.menuGateOnly_GetDIPSWStatus,
      this.menuGateOnly_GetInfraredStatus,
      this.menuGateOnly_GetXSensorStatus,
      this.menuGateOnly_GateWriteCount,
      this.menuGateOnly_ResetSendTimr,
      this.menuGateOnly_GetVoiceVolume,
      this.menuGateOnly_SetVoiceVolume,
      this.menuGateOnly_GetG003ROMVersion,
      this.menuGateOnly_SetSoundLamp,
      this.menuGateOnly_Separator01,
      this.menuGateOnly_GateReadCount,
      this.menuGateOnly_Separator02,
      this.menuGateOnly_GetGateSubIOROMVersion,
      this.menuGateOnly_GetACPROMVersion,
      this.menuGateOnly_GetGateAntCount,
      this.menuGateOnly_StartAntMatching,
      this.menuGateOnly_GetAntMatchingStatus,
      this.menuGateOnly_CancelAntMatching,
      this.menuGateOnly_Separator03,
      this.menuGateOnly_LampTemporaryControl});
      this.menuGateOnly.Name = "menuGateOnly";
      this.menuGateOnly.Size = new System.Drawing.Size(118, 19);
      this.menuGateOnly.Text = "ゲート専用メニュー(&G)";
      this.menuGateOnly_EEPROMConf.Name = "menuGateOnly_EEPROMConf";
      this.menuGateOnly_EEPROMConf.Size = new System.Drawing.Size(334, 22);
      this.menuGateOnly_EEPROMConf.Text = "EEPROM設定(&A)...";
      this.menuGateOnly_EEPROMConf.Click += new System.EventHandler(this.menuGateOnly_EEPROMConf_Click);
      this.menuGateOnly_ReadGateActionMode.Name = "menuGateOnly_ReadGateActionMode";
      this.menuGateOnly_ReadGateActionMode.Size = new System.Drawing.Size(334, 22);
      this.menuGateOnly_ReadGateActionMode.Text = "ゲート動作モードの読み取り(&B)";
      this.menuGateOnly_ReadGateActionMode.Click += new System.EventHandler(this.menuGateOnly_ReadGateActionMode_Click);
      this.menuGateOnly_WriteGateActionMode.ForeColor = System.Drawing.SystemColors.ControlText;
      this.menuGateOnly_WriteGateActionMode.Name = "menuGateOnly_WriteGateActionMode";
      this.menuGateOnly_WriteGateActionMode.Size = new System.Drawing.Size(334, 22);
      this.menuGateOnly_WriteGateActionMode.Text = "ゲート動作モードの書き込み(&C)...";
      this.menuGateOnly_WriteGateActionMode.Click += new System.EventHandler(this.menuGateOnly_WriteGateActionMode_Click);
      this.menuGateOnly_GetBuzzerLampLEDReray.Name = "menuGateOnly_GetBuzzerLampLEDReray";
      this.menuGateOnly_GetBuzzerLampLEDReray.Size = new System.Drawing.Size(334, 22);
      this.menuGateOnly_GetBuzzerLampLEDReray.Text = "ブザー／ランプ／LED／外部リレー状態の読み取り(&D)";
      this.menuGateOnly_GetBuzzerLampLEDReray.Click += new System.EventHandler(this.menuGateOnly_GetBuzzerLampLEDReray_Click);
      this.menuGateOnly_SetBuzzerLampLEDReray.Name = "menuGateOnly_SetBuzzerLampLEDReray";
      this.menuGateOnly_SetBuzzerLampLEDReray.Size = new System.Drawing.Size(334, 22);
      this.menuGateOnly_SetBuzzerLampLEDReray.Text = "ブザー／ランプ／LED／外部リレー状態の制御(&E)...";
      this.menuGateOnly_SetBuzzerLampLEDReray.Click += new System.EventHandler(this.menuGateOnly_SetBuzzerLampLEDReray_Click);
      this.menuGateOnly_GetDIPSWStatus.Name = "menuGateOnly_GetDIPSWStatus";
      this.menuGateOnly_GetDIPSWStatus.Size = new System.Drawing.Size(334, 22);
      this.menuGateOnly_GetDIPSWStatus.Text = "外部リレー解除スイッチ／各種モード状態の読み取り(&F)";
      this.menuGateOnly_GetDIPSWStatus.Click += new System.EventHandler(this.menuGateOnly_GetDIPSWStatus_Click);
      this.menuGateOnly_GetInfraredStatus.Name = "menuGateOnly_GetInfraredStatus";
      this.menuGateOnly_GetInfraredStatus.Size = new System.Drawing.Size(334, 22);
      this.menuGateOnly_GetInfraredStatus.Text = "赤外線センサー状態の読み取り(&G)";
      this.menuGateOnly_GetInfraredStatus.Click += new System.EventHandler(this.menuGateOnly_GetInfraredStatus_Click);
      this.menuGateOnly_GetXSensorStatus.Name = "menuGateOnly_GetXSensorStatus";
      this.menuGateOnly_GetXSensorStatus.Size = new System.Drawing.Size(334, 22);
      this.menuGateOnly_GetXSensorStatus.Text = "焦電センサー状態の読み取り(&H)";
      this.menuGateOnly_GetXSensorStatus.Click += new System.EventHandler(this.menuGateOnly_GetXSensorStatus_Click);
      this.menuGateOnly_GateWriteCount.Name = "menuGateOnly_GateWriteCount";
      this.menuGateOnly_GateWriteCount.Size = new System.Drawing.Size(334, 22);
      this.menuGateOnly_GateWriteCount.Text = "カウント値の書き込み(&I)...";
      this.menuGateOnly_GateWriteCount.Click += new System.EventHandler(this.menuGateOnly_GateWriteCount_Click);
      this.menuGateOnly_ResetSendTimr.Name = "menuGateOnly_ResetSendTimr";
      this.menuGateOnly_ResetSendTimr.Size = new System.Drawing.Size(334, 22);
      this.menuGateOnly_ResetSendTimr.Text = "カウント値送信タイマのリセット(&J)";
      this.menuGateOnly_ResetSendTimr.Click += new System.EventHandler(this.menuGateOnly_ResetSendTimr_Click);
      this.menuGateOnly_GetVoiceVolume.Name = "menuGateOnly_GetVoiceVolume";
      this.menuGateOnly_GetVoiceVolume.Size = new System.Drawing.Size(334, 22);
      this.menuGateOnly_GetVoiceVolume.Text = "音声スピーカ音量の読み取り[ロータリーSW](&K)";
      this.menuGateOnly_GetVoiceVolume.Click += new System.EventHandler(this.menuGateOnly_GetVoiceVolume_Click);
      this.menuGateOnly_SetVoiceVolume.Name = "menuGateOnly_SetVoiceVolume";
      this.menuGateOnly_SetVoiceVolume.Size = new System.Drawing.Size(334, 22);
      this.menuGateOnly_SetVoiceVolume.Text = "音声スピーカ音量の書き込み[EEPROM](&L)...";
      this.menuGateOnly_SetVoiceVolume.Click += new System.EventHandler(this.menuGateOnly_SetVoiceVolume_Click);
      this.menuGateOnly_GetG003ROMVersion.Name = "menuGateOnly_GetG003ROMVersion";
      this.menuGateOnly_GetG003ROMVersion.Size = new System.Drawing.Size(334, 22);
      this.menuGateOnly_GetG003ROMVersion.Text = "IO基板ROMバージョンの読み取り(&M)";
      this.menuGateOnly_GetG003ROMVersion.Click += new System.EventHandler(this.menuGateOnly_GetG003ROMVersion_Click);
      this.menuGateOnly_SetSoundLamp.Name = "menuGateOnly_SetSoundLamp";
      this.menuGateOnly_SetSoundLamp.Size = new System.Drawing.Size(334, 22);
      this.menuGateOnly_SetSoundLamp.Text = "音声＆ランプの制御(&N)...";
    }
  }
}
