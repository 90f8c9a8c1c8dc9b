/*
 * Reads an ISO 15693 RF tag through the TR3 reader in one pass. An inventory fixes the UID, the
 * chip type is refined from system-info replies, and a per-chip sequence then reads user memory,
 * security or lock status and configuration into one of five result structures. Helper calls such
 * as ReadSingleBlock, GetSystemInfo and GetMBlockSecSt return only success and leave their replies
 * in shared m_local* fields, chiefly m_localUserData, so each reply is copied out before the next
 * command. If the first inventory fails on a single-subcarrier reader, the reader is switched to
 * double subcarrier for this read. Every false return inside the chip-type switch, and the final
 * success path, switch it back.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Xml.Schema;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using RF_FileControlLib.RF_XMLFileControl;
using RF_WinControlLib.RF_WinFormControl;
using RF_WinGraphicControlLib.RF_GraphicControl;
using TR3NET2008Lib.JLTR3Controller;
using RF_CommonLib;

namespace TR3RWManager
{
    public partial class FrmMain : Form
	{
		#region プライベートメソッド

		/// <summary>
		/// TR3にアクセスして、通信対象のRFタグ情報を取得します。
		/// </summary>
		private bool GetTagDataInfo(out TR3NET2008Lib.TagDataInfo param, out TR3NET2008Lib.NXP_TagDataInfo param2, out TR3NET2008Lib.FJTagDataInfo param3, out TR3NET2008Lib.STTagDataInfo param4, out TR3NET2008Lib.STTagDataInfo2 param5)
		{
			// Loop counters shared by all cases. l is a running read index into m_localUserData
			// where a reply puts one status byte before each block's data, and a plain counter in
			// the area reads of the ST25TA02K case.
			int i;
			int j;
			int k;
			int l;
			// isSuccessed holds the outcome of the latest step. bchanged becomes true only after
			// the temporary switch to double subcarrier succeeds, and from then on the restore
			// blocks write single subcarrier back.
			bool isSuccessed = false;
			bool bchanged = false;
			bool bTempchanged = false;
			// Used where m_TR3Ctrl is called directly, so that a NotResponse whose reply bytes
			// mark an invalid block range can be told apart from other failures.
			TR3NET2008Lib.TR3_CommandResult ResultCode;

			// All five outputs are created before any command, so each out parameter is assigned
			// even on an early false return. param carries the ST25DV, ST25TB, ST25DVILT04K and
			// FJSXL08/08H/04 reads; param2 the NXP and ICode reads, with NXP_SLIX2 also filling
			// param; param3 FJSXL02; param4 ST25TV64K/512/16K/02K; param5 ST25TA02K/TV04K/TV16F.
			param = new TR3NET2008Lib.TagDataInfo();
			param2 = new TR3NET2008Lib.NXP_TagDataInfo();
			param3 = new TR3NET2008Lib.FJTagDataInfo();
			param4 = new TR3NET2008Lib.STTagDataInfo();
			param5 = new TR3NET2008Lib.STTagDataInfo2();

			// Mode is loaded from m_xmlTR3RWManager.RFTagMode only on the retry path. bchanged can
			// become true only there, so every restore block works on a loaded copy with
			// WriteEEPROM set to false.
			TR3NET2008Lib.RFTagModeInfo Mode = new TR3NET2008Lib.RFTagModeInfo();

			// Option goes to the standard commands, ReadOption to block reads, and DirectOption to
			// direct and chip-specific commands. Later steps change DirectOption.Option and
			// ProtocolExtension in place and never reset them, so a setting made in one step
			// carries into the commands after it.
			TR3NET2008Lib.ISO15693Option Option = new TR3NET2008Lib.ISO15693Option();
			TR3NET2008Lib.ISO15693ReadOption ReadOption = new TR3NET2008Lib.ISO15693ReadOption();
			TR3NET2008Lib.ISO15693DirectOption DirectOption = new TR3NET2008Lib.ISO15693DirectOption();

			List<byte> Data = new List<byte>();
			List<byte> BlockSecurityStatus = new List<byte>();
			List<byte> DirectCommand = new List<byte>();
			List<byte> BlockReadResults = new List<byte>();
			List<byte> LockStatus = new List<byte>();

			Data.Clear();
			BlockSecurityStatus.Clear();
			DirectCommand.Clear();
			BlockReadResults.Clear();
			LockStatus.Clear();

			// UIDOption.Used makes the standard commands carry the inventoried UID. The direct
			// options mirror this with the UID inventory mode and no address flag.
			Option.UIDOption = TR3NET2008Lib.RFID_UIDOption.Used;
			ReadOption.UIDOption = TR3NET2008Lib.RFID_UIDOption.Used;
			DirectOption.Inventory = TR3NET2008Lib.Inventory_flag.UIDMode;
			DirectOption.Address = TR3NET2008Lib.Address_flag.NonAddress;

            // The direct commands' subcarrier follows the reader. LCM series always get double
            // subcarriers. Other readers get them only when GetRFTagMode succeeds and the stored
            // mode is Double; otherwise the field keeps the default of a new ISO15693DirectOption.
            if (m_LCMseries == false)
            {
                if (GetRFTagMode())
                {
                    if (m_xmlTR3RWManager.RFTagMode.Subcarrier == TR3NET2008Lib.RFID_Subcarrier.Double)
                    {
                        DirectOption.Sub_carrier = TR3NET2008Lib.Sub_carrier_flag.DoubleSubCarriers;
                    }
                }
            }
			else
			{
				DirectOption.Sub_carrier = TR3NET2008Lib.Sub_carrier_flag.DoubleSubCarriers;
            }

			// The same single-slot Option is reused for the retry inventory below.
			Option.NBSlot = TR3NET2008Lib.RFID_NBSlot.SingleSlot;

			// When the first inventory fails, the reader's stored mode decides whether a retry is
			// worth making. Any path that leaves this block without a UID logs the failure and
			// returns false.
			if (!Inventory(Option))
			{

				#region 正転逆転チェック
				if (GetRFTagMode())
				{
					Mode = m_xmlTR3RWManager.RFTagMode;
				}
				else
				{
					EnqueueLog(LogType.recv, "UIDの読み取りに失敗しました。");
					return false;
				}

				// Only a reader set to single subcarrier is retried: Double is written through
				// SetRFTagMode with WriteEEPROM false. A reader already on Double has nothing left
				// to try, so it fails at once.
				if (Mode.Subcarrier == TR3NET2008Lib.RFID_Subcarrier.Single)
				{
					Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Double;
					Mode.WriteEEPROM = false;

					bTempchanged = SetRFTagMode(Mode);

					if (bTempchanged)
					{
						// From here on the reader is on double subcarrier, so a failed second
						// inventory writes single back before returning false.
						bchanged = true;

						if (!Inventory(Option))
						{
							if (bchanged)
							{
								Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
								Mode.WriteEEPROM = false;
								SetRFTagMode(Mode);
							}

							EnqueueLog(LogType.recv, "UIDの読み取りに失敗しました。");
							return false;
						}
                    }
				}
				else
				{
					EnqueueLog(LogType.recv, "UIDの読み取りに失敗しました。");
					return false;
				}
                #endregion
            }

			// The inventory results are copied into every output. Only param receives a chip type
			// at this point, and the ST and NXP blocks below may refine it.
			param.UID = m_localUID;
			param.DSFID = m_localDSFID;
			param.TagChipType = m_localTagChipType;

			param2.UID = m_localUID;
			param2.DSFID = m_localDSFID;

			param3.UID = m_localUID;
			param3.DSFID = m_localDSFID;

			param4.UID = m_localUID;
			param4.DSFID = m_localDSFID;

			param5.UID = m_localUID;
			param5.DSFID = m_localDSFID;

            #region STタグ
            // A UID byte 6 of 2 selects the ST chip branch. It tries three system-info commands in
            // turn: ST_GetSystemInfo filling param4, then ExtendedGetSystemInfo with
            // ProtocolExtension Same filling param5, then the standard GetSystemInfo filling
            // param4. In the last one a block count of 1 counts as failure.
            if (m_localUID[6] == 2)
			{
				isSuccessed = ST_GetSystemInfo(DirectOption, param.UID);

				if (isSuccessed == true)
				{
					param4.AFI = m_localAFI;
					param4.BlockCount = m_localBlockCount2;
					param4.BlockSize = m_localBlockSize;
				}
				else
				{
					// This ProtocolExtension setting stays in DirectOption for all later direct
					// commands unless a case sets it again.
					DirectOption.ProtocolExtension = TR3NET2008Lib.ProtocolExtension_flag.Same;

					isSuccessed = ExtendedGetSystemInfo(DirectOption, param.UID);

					if (isSuccessed == true)
					{
						param5.AFI = m_localAFI;
						param5.BlockCount = m_localBlockCount2;
						param5.BlockSize = m_localBlockSize;
					}
					else
					{
						isSuccessed = GetSystemInfo(Option, param.UID);

						if (isSuccessed == true)
						{
							param4.AFI = m_localAFI;
							param4.BlockCount = m_localBlockCount2;
							param4.BlockSize = m_localBlockSize;

							if (param4.BlockCount == 1)
							{
								//読取りに失敗したとみなし終了する
								return false;
							}
						}
					}
				}

				// After a successful system-info step, m_localICref picks the chip type, and an
				// unlisted value leaves the type from the inventory unchanged. For 0x26 the block
				// count decides: 512 gives ST25TV04K, 2048 gives ST25TV16F, and any other count
				// keeps the previous type.
				if (isSuccessed == true)
				{
					#region 取得したICrefからチップ種別を決定する
					switch (m_localICref)
					{
						case 0x5A:
							m_localTagChipType = TR3NET2008Lib.RFTagChipType.ST25TV64K;
							break;
						case 0x4E:
							m_localTagChipType = TR3NET2008Lib.RFTagChipType.ST25TV512;
							break;
						case 0x5E:
							m_localTagChipType = TR3NET2008Lib.RFTagChipType.ST25TV16K;
							break;
						case 0x44:
							m_localTagChipType = TR3NET2008Lib.RFTagChipType.ST25TV02K;
							break;
						case 0x24:
							m_localTagChipType = TR3NET2008Lib.RFTagChipType.ST25TA02K;
							break;
						case 0x26:

							//BlockCountから区別する
							switch (m_localBlockCount2)
							{
								case 512:
									m_localTagChipType = TR3NET2008Lib.RFTagChipType.ST25TV04K;
									break;
								case 2048:
									m_localTagChipType = TR3NET2008Lib.RFTagChipType.ST25TV16F;
									break;
							}
							break;
					}

					// The refined type goes to param, param4 and param5, the structures the ST
					// cases fill. The switch below dispatches on param.TagChipType.
					param.TagChipType = m_localTagChipType;

					param4.TagChipType = m_localTagChipType;

                    param5.TagChipType = m_localTagChipType;

                    // DoEvents lets the window process pending messages between reader commands so
                    // the form stays responsive. The same call follows many commands below, which
                    // also means other UI events can run partway through this method.
                    Application.DoEvents();
                    #endregion
                }
                else
                {
                    // None of the three system-info commands succeeded, so the chip type cannot be
                    // decided. The read stops after writing single subcarrier back if it was
                    // switched.
                    EnqueueLog(LogType.recv, "チップメーカ：STMicro" + "　　" + "チップ種別：判定エラー");

                    if (bchanged)
                    {
                        Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
                        Mode.WriteEEPROM = false;
                        SetRFTagMode(Mode);
                    }

                    return false;
                }
            }
            #endregion

            #region NXPタグ
            // A generic NXP_Tag is narrowed by byte 6 of the NXP system-info reply. For 0x64,
            // configuration block 160 is read: bit 2 of its byte 1 picks SLIX_S when set and
            // SLIX_L when clear; e.g. 0x04 gives (0x04 >> 2) & 1 = 1, so SLIX_S. If that read
            // fails the type stays NXP_Tag. NXP_Tag and NXP_Unknown have no case below, so they
            // reach default and return true with only UID and DSFID filled.
            if (param.TagChipType == TR3NET2008Lib.RFTagChipType.NXP_Tag)
			{
				isSuccessed = NXP_Get_nxp_system_info(DirectOption, param.UID);

				if (isSuccessed == true)
				{

					switch (m_localNXPSysInfoResp[6])
					{
						case 0x04:
							param.TagChipType = TR3NET2008Lib.RFTagChipType.ICode_SLIX2;
							break;
						case 0x20:
							param.TagChipType = TR3NET2008Lib.RFTagChipType.ICode_SLI;
							break;
						case 0x60:
							param.TagChipType = TR3NET2008Lib.RFTagChipType.ICode_SLIX;
							break;
						case 0x64:
							isSuccessed = NXP_Read_Configuration(DirectOption, 160, 0, param.UID);
							if (isSuccessed == true)
							{
								if (((m_localUserData[1] >> 2) & 1) == 1)
								{
									param.TagChipType = TR3NET2008Lib.RFTagChipType.ICode_SLIX_S;
								}
								else
								{
									param.TagChipType = TR3NET2008Lib.RFTagChipType.ICode_SLIX_L;
								}
							}
							break;
						default:
							param.TagChipType = TR3NET2008Lib.RFTagChipType.NXP_Unknown;
							break;
					}
				}
				else
				{
					return false;
				}
			}
			#endregion

			// Each case fills its output structure from the tag. Every false return inside this
			// switch first writes single subcarrier back when bchanged is set. Chip types without
			// a case fall to default and succeed.
			switch (param.TagChipType)
			{
				#region 種別が特定できない
				case TR3NET2008Lib.RFTagChipType.Unknown:

					EnqueueLog(LogType.recv, "種別不明なRFタグを検出");

					if (bchanged)
					{
						Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
						Mode.WriteEEPROM = false;
						SetRFTagMode(Mode);
					}

					return false;
				#endregion

				#region ST25DV04K,ST25DV16K
				// ST25DV04K/16K take AFI, block count and size from system info. LCM readers read
				// each reported block singly. Other readers fetch 28 * 4 = 112 bytes from block 0
				// in one ReadBytes call. Security status is then read for blocks 0 to 27.
				case TR3NET2008Lib.RFTagChipType.ST25DV04K:
				case TR3NET2008Lib.RFTagChipType.ST25DV16K:

					#region GetSystemInfo
					isSuccessed = GetSystemInfo(Option, param.UID);

					if (isSuccessed == false)
					{
						if (bchanged)
						{
							Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
							Mode.WriteEEPROM = false;
							SetRFTagMode(Mode);
						}

						return false;
					}
					Application.DoEvents();
					param.AFI = m_localAFI;
					param.BlockCount = m_localBlockCount;
					param.BlockSize = m_localBlockSize;
					#endregion

					#region LCM
					if (m_LCMseries == true)
					{
						// Each block's reply is appended whole, whatever length m_localUserData
						// has, and any failed block aborts the read.
						for (i = 0; i < m_localBlockCount; i++)
						{
							isSuccessed = ReadSingleBlock((byte)i, ReadOption, param.UID);

							if (isSuccessed == false)
							{
								if (bchanged)
								{
									Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
									Mode.WriteEEPROM = false;
									SetRFTagMode(Mode);
								}

								return false;
							}
							Application.DoEvents();
							for (j = 0; j < m_localUserData.Length; j++)
							{
								Data.Add(m_localUserData[j]);
							}
						}
					}
					else
					{
						isSuccessed = ReadBytes(0x0000, 28 * 4, Option, param.UID);

						if (isSuccessed == false)
						{
							if (bchanged)
							{
								Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
								Mode.WriteEEPROM = false;
								SetRFTagMode(Mode);
							}

							return false;
						}
						Application.DoEvents();
						for (i = 0; i < m_localUserData.Length; i++)
						{
							Data.Add(m_localUserData[i]);
						}
					}
					#endregion

					param.UserData = Data.ToArray();

					// The second argument is the block count minus one, so 0 and 27 cover 28
					// blocks, matching the 112 bytes read above.
					isSuccessed = GetMBlockSecSt(0, 27, Option, param.UID);

					if (isSuccessed == false)
					{
						if (bchanged)
						{
							Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
							Mode.WriteEEPROM = false;
							SetRFTagMode(Mode);
						}

						return false;
					}
					Application.DoEvents();
					for (i = 0; i < m_localSecurityStatus.Length; i++)
					{
						BlockSecurityStatus.Add(m_localSecurityStatus[i]);
					}
					param.SecurityStatus = BlockSecurityStatus.ToArray();

					break;
				#endregion

				#region ST25DV64K,ST25DV64K_Y
				// For ST25DV64K the reported block count is lowered by 40, e.g. 80 would become
				// 40; ST25DV64K_Y keeps it. Only blocks 0 to 7 are read afterwards, whatever the
				// count.
				case TR3NET2008Lib.RFTagChipType.ST25DV64K:
				case TR3NET2008Lib.RFTagChipType.ST25DV64K_Y:

					#region GetSystemInfo
					isSuccessed = GetSystemInfo(Option, param.UID);

					if (isSuccessed == false)
					{
						if (bchanged)
						{
							Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
							Mode.WriteEEPROM = false;
							SetRFTagMode(Mode);
						}

						return false;
					}
					Application.DoEvents();
					param.AFI = m_localAFI;
					param.BlockCount = (param.TagChipType == TR3NET2008Lib.RFTagChipType.ST25DV64K) ? m_localBlockCount - 40 : m_localBlockCount;
					param.BlockSize = m_localBlockSize;
					#endregion

					// Each reply is split with byte 0 going to BlockSecurityStatus and bytes 1 to
					// 4 to Data. Each block is tried twice, and a second failure stops the loop
					// and fails the read.
					ReadOption.ReadOption = TR3NET2008Lib.RFID_ReadOption.Fast;

					for (i = 0; i < 8; i++)
					{
						isSuccessed = true;

						if (ReadSingleBlock((byte)i, ReadOption, param.UID) == false)
						{
							if (ReadSingleBlock((byte)i, ReadOption, param.UID) == false)
							{
								isSuccessed = false;
								break;
							}
						}

						for (j = 0; j < 5; j++)
						{
							if (j == 0)
							{
								BlockSecurityStatus.Add(m_localUserData[j]);
							}
							else
							{
								Data.Add(m_localUserData[j]);
							}
						}

						Application.DoEvents();
					}

					if (isSuccessed == false)
					{
						if (bchanged)
						{
							Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
							Mode.WriteEEPROM = false;
							SetRFTagMode(Mode);
						}

						return false;
					}

					param.UserData = Data.ToArray();
					param.SecurityStatus = BlockSecurityStatus.ToArray();

					break;
				#endregion

				#region NXP SLI,SLIX
				// NXP_SLI/NXP_SLIX fill param2. 40 blocks are read with one retry each. A block
				// that still fails does not stop the read: it is marked 0x00 in ReadBlockResult
				// and padded with four 0xFF bytes, which keeps Data at 4 bytes per block, 160 in
				// all.
				case TR3NET2008Lib.RFTagChipType.NXP_SLI:
				case TR3NET2008Lib.RFTagChipType.NXP_SLIX:
					if (param.TagChipType == TR3NET2008Lib.RFTagChipType.NXP_SLI)
					{
						param2.ChipType = TR3NET2008Lib.NXP_ChipType.SLI;
					}
					else
					{
						param2.ChipType = TR3NET2008Lib.NXP_ChipType.SLIX;
					}

					#region GetSystemInfo
					isSuccessed = GetSystemInfo(Option, param2.UID);

					if (isSuccessed == false)
					{
						if (bchanged)
						{
							Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
							Mode.WriteEEPROM = false;
							SetRFTagMode(Mode);
						}

						return false;
					}
					Application.DoEvents();
					param2.AFI = m_localAFI;
					param2.BlockCount = m_localBlockCount;
					param2.BlockSize = m_localBlockSize;
					#endregion

					for (i = 0; i < 40; i++)
					{
						isSuccessed = true;

						if (ReadSingleBlock((byte)i, ReadOption, param2.UID) == false)
						{
							if (ReadSingleBlock((byte)i, ReadOption, param2.UID) == false)
							{
								isSuccessed = false;
							}
						}

						if (isSuccessed == true)
						{
							BlockReadResults.Add(0x01);

							for (j = 0; j < 4; j++)
							{
								Data.Add(m_localUserData[j]);
							}
						}
						else
						{
							BlockReadResults.Add(0x00);

							for (j = 0; j < 4; j++)
							{
								Data.Add(0xFF);
							}
						}

						Application.DoEvents();
					}

					param2.UserData = Data.ToArray();
					param2.ReadBlockResult = BlockReadResults.ToArray();

					// Protection status is read for blocks 0 to 39, and here a failure does abort.
					isSuccessed = NXP_Get_multiple_block_protection_status(DirectOption, 0, 39, param2.UID);

					if (isSuccessed == false)
					{
						if (bchanged)
						{
							Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
							Mode.WriteEEPROM = false;
							SetRFTagMode(Mode);
						}

						return false;
					}
					Application.DoEvents();
					param2.BlockProtectionStatus = m_localBlockProtectionStatus.ToArray();
					break;
				#endregion

                #region NXP SLIX2
                // NXP_SLIX2 fills param2 and mirrors AFI, block layout, data and security status
                // into param. Blocks take m_localBlockSize bytes each, with 0xFF padding for
                // blocks that fail twice. The stored signature and system-info replies are set to
                // null first, so Signature and NXPSysInfo start from null rather than a reply kept
                // from an earlier call.
                case TR3NET2008Lib.RFTagChipType.NXP_SLIX2:
					m_localSignatureResp = null;
					m_localNXPSysInfoResp = null;

					param2.ChipType = TR3NET2008Lib.NXP_ChipType.SLIX2;

					#region GetSystemInfo
					isSuccessed = GetSystemInfo(Option, param2.UID);

					if (isSuccessed == false)
					{
						if (bchanged)
						{
							Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
							Mode.WriteEEPROM = false;
							SetRFTagMode(Mode);
						}

						return false;
					}
					Application.DoEvents();
					param2.AFI = m_localAFI;
					param2.BlockCount = m_localBlockCount;
					param2.BlockSize = m_localBlockSize;
					#endregion

					param.AFI = m_localAFI;				//ST互換のためにセットしておく。
					param.BlockCount = m_localBlockCount;
					param.BlockSize = m_localBlockSize;

					for (i = 0; i < m_localBlockCount; i++)
					{
						isSuccessed = true;

						if (ReadSingleBlock((byte)i, ReadOption, param2.UID) == false)
						{
							if (ReadSingleBlock((byte)i, ReadOption, param2.UID) == false)
							{
								isSuccessed = false;
							}
						}

						if (isSuccessed == true)
						{
							BlockReadResults.Add(0x01);

							for (j = 0; j < m_localBlockSize; j++)
							{
								Data.Add(m_localUserData[j]);
							}

						}
						else
						{
							BlockReadResults.Add(0x00);

							for (j = 0; j < m_localBlockSize; j++)
							{
								Data.Add(0xFF);
							}
						}

						Application.DoEvents();
					}

					param2.UserData = Data.ToArray();
					param2.ReadBlockResult = BlockReadResults.ToArray();

					param.UserData = Data.ToArray();
					param.ReadBlockResult = BlockReadResults.ToArray();
					
					// Security status is read for blocks 0 to BlockCount - 1 in a single call.
					isSuccessed = GetMBlockSecSt(0, (byte)(m_localBlockCount - 1), Option, param.UID);

					if (isSuccessed == false)
					{
						if (bchanged)
						{
							Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
							Mode.WriteEEPROM = false;
							SetRFTagMode(Mode);
						}

						return false;
					}
					Application.DoEvents();
					for (i = 0; i < m_localSecurityStatus.Length; i++)
					{
						BlockSecurityStatus.Add(m_localSecurityStatus[i]);
					}

					param2.BlockSecurityStatus = BlockSecurityStatus.ToArray();
					param.SecurityStatus = BlockSecurityStatus.ToArray();

					isSuccessed = NXP_Get_nxp_system_info(DirectOption, param2.UID);

					// A failed NXP system-info command is fatal only when the reader series is
					// known and the S6700 compatibility mode is not ST_Tag. Otherwise the read
					// continues and NXPSysInfo takes whatever the field holds. A failed signature
					// read never stops this case.
					if (isSuccessed == false)
					{
						if ((m_RWSerise != TR3NET2008Lib.TR3_RWSerise.Unknown) && (m_localS6700CompMode != TR3NET2008Lib.TR3_S6700CompMode.ST_Tag))
						{
							if (bchanged)
							{
								Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
								Mode.WriteEEPROM = false;
								SetRFTagMode(Mode);
							}

							return false;
						}
					}
					else
					{
						Application.DoEvents();
					}
					param2.NXPSysInfo = m_localNXPSysInfoResp;

					isSuccessed = NXP_Read_signature(DirectOption, param2.UID);

					if (isSuccessed == true)
					{
						Application.DoEvents();
					}
					param2.Signature = m_localSignatureResp;
					break;
				#endregion

                #region ST25TB02KB
                // ST25TB02KB: LCM readers read block by block. Other readers make two ReadBytes
                // calls of 4 * 32 = 128 bytes whose start steps by 32 (blocks 0 and 32), covering
                // 64 four-byte blocks. Security status follows for blocks 0 to 63.
                case TR3NET2008Lib.RFTagChipType.ST25TB02KB:
					#region GetSystemInfo
					isSuccessed = GetSystemInfo(Option, param.UID);

					if (isSuccessed == false)
					{
						if (bchanged)
						{
							Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
							Mode.WriteEEPROM = false;
							SetRFTagMode(Mode);
						}

						return false;
					}
					Application.DoEvents();
					param.AFI = m_localAFI;
					param.BlockCount = m_localBlockCount;
					param.BlockSize = m_localBlockSize;
					#endregion

					#region LCM
					if (m_LCMseries == true)
					{
						for (i = 0; i < m_localBlockCount; i++)
						{
							isSuccessed = ReadSingleBlock((byte)i, ReadOption, param.UID);

							if (isSuccessed == false)
							{
								if (bchanged)
								{
									Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
									Mode.WriteEEPROM = false;
									SetRFTagMode(Mode);
								}

								return false;
							}
							Application.DoEvents();
							for (j = 0; j < m_localUserData.Length; j++)
							{
								Data.Add(m_localUserData[j]);
							}
						}
					}
					else
					{
						for (i = 0; i < 2; i++)
						{
							isSuccessed = ReadBytes((byte)(i * 32), 4 * 32, Option, param.UID);

							if (isSuccessed == false)
							{
								if (bchanged)
								{
									Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
									Mode.WriteEEPROM = false;
									SetRFTagMode(Mode);
								}

								return false;
							}
							Application.DoEvents();
							for (j = 0; j < m_localUserData.Length; j++)
							{
								Data.Add(m_localUserData[j]);
							}
						}
					}
					#endregion

					param.UserData = Data.ToArray();

					#region GetMBlockSecSt
					isSuccessed = GetMBlockSecSt(0, 63, Option, param.UID);

					if (isSuccessed == false)
					{
						if (bchanged)
						{
							Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
							Mode.WriteEEPROM = false;
							SetRFTagMode(Mode);
						}

						return false;
					}
					Application.DoEvents();
					for (i = 0; i < m_localSecurityStatus.Length; i++)
					{
						BlockSecurityStatus.Add(m_localSecurityStatus[i]);
					}
					param.SecurityStatus = BlockSecurityStatus.ToArray();
					#endregion
					break;
				#endregion

				#region 64Ka、64Kb
				// ST25DV64Ka/64Kb use a fixed layout of 12 four-byte blocks. Block 10 is first
				// read with ReadOption Same, and byte 0 of its reply becomes the AFI. In the Fast
				// reads that follow, byte 0 of each reply is taken as status and bytes 1 to 4 as
				// data.
				case TR3NET2008Lib.RFTagChipType.ST25DV64Ka:
				case TR3NET2008Lib.RFTagChipType.ST25DV64Kb:
					ReadOption.ReadOption = TR3NET2008Lib.RFID_ReadOption.Same;
					isSuccessed = ReadSingleBlock(10, ReadOption, param.UID);

					if (isSuccessed == false)
					{
						if (bchanged)
						{
							Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
							Mode.WriteEEPROM = false;
							SetRFTagMode(Mode);
						}

						return false;
					}
					Application.DoEvents();
					param.AFI = m_localUserData[0];
					param.BlockCount = 12;
					param.BlockSize = 4;

					ReadOption.ReadOption = TR3NET2008Lib.RFID_ReadOption.Fast;
					for (i = 0; i < param.BlockCount; i++)
					{
						// Blocks 0 to 10 must all be read. Block 11 is skipped on ST25DV64Ka and
						// tried once on ST25DV64Kb. If it is not read, BlockCount becomes 11,
						// which also ends the loop because i is already 11.
						if (i < 11)
						{
							isSuccessed = ReadSingleBlock((byte)i, ReadOption, param.UID);

							if (isSuccessed == false)
							{
								if (bchanged)
								{
									Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
									Mode.WriteEEPROM = false;
									SetRFTagMode(Mode);
								}

								return false;
							}
							Application.DoEvents();
							BlockSecurityStatus.Add(m_localUserData[0]);
							for (j = 0; j < 4; j++)
							{
								Data.Add(m_localUserData[j + 1]);
							}
						}
						else
						{
							if (param.TagChipType == TR3NET2008Lib.RFTagChipType.ST25DV64Ka)
							{
								param.BlockCount = 11;
							}
							else
							{
								isSuccessed = ReadSingleBlock((byte)i, ReadOption, param.UID);

								if (isSuccessed == false)
								{
									param.BlockCount = 11;
								}
								else
								{
									Application.DoEvents();
									BlockSecurityStatus.Add(m_localUserData[0]);
									for (j = 0; j < 4; j++)
									{
										Data.Add(m_localUserData[j + 1]);
									}
								}
							}
						}
					}

					// UserData ends with 44 or 48 bytes and SecurityStatus with 11 or 12 bytes,
					// one per block read.
					param.UserData = Data.ToArray();
					param.SecurityStatus = BlockSecurityStatus.ToArray();
                    break;
                #endregion

                #region ST25DV04KC or ST25DV16KC
                // ST25DV04KC/16KC read the AFI first. LCM readers send an 11-byte direct command
                // made of two leading bytes, the 8-byte UID and three trailing bytes, and take
                // byte 1 of the reply. Other readers use Myd_Read with 0x02 and take byte 0 of
                // m_localUserData.
                case TR3NET2008Lib.RFTagChipType.ST25DV04KC:
				case TR3NET2008Lib.RFTagChipType.ST25DV16KC:

					#region LCM用
					if (m_LCMseries == true)
					{
						DirectCommand.Clear();
						DirectCommand.Add(0xA0);
						DirectCommand.Add(0x05);
						for (i = 0; i < 8; i++)
						{
							DirectCommand.Add(param.UID[i]);
						}
						DirectCommand.Add(0x10);
						DirectCommand.Add(0x02);
						DirectCommand.Add(0x00);

						isSuccessed = ISO15693Direct(TR3NET2008Lib.ISO15693DirectType.Manual, 11, DirectOption, DirectCommand.ToArray());

						if (isSuccessed == false)
						{
							if (bchanged)
							{
								Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
								Mode.WriteEEPROM = false;
								SetRFTagMode(Mode);
							}

							return false;
						}
						Application.DoEvents();
						param.AFI = m_local15693ThroughCmdResp[1];
					}
					#endregion
					#region それ以外の機器用
					else
					{
						isSuccessed = Myd_Read(0x02, Option, param.UID);

						if (isSuccessed == false)
						{
							if (bchanged)
							{
								Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
								Mode.WriteEEPROM = false;
								SetRFTagMode(Mode);
							}

							return false;
						}
						Application.DoEvents();
						param.AFI = m_localUserData[0];

					}
					#endregion

					// ST25DV16KC has 56 four-byte blocks. Outside the LCM series two
					// ReadMultiBlock calls are made, the second argument being the count minus
					// one: start 0 with 31 covers blocks 0 to 31, and start 32 with 23 covers
					// blocks 32 to 55.
					if (param.TagChipType == TR3NET2008Lib.RFTagChipType.ST25DV16KC)
					{
						param.BlockCount = 56;
						param.BlockSize = 4;

						#region LCM用
						if (m_LCMseries == true)
						{
							for (i = 0; i < param.BlockCount; i++)
							{
								isSuccessed = ReadSingleBlock((byte)i, ReadOption, param.UID);

								if (isSuccessed == false)
								{
									if (bchanged)
									{
										Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
										Mode.WriteEEPROM = false;
										SetRFTagMode(Mode);
									}

									return false;
								}
								Application.DoEvents();
								for (j = 0; j < m_localUserData.Length; j++)
								{
									Data.Add(m_localUserData[j]);
								}
							}
						}
						#endregion
						#region それ以外の機器用
						else
						{

							for (i = 0; i < 2; i++)
							{
								if (i < 1)
								{
									isSuccessed = ReadMultiBlock((byte)(i * 32), 31, ReadOption, param.UID);
									if (isSuccessed == false)
									{
										if (bchanged)
										{
											Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
											Mode.WriteEEPROM = false;
											SetRFTagMode(Mode);
										}

										return false;
									}
									Application.DoEvents(); 
								}
								else
								{
									isSuccessed = ReadMultiBlock((byte)(i * 32), 23, ReadOption, param.UID);
									if (isSuccessed == false)
									{
										if (bchanged)
										{
											Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
											Mode.WriteEEPROM = false;
											SetRFTagMode(Mode);
										}

										return false;
									}
									Application.DoEvents(); 
								}

								for (j = 0; j < m_localUserData.Length; j++)
								{
									Data.Add(m_localUserData[j]);
								}
							}
						}
						#endregion
					}
					else
					{
						// ST25DV04KC is taken as 32 eight-byte blocks on every reader. Two
						// ReadBytes calls of 128 bytes, starting at blocks 0 and 16, cover 16
						// blocks each.
						param.BlockCount = 32;
						param.BlockSize = 8;

						for (i = 0; i < 2; i++)
						{
							isSuccessed = ReadBytes((byte)(i * 16), 128, ReadOption, param.UID);

							if (isSuccessed == false)
							{
								if (bchanged)
								{
									Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
									Mode.WriteEEPROM = false;
									SetRFTagMode(Mode);
								}

								return false;
							}
							Application.DoEvents();
							for (j = 0; j < m_localUserData.Length; j++)
							{
								Data.Add(m_localUserData[j]);
							}
						}
					}

					param.UserData = Data.ToArray();

					// Only ST25DV16KC reads security status, for blocks 0 to 55. ST25DV04KC gets
					// 32 bytes of 0xFF, one per block.
					if (param.TagChipType == TR3NET2008Lib.RFTagChipType.ST25DV16KC)
					{
						isSuccessed = GetMBlockSecSt(0, 55, Option, param.UID);

						if (isSuccessed == false)
						{
							if (bchanged)
							{
								Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
								Mode.WriteEEPROM = false;
								SetRFTagMode(Mode);
							}

							return false;
						}
						Application.DoEvents();
						for (i = 0; i < m_localSecurityStatus.Length; i++)
						{
							BlockSecurityStatus.Add(m_localSecurityStatus[i]);
						}
					}
					else
					{
						for (i = 0; i < 32; i++)
						{
							BlockSecurityStatus.Add(0xFF);
						}
					}

					param.SecurityStatus = BlockSecurityStatus.ToArray();

					break;
				#endregion

				#region ST25DV64KC or ST25DV64KC_Y
				// ST25DV64KC/64KC_Y read the AFI exactly as the ST25DV04KC/16KC case does, with
				// the same 11-byte direct command on LCM readers.
				case TR3NET2008Lib.RFTagChipType.ST25DV64KC:
				case TR3NET2008Lib.RFTagChipType.ST25DV64KC_Y:

					#region LCM用
					if (m_LCMseries == true)
					{
						DirectCommand.Clear();
						DirectCommand.Add(0xA0);
						DirectCommand.Add(0x05);
						for (i = 0; i < 8; i++)
						{
							DirectCommand.Add(param.UID[i]);
						}
						DirectCommand.Add(0x10);
						DirectCommand.Add(0x02);
						DirectCommand.Add(0x00);

						isSuccessed = ISO15693Direct(TR3NET2008Lib.ISO15693DirectType.Manual, 11, DirectOption, DirectCommand.ToArray());

						if (isSuccessed == false)
						{
							if (bchanged)
							{
								Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
								Mode.WriteEEPROM = false;
								SetRFTagMode(Mode);
							}

							return false;
						}
						Application.DoEvents();
						param.AFI = m_local15693ThroughCmdResp[1];
					}
					#endregion
					#region それ以外の機器用
					else
					{
						isSuccessed = Myd_Read(0x02, Option, param.UID);

						if (isSuccessed == false)
						{
							if (bchanged)
							{
								Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
								Mode.WriteEEPROM = false;
								SetRFTagMode(Mode);
							}

							return false;
						}
						Application.DoEvents();
						param.AFI = m_localUserData[0];
					}
					#endregion

					// ST25DV64KC_Y has 248 four-byte blocks. Outside the LCM series, seven
					// ReadMultiBlock calls of 32 blocks start at 0, 32, … 192 and cover blocks 0
					// to 223. The eighth, at 224 with 23, covers blocks 224 to 247.
					if (param.TagChipType == TR3NET2008Lib.RFTagChipType.ST25DV64KC_Y)
					{
						param.BlockCount = 248;
						param.BlockSize = 4;

						#region LCM用
						if (m_LCMseries == true)
						{
							for (i = 0; i < param.BlockCount; i++)
							{
								isSuccessed = ReadSingleBlock((byte)i, ReadOption, param.UID);

								if (isSuccessed == false)
								{
									if (bchanged)
									{
										Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
										Mode.WriteEEPROM = false;
										SetRFTagMode(Mode);
									}

									return false;
								}
								Application.DoEvents();
								for (j = 0; j < m_localUserData.Length; j++)
								{
									Data.Add(m_localUserData[j]);
								}
							}
						}
						#endregion
						#region それ以外の機器用
						else
						{
							for (i = 0; i < 8; i++)
							{
								if (i < 7)
								{
									isSuccessed = ReadMultiBlock((byte)(i * 32), 31, ReadOption, param.UID);
									if (isSuccessed == false)
									{
										if (bchanged)
										{
											Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
											Mode.WriteEEPROM = false;
											SetRFTagMode(Mode);
										}

										return false;
									}
									Application.DoEvents();
								}
								else
								{
									isSuccessed = ReadMultiBlock((byte)(i * 32), 23, ReadOption, param.UID);
									if (isSuccessed == false)
									{
										if (bchanged)
										{
											Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
											Mode.WriteEEPROM = false;
											SetRFTagMode(Mode);
										}

										return false;
									}
									Application.DoEvents();
								}

								for (j = 0; j < m_localUserData.Length; j++)
								{
									Data.Add(m_localUserData[j]);
								}
							}
						}
						#endregion
					}
					else
					{
						// ST25DV64KC is taken as 128 eight-byte blocks. Eight ReadBytes calls of
						// 128 bytes start at blocks 0, 16, … 112 and cover 16 blocks each.
						param.BlockCount = 128;
						param.BlockSize = 8;

						for (i = 0; i < 8; i++)
						{
							isSuccessed = ReadBytes((byte)(i * 16), 128, ReadOption, param.UID);

							if (isSuccessed == false)
							{
								if (bchanged)
								{
									Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
									Mode.WriteEEPROM = false;
									SetRFTagMode(Mode);
								}

								return false;
							}
							Application.DoEvents();
							for (j = 0; j < m_localUserData.Length; j++)
							{
								Data.Add(m_localUserData[j]);
							}
						}
					}

					param.UserData = Data.ToArray();

					if (param.TagChipType == TR3NET2008Lib.RFTagChipType.ST25DV64KC_Y)
					{
						#region LCM用
						// LCM readers read security status in five calls. Starts 0, 50, 100 and
						// 150 with 49 cover 50 blocks each, and the last call at 200 passes 248 -
						// 1 - 200 = 47, covering blocks 200 to 247. Other readers read blocks 0 to
						// 247 in one call.
						if (m_LCMseries == true)
						{
							for (i = 0; i < 5; i++)
							{
								if (i < 4)
								{
									isSuccessed = GetMBlockSecSt((byte)(i * 50), 49, Option, param.UID);
								}
								else
								{
									isSuccessed = GetMBlockSecSt((byte)(i * 50), (byte)(param.BlockCount - 1 - i * 50), Option, param.UID);
								}

								if (isSuccessed == false)
								{
									if (bchanged)
									{
										Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
										Mode.WriteEEPROM = false;
										SetRFTagMode(Mode);
									}

									return false;
								}
								Application.DoEvents();

								for (j = 0; j < m_localSecurityStatus.Length; j++)
								{
									BlockSecurityStatus.Add(m_localSecurityStatus[j]);
								}
							}
						}
						#endregion
						#region それ以外の機器用
						else
						{
							isSuccessed = GetMBlockSecSt(0, 247, Option, param.UID);

							if (isSuccessed == false)
							{
								if (bchanged)
								{
									Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
									Mode.WriteEEPROM = false;
									SetRFTagMode(Mode);
								}

								return false;
							}
							Application.DoEvents();
							for (i = 0; i < m_localSecurityStatus.Length; i++)
							{
								BlockSecurityStatus.Add(m_localSecurityStatus[i]);
							}
						}
						#endregion
					}
					else
					{
						// ST25DV64KC gets 128 bytes of 0xFF as security status, one per block.
						for (i = 0; i < 128; i++)
						{
							BlockSecurityStatus.Add(0xFF);
						}
					}

					param.SecurityStatus = BlockSecurityStatus.ToArray();

					break;
				#endregion

				#region ILT
				// ST25DVILT04K uses fixed values: AFI 0 and 18 four-byte blocks, each read singly.
				// Security status is not read; each of the 18 blocks gets 0xFF.
				case TR3NET2008Lib.RFTagChipType.ST25DVILT04K:
					param.AFI = 0x00;
					param.BlockCount = 18;
					param.BlockSize = 4;

					for (i = 0; i < 18; i++)
					{
						// Block 15 gets the four bytes 00 FF 00 FF. The inner loop reuses i, so i
						// is set back to 15 afterwards and the outer loop goes on with block 16.
						// Without that reset the outer loop would resume at 5 and read blocks 5 to
						// 17 a second time.
						if (i == 15)
						{
							//コンフィグレイションブロックは読むことができないので、ダミー生成
							for (i = 0; i < 4; i++)
							{
								if (i % 2 == 0)
								{
									Data.Add(0x00);
								}
								else
								{
									Data.Add(0xFF);
								}
							}
							i = 15;
						}
						else
						{
							isSuccessed = ReadSingleBlock((byte)i, ReadOption, param.UID);

							if (isSuccessed == false)
							{
								if (bchanged)
								{
									Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
									Mode.WriteEEPROM = false;
									SetRFTagMode(Mode);
								}

								return false;
							}
							Application.DoEvents();
							for (j = 0; j < m_localUserData.Length; j++)
							{
								Data.Add(m_localUserData[j]);
							}
						}
					}

					param.UserData = Data.ToArray();

					for (i = 0; i < 18; i++)
					{
						BlockSecurityStatus.Add(0xFF);
					}

					param.SecurityStatus = BlockSecurityStatus.ToArray();

					break;
				#endregion

                #region FUJITSU FJSXL02
                // FJSXL02 fills param3. Each block in a reply is 33 bytes: one status byte, then
                // 32 data bytes. A status of 0x00 to 0x03 splits into two flags, bit 1 to
                // LockStatus and bit 0 to BlockSecurityStatus; e.g. 0x02 gives lock 1 and security
                // 0, and any other value gives 0 and 0. The same mapping appears four times below
                // and must be kept in step.
                case TR3NET2008Lib.RFTagChipType.FJSXL02:
					#region GetSystemInfo
					isSuccessed = GetSystemInfo(Option, param.UID);

					if (isSuccessed == false)
					{
						if (bchanged)
						{
							Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
							Mode.WriteEEPROM = false;
							SetRFTagMode(Mode);
						}

						return false;
					}
					Application.DoEvents();
					param3.AFI = m_localAFI;
					param3.BlockCount = m_localBlockCount2;
					param3.BlockSize = m_localBlockSize;
					#endregion

					#region LCM
					// LCM readers read three blocks per call, starting at 0, 3, 6 and so on, for
					// BlockCount / 3 calls, then block 255 on its own. With 256 blocks that is 85
					// calls covering blocks 0 to 254, then block 255. Reply length is not checked
					// on this path.
					if (m_LCMseries == true)
					{
						DirectOption.Option = TR3NET2008Lib.Option_flag.Used;
						for (i = 0; i < param3.BlockCount / 3; i++)
						{
							isSuccessed = FJ_ReadMultipleBlocks(DirectOption, (byte)(i * 3), 2, 32, param3.UID);

							if (isSuccessed == false)
							{
								if (bchanged)
								{
									Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
									Mode.WriteEEPROM = false;
									SetRFTagMode(Mode);
								}

								return false;
							}
							Application.DoEvents();
							l = 0;
							for (j = 0; j < 3; j++)
							{
								switch (m_localUserData[l++])
								{
									case 0x00:
										LockStatus.Add(0x00);
										BlockSecurityStatus.Add(0x00);
										break;
									case 0x01:
										LockStatus.Add(0x00);
										BlockSecurityStatus.Add(0x01);
										break;
									case 0x02:
										LockStatus.Add(0x01);
										BlockSecurityStatus.Add(0x00);
										break;
									case 0x03:
										LockStatus.Add(0x01);
										BlockSecurityStatus.Add(0x01);
										break;
									default:
										LockStatus.Add(0x00);
										BlockSecurityStatus.Add(0x00);
										break;
								}

								for (k = 0; k < 32; k++)
								{
									Data.Add(m_localUserData[l++]);
								}
							}
						}

						isSuccessed = FJ_ReadMultipleBlocks(DirectOption, 255, 0, 32, param3.UID);
						if (isSuccessed == false)
						{
							if (bchanged)
							{
								Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
								Mode.WriteEEPROM = false;
								SetRFTagMode(Mode);
							}

							return false;
						}
						Application.DoEvents();
						l = 0;
						switch (m_localUserData[l++])
						{
							case 0x00:
								LockStatus.Add(0x00);
								BlockSecurityStatus.Add(0x00);
								break;
							case 0x01:
								LockStatus.Add(0x00);
								BlockSecurityStatus.Add(0x01);
								break;
							case 0x02:
								LockStatus.Add(0x01);
								BlockSecurityStatus.Add(0x00);
								break;
							case 0x03:
								LockStatus.Add(0x01);
								BlockSecurityStatus.Add(0x01);
								break;
							default:
								LockStatus.Add(0x00);
								BlockSecurityStatus.Add(0x00);
								break;
						}

						for (k = 0; k < 32; k++)
						{
							Data.Add(m_localUserData[l++]);
						}
					}
					#endregion
					#region それ以外の機器用
					else
					{
						// Other readers read seven blocks per call for 36 calls, starts 0 to 245,
						// covering blocks 0 to 251, then four blocks from 252 to 255. CFD and
						// CFD_S readers use the plain read and all others the fast read. A reply
						// that is not exactly 7 * 33 = 231 or 4 * 33 = 132 bytes fails the read,
						// since the walk below reads fixed offsets.
						DirectOption.Option = TR3NET2008Lib.Option_flag.Used;
                        for (i = 0; i < 37; i += 1)
						{
							if (i < 36)
							{
								if (m_RWSerise == TR3NET2008Lib.TR3_RWSerise.TR3_CFD || m_RWSerise == TR3NET2008Lib.TR3_RWSerise.TR3_CFD_S)
								{
									isSuccessed = FJ_ReadMultipleBlocks(DirectOption, (byte)(i * 7), 6, 32, param3.UID);
								}
								else
								{
									isSuccessed = FJ_FastReadMultipleBlocks(DirectOption, (byte)(i * 7), 6, 32, param3.UID);
								}

								if (isSuccessed == false)
								{
									if (bchanged)
									{
										Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
										Mode.WriteEEPROM = false;
										SetRFTagMode(Mode);
									}

									return false;
								}
								Application.DoEvents();

								if (m_localUserData.Length != 7 * 33)
								{
									if (bchanged)
									{
										Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
										Mode.WriteEEPROM = false;
										SetRFTagMode(Mode);
									}

									return false;
								}
                                l = 0;
								for (j = 0; j < 7; j++)
								{
									switch (m_localUserData[l++])
									{
										case 0x00:
											LockStatus.Add(0x00);
											BlockSecurityStatus.Add(0x00);
											break;
										case 0x01:
											LockStatus.Add(0x00);
											BlockSecurityStatus.Add(0x01);
											break;
										case 0x02:
											LockStatus.Add(0x01);
											BlockSecurityStatus.Add(0x00);
											break;
										case 0x03:
											LockStatus.Add(0x01);
											BlockSecurityStatus.Add(0x01);
											break;
										default:
											LockStatus.Add(0x00);
											BlockSecurityStatus.Add(0x00);
											break;
									}

									for (k = 0; k < 32; k++)
									{
										Data.Add(m_localUserData[l++]);
									}
								}
							}
							else
							{
								if (m_RWSerise == TR3NET2008Lib.TR3_RWSerise.TR3_CFD || m_RWSerise == TR3NET2008Lib.TR3_RWSerise.TR3_CFD_S)
								{
									isSuccessed = FJ_ReadMultipleBlocks(DirectOption, (byte)(i * 7), 3, 32, param.UID);
								}
								else
								{
									isSuccessed = FJ_FastReadMultipleBlocks(DirectOption, (byte)(i * 7), 3, 32, param.UID);
								}

								if (isSuccessed == false)
								{
									if (bchanged)
									{
										Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
										Mode.WriteEEPROM = false;
										SetRFTagMode(Mode);
									}

									return false;
								}

								if (m_localUserData.Length != 4 * 33)
								{
									if (bchanged)
									{
										Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
										Mode.WriteEEPROM = false;
										SetRFTagMode(Mode);
									}

									return false;
								}
								l = 0;
								for (j = 0; j < 4; j++)
								{
									switch (m_localUserData[l++])
									{
										case 0x00:
											LockStatus.Add(0x00);
											BlockSecurityStatus.Add(0x00);
											break;
										case 0x01:
											LockStatus.Add(0x00);
											BlockSecurityStatus.Add(0x01);
											break;
										case 0x02:
											LockStatus.Add(0x01);
											BlockSecurityStatus.Add(0x00);
											break;
										case 0x03:
											LockStatus.Add(0x01);
											BlockSecurityStatus.Add(0x01);
											break;
										default:
											LockStatus.Add(0x00);
											BlockSecurityStatus.Add(0x00);
											break;
									}

									for (k = 0; k < 32; k++)
									{
										Data.Add(m_localUserData[l++]);
									}
								}
							}
						}
					}
					#endregion

					// ReadLockStatus and SecurityStatus hold one flag per block, and UserData
					// holds 32 bytes per block.
					param3.UserData = Data.ToArray();
					param3.ReadLockStatus = LockStatus.ToArray();
					param3.SecurityStatus = BlockSecurityStatus.ToArray();

					break;
				#endregion

                #region FUJITSU FJSXL08
                // FJSXL08: LCM readers read each reported block as 8 bytes. Other readers make ten
                // ReadBytes calls of 200 bytes from blocks 0, 25, … 225, i.e. 25 eight-byte blocks
                // each, 250 blocks in all.
                case TR3NET2008Lib.RFTagChipType.FJSXL08:
					#region GetSystemInfo
					isSuccessed = GetSystemInfo(Option, param.UID);

					if (isSuccessed == false)
					{
						if (bchanged)
						{
							Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
							Mode.WriteEEPROM = false;
							SetRFTagMode(Mode);
						}

						return false;
					}
					Application.DoEvents();
					param.AFI = m_localAFI;
					param.BlockCount = m_localBlockCount;
					param.BlockSize = m_localBlockSize;
					#endregion

					#region LCM
					if (m_LCMseries == true)
					{
						for (i = 0; i < param.BlockCount; i++)
						{
							isSuccessed = FJ_ReadSingleBlock(DirectOption, (byte)i, 8, param.UID);

							if (isSuccessed == false)
							{
								if (bchanged)
								{
									Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
									Mode.WriteEEPROM = false;
									SetRFTagMode(Mode);
								}

								return false;
							}
							Application.DoEvents();
							for (j = 0; j < m_localUserData.Length; j++)
							{
								Data.Add(m_localUserData[j]);
							}
						}
					}
					#endregion
					#region それ以外の機器用
					else
					{
						for (i = 0; i < 10; i++)
						{
							isSuccessed = ReadBytes((byte)(i * 25), 200, Option, param.UID);

							if (isSuccessed == false)
							{
								if (bchanged)
								{
									Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
									Mode.WriteEEPROM = false;
									SetRFTagMode(Mode);
								}

								return false;
							}
							Application.DoEvents();
							for (j = 0; j < m_localUserData.Length; j++)
							{
								Data.Add(m_localUserData[j]);
							}
						}
					}
					#endregion

					param.UserData = Data.ToArray();

					// Security status is read in five calls of 50 blocks, covering blocks 0 to 249
					// whatever the reported block count.
					for (i = 0; i < 5; i++)
					{
						isSuccessed = GetMBlockSecSt((byte)(i * 50), 49, Option, param.UID);

						if (isSuccessed == false)
						{
							if (bchanged)
							{
								Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
								Mode.WriteEEPROM = false;
								SetRFTagMode(Mode);
							}

							return false;
						}
						Application.DoEvents();
						for (j = 0; j < m_localSecurityStatus.Length; j++)
						{
							BlockSecurityStatus.Add(m_localSecurityStatus[j]);
						}
					}

					param.SecurityStatus = BlockSecurityStatus.ToArray();

					break;
				#endregion

                #region FUJITSU FJSXL08H
                // FJSXL08H: LCM readers read each block as 8 bytes, then security status in five
                // calls of 50 blocks. Other readers read 27 blocks per call for nine calls (blocks
                // 0 to 242), then seven blocks from 243 to 249. Each block arrives as one status
                // byte and 8 data bytes, so replies must be 27 * 9 = 243 and 7 * 9 = 63 bytes
                // long.
                case TR3NET2008Lib.RFTagChipType.FJSXL08H:
					#region GetSystemInfo
					isSuccessed = GetSystemInfo(Option, param.UID);

					if (isSuccessed == false)
					{
						if (bchanged)
						{
							Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
							Mode.WriteEEPROM = false;
							SetRFTagMode(Mode);
						}

						return false;
					}
					Application.DoEvents();
					param.AFI = m_localAFI;
					param.BlockCount = m_localBlockCount;
					param.BlockSize = m_localBlockSize;
					#endregion

					#region LCM
					if (m_LCMseries == true)
					{
						for (i = 0; i < param.BlockCount; i++)
						{
							isSuccessed = FJ_ReadSingleBlock(DirectOption, (byte)i, 8, param.UID);

							if (isSuccessed == false)
							{
								if (bchanged)
								{
									Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
									Mode.WriteEEPROM = false;
									SetRFTagMode(Mode);
								}

								return false;
							}
							Application.DoEvents();
							for (j = 0; j < m_localUserData.Length; j++)
							{
								Data.Add(m_localUserData[j]);
							}
						}

						for (i = 0; i < 5; i++)
						{
							isSuccessed = GetMBlockSecSt((byte)(i * 50), 49, Option, param.UID);

							if (isSuccessed == false)
							{
								if (bchanged)
								{
									Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
									Mode.WriteEEPROM = false;
									SetRFTagMode(Mode);
								}

								return false;
							}
							Application.DoEvents();
							for (j = 0; j < m_localSecurityStatus.Length; j++)
							{
								BlockSecurityStatus.Add(m_localSecurityStatus[j]);
							}
						}
					}
					#endregion
					#region それ以外の機器用
					else
					{
						DirectOption.Option = TR3NET2008Lib.Option_flag.Used;
						for (i = 0; i < 9; i++)
						{
							if (m_RWSerise == TR3NET2008Lib.TR3_RWSerise.TR3_CFD || m_RWSerise == TR3NET2008Lib.TR3_RWSerise.TR3_CFD_S)
							{
								isSuccessed = FJ_ReadMultipleBlocksUnlimited(DirectOption, (byte)(i * 27), 26, 8, param.UID);
							}
							else
							{
								isSuccessed = FJ_FastReadMultipleBlocksUnlimited(DirectOption, (byte)(i * 27), 26, 8, param.UID);
							}

							if (isSuccessed == false)
							{
								if (bchanged)
								{
									Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
									Mode.WriteEEPROM = false;
									SetRFTagMode(Mode);
								}

								return false;
							}
							Application.DoEvents();

							if (m_localUserData.Length != 27 * 9)
							{
								if (bchanged)
								{
									Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
									Mode.WriteEEPROM = false;
									SetRFTagMode(Mode);
								}

								return false;
							}
							l = 0;
							for (j = 0; j < 27; j++)
							{
								BlockSecurityStatus.Add(m_localUserData[l++]);
								for (k = 0; k < 8; k++)
								{
									Data.Add(m_localUserData[l++]);
								}
							}
						}

						if (m_RWSerise == TR3NET2008Lib.TR3_RWSerise.TR3_CFD || m_RWSerise == TR3NET2008Lib.TR3_RWSerise.TR3_CFD_S)
						{
							isSuccessed = FJ_ReadMultipleBlocksUnlimited(DirectOption, 243, 6, 8, param.UID);
						}
						else
						{
							isSuccessed = FJ_FastReadMultipleBlocksUnlimited(DirectOption, 243, 6, 8, param.UID);
						}

						if (isSuccessed == false)
						{
							if (bchanged)
							{
								Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
								Mode.WriteEEPROM = false;
								SetRFTagMode(Mode);
							}

							return false;
						}
						Application.DoEvents();

						if (m_localUserData.Length != 7 * 9)
						{
							if (bchanged)
							{
								Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
								Mode.WriteEEPROM = false;
								SetRFTagMode(Mode);
							}

							return false;
						}
						l = 0;
						for (i = 0; i < 7; i++)
						{
							BlockSecurityStatus.Add(m_localUserData[l++]);
							for (k = 0; k < 8; k++)
							{
								Data.Add(m_localUserData[l++]);
							}
						}
					}
					#endregion

					param.UserData = Data.ToArray();
					param.SecurityStatus = BlockSecurityStatus.ToArray();

					break;
				#endregion

                #region FUJITSU FJSXL04
                // FJSXL04: LCM readers read each block as 4 bytes, then security status for all
                // reported blocks. Other readers make two calls, 50 blocks from block 0 and 8 from
                // block 50, covering blocks 0 to 57. Each block arrives as a status byte and 4
                // data bytes, so replies must be 50 * 5 = 250 and 8 * 5 = 40 bytes.
                case TR3NET2008Lib.RFTagChipType.FJSXL04:
					#region GetSystemInfo
					isSuccessed = GetSystemInfo(Option, param.UID);

					if (isSuccessed == false)
					{
						if (bchanged)
						{
							Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
							Mode.WriteEEPROM = false;
							SetRFTagMode(Mode);
						}

						return false;
					}
					Application.DoEvents();
					param.AFI = m_localAFI;
					param.BlockCount = m_localBlockCount;
					param.BlockSize = m_localBlockSize;
					#endregion

					#region LCM
					if (m_LCMseries == true)
					{
						for (i = 0; i < param.BlockCount; i++)
						{
							isSuccessed = FJ_ReadSingleBlock(DirectOption, (byte)i, 4, param.UID);

							if (isSuccessed == false)
							{
								if (bchanged)
								{
									Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
									Mode.WriteEEPROM = false;
									SetRFTagMode(Mode);
								}

								return false;
							}
							Application.DoEvents();
							for (j = 0; j < m_localUserData.Length; j++)
							{
								Data.Add(m_localUserData[j]);
							}
						}

						isSuccessed = GetMBlockSecSt(0, (byte)(param.BlockCount - 1), Option, param.UID);

						if (isSuccessed == false)
						{
							if (bchanged)
							{
								Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
								Mode.WriteEEPROM = false;
								SetRFTagMode(Mode);
							}

							return false;
						}
						Application.DoEvents();
						for (j = 0; j < m_localSecurityStatus.Length; j++)
						{
							BlockSecurityStatus.Add(m_localSecurityStatus[j]);
						}
					}
					#endregion
					#region それ以外の機器用
					else
					{
						DirectOption.Option = TR3NET2008Lib.Option_flag.Used;
						if (m_RWSerise == TR3NET2008Lib.TR3_RWSerise.TR3_CFD || m_RWSerise == TR3NET2008Lib.TR3_RWSerise.TR3_CFD_S)
						{
							isSuccessed = FJ_ReadMultipleBlocks(DirectOption, 0x0000, 49, 4, param.UID);
						}
						else
						{
							isSuccessed = FJ_FastReadMultipleBlocks(DirectOption, 0x0000, 49, 4, param.UID);
						}

						if (isSuccessed == false)
						{
							if (bchanged)
							{
								Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
								Mode.WriteEEPROM = false;
								SetRFTagMode(Mode);
							}

							return false;
						}
						Application.DoEvents();

						if (m_localUserData.Length != 50 * 5)
						{
							if (bchanged)
							{
								Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
								Mode.WriteEEPROM = false;
								SetRFTagMode(Mode);
							}

							return false;
						}
						l = 0;
						for (i = 0; i < 50; i++)
						{
							BlockSecurityStatus.Add(m_localUserData[l++]);
                            for (j = 0; j < 4; j++)
                            {
                                Data.Add(m_localUserData[l++]);
                            }
						}

						if (m_RWSerise == TR3NET2008Lib.TR3_RWSerise.TR3_CFD || m_RWSerise == TR3NET2008Lib.TR3_RWSerise.TR3_CFD_S)
						{
							isSuccessed = FJ_ReadMultipleBlocks(DirectOption, 50, 7, 4, param.UID);
						}
						else
						{
							isSuccessed = FJ_FastReadMultipleBlocks(DirectOption, 50, 7, 4, param.UID);
						}

						if (isSuccessed == false)
						{
							if (bchanged)
							{
								Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
								Mode.WriteEEPROM = false;
								SetRFTagMode(Mode);
							}

							return false;
						}
						Application.DoEvents();

						if (m_localUserData.Length != 8 * 5)
						{
							if (bchanged)
							{
								Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
								Mode.WriteEEPROM = false;
								SetRFTagMode(Mode);
							}

							return false;
						}
						l = 0;

                        for (i = 0; i < 8; i++)
                        {
							BlockSecurityStatus.Add(m_localUserData[l++]);
                            for (j = 0; j < 4; j++)
                            {
                                Data.Add(m_localUserData[l++]);
                            }
                        }
					}
					#endregion

					param.UserData = Data.ToArray();
					param.SecurityStatus = BlockSecurityStatus.ToArray();

					break;
				#endregion

				#region ST25TV64K
				// ST25TV64K fills param4, reading as many blocks as param4.BlockCount from the
				// system-info step allows. The configuration read may fail without stopping the
				// read; EHCfgEn then tells the caller that EHCfg was not set.
				case TR3NET2008Lib.RFTagChipType.ST25TV64K:
					byte[] Start;

					DirectOption.Option = TR3NET2008Lib.Option_flag.Same;
					DirectOption.ProtocolExtension = TR3NET2008Lib.ProtocolExtension_flag.Same;

					isSuccessed = ST_ReadCfg(DirectOption, param4.UID);
					if (isSuccessed == true)
					{
						param4.EHCfg = m_localEHCfgInfo;
						param4.EHCfgEn = true;
					}
					else
					{
						param4.EHCfgEn = false;
					}
					Application.DoEvents();

					#region LCM
					if (m_LCMseries == true)
					{
						// Blocks are read 16 at a time, so any blocks beyond the last full
						// multiple of 16 in BlockCount are not read. Start is a 2-byte block
						// address, sent with the protocol extension flag as for the other ST25TV.
						for (i = 0; i < param4.BlockCount / 16; i++)
						{
							// Option and ProtocolExtension are set to Used before every read
							// because the fallback below changes Option to Same. Start holds the
							// first block number as two bytes in the machine byte order used by
							// BitConverter.
							DirectOption.Option = TR3NET2008Lib.Option_flag.Used;
							DirectOption.ProtocolExtension = TR3NET2008Lib.ProtocolExtension_flag.Used;
							Start = BitConverter.GetBytes((short)(i * 16));
							EnqueueLog(LogType.cmmt, "/* Read Multiple Block */");
							ResultCode = m_TR3Ctrl.ST_ReadMultipleBlocks(DirectOption, Start, (byte)15, param4.UID);
							Application.DoEvents();

							// When the tag rejects the block range, as the trailing comment marks,
							// only security status is fetched for the same 16 blocks. Each block
							// is recorded as unread with 0x00 and given four 0xFE data bytes, so
							// all three lists still advance by 16 blocks.
							if (ResultCode == TR3NET2008Lib.TR3_CommandResult.NotResponse && m_TR3Ctrl.BeforeRespCmdBainary[4] == 0x05 && m_TR3Ctrl.BeforeRespCmdBainary[5] == 0x15)		//ブロック番号指定が不正
							{
								DirectOption.Option = TR3NET2008Lib.Option_flag.Same;

								isSuccessed = ST_GetMultipleBlockSecurityStatus(DirectOption, Start, 15, param4.UID);

								if (isSuccessed == true)
								{
									Application.DoEvents();
									for (j = 0; j < 16; j++)
									{
										BlockReadResults.Add(0x00);
										BlockSecurityStatus.Add(m_localSecurityStatus[j]);
										for (k = 0; k < 4; k++)
										{
											Data.Add(0xFE);
										}
									}
								}
								else
								{
									if (bchanged)
									{
										Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
										Mode.WriteEEPROM = false;
										SetRFTagMode(Mode);
									}

									return false;
								}
							}
							else if (ResultCode == TR3NET2008Lib.TR3_CommandResult.Success)
							{
								// A successful reply holds 16 blocks of 5 bytes. Each byte at
								// offset 0, 5, 10 and so on is a block's security status, and the
								// four bytes after it are that block's data.
								for (j = 0; j < 80; j++)
								{
									if (j % 5 == 0)
									{
										BlockSecurityStatus.Add(m_localUserData[j]);
										BlockReadResults.Add(0x01);
									}
									else
									{
										Data.Add(m_localUserData[j]);
									}
								}

							}
							else
							{
								if (bchanged)
								{
									Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
									Mode.WriteEEPROM = false;
									SetRFTagMode(Mode);
								}

								return false;
							}

							Application.DoEvents();
						}
					}
					#endregion
					#region それ以外の機器用
					else
					{
						// Blocks are read 32 at a time, and any remainder of BlockCount below 32
						// is skipped. For example, 2048 blocks need 64 commands, from starts
						// 0 to 2016.
						for (i = 0; i < param4.BlockCount / 32; i++)
						{
							DirectOption.Option = TR3NET2008Lib.Option_flag.Used;
							DirectOption.ProtocolExtension = TR3NET2008Lib.ProtocolExtension_flag.Used;
							Start = BitConverter.GetBytes((short)(i * 32));
							EnqueueLog(LogType.cmmt, "/* Read Multiple Block */");
							ResultCode = m_TR3Ctrl.ST_ReadMultipleBlocks(DirectOption, Start, (byte)31, param4.UID);
							Application.DoEvents();

							// Same fallback as in the LCM path, over 32 blocks.
							if (ResultCode == TR3NET2008Lib.TR3_CommandResult.NotResponse && m_TR3Ctrl.BeforeRespCmdBainary[4] == 0x05 && m_TR3Ctrl.BeforeRespCmdBainary[5] == 0x15)		//ブロック番号指定が不正
							{
								DirectOption.Option = TR3NET2008Lib.Option_flag.Same;

								isSuccessed = ST_GetMultipleBlockSecurityStatus(DirectOption, Start, 31, param4.UID);

								if (isSuccessed == true)
								{
									Application.DoEvents();
									for (j = 0; j < 32; j++)
									{
										BlockReadResults.Add(0x00);
										BlockSecurityStatus.Add(m_localSecurityStatus[j]);
										for (k = 0; k < 4; k++)
										{
											Data.Add(0xFE);
										}
									}
								}
								else
								{
									if (bchanged)
									{
										Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
										Mode.WriteEEPROM = false;
										SetRFTagMode(Mode);
									}

									return false;
								}
							}
							else if (ResultCode == TR3NET2008Lib.TR3_CommandResult.Success)
							{
								// 160 bytes are 32 blocks of 5 bytes, split the same way as in the
								// LCM path.
								for (j = 0; j < 160; j++)
								{
									if (j % 5 == 0)
									{
										BlockSecurityStatus.Add(m_localUserData[j]);
										BlockReadResults.Add(0x01);
									}
									else
									{
										Data.Add(m_localUserData[j]);
									}
								}

							}
							else
							{
								if (bchanged)
								{
									Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
									Mode.WriteEEPROM = false;
									SetRFTagMode(Mode);
								}

								return false;
							}

							Application.DoEvents();
						}
					}
					#endregion

					// UserData holds four bytes per block, ReadBlockResult 1 or 0 per block, and
					// SectorSecurityStatus one status byte per block, all in block order.
					System.Threading.Thread.Sleep(1);
					param4.UserData = Data.ToArray();
					System.Threading.Thread.Sleep(1);
					param4.ReadBlockResult = BlockReadResults.ToArray();
					System.Threading.Thread.Sleep(1);
					param4.SectorSecurityStatus = BlockSecurityStatus.ToArray();

					break;
				#endregion

				#region ST25TV512 or ST25TV16K or ST25TV02K
				// ST25TV512/16K/02K follow the ST25TV64K steps with three differences:
				// m_STChiptype is set before the security-status fallback, ProtocolExtension stays
				// Used for it, and unread blocks get 0xFF rather than 0xFE. Outside the LCM
				// series, CFD and CFD_S readers use the plain multiple-block read and other
				// readers the fast one.
				case TR3NET2008Lib.RFTagChipType.ST25TV512:
				case TR3NET2008Lib.RFTagChipType.ST25TV16K:
				case TR3NET2008Lib.RFTagChipType.ST25TV02K:
					byte[] Address;

					DirectOption.Option = TR3NET2008Lib.Option_flag.Same;
					DirectOption.ProtocolExtension = TR3NET2008Lib.ProtocolExtension_flag.Same;

					isSuccessed = ST_ReadCfg(DirectOption, param4.UID);
					if (isSuccessed == true)
					{
						param4.EHCfg = m_localEHCfgInfo;
						param4.EHCfgEn = true;
					}
					else
					{
						param4.EHCfgEn = false;
					}
					Application.DoEvents();

					#region LCM
					if (m_LCMseries == true)
					{
						// 16 blocks per call on LCM readers. Blocks beyond the last full multiple
						// of 16 are not read; e.g. a count of 40 gives two calls covering blocks 0
						// to 31.
						for (i = 0; i < param4.BlockCount / 16; i++)
						{
							DirectOption.Option = TR3NET2008Lib.Option_flag.Used;
							DirectOption.ProtocolExtension = TR3NET2008Lib.ProtocolExtension_flag.Used;
							Address = BitConverter.GetBytes((short)(i * 16));
							EnqueueLog(LogType.cmmt, "/* Read Multiple Block (STMicro)  */");
							ResultCode = m_TR3Ctrl.ST_ReadMultipleBlocks(DirectOption, Address, (byte)15, param4.UID);
							Application.DoEvents();

							if (ResultCode == TR3NET2008Lib.TR3_CommandResult.NotResponse && m_TR3Ctrl.BeforeRespCmdBainary[4] == 0x05 && m_TR3Ctrl.BeforeRespCmdBainary[5] == 0x15)		//ブロック番号指定が不正
							{
								DirectOption.Option = TR3NET2008Lib.Option_flag.Same;
								DirectOption.ProtocolExtension = TR3NET2008Lib.ProtocolExtension_flag.Used;
								m_STChiptype = param.TagChipType;

								isSuccessed = ST_GetMultipleBlockSecurityStatus(DirectOption, Address, 15, param4.UID);

								if (isSuccessed == true)
								{
									Application.DoEvents();
									for (j = 0; j < 16; j++)
									{
										BlockReadResults.Add(0x00);
										BlockSecurityStatus.Add(m_localSecurityStatus[j]);
										for (k = 0; k < 4; k++)
										{
											Data.Add(0xFF);
										}
									}
								}
								else
								{
									if (bchanged)
									{
										Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
										Mode.WriteEEPROM = false;
										SetRFTagMode(Mode);
									}

									return false;
								}
							}
							else if (ResultCode == TR3NET2008Lib.TR3_CommandResult.Success)
							{
								for (j = 0; j < 80; j++)
								{
									if (j % 5 == 0)
									{
										BlockSecurityStatus.Add(m_localUserData[j]);
										BlockReadResults.Add(0x01);
									}
									else
									{
										Data.Add(m_localUserData[j]);
									}
								}
							}
							else
							{
								if (bchanged)
								{
									Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
									Mode.WriteEEPROM = false;
									SetRFTagMode(Mode);
								}

								return false;
							}

							Application.DoEvents();
						}
					}
					#endregion
					#region それ以外の機器用
					else
					{
						// 32 blocks per call here. The reply split and fallback are as in the LCM
						// path, but over 32 blocks and 160 bytes.
						for (i = 0; i < param4.BlockCount / 32; i++)
						{
							DirectOption.Option = TR3NET2008Lib.Option_flag.Used;
							DirectOption.ProtocolExtension = TR3NET2008Lib.ProtocolExtension_flag.Used;
							Address = BitConverter.GetBytes((short)(i * 32));

							if (m_RWSerise == TR3NET2008Lib.TR3_RWSerise.TR3_CFD || m_RWSerise == TR3NET2008Lib.TR3_RWSerise.TR3_CFD_S)
							{
								EnqueueLog(LogType.cmmt, "/* Read Multiple Block (STMicro)  */");
								ResultCode = m_TR3Ctrl.ST_ReadMultipleBlocks(DirectOption, Address, (byte)31, param4.UID);
								Application.DoEvents();
							}
							else
							{
								EnqueueLog(LogType.cmmt, "/* Fast Read Multiple Block (STMicro)  */");
								ResultCode = m_TR3Ctrl.ST_FastReadMultipleBlocks(DirectOption, Address, (byte)31, param4.UID);
								Application.DoEvents();
							}

							if (ResultCode == TR3NET2008Lib.TR3_CommandResult.NotResponse && m_TR3Ctrl.BeforeRespCmdBainary[4] == 0x05 && m_TR3Ctrl.BeforeRespCmdBainary[5] == 0x15)		//ブロック番号指定が不正
							{
								DirectOption.Option = TR3NET2008Lib.Option_flag.Same;
								DirectOption.ProtocolExtension = TR3NET2008Lib.ProtocolExtension_flag.Used;
								m_STChiptype = param.TagChipType;

								isSuccessed = ST_GetMultipleBlockSecurityStatus(DirectOption, Address, 31, param4.UID);

								if (isSuccessed == true)
								{
									Application.DoEvents();
									for (j = 0; j < 32; j++)
									{
										BlockReadResults.Add(0x00);
										BlockSecurityStatus.Add(m_localSecurityStatus[j]);
										for (k = 0; k < 4; k++)
										{
											Data.Add(0xFF);
										}
									}
								}
								else
								{
									if (bchanged)
									{
										Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
										Mode.WriteEEPROM = false;
										SetRFTagMode(Mode);
									}

									return false;
								}
							}
							else if (ResultCode == TR3NET2008Lib.TR3_CommandResult.Success)
							{
								for (j = 0; j < 160; j++)
								{
									if (j % 5 == 0)
									{
										BlockSecurityStatus.Add(m_localUserData[j]);
										BlockReadResults.Add(0x01);
									}
									else
									{
										Data.Add(m_localUserData[j]);
									}
								}
							}
							else
							{
								if (bchanged)
								{
									Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
									Mode.WriteEEPROM = false;
									SetRFTagMode(Mode);
								}

								return false;
							}

							Application.DoEvents();
						}
					}
					#endregion

					System.Threading.Thread.Sleep(1);
					param4.UserData = Data.ToArray();
					System.Threading.Thread.Sleep(1);
					param4.ReadBlockResult = BlockReadResults.ToArray();
					System.Threading.Thread.Sleep(1);
					param4.SectorSecurityStatus = BlockSecurityStatus.ToArray();

					break;
				#endregion

				#region ST25TA02K or ST25TV04K or ST25TV16F
				// ST25TA02K/TV04K/TV16F fill param5 in a fixed order: system configuration bytes,
				// area sizes derived from them, dynamic configuration bytes, then user memory area
				// by area.
				case TR3NET2008Lib.RFTagChipType.ST25TA02K:
				case TR3NET2008Lib.RFTagChipType.ST25TV04K:
				case TR3NET2008Lib.RFTagChipType.ST25TV16F:
					int area1End;
					int area2End;
					int area3End;
					int area1Size;
					int area2Size;
					int area3Size;
					int area4Size;
					int areaStart;
					int areaBlocks;
					int restStart;
					int restCount;
					int blocksPerCmd;

					#region システムコンフィグレーション
					Data.Clear();
					// Configuration pointers 0 to 15 are read except 11 and 12, giving 14 bytes.
					// SystemConfig index and pointer therefore match only up to 10; pointer 13
					// lands at index 11.
					for (i = 0; i < 16; i++)
					{
						if (i < 11 || i > 12)
						{
							isSuccessed = ST_ReadCfg2(DirectOption, (byte)i, param5.UID);

							if (isSuccessed == true)
							{
								Data.Add(m_localUserData[0]);
							}
							else
							{
								if (bchanged)
								{
									Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
									Mode.WriteEEPROM = false;
									SetRFTagMode(Mode);
								}

								return false;
							}
						}
					}
					param5.SystemConfig = Data.ToArray();
					Application.DoEvents();
					#endregion

					#region エリアサイズ
					// Each area end is a stored value times 8, plus 7. E.g. values 3, 7 and 15 at
					// indexes 5, 7 and 9 give ends 31, 63 and 127, so areas 1 to 3 hold 32, 32 and
					// 64 blocks. With 512 blocks, area 4 holds 512 - 1 - 127 = 384.
					area1End = param5.SystemConfig[5] * 8 + 7;
					area2End = param5.SystemConfig[7] * 8 + 7;
					area3End = param5.SystemConfig[9] * 8 + 7;

					area1Size = area1End + 1;
					area2Size = area2End - area1End;
					area3Size = area3End - area2End;
					area4Size = param5.BlockCount - 1 - area3End;

					param5.Area1Size = area1Size;
					param5.Area2Size = area2Size;
					param5.Area3Size = area3Size;
					param5.Area4Size = area4Size;
					#endregion

					#region ダイナミックコンフィグレーション
					Data.Clear();
					for (i = 0; i < 14; i++)
					{
						// Only iterations 0, 2 and 13 issue a read, so DynamicConfig always holds
						// three bytes. Each of these reads passes the loop index as the pointer.
						if (i == 0 || i == 2 || i == 13)
						{
							isSuccessed = ST_ReadDynamicCfg(DirectOption, (byte)i, param5.UID);

							if (isSuccessed == true)
							{
								Data.Add(m_localUserData[0]);
							}
							else
							{
								if (bchanged)
								{
									Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
									Mode.WriteEEPROM = false;
									SetRFTagMode(Mode);
								}

								return false;
							}
						}
					}
					param5.DynamicConfig = Data.ToArray();
					Application.DoEvents();
					#endregion

					#region エリアごとのユーザーメモリ
					Data.Clear();
					// Each area is read in commands of 16 blocks on LCM readers and 50 otherwise,
					// then one command for the remainder. E.g. an area 4 of 384 blocks starting at
					// block 128 takes seven commands of 50 blocks and a last one of 34 blocks from
					// block 478.
					blocksPerCmd = m_LCMseries ? 16 : 50;

					for (i = 0; i < 4; i++)
					{
						switch (i)
						{
							case 0:
								areaBlocks = area1Size;
								areaStart = 0;
								break;
							case 1:
								areaBlocks = area2Size;
								areaStart = area1Size;
								break;
							case 2:
								areaBlocks = area3Size;
								areaStart = area1Size + area2Size;
								break;
							case 3:
								areaBlocks = area4Size;
								areaStart = area1Size + area2Size + area3Size;
								break;
							default:
								areaBlocks = 0;
								areaStart = 0;
								break;
						}

						for (j = 0; j < areaBlocks / blocksPerCmd; j++)
						{
							DirectOption.Option = TR3NET2008Lib.Option_flag.Used;
							EnqueueLog(LogType.cmmt, "/* Extended Read Multiple Blocks */");
							// The start block is an int here, unlike the two-byte Start of the
							// ST25TV cases. The count argument is blocksPerCmd - 1, e.g. 49 for 50
							// blocks.
							ResultCode = m_TR3Ctrl.ExtendedReadMultipleBlocks(DirectOption, areaStart + j * blocksPerCmd, blocksPerCmd - 1, 4, param5.UID);
							Application.DoEvents();

							// On an invalid block range the chunk's security status is fetched
							// instead. Here its bytes are taken from m_localUserData, one per
							// block, and the blocks are marked unread with 0xFF data.
							if (ResultCode == TR3NET2008Lib.TR3_CommandResult.NotResponse && m_TR3Ctrl.BeforeRespCmdBainary[4] == 0x05 && m_TR3Ctrl.BeforeRespCmdBainary[5] == 0x15)		//ブロック番号指定が不正
							{
								DirectOption.Option = TR3NET2008Lib.Option_flag.Same;

								isSuccessed = ExtendedGetMultipleBlockSecStatus(DirectOption, areaStart + j * blocksPerCmd, blocksPerCmd - 1, param5.UID);

								if (isSuccessed == true)
								{
									Application.DoEvents();
									for (k = 0; k < blocksPerCmd; k++)
									{
										BlockReadResults.Add(0x00);
										BlockSecurityStatus.Add(m_localUserData[k]);
										for (l = 0; l < 4; l++)
										{
											Data.Add(0xFF);
										}
									}
								}
								else
								{
									if (bchanged)
									{
										Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
										Mode.WriteEEPROM = false;
										SetRFTagMode(Mode);
									}

									return false;
								}
							}
							else if (ResultCode == TR3NET2008Lib.TR3_CommandResult.Success)
							{
								// The reply holds 5 bytes per block, a status byte followed by
								// four data bytes, split as in the ST25TV cases.
								for (k = 0; k < blocksPerCmd * 5; k++)
								{
									if (k % 5 == 0)
									{
										BlockSecurityStatus.Add(m_localUserData[k]);
										BlockReadResults.Add(0x01);
									}
									else
									{
										Data.Add(m_localUserData[k]);
									}
								}
							}
							else
							{
								if (bchanged)
								{
									Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
									Mode.WriteEEPROM = false;
									SetRFTagMode(Mode);
								}

								return false;
							}

							Application.DoEvents();
						}

						// The remainder command mirrors the full-chunk one above, with restCount
						// blocks from restStart. An area whose size divides evenly skips it, and
						// an area of zero blocks issues no command.
						if (areaBlocks % blocksPerCmd != 0)
						{
							restStart = areaStart + areaBlocks / blocksPerCmd * blocksPerCmd;
							restCount = areaBlocks % blocksPerCmd;

							DirectOption.Option = TR3NET2008Lib.Option_flag.Used;
							EnqueueLog(LogType.cmmt, "/* Extended Read Multiple Blocks */");
							ResultCode = m_TR3Ctrl.ExtendedReadMultipleBlocks(DirectOption, restStart, restCount - 1, 4, param5.UID);
							Application.DoEvents();

							if (ResultCode == TR3NET2008Lib.TR3_CommandResult.NotResponse && m_TR3Ctrl.BeforeRespCmdBainary[4] == 0x05 && m_TR3Ctrl.BeforeRespCmdBainary[5] == 0x15)		//ブロック番号指定が不正
							{
								DirectOption.Option = TR3NET2008Lib.Option_flag.Same;

								isSuccessed = ExtendedGetMultipleBlockSecStatus(DirectOption, restStart, restCount - 1, param5.UID);

								if (isSuccessed == true)
								{
									Application.DoEvents();
									for (k = 0; k < restCount; k++)
									{
										BlockReadResults.Add(0x00);
										BlockSecurityStatus.Add(m_localUserData[k]);
										for (l = 0; l < 4; l++)
										{
											Data.Add(0xFF);
										}
									}
								}
								else
								{
									if (bchanged)
									{
										Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
										Mode.WriteEEPROM = false;
										SetRFTagMode(Mode);
									}

									return false;
								}
							}
							else if (ResultCode == TR3NET2008Lib.TR3_CommandResult.Success)
							{
								for (k = 0; k < restCount * 5; k++)
								{
									if (k % 5 == 0)
									{
										BlockSecurityStatus.Add(m_localUserData[k]);
										BlockReadResults.Add(0x01);
									}
									else
									{
										Data.Add(m_localUserData[k]);
									}
								}
							}
							else
							{
								if (bchanged)
								{
									Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
									Mode.WriteEEPROM = false;
									SetRFTagMode(Mode);
								}

								return false;
							}

							Application.DoEvents();
						}
					}
					#endregion

					System.Threading.Thread.Sleep(1);
					// Areas are read in order from block 0 and each starts where the previous one
					// ended, so the three arrays stay in block order across all four areas.
					param5.UserData = Data.ToArray();
					System.Threading.Thread.Sleep(1);
					param5.ReadBlockResult = BlockReadResults.ToArray();
					System.Threading.Thread.Sleep(1);
					param5.BlockSecurityStatus = BlockSecurityStatus.ToArray();

					break;
				#endregion

                #region NXP ICode SLI,SLIX,SLIX-L,SLIX-S
				// ICode_SLI/SLIX/SLIX_L/SLIX_S fill only param2, with block count and size from
				// the extended system-info command. The stored system-info and signature replies
				// are set to null before reading. Unlike the SLIX2 case, a failure of either of
				// those commands stops the read here.
				case TR3NET2008Lib.RFTagChipType.ICode_SLI:
				case TR3NET2008Lib.RFTagChipType.ICode_SLIX:
				case TR3NET2008Lib.RFTagChipType.ICode_SLIX_L:
				case TR3NET2008Lib.RFTagChipType.ICode_SLIX_S:
					int i2;
					int j2;
					int nTagBlockProtect;

					m_localSignatureResp = null;
					m_localNXPSysInfoResp = null;

					if (param.TagChipType == TR3NET2008Lib.RFTagChipType.ICode_SLI)
					{
						param2.ChipType = TR3NET2008Lib.NXP_ChipType.ICode_SLI;
					}
					if (param.TagChipType == TR3NET2008Lib.RFTagChipType.ICode_SLIX)
					{
						param2.ChipType = TR3NET2008Lib.NXP_ChipType.ICode_SLIX;
					}
					if (param.TagChipType == TR3NET2008Lib.RFTagChipType.ICode_SLIX_L)
					{
						param2.ChipType = TR3NET2008Lib.NXP_ChipType.ICode_SLIX_L;
					}
					if (param.TagChipType == TR3NET2008Lib.RFTagChipType.ICode_SLIX_S)
					{
						param2.ChipType = TR3NET2008Lib.NXP_ChipType.ICode_SLIX_S;
					}

					#region GetSystemInfo
					isSuccessed = ExtendedGetSystemInfo(DirectOption, param2.UID);

					if (isSuccessed == false)
					{
						if (bchanged)
						{
							Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
							Mode.WriteEEPROM = false;
							SetRFTagMode(Mode);
						}

						return false;
					}
					Application.DoEvents();
					param2.AFI = m_localAFI;
					param2.BlockCount = m_localBlockCount2;
					param2.BlockSize = m_localBlockSize;
					#endregion

					#region 通常メモリ
					// ICode_SLI uses the standard single-block read and the other types the
					// extended one, which takes an int block number. Both retry a failed block
					// once, then mark it 0x00 and pad it with m_localBlockSize bytes of 0xFF.
					if (param2.ChipType == TR3NET2008Lib.NXP_ChipType.ICode_SLI)
					{
						for (i = 0; i < param2.BlockCount; i++)
						{
							isSuccessed = true;

							if (ReadSingleBlock((byte)i, ReadOption, param2.UID) == false)
							{
								if (ReadSingleBlock((byte)i, ReadOption, param2.UID) == false)
								{
									isSuccessed = false;
								}
							}

							if (isSuccessed == true)
							{
								BlockReadResults.Add(0x01);

								for (j = 0; j < m_localBlockSize; j++)
								{
									Data.Add(m_localUserData[j]);
								}
							}
							else
							{
								BlockReadResults.Add(0x00);

								for (j = 0; j < m_localBlockSize; j++)
								{
									Data.Add(0xFF);
								}
							}

							Application.DoEvents();
						}
					}
					else
					{
						for (i = 0; i < param2.BlockCount; i++)
						{
							isSuccessed = true;

							if (ExtendedReadSingleBlock(DirectOption, i, 4, param2.UID) == false)
							{
								if (ExtendedReadSingleBlock(DirectOption, i, 4, param2.UID) == false)
								{
									isSuccessed = false;
								}
							}

							if (isSuccessed == true)
							{
								BlockReadResults.Add(0x01);

								for (j = 0; j < m_localBlockSize; j++)
								{
									Data.Add(m_localUserData[j]);
								}
							}
							else
							{
								BlockReadResults.Add(0x00);

								for (j = 0; j < m_localBlockSize; j++)
								{
									Data.Add(0xFF);
								}
							}

							Application.DoEvents();
						}
					}

					param2.UserData = Data.ToArray();
					param2.ReadBlockResult = BlockReadResults.ToArray();
					#endregion

					#region ConfigMemory
					// Data and BlockReadResults are cleared for reuse, so ConfigMemory and
					// ReadConfigResult cover only configuration blocks 0 to 175. These are read
					// and padded the same way as user blocks.
					Data.Clear();
					BlockReadResults.Clear();
					for (i = 0; i < 176; i++)
					{
						isSuccessed = true;

						if (NXP_Read_Configuration(DirectOption, (byte)i, 0, param2.UID) == false)
						{
							if (NXP_Read_Configuration(DirectOption, (byte)i, 0, param2.UID) == false)
							{
								isSuccessed = false;
							}
						}

						if (isSuccessed == true)
						{
							BlockReadResults.Add(0x01);

							for (j = 0; j < m_localBlockSize; j++)
							{
								Data.Add(m_localUserData[j]);
							}
							// Bytes 2 and 3 of configuration block 63 form PP_AREA_1, with byte 3
							// as the high byte; e.g. 0x10 and 0x02 give 0x10 + 0x200 = 0x210. It
							// is set only if that block was read.
							if (i == 63)
							{
								param2.PP_AREA_1 = m_localUserData[2] + (m_localUserData[3] << 8);
							}

						}
						else
						{
							BlockReadResults.Add(0x00);

							for (j = 0; j < m_localBlockSize; j++)
							{
								Data.Add(0xFF);
							}
						}

						Application.DoEvents();
					}

					param2.ConfigMemory = Data.ToArray();
					param2.ReadConfigResult = BlockReadResults.ToArray();
					#endregion

					#region BlockSecurityStatus
					//一度に読み出せるブロック数は125ブロックまで
					i2 = 125;
					j2 = 0;
					// Security status is read in chunks of at most 125 blocks; the chunk count is
					// rounded up and the last chunk takes the remainder. E.g. 300 blocks give
					// three calls: 0 to 124, 125 to 249, and 50 blocks from 250 to 299.
					if (param2.BlockCount % i2 != 0)
					{
						nTagBlockProtect = param2.BlockCount / i2 + 1;
					}
					else
					{
						nTagBlockProtect = param2.BlockCount / i2;
					}

					for (i = 0; i < nTagBlockProtect; i++)
					{
						if (i == nTagBlockProtect - 1)
						{
							i2 = param2.BlockCount % i2;
						}

						isSuccessed = ExtendedGetMultipleBlockSecStatus(DirectOption, j2, i2 - 1, param2.UID);
						if (isSuccessed == false)
						{
							if (bchanged)
							{
								Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
								Mode.WriteEEPROM = false;
								SetRFTagMode(Mode);
							}

							return false;
						}

						// Every byte of each reply is appended, and j2 advances by the chunk size
						// to give the next start block.
						for (j = 0; j < m_localUserData.Length; j++)
						{
							BlockSecurityStatus.Add(m_localUserData[j]);
						}

						j2 += i2;
						Application.DoEvents();
					}
					param2.BlockSecurityStatus = BlockSecurityStatus.ToArray();
					#endregion

					isSuccessed = NXP_Get_nxp_system_info(DirectOption, param2.UID);

					if (isSuccessed == false)
					{
						if (bchanged)
						{
							Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
							Mode.WriteEEPROM = false;
							SetRFTagMode(Mode);
						}

						return false;
					}
					Application.DoEvents();
					param2.NXPSysInfo = m_localNXPSysInfoResp;

					isSuccessed = NXP_Read_signature(DirectOption, param2.UID);

					if (isSuccessed == false)
					{
						if (bchanged)
						{
							Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
							Mode.WriteEEPROM = false;
							SetRFTagMode(Mode);
						}

						return false;
					}
					Application.DoEvents();
					param2.Signature = m_localSignatureResp;

					break;
				#endregion

				default:
					break;
			}

			// The normal end, reached also by chip types with no case, writes single subcarrier
			// back if it was switched for the retry, then reports success.
			if (bchanged)
			{
				Mode.Subcarrier = TR3NET2008Lib.RFID_Subcarrier.Single;
				Mode.WriteEEPROM = false;
				SetRFTagMode(Mode);
			}

			return true;
		}

		#endregion

	}
}
