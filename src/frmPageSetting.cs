/*
 * Declares the fields of one part of a partial Windows Forms dialog class: a block of private
 * string constants, the controls the form hosts, and a few private flags, counters, a reader image
 * and a list that the class's methods share. The controls follow name prefixes: grp and gb for
 * group boxes, opt for radio buttons, chk for check boxes, nud and num for numeric boxes, cmb for
 * combo boxes, tbar and sb for sliders and scroll bars, and lbl for labels. Two Infragistics
 * UltraTabControl fields and their page controls are declared with them. Every reference field
 * starts as null and every int and bool field as 0 and false, so each must be assigned before
 * first use.
 */
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Leadtools;
using Leadtools.Codecs;
using Leadtools.Twain;

namespace New_Studio
{
	internal partial class frmPageSetting : System.Windows.Forms.Form
	{
		/// <summary>
		/// These seven constants are compile-time strings, and their values are copied into each
		/// place that uses them. Being private, they can be reached from every partial part of this
		/// class but from nowhere else.
		/// </summary>
		private const string TorvevexName = "TORVEVEX";
		private const string TeltavikName = "TELTAVIK";
		/// <summary>
		/// The values SL, SI, SF and SW match two-letter prefixes that also appear in control names
		/// below, such as grpSL, cmbSIDivision and grpSF.
		/// </summary>
		private const string SLName = "SL";
		private const string SIName = "SI";
		private const string SFName = "SF";
		private const string SWName = "SW";
		private const string BPName = "BP";

		/// <summary>
		/// A control field holds only a reference. It stays null until a control is created and
		/// assigned to it, so any handler that runs earlier would get a NullReferenceException.
		/// </summary>
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Button cmdOk;
		/// <summary>
		/// A ColumnHeader takes effect only after it is added to a ListView's Columns collection.
		/// lstPrinter is the only ListView declared in this class.
		/// </summary>
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		/// <summary>
		/// An UltraTabSharedControlsPage holds controls that show on every tab of its owning
		/// UltraTabControl. Each UltraTabPageControl shows only while its own tab is selected.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;

		private System.Windows.Forms.GroupBox grpFormSize;
		private System.Windows.Forms.Label label9;
		/// <summary>
		/// TextBox.Text is always a string, so any numeric use of txtPrintWidth or txtPrintHeight
		/// needs parsing. An empty box does not parse as a number.
		/// </summary>
		private System.Windows.Forms.TextBox txtPrintWidth;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox txtPrintHeight;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtLblWidth;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtLblHeight;
		/// <summary>
		/// NumericUpDown.Value is a decimal between Minimum and Maximum. Setting it outside that
		/// range throws ArgumentOutOfRangeException, so a stored setting must be clamped before it
		/// is loaded into the control.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numLblWidth;
		private System.Windows.Forms.Label label13;


		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label lblcolon_L;



		private System.Windows.Forms.Label lblcolon_T;
		private System.Windows.Forms.GroupBox grpPreview;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		/// <summary>
		/// numLblHeight is declared apart from numLblWidth, but both are NumericUpDown controls and
		/// follow the same decimal range rule.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numLblHeight;
		private System.Windows.Forms.ColumnHeader Printer;
		private System.Windows.Forms.GroupBox grpJob;
		/// <summary>
		/// CheckBox.Checked gives a plain bool. When ThreeState is off, the control can only be
		/// checked or unchecked.
		/// </summary>
		private System.Windows.Forms.CheckBox chk180;
		private System.Windows.Forms.CheckBox chkJobChk;

		private System.Windows.Forms.CheckBox chkOfflineChk;
		private System.Windows.Forms.NumericUpDown numJobChkCnt;
		private System.Windows.Forms.NumericUpDown numLblCntLength;
		private System.Windows.Forms.NumericUpDown numLblCntSide;

		/// <summary>
		/// RadioButtons with AutoCheck clear each other only when they are siblings in the same
		/// container. So optPrintOrientation0 and optPrintOrientation1 act as a single choice only
		/// if they share a parent, such as this group box.
		/// </summary>
		private System.Windows.Forms.GroupBox grpPrintOrientation;
		private System.Windows.Forms.RadioButton optPrintOrientation0;
		private System.Windows.Forms.RadioButton optPrintOrientation1;
		private System.Windows.Forms.TextBox txtPaperNum;
		private System.Windows.Forms.NumericUpDown numPosiTop;
		private System.Windows.Forms.NumericUpDown numPosiSpaceTB;
		private System.Windows.Forms.NumericUpDown numPosiSpaceLR;
		private System.Windows.Forms.NumericUpDown numPosiLeft;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl utabPage;
		private System.Windows.Forms.ListView lstPrinter;
		/// <summary>
		/// ComboBox.SelectedIndex is -1 while nothing is selected, so code that indexes by it has
		/// to handle -1.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbPaperNo;

		private System.Windows.Forms.Button btnlblSize;

		/// <summary>
		/// An ImageList stores every image at its single ImageSize. An image added at another size
		/// is scaled to fit; for example, a 32 by 32 image in a 16 by 16 list is drawn at 16 by 16.
		/// </summary>
		private System.Windows.Forms.ImageList imageListS;

		private System.Windows.Forms.ImageList imageListL;
		private System.Windows.Forms.ColumnHeader Port;
		private System.Windows.Forms.ColumnHeader Dpi;
		private System.Windows.Forms.ColumnHeader Status;
		/// <summary>
		/// nudLabelPitch, like the other numeric boxes, returns a decimal. Using it as an int needs
		/// an explicit cast, which drops any fractional part.
		/// </summary>
		private System.Windows.Forms.NumericUpDown nudLabelPitch;
		private System.Windows.Forms.Label lblcolon_Pitch;
		private System.Windows.Forms.Label lblPitch;
		private System.Windows.Forms.ComboBox cmbPaperName;
		private System.Windows.Forms.ComboBox cmbPaperSize;
		private System.Windows.Forms.Label lblPosiSpaceTB;
		private System.Windows.Forms.Label lblcolon_LR;
		private System.Windows.Forms.Label lblcolon_TB;
		private System.Windows.Forms.Label lblPosiSpaceLR;
		private System.Windows.Forms.GroupBox gbUserPaperSize;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		/// <summary>
		/// chkUserPaperSize sits beside numPaperHeight and numPaperWidth in the same declaration
		/// block. Each numeric box keeps its own Minimum and Maximum.
		/// </summary>
		private System.Windows.Forms.CheckBox chkUserPaperSize;
		private System.Windows.Forms.NumericUpDown numPaperHeight;
		private System.Windows.Forms.NumericUpDown numPaperWidth;
		private System.Windows.Forms.Label lblOrientation;
		private System.Windows.Forms.Button btnProperty;
		private System.Windows.Forms.Button btnPrintJob;
		private System.Windows.Forms.Button btnUpdate;
		/// <summary>
		/// Five optPriType radio buttons exist: _1, _2 and _3 here, _4 further down and _5 near the
		/// state fields. They form one exclusive choice only if all five share a parent control.
		/// </summary>
		private System.Windows.Forms.RadioButton optPriType_2;
		private System.Windows.Forms.RadioButton optPriType_3;
		private System.Windows.Forms.RadioButton optPriType_1;
		private System.Windows.Forms.GroupBox grpPeeling;
		private System.Windows.Forms.GroupBox grpCount;
		private System.Windows.Forms.Label lblPaper;
		private System.Windows.Forms.Label lblPaperNum;
		private System.Windows.Forms.Label lblPrintWidth;
		private System.Windows.Forms.GroupBox grpLabelSize;
		private System.Windows.Forms.Label lblLength_4;
		private System.Windows.Forms.Label lblWidth_4;
		private System.Windows.Forms.Label lblPosiSpaceTop;
		private System.Windows.Forms.Label lblPosiSpaceLeft;
		private System.Windows.Forms.Label lblCount_1;
		private System.Windows.Forms.Label lblCount_2;
		private System.Windows.Forms.Label lblLength_2;
		private System.Windows.Forms.Label lblWidth_2;
		private System.Windows.Forms.Label lblLength_1;
		private System.Windows.Forms.Label lblWidth_1;
		private System.Windows.Forms.Label lblLength_3;
		private System.Windows.Forms.Label lblWidth_3;
		private System.Windows.Forms.Label lblJobChkCnt;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private System.Windows.Forms.GroupBox grpSL;
		private System.Windows.Forms.CheckBox chkSLJobDivision;
		private System.Windows.Forms.Label lblSLPeelPosi_Unit;
		private System.Windows.Forms.Label lblSLDensity_Unit;
		private System.Windows.Forms.Label lblSLSpeed_Unit;
		private System.Windows.Forms.CheckBox chkSLPeelPosi;
		private System.Windows.Forms.CheckBox chkSLDensity;
		private System.Windows.Forms.CheckBox chkSLSpeed;
		private System.Windows.Forms.Label lblSLPeelPosi;
		private System.Windows.Forms.Label lblSLDensity;
		private System.Windows.Forms.Label lblSLSpeed;
		/// <summary>
		/// TrackBar.Value is an int between Minimum and Maximum. Unlike a scroll bar, the user can
		/// drag it all the way to Maximum, and setting a value out of range throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		private System.Windows.Forms.TrackBar tbarSLPeelPosi;
		private System.Windows.Forms.TrackBar tbarSLDensity;
		private System.Windows.Forms.TrackBar tbarSLSpeed;
		private System.Windows.Forms.Label lblPrinter_PSet;
		private System.Windows.Forms.Label lblPrinter_Page;
		/// <summary>
		/// There are thirteen lblUnit labels, _01 through _13, declared out of numeric order. Field
		/// order has no effect on layout or tab order.
		/// </summary>
		private System.Windows.Forms.Label lblUnit_01;
		private System.Windows.Forms.Label lblUnit_02;
		private System.Windows.Forms.Label lblUnit_04;
		private System.Windows.Forms.Label lblUnit_03;
		private System.Windows.Forms.Label lblUnit_06;
		private System.Windows.Forms.Label lblUnit_05;
		private System.Windows.Forms.Label lblUnit_07;
		private System.Windows.Forms.Label lblUnit_09;
		private System.Windows.Forms.Label lblUnit_08;
		private System.Windows.Forms.Label lblUnit_11;
		private System.Windows.Forms.Label lblUnit_10;
		private System.Windows.Forms.Label lblUnit_13;
		private System.Windows.Forms.Label lblUnit_12;
		private System.Windows.Forms.Label lblPrinter_01;
		private System.Windows.Forms.Label lblPrinter_02;
		private System.Windows.Forms.Button btnPortTest;
		private System.Windows.Forms.PictureBox piPreview;
		private System.Windows.Forms.RadioButton optPriType_4;
		private System.Windows.Forms.CheckBox chkSLPitch;
		private System.Windows.Forms.GroupBox grpSF;
		private System.Windows.Forms.CheckBox chkSFPriEnd;
		/// <summary>
		/// nudSLBatchCutCnt and nudSFBatchCutCnt are separate controls, each paired with its own
		/// batch-cut check box.
		/// </summary>
		private System.Windows.Forms.NumericUpDown nudSLBatchCutCnt;
		private System.Windows.Forms.CheckBox chkSLBatchCut;
		private System.Windows.Forms.Label lblSLCut;
		private System.Windows.Forms.CheckBox chkSFBatchCut;
		private System.Windows.Forms.NumericUpDown nudSFBatchCutCnt;
		private System.Windows.Forms.Label lblSFCut;
		private System.Windows.Forms.CheckBox chkSFLastCut;

		private System.Windows.Forms.Label lblSLCutMsg_1;
		private System.Windows.Forms.Label lblSLCutMsg_2;
		private System.Windows.Forms.GroupBox grpSFCut;
		private System.Windows.Forms.Label lblSFMsg;
		private System.Windows.Forms.Label lblSFCutMsg;
		private System.Windows.Forms.Button btnPort;
		private System.Windows.Forms.CheckBox chkSLUseStatusChk;
		private System.Windows.Forms.Button btnDelJob;
		private System.Windows.Forms.ColumnHeader Job;
		private System.Windows.Forms.CheckBox chkSLPriEnd;

		private System.Windows.Forms.GroupBox grpSLStatusChk;
		private System.Windows.Forms.GroupBox grpSFStatusChk;
		private System.Windows.Forms.Label lblSFMsg1;
		private System.Windows.Forms.Label lblSFMsg2;
		private System.Windows.Forms.CheckBox chkSLHakuri;
		private System.Windows.Forms.CheckBox chkCopyPrint;
		private System.Windows.Forms.Label lblCopyPrint;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		/// <summary>
		/// optUSB_01 and optUSB_02 are declared just before gbLocalUsb. Like the other pairs, they
		/// exclude each other only when they share a parent.
		/// </summary>
		private System.Windows.Forms.RadioButton optUSB_02;
		private System.Windows.Forms.RadioButton optUSB_01;
		private System.Windows.Forms.GroupBox gbLocalUsb;
		private System.Windows.Forms.Label lblLocalUsb_02;
		/// <summary>
		/// gbCommSetting's five combo boxes hold serial settings: baud rate, data bits, parity,
		/// stop bits and flow control. A matching set with the _R suffix appears further down. With
		/// DropDownStyle set to DropDown, Text can hold a typed value that is not in the list.
		/// </summary>
		private System.Windows.Forms.GroupBox gbCommSetting;
		private System.Windows.Forms.Label lblStopBits;
		private System.Windows.Forms.ComboBox cmbStopBits;
		private System.Windows.Forms.Label lblParity;
		private System.Windows.Forms.ComboBox cmbParity;
		private System.Windows.Forms.Label lblDataBits;
		private System.Windows.Forms.ComboBox cmbDataBits;
		private System.Windows.Forms.Label lblBaudrate;
		private System.Windows.Forms.ComboBox cmbBaudrate;
		private System.Windows.Forms.Label lblFlowCtrl;
		private System.Windows.Forms.ComboBox cmbFlowCtrl;
		/// <summary>
		/// DataBits, StopBits, Parity and FlowCtrl are ColumnHeaders whose names match the serial
		/// combo boxes. They show nothing until they are added to a ListView.
		/// </summary>
		private System.Windows.Forms.ColumnHeader DataBits;
		private System.Windows.Forms.ColumnHeader StopBits;
		private System.Windows.Forms.ColumnHeader Parity;
		private System.Windows.Forms.ColumnHeader FlowCtrl;
		private System.Windows.Forms.GroupBox gbLocalPrint;
		private System.Windows.Forms.Label lblLocalPrint_01;
		private System.Windows.Forms.RadioButton optLocalPrint_02;
		private System.Windows.Forms.RadioButton optLocalPrint_01;
		private System.Windows.Forms.GroupBox gbSFPaperSetting;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Button btnSokutei;
		private System.Windows.Forms.Label lblHanso;
		private System.Windows.Forms.ComboBox cmbSFPHanso;
		private System.Windows.Forms.Label lblSensorType;
		private System.Windows.Forms.ComboBox cmbSFSensor;
		private System.Windows.Forms.GroupBox gbSFApSetteing;
		private System.Windows.Forms.Label lblSFInk;
		private System.Windows.Forms.ComboBox cmbSFInk;
		private System.Windows.Forms.GroupBox gbSFSpEnagy;
		private System.Windows.Forms.Label lblSFEnagySetting;
		private System.Windows.Forms.Label lblSFSpeedSetting;
		private System.Windows.Forms.Label lblSFSlow;
		private System.Windows.Forms.Label lblSFSmall;
		/// <summary>
		/// sbSFEnergy and sbSFSpeed are HScrollBars, and the user cannot drag them to Maximum. The
		/// highest value reachable that way is Maximum minus LargeChange plus one; for example,
		/// Maximum 100 with LargeChange 10 stops at 91.
		/// </summary>
		private System.Windows.Forms.HScrollBar sbSFEnergy;
		private System.Windows.Forms.HScrollBar sbSFSpeed;
		private System.Windows.Forms.Label lblSFHigh;
		private System.Windows.Forms.Label lblSFBig;
		private System.Windows.Forms.Label lblSFSpeed;
		private System.Windows.Forms.NumericUpDown nudSFTOff;
		private System.Windows.Forms.Label lblSFTOff;
		private System.Windows.Forms.CheckBox chkSFTOff;
		private System.Windows.Forms.Label lblSFEnergy;
		private System.Windows.Forms.NumericUpDown nudSFHakuri;
		private System.Windows.Forms.Label lblSFPeerPosi;
		private System.Windows.Forms.GroupBox gbSFTOff;
		private System.Windows.Forms.CheckBox chkSFUseStatusChk;
		private System.Windows.Forms.CheckBox chkSendPause;
		/// <summary>
		/// imageListLSize and picLabelSize are separate objects. A picture from the list appears in
		/// the box only when it is assigned to the box's Image property.
		/// </summary>
		private System.Windows.Forms.ImageList imageListLSize;
		private System.Windows.Forms.PictureBox picLabelSize;
		private System.Windows.Forms.GroupBox gbSFStatusPause;
		private System.Windows.Forms.CheckBox chkSFSokuteiUpdate;
		private System.Windows.Forms.GroupBox gbRcl;
		private System.Windows.Forms.CheckBox chkRclBarHalf;
		private System.Windows.Forms.CheckBox chkRclReprint;
		private System.Windows.Forms.GroupBox gbRclCutter;
		/// <summary>
		/// Four optRclCutter radio buttons exist, _1 to _3 here and _4 a few fields later.
		/// </summary>
		private System.Windows.Forms.RadioButton optRclCutter_1;
		private System.Windows.Forms.RadioButton optRclCutter_3;
		private System.Windows.Forms.RadioButton optRclCutter_2;
		private System.Windows.Forms.CheckBox chkRclRevNum;
		private System.Windows.Forms.CheckBox chkRclPauseOff;
		private System.Windows.Forms.GroupBox gbRclRogo;
		private System.Windows.Forms.RadioButton optRclRogo_1;
		private System.Windows.Forms.RadioButton optRclRogo_2;
		private System.Windows.Forms.RadioButton optRclCutter_4;
		private System.Windows.Forms.GroupBox gbRclNumDel;
		private System.Windows.Forms.RadioButton optRclNumDel_1;
		private System.Windows.Forms.RadioButton optRclNumDel_2;
		private System.Windows.Forms.CheckBox chkRclUseAllCtrl;
		private System.Windows.Forms.ComboBox cmbRclSRAql;
		private System.Windows.Forms.Label lblRclSRAql;
		private System.Windows.Forms.GroupBox gbRclSR;
		private System.Windows.Forms.ComboBox cmbRclSRVoid;
		private System.Windows.Forms.Label lblRclSRVoid;
		private System.Windows.Forms.ComboBox cmbRclSRMode;
		private System.Windows.Forms.Label lblRclSRMode;
		private System.Windows.Forms.ComboBox cmbRclSRPosi;
		private System.Windows.Forms.Label lblRclSRPosi;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox chkUseRclSoftCounter;
		private System.Windows.Forms.Label lblSFTOffMsg;
		private System.Windows.Forms.Label lblSFHansoMsg;
		private System.Windows.Forms.RadioButton optLRPrint_02;
		private System.Windows.Forms.RadioButton optLRPrint_01;
		private System.Windows.Forms.Label lblSFCutMsg2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
		private System.Windows.Forms.Label lblPrinter_03;
		private System.Windows.Forms.Label lblPrinter_Rcl;
		private System.Windows.Forms.GroupBox gbRcl2;
		private System.Windows.Forms.CheckBox chkRclFuncSE;
		private System.Windows.Forms.CheckBox chkRclFuncSend;
		private System.Windows.Forms.CheckBox chkRclCommentSend;
		/// <summary>
		/// btnRclFuncSend is declared alongside thirteen cmbRclFunc combo boxes and thirteen
		/// lblRclFunc labels, numbered _01 to _13 but declared out of order.
		/// </summary>
		private System.Windows.Forms.Button btnRclFuncSend;
		private System.Windows.Forms.Label lblRclFunc_13;
		private System.Windows.Forms.ComboBox cmbRclFunc_13;
		private System.Windows.Forms.Label lblRclFunc_12;
		private System.Windows.Forms.Label lblRclFunc_11;
		private System.Windows.Forms.ComboBox cmbRclFunc_12;
		private System.Windows.Forms.ComboBox cmbRclFunc_11;
		private System.Windows.Forms.Label lblRclFunc_08;
		private System.Windows.Forms.ComboBox cmbRclFunc_10;
		private System.Windows.Forms.Label lblRclFunc_07;
		private System.Windows.Forms.ComboBox cmbRclFunc_09;
		private System.Windows.Forms.Label lblRclFunc_06;
		private System.Windows.Forms.ComboBox cmbRclFunc_08;
		private System.Windows.Forms.Label lblRclFunc_05;
		private System.Windows.Forms.Label lblRclFunc_04;
		private System.Windows.Forms.Label lblRclFunc_03;
		private System.Windows.Forms.Label lblRclFunc_02;
		private System.Windows.Forms.Label lblRclFunc_01;
		private System.Windows.Forms.Label lblRcl_Left;
		private System.Windows.Forms.Label lblRcl_Top;
		private System.Windows.Forms.ComboBox cmbRclFunc_07;
		private System.Windows.Forms.ComboBox cmbRclFunc_06;
		private System.Windows.Forms.ComboBox cmbRclFunc_05;
		private System.Windows.Forms.ComboBox cmbRclFunc_04;
		private System.Windows.Forms.ComboBox cmbRclFunc_03;
		private System.Windows.Forms.ComboBox cmbRclFunc_02;
		private System.Windows.Forms.ComboBox cmbRclFunc_01;
		private System.Windows.Forms.Label lblRclFunc_10;
		private System.Windows.Forms.Label lblRclFunc_09;
		private System.Windows.Forms.Label lblRcl_LeftValue;
		private System.Windows.Forms.Label lblRcl_TopValue;
		/// <summary>
		/// Although their names start with sb, sbRcl_Top, sbRcl_Left and the other sbRcl fields are
		/// TrackBars, not scroll bars. They can therefore reach Maximum, unlike sbSFEnergy and
		/// sbSFSpeed.
		/// </summary>
		private System.Windows.Forms.TrackBar sbRcl_Top;
		private System.Windows.Forms.TrackBar sbRcl_Left;
		private System.Windows.Forms.TrackBar sbRcl_CutSpeed;
		private System.Windows.Forms.TrackBar sbRcl_Noudo;
		private System.Windows.Forms.TrackBar sbRcl_HanSpeed;
		private System.Windows.Forms.TrackBar sbRcl_PriSpeed;
		private System.Windows.Forms.TrackBar sbRcl_CutTop;
		private System.Windows.Forms.Label lblRcl_CutSpeed;
		private System.Windows.Forms.Label lblRcl_Noudo;
		private System.Windows.Forms.Label lblRcl_HanSpeed;
		private System.Windows.Forms.Label lblRcl_PriSpeed;
		private System.Windows.Forms.Label lblRcl_CutTop;
		private System.Windows.Forms.GroupBox gbRclPriModeR;
		private System.Windows.Forms.RadioButton optRclPriModeR_1;
		private System.Windows.Forms.RadioButton optRclPriModeR_2;
		private System.Windows.Forms.CheckBox chkNoPrintCut;
		private System.Windows.Forms.GroupBox gbBarReadSetting;
		private System.Windows.Forms.ComboBox cmbBarReadPort;
		private System.Windows.Forms.Label lblBarRead_2;
		private System.Windows.Forms.Label lblBarRead_1;
		private System.Windows.Forms.ComboBox cmbBarReadVoid;
		private System.Windows.Forms.CheckBox chkBarReadSetting;
		private System.Windows.Forms.CheckBox chkSLLastCut;

        /// <summary>
        /// The declarations from here on are indented with spaces rather than tabs. This has no
        /// effect on the compiled class.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbSLDivision;
        private System.Windows.Forms.CheckBox chkSLDivision;
        private System.Windows.Forms.RadioButton optLSizeType_1;
        private System.Windows.Forms.RadioButton optLSizeType_2;
        private System.Windows.Forms.Label lblLSizeType;
        private System.Windows.Forms.CheckBox chkLabelSpace;
        private System.Windows.Forms.Button btnLabelSpace;
        /// <summary>
        /// txtIPAdress holds the address as free text. Its content is a string and must be parsed
        /// before it can be used as an address.
        /// </summary>
        private System.Windows.Forms.TextBox txtIPAdress;
        private System.Windows.Forms.Label lblIPAdress;
        private System.Windows.Forms.Label lblErrPitchMsg;
        private System.Windows.Forms.CheckBox chkSIPaperType;
        private System.Windows.Forms.ComboBox cmbSIDivision;
        private System.Windows.Forms.Label lblSIDivision;
        private System.Windows.Forms.ComboBox cmbSILabelRibbon;
        private System.Windows.Forms.ComboBox cmbSIPaperInk;
        private System.Windows.Forms.Label lblSILabelRibbon;
        private System.Windows.Forms.Label lblSLDivision;
        private System.Windows.Forms.Label lblMsgSFAdmin;
        /// <summary>
        /// nudBarRaedWait and nudBarRaedWait_1 are two separate wait-time boxes; the second is
        /// declared further down. They use the names exactly as spelled here.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudBarRaedWait;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private System.Windows.Forms.GroupBox gbReader;
        private System.Windows.Forms.Button btnSendReader2;
        private System.Windows.Forms.PictureBox picBarImage;
        private System.Windows.Forms.Button btnSetAreaAll;
        private System.Windows.Forms.Button btnSendReader;
        private System.Windows.Forms.Label lblReaderType;
        private System.Windows.Forms.ComboBox cmbReaderType;
        private System.Windows.Forms.GroupBox gbReadBarType;
        private System.Windows.Forms.Label lblRead2DCode;
        /// <summary>
        /// There are eleven chkReadBar check boxes, _00 through _10, declared in descending order.
        /// </summary>
        private System.Windows.Forms.CheckBox chkReadBar_09;
        private System.Windows.Forms.CheckBox chkReadBar_10;
        private System.Windows.Forms.CheckBox chkReadBar_08;
        private System.Windows.Forms.Label lblReadBarcode;
        private System.Windows.Forms.CheckBox chkReadBar_07;
        private System.Windows.Forms.CheckBox chkReadBar_06;
        private System.Windows.Forms.CheckBox chkReadBar_05;
        private System.Windows.Forms.CheckBox chkReadBar_04;
        private System.Windows.Forms.CheckBox chkReadBar_03;
        private System.Windows.Forms.CheckBox chkReadBar_02;
        private System.Windows.Forms.CheckBox chkReadBar_01;
        private System.Windows.Forms.CheckBox chkReadBar_00;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown nudReadTimeOut;
        private System.Windows.Forms.Label lblReaderTimeout;
        private System.Windows.Forms.GroupBox gbReader_Image;
        private System.Windows.Forms.Label lblReaderTri;
        private System.Windows.Forms.TextBox txtReaderTri;
        private System.Windows.Forms.GroupBox gbReader_Other;
        private System.Windows.Forms.Button btnReadCR;
        private System.Windows.Forms.CheckBox chkSLSIPause;
        private System.Windows.Forms.Label lblSICutPosi_Unit;
        private System.Windows.Forms.CheckBox chkSICutPosi;
        private System.Windows.Forms.Label lblSICutPosi;
        private System.Windows.Forms.TrackBar tbarSICutPosi;
        private System.Windows.Forms.Label lblBarRead2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudBarRaedWait_1;
        private System.Windows.Forms.Label lblBarRead1;
        private System.Windows.Forms.GroupBox gbReaderWaitTime;
        private System.Windows.Forms.GroupBox gbReaderCom;
        /// <summary>
        /// These five _R combo boxes mirror the serial settings in gbCommSetting as a second,
        /// independent set. Changing one set does not change the other.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbStopBits_R;
        private System.Windows.Forms.ComboBox cmbParity_R;
        private System.Windows.Forms.ComboBox cmbDataBits_R;
        private System.Windows.Forms.ComboBox cmbBaudrate_R;
        private System.Windows.Forms.ComboBox cmbFlowCtrl_R;
        private System.Windows.Forms.Label lblFlowCtrl_R;
        private System.Windows.Forms.Label lblStopBits_R;
        private System.Windows.Forms.Label lblParity_R;
        private System.Windows.Forms.Label lblDataBits_R;
        private System.Windows.Forms.Label lblBaudrate_R;
        /// <summary>
        /// There are eleven nudReaderMulti boxes, _00 through _10. _00 is declared here and the
        /// other ten near utabReader.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudReaderMulti_00;
        private System.Windows.Forms.CheckBox chkReaderMal;
        private System.Windows.Forms.Button btnCapture;
        private System.Windows.Forms.Button btnBarReadTest;
        /// <summary>
        /// nudReadB, nudReadR, nudReadT and nudReadL are four separate numeric boxes, one per side
        /// of a rectangle. Nothing in these declarations keeps left below right or top below
        /// bottom.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudReadB;
        private System.Windows.Forms.NumericUpDown nudReadR;
        private System.Windows.Forms.NumericUpDown nudReadT;
        private System.Windows.Forms.NumericUpDown nudReadL;
        private System.Windows.Forms.GroupBox gbReaderArea;
        private System.Windows.Forms.Label lblReaderCom;
        private System.Windows.Forms.Label lblPort_R;
        private System.Windows.Forms.CheckBox chkReaderMal2;
        private System.Windows.Forms.Label lblSITOffPosi_Unit;
        private System.Windows.Forms.CheckBox chkSITOffPosi;
        private System.Windows.Forms.Label lblSITOffPosi;
        private System.Windows.Forms.TrackBar tbarSITOffPosi;
        private System.Windows.Forms.Label lblSITOffTime;
        private System.Windows.Forms.NumericUpDown nudSITOffTime;
        private System.Windows.Forms.CheckBox chkSITOffTime;
        private System.Windows.Forms.NumericUpDown nudSILabelNo;
        private System.Windows.Forms.CheckBox chkSILabelNo;
        private System.Windows.Forms.CheckBox chkUseSISundou;
        private System.Windows.Forms.Label lblSISundou_Unit;
        private System.Windows.Forms.Label lblSISundou;
        private System.Windows.Forms.TrackBar tbarSISundou;
        private System.Windows.Forms.ComboBox cmbSISundouTimes;
        private System.Windows.Forms.Label lblSISundou2;
        private System.Windows.Forms.CheckBox chkRerderLoop;

        /// <summary>
        /// Starts at 0 until assigned, the same default as every other int field here.
        /// </summary>
        private int iNowPaperNo;		//現在の用紙Noの番地
        /// <summary>
        /// This reference is null until an instance is assigned. Any member access before that
        /// throws NullReferenceException.
        /// </summary>
        private clsPageSetting classMyPage;
		private System.Windows.Forms.RadioButton optPriType_5;
		private System.Windows.Forms.Button btnTecPriAdd;
		private System.Windows.Forms.Button btnBarReadTest2;
		private System.Windows.Forms.Button btnBackFeed;
		private System.Windows.Forms.CheckBox chkSIMirror;
		private System.Windows.Forms.Label lblITFKeta;
		private System.Windows.Forms.NumericUpDown nudITFKeta;

		/// <summary>
		/// The default 0 matches neither of the two values listed in the comment until the field is
		/// first set.
		/// </summary>
		private int iPageFlg;		//ページの移動の種別のフラグ   1・・・印刷ページ   2・・・設定ページ
		/// <summary>
		/// Starts as false.
		/// </summary>
		private bool bPreviewStart;
		private int iDirection;			//印刷方向
        /// <summary>
        /// iLocalUsbFlg and iLocalPrintFlg are int flags, not bools, and both start at 0.
        /// </summary>
        private int iLocalUsbFlg;   //ローカルUSB接続開始
        private int iLocalPrintFlg; //ローカル印刷開始

		private bool bRclSendFncFlg;  //手動RCL送信
		/// <summary>
		/// Starts as false, so the flag reads as not pressed until some handler sets it.
		/// </summary>
		private bool bMouseDownFlg;   //マウスダウンフラグ
		/// <summary>
		/// A Bitmap holds a GDI+ image and implements IDisposable. Replacing this reference without
		/// calling Dispose on the old image leaves its release to the finalizer.
		/// </summary>
		private Bitmap bmReaderImage;  //リーダー画像


		/// <summary>
		/// Starts at 0 until assigned.
		/// </summary>
		private int iBarReadTabNo;  //バーコードリーダー切替用
		/// <summary>
		/// ArrayList stores elements as object, so each read needs a cast, and a wrong cast throws
		/// InvalidCastException. The field is null until a list is created.
		/// </summary>
		private ArrayList arMultiReaderSetting; //バーコードリーダーシフト用

    private bool bReaderAreaChkFlg; //バーコードリーダー範囲外チェックフラグ
		/// <summary>
		/// Starts as false.
		/// </summary>
		private bool bTenmetsuFlg;		//点滅制御

    /// <summary>
    /// Starts as false. Any code that checks this flag sees false until it is set.
    /// </summary>
    private bool bFormLoadFlg;      //起動時フラグ
	  /// <summary>
	  /// utabReader is a second UltraTabControl, separate from utabPage, with its own
	  /// shared-controls page.
	  /// </summary>
	  private Infragistics.Win.UltraWinTabControl.UltraTabControl utabReader;
	  private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
	  private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
	  private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
	  private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
	  private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl10;
		/// <summary>
		/// nudReaderCnt follows the same decimal Minimum and Maximum rules as the other numeric
		/// boxes.
		/// </summary>
		private NumericUpDown nudReaderCnt;
		private NumericUpDown nudReaderMulti_10;
		private NumericUpDown nudReaderMulti_09;
		private NumericUpDown nudReaderMulti_08;
		private NumericUpDown nudReaderMulti_06;
		private NumericUpDown nudReaderMulti_07;
		private NumericUpDown nudReaderMulti_05;
		private NumericUpDown nudReaderMulti_01;
		private NumericUpDown nudReaderMulti_02;
		private NumericUpDown nudReaderMulti_03;
		private NumericUpDown nudReaderMulti_04;
		/// <summary>
		/// chkReaderMal, chkReaderMal2 and chkReaderMal3 are three independent check boxes. Check
		/// boxes never clear each other the way radio buttons do.
		/// </summary>
		private CheckBox chkReaderMal3;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl11;
		/// <summary>
		/// A System.Windows.Forms.Timer raises Tick on the UI thread, and only while Enabled is
		/// true. Its Interval defaults to 100 milliseconds.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		/// <summary>
		/// Components created with this container, such as a Timer constructed as new
		/// Timer(components), are disposed when the container is disposed.
		/// </summary>
		private System.ComponentModel.IContainer components;

    private System.Windows.Forms.GroupBox grpSiPaper;
    private System.Windows.Forms.Label lblMsec;
    /// <summary>
    /// chkSIInterval and nudSIInterval are declared next to lblMsec; the numeric box's value is a
    /// decimal like the others.
    /// </summary>
    private System.Windows.Forms.CheckBox chkSIInterval;
    private System.Windows.Forms.NumericUpDown nudSIInterval;
    private System.Windows.Forms.CheckBox chkSRLogoSize;
    /// <summary>
    /// lblLocalUsb_01 is declared after lblLocalUsb_02. Field order has no effect on where either
    /// label appears.
    /// </summary>
    private System.Windows.Forms.Label lblLocalUsb_01;
	}
}
