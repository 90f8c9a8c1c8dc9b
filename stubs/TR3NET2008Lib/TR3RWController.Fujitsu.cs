// Stand-in for the Fujitsu MB89R118/MB89R119 commands of TR3NET2008Lib.TR3RWController that the
// program calls and the first part does not hold.
namespace TR3NET2008Lib
{
    public partial class TR3RWController
    {
        public TR3_CommandResult FJ_FastReadMultipleBlocksUnlimited(ISO15693DirectOption option, byte blockno, int blocklen, int blocksize, byte[] uid) { return Exec("FJ_FastReadMultipleBlocksUnlimited", option, blockno, blocklen, blocksize, uid); }
        public TR3_CommandResult FJ_FastWriteMultipleBlocks(ISO15693DirectOption option, byte blockno, byte blocklen, int blocksize, byte[] writedata, byte[] uid) { return Exec("FJ_FastWriteMultipleBlocks", option, blockno, blocklen, blocksize, writedata, uid); }
        public TR3_CommandResult FJ_FastWriteEAS(ISO15693DirectOption option, byte eASbit, byte[] uid) { return Exec("FJ_FastWriteEAS", option, eASbit, uid); }
        public TR3_CommandResult FJ_Kill(ISO15693DirectOption option, byte[] uid) { return Exec("FJ_Kill", option, uid); }
    }
}
