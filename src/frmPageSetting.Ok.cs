using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using System.Drawing.Printing;
using Microsoft.Win32;
using Infragistics.Win.UltraWinTabControl;
namespace New_Studio
{
	internal partial class frmPageSetting : System.Windows.Forms.Form
	{

	#region " Static関数・変数・定数"

    /// <summary>
    /// The OK button first acts as "next": from the first tab it moves to the second, from the
    /// second to the third if that tab is visible, and from the third to the fifth if that tab is
    /// visible. Validation and saving run only when none of these moves apply.
    /// </summary>
    private void cmdOk_Click(object sender, System.EventArgs e) {
				bool bWindows = false;

				if (classMyPage.PrinterType == enPrinterType.Windows) {
					bWindows = true;
				}

				//確認
				if (utabPage.Tabs[0].Selected) {
					//1ページ目で確定したら
					utabPage.Tabs[1].Selected = true;
					return;
				} else if (utabPage.Tabs[1].Selected && utabPage.Tabs[2].Visible) {
					//2ページ目で確定したら
					utabPage.Tabs[2].Selected = true;
					return;
				} else if (utabPage.Tabs[2].Selected && utabPage.Tabs[4].Visible) {
					//3ページ目で確定したら
					utabPage.Tabs[4].Selected = true;
					return;
				}

				// This printer info is fetched before any setting changes. It is reused by the
				// Windows driver registry step further down and is only fetched again when its
				// driver name is empty.
				clsRetPrinterData ret = clsPrinter_Win.GetPrinterInf(sNowPrinterName);

				//■SL7の通常モード時のバッチカットが有効な時は注釈表示して戻す
				if (ret.DriverName.IndexOf(SLName) > -1 || ret.DriverName.IndexOf(SIName) > -1) {
					// For these drivers, batch cut is accepted only with exactly one label down
					// the page. Any other count shows the warning and leaves the dialog open with
					// nothing saved.
					if (chkSLBatchCut.Checked && numLblCntLength.Value != 1) {
						MessageBox.Show(this, strMessage[12], "Label Studio .NET", 
							MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return; 
					}
				//SFの縦送りは不可
				} else if (ret.DriverName.IndexOf(SFName) > -1) {
					// The same one-label-down rule applies to batch cut on this driver.
					if (chkSFBatchCut.Checked && numLblCntLength.Value !=  1)  { 
						MessageBox.Show(this, strMessage[12], "Label Studio .NET", 
							MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return; 
					}
				}

				//RCLのユーザー設定欄の変更確認
				if (classMyPage.PrinterType != enPrinterType.Windows) {

					bool bUser = false ;

					//RCLで使えるタイプの確定
					if (classMyPage.PrinterType == enPrinterType.RCL && 
							(classMyPage.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_R ||
							 classMyPage.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR_RSS ||
							 classMyPage.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SRs ||
							 classMyPage.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SRs_RSS ||
							 classMyPage.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_LP5320 ||
							 classMyPage.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_LSP5300 ||
							 classMyPage.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_LSP5310)
						) {
						// The user setting checkbox counts only for these RCL types. For every
						// other type it is treated as off, so the comparison below matches what is
						// stored further down.
						bUser = chkRclUseAllCtrl.Checked ;
					}else {
						bUser = false ;
					}

					// Turning the user setting on or off clears every numbering setting in the
					// parts list, so the user has to confirm it. Cancel aborts the whole save.
					if (bUser != classMyPage.Printer_Com_Rcl.UseAllCtrl) {
						if( MessageBox.Show(this, "\"" + strMessage[134] + "\"" + strMessage[135] + "\r\n" + strMessage[136] ,"Label Studio .NET",
							MessageBoxButtons.OKCancel, MessageBoxIcon.Question)== DialogResult.OK)
						{
							clsPartsListFunc.ClearAllNumSetting(clsPartsListFunc.RefPartsList);
						}else {
							return ;
						}
					}
				}
				

				// For the square label size type, the height is forced to equal the width before
				// the pitch check below runs.
				if (optLSizeType_2.Checked) {
					numLblHeight.Value = numLblWidth.Value;
				}
                //ラベルサイズとラベル間隔の確認
				if ((chkSLPitch.Checked && (optPriType_3.Checked && (sNowPrinterName.IndexOf(SLName) > -1 || sNowPrinterName.IndexOf(SIName) > -1) || optPriType_1.Checked && (sNowDriverName.IndexOf(SLName) > -1 || sNowDriverName.IndexOf(SIName) > -1))) || 
					(optLocalPrint_01.Checked && optPriType_1.Checked && sNowDriverName.IndexOf(SFName) > -1 || chkSLPitch.Checked && optPriType_4.Checked)) {

					//■幅のチェック
					if (optPriType_1.Checked && optPrintOrientation1.Checked) {//Windows && 直向き
						// With Windows printing in upright orientation the label runs widthwise,
						// so the width is compared with the pitch. Every other case compares the
						// height. A label longer than the pitch sends the user back to the second
						// tab with focus on the pitch.
						if (numLblWidth.Value > nudLabelPitch.Value) {
							MessageBox.Show(this, strMessage[30], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							utabPage.Tabs[1].Selected = true;
							nudLabelPitch.Focus();
						return;
					}
				}else {
						if (numLblHeight.Value > nudLabelPitch.Value) {
						MessageBox.Show(this, strMessage[30], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						utabPage.Tabs[1].Selected = true;
						nudLabelPitch.Focus();
							return;
						}
					}
				}

				//選択された用紙に設定を書き込む
				PutComboPaperSize(sNowPaperName, iNowPaperNo);

				// *** 作成タイプ ***
				if (optPriType_1.Checked)
				{		//WindowsPrint
						classMyPage.SelectPriType = enSelectPriType.DURAWin;
									classMyPage.PrinterType = enPrinterType.Windows;
				} else if (optPriType_4.Checked)
				{		//▼=====ダイレクト発行時
						classMyPage.SelectPriType = enSelectPriType.Command;	//コマンド
						if (lstPrinter.Items.Count > 0)
						{
							// Printer list indexes 0 to 2 are the first printer family's types.
							// Indexes from 3 on are RCL types shifted by 3, so index 5 becomes
							// RclPriType 2.
							var enIshi = iNowPrinterSelect;
							if (enIshi < 3)
							{
									classMyPage.PrinterType = enPrinterType.Com_Ishida;
									classMyPage.Printer_Com_Ishida.IshidaPriType = (enIshidaPriType)enIshi;
							} else {
									classMyPage.PrinterType = enPrinterType.RCL;
									classMyPage.Printer_Com_Rcl.RclPriType = (enRclPriType)(enIshi - 3);
							}
						}
				} else if (optPriType_2.Checked) {		//他メーカー印刷

					classMyPage.SelectPriType = enSelectPriType.OtherWin ;
					classMyPage.PrinterType = enPrinterType.Windows;
             
                    }
                else if (optPriType_5.Checked) {        //TEC印刷
                    classMyPage.SelectPriType = enSelectPriType.TECWin ;
                    classMyPage.PrinterType = enPrinterType.Windows;
             
                }
                else
				{		//レイアウトのみ
						classMyPage.SelectPriType = enSelectPriType.FormatOnly;
						classMyPage.PrinterType = enPrinterType.Windows;
				}

				// *** プリンタ名 ***取り出し
				classMyPage.PrinterName = sNowPrinterName;
				// In edit mode a printer row must be selected, because SelectedItems[0] is read
				// directly. Column 3 holds the DPI and column 1 holds the port.
				if (iPageFlg == 0)
				{
					//▼=====編集モード
					var iIndex = lstPrinter.SelectedItems[0];
					classMyPage.PrinterDPI = clsTools.Parse_int(iIndex.SubItems[3].Text);	//プリンタ毎のDPI
					classMyPage.PortName = iIndex.SubItems[1].Text;									//プリンタ毎のポート
					if (utabPage.Tabs["PrinterSetting"].Visible)
					{
							classMyPage.Printer_Win.FunctionUse = true;
					}else{
							classMyPage.Printer_Win.FunctionUse = false;
					}
				}

				if (clsOption.UnitCode == 0)
				{		//単位code取り出し
						//MM単位　：　ML,LH,PosiT,PosiL,LblPitch,PossiSpace_TB, PosiSpace_LR
						classMyPage.LblWidth = clsTools.MPComv_ScrF((float)numLblWidth.Value);
						classMyPage.LblHeight = clsTools.MPComv_ScrF((float)numLblHeight.Value);
						if (chkUserPaperSize.Checked)
						{
								classMyPage.UserPaperWidth = clsTools.MPComv_ScrF((float)numPaperWidth.Value);
								classMyPage.UserPaperHeight = clsTools.MPComv_ScrF((float)numPaperHeight.Value);
						}else{
								classMyPage.UserPaperWidth = clsTools.MPComv_ScrF(clsTools.Parse_float(txtLblWidth.Text));
								classMyPage.UserPaperHeight = clsTools.MPComv_ScrF(clsTools.Parse_float(txtLblHeight.Text));
						}
						classMyPage.Position_T = clsTools.MPComv_ScrF((float)numPosiTop.Value);
						classMyPage.Position_L = clsTools.MPComv_ScrF((float)numPosiLeft.Value);
						classMyPage.PosiSpace_TB = clsTools.MPComv_ScrF((float)numPosiSpaceTB.Value);
						classMyPage.PosiSpace_LR = clsTools.MPComv_ScrF((float)numPosiSpaceLR.Value);
						classMyPage.LblPitch = clsTools.MPComv_ScrF((float)nudLabelPitch.Value);
						// SLPitch is kept in tenths of a millimetre, so a 25.4 mm pitch is stored
						// as 254.
						classMyPage.Printer_Win.SLPitch = (int)(nudLabelPitch.Value * 10);
					}else{
						//INCH単位　： ML,LH,PosiT,PosiL,LblPitch,PossiSpace_TB・・・PosiSpaceLR小数2"
						classMyPage.LblWidth = clsTools.IPComv_ScrF((float)numLblWidth.Value);
						classMyPage.LblHeight = clsTools.IPComv_ScrF((float)numLblHeight.Value);
						if (chkUserPaperSize.Checked)
						{
								classMyPage.UserPaperWidth = clsTools.IPComv_ScrF((float)numPaperWidth.Value);
								classMyPage.UserPaperHeight = clsTools.IPComv_ScrF((float)numPaperHeight.Value);
						}else{
								classMyPage.UserPaperWidth = clsTools.IPComv_ScrF(clsTools.Parse_float(txtLblWidth.Text));
								classMyPage.UserPaperHeight = clsTools.IPComv_ScrF(clsTools.Parse_float(txtLblHeight.Text));
						}

						classMyPage.Position_T = clsTools.IPComv_ScrF((float)numPosiTop.Value);
						classMyPage.Position_L = clsTools.IPComv_ScrF((float)numPosiLeft.Value);
						classMyPage.PosiSpace_TB = clsTools.IPComv_ScrF((float)numPosiSpaceTB.Value);
						classMyPage.PosiSpace_LR = clsTools.IPComv_ScrF((float)numPosiSpaceLR.Value);
						classMyPage.LblPitch = clsTools.IPComv_ScrF((float)nudLabelPitch.Value);
						// In inch mode the pitch is first converted to millimetres and then
						// multiplied by 10, so SLPitch stays in tenths of a millimetre whatever
						// the unit setting is.
						classMyPage.Printer_Win.SLPitch = (int)(clsTools.IMComv_Scr((float)nudLabelPitch.Value) * 10f);
					}

					if (optLSizeType_1.Checked)
					{
							classMyPage.LabelSizeType = 0;	//LabelSize
					}else{
							classMyPage.LabelSizeType = 1;
					}

					if (optLRPrint_01.Checked) {
						classMyPage.LRPrintFlg = 0;
					}else{
						classMyPage.LRPrintFlg = 1;
					}

					classMyPage.UseUserPaper = chkUserPaperSize.Checked;
					classMyPage.LblCnt_Y = (int)numLblCntLength.Value;
					classMyPage.LblCnt_X = (int)numLblCntSide.Value;
					if (optPrintOrientation0.Checked) {
						classMyPage.Orientation = 0;
					}else{
						classMyPage.Orientation = 1;
					}
					classMyPage.Reversal = chk180.Checked;
				classMyPage.UseLabelSpace = chkLabelSpace.Checked;
				classMyPage.LabelSpace = sLabelSpace;
				classMyPage.UseSRLogoSize = chkSRLogoSize.Checked;

					if (classMyPage.PrinterType == enPrinterType.Windows)
					{
							//選択プリンタ共通の情報
							ret = clsPrinter_Win.GetPrinterInf(sNowPrinterName);
							classMyPage.Printer_Win.DriverName = ret.DriverName;
							classMyPage.Printer_Win.PaperName = cmbPaperName.Text;
							classMyPage.Printer_Win.PaperNo = clsTools.Parse_int(txtPaperNum.Text);

							//****オフラインチェック追加*
							classMyPage.Printer_Win.OfflineChk = chkOfflineChk.Checked;
							//****ジョブチェック追加*
							classMyPage.Printer_Win.JobChk = chkJobChk.Checked;
							classMyPage.Printer_Win.JobChkCnt = (int)numJobChkCnt.Value;

							//▼SLの送信コマンド
							if (lblPrinter_PSet.Text.IndexOf(SLName) > -1 || lblPrinter_PSet.Text.IndexOf(SIName) > -1) {
								if (classMyPage.PortName.IndexOf("USB") > -1)
								{
										classMyPage.SendCommand.SendType = 0;
										// The port number is whatever follows the prefix, so
										// "USB3" gives port 3 and "COM2" gives port 2. A port
										// named with neither prefix leaves the send command
										// unchanged.
										classMyPage.SendCommand.PortNo = clsTools.Parse_int(classMyPage.PortName.Replace("USB", ""));
								}else if(classMyPage.PortName.IndexOf("COM") > -1)
								{
									classMyPage.SendCommand.SendType = 1;
									classMyPage.SendCommand.PortNo = clsTools.Parse_int(classMyPage.PortName.Replace("COM", ""));
								}
							}
					}

							//****印字終了有効
							if (lblPrinter_PSet.Text.IndexOf(SFName) > -1) {
								classMyPage.Printer_Win.PriEndChk = chkSFPriEnd.Checked;	//SF
							}else if (lblPrinter_PSet.Text.IndexOf(SLName) > -1 || lblPrinter_PSet.Text.IndexOf(SIName) > -1) {
								classMyPage.Printer_Win.PriEndChk = chkSLPriEnd.Checked;	//SL
							}else{
								classMyPage.Printer_Win.PriEndChk = false;				//Windows
							}


						     	// ===== SF2発行で使う機能 =====
									classMyPage.Printer_Win.SFBatchCutChk = chkSFBatchCut.Checked;
									classMyPage.Printer_Win.SFBatchCut = (int)nudSFBatchCutCnt.Value;
									classMyPage.Printer_Win.SFLastCut = chkSFLastCut.Checked;
									classMyPage.Printer_Win.SFPrintNoCut = chkNoPrintCut.Checked;

									// ===== SL3/SL5/SL7/SIで使う機能 =====
									classMyPage.Printer_Win.SLPitchChk = chkSLPitch.Checked;
									classMyPage.Printer_Win.SLSpeedChk = chkSLSpeed.Checked;
									classMyPage.Printer_Win.SLSpeed = tbarSLSpeed.Value;
									classMyPage.Printer_Win.SLDensityChk = chkSLDensity.Checked;
									classMyPage.Printer_Win.SLDensity = tbarSLDensity.Value;
									classMyPage.Printer_Win.SLPeelPosiChk = chkSLPeelPosi.Checked;
									classMyPage.Printer_Win.SLPeelPosi = tbarSLPeelPosi.Value;
									classMyPage.Printer_Win.SICutPosiChk = chkSICutPosi.Checked;
									classMyPage.Printer_Win.SICutPosi = tbarSICutPosi.Value;
									classMyPage.Printer_Win.SITOffPosiChk = chkSITOffPosi.Checked;
									classMyPage.Printer_Win.SITOffPosi = tbarSITOffPosi.Value;
									classMyPage.Printer_Win.SLBatchCutChk = chkSLBatchCut.Checked;
									classMyPage.Printer_Win.SLBatchCut = (int)nudSLBatchCutCnt.Value;
									classMyPage.Printer_Win.SLLastCut = chkSLLastCut.Checked;
									classMyPage.Printer_Win.SLUseHakuriChk = chkSLHakuri.Checked;
									classMyPage.Printer_Win.UseSISundouChk = chkUseSISundou.Checked;
									classMyPage.Printer_Win.SISundou = tbarSISundou.Value;
									// The combo box index starts at 0 but the count starts at 1,
									// so the first item means one time.
									classMyPage.Printer_Win.SISundouTimes = cmbSISundouTimes.SelectedIndex + 1;
									classMyPage.Printer_Win.UseSITOffTimeChk = chkSITOffTime.Checked;
									classMyPage.Printer_Win.SITOffTime = (int)nudSITOffTime.Value;
									classMyPage.Printer_Win.UseSILabelNoChk = chkSILabelNo.Checked;
									classMyPage.Printer_Win.SILabelNo = (int)nudSILabelNo.Value;
									classMyPage.Printer_Win.UseSIMirror = chkSIMirror.Checked;
									// SI10:ギャップセンサー有無
									classMyPage.Printer_Win.SIInterval = (float)nudSIInterval.Value;
									classMyPage.Printer_Win.UseSIInterval = chkSIInterval.Checked;

									// SL-5900 処理区分 原反分割
									if (iPageFlg != 1) {
										if (chkSLDivision.Visible) {
											classMyPage.Printer_Win.SLDivisionChk = chkSLDivision.Checked;
											classMyPage.Printer_Win.SLDivision = cmbSLDivision.SelectedIndex;
										}else{
											classMyPage.Printer_Win.SLDivisionChk = false;
											classMyPage.Printer_Win.SLDivision = 0;
										}

									// ===== SI10で使う機能 =====
									if (lblPrinter_PSet.Text.IndexOf(SIName) > -1) {
											classMyPage.Printer_Win.SIPaperInkType = chkSIPaperType.Checked;
              // Combo indexes 0 to 6 are stored as they are, and the last item is always stored as
              // 7. Any index in between is stored one higher. With 10 items, index 7 gives 8 and
              // index 9 gives 7.
              if (cmbSIPaperInk.SelectedIndex < 7) {
                  classMyPage.Printer_Win.SIPaperInk = cmbSIPaperInk.SelectedIndex;
              }else if (cmbSIPaperInk.SelectedIndex == (cmbSIPaperInk.Items.Count-1)) {
                  classMyPage.Printer_Win.SIPaperInk = 7;
              }else{
                  classMyPage.Printer_Win.SIPaperInk = cmbSIPaperInk.SelectedIndex + 1;
              }
              classMyPage.Printer_Win.SILabelRibbon = cmbSILabelRibbon.SelectedIndex;
									classMyPage.Printer_Win.SIDivision = cmbSIDivision.SelectedIndex;
							}else{
									classMyPage.Printer_Win.SIPaperInkType = false;
									classMyPage.Printer_Win.SIPaperInk = 0;
									classMyPage.Printer_Win.SILabelRibbon = 0;
									// When the printer is not an SI model, paper, ink and ribbon
									// are reset to 0, but the division setting is still taken from
									// its combo box.
									classMyPage.Printer_Win.SIDivision = cmbSIDivision.SelectedIndex;
							}
					}
						classMyPage.Printer_Win.SLJobDivision = chkSLJobDivision.Checked;
						classMyPage.Printer_Win.SLUseStatusChk = chkSLUseStatusChk.Checked;
						classMyPage.Printer_Win.CopyPrint = chkCopyPrint.Checked;
					classMyPage.Printer_Win.SLSIPauseCancel= chkSLSIPause.Checked;

					// ===== SF2/SF2R専用機能 =====
						if (optLocalPrint_01.Checked){
								classMyPage.Printer_Win.SFAppCtrlMode = true;
						}else{
								classMyPage.Printer_Win.SFAppCtrlMode = false;
						}
						classMyPage.Printer_Win.SFPSensorType = cmbSFSensor.SelectedIndex;
						classMyPage.Printer_Win.SFPHansoMode = cmbSFPHanso.SelectedIndex;
						classMyPage.Printer_Win.SFZaishitsu = cmbSFInk.SelectedIndex;
					classMyPage.Printer_Win.SFSpeed = sbSFSpeed.Value;
					classMyPage.Printer_Win.SFEnergy = sbSFEnergy.Value;
						classMyPage.Printer_Win.SFUseTOff = chkSFTOff.Checked;
						classMyPage.Printer_Win.SFTOffTime = (float)nudSFTOff.Value;
						classMyPage.Printer_Win.SFHakuri = (float)nudSFHakuri.Value;
						classMyPage.Printer_Win.SFUseStatusChk = chkSFUseStatusChk.Checked;	//追加 SF2でステータスチェックを有効にする
						classMyPage.Printer_Win.SFUseSendPause = chkSendPause.Checked;		//追加 SF2で一時停止を有効にする

					//最後に追加したバーコードリーダー機能
				classMyPage.BarRead = chkBarReadSetting.Checked;
				// The reader port is the number left after "COM" is removed, so "COM4" gives 4.
				// The same number becomes the reader's serial port number below.
				classMyPage.BarReadPortNo = clsTools.Parse_int(cmbBarReadPort.Text.Replace("COM", ""));
				classMyPage.BarReadVoidCnt = clsTools.Parse_int(cmbBarReadVoid.Text);
				classMyPage.BarReadWaitTime = (int)nudBarRaedWait.Value;
				classMyPage.BarReadWaitTime_First = (int)nudBarRaedWait_1.Value;
				classMyPage.BarReaderType = cmbReaderType.SelectedIndex;
				classMyPage.BarReadTrigger = clsTools.TextToCtrl(txtReaderTri.Text);
				classMyPage.BarReadTimeOut = (int)nudReadTimeOut.Value;

				//複数コード読み取り
				classMyPage.BarReadUseMulti = chkReaderMal.Checked;
				classMyPage.BarReadUseMulti2 = chkReaderMal2.Checked;
				classMyPage.BarReadUseMulti3 = chkReaderMal3.Checked;
				classMyPage.BarReadITFKeta = (int)nudITFKeta.Value;
				// Eleven values are stored as one comma-separated string in the fixed order 00 to
				// 10. Readers of this string depend on that order.
				classMyPage.BarReadMulti = this.nudReaderMulti_00.Value + "," + this.nudReaderMulti_01.Value + "," +
					nudReaderMulti_02.Value + "," + nudReaderMulti_03.Value + "," + nudReaderMulti_04.Value + "," + nudReaderMulti_05.Value + "," +
					nudReaderMulti_06.Value + "," + nudReaderMulti_07.Value + "," + nudReaderMulti_08.Value + "," + nudReaderMulti_09.Value + "," +
					nudReaderMulti_10.Value;

				// The code type is a bit mask built up from 0. Each checked box adds its own power
				// of two, so QR code plus Code128 gives 1 + 4 = 5.
				classMyPage.BarReadCodeType = 0;
					//	CodeType= 1 QRCode 
					//			2 JanCode 
					//			4 Code128 
					//			8 NWCCODE 
					//			16 Code39 
					//			32 拡張Code39 
					//			64 Codabar 
					//			128 MicroPDF 
					//			256 PDF417 
					//			512 ITF14 
					//			1024 CodaOne 
					if (this.chkReadBar_00.Checked){classMyPage.BarReadCodeType += 1;}		//QRCode
					if (this.chkReadBar_01.Checked){classMyPage.BarReadCodeType += 2;}		//JAN
					if (this.chkReadBar_02.Checked){classMyPage.BarReadCodeType += 4;}		//CODE128
					if (this.chkReadBar_03.Checked){classMyPage.BarReadCodeType += 8;}		//NW7
					if (this.chkReadBar_04.Checked){classMyPage.BarReadCodeType += 16;}	//CODE39
					if (this.chkReadBar_05.Checked){classMyPage.BarReadCodeType += 32;}	//拡張CODE39
					if (this.chkReadBar_06.Checked){classMyPage.BarReadCodeType += 64;}	//CODABAR
					if (this.chkReadBar_07.Checked){classMyPage.BarReadCodeType += 128;}	//MicroPDF
					if (this.chkReadBar_08.Checked){classMyPage.BarReadCodeType += 256;}	//PDF417
					if (this.chkReadBar_09.Checked){classMyPage.BarReadCodeType += 512;}	//ITF-14
					if (this.chkReadBar_10.Checked){classMyPage.BarReadCodeType += 1024;}	//CODAONE

					classMyPage.UseBarMultiRead = this.chkRerderLoop.Checked;
				classMyPage.BarMultiReadCnt = (int)this.nudReaderCnt.Value;

				// The reader tab shown now is written back from the screen into its setting object
				// first. Otherwise edits on that tab would be lost. Tab numbers start at 1, so the
				// list index is one lower.
				if (iBarReadTabNo > 0)
				{
						var stuArea = (clsBarReadSetting)arMultiReaderSetting[iBarReadTabNo - 1];
						SetReaderSettingScr(stuArea);
				}

				//1番の設定を据え置きにする
				var stuArea_1st = (clsBarReadSetting)arMultiReaderSetting[0];
				classMyPage.BarReadArea_L = stuArea_1st.BarReadArea_L;
				classMyPage.BarReadArea_T = stuArea_1st.BarReadArea_T;
				classMyPage.BarReadArea_R = stuArea_1st.BarReadArea_R;
				classMyPage.BarReadArea_B = stuArea_1st.BarReadArea_B;
				classMyPage.MultiReaderSetting = arMultiReaderSetting;
				classMyPage.SendCommand_Reader.Baudorate = clsTools.Parse_int(cmbBaudrate_R.Text);
				classMyPage.SendCommand_Reader.StopBits = clsTools.Parse_int(cmbStopBits_R.Text);
				classMyPage.SendCommand_Reader.Handshake = cmbFlowCtrl_R.SelectedIndex;
				classMyPage.SendCommand_Reader.DataBits = clsTools.Parse_int(cmbDataBits_R.Text);
				classMyPage.SendCommand_Reader.Parity = cmbParity_R.SelectedIndex;
				classMyPage.SendCommand_Reader.PortNo = classMyPage.BarReadPortNo;

				//ISHIDAプリンタの設定---▼
					//RCL
					classMyPage.Printer_Com_Rcl.Reprint = chkRclReprint.Checked;
					classMyPage.Printer_Com_Rcl.PauseOff = chkRclPauseOff.Checked;
					classMyPage.Printer_Com_Rcl.RevNum = chkRclRevNum.Checked;
					classMyPage.Printer_Com_Rcl.BarHalf = chkRclBarHalf.Checked;
				//全機能付きのタイプの処理
				if (classMyPage.PrinterType == enPrinterType.RCL && 
						(classMyPage.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_R ||
							classMyPage.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR_RSS ||
							classMyPage.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SRs ||
							classMyPage.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SRs_RSS ||
							classMyPage.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_LP5320 ||
							classMyPage.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_LSP5300 ||
							classMyPage.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_LSP5310)
				){
						// This must use the same type list as the confirmation check above.
						// Otherwise the stored flag and the confirmed flag could differ.
						classMyPage.Printer_Com_Rcl.UseAllCtrl = chkRclUseAllCtrl.Checked;
				}else {
						classMyPage.Printer_Com_Rcl.UseAllCtrl = false;
				}
				classMyPage.Printer_Com_Rcl.UseSoftCounter = this.chkUseRclSoftCounter.Checked;
					//カッター
					if (optRclCutter_1.Checked) {
							classMyPage.Printer_Com_Rcl.Cutter = 0;
					}else if (optRclCutter_2.Checked) {
							classMyPage.Printer_Com_Rcl.Cutter = 1;
					}else if (optRclCutter_3.Checked) {
							classMyPage.Printer_Com_Rcl.Cutter = 2;
					}else if (optRclCutter_4.Checked) {
							classMyPage.Printer_Com_Rcl.Cutter = 3;
					}

					//ロゴ
					if (optRclRogo_1.Checked) {
							classMyPage.Printer_Com_Rcl.RogoCommand = 0;
					}else{
							classMyPage.Printer_Com_Rcl.RogoCommand = 1;
					}

					//番号
					if (optRclNumDel_1.Checked) {
							classMyPage.Printer_Com_Rcl.NumWhiteBox = 0;
					}else{
						classMyPage.Printer_Com_Rcl.NumWhiteBox = 1;
					}

					classMyPage.Printer_Com_Rcl.AQL = cmbRclSRAql.SelectedIndex;
					classMyPage.Printer_Com_Rcl.KenPosi = cmbRclSRPosi.SelectedIndex;
					classMyPage.Printer_Com_Rcl.KenshoMode = cmbRclSRMode.SelectedIndex;
					classMyPage.Printer_Com_Rcl.MultiVoid = cmbRclSRVoid.SelectedIndex;

					//DURAR 機能切り替え機能
					if (classMyPage.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_R) {
							if (optRclPriModeR_1.Checked) {
									classMyPage.Printer_Com_Rcl.Func_PriMode = 0;
							}else{
									classMyPage.Printer_Com_Rcl.Func_PriMode = 1;
							}
					}
					// The print mode is captured before SetRclFuncCmbToData overwrites the
					// function data. It is compared afterwards to decide whether to offer a cancel
					// command.
					var tmpPri = classMyPage.Printer_Com_Rcl.Func_PriMode;

					//ユーザー設定欄に変更があれば、以下のデータを破壊するので
					//反映処理を追加
					SetRclFuncCmbToData(iNowPrinterSelect, classMyPage);

					//clsOption 感熱発行ラベルサイズ保持用
					clsOption.fLblWidth = classMyPage.LblWidth;
					clsOption.fLblHeight = classMyPage.LblHeight;
					clsOption.iSLPitch = classMyPage.Printer_Win.SLPitch;
				clsOption.iSLSpeed = classMyPage.Printer_Win.SLSpeed;
				clsOption.iSLDensity = classMyPage.Printer_Win.SLDensity;
				clsOption.iSLPeelPosi = classMyPage.Printer_Win.SLPeelPosi;
				clsOption.bSFAppCtrlMode = classMyPage.Printer_Win.SFAppCtrlMode;
					//==========================
					//プリンターが変わったことを想定して
					clsOption.SelectPriType = classMyPage.SelectPriType;
					clsOption.sSelectPriName = classMyPage.PrinterName;

					//コマンドリストー
					clsOption.bFunc_ComComment = classMyPage.Printer_Com_Rcl.Func_ComComment;
					clsOption.bFunc_SendFunc = classMyPage.Printer_Com_Rcl.Func_SendFunc;
					clsOption.bFunc_SEMode = classMyPage.Printer_Com_Rcl.Func_SEMode;
					clsOption.iFunc_PriPosiUD = classMyPage.Printer_Com_Rcl.Func_PriPosiUD;
					clsOption.iFunc_PriPosiLR = classMyPage.Printer_Com_Rcl.Func_PriPosiLR;
					clsOption.iFunc_Sokutyo = classMyPage.Printer_Com_Rcl.Func_Sokutyo;
					clsOption.iFunc_PriMode = classMyPage.Printer_Com_Rcl.Func_PriMode;
					clsOption.iFunc_Kensho = classMyPage.Printer_Com_Rcl.Func_Kensho;
					clsOption.iFunc_Paper = classMyPage.Printer_Com_Rcl.Func_Paper;
					clsOption.iFunc_OnDemand = classMyPage.Printer_Com_Rcl.Func_OnDemand;
					clsOption.iFunc_HeadChk = classMyPage.Printer_Com_Rcl.Func_HeadChk;
					clsOption.iFunc_Jam = classMyPage.Printer_Com_Rcl.Func_Jam;
					clsOption.iFunc_Form = classMyPage.Printer_Com_Rcl.Func_Form;
					clsOption.iFunc_PriMethod = classMyPage.Printer_Com_Rcl.Func_PriMethod;
					clsOption.iFunc_Supply = classMyPage.Printer_Com_Rcl.Func_Supply;
					clsOption.iFunc_LabelSpeed = classMyPage.Printer_Com_Rcl.Func_LabelSpeed;
					clsOption.iFunc_OnDemandBack = classMyPage.Printer_Com_Rcl.Func_OnDemandBack;
					clsOption.iFunc_DelayTime = classMyPage.Printer_Com_Rcl.Func_DelayTime;
					clsOption.iFunc_CutPosi_LSP = classMyPage.Printer_Com_Rcl.Func_CutPosi_LSP;
					clsOption.iFunc_PriSpeed_LSP = classMyPage.Printer_Com_Rcl.Func_PriSpeed_LSP;
					clsOption.iFunc_HanSpeed_LSP = classMyPage.Printer_Com_Rcl.Func_HanSpeed_LSP;
					clsOption.iFunc_PriNoudo_LSP = classMyPage.Printer_Com_Rcl.Func_PriNoudo_LSP;
					clsOption.iFunc_CutSpeed_LSP = classMyPage.Printer_Com_Rcl.Func_CutSpeed_LSP;
					clsOption.iFunc_PriSpeed_SG = classMyPage.Printer_Com_Rcl.Func_PriSpeed_SG;
					clsOption.iFunc_HanSpeed_SG = classMyPage.Printer_Com_Rcl.Func_HanSpeed_SG;
					clsOption.iFunc_PSensor_SG = classMyPage.Printer_Com_Rcl.Func_PSensor_SG;
					clsOption.iFunc_PagePosi_SG = classMyPage.Printer_Com_Rcl.Func_PagePosi_SG;

					//情報保存
					clsFile.SettingFileSave();

					//▼===============================================
					//■=== 送信コマンド共通 ===

					//▼通常印刷
					if (optPriType_4.Checked && iPageFlg == 0)
					{		//送信コマンド
							// Send settings index 0 uses printer list row 0, and index 1 is always
							// treated as USB with no row of its own. Index 2 and above use the row
							// one lower, so index 3 reads row 2.
							var iSendPraNo = 0;
						string sPort;
						foreach (clsSendCommand clsCommSen in classMyPage.SendSettingsList)
						{
									var bPlus = 0;
									if (iSendPraNo > 1)
									{
											bPlus = 1;
									}
							if (iSendPraNo > 1 || iSendPraNo == 0)
							{
								sPort = lstPrinter.Items[iSendPraNo - bPlus].SubItems[1].Text;
							}else{
								sPort = "USB";
							}
							
							//USBポートの場合は意味をなさないので
							if (sPort.IndexOf("USB") > -1)
							{
									clsCommSen.SendType = 0;
									clsCommSen.PortNo = clsTools.Parse_int(sPort.Replace("USB", ""));
							}else if (sPort.IndexOf("LPT1") > -1) {
									clsCommSen.SendType = 2;
									clsCommSen.PortNo = 1;
							} else if (sPort.IndexOf("LAN") > -1) {
								clsCommSen.SendType = 3;
								clsCommSen.PortNo = 1;
								clsCommSen.IPAdress = lstPrinter.Items[iSendPraNo - bPlus].SubItems[9].Text;
							}else if (iSendPraNo > 1 ||  iSendPraNo == 0)
							{
											clsCommSen.SendType = 1;
											clsCommSen.PortNo = clsTools.Parse_int(sPort.Replace("COM", ""));
											clsCommSen.Baudorate = clsTools.Parse_int(lstPrinter.Items[iSendPraNo - bPlus].SubItems[4].Text);
											clsCommSen.DataBits = clsTools.Parse_int(lstPrinter.Items[iSendPraNo - bPlus].SubItems[5].Text);
											clsCommSen.StopBits = clsTools.Parse_int(lstPrinter.Items[iSendPraNo - bPlus].SubItems[6].Text);
											clsCommSen.Parity = clsTools.Parse_int(lstPrinter.Items[iSendPraNo - bPlus].SubItems[7].Text);
											clsCommSen.Handshake = clsTools.Parse_int(lstPrinter.Items[iSendPraNo - bPlus].SubItems[8].Text);
							}

									if (iSendPraNo > 1 || iSendPraNo == 0)
									{
										// The entry whose printer name matches the selected row
										// becomes the active send command, including its type and
										// all port parameters.
										if (lstPrinter.SelectedItems[0].SubItems[0].Text == lstPrinter.Items[iSendPraNo - bPlus].SubItems[0].Text)
										{
													classMyPage.SendCommand.PrinterType = classMyPage.PrinterType;
													classMyPage.SendCommand.RclPriType = classMyPage.Printer_Com_Rcl.RclPriType;
													classMyPage.SendCommand.IshidaPriType = classMyPage.Printer_Com_Ishida.IshidaPriType;
													classMyPage.SendCommand.SendType = clsCommSen.SendType;
													classMyPage.SendCommand.PortNo = clsCommSen.PortNo;
													classMyPage.SendCommand.Baudorate = clsCommSen.Baudorate;
													classMyPage.SendCommand.DataBits = clsCommSen.DataBits;
													classMyPage.SendCommand.StopBits = clsCommSen.StopBits;
													classMyPage.SendCommand.Parity = clsCommSen.Parity;
													classMyPage.SendCommand.Handshake = clsCommSen.Handshake;
												classMyPage.SendCommand.IPAdress = clsCommSen.IPAdress;
										}
									}

							iSendPraNo += 1;
						}
					}
					//▼=====================================================
					//■=== Windows印刷 ===
					if (classMyPage.SelectPriType == enSelectPriType.DURAWin) {
						// An empty driver name means the earlier lookup found nothing, so it is
						// tried once more with the current printer name.
						if (ret.DriverName == "") {
								ret = clsPrinter_Win.GetPrinterInf(sNowPrinterName);
						}

						// Writing under HKEY_LOCAL_MACHINE normally needs administrator rights.
						// Any registry error is ignored here, and the dialog still saves and
						// closes.
						try {
							//▼SF2の時
							if (ret.DriverName.IndexOf(SFName) > -1) {
								// The flag is written as a one-byte binary value: 1 when the USB
								// option is checked and 0 otherwise.
								byte[] byteUsbMode = { 0 };
								if (optUSB_01.Checked) byteUsbMode[0] = 1;

								//ハードウエアシリアル番号ＯＦＦ
								//'階層を作ってからキーを作成する
								RegistryKey UsbCon1 = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Control\UsbFlags\");
								UsbCon1.SetValue("IgnoreHWSerNum05D30004", byteUsbMode);
								UsbCon1.Close();

								//'' printer driver  情報保存場所をオープン
								RegistryKey PrinterDriver = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Control\Print\Printers\" + classMyPage.PrinterName + @"\PrinterDriverData\");

								//▼保存する値セルの名前と、保存するデータを指定（値セルの作成）
								if (optLocalPrint_01.Checked) {
									// Only the presence of this value marks application control
									// mode, so it is written with an empty string.
									PrinterDriver.SetValue("applicationcontrolmode", "");
								} else {
									// Passing false means no exception is thrown when the value is
									// absent.
									PrinterDriver.DeleteValue("applicationcontrolmode", false);
								}
								PrinterDriver.Close();
							}else{

								//▼=================================================" 
								RegistryKey PrinterDriver = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Control\Print\Printers\" + classMyPage.PrinterName + @"\PrinterDriverData\");
								// Drivers other than SF always have application control mode
								// removed.
								PrinterDriver.DeleteValue("applicationcontrolmode", false);
								PrinterDriver.Close();
							}
						} catch {}
					}
					
					//▼-------------------------------------------------"
					if (classMyPage.PrinterType == enPrinterType.RCL && bWindows == false) {
							if (tmpPri != classMyPage.Printer_Com_Rcl.Func_PriMode) {
									if (MessageBox.Show(this, strMessage[125], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
										//キャンセルコマンドを送る
										classMyPage.SendCommand.SendText(clsTools.TextToCtrl("@<CAN>"));
									}
							}
					}

					// Close is reached only after every check has passed. The early returns above
					// leave the dialog open.
					Close();
			}

	#endregion
		
	}
}
