using System.Windows.Forms;
using TR3NET2008Lib;


namespace TR3RWManager
{
    /// <summary>
    /// Default options for writing NDEF text or URL data to a tag; each field starts at the value a
    /// fresh instance should offer.
    /// </summary>
    public class NDEFDlgSPWriteInfo
    {
        public NDEF_TargetTag TargetTag = NDEF_TargetTag.MifareUltralight;   // the target tag
        /// <summary>
        /// Kept apart from TargetTag so an ISO15693 tag choice survives alongside the other target
        /// tag.
        /// </summary>
        public NDEF_TargetTag TargetTagType5 = NDEF_TargetTag.SLI;   // the ISO15693 target tag
        public string TextData = "";  // the text data
        public NDEF_Abbreviation Abbreviation = NDEF_Abbreviation.Hex02;   // abbreviation
        public string URL = "";  // URL
        public bool Add2byte = false;
        public bool MBREAD = false;
        public bool LockBlock = true;
        public bool SpecialFrame = false;
        public int UserMemory = 112;
        public byte BlockSize = 4;
        /// <summary>
        /// Starts false, so the lock request is sent without the option flag.
        /// </summary>
        public bool OptionFlag = false;      // lock option flag
    }
    /// <summary>
    /// Default application preferences; a new instance starts with logging, RW ID sending and read
    /// count display disabled.
    /// </summary>
    public class ApplicationInfo
    {
        public APL_ActivePage ActivePage = APL_ActivePage.Log; // the active page
        public APL_RWType RWType = APL_RWType.FixationOrModule; // the RW type
        /// <summary>
        /// Held as ushort, so it cannot exceed 65535.
        /// </summary>
        public ushort CmdTimeout = 5000; // command timeout
        public APL_WriteMode WriteMode = APL_WriteMode.Text; // the write mode
        public APL_ActiveLog ActiveLog = APL_ActiveLog.Disable; // the active log                   
        public string LogFolder = @"c:\"; // log folder path
        public APL_SendRWID SendRWID = APL_SendRWID.Disable;  // the sending RW ID
        public byte RWID = 0x00;        // RW ID
        public APL_DispRespData DispRespData = APL_DispRespData.SJIS; // display
        public APL_Inventory2RespSeq Inventory2RespSeq = APL_Inventory2RespSeq.Count_UID;
        public TR3_BlockSize BlockSize = TR3_BlockSize.Fix4;
        public APL_AutoReadLogDisp AutoReadLogDisp = APL_AutoReadLogDisp.Disable;     // auto read log display 
        public APL_ReadCountDisp ReadCountDisp = APL_ReadCountDisp.Disable;  // read count display   
        public bool RSSImenuDisp = false;
        public string GateReadCountFile = @"c:\gatecount.csv";
        /// <summary>
        /// Each instance gets its own ISO15693Option, so changing one never alters another
        /// instance's flag.
        /// </summary>
        public ISO15693Option OptionFlag = new ISO15693Option();    // Option flag
        public string UID = "";
    }
}// TR3RWManager
