// The reader stand-in's serial speed: a serial connection reaches the reader only at the speed it
// is set to (Connect), the speed change command sets it and the action mode read reports it.
namespace TR3NET2008Lib
{
    public partial class ReaderStandIn
    {
        /// <summary>The speed the reader's serial port runs at.</summary>
        public TR3_SerialSpd SerialSpd = TR3_SerialSpd.SSPD_19200;

        partial void RegisterConnection()
        {
            Add("SetSerialSpd", a =>
            {
                Answer answer = Ok(TR3_SendCommand.RFC_CMD_BAUDRATE_CHANGE, new byte[] { (byte)(TR3_SerialSpd)a[0] });
                SerialSpd = (TR3_SerialSpd)a[0];
                return answer;
            });
        }
    }
}
