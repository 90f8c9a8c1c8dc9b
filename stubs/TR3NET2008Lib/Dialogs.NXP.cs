// Stand-in for the input dialogs of the NXP ICODE custom commands of the absent TR3NET2008Lib:
// working forms (DataDialog) over the NXP_* settings sections that FrmMain keeps.
namespace TR3NET2008Lib
{
    /// <summary>
    /// Each dialog here is DataDialog plus one ctrlDATA field, which DataDialog finds by reflection
    /// on load. A dlgtype passed to a constructor only reaches the window title, because none of
    /// these classes overrides Shows or CheckData.
    /// </summary>
    public class NXPDlgInventoryRead : DataDialog
    {
        public enum dlgtype
        {
            InventoryRead,
            FastInventoryRead,
            InventoryPageRead,
            FastInventoryPageRead,
        }
        public NXP_InventoryReadInfo ctrlDATA;
        public NXPDlgInventoryRead(NXPDlgInventoryRead.dlgtype p0) : base(p0) { }
    }

    public class NXPDlgEASAlarm : DataDialog
    {
        public NXP_EASAlarmInfo ctrlDATA;
    }

    public class NXPDlgWriteEASID : DataDialog
    {
        public NXP_WriteEASIDInfo ctrlDATA;
    }

    /// <summary>A password with its ID and the random number it is sent with.</summary>
    public class NXPDlgSetPassword : DataDialog
    {
        public enum dlgtype
        {
            SetPassword,
            Destroy,
            EnablePrivacy,
            PrivacyModeReset,
        }
        public NXP_SetPasswordInfo ctrlDATA;
        public NXPDlgSetPassword(NXPDlgSetPassword.dlgtype p0) : base(p0) { }
    }

    public class NXPDlgWritePassword : DataDialog
    {
        public NXP_WritePasswordInfo ctrlDATA;
    }

    public class NXPDlgLockPassword : DataDialog
    {
        public NXP_LockPasswordInfo ctrlDATA;
    }

    public class NXPDlgProtectPage : DataDialog
    {
        public NXP_ProtectPageInfo ctrlDATA;
    }

    public class NXPDlgProtectPage2 : DataDialog
    {
        public NXP_ProtectPageInfo2 ctrlDATA;
    }

    public class NXPDlgLockPageProtectionCondition : DataDialog
    {
        public NXP_LockPageProtectionConditionInfo ctrlDATA;
    }

    public class NXPDlgCertification : DataDialog
    {
        public NXP_CertificationInfo ctrlDATA;
    }

    public class NXPDlgWritePasswordAll : DataDialog
    {
        public NXP_WritePasswordAllInfo ctrlDATA;
    }

    public class NXPDlgCountPreset : DataDialog
    {
        public enum dlgtype
        {
            CountIncrement,
            CountPreset,
        }
        public NXP_CountPresetInfo ctrlDATA;
        public NXPDlgCountPreset(NXPDlgCountPreset.dlgtype p0) : base(p0) { }
    }
}
