// Stand-in for the NFC Forum Type 5 command method of the absent TR3NET2008Lib.TR3RWController
// (see TR3RWController.Commands.cs): the T5T command code, its flags, block number and count.
namespace TR3NET2008Lib
{
    public partial class TR3RWController
    {
        public TR3_CommandResult NFCType5(byte command, ISO15693DirectOption option, int blockno, int blocklen, byte[] data, byte[] uid) { return Exec("NFCType5", command, option, blockno, blocklen, data, uid); }
    }
}
