// Stand-in input dialogs of the absent TR3NET2008Lib for the reader's action mode and settings,
// working forms like the others of Dialogs.cs: one entry per member of their ctrlDATA.
namespace TR3NET2008Lib
{
    /// <summary>
    /// Each dialog here is DataDialog plus one ctrlDATA field. The one-enum structs give a single
    /// drop-down that lists every name of that enum, aliases included.
    /// </summary>
    public class TR3DlgRWActionMode : DataDialog
    {
        public RWActionModeInfo ctrlDATA;
    }

    public class TR3DlgRFTagMode : DataDialog
    {
        public RFTagModeInfo ctrlDATA;
    }

    public class TR3DlgRDLoopCmd : DataDialog
    {
        public RDLoopCmdInfo ctrlDATA;
    }

    public struct AntiColModeInfo { public TR3_AntiColMode AntiColMode; }
    public class TR3DlgAntiColMode : DataDialog
    {
        public AntiColModeInfo ctrlDATA;
    }

    public struct RFCarrierSettingInfo { public TR3_RFCarrierSettingType RFCarrierSetting; }
    public class TR3DlgRFCarrierSetting : DataDialog
    {
        public RFCarrierSettingInfo ctrlDATA;
    }

    public struct RFCommunicationInfo { public TR3_RFCommunication RFCommunication; }
    public class TR3DlgRFCommunication : DataDialog
    {
        public RFCommunicationInfo ctrlDATA;
    }

    public struct S6700CompModeInfo { public TR3_S6700CompMode S6700CompMode; }
    public class TR3DlgS6700CompMode : DataDialog
    {
        public S6700CompModeInfo ctrlDATA;
    }

    public class TR3DlgIO01Value : DataDialog
    {
        public IOPortInfo ctrlDATA;
    }

    public class TR3DlgIO02Value : DataDialog
    {
        public ExIOPortInfo ctrlDATA;
    }

    public class TR3DlgAutoRDParam : DataDialog
    {
        public AutoRDParamInfo ctrlDATA;
    }

    public class TR3DlgCDParam : DataDialog
    {
        public CDParamInfo ctrlDATA;
    }
}
