/*
 * Wraps tag-specific direct commands for m_TR3Ctrl, grouped as EH/DO configuration, sector
 * passwords and locks, initiate and inventory, block reads and writes, and a second configuration
 * set. Every wrapper writes a comment header to the log, clears m_chkWaiter.ExitTimer, sends the
 * command and returns CommandEnd(result, true). Only the security status wrapper keeps state,
 * recording the start block before it sends.
 */
using System;
using TR3NET2008Lib;

namespace TR3RWManager
{
	/// <summary>
	/// FrmMain : ST製品(M24LR04E/16E/64E, LRIS64K, ST25DV)用コマンド送信部
	/// </summary>
	public partial class FrmMain
	{
		#region EH/DO設定
		private bool ST_ReadCfg(ISO15693DirectOption option, byte[] uid)
		{
			// Each wrapper clears ExitTimer after logging and before the send, the same order
			// SettingCommand uses.
			EnqueueLog(LogType.cmmt, "/* Read Configuration (STMicro) */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.ST_ReadCfg(option, uid), true);
		}

		private bool ST_WriteEHCfg(ISO15693DirectOption option, byte cfg, byte[] uid)
		{
			EnqueueLog(LogType.cmmt, "/* Write EH Configuration (STMicro) */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.ST_WriteEHCfg(option, cfg, uid), true);
		}

		private bool ST_WriteDOCfg(ISO15693DirectOption option, byte cfg, byte[] uid)
		{
			EnqueueLog(LogType.cmmt, "/* Write DO Configuration (STMicro) */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.ST_WriteDOCfg(option, cfg, uid), true);
		}

		private bool ST_CheckEHEn(ISO15693DirectOption option, byte[] uid)
		{
			EnqueueLog(LogType.cmmt, "/* Check EH Enable (STMicro) */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.ST_CheckEHEn(option, uid), true);
		}

		private bool ST_SetRstEHEn(ISO15693DirectOption option, byte ehEn, byte[] uid)
		{
			EnqueueLog(LogType.cmmt, "/* Set/Reset EH Enable (STMicro) */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.ST_SetRstEHEn(option, ehEn, uid), true);
		}
		#endregion

		#region Password & Sector Protection
		private bool ST_WriteSectorPassword(ISO15693DirectOption option, byte passNum, byte[] password, byte[] uid)
		{
			EnqueueLog(LogType.cmmt, "/* Write Sector Password (STMicro) */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.ST_WriteSectorPassword(option, passNum, password, uid), true);
		}

		private bool ST_LockSector(ISO15693DirectOption option, byte[] sectorNum, byte securityStatus, byte[] uid)
		{
			EnqueueLog(LogType.cmmt, "/* Lock Sector (STMicro) */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.ST_LockSector(option, sectorNum, securityStatus, uid), true);
		}

		private bool ST_PresentSectorPassword(ISO15693DirectOption option, byte passNum, byte[] password, byte[] uid)
		{
			EnqueueLog(LogType.cmmt, "/* Present Sector Password (STMicro) */");
			m_chkWaiter.ExitTimer = false;
			// Presenting a password takes the same arguments as writing one: password number,
			// password bytes and UID.
			return CommandEnd(m_TR3Ctrl.ST_PresentSectorPassword(option, passNum, password, uid), true);
		}
		#endregion

		#region Initiate / Inventory Initiated
		private bool ST_Initiate(ISO15693DirectOption option)
		{
			// Initiate and Fast Initiate take no UID; the two inventory forms add an AFI byte
			// instead.
			EnqueueLog(LogType.cmmt, "/* Initiate (STMicro) */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.ST_Initiate(option), true);
		}

		private bool ST_InventoryInitiated(ISO15693DirectOption option, byte afi)
		{
			EnqueueLog(LogType.cmmt, "/* Inventory Initiated (STMicro) */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.ST_InventoryInitiated(option, afi), true);
		}

		private bool ST_FastInitiate(ISO15693DirectOption option)
		{
			EnqueueLog(LogType.cmmt, "/* Fast Initiate (STMicro) */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.ST_FastInitiate(option), true);
		}

		private bool ST_FastInventoryInitiated(ISO15693DirectOption option, byte afi)
		{
			EnqueueLog(LogType.cmmt, "/* Fast Inventory Initiated (STMicro) */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.ST_FastInventoryInitiated(option, afi), true);
		}
		#endregion

		#region Read / Write
		private bool ST_ReadSingleBlock(ISO15693DirectOption option, byte[] address, byte[] uid)
		{
			EnqueueLog(LogType.cmmt, "/* Read Single Block (STMicro) */");
			m_chkWaiter.ExitTimer = false;
			// The address and UID arrays go to m_TR3Ctrl as given; nothing here checks their
			// lengths.
			return CommandEnd(m_TR3Ctrl.ST_ReadSingleBlock(option, address, uid), true);
		}

		private bool ST_WriteSingleBlock(ISO15693DirectOption option, byte[] address, byte[] data, byte[] uid)
		{
			EnqueueLog(LogType.cmmt, "/* Write Single Block (STMicro) */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.ST_WriteSingleBlock(option, address, data, uid), true);
		}

		/// <summary>The count is the number of blocks less one, as the reader sends it.</summary>
		private bool ST_ReadMultipleBlocks(ISO15693DirectOption option, byte[] address, int count, byte[] uid)
		{
			EnqueueLog(LogType.cmmt, "/* Read Multiple Block (STMicro) */");
			m_chkWaiter.ExitTimer = false;
			// (byte)count keeps only the low eight bits: 255 sends 0xFF, while 256 would send 0x00
			// and 300 would send 0x2C.
			return CommandEnd(m_TR3Ctrl.ST_ReadMultipleBlocks(option, address, (byte)count, uid), true);
		}

		private bool ST_FastReadSingleBlock(ISO15693DirectOption option, byte[] address, byte[] uid)
		{
			EnqueueLog(LogType.cmmt, "/* Fast Read Single Block (STMicro) */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.ST_FastReadSingleBlock(option, address, uid), true);
		}

		private bool ST_FastReadMultipleBlocks(ISO15693DirectOption option, byte[] address, int count, byte[] uid)
		{
			EnqueueLog(LogType.cmmt, "/* Fast Read Multiple Block (STMicro) */");
			m_chkWaiter.ExitTimer = false;
			// Count is narrowed to one byte here too, as in the non-fast form.
			return CommandEnd(m_TR3Ctrl.ST_FastReadMultipleBlocks(option, address, (byte)count, uid), true);
		}

		private bool ST_GetSystemInfo(ISO15693DirectOption option, byte[] uid)
		{
			EnqueueLog(LogType.cmmt, "/* Get System Info (STMicro) */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.ST_GetSystemInfo(option, uid), true);
		}

		/// <summary>The start block is kept before the send, so the status lines are numbered from it.</summary>
		private bool ST_GetMultipleBlockSecurityStatus(ISO15693DirectOption option, byte[] address, int count, byte[] uid)
		{
			EnqueueLog(LogType.cmmt, "/* Get Multiple Block Security Status (STMicro) */");
			m_chkWaiter.ExitTimer = false;
			// The start block is read low byte first: {0x10, 0x02} gives 0x10 + 0x200 = 528, and a
			// one-byte {0x10} gives 16. An empty or null address throws here before anything is
			// sent.
			m_StartBlockNoInt = address[0] + (address.Length > 1 ? address[1] << 8 : 0);
			return CommandEnd(m_TR3Ctrl.ST_GetMultipleBlockSecurityStatus(option, address, (byte)count, uid), true);
		}
		#endregion

		#region ST25DV Configuration
		private bool ST_ReadCfg2(ISO15693DirectOption option, byte address, byte[] uid)
		{
			EnqueueLog(LogType.cmmt, "/* Read Configuration (ST25DV) */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.ST_ReadCfg2(option, address, uid), true);
		}

		private bool ST_WriteCfg2(ISO15693DirectOption option, byte address, byte data, byte[] uid)
		{
			EnqueueLog(LogType.cmmt, "/* Write Configuration (ST25DV) */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.ST_WriteCfg2(option, address, data, uid), true);
		}

		private bool ST_ReadDynamicCfg(ISO15693DirectOption option, int address, byte[] uid)
		{
			// ReadDynamicCfg takes its address as an int and passes it on unchanged, while
			// ReadCfg2 and WriteCfg2 take a single byte.
			EnqueueLog(LogType.cmmt, "/* Read Dynamic Configuration (ST25DV) */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.ST_ReadDynamicCfg(option, address, uid), true);
		}
		#endregion
	}
}
