using System;
using Infragistics.Win.UltraWinTabControl;
using Leadtools.Codecs;
using Leadtools;

namespace New_Studio
{
    internal partial class frmPageSetting : System.Windows.Forms.Form
    {

        //メモ :以下のプロシージャは、Windows フォーム デザイナで必要です。
        //Windows フォーム デザイナを使用して変更できます。  
        //コード エディタを使って変更しないでください。
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraTabPageControl11 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gbReader_Image = new System.Windows.Forms.GroupBox();
            this.gbReaderArea = new System.Windows.Forms.GroupBox();
            this.btnSendReader2 = new System.Windows.Forms.Button();
            this.nudReadL = new System.Windows.Forms.NumericUpDown();
            this.nudReadT = new System.Windows.Forms.NumericUpDown();
            this.nudReadB = new System.Windows.Forms.NumericUpDown();
            this.nudReadR = new System.Windows.Forms.NumericUpDown();
            this.btnSetAreaAll = new System.Windows.Forms.Button();
            this.btnBarReadTest = new System.Windows.Forms.Button();
            this.btnCapture = new System.Windows.Forms.Button();
            this.picBarImage = new System.Windows.Forms.PictureBox();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl10 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnTecPriAdd = new System.Windows.Forms.Button();
            this.optPriType_5 = new System.Windows.Forms.RadioButton();
            this.lblIPAdress = new System.Windows.Forms.Label();
            this.txtIPAdress = new System.Windows.Forms.TextBox();
            this.gbCommSetting = new System.Windows.Forms.GroupBox();
            this.cmbStopBits = new System.Windows.Forms.ComboBox();
            this.cmbParity = new System.Windows.Forms.ComboBox();
            this.cmbDataBits = new System.Windows.Forms.ComboBox();
            this.cmbBaudrate = new System.Windows.Forms.ComboBox();
            this.cmbFlowCtrl = new System.Windows.Forms.ComboBox();
            this.lblFlowCtrl = new System.Windows.Forms.Label();
            this.lblStopBits = new System.Windows.Forms.Label();
            this.lblParity = new System.Windows.Forms.Label();
            this.lblDataBits = new System.Windows.Forms.Label();
            this.lblBaudrate = new System.Windows.Forms.Label();
            this.btnDelJob = new System.Windows.Forms.Button();
            this.btnPort = new System.Windows.Forms.Button();
            this.lblSFMsg = new System.Windows.Forms.Label();
            this.optPriType_4 = new System.Windows.Forms.RadioButton();
            this.btnPortTest = new System.Windows.Forms.Button();
            this.optPriType_2 = new System.Windows.Forms.RadioButton();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.optPriType_3 = new System.Windows.Forms.RadioButton();
            this.optPriType_1 = new System.Windows.Forms.RadioButton();
            this.btnPrintJob = new System.Windows.Forms.Button();
            this.btnProperty = new System.Windows.Forms.Button();
            this.grpJob = new System.Windows.Forms.GroupBox();
            this.lblJobChkCnt = new System.Windows.Forms.Label();
            this.numJobChkCnt = new System.Windows.Forms.NumericUpDown();
            this.chkJobChk = new System.Windows.Forms.CheckBox();
            this.chkOfflineChk = new System.Windows.Forms.CheckBox();
            this.lstPrinter = new System.Windows.Forms.ListView();
            this.Printer = new System.Windows.Forms.ColumnHeader();
            this.Port = new System.Windows.Forms.ColumnHeader();
            this.Status = new System.Windows.Forms.ColumnHeader();
            this.Dpi = new System.Windows.Forms.ColumnHeader();
            this.Job = new System.Windows.Forms.ColumnHeader();
            this.DataBits = new System.Windows.Forms.ColumnHeader();
            this.StopBits = new System.Windows.Forms.ColumnHeader();
            this.Parity = new System.Windows.Forms.ColumnHeader();
            this.FlowCtrl = new System.Windows.Forms.ColumnHeader();
            this.imageListL = new System.Windows.Forms.ImageList(this.components);
            this.imageListS = new System.Windows.Forms.ImageList(this.components);
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblCopyPrint = new System.Windows.Forms.Label();
            this.chkCopyPrint = new System.Windows.Forms.CheckBox();
            this.lblPrinter_Page = new System.Windows.Forms.Label();
            this.chkUserPaperSize = new System.Windows.Forms.CheckBox();
            this.gbUserPaperSize = new System.Windows.Forms.GroupBox();
            this.lblUnit_09 = new System.Windows.Forms.Label();
            this.lblUnit_08 = new System.Windows.Forms.Label();
            this.numPaperHeight = new System.Windows.Forms.NumericUpDown();
            this.numPaperWidth = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lblLength_4 = new System.Windows.Forms.Label();
            this.lblWidth_4 = new System.Windows.Forms.Label();
            this.chk180 = new System.Windows.Forms.CheckBox();
            this.grpPrintOrientation = new System.Windows.Forms.GroupBox();
            this.optPrintOrientation0 = new System.Windows.Forms.RadioButton();
            this.optPrintOrientation1 = new System.Windows.Forms.RadioButton();
            this.lblOrientation = new System.Windows.Forms.Label();
            this.grpPeeling = new System.Windows.Forms.GroupBox();
            this.btnLabelSpace = new System.Windows.Forms.Button();
            this.chkLabelSpace = new System.Windows.Forms.CheckBox();
            this.optLRPrint_02 = new System.Windows.Forms.RadioButton();
            this.lblUnit_13 = new System.Windows.Forms.Label();
            this.optLRPrint_01 = new System.Windows.Forms.RadioButton();
            this.lblUnit_12 = new System.Windows.Forms.Label();
            this.lblUnit_11 = new System.Windows.Forms.Label();
            this.lblUnit_10 = new System.Windows.Forms.Label();
            this.lblPosiSpaceTB = new System.Windows.Forms.Label();
            this.lblcolon_LR = new System.Windows.Forms.Label();
            this.numPosiSpaceTB = new System.Windows.Forms.NumericUpDown();
            this.numPosiSpaceLR = new System.Windows.Forms.NumericUpDown();
            this.lblcolon_TB = new System.Windows.Forms.Label();
            this.lblPosiSpaceLR = new System.Windows.Forms.Label();
            this.lblPosiSpaceTop = new System.Windows.Forms.Label();
            this.lblcolon_L = new System.Windows.Forms.Label();
            this.numPosiTop = new System.Windows.Forms.NumericUpDown();
            this.numPosiLeft = new System.Windows.Forms.NumericUpDown();
            this.lblcolon_T = new System.Windows.Forms.Label();
            this.lblPosiSpaceLeft = new System.Windows.Forms.Label();
            this.grpPreview = new System.Windows.Forms.GroupBox();
            this.piPreview = new System.Windows.Forms.PictureBox();
            this.grpCount = new System.Windows.Forms.GroupBox();
            this.numLblCntLength = new System.Windows.Forms.NumericUpDown();
            this.numLblCntSide = new System.Windows.Forms.NumericUpDown();
            this.lblCount_1 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblCount_2 = new System.Windows.Forms.Label();
            this.grpLabelSize = new System.Windows.Forms.GroupBox();
            this.chkSRLogoSize = new System.Windows.Forms.CheckBox();
            this.optLSizeType_1 = new System.Windows.Forms.RadioButton();
            this.optLSizeType_2 = new System.Windows.Forms.RadioButton();
            this.lblLSizeType = new System.Windows.Forms.Label();
            this.picLabelSize = new System.Windows.Forms.PictureBox();
            this.chkSLPitch = new System.Windows.Forms.CheckBox();
            this.lblUnit_07 = new System.Windows.Forms.Label();
            this.lblUnit_06 = new System.Windows.Forms.Label();
            this.lblUnit_05 = new System.Windows.Forms.Label();
            this.lblPitch = new System.Windows.Forms.Label();
            this.nudLabelPitch = new System.Windows.Forms.NumericUpDown();
            this.numLblHeight = new System.Windows.Forms.NumericUpDown();
            this.numLblWidth = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblLength_3 = new System.Windows.Forms.Label();
            this.lblWidth_3 = new System.Windows.Forms.Label();
            this.lblcolon_Pitch = new System.Windows.Forms.Label();
            this.lblErrPitchMsg = new System.Windows.Forms.Label();
            this.btnlblSize = new System.Windows.Forms.Button();
            this.lblPrinter_01 = new System.Windows.Forms.Label();
            this.gbSFPaperSetting = new System.Windows.Forms.GroupBox();
            this.lblSFHansoMsg = new System.Windows.Forms.Label();
            this.chkSFSokuteiUpdate = new System.Windows.Forms.CheckBox();
            this.btnSokutei = new System.Windows.Forms.Button();
            this.lblHanso = new System.Windows.Forms.Label();
            this.cmbSFPHanso = new System.Windows.Forms.ComboBox();
            this.lblSensorType = new System.Windows.Forms.Label();
            this.cmbSFSensor = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.grpFormSize = new System.Windows.Forms.GroupBox();
            this.lblUnit_04 = new System.Windows.Forms.Label();
            this.lblUnit_03 = new System.Windows.Forms.Label();
            this.lblUnit_02 = new System.Windows.Forms.Label();
            this.lblUnit_01 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblLength_2 = new System.Windows.Forms.Label();
            this.txtPrintWidth = new System.Windows.Forms.TextBox();
            this.lblWidth_2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtPrintHeight = new System.Windows.Forms.TextBox();
            this.lblPaper = new System.Windows.Forms.Label();
            this.cmbPaperName = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblLength_1 = new System.Windows.Forms.Label();
            this.txtLblWidth = new System.Windows.Forms.TextBox();
            this.txtPaperNum = new System.Windows.Forms.TextBox();
            this.lblWidth_1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblPaperNum = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtLblHeight = new System.Windows.Forms.TextBox();
            this.lblPrintWidth = new System.Windows.Forms.Label();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grpSL = new System.Windows.Forms.GroupBox();
            this.lblMsec = new System.Windows.Forms.Label();
            this.nudSIInterval = new System.Windows.Forms.NumericUpDown();
            this.chkSIInterval = new System.Windows.Forms.CheckBox();
            this.chkSIMirror = new System.Windows.Forms.CheckBox();
            this.lblSLCutMsg_1 = new System.Windows.Forms.Label();
            this.lblSLSpeed = new System.Windows.Forms.Label();
            this.lblSLDensity = new System.Windows.Forms.Label();
            this.lblSISundou2 = new System.Windows.Forms.Label();
            this.cmbSISundouTimes = new System.Windows.Forms.ComboBox();
            this.lblSISundou_Unit = new System.Windows.Forms.Label();
            this.lblSISundou = new System.Windows.Forms.Label();
            this.tbarSISundou = new System.Windows.Forms.TrackBar();
            this.chkUseSISundou = new System.Windows.Forms.CheckBox();
            this.nudSILabelNo = new System.Windows.Forms.NumericUpDown();
            this.chkSILabelNo = new System.Windows.Forms.CheckBox();
            this.lblSITOffTime = new System.Windows.Forms.Label();
            this.nudSITOffTime = new System.Windows.Forms.NumericUpDown();
            this.chkSITOffTime = new System.Windows.Forms.CheckBox();
            this.chkSLHakuri = new System.Windows.Forms.CheckBox();
            this.lblSITOffPosi_Unit = new System.Windows.Forms.Label();
            this.chkSITOffPosi = new System.Windows.Forms.CheckBox();
            this.lblSITOffPosi = new System.Windows.Forms.Label();
            this.tbarSITOffPosi = new System.Windows.Forms.TrackBar();
            this.lblSICutPosi_Unit = new System.Windows.Forms.Label();
            this.chkSICutPosi = new System.Windows.Forms.CheckBox();
            this.lblSICutPosi = new System.Windows.Forms.Label();
            this.tbarSICutPosi = new System.Windows.Forms.TrackBar();
            this.chkSLSIPause = new System.Windows.Forms.CheckBox();
            this.chkSIPaperType = new System.Windows.Forms.CheckBox();
            this.grpSiPaper = new System.Windows.Forms.GroupBox();
            this.cmbSIDivision = new System.Windows.Forms.ComboBox();
            this.lblSIDivision = new System.Windows.Forms.Label();
            this.cmbSILabelRibbon = new System.Windows.Forms.ComboBox();
            this.cmbSIPaperInk = new System.Windows.Forms.ComboBox();
            this.lblSILabelRibbon = new System.Windows.Forms.Label();
            this.chkSLDivision = new System.Windows.Forms.CheckBox();
            this.lblSLDivision = new System.Windows.Forms.Label();
            this.cmbSLDivision = new System.Windows.Forms.ComboBox();
            this.lblSLCutMsg_2 = new System.Windows.Forms.Label();
            this.nudSLBatchCutCnt = new System.Windows.Forms.NumericUpDown();
            this.chkSLLastCut = new System.Windows.Forms.CheckBox();
            this.chkBarReadSetting = new System.Windows.Forms.CheckBox();
            this.gbBarReadSetting = new System.Windows.Forms.GroupBox();
            this.gbReaderWaitTime = new System.Windows.Forms.GroupBox();
            this.lblBarRead2 = new System.Windows.Forms.Label();
            this.lblBarRead1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.nudBarRaedWait = new System.Windows.Forms.NumericUpDown();
            this.nudBarRaedWait_1 = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbBarReadVoid = new System.Windows.Forms.ComboBox();
            this.cmbBarReadPort = new System.Windows.Forms.ComboBox();
            this.lblBarRead_2 = new System.Windows.Forms.Label();
            this.lblBarRead_1 = new System.Windows.Forms.Label();
            this.grpSLStatusChk = new System.Windows.Forms.GroupBox();
            this.chkSLUseStatusChk = new System.Windows.Forms.CheckBox();
            this.chkSLPriEnd = new System.Windows.Forms.CheckBox();
            this.chkSLBatchCut = new System.Windows.Forms.CheckBox();
            this.chkSLJobDivision = new System.Windows.Forms.CheckBox();
            this.lblSLPeelPosi_Unit = new System.Windows.Forms.Label();
            this.lblSLDensity_Unit = new System.Windows.Forms.Label();
            this.lblSLSpeed_Unit = new System.Windows.Forms.Label();
            this.chkSLPeelPosi = new System.Windows.Forms.CheckBox();
            this.chkSLDensity = new System.Windows.Forms.CheckBox();
            this.chkSLSpeed = new System.Windows.Forms.CheckBox();
            this.lblSLPeelPosi = new System.Windows.Forms.Label();
            this.tbarSLPeelPosi = new System.Windows.Forms.TrackBar();
            this.tbarSLDensity = new System.Windows.Forms.TrackBar();
            this.tbarSLSpeed = new System.Windows.Forms.TrackBar();
            this.lblSLCut = new System.Windows.Forms.Label();
            this.lblPrinter_02 = new System.Windows.Forms.Label();
            this.lblPrinter_PSet = new System.Windows.Forms.Label();
            this.gbRcl = new System.Windows.Forms.GroupBox();
            this.gbRclPriModeR = new System.Windows.Forms.GroupBox();
            this.optRclPriModeR_1 = new System.Windows.Forms.RadioButton();
            this.optRclPriModeR_2 = new System.Windows.Forms.RadioButton();
            this.chkUseRclSoftCounter = new System.Windows.Forms.CheckBox();
            this.gbRclSR = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbRclSRVoid = new System.Windows.Forms.ComboBox();
            this.lblRclSRVoid = new System.Windows.Forms.Label();
            this.cmbRclSRMode = new System.Windows.Forms.ComboBox();
            this.lblRclSRMode = new System.Windows.Forms.Label();
            this.cmbRclSRPosi = new System.Windows.Forms.ComboBox();
            this.lblRclSRPosi = new System.Windows.Forms.Label();
            this.cmbRclSRAql = new System.Windows.Forms.ComboBox();
            this.lblRclSRAql = new System.Windows.Forms.Label();
            this.chkRclUseAllCtrl = new System.Windows.Forms.CheckBox();
            this.gbRclNumDel = new System.Windows.Forms.GroupBox();
            this.optRclNumDel_1 = new System.Windows.Forms.RadioButton();
            this.optRclNumDel_2 = new System.Windows.Forms.RadioButton();
            this.gbRclRogo = new System.Windows.Forms.GroupBox();
            this.optRclRogo_1 = new System.Windows.Forms.RadioButton();
            this.optRclRogo_2 = new System.Windows.Forms.RadioButton();
            this.gbRclCutter = new System.Windows.Forms.GroupBox();
            this.optRclCutter_4 = new System.Windows.Forms.RadioButton();
            this.optRclCutter_1 = new System.Windows.Forms.RadioButton();
            this.optRclCutter_3 = new System.Windows.Forms.RadioButton();
            this.optRclCutter_2 = new System.Windows.Forms.RadioButton();
            this.chkRclRevNum = new System.Windows.Forms.CheckBox();
            this.chkRclPauseOff = new System.Windows.Forms.CheckBox();
            this.chkRclBarHalf = new System.Windows.Forms.CheckBox();
            this.chkRclReprint = new System.Windows.Forms.CheckBox();
            this.grpSF = new System.Windows.Forms.GroupBox();
            this.grpSFStatusChk = new System.Windows.Forms.GroupBox();
            this.chkSFUseStatusChk = new System.Windows.Forms.CheckBox();
            this.lblSFMsg2 = new System.Windows.Forms.Label();
            this.lblSFMsg1 = new System.Windows.Forms.Label();
            this.chkSFPriEnd = new System.Windows.Forms.CheckBox();
            this.gbSFStatusPause = new System.Windows.Forms.GroupBox();
            this.chkSendPause = new System.Windows.Forms.CheckBox();
            this.chkSFBatchCut = new System.Windows.Forms.CheckBox();
            this.grpSFCut = new System.Windows.Forms.GroupBox();
            this.chkNoPrintCut = new System.Windows.Forms.CheckBox();
            this.lblSFCutMsg2 = new System.Windows.Forms.Label();
            this.lblSFCutMsg = new System.Windows.Forms.Label();
            this.chkSFLastCut = new System.Windows.Forms.CheckBox();
            this.nudSFBatchCutCnt = new System.Windows.Forms.NumericUpDown();
            this.lblSFCut = new System.Windows.Forms.Label();
            this.gbSFApSetteing = new System.Windows.Forms.GroupBox();
            this.nudSFHakuri = new System.Windows.Forms.NumericUpDown();
            this.lblSFPeerPosi = new System.Windows.Forms.Label();
            this.chkSFTOff = new System.Windows.Forms.CheckBox();
            this.gbSFSpEnagy = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSFEnergy = new System.Windows.Forms.Label();
            this.lblSFSpeed = new System.Windows.Forms.Label();
            this.lblSFHigh = new System.Windows.Forms.Label();
            this.lblSFBig = new System.Windows.Forms.Label();
            this.sbSFEnergy = new System.Windows.Forms.HScrollBar();
            this.sbSFSpeed = new System.Windows.Forms.HScrollBar();
            this.lblSFSlow = new System.Windows.Forms.Label();
            this.lblSFSmall = new System.Windows.Forms.Label();
            this.lblSFEnagySetting = new System.Windows.Forms.Label();
            this.lblSFSpeedSetting = new System.Windows.Forms.Label();
            this.cmbSFInk = new System.Windows.Forms.ComboBox();
            this.lblSFInk = new System.Windows.Forms.Label();
            this.gbSFTOff = new System.Windows.Forms.GroupBox();
            this.lblSFTOffMsg = new System.Windows.Forms.Label();
            this.lblSFTOff = new System.Windows.Forms.Label();
            this.nudSFTOff = new System.Windows.Forms.NumericUpDown();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblMsgSFAdmin = new System.Windows.Forms.Label();
            this.gbLocalPrint = new System.Windows.Forms.GroupBox();
            this.lblLocalPrint_01 = new System.Windows.Forms.Label();
            this.optLocalPrint_02 = new System.Windows.Forms.RadioButton();
            this.optLocalPrint_01 = new System.Windows.Forms.RadioButton();
            this.gbLocalUsb = new System.Windows.Forms.GroupBox();
            this.lblLocalUsb_02 = new System.Windows.Forms.Label();
            this.lblLocalUsb_01 = new System.Windows.Forms.Label();
            this.optUSB_02 = new System.Windows.Forms.RadioButton();
            this.optUSB_01 = new System.Windows.Forms.RadioButton();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblPrinter_03 = new System.Windows.Forms.Label();
            this.lblPrinter_Rcl = new System.Windows.Forms.Label();
            this.gbRcl2 = new System.Windows.Forms.GroupBox();
            this.lblRcl_CutSpeed = new System.Windows.Forms.Label();
            this.lblRcl_Noudo = new System.Windows.Forms.Label();
            this.lblRcl_HanSpeed = new System.Windows.Forms.Label();
            this.lblRcl_PriSpeed = new System.Windows.Forms.Label();
            this.lblRcl_CutTop = new System.Windows.Forms.Label();
            this.sbRcl_CutSpeed = new System.Windows.Forms.TrackBar();
            this.sbRcl_Noudo = new System.Windows.Forms.TrackBar();
            this.sbRcl_HanSpeed = new System.Windows.Forms.TrackBar();
            this.sbRcl_PriSpeed = new System.Windows.Forms.TrackBar();
            this.sbRcl_CutTop = new System.Windows.Forms.TrackBar();
            this.sbRcl_Left = new System.Windows.Forms.TrackBar();
            this.sbRcl_Top = new System.Windows.Forms.TrackBar();
            this.lblRcl_LeftValue = new System.Windows.Forms.Label();
            this.lblRcl_TopValue = new System.Windows.Forms.Label();
            this.chkRclFuncSE = new System.Windows.Forms.CheckBox();
            this.chkRclFuncSend = new System.Windows.Forms.CheckBox();
            this.chkRclCommentSend = new System.Windows.Forms.CheckBox();
            this.btnRclFuncSend = new System.Windows.Forms.Button();
            this.lblRclFunc_13 = new System.Windows.Forms.Label();
            this.cmbRclFunc_13 = new System.Windows.Forms.ComboBox();
            this.lblRclFunc_12 = new System.Windows.Forms.Label();
            this.lblRclFunc_11 = new System.Windows.Forms.Label();
            this.cmbRclFunc_12 = new System.Windows.Forms.ComboBox();
            this.cmbRclFunc_11 = new System.Windows.Forms.ComboBox();
            this.lblRclFunc_08 = new System.Windows.Forms.Label();
            this.cmbRclFunc_10 = new System.Windows.Forms.ComboBox();
            this.lblRclFunc_07 = new System.Windows.Forms.Label();
            this.cmbRclFunc_09 = new System.Windows.Forms.ComboBox();
            this.lblRclFunc_06 = new System.Windows.Forms.Label();
            this.cmbRclFunc_08 = new System.Windows.Forms.ComboBox();
            this.lblRclFunc_05 = new System.Windows.Forms.Label();
            this.lblRclFunc_04 = new System.Windows.Forms.Label();
            this.lblRclFunc_03 = new System.Windows.Forms.Label();
            this.lblRclFunc_02 = new System.Windows.Forms.Label();
            this.lblRclFunc_01 = new System.Windows.Forms.Label();
            this.lblRcl_Left = new System.Windows.Forms.Label();
            this.lblRcl_Top = new System.Windows.Forms.Label();
            this.cmbRclFunc_07 = new System.Windows.Forms.ComboBox();
            this.cmbRclFunc_06 = new System.Windows.Forms.ComboBox();
            this.cmbRclFunc_05 = new System.Windows.Forms.ComboBox();
            this.cmbRclFunc_04 = new System.Windows.Forms.ComboBox();
            this.cmbRclFunc_03 = new System.Windows.Forms.ComboBox();
            this.cmbRclFunc_02 = new System.Windows.Forms.ComboBox();
            this.cmbRclFunc_01 = new System.Windows.Forms.ComboBox();
            this.lblRclFunc_10 = new System.Windows.Forms.Label();
            this.lblRclFunc_09 = new System.Windows.Forms.Label();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utabReader = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.btnBackFeed = new System.Windows.Forms.Button();
            this.gbReader = new System.Windows.Forms.GroupBox();
            this.chkReaderMal3 = new System.Windows.Forms.CheckBox();
            this.nudReaderCnt = new System.Windows.Forms.NumericUpDown();
            this.chkReaderMal2 = new System.Windows.Forms.CheckBox();
            this.chkRerderLoop = new System.Windows.Forms.CheckBox();
            this.chkReaderMal = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.nudReadTimeOut = new System.Windows.Forms.NumericUpDown();
            this.lblReaderTimeout = new System.Windows.Forms.Label();
            this.btnSendReader = new System.Windows.Forms.Button();
            this.gbReadBarType = new System.Windows.Forms.GroupBox();
            this.lblITFKeta = new System.Windows.Forms.Label();
            this.nudITFKeta = new System.Windows.Forms.NumericUpDown();
            this.nudReaderMulti_10 = new System.Windows.Forms.NumericUpDown();
            this.nudReaderMulti_09 = new System.Windows.Forms.NumericUpDown();
            this.nudReaderMulti_08 = new System.Windows.Forms.NumericUpDown();
            this.nudReaderMulti_06 = new System.Windows.Forms.NumericUpDown();
            this.nudReaderMulti_07 = new System.Windows.Forms.NumericUpDown();
            this.nudReaderMulti_05 = new System.Windows.Forms.NumericUpDown();
            this.nudReaderMulti_01 = new System.Windows.Forms.NumericUpDown();
            this.nudReaderMulti_02 = new System.Windows.Forms.NumericUpDown();
            this.nudReaderMulti_03 = new System.Windows.Forms.NumericUpDown();
            this.nudReaderMulti_00 = new System.Windows.Forms.NumericUpDown();
            this.nudReaderMulti_04 = new System.Windows.Forms.NumericUpDown();
            this.lblRead2DCode = new System.Windows.Forms.Label();
            this.chkReadBar_09 = new System.Windows.Forms.CheckBox();
            this.chkReadBar_10 = new System.Windows.Forms.CheckBox();
            this.chkReadBar_08 = new System.Windows.Forms.CheckBox();
            this.lblReadBarcode = new System.Windows.Forms.Label();
            this.chkReadBar_07 = new System.Windows.Forms.CheckBox();
            this.chkReadBar_06 = new System.Windows.Forms.CheckBox();
            this.chkReadBar_05 = new System.Windows.Forms.CheckBox();
            this.chkReadBar_04 = new System.Windows.Forms.CheckBox();
            this.chkReadBar_03 = new System.Windows.Forms.CheckBox();
            this.chkReadBar_02 = new System.Windows.Forms.CheckBox();
            this.chkReadBar_01 = new System.Windows.Forms.CheckBox();
            this.chkReadBar_00 = new System.Windows.Forms.CheckBox();
            this.gbReaderCom = new System.Windows.Forms.GroupBox();
            this.lblPort_R = new System.Windows.Forms.Label();
            this.lblReaderCom = new System.Windows.Forms.Label();
            this.cmbStopBits_R = new System.Windows.Forms.ComboBox();
            this.cmbParity_R = new System.Windows.Forms.ComboBox();
            this.cmbDataBits_R = new System.Windows.Forms.ComboBox();
            this.cmbBaudrate_R = new System.Windows.Forms.ComboBox();
            this.cmbFlowCtrl_R = new System.Windows.Forms.ComboBox();
            this.lblFlowCtrl_R = new System.Windows.Forms.Label();
            this.lblStopBits_R = new System.Windows.Forms.Label();
            this.lblParity_R = new System.Windows.Forms.Label();
            this.lblDataBits_R = new System.Windows.Forms.Label();
            this.lblBaudrate_R = new System.Windows.Forms.Label();
            this.gbReader_Other = new System.Windows.Forms.GroupBox();
            this.btnReadCR = new System.Windows.Forms.Button();
            this.lblReaderTri = new System.Windows.Forms.Label();
            this.txtReaderTri = new System.Windows.Forms.TextBox();
            this.lblReaderType = new System.Windows.Forms.Label();
            this.cmbReaderType = new System.Windows.Forms.ComboBox();
            this.btnBarReadTest2 = new System.Windows.Forms.Button();
            this.cmbPaperSize = new System.Windows.Forms.ComboBox();
            this.cmbPaperNo = new System.Windows.Forms.ComboBox();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOk = new System.Windows.Forms.Button();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.utabPage = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.imageListLSize = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ultraTabPageControl11.SuspendLayout();
            this.gbReader_Image.SuspendLayout();
            this.gbReaderArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.nudReadL).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudReadT).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudReadB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudReadR).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picBarImage).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            this.gbCommSetting.SuspendLayout();
            this.grpJob.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.numJobChkCnt).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.gbUserPaperSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.numPaperHeight).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.numPaperWidth).BeginInit();
            this.grpPrintOrientation.SuspendLayout();
            this.grpPeeling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.numPosiSpaceTB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.numPosiSpaceLR).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.numPosiTop).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.numPosiLeft).BeginInit();
            this.grpPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.piPreview).BeginInit();
            this.grpCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.numLblCntLength).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.numLblCntSide).BeginInit();
            this.grpLabelSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.picLabelSize).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudLabelPitch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.numLblHeight).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.numLblWidth).BeginInit();
            this.gbSFPaperSetting.SuspendLayout();
            this.grpFormSize.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.grpSL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.nudSIInterval).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.tbarSISundou).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudSILabelNo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudSITOffTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.tbarSITOffPosi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.tbarSICutPosi).BeginInit();
            this.grpSiPaper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.nudSLBatchCutCnt).BeginInit();
            this.gbBarReadSetting.SuspendLayout();
            this.gbReaderWaitTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.nudBarRaedWait).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudBarRaedWait_1).BeginInit();
            this.grpSLStatusChk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.tbarSLPeelPosi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.tbarSLDensity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.tbarSLSpeed).BeginInit();
            this.gbRcl.SuspendLayout();
            this.gbRclPriModeR.SuspendLayout();
            this.gbRclSR.SuspendLayout();
            this.gbRclNumDel.SuspendLayout();
            this.gbRclRogo.SuspendLayout();
            this.gbRclCutter.SuspendLayout();
            this.grpSF.SuspendLayout();
            this.grpSFStatusChk.SuspendLayout();
            this.gbSFStatusPause.SuspendLayout();
            this.grpSFCut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.nudSFBatchCutCnt).BeginInit();
            this.gbSFApSetteing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.nudSFHakuri).BeginInit();
            this.gbSFSpEnagy.SuspendLayout();
            this.gbSFTOff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.nudSFTOff).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            this.gbLocalPrint.SuspendLayout();
            this.gbLocalUsb.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.gbRcl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.sbRcl_CutSpeed).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.sbRcl_Noudo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.sbRcl_HanSpeed).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.sbRcl_PriSpeed).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.sbRcl_CutTop).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.sbRcl_Left).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.sbRcl_Top).BeginInit();
            this.ultraTabPageControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.utabReader).BeginInit();
            this.utabReader.SuspendLayout();
            this.ultraTabSharedControlsPage2.SuspendLayout();
            this.gbReader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.nudReaderCnt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudReadTimeOut).BeginInit();
            this.gbReadBarType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.nudITFKeta).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudReaderMulti_10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudReaderMulti_09).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudReaderMulti_08).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudReaderMulti_06).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudReaderMulti_07).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudReaderMulti_05).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudReaderMulti_01).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudReaderMulti_02).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudReaderMulti_03).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudReaderMulti_00).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudReaderMulti_04).BeginInit();
            this.gbReaderCom.SuspendLayout();
            this.gbReader_Other.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.utabPage).BeginInit();
            this.utabPage.SuspendLayout();
            this.SuspendLayout();
            //
            //ultraTabPageControl11
            //
            this.ultraTabPageControl11.Controls.Add(this.gbReader_Image);
            this.ultraTabPageControl11.Location = new System.Drawing.Point(2, 24);
            this.ultraTabPageControl11.Name = "ultraTabPageControl11";
            this.ultraTabPageControl11.Size = new System.Drawing.Size(547, 248);
            //
            //gbReader_Image
            //
            this.gbReader_Image.Controls.Add(this.gbReaderArea);
            this.gbReader_Image.Controls.Add(this.btnBarReadTest);
            this.gbReader_Image.Controls.Add(this.btnCapture);
            this.gbReader_Image.Controls.Add(this.picBarImage);
            this.gbReader_Image.Location = new System.Drawing.Point(4, 5);
            this.gbReader_Image.Name = "gbReader_Image";
            this.gbReader_Image.Size = new System.Drawing.Size(533, 240);
            this.gbReader_Image.TabIndex = 28;
            this.gbReader_Image.TabStop = false;
            this.gbReader_Image.Text = "リーダ読み取り範囲設定";
            this.gbReader_Image.Visible = false;
            //
            //gbReaderArea
            //
            this.gbReaderArea.Controls.Add(this.btnSendReader2);
            this.gbReaderArea.Controls.Add(this.nudReadL);
            this.gbReaderArea.Controls.Add(this.nudReadT);
            this.gbReaderArea.Controls.Add(this.nudReadB);
            this.gbReaderArea.Controls.Add(this.nudReadR);
            this.gbReaderArea.Controls.Add(this.btnSetAreaAll);
            this.gbReaderArea.Location = new System.Drawing.Point(350, 56);
            this.gbReaderArea.Name = "gbReaderArea";
            this.gbReaderArea.Size = new System.Drawing.Size(177, 140);
            this.gbReaderArea.TabIndex = 45;
            this.gbReaderArea.TabStop = false;
            this.gbReaderArea.Text = "読み取り範囲";
            this.gbReaderArea.Visible = false;
            //
            //btnSendReader2
            //
            this.btnSendReader2.Location = new System.Drawing.Point(22, 105);
            this.btnSendReader2.Name = "btnSendReader2";
            this.btnSendReader2.Size = new System.Drawing.Size(135, 32);
            this.btnSendReader2.TabIndex = 10;
            this.btnSendReader2.Text = "リーダへ送信";
            this.btnSendReader2.Click += new System.EventHandler(this.btnSetBarRead_Click);
            //
            //nudReadL
            //
            this.nudReadL.Increment = new decimal(new int[] {10, 0, 0, 0});
            this.nudReadL.Location = new System.Drawing.Point(11, 29);
            this.nudReadL.Maximum = new decimal(new int[] {650, 0, 0, 0});
            this.nudReadL.Name = "nudReadL";
            this.nudReadL.Size = new System.Drawing.Size(44, 19);
            this.nudReadL.TabIndex = 38;
            this.nudReadL.ValueChanged += new System.EventHandler(this.nudReadT_ValueChanged);
            //
            //nudReadT
            //
            this.nudReadT.Increment = new decimal(new int[] {10, 0, 0, 0});
            this.nudReadT.Location = new System.Drawing.Point(67, 16);
            this.nudReadT.Maximum = new decimal(new int[] {378, 0, 0, 0});
            this.nudReadT.Name = "nudReadT";
            this.nudReadT.Size = new System.Drawing.Size(44, 19);
            this.nudReadT.TabIndex = 37;
            this.nudReadT.ValueChanged += new System.EventHandler(this.nudReadT_ValueChanged);
            //
            //nudReadB
            //
            this.nudReadB.Increment = new decimal(new int[] {10, 0, 0, 0});
            this.nudReadB.Location = new System.Drawing.Point(67, 41);
            this.nudReadB.Maximum = new decimal(new int[] {479, 0, 0, 0});
            this.nudReadB.Minimum = new decimal(new int[] {101, 0, 0, 0});
            this.nudReadB.Name = "nudReadB";
            this.nudReadB.Size = new System.Drawing.Size(44, 19);
            this.nudReadB.TabIndex = 43;
            this.nudReadB.Value = new decimal(new int[] {101, 0, 0, 0});
            this.nudReadB.ValueChanged += new System.EventHandler(this.nudReadT_ValueChanged);
            //
            //nudReadR
            //
            this.nudReadR.Increment = new decimal(new int[] {10, 0, 0, 0});
            this.nudReadR.Location = new System.Drawing.Point(122, 29);
            this.nudReadR.Maximum = new decimal(new int[] {751, 0, 0, 0});
            this.nudReadR.Minimum = new decimal(new int[] {101, 0, 0, 0});
            this.nudReadR.Name = "nudReadR";
            this.nudReadR.Size = new System.Drawing.Size(44, 19);
            this.nudReadR.TabIndex = 44;
            this.nudReadR.Value = new decimal(new int[] {101, 0, 0, 0});
            this.nudReadR.ValueChanged += new System.EventHandler(this.nudReadT_ValueChanged);
            //
            //btnSetAreaAll
            //
            this.btnSetAreaAll.Location = new System.Drawing.Point(22, 67);
            this.btnSetAreaAll.Name = "btnSetAreaAll";
            this.btnSetAreaAll.Size = new System.Drawing.Size(135, 32);
            this.btnSetAreaAll.TabIndex = 8;
            this.btnSetAreaAll.Text = "全範囲";
            this.btnSetAreaAll.Click += new System.EventHandler(this.btnSetAreaAll_Click);
            //
            //btnBarReadTest
            //
            this.btnBarReadTest.Location = new System.Drawing.Point(372, 202);
            this.btnBarReadTest.Name = "btnBarReadTest";
            this.btnBarReadTest.Size = new System.Drawing.Size(135, 32);
            this.btnBarReadTest.TabIndex = 12;
            this.btnBarReadTest.Text = "テスト読み取り";
            this.btnBarReadTest.Click += new System.EventHandler(this.btnBarReadTest_Click);
            //
            //btnCapture
            //
            this.btnCapture.Location = new System.Drawing.Point(372, 18);
            this.btnCapture.Name = "btnCapture";
            this.btnCapture.Size = new System.Drawing.Size(135, 32);
            this.btnCapture.TabIndex = 11;
            this.btnCapture.Text = "キャプチャ";
            this.btnCapture.Click += new System.EventHandler(this.btnCapture_Click);
            //
            //picBarImage
            //
            this.picBarImage.BackColor = System.Drawing.Color.White;
            this.picBarImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBarImage.Enabled = false;
            this.picBarImage.Location = new System.Drawing.Point(6, 18);
            this.picBarImage.Name = "picBarImage";
            this.picBarImage.Size = new System.Drawing.Size(339, 216);
            this.picBarImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBarImage.TabIndex = 9;
            this.picBarImage.TabStop = false;
            this.picBarImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBarImage_MouseMove);
            this.picBarImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBarImage_MouseDown);
            this.picBarImage.Paint += new System.Windows.Forms.PaintEventHandler(this.picBarImage_Paint);
            this.picBarImage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBarImage_MouseUp);
            //
            //ultraTabPageControl7
            //
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(547, 248);
            //
            //ultraTabPageControl8
            //
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(547, 248);
            //
            //ultraTabPageControl9
            //
            this.ultraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Size = new System.Drawing.Size(547, 248);
            //
            //ultraTabPageControl10
            //
            this.ultraTabPageControl10.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl10.Name = "ultraTabPageControl10";
            this.ultraTabPageControl10.Size = new System.Drawing.Size(547, 248);
            //
            //ultraTabPageControl1
            //
            this.ultraTabPageControl1.Controls.Add(this.btnTecPriAdd);
            this.ultraTabPageControl1.Controls.Add(this.optPriType_5);
            this.ultraTabPageControl1.Controls.Add(this.lblIPAdress);
            this.ultraTabPageControl1.Controls.Add(this.txtIPAdress);
            this.ultraTabPageControl1.Controls.Add(this.gbCommSetting);
            this.ultraTabPageControl1.Controls.Add(this.btnDelJob);
            this.ultraTabPageControl1.Controls.Add(this.btnPort);
            this.ultraTabPageControl1.Controls.Add(this.lblSFMsg);
            this.ultraTabPageControl1.Controls.Add(this.optPriType_4);
            this.ultraTabPageControl1.Controls.Add(this.btnPortTest);
            this.ultraTabPageControl1.Controls.Add(this.optPriType_2);
            this.ultraTabPageControl1.Controls.Add(this.btnUpdate);
            this.ultraTabPageControl1.Controls.Add(this.optPriType_3);
            this.ultraTabPageControl1.Controls.Add(this.optPriType_1);
            this.ultraTabPageControl1.Controls.Add(this.btnPrintJob);
            this.ultraTabPageControl1.Controls.Add(this.btnProperty);
            this.ultraTabPageControl1.Controls.Add(this.grpJob);
            this.ultraTabPageControl1.Controls.Add(this.lstPrinter);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(564, 553);
            //
            //btnTecPriAdd
            //
            this.btnTecPriAdd.Location = new System.Drawing.Point(444, 8);
            this.btnTecPriAdd.Name = "btnTecPriAdd";
            this.btnTecPriAdd.Size = new System.Drawing.Size(102, 28);
            this.btnTecPriAdd.TabIndex = 35;
            this.btnTecPriAdd.Text = "プリンタ登録";
            this.btnTecPriAdd.Visible = false;
            this.btnTecPriAdd.Click += new System.EventHandler(this.btnTecPriAdd_Click);
            //
            //optPriType_5
            //
            this.optPriType_5.Location = new System.Drawing.Point(20, 14);
            this.optPriType_5.Name = "optPriType_5";
            this.optPriType_5.Size = new System.Drawing.Size(492, 16);
            this.optPriType_5.TabIndex = 34;
            this.optPriType_5.Text = "TECプリンタ(プリンタ登録画面で登録したドライバを表示)";
            this.optPriType_5.Visible = false;
            this.optPriType_5.CheckedChanged += new System.EventHandler(this.optPriType_5_CheckedChanged);
            //
            //lblIPAdress
            //
            this.lblIPAdress.AutoSize = true;
            this.lblIPAdress.Location = new System.Drawing.Point(23, 436);
            this.lblIPAdress.Name = "lblIPAdress";
            this.lblIPAdress.Size = new System.Drawing.Size(55, 12);
            this.lblIPAdress.TabIndex = 33;
            this.lblIPAdress.Text = "IP Adress";
            //
            //txtIPAdress
            //
            this.txtIPAdress.Location = new System.Drawing.Point(89, 433);
            this.txtIPAdress.Name = "txtIPAdress";
            this.txtIPAdress.Size = new System.Drawing.Size(137, 19);
            this.txtIPAdress.TabIndex = 32;
            this.txtIPAdress.Leave += new System.EventHandler(this.txtIPAdress_Leave);
            //
            //gbCommSetting
            //
            this.gbCommSetting.Controls.Add(this.cmbStopBits);
            this.gbCommSetting.Controls.Add(this.cmbParity);
            this.gbCommSetting.Controls.Add(this.cmbDataBits);
            this.gbCommSetting.Controls.Add(this.cmbBaudrate);
            this.gbCommSetting.Controls.Add(this.cmbFlowCtrl);
            this.gbCommSetting.Controls.Add(this.lblFlowCtrl);
            this.gbCommSetting.Controls.Add(this.lblStopBits);
            this.gbCommSetting.Controls.Add(this.lblParity);
            this.gbCommSetting.Controls.Add(this.lblDataBits);
            this.gbCommSetting.Controls.Add(this.lblBaudrate);
            this.gbCommSetting.Location = new System.Drawing.Point(12, 344);
            this.gbCommSetting.Name = "gbCommSetting";
            this.gbCommSetting.Size = new System.Drawing.Size(534, 80);
            this.gbCommSetting.TabIndex = 31;
            this.gbCommSetting.TabStop = false;
            this.gbCommSetting.Text = "Com Setting";
            //
            //cmbStopBits
            //
            this.cmbStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStopBits.FormattingEnabled = true;
            this.cmbStopBits.Items.AddRange(new object[] {"1", "2"});
            this.cmbStopBits.Location = new System.Drawing.Point(257, 21);
            this.cmbStopBits.Name = "cmbStopBits";
            this.cmbStopBits.Size = new System.Drawing.Size(72, 20);
            this.cmbStopBits.TabIndex = 6;
            this.cmbStopBits.SelectedIndexChanged += new System.EventHandler(this.cmbStopBits_SelectedIndexChanged);
            //
            //cmbParity
            //
            this.cmbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParity.FormattingEnabled = true;
            this.cmbParity.Items.AddRange(new object[] {"None", "Odd", "Even"});
            this.cmbParity.Location = new System.Drawing.Point(257, 49);
            this.cmbParity.Name = "cmbParity";
            this.cmbParity.Size = new System.Drawing.Size(72, 20);
            this.cmbParity.TabIndex = 4;
            this.cmbParity.SelectedIndexChanged += new System.EventHandler(this.cmbParity_SelectedIndexChanged);
            //
            //cmbDataBits
            //
            this.cmbDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataBits.FormattingEnabled = true;
            this.cmbDataBits.Items.AddRange(new object[] {"7", "8"});
            this.cmbDataBits.Location = new System.Drawing.Point(83, 49);
            this.cmbDataBits.Name = "cmbDataBits";
            this.cmbDataBits.Size = new System.Drawing.Size(72, 20);
            this.cmbDataBits.TabIndex = 2;
            this.cmbDataBits.SelectedIndexChanged += new System.EventHandler(this.cmbDataBits_SelectedIndexChanged);
            //
            //cmbBaudrate
            //
            this.cmbBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudrate.FormattingEnabled = true;
            this.cmbBaudrate.Items.AddRange(new object[] {"4800", "9600", "14400", "19200", "38400", "57600", "115200", "230400"});
            this.cmbBaudrate.Location = new System.Drawing.Point(83, 21);
            this.cmbBaudrate.Name = "cmbBaudrate";
            this.cmbBaudrate.Size = new System.Drawing.Size(72, 20);
            this.cmbBaudrate.TabIndex = 0;
            this.cmbBaudrate.SelectedIndexChanged += new System.EventHandler(this.cmbBaudrate_SelectedIndexChanged);
            //
            //cmbFlowCtrl
            //
            this.cmbFlowCtrl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFlowCtrl.FormattingEnabled = true;
            this.cmbFlowCtrl.Items.AddRange(new object[] {"None", "Xon/Xoff", "Rts/Cts"});
            this.cmbFlowCtrl.Location = new System.Drawing.Point(435, 21);
            this.cmbFlowCtrl.Name = "cmbFlowCtrl";
            this.cmbFlowCtrl.Size = new System.Drawing.Size(72, 20);
            this.cmbFlowCtrl.TabIndex = 8;
            this.cmbFlowCtrl.SelectedIndexChanged += new System.EventHandler(this.cmbFlowCtrl_SelectedIndexChanged);
            //
            //lblFlowCtrl
            //
            this.lblFlowCtrl.AutoSize = true;
            this.lblFlowCtrl.Location = new System.Drawing.Point(359, 24);
            this.lblFlowCtrl.Name = "lblFlowCtrl";
            this.lblFlowCtrl.Size = new System.Drawing.Size(56, 12);
            this.lblFlowCtrl.TabIndex = 9;
            this.lblFlowCtrl.Text = "フロー制御";
            //
            //lblStopBits
            //
            this.lblStopBits.AutoSize = true;
            this.lblStopBits.Location = new System.Drawing.Point(182, 24);
            this.lblStopBits.Name = "lblStopBits";
            this.lblStopBits.Size = new System.Drawing.Size(61, 12);
            this.lblStopBits.TabIndex = 7;
            this.lblStopBits.Text = "ストップビット";
            //
            //lblParity
            //
            this.lblParity.AutoSize = true;
            this.lblParity.Location = new System.Drawing.Point(182, 52);
            this.lblParity.Name = "lblParity";
            this.lblParity.Size = new System.Drawing.Size(38, 12);
            this.lblParity.TabIndex = 5;
            this.lblParity.Text = "パリティ";
            //
            //lblDataBits
            //
            this.lblDataBits.AutoSize = true;
            this.lblDataBits.Location = new System.Drawing.Point(14, 52);
            this.lblDataBits.Name = "lblDataBits";
            this.lblDataBits.Size = new System.Drawing.Size(56, 12);
            this.lblDataBits.TabIndex = 3;
            this.lblDataBits.Text = "データビット";
            //
            //lblBaudrate
            //
            this.lblBaudrate.AutoSize = true;
            this.lblBaudrate.Location = new System.Drawing.Point(14, 24);
            this.lblBaudrate.Name = "lblBaudrate";
            this.lblBaudrate.Size = new System.Drawing.Size(52, 12);
            this.lblBaudrate.TabIndex = 1;
            this.lblBaudrate.Text = "ボーレート";
            //
            //btnDelJob
            //
            this.btnDelJob.Location = new System.Drawing.Point(192, 288);
            this.btnDelJob.Name = "btnDelJob";
            this.btnDelJob.Size = new System.Drawing.Size(112, 24);
            this.btnDelJob.TabIndex = 29;
            this.btnDelJob.Text = "印刷ジョブクリア";
            this.btnDelJob.Click += new System.EventHandler(this.btnDelJob_Click);
            //
            //btnPort
            //
            this.btnPort.Location = new System.Drawing.Point(310, 288);
            this.btnPort.Name = "btnPort";
            this.btnPort.Size = new System.Drawing.Size(92, 24);
            this.btnPort.TabIndex = 28;
            this.btnPort.Text = "ポート変更";
            this.btnPort.Click += new System.EventHandler(this.btnPort_Click);
            //
            //lblSFMsg
            //
            this.lblSFMsg.ForeColor = System.Drawing.Color.Black;
            this.lblSFMsg.Location = new System.Drawing.Point(12, 316);
            this.lblSFMsg.Name = "lblSFMsg";
            this.lblSFMsg.Size = new System.Drawing.Size(524, 24);
            this.lblSFMsg.TabIndex = 27;
            this.lblSFMsg.Text = "DURAPrinter SF、SWのプリンタドライバのプロパティは[コントロールパネル-プリンタとFAX]より行ってく" + "ださい。";
            this.lblSFMsg.Visible = false;
            //
            //optPriType_4
            //
            this.optPriType_4.BackColor = System.Drawing.SystemColors.Control;
            this.optPriType_4.Location = new System.Drawing.Point(20, 60);
            this.optPriType_4.Name = "optPriType_4";
            this.optPriType_4.Size = new System.Drawing.Size(492, 16);
            this.optPriType_4.TabIndex = 25;
            this.optPriType_4.Text = "デュラプリンタ(コマンド対応機種)";
            this.optPriType_4.UseVisualStyleBackColor = false;
            this.optPriType_4.CheckedChanged += new System.EventHandler(this.optPriType_4_CheckedChanged);
            //
            //btnPortTest
            //
            this.btnPortTest.Location = new System.Drawing.Point(12, 288);
            this.btnPortTest.Name = "btnPortTest";
            this.btnPortTest.Size = new System.Drawing.Size(102, 24);
            this.btnPortTest.TabIndex = 23;
            this.btnPortTest.Text = "接続テスト";
            this.btnPortTest.Visible = false;
            this.btnPortTest.Click += new System.EventHandler(this.btnPortTest_Click);
            //
            //optPriType_2
            //
            this.optPriType_2.Location = new System.Drawing.Point(20, 44);
            this.optPriType_2.Name = "optPriType_2";
            this.optPriType_2.Size = new System.Drawing.Size(492, 16);
            this.optPriType_2.TabIndex = 22;
            this.optPriType_2.Text = "その他のWindowsドライバプリンタ（電子キー必要）";
            this.optPriType_2.CheckedChanged += new System.EventHandler(this.optPriType_2_CheckedChanged);
            //
            //btnUpdate
            //
            this.btnUpdate.Location = new System.Drawing.Point(480, 288);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(66, 24);
            this.btnUpdate.TabIndex = 20;
            this.btnUpdate.Text = "更新";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            //
            //optPriType_3
            //
            this.optPriType_3.BackColor = System.Drawing.SystemColors.Control;
            this.optPriType_3.Location = new System.Drawing.Point(20, 4);
            this.optPriType_3.Name = "optPriType_3";
            this.optPriType_3.Size = new System.Drawing.Size(492, 16);
            this.optPriType_3.TabIndex = 19;
            this.optPriType_3.Text = "デュラプリンタ(Windowsドライバ対応機種：ラベルフォーマットのみ作成)";
            this.optPriType_3.UseVisualStyleBackColor = false;
            this.optPriType_3.CheckedChanged += new System.EventHandler(this.optPriType_3_CheckedChanged);
            //
            //optPriType_1
            //
            this.optPriType_1.Location = new System.Drawing.Point(20, 28);
            this.optPriType_1.Name = "optPriType_1";
            this.optPriType_1.Size = new System.Drawing.Size(492, 16);
            this.optPriType_1.TabIndex = 18;
            this.optPriType_1.Text = "デュラプリンタ(Windowsドライバ対応機種：ドライバがインストールされている)";
            this.optPriType_1.CheckedChanged += new System.EventHandler(this.optPriType_1_CheckedChanged);
            //
            //btnPrintJob
            //
            this.btnPrintJob.Location = new System.Drawing.Point(119, 288);
            this.btnPrintJob.Name = "btnPrintJob";
            this.btnPrintJob.Size = new System.Drawing.Size(68, 24);
            this.btnPrintJob.TabIndex = 2;
            this.btnPrintJob.Text = "印刷ジョブ";
            this.btnPrintJob.Click += new System.EventHandler(this.btnPrintJob_Click);
            //
            //btnProperty
            //
            this.btnProperty.Location = new System.Drawing.Point(408, 288);
            this.btnProperty.Name = "btnProperty";
            this.btnProperty.Size = new System.Drawing.Size(66, 24);
            this.btnProperty.TabIndex = 1;
            this.btnProperty.Text = "プロパティ";
            this.btnProperty.Click += new System.EventHandler(this.btnProperty_Click);
            //
            //grpJob
            //
            this.grpJob.Controls.Add(this.lblJobChkCnt);
            this.grpJob.Controls.Add(this.numJobChkCnt);
            this.grpJob.Controls.Add(this.chkJobChk);
            this.grpJob.Controls.Add(this.chkOfflineChk);
            this.grpJob.Location = new System.Drawing.Point(12, 344);
            this.grpJob.Name = "grpJob";
            this.grpJob.Size = new System.Drawing.Size(534, 64);
            this.grpJob.TabIndex = 15;
            this.grpJob.TabStop = false;
            this.grpJob.Text = "ジョブ設定";
            //
            //lblJobChkCnt
            //
            this.lblJobChkCnt.AutoSize = true;
            this.lblJobChkCnt.Location = new System.Drawing.Point(316, 43);
            this.lblJobChkCnt.Name = "lblJobChkCnt";
            this.lblJobChkCnt.Size = new System.Drawing.Size(48, 12);
            this.lblJobChkCnt.TabIndex = 3;
            this.lblJobChkCnt.Text = "ジョブ数：";
            //
            //numJobChkCnt
            //
            this.numJobChkCnt.Location = new System.Drawing.Point(384, 39);
            this.numJobChkCnt.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.numJobChkCnt.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.numJobChkCnt.Name = "numJobChkCnt";
            this.numJobChkCnt.Size = new System.Drawing.Size(52, 19);
            this.numJobChkCnt.TabIndex = 5;
            this.numJobChkCnt.Value = new decimal(new int[] {1, 0, 0, 0});
            //
            //chkJobChk
            //
            this.chkJobChk.AutoSize = true;
            this.chkJobChk.Location = new System.Drawing.Point(20, 39);
            this.chkJobChk.Name = "chkJobChk";
            this.chkJobChk.Size = new System.Drawing.Size(189, 16);
            this.chkJobChk.TabIndex = 4;
            this.chkJobChk.Text = "印刷前に印刷ジョブ数をチェックする";
            this.chkJobChk.CheckedChanged += new System.EventHandler(this.chkJobChk_CheckedChanged);
            //
            //chkOfflineChk
            //
            this.chkOfflineChk.AutoSize = true;
            this.chkOfflineChk.Location = new System.Drawing.Point(20, 20);
            this.chkOfflineChk.Name = "chkOfflineChk";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
