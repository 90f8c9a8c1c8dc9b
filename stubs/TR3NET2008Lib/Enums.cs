// Stand-in for the enums of the absent TR3NET2008Lib: every value name that src/ uses.
namespace TR3NET2008Lib
{
    /// <summary>
    /// Names that share a number are one value: comparing, parsing or storing any alias gives the
    /// same result, and two aliases cannot both label cases of one switch. ToString and
    /// Enum.GetName return only one of the names of an aliased value, with no set rule on which. So
    /// DataDialog's drop-down lists every alias but preselects whichever name that call returns.
    /// Enums with no written numbers count from 0 in the order shown, so in RFTagChipType, for one,
    /// None is not 0. Values marked as having no counterpart sit above the shared ones and equal no
    /// other name.
    /// </summary>
    public enum Address_flag
    {
        // 0: flag clear (settings "0")
        Address_flag_None = 0,
        No = 0,
        NO_Address = 0,
        NonAddress = 0,
        // 1: flag set (settings "1")
        Address = 1,
        On = 1,
    }

    public enum AFI_flag
    {
        // 0: flag clear (settings "0")
        AFI_flag_None = 0,
        No = 0,
        NO_AFI = 0,
        OFF = 0,
        Off = 0,
        // 1: flag set (settings "1")
        AFI = 1,
        ON = 1,
        On = 1,
    }

    public enum FelicaThroughCmdType
    {
        // 0: settings "0"
        FELICA_READ = 0,
        THOUGH_SEND_FRI_NODEFSEND_SEND = 0,
        TransmitIdm = 0,
        // 1: settings "1"
        FELICA_WRITE = 1,
        sendFWT = 1,
        THOUGH_SEND_FRI_MEMORY_CHECK = 1,
        // 2: settings "2"
        FELICA_READ_WRITE = 2,
        THOUGH_SEND_FRI_REQC_COMMAND_SEND = 2,
        TransmitRT = 2,
    }

    public enum FLOW_CONTROL
    {
        // 0: no flow control (settings "0")
        FC_NONE = 0,
        FLOW_CONTROL_NULL = 0,
        FLOW_OFF = 0,
        // 1: RTS/CTS (settings "1")
        FC_RTSCTS = 1,
        FLOW_CONTROL_RTSCTS = 1,
        RTS_CTS = 1,
    }

    public enum Inventory_flag
    {
        // 0: flag clear (settings "0")
        Inventory_flag_None = 0,
        No = 0,
        NO_Inventory = 0,
        Off = 0,
        // 1: flag set (settings "1")
        Inventory = 1,
        // no counterpart in the other versions: values of their own
        UIDMode = 2,
    }

    public enum ISO15693DirectType
    {
        // 0x80: STATIC (settings "0"); FrmMain.TR3EventHandler.cs tests (int) == 128
        ISO15693_L = 0x80,
        ISO15693DirectType_SendCommand = 0x80,
        Manual = 0x80,
        Reserved = 0x80,
        // 0x81: HiBytesFix (settings "1")
        DirectCommand = 0x81,
        HiBytesFix = 0x81,
        ISO15693_PC_LSB_1 = 0x81,
        ISO15693DirectType_ReadSystem = 0x81,
        Type81 = 0x81,
        // 0x82: Auto (settings "2")
        ISO15693_S_MSB_1 = 0x82,
        ISO15693DirectType_WriteSystem = 0x82,
        SendEOF = 0x82,
        // 0x91: Ext_HiBytesFix (settings "3")
        DirectCommand_2 = 0x91,
        ISO15693_M_HEX = 0x91,
        ISO15693DirectType_ReadSystem_Fast = 0x91,
        SCAN = 0x91,
        Type91 = 0x91,
        // 0x92: Ext_Auto (settings "4")
        HiDbytesFix = 0x92,
        ISO15693_S_HEX = 0x92,
        ISO15693DirectType_WriteSystem_Fast = 0x92,
        SendEOF_2 = 0x92,
        Type92 = 0x92,
        // no counterpart in the other versions: values of their own
        ISO15693_SingleSlot = 0x93,
    }

    public enum MF_AuthKey
    {
        // 60: key A (settings "60", read as decimal)
        AuthKeyA = 60,
        KEY_A = 60,
        KeyA = 60,
        // 61: key B (settings "61")
        KEY_B = 61,
        KeyB = 61,
    }

    public enum MF_InitKey
    {
        // 0: key A (settings "00")
        Addr60 = 0,
        initkeyA = 0,
        KeyA = 0,
        // 1: key B (settings "01")
        Addr61 = 1,
        initKeyB = 1,
        KeyB = 1,
        // no counterpart in the other versions: values of their own
        InitKeyAB = 2,
    }

    public enum MF_SetKey
    {
        // 0: key A to RAM (settings "00")
        KeyAToRAM = 0,
        Mode_Key_A = 0,
        SetKeyA1B1 = 0,
        // 1: key B to RAM (settings "01")
        KeyBToRAM = 1,
        Mode_Key_B = 1,
        SetKeyA2B2 = 1,
        // 80: key A to EEPROM (settings "80", read as decimal)
        InitOrDefaultKeyA1B1 = 80,
        KeyAToEEPROM = 80,
        Mode_Key_ATime = 80,
        // 81: key B to EEPROM (settings "81", read as decimal)
        InitOrDefaultKeyA2B2 = 81,
        KeyBToEEPROM = 81,
        Mode_Key_BTime = 81,
        // no counterpart in the other versions: values of their own
        SetKeyAB = 82,
    }

    public enum MF_ValueType
    {
        // 0xC0: settings "C0" (read as hex)
        Save = 0xC0,
        Value = 0xC0,
        value = 0xC0,
        // 0xC1: settings "C1" (increment)
        Block = 0xC1,
        bvalue = 0xC1,
        Increment = 0xC1,
        ValueINC = 0xC1,
        // 0xC2: settings "C2"
        Addr = 0xC2,
        DeCrement = 0xC2,
        evalue = 0xC2,
    }

    public enum MF_WriteType
    {
        // 0xA0: block write (settings "A0", read as hex)
        Normal = 0xA0,
        Write = 0xA0,
        // 0xC0: settings "C0"
        Decrement = 0xC0,
        InitVal = 0xC0,
        // 0xC1: increment (settings "C1")
        Increment = 0xC1,
        // 0xC2: settings "C2"
        DeCrement = 0xC2,
        Restore = 0xC2,
        // no counterpart in the other versions: values of their own
        WriteFenceBit = 0xC3,
    }

    public enum Nb_slots_flag
    {
        // 0: flag clear (settings "0")
        Nb_slots1 = 0,
        Nb_slots_flag_16 = 0,
        No = 0,
        Off = 0,
        // 1: flag set (settings "1")
        Nb_slots16 = 1,
        On = 1,
    }

    public enum NXP_ChipType
    {
        // 0: ICODE SLI
        ICode_SLI = 0,
        SLI = 0,
        // 1: ICODE SLIX
        ICode_SLIX = 1,
        SLIX = 1,
        // no counterpart in the other versions: values of their own
        ICode_SLIX_L = 2,
        ICode_SLIX_S = 3,
        SLIX2 = 4,
        UCODE_DNA = 5,
        UCODE_EPC = 6,
        UCODE_G2X = 7,
    }

    public enum NXP_EASIDMask
    {
        // 0: settings "0"
        EASIDMASK_DISABLE = 0,
        EASIDMask_OFF = 0,
        Mask1 = 0,
        // 1: settings "1"
        EASIDMask_ON = 1,
    }

    public enum NXP_PassID
    {
        // 0x01: read password (settings "01")
        cmbNXP_PSWID_PASSNOTSELECT = 0x01,
        ID01 = 0x01,
        NXP_PassID_PWD_READ = 0x01,
        NXP_PASSID_READ = 0x01,
        PSW1 = 0x01,
        RD = 0x01,
        READ = 0x01,
        // 0x02: write password (settings "02")
        cmbNXP_PSWID_PASSKEY1 = 0x02,
        ID02 = 0x02,
        NXP_PassID_PWD_WRITE = 0x02,
        NXP_PASSID_WRITE = 0x02,
        PSW2 = 0x02,
        WR = 0x02,
        WRITE = 0x02,
        // 0x04: privacy password (settings "04")
        cmbNXP_PSWID_PASSKEY2 = 0x04,
        ID03 = 0x04,
        NXP_PASSID_PRIVACY = 0x04,
        NXP_PassID_PWD_PRIVACY = 0x04,
        PR = 0x04,
        PRIVACY = 0x04,
        PSW1_1 = 0x04,
        // 0x08: destroy password (settings "08")
        cmbNXP_PSWID_PASSKEY3 = 0x08,
        DESTROY = 0x08,
        DS = 0x08,
        ID04 = 0x08,
        NXP_PASSID_DESTROY = 0x08,
        NXP_PassID_PWD_DESTROY = 0x08,
        PSW1_3 = 0x08,
        // 0x10: EAS/AFI password (settings "10")
        cmbNXP_PSWID_PASSKEY4 = 0x10,
        EA = 0x10,
        EASAFI = 0x10,
        ID05 = 0x10,
        NXP_PASSID_EAS = 0x10,
        NXP_PassID_PWD_EAS = 0x10,
        PSW1_4 = 0x10,
        // no counterpart in the other versions: values of their own
        ID06 = 0x11,
    }

    public enum NXP_ProtectionStatus
    {
        // 0x00: settings "00"
        Nomal = 0x00,
        NotProtected = 0x00,
        NXP_PROTECTIONSTATUS_PUBLIC = 0x00,
        // 0x01: settings "01"
        NXP_PROTECTIONSTATUS_READ = 0x01,
        ReadProtected = 0x01,
        WritePage_Protect = 0x01,
        // 0x10: settings "10"
        NXP_PROTECTIONSTATUS_WRITE = 0x10,
        ReadPage_Protect = 0x10,
        WriteProtected = 0x10,
        // 0x11: settings "11"
        AllPage_Protect = 0x11,
        NXP_PROTECTIONSTATUS_READWRITE = 0x11,
        ReadWriteProtected = 0x11,
    }

    public enum NXP_ReadData
    {
        // 0: settings "0"
        NotRead = 0,
        NXP_READDATA_USERDATA = 0,
        PageDataANDEASAlarmFlag = 0,
        // 1: settings "1" (UID + data)
        PageDataOnly = 1,
        READ = 1,
    }

    public enum Option_flag
    {
        // 0: flag clear (settings "0")
        No = 0,
        NO_Option = 0,
        OFF = 0,
        Off = 0,
        Option_flag_None = 0,
        Option_none = 0,
        Same = 0,
        // 1: flag set (settings "1")
        On = 1,
        Option = 1,
        Used = 1,
    }

    public enum ProtocolExtension_flag
    {
        // 0: flag clear (settings "0")
        No = 0,
        NO_ProtocolExtension = 0,
        ProtocolExtension_flag_None = 0,
        Same = 0,
        // 1: flag set (settings "1")
        ProtocolExtension = 1,
        Used = 1,
    }

    public enum RFID_AFIOption
    {
        // 0: AFI not used (settings "0")
        AFI_Not_Exi = 0,
        AFIOff = 0,
        AFIOption_None = 0,
        AFIOption_OFF = 0,
        DISABLE = 0,
        Off = 0,
        OPT_AFI_DISABLE = 0,
        RFID_AFI_NONE = 0,
        RFID_AFI_Zalo = 0,
        RFID_AFIOption_Off = 0,
        UnusedAFI = 0,
        // 1: AFI used (settings "1")
        AFION = 1,
        AFIOption_ON = 1,
        RFID_AFI_USE = 1,
    }

    public enum RFID_ElseOption
    {
        // 0: option_flag 0 (settings "0")
        _0 = 0,
        Default = 0,
        Else = 0,
        INVENTORY = 0,
        NoInfo = 0,
        NoNextLock = 0,
        Off = 0,
        OPT_DISABLE = 0,
        OptionOff = 0,
        Unlock = 0,
        // 1: option_flag 1 (settings "1")
        _1_st_UIDpos = 1,
        Lock = 1,
        LockInfo = 1,
        NextLock = 1,
        OptionOn = 1,
        WaitTimeOn = 1,
    }

    public enum RFID_Modulation
    {
        // 0: 10% (settings "0")
        ASK_100 = 0,
        MODULATION_10_PER = 0,
        RFID_Modulation_10 = 0,
        RFID_regular = 0,
        // 1: 100% (settings "1")
        RFID_deep = 1,
        // no counterpart in the other versions: values of their own
        MOD25 = 2,
    }

    public enum RFID_NBSlot
    {
        // 0: nb_slots flag 0, 16 slots (settings "0")
        _0 = 0,
        NBSlot16 = 0,
        Off = 0,
        OneSlot = 0,
        Slot16 = 0,
        // 1: nb_slots flag 1, 1 slot (settings "1")
        _1 = 1,
        FourteenSlot = 1,
        ON = 1,
        SingleSlot = 1,
        slot01 = 1,
    }

    public enum RFID_Protocol
    {
        // 0: ISO15693 1/4 (settings "2")
        ISO15693_1_4 = 0,
        Protocol_TR3 = 0,
        RFID_I = 0,
        RFID_Protocol_ISO15693_1_4 = 0,
        // 1: ISO15693 1/256 (settings "6")
        RFID_A = 1,
        // no counterpart in the other versions: values of their own
        epc_gen2 = 2,
    }

    public enum RFID_ReadOption
    {
        Fast,
        Normal,
        Same,
        WriteProtect,
    }

    public enum RFID_SelectTag
    {
        // 0: select flag off (settings "0")
        Off = 0,
        SelectOff = 0,
        TAG_DISABLE = 0,
        TagIsoB = 0,
        Unselect = 0,
        // 1: select flag on (settings "1")
        SelectOn = 1,
    }

    public enum RFID_Subcarrier
    {
        // 0: settings "0"; single subcarrier in FrmMain
        RFID_single = 0,
        RFID_Subcarrier_Dual = 0,
        Single = 0,
        SINGLE_SUBCARRIER = 0,
        SingleSub = 0,
        Subcarrier_Single = 0,
        // 1: settings "1"
        Double = 1,
        RFID_double = 1,
        // no counterpart in the other versions: values of their own
        LMA = 2,
    }

    public enum RFID_UIDOption
    {
        // 0: no UID (settings "00")
        _0_not_include_UID = 0,
        DISABLE = 0,
        DontUseUID = 0,
        None = 0,
        OFF = 0,
        OPT_NO_UID = 0,
        // 1: UID given (settings "01")
        Enable = 1,
        On = 1,
        OPT_UID = 1,
        Option6UID = 1,
        SearchUIDPerfect = 1,
        Used = 1,
        // 2: current UID (settings "10")
        _2_current_UID_Only = 2,
        Current = 2,
        CurrentUID = 2,
        OPT_CUR_UID = 2,
        Option8UID = 2,
        SearchUIDPartial = 2,
    }

    public enum RFID_WriteTagType
    {
        // 0: I-CODE SLI (settings "0")
        FullSelect = 0,
        Normal_RW = 0,
        NOT_LOCK = 0,
        RFID_ICODESLI = 0,
        RFID_LOCK = 0,
        RFID_WriteTagType_SLI = 0,
        SLI = 0,
        // 1: Tag-it HF-I (settings "1")
        _1_sec = 1,
        Current = 1,
        RFID_NOLOCK = 1,
        TagIt = 1,
        YES_LOCK = 1,
    }

    public enum RFTagChipType
    {
        FJSXL02,
        FJSXL04,
        FJSXL08,
        FJSXL08H,
        FeliCaLLLight,
        ICode_SLI,
        ICode_SLIX,
        ICode_SLIX2,
        ICode_SLIX_L,
        ICode_SLIX_S,
        MifareClassic1KByte,
        MifareClassic4KByte,
        MifareMini320Byte,
        MifarePlus2KByte2LvSL1,
        MifarePlus4KByte2LvSL1,
        MyD1kByte_1,
        MyD2kByte,
        MyDMove,
        MyDMoveNFC,
        MyDNfcLite,
        MyD_Unknown,
        NXP_SLI,
        NXP_SLIX,
        NXP_SLIX2,
        NXP_Tag,
        NXP_Unknown,
        None,
        Ntag21x,
        Ntag21x1E,
        Ntag21x2,
        Ntag21x2_ECP1,
        Ntag21x_ECP1,
        ST25DV04K,
        ST25DV04KC,
        ST25DV16K,
        ST25DV16KC,
        ST25DV64K,
        ST25DV64KC,
        ST25DV64KC_Y,
        ST25DV64K_Y,
        ST25DV64Ka,
        ST25DV64Kb,
        ST25DVILT04K,
        ST25TA02K,
        ST25TB02KB,
        ST25TV02K,
        ST25TV04K,
        ST25TV16F,
        ST25TV16K,
        ST25TV512,
        ST25TV64K,
        ST_M24LR16ER,
        ST_ST55XRFC08B,
        ST_ST55XRFC16B,
        Standard,
        TAG_ISO_Unknown,
        TAG_NXP_Unknown,
        ULAESC,
        ULAESCDX,
        ULAESDX,
        UltralightEV1,
        UltralightEV1_H,
        UltralightEV1_H2I,
        UltralightEV1_H2P,
        UltralightEV1_H2P_2,
        UltralightEV1_H2P_2_USER_H2I,
        UltralightEV1_H2P_USER_H,
        UltralightEV1_H2P_USER_H2I,
        UltralightEV1_H_USER,
        UltralightEV1_H_USER_BAND,
        UltralightEV1_USER,
        UltralightEV1_USER_H,
        UltralightEV1_USER_H2P,
        Unknown,
        type5_LRIS64K,
        type5_ST25,
        unknown,
    }

    public enum SB01_AutoPowerOFF
    {
        NOFF,
        OFF_10MIN,
        OFF_3MIN,
        OFF_5MIN,
    }

    public enum SB01_BattType
    {
        ALCALINE,
        ENELOOP,
    }

    public enum Select_flag
    {
        // 0: flag clear (settings "0")
        No = 0,
        NO_Select = 0,
        Off = 0,
        Select_flag_None = 0,
        // 1: flag set (settings "1")
        On = 1,
        Select = 1,
    }

    public enum ST_EHCfg
    {
        // 0: configuration bits 0-1 = 0
        E_EHn_EH_Bit = 0,
        H35A_5mmW___6mA = 0,
        // 1: configuration bits 0-1 = 1
        E_EHn_RSTEHn_Bit = 1,
        H24A_m60mW__3mA = 1,
        // 2: configuration bits 0-1 = 2
        F_RWn_EH_Bit = 2,
        H16A_m30mW__1mA = 2,
        // 3: configuration bits 0-1 = 3
        F_RWn_RSTEHn_Bit = 3,
        H10A_m16mW__300uA = 3,
    }

    public enum ST_EHmode
    {
        // 0: configuration bit 2 clear
        EH_ENABLE_EH_START_ON = 0,
        // 1: configuration bit 2 set
        EH_ENABLE_EH_START_OFF = 1,
        ON = 1,
    }

    public enum ST_RFWipBusy
    {
        // 0: configuration bit 3 clear
        RF_BUSY_MODE = 0,
        // 1: configuration bit 3 set
        ON = 1,
        RF_WIP_MODE = 1,
    }

    public enum Sub_carrier_flag
    {
        // 0: one subcarrier (settings "0")
        _1subLCM = 0,
        Frequency_Single = 0,
        one_sub_carrier = 0,
        one_subcarrier = 0,
        SC_1 = 0,
        Single = 0,
        Single_sub_carrier = 0,
        Sub_carrier_flag_Single = 0,
        // 1: two subcarriers (settings "1")
        DoubleSubCarriers = 1,
        SC_2 = 1,
    }

    public enum TR3_AntiColision
    {
        // 0: off (settings "0", mode bit 4 clear)
        AntiColDisable = 0,
        AntiColision_Auto = 0,
        Normal = 0,
        TR3_AntiColision_No = 0,
        // 1: on (settings "1", mode bit 4 set)
        AntiColision_Manual = 1,
        ANTICOLISION_ON = 1,
        AntiColOn = 1,
    }

    public enum TR3_AntiColMode
    {
        // 0: normal processing
        NORMAL_PROCESSING_MODE = 0,
        // 1: high processing 1
        HIGH_PROCESSING_MODE1 = 1,
        // 2: high processing 2
        HIGH_PROCESSING_MODE2 = 2,
        // 3: high processing 3
        HIGH_PROCESSING_MODE3 = 3,
        // no counterpart in the other versions: values of their own
        Disable = 4,
    }

    public enum TR3_BitVal
    {
        // 0: bit 0 (settings "0")
        Bit0 = 0,
        BIT_OFF = 0,
        BitVal_0 = 0,
        TR3_BitVal_0 = 0,
        // 1: bit 1 (settings "1")
        Bit1 = 1,
        BitVal_1 = 1,
    }

    public enum TR3_BlockSize
    {
        // 0: 4-byte blocks (settings "4")
        Block4Bytes = 0,
        Bsize04 = 0,
        Fix4 = 0,
        Four_Byte = 0,
        FourByte = 0,
        size4 = 0,
        // 1: 8-byte blocks (settings "8")
        EightByte = 1,
    }

    public enum TR3_BuzzerSound
    {
        // 0: settings "0"
        Buz_Pit = 0,
        Buzz = 0,
        BuzzerSound_Off = 0,
        // 1: settings "1"
        Buz_Pits = 1,
        BuzzerSound_1 = 1,
        Short = 1,
        ShortBuzz = 1,
        // 2: settings "2"
        Beep1 = 2,
        Buz_PiPit = 2,
        BuzzerSound_2 = 2,
        // 3: settings "3"
        Beep2 = 3,
        Buz_PiPits = 3,
        BuzzerSound_3 = 3,
        // 4: settings "4"
        Beep3 = 4,
        Buz_2Pit = 4,
        BuzzerSound_4 = 4,
        // 5: settings "5"
        Beep4 = 5,
        Buz_2Pits = 5,
        BuzzerSound_5 = 5,
        // 6: settings "6"
        Beep5 = 6,
        Buz_2PitLongs = 6,
        BuzzerSound_6 = 6,
        // 7: settings "7"
        Beep6 = 7,
        Buz_Pits3 = 7,
        BuzzerSound_7 = 7,
        // 8: settings "8"
        Buz_Pits2 = 8,
        BuzzerSound_8 = 8,
        GoodBeep = 8,
        // 255: settings "255"
        Buz_LONG = 255,
        BuzzerSound_ALWAYS = 255,
        NoBuzz = 255,
        // no counterpart in the other versions: values of their own
        InSound = 256,
    }

    public enum TR3_CDMode
    {
        // 0x00: settings "00"
        CheckAll = 0x00,
        MIFARE_CLASSIC_BLOCK = 0x00,
        MifareClassic = 0x00,
        TypeAWithStartBlock = 0x00,
        // 0x01: settings "01"
        CheckTypeA = 0x01,
        TypeA = 0x01,
        TYPEA_UID = 0x01,
        TypeAWithoutStartBlock = 0x01,
        // 0x02: settings "02"
        CheckTypeB = 0x02,
        TYPEA_BLOCK = 0x02,
        TypeANonSecuority = 0x02,
        TypeAWithAuthnBlock = 0x02,
        // 0x03: settings "03"
        CheckSIC = 0x03,
        ISO15693 = 0x03,
        ISO15693_UID = 0x03,
        TypeAWithValue = 0x03,
        // 0x04: settings "04"
        CheckISO15693 = 0x04,
        ISO15693_BLOCK = 0x04,
        ISO15693Read = 0x04,
        TypeAWithBlockBin = 0x04,
        // 0xFF: settings "FF"
        End = 0xFF,
        FeliCa = 0xFF,
        NotRefreshCD = 0xFF,
        RETURN_COMMAND_MODE = 0xFF,
        // no counterpart in the other versions: values of their own
        ReadStartEnd = 0x100,
    }

    public enum TR3_CtrlPort
    {
        // 0: settings "0"
        All = 0,
        CtrlPort_NoAction = 0,
        No = 0,
        // 1: settings "1"
        Ctrl_Port1 = 1,
        CtrlPort_GreenLED = 1,
        LED1 = 1,
        // 2: settings "2"
        CtrlPort_RedLED = 2,
        // 4: settings "4"
        Ctrl_Port3 = 4,
        LED2 = 4,
        // no counterpart in the other versions: values of their own
        LED = 5,
    }

    public enum TR3_DisableEnable
    {
        // 0: disabled (settings "0")
        Disable = 0,
        TR3_Disable = 0,
        TR3_DisableEnable_Disable = 0,
        // 1: enabled (settings "1")
        TR3_Enable = 1,
    }

    public enum TR3_GateBuzzerType
    {
        // 0: settings "0"
        NoSound = 0,
        TR3_BuzzerType1 = 0,
        TR3_GateBuzzerType_Normal = 0,
        // 1: settings "1"
        Beep1 = 1,
        TR3_BuzzerType2 = 1,
        TR3_GateBuzzerType_TimeOut = 1,
        // 2: settings "2"
        Beep2 = 2,
        TR3_BuzzerType3 = 2,
        TR3_GateBuzzerType_Warning = 2,
        // 3: settings "3"
        Beep3 = 3,
        TR3_BuzzerType4 = 3,
        TR3_GateBuzzerType_PickUp = 3,
    }

    public enum TR3_GateLampType
    {
        // 0: settings "0"
        NoFlash = 0,
        TR3_GateLampType_Clear = 0,
        TR3_LampType1 = 0,
        // 1: settings "1"
        Flash = 1,
        TR3_GateLampType_FadeInOut = 1,
        TR3_LampType2 = 1,
        // 2: settings "2"
        HighFlash = 2,
        TR3_GateLampType_On = 2,
        TR3_LampType3 = 2,
        // 3: settings "3"
        ReadRed = 3,
        TR3_GateLampType_Flushing = 3,
        TR3_LampType4 = 3,
    }

    public enum TR3_GateVoiceType
    {
        // 0: settings "0"
        NoSound = 0,
        TR3_GateVoiceType_Ohayou = 0,
        TR3_VoiceType1 = 0,
        // 1: settings "1"
        Beep1 = 1,
        TR3_GateVoiceType_Otsukaresamadeshita = 1,
        TR3_VoiceType2 = 1,
        // 2: settings "2"
        Beep2 = 2,
        TR3_GateVoiceType_Ittera = 2,
        TR3_VoiceType3 = 2,
        // 3: settings "3"
        Beep3 = 3,
        TR3_GateVoiceType_Okaeri = 3,
        TR3_VoiceType4 = 3,
        // 4: settings "4"
        Com_Alarm = 4,
        TR3_GateVoiceType_PinponPanpon0 = 4,
        TR3_VoiceType5 = 4,
        // 5: settings "5"
        Com_Alarm_Stop = 5,
        TR3_GateVoiceType_PinponPanpon1 = 5,
        TR3_VoiceType6 = 5,
        // 6: settings "6"
        Com_Best = 6,
        TR3_GateVoiceType_Wu = 6,
        TR3_VoiceType7 = 6,
        // 7: settings "7"
        Com_BestStop = 7,
        TR3_GateVoiceType_PinponPanpon2 = 7,
        TR3_VoiceType8 = 7,
        // 8: settings "8"
        Com_Deposit = 8,
        TR3_GateVoiceType_Aratamete = 8,
        TR3_VoiceType9 = 8,
        // 9: settings "9"
        Com_DepositStop = 9,
        TR3_GateVoiceType_Huseiji = 9,
        TR3_VoiceType10 = 9,
        // 10: settings "10"
        Com_Detecte = 10,
        TR3_GateVoiceType_ReadErr = 10,
        TR3_VoiceType11 = 10,
        // 11: settings "11"
        Com_DetecteStop = 11,
        TR3_GateVoiceType_Irikinshi = 11,
        TR3_VoiceType12 = 11,
        // 12: settings "12"
        Com_Fail = 12,
        TR3_GateVoiceType_SystemError = 12,
        TR3_VoiceType13 = 12,
        // 13: settings "13"
        Com_FailStop = 13,
        TR3_GateVoiceType_Pi1 = 13,
        TR3_VoiceType14 = 13,
        // 14: settings "14"
        Com_Over = 14,
        TR3_GateVoiceType_Pi4 = 14,
        TR3_VoiceType15 = 14,
        // 15: settings "15"
        Com_OverStop = 15,
        TR3_GateVoiceType_Pi3 = 15,
        TR3_VoiceType16 = 15,
    }

    public enum TR3_InfraredDirection
    {
        // 0: settings "0"
        InfraredDirection_UNUSED = 0,
        IRS_ON_PASSAGE_OUT = 0,
        NORMAL_DIRECTION = 0,
        TR3_InfraredDirection_OFF = 0,
        // 1: settings "1"
        InfraredDirection_USE = 1,
    }

    public enum TR3_InOutJudgeMode
    {
        // 0: off (settings "0")
        InOutJudgeMode_NONE = 0,
        NONE = 0,
        PASSAGE_IN_OUT = 0,
        TR3_InOutJudgeMode_NONE = 0,
        // 1: in direction only (settings "1")
        InOutJudgeMode_A = 1,
        ONLY_IN_DIRECTION_ON = 1,
        SIGNAL_PASSAGE = 1,
        TR3_InOutJudgeMode_IN = 1,
        // 2: out direction only (settings "2")
        InOutJudgeMode_D = 2,
        ONE_WAY_PASSAGE = 2,
        ONLY_OUT_DIRECTION_ON = 2,
        TR3_InOutJudgeMode_OUT = 2,
        // 3: in and out (settings "3")
        INOUT_DIRECTION_ON = 3,
        InOutJudgeMode_F = 3,
        INSTALLATION_LOCATION = 3,
        TR3_InOutJudgeMode_InOut = 3,
    }

    public enum TR3_InputPattern
    {
        // 0: settings "0"
        BIT_DIRECT = 0,
        Byte = 0,
        InputPattern_Byte = 0,
        TR3_InputPattern_Byte = 0,
        // 1: settings "1"
        InputPattern_Bit = 1,
    }

    public enum TR3_Inventory2RespSeq
    {
        RESPONSE_CntLastUid,
        RESPONSE_UidLastCnt,
    }

    public enum TR3_Inventory2Type
    {
        Adr,
        ResponseFlags,
    }

    public enum TR3_IOCurVal
    {
        IO_LOW,
        IO_HIGH,
    }

    public enum TR3_LANIFType
    {
        // 0: settings "0"
        Ether = 0,
        LAN_TCP_IP = 0,
        TR3_LANIFType_TR3 = 0,
        // 1: settings "1"
        Wireless = 1,
    }

    public enum TR3_LANRWConnection
    {
        // 0: server (settings "0")
        Server = 0,
        ServerConnect = 0,
        ServerConnection = 0,
        ServerMode = 0,
        // 1: settings "1"
        AutoConnect = 1,
    }

    public enum TR3_LEDColor
    {
        // 0: settings "0" (green in the writers)
        Color_G = 0,
        ColorGreen = 0,
        GreenLED = 0,
        LEDColorRed = 0,
        // 1: settings "1"
        LEDColorGreen = 1,
    }

    public enum TR3_LEDMode
    {
        // 0: settings "0"
        LED_Off = 0,
        LEDMode_Off = 0,
        LEDModeConst = 0,
        Mode_Light = 0,
        TurnOff = 0,
        // 1: settings "1"
        LED_On = 1,
        LEDMode_On = 1,
        LEDModeBlink = 1,
        Mode_Blink = 1,
        TurnOn = 1,
        // 2: settings "2"
        Blink = 2,
        LED_Timer = 2,
        LEDMode_Blinking = 2,
        LEDModeTime = 2,
        Mode_ON_OFF = 2,
        // no counterpart in the other versions: values of their own
        LampOn = 3,
    }

    public enum TR3_LightGreenLED
    {
        // 0: not lit (settings "0")
        LightGreenLED_OFF = 0,
        Opt_LightGreenLED = 0,
        TR3_LightGreenLED_NoLight = 0,
        // 1: lit (settings "1")
        LightGreenLED_ON = 1,
        Lighting = 1,
    }

    public enum TR3_LightRedLED
    {
        // 0: not lit (settings "0")
        LightRedLED_OFF = 0,
        Opt_LightRedLED = 0,
        OutLighting = 0,
        TR3_LightRedLED_NoLight = 0,
        // 1: lit (settings "1")
        LightRedLED_ON = 1,
    }

    public enum TR3_MoveMode
    {
        // 0: settings "0"
        Move_ToIdle = 0,
        MoveMode_WORLD = 0,
        TR3_MoveMode_RDLOOP = 0,
        // 1: settings "1"
        MoveMode_NET = 1,
        // no counterpart in the other versions: values of their own
        NoProgress = 2,
    }

    public enum TR3_OFFON
    {
        // 0: off
        OFF = 0,
        TR3_OFF = 0,
        TR3_OFFON_OFF = 0,
        // 1: on
        ON = 1,
        TR3_ON = 1,
    }

    public enum TR3_ReadAction
    {
        // 0: read once (settings "0", mode bit 5 clear)
        Once = 0,
        ReadAction_ALWAYS = 0,
        SendOnStateChanged = 0,
        TR3_ReadAction_NoRead = 0,
        // 1: continuous reading (settings "1", mode bit 5 set)
        CONTINUOUS_READING = 1,
        ReadAction_POL = 1,
        // no counterpart in the other versions: values of their own
        Normal = 2,
    }

    public enum TR3_ReadCountMode
    {
        // 0: settings "0"
        INSTANT = 0,
        TR3_First = 0,
        TR3_ReadCountMode_EEPROM = 0,
        // 1: settings "1"
        TR3_Repeat = 1,
        // no counterpart in the other versions: values of their own
        Cumulative = 2,
    }

    public enum TR3_RepeatCmd
    {
        // 0: settings "00"
        Inventory = 0,
        MODE_INVENTORY = 0,
        NONE = 0,
        RepeatCmd_NONE = 0,
        TR3_RepeatCmd_Inventory = 0,
        // 1: settings "01"
        MODE_READ_WO = 1,
        READ = 1,
        ReadSingleBlock = 1,
        RepeatCmd_50Hz = 1,
        TR3_RepeatCmd_ReadSingleBlock = 1,
        // 2: settings "02"
        MODE_READ_PC = 2,
        RepeatCmd_40Hz = 2,
        TR3_RepeatCmd_WriteSingleBlock = 2,
        WRITE_NRM = 2,
        WriteSingleBlock = 2,
        // 3: settings "03"
        MODE_READ_PC_EPC = 3,
        RepeatCmd_30Hz = 3,
        TR3_RepeatCmd_WriteAFI = 3,
        WRITE_1BYTE = 3,
        WriteAFI = 3,
        // 4: settings "04"
        MODE_READ_WO_PC_EPC = 4,
        READ_LOCK = 4,
        ReadMultiBlock = 4,
        RepeatCmd_20Hz = 4,
        TR3_RepeatCmd_ReadMultiBlock = 4,
        // 5: settings "05"
        EXT_WRITE_MBLOCK = 5,
        MODE_READ_WO_PC_EPC_CRC = 5,
        RepeatCmd_15Hz = 5,
        TR3_RepeatCmd_WriteMultiBlock = 5,
        WriteMultiBlock = 5,
        // 6: settings "06"
        ANTCOLL = 6,
        GetSystemInfo = 6,
        MODE_READ_BLOCK = 6,
        RepeatCmd_10Hz = 6,
        TR3_RepeatCmd_GetSystemInfo = 6,
        // 7: settings "07"
        GetMBlockSecSt = 7,
        MODE_WRITE_WO = 7,
        RepeatCmd_6Hz = 7,
        SELECT = 7,
        TR3_RepeatCmd_GetMBlockSecSt = 7,
        // 8: settings "08"
        MODE_WRITE_WO_WITH_VERIFY = 8,
        MultiInventory = 8,
        RepeatCmd_5Hz = 8,
        STAY_QUIET = 8,
        TR3_RepeatCmd_Inventory2 = 8,
        // 9: settings "09"
        MODE_WRITE_PC = 9,
        ReadBytes = 9,
        RepeatCmd_3Hz = 9,
        RESET_TO_READDY = 9,
        TR3_RepeatCmd_ReadBytes = 9,
        // 10: settings "10"
        MODE_WRITE_PC_WITH_VERIFY = 10,
        RepeatCmd_2Hz = 10,
        TR3_RepeatCmd_WriteBytes = 10,
        TRANSPARENT_MODE_WRITE = 10,
        WriteBytes = 10,
        // 11: settings "11"
        DIRECT_MODE = 11,
        MODE_WRITE_PC_EPC = 11,
        RepeatCmd_1Hz = 11,
        SimpleRead = 11,
        TR3_RepeatCmd_SimpleRead = 11,
        // 12: settings "12"
        MODE_WRITE_PC_EPC_WITH_VERIFY = 12,
        RepeatCmd_2sec = 12,
        SIMPLE_WRITE = 12,
        SimpleWrite = 12,
        TR3_RepeatCmd_SimpleWrite = 12,
        // 13: settings "13"
        EXT_READ = 13,
        MODE_WRITE_PC_EPC_WITH_CRC = 13,
        ReadSingleBlockWithUID = 13,
        RepeatCmd_3sec = 13,
        TR3_RepeatCmd_InventoryAndRSB = 13,
        // 14: settings "14"
        EXT_WRITE = 14,
        MODE_WRITE_PC_EPC_WITH_CRC_AND_VERIFY = 14,
        RepeatCmd_4sec = 14,
        TR3_RepeatCmd_InventoryAndWSB = 14,
        WriteSingleBlockWithUID = 14,
        // 15: settings "15"
        LOCK_1BYTE = 15,
        MODE_WRITE_BLOCK = 15,
        RepeatCmd_5sec = 15,
        TR3_RepeatCmd_InventoryAndWAFI = 15,
        WriteAFIWithUID = 15,
        // 16: settings "16"
        EXT_READ_LOCK = 16,
        MODE_WRITE_BLOCK_WITH_VERIFY = 16,
        ReadMultiBlockWithUID = 16,
        RepeatCmd_10msec = 16,
        TR3_RepeatCmd_InventoryAndRMB = 16,
        // 17: settings "17"
        MODE_TID_ACCESS = 17,
        RepeatCmd_50msec = 17,
        TR3_RepeatCmd_InventoryAndWMB = 17,
        WRITE_MBLOCK = 17,
        WriteMultiBlockWithUID = 17,
        // 18: settings "18"
        MODE_DESTROY = 18,
        ReadBytesWithUID = 18,
        RepeatCmd_100msec = 18,
        TR3_RepeatCmd_InventoryAndRB = 18,
        TRABSPAREN_MODE_READ = 18,
        // 19: settings "19"
        EXT_TRANSPARENT_MODE_WRITE = 19,
        MODE_KILL = 19,
        RepeatCmd_500msec = 19,
        TR3_RepeatCmd_InventoryAndWB = 19,
        WriteBytesWithUID = 19,
        // 20: settings "20"
        GET_BLK_SEC = 20,
        MODE_PASS = 20,
        READ_MULTIIV = 20,
        RepeatCmd_1sec = 20,
        TR3_RepeatCmd_Inventory2AndRSB = 20,
        // 21: settings "21"
        MODE_READSENSOR = 21,
        RepeatCmd_Type2_2sec = 21,
        TR3_RepeatCmd_Inventory2AndWSB = 21,
        WRITE_AFI = 21,
        WRITE_MULTIIV = 21,
        // 22: settings "22"
        LOCK_AFI = 22,
        MODE_TWICE_READSENSOR = 22,
        RepeatCmd_Type2_4sec = 22,
        TR3_RepeatCmd_Inventory2AndWAFI = 22,
        WRITE_AFIIV = 22,
        // 23: settings "23"
        GET_BLK_SEC_LOCK = 23,
        MODE_RND_GENERATE = 23,
        READ_MULTIIV_MULT_BLK = 23,
        RepeatCmd_Type2_5sec = 23,
        TR3_RepeatCmd_Inventory2AndRMB = 23,
        // 24: settings "24"
        EXT_WRITE_MBLOCK_LOCK = 24,
        MODE_SET_OLT = 24,
        RepeatCmd_20msec = 24,
        TR3_RepeatCmd_Inventory2AndWMB = 24,
        WRITE_MULTIIV_MULT_BLK = 24,
        // 25: settings "25"
        EXT_SELECT_TRCTX = 25,
        MODE_SET_OLT_LIMITED = 25,
        READ_MULTIIV_BYTE = 25,
        RepeatCmd_60msec = 25,
        TR3_RepeatCmd_Inventory2AndRB = 25,
        // 26: settings "26"
        CR95HF_ALL = 26,
        MODE_LOST_DETECT = 26,
        RepeatCmd_200msec = 26,
        TR3_RepeatCmd_Inventory2AndWB = 26,
        WRITE_MULTIIV_BYTE = 26,
        // 27: settings "27"
        ActivateIdle = 27,
        DIRECT_COMMAND = 27,
        MODE_LOCK = 27,
        RepeatCmd_600msec = 27,
        TR3_RepeatCmd_ActiveIdle = 27,
        // 28: settings "28"
        MODE_AUTHEN = 28,
        RepeatCmd_1_5sec = 28,
        REQC = 28,
        TR3_RepeatCmd_REQC = 28,
        // 29: settings "29"
        MODE_SECURED_READ = 29,
        RepeatCmd_Type3_3sec = 29,
        SREQ_IN = 29,
        SwitchPolling = 29,
        TR3_RepeatCmd_InventoryAndActivateIdleAndREQC = 29,
        // 30: settings "30"
        MODE_SECURED_WRITE_WO = 30,
        RepeatCmd_Type3_5sec = 30,
        REQB = 30,
        TR3_RepeatCmd_REQB = 30,
        // 31: settings "31"
        MODE_SECURED_WRITE_WO_VERIFY = 31,
        RepeatCmd_6sec = 31,
        SwitchPolling2 = 31,
        TR3_RepeatCmd_InventoryAndActivateIdleAndREQB = 31,
        WUPB = 31,
        // 32: settings "32"
        MODE_SECURED_WRITE_PC = 32,
        RepeatCmd_6msec = 32,
        SELECT_ATTRIB = 32,
        SwitchPolling3 = 32,
        TR3_RepeatCmd_InventoryAndActivateIdleAndREQCAndREQB = 32,
        // 33: settings "33"
        EPC_AUTO = 33,
        EPC_Inventory = 33,
        MODE_SECURED_WRITE_PC_VERIFY = 33,
        RepeatCmd_8msec = 33,
        TR3_RepeatCmd_EPC_Inventory = 33,
        // 34: settings "34"
        EPC_AUTO_EXECUTE = 34,
        EPC_InventoryRead = 34,
        MODE_SECURED_WRITE_PC_EPC = 34,
        RepeatCmd_12msec = 34,
        TR3_RepeatCmd_EPC_InventoryRead = 34,
        // 35: settings "35"
        ISO15693ThroughCmd = 35,
        MODE_SECURED_WRITE_PC_EPC_VERIFY = 35,
        RepeatCmd_14msec = 35,
        TR3_RepeatCmd_ISO14693ThroughCmd = 35,
        // no counterpart in the other versions: values of their own
        SingleScanToMultipleOperation = 36,
    }

    public enum TR3_RequestNACK
    {
        // 0: settings "0"
        Opt_RequestNACK = 0,
        Request = 0,
        RequestNACK_Request = 0,
        TR3_RequestNACK_No = 0,
        // 1: settings "1"
        RequestNACK_NACK = 1,
    }

    public enum TR3_RequestResponse
    {
        // 0: no response requested (settings "0")
        NO = 0,
        RequestResponse_Request = 0,
        Response = 0,
        RRequest_No = 0,
        // 1: response requested (settings "1")
        RequestResponse_Response = 1,
        // no counterpart in the other versions: values of their own
        Delay = 2,
    }

    public enum TR3_RFCarrierSettingType
    {
        // 0: carrier on at boot
        CARRIER_ON_AT_BOOT = 0,
        // 1: carrier off at boot
        CARRIER_OFF_AT_BOOT = 1,
        // 2: carrier off after each command
        CARRIER_OUTPUT_OFF_COMMAND_FINISH = 2,
        // no counterpart in the other versions: values of their own
        CarrierOff = 3,
    }

    public enum TR3_RFCommunication
    {
        // 0: normal settings
        NORMAL_SETTINGS = 0,
        // 1: MB89R116/MB89R118
        MB89R116_MB89R118 = 1,
        // no counterpart in the other versions: values of their own
        SingleCarrier = 2,
    }

    public enum TR3_RFSignalType
    {
        OFF,
        OFFtoON,
        ON,
        TypeA,
        WaveTransmission,
    }

    public enum TR3_RWAutoSearch
    {
        // 0: off (settings "0")
        AutoSearchOFF = 0,
        Normal = 0,
        RWAutoSearchOff = 0,
        // 1: on (settings "1")
        AutoSearchON = 1,
        RWSearchEnable = 1,
    }

    public enum TR3_RWInterface
    {
        // 0: serial (settings "0")
        Serial = 0,
        SerialInterface = 0,
        // 1: LAN (settings "1")
        LAN = 1,
    }

    public enum TR3_RWSerise
    {
        // 0: the series that takes the ISO15693 through dialog with extended types
        S6700W = 0,
        TR3KB = 0,
        // 1: its companion in the same test
        S6700Rev2 = 1,
        TR3KC = 1,
        // 2: the series treated like the LCM series (single subcarrier, no extended types)
        _TR3LCM = 2,
        Cmd_Type_LCM02E = 2,
        ICMN_S = 2,
        S670C = 2,
        TR3KK = 2,
        // 3: unknown model
        TRF_UKNOWN = 3,
        Unknown = 3,
        // no counterpart in the other versions: values of their own
        LCM = 4,
        MLT = 5,
        TR3KC_IP = 6,
        TR3_CFD = 7,
        TR3_CFD_S = 8,
        TRC310_B = 9,
        TRC310_EPC = 10,
        TRE4_EPC = 11,
        TRF = 12,
        TRF1_3 = 13,
        TRF2_4 = 14,
        UCMLT = 15,
    }

    public enum TR3_S6700CompMode
    {
        // 0: normal mode
        NORMAL_MODE = 0,
        // 1: S6700 compatible mode
        Compatible = 1,
        S6700_COMPATIBILITIY_MODE = 1,
        // no counterpart in the other versions: values of their own
        Auto = 2,
        ST_Tag = 3,
    }

    public enum TR3_ScanMode
    {
        // 0: command mode (settings "00")
        COMMAND_MODE = 0,
        MODE_COMMAND = 0,
        Read_Background = 0,
        ScanMode_SINGLE = 0,
        ScanOff = 0,
        // 1: auto-scan mode (settings "01")
        AUTOSCAN_MODE = 1,
        MODE_AUTO = 1,
        Read_Foreground = 1,
        ScanMode_MULTI = 1,
        // 2: RDLOOP mode (settings "58")
        MODE_RDLOOP = 2,
        RD_Set = 2,
        RWLOOP_MODE = 2,
        ScanMode_ISO15693 = 2,
        // 3: polling mode (settings "03")
        MODE_POLLING = 3,
        POLLING_MODE = 3,
        Read_Write = 3,
        ScanMode_TYPE1 = 3,
        // 4: EAS mode (settings "24")
        EAS_MODE = 4,
        Lock_Block = 4,
        MODE_EAS = 4,
        ScanMode_ISO1593 = 4,
        // 5: continuous inventory mode (settings "50")
        MODE_INVENTORY = 5,
        Read_DOFLoop = 5,
        SCAN_MODE = 5,
        ScanMode_ISO6C = 5,
        // 6: trigger mode (settings "02")
        MODE_TRIGGER = 6,
        ScanMode_AUTO = 6,
        TRIGGER_MODE = 6,
        Write_Simple = 6,
        // 7: card detection mode (settings "54")
        CARD_DETECTION_MODE = 7,
        MODE_CARDDETECTION = 7,
        Read_DOFSet = 7,
        ScanMode_ISO001 = 7,
        // 8: EPC inventory mode (settings "63")
        EPC_INV_MODE = 8,
        MODE_EPCINVENTORY = 8,
        RD_FWRev = 8,
        ScanMode_FFT1 = 8,
        // 9: EPC inventory-read mode (settings "64")
        EPC_INVRD_MODE = 9,
        MODE_EPCINVENTORYREAD = 9,
        RD_IPRev = 9,
        ScanMode_FFEPC = 9,
    }

    public enum TR3_SelectSoundType
    {
        // 0: settings "0"
        nomal = 0,
        TR3_SelectSoundType_UNCONTROL = 0,
        TR3_Type1 = 0,
        // 1: settings "1"
        Lamp = 1,
        TR3_SelectSoundType_BUZZER = 1,
        TR3_Type2 = 1,
        // 2: settings "2"
        Buzzer = 2,
        TR3_SelectSoundType_VOICE = 2,
        TR3_Type3 = 2,
    }

    public enum TR3_SendCommand
    {
        AEX_AntiCol,
        AEX_ContinuousInventry,
        AEX_ContinuousInventryCancel,
        AEX_ContinuousInventryFinish,
        AEX_ContinuousInventryFinished,
        AEX_ReadUserData,
        ANT_ExchangeARPSolutionLevel,
        ANT_OperationFunction,
        ANT_RFCDirectCommand,
        B_ATTRIB,
        B_HLTB,
        B_REQB,
        B_ThroughCommand,
        B_WUPB,
        CD_ISO15693Block,
        CD_ISO15693UID,
        CD_MifareClassicBlock,
        CD_TypeABlock,
        CD_TypeAUID,
        CMT_RFC_SWITCH_LED,
        CMT_RFC_SWITCH_LED_W,
        CMT_RFC_SWITCH_LED_X,
        CMT_RFC_SWITCH_LED_Y,
        CMT_RWActionMode,
        CMT_TagMode,
        EPC_CMD_Q5,
        EPC_CMD_Q7,
        EPC_CMD_Q9,
        ERR_SerialError,
        GT_BuzzerLampLED,
        GT_BuzzerLampLED0,
        GT_GateActionMode,
        GT_IOEvent,
        GT_PyroelectricSensor,
        GT_ReadAutoPOL,
        GT_Reset,
        GT_SettingInformation,
        GT_StoreAutoPOL_WriteEEPROM,
        GT_VoiceVolume,
        G_AntiCollision1,
        G_AntiCollision2,
        G_AntiCollision3,
        G_EndSKTypeAEDLoop,
        G_HaltA,
        G_P2IS14443TypeAThroughCommand,
        G_P2IS18092FelicaThroughCommand,
        G_P2IS18092FelicaThroughCommandSwitchSpeed,
        G_Polling,
        G_PollingForHTO,
        G_PollingLegacy,
        G_PollingOff,
        G_RFReaderConfig,
        G_RFReaderReset,
        G_ReadNFCType2,
        G_Select1,
        G_Select2,
        G_Select3,
        G_Sense,
        G_StartSKTypeAEDLoop,
        G_WriteNFCType2,
        HF_ReadWithoutEncryption,
        HF_WriteWithoutEncryption,
        I_AFI_Validate,
        I_Common_GetSecurityStatus,
        I_Custom_CheckData,
        I_Custom_Destroy,
        I_Custom_LockData,
        I_Custom_ReadData,
        I_Custom_ResetDestroy,
        I_Custom_SetAccConfig,
        I_Custom_SetDestroy,
        I_EM_DSFID_Check4BBlock,
        I_EM_DSFID_Check4xByte,
        I_EM_DSFID_CheckData,
        I_EM_DSFID_Destroy,
        I_EM_DSFID_ReadBlockStatus,
        I_EM_DSFID_ReadData,
        I_EM_DSFID_ReadSecurityStatus,
        I_EM_DSFID_ReadWordData,
        I_EM_DSFID_ResetDestroy,
        I_EM_DSFID_SetAccConfig,
        I_ExtendedGetMultipleBlockSecurityStatus,
        I_ExtendedGetSystemInfo,
        I_ExtendedLockBlock,
        I_ExtendedReadMultipleBlocks,
        I_ExtendedReadSingleBlock,
        I_ExtendedWriteMultipleBlocks,
        I_ExtendedWriteSingleBlock,
        I_FastExtendedReadMultipleBlocks,
        I_LockBlock,
        I_LockPrivacyMode,
        I_LockTag,
        I_ManageFSKMode,
        I_NXP_FastInventoryRead,
        I_NXP_FastInventoryRead_QT,
        I_NXP_InventoryRead,
        I_NXP_InventoryRead_QT,
        I_NXP_ProtectPage,
        I_NXP_ReadSignature,
        I_NXP_ReadSysInfo,
        I_NXP_ReadU64SP,
        I_NXP_ResetU64Destroy,
        I_NXP_SetEAS,
        I_NXP_SetU64Destroy,
        I_NXP_U64Destroyed2EAS,
        I_P2IS1693ThroughCommand,
        I_ReadBuffer,
        I_ReadMBPS,
        I_ReadPasswordProtection,
        I_ReadRN,
        I_ST_AreaWP,
        I_ST_Custom_Continuous,
        I_ST_Custom_ContinuousUnsync,
        I_ST_EASAlarm,
        I_ST_EASCustomParamAlarmOn,
        I_ST_EASParamAlarmOn,
        I_ST_EndEHCmd,
        I_ST_GetEASID,
        I_ST_GetEASID_Unsync,
        I_ST_GetEASSequence,
        I_ST_GetEHCfgInfo,
        I_ST_GetEHCtrl,
        I_ST_InitEHCmd,
        I_ST_ReadBlocks,
        I_ST_ReadFixWord,
        I_ST_ReadRewritableWord,
        I_ST_ResetEASSequence,
        I_ST_SetEHCfg,
        I_ST_SetEHCtrl,
        I_ST_StartEHCmd,
        I_ST_SysInfo,
        I_ST_WriteFixWord,
        I_ST_WriteFixWord_Sync,
        I_ST_WriteFixWord_Unsync,
        I_ST_WriteRewritableWord,
        I_ST_WriteRewritableWord_Sync,
        I_ST_WriteRewritableWord_Unsync,
        I_SelProtocol,
        I_SetAFIForVerify,
        I_SetFSKMode,
        I_SetLRMode,
        I_SetReadPassword,
        I_SetWritePassword,
        I_UserPasswordProtection,
        MIFARE_Auth,
        MIFARE_Read,
        MIFARE_Request,
        MIFARE_Select,
        MIFARE_Transfer,
        MIFARE_ValueOp,
        MIFARE_Write,
        RFC15693_CUSTOM_SETTING,
        RFC15693_GET_SYSTEM_INFORMATION,
        RFC15693_INVENTORY2,
        RFC15693_INVENTORY3,
        RFC15693_LOCK_AFI,
        RFC15693_LOCK_DSFID,
        RFC15693_LOCK_SINGLE_BLOCK,
        RFC15693_READ_MULTIPLE_BLOCKS,
        RFC15693_READ_MULTIPLE_BLOCKS_PROTECT_INFORMATION,
        RFC15693_READ_SINGLE_BLOCK,
        RFC15693_RESET_TO_READY,
        RFC15693_SELECT,
        RFC15693_SET_BFREQ_MODE,
        RFC15693_TAG_SENS,
        RFC15693_WRITE_AFI,
        RFC15693_WRITE_DSFID,
        RFC15693_WRITE_MULTIPLE_BLOCKS,
        RFC15693_WRITE_SINGLE_BLOCK,
        RFC_ANTENNA_No,
        RFC_ANTICOLISION_MODE,
        RFC_BUZZER,
        RFC_CARD_DETECTION_SETTING,
        RFC_CARD_DETECTION_START,
        RFC_CD_MARGIN_RANGE,
        RFC_CMD_BAUDRATE_CHANGE,
        RFC_CURRENT_UID,
        RFC_ECHO_CHECK,
        RFC_ERASE_READERWRITER_STORED_UID,
        RFC_IO_EX_SETTING,
        RFC_IO_SETTING,
        RFC_ISO15693_AFI,
        RFC_PowerState,
        RFC_READERWRITER_STORED_CARDINFO,
        RFC_READERWRITER_STORED_UID,
        RFC_READERWRITER_STORED_UID_NUM,
        RFC_READER_MODEL,
        RFC_READER_MODEL_GEN,
        RFC_READER_ROM_VERSION,
        RFC_READER_STATE,
        RFC_RESET,
        RFC_RF_CARRIER_SETTING,
        RFC_RF_COMMUNICATION,
        RFC_RSSI,
        RFC_S6700_COMPATIBILITIY_MODE,
        RFC_SERIAL_BAUDRATE,
        RFC_TAG_INFO,
        RSV1H1S1,
        RSV1H1S2,
        RSV1H1S3,
        RSV1H1S4,
        RSV1H1S5,
        RSV1H1S6,
        RSV1H1S7,
        RSV1H1S8,
        RSV1H1S9,
        RSV1H2S1,
        RSV1H2S2,
        RSV1H2S3,
        RSV1H2S5,
        RSV1H2S6,
        RSV1H2S7,
        RSV1H2S8,
        RSV1H2S9,
        RSV1H2SA,
        RSV1H3S1,
        RSV1H3S2,
        RSV1H3S5,
        RSV1H3S6,
        RSV1H3S7,
        SB01_GetAddr,
        SB01_GetBattType,
        SB01_GetCharge,
        SB01_GetDevClass,
        SB01_GetDevID,
        SB01_GetDevName,
        SB01_GetFirmVer,
        SB01_GetPowerOff,
        SB01_ReadBattVolt,
        SB01_SetCharge,
        SET_AutoPOL_POLTime,
        SET_AutoPOL_WriteFlashROM,
        SET_TG_CONTINUOUS_READ,
        STK_I2C_Init,
        STK_I2C_Send,
        SYS_GetConnectDetectStatus,
        SYS_GetConnectRWStatus,
        SYS_GetConnectRWStatus2,
        SYS_GetROMVersion,
        SYS_GetROMVersion_DBG,
        SYS_GetROMVersion_DBG2,
        SYS_GetStatus,
        TEST_ASEL,
        TEST_USERDATA,
        TRF796X_DirectCommandI,
        Unknown_CD_Detect,
    }

    public enum TR3_SendData
    {
        // 0: user data only (settings "0", mode bit 7 clear)
        Key_Board = 0,
        SendData_NotSend = 0,
        UserOnly = 0,
        // 1: user data + UID (settings "1", mode bit 7 set)
        SendData_Send = 1,
        USERDATA_UID = 1,
        // no counterpart in the other versions: values of their own
        AlldataLogSend = 2,
    }

    public enum TR3_SerialSpd
    {
        // 0: 9600 bps
        bps_9600 = 0,
        SerialSpd_9600 = 0,
        serialspd_9600bps = 0,
        Spd_9600 = 0,
        Speed_9600 = 0,
        SSPD_9600 = 0,
        // 1: 19200 bps
        bps_19200 = 1,
        SerialSpd_19200 = 1,
        serialspd_19200bps = 1,
        spd019k = 1,
        Spd_19200 = 1,
        Speed_19200 = 1,
        SSPD_19200 = 1,
        // 2: 38400 bps
        bps_38400 = 2,
        SerialSpd_38400 = 2,
        serialspd_38400bps = 2,
        Spd_38400 = 2,
        Speed_38400 = 2,
        SSPD_38400 = 2,
        // 3: 115200 bps
        bps_115200 = 3,
        SerialSpd_115200 = 3,
        serialspd_115200bps = 3,
        Spd_115200 = 3,
        Speed_115200 = 3,
        SSPD_115200 = 3,
    }

    public enum TR3_UseBuzzer
    {
        // 0: no buzzer (settings "0", mode bit 6 clear)
        BUZZER_OFF = 0,
        BuzzOFF = 0,
        NoBuzzer = 0,
        TR3_UseBuzzer_No = 0,
        UseBuzzer_NotUse = 0,
        // 1: buzzer (settings "1", mode bit 6 set)
        BUZZER_EXECUTION = 1,
        Enable = 1,
        UseBuzzer_USE = 1,
        // no counterpart in the other versions: values of their own
        NoDelay = 2,
    }

    public enum TypeAThroughCmdType
    {
        // 0: settings "0"
        THOUGH_SEND_MIFARE_ULTRALIGHT_SEND = 0,
        TransmitAnticollision_frame = 0,
        TYPEA_READ = 0,
        // 1: settings "1"
        CommandDirectly = 1,
        THOUGH_SEND_NTAG203_AUTHENTICATH_SEND = 1,
        TYPEA_SHORTFLAME = 1,
        // 2: settings "2"
        ISO14443_3_Command = 2,
        THOUGH_SEND_NTAG203_GET_VERSION_SEND = 2,
        TYPEA_READ_BIT = 2,
        // 3: settings "3"
        ISO14443_4_Command = 3,
        THOUGH_SEND_NTAG203_READ_CNT_SEND = 3,
        TYPEA_WRITE_BIT = 3,
        // 4: settings "4"
        THOUGH_SEND_FELICA_REQC_COMMAND_SEND = 4,
        TransmitRT = 4,
        TYPEA_READ_WRITE = 4,
        // no counterpart in the other versions: values of their own
        Send = 5,
        Transmit = 6,
    }

    public enum TypeBThroughCmdType
    {
        // 0: settings "0"
        CmdOnlyType = 0,
        ISO14443BWITHOUTCRC = 0,
        Read = 0,
        // 1: settings "1"
        CmdPlus3BytesType = 1,
        ISO14443BCRC = 1,
        Read2 = 1,
        // 2: settings "2"
        CmdFullDataTpye = 2,
        ISO14443BWITHTIME = 2,
        Write = 2,
    }
}
