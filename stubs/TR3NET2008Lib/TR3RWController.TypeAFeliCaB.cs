// Stand-in for the ISO14443 Type A, Mifare Classic, FeliCa and ISO14443 Type B command methods of
// the absent TR3NET2008Lib.TR3RWController (see TR3RWController.Commands.cs).
namespace TR3NET2008Lib
{
    public partial class TR3RWController
    {
        /// <summary>
        /// Each method passes its own name and its arguments to Exec, which returns zzz_cmd_nosend
        /// when no reader is open; otherwise it frames them, raises TR3SendCmd, lets the in-process
        /// reader answer by name, and raises TR3Event for each reply frame.
        /// </summary>
        public TR3_CommandResult ActivateIdle() { return Exec("ActivateIdle"); }
        public TR3_CommandResult REQA() { return Exec("REQA"); }
        public TR3_CommandResult WUPA() { return Exec("WUPA"); }
        public TR3_CommandResult Anticol1() { return Exec("Anticol1"); }
        public TR3_CommandResult Anticol2() { return Exec("Anticol2"); }
        public TR3_CommandResult Anticol3() { return Exec("Anticol3"); }
        public TR3_CommandResult Select1(byte[] uidPart) { return Exec("Select1", uidPart); }
        public TR3_CommandResult Select2(byte[] uidPart) { return Exec("Select2", uidPart); }
        public TR3_CommandResult Select3(byte[] uidPart) { return Exec("Select3", uidPart); }
        public TR3_CommandResult HLTA() { return Exec("HLTA"); }
        public TR3_CommandResult ReadNFCT2(byte page) { return Exec("ReadNFCT2", page); }
        public TR3_CommandResult WriteNFCT2(byte page, byte[] data) { return Exec("WriteNFCT2", page, data); }
        public TR3_CommandResult CompatibilityWrite(byte page, byte[] data) { return Exec("CompatibilityWrite", page, data); }
        public TR3_CommandResult MifareInitKey(MF_InitKey key) { return Exec("MifareInitKey", key); }
        public TR3_CommandResult MifareSetKey(MF_SetKey key, byte[] keydata) { return Exec("MifareSetKey", key, keydata); }
        public TR3_CommandResult MifareAuthentication(MF_AuthKey key, byte blockno) { return Exec("MifareAuthentication", key, blockno); }
        public TR3_CommandResult MifareAuthentication2(MF_AuthKey key, byte blockno, byte[] keydata) { return Exec("MifareAuthentication2", key, blockno, keydata); }
        public TR3_CommandResult MifareRead(byte blockno) { return Exec("MifareRead", blockno); }
        public TR3_CommandResult MifareWrite(byte blockno, byte[] data) { return Exec("MifareWrite", blockno, data); }
        public TR3_CommandResult MifareValue(MF_ValueType type, byte blockno, int value, byte dstblockno) { return Exec("MifareValue", type, blockno, value, dstblockno); }
        public TR3_CommandResult REQC(ushort systemCode, byte timeSlot, int p2) { return Exec("REQC", systemCode, timeSlot, p2); }
        public TR3_CommandResult FelicaThroughCmd(FelicaThroughCmdType type, byte resplen, byte[] data, ushort waittime) { return Exec("FelicaThroughCmd", type, resplen, data, waittime); }
        public TR3_CommandResult ReadWithoutEncryption(byte[] idm, ushort startBlock, byte blockLength) { return Exec("ReadWithoutEncryption", idm, startBlock, blockLength); }
        public TR3_CommandResult WriteWithoutEncryption(byte[] idm, ushort startBlock, byte blockLength, byte[] data) { return Exec("WriteWithoutEncryption", idm, startBlock, blockLength, data); }
        public TR3_CommandResult REQB(byte afi) { return Exec("REQB", afi); }
        public TR3_CommandResult WUPB(byte afi) { return Exec("WUPB", afi); }
        public TR3_CommandResult ATTRIB(byte[] pupi, byte param1, byte param2, byte param3, byte param4, byte[] inf) { return Exec("ATTRIB", pupi, param1, param2, param3, param4, inf); }
        public TR3_CommandResult HLTB(byte[] pupi) { return Exec("HLTB", pupi); }
        public TR3_CommandResult TypeBThroughCmd(TypeBThroughCmdType type, byte resplen, byte[] data, ushort waittime) { return Exec("TypeBThroughCmd", type, resplen, data, waittime); }
    }
}
