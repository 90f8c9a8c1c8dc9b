// Stand-in for the direct command of the absent TR3NET2008Lib.TR3RWController: a whole reader frame
// typed by the user, sent as it is.
using System;

namespace TR3NET2008Lib
{
    public partial class TR3RWController
    {
        public TR3_CommandResult DirectCommand(byte[] frame)
        {
            if (m_Reader == null)
            {
                return TR3_CommandResult.zzz_cmd_nosend;
            }
            ReaderStandIn.Answer answer;
            try
            {
                TR3SendCmd?.Invoke(this, frame);
                answer = m_Reader.ExecuteFrame(frame, CommandCode);
            }
            catch (Exception)
            {
                return TR3_CommandResult.zzz_cmd_exception;
            }
            return Answered(answer);
        }
    }
}
