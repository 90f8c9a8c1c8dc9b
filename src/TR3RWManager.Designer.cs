using System.Windows.Forms;

//アセンブリ名
using TR3NET2008Lib;
using RF_CommonLib;
using RF_WinControlLib;
using RF_FileControlLib;
using RF_WinGraphicControlLib;

//MMI用アプリ機能記述
using TR3RWManager.Properties;

namespace TR3RWManager
{
	public enum NDEF_Abbreviation : byte
	{
		Hex01 = 1,
		Hex02,
		Hex03,
		Hex04
	}
	public enum NDEF_TargetTag : byte
	{
		MifareUltralight,
		MydMove,
		NTAG203,
		Type3,
		HFIPlus,
		SLI,
		SLIX2,
		SLIS,
		myd02P,
		myd10P,
		MB89R118,
		MB89R119,
		MB89R112,
		M24LR04E,
		M24LR16E,
		M24LR64E,
		ST25DV04K,
		ST25DV16K,
		ST25DV64K,
		NTAG5,
		Other
	}
	public enum APL_SendRWID
	{
		Disable,
		Enable
	}
	public enum APL_RWType
	{
		FixationOrModule = 0,
		TR3G001B,
		TR3G003,
		CFRW,
		TR3G004,
		TR3XG004
	}
	public enum APL_WriteMode
	{
		Text,
		Binary
	}
	public enum APL_AutoReadLogDisp
	{
		Disable,
		Enable
	}
	public enum APL_ReadCountDisp
	{
		Disable,
		Enable
	}
	public enum APL_ActiveLog
	{
		Disable,
		Enable
	}
	public enum APL_ActivePage
	{
		Grid,
		Log
	}
	public enum APL_DispRespData
	{
		SJIS,
		HEX
	}
	public enum APL_Inventory2RespSeq
	{
		Count_UID,
		UID_Count
	}
}
