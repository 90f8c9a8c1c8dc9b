// Stand-in for TR3NET2008Lib.TR3_CommandResult of the absent library. The files of src/ spell the
// results in seven ways; names that mean the same outcome share one value.
namespace TR3NET2008Lib
{
    public enum TR3_CommandResult
    {
        // the command was sent and the reader answered it
        ss_success = 0, SUCCESS = 0, RESULT_NORMALLY_END = 0, OK = 0, None = 0, CommandAccepted = 0, Success = 0,
        // no reader is open: nothing was sent
        zzz_cmd_nosend = 1, CANTSEND = 1, CMD_TXABORT = 1, ERR = 1, ERR_Other = 1, LRCError = 1,
        // the reader sent no answer in time
        zzz_cmd_timeout = 2, NORESPONSE = 2, CMD_RXTIMEOUT = 2, NOT_RECV = 2, ERR_Timeout = 2, TimeOut = 2,
        // the command threw while it was sent or answered
        zzz_cmd_exception = 3, SYSTEMERR = 3, CMD_ERROR = 3, TIMEOUT = 3, ERR_Exception = 3, Exception = 3,
        // the reader answered with its error frame: it refused the command, or the tag refused it
        // (FrmMain.TagDataISO15693.cs reads a tag's refusal as NotResponse)
        zzz_cmd_err = 4, FATALERR = 4, CMD_RXERROR = 4, ANTISEL = 4, Abnormal = 4, NotResponse = 4,
        // the connection to the reader broke off
        zzz_cmd_breakoff = 5, CONNECTERR = 5, CMD_TXERROR = 5, USER_CANCEL = 5,
        UNKNOWN = 6, RESULT_UNDEFINED = 6, Undefined = 6,
    }
}
