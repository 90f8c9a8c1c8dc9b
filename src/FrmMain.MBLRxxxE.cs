/*
 * Menu handlers that send fast multiple-block read and write commands to an MB89R119 tag through
 * the FJ_ helpers. Both handlers refuse the current-UID option and show a dialog prefilled from
 * the stored settings. On OK, they store the dialog's values, cap the block count to what the tag
 * accepts, and adjust the option flag, telling the user in a message box. Only after these
 * adjustments do they convert the option flags and send the command. The write handler picks
 * either a text dialog, whose data is sent as Shift-JIS bytes, or a data dialog, whose trimmed hex
 * string is converted, depending on WriteMode.
 */
using System;
using System.IO.Ports;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;
using TR3NET2008Lib;

namespace TR3RWManager
{
	public partial class FrmMain : Form
	{
		/// <summary>
		/// The dialog's LockInfo choice sets the stored option flag. The block count is then capped
		/// at 61 without security information or at 49 with it, before FJ_FastReadMultipleBlocks is
		/// sent.
		/// </summary>
		private void menuRFTagCmd_TagCustum_MB89R119_FastReadMultipleBlocks_Click(object sender, EventArgs e)
		{
			if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == TR3NET2008Lib.RFID_UIDOption.CurrentUID)
			{	// カレントUIDの指定不可
				EnqueueLog(LogType.cmmt, "カレントUIDを指定することはできません。");
				EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
				return;
			}

			// ▼ ダイアログ表示
			using (TR3DlgReadInput dlg = new TR3DlgReadInput(TR3DlgReadInput.dlgtype.Custum_MB89R119FastReadMultipleBlocks))
			{
				dlg.ctrlDATA = m_xmlTR3RWManager.ReadInput;
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{	// ▼ OKボタン押下時
					// The dialog values become the stored ReadInput, and the rest of the handler
					// reads from this.
					m_xmlTR3RWManager.ReadInput = dlg.ctrlDATA;

					// 【0511Fix】オプションフラグ操作を追加(読み取りブロック数が61し1時)
					m_xmlTR3RWManager.Application.OptionFlag.ElseOption = m_xmlTR3RWManager.ReadInput.LockInfo ? RFID_ElseOption.LockInfo : RFID_ElseOption.NoInfo;

					// 【DIRECT-OPTION】SDK提供の構造体に変換 ▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼
					ISO15693DirectOption Option = new ISO15693DirectOption();
					// This conversion follows the flag assignment from the dialog's LockInfo, so
					// Option matches that choice.
					Option = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);
					// ▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲

					#region メッセージ補足
					// 【0511Fix】読み取りブロック数のメッセージ補足追加
					if (m_xmlTR3RWManager.Application.OptionFlag.ElseOption == RFID_ElseOption.NoInfo)
					{
						// For example, 70 blocks with NoInfo shows a warning, and ReadInput is
						// stored and sent with 61 blocks. The start block is kept.
						if (dlg.ctrlDATA.BlockLength > 61)
						{
							MessageBox.Show("読み取りブロック数が対応可能範囲を超えています。" +
											"\r\n" + "MB89R119に対して設定可能な読み取りブロック数は" +
											"\r\n" + "セキュリティ情報の読み取りを行わない場合 最大61までです。" +
											"\r\n\n" + "[読み取りブロック数＝61]に置き換えて実行します。" +
											"\r\n",
											"Warning",
											MessageBoxButtons.OK,
											MessageBoxIcon.Warning,
											MessageBoxDefaultButton.Button1);

							// ServでMax61に設定
							ReadInputInfo SetsInfo = new ReadInputInfo();
							SetsInfo = m_xmlTR3RWManager.ReadInput;
							SetsInfo.BlockLength = 61;
							m_xmlTR3RWManager.ReadInput = SetsInfo;
						}
					}
					else
					{
						// With security information read, the cap is 49, so a request for 55
						// blocks is sent as 49.
						if (dlg.ctrlDATA.BlockLength > 49)
						{
							MessageBox.Show("読み取りブロック数が対応可能範囲を超えています。" +
											"\r\n" + "MB89R119に対して設定可能な読み取りブロック数は" +
											"\r\n" + "セキュリティ情報の読み取りを行う場合 最大49までです。" +
											"\r\n\n" + "[読み取りブロック数＝49]に置き換えて実行します。" +
											"\r\n",
											"Warning",
											MessageBoxButtons.OK,
											MessageBoxIcon.Warning,
											MessageBoxDefaultButton.Button1);

							// ServでMax49に設定
							ReadInputInfo SetsInfo = m_xmlTR3RWManager.ReadInput;
							SetsInfo.BlockLength = 49;
							m_xmlTR3RWManager.ReadInput = SetsInfo;
						}
					}
				    #endregion

					// ▼ コマンド実行
					FJ_FastReadMultipleBlocks(
						Option,
						m_xmlTR3RWManager.ReadInput.StartBlock,
						m_xmlTR3RWManager.ReadInput.BlockLength,
						4,
						functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true)
					);
				}
			}
		}
		
		/// <summary>
		/// Option starts empty and is filled only after an OK. If the dialog is cancelled, the
		/// handler ends without sending anything.
		/// </summary>
		private void menuRFTagCmd_TagCustum_MB89R119_FastWriteMultipleBlocks_Click(object sender, EventArgs e)
		{
			if (m_xmlTR3RWManager.Application.OptionFlag.UIDOption == TR3NET2008Lib.RFID_UIDOption.CurrentUID)
			{	// カレントUIDの指定不可
				EnqueueLog(LogType.cmmt, "カレントUIDを指定することはできません。");
				EnqueueLog(LogType.cmmt, "コマンドは送信されませんでした。");
				return;
			}
			// Notices are collected in Message while MessageFlag records that at least one was
			// added, so that a single box shows all of them.
			string Message = "";
			bool MessageFlag = false;

			// 【DIRECT-OPTION】SDK提供の構造体に変換 ▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼
			ISO15693DirectOption Option = new ISO15693DirectOption();
			// ▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲

			if (m_xmlTR3RWManager.Application.WriteMode == APL_WriteMode.Text)
			{


				#region テキストモード
				// ▼ ダイアログ表示
				using (TR3DlgWriteMultiBlock dlg = new TR3DlgWriteMultiBlock(TR3DlgWriteMultiBlock.dlgtype.Custum_MB89R119FastWriteMultipleBlocks))
				{
					dlg.ctrlDATA = m_xmlTR3RWManager.WriteMultiBlock;
					if (dlg.ShowDialog(this) == DialogResult.OK)
					{	// ▼ OKボタン押下時
						// The dialog result is stored before the checks, so the stored entry
						// carries the adjustments made below.
						m_xmlTR3RWManager.WriteMultiBlock = dlg.ctrlDATA;
						#region メッセージ補足
						if (m_xmlTR3RWManager.Application.OptionFlag.ElseOption == RFID_ElseOption.LockInfo)
						{	// オプションフラグ補足
							MessageFlag = true;
							Message += "本コマンドは[option_flag=0]が必須のコマンドです。" + "\r\n"
							        + "[ヘルプ]－[アプリケーション設定]－[オプションフラグ]" + "\r\n"
							        + "のパラメータを[option_flag=0]に変更して実行します。" + "\r\n\n";
							m_xmlTR3RWManager.Application.OptionFlag.ElseOption = RFID_ElseOption.NoInfo;
						}
						// Any block count above 1 is replaced by 1 in the stored settings. For
						// example, 3 becomes 1, while the data string itself is left unchanged.
						if (m_xmlTR3RWManager.WriteMultiBlock.BlockLength > 1)
						{	// 書き込みブロック数補足
							MessageFlag = true;
							Message += "書き込みブロック数が対応可能範囲を超えています。" + "\r\n"
							        + "MB89R119に対して設定可能な書き込みブロック数は" + "\r\n"
							        + "最大1までです。(タグの仕様)" + "\r\n"
							        + "[書き込みブロック数＝1]に置き換えて実行します。" + "\r\n";
							WriteMultiBlockInfo SetsInfo = m_xmlTR3RWManager.WriteMultiBlock;
							SetsInfo.BlockLength = 1;
							m_xmlTR3RWManager.WriteMultiBlock = SetsInfo;
						}
						if (MessageFlag)
						{	// メッセージ補足がある場合にダイアログを開く
							MessageBox.Show(Message,
											"Information",
											MessageBoxButtons.OK,
											MessageBoxIcon.Information,
											MessageBoxDefaultButton.Button1);
						}
					    #endregion

						// The conversion comes after the option flag reset, so the command is sent
						// with option_flag=0 whenever the reset happened.
						Option = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);

						// 【0511Fix】option_flag=1の時にオプションフラグをoption_flag=0に操作する補足を追加
						// ▼ ご提供コマンド実行
						FJ_FastWriteMultipleBlocks(
							Option,
							m_xmlTR3RWManager.WriteMultiBlock.StartBlock,
							m_xmlTR3RWManager.WriteMultiBlock.BlockLength,
							4,
							functionGroup.SJISStringToByteArray(m_xmlTR3RWManager.WriteMultiBlock.Data),
							functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true)
						);
					}
				}
				#endregion
			}
			else
			{


				#region データモード
				// ▼ ダイアログ表示
				using (TR3DlgWriteMultiBlockBinary dlg = new TR3DlgWriteMultiBlockBinary(TR3DlgWriteMultiBlockBinary.dlgtype.Custum_MB89R119FastWriteMultipleBlocks))
				{
					// The binary dialog is prefilled from WriteMultiBlockBinary and, on OK, stored
					// back in the same way.
					dlg.ctrlDATA = m_xmlTR3RWManager.WriteMultiBlockBinary;
					if (dlg.ShowDialog(this) == DialogResult.OK)
					{	// ▼ OKボタン押下時
						m_xmlTR3RWManager.WriteMultiBlockBinary = dlg.ctrlDATA;
						#region メッセージ補足
						if (m_xmlTR3RWManager.Application.OptionFlag.ElseOption == RFID_ElseOption.LockInfo)
						{	// オプションフラグ補足
							MessageFlag = true;
							Message += "本コマンドは[option_flag=0]が必須のコマンドです。" + "\r\n"
							        + "[ヘルプ]－[アプリケーション設定]－[オプションフラグ]" + "\r\n"
							        + "のパラメータを[option_flag=0]に変更して実行します。" + "\r\n\n";
							m_xmlTR3RWManager.Application.OptionFlag.ElseOption = RFID_ElseOption.NoInfo;
						}
						// Applies the same one-block cap as in text mode.
						if (m_xmlTR3RWManager.WriteMultiBlockBinary.BlockLength > 1)
						{	// 書き込みブロック数補足
							MessageFlag = true;
							Message += "書き込みブロック数が対応可能範囲を超えています。" + "\r\n"
							        + "MB89R119に対して設定可能な書き込みブロック数は" + "\r\n"
							        + "最大1までです。(タグの仕様)" + "\r\n"
							        + "[書き込みブロック数＝1]に置き換えて実行します。" + "\r\n";
							WriteMultiBlockInfo Sets = m_xmlTR3RWManager.WriteMultiBlockBinary;
							Sets.BlockLength = 1;
							m_xmlTR3RWManager.WriteMultiBlockBinary = Sets;
						}
						if (MessageFlag)
						{	// メッセージ補足がある場合にダイアログを開く
							MessageBox.Show(Message,
											"Information",
											MessageBoxButtons.OK,
											MessageBoxIcon.Information,
											MessageBoxDefaultButton.Button1);
						}
						#endregion

						// Converted after the adjustments, as in text mode. The hex data is
						// trimmed of surrounding whitespace before conversion.
						Option = ISO15693OptionToDirectOption(m_xmlTR3RWManager.Application.OptionFlag);

						// 【0511Fix】option_flag=1の時にオプションフラグをoption_flag=0に操作する補足を追加
						// ▼ ご提供コマンド実行
						FJ_FastWriteMultipleBlocks(
							Option,
							m_xmlTR3RWManager.WriteMultiBlockBinary.StartBlock,
							m_xmlTR3RWManager.WriteMultiBlockBinary.BlockLength,
							4,
							functionGroup.HexStringToByteArray(m_xmlTR3RWManager.WriteMultiBlockBinary.Data.Trim()),
							functionGroup.UIDStringToByteArray(m_xmlTR3RWManager.Application.UID, true)
						);
					}
				}
				#endregion
			}
		}
	}
}
