/*
 * Declares the state of the main WinForms window: one FileController, byte arrays and two Int32
 * counters for the most recent tag responses, a worker Thread field, and the controls that make up
 * its menus, buttons, labels, grid and log. Each of the three nested delegate types takes a single
 * string or bool, which is the shape Control.Invoke or BeginInvoke needs to run a one-argument
 * call on the thread that owns the form, and each type has a matching field that can hold an
 * instance. None of these fields is initialized here, so every reference field starts as null and
 * every Int32 and byte field starts at 0 until code assigns it. Reading one of the response arrays
 * before any command has filled it gives null, not an empty array, so callers that index or take
 * Length must check for null first. The fields have no synchronization of their own, so if the
 * thread held in UpdateWinFormThread and the UI thread both touch the same array, the callers
 * decide the order of access.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using RF_CommonLib;
using RF_FileControlLib;

namespace TR3RWManager
{
    /// <summary>
    /// TR3RW컨트롤 유틸리티 프로그램의 메인 폼
    /// </summary>
    public partial class FrmMain : Form
    {
        /// <summary>
        /// 파일 제어용 컨트롤러 인스턴스를 선언.
        /// </summary>
        private FileController m_FileCtrl;

        /// <summary>
        /// 로그 제어용 델리게이트를 선언
        /// </summary>
        delegate void AddLogDelegate(string inputString);

        /// <summary>
        /// 로그 제어용 델리게이트를 선언
        /// </summary>
        private AddLogDelegate AddLogDel;

        /// <summary>
        /// 그리드 제어용 델리게이트를 선언
        /// </summary>
        delegate void AddGridDelegate(string uidString);

        /// <summary>
        /// 그리드 제어용 델리게이트를 선언
        /// </summary>
        private AddGridDelegate AddGridDel;

        /// <summary>
        /// 윈도우 폼 갱신용 쓰레드를 선언.
        /// </summary>
        private Thread UpdateWinFormThread;

        /// <summary>
        /// 마지막으로 읽어들인 태그의 UID 보관용 배열
        /// </summary>
        private byte[] m_localUID;

        /// <summary>
        /// 마지막으로 읽어들인 태그의 UserData 보관용 배열
        /// </summary>
        private byte[] m_localUserData;

        /// <summary>
        /// 마지막으로 읽어들인 태그의 SecurityStatus 보관용 배열
        /// </summary>
        private byte[] m_localSecurityStatus;

        /// <summary>
        /// 마지막으로 수신한 NXPSystemInfo Response 보관용 멤버
        /// </summary>
        private byte[] m_localNXPSysInfoResp;

        /// <summary>
        /// 마지막으로 읽어들인 태그의 Signarue 보관용 배열
        /// </summary>
        private byte[] m_localSignatureResp;

        /// <summary>
        /// 마지막으로 읽어들인 태그의 Activate_IDLE Response 보관용 배열
        /// </summary>
        private byte[] m_localActivateIdleResp;

        /// <summary>
        /// 마지막으로 읽어들인 태그의 Anticol1 Response 보관용 배열
        /// </summary>
        private byte[] m_localAnticol1Resp;

        /// <summary>
        /// 마지막으로 읽어들인 태그의 Anticol2 Response 보관용 배열
        /// </summary>
        private byte[] m_localAnticol2Resp;

        /// <summary>
        /// 마지막으로 읽어들인 태그의 Anticol3 Response 보관용 배열
        /// </summary>
        private byte[] m_localAnticol3Resp;

        /// <summary>
        /// 마지막으로 읽어들인 태그의 REQC Response 보관용 배열
        /// </summary>
        private byte[] m_localREQCResp;

        /// <summary>
        /// 반복처리용 델리게이트 선언
        /// </summary>
        delegate void RepeatCmdDelegate(bool start);

        /// <summary>
        /// 반복처리용 델리게이트 선언
        /// </summary>
        private RepeatCmdDelegate RepeatCmdDel;

        /// <summary>
        /// 마지막으로 읽어들인 태그의 ReadNFCT2Resp 보관용 배열.
        /// </summary>
        private byte[] m_localReadNFCT2Resp;

        /// <summary>
        /// 마지막으로 읽어들인 태그의 15693ThroughCmdResp 보관용 배열.
        /// </summary>
        private byte[] m_local15693ThroughCmdResp;

        /// <summary>
        /// 마지막으로 읽어들인 태그의 TypeAThroughCmdResp 보관용 배열.
        /// </summary>
        private byte[] m_localTypeAThroughCmdResp;

        /// <summary>
        /// 마지막으로 읽어들인 태그의 Felica ThroughCmdResp 보관용 배열.
        /// </summary>
        private byte[] m_localFelicaThroughCmdResp;

        /// <summary>
        /// 마지막으로 읽어들인 태그의 FelicaThroughCmd Response(PMm) 보관용 배열.
        /// </summary>
        private byte[] m_localREQCResp_PMm;

        /// <summary>
        /// 마지막으로 읽어들인 태그의 SelectResp(SAK) 보관용 배열.
        /// </summary>
        private byte m_localSAK;

        /// <summary>
        /// 마지막으로 읽어들인 태그의 REQBResp(PUPI) 보관용 배열.
        /// </summary>
        private byte[] m_localATQB_PUPI;

        /// <summary>
        /// 마지막으로 읽어들인 태그의 ATQBResp(ProtocolInfo) 보관용 배열.(2바이트 째)
        /// </summary>
        private byte m_localATQB_PtInfoByte2;

        /// <summary>
        /// 마지막으로 읽어들인 태그의 TypeBThroughCmdResp 보관용 배열.
        /// </summary>
        private byte[] m_localTypeBThroughCmdResp;

        /// <summary>
        /// 마지막으로 수신한 EPCInventory Response의 TagCount 보관용 멤버
        /// </summary>
        private Int32 m_localEPCInvCount;

        /// <summary>
        /// 마지막으로 수신한 EPCInventoryRead Response의 TagCount 보관용 멤버
        /// </summary>
        private Int32 m_localEPCInvRdCount;

        /// <summary>
        /// This is the form's only MenuStrip. A ToolStripMenuItem declared below appears on screen
        /// only after it is added to this strip's Items collection or to some parent item's
        /// DropDownItems, because declaring a field puts nothing on the form.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        /// <summary>
        /// A StatusStrip docks to the bottom edge by default. Docked controls take their space
        /// before any control set to Dock.Fill, which receives only the area that remains.
        /// </summary>
        private System.Windows.Forms.StatusStrip statusStrip1;
        private RF_WinGraphicControlLib.RFOriginalPanel panel_Top;
        private RF_WinGraphicControlLib.RFOriginalPanel panel_Top_Left;
        /// <summary>
        /// A GroupBox only draws a captioned frame around its child controls. Setting its Enabled
        /// to false disables every child inside it at once, without touching each button
        /// separately.
        /// </summary>
        private System.Windows.Forms.GroupBox gb_ReadWrite;
        /// <summary>
        /// A Button raises Click for a mouse press, and also for Enter or Space while it has focus.
        /// Any handler attached to it therefore runs for keyboard activation exactly as it does for
        /// a click.
        /// </summary>
        private System.Windows.Forms.Button bt_WriteBytes;
        private System.Windows.Forms.Button bt_ReadBytes;
        private System.Windows.Forms.Button bt_SetActionMode;
        /// <summary>
        /// A Label never takes input focus and simply shows its Text. Like every control, that Text
        /// may be changed only on the thread that created the form, so a worker thread has to pass
        /// the change through Invoke or BeginInvoke.
        /// </summary>
        private System.Windows.Forms.Label lbl_CurrentActionMode;
        private RF_WinGraphicControlLib.RFOriginalPanel panel_CurrentActionModeTitle;
        private RF_WinGraphicControlLib.RFOriginalButton bt_SetActionMode_Auto;
        private RF_WinGraphicControlLib.RFOriginalButton bt_SetActionMode_RD;
        private RF_WinGraphicControlLib.RFOriginalButton bt_SetActionMode_Cmd;
        private RF_WinGraphicControlLib.RFOriginalButton bt_SetActionMode_InvContinue;
        private RF_WinGraphicControlLib.RFOriginalPanel panel_Top_Right;
        private RF_WinGraphicControlLib.RFOriginalPanel panel_Top_Right_Bottom;
        private RF_WinGraphicControlLib.RFOriginalButton bt_DataClear;
        private RF_WinGraphicControlLib.RFOriginalPanel panel_Top_Right_Top;
        /// <summary>
        /// These are two separate Label fields, so each line of text can be set or cleared on its
        /// own. A Label keeps showing its last Text until code overwrites it, so stale values stay
        /// visible after a disconnect unless they are reset.
        /// </summary>
        private System.Windows.Forms.Label lbl_CurrentIFInfo02;
        private System.Windows.Forms.Label lbl_CurrentIFInfo01;
        private RF_WinGraphicControlLib.RFOriginalPanel panel_CurrentIFInfoTitle;
        private RF_WinGraphicControlLib.RFOriginalPanel panel_Client;
        /// <summary>
        /// A TabControl shows only the selected TabPage. Controls on hidden pages still exist and
        /// accept updates, so a grid or log on a page that is not selected keeps filling while out
        /// of view.
        /// </summary>
        private System.Windows.Forms.TabControl tabctrl_Display;
        private System.Windows.Forms.TabPage tabpage_Grid;
        private RF_WinGraphicControlLib.RFOriginalDataGridView dataGridView;
        private System.Windows.Forms.TabPage tabpage_Log;
        /// <summary>
        /// A disabled ToolStripMenuItem cannot open its drop-down. Disabling a top-level item such
        /// as this one therefore blocks every item beneath it without touching each child.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuFile_AppClose;
        /// <summary>
        /// Each ToolStripMenuItem is its own object, and a Click handler is attached to each item
        /// separately. An item with no handler still opens and closes the menu but runs no code
        /// when chosen.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuRWCtrl;
        private System.Windows.Forms.ToolStripMenuItem menuRWCtrl_ReadErrInfo;
        private System.Windows.Forms.ToolStripMenuItem menuRWCtrl_ReadRFPower;
        private System.Windows.Forms.ToolStripMenuItem menuRWCtrl_ReadAntNo;
        private System.Windows.Forms.ToolStripMenuItem menuRWCtrl_ReadCurUID;
        private System.Windows.Forms.ToolStripMenuItem menuRWCtrl_ReadRWSaveUIDCnt;
        private System.Windows.Forms.ToolStripMenuItem menuRWCtrl_ReadRWSaveUIDDat;
        private System.Windows.Forms.ToolStripMenuItem menuRWCtrl_ReadRWInfo;
        /// <summary>
        /// A ToolStripSeparator only draws a divider and never hides itself. Because it is a field,
        /// it can be hidden through Visible when the items beside it are hidden; otherwise a stray
        /// divider stays in the menu.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator menuRWCtrl_Separator01;
        private System.Windows.Forms.ToolStripMenuItem menuRWCtrl_CtrlRFCarrier;
        private System.Windows.Forms.ToolStripMenuItem menuRWCtrl_CtrlRFPower;
        private System.Windows.Forms.ToolStripMenuItem menuRWCtrl_WriteAntNo;
        private System.Windows.Forms.ToolStripMenuItem menuRWCtrl_WriteCurUID;
        private System.Windows.Forms.ToolStripMenuItem menuRWCtrl_CtrlLED;
        private System.Windows.Forms.ToolStripMenuItem menuRWCtrl_CtrlBuzzer;
        private System.Windows.Forms.ToolStripMenuItem menuRWCtrl_CtrlLEDBuzzer;
        private System.Windows.Forms.ToolStripMenuItem menuRWCtrl_InitEEPROM;
        private System.Windows.Forms.ToolStripSeparator menuRWCtrl_Separator02;
        private System.Windows.Forms.ToolStripMenuItem menuRWCtrl_ReadROMVersion;
        private System.Windows.Forms.ToolStripMenuItem menuRWCtrl_ReStart;
        /// <summary>
        /// These three sibling items share one parent. A ToolStripMenuItem that has DropDownItems
        /// opens them on hover, so in such a group the choices are normally made through the
        /// children rather than the parent.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuRWCtrl_CtrlRFCarrier_OFF;
        private System.Windows.Forms.ToolStripMenuItem menuRWCtrl_CtrlRFCarrier_ON;
        private System.Windows.Forms.ToolStripMenuItem menuRWCtrl_CtrlRFCarrier_OFFON;
        private System.Windows.Forms.ToolStripMenuItem menuRWCtrl_CtrlRFPower_Down;
        private System.Windows.Forms.ToolStripSeparator menuFile_Separator01;
        /// <summary>
        /// The read and write halves of this group are distinct objects with menuRWConf_Separator01
        /// between them in the declarations. Enabling, renaming or removing an item on one side has
        /// no effect on its counterpart on the other side.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuRWConf;
        private System.Windows.Forms.ToolStripMenuItem menuRWConf_ReadRWActionMode;
        private System.Windows.Forms.ToolStripMenuItem menuRWConf_ReadRFTagMode;
        private System.Windows.Forms.ToolStripMenuItem menuRWConf_ReadAFI;
        private System.Windows.Forms.ToolStripMenuItem menuRWConf_ReadIO01Value;
        private System.Windows.Forms.ToolStripMenuItem menuRWConf_ReadIO02Value;
        private System.Windows.Forms.ToolStripSeparator menuRWConf_Separator01;
        private System.Windows.Forms.ToolStripMenuItem menuRWConf_WriteRWActionMode;
        private System.Windows.Forms.ToolStripMenuItem menuRWConf_WriteRFTagMode;
        private System.Windows.Forms.ToolStripMenuItem menuRWConf_WriteRWAFI;
        private System.Windows.Forms.ToolStripMenuItem menuRWConf_WriteIO01Value;
        private System.Windows.Forms.ToolStripMenuItem menuRWConf_WriteIO02Value;
        /// <summary>
        /// The order in which these fields are declared has no effect on the menu layout. The
        /// display order comes only from the order in which items are inserted into each Items or
        /// DropDownItems collection.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_Inventory;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_StayQuiet;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_ReadSingleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_WriteSingleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_LockBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_ReadMultiBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_WriteMultiBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_SelectTag;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_ResetToReady;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_WriteAFI;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_LockAFI;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_WriteDSFID;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_LockDSFID;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_GetSystemInfo;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_GetMBlockSecSt;
        private System.Windows.Forms.ToolStripSeparator menuRFTagCmd_Separator02;
        /// <summary>
        /// A ToolStripMenuItem can show a check mark through Checked, and CheckOnClick flips that
        /// mark on every click without any handler code. Both properties are false by default, so a
        /// toggle-style item needs one of them set before it shows any state.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_ExecContinue;
        private System.Windows.Forms.ToolStripMenuItem menuEEPROMConf;
        private System.Windows.Forms.ToolStripMenuItem menuEEPROMConf_SimpleConf;
        private System.Windows.Forms.ToolStripSeparator menuEEPROMConf_Separator01;
        private System.Windows.Forms.ToolStripMenuItem menuEEPROMConf_DetailConf;
        private System.Windows.Forms.ToolStripSeparator menuEEPROMConf_Separator02;
        private System.Windows.Forms.ToolStripMenuItem menuEEPROMConf_EEPROMByteWrite;
        private System.Windows.Forms.ToolStripMenuItem menuEEPROMConf_EEPROMByteRead;
        private System.Windows.Forms.ToolStripSeparator menuEEPROMConf_Separator03;
        private System.Windows.Forms.ToolStripMenuItem menuEEPROMConf_EEPROMSave;
        /// <summary>
        /// A field name does not make an item a child of another. Only membership in a parent's
        /// DropDownItems decides which items open under this one.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuConnConf;
        private System.Windows.Forms.ToolStripMenuItem menuConnConf_IFConf;
        private System.Windows.Forms.ToolStripMenuItem menuConnConf_RWAutoSearch;
        private System.Windows.Forms.ToolStripMenuItem menuConnConf_UpdateConnSpd;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuHelp_AppConf;
        private System.Windows.Forms.ToolStripSeparator menuHelp_Separator01;
        private System.Windows.Forms.ToolStripMenuItem menuHelp_VersionInfo;
        /// <summary>
        /// A RichTextBox keeps every appended line in memory, so its Text keeps growing until
        /// something clears it. Like every control, it may be changed only on the thread that
        /// created it. A worker such as the thread held in UpdateWinFormThread has to go through
        /// Invoke or BeginInvoke, and a one-string delegate like AddLogDelegate fits that call.
        /// </summary>
        private System.Windows.Forms.RichTextBox txt_Log;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagData;
        /// <summary>
        /// These four sibling items differ only in the numeric suffix of their names. They are
        /// separate objects, so enabling, checking or handling one leaves the other three unchanged
        /// unless code updates all of them together.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuConnConf_UpdateConnSpd_9600;
        private System.Windows.Forms.ToolStripMenuItem menuConnConf_UpdateConnSpd_19200;
        private System.Windows.Forms.ToolStripMenuItem menuConnConf_UpdateConnSpd_38400;
        private System.Windows.Forms.ToolStripMenuItem menuConnConf_UpdateConnSpd_115200;
        /// <summary>
        /// Label text is a string, so any count shown here has to be formatted by the caller; for
        /// example, the integer 12 becomes "12" through ToString(). The label does not follow the
        /// grid's row count by itself.
        /// </summary>
        private System.Windows.Forms.Label lbl_GridCountTitle;
        private System.Windows.Forms.Label lbl_GridCount;
        /// <summary>
        /// A top-level item has no Click-time checks on its children. Items that suit only some
        /// hardware stay selectable unless code sets their Enabled or Visible property.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuGateOnly;
        private System.Windows.Forms.ToolStripMenuItem menuGateOnly_EEPROMConf;
        private System.Windows.Forms.ToolStripMenuItem menuGateOnly_SetBuzzerLampLEDReray;
        private System.Windows.Forms.ToolStripMenuItem menuGateOnly_GetDIPSWStatus;
        private System.Windows.Forms.ToolStripMenuItem menuGateOnly_GetInfraredStatus;
        private System.Windows.Forms.ToolStripMenuItem menuGateOnly_ResetSendTimr;
        private System.Windows.Forms.ToolStripMenuItem menuGateOnly_GetVoiceVolume;
        private System.Windows.Forms.ToolStripMenuItem menuGateOnly_GetXSensorStatus;
        private System.Windows.Forms.ToolStripMenuItem menuGateOnly_GetG003ROMVersion;
        private System.Windows.Forms.ToolStripSeparator menuGateOnly_Separator01;
        private System.Windows.Forms.ToolStripMenuItem menuGateOnly_GateReadCount;
        private System.Windows.Forms.ToolStripMenuItem menuGateOnly_GateWriteCount;
        private System.Windows.Forms.ToolStripMenuItem menuGateOnly_SetSoundLamp;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_DirectInput;
        private System.Windows.Forms.ToolStripMenuItem menuGateOnly_WriteGateActionMode;
        private System.Windows.Forms.ToolStripMenuItem menuGateOnly_GetBuzzerLampLEDReray;
        /// <summary>
        /// A ContextMenuStrip appears only when it is assigned to a control's ContextMenuStrip
        /// property or opened with Show. Its items are separate objects from the main-menu items
        /// and buttons that have similar names, so state such as Enabled or Checked has to be kept
        /// in step on each of them by code.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cMenu;
        private System.Windows.Forms.ToolStripMenuItem cMenu_DataClear;
        /// <summary>
        /// This separator and cMenu_Separator02 belong to the context menu, not the main menu
        /// strip. A ToolStripItem instance can sit in only one collection at a time, so the two
        /// menus cannot share one separator object.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator cMenu_Separator01;
        private System.Windows.Forms.ToolStripMenuItem cMenu_SetActionMode_Cmd;
        private System.Windows.Forms.ToolStripMenuItem cMenu_SetActionMode_InvContinue;
        private System.Windows.Forms.ToolStripMenuItem cMenu_SetActionMode_RD;
        private System.Windows.Forms.ToolStripMenuItem cMenu_SetActionMode_Auto;
        private System.Windows.Forms.ToolStripSeparator cMenu_Separator02;
        private System.Windows.Forms.ToolStripMenuItem cMenu_AppClose;
        /// <summary>
        /// Setting and reading a value are separate items here. Neither item knows about the other,
        /// so any value shown after a set has to be refreshed by code.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuGateOnly_SetVoiceVolume;
        private System.Windows.Forms.ToolStripMenuItem menuGateOnly_ReadGateActionMode;
        private System.Windows.Forms.ToolStripMenuItem menuRWConf_ReadAntiColMode;
        private System.Windows.Forms.ToolStripMenuItem menuRWConf_WriteAntiColMode;
        private System.Windows.Forms.ToolStripMenuItem menuRWConf_ReadRFCarrierSetting;
        private System.Windows.Forms.ToolStripMenuItem menuRWConf_ReadRFCommunication;
        private System.Windows.Forms.ToolStripMenuItem menuRWConf_WriteRFCarrierSetting;
        private System.Windows.Forms.ToolStripMenuItem menuRWConf_WriteRFCommunication;
        private System.Windows.Forms.ToolStripMenuItem menuRWConf_ReadS6700CompMode;
        private System.Windows.Forms.ToolStripMenuItem menuRWConf_WriteS6700CompMode;
        private System.Windows.Forms.ToolStripMenuItem menuRWConf_ReadAntLEDSW;
        private System.Windows.Forms.ToolStripMenuItem menuRWConf_WriteAntLEDSW;
        /// <summary>
        /// The separators in this group are numbered 01 through 04 in their names but declared out
        /// of that order. Their names say nothing about where they appear, since position comes
        /// only from their place in the parent's DropDownItems.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator menuRFTagCmd_Separator01;
        private System.Windows.Forms.ToolStripSeparator menuRFTagCmd_Separator04;
        /// <summary>
        /// Nesting of ToolStripMenuItem objects has no fixed depth, and each level is simply
        /// another DropDownItems collection. The menus from here on go three or four levels deep.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TelsaviaCustom;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TelsaviaCustom_Inventory2;
        /// <summary>
        /// Two leaf items differ only by the suffix of their names. Whatever distinguishes their
        /// behaviour lies entirely in the handler attached to each one.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TelsaviaCustom_Inventory2_CountOnly;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TelsaviaCustom_Inventory2_CountWithUID;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TelsaviaCustom_ReadBytes;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TelsaviaCustom_WriteBytes;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TelsaviaCustom_LockBytes;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TelsaviaCustom_SimpleRead;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TelsaviaCustom_SimpleWrite;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TelsaviaCustom_RDLOOPCmd;
        /// <summary>
        /// A separator has no Click behaviour of its own. Its only settable effect is whether it is
        /// drawn, through Visible.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator menuRFTagCmd_TelsaviaCustom_Separator01;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TelsaviaCustom_TKY_SendPassword;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TelsaviaCustom_TKY_SetPassword;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TelsaviaCustom_TKY_WritePassword;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TelsaviaCustom_TKY_PasswordProtectAFI;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TelsaviaCustom_TKY_WriteAFI;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TelsaviaCustom_TKY_LockPassword;
        /// <summary>
        /// Many of the groups below repeat the same leaf names, such as SetEAS, LockPassword or
        /// GetRandomNumber, under different parents. These are distinct objects, so a change to one
        /// group's item does not carry over to the matching item in another group.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_HFIPlus;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_HFIPlus_Write2Blocks;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_HFIPlus_Lock2Blocks;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_HFIPro;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_HFIPro_Kill;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_HFIPro_WriteSingleBlockPwd;
        /// <summary>
        /// This separator and the numbered separators that follow are siblings inside the same
        /// custom-tag submenu. Hiding a whole tag group is not enough to remove them; each one
        /// needs its own Visible change.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator menuRFTagCmd_TagCustum_StripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_Myd;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_Myd_MydRead;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_Myd_MydWrite;
        private System.Windows.Forms.ToolStripSeparator menuRFTagCmd_TagCustum_StripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLI;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLI_InventoryRead;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLI_SetEAS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLI_ResetEAS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLI_LockEAS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLI_EASAlarm;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLI_FastInventoryRead;
        /// <summary>
        /// As with the group above, each item here is its own field. A menu with many items needs
        /// every one of them created and inserted before it can show, and leaving one out drops
        /// that entry from the menu without any error.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIS_InventoryPageRead;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIS_SetEAS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIS_ResetEAS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIS_LockEAS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIS_EASAlarm;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIS_PasswordProtectEAS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIS_WriteEASID;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIS_GetRandomNumber;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIS_SetPassword;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIS_WritePassword;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIS_LockPassword;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIS_ProtectPage;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIS_LockPageProtectionCondition;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIS_GetMultipleBlockProtectionStatus;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIS_DestroySLIS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIS_EnablePrivacy;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIS_64bitPasswordProtection;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIS_FastInventoryPageRead;
        /// <summary>
        /// Items that are missing from a parent's DropDownItems raise no error. The submenu simply
        /// opens without them, so a forgotten insertion shows up only by looking at the menu.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIL;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIL_InventoryPageRead;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIL_SetEAS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIL_ResetEAS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIL_LockEAS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIL_EASAlarm;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIL_PasswordProtectEAS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIL_WriteEASID;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIL_GetRandomNumber;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIL_SetPassword;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIL_WritePassword;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIL_LockPassword;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIL_DestroySLIL;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIL_EnablePrivacy;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIL_FastInventoryPageRead;
        /// <summary>
        /// Leaves that hold the same action under several groups can share one Click handler if
        /// code attaches it to each item. The handler can then tell which item was chosen from its
        /// sender argument.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX_InventoryRead;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX_SetEAS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX_ResetEAS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX_LockEAS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX_EASAlarm;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX_PasswordProtectEASAFI;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX_GetRandomNumber;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX_SetPassword;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX_WritePassword;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX_LockPassword;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX_FastInventoryRead;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXS_InventoryPageRead;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXS_FastInventoryPageRead;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXS_SetEAS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXS_ResetEAS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXS_LockEAS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXS_EASAlarm;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXS_PasswordProtectEASAFI;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXS_WriteEASID;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXS_GetRandomNumber;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXS_SetPassword;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXS_WritePassword;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXS_LockPassword;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXS_64bitPasswordProtection;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXS_ProtectPage;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXS_LockPageProtectionCondition;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXS_GetMultipleBlockProtectionStatus;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXS_DestroySLIXS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXS_EnablePrivacy;
        /// <summary>
        /// This group has its own separator, menuRFTagCmd_TagCustum_SLIX2_Separator1, inside its
        /// drop-down. The nested divider is independent of the separators in the parent submenu.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX2;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX2_Certification;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX2_SecurityStatus;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX2_PrivacyMode_Set;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX2_PrivacyMode_Reset;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX2_Password_Change;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX2_Counter_increment;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX2_Counter_Display;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX2_CountPreset;
        private System.Windows.Forms.ToolStripSeparator menuRFTagCmd_TagCustum_SLIX2_Separator1;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX2_InventoryRead;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX2_SetEAS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX2_ResetEAS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX2_LockEAS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX2_EASAlarm;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX2_FastInventoryRead;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX2_PasswordProtectEASAFI;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX2_WriteEASID;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX2_GetRandomNumber;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX2_SetPassword;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX2_WritePassword;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX2_LockPassword;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX2_64bitPasswordProtection;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX2_ProtectPage;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX2_LockPageProtectionCondition;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX2_DestroySLIX2;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX2_EnablePrivacy;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX2_ReadSignature;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX2_StayQuietPersistent;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIX2_GetNXPSystemInfo;
        /// <summary>
        /// A separator can appear in only one drop-down at a time, which is why each divider in the
        /// custom-tag submenu has its own field.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator menuRFTagCmd_TagCustum_StripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R112;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R112_ReadSingleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R112_WriteSingleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R112_ReadMultipleBlocks;
        /// <summary>
        /// Each fast-inventory entry in these groups has two children whose names end in AFIOFF and
        /// AFION. In code, that suffix is all that separates them.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R112_FastInventory;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R112_FastInventory_AFIOFF;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R112_FastInventory_AFION;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R112_RefreshSystemBlocks;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R112_FastReadSingleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R112_FastWriteSingleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R112_FastReadMultipleBlocks;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R112_ReadLockBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R112_GetMultipleReadLockStatus;
        /// <summary>
        /// Parent items at this level only open their children when hovered. If a parent is
        /// disabled, none of its children can be reached.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R118;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R118_EAS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R118_WriteEAS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R118_ReadMultipleBlocksUnlimited;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R118_FastInventory;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R118_FastInventory_AFIOFF;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R118_FastInventory_AFION;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R118_FastReadSingleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R118_FastWriteSingleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R118_FastReadMultipleBlocks;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R118_FastWriteMultipleBlocks;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R118_FastWriteEAS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R118_FastReadMultipleBlocksUnlimited;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R119;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R119_EAS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R119_WriteEAS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R119_Kill;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R119_FastInventory;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R119_FastInventory_AFIOFF;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R119_FastInventory_AFION;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R119_FastReadMultipleBlocks;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_MB89R119_FastWriteMultipleBlocks;
        private System.Windows.Forms.ToolStripSeparator menuRFTagCmd_TagCustum_StripSeparator4;
        /// <summary>
        /// The groups from here on each pair a standard set of block items with a second set after
        /// a StripSeparator. The two sets are ordinary siblings in one drop-down and are not linked
        /// to each other.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR04E;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR04E_ReadCfg;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR04E_WriteEHCfg;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR04E_SetRstEHEn;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR04E_CheckEHEn;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR04E_WriteDOCfg;
        /// <summary>
        /// This separator's name is scoped to its own group, so the similarly numbered separators
        /// in the next groups are different objects even where the numbers match.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator menuRFTagCmd_TagCustum_M24LR04E_StripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR04E_WriteSectorPassword;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR04E_LockSector;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR04E_PresentSectorPassword;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR04E_Initiate;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated_AFIOFF;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated_AFION;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR04E_FastReadSingleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR04E_FastReadMultipleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR04E_FastInitiate;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated_AFIOFF;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated_AFION;
        /// <summary>
        /// The structure of this group mirrors the one above item for item, but no field is shared
        /// between them. Adding an item to one group does not add it to the other.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR16E;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR16E_ReadSingleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR16E_WriteSingleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR16E_ReadMultipleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR16E_GetSystemInfo;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR16E_GetMultipleBlockSecurityStatus;
        private System.Windows.Forms.ToolStripSeparator menuRFTagCmd_TagCustum_M24LR16E_StripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR16E_ReadCfg;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR16E_WriteEHCfg;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR16E_SetRstEHEn;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR16E_CheckEHEn;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR16E_WriteDOCfg;
        private System.Windows.Forms.ToolStripSeparator menuRFTagCmd_TagCustum_M24LR16E_StripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR16E_WriteSectorPassword;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR16E_LockSector;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR16E_PresentSectorPassword;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR16E_Initiate;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR16E_InventoryInitiated;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR16E_InventoryInitiated_AFIOFF;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR16E_InventoryInitiated_AFION;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR16E_FastReadSingleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR16E_FastReadMultipleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR16E_FastInitiate;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR16E_FastInventoryInitiated;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR16E_FastInventoryInitiated_AFIOFF;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR16E_FastInventoryInitiated_AFION;
        /// <summary>
        /// Each further group of this shape needs its own full set of fields. Copying a group means
        /// declaring, creating and inserting every leaf again.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR64E;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR64E_ReadSingleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR64E_WriteSingleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR64E_ReadMultipleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR64E_GetSystemInfo;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR64E_GetMultipleBlockSecurityStatus;
        private System.Windows.Forms.ToolStripSeparator menuRFTagCmd_TagCustum_M24LR64E_StripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR64E_ReadCfg;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR64E_WriteEHCfg;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR64E_SetRstEHEn;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR64E_CheckEHEn;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR64E_WriteDOCfg;
        private System.Windows.Forms.ToolStripSeparator menuRFTagCmd_TagCustum_M24LR64E_StripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR64E_WriteSectorPassword;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR64E_LockSector;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR64E_PresentSectorPassword;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR64E_Initiate;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR64E_InventoryInitiated;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR64E_InventoryInitiated_AFIOFF;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR64E_InventoryInitiated_AFION;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR64E_FastReadSingleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR64E_FastReadMultipleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR64E_FastInitiate;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR64E_FastInventoryInitiated;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR64E_FastInventoryInitiated_AFIOFF;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_M24LR64E_FastInventoryInitiated_AFION;
        /// <summary>
        /// This group has one StripSeparator and no configuration items. It is shorter than the
        /// groups above it because fewer fields are declared for it.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_LRIS64K;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_LRIS64K_ReadSingleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_LRIS64K_WriteSingleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_LRIS64K_ReadMultipleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_LRIS64K_GetSystemInfo;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_LRIS64K_GetMultipleBlockSecurityStatus;
        private System.Windows.Forms.ToolStripSeparator menuRFTagCmd_TagCustum_LRIS64K_StripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_LRIS64K_WriteSectorPassword;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_LRIS64K_LockSector;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_LRIS64K_PresentSectorPassword;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_LRIS64K_Initiate;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_LRIS64K_InventoryInitiated;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_LRIS64K_InventoryInitiated_AFIOFF;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_LRIS64K_InventoryInitiated_AFION;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_LRIS64K_FastReadSingleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_LRIS64K_FastReadMultipleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_LRIS64K_FastInitiate;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_LRIS64K_FastInventoryInitiated;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_LRIS64K_FastInventoryInitiated_AFIOFF;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_LRIS64K_FastInventoryInitiated_AFION;
        /// <summary>
        /// This item is a ToolStripMenuItem like the others. Whether the similarly named items
        /// declared further down open beneath it depends only on its DropDownItems collection.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_ISO15693ThroughCmd;
        private System.Windows.Forms.ToolStripSeparator menuRFTagCmd_Separator03;
        /// <summary>
        /// Sub-groups in this menu are split by several separators, menuTypeAFelica_Separator01
        /// through 04. Each separator is a distinct field and is drawn only where it is inserted.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_ActivateIdle;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_REQA;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_WUPA;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_Anticol1;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_Select1;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_Anticol2;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_Select2;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_Anticol3;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_Select3;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_HLTA;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_ReadNFCT2;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_WriteNFCT2;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_CompatibilityWrite;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_TypeAThroughCmd;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_TagDataTypeA;
        private System.Windows.Forms.ToolStripSeparator menuTypeAFelica_Separator01;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_REQC;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_FelicaThroughCmd;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_ReadWithoutEncryption;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_WriteWithoutEncryption;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_TagDataFelica;
        private System.Windows.Forms.ToolStripSeparator menuRWCtrl_Separator03;
        /// <summary>
        /// This is a single leaf item. A leaf with no DropDownItems raises Click as soon as it is
        /// chosen, and the menu then closes.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuRWCtrl_SetSB01Params;
        private System.Windows.Forms.ToolStripSeparator menuTypeAFelica_Separator02;
        /// <summary>
        /// Both NFCTagRead and NFCTagWrite have Type2 and Type3 children that are separate objects.
        /// Adding a further type means declaring, creating and inserting one new item under each
        /// parent.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_NFCTagRead;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_NFCTagRead_Type2;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_NFCTagRead_Type3;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_NFCTagWrite;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_NFCTagWrite_Type2;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_NFCTagWrite_Type3;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_NFCType2Tag;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_NFCType2Tag_GetSmartPoster;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_NFCType2Tag_SetSmartPoster;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_NFCType3Tag;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_NFCType3Tag_GetSmartPoster;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_NFCType3Tag_SetSmartPoster;
        /// <summary>
        /// Gate items that only read something and items that start or cancel a process are
        /// declared side by side. The menu offers no confirmation step of its own, so any prompt
        /// before starting or cancelling has to come from a handler.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuGateOnly_GetGateSubIOROMVersion;
        private System.Windows.Forms.ToolStripMenuItem menuGateOnly_GetACPROMVersion;
        private System.Windows.Forms.ToolStripMenuItem menuGateOnly_GetGateAntCount;
        private System.Windows.Forms.ToolStripMenuItem menuGateOnly_StartAntMatching;
        private System.Windows.Forms.ToolStripMenuItem menuGateOnly_GetAntMatchingStatus;
        private System.Windows.Forms.ToolStripSeparator menuGateOnly_Separator02;
        private System.Windows.Forms.ToolStripMenuItem menuGateOnly_CancelAntMatching;
        /// <summary>
        /// Two items whose names differ only by a trailing 2 are unrelated objects. Nothing ties
        /// their handlers together unless code does so.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_MultiFastWrite;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_MultiFastWrite2;
        private RF_WinGraphicControlLib.RFOriginalButton bt_SetActionMode_EPCInventoryRead;
        private RF_WinGraphicControlLib.RFOriginalButton bt_SetActionMode_EPCInventory;
        private System.Windows.Forms.ToolStripMenuItem menuRWConf_ReadRFLevel;
        private System.Windows.Forms.ToolStripMenuItem menuRWConf_WriteRFLevel;
        /// <summary>
        /// These labels show a count only as text. Code running on a worker thread must marshal any
        /// update to them, while a Tick handler of timer1 can set them directly because it runs on
        /// the UI thread.
        /// </summary>
        private System.Windows.Forms.Label lbl_RDCount;
        private System.Windows.Forms.Label lbl_RDCountTitle;
        /// <summary>
        /// The full type name matters here: with both System.Windows.Forms and System.Threading
        /// imported above, a bare Timer would be ambiguous and would not compile. This timer raises
        /// Tick on the UI thread through the message loop, starts disabled, defaults to a 100 ms
        /// Interval, and cannot resolve intervals much finer than about 55 ms.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private RF_WinGraphicControlLib.RFOriginalGraphicLine lblline_RDCount;
        /// <summary>
        /// These context-menu items sit beside the four cMenu_SetActionMode items declared above.
        /// Each is separate from the button with a similar name, so a mode change shown on one is
        /// not reflected on the other by itself.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem cMenu_SetActionMode_EPCInventory;
        private System.Windows.Forms.ToolStripMenuItem cMenu_SetActionMode_EPCInventoryRead;
        /// <summary>
        /// This top-level group holds parameter get/set items and direct commands. They are all
        /// plain ToolStripMenuItem objects with no ordering among them beyond their place in the
        /// drop-down.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuEPC;
        private System.Windows.Forms.ToolStripMenuItem menuEPC_GetEPCAutoReadParam;
        private System.Windows.Forms.ToolStripMenuItem menuEPC_SetEPCAutoReadParam;
        /// <summary>
        /// Column1 to Column5 are five DataGridViewTextBoxColumn fields, so each cell in these
        /// columns holds a value that is shown as text. Code that adds a row by passing an array of
        /// values has to supply them in the grid's column order, and extra values beyond the column
        /// count throw an ArgumentException.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        /// <summary>
        /// A ToolStripMenuItem only raises Click. Choosing a file, reading it and parsing it all
        /// belong to the attached handler, so this field fixes nothing about the file format.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuFile_CSVImport;
        /// <summary>
        /// This context-menu item and cMenu_UIIlstClear, declared later, are separate items. Each
        /// clears only what its own handler touches.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem cMenu_TaglstClear;
        private System.Windows.Forms.ToolStripMenuItem menuEPC_GetEPCSelectCmdParam;
        /// <summary>
        /// toolStripSeparator1 and toolStripSeparator2 carry no group prefix in their names. Their
        /// position is known only from the collection they are inserted into.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuEPC_SetEPCSelectCmdParam;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuEPC_Select;
        private System.Windows.Forms.ToolStripMenuItem menuEPC_Inventory;
        private System.Windows.Forms.ToolStripMenuItem menuEPC_InventoryRead;
        private System.Windows.Forms.ToolStripMenuItem menuEPC_Read;
        private System.Windows.Forms.ToolStripMenuItem menuEPC_Write;
        /// <summary>
        /// These read and write items for one parameter are separate objects. A value written
        /// through one appears in the other only after that read runs again.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuRWConf_ReadAutoRDParam;
        private System.Windows.Forms.ToolStripMenuItem menuRWConf_WriteAutoRDParam;
        /// <summary>
        /// These EPC items are independent leaves. If one command must follow another, nothing in
        /// the menu enforces that order, so any ordering rule has to live in their handlers.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuEPC_BlockWrite;
        private System.Windows.Forms.ToolStripMenuItem menuEPC_Access;
        private System.Windows.Forms.ToolStripMenuItem menuEPC_Lock;
        private System.Windows.Forms.ToolStripMenuItem menuEPC_Kill;
        private System.Windows.Forms.ToolStripMenuItem menuEPC_ChangeConfigWord;
        /// <summary>
        /// This group declares no separators, unlike several other custom-tag groups. All its
        /// leaves are listed directly under the one parent.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXL;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXL_SetEAS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXL_ResetEAS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXL_InventoryPageRead;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXL_FastInventoryPageRead;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXL_LockEAS;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXL_EASAlarm;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXL_PasswordProtectEASAFI;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXL_WriteEASID;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXL_GetRandomNumber;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXL_SetPassword;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXL_WritePassword;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXL_LockPassword;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXL_DestroySLIXL;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_SLIXL_EnablePrivacy;
        /// <summary>
        /// This nested group sits under menuTypeAFelica. Its AuthRead, AuthWrite, AuthValue and
        /// AuthWriteValue leaves are separated from the rest by
        /// menuTypeAFelica_MifareClassic_Separator01.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_MifareClassic;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_MifareClassic_MifareAuthentication;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_MifareClassic_MifareAuthentication2;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_MifareClassic_MifareSetKey;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_MifareClassic_MifareRead;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_MifareClassic_MifareWrite;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_MifareClassic_MifareInitKey;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_MifareClassic_MifareValue;
        /// <summary>
        /// menuTypeB is a separate top-level group whose items are independent of the similarly
        /// named menuTypeAFelica entries above. Disabling one group leaves the other usable.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuTypeB;
        private System.Windows.Forms.ToolStripMenuItem menuTypeB_REQB;
        private System.Windows.Forms.ToolStripMenuItem menuTypeB_WUPB;
        private System.Windows.Forms.ToolStripMenuItem menuTypeB_HLTB;
        private System.Windows.Forms.ToolStripMenuItem menuTypeB_ATTRIB;
        private System.Windows.Forms.ToolStripMenuItem menuTypeB_TypeBThroughCmd;
        private System.Windows.Forms.ToolStripSeparator menuTypeAFelica_Separator03;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_MifareClassic_AuthRead;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_MifareClassic_AuthWrite;
        private System.Windows.Forms.ToolStripSeparator menuTypeAFelica_MifareClassic_Separator01;
        /// <summary>
        /// A ContextMenuStrip item added after the initial list still appears in whatever position
        /// it is inserted, not at the end by default.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem cMenu_UIIlstClear;
        private System.Windows.Forms.ToolStripMenuItem menuFile_CSVImportUII;
        /// <summary>
        /// menuNFC holds one nested group whose children are distinct from the NFC-related items
        /// under menuTypeAFelica. The two menus are kept in step only by code.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuNFC;
        private System.Windows.Forms.ToolStripMenuItem menuNFC_Type5;
        private System.Windows.Forms.ToolStripMenuItem menuNFC_Type5_Polling;
        private System.Windows.Forms.ToolStripMenuItem menuNFC_Type5_ReadSingleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuNFC_Type5_WriteSingleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuNFC_Type5_LockSingleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuNFC_Type5_ReadMultipleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuNFC_Type5_ExReadSingleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuNFC_Type5_ExWriteSingleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuNFC_Type5_ExLockSingleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuNFC_Type5_ExReadMultipleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuNFC_Type5_Select;
        /// <summary>
        /// These two items join the other Mifare-classic leaves declared earlier. They are separate
        /// fields, so their place among those leaves comes only from where they are inserted.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_MifareClassic_AuthValue;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_MifareClassic_AuthWriteValue;
        /// <summary>
        /// This nested group has a second level: IntAuthMAC owns IntAuthMAC_A. The deepest items
        /// are reached only while every parent above them is enabled.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_FelicaLiteS;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_FelicaLiteS_IntAuthMAC;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_FelicaLiteS_IntAuthMAC_A;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_FelicaLiteS_ExtAuth;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_FelicaLiteS_MutAuth;
        private System.Windows.Forms.ToolStripSeparator menuTypeAFelica_Separator04;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_FelicaLiteS_MacRead;
        private System.Windows.Forms.ToolStripMenuItem menuTypeAFelica_FelicaLiteS_MacWrite;
        /// <summary>
        /// toolStripSeparator4 appears without a toolStripSeparator3 field. The numbers in
        /// separator names form no sequence that the code relies on.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem menuNFC_Type5_NDEFFwrite;
        /// <summary>
        /// This leaf and menuRWConf_ReadRSSI, declared later, are distinct menu items that can have
        /// different handlers even though their names look related.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_GetRSSI;
        /// <summary>
        /// The through-command leaves declared here differ from the numbered menuRFTagCmd items
        /// above only by the prefix of their names. Their parent is decided by DropDownItems, not
        /// by that prefix.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_ISO15693ThroughCmd_ThroughCmd;
        private System.Windows.Forms.ToolStripSeparator menuRFTagCmd_ISO15693ThroughCmd_Separator01;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_ISO15693ThroughCmd_FastReadMultiBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_ISO15693ThroughCmd_ExReadSingleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_ISO15693ThroughCmd_ExWriteSingleBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_ISO15693ThroughCmd_ExLockBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_ISO15693ThroughCmd_ExReadMultiBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_ISO15693ThroughCmd_ExWriteMultiBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_ISO15693ThroughCmd_ExGetMBlockSecSt;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_ISO15693ThroughCmd_FastExReadMultiBlock;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_ISO15693ThroughCmd_ExGetSystemInfo;
        /// <summary>
        /// These three items are separate objects. Any state one of them leaves behind is not seen
        /// by the others unless their handlers share it.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuRWConf_ReadCDParam;
        private System.Windows.Forms.ToolStripMenuItem menuRWConf_CDTuning;
        private System.Windows.Forms.ToolStripMenuItem menuRWConf_WriteCDParam;
        /// <summary>
        /// Three sibling group items are declared next to one leaf whose name begins with the first
        /// group's name. Only the first group's DropDownItems decides whether that leaf opens under
        /// it.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_ST25DV04K;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_ST25DV16K;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_ST25DV64K;
        private System.Windows.Forms.ToolStripMenuItem menuRFTagCmd_TagCustum_ST25DV04K_WriteCfg;
        private System.Windows.Forms.ToolStripMenuItem menuRWConf_ReadRSSI;
        /// <summary>
        /// This separator comes after menuGateOnly_Separator01 and 02. It is one more distinct
        /// divider object in the gate-only submenu.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator menuGateOnly_Separator03;
        /// <summary>
        /// This item owns the Disable and Enable leaves that follow. If the parent is disabled or
        /// hidden, neither child can be chosen.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuGateOnly_LampTemporaryControl;
        private System.Windows.Forms.ToolStripMenuItem menuGateOnly_LampTemporaryControl_Disable;
        /// <summary>
        /// This is the last declared control. Every field in this class is still null until code
        /// creates the control and assigns it, so touching one earlier throws a
        /// NullReferenceException.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuGateOnly_LampTemporaryControl_Enable;
    }
}
