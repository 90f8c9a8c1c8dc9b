// Stand-in for the EPC command dialogs of the absent TR3NET2008Lib: working forms (DataDialog)
// that edit the parameters of one EPC command in their ctrlDATA.
namespace TR3NET2008Lib
{
    public class EPCDlgSelectCmdParam : DataDialog
    {
        public enum dlgtype { Select, SetSelectCmdParam }
        public EPC_SelectCmdParamInfo ctrlDATA;
        public EPCDlgSelectCmdParam(EPCDlgSelectCmdParam.dlgtype p0) : base(p0) { }
    }

    public class EPCDlgRead : DataDialog
    {
        public EPC_ReadParamInfo ctrlDATA;
    }

    public class EPCDlgWrite : DataDialog
    {
        public EPC_WriteParamInfo ctrlDATA;
    }

    public class EPCDlgBlockWrite : DataDialog
    {
        public EPC_BlockWriteParamInfo ctrlDATA;
    }

    public class EPCDlgAccess : DataDialog
    {
        public EPC_AccessParamInfo ctrlDATA;
    }

    public class EPCDlgLock : DataDialog
    {
        public EPC_LockParamInfo ctrlDATA;
    }

    public class EPCDlgKill : DataDialog
    {
        public EPC_KillParamInfo ctrlDATA;
    }

    public class EPCDlgChangeConfigWord : DataDialog
    {
        public EPC_ChangeConfigWordParamInfo ctrlDATA;
    }
}
