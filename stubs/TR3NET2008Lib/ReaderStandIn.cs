// Stand-in for the TR3-series reader/writer device (not rebuilt): an in-process reader that keeps
// its settings and the tags in its field in memory and answers each command from that state.
// TR3RWController connects to it instead of a serial port or a LAN socket.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace TR3NET2008Lib
{
    public class ReaderStandIn
    {
        /// <summary>One frame the reader sends back.</summary>
        public class Reply
        {
            public TR3_SendCommand Command;
            public byte Detail;
            public byte[] Data = new byte[0];
            public string Text;
            public byte[] UID;
        }

        /// <summary>What the reader did with one command: the frames it sent, and the result.</summary>
        public class Answer
        {
            public List<Reply> Replies = new List<Reply>();
            public TR3_CommandResult Result = TR3_CommandResult.ss_success;
            public byte ErrorClass;
            public byte[] ErrorData = new byte[0];
        }

        /// <summary>A tag in the reader's field.</summary>
        public class Tag
        {
            public string Kind;
            public byte[] UID;
            public byte[][] Blocks;
            public bool[] Locked;
            public byte AFI, DSFID;
            public bool AFILocked, DSFIDLocked;
        }

        private static readonly ReaderStandIn s_Reader = new ReaderStandIn();

        /// <summary>The model the reader reports: version digits, then the model name.</summary>
        public string RomVersion = Environment.GetEnvironmentVariable("TR3_READER_ROM") ?? "1300RA120";
        public string ModelName = "TR3-STANDIN";
        public readonly List<Tag> Tags = new List<Tag>();
        private readonly Dictionary<string, Func<object[], Answer>> m_Commands;

        /// <summary>The reader that answers at the given interface: any serial port, or a LAN address on this machine.</summary>
        public static ReaderStandIn Connect(RWInterfaceInfo rwInterface)
        {
            if (rwInterface.RWInterface == TR3_RWInterface.LAN)
            {
                IPAddress address;
                string host = rwInterface.ServerIPAddr ?? "";
                bool local = host == "localhost" || (IPAddress.TryParse(host, out address) && IPAddress.IsLoopback(address));
                return local && rwInterface.ServerTCPPort > 0 ? s_Reader : null;
            }
            return rwInterface.SerialPort > 0 ? s_Reader : null;
        }

        public static ReaderStandIn Current
        {
            get { return s_Reader; }
        }

        private ReaderStandIn()
        {
            Tags.Add(NewISO15693(new byte[] { 0x01, 0x23, 0x45, 0x67, 0x10, 0x01, 0x04, 0xE0 }, 28, 4));
            m_Commands = new Dictionary<string, Func<object[], Answer>>
            {
                { "GetROMVersion", a => Text(TR3_SendCommand.RFC_READER_ROM_VERSION, RomVersion) },
                { "GetRWModelName", a => Text(TR3_SendCommand.RFC_READER_MODEL, ModelName) },
            };
        }

        private static Tag NewISO15693(byte[] uid, int blocks, int blockSize)
        {
            Tag tag = new Tag { Kind = "ISO15693", UID = uid, Blocks = new byte[blocks][], Locked = new bool[blocks] };
            for (int i = 0; i < blocks; i++) tag.Blocks[i] = new byte[blockSize];
            return tag;
        }

        /// <summary>Answers one command; a command this reader does not know is refused.</summary>
        public Answer Execute(string command, object[] args)
        {
            lock (this)
            {
                Func<object[], Answer> handler;
                if (!m_Commands.TryGetValue(command, out handler))
                {
                    return Refuse(0x01, 0x01);
                }
                return handler(args);
            }
        }

        private static Answer Text(TR3_SendCommand command, string text)
        {
            Answer answer = new Answer();
            answer.Replies.Add(new Reply { Command = command, Data = Encoding.ASCII.GetBytes(text), Text = text });
            return answer;
        }

        private static Answer Refuse(byte errorClass, byte code)
        {
            return new Answer { Result = TR3_CommandResult.zzz_cmd_err, ErrorClass = errorClass, ErrorData = new byte[] { code, 0x00 } };
        }
    }
}
