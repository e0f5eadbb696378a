/*
 * Builds the page and printer settings dialog by copying the stored values of a clsPageSetting
 * into the form's controls. The constructor takes the settings object and a page flag. It runs
 * InitializeComponent and SetScreenDisp, fills combo lists from strMessage, picks the printer-type
 * radio button and printer view, lists the COM ports, and shows or hides tabs according to the
 * flag. It then loads label geometry in millimetres or inches, driver options, barcode reader and
 * RCL settings, and a USB flag from the registry. bPreviewStart becomes true only after all of
 * that has run.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.Win32;

namespace New_Studio
{
    internal partial class frmPageSetting : Form
    {
        /// <summary>
        /// Starts at -1, meaning no printer number has been chosen yet.
        /// </summary>
        private int iNowPrinterNum = -1;
        /// <summary>
        /// Index of the selected printer model. It starts at -1; the constructor compares it with 8
        /// to choose the RCL print-mode button and passes it to SetRclFuncDataToCmb.
        /// </summary>
        private int iNowPrinterSelect = -1;
        private string sNowPrinterNum = "";
        private string sNowPrinterName = "";
        /// <summary>
        /// Driver name tested for SLName or SIName when the label pitch is loaded. It is read as it
        /// stands at that point and is not set anywhere in the constructor itself.
        /// </summary>
        private string sNowDriverName = "";
        private string sNowPaperName = "";
        private string sNowPortName = "";
        /// <summary>
        /// Text table read by fixed index: entries 20–29 fill the SF combos and entries 62–64 fill
        /// the RCL mode combo. Its 151 slots allow indexes 0–150.
        /// </summary>
        private string[] strMessage = new string[151];
        private Point poNowMouseMove = new Point(0, 0);
        private Point poDownLocation = new Point(0, 0);
        private Size poBoxSize = new Size(0, 0);
        /// <summary>
        /// Holds a copy of classMyPage.LabelSpace, taken when the dialog opens, so the string can
        /// be held apart from the checkbox state in chkLabelSpace.
        /// </summary>
        private string sLabelSpace = "";

        /// <summary>
        /// iPage chooses which tabs appear. With 0, the tabs stay as designed and optPriType_2 is
        /// hidden when clsOption.iProMode is 0. With 1, only PageSetting is visible. With 2,
        /// PrinterSelect and PageSetting are hidden and PrinterSetting is selected. The steps run
        /// in a fixed order, because several controls must have their items or printer view in
        /// place before a stored value is applied to them.
        /// </summary>
        internal frmPageSetting(clsPageSetting classPage, int iPage)
        {
            this.InitializeComponent();
            // classMyPage and iPageFlg are stored before SetScreenDisp is called, so that method
            // and everything after it can read them.
            this.classMyPage = classPage;
            this.iPageFlg = iPage;
            this.SetScreenDisp();
            // The order of the Add calls matters. Each stored setting is later applied as
            // SelectedIndex on these combos, so SFPSensorType 0–2 selects items 20–22,
            // SFPHansoMode 0–2 selects items 23–25, and SFZaishitsu 0–3 selects items 26–29.
            this.cmbSFSensor.Items.Clear();
            this.cmbSFSensor.Items.Add(this.strMessage[20]);
            this.cmbSFSensor.Items.Add(this.strMessage[21]);
            this.cmbSFSensor.Items.Add(this.strMessage[22]);
            this.cmbSFPHanso.Items.Clear();
            this.cmbSFPHanso.Items.Add(this.strMessage[23]);
            this.cmbSFPHanso.Items.Add(this.strMessage[24]);
            this.cmbSFPHanso.Items.Add(this.strMessage[25]);
            this.cmbSFInk.Items.Clear();
            this.cmbSFInk.Items.Add(this.strMessage[26]);
            this.cmbSFInk.Items.Add(this.strMessage[27]);
            this.cmbSFInk.Items.Add(this.strMessage[28]);
            this.cmbSFInk.Items.Add(this.strMessage[29]);
            // DURAWin maps to button 1 and Command maps to button 4. OtherWin maps to button 2
            // only when iProMode is 1. Every other case, including OtherWin with iProMode 0, falls
            // through to button 3.
            if (classMyPage.SelectPriType == enSelectPriType.DURAWin)
                this.optPriType_1.Checked = true;
            else if (classMyPage.SelectPriType == enSelectPriType.Command)
                this.optPriType_4.Checked = true;
            else if (classMyPage.SelectPriType == enSelectPriType.OtherWin && 1 == clsOption.iProMode)
                this.optPriType_2.Checked = true;
            else
                this.optPriType_3.Checked = true;
            // A DURAWin setting is kept only if PrinterDriverChk finds the driver for
            // TorvevexName. If it does not, the dialog switches to button 3 and an empty view of
            // type 2, and the stored printer name is not shown.
            if (this.optPriType_1.Checked)
            {
                string driver = "";
                if (clsPrinter_Win.PrinterDriverChk(TorvevexName, ref driver))
                    this.SetPrinterView((int)this.classMyPage.SelectPriType, this.classMyPage.PrinterName);
                else
                {
                    this.optPriType_3.Checked = true;
                    this.SetPrinterView(2, "");
                }
            }
            else if (this.classMyPage.SelectPriType == enSelectPriType.OtherWin && 0 == clsOption.iProMode)
                this.SetPrinterView(2, "");
            else
                this.SetPrinterView((int)this.classMyPage.SelectPriType, this.classMyPage.PrinterName);
            // GetComPort returns one comma-separated string, for example "COM1,COM3", which
            // becomes two items. For any non-null string, Split returns at least one element, so
            // the length test passes and the first item is selected. An empty string still adds
            // one blank item.
            string comPort = clsSendCommand.GetComPort();
            string[] strArray = comPort.Split(',');
            int index = 0;
            while (index < strArray.Length)
            {
                this.cmbBarReadPort.Items.Add(strArray[index]);
                ++index;
            }
            if (strArray.Length > 0)
                this.cmbBarReadPort.SelectedIndex = 0;
            // In the page 2 case, only PrinterSelect, PageSetting and PrinterSetting are touched.
            // LocalSetting, RCLSetting and ReaderSetting keep whatever visibility the designer
            // gave them.
            if (this.iPageFlg == 0)
            {
                if (0 == clsOption.iProMode)
                    this.optPriType_2.Visible = false;
            }
            else if (this.iPageFlg == 1)
            {
                this.utabPage.Tabs["PrinterSelect"].Visible = false;
                this.utabPage.Tabs["PageSetting"].Visible = true;
                this.utabPage.Tabs["PrinterSetting"].Visible = false;
                this.utabPage.Tabs["LocalSetting"].Visible = false;
                this.utabPage.Tabs["RCLSetting"].Visible = false;
                this.utabPage.Tabs["ReaderSetting"].Visible = false;
                this.utabPage.Tabs["PageSetting"].Selected = true;
                // For page flags 1 and 2, the printer is fixed to the stored one, because the
                // printer-select tab is hidden. Later checks against sNowPrinterName depend on
                // this assignment.
                this.sNowPrinterName = this.classMyPage.PrinterName;
            }
            else if (this.iPageFlg == 2)
            {
                this.utabPage.Tabs["PrinterSelect"].Visible = false;
                this.utabPage.Tabs["PageSetting"].Visible = false;
                this.utabPage.Tabs["PrinterSetting"].Visible = true;
                this.utabPage.Tabs["PrinterSetting"].Selected = true;
                this.sNowPrinterName = this.classMyPage.PrinterName;
            }
            // chkUserPaperSize takes the stored flag directly. Only LabelSizeType 0 selects
            // optLSizeType_1; any other value selects optLSizeType_2.
            this.chkUserPaperSize.Checked = this.classMyPage.UseUserPaper;
            if (this.classMyPage.LabelSizeType == 0)
                this.optLSizeType_1.Checked = true;
            else
                this.optLSizeType_2.Checked = true;
            // UnitCode 0 shows millimetres through PMComv_ScrF and allows label sizes and pitch up
            // to 999. Any other code shows inches through PIComv_ScrF with a ceiling of 30. Each
            // value goes through MinLimit with a floor argument: 0.1 for sizes and pitch, -500 for
            // positions, 0 for spacings. It is then cast float to Decimal for the NumericUpDown.
            if ((int)clsOption.UnitCode == 0)
            {
                this.numLblWidth.Value = (Decimal)(float)clsTools.MinLimit(clsTools.PMComv_ScrF(this.classMyPage.LblWidth), 0.1f);
                this.numLblHeight.Value = (Decimal)(float)clsTools.MinLimit(clsTools.PMComv_ScrF(this.classMyPage.LblHeight), 0.1f);
                this.numPaperWidth.Value = (Decimal)(float)clsTools.MinLimit(clsTools.PMComv_ScrF(this.classMyPage.UserPaperWidth), 0.1f);
                this.numPaperHeight.Value = (Decimal)(float)clsTools.MinLimit(clsTools.PMComv_ScrF(this.classMyPage.UserPaperHeight), 0.1f);
                this.numPosiTop.Value = (Decimal)(float)clsTools.MinLimit(clsTools.PMComv_ScrF(this.classMyPage.Position_T), -500f);
                this.numPosiLeft.Value = (Decimal)(float)clsTools.MinLimit(clsTools.PMComv_ScrF(this.classMyPage.Position_L), -500f);
                this.numPosiSpaceTB.Value = (Decimal)(float)clsTools.MinLimit(clsTools.PMComv_ScrF(this.classMyPage.PosiSpace_TB), 0f);
                this.numPosiSpaceLR.Value = (Decimal)(float)clsTools.MinLimit(clsTools.PMComv_ScrF(this.classMyPage.PosiSpace_LR), 0f);
                float num = 0.0f;
                // For SL or SI drivers, the pitch comes from the driver setting SLPitch, scaled
                // down by 10. For example, 254 becomes 25.4 in the millimetre display. Other
                // drivers use the page's LblPitch instead.
                if (this.sNowDriverName.IndexOf(SLName) > -1 || this.sNowDriverName.IndexOf(SIName) > -1)
                    num = (float)this.classMyPage.Printer_Win.SLPitch / 10f;
                else
                    num = clsTools.PMComv_ScrF(this.classMyPage.LblPitch);
                this.nudLabelPitch.Value = (Decimal)(float)clsTools.MinLimit(num, 0.1f);
                this.numLblWidth.Maximum = new Decimal(999);
                this.numLblHeight.Maximum = new Decimal(999);
                this.nudLabelPitch.Maximum = new Decimal(999);
            }
            else
            {
                this.numLblWidth.Value = (Decimal)(float)clsTools.MinLimit(clsTools.PIComv_ScrF(this.classMyPage.LblWidth), 0.1f);
                this.numLblHeight.Value = (Decimal)(float)clsTools.MinLimit(clsTools.PIComv_ScrF(this.classMyPage.LblHeight), 0.1f);
                this.numPaperWidth.Value = (Decimal)(float)clsTools.MinLimit(clsTools.PIComv_ScrF(this.classMyPage.UserPaperWidth), 0.1f);
                this.numPaperHeight.Value = (Decimal)(float)clsTools.MinLimit(clsTools.PIComv_ScrF(this.classMyPage.UserPaperHeight), 0.1f);
                this.numPosiTop.Value = (Decimal)(float)clsTools.MinLimit(clsTools.PIComv_ScrF(this.classMyPage.Position_T), -500f);
                this.numPosiLeft.Value = (Decimal)(float)clsTools.MinLimit(clsTools.PIComv_ScrF(this.classMyPage.Position_L), -500f);
                this.numPosiSpaceTB.Value = (Decimal)(float)clsTools.MinLimit(clsTools.PIComv_ScrF(this.classMyPage.PosiSpace_TB), 0f);
                this.numPosiSpaceLR.Value = (Decimal)(float)clsTools.MinLimit(clsTools.PIComv_ScrF(this.classMyPage.PosiSpace_LR), 0f);
                float num = 0.0f;
                // In inches, the SL/SI pitch is used only when the printer type is Windows, and
                // its millimetre value is converted with MIComv_Scr. The millimetre branch does
                // not check the printer type.
                if (this.classMyPage.PrinterType == enPrinterType.Windows)
                {
                    if (this.sNowDriverName.IndexOf(SLName) > -1 || this.sNowDriverName.IndexOf(SIName) > -1)
                        num = clsTools.MIComv_Scr((float)this.classMyPage.Printer_Win.SLPitch / 10f);
                    else
                        num = clsTools.PIComv_ScrF(this.classMyPage.LblPitch);
                }
                else
                    num = clsTools.PIComv_ScrF(this.classMyPage.LblPitch);
                this.nudLabelPitch.Value = (Decimal)(float)clsTools.MinLimit(num, 0.1f);
                this.numLblWidth.Maximum = new Decimal(30);
                this.numLblHeight.Maximum = new Decimal(30);
                this.nudLabelPitch.Maximum = new Decimal(30);
            }
            // Only the stored value 0 selects the first radio button, both here and for
            // Orientation below; any non-zero value selects the second.
            if (this.classMyPage.LRPrintFlg == 0)
                this.optLRPrint_01.Checked = true;
            else
                this.optLRPrint_02.Checked = true;
            this.numLblCntLength.Value = (Decimal)this.classMyPage.LblCnt_Y;
            this.numLblCntSide.Value = (Decimal)this.classMyPage.LblCnt_X;
            if (this.classMyPage.Orientation == 0)
                this.optPrintOrientation0.Checked = true;
            else
                this.optPrintOrientation1.Checked = true;
            this.chk180.Checked = this.classMyPage.Reversal;
            this.chkLabelSpace.Checked = this.classMyPage.UseLabelSpace;
            this.sLabelSpace = this.classMyPage.LabelSpace;
            this.chkSRLogoSize.Checked = this.classMyPage.UseSRLogoSize;
            this.chkCopyPrint.Checked = this.classMyPage.Printer_Win.CopyPrint;
            this.chkOfflineChk.Checked = this.classMyPage.Printer_Win.OfflineChk;
            this.chkJobChk.Checked = this.classMyPage.Printer_Win.JobChk;
            // The job-check count spinner is enabled only while its checkbox is checked, matching
            // the stored flag.
            this.numJobChkCnt.Enabled = this.chkJobChk.Checked;
            this.numJobChkCnt.Value = (Decimal)this.classMyPage.Printer_Win.JobChkCnt;
            // The SL pitch checkbox is loaded only when the printer name contains SLName or
            // SIName. Otherwise it keeps its designer state.
            if (this.classMyPage.PrinterName.IndexOf(SLName) > -1 || this.classMyPage.PrinterName.IndexOf(SIName) > -1)
                this.chkSLPitch.Checked = this.classMyPage.Printer_Win.SLPitchChk;
            this.chkSLSpeed.Checked = this.classMyPage.Printer_Win.SLSpeedChk;
            this.tbarSLSpeed.Value = this.classMyPage.Printer_Win.SLSpeed;
            this.chkSLDivision.Checked = this.classMyPage.Printer_Win.SLDivisionChk;
            this.cmbSLDivision.SelectedIndex = this.classMyPage.Printer_Win.SLDivision;
            this.chkSIPaperType.Checked = this.classMyPage.Printer_Win.SIPaperInkType;
            // SIPaperInk values 0–6 map straight to combo indexes. The value 7 selects the last
            // item, and values above 7 shift down by one, so 8 selects index 7.
            if (this.classMyPage.Printer_Win.SIPaperInk < 7)
                this.cmbSIPaperInk.SelectedIndex = this.classMyPage.Printer_Win.SIPaperInk;
            else if (this.classMyPage.Printer_Win.SIPaperInk == 7)
                this.cmbSIPaperInk.SelectedIndex = this.cmbSIPaperInk.Items.Count - 1;
            else
                this.cmbSIPaperInk.SelectedIndex = this.classMyPage.Printer_Win.SIPaperInk - 1;
            this.cmbSILabelRibbon.SelectedIndex = this.classMyPage.Printer_Win.SILabelRibbon;
            this.cmbSIDivision.SelectedIndex = this.classMyPage.Printer_Win.SIDivision;
            this.chkSLSIPause.Checked = this.classMyPage.Printer_Win.SLSIPauseCancel;
            // The speed label shows the track value times 25, so a value of 4 displays "100".
            this.lblSLSpeed.Text = (this.classMyPage.Printer_Win.SLSpeed * 25).ToString();
            this.chkSLDensity.Checked = this.classMyPage.Printer_Win.SLDensityChk;
            this.tbarSLDensity.Value = this.classMyPage.Printer_Win.SLDensity;
            this.lblSLDensity.Text = this.classMyPage.Printer_Win.SLDensity.ToString();
            this.chkSLPeelPosi.Checked = this.classMyPage.Printer_Win.SLPeelPosiChk;
            this.tbarSLPeelPosi.Value = this.classMyPage.Printer_Win.SLPeelPosi;
            // The peel, cut and tear-off position labels show the track value in tenths. For
            // example, a value of 10 displays "1".
            this.lblSLPeelPosi.Text = (this.tbarSLPeelPosi.Value * 0.1).ToString();
            this.chkSICutPosi.Checked = this.classMyPage.Printer_Win.SICutPosiChk;
            this.tbarSICutPosi.Value = this.classMyPage.Printer_Win.SICutPosi;
            this.lblSICutPosi.Text = (this.tbarSICutPosi.Value * 0.1).ToString();
            this.chkSITOffPosi.Checked = this.classMyPage.Printer_Win.SITOffPosiChk;
            this.tbarSITOffPosi.Value = this.classMyPage.Printer_Win.SITOffPosi;
            this.lblSITOffPosi.Text = (this.tbarSITOffPosi.Value * 0.1).ToString();
            this.chkSLJobDivision.Checked = this.classMyPage.Printer_Win.SLJobDivision;
            this.chkSLUseStatusChk.Checked = this.classMyPage.Printer_Win.SLUseStatusChk;
            this.chkSLBatchCut.Checked = this.classMyPage.Printer_Win.SLBatchCutChk;
            this.nudSLBatchCutCnt.Value = (Decimal)this.classMyPage.Printer_Win.SLBatchCut;
            this.chkSLHakuri.Checked = this.classMyPage.Printer_Win.SLUseHakuriChk;
            this.chkUseSISundou.Checked = this.classMyPage.Printer_Win.UseSISundouChk;
            this.tbarSISundou.Value = this.classMyPage.Printer_Win.SISundou;
            // SISundouTimes is stored counting from 1, so a value of 1 selects combo index 0.
            this.cmbSISundouTimes.SelectedIndex = this.classMyPage.Printer_Win.SISundouTimes - 1;
            this.chkSITOffTime.Checked = this.classMyPage.Printer_Win.UseSITOffTimeChk;
            this.nudSITOffTime.Value = (Decimal)this.classMyPage.Printer_Win.SITOffTime;
            this.chkSILabelNo.Checked = this.classMyPage.Printer_Win.UseSILabelNoChk;
            this.nudSILabelNo.Value = (Decimal)this.classMyPage.Printer_Win.SILabelNo;
            this.chkSIMirror.Checked = this.classMyPage.Printer_Win.UseSIMirror;
            this.chkSIInterval.Checked = this.classMyPage.Printer_Win.UseSIInterval;
            this.nudSIInterval.Value = (Decimal)(float)this.classMyPage.Printer_Win.SIInterval;
            // This overwrites the selection made from the port list above with the stored port
            // number. For example, 3 becomes "COM3", even if that port was not in the list.
            this.cmbBarReadPort.Text = "COM" + this.classMyPage.BarReadPortNo.ToString();
            this.cmbBarReadVoid.Text = this.classMyPage.BarReadVoidCnt.ToString();
            // As with the SL pitch checkbox, the barcode-read flag is loaded only for printer
            // names containing SLName or SIName.
            if (this.classMyPage.PrinterName.IndexOf(SLName) > -1 || this.classMyPage.PrinterName.IndexOf(SIName) > -1)
                this.chkBarReadSetting.Checked = this.classMyPage.BarRead;
            this.nudBarRaedWait.Value = (Decimal)this.classMyPage.BarReadWaitTime;
            this.nudBarRaedWait_1.Value = (Decimal)this.classMyPage.BarReadWaitTime_First;
            this.cmbReaderType.SelectedIndex = this.classMyPage.BarReaderType;
            // The stored trigger string is turned into display text by CtrlToText before it is
            // shown.
            this.txtReaderTri.Text = clsTools.CtrlToText(this.classMyPage.BarReadTrigger);
            this.chkRerderLoop.Checked = this.classMyPage.UseBarMultiRead;
            this.nudReaderCnt.Value = (Decimal)this.classMyPage.BarMultiReadCnt;
            this.nudReadTimeOut.Value = (Decimal)this.classMyPage.BarReadTimeOut;
            this.chkReaderMal.Checked = this.classMyPage.BarReadUseMulti;
            this.chkReaderMal2.Checked = this.classMyPage.BarReadUseMulti2;
            this.chkReaderMal3.Checked = this.classMyPage.BarReadUseMulti3;
            this.nudITFKeta.Value = (Decimal)this.classMyPage.BarReadITFKeta;
            // BarReadMulti must hold exactly 11 comma-separated numbers, one for each spinner from
            // 00 to 10. With any other count, all eleven spinners keep their designer values.
            string[] strArray1 = this.classMyPage.BarReadMulti.Split(',');
            if (strArray1.Length == 11)
            {
                this.nudReaderMulti_00.Value = (Decimal)clsTools.Parse_int(strArray1[0]);
                this.nudReaderMulti_01.Value = (Decimal)clsTools.Parse_int(strArray1[1]);
                this.nudReaderMulti_02.Value = (Decimal)clsTools.Parse_int(strArray1[2]);
                this.nudReaderMulti_03.Value = (Decimal)clsTools.Parse_int(strArray1[3]);
                this.nudReaderMulti_04.Value = (Decimal)clsTools.Parse_int(strArray1[4]);
                this.nudReaderMulti_05.Value = (Decimal)clsTools.Parse_int(strArray1[5]);
                this.nudReaderMulti_06.Value = (Decimal)clsTools.Parse_int(strArray1[6]);
                this.nudReaderMulti_07.Value = (Decimal)clsTools.Parse_int(strArray1[7]);
                this.nudReaderMulti_08.Value = (Decimal)clsTools.Parse_int(strArray1[8]);
                this.nudReaderMulti_09.Value = (Decimal)clsTools.Parse_int(strArray1[9]);
                this.nudReaderMulti_10.Value = (Decimal)clsTools.Parse_int(strArray1[10]);
            }
            // The read-area spinners are loaded only for reader types 0 and 1. Other reader types
            // leave them at their designer values.
            if (this.cmbReaderType.SelectedIndex == 0 || this.cmbReaderType.SelectedIndex == 1)
            {
                this.nudReadL.Value = (Decimal)this.classMyPage.BarReadArea_L;
                this.nudReadT.Value = (Decimal)this.classMyPage.BarReadArea_T;
                this.nudReadR.Value = (Decimal)this.classMyPage.BarReadArea_R;
                this.nudReadB.Value = (Decimal)this.classMyPage.BarReadArea_B;
            }
            // BarReadCodeType is a bit mask in which bit n checks chkReadBar_n. For example, 5 (1
            // + 4) checks boxes 00 and 02. Bits that are clear leave their boxes as designed,
            // because nothing here unchecks them.
            if ((this.classMyPage.BarReadCodeType & 1) != 0)
                this.chkReadBar_00.Checked = true;
            if ((this.classMyPage.BarReadCodeType & 2) != 0)
                this.chkReadBar_01.Checked = true;
            if ((this.classMyPage.BarReadCodeType & 4) != 0)
                this.chkReadBar_02.Checked = true;
            if ((this.classMyPage.BarReadCodeType & 8) != 0)
                this.chkReadBar_03.Checked = true;
            if ((this.classMyPage.BarReadCodeType & 16) != 0)
                this.chkReadBar_04.Checked = true;
            if ((this.classMyPage.BarReadCodeType & 32) != 0)
                this.chkReadBar_05.Checked = true;
            if ((this.classMyPage.BarReadCodeType & 64) != 0)
                this.chkReadBar_06.Checked = true;
            if ((this.classMyPage.BarReadCodeType & 128) != 0)
                this.chkReadBar_07.Checked = true;
            if ((this.classMyPage.BarReadCodeType & 256) != 0)
                this.chkReadBar_08.Checked = true;
            if ((this.classMyPage.BarReadCodeType & 512) != 0)
                this.chkReadBar_09.Checked = true;
            if ((this.classMyPage.BarReadCodeType & 1024) != 0)
                this.chkReadBar_10.Checked = true;
            // Builds four working read-area entries. Entry 0 copies the page's own area, and
            // entries 1–3 copy MultiReaderSetting[1] to [3], so that list needs at least four
            // elements and its element 0 is not read. The entries are new objects, so editing them
            // does not change classMyPage's settings objects.
            this.arMultiReaderSetting = new ArrayList();
            for (int settingIndex = 0; settingIndex <= 3; ++settingIndex)
            {
                clsBarReadSetting barReadSetting1 = new clsBarReadSetting();
                if (settingIndex == 0)
                {
                    barReadSetting1.BarReadArea_L = this.classMyPage.BarReadArea_L;
                    barReadSetting1.BarReadArea_T = this.classMyPage.BarReadArea_T;
                    barReadSetting1.BarReadArea_R = this.classMyPage.BarReadArea_R;
                    barReadSetting1.BarReadArea_B = this.classMyPage.BarReadArea_B;
                }
                else
                {
                    clsBarReadSetting barReadSetting2 = (clsBarReadSetting)this.classMyPage.MultiReaderSetting[settingIndex];
                    barReadSetting1.BarReadArea_L = barReadSetting2.BarReadArea_L;
                    barReadSetting1.BarReadArea_T = barReadSetting2.BarReadArea_T;
                    barReadSetting1.BarReadArea_R = barReadSetting2.BarReadArea_R;
                    barReadSetting1.BarReadArea_B = barReadSetting2.BarReadArea_B;
                }
                this.arMultiReaderSetting.Add((object)barReadSetting1);
            }
            // Baud rate, stop bits and data bits are matched by their text. Handshake and parity
            // are matched by their position in the list.
            this.cmbBaudrate_R.Text = this.classMyPage.SendCommand_Reader.Baudorate.ToString();
            this.cmbStopBits_R.Text = this.classMyPage.SendCommand_Reader.StopBits.ToString();
            this.cmbFlowCtrl_R.SelectedIndex = this.classMyPage.SendCommand_Reader.Handshake;
            this.cmbDataBits_R.Text = this.classMyPage.SendCommand_Reader.DataBits.ToString();
            this.cmbParity_R.SelectedIndex = this.classMyPage.SendCommand_Reader.Parity;
            // The paper name is kept in a field rather than a control, for later use.
            this.sNowPaperName = this.classMyPage.Printer_Win.PaperName;
            this.lblPrinter_Page.Text = this.classMyPage.PrinterName;
            this.lblPrinter_PSet.Text = this.classMyPage.PrinterName;
            this.lblPrinter_Rcl.Text = this.classMyPage.PrinterName;
            // SFName is tested first, so a name that also contains SLName or SIName still goes to
            // the SF checkbox. SL and SI names both use chkSLPriEnd.
            if (this.classMyPage.PrinterName.IndexOf(SFName) > -1)
                this.chkSFPriEnd.Checked = this.classMyPage.Printer_Win.PriEndChk;
            else if (this.classMyPage.PrinterName.IndexOf(SLName) > -1)
                this.chkSLPriEnd.Checked = this.classMyPage.Printer_Win.PriEndChk;
            else if (this.classMyPage.PrinterName.IndexOf(SIName) > -1)
                this.chkSLPriEnd.Checked = this.classMyPage.Printer_Win.PriEndChk;
            this.chkSFBatchCut.Checked = this.classMyPage.Printer_Win.SFBatchCutChk;
            this.nudSFBatchCutCnt.Value = (Decimal)this.classMyPage.Printer_Win.SFBatchCut;
            this.chkSFLastCut.Checked = this.classMyPage.Printer_Win.SFLastCut;
            this.chkSLLastCut.Checked = this.classMyPage.Printer_Win.SLLastCut;
            this.chkNoPrintCut.Checked = this.classMyPage.Printer_Win.SFPrintNoCut;
            this.chkSFUseStatusChk.Checked = this.classMyPage.Printer_Win.SFUseStatusChk;
            this.chkSendPause.Checked = this.classMyPage.Printer_Win.SFUseSendPause;
            // SF application-control mode selects the first local-print option and sets
            // iLocalPrintFlg to 1. For an SF printer, it also swaps the generic form-size group
            // for the two SF-specific groups.
            if (this.classMyPage.Printer_Win.SFAppCtrlMode)
            {
                this.iLocalPrintFlg = 1;
                this.optLocalPrint_01.Checked = true;
                if (this.sNowPrinterName.IndexOf(SFName) > -1)
                {
                    this.grpFormSize.Visible = false;
                    this.gbSFPaperSetting.Visible = true;
                    this.gbSFApSetteing.Visible = true;
                }
            }
            else
            {
                this.iLocalPrintFlg = 0;
                this.optLocalPrint_02.Checked = true;
            }
            // These SelectedIndex values depend on the item order added to the SF combos at the
            // start of the constructor.
            this.cmbSFSensor.SelectedIndex = this.classMyPage.Printer_Win.SFPSensorType;
            this.cmbSFPHanso.SelectedIndex = this.classMyPage.Printer_Win.SFPHansoMode;
            this.cmbSFInk.SelectedIndex = this.classMyPage.Printer_Win.SFZaishitsu;
            this.sbSFSpeed.Value = this.classMyPage.Printer_Win.SFSpeed;
            this.lblSFSpeed.Text = this.classMyPage.Printer_Win.SFSpeed.ToString();
            this.sbSFEnergy.Value = this.classMyPage.Printer_Win.SFEnergy;
            this.lblSFEnergy.Text = this.classMyPage.Printer_Win.SFEnergy.ToString();
            this.chkSFTOff.Checked = this.classMyPage.Printer_Win.SFUseTOff;
            this.nudSFTOff.Value = (Decimal)(float)this.classMyPage.Printer_Win.SFTOffTime;
            this.nudSFHakuri.Value = (Decimal)(float)this.classMyPage.Printer_Win.SFHakuri;
            this.chkRclReprint.Checked = this.classMyPage.Printer_Com_Rcl.Reprint;
            this.chkRclPauseOff.Checked = this.classMyPage.Printer_Com_Rcl.PauseOff;
            this.chkRclRevNum.Checked = this.classMyPage.Printer_Com_Rcl.RevNum;
            this.chkRclBarHalf.Checked = this.classMyPage.Printer_Com_Rcl.BarHalf;
            this.chkRclUseAllCtrl.Checked = this.classMyPage.Printer_Com_Rcl.UseAllCtrl;
            this.chkUseRclSoftCounter.Checked = this.classMyPage.Printer_Com_Rcl.UseSoftCounter;
            // Cutter values 0–3 pick one of four buttons. Any other value leaves the cutter
            // buttons in their designer state.
            if (this.classMyPage.Printer_Com_Rcl.Cutter == 0)
                this.optRclCutter_1.Checked = true;
            else if (this.classMyPage.Printer_Com_Rcl.Cutter == 1)
                this.optRclCutter_2.Checked = true;
            else if (this.classMyPage.Printer_Com_Rcl.Cutter == 2)
                this.optRclCutter_3.Checked = true;
            else if (this.classMyPage.Printer_Com_Rcl.Cutter == 3)
                this.optRclCutter_4.Checked = true;
            if (this.classMyPage.Printer_Com_Rcl.RogoCommand == 0)
                this.optRclRogo_1.Checked = true;
            else
                this.optRclRogo_2.Checked = true;
            if (this.classMyPage.Printer_Com_Rcl.NumWhiteBox == 0)
                this.optRclNumDel_1.Checked = true;
            else
                this.optRclNumDel_2.Checked = true;
            // The mode items are added before KenshoMode is applied as SelectedIndex, so a stored
            // value of 0–2 selects one of entries 62–64.
            this.cmbRclSRMode.Items.Clear();
            this.cmbRclSRMode.Items.Add(this.strMessage[62]);
            this.cmbRclSRMode.Items.Add(this.strMessage[63]);
            this.cmbRclSRMode.Items.Add(this.strMessage[64]);
            this.cmbRclSRAql.SelectedIndex = this.classMyPage.Printer_Com_Rcl.AQL;
            this.cmbRclSRPosi.SelectedIndex = this.classMyPage.Printer_Com_Rcl.KenPosi;
            this.cmbRclSRMode.SelectedIndex = this.classMyPage.Printer_Com_Rcl.KenshoMode;
            this.cmbRclSRVoid.SelectedIndex = this.classMyPage.Printer_Com_Rcl.MultiVoid;
            this.chkRclFuncSend.Checked = this.classMyPage.Printer_Com_Rcl.Func_SendFunc;
            this.chkRclCommentSend.Checked = this.classMyPage.Printer_Com_Rcl.Func_ComComment;
            this.chkRclFuncSE.Checked = this.classMyPage.Printer_Com_Rcl.Func_SEMode;
            // The RCL function combos are filled only when the stored printer is the current
            // printer, using the current model index.
            if (this.classMyPage.PrinterName == this.sNowPrinterName)
                this.SetRclFuncDataToCmb(this.iNowPrinterSelect);
            // Each stored RCL value is applied through SetTrackValue. SetRclBarValueAll then runs
            // after all seven are set.
            clsTools.SetTrackValue(this.sbRcl_Top, this.classMyPage.Printer_Com_Rcl.Func_PriPosiUD);
            clsTools.SetTrackValue(this.sbRcl_Left, this.classMyPage.Printer_Com_Rcl.Func_PriPosiLR);
            clsTools.SetTrackValue(this.sbRcl_CutTop, this.classMyPage.Printer_Com_Rcl.Func_CutPosi_LSP);
            clsTools.SetTrackValue(this.sbRcl_PriSpeed, this.classMyPage.Printer_Com_Rcl.Func_PriSpeed_LSP);
            clsTools.SetTrackValue(this.sbRcl_HanSpeed, this.classMyPage.Printer_Com_Rcl.Func_HanSpeed_LSP);
            clsTools.SetTrackValue(this.sbRcl_Noudo, this.classMyPage.Printer_Com_Rcl.Func_PriNoudo_LSP);
            clsTools.SetTrackValue(this.sbRcl_CutSpeed, this.classMyPage.Printer_Com_Rcl.Func_CutSpeed_LSP);
            this.SetRclBarValueAll();
            // Print mode 2 can be selected only when the current model index is 8 and Func_PriMode
            // is 1. In every other case, mode 1 is checked.
            if (this.iNowPrinterSelect == 8)
            {
                if (this.classMyPage.Printer_Com_Rcl.Func_PriMode == 1)
                    this.optRclPriModeR_2.Checked = true;
                else
                    this.optRclPriModeR_1.Checked = true;
            }
            else
                this.optRclPriModeR_1.Checked = true;
            // All thirteen unit labels follow the same UnitCode test as the numeric values above,
            // so the captions always match the displayed numbers.
            if ((int)clsOption.UnitCode == 0)
            {
                this.lblUnit_01.Text = "(mm)";
                this.lblUnit_02.Text = "(mm)";
                this.lblUnit_03.Text = "(mm)";
                this.lblUnit_04.Text = "(mm)";
                this.lblUnit_05.Text = "(mm)";
                this.lblUnit_06.Text = "(mm)";
                this.lblUnit_07.Text = "(mm)";
                this.lblUnit_08.Text = "(mm)";
                this.lblUnit_09.Text = "(mm)";
                this.lblUnit_10.Text = "(mm)";
                this.lblUnit_11.Text = "(mm)";
                this.lblUnit_12.Text = "(mm)";
                this.lblUnit_13.Text = "(mm)";
            }
            else
            {
                this.lblUnit_01.Text = "(inch)";
                this.lblUnit_02.Text = "(inch)";
                this.lblUnit_03.Text = "(inch)";
                this.lblUnit_04.Text = "(inch)";
                this.lblUnit_05.Text = "(inch)";
                this.lblUnit_06.Text = "(inch)";
                this.lblUnit_07.Text = "(inch)";
                this.lblUnit_08.Text = "(inch)";
                this.lblUnit_09.Text = "(inch)";
                this.lblUnit_10.Text = "(inch)";
                this.lblUnit_11.Text = "(inch)";
                this.lblUnit_12.Text = "(inch)";
                this.lblUnit_13.Text = "(inch)";
            }
            // ChklblPitch runs after the pitch, sizes and printer options have all been loaded.
            this.ChklblPitch();
            try
            {
                // The default one-byte array, whose byte is 0, stands in when the value is absent,
                // and it leads to optUSB_02.
                byte[] defaultValue = new byte[1];
                // Reads a Windows USB flag value under UsbFlags in HKLM. A first byte of 1 selects
                // optUSB_01 with iLocalUsbFlg 0; anything else selects optUSB_02 with iLocalUsbFlg
                // 1. Any exception is swallowed and leaves both buttons and the flag as they were,
                // for example a missing key (null subKey), a value that is not binary, or an empty
                // byte array.
                RegistryKey subKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Control\\UsbFlags\\");
                byte[] numArray1 = (byte[])subKey.GetValue("IgnoreHWSerNum05D30004", (object)defaultValue);
                subKey.Close();
                if (numArray1[0] == (byte)1)
                {
                    this.optUSB_01.Checked = true;
                    this.iLocalUsbFlg = 0;
                }
                else
                {
                    this.optUSB_02.Checked = true;
                    this.iLocalUsbFlg = 1;
                }
            }
            catch
            {
            }
            // Set last, so bPreviewStart is true only once every control has been loaded.
            this.bPreviewStart = true;
        }
        /// <summary>
        /// Releases the designer component container when disposing from code, then lets Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
    }
}
