/*
 * Sets the page-setting dialog's text in the chosen language, draws a scaled outline preview of
 * the label layout, and handles the cut checkboxes and the port picker. SetScreenDisp reads one
 * language list and copies entries by fixed position into control captions and the strMessage
 * array. The handlers below show strMessage entries in their message boxes, so SetScreenDisp must
 * run before them or they show whatever strMessage already held. piPreview_Paint reads the size,
 * count and spacing boxes, converts units and scales by 0.6, or by 0.3 when the paper is too big
 * for the group box, then resizes piPreview and draws one rectangle per label. btnPort_Click
 * builds a comma-separated list of candidate ports, lets the user pick one in frmUsbPort, and
 * writes the choice into the selected printer row and sNowPortName.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Leadtools;

namespace New_Studio {
//--------------------------------------------------------------------------------
	internal partial class frmPageSetting : System.Windows.Forms.Form {
//--------------------------------------------------------------------------------

        /// <summary>
        /// SetScreen
        /// </summary>
        private void SetScreenDisp() {

            // AL holds the language entries in file order, and every caption and message below is
            // picked by its fixed index, so adding or removing an entry in the language file
            // shifts every later assignment.
            ArrayList AL;

            // Loads the "PageSetting" section for the current language code. The rest of the
            // method reads indexes up to 316, so the list needs at least 317 entries.
            AL = clsFile.LoadLangFile(clsOption.LangCode, "PageSetting");

            // An empty list changes nothing, so the designer captions stay and strMessage is not
            // filled. A non-empty list with fewer than 317 entries throws
            // ArgumentOutOfRangeException partway through, after some captions have already been
            // set.
            if (AL.Count > 0) {

                //-------------------------------
                //  Controlのロード
                //-------------------------------
                //  tabContorol1
                this.utabPage.Tabs[0].Text = AL[0].ToString();
                this.utabPage.Tabs[1].Text = AL[1].ToString();
                this.optPriType_1.Text = AL[2].ToString();
                this.optPriType_3.Text = AL[3].ToString();
                this.optPriType_2.Text = AL[4].ToString();
                // Index 5 is skipped here and used below for strMessage[7] and the three
                // lblPrinter_0x labels; index 16 is not read anywhere in this method.
                this.Port.Text = AL[6].ToString();
                this.Status.Text = AL[7].ToString();
                this.Dpi.Text = AL[8].ToString();
                this.btnPrintJob.Text = AL[9].ToString();
                this.btnUpdate.Text = AL[10].ToString();
                this.btnProperty.Text = AL[11].ToString();
                this.grpJob.Text = AL[12].ToString();
                this.chkOfflineChk.Text = AL[13].ToString();
                this.chkJobChk.Text = AL[14].ToString();
                this.lblJobChkCnt.Text = AL[15].ToString();
                this.chkSLPitch.Text = AL[17].ToString();
                this.chkSLDensity.Text = AL[18].ToString();
                this.chkSLJobDivision.Text = AL[19].ToString();
                this.chkSLSpeed.Text = AL[20].ToString();
                this.chkSLPeelPosi.Text = AL[21].ToString();
                this.grpFormSize.Text = AL[22].ToString();
                this.lblPaper.Text = AL[23].ToString();
                this.lblPaperNum.Text = AL[24].ToString();
                this.lblWidth_1.Text = AL[25].ToString();
                // One width caption (index 25) is shared by all four width labels, and later by
                // strMessage[138]; the length labels share index 26 the same way.
                this.lblWidth_2.Text = AL[25].ToString();
                this.lblWidth_3.Text = AL[25].ToString();
                this.lblWidth_4.Text = AL[25].ToString();
                this.lblLength_1.Text = AL[26].ToString();
                this.lblLength_2.Text = AL[26].ToString();
                this.lblLength_3.Text = AL[26].ToString();
                this.lblLength_4.Text = AL[26].ToString();
                this.lblPrintWidth.Text = AL[27].ToString();
                this.grpLabelSize.Text = AL[28].ToString();
                this.lblPitch.Text = AL[29].ToString();
                this.btnlblSize.Text = AL[30].ToString();
                this.chkUserPaperSize.Text = AL[31].ToString();
                this.grpCount.Text = AL[32].ToString();
                this.lblCount_1.Text = AL[33].ToString();
                // The count label and the orientation option share index 33, and lblCount_2 and
                // optPrintOrientation1 share index 35; index 34 is not read.
                this.optPrintOrientation0.Text = AL[33].ToString();
                this.lblCount_2.Text = AL[35].ToString();
                this.optPrintOrientation1.Text = AL[35].ToString();
                this.grpPrintOrientation.Text = AL[36].ToString();
                this.grpPreview.Text = AL[37].ToString();
                this.grpPeeling.Text = AL[38].ToString();

                this.lblPosiSpaceTop.Text = AL[39].ToString();
                this.lblPosiSpaceLeft.Text = AL[40].ToString();
                this.lblPosiSpaceTB.Text = AL[41].ToString();
                this.lblPosiSpaceLR.Text = AL[42].ToString();
                chk180.Text = AL[43].ToString();
                this.btnPortTest.Text = AL[51].ToString();

                //Message
                strMessage[0] = AL[44].ToString();
                // The message slots do not follow file order: strMessage[4] jumps from 47 to 49
                // and strMessage[7] comes from index 5. strMessage[0] is the confirmation text
                // shown by both batch-cut checkbox handlers.
                strMessage[1] = AL[45].ToString();
                strMessage[2] = AL[46].ToString();
                strMessage[3] = AL[47].ToString();
                strMessage[4] = AL[49].ToString();
                strMessage[5] = AL[50].ToString();
                strMessage[6] = AL[52].ToString();
                strMessage[7] = AL[5].ToString();
                strMessage[8] = AL[53].ToString();
                strMessage[9] = AL[54].ToString();
                strMessage[10] = AL[55].ToString();
                strMessage[11] = AL[56].ToString();
                strMessage[12] = AL[57].ToString();
                strMessage[13] = AL[59].ToString();
                strMessage[14] = AL[60].ToString();
                // strMessage[15] (index 66) is the warning btnPort_Click shows when no candidate
                // port is found.
                strMessage[15] = AL[66].ToString();
                strMessage[16] = AL[76].ToString();
                strMessage[17] = AL[86].ToString();
                strMessage[18] = AL[87].ToString();

                //  tabContorol2
                this.utabPage.Tabs[2].Text = AL[48].ToString();
                
                // Index 48 captions tab 2, the gbRcl2 group and the tab with key "RclSetting", and
                // is copied again into strMessage[67] below.
                this.gbRcl2.Text = AL[48].ToString();
                this.utabPage.Tabs["RclSetting"].Text = AL[48].ToString();

                //----シリアル設定
                this.lblPrinter_01.Text = AL[5].ToString();
                this.lblPrinter_02.Text = AL[5].ToString();
                this.lblPrinter_03.Text = AL[5].ToString();
                this.lblSLCutMsg_1.Text = AL[58].ToString();
                this.lblSLCutMsg_2.Text = AL[59].ToString();
                this.chkSFBatchCut.Text = AL[61].ToString();
                this.chkSLBatchCut.Text = AL[61].ToString();
                this.lblSFCut.Text = AL[62].ToString();
                this.lblSLCut.Text = AL[62].ToString();
                this.chkSFLastCut.Text = AL[63].ToString();
                this.lblSFCutMsg.Text = AL[64].ToString();
                this.lblSFMsg.Text = AL[65].ToString();
                this.btnPort.Text = AL[67].ToString();
                this.Job.Text = AL[68].ToString();
                this.btnDelJob.Text = AL[69].ToString();
                this.grpSLStatusChk.Text = AL[70].ToString();
                this.grpSFStatusChk.Text = AL[70].ToString();
                this.chkSLUseStatusChk.Text = AL[71].ToString();
                this.chkSLPriEnd.Text = AL[72].ToString();
                this.chkSFPriEnd.Text = AL[72].ToString();
                this.lblSFMsg1.Text = AL[73].ToString();
                this.lblSFMsg2.Text = AL[74].ToString();
                this.chkSLHakuri.Text = AL[75].ToString();

                //----Driverタブ
                this.utabPage.Tabs[3].Text = AL[77].ToString();
                this.optUSB_01.Text = AL[78].ToString();
                // Two entries are joined with CRLF so the label shows them on two lines.
                this.lblLocalUsb_01.Text = AL[79].ToString() + "\r\n" + AL[80].ToString();
                this.optUSB_02.Text = AL[81].ToString();
                this.lblLocalUsb_02.Text = AL[82].ToString();
                this.chkCopyPrint.Text = AL[83].ToString();
                this.lblCopyPrint.Text = AL[84].ToString();
                this.gbLocalUsb.Text = AL[85].ToString();

                // strMessage[19] is filled here from index 88, after the driver-tab captions, not
                // with the other messages.
                strMessage[19] = AL[88].ToString();

                //----事務機設定
                this.optPriType_4.Text = AL[89].ToString();
                this.lblBaudrate.Text = AL[90].ToString();
                this.lblDataBits.Text = AL[91].ToString();
                this.lblStopBits.Text = AL[92].ToString();
                this.lblParity.Text = AL[93].ToString();
                this.lblFlowCtrl.Text = AL[94].ToString();
                // The _R labels reuse entries 90 to 94, the same text as the serial labels above.
                this.lblBaudrate_R.Text = AL[90].ToString();
                this.lblDataBits_R.Text = AL[91].ToString();
                this.lblStopBits_R.Text = AL[92].ToString();
                this.lblParity_R.Text = AL[93].ToString();
                this.lblFlowCtrl_R.Text = AL[94].ToString();
                this.gbSFPaperSetting.Text = AL[95].ToString();
                this.lblSensorType.Text = AL[96].ToString();

                strMessage[20] = AL[97].ToString();
                strMessage[21] = AL[98].ToString();
                strMessage[22] = AL[99].ToString();

                this.lblHanso.Text = AL[100].ToString();
                strMessage[23] = AL[101].ToString();
                strMessage[24] = AL[102].ToString();
                strMessage[25] = AL[103].ToString();
                // The button caption puts index 104 over index 137 on two lines.
                this.btnSokutei.Text = AL[104].ToString() + "\r\n" + AL[137].ToString();
                this.chkSFUseStatusChk.Text = AL[71].ToString();
                this.chkSendPause.Text = AL[105].ToString();

                this.gbSFApSetteing.Text = AL[106].ToString();
                this.lblSFInk.Text = AL[107].ToString();
                strMessage[26] = AL[108].ToString();
                strMessage[27] = AL[109].ToString();
                strMessage[28] = AL[110].ToString();
                strMessage[29] = AL[111].ToString();
                this.gbSFSpEnagy.Text = AL[112].ToString();
                this.lblSFSpeedSetting.Text = AL[113].ToString();
                this.lblSFEnagySetting.Text = AL[114].ToString();
                this.lblSFSlow.Text = AL[115].ToString();
                this.lblSFHigh.Text = AL[116].ToString();
                this.lblSFSmall.Text = AL[117].ToString();
                this.lblSFBig.Text = AL[118].ToString();
                this.chkSFTOff.Text = AL[119].ToString();
                this.lblSFTOff.Text = AL[120].ToString();
                this.lblSFPeerPosi.Text = AL[121].ToString();

                this.gbLocalPrint.Text = AL[122].ToString();
                this.optLocalPrint_01.Text = AL[123].ToString();
                // Builds a four-line label from entries 124, 135, 136 and 125, in that order.
                this.lblLocalPrint_01.Text = AL[124].ToString() + "\r\n" + AL[135].ToString() + "\r\n" + AL[136].ToString() + "\r\n" + AL[125].ToString();
                this.optLocalPrint_02.Text = AL[126].ToString();
                this.chkSFSokuteiUpdate.Text = AL[127].ToString();

                strMessage[30] = AL[128].ToString();
                strMessage[31] = AL[129].ToString();
                strMessage[32] = AL[130].ToString();
                this.lblSFTOffMsg.Text = AL[131].ToString();

                strMessage[33] = AL[132].ToString();
                strMessage[34] = AL[133].ToString();
                strMessage[35] = AL[134].ToString();

                this.lblSFCutMsg2.Text = AL[138].ToString();
                this.chkNoPrintCut.Text = AL[139].ToString();

                //----RCL設定
                strMessage[36] = AL[141].ToString();
                strMessage[37] = AL[142].ToString();
                strMessage[38] = AL[143].ToString();
                strMessage[39] = AL[144].ToString();
                strMessage[40] = AL[145].ToString();
                strMessage[41] = AL[146].ToString();
                strMessage[42] = AL[147].ToString();
                strMessage[43] = AL[148].ToString();
                strMessage[44] = AL[149].ToString();
                strMessage[45] = AL[150].ToString();
                strMessage[46] = AL[151].ToString();
                strMessage[47] = AL[152].ToString();
                strMessage[48] = AL[153].ToString();
                strMessage[49] = AL[154].ToString();
                strMessage[50] = AL[155].ToString();
                strMessage[51] = AL[156].ToString();
                strMessage[52] = AL[157].ToString();
                strMessage[53] = AL[158].ToString();
                strMessage[54] = AL[159].ToString();
                strMessage[55] = AL[160].ToString();
                strMessage[56] = AL[161].ToString();
                strMessage[57] = AL[162].ToString();
                strMessage[58] = AL[163].ToString();
                strMessage[59] = AL[164].ToString();
                // Index 164 is both strMessage[59] and the gbRcl group caption.
                this.gbRcl.Text = AL[164].ToString();
                this.chkRclFuncSE.Text = AL[165].ToString();
                this.chkRclFuncSend.Text = AL[166].ToString();
                this.chkRclCommentSend.Text = AL[167].ToString();
                this.btnRclFuncSend.Text = AL[168].ToString();
                this.chkRclReprint.Text = AL[169].ToString();
                this.chkRclPauseOff.Text = AL[170].ToString();
                // chkRclPauseOff and chkSLSIPause show the same text, index 170.
                this.chkSLSIPause.Text = AL[170].ToString();
                this.chkUseRclSoftCounter.Text = AL[171].ToString();
                this.chkRclBarHalf.Text = AL[172].ToString();
                this.chkRclUseAllCtrl.Text = AL[173].ToString();
                this.chkRclRevNum.Text = AL[174].ToString();
                this.gbRclCutter.Text = AL[175].ToString();
                this.optRclCutter_1.Text = AL[176].ToString();
                strMessage[60] = AL[177].ToString();
                strMessage[61] = AL[178].ToString();
                this.optRclCutter_4.Text = AL[179].ToString();
                this.gbRclRogo.Text = AL[180].ToString();
                this.optRclRogo_1.Text = AL[181].ToString();
                this.optRclRogo_2.Text = AL[182].ToString();
                this.gbRclNumDel.Text = AL[183].ToString();
                this.optRclNumDel_1.Text = AL[184].ToString();
                this.optRclNumDel_2.Text = AL[185].ToString();
                this.gbRclSR.Text = AL[186].ToString();
                this.lblRclSRAql.Text = AL[187].ToString();
                this.lblRclSRPosi.Text = AL[188].ToString();
                this.lblRclSRMode.Text = AL[189].ToString();
                this.lblRclSRVoid.Text = AL[190].ToString();
                strMessage[62] = AL[191].ToString();
                strMessage[63] = AL[192].ToString();
                strMessage[64] = AL[193].ToString();
                strMessage[65] = AL[194].ToString();
                strMessage[66] = AL[195].ToString();
                strMessage[67] = AL[48].ToString();
                // Copies 64 consecutive entries in one block: i = 0 maps AL[196] to
                // strMessage[68], and i = 63 maps AL[259] to strMessage[131].
                for (int i = 0; i < 64; i++) {
                    strMessage[i + 68] = AL[i + 196].ToString();
                }

                strMessage[132] = AL[68].ToString();
                strMessage[133] = AL[90].ToString();
                strMessage[134] = AL[173].ToString();
                // Indexes 260 and 261 follow straight after the loop's last entry, 259.
                strMessage[135] = AL[260].ToString();
                strMessage[136] = AL[261].ToString();
                string[] sSpl;
                // Splits the density caption (index 18) at '('. sSpl[1] is the text between the
                // first and second '(', so "A(B)" gives "(B)" in strMessage[137]. If that entry
                // has no '(' then sSpl has one element and sSpl[1] throws
                // IndexOutOfRangeException.
                sSpl = AL[18].ToString().Split('(');
                strMessage[137] = "(" + sSpl[1];

                //Msg
                this.gbRclPriModeR.Text = AL[144].ToString();
                this.optRclPriModeR_1.Text = AL[181].ToString();
                // strMessage[130] was filled by the loop from AL[258], so this line must stay
                // after the loop.
                this.optRclPriModeR_2.Text = strMessage[130];

                //2012/03/30　追加
                //----RCL設定-読取り設定
                this.chkBarReadSetting.Text = AL[262].ToString();
                // The port caption (index 6) is reused for the reader's port labels.
                this.lblBarRead_1.Text = AL[6].ToString();
                this.lblPort_R.Text = AL[6].ToString();
                this.lblBarRead_2.Text = AL[263].ToString();
                this.btnCapture.Text = AL[264].ToString();
                this.btnSetAreaAll.Text = AL[265].ToString();

                this.lblLSizeType.Text = AL[266].ToString();
                this.optLSizeType_1.Text = AL[267].ToString();
                this.optLSizeType_2.Text = AL[268].ToString();

                strMessage[138] = AL[25].ToString();
                strMessage[139] = AL[269].ToString();

                this.chkSLDivision.Text = AL[270].ToString();
                this.lblSIDivision.Text = AL[270].ToString();
                this.chkLabelSpace.Text = AL[271].ToString();
                this.btnLabelSpace.Text = AL[272].ToString();
                // Both division combos are cleared before the fixed choices 1 to 4 are added, so
                // calling the method again does not duplicate them.
                this.cmbSLDivision.Items.Clear();
                this.cmbSLDivision.Items.Add("1");
                this.cmbSLDivision.Items.Add("2");
                this.cmbSLDivision.Items.Add("3");
                this.cmbSLDivision.Items.Add("4");

                this.cmbSIDivision.Items.Clear();
                this.cmbSIDivision.Items.Add("1");
                this.cmbSIDivision.Items.Add("2");
                this.cmbSIDivision.Items.Add("3");
                this.cmbSIDivision.Items.Add("4");

                //08/10/20 add for paper/label switching function
                strMessage[140] = AL[273].ToString();

                //2008/11/13 add heat sensitive setting 
                this.chkSIPaperType.Text = AL[274].ToString();
                this.lblSILabelRibbon.Text = AL[275].ToString();

                //2010/01/13 add Msg
                strMessage[141] = AL[276].ToString();
                strMessage[142] = AL[277].ToString();
                //2010/01/13 add Msg
                strMessage[143] = AL[278].ToString();

                strMessage[144] = AL[63].ToString();

                this.optLRPrint_01.Text = AL[279].ToString();
                this.optLRPrint_02.Text = AL[280].ToString();

                // Reuses the bracketed text from sSpl[1] and adds a fixed driver note on a second
                // line.
                lblSLDivision.Text = "(" + sSpl[1] + "\r\n(Driver 3.63.2141C～)";

                lblMsgSFAdmin.Text = AL[281].ToString();

                gbReaderWaitTime.Text = AL[282].ToString();

                //Reader
                this.utabPage.Tabs["ReaderSetting"].Text = AL[283].ToString();

                gbReader_Other.Text = AL[284].ToString();
                lblReaderType.Text = AL[285].ToString();
                // The first four reader types are fixed literals that are never translated. Only
                // the fifth, at combo index 4, comes from the language file; it is index 284, the
                // same text as gbReader_Other.
                cmbReaderType.Items.Clear();
                cmbReaderType.Items.Add("KEYENCE SR - 600/610");
                cmbReaderType.Items.Add("TOHKEN TFIR - 31/31N");
                cmbReaderType.Items.Add("KEYENCE BL - 180");
                cmbReaderType.Items.Add("KEYENCE BL - 1300");
                cmbReaderType.Items.Add(AL[284].ToString());

                gbReadBarType.Text = AL[286].ToString();
                lblReadBarcode.Text = AL[287].ToString();
                lblRead2DCode.Text = AL[288].ToString();
                chkReadBar_08.Text = AL[289].ToString();
                lblReaderTimeout.Text = AL[290].ToString();
                btnSendReader.Text = AL[291].ToString();
                btnSendReader2.Text = AL[291].ToString();
                gbReader_Image.Text = AL[292].ToString();
                lblReaderTri.Text = AL[293].ToString();
                strMessage[145] = AL[294].ToString();
                chkSICutPosi.Text = AL[295].ToString();

                lblBarRead1.Text = AL[296].ToString();
                lblBarRead2.Text = AL[297].ToString();
                gbReader.Text = AL[298].ToString();
                gbReaderCom.Text = AL[299].ToString();
                gbReaderArea.Text = AL[300].ToString();
                btnBarReadTest.Text = AL[301].ToString();
                chkReaderMal.Text = AL[302].ToString();
                chkReaderMal2.Text = AL[303].ToString();
                strMessage[146] = AL[304].ToString();
                strMessage[147] = AL[305].ToString();
                strMessage[148] = AL[306].ToString();
                strMessage[149] = AL[307].ToString();

                this.chkSLLastCut.Text = AL[63].ToString();
                this.chkSITOffPosi.Text = AL[308].ToString();
                this.chkSITOffTime.Text = AL[120].ToString();
                chkUseSISundou.Text = AL[309].ToString();
                this.chkSILabelNo.Text = AL[310].ToString();
                this.chkReaderMal3.Text = AL[311].ToString();
                chkRerderLoop.Text = AL[312].ToString();
                // A fixed firmware note is appended after the translated caption.
                this.chkSIMirror.Text = AL[315].ToString() +"(Farm H9557P～)";
                this.utabReader.Tabs[0].Text = AL[313].ToString();
                // Tabs 1 to 4 are named by adding the digit to index 300, which is also the
                // gbReaderArea caption.
                this.utabReader.Tabs[1].Text = AL[300].ToString() + "1";
                this.utabReader.Tabs[2].Text = AL[300].ToString() + "2";
                this.utabReader.Tabs[3].Text = AL[300].ToString() + "3";
                this.utabReader.Tabs[4].Text = AL[300].ToString() + "4";

                strMessage[150] = AL[314].ToString();
                this.chkSIInterval.Text = AL[316].ToString();
            }
        }

        /// <summary>
        /// piPreview_Paint
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void piPreview_Paint(object sender, PaintEventArgs e) {

            // 事務機はプレビュー消去
            if (optPriType_3.Checked || optPriType_4.Checked) {
                // When printer type 3 or 4 is selected, the handler returns before any outline is
                // drawn.
                return;
            }

            //注記：個々の Windows フォーム コントロールの PictureBox を通過したうえで、座標位置の必要な処理に関しては、表示する倍率を考慮する必要があります

            int i = 0;
            int j = 0;
            bool flg = false;
            double dlblWidth;
            double dlblHeight;
            double dTop;
            double dLeft;
            double dSpaceTB;
            double dSpaceLR;
            double dPrintW;
            double dPrintH;
            double dpaperWidth;
            double dpaperHeight;
            // sLabelSpace is a comma-separated list of column gaps. Column j sums entries 0 to
            // j-1, so iSide columns need at least iSide - 1 entries whenever the custom-spacing
            // loops run.
            string[] strLabelSpace = sLabelSpace.Split(',');

            //Control Check
            if (!(numLblWidth.Text != "" && numLblHeight.Text != "" && nudLabelPitch.Text != "" &&
                 numPaperWidth.Text != "" && numPaperHeight.Text != "" &&
                 numLblCntLength.Text != "" && numLblCntSide.Text != "" &&
                 numPosiTop.Text != "" && numPosiLeft.Text != "" &&
                 numPosiSpaceTB.Text != "" && numPosiSpaceLR.Text != "")) {
                // If any size, count, position or spacing box is empty, nothing is drawn.
                return;
            }

            Pen p = new Pen(Color.Black, (float)1);

            //Direction Change
            if (iDirection == 1) {
                // iDirection 1 swaps the label and print width/height text boxes once, and
                // iDirection is then reset to 0 so later repaints do not swap them back. The
                // swapped txtPrint values are read below in this same paint.
                string sWork = txtLblWidth.Text;
                txtLblWidth.Text = txtLblHeight.Text;
                txtLblHeight.Text = sWork;
                sWork = txtPrintWidth.Text;
                txtPrintWidth.Text = txtPrintHeight.Text;
                txtPrintHeight.Text = sWork;
            }
            iDirection = 0;

            if (clsOption.UnitCode == 0) {
                // UnitCode 0 uses the entered values as they are; other unit codes convert them
                // first through IMComv_Scr. Both then scale by 0.6 into preview pixels, so a width
                // of 50 becomes 30.
                dlblWidth = clsTools.Parse_float(numLblWidth.Text) * 0.6;
                dlblHeight = clsTools.Parse_float(numLblHeight.Text) * 0.6;
                dTop = clsTools.Parse_float(numPosiTop.Text) * 0.6;
                dLeft = clsTools.Parse_float(numPosiLeft.Text) * 0.6;
                dSpaceTB = clsTools.Parse_float(numPosiSpaceTB.Text) * 0.6;
                dSpaceLR = clsTools.Parse_float(numPosiSpaceLR.Text) * 0.6;

            } else {
                dlblWidth = clsTools.IMComv_Scr(clsTools.Parse_float(numLblWidth.Text)) * 0.6;
                dlblHeight = clsTools.IMComv_Scr(clsTools.Parse_float(numLblHeight.Text)) * 0.6;
                dTop = clsTools.IMComv_Scr(clsTools.Parse_float(numPosiTop.Text)) * 0.6;
                dLeft = clsTools.IMComv_Scr(clsTools.Parse_float(numPosiLeft.Text)) * 0.6;
                dSpaceTB = clsTools.IMComv_Scr(clsTools.Parse_float(numPosiSpaceTB.Text)) * 0.6;
                dSpaceLR = clsTools.IMComv_Scr(clsTools.Parse_float(numPosiSpaceLR.Text)) * 0.6;
            }

            //Labelタイプが連続紙は高さ固定
            if (optLSizeType_2.Checked) {
                // With optLSizeType_2 checked, the height is forced to equal the width, so each
                // label is drawn as a square.
                dlblHeight = dlblWidth;
            }

            if (dlblWidth.ToString() == "") {
                return;
            }
            // Sizes are clamped to at least 1 pixel so every label still has a visible outline.
            if (dlblWidth < 1) {
                dlblWidth = 1;
            }
            if (dlblHeight < 1) {
                dlblHeight = 1;
            }


            //基本はダイアログ上のPaper灰色ボックス取得、フォームナンバー登録がされていた場合FormNoの
            //Boxより取得
            //連続紙の時は印刷域取得
            if (cmbPaperName.SelectedIndex >= 0) {//<---用紙名セットされていた場合 
                // Paper number 256 with the custom box checked uses the paper-size boxes. Without
                // it, the paper takes the label size, divided by 0.6 to undo the preview scale, so
                // a scaled width of 30 gives 50. Any other paper number, or no paper selected,
                // uses the txtPrint sizes.
                if (iNowPaperNo == 256) {//ラベルデフォルトの大きさ取得 
                    if (chkUserPaperSize.Checked) {//ｶｽﾀﾑﾁｪｯｸが付けられていたら
                        if (clsOption.UnitCode == 0) {
                            dpaperWidth = clsTools.Parse_float(numPaperWidth.Text);
                            dpaperHeight = clsTools.Parse_float(numPaperHeight.Text);
                        } else {
                            dpaperWidth = clsTools.IMComv_Scr(clsTools.Parse_float(numPaperWidth.Text));
                            dpaperHeight = clsTools.IMComv_Scr(clsTools.Parse_float(numPaperHeight.Text));
                        }
                    } else {
                        // Dividing by 0.6 puts the paper size back into the same unscaled units as
                        // the other branches. The label was already unit-converted, so no second
                        // IMComv_Scr call is made.
                        dpaperWidth = dlblWidth / 0.6;
                        dpaperHeight = dlblHeight / 0.6;
                    }
                } else {//サイズ取得 Printer成長板のサイズ
                    if (clsOption.UnitCode == 0) {
                        dpaperWidth = clsTools.Parse_float(txtPrintWidth.Text);
                        dpaperHeight = clsTools.Parse_float(txtPrintHeight.Text);
                    } else {
                        dpaperWidth = clsTools.IMComv_Scr(clsTools.Parse_float(txtPrintWidth.Text));
                        dpaperHeight = clsTools.IMComv_Scr(clsTools.Parse_float(txtPrintHeight.Text));
                    }
                }
            } else {
                if (clsOption.UnitCode == 0) {
                    dpaperWidth = clsTools.Parse_float(txtPrintWidth.Text);
                    dpaperHeight = clsTools.Parse_float(txtPrintHeight.Text);
                } else {
                    dpaperWidth = clsTools.IMComv_Scr(clsTools.Parse_float(txtPrintWidth.Text));
                    dpaperHeight = clsTools.IMComv_Scr(clsTools.Parse_float(txtPrintHeight.Text));
                }
            }
            //最低値の確認
            if (dpaperWidth < 5) {
                // Paper smaller than 5 units in either direction is drawn as 5.
                dpaperWidth = 5;
            }
            if (dpaperHeight < 5) {
                dpaperHeight = 5;
            }
            //ラベル数
            int iLength = clsTools.Parse_int(numLblCntLength.Text);
            int iSide = clsTools.Parse_int(numLblCntSide.Text);

            //プレビューのサイズ
            if ((dpaperHeight * 0.6 > (grpPreview.Height - 10)) || (dpaperWidth * 0.6 > (grpPreview.Width - 10))) {
                // If the 0.6-scaled paper is larger than the group box less a 10-pixel margin, the
                // box is drawn at half that scale (0.3) and centred. Example: a 300-pixel-high
                // group and a paper height of 600 gives 360 > 290, so Top = 150 - 180 / 2 = 60 and
                // Height = (605 * 0.3) = 181.
                piPreview.Top = (int)((grpPreview.Height / 2) - ((dpaperHeight * 0.6 * 0.5) / 2));
                piPreview.Left = (int)((grpPreview.Width / 2) - ((dpaperWidth * 0.6 * 0.5) / 2));
                piPreview.Height = (int)((dpaperHeight + 5) * 0.6 * 0.5);
                piPreview.Width = (int)((dpaperWidth + 5) * 0.6 * 0.5);
                flg = true;
            } else {
                // At normal scale the box is centred, with 5 units added to its size. Example:
                // paper width 100 in a 200-wide group gives Left = 100 - 30 = 70 and Width = 105 *
                // 0.6 = 63.
                piPreview.Top = (int)((grpPreview.Height / 2) - (dpaperHeight * 0.6) / 2);
                piPreview.Left = (int)((grpPreview.Width / 2) - (dpaperWidth * 0.6) / 2);
                piPreview.Height = (int)((dpaperHeight + 5) * 0.6);
                piPreview.Width = (int)((dpaperWidth + 5) * 0.6);
            }
            // flg selects the half-scale drawing: label sizes are multiplied by 0.5, while dTop,
            // dLeft and dSpaceTB are used as computed. The method returns at the end of this
            // block.
            if (flg) {
                // Before each row, if the row would end past twice the picture-box height, the
                // whole paint returns, so no later rows are drawn.
                for (i = 0; i < iLength; i++) {
                    //感覚は良いにもかかわらず、表示域以上のラベルを表示しようとしたら
                    //その先は表示しない様にする 縦向き
                    if ((dTop + ((dSpaceTB + dlblHeight * 0.5) * (i + 1))) > piPreview.Height * 2) {
                        return;
                    }
                    //横向き
                    for (j = 0; j < iSide; j++) {
                        // With custom spacing on, dSpaceLR becomes the sum of the first j gap
                        // entries, each converted by PMComv_ScrF and scaled by 0.6. Example:
                        // entries "2,3" at j = 2 add both gaps before the third column.
                        if (chkLabelSpace.Checked && sLabelSpace != "") {
                            dSpaceLR = 0;
                            for (int k = 0; k < j; k++) {
                                dSpaceLR = dSpaceLR + clsTools.PMComv_ScrF(clsTools.Parse_float(strLabelSpace[k])) * 0.6;
                            }
                            // A column past twice the box width breaks only this row's column
                            // loop, so the next row is still checked and drawn.
                            if (dLeft + ((dlblWidth * (j + 1)) + dSpaceLR) > piPreview.Width * 2) {
                                break;
                            }
                            // The four lines are the label's top, left, bottom and right edges. In
                            // this branch the summed gap is also halved to match the half-scale
                            // labels.
                            e.Graphics.DrawLine(p, (float)(dLeft + dlblWidth * 0.5 * j + dSpaceLR * 0.5), (float)(dTop + (dSpaceTB + dlblHeight * 0.5) * i), (float)(dLeft + dlblWidth * 0.5 * j + dlblWidth * 0.5 + dSpaceLR * 0.5), (float)(dTop + (dSpaceTB + dlblHeight * 0.5) * i));
                            e.Graphics.DrawLine(p, (float)(dLeft + dlblWidth * 0.5 * j + dSpaceLR * 0.5), (float)(dTop + (dSpaceTB + dlblHeight * 0.5) * i), (float)(dLeft + dlblWidth * 0.5 * j + dSpaceLR * 0.5), (float)(dTop + (dSpaceTB + dlblHeight * 0.5) * i + dlblHeight * 0.5));
                            e.Graphics.DrawLine(p, (float)(dLeft + dlblWidth * 0.5 * j + dSpaceLR * 0.5), (float)(dTop + (dSpaceTB + dlblHeight * 0.5) * i + dlblHeight * 0.5), (float)(dLeft + dlblWidth * 0.5 * j + dlblWidth * 0.5 + dSpaceLR * 0.5), (float)(dTop + (dSpaceTB + dlblHeight * 0.5) * i + dlblHeight * 0.5));
                            e.Graphics.DrawLine(p, (float)(dLeft + dlblWidth * 0.5 * j + dlblWidth * 0.5 + dSpaceLR * 0.5), (float)(dTop + (dSpaceTB + dlblHeight * 0.5) * i), (float)(dLeft + dlblWidth * 0.5 * j + dlblWidth * 0.5 + dSpaceLR * 0.5), (float)(dTop + (dSpaceTB + dlblHeight * 0.5) * i + dlblHeight * 0.5));
                        } else {
                            // With uniform spacing, column j starts at dLeft + (dSpaceLR + width *
                            // 0.5) * j, and the column stops when its right end passes twice the
                            // box width.
                            if (dLeft + ((dSpaceLR + dlblWidth * 0.5) * (j + 1)) > piPreview.Width * 2) {
                                break;
                            }

                            e.Graphics.DrawLine(p, (float)(dLeft + (dSpaceLR + dlblWidth * 0.5) * j), (float)(dTop + (dSpaceTB + dlblHeight * 0.5) * i),
                                (float)(dLeft + (dSpaceLR + dlblWidth * 0.5) * j + dlblWidth * 0.5), (float)(dTop + (dSpaceTB + dlblHeight * 0.5) * i));
                            e.Graphics.DrawLine(p, (float)(dLeft + (dSpaceLR + dlblWidth * 0.5) * j), (float)(dTop + (dSpaceTB + dlblHeight * 0.5) * i),
                                (float)(dLeft + (dSpaceLR + dlblWidth * 0.5) * j), (float)(dTop + (dSpaceTB + dlblHeight * 0.5) * i + dlblHeight * 0.5));
                            e.Graphics.DrawLine(p, (float)(dLeft + (dSpaceLR + dlblWidth * 0.5) * j), (float)(dTop + (dSpaceTB + dlblHeight * 0.5) * i + dlblHeight * 0.5),
                                (float)(dLeft + (dSpaceLR + dlblWidth * 0.5) * j + dlblWidth * 0.5), (float)(dTop + (dSpaceTB + dlblHeight * 0.5) * i + dlblHeight * 0.5));
                            e.Graphics.DrawLine(p, (float)(dLeft + (dSpaceLR + dlblWidth * 0.5) * j + dlblWidth * 0.5), (float)(dTop + (dSpaceTB + dlblHeight * 0.5) * i),
                                (float)(dLeft + (dSpaceLR + dlblWidth * 0.5) * j + dlblWidth * 0.5), (float)(dTop + (dSpaceTB + dlblHeight * 0.5) * i + dlblHeight * 0.5));
                        }
                    }
                }
                // Returning here keeps the full-scale loop below from drawing a second set of
                // outlines over the half-scale ones.
                return;
            }

            // Full-scale drawing follows the same structure without the 0.5 factors. Example: dTop
            // 6, row gap 3 and height 30 put row i's top at 6 + 33 * i.
            for (i = 0; i < iLength; i++) {
                //感覚は良いにもかかわらず、表示域以上のラベルを表示しようとしたら
                //その先は表示しない様にする 縦向き
                if ((dTop + ((dSpaceTB + dlblHeight) * (i + 1))) > piPreview.Height * 2) {
                    // The row limit is twice the picture-box height. In the example above, row 0
                    // is drawn only if 6 + 33 = 39 fits within that limit.
                    return;
                }
                //横向き
                for (j = 0; j < iSide; j++) {
                    // Column j is placed after j full label widths plus the summed custom gaps,
                    // each gap converted and scaled by 0.6 as in the half-scale loop.
                    if (chkLabelSpace.Checked && sLabelSpace != "") {
                        dSpaceLR = 0;
                        for (int k = 0; k < j; k++) {
                            dSpaceLR = dSpaceLR + clsTools.PMComv_ScrF(clsTools.Parse_float(strLabelSpace[k])) * 0.6;
                        }
                        // A column past the limit ends this row only; later rows still run.
                        if (dLeft + ((dlblWidth * (j + 1)) + dSpaceLR) > piPreview.Width * 2) {
                            break;
                        }
                        // Draws the top, left, bottom and right edges of label (i, j) at full
                        // scale.
                        e.Graphics.DrawLine(p, (float)(dLeft + dlblWidth * j + dSpaceLR), (float)(dTop + (dSpaceTB + dlblHeight) * i),
                            (float)(dLeft + dlblWidth * j + dlblWidth + dSpaceLR), (float)(dTop + (dSpaceTB + dlblHeight) * i));
                        e.Graphics.DrawLine(p, (float)(dLeft + dlblWidth * j + dSpaceLR), (float)(dTop + (dSpaceTB + dlblHeight) * i),
                            (float)(dLeft + dlblWidth * j + dSpaceLR), (float)(dTop + (dSpaceTB + dlblHeight) * i + dlblHeight));
                        e.Graphics.DrawLine(p, (float)(dLeft + dlblWidth * j + dSpaceLR), (float)(dTop + (dSpaceTB + dlblHeight) * i + dlblHeight),
                            (float)(dLeft + dlblWidth * j + dlblWidth + dSpaceLR), (float)(dTop + (dSpaceTB + dlblHeight) * i + dlblHeight));
                        e.Graphics.DrawLine(p, (float)(dLeft + dlblWidth * j + dlblWidth + dSpaceLR), (float)(dTop + (dSpaceTB + dlblHeight) * i),
                            (float)(dLeft + dlblWidth * j + dlblWidth + dSpaceLR), (float)(dTop + (dSpaceTB + dlblHeight) * i + dlblHeight));
                    } else {
                        // The uniform-spacing check uses (i + 1)-style end positions, so a column
                        // that would end past twice the width is not drawn.
                        if (dLeft + ((dSpaceLR + dlblWidth) * (j + 1)) > piPreview.Width * 2) {
                            break;
                        }
                        // Column j's left edge is dLeft + (dSpaceLR + dlblWidth) * j; the four
                        // calls draw its outline.
                        e.Graphics.DrawLine(p, (float)(dLeft + (dSpaceLR + dlblWidth) * j), (float)(dTop + (dSpaceTB + dlblHeight) * i),
                            (float)(dLeft + (dSpaceLR + dlblWidth) * j + dlblWidth), (float)(dTop + (dSpaceTB + dlblHeight) * i));
                        e.Graphics.DrawLine(p, (float)(dLeft + (dSpaceLR + dlblWidth) * j), (float)(dTop + (dSpaceTB + dlblHeight) * i),
                            (float)(dLeft + (dSpaceLR + dlblWidth) * j), (float)(dTop + (dSpaceTB + dlblHeight) * i + dlblHeight));
                        e.Graphics.DrawLine(p, (float)(dLeft + (dSpaceLR + dlblWidth) * j), (float)(dTop + (dSpaceTB + dlblHeight) * i + dlblHeight),
                            (float)(dLeft + (dSpaceLR + dlblWidth) * j + dlblWidth), (float)(dTop + (dSpaceTB + dlblHeight) * i + dlblHeight));
                        e.Graphics.DrawLine(p, (float)(dLeft + (dSpaceLR + dlblWidth) * j + dlblWidth), (float)(dTop + (dSpaceTB + dlblHeight) * i),
                            (float)(dLeft + (dSpaceLR + dlblWidth) * j + dlblWidth), (float)(dTop + (dSpaceTB + dlblHeight) * i + dlblHeight));
                    }

                }
            }
        }

        /// <summary>
        /// chkSFBatchCut_CheckedChanged 個別リピート切替
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSFBatchCut_CheckedChanged(object sender, System.EventArgs e) {
            // Only unchecking asks for confirmation, using strMessage[0]; checking the box needs
            // no prompt.
            if (this.chkSFBatchCut.Checked == false) {
                if (MessageBox.Show(this, strMessage[0],
                    "Label Studio .NET",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) {
                    // Cancel re-checks the box. This raises the handler again with Checked true,
                    // which skips the prompt and shows the group, and this call then finishes the
                    // same way.
                    this.chkSFBatchCut.Checked = true;
                }
            }
            // The cut group is visible exactly while the box is checked.
            grpSFCut.Visible = this.chkSFBatchCut.Checked;
        }

        /// <summary>
        /// chkSLBatchCut_CheckedChanged 個別リピート切替
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSLBatchCut_CheckedChanged(object sender, System.EventArgs e) {
            // Same confirmation as the SF checkbox, using the same strMessage[0] text.
            if (this.chkSLBatchCut.Checked == false) {
                if (MessageBox.Show(this, strMessage[0],
                    "Label Studio .NET",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) {
                    this.chkSLBatchCut.Checked = true;
                }
            }
            // The count label and the numeric box follow the checkbox state.
            this.lblSLCut.Visible = this.chkSLBatchCut.Checked;
            this.nudSLBatchCutCnt.Visible = this.chkSLBatchCut.Checked;
            // For printer type 4 the cut message stays hidden even when batch cut is checked.
            if (this.optPriType_4.Checked) {
                this.lblSLCutMsg_1.Visible = false;
            } else {
                this.lblSLCutMsg_1.Visible = this.chkSLBatchCut.Checked;
            }
        }

        /// <summary>
        /// nudSFBatchCutCnt_ValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudSFBatchCutCnt_ValueChanged(object sender, System.EventArgs e) {
            // The last-cut option is shown only for a count above 1. A value of 1 hides it and 2
            // shows it.
            if (this.nudSFBatchCutCnt.Value <= 1) {
                chkSFLastCut.Visible = false;
            } else {
                chkSFLastCut.Visible = true;
            }
        }

        /// <summary>
        /// Port
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPort_Click(object sender, System.EventArgs e) {

            // sPortName1 collects candidate ports as a comma-separated string for frmUsbPort.
            string sPortName1 = "";

            //USB
            if (this.optPriType_4.Checked && this.iNowPrinterSelect < 3 || this.optPriType_4.Checked == false) {
                // && binds tighter than ||, so USB ports are queried for every type other than 4,
                // and for type 4 only when iNowPrinterSelect is below 3.
                sPortName1 = clsUsb.GetEnabledUsbPortNo();
            }

            //事務機
            if (this.optPriType_4.Checked) {
                // For type 4, COM ports are appended, then LPT1 when iNowPrinterSelect is 3 or
                // more, or LAN otherwise. Example: "USB001", "COM1" and selection 0 give
                // "USB001,COM1,LAN".
                if (sPortName1 == "") {
                    sPortName1 = clsSendCommand.GetComPort();
                } else {
                    sPortName1 = sPortName1 + "," + clsSendCommand.GetComPort();
                }

                if (iNowPrinterSelect >= 3 ) {
                    if (sPortName1 == "") {
                        sPortName1 = "LPT1";
                    } else {
                        sPortName1 = sPortName1 + ",LPT1";
                    }
                }else{
                    if (sPortName1 == "") {
                        sPortName1 = "LAN";
                    } else {
                        sPortName1 = sPortName1 + ",LAN";
                    }
                }
            }

            // The type 4 branch always appends LPT1 or LAN, so this warning (strMessage[15]) can
            // only appear for other types when no USB port was found.
            if (sPortName1 == "") {
                MessageBox.Show(this, strMessage[15],
                                "Label Studio .NET",
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            frmUsbPort f;
            // The last argument tells frmUsbPort which mode to use: 1 for type 4, 0 otherwise.
            if (optPriType_4.Checked) {
                f = new frmUsbPort(sPortName1, sNowPrinterName, sNowPortName, 1);
            } else {
                f = new frmUsbPort(sPortName1, sNowPrinterName, sNowPortName, 0);
            }

            // The dialog is modal, and sRetPortName is read before the form is disposed.
            f.ShowDialog();
            string sPortName_sl = f.sRetPortName;
            f.Dispose();

            // An empty result leaves the printer row and sNowPortName unchanged.
            if (sPortName_sl != "") {
                if (optPriType_4.Checked) {
                    // The chosen port goes into column 1 of the selected printer row, and the
                    // selection handler is rerun to refresh the display. A row must be selected,
                    // because SelectedItems[0] throws on an empty selection.
                    this.lstPrinter.SelectedItems[0].SubItems[1].Text = sPortName_sl;
                    this.lstPrinter_SelectedIndexChanged(sender, e);
                    // For a COM port, an empty baud column (subitem 4) is filled with 19200 when
                    // iNowPrinterSelect is 0, or 9600 otherwise; an existing value is kept.
                    // cmbBaudrate then shows that value. For a USB port the baud column is
                    // cleared.
                    if (sPortName_sl.IndexOf("COM") > -1) {
                        if (this.iNowPrinterSelect == 0 && this.lstPrinter.SelectedItems[0].SubItems[4].Text == "")
                            this.lstPrinter.SelectedItems[0].SubItems[4].Text = "19200";
                        else if (this.lstPrinter.SelectedItems[0].SubItems[4].Text == "")
                            this.lstPrinter.SelectedItems[0].SubItems[4].Text = "9600";

                        cmbBaudrate.Text = this.lstPrinter.SelectedItems[0].SubItems[4].Text;
                    } else if (sPortName_sl.IndexOf("USB") > -1) {
                        this.lstPrinter.SelectedItems[0].SubItems[4].Text = "";
                    }
                } else {
                    // For types other than 4, btnUpdate_Click is reused to refresh after the port
                    // change.
                    btnUpdate_Click(sender, e);
                }
                // The chosen port is kept in sNowPortName, which the next btnPort_Click passes to
                // frmUsbPort.
                sNowPortName = sPortName_sl;
            }
        }
    }
}
