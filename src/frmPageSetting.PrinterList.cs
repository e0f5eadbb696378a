/*
 * Fills and reacts to the printer list on the page-setting dialog. SetPrinterView builds
 * lstPrinter in one of three ways: from a fixed set of command-mode rows, from
 * classMyPage.SendSettingsList, or from the installed Windows printers filtered by driver name.
 * Picking a row runs lstPrinter_SelectedIndexChanged, which stores the row's name, index and port
 * in sNowPrinterName, iNowPrinterSelect and sNowPortName. It then shows or hides tabs, groups and
 * buttons for that kind of printer. ChklblPitch reads those fields, sNowDriverName and the option
 * buttons to decide whether the label-pitch controls appear and which label-size picture is shown,
 * so it must run after the selection handler has set them. The refresh button, the pitch check box
 * and the label-size value handlers feed back into the same list, ChklblPitch and the preview.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Leadtools.Codecs;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using GetFontName;
using System.Drawing.Printing;

namespace New_Studio
{
	/// <summary>
	/// ページ設定の表示
	/// </summary>
	internal partial class frmPageSetting : System.Windows.Forms.Form
	{
		// 2008-09-08 SL-300やSF-300で使用時に、SL-500等への切り替えに対応
		#region "プリンタの移動(＆テスト出力)"
		private void lstPrinter_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Both counts are checked; when nothing is selected, the stored name, index and port
			// keep their previous values and the rest of the handler works with them.
			if (lstPrinter.Items.Count > 0 && this.lstPrinter.SelectedItems.Count > 0) {
				this.sNowPrinterName = lstPrinter.SelectedItems[0].Text;
				this.iNowPrinterSelect = lstPrinter.SelectedIndices[0];
				// SubItems[1] is the port column in every list SetPrinterView builds. It holds the
				// installed port name, or a "USB00n", "LPT1", "LAN" or "COMn" string for
				// send-settings rows. In the fixed type-2 list it is an empty string.
				this.sNowPortName = lstPrinter.SelectedItems[0].SubItems[1].Text;
			}

			// 現在の専用USBの設定
			this.utabPage.Tabs["LocalSetting"].Visible = false;

			// 現在のRFIDの設定
			this.utabPage.Tabs["RclSetting"].Visible = false;

			// プリンター名の変更(印刷物を複写出力するとプリンター名前)
			this.utabPage.Tabs["PrinterSetting"].Text = strMessage[67];

			// These lines reset the port, IP, copy-print, reader and logo controls to a default
			// state, so nothing left over from the previous selection stays visible before the
			// branches below turn on what the current row needs.
			this.gbCommSetting.Visible = false;
			this.txtIPAdress.Visible = false;
			this.lblIPAdress.Visible = false;

			// 印刷物複写出力
			this.lblCopyPrint.Visible = true;
			this.chkCopyPrint.Visible = true;

			//バーコードリーダー関連
			this.chkBarReadSetting.Visible = false;
			this.utabPage.Tabs["ReaderSetting"].Visible = false;

			// SR-170Ⅱロゴ サイズ変更
			this.chkSRLogoSize.Visible = false;

			#region "プリンター切り替え"
			// 2018.04.03 SL-600 に対応
			if (this.optPriType_3.Checked || this.optPriType_4.Checked) {
				if (this.lstPrinter.Items.Count > 0 && this.lstPrinter.SelectedItems.Count > 0) {
					if (this.optPriType_4.Checked) {	//RFID
						//ポートのテスト
						this.btnPortTest.Visible = true;
						this.btnPort.Visible = true;
						this.lblCopyPrint.Visible = false;
						this.chkCopyPrint.Visible = false;

						// SetPrinterView type 3 does not list send-settings entry 1, so every row
						// after the first sits one below its entry index. Adding one maps the row
						// back: row 1 becomes 2, row 2 becomes 3, and row 0 stays 0.
						if ((iNowPrinterSelect > 0)) {
							iNowPrinterSelect = iNowPrinterSelect + 1;
						}

						// Serial rows carry baud, data bits, stop bits, parity and handshake in
						// SubItems 4 to 8, in the order SetPrinterView writes them.
						if (this.lstPrinter.SelectedItems[0].SubItems[1].Text.IndexOf("COM") > -1) {	//シリアル
							this.SetBoudrate();
							this.gbCommSetting.Visible = true;
							this.cmbBaudrate.Text = this.lstPrinter.SelectedItems[0].SubItems[4].Text;
							this.cmbDataBits.Text = this.lstPrinter.SelectedItems[0].SubItems[5].Text;
							this.cmbStopBits.Text = this.lstPrinter.SelectedItems[0].SubItems[6].Text;
							// Parity and handshake are stored as text and turned into combo
							// positions with clsTools.Parse_int, so the combo item order has to
							// match the numbers held in SubItems 7 and 8.
							this.cmbParity.SelectedIndex = clsTools.Parse_int(this.lstPrinter.SelectedItems[0].SubItems[7].Text);
							this.cmbFlowCtrl.SelectedIndex = clsTools.Parse_int(this.lstPrinter.SelectedItems[0].SubItems[8].Text);
						}else if(this.lstPrinter.SelectedItems[0].SubItems[1].Text.IndexOf("LAN") > -1) {	//LAN
							this.txtIPAdress.Visible = true;
							this.lblIPAdress.Visible = true;
							// SubItems[9] holds the IP address from the send settings. USB and LPT
							// rows match neither test and show no connection fields.
							this.txtIPAdress.Text = this.lstPrinter.SelectedItems[0].SubItems[9].Text;
						}
						this.lblSLCutMsg_2.Visible = false;
					} else {
						//ポートのテスト
						this.btnPortTest.Visible = false;
						this.btnPort.Visible = false;
					}

					// プロパティを隠す
					this.btnProperty.Visible = false;
					this.btnPrintJob.Visible = false;
					this.btnUpdate.Visible = false;
					this.lblSFMsg.Visible = false;

					// ジョブの削除
					this.btnDelJob.Visible = false;

					// 帳票サイズ設定
					this.grpFormSize.Visible = false;

					// SF-600 用帳票サイズ設定
					this.gbSFPaperSetting.Visible = false;
					this.gbSFApSetteing.Visible = false;

					// Preview
					this.grpPreview.Visible = false;
					this.btnlblSize.Visible = false;

					// 指定サイズ    
					this.chkUserPaperSize.Visible = false;
					this.gbUserPaperSize.Visible = false;

					// プリント方向
					this.grpPrintOrientation.Visible = false;

					// Under optPriType_4 this test is always true, so every send-settings row gets
					// the printer tab. Under optPriType_3 it depends on the fixed row name
					// containing one of the family name constants.
					if (this.sNowPrinterName.IndexOf(SLName) > -1 || this.sNowPrinterName.IndexOf(SIName) > -1 || this.sNowPrinterName.IndexOf(SFName) > -1 || this.optPriType_4.Checked) {
						//プリンター
						this.utabPage.Tabs["PrinterSetting"].Visible = true;

						// RFID専用設定
						if (optPriType_4.Checked && this.iNowPrinterSelect > 2) {
							//プリンター -- RFIDでプリンターではない為文言を変更
							this.utabPage.Tabs["PrinterSetting"].Text = strMessage[59];

							//RFID機種の設定画面
							if ((enRclPriType)System.Enum.ToObject(typeof(enRclPriType), this.iNowPrinterSelect - 3) == enRclPriType.DURA_R || (enRclPriType)System.Enum.ToObject(typeof(enRclPriType), this.iNowPrinterSelect - 3) == enRclPriType.DURA_S) {
								this.utabPage.Tabs["RclSetting"].Visible = false; //設定画面なしの為
							} else {
								this.utabPage.Tabs["RclSetting"].Visible = true;
							}

							// チェックBOX
							this.chkSRLogoSize.Visible = true;

							// The function settings and combo items for this index are prepared
							// first. Saved values are then loaded only when the page's stored
							// printer name equals the selected row, so switching to another entry
							// does not pull in the job's saved values.
							this.SetRclFuncSetting(iNowPrinterSelect);

							//コンボボックス
							this.SetCmbRclFunc(iNowPrinterSelect);

							// ジョブ保存時のデータをセット
							if (this.classMyPage.PrinterName == this.sNowPrinterName) {
								this.SetRclFuncDataToCmb(iNowPrinterSelect);
							}

							#region "グループチェックBOXが"

							//DURA-LP5320の場合
							if (this.iNowPrinterSelect == 5) {
								//ｸﾞﾙｰおチェックBOXを外す
								this.chkRclFuncSE.Enabled = false;
								this.chkRclFuncSE.Checked = false;
							} else {
								this.chkRclFuncSE.Enabled = true;
							}

							// 2015-08-13 SE-FUNC モードいずれかenableか判断
							this.SEModeEnabled();

							#endregion
							// RFID entries use gbRcl and gbRcl2; the SF and SL groups and the
							// pitch check box are hidden for them.
							this.gbRcl.Visible = true;
							this.gbRcl2.Visible = true;
							this.grpSF.Visible = false;
							this.grpSL.Visible = false;
							this.chkSLPitch.Visible = false;

							#region "機能設定"
							// SR-170Ⅱ RSS 用設定 2010-09-02
							if (this.iNowPrinterSelect == 3 || this.iNowPrinterSelect == 11) {	// SR or SR(RSS)
								this.gbRclSR.Visible = true;
							} else {
								this.gbRclSR.Visible = false;
							}

							#region "機種毎にスクロールバー値をセットする"

							//DURA-LSP533はマイナスから指定可能
							if (this.iNowPrinterSelect == 5 || this.iNowPrinterSelect == 6 || this.iNowPrinterSelect == 7) {
								//Y
								this.sbRcl_Top.Minimum = -50;
								this.sbRcl_Top.Maximum = 50;
								this.sbRcl_Top.TickFrequency = 5;

								//X
								this.sbRcl_Left.Minimum = -50;
								this.sbRcl_Left.Maximum = 50;
								this.sbRcl_Left.TickFrequency = 5;
							} else {
								//Y
								this.sbRcl_Top.Minimum = -7;
								this.sbRcl_Top.Maximum = 7;
								this.sbRcl_Top.TickFrequency = 1;

								//X
								this.sbRcl_Left.Minimum = -20;
								this.sbRcl_Left.Maximum = 20;
								this.sbRcl_Left.TickFrequency = 1;
							}

							//DURA-LSP533は印刷スピード等が2以上になっている
							if (this.iNowPrinterSelect == 5) {
								this.sbRcl_PriSpeed.Minimum = 2; //印刷スピード
								this.sbRcl_PriSpeed.Maximum = 8;

								this.sbRcl_HanSpeed.Minimum = 2; //搬送スピード
								this.sbRcl_HanSpeed.Maximum = 8;
							} else {
								this.sbRcl_PriSpeed.Minimum = 0; //印刷スピード
								this.sbRcl_PriSpeed.Maximum = 5;

								this.sbRcl_HanSpeed.Minimum = 0; //搬送スピード
								this.sbRcl_HanSpeed.Maximum = 5;
							}
							#endregion

							//ハーフカットチェックBOXRFID-LP5320の場合のみ有効
							if (this.iNowPrinterSelect == 8) {
								this.chkRclBarHalf.Visible = true;
							} else {
								this.chkRclBarHalf.Visible = false;
							}
							#endregion

							#region "カッター"
							// Index 10 shows a fourth cutter option and relabels options 2 and 3.
							// Indices 3 and 11 hide the cutter group and force option 1. All
							// others hide option 4 and move a checked option 4 back to option 1,
							// so no hidden radio button stays selected.
							if (this.iNowPrinterSelect == 10) {	//DURA-LP5320-SF
								this.gbRclCutter.Visible = true;

								this.optRclCutter_4.Visible = true;
								this.optRclCutter_2.Text = strMessage[65];  //ライナー手前
								this.optRclCutter_3.Text = strMessage[66];  //ライナー奥
							} else if (this.iNowPrinterSelect == 3 || this.iNowPrinterSelect == 11) {
								this.gbRclCutter.Visible = false;

								//SRはカッター無し
								this.optRclCutter_1.Checked = true;
							} else {
								this.gbRclCutter.Visible = true;
								this.optRclCutter_4.Visible = false;
								this.optRclCutter_2.Text = strMessage[60];
								this.optRclCutter_3.Text = strMessage[61];

								if (this.optRclCutter_4.Checked) {
									this.optRclCutter_1.Checked = true;
								}
							}
							#endregion

							#region "RFIDロゴ入り"
							// The logo group is shown for indices 3, 11 and 9 and hidden for all
							// other RFID entries.
							if ((this.iNowPrinterSelect == 3 || this.iNowPrinterSelect == 11) || (this.iNowPrinterSelect == 9)) {
								this.gbRclRogo.Visible = true;

							} else {
								this.gbRclRogo.Visible = false;
							}
							#endregion

							#region "SR数値削除"
							if (this.iNowPrinterSelect == 3 || this.iNowPrinterSelect == 11) {
								this.gbRclNumDel.Visible = true;

							} else {
								this.gbRclNumDel.Visible = false;
							}
							#endregion

							#region "RFID-LP5320のみ出力モード「R」"
							if (this.iNowPrinterSelect == 8) {
								this.gbRclPriModeR.Visible = true;
							} else {
								this.gbRclPriModeR.Visible = false;
							}
							#endregion

							#region "TIDのぶ無しの場合は、列数が最大2になるので"
							// Indices 8, 9 and 10 hide chkRclUseAllCtrl; every other RFID entry
							// shows it.
							if ((this.iNowPrinterSelect == 8) || (this.iNowPrinterSelect == 9) || (this.iNowPrinterSelect == 10)) {
								this.chkRclUseAllCtrl.Visible = false;
							} else {
								this.chkRclUseAllCtrl.Visible = true;
							}
							#endregion

							//ステータススクロールバー設定
							this.LimitRclBarValues();
							this.SetRclBarValueAll();

						} else if (this.optPriType_4.Checked && this.iNowPrinterSelect < 3) {
							#region "SL-405|SL-600"

							//バーコードリーダー(このグループはすべてのプリンタで使用できます)
							this.chkBarReadSetting.Visible = true;
							// The reader tab appears only when the reader box is already checked
							// and iPageFlg is not 1; it was hidden at the top of the handler.
							if (this.chkBarReadSetting.Checked && this.iPageFlg != 1) {
								this.utabPage.Tabs["ReaderSetting"].Visible = true;
							}

							this.gbRcl.Visible = false;
							this.gbRcl2.Visible = false;
							this.grpSF.Visible = false;
							this.grpSL.Visible = true;
							this.chkSLPitch.Visible = true;
							this.chkSLJobDivision.Visible = false;

							this.grpSLStatusChk.Visible = false;

							this.chkSLSpeed.Text = this.strMessage[52];
							this.chkSLDensity.Text = this.strMessage[54];

							//SI-600
							this.chkSICutPosi.Visible = true;
							// The cut-position bar and its labels follow the current state of
							// chkSICutPosi.
							this.tbarSICutPosi.Visible = this.chkSICutPosi.Checked;
							this.lblSICutPosi.Visible = this.chkSICutPosi.Checked;
							this.lblSICutPosi_Unit.Visible = this.chkSICutPosi.Checked;

							//SI-600はﾙﾋﾞﾝ接触設定を低接触まで指定可能
							if (this.sNowPrinterName.IndexOf(SIName) > -1) {
								// The density value is brought down to 100 before the maximum
								// drops to 100, so the bar never holds a value above its range.
								// For example, 115 becomes 100. Rows without SIName in the name
								// get a maximum of 120 again.
								if (this.tbarSLDensity.Value > 100) {
									this.tbarSLDensity.Value = 100;
								}

								this.tbarSLDensity.Maximum = 100;

								this.chkSIPaperType.Visible = true;
								this.chkSLDivision.Checked = false;
								this.chkSLLastCut.Text = this.strMessage[144];
								this.grpSiPaper.Visible = true;
								this.grpSiPaper.Enabled = this.chkSIPaperType.Checked;

								this.chkSILabelNo.Visible = true;
								this.nudSILabelNo.Visible = this.chkSILabelNo.Checked;
							} else {
								this.tbarSLDensity.Maximum = 120;

								// SL-600の場合
								this.chkSIPaperType.Visible = false;
								this.chkSLLastCut.Text = this.strMessage[144];
								this.grpSiPaper.Visible = false;
								this.grpSiPaper.Enabled = false;

								this.chkSILabelNo.Visible = false;
								this.nudSILabelNo.Visible = false;

							}
							#endregion
						} else if (this.sNowPrinterName.IndexOf(SLName) > -1 || this.sNowPrinterName.IndexOf(SIName) > -1) {
							#region "Pitchの単位"
							this.gbRcl.Visible = false;
							this.gbRcl2.Visible = false;
							this.grpSF.Visible = false;
							this.grpSL.Visible = true;
							this.chkSLPitch.Visible = true;

							if (this.sNowPrinterName.IndexOf(SIName) > -1) {
								this.grpSiPaper.Visible = true;
								this.chkSIPaperType.Visible = true;
								this.grpSiPaper.Enabled = this.chkSIPaperType.Checked;

								this.chkSILabelNo.Enabled = true;
								this.nudSILabelNo.Visible = this.chkSILabelNo.Checked;
							} else {
								this.grpSiPaper.Visible = false;
								this.chkSIPaperType.Visible = false;
								this.grpSiPaper.Enabled = false;

								this.chkSILabelNo.Visible = false;
								this.nudSILabelNo.Visible = false;
							}
							#endregion
						} else if (this.sNowPrinterName.IndexOf(SFName) > -1) {
							#region "SF-600"
							// 2011-09-13 SF-600対応
							this.gbRcl.Visible = false;
							this.gbRcl2.Visible = false;
							this.grpSF.Visible = true;
							this.grpSL.Visible = false;
							this.chkSLPitch.Visible = false;
							#endregion
						}
					} else {
						//プリンター
						this.utabPage.Tabs["PrinterSetting"].Visible = false;
						this.chkSLPitch.Visible = false;
					}
				}

				//ラベルピッチ設定
				this.ChklblPitch();
				return;
			}
			#endregion

			#region "通常のプリンタ"
			// For Windows printer lists, preview, peeling, orientation, the update and job
			// buttons, and form size are shown by default. The driver checks below then narrow
			// them down.
			this.grpPreview.Visible = true;

			//剥離紙移動
			this.grpPeeling.Visible = true;

			// プリント方向
			this.grpPrintOrientation.Visible = true;

			this.gbRcl.Visible = false;      //RFIDの機能設定
			this.gbRcl2.Visible = false;

			// プロパティ・ジョブ出力ボタン表示
			this.btnUpdate.Visible = true;
			this.btnPrintJob.Visible = true;

			// ジョブの削除
			this.btnDelJob.Visible = true;

			// SL-570 の場合
			this.lblSFMsg.Visible = false;

			// SF-600 の場合 
			this.gbSFPaperSetting.Visible = false;
			this.gbSFApSetteing.Visible = false;

			// 帳票サイズ設定
			this.grpFormSize.Visible = true;

			// ASCIIコードサポート情報
			if (this.lstPrinter.Items.Count > 0 && this.lstPrinter.SelectedItems.Count > 0) {

				// 2008-08-25 2008年3月SL-500同様の実装
				// セットアップコマンド送信 テスト印刷　用 印刷情報取り出し　ここから
				clsRetPrinterData rpd = clsPrinter_Win.GetPrinterInf(sNowPrinterName);

				// プリンタ名称(ドライバ名称)の参照用
				sNowDriverName = rpd.DriverName;

				// SL-420/500 or SF-300/600 or SW-150/220/220X専用ドライバの場合
				if (rpd.DriverName.IndexOf(SLName) > -1
					|| rpd.DriverName.IndexOf(SIName) > -1
					|| rpd.DriverName.IndexOf(SFName) > -1
					) {

					// プリンタ邸着用の設定項目を表示
					this.utabPage.Tabs["PrinterSetting"].Visible = true;

					// In this path the speed and density texts have strMessage[137] appended,
					// unlike the command-mode path, which uses the bare messages.
					if (rpd.DriverName.IndexOf(SLName) > -1 || rpd.DriverName.IndexOf(SIName) > -1) {

						#region SL or SI
						this.grpSF.Visible = false;
						this.grpSL.Visible = true;
						this.chkSLPitch.Visible = true;

						this.chkBarReadSetting.Visible = true;
						if (this.chkBarReadSetting.Checked && this.iPageFlg != 1) {
							this.utabPage.Tabs["ReaderSetting"].Visible = true;
						}

						// ジョブ分割
						this.chkSLJobDivision.Visible = true;

						//SL-570対応 2018-09-12
						this.grpSLStatusChk.Visible = true;

						// SL-570 専用 2012-05-07
						this.chkSLSpeed.Text = this.strMessage[52] + this.strMessage[137];
						this.chkSLDensity.Text = this.strMessage[54] + this.strMessage[137];

						//SI-600
						this.chkSICutPosi.Visible = true;
						this.tbarSICutPosi.Visible = this.chkSICutPosi.Checked;
						this.lblSICutPosi.Visible = this.chkSICutPosi.Checked;
						this.lblSICutPosi_Unit.Visible = this.chkSICutPosi.Checked;

						// SI-600はﾙﾋﾞﾝ接触設定を低接触まで指定可能
						if (rpd.DriverName.IndexOf(SIName) > -1) {
							if (this.tbarSLDensity.Value > 100) {
								this.tbarSLDensity.Value = 100;
							}

							this.tbarSLDensity.Maximum = 100;

							//SI-600/BP-46
							this.chkSIPaperType.Visible = true;
							this.chkSLDivision.Checked = false;
							this.chkSLLastCut.Text = this.strMessage[144];
							this.grpSiPaper.Visible = true;
							this.grpSiPaper.Enabled = this.chkSIPaperType.Checked;

							this.chkSILabelNo.Visible = true;
							this.nudSILabelNo.Visible = this.chkSILabelNo.Checked;
						} else {
							this.tbarSLDensity.Maximum = 120;

							// SL-600/SL-CL2
							this.chkSIPaperType.Visible = false;
							// SL drivers without SIName keep the density maximum of 120, and their
							// last-cut text gets an extra suffix.
							this.chkSLLastCut.Text = this.strMessage[144] + "(Driver 3.63.2141C～)";
							this.grpSiPaper.Visible = false;

							this.chkSILabelNo.Visible = false;
							this.nudSILabelNo.Visible = false;
						}

						#endregion
					} else if (rpd.DriverName.IndexOf(SFName) > -1) {

						#region SF
						this.grpSF.Visible = true;
						this.grpSL.Visible = false;
						this.chkSLPitch.Visible = false;

						// 2010-08-11 専用USB 設定
						this.utabPage.Tabs["LocalSetting"].Visible = true;

						// For SF drivers with optLocalPrint_01 checked, the SF paper groups
						// replace the normal form-size group.
						if (this.optLocalPrint_01.Checked) {
							// SF-600 用帳票サイズ設定
							this.gbSFPaperSetting.Visible = true;
							this.gbSFApSetteing.Visible = true;
							// 帳票サイズ設定
							this.grpFormSize.Visible = false;
						}
						#endregion
					}

					//ポートのテスト(USB)
					if (this.sNowPrinterName.IndexOf("\\") < 0 && this.sNowPortName.IndexOf("USB") > -1) {
						this.btnPortTest.Visible = true;
						this.btnPort.Visible = true;
					} else {
						this.btnPortTest.Visible = false;
						this.btnPort.Visible = false;
					}
				} else {
					// プリンタの設定項目を隠す
					this.utabPage.Tabs["PrinterSetting"].Visible = false;
					this.chkSLPitch.Visible = false;

					//ポートのテスト
					this.btnPortTest.Visible = false;
					this.btnPort.Visible = false;
				}

				// SF-300、SF-300Lのドライバを利用している場合は、プロパティボタンの表示を変える
				if (clsOption.bNoDispProBtnSrSw) {
					// SF-600,SW-600,SW-610
					if (rpd.DriverName.IndexOf(SFName) > -1 || rpd.DriverName.IndexOf(SWName) > -1) {					
						this.btnProperty.Visible = false;
						this.lblSFMsg.Visible = true;

					} else {
						this.btnProperty.Visible = true;
					}
				} else {
					this.btnProperty.Visible = true;
				}

				// 2008-01-08 ネットワークプリンタの場合は、ジョブの削除を隠す
				if (this.sNowPrinterName.IndexOf("\\") < 0) {
					this.btnDelJob.Visible = true;
				} else {
					this.btnDelJob.Visible = false;
				}

				// ChklblPitch is evaluated again with the sNowDriverName just read.
				this.ChklblPitch();

				// 2011-01-08 プリンタ選択時に用紙情報の変更を行う
				if (this.cmbPaperName.Items.Count > 0) {
					// The paper combo handler is called directly so the paper information follows
					// the newly selected printer. It is skipped when the combo has no items.
					this.cmbPaperName_SelectedIndexChanged(sender, e);
				}
			}
			#endregion

		}
		/// <summary>
		/// プリンタダブルクリック
		/// </summary>
		private void lstPrinter_DoubleClick(object sender, System.EventArgs e)
		{
			// A double-click switches utabPage to the tab at index 1.
			this.utabPage.Tabs[1].Selected = true;
		}
		/// <summary>
		/// プリンター状態を表示とジョブ数を表示
		/// </summary>
		private void SetPrinterView(int iSetType, string sSelectName)
		{
			// iSetType selects the source. 0 lists installed printers whose driver name contains
			// TorvevexName, and 1 lists those whose driver name does not. 2 lists five fixed rows,
			// and 3 lists rows from the send settings. Afterwards sSelectName is reselected. Any
			// exception during filling shows strMessage[11] and leaves the list as far as it got.
			try
			{
				string strMsg = "";										// プリンタ状態メッセージ
				int iCnt = 0;											// プリンタ登録数
				bool bCk = false;										// 選択項目セット判断
				int iSel = 0;											// 選択項目セット番号

				// Types 0, 2 and 3 use strMessage[6] as the printer column header; any other type
				// uses strMessage[7].
				switch(iSetType)
				{
					case 0:
					case 2:
					case 3:
						Printer.Text = this.strMessage[6];
						break;
					default:
						// 2008-09-08 SL-500で追加
						Printer.Text = this.strMessage[7];
						break;
				}
										
				Job.Text = this.strMessage[132];

				lstPrinter.Refresh();
				// The list is cleared first, so row indices start at 0 and the ImageIndex
				// assignments below can address rows by position.
				lstPrinter.Items.Clear();

				if (iSetType == 2)
				{
					// Column 3 holds the number shown for each row. One array is reused, and each
					// Add builds its row from the array's contents at that moment.
					string[] drvlst = { " SL-400", "", "", "406" };
					lstPrinter.Items.Add(new ListViewItem(drvlst));
					lstPrinter.Items[0].ImageIndex = 0;

					drvlst[0] = " SI-600";
					drvlst[3] = "610";
					lstPrinter.Items.Add(new ListViewItem(drvlst));
					lstPrinter.Items[1].ImageIndex = 6;

					drvlst[0] = " SF-600";
					drvlst[3] = "600";
					lstPrinter.Items.Add(new ListViewItem(drvlst));
					lstPrinter.Items[2].ImageIndex = 1;					

					drvlst[0] = " SW";
					drvlst[3] = "400";
					lstPrinter.Items.Add(new ListViewItem(drvlst));
					lstPrinter.Items[3].ImageIndex = 2;

					drvlst[0] = " SW-600";
					drvlst[3] = "600";
					lstPrinter.Items.Add(new ListViewItem(drvlst));
					lstPrinter.Items[4].ImageIndex = 2;
				}
				else if (iSetType == 3)
				{

					Job.Text = this.strMessage[133];

					int i = 0;
					// Columns are 0 name, 1 port, 3 number, 4 baud, 5 to 8 serial settings and 9
					// IP. Column 2 is never written. The entry's position i picks the name.
					string[] drvlst = new string[10];
					foreach (clsSendCommand sndCmd in this.classMyPage.SendSettingsList)
					{
						// SendType 0 becomes a USB port with the port number, 2 becomes LPT1, and
						// 3 becomes LAN. Any other SendType is serial and gets COM plus the port
						// number, and only serial rows carry a baud value.
						if(sndCmd.SendType==0){
							drvlst[1] = "USB00"+ sndCmd.PortNo.ToString();
							drvlst[4] = "";
						}else if(sndCmd.SendType==2){
							drvlst[1] = "LPT1";
							drvlst[4] = "";
						}else if(sndCmd.SendType==3){
							drvlst[1] = "LAN";
							drvlst[4] = "";
						}else{
							drvlst[1] = "COM"+ sndCmd.PortNo.ToString();
							drvlst[4] = sndCmd.Baudorate.ToString();
						}

						// 2009-07-01 RFIDを追加
						drvlst[5] = sndCmd.DataBits.ToString();
						drvlst[6] = sndCmd.StopBits.ToString();
						drvlst[7] = sndCmd.Parity.ToString();
						drvlst[8] = sndCmd.Handshake.ToString();
						drvlst[9] = sndCmd.IPAdress;

						switch(i)
						{
							case 0:
								drvlst[0] = "SL-400(Command)";
								drvlst[3] = "406";
								break;
							case 2:
								drvlst[0] = "SI-600(Command)";
								drvlst[3] = "610";
								break;
							case 3:
								drvlst[0] = "DURA-SR";
								drvlst[3] = "400";
								break;
							case 4:
								drvlst[0] = "DURA-SRs";
								drvlst[3] = "400";
								break;
							case 5:
								drvlst[0] = "DURA-LP5320";
								drvlst[3] = "300";
								break;
							case 6:
								drvlst[0] = "DURA-LSP5300";
								drvlst[3] = "300";
								break;
							case 7:
								drvlst[0] = "DURA-LSP5310";
								drvlst[3] = "300";
								break;
							case 8:
								drvlst[0] = "DURA-R";
								drvlst[3] = "200";
								break;
							case 9:
								drvlst[0] = "DURA-SG";
								drvlst[3] = "193";
								break;
							case 10:
								drvlst[0] = "DURA-S";
								drvlst[3] = "200";
								break;
							case 11:
								drvlst[0] = "DURA-SR(RSS)";
								drvlst[3] = "400";
								break;
							case 12:
								drvlst[0] = "DURA-SRs(RSS)";
								drvlst[3] = "400";
								break;
						}

						// 2011-09-01 DURA-SG/DURA-SG等はインターフェイスボードを使用しかつ連続発行のみの為表示しない
						if(i > 1 || i == 0){
							lstPrinter.Items.Add(new ListViewItem(drvlst));
						}
						// Entry 1 is skipped here because it has no row. Entries 5 to 7 get icon
						// 5, entry 2 gets icon 6, and entries 3, 4 and 8 onward get icon 2.
						switch(i)
						{
							case 1:
								break;
							case 0:
								lstPrinter.Items[i].ImageIndex = 0;
								break;
							case 2:
								lstPrinter.Items[i-1].ImageIndex = 6;
								break;
							case 5:
							case 6:
							case 7:
								lstPrinter.Items[i-1].ImageIndex = 5;
								break;
							default:
								lstPrinter.Items[i-1].ImageIndex = 2;
								break;
						}						
						i++;
					}
				}
				else
				{
					bCk = false;

					// PrinterSettings.InstalledPrinters yields the Windows printer queue names;
					// driver, port, status, resolution and job count come from GetPrinterInf for
					// each one.
					foreach (string PrinterName in PrinterSettings.InstalledPrinters)
					{
						
						// 印刷情報取り出し
						clsRetPrinterData rpd = clsPrinter_Win.GetPrinterInf(PrinterName);

						// ドライバーネームでチェック
						if(iSetType==0 && rpd.DriverName.IndexOf(TorvevexName)>-1 || (iSetType==1 && rpd.DriverName.IndexOf(TorvevexName)<0)){
							bCk = true;
						}else{
							bCk = false;
						}

						if(bCk)
						{
							#region "プリンタ状態の設定"
							// プリンター状態の取得
							if(rpd.Offline){
								strMsg = strMessage[2];
							}else{
								strMsg = strMessage[3];
							}

							
							// The five columns are queue name, port, status text chosen from
							// rpd.Offline, resolution and job count.
							string[] drvlst = new string[5];
							drvlst[0] = PrinterName;
							drvlst[1] = rpd.PortName;
							drvlst[2] = strMsg;
							drvlst[3] = rpd.Dpi.ToString();
							drvlst[4] = rpd.JobCnt.ToString();
							
							lstPrinter.Items.Add(new ListViewItem(drvlst));
							
							// The icon follows the driver family. A driver outside the listed
							// families gets icon 3 for a network printer or 4 for a local one.
							if(rpd.DriverName.IndexOf(SLName)>-1){
								lstPrinter.Items[iCnt].ImageIndex = 0;
							}else if(rpd.DriverName.IndexOf(SIName)>-1 || rpd.DriverName.IndexOf(BPName)>-1){
								lstPrinter.Items[iCnt].ImageIndex = 6;
							}else if(rpd.DriverName.IndexOf(SFName)>-1){
								lstPrinter.Items[iCnt].ImageIndex = 1;
							}else if(rpd.DriverName.IndexOf(SWName)>-1){
								lstPrinter.Items[iCnt].ImageIndex = 2;
							}else{
								if(rpd.NetWork){
									lstPrinter.Items[iCnt].ImageIndex = 3;
								}else{
									lstPrinter.Items[iCnt].ImageIndex = 4;
								}
							}
							#endregion

							// iCnt counts only the rows actually added, so it always addresses the
							// row just added.
							iCnt++;
						}
					} // foreach
				}

				// 事前選択されていない場合プリンター一覧の最初の設定
				if(lstPrinter.Items.Count>0)
				{
					// Row 0 is selected first as the fallback. The first pass looks for
					// sSelectName. If that name is missing, the second pass uses the default
					// printer name from a new PrinterSettings. If neither is listed, row 0 stays
					// selected. Example: when the saved printer was removed, the default printer
					// is selected if it appears in the list.
					bCk = false;
					lstPrinter.Items[0].Selected = true;
					for (int j2 = 0; j2 < 2; j2++)
					{
						for (iSel = 0; iSel < lstPrinter.Items.Count; iSel++)
						{
							//プリンターリスト復帰
							if (lstPrinter.Items[iSel].Text == sSelectName)
							{
								lstPrinter.Items[0].Selected = false;	// 一行選択なので先に選んだ先頭行は外す（Mono は外さない）
								lstPrinter.Items[iSel].Selected = true;
								lstPrinter.Items[iSel].EnsureVisible();
								bCk = true;
								break;
							}
						}
						if (bCk) break;

						if (!bCk)
						{
							// 選択プリンタが見つからない場合は既定のプリンタで再検索
							PrinterSettings settings = new PrinterSettings();
                            sSelectName = settings.PrinterName;
						}

					}
				}
			}
			// メッセージ内にプリンタが見つからない
			catch{
				MessageBox.Show(this, strMessage[11], "Label Studio .NET", MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// リスト更新
		/// </summary>
		private void btnUpdate_Click(object sender, System.EventArgs e)
		{
			// プリンター一覧のクリア
			if(lstPrinter.Items.Count==0){
				// An empty list only shows a warning chosen by the printer type and returns
				// without rebuilding.
				if(this.optPriType_1.Checked){
					MessageBox.Show(this, strMessage[8], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}else if(this.optPriType_5.Checked){
					MessageBox.Show(this, "TEC " + strMessage[9], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}else{
					MessageBox.Show(this, strMessage[9], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				return;
			}

			int iType = 0;

			// The option buttons map to SetPrinterView types 0 to 4 in order, with 4 used when
			// none of the first four is checked.
			if(this.optPriType_1.Checked){
				iType = 0;
			}else if(this.optPriType_2.Checked){
				iType = 1;
			}else if(this.optPriType_3.Checked){
				iType = 2;
			}else if(this.optPriType_4.Checked){
				iType = 3;
			}else{
				iType = 4;
			}

			// プリンター一覧の更新
			this.SetPrinterView(iType, this.sNowPrinterName);
		}

		private void chkSLPitch_CheckedChanged(object sender, System.EventArgs e)
		{
			#region "ラベルのピッチ"
			// ラベルのピッチ変更
			if(chkSLPitch.Checked == false){
				if(MessageBox.Show(this, strMessage[0], "Label Studio .NET",
					MessageBoxButtons.OKCancel,MessageBoxIcon.Question)==DialogResult.Cancel){
					chkSLPitch.Checked = true;
				}
			}else{
				// 回転無
				if(this.optPriType_1.Checked==true && this.optPrintOrientation1.Checked==true){
					// 行跳びを文字列長と比較し文字列長より小さな値の場合は行跳びを文字列長に変更する
					if(numLblWidth.Value>nudLabelPitch.Value){
						nudLabelPitch.Value = numLblWidth.Value;
					}
				}else{
					// 行跳びを文字列長と比較し文字列長より小さな値の場合は行跳びを文字列長に変更する
					if(numLblHeight.Value>nudLabelPitch.Value){
						nudLabelPitch.Value = numLblHeight.Value;
					}
				}
			}
			#endregion

			// ラベルピッチ設定
			this.ChklblPitch();
		}
		#region "ラベルのピッチ設定"
		/// <summary>
		/// ラベルのピッチ設定
		/// </summary>
		private void ChklblPitch()
		{
			// The error message starts hidden and is shown again only at the end, when pitch is
			// checked for a matching printer name.
			this.lblErrPitchMsg.Visible = false;

			#region "行跳び"
			// 行跳び チェック
			if((this.chkSLPitch.Checked &&
					(
						(this.optPriType_3.Checked && (this.sNowPrinterName.IndexOf(SLName)>-1 || this.sNowPrinterName.IndexOf(SIName)>-1)) ||
						(this.optPriType_1.Checked && (this.sNowDriverName.IndexOf(SLName)>-1 || this.sNowDriverName.IndexOf(SIName)>-1)) ||
						(this.optPriType_4.Checked && (this.sNowPrinterName.IndexOf(SLName)>-1 || this.sNowPrinterName.IndexOf(SIName)>-1 || this.sNowPrinterName.IndexOf("BP46")>-1))//BP45 2017.01.23
					))
                    ||
					(this.optPriType_4.Checked && this.iNowPrinterSelect>2) ||		//RFIDプリンター選択でSE機能の場合は表示する(思わぬトラブル回避の為)				
					(this.optLocalPrint_01.Checked && this.optPriType_1.Checked && this.sNowDriverName.IndexOf(SFName)>-1)
				)
			{
				this.lblcolon_Pitch.Visible = true;
				this.lblPitch.Visible = true;
				this.nudLabelPitch.Visible = true;
				this.lblUnit_07.Visible = true;

				// The picture is chosen by label type and language. Fixed labels use images 3 to 5
				// with pitch and 0 to 2 without. Continuous paper uses 8 to 10 with pitch, and
				// without pitch uses 7 for English and 6 otherwise. In the other cases, a language
				// code outside the three tested leaves the picture unchanged.
				if(this.optLSizeType_1.Checked){
					if(clsOption.LangCode==enLangCode.Chinese){
						this.picLabelSize.Image = this.imageListLSize.Images[3];
					}else if(clsOption.LangCode==enLangCode.English){
						this.picLabelSize.Image = this.imageListLSize.Images[4];
					}else if((int)clsOption.LangCode==0){
						this.picLabelSize.Image = this.imageListLSize.Images[5];
					}
				}else{
					if(clsOption.LangCode==enLangCode.Chinese){
						this.picLabelSize.Image = this.imageListLSize.Images[8];
					}else if(clsOption.LangCode==enLangCode.English){
						this.picLabelSize.Image = this.imageListLSize.Images[9];
					}else if((int)clsOption.LangCode==0){
						this.picLabelSize.Image = this.imageListLSize.Images[10];
					}
				}
			}else{
				this.lblcolon_Pitch.Visible = false;
				this.lblPitch.Visible = false;
				this.nudLabelPitch.Visible = false;
				this.lblUnit_07.Visible = false;

				if(this.optLSizeType_1.Checked){
					if(clsOption.LangCode==enLangCode.Chinese){
						this.picLabelSize.Image = this.imageListLSize.Images[0];
					}else if(clsOption.LangCode==enLangCode.English){
						this.picLabelSize.Image = this.imageListLSize.Images[1];
					}else if((int)clsOption.LangCode==0){
						this.picLabelSize.Image = this.imageListLSize.Images[2];
					}
				}else{
					// 2010-07-26 中国語対応
					if(clsOption.LangCode==enLangCode.English){
						this.picLabelSize.Image = this.imageListLSize.Images[7];
					}else{
						this.picLabelSize.Image = this.imageListLSize.Images[6];
					}
				}
			}
			#endregion

			// 2018.04.03 定形ラベル or 連続用紙
			if(this.optLSizeType_1.Checked){
				// 定型ラベルの場合は縦表示する
				this.lblWidth_3.Text = this.strMessage[138];
				this.lblLength_3.Visible = true;
				this.lblUnit_06.Visible = true;
				this.label13.Visible = true;
				this.numLblHeight.Visible = true;
			}else{
				// 連続用紙の場合は高さ表示不可(グレーアウト)
				// Label Height/Width
				this.lblWidth_3.Text = this.strMessage[139];
				this.lblLength_3.Visible = false;
				this.lblUnit_06.Visible = false;
				this.label13.Visible = false;
				this.numLblHeight.Visible = false;
			}

			
			// 2009-01-14 SL-420/500の場合
			if(	(this.optPriType_1.Checked==true && (this.sNowPrinterName.IndexOf(SLName)>-1 || this.sNowPrinterName.IndexOf(SIName)>-1))
					||
				(this.optPriType_3.Checked==true && (this.sNowPrinterName.IndexOf(SLName)>-1 || this.sNowPrinterName.IndexOf(SIName)>-1))
					||
				(this.optPriType_4.Checked==true && (this.sNowPrinterName.IndexOf(SLName)>-1 || this.sNowPrinterName.IndexOf(SIName)>-1))
					){
				// SetPitchMsg is called after the message label is made visible, and fills in its
				// content.
				if(this.chkSLPitch.Checked == true){
					this.lblErrPitchMsg.Visible = true;	// SL 180ドット限界のメッセージ
					this.SetPitchMsg();
				}
			}
		}
		#endregion

		/// <summary>
		/// ロールペーパー(連続)ラベルの横
		/// </summary>
		private void numLblCntLength_ValueChanged(object sender, System.EventArgs e)
		{
			// ロールペーパー(連続)ラベルの横
			this.ChkPosiSpace();
			
			// プレビュー表示中に値が変わったら他装
			if(bPreviewStart){
				// The preview repaints only while bPreviewStart is set, so value changes before
				// the preview starts cost no drawing.
				piPreview.Refresh();
			}
		}
		/// <summary>
		/// ロールペーパー（連続）ラベルの縦
		/// </summary>
		private void numLblCntSide_ValueChanged(object sender, System.EventArgs e)
		{
			// ロールペーパー（連続）ラベルの縦
			this.ChkPosiSpace();

			// Same as the other size handler: repaint only while the preview is running.
			if(bPreviewStart){
				piPreview.Refresh();
			}
		}
		#endregion
	}
}
