/*
 * Event handlers for the page and printer settings dialog. While bPreviewStart is false during
 * startup, most handlers skip rebuilding and redrawing, so initialization can set controls freely.
 * Serial combos write into columns of the selected lstPrinter row, and the port test reads those
 * columns back into a clsSendCommand. Size and layout controls only redraw piPreview. SL/SF check
 * boxes ask before being unchecked. The measure button polls an SF printer until it reports or a
 * 60-second limit passes. The RCL part relabels and refills thirteen function rows per model from
 * strMessage indexes and moves values between them and classMyPage.Printer_Com_Rcl.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace New_Studio
{
	/// <summary>
	/// ページ設定/プリンタ設定
	/// (プリンタ種類・通信設定・用紙/ラベルサイズ・SL/SF機能・RCL機能の各イベント)
	/// </summary>
	internal partial class frmPageSetting : System.Windows.Forms.Form
	{
		#region "プリンタの種類"
		//===========================================================
		// プリンタの種類 1:デュラプリンタ(Windowsドライバ)
		//===========================================================
		private void optPriType_1_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.optPriType_1.Checked)
			{
				this.grpJob.Visible = true;
				// 起動中(bPreviewStart = false)は一覧を作り直さない
				if (this.bPreviewStart)
				{
					// The index passed to SetPrinterView is the option number minus one: 0 here,
					// and 1, 2 and 3 for the other three types.
					this.SetPrinterView(0, "");
				}
			}
		}
		//===========================================================
		// プリンタの種類 2:その他のWindowsドライバプリンタ
		//===========================================================
		private void optPriType_2_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.optPriType_2.Checked)
			{
				this.grpJob.Visible = true;
				if (this.bPreviewStart)
				{
					this.SetPrinterView(1, "");
				}
			}
		}
		//===========================================================
		// プリンタの種類 3:ラベルフォーマットのみ作成
		//===========================================================
		private void optPriType_3_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.optPriType_3.Checked)
			{
				// スプーラを使わないのでジョブチェックは無し
				this.grpJob.Visible = false;
				if (this.bPreviewStart)
				{
					this.SetPrinterView(2, "");
				}
			}
		}
		//===========================================================
		// プリンタの種類 4:コマンド対応機種
		//===========================================================
		private void optPriType_4_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.optPriType_4.Checked)
			{
				// Command printers also bypass the spooler, so the job group is hidden as for type
				// 3.
				this.grpJob.Visible = false;
				if (this.bPreviewStart)
				{
					this.SetPrinterView(3, "");
				}
			}
		}
		#endregion

		#region "通信設定(シリアル)"
		// 選択行の列 4:ボーレート 5:データビット 6:ストップビット 7:パリティ 8:フロー制御
		// (cmdOk_Click / btnRclFuncSend_Click がこの列を読む)
		// 項目の作り直し中(SelectedIndex = -1)は行を書き換えない
		private void cmbBaudrate_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.lstPrinter.SelectedItems.Count > 0 && this.cmbBaudrate.SelectedIndex >= 0)
			{
				this.lstPrinter.SelectedItems[0].SubItems[4].Text = this.cmbBaudrate.Text;
			}
		}
		private void cmbDataBits_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.lstPrinter.SelectedItems.Count > 0 && this.cmbDataBits.SelectedIndex >= 0)
			{
				this.lstPrinter.SelectedItems[0].SubItems[5].Text = this.cmbDataBits.Text;
			}
		}
		private void cmbStopBits_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.lstPrinter.SelectedItems.Count > 0 && this.cmbStopBits.SelectedIndex >= 0)
			{
				this.lstPrinter.SelectedItems[0].SubItems[6].Text = this.cmbStopBits.Text;
			}
		}
		private void cmbParity_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// パリティ・フロー制御は番号(コンボの順番)で持つ
			if (this.lstPrinter.SelectedItems.Count > 0 && this.cmbParity.SelectedIndex >= 0)
			{
				// Parity and flow control are stored as the combo position, not its text. For
				// example, the third parity item is stored as "2" and read back by Parse_int into
				// SendCommand.Parity.
				this.lstPrinter.SelectedItems[0].SubItems[7].Text = this.cmbParity.SelectedIndex.ToString();
			}
		}
		private void cmbFlowCtrl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.lstPrinter.SelectedItems.Count > 0 && this.cmbFlowCtrl.SelectedIndex >= 0)
			{
				this.lstPrinter.SelectedItems[0].SubItems[8].Text = this.cmbFlowCtrl.SelectedIndex.ToString();
			}
		}
		#endregion

		#region "ポートのテスト/ジョブの削除"
		//===========================================================
		// 接続テスト
		//===========================================================
		private void btnPortTest_Click(object sender, System.EventArgs e)
		{
			// With no row selected, warn with strMessage[1] and send nothing.
			if (this.lstPrinter.SelectedItems.Count == 0)
			{
				MessageBox.Show(this, strMessage[1], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			ListViewItem lst = this.lstPrinter.SelectedItems[0];
			// Column 1 holds the port name, such as "USB2", "COM3", "LPT1" or a name containing
			// "LAN".
			string sPort = lst.SubItems[1].Text;

			clsSendCommand SendCommand = new clsSendCommand();
			if (this.optPriType_4.Checked)
			{
				// iNowPrinterSelect 0～2:SL/BP/SI コマンド  3～:RCL(enRclPriType + 3)
				if (this.iNowPrinterSelect < 3)
				{
					SendCommand.PrinterType = enPrinterType.Com_Ishida;
					SendCommand.IshidaPriType = (enIshidaPriType)this.iNowPrinterSelect;
				}
				else
				{
					SendCommand.PrinterType = enPrinterType.RCL;
					// For example, iNowPrinterSelect 5 gives RclPriType 2.
					SendCommand.RclPriType = (enRclPriType)(this.iNowPrinterSelect - 3);
				}
			}
			else
			{
				SendCommand.PrinterType = enPrinterType.Windows;
			}

			// The checks run in order USB, LPT1, LAN, and anything else is treated as a COM port.
			// For example, "USB2" gives SendType 0 and PortNo 2, and "COM3" gives SendType 1,
			// PortNo 3 and the serial settings from columns 4 to 8.
			if (sPort.IndexOf("USB") > -1)
			{//USB
				SendCommand.SendType = 0;
				SendCommand.PortNo = clsTools.Parse_int(sPort.Replace("USB", ""));
			}
			else if (sPort.IndexOf("LPT1") > -1)
			{//プリンタポート
				SendCommand.SendType = 2;
				SendCommand.PortNo = 1;
			}
			else if (sPort.IndexOf("LAN") > -1)
			{//LAN
				SendCommand.SendType = 3;
				SendCommand.PortNo = 1;
				// LAN uses the address in column 9, and its port number is fixed at 1.
				SendCommand.IPAdress = lst.SubItems[9].Text;
			}
			else
			{//COMポート
				SendCommand.SendType = 1;
				SendCommand.PortNo = clsTools.Parse_int(sPort.Replace("COM", ""));
				SendCommand.Baudorate = clsTools.Parse_int(lst.SubItems[4].Text);
				SendCommand.DataBits = clsTools.Parse_int(lst.SubItems[5].Text);
				SendCommand.StopBits = clsTools.Parse_int(lst.SubItems[6].Text);
				SendCommand.Parity = clsTools.Parse_int(lst.SubItems[7].Text);
				SendCommand.Handshake = clsTools.Parse_int(lst.SubItems[8].Text);
			}

			// PortChk blocks until it returns, so the wait cursor is shown only for that call.
			Cursor.Current = Cursors.WaitCursor;
			int iRet = SendCommand.PortChk();
			Cursor.Current = Cursors.Default;

			// 0:接続OK
			if (iRet == 0)
			{
				MessageBox.Show(this, strMessage[4], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				// Any nonzero result from PortChk counts as a failed connection.
				MessageBox.Show(this, strMessage[5], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		//===========================================================
		// 印刷ジョブクリア
		//===========================================================
		private void btnDelJob_Click(object sender, System.EventArgs e)
		{
			// This uses the same no-selection guard and message as the port test.
			if (this.lstPrinter.SelectedItems.Count == 0)
			{
				MessageBox.Show(this, strMessage[1], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			ListViewItem lst = this.lstPrinter.SelectedItems[0];
			// The row text is the printer name that the spooler calls take.
			string sPrinterName = lst.Text;

			// スプーラのジョブを削除してジョブ数を表示し直す
			clsPrinter_Win.DeleteJob(sPrinterName);
			// Printer information is read again after DeleteJob, so the count written to column 4
			// is the count left after deletion. DriverName from this same read decides the SL/SI
			// step below.
			clsRetPrinterData infRet = clsPrinter_Win.GetPrinterInf(sPrinterName);
			lst.SubItems[4].Text = infRet.JobCnt.ToString();

			// SL/SI はプリンタ内の印刷データも削除する
			if (infRet.DriverName.IndexOf(SLName) > -1 || infRet.DriverName.IndexOf(SIName) > -1)
			{
				string sPort = lst.SubItems[1].Text;
				clsSendCommand SendCommand = new clsSendCommand();
				// Only USB and COM ports get the delete command. Any other port, or a USB port
				// that fails UsbConnectChk, returns silently after the spooler cleanup.
				if (sPort.IndexOf("USB") > -1)
				{
					//USB接続判定
					if (clsUsb.UsbConnectChk(sPort) == false)
					{
						return;
					}
					SendCommand.SendType = 0;
					SendCommand.PortNo = clsTools.Parse_int(sPort.Replace("USB", ""));
				}
				else if (sPort.IndexOf("COM") > -1)
				{
					SendCommand.SendType = 1;
					SendCommand.PortNo = clsTools.Parse_int(sPort.Replace("COM", ""));
					// The COM branch sets only the baud rate, taken from classMyPage.SendCommand
					// rather than the row. No other serial value is assigned here.
					SendCommand.Baudorate = this.classMyPage.SendCommand.Baudorate;
				}
				else
				{
					return;
				}
				//印刷データ削除コマンド
				SendCommand.SendText(clsTools.TextToCtrl("@<DEL>"));
			}
		}
		#endregion

		#region "用紙サイズ/ラベルサイズ"
		//===========================================================
		// 指定サイズ(ラベルサイズとは別に用紙サイズを設定する)
		//===========================================================
		private void chkUserPaperSize_CheckedChanged(object sender, System.EventArgs e)
		{
			// 指定サイズはカスタム用紙(256)の時のみ
			this.gbUserPaperSize.Visible = this.chkUserPaperSize.Checked && this.txtPaperNum.Text == "256";
			// The Checked state is also set during startup, so the preview is redrawn only after
			// bPreviewStart is true.
			if (this.bPreviewStart)
			{
				this.piPreview.Refresh();
			}
		}
		/// <summary>
		/// ValueChanged also fires when code assigns Value, for example in SetPageDisp, so it is
		/// guarded by bPreviewStart. KeyUp and MouseUp come only from the user and redraw
		/// unconditionally.
		/// </summary>
		private void numPaperWidth_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.bPreviewStart)
			{
				this.piPreview.Refresh();
			}
		}
		private void numPaperWidth_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// 入力中の値(Text)でプレビューを描き直す
			this.piPreview.Refresh();
		}
		private void numPaperWidth_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.piPreview.Refresh();
		}
		private void numPaperHeight_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.bPreviewStart)
			{
				this.piPreview.Refresh();
			}
		}
		private void numPaperHeight_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			this.piPreview.Refresh();
		}
		private void numPaperHeight_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.piPreview.Refresh();
		}
		//===========================================================
		// 印刷の向き
		//===========================================================
		private void optPrintOrientation0_CheckedChanged(object sender, System.EventArgs e)
		{
			// 画面操作で向きが変わったら、次の描画で用紙の幅と長さを入れ替える(piPreview_Paint)
			if (this.bPreviewStart && this.optPrintOrientation0.Checked)
			{
				this.iDirection = 1;
				this.piPreview.Refresh();
			}
		}
		/// <summary>
		/// Both orientation buttons set iDirection to 1, so the value marks that the orientation
		/// changed, not which one was chosen.
		/// </summary>
		private void optPrintOrientation1_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.bPreviewStart && this.optPrintOrientation1.Checked)
			{
				this.iDirection = 1;
				this.piPreview.Refresh();
			}
		}
		//===========================================================
		// 割付位置
		//===========================================================
		private void numPosiTop_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Position and spacing edits only redraw the preview; nothing else changes here.
			this.piPreview.Refresh();
		}
		private void numPosiTop_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.piPreview.Refresh();
		}
		private void numPosiLeft_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			this.piPreview.Refresh();
		}
		private void numPosiLeft_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.piPreview.Refresh();
		}
		private void numPosiSpaceTB_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			this.piPreview.Refresh();
		}
		private void numPosiSpaceTB_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.piPreview.Refresh();
		}
		private void numPosiSpaceLR_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			this.piPreview.Refresh();
		}
		private void numPosiSpaceLR_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.piPreview.Refresh();
		}
		//===========================================================
		// ラベル数
		//===========================================================
		private void numLblCntLength_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// ChkPosiSpace runs before the redraw so the spacing fields already match the new
			// label count. For example, a count of 1 hides the top/bottom spacing field.
			this.ChkPosiSpace();
			this.piPreview.Refresh();
		}
		private void numLblCntLength_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.ChkPosiSpace();
			this.piPreview.Refresh();
		}
		private void numLblCntSide_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			this.ChkPosiSpace();
			this.piPreview.Refresh();
		}
		private void numLblCntSide_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.ChkPosiSpace();
			this.piPreview.Refresh();
		}
		//===========================================================
		// ラベルのピッチ
		//===========================================================
		private void nudLabelPitch_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Pitch edits update only the pitch message; the preview is not redrawn.
			this.SetPitchMsg();
		}
		private void nudLabelPitch_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.SetPitchMsg();
		}
		//===========================================================
		// ラベルサイズ
		//===========================================================
		private void numLblWidth_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.bPreviewStart)
			{
				this.piPreview.Refresh();
			}
		}
		private void numLblWidth_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			this.piPreview.Refresh();
		}
		private void numLblWidth_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.piPreview.Refresh();
		}
		private void numLblHeight_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.bPreviewStart)
			{
				this.piPreview.Refresh();
			}
		}
		private void numLblHeight_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			this.piPreview.Refresh();
		}
		private void numLblHeight_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.piPreview.Refresh();
		}
		//===========================================================
		// 印字領域をラベルサイズにする
		//===========================================================
		private void btnlblSize_Click(object sender, System.EventArgs e)
		{
			// 印字領域(txtPrintWidth/Height)は表示中の単位・向きで入っている
			this.numLblWidth.Value = this.LimitNumValue(this.numLblWidth, clsTools.Parse_float(this.txtPrintWidth.Text));
			// Both values are clamped first, because assigning a NumericUpDown Value outside
			// Minimum..Maximum throws ArgumentOutOfRangeException.
			this.numLblHeight.Value = this.LimitNumValue(this.numLblHeight, clsTools.Parse_float(this.txtPrintHeight.Text));
			this.piPreview.Refresh();
		}
		/// <summary>
		/// NumericUpDown の範囲内に収めた値
		/// </summary>
		private decimal LimitNumValue(NumericUpDown nud, float fValue)
		{
			// Example: with Minimum 10 and Maximum 200, 250.5 returns 200, 5 returns 10 and 80 is
			// returned unchanged.
			decimal dValue = (decimal)fValue;
			if (dValue < nud.Minimum)
			{
				dValue = nud.Minimum;
			}
			if (dValue > nud.Maximum)
			{
				dValue = nud.Maximum;
			}
			return dValue;
		}
		/// <summary>
		/// ラベル数により、間隔(上下・左右)の入力欄を表示する
		/// 縦(numLblCntLength)が2以上:上下間隔  横(numLblCntSide)が2以上:左右間隔・印刷順
		/// </summary>
		private void ChkPosiSpace()
		{
			// Example: 3 labels down and 1 across shows only the top/bottom spacing. The
			// left/right spacing and both print-order buttons are hidden.
			bool bTB = this.numLblCntLength.Value > 1;
			bool bLR = this.numLblCntSide.Value > 1;

			this.lblPosiSpaceTB.Visible = bTB;
			this.lblcolon_TB.Visible = bTB;
			this.numPosiSpaceTB.Visible = bTB;
			this.lblUnit_12.Visible = bTB;

			this.lblPosiSpaceLR.Visible = bLR;
			this.lblcolon_LR.Visible = bLR;
			this.numPosiSpaceLR.Visible = bLR;
			this.lblUnit_13.Visible = bLR;
			this.optLRPrint_01.Visible = bLR;
			this.optLRPrint_02.Visible = bLR;
		}
		/// <summary>
		/// 用紙変更後の表示:指定サイズを使わない時は、指定サイズ欄に用紙サイズを入れておく
		/// </summary>
		private void SetPageDisp()
		{
			// When the option is off, the size fields are kept in step with
			// txtLblWidth/txtLblHeight, clamped to the controls' ranges. Turning the option on
			// then starts from the current size.
			if (!this.chkUserPaperSize.Checked)
			{
				this.numPaperWidth.Value = this.LimitNumValue(this.numPaperWidth, clsTools.Parse_float(this.txtLblWidth.Text));
				this.numPaperHeight.Value = this.LimitNumValue(this.numPaperHeight, clsTools.Parse_float(this.txtLblHeight.Text));
			}
		}
		#endregion

		#region "SL/SI 機能"
		/// <summary>
		/// チェックを外す時は確認する(キャンセルでチェックを戻す。戻した時は CheckedChanged が Checked = true で再度呼ばれる)
		/// </summary>
		private void ConfirmUncheck(CheckBox chk)
		{
			// Checking a box never prompts. When unchecking, OK leaves the box unchecked.
			if (chk.Checked == false)
			{
				if (MessageBox.Show(this, strMessage[0], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
				{
					chk.Checked = true;
				}
			}
		}
		private void chkSLUseStatusChk_CheckedChanged(object sender, System.EventArgs e)
		{
			this.ConfirmUncheck(this.chkSLUseStatusChk);
		}
		private void chkSLPriEnd_CheckedChanged(object sender, System.EventArgs e)
		{
			this.ConfirmUncheck(this.chkSLPriEnd);
		}
		private void chkSLJobDivision_CheckedChanged(object sender, System.EventArgs e)
		{
			this.ConfirmUncheck(this.chkSLJobDivision);
		}
		#endregion

		#region "SF 機能"
		private void chkSFUseStatusChk_CheckedChanged(object sender, System.EventArgs e)
		{
			// ConfirmUncheck runs first, so after a Cancel the line below reads the restored
			// Checked = true and keeps the group visible.
			this.ConfirmUncheck(this.chkSFUseStatusChk);
			// ステータス確認時のみ「ポーズ中でもデータを送信する」
			this.gbSFStatusPause.Visible = this.chkSFUseStatusChk.Checked;
		}
		private void chkSFPriEnd_CheckedChanged(object sender, System.EventArgs e)
		{
			this.ConfirmUncheck(this.chkSFPriEnd);
		}
		private void chkSFTOff_CheckedChanged(object sender, System.EventArgs e)
		{
			// As above, the enabled state follows the result of the confirmation, not the click.
			this.ConfirmUncheck(this.chkSFTOff);
			// テアオフ時間はテアオフ動作をする時のみ
			this.lblSFTOff.Enabled = this.chkSFTOff.Checked;
			this.nudSFTOff.Enabled = this.chkSFTOff.Checked;
		}
		private void cmbSFPHanso_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// 0:固定長 1:イージー 2:ストリクト(ラベル抜けエラーを検出する)
			this.lblSFHansoMsg.Visible = (this.cmbSFPHanso.SelectedIndex == 2);
		}
		private void sbSFEnergy_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// Scroll 中は Value がまだ変わっていないので NewValue を表示する
			this.lblSFEnergy.Text = e.NewValue.ToString();
		}
		/// <summary>
		/// As with energy, this shows NewValue because Value has not changed yet during Scroll.
		/// </summary>
		private void sbSFSpeed_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			this.lblSFSpeed.Text = e.NewValue.ToString();
		}
		//===========================================================
		// アプリケーションコントロールモード(Label Studio で印刷設定)
		//===========================================================
		private void optLocalPrint_01_CheckedChanged(object sender, System.EventArgs e)
		{
			// Each radio acts only when it becomes checked, so one switch runs SetLocalPrintDisp
			// once, not also for the button being cleared.
			if (this.optLocalPrint_01.Checked)
			{
				this.SetLocalPrintDisp();
			}
		}
		//===========================================================
		// ドライバプロパティの印刷設定を使用する
		//===========================================================
		private void optLocalPrint_02_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.optLocalPrint_02.Checked)
			{
				this.SetLocalPrintDisp();
			}
		}
		/// <summary>
		/// 印刷設定の切替:SF の時、帳票サイズ設定と SF 用紙設定/印刷設定を入れ替える
		/// </summary>
		private void SetLocalPrintDisp()
		{
			// 起動時の設定(iLocalPrintFlg 1:アプリケーションコントロール)は初期化処理が表示する
			if (!this.bPreviewStart)
			{
				return;
			}
			// iNow is 1 for application control (optLocalPrint_01) and 0 for driver properties.
			int iNow = 0;
			if (this.optLocalPrint_01.Checked)
			{
				iNow = 1;
			}
			// Only a type-1 printer whose current name or driver name contains SFName swaps
			// groups. With iNow 1, the form-size group hides and both SF groups show. Other
			// printers keep their groups, but ChklblPitch still runs.
			if (this.optPriType_1.Checked && (this.sNowPrinterName.IndexOf(SFName) > -1 || this.sNowDriverName.IndexOf(SFName) > -1))
			{
				this.grpFormSize.Visible = (iNow == 0);
				this.gbSFPaperSetting.Visible = (iNow == 1);
				this.gbSFApSetteing.Visible = (iNow == 1);
			}
			// ラベルピッチの表示は印刷設定で変わる
			this.ChklblPitch();
		}
		//===========================================================
		// USB接続設定
		//===========================================================
		// USB接続設定はOKボタン(cmdOk_Click)がレジストリへ書き込む
		private void optUSB_01_CheckedChanged(object sender, System.EventArgs e)
		{
		}
		private void optUSB_02_CheckedChanged(object sender, System.EventArgs e)
		{
		}
		//===========================================================
		// 用紙の測定(ラベルピッチ/センサレベル)
		//===========================================================
		private void btnSokutei_Click(object sender, System.EventArgs e)
		{
			// The printer name comes from the dialog's current selection, not from classMyPage.
			string sPrinterName = this.sNowPrinterName;
			clsRetPrinterData infRet = clsPrinter_Win.GetPrinterInf(sPrinterName);

			//プリンタに印刷中ジョブが残っている場合は抜ける
			if (infRet.JobCnt > 0)
			{
				// If jobs are still queued, show strMessage[33] and measure nothing.
				MessageBox.Show(this, strMessage[33], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// USB の場合は、接続状態確認の命令を送って切断されてないか確認
			if (infRet.PortName.IndexOf("USB") > -1)
			{
				if (clsUsb.UsbConnectChk(infRet.PortName) == false)
				{
					MessageBox.Show(this, strMessage[34], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
			}

			// 画面の SF 設定で測定する
			clsPageSetting PageSetting = this.GetSFPageSetting(infRet.Dpi);

			// The polling loops below call Application.DoEvents, so the form is disabled to stop
			// clicks from starting a second measurement or changing settings mid-run.
			this.Enabled = false;
			Cursor.Current = Cursors.WaitCursor;

			bool bTimeout = false;
			bool bGet = false;
			int iVth = 0;
			int iVtl = 0;
			int iPitch = 0;
			// 応答が無い時に画面が戻らなくならないよう待ち時間を限る(1ページの処理時間 0.5分 + 余裕)
			DateTime dtLimit = DateTime.Now.AddSeconds(60);

			// clsTrAPI2 is tried first. When its iSFFncRet is -10, the measurement goes through a
			// new clsTrAPI instead. Both paths send the same command, poll the same way and read
			// the same results.
			clsTrAPI2 cSFApi = new clsTrAPI2(sPrinterName);
			if (cSFApi.iSFFncRet == -10)
			{
				clsTrAPI cSF = new clsTrAPI(sPrinterName);
				cSF.SendSFApCommand(PageSetting, 0);
				// Each pass lets pending window messages run, then re-reads printer information.
				// The loop ends when bGetStatus is set, when the printer goes offline, or when the
				// 60-second limit passes. The last two show strMessage[35].
				while (cSF.bGetStatus == false)
				{
					Application.DoEvents();
					infRet = clsPrinter_Win.GetPrinterInf(sPrinterName);
					if (infRet.Offline || DateTime.Now > dtLimit)
					{
						MessageBox.Show(this, strMessage[35], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						bTimeout = true;
						break;
					}
				}
				// レベル取得
				if (cSF.iSFRet == 0 && bTimeout == false)
				{
					bGet = true;
					iVth = cSF.iRetVth;
					iVtl = cSF.iRetVtl;
					iPitch = cSF.iRetlblPitch;
				}
				// ReleaseTric and Dispose run whether or not levels were obtained.
				cSF.ReleaseTric();
				cSF.Dispose();
			}
			else
			{
				cSFApi.SendSFApCommand(PageSetting, 0);
				while (cSFApi.bGetStatus == false)
				{
					Application.DoEvents();
					infRet = clsPrinter_Win.GetPrinterInf(sPrinterName);
					if (infRet.Offline || DateTime.Now > dtLimit)
					{
						MessageBox.Show(this, strMessage[35], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						bTimeout = true;
						break;
					}
				}
				// レベル取得
				if (cSFApi.iSFRet == 0 && bTimeout == false)
				{
					bGet = true;
					iVth = cSFApi.iRetVth;
					iVtl = cSFApi.iRetVtl;
					iPitch = cSFApi.iRetlblPitch;
				}
				cSFApi.ReleaseTric();
				cSFApi.Dispose();
			}

			// bGet is true only when iSFRet was 0 and the loop did not time out. Otherwise the
			// page settings and the pitch field are left alone.
			if (bGet)
			{
				// センサレベルはページ設定に持ち、開いているファイルにも保存する
				this.classMyPage.Printer_Win.SFvth = iVth;
				this.classMyPage.Printer_Win.SFvtl = iVtl;
				// Only the two sensor levels are written to classMyPage before saving to
				// NowFilePath. The pitch goes to the screen field only.
				clsFile.SokuteiSave(this.classMyPage.NowFilePath, this.classMyPage);

				// 測定結果(ドット)をラベルピッチに反映させる
				if (this.chkSFSokuteiUpdate.Checked && iPitch > 0 && infRet.Dpi > 0)
				{
					// Converts dots to millimetres. For example, 812 dots at 203 dpi gives 812 ×
					// 25.4 / 203 = 101.6 mm. The Dpi > 0 check above keeps this from dividing by
					// zero. For other units the value then goes through MIComv_Scr.
					float fPitch = iPitch * 25.4f / infRet.Dpi;
					if (clsOption.UnitCode != 0)
					{
						fPitch = clsTools.MIComv_Scr(fPitch);
					}
					this.nudLabelPitch.Value = this.LimitNumValue(this.nudLabelPitch, fPitch);
				}
			}

			Cursor.Current = Cursors.Default;
			this.Enabled = true;
		}
		/// <summary>
		/// 画面上の SF 設定を持つページ設定(測定用)
		/// </summary>
		private clsPageSetting GetSFPageSetting(int iDpi)
		{
			// Label height and pitch are converted from screen units with MPComv_ScrF when
			// UnitCode is 0 and with IPComv_ScrF otherwise. Combo positions are stored as raw
			// indexes. The sensor levels come from classMyPage, not from the screen.
			clsPageSetting PageSetting = new clsPageSetting(false);
			PageSetting.PrinterName = this.sNowPrinterName;
			PageSetting.PrinterDPI = iDpi;
			if (clsOption.UnitCode == 0)
			{
				PageSetting.LblHeight = clsTools.MPComv_ScrF((float)this.numLblHeight.Value);
				PageSetting.LblPitch = clsTools.MPComv_ScrF((float)this.nudLabelPitch.Value);
			}
			else
			{
				PageSetting.LblHeight = clsTools.IPComv_ScrF((float)this.numLblHeight.Value);
				PageSetting.LblPitch = clsTools.IPComv_ScrF((float)this.nudLabelPitch.Value);
			}
			PageSetting.Printer_Win.SFPSensorType = this.cmbSFSensor.SelectedIndex;
			PageSetting.Printer_Win.SFPHansoMode = this.cmbSFPHanso.SelectedIndex;
			PageSetting.Printer_Win.SFZaishitsu = this.cmbSFInk.SelectedIndex;
			PageSetting.Printer_Win.SFSpeed = this.sbSFSpeed.Value;
			PageSetting.Printer_Win.SFEnergy = this.sbSFEnergy.Value;
			PageSetting.Printer_Win.SFUseTOff = this.chkSFTOff.Checked;
			PageSetting.Printer_Win.SFTOffTime = (float)this.nudSFTOff.Value;
			PageSetting.Printer_Win.SFHakuri = (float)this.nudSFHakuri.Value;
			PageSetting.Printer_Win.SFvth = this.classMyPage.Printer_Win.SFvth;
			PageSetting.Printer_Win.SFvtl = this.classMyPage.Printer_Win.SFvtl;
			return PageSetting;
		}
		#endregion

		#region "RCL機能設定"
		// iNowPrinter(iNowPrinterSelect): 0～2 SL/BP/SI コマンド, 3～12 = enRclPriType + 3
		//   3/4/11/12:DURA-SR/SRs/SR(RSS)/SRs(RSS)  5/6/7:DURA-LP5320/LSP5300/LSP5310  9:DURA-SG
		//   8:DURA-R, 10:DURA-S は機能設定画面なし
		// 見出し・項目の文言は言語ファイル(PageSetting)から strMessage に読み込んだもの
		//   見出し strMessage[36]～[48],[51]～[58]  項目 strMessage[68]～[131](印刷モード名は GetPriModeName と同じ)

		/// <summary>
		/// 機種ごとに機能設定の見出しと、コンボ・スクロールバーの表示を切り替える
		/// </summary>
		private void SetRclFuncSetting(int iNowPrinter)
		{
			// The arrays are parallel by row. Every iCaption must also have 13 entries, because
			// the loop indexes it with the combo count.
			ComboBox[] cmbFunc = { cmbRclFunc_01, cmbRclFunc_02, cmbRclFunc_03, cmbRclFunc_04, cmbRclFunc_05, cmbRclFunc_06, cmbRclFunc_07,
									 cmbRclFunc_08, cmbRclFunc_09, cmbRclFunc_10, cmbRclFunc_11, cmbRclFunc_12, cmbRclFunc_13 };
			Label[] lblFunc = { lblRclFunc_01, lblRclFunc_02, lblRclFunc_03, lblRclFunc_04, lblRclFunc_05, lblRclFunc_06, lblRclFunc_07,
								  lblRclFunc_08, lblRclFunc_09, lblRclFunc_10, lblRclFunc_11, lblRclFunc_12, lblRclFunc_13 };
			// 行ごとの見出し(strMessage の番号、-1 は行を使わない)
			int[] iCaption;
			// LSP 系は 1～5 行目がスクロールバー
			bool bLSP = false;
			switch (iNowPrinter)
			{
				case 3:
				case 11:
					// 側長方法/プリンタモード/検証動作/用紙形態/オンデマンド量/ヘッドチェック時期/ジャム検出/
					// フォーム長/印字方法選択/サプライ種類/ラベル搬送速度/オンデマンドからの戻り
					iCaption = new int[] { 36, 39, 38, 37, 40, 41, 42, 43, 44, 45, 46, 47, -1 };
					break;
				case 4:
				case 12:
					// 検証動作・ジャム検出の代わりに手貼り時ディレイ時間
					iCaption = new int[] { 36, 39, -1, 37, 40, 41, -1, 43, 44, 45, 46, 47, 48 };
					break;
				case 5:
				case 6:
				case 7:
					// ラベル停止位置/印刷速度/搬送速度/印刷濃度/切断速度(スクロールバー)、印刷方向/ヘッドチェック時期
					iCaption = new int[] { 51, 52, 53, 54, 55, 56, 41, -1, -1, -1, -1, -1, -1 };
					bLSP = true;
					break;
				case 9:
					// 印刷速度/搬送速度/用紙形態/ラベルセンサー/オンデマンド量/印刷方向/ページ送り基準位置/
					// ヘッドチェック時期/フォーム長/印字方法選択/ディレイ時間/オンデマンドからの戻り
					iCaption = new int[] { 52, 53, 37, 57, 40, 56, 58, 41, 43, 44, 48, 47, -1 };
					break;
				default:
					iCaption = new int[] { -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1 };
					break;
			}

			for (int i = 0; i < cmbFunc.Length; i++)
			{
				// Example for case 5: row index 2 gets caption 53 with its combo hidden, row index
				// 5 gets caption 56 with its combo shown, and rows 7 to 13 are hidden.
				bool bUse = iCaption[i] >= 0;
				if (bUse)
				{
					lblFunc[i].Text = strMessage[iCaption[i]];
				}
				lblFunc[i].Visible = bUse;
				// スクロールバーの行はコンボを隠す
				cmbFunc[i].Visible = bUse && !(bLSP && i < 5);
			}

			// The five LSP scroll bars and their value labels are shown only for models 5 to 7.
			this.sbRcl_CutTop.Visible = bLSP;
			this.sbRcl_PriSpeed.Visible = bLSP;
			this.sbRcl_HanSpeed.Visible = bLSP;
			this.sbRcl_Noudo.Visible = bLSP;
			this.sbRcl_CutSpeed.Visible = bLSP;
			this.lblRcl_CutTop.Visible = bLSP;
			this.lblRcl_PriSpeed.Visible = bLSP;
			this.lblRcl_HanSpeed.Visible = bLSP;
			this.lblRcl_Noudo.Visible = bLSP;
			this.lblRcl_CutSpeed.Visible = bLSP;
		}

		/// <summary>
		/// 機種ごとに機能設定コンボの項目をセットする
		/// </summary>
		private void SetCmbRclFunc(int iNowPrinter)
		{
			// The rows filled here must match the captions from SetRclFuncSetting. The SR family
			// fills all 13 combos, including rows its model hides, such as row 13 on models 3 and
			// 11 or rows 3 and 7 on models 4 and 12.
			switch (iNowPrinter)
			{
				case 3:
				case 4:
				case 11:
				case 12:
					this.SetRclCmbItems(cmbRclFunc_01, GetRclMsgItems(68, 2));		// 側長方法
					this.SetCmbRclPriMode(iNowPrinter);							// プリンタモード
					this.SetRclCmbItems(cmbRclFunc_03, GetRclMsgItems(79, 4));		// 検証動作
					this.SetRclCmbItems(cmbRclFunc_04, GetRclMsgItems(83, 6));		// 用紙形態
					this.SetRclCmbItems(cmbRclFunc_05, GetRclOffsetItems());		// オンデマンド量
					this.SetRclCmbItems(cmbRclFunc_06, GetRclMsgItems(89, 3));		// ヘッドチェック時期
					this.SetRclCmbItems(cmbRclFunc_07, GetRclMsgItems(92, 2));		// ジャム検出
					this.SetRclCmbItems(cmbRclFunc_08, GetRclMsgItems(94, 2));		// フォーム長
					this.SetRclCmbItems(cmbRclFunc_09, GetRclMsgItems(96, 3));		// 印字方法選択
					this.SetRclCmbItems(cmbRclFunc_10, GetRclNumItems(1, 16, ""));	// サプライ種類
					this.SetRclCmbItems(cmbRclFunc_11, GetRclMsgItems(99, 3));		// ラベル搬送速度
					this.SetRclCmbItems(cmbRclFunc_12, GetRclMsgItems(112, 3));	// オンデマンドからの戻り
					this.SetRclCmbItems(cmbRclFunc_13, GetRclDelayItems());		// 手貼り時ディレイ時間
					break;
				case 5:
				case 6:
				// Rows 1 to 5 are scroll bars on these models, so only combos 6 and 7 get items.
				case 7:
					this.SetCmbRclPriMode(iNowPrinter);							// 印刷方向
					this.SetRclCmbItems(cmbRclFunc_07, GetRclMsgItems(89, 3));		// ヘッドチェック時期
					break;
				case 9:
					// 印刷速度・搬送速度は 2 inch/Sec から(送信値 = 番号 + 2)
					this.SetRclCmbItems(cmbRclFunc_01, GetRclNumItems(2, 7, " inch/Sec"));	// 印刷速度
					this.SetRclCmbItems(cmbRclFunc_02, GetRclNumItems(2, 7, " inch/Sec"));	// 搬送速度
					this.SetRclCmbItems(cmbRclFunc_03, GetRclMsgItems(83, 6));		// 用紙形態
					this.SetRclCmbItems(cmbRclFunc_04, GetRclMsgItems(115, 3));	// ラベルセンサー
					this.SetRclCmbItems(cmbRclFunc_05, GetRclOffsetItems());		// オンデマンド量
					this.SetCmbRclPriMode(iNowPrinter);							// 印刷方向
					this.SetRclCmbItems(cmbRclFunc_07, GetRclMsgItems(118, 2));	// ページ送り基準位置
					this.SetRclCmbItems(cmbRclFunc_08, GetRclMsgItems(89, 3));		// ヘッドチェック時期
					this.SetRclCmbItems(cmbRclFunc_09, GetRclMsgItems(94, 2));		// フォーム長
					this.SetRclCmbItems(cmbRclFunc_10, GetRclMsgItems(96, 3));		// 印字方法選択
					this.SetRclCmbItems(cmbRclFunc_11, GetRclDelayItems());		// ディレイ時間
					this.SetRclCmbItems(cmbRclFunc_12, GetRclMsgItems(112, 3));	// オンデマンドからの戻り
					break;
			}
		}

		/// <summary>
		/// 印刷モード(印刷方向)コンボを機種と SE モードで作り直す
		/// 名称は clsPrinter_Com_Rcl.GetPriModeName と同じ(strMessage[n] = 言語ファイル[n + 128])
		/// ラベラーのモード(ChkUseLabeler が 1/2 を返すモード)は SE モードの時のみ
		/// </summary>
		private void SetCmbRclPriMode(int iNowPrinter)
		{
			ComboBox cmbMode;
			int[] iName;
			int iLabelerCnt = 0;
			// The SR family keeps the mode in combo 2, the other models in combo 6. iLabelerCnt
			// counts the trailing names that need SE mode. Any model not listed leaves the combo
			// untouched.
			switch (iNowPrinter)
			{
				case 3:		// DURA-SR
				case 11:	// DURA-SR(RSS)
					cmbMode = cmbRclFunc_02;
					iName = new int[] { 70, 71, 72, 73, 74, 126, 127 };
					iLabelerCnt = 2;
					break;
				case 4:		// DURA-SRs
				case 12:	// DURA-SRs(RSS)
					cmbMode = cmbRclFunc_02;
					iName = new int[] { 75, 76, 77, 78, 73, 74, 126, 127 };
					iLabelerCnt = 2;
					break;
				case 5:		// DURA-LP5320
					cmbMode = cmbRclFunc_06;
					iName = new int[] { 104, 105, 110, 111, 130, 131 };
					break;
				case 6:		// DURA-LSP5300
					cmbMode = cmbRclFunc_06;
					iName = new int[] { 104, 105, 106, 107, 108, 109, 130, 131 };
					iLabelerCnt = 2;
					break;
				case 7:		// DURA-LSP5310
					cmbMode = cmbRclFunc_06;
					iName = new int[] { 104, 105, 106, 107, 130, 131 };
					break;
				case 9:		// DURA-SG
					cmbMode = cmbRclFunc_06;
					iName = new int[] { 75, 76, 77, 78, 73, 74 };
					break;
				default:
					return;
			}
			int iCnt = iName.Length;
			// Example for case 3: seven names, so SE off leaves five items (70 to 74) and SE on
			// adds 126 and 127. Models 5, 7 and 9 have no labeler names, so SE makes no difference
			// for them.
			if (!this.chkRclFuncSE.Checked)
			{
				iCnt = iCnt - iLabelerCnt;
			}
			string[] sItems = new string[iCnt];
			for (int i = 0; i < iCnt; i++)
			{
				sItems[i] = strMessage[iName[i]];
			}
			// The previous selection is kept if it fits. A labeler mode at index 6 on model 3
			// becomes index 4 when SE is turned off.
			this.SetRclCmbItems(cmbMode, sItems);
		}

		/// <summary>
		/// ページ設定の機能設定を画面へ(SetRclFuncCmbToData の逆)
		/// </summary>
		private void SetRclFuncDataToCmb(int iNowPrinter)
		{
			clsPrinter_Com_Rcl Rcl = this.classMyPage.Printer_Com_Rcl;
			// The send flags, SE mode and print-position bars are common to every model, so they
			// are set before the switch.
			this.chkRclFuncSend.Checked = Rcl.Func_SendFunc;
			this.chkRclCommentSend.Checked = Rcl.Func_ComComment;
			// SE モードで印刷モードの項目が変わるので先にセットする
			this.chkRclFuncSE.Checked = Rcl.Func_SEMode;
			clsTools.SetTrackValue(this.sbRcl_Top, Rcl.Func_PriPosiUD);
			clsTools.SetTrackValue(this.sbRcl_Left, Rcl.Func_PriPosiLR);
			switch (iNowPrinter)
			{
				case 3:
				case 4:
				case 11:
				case 12:
					this.SetRclCmbIndex(cmbRclFunc_01, Rcl.Func_Sokutyo);
					this.SetRclCmbIndex(cmbRclFunc_02, Rcl.Func_PriMode);
					this.SetRclCmbIndex(cmbRclFunc_04, Rcl.Func_Paper);
					this.SetRclCmbIndex(cmbRclFunc_05, Rcl.Func_OnDemand);
					this.SetRclCmbIndex(cmbRclFunc_06, Rcl.Func_HeadChk);
					this.SetRclCmbIndex(cmbRclFunc_08, Rcl.Func_Form);
					this.SetRclCmbIndex(cmbRclFunc_09, Rcl.Func_PriMethod);
					this.SetRclCmbIndex(cmbRclFunc_10, Rcl.Func_Supply);
					this.SetRclCmbIndex(cmbRclFunc_11, Rcl.Func_LabelSpeed);
					this.SetRclCmbIndex(cmbRclFunc_12, Rcl.Func_OnDemandBack);
					// Model 3 and 11 rows 3 and 7 hold verification and jam detection. On 4 and 12
					// those rows are unused, and row 13 holds the delay time.
					if (iNowPrinter == 3 || iNowPrinter == 11)
					{
						this.SetRclCmbIndex(cmbRclFunc_03, Rcl.Func_Kensho);
						this.SetRclCmbIndex(cmbRclFunc_07, Rcl.Func_Jam);
					}
					else
					{
						this.SetRclCmbIndex(cmbRclFunc_13, Rcl.Func_DelayTime);
					}
					break;
				case 5:
				case 6:
				case 7:
					// Values go to the rows set up in SetRclFuncSetting: five scroll bars, then
					// print direction in combo 6 and head check in combo 7.
					clsTools.SetTrackValue(this.sbRcl_CutTop, Rcl.Func_CutPosi_LSP);
					clsTools.SetTrackValue(this.sbRcl_PriSpeed, Rcl.Func_PriSpeed_LSP);
					clsTools.SetTrackValue(this.sbRcl_HanSpeed, Rcl.Func_HanSpeed_LSP);
					clsTools.SetTrackValue(this.sbRcl_Noudo, Rcl.Func_PriNoudo_LSP);
					clsTools.SetTrackValue(this.sbRcl_CutSpeed, Rcl.Func_CutSpeed_LSP);
					this.SetRclCmbIndex(cmbRclFunc_06, Rcl.Func_PriMode);
					this.SetRclCmbIndex(cmbRclFunc_07, Rcl.Func_HeadChk);
					break;
				case 9:
					// The DURA-SG order follows its captions: speeds, paper, sensor, on-demand,
					// direction, page base, head check, form, print method, delay and return.
					this.SetRclCmbIndex(cmbRclFunc_01, Rcl.Func_PriSpeed_SG);
					this.SetRclCmbIndex(cmbRclFunc_02, Rcl.Func_HanSpeed_SG);
					this.SetRclCmbIndex(cmbRclFunc_03, Rcl.Func_Paper);
					this.SetRclCmbIndex(cmbRclFunc_04, Rcl.Func_PSensor_SG);
					this.SetRclCmbIndex(cmbRclFunc_05, Rcl.Func_OnDemand);
					this.SetRclCmbIndex(cmbRclFunc_06, Rcl.Func_PriMode);
					this.SetRclCmbIndex(cmbRclFunc_07, Rcl.Func_PagePosi_SG);
					this.SetRclCmbIndex(cmbRclFunc_08, Rcl.Func_HeadChk);
					this.SetRclCmbIndex(cmbRclFunc_09, Rcl.Func_Form);
					this.SetRclCmbIndex(cmbRclFunc_10, Rcl.Func_PriMethod);
					this.SetRclCmbIndex(cmbRclFunc_11, Rcl.Func_DelayTime);
					this.SetRclCmbIndex(cmbRclFunc_12, Rcl.Func_OnDemandBack);
					break;
			}
		}

		/// <summary>
		/// 機種で範囲を変えた後のスクロールバーの値
		/// ページ設定のプリンタなら保存値を(SetRclFuncDataToCmb は範囲を変える前に呼ばれるので)入れ直し、
		/// それ以外は今の値を範囲内に収める(Mono の TrackBar は Minimum/Maximum を変えても Value を直さない)
		/// </summary>
		private void LimitRclBarValues()
		{
			// Both arrays list the seven bars in the same order. Current bar values are the
			// default, and they are replaced by the saved page values when the page's printer is
			// the one being shown.
			TrackBar[] tbBar = { sbRcl_Top, sbRcl_Left, sbRcl_CutTop, sbRcl_PriSpeed, sbRcl_HanSpeed, sbRcl_Noudo, sbRcl_CutSpeed };
			int[] iValue = { sbRcl_Top.Value, sbRcl_Left.Value, sbRcl_CutTop.Value, sbRcl_PriSpeed.Value, sbRcl_HanSpeed.Value, sbRcl_Noudo.Value, sbRcl_CutSpeed.Value };
			if (this.classMyPage.PrinterName == this.sNowPrinterName)
			{
				clsPrinter_Com_Rcl Rcl = this.classMyPage.Printer_Com_Rcl;
				iValue = new int[] { Rcl.Func_PriPosiUD, Rcl.Func_PriPosiLR, Rcl.Func_CutPosi_LSP, Rcl.Func_PriSpeed_LSP, Rcl.Func_HanSpeed_LSP, Rcl.Func_PriNoudo_LSP, Rcl.Func_CutSpeed_LSP };
			}
			for (int i = 0; i < tbBar.Length; i++)
			{
				clsTools.SetTrackValue(tbBar[i], iValue[i]);
			}
		}
		/// <summary>
		/// コンボの項目を入れ替える(選択位置は範囲内なら残す)
		/// </summary>
		private void SetRclCmbItems(ComboBox cmb, string[] sItems)
		{
			// The selection is read before Clear, because clearing the items resets SelectedIndex
			// to -1.
			int iSel = cmb.SelectedIndex;
			cmb.Items.Clear();
			cmb.Items.AddRange(sItems);
			this.SetRclCmbIndex(cmb, iSel);
		}
		/// <summary>
		/// コンボの選択(範囲外は端の項目)
		/// </summary>
		private void SetRclCmbIndex(ComboBox cmb, int iIndex)
		{
			// An empty combo is left with no selection. Example: index 9 on four items selects 3,
			// and -1 selects 0.
			if (cmb.Items.Count == 0)
			{
				return;
			}
			if (iIndex < 0)
			{
				iIndex = 0;
			}
			if (iIndex > cmb.Items.Count - 1)
			{
				iIndex = cmb.Items.Count - 1;
			}
			cmb.SelectedIndex = iIndex;
		}
		/// <summary>
		/// strMessage[iStart] から iCnt 個の項目
		/// </summary>
		private string[] GetRclMsgItems(int iStart, int iCnt)
		{
			// For example, GetRclMsgItems(89, 3) returns strMessage[89], [90] and [91].
			string[] sItems = new string[iCnt];
			for (int i = 0; i < iCnt; i++)
			{
				sItems[i] = strMessage[iStart + i];
			}
			return sItems;
		}
		/// <summary>
		/// iStart からの連番 iCnt 個の項目
		/// </summary>
		private static string[] GetRclNumItems(int iStart, int iCnt, string sUnit)
		{
			// For example, GetRclNumItems(1, 16, "") returns "1" through "16".
			string[] sItems = new string[iCnt];
			for (int i = 0; i < iCnt; i++)
			{
				sItems[i] = (iStart + i).ToString() + sUnit;
			}
			return sItems;
		}
		/// <summary>
		/// 調整量の項目 0,+1～+7,0,-1～-7(送信値 = 番号 + 1、マイナスは 9 から)
		/// </summary>
		private static string[] GetRclOffsetItems()
		{
			// Layout: index 0 is "0", 1 to 7 are "+1" to "+7", 8 is "0" again, and 9 to 15 are
			// "-1" to "-7". For example, index 10 shows "-2".
			string[] sItems = new string[16];
			for (int i = 0; i < 8; i++)
			{
				if (i == 0)
				{
					sItems[i] = "0";
					sItems[i + 8] = "0";
				}
				else
				{
					sItems[i] = "+" + i.ToString();
					sItems[i + 8] = "-" + i.ToString();
				}
			}
			// 1ステップの量
			sItems[1] = "+1(+0.127mm)";
			return sItems;
		}
		/// <summary>
		/// ディレイ時間の項目(秒)
		/// </summary>
		private static string[] GetRclDelayItems()
		{
			// Index 0 is 2.0 seconds and index 3 is 1.0. These are the four items shown in the
			// delay combo.
			return new string[] { "2.0", "1.75", "1.5", "1.0" };
		}
		#endregion
	}
}
