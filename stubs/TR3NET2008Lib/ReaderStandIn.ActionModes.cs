// The reader stand-in's action modes: command mode and the reading modes (continuous inventory,
// RDLOOP, auto-scan, EPC inventory, EPC inventory-read). In a reading mode the reader keeps sending
// the reads of the tags in its field, unasked, through Unsolicited, until it is set back to
// command mode.
using System;
using System.Collections.Generic;
using System.Threading;

namespace TR3NET2008Lib
{
    public partial class ReaderStandIn
    {
        /// <summary>A streamed frame whose data the controller hands on as DataBainary differs from the frame's data.</summary>
        public class StreamReply : Reply
        {
            public byte[] Binary;
        }

        /// <summary>The action mode byte (functionGroup.ToRWActionModeInfo) and the polling time; the serial speed is SerialSpd.</summary>
        public byte ActionMode, PolTime;
        /// <summary>The command list of RDLOOP mode: the bytes read from each tag.</summary>
        public RDLoopCmdInfo RDLoop = new RDLoopCmdInfo { StartBlock = 0, ReadByteLength = 4, ReadAction = TR3_ReadAction.CONTINUOUS_READING };
        /// <summary>Takes the frames the reader sends on its own; set by the controller.</summary>
        public Action<Reply> Unsolicited;
        /// <summary>Milliseconds between two rounds of reads in a reading mode.</summary>
        public int ReadInterval = 100;
        private Timer m_Stream;
        private readonly HashSet<Tag> m_Reported = new HashSet<Tag>();

        private TR3_ScanMode ScanMode
        {
            get { return (TR3_ScanMode)(ActionMode & 0x0F); }
        }

        /// <summary>The reader reads EPC tags (its ROM version names the RA121 model).</summary>
        public bool EPCReader
        {
            get { return RomVersion.Length >= 9 && RomVersion.Substring(4, 5) == "RA121"; }
        }

        partial void RegisterActionModes()
        {
            Add("GetRWActionMode", a => ActionModeAnswer());
            Add("SetRWActionMode", a =>
            {
                RWActionModeInfo mode = (RWActionModeInfo)a[0];
                bool epc = mode.ScanMode == TR3_ScanMode.EPC_INV_MODE || mode.ScanMode == TR3_ScanMode.EPC_INVRD_MODE;
                if ((int)mode.ScanMode > 9 || (epc && !EPCReader))
                {
                    return Refuse(ReaderError, 0x02);
                }
                ActionMode = (byte)((int)mode.ScanMode | ((int)mode.AntiColision & 1) << 4 | ((int)mode.ReadAction & 1) << 5 | ((int)mode.UseBuzzer & 1) << 6 | ((int)mode.SendData & 1) << 7);
                PolTime = (byte)mode.PolTime;
                StartReading();
                return ActionModeAnswer();
            });
            Add("RDLoopCmd", a =>
            {
                RDLoop = (RDLoopCmdInfo)a[0];
                ActionMode = (byte)((ActionMode & 0xF0) | (int)TR3_ScanMode.RWLOOP_MODE);
                StartReading();
                return ActionModeAnswer();
            });
        }

        private Answer ActionModeAnswer()
        {
            return Ok(TR3_SendCommand.CMT_RWActionMode, new byte[] { ActionMode, PolTime, (byte)SerialSpd });
        }

        /// <summary>Starts the rounds of reads in a reading mode, stops them in command mode.</summary>
        private void StartReading()
        {
            m_Reported.Clear();
            if (m_Stream != null)
            {
                m_Stream.Dispose();
                m_Stream = null;
            }
            if (ScanMode != TR3_ScanMode.COMMAND_MODE)
            {
                m_Stream = new Timer(s => ReadRound(), null, ReadInterval, ReadInterval);
            }
        }

        /// <summary>One round: each tag of the mode's kind sends its read; a once-only read sends each tag once.</summary>
        private void ReadRound()
        {
            List<Reply> replies = new List<Reply>();
            lock (this)
            {
                if (m_Stream == null) return;
                bool continuous = ScanMode == TR3_ScanMode.RWLOOP_MODE ? RDLoop.ReadAction == TR3_ReadAction.CONTINUOUS_READING : ((ActionMode >> 5) & 1) == 1;
                foreach (Tag tag in Tags)
                {
                    Reply reply = StreamRead(tag);
                    if (reply == null || (!continuous && ScanMode != TR3_ScanMode.SCAN_MODE && !m_Reported.Add(tag))) continue;
                    replies.Add(reply);
                }
            }
            Action<Reply> send = Unsolicited;
            if (send == null) return;
            foreach (Reply reply in replies) send(reply);
        }

        /// <summary>The read a tag sends in the current mode, or null when the mode does not read its kind.</summary>
        private Reply StreamRead(Tag tag)
        {
            switch (ScanMode)
            {
                case TR3_ScanMode.SCAN_MODE:
                    if (tag.Kind != "ISO15693" || tag.State == TagState.Quiet) return null;
                    return new Reply { Command = TR3_SendCommand.AEX_ContinuousInventry, UID = tag.UID };
                case TR3_ScanMode.AUTOSCAN_MODE:
                    if (tag.Kind != "ISO15693") return null;
                    // send data bit: user data and UID, or user data only
                    return new Reply { Command = TR3_SendCommand.TRF796X_DirectCommandI, Data = TagBytes(tag, 0, tag.Blocks[0].Length), UID = (ActionMode & 0x80) != 0 ? tag.UID : null };
                case TR3_ScanMode.RWLOOP_MODE:
                    if (tag.Kind != "ISO15693") return null;
                    return new Reply { Command = TR3_SendCommand.TRF796X_DirectCommandI, Data = TagBytes(tag, RDLoop.StartBlock, RDLoop.ReadByteLength), UID = tag.UID };
                case TR3_ScanMode.EPC_INV_MODE:
                    if (tag.Kind != "EPC" || tag.Killed) return null;
                    return new Reply { Command = TR3_SendCommand.EPC_CMD_Q5, Data = UII(tag), UID = Reversed(UII(tag)) };
                case TR3_ScanMode.EPC_INVRD_MODE:
                {
                    if (tag.Kind != "EPC" || tag.Killed) return null;
                    // frame: UII length, UII, data length, data (the TID bank); DataBainary: UII and data
                    byte[] uii = UII(tag);
                    byte[] data = tag.Blocks[2];
                    List<byte> frame = new List<byte> { (byte)uii.Length };
                    frame.AddRange(uii);
                    frame.Add((byte)data.Length);
                    frame.AddRange(data);
                    List<byte> binary = new List<byte>(uii);
                    binary.AddRange(data);
                    return new StreamReply { Command = TR3_SendCommand.EPC_CMD_Q7, Data = frame.ToArray(), Binary = binary.ToArray(), UID = Reversed(uii) };
                }
            }
            return null;
        }

        /// <summary>length bytes of the tag's memory from the start of the block, as far as the memory goes.</summary>
        private static byte[] TagBytes(Tag tag, int block, int length)
        {
            List<byte> bytes = new List<byte>();
            for (int i = block; i < tag.Blocks.Length && bytes.Count < length; i++) bytes.AddRange(tag.Blocks[i]);
            return bytes.GetRange(0, Math.Min(length, bytes.Count)).ToArray();
        }
    }
}
