// Stand-in for the data types and dialogs of the absent TR3NET2008Lib, written from their callers in src/.
namespace TR3NET2008Lib
{
    public class ATTRIBInfo
    {
        public string inf;
        public byte param1;
        public byte param2;
        public byte param3;
        public byte param4;
        public string pupi;
    }

    public class AutoRDParamInfo
    {
        public bool AntSwEndRes;
        public bool EPCCountRes;
        public bool UIIBuf;
    }

    public struct BuzzerLampLEDRerayInfo
    {
        public TR3_OFFON CarrierLED;
        public TR3_OFFON ERRPanelLED;
        public TR3_OFFON ERRSound;
        public TR3_OFFON ExternalRerayLED;
        public TR3_OFFON ExternalRerayOUT1;
        public TR3_OFFON ExternalRerayOUT2;
        public TR3_OFFON ExternalRerayOUT3;
        public TR3_OFFON INPanelLED;
        public TR3_OFFON INSound;
        public TR3_OFFON MainAntLamp;
        public TR3_OFFON OUTPanelLED;
        public TR3_OFFON OUTSound;
        public TR3_OFFON SubAnt1Lamp;
        public TR3_OFFON SubAnt2Lamp;
        public TR3_OFFON SubAnt3Lamp;
    }

    public struct CDParamInfo
    {
        public TR3_CDMode CDMode;
        public byte ISO15693EndBlock;
        public byte ISO15693StartBlock;
        public byte TypeAReadBlock;
    }

    public class CmdGetSystemInfo
    {
        public byte AFI;
        public int BlockCount;
        public int BlockSize;
        public byte DSFID;
        public byte ICBaseInfo;
        public int InformationFlag;
    }

    public class CmdGetSystemInfo2
    {
        public byte AFI;
        public int BlockCount;
        public int BlockSize;
        public byte DSFID;
        public byte ICBaseInfo;
        public int InformationFlag;
        public byte[] UID;
    }

    public class CmdGetSystemInfo3
    {
        public byte AFI;
        public int BlockCount;
        public int BlockSize;
        public byte[] CommandInfo;
        public byte[] CsiInfo;
        public byte DSFID;
        public byte ICBaseInfo;
        public int InformationFlag;
        public byte[] UID;
    }

    public struct CtrlBuzzerInfo
    {
        public TR3_BuzzerSound BuzzerSound;
        public TR3_RequestResponse RequestResponse;
    }

    public struct CtrlLEDBuzzerInfo
    {
        public TR3_BuzzerSound BuzzerSound;
        public byte BuzzerTime;
        public TR3_CtrlPort CtrlPort;
        public TR3_LEDMode LEDMode;
        public byte LEDTime;
    }

    public struct CtrlLEDInfo
    {
        public TR3_LEDColor LEDColor;
        public TR3_LEDMode LEDMode;
        public byte LEDTime;
    }

    public struct CurUIDInfo
    {
        public string CurUID;
    }

    public struct DirectInputInfo
    {
        public string Data;
    }

    public class EPCDlgAutoReadmodeParam : DataDialog
    {
        public enum dlgtype
        {
            Inventory,
            InventoryRead,
        }
        public EPC_InventoryCmdParamInfo ctrlDATA_InvCmd;
        public EPC_InventoryReadCmdParamInfo ctrlDATA_InvRdCmd;
        public EPCDlgAutoReadmodeParam(EPCDlgAutoReadmodeParam.dlgtype p0) : base(p0) { }
    }

    public class EPC_AccessParamInfo
    {
        public byte PSW01;
        public byte PSW02;
        public byte PSW03;
        public byte PSW04;
        public bool XOR_En;
    }

    public class EPC_AutoReadParamInfo
    {
        public int DR;
        public int M;
        public int MemBank;
        public int Q;
        public int Qmax;
        public int Qmin;
        public bool Q_AutoResize;
        public int Sel;
        public bool SelectUse;
        public int Session;
        public bool TID_Read;
        public int TRext;
        public byte WordCount;
        public int WordPtr;
        public int WordPtrLen;
    }

    public class EPC_BlockWriteParamInfo
    {
        public ushort MemBank;
        public ushort WordPtr;
        public ushort WordPtrLen;
        public string WriteDataBinary;
        public string WriteDataString;
        public byte WriteWordCount;
    }

    public class EPC_ChangeConfigWordParamInfo
    {
        public byte LSB;
        public byte MSB;
        public bool XOR_En;
    }

    public class EPC_InventoryCmdParamInfo
    {
        public ushort DR;
        public ushort M;
        public ushort Q;
        public ushort Qmax;
        public ushort Qmin;
        public bool Q_AutoResize;
        public ushort Sel;
        public ushort Session;
        public ushort TRext;
    }

    public class EPC_InventoryReadCmdParamInfo
    {
        public ushort DR;
        public ushort M;
        public ushort MemBank;
        public ushort Q;
        public ushort Qmax;
        public ushort Qmin;
        public bool Q_AutoResize;
        public ushort Sel;
        public ushort Session;
        public bool TID_Read;
        public ushort TRext;
        public byte WordCount;
        public ushort WordPtr;
        public ushort WordPtrLen;
    }

    public class EPC_KillParamInfo
    {
        public byte PSW01;
        public byte PSW02;
        public byte PSW03;
        public byte PSW04;
        public bool Recom_2SB;
        public bool Recom_3SB;
        public bool Recom_LSB;
        public bool XOR_En;
    }

    public class EPC_LockParamInfo
    {
        public bool AccessPwdAction_permaLock;
        public bool AccessPwdAction_pwdWrite;
        public bool AccessPwdMask_permaLock;
        public bool AccessPwdMask_pwdWrite;
        public bool KillPwdAction_permaLock;
        public bool KillPwdAction_pwdWrite;
        public bool KillPwdMask_permaLock;
        public bool KillPwdMask_pwdWrite;
        public bool TIDAction_permaLock;
        public bool TIDAction_pwdWrite;
        public bool TIDMask_permaLock;
        public bool TIDMask_pwdWrite;
        public bool UIIAction_permaLock;
        public bool UIIAction_pwdWrite;
        public bool UIIMask_permaLock;
        public bool UIIMask_pwdWrite;
        public bool UserAction_permaLock;
        public bool UserAction_pwdWrite;
        public bool UserMask_permaLock;
        public bool UserMask_pwdWrite;
    }

    public class EPC_ReadParamInfo
    {
        public ushort MemBank;
        public byte WordCount;
        public ushort WordPtr;
        public ushort WordPtrLen;
    }

    public struct EPC_ReadRespInfo
    {
        public string EPCDataBinary;
        public string MemBankData;
        public string TIDDataBinary;
    }

    public class EPC_SelectCmdParamInfo
    {
        public int Action;
        public ushort MaskLength;
        public string MaskValue;
        public int MemBank;
        public int PtrLen;
        public uint S_MaskAdd;
        public int Target;
        public bool Truncate;
    }

    public class EPC_WriteParamInfo
    {
        public ushort MemBank;
        public ushort WordPtr;
        public ushort WordPtrLen;
        public string WriteDataBinary;
        public string WriteDataString;
    }

    public class ExIOPortInfo
    {
        public TR3_IOCurVal ExIO1CurVal;
        public TR3_IOCurVal ExIO2CurVal;
        public TR3_IOCurVal ExIO3CurVal;
    }

    public struct Felica3DESInfo
    {
        public byte[] ck1;
        public byte[] ck2;
        public byte[] rc1;
        public byte[] rc2;
        public byte ReadBlockLength;
        public ushort ReadStartBlock;
        public byte SCD01;
        public byte SCD02;
        public byte TSlotNo;
        public ushort waittime;
        public byte WriteBlockLength;
        public string WriteData;
        public ushort WriteStartBlock;
    }

    public struct FelicaReadInputInfo
    {
        public byte ReadBlockLength;
        public byte SCD01;
        public byte SCD02;
        public ushort StartBlock;
        public byte TSlotNo;
    }

    public class FelicaThroughCmdInfo
    {
        public FelicaThroughCmdType CmdType;
        public byte Resplen;
        public string SendData;
        public ushort waittime;
    }

    public struct FelicaWriteInputInfo
    {
        public byte SCD01;
        public byte SCD02;
        public ushort StartBlock;
        public byte TSlotNo;
        public ushort waittime;
        public byte WriteBlockLength;
        public string WriteData;
    }

    public class FJTagDataInfo
    {
        public byte AFI;
        public int BlockCount;
        public byte BlockSize;
        public byte DSFID;
        public byte[] ReadLockStatus;
        public byte[] SecurityStatus;
        public byte[] UID;
        public byte[] UserData;
    }

    public struct GateActionModeInfo
    {
        public TR3_OFFON EASMode;
        public TR3_InfraredDirection InfraredDirection;
        public TR3_InOutJudgeMode InOutJudgeMode;
        public TR3_OFFON NoReadErrResponse;
        public TR3_OFFON SilentMode;
        public TR3_OFFON XSensorMode;
    }

    public struct GateReadCountInfo
    {
        public TR3_ReadCountMode ReadCountMode;
        public byte ReadInterval;
    }

    public struct GateWriteCountInfo
    {
        public uint Passage1INCount;
        public ushort Passage1INTagCount;
        public uint Passage1OUTCount;
        public ushort Passage1OUTTagCount;
        public uint Passage2INCount;
        public ushort Passage2INTagCount;
        public uint Passage2OUTCount;
        public ushort Passage2OUTTagCount;
        public uint Passage3INCount;
        public ushort Passage3INTagCount;
        public uint Passage3OUTCount;
        public ushort Passage3OUTTagCount;
    }

    public class IOPortInfo
    {
        // the four port bytes of the reader's answer
        public byte[] Values;
    }

    public class ISO15693DirectOption
    {
        public Address_flag Address;
        public AFI_flag AFI;
        public Inventory_flag Inventory;
        public Nb_slots_flag Nb_slots;
        public Option_flag Option;
        public ProtocolExtension_flag ProtocolExtension;
        public Select_flag Select;
        public Sub_carrier_flag Sub_carrier;
    }

    public class ISO15693Option
    {
        public RFID_AFIOption AFIOption;
        public RFID_ElseOption ElseOption;
        public RFID_NBSlot NBSlot;
        public RFID_SelectTag SelectTag;
        public RFID_UIDOption UIDOption;
    }

    public class ISO15693ReadOption : ISO15693Option
    {
        public RFID_ReadOption ReadOption;
    }

    public class ISO15693ThroughCmdInfo
    {
        public ISO15693DirectOption DirectOption = new ISO15693DirectOption();
        public ISO15693DirectType DirectType;
        public byte Resplen;
        public string SendData;
    }

    public class ISO15693WriteOption : ISO15693Option
    {
        public RFID_WriteTagType TagType;
    }

    public struct LANConfPswInfo
    {
        public bool DefaultIPAddr;
        public bool DefaultPsw;
        public string IPAddr;
        public TR3_LANIFType LANIFType;
        public string Psw;
    }

    public struct LANInitialConfInfo
    {
        public TR3_LANIFType LANIFType;
    }

    public struct LockInputInfo
    {
        public byte BlockLength;
        public byte StartBlock;
        public short StartBlockInt;
        public RFID_WriteTagType WriteTagType;
    }

    public class MifareCmdParamInfo
    {
        public MF_AuthKey authkey;
        public byte blockno;
        public byte dstblockno;
        public MF_InitKey initkey;
        public string keydata;
        public MF_SetKey setkey;
        public int value;
        public MF_ValueType valuetype;
        public string writedataBinary;
        public string writedataString;
        public MF_WriteType writetype;
    }

    public class NXP_BlockProtectionStatus
    {
        // the protection byte of the tag's answer
        internal byte Status;
    }

    public struct NXP_CertificationInfo
    {
        public byte DSPSW01;
        public byte DSPSW02;
        public byte DSPSW03;
        public byte DSPSW04;
        public bool DSSetExe;
        public byte EAPSW01;
        public byte EAPSW02;
        public byte EAPSW03;
        public byte EAPSW04;
        public bool EASetExe;
        public byte PRPSW01;
        public byte PRPSW02;
        public byte PRPSW03;
        public byte PRPSW04;
        public bool PRSetExe;
        public string RandomNumber;
        public byte RDPSW01;
        public byte RDPSW02;
        public byte RDPSW03;
        public byte RDPSW04;
        public bool RDSetExe;
        public byte WRPSW01;
        public byte WRPSW02;
        public byte WRPSW03;
        public byte WRPSW04;
        public bool WRSetExe;
    }

    public struct NXP_CountPresetInfo
    {
        public byte Count;
        public NXP_PassID PassID;
        public byte PROT;
        public byte PSW01;
        public byte PSW02;
        public byte PSW03;
        public byte PSW04;
        public string RandomNumber;
    }

    public struct NXP_EASAlarmInfo
    {
        public byte EASID01;
        public byte EASID02;
        public NXP_EASIDMask EASIDMask;
        public byte EASIDMaskLength;
        public Option_flag Option;
    }

    public struct NXP_InventoryReadInfo
    {
        public byte AFI;
        public RFID_AFIOption AFIOption;
        public byte ExtOption;
        public byte MaskLength;
        public byte ReadBlockLength;
        public NXP_ReadData ReadData;
        public int StartBlock;
    }

    public struct NXP_LockPageProtectionConditionInfo
    {
        public byte PageNumber;
    }

    public struct NXP_LockPasswordInfo
    {
        public NXP_PassID PassID;
    }

    public struct NXP_ProtectPageInfo
    {
        public byte PageNumber;
        public NXP_ProtectionStatus ProtectionStatus;
    }

    public struct NXP_ProtectPageInfo2
    {
        public NXP_ProtectionStatus PageH_St;
        public NXP_ProtectionStatus PageL_St;
        public byte PPAd;
        public string RandomNumber;
        public byte RDPSW01;
        public byte RDPSW02;
        public byte RDPSW03;
        public byte RDPSW04;
        public bool RDSetExe;
        public byte WRPSW01;
        public byte WRPSW02;
        public byte WRPSW03;
        public byte WRPSW04;
        public bool WRSetExe;
    }

    public struct NXP_SetPasswordInfo
    {
        public NXP_PassID PassID;
        public byte PSW01;
        public byte PSW02;
        public byte PSW03;
        public byte PSW04;
        public string RandomNumber;
    }

    public class NXP_TagDataInfo
    {
        public byte AFI;
        public int BlockCount;
        public NXP_BlockProtectionStatus[] BlockProtectionStatus;
        public byte[] BlockSecurityStatus;
        public byte BlockSize;
        public NXP_ChipType ChipType;
        public byte[] ConfigMemory;
        public byte DSFID;
        public byte[] NXPSysInfo;
        public int PP_AREA_1;
        public byte[] ReadBlockResult;
        public byte[] ReadConfigResult;
        public byte[] Signature;
        public byte[] UID;
        public byte[] UserData;
    }

    public struct NXP_WriteEASIDInfo
    {
        public byte EASID01;
        public byte EASID02;
    }

    public struct NXP_WritePasswordAllInfo
    {
        public byte[] DSPSW_NEW;
        public byte[] DSPSW_OLD;
        public bool DSSetExe;
        public byte[] EAPSW_NEW;
        public byte[] EAPSW_OLD;
        public bool EASetExe;
        public byte[] PRPSW_NEW;
        public byte[] PRPSW_OLD;
        public bool PRSetExe;
        public string RandomNumber;
        public byte[] RDPSW_NEW;
        public byte[] RDPSW_OLD;
        public bool RDSetExe;
        public byte[] WRPSW_NEW;
        public byte[] WRPSW_OLD;
        public bool WRSetExe;
    }

    public struct NXP_WritePasswordInfo
    {
        public NXP_PassID PassID;
        public byte PSW01;
        public byte PSW02;
        public byte PSW03;
        public byte PSW04;
    }

    public struct RDLoopCmdInfo
    {
        public byte AFI;
        public RFID_AFIOption AFIOption;
        public TR3_AntiColision AntiColision;
        public TR3_LightGreenLED LightGreenLED;
        public TR3_LightRedLED LightRedLED;
        public TR3_MoveMode MoveMode;
        public TR3_ReadAction ReadAction;
        public byte ReadByteLength;
        public TR3_RequestNACK RequestNACK;
        public byte StartBlock;
        public TR3_UseBuzzer UseBuzzer;
    }

    public struct ReadInputInfo
    {
        public byte BlockLength;
        public bool LockInfo;
        public byte StartBlock;
        public short StartBlockInt;
    }

    public struct RepeatCmdInfo
    {
        public bool AntNoDivide;
        public bool AntSelect;
        public int EndAntNo;
        public ISO15693ReadOption optionRead;
        public ISO15693WriteOption optionWrite;
        public TR3_RepeatCmd RepeatCmd;
        public int RepeatCount;
        public int StartAntNo;
        public bool Unlimited;
        public TR3_UseBuzzer UseBuzzer;
    }

    public struct REQBInfo
    {
        public byte AFI;
    }

    public struct REQCInfo
    {
        public byte SCD01;
        public byte SCD02;
        public byte TSlotNo;
    }

    public struct RFTagModeInfo
    {
        public RFID_Modulation Modulation;
        public RFID_Protocol Protocol;
        public RFID_Subcarrier Subcarrier;
        public bool WriteEEPROM;
    }

    public struct RWActionModeInfo
    {
        public TR3_AntiColision AntiColision;
        public int PolTime;
        public TR3_ReadAction ReadAction;
        public TR3_ScanMode ScanMode;
        public TR3_SendData SendData;
        public TR3_SerialSpd SerialSpd;
        public TR3_UseBuzzer UseBuzzer;
        public bool WriteEEPROM;
    }

    public struct RWInterfaceInfo
    {
        public int AutoClientTCPPort;
        public FLOW_CONTROL FlowControl;
        public TR3_LANRWConnection LANRWConnection;
        public TR3_RWAutoSearch RWAutoSearch;
        public TR3_RWInterface RWInterface;
        public int SerialPort;
        public TR3_SerialSpd SerialSpd;
        public string ServerIPAddr;
        public int ServerTCPPort;
    }

    public class SB01ParamsInfo
    {
        public SB01_AutoPowerOFF AutoPowerOFF;
        public SB01_BattType BattType;
        public string BtAddr;
        public string BtDevClass;
        public byte BtDevID;
        public string BtDevName;
        public string BtFirmVersion;
    }

    public struct SetByteInfo
    {
        public byte AddressNo;
        public TR3_BitVal BitVal00;
        public TR3_BitVal BitVal01;
        public TR3_BitVal BitVal02;
        public TR3_BitVal BitVal03;
        public TR3_BitVal BitVal04;
        public TR3_BitVal BitVal05;
        public TR3_BitVal BitVal06;
        public TR3_BitVal BitVal07;
        public byte ByteVal;
        public TR3_InputPattern InputPattern;
    }

    public struct SimpleWriteInfo
    {
        public string Data;
    }

    public struct SoundLampInfo
    {
        public TR3_GateBuzzerType BuzzerType;
        public TR3_DisableEnable CtrlAlarmTime;
        public TR3_DisableEnable CtrlVolume;
        public TR3_GateLampType LampType;
        public TR3_SelectSoundType SelectSoundType;
        public ushort SoundLampTime;
        public TR3_GateVoiceType VoiceType;
        public byte Volume;
    }

    public class STDlgLockSector : DataDialog
    {
        public ST_LockSectorInfo ctrlDATA;
        public STDlgLockSector(RFTagChipType p0) : base(p0) { }
    }

    public class STDlgWritePassword : DataDialog
    {
        public enum dlgtype
        {
            Custum_M24LR04EPresentSectorPassword,
            Custum_M24LR04EWriteSecurityPassword,
        }
        public ST_PresentSectorPasswordInfo ctrlDATA_Present;
        public ST_WriteSectorPasswordInfo ctrlDATA_Write;
        private readonly dlgtype m_Type;
        public STDlgWritePassword(STDlgWritePassword.dlgtype p0) : base(p0) { m_Type = p0; }

        protected override bool Shows(string field)
        {
            return field == (m_Type == dlgtype.Custum_M24LR04EPresentSectorPassword ? "ctrlDATA_Present" : "ctrlDATA_Write");
        }
    }

    public class STTagDataInfo
    {
        public byte AFI;
        public int BlockCount;
        public byte BlockSize;
        public byte DSFID;
        public ST_EHCfgInfo EHCfg = new ST_EHCfgInfo();
        public bool EHCfgEn;
        public byte[] ReadBlockResult;
        public byte[] SectorSecurityStatus;
        public RFTagChipType TagChipType;
        public byte[] UID;
        public byte[] UserData;
    }

    public class STTagDataInfo2
    {
        public byte AFI;
        public int Area1Size;
        public int Area2Size;
        public int Area3Size;
        public int Area4Size;
        public int BlockCount;
        public byte[] BlockSecurityStatus;
        public byte BlockSize;
        public byte DSFID;
        public byte[] DynamicConfig;
        public byte[] ReadBlockResult;
        public byte[] SystemConfig;
        public RFTagChipType TagChipType;
        public byte[] UID;
        public byte[] UserData;
    }

    public class ST_EHCfgInfo
    {
        public ST_EHCfg EHCfg;
        public ST_EHmode EHmode;
        public ST_RFWipBusy RFWipBusy;
    }

    public struct ST_LockSectorInfo
    {
        public short SectorNumber;
        public byte SectSecuritySt;
    }

    public struct ST_PresentSectorPasswordInfo
    {
        public byte PassNum;
        public byte PSW01;
        public byte PSW02;
        public byte PSW03;
        public byte PSW04;
    }

    public struct ST_WriteSectorPasswordInfo
    {
        public byte PassNum;
        public byte PSW01;
        public byte PSW02;
        public byte PSW03;
        public byte PSW04;
    }

    public class TagDataInfo
    {
        public byte AFI;
        public int BlockCount;
        public byte BlockSize;
        public byte DSFID;
        public byte[] ReadBlockResult;
        public byte[] SecurityStatus;
        public RFTagChipType TagChipType;
        public byte[] UID;
        public byte[] UserData;
    }

    /// <summary>Shows what was read from a tag: ctrlDATA is the TagDataInfo, NXP_TagDataInfo, FJTagDataInfo or STTagDataInfo(2) of its chip.</summary>
    public class TR3DlgTagData : DataDialog
    {
        public object ctrlDATA;
    }

    public class TagList
    {
        public string name;
        public string uid;
    }

    public class TR3DlgDirectInput : DataDialog
    {
        public DirectInputInfo ctrlDATA;

        /// <summary>The command must be hex digits, two per byte; blanks between them are allowed.</summary>
        protected override string CheckData()
        {
            string hex = (ctrlDATA.Data ?? "").Replace(" ", "");
            if (hex.Length == 0 || hex.Length % 2 != 0 || !System.Text.RegularExpressions.Regex.IsMatch(hex, "^[0-9A-Fa-f]+$"))
            {
                return "Data: HEX文字列を入力してください。";
            }
            return null;
        }
    }

    public class TR3DlgISO15693ThroughCmd : DataDialog
    {
        public ISO15693ThroughCmdInfo ctrlDATA;
        public TR3DlgISO15693ThroughCmd(bool p0, bool p1) : base(p0, p1) { }
    }

    public class TR3DlgLockInput2 : DataDialog
    {
        public enum dlgtype
        {
            ExLockBlock,
            LockBytes,
            HFIPlus_Lock2Blocks,
            LockAFI,
            LockBlock,
            LockDSFID,
        }
        public LockInputInfo ctrlDATA;
        public TR3DlgLockInput2(TR3DlgLockInput2.dlgtype p0) : base(p0) { }
    }

    public class TR3DlgReadInput : DataDialog
    {
        public enum dlgtype
        {
            Custum_MB89R119FastReadMultipleBlocks,
            ISO15693ThroughCmd,
            READ,
            READ_LOCK,
            RESET_TO_READY,
            SELECT,
            ST25DV04K_WriteCfg,
        }
        public ReadInputInfo ctrlDATA;
        public TR3DlgReadInput(TR3DlgReadInput.dlgtype p0) : base(p0) { }
    }

    public class TR3DlgReadInput2 : DataDialog
    {
        public enum dlgtype
        {
            Ex_GetMBlockSecSt,
            Fast_Ex_READ_MBLK,
            Fast_ReadMultipleBlock,
            Fast_ReadSingleBlock,
            ReadMultiBlock,
            ReadSingleBlock,
            Standard_GetMultipleBlockSecurityStatus,
            Standard_ReadMultipleBlock,
            Standard_ReadSingleBlock,
            type5FullRead,
            type5GetMultipleBlockSecurityStatus,
            type5ReadMatiple,
            type5ShortRead,
            type5ShortReadMatiple,
        }
        public ReadInputInfo ctrlDATA;
        public TR3DlgReadInput2(TR3DlgReadInput2.dlgtype p0, bool isM24LR16ER) : base(p0, isM24LR16ER) { }
    }

    public class TR3DlgRepeatCmd : DataDialog
    {
        public RepeatCmdInfo ctrlDATA;
        public TR3DlgRepeatCmd(TR3_RWSerise p0, bool p1, bool p2, bool p3) : base(p0, p1, p2, p3) { }
    }

    public class TR3DlgREQB : DataDialog
    {
        public enum dlgtype
        {
            REQB,
            WUPB,
        }
        public REQBInfo ctrlDATA;
        public TR3DlgREQB(TR3DlgREQB.dlgtype p0) : base(p0) { }
    }

    public class TR3DlgREQC : DataDialog
    {
        public REQCInfo ctrlDATA;
    }

    public class TR3DlgSetByte : DataDialog
    {
        public enum dlgtype
        {
            ST25DV04K_WriteCfg,
            EEPROMSimpleConf,
            EEPROMDetailConf,
            EEPROMByteRead,
            EEPROMByteWrite,
            GateEEPROMConf,
        }
        public SetByteInfo ctrlDATA;
        private readonly dlgtype m_Type;
        public TR3DlgSetByte(TR3DlgSetByte.dlgtype p0) : base(p0) { m_Type = p0; }

        /// <summary>The reader's EEPROM addresses go from 0x00 to 0x7F.</summary>
        protected override string CheckData()
        {
            return m_Type != dlgtype.ST25DV04K_WriteCfg && ctrlDATA.AddressNo > 0x7F ? "AddressNo: 0 - 127 (0x00 - 0x7F)" : null;
        }
    }

    public class TR3DlgSimpleWrite : DataDialog
    {
        public SimpleWriteInfo ctrlDATA;
    }

    public class TR3DlgSimpleWriteBinary : DataDialog
    {
        public SimpleWriteInfo ctrlDATA;
    }

    public class TR3DlgWriteInput : DataDialog
    {
        public enum dlgtype
        {
            TRANSPARENT_MODE_WRITE,
            WRITE,
        }
        public WriteInputInfo ctrlDATA;
        public TR3DlgWriteInput(TR3DlgWriteInput.dlgtype p0) : base(p0) { }
    }

    public class TR3DlgWriteInput2 : DataDialog
    {
        public enum dlgtype
        {
            ST25ShortWrite,
            Standard_8byte_Write,
            WriteSingleBlock,
        }
        public WriteInputInfo ctrlDATA;
        public TR3DlgWriteInput2(TR3DlgWriteInput2.dlgtype p0) : base(p0) { }
    }

    public class TR3DlgWriteInputBinary : DataDialog
    {
        public enum dlgtype
        {
            TRANSPARENT_MODE_WRITE,
            WRITE,
        }
        public WriteInputInfo ctrlDATA;
        public TR3DlgWriteInputBinary(TR3DlgWriteInputBinary.dlgtype p0) : base(p0) { }
    }

    public class TR3DlgWriteInputBinary2 : DataDialog
    {
        public enum dlgtype
        {
            ST25ShortWrite,
            Standard_8byte_Write,
            WriteSingleBlock,
        }
        public WriteInputInfo ctrlDATA;
        public TR3DlgWriteInputBinary2(TR3DlgWriteInputBinary2.dlgtype p0) : base(p0) { }
    }

    public class TR3DlgWriteMultiBlock : DataDialog
    {
        public enum dlgtype
        {
            Custum_MB89R119FastWriteMultipleBlocks,
            EXT_WRITE_MBLOCK,
            WriteMultipleBlock,
        }
        public WriteMultiBlockInfo ctrlDATA;
        public TR3DlgWriteMultiBlock(TR3DlgWriteMultiBlock.dlgtype p0) : base(p0) { }
    }

    public class TR3DlgWriteMultiBlockBinary : DataDialog
    {
        public enum dlgtype
        {
            Custum_MB89R119FastWriteMultipleBlocks,
            WriteMultipleBlock,
        }
        public WriteMultiBlockInfo ctrlDATA;
        public TR3DlgWriteMultiBlockBinary(TR3DlgWriteMultiBlockBinary.dlgtype p0) : base(p0) { }
    }

    public class TR3DlgWriteOneByte : DataDialog
    {
        public enum dlgtype
        {
            FastInventoryInitiated_AFI,
            InventoryInitiated_AFI,
            WRITE,
            AntennaNo,
            RWSaveUIDNo,
            VoiceVolume,
            AntMatching,
        }
        public WriteOneByteInfo ctrlDATA;
        public TR3DlgWriteOneByte(TR3DlgWriteOneByte.dlgtype p0) : base(p0) { }
    }

    public class TR3DlgWriteOneByteList : DataDialog
    {
        public enum dlgtype
        {
            Custum_M24LR04ESetRstEHEn,
        }
        /// <summary>The editor of EHEn.</summary>
        public struct EHEnInfo { public byte EHEn; }
        public EHEnInfo ctrlDATA;
        public byte EHEn { get { return ctrlDATA.EHEn; } set { ctrlDATA.EHEn = value; } }
        public TR3DlgWriteOneByteList(TR3DlgWriteOneByteList.dlgtype p0) : base(p0) { }
    }

    public class TR3DlgWriteOneByteList3 : DataDialog
    {
        public enum dlgtype
        {
            Custum_M24LR04EWriteDOCfg,
            Custum_M24LR04EWriteEHCfg,
        }
        public ST_EHCfgInfo ctrlDATA;
        public TR3DlgWriteOneByteList3(TR3DlgWriteOneByteList3.dlgtype p0) : base(p0) { }
    }

    public class TypeAThroughCmdInfo
    {
        public TypeAThroughCmdType CmdType;
        public byte Resplen;
        public string SendData;
        public ushort waittime;
    }

    public class TypeA_TagDataInfo
    {
        public int BlockCount;
        public byte[] BlockLockSt;
        public int BlockSize;
        public byte[] ConfigRegister;
        public byte[] LockSt;
        public byte[] M_SessionRegister;
        public byte[] ReadBlockResult;
        public byte[] SessionRegister;
        public byte[] Signature;
        public RFTagChipType TagChipType;
        public byte[] UID;
        public byte[] UserData;
        public byte[] VersionInfo;
    }

    public class TypeBThroughCmdInfo
    {
        public TypeBThroughCmdType CmdType;
        public byte Resplen;
        public string SendData;
        public ushort waittime;
    }

    public class UIIList
    {
        public string name;
        public string uii;
    }

    public struct WriteInputInfo
    {
        public string Data;
        public byte StartBlock;
        public short StartBlockInt;
        public RFID_WriteTagType WriteTagType;
    }

    public struct WriteMultiBlockInfo
    {
        public byte BlockLength;
        public string Data;
        public byte StartBlock;
        public short StartBlockInt;
        public RFID_WriteTagType WriteTagType;
    }

    public struct WriteOneByteInfo
    {
        public byte OneByte;
        public RFID_WriteTagType WriteTagType;
    }

}
