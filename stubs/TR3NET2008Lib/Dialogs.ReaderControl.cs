// Stand-in for the input dialogs of the absent TR3NET2008Lib that the reader control and gate
// menus show: working forms over their ctrlDATA (DataDialog, Dialogs.cs).
namespace TR3NET2008Lib
{
    public class TR3DlgCurrentUID : DataDialog
    {
        public CurUIDInfo ctrlDATA;
    }

    public class TR3DlgCtrlLED : DataDialog
    {
        public CtrlLEDInfo ctrlDATA;
    }

    public class TR3DlgCtrlBuzzer : DataDialog
    {
        public CtrlBuzzerInfo ctrlDATA;
    }

    public class TR3DlgCtrlLEDBuzzer : DataDialog
    {
        public CtrlLEDBuzzerInfo ctrlDATA;
    }

    public class TR3DlgSB01Params : DataDialog
    {
        public SB01ParamsInfo ctrlDATA;
    }

    public class TR3DlgGateActionMode : DataDialog
    {
        public GateActionModeInfo ctrlDATA;
    }

    public class TR3DlgBuzzerLampLEDReray : DataDialog
    {
        public BuzzerLampLEDRerayInfo ctrlDATA;
    }

    public class TR3DlgGateWriteCount : DataDialog
    {
        public GateWriteCountInfo ctrlDATA;
    }

    public class TR3DlgGateReadCount : DataDialog
    {
        public GateReadCountInfo ctrlDATA;
    }

    public class TR3DlgSoundLamp : DataDialog
    {
        public SoundLampInfo ctrlDATA;
    }
}
