/*
 * Holds the TR3RWManager's settings as one backing field per command or device area, each exposed
 * through a property whose getter returns the field and whose setter overwrites it. Field
 * initializers set every field first: most take default(T), and a group of through-command, EPC,
 * Mifare, ATTRIB, NDEF and application settings are built with new. The constructor then fixes the
 * settings file path in m_filePath from GetCurrentDirectory and calls InitializeStructure. That
 * order means InitializeStructure sees both the initial field values and the finished path.
 */
using System.Windows.Forms;
using RF_CommonLib;
using TR3NET2008Lib;

namespace TR3RWManager
{
    internal partial class xmlTR3RWManager
    {
        /// <summary>
        /// Settings file location, assigned once in the constructor by joining the result of
        /// GetCurrentDirectory, a backslash and TR3RWManager.xml. It holds null until that
        /// assignment runs.
        /// </summary>
        private string m_filePath;
        /// <summary>
        /// Every property here has the same shape: the getter hands back the backing field as
        /// stored, and the setter replaces it with the given value. There is no validation, null
        /// check, merging or change notification, so whatever a caller assigns is exactly what
        /// later readers get.
        /// </summary>
        public ApplicationInfo Application
        {
            get
            {
                return m_Application;
            }

            set
            {
                m_Application = value;
            }
        }

        /// <summary>
        /// RWInterface is backed by a field initialized with default(RWInterfaceInfo), so until a
        /// setter or other code assigns it, the getter returns that type's default value rather
        /// than a constructed instance.
        /// </summary>
        public RWInterfaceInfo RWInterface
        {
            get
            {
                return m_RWInterface;
            }

            set
            {
                m_RWInterface = value;
            }
        }

        public WriteOneByteInfo WriteOneByte
        {
            get
            {
                return m_WriteOneByte;
            }

            set
            {
                m_WriteOneByte = value;
            }
        }

        public CurUIDInfo CurUID
        {
            get
            {
                return m_CurUID;
            }

            set
            {
                m_CurUID = value;
            }
        }

        public CtrlLEDInfo CtrlLED
        {
            get
            {
                return m_CtrlLED;
            }

            set
            {
                m_CtrlLED = value;
            }
        }

        public CtrlBuzzerInfo CtrlBuzzer
        {
            get
            {
                return m_CtrlBuzzer;
            }

            set
            {
                m_CtrlBuzzer = value;
            }
        }

        public CtrlLEDBuzzerInfo CtrlLEDBuzzer
        {
            get
            {
                return m_CtrlLEDBuzzer;
            }

            set
            {
                m_CtrlLEDBuzzer = value;
            }
        }

        /// <summary>
        /// RWActionMode and RFTagMode are independent fields; assigning one has no effect on the
        /// other, since no setter here touches any field but its own.
        /// </summary>
        public RWActionModeInfo RWActionMode
        {
            get
            {
                return m_RWActionMode;
            }

            set
            {
                m_RWActionMode = value;
            }
        }

        public RFTagModeInfo RFTagMode
        {
            get
            {
                return m_RFTagMode;
            }

            set
            {
                m_RFTagMode = value;
            }
        }

        public CDParamInfo CDParam
        {
            get
            {
                return m_CDParam;
            }

            set
            {
                m_CDParam = value;
            }
        }

        public ReadInputInfo ReadInput
        {
            get
            {
                return m_ReadInput;
            }

            set
            {
                m_ReadInput = value;
            }
        }

        public WriteInputInfo WriteInput
        {
            get
            {
                return m_WriteInput;
            }

            set
            {
                m_WriteInput = value;
            }
        }

        /// <summary>
        /// WriteInputBinary uses the same WriteInputInfo type as WriteInput but has its own field,
        /// m_WriteInputBinary. A value assigned through one property is never seen through the
        /// other, so callers must pick the property for the variant they mean.
        /// </summary>
        public WriteInputInfo WriteInputBinary
        {
            get
            {
                return m_WriteInputBinary;
            }

            set
            {
                m_WriteInputBinary = value;
            }
        }

        public LockInputInfo LockInput
        {
            get
            {
                return m_LockInput;
            }

            set
            {
                m_LockInput = value;
            }
        }

        public WriteMultiBlockInfo WriteMultiBlock
        {
            get
            {
                return m_WriteMultiBlock;
            }

            set
            {
                m_WriteMultiBlock = value;
            }
        }

        /// <summary>
        /// WriteMultiBlockBinary shares the WriteMultiBlockInfo type with WriteMultiBlock but is
        /// stored in the separate field m_WriteMultiBlockBinary. The two stay independent in the
        /// same way as the WriteInput pair.
        /// </summary>
        public WriteMultiBlockInfo WriteMultiBlockBinary
        {
            get
            {
                return m_WriteMultiBlockBinary;
            }

            set
            {
                m_WriteMultiBlockBinary = value;
            }
        }

        public SimpleWriteInfo SimpleWrite
        {
            get
            {
                return m_SimpleWrite;
            }

            set
            {
                m_SimpleWrite = value;
            }
        }

        /// <summary>
        /// SimpleWriteBinary and SimpleWrite both use SimpleWriteInfo yet are backed by different
        /// fields. Setting either one leaves the other unchanged.
        /// </summary>
        public SimpleWriteInfo SimpleWriteBinary
        {
            get
            {
                return m_SimpleWriteBinary;
            }

            set
            {
                m_SimpleWriteBinary = value;
            }
        }

        public RDLoopCmdInfo RDLoopCmd
        {
            get
            {
                return m_RDLoopCmd;
            }

            set
            {
                m_RDLoopCmd = value;
            }
        }

        public RepeatCmdInfo RepeatCmd
        {
            get
            {
                return m_RepeatCmd;
            }

            set
            {
                m_RepeatCmd = value;
            }
        }

        public DirectInputInfo DirectInput
        {
            get
            {
                return m_DirectInput;
            }

            set
            {
                m_DirectInput = value;
            }
        }

        public SetByteInfo SetByte
        {
            get
            {
                return m_SetByte;
            }

            set
            {
                m_SetByte = value;
            }
        }

        /// <summary>
        /// The setter replaces the whole LANConfPsw value at once. Nothing here copies individual
        /// members across or compares the old value with the new one.
        /// </summary>
        public LANConfPswInfo LANConfPsw
        {
            get
            {
                return m_LANConfPsw;
            }

            set
            {
                m_LANConfPsw = value;
            }
        }

        public LANInitialConfInfo LANInitialConf
        {
            get
            {
                return m_LANInitialConf;
            }

            set
            {
                m_LANInitialConf = value;
            }
        }

        public GateActionModeInfo GateActionMode
        {
            get
            {
                return m_GateActionMode;
            }

            set
            {
                m_GateActionMode = value;
            }
        }

        public BuzzerLampLEDRerayInfo BuzzerLampLEDReray
        {
            get
            {
                return m_BuzzerLampLEDReray;
            }

            set
            {
                m_BuzzerLampLEDReray = value;
            }
        }

        public GateReadCountInfo GateReadCount
        {
            get
            {
                return m_GateReadCount;
            }

            set
            {
                m_GateReadCount = value;
            }
        }

        public GateWriteCountInfo GateWriteCount
        {
            get
            {
                return m_GateWriteCount;
            }

            set
            {
                m_GateWriteCount = value;
            }
        }

        public SoundLampInfo SoundLamp
        {
            get
            {
                return m_SoundLamp;
            }

            set
            {
                m_SoundLamp = value;
            }
        }

        /// <summary>
        /// ISO15693ThroughCmd is backed by a field created with new, so right after construction it
        /// returns a constructed instance rather than a default value.
        /// </summary>
        public ISO15693ThroughCmdInfo ISO15693ThroughCmd
        {
            get
            {
                return m_ISO15693ThroughCmd;
            }

            set
            {
                m_ISO15693ThroughCmd = value;
            }
        }

        public NXP_SetPasswordInfo NXP_SetPassword
        {
            get
            {
                return m_NXP_SetPassword;
            }

            set
            {
                m_NXP_SetPassword = value;
            }
        }

        public NXP_WritePasswordInfo NXP_WritePassword
        {
            get
            {
                return m_NXP_WritePassword;
            }

            set
            {
                m_NXP_WritePassword = value;
            }
        }

        public NXP_LockPasswordInfo NXP_LockPassword
        {
            get
            {
                return m_NXP_LockPassword;
            }

            set
            {
                m_NXP_LockPassword = value;
            }
        }

        public NXP_ProtectPageInfo NXP_ProtectPage
        {
            get
            {
                return m_NXP_ProtectPage;
            }

            set
            {
                m_NXP_ProtectPage = value;
            }
        }

        /// <summary>
        /// NXP_ProtectPage2 has its own type, NXP_ProtectPageInfo2, distinct from the
        /// NXP_ProtectPageInfo used by NXP_ProtectPage. A value of one cannot be assigned to the
        /// other property.
        /// </summary>
        public NXP_ProtectPageInfo2 NXP_ProtectPage2
        {
            get
            {
                return m_NXP_ProtectPage2;
            }

            set
            {
                m_NXP_ProtectPage2 = value;
            }
        }

        public NXP_LockPageProtectionConditionInfo NXP_LockPageProtectionCondition
        {
            get
            {
                return m_NXP_LockPageProtectionCondition;
            }

            set
            {
                m_NXP_LockPageProtectionCondition = value;
            }
        }

        public NXP_WriteEASIDInfo NXP_WriteEASID
        {
            get
            {
                return m_NXP_WriteEASID;
            }

            set
            {
                m_NXP_WriteEASID = value;
            }
        }

        public NXP_InventoryReadInfo NXP_InventoryRead
        {
            get
            {
                return m_NXP_InventoryRead;
            }

            set
            {
                m_NXP_InventoryRead = value;
            }
        }

        public NXP_EASAlarmInfo NXP_EASAlarm
        {
            get
            {
                return m_NXP_EASAlarm;
            }

            set
            {
                m_NXP_EASAlarm = value;
            }
        }

        public NXP_CertificationInfo NXP_Certification
        {
            get
            {
                return m_NXP_Certification;
            }

            set
            {
                m_NXP_Certification = value;
            }
        }

        public NXP_WritePasswordAllInfo NXP_WritePasswordAll
        {
            get
            {
                return m_NXP_WritePasswordAll;
            }

            set
            {
                m_NXP_WritePasswordAll = value;
            }
        }

        public NXP_CountPresetInfo NXP_CountPreset
        {
            get
            {
                return m_NXP_CountPreset;
            }

            set
            {
                m_NXP_CountPreset = value;
            }
        }

        /// <summary>
        /// TypeAThroughCmd, FelicaThroughCmd and TypeBThroughCmd are all backed by fields built
        /// with new, unlike REQC, REQB and the Felica read, write and 3DES settings, which start
        /// from default(T).
        /// </summary>
        public TypeAThroughCmdInfo TypeAThroughCmd
        {
            get
            {
                return m_TypeAThroughCmd;
            }

            set
            {
                m_TypeAThroughCmd = value;
            }
        }

        public MifareCmdParamInfo MifareCmdParam
        {
            get
            {
                return m_MifareCmdParam;
            }

            set
            {
                m_MifareCmdParam = value;
            }
        }

        public REQCInfo REQC
        {
            get
            {
                return m_REQC;
            }

            set
            {
                m_REQC = value;
            }
        }

        public FelicaThroughCmdInfo FelicaThroughCmd
        {
            get
            {
                return m_FelicaThroughCmd;
            }

            set
            {
                m_FelicaThroughCmd = value;
            }
        }

        public FelicaReadInputInfo FelicaReadInput
        {
            get
            {
                return m_FelicaReadInput;
            }

            set
            {
                m_FelicaReadInput = value;
            }
        }

        public FelicaWriteInputInfo FelicaWriteInput
        {
            get
            {
                return m_FelicaWriteInput;
            }

            set
            {
                m_FelicaWriteInput = value;
            }
        }

        public Felica3DESInfo Felica3DES
        {
            get
            {
                return m_Felica3DES;
            }

            set
            {
                m_Felica3DES = value;
            }
        }

        public REQBInfo REQB
        {
            get
            {
                return m_REQB;
            }

            set
            {
                m_REQB = value;
            }
        }

        public ATTRIBInfo ATTRIB
        {
            get
            {
                return m_ATTRIB;
            }

            set
            {
                m_ATTRIB = value;
            }
        }

        public TypeBThroughCmdInfo TypeBThroughCmd
        {
            get
            {
                return m_TypeBThroughCmd;
            }

            set
            {
                m_TypeBThroughCmd = value;
            }
        }

        /// <summary>
        /// All EPC_ parameter properties, from EPC_SelectCmdParam through
        /// EPC_ChangeConfigWordParam, read fields initialized with new rather than default(T).
        /// </summary>
        public EPC_SelectCmdParamInfo EPC_SelectCmdParam
        {
            get
            {
                return m_EPC_SelectCmdParam;
            }

            set
            {
                m_EPC_SelectCmdParam = value;
            }
        }

        public EPC_InventoryCmdParamInfo EPC_InventoryCmdParam
        {
            get
            {
                return m_EPC_InventoryCmdParam;
            }

            set
            {
                m_EPC_InventoryCmdParam = value;
            }
        }

        public EPC_InventoryReadCmdParamInfo EPC_InventoryReadCmdParam
        {
            get
            {
                return m_EPC_InventoryReadCmdParam;
            }

            set
            {
                m_EPC_InventoryReadCmdParam = value;
            }
        }

        public EPC_ReadParamInfo EPC_ReadParam
        {
            get
            {
                return m_EPC_ReadParam;
            }

            set
            {
                m_EPC_ReadParam = value;
            }
        }

        public EPC_WriteParamInfo EPC_WriteParam
        {
            get
            {
                return m_EPC_WriteParam;
            }

            set
            {
                m_EPC_WriteParam = value;
            }
        }

        public EPC_KillParamInfo EPC_KillParam
        {
            get
            {
                return m_EPC_KillParam;
            }

            set
            {
                m_EPC_KillParam = value;
            }
        }

        public EPC_LockParamInfo EPC_LockParam
        {
            get
            {
                return m_EPC_LockParam;
            }

            set
            {
                m_EPC_LockParam = value;
            }
        }

        public EPC_AccessParamInfo EPC_AccessParam
        {
            get
            {
                return m_EPC_AccessParam;
            }

            set
            {
                m_EPC_AccessParam = value;
            }
        }

        public EPC_BlockWriteParamInfo EPC_BlockWriteParam
        {
            get
            {
                return m_EPC_BlockWriteParam;
            }

            set
            {
                m_EPC_BlockWriteParam = value;
            }
        }

        public EPC_ChangeConfigWordParamInfo EPC_ChangeConfigWordParam
        {
            get
            {
                return m_EPC_ChangeConfigWordParam;
            }

            set
            {
                m_EPC_ChangeConfigWordParam = value;
            }
        }

        public NDEFDlgSPWriteInfo NDEFDlgSPWrite
        {
            get
            {
                return m_NDEFDlgSPWrite;
            }

            set
            {
                m_NDEFDlgSPWrite = value;
            }
        }

        /// <summary>
        /// The ST_ property names are shorter than their types (ST_PresentSecPass for
        /// ST_PresentSectorPasswordInfo, ST_WriteSecPass for ST_WriteSectorPasswordInfo). The
        /// backing fields follow the property names, so search by the property name to find them.
        /// </summary>
        public ST_PresentSectorPasswordInfo ST_PresentSecPass
        {
            get
            {
                return m_ST_PresentSecPass;
            }

            set
            {
                m_ST_PresentSecPass = value;
            }
        }

        public ST_WriteSectorPasswordInfo ST_WriteSecPass
        {
            get
            {
                return m_ST_WriteSecPass;
            }

            set
            {
                m_ST_WriteSecPass = value;
            }
        }

        public ST_LockSectorInfo ST_LockSector
        {
            get
            {
                return m_ST_LockSector;
            }

            set
            {
                m_ST_LockSector = value;
            }
        }

        /// <summary>
        /// m_Application is created with new, so it already holds an ApplicationInfo instance when
        /// the constructor body starts. Most other settings fields are initialized with default(T)
        /// instead.
        /// </summary>
        private ApplicationInfo m_Application = new ApplicationInfo();
        /// <summary>
        /// A field initialized with default(T) holds null if T is a class, or a value with every
        /// member zeroed if T is a struct. It keeps that value until a setter or other code assigns
        /// it.
        /// </summary>
        private RWInterfaceInfo m_RWInterface = default(RWInterfaceInfo);
        private WriteOneByteInfo m_WriteOneByte = default(WriteOneByteInfo);
        private CurUIDInfo m_CurUID = default(CurUIDInfo);
        private CtrlLEDInfo m_CtrlLED = default(CtrlLEDInfo);
        private CtrlBuzzerInfo m_CtrlBuzzer = default(CtrlBuzzerInfo);
        private CtrlLEDBuzzerInfo m_CtrlLEDBuzzer = default(CtrlLEDBuzzerInfo);
        private RWActionModeInfo m_RWActionMode = default(RWActionModeInfo);
        private RFTagModeInfo m_RFTagMode = default(RFTagModeInfo);
        private ReadInputInfo m_ReadInput = default(ReadInputInfo);
        private WriteInputInfo m_WriteInput = default(WriteInputInfo);
        /// <summary>
        /// m_WriteInputBinary gets its own default(WriteInputInfo) value, separate from
        /// m_WriteInput above it, which keeps the two properties independent.
        /// </summary>
        private WriteInputInfo m_WriteInputBinary = default(WriteInputInfo);
        private LockInputInfo m_LockInput = default(LockInputInfo);
        private WriteMultiBlockInfo m_WriteMultiBlock = default(WriteMultiBlockInfo);
        private WriteMultiBlockInfo m_WriteMultiBlockBinary = default(WriteMultiBlockInfo);
        private SimpleWriteInfo m_SimpleWrite = default(SimpleWriteInfo);
        private SimpleWriteInfo m_SimpleWriteBinary = default(SimpleWriteInfo);
        private RDLoopCmdInfo m_RDLoopCmd = default(RDLoopCmdInfo);
        private RepeatCmdInfo m_RepeatCmd = default(RepeatCmdInfo);
        private DirectInputInfo m_DirectInput = default(DirectInputInfo);
        /// <summary>
        /// Created with new, as are m_NDEFDlgSPWrite, m_TypeAThroughCmd, m_FelicaThroughCmd, the
        /// ten m_EPC_ fields, m_MifareCmdParam, m_ATTRIB and m_TypeBThroughCmd. These start as
        /// constructed instances rather than default values.
        /// </summary>
        private ISO15693ThroughCmdInfo m_ISO15693ThroughCmd = new ISO15693ThroughCmdInfo();
        private NXP_SetPasswordInfo m_NXP_SetPassword = default(NXP_SetPasswordInfo);
        private NXP_WritePasswordInfo m_NXP_WritePassword = default(NXP_WritePasswordInfo);
        private NXP_LockPasswordInfo m_NXP_LockPassword = default(NXP_LockPasswordInfo);
        private NXP_ProtectPageInfo m_NXP_ProtectPage = default(NXP_ProtectPageInfo);
        private NXP_LockPageProtectionConditionInfo m_NXP_LockPageProtectionCondition = default(NXP_LockPageProtectionConditionInfo);
        private NXP_WriteEASIDInfo m_NXP_WriteEASID = default(NXP_WriteEASIDInfo);
        private NXP_InventoryReadInfo m_NXP_InventoryRead = default(NXP_InventoryReadInfo);
        private NXP_EASAlarmInfo m_NXP_EASAlarm = default(NXP_EASAlarmInfo);
        private NXP_CertificationInfo m_NXP_Certification = default(NXP_CertificationInfo);
        /// <summary>
        /// The field order here differs from the property order above; m_NXP_ProtectPage2 sits with
        /// the other NXP_ fields but after m_NXP_Certification. Matching is by name, not position.
        /// </summary>
        private NXP_ProtectPageInfo2 m_NXP_ProtectPage2 = default(NXP_ProtectPageInfo2);
        private NXP_WritePasswordAllInfo m_NXP_WritePasswordAll = default(NXP_WritePasswordAllInfo);
        private NXP_CountPresetInfo m_NXP_CountPreset = default(NXP_CountPresetInfo);
        private ST_PresentSectorPasswordInfo m_ST_PresentSecPass = default(ST_PresentSectorPasswordInfo);
        private ST_WriteSectorPasswordInfo m_ST_WriteSecPass = default(ST_WriteSectorPasswordInfo);
        private ST_LockSectorInfo m_ST_LockSector = default(ST_LockSectorInfo);
        private SetByteInfo m_SetByte = default(SetByteInfo);
        private LANConfPswInfo m_LANConfPsw = default(LANConfPswInfo);
        private GateActionModeInfo m_GateActionMode = default(GateActionModeInfo);
        private BuzzerLampLEDRerayInfo m_BuzzerLampLEDReray = default(BuzzerLampLEDRerayInfo);
        private GateReadCountInfo m_GateReadCount = default(GateReadCountInfo);
        private GateWriteCountInfo m_GateWriteCount = default(GateWriteCountInfo);
        private SoundLampInfo m_SoundLamp = default(SoundLampInfo);
        private NDEFDlgSPWriteInfo m_NDEFDlgSPWrite = new NDEFDlgSPWriteInfo();
        /// <summary>
        /// m_ExecReflexive is a plain bool that starts false.
        /// </summary>
        private bool m_ExecReflexive = false;
        private LANInitialConfInfo m_LANInitialConf = default(LANInitialConfInfo);
        private TypeAThroughCmdInfo m_TypeAThroughCmd = new TypeAThroughCmdInfo();
        private REQCInfo m_REQC = default(REQCInfo);
        private FelicaThroughCmdInfo m_FelicaThroughCmd = new FelicaThroughCmdInfo();
        private FelicaReadInputInfo m_FelicaReadInput = default(FelicaReadInputInfo);
        private FelicaWriteInputInfo m_FelicaWriteInput = default(FelicaWriteInputInfo);
        private EPC_SelectCmdParamInfo m_EPC_SelectCmdParam = new EPC_SelectCmdParamInfo();
        private EPC_InventoryCmdParamInfo m_EPC_InventoryCmdParam = new EPC_InventoryCmdParamInfo();
        private EPC_InventoryReadCmdParamInfo m_EPC_InventoryReadCmdParam = new EPC_InventoryReadCmdParamInfo();
        private EPC_ReadParamInfo m_EPC_ReadParam = new EPC_ReadParamInfo();
        private EPC_WriteParamInfo m_EPC_WriteParam = new EPC_WriteParamInfo();
        private EPC_KillParamInfo m_EPC_KillParam = new EPC_KillParamInfo();
        private EPC_LockParamInfo m_EPC_LockParam = new EPC_LockParamInfo();
        private EPC_AccessParamInfo m_EPC_AccessParam = new EPC_AccessParamInfo();
        private EPC_BlockWriteParamInfo m_EPC_BlockWriteParam = new EPC_BlockWriteParamInfo();
        private EPC_ChangeConfigWordParamInfo m_EPC_ChangeConfigWordParam = new EPC_ChangeConfigWordParamInfo();
        private MifareCmdParamInfo m_MifareCmdParam = new MifareCmdParamInfo();
        private REQBInfo m_REQB = default(REQBInfo);
        private ATTRIBInfo m_ATTRIB = new ATTRIBInfo();
        private TypeBThroughCmdInfo m_TypeBThroughCmd = new TypeBThroughCmdInfo();
        private Felica3DESInfo m_Felica3DES = default(Felica3DESInfo);
        private CDParamInfo m_CDParam = default(CDParamInfo);

        /// <summary>
        /// Field initializers run before this constructor body. By the time InitializeStructure is
        /// called, every settings field already holds its new or default value and m_filePath has
        /// been assigned.
        /// </summary>
        public xmlTR3RWManager()
        {
            // The path is built by string concatenation with a literal backslash separator. For
            // example, if GetCurrentDirectory returns C:\App, m_filePath becomes
            // C:\App\TR3RWManager.xml.
            m_filePath = GetCurrentDirectory() + @"\TR3RWManager.xml";
            // InitializeStructure runs after the path assignment, so it can use m_filePath.
            // Swapping these two lines would leave m_filePath null during that call.
            InitializeStructure();
        }
    }
}
