/*
 * Fields and constructor of the main form: they hold the reader controller, the settings object,
 * cached reader and tag values, and two synchronized queues for log and grid updates. The
 * constructor builds the controls first, then subscribes to the controller's send and event
 * notifications. It then creates the log, grid and repeat-command delegates and finally starts the
 * UpdateWinForm thread. Outgoing command bytes reach the log by being formatted as hex and passed
 * to EnqueueLog rather than written straight to a control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using System.IO.Ports;
using System.Threading;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using TR3NET2008Lib;
using TR3NET2008Lib.TR3SAMCmd;
using TR3NET2008Lib.TR3SAMResponse;
using RF_CommonLib;
using RF_FileControlLib;

namespace TR3RWManager
{
    public partial class FrmMain : Form
    {
        private bool m_WinUserAdmin = false;
        private xmlTR3RWManager m_xmlTR3RWManager = new xmlTR3RWManager();
        /// <summary>
        /// Field initializers run before the constructor body, so this controller already exists
        /// when the constructor attaches handlers to its TR3SendCmd and TR3Event events.
        /// </summary>
        TR3RWController m_TR3Ctrl = new TR3RWController();

        #region [Thread to update WinForm for TR3RWController's event]

        private bool UpdateWinFormRunning = false;
        private chkWaiter m_UpdateWinFormThreadEndWaiter = new chkWaiter();
        #endregion

        #region [Queue to update log display]
        private object lockobj = new object();
        /// <summary>
        /// Queue.Synchronized wraps the queue so each Enqueue and Dequeue call takes an internal
        /// lock, letting event handlers and the update thread share it; enumerating the wrapper is
        /// still not thread-safe without extra locking.
        /// </summary>
        private Queue m_Queue = Queue.Synchronized(new Queue());
        #endregion

        #region [Datagridview's queue]
        /// <summary>
        /// Same synchronized wrapper as the log queue, used for the speed grid's pending rows.
        /// </summary>
        private Queue m_QueueSpeed = Queue.Synchronized(new Queue());
        #endregion

        #region [Internal flg etc.]

        private bool m_fLogStop = false;

        private int m_RWVersion = 0;
        private TR3_RWSerise m_RWSerise = TR3_RWSerise.TR3KC_IP;

        private bool m_XMSB01 = false;
        private byte m_StartBlockNo = (byte)0x00;
        private int m_StartBlockNoInt = 0;

        private RFTagChipType m_STChiptype = RFTagChipType.unknown;
        private byte m_localDSFID = 0x00;
        private int m_localInv2Count = 0;
        /// <summary>
        /// Starts as an empty list rather than null, so code can read Count or add to it before any
        /// inventory result arrives.
        /// </summary>
        private List<byte[]> m_localInv2UID = new List<byte[]>();
        private byte m_localAFI = 0x00;
        private byte m_localBlockCount = 0x00;
        private int m_localBlockCount2 = 0;
        private byte m_localBlockSize = 0x00;
        private byte m_localICref = 0x00;
        private byte m_localVoiceVolume = 0x00;
        private string m_localRWModelName = "";
        private RFTagChipType m_localTagChipType = RFTagChipType.unknown;
        private IOPortInfo m_localIOPortInfo = new IOPortInfo();
        private byte m_localEEPROMByte = 0x00;
        private ST_EHCfgInfo m_localEHCfgInfo = new ST_EHCfgInfo();
        private SB01ParamsInfo m_localSB01ParamsInfo = new SB01ParamsInfo();
        private chkWaiter m_chkWaiter = new chkWaiter();
        private chkWaitTimer m_chkWaitTimer = new chkWaitTimer();
        private TR3_AntiColMode m_localAntiColMode = TR3_AntiColMode.Disable;
        private TR3_RFCarrierSettingType m_localRFCarrierSettingType = TR3_RFCarrierSettingType.CarrierOff;
        private TR3_RFCommunication m_localRFCommunication = TR3_RFCommunication.SingleCarrier;
        private TR3_S6700CompMode m_localS6700CompMode = TR3_S6700CompMode.Auto;
        private ushort m_localrnd = 0;
        private List<NXP_BlockProtectionStatus> m_localBlockProtectionStatus = new List<NXP_BlockProtectionStatus>();
        private List<byte> m_localReadWithoutEncryptionResp = new List<byte>();
        private bool m_EPC_Enable = false;
        private bool m_Spd115200 = false;
        private bool m_TxPow500mWEnable = false;
        private int m_TRFVersion = 0;
        private EPC_AutoReadParamInfo m_localEPCAutoReadParam = new EPC_AutoReadParamInfo();
        private EPC_SelectCmdParamInfo m_localEPCSelectCmdParam = new EPC_SelectCmdParamInfo();
        private AutoRDParamInfo m_localAutoRDParam = new AutoRDParamInfo();
        private bool m_LCMseries = false;
        private int m_CascadeLevel = 0;

        private bool m_TypeB_Enable = false;
        private int m_maxFrameSize = 0;
        private CDParamInfo m_localCDParam = new CDParamInfo();
        private bool m_CD_Enable = false;
        private bool m_CD_Detect = false;
        private ISO15693DirectType m_local15693DirectType = ISO15693DirectType.ISO15693_SingleSlot;

        private bool m_cmdRepeatExe = false;
        private List<byte[]> m_localEPCInvEPC = new List<byte[]>();
        private List<EPC_ReadRespInfo> m_localEPCInvRdData = new List<EPC_ReadRespInfo>();
        #endregion

        #region [CSV]
        CSVFileController m_TagListCSV = new CSVFileController();
        List<TagList> taglst = new List<TagList>();
        CSVFileController m_UIIListCSV = new CSVFileController();
        List<UIIList> uiilst = new List<UIIList>();
        #endregion

        bool fFormActivate = true;

        private System.ComponentModel.IContainer components = null;

        public FrmMain(Boolean WinUserAdmin)
        {
            // Must run first so every designer control exists before the event handlers are
            // attached and the update thread is started below.
            InitializeComponent();

            m_WinUserAdmin = WinUserAdmin;

            // The handlers run on whichever thread raises the event; the synchronized queues let
            // them pass data along without touching controls from that thread.
            m_TR3Ctrl.TR3SendCmd += new TR3RWController.TR3SendCmdHandler(m_TR3Ctrl_TR3SendCmd);
            m_TR3Ctrl.TR3Event += new TR3RWController.TR3EventHandler(m_TR3Ctrl_TR3Event);

            // These delegates are assigned before the thread starts, so they are never null when
            // that thread or the event handlers reach them.
            AddLogDel = new AddLogDelegate(AddLog);
            AddGridDel = new AddGridDelegate(AddGrid);

            RepeatCmdDel = new RepeatCmdDelegate(UpdateFormRepeatCmd);

            // IsBackground is left at its default of false, so this is a foreground thread and the
            // process stays alive until UpdateWinForm returns.
            UpdateWinFormThread = new Thread(UpdateWinForm);
            UpdateWinFormThread.Start();
        }

        void m_TR3Ctrl_TR3SendCmd(object sender, byte[] e)
        {
            // Each sent frame is logged under LogType.send as a hex string built from the raw
            // bytes.
            EnqueueLog(LogType.send, functionGroup.ByteArrayToHexString(e, true));
        }
    }
}
