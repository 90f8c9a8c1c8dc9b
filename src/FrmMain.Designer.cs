using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using TR3NET2008Lib;
using RF_WinGraphicControlLib;
using System.Collections.Generic;

namespace TR3RWManager
{
	public partial class FrmMain : System.Windows.Forms.Form
	{
		private void InitializeComponentPart2()
		{
            this.lbl_RDCount = new System.Windows.Forms.Label();
            this.lbl_RDCountTitle = new System.Windows.Forms.Label();
            this.bt_SetActionMode_EPCInventoryRead = new RF_WinGraphicControlLib.RFOriginalButton();
            this.bt_SetActionMode_EPCInventory = new RF_WinGraphicControlLib.RFOriginalButton();
            this.gb_ReadWrite = new System.Windows.Forms.GroupBox();
            this.bt_WriteBytes = new System.Windows.Forms.Button();
            this.bt_ReadBytes = new System.Windows.Forms.Button();
            this.bt_SetActionMode = new System.Windows.Forms.Button();
            this.lbl_CurrentActionMode = new System.Windows.Forms.Label();
            this.panel_CurrentActionModeTitle = new RF_WinGraphicControlLib.RFOriginalPanel();
            this.bt_SetActionMode_Auto = new RF_WinGraphicControlLib.RFOriginalButton();
            this.bt_SetActionMode_RD = new RF_WinGraphicControlLib.RFOriginalButton();
            this.bt_SetActionMode_Cmd = new RF_WinGraphicControlLib.RFOriginalButton();
            this.bt_SetActionMode_InvContinue = new RF_WinGraphicControlLib.RFOriginalButton();
            this.panel_Top_Right = new RF_WinGraphicControlLib.RFOriginalPanel();
            this.panel_Top_Right_Bottom = new RF_WinGraphicControlLib.RFOriginalPanel();
            this.lbl_GridCount = new System.Windows.Forms.Label();
            this.lbl_GridCountTitle = new System.Windows.Forms.Label();
            this.bt_DataClear = new RF_WinGraphicControlLib.RFOriginalButton();
            this.panel_Top_Right_Top = new RF_WinGraphicControlLib.RFOriginalPanel();
            this.lbl_CurrentIFInfo02 = new System.Windows.Forms.Label();
            this.lbl_CurrentIFInfo01 = new System.Windows.Forms.Label();
            this.panel_CurrentIFInfoTitle = new RF_WinGraphicControlLib.RFOriginalPanel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.cMenu.SuspendLayout();
            ((System.Windows.Forms.Control)(this.panel_Client)).SuspendLayout();
            this.tabctrl_Display.SuspendLayout();
            this.tabpage_Grid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.tabpage_Log.SuspendLayout();
            ((System.Windows.Forms.Control)(this.panel_Top)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.panel_Top_Left)).SuspendLayout();
            this.gb_ReadWrite.SuspendLayout();
            ((System.Windows.Forms.Control)(this.panel_Top_Right)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.panel_Top_Right_Bottom)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.panel_Top_Right_Top)).SuspendLayout();
            this.SuspendLayout();
			
			this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuFile,
			this.menuRWCtrl,
			this.menuRWConf,
			this.menuRFTagCmd,
			this.menuTypeAFelica,
			this.menuTypeB,
			this.menuEPC,
			this.menuNFC,
			this.menuEEPROMConf,
			this.menuGateOnly,
			this.menuConnConf,
			this.menuHelp});
			this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
			this.menuStrip1.Size = new System.Drawing.Size(1028, 42);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			
			this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuFile_CSVImport,
			this.menuFile_CSVImportUII,
			this.menuFile_Separator01,
			this.menuFile_AppClose});
			this.menuFile.Name = "menuFile";
			this.menuFile.Size = new System.Drawing.Size(67, 19);
			this.menuFile.Text = "ファイル(&F)";
			
			this.menuFile_CSVImport.Name = "menuFile_CSVImport";
			this.menuFile_CSVImport.Size = new System.Drawing.Size(287, 22);
			this.menuFile_CSVImport.Text = "受信データ一覧表示情報 インポート_UID(&I)...";
			this.menuFile_CSVImport.Click += new System.EventHandler(this.menuFile_CSVImport_Click);
			
			this.menuFile_CSVImportUII.Name = "menuFile_CSVImportUII";
			this.menuFile_CSVImportUII.Size = new System.Drawing.Size(287, 22);
			this.menuFile_CSVImportUII.Text = "受信データ一覧表示情報 インポート_UII(&J)...";
			this.menuFile_CSVImportUII.Click += new System.EventHandler(this.menuFile_CSVImportUII_Click);
			
			this.menuFile_Separator01.Name = "menuFile_Separator01";
			this.menuFile_Separator01.Size = new System.Drawing.Size(284, 6);
			
			this.menuFile_AppClose.Name = "menuFile_AppClose";
			this.menuFile_AppClose.Size = new System.Drawing.Size(287, 22);
			this.menuFile_AppClose.Text = "終了(&X)";
			this.menuFile_AppClose.Click += new System.EventHandler(this.menuFile_AppClose_Click);
			
			this.menuRWCtrl.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuRWCtrl_ReadErrInfo,
			this.menuRWCtrl_ReadRFPower,
			this.menuRWCtrl_ReadAntNo,
			this.menuRWCtrl_ReadCurUID,
			this.menuRWCtrl_ReadRWSaveUIDCnt,
			this.menuRWCtrl_ReadRWSaveUIDDat,
			this.menuRWCtrl_ReadRWInfo,
			this.menuRWCtrl_Separator01,
			this.menuRWCtrl_CtrlRFCarrier,
			this.menuRWCtrl_CtrlRFPower,
			this.menuRWCtrl_WriteAntNo,
			this.menuRWCtrl_WriteCurUID,
			this.menuRWCtrl_CtrlLED,
			this.menuRWCtrl_CtrlBuzzer,
			this.menuRWCtrl_CtrlLEDBuzzer,
			this.menuRWCtrl_Separator02,
			this.menuRWCtrl_ReadROMVersion,
			this.menuRWCtrl_ReStart,
			this.menuRWCtrl_InitEEPROM,
			this.menuRWCtrl_Separator03,
			this.menuRWCtrl_SetSB01Params});
			this.menuRWCtrl.Name = "menuRWCtrl";
			this.menuRWCtrl.Size = new System.Drawing.Size(143, 19);
			this.menuRWCtrl.Text = "リーダライタ制御コマンド(&R)";
			
			this.menuRWCtrl_ReadErrInfo.Name = "menuRWCtrl_ReadErrInfo";
			this.menuRWCtrl_ReadErrInfo.Size = new System.Drawing.Size(270, 22);
			this.menuRWCtrl_ReadErrInfo.Text = "エラー情報の読み取り(&A)";
			this.menuRWCtrl_ReadErrInfo.Click += new System.EventHandler(this.menuRWCtrl_ReadErrInfo_Click);
			
			this.menuRWCtrl_ReadRFPower.Name = "menuRWCtrl_ReadRFPower";
			this.menuRWCtrl_ReadRFPower.Size = new System.Drawing.Size(270, 22);
			this.menuRWCtrl_ReadRFPower.Text = "パワー状態の読み取り(&B)";
			this.menuRWCtrl_ReadRFPower.Click += new System.EventHandler(this.menuRWCtrl_ReadRFPower_Click);
			
			this.menuRWCtrl_ReadAntNo.Name = "menuRWCtrl_ReadAntNo";
			this.menuRWCtrl_ReadAntNo.Size = new System.Drawing.Size(270, 22);
			this.menuRWCtrl_ReadAntNo.Text = "使用アンテナ番号の読み取り(&C)";
			this.menuRWCtrl_ReadAntNo.Click += new System.EventHandler(this.menuRWCtrl_ReadAntNo_Click);
			
			this.menuRWCtrl_ReadCurUID.Name = "menuRWCtrl_ReadCurUID";
			this.menuRWCtrl_ReadCurUID.Size = new System.Drawing.Size(270, 22);
			this.menuRWCtrl_ReadCurUID.Text = "カレントUIDの読み取り(&D)";
			this.menuRWCtrl_ReadCurUID.Click += new System.EventHandler(this.menuRWCtrl_ReadCurUID_Click);
			
			this.menuRWCtrl_ReadRWSaveUIDCnt.Name = "menuRWCtrl_ReadRWSaveUIDCnt";
			this.menuRWCtrl_ReadRWSaveUIDCnt.Size = new System.Drawing.Size(270, 22);
			this.menuRWCtrl_ReadRWSaveUIDCnt.Text = "リーダライタ保存UID数の読み取り(&E)";
			this.menuRWCtrl_ReadRWSaveUIDCnt.Click += new System.EventHandler(this.menuRWCtrl_ReadRWSaveUIDCnt_Click);
			
			this.menuRWCtrl_ReadRWSaveUIDDat.Name = "menuRWCtrl_ReadRWSaveUIDDat";
			this.menuRWCtrl_ReadRWSaveUIDDat.Size = new System.Drawing.Size(270, 22);
			this.menuRWCtrl_ReadRWSaveUIDDat.Text = "リーダライタ保存UIDデータの読み取り(&F)...";
			this.menuRWCtrl_ReadRWSaveUIDDat.Click += new System.EventHandler(this.menuRWCtrl_ReadRWSaveUIDDat_Click);
			
			this.menuRWCtrl_ReadRWInfo.Name = "menuRWCtrl_ReadRWInfo";
			this.menuRWCtrl_ReadRWInfo.Size = new System.Drawing.Size(270, 22);
			this.menuRWCtrl_ReadRWInfo.Text = "リーダライタ内部情報の読み取り(&G)";
			this.menuRWCtrl_ReadRWInfo.Click += new System.EventHandler(this.menuRWCtrl_ReadRWInfo_Click);
			
			this.menuRWCtrl_Separator01.Name = "menuRWCtrl_Separator01";
			this.menuRWCtrl_Separator01.Size = new System.Drawing.Size(267, 6);
			
			this.menuRWCtrl_CtrlRFCarrier.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuRWCtrl_CtrlRFCarrier_OFF,
			this.menuRWCtrl_CtrlRFCarrier_ON,
			this.menuRWCtrl_CtrlRFCarrier_OFFON});
			this.menuRWCtrl_CtrlRFCarrier.Name = "menuRWCtrl_CtrlRFCarrier";
			this.menuRWCtrl_CtrlRFCarrier.Size = new System.Drawing.Size(270, 22);
			this.menuRWCtrl_CtrlRFCarrier.Text = "RF送信信号の制御(&H)";
			
			this.menuRWCtrl_CtrlRFCarrier_OFF.Name = "menuRWCtrl_CtrlRFCarrier_OFF";
			this.menuRWCtrl_CtrlRFCarrier_OFF.Size = new System.Drawing.Size(187, 22);
			this.menuRWCtrl_CtrlRFCarrier_OFF.Text = "送信信号OFF(&1)";
			this.menuRWCtrl_CtrlRFCarrier_OFF.Click += new System.EventHandler(this.menuRWCtrl_CtrlRFCarrier_OFF_Click);
			
			this.menuRWCtrl_CtrlRFCarrier_ON.Name = "menuRWCtrl_CtrlRFCarrier_ON";
			this.menuRWCtrl_CtrlRFCarrier_ON.Size = new System.Drawing.Size(187, 22);
			this.menuRWCtrl_CtrlRFCarrier_ON.Text = "送信信号ON(&2)";
			this.menuRWCtrl_CtrlRFCarrier_ON.Click += new System.EventHandler(this.menuRWCtrl_CtrlRFCarrier_ON_Click);
			
			this.menuRWCtrl_CtrlRFCarrier_OFFON.Name = "menuRWCtrl_CtrlRFCarrier_OFFON";
			this.menuRWCtrl_CtrlRFCarrier_OFFON.Size = new System.Drawing.Size(187, 22);
			this.menuRWCtrl_CtrlRFCarrier_OFFON.Text = "送信信号OFF→ON(&3)";
			this.menuRWCtrl_CtrlRFCarrier_OFFON.Click += new System.EventHandler(this.menuRWCtrl_CtrlRFCarrier_OFFON_Click);
			
			this.menuRWCtrl_CtrlRFPower.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuRWCtrl_CtrlRFPower_Down});
			this.menuRWCtrl_CtrlRFPower.Name = "menuRWCtrl_CtrlRFPower";
			this.menuRWCtrl_CtrlRFPower.Size = new System.Drawing.Size(270, 22);
			this.menuRWCtrl_CtrlRFPower.Text = "パワー状態の制御(&I)";
			
			this.menuRWCtrl_CtrlRFPower_Down.Name = "menuRWCtrl_CtrlRFPower_Down";
			this.menuRWCtrl_CtrlRFPower_Down.Size = new System.Drawing.Size(201, 22);
			this.menuRWCtrl_CtrlRFPower_Down.Text = "パワーダウンモードへ遷移(&1)";
			this.menuRWCtrl_CtrlRFPower_Down.Click += new System.EventHandler(this.menuRWCtrl_CtrlRFPower_Down_Click);
			
			this.menuRWCtrl_WriteAntNo.Name = "menuRWCtrl_WriteAntNo";
			this.menuRWCtrl_WriteAntNo.Size = new System.Drawing.Size(270, 22);
			this.menuRWCtrl_WriteAntNo.Text = "使用アンテナ番号の設定(&J)...";
			this.menuRWCtrl_WriteAntNo.Click += new System.EventHandler(this.menuRWCtrl_WriteAntNo_Click);
			
			this.menuRWCtrl_WriteCurUID.Name = "menuRWCtrl_WriteCurUID";
			this.menuRWCtrl_WriteCurUID.Size = new System.Drawing.Size(270, 22);
			this.menuRWCtrl_WriteCurUID.Text = "カレントUIDの設定(&K)...";
			this.menuRWCtrl_WriteCurUID.Click += new System.EventHandler(this.menuRWCtrl_WriteCurUID_Click);
			
			this.menuRWCtrl_CtrlLED.Name = "menuRWCtrl_CtrlLED";
			this.menuRWCtrl_CtrlLED.Size = new System.Drawing.Size(270, 22);
			this.menuRWCtrl_CtrlLED.Text = "LEDの制御(&L)...";
			this.menuRWCtrl_CtrlLED.Click += new System.EventHandler(this.menuRWCtrl_CtrlLED_Click);
			
			this.menuRWCtrl_CtrlBuzzer.Name = "menuRWCtrl_CtrlBuzzer";
			this.menuRWCtrl_CtrlBuzzer.Size = new System.Drawing.Size(270, 22);
			this.menuRWCtrl_CtrlBuzzer.Text = "ブザーの制御(&M)...";
			this.menuRWCtrl_CtrlBuzzer.Click += new System.EventHandler(this.menuRWCtrl_CtrlBuzzer_Click);
			
			this.menuRWCtrl_CtrlLEDBuzzer.Name = "menuRWCtrl_CtrlLEDBuzzer";
			this.menuRWCtrl_CtrlLEDBuzzer.Size = new System.Drawing.Size(270, 22);
			this.menuRWCtrl_CtrlLEDBuzzer.Text = "LED&&ブザーの制御(&N)...";
			this.menuRWCtrl_CtrlLEDBuzzer.Click += new System.EventHandler(this.menuRWCtrl_CtrlLEDBuzzer_Click);
			
			this.menuRWCtrl_Separator02.Name = "menuRWCtrl_Separator02";
			this.menuRWCtrl_Separator02.Size = new System.Drawing.Size(267, 6);
			
			this.menuRWCtrl_ReadROMVersion.Name = "menuRWCtrl_ReadROMVersion";
			this.menuRWCtrl_ReadROMVersion.Size = new System.Drawing.Size(270, 22);
			this.menuRWCtrl_ReadROMVersion.Text = "ROMバージョンの読み取り(&O)";
			this.menuRWCtrl_ReadROMVersion.Click += new System.EventHandler(this.menuRWCtrl_ReadROMVersion_Click);
			
			this.menuRWCtrl_ReStart.Name = "menuRWCtrl_ReStart";
			this.menuRWCtrl_ReStart.Size = new System.Drawing.Size(270, 22);
			this.menuRWCtrl_ReStart.Text = "リスタート(&P)";
			this.menuRWCtrl_ReStart.Click += new System.EventHandler(this.menuRWCtrl_ReStart_Click);
			
			this.menuRWCtrl_InitEEPROM.Name = "menuRWCtrl_InitEEPROM";
			this.menuRWCtrl_InitEEPROM.Size = new System.Drawing.Size(270, 22);
			this.menuRWCtrl_InitEEPROM.Text = "EEPROM設定の初期化(&Q)";
			this.menuRWCtrl_InitEEPROM.Click += new System.EventHandler(this.menuRWCtrl_InitEEPROM_Click);
			
			this.menuRWCtrl_Separator03.Name = "menuRWCtrl_Separator03";
			this.menuRWCtrl_Separator03.Size = new System.Drawing.Size(267, 6);
			
			this.menuRWCtrl_SetSB01Params.Name = "menuRWCtrl_SetSB01Params";
			this.menuRWCtrl_SetSB01Params.Size = new System.Drawing.Size(270, 22);
			this.menuRWCtrl_SetSB01Params.Text = "TR3XM-SB01専用パラメータの設定(&R)...";
			this.menuRWCtrl_SetSB01Params.Click += new System.EventHandler(this.menuRWCtrl_SetSB01Params_Click);
			
			this.menuRWConf.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuRWConf_ReadRWActionMode,
			this.menuRWConf_ReadRFTagMode,
			this.menuRWConf_ReadAntiColMode,
			this.menuRWConf_ReadAFI,
			this.menuRWConf_ReadRFCarrierSetting,
			this.menuRWConf_ReadRFCommunication,
			this.menuRWConf_ReadS6700CompMode,
			this.menuRWConf_ReadIO01Value,
			this.menuRWConf_ReadIO02Value,
			this.menuRWConf_ReadAntLEDSW,
			this.menuRWConf_ReadRFLevel,
			this.menuRWConf_ReadAutoRDParam,
			this.menuRWConf_ReadCDParam,
			this.menuRWConf_CDTuning,
			this.menuRWConf_ReadRSSI,
			this.menuRWConf_Separator01,
			this.menuRWConf_WriteRWActionMode,
			this.menuRWConf_WriteRFTagMode,
			this.menuRWConf_WriteAntiColMode,
			this.menuRWConf_WriteRWAFI,
			this.menuRWConf_WriteRFCarrierSetting,
			this.menuRWConf_WriteRFCommunication,
			this.menuRWConf_WriteS6700CompMode,
			this.menuRWConf_WriteIO01Value,
			this.menuRWConf_WriteIO02Value,
			this.menuRWConf_WriteAntLEDSW,
			this.menuRWConf_WriteRFLevel,
			this.menuRWConf_WriteAutoRDParam,
			this.menuRWConf_WriteCDParam});
			this.menuRWConf.Name = "menuRWConf";
			this.menuRWConf.Size = new System.Drawing.Size(145, 19);
			this.menuRWConf.Text = "リーダライタ設定コマンド(&Q)";
			
			this.menuRWConf_ReadRWActionMode.Name = "menuRWConf_ReadRWActionMode";
			this.menuRWConf_ReadRWActionMode.Size = new System.Drawing.Size(322, 22);
			this.menuRWConf_ReadRWActionMode.Text = "リーダライタ動作モードの読み取り(&A)";
			this.menuRWConf_ReadRWActionMode.Click += new System.EventHandler(this.menuRWConf_ReadRWActionMode_Click);
			
			this.menuRWConf_ReadRFTagMode.Name = "menuRWConf_ReadRFTagMode";
			this.menuRWConf_ReadRFTagMode.Size = new System.Drawing.Size(322, 22);
			this.menuRWConf_ReadRFTagMode.Text = "RFタグ動作モードの読み取り(&B)";
			this.menuRWConf_ReadRFTagMode.Click += new System.EventHandler(this.menuRWConf_ReadRFTagMode_Click);
			
			this.menuRWConf_ReadAntiColMode.Name = "menuRWConf_ReadAntiColMode";
			this.menuRWConf_ReadAntiColMode.Size = new System.Drawing.Size(322, 22);
			this.menuRWConf_ReadAntiColMode.Text = "アンチコリジョンモードの読み取り(&C)";
			this.menuRWConf_ReadAntiColMode.Click += new System.EventHandler(this.menuRWConf_ReadAntiColMode_Click);
			
			this.menuRWConf_ReadAFI.Name = "menuRWConf_ReadAFI";
			this.menuRWConf_ReadAFI.Size = new System.Drawing.Size(322, 22);
			this.menuRWConf_ReadAFI.Text = "AFI指定値(AFI指定動作時に有効)の読み取り(&D)";
			this.menuRWConf_ReadAFI.Click += new System.EventHandler(this.menuRWConf_ReadAFI_Click);
			
			this.menuRWConf_ReadRFCarrierSetting.Name = "menuRWConf_ReadRFCarrierSetting";
			this.menuRWConf_ReadRFCarrierSetting.Size = new System.Drawing.Size(322, 22);
			this.menuRWConf_ReadRFCarrierSetting.Text = "RF送信信号設定の読み取り(&E)";
			this.menuRWConf_ReadRFCarrierSetting.Click += new System.EventHandler(this.menuRWConf_ReadRFCarrierSetting_Click);
			
			this.menuRWConf_ReadRFCommunication.Name = "menuRWConf_ReadRFCommunication";
			this.menuRWConf_ReadRFCommunication.Size = new System.Drawing.Size(322, 22);
			this.menuRWConf_ReadRFCommunication.Text = "RFタグ通信設定の読み取り(&F)";
			this.menuRWConf_ReadRFCommunication.Click += new System.EventHandler(this.menuRWConf_ReadRFCommunication_Click);
			
			this.menuRWConf_ReadS6700CompMode.Name = "menuRWConf_ReadS6700CompMode";
			this.menuRWConf_ReadS6700CompMode.Size = new System.Drawing.Size(322, 22);
			this.menuRWConf_ReadS6700CompMode.Text = "S6700互換モード設定の読み取り(&G)";
			this.menuRWConf_ReadS6700CompMode.Click += new System.EventHandler(this.menuRWConf_ReadS6700CompMode_Click);
			
			this.menuRWConf_ReadIO01Value.Name = "menuRWConf_ReadIO01Value";
			this.menuRWConf_ReadIO01Value.Size = new System.Drawing.Size(322, 22);
			this.menuRWConf_ReadIO01Value.Text = "汎用ポート値の読み取り(&H)";
			this.menuRWConf_ReadIO01Value.Click += new System.EventHandler(this.menuRWConf_ReadIO01Value_Click);
			
			this.menuRWConf_ReadIO02Value.Name = "menuRWConf_ReadIO02Value";
			this.menuRWConf_ReadIO02Value.Size = new System.Drawing.Size(322, 22);
			this.menuRWConf_ReadIO02Value.Text = "拡張ポート値の読み取り(&I)";
			this.menuRWConf_ReadIO02Value.Click += new System.EventHandler(this.menuRWConf_ReadIO02Value_Click);
			
			this.menuRWConf_ReadAntLEDSW.Name = "menuRWConf_ReadAntLEDSW";
			this.menuRWConf_ReadAntLEDSW.Size = new System.Drawing.Size(322, 22);
			this.menuRWConf_ReadAntLEDSW.Text = "アンテナ機能の読み取り(&J)";
			this.menuRWConf_ReadAntLEDSW.Click += new System.EventHandler(this.menuRWConf_ReadAntLEDSW_Click);
			
			this.menuRWConf_ReadRFLevel.Name = "menuRWConf_ReadRFLevel";
			this.menuRWConf_ReadRFLevel.Size = new System.Drawing.Size(322, 22);
			this.menuRWConf_ReadRFLevel.Text = "送信出力の読み取り(&K)";
			this.menuRWConf_ReadRFLevel.Click += new System.EventHandler(this.menuRWConf_ReadRFLevel_Click);
			
			this.menuRWConf_ReadAutoRDParam.Name = "menuRWConf_ReadAutoRDParam";
			this.menuRWConf_ReadAutoRDParam.Size = new System.Drawing.Size(322, 22);
			this.menuRWConf_ReadAutoRDParam.Text = "自動読取モード設定の読み取り(&L)";
			this.menuRWConf_ReadAutoRDParam.Click += new System.EventHandler(this.menuRWConf_ReadAutoRDParam_Click);
			
			this.menuRWConf_ReadCDParam.Name = "menuRWConf_ReadCDParam";
			this.menuRWConf_ReadCDParam.Size = new System.Drawing.Size(322, 22);
			this.menuRWConf_ReadCDParam.Text = "カードディテクションモード設定の読み取り(&M)";
			this.menuRWConf_ReadCDParam.Click += new System.EventHandler(this.menuRWConf_ReadCDParam_Click);
			
			this.menuRWConf_CDTuning.Name = "menuRWConf_CDTuning";
			this.menuRWConf_CDTuning.Size = new System.Drawing.Size(322, 22);
			this.menuRWConf_CDTuning.Text = "カードディテクションモードのチューニング(&N)";
			this.menuRWConf_CDTuning.Click += new System.EventHandler(this.menuRWConf_CDTuning_Click);
			
			this.menuRWConf_ReadRSSI.Name = "menuRWConf_ReadRSSI";
			this.menuRWConf_ReadRSSI.Size = new System.Drawing.Size(322, 22);
			this.menuRWConf_ReadRSSI.Text = "RSSI値の読み取り(&O)";
			this.menuRWConf_ReadRSSI.Click += new System.EventHandler(this.menuRWConf_ReadRSSI_Click);
			
			this.menuRWConf_Separator01.Name = "menuRWConf_Separator01";
			this.menuRWConf_Separator01.Size = new System.Drawing.Size(319, 6);
			
			this.menuRWConf_WriteRWActionMode.Name = "menuRWConf_WriteRWActionMode";
			this.menuRWConf_WriteRWActionMode.Size = new System.Drawing.Size(322, 22);
			this.menuRWConf_WriteRWActionMode.Text = "リーダライタ動作モードの書き込み(&P)...";
			this.menuRWConf_WriteRWActionMode.Click += new System.EventHandler(this.menuRWConf_WriteRWActionMode_Click);
			
			this.menuRWConf_WriteRFTagMode.Name = "menuRWConf_WriteRFTagMode";
			this.menuRWConf_WriteRFTagMode.Size = new System.Drawing.Size(322, 22);
			this.menuRWConf_WriteRFTagMode.Text = "RFタグ動作モードの書き込み(&Q)...";
			this.menuRWConf_WriteRFTagMode.Click += new System.EventHandler(this.menuRWConf_WriteRFTagMode_Click);
			
			this.menuRWConf_WriteAntiColMode.Name = "menuRWConf_WriteAntiColMode";
			this.menuRWConf_WriteAntiColMode.Size = new System.Drawing.Size(322, 22);
			this.menuRWConf_WriteAntiColMode.Text = "アンチコリジョンモードの書き込み(&R)...";
			this.menuRWConf_WriteAntiColMode.Click += new System.EventHandler(this.menuRWConf_WriteAntiColMode_Click);
			
			this.menuRWConf_WriteRWAFI.Name = "menuRWConf_WriteRWAFI";
			this.menuRWConf_WriteRWAFI.Size = new System.Drawing.Size(322, 22);
			this.menuRWConf_WriteRWAFI.Text = "AFI指定値(AFI指定動作時に有効)の書き込み(&S)...";
			this.menuRWConf_WriteRWAFI.Click += new System.EventHandler(this.menuRWConf_WriteRWAFI_Click);
			
			this.menuRWConf_WriteRFCarrierSetting.Name = "menuRWConf_WriteRFCarrierSetting";
			this.menuRWConf_WriteRFCarrierSetting.Size = new System.Drawing.Size(322, 22);
			this.menuRWConf_WriteRFCarrierSetting.Text = "RF送信信号設定の書き込み(&T)...";
			this.menuRWConf_WriteRFCarrierSetting.Click += new System.EventHandler(this.menuRWConf_WriteRFCarrierSetting_Click);
			
			this.menuRWConf_WriteRFCommunication.Name = "menuRWConf_WriteRFCommunication";
			this.menuRWConf_WriteRFCommunication.Size = new System.Drawing.Size(322, 22);
			this.menuRWConf_WriteRFCommunication.Text = "RFタグ通信設定の書き込み(&U)...";
			this.menuRWConf_WriteRFCommunication.Click += new System.EventHandler(this.menuRWConf_WriteRFCommunication_Click);
			
			this.menuRWConf_WriteS6700CompMode.Name = "menuRWConf_WriteS6700CompMode";
			this.menuRWConf_WriteS6700CompMode.Size = new System.Drawing.Size(322, 22);
			this.menuRWConf_WriteS6700CompMode.Text = "S6700互換モード設定の書き込み(&V)...";
			this.menuRWConf_WriteS6700CompMode.Click += new System.EventHandler(this.menuRWConf_WriteS6700CompMode_Click);
			
			this.menuRWConf_WriteIO01Value.Name = "menuRWConf_WriteIO01Value";
			this.menuRWConf_WriteIO01Value.Size = new System.Drawing.Size(322, 22);
			this.menuRWConf_WriteIO01Value.Text = "汎用ポート値の書き込み(&W)...";
			this.menuRWConf_WriteIO01Value.Click += new System.EventHandler(this.menuRWConf_WriteIO01Value_Click);
			
			this.menuRWConf_WriteIO02Value.Name = "menuRWConf_WriteIO02Value";
			this.menuRWConf_WriteIO02Value.Size = new System.Drawing.Size(322, 22);
			this.menuRWConf_WriteIO02Value.Text = "拡張ポート値の書き込み(&X)...";
			this.menuRWConf_WriteIO02Value.Click += new System.EventHandler(this.menuRWConf_WriteIO02Value_Click);
			
			this.menuRWConf_WriteAntLEDSW.Name = "menuRWConf_WriteAntLEDSW";
			this.menuRWConf_WriteAntLEDSW.Size = new System.Drawing.Size(322, 22);
			this.menuRWConf_WriteAntLEDSW.Text = "アンテナ機能の書き込み(&Y)...";
			this.menuRWConf_WriteAntLEDSW.Click += new System.EventHandler(this.menuRWConf_WriteAntLEDSW_Click);
			
			this.menuRWConf_WriteRFLevel.Name = "menuRWConf_WriteRFLevel";
			this.menuRWConf_WriteRFLevel.Size = new System.Drawing.Size(322, 22);
			this.menuRWConf_WriteRFLevel.Text = "送信出力の書き込み(&Z)...";
			this.menuRWConf_WriteRFLevel.Click += new System.EventHandler(this.menuRWConf_WriteRFLevel_Click);
			
			this.menuRWConf_WriteAutoRDParam.Name = "menuRWConf_WriteAutoRDParam";
			this.menuRWConf_WriteAutoRDParam.Size = new System.Drawing.Size(322, 22);
			this.menuRWConf_WriteAutoRDParam.Text = "自動読取モード設定の書き込み(&1)...";
			this.menuRWConf_WriteAutoRDParam.Click += new System.EventHandler(this.menuRWConf_WriteAutoRDParam_Click);
			
			this.menuRWConf_WriteCDParam.Name = "menuRWConf_WriteCDParam";
			this.menuRWConf_WriteCDParam.Size = new System.Drawing.Size(322, 22);
			this.menuRWConf_WriteCDParam.Text = "カードディテクションモード設定の書き込み(&2)...";
			this.menuRWConf_WriteCDParam.Click += new System.EventHandler(this.menuRWConf_WriteCDParam_Click);
			
			this.menuRFTagCmd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuRFTagCmd_Inventory,
			this.menuRFTagCmd_StayQuiet,
			this.menuRFTagCmd_Separator01,
			this.menuRFTagCmd_ReadSingleBlock,
			this.menuRFTagCmd_WriteSingleBlock,
			this.menuRFTagCmd_LockBlock,
			this.menuRFTagCmd_ReadMultiBlock,
			this.menuRFTagCmd_WriteMultiBlock,
			this.menuRFTagCmd_SelectTag,
			this.menuRFTagCmd_ResetToReady,
			this.menuRFTagCmd_WriteAFI,
			this.menuRFTagCmd_LockAFI,
			this.menuRFTagCmd_WriteDSFID,
			this.menuRFTagCmd_LockDSFID,
			this.menuRFTagCmd_GetSystemInfo,
			this.menuRFTagCmd_GetMBlockSecSt,
			this.menuRFTagCmd_Separator02,
			this.menuRFTagCmd_TelsaviaCustom,
			this.menuRFTagCmd_TagCustum,
			this.menuRFTagCmd_ISO15693ThroughCmd,
			this.menuRFTagCmd_Separator03,
			this.menuRFTagCmd_ExecContinue,
			this.menuRFTagCmd_DirectInput,
			this.menuRFTagCmd_GetRSSI,
			this.menuRFTagCmd_Separator04,
			this.menuRFTagCmd_TagData});
			this.menuRFTagCmd.Name = "menuRFTagCmd";
			this.menuRFTagCmd.Size = new System.Drawing.Size(122, 19);
			this.menuRFTagCmd.Text = "RFタグ通信コマンド(&T)";
			
			this.menuRFTagCmd_Inventory.Name = "menuRFTagCmd_Inventory";
			this.menuRFTagCmd_Inventory.Size = new System.Drawing.Size(206, 22);
			this.menuRFTagCmd_Inventory.Text = "Inventory(&A)";
			this.menuRFTagCmd_Inventory.Click += new System.EventHandler(this.menuRFTagCmd_Inventory_Click);
			
			this.menuRFTagCmd_StayQuiet.Name = "menuRFTagCmd_StayQuiet";
			this.menuRFTagCmd_StayQuiet.Size = new System.Drawing.Size(206, 22);
			this.menuRFTagCmd_StayQuiet.Text = "StayQuiet(&B)";
			this.menuRFTagCmd_StayQuiet.Click += new System.EventHandler(this.menuRFTagCmd_StayQuiet_Click);
			
			this.menuRFTagCmd_Separator01.Name = "menuRFTagCmd_Separator01";
			this.menuRFTagCmd_Separator01.Size = new System.Drawing.Size(203, 6);
			
			this.menuRFTagCmd_ReadSingleBlock.Name = "menuRFTagCmd_ReadSingleBlock";
			this.menuRFTagCmd_ReadSingleBlock.Size = new System.Drawing.Size(206, 22);
			this.menuRFTagCmd_ReadSingleBlock.Text = "ReadSingleBlock(&C)...";
			this.menuRFTagCmd_ReadSingleBlock.Click += new System.EventHandler(this.menuRFTagCmd_ReadSingleBlock_Click);
			
			this.menuRFTagCmd_WriteSingleBlock.Name = "menuRFTagCmd_WriteSingleBlock";
			this.menuRFTagCmd_WriteSingleBlock.Size = new System.Drawing.Size(206, 22);
			this.menuRFTagCmd_WriteSingleBlock.Text = "WriteSingleBlock(&D)...";
			this.menuRFTagCmd_WriteSingleBlock.Click += new System.EventHandler(this.menuRFTagCmd_WriteSingleBlock_Click);
			
			this.menuRFTagCmd_LockBlock.Name = "menuRFTagCmd_LockBlock";
			this.menuRFTagCmd_LockBlock.Size = new System.Drawing.Size(206, 22);
			this.menuRFTagCmd_LockBlock.Text = "LockBlock(&E)...";
			this.menuRFTagCmd_LockBlock.Click += new System.EventHandler(this.menuRFTagCmd_LockBlock_Click);
			
			this.menuRFTagCmd_ReadMultiBlock.Name = "menuRFTagCmd_ReadMultiBlock";
			this.menuRFTagCmd_ReadMultiBlock.Size = new System.Drawing.Size(206, 22);
			this.menuRFTagCmd_ReadMultiBlock.Text = "ReadMultiBlock(&F)...";
			this.menuRFTagCmd_ReadMultiBlock.Click += new System.EventHandler(this.menuRFTagCmd_ReadMultiBlock_Click);
			
			this.menuRFTagCmd_WriteMultiBlock.Name = "menuRFTagCmd_WriteMultiBlock";
			this.menuRFTagCmd_WriteMultiBlock.Size = new System.Drawing.Size(206, 22);
			this.menuRFTagCmd_WriteMultiBlock.Text = "WriteMultiBlock(&G)...";
			this.menuRFTagCmd_WriteMultiBlock.Click += new System.EventHandler(this.menuRFTagCmd_WriteMultiBlock_Click);
			
			this.menuRFTagCmd_SelectTag.Name = "menuRFTagCmd_SelectTag";
			this.menuRFTagCmd_SelectTag.Size = new System.Drawing.Size(206, 22);
			this.menuRFTagCmd_SelectTag.Text = "SelectTag(&H)";
			this.menuRFTagCmd_SelectTag.Click += new System.EventHandler(this.menuRFTagCmd_SelectTag_Click);
			
			this.menuRFTagCmd_ResetToReady.Name = "menuRFTagCmd_ResetToReady";
			this.menuRFTagCmd_ResetToReady.Size = new System.Drawing.Size(206, 22);
			this.menuRFTagCmd_ResetToReady.Text = "ResetToReady(&I)";
			this.menuRFTagCmd_ResetToReady.Click += new System.EventHandler(this.menuRFTagCmd_ResetToReady_Click);
			
			this.menuRFTagCmd_WriteAFI.Name = "menuRFTagCmd_WriteAFI";
			this.menuRFTagCmd_WriteAFI.Size = new System.Drawing.Size(206, 22);
			this.menuRFTagCmd_WriteAFI.Text = "WriteAFI(&J)...";
			this.menuRFTagCmd_WriteAFI.Click += new System.EventHandler(this.menuRFTagCmd_WriteAFI_Click);
			
			this.menuRFTagCmd_LockAFI.Name = "menuRFTagCmd_LockAFI";
			this.menuRFTagCmd_LockAFI.Size = new System.Drawing.Size(206, 22);
			this.menuRFTagCmd_LockAFI.Text = "LockAFI(&K)...";
			this.menuRFTagCmd_LockAFI.Click += new System.EventHandler(this.menuRFTagCmd_LockAFI_Click);
			
			this.menuRFTagCmd_WriteDSFID.Name = "menuRFTagCmd_WriteDSFID";
			this.menuRFTagCmd_WriteDSFID.Size = new System.Drawing.Size(206, 22);
			this.menuRFTagCmd_WriteDSFID.Text = "WriteDSFID(&L)...";
			this.menuRFTagCmd_WriteDSFID.Click += new System.EventHandler(this.menuRFTagCmd_WriteDSFID_Click);
			
			this.menuRFTagCmd_LockDSFID.Name = "menuRFTagCmd_LockDSFID";
			this.menuRFTagCmd_LockDSFID.Size = new System.Drawing.Size(206, 22);
			this.menuRFTagCmd_LockDSFID.Text = "LockDSFID(&M)...";
			this.menuRFTagCmd_LockDSFID.Click += new System.EventHandler(this.menuRFTagCmd_LockDSFID_Click);
			
			this.menuRFTagCmd_GetSystemInfo.Name = "menuRFTagCmd_GetSystemInfo";
			this.menuRFTagCmd_GetSystemInfo.Size = new System.Drawing.Size(206, 22);
			this.menuRFTagCmd_GetSystemInfo.Text = "GetSystemInfo(&N)";
			this.menuRFTagCmd_GetSystemInfo.Click += new System.EventHandler(this.menuRFTagCmd_GetSystemInfo_Click);
			
			this.menuRFTagCmd_GetMBlockSecSt.Name = "menuRFTagCmd_GetMBlockSecSt";
			this.menuRFTagCmd_GetMBlockSecSt.Size = new System.Drawing.Size(206, 22);
			this.menuRFTagCmd_GetMBlockSecSt.Text = "GetMBlockSecSt(&O)...";
			this.menuRFTagCmd_GetMBlockSecSt.Click += new System.EventHandler(this.menuRFTagCmd_GetMBlockSecSt_Click);
			
			this.menuRFTagCmd_Separator02.Name = "menuRFTagCmd_Separator02";
			this.menuRFTagCmd_Separator02.Size = new System.Drawing.Size(203, 6);
			
			this.menuRFTagCmd_TelsaviaCustom.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuRFTagCmd_TelsaviaCustom_Inventory2,
			this.menuRFTagCmd_TelsaviaCustom_ReadBytes,
			this.menuRFTagCmd_TelsaviaCustom_WriteBytes,
			this.menuRFTagCmd_TelsaviaCustom_LockBytes,
			this.menuRFTagCmd_TelsaviaCustom_SimpleRead,
			this.menuRFTagCmd_TelsaviaCustom_SimpleWrite,
			this.menuRFTagCmd_TelsaviaCustom_RDLOOPCmd,
			this.menuRFTagCmd_TelsaviaCustom_Separator01,
			this.menuRFTagCmd_TelsaviaCustom_TKY_SendPassword,
			this.menuRFTagCmd_TelsaviaCustom_TKY_SetPassword,
			this.menuRFTagCmd_TelsaviaCustom_TKY_WritePassword,
			this.menuRFTagCmd_TelsaviaCustom_TKY_PasswordProtectAFI,
			this.menuRFTagCmd_TelsaviaCustom_TKY_WriteAFI,
			this.menuRFTagCmd_TelsaviaCustom_TKY_LockPassword});
			this.menuRFTagCmd_TelsaviaCustom.Name = "menuRFTagCmd_TelsaviaCustom";
			this.menuRFTagCmd_TelsaviaCustom.Size = new System.Drawing.Size(206, 22);
			this.menuRFTagCmd_TelsaviaCustom.Text = "タカヤカスタム(&P)";
			
			this.menuRFTagCmd_TelsaviaCustom_Inventory2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuRFTagCmd_TelsaviaCustom_Inventory2_CountOnly,
			this.menuRFTagCmd_TelsaviaCustom_Inventory2_CountWithUID});
			this.menuRFTagCmd_TelsaviaCustom_Inventory2.Name = "menuRFTagCmd_TelsaviaCustom_Inventory2";
			this.menuRFTagCmd_TelsaviaCustom_Inventory2.Size = new System.Drawing.Size(219, 22);
			this.menuRFTagCmd_TelsaviaCustom_Inventory2.Text = "Inventory2(&A)";
			
			this.menuRFTagCmd_TelsaviaCustom_Inventory2_CountOnly.Name = "menuRFTagCmd_TelsaviaCustom_Inventory2_CountOnly";
			this.menuRFTagCmd_TelsaviaCustom_Inventory2_CountOnly.Size = new System.Drawing.Size(190, 22);
			this.menuRFTagCmd_TelsaviaCustom_Inventory2_CountOnly.Text = "RFタグ枚数のみを取得";
			this.menuRFTagCmd_TelsaviaCustom_Inventory2_CountOnly.Click += new System.EventHandler(this.menuRFTagCmd_TelsaviaCustom_Inventory2_CountOnly_Click);
			
			this.menuRFTagCmd_TelsaviaCustom_Inventory2_CountWithUID.Name = "menuRFTagCmd_TelsaviaCustom_Inventory2_CountWithUID";
			this.menuRFTagCmd_TelsaviaCustom_Inventory2_CountWithUID.Size = new System.Drawing.Size(190, 22);
			this.menuRFTagCmd_TelsaviaCustom_Inventory2_CountWithUID.Text = "RFタグ枚数とUIDを取得";
			this.menuRFTagCmd_TelsaviaCustom_Inventory2_CountWithUID.Click += new System.EventHandler(this.menuRFTagCmd_TelsaviaCustom_Inventory2_CountWithUID_Click);
			
			this.menuRFTagCmd_TelsaviaCustom_ReadBytes.Name = "menuRFTagCmd_TelsaviaCustom_ReadBytes";
			this.menuRFTagCmd_TelsaviaCustom_ReadBytes.Size = new System.Drawing.Size(219, 22);
			this.menuRFTagCmd_TelsaviaCustom_ReadBytes.Text = "ReadBytes(&B)...";
			this.menuRFTagCmd_TelsaviaCustom_ReadBytes.Click += new System.EventHandler(this.menuRFTagCmd_TelsaviaCustom_ReadBytes_Click);
			
			this.menuRFTagCmd_TelsaviaCustom_WriteBytes.Name = "menuRFTagCmd_TelsaviaCustom_WriteBytes";
			this.menuRFTagCmd_TelsaviaCustom_WriteBytes.Size = new System.Drawing.Size(219, 22);
			this.menuRFTagCmd_TelsaviaCustom_WriteBytes.Text = "WriteBytes(&C)...";
			this.menuRFTagCmd_TelsaviaCustom_WriteBytes.Click += new System.EventHandler(this.menuRFTagCmd_TelsaviaCustom_WriteBytes_Click);
			
			this.menuRFTagCmd_TelsaviaCustom_LockBytes.Name = "menuRFTagCmd_TelsaviaCustom_LockBytes";
			this.menuRFTagCmd_TelsaviaCustom_LockBytes.Size = new System.Drawing.Size(219, 22);
			this.menuRFTagCmd_TelsaviaCustom_LockBytes.Text = "LockBytes(&D)...";
			this.menuRFTagCmd_TelsaviaCustom_LockBytes.Click += new System.EventHandler(this.menuRFTagCmd_TelsaviaCustom_LockBytes_Click);
			
			this.menuRFTagCmd_TelsaviaCustom_SimpleRead.Name = "menuRFTagCmd_TelsaviaCustom_SimpleRead";
			this.menuRFTagCmd_TelsaviaCustom_SimpleRead.Size = new System.Drawing.Size(219, 22);
			this.menuRFTagCmd_TelsaviaCustom_SimpleRead.Text = "SimpleRead(&E)";
			this.menuRFTagCmd_TelsaviaCustom_SimpleRead.Click += new System.EventHandler(this.menuRFTagCmd_TelsaviaCustom_SimpleRead_Click);
			
			this.menuRFTagCmd_TelsaviaCustom_SimpleWrite.Name = "menuRFTagCmd_TelsaviaCustom_SimpleWrite";
			this.menuRFTagCmd_TelsaviaCustom_SimpleWrite.Size = new System.Drawing.Size(219, 22);
			this.menuRFTagCmd_TelsaviaCustom_SimpleWrite.Text = "SimpleWrite(&F)...";
			this.menuRFTagCmd_TelsaviaCustom_SimpleWrite.Click += new System.EventHandler(this.menuRFTagCmd_TelsaviaCustom_SimpleWrite_Click);
			
			this.menuRFTagCmd_TelsaviaCustom_RDLOOPCmd.Name = "menuRFTagCmd_TelsaviaCustom_RDLOOPCmd";
			this.menuRFTagCmd_TelsaviaCustom_RDLOOPCmd.Size = new System.Drawing.Size(219, 22);
			this.menuRFTagCmd_TelsaviaCustom_RDLOOPCmd.Text = "RDLOOPCmd(&G)...";
			this.menuRFTagCmd_TelsaviaCustom_RDLOOPCmd.Click += new System.EventHandler(this.menuRFTagCmd_TelsaviaCustom_RDLOOPCmd_Click);
			
			this.menuRFTagCmd_TelsaviaCustom_Separator01.Name = "menuRFTagCmd_TelsaviaCustom_Separator01";
			this.menuRFTagCmd_TelsaviaCustom_Separator01.Size = new System.Drawing.Size(216, 6);
			
			this.menuRFTagCmd_TelsaviaCustom_TKY_SendPassword.Name = "menuRFTagCmd_TelsaviaCustom_TKY_SendPassword";
			this.menuRFTagCmd_TelsaviaCustom_TKY_SendPassword.Size = new System.Drawing.Size(219, 22);
			this.menuRFTagCmd_TelsaviaCustom_TKY_SendPassword.Text = "TKY_SendPassword(&H)...";
			this.menuRFTagCmd_TelsaviaCustom_TKY_SendPassword.Click += new System.EventHandler(this.menuRFTagCmd_TelsaviaCustom_TKY_SendPassword_Click);
			
			this.menuRFTagCmd_TelsaviaCustom_TKY_SetPassword.Name = "menuRFTagCmd_TelsaviaCustom_TKY_SetPassword";
			this.menuRFTagCmd_TelsaviaCustom_TKY_SetPassword.Size = new System.Drawing.Size(219, 22);
			this.menuRFTagCmd_TelsaviaCustom_TKY_SetPassword.Text = "TKY_SetPassword(&I)...";
			this.menuRFTagCmd_TelsaviaCustom_TKY_SetPassword.Click += new System.EventHandler(this.menuRFTagCmd_TelsaviaCustom_TKY_SetPassword_Click);
			
			this.menuRFTagCmd_TelsaviaCustom_TKY_WritePassword.Name = "menuRFTagCmd_TelsaviaCustom_TKY_WritePassword";
			this.menuRFTagCmd_TelsaviaCustom_TKY_WritePassword.Size = new System.Drawing.Size(219, 22);
			this.menuRFTagCmd_TelsaviaCustom_TKY_WritePassword.Text = "TKY_WritePassword(&J)...";
			this.menuRFTagCmd_TelsaviaCustom_TKY_WritePassword.Click += new System.EventHandler(this.menuRFTagCmd_TelsaviaCustom_TKY_WritePassword_Click);
			
			this.menuRFTagCmd_TelsaviaCustom_TKY_PasswordProtectAFI.Name = "menuRFTagCmd_TelsaviaCustom_TKY_PasswordProtectAFI";
			this.menuRFTagCmd_TelsaviaCustom_TKY_PasswordProtectAFI.Size = new System.Drawing.Size(219, 22);
			this.menuRFTagCmd_TelsaviaCustom_TKY_PasswordProtectAFI.Text = "TKY_PasswordProtectAFI(&K)";
			this.menuRFTagCmd_TelsaviaCustom_TKY_PasswordProtectAFI.Click += new System.EventHandler(this.menuRFTagCmd_TelsaviaCustom_TKY_PasswordProtectAFI_Click);
			
			this.menuRFTagCmd_TelsaviaCustom_TKY_WriteAFI.Name = "menuRFTagCmd_TelsaviaCustom_TKY_WriteAFI";
			this.menuRFTagCmd_TelsaviaCustom_TKY_WriteAFI.Size = new System.Drawing.Size(219, 22);
			this.menuRFTagCmd_TelsaviaCustom_TKY_WriteAFI.Text = "TKY_WriteAFI(&L)...";
			this.menuRFTagCmd_TelsaviaCustom_TKY_WriteAFI.Click += new System.EventHandler(this.menuRFTagCmd_TelsaviaCustom_TKY_WriteAFI_Click);
			
			this.menuRFTagCmd_TelsaviaCustom_TKY_LockPassword.Name = "menuRFTagCmd_TelsaviaCustom_TKY_LockPassword";
			this.menuRFTagCmd_TelsaviaCustom_TKY_LockPassword.Size = new System.Drawing.Size(219, 22);
			this.menuRFTagCmd_TelsaviaCustom_TKY_LockPassword.Text = "TKY_LockPassword(&M)...";
			this.menuRFTagCmd_TelsaviaCustom_TKY_LockPassword.Click += new System.EventHandler(this.menuRFTagCmd_TelsaviaCustom_TKY_LockPassword_Click);
			
			this.menuRFTagCmd_TagCustum.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuRFTagCmd_TagCustum_HFIPlus,
			this.menuRFTagCmd_TagCustum_HFIPro,
			this.menuRFTagCmd_TagCustum_StripSeparator1,
			this.menuRFTagCmd_TagCustum_Myd,
			this.menuRFTagCmd_TagCustum_StripSeparator2,
			this.menuRFTagCmd_TagCustum_SLI,
			this.menuRFTagCmd_TagCustum_SLIS,
			this.menuRFTagCmd_TagCustum_SLIL,
			this.menuRFTagCmd_TagCustum_SLIX,
			this.menuRFTagCmd_TagCustum_SLIXS,
			this.menuRFTagCmd_TagCustum_SLIXL,
			this.menuRFTagCmd_TagCustum_SLIX2,
			this.menuRFTagCmd_TagCustum_StripSeparator3,
			this.menuRFTagCmd_TagCustum_MB89R112,
			this.menuRFTagCmd_TagCustum_MB89R118,
			this.menuRFTagCmd_TagCustum_MB89R119,
			this.menuRFTagCmd_TagCustum_StripSeparator4,
			this.menuRFTagCmd_TagCustum_M24LR04E,
			this.menuRFTagCmd_TagCustum_M24LR16E,
			this.menuRFTagCmd_TagCustum_M24LR64E,
			this.menuRFTagCmd_TagCustum_LRIS64K,
			this.menuRFTagCmd_TagCustum_ST25DV04K,
			this.menuRFTagCmd_TagCustum_ST25DV16K,
			this.menuRFTagCmd_TagCustum_ST25DV64K});
			this.menuRFTagCmd_TagCustum.Name = "menuRFTagCmd_TagCustum";
			this.menuRFTagCmd_TagCustum.Size = new System.Drawing.Size(206, 22);
			this.menuRFTagCmd_TagCustum.Text = "タグメーカカスタム(&Q)";
			
			this.menuRFTagCmd_TagCustum_HFIPlus.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuRFTagCmd_TagCustum_HFIPlus_Write2Blocks,
			this.menuRFTagCmd_TagCustum_HFIPlus_Lock2Blocks});
			this.menuRFTagCmd_TagCustum_HFIPlus.Name = "menuRFTagCmd_TagCustum_HFIPlus";
			this.menuRFTagCmd_TagCustum_HFIPlus.Size = new System.Drawing.Size(170, 22);
			this.menuRFTagCmd_TagCustum_HFIPlus.Text = "Tag-it HF-I Plus(&A)";
			
			this.menuRFTagCmd_TagCustum_HFIPlus_Write2Blocks.Name = "menuRFTagCmd_TagCustum_HFIPlus_Write2Blocks";
			this.menuRFTagCmd_TagCustum_HFIPlus_Write2Blocks.Size = new System.Drawing.Size(151, 22);
			this.menuRFTagCmd_TagCustum_HFIPlus_Write2Blocks.Text = "Write2Blocks...";
			this.menuRFTagCmd_TagCustum_HFIPlus_Write2Blocks.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_HFIPlus_Write2Blocks_Click);
			
			this.menuRFTagCmd_TagCustum_HFIPlus_Lock2Blocks.Name = "menuRFTagCmd_TagCustum_HFIPlus_Lock2Blocks";
			this.menuRFTagCmd_TagCustum_HFIPlus_Lock2Blocks.Size = new System.Drawing.Size(151, 22);
			this.menuRFTagCmd_TagCustum_HFIPlus_Lock2Blocks.Text = "Lock2Blocks...";
			this.menuRFTagCmd_TagCustum_HFIPlus_Lock2Blocks.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_HFIPlus_Lock2Blocks_Click);
			
			this.menuRFTagCmd_TagCustum_HFIPro.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuRFTagCmd_TagCustum_HFIPro_Kill,
			this.menuRFTagCmd_TagCustum_HFIPro_WriteSingleBlockPwd});
			this.menuRFTagCmd_TagCustum_HFIPro.Name = "menuRFTagCmd_TagCustum_HFIPro";
			this.menuRFTagCmd_TagCustum_HFIPro.Size = new System.Drawing.Size(170, 22);
			this.menuRFTagCmd_TagCustum_HFIPro.Text = "Tag-it HF-I Pro(&B)";
			
			this.menuRFTagCmd_TagCustum_HFIPro_Kill.Name = "menuRFTagCmd_TagCustum_HFIPro_Kill";
			this.menuRFTagCmd_TagCustum_HFIPro_Kill.Size = new System.Drawing.Size(195, 22);
			this.menuRFTagCmd_TagCustum_HFIPro_Kill.Text = "Kill...";
			this.menuRFTagCmd_TagCustum_HFIPro_Kill.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_HFIPro_Kill_Click);
			
			this.menuRFTagCmd_TagCustum_HFIPro_WriteSingleBlockPwd.Name = "menuRFTagCmd_TagCustum_HFIPro_WriteSingleBlockPwd";
			this.menuRFTagCmd_TagCustum_HFIPro_WriteSingleBlockPwd.Size = new System.Drawing.Size(195, 22);
			this.menuRFTagCmd_TagCustum_HFIPro_WriteSingleBlockPwd.Text = "WriteSingleBlockPwd...";
			this.menuRFTagCmd_TagCustum_HFIPro_WriteSingleBlockPwd.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_HFIPro_WriteSingleBlockPwd_Click);
			
			this.menuRFTagCmd_TagCustum_StripSeparator1.Name = "menuRFTagCmd_TagCustum_StripSeparator1";
			this.menuRFTagCmd_TagCustum_StripSeparator1.Size = new System.Drawing.Size(167, 6);
			
			this.menuRFTagCmd_TagCustum_Myd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuRFTagCmd_TagCustum_Myd_MydRead,
			this.menuRFTagCmd_TagCustum_Myd_MydWrite});
			this.menuRFTagCmd_TagCustum_Myd.Name = "menuRFTagCmd_TagCustum_Myd";
			this.menuRFTagCmd_TagCustum_Myd.Size = new System.Drawing.Size(170, 22);
			this.menuRFTagCmd_TagCustum_Myd.Text = "My-d(&C)";
			
			this.menuRFTagCmd_TagCustum_Myd_MydRead.Name = "menuRFTagCmd_TagCustum_Myd_MydRead";
			this.menuRFTagCmd_TagCustum_Myd_MydRead.Size = new System.Drawing.Size(140, 22);
			this.menuRFTagCmd_TagCustum_Myd_MydRead.Text = "Myd_Read...";
			this.menuRFTagCmd_TagCustum_Myd_MydRead.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_Myd_MydRead_Click);
			
			this.menuRFTagCmd_TagCustum_Myd_MydWrite.Name = "menuRFTagCmd_TagCustum_Myd_MydWrite";
			this.menuRFTagCmd_TagCustum_Myd_MydWrite.Size = new System.Drawing.Size(140, 22);
			this.menuRFTagCmd_TagCustum_Myd_MydWrite.Text = "Myd_Write...";
			this.menuRFTagCmd_TagCustum_Myd_MydWrite.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_Myd_MydWrite_Click);
			
			this.menuRFTagCmd_TagCustum_StripSeparator2.Name = "menuRFTagCmd_TagCustum_StripSeparator2";
			this.menuRFTagCmd_TagCustum_StripSeparator2.Size = new System.Drawing.Size(167, 6);
			
			this.menuRFTagCmd_TagCustum_SLI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuRFTagCmd_TagCustum_SLI_InventoryRead,
			this.menuRFTagCmd_TagCustum_SLI_FastInventoryRead,
			this.menuRFTagCmd_TagCustum_SLI_SetEAS,
			this.menuRFTagCmd_TagCustum_SLI_ResetEAS,
			this.menuRFTagCmd_TagCustum_SLI_LockEAS,
			this.menuRFTagCmd_TagCustum_SLI_EASAlarm});
			this.menuRFTagCmd_TagCustum_SLI.Name = "menuRFTagCmd_TagCustum_SLI";
			this.menuRFTagCmd_TagCustum_SLI.Size = new System.Drawing.Size(170, 22);
			this.menuRFTagCmd_TagCustum_SLI.Text = "I-CODE SLI(&D)";
			
			this.menuRFTagCmd_TagCustum_SLI_InventoryRead.Name = "menuRFTagCmd_TagCustum_SLI_InventoryRead";
			this.menuRFTagCmd_TagCustum_SLI_InventoryRead.Size = new System.Drawing.Size(230, 22);
			this.menuRFTagCmd_TagCustum_SLI_InventoryRead.Text = "Inventory Read SLI/SLIX...";
			this.menuRFTagCmd_TagCustum_SLI_InventoryRead.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLI_InventoryRead_Click);
			
			this.menuRFTagCmd_TagCustum_SLI_FastInventoryRead.Name = "menuRFTagCmd_TagCustum_SLI_FastInventoryRead";
			this.menuRFTagCmd_TagCustum_SLI_FastInventoryRead.Size = new System.Drawing.Size(230, 22);
			this.menuRFTagCmd_TagCustum_SLI_FastInventoryRead.Text = "Fast Inventory Read SLI/SLIX...";
			this.menuRFTagCmd_TagCustum_SLI_FastInventoryRead.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLI_FastInventoryRead_Click);
			
			this.menuRFTagCmd_TagCustum_SLI_SetEAS.Name = "menuRFTagCmd_TagCustum_SLI_SetEAS";
			this.menuRFTagCmd_TagCustum_SLI_SetEAS.Size = new System.Drawing.Size(230, 22);
			this.menuRFTagCmd_TagCustum_SLI_SetEAS.Text = "Set EAS";
			this.menuRFTagCmd_TagCustum_SLI_SetEAS.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLI_SetEAS_Click);
			
			this.menuRFTagCmd_TagCustum_SLI_ResetEAS.Name = "menuRFTagCmd_TagCustum_SLI_ResetEAS";
			this.menuRFTagCmd_TagCustum_SLI_ResetEAS.Size = new System.Drawing.Size(230, 22);
			this.menuRFTagCmd_TagCustum_SLI_ResetEAS.Text = "Reset EAS";
			this.menuRFTagCmd_TagCustum_SLI_ResetEAS.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLI_ResetEAS_Click);
			
			this.menuRFTagCmd_TagCustum_SLI_LockEAS.Name = "menuRFTagCmd_TagCustum_SLI_LockEAS";
			this.menuRFTagCmd_TagCustum_SLI_LockEAS.Size = new System.Drawing.Size(230, 22);
			this.menuRFTagCmd_TagCustum_SLI_LockEAS.Text = "Lock EAS";
			this.menuRFTagCmd_TagCustum_SLI_LockEAS.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLI_LockEAS_Click);
			
			this.menuRFTagCmd_TagCustum_SLI_EASAlarm.Name = "menuRFTagCmd_TagCustum_SLI_EASAlarm";
			this.menuRFTagCmd_TagCustum_SLI_EASAlarm.Size = new System.Drawing.Size(230, 22);
			this.menuRFTagCmd_TagCustum_SLI_EASAlarm.Text = "EAS Alarm";
			this.menuRFTagCmd_TagCustum_SLI_EASAlarm.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLI_EASAlarm_Click);
			
			this.menuRFTagCmd_TagCustum_SLIS.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuRFTagCmd_TagCustum_SLIS_InventoryPageRead,
			this.menuRFTagCmd_TagCustum_SLIS_FastInventoryPageRead,
			this.menuRFTagCmd_TagCustum_SLIS_SetEAS,
			this.menuRFTagCmd_TagCustum_SLIS_ResetEAS,
			this.menuRFTagCmd_TagCustum_SLIS_LockEAS,
			this.menuRFTagCmd_TagCustum_SLIS_EASAlarm,
			this.menuRFTagCmd_TagCustum_SLIS_PasswordProtectEAS,
			this.menuRFTagCmd_TagCustum_SLIS_WriteEASID,
			this.menuRFTagCmd_TagCustum_SLIS_GetRandomNumber,
			this.menuRFTagCmd_TagCustum_SLIS_SetPassword,
			this.menuRFTagCmd_TagCustum_SLIS_WritePassword,
			this.menuRFTagCmd_TagCustum_SLIS_LockPassword,
			this.menuRFTagCmd_TagCustum_SLIS_ProtectPage,
			this.menuRFTagCmd_TagCustum_SLIS_64bitPasswordProtection,
			this.menuRFTagCmd_TagCustum_SLIS_LockPageProtectionCondition,
			this.menuRFTagCmd_TagCustum_SLIS_GetMultipleBlockProtectionStatus,
			this.menuRFTagCmd_TagCustum_SLIS_DestroySLIS,
			this.menuRFTagCmd_TagCustum_SLIS_EnablePrivacy});
			this.menuRFTagCmd_TagCustum_SLIS.Name = "menuRFTagCmd_TagCustum_SLIS";
			this.menuRFTagCmd_TagCustum_SLIS.Size = new System.Drawing.Size(170, 22);
			this.menuRFTagCmd_TagCustum_SLIS.Text = "I-CODE SLI-S(&E)";
			
			this.menuRFTagCmd_TagCustum_SLIS_InventoryPageRead.Name = "menuRFTagCmd_TagCustum_SLIS_InventoryPageRead";
			this.menuRFTagCmd_TagCustum_SLIS_InventoryPageRead.Size = new System.Drawing.Size(273, 22);
			this.menuRFTagCmd_TagCustum_SLIS_InventoryPageRead.Text = "Inventory Page Read...";
			this.menuRFTagCmd_TagCustum_SLIS_InventoryPageRead.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIS_InventoryPageRead_Click);
			
			this.menuRFTagCmd_TagCustum_SLIS_FastInventoryPageRead.Name = "menuRFTagCmd_TagCustum_SLIS_FastInventoryPageRead";
			this.menuRFTagCmd_TagCustum_SLIS_FastInventoryPageRead.Size = new System.Drawing.Size(273, 22);
			this.menuRFTagCmd_TagCustum_SLIS_FastInventoryPageRead.Text = "Fast Inventory Page Read...";
			this.menuRFTagCmd_TagCustum_SLIS_FastInventoryPageRead.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIS_FastInventoryPageRead_Click);
			
			this.menuRFTagCmd_TagCustum_SLIS_SetEAS.Name = "menuRFTagCmd_TagCustum_SLIS_SetEAS";
			this.menuRFTagCmd_TagCustum_SLIS_SetEAS.Size = new System.Drawing.Size(273, 22);
			this.menuRFTagCmd_TagCustum_SLIS_SetEAS.Text = "Set EAS";
			this.menuRFTagCmd_TagCustum_SLIS_SetEAS.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIS_SetEAS_Click);
			
			this.menuRFTagCmd_TagCustum_SLIS_ResetEAS.Name = "menuRFTagCmd_TagCustum_SLIS_ResetEAS";
			this.menuRFTagCmd_TagCustum_SLIS_ResetEAS.Size = new System.Drawing.Size(273, 22);
			this.menuRFTagCmd_TagCustum_SLIS_ResetEAS.Text = "Reset EAS";
			this.menuRFTagCmd_TagCustum_SLIS_ResetEAS.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIS_ResetEAS_Click);
			
			this.menuRFTagCmd_TagCustum_SLIS_LockEAS.Name = "menuRFTagCmd_TagCustum_SLIS_LockEAS";
			this.menuRFTagCmd_TagCustum_SLIS_LockEAS.Size = new System.Drawing.Size(273, 22);
			this.menuRFTagCmd_TagCustum_SLIS_LockEAS.Text = "Lock EAS";
			this.menuRFTagCmd_TagCustum_SLIS_LockEAS.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIS_LockEAS_Click);
			
			this.menuRFTagCmd_TagCustum_SLIS_EASAlarm.Name = "menuRFTagCmd_TagCustum_SLIS_EASAlarm";
			this.menuRFTagCmd_TagCustum_SLIS_EASAlarm.Size = new System.Drawing.Size(273, 22);
			this.menuRFTagCmd_TagCustum_SLIS_EASAlarm.Text = "EAS Alarm...";
			this.menuRFTagCmd_TagCustum_SLIS_EASAlarm.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIS_EASAlarm_Click);
			
			this.menuRFTagCmd_TagCustum_SLIS_PasswordProtectEAS.Name = "menuRFTagCmd_TagCustum_SLIS_PasswordProtectEAS";
			this.menuRFTagCmd_TagCustum_SLIS_PasswordProtectEAS.Size = new System.Drawing.Size(273, 22);
			this.menuRFTagCmd_TagCustum_SLIS_PasswordProtectEAS.Text = "Password Protect EAS...";
			this.menuRFTagCmd_TagCustum_SLIS_PasswordProtectEAS.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIS_PasswordProtectEAS_Click);
			
			this.menuRFTagCmd_TagCustum_SLIS_WriteEASID.Name = "menuRFTagCmd_TagCustum_SLIS_WriteEASID";
			this.menuRFTagCmd_TagCustum_SLIS_WriteEASID.Size = new System.Drawing.Size(273, 22);
			this.menuRFTagCmd_TagCustum_SLIS_WriteEASID.Text = "Write EAS ID...";
			this.menuRFTagCmd_TagCustum_SLIS_WriteEASID.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIS_WriteEASID_Click);
			
			this.menuRFTagCmd_TagCustum_SLIS_GetRandomNumber.Name = "menuRFTagCmd_TagCustum_SLIS_GetRandomNumber";
			this.menuRFTagCmd_TagCustum_SLIS_GetRandomNumber.Size = new System.Drawing.Size(273, 22);
			this.menuRFTagCmd_TagCustum_SLIS_GetRandomNumber.Text = "Get Random Number";
			this.menuRFTagCmd_TagCustum_SLIS_GetRandomNumber.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIS_GetRandomNumber_Click);
			
			this.menuRFTagCmd_TagCustum_SLIS_SetPassword.Name = "menuRFTagCmd_TagCustum_SLIS_SetPassword";
			this.menuRFTagCmd_TagCustum_SLIS_SetPassword.Size = new System.Drawing.Size(273, 22);
			this.menuRFTagCmd_TagCustum_SLIS_SetPassword.Text = "Set Password...";
			this.menuRFTagCmd_TagCustum_SLIS_SetPassword.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIS_SetPassword_Click);
			
			this.menuRFTagCmd_TagCustum_SLIS_WritePassword.Name = "menuRFTagCmd_TagCustum_SLIS_WritePassword";
			this.menuRFTagCmd_TagCustum_SLIS_WritePassword.Size = new System.Drawing.Size(273, 22);
			this.menuRFTagCmd_TagCustum_SLIS_WritePassword.Text = "Write Password...";
			this.menuRFTagCmd_TagCustum_SLIS_WritePassword.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIS_WritePassword_Click);
			
			this.menuRFTagCmd_TagCustum_SLIS_LockPassword.Name = "menuRFTagCmd_TagCustum_SLIS_LockPassword";
			this.menuRFTagCmd_TagCustum_SLIS_LockPassword.Size = new System.Drawing.Size(273, 22);
			this.menuRFTagCmd_TagCustum_SLIS_LockPassword.Text = "Lock Password...";
			this.menuRFTagCmd_TagCustum_SLIS_LockPassword.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIS_LockPassword_Click);
			
			this.menuRFTagCmd_TagCustum_SLIS_ProtectPage.Name = "menuRFTagCmd_TagCustum_SLIS_ProtectPage";
			this.menuRFTagCmd_TagCustum_SLIS_ProtectPage.Size = new System.Drawing.Size(273, 22);
			this.menuRFTagCmd_TagCustum_SLIS_ProtectPage.Text = "Protect Page...";
			this.menuRFTagCmd_TagCustum_SLIS_ProtectPage.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIS_ProtectPage_Click);
			
			this.menuRFTagCmd_TagCustum_SLIS_64bitPasswordProtection.Name = "menuRFTagCmd_TagCustum_SLIS_64bitPasswordProtection";
			this.menuRFTagCmd_TagCustum_SLIS_64bitPasswordProtection.Size = new System.Drawing.Size(273, 22);
			this.menuRFTagCmd_TagCustum_SLIS_64bitPasswordProtection.Text = "64 bit Password Protection";
			this.menuRFTagCmd_TagCustum_SLIS_64bitPasswordProtection.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIS_64bitPasswordProtection_Click);
			
			this.menuRFTagCmd_TagCustum_SLIS_LockPageProtectionCondition.Name = "menuRFTagCmd_TagCustum_SLIS_LockPageProtectionCondition";
			this.menuRFTagCmd_TagCustum_SLIS_LockPageProtectionCondition.Size = new System.Drawing.Size(273, 22);
			this.menuRFTagCmd_TagCustum_SLIS_LockPageProtectionCondition.Text = "Lock Page Protection Condition...";
			this.menuRFTagCmd_TagCustum_SLIS_LockPageProtectionCondition.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIS_LockPageProtectionCondition_Click);
			
			this.menuRFTagCmd_TagCustum_SLIS_GetMultipleBlockProtectionStatus.Name = "menuRFTagCmd_TagCustum_SLIS_GetMultipleBlockProtectionStatus";
			this.menuRFTagCmd_TagCustum_SLIS_GetMultipleBlockProtectionStatus.Size = new System.Drawing.Size(273, 22);
			this.menuRFTagCmd_TagCustum_SLIS_GetMultipleBlockProtectionStatus.Text = "Get Multiple Block Protection Status...";
			this.menuRFTagCmd_TagCustum_SLIS_GetMultipleBlockProtectionStatus.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_SLIS_GetMultipleBlockProtectionStatus_Click);
			
		}
	}
}
