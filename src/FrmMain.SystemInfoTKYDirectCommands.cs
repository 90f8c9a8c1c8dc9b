/*
 * Wraps each reader/writer command of the TR3 control object m_TR3Ctrl in a form method that
 * queues a marker log line, sends the command, logs certain failure results and returns a bool.
 * Every wrapper treats any TR3_CommandResult other than RESULT_NORMALLY_END as failure, and
 * catches every exception and returns false, so callers only ever see true or false. The system
 * info, security status, inventory, read, direct and extended commands first clear
 * m_chkWaiter.ExitTimer and, after a normal send, block in m_chkWaiter.Wait for CmdTimeout + 100.
 * The write, lock, simple, loop and password commands return as soon as the send ends normally.
 * Inventory2 also resets the shared m_localInv2Count and m_localInv2UID buffer and, for the Adr
 * type, polls until that buffer holds the expected number of UIDs or a timer expires.
 */
using System;
using System.Windows.Forms;
using RF_CommonLib;
using RF_WinGraphicControlLib;
using RF_WinControlLib;
using RF_WinControlLib.RFControl;
using RF_FileControlLib;
using TR3NET2008Lib;

namespace TR3RWManager
{
public partial class FrmMain : System.Windows.Forms.Form
{
    /// <summary>
    /// Sends GetSystemInfo to the tag chosen by option and uid, then waits; it returns true only
    /// when the send ends normally and m_chkWaiter.Wait also returns true.
    /// </summary>
    bool GetSystemInfo(TR3NET2008Lib.ISO15693Option option, byte[] uid)
    {
    	try
    	{
    		// This starting value is never read, because the library call below replaces it before
    		// the first comparison.
    		TR3_CommandResult res = TR3_CommandResult.RESULT_UNDEFINED;

            // The cmmt marker is queued before the send so that the recv lines logged below follow
            // the name of the command they belong to.
            this.EnqueueLog(FrmMain.LogType.cmmt, "/* GetSystemInfo */");


            // ExitTimer is cleared before the command goes out so that the Wait below starts from
            // a reset state and not from whatever an earlier command left in it.
            m_chkWaiter.ExitTimer = false;

            
            res = m_TR3Ctrl.GetSystemInfo(option, uid);

    		// Only RESULT_NORMALLY_END goes on to the wait; every other result, including values
    		// not listed in the switch, ends in return false.
    		if(res != TR3_CommandResult.RESULT_NORMALLY_END)
    		{
                switch( res )
    			{
                   
    			case TR3_CommandResult.CMD_TXABORT:
                    this.EnqueueLog(FrmMain.LogType.recv, "コマンドは送信されませんでした。");
    				break;
    			case TR3_CommandResult.CMD_TXERROR:
    			// TXERROR and RXERROR share an empty case: nothing is logged for them here, but
    			// they still lead to the return false after the switch.
    			case TR3_CommandResult.CMD_RXERROR:
    				break;
    			case TR3_CommandResult.CMD_RXTIMEOUT:
                    this.EnqueueLog(FrmMain.LogType.recv, "リーダライタは無応答です。");					
    				break;
    			case TR3_CommandResult.CMD_ERROR:
                    this.EnqueueLog(FrmMain.LogType.recv, "例外が発生しました。");					
    				break;
                }
                // abort
                return false;
    		}

            // The wait allows 100 more than the library's CmdTimeout: CmdTimeout 500 gives 600.
            // The sum is cast to ushort, so in an unchecked context a total above 65535 wraps; for
            // example, 65500 + 100 becomes 64.
            if( ! m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100)) )
    		{
                this.EnqueueLog(FrmMain.LogType.recv, "規定時間内にすべての応答を受信できませんでした。");

                // abort
                return false;

    		}

            return true;

    	}
    	catch(System.Exception excep)
    	{
            // The caught exception is dropped and control falls through to return false, so a
            // thrown error looks the same to the caller as a failed command.
            excep = null;
    	}

        return false;
    }


    /// <summary>
    /// Requests block security status for BlockLength blocks, starting at BlockNo on the addressed
    /// tag, and then waits for the reply the same way GetSystemInfo does.
    /// </summary>
    bool GetMBlockSecSt(byte BlockNo, byte BlockLength, TR3NET2008Lib.ISO15693Option option, byte[] uid)
    {
    	try
    	{
    	    
            TR3_CommandResult res = TR3_CommandResult.RESULT_UNDEFINED;

            this.EnqueueLog(FrmMain.LogType.cmmt, "/* GetMBlockSecSt */");


            m_chkWaiter.ExitTimer = false;

            // The start block is stored in a form field before the send; nothing in this method
            // reads the field again, so it is kept for code outside this method.
            m_StartBlockNo = BlockNo;
            
            res = m_TR3Ctrl.GetMBlockSecSt(BlockNo, BlockLength, option, uid);

    		if(res != TR3_CommandResult.RESULT_NORMALLY_END)
    		{
                switch( res )
    			{
                   
    			case TR3_CommandResult.CMD_TXABORT:
                    this.EnqueueLog(FrmMain.LogType.recv, "コマンドは送信されませんでした。");
    				break;
    			case TR3_CommandResult.CMD_TXERROR:
    			case TR3_CommandResult.CMD_RXERROR:
    				break;
    			case TR3_CommandResult.CMD_RXTIMEOUT:
                    this.EnqueueLog(FrmMain.LogType.recv, "リーダライタは無応答です。");					
    				break;
    			case TR3_CommandResult.CMD_ERROR:
                    this.EnqueueLog(FrmMain.LogType.recv, "例外が発生しました。");					
    				break;
                }
                // abort
                return false;
    		}

            if( ! m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100)) )
    		{
                this.EnqueueLog(FrmMain.LogType.recv, "規定時間内にすべての応答を受信できませんでした。");

                // abort
                return false;

    		}

            return true;

    	}
    	catch(System.Exception excep)
    	{
            excep = null;
    	}

        return false;
    }


    /// <summary>
    /// Runs an inventory with the response order taken from the application settings. It resets the
    /// local UID buffer and, for the Adr type only, adds a polling phase that must see the expected
    /// number of UIDs before true is returned.
    /// </summary>
    bool Inventory2(TR3NET2008Lib.ISO15693Option option, TR3NET2008Lib.TR3_Inventory2Type type)
    {
        // inventory2バッファクリア
        m_localInv2Count = 0;
        // The count and the list are both reset outside the try and before the send, so a failed
        // or aborted call leaves an empty buffer instead of the previous inventory's UIDs.
        m_localInv2UID.Clear();

        // Set only by the Adr polling loop when its timeout check fires; for every other type it
        // stays false, so the check after the loop passes.
        bool bln_FlgTo = false;

        try
    	{
            TR3_CommandResult res = TR3_CommandResult.RESULT_UNDEFINED;


            // The marker is logged after the buffer reset, so the reset happens even if logging
            // throws. An exception there would be caught below and return false.
            this.EnqueueLog(FrmMain.LogType.cmmt, "/* Inventory2 */");


            m_chkWaiter.ExitTimer = false;


            // Inventory2
            if( m_xmlTR3RWManager.Application.Inventory2RespSeq == APL_Inventory2RespSeq.Count_UID)
            {
                // A setting of Count_UID selects RESPONSE_CntLastUid; any other setting value
                // takes the else branch and RESPONSE_UidLastCnt.
                res = m_TR3Ctrl.Inventory2(option, type, TR3_Inventory2RespSeq.RESPONSE_CntLastUid);
            }
            else
            {
                res = m_TR3Ctrl.Inventory2(option, type, TR3_Inventory2RespSeq.RESPONSE_UidLastCnt);
            }


    		// Failure results are handled the same way as in the other wrappers. The buffer reset
    		// above is not undone.
    		if(res != TR3_CommandResult.RESULT_NORMALLY_END)
    		{
                switch( res )
    			{
                   
    			case TR3_CommandResult.CMD_TXABORT:
                    this.EnqueueLog(FrmMain.LogType.recv, "コマンドは送信されませんでした。");
    				break;
    			case TR3_CommandResult.CMD_TXERROR:
    			case TR3_CommandResult.CMD_RXERROR:
    				break;
    			case TR3_CommandResult.CMD_RXTIMEOUT:
                    this.EnqueueLog(FrmMain.LogType.recv, "リーダライタは無応答です。");					
    				break;
    			case TR3_CommandResult.CMD_ERROR:
                    this.EnqueueLog(FrmMain.LogType.recv, "例外が発生しました。");					
    				break;
                }
                // abort
                return false;
    		}

            // This first wait applies to every inventory type; only after it succeeds does the Adr
            // type go on to count the collected UIDs.
            if( ! m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100)) )
    		{
                this.EnqueueLog(FrmMain.LogType.recv, "規定時間内にすべての応答を受信できませんでした。");

                // abort
                return false;

    		}


            // The Adr type alone gets a second phase after the normal wait. A timer is armed once
            // ahead of the loop, and the loop then spins until the UID list is full or the timeout
            // check reports expiry.
            if( type == TR3_Inventory2Type.Adr)
            {
                // 任意値で初回動作でタイムアウトする懸念があるため、
                // 先行待ち伏せをしておく
                m_chkWaitTimer.ChkWait(chkWaitTimer.TimerType.Inventory2AdrTimer, 1000);
                // The loop has exactly two exits, the timeout check and the count check. DoEvents
                // runs on every pass, so window messages are processed on this thread while it
                // spins.
                while(true)
                {
                    Application.DoEvents();

                    // ChkWait on Inventory2AdrTimeout with 1000 returning true counts as expiry.
                    // Because this is checked before the count, an expiry in the same pass in
                    // which the list becomes complete is still reported as a failure.
                    if( m_chkWaitTimer.ChkWait(chkWaitTimer.TimerType.Inventory2AdrTimeout, 1000) )
                    {
                        bln_FlgTo = true;
                        break;
                    }
                    // Count is read under a lock on the list itself, so code that fills the list
                    // while holding the same lock cannot change it in the middle of this check.
                    lock(m_localInv2UID) // lock else critical
                    {
                        // Exits once the collected UIDs reach m_localInv2Count. With 5 expected, 3
                        // collected keeps looping, while 5 or more exits. Since the count was set
                        // to 0 at the start, this passes on the first pass if the count has not
                        // been raised by then.
                        if( m_localInv2UID.Count >= m_localInv2Count )break;
                    }
                }
            }
           
            // For non-Adr types this flag is still false, so those types return true right after
            // the first wait.
            if( bln_FlgTo )
            {
                this.EnqueueLog(FrmMain.LogType.recv, "規定時間内にすべての応答を受信できませんでした。");

                // abort
                return false;
            }


            return true;

    	}
    	catch(System.Exception excep)
    	{
            excep = null;
    	}

        return false;

    }



    /// <summary>
    /// Reads ReadLength starting at block BlockNo from the addressed tag. It follows the same
    /// clear, send and wait sequence as GetSystemInfo, with the same CmdTimeout + 100 limit.
    /// </summary>
    bool ReadBytes(byte BlockNo, byte ReadLength, TR3NET2008Lib.ISO15693Option option, byte[] uid)
    {
    	try
    	{
    	    
            TR3_CommandResult res = TR3_CommandResult.RESULT_UNDEFINED;

            this.EnqueueLog(FrmMain.LogType.cmmt, "/* ReadBytes */");


            m_chkWaiter.ExitTimer = false;

            
            res = m_TR3Ctrl.ReadBytes(BlockNo, ReadLength, option, uid);

    		// Reaching the wait requires a normal end of the send. Any other result returns false
    		// without waiting.
    		if(res != TR3_CommandResult.RESULT_NORMALLY_END)
    		{
                switch( res )
    			{
                   
    			case TR3_CommandResult.CMD_TXABORT:
                    this.EnqueueLog(FrmMain.LogType.recv, "コマンドは送信されませんでした。");
    				break;
    			case TR3_CommandResult.CMD_TXERROR:
    			case TR3_CommandResult.CMD_RXERROR:
    				break;
    			case TR3_CommandResult.CMD_RXTIMEOUT:
                    this.EnqueueLog(FrmMain.LogType.recv, "リーダライタは無応答です。");					
    				break;
    			case TR3_CommandResult.CMD_ERROR:
                    this.EnqueueLog(FrmMain.LogType.recv, "例外が発生しました。");					
    				break;
                }
                // abort
                return false;
    		}

            if( ! m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100)) )
    		{
                this.EnqueueLog(FrmMain.LogType.recv, "規定時間内にすべての応答を受信できませんでした。");

                // abort
                return false;

    		}

            return true;

    	}
    	catch(System.Exception excep)
    	{
            excep = null;
    	}

        return false;
    }


    /// <summary>
    /// Unlike the read commands, this one neither clears ExitTimer nor waits. True therefore only
    /// means the library reported a normal end for the send itself.
    /// </summary>
    bool WriteBytes(byte BlockNo, byte[] WriteData, TR3NET2008Lib.ISO15693Option option, byte[] uid)
    {
    	try
    	{

            TR3_CommandResult res = TR3_CommandResult.RESULT_UNDEFINED;

            this.EnqueueLog(FrmMain.LogType.cmmt, "/* WriteBytes */");


            
            // WriteData goes to the library as given; this method checks neither its length nor
            // whether it is null, and anything the library throws for it is caught below.
            res = m_TR3Ctrl.WriteBytes(BlockNo, WriteData, option, uid);

    		if(res != TR3_CommandResult.RESULT_NORMALLY_END)
    		{
                switch( res )
    			{
                   
    			case TR3_CommandResult.CMD_TXABORT:
                    this.EnqueueLog(FrmMain.LogType.recv, "コマンドは送信されませんでした。");
    				break;
    			case TR3_CommandResult.CMD_TXERROR:
    			case TR3_CommandResult.CMD_RXERROR:
    				break;
    			case TR3_CommandResult.CMD_RXTIMEOUT:
                    this.EnqueueLog(FrmMain.LogType.recv, "リーダライタは無応答です。");					
    				break;
    			case TR3_CommandResult.CMD_ERROR:
                    this.EnqueueLog(FrmMain.LogType.recv, "例外が発生しました。");					
    				break;
                }
                // abort
                return false;
    		}

            
            return true;

    	}
    	catch(System.Exception excep)
    	{
            excep = null;
    	}

        return false;
    }



    /// <summary>
    /// Uses the same send-only pattern as WriteBytes. BlockNo and LockLength are passed through,
    /// and no reply wait follows a normal end.
    /// </summary>
    bool LockBytes(byte BlockNo, byte LockLength, TR3NET2008Lib.ISO15693Option option, byte[] uid)
    {
    	try
    	{

            TR3_CommandResult res = TR3_CommandResult.RESULT_UNDEFINED;

            this.EnqueueLog(FrmMain.LogType.cmmt, "/* LockBytes */");


            
            // Any range check on BlockNo and LockLength can only come from the library; this
            // wrapper passes them on as given.
            res = m_TR3Ctrl.LockBytes(BlockNo, LockLength, option, uid);

    		if(res != TR3_CommandResult.RESULT_NORMALLY_END)
    		{
                switch( res )
    			{
                   
    			case TR3_CommandResult.CMD_TXABORT:
                    this.EnqueueLog(FrmMain.LogType.recv, "コマンドは送信されませんでした。");
    				break;
    			case TR3_CommandResult.CMD_TXERROR:
    			case TR3_CommandResult.CMD_RXERROR:
    				break;
    			case TR3_CommandResult.CMD_RXTIMEOUT:
                    this.EnqueueLog(FrmMain.LogType.recv, "リーダライタは無応答です。");					
    				break;
    			case TR3_CommandResult.CMD_ERROR:
                    this.EnqueueLog(FrmMain.LogType.recv, "例外が発生しました。");					
    				break;
                }
                // abort
                return false;
    		}

            
            return true;

    	}
    	catch(System.Exception excep)
    	{
            excep = null;
    	}

        return false;
    }

    /// <summary>
    /// Takes no tag address or option. Results are handled exactly as in the other send-only
    /// wrappers, with no wait after a normal end.
    /// </summary>
    bool SimpleRead()
    {
    	try
    	{

            TR3_CommandResult res = TR3_CommandResult.RESULT_UNDEFINED;

            this.EnqueueLog(FrmMain.LogType.cmmt, "/* SimpleRead */");


            
            res = m_TR3Ctrl.SimpleRead();

    		if(res != TR3_CommandResult.RESULT_NORMALLY_END)
    		{
                switch( res )
    			{
                   
    			case TR3_CommandResult.CMD_TXABORT:
                    this.EnqueueLog(FrmMain.LogType.recv, "コマンドは送信されませんでした。");
    				break;
    			case TR3_CommandResult.CMD_TXERROR:
    			case TR3_CommandResult.CMD_RXERROR:
    				break;
    			case TR3_CommandResult.CMD_RXTIMEOUT:
                    this.EnqueueLog(FrmMain.LogType.recv, "リーダライタは無応答です。");					
    				break;
    			case TR3_CommandResult.CMD_ERROR:
                    this.EnqueueLog(FrmMain.LogType.recv, "例外が発生しました。");					
    				break;
                }
                // abort
                return false;
    		}

            
            return true;

    	}
    	catch(System.Exception excep)
    	{
            excep = null;
    	}

        return false;
    }



    /// <summary>
    /// Sends WriteData through the simple write command and returns right after the send result;
    /// ExitTimer is not touched.
    /// </summary>
    bool SimpleWrite(byte[] WriteData)
    {
    	try
    	{

            TR3_CommandResult res = TR3_CommandResult.RESULT_UNDEFINED;

            this.EnqueueLog(FrmMain.LogType.cmmt, "/* SimpleWrite */");


            
            res = m_TR3Ctrl.SimpleWrite(WriteData);

    		if(res != TR3_CommandResult.RESULT_NORMALLY_END)
    		{
                switch( res )
    			{
                   
    			case TR3_CommandResult.CMD_TXABORT:
                    this.EnqueueLog(FrmMain.LogType.recv, "コマンドは送信されませんでした。");
    				break;
    			case TR3_CommandResult.CMD_TXERROR:
    			case TR3_CommandResult.CMD_RXERROR:
    				break;
    			case TR3_CommandResult.CMD_RXTIMEOUT:
                    this.EnqueueLog(FrmMain.LogType.recv, "リーダライタは無応答です。");					
    				break;
    			case TR3_CommandResult.CMD_ERROR:
                    this.EnqueueLog(FrmMain.LogType.recv, "例外が発生しました。");					
    				break;
                }
                // abort
                return false;
    		}

            
            return true;

    	}
    	catch(System.Exception excep)
    	{
            excep = null;
    	}

        return false;
    }


    /// <summary>
    /// Starts the command described by param. After a normal send it refreshes the current action
    /// status instead of waiting for replies, and a failed send skips that refresh.
    /// </summary>
    bool RDLoopCmd(TR3NET2008Lib.RDLoopCmdInfo param)
    {
    	try
    	{

            TR3_CommandResult res = TR3_CommandResult.RESULT_UNDEFINED;

            this.EnqueueLog(FrmMain.LogType.cmmt, "/* RDLOOPCmd */");

            
            res = m_TR3Ctrl.RDLoopCmd(param);

    		if(res != TR3_CommandResult.RESULT_NORMALLY_END)
    		{
                switch( res )
    			{
                   
    			case TR3_CommandResult.CMD_TXABORT:
                    this.EnqueueLog(FrmMain.LogType.recv, "コマンドは送信されませんでした。");
    				break;
    			case TR3_CommandResult.CMD_TXERROR:
    			case TR3_CommandResult.CMD_RXERROR:
    				break;
    			case TR3_CommandResult.CMD_RXTIMEOUT:
                    this.EnqueueLog(FrmMain.LogType.recv, "リーダライタは無応答です。");					
    				break;
    			case TR3_CommandResult.CMD_ERROR:
                    this.EnqueueLog(FrmMain.LogType.recv, "例外が発生しました。");					
    				break;
                }
                // abort
                return false;
    		}

            // The sleeps around DoEvents give up the thread briefly, and DoEvents lets queued
            // window messages run before UpdateCurrentActionMode is called.
            System.Threading.Thread.Sleep(1);
            Application.DoEvents();
            System.Threading.Thread.Sleep(1);

            // 動作中ステータスを更新する。
            UpdateCurrentActionMode();
            
            // True is returned after the status refresh. An exception thrown by the refresh is
            // caught below and turns the result into false.
            return true;

    	}
    	catch(System.Exception excep)
    	{
            excep = null;
    	}

        return false;
    }


    /// <summary>
    /// パスワード送信コマンド
    /// </summary>
    /// <returns>実行結果フラグ</returns>
    bool TKY_SendPassword(TR3NET2008Lib.NXP_PassID passid, uint pass)
    {
    	// Passes passid and the uint pass value to the library in one send-only call. True
    	// reflects only a RESULT_NORMALLY_END from that call.
    	try
    	{

            TR3_CommandResult res = TR3_CommandResult.RESULT_UNDEFINED;

            this.EnqueueLog(FrmMain.LogType.cmmt, "/* TKY_SendPassword */");

            
            // The pass value is handed to the library as is; this wrapper neither logs nor keeps
            // it.
            res = m_TR3Ctrl.TKY_SendPassword(passid, pass);

    		if(res != TR3_CommandResult.RESULT_NORMALLY_END)
    		{
                switch( res )
    			{
                   
    			case TR3_CommandResult.CMD_TXABORT:
                    this.EnqueueLog(FrmMain.LogType.recv, "コマンドは送信されませんでした。");
    				break;
    			case TR3_CommandResult.CMD_TXERROR:
    			case TR3_CommandResult.CMD_RXERROR:
    				break;
    			case TR3_CommandResult.CMD_RXTIMEOUT:
                    this.EnqueueLog(FrmMain.LogType.recv, "リーダライタは無応答です。");					
    				break;
    			case TR3_CommandResult.CMD_ERROR:
                    this.EnqueueLog(FrmMain.LogType.recv, "例外が発生しました。");					
    				break;
                }
                // abort
                return false;
    		}

            
            return true;

    	}
    	catch(System.Exception excep)
    	{
            excep = null;
    	}

        return false;
    }

    /// <summary>
    /// パスワード設定コマンド
    /// </summary>
    /// <returns>実行結果フラグ</returns>
    bool TKY_SetPassword(TR3NET2008Lib.NXP_PassID passid, byte[] uid)
    {
    	// Sends the set command for the given password ID to the tag named by uid. Like the other
    	// TKY wrappers it does not wait for a reply.
    	try
    	{

            TR3_CommandResult res = TR3_CommandResult.RESULT_UNDEFINED;

            this.EnqueueLog(FrmMain.LogType.cmmt, "/* TKY_SetPassword */");


            res = m_TR3Ctrl.TKY_SetPassword(passid, uid);

    		if(res != TR3_CommandResult.RESULT_NORMALLY_END)
    		{
                switch( res )
    			{
                   
    			case TR3_CommandResult.CMD_TXABORT:
                    this.EnqueueLog(FrmMain.LogType.recv, "コマンドは送信されませんでした。");
    				break;
    			case TR3_CommandResult.CMD_TXERROR:
    			case TR3_CommandResult.CMD_RXERROR:
    				break;
    			case TR3_CommandResult.CMD_RXTIMEOUT:
                    this.EnqueueLog(FrmMain.LogType.recv, "リーダライタは無応答です。");					
    				break;
    			case TR3_CommandResult.CMD_ERROR:
                    this.EnqueueLog(FrmMain.LogType.recv, "例外が発生しました。");					
    				break;
                }
                // abort
                return false;
    		}

            
            return true;

    	}
    	catch(System.Exception excep)
    	{
            excep = null;
    	}

        return false;
    }

    /// <summary>
    /// パスワード書き込みコマンド
    /// </summary>
    /// <returns>実行結果フラグ</returns>
    bool TKY_WritePassword(TR3NET2008Lib.NXP_PassID passid, uint pass, byte[] uid)
    {
    	// Writes pass under passid to the tag named by uid in a single send-only call, with the
    	// same result-to-log mapping as every other wrapper here.
    	try
    	{

            TR3_CommandResult res = TR3_CommandResult.RESULT_UNDEFINED;

            this.EnqueueLog(FrmMain.LogType.cmmt, "/* TKY_WritePassword */");


            res = m_TR3Ctrl.TKY_WritePassword(passid, pass, uid);

    		if(res != TR3_CommandResult.RESULT_NORMALLY_END)
    		{
                switch( res )
    			{
                   
    			case TR3_CommandResult.CMD_TXABORT:
                    this.EnqueueLog(FrmMain.LogType.recv, "コマンドは送信されませんでした。");
    				break;
    			case TR3_CommandResult.CMD_TXERROR:
    			case TR3_CommandResult.CMD_RXERROR:
    				break;
    			case TR3_CommandResult.CMD_RXTIMEOUT:
                    this.EnqueueLog(FrmMain.LogType.recv, "リーダライタは無応答です。");					
    				break;
    			case TR3_CommandResult.CMD_ERROR:
                    this.EnqueueLog(FrmMain.LogType.recv, "例外が発生しました。");					
    				break;
                }
                // abort
                return false;
    		}

            
            return true;

    	}
    	catch(System.Exception excep)
    	{
            excep = null;
    	}

        return false;
    }


    /// <summary>
    ///     AFIをプロテクト
    /// </summary>
    /// <returns>実行結果フラグ</returns>
    bool TKY_PasswordProtectAFI(byte[] uid)
    {
    	// Sends the AFI protect command to the tag named by uid. Only the send result decides the
    	// return value.
    	try
    	{

            TR3_CommandResult res = TR3_CommandResult.RESULT_UNDEFINED;

            this.EnqueueLog(FrmMain.LogType.cmmt, "/* TKY_PasswordProtectAFI */");


            res = m_TR3Ctrl.TKY_PasswordProtectAFI(uid);

    		if(res != TR3_CommandResult.RESULT_NORMALLY_END)
    		{
                switch( res )
    			{
                   
    			case TR3_CommandResult.CMD_TXABORT:
                    this.EnqueueLog(FrmMain.LogType.recv, "コマンドは送信されませんでした。");
    				break;
    			case TR3_CommandResult.CMD_TXERROR:
    			case TR3_CommandResult.CMD_RXERROR:
    				break;
    			case TR3_CommandResult.CMD_RXTIMEOUT:
                    this.EnqueueLog(FrmMain.LogType.recv, "リーダライタは無応答です。");					
    				break;
    			case TR3_CommandResult.CMD_ERROR:
                    this.EnqueueLog(FrmMain.LogType.recv, "例外が発生しました。");					
    				break;
                }
                // abort
                return false;
    		}

            
            return true;

    	}
    	catch(System.Exception excep)
    	{
            excep = null;
    	}

        return false;
    }
    /// <summary>
    ///     AFI書き込み
    /// </summary>
    /// <returns>実行結果フラグ</returns>
    bool TKY_WriteAFI(byte afi, byte[] uid)
    {
    	// Writes the afi byte to the tag named by uid. Like the other TKY commands it clears no
    	// timer and waits for no reply.
    	try
    	{

            TR3_CommandResult res = TR3_CommandResult.RESULT_UNDEFINED;

            this.EnqueueLog(FrmMain.LogType.cmmt, "/* TKY_WriteAFI */");


            res = m_TR3Ctrl.TKY_WriteAFI(afi, uid);

    		if(res != TR3_CommandResult.RESULT_NORMALLY_END)
    		{
                switch( res )
    			{
                   
    			case TR3_CommandResult.CMD_TXABORT:
                    this.EnqueueLog(FrmMain.LogType.recv, "コマンドは送信されませんでした。");
    				break;
    			case TR3_CommandResult.CMD_TXERROR:
    			case TR3_CommandResult.CMD_RXERROR:
    				break;
    			case TR3_CommandResult.CMD_RXTIMEOUT:
                    this.EnqueueLog(FrmMain.LogType.recv, "リーダライタは無応答です。");					
    				break;
    			case TR3_CommandResult.CMD_ERROR:
                    this.EnqueueLog(FrmMain.LogType.recv, "例外が発生しました。");					
    				break;
                }
                // abort
                return false;
    		}

            
            return true;

    	}
    	catch(System.Exception excep)
    	{
            excep = null;
    	}

        return false;
    }


    /// <summary>
    /// Sends the lock command for passid to the tag named by uid. A failed send is logged according
    /// to its result code and returns false.
    /// </summary>
    bool TKY_LockPassword(TR3NET2008Lib.NXP_PassID passid, byte[] uid)
    {
    	try
    	{

            TR3_CommandResult res = TR3_CommandResult.RESULT_UNDEFINED;

            this.EnqueueLog(FrmMain.LogType.cmmt, "/* TKY_LockPassword */");

            
            res = m_TR3Ctrl.TKY_LockPassword(passid, uid);

    		if(res != TR3_CommandResult.RESULT_NORMALLY_END)
    		{
                switch( res )
    			{
                   
    			case TR3_CommandResult.CMD_TXABORT:
                    this.EnqueueLog(FrmMain.LogType.recv, "コマンドは送信されませんでした。");
    				break;
    			case TR3_CommandResult.CMD_TXERROR:
    			case TR3_CommandResult.CMD_RXERROR:
    				break;
    			case TR3_CommandResult.CMD_RXTIMEOUT:
                    this.EnqueueLog(FrmMain.LogType.recv, "リーダライタは無応答です。");					
    				break;
    			case TR3_CommandResult.CMD_ERROR:
                    this.EnqueueLog(FrmMain.LogType.recv, "例外が発生しました。");					
    				break;
                }
                // abort
                return false;
    		}

            
            return true;

    	}
    	catch(System.Exception excep)
    	{
            excep = null;
    	}

        return false;
    }


    // ISO15693スルーコマンド
    bool ISO15693Direct(ISO15693DirectType type, byte resplen, ISO15693DirectOption flag, byte[] cmddata)
    {
        // Forwards raw cmddata together with the expected response length resplen and flag. Unlike
        // the TKY commands, it then waits for the reply with the same CmdTimeout + 100 limit.
        try
        {

            TR3_CommandResult res = TR3_CommandResult.RESULT_UNDEFINED;

            // The marker logged here reads ISO15693ThroughCmd, not the method name, so log
            // searches must use that text.
            this.EnqueueLog(FrmMain.LogType.cmmt, "/* ISO15693ThroughCmd */");


            m_chkWaiter.ExitTimer = false;

            // The direct type is saved in a form field before the send, so the value is already in
            // place when the command goes out. Nothing in this file reads it back.
            m_local15693DirectType = type;


            res = m_TR3Ctrl.ISO15693Direct(type, resplen, flag, cmddata);

            if (res != TR3_CommandResult.RESULT_NORMALLY_END)
            {
                switch (res)
                {
                    case TR3_CommandResult.CMD_TXABORT:
                        this.EnqueueLog(FrmMain.LogType.recv, "コマンドは送信されませんでした。");
                        break;
                    case TR3_CommandResult.CMD_TXERROR:
                    case TR3_CommandResult.CMD_RXERROR:
                        break;
                    case TR3_CommandResult.CMD_RXTIMEOUT:
                        this.EnqueueLog(FrmMain.LogType.recv, "リーダライタは無応答です。");
                        break;
                    case TR3_CommandResult.CMD_ERROR:
                        this.EnqueueLog(FrmMain.LogType.recv, "例外が発生しました。");
                        break;
                }
                // abort
                return false;
            }

            // The wait runs only after a normal send. A false result from it is logged as not all
            // responses having arrived in time, and the method returns false.
            if (!m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100)))
            {
                this.EnqueueLog(FrmMain.LogType.recv, "規定時間内にすべての応答を受信できませんでした。");

                // abort
                return false;

            }

            return true;

        }
        catch (System.Exception excep)
        {
            excep = null;
        }

        return false;
    } 

 

// FastReadMultipleBlocks
    bool FastReadMultipleBlocks(ISO15693DirectOption option, byte blockno, byte blocklen, int blocksize, byte[] uid)
    {
    	// Passes blocklen blocks starting at blockno, the per-block size blocksize and the uid to
    	// the library, then waits for the reply.
    	try
    	{
            TR3_CommandResult res = TR3_CommandResult.RESULT_UNDEFINED;


            // The marker text contains a space, "Fast ReadMultipleBlocks", and differs from the
            // method name.
            this.EnqueueLog(FrmMain.LogType.cmmt, "/* Fast ReadMultipleBlocks */");


            m_chkWaiter.ExitTimer = false;


            res = m_TR3Ctrl.FastReadMultipleBlocks(option, blockno, blocklen, blocksize, uid);

    		if(res != TR3_CommandResult.RESULT_NORMALLY_END)
    		{
                switch( res )
    			{
                   
    			case TR3_CommandResult.CMD_TXABORT:
                    this.EnqueueLog(FrmMain.LogType.recv, "コマンドは送信されませんでした。");
    				break;
    			case TR3_CommandResult.CMD_TXERROR:
    			case TR3_CommandResult.CMD_RXERROR:
    				break;
    			case TR3_CommandResult.CMD_RXTIMEOUT:
                    this.EnqueueLog(FrmMain.LogType.recv, "リーダライタは無応答です。");					
    				break;
    			case TR3_CommandResult.CMD_ERROR:
                    this.EnqueueLog(FrmMain.LogType.recv, "例外が発生しました。");					
    				break;
                }
                // abort
                return false;
    		}

            if( ! m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100)) )
    		{
                this.EnqueueLog(FrmMain.LogType.recv, "規定時間内にすべての応答を受信できませんでした。");

                // abort
                return false;

    		}

            return true;

    	}
    	catch(System.Exception excep)
    	{
            excep = null;
    	}

        return false;

    }


// ExtendedReadSingleBlock
    bool ExtendedReadSingleBlock(ISO15693DirectOption option, int blockno, int blocksize, byte[] uid)
    {
    	// Unlike the byte-based commands, this one takes blockno as an int. It clears ExitTimer
    	// and waits after a normal send.
    	try
    	{
            TR3_CommandResult res = TR3_CommandResult.RESULT_UNDEFINED;


            this.EnqueueLog(FrmMain.LogType.cmmt, "/* Extended ReadSingleBlock */");

            
            m_chkWaiter.ExitTimer = false;

            
            res = m_TR3Ctrl.ExtendedReadSingleBlock(option, blockno, blocksize, uid);

    		if(res != TR3_CommandResult.RESULT_NORMALLY_END)
    		{
                switch( res )
    			{
                   
    			case TR3_CommandResult.CMD_TXABORT:
                    this.EnqueueLog(FrmMain.LogType.recv, "コマンドは送信されませんでした。");
    				break;
    			case TR3_CommandResult.CMD_TXERROR:
    			case TR3_CommandResult.CMD_RXERROR:
    				break;
    			case TR3_CommandResult.CMD_RXTIMEOUT:
                    this.EnqueueLog(FrmMain.LogType.recv, "リーダライタは無応答です。");					
    				break;
    			case TR3_CommandResult.CMD_ERROR:
                    this.EnqueueLog(FrmMain.LogType.recv, "例外が発生しました。");					
    				break;
                }
                // abort
                return false;
    		}

            if( ! m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100)) )
    		{
                this.EnqueueLog(FrmMain.LogType.recv, "規定時間内にすべての応答を受信できませんでした。");

                // abort
                return false;

    		}

            return true;

    	}
    	catch(System.Exception excep)
    	{
            excep = null;
    	}

        return false;

    }


// ExtendedWriteSingleBlock
    bool ExtendedWriteSingleBlock(ISO15693DirectOption option, int blockno, int blocksize, byte[] writedata, byte[] uid)
    {
    	// Unlike WriteBytes, this write clears ExitTimer and waits for the reply, so true here
    	// also requires m_chkWaiter.Wait to succeed.
    	try
    	{
            TR3_CommandResult res = TR3_CommandResult.RESULT_UNDEFINED;


            this.EnqueueLog(FrmMain.LogType.cmmt, "/* Extended WriteSingleBlock */");


            m_chkWaiter.ExitTimer = false;

            
            // writedata, blocksize and the int blockno are forwarded without checks; their
            // consistency is left to the library.
            res = m_TR3Ctrl.ExtendedWriteSingleBlock(option, blockno, blocksize, writedata, uid);

    		if(res != TR3_CommandResult.RESULT_NORMALLY_END)
    		{
                switch( res )
    			{
                   
    			case TR3_CommandResult.CMD_TXABORT:
                    this.EnqueueLog(FrmMain.LogType.recv, "コマンドは送信されませんでした。");
    				break;
    			case TR3_CommandResult.CMD_TXERROR:
    			case TR3_CommandResult.CMD_RXERROR:
    				break;
    			case TR3_CommandResult.CMD_RXTIMEOUT:
                    this.EnqueueLog(FrmMain.LogType.recv, "リーダライタは無応答です。");					
    				break;
    			case TR3_CommandResult.CMD_ERROR:
                    this.EnqueueLog(FrmMain.LogType.recv, "例外が発生しました。");					
    				break;
                }
                // abort
                return false;
    		}

            // This wait is what separates this write from the send-only wrappers: a missing reply
            // within CmdTimeout + 100 turns a successful send into false.
            if( ! m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100)) )
    		{
                this.EnqueueLog(FrmMain.LogType.recv, "規定時間内にすべての応答を受信できませんでした。");

                // abort
                return false;

    		}

            return true;

    	}
    	catch(System.Exception excep)
    	{
            excep = null;
    	}

        return false;

    }

    
// ExtendedLockBlock
    bool ExtendedLockBlock(ISO15693DirectOption option, int blockno, byte[] uid)
    {
    	// Locks the single block blockno, given as an int, and waits for the reply, unlike
    	// LockBytes, which returns right after the send.
    	try
    	{
            TR3_CommandResult res = TR3_CommandResult.RESULT_UNDEFINED;


            this.EnqueueLog(FrmMain.LogType.cmmt, "/* Extended LockBlock */");


            m_chkWaiter.ExitTimer = false;

            
            res = m_TR3Ctrl.ExtendedLockBlock(option, blockno, uid);

    		if(res != TR3_CommandResult.RESULT_NORMALLY_END)
    		{
                switch( res )
    			{
                   
    			case TR3_CommandResult.CMD_TXABORT:
                    this.EnqueueLog(FrmMain.LogType.recv, "コマンドは送信されませんでした。");
    				break;
    			case TR3_CommandResult.CMD_TXERROR:
    			case TR3_CommandResult.CMD_RXERROR:
    				break;
    			case TR3_CommandResult.CMD_RXTIMEOUT:
                    this.EnqueueLog(FrmMain.LogType.recv, "リーダライタは無応答です。");					
    				break;
    			case TR3_CommandResult.CMD_ERROR:
                    this.EnqueueLog(FrmMain.LogType.recv, "例外が発生しました。");					
    				break;
                }
                // abort
                return false;
    		}

            // Uses the same wait limit as every other waiting command: CmdTimeout plus 100, cast
            // to ushort.
            if( ! m_chkWaiter.Wait((ushort)(m_TR3Ctrl.CmdTimeout + 100)) )
    		{
                this.EnqueueLog(FrmMain.LogType.recv, "規定時間内にすべての応答を受信できませんでした。");

                // abort
                return false;

    		}

            return true;

    	}
    	catch(System.Exception excep)
    	{
            excep = null;
    	}

        // This line is reached only through the catch block above, because every path inside the
        // try returns directly.
        return false;

    }
}

}
