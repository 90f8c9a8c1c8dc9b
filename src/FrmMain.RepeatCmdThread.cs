/*
 * Runs one chosen reader command over and over on a worker thread, optionally stepping through a
 * range of antennas, and reports every success to the result grid and the log. The thread receives
 * a RepeatCmdInfo and builds option copies with the UID option enabled once. It then loops: update
 * the progress window, stop on the count or on cancel, select the antenna, run the command, read
 * its result from the m_local fields, and time the round. RepeatCmdDel is invoked with true before
 * the loop and with false in finally, and m_cmdRepeatExe is true for the time in between. After
 * the loop it logs average round times.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Diagnostics;
using TR3NET2008Lib;
using System.Threading;

namespace TR3RWManager
{
    public partial class FrmMain : Form
    {
        /// <summary>連続実行スレッド</summary>
        private void thRepeatCmd(object obj)
        {
            // Buzzer settings are built once and reused for every beep in the loop: a short sound
            // with a response requested. With UseBuzzer enabled, each success beeps once. In the
            // multi-tag cases that means one beep per tag handled.
            CtrlBuzzerInfo buzzerInfo;
            buzzerInfo = new CtrlBuzzerInfo();
            buzzerInfo.BuzzerSound = TR3_BuzzerSound.Short;
            buzzerInfo.RequestResponse = TR3_RequestResponse.Response;

            // Packs the two REQC settings into the single 16-bit parameter passed to every REQC
            // call in the loop. SCD01 goes into the low byte and SCD02 into the high byte. For
            // example, SCD01 = 0x01 and SCD02 = 0x02 give 0x0201.
            UInt16 reqParam = 0;
            reqParam += m_xmlTR3RWManager.REQC.SCD01;
            // The shift by 8 puts SCD02 above SCD01. The cast is needed because the shift yields
            // an int.
            reqParam += (UInt16)(m_xmlTR3RWManager.REQC.SCD02 << 8);

            // The thread start argument must be a RepeatCmdInfo, or this cast throws before the
            // try block. In that case the progress window is never created and RepeatCmdDel is
            // never invoked.
            RepeatCmdInfo InfoRep = (RepeatCmdInfo)obj;

            // Three option sets are prepared for the "WithUID" and multi-tag variants, which
            // address a tag by the UID found just before. The variants without "WithUID" pass
            // InfoRep's option objects unchanged together with the UID typed into the settings.
            ISO15693Option optInventory = new ISO15693Option();
            ISO15693ReadOption optRead = new ISO15693ReadOption();
            ISO15693WriteOption optWrite = new ISO15693WriteOption();

            // optInventory copies the application-wide option flags. It is used by the ReadBytes
            // and WriteBytes variants that address an inventoried UID.
            optInventory.SelectTag = m_xmlTR3RWManager.Application.OptionFlag.SelectTag;
            optInventory.ElseOption = m_xmlTR3RWManager.Application.OptionFlag.ElseOption;
            optInventory.AFIOption = m_xmlTR3RWManager.Application.OptionFlag.AFIOption;
            optInventory.NBSlot = m_xmlTR3RWManager.Application.OptionFlag.NBSlot;
            // The UID option is forced on whatever the settings say, so commands using
            // optInventory carry the UID of the tag that was just found.
            optInventory.UIDOption = RFID_UIDOption.Enable;

            // optRead copies the read options chosen for this run and forces the UID option on. It
            // is used by the read variants that address a tag found by inventory.
            optRead.SelectTag = InfoRep.optionRead.SelectTag;
            optRead.ElseOption = InfoRep.optionRead.ElseOption;
            optRead.AFIOption = InfoRep.optionRead.AFIOption;
            optRead.NBSlot = InfoRep.optionRead.NBSlot;
            optRead.ReadOption = InfoRep.optionRead.ReadOption;
            optRead.UIDOption = RFID_UIDOption.Enable;

            // optWrite copies the write options chosen for this run, including the tag type, with
            // the UID option forced on.
            optWrite.UIDOption = RFID_UIDOption.Enable;
            optWrite.SelectTag = InfoRep.optionWrite.SelectTag;
            optWrite.ElseOption = InfoRep.optionWrite.ElseOption;
            optWrite.AFIOption = InfoRep.optionWrite.AFIOption;
            optWrite.NBSlot = InfoRep.optionWrite.NBSlot;
            optWrite.TagType = InfoRep.optionWrite.TagType;
            optWrite.UIDOption = RFID_UIDOption.Enable;

            // n counts completed rounds and is compared against RepeatCount. j is a shared index
            // reused by every inner loop below and by the averaging loops.
            int n = 0;
            int j = 0;
            // Invoke runs the delegate on the UI thread and blocks until it returns, so the UI has
            // been told a run started before any command is sent.
            Invoke(RepeatCmdDel, new object[] { true });
            // st times each loop pass. Its readings go into sumCmdSuccessElapsedTime for the
            // average logged at the end.
            Stopwatch st = new Stopwatch();
            List<long> sumCmdSuccessElapsedTime = new List<long>();
            sumCmdSuccessElapsedTime.Clear();

            // stAntCh times a full sweep from StartAntNo to EndAntNo. It is only used when antenna
            // selection is on.
            Stopwatch stAntCh = new Stopwatch();
            List<long> sumAntChCycleTime = new List<long>();
            sumAntChCycleTime.Clear();

            int antNo;
            // Without antenna selection, antNo stays 0 for the whole run and is still passed to
            // EnqueueGrid as the antenna number.
            antNo = InfoRep.AntSelect == true ? InfoRep.StartAntNo : 0;

            // The progress window shows the count and offers cancel. It is closed in finally, so
            // it goes away on every exit path, including an exception.
            showMsg frm = new showMsg();
            frm.VisibleCancel = true;
            frm.VisibleInformation = true;
            frm.ShowInTaskbar = true;
            frm.Show();

            try
            {
                Boolean blnSuccess = false;
                // Set inside try so that the finally block, which clears it, covers every path
                // after this point.
                m_cmdRepeatExe = true;

                // The loop only exits through the break statements at the top of each pass: count
                // reached, the unlimited cap, or cancel. An exception also ends it.
                for (; ; )
                {
                    // Reset each pass. The cases that end in success set it, and the timing step
                    // after the switch reads it. The multi-tag cases and SimpleRead never set it.
                    blnSuccess = false;

                    // Reset before Start so each reading covers only this pass. This includes the
                    // display update, the antenna switch, the command, the 1 ms sleep and the log
                    // call.
                    st.Reset();
                    st.Start();

                    // The sweep timer restarts whenever the first antenna of the range comes up.
                    // It is read only when the last antenna finishes.
                    if (InfoRep.AntSelect == true && antNo == InfoRep.StartAntNo)
                    {
                        stAntCh.Reset();
                        stAntCh.Start();
                    }

                    // The count check comes after the display update, so the window shows the
                    // final count, for example 5/5, before the loop ends.
                    if (InfoRep.Unlimited == true)
                    {
                        if (InfoRep.AntSelect == true)
                        {
                            frm.InformationText = "実行回数：" + n.ToString() + "\r\nアンテナ番号：" + antNo.ToString();
                        }
                        else
                        {
                            frm.InformationText = n.ToString();
                        }

                        // Unlimited mode still stops once n reaches UInt16.MaxValue, which is
                        // 65535 completed rounds. With antenna selection a round is a full sweep,
                        // so with antennas 1 to 4 that is 262140 commands.
                        if (n >= UInt16.MaxValue)
                        {
                            break;
                        }
                    }
                    else
                    {
                        // With antenna selection, n counts full sweeps, not single commands. With
                        // StartAntNo 1, EndAntNo 3 and RepeatCount 2, the antennas run 1, 2, 3, 1,
                        // 2, 3, and the check at the start of the seventh pass ends the loop.
                        if (InfoRep.AntSelect == true)
                        {
                            frm.InformationText = "実行回数：" + n.ToString() + "/" + InfoRep.RepeatCount.ToString() + "\r\nアンテナ番号：" + antNo.ToString();
                        }
                        else
                        {
                            frm.InformationText = n.ToString() + "/" + InfoRep.RepeatCount.ToString();
                        }
                        // A RepeatCount of 0 or less ends the loop on the first pass before any
                        // command is sent. The average log then reports that all commands failed.
                        if (n >= InfoRep.RepeatCount)
                        {
                            break;
                        }
                    }
                    // Cancel is only checked here, once per pass, so a command already running
                    // finishes before the loop notices.
                    if (frm.WaitCancel == true)
                    {
                        break;
                    }

                    // The antenna is switched before each command, so every result is recorded
                    // under the antenna that was active when it was read.
                    if (InfoRep.AntSelect == true)
                    {
                        // The Byte cast keeps only the low 8 bits of antNo, so antenna numbers
                        // above 255 wrap around.
                        SetSelectAnttena((Byte)antNo);
                    }
                    // In every case, break only leaves the switch, not the for loop. A failed
                    // command therefore skips the buzzer and the grid row, and the loop goes on to
                    // timing and the next pass.
                    switch (InfoRep.RepeatCmd)
                    {
                        // A single inventory. On success the UID that Inventory left in m_localUID
                        // is shown in the UID column, with an empty data column.
                        case TR3_RepeatCmd.Inventory:
                            // Inventory takes the application option flags directly, not
                            // optInventory, so its UID option follows the settings.
                            if (Inventory(m_xmlTR3RWManager.Application.OptionFlag) == false)
                            {
                                break;
                            }
                            // This is the same as setting blnSuccess to true. The pattern repeats
                            // in every successful case.
                            if (blnSuccess == false) { blnSuccess = true; }
                            if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                            // AntNoDivide is passed through with every row. It controls how
                            // EnqueueGrid uses the antenna number.
                            EnqueueGrid(antNo, functionGroup.ConstructUID(m_localUID, true), "", InfoRep.AntNoDivide);
                            break;
                        // Reads the start block of the tag whose UID is typed into the settings.
                        // That UID string is parsed again on every pass, so settings edited during
                        // a run take effect on the next pass.
                        case TR3_RepeatCmd.ReadSingleBlock:
                            // Uses InfoRep.optionRead as given, without forcing the UID option.
                            // The block data comes back in m_localUserData and is shown in the
                            // data column.
                            if (ReadSingleBlock(m_xmlTR3RWManager.ReadInput.StartBlock, InfoRep.optionRead, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true /*大文字、Hex文字列をにする*/)) == false)
                            {
                                break;
                            }
                            if (blnSuccess == false) { blnSuccess = true; }
                            if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                            EnqueueGrid(antNo, "", m_localUserData, InfoRep.AntNoDivide);
                            break;
                        // Inventory first, then the read is addressed to the UID just found.
                        // Either failure skips the row. On success both the UID and the block data
                        // are shown.
                        case TR3_RepeatCmd.ReadSingleBlockWithUID:
                            if (Inventory(m_xmlTR3RWManager.Application.OptionFlag) == false)
                            {
                                break;
                            }
                            // optRead has the UID option on, so the read goes to the UID in
                            // m_localUID from the inventory above.
                            if (ReadSingleBlock(m_xmlTR3RWManager.ReadInput.StartBlock, optRead, m_localUID) == false)
                            {
                                break;
                            }
                            if (blnSuccess == false) { blnSuccess = true; }
                            if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                            EnqueueGrid(antNo, functionGroup.ConstructUID(m_localUID, true), m_localUserData, InfoRep.AntNoDivide);
                            break;
                        // Writes the start block of the tag given by the settings UID. The bytes
                        // come from the text field or the hex field, depending on WriteMode.
                        case TR3_RepeatCmd.WriteSingleBlock:
                            // Text mode converts the text input with SJISStringToByteArray. Any
                            // other mode parses the binary input as hex after trimming surrounding
                            // whitespace.
                            if (m_xmlTR3RWManager.Application.WriteMode == APL_WriteMode.Text)
                            {
                                if (WriteSingleBlock(m_xmlTR3RWManager.WriteInput.StartBlock, functionGroup.SJISStringToByteArray(m_xmlTR3RWManager.WriteInput.Data), InfoRep.optionWrite, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true /*大文字、Hex文字列をにする*/)) == false)
                                {
                                    break;
                                }
                            }
                            else
                            {
                                if (WriteSingleBlock(m_xmlTR3RWManager.WriteInputBinary.StartBlock, functionGroup.HexStringToByteArray(m_xmlTR3RWManager.WriteInputBinary.Data.Trim()), InfoRep.optionWrite, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true /*大文字、Hex文字列をにする*/)) == false)
                                {
                                    break;
                                }
                            }
                            if (blnSuccess == false) { blnSuccess = true; }
                            if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                            // A write returns no data, so the data column gets a fixed OK text and
                            // the UID column stays empty.
                            EnqueueGrid(antNo, "", "WriteSingleBlock [ OK ]", InfoRep.AntNoDivide);
                            break;
                        // Same write as above, but addressed to the tag found by the inventory
                        // just before, using optWrite. The row shows that UID.
                        case TR3_RepeatCmd.WriteSingleBlockWithUID:
                            if (Inventory(m_xmlTR3RWManager.Application.OptionFlag) == false)
                            {
                                break;
                            }
                            if (m_xmlTR3RWManager.Application.WriteMode == APL_WriteMode.Text)
                            {
                                if (WriteSingleBlock(m_xmlTR3RWManager.WriteInput.StartBlock, functionGroup.SJISStringToByteArray(m_xmlTR3RWManager.WriteInput.Data), optWrite, m_localUID) == false)
                                {
                                    break;
                                }
                            }
                            else
                            {
                                if (WriteSingleBlock(m_xmlTR3RWManager.WriteInputBinary.StartBlock, functionGroup.HexStringToByteArray(m_xmlTR3RWManager.WriteInputBinary.Data.Trim()), optWrite, m_localUID) == false)
                                {
                                    break;
                                }
                            }
                            if (blnSuccess == false) { blnSuccess = true; }
                            if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                            EnqueueGrid(antNo, functionGroup.ConstructUID(m_localUID, true), "WriteSingleBlock [ OK ]", InfoRep.AntNoDivide);
                            break;
                        // Writes the single byte from WriteOneByte as the AFI of the tag given by
                        // the settings UID, using InfoRep.optionWrite as given.
                        case TR3_RepeatCmd.WriteAFI:
                            if (WriteAFI(m_xmlTR3RWManager.WriteOneByte.OneByte, InfoRep.optionWrite, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true /*大文字、Hex文字列をにする*/)) == false)
                            {
                                break;
                            }
                            if (blnSuccess == false) { blnSuccess = true; }
                            if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                            EnqueueGrid(antNo, "", "WriteAFI [ OK ]", InfoRep.AntNoDivide);
                            break;
                        // Inventory first, then the AFI write is addressed to the UID found, with
                        // optWrite.
                        case TR3_RepeatCmd.WriteAFIWithUID:
                            if (Inventory(m_xmlTR3RWManager.Application.OptionFlag) == false)
                            {
                                break;
                            }
                            if (WriteAFI(m_xmlTR3RWManager.WriteOneByte.OneByte, optWrite, m_localUID) == false)
                            {
                                break;
                            }
                            if (blnSuccess == false) { blnSuccess = true; }
                            if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                            EnqueueGrid(antNo, functionGroup.ConstructUID(m_localUID, true), "WriteAFI [ OK ]", InfoRep.AntNoDivide);
                            break;
                        // Reads BlockLength blocks from StartBlock of the tag given by the
                        // settings UID. The result comes back in m_localUserData.
                        case TR3_RepeatCmd.ReadMultiBlock:
                            if (ReadMultiBlock(m_xmlTR3RWManager.ReadInput.StartBlock, m_xmlTR3RWManager.ReadInput.BlockLength, InfoRep.optionRead, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true /*大文字、Hex文字列をにする*/)) == false)
                            {
                                break;
                            }
                            if (blnSuccess == false) { blnSuccess = true; }
                            if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                            EnqueueGrid(antNo, "", m_localUserData, InfoRep.AntNoDivide);
                            break;
                        // Inventory first, then the multi-block read is addressed to the UID
                        // found, with optRead.
                        case TR3_RepeatCmd.ReadMultiBlockWithUID:
                            if (Inventory(m_xmlTR3RWManager.Application.OptionFlag) == false)
                            {
                                break;
                            }
                            if (ReadMultiBlock(m_xmlTR3RWManager.ReadInput.StartBlock, m_xmlTR3RWManager.ReadInput.BlockLength, optRead, m_localUID) == false)
                            {
                                break;
                            }
                            if (blnSuccess == false) { blnSuccess = true; }
                            if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                            EnqueueGrid(antNo, functionGroup.ConstructUID(m_localUID, true), m_localUserData, InfoRep.AntNoDivide);
                            break;
                        // Writes BlockLength blocks from StartBlock, taking start, length and data
                        // from the WriteMultiBlock settings or from the WriteMultiBlockBinary
                        // settings depending on WriteMode.
                        case TR3_RepeatCmd.WriteMultiBlock:
                            if (m_xmlTR3RWManager.Application.WriteMode == APL_WriteMode.Text)
                            {
                                if (WriteMultiBlock(m_xmlTR3RWManager.WriteMultiBlock.StartBlock, m_xmlTR3RWManager.WriteMultiBlock.BlockLength, functionGroup.SJISStringToByteArray(m_xmlTR3RWManager.WriteMultiBlock.Data), InfoRep.optionWrite, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true /*大文字、Hex文字列をにする*/)) == false)
                                {
                                    break;
                                }
                            }
                            else
                            {
                                if (WriteMultiBlock(m_xmlTR3RWManager.WriteMultiBlockBinary.StartBlock, m_xmlTR3RWManager.WriteMultiBlockBinary.BlockLength, functionGroup.HexStringToByteArray(m_xmlTR3RWManager.WriteMultiBlockBinary.Data.Trim()), InfoRep.optionWrite, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true /*大文字、Hex文字列をにする*/)) == false)
                                {
                                    break;
                                }
                            }
                            if (blnSuccess == false) { blnSuccess = true; }
                            if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                            EnqueueGrid(antNo, "", "WriteMultiBlock [ OK ]", InfoRep.AntNoDivide);
                            break;
                        // Inventory first, then the multi-block write is addressed to the UID
                        // found, with optWrite.
                        case TR3_RepeatCmd.WriteMultiBlockWithUID:
                            if (Inventory(m_xmlTR3RWManager.Application.OptionFlag) == false)
                            {
                                break;
                            }
                            if (m_xmlTR3RWManager.Application.WriteMode == APL_WriteMode.Text)
                            {
                                if (WriteMultiBlock(m_xmlTR3RWManager.WriteMultiBlock.StartBlock, m_xmlTR3RWManager.WriteMultiBlock.BlockLength, functionGroup.SJISStringToByteArray(m_xmlTR3RWManager.WriteMultiBlock.Data), optWrite, m_localUID) == false)
                                {
                                    break;
                                }
                            }
                            else
                            {
                                if (WriteMultiBlock(m_xmlTR3RWManager.WriteMultiBlockBinary.StartBlock, m_xmlTR3RWManager.WriteMultiBlockBinary.BlockLength, functionGroup.HexStringToByteArray(m_xmlTR3RWManager.WriteMultiBlockBinary.Data.Trim()), optWrite, m_localUID) == false)
                                {
                                    break;
                                }
                            }
                            
                            if (blnSuccess == false) { blnSuccess = true; }
                            if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                            EnqueueGrid(antNo, functionGroup.ConstructUID(m_localUID, true), "WriteMultiBlock [ OK ]", InfoRep.AntNoDivide);
                            break;
                        // Gets system information from the tag given by the settings UID. The row
                        // then shows m_localUID, not the UID typed into the settings.
                        case TR3_RepeatCmd.GetSystemInfo:
                            if (GetSystemInfo(m_xmlTR3RWManager.Application.OptionFlag, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true /*大文字、Hex文字列をにする*/)) == false)
                            {
                                break;
                            }
                            if (blnSuccess == false) { blnSuccess = true; }
                            if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                            EnqueueGrid(antNo, functionGroup.ConstructUID(m_localUID, true), "GetSystemInfo [ OK ]", InfoRep.AntNoDivide);
                            break;
                        // Reads block security status for the ReadInput block range of the tag
                        // given by the settings UID. Only an OK text is shown.
                        case TR3_RepeatCmd.GetMBlockSecSt:
                            if (GetMBlockSecSt(m_xmlTR3RWManager.ReadInput.StartBlock, m_xmlTR3RWManager.ReadInput.BlockLength, m_xmlTR3RWManager.Application.OptionFlag, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true /*大文字、Hex文字列をにする*/)) == false)
                            {
                                break;
                            }
                            if (blnSuccess == false) { blnSuccess = true; }
                            if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                            EnqueueGrid(antNo, "", "GetMBlockSecSt [ OK ]", InfoRep.AntNoDivide);
                            break;
                        // Inventory2 collects several UIDs into m_localInv2UID. Each UID gets its
                        // own buzzer beep and grid row. blnSuccess is not set here, which is why
                        // the timing step below records these cases unconditionally.
                        case TR3_RepeatCmd.MultiInventory:
                            if (Inventory2(m_xmlTR3RWManager.Application.OptionFlag, TR3_Inventory2Type.ResponseFlags) == true)
                            {
                                // The list is locked while it is walked, so code that takes the
                                // same lock cannot change it during the loop.
                                lock (m_localInv2UID)
                                {
                                    if (m_localInv2UID.Count > 0)
                                    {
                                        for (j = 0; j < m_localInv2UID.Count; j++)
                                        {
                                            // A null entry gets one 10 ms pause with the message
                                            // queue pumped. The entry is then used without
                                            // checking it again.
                                            if (m_localInv2UID[j] == null)
                                            {
                                                Application.DoEvents();
                                                Thread.Sleep(10);
                                            }

                                            if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                                            EnqueueGrid(antNo, functionGroup.ConstructUID(m_localInv2UID[j], true), "", InfoRep.AntNoDivide);
                                        }
                                    }
                                }
                            }
                            // The transmit signal is set whether or not Inventory2 succeeded.
                            // Every case built on Inventory2, and REQB, ends this way.
                            SetTransmitSignal(TR3_RFSignalType.WaveTransmission);
                            break;
                        // Reads bytes starting at StartBlock for BlockLength of the tag given by
                        // the settings UID, using the application option flags.
                        case TR3_RepeatCmd.ReadBytes:
                            if (ReadBytes(m_xmlTR3RWManager.ReadInput.StartBlock, m_xmlTR3RWManager.ReadInput.BlockLength, m_xmlTR3RWManager.Application.OptionFlag, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true /*大文字、Hex文字列をにする*/)) == false)
                            {
                                break;
                            }
                            if (blnSuccess == false) { blnSuccess = true; }
                            if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                            EnqueueGrid(antNo, "", m_localUserData, InfoRep.AntNoDivide);
                            break;
                        // Inventory first, then the byte read is addressed to the UID found. It
                        // uses optInventory rather than optRead.
                        case TR3_RepeatCmd.ReadBytesWithUID:
                            if (Inventory(m_xmlTR3RWManager.Application.OptionFlag) == false)
                            {
                                break;
                            }
                            if (ReadBytes(m_xmlTR3RWManager.ReadInput.StartBlock, m_xmlTR3RWManager.ReadInput.BlockLength, optInventory, m_localUID) == false)
                            {
                                break;
                            }
                            if (blnSuccess == false) { blnSuccess = true; }
                            if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                            EnqueueGrid(antNo, functionGroup.ConstructUID(m_localUID, true), m_localUserData, InfoRep.AntNoDivide);
                            break;
                        // Writes bytes from StartBlock using the WriteInput or WriteInputBinary
                        // settings, depending on WriteMode. The binary data is parsed as stored,
                        // without Trim.
                        case TR3_RepeatCmd.WriteBytes:
                            if (m_xmlTR3RWManager.Application.WriteMode == APL_WriteMode.Text)
                            {
                                if (WriteBytes(m_xmlTR3RWManager.WriteInput.StartBlock, functionGroup.SJISStringToByteArray(m_xmlTR3RWManager.WriteInput.Data), m_xmlTR3RWManager.Application.OptionFlag, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true /*大文字、Hex文字列をにする*/)) == false)
                                {
                                    break;
                                }
                            }
                            else
                            {
                                if (WriteBytes(m_xmlTR3RWManager.WriteInputBinary.StartBlock, functionGroup.HexStringToByteArray(m_xmlTR3RWManager.WriteInputBinary.Data), m_xmlTR3RWManager.Application.OptionFlag, functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true /*大文字、Hex文字列をにする*/)) == false)
                                {
                                    break;
                                }
                            }
                            if (blnSuccess == false) { blnSuccess = true; }
                            if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                            EnqueueGrid(antNo, "", "WriteBytes [ OK ]", InfoRep.AntNoDivide);
                            break;
                        // Inventory first, then the byte write is addressed to the UID found, with
                        // optInventory.
                        case TR3_RepeatCmd.WriteBytesWithUID:
                            if (Inventory(m_xmlTR3RWManager.Application.OptionFlag) == false)
                            {
                                break;
                            }
                            if (m_xmlTR3RWManager.Application.WriteMode == APL_WriteMode.Text)
                            {
                                if (WriteBytes(m_xmlTR3RWManager.WriteInput.StartBlock, functionGroup.SJISStringToByteArray(m_xmlTR3RWManager.WriteInput.Data), optInventory, m_localUID) == false)
                                {
                                    break;
                                }
                            }
                            else
                            {
                                if (WriteBytes(m_xmlTR3RWManager.WriteInputBinary.StartBlock, functionGroup.HexStringToByteArray(m_xmlTR3RWManager.WriteInputBinary.Data), optInventory, m_localUID) == false)
                                {
                                    break;
                                }
                            }
                            if (blnSuccess == false) { blnSuccess = true; }
                            if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                            EnqueueGrid(antNo, functionGroup.ConstructUID(m_localUID, true), "WriteBytes [ OK ]", InfoRep.AntNoDivide);
                            break;
                        // SimpleRead's result is not checked, and this case adds no buzzer or grid
                        // row. Its time is still recorded by the timing step below.
                        case TR3_RepeatCmd.SimpleRead:
                            SimpleRead();
                            break;
                        // Writes the SimpleWrite text or SimpleWriteBinary hex data. No UID or
                        // option flags are passed.
                        case TR3_RepeatCmd.SimpleWrite:
                            if (m_xmlTR3RWManager.Application.WriteMode == APL_WriteMode.Text)
                            {
                                if (SimpleWrite(functionGroup.SJISStringToByteArray(m_xmlTR3RWManager.SimpleWrite.Data)) == false)
                                {
                                    break;
                                }
                            }
                            else
                            {
                                if (SimpleWrite(functionGroup.HexStringToByteArray(m_xmlTR3RWManager.SimpleWriteBinary.Data.Trim())) == false)
                                {
                                    break;
                                }
                            }
                            if (blnSuccess == false) { blnSuccess = true; }
                            if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                            EnqueueGrid(antNo, "", "SimpleWrite [ OK ]", InfoRep.AntNoDivide);
                            break;
                        // Inventory2, then a single-block read of each UID found. A failed read
                        // moves on to the next UID with continue, so one bad tag does not stop the
                        // others.
                        case TR3_RepeatCmd.READ_MULTIIV:
                            if (Inventory2(m_xmlTR3RWManager.Application.OptionFlag, TR3_Inventory2Type.ResponseFlags) == true)
                            {
                                lock (m_localInv2UID)
                                {
                                    if (m_localInv2UID.Count > 0)
                                    {
                                        for (j = 0; j < m_localInv2UID.Count; j++)
                                        {
                                            if (m_localInv2UID[j] == null)
                                            {
                                                Application.DoEvents();
                                                Thread.Sleep(10);
                                            }

                                            // Reads go to each inventoried UID in turn, with
                                            // optRead. m_localUserData is overwritten by each read
                                            // before its row is queued.
                                            if (ReadSingleBlock(m_xmlTR3RWManager.ReadInput.StartBlock ,optRead, m_localInv2UID[j]) == false)
                                            {
                                                continue;
                                            }
                                            if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                                            EnqueueGrid(antNo, functionGroup.ConstructUID(m_localInv2UID[j], true), m_localUserData, InfoRep.AntNoDivide);
                                        }
                                    }
                                }
                            }
                            SetTransmitSignal(TR3_RFSignalType.WaveTransmission);
                            break;
                        // Inventory2, then a single-block write of the WriteInput or
                        // WriteInputBinary data to each UID found. Failures skip only that UID.
                        case TR3_RepeatCmd.WRITE_MULTIIV:
                            if (Inventory2(m_xmlTR3RWManager.Application.OptionFlag, TR3_Inventory2Type.ResponseFlags) == true)
                            {
                                lock (m_localInv2UID)
                                {
                                    if (m_localInv2UID.Count > 0)
                                    {
                                        for (j = 0; j < m_localInv2UID.Count; j++)
                                        {
                                            if (m_localInv2UID[j] == null)
                                            {
                                                Application.DoEvents();
                                                Thread.Sleep(10);
                                            }

                                            if(m_xmlTR3RWManager.Application.WriteMode == APL_WriteMode.Text)
                                            {
                                                // The same text or hex data is written to every tag
                                                // found in this pass.
                                                if (WriteSingleBlock(m_xmlTR3RWManager.WriteInput.StartBlock, functionGroup.SJISStringToByteArray(m_xmlTR3RWManager.WriteInput.Data), optWrite, m_localInv2UID[j]) == false)
                                                {
                                                    continue;
                                                }
                                            }
                                            else
                                            {
                                                if (WriteSingleBlock(m_xmlTR3RWManager.WriteInputBinary.StartBlock, functionGroup.HexStringToByteArray(m_xmlTR3RWManager.WriteInputBinary.Data.Trim()), optWrite, m_localInv2UID[j]) == false)
                                                {
                                                    continue;
                                                }
                                            }

                                            if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                                            EnqueueGrid(antNo, functionGroup.ConstructUID(m_localInv2UID[j], true), "WriteSingleBlock [ OK ]", InfoRep.AntNoDivide);
                                        }
                                    }
                                }
                            }
                            SetTransmitSignal(TR3_RFSignalType.WaveTransmission);
                            break;
                        // Inventory2, then the WriteOneByte value is written as the AFI of each
                        // UID found. Failures skip only that UID.
                        case TR3_RepeatCmd.WRITE_AFIIV:
                            if (Inventory2(m_xmlTR3RWManager.Application.OptionFlag, TR3_Inventory2Type.ResponseFlags) == true)
                            {
                                lock (m_localInv2UID)
                                {
                                    if (m_localInv2UID.Count > 0)
                                    {
                                        for (j = 0; j < m_localInv2UID.Count; j++)
                                        {
                                            if (m_localInv2UID[j] == null)
                                            {
                                                Application.DoEvents();
                                                Thread.Sleep(10);
                                            }

                                            if (WriteAFI(m_xmlTR3RWManager.WriteOneByte.OneByte, optWrite, m_localInv2UID[j]) == false)
                                            {
                                                continue;
                                            }
                                            if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                                            EnqueueGrid(antNo, functionGroup.ConstructUID(m_localInv2UID[j], true), "WriteAFI [ OK ]", InfoRep.AntNoDivide);
                                        }
                                    }
                                }
                            }

                            SetTransmitSignal(TR3_RFSignalType.WaveTransmission);
                            break;
                        // Inventory2, then a multi-block read of each UID found, with optRead.
                        // Failures skip only that UID.
                        case TR3_RepeatCmd.READ_MULTIIV_MULT_BLK:
                            if (Inventory2(m_xmlTR3RWManager.Application.OptionFlag, TR3_Inventory2Type.ResponseFlags) == true)
                            {
                                lock (m_localInv2UID)
                                {
                                    if (m_localInv2UID.Count > 0)
                                    {
                                        for (j = 0; j < m_localInv2UID.Count; j++)
                                        {
                                            if (m_localInv2UID[j] == null)
                                            {
                                                Application.DoEvents();
                                                Thread.Sleep(10);
                                            }

                                            if (ReadMultiBlock(m_xmlTR3RWManager.ReadInput.StartBlock, m_xmlTR3RWManager.ReadInput.BlockLength, optRead, m_localInv2UID[j]) == false)
                                            {
                                                continue;
                                            }

                                            if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                                            EnqueueGrid(antNo, functionGroup.ConstructUID(m_localInv2UID[j], true), m_localUserData, InfoRep.AntNoDivide);
                                        }
                                    }
                                }
                            }

                            SetTransmitSignal(TR3_RFSignalType.WaveTransmission);
                            break;
                        // Inventory2, then a multi-block write to each UID found, using the
                        // WriteMultiBlock or WriteMultiBlockBinary settings depending on
                        // WriteMode.
                        case TR3_RepeatCmd.WRITE_MULTIIV_MULT_BLK:
                            if (Inventory2(m_xmlTR3RWManager.Application.OptionFlag, TR3_Inventory2Type.ResponseFlags) == true)
                            {
                                lock (m_localInv2UID)
                                {
                                    if (m_localInv2UID.Count > 0)
                                    {
                                        for (j = 0; j < m_localInv2UID.Count; j++)
                                        {
                                            if (m_localInv2UID[j] == null)
                                            {
                                                Application.DoEvents();
                                                Thread.Sleep(10);
                                            }

                                            if (m_xmlTR3RWManager.Application.WriteMode == APL_WriteMode.Text)
                                            {
                                                if (WriteMultiBlock(m_xmlTR3RWManager.WriteMultiBlock.StartBlock, m_xmlTR3RWManager.WriteMultiBlock.BlockLength, functionGroup.SJISStringToByteArray(m_xmlTR3RWManager.WriteMultiBlock.Data), optWrite, m_localInv2UID[j]) == false)
                                                {
                                                    continue;
                                                }
                                            }
                                            else
                                            {
                                                if (WriteMultiBlock(m_xmlTR3RWManager.WriteMultiBlockBinary.StartBlock, m_xmlTR3RWManager.WriteMultiBlockBinary.BlockLength, functionGroup.HexStringToByteArray(m_xmlTR3RWManager.WriteMultiBlockBinary.Data.Trim()), optWrite, m_localInv2UID[j]) == false)
                                                {
                                                    continue;
                                                }
                                            }

                                            if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                                            EnqueueGrid(antNo, functionGroup.ConstructUID(m_localInv2UID[j], true), "WriteMultiBlock [ OK ]", InfoRep.AntNoDivide);
                                        }
                                    }
                                }
                            }
                            SetTransmitSignal(TR3_RFSignalType.WaveTransmission);
                            break;
                        // Inventory2, then a byte read of each UID found. It uses optInventory, as
                        // the single-tag ReadBytesWithUID case does.
                        case TR3_RepeatCmd.READ_MULTIIV_BYTE:
                            if (Inventory2(m_xmlTR3RWManager.Application.OptionFlag, TR3_Inventory2Type.ResponseFlags) == true)
                            {
                                lock (m_localInv2UID)
                                {
                                    if (m_localInv2UID.Count > 0)
                                    {
                                        for (j = 0; j < m_localInv2UID.Count; j++)
                                        {
                                            if (m_localInv2UID[j] == null)
                                            {
                                                Application.DoEvents();
                                                Thread.Sleep(10);
                                            }

                                            // Each tag's data replaces m_localUserData before its
                                            // row is queued with that tag's UID.
                                            if (ReadBytes(m_xmlTR3RWManager.ReadInput.StartBlock, m_xmlTR3RWManager.ReadInput.BlockLength, optInventory, m_localInv2UID[j]) == false)
                                            {
                                                continue;
                                            }

                                            if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                                            EnqueueGrid(antNo, functionGroup.ConstructUID(m_localInv2UID[j], true), m_localUserData, InfoRep.AntNoDivide);
                                        }
                                    }
                                }
                            }
                            SetTransmitSignal(TR3_RFSignalType.WaveTransmission);
                            break;
                        // Inventory2, then a byte write to each UID found, with optInventory.
                        // Failures skip only that UID.
                        case TR3_RepeatCmd.WRITE_MULTIIV_BYTE:
                            if (Inventory2(m_xmlTR3RWManager.Application.OptionFlag, TR3_Inventory2Type.ResponseFlags) == true)
                            {
                                lock (m_localInv2UID)
                                {
                                    if (m_localInv2UID.Count > 0)
                                    {
                                        for (j = 0; j < m_localInv2UID.Count; j++)
                                        {
                                            if (m_localInv2UID[j] == null)
                                            {
                                                Application.DoEvents();
                                                Thread.Sleep(10);
                                            }

                                            if (m_xmlTR3RWManager.Application.WriteMode == APL_WriteMode.Text)
                                            {
                                                if (WriteBytes(m_xmlTR3RWManager.WriteInput.StartBlock, functionGroup.SJISStringToByteArray(m_xmlTR3RWManager.WriteInput.Data), optInventory, m_localInv2UID[j]) == false)
                                                {
                                                    continue;
                                                }
                                            }
                                            else
                                            {
                                                if (WriteBytes(m_xmlTR3RWManager.WriteInputBinary.StartBlock, functionGroup.HexStringToByteArray(m_xmlTR3RWManager.WriteInputBinary.Data), optInventory, m_localInv2UID[j]) == false)
                                                {
                                                    continue;
                                                }
                                            }

                                            if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                                            EnqueueGrid(antNo, functionGroup.ConstructUID(m_localInv2UID[j], true), "WriteBytes [ OK ]", InfoRep.AntNoDivide);
                                        }
                                    }
                                }
                            }
                            SetTransmitSignal(TR3_RFSignalType.WaveTransmission);
                            break;
                        // ISO14443 Type A activation. The response in m_localActivateIdleResp is
                        // formatted by ConstructUIDTypeA for the UID column.
                        case TR3_RepeatCmd.ActivateIdle:
                            if (ActivateIdle() == false)
                            {
                                break;
                            }
                            if (blnSuccess == false) { blnSuccess = true; }
                            if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                            EnqueueGrid(antNo, functionGroup.ConstructUIDTypeA(m_localActivateIdleResp, false), "ISO14443 TypeA", InfoRep.AntNoDivide);
                            break;
                        // FeliCa polling with the packed reqParam, the configured time slot number
                        // and a final 0 argument. The response bytes in m_localREQCResp are shown
                        // as hex.
                        case TR3_RepeatCmd.REQC:
                            if (REQC(reqParam, m_xmlTR3RWManager.REQC.TSlotNo, 0) == false)
                            {
                                break;
                            }
                            if (blnSuccess == false) { blnSuccess = true; }
                            if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                            EnqueueGrid(antNo, functionGroup.ByteArrayToHexString(m_localREQCResp, false), "Felica", InfoRep.AntNoDivide);
                            break;
                        // Polls three card types in turn: ISO15693 inventory, Type A activation,
                        // then REQC. Each one is independent, so a failure in one does not skip
                        // the others. Each success adds its own row labelled with its standard,
                        // and blnSuccess is true if any succeeded.
                        case TR3_RepeatCmd.SwitchPolling:
                            if (Inventory(m_xmlTR3RWManager.Application.OptionFlag) == true)
                            {
                                if (blnSuccess == false) { blnSuccess = true; }
                                if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                                EnqueueGrid(antNo, functionGroup.ConstructUID(m_localUID, true), "ISO15693", InfoRep.AntNoDivide);
                            }
                            if (ActivateIdle() == true)
                            {
                                if (blnSuccess == false) { blnSuccess = true; }
                                if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                                EnqueueGrid(antNo, functionGroup.ConstructUIDTypeA(m_localActivateIdleResp, false), "ISO14443 TypeA", InfoRep.AntNoDivide);
                            }
                            if (REQC(reqParam, m_xmlTR3RWManager.REQC.TSlotNo, 0) == true)
                            {
                                if (blnSuccess == false) { blnSuccess = true; }
                                if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                                EnqueueGrid(antNo, functionGroup.ByteArrayToHexString(m_localREQCResp, false), "Felica", InfoRep.AntNoDivide);
                            }
                            break;
                        // ISO14443 Type B request with the configured AFI. On success, the ATQB
                        // data in m_localATQB_PUPI is shown as hex.
                        case TR3_RepeatCmd.REQB:
                            if (REQB(m_xmlTR3RWManager.REQB.AFI) == true)
                            {
                                if (blnSuccess == false) { blnSuccess = true; }
                                if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                                EnqueueGrid(antNo, functionGroup.ByteArrayToHexString(m_localATQB_PUPI, false), "TypeB", InfoRep.AntNoDivide);
                            }
                            SetTransmitSignal(TR3_RFSignalType.WaveTransmission);
                            break;
                        // Like SwitchPolling, but with REQB in place of REQC. No transmit signal
                        // call follows, unlike the REQB case.
                        case TR3_RepeatCmd.SwitchPolling2:
                            if (Inventory(m_xmlTR3RWManager.Application.OptionFlag) == true)
                            {
                                if (blnSuccess == false) { blnSuccess = true; }
                                if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                                EnqueueGrid(antNo, functionGroup.ConstructUID(m_localUID, true), "ISO15693", InfoRep.AntNoDivide);
                            }
                            if (ActivateIdle() == true)
                            {
                                if (blnSuccess == false) { blnSuccess = true; }
                                if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                                EnqueueGrid(antNo, functionGroup.ConstructUIDTypeA(m_localActivateIdleResp, false), "ISO14443 TypeA", InfoRep.AntNoDivide);
                            }
                            if (REQB(m_xmlTR3RWManager.REQB.AFI) == true)
                            {
                                if (blnSuccess == false) { blnSuccess = true; }
                                if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                                EnqueueGrid(antNo, functionGroup.ByteArrayToHexString(m_localATQB_PUPI, false), "TypeB", InfoRep.AntNoDivide);
                            }
                            break;
                        // Polls all four: ISO15693 inventory, Type A, REQC and REQB. Each success
                        // adds its own row.
                        case TR3_RepeatCmd.SwitchPolling3:
                            if (Inventory(m_xmlTR3RWManager.Application.OptionFlag) == true)
                            {
                                if (blnSuccess == false) { blnSuccess = true; }
                                if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                                EnqueueGrid(antNo, functionGroup.ConstructUID(m_localUID, true), "ISO15693", InfoRep.AntNoDivide);
                            }
                            if (ActivateIdle() == true)
                            {
                                if (blnSuccess == false) { blnSuccess = true; }
                                if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                                EnqueueGrid(antNo, functionGroup.ConstructUIDTypeA(m_localActivateIdleResp, false), "ISO14443 TypeA", InfoRep.AntNoDivide);
                            }
                            if (REQC(reqParam, m_xmlTR3RWManager.REQC.TSlotNo, 0) == true)
                            {
                                if (blnSuccess == false) { blnSuccess = true; }
                                if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                                EnqueueGrid(antNo, functionGroup.ByteArrayToHexString(m_localREQCResp, false), "Felica", InfoRep.AntNoDivide);
                            }
                            if (REQB(m_xmlTR3RWManager.REQB.AFI) == true)
                            {
                                if (blnSuccess == false) { blnSuccess = true; }
                                if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                                EnqueueGrid(antNo, functionGroup.ByteArrayToHexString(m_localATQB_PUPI, false), "TypeB", InfoRep.AntNoDivide);
                            }
                            break;
                        // EPC inventory. Results arrive in m_localEPCInvEPC and
                        // m_localEPCInvCount. Both are cleared first so that tags from a previous
                        // pass are not shown again.
                        case TR3_RepeatCmd.EPC_Inventory:
                            m_localEPCInvEPC.Clear();
                            m_localEPCInvCount = 0;
                            if (EPC_Inventory(m_xmlTR3RWManager.EPC_InventoryCmdParam) == true)
                            {
                                // Waits 10 ms after the call returns, before reading the count and
                                // the list.
                                Thread.Sleep(10);
                                if (m_localEPCInvCount > 0)
                                {
                                    if (blnSuccess == false) { blnSuccess = true; }
                                    // Here the buzzer beeps once per successful pass, however many
                                    // tags were found, unlike the ISO15693 multi-tag cases, which
                                    // beep per tag.
                                    if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                                    lock (m_localEPCInvEPC)
                                    {
                                        if (m_localEPCInvEPC.Count > 0)
                                        {
                                            for (j = 0; j < m_localEPCInvEPC.Count; j++)
                                            {
                                                // A null EPC entry gets one 10 ms pause with the
                                                // message queue pumped before it is formatted as
                                                // uppercase hex.
                                                if (m_localEPCInvEPC[j] == null)
                                                {
                                                    Application.DoEvents();
                                                    Thread.Sleep(10);
                                                }
                                                EnqueueGrid(antNo, "", functionGroup.ByteArrayToHexString(m_localEPCInvEPC[j], true /* 大文字 */), InfoRep.AntNoDivide);
                                            }
                                        }
                                    }
                                }
                            }
                            SetTransmitSignal(TR3_RFSignalType.WaveTransmission);
                            break;
                        // EPC inventory with read. Its result list and count are cleared before
                        // the call, in the same way as for EPC_Inventory.
                        case TR3_RepeatCmd.EPC_InventoryRead:
                            m_localEPCInvRdData.Clear();
                            m_localEPCInvRdCount = 0;
                            if (EPC_InventoryRead(m_xmlTR3RWManager.EPC_InventoryReadCmdParam) == true)
                            {
                                Thread.Sleep(10);
                                if (m_localEPCInvRdCount > 0)
                                {
                                    if (blnSuccess == false) { blnSuccess = true; }
                                    if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                                    lock (m_localEPCInvRdData)
                                    {
                                        if (m_localEPCInvRdData.Count > 0)
                                        {
                                            for (j = 0; j < m_localEPCInvRdData.Count; j++)
                                            {
                                                if (m_localEPCInvRdData[j].EPCDataBinary == null)
                                                {
                                                    Application.DoEvents();
                                                    Thread.Sleep(10);
                                                }
                                                // The data column gets two lines: the UII from
                                                // EPCDataBinary, then the memory bank data. The TID
                                                // goes in the UID column.
                                                String logMsg = "UII : ";
                                                logMsg += m_localEPCInvRdData[j].EPCDataBinary;
                                                logMsg += "\r\n";
                                                logMsg += "Data: ";
                                                logMsg += m_localEPCInvRdData[j].MemBankData;
                                                EnqueueGrid(antNo, m_localEPCInvRdData[j].TIDDataBinary, logMsg, InfoRep.AntNoDivide);
                                            }
                                        }
                                    }
                                }
                            }
                            SetTransmitSignal(TR3_RFSignalType.WaveTransmission);
                            break;
                        // Sends the configured hex bytes as an ISO15693 pass-through command with
                        // the configured type, response length and option.
                        case TR3_RepeatCmd.ISO15693ThroughCmd:
                            bool blnResult;
                            blnResult = ISO15693Direct(m_xmlTR3RWManager.ISO15693ThroughCmd.DirectType, m_xmlTR3RWManager.ISO15693ThroughCmd.Resplen, m_xmlTR3RWManager.ISO15693ThroughCmd.DirectOption, functionGroup.HexStringToByteArray(m_xmlTR3RWManager.ISO15693ThroughCmd.SendData));
                            if (blnResult == false)
                            {
                                break;
                            }
                            if (blnSuccess == false) { blnSuccess = true; }
                            if (m_xmlTR3RWManager.RepeatCmd.UseBuzzer == TR3_UseBuzzer.Enable) { SetBuzzer(buzzerInfo); }
                            // The UID column gets a fixed label, and the data column gets the
                            // response that ISO15693Direct left in m_local15693ThroughCmdResp.
                            EnqueueGrid(antNo, "ISO15693ThroughCmd", m_local15693ThroughCmdResp, InfoRep.AntNoDivide);
                            break; 
                    }
                    // Every pass sleeps 1 ms, so even passes that fail at once take at least that
                    // long.
                    Thread.Sleep(1);

                    // Each pass's time is logged whether or not the command succeeded. Only the
                    // average below filters by success.
                    st.Stop();
                    EnqueueLog(LogType.cmmt, "実行間隔：" + st.ElapsedMilliseconds.ToString() + "msec");

                    /*アンテナ切替周期*/
                    if (InfoRep.AntSelect == true && antNo == InfoRep.EndAntNo)
                    {
                        // Reached only on the last antenna of the range. When StartAntNo equals
                        // EndAntNo, the timer starts and stops in the same pass.
                        stAntCh.Stop();
                        sumAntChCycleTime.Add(stAntCh.ElapsedMilliseconds);

                        // The channel count in the log is EndAntNo − StartAntNo + 1, so antennas 2
                        // to 5 are reported as 4 channels.
                        EnqueueLog(LogType.cmmt, "アンテナ切替周期(" + ((InfoRep.EndAntNo - InfoRep.StartAntNo) + 1).ToString() + "ch切替)：" + stAntCh.ElapsedMilliseconds.ToString() + "msec");
                    }

                    // SimpleRead and the Inventory2-based cases never set blnSuccess, so their
                    // times are always counted, even when no tag responded.
                    if (InfoRep.RepeatCmd == TR3_RepeatCmd.SimpleRead ||
                        InfoRep.RepeatCmd == TR3_RepeatCmd.MultiInventory || InfoRep.RepeatCmd == TR3_RepeatCmd.READ_MULTIIV || InfoRep.RepeatCmd == TR3_RepeatCmd.WRITE_MULTIIV ||
                        InfoRep.RepeatCmd == TR3_RepeatCmd.WRITE_AFIIV || InfoRep.RepeatCmd == TR3_RepeatCmd.READ_MULTIIV_MULT_BLK || InfoRep.RepeatCmd == TR3_RepeatCmd.WRITE_MULTIIV_MULT_BLK ||
                        InfoRep.RepeatCmd == TR3_RepeatCmd.READ_MULTIIV_BYTE ||
                        InfoRep.RepeatCmd == TR3_RepeatCmd.WRITE_MULTIIV_BYTE)
                    {
                        sumCmdSuccessElapsedTime.Add(st.ElapsedMilliseconds);
                    }
                    else
                    {
                        // For the other cases only successful passes count. For example, passes of
                        // 12, failed, and 14 ms average (12 + 14) / 2 = 13 ms.
                        if (blnSuccess == true)
                        {
                            sumCmdSuccessElapsedTime.Add(st.ElapsedMilliseconds);
                        }
                    }

                    if (InfoRep.AntSelect == true)
                    {
                        /*アンテナセレクト機能使用の場合*/
                        if (antNo == InfoRep.EndAntNo)
                        {
                            // After the last antenna the sweep wraps to the first, and only then
                            // does n increase, so n counts sweeps.
                            antNo = InfoRep.StartAntNo;
                            n++;
                        }
                        else
                        {
                            // The antenna number simply increases by one. The range is expected to
                            // run upward from StartAntNo to EndAntNo.
                            antNo++;
                        }
                    }
                    else
                    {
                        /*アンテナセレクト機能不使用の場合*/
                        n++;
                    }
                }

                /*成功したコマンドのみ平均周期算出換算*/
                if (sumCmdSuccessElapsedTime.Count > 0)
                {
                    // The average is computed only after a normal loop exit. An exception jumps
                    // past this and the antenna average.
                    long sumCmdSuccessCycleTimeTotal = 0;
                    for (j = 0; j < sumCmdSuccessElapsedTime.Count; j++)
                    {
                        sumCmdSuccessCycleTimeTotal += sumCmdSuccessElapsedTime[j];
                    }
                    // Integer division truncates. Times of 10 and 11 ms give 21 / 2 = 10 ms.
                    EnqueueLog(LogType.cmmt, "コマンド成功時の実行間隔平均値：" + Convert.ToString(sumCmdSuccessCycleTimeTotal / sumCmdSuccessElapsedTime.Count) + "msec");
                }
                else
                {
                    EnqueueLog(LogType.cmmt, "コマンド成功時の実行間隔平均値：" + "コマンドはすべて失敗しました。");
                }

                /*アンテナ切替周期平均値算出*/
                if (InfoRep.AntSelect == true)
                {
                    // One sample is recorded per completed sweep, so a run cancelled before
                    // reaching EndAntNo has none and logs the failure message.
                    if (sumAntChCycleTime.Count > 0)
                    {
                        long ttaelSumCntCyc = 0;
                        for (j = 0; j < sumAntChCycleTime.Count; j++)
                        {
                            ttaelSumCntCyc += sumAntChCycleTime[j];
                        }
                        // Same truncating average over the sweep times. Sweeps of 40, 41 and 43 ms
                        // give 124 / 3 = 41 ms.
                        EnqueueLog(LogType.cmmt, "アンテナ切替周期(" + ((InfoRep.EndAntNo - InfoRep.StartAntNo) + 1).ToString() + "ch切替)平均値：" + Convert.ToString(ttaelSumCntCyc / sumAntChCycleTime.Count) + "msec");
                    }
                    else
                    {
                        EnqueueLog(LogType.cmmt, "アンテナ切替周期(" + ((InfoRep.EndAntNo - InfoRep.StartAntNo) + 1).ToString() + "ch切替)平均値：" + "コマンドはすべて失敗しました。");
                    }

                }
            }
            catch (System.Exception e)
            {
                // ここに処理が入った場合は、DLLが停止している！
                if (e != null)
                {
                    e = null;
                }
            }
            finally
            {
                // Runs after a normal exit, cancel, count reached or exception. The window is
                // closed before the UI is told the run is over.
                frm.Close();
                frm = null; /* アンテナ切替周期の平均値算出処理の後ろにおかないと描画エラーが発生、平均値が算出できなくなるので注意 */ 
                // Marshalled to the UI thread, matching the true call before the loop.
                Invoke(RepeatCmdDel, false);
                // Cleared last, after the UI has been notified and the window closed.
                m_cmdRepeatExe = false;
            }
        }
    }
}
