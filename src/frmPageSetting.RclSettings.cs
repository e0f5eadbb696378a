/*
 * Handles the RCL printer function page and the bar-code reader area page of the page-setting
 * form. Function settings flow from check boxes, combos and track bars into a new clsPageSetting
 * through SetRclFuncCmbToData. MakeFuncCommand turns them into a command, which is sent over LPT1
 * or over a COM port whose parameters come from the selected printer list row. Reader actions open
 * a clsSendCommand set up by ReadComSetting, then either fetch a preview image into bmReaderImage
 * or write a read window. Mouse handlers on picBarImage draw a rubber-band rectangle and convert
 * it into the four numeric boxes nudReadL/T/R/B.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Reflection.Emit;
using System.IO;
using Infragistics.Win.UltraWinTabControl;

namespace New_Studio
{
	internal partial class frmPageSetting : Form
	{
		/// <summary>
		/// Copies the function controls into PageSetting.Printer_Com_Rcl; the same combo slot feeds
		/// different fields per printer number, e.g. cmbRclFunc_06 is HeadChk for 3/4/11/12 but
		/// PriMode for 5/6/7 and 9. Any other printer number copies only the five common values.
		/// </summary>
		private void SetRclFuncCmbToData(int iNowPrinter, clsPageSetting PageSetting)
		{
			PageSetting.Printer_Com_Rcl.Func_SendFunc = chkRclFuncSend.Checked;
			PageSetting.Printer_Com_Rcl.Func_ComComment = chkRclCommentSend.Checked;
			PageSetting.Printer_Com_Rcl.Func_SEMode = chkRclFuncSE.Checked;
			PageSetting.Printer_Com_Rcl.Func_PriPosiUD = sbRcl_Top.Value;
			PageSetting.Printer_Com_Rcl.Func_PriPosiLR = sbRcl_Left.Value;
			switch(iNowPrinter)
			{
				case 3:
				case 4:
				case 11:
				case 12:
					PageSetting.Printer_Com_Rcl.Func_Sokutyo = cmbRclFunc_01.SelectedIndex;
					PageSetting.Printer_Com_Rcl.Func_PriMode = cmbRclFunc_02.SelectedIndex;
					PageSetting.Printer_Com_Rcl.Func_Paper = cmbRclFunc_04.SelectedIndex;
					PageSetting.Printer_Com_Rcl.Func_OnDemand = cmbRclFunc_05.SelectedIndex;
					PageSetting.Printer_Com_Rcl.Func_HeadChk = cmbRclFunc_06.SelectedIndex;
					PageSetting.Printer_Com_Rcl.Func_Form = cmbRclFunc_08.SelectedIndex;
					PageSetting.Printer_Com_Rcl.Func_PriMethod = cmbRclFunc_09.SelectedIndex;
					PageSetting.Printer_Com_Rcl.Func_Supply = cmbRclFunc_10.SelectedIndex;
					PageSetting.Printer_Com_Rcl.Func_LabelSpeed = cmbRclFunc_11.SelectedIndex;
					PageSetting.Printer_Com_Rcl.Func_OnDemandBack = cmbRclFunc_12.SelectedIndex;
					// Within this group, 3 and 11 store Kensho and Jam, while 4 and 12 store
					// DelayTime instead.
					if(iNowPrinter == 3 || iNowPrinter == 11)
					{
						PageSetting.Printer_Com_Rcl.Func_Kensho = cmbRclFunc_03.SelectedIndex;
						PageSetting.Printer_Com_Rcl.Func_Jam = cmbRclFunc_07.SelectedIndex;
					}
					else
					{
						PageSetting.Printer_Com_Rcl.Func_DelayTime = cmbRclFunc_13.SelectedIndex;
					}
					break;
				case 5:
				case 6:
				case 7:
					// Printers 5 to 7 take their cut position and speeds from track bars instead
					// of combos.
					PageSetting.Printer_Com_Rcl.Func_CutPosi_LSP = sbRcl_CutTop.Value;
					PageSetting.Printer_Com_Rcl.Func_PriSpeed_LSP = sbRcl_PriSpeed.Value;
					PageSetting.Printer_Com_Rcl.Func_HanSpeed_LSP = sbRcl_HanSpeed.Value;
					PageSetting.Printer_Com_Rcl.Func_PriNoudo_LSP = sbRcl_Noudo.Value;
					PageSetting.Printer_Com_Rcl.Func_CutSpeed_LSP = sbRcl_CutSpeed.Value;
					PageSetting.Printer_Com_Rcl.Func_PriMode = cmbRclFunc_06.SelectedIndex;
					PageSetting.Printer_Com_Rcl.Func_HeadChk = cmbRclFunc_07.SelectedIndex;
					break;
				case 9:
					PageSetting.Printer_Com_Rcl.Func_PriSpeed_SG = cmbRclFunc_01.SelectedIndex;
					PageSetting.Printer_Com_Rcl.Func_HanSpeed_SG = cmbRclFunc_02.SelectedIndex;
					PageSetting.Printer_Com_Rcl.Func_Paper = cmbRclFunc_03.SelectedIndex;
					PageSetting.Printer_Com_Rcl.Func_PSensor_SG = cmbRclFunc_04.SelectedIndex;
					PageSetting.Printer_Com_Rcl.Func_OnDemand = cmbRclFunc_05.SelectedIndex;
					PageSetting.Printer_Com_Rcl.Func_PriMode = cmbRclFunc_06.SelectedIndex;
					PageSetting.Printer_Com_Rcl.Func_PagePosi_SG = cmbRclFunc_07.SelectedIndex;
					PageSetting.Printer_Com_Rcl.Func_HeadChk = cmbRclFunc_08.SelectedIndex;
					PageSetting.Printer_Com_Rcl.Func_Form = cmbRclFunc_09.SelectedIndex;
					PageSetting.Printer_Com_Rcl.Func_PriMethod = cmbRclFunc_10.SelectedIndex;
					PageSetting.Printer_Com_Rcl.Func_DelayTime = cmbRclFunc_11.SelectedIndex;
					PageSetting.Printer_Com_Rcl.Func_OnDemandBack = cmbRclFunc_12.SelectedIndex;
					break;
			}
		}
		private void sbRcl_Top_Scroll(object sender, System.EventArgs e)
		{
			SetRclBarValueAll();
		}

		private void sbRcl_Left_Scroll(object sender, System.EventArgs e)
		{
			SetRclBarValueAll();
		}

		private void sbRcl_CutTop_Scroll(object sender, System.EventArgs e)
		{
			SetRclBarValueAll();
		}

		private void sbRcl_PriSpeed_Scroll(object sender, System.EventArgs e)
		{
			SetRclSpeedLbl(sbRcl_PriSpeed);
		}
		/// <summary>
		/// Shows a speed bar value in inch/Sec; position 0 stands for 0.5, so 0 reads "0.5
		/// inch/Sec" and 4 reads "4 inch/Sec". The target label is chosen by the control's Name, so
		/// any bar other than sbRcl_PriSpeed writes the HanSpeed label.
		/// </summary>
		private void SetRclSpeedLbl(TrackBar tbSpeed)
		{
			double dValue = tbSpeed.Value;
			if(dValue == 0)
				dValue = 0.5;
			if(tbSpeed.Name == "sbRcl_PriSpeed")
				lblRcl_PriSpeed.Text = dValue.ToString() + " inch/Sec";
			else
				lblRcl_HanSpeed.Text = dValue.ToString() + " inch/Sec";
		}
		
		private void sbRcl_HanSpeed_Scroll(object sender, System.EventArgs e)
		{
			SetRclSpeedLbl(sbRcl_HanSpeed);
		}

		private void sbRcl_Noudo_Scroll(object sender, System.EventArgs e)
		{
			lblRcl_Noudo.Text = sbRcl_Noudo.Value.ToString();
		}

		private void sbRcl_CutSpeed_Scroll(object sender, System.EventArgs e)
		{
			// Each bar step is 1000 pps, e.g. value 3 shows "3000 pps".
			lblRcl_CutSpeed.Text = (sbRcl_CutSpeed.Value * 1000).ToString() + " pps";
		}
		/// <summary>
		/// Rebuilds every RCL bar label from the current bar positions, so all three position
		/// scroll handlers share it. Steps are converted to millimetres with a per-type factor.
		/// </summary>
		private void SetRclBarValueAll()
		{
			double doubleTop = 0.0;
			double doubleLeft = 0.0;
			double doubleCutTop = 0.0;
			int iChkType = iNowPrinterSelect;
			// The printer selection index is offset by 3 to get the enRclPriType value, the same
			// mapping used in the send and enable code below.
			enRclPriType RclPriType = (enRclPriType)(iChkType - 3);
			if(RclPriType == enRclPriType.DURA_LP5320 ||
				RclPriType == enRclPriType.DURA_LSP5300 ||
				RclPriType == enRclPriType.DURA_LSP5310)
			{
				// For LP5320 and the two LSP types, Top and CutTop use 0.0847 mm per step and Left
				// 0.127, e.g. Top 10 gives "+10 (+0.847mm)".
				doubleTop = sbRcl_Top.Value * 0.0847;
				doubleLeft = sbRcl_Left.Value * 0.127;
				doubleCutTop = sbRcl_CutTop.Value * 0.0847;
			}
			else if(RclPriType == enRclPriType.DURA_SG)
			{
				doubleTop = sbRcl_Top.Value * 0.263;
				doubleLeft = sbRcl_Left.Value * 0.254;
			}
			else
			{
				// Every other type uses 0.127 mm vertical and 0.254 mm horizontal per step; -5 on
				// Top gives "-5 (-0.635mm)".
				doubleTop = sbRcl_Top.Value * 0.127;
				doubleLeft = sbRcl_Left.Value * 0.254;
			}
			// Only positive values get an explicit "+"; negative values carry their own sign and 0
			// shows as "0 (0.000mm)".
			if(sbRcl_Top.Value > 0)
			{
				lblRcl_TopValue.Text 	 = "+" + sbRcl_Top.Value                 + " (+" + doubleTop.ToString("0.000")     + "mm)";
			}
			else
			{
				lblRcl_TopValue.Text	 =       sbRcl_Top.Value                 + " ("  + doubleTop.ToString("0.000")     + "mm)";
			}
			if(sbRcl_Left.Value > 0)
			{
				lblRcl_LeftValue.Text 	 = "+" + sbRcl_Left.Value                + " (+" + doubleLeft.ToString("0.000")    + "mm)";
			}
			else
			{
				lblRcl_LeftValue.Text	 =       sbRcl_Left.Value                + " ("  + doubleLeft.ToString("0.000")    + "mm)";
			}
			if(sbRcl_CutTop.Value > 0)
			{
				lblRcl_CutTop.Text		 = "+" + sbRcl_CutTop.Value              + " (+" + doubleCutTop.ToString("0.000")  + "mm)";
			}
			else
			{
				lblRcl_CutTop.Text		 =       sbRcl_CutTop.Value              + " ("  + doubleCutTop.ToString("0.000")  + "mm)";
			}

			// Speed, density and cut speed labels are refreshed here too, so one call brings all
			// labels in line with the bars.
			SetRclSpeedLbl(sbRcl_PriSpeed);
			SetRclSpeedLbl(sbRcl_HanSpeed);
			lblRcl_Noudo.Text  		 = sbRcl_Noudo.Value.ToString();
			lblRcl_CutSpeed.Text 	 = (sbRcl_CutSpeed.Value * 1000).ToString() + " pps";
		}

		/// <summary>
		/// Builds a function command from the current controls into a new clsPageSetting and sends
		/// it to the printer selected in lstPrinter. It assumes one list row is selected.
		/// </summary>
		private void btnRclFuncSend_Click(object sender, System.EventArgs e)
		{
			clsPageSetting PageSetting = new clsPageSetting(false);
			int iChkType = iNowPrinterSelect;
			// RclPriType is set before the data copy and MakeFuncCommand, so the command is built
			// for the selected type.
			PageSetting.Printer_Com_Rcl.RclPriType = (enRclPriType)(iChkType - 3);
			SetRclFuncCmbToData(iNowPrinterSelect, PageSetting);
			PageSetting.Printer_Com_Rcl.MakeFuncCommand(false);

			PageSetting.SendCommand.PrinterType = enPrinterType.RCL;
			PageSetting.SendCommand.RclPriType = (enRclPriType)(iNowPrinterSelect - 3);
			string sChkStr = lstPrinter.SelectedItems[0].SubItems[1].Text;
			// A port column containing "LPT1" selects send type 2; anything else is treated as a
			// COM port named like "COM3", whose number and serial settings are parsed from columns
			// 1 and 4 to 8.
			if(sChkStr.IndexOf("LPT1") > -1)
			{//プリンタポート
				PageSetting.SendCommand.SendType  = 2;
				PageSetting.SendCommand.PortNo      = 1;
			}
			else
			{//COMポート
				PageSetting.SendCommand.SendType  = 1;
				PageSetting.SendCommand.PortNo      = clsTools.Parse_int(lstPrinter.SelectedItems[0].SubItems[1].Text.Replace("COM",""));
				PageSetting.SendCommand.Baudorate   = clsTools.Parse_int(lstPrinter.SelectedItems[0].SubItems[4].Text);
				PageSetting.SendCommand.DataBits    = clsTools.Parse_int(lstPrinter.SelectedItems[0].SubItems[5].Text);
				PageSetting.SendCommand.StopBits    = clsTools.Parse_int(lstPrinter.SelectedItems[0].SubItems[6].Text);
				PageSetting.SendCommand.Parity      = clsTools.Parse_int(lstPrinter.SelectedItems[0].SubItems[7].Text);
				PageSetting.SendCommand.Handshake   = clsTools.Parse_int(lstPrinter.SelectedItems[0].SubItems[8].Text);
			}
			int iSendResult = PageSetting.SendCommand.SendText(PageSetting.Printer_Com_Rcl.CommandText_Func);
			// Only after the function command returns 0 is "@<CAN>" sent and bRclSendFncFlg
			// raised; a nonzero result leaves the flag untouched.
			if(iSendResult == 0)
			{
				iSendResult = PageSetting.SendCommand.SendText(clsTools.TextToCtrl("@<CAN>"));
				bRclSendFncFlg = true;
			}

		}
		/// <summary>
		/// Enables the eight function combos first, then for some printer types ties selected
		/// combos or bars to the SE mode check box. For SR types, unchecking SE disables six of the
		/// combos.
		/// </summary>
		private void SEModeEnabled()
		{
			cmbRclFunc_01.Enabled = true;
			cmbRclFunc_04.Enabled = true;
			cmbRclFunc_06.Enabled = true;
			cmbRclFunc_07.Enabled = true;
			cmbRclFunc_08.Enabled = true;
			cmbRclFunc_09.Enabled = true;
			cmbRclFunc_10.Enabled = true;
			cmbRclFunc_11.Enabled = true;
			switch((enRclPriType)(iNowPrinterSelect - 3))
			{
				case enRclPriType.DURA_SR:
				case enRclPriType.DURA_SR_RSS:
				case enRclPriType.DURA_SRs:
				case enRclPriType.DURA_SRs_RSS:
					cmbRclFunc_01.Enabled = chkRclFuncSE.Checked;
					cmbRclFunc_04.Enabled = chkRclFuncSE.Checked;
					cmbRclFunc_06.Enabled = chkRclFuncSE.Checked;
					cmbRclFunc_08.Enabled = chkRclFuncSE.Checked;
					cmbRclFunc_09.Enabled = chkRclFuncSE.Checked;
					cmbRclFunc_11.Enabled = chkRclFuncSE.Checked;
					break;
				case enRclPriType.DURA_SG:
					cmbRclFunc_07.Enabled = chkRclFuncSE.Checked;
					cmbRclFunc_10.Enabled = chkRclFuncSE.Checked;
					break;
				default:
					// In the default branch, the cut speed bar follows SE only for LSP5300/5310,
					// and the density bar is always disabled for LP5320.
					if((enRclPriType)(iNowPrinterSelect - 3) == enRclPriType.DURA_LSP5300 || 
						(enRclPriType)(iNowPrinterSelect - 3) == enRclPriType.DURA_LSP5310)
						sbRcl_CutSpeed.Enabled = chkRclFuncSE.Checked;
					else
						sbRcl_CutSpeed.Enabled = true;
					if((enRclPriType)(iNowPrinterSelect - 3) == enRclPriType.DURA_LP5320)
						sbRcl_Noudo.Enabled    = false;
					else
						sbRcl_Noudo.Enabled    = true;
					break;
			}
		}

		private void chkRclFuncSE_CheckedChanged(object sender, System.EventArgs e)
		{
			SEModeEnabled();
			// The enable state is updated before SetCmbRclPriMode refreshes the print mode combo
			// for the same printer.
			SetCmbRclPriMode(iNowPrinterSelect);
		}

		/// <summary>
		/// Resets the read window to the full range of the numeric boxes and repaints the preview.
		/// </summary>
		private void btnSetAreaAll_Click(object sender, System.EventArgs e)
		{
			// bReaderAreaChkFlg is held false while the four boxes are written and set true again
			// before the repaint.
			bReaderAreaChkFlg = false;

			nudReadT.Value = nudReadT.Minimum;
			nudReadL.Value = nudReadL.Minimum;
			nudReadR.Value = nudReadR.Maximum;
			nudReadB.Value = nudReadB.Maximum;

			bReaderAreaChkFlg = true;
			picBarImage.Refresh();
		}
		private void btnSetBarRead_Click(object sender, System.EventArgs e)
		{
			// Reader type 0 uses the key command set and 1 the token command set; any other index
			// does nothing.
			switch(cmbReaderType.SelectedIndex)
			{
				case 0:
					SetBarArea_Key();
					break;
				case 1:
					SetBarArea_Token();
					break;
			}
		}
		/// <summary>
		/// Sends the token reader a CAPMODE window of x, y, width and height, then waits one second
		/// before re-enabling the form and showing message 145.
		/// </summary>
		private void SetBarArea_Token()
		{
			this.Enabled = false;
			Application.DoEvents();
			Cursor.Current = Cursors.WaitCursor;

			clsSendCommand oSendComm;
			oSendComm = new clsSendCommand();
			ReadComSetting(oSendComm);

			int iStartX = 0;
			int iStartY = 0;
			int iWidth = 0;
			int iHeight = 0;
			// The boxes are scaled by 1280 over the picture width; with a 640-pixel-wide picture,
			// L=100 and R=300 become x=200 and width=400.
			float fReadRange = 1280.0f / picBarImage.Width;
			iStartX = (int)System.Math.Round((float)nudReadL.Value * fReadRange);
			iStartY = (int)System.Math.Round((float)nudReadT.Value * fReadRange);
			iWidth = (int)System.Math.Round((float)(nudReadR.Value - nudReadL.Value) * fReadRange);
			iHeight = (int)System.Math.Round((float)(nudReadB.Value - nudReadT.Value) * fReadRange);
			// A zero or negative width or height skips the command, but the completion message is
			// still shown.
			if(iWidth > 0 && iHeight > 0)
			{
				oSendComm.GetPrinterData("CAPMODE=" + iStartX + "," + iStartY + "," + iWidth + "," + iHeight + "\r",false);
				Thread.Sleep(1000);
			}
			this.Enabled = true;
			Cursor.Current = Cursors.Default;
			MessageBox.Show(this,strMessage[145],"Label Studio .NET",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Writes the key reader window between SSET and SEND, then runs TUNE for the selected tab
		/// and reports success only if the reply contains "SUCCEEDED".
		/// </summary>
		private void SetBarArea_Key()
		{
			string sGetStr = "";
			int iTabIndex = utabReader.SelectedTab.Index;
			this.Enabled = false;
			Application.DoEvents();
			Cursor.Current = Cursors.WaitCursor;

			clsSendCommand oSendComm;
			oSendComm = new clsSendCommand();
			ReadComSetting(oSendComm);
			sGetStr = oSendComm.GetPrinterData("SSET\r",false);

			// WT takes the tab index in two digits, then "14", then L, T, R and B in three digits
			// each; tab 2 with 0,0,751,479 gives "WT0214000000751479".
			sGetStr = oSendComm.GetPrinterData("WT" + iTabIndex.ToString("00") + "14" 
							+ nudReadL.Value.ToString("000") 
							+ nudReadT.Value.ToString("000")
							+ nudReadR.Value.ToString("000")
							+ nudReadB.Value.ToString("000") + "\r",false);
			// The same window is also sent with the fixed WP98 prefix.
			sGetStr = oSendComm.GetPrinterData("WP98" 
							+ nudReadL.Value.ToString("000") 
							+ nudReadT.Value.ToString("000")
							+ nudReadR.Value.ToString("000")
							+ nudReadB.Value.ToString("000") + "\r",false);
			sGetStr = oSendComm.GetPrinterData("SEND\r",false);
			sGetStr = oSendComm.GetPrinterData_Tuning("TUNE" + iTabIndex.ToString("00") + "\r");
			this.Enabled = true;
			Cursor.Current = Cursors.Default;
			if(sGetStr.IndexOf("SUCCEEDED") > -1)
				MessageBox.Show(this,strMessage[145] + "\r\n" + strMessage[148],"Label Studio .NET",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			else
				MessageBox.Show(this,strMessage[145] + "\r\n" + strMessage[149],"Label Studio .NET",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
		}

		/// <summary>
		/// Puts the token reader into full 1280x1024 capture, triggers a read, and fetches the
		/// image bytes with "o3". It always finishes by sending MODE=0.
		/// </summary>
		private void GetBarImage_Token()
		{
			this.Enabled = false;
			Application.DoEvents();
			Cursor.Current = Cursors.WaitCursor;
			
			clsSendCommand oSendComm;
			oSendComm = new clsSendCommand();
			ReadComSetting(oSendComm);
			oSendComm.GetPrinterData("CAPMODE=0,0,1280,1024\r",false);
			oSendComm.GetPrinterData("WSETS\r",false);
			oSendComm.GetPrinterData_BarRead("g\r");
			oSendComm.GetPrinterData("MODE=1\ri\r",false);
			byte[] bComm = oSendComm.GetPrinterData_Byte("o3\r");

			// An empty reply leaves bmReaderImage as it was; otherwise the bytes are decoded by
			// Bitmap as an image stream.
			if(bComm.Length > 0)
			{
				MemoryStream ms = new MemoryStream(bComm);
				bmReaderImage = new Bitmap(ms);
			}
			oSendComm.GetPrinterData("\rMODE=0\r",false);
			this.Enabled = true;
			Cursor.Current = Cursors.Default;
		}
		/// <summary>
		/// Captures with the key reader using a fixed WT window laid out as in SetBarArea_Key, then
		/// reads the image block by block.
		/// </summary>
		private void GetBarImage_Key()
		{
			string sGetStr = "";
			this.Enabled = false;
			Application.DoEvents();
			Cursor.Current = Cursors.WaitCursor;
			clsSendCommand oSendComm;
			oSendComm = new clsSendCommand();
			ReadComSetting(oSendComm);
			oSendComm.GetPrinterData("SSET\r",false);
			oSendComm.GetPrinterData("WT0514000000751479\r",false);
			oSendComm.GetPrinterData_BarRead("SHOT05\r");
			sGetStr = oSendComm.GetPrinterData("IMG10310000000\r",false);
			// The block count is taken from the three characters returned by Mid at position 12 of
			// the IMG reply; each block is 614 bytes, so 5 blocks need a 3070-byte buffer.
			int iBarCount = clsTools.Parse_int(clsTools.Mid(sGetStr,12,3));
			byte[] bComm = new byte[614 * iBarCount];
			
			if(iBarCount > 0)
			{
				for(int iLoop=0;iLoop < iBarCount;iLoop++)
				{
					// Block iLoop is requested by its three-digit number and copied at offset 614
					// * iLoop, so the blocks are concatenated in order.
					byte[] bGetComm = oSendComm.GetPrinterData_Byte_Key("IMG10310000" + iLoop.ToString("000") + "\r");
					bGetComm.CopyTo(bComm,614 * iLoop);
				}
				MemoryStream ms = new MemoryStream(bComm);
				bmReaderImage = new Bitmap(ms);
			}

			oSendComm.GetPrinterData("SEND\r",false);
			this.Enabled = true;
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Starts a rubber-band selection. If a preview image exists it is drawn over the picture;
		/// otherwise picDraw is called again on the last rectangle. The start and current points
		/// are then both set to the click.
		/// </summary>
		private void picBarImage_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(bmReaderImage != null)
			{
				Graphics g = picBarImage.CreateGraphics();
				g.DrawImage(bmReaderImage,0,0,picBarImage.Width,picBarImage.Height);
			}
			else
			{
				picDraw(poDownLocation,poNowMouseMove);
			}

			bMouseDownFlg = true;
			poDownLocation = new Point(e.X,e.Y);
			poNowMouseMove = new Point(e.X,e.Y);
		}

		private void picBarImage_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The old rectangle is drawn a second time before the point moves, and the new one is
			// drawn after, so each move pairs one redraw with one draw. The stored point is
			// clamped to the picture with PointChk mode 0.
			if(bMouseDownFlg)
			{
				picDraw(poDownLocation,poNowMouseMove);
				poNowMouseMove = PointChk(new Point(e.X,e.Y),0);
				picDraw(poDownLocation,poNowMouseMove);
			}
		}

		private void picBarImage_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			bMouseDownFlg = false;
			if(cmbReaderType.SelectedIndex == 0)
			{//KEY
				// Key coordinates are scaled by 751 over the picture width; on a 375-pixel-wide
				// picture a point at x=100 becomes 200.
				float fReadRange = 751.0f / picBarImage.Width;
				int iX = (int)System.Math.Round(poDownLocation.X * fReadRange);
				int iY = (int)System.Math.Round(poDownLocation.Y * fReadRange);
				int iLaterX = (int)System.Math.Round(poNowMouseMove.X * fReadRange);
				int iLaterY = (int)System.Math.Round(poNowMouseMove.Y * fReadRange);
				BarAreaChk_Key(iX,iY,iLaterX,iLaterY);
			}
			else if(cmbReaderType.SelectedIndex == 1)
			{//TOKEN
				float fReadRange = 1280.0f / picBarImage.Width;
				int iX = (int)System.Math.Round(poDownLocation.X * fReadRange);
				int iY = (int)System.Math.Round(poDownLocation.Y * fReadRange);
				int iLaterX = (int)System.Math.Round(poNowMouseMove.X * fReadRange);
				int iLaterY = (int)System.Math.Round(poNowMouseMove.Y * fReadRange);
				BarAreaChk_Token(iX,iY,iLaterX,iLaterY);
			}
			// After the area is converted, the picture is repainted and both points are reset to
			// the origin for the next drag.
			picBarImage.Refresh();
			poDownLocation = new Point(0,0);
			poNowMouseMove = new Point(0,0);
		}

		/// <summary>
		/// Normalises a dragged token area into start/end order, widens it to at least 100 units
		/// per axis, clamps it to the 1280x1024 frame and writes it to the numeric boxes.
		/// </summary>
		private void BarAreaChk_Token(int iStartX_P, int iStartY_P, int iEndX_P, int iEndY_P)
		{
			int iStartX = 0;
			int iStartY = 0;
			int iEndX = 0;
			int iEndY = 0;
			if(iStartX_P < iEndX_P)
			{
				iStartX = iStartX_P;
				iEndX = iEndX_P;
			}
			else
			{
				iStartX = iEndX_P;
				iEndX = iStartX_P;
			}
			if(iStartY_P < iEndY_P)
			{
				iStartY = iStartY_P;
				iEndY = iEndY_P;
			}
			else
			{
				iStartY = iEndY_P;
				iEndY = iStartY_P;
			}
            //最小100
            if (iEndX - iStartX < 100)
            {
                // A 50-wide box from 200 to 250 passes the test because 250+50 < 1280, so the end
                // grows to 300. Otherwise the start moves back by the same shortfall.
                if (iEndX + (iEndX - iStartX) < 1280)
                    iEndX = iEndX + (100 - (iEndX - iStartX));
                else
                    iStartX = iStartX - (100 - (iEndX - iStartX));
            }
            if (iEndY - iStartY < 100)
            {

                if (iEndY + (iEndY - iStartY) < 1024)
                    iEndY = iEndY + (100 - (iEndY - iStartY));
                else
                    iStartY = iStartY - (100 - (iEndY - iStartY));
            }
			//最大値補正
			if(iStartX > 1279)			iStartX = 1279;
			// Clamping runs after widening, so starts stop at 1279/1023 and ends stay within 1 to
			// 1280 or 1024.
			if(iStartY > 1023)			iStartY = 1023;
			if(iEndX < 1)				iEndX = 1;
			if(iEndX > 1280)			iEndX = 1280;
			if(iEndY < 1)				iEndY = 1;
			if(iEndY > 1024)			iEndY = 1024;
			bReaderAreaChkFlg = false;
			nudReadL.Value = iStartX;
			nudReadR.Value = iEndX;
			nudReadT.Value = iStartY;
			nudReadB.Value = iEndY;
			bReaderAreaChkFlg = true;
		}
		/// <summary>
		/// Does the key-reader version of the normalisation on a 751 by 479 frame. It adds a parity
		/// step so that starts are even and ends odd.
		/// </summary>
		private void BarAreaChk_Key(int iStartX_P, int iStartY_P, int iEndX_P, int iEndY_P)
		{
			int iStartX = 0;
			int iStartY = 0;
			int iEndX = 0;
			int iEndY = 0;
			if(iStartX_P < iEndX_P)
			{
				iStartX = iStartX_P;
				iEndX = iEndX_P;
			}
			else
			{
				iStartX = iEndX_P;
				iEndX = iStartX_P;
			}
			if(iStartY_P < iEndY_P)
			{
				iStartY = iStartY_P;
				iEndY = iEndY_P;
			}
			else
			{
				iStartY = iEndY_P;
				iEndY = iStartY_P;
			}
			//最小100
			if(iEndX - iStartX < 100)
			{
				// Widening follows the same rule as the token version, e.g. 200 to 250 becomes 200
				// to 300.
				if(iEndX + (iEndX - iStartX) < 751)
					iEndX = iEndX + (100 - (iEndX - iStartX));
				else
					iStartX = iStartX - (100 - (iEndX - iStartX));
			}
			if(iEndY - iStartY < 100)
			{
				if(iEndY + (iEndY - iStartY) < 479)
					iEndY = iEndY + (100 - (iEndY - iStartY));
				else
					iStartY = iStartY - (100 - (iEndY - iStartY));
			}
			//2の倍数補正
			if(iStartX % 2 == 1)	iStartX--;
			if(iStartY % 2 == 1)	iStartY--;
			if(iEndX   % 2 == 0)	iEndX++;
			if(iEndY   % 2 == 0)	iEndY++;
			//最大値補正
			if(iStartX > 650)		iStartX = 650;
			if(iStartY > 378)		iStartY = 378;
			if(iEndX < 101)			iEndX = 101;
			if(iEndX > 751)			iEndX = 751;
			if(iEndY < 101)			iEndY = 101;
			if(iEndY > 479)			iEndY = 479;
			bReaderAreaChkFlg = false;
			nudReadL.Value = iStartX;
			nudReadR.Value = iEndX;
			nudReadT.Value = iStartY;
			nudReadB.Value = iEndY;
			bReaderAreaChkFlg = true;
		}
		/// <summary>
		/// Draws one rectangle outline on picBarImage through GDI with a one-pixel pen and the
		/// raster mode passed to SetROP2. It then restores the old pen and mode and releases the
		/// HDC and the pen.
		/// </summary>
		private void picDraw(Point StartPoint,Point EndPoint)
		{
			// Corners use PointChk mode 1, which pulls right and bottom overflow two pixels inside
			// the picture so the outline stays visible.
			Point LeftTop = PointChk(StartPoint,1),RightBottom = PointChk(EndPoint,1);
			Graphics graphics = picBarImage.CreateGraphics();
			IntPtr hdc = graphics.GetHdc();
			int iOldMode = cls_WinAPI.SetROP2(hdc, 10);
			IntPtr hPen = cls_WinAPI.CreatePen(2, 1, 0);
			IntPtr hOldPen = cls_WinAPI.SelectObject(hdc, hPen);
			cls_WinAPI.Rectangle(hdc, LeftTop.X, LeftTop.Y, RightBottom.X, RightBottom.Y);
			cls_WinAPI.SelectObject(hdc, hOldPen);
			cls_WinAPI.DeleteObject(hPen);
			cls_WinAPI.SetROP2(hdc, iOldMode);
			graphics.ReleaseHdc(hdc);
			graphics.Dispose();
		}
		/// <summary>
		/// Clamps a point to the picture: negative coordinates become 0, and coordinates at or past
		/// the edge become the size minus 0 (mode 0) or minus 2 (mode 1). On a 320-wide picture,
		/// x=400 gives 320 or 318.
		/// </summary>
		private Point PointChk(Point chkPoint,int iBoxFlg)
		{
			int iX = 0,iY = 0;
			int iAdjustPoint = 0;
			if(iBoxFlg==1)
				iAdjustPoint = 2;
			if(chkPoint.X < 0)
				iX = 0;
			else if(chkPoint.X >= picBarImage.Width)
				iX = picBarImage.Width - iAdjustPoint;
			else
				iX = chkPoint.X;

			if(chkPoint.Y < 0)
				iY = 0;
			else if(chkPoint.Y >= picBarImage.Height)
				iY = picBarImage.Height - iAdjustPoint;
			else
				iY = chkPoint.Y;
			return new Point(iX,iY);
		}
		private void chkBarReadSetting_CheckedChanged(object sender, System.EventArgs e)
		{
			// Unchecking asks for confirmation; on Cancel the box is checked again, which
			// re-enters this handler with Checked true, so no second prompt appears.
			if(chkBarReadSetting.Checked == false)
				if(MessageBox.Show(this,strMessage[0],"Label Studio .NET",MessageBoxButtons.OKCancel,MessageBoxIcon.Question)==DialogResult.Cancel)
				{
					chkBarReadSetting.Checked = true;
				}
			gbBarReadSetting.Visible = chkBarReadSetting.Checked;
			// The ReaderSetting tab follows the check box except when iPageFlg is 1.
			if(iPageFlg != 1)
				utabPage.Tabs["ReaderSetting"].Visible			= chkBarReadSetting.Checked;
		}

		private void tbarSLSpeed_Scroll(object sender, System.EventArgs e)
		{
			//rev3099
			if(tbarSLSpeed.Value == 1 && chkSLSpeed.Checked 
				&& sNowPrinterName.IndexOf(SLName) > -1)
			{//調整速
				if(chkSLDivision.Checked)
				{
					chkSLDivision.Visible = true;
					chkSLDivision_CheckedChanged(sender,e);
				}
			}
			else
			{
				chkSLDivision.Visible = false;
				cmbSLDivision.Visible = false;
				lblSLDivision.Visible = false;
			}
			// For SI printers with speed and paper type checked, the paper/ink handler is rerun so
			// it sees the new speed.
			if(chkSLSpeed.Checked && sNowPrinterName.IndexOf(SIName) > -1 && chkSIPaperType.Checked)
				cmbSIPaperInk_SelectedIndexChanged(sender,e);
		}

		private void cmbSLDivision_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void lblSLDivision_Click(object sender, System.EventArgs e)
		{
		
		}

		private void chkSLDivision_CheckedChanged(object sender, System.EventArgs e)
		{
			// The combo and the check box itself are both shown only while division is checked.
			// The label is shown as well only when optPriType_1 is selected.
			chkSLDivision.Visible = chkSLDivision.Checked;
			cmbSLDivision.Visible = chkSLDivision.Checked;
			if(optPriType_1.Checked)
				lblSLDivision.Visible = chkSLDivision.Checked;
			else
				lblSLDivision.Visible = false;
		}

		private void optLSizeType_1_CheckedChanged(object sender, System.EventArgs e)
		{
			ChklblPitch();
			piPreview.Refresh();
		}

		private void optLSizeType_2_CheckedChanged(object sender, System.EventArgs e)
		{
			ChklblPitch();			
			piPreview.Refresh();
		}

		private void chkLabelSpace_CheckedChanged(object sender, System.EventArgs e)
		{
			btnLabelSpace.Visible = chkLabelSpace.Checked;
			piPreview.Refresh();
		}

		private void btnLabelSpace_Click(object sender, System.EventArgs e)
		{
			// The dialog starts from sLabelSpace, the side spacing and the side label count. Its
			// sRetLabelSpace is stored whatever way the dialog was closed.
			frmLabelSpace frmLableSpace = new frmLabelSpace(sLabelSpace,(float)numPosiSpaceLR.Value,(int)numLblCntSide.Value);
			frmLableSpace.ShowDialog();
			sLabelSpace = frmLableSpace.sRetLabelSpace;
			piPreview.Refresh();
		}

		private void txtIPAdress_Leave(object sender, System.EventArgs e)
		{
			//rev3099
			lstPrinter.SelectedItems[0].SubItems[9].Text = txtIPAdress.Text;
		}

		private void nudLabelPitch_ValueChanged(object sender, System.EventArgs e)
		{
			SetPitchMsg();
		}
		/// <summary>
		/// Warns when the label pitch lands near a whole fraction of a printer-specific band. For
		/// SL the band is 55 to 57 divided by 1 to 7, so a pitch of 28 falls within 27.5 to 28.5
		/// and shows message 141.
		/// </summary>
		private void SetPitchMsg()
		{//rev3099
			float fStartPitchT = 0;
			float fEndPitchT = 0;
			lblErrPitchMsg.Text = "";
			lblErrPitchMsg.Visible = false;
			if(sNowPrinterName.IndexOf(SLName) > -1)
			{
				fStartPitchT = 55;
				fEndPitchT = 57;
				for(int iLoop=1;iLoop < 8;iLoop ++)
				{
					if((float)nudLabelPitch.Value >= fStartPitchT / iLoop 
						&& (float)nudLabelPitch.Value <= fEndPitchT / iLoop)
					{
						lblErrPitchMsg.Text = strMessage[141];
						lblErrPitchMsg.Visible = true;
						break;
					}
				}
			}
			else if(sNowPrinterName.IndexOf(SIName) > -1)
			{
				// For SI the bands 40 to 42 and 35 to 37 are each divided by 1 to 8. For example,
				// 18 falls within 35/2..37/2 and shows message 142.
				fStartPitchT = 40;
				fEndPitchT = 42;
				for(int iLoop=1;iLoop < 9;iLoop ++)
				{
					if((float)nudLabelPitch.Value >= fStartPitchT / iLoop 
						&& (float)nudLabelPitch.Value <= fEndPitchT / iLoop)
					{
						lblErrPitchMsg.Text = strMessage[143];
						lblErrPitchMsg.Visible = true;
						break;
					}
				}
				// This second check runs after the first, so a pitch that falls in both bands ends
				// with message 142.
				fStartPitchT = 35;
				fEndPitchT = 37;
				for(int iLoop=1;iLoop < 9;iLoop ++)
				{
					if((float)nudLabelPitch.Value >= fStartPitchT / iLoop 
						&& (float)nudLabelPitch.Value <= fEndPitchT / iLoop)
					{
						lblErrPitchMsg.Text = strMessage[142];
						lblErrPitchMsg.Visible = true;
						break;
					}
				}
			}
		}
	}
}
