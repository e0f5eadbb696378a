namespace New_Studio
{
	partial class frmText
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.tabMain = new System.Windows.Forms.TabControl();
			this.tabData = new System.Windows.Forms.TabPage();
			this.tabLayout = new System.Windows.Forms.TabPage();
			this.tabFont = new System.Windows.Forms.TabPage();
			this.tabBarcode = new System.Windows.Forms.TabPage();
			this.tab2D = new System.Windows.Forms.TabPage();
			this.tabNumber = new System.Windows.Forms.TabPage();
			this.tabDate = new System.Windows.Forms.TabPage();
			this.tabLink = new System.Windows.Forms.TabPage();
			this.tabLinkSrc = new System.Windows.Forms.TabPage();
			this.tabCheck = new System.Windows.Forms.TabPage();
			this.tabDatabase = new System.Windows.Forms.TabPage();
			this.cmdOk = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.lblPartsName = new System.Windows.Forms.Label();
			this.txtPartsName = new System.Windows.Forms.TextBox();
			this.lblComment = new System.Windows.Forms.Label();
			this.txtComment = new System.Windows.Forms.TextBox();
			this.lblInputType = new System.Windows.Forms.Label();
			this.cmbInputType = new System.Windows.Forms.ComboBox();
			this.lblData = new System.Windows.Forms.Label();
			this.txtData = new System.Windows.Forms.TextBox();
			this.chkDataChg = new System.Windows.Forms.CheckBox();
			this.grpList = new System.Windows.Forms.GroupBox();
			this.lblListData = new System.Windows.Forms.Label();
			this.txtListData = new System.Windows.Forms.TextBox();
			this.lblListComment = new System.Windows.Forms.Label();
			this.txtListComment = new System.Windows.Forms.TextBox();
			this.lblListSelectNo = new System.Windows.Forms.Label();
			this.nudListSelectNo = new System.Windows.Forms.NumericUpDown();
			this.grpPosition = new System.Windows.Forms.GroupBox();
			this.lblStartX = new System.Windows.Forms.Label();
			this.nudStartX = new System.Windows.Forms.NumericUpDown();
			this.lblUnit_01 = new System.Windows.Forms.Label();
			this.lblStartY = new System.Windows.Forms.Label();
			this.nudStartY = new System.Windows.Forms.NumericUpDown();
			this.lblUnit_02 = new System.Windows.Forms.Label();
			this.lblKijun = new System.Windows.Forms.Label();
			this.cmbKijun = new System.Windows.Forms.ComboBox();
			this.lblRotation = new System.Windows.Forms.Label();
			this.cmbRotation = new System.Windows.Forms.ComboBox();
			this.lblPrintScreenPri = new System.Windows.Forms.Label();
			this.nudPrintScreenPri = new System.Windows.Forms.NumericUpDown();
			this.grpPrint = new System.Windows.Forms.GroupBox();
			this.chkProtect = new System.Windows.Forms.CheckBox();
			this.chkNoPrint = new System.Windows.Forms.CheckBox();
			this.chkDispPrint = new System.Windows.Forms.CheckBox();
			this.chkEnabledPrint = new System.Windows.Forms.CheckBox();
			this.chkUseLogSave = new System.Windows.Forms.CheckBox();
			this.chkUseLogChk = new System.Windows.Forms.CheckBox();
			this.grpOther = new System.Windows.Forms.GroupBox();
			this.chkChgAscii = new System.Windows.Forms.CheckBox();
			this.chkChgAsciiInNull = new System.Windows.Forms.CheckBox();
			this.chkUseBarReadChk = new System.Windows.Forms.CheckBox();
			this.lblMemCardDivFile = new System.Windows.Forms.Label();
			this.txtMemCardDivFile = new System.Windows.Forms.TextBox();
			this.lblMemCardDivLen = new System.Windows.Forms.Label();
			this.txtMemCardDivLen = new System.Windows.Forms.TextBox();
			this.lblFontType = new System.Windows.Forms.Label();
			this.cmbFontType = new System.Windows.Forms.ComboBox();
			this.lblFontName = new System.Windows.Forms.Label();
			this.cmbFontName = new System.Windows.Forms.ComboBox();
			this.lblFontSize = new System.Windows.Forms.Label();
			this.nudFontSize = new System.Windows.Forms.NumericUpDown();
			this.chkUseFontSize_X = new System.Windows.Forms.CheckBox();
			this.nudFontSize_X = new System.Windows.Forms.NumericUpDown();
			this.chkFontBold = new System.Windows.Forms.CheckBox();
			this.chkFontItalic = new System.Windows.Forms.CheckBox();
			this.chkFontULine = new System.Windows.Forms.CheckBox();
			this.chkFontVertical = new System.Windows.Forms.CheckBox();
			this.lblFontColor = new System.Windows.Forms.Label();
			this.btnFontColor = new System.Windows.Forms.Button();
			this.lblFontSpace = new System.Windows.Forms.Label();
			this.nudFontSpace = new System.Windows.Forms.NumericUpDown();
			this.lblUnit_03 = new System.Windows.Forms.Label();
			this.lblLineSpace = new System.Windows.Forms.Label();
			this.nudLineSpace = new System.Windows.Forms.NumericUpDown();
			this.lblUnit_04 = new System.Windows.Forms.Label();
			this.lblFontAlign = new System.Windows.Forms.Label();
			this.cmbFontAlign = new System.Windows.Forms.ComboBox();
			this.chkDetailMode = new System.Windows.Forms.CheckBox();
			this.chkAutoSize = new System.Windows.Forms.CheckBox();
			this.chkAutoCr = new System.Windows.Forms.CheckBox();
			this.chkHanToZen = new System.Windows.Forms.CheckBox();
			this.lblImageSize = new System.Windows.Forms.Label();
			this.nudImageSizeW = new System.Windows.Forms.NumericUpDown();
			this.nudImageSizeH = new System.Windows.Forms.NumericUpDown();
			this.lblUnit_05 = new System.Windows.Forms.Label();
			this.grpCmdFont = new System.Windows.Forms.GroupBox();
			this.lblNittoFontSize = new System.Windows.Forms.Label();
			this.nudNittoFontSize_X = new System.Windows.Forms.NumericUpDown();
			this.nudNittoFontSize_Y = new System.Windows.Forms.NumericUpDown();
			this.lblRclFontType = new System.Windows.Forms.Label();
			this.cmbRclFontType = new System.Windows.Forms.ComboBox();
			this.lblRclCountry = new System.Windows.Forms.Label();
			this.cmbRclCountry = new System.Windows.Forms.ComboBox();
			this.lblRclFontMag = new System.Windows.Forms.Label();
			this.nudRclFontMag_X = new System.Windows.Forms.NumericUpDown();
			this.nudRclFontMag_Y = new System.Windows.Forms.NumericUpDown();
			this.chkUseRclDejit = new System.Windows.Forms.CheckBox();
			this.cmbRclDejitType = new System.Windows.Forms.ComboBox();
			this.lblIshidaFontType = new System.Windows.Forms.Label();
			this.cmbIshidaFontType = new System.Windows.Forms.ComboBox();
			this.lblIshidaFontMag = new System.Windows.Forms.Label();
			this.nudIshidaFontMag_X = new System.Windows.Forms.NumericUpDown();
			this.nudIshidaFontMag_Y = new System.Windows.Forms.NumericUpDown();
			this.chkUseRtmTrueMode = new System.Windows.Forms.CheckBox();
			this.chkUseMemTrue = new System.Windows.Forms.CheckBox();
			this.lblMemImageName = new System.Windows.Forms.Label();
			this.txtMemImageName = new System.Windows.Forms.TextBox();
			this.chkUseStudioSize = new System.Windows.Forms.CheckBox();
			this.chkUseTextToImage = new System.Windows.Forms.CheckBox();
			this.lblBarcodeType = new System.Windows.Forms.Label();
			this.cmbBarcodeType = new System.Windows.Forms.ComboBox();
			this.lblBarNarrow = new System.Windows.Forms.Label();
			this.nudBarNarrow = new System.Windows.Forms.NumericUpDown();
			this.lblBarWRatio = new System.Windows.Forms.Label();
			this.nudBarWRatio = new System.Windows.Forms.NumericUpDown();
			this.lblBarGap = new System.Windows.Forms.Label();
			this.nudBarGap = new System.Windows.Forms.NumericUpDown();
			this.lblBarHeight = new System.Windows.Forms.Label();
			this.nudBarHeight = new System.Windows.Forms.NumericUpDown();
			this.lblUnit_06 = new System.Windows.Forms.Label();
			this.lblStartCode128 = new System.Windows.Forms.Label();
			this.cmbStartCode128 = new System.Windows.Forms.ComboBox();
			this.lblBarStartStop = new System.Windows.Forms.Label();
			this.txtBarStartCode = new System.Windows.Forms.TextBox();
			this.txtBarStopCode = new System.Windows.Forms.TextBox();
			this.chkUseCheckDigit_Bar = new System.Windows.Forms.CheckBox();
			this.chkBearer = new System.Windows.Forms.CheckBox();
			this.lblBarColor = new System.Windows.Forms.Label();
			this.btnBarColor = new System.Windows.Forms.Button();
			this.lblBarComPrintType = new System.Windows.Forms.Label();
			this.nudBarComPrintType = new System.Windows.Forms.NumericUpDown();
			this.chkUseCodeCDejit = new System.Windows.Forms.CheckBox();
			this.nudCodeCDejit = new System.Windows.Forms.NumericUpDown();
			this.grpHum = new System.Windows.Forms.GroupBox();
			this.chkUseHum = new System.Windows.Forms.CheckBox();
			this.chkHumTopPosition = new System.Windows.Forms.CheckBox();
			this.chkCheckDigitDsp = new System.Windows.Forms.CheckBox();
			this.chkStartStopDsp = new System.Windows.Forms.CheckBox();
			this.lblBarFontName = new System.Windows.Forms.Label();
			this.cmbBarFontName = new System.Windows.Forms.ComboBox();
			this.lblBarFontSize = new System.Windows.Forms.Label();
			this.nudBarFontSize = new System.Windows.Forms.NumericUpDown();
			this.chkBarUseFontSize_X = new System.Windows.Forms.CheckBox();
			this.nudBarFontSize_X = new System.Windows.Forms.NumericUpDown();
			this.grpRSS = new System.Windows.Forms.GroupBox();
			this.chkRSSComposite = new System.Windows.Forms.CheckBox();
			this.lblRSS_Width = new System.Windows.Forms.Label();
			this.nudRSS_Width = new System.Windows.Forms.NumericUpDown();
			this.lblRSS_Sep_H = new System.Windows.Forms.Label();
			this.nudRSS_Sep_H = new System.Windows.Forms.NumericUpDown();
			this.lblRSS_Com_H = new System.Windows.Forms.Label();
			this.nudRSS_Com_H = new System.Windows.Forms.NumericUpDown();
			this.lblRSS_Segment = new System.Windows.Forms.Label();
			this.nudRSS_Segment = new System.Windows.Forms.NumericUpDown();
			this.lblCodeType = new System.Windows.Forms.Label();
			this.cmbCodeType = new System.Windows.Forms.ComboBox();
			this.lblInput2DType = new System.Windows.Forms.Label();
			this.cmbInput2DType = new System.Windows.Forms.ComboBox();
			this.lblCellSize = new System.Windows.Forms.Label();
			this.nudCellSize = new System.Windows.Forms.NumericUpDown();
			this.lblCodeColor = new System.Windows.Forms.Label();
			this.btnCodeColor = new System.Windows.Forms.Button();
			this.chkQwZone = new System.Windows.Forms.CheckBox();
			this.lblComPrintType = new System.Windows.Forms.Label();
			this.nudComPrintType = new System.Windows.Forms.NumericUpDown();
			this.grpQR = new System.Windows.Forms.GroupBox();
			this.lblQRErrLevel = new System.Windows.Forms.Label();
			this.cmbQRErrLevel = new System.Windows.Forms.ComboBox();
			this.lblQRVersion = new System.Windows.Forms.Label();
			this.nudQRVersion = new System.Windows.Forms.NumericUpDown();
			this.grpDM = new System.Windows.Forms.GroupBox();
			this.lblDMSizeMode = new System.Windows.Forms.Label();
			this.nudDMSizeMode = new System.Windows.Forms.NumericUpDown();
			this.chkDMFuncMode = new System.Windows.Forms.CheckBox();
			this.lblDMDataSizeNo = new System.Windows.Forms.Label();
			this.nudDMDataSizeNo = new System.Windows.Forms.NumericUpDown();
			this.lblDMColRow = new System.Windows.Forms.Label();
			this.nudDMColCnt = new System.Windows.Forms.NumericUpDown();
			this.nudDMRowCnt = new System.Windows.Forms.NumericUpDown();
			this.grpPDF = new System.Windows.Forms.GroupBox();
			this.lblPDFWidth = new System.Windows.Forms.Label();
			this.nudPDFWidth = new System.Windows.Forms.NumericUpDown();
			this.lblPDFHeight = new System.Windows.Forms.Label();
			this.nudPDFHeight = new System.Windows.Forms.NumericUpDown();
			this.lblPDFSizeSel = new System.Windows.Forms.Label();
			this.nudPDFSizeSel = new System.Windows.Forms.NumericUpDown();
			this.lblPDFErrLevel = new System.Windows.Forms.Label();
			this.nudPDFErrLevel = new System.Windows.Forms.NumericUpDown();
			this.lblPDFColRow = new System.Windows.Forms.Label();
			this.nudPDFColCnt = new System.Windows.Forms.NumericUpDown();
			this.nudPDFRowCnt = new System.Windows.Forms.NumericUpDown();
			this.chkNumbering = new System.Windows.Forms.CheckBox();
			this.chkNumLoop = new System.Windows.Forms.CheckBox();
			this.chkSeqSave = new System.Windows.Forms.CheckBox();
			this.lstNum = new System.Windows.Forms.ListBox();
			this.btnNumAdd = new System.Windows.Forms.Button();
			this.btnNumDel = new System.Windows.Forms.Button();
			this.btnNumUp = new System.Windows.Forms.Button();
			this.btnNumDown = new System.Windows.Forms.Button();
			this.grpNumItem = new System.Windows.Forms.GroupBox();
			this.lblNumPattern = new System.Windows.Forms.Label();
			this.cmbNumPattern = new System.Windows.Forms.ComboBox();
			this.lblNumStartFig = new System.Windows.Forms.Label();
			this.nudNumStartFig = new System.Windows.Forms.NumericUpDown();
			this.chkNumRStartFig = new System.Windows.Forms.CheckBox();
			this.lblNumLength = new System.Windows.Forms.Label();
			this.nudNumLength = new System.Windows.Forms.NumericUpDown();
			this.lblNumAddVal = new System.Windows.Forms.Label();
			this.nudNumAddVal = new System.Windows.Forms.NumericUpDown();
			this.lblNumIdentical = new System.Windows.Forms.Label();
			this.nudNumIdentical = new System.Windows.Forms.NumericUpDown();
			this.chkNumInput10 = new System.Windows.Forms.CheckBox();
			this.chkNumZeroChgSpace = new System.Windows.Forms.CheckBox();
			this.lblNumCustumStr = new System.Windows.Forms.Label();
			this.txtNumCustumStr = new System.Windows.Forms.TextBox();
			this.chkNumProMode = new System.Windows.Forms.CheckBox();
			this.lblNumMaxNum = new System.Windows.Forms.Label();
			this.txtNumMaxNum = new System.Windows.Forms.TextBox();
			this.lblNumResetNum = new System.Windows.Forms.Label();
			this.txtNumResetNum = new System.Windows.Forms.TextBox();
			this.lblNumSkipChar = new System.Windows.Forms.Label();
			this.txtNumSkipChar = new System.Windows.Forms.TextBox();
			this.chkNumMaxResetChk = new System.Windows.Forms.CheckBox();
			this.lblNumReset = new System.Windows.Forms.Label();
			this.chkNumResetY = new System.Windows.Forms.CheckBox();
			this.chkNumResetM = new System.Windows.Forms.CheckBox();
			this.chkNumResetW = new System.Windows.Forms.CheckBox();
			this.chkNumResetD = new System.Windows.Forms.CheckBox();
			this.lstDate = new System.Windows.Forms.ListBox();
			this.btnDateAdd = new System.Windows.Forms.Button();
			this.btnDateDel = new System.Windows.Forms.Button();
			this.btnDateUp = new System.Windows.Forms.Button();
			this.btnDateDown = new System.Windows.Forms.Button();
			this.grpDateItem = new System.Windows.Forms.GroupBox();
			this.lblDateType = new System.Windows.Forms.Label();
			this.cmbDateType = new System.Windows.Forms.ComboBox();
			this.lblDateText = new System.Windows.Forms.Label();
			this.txtDateText = new System.Windows.Forms.TextBox();
			this.grpDateTable = new System.Windows.Forms.GroupBox();
			this.lblDateTable_M = new System.Windows.Forms.Label();
			this.txtDateTable_M = new System.Windows.Forms.TextBox();
			this.lblDateTable_D = new System.Windows.Forms.Label();
			this.txtDateTable_D = new System.Windows.Forms.TextBox();
			this.lblDateTable_DAY = new System.Windows.Forms.Label();
			this.txtDateTable_DAY = new System.Windows.Forms.TextBox();
			this.lblDateSample = new System.Windows.Forms.Label();
			this.lblDateSampleData = new System.Windows.Forms.Label();
			this.lblLinkSel = new System.Windows.Forms.Label();
			this.cmbLinkName = new System.Windows.Forms.ComboBox();
			this.btnLinkAdd = new System.Windows.Forms.Button();
			this.lstLink = new System.Windows.Forms.ListBox();
			this.btnLinkUp = new System.Windows.Forms.Button();
			this.btnLinkDown = new System.Windows.Forms.Button();
			this.btnLinkDel = new System.Windows.Forms.Button();
			this.grpLinkItem = new System.Windows.Forms.GroupBox();
			this.chkLinkRange = new System.Windows.Forms.CheckBox();
			this.lblLinkStartFig = new System.Windows.Forms.Label();
			this.nudLinkStartFig = new System.Windows.Forms.NumericUpDown();
			this.lblLinkLength = new System.Windows.Forms.Label();
			this.nudLinkLength = new System.Windows.Forms.NumericUpDown();
			this.chkLinkUseCd = new System.Windows.Forms.CheckBox();
			this.lblLinkChkDjCopy = new System.Windows.Forms.Label();
			this.cmbLinkChkDjCopy = new System.Windows.Forms.ComboBox();
			this.chkLinkStartStopCopy = new System.Windows.Forms.CheckBox();
			this.chkLinkChg10Sys = new System.Windows.Forms.CheckBox();
			this.chkLinkProMode = new System.Windows.Forms.CheckBox();
			this.chkLinkChgCtrlText = new System.Windows.Forms.CheckBox();
			this.chkLinkNoChgAscii = new System.Windows.Forms.CheckBox();
			this.chkLinkSrc = new System.Windows.Forms.CheckBox();
			this.chkUseLinkName = new System.Windows.Forms.CheckBox();
			this.txtLinkName = new System.Windows.Forms.TextBox();
			this.chkLinkDelTextUse = new System.Windows.Forms.CheckBox();
			this.chkLinkDelText_K = new System.Windows.Forms.CheckBox();
			this.chkLinkDelText_H = new System.Windows.Forms.CheckBox();
			this.chkLinkDelText_S = new System.Windows.Forms.CheckBox();
			this.grpLinkParts = new System.Windows.Forms.GroupBox();
			this.chkUseStartStop = new System.Windows.Forms.CheckBox();
			this.lblLinkStartStop = new System.Windows.Forms.Label();
			this.txtLinkStartCode = new System.Windows.Forms.TextBox();
			this.txtLinkStopCode = new System.Windows.Forms.TextBox();
			this.chkEanAssistUse = new System.Windows.Forms.CheckBox();
			this.lblEanAI = new System.Windows.Forms.Label();
			this.txtEanAI = new System.Windows.Forms.TextBox();
			this.lblEanInputType = new System.Windows.Forms.Label();
			this.txtEanInputType = new System.Windows.Forms.TextBox();
			this.lblEanLength = new System.Windows.Forms.Label();
			this.nudEanLength = new System.Windows.Forms.NumericUpDown();
			this.chkEanKahenFlg = new System.Windows.Forms.CheckBox();
			this.chkEanChkDejit = new System.Windows.Forms.CheckBox();
			this.grpChkdejit = new System.Windows.Forms.GroupBox();
			this.chkChkdejitUse = new System.Windows.Forms.CheckBox();
			this.lblChkdejitType = new System.Windows.Forms.Label();
			this.cmbChkdejitType = new System.Windows.Forms.ComboBox();
			this.grpInputChk = new System.Windows.Forms.GroupBox();
			this.chkDataChk = new System.Windows.Forms.CheckBox();
			this.chkDataLenChkUse = new System.Windows.Forms.CheckBox();
			this.nudDataInputLen = new System.Windows.Forms.NumericUpDown();
			this.chkChkLenFix = new System.Windows.Forms.CheckBox();
			this.lblInputChk = new System.Windows.Forms.Label();
			this.chkInputChk_Num = new System.Windows.Forms.CheckBox();
			this.chkInputChk_AlphaL = new System.Windows.Forms.CheckBox();
			this.chkInputChk_AlphaS = new System.Windows.Forms.CheckBox();
			this.chkInputChk_Space = new System.Windows.Forms.CheckBox();
			this.chkInputChk_Kigou = new System.Windows.Forms.CheckBox();
			this.chkInputChk_Other = new System.Windows.Forms.CheckBox();
			this.chkInputChk_Zenkaku = new System.Windows.Forms.CheckBox();
			this.chkInputChk_Err = new System.Windows.Forms.CheckBox();
			this.lblInputChktext = new System.Windows.Forms.Label();
			this.txtInputChktext = new System.Windows.Forms.TextBox();
			this.chkUseInsertText = new System.Windows.Forms.CheckBox();
			this.txtInsertText = new System.Windows.Forms.TextBox();
			this.cmbInsertTextSelect = new System.Windows.Forms.ComboBox();
			this.lblDatabasePath = new System.Windows.Forms.Label();
			this.txtDatabasePath = new System.Windows.Forms.TextBox();
			this.btnDBRef = new System.Windows.Forms.Button();
			this.lblDatabaseType = new System.Windows.Forms.Label();
			this.cmbDatabaseType = new System.Windows.Forms.ComboBox();
			this.lblDBCsvKugiri = new System.Windows.Forms.Label();
			this.cmbDBCsvKugiri = new System.Windows.Forms.ComboBox();
			this.chkDatabaseCsvHeader = new System.Windows.Forms.CheckBox();
			this.lblDatabaseTable = new System.Windows.Forms.Label();
			this.txtDatabaseTable = new System.Windows.Forms.TextBox();
			this.lblDatabaseField = new System.Windows.Forms.Label();
			this.txtDatabaseField = new System.Windows.Forms.TextBox();
			this.lblDatabaseNowLine = new System.Windows.Forms.Label();
			this.nudDatabaseNowLine = new System.Windows.Forms.NumericUpDown();
			this.chkDatabaseNext = new System.Windows.Forms.CheckBox();
			this.chkDatabaseRev = new System.Windows.Forms.CheckBox();
			this.chkDatabaseChk = new System.Windows.Forms.CheckBox();
			this.chkUseDBScript = new System.Windows.Forms.CheckBox();
			this.txtDBScriptStr = new System.Windows.Forms.TextBox();
			this.tabMain.SuspendLayout();
			this.tabData.SuspendLayout();
			this.tabLayout.SuspendLayout();
			this.tabFont.SuspendLayout();
			this.tabBarcode.SuspendLayout();
			this.tab2D.SuspendLayout();
			this.tabNumber.SuspendLayout();
			this.tabDate.SuspendLayout();
			this.tabLink.SuspendLayout();
			this.tabLinkSrc.SuspendLayout();
			this.tabCheck.SuspendLayout();
			this.tabDatabase.SuspendLayout();
			this.grpList.SuspendLayout();
			this.grpPosition.SuspendLayout();
			this.grpPrint.SuspendLayout();
			this.grpOther.SuspendLayout();
			this.grpCmdFont.SuspendLayout();
			this.grpHum.SuspendLayout();
			this.grpRSS.SuspendLayout();
			this.grpQR.SuspendLayout();
			this.grpDM.SuspendLayout();
			this.grpPDF.SuspendLayout();
			this.grpNumItem.SuspendLayout();
			this.grpDateItem.SuspendLayout();
			this.grpDateTable.SuspendLayout();
			this.grpLinkItem.SuspendLayout();
			this.grpLinkParts.SuspendLayout();
			this.grpChkdejit.SuspendLayout();
			this.grpInputChk.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudListSelectNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudStartX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudStartY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPrintScreenPri)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudFontSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudFontSize_X)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudFontSpace)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLineSpace)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudImageSizeW)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudImageSizeH)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudNittoFontSize_X)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudNittoFontSize_Y)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudRclFontMag_X)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudRclFontMag_Y)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudIshidaFontMag_X)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudIshidaFontMag_Y)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBarNarrow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBarWRatio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBarGap)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBarHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBarComPrintType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCodeCDejit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBarFontSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBarFontSize_X)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudRSS_Width)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudRSS_Sep_H)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudRSS_Com_H)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudRSS_Segment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCellSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudComPrintType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudQRVersion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDMSizeMode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDMDataSizeNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDMColCnt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDMRowCnt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPDFWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPDFHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPDFSizeSel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPDFErrLevel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPDFColCnt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPDFRowCnt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudNumStartFig)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudNumLength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudNumAddVal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudNumIdentical)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLinkStartFig)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLinkLength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudEanLength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDataInputLen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDatabaseNowLine)).BeginInit();
			this.SuspendLayout();
			//
			// tabMain
			//
			this.tabMain.Controls.Add(this.tabData);
			this.tabMain.Controls.Add(this.tabLayout);
			this.tabMain.Controls.Add(this.tabFont);
			this.tabMain.Controls.Add(this.tabBarcode);
			this.tabMain.Controls.Add(this.tab2D);
			this.tabMain.Controls.Add(this.tabNumber);
			this.tabMain.Controls.Add(this.tabDate);
			this.tabMain.Controls.Add(this.tabLink);
			this.tabMain.Controls.Add(this.tabLinkSrc);
			this.tabMain.Controls.Add(this.tabCheck);
			this.tabMain.Controls.Add(this.tabDatabase);
			this.tabMain.Location = new System.Drawing.Point(8, 8);
			this.tabMain.Size = new System.Drawing.Size(704, 472);
			this.tabMain.Name = "tabMain";
			this.tabMain.TabIndex = 0;
			//
			// tabData
			//
			this.tabData.Controls.Add(this.grpList);
			this.tabData.Controls.Add(this.chkDataChg);
			this.tabData.Controls.Add(this.txtData);
			this.tabData.Controls.Add(this.lblData);
			this.tabData.Controls.Add(this.cmbInputType);
			this.tabData.Controls.Add(this.lblInputType);
			this.tabData.Controls.Add(this.txtComment);
			this.tabData.Controls.Add(this.lblComment);
			this.tabData.Controls.Add(this.txtPartsName);
			this.tabData.Controls.Add(this.lblPartsName);
			this.tabData.Location = new System.Drawing.Point(4, 22);
			this.tabData.Size = new System.Drawing.Size(696, 446);
			this.tabData.Name = "tabData";
			this.tabData.Text = "データ";
			//
			// tabLayout
			//
			this.tabLayout.Controls.Add(this.grpOther);
			this.tabLayout.Controls.Add(this.grpPrint);
			this.tabLayout.Controls.Add(this.grpPosition);
			this.tabLayout.Location = new System.Drawing.Point(4, 22);
			this.tabLayout.Size = new System.Drawing.Size(696, 446);
			this.tabLayout.Name = "tabLayout";
			this.tabLayout.Text = "配置・印刷";
			//
			// tabFont
			//
			this.tabFont.Controls.Add(this.grpCmdFont);
			this.tabFont.Controls.Add(this.lblUnit_05);
			this.tabFont.Controls.Add(this.nudImageSizeH);
			this.tabFont.Controls.Add(this.nudImageSizeW);
			this.tabFont.Controls.Add(this.lblImageSize);
			this.tabFont.Controls.Add(this.chkHanToZen);
			this.tabFont.Controls.Add(this.chkAutoCr);
			this.tabFont.Controls.Add(this.chkAutoSize);
			this.tabFont.Controls.Add(this.chkDetailMode);
			this.tabFont.Controls.Add(this.cmbFontAlign);
			this.tabFont.Controls.Add(this.lblFontAlign);
			this.tabFont.Controls.Add(this.lblUnit_04);
			this.tabFont.Controls.Add(this.nudLineSpace);
			this.tabFont.Controls.Add(this.lblLineSpace);
			this.tabFont.Controls.Add(this.lblUnit_03);
			this.tabFont.Controls.Add(this.nudFontSpace);
			this.tabFont.Controls.Add(this.lblFontSpace);
			this.tabFont.Controls.Add(this.btnFontColor);
			this.tabFont.Controls.Add(this.lblFontColor);
			this.tabFont.Controls.Add(this.chkFontVertical);
			this.tabFont.Controls.Add(this.chkFontULine);
			this.tabFont.Controls.Add(this.chkFontItalic);
			this.tabFont.Controls.Add(this.chkFontBold);
			this.tabFont.Controls.Add(this.nudFontSize_X);
			this.tabFont.Controls.Add(this.chkUseFontSize_X);
			this.tabFont.Controls.Add(this.nudFontSize);
			this.tabFont.Controls.Add(this.lblFontSize);
			this.tabFont.Controls.Add(this.cmbFontName);
			this.tabFont.Controls.Add(this.lblFontName);
			this.tabFont.Controls.Add(this.cmbFontType);
			this.tabFont.Controls.Add(this.lblFontType);
			this.tabFont.Location = new System.Drawing.Point(4, 22);
			this.tabFont.Size = new System.Drawing.Size(696, 446);
			this.tabFont.Name = "tabFont";
			this.tabFont.Text = "フォント";
			//
			// tabBarcode
			//
			this.tabBarcode.Controls.Add(this.grpRSS);
			this.tabBarcode.Controls.Add(this.grpHum);
			this.tabBarcode.Controls.Add(this.nudCodeCDejit);
			this.tabBarcode.Controls.Add(this.chkUseCodeCDejit);
			this.tabBarcode.Controls.Add(this.nudBarComPrintType);
			this.tabBarcode.Controls.Add(this.lblBarComPrintType);
			this.tabBarcode.Controls.Add(this.btnBarColor);
			this.tabBarcode.Controls.Add(this.lblBarColor);
			this.tabBarcode.Controls.Add(this.chkBearer);
			this.tabBarcode.Controls.Add(this.chkUseCheckDigit_Bar);
			this.tabBarcode.Controls.Add(this.txtBarStopCode);
			this.tabBarcode.Controls.Add(this.txtBarStartCode);
			this.tabBarcode.Controls.Add(this.lblBarStartStop);
			this.tabBarcode.Controls.Add(this.cmbStartCode128);
			this.tabBarcode.Controls.Add(this.lblStartCode128);
			this.tabBarcode.Controls.Add(this.lblUnit_06);
			this.tabBarcode.Controls.Add(this.nudBarHeight);
			this.tabBarcode.Controls.Add(this.lblBarHeight);
			this.tabBarcode.Controls.Add(this.nudBarGap);
			this.tabBarcode.Controls.Add(this.lblBarGap);
			this.tabBarcode.Controls.Add(this.nudBarWRatio);
			this.tabBarcode.Controls.Add(this.lblBarWRatio);
			this.tabBarcode.Controls.Add(this.nudBarNarrow);
			this.tabBarcode.Controls.Add(this.lblBarNarrow);
			this.tabBarcode.Controls.Add(this.cmbBarcodeType);
			this.tabBarcode.Controls.Add(this.lblBarcodeType);
			this.tabBarcode.Location = new System.Drawing.Point(4, 22);
			this.tabBarcode.Size = new System.Drawing.Size(696, 446);
			this.tabBarcode.Name = "tabBarcode";
			this.tabBarcode.Text = "バーコード";
			//
			// tab2D
			//
			this.tab2D.Controls.Add(this.grpPDF);
			this.tab2D.Controls.Add(this.grpDM);
			this.tab2D.Controls.Add(this.grpQR);
			this.tab2D.Controls.Add(this.nudComPrintType);
			this.tab2D.Controls.Add(this.lblComPrintType);
			this.tab2D.Controls.Add(this.chkQwZone);
			this.tab2D.Controls.Add(this.btnCodeColor);
			this.tab2D.Controls.Add(this.lblCodeColor);
			this.tab2D.Controls.Add(this.nudCellSize);
			this.tab2D.Controls.Add(this.lblCellSize);
			this.tab2D.Controls.Add(this.cmbInput2DType);
			this.tab2D.Controls.Add(this.lblInput2DType);
			this.tab2D.Controls.Add(this.cmbCodeType);
			this.tab2D.Controls.Add(this.lblCodeType);
			this.tab2D.Location = new System.Drawing.Point(4, 22);
			this.tab2D.Size = new System.Drawing.Size(696, 446);
			this.tab2D.Name = "tab2D";
			this.tab2D.Text = "2次元コード";
			//
			// tabNumber
			//
			this.tabNumber.Controls.Add(this.grpNumItem);
			this.tabNumber.Controls.Add(this.btnNumDown);
			this.tabNumber.Controls.Add(this.btnNumUp);
			this.tabNumber.Controls.Add(this.btnNumDel);
			this.tabNumber.Controls.Add(this.btnNumAdd);
			this.tabNumber.Controls.Add(this.lstNum);
			this.tabNumber.Controls.Add(this.chkSeqSave);
			this.tabNumber.Controls.Add(this.chkNumLoop);
			this.tabNumber.Controls.Add(this.chkNumbering);
			this.tabNumber.Location = new System.Drawing.Point(4, 22);
			this.tabNumber.Size = new System.Drawing.Size(696, 446);
			this.tabNumber.Name = "tabNumber";
			this.tabNumber.Text = "連番";
			//
			// tabDate
			//
			this.tabDate.Controls.Add(this.lblDateSampleData);
			this.tabDate.Controls.Add(this.lblDateSample);
			this.tabDate.Controls.Add(this.grpDateTable);
			this.tabDate.Controls.Add(this.grpDateItem);
			this.tabDate.Controls.Add(this.btnDateDown);
			this.tabDate.Controls.Add(this.btnDateUp);
			this.tabDate.Controls.Add(this.btnDateDel);
			this.tabDate.Controls.Add(this.btnDateAdd);
			this.tabDate.Controls.Add(this.lstDate);
			this.tabDate.Location = new System.Drawing.Point(4, 22);
			this.tabDate.Size = new System.Drawing.Size(696, 446);
			this.tabDate.Name = "tabDate";
			this.tabDate.Text = "日付";
			//
			// tabLink
			//
			this.tabLink.Controls.Add(this.grpLinkItem);
			this.tabLink.Controls.Add(this.btnLinkDel);
			this.tabLink.Controls.Add(this.btnLinkDown);
			this.tabLink.Controls.Add(this.btnLinkUp);
			this.tabLink.Controls.Add(this.lstLink);
			this.tabLink.Controls.Add(this.btnLinkAdd);
			this.tabLink.Controls.Add(this.cmbLinkName);
			this.tabLink.Controls.Add(this.lblLinkSel);
			this.tabLink.Location = new System.Drawing.Point(4, 22);
			this.tabLink.Size = new System.Drawing.Size(696, 446);
			this.tabLink.Name = "tabLink";
			this.tabLink.Text = "リンク";
			//
			// tabLinkSrc
			//
			this.tabLinkSrc.Controls.Add(this.grpLinkParts);
			this.tabLinkSrc.Controls.Add(this.chkLinkDelText_S);
			this.tabLinkSrc.Controls.Add(this.chkLinkDelText_H);
			this.tabLinkSrc.Controls.Add(this.chkLinkDelText_K);
			this.tabLinkSrc.Controls.Add(this.chkLinkDelTextUse);
			this.tabLinkSrc.Controls.Add(this.txtLinkName);
			this.tabLinkSrc.Controls.Add(this.chkUseLinkName);
			this.tabLinkSrc.Controls.Add(this.chkLinkSrc);
			this.tabLinkSrc.Location = new System.Drawing.Point(4, 22);
			this.tabLinkSrc.Size = new System.Drawing.Size(696, 446);
			this.tabLinkSrc.Name = "tabLinkSrc";
			this.tabLinkSrc.Text = "リンク元";
			//
			// tabCheck
			//
			this.tabCheck.Controls.Add(this.grpInputChk);
			this.tabCheck.Controls.Add(this.grpChkdejit);
			this.tabCheck.Location = new System.Drawing.Point(4, 22);
			this.tabCheck.Size = new System.Drawing.Size(696, 446);
			this.tabCheck.Name = "tabCheck";
			this.tabCheck.Text = "入力チェック";
			//
			// tabDatabase
			//
			this.tabDatabase.Controls.Add(this.txtDBScriptStr);
			this.tabDatabase.Controls.Add(this.chkUseDBScript);
			this.tabDatabase.Controls.Add(this.chkDatabaseChk);
			this.tabDatabase.Controls.Add(this.chkDatabaseRev);
			this.tabDatabase.Controls.Add(this.chkDatabaseNext);
			this.tabDatabase.Controls.Add(this.nudDatabaseNowLine);
			this.tabDatabase.Controls.Add(this.lblDatabaseNowLine);
			this.tabDatabase.Controls.Add(this.txtDatabaseField);
			this.tabDatabase.Controls.Add(this.lblDatabaseField);
			this.tabDatabase.Controls.Add(this.txtDatabaseTable);
			this.tabDatabase.Controls.Add(this.lblDatabaseTable);
			this.tabDatabase.Controls.Add(this.chkDatabaseCsvHeader);
			this.tabDatabase.Controls.Add(this.cmbDBCsvKugiri);
			this.tabDatabase.Controls.Add(this.lblDBCsvKugiri);
			this.tabDatabase.Controls.Add(this.cmbDatabaseType);
			this.tabDatabase.Controls.Add(this.lblDatabaseType);
			this.tabDatabase.Controls.Add(this.btnDBRef);
			this.tabDatabase.Controls.Add(this.txtDatabasePath);
			this.tabDatabase.Controls.Add(this.lblDatabasePath);
			this.tabDatabase.Location = new System.Drawing.Point(4, 22);
			this.tabDatabase.Size = new System.Drawing.Size(696, 446);
			this.tabDatabase.Name = "tabDatabase";
			this.tabDatabase.Text = "データベース";
			//
			// cmdOk
			//
			this.cmdOk.Location = new System.Drawing.Point(556, 488);
			this.cmdOk.Size = new System.Drawing.Size(75, 23);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.TabIndex = 1;
			this.cmdOk.Text = "OK";
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			//
			// cmdCancel
			//
			this.cmdCancel.Location = new System.Drawing.Point(637, 488);
			this.cmdCancel.Size = new System.Drawing.Size(75, 23);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			//
			// lblPartsName
			//
			this.lblPartsName.Location = new System.Drawing.Point(10, 14);
			this.lblPartsName.Size = new System.Drawing.Size(100, 16);
			this.lblPartsName.Name = "lblPartsName";
			this.lblPartsName.Text = "パーツ名";
			//
			// txtPartsName
			//
			this.txtPartsName.Location = new System.Drawing.Point(120, 12);
			this.txtPartsName.Size = new System.Drawing.Size(220, 19);
			this.txtPartsName.Name = "txtPartsName";
			this.txtPartsName.TabIndex = 3;
			//
			// lblComment
			//
			this.lblComment.Location = new System.Drawing.Point(10, 40);
			this.lblComment.Size = new System.Drawing.Size(100, 16);
			this.lblComment.Name = "lblComment";
			this.lblComment.Text = "コメント";
			//
			// txtComment
			//
			this.txtComment.Location = new System.Drawing.Point(120, 38);
			this.txtComment.Size = new System.Drawing.Size(540, 19);
			this.txtComment.Name = "txtComment";
			this.txtComment.TabIndex = 4;
			//
			// lblInputType
			//
			this.lblInputType.Location = new System.Drawing.Point(10, 66);
			this.lblInputType.Size = new System.Drawing.Size(100, 16);
			this.lblInputType.Name = "lblInputType";
			this.lblInputType.Text = "入力方法";
			//
			// cmbInputType
			//
			this.cmbInputType.Items.AddRange(new object[] {
			"通常入力",
			"複数行入力",
			"リンク",
			"日付",
			"一覧から選択",
			"データベース"});
			this.cmbInputType.Location = new System.Drawing.Point(120, 64);
			this.cmbInputType.Size = new System.Drawing.Size(220, 20);
			this.cmbInputType.Name = "cmbInputType";
			this.cmbInputType.TabIndex = 5;
			this.cmbInputType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbInputType.SelectedIndexChanged += new System.EventHandler(this.cmbInputType_SelectedIndexChanged);
			//
			// lblData
			//
			this.lblData.Location = new System.Drawing.Point(10, 92);
			this.lblData.Size = new System.Drawing.Size(100, 16);
			this.lblData.Name = "lblData";
			this.lblData.Text = "データ";
			//
			// txtData
			//
			this.txtData.Location = new System.Drawing.Point(120, 90);
			this.txtData.Size = new System.Drawing.Size(540, 80);
			this.txtData.Name = "txtData";
			this.txtData.TabIndex = 6;
			this.txtData.Multiline = true;
			this.txtData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtData.AcceptsReturn = true;
			//
			// chkDataChg
			//
			this.chkDataChg.Location = new System.Drawing.Point(120, 176);
			this.chkDataChg.Size = new System.Drawing.Size(300, 18);
			this.chkDataChg.Name = "chkDataChg";
			this.chkDataChg.TabIndex = 7;
			this.chkDataChg.Text = "印刷時にデータを変更する";
			//
			// grpList
			//
			this.grpList.Controls.Add(this.nudListSelectNo);
			this.grpList.Controls.Add(this.lblListSelectNo);
			this.grpList.Controls.Add(this.txtListComment);
			this.grpList.Controls.Add(this.lblListComment);
			this.grpList.Controls.Add(this.txtListData);
			this.grpList.Controls.Add(this.lblListData);
			this.grpList.Location = new System.Drawing.Point(10, 200);
			this.grpList.Size = new System.Drawing.Size(670, 200);
			this.grpList.Name = "grpList";
			this.grpList.Text = "一覧";
			//
			// lblListData
			//
			this.lblListData.Location = new System.Drawing.Point(10, 18);
			this.lblListData.Size = new System.Drawing.Size(300, 16);
			this.lblListData.Name = "lblListData";
			this.lblListData.Text = "一覧データ（1行に1件）";
			//
			// txtListData
			//
			this.txtListData.Location = new System.Drawing.Point(10, 36);
			this.txtListData.Size = new System.Drawing.Size(310, 120);
			this.txtListData.Name = "txtListData";
			this.txtListData.TabIndex = 8;
			this.txtListData.Multiline = true;
			this.txtListData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtListData.AcceptsReturn = true;
			//
			// lblListComment
			//
			this.lblListComment.Location = new System.Drawing.Point(340, 18);
			this.lblListComment.Size = new System.Drawing.Size(300, 16);
			this.lblListComment.Name = "lblListComment";
			this.lblListComment.Text = "コメント（1行に1件）";
			//
			// txtListComment
			//
			this.txtListComment.Location = new System.Drawing.Point(340, 36);
			this.txtListComment.Size = new System.Drawing.Size(310, 120);
			this.txtListComment.Name = "txtListComment";
			this.txtListComment.TabIndex = 9;
			this.txtListComment.Multiline = true;
			this.txtListComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtListComment.AcceptsReturn = true;
			//
			// lblListSelectNo
			//
			this.lblListSelectNo.Location = new System.Drawing.Point(10, 168);
			this.lblListSelectNo.Size = new System.Drawing.Size(100, 16);
			this.lblListSelectNo.Name = "lblListSelectNo";
			this.lblListSelectNo.Text = "初期選択番号";
			//
			// nudListSelectNo
			//
			this.nudListSelectNo.Location = new System.Drawing.Point(120, 166);
			this.nudListSelectNo.Size = new System.Drawing.Size(80, 19);
			this.nudListSelectNo.Name = "nudListSelectNo";
			this.nudListSelectNo.TabIndex = 10;
			this.nudListSelectNo.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudListSelectNo.Maximum = new decimal(new int[] {
			9999,
			0,
			0,
			0});
			//
			// grpPosition
			//
			this.grpPosition.Controls.Add(this.nudPrintScreenPri);
			this.grpPosition.Controls.Add(this.lblPrintScreenPri);
			this.grpPosition.Controls.Add(this.cmbRotation);
			this.grpPosition.Controls.Add(this.lblRotation);
			this.grpPosition.Controls.Add(this.cmbKijun);
			this.grpPosition.Controls.Add(this.lblKijun);
			this.grpPosition.Controls.Add(this.lblUnit_02);
			this.grpPosition.Controls.Add(this.nudStartY);
			this.grpPosition.Controls.Add(this.lblStartY);
			this.grpPosition.Controls.Add(this.lblUnit_01);
			this.grpPosition.Controls.Add(this.nudStartX);
			this.grpPosition.Controls.Add(this.lblStartX);
			this.grpPosition.Location = new System.Drawing.Point(10, 8);
			this.grpPosition.Size = new System.Drawing.Size(330, 170);
			this.grpPosition.Name = "grpPosition";
			this.grpPosition.Text = "印字位置";
			//
			// lblStartX
			//
			this.lblStartX.Location = new System.Drawing.Point(10, 24);
			this.lblStartX.Size = new System.Drawing.Size(100, 16);
			this.lblStartX.Name = "lblStartX";
			this.lblStartX.Text = "X";
			//
			// nudStartX
			//
			this.nudStartX.Location = new System.Drawing.Point(120, 22);
			this.nudStartX.Size = new System.Drawing.Size(90, 19);
			this.nudStartX.Name = "nudStartX";
			this.nudStartX.TabIndex = 11;
			this.nudStartX.Minimum = new decimal(new int[] {
			999,
			0,
			0,
			-2147483648});
			this.nudStartX.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this.nudStartX.DecimalPlaces = 3;
			this.nudStartX.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			//
			// lblUnit_01
			//
			this.lblUnit_01.Location = new System.Drawing.Point(215, 24);
			this.lblUnit_01.Size = new System.Drawing.Size(50, 16);
			this.lblUnit_01.Name = "lblUnit_01";
			this.lblUnit_01.Text = "mm";
			//
			// lblStartY
			//
			this.lblStartY.Location = new System.Drawing.Point(10, 50);
			this.lblStartY.Size = new System.Drawing.Size(100, 16);
			this.lblStartY.Name = "lblStartY";
			this.lblStartY.Text = "Y";
			//
			// nudStartY
			//
			this.nudStartY.Location = new System.Drawing.Point(120, 48);
			this.nudStartY.Size = new System.Drawing.Size(90, 19);
			this.nudStartY.Name = "nudStartY";
			this.nudStartY.TabIndex = 12;
			this.nudStartY.Minimum = new decimal(new int[] {
			999,
			0,
			0,
			-2147483648});
			this.nudStartY.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this.nudStartY.DecimalPlaces = 3;
			this.nudStartY.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			//
			// lblUnit_02
			//
			this.lblUnit_02.Location = new System.Drawing.Point(215, 50);
			this.lblUnit_02.Size = new System.Drawing.Size(50, 16);
			this.lblUnit_02.Name = "lblUnit_02";
			this.lblUnit_02.Text = "mm";
			//
			// lblKijun
			//
			this.lblKijun.Location = new System.Drawing.Point(10, 76);
			this.lblKijun.Size = new System.Drawing.Size(100, 16);
			this.lblKijun.Name = "lblKijun";
			this.lblKijun.Text = "基準点";
			//
			// cmbKijun
			//
			this.cmbKijun.Items.AddRange(new object[] {
			"左上",
			"左下",
			"右上",
			"右下",
			"中央"});
			this.cmbKijun.Location = new System.Drawing.Point(120, 74);
			this.cmbKijun.Size = new System.Drawing.Size(120, 20);
			this.cmbKijun.Name = "cmbKijun";
			this.cmbKijun.TabIndex = 13;
			this.cmbKijun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			//
			// lblRotation
			//
			this.lblRotation.Location = new System.Drawing.Point(10, 102);
			this.lblRotation.Size = new System.Drawing.Size(100, 16);
			this.lblRotation.Name = "lblRotation";
			this.lblRotation.Text = "回転";
			//
			// cmbRotation
			//
			this.cmbRotation.Items.AddRange(new object[] {
			"0",
			"90",
			"180",
			"270"});
			this.cmbRotation.Location = new System.Drawing.Point(120, 100);
			this.cmbRotation.Size = new System.Drawing.Size(80, 20);
			this.cmbRotation.Name = "cmbRotation";
			this.cmbRotation.TabIndex = 14;
			this.cmbRotation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			//
			// lblPrintScreenPri
			//
			this.lblPrintScreenPri.Location = new System.Drawing.Point(10, 128);
			this.lblPrintScreenPri.Size = new System.Drawing.Size(110, 16);
			this.lblPrintScreenPri.Name = "lblPrintScreenPri";
			this.lblPrintScreenPri.Text = "印刷画面の表示順";
			//
			// nudPrintScreenPri
			//
			this.nudPrintScreenPri.Location = new System.Drawing.Point(120, 126);
			this.nudPrintScreenPri.Size = new System.Drawing.Size(80, 19);
			this.nudPrintScreenPri.Name = "nudPrintScreenPri";
			this.nudPrintScreenPri.TabIndex = 15;
			this.nudPrintScreenPri.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.nudPrintScreenPri.Maximum = new decimal(new int[] {
			99998,
			0,
			0,
			0});
			//
			// grpPrint
			//
			this.grpPrint.Controls.Add(this.chkUseLogChk);
			this.grpPrint.Controls.Add(this.chkUseLogSave);
			this.grpPrint.Controls.Add(this.chkEnabledPrint);
			this.grpPrint.Controls.Add(this.chkDispPrint);
			this.grpPrint.Controls.Add(this.chkNoPrint);
			this.grpPrint.Controls.Add(this.chkProtect);
			this.grpPrint.Location = new System.Drawing.Point(350, 8);
			this.grpPrint.Size = new System.Drawing.Size(330, 170);
			this.grpPrint.Name = "grpPrint";
			this.grpPrint.Text = "印刷設定";
			//
			// chkProtect
			//
			this.chkProtect.Location = new System.Drawing.Point(10, 20);
			this.chkProtect.Size = new System.Drawing.Size(300, 18);
			this.chkProtect.Name = "chkProtect";
			this.chkProtect.TabIndex = 16;
			this.chkProtect.Text = "パーツをロックする";
			//
			// chkNoPrint
			//
			this.chkNoPrint.Location = new System.Drawing.Point(10, 42);
			this.chkNoPrint.Size = new System.Drawing.Size(300, 18);
			this.chkNoPrint.Name = "chkNoPrint";
			this.chkNoPrint.TabIndex = 17;
			this.chkNoPrint.Text = "印刷しない";
			//
			// chkDispPrint
			//
			this.chkDispPrint.Location = new System.Drawing.Point(10, 64);
			this.chkDispPrint.Size = new System.Drawing.Size(300, 18);
			this.chkDispPrint.Name = "chkDispPrint";
			this.chkDispPrint.TabIndex = 18;
			this.chkDispPrint.Text = "印刷画面に表示する";
			//
			// chkEnabledPrint
			//
			this.chkEnabledPrint.Location = new System.Drawing.Point(10, 86);
			this.chkEnabledPrint.Size = new System.Drawing.Size(300, 18);
			this.chkEnabledPrint.Name = "chkEnabledPrint";
			this.chkEnabledPrint.TabIndex = 19;
			this.chkEnabledPrint.Text = "印刷画面で入力できないようにする";
			//
			// chkUseLogSave
			//
			this.chkUseLogSave.Location = new System.Drawing.Point(10, 108);
			this.chkUseLogSave.Size = new System.Drawing.Size(300, 18);
			this.chkUseLogSave.Name = "chkUseLogSave";
			this.chkUseLogSave.TabIndex = 20;
			this.chkUseLogSave.Text = "発行履歴に保存する";
			//
			// chkUseLogChk
			//
			this.chkUseLogChk.Location = new System.Drawing.Point(10, 130);
			this.chkUseLogChk.Size = new System.Drawing.Size(300, 18);
			this.chkUseLogChk.Name = "chkUseLogChk";
			this.chkUseLogChk.TabIndex = 21;
			this.chkUseLogChk.Text = "発行履歴で重複を確認する";
			//
			// grpOther
			//
			this.grpOther.Controls.Add(this.txtMemCardDivLen);
			this.grpOther.Controls.Add(this.lblMemCardDivLen);
			this.grpOther.Controls.Add(this.txtMemCardDivFile);
			this.grpOther.Controls.Add(this.lblMemCardDivFile);
			this.grpOther.Controls.Add(this.chkUseBarReadChk);
			this.grpOther.Controls.Add(this.chkChgAsciiInNull);
			this.grpOther.Controls.Add(this.chkChgAscii);
			this.grpOther.Location = new System.Drawing.Point(10, 186);
			this.grpOther.Size = new System.Drawing.Size(670, 120);
			this.grpOther.Name = "grpOther";
			this.grpOther.Text = "その他";
			//
			// chkChgAscii
			//
			this.chkChgAscii.Location = new System.Drawing.Point(10, 20);
			this.chkChgAscii.Size = new System.Drawing.Size(320, 18);
			this.chkChgAscii.Name = "chkChgAscii";
			this.chkChgAscii.TabIndex = 22;
			this.chkChgAscii.Text = "全角の英数記号を半角に変換する";
			//
			// chkChgAsciiInNull
			//
			this.chkChgAsciiInNull.Location = new System.Drawing.Point(10, 42);
			this.chkChgAsciiInNull.Size = new System.Drawing.Size(320, 18);
			this.chkChgAsciiInNull.Name = "chkChgAsciiInNull";
			this.chkChgAsciiInNull.TabIndex = 23;
			this.chkChgAsciiInNull.Text = "不足桁を NUL で埋める";
			//
			// chkUseBarReadChk
			//
			this.chkUseBarReadChk.Location = new System.Drawing.Point(10, 64);
			this.chkUseBarReadChk.Size = new System.Drawing.Size(320, 18);
			this.chkUseBarReadChk.Name = "chkUseBarReadChk";
			this.chkUseBarReadChk.TabIndex = 24;
			this.chkUseBarReadChk.Text = "バーコード読み取り確認に使用する";
			//
			// lblMemCardDivFile
			//
			this.lblMemCardDivFile.Location = new System.Drawing.Point(340, 22);
			this.lblMemCardDivFile.Size = new System.Drawing.Size(150, 16);
			this.lblMemCardDivFile.Name = "lblMemCardDivFile";
			this.lblMemCardDivFile.Text = "メモリカード分割ファイル";
			//
			// txtMemCardDivFile
			//
			this.txtMemCardDivFile.Location = new System.Drawing.Point(500, 20);
			this.txtMemCardDivFile.Size = new System.Drawing.Size(150, 19);
			this.txtMemCardDivFile.Name = "txtMemCardDivFile";
			this.txtMemCardDivFile.TabIndex = 25;
			//
			// lblMemCardDivLen
			//
			this.lblMemCardDivLen.Location = new System.Drawing.Point(340, 48);
			this.lblMemCardDivLen.Size = new System.Drawing.Size(150, 16);
			this.lblMemCardDivLen.Name = "lblMemCardDivLen";
			this.lblMemCardDivLen.Text = "メモリカード分割桁数";
			//
			// txtMemCardDivLen
			//
			this.txtMemCardDivLen.Location = new System.Drawing.Point(500, 46);
			this.txtMemCardDivLen.Size = new System.Drawing.Size(150, 19);
			this.txtMemCardDivLen.Name = "txtMemCardDivLen";
			this.txtMemCardDivLen.TabIndex = 26;
			//
			// lblFontType
			//
			this.lblFontType.Location = new System.Drawing.Point(10, 14);
			this.lblFontType.Size = new System.Drawing.Size(115, 16);
			this.lblFontType.Name = "lblFontType";
			this.lblFontType.Text = "フォント種類";
			//
			// cmbFontType
			//
			this.cmbFontType.Items.AddRange(new object[] {
			"Windows フォント",
			"DURA フォント",
			"RCL フォント",
			"内蔵フォント",
			"TrueType フォント"});
			this.cmbFontType.Location = new System.Drawing.Point(130, 12);
			this.cmbFontType.Size = new System.Drawing.Size(200, 20);
			this.cmbFontType.Name = "cmbFontType";
			this.cmbFontType.TabIndex = 27;
			this.cmbFontType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFontType.SelectedIndexChanged += new System.EventHandler(this.cmbFontType_SelectedIndexChanged);
			//
			// lblFontName
			//
			this.lblFontName.Location = new System.Drawing.Point(10, 40);
			this.lblFontName.Size = new System.Drawing.Size(115, 16);
			this.lblFontName.Name = "lblFontName";
			this.lblFontName.Text = "フォント名";
			//
			// cmbFontName
			//
			this.cmbFontName.Location = new System.Drawing.Point(130, 38);
			this.cmbFontName.Size = new System.Drawing.Size(200, 20);
			this.cmbFontName.Name = "cmbFontName";
			this.cmbFontName.TabIndex = 28;
			//
			// lblFontSize
			//
			this.lblFontSize.Location = new System.Drawing.Point(10, 66);
			this.lblFontSize.Size = new System.Drawing.Size(115, 16);
			this.lblFontSize.Name = "lblFontSize";
			this.lblFontSize.Text = "サイズ (pt)";
			//
			// nudFontSize
			//
			this.nudFontSize.Location = new System.Drawing.Point(130, 64);
			this.nudFontSize.Size = new System.Drawing.Size(80, 19);
			this.nudFontSize.Name = "nudFontSize";
			this.nudFontSize.TabIndex = 29;
			this.nudFontSize.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudFontSize.Maximum = new decimal(new int[] {
			128,
			0,
			0,
			0});
			this.nudFontSize.DecimalPlaces = 1;
			//
			// chkUseFontSize_X
			//
			this.chkUseFontSize_X.Location = new System.Drawing.Point(10, 90);
			this.chkUseFontSize_X.Size = new System.Drawing.Size(115, 18);
			this.chkUseFontSize_X.Name = "chkUseFontSize_X";
			this.chkUseFontSize_X.TabIndex = 30;
			this.chkUseFontSize_X.Text = "横サイズ (pt)";
			//
			// nudFontSize_X
			//
			this.nudFontSize_X.Location = new System.Drawing.Point(130, 90);
			this.nudFontSize_X.Size = new System.Drawing.Size(80, 19);
			this.nudFontSize_X.Name = "nudFontSize_X";
			this.nudFontSize_X.TabIndex = 31;
			this.nudFontSize_X.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudFontSize_X.Maximum = new decimal(new int[] {
			128,
			0,
			0,
			0});
			this.nudFontSize_X.DecimalPlaces = 1;
			//
			// chkFontBold
			//
			this.chkFontBold.Location = new System.Drawing.Point(10, 116);
			this.chkFontBold.Size = new System.Drawing.Size(70, 18);
			this.chkFontBold.Name = "chkFontBold";
			this.chkFontBold.TabIndex = 32;
			this.chkFontBold.Text = "太字";
			//
			// chkFontItalic
			//
			this.chkFontItalic.Location = new System.Drawing.Point(85, 116);
			this.chkFontItalic.Size = new System.Drawing.Size(70, 18);
			this.chkFontItalic.Name = "chkFontItalic";
			this.chkFontItalic.TabIndex = 33;
			this.chkFontItalic.Text = "斜体";
			//
			// chkFontULine
			//
			this.chkFontULine.Location = new System.Drawing.Point(160, 116);
			this.chkFontULine.Size = new System.Drawing.Size(70, 18);
			this.chkFontULine.Name = "chkFontULine";
			this.chkFontULine.TabIndex = 34;
			this.chkFontULine.Text = "下線";
			//
			// chkFontVertical
			//
			this.chkFontVertical.Location = new System.Drawing.Point(235, 116);
			this.chkFontVertical.Size = new System.Drawing.Size(90, 18);
			this.chkFontVertical.Name = "chkFontVertical";
			this.chkFontVertical.TabIndex = 35;
			this.chkFontVertical.Text = "縦書き";
			//
			// lblFontColor
			//
			this.lblFontColor.Location = new System.Drawing.Point(10, 142);
			this.lblFontColor.Size = new System.Drawing.Size(115, 16);
			this.lblFontColor.Name = "lblFontColor";
			this.lblFontColor.Text = "文字色";
			//
			// btnFontColor
			//
			this.btnFontColor.Location = new System.Drawing.Point(130, 138);
			this.btnFontColor.Size = new System.Drawing.Size(80, 23);
			this.btnFontColor.Name = "btnFontColor";
			this.btnFontColor.TabIndex = 36;
			this.btnFontColor.Text = "";
			this.btnFontColor.Click += new System.EventHandler(this.btnColor_Click);
			//
			// lblFontSpace
			//
			this.lblFontSpace.Location = new System.Drawing.Point(10, 168);
			this.lblFontSpace.Size = new System.Drawing.Size(115, 16);
			this.lblFontSpace.Name = "lblFontSpace";
			this.lblFontSpace.Text = "文字間隔";
			//
			// nudFontSpace
			//
			this.nudFontSpace.Location = new System.Drawing.Point(130, 166);
			this.nudFontSpace.Size = new System.Drawing.Size(80, 19);
			this.nudFontSpace.Name = "nudFontSpace";
			this.nudFontSpace.TabIndex = 37;
			this.nudFontSpace.Minimum = new decimal(new int[] {
			99,
			0,
			0,
			-2147483648});
			this.nudFontSpace.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0});
			this.nudFontSpace.DecimalPlaces = 3;
			this.nudFontSpace.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			//
			// lblUnit_03
			//
			this.lblUnit_03.Location = new System.Drawing.Point(215, 168);
			this.lblUnit_03.Size = new System.Drawing.Size(50, 16);
			this.lblUnit_03.Name = "lblUnit_03";
			this.lblUnit_03.Text = "mm";
			//
			// lblLineSpace
			//
			this.lblLineSpace.Location = new System.Drawing.Point(10, 194);
			this.lblLineSpace.Size = new System.Drawing.Size(115, 16);
			this.lblLineSpace.Name = "lblLineSpace";
			this.lblLineSpace.Text = "行間隔";
			//
			// nudLineSpace
			//
			this.nudLineSpace.Location = new System.Drawing.Point(130, 192);
			this.nudLineSpace.Size = new System.Drawing.Size(80, 19);
			this.nudLineSpace.Name = "nudLineSpace";
			this.nudLineSpace.TabIndex = 38;
			this.nudLineSpace.Minimum = new decimal(new int[] {
			99,
			0,
			0,
			-2147483648});
			this.nudLineSpace.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0});
			this.nudLineSpace.DecimalPlaces = 3;
			this.nudLineSpace.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			//
			// lblUnit_04
			//
			this.lblUnit_04.Location = new System.Drawing.Point(215, 194);
			this.lblUnit_04.Size = new System.Drawing.Size(50, 16);
			this.lblUnit_04.Name = "lblUnit_04";
			this.lblUnit_04.Text = "mm";
			//
			// lblFontAlign
			//
			this.lblFontAlign.Location = new System.Drawing.Point(10, 220);
			this.lblFontAlign.Size = new System.Drawing.Size(115, 16);
			this.lblFontAlign.Name = "lblFontAlign";
			this.lblFontAlign.Text = "文字揃え";
			//
			// cmbFontAlign
			//
			this.cmbFontAlign.Items.AddRange(new object[] {
			"左揃え",
			"右揃え",
			"中央揃え",
			"均等割付"});
			this.cmbFontAlign.Location = new System.Drawing.Point(130, 218);
			this.cmbFontAlign.Size = new System.Drawing.Size(120, 20);
			this.cmbFontAlign.Name = "cmbFontAlign";
			this.cmbFontAlign.TabIndex = 39;
			this.cmbFontAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			//
			// chkDetailMode
			//
			this.chkDetailMode.Location = new System.Drawing.Point(10, 246);
			this.chkDetailMode.Size = new System.Drawing.Size(300, 18);
			this.chkDetailMode.Name = "chkDetailMode";
			this.chkDetailMode.TabIndex = 40;
			this.chkDetailMode.Text = "詳細モード";
			//
			// chkAutoSize
			//
			this.chkAutoSize.Location = new System.Drawing.Point(10, 268);
			this.chkAutoSize.Size = new System.Drawing.Size(300, 18);
			this.chkAutoSize.Name = "chkAutoSize";
			this.chkAutoSize.TabIndex = 41;
			this.chkAutoSize.Text = "サイズを自動調整する";
			//
			// chkAutoCr
			//
			this.chkAutoCr.Location = new System.Drawing.Point(10, 290);
			this.chkAutoCr.Size = new System.Drawing.Size(300, 18);
			this.chkAutoCr.Name = "chkAutoCr";
			this.chkAutoCr.TabIndex = 42;
			this.chkAutoCr.Text = "自動改行する";
			//
			// chkHanToZen
			//
			this.chkHanToZen.Location = new System.Drawing.Point(10, 312);
			this.chkHanToZen.Size = new System.Drawing.Size(300, 18);
			this.chkHanToZen.Name = "chkHanToZen";
			this.chkHanToZen.TabIndex = 43;
			this.chkHanToZen.Text = "半角カナを全角カナに変換する";
			//
			// lblImageSize
			//
			this.lblImageSize.Location = new System.Drawing.Point(10, 338);
			this.lblImageSize.Size = new System.Drawing.Size(115, 16);
			this.lblImageSize.Name = "lblImageSize";
			this.lblImageSize.Text = "画像サイズ (幅 x 高さ)";
			//
			// nudImageSizeW
			//
			this.nudImageSizeW.Location = new System.Drawing.Point(130, 336);
			this.nudImageSizeW.Size = new System.Drawing.Size(80, 19);
			this.nudImageSizeW.Name = "nudImageSizeW";
			this.nudImageSizeW.TabIndex = 44;
			this.nudImageSizeW.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.nudImageSizeW.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this.nudImageSizeW.DecimalPlaces = 3;
			//
			// nudImageSizeH
			//
			this.nudImageSizeH.Location = new System.Drawing.Point(215, 336);
			this.nudImageSizeH.Size = new System.Drawing.Size(80, 19);
			this.nudImageSizeH.Name = "nudImageSizeH";
			this.nudImageSizeH.TabIndex = 45;
			this.nudImageSizeH.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.nudImageSizeH.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this.nudImageSizeH.DecimalPlaces = 3;
			//
			// lblUnit_05
			//
			this.lblUnit_05.Location = new System.Drawing.Point(300, 338);
			this.lblUnit_05.Size = new System.Drawing.Size(40, 16);
			this.lblUnit_05.Name = "lblUnit_05";
			this.lblUnit_05.Text = "mm";
			//
			// grpCmdFont
			//
			this.grpCmdFont.Controls.Add(this.chkUseTextToImage);
			this.grpCmdFont.Controls.Add(this.chkUseStudioSize);
			this.grpCmdFont.Controls.Add(this.txtMemImageName);
			this.grpCmdFont.Controls.Add(this.lblMemImageName);
			this.grpCmdFont.Controls.Add(this.chkUseMemTrue);
			this.grpCmdFont.Controls.Add(this.chkUseRtmTrueMode);
			this.grpCmdFont.Controls.Add(this.nudIshidaFontMag_Y);
			this.grpCmdFont.Controls.Add(this.nudIshidaFontMag_X);
			this.grpCmdFont.Controls.Add(this.lblIshidaFontMag);
			this.grpCmdFont.Controls.Add(this.cmbIshidaFontType);
			this.grpCmdFont.Controls.Add(this.lblIshidaFontType);
			this.grpCmdFont.Controls.Add(this.cmbRclDejitType);
			this.grpCmdFont.Controls.Add(this.chkUseRclDejit);
			this.grpCmdFont.Controls.Add(this.nudRclFontMag_Y);
			this.grpCmdFont.Controls.Add(this.nudRclFontMag_X);
			this.grpCmdFont.Controls.Add(this.lblRclFontMag);
			this.grpCmdFont.Controls.Add(this.cmbRclCountry);
			this.grpCmdFont.Controls.Add(this.lblRclCountry);
			this.grpCmdFont.Controls.Add(this.cmbRclFontType);
			this.grpCmdFont.Controls.Add(this.lblRclFontType);
			this.grpCmdFont.Controls.Add(this.nudNittoFontSize_Y);
			this.grpCmdFont.Controls.Add(this.nudNittoFontSize_X);
			this.grpCmdFont.Controls.Add(this.lblNittoFontSize);
			this.grpCmdFont.Location = new System.Drawing.Point(350, 8);
			this.grpCmdFont.Size = new System.Drawing.Size(330, 400);
			this.grpCmdFont.Name = "grpCmdFont";
			this.grpCmdFont.Text = "プリンタフォント";
			//
			// lblNittoFontSize
			//
			this.lblNittoFontSize.Location = new System.Drawing.Point(10, 22);
			this.lblNittoFontSize.Size = new System.Drawing.Size(150, 16);
			this.lblNittoFontSize.Name = "lblNittoFontSize";
			this.lblNittoFontSize.Text = "DURA 文字サイズ (横 x 縦)";
			//
			// nudNittoFontSize_X
			//
			this.nudNittoFontSize_X.Location = new System.Drawing.Point(165, 20);
			this.nudNittoFontSize_X.Size = new System.Drawing.Size(55, 19);
			this.nudNittoFontSize_X.Name = "nudNittoFontSize_X";
			this.nudNittoFontSize_X.TabIndex = 46;
			this.nudNittoFontSize_X.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudNittoFontSize_X.Maximum = new decimal(new int[] {
			20,
			0,
			0,
			0});
			//
			// nudNittoFontSize_Y
			//
			this.nudNittoFontSize_Y.Location = new System.Drawing.Point(225, 20);
			this.nudNittoFontSize_Y.Size = new System.Drawing.Size(55, 19);
			this.nudNittoFontSize_Y.Name = "nudNittoFontSize_Y";
			this.nudNittoFontSize_Y.TabIndex = 47;
			this.nudNittoFontSize_Y.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudNittoFontSize_Y.Maximum = new decimal(new int[] {
			20,
			0,
			0,
			0});
			//
			// lblRclFontType
			//
			this.lblRclFontType.Location = new System.Drawing.Point(10, 50);
			this.lblRclFontType.Size = new System.Drawing.Size(150, 16);
			this.lblRclFontType.Name = "lblRclFontType";
			this.lblRclFontType.Text = "RCL フォント";
			//
			// cmbRclFontType
			//
			this.cmbRclFontType.Location = new System.Drawing.Point(165, 48);
			this.cmbRclFontType.Size = new System.Drawing.Size(150, 20);
			this.cmbRclFontType.Name = "cmbRclFontType";
			this.cmbRclFontType.TabIndex = 48;
			this.cmbRclFontType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			//
			// lblRclCountry
			//
			this.lblRclCountry.Location = new System.Drawing.Point(10, 76);
			this.lblRclCountry.Size = new System.Drawing.Size(150, 16);
			this.lblRclCountry.Name = "lblRclCountry";
			this.lblRclCountry.Text = "RCL 国別文字";
			//
			// cmbRclCountry
			//
			this.cmbRclCountry.Location = new System.Drawing.Point(165, 74);
			this.cmbRclCountry.Size = new System.Drawing.Size(150, 20);
			this.cmbRclCountry.Name = "cmbRclCountry";
			this.cmbRclCountry.TabIndex = 49;
			this.cmbRclCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			//
			// lblRclFontMag
			//
			this.lblRclFontMag.Location = new System.Drawing.Point(10, 102);
			this.lblRclFontMag.Size = new System.Drawing.Size(150, 16);
			this.lblRclFontMag.Name = "lblRclFontMag";
			this.lblRclFontMag.Text = "RCL 倍率 (横 x 縦)";
			//
			// nudRclFontMag_X
			//
			this.nudRclFontMag_X.Location = new System.Drawing.Point(165, 100);
			this.nudRclFontMag_X.Size = new System.Drawing.Size(55, 19);
			this.nudRclFontMag_X.Name = "nudRclFontMag_X";
			this.nudRclFontMag_X.TabIndex = 50;
			this.nudRclFontMag_X.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudRclFontMag_X.Maximum = new decimal(new int[] {
			1024,
			0,
			0,
			0});
			//
			// nudRclFontMag_Y
			//
			this.nudRclFontMag_Y.Location = new System.Drawing.Point(225, 100);
			this.nudRclFontMag_Y.Size = new System.Drawing.Size(55, 19);
			this.nudRclFontMag_Y.Name = "nudRclFontMag_Y";
			this.nudRclFontMag_Y.TabIndex = 51;
			this.nudRclFontMag_Y.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudRclFontMag_Y.Maximum = new decimal(new int[] {
			1024,
			0,
			0,
			0});
			//
			// chkUseRclDejit
			//
			this.chkUseRclDejit.Location = new System.Drawing.Point(10, 128);
			this.chkUseRclDejit.Size = new System.Drawing.Size(150, 18);
			this.chkUseRclDejit.Name = "chkUseRclDejit";
			this.chkUseRclDejit.TabIndex = 52;
			this.chkUseRclDejit.Text = "RCL チェックデジット";
			//
			// cmbRclDejitType
			//
			this.cmbRclDejitType.Location = new System.Drawing.Point(165, 126);
			this.cmbRclDejitType.Size = new System.Drawing.Size(150, 20);
			this.cmbRclDejitType.Name = "cmbRclDejitType";
			this.cmbRclDejitType.TabIndex = 53;
			this.cmbRclDejitType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			//
			// lblIshidaFontType
			//
			this.lblIshidaFontType.Location = new System.Drawing.Point(10, 156);
			this.lblIshidaFontType.Size = new System.Drawing.Size(150, 16);
			this.lblIshidaFontType.Name = "lblIshidaFontType";
			this.lblIshidaFontType.Text = "内蔵フォント";
			//
			// cmbIshidaFontType
			//
			this.cmbIshidaFontType.Location = new System.Drawing.Point(165, 154);
			this.cmbIshidaFontType.Size = new System.Drawing.Size(150, 20);
			this.cmbIshidaFontType.Name = "cmbIshidaFontType";
			this.cmbIshidaFontType.TabIndex = 54;
			this.cmbIshidaFontType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			//
			// lblIshidaFontMag
			//
			this.lblIshidaFontMag.Location = new System.Drawing.Point(10, 182);
			this.lblIshidaFontMag.Size = new System.Drawing.Size(150, 16);
			this.lblIshidaFontMag.Name = "lblIshidaFontMag";
			this.lblIshidaFontMag.Text = "内蔵フォント倍率 (横 x 縦)";
			//
			// nudIshidaFontMag_X
			//
			this.nudIshidaFontMag_X.Location = new System.Drawing.Point(165, 180);
			this.nudIshidaFontMag_X.Size = new System.Drawing.Size(55, 19);
			this.nudIshidaFontMag_X.Name = "nudIshidaFontMag_X";
			this.nudIshidaFontMag_X.TabIndex = 55;
			this.nudIshidaFontMag_X.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudIshidaFontMag_X.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			//
			// nudIshidaFontMag_Y
			//
			this.nudIshidaFontMag_Y.Location = new System.Drawing.Point(225, 180);
			this.nudIshidaFontMag_Y.Size = new System.Drawing.Size(55, 19);
			this.nudIshidaFontMag_Y.Name = "nudIshidaFontMag_Y";
			this.nudIshidaFontMag_Y.TabIndex = 56;
			this.nudIshidaFontMag_Y.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudIshidaFontMag_Y.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			//
			// chkUseRtmTrueMode
			//
			this.chkUseRtmTrueMode.Location = new System.Drawing.Point(10, 210);
			this.chkUseRtmTrueMode.Size = new System.Drawing.Size(300, 18);
			this.chkUseRtmTrueMode.Name = "chkUseRtmTrueMode";
			this.chkUseRtmTrueMode.TabIndex = 57;
			this.chkUseRtmTrueMode.Text = "擬似 TrueType モード";
			//
			// chkUseMemTrue
			//
			this.chkUseMemTrue.Location = new System.Drawing.Point(10, 232);
			this.chkUseMemTrue.Size = new System.Drawing.Size(300, 18);
			this.chkUseMemTrue.Name = "chkUseMemTrue";
			this.chkUseMemTrue.TabIndex = 58;
			this.chkUseMemTrue.Text = "メモリカードの TrueType を使用する";
			//
			// lblMemImageName
			//
			this.lblMemImageName.Location = new System.Drawing.Point(10, 258);
			this.lblMemImageName.Size = new System.Drawing.Size(150, 16);
			this.lblMemImageName.Name = "lblMemImageName";
			this.lblMemImageName.Text = "メモリ画像名";
			//
			// txtMemImageName
			//
			this.txtMemImageName.Location = new System.Drawing.Point(165, 256);
			this.txtMemImageName.Size = new System.Drawing.Size(150, 19);
			this.txtMemImageName.Name = "txtMemImageName";
			this.txtMemImageName.TabIndex = 59;
			//
			// chkUseStudioSize
			//
			this.chkUseStudioSize.Location = new System.Drawing.Point(10, 284);
			this.chkUseStudioSize.Size = new System.Drawing.Size(300, 18);
			this.chkUseStudioSize.Name = "chkUseStudioSize";
			this.chkUseStudioSize.TabIndex = 60;
			this.chkUseStudioSize.Text = "画面のサイズで印刷する (TrueType)";
			//
			// chkUseTextToImage
			//
			this.chkUseTextToImage.Location = new System.Drawing.Point(10, 306);
			this.chkUseTextToImage.Size = new System.Drawing.Size(300, 18);
			this.chkUseTextToImage.Name = "chkUseTextToImage";
			this.chkUseTextToImage.TabIndex = 61;
			this.chkUseTextToImage.Text = "文字を画像にして印刷する";
			//
			// lblBarcodeType
			//
			this.lblBarcodeType.Location = new System.Drawing.Point(10, 14);
			this.lblBarcodeType.Size = new System.Drawing.Size(115, 16);
			this.lblBarcodeType.Name = "lblBarcodeType";
			this.lblBarcodeType.Text = "バーコード種類";
			//
			// cmbBarcodeType
			//
			this.cmbBarcodeType.Location = new System.Drawing.Point(130, 12);
			this.cmbBarcodeType.Size = new System.Drawing.Size(200, 20);
			this.cmbBarcodeType.Name = "cmbBarcodeType";
			this.cmbBarcodeType.TabIndex = 62;
			this.cmbBarcodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			//
			// lblBarNarrow
			//
			this.lblBarNarrow.Location = new System.Drawing.Point(10, 40);
			this.lblBarNarrow.Size = new System.Drawing.Size(115, 16);
			this.lblBarNarrow.Name = "lblBarNarrow";
			this.lblBarNarrow.Text = "細バー幅 (dot)";
			//
			// nudBarNarrow
			//
			this.nudBarNarrow.Location = new System.Drawing.Point(130, 38);
			this.nudBarNarrow.Size = new System.Drawing.Size(80, 19);
			this.nudBarNarrow.Name = "nudBarNarrow";
			this.nudBarNarrow.TabIndex = 63;
			this.nudBarNarrow.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudBarNarrow.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0});
			//
			// lblBarWRatio
			//
			this.lblBarWRatio.Location = new System.Drawing.Point(10, 66);
			this.lblBarWRatio.Size = new System.Drawing.Size(115, 16);
			this.lblBarWRatio.Name = "lblBarWRatio";
			this.lblBarWRatio.Text = "太細比";
			//
			// nudBarWRatio
			//
			this.nudBarWRatio.Location = new System.Drawing.Point(130, 64);
			this.nudBarWRatio.Size = new System.Drawing.Size(80, 19);
			this.nudBarWRatio.Name = "nudBarWRatio";
			this.nudBarWRatio.TabIndex = 64;
			this.nudBarWRatio.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudBarWRatio.Maximum = new decimal(new int[] {
			9,
			0,
			0,
			0});
			this.nudBarWRatio.DecimalPlaces = 2;
			this.nudBarWRatio.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			//
			// lblBarGap
			//
			this.lblBarGap.Location = new System.Drawing.Point(10, 92);
			this.lblBarGap.Size = new System.Drawing.Size(115, 16);
			this.lblBarGap.Name = "lblBarGap";
			this.lblBarGap.Text = "キャラクタ間ギャップ (dot)";
			//
			// nudBarGap
			//
			this.nudBarGap.Location = new System.Drawing.Point(130, 90);
			this.nudBarGap.Size = new System.Drawing.Size(80, 19);
			this.nudBarGap.Name = "nudBarGap";
			this.nudBarGap.TabIndex = 65;
			this.nudBarGap.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.nudBarGap.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0});
			//
			// lblBarHeight
			//
			this.lblBarHeight.Location = new System.Drawing.Point(10, 118);
			this.lblBarHeight.Size = new System.Drawing.Size(115, 16);
			this.lblBarHeight.Name = "lblBarHeight";
			this.lblBarHeight.Text = "バーの高さ";
			//
			// nudBarHeight
			//
			this.nudBarHeight.Location = new System.Drawing.Point(130, 116);
			this.nudBarHeight.Size = new System.Drawing.Size(80, 19);
			this.nudBarHeight.Name = "nudBarHeight";
			this.nudBarHeight.TabIndex = 66;
			this.nudBarHeight.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.nudBarHeight.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this.nudBarHeight.DecimalPlaces = 3;
			this.nudBarHeight.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			//
			// lblUnit_06
			//
			this.lblUnit_06.Location = new System.Drawing.Point(215, 118);
			this.lblUnit_06.Size = new System.Drawing.Size(50, 16);
			this.lblUnit_06.Name = "lblUnit_06";
			this.lblUnit_06.Text = "mm";
			//
			// lblStartCode128
			//
			this.lblStartCode128.Location = new System.Drawing.Point(10, 144);
			this.lblStartCode128.Size = new System.Drawing.Size(115, 16);
			this.lblStartCode128.Name = "lblStartCode128";
			this.lblStartCode128.Text = "Code128 スタート";
			//
			// cmbStartCode128
			//
			this.cmbStartCode128.Items.AddRange(new object[] {
			"CODE A",
			"CODE B",
			"CODE C",
			"自動"});
			this.cmbStartCode128.Location = new System.Drawing.Point(130, 142);
			this.cmbStartCode128.Size = new System.Drawing.Size(120, 20);
			this.cmbStartCode128.Name = "cmbStartCode128";
			this.cmbStartCode128.TabIndex = 67;
			this.cmbStartCode128.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			//
			// lblBarStartStop
			//
			this.lblBarStartStop.Location = new System.Drawing.Point(10, 170);
			this.lblBarStartStop.Size = new System.Drawing.Size(115, 16);
			this.lblBarStartStop.Name = "lblBarStartStop";
			this.lblBarStartStop.Text = "スタート / ストップ文字";
			//
			// txtBarStartCode
			//
			this.txtBarStartCode.Location = new System.Drawing.Point(130, 168);
			this.txtBarStartCode.Size = new System.Drawing.Size(40, 19);
			this.txtBarStartCode.Name = "txtBarStartCode";
			this.txtBarStartCode.TabIndex = 68;
			this.txtBarStartCode.MaxLength = 1;
			//
			// txtBarStopCode
			//
			this.txtBarStopCode.Location = new System.Drawing.Point(175, 168);
			this.txtBarStopCode.Size = new System.Drawing.Size(40, 19);
			this.txtBarStopCode.Name = "txtBarStopCode";
			this.txtBarStopCode.TabIndex = 69;
			this.txtBarStopCode.MaxLength = 1;
			//
			// chkUseCheckDigit_Bar
			//
			this.chkUseCheckDigit_Bar.Location = new System.Drawing.Point(10, 196);
			this.chkUseCheckDigit_Bar.Size = new System.Drawing.Size(300, 18);
			this.chkUseCheckDigit_Bar.Name = "chkUseCheckDigit_Bar";
			this.chkUseCheckDigit_Bar.TabIndex = 70;
			this.chkUseCheckDigit_Bar.Text = "チェックデジットを付ける";
			//
			// chkBearer
			//
			this.chkBearer.Location = new System.Drawing.Point(10, 218);
			this.chkBearer.Size = new System.Drawing.Size(300, 18);
			this.chkBearer.Name = "chkBearer";
			this.chkBearer.TabIndex = 71;
			this.chkBearer.Text = "ベアラーバーを付ける";
			//
			// lblBarColor
			//
			this.lblBarColor.Location = new System.Drawing.Point(10, 244);
			this.lblBarColor.Size = new System.Drawing.Size(115, 16);
			this.lblBarColor.Name = "lblBarColor";
			this.lblBarColor.Text = "バーの色";
			//
			// btnBarColor
			//
			this.btnBarColor.Location = new System.Drawing.Point(130, 240);
			this.btnBarColor.Size = new System.Drawing.Size(80, 23);
			this.btnBarColor.Name = "btnBarColor";
			this.btnBarColor.TabIndex = 72;
			this.btnBarColor.Text = "";
			this.btnBarColor.Click += new System.EventHandler(this.btnColor_Click);
			//
			// lblBarComPrintType
			//
			this.lblBarComPrintType.Location = new System.Drawing.Point(10, 270);
			this.lblBarComPrintType.Size = new System.Drawing.Size(115, 16);
			this.lblBarComPrintType.Name = "lblBarComPrintType";
			this.lblBarComPrintType.Text = "コマンド印字区分";
			//
			// nudBarComPrintType
			//
			this.nudBarComPrintType.Location = new System.Drawing.Point(130, 268);
			this.nudBarComPrintType.Size = new System.Drawing.Size(80, 19);
			this.nudBarComPrintType.Name = "nudBarComPrintType";
			this.nudBarComPrintType.TabIndex = 73;
			this.nudBarComPrintType.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.nudBarComPrintType.Maximum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			//
			// chkUseCodeCDejit
			//
			this.chkUseCodeCDejit.Location = new System.Drawing.Point(10, 296);
			this.chkUseCodeCDejit.Size = new System.Drawing.Size(115, 18);
			this.chkUseCodeCDejit.Name = "chkUseCodeCDejit";
			this.chkUseCodeCDejit.TabIndex = 74;
			this.chkUseCodeCDejit.Text = "C デジット";
			//
			// nudCodeCDejit
			//
			this.nudCodeCDejit.Location = new System.Drawing.Point(130, 294);
			this.nudCodeCDejit.Size = new System.Drawing.Size(80, 19);
			this.nudCodeCDejit.Name = "nudCodeCDejit";
			this.nudCodeCDejit.TabIndex = 75;
			this.nudCodeCDejit.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.nudCodeCDejit.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0});
			//
			// grpHum
			//
			this.grpHum.Controls.Add(this.nudBarFontSize_X);
			this.grpHum.Controls.Add(this.chkBarUseFontSize_X);
			this.grpHum.Controls.Add(this.nudBarFontSize);
			this.grpHum.Controls.Add(this.lblBarFontSize);
			this.grpHum.Controls.Add(this.cmbBarFontName);
			this.grpHum.Controls.Add(this.lblBarFontName);
			this.grpHum.Controls.Add(this.chkStartStopDsp);
			this.grpHum.Controls.Add(this.chkCheckDigitDsp);
			this.grpHum.Controls.Add(this.chkHumTopPosition);
			this.grpHum.Controls.Add(this.chkUseHum);
			this.grpHum.Location = new System.Drawing.Point(350, 8);
			this.grpHum.Size = new System.Drawing.Size(330, 196);
			this.grpHum.Name = "grpHum";
			this.grpHum.Text = "文字 (HRI)";
			//
			// chkUseHum
			//
			this.chkUseHum.Location = new System.Drawing.Point(10, 20);
			this.chkUseHum.Size = new System.Drawing.Size(300, 18);
			this.chkUseHum.Name = "chkUseHum";
			this.chkUseHum.TabIndex = 76;
			this.chkUseHum.Text = "文字を印字する";
			//
			// chkHumTopPosition
			//
			this.chkHumTopPosition.Location = new System.Drawing.Point(10, 42);
			this.chkHumTopPosition.Size = new System.Drawing.Size(300, 18);
			this.chkHumTopPosition.Name = "chkHumTopPosition";
			this.chkHumTopPosition.TabIndex = 77;
			this.chkHumTopPosition.Text = "文字をバーの上に印字する";
			//
			// chkCheckDigitDsp
			//
			this.chkCheckDigitDsp.Location = new System.Drawing.Point(10, 64);
			this.chkCheckDigitDsp.Size = new System.Drawing.Size(300, 18);
			this.chkCheckDigitDsp.Name = "chkCheckDigitDsp";
			this.chkCheckDigitDsp.TabIndex = 78;
			this.chkCheckDigitDsp.Text = "チェックデジットを印字する";
			//
			// chkStartStopDsp
			//
			this.chkStartStopDsp.Location = new System.Drawing.Point(10, 86);
			this.chkStartStopDsp.Size = new System.Drawing.Size(300, 18);
			this.chkStartStopDsp.Name = "chkStartStopDsp";
			this.chkStartStopDsp.TabIndex = 79;
			this.chkStartStopDsp.Text = "スタート / ストップ文字を印字する";
			//
			// lblBarFontName
			//
			this.lblBarFontName.Location = new System.Drawing.Point(10, 114);
			this.lblBarFontName.Size = new System.Drawing.Size(115, 16);
			this.lblBarFontName.Name = "lblBarFontName";
			this.lblBarFontName.Text = "フォント名";
			//
			// cmbBarFontName
			//
			this.cmbBarFontName.Location = new System.Drawing.Point(130, 112);
			this.cmbBarFontName.Size = new System.Drawing.Size(180, 20);
			this.cmbBarFontName.Name = "cmbBarFontName";
			this.cmbBarFontName.TabIndex = 80;
			//
			// lblBarFontSize
			//
			this.lblBarFontSize.Location = new System.Drawing.Point(10, 140);
			this.lblBarFontSize.Size = new System.Drawing.Size(115, 16);
			this.lblBarFontSize.Name = "lblBarFontSize";
			this.lblBarFontSize.Text = "サイズ (pt)";
			//
			// nudBarFontSize
			//
			this.nudBarFontSize.Location = new System.Drawing.Point(130, 138);
			this.nudBarFontSize.Size = new System.Drawing.Size(80, 19);
			this.nudBarFontSize.Name = "nudBarFontSize";
			this.nudBarFontSize.TabIndex = 81;
			this.nudBarFontSize.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudBarFontSize.Maximum = new decimal(new int[] {
			128,
			0,
			0,
			0});
			this.nudBarFontSize.DecimalPlaces = 1;
			//
			// chkBarUseFontSize_X
			//
			this.chkBarUseFontSize_X.Location = new System.Drawing.Point(10, 166);
			this.chkBarUseFontSize_X.Size = new System.Drawing.Size(115, 18);
			this.chkBarUseFontSize_X.Name = "chkBarUseFontSize_X";
			this.chkBarUseFontSize_X.TabIndex = 82;
			this.chkBarUseFontSize_X.Text = "横サイズ (pt)";
			//
			// nudBarFontSize_X
			//
			this.nudBarFontSize_X.Location = new System.Drawing.Point(130, 164);
			this.nudBarFontSize_X.Size = new System.Drawing.Size(80, 19);
			this.nudBarFontSize_X.Name = "nudBarFontSize_X";
			this.nudBarFontSize_X.TabIndex = 83;
			this.nudBarFontSize_X.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudBarFontSize_X.Maximum = new decimal(new int[] {
			128,
			0,
			0,
			0});
			this.nudBarFontSize_X.DecimalPlaces = 1;
			//
			// grpRSS
			//
			this.grpRSS.Controls.Add(this.nudRSS_Segment);
			this.grpRSS.Controls.Add(this.lblRSS_Segment);
			this.grpRSS.Controls.Add(this.nudRSS_Com_H);
			this.grpRSS.Controls.Add(this.lblRSS_Com_H);
			this.grpRSS.Controls.Add(this.nudRSS_Sep_H);
			this.grpRSS.Controls.Add(this.lblRSS_Sep_H);
			this.grpRSS.Controls.Add(this.nudRSS_Width);
			this.grpRSS.Controls.Add(this.lblRSS_Width);
			this.grpRSS.Controls.Add(this.chkRSSComposite);
			this.grpRSS.Location = new System.Drawing.Point(350, 212);
			this.grpRSS.Size = new System.Drawing.Size(330, 150);
			this.grpRSS.Name = "grpRSS";
			this.grpRSS.Text = "RSS";
			//
			// chkRSSComposite
			//
			this.chkRSSComposite.Location = new System.Drawing.Point(10, 20);
			this.chkRSSComposite.Size = new System.Drawing.Size(300, 18);
			this.chkRSSComposite.Name = "chkRSSComposite";
			this.chkRSSComposite.TabIndex = 84;
			this.chkRSSComposite.Text = "合成シンボルを使用する";
			//
			// lblRSS_Width
			//
			this.lblRSS_Width.Location = new System.Drawing.Point(10, 46);
			this.lblRSS_Width.Size = new System.Drawing.Size(115, 16);
			this.lblRSS_Width.Name = "lblRSS_Width";
			this.lblRSS_Width.Text = "モジュール幅";
			//
			// nudRSS_Width
			//
			this.nudRSS_Width.Location = new System.Drawing.Point(130, 44);
			this.nudRSS_Width.Size = new System.Drawing.Size(80, 19);
			this.nudRSS_Width.Name = "nudRSS_Width";
			this.nudRSS_Width.TabIndex = 85;
			this.nudRSS_Width.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.nudRSS_Width.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0});
			//
			// lblRSS_Sep_H
			//
			this.lblRSS_Sep_H.Location = new System.Drawing.Point(10, 72);
			this.lblRSS_Sep_H.Size = new System.Drawing.Size(115, 16);
			this.lblRSS_Sep_H.Name = "lblRSS_Sep_H";
			this.lblRSS_Sep_H.Text = "セパレータの高さ";
			//
			// nudRSS_Sep_H
			//
			this.nudRSS_Sep_H.Location = new System.Drawing.Point(130, 70);
			this.nudRSS_Sep_H.Size = new System.Drawing.Size(80, 19);
			this.nudRSS_Sep_H.Name = "nudRSS_Sep_H";
			this.nudRSS_Sep_H.TabIndex = 86;
			this.nudRSS_Sep_H.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.nudRSS_Sep_H.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0});
			//
			// lblRSS_Com_H
			//
			this.lblRSS_Com_H.Location = new System.Drawing.Point(10, 98);
			this.lblRSS_Com_H.Size = new System.Drawing.Size(115, 16);
			this.lblRSS_Com_H.Name = "lblRSS_Com_H";
			this.lblRSS_Com_H.Text = "合成部の高さ";
			//
			// nudRSS_Com_H
			//
			this.nudRSS_Com_H.Location = new System.Drawing.Point(130, 96);
			this.nudRSS_Com_H.Size = new System.Drawing.Size(80, 19);
			this.nudRSS_Com_H.Name = "nudRSS_Com_H";
			this.nudRSS_Com_H.TabIndex = 87;
			this.nudRSS_Com_H.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.nudRSS_Com_H.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			//
			// lblRSS_Segment
			//
			this.lblRSS_Segment.Location = new System.Drawing.Point(10, 124);
			this.lblRSS_Segment.Size = new System.Drawing.Size(115, 16);
			this.lblRSS_Segment.Name = "lblRSS_Segment";
			this.lblRSS_Segment.Text = "セグメント数";
			//
			// nudRSS_Segment
			//
			this.nudRSS_Segment.Location = new System.Drawing.Point(130, 122);
			this.nudRSS_Segment.Size = new System.Drawing.Size(80, 19);
			this.nudRSS_Segment.Name = "nudRSS_Segment";
			this.nudRSS_Segment.TabIndex = 88;
			this.nudRSS_Segment.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.nudRSS_Segment.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0});
			//
			// lblCodeType
			//
			this.lblCodeType.Location = new System.Drawing.Point(10, 14);
			this.lblCodeType.Size = new System.Drawing.Size(115, 16);
			this.lblCodeType.Name = "lblCodeType";
			this.lblCodeType.Text = "コード種類";
			//
			// cmbCodeType
			//
			this.cmbCodeType.Items.AddRange(new object[] {
			"QR コード モデル1",
			"QR コード モデル2",
			"マイクロ QR コード",
			"データマトリックス (正方形)",
			"データマトリックス (長方形)",
			"PDF417",
			"PDF417 (トランケート)",
			"マイクロ PDF417"});
			this.cmbCodeType.Location = new System.Drawing.Point(130, 12);
			this.cmbCodeType.Size = new System.Drawing.Size(200, 20);
			this.cmbCodeType.Name = "cmbCodeType";
			this.cmbCodeType.TabIndex = 89;
			this.cmbCodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			//
			// lblInput2DType
			//
			this.lblInput2DType.Location = new System.Drawing.Point(10, 40);
			this.lblInput2DType.Size = new System.Drawing.Size(115, 16);
			this.lblInput2DType.Name = "lblInput2DType";
			this.lblInput2DType.Text = "入力モード";
			//
			// cmbInput2DType
			//
			this.cmbInput2DType.Items.AddRange(new object[] {
			"数字",
			"英数字",
			"漢字",
			"テキスト",
			"ASCII"});
			this.cmbInput2DType.Location = new System.Drawing.Point(130, 38);
			this.cmbInput2DType.Size = new System.Drawing.Size(200, 20);
			this.cmbInput2DType.Name = "cmbInput2DType";
			this.cmbInput2DType.TabIndex = 90;
			this.cmbInput2DType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			//
			// lblCellSize
			//
			this.lblCellSize.Location = new System.Drawing.Point(10, 66);
			this.lblCellSize.Size = new System.Drawing.Size(115, 16);
			this.lblCellSize.Name = "lblCellSize";
			this.lblCellSize.Text = "セルサイズ (dot)";
			//
			// nudCellSize
			//
			this.nudCellSize.Location = new System.Drawing.Point(130, 64);
			this.nudCellSize.Size = new System.Drawing.Size(80, 19);
			this.nudCellSize.Name = "nudCellSize";
			this.nudCellSize.TabIndex = 91;
			this.nudCellSize.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudCellSize.Maximum = new decimal(new int[] {
			177,
			0,
			0,
			0});
			//
			// lblCodeColor
			//
			this.lblCodeColor.Location = new System.Drawing.Point(10, 92);
			this.lblCodeColor.Size = new System.Drawing.Size(115, 16);
			this.lblCodeColor.Name = "lblCodeColor";
			this.lblCodeColor.Text = "色";
			//
			// btnCodeColor
			//
			this.btnCodeColor.Location = new System.Drawing.Point(130, 88);
			this.btnCodeColor.Size = new System.Drawing.Size(80, 23);
			this.btnCodeColor.Name = "btnCodeColor";
			this.btnCodeColor.TabIndex = 92;
			this.btnCodeColor.Text = "";
			this.btnCodeColor.Click += new System.EventHandler(this.btnColor_Click);
			//
			// chkQwZone
			//
			this.chkQwZone.Location = new System.Drawing.Point(10, 118);
			this.chkQwZone.Size = new System.Drawing.Size(300, 18);
			this.chkQwZone.Name = "chkQwZone";
			this.chkQwZone.TabIndex = 93;
			this.chkQwZone.Text = "クワイエットゾーンを印刷しない";
			//
			// lblComPrintType
			//
			this.lblComPrintType.Location = new System.Drawing.Point(10, 144);
			this.lblComPrintType.Size = new System.Drawing.Size(115, 16);
			this.lblComPrintType.Name = "lblComPrintType";
			this.lblComPrintType.Text = "コマンド印字区分";
			//
			// nudComPrintType
			//
			this.nudComPrintType.Location = new System.Drawing.Point(130, 142);
			this.nudComPrintType.Size = new System.Drawing.Size(80, 19);
			this.nudComPrintType.Name = "nudComPrintType";
			this.nudComPrintType.TabIndex = 94;
			this.nudComPrintType.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.nudComPrintType.Maximum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			//
			// grpQR
			//
			this.grpQR.Controls.Add(this.nudQRVersion);
			this.grpQR.Controls.Add(this.lblQRVersion);
			this.grpQR.Controls.Add(this.cmbQRErrLevel);
			this.grpQR.Controls.Add(this.lblQRErrLevel);
			this.grpQR.Location = new System.Drawing.Point(350, 8);
			this.grpQR.Size = new System.Drawing.Size(330, 80);
			this.grpQR.Name = "grpQR";
			this.grpQR.Text = "QR コード";
			//
			// lblQRErrLevel
			//
			this.lblQRErrLevel.Location = new System.Drawing.Point(10, 24);
			this.lblQRErrLevel.Size = new System.Drawing.Size(115, 16);
			this.lblQRErrLevel.Name = "lblQRErrLevel";
			this.lblQRErrLevel.Text = "誤り訂正レベル";
			//
			// cmbQRErrLevel
			//
			this.cmbQRErrLevel.Items.AddRange(new object[] {
			"L (7%)",
			"M (15%)",
			"Q (25%)",
			"H (30%)"});
			this.cmbQRErrLevel.Location = new System.Drawing.Point(130, 22);
			this.cmbQRErrLevel.Size = new System.Drawing.Size(120, 20);
			this.cmbQRErrLevel.Name = "cmbQRErrLevel";
			this.cmbQRErrLevel.TabIndex = 95;
			this.cmbQRErrLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			//
			// lblQRVersion
			//
			this.lblQRVersion.Location = new System.Drawing.Point(10, 50);
			this.lblQRVersion.Size = new System.Drawing.Size(115, 16);
			this.lblQRVersion.Name = "lblQRVersion";
			this.lblQRVersion.Text = "バージョン (0:自動)";
			//
			// nudQRVersion
			//
			this.nudQRVersion.Location = new System.Drawing.Point(130, 48);
			this.nudQRVersion.Size = new System.Drawing.Size(80, 19);
			this.nudQRVersion.Name = "nudQRVersion";
			this.nudQRVersion.TabIndex = 96;
			this.nudQRVersion.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.nudQRVersion.Maximum = new decimal(new int[] {
			40,
			0,
			0,
			0});
			//
			// grpDM
			//
			this.grpDM.Controls.Add(this.nudDMRowCnt);
			this.grpDM.Controls.Add(this.nudDMColCnt);
			this.grpDM.Controls.Add(this.lblDMColRow);
			this.grpDM.Controls.Add(this.nudDMDataSizeNo);
			this.grpDM.Controls.Add(this.lblDMDataSizeNo);
			this.grpDM.Controls.Add(this.chkDMFuncMode);
			this.grpDM.Controls.Add(this.nudDMSizeMode);
			this.grpDM.Controls.Add(this.lblDMSizeMode);
			this.grpDM.Location = new System.Drawing.Point(350, 94);
			this.grpDM.Size = new System.Drawing.Size(330, 130);
			this.grpDM.Name = "grpDM";
			this.grpDM.Text = "データマトリックス";
			//
			// lblDMSizeMode
			//
			this.lblDMSizeMode.Location = new System.Drawing.Point(10, 24);
			this.lblDMSizeMode.Size = new System.Drawing.Size(115, 16);
			this.lblDMSizeMode.Name = "lblDMSizeMode";
			this.lblDMSizeMode.Text = "サイズモード";
			//
			// nudDMSizeMode
			//
			this.nudDMSizeMode.Location = new System.Drawing.Point(130, 22);
			this.nudDMSizeMode.Size = new System.Drawing.Size(80, 19);
			this.nudDMSizeMode.Name = "nudDMSizeMode";
			this.nudDMSizeMode.TabIndex = 97;
			this.nudDMSizeMode.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.nudDMSizeMode.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0});
			//
			// chkDMFuncMode
			//
			this.chkDMFuncMode.Location = new System.Drawing.Point(10, 48);
			this.chkDMFuncMode.Size = new System.Drawing.Size(300, 18);
			this.chkDMFuncMode.Name = "chkDMFuncMode";
			this.chkDMFuncMode.TabIndex = 98;
			this.chkDMFuncMode.Text = "ファンクション (FNC1) モード";
			//
			// lblDMDataSizeNo
			//
			this.lblDMDataSizeNo.Location = new System.Drawing.Point(10, 74);
			this.lblDMDataSizeNo.Size = new System.Drawing.Size(115, 16);
			this.lblDMDataSizeNo.Name = "lblDMDataSizeNo";
			this.lblDMDataSizeNo.Text = "シンボルサイズ番号";
			//
			// nudDMDataSizeNo
			//
			this.nudDMDataSizeNo.Location = new System.Drawing.Point(130, 72);
			this.nudDMDataSizeNo.Size = new System.Drawing.Size(80, 19);
			this.nudDMDataSizeNo.Name = "nudDMDataSizeNo";
			this.nudDMDataSizeNo.TabIndex = 99;
			this.nudDMDataSizeNo.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.nudDMDataSizeNo.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0});
			//
			// lblDMColRow
			//
			this.lblDMColRow.Location = new System.Drawing.Point(10, 100);
			this.lblDMColRow.Size = new System.Drawing.Size(115, 16);
			this.lblDMColRow.Name = "lblDMColRow";
			this.lblDMColRow.Text = "列数 x 行数";
			//
			// nudDMColCnt
			//
			this.nudDMColCnt.Location = new System.Drawing.Point(130, 98);
			this.nudDMColCnt.Size = new System.Drawing.Size(60, 19);
			this.nudDMColCnt.Name = "nudDMColCnt";
			this.nudDMColCnt.TabIndex = 100;
			this.nudDMColCnt.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.nudDMColCnt.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			//
			// nudDMRowCnt
			//
			this.nudDMRowCnt.Location = new System.Drawing.Point(195, 98);
			this.nudDMRowCnt.Size = new System.Drawing.Size(60, 19);
			this.nudDMRowCnt.Name = "nudDMRowCnt";
			this.nudDMRowCnt.TabIndex = 101;
			this.nudDMRowCnt.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.nudDMRowCnt.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			//
			// grpPDF
			//
			this.grpPDF.Controls.Add(this.nudPDFRowCnt);
			this.grpPDF.Controls.Add(this.nudPDFColCnt);
			this.grpPDF.Controls.Add(this.lblPDFColRow);
			this.grpPDF.Controls.Add(this.nudPDFErrLevel);
			this.grpPDF.Controls.Add(this.lblPDFErrLevel);
			this.grpPDF.Controls.Add(this.nudPDFSizeSel);
			this.grpPDF.Controls.Add(this.lblPDFSizeSel);
			this.grpPDF.Controls.Add(this.nudPDFHeight);
			this.grpPDF.Controls.Add(this.lblPDFHeight);
			this.grpPDF.Controls.Add(this.nudPDFWidth);
			this.grpPDF.Controls.Add(this.lblPDFWidth);
			this.grpPDF.Location = new System.Drawing.Point(350, 230);
			this.grpPDF.Size = new System.Drawing.Size(330, 160);
			this.grpPDF.Name = "grpPDF";
			this.grpPDF.Text = "PDF417";
			//
			// lblPDFWidth
			//
			this.lblPDFWidth.Location = new System.Drawing.Point(10, 24);
			this.lblPDFWidth.Size = new System.Drawing.Size(115, 16);
			this.lblPDFWidth.Name = "lblPDFWidth";
			this.lblPDFWidth.Text = "モジュール幅 (dot)";
			//
			// nudPDFWidth
			//
			this.nudPDFWidth.Location = new System.Drawing.Point(130, 22);
			this.nudPDFWidth.Size = new System.Drawing.Size(80, 19);
			this.nudPDFWidth.Name = "nudPDFWidth";
			this.nudPDFWidth.TabIndex = 102;
			this.nudPDFWidth.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.nudPDFWidth.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			//
			// lblPDFHeight
			//
			this.lblPDFHeight.Location = new System.Drawing.Point(10, 50);
			this.lblPDFHeight.Size = new System.Drawing.Size(115, 16);
			this.lblPDFHeight.Name = "lblPDFHeight";
			this.lblPDFHeight.Text = "モジュール高さ (dot)";
			//
			// nudPDFHeight
			//
			this.nudPDFHeight.Location = new System.Drawing.Point(130, 48);
			this.nudPDFHeight.Size = new System.Drawing.Size(80, 19);
			this.nudPDFHeight.Name = "nudPDFHeight";
			this.nudPDFHeight.TabIndex = 103;
			this.nudPDFHeight.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.nudPDFHeight.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			//
			// lblPDFSizeSel
			//
			this.lblPDFSizeSel.Location = new System.Drawing.Point(10, 76);
			this.lblPDFSizeSel.Size = new System.Drawing.Size(115, 16);
			this.lblPDFSizeSel.Name = "lblPDFSizeSel";
			this.lblPDFSizeSel.Text = "サイズ指定方法";
			//
			// nudPDFSizeSel
			//
			this.nudPDFSizeSel.Location = new System.Drawing.Point(130, 74);
			this.nudPDFSizeSel.Size = new System.Drawing.Size(80, 19);
			this.nudPDFSizeSel.Name = "nudPDFSizeSel";
			this.nudPDFSizeSel.TabIndex = 104;
			this.nudPDFSizeSel.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.nudPDFSizeSel.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0});
			//
			// lblPDFErrLevel
			//
			this.lblPDFErrLevel.Location = new System.Drawing.Point(10, 102);
			this.lblPDFErrLevel.Size = new System.Drawing.Size(115, 16);
			this.lblPDFErrLevel.Name = "lblPDFErrLevel";
			this.lblPDFErrLevel.Text = "誤り訂正レベル";
			//
			// nudPDFErrLevel
			//
			this.nudPDFErrLevel.Location = new System.Drawing.Point(130, 100);
			this.nudPDFErrLevel.Size = new System.Drawing.Size(80, 19);
			this.nudPDFErrLevel.Name = "nudPDFErrLevel";
			this.nudPDFErrLevel.TabIndex = 105;
			this.nudPDFErrLevel.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.nudPDFErrLevel.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0});
			//
			// lblPDFColRow
			//
			this.lblPDFColRow.Location = new System.Drawing.Point(10, 128);
			this.lblPDFColRow.Size = new System.Drawing.Size(115, 16);
			this.lblPDFColRow.Name = "lblPDFColRow";
			this.lblPDFColRow.Text = "列数 x 行数";
			//
			// nudPDFColCnt
			//
			this.nudPDFColCnt.Location = new System.Drawing.Point(130, 126);
			this.nudPDFColCnt.Size = new System.Drawing.Size(60, 19);
			this.nudPDFColCnt.Name = "nudPDFColCnt";
			this.nudPDFColCnt.TabIndex = 106;
			this.nudPDFColCnt.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.nudPDFColCnt.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			//
			// nudPDFRowCnt
			//
			this.nudPDFRowCnt.Location = new System.Drawing.Point(195, 126);
			this.nudPDFRowCnt.Size = new System.Drawing.Size(60, 19);
			this.nudPDFRowCnt.Name = "nudPDFRowCnt";
			this.nudPDFRowCnt.TabIndex = 107;
			this.nudPDFRowCnt.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.nudPDFRowCnt.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			//
			// chkNumbering
			//
			this.chkNumbering.Location = new System.Drawing.Point(10, 12);
			this.chkNumbering.Size = new System.Drawing.Size(200, 18);
			this.chkNumbering.Name = "chkNumbering";
			this.chkNumbering.TabIndex = 108;
			this.chkNumbering.Text = "連番を使用する";
			//
			// chkNumLoop
			//
			this.chkNumLoop.Location = new System.Drawing.Point(220, 12);
			this.chkNumLoop.Size = new System.Drawing.Size(200, 18);
			this.chkNumLoop.Name = "chkNumLoop";
			this.chkNumLoop.TabIndex = 109;
			this.chkNumLoop.Text = "最大値の後は繰り返す";
			//
			// chkSeqSave
			//
			this.chkSeqSave.Location = new System.Drawing.Point(430, 12);
			this.chkSeqSave.Size = new System.Drawing.Size(250, 18);
			this.chkSeqSave.Name = "chkSeqSave";
			this.chkSeqSave.TabIndex = 110;
			this.chkSeqSave.Text = "印刷後に連番を保存する";
			//
			// lstNum
			//
			this.lstNum.Location = new System.Drawing.Point(10, 40);
			this.lstNum.Size = new System.Drawing.Size(200, 304);
			this.lstNum.Name = "lstNum";
			this.lstNum.TabIndex = 111;
			this.lstNum.ItemHeight = 12;
			this.lstNum.SelectedIndexChanged += new System.EventHandler(this.lstNum_SelectedIndexChanged);
			//
			// btnNumAdd
			//
			this.btnNumAdd.Location = new System.Drawing.Point(220, 40);
			this.btnNumAdd.Size = new System.Drawing.Size(75, 23);
			this.btnNumAdd.Name = "btnNumAdd";
			this.btnNumAdd.TabIndex = 112;
			this.btnNumAdd.Text = "追加";
			this.btnNumAdd.Click += new System.EventHandler(this.btnNumAdd_Click);
			//
			// btnNumDel
			//
			this.btnNumDel.Location = new System.Drawing.Point(220, 68);
			this.btnNumDel.Size = new System.Drawing.Size(75, 23);
			this.btnNumDel.Name = "btnNumDel";
			this.btnNumDel.TabIndex = 113;
			this.btnNumDel.Text = "削除";
			this.btnNumDel.Click += new System.EventHandler(this.btnNumDel_Click);
			//
			// btnNumUp
			//
			this.btnNumUp.Location = new System.Drawing.Point(220, 96);
			this.btnNumUp.Size = new System.Drawing.Size(75, 23);
			this.btnNumUp.Name = "btnNumUp";
			this.btnNumUp.TabIndex = 114;
			this.btnNumUp.Text = "上へ";
			this.btnNumUp.Click += new System.EventHandler(this.btnNumUp_Click);
			//
			// btnNumDown
			//
			this.btnNumDown.Location = new System.Drawing.Point(220, 124);
			this.btnNumDown.Size = new System.Drawing.Size(75, 23);
			this.btnNumDown.Name = "btnNumDown";
			this.btnNumDown.TabIndex = 115;
			this.btnNumDown.Text = "下へ";
			this.btnNumDown.Click += new System.EventHandler(this.btnNumDown_Click);
			//
			// grpNumItem
			//
			this.grpNumItem.Controls.Add(this.chkNumResetD);
			this.grpNumItem.Controls.Add(this.chkNumResetW);
			this.grpNumItem.Controls.Add(this.chkNumResetM);
			this.grpNumItem.Controls.Add(this.chkNumResetY);
			this.grpNumItem.Controls.Add(this.lblNumReset);
			this.grpNumItem.Controls.Add(this.chkNumMaxResetChk);
			this.grpNumItem.Controls.Add(this.txtNumSkipChar);
			this.grpNumItem.Controls.Add(this.lblNumSkipChar);
			this.grpNumItem.Controls.Add(this.txtNumResetNum);
			this.grpNumItem.Controls.Add(this.lblNumResetNum);
			this.grpNumItem.Controls.Add(this.txtNumMaxNum);
			this.grpNumItem.Controls.Add(this.lblNumMaxNum);
			this.grpNumItem.Controls.Add(this.chkNumProMode);
			this.grpNumItem.Controls.Add(this.txtNumCustumStr);
			this.grpNumItem.Controls.Add(this.lblNumCustumStr);
			this.grpNumItem.Controls.Add(this.chkNumZeroChgSpace);
			this.grpNumItem.Controls.Add(this.chkNumInput10);
			this.grpNumItem.Controls.Add(this.nudNumIdentical);
			this.grpNumItem.Controls.Add(this.lblNumIdentical);
			this.grpNumItem.Controls.Add(this.nudNumAddVal);
			this.grpNumItem.Controls.Add(this.lblNumAddVal);
			this.grpNumItem.Controls.Add(this.nudNumLength);
			this.grpNumItem.Controls.Add(this.lblNumLength);
			this.grpNumItem.Controls.Add(this.chkNumRStartFig);
			this.grpNumItem.Controls.Add(this.nudNumStartFig);
			this.grpNumItem.Controls.Add(this.lblNumStartFig);
			this.grpNumItem.Controls.Add(this.cmbNumPattern);
			this.grpNumItem.Controls.Add(this.lblNumPattern);
			this.grpNumItem.Location = new System.Drawing.Point(305, 36);
			this.grpNumItem.Size = new System.Drawing.Size(375, 370);
			this.grpNumItem.Name = "grpNumItem";
			this.grpNumItem.Text = "選択した連番の設定";
			//
			// lblNumPattern
			//
			this.lblNumPattern.Location = new System.Drawing.Point(10, 24);
			this.lblNumPattern.Size = new System.Drawing.Size(105, 16);
			this.lblNumPattern.Name = "lblNumPattern";
			this.lblNumPattern.Text = "パターン";
			//
			// cmbNumPattern
			//
			this.cmbNumPattern.Items.AddRange(new object[] {
			"数字",
			"英字",
			"英数字",
			"ユーザー設定"});
			this.cmbNumPattern.Location = new System.Drawing.Point(120, 22);
			this.cmbNumPattern.Size = new System.Drawing.Size(140, 20);
			this.cmbNumPattern.Name = "cmbNumPattern";
			this.cmbNumPattern.TabIndex = 116;
			this.cmbNumPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbNumPattern.SelectedIndexChanged += new System.EventHandler(this.NumItem_Changed);
			//
			// lblNumStartFig
			//
			this.lblNumStartFig.Location = new System.Drawing.Point(10, 50);
			this.lblNumStartFig.Size = new System.Drawing.Size(105, 16);
			this.lblNumStartFig.Name = "lblNumStartFig";
			this.lblNumStartFig.Text = "開始桁";
			//
			// nudNumStartFig
			//
			this.nudNumStartFig.Location = new System.Drawing.Point(120, 48);
			this.nudNumStartFig.Size = new System.Drawing.Size(70, 19);
			this.nudNumStartFig.Name = "nudNumStartFig";
			this.nudNumStartFig.TabIndex = 117;
			this.nudNumStartFig.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudNumStartFig.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0});
			this.nudNumStartFig.ValueChanged += new System.EventHandler(this.NumItem_Changed);
			//
			// chkNumRStartFig
			//
			this.chkNumRStartFig.Location = new System.Drawing.Point(200, 50);
			this.chkNumRStartFig.Size = new System.Drawing.Size(170, 18);
			this.chkNumRStartFig.Name = "chkNumRStartFig";
			this.chkNumRStartFig.TabIndex = 118;
			this.chkNumRStartFig.Text = "末尾の文字を連番にする";
			this.chkNumRStartFig.CheckedChanged += new System.EventHandler(this.NumItem_Changed);
			//
			// lblNumLength
			//
			this.lblNumLength.Location = new System.Drawing.Point(10, 76);
			this.lblNumLength.Size = new System.Drawing.Size(105, 16);
			this.lblNumLength.Name = "lblNumLength";
			this.lblNumLength.Text = "桁数";
			//
			// nudNumLength
			//
			this.nudNumLength.Location = new System.Drawing.Point(120, 74);
			this.nudNumLength.Size = new System.Drawing.Size(70, 19);
			this.nudNumLength.Name = "nudNumLength";
			this.nudNumLength.TabIndex = 119;
			this.nudNumLength.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudNumLength.Maximum = new decimal(new int[] {
			15,
			0,
			0,
			0});
			this.nudNumLength.ValueChanged += new System.EventHandler(this.NumItem_Changed);
			//
			// lblNumAddVal
			//
			this.lblNumAddVal.Location = new System.Drawing.Point(10, 102);
			this.lblNumAddVal.Size = new System.Drawing.Size(105, 16);
			this.lblNumAddVal.Name = "lblNumAddVal";
			this.lblNumAddVal.Text = "増減値";
			//
			// nudNumAddVal
			//
			this.nudNumAddVal.Location = new System.Drawing.Point(120, 100);
			this.nudNumAddVal.Size = new System.Drawing.Size(70, 19);
			this.nudNumAddVal.Name = "nudNumAddVal";
			this.nudNumAddVal.TabIndex = 120;
			this.nudNumAddVal.Minimum = new decimal(new int[] {
			999,
			0,
			0,
			-2147483648});
			this.nudNumAddVal.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this.nudNumAddVal.ValueChanged += new System.EventHandler(this.NumItem_Changed);
			//
			// lblNumIdentical
			//
			this.lblNumIdentical.Location = new System.Drawing.Point(10, 128);
			this.lblNumIdentical.Size = new System.Drawing.Size(105, 16);
			this.lblNumIdentical.Name = "lblNumIdentical";
			this.lblNumIdentical.Text = "同一数";
			//
			// nudNumIdentical
			//
			this.nudNumIdentical.Location = new System.Drawing.Point(120, 126);
			this.nudNumIdentical.Size = new System.Drawing.Size(70, 19);
			this.nudNumIdentical.Name = "nudNumIdentical";
			this.nudNumIdentical.TabIndex = 121;
			this.nudNumIdentical.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudNumIdentical.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this.nudNumIdentical.ValueChanged += new System.EventHandler(this.NumItem_Changed);
			//
			// chkNumInput10
			//
			this.chkNumInput10.Location = new System.Drawing.Point(10, 154);
			this.chkNumInput10.Size = new System.Drawing.Size(180, 18);
			this.chkNumInput10.Name = "chkNumInput10";
			this.chkNumInput10.TabIndex = 122;
			this.chkNumInput10.Text = "強制的に 10 進数";
			this.chkNumInput10.CheckedChanged += new System.EventHandler(this.NumItem_Changed);
			//
			// chkNumZeroChgSpace
			//
			this.chkNumZeroChgSpace.Location = new System.Drawing.Point(200, 154);
			this.chkNumZeroChgSpace.Size = new System.Drawing.Size(170, 18);
			this.chkNumZeroChgSpace.Name = "chkNumZeroChgSpace";
			this.chkNumZeroChgSpace.TabIndex = 123;
			this.chkNumZeroChgSpace.Text = "先頭の 0 を空白にする";
			this.chkNumZeroChgSpace.CheckedChanged += new System.EventHandler(this.NumItem_Changed);
			//
			// lblNumCustumStr
			//
			this.lblNumCustumStr.Location = new System.Drawing.Point(10, 180);
			this.lblNumCustumStr.Size = new System.Drawing.Size(105, 16);
			this.lblNumCustumStr.Name = "lblNumCustumStr";
			this.lblNumCustumStr.Text = "ユーザー設定文字";
			//
			// txtNumCustumStr
			//
			this.txtNumCustumStr.Location = new System.Drawing.Point(120, 178);
			this.txtNumCustumStr.Size = new System.Drawing.Size(240, 19);
			this.txtNumCustumStr.Name = "txtNumCustumStr";
			this.txtNumCustumStr.TabIndex = 124;
			this.txtNumCustumStr.TextChanged += new System.EventHandler(this.NumItem_Changed);
			//
			// chkNumProMode
			//
			this.chkNumProMode.Location = new System.Drawing.Point(10, 206);
			this.chkNumProMode.Size = new System.Drawing.Size(300, 18);
			this.chkNumProMode.Name = "chkNumProMode";
			this.chkNumProMode.TabIndex = 125;
			this.chkNumProMode.Text = "高度な設定を使用する";
			this.chkNumProMode.CheckedChanged += new System.EventHandler(this.NumItem_Changed);
			//
			// lblNumMaxNum
			//
			this.lblNumMaxNum.Location = new System.Drawing.Point(10, 232);
			this.lblNumMaxNum.Size = new System.Drawing.Size(105, 16);
			this.lblNumMaxNum.Name = "lblNumMaxNum";
			this.lblNumMaxNum.Text = "最大値";
			//
			// txtNumMaxNum
			//
			this.txtNumMaxNum.Location = new System.Drawing.Point(120, 230);
			this.txtNumMaxNum.Size = new System.Drawing.Size(140, 19);
			this.txtNumMaxNum.Name = "txtNumMaxNum";
			this.txtNumMaxNum.TabIndex = 126;
			this.txtNumMaxNum.TextChanged += new System.EventHandler(this.NumItem_Changed);
			//
			// lblNumResetNum
			//
			this.lblNumResetNum.Location = new System.Drawing.Point(10, 258);
			this.lblNumResetNum.Size = new System.Drawing.Size(105, 16);
			this.lblNumResetNum.Name = "lblNumResetNum";
			this.lblNumResetNum.Text = "リセット値";
			//
			// txtNumResetNum
			//
			this.txtNumResetNum.Location = new System.Drawing.Point(120, 256);
			this.txtNumResetNum.Size = new System.Drawing.Size(140, 19);
			this.txtNumResetNum.Name = "txtNumResetNum";
			this.txtNumResetNum.TabIndex = 127;
			this.txtNumResetNum.TextChanged += new System.EventHandler(this.NumItem_Changed);
			//
			// lblNumSkipChar
			//
			this.lblNumSkipChar.Location = new System.Drawing.Point(10, 284);
			this.lblNumSkipChar.Size = new System.Drawing.Size(105, 16);
			this.lblNumSkipChar.Name = "lblNumSkipChar";
			this.lblNumSkipChar.Text = "除外文字";
			//
			// txtNumSkipChar
			//
			this.txtNumSkipChar.Location = new System.Drawing.Point(120, 282);
			this.txtNumSkipChar.Size = new System.Drawing.Size(140, 19);
			this.txtNumSkipChar.Name = "txtNumSkipChar";
			this.txtNumSkipChar.TabIndex = 128;
			this.txtNumSkipChar.TextChanged += new System.EventHandler(this.NumItem_Changed);
			//
			// chkNumMaxResetChk
			//
			this.chkNumMaxResetChk.Location = new System.Drawing.Point(10, 310);
			this.chkNumMaxResetChk.Size = new System.Drawing.Size(300, 18);
			this.chkNumMaxResetChk.Name = "chkNumMaxResetChk";
			this.chkNumMaxResetChk.TabIndex = 129;
			this.chkNumMaxResetChk.Text = "最大値を超える印刷を確認する";
			this.chkNumMaxResetChk.CheckedChanged += new System.EventHandler(this.NumItem_Changed);
			//
			// lblNumReset
			//
			this.lblNumReset.Location = new System.Drawing.Point(10, 338);
			this.lblNumReset.Size = new System.Drawing.Size(105, 16);
			this.lblNumReset.Name = "lblNumReset";
			this.lblNumReset.Text = "日付でリセット";
			//
			// chkNumResetY
			//
			this.chkNumResetY.Location = new System.Drawing.Point(120, 336);
			this.chkNumResetY.Size = new System.Drawing.Size(55, 18);
			this.chkNumResetY.Name = "chkNumResetY";
			this.chkNumResetY.TabIndex = 130;
			this.chkNumResetY.Text = "年";
			this.chkNumResetY.CheckedChanged += new System.EventHandler(this.NumItem_Changed);
			//
			// chkNumResetM
			//
			this.chkNumResetM.Location = new System.Drawing.Point(180, 336);
			this.chkNumResetM.Size = new System.Drawing.Size(55, 18);
			this.chkNumResetM.Name = "chkNumResetM";
			this.chkNumResetM.TabIndex = 131;
			this.chkNumResetM.Text = "月";
			this.chkNumResetM.CheckedChanged += new System.EventHandler(this.NumItem_Changed);
			//
			// chkNumResetW
			//
			this.chkNumResetW.Location = new System.Drawing.Point(240, 336);
			this.chkNumResetW.Size = new System.Drawing.Size(55, 18);
			this.chkNumResetW.Name = "chkNumResetW";
			this.chkNumResetW.TabIndex = 132;
			this.chkNumResetW.Text = "週";
			this.chkNumResetW.CheckedChanged += new System.EventHandler(this.NumItem_Changed);
			//
			// chkNumResetD
			//
			this.chkNumResetD.Location = new System.Drawing.Point(300, 336);
			this.chkNumResetD.Size = new System.Drawing.Size(55, 18);
			this.chkNumResetD.Name = "chkNumResetD";
			this.chkNumResetD.TabIndex = 133;
			this.chkNumResetD.Text = "日";
			this.chkNumResetD.CheckedChanged += new System.EventHandler(this.NumItem_Changed);
			//
			// lstDate
			//
			this.lstDate.Location = new System.Drawing.Point(10, 12);
			this.lstDate.Size = new System.Drawing.Size(200, 256);
			this.lstDate.Name = "lstDate";
			this.lstDate.TabIndex = 134;
			this.lstDate.ItemHeight = 12;
			this.lstDate.SelectedIndexChanged += new System.EventHandler(this.lstDate_SelectedIndexChanged);
			//
			// btnDateAdd
			//
			this.btnDateAdd.Location = new System.Drawing.Point(220, 12);
			this.btnDateAdd.Size = new System.Drawing.Size(75, 23);
			this.btnDateAdd.Name = "btnDateAdd";
			this.btnDateAdd.TabIndex = 135;
			this.btnDateAdd.Text = "追加";
			this.btnDateAdd.Click += new System.EventHandler(this.btnDateAdd_Click);
			//
			// btnDateDel
			//
			this.btnDateDel.Location = new System.Drawing.Point(220, 40);
			this.btnDateDel.Size = new System.Drawing.Size(75, 23);
			this.btnDateDel.Name = "btnDateDel";
			this.btnDateDel.TabIndex = 136;
			this.btnDateDel.Text = "削除";
			this.btnDateDel.Click += new System.EventHandler(this.btnDateDel_Click);
			//
			// btnDateUp
			//
			this.btnDateUp.Location = new System.Drawing.Point(220, 68);
			this.btnDateUp.Size = new System.Drawing.Size(75, 23);
			this.btnDateUp.Name = "btnDateUp";
			this.btnDateUp.TabIndex = 137;
			this.btnDateUp.Text = "上へ";
			this.btnDateUp.Click += new System.EventHandler(this.btnDateUp_Click);
			//
			// btnDateDown
			//
			this.btnDateDown.Location = new System.Drawing.Point(220, 96);
			this.btnDateDown.Size = new System.Drawing.Size(75, 23);
			this.btnDateDown.Name = "btnDateDown";
			this.btnDateDown.TabIndex = 138;
			this.btnDateDown.Text = "下へ";
			this.btnDateDown.Click += new System.EventHandler(this.btnDateDown_Click);
			//
			// grpDateItem
			//
			this.grpDateItem.Controls.Add(this.txtDateText);
			this.grpDateItem.Controls.Add(this.lblDateText);
			this.grpDateItem.Controls.Add(this.cmbDateType);
			this.grpDateItem.Controls.Add(this.lblDateType);
			this.grpDateItem.Location = new System.Drawing.Point(305, 8);
			this.grpDateItem.Size = new System.Drawing.Size(375, 84);
			this.grpDateItem.Name = "grpDateItem";
			this.grpDateItem.Text = "選択した項目";
			//
			// lblDateType
			//
			this.lblDateType.Location = new System.Drawing.Point(10, 24);
			this.lblDateType.Size = new System.Drawing.Size(80, 16);
			this.lblDateType.Name = "lblDateType";
			this.lblDateType.Text = "種類";
			//
			// cmbDateType
			//
			this.cmbDateType.Items.AddRange(new object[] {
			"年 (下1桁)",
			"年 (2桁)",
			"年 (4桁)",
			"月",
			"月 (2桁)",
			"月 (英語)",
			"月 (ユーザー設定)",
			"日",
			"日 (2桁)",
			"日 (ユーザー設定)",
			"時 (12時間)",
			"時 (12時間・2桁)",
			"AM / PM",
			"時 (24時間)",
			"時 (24時間・2桁)",
			"分",
			"分 (2桁)",
			"文字",
			"週 (月内 1～6)",
			"週 (年内 1～53)",
			"週 (ISO 1～53)",
			"週 (年内 01～53)",
			"週 (ISO 01～53)",
			"曜日",
			"曜日 (英語)",
			"曜日 (ユーザー設定)",
			"月 (英語 3文字)",
			"秒",
			"秒 (2桁)"});
			this.cmbDateType.Location = new System.Drawing.Point(100, 22);
			this.cmbDateType.Size = new System.Drawing.Size(260, 20);
			this.cmbDateType.Name = "cmbDateType";
			this.cmbDateType.TabIndex = 139;
			this.cmbDateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDateType.SelectedIndexChanged += new System.EventHandler(this.DateItem_Changed);
			//
			// lblDateText
			//
			this.lblDateText.Location = new System.Drawing.Point(10, 52);
			this.lblDateText.Size = new System.Drawing.Size(80, 16);
			this.lblDateText.Name = "lblDateText";
			this.lblDateText.Text = "文字";
			//
			// txtDateText
			//
			this.txtDateText.Location = new System.Drawing.Point(100, 50);
			this.txtDateText.Size = new System.Drawing.Size(260, 19);
			this.txtDateText.Name = "txtDateText";
			this.txtDateText.TabIndex = 140;
			this.txtDateText.TextChanged += new System.EventHandler(this.DateItem_Changed);
			//
			// grpDateTable
			//
			this.grpDateTable.Controls.Add(this.txtDateTable_DAY);
			this.grpDateTable.Controls.Add(this.lblDateTable_DAY);
			this.grpDateTable.Controls.Add(this.txtDateTable_D);
			this.grpDateTable.Controls.Add(this.lblDateTable_D);
			this.grpDateTable.Controls.Add(this.txtDateTable_M);
			this.grpDateTable.Controls.Add(this.lblDateTable_M);
			this.grpDateTable.Location = new System.Drawing.Point(305, 100);
			this.grpDateTable.Size = new System.Drawing.Size(375, 110);
			this.grpDateTable.Name = "grpDateTable";
			this.grpDateTable.Text = "ユーザー設定の表記（カンマ区切り）";
			//
			// lblDateTable_M
			//
			this.lblDateTable_M.Location = new System.Drawing.Point(10, 24);
			this.lblDateTable_M.Size = new System.Drawing.Size(85, 16);
			this.lblDateTable_M.Name = "lblDateTable_M";
			this.lblDateTable_M.Text = "月 (12 個)";
			//
			// txtDateTable_M
			//
			this.txtDateTable_M.Location = new System.Drawing.Point(100, 22);
			this.txtDateTable_M.Size = new System.Drawing.Size(260, 19);
			this.txtDateTable_M.Name = "txtDateTable_M";
			this.txtDateTable_M.TabIndex = 141;
			this.txtDateTable_M.TextChanged += new System.EventHandler(this.DateTable_Changed);
			//
			// lblDateTable_D
			//
			this.lblDateTable_D.Location = new System.Drawing.Point(10, 50);
			this.lblDateTable_D.Size = new System.Drawing.Size(85, 16);
			this.lblDateTable_D.Name = "lblDateTable_D";
			this.lblDateTable_D.Text = "日 (31 個)";
			//
			// txtDateTable_D
			//
			this.txtDateTable_D.Location = new System.Drawing.Point(100, 48);
			this.txtDateTable_D.Size = new System.Drawing.Size(260, 19);
			this.txtDateTable_D.Name = "txtDateTable_D";
			this.txtDateTable_D.TabIndex = 142;
			this.txtDateTable_D.TextChanged += new System.EventHandler(this.DateTable_Changed);
			//
			// lblDateTable_DAY
			//
			this.lblDateTable_DAY.Location = new System.Drawing.Point(10, 76);
			this.lblDateTable_DAY.Size = new System.Drawing.Size(85, 16);
			this.lblDateTable_DAY.Name = "lblDateTable_DAY";
			this.lblDateTable_DAY.Text = "曜日 (7 個)";
			//
			// txtDateTable_DAY
			//
			this.txtDateTable_DAY.Location = new System.Drawing.Point(100, 74);
			this.txtDateTable_DAY.Size = new System.Drawing.Size(260, 19);
			this.txtDateTable_DAY.Name = "txtDateTable_DAY";
			this.txtDateTable_DAY.TabIndex = 143;
			this.txtDateTable_DAY.TextChanged += new System.EventHandler(this.DateTable_Changed);
			//
			// lblDateSample
			//
			this.lblDateSample.Location = new System.Drawing.Point(305, 222);
			this.lblDateSample.Size = new System.Drawing.Size(80, 16);
			this.lblDateSample.Name = "lblDateSample";
			this.lblDateSample.Text = "表示例";
			//
			// lblDateSampleData
			//
			this.lblDateSampleData.Location = new System.Drawing.Point(390, 222);
			this.lblDateSampleData.Size = new System.Drawing.Size(290, 16);
			this.lblDateSampleData.Name = "lblDateSampleData";
			this.lblDateSampleData.Text = "";
			//
			// lblLinkSel
			//
			this.lblLinkSel.Location = new System.Drawing.Point(10, 14);
			this.lblLinkSel.Size = new System.Drawing.Size(115, 16);
			this.lblLinkSel.Name = "lblLinkSel";
			this.lblLinkSel.Text = "リンク元パーツ";
			//
			// cmbLinkName
			//
			this.cmbLinkName.Location = new System.Drawing.Point(130, 12);
			this.cmbLinkName.Size = new System.Drawing.Size(200, 20);
			this.cmbLinkName.Name = "cmbLinkName";
			this.cmbLinkName.TabIndex = 144;
			this.cmbLinkName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			//
			// btnLinkAdd
			//
			this.btnLinkAdd.Location = new System.Drawing.Point(340, 11);
			this.btnLinkAdd.Size = new System.Drawing.Size(75, 23);
			this.btnLinkAdd.Name = "btnLinkAdd";
			this.btnLinkAdd.TabIndex = 145;
			this.btnLinkAdd.Text = "追加";
			this.btnLinkAdd.Click += new System.EventHandler(this.btnLinkAdd_Click);
			//
			// lstLink
			//
			this.lstLink.Location = new System.Drawing.Point(10, 40);
			this.lstLink.Size = new System.Drawing.Size(320, 304);
			this.lstLink.Name = "lstLink";
			this.lstLink.TabIndex = 146;
			this.lstLink.ItemHeight = 12;
			this.lstLink.SelectedIndexChanged += new System.EventHandler(this.lstLink_SelectedIndexChanged);
			//
			// btnLinkUp
			//
			this.btnLinkUp.Location = new System.Drawing.Point(340, 40);
			this.btnLinkUp.Size = new System.Drawing.Size(75, 23);
			this.btnLinkUp.Name = "btnLinkUp";
			this.btnLinkUp.TabIndex = 147;
			this.btnLinkUp.Text = "上へ";
			this.btnLinkUp.Click += new System.EventHandler(this.btnLinkUp_Click);
			//
			// btnLinkDown
			//
			this.btnLinkDown.Location = new System.Drawing.Point(340, 68);
			this.btnLinkDown.Size = new System.Drawing.Size(75, 23);
			this.btnLinkDown.Name = "btnLinkDown";
			this.btnLinkDown.TabIndex = 148;
			this.btnLinkDown.Text = "下へ";
			this.btnLinkDown.Click += new System.EventHandler(this.btnLinkDown_Click);
			//
			// btnLinkDel
			//
			this.btnLinkDel.Location = new System.Drawing.Point(340, 96);
			this.btnLinkDel.Size = new System.Drawing.Size(75, 23);
			this.btnLinkDel.Name = "btnLinkDel";
			this.btnLinkDel.TabIndex = 149;
			this.btnLinkDel.Text = "削除";
			this.btnLinkDel.Click += new System.EventHandler(this.btnLinkDel_Click);
			//
			// grpLinkItem
			//
			this.grpLinkItem.Controls.Add(this.chkLinkNoChgAscii);
			this.grpLinkItem.Controls.Add(this.chkLinkChgCtrlText);
			this.grpLinkItem.Controls.Add(this.chkLinkProMode);
			this.grpLinkItem.Controls.Add(this.chkLinkChg10Sys);
			this.grpLinkItem.Controls.Add(this.chkLinkStartStopCopy);
			this.grpLinkItem.Controls.Add(this.cmbLinkChkDjCopy);
			this.grpLinkItem.Controls.Add(this.lblLinkChkDjCopy);
			this.grpLinkItem.Controls.Add(this.chkLinkUseCd);
			this.grpLinkItem.Controls.Add(this.nudLinkLength);
			this.grpLinkItem.Controls.Add(this.lblLinkLength);
			this.grpLinkItem.Controls.Add(this.nudLinkStartFig);
			this.grpLinkItem.Controls.Add(this.lblLinkStartFig);
			this.grpLinkItem.Controls.Add(this.chkLinkRange);
			this.grpLinkItem.Location = new System.Drawing.Point(425, 8);
			this.grpLinkItem.Size = new System.Drawing.Size(255, 290);
			this.grpLinkItem.Name = "grpLinkItem";
			this.grpLinkItem.Text = "選択したリンクの設定";
			//
			// chkLinkRange
			//
			this.chkLinkRange.Location = new System.Drawing.Point(10, 20);
			this.chkLinkRange.Size = new System.Drawing.Size(230, 18);
			this.chkLinkRange.Name = "chkLinkRange";
			this.chkLinkRange.TabIndex = 150;
			this.chkLinkRange.Text = "範囲を指定する";
			this.chkLinkRange.CheckedChanged += new System.EventHandler(this.LinkItem_Changed);
			//
			// lblLinkStartFig
			//
			this.lblLinkStartFig.Location = new System.Drawing.Point(10, 48);
			this.lblLinkStartFig.Size = new System.Drawing.Size(95, 16);
			this.lblLinkStartFig.Name = "lblLinkStartFig";
			this.lblLinkStartFig.Text = "開始桁";
			//
			// nudLinkStartFig
			//
			this.nudLinkStartFig.Location = new System.Drawing.Point(110, 46);
			this.nudLinkStartFig.Size = new System.Drawing.Size(70, 19);
			this.nudLinkStartFig.Name = "nudLinkStartFig";
			this.nudLinkStartFig.TabIndex = 151;
			this.nudLinkStartFig.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudLinkStartFig.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this.nudLinkStartFig.ValueChanged += new System.EventHandler(this.LinkItem_Changed);
			//
			// lblLinkLength
			//
			this.lblLinkLength.Location = new System.Drawing.Point(10, 74);
			this.lblLinkLength.Size = new System.Drawing.Size(95, 16);
			this.lblLinkLength.Name = "lblLinkLength";
			this.lblLinkLength.Text = "桁数";
			//
			// nudLinkLength
			//
			this.nudLinkLength.Location = new System.Drawing.Point(110, 72);
			this.nudLinkLength.Size = new System.Drawing.Size(70, 19);
			this.nudLinkLength.Name = "nudLinkLength";
			this.nudLinkLength.TabIndex = 152;
			this.nudLinkLength.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudLinkLength.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this.nudLinkLength.ValueChanged += new System.EventHandler(this.LinkItem_Changed);
			//
			// chkLinkUseCd
			//
			this.chkLinkUseCd.Location = new System.Drawing.Point(10, 100);
			this.chkLinkUseCd.Size = new System.Drawing.Size(230, 18);
			this.chkLinkUseCd.Name = "chkLinkUseCd";
			this.chkLinkUseCd.TabIndex = 153;
			this.chkLinkUseCd.Text = "チェックデジットを付ける";
			this.chkLinkUseCd.CheckedChanged += new System.EventHandler(this.LinkItem_Changed);
			//
			// lblLinkChkDjCopy
			//
			this.lblLinkChkDjCopy.Location = new System.Drawing.Point(10, 128);
			this.lblLinkChkDjCopy.Size = new System.Drawing.Size(95, 16);
			this.lblLinkChkDjCopy.Name = "lblLinkChkDjCopy";
			this.lblLinkChkDjCopy.Text = "CD の扱い";
			//
			// cmbLinkChkDjCopy
			//
			this.cmbLinkChkDjCopy.Items.AddRange(new object[] {
			"CD を含む",
			"CD のみ"});
			this.cmbLinkChkDjCopy.Location = new System.Drawing.Point(110, 126);
			this.cmbLinkChkDjCopy.Size = new System.Drawing.Size(130, 20);
			this.cmbLinkChkDjCopy.Name = "cmbLinkChkDjCopy";
			this.cmbLinkChkDjCopy.TabIndex = 154;
			this.cmbLinkChkDjCopy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLinkChkDjCopy.SelectedIndexChanged += new System.EventHandler(this.LinkItem_Changed);
			//
			// chkLinkStartStopCopy
			//
			this.chkLinkStartStopCopy.Location = new System.Drawing.Point(10, 154);
			this.chkLinkStartStopCopy.Size = new System.Drawing.Size(230, 18);
			this.chkLinkStartStopCopy.Name = "chkLinkStartStopCopy";
			this.chkLinkStartStopCopy.TabIndex = 155;
			this.chkLinkStartStopCopy.Text = "スタート / ストップ文字もコピー";
			this.chkLinkStartStopCopy.CheckedChanged += new System.EventHandler(this.LinkItem_Changed);
			//
			// chkLinkChg10Sys
			//
			this.chkLinkChg10Sys.Location = new System.Drawing.Point(10, 176);
			this.chkLinkChg10Sys.Size = new System.Drawing.Size(230, 18);
			this.chkLinkChg10Sys.Name = "chkLinkChg10Sys";
			this.chkLinkChg10Sys.TabIndex = 156;
			this.chkLinkChg10Sys.Text = "10 進数以外の連番";
			this.chkLinkChg10Sys.CheckedChanged += new System.EventHandler(this.LinkItem_Changed);
			//
			// chkLinkProMode
			//
			this.chkLinkProMode.Location = new System.Drawing.Point(10, 198);
			this.chkLinkProMode.Size = new System.Drawing.Size(230, 18);
			this.chkLinkProMode.Name = "chkLinkProMode";
			this.chkLinkProMode.TabIndex = 157;
			this.chkLinkProMode.Text = "高度な設定を使用する";
			this.chkLinkProMode.CheckedChanged += new System.EventHandler(this.LinkItem_Changed);
			//
			// chkLinkChgCtrlText
			//
			this.chkLinkChgCtrlText.Location = new System.Drawing.Point(10, 220);
			this.chkLinkChgCtrlText.Size = new System.Drawing.Size(230, 18);
			this.chkLinkChgCtrlText.Name = "chkLinkChgCtrlText";
			this.chkLinkChgCtrlText.TabIndex = 158;
			this.chkLinkChgCtrlText.Text = "制御文字に変換する";
			this.chkLinkChgCtrlText.CheckedChanged += new System.EventHandler(this.LinkItem_Changed);
			//
			// chkLinkNoChgAscii
			//
			this.chkLinkNoChgAscii.Location = new System.Drawing.Point(10, 242);
			this.chkLinkNoChgAscii.Size = new System.Drawing.Size(230, 18);
			this.chkLinkNoChgAscii.Name = "chkLinkNoChgAscii";
			this.chkLinkNoChgAscii.TabIndex = 159;
			this.chkLinkNoChgAscii.Text = "半角変換をしない";
			this.chkLinkNoChgAscii.CheckedChanged += new System.EventHandler(this.LinkItem_Changed);
			//
			// chkLinkSrc
			//
			this.chkLinkSrc.Location = new System.Drawing.Point(10, 12);
			this.chkLinkSrc.Size = new System.Drawing.Size(300, 18);
			this.chkLinkSrc.Name = "chkLinkSrc";
			this.chkLinkSrc.TabIndex = 160;
			this.chkLinkSrc.Text = "このパーツをリンク元にする";
			//
			// chkUseLinkName
			//
			this.chkUseLinkName.Location = new System.Drawing.Point(10, 38);
			this.chkUseLinkName.Size = new System.Drawing.Size(150, 18);
			this.chkUseLinkName.Name = "chkUseLinkName";
			this.chkUseLinkName.TabIndex = 161;
			this.chkUseLinkName.Text = "リンク名を使用する";
			//
			// txtLinkName
			//
			this.txtLinkName.Location = new System.Drawing.Point(170, 36);
			this.txtLinkName.Size = new System.Drawing.Size(200, 19);
			this.txtLinkName.Name = "txtLinkName";
			this.txtLinkName.TabIndex = 162;
			//
			// chkLinkDelTextUse
			//
			this.chkLinkDelTextUse.Location = new System.Drawing.Point(10, 64);
			this.chkLinkDelTextUse.Size = new System.Drawing.Size(300, 18);
			this.chkLinkDelTextUse.Name = "chkLinkDelTextUse";
			this.chkLinkDelTextUse.TabIndex = 163;
			this.chkLinkDelTextUse.Text = "リンク先で文字を削除する";
			//
			// chkLinkDelText_K
			//
			this.chkLinkDelText_K.Location = new System.Drawing.Point(30, 86);
			this.chkLinkDelText_K.Size = new System.Drawing.Size(250, 18);
			this.chkLinkDelText_K.Name = "chkLinkDelText_K";
			this.chkLinkDelText_K.TabIndex = 164;
			this.chkLinkDelText_K.Text = "( ) を削除";
			//
			// chkLinkDelText_H
			//
			this.chkLinkDelText_H.Location = new System.Drawing.Point(30, 108);
			this.chkLinkDelText_H.Size = new System.Drawing.Size(250, 18);
			this.chkLinkDelText_H.Name = "chkLinkDelText_H";
			this.chkLinkDelText_H.TabIndex = 165;
			this.chkLinkDelText_H.Text = "- を削除";
			//
			// chkLinkDelText_S
			//
			this.chkLinkDelText_S.Location = new System.Drawing.Point(30, 130);
			this.chkLinkDelText_S.Size = new System.Drawing.Size(250, 18);
			this.chkLinkDelText_S.Name = "chkLinkDelText_S";
			this.chkLinkDelText_S.TabIndex = 166;
			this.chkLinkDelText_S.Text = "空白を削除";
			//
			// grpLinkParts
			//
			this.grpLinkParts.Controls.Add(this.chkEanChkDejit);
			this.grpLinkParts.Controls.Add(this.chkEanKahenFlg);
			this.grpLinkParts.Controls.Add(this.nudEanLength);
			this.grpLinkParts.Controls.Add(this.lblEanLength);
			this.grpLinkParts.Controls.Add(this.txtEanInputType);
			this.grpLinkParts.Controls.Add(this.lblEanInputType);
			this.grpLinkParts.Controls.Add(this.txtEanAI);
			this.grpLinkParts.Controls.Add(this.lblEanAI);
			this.grpLinkParts.Controls.Add(this.chkEanAssistUse);
			this.grpLinkParts.Controls.Add(this.txtLinkStopCode);
			this.grpLinkParts.Controls.Add(this.txtLinkStartCode);
			this.grpLinkParts.Controls.Add(this.lblLinkStartStop);
			this.grpLinkParts.Controls.Add(this.chkUseStartStop);
			this.grpLinkParts.Location = new System.Drawing.Point(10, 160);
			this.grpLinkParts.Size = new System.Drawing.Size(670, 190);
			this.grpLinkParts.Name = "grpLinkParts";
			this.grpLinkParts.Text = "リンクパーツ";
			//
			// chkUseStartStop
			//
			this.chkUseStartStop.Location = new System.Drawing.Point(10, 20);
			this.chkUseStartStop.Size = new System.Drawing.Size(300, 18);
			this.chkUseStartStop.Name = "chkUseStartStop";
			this.chkUseStartStop.TabIndex = 167;
			this.chkUseStartStop.Text = "スタート / ストップ文字を使用する";
			//
			// lblLinkStartStop
			//
			this.lblLinkStartStop.Location = new System.Drawing.Point(10, 48);
			this.lblLinkStartStop.Size = new System.Drawing.Size(145, 16);
			this.lblLinkStartStop.Name = "lblLinkStartStop";
			this.lblLinkStartStop.Text = "スタート / ストップ文字";
			//
			// txtLinkStartCode
			//
			this.txtLinkStartCode.Location = new System.Drawing.Point(160, 46);
			this.txtLinkStartCode.Size = new System.Drawing.Size(60, 19);
			this.txtLinkStartCode.Name = "txtLinkStartCode";
			this.txtLinkStartCode.TabIndex = 168;
			//
			// txtLinkStopCode
			//
			this.txtLinkStopCode.Location = new System.Drawing.Point(225, 46);
			this.txtLinkStopCode.Size = new System.Drawing.Size(60, 19);
			this.txtLinkStopCode.Name = "txtLinkStopCode";
			this.txtLinkStopCode.TabIndex = 169;
			//
			// chkEanAssistUse
			//
			this.chkEanAssistUse.Location = new System.Drawing.Point(10, 74);
			this.chkEanAssistUse.Size = new System.Drawing.Size(300, 18);
			this.chkEanAssistUse.Name = "chkEanAssistUse";
			this.chkEanAssistUse.TabIndex = 170;
			this.chkEanAssistUse.Text = "EAN128 入力補助を使用する";
			//
			// lblEanAI
			//
			this.lblEanAI.Location = new System.Drawing.Point(10, 102);
			this.lblEanAI.Size = new System.Drawing.Size(145, 16);
			this.lblEanAI.Name = "lblEanAI";
			this.lblEanAI.Text = "AI";
			//
			// txtEanAI
			//
			this.txtEanAI.Location = new System.Drawing.Point(160, 100);
			this.txtEanAI.Size = new System.Drawing.Size(120, 19);
			this.txtEanAI.Name = "txtEanAI";
			this.txtEanAI.TabIndex = 171;
			//
			// lblEanInputType
			//
			this.lblEanInputType.Location = new System.Drawing.Point(10, 128);
			this.lblEanInputType.Size = new System.Drawing.Size(145, 16);
			this.lblEanInputType.Name = "lblEanInputType";
			this.lblEanInputType.Text = "入力タイプ";
			//
			// txtEanInputType
			//
			this.txtEanInputType.Location = new System.Drawing.Point(160, 126);
			this.txtEanInputType.Size = new System.Drawing.Size(120, 19);
			this.txtEanInputType.Name = "txtEanInputType";
			this.txtEanInputType.TabIndex = 172;
			//
			// lblEanLength
			//
			this.lblEanLength.Location = new System.Drawing.Point(10, 154);
			this.lblEanLength.Size = new System.Drawing.Size(145, 16);
			this.lblEanLength.Name = "lblEanLength";
			this.lblEanLength.Text = "桁数";
			//
			// nudEanLength
			//
			this.nudEanLength.Location = new System.Drawing.Point(160, 152);
			this.nudEanLength.Size = new System.Drawing.Size(70, 19);
			this.nudEanLength.Name = "nudEanLength";
			this.nudEanLength.TabIndex = 173;
			this.nudEanLength.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudEanLength.Maximum = new decimal(new int[] {
			100,
			0,
			0,
			0});
			//
			// chkEanKahenFlg
			//
			this.chkEanKahenFlg.Location = new System.Drawing.Point(340, 20);
			this.chkEanKahenFlg.Size = new System.Drawing.Size(300, 18);
			this.chkEanKahenFlg.Name = "chkEanKahenFlg";
			this.chkEanKahenFlg.TabIndex = 174;
			this.chkEanKahenFlg.Text = "可変長";
			//
			// chkEanChkDejit
			//
			this.chkEanChkDejit.Location = new System.Drawing.Point(340, 42);
			this.chkEanChkDejit.Size = new System.Drawing.Size(300, 18);
			this.chkEanChkDejit.Name = "chkEanChkDejit";
			this.chkEanChkDejit.TabIndex = 175;
			this.chkEanChkDejit.Text = "チェックデジット";
			//
			// grpChkdejit
			//
			this.grpChkdejit.Controls.Add(this.cmbChkdejitType);
			this.grpChkdejit.Controls.Add(this.lblChkdejitType);
			this.grpChkdejit.Controls.Add(this.chkChkdejitUse);
			this.grpChkdejit.Location = new System.Drawing.Point(10, 8);
			this.grpChkdejit.Size = new System.Drawing.Size(330, 80);
			this.grpChkdejit.Name = "grpChkdejit";
			this.grpChkdejit.Text = "チェックデジット";
			//
			// chkChkdejitUse
			//
			this.chkChkdejitUse.Location = new System.Drawing.Point(10, 20);
			this.chkChkdejitUse.Size = new System.Drawing.Size(300, 18);
			this.chkChkdejitUse.Name = "chkChkdejitUse";
			this.chkChkdejitUse.TabIndex = 176;
			this.chkChkdejitUse.Text = "チェックデジットを付ける";
			//
			// lblChkdejitType
			//
			this.lblChkdejitType.Location = new System.Drawing.Point(10, 50);
			this.lblChkdejitType.Size = new System.Drawing.Size(85, 16);
			this.lblChkdejitType.Name = "lblChkdejitType";
			this.lblChkdejitType.Text = "計算方法";
			//
			// cmbChkdejitType
			//
			this.cmbChkdejitType.Location = new System.Drawing.Point(100, 48);
			this.cmbChkdejitType.Size = new System.Drawing.Size(200, 20);
			this.cmbChkdejitType.Name = "cmbChkdejitType";
			this.cmbChkdejitType.TabIndex = 177;
			this.cmbChkdejitType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			//
			// grpInputChk
			//
			this.grpInputChk.Controls.Add(this.cmbInsertTextSelect);
			this.grpInputChk.Controls.Add(this.txtInsertText);
			this.grpInputChk.Controls.Add(this.chkUseInsertText);
			this.grpInputChk.Controls.Add(this.txtInputChktext);
			this.grpInputChk.Controls.Add(this.lblInputChktext);
			this.grpInputChk.Controls.Add(this.chkInputChk_Err);
			this.grpInputChk.Controls.Add(this.chkInputChk_Zenkaku);
			this.grpInputChk.Controls.Add(this.chkInputChk_Other);
			this.grpInputChk.Controls.Add(this.chkInputChk_Kigou);
			this.grpInputChk.Controls.Add(this.chkInputChk_Space);
			this.grpInputChk.Controls.Add(this.chkInputChk_AlphaS);
			this.grpInputChk.Controls.Add(this.chkInputChk_AlphaL);
			this.grpInputChk.Controls.Add(this.chkInputChk_Num);
			this.grpInputChk.Controls.Add(this.lblInputChk);
			this.grpInputChk.Controls.Add(this.chkChkLenFix);
			this.grpInputChk.Controls.Add(this.nudDataInputLen);
			this.grpInputChk.Controls.Add(this.chkDataLenChkUse);
			this.grpInputChk.Controls.Add(this.chkDataChk);
			this.grpInputChk.Location = new System.Drawing.Point(10, 96);
			this.grpInputChk.Size = new System.Drawing.Size(670, 210);
			this.grpInputChk.Name = "grpInputChk";
			this.grpInputChk.Text = "入力チェック";
			//
			// chkDataChk
			//
			this.chkDataChk.Location = new System.Drawing.Point(10, 20);
			this.chkDataChk.Size = new System.Drawing.Size(300, 18);
			this.chkDataChk.Name = "chkDataChk";
			this.chkDataChk.TabIndex = 178;
			this.chkDataChk.Text = "入力データをチェックする";
			//
			// chkDataLenChkUse
			//
			this.chkDataLenChkUse.Location = new System.Drawing.Point(10, 44);
			this.chkDataLenChkUse.Size = new System.Drawing.Size(150, 18);
			this.chkDataLenChkUse.Name = "chkDataLenChkUse";
			this.chkDataLenChkUse.TabIndex = 179;
			this.chkDataLenChkUse.Text = "桁数をチェックする";
			//
			// nudDataInputLen
			//
			this.nudDataInputLen.Location = new System.Drawing.Point(170, 42);
			this.nudDataInputLen.Size = new System.Drawing.Size(80, 19);
			this.nudDataInputLen.Name = "nudDataInputLen";
			this.nudDataInputLen.TabIndex = 180;
			this.nudDataInputLen.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudDataInputLen.Maximum = new decimal(new int[] {
			9999,
			0,
			0,
			0});
			//
			// chkChkLenFix
			//
			this.chkChkLenFix.Location = new System.Drawing.Point(260, 44);
			this.chkChkLenFix.Size = new System.Drawing.Size(100, 18);
			this.chkChkLenFix.Name = "chkChkLenFix";
			this.chkChkLenFix.TabIndex = 181;
			this.chkChkLenFix.Text = "固定長";
			//
			// lblInputChk
			//
			this.lblInputChk.Location = new System.Drawing.Point(10, 72);
			this.lblInputChk.Size = new System.Drawing.Size(150, 16);
			this.lblInputChk.Name = "lblInputChk";
			this.lblInputChk.Text = "使用できる文字";
			//
			// chkInputChk_Num
			//
			this.chkInputChk_Num.Location = new System.Drawing.Point(20, 94);
			this.chkInputChk_Num.Size = new System.Drawing.Size(120, 18);
			this.chkInputChk_Num.Name = "chkInputChk_Num";
			this.chkInputChk_Num.TabIndex = 182;
			this.chkInputChk_Num.Text = "数字";
			//
			// chkInputChk_AlphaL
			//
			this.chkInputChk_AlphaL.Location = new System.Drawing.Point(150, 94);
			this.chkInputChk_AlphaL.Size = new System.Drawing.Size(120, 18);
			this.chkInputChk_AlphaL.Name = "chkInputChk_AlphaL";
			this.chkInputChk_AlphaL.TabIndex = 183;
			this.chkInputChk_AlphaL.Text = "英大文字";
			//
			// chkInputChk_AlphaS
			//
			this.chkInputChk_AlphaS.Location = new System.Drawing.Point(280, 94);
			this.chkInputChk_AlphaS.Size = new System.Drawing.Size(120, 18);
			this.chkInputChk_AlphaS.Name = "chkInputChk_AlphaS";
			this.chkInputChk_AlphaS.TabIndex = 184;
			this.chkInputChk_AlphaS.Text = "英小文字";
			//
			// chkInputChk_Space
			//
			this.chkInputChk_Space.Location = new System.Drawing.Point(410, 94);
			this.chkInputChk_Space.Size = new System.Drawing.Size(120, 18);
			this.chkInputChk_Space.Name = "chkInputChk_Space";
			this.chkInputChk_Space.TabIndex = 185;
			this.chkInputChk_Space.Text = "空白";
			//
			// chkInputChk_Kigou
			//
			this.chkInputChk_Kigou.Location = new System.Drawing.Point(20, 116);
			this.chkInputChk_Kigou.Size = new System.Drawing.Size(120, 18);
			this.chkInputChk_Kigou.Name = "chkInputChk_Kigou";
			this.chkInputChk_Kigou.TabIndex = 186;
			this.chkInputChk_Kigou.Text = "記号";
			//
			// chkInputChk_Other
			//
			this.chkInputChk_Other.Location = new System.Drawing.Point(150, 116);
			this.chkInputChk_Other.Size = new System.Drawing.Size(120, 18);
			this.chkInputChk_Other.Name = "chkInputChk_Other";
			this.chkInputChk_Other.TabIndex = 187;
			this.chkInputChk_Other.Text = "その他の文字";
			//
			// chkInputChk_Zenkaku
			//
			this.chkInputChk_Zenkaku.Location = new System.Drawing.Point(280, 116);
			this.chkInputChk_Zenkaku.Size = new System.Drawing.Size(120, 18);
			this.chkInputChk_Zenkaku.Name = "chkInputChk_Zenkaku";
			this.chkInputChk_Zenkaku.TabIndex = 188;
			this.chkInputChk_Zenkaku.Text = "全角を使わない";
			//
			// chkInputChk_Err
			//
			this.chkInputChk_Err.Location = new System.Drawing.Point(410, 116);
			this.chkInputChk_Err.Size = new System.Drawing.Size(200, 18);
			this.chkInputChk_Err.Name = "chkInputChk_Err";
			this.chkInputChk_Err.TabIndex = 189;
			this.chkInputChk_Err.Text = "桁数異常をチェックする";
			//
			// lblInputChktext
			//
			this.lblInputChktext.Location = new System.Drawing.Point(10, 144);
			this.lblInputChktext.Size = new System.Drawing.Size(110, 16);
			this.lblInputChktext.Name = "lblInputChktext";
			this.lblInputChktext.Text = "その他の文字";
			//
			// txtInputChktext
			//
			this.txtInputChktext.Location = new System.Drawing.Point(130, 142);
			this.txtInputChktext.Size = new System.Drawing.Size(300, 19);
			this.txtInputChktext.Name = "txtInputChktext";
			this.txtInputChktext.TabIndex = 190;
			//
			// chkUseInsertText
			//
			this.chkUseInsertText.Location = new System.Drawing.Point(10, 172);
			this.chkUseInsertText.Size = new System.Drawing.Size(150, 18);
			this.chkUseInsertText.Name = "chkUseInsertText";
			this.chkUseInsertText.TabIndex = 191;
			this.chkUseInsertText.Text = "不足桁を補う";
			//
			// txtInsertText
			//
			this.txtInsertText.Location = new System.Drawing.Point(170, 170);
			this.txtInsertText.Size = new System.Drawing.Size(40, 19);
			this.txtInsertText.Name = "txtInsertText";
			this.txtInsertText.TabIndex = 192;
			this.txtInsertText.MaxLength = 1;
			//
			// cmbInsertTextSelect
			//
			this.cmbInsertTextSelect.Items.AddRange(new object[] {
			"右に補う",
			"左に補う"});
			this.cmbInsertTextSelect.Location = new System.Drawing.Point(220, 170);
			this.cmbInsertTextSelect.Size = new System.Drawing.Size(120, 20);
			this.cmbInsertTextSelect.Name = "cmbInsertTextSelect";
			this.cmbInsertTextSelect.TabIndex = 193;
			this.cmbInsertTextSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			//
			// lblDatabasePath
			//
			this.lblDatabasePath.Location = new System.Drawing.Point(10, 14);
			this.lblDatabasePath.Size = new System.Drawing.Size(115, 16);
			this.lblDatabasePath.Name = "lblDatabasePath";
			this.lblDatabasePath.Text = "ファイル";
			//
			// txtDatabasePath
			//
			this.txtDatabasePath.Location = new System.Drawing.Point(130, 12);
			this.txtDatabasePath.Size = new System.Drawing.Size(460, 19);
			this.txtDatabasePath.Name = "txtDatabasePath";
			this.txtDatabasePath.TabIndex = 194;
			//
			// btnDBRef
			//
			this.btnDBRef.Location = new System.Drawing.Point(600, 11);
			this.btnDBRef.Size = new System.Drawing.Size(75, 23);
			this.btnDBRef.Name = "btnDBRef";
			this.btnDBRef.TabIndex = 195;
			this.btnDBRef.Text = "参照...";
			this.btnDBRef.Click += new System.EventHandler(this.btnDBRef_Click);
			//
			// lblDatabaseType
			//
			this.lblDatabaseType.Location = new System.Drawing.Point(10, 40);
			this.lblDatabaseType.Size = new System.Drawing.Size(115, 16);
			this.lblDatabaseType.Name = "lblDatabaseType";
			this.lblDatabaseType.Text = "ファイルの種類";
			//
			// cmbDatabaseType
			//
			this.cmbDatabaseType.Items.AddRange(new object[] {
			"CSV / テキスト",
			"Excel / Access"});
			this.cmbDatabaseType.Location = new System.Drawing.Point(130, 38);
			this.cmbDatabaseType.Size = new System.Drawing.Size(200, 20);
			this.cmbDatabaseType.Name = "cmbDatabaseType";
			this.cmbDatabaseType.TabIndex = 196;
			this.cmbDatabaseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			//
			// lblDBCsvKugiri
			//
			this.lblDBCsvKugiri.Location = new System.Drawing.Point(10, 66);
			this.lblDBCsvKugiri.Size = new System.Drawing.Size(115, 16);
			this.lblDBCsvKugiri.Name = "lblDBCsvKugiri";
			this.lblDBCsvKugiri.Text = "区切り文字";
			//
			// cmbDBCsvKugiri
			//
			this.cmbDBCsvKugiri.Items.AddRange(new object[] {
			"カンマ",
			"タブ"});
			this.cmbDBCsvKugiri.Location = new System.Drawing.Point(130, 64);
			this.cmbDBCsvKugiri.Size = new System.Drawing.Size(200, 20);
			this.cmbDBCsvKugiri.Name = "cmbDBCsvKugiri";
			this.cmbDBCsvKugiri.TabIndex = 197;
			this.cmbDBCsvKugiri.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			//
			// chkDatabaseCsvHeader
			//
			this.chkDatabaseCsvHeader.Location = new System.Drawing.Point(340, 66);
			this.chkDatabaseCsvHeader.Size = new System.Drawing.Size(300, 18);
			this.chkDatabaseCsvHeader.Name = "chkDatabaseCsvHeader";
			this.chkDatabaseCsvHeader.TabIndex = 198;
			this.chkDatabaseCsvHeader.Text = "1 行目は項目名";
			//
			// lblDatabaseTable
			//
			this.lblDatabaseTable.Location = new System.Drawing.Point(10, 92);
			this.lblDatabaseTable.Size = new System.Drawing.Size(115, 16);
			this.lblDatabaseTable.Name = "lblDatabaseTable";
			this.lblDatabaseTable.Text = "テーブル / シート";
			//
			// txtDatabaseTable
			//
			this.txtDatabaseTable.Location = new System.Drawing.Point(130, 90);
			this.txtDatabaseTable.Size = new System.Drawing.Size(200, 19);
			this.txtDatabaseTable.Name = "txtDatabaseTable";
			this.txtDatabaseTable.TabIndex = 199;
			//
			// lblDatabaseField
			//
			this.lblDatabaseField.Location = new System.Drawing.Point(10, 118);
			this.lblDatabaseField.Size = new System.Drawing.Size(115, 16);
			this.lblDatabaseField.Name = "lblDatabaseField";
			this.lblDatabaseField.Text = "フィールド";
			//
			// txtDatabaseField
			//
			this.txtDatabaseField.Location = new System.Drawing.Point(130, 116);
			this.txtDatabaseField.Size = new System.Drawing.Size(200, 19);
			this.txtDatabaseField.Name = "txtDatabaseField";
			this.txtDatabaseField.TabIndex = 200;
			//
			// lblDatabaseNowLine
			//
			this.lblDatabaseNowLine.Location = new System.Drawing.Point(10, 144);
			this.lblDatabaseNowLine.Size = new System.Drawing.Size(115, 16);
			this.lblDatabaseNowLine.Name = "lblDatabaseNowLine";
			this.lblDatabaseNowLine.Text = "現在の行";
			//
			// nudDatabaseNowLine
			//
			this.nudDatabaseNowLine.Location = new System.Drawing.Point(130, 142);
			this.nudDatabaseNowLine.Size = new System.Drawing.Size(80, 19);
			this.nudDatabaseNowLine.Name = "nudDatabaseNowLine";
			this.nudDatabaseNowLine.TabIndex = 201;
			this.nudDatabaseNowLine.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudDatabaseNowLine.Maximum = new decimal(new int[] {
			999999,
			0,
			0,
			0});
			//
			// chkDatabaseNext
			//
			this.chkDatabaseNext.Location = new System.Drawing.Point(10, 170);
			this.chkDatabaseNext.Size = new System.Drawing.Size(300, 18);
			this.chkDatabaseNext.Name = "chkDatabaseNext";
			this.chkDatabaseNext.TabIndex = 202;
			this.chkDatabaseNext.Text = "印刷ごとに次の行へ進む";
			//
			// chkDatabaseRev
			//
			this.chkDatabaseRev.Location = new System.Drawing.Point(10, 192);
			this.chkDatabaseRev.Size = new System.Drawing.Size(300, 18);
			this.chkDatabaseRev.Name = "chkDatabaseRev";
			this.chkDatabaseRev.TabIndex = 203;
			this.chkDatabaseRev.Text = "最終行の後は先頭に戻る";
			//
			// chkDatabaseChk
			//
			this.chkDatabaseChk.Location = new System.Drawing.Point(10, 214);
			this.chkDatabaseChk.Size = new System.Drawing.Size(300, 18);
			this.chkDatabaseChk.Name = "chkDatabaseChk";
			this.chkDatabaseChk.TabIndex = 204;
			this.chkDatabaseChk.Text = "行の終わりを確認する";
			//
			// chkUseDBScript
			//
			this.chkUseDBScript.Location = new System.Drawing.Point(10, 240);
			this.chkUseDBScript.Size = new System.Drawing.Size(300, 18);
			this.chkUseDBScript.Name = "chkUseDBScript";
			this.chkUseDBScript.TabIndex = 205;
			this.chkUseDBScript.Text = "スクリプトを使用する";
			//
			// txtDBScriptStr
			//
			this.txtDBScriptStr.Location = new System.Drawing.Point(10, 262);
			this.txtDBScriptStr.Size = new System.Drawing.Size(670, 120);
			this.txtDBScriptStr.Name = "txtDBScriptStr";
			this.txtDBScriptStr.TabIndex = 206;
			this.txtDBScriptStr.Multiline = true;
			this.txtDBScriptStr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtDBScriptStr.AcceptsReturn = true;
			//
			// frmText
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(720, 520);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOk);
			this.Controls.Add(this.tabMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmText";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "データ設定";
			((System.ComponentModel.ISupportInitialize)(this.nudListSelectNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudStartX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudStartY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPrintScreenPri)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudFontSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudFontSize_X)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudFontSpace)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLineSpace)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudImageSizeW)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudImageSizeH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudNittoFontSize_X)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudNittoFontSize_Y)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudRclFontMag_X)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudRclFontMag_Y)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudIshidaFontMag_X)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudIshidaFontMag_Y)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBarNarrow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBarWRatio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBarGap)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBarHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBarComPrintType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCodeCDejit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBarFontSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBarFontSize_X)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudRSS_Width)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudRSS_Sep_H)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudRSS_Com_H)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudRSS_Segment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCellSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudComPrintType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudQRVersion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDMSizeMode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDMDataSizeNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDMColCnt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDMRowCnt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPDFWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPDFHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPDFSizeSel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPDFErrLevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPDFColCnt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPDFRowCnt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudNumStartFig)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudNumLength)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudNumAddVal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudNumIdentical)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLinkStartFig)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLinkLength)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudEanLength)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDataInputLen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDatabaseNowLine)).EndInit();
			this.tabMain.ResumeLayout(false);
			this.tabData.ResumeLayout(false);
			this.tabData.PerformLayout();
			this.tabLayout.ResumeLayout(false);
			this.tabLayout.PerformLayout();
			this.tabFont.ResumeLayout(false);
			this.tabFont.PerformLayout();
			this.tabBarcode.ResumeLayout(false);
			this.tabBarcode.PerformLayout();
			this.tab2D.ResumeLayout(false);
			this.tab2D.PerformLayout();
			this.tabNumber.ResumeLayout(false);
			this.tabNumber.PerformLayout();
			this.tabDate.ResumeLayout(false);
			this.tabDate.PerformLayout();
			this.tabLink.ResumeLayout(false);
			this.tabLink.PerformLayout();
			this.tabLinkSrc.ResumeLayout(false);
			this.tabLinkSrc.PerformLayout();
			this.tabCheck.ResumeLayout(false);
			this.tabCheck.PerformLayout();
			this.tabDatabase.ResumeLayout(false);
			this.tabDatabase.PerformLayout();
			this.grpList.ResumeLayout(false);
			this.grpList.PerformLayout();
			this.grpPosition.ResumeLayout(false);
			this.grpPosition.PerformLayout();
			this.grpPrint.ResumeLayout(false);
			this.grpPrint.PerformLayout();
			this.grpOther.ResumeLayout(false);
			this.grpOther.PerformLayout();
			this.grpCmdFont.ResumeLayout(false);
			this.grpCmdFont.PerformLayout();
			this.grpHum.ResumeLayout(false);
			this.grpHum.PerformLayout();
			this.grpRSS.ResumeLayout(false);
			this.grpRSS.PerformLayout();
			this.grpQR.ResumeLayout(false);
			this.grpQR.PerformLayout();
			this.grpDM.ResumeLayout(false);
			this.grpDM.PerformLayout();
			this.grpPDF.ResumeLayout(false);
			this.grpPDF.PerformLayout();
			this.grpNumItem.ResumeLayout(false);
			this.grpNumItem.PerformLayout();
			this.grpDateItem.ResumeLayout(false);
			this.grpDateItem.PerformLayout();
			this.grpDateTable.ResumeLayout(false);
			this.grpDateTable.PerformLayout();
			this.grpLinkItem.ResumeLayout(false);
			this.grpLinkItem.PerformLayout();
			this.grpLinkParts.ResumeLayout(false);
			this.grpLinkParts.PerformLayout();
			this.grpChkdejit.ResumeLayout(false);
			this.grpChkdejit.PerformLayout();
			this.grpInputChk.ResumeLayout(false);
			this.grpInputChk.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.TabControl tabMain;
		private System.Windows.Forms.TabPage tabData;
		private System.Windows.Forms.TabPage tabLayout;
		private System.Windows.Forms.TabPage tabFont;
		private System.Windows.Forms.TabPage tabBarcode;
		private System.Windows.Forms.TabPage tab2D;
		private System.Windows.Forms.TabPage tabNumber;
		private System.Windows.Forms.TabPage tabDate;
		private System.Windows.Forms.TabPage tabLink;
		private System.Windows.Forms.TabPage tabLinkSrc;
		private System.Windows.Forms.TabPage tabCheck;
		private System.Windows.Forms.TabPage tabDatabase;
		private System.Windows.Forms.Button cmdOk;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Label lblPartsName;
		private System.Windows.Forms.TextBox txtPartsName;
		private System.Windows.Forms.Label lblComment;
		private System.Windows.Forms.TextBox txtComment;
		private System.Windows.Forms.Label lblInputType;
		private System.Windows.Forms.ComboBox cmbInputType;
		private System.Windows.Forms.Label lblData;
		private System.Windows.Forms.TextBox txtData;
		private System.Windows.Forms.CheckBox chkDataChg;
		private System.Windows.Forms.GroupBox grpList;
		private System.Windows.Forms.Label lblListData;
		private System.Windows.Forms.TextBox txtListData;
		private System.Windows.Forms.Label lblListComment;
		private System.Windows.Forms.TextBox txtListComment;
		private System.Windows.Forms.Label lblListSelectNo;
		private System.Windows.Forms.NumericUpDown nudListSelectNo;
		private System.Windows.Forms.GroupBox grpPosition;
		private System.Windows.Forms.Label lblStartX;
		private System.Windows.Forms.NumericUpDown nudStartX;
		private System.Windows.Forms.Label lblUnit_01;
		private System.Windows.Forms.Label lblStartY;
		private System.Windows.Forms.NumericUpDown nudStartY;
		private System.Windows.Forms.Label lblUnit_02;
		private System.Windows.Forms.Label lblKijun;
		private System.Windows.Forms.ComboBox cmbKijun;
		private System.Windows.Forms.Label lblRotation;
		private System.Windows.Forms.ComboBox cmbRotation;
		private System.Windows.Forms.Label lblPrintScreenPri;
		private System.Windows.Forms.NumericUpDown nudPrintScreenPri;
		private System.Windows.Forms.GroupBox grpPrint;
		private System.Windows.Forms.CheckBox chkProtect;
		private System.Windows.Forms.CheckBox chkNoPrint;
		private System.Windows.Forms.CheckBox chkDispPrint;
		private System.Windows.Forms.CheckBox chkEnabledPrint;
		private System.Windows.Forms.CheckBox chkUseLogSave;
		private System.Windows.Forms.CheckBox chkUseLogChk;
		private System.Windows.Forms.GroupBox grpOther;
		private System.Windows.Forms.CheckBox chkChgAscii;
		private System.Windows.Forms.CheckBox chkChgAsciiInNull;
		private System.Windows.Forms.CheckBox chkUseBarReadChk;
		private System.Windows.Forms.Label lblMemCardDivFile;
		private System.Windows.Forms.TextBox txtMemCardDivFile;
		private System.Windows.Forms.Label lblMemCardDivLen;
		private System.Windows.Forms.TextBox txtMemCardDivLen;
		private System.Windows.Forms.Label lblFontType;
		private System.Windows.Forms.ComboBox cmbFontType;
		private System.Windows.Forms.Label lblFontName;
		private System.Windows.Forms.ComboBox cmbFontName;
		private System.Windows.Forms.Label lblFontSize;
		private System.Windows.Forms.NumericUpDown nudFontSize;
		private System.Windows.Forms.CheckBox chkUseFontSize_X;
		private System.Windows.Forms.NumericUpDown nudFontSize_X;
		private System.Windows.Forms.CheckBox chkFontBold;
		private System.Windows.Forms.CheckBox chkFontItalic;
		private System.Windows.Forms.CheckBox chkFontULine;
		private System.Windows.Forms.CheckBox chkFontVertical;
		private System.Windows.Forms.Label lblFontColor;
		private System.Windows.Forms.Button btnFontColor;
		private System.Windows.Forms.Label lblFontSpace;
		private System.Windows.Forms.NumericUpDown nudFontSpace;
		private System.Windows.Forms.Label lblUnit_03;
		private System.Windows.Forms.Label lblLineSpace;
		private System.Windows.Forms.NumericUpDown nudLineSpace;
		private System.Windows.Forms.Label lblUnit_04;
		private System.Windows.Forms.Label lblFontAlign;
		private System.Windows.Forms.ComboBox cmbFontAlign;
		private System.Windows.Forms.CheckBox chkDetailMode;
		private System.Windows.Forms.CheckBox chkAutoSize;
		private System.Windows.Forms.CheckBox chkAutoCr;
		private System.Windows.Forms.CheckBox chkHanToZen;
		private System.Windows.Forms.Label lblImageSize;
		private System.Windows.Forms.NumericUpDown nudImageSizeW;
		private System.Windows.Forms.NumericUpDown nudImageSizeH;
		private System.Windows.Forms.Label lblUnit_05;
		private System.Windows.Forms.GroupBox grpCmdFont;
		private System.Windows.Forms.Label lblNittoFontSize;
		private System.Windows.Forms.NumericUpDown nudNittoFontSize_X;
		private System.Windows.Forms.NumericUpDown nudNittoFontSize_Y;
		private System.Windows.Forms.Label lblRclFontType;
		private System.Windows.Forms.ComboBox cmbRclFontType;
		private System.Windows.Forms.Label lblRclCountry;
		private System.Windows.Forms.ComboBox cmbRclCountry;
		private System.Windows.Forms.Label lblRclFontMag;
		private System.Windows.Forms.NumericUpDown nudRclFontMag_X;
		private System.Windows.Forms.NumericUpDown nudRclFontMag_Y;
		private System.Windows.Forms.CheckBox chkUseRclDejit;
		private System.Windows.Forms.ComboBox cmbRclDejitType;
		private System.Windows.Forms.Label lblIshidaFontType;
		private System.Windows.Forms.ComboBox cmbIshidaFontType;
		private System.Windows.Forms.Label lblIshidaFontMag;
		private System.Windows.Forms.NumericUpDown nudIshidaFontMag_X;
		private System.Windows.Forms.NumericUpDown nudIshidaFontMag_Y;
		private System.Windows.Forms.CheckBox chkUseRtmTrueMode;
		private System.Windows.Forms.CheckBox chkUseMemTrue;
		private System.Windows.Forms.Label lblMemImageName;
		private System.Windows.Forms.TextBox txtMemImageName;
		private System.Windows.Forms.CheckBox chkUseStudioSize;
		private System.Windows.Forms.CheckBox chkUseTextToImage;
		private System.Windows.Forms.Label lblBarcodeType;
		private System.Windows.Forms.ComboBox cmbBarcodeType;
		private System.Windows.Forms.Label lblBarNarrow;
		private System.Windows.Forms.NumericUpDown nudBarNarrow;
		private System.Windows.Forms.Label lblBarWRatio;
		private System.Windows.Forms.NumericUpDown nudBarWRatio;
		private System.Windows.Forms.Label lblBarGap;
		private System.Windows.Forms.NumericUpDown nudBarGap;
		private System.Windows.Forms.Label lblBarHeight;
		private System.Windows.Forms.NumericUpDown nudBarHeight;
		private System.Windows.Forms.Label lblUnit_06;
		private System.Windows.Forms.Label lblStartCode128;
		private System.Windows.Forms.ComboBox cmbStartCode128;
		private System.Windows.Forms.Label lblBarStartStop;
		private System.Windows.Forms.TextBox txtBarStartCode;
		private System.Windows.Forms.TextBox txtBarStopCode;
		private System.Windows.Forms.CheckBox chkUseCheckDigit_Bar;
		private System.Windows.Forms.CheckBox chkBearer;
		private System.Windows.Forms.Label lblBarColor;
		private System.Windows.Forms.Button btnBarColor;
		private System.Windows.Forms.Label lblBarComPrintType;
		private System.Windows.Forms.NumericUpDown nudBarComPrintType;
		private System.Windows.Forms.CheckBox chkUseCodeCDejit;
		private System.Windows.Forms.NumericUpDown nudCodeCDejit;
		private System.Windows.Forms.GroupBox grpHum;
		private System.Windows.Forms.CheckBox chkUseHum;
		private System.Windows.Forms.CheckBox chkHumTopPosition;
		private System.Windows.Forms.CheckBox chkCheckDigitDsp;
		private System.Windows.Forms.CheckBox chkStartStopDsp;
		private System.Windows.Forms.Label lblBarFontName;
		private System.Windows.Forms.ComboBox cmbBarFontName;
		private System.Windows.Forms.Label lblBarFontSize;
		private System.Windows.Forms.NumericUpDown nudBarFontSize;
		private System.Windows.Forms.CheckBox chkBarUseFontSize_X;
		private System.Windows.Forms.NumericUpDown nudBarFontSize_X;
		private System.Windows.Forms.GroupBox grpRSS;
		private System.Windows.Forms.CheckBox chkRSSComposite;
		private System.Windows.Forms.Label lblRSS_Width;
		private System.Windows.Forms.NumericUpDown nudRSS_Width;
		private System.Windows.Forms.Label lblRSS_Sep_H;
		private System.Windows.Forms.NumericUpDown nudRSS_Sep_H;
		private System.Windows.Forms.Label lblRSS_Com_H;
		private System.Windows.Forms.NumericUpDown nudRSS_Com_H;
		private System.Windows.Forms.Label lblRSS_Segment;
		private System.Windows.Forms.NumericUpDown nudRSS_Segment;
		private System.Windows.Forms.Label lblCodeType;
		private System.Windows.Forms.ComboBox cmbCodeType;
		private System.Windows.Forms.Label lblInput2DType;
		private System.Windows.Forms.ComboBox cmbInput2DType;
		private System.Windows.Forms.Label lblCellSize;
		private System.Windows.Forms.NumericUpDown nudCellSize;
		private System.Windows.Forms.Label lblCodeColor;
		private System.Windows.Forms.Button btnCodeColor;
		private System.Windows.Forms.CheckBox chkQwZone;
		private System.Windows.Forms.Label lblComPrintType;
		private System.Windows.Forms.NumericUpDown nudComPrintType;
		private System.Windows.Forms.GroupBox grpQR;
		private System.Windows.Forms.Label lblQRErrLevel;
		private System.Windows.Forms.ComboBox cmbQRErrLevel;
		private System.Windows.Forms.Label lblQRVersion;
		private System.Windows.Forms.NumericUpDown nudQRVersion;
		private System.Windows.Forms.GroupBox grpDM;
		private System.Windows.Forms.Label lblDMSizeMode;
		private System.Windows.Forms.NumericUpDown nudDMSizeMode;
		private System.Windows.Forms.CheckBox chkDMFuncMode;
		private System.Windows.Forms.Label lblDMDataSizeNo;
		private System.Windows.Forms.NumericUpDown nudDMDataSizeNo;
		private System.Windows.Forms.Label lblDMColRow;
		private System.Windows.Forms.NumericUpDown nudDMColCnt;
		private System.Windows.Forms.NumericUpDown nudDMRowCnt;
		private System.Windows.Forms.GroupBox grpPDF;
		private System.Windows.Forms.Label lblPDFWidth;
		private System.Windows.Forms.NumericUpDown nudPDFWidth;
		private System.Windows.Forms.Label lblPDFHeight;
		private System.Windows.Forms.NumericUpDown nudPDFHeight;
		private System.Windows.Forms.Label lblPDFSizeSel;
		private System.Windows.Forms.NumericUpDown nudPDFSizeSel;
		private System.Windows.Forms.Label lblPDFErrLevel;
		private System.Windows.Forms.NumericUpDown nudPDFErrLevel;
		private System.Windows.Forms.Label lblPDFColRow;
		private System.Windows.Forms.NumericUpDown nudPDFColCnt;
		private System.Windows.Forms.NumericUpDown nudPDFRowCnt;
		private System.Windows.Forms.CheckBox chkNumbering;
		private System.Windows.Forms.CheckBox chkNumLoop;
		private System.Windows.Forms.CheckBox chkSeqSave;
		private System.Windows.Forms.ListBox lstNum;
		private System.Windows.Forms.Button btnNumAdd;
		private System.Windows.Forms.Button btnNumDel;
		private System.Windows.Forms.Button btnNumUp;
		private System.Windows.Forms.Button btnNumDown;
		private System.Windows.Forms.GroupBox grpNumItem;
		private System.Windows.Forms.Label lblNumPattern;
		private System.Windows.Forms.ComboBox cmbNumPattern;
		private System.Windows.Forms.Label lblNumStartFig;
		private System.Windows.Forms.NumericUpDown nudNumStartFig;
		private System.Windows.Forms.CheckBox chkNumRStartFig;
		private System.Windows.Forms.Label lblNumLength;
		private System.Windows.Forms.NumericUpDown nudNumLength;
		private System.Windows.Forms.Label lblNumAddVal;
		private System.Windows.Forms.NumericUpDown nudNumAddVal;
		private System.Windows.Forms.Label lblNumIdentical;
		private System.Windows.Forms.NumericUpDown nudNumIdentical;
		private System.Windows.Forms.CheckBox chkNumInput10;
		private System.Windows.Forms.CheckBox chkNumZeroChgSpace;
		private System.Windows.Forms.Label lblNumCustumStr;
		private System.Windows.Forms.TextBox txtNumCustumStr;
		private System.Windows.Forms.CheckBox chkNumProMode;
		private System.Windows.Forms.Label lblNumMaxNum;
		private System.Windows.Forms.TextBox txtNumMaxNum;
		private System.Windows.Forms.Label lblNumResetNum;
		private System.Windows.Forms.TextBox txtNumResetNum;
		private System.Windows.Forms.Label lblNumSkipChar;
		private System.Windows.Forms.TextBox txtNumSkipChar;
		private System.Windows.Forms.CheckBox chkNumMaxResetChk;
		private System.Windows.Forms.Label lblNumReset;
		private System.Windows.Forms.CheckBox chkNumResetY;
		private System.Windows.Forms.CheckBox chkNumResetM;
		private System.Windows.Forms.CheckBox chkNumResetW;
		private System.Windows.Forms.CheckBox chkNumResetD;
		private System.Windows.Forms.ListBox lstDate;
		private System.Windows.Forms.Button btnDateAdd;
		private System.Windows.Forms.Button btnDateDel;
		private System.Windows.Forms.Button btnDateUp;
		private System.Windows.Forms.Button btnDateDown;
		private System.Windows.Forms.GroupBox grpDateItem;
		private System.Windows.Forms.Label lblDateType;
		private System.Windows.Forms.ComboBox cmbDateType;
		private System.Windows.Forms.Label lblDateText;
		private System.Windows.Forms.TextBox txtDateText;
		private System.Windows.Forms.GroupBox grpDateTable;
		private System.Windows.Forms.Label lblDateTable_M;
		private System.Windows.Forms.TextBox txtDateTable_M;
		private System.Windows.Forms.Label lblDateTable_D;
		private System.Windows.Forms.TextBox txtDateTable_D;
		private System.Windows.Forms.Label lblDateTable_DAY;
		private System.Windows.Forms.TextBox txtDateTable_DAY;
		private System.Windows.Forms.Label lblDateSample;
		private System.Windows.Forms.Label lblDateSampleData;
		private System.Windows.Forms.Label lblLinkSel;
		private System.Windows.Forms.ComboBox cmbLinkName;
		private System.Windows.Forms.Button btnLinkAdd;
		private System.Windows.Forms.ListBox lstLink;
		private System.Windows.Forms.Button btnLinkUp;
		private System.Windows.Forms.Button btnLinkDown;
		private System.Windows.Forms.Button btnLinkDel;
		private System.Windows.Forms.GroupBox grpLinkItem;
		private System.Windows.Forms.CheckBox chkLinkRange;
		private System.Windows.Forms.Label lblLinkStartFig;
		private System.Windows.Forms.NumericUpDown nudLinkStartFig;
		private System.Windows.Forms.Label lblLinkLength;
		private System.Windows.Forms.NumericUpDown nudLinkLength;
		private System.Windows.Forms.CheckBox chkLinkUseCd;
		private System.Windows.Forms.Label lblLinkChkDjCopy;
		private System.Windows.Forms.ComboBox cmbLinkChkDjCopy;
		private System.Windows.Forms.CheckBox chkLinkStartStopCopy;
		private System.Windows.Forms.CheckBox chkLinkChg10Sys;
		private System.Windows.Forms.CheckBox chkLinkProMode;
		private System.Windows.Forms.CheckBox chkLinkChgCtrlText;
		private System.Windows.Forms.CheckBox chkLinkNoChgAscii;
		private System.Windows.Forms.CheckBox chkLinkSrc;
		private System.Windows.Forms.CheckBox chkUseLinkName;
		private System.Windows.Forms.TextBox txtLinkName;
		private System.Windows.Forms.CheckBox chkLinkDelTextUse;
		private System.Windows.Forms.CheckBox chkLinkDelText_K;
		private System.Windows.Forms.CheckBox chkLinkDelText_H;
		private System.Windows.Forms.CheckBox chkLinkDelText_S;
		private System.Windows.Forms.GroupBox grpLinkParts;
		private System.Windows.Forms.CheckBox chkUseStartStop;
		private System.Windows.Forms.Label lblLinkStartStop;
		private System.Windows.Forms.TextBox txtLinkStartCode;
		private System.Windows.Forms.TextBox txtLinkStopCode;
		private System.Windows.Forms.CheckBox chkEanAssistUse;
		private System.Windows.Forms.Label lblEanAI;
		private System.Windows.Forms.TextBox txtEanAI;
		private System.Windows.Forms.Label lblEanInputType;
		private System.Windows.Forms.TextBox txtEanInputType;
		private System.Windows.Forms.Label lblEanLength;
		private System.Windows.Forms.NumericUpDown nudEanLength;
		private System.Windows.Forms.CheckBox chkEanKahenFlg;
		private System.Windows.Forms.CheckBox chkEanChkDejit;
		private System.Windows.Forms.GroupBox grpChkdejit;
		private System.Windows.Forms.CheckBox chkChkdejitUse;
		private System.Windows.Forms.Label lblChkdejitType;
		private System.Windows.Forms.ComboBox cmbChkdejitType;
		private System.Windows.Forms.GroupBox grpInputChk;
		private System.Windows.Forms.CheckBox chkDataChk;
		private System.Windows.Forms.CheckBox chkDataLenChkUse;
		private System.Windows.Forms.NumericUpDown nudDataInputLen;
		private System.Windows.Forms.CheckBox chkChkLenFix;
		private System.Windows.Forms.Label lblInputChk;
		private System.Windows.Forms.CheckBox chkInputChk_Num;
		private System.Windows.Forms.CheckBox chkInputChk_AlphaL;
		private System.Windows.Forms.CheckBox chkInputChk_AlphaS;
		private System.Windows.Forms.CheckBox chkInputChk_Space;
		private System.Windows.Forms.CheckBox chkInputChk_Kigou;
		private System.Windows.Forms.CheckBox chkInputChk_Other;
		private System.Windows.Forms.CheckBox chkInputChk_Zenkaku;
		private System.Windows.Forms.CheckBox chkInputChk_Err;
		private System.Windows.Forms.Label lblInputChktext;
		private System.Windows.Forms.TextBox txtInputChktext;
		private System.Windows.Forms.CheckBox chkUseInsertText;
		private System.Windows.Forms.TextBox txtInsertText;
		private System.Windows.Forms.ComboBox cmbInsertTextSelect;
		private System.Windows.Forms.Label lblDatabasePath;
		private System.Windows.Forms.TextBox txtDatabasePath;
		private System.Windows.Forms.Button btnDBRef;
		private System.Windows.Forms.Label lblDatabaseType;
		private System.Windows.Forms.ComboBox cmbDatabaseType;
		private System.Windows.Forms.Label lblDBCsvKugiri;
		private System.Windows.Forms.ComboBox cmbDBCsvKugiri;
		private System.Windows.Forms.CheckBox chkDatabaseCsvHeader;
		private System.Windows.Forms.Label lblDatabaseTable;
		private System.Windows.Forms.TextBox txtDatabaseTable;
		private System.Windows.Forms.Label lblDatabaseField;
		private System.Windows.Forms.TextBox txtDatabaseField;
		private System.Windows.Forms.Label lblDatabaseNowLine;
		private System.Windows.Forms.NumericUpDown nudDatabaseNowLine;
		private System.Windows.Forms.CheckBox chkDatabaseNext;
		private System.Windows.Forms.CheckBox chkDatabaseRev;
		private System.Windows.Forms.CheckBox chkDatabaseChk;
		private System.Windows.Forms.CheckBox chkUseDBScript;
		private System.Windows.Forms.TextBox txtDBScriptStr;
	}
}
