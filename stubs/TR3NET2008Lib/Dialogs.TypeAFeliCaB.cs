// Stand-in for the input dialogs of the absent TR3NET2008Lib that the ISO14443 Type A, Mifare
// Classic, FeliCa and Type B commands show: working forms over their ctrlDATA (see DataDialog).
namespace TR3NET2008Lib
{
    /// <summary>
    /// Each dialog here is DataDialog plus one ctrlDATA field. A dlgtype given to TR3DlgMifareCmd
    /// or TR3DlgFelica3DES only names the window, so all kinds show the same fields.
    /// </summary>
    public class TR3DlgTypeAThroughCmd : DataDialog
    {
        public TypeAThroughCmdInfo ctrlDATA;
    }

    public class TR3DlgMifareCmd : DataDialog
    {
        public enum dlgtype
        {
            AuthRead,
            AuthWrite,
            AuthValue,
            AuthWriteValue,
            InitKey,
            SetKey,
            Authentication,
            Authentication2,
            Read,
            Write,
            Value,
        }
        public MifareCmdParamInfo ctrlDATA;
        public TR3DlgMifareCmd(TR3DlgMifareCmd.dlgtype p0) : base(p0) { }
    }

    public class TR3DlgFelicaThroughCmd : DataDialog
    {
        public FelicaThroughCmdInfo ctrlDATA;
    }

    public class TR3DlgFelicaReadInput : DataDialog
    {
        public FelicaReadInputInfo ctrlDATA;
    }

    public class TR3DlgFelicaWriteInput : DataDialog
    {
        public FelicaWriteInputInfo ctrlDATA;
    }

    public class TR3DlgFelica3DES : DataDialog
    {
        public enum dlgtype
        {
            IntAuthMAC,
            IntAuthMAC_A,
            ExtAuth,
            MutAuth,
            MacRead,
            MacWrite,
        }
        public Felica3DESInfo ctrlDATA;
        public TR3DlgFelica3DES(TR3DlgFelica3DES.dlgtype p0) : base(p0) { }
    }

    public class TR3DlgATTRIB : DataDialog
    {
        public ATTRIBInfo ctrlDATA;
    }

    public class TR3DlgTypeBThroughCmd : DataDialog
    {
        public TypeBThroughCmdInfo ctrlDATA;
    }
}
