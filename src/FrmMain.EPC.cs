/*
 * Runs the EPC (UHF) menu: reading and writing the auto-read and Select parameters, and sending
 * the EPC tag commands. Each dialog handler loads the stored parameters into its dialog and
 * returns on Cancel with nothing stored or sent. Otherwise it stores the edited parameters in the
 * settings and calls the matching sender. Each sender logs a heading, clears m_chkWaiter.ExitTimer
 * and hands the controller's result to CommandEnd, which waits for a reply only for the two
 * parameter reads, Read and ChangeConfigWord. Write and BlockWrite first turn the dialog's data
 * into bytes according to the application's write mode.
 */
using System;
using System.Windows.Forms;
using TR3NET2008Lib;

namespace TR3RWManager
{
	/// <summary>
	/// FrmMain : EPC(UHF)メニュー用機能定義部
	/// </summary>
	public partial class FrmMain
	{
		#region パラメータの読み取り・書き込み
		/// <summary>
		/// The parameter reads need no dialog; they send the request at once.
		/// </summary>
		private void menuEPC_GetEPCAutoReadParam_Click(object sender, EventArgs e)
		{
			EPC_GetAutoReadParam();
		}

		private void menuEPC_GetEPCSelectCmdParam_Click(object sender, EventArgs e)
		{
			EPC_GetSelectCmdParam();
		}

		/// <summary>The auto-read parameters are those of Inventory Read, which hold the common ones and the memory to read.</summary>
		private void menuEPC_SetEPCAutoReadParam_Click(object sender, EventArgs e)
		{
			using (EPCDlgAutoReadmodeParam dlg = new EPCDlgAutoReadmodeParam(EPCDlgAutoReadmodeParam.dlgtype.InventoryRead))
			{
				// The auto-read dialog edits EPC_InventoryReadCmdParam, the same set the Inventory
				// Read command uses, so a change here also changes what that command sends next.
				dlg.ctrlDATA_InvRdCmd = m_xmlTR3RWManager.EPC_InventoryReadCmdParam;
				if (dlg.ShowDialog(this) != DialogResult.OK) return;
				m_xmlTR3RWManager.EPC_InventoryReadCmdParam = dlg.ctrlDATA_InvRdCmd;
				EPC_SetAutoReadParam(m_xmlTR3RWManager.EPC_InventoryReadCmdParam);
			}
		}

		private void menuEPC_SetEPCSelectCmdParam_Click(object sender, EventArgs e)
		{
			using (EPCDlgSelectCmdParam dlg = new EPCDlgSelectCmdParam(EPCDlgSelectCmdParam.dlgtype.SetSelectCmdParam))
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.EPC_SelectCmdParam;
				// Cancel returns here; nothing has been stored yet, so the settings keep the old
				// values.
				if (dlg.ShowDialog(this) != DialogResult.OK) return;
				// Stored before the send, so the edited values are kept even if the send fails.
				m_xmlTR3RWManager.EPC_SelectCmdParam = dlg.ctrlDATA;
				EPC_SetSelectCmdParam(m_xmlTR3RWManager.EPC_SelectCmdParam);
			}
		}
		#endregion

		#region EPCコマンド
		private void menuEPC_Select_Click(object sender, EventArgs e)
		{
			using (EPCDlgSelectCmdParam dlg = new EPCDlgSelectCmdParam(EPCDlgSelectCmdParam.dlgtype.Select))
			{
				// Select and the Select-parameter write share EPC_SelectCmdParam, so an edit in
				// one shows up in the other's dialog.
				dlg.ctrlDATA = m_xmlTR3RWManager.EPC_SelectCmdParam;
				if (dlg.ShowDialog(this) != DialogResult.OK) return;
				m_xmlTR3RWManager.EPC_SelectCmdParam = dlg.ctrlDATA;
				EPC_Select(m_xmlTR3RWManager.EPC_SelectCmdParam);
			}
		}

		private void menuEPC_Inventory_Click(object sender, EventArgs e)
		{
			using (EPCDlgAutoReadmodeParam dlg = new EPCDlgAutoReadmodeParam(EPCDlgAutoReadmodeParam.dlgtype.Inventory))
			{
				// Inventory has its own parameter set, EPC_InventoryCmdParam, separate from the
				// one Inventory Read uses.
				dlg.ctrlDATA_InvCmd = m_xmlTR3RWManager.EPC_InventoryCmdParam;
				if (dlg.ShowDialog(this) != DialogResult.OK) return;
				m_xmlTR3RWManager.EPC_InventoryCmdParam = dlg.ctrlDATA_InvCmd;
				EPC_Inventory(m_xmlTR3RWManager.EPC_InventoryCmdParam);
			}
		}

		private void menuEPC_InventoryRead_Click(object sender, EventArgs e)
		{
			using (EPCDlgAutoReadmodeParam dlg = new EPCDlgAutoReadmodeParam(EPCDlgAutoReadmodeParam.dlgtype.InventoryRead))
			{
				dlg.ctrlDATA_InvRdCmd = m_xmlTR3RWManager.EPC_InventoryReadCmdParam;
				if (dlg.ShowDialog(this) != DialogResult.OK) return;
				m_xmlTR3RWManager.EPC_InventoryReadCmdParam = dlg.ctrlDATA_InvRdCmd;
				EPC_InventoryRead(m_xmlTR3RWManager.EPC_InventoryReadCmdParam);
			}
		}

		private void menuEPC_Read_Click(object sender, EventArgs e)
		{
			using (EPCDlgRead dlg = new EPCDlgRead())
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.EPC_ReadParam;
				if (dlg.ShowDialog(this) != DialogResult.OK) return;
				m_xmlTR3RWManager.EPC_ReadParam = dlg.ctrlDATA;
				EPC_Read(m_xmlTR3RWManager.EPC_ReadParam);
			}
		}

		/// <summary>The data is the text or the hex of the dialog as the write mode of the settings says.</summary>
		private void menuEPC_Write_Click(object sender, EventArgs e)
		{
			using (EPCDlgWrite dlg = new EPCDlgWrite())
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.EPC_WriteParam;
				if (dlg.ShowDialog(this) != DialogResult.OK) return;
				m_xmlTR3RWManager.EPC_WriteParam = dlg.ctrlDATA;
				// Text mode encodes the string as Shift-JIS; otherwise the hex text is trimmed of
				// surrounding whitespace before parsing. A null field counts as empty in both
				// cases.
				byte[] data = m_xmlTR3RWManager.Application.WriteMode == APL_WriteMode.Text
					? functionGroup.SJISStringToByteArray(m_xmlTR3RWManager.EPC_WriteParam.WriteDataString ?? "")
					: functionGroup.HexStringToByteArray((m_xmlTR3RWManager.EPC_WriteParam.WriteDataBinary ?? "").Trim());
				EPC_Write(m_xmlTR3RWManager.EPC_WriteParam, data);
			}
		}

		private void menuEPC_BlockWrite_Click(object sender, EventArgs e)
		{
			using (EPCDlgBlockWrite dlg = new EPCDlgBlockWrite())
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.EPC_BlockWriteParam;
				if (dlg.ShowDialog(this) != DialogResult.OK) return;
				m_xmlTR3RWManager.EPC_BlockWriteParam = dlg.ctrlDATA;
				// Same conversion as Write, taken from the block-write parameters.
				byte[] data = m_xmlTR3RWManager.Application.WriteMode == APL_WriteMode.Text
					? functionGroup.SJISStringToByteArray(m_xmlTR3RWManager.EPC_BlockWriteParam.WriteDataString ?? "")
					: functionGroup.HexStringToByteArray((m_xmlTR3RWManager.EPC_BlockWriteParam.WriteDataBinary ?? "").Trim());
				EPC_BlockWrite(m_xmlTR3RWManager.EPC_BlockWriteParam, data);
			}
		}

		private void menuEPC_Access_Click(object sender, EventArgs e)
		{
			using (EPCDlgAccess dlg = new EPCDlgAccess())
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.EPC_AccessParam;
				if (dlg.ShowDialog(this) != DialogResult.OK) return;
				m_xmlTR3RWManager.EPC_AccessParam = dlg.ctrlDATA;
				EPC_Access(m_xmlTR3RWManager.EPC_AccessParam);
			}
		}

		private void menuEPC_Lock_Click(object sender, EventArgs e)
		{
			using (EPCDlgLock dlg = new EPCDlgLock())
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.EPC_LockParam;
				if (dlg.ShowDialog(this) != DialogResult.OK) return;
				m_xmlTR3RWManager.EPC_LockParam = dlg.ctrlDATA;
				EPC_Lock(m_xmlTR3RWManager.EPC_LockParam);
			}
		}

		private void menuEPC_Kill_Click(object sender, EventArgs e)
		{
			using (EPCDlgKill dlg = new EPCDlgKill())
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.EPC_KillParam;
				if (dlg.ShowDialog(this) != DialogResult.OK) return;
				m_xmlTR3RWManager.EPC_KillParam = dlg.ctrlDATA;
				EPC_Kill(m_xmlTR3RWManager.EPC_KillParam);
			}
		}

		private void menuEPC_ChangeConfigWord_Click(object sender, EventArgs e)
		{
			using (EPCDlgChangeConfigWord dlg = new EPCDlgChangeConfigWord())
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.EPC_ChangeConfigWordParam;
				if (dlg.ShowDialog(this) != DialogResult.OK) return;
				m_xmlTR3RWManager.EPC_ChangeConfigWordParam = dlg.ctrlDATA;
				EPC_ChangeConfigWord(m_xmlTR3RWManager.EPC_ChangeConfigWordParam);
			}
		}
		#endregion

		#region コマンド送信
		// Replies that m_TR3Ctrl_TR3Event decodes with data release the waiter and are waited for;
		// the others (write, access, lock, kill, select, the settings writes and the inventory
		// lines and counts) release nothing, and are all in by the time the controller returns.
		private bool EPC_GetAutoReadParam()
		{
			EnqueueLog(LogType.cmmt, "/* EPC自動読取モードパラメータの読み取り */");
			m_chkWaiter.ExitTimer = false;
			// Waits up to CmdTimeout plus 100 for the reply that carries the parameters.
			return CommandEnd(m_TR3Ctrl.EPC_GetAutoReadParam(), true);
		}

		private bool EPC_SetAutoReadParam(EPC_InventoryReadCmdParamInfo param)
		{
			EnqueueLog(LogType.cmmt, "/* EPC自動読取モードパラメータの書き込み */");
			m_chkWaiter.ExitTimer = false;
			// No wait, so success means only that the parameters were sent.
			return CommandEnd(m_TR3Ctrl.EPC_SetAutoReadParam(param), false);
		}

		private bool EPC_GetSelectCmdParam()
		{
			EnqueueLog(LogType.cmmt, "/* EPC Selectコマンドパラメータの読み取り */");
			m_chkWaiter.ExitTimer = false;
			// Waits like the auto-read parameter read.
			return CommandEnd(m_TR3Ctrl.EPC_GetSelectCmdParam(), true);
		}

		private bool EPC_SetSelectCmdParam(EPC_SelectCmdParamInfo param)
		{
			EnqueueLog(LogType.cmmt, "/* EPC Selectコマンドパラメータの書き込み */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.EPC_SetSelectCmdParam(param), false);
		}

		private bool EPC_Select(EPC_SelectCmdParamInfo param)
		{
			EnqueueLog(LogType.cmmt, "/* EPC_Select */");
			m_chkWaiter.ExitTimer = false;
			// Select releases nothing, so only the send result counts.
			return CommandEnd(m_TR3Ctrl.EPC_Select(param), false);
		}

		private bool EPC_Inventory(EPC_InventoryCmdParamInfo param)
		{
			EnqueueLog(LogType.cmmt, "/* EPC_Inventory */");
			m_chkWaiter.ExitTimer = false;
			// No m_EPC_Enable check is made before these sends, unlike the EPC action modes; the
			// inventory lines and counts do not release the waiter.
			return CommandEnd(m_TR3Ctrl.EPC_Inventory(param), false);
		}

		private bool EPC_InventoryRead(EPC_InventoryReadCmdParamInfo param)
		{
			EnqueueLog(LogType.cmmt, "/* EPC_InventoryRead */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.EPC_InventoryRead(param), false);
		}

		private bool EPC_Read(EPC_ReadParamInfo param)
		{
			EnqueueLog(LogType.cmmt, "/* EPC_Read */");
			m_chkWaiter.ExitTimer = false;
			// Read waits for the reply carrying the tag data; if it does not arrive in time,
			// CommandEnd logs that and returns false.
			return CommandEnd(m_TR3Ctrl.EPC_Read(param), true);
		}

		private bool EPC_Write(EPC_WriteParamInfo param, byte[] data)
		{
			EnqueueLog(LogType.cmmt, "/* EPC_Write */");
			m_chkWaiter.ExitTimer = false;
			// The data bytes go with the parameters; the result reflects the send only.
			return CommandEnd(m_TR3Ctrl.EPC_Write(param, data), false);
		}

		private bool EPC_BlockWrite(EPC_BlockWriteParamInfo param, byte[] data)
		{
			EnqueueLog(LogType.cmmt, "/* EPC_BlockWrite */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.EPC_BlockWrite(param, data), false);
		}

		private bool EPC_Access(EPC_AccessParamInfo param)
		{
			EnqueueLog(LogType.cmmt, "/* EPC_Access */");
			m_chkWaiter.ExitTimer = false;
			// Access, Lock and Kill replies release nothing, so CommandEnd sees only whether each
			// command was sent.
			return CommandEnd(m_TR3Ctrl.EPC_Access(param), false);
		}

		private bool EPC_Lock(EPC_LockParamInfo param)
		{
			EnqueueLog(LogType.cmmt, "/* EPC_Lock */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.EPC_Lock(param), false);
		}

		private bool EPC_Kill(EPC_KillParamInfo param)
		{
			EnqueueLog(LogType.cmmt, "/* EPC_Kill */");
			m_chkWaiter.ExitTimer = false;
			return CommandEnd(m_TR3Ctrl.EPC_Kill(param), false);
		}

		private bool EPC_ChangeConfigWord(EPC_ChangeConfigWordParamInfo param)
		{
			EnqueueLog(LogType.cmmt, "/* EPC_ChangeConfigWord */");
			m_chkWaiter.ExitTimer = false;
			// ChangeConfigWord waits for its reply, like Read.
			return CommandEnd(m_TR3Ctrl.EPC_ChangeConfigWord(param), true);
		}
		#endregion
	}
}
