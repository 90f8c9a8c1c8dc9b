/*
 * Reads a contactless Type A tag through the reader in one pass. It activates the tag, runs the
 * REQA, anticollision and select cascade, and identifies the chip from the SAK byte, a GET_VERSION
 * reply, probe reads or UID bytes. It then reads the whole memory with a chip-specific command
 * loop into TypeA_TagDataInfo, and for listed chips also fetches the signature and expands the
 * lock bytes into per-entry bit lists. Each helper returns data through a shared field such as
 * m_localReadNFCT2Resp or m_localUserData that the next call overwrites, so each reply is taken
 * before the next command. A failed step returns false with param only partly filled; unknown chip
 * families return true early.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using TR3NET2008Lib;

namespace TR3RWManager {
	public partial class FrmMain : Form {
		/// <summary>
		/// タグ情報取得(Type-A)
		/// </summary>
		/// <param name="param">タグ情報</param>
		/// <returns>結果</returns>
		private bool GetTagDataTypeAInfo(out TypeA_TagDataInfo param) {

			// Counters reused by every loop in the method; i also serves as the block number in
			// the MIFARE Classic loops, and j indexes into one reply at a time.
			int i, j;
			// fResult holds the outcome of the latest reader step and is chained, so each step of
			// a MIFARE sequence runs only if the previous one left it true. fResult2 is reset for
			// each MIFARE block and becomes true only once that block's data was actually read.
			bool fResult = false;
			bool fResult2 = false;
			// Carries over between MIFARE block iterations: true when the previous block was read,
			// which lets the next block of the same sector try a plain read on the existing
			// authentication before any new key attempt.
			bool fBlockSignal = false;
			// Hex text of the raw command bytes sent through TypeAThroughCmd, turned into bytes by
			// HexStringToByteArray; for example "3C00" becomes 0x3C, 0x00.
			string strKey = "";
			byte[] bytCommand;
			byte[] bytCommand2;
			byte bytResult;
			// intSector and intBlock pick a byte in UserData as intSector * 4 + intBlock, that is,
			// a 4-byte page and a byte within it; intBit selects which bit of that byte is copied
			// into a lock list. Example: intSector 2 and intBlock 2 give offset 10.
			int intSector, intBlock, intBit;
			// Number of 0xFF filler entries appended to both lock lists for the H2P chips, chosen
			// per chip in the lock section.
			int intFillCount;

			//結果
			TR3_CommandResult result;
			// Letter of the MIFARE key that last authenticated, "A" or "B". When an in-sector read
			// fails, the retry uses the other key first. The value is kept across sectors.
			string codeStr = "A";

			//結果
			param = new TypeA_TagDataInfo();

			// blockData collects the memory image in read order and becomes UserData; result2Data
			// is scratch space for 8-byte register reads; lockData3 and lockData4 become LockSt
			// and BlockLockSt; resultData holds one success flag per MIFARE Classic block.
			List<byte> blockData = new List<byte>();
			List<byte> result2Data = new List<byte>();
			List<byte> lockData3 = new List<byte>();
			List<byte> lockData4 = new List<byte>();
			List<byte> resultData = new List<byte>();
			blockData.Clear();
			result2Data.Clear();
			lockData3.Clear();
			lockData4.Clear();
			resultData.Clear();

			//本器起動(Type-A)
			this.SetTransmitSignal(TR3_RFSignalType.TypeA);

			// #########################################
			// #  UID取得
			// #########################################

			//Type A Idleコマンド送信
			if (!this.ActivateIdle()) {
				// The same message is logged for every step of the UID sequence, so the log alone
				// does not show which step stopped it; returning here leaves param as the freshly
				// constructed instance.
				EnqueueLog(LogType.recv, "UIDの読み取りに失敗しました。");
				return false;
			}

			//UID取得
			param.UID = this.m_localActivateIdleResp;

			//本器起動(Type-A)
			this.SetTransmitSignal(TR3_RFSignalType.TypeA);

			//Type ACommonコマンド送信
			if (!this.REQA()) {
				// REQA begins a fresh selection after the UID was taken from ActivateIdle.
				// m_CascadeLevel and m_localSAK are read only after this whole sequence, so it
				// must finish before the chip-type checks below.
				EnqueueLog(LogType.recv, "UIDの読み取りに失敗しました。");
				return false;
			}

			//Type ACommonコマンド送信
			if (!this.Anticol1()) {
				// Level 1 anticollision; its reply, m_localAnticol1Resp, is passed unchanged to
				// Select1 on the next step.
				EnqueueLog(LogType.recv, "UIDの読み取りに失敗しました。");
				return false;
			}

			//Type ACommonコマンド送信
			if (!this.Select1(this.m_localAnticol1Resp)) {
				EnqueueLog(LogType.recv, "UIDの読み取りに失敗しました。");
				return false;
			}

			//カスケードレベルによる処理(Type A)
			if (this.m_CascadeLevel > 1) {

				//Type ACommonコマンド送信
				if (!this.Anticol2()) {
					// Cascade level 2 runs when m_CascadeLevel exceeds 1, and level 3 when it
					// exceeds 2. Each anticollision reply is passed to the matching select, and a
					// failure at any level ends the method.
					EnqueueLog(LogType.recv, "UIDの読み取りに失敗しました。");
					return false;
				}

				//Type ACommonコマンド送信
				if (!this.Select2(this.m_localAnticol2Resp)) {
					EnqueueLog(LogType.recv, "UIDの読み取りに失敗しました。");
					return false;
				}
			}

			//カスケードレベルによる処理(Type A)
			if (this.m_CascadeLevel > 2) {

				//Type ACommonコマンド送信
				if (!this.Anticol3()) {
					EnqueueLog(LogType.recv, "UIDの読み取りに失敗しました。");
					return false;
				}

				//Type ACommonコマンド送信
				if (!this.Select3(this.m_localAnticol3Resp)) {
					EnqueueLog(LogType.recv, "UIDの読み取りに失敗しました。");
					return false;
				}
			}

			//種別ごとの処理
			if (this.m_localSAK == 0x08) {
				// The SAK decides MIFARE Classic, Plus SL1 and Mini directly; only SAK values
				// other than 0x08, 0x18, 0x10, 0x11 and 0x09 reach UID-based identification. Plus
				// SL1 and Mini match no case of the read switch below and are excluded from lock
				// parsing, so their UserData stays empty.
				param.TagChipType = RFTagChipType.MifareClassic1KByte;
			}
			else if (this.m_localSAK == 0x18) {
				param.TagChipType = RFTagChipType.MifareClassic4KByte;
			}
			else if (this.m_localSAK == 0x10) {
				param.TagChipType = RFTagChipType.MifarePlus2KByte2LvSL1;
			}
			else if (this.m_localSAK == 0x11) {
				param.TagChipType = RFTagChipType.MifarePlus4KByte2LvSL1;
			}
			else if (this.m_localSAK == 0x09) {
				param.TagChipType = RFTagChipType.MifareMini320Byte;
			}

			//種別ごとの処理
			else {

				// Identification by the first UID byte. Each branch either sets a chip type and
				// breaks to the read stage, returns true early for a family whose exact chip is
				// unknown, or leaves TagChipType at None so the check after the switch rejects the
				// tag.
				switch (param.UID[0]) {
				case 0x04:
					// GET_VERSION is a single command byte, and its reply drives the version table
					// below.
					strKey = "60";

					//GET_VERSION
					this.EnqueueLog(LogType.cmmt, @"/* GET_VERSION (NXP)  */");
					// Sent as a Type A pass-through exchange; on success the reply in
					// m_localTypeAThroughCmdResp is kept as VersionInfo.
					fResult = this.TypeAThroughCmd(TypeAThroughCmdType.Transmit, 0x08, functionGroup.HexStringToByteArray(strKey), 100);
					if (fResult == true) {
						param.VersionInfo = this.m_localTypeAThroughCmdResp;

						//種別ごとの処理
						if (param.VersionInfo[2] == 0x04 && param.VersionInfo[3] == 0x01 && param.VersionInfo[4] == 0x01 && param.VersionInfo[5] == 0x00 && param.VersionInfo[6] == 0x0B) {
							// Bytes 2 to 6 of the version reply are matched against fixed patterns
							// in order, and the first match wins. Example: 04 01 01 00 0B gives
							// UltralightEV1, which is later read as 0x13 + 1 = 20 pages. Both 04
							// 01 02 00 0B and 04 02 02 00 0B give UltralightEV1_USER. The reply
							// must hold at least 7 bytes for these indexes.
							param.TagChipType = RFTagChipType.UltralightEV1;
						}
						else if (param.VersionInfo[2] == 0x04 && param.VersionInfo[3] == 0x01 && param.VersionInfo[4] == 0x01 && param.VersionInfo[5] == 0x00 && param.VersionInfo[6] == 0x0E) {
							param.TagChipType = RFTagChipType.UltralightEV1_H;
						}
						else if (param.VersionInfo[2] == 0x04 && param.VersionInfo[3] == 0x01 && param.VersionInfo[4] == 0x02 && param.VersionInfo[5] == 0x00 && param.VersionInfo[6] == 0x0B) {
							param.TagChipType = RFTagChipType.UltralightEV1_USER;
						}
						else if (param.VersionInfo[2] == 0x04 && param.VersionInfo[3] == 0x02 && param.VersionInfo[4] == 0x02 && param.VersionInfo[5] == 0x00 && param.VersionInfo[6] == 0x0B) {
							param.TagChipType = RFTagChipType.UltralightEV1_USER;
						}
						else if (param.VersionInfo[2] == 0x04 && param.VersionInfo[3] == 0x02 && param.VersionInfo[4] == 0x01 && param.VersionInfo[5] == 0x00 && param.VersionInfo[6] == 0x0F) {
							param.TagChipType = RFTagChipType.UltralightEV1_H_USER;
						}
						else if (param.VersionInfo[2] == 0x04 && param.VersionInfo[3] == 0x02 && param.VersionInfo[4] == 0x01 && param.VersionInfo[5] == 0x00 && param.VersionInfo[6] == 0x11) {
							param.TagChipType = RFTagChipType.UltralightEV1_H2I;
						}
						else if (param.VersionInfo[2] == 0x04 && param.VersionInfo[3] == 0x02 && param.VersionInfo[4] == 0x01 && param.VersionInfo[5] == 0x00 && param.VersionInfo[6] == 0x13) {
							param.TagChipType = RFTagChipType.UltralightEV1_H2P;
						}
						else if (param.VersionInfo[2] == 0x04 && param.VersionInfo[3] == 0x04 && param.VersionInfo[4] == 0x01 && param.VersionInfo[5] == 0x00 && param.VersionInfo[6] == 0x0F) {
							param.TagChipType = RFTagChipType.UltralightEV1_USER_H;
						}
						else if (param.VersionInfo[2] == 0x04 && param.VersionInfo[3] == 0x04 && param.VersionInfo[4] == 0x01 && param.VersionInfo[5] == 0x00 && param.VersionInfo[6] == 0x13) {
							param.TagChipType = RFTagChipType.UltralightEV1_USER_H2P;
						}
						else if (param.VersionInfo[2] == 0x04 && param.VersionInfo[3] == 0x02 && param.VersionInfo[4] == 0x03 && param.VersionInfo[5] == 0x00 && param.VersionInfo[6] == 0x0F) {
							param.TagChipType = RFTagChipType.UltralightEV1_H_USER_BAND;
						}
						else if (param.VersionInfo[2] == 0x04 && param.VersionInfo[3] == 0x05 && param.VersionInfo[4] == 0x02 && param.VersionInfo[5] == 0x01 && param.VersionInfo[6] == 0x13) {
							param.TagChipType = RFTagChipType.UltralightEV1_H2P_USER_H;
						}
						else if (param.VersionInfo[2] == 0x04 && param.VersionInfo[3] == 0x05 && param.VersionInfo[4] == 0x02 && param.VersionInfo[5] == 0x01 && param.VersionInfo[6] == 0x15) {
							param.TagChipType = RFTagChipType.UltralightEV1_H2P_USER_H2I;
						}
						else if (param.VersionInfo[2] == 0x04 && param.VersionInfo[3] == 0x05 && param.VersionInfo[4] == 0x02 && param.VersionInfo[5] == 0x02 && param.VersionInfo[6] == 0x13) {
							param.TagChipType = RFTagChipType.UltralightEV1_H2P_2;
						}
						else if (param.VersionInfo[2] == 0x04 && param.VersionInfo[3] == 0x05 && param.VersionInfo[4] == 0x02 && param.VersionInfo[5] == 0x02 && param.VersionInfo[6] == 0x15) {
							param.TagChipType = RFTagChipType.UltralightEV1_H2P_2_USER_H2I;
						}
						else if (param.VersionInfo[2] == 0x03 && param.VersionInfo[3] == 0x01 && param.VersionInfo[4] == 0x01 && param.VersionInfo[5] == 0x00 && param.VersionInfo[6] == 0x0B) {
							param.TagChipType = RFTagChipType.Ntag21x;
						}
						else if (param.VersionInfo[2] == 0x03 && param.VersionInfo[3] == 0x02 && param.VersionInfo[4] == 0x01 && param.VersionInfo[5] == 0x00 && param.VersionInfo[6] == 0x0B) {
							param.TagChipType = RFTagChipType.Ntag21x_ECP1;
						}
						else if (param.VersionInfo[2] == 0x03 && param.VersionInfo[3] == 0x01 && param.VersionInfo[4] == 0x01 && param.VersionInfo[5] == 0x00 && param.VersionInfo[6] == 0x0E) {
							param.TagChipType = RFTagChipType.Ntag21x2;
						}
						else if (param.VersionInfo[2] == 0x03 && param.VersionInfo[3] == 0x02 && param.VersionInfo[4] == 0x01 && param.VersionInfo[5] == 0x00 && param.VersionInfo[6] == 0x0E) {
							param.TagChipType = RFTagChipType.Ntag21x2_ECP1;
						}
						else if (param.VersionInfo[2] == 0x03 && param.VersionInfo[4] == 0x02 && param.VersionInfo[5] == 0x00 && param.VersionInfo[6] == 0x0B) {
							// This pattern does not test byte 3, so any reply with 03 in byte 2
							// and 02 00 0B in bytes 4 to 6 maps to Ntag21x1E. Example: 03 05 02 00
							// 0B matches here, while 03 01 01 00 0B was already taken by Ntag21x
							// above.
							param.TagChipType = RFTagChipType.Ntag21x1E;
						}

						//種別ごとの処理
						else {
							// Unmatched version: the tag is reported as an unknown chip of this
							// family, and the method ends successfully with UID, VersionInfo and
							// TagChipType set and no memory read.
							param.TagChipType = RFTagChipType.TAG_NXP_Unknown;
							return true;
						}
					}

					//READ_NFCによる判別する処理
					else {
						// With no GET_VERSION reply, the chip is told apart by probing one page
						// each: 0x2F, 0x29 and 0x0F. These are the same values later used as
						// BlockCount for ULAESDX, ULAESC and ULAESCDX. Probes run from the highest
						// page down, so the first one that reads picks the largest of these
						// layouts. A probe runs only when its own ActivateIdle succeeds.
						if (this.ActivateIdle()) {
							if (this.ReadNFCT2(0x2F)) {
								param.TagChipType = RFTagChipType.ULAESDX;
								// break leaves the UID switch and continues with the chip-type
								// check and the memory read.
								break;
							}
						}

						//Type A Idleコマンド送信
						if (this.ActivateIdle()) {
							if (this.ReadNFCT2(0x29)) {
								param.TagChipType = RFTagChipType.ULAESC;
								break;
							}
						}

						//Type A Idleコマンド送信
						if (this.ActivateIdle()) {
							if (this.ReadNFCT2(0x0F)) {
								param.TagChipType = RFTagChipType.ULAESCDX;
								break;
							}
						}

						//種別ごとの処理
						param.TagChipType = RFTagChipType.TAG_NXP_Unknown;
						// All three probes failed; this is the same early successful return as for
						// an unmatched version reply.
						return true;
					}
					break;

				case 0x05:

					//種別ごとの処理
					if ((param.UID[1] & 0x30) == 0x30) {
						// Both 0x30 bits set in UID byte 1 identify MyDMove without any command.
						// With only 0x20 set, block 2 is read to tell the chip apart. With 0x20
						// clear, TagChipType stays None.
						param.TagChipType = RFTagChipType.MyDMove;
					}
					else if ((param.UID[1] & 0x20) == 0x20) {
						// Command bytes 0x10, 0x02, 0x00, which the log line names as a READ of
						// block 2.
						strKey = "100200";

						//READ_BYTES
						this.EnqueueLog(LogType.cmmt, @"/* my-d READ (Infenion)：Block2  */");
						fResult = this.TypeAThroughCmd(TypeAThroughCmdType.Transmit, 0x08, functionGroup.HexStringToByteArray(strKey), 100);
						if (fResult == true) {

							//種別ごとの処理
							if ((this.m_localTypeAThroughCmdResp[0] & 0xC5) == 0xC5) {
								// Masks are tested from most bits to fewest, because a byte
								// matching 0xC5 also matches 0xC4. Example: reply byte 0xC7 gives
								// MyD2kByte; 0xC6 fails 0xC5 (0xC6 & 0xC5 = 0xC4) and gives
								// MyD1kByte_1; 0xC3 gives MyDNfcLite.
								param.TagChipType = RFTagChipType.MyD2kByte;
							}
							else if ((this.m_localTypeAThroughCmdResp[0] & 0xC4) == 0xC4) {
								param.TagChipType = RFTagChipType.MyD1kByte_1;
							}
							else if ((this.m_localTypeAThroughCmdResp[0] & 0xC2) == 0xC2) {
								param.TagChipType = RFTagChipType.MyDNfcLite;
							}

							//種別ごとの処理
							else {
								// The read worked but no mask matched, so the tag is an unknown
								// chip of this family and the method ends early with true.
								param.TagChipType = RFTagChipType.MyD_Unknown;
								return true;
							}
						}
					}
					// A failed block 2 read falls through to here with TagChipType still None, so
					// the tag is rejected below.
					break;

				case 0x39:

					//種別ごとの処理
					if (param.UID[1] == 0x49) {
						// Under this first byte, only UID byte 1 equal to 0x49 is accepted; any
						// other value leaves the type at None.
						param.TagChipType = RFTagChipType.FeliCaLLLight;
					}
					break;

				//種別ごとの処理
				default:
					// Any other first UID byte is reported as an unknown ISO tag, with success and
					// no memory read.
					param.TagChipType = RFTagChipType.TAG_ISO_Unknown;
					return true;
				}
			}

			//種別ごとの処理
			if (param.TagChipType == RFTagChipType.None) {
				// None reaches here when a 0x05 or 0x39 branch did not settle the chip. This path
				// logs and returns false, unlike the unknown-family exits above, which return
				// true.
				this.EnqueueLog(LogType.recv, "種別不明なRFタグを検出");
				return false;
			}

			//種別ごとの処理
			switch (param.TagChipType) {
			// These chips are read as 4-byte pages, keeping 16 bytes from each READ reply.
			// BlockCount here is the number of the last page, so pages 0 to BlockCount are read
			// and UserData ends up (BlockCount + 1) * 4 bytes long.
			case RFTagChipType.ULAESC:
			case RFTagChipType.UltralightEV1:
			case RFTagChipType.UltralightEV1_USER:
			case RFTagChipType.UltralightEV1_H:
			case RFTagChipType.UltralightEV1_H_USER:
			case RFTagChipType.UltralightEV1_USER_H:
			case RFTagChipType.UltralightEV1_H2I:
			case RFTagChipType.UltralightEV1_H2P:
			case RFTagChipType.UltralightEV1_USER_H2P:
			case RFTagChipType.ULAESCDX:
			case RFTagChipType.ULAESDX:
			case RFTagChipType.MyDMove:
			case RFTagChipType.UltralightEV1_H_USER_BAND:
			case RFTagChipType.FeliCaLLLight:
			case RFTagChipType.Ntag21x:
			case RFTagChipType.Ntag21x_ECP1:
			case RFTagChipType.Ntag21x2:
			case RFTagChipType.Ntag21x2_ECP1:
			case RFTagChipType.Ntag21x1E:

				//種別ごとの処理
				switch (param.TagChipType) {
				case RFTagChipType.UltralightEV1_USER:
				case RFTagChipType.ULAESCDX:
					// Each value is the index of the chip's last page; ULAESDX, ULAESC and
					// ULAESCDX reuse the page numbers probed during identification.
					param.BlockCount = 0x0F;
					break;

				case RFTagChipType.ULAESDX:
					param.BlockCount = 0x2F;
					break;

				case RFTagChipType.ULAESC:
					param.BlockCount = 0x29;
					break;

				case RFTagChipType.UltralightEV1:
				case RFTagChipType.Ntag21x:
				case RFTagChipType.Ntag21x_ECP1:
					param.BlockCount = 0x13;
					break;

				case RFTagChipType.UltralightEV1_H:
				case RFTagChipType.Ntag21x2:
				case RFTagChipType.Ntag21x2_ECP1:
					param.BlockCount = 0x28;
					break;

				case RFTagChipType.UltralightEV1_H_USER:
				case RFTagChipType.UltralightEV1_USER_H:
					param.BlockCount = 0x2C;
					break;

				case RFTagChipType.UltralightEV1_H_USER_BAND:
					param.BlockCount = 0x2D;
					break;

				case RFTagChipType.FeliCaLLLight:
					param.BlockCount = 0x30;
					break;

				case RFTagChipType.UltralightEV1_H2I:
					param.BlockCount = 0x86;
					break;

				case RFTagChipType.UltralightEV1_H2P:
				case RFTagChipType.UltralightEV1_USER_H2P:
					param.BlockCount = 0xE6;
					break;

				case RFTagChipType.MyDMove:
					param.BlockCount = 0x25;
					break;

				case RFTagChipType.Ntag21x1E:
					param.BlockCount = 0x0D;
					break;
				}

				//種別ごとの処理
				param.BlockSize = 4;

				//種別ごとの処理
				for (i = 0; i < (param.BlockCount + 1) / 4; i++) {
					// Full groups come first: (BlockCount + 1) / 4 reads starting at pages 0, 4, 8
					// and so on, keeping all 16 bytes of each. Example: BlockCount 0x13 gives 20
					// pages, 5 reads, 80 bytes and no remainder.
					if (this.ReadNFCT2((byte)(i * 4)) == false) {
						return false;
					}

					//種別ごとの処理
					for (j = 0; j < param.BlockSize * 4; j++) {
						blockData.Add(this.m_localReadNFCT2Resp[j]);
					}
				}

				//種別ごとの処理
				if ((param.BlockCount + 1) % 4 != 0) {
					// Leftover pages take one more read at the first page not yet covered, keeping
					// only remainder * 4 bytes so nothing past the last page is stored. Example:
					// BlockCount 0x2C gives 45 pages, 11 full reads up to page 40, then a read at
					// page 44 keeping 4 bytes, for 180 bytes in total.
					if (this.ReadNFCT2((byte)(((param.BlockCount + 1) / 4) * 4)) == false) {
						return false;
					}

					//種別ごとの処理
					for (i = 0; i < (param.BlockCount + 1) % 4 * 4; i++) {
						blockData.Add(this.m_localReadNFCT2Resp[i]);
					}
				}
				break;

			case RFTagChipType.UltralightEV1_H2P_USER_H:

				//種別ごとの処理
				param.BlockCount = 0xE2;
				// Same page loop as above with the last page fixed at 0xE2: 227 pages give 56 full
				// reads, then a read at page 224 keeping 12 bytes, 908 bytes in all.
				param.BlockSize = 4;

				//種別ごとの処理
				for (i = 0; i < (param.BlockCount + 1) / 4; i++) {
					if (this.ReadNFCT2((byte)(i * 4)) == false) {
						return false;
					}

					//種別ごとの処理
					for (j = 0; j < param.BlockSize * 4; j++) {
						blockData.Add(this.m_localReadNFCT2Resp[j]);
					}
				}

				//種別ごとの処理
				if ((param.BlockCount + 1) % 4 != 0) {
					if (this.ReadNFCT2((byte)(((param.BlockCount + 1) / 4) * 4)) == false) {
						return false;
					}

					//種別ごとの処理
					for (i = 0; i < (param.BlockCount + 1) % 4 * 4; i++) {
						blockData.Add(this.m_localReadNFCT2Resp[i]);
					}
				}

				//種別ごとの処理
				result2Data.Clear();
				// Page 0xE8 is read in the currently selected sector, and only the first 8 bytes,
				// two pages, are kept as ConfigRegister.
				if (this.ReadNFCT2((byte)0xE8) == false) {
					return false;
				}
				for (i = 0; i < 8; i++) {
					result2Data.Add(this.m_localReadNFCT2Resp[i]);
				}
				param.ConfigRegister = result2Data.ToArray();

				//種別ごとの処理
				result2Data.Clear();

				//SectorSelect
				this.EnqueueLog(LogType.cmmt, @"/* Sector Select (NFC)  */");
				// Sector select is sent as two packets: C2 FF first, then the sector number and
				// three zero bytes. Here 03 selects sector 3 before the page 0xF8 read. A failed
				// first packet ends the method.
				strKey = "C2FF";
				fResult = this.TypeAThroughCmd(TypeAThroughCmdType.Send, 0x01, functionGroup.HexStringToByteArray(strKey), 5);
				if (fResult == false) {
					return false;
				}
				strKey = "03000000";
				// The second packet goes straight to m_TR3Ctrl, and its result is checked by hand.
				// Only an Abnormal result whose BeforeRespCmdBainary[6] equals 0x04 stops the
				// read; any other result, other Abnormal results included, lets the method carry
				// on.
				result = this.m_TR3Ctrl.TypeAThroughCmd(TypeAThroughCmdType.Send, 0x01, functionGroup.HexStringToByteArray(strKey), 5);
				if (result == TR3_CommandResult.Abnormal && this.m_TR3Ctrl.BeforeRespCmdBainary[6] == 0x04) {
					return false;
				}

				//種別ごとの処理
				if (this.ReadNFCT2(0xF8) == false) {
					return false;
				}

				//種別ごとの処理
				for (i = 0; i < 8; i++) {
					result2Data.Add(this.m_localReadNFCT2Resp[i]);
				}

				//種別ごとの処理
				param.SessionRegister = result2Data.ToArray();
				break;

			case RFTagChipType.UltralightEV1_H2P_USER_H2I:

				//種別ごとの処理
				param.BlockCount = 0x1E0;
				// This chip's data spans two sectors: all 256 pages of sector 0 first (64 reads,
				// 1024 bytes), then pages 0 to BlockCount - 256 of sector 1. With BlockCount 0x1E0
				// that is 225 pages, read as 56 full reads plus a read at page 224 keeping 4
				// bytes, giving 900 bytes and a UserData of 1924 bytes.
				param.BlockSize = 4;

				//種別ごとの処理
				for (i = 0; i < 64; i++) {
					if (this.ReadNFCT2((byte)(i * 4)) == false) {
						return false;
					}
					for (j = 0; j < param.BlockSize * 4; j++) {
						blockData.Add(this.m_localReadNFCT2Resp[j]);
					}
				}

				//SectorSelect
				this.EnqueueLog(LogType.cmmt, @"/* Sector Select (NFC)  */");
				strKey = "C2FF";
				fResult = this.TypeAThroughCmd(TypeAThroughCmdType.Send, 0x01, functionGroup.HexStringToByteArray(strKey), 5);
				if (fResult == false) {
					return false;
				}
				strKey = "01000000";
				// Packet 01 selects sector 1, so the following loop reads its pages with page
				// numbers starting again at 0.
				result = this.m_TR3Ctrl.TypeAThroughCmd(TypeAThroughCmdType.Send, 0x01, functionGroup.HexStringToByteArray(strKey), 5);
				if (result == TR3_CommandResult.Abnormal && this.m_TR3Ctrl.BeforeRespCmdBainary[6] == 0x04) {
					return false;
				}

				//種別ごとの処理
				for (i = 0; i < (param.BlockCount - 256 + 1) / 4; i++) {
					if (this.ReadNFCT2((byte)(i * 4)) == false) {
						return false;
					}
					for (j = 0; j < param.BlockSize * 4; j++) {
						blockData.Add(this.m_localReadNFCT2Resp[j]);
					}
				}
				if ((param.BlockCount - 256 + 1) % 4 != 0) {
					if (this.ReadNFCT2((byte)(((param.BlockCount - 256 + 1) / 4) * 4)) == false) {
						return false;
					}
					for (i = 0; i < (param.BlockCount - 256 + 1) % 4 * 4; i++) {
						blockData.Add(this.m_localReadNFCT2Resp[i]);
					}
				}

				//種別ごとの処理
				result2Data.Clear();

				//SectorSelect
				this.EnqueueLog(LogType.cmmt, @"/* Sector Select (NFC)  */");
				strKey = "C2FF";
				fResult = this.TypeAThroughCmd(TypeAThroughCmdType.Send, 0x01, functionGroup.HexStringToByteArray(strKey), 5);
				if (fResult == false) {
					return false;
				}
				// Sector 1 is selected again before reading ConfigRegister at page 0xE8, so for
				// this chip the configuration comes from sector 1, while SessionRegister at page
				// 0xF8 comes from sector 3.
				strKey = "01000000";
				result = this.m_TR3Ctrl.TypeAThroughCmd(TypeAThroughCmdType.Send, 0x01, functionGroup.HexStringToByteArray(strKey), 5);
				if (result == TR3_CommandResult.Abnormal && this.m_TR3Ctrl.BeforeRespCmdBainary[6] == 0x04) {
					return false;
				}
				if (this.ReadNFCT2((byte)0xE8) == false) {
					return false;
				}
				for (i = 0; i < 8; i++) {
					result2Data.Add(this.m_localReadNFCT2Resp[i]);
				}
				param.ConfigRegister = result2Data.ToArray();

				//種別ごとの処理
				result2Data.Clear();

				//SectorSelect
				this.EnqueueLog(LogType.cmmt, @"/* Sector Select (NFC)  */");
				strKey = "C2FF";
				fResult = this.TypeAThroughCmd(TypeAThroughCmdType.Send, 0x01, functionGroup.HexStringToByteArray(strKey), 5);
				if (fResult == false) {
					return false;
				}
				strKey = "03000000";
				result = this.m_TR3Ctrl.TypeAThroughCmd(TypeAThroughCmdType.Send, 0x01, functionGroup.HexStringToByteArray(strKey), 5);
				if (result == TR3_CommandResult.Abnormal && this.m_TR3Ctrl.BeforeRespCmdBainary[6] == 0x04) {
					return false;
				}
				if (this.ReadNFCT2(0xF8) == false) {
					return false;
				}
				for (i = 0; i < 8; i++) {
					result2Data.Add(this.m_localReadNFCT2Resp[i]);
				}
				param.SessionRegister = result2Data.ToArray();
				break;

			case RFTagChipType.UltralightEV1_H2P_2:

				//種別ごとの処理
				param.BlockCount = 0xE7;
				// 0xE7 gives 232 pages: 58 full reads, no remainder and 928 bytes. ConfigRegister
				// and SessionRegister come from pages 0xE8 and 0xEC in the current sector without
				// a sector select, and M_SessionRegister comes from page 0xF8 after selecting
				// sector 3.
				param.BlockSize = 4;

				//種別ごとの処理
				for (i = 0; i < (param.BlockCount + 1) / 4; i++) {
					if (this.ReadNFCT2((byte)(i * 4)) == false) {
						return false;
					}

					//種別ごとの処理
					for (j = 0; j < param.BlockSize * 4; j++) {
						blockData.Add(this.m_localReadNFCT2Resp[j]);
					}
				}

				//種別ごとの処理
				if ((param.BlockCount + 1) % 4 != 0) {
					if (this.ReadNFCT2((byte)(((param.BlockCount + 1) / 4) * 4)) == false) {
						return false;
					}

					//種別ごとの処理
					for (i = 0; i < (param.BlockCount + 1) % 4 * 4; i++) {
						blockData.Add(this.m_localReadNFCT2Resp[i]);
					}
				}

				//種別ごとの処理
				result2Data.Clear();
				if (this.ReadNFCT2((byte)0xE8) == false) {
					return false;
				}
				for (i = 0; i < 8; i++) {
					result2Data.Add(this.m_localReadNFCT2Resp[i]);
				}
				param.ConfigRegister = result2Data.ToArray();

				//種別ごとの処理
				result2Data.Clear();
				// Unlike the H2P chip with a 0xE2 last page, this chip's SessionRegister is page
				// 0xEC of the current sector, and the sector 3 page 0xF8 goes to M_SessionRegister
				// instead.
				if (this.ReadNFCT2((byte)0xEC) == false) {
					return false;
				}
				for (i = 0; i < 8; i++) {
					result2Data.Add(this.m_localReadNFCT2Resp[i]);
				}
				param.SessionRegister = result2Data.ToArray();

				//種別ごとの処理
				result2Data.Clear();

				//SectorSelect
				this.EnqueueLog(LogType.cmmt, @"/* Sector Select (NFC)  */");
				strKey = "C2FF";
				fResult = this.TypeAThroughCmd(TypeAThroughCmdType.Send, 0x01, functionGroup.HexStringToByteArray(strKey), 5);
				if (fResult == false) {
					return false;
				}
				strKey = "03000000";
				result = this.m_TR3Ctrl.TypeAThroughCmd(TypeAThroughCmdType.Send, 0x01, functionGroup.HexStringToByteArray(strKey), 5);
				if (result == TR3_CommandResult.Abnormal && this.m_TR3Ctrl.BeforeRespCmdBainary[6] == 0x04) {
					return false;
				}

				//種別ごとの処理
				if (this.ReadNFCT2(0xF8) == false) {
					return false;
				}

				//種別ごとの処理
				for (i = 0; i < 8; i++) {
					result2Data.Add(this.m_localReadNFCT2Resp[i]);
				}

				//種別ごとの処理
				param.M_SessionRegister = result2Data.ToArray();
				break;

			case RFTagChipType.UltralightEV1_H2P_2_USER_H2I:

				//種別ごとの処理
				param.BlockCount = 0x1E7;
				param.BlockSize = 4;

				//種別ごとの処理
				for (i = 0; i < (param.BlockCount - 256 + 1) / 4; i++) {
					if (this.ReadNFCT2((byte)(i * 4)) == false) {
						return false;
					}
					for (j = 0; j < param.BlockSize * 4; j++) {
						blockData.Add(this.m_localReadNFCT2Resp[j]);
					}
				}
				if ((param.BlockCount - 256 + 1) % 4 != 0) {
					if (this.ReadNFCT2((byte)(((param.BlockCount - 256 + 1) / 4) * 4)) == false) {
						return false;
					}
					for (i = 0; i < (param.BlockCount - 256 + 1) % 4 * 4; i++) {
						blockData.Add(this.m_localReadNFCT2Resp[i]);
					}
				}

				//SectorSelect
				this.EnqueueLog(LogType.cmmt, @"/* Sector Select (NFC)  */");
				strKey = "C2FF";
				fResult = this.TypeAThroughCmd(TypeAThroughCmdType.Send, 0x01, functionGroup.HexStringToByteArray(strKey), 5);
				if (fResult == false) {
					return false;
				}
				strKey = "01000000";
				result = this.m_TR3Ctrl.TypeAThroughCmd(TypeAThroughCmdType.Send, 0x01, functionGroup.HexStringToByteArray(strKey), 5);
				if (result == TR3_CommandResult.Abnormal && this.m_TR3Ctrl.BeforeRespCmdBainary[6] == 0x04) {
					return false;
				}

				//種別ごとの処理
				for (i = 0; i < 64; i++) {
					if (this.ReadNFCT2((byte)(i * 4)) == false) {
						return false;
					}
					for (j = 0; j < param.BlockSize * 4; j++) {
						blockData.Add(this.m_localReadNFCT2Resp[j]);
					}
				}

				//Type A Idleコマンド送信
				if (this.ActivateIdle() == false) {
					// ActivateIdle runs here before pages 0xE8 and 0xEC are read, and no sector
					// select comes between them; a failed activation ends the method.
					return false;
				}

				//種別ごとの処理
				result2Data.Clear();
				if (this.ReadNFCT2((byte)0xE8) == false) {
					return false;
				}
				for (i = 0; i < 8; i++) {
					result2Data.Add(this.m_localReadNFCT2Resp[i]);
				}
				param.ConfigRegister = result2Data.ToArray();

				//種別ごとの処理
				result2Data.Clear();
				if (this.ReadNFCT2((byte)0xEC) == false) {
					return false;
				}
				for (i = 0; i < 8; i++) {
					result2Data.Add(this.m_localReadNFCT2Resp[i]);
				}
				param.SessionRegister = result2Data.ToArray();

				//種別ごとの処理
				result2Data.Clear();

				//SectorSelect
				this.EnqueueLog(LogType.cmmt, @"/* Sector Select (NFC)  */");
				strKey = "C2FF";
				fResult = this.TypeAThroughCmd(TypeAThroughCmdType.Send, 0x01, functionGroup.HexStringToByteArray(strKey), 5);
				if (fResult == false) {
					return false;
				}
				strKey = "03000000";
				result = this.m_TR3Ctrl.TypeAThroughCmd(TypeAThroughCmdType.Send, 0x01, functionGroup.HexStringToByteArray(strKey), 5);
				if (result == TR3_CommandResult.Abnormal && this.m_TR3Ctrl.BeforeRespCmdBainary[6] == 0x04) {
					return false;
				}
				if (this.ReadNFCT2(0xF8) == false) {
					return false;
				}
				for (i = 0; i < 8; i++) {
					result2Data.Add(this.m_localReadNFCT2Resp[i]);
				}
				param.M_SessionRegister = result2Data.ToArray();
				break;

			case RFTagChipType.MyDNfcLite:

				//種別ごとの処理
				param.BlockCount = 0x4D;
				// These chips use 8-byte blocks, and each read returns two blocks (16 bytes), so
				// (BlockCount + 1) / 2 reads cover blocks 0 to BlockCount. Example: 0x4D gives 78
				// blocks, read as 39 reads at even addresses 0 to 76, 624 bytes. Every BlockCount
				// in this group is odd, so the count always divides evenly.
				param.BlockSize = 8;

				//種別ごとの処理
				for (i = 0; i < (param.BlockCount + 1) / 2; i++) {
					// The block address is a 16-bit value split into two bytes by BitConverter,
					// which follows the machine's byte order; on little-endian hardware, byte 1 of
					// the command is the low byte. MyD2kByte needs both bytes, since its last
					// address is 510.
					bytCommand2 = System.BitConverter.GetBytes((Int16)(i * 2));

					//種別ごとの処理
					bytCommand = new byte[3];
					bytCommand[0] = 0x11;
					bytCommand[1] = bytCommand2[0];
					bytCommand[2] = bytCommand2[1];

					//種別ごとの処理
					this.EnqueueLog(LogType.cmmt, @"/* Read Block 2p (my-d NFC) */");
					// The command is 0x11 followed by the address; the first 16 bytes of
					// m_localTypeAThroughCmdResp are appended.
					fResult = this.TypeAThroughCmd(TypeAThroughCmdType.Transmit, 0x10, bytCommand, 100);
					if (fResult == false) {
						return false;
					}

					//種別ごとの処理
					for (j = 0; j < param.BlockSize * 2; j++) {
						blockData.Add(this.m_localTypeAThroughCmdResp[j]);
					}
				}
				break;

			case RFTagChipType.MyD1kByte_1:

				//種別ごとの処理
				param.BlockCount = 0xFF;
				// 256 blocks take 128 reads at addresses 0 to 254, giving 2048 bytes.
				param.BlockSize = 8;

				//種別ごとの処理
				for (i = 0; i < (param.BlockCount + 1) / 2; i++) {
					bytCommand2 = System.BitConverter.GetBytes((Int16)(i * 2));

					//種別ごとの処理
					bytCommand = new byte[3];
					bytCommand[0] = 0x11;
					bytCommand[1] = bytCommand2[0];
					bytCommand[2] = bytCommand2[1];

					//種別ごとの処理
					this.EnqueueLog(LogType.cmmt, @"/* Read Block 2p (my-d NFC) */");
					fResult = this.TypeAThroughCmd(TypeAThroughCmdType.Transmit, 0x10, bytCommand, 100);
					if (fResult == false) {
						return false;
					}

					//種別ごとの処理
					for (j = 0; j < param.BlockSize * 2; j++) {
						blockData.Add(this.m_localTypeAThroughCmdResp[j]);
					}
				}
				break;

			case RFTagChipType.MyD2kByte:

				//種別ごとの処理
				param.BlockCount = 0x1FF;
				// 512 blocks take 256 reads at addresses 0 to 510, giving 4096 bytes.
				param.BlockSize = 8;

				//種別ごとの処理
				for (i = 0; i < (param.BlockCount + 1) / 2; i++) {
					bytCommand2 = System.BitConverter.GetBytes((Int16)(i * 2));

					//種別ごとの処理
					bytCommand = new byte[3];
					bytCommand[0] = 0x11;
					bytCommand[1] = bytCommand2[0];
					bytCommand[2] = bytCommand2[1];

					//種別ごとの処理
					this.EnqueueLog(LogType.cmmt, @"/* Read Block 2p (my-d NFC) */");
					fResult = this.TypeAThroughCmd(TypeAThroughCmdType.Transmit, 0x10, bytCommand, 100);
					if (fResult == false) {
						return false;
					}

					//種別ごとの処理
					for (j = 0; j < param.BlockSize * 2; j++) {
						blockData.Add(this.m_localTypeAThroughCmdResp[j]);
					}
				}
				break;

			case RFTagChipType.MifareClassic1KByte:

				//種別ごとの処理
				param.BlockCount = 0x40;
				// 64 blocks of 16 bytes, one MIFARE read per block. Every block adds exactly 16
				// bytes to blockData and one flag to resultData whether it was read or not, so
				// UserData stays 1024 bytes and block n always starts at offset n * 16.
				param.BlockSize = 16;
				for (i = 0; i < param.BlockCount; i++) {

					//MIFARE認証を行ったかどうかのフラグをクリア(Type A)
					fResult2 = false;
					// The first block of each 4-block sector needs a fresh activation and
					// authentication, trying key A and then key B.
					if (i % 4 == 0) {

						//Type A Idleコマンド送信
						fResult = this.ActivateIdle();
						if (fResult == true) {
							fResult = this.MifareInitKey(MF_InitKey.KeyA);
						}
						if (fResult == true) {
							fResult = this.MifareAuthentication(MF_AuthKey.KeyA, (byte)i);
						}
						if (fResult == true) {
							fResult = this.MifareRead((byte)i);
						}
						if (fResult == true) {
							// A true result from MifareRead is not enough; m_localUserData must
							// also be non-null before the block counts as read and the key letter
							// is recorded.
							if (this.m_localUserData != null) {
								codeStr = "A";
								fResult2 = true;
							}
						}
						// Key A failed at some step, so the whole sequence is repeated from
						// activation with key B; codeStr records whichever key worked.
						if (fResult2 == false) {

							//Type A Idleコマンド送信
							fResult = this.ActivateIdle();
							if (fResult == true) {
								fResult = this.MifareInitKey(MF_InitKey.KeyB);
							}
							if (fResult == true) {
								fResult = this.MifareAuthentication(MF_AuthKey.KeyB, (byte)i);
							}
							if (fResult == true) {
								if (this.MifareRead((byte)i) == true) {
									if (this.m_localUserData != null) {
										codeStr = "B";
										fResult2 = true;
									}
								}
							}
						}
					}
					else {
						// For later blocks of a sector, when the previous block was read, the
						// existing authentication is reused with a plain read. If that read fails,
						// the key other than the one recorded in codeStr is tried after a new
						// activation.
						if (fBlockSignal == true) {
							if (this.MifareRead((byte)i) == true) {
								if (this.m_localUserData != null) {
									fResult2 = true;
									fResult = true;
								}
							}

							//種別ごとの処理
							if (fResult2 == false) {
								// codeStr "A" means key A authenticated this sector, so key B is
								// tried; otherwise key A is tried.
								if (codeStr == "A") {

									//Type A Idleコマンド送信
									fResult = this.ActivateIdle();
									if (fResult == true) {
										fResult = this.MifareInitKey(MF_InitKey.KeyB);
									}
									if (fResult == true) {
										fResult = this.MifareAuthentication(MF_AuthKey.KeyB, (byte)i);
									}
									if (fResult == true) {
										if (this.MifareRead((byte)i) == true) {
											if (this.m_localUserData != null) {
												codeStr = "B";
												fResult2 = true;
											}
										}
									}
								}
								else {

									//Type A Idleコマンド送信
									fResult = this.ActivateIdle();
									if (fResult == true) {
										fResult = this.MifareInitKey(MF_InitKey.KeyA);
									}
									if (fResult == true) {
										fResult = this.MifareAuthentication(MF_AuthKey.KeyA, (byte)i);
									}
									if (fResult == true) {
										if (this.MifareRead((byte)i) == true) {
											if (this.m_localUserData != null) {
												codeStr = "A";
												fResult2 = true;
											}
										}
									}
								}
							}
						}
						else {

							//Type A Idleコマンド送信
							fResult = this.ActivateIdle();
							// The previous block failed, so there is no authentication to rely on;
							// the sequence starts over with key A and then key B, as at a sector's
							// first block.
							if (fResult == true) {
								fResult = this.MifareInitKey(MF_InitKey.KeyA);
							}
							if (fResult == true) {
								fResult = this.MifareAuthentication(MF_AuthKey.KeyA, (byte)i);
							}
							if (fResult == true) {
								fResult = this.MifareRead((byte)i);
							}
							if (fResult == true) {
								if (this.m_localUserData != null) {
									codeStr = "A";
									fResult2 = true;
								}
							}

							//種別ごとの処理
							if (fResult2 == false) {

								//Type A Idleコマンド送信
								fResult = this.ActivateIdle();
								if (fResult == true) {
									fResult = this.MifareInitKey(MF_InitKey.KeyB);
								}
								if (fResult == true) {
									fResult = this.MifareAuthentication(MF_AuthKey.KeyB, (byte)i);
								}
								if (fResult == true) {
									if (this.MifareRead((byte)i) == true) {
										if (this.m_localUserData != null) {
											codeStr = "B";
											fResult2 = true;
										}
									}
								}
							}
						}
					}
					// Success copies the 16-byte block from m_localUserData and records 0x01.
					// Failure appends 16 bytes of 0xFF, records 0x00 and clears fBlockSignal, so
					// the next block authenticates again.
					if (fResult2 == true) {
						fBlockSignal = true;
						resultData.Add(0x01);
						for (j = 0; j < param.BlockSize; j++) {
							blockData.Add(this.m_localUserData[j]);
						}
					}
					else {
						fBlockSignal = false;
						resultData.Add(0x00);
						for (j = 0; j < param.BlockSize; j++) {
							blockData.Add(0xFF);
						}
					}
				}

				//種別ごとの処理
				param.ReadBlockResult = resultData.ToArray();
				break;

			case RFTagChipType.MifareClassic4KByte:

				//種別ごとの処理
				param.BlockCount = 0x100;
				// 256 blocks of 16 bytes give 4096 bytes of UserData. The authentication boundary
				// changes at block 0x80: sectors below it are 4 blocks long and sectors above it
				// are 16.
				param.BlockSize = 16;
				for (i = 0; i < param.BlockCount; i++) {

					//MIFARE認証を行ったかどうかのフラグをクリア(Type A)
					fResult2 = false;
					// Example: block 0x7C starts a sector (0x7C % 4 = 0), block 0x84 does not
					// (0x84 % 16 = 4), and block 0x90 does (0x90 % 16 = 0).
					if ((i < 0x80 && i % 4 == 0) || (i >= 0x80 && i % 16 == 0)) {

						//Type A Idleコマンド送信
						fResult = this.ActivateIdle();
						if (fResult == true) {
							fResult = this.MifareInitKey(MF_InitKey.KeyA);
						}
						if (fResult == true) {
							fResult = this.MifareAuthentication(MF_AuthKey.KeyA, (byte)i);
						}
						if (fResult == true) {
							fResult = this.MifareRead((byte)i);
						}
						if (fResult == true) {
							if (this.m_localUserData != null) {
								codeStr = "A";
								fResult2 = true;
							}
						}
						if (fResult2 == false) {

							//Type A Idleコマンド送信
							fResult = this.ActivateIdle();
							if (fResult == true) {
								fResult = this.MifareInitKey(MF_InitKey.KeyB);
							}
							if (fResult == true) {
								fResult = this.MifareAuthentication(MF_AuthKey.KeyB, (byte)i);
							}
							if (fResult == true) {
								if (this.MifareRead((byte)i) == true) {
									if (this.m_localUserData != null) {
										codeStr = "B";
										fResult2 = true;
									}
								}
							}
						}
					}
					else {
						// Same in-sector logic as the 1K loop: reuse the authentication, otherwise
						// switch keys according to codeStr.
						if (fBlockSignal == true) {
							if (this.MifareRead((byte)i) == true) {
								if (this.m_localUserData != null) {
									fResult2 = true;
								}
							}

							//種別ごとの処理
							if (fResult2 == false) {
								if (codeStr == "A") {

									//Type A Idleコマンド送信
									fResult = this.ActivateIdle();
									if (fResult == true) {
										fResult = this.MifareInitKey(MF_InitKey.KeyB);
									}
									if (fResult == true) {
										fResult = this.MifareAuthentication(MF_AuthKey.KeyB, (byte)i);
									}
									if (fResult == true) {
										if (this.MifareRead((byte)i) == true) {
											if (this.m_localUserData != null) {
												codeStr = "B";
												fResult2 = true;
											}
										}
									}
								}
								else {

									//Type A Idleコマンド送信
									fResult = this.ActivateIdle();
									if (fResult == true) {
										fResult = this.MifareInitKey(MF_InitKey.KeyA);
									}
									if (fResult == true) {
										fResult = this.MifareAuthentication(MF_AuthKey.KeyA, (byte)i);
									}
									if (fResult == true) {
										if (this.MifareRead((byte)i) == true) {
											if (this.m_localUserData != null) {
												codeStr = "A";
												fResult2 = true;
											}
										}
									}
								}
							}
						}
						else {

							//Type A Idleコマンド送信
							fResult = this.ActivateIdle();
							if (fResult == true) {
								fResult = this.MifareInitKey(MF_InitKey.KeyA);
							}
							if (fResult == true) {
								fResult = this.MifareAuthentication(MF_AuthKey.KeyA, (byte)i);
							}
							if (fResult == true) {
								fResult = this.MifareRead((byte)i);
							}
							if (fResult == true) {
								if (this.m_localUserData != null) {
									codeStr = "A";
									fResult2 = true;
								}
							}

							//種別ごとの処理
							if (fResult2 == false) {

								//Type A Idleコマンド送信
								fResult = this.ActivateIdle();
								if (fResult == true) {
									fResult = this.MifareInitKey(MF_InitKey.KeyB);
								}
								if (fResult == true) {
									fResult = this.MifareAuthentication(MF_AuthKey.KeyB, (byte)i);
								}
								if (fResult == true) {
									if (this.MifareRead((byte)i) == true) {
										if (this.m_localUserData != null) {
											codeStr = "B";
											fResult2 = true;
										}
									}
								}
							}
						}
					}
					if (fResult2 == true) {
						fBlockSignal = true;
						resultData.Add(0x01);
						for (j = 0; j < param.BlockSize; j++) {
							blockData.Add(this.m_localUserData[j]);
						}
					}
					else {
						fBlockSignal = false;
						resultData.Add(0x00);
						for (j = 0; j < param.BlockSize; j++) {
							blockData.Add(0xFF);
						}
					}
				}

				//種別ごとの処理
				param.ReadBlockResult = resultData.ToArray();
				break;
			}

			//種別ごとの処理
			param.UserData = blockData.ToArray();

			//種別ごとの処理
			if (param.TagChipType == RFTagChipType.UltralightEV1 ||
				 param.TagChipType == RFTagChipType.UltralightEV1_USER ||
				 param.TagChipType == RFTagChipType.UltralightEV1_H ||
				 param.TagChipType == RFTagChipType.UltralightEV1_H_USER ||
				 param.TagChipType == RFTagChipType.UltralightEV1_USER_H ||
				 param.TagChipType == RFTagChipType.UltralightEV1_H2I ||
				 param.TagChipType == RFTagChipType.UltralightEV1_H2P ||
				 param.TagChipType == RFTagChipType.UltralightEV1_USER_H2P ||
				 param.TagChipType == RFTagChipType.UltralightEV1_H2P_2 ||
				 param.TagChipType == RFTagChipType.UltralightEV1_H2P_2_USER_H2I ||
				 param.TagChipType == RFTagChipType.UltralightEV1_H_USER_BAND ||
				 param.TagChipType == RFTagChipType.Ntag21x ||
				 param.TagChipType == RFTagChipType.Ntag21x_ECP1 ||
				 param.TagChipType == RFTagChipType.Ntag21x2 ||
				 param.TagChipType == RFTagChipType.Ntag21x2_ECP1 ||
				 param.TagChipType == RFTagChipType.Ntag21x1E) {

				//READ_SIG
				result2Data.Clear();
				// READ_SIG is sent with address 0, only for the chips listed in the condition, and
				// the reply is kept as Signature. A failure here returns false even though
				// UserData has already been set.
				strKey = "3C00";
				this.EnqueueLog(LogType.cmmt, @"/* READ_SIG (NXP)  */");
				fResult = this.TypeAThroughCmd(TypeAThroughCmdType.Transmit, 0x20, functionGroup.HexStringToByteArray(strKey), 100);
				if (fResult == false) {
					return false;
				}
				param.Signature = this.m_localTypeAThroughCmdResp;
			}

			//種別ごとの処理
			if (param.TagChipType != RFTagChipType.MyDNfcLite &&
				 param.TagChipType != RFTagChipType.MyD1kByte_1 &&
				 param.TagChipType != RFTagChipType.MyD2kByte &&
				 param.TagChipType != RFTagChipType.MifarePlus2KByte2LvSL1 &&
				 param.TagChipType != RFTagChipType.MifarePlus4KByte2LvSL1 &&
				 param.TagChipType != RFTagChipType.MifareMini320Byte) {

				//種別ごとの処理
				for (i = 0; i < 3; i++) {
					// Lock parsing runs for every identified chip except the my-d block chips and
					// the MIFARE Plus SL1 and Mini types. Both lists start with three 0xFF
					// fillers. Each later entry is one bit of a lock byte in UserData, as 0x00 or
					// 0x01, repeated as many times as its loop count, with more 0xFF fillers
					// placed in between.
					lockData3.Add(0xFF);
					lockData4.Add(0xFF);
				}

				//種別ごとの処理
				intSector = 2;
				// Page 2, byte 2, is offset 2 * 4 + 2 = 10 in UserData. Bit 0 gives one
				// BlockLockSt entry, bits 1 and 2 give six each, and bits 3 to 7 give one LockSt
				// entry each. Example: UserData[10] = 0x06 adds a 0, then twelve 1s, to
				// BlockLockSt and five 0s to LockSt.
				intBlock = 2;

				intBit = 0;
				for (i = 0; i < 1; i++) {
					// Shift then mask: (0x06 >> 1) & 0x01 = 1, so a set bit becomes 0x01 and a
					// clear bit becomes 0x00.
					bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
					lockData4.Add(bytResult);
				}
				intBit = 1;
				for (i = 0; i < 6; i++) {
					bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
					lockData4.Add(bytResult);
				}
				intBit = 2;
				for (i = 0; i < 6; i++) {
					bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
					lockData4.Add(bytResult);
				}
				intBit = 3;
				for (i = 0; i < 1; i++) {
					bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
					lockData3.Add(bytResult);
				}
				intBit = 4;
				for (i = 0; i < 1; i++) {
					bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
					lockData3.Add(bytResult);
				}
				intBit = 5;
				for (i = 0; i < 1; i++) {
					bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
					lockData3.Add(bytResult);
				}
				intBit = 6;
				for (i = 0; i < 1; i++) {
					bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
					lockData3.Add(bytResult);
				}
				intBit = 7;
				for (i = 0; i < 1; i++) {
					bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
					lockData3.Add(bytResult);
				}

				//種別ごとの処理
				intSector = 2;
				// Page 2, byte 3 (offset 11): each bit adds one LockSt entry, so after this part
				// both lists hold 16 entries.
				intBlock = 3;

				intBit = 0;
				for (i = 0; i < 1; i++) {
					bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
					lockData3.Add(bytResult);
				}
				intBit = 1;
				for (i = 0; i < 1; i++) {
					bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
					lockData3.Add(bytResult);
				}
				intBit = 2;
				for (i = 0; i < 1; i++) {
					bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
					lockData3.Add(bytResult);
				}
				intBit = 3;
				for (i = 0; i < 1; i++) {
					bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
					lockData3.Add(bytResult);
				}
				intBit = 4;
				for (i = 0; i < 1; i++) {
					bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
					lockData3.Add(bytResult);
				}
				intBit = 5;
				for (i = 0; i < 1; i++) {
					bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
					lockData3.Add(bytResult);
				}

				//種別ごとの処理
				if (param.TagChipType != RFTagChipType.Ntag21x1E) {
					// Ntag21x1E takes only bits 0 to 5 of this byte, which leaves LockSt at 14
					// entries while BlockLockSt stays at 16.
					intBit = 6;
					for (i = 0; i < 1; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData3.Add(bytResult);
					}
					intBit = 7;
					for (i = 0; i < 1; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData3.Add(bytResult);
					}
				}

				//種別ごとの処理
				if (param.TagChipType == RFTagChipType.ULAESC) {
					// Page 0x28, byte 0 (offset 160): bits 0 and 4 go twelve times each into
					// BlockLockSt and the other six bits four times each into LockSt. One 0xFF
					// then goes into each list before two bits of byte 1 (offset 161).
					intSector = 0x28;
					intBlock = 0;

					intBit = 0;
					for (i = 0; i < 12; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData4.Add(bytResult);
					}
					intBit = 1;
					for (i = 0; i < 4; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData3.Add(bytResult);
					}
					intBit = 2;
					for (i = 0; i < 4; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData3.Add(bytResult);
					}
					intBit = 3;
					for (i = 0; i < 4; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData3.Add(bytResult);
					}
					intBit = 4;
					for (i = 0; i < 12; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData4.Add(bytResult);
					}
					intBit = 5;
					for (i = 0; i < 4; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData3.Add(bytResult);
					}
					intBit = 6;
					for (i = 0; i < 4; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData3.Add(bytResult);
					}
					intBit = 7;
					for (i = 0; i < 4; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData3.Add(bytResult);
					}

					//種別ごとの処理
					lockData4.Add(0xFF);
					lockData3.Add(0xFF);

					// Bit 0 and bit 4 of byte 1 end both lists at 42 entries, one more than
					// BlockCount 0x29.
					intSector = 0x28;
					intBlock = 1;

					intBit = 0;
					for (i = 0; i < 1; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData4.Add(bytResult);
					}
					intBit = 4;
					for (i = 0; i < 1; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData3.Add(bytResult);
					}
				}

				//種別ごとの処理
				if (param.TagChipType == RFTagChipType.ULAESDX) {
					// Same byte 0 layout as ULAESC. Byte 1 then gives bits 0, 1 and 2 once and bit
					// 3 four times to BlockLockSt, and bits 4, 5 and 6 once and bit 7 four times
					// to LockSt, ending both lists at 48 entries, BlockCount 0x2F plus one.
					intSector = 0x28;
					intBlock = 0;

					intBit = 0;
					for (i = 0; i < 12; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData4.Add(bytResult);
					}
					intBit = 1;
					for (i = 0; i < 4; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData3.Add(bytResult);
					}
					intBit = 2;
					for (i = 0; i < 4; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData3.Add(bytResult);
					}
					intBit = 3;
					for (i = 0; i < 4; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData3.Add(bytResult);
					}
					intBit = 4;
					for (i = 0; i < 12; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData4.Add(bytResult);
					}
					intBit = 5;
					for (i = 0; i < 4; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData3.Add(bytResult);
					}
					intBit = 6;
					for (i = 0; i < 4; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData3.Add(bytResult);
					}
					intBit = 7;
					for (i = 0; i < 4; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData3.Add(bytResult);
					}

					//種別ごとの処理
					lockData4.Add(0xFF);
					lockData3.Add(0xFF);

					intSector = 0x28;
					intBlock = 1;

					intBit = 0;
					for (i = 0; i < 1; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData4.Add(bytResult);
					}
					intBit = 1;
					for (i = 0; i < 1; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData4.Add(bytResult);
					}
					intBit = 2;
					for (i = 0; i < 1; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData4.Add(bytResult);
					}
					intBit = 3;
					for (i = 0; i < 4; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData4.Add(bytResult);
					}
					intBit = 4;
					for (i = 0; i < 1; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData3.Add(bytResult);
					}
					intBit = 5;
					for (i = 0; i < 1; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData3.Add(bytResult);
					}
					intBit = 6;
					for (i = 0; i < 1; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData3.Add(bytResult);
					}
					intBit = 7;
					for (i = 0; i < 4; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData3.Add(bytResult);
					}
				}

				//種別ごとの処理
				if (param.TagChipType == RFTagChipType.UltralightEV1_H) {
					// Page 0x24 (offset 144): every bit of byte 0, plus bits 0 and 1 of byte 1,
					// gives two LockSt entries each; bits 0 to 4 of byte 2 give four BlockLockSt
					// entries each. With five fillers, each list has 41 entries, BlockCount 0x28
					// plus one.
					intSector = 0x24;
					intBlock = 0;

					for (intBit = 0; intBit < 8; intBit++) {
						for (i = 0; i < 2; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData3.Add(bytResult);
						}
					}

					intSector = 0x24;
					intBlock = 1;

					for (intBit = 0; intBit < 2; intBit++) {
						for (i = 0; i < 2; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData3.Add(bytResult);
						}
					}

					intSector = 0x24;
					intBlock = 2;

					for (intBit = 0; intBit < 5; intBit++) {
						for (i = 0; i < 4; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData4.Add(bytResult);
						}
					}

					//種別ごとの処理
					for (i = 0; i < 5; i++) {
						lockData3.Add(0xFF);
						lockData4.Add(0xFF);
					}
				}

				//種別ごとの処理
				if (param.TagChipType == RFTagChipType.UltralightEV1_H_USER ||
					 param.TagChipType == RFTagChipType.UltralightEV1_USER_H) {
					// Same pattern at page 0x28 (offset 160), with four bits of byte 1 and six of
					// byte 2. That gives 16 + 16 + 8 + 5 = 45 LockSt entries and 16 + 24 + 5 = 45
					// BlockLockSt entries, BlockCount 0x2C plus one.
					intSector = 0x28;
					intBlock = 0;

					for (intBit = 0; intBit < 8; intBit++) {
						for (i = 0; i < 2; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData3.Add(bytResult);
						}
					}

					intSector = 0x28;
					intBlock = 1;

					for (intBit = 0; intBit < 4; intBit++) {
						for (i = 0; i < 2; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData3.Add(bytResult);
						}
					}

					intSector = 0x28;
					intBlock = 2;

					for (intBit = 0; intBit < 6; intBit++) {
						for (i = 0; i < 4; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData4.Add(bytResult);
						}
					}

					//種別ごとの処理
					for (i = 0; i < 5; i++) {
						lockData3.Add(0xFF);
						lockData4.Add(0xFF);
					}
				}

				//種別ごとの処理
				if (param.TagChipType == RFTagChipType.UltralightEV1_H2I) {
					// Page 0x82 (offset 520): bits 0 to 6 of byte 0 give sixteen LockSt entries
					// each and bit 7 gives two; bits 0 to 2 of byte 2 give thirty-two BlockLockSt
					// entries each and bit 3 gives eighteen. With five fillers, each list reaches
					// 16 + 114 + 5 = 135 entries, BlockCount 0x86 plus one.
					intSector = 0x82;
					intBlock = 0;

					for (intBit = 0; intBit < 7; intBit++) {
						for (i = 0; i < 16; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData3.Add(bytResult);
						}
					}
					intBit = 7;
					for (i = 0; i < 2; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData3.Add(bytResult);
					}

					intSector = 0x82;
					intBlock = 2;

					for (intBit = 0; intBit < 3; intBit++) {
						for (i = 0; i < 32; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData4.Add(bytResult);
						}
					}
					intBit = 3;
					for (i = 0; i < 18; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData4.Add(bytResult);
					}

					//種別ごとの処理
					for (i = 0; i < 5; i++) {
						lockData3.Add(0xFF);
						lockData4.Add(0xFF);
					}
				}

				//種別ごとの処理
				if (param.TagChipType == RFTagChipType.UltralightEV1_H2P ||
					 param.TagChipType == RFTagChipType.UltralightEV1_USER_H2P ||
					 param.TagChipType == RFTagChipType.UltralightEV1_H2P_USER_H ||
					 param.TagChipType == RFTagChipType.UltralightEV1_H2P_2) {
					// Page 0xE2 (offset 904): byte 0 and bits 0 to 4 of byte 1 give sixteen LockSt
					// entries per bit and bit 5 gives two, 210 in all. Bits 0 to 5 of byte 2 give
					// thirty-two BlockLockSt entries each and bit 6 gives eighteen, also 210. Both
					// lists hold 226 entries before the fillers.
					intSector = 0xE2;
					intBlock = 0;

					for (intBit = 0; intBit < 8; intBit++) {
						for (i = 0; i < 16; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData3.Add(bytResult);
						}
					}

					intSector = 0xE2;
					intBlock = 1;

					for (intBit = 0; intBit < 5; intBit++) {
						for (i = 0; i < 16; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData3.Add(bytResult);
						}
					}
					intBit = 5;
					for (i = 0; i < 2; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData3.Add(bytResult);
					}

					intSector = 0xE2;
					intBlock = 2;

					for (intBit = 0; intBit < 6; intBit++) {
						for (i = 0; i < 32; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData4.Add(bytResult);
						}
					}
					intBit = 6;
					for (i = 0; i < 18; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData4.Add(bytResult);
					}

					//種別ごとの処理
					if (param.TagChipType == RFTagChipType.UltralightEV1_H2P_USER_H) {
						// The filler count brings both lists to BlockCount plus one: 226 + 1 = 227
						// for 0xE2, 226 + 6 = 232 for 0xE7, and 226 + 5 = 231 for 0xE6.
						intFillCount = 1;
					}
					else if (param.TagChipType == RFTagChipType.UltralightEV1_H2P_2) {
						intFillCount = 6;
					}
					else {
						intFillCount = 5;
					}
					for (i = 0; i < intFillCount; i++) {
						lockData3.Add(0xFF);
						lockData4.Add(0xFF);
					}
				}

				//種別ごとの処理
				if (param.TagChipType == RFTagChipType.MyDMove ||
					 param.TagChipType == RFTagChipType.MyDMoveNFC) {
					// Page 0x24 (offset 144): bytes 0 and 1 give one LockSt entry per bit, bits 0
					// to 3 of byte 2 one more each, and bits 0 to 3 of byte 3 five BlockLockSt
					// entries each. Two fillers make 38 entries per list, BlockCount 0x25 plus one
					// for MyDMove.
					intSector = 0x24;
					intBlock = 0;

					for (intBit = 0; intBit < 8; intBit++) {
						for (i = 0; i < 1; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData3.Add(bytResult);
						}
					}

					intSector = 0x24;
					intBlock = 1;

					for (intBit = 0; intBit < 8; intBit++) {
						for (i = 0; i < 1; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData3.Add(bytResult);
						}
					}

					intSector = 0x24;
					intBlock = 2;

					for (intBit = 0; intBit < 4; intBit++) {
						for (i = 0; i < 1; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData3.Add(bytResult);
						}
					}

					intSector = 0x24;
					intBlock = 3;

					for (intBit = 0; intBit < 4; intBit++) {
						for (i = 0; i < 5; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData4.Add(bytResult);
						}
					}

					//種別ごとの処理
					for (i = 0; i < 2; i++) {
						lockData3.Add(0xFF);
						lockData4.Add(0xFF);
					}
				}

				//種別ごとの処理
				if (param.TagChipType == RFTagChipType.UltralightEV1_H2P_USER_H2I) {
					// The index 0x1E0 * 4 = 1920 points into this type's UserData layout: first
					// sector 0 (1024 bytes), then the second sector. The offset therefore lies at
					// page 0xE0 of the second sector's pages.
					intSector = 0x1E0;
					intBlock = 0;

					// Byte 0 gives thirty-two LockSt entries per bit. Byte 1 gives thirty-two per
					// bit for bits 0 to 5 and sixteen for bit 6. Byte 2 gives sixty-four
					// BlockLockSt entries per bit for bits 0 to 6 and sixteen for bit 7. One
					// filler each brings both lists to 481 entries, BlockCount 0x1E0 plus one.
					for (intBit = 0; intBit < 8; intBit++) {
						for (i = 0; i < 32; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData3.Add(bytResult);
						}
					}

					intSector = 0x1E0;
					intBlock = 1;

					for (intBit = 0; intBit < 6; intBit++) {
						for (i = 0; i < 32; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData3.Add(bytResult);
						}
					}
					intBit = 6;
					for (i = 0; i < 16; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData3.Add(bytResult);
					}

					intSector = 0x1E0;
					intBlock = 2;

					for (intBit = 0; intBit < 7; intBit++) {
						for (i = 0; i < 64; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData4.Add(bytResult);
						}
					}
					intBit = 7;
					for (i = 0; i < 16; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData4.Add(bytResult);
					}

					//種別ごとの処理
					for (i = 0; i < 1; i++) {
						lockData3.Add(0xFF);
						lockData4.Add(0xFF);
					}
				}

				//種別ごとの処理
				if (param.TagChipType == RFTagChipType.UltralightEV1_H2P_2_USER_H2I) {
					// Offset 0xE2 * 4 = 904 lies in the first 928 bytes of this chip's UserData,
					// the part read before sector 1 was selected. Six fillers are placed inside
					// LockSt, between bit 6 and bit 7 of byte 0, rather than at the end.
					intSector = 0xE2;
					intBlock = 0;

					for (intBit = 0; intBit < 6; intBit++) {
						for (i = 0; i < 32; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData3.Add(bytResult);
						}
					}
					intBit = 6;
					for (i = 0; i < 16; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData3.Add(bytResult);
					}

					//種別ごとの処理
					for (i = 0; i < 6; i++) {
						lockData3.Add(0xFF);
					}

					intBit = 7;
					for (i = 0; i < 16; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData3.Add(bytResult);
					}

					intSector = 0xE2;
					intBlock = 1;

					for (intBit = 0; intBit < 7; intBit++) {
						for (i = 0; i < 32; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData3.Add(bytResult);
						}
					}
					intBit = 7;
					for (i = 0; i < 16; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData3.Add(bytResult);
					}

					intSector = 0xE2;
					intBlock = 2;

					for (intBit = 0; intBit < 3; intBit++) {
						for (i = 0; i < 64; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData4.Add(bytResult);
						}
					}
					intBit = 3;
					for (i = 0; i < 18; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData4.Add(bytResult);
					}

					//種別ごとの処理
					for (i = 0; i < 6; i++) {
						lockData4.Add(0xFF);
					}

					// intBit still holds 3 from the loop before the fillers, so these sixteen
					// entries repeat bit 3 of byte 2; the next loop continues with bits 4 to 6 and
					// then bit 7.
					for (i = 0; i < 16; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData4.Add(bytResult);
					}
					for (intBit = 4; intBit < 7; intBit++) {
						for (i = 0; i < 64; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData4.Add(bytResult);
						}
					}
					intBit = 7;
					for (i = 0; i < 48; i++) {
						bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
						lockData4.Add(bytResult);
					}
				}

				//種別ごとの処理
				if (param.TagChipType == RFTagChipType.UltralightEV1_H_USER_BAND) {
					// Page 0x28 (offset 160), as for UltralightEV1_H_USER but with six fillers: 16
					// + 16 + 8 + 6 = 46 entries in each list, BlockCount 0x2D plus one.
					intSector = 0x28;
					intBlock = 0;

					for (intBit = 0; intBit < 8; intBit++) {
						for (i = 0; i < 2; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData3.Add(bytResult);
						}
					}

					intSector = 0x28;
					intBlock = 1;

					for (intBit = 0; intBit < 4; intBit++) {
						for (i = 0; i < 2; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData3.Add(bytResult);
						}
					}

					intSector = 0x28;
					intBlock = 2;

					for (intBit = 0; intBit < 6; intBit++) {
						for (i = 0; i < 4; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData4.Add(bytResult);
						}
					}

					//種別ごとの処理
					for (i = 0; i < 6; i++) {
						lockData3.Add(0xFF);
						lockData4.Add(0xFF);
					}
				}

				//種別ごとの処理
				if (param.TagChipType == RFTagChipType.FeliCaLLLight) {

					//種別ごとの処理
					if (((param.UserData[0xAB] >> 2) & 0x01) == 0x01 ? false : true) {
						// Bit 2 of UserData[0xAB], byte 3 of page 42, picks one of two lock
						// layouts; this branch runs when that bit is clear. Both branches leave 49
						// entries in each list, BlockCount 0x30 plus one.
						intSector = 0x28;
						intBlock = 0;

						for (intBit = 0; intBit < 8; intBit++) {
							for (i = 0; i < 2; i++) {
								bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
								lockData3.Add(bytResult);
							}
						}

						intSector = 0x28;
						intBlock = 1;

						for (intBit = 0; intBit < 4; intBit++) {
							for (i = 0; i < 2; i++) {
								bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
								lockData3.Add(bytResult);
							}
						}

						//種別ごとの処理
						for (i = 0; i < 5; i++) {
							lockData3.Add(0xFF);
						}

						// intSector and intBlock still point at byte 1 of page 0x28 (offset 161);
						// after five 0xFF fillers, bit 6 gives three entries and bit 7 one.
						intBit = 6;
						for (i = 0; i < 3; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData3.Add(bytResult);
						}
						intBit = 7;
						for (i = 0; i < 1; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData3.Add(bytResult);
						}

						intSector = 0x28;
						intBlock = 2;

						for (intBit = 0; intBit < 6; intBit++) {
							for (i = 0; i < 4; i++) {
								bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
								lockData4.Add(bytResult);
							}
						}

						//種別ごとの処理
						for (i = 0; i < 9; i++) {
							lockData4.Add(0xFF);
						}
					}

					//種別ごとの処理
					else {
						// Bit set: byte 0 splits as for ULAESC, with bits 0 and 4 going twelve
						// times into BlockLockSt and the rest four times into LockSt; byte 1 then
						// adds only bits 6 and 7.
						intSector = 0x28;
						intBlock = 0;

						intBit = 0;
						for (i = 0; i < 12; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData4.Add(bytResult);
						}
						intBit = 1;
						for (i = 0; i < 4; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData3.Add(bytResult);
						}
						intBit = 2;
						for (i = 0; i < 4; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData3.Add(bytResult);
						}
						intBit = 3;
						for (i = 0; i < 4; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData3.Add(bytResult);
						}
						intBit = 4;
						for (i = 0; i < 12; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData4.Add(bytResult);
						}
						intBit = 5;
						for (i = 0; i < 4; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData3.Add(bytResult);
						}
						intBit = 6;
						for (i = 0; i < 4; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData3.Add(bytResult);
						}
						intBit = 7;
						for (i = 0; i < 4; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData3.Add(bytResult);
						}

						//種別ごとの処理
						for (i = 0; i < 5; i++) {
							lockData3.Add(0xFF);
						}

						intSector = 0x28;
						intBlock = 1;

						intBit = 6;
						for (i = 0; i < 3; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData3.Add(bytResult);
						}
						intBit = 7;
						for (i = 0; i < 1; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData3.Add(bytResult);
						}

						//種別ごとの処理
						for (i = 0; i < 9; i++) {
							lockData4.Add(0xFF);
						}
					}
				}

				//種別ごとの処理
				if (param.TagChipType == RFTagChipType.Ntag21x ||
					 param.TagChipType == RFTagChipType.Ntag21x_ECP1) {
					// Ntag21x and Ntag21x_ECP1 read no further lock bytes; four fillers take both
					// lists from 16 to 20 entries, BlockCount 0x13 plus one.
					for (i = 0; i < 4; i++) {
						lockData3.Add(0xFF);
						lockData4.Add(0xFF);
					}
				}

				//種別ごとの処理
				if (param.TagChipType == RFTagChipType.Ntag21x2 ||
					 param.TagChipType == RFTagChipType.Ntag21x2_ECP1) {
					// Same layout as UltralightEV1_H at page 0x24 (offset 144), giving 41 entries
					// per list, BlockCount 0x28 plus one.
					intSector = 0x24;
					intBlock = 0;

					for (intBit = 0; intBit < 8; intBit++) {
						for (i = 0; i < 2; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData3.Add(bytResult);
						}
					}

					intSector = 0x24;
					intBlock = 1;

					for (intBit = 0; intBit < 2; intBit++) {
						for (i = 0; i < 2; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData3.Add(bytResult);
						}
					}

					intSector = 0x24;
					intBlock = 2;

					for (intBit = 0; intBit < 5; intBit++) {
						for (i = 0; i < 4; i++) {
							bytResult = ((param.UserData[intSector * 4 + intBlock] >> intBit) & 0x01) == 0x01 ? (byte)0x01 : (byte)0x00;
							lockData4.Add(bytResult);
						}
					}

					//種別ごとの処理
					for (i = 0; i < 5; i++) {
						lockData3.Add(0xFF);
						lockData4.Add(0xFF);
					}
				}

				//種別ごとの処理
				param.LockSt = lockData3.ToArray();
				// Both lists are stored as arrays. Chips that match none of the type-specific
				// blocks, such as UltralightEV1_USER and ULAESCDX, keep only the 16 entries built
				// from page 2's lock bytes.
				param.BlockLockSt = lockData4.ToArray();
			}

			//種別ごとの処理
			return true;
		}
	}
}
