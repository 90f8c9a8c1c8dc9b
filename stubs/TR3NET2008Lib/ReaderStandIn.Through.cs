// Stand-in answers for the ISO15693 through command, the fast and extended commands (sent to the
// tag by Transceive, ReaderStandIn.ISO15693.cs) and for a reader frame typed as a direct command.
using System;
using System.Collections.Generic;

namespace TR3NET2008Lib
{
    public partial class ReaderStandIn
    {
        /// <summary>Reader error codes of a direct frame: the frame is malformed, or its command takes parameters.</summary>
        public const byte FrameError = 0x02, ParameterError = 0x03;

        partial void RegisterThrough()
        {
            // 2048 blocks of 4 bytes: extended commands reach blocks above 255
            Tags.Add(NewISO15693(new byte[] { 0x10, 0x32, 0x54, 0x76, 0x98, 0x00, 0x05, 0xE0 }, 2048, 4));
            // the request is the option's flags, then the command as typed: code, UID when addressed, parameters
            Add("ISO15693Direct", a =>
            {
                Tag tag;
                byte[] response = Transceive(IsoJoin(new byte[] { DirectFlags((ISO15693DirectOption)a[2], false) }, (byte[])a[3]), out tag);
                if (response == null) return TagFailed(NoTag);
                Answer answer = Ok(TR3_SendCommand.I_P2IS1693ThroughCommand, response, tag.UID);
                if ((ISO15693DirectType)a[0] == ISO15693DirectType.Manual && response.Length > 0)
                {
                    // in this type the response takes the place of the detail byte onwards
                    answer.Replies[0].Detail = response[0];
                    answer.Replies[0].Data = IsoTail(response, 1);
                }
                return answer;
            });
            Add("FastReadMultipleBlocks", a => Direct(TR3_SendCommand.RFC15693_READ_MULTIPLE_BLOCKS, a[0], (byte[])a[4], 0x2D, (byte)a[1], (byte)a[2]));
            Add("ExtendedReadSingleBlock", a => Direct(TR3_SendCommand.I_ExtendedReadSingleBlock, a[0], (byte[])a[3], 0x30, Block(a[1])));
            Add("ExtendedWriteSingleBlock", a => Direct(TR3_SendCommand.I_ExtendedWriteSingleBlock, a[0], (byte[])a[4], 0x31, IsoJoin(Block(a[1]), (byte[])a[3])));
            Add("ExtendedLockBlock", a => Direct(TR3_SendCommand.I_ExtendedLockBlock, a[0], (byte[])a[2], 0x32, Block(a[1])));
            Add("ExtendedReadMultipleBlocks", a => Direct(TR3_SendCommand.I_ExtendedReadMultipleBlocks, a[0], (byte[])a[4], 0x33, IsoJoin(Block(a[1]), Block(a[2]))));
            Add("ExtendedWriteMultipleBlocks", a => Direct(TR3_SendCommand.I_ExtendedWriteMultipleBlocks, a[0], (byte[])a[5], 0x34, IsoJoin(Block(a[1]), Block(a[2]), (byte[])a[4])));
            Add("ExtendedGetSystemInfo", a => Direct(TR3_SendCommand.I_ExtendedGetSystemInfo, a[0], (byte[])a[1], 0x3B, 0x2F));
            Add("ExtendedGetMultiBlockSecStatus", a => Direct(TR3_SendCommand.I_ExtendedGetMultipleBlockSecurityStatus, a[0], (byte[])a[3], 0x3C, IsoJoin(Block(a[1]), Block(a[2]))));
            Add("FastExtendedReadMultipleBlocks", a => Direct(TR3_SendCommand.I_FastExtendedReadMultipleBlocks, a[0], (byte[])a[4], 0x3D, IsoJoin(Block(a[1]), Block(a[2]))));
        }

        /// <summary>A block number or count as the extended commands carry it: two bytes, low first.</summary>
        private static byte[] Block(object number)
        {
            int n = Convert.ToInt32(number);
            return new byte[] { (byte)n, (byte)(n >> 8) };
        }

        /// <summary>
        /// The request flags of a direct option. The inventory flag in UID mode means the command is
        /// addressed with the given UID, as the address flag does.
        /// </summary>
        private static byte DirectFlags(ISO15693DirectOption option, bool forceAddress)
        {
            byte flags = 0x02;
            if (option.Sub_carrier == Sub_carrier_flag.DoubleSubCarriers) flags |= IsoFlagSubcarrier;
            if (option.Inventory == Inventory_flag.Inventory) flags |= IsoFlagInventory;
            if (option.ProtocolExtension == ProtocolExtension_flag.Used) flags |= IsoFlagExtension;
            if (option.Select == Select_flag.On) flags |= IsoFlagSelect;
            if (forceAddress || option.Address == Address_flag.On) flags |= IsoFlagAddress;
            if (option.Option == Option_flag.On) flags |= IsoFlagOption;
            return flags;
        }

        private Answer Direct(TR3_SendCommand reply, object option, byte[] uid, byte code, params byte[] parameters)
        {
            ISO15693DirectOption direct = (ISO15693DirectOption)option;
            byte flags = (byte)(DirectFlags(direct, direct.Inventory == Inventory_flag.UIDMode) & ~IsoFlagInventory);
            return IsoRun(reply, flags, uid, code, parameters);
        }

        /// <summary>
        /// A reader frame sent as typed (STX, address, command, length, detail, data, ETX, sum, CR):
        /// the reader runs the command its command byte names (the first the reader knows with that
        /// byte). A malformed frame is refused, and so is data for a command, which only the
        /// controller's own methods encode.
        /// </summary>
        public Answer ExecuteFrame(byte[] frame, Func<string, byte> commandCode)
        {
            lock (this)
            {
                int n = frame.Length;
                if (n < 8 || frame[0] != 0x02 || frame[n - 1] != 0x0D || frame[n - 3] != 0x03 || frame[3] != n - 7) return Refuse(ReaderError, FrameError);
                byte sum = 0;
                for (int i = 0; i < n - 2; i++) sum += frame[i];
                if (sum != frame[n - 2]) return Refuse(ReaderError, FrameError);
                foreach (KeyValuePair<string, Func<object[], Answer>> command in m_Commands)
                {
                    if (commandCode(command.Key) != frame[2]) continue;
                    if (frame[3] != 1) return Refuse(ReaderError, ParameterError);
                    try
                    {
                        return command.Value(new object[0]);
                    }
                    catch (IndexOutOfRangeException)
                    {
                        return Refuse(ReaderError, ParameterError);
                    }
                }
                return Refuse(ReaderError, 0x01);
            }
        }
    }
}
