/*
 * Handles the controls of the page and printer settings form: the print-adjustment sliders and
 * their warning colours, a confirmation when an adjustment is switched off, tab changes, the
 * printer queue and property dialogs, and paper selection. Paper data flows from
 * PutComboPaperSize, which fills three parallel combo lists from the printer's paper list, into
 * cmbPaperName_SelectedIndexChanged, which reads the same index from all three lists to fill the
 * size boxes and update iNowPaperNo. The form fields sNowPrinterName, iNowPrinterSelect,
 * iNowPaperNo and sNowPaperName carry the current printer and paper between handlers.
 * iNowPrinterNum and sNowPrinterNum record which printer the paper lists were last loaded for. The
 * tab handler makes sure a printer row is selected before it calls PutComboPaperSize, which reads
 * that selection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;

namespace New_Studio
{
    #region frmPageSetting:ページ設定/プリンタ設定
    #region Class Description
    /// <summary>
    /// ページ設定/プリンタ設定
    /// </summary>
    #endregion
    internal partial class frmPageSetting : System.Windows.Forms.Form
    {
        #region ファンクション

        #region キャンセル
        //===========================================================
        // キャンセル
        //===========================================================
        private void cmdCancel_Click(System.Object sender, System.EventArgs e) {
            Close();
        }
        #endregion

        #region [PLR]関連
        private void tbarSLSpeed_ValueChanged(object sender, EventArgs e)
        {
            // The label shows the slider value times 25, so a slider value of 4 reads as "100".
            lblSLSpeed.Text = (tbarSLSpeed.Value * 25).ToString();
        }
        /// <summary>
        /// Shows the density value and colours it. Green marks a value inside the range set for the
        /// chosen paper/ink item, and red or orange marks a high value when that per-item check is
        /// not in effect.
        /// </summary>
        private void tbarSLDensity_ValueChanged(object sender, EventArgs e)
        {
            lblSLDensity.Text = tbarSLDensity.Value.ToString();
            // The per-item ranges apply only when the speed box is checked, the current printer
            // name contains SIName, and the paper-type box is checked. In every other case the
            // generic thresholds in the else branch are used.
            if (chkSLSpeed.Checked && (sNowPrinterName.IndexOf(SIName) > -1) && chkSIPaperType.Checked)
            {
                // An index that matches no case, such as -1 with nothing selected, leaves the
                // label colour as it was.
                switch (cmbSIPaperInk.SelectedIndex)
                {
                    case 0:   // 0=PSM-B1  
                        lblSLDensity.ForeColor = System.Drawing.Color.Black;
                        break;
                    case 1:   // 1=PSM-B3	with glue If
                        // Green from 80 to 100 inclusive; for example, 95 is 5 away from 90 and
                        // shows green.
                        if (Math.Abs(tbarSLDensity.Value - 90) <= 10)
                        {
                            lblSLDensity.ForeColor = System.Drawing.Color.LimeGreen;
                        }
                        else
                        {
                            lblSLDensity.ForeColor = System.Drawing.Color.Black;
                        }
                        break;
                    case 2:   // 2=PSM-B3	Koisle
                        // Green from 70 to 90 inclusive.
                        if (Math.Abs(tbarSLDensity.Value - 80) <= 10)
                        {
                            lblSLDensity.ForeColor = System.Drawing.Color.LimeGreen;
                        }
                        else
                        {
                            lblSLDensity.ForeColor = System.Drawing.Color.Black;
                        }
                        break;
                    case 3:   // 3=PSM-B8	
                        // Green from 85 to 95 inclusive, a narrower band than item 1 around the
                        // same centre.
                        if (Math.Abs(tbarSLDensity.Value - 90) <= 5)
                        {
                            lblSLDensity.ForeColor = System.Drawing.Color.LimeGreen;
                        }
                        else
                        {
                            lblSLDensity.ForeColor = System.Drawing.Color.Black;
                        }
                        break;
                    case 4:   // 4=PSM-IG8 CUT
                        // Same band as item 3, 85 to 95 inclusive.
                        if (Math.Abs(tbarSLDensity.Value - 90) <= 5)
                        {
                            lblSLDensity.ForeColor = System.Drawing.Color.LimeGreen;
                        }
                        else
                        {
                            lblSLDensity.ForeColor = System.Drawing.Color.Black;
                        }
                        break;
                    case 5:   // 5=PSM-IJ8(FAN SPEED 1400RPM over)
                        // Green from 60 to 90 inclusive, written as direct bounds rather than as a
                        // distance from a centre.
                        if (tbarSLDensity.Value >= 60 && tbarSLDensity.Value <= 90)
                        {
                            lblSLDensity.ForeColor = System.Drawing.Color.LimeGreen;
                        }
                        else
                        {
                            lblSLDensity.ForeColor = System.Drawing.Color.Black;
                        }
                        break;
                    case 6:   // 6=PSM-IV8	
                        // Green from 80 to 90 inclusive.
                        if (Math.Abs(tbarSLDensity.Value - 85) <= 5)
                        {
                            lblSLDensity.ForeColor = System.Drawing.Color.LimeGreen;
                        }
                        else
                        {
                            lblSLDensity.ForeColor = System.Drawing.Color.Black;
                        }
                        break;
                    case 7:   // 7=PSP-P8	
                        // Green from 70 to 90 inclusive.
                        if (Math.Abs(tbarSLDensity.Value - 80) <= 10)
                        {
                            lblSLDensity.ForeColor = System.Drawing.Color.LimeGreen;
                        }
                        else
                        {
                            lblSLDensity.ForeColor = System.Drawing.Color.Black;
                        }
                        break;
                    case 8:   // 8=PSM-F2	
                        // Green from 65 to 85 inclusive.
                        if (Math.Abs(tbarSLDensity.Value - 75) <= 10)
                        {
                            lblSLDensity.ForeColor = System.Drawing.Color.LimeGreen;
                        }
                        else
                        {
                            lblSLDensity.ForeColor = System.Drawing.Color.Black;
                        }
                        break;
                    case 9:   // 9=Repicon
                        // Items 0 and 9 have no recommended range, so the value is never
                        // highlighted.
                        lblSLDensity.ForeColor = System.Drawing.Color.Black;
                        break;
                }
            }
            else
            {
                // Generic thresholds: above 105 is red, 101 to 105 is orange, and anything else is
                // black. For example, 103 shows orange and 100 shows black.
                if (tbarSLDensity.Value > 105)
                {
                    lblSLDensity.ForeColor = System.Drawing.Color.Red;
                }
                else if (tbarSLDensity.Value > 100)
                {
                    lblSLDensity.ForeColor = System.Drawing.Color.Orange;
                }
                else
                {
                    lblSLDensity.ForeColor = System.Drawing.Color.Black;
                }
            }
        }
        private void tbarSLPeelPosi_ValueChanged(object sender, EventArgs e)
        {
            // The slider counts tenths, so a slider value of 15 reads as "1.5", formatted with the
            // current culture's decimal separator.
            lblSLPeelPosi.Text = (tbarSLPeelPosi.Value * 0.1).ToString();
        }
        private void chkSLSpeed_CheckedChanged(object sender, EventArgs e)
        {
            // Switching the speed adjustment off needs confirmation. Cancel turns it back on.
            if (chkSLSpeed.Checked == false)
            {
                if (MessageBox.Show(this, strMessage[0], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    // Setting Checked here raises CheckedChanged again. That nested call sees the
                    // box checked, skips the prompt and shows the controls; this outer call then
                    // finishes with the same visibility.
                    chkSLSpeed.Checked = true;
                }
            }
            tbarSLSpeed.Visible = chkSLSpeed.Checked;
            lblSLSpeed.Visible = chkSLSpeed.Checked;
            lblSLSpeed_Unit.Visible = chkSLSpeed.Checked;
            // Passes this event's sender and arguments on to the speed slider's scroll handler
            // after the visibility changes.
            tbarSLSpeed_Scroll(sender, e);
        }
        private void chkSLDensity_CheckedChanged(object sender, EventArgs e)
        {
            // Same confirm-or-revert pattern as the speed box. No follow-up handler is called
            // here.
            if (chkSLDensity.Checked == false)
            {
                if (MessageBox.Show(this, strMessage[0], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    chkSLDensity.Checked = true;
                }
            }
            tbarSLDensity.Visible = chkSLDensity.Checked;
            lblSLDensity.Visible = chkSLDensity.Checked;
            lblSLDensity_Unit.Visible = chkSLDensity.Checked;
        }
        private void chkSLPeelPosi_CheckedChanged(object sender, EventArgs e)
        {
            // Same confirm-or-revert pattern for the peel position setting.
            if (chkSLPeelPosi.Checked == false)
            {
                if (MessageBox.Show(this, strMessage[0], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    chkSLPeelPosi.Checked = true;
                }
            }
            tbarSLPeelPosi.Visible = chkSLPeelPosi.Checked;
            lblSLPeelPosi.Visible = chkSLPeelPosi.Checked;
            lblSLPeelPosi_Unit.Visible = chkSLPeelPosi.Checked;
        }
        #endregion

        #region タブコントロール
        //===========================================================
        // タブコントロール
        //===========================================================
        private void utabPage_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // The steps and minimums go back to whole units on every tab change, so the fractional
            // values set further down last only while their condition holds on tab 1.
            numLblWidth.Increment = 1;
            numLblHeight.Increment = 1;
            nudLabelPitch.Increment = 1;

            numLblWidth.Minimum = 1;
            numLblHeight.Minimum = 1;
            nudLabelPitch.Minimum = 1;

            // Printer checks run only when iPageFlg is 0; with any other value this handler
            // changes nothing beyond the reset above.
            if (iPageFlg == 0)	// 種類変更
            {
                // Tabs 1, 2 and 4 need a printer. With an empty list, the user gets a warning and
                // is moved back to tab 0.
                if ((utabPage.ActiveTab.Index == 1) || (utabPage.ActiveTab.Index == 2) || (utabPage.ActiveTab.Index == 4))	// プリンタ
                {
                    if (lstPrinter.Items.Count == 0)
                    {
                        if (optPriType_1.Checked)
                        {
                            MessageBox.Show(this, strMessage[8], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else if (optPriType_5.Checked)
                        {
                            MessageBox.Show(this, "TEC " + strMessage[9], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            MessageBox.Show(this, strMessage[9], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        // Selecting tab 0 raises this handler again, and index 0 skips the printer
                        // block, so the bounce does not loop.
                        utabPage.Tabs[0].Selected = true;
                        return;
                    }
                    lblPrinter_Page.Text = sNowPrinterName;
                    lblPrinter_PSet.Text = sNowPrinterName;
                    lblPrinter_Rcl.Text = sNowPrinterName;
                    if (lstPrinter.SelectedItems.Count == 0)
                    {
                        // With no row selected, the row at iNowPrinterSelect is selected, so that
                        // value must be a valid index into the list.
                        lstPrinter.Items[iNowPrinterSelect].Selected = true;
                    }
                    sNowPrinterName = lstPrinter.SelectedItems[0].Text;
                    // Only tab 1 reloads the paper lists and redraws the preview; tabs 2 and 4
                    // just get the printer name and the position check.
                    if (utabPage.ActiveTab.Index == 1)
                    {
                        PutComboPaperSize(sNowPaperName, iNowPaperNo);
                        piPreview.Refresh();
                        // For printer type 4 with a selection index above 2, the label width,
                        // height and pitch boxes step in the fractional amounts below instead of
                        // whole units. The width step also depends on the logo-size box.
                        if (optPriType_4.Checked && (iNowPrinterSelect > 2))
                        {
                            if (chkSRLogoSize.Checked == true)
                            {
                                numLblWidth.Increment = (decimal)1.016;
                            }
                            else
                            {
                                numLblWidth.Increment = (decimal)0.127;
                            }
                            numLblHeight.Increment = (decimal)0.254;
                            nudLabelPitch.Increment = (decimal)0.254;

                            numLblWidth.Minimum = (decimal)0.127;
                            numLblHeight.Minimum = (decimal)0.254;
                            nudLabelPitch.Minimum = (decimal)0.254;
                        }

                    }
                    // Runs for each of tabs 1, 2 and 4 once the printer selection is in place.
                    ChkPosiSpace();
                }
            }
        }
        #endregion
        #region ジョブチェック/ジョブ印刷/プロパティ
        //===========================================================
        // ジョブチェック
        //===========================================================
        private void chkJobChk_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // The job-check count can be edited only while job checking is on.
            numJobChkCnt.Enabled = chkJobChk.Checked;
        }
        //===========================================================
        // ジョブ印刷
        //===========================================================
        private void btnPrintJob_Click(System.Object sender, System.EventArgs e)
        {

            const int PRNTJOB_WIN = 0;
            string sPrinterName;

            // With an empty printer list, the warning depends on the printer type: message 8 for
            // type 1, message 9 with a fixed prefix for type 5, and plain message 9 otherwise.
            if (lstPrinter.Items.Count == 0)
            {
                if (optPriType_1.Checked)
                {
                    MessageBox.Show(this, strMessage[8], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (optPriType_5.Checked)
                {
                    MessageBox.Show(this, "TEC " + strMessage[9], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show(this, strMessage[9], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return;
            }
            if (lstPrinter.SelectedItems.Count == 0)
            {
                // The list has printers but none is selected, so nothing can be opened.
                MessageBox.Show(this, strMessage[1], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            
            sPrinterName = lstPrinter.SelectedItems[0].Text;

            // A printer row with empty text is skipped without a message.
            if (sPrinterName != "")
            {
                // Action code 0 is sent for the selected printer, with this form's handle as the
                // owner window and the last argument false.
                cls_WinAPI.SHInvokePrinterCommand(this.Handle, PRNTJOB_WIN, sPrinterName, "", false);
            }
        }
        //===========================================================
        // プロパティ
        //===========================================================
        private void btnProperty_Click(System.Object sender, System.EventArgs e)
        {

            // Same empty-list and no-selection checks as the job button, then action code 1 is
            // sent.
            const int PRNTJOB_PROPERTY = 1;

            if (lstPrinter.Items.Count == 0)
            {
                if (optPriType_1.Checked)
                {
                    MessageBox.Show(this, strMessage[8], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (optPriType_5.Checked)
                {
                    MessageBox.Show(this, "TEC " + strMessage[9], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show(this, strMessage[9], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return;
            }

            if (lstPrinter.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, strMessage[1], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string sPrinter = lstPrinter.SelectedItems[0].Text;
            // Unlike the job button, there is no empty-name check here, and the last argument is
            // true.
            cls_WinAPI.SHInvokePrinterCommand(this.Handle, PRNTJOB_PROPERTY, sPrinter, "", true);
        }
        #endregion

        #region 用紙名選択
        //===========================================================
        // 用紙名選択
        //===========================================================
        private void cmbPaperName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // cmbPaperNo and cmbPaperSize are filled in step with cmbPaperName, so the same index
            // picks the matching number and size. Each cmbPaperSize item must be a boxed Size.
            txtPaperNum.Text = cmbPaperNo.Items[cmbPaperName.SelectedIndex].ToString();
            // Stored sizes are in tenths of the display unit, hence the division by 10 below. For
            // example, 2100 by 2970 shows as 210 and 297.
            Size paperSize = (Size)cmbPaperSize.Items[cmbPaperName.SelectedIndex];
            // Unit code 0 shows the values as they are; any other code passes them through
            // clsTools.MIComv_Scr.
            if (clsOption.UnitCode == 0)
            {
                SizeF realSize;
                // When optPrintOrientation1 is checked, width and height are swapped for both the
                // label size and the real paper size.
                if (!optPrintOrientation1.Checked)
                {
                    txtLblWidth.Text = (paperSize.Width / 10f).ToString();
                    txtLblHeight.Text = (paperSize.Height / 10f).ToString();
                    realSize = clsPrinter_Win.GetPaperSizeReal(sNowPrinterName, clsTools.Parse_int(txtPaperNum.Text));
                    txtPrintWidth.Text = realSize.Width.ToString();
                    txtPrintHeight.Text = realSize.Height.ToString();
                }
                else
                {
                    txtLblHeight.Text = (paperSize.Width / 10f).ToString();
                    txtLblWidth.Text = (paperSize.Height / 10f).ToString();
                    realSize = clsPrinter_Win.GetPaperSizeReal(sNowPrinterName, clsTools.Parse_int(txtPaperNum.Text));
                    txtPrintHeight.Text = realSize.Width.ToString();
                    txtPrintWidth.Text = realSize.Height.ToString();
                }
            }
            else if (!optPrintOrientation1.Checked)
            {
                txtLblWidth.Text = clsTools.MIComv_Scr(paperSize.Width / 10f).ToString();
                txtLblHeight.Text = clsTools.MIComv_Scr(paperSize.Height / 10f).ToString();
                // In this branch the real size is rounded to whole numbers before conversion. The
                // unit-0 branch shows the unrounded float values.
                paperSize = Size.Round(clsPrinter_Win.GetPaperSizeReal(sNowPrinterName, clsTools.Parse_int(txtPaperNum.Text)));
                txtPrintWidth.Text = clsTools.MIComv_Scr(paperSize.Width).ToString();
                txtPrintHeight.Text = clsTools.MIComv_Scr(paperSize.Height).ToString();
            }
            else
            {
                txtLblHeight.Text = clsTools.MIComv_Scr(paperSize.Width / 10f).ToString();
                txtLblWidth.Text = clsTools.MIComv_Scr(paperSize.Height / 10f).ToString();
                paperSize = Size.Round(clsPrinter_Win.GetPaperSizeReal(sNowPrinterName, clsTools.Parse_int(txtPaperNum.Text)));
                txtPrintHeight.Text = clsTools.MIComv_Scr(paperSize.Width).ToString();
                txtPrintWidth.Text = clsTools.MIComv_Scr(paperSize.Height).ToString();
            }
            // Paper number 256 hides the label-size button and shows the user paper-size box. Its
            // group box follows that box's state.
            if (txtPaperNum.Text == "256")
            {
                btnlblSize.Visible = false;
                chkUserPaperSize.Visible = true;
                gbUserPaperSize.Visible = chkUserPaperSize.Checked;
            }
            else
            {
                btnlblSize.Visible = true;
                gbUserPaperSize.Visible = false;
                chkUserPaperSize.Visible = false;
                // Leaving paper 256 clears the user paper-size box, so it starts unchecked the
                // next time 256 is chosen.
                chkUserPaperSize.Checked = false;
            }
            // Paper number is saved before SetPageDisp and the preview redraw, so both use the new
            // paper.
            iNowPaperNo = clsTools.Parse_int(txtPaperNum.Text);
            SetPageDisp();
            piPreview.Refresh();
        }
        #endregion
        #endregion
        #region 関数

        #region 用紙設定コンボセット
        /// <summary>
        /// Fills the baud-rate list with the rates allowed for the printer selection index
        /// iNowPrinterSelect.
        /// </summary>
        private void SetBoudrate()
        {

            cmbBaudrate.Items.Clear();
            // Indices 0 to 12 have a case. Any other value leaves the list empty because it was
            // cleared above.
            switch (iNowPrinterSelect)
            {
                case 0:
                    cmbBaudrate.Items.Add("19200");
                    cmbBaudrate.Items.Add("38400");
                    cmbBaudrate.Items.Add("57600");
                    cmbBaudrate.Items.Add("115200");
                    break;
                case 1:
                case 2:
                    cmbBaudrate.Items.Add("1200");
                    cmbBaudrate.Items.Add("2400");
                    cmbBaudrate.Items.Add("4800");
                    cmbBaudrate.Items.Add("9600");
                    cmbBaudrate.Items.Add("19200");
                    cmbBaudrate.Items.Add("38400");
                    cmbBaudrate.Items.Add("57600");
                    cmbBaudrate.Items.Add("115200");
                    break;
                case 3:
                case 4:
                case 8:
                case 9:
                case 11:
                case 12:
                    cmbBaudrate.Items.Add("4800");
                    cmbBaudrate.Items.Add("9600");
                    break;
                case 5:
                    cmbBaudrate.Items.Add("9600");
                    cmbBaudrate.Items.Add("19200");
                    cmbBaudrate.Items.Add("57600");
                    cmbBaudrate.Items.Add("115200");
                    break;
                case 6:
                case 7:
                    cmbBaudrate.Items.Add("4800");
                    cmbBaudrate.Items.Add("9600");
                    cmbBaudrate.Items.Add("14400");
                    cmbBaudrate.Items.Add("19200");
                    cmbBaudrate.Items.Add("38400");
                    cmbBaudrate.Items.Add("57600");
                    cmbBaudrate.Items.Add("115200");
                    break;
                case 10:
                    cmbBaudrate.Items.Add("9600");
                    break;
            }
        }

        /// <summary>
        /// Reloads the paper lists for the current printer and selects the paper matching
        /// sPaperName or iPaperNo.
        /// </summary>
        private void PutComboPaperSize(string sPaperName, int iPaperNo)
        {
            // Printer types 3 and 4 return before anything runs, including the cache update at the
            // end.
            if (optPriType_3.Checked || optPriType_4.Checked)
            {
                return;
            }
            int sel = 0;
            int iSel_p = -1;
            int iSel_d = -1;
            int lst = 0;
            string strPrinterName = "";
            ArrayList prdata = new ArrayList();
            // With iPageFlg 0 the printer comes from the list selection, which must exist.
            // Otherwise index 0 and sNowPrinterName are used.
            if (iPageFlg == 0)
            {
                sel = iNowPrinterSelect;
                strPrinterName = lstPrinter.SelectedItems[0].Text;
            }
            else
            {
                sel = 0;
                strPrinterName = sNowPrinterName;
            }
            // The lists are rebuilt only when the index or the name differs from the last load.
            // Two calls for the same printer reload once and keep the user's current paper choice.
            if (iNowPrinterNum != sel || strPrinterName != sNowPrinterNum)
            {
                clsPrinter_Win.GetDefPrinterInf(strPrinterName, prdata);

                cmbPaperName.Items.Clear();
                cmbPaperNo.Items.Clear();
                cmbPaperSize.Items.Clear();
                // A name match goes to iSel_p; otherwise a number match, or else the first paper
                // 256, goes to iSel_d. Later matches overwrite earlier ones, and a number match
                // replaces a paper-256 fallback.
                foreach (clsRetPaperData data in prdata)
                {
                    cmbPaperName.Items.Add(data.PaperName);
                    cmbPaperNo.Items.Add(data.PaperNo);
                    cmbPaperSize.Items.Add(data.PaperSize);
                    if (data.PaperName == sPaperName)
                    {
                        iSel_p = lst;
                    }
                    else if (data.PaperNo == iPaperNo)
                    {
                        iSel_d = lst;
                    }
                    else if (iSel_d == -1 && data.PaperNo == 256)
                    {
                        iSel_d = lst;
                    }
                    lst++;
                }
                // A name match wins over a number match, which wins over the paper-256 fallback.
                if (iSel_p >= 0)
                {
                    // After Clear, SelectedIndex is -1, so setting any index here raises
                    // cmbPaperName_SelectedIndexChanged, which fills txtPaperNum and the size
                    // boxes.
                    cmbPaperName.SelectedIndex = iSel_p;
                }
                else if (iSel_d >= 0)
                {
                    cmbPaperName.SelectedIndex = iSel_d;
                }
                else
                {
                    // With no match, the printer's default paper name is written into the combo
                    // text instead of selecting an index.
                    PrinterSettings ps = new PrinterSettings();
                    ps.PrinterName = strPrinterName;
                    cmbPaperName.Text = ps.DefaultPageSettings.PaperSize.PaperName;
                }
                sNowPaperName = cmbPaperName.Text;
                // txtPaperNum was filled by the selection event above. In the default-paper case
                // it may still hold the earlier number.
                iNowPaperNo = clsTools.Parse_int(txtPaperNum.Text);
            }
            // Records the index and name these lists were built for, for the comparison at the
            // next call.
            iNowPrinterNum = sel;
            sNowPrinterNum = sNowPrinterName;
        }
        #endregion

        #endregion
    }

    #endregion
}
