// Stand-in for TR3NET2008Lib.TR3RWController and TR3EventArgs of the absent library. The
// controller frames each command, raises TR3SendCmd with the bytes, hands the command to the
// reader it is connected to (the in-process ReaderStandIn) and raises TR3Event once per frame
// the reader answers, in the layout that FrmMain.m_TR3Ctrl_TR3Event reads:
// STX, address, command, length, detail, data..., ETX, sum, CR.
using System;
using System.Collections.Generic;

namespace TR3NET2008Lib
{
    public class TR3EventArgs : EventArgs
    {
        public TR3_SendCommand SendCommand;
        /// <summary>The whole received frame.</summary>
        public byte[] InputData;
        /// <summary>The data part of the frame (from offset 5).</summary>
        public byte[] DataBainary;
        public string DataString;
        /// <summary>The UID of the tag that answered, least significant byte first.</summary>
        public byte[] UIDBainary;
        public string UIDString;
    }

    public partial class TR3RWController
    {
        public delegate void TR3EventHandler(object sender, TR3EventArgs e);
        public delegate void TR3SendCmdHandler(object sender, byte[] e);

        public event TR3EventHandler TR3Event;
        public event TR3SendCmdHandler TR3SendCmd;

        private const byte STX = 0x02, ETX = 0x03, CR = 0x0D, ACK = 0x30, NACK = 0x31;

        /// <summary>Milliseconds the reader is given to answer.</summary>
        public int CmdTimeout = 1000;
        /// <summary>The last frame the reader answered with.</summary>
        public byte[] BeforeRespCmdBainary = new byte[8];

        private ReaderStandIn m_Reader;
        private byte m_Address;

        /// <summary>Opens the reader at the serial port or LAN address of the settings.</summary>
        public TR3_CommandResult Open(RWInterfaceInfo rwInterface, byte address)
        {
            Close();
            m_Reader = ReaderStandIn.Connect(rwInterface);
            m_Address = address;
            return m_Reader == null ? TR3_CommandResult.CONNECTERR : TR3_CommandResult.ss_success;
        }

        public void Close()
        {
            m_Reader = null;
        }

        public bool IsOpen
        {
            get { return m_Reader != null; }
        }

        private TR3_CommandResult Exec(string command, params object[] args)
        {
            if (m_Reader == null)
            {
                return TR3_CommandResult.zzz_cmd_nosend;
            }
            ReaderStandIn.Answer answer;
            try
            {
                byte[] sent = Frame(CommandCode(command), (byte)0x00, Encode(args));
                TR3SendCmd?.Invoke(this, sent);
                answer = m_Reader.Execute(command, args);
            }
            catch (Exception)
            {
                return TR3_CommandResult.zzz_cmd_exception;
            }
            return Answered(answer);
        }

        /// <summary>Raises TR3Event for each frame of the reader's answer and returns its result.</summary>
        private TR3_CommandResult Answered(ReaderStandIn.Answer answer)
        {
            foreach (ReaderStandIn.Reply reply in answer.Replies)
            {
                byte[] frame = Frame(ACK, reply.Detail, reply.Data);
                BeforeRespCmdBainary = frame;
                TR3EventArgs e = new TR3EventArgs();
                e.SendCommand = reply.Command;
                e.InputData = frame;
                e.DataBainary = reply.Binary ?? reply.Data;
                e.DataString = reply.Text ?? functionGroup.ByteArrayToSJISString(reply.Data, 0, reply.Data.Length);
                e.UIDBainary = reply.UID;
                e.UIDString = reply.UID == null ? "" : reply.Command == TR3_SendCommand.G_Sense ? functionGroup.ConstructUIDTypeA(reply.UID, false) : functionGroup.ConstructUID(reply.UID, true);
                TR3Event?.Invoke(this, e);
            }
            if (answer.Result != TR3_CommandResult.ss_success)
            {
                // the reader's error answer: class, then code; the program logs it as error information
                byte[] frame = Frame(NACK, answer.ErrorClass, answer.ErrorData);
                BeforeRespCmdBainary = frame;
                TR3EventArgs e = new TR3EventArgs();
                e.SendCommand = TR3_SendCommand.ERR_SerialError;
                e.InputData = frame;
                e.DataBainary = answer.ErrorData;
                e.DataString = "";
                TR3Event?.Invoke(this, e);
            }
            return answer.Result;
        }

        private byte[] Frame(byte command, byte detail, byte[] data)
        {
            List<byte> frame = new List<byte> { STX, m_Address, command, (byte)(data.Length + 1), detail };
            frame.AddRange(data);
            frame.Add(ETX);
            byte sum = 0;
            foreach (byte b in frame) sum += b;
            frame.Add(sum);
            frame.Add(CR);
            return frame.ToArray();
        }

        /// <summary>The command byte of a frame: a checksum of the command's name.</summary>
        internal static byte CommandCode(string command)
        {
            byte code = 0x40;
            foreach (char c in command) code = (byte)(code * 31 + c);
            return code;
        }

        /// <summary>The arguments as frame data: numbers, flags and options by their values, byte arrays as they are.</summary>
        private static byte[] Encode(object[] args)
        {
            List<byte> data = new List<byte>();
            foreach (object arg in args) EncodeValue(data, arg, 0);
            return data.ToArray();
        }

        private static void EncodeValue(List<byte> data, object value, int depth)
        {
            if (value == null) return;
            if (value is byte[]) data.AddRange((byte[])value);
            else if (value is byte) data.Add((byte)value);
            else if (value is bool) data.Add((bool)value ? (byte)1 : (byte)0);
            else if (value is Enum || value is int || value is ushort || value is short) data.Add((byte)Convert.ToInt32(value));
            else if (value is uint) data.AddRange(BitConverter.GetBytes((uint)value));
            else if (value is string) data.AddRange(functionGroup.SJISStringToByteArray((string)value));
            else if (depth < 2)
            {
                foreach (System.Reflection.FieldInfo f in value.GetType().GetFields())
                {
                    EncodeValue(data, f.GetValue(value), depth + 1);
                }
            }
        }
    }
}
