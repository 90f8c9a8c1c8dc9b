// Stand-in dialogs for the password entries of the reader maker's custom commands and the Tag-it
// HF-I Pro commands: working forms like the others of Dialogs.cs (one field per ctrlDATA member).
namespace TR3NET2008Lib
{
    /// <summary>A password ID and its four password bytes.</summary>
    public class TKYDlgPassword : DataDialog
    {
        public enum dlgtype
        {
            TKY_SendPassword,
            TKY_WritePassword,
            HFIPro_Kill,
        }
        public NXP_WritePasswordInfo ctrlDATA;
        public TKYDlgPassword(TKYDlgPassword.dlgtype p0) : base(p0) { }
    }

    /// <summary>A password ID.</summary>
    public class TKYDlgPassID : DataDialog
    {
        public enum dlgtype
        {
            TKY_SetPassword,
            TKY_LockPassword,
        }
        public NXP_LockPasswordInfo ctrlDATA;
        public TKYDlgPassID(TKYDlgPassID.dlgtype p0) : base(p0) { }
    }

    /// <summary>A password and the block and data of a write.</summary>
    public class TKYDlgWriteSingleBlockPwd : DataDialog
    {
        public NXP_WritePasswordInfo ctrlDATA_Password;
        public WriteInputInfo ctrlDATA;
    }
}
