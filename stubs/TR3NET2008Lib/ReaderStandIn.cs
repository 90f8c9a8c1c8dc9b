// Stand-in for the TR3-series reader/writer device (not rebuilt): an in-process reader that keeps
// its settings and the tags in its field in memory and answers each command from that state.
// TR3RWController connects to it instead of a serial port or a LAN socket. The commands of each
// area live in a partial file ReaderStandIn.<Area>.cs that registers them in its Register<Area>.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace TR3NET2008Lib
{
    public partial class ReaderStandIn
    {
        /// <summary>One frame the reader sends back.</summary>
        public class Reply
        {
            public TR3_SendCommand Command;
            public byte Detail;
            public byte[] Data = new byte[0];
            public string Text;
            public byte[] UID;
            /// <summary>The data the event reports when it is not the frame's data as it stands (the frame's length bytes left out).</summary>
            public byte[] Binary;
        }

        /// <summary>What the reader did with one command: the frames it sent, and the result.</summary>
        public class Answer
        {
            public List<Reply> Replies = new List<Reply>();
            public TR3_CommandResult Result = TR3_CommandResult.ss_success;
            public byte ErrorClass;
            public byte[] ErrorData = new byte[0];
        }

        /// <summary>ISO15693 tag states.</summary>
        public enum TagState { Ready, Quiet, Selected }

        /// <summary>A tag in the reader's field. Areas add their chip's state in partial files.</summary>
        public partial class Tag
        {
            /// <summary>ISO15693, TypeA, FeliCa, TypeB or EPC.</summary>
            public string Kind;
            /// <summary>The UID as it travels: least significant byte first.</summary>
            public byte[] UID;
            public byte[][] Blocks;
            public bool[] Locked;
            public byte AFI, DSFID, ICReference;
            public bool AFILocked, DSFIDLocked;
            public TagState State = TagState.Ready;
        }

        /// <summary>Error classes of the reader's error answer (the byte after the command).</summary>
        public const byte ReaderError = 0x01, TagError = 0x05;
        /// <summary>Tag error codes: no tag answered, the block is past the tag's memory, the block or value is locked.</summary>
        public const byte NoTag = 0x00, BlockOutOfRange = 0x15, LockedError = 0x12;

        private static readonly ReaderStandIn s_Reader = new ReaderStandIn();

        /// <summary>The model the reader reports: version digits, then the model name.</summary>
        public string RomVersion = Environment.GetEnvironmentVariable("TR3_READER_ROM") ?? "1300RA120";
        public string ModelName = "TR3-STANDIN";
        public readonly List<Tag> Tags = new List<Tag>();
        /// <summary>The RF tag mode: protocol in bits 0-1, subcarrier in bit 2, modulation in bit 3 (functionGroup.ToRFTagModeInfo).</summary>
        public byte TagMode;
        /// <summary>The current UID the reader keeps for commands that use it (least significant byte first).</summary>
        public byte[] CurrentUID = new byte[8];
        private readonly Dictionary<string, Func<object[], Answer>> m_Commands = new Dictionary<string, Func<object[], Answer>>();

        /// <summary>The reader that answers at the given interface: any serial port at the reader's speed, or a LAN address on this machine.</summary>
        public static ReaderStandIn Connect(RWInterfaceInfo rwInterface)
        {
            if (rwInterface.RWInterface == TR3_RWInterface.LAN)
            {
                IPAddress address;
                string host = rwInterface.ServerIPAddr ?? "";
                bool local = host == "localhost" || (IPAddress.TryParse(host, out address) && IPAddress.IsLoopback(address));
                return local && rwInterface.ServerTCPPort > 0 ? s_Reader : null;
            }
            return rwInterface.SerialPort > 0 && rwInterface.SerialSpd == s_Reader.SerialSpd ? s_Reader : null;
        }

        public static ReaderStandIn Current
        {
            get { return s_Reader; }
        }

        private ReaderStandIn()
        {
            // an ICODE SLIX, as its UID says (ReaderStandIn.NXP.cs)
            Tags.Add(NewICODE("SLIX", new byte[] { 0x01, 0x23, 0x45, 0x67, 0x10, 0x01, 0x04, 0xE0 }, 28));
            Add("GetROMVersion", a => Text(TR3_SendCommand.RFC_READER_ROM_VERSION, RomVersion));
            Add("GetRWModelName", a => Text(TR3_SendCommand.RFC_READER_MODEL, ModelName));
            Add("GetRFTagMode", a => Ok(TR3_SendCommand.CMT_TagMode, new byte[] { TagMode }));
            Add("SetRFTagMode", a =>
            {
                RFTagModeInfo mode = (RFTagModeInfo)a[0];
                TagMode = (byte)(((int)mode.Protocol & 0x03) | (((int)mode.Subcarrier & 0x01) << 2) | (((int)mode.Modulation & 0x01) << 3));
                return Ok(TR3_SendCommand.CMT_TagMode, new byte[] { TagMode });
            });
            RegisterConnection();
            RegisterActionModes();
            RegisterReaderControl();
            RegisterReaderSettings();
            RegisterISO15693();
            RegisterCustom();
            RegisterThrough();
            RegisterNXP();
            RegisterNXP2();
            RegisterFujitsu();
            RegisterST();
            RegisterTypeA();
            RegisterFeliCaTypeB();
            RegisterEPC();
            RegisterGate();
        }

        partial void RegisterConnection();
        partial void RegisterActionModes();
        partial void RegisterReaderControl();
        partial void RegisterReaderSettings();
        partial void RegisterISO15693();
        partial void RegisterCustom();
        partial void RegisterThrough();
        partial void RegisterNXP();
        partial void RegisterNXP2();
        partial void RegisterFujitsu();
        partial void RegisterST();
        partial void RegisterTypeA();
        partial void RegisterFeliCaTypeB();
        partial void RegisterEPC();
        partial void RegisterGate();

        /// <summary>Registers the answer to the controller method of that name; one area answers each.</summary>
        private void Add(string command, Func<object[], Answer> handler)
        {
            m_Commands.Add(command, handler);
        }

        public static Tag NewISO15693(byte[] uid, int blocks, int blockSize)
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
                Answer answer = m_Commands.TryGetValue(command, out handler) ? handler(args) : Refuse(ReaderError, 0x01);
                Executed(answer);
                return answer;
            }
        }

        /// <summary>What the reader keeps of each answer it gave (the reader control area: error, stored UIDs).</summary>
        partial void Executed(Answer answer);

        /// <summary>
        /// The ISO15693 tag a command is for: the tag with that UID when one is given, else the
        /// selected tag when the select flag is set, else the first tag in the field that is not
        /// quiet. Null when none answers.
        /// </summary>
        public Tag FindISO15693(byte[] uid, bool selectFlag)
        {
            foreach (Tag tag in Tags)
            {
                if (tag.Kind != "ISO15693") continue;
                if (uid != null && uid.Length == 8)
                {
                    if (SameBytes(tag.UID, uid)) return tag;
                }
                else if (selectFlag ? tag.State == TagState.Selected : tag.State != TagState.Quiet)
                {
                    return tag;
                }
            }
            return null;
        }

        /// <summary>The bytes in the other order (a UID as it travels, or as it is shown).</summary>
        public static byte[] Reversed(byte[] bytes)
        {
            byte[] copy = (byte[])bytes.Clone();
            Array.Reverse(copy);
            return copy;
        }

        public static bool SameBytes(byte[] a, byte[] b)
        {
            if (a == null || b == null || a.Length != b.Length) return false;
            for (int i = 0; i < a.Length; i++) if (a[i] != b[i]) return false;
            return true;
        }

        /// <summary>One reply frame with the given data.</summary>
        public static Answer Ok(TR3_SendCommand command, byte[] data, byte[] uid = null)
        {
            Answer answer = new Answer();
            answer.Replies.Add(new Reply { Command = command, Data = data ?? new byte[0], UID = uid });
            return answer;
        }

        public static Answer Text(TR3_SendCommand command, string text)
        {
            Answer answer = Ok(command, Encoding.ASCII.GetBytes(text));
            answer.Replies[0].Text = text;
            return answer;
        }

        /// <summary>The reader refused the command.</summary>
        public static Answer Refuse(byte errorClass, byte code)
        {
            return new Answer { Result = TR3_CommandResult.zzz_cmd_err, ErrorClass = errorClass, ErrorData = new byte[] { code, 0x00 } };
        }

        /// <summary>The tag answered with an error, or no tag answered (code NoTag): the reader answers with its error frame.</summary>
        public static Answer TagFailed(byte code)
        {
            return new Answer { Result = TR3_CommandResult.zzz_cmd_err, ErrorClass = TagError, ErrorData = new byte[] { code, 0x00 } };
        }
    }
}
