// Stand-in for the EPC (UHF) command methods of the absent TR3NET2008Lib.TR3RWController: each
// sends its parameters to the reader (TR3RWController.cs).
namespace TR3NET2008Lib
{
    public partial class TR3RWController
    {
        public TR3_CommandResult EPC_GetAutoReadParam() { return Exec("EPC_GetAutoReadParam"); }
        public TR3_CommandResult EPC_SetAutoReadParam(EPC_InventoryReadCmdParamInfo param) { return Exec("EPC_SetAutoReadParam", param); }
        public TR3_CommandResult EPC_GetSelectCmdParam() { return Exec("EPC_GetSelectCmdParam"); }
        public TR3_CommandResult EPC_SetSelectCmdParam(EPC_SelectCmdParamInfo param) { return Exec("EPC_SetSelectCmdParam", param); }
        public TR3_CommandResult EPC_Select(EPC_SelectCmdParamInfo param) { return Exec("EPC_Select", param); }
        public TR3_CommandResult EPC_Inventory(EPC_InventoryCmdParamInfo param) { return Exec("EPC_Inventory", param); }
        public TR3_CommandResult EPC_InventoryRead(EPC_InventoryReadCmdParamInfo param) { return Exec("EPC_InventoryRead", param); }
        public TR3_CommandResult EPC_Read(EPC_ReadParamInfo param) { return Exec("EPC_Read", param); }
        public TR3_CommandResult EPC_Write(EPC_WriteParamInfo param, byte[] data) { return Exec("EPC_Write", param, data); }
        public TR3_CommandResult EPC_BlockWrite(EPC_BlockWriteParamInfo param, byte[] data) { return Exec("EPC_BlockWrite", param, data); }
        public TR3_CommandResult EPC_Access(EPC_AccessParamInfo param) { return Exec("EPC_Access", param); }
        public TR3_CommandResult EPC_Lock(EPC_LockParamInfo param) { return Exec("EPC_Lock", param); }
        public TR3_CommandResult EPC_Kill(EPC_KillParamInfo param) { return Exec("EPC_Kill", param); }
        public TR3_CommandResult EPC_ChangeConfigWord(EPC_ChangeConfigWordParamInfo param) { return Exec("EPC_ChangeConfigWord", param); }
    }
}
