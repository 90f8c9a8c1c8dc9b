// Stand-in for the action mode methods of the absent TR3NET2008Lib.TR3RWController, and the path of
// the frames the reader sends on its own in a reading mode: the reader stand-in holds a callback
// that raises TR3Event on the controller last created, while that controller is open at it.
namespace TR3NET2008Lib
{
    public partial class TR3RWController
    {
        public TR3RWController()
        {
            ReaderStandIn.Current.Unsolicited = RaiseUnsolicited;
        }

        public TR3_CommandResult GetRWActionMode() { return Exec("GetRWActionMode"); }
        public TR3_CommandResult SetRWActionMode(RWActionModeInfo mode) { return Exec("SetRWActionMode", mode); }

        /// <summary>Raises TR3Event for a frame the reader sent unasked; nothing while no reader is open.</summary>
        private void RaiseUnsolicited(ReaderStandIn.Reply reply)
        {
            if (m_Reader == null)
            {
                return;
            }
            ReaderStandIn.StreamReply stream = reply as ReaderStandIn.StreamReply;
            byte[] frame = Frame(ACK, reply.Detail, reply.Data);
            BeforeRespCmdBainary = frame;
            TR3EventArgs e = new TR3EventArgs();
            e.SendCommand = reply.Command;
            e.InputData = frame;
            // a frame without data reports none (null), as a continuous inventory read does
            e.DataBainary = stream != null ? stream.Binary : reply.Data.Length != 0 ? reply.Data : null;
            e.DataString = e.DataBainary == null ? "" : functionGroup.ByteArrayToSJISString(e.DataBainary, 0, e.DataBainary.Length);
            e.UIDBainary = reply.UID;
            e.UIDString = reply.UID == null ? "" : functionGroup.ConstructUID(reply.UID, true);
            TR3Event?.Invoke(this, e);
        }
    }
}
