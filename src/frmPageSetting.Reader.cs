/*
 * Handles the reader part of the page setting form. Port settings are copied into a
 * clsSendCommand, and the captured image is drawn with everything outside the read area greyed
 * out. Tabs 1 to 4 of utabReader keep separate read-area rectangles in arMultiReaderSetting.
 * bReaderAreaChkFlg stops area checks while those rectangles are loaded into the four numeric
 * boxes. Once bFormLoadFlg is set, most option changes start timer1, which makes the send button
 * blink. A back-feed button queries printer status and then sends the feed command.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;
using System.Collections;
using System.Drawing;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
namespace New_Studio
{
    internal partial class frmPageSetting : Form
    {
        /// <summary>
        /// Fills the given command with the reader's serial settings. The port number comes from
        /// the combo text with "COM" removed, so "COM3" gives 3. SendType 1 is the value
        /// btnBackFeed_Click also uses for COM ports. Handshake and Parity use the list position
        /// rather than the text, so reordering those combo items changes the values sent.
        /// </summary>
        private void ReadComSetting(clsSendCommand SendCommand)
        {
            SendCommand.PortNo = clsTools.Parse_int(this.cmbBarReadPort.Text.Replace("COM", ""));
            SendCommand.SendType = 1;
            SendCommand.Baudorate = clsTools.Parse_int(this.cmbBaudrate_R.Text);
            SendCommand.StopBits = clsTools.Parse_int(this.cmbStopBits_R.Text);
            SendCommand.Handshake = this.cmbFlowCtrl_R.SelectedIndex;
            SendCommand.DataBits = clsTools.Parse_int(this.cmbDataBits_R.Text);
            SendCommand.Parity = this.cmbParity_R.SelectedIndex;
        }
        private void picBarImage_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            float nMag = 0f;
            if (this.cmbReaderType.SelectedIndex == 0)
            {
                // nMag converts reader coordinates to picture-box pixels, using 751 wide for
                // reader type 0 and 1280 otherwise. For example, with type 0 and a 375-pixel box,
                // nMag is about 2.0027, so a left value of 375 is drawn at about 187 pixels.
                nMag = 751f / (float)this.picBarImage.Width;
            }
            else
            {
                nMag = 1280f / (float)this.picBarImage.Width;
            }
            float fLeft = (float)this.nudReadL.Value / nMag;
            float fTop = (float)this.nudReadT.Value / nMag;
            float fRight = (float)this.nudReadR.Value / nMag;
            float fBottom = (float)this.nudReadB.Value / nMag;
            // Tab 0 shows the whole image: the area becomes the full box, so the grey bands below
            // have no visible size and the frame follows the box edge.
            if (this.utabReader.SelectedTab.Index == 0)
            {
                fLeft = 0f;
                fTop = 0f;
                fRight = (float)this.picBarImage.Width;
                fBottom = (float)this.picBarImage.Height;
            }
            if (this.bmReaderImage != null)
            {
                g.DrawImage(this.bmReaderImage, 0, 0, this.picBarImage.Width, this.picBarImage.Height);
            }
            // These calls pass far edges or full sizes as widths and heights instead of exact
            // extents. The bands overlap each other or run past the control, where drawing is
            // clipped, so each margin outside the frame still ends up grey.
            g.FillRectangle(Brushes.LightGray, 0f, 0f, (float)this.picBarImage.Width, fTop);
            g.FillRectangle(Brushes.LightGray, 0f, fBottom, (float)this.picBarImage.Width, (float)this.picBarImage.Height);
            g.FillRectangle(Brushes.LightGray, 0f, fTop, fLeft, fBottom);
            g.FillRectangle(Brushes.LightGray, fRight, fTop, (float)this.picBarImage.Width, fBottom);
            Pen penRec = new Pen(Color.Black, 1f);
            g.DrawRectangle(penRec, fLeft, fTop, fRight - fLeft, fBottom - fTop);
        }
        /// <summary>
        /// Runs only while bReaderAreaChkFlg is set. Reader type 0 sends the four box values to
        /// BarAreaChk_Key and type 1 sends them to BarAreaChk_Token. Any other type skips the check
        /// but still repaints.
        /// </summary>
        private void nudReadT_ValueChanged(object sender, EventArgs e)
        {
            if (this.bReaderAreaChkFlg)
            {
                if (this.cmbReaderType.SelectedIndex == 0)
                {
                    this.BarAreaChk_Key((int)this.nudReadL.Value, (int)this.nudReadT.Value, (int)this.nudReadR.Value, (int)this.nudReadB.Value);
                }
                else if (this.cmbReaderType.SelectedIndex == 1)
                {
                    this.BarAreaChk_Token((int)this.nudReadL.Value, (int)this.nudReadT.Value, (int)this.nudReadR.Value, (int)this.nudReadB.Value);
                }
                // Refresh forces picBarImage_Paint to run now, so the grey mask follows the new
                // value straight away.
                this.picBarImage.Refresh();
            }
        }
        private void cmbBarReadPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lblReaderCom.Text = this.cmbBarReadPort.Text;
        }
        private void tbarSLTOffPosi_ValueChanged(object sender, EventArgs e)
        {
            // The label shows the track bar position scaled by 0.1, so position 25 reads as 2.5.
            this.lblSITOffPosi.Text = (this.tbarSITOffPosi.Value * 0.1).ToString();
        }
        private void chkSLTOffPosi_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking asks for confirmation with strMessage[0]. On Cancel the box is checked
            // again, which raises this handler once more with Checked true, so there is no second
            // prompt. The visibility lines below then run on both passes and end up showing the
            // controls.
            if (!this.chkSITOffPosi.Checked && MessageBox.Show(this, this.strMessage[0], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                this.chkSITOffPosi.Checked = true;
            }
            this.tbarSITOffPosi.Visible = this.chkSITOffPosi.Checked;
            this.lblSITOffPosi.Visible = this.chkSITOffPosi.Checked;
            this.lblSITOffPosi_Unit.Visible = this.chkSITOffPosi.Checked;
        }
        private void chkUseSISundou_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.chkUseSISundou.Checked && MessageBox.Show(this, this.strMessage[0], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                this.chkUseSISundou.Checked = true;
            }
            this.tbarSISundou.Visible = this.chkUseSISundou.Checked;
            this.lblSISundou.Visible = this.chkUseSISundou.Checked;
            this.lblSISundou_Unit.Visible = this.chkUseSISundou.Checked;
            this.lblSISundou2.Visible = this.chkUseSISundou.Checked;
            this.cmbSISundouTimes.Visible = this.chkUseSISundou.Checked;
            // Called here so the label text is up to date whenever the controls become visible.
            this.tbarSISundou_ValueChanged(sender, e);
        }
        private void tbarSISundou_ValueChanged(object sender, EventArgs e)
        {
            // Shows position × 0.1 + 0.5, so position 0 reads 0.5 and position 15 reads 2.
            this.lblSISundou.Text = (this.tbarSISundou.Value * 0.1 + 0.5).ToString();
        }
        private void chkSITOffTime_CheckedChanged(object sender, EventArgs e)
        {
            // Uses the same confirm-or-restore pattern as chkSLTOffPosi_CheckedChanged.
            if (!this.chkSITOffTime.Checked && MessageBox.Show(this, this.strMessage[0], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                this.chkSITOffTime.Checked = true;
            }
            this.nudSITOffTime.Visible = this.chkSITOffTime.Checked;
            this.lblSITOffTime.Visible = this.chkSITOffTime.Checked;
        }
        private void chkSILabelNo_CheckedChanged(object sender, EventArgs e)
        {
            // Uses the same confirm-or-restore pattern. Only the numeric box follows the check
            // state.
            if (!this.chkSILabelNo.Checked && MessageBox.Show(this, this.strMessage[0], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                this.chkSILabelNo.Checked = true;
            }
            this.nudSILabelNo.Visible = this.chkSILabelNo.Checked;
        }
        private void nudReader_ValueChanged(object sender, EventArgs e)
        {
            this.ReaderLoopVisible();
        }
        private void chkRerderLoop_CheckedChanged(object sender, EventArgs e)
        {
            this.ReaderLoopVisible();
        }
        /// <summary>
        /// Tab 0 is never changed here. With looping on, tabs 1 to N are shown, where N is
        /// nudReaderCnt (1 to 4). A count outside 1 to 4 leaves the tab visibility as it was. With
        /// looping off, the count box is hidden and only tab 1 is shown.
        /// </summary>
        private void ReaderLoopVisible()
        {
            if (this.chkRerderLoop.Checked)
            {
                this.nudReaderCnt.Visible = true;
                if (this.nudReaderCnt.Value == 1m)
                {
                    this.utabReader.Tabs[1].Visible = true;
                    this.utabReader.Tabs[2].Visible = false;
                    this.utabReader.Tabs[3].Visible = false;
                    this.utabReader.Tabs[4].Visible = false;
                }
                else if (this.nudReaderCnt.Value == 2m)
                {
                    this.utabReader.Tabs[1].Visible = true;
                    this.utabReader.Tabs[2].Visible = true;
                    this.utabReader.Tabs[3].Visible = false;
                    this.utabReader.Tabs[4].Visible = false;
                }
                else if (this.nudReaderCnt.Value == 3m)
                {
                    this.utabReader.Tabs[1].Visible = true;
                    this.utabReader.Tabs[2].Visible = true;
                    this.utabReader.Tabs[3].Visible = true;
                    this.utabReader.Tabs[4].Visible = false;
                }
                else if (this.nudReaderCnt.Value == 4m)
                {
                    this.utabReader.Tabs[1].Visible = true;
                    this.utabReader.Tabs[2].Visible = true;
                    this.utabReader.Tabs[3].Visible = true;
                    this.utabReader.Tabs[4].Visible = true;
                }
            }
            else
            {
                this.nudReaderCnt.Visible = false;
                this.utabReader.Tabs[1].Visible = true;
                this.utabReader.Tabs[2].Visible = false;
                this.utabReader.Tabs[3].Visible = false;
                this.utabReader.Tabs[4].Visible = false;
            }
            // Only after bFormLoadFlg is set does this start timer1. Setting up the controls
            // during load therefore does not start the blinking in timer1_Tick.
            if (this.bFormLoadFlg)
            {
                this.timer1.Enabled = true;
            }
        }
        /// <summary>
        /// Tab k (for k above 0) maps to arMultiReaderSetting[k - 1]. The boxes are first saved
        /// into the setting of the tab being left, then filled from the tab being entered. That
        /// order matters: loading first would overwrite the unsaved edits before they were stored.
        /// </summary>
        private void utabReader_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Reselecting the current tab does nothing, which keeps its unsaved box values from
            // being saved or reloaded.
            if (this.iBarReadTabNo == e.Tab.Index)
            {
                return;
            }
            // Tab 0 hides the area group, disables the picture and shows the capture and test
            // buttons. The other tabs do the reverse.
            if (e.Tab.Index == 0)
            {
                this.gbReaderArea.Visible = false;
                this.picBarImage.Enabled = false;
                this.btnCapture.Visible = true;
                this.btnBarReadTest.Visible = true;
            }
            else
            {
                this.gbReaderArea.Visible = true;
                this.picBarImage.Enabled = true;
                this.btnCapture.Visible = false;
                this.btnBarReadTest.Visible = false;
            }
            if (this.iBarReadTabNo > 0)
            {
                clsBarReadSetting BarReadSetting = (clsBarReadSetting)this.arMultiReaderSetting[this.iBarReadTabNo - 1];
                this.SetReaderSettingScr(BarReadSetting);
            }
            if (e.Tab.Index > 0)
            {
                clsBarReadSetting BarReadSetting2 = (clsBarReadSetting)this.arMultiReaderSetting[e.Tab.Index - 1];
                // Clearing the flag makes nudReadT_ValueChanged skip its check while the four
                // boxes are filled one at a time. Otherwise a half-loaded rectangle would be
                // checked. Only the upper bound is clamped here. A stored value below Minimum is
                // passed to the NumericUpDown.Value setter unchanged, and that setter throws
                // ArgumentOutOfRangeException.
                this.bReaderAreaChkFlg = false;
                if ((decimal)BarReadSetting2.BarReadArea_L > this.nudReadL.Maximum)
                {
                    this.nudReadL.Value = this.nudReadL.Maximum;
                }
                else
                {
                    this.nudReadL.Value = (decimal)BarReadSetting2.BarReadArea_L;
                }
                if ((decimal)BarReadSetting2.BarReadArea_T > this.nudReadT.Maximum)
                {
                    this.nudReadT.Value = this.nudReadT.Maximum;
                }
                else
                {
                    this.nudReadT.Value = (decimal)BarReadSetting2.BarReadArea_T;
                }
                if ((decimal)BarReadSetting2.BarReadArea_R > this.nudReadR.Maximum)
                {
                    this.nudReadR.Value = this.nudReadR.Maximum;
                }
                else
                {
                    this.nudReadR.Value = (decimal)BarReadSetting2.BarReadArea_R;
                }
                if ((decimal)BarReadSetting2.BarReadArea_B > this.nudReadB.Maximum)
                {
                    this.nudReadB.Value = this.nudReadB.Maximum;
                }
                else
                {
                    this.nudReadB.Value = (decimal)BarReadSetting2.BarReadArea_B;
                }
                this.bReaderAreaChkFlg = true;
            }
            else
            {
                // Tab 0 resets the boxes to their full range (top and left to Minimum, right and
                // bottom to Maximum), with checks paused the same way.
                this.bReaderAreaChkFlg = false;
                this.nudReadT.Value = this.nudReadT.Minimum;
                this.nudReadL.Value = this.nudReadL.Minimum;
                this.nudReadR.Value = this.nudReadR.Maximum;
                this.nudReadB.Value = this.nudReadB.Maximum;
                this.bReaderAreaChkFlg = true;
            }
            // Records the tab so the next change knows which setting to save into. The repaint
            // then shows the new area.
            this.iBarReadTabNo = e.Tab.Index;
            this.picBarImage.Refresh();
        }
        /// <summary>
        /// Copies the four boxes into the given setting object. The decimal-to-int cast drops any
        /// fraction.
        /// </summary>
        private void SetReaderSettingScr(clsBarReadSetting BarReadSetting)
        {
            BarReadSetting.BarReadArea_L = (int)this.nudReadL.Value;
            BarReadSetting.BarReadArea_T = (int)this.nudReadT.Value;
            BarReadSetting.BarReadArea_R = (int)this.nudReadR.Value;
            BarReadSetting.BarReadArea_B = (int)this.nudReadB.Value;
        }
        private void gbReader_Enter(object sender, EventArgs e)
        {
        }
        private void chkReadBar_00_CheckedChanged(object sender, EventArgs e)
        {
            this.SetRerderMultiVisible();
        }
        /// <summary>
        /// When chkReaderMal is checked, each of the 11 chkReadBar_00 to _10 boxes shows its
        /// matching nudReaderMulti box. When it is unchecked, all 11 are hidden. lblITFKeta and
        /// nudITFKeta are also set inside the branch, but the block at the end decides them from
        /// chkReadBar_02 alone.
        /// </summary>
        private void SetRerderMultiVisible()
        {
            if (this.chkReaderMal.Checked)
            {
                if (this.chkReadBar_00.Checked)
                {
                    this.nudReaderMulti_00.Visible = true;
                }
                else
                {
                    this.nudReaderMulti_00.Visible = false;
                }
                if (this.chkReadBar_01.Checked)
                {
                    this.nudReaderMulti_01.Visible = true;
                }
                else
                {
                    this.nudReaderMulti_01.Visible = false;
                }
                if (this.chkReadBar_02.Checked)
                {
                    this.nudReaderMulti_02.Visible = true;
                    this.lblITFKeta.Visible = true;
                    this.nudITFKeta.Visible = true;
                }
                else
                {
                    this.nudReaderMulti_02.Visible = false;
                    this.lblITFKeta.Visible = false;
                    this.nudITFKeta.Visible = false;
                }
                if (this.chkReadBar_03.Checked)
                {
                    this.nudReaderMulti_03.Visible = true;
                }
                else
                {
                    this.nudReaderMulti_03.Visible = false;
                }
                if (this.chkReadBar_04.Checked)
                {
                    this.nudReaderMulti_04.Visible = true;
                }
                else
                {
                    this.nudReaderMulti_04.Visible = false;
                }
                if (this.chkReadBar_05.Checked)
                {
                    this.nudReaderMulti_05.Visible = true;
                }
                else
                {
                    this.nudReaderMulti_05.Visible = false;
                }
                if (this.chkReadBar_06.Checked)
                {
                    this.nudReaderMulti_06.Visible = true;
                }
                else
                {
                    this.nudReaderMulti_06.Visible = false;
                }
                if (this.chkReadBar_07.Checked)
                {
                    this.nudReaderMulti_07.Visible = true;
                }
                else
                {
                    this.nudReaderMulti_07.Visible = false;
                }
                if (this.chkReadBar_08.Checked)
                {
                    this.nudReaderMulti_08.Visible = true;
                }
                else
                {
                    this.nudReaderMulti_08.Visible = false;
                }
                if (this.chkReadBar_09.Checked)
                {
                    this.nudReaderMulti_09.Visible = true;
                }
                else
                {
                    this.nudReaderMulti_09.Visible = false;
                }
                if (this.chkReadBar_10.Checked)
                {
                    this.nudReaderMulti_10.Visible = true;
                }
                else
                {
                    this.nudReaderMulti_10.Visible = false;
                }
            }
            else
            {
                this.nudReaderMulti_00.Visible = false;
                this.nudReaderMulti_01.Visible = false;
                this.nudReaderMulti_02.Visible = false;
                this.nudReaderMulti_03.Visible = false;
                this.nudReaderMulti_04.Visible = false;
                this.nudReaderMulti_05.Visible = false;
                this.nudReaderMulti_06.Visible = false;
                this.nudReaderMulti_07.Visible = false;
                this.nudReaderMulti_08.Visible = false;
                this.nudReaderMulti_09.Visible = false;
                this.nudReaderMulti_10.Visible = false;
            }
            if (this.bFormLoadFlg)
            {
                this.timer1.Enabled = true;
            }
            // Runs whatever chkReaderMal says, so the lblITFKeta and nudITFKeta controls follow
            // chkReadBar_02 even when the multi counts are hidden.
            if (this.chkReadBar_02.Checked)
            {
                this.lblITFKeta.Visible = true;
                this.nudITFKeta.Visible = true;
                return;
            }
            this.lblITFKeta.Visible = false;
            this.nudITFKeta.Visible = false;
        }
        /// <summary>
        /// Each tick flips btnSendReader between red and black, using bTenmetsuFlg to remember the
        /// last colour. This keeps going for as long as timer1 is enabled.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.bTenmetsuFlg)
            {
                this.btnSendReader.ForeColor = Color.Black;
                this.bTenmetsuFlg = false;
                return;
            }
            this.btnSendReader.ForeColor = Color.Red;
            this.bTenmetsuFlg = true;
        }
        /// <summary>
        /// Like the handler below, this only starts the blinking once bFormLoadFlg is set.
        /// </summary>
        private void nudReaderMulti_00_ValueChanged(object sender, EventArgs e)
        {
            if (this.bFormLoadFlg)
            {
                this.timer1.Enabled = true;
            }
        }
        private void chkReaderMal2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.bFormLoadFlg)
            {
                this.timer1.Enabled = true;
            }
        }
        /// <summary>
        /// The form is disabled for the whole operation, and the finally block turns it back on
        /// even if something throws. That includes the exception from SelectedItems[0] when no
        /// printer row is selected.
        /// </summary>
        private void btnBackFeed_Click(object sender, EventArgs e)
        {
            string strData = "";
            string strSTJSlip = "";
            this.Enabled = false;
            try
            {
            Cursor.Current = Cursors.WaitCursor;
            clsSendCommand SendCommand = new clsSendCommand();
            ListViewItem lst = this.lstPrinter.SelectedItems[0];
            // Status is read only when lblPrinter_PSet contains SLName or SIName. The connection
            // type comes from the second column text, which holds "USB", "COM" or "LAN" followed
            // by a port number.
            if (this.lblPrinter_PSet.Text.IndexOf(SLName) > -1 || this.lblPrinter_PSet.Text.IndexOf(SIName) > -1)
            {
                if (lst.SubItems[1].Text.IndexOf("USB") > -1)
                {
                    SendCommand.SendType = 0;
                    SendCommand.PortNo = clsTools.Parse_int(lst.SubItems[1].Text.Replace("USB", ""));
                    strData = clsUsb.GetUsbStatus_SISL(lst.SubItems[1].Text);
                }
                else if (lst.SubItems[1].Text.IndexOf("COM") > -1)
                {
                    SendCommand.SendType = 1;
                    SendCommand.PortNo = clsTools.Parse_int(lst.SubItems[1].Text.Replace("COM", ""));
                    // Only the baud rate is copied from classMyPage.SendCommand. The other serial
                    // fields keep the values of a new clsSendCommand.
                    SendCommand.Baudorate = this.classMyPage.SendCommand.Baudorate;
                    strData = SendCommand.GetPrinterData_IshidaStatus();
                }
                else if (lst.SubItems[1].Text.IndexOf("LAN") > -1)
                {
                    SendCommand.SendType = 3;
                    SendCommand.IPAdress = this.txtIPAdress.Text;
                    strData = SendCommand.GetPrinterData_IshidaStatus();
                }
            }
            // strSTJSlip is taken from the end of the status text: Right 5 and then Left 4. For
            // example, "ABCDEFGHI" becomes "EFGHI" and then "EFGH", which are the fifth-last to
            // second-last characters.
            if (strData != "")
            {
                strSTJSlip = clsTools.Left(clsTools.Right(strData, 5), 4);
            }
            // The back feed is skipped only when those four characters equal "8C00". With no
            // status, for example another printer type or a port with no match, strSTJSlip stays
            // empty and the command is sent. The 500 ms sleep blocks the UI thread while the form
            // is still disabled.
            if (strSTJSlip != "8C00")
            {
                SendCommand.SendBackFeedSL();
                Thread.Sleep(500);
            }
            }
            finally
            {
                this.Enabled = true;
            }
        }
        private void tbarSLDensity_Scroll(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Only the checked state acts: it shows grpJob and, once bPreviewStart is set, calls
        /// SetPrinterView(4, ""). Unchecking changes nothing here.
        /// </summary>
        private void optPriType_5_CheckedChanged(object sender, EventArgs e)
        {
            if (this.optPriType_5.Checked)
            {
                this.grpJob.Visible = true;
                if (this.bPreviewStart)
                {
                    this.SetPrinterView(4, "");
                }
            }
        }
        private void btnTecPriAdd_Click(object sender, EventArgs e)
        {
        }
        private void chkSIInterval_CheckedChanged(object sender, EventArgs e)
        {
            // The interval box and its millisecond label are shown or hidden together with the
            // check box.
            this.nudSIInterval.Visible = this.chkSIInterval.Checked;
            this.lblMsec.Visible = this.chkSIInterval.Checked;
            this.chkSIInterval.Visible = this.chkSIInterval.Checked;
        }
        private void numPosiLeft_ValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Applies only when optPriType_4 is checked and iNowPrinterSelect is above 2. The width is
        /// passed to clsTools.SetRclPoint with a step of 1.016 when chkSRLogoSize is checked, and
        /// 0.127 otherwise. new decimal(1016, 0, 0, false, 3) means 1016 × 10^-3.
        /// </summary>
        private void numLblWidth_Leave(object sender, EventArgs e)
        {
            if (this.optPriType_4.Checked && this.iNowPrinterSelect > 2)
            {
                if (this.chkSRLogoSize.Checked)
                {
                    this.numLblWidth.Value = clsTools.SetRclPoint(this.numLblWidth.Value, new decimal(1016, 0, 0, false, 3));
                    return;
                }
                this.numLblWidth.Value = clsTools.SetRclPoint(this.numLblWidth.Value, new decimal(127, 0, 0, false, 3));
            }
        }
        private void numLblHeight_Leave(object sender, EventArgs e)
        {
            if (this.optPriType_4.Checked && this.iNowPrinterSelect > 2)
            {
                // Under the same printer condition, the height goes through SetRclPoint with a
                // step of 0.254 (254 × 10^-3).
                this.numLblHeight.Value = clsTools.SetRclPoint(this.numLblHeight.Value, new decimal(254, 0, 0, false, 3));
            }
        }
        private void nudLabelPitch_Leave(object sender, EventArgs e)
        {
            if (this.optPriType_4.Checked && this.iNowPrinterSelect > 2)
            {
                // The label pitch uses the same 0.254 step and the same condition as the height.
                this.nudLabelPitch.Value = clsTools.SetRclPoint(this.nudLabelPitch.Value, new decimal(254, 0, 0, false, 3));
            }
        }
        /// <summary>
        /// Checking the box sets the width box's Increment and Minimum to 1.016. Raising Minimum
        /// above the current Value makes NumericUpDown lift Value to the new Minimum first. The
        /// value then goes through SetRclPoint, and any result below 1.016 is replaced by 1.016.
        /// Unchecking only restores the 0.127 step and minimum and leaves the value unchanged.
        /// </summary>
        private void chkSRLogoSize_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkSRLogoSize.Checked)
            {
                this.numLblWidth.Increment = new decimal(1016, 0, 0, false, 3);
                this.numLblWidth.Minimum = new decimal(1016, 0, 0, false, 3);
                decimal d = clsTools.SetRclPoint(this.numLblWidth.Value, new decimal(1016, 0, 0, false, 3));
                if (d < new decimal(1016, 0, 0, false, 3))
                {
                    this.numLblWidth.Value = new decimal(1016, 0, 0, false, 3);
                    return;
                }
                this.numLblWidth.Value = d;
                return;
            }
            else
            {
                this.numLblWidth.Increment = new decimal(127, 0, 0, false, 3);
                this.numLblWidth.Minimum = new decimal(127, 0, 0, false, 3);
            }
        }
    }
}
