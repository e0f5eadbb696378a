/*
 * Shows a tabbed options dialog: Load copies the shared clsOption settings into the controls, OK
 * writes them back, saves them with clsFile.SettingFileSave and closes, and Cancel closes without
 * touching clsOption. The language radio buttons relabel this dialog at once through
 * SetScreenDisp, which reads captions from the "Option" language list, but the stored language
 * changes only on OK. Load fills three font combo boxes from the installed-font list gathered into
 * FntNameNet, and it must do so before it applies the saved font names. Two further tabs work on
 * clsPartsListFunc.NowPageSetting and are hidden when that is null. One prints a test pair of
 * barcodes sized to the label. The other builds a printer-settings report in GetPrintreInf and
 * then prints it, saves it as text, saves it as a JPEG with the label layout drawn below it by
 * DrawPrintInf, or exports part data as CSV.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;

using Infragistics.Win.UltraWinTabControl;

namespace New_Studio
{
    /// <summary>
    /// The form has ControlBox turned off, so the OK and Cancel buttons are the way out of it.
    /// cmdOk is also the AcceptButton, so pressing Enter commits every setting through cmdOk_Click.
    /// </summary>
    public class frmOption : System.Windows.Forms.Form
    {
        /// <summary>
        /// Captions are localised here from the stored LangCode before Load runs. Load later checks
        /// the matching language radio, and that radio's CheckedChanged handler calls SetScreenDisp
        /// again with the same code.
        /// </summary>
        public frmOption()
		{
			//この呼び出しはデザイナで必要です。
			InitializeComponent();

			//InitializeComponent() 呼び出しの後で初期化を追加します。

            SetScreenDisp(clsOption.LangCode);
        }

		//Form は、コンポーネント一覧に後処理を実行するために dispose をオーバーライドします。
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent always creates components and passes it to the ImageList
			// constructor, so the font image list is disposed through this container.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// The base call must run even when disposing is false, so that the form's own window
			// resources are released.
			base.Dispose(disposing);
		}

		//Windows フォーム デザイナで必要です。
		private System.ComponentModel.Container components = null;

		//メモ : 以下のプロシージャは、Windows フォーム デザイナで必要です。
		//Windows フォーム デザイナを使用して変更できます。  
		//コード エディタは使用しないでください。
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Button cmdOk;
		private System.Windows.Forms.RadioButton optLang_1;
		private System.Windows.Forms.RadioButton optLang_2;
		private System.Windows.Forms.RadioButton optLang_3;
		private System.Windows.Forms.RadioButton optUnit_1;
		private System.Windows.Forms.RadioButton optUnit_2;
		private System.Windows.Forms.CheckBox chkUseGrid;
		private System.Windows.Forms.NumericUpDown nudGridSpace;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.CheckBox chkMovePartsGrid;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker ucpColor;
		private System.Windows.Forms.RadioButton optPartsColor_2;
		private System.Windows.Forms.RadioButton optPartsColor_1;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ucpNoPrintColor;
        private System.Windows.Forms.GroupBox gbNoPrintColor;
        private System.Windows.Forms.GroupBox gbDataTable;
        private UltraTabControl utabOption;
        private GroupBox gbLang;
        private GroupBox gbUnit;
        private GroupBox gbPartsColor;
        private Label lblGridSpace;
        private Label lblGridColor;
        private Label lblUnit;
        private CheckBox chkNoDispProBtnSrSw;
        private UltraTabPageControl ultraTabPageControl3;
        private GroupBox gbDotFont1;
        private Label lblFontName1;
        private GroupBox gbExFont;
        private Label lblFontName3;
        private ComboBox cmbFont1;
        private ImageList imageList_Font;
        private ComboBox cmbFont3;
        private RadioButton optGaijiType_2;
        private RadioButton optGaijiType_1;
        private RadioButton optDot1Type_2;
        private RadioButton optDot1Type_1;
        private GroupBox gbDotFont2;
        private ComboBox cmbFont2;
        private Label lblFontName2;
        private RadioButton optRtwRead_2;
        private RadioButton optRtwRead_1;
        private GroupBox gbRtwRead;
        private CheckBox chkDataTable_1;
        private CheckBox chkDataTable_5;
        private CheckBox chkDataTable_4;
        private CheckBox chkDataTable_6;
        private CheckBox chkDataTable_2;
        private CheckBox chkDataTable_3;
        private UltraTabPageControl ultraTabPageControl4;
        private Label lblTestPrint;
        private Button btnPrint;
        private RadioButton optRtwRead_3;
        private UltraTabPageControl ultraTabPageControl5;
        private GroupBox groupBox1;
        private RadioButton optHD_02;
        private RadioButton optHD_01;
        private Button btnSaveHD;
        private Button btnPrintHD;
        private RadioButton optHD_03;
        private Label lblMagHD2;
        private ComboBox cmbMagHD;
        private Label lblMagHD;
        private CheckBox chkPrintData;
        private ComboBox cmbPreviewMag;
        private CheckBox chkPreviewMag;
        private Label label1;
        private CheckBox chkDelPartsLine;
        private Label lblGrayArea;
        private NumericUpDown nudGrayArea;
        private Label label3;

        /// <summary>
        /// Holds the installed font family names gathered by GetFontNameNet and read by each
        /// fontOrderChange call. GetFontNameNet only appends to this list, so calling it twice on
        /// one form would list every font twice.
        /// </summary>
        ArrayList FntNameNet = new ArrayList();		//グローバルなので再起宣言しないように注意 Add By 200306

        #region InitializeComponent
        /// <summary>
        /// Builds five tabs in this order, keyed Disp, Grid, Rythm, Test and CopyPrint.
        /// SetScreenDisp finds them by key, except the test tab, which it reaches by index 3, and
        /// Load hides indexes 3 and 4, so reordering tabs changes what is renamed and hidden. Both
        /// NumericUpDowns allow 0.01 to 10 in steps of 0.1 with three decimals. The decimal scale
        /// sits in bits 16–23 of the last int: 65536 gives scale 1 and 131072 gives scale 2.
        /// nudGrayArea starts at 1.5. All three optHD radios share one handler, and cmbFont1 and
        /// cmbFont3 start hidden.
        /// </summary>
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOption));
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblGrayArea = new System.Windows.Forms.Label();
            this.nudGrayArea = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.chkDelPartsLine = new System.Windows.Forms.CheckBox();
            this.chkPreviewMag = new System.Windows.Forms.CheckBox();
            this.cmbPreviewMag = new System.Windows.Forms.ComboBox();
            this.chkNoDispProBtnSrSw = new System.Windows.Forms.CheckBox();
            this.gbDataTable = new System.Windows.Forms.GroupBox();
            this.chkDataTable_2 = new System.Windows.Forms.CheckBox();
            this.chkDataTable_3 = new System.Windows.Forms.CheckBox();
            this.chkDataTable_6 = new System.Windows.Forms.CheckBox();
            this.chkDataTable_5 = new System.Windows.Forms.CheckBox();
            this.chkDataTable_4 = new System.Windows.Forms.CheckBox();
            this.chkDataTable_1 = new System.Windows.Forms.CheckBox();
            this.gbNoPrintColor = new System.Windows.Forms.GroupBox();
            this.ucpNoPrintColor = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.gbPartsColor = new System.Windows.Forms.GroupBox();
            this.optPartsColor_2 = new System.Windows.Forms.RadioButton();
            this.optPartsColor_1 = new System.Windows.Forms.RadioButton();
            this.gbUnit = new System.Windows.Forms.GroupBox();
            this.optUnit_2 = new System.Windows.Forms.RadioButton();
            this.optUnit_1 = new System.Windows.Forms.RadioButton();
            this.gbLang = new System.Windows.Forms.GroupBox();
            this.optLang_3 = new System.Windows.Forms.RadioButton();
            this.optLang_2 = new System.Windows.Forms.RadioButton();
            this.optLang_1 = new System.Windows.Forms.RadioButton();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.label1 = new System.Windows.Forms.Label();
            this.lblUnit = new System.Windows.Forms.Label();
            this.nudGridSpace = new System.Windows.Forms.NumericUpDown();
            this.chkMovePartsGrid = new System.Windows.Forms.CheckBox();
            this.chkUseGrid = new System.Windows.Forms.CheckBox();
            this.lblGridSpace = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblGridColor = new System.Windows.Forms.Label();
            this.ucpColor = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gbRtwRead = new System.Windows.Forms.GroupBox();
            this.optRtwRead_3 = new System.Windows.Forms.RadioButton();
            this.optRtwRead_1 = new System.Windows.Forms.RadioButton();
            this.optRtwRead_2 = new System.Windows.Forms.RadioButton();
            this.gbDotFont2 = new System.Windows.Forms.GroupBox();
            this.cmbFont2 = new System.Windows.Forms.ComboBox();
            this.lblFontName2 = new System.Windows.Forms.Label();
            this.gbExFont = new System.Windows.Forms.GroupBox();
            this.optGaijiType_2 = new System.Windows.Forms.RadioButton();
            this.optGaijiType_1 = new System.Windows.Forms.RadioButton();
            this.cmbFont3 = new System.Windows.Forms.ComboBox();
            this.lblFontName3 = new System.Windows.Forms.Label();
            this.gbDotFont1 = new System.Windows.Forms.GroupBox();
            this.optDot1Type_2 = new System.Windows.Forms.RadioButton();
            this.optDot1Type_1 = new System.Windows.Forms.RadioButton();
            this.cmbFont1 = new System.Windows.Forms.ComboBox();
            this.lblFontName1 = new System.Windows.Forms.Label();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblTestPrint = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblMagHD2 = new System.Windows.Forms.Label();
            this.cmbMagHD = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkPrintData = new System.Windows.Forms.CheckBox();
            this.optHD_03 = new System.Windows.Forms.RadioButton();
            this.optHD_02 = new System.Windows.Forms.RadioButton();
            this.optHD_01 = new System.Windows.Forms.RadioButton();
            this.btnSaveHD = new System.Windows.Forms.Button();
            this.btnPrintHD = new System.Windows.Forms.Button();
            this.lblMagHD = new System.Windows.Forms.Label();
            this.utabOption = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOk = new System.Windows.Forms.Button();
            this.imageList_Font = new System.Windows.Forms.ImageList(this.components);
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGrayArea)).BeginInit();
            this.gbDataTable.SuspendLayout();
            this.gbNoPrintColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucpNoPrintColor)).BeginInit();
            this.gbPartsColor.SuspendLayout();
            this.gbUnit.SuspendLayout();
            this.gbLang.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGridSpace)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucpColor)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            this.gbRtwRead.SuspendLayout();
            this.gbDotFont2.SuspendLayout();
            this.gbExFont.SuspendLayout();
            this.gbDotFont1.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utabOption)).BeginInit();
            this.utabOption.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.lblGrayArea);
            this.ultraTabPageControl1.Controls.Add(this.nudGrayArea);
            this.ultraTabPageControl1.Controls.Add(this.label3);
            this.ultraTabPageControl1.Controls.Add(this.chkDelPartsLine);
            this.ultraTabPageControl1.Controls.Add(this.chkPreviewMag);
            this.ultraTabPageControl1.Controls.Add(this.cmbPreviewMag);
            this.ultraTabPageControl1.Controls.Add(this.chkNoDispProBtnSrSw);
            this.ultraTabPageControl1.Controls.Add(this.gbDataTable);
            this.ultraTabPageControl1.Controls.Add(this.gbNoPrintColor);
            this.ultraTabPageControl1.Controls.Add(this.gbPartsColor);
            this.ultraTabPageControl1.Controls.Add(this.gbUnit);
            this.ultraTabPageControl1.Controls.Add(this.gbLang);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(2, 24);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(402, 406);
            // 
            // lblGrayArea
            // 
            this.lblGrayArea.AutoSize = true;
            this.lblGrayArea.Location = new System.Drawing.Point(38, 383);
            this.lblGrayArea.Name = "lblGrayArea";
            this.lblGrayArea.Size = new System.Drawing.Size(58, 12);
            this.lblGrayArea.TabIndex = 37;
            this.lblGrayArea.Text = "グレーエリア";
            // 
            // nudGrayArea
            // 
            this.nudGrayArea.DecimalPlaces = 3;
            this.nudGrayArea.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudGrayArea.Location = new System.Drawing.Point(109, 381);
            this.nudGrayArea.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudGrayArea.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudGrayArea.Name = "nudGrayArea";
            this.nudGrayArea.Size = new System.Drawing.Size(52, 19);
            this.nudGrayArea.TabIndex = 36;
            this.nudGrayArea.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(167, 383);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 16);
            this.label3.TabIndex = 38;
            this.label3.Text = "mm";
            // 
            // chkDelPartsLine
            // 
            this.chkDelPartsLine.AutoSize = true;
            this.chkDelPartsLine.Location = new System.Drawing.Point(40, 357);
            this.chkDelPartsLine.Name = "chkDelPartsLine";
            this.chkDelPartsLine.Size = new System.Drawing.Size(149, 16);
            this.chkDelPartsLine.TabIndex = 35;
            this.chkDelPartsLine.Text = "パーツの枠線を表示しない";
            this.chkDelPartsLine.UseVisualStyleBackColor = true;
            // 
            // chkPreviewMag
            // 
            this.chkPreviewMag.AutoSize = true;
            this.chkPreviewMag.Location = new System.Drawing.Point(40, 295);
            this.chkPreviewMag.Name = "chkPreviewMag";
            this.chkPreviewMag.Size = new System.Drawing.Size(198, 16);
            this.chkPreviewMag.TabIndex = 34;
            this.chkPreviewMag.Text = "プレビューのデフォルト倍率を設定する";
            this.chkPreviewMag.UseVisualStyleBackColor = true;
            // 
            // cmbPreviewMag
            // 
            this.cmbPreviewMag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPreviewMag.FormattingEnabled = true;
            this.cmbPreviewMag.Items.AddRange(new object[] {
            "100%",
            "200%",
            "500%"});
            this.cmbPreviewMag.Location = new System.Drawing.Point(258, 293);
            this.cmbPreviewMag.Name = "cmbPreviewMag";
            this.cmbPreviewMag.Size = new System.Drawing.Size(70, 20);
            this.cmbPreviewMag.TabIndex = 33;
            // 
            // chkNoDispProBtnSrSw
            // 
            this.chkNoDispProBtnSrSw.Location = new System.Drawing.Point(40, 319);
            this.chkNoDispProBtnSrSw.Name = "chkNoDispProBtnSrSw";
            this.chkNoDispProBtnSrSw.Size = new System.Drawing.Size(296, 32);
            this.chkNoDispProBtnSrSw.TabIndex = 32;
            this.chkNoDispProBtnSrSw.Text = "DURA Printer SF、SWが選択されている場合はプリンタ選択画面でプロパティを表示しない";
            // 
            // gbDataTable
            // 
            this.gbDataTable.Controls.Add(this.chkDataTable_2);
            this.gbDataTable.Controls.Add(this.chkDataTable_3);
            this.gbDataTable.Controls.Add(this.chkDataTable_6);
            this.gbDataTable.Controls.Add(this.chkDataTable_5);
            this.gbDataTable.Controls.Add(this.chkDataTable_4);
            this.gbDataTable.Controls.Add(this.chkDataTable_1);
            this.gbDataTable.Location = new System.Drawing.Point(40, 220);
            this.gbDataTable.Name = "gbDataTable";
            this.gbDataTable.Size = new System.Drawing.Size(320, 69);
            this.gbDataTable.TabIndex = 31;
            this.gbDataTable.TabStop = false;
            this.gbDataTable.Text = "表(InputData)に表示するパーツ";
            // 
            // chkDataTable_2
            // 
            this.chkDataTable_2.AutoSize = true;
            this.chkDataTable_2.Location = new System.Drawing.Point(119, 18);
            this.chkDataTable_2.Name = "chkDataTable_2";
            this.chkDataTable_2.Size = new System.Drawing.Size(71, 16);
            this.chkDataTable_2.TabIndex = 7;
            this.chkDataTable_2.Text = "バーコード";
            this.chkDataTable_2.UseVisualStyleBackColor = true;
            // 
            // chkDataTable_3
            // 
            this.chkDataTable_3.AutoSize = true;
            this.chkDataTable_3.Location = new System.Drawing.Point(218, 18);
            this.chkDataTable_3.Name = "chkDataTable_3";
            this.chkDataTable_3.Size = new System.Drawing.Size(81, 16);
            this.chkDataTable_3.TabIndex = 6;
            this.chkDataTable_3.Text = "2次元コード";
            this.chkDataTable_3.UseVisualStyleBackColor = true;
            // 
            // chkDataTable_6
            // 
            this.chkDataTable_6.AutoSize = true;
            this.chkDataTable_6.Location = new System.Drawing.Point(218, 44);
            this.chkDataTable_6.Name = "chkDataTable_6";
            this.chkDataTable_6.Size = new System.Drawing.Size(48, 16);
            this.chkDataTable_6.TabIndex = 5;
            this.chkDataTable_6.Text = "罫線";
            this.chkDataTable_6.UseVisualStyleBackColor = true;
            // 
            // chkDataTable_5
            // 
            this.chkDataTable_5.AutoSize = true;
            this.chkDataTable_5.Location = new System.Drawing.Point(119, 44);
            this.chkDataTable_5.Name = "chkDataTable_5";
            this.chkDataTable_5.Size = new System.Drawing.Size(61, 16);
            this.chkDataTable_5.TabIndex = 4;
            this.chkDataTable_5.Text = "イメージ";
            this.chkDataTable_5.UseVisualStyleBackColor = true;
            // 
            // chkDataTable_4
            // 
            this.chkDataTable_4.AutoSize = true;
            this.chkDataTable_4.Location = new System.Drawing.Point(21, 44);
            this.chkDataTable_4.Name = "chkDataTable_4";
            this.chkDataTable_4.Size = new System.Drawing.Size(76, 16);
            this.chkDataTable_4.TabIndex = 3;
            this.chkDataTable_4.Text = "リンクソース";
            this.chkDataTable_4.UseVisualStyleBackColor = true;
            // 
            // chkDataTable_1
            // 
            this.chkDataTable_1.AutoSize = true;
            this.chkDataTable_1.Location = new System.Drawing.Point(21, 18);
            this.chkDataTable_1.Name = "chkDataTable_1";
            this.chkDataTable_1.Size = new System.Drawing.Size(48, 16);
            this.chkDataTable_1.TabIndex = 2;
            this.chkDataTable_1.Text = "文字";
            this.chkDataTable_1.UseVisualStyleBackColor = true;
            // 
            // gbNoPrintColor
            // 
            this.gbNoPrintColor.Controls.Add(this.ucpNoPrintColor);
            this.gbNoPrintColor.Location = new System.Drawing.Point(40, 168);
            this.gbNoPrintColor.Name = "gbNoPrintColor";
            this.gbNoPrintColor.Size = new System.Drawing.Size(320, 44);
            this.gbNoPrintColor.TabIndex = 30;
            this.gbNoPrintColor.TabStop = false;
            this.gbNoPrintColor.Text = "印刷しないパーツの色(イメージパーツ以外)";
            // 
            // ucpNoPrintColor
            // 
            this.ucpNoPrintColor.Color = System.Drawing.Color.Silver;
            this.ucpNoPrintColor.Location = new System.Drawing.Point(12, 16);
            this.ucpNoPrintColor.Name = "ucpNoPrintColor";
            this.ucpNoPrintColor.Size = new System.Drawing.Size(152, 21);
            this.ucpNoPrintColor.TabIndex = 28;
            this.ucpNoPrintColor.Text = "Silver";
            // 
            // gbPartsColor
            // 
            this.gbPartsColor.Controls.Add(this.optPartsColor_2);
            this.gbPartsColor.Controls.Add(this.optPartsColor_1);
            this.gbPartsColor.Location = new System.Drawing.Point(40, 116);
            this.gbPartsColor.Name = "gbPartsColor";
            this.gbPartsColor.Size = new System.Drawing.Size(320, 44);
            this.gbPartsColor.TabIndex = 2;
            this.gbPartsColor.TabStop = false;
            this.gbPartsColor.Text = "パーツの色設定";
            // 
            // optPartsColor_2
            // 
            this.optPartsColor_2.AutoSize = true;
            this.optPartsColor_2.Location = new System.Drawing.Point(140, 20);
            this.optPartsColor_2.Name = "optPartsColor_2";
            this.optPartsColor_2.Size = new System.Drawing.Size(50, 16);
            this.optPartsColor_2.TabIndex = 1;
            this.optPartsColor_2.Text = "カラー";
            // 
            // optPartsColor_1
            // 
            this.optPartsColor_1.AutoSize = true;
            this.optPartsColor_1.Location = new System.Drawing.Point(16, 20);
            this.optPartsColor_1.Name = "optPartsColor_1";
            this.optPartsColor_1.Size = new System.Drawing.Size(57, 16);
            this.optPartsColor_1.TabIndex = 0;
            this.optPartsColor_1.Text = "モノクロ";
            // 
            // gbUnit
            // 
            this.gbUnit.Controls.Add(this.optUnit_2);
            this.gbUnit.Controls.Add(this.optUnit_1);
            this.gbUnit.Location = new System.Drawing.Point(40, 64);
            this.gbUnit.Name = "gbUnit";
            this.gbUnit.Size = new System.Drawing.Size(320, 44);
            this.gbUnit.TabIndex = 1;
            this.gbUnit.TabStop = false;
            this.gbUnit.Text = "単位";
            // 
            // optUnit_2
            // 
            this.optUnit_2.AutoSize = true;
            this.optUnit_2.Location = new System.Drawing.Point(140, 20);
            this.optUnit_2.Name = "optUnit_2";
            this.optUnit_2.Size = new System.Drawing.Size(50, 16);
            this.optUnit_2.TabIndex = 1;
            this.optUnit_2.Text = "インチ";
            this.optUnit_2.CheckedChanged += new System.EventHandler(this.optUnit_2_CheckedChanged);
            // 
            // optUnit_1
            // 
            this.optUnit_1.AutoSize = true;
            this.optUnit_1.Location = new System.Drawing.Point(16, 20);
            this.optUnit_1.Name = "optUnit_1";
            this.optUnit_1.Size = new System.Drawing.Size(73, 16);
            this.optUnit_1.TabIndex = 0;
            this.optUnit_1.Text = "ミリメートル";
            this.optUnit_1.CheckedChanged += new System.EventHandler(this.optUnit_1_CheckedChanged);
            // 
            // gbLang
            // 
            this.gbLang.Controls.Add(this.optLang_3);
            this.gbLang.Controls.Add(this.optLang_2);
            this.gbLang.Controls.Add(this.optLang_1);
            this.gbLang.Location = new System.Drawing.Point(40, 12);
            this.gbLang.Name = "gbLang";
            this.gbLang.Size = new System.Drawing.Size(320, 44);
            this.gbLang.TabIndex = 0;
            this.gbLang.TabStop = false;
            this.gbLang.Text = "International";
            // 
            // optLang_3
            // 
            this.optLang_3.AutoSize = true;
            this.optLang_3.Location = new System.Drawing.Point(240, 20);
            this.optLang_3.Name = "optLang_3";
            this.optLang_3.Size = new System.Drawing.Size(64, 16);
            this.optLang_3.TabIndex = 2;
            this.optLang_3.Text = "Chinese";
            this.optLang_3.CheckedChanged += new System.EventHandler(this.optLang_3_CheckedChanged);
            // 
            // optLang_2
            // 
            this.optLang_2.AutoSize = true;
            this.optLang_2.Location = new System.Drawing.Point(140, 20);
            this.optLang_2.Name = "optLang_2";
            this.optLang_2.Size = new System.Drawing.Size(60, 16);
            this.optLang_2.TabIndex = 1;
            this.optLang_2.Text = "English";
            this.optLang_2.CheckedChanged += new System.EventHandler(this.optLang_2_CheckedChanged);
            // 
            // optLang_1
            // 
            this.optLang_1.AutoSize = true;
            this.optLang_1.Location = new System.Drawing.Point(16, 20);
            this.optLang_1.Name = "optLang_1";
            this.optLang_1.Size = new System.Drawing.Size(72, 16);
            this.optLang_1.TabIndex = 0;
            this.optLang_1.Text = "Japanese";
            this.optLang_1.CheckedChanged += new System.EventHandler(this.optLang_1_CheckedChanged);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.label1);
            this.ultraTabPageControl2.Controls.Add(this.lblUnit);
            this.ultraTabPageControl2.Controls.Add(this.nudGridSpace);
            this.ultraTabPageControl2.Controls.Add(this.chkMovePartsGrid);
            this.ultraTabPageControl2.Controls.Add(this.chkUseGrid);
            this.ultraTabPageControl2.Controls.Add(this.lblGridSpace);
            this.ultraTabPageControl2.Controls.Add(this.groupBox3);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(402, 406);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 255);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(304, 24);
            this.label1.TabIndex = 6;
            this.label1.Text = "デュラプリンタSR/SRSシリーズは、横:0127㎜、縦:0254㎜単位で\r\n吸着しますので、この画面で、数値を入力されても機能しません";
            // 
            // lblUnit
            // 
            this.lblUnit.Location = new System.Drawing.Point(184, 68);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(32, 16);
            this.lblUnit.TabIndex = 4;
            this.lblUnit.Text = "mm";
            // 
            // nudGridSpace
            // 
            this.nudGridSpace.DecimalPlaces = 3;
            this.nudGridSpace.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudGridSpace.Location = new System.Drawing.Point(124, 64);
            this.nudGridSpace.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudGridSpace.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudGridSpace.Name = "nudGridSpace";
            this.nudGridSpace.Size = new System.Drawing.Size(52, 19);
            this.nudGridSpace.TabIndex = 2;
            this.nudGridSpace.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkMovePartsGrid
            // 
            this.chkMovePartsGrid.AutoSize = true;
            this.chkMovePartsGrid.Location = new System.Drawing.Point(40, 96);
            this.chkMovePartsGrid.Name = "chkMovePartsGrid";
            this.chkMovePartsGrid.Size = new System.Drawing.Size(178, 16);
            this.chkMovePartsGrid.TabIndex = 1;
            this.chkMovePartsGrid.Text = "パーツの移動をグリッドに合わせる";
            // 
            // chkUseGrid
            // 
            this.chkUseGrid.AutoSize = true;
            this.chkUseGrid.Location = new System.Drawing.Point(24, 24);
            this.chkUseGrid.Name = "chkUseGrid";
            this.chkUseGrid.Size = new System.Drawing.Size(108, 16);
            this.chkUseGrid.TabIndex = 0;
            this.chkUseGrid.Text = "グリッドを使用する";
            // 
            // lblGridSpace
            // 
            this.lblGridSpace.Location = new System.Drawing.Point(40, 68);
            this.lblGridSpace.Name = "lblGridSpace";
            this.lblGridSpace.Size = new System.Drawing.Size(112, 16);
            this.lblGridSpace.TabIndex = 3;
            this.lblGridSpace.Text = "グリッド間隔";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblGridColor);
            this.groupBox3.Controls.Add(this.ucpColor);
            this.groupBox3.Location = new System.Drawing.Point(16, 28);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(369, 212);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            // 
            // lblGridColor
            // 
            this.lblGridColor.Location = new System.Drawing.Point(36, 108);
            this.lblGridColor.Name = "lblGridColor";
            this.lblGridColor.Size = new System.Drawing.Size(172, 20);
            this.lblGridColor.TabIndex = 1;
            this.lblGridColor.Text = "グリッドの色";
            // 
            // ucpColor
            // 
            this.ucpColor.DefaultColor = System.Drawing.Color.Black;
            this.ucpColor.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucpColor.Location = new System.Drawing.Point(36, 128);
            this.ucpColor.Name = "ucpColor";
            this.ucpColor.Size = new System.Drawing.Size(176, 21);
            this.ucpColor.TabIndex = 0;
            this.ucpColor.Text = "Black";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.gbRtwRead);
            this.ultraTabPageControl3.Controls.Add(this.gbDotFont2);
            this.ultraTabPageControl3.Controls.Add(this.gbExFont);
            this.ultraTabPageControl3.Controls.Add(this.gbDotFont1);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(402, 406);
            // 
            // gbRtwRead
            // 
            this.gbRtwRead.Controls.Add(this.optRtwRead_3);
            this.gbRtwRead.Controls.Add(this.optRtwRead_1);
            this.gbRtwRead.Controls.Add(this.optRtwRead_2);
            this.gbRtwRead.Location = new System.Drawing.Point(15, 11);
            this.gbRtwRead.Name = "gbRtwRead";
            this.gbRtwRead.Size = new System.Drawing.Size(370, 67);
            this.gbRtwRead.TabIndex = 7;
            this.gbRtwRead.TabStop = false;
            this.gbRtwRead.Text = "読み込み方法";
            // 
            // optRtwRead_3
            // 
            this.optRtwRead_3.AutoSize = true;
            this.optRtwRead_3.Location = new System.Drawing.Point(9, 37);
            this.optRtwRead_3.Name = "optRtwRead_3";
            this.optRtwRead_3.Size = new System.Drawing.Size(114, 16);
            this.optRtwRead_3.TabIndex = 7;
            this.optRtwRead_3.TabStop = true;
            this.optRtwRead_3.Text = "読み込み時に指定";
            this.optRtwRead_3.UseVisualStyleBackColor = true;
            // 
            // optRtwRead_1
            // 
            this.optRtwRead_1.AutoSize = true;
            this.optRtwRead_1.Location = new System.Drawing.Point(9, 15);
            this.optRtwRead_1.Name = "optRtwRead_1";
            this.optRtwRead_1.Size = new System.Drawing.Size(114, 16);
            this.optRtwRead_1.TabIndex = 5;
            this.optRtwRead_1.TabStop = true;
            this.optRtwRead_1.Text = "コマンドで読み込み";
            this.optRtwRead_1.UseVisualStyleBackColor = true;
            this.optRtwRead_1.CheckedChanged += new System.EventHandler(this.optRtwRead_1_CheckedChanged);
            // 
            // optRtwRead_2
            // 
            this.optRtwRead_2.AutoSize = true;
            this.optRtwRead_2.Location = new System.Drawing.Point(176, 15);
            this.optRtwRead_2.Name = "optRtwRead_2";
            this.optRtwRead_2.Size = new System.Drawing.Size(115, 16);
            this.optRtwRead_2.TabIndex = 6;
            this.optRtwRead_2.TabStop = true;
            this.optRtwRead_2.Text = "ドライバで読み込み";
            this.optRtwRead_2.UseVisualStyleBackColor = true;
            this.optRtwRead_2.CheckedChanged += new System.EventHandler(this.optRtwRead_2_CheckedChanged);
            // 
            // gbDotFont2
            // 
            this.gbDotFont2.Controls.Add(this.cmbFont2);
            this.gbDotFont2.Controls.Add(this.lblFontName2);
            this.gbDotFont2.Location = new System.Drawing.Point(15, 167);
            this.gbDotFont2.Name = "gbDotFont2";
            this.gbDotFont2.Size = new System.Drawing.Size(370, 50);
            this.gbDotFont2.TabIndex = 4;
            this.gbDotFont2.TabStop = false;
            this.gbDotFont2.Text = "ドットフォント(2バイト文字)、アウトラインフォント";
            // 
            // cmbFont2
            // 
            this.cmbFont2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFont2.FormattingEnabled = true;
            this.cmbFont2.Location = new System.Drawing.Point(138, 21);
            this.cmbFont2.Name = "cmbFont2";
            this.cmbFont2.Size = new System.Drawing.Size(185, 20);
            this.cmbFont2.TabIndex = 6;
            // 
            // lblFontName2
            // 
            this.lblFontName2.AutoSize = true;
            this.lblFontName2.Location = new System.Drawing.Point(7, 24);
            this.lblFontName2.Name = "lblFontName2";
            this.lblFontName2.Size = new System.Drawing.Size(93, 12);
            this.lblFontName2.TabIndex = 1;
            this.lblFontName2.Text = "変換するフォント名";
            // 
            // gbExFont
            // 
            this.gbExFont.Controls.Add(this.optGaijiType_2);
            this.gbExFont.Controls.Add(this.optGaijiType_1);
            this.gbExFont.Controls.Add(this.cmbFont3);
            this.gbExFont.Controls.Add(this.lblFontName3);
            this.gbExFont.Location = new System.Drawing.Point(15, 233);
            this.gbExFont.Name = "gbExFont";
            this.gbExFont.Size = new System.Drawing.Size(370, 67);
            this.gbExFont.TabIndex = 1;
            this.gbExFont.TabStop = false;
            this.gbExFont.Text = "外字フォント";
            // 
            // optGaijiType_2
            // 
            this.optGaijiType_2.AutoSize = true;
            this.optGaijiType_2.Location = new System.Drawing.Point(176, 18);
            this.optGaijiType_2.Name = "optGaijiType_2";
            this.optGaijiType_2.Size = new System.Drawing.Size(104, 16);
            this.optGaijiType_2.TabIndex = 9;
            this.optGaijiType_2.Text = "TrueTypeに変換";
            this.optGaijiType_2.CheckedChanged += new System.EventHandler(this.optGaijiType_2_CheckedChanged);
            // 
            // optGaijiType_1
            // 
            this.optGaijiType_1.AutoSize = true;
            this.optGaijiType_1.Location = new System.Drawing.Point(9, 18);
            this.optGaijiType_1.Name = "optGaijiType_1";
            this.optGaijiType_1.Size = new System.Drawing.Size(111, 16);
            this.optGaijiType_1.TabIndex = 8;
            this.optGaijiType_1.Text = "DURAFontに変換";
            // 
            // cmbFont3
            // 
            this.cmbFont3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFont3.FormattingEnabled = true;
            this.cmbFont3.Location = new System.Drawing.Point(138, 40);
            this.cmbFont3.Name = "cmbFont3";
            this.cmbFont3.Size = new System.Drawing.Size(185, 20);
            this.cmbFont3.TabIndex = 7;
            this.cmbFont3.Visible = false;
            // 
            // lblFontName3
            // 
            this.lblFontName3.AutoSize = true;
            this.lblFontName3.Location = new System.Drawing.Point(6, 43);
            this.lblFontName3.Name = "lblFontName3";
            this.lblFontName3.Size = new System.Drawing.Size(93, 12);
            this.lblFontName3.TabIndex = 1;
            this.lblFontName3.Text = "変換するフォント名";
            this.lblFontName3.Visible = false;
            // 
            // gbDotFont1
            // 
            this.gbDotFont1.Controls.Add(this.optDot1Type_2);
            this.gbDotFont1.Controls.Add(this.optDot1Type_1);
            this.gbDotFont1.Controls.Add(this.cmbFont1);
            this.gbDotFont1.Controls.Add(this.lblFontName1);
            this.gbDotFont1.Location = new System.Drawing.Point(15, 84);
            this.gbDotFont1.Name = "gbDotFont1";
            this.gbDotFont1.Size = new System.Drawing.Size(370, 67);
            this.gbDotFont1.TabIndex = 0;
            this.gbDotFont1.TabStop = false;
            this.gbDotFont1.Text = "ドットフォント(1バイト文字)";
            // 
            // optDot1Type_2
            // 
            this.optDot1Type_2.AutoSize = true;
            this.optDot1Type_2.Location = new System.Drawing.Point(176, 18);
            this.optDot1Type_2.Name = "optDot1Type_2";
            this.optDot1Type_2.Size = new System.Drawing.Size(104, 16);
            this.optDot1Type_2.TabIndex = 11;
            this.optDot1Type_2.Text = "TrueTypeに変換";
            this.optDot1Type_2.CheckedChanged += new System.EventHandler(this.optDot1Type_2_CheckedChanged);
            // 
            // optDot1Type_1
            // 
            this.optDot1Type_1.AutoSize = true;
            this.optDot1Type_1.Location = new System.Drawing.Point(9, 18);
            this.optDot1Type_1.Name = "optDot1Type_1";
            this.optDot1Type_1.Size = new System.Drawing.Size(111, 16);
            this.optDot1Type_1.TabIndex = 10;
            this.optDot1Type_1.Text = "DURAFontに変換";
            // 
            // cmbFont1
            // 
            this.cmbFont1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFont1.FormattingEnabled = true;
            this.cmbFont1.Location = new System.Drawing.Point(138, 40);
            this.cmbFont1.Name = "cmbFont1";
            this.cmbFont1.Size = new System.Drawing.Size(185, 20);
            this.cmbFont1.TabIndex = 6;
            this.cmbFont1.Visible = false;
            // 
            // lblFontName1
            // 
            this.lblFontName1.AutoSize = true;
            this.lblFontName1.Location = new System.Drawing.Point(7, 43);
            this.lblFontName1.Name = "lblFontName1";
            this.lblFontName1.Size = new System.Drawing.Size(93, 12);
            this.lblFontName1.TabIndex = 1;
            this.lblFontName1.Text = "変換するフォント名";
            this.lblFontName1.Visible = false;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.lblTestPrint);
            this.ultraTabPageControl4.Controls.Add(this.btnPrint);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(402, 406);
            // 
            // lblTestPrint
            // 
            this.lblTestPrint.AutoSize = true;
            this.lblTestPrint.Location = new System.Drawing.Point(28, 18);
            this.lblTestPrint.Name = "lblTestPrint";
            this.lblTestPrint.Size = new System.Drawing.Size(307, 12);
            this.lblTestPrint.TabIndex = 19;
            this.lblTestPrint.Text = "設定されているラベルサイズ内に、テストフォーマットを印字します。";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(104, 60);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(159, 46);
            this.btnPrint.TabIndex = 18;
            this.btnPrint.Text = "印字テスト開始";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.lblMagHD2);
            this.ultraTabPageControl5.Controls.Add(this.cmbMagHD);
            this.ultraTabPageControl5.Controls.Add(this.groupBox1);
            this.ultraTabPageControl5.Controls.Add(this.btnSaveHD);
            this.ultraTabPageControl5.Controls.Add(this.btnPrintHD);
            this.ultraTabPageControl5.Controls.Add(this.lblMagHD);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(402, 406);
            // 
            // lblMagHD2
            // 
            this.lblMagHD2.AutoSize = true;
            this.lblMagHD2.Location = new System.Drawing.Point(195, 144);
            this.lblMagHD2.Name = "lblMagHD2";
            this.lblMagHD2.Size = new System.Drawing.Size(11, 12);
            this.lblMagHD2.TabIndex = 5;
            this.lblMagHD2.Text = "%";
            // 
            // cmbMagHD
            // 
            this.cmbMagHD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMagHD.FormattingEnabled = true;
            this.cmbMagHD.Items.AddRange(new object[] {
            "50",
            "100",
            "200",
            "300",
            "400"});
            this.cmbMagHD.Location = new System.Drawing.Point(123, 141);
            this.cmbMagHD.Name = "cmbMagHD";
            this.cmbMagHD.Size = new System.Drawing.Size(66, 20);
            this.cmbMagHD.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkPrintData);
            this.groupBox1.Controls.Add(this.optHD_03);
            this.groupBox1.Controls.Add(this.optHD_02);
            this.groupBox1.Controls.Add(this.optHD_01);
            this.groupBox1.Location = new System.Drawing.Point(15, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(370, 100);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // chkPrintData
            // 
            this.chkPrintData.AutoSize = true;
            this.chkPrintData.Location = new System.Drawing.Point(213, 62);
            this.chkPrintData.Name = "chkPrintData";
            this.chkPrintData.Size = new System.Drawing.Size(129, 16);
            this.chkPrintData.TabIndex = 6;
            this.chkPrintData.Text = "印字データなしで保存";
            this.chkPrintData.UseVisualStyleBackColor = true;
            this.chkPrintData.Visible = false;
            // 
            // optHD_03
            // 
            this.optHD_03.AutoSize = true;
            this.optHD_03.Location = new System.Drawing.Point(15, 62);
            this.optHD_03.Name = "optHD_03";
            this.optHD_03.Size = new System.Drawing.Size(155, 16);
            this.optHD_03.TabIndex = 2;
            this.optHD_03.Text = "パーツ情報をテキストで保存";
            this.optHD_03.UseVisualStyleBackColor = true;
            this.optHD_03.CheckedChanged += new System.EventHandler(this.optHD_01_CheckedChanged);
            // 
            // optHD_02
            // 
            this.optHD_02.AutoSize = true;
            this.optHD_02.Location = new System.Drawing.Point(15, 40);
            this.optHD_02.Name = "optHD_02";
            this.optHD_02.Size = new System.Drawing.Size(159, 16);
            this.optHD_02.TabIndex = 1;
            this.optHD_02.Text = "プリンタ情報をテキストで保存";
            this.optHD_02.UseVisualStyleBackColor = true;
            this.optHD_02.CheckedChanged += new System.EventHandler(this.optHD_01_CheckedChanged);
            // 
            // optHD_01
            // 
            this.optHD_01.AutoSize = true;
            this.optHD_01.Location = new System.Drawing.Point(15, 18);
            this.optHD_01.Name = "optHD_01";
            this.optHD_01.Size = new System.Drawing.Size(199, 16);
            this.optHD_01.TabIndex = 0;
            this.optHD_01.Text = "プリンタ情報、レイアウトを画像で保存";
            this.optHD_01.UseVisualStyleBackColor = true;
            this.optHD_01.CheckedChanged += new System.EventHandler(this.optHD_01_CheckedChanged);
            // 
            // btnSaveHD
            // 
            this.btnSaveHD.Location = new System.Drawing.Point(51, 268);
            this.btnSaveHD.Name = "btnSaveHD";
            this.btnSaveHD.Size = new System.Drawing.Size(120, 36);
            this.btnSaveHD.TabIndex = 1;
            this.btnSaveHD.Text = "ファイルに保存";
            this.btnSaveHD.UseVisualStyleBackColor = true;
            this.btnSaveHD.Click += new System.EventHandler(this.btnSaveHD_Click);
            // 
            // btnPrintHD
            // 
            this.btnPrintHD.Location = new System.Drawing.Point(244, 268);
            this.btnPrintHD.Name = "btnPrintHD";
            this.btnPrintHD.Size = new System.Drawing.Size(107, 36);
            this.btnPrintHD.TabIndex = 0;
            this.btnPrintHD.Text = "印刷";
            this.btnPrintHD.UseVisualStyleBackColor = true;
            this.btnPrintHD.Click += new System.EventHandler(this.btnPrintHD_Click);
            // 
            // lblMagHD
            // 
            this.lblMagHD.AutoSize = true;
            this.lblMagHD.Location = new System.Drawing.Point(26, 144);
            this.lblMagHD.Name = "lblMagHD";
            this.lblMagHD.Size = new System.Drawing.Size(83, 12);
            this.lblMagHD.TabIndex = 4;
            this.lblMagHD.Text = "レイアウトの倍率";
            // 
            // utabOption
            // 
            this.utabOption.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utabOption.Controls.Add(this.ultraTabPageControl1);
            this.utabOption.Controls.Add(this.ultraTabPageControl2);
            this.utabOption.Controls.Add(this.ultraTabPageControl3);
            this.utabOption.Controls.Add(this.ultraTabPageControl4);
            this.utabOption.Controls.Add(this.ultraTabPageControl5);
            this.utabOption.Location = new System.Drawing.Point(12, 12);
            this.utabOption.Name = "utabOption";
            this.utabOption.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utabOption.Size = new System.Drawing.Size(406, 432);
            this.utabOption.SupportThemes = false;
            this.utabOption.TabIndex = 0;
            ultraTab1.Key = "Disp";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "表示";
            ultraTab2.Key = "Grid";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "グリッド";
            ultraTab3.Key = "Rythm";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "DURA Rythm読み込み設定";
            ultraTab4.Key = "Test";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "印字テスト";
            ultraTab5.Key = "CopyPrint";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "情報保存";
            this.utabOption.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5});
            this.utabOption.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utabOption_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(402, 406);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(327, 450);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(88, 29);
            this.cmdCancel.TabIndex = 17;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.Location = new System.Drawing.Point(215, 450);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(88, 29);
            this.cmdOk.TabIndex = 16;
            this.cmdOk.Text = "OK";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // imageList_Font
            // 
            this.imageList_Font.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Font.ImageStream")));
            this.imageList_Font.TransparentColor = System.Drawing.Color.White;
            this.imageList_Font.Images.SetKeyName(0, "");
            this.imageList_Font.Images.SetKeyName(1, "");
            this.imageList_Font.Images.SetKeyName(2, "");
            // 
            // frmOption
            // 
            this.AcceptButton = this.cmdOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(428, 481);
            this.ControlBox = false;
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.utabOption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOption";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Option";
            this.Load += new System.EventHandler(this.frmOption_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGrayArea)).EndInit();
            this.gbDataTable.ResumeLayout(false);
            this.gbDataTable.PerformLayout();
            this.gbNoPrintColor.ResumeLayout(false);
            this.gbNoPrintColor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucpNoPrintColor)).EndInit();
            this.gbPartsColor.ResumeLayout(false);
            this.gbPartsColor.PerformLayout();
            this.gbUnit.ResumeLayout(false);
            this.gbUnit.PerformLayout();
            this.gbLang.ResumeLayout(false);
            this.gbLang.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGridSpace)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucpColor)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.gbRtwRead.ResumeLayout(false);
            this.gbRtwRead.PerformLayout();
            this.gbDotFont2.ResumeLayout(false);
            this.gbDotFont2.PerformLayout();
            this.gbExFont.ResumeLayout(false);
            this.gbExFont.PerformLayout();
            this.gbDotFont1.ResumeLayout(false);
            this.gbDotFont1.PerformLayout();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4.PerformLayout();
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utabOption)).EndInit();
            this.utabOption.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region cmdCancel_Click
        /// <summary>
        /// Closes without writing anything to clsOption. Captions changed by a language radio stay
        /// on this form only, and both the stored settings and other screens remain as they were.
        /// </summary>
        private void cmdCancel_Click(object sender, System.EventArgs e)
		{
            Close();
		}
        #endregion

        #region cmdOk_Click
        /// <summary>
        /// Copies every control back into clsOption, then saves the settings, refreshes messages
        /// and closes. The order inside matters: UnitCode is assigned before the grid spacing is
        /// converted, because that conversion reads UnitCode.
        /// </summary>
        private void cmdOk_Click(object sender, System.EventArgs e)
		{
			// If none of the three radios is checked, LangCode keeps its previous value. The unit
			// and parts-colour groups below behave the same way.
			if (optLang_1.Checked)
			{
				clsOption.LangCode = enLangCode.Japanese;
			}
			else if (optLang_2.Checked)
			{
				clsOption.LangCode = enLangCode.English;
			}
			else if (optLang_3.Checked)
			{
				clsOption.LangCode = enLangCode.Chinese;
			}

			if (optUnit_1.Checked)
			{
				clsOption.UnitCode = enUnitCode.Mili;
			}
			else if (optUnit_2.Checked)
			{
				clsOption.UnitCode = enUnitCode.Inch;
			}

			if (optPartsColor_1.Checked)
			{
				clsOption.ColorType = enColorType.Monotone;
			}
			else if (optPartsColor_2.Checked)
			{
				clsOption.ColorType = enColorType.Color;
			}

            // The colour comes straight from the picker with no check, so whatever the picker
            // holds, including its default Silver, is stored.
            clsOption.NoPrintColor = ucpNoPrintColor.Color;


            clsOption.bUseGrid = chkUseGrid.Checked;
            clsOption.bMovePartsGrid = chkMovePartsGrid.Checked;
            // The grid spacing is typed in the unit chosen just above, so this test reads the
            // freshly stored UnitCode. The matching clsTools converter turns the typed value into
            // the stored fGridSpace, and Load applies the inverse pair (PMComv_ScrF or
            // PIComv_ScrF) when it reads the value back.
            if (clsOption.UnitCode == enUnitCode.Mili)
            {
                clsOption.fGridSpace = clsTools.MPComv_ScrF((float)nudGridSpace.Value);
            }
            else
            {
                clsOption.fGridSpace = clsTools.IPComv_ScrF((float)nudGridSpace.Value);
            }
			clsOption.cGridColor = ucpColor.Color;

            // Packs chkDataTable_1 through chkDataTable_6 into bit flags 1, 2, 4, 8, 16 and 32.
            // The value is reset to 0 first so that unchecked boxes drop their old bits. For
            // example, with _1 and _5 checked the result is 1 + 16 = 17, and Load turns it back by
            // testing 17 & 1 and 17 & 16.
            clsOption.DataTableType = 0;
            if (chkDataTable_1.Checked == true) clsOption.DataTableType += 1;
            if (chkDataTable_2.Checked == true) clsOption.DataTableType += 2;
            if (chkDataTable_3.Checked == true) clsOption.DataTableType += 4;
            if (chkDataTable_4.Checked == true) clsOption.DataTableType += 8;
            if (chkDataTable_5.Checked == true) clsOption.DataTableType += 16;
            if (chkDataTable_6.Checked == true) clsOption.DataTableType += 32;

            clsOption.bNoDispProBtnSrSw = chkNoDispProBtnSrSw.Checked;
            clsOption.bUsePreviewMag = chkPreviewMag.Checked;
            // Stores the list position rather than the percentage: 0, 1 or 2 for 100%, 200% or
            // 500%, or -1 when nothing is selected. Load feeds this straight back into
            // SelectedIndex.
            clsOption.iPreviewMag = cmbPreviewMag.SelectedIndex;
            clsOption.bDelPartsLine = chkDelPartsLine.Checked;
            // The gray-area value is stored as typed, with no unit conversion, unlike the grid
            // spacing. Its caption stays "mm" whichever unit is chosen.
            clsOption.fGrayArea = (float)nudGrayArea.Value;
            // Maps optRtwRead_1 to 0 and optRtwRead_2 to 1, and anything else, including
            // optRtwRead_3, to 2. This matches the else branch Load uses when it reads the value
            // back.
            if (optRtwRead_1.Checked == true)
            {
                clsOption.RtwReadType = 0;
            }
            else if (optRtwRead_2.Checked == true)
            {
                clsOption.RtwReadType = 1;
            }
            else
            {
                clsOption.RtwReadType = 2;
            }
            // Only the first radio of each pair yields 0. Any other state, including neither radio
            // checked, yields 1.
            if (optDot1Type_1.Checked == true)
            {
                clsOption.RtwChgDotFontType = 0;
            }
            else
            {
                clsOption.RtwChgDotFontType = 1;
            }
            if (optGaijiType_1.Checked == true)
            {
                clsOption.RtwChgGaijiFontType = 0;
            }
            else
            {
                clsOption.RtwChgGaijiFontType = 1;
            }
            // The combo text is stored even while a combo is hidden, so the last selected name is
            // kept whichever conversion type is chosen.
            clsOption.sRtwChgDotFontName1 = cmbFont1.Text;
            clsOption.sRtwChgDotFontName2 = cmbFont2.Text;
            clsOption.sRtwChgGaijiFontName = cmbFont3.Text;

			// Settings are saved to file before clsMessage.SetScreenDisp runs, and only then does
			// the dialog close. A failure in either call leaves the dialog open with clsOption
			// already updated.
			clsFile.SettingFileSave();
			clsMessage.SetScreenDisp();
			Close();
        }
        #endregion


        #region fontOrderChange
        /// <summary>
        /// Fills one combo box from FntNameNet, then moves each preferred name that is found to the
        /// front, keeping the order of the str array. It finishes by selecting a default font. Load
        /// calls it once per font combo, after GetFontNameNet has run.
        /// </summary>
        void fontOrderChange(ComboBox cmbFont)
        {
            // idx holds where a preferred name currently sits, and cnt is the next front slot to
            // fill.
            int idx = -1;
            int cnt = 0;

            // 前に表示するフォント
			string[] str = { "Arial Unicode MS", "Arial", "Arial Black", "MS UI Gothic", "ＭＳ Ｐゴシック",
                "ＭＳ ゴシック", "HGPｺﾞｼｯｸE", "HGPｺﾞｼｯｸM", "HGSｺﾞｼｯｸE", "HGSｺﾞｼｯｸM", "HGｺﾞｼｯｸE", "HGｺﾞｼｯｸM"};

            // インストールされているフォントを列挙
			foreach (string fntF in FntNameNet)
			{
				// Items are added in FntNameNet order: regular names sorted, then the prefixed
				// names sorted.
				cmbFont.Items.Add(fntF);
			}

            // 前に表示するフォントがあったら，ソートして前に表示する
            for (int i = 0; i < str.Length; i++)
            {
                idx = cmbFont.Items.IndexOf(str[i]);
                // A name that is not found (-1) is skipped. So is a name already at index 0, and
                // such a name is not counted in cnt.
                if (idx > 0)
                {
                    // Inserting first shifts the original entry one place down, which is why the
                    // removal uses idx + 1. For example, with "Arial" at 40 and cnt at 0, the copy
                    // goes to slot 0, the original moves to 41, and RemoveAt(41) deletes it.
                    cmbFont.Items.Insert(cnt, cmbFont.Items[idx]);
                    cmbFont.Items.RemoveAt(idx + 1);
                    cnt++;
                }
            }

            // 初期表示フォントを選択
            cmbFont.Text = "MS UI Gothic";
            // The combos are DropDownList style, and the code treats an empty Text after the
            // assignment as "name not in the list", so it falls back to Arial. If Arial is missing
            // too, the combo is left with no selection.
            if (cmbFont.Text == "")
            {
                cmbFont.Text = "Arial";
            }
        }
        #endregion

        #region GetFontNameNet
        /// <summary>
        /// Reads every installed font family into FntNameNet. Names whose first character is '@',
        /// '&amp;' or '$' go to a separate list, and that list is appended after the regular names.
        /// </summary>
        void GetFontNameNet()
        {
            // Collects the prefixed names so they can be sorted on their own and placed at the
            // end.
            ArrayList dAplA = new ArrayList();

            System.Drawing.Text.InstalledFontCollection ifc = new System.Drawing.Text.InstalledFontCollection();
            System.Drawing.FontFamily[] ff = ifc.Families;

            foreach (System.Drawing.FontFamily fs in ff)
            {
                // The non-short-circuit & evaluates all three clsTools.Mid calls. A name goes to
                // FntNameNet only when its first character is none of the three prefixes.
                if (clsTools.Mid(fs.Name, 1, 1) != "@" &
                    clsTools.Mid(fs.Name, 1, 1) != "&" &
                    clsTools.Mid(fs.Name, 1, 1) != "$")
                {
                    FntNameNet.Add(fs.Name);
                }
                else
                {
                    dAplA.Add(fs.Name);
                }
            }
            // Each list is sorted separately with ArrayList's default string comparer before the
            // two are joined. For example, Meiryo, @Meiryo and Arial become Arial, Meiryo,
            // @Meiryo.
            FntNameNet.Sort();
            dAplA.Sort();
            FntNameNet.AddRange(dAplA);
        }
        #endregion

        #region frmOption_Load
        /// <summary>
        /// Runs once, after the constructor has localised the captions. It fills the font lists,
        /// copies each clsOption value into its control, hides the printer tabs when there is no
        /// page setting, and sets defaults for the info-save tab.
        /// </summary>
        private void frmOption_Load(object sender, System.EventArgs e)
		{
			//'フォント名を取得
			GetFontNameNet();
			// The font lists must be filled here, before the saved font names are assigned near
			// the end of Load.
			fontOrderChange(cmbFont1);
			fontOrderChange(cmbFont2);
			fontOrderChange(cmbFont3);

			//'読み込み処理
			gbRtwRead.Visible = true;

			//'Laguage 読み込み
			if (clsOption.LangCode == enLangCode.Japanese)
			{
				// Setting Checked raises CheckedChanged, so the language radios call SetScreenDisp
				// again. For the unit radios, the same effect sets lblUnit.
				optLang_1.Checked = true;
			}
			else if (clsOption.LangCode == enLangCode.English)
			{
				optLang_2.Checked = true;
			}
			else if (clsOption.LangCode == enLangCode.Chinese)
			{
				optLang_3.Checked = true;
			}

			//Unit 読み込み
			if (clsOption.UnitCode == enUnitCode.Mili)
			{
				optUnit_1.Checked = true;
			}
			else if (clsOption.UnitCode == enUnitCode.Inch)
			{
				optUnit_2.Checked = true;
			}

			//PartsColor 読込み
			if (clsOption.ColorType == enColorType.Monotone)
			{
				optPartsColor_1.Checked = true;
			}
			else if (clsOption.ColorType == enColorType.Color)
			{
				optPartsColor_2.Checked = true;
			}

            
                        // プリントオプション（印刷しないパーツ用の枠線色）
            ucpNoPrintColor.Color = clsOption.NoPrintColor;

			//Grid 読込み
			chkUseGrid.Checked = clsOption.bUseGrid;
			// Load sets the grid checkboxes without checking any dependency between them.
			chkMovePartsGrid.Checked = clsOption.bMovePartsGrid;
			if (clsOption.UnitCode == enUnitCode.Mili)
			{
				// Applies the inverse conversion and clamps with clsTools.MinLimit at 0.01, which
				// equals the control's Minimum. It then rounds to three places to match
				// DecimalPlaces. NumericUpDown.Value throws ArgumentOutOfRangeException for
				// anything outside 0.01 to 10.
				nudGridSpace.Value = Convert.ToDecimal(System.Math.Round(clsTools.MinLimit(clsTools.PMComv_ScrF(clsOption.fGridSpace), 0.01f), 3));
			}
			else
			{
				nudGridSpace.Value = Convert.ToDecimal(System.Math.Round(clsTools.MinLimit(clsTools.PIComv_ScrF(clsOption.fGridSpace), 0.01f), 3));
			}
			ucpColor.Color = clsOption.cGridColor;
            // Checkboxes start unchecked, so only the bits that are set need handling here.
            if ((clsOption.DataTableType & 1) != 0) { chkDataTable_1.Checked = true; }
            if ((clsOption.DataTableType & 2) != 0) { chkDataTable_2.Checked = true; }
            if ((clsOption.DataTableType & 4) != 0) { chkDataTable_3.Checked = true; }
            if ((clsOption.DataTableType & 8) != 0) { chkDataTable_4.Checked = true; }
            if ((clsOption.DataTableType & 16) != 0) { chkDataTable_5.Checked = true; }
            if ((clsOption.DataTableType & 32) != 0) { chkDataTable_6.Checked = true; }
            chkNoDispProBtnSrSw.Checked = clsOption.bNoDispProBtnSrSw;
            chkPreviewMag.Checked = clsOption.bUsePreviewMag;
            // iPreviewMag must be -1, 0, 1 or 2. Any other value makes SelectedIndex throw
            // ArgumentOutOfRangeException.
            cmbPreviewMag.SelectedIndex = clsOption.iPreviewMag;
            chkDelPartsLine.Checked = clsOption.bDelPartsLine;
            // fGrayArea must fall within the control's 0.01 to 10 range, or the Value setter
            // throws.
            nudGrayArea.Value = (decimal)clsOption.fGrayArea;

            // Any value other than 0 or 1 selects the third radio. Value 0 checks optRtwRead_1,
            // whose handler hides the three font groups. Values 1 and 2 leave them visible.
            if (clsOption.RtwReadType == 0)
            {
                optRtwRead_1.Checked = true;
            }
            else if (clsOption.RtwReadType == 1)
            {
                optRtwRead_2.Checked = true;
            }
            else
            {
                optRtwRead_3.Checked = true;
            }
            if (clsOption.RtwChgDotFontType == 0)
            {
                optDot1Type_1.Checked = true;
            }
            else
            {
                optDot1Type_2.Checked = true;
            }
            if (clsOption.RtwChgGaijiFontType == 0)
            {
                optGaijiType_1.Checked = true;
            }
            else
            {
                optGaijiType_2.Checked = true;
            }
            // Applied only after fontOrderChange has filled the lists and picked a default, so
            // that a saved name can match an existing item.
            cmbFont1.Text = clsOption.sRtwChgDotFontName1;
            cmbFont2.Text = clsOption.sRtwChgDotFontName2;
            cmbFont3.Text = clsOption.sRtwChgGaijiFontName;

            //印字テストタブ
            if (clsPartsListFunc.NowPageSetting == null)
            {
                // Tabs 3 and 4 are the test-print and info-save pages. btnPrint_Click,
                // GetPrintreInf and DrawPrintInf all read NowPageSetting's members directly, so
                // these tabs are hidden whenever it is null.
                utabOption.Tabs[3].Visible = false;
                utabOption.Tabs[4].Visible = false;
            }

            // Index 1 is "100", so layouts start at 100%. Checking optHD_01 runs
            // optHD_01_CheckedChanged, which shows the magnification controls and hides
            // chkPrintData.
            cmbMagHD.SelectedIndex = 1;
            optHD_01.Checked = true;
        }
        #endregion

        /// <summary>
        /// Relabels the dialog from the list that clsFile.LoadLangFile returns for the given
        /// language and the "Option" screen. Each caption is tied to a fixed position in that list.
        /// </summary>
        private void SetScreenDisp(enLangCode LangCode)
        {
            // The same list positions are read whatever language code is passed.
            ArrayList dAplArrAL = clsFile.LoadLangFile(LangCode, "Option");
            // When the list is empty, the captions set at design time stay. A non-empty list needs
            // at least 49 entries (indexes 0–48), or the ArrayList indexer throws
            // ArgumentOutOfRangeException partway through relabelling.
            if (dAplArrAL.Count > 0)
            {
                utabOption.Tabs["Disp"].Text = dAplArrAL[0].ToString();
                utabOption.Tabs["Grid"].Text = dAplArrAL[1].ToString();
                gbLang.Text = dAplArrAL[2].ToString();

                gbUnit.Text = dAplArrAL[3].ToString();
                optUnit_1.Text = dAplArrAL[4].ToString();
                optUnit_2.Text = dAplArrAL[5].ToString();
                gbPartsColor.Text = dAplArrAL[6].ToString();
                optPartsColor_1.Text = dAplArrAL[7].ToString();
                optPartsColor_2.Text = dAplArrAL[8].ToString();
                gbNoPrintColor.Text = dAplArrAL[9].ToString();
                gbDataTable.Text = dAplArrAL[10].ToString();

                // Positions 11 and 12 are not read by this method.
                chkUseGrid.Text = dAplArrAL[13].ToString();
                lblGridSpace.Text = dAplArrAL[14].ToString();
                chkMovePartsGrid.Text = dAplArrAL[15].ToString();
                lblGridColor.Text = dAplArrAL[16].ToString();

                chkNoDispProBtnSrSw.Text = dAplArrAL[17].ToString();

                utabOption.Tabs["Rythm"].Text = dAplArrAL[18].ToString();
                optDot1Type_1.Text = dAplArrAL[19].ToString();
                optDot1Type_2.Text = dAplArrAL[20].ToString();
                // The two conversion-type captions (19 and 20) are shared by the dot-font and
                // external-font radio pairs, and position 24 serves all three font-name labels.
                optGaijiType_1.Text = dAplArrAL[19].ToString();
                optGaijiType_2.Text = dAplArrAL[20].ToString();
                gbDotFont1.Text = dAplArrAL[21].ToString();
                gbDotFont2.Text = dAplArrAL[22].ToString();
                gbExFont.Text = dAplArrAL[23].ToString();
                lblFontName1.Text = dAplArrAL[24].ToString();
                lblFontName2.Text = dAplArrAL[24].ToString();
                lblFontName3.Text = dAplArrAL[24].ToString();
                gbRtwRead.Text = dAplArrAL[25].ToString();
                optRtwRead_1.Text = dAplArrAL[26].ToString();
                optRtwRead_2.Text = dAplArrAL[27].ToString();

                chkDataTable_1.Text = dAplArrAL[28].ToString();
                chkDataTable_2.Text = dAplArrAL[29].ToString();
                chkDataTable_3.Text = dAplArrAL[30].ToString();
                chkDataTable_4.Text = dAplArrAL[31].ToString();
                chkDataTable_5.Text = dAplArrAL[32].ToString();
                chkDataTable_6.Text = dAplArrAL[33].ToString();

                // The test-print tab is reached by its index rather than by its key "Test".
                utabOption.Tabs[3].Text = dAplArrAL[34].ToString();

                btnPrint.Text = dAplArrAL[35].ToString();
                lblTestPrint.Text = dAplArrAL[36].ToString();

                optRtwRead_3.Text = dAplArrAL[37].ToString();

                utabOption.Tabs["CopyPrint"].Text = dAplArrAL[38].ToString();

                optHD_01.Text = dAplArrAL[39].ToString();
                optHD_02.Text = dAplArrAL[40].ToString();
                optHD_03.Text = dAplArrAL[41].ToString();
                lblMagHD.Text = dAplArrAL[42].ToString();
                btnSaveHD.Text = dAplArrAL[43].ToString();
                btnPrintHD.Text = dAplArrAL[44].ToString();
                chkPreviewMag.Text = dAplArrAL[45].ToString();
                chkDelPartsLine.Text = dAplArrAL[46].ToString();
                lblGrayArea.Text = dAplArrAL[47].ToString();
                chkPrintData.Text = dAplArrAL[48].ToString();
            }
        }
        
        /// <summary>
        /// Changes only this dialog's captions; clsOption.LangCode is updated in cmdOk_Click.
        /// CheckedChanged fires both when a radio is checked and when it is unchecked, so the
        /// Checked test makes only the newly selected language relabel the dialog.
        /// </summary>
        private void optLang_1_CheckedChanged(object sender, EventArgs e)
        {
            if (optLang_1.Checked == true)
            {
                SetScreenDisp(enLangCode.Japanese);
            }
        }

        private void optLang_2_CheckedChanged(object sender, EventArgs e)
        {
            if (optLang_2.Checked == true)
            {
                SetScreenDisp(enLangCode.English);
            }
        }

        /// <summary>
        /// Only the caption beside nudGridSpace changes here. The number in the box stays as typed,
        /// and the conversion to the stored spacing happens in cmdOk_Click using the unit chosen
        /// then.
        /// </summary>
        private void optUnit_1_CheckedChanged(object sender, EventArgs e)
        {
            lblUnit.Text = "mm";
        }

        private void optUnit_2_CheckedChanged(object sender, EventArgs e)
        {
            lblUnit.Text = "inch";
        }

        private void optLang_3_CheckedChanged(object sender, EventArgs e)
        {
            if (optLang_3.Checked == true)
            {
                SetScreenDisp(enLangCode.Chinese);
            }
        }

        /// <summary>
        /// Checking optDot1Type_1 unchecks this radio, which raises this handler with Checked false
        /// and hides the combo and label. That is why optDot1Type_1 needs no handler of its own.
        /// </summary>
        private void optDot1Type_2_CheckedChanged(object sender, EventArgs e)
        {
            if (optDot1Type_2.Checked == true)
            {
                cmbFont1.Visible = true;
                lblFontName1.Visible = true;
            }
            else
            {
                cmbFont1.Visible = false;
                lblFontName1.Visible = false;
            }
        }

        /// <summary>
        /// Uses the same pattern for the external-font pair: unchecking this radio by choosing
        /// optGaijiType_1 hides cmbFont3 and its label.
        /// </summary>
        private void optGaijiType_2_CheckedChanged(object sender, EventArgs e)
        {
            if (optGaijiType_2.Checked == true)
            {
                cmbFont3.Visible = true;
                lblFontName3.Visible = true;
            }
            else
            {
                cmbFont3.Visible = false;
                lblFontName3.Visible = false;
            }
        }

        /// <summary>
        /// Hides the three font groups only when this radio becomes checked. Unchecking it changes
        /// nothing here.
        /// </summary>
        private void optRtwRead_1_CheckedChanged(object sender, EventArgs e)
        {
            if (optRtwRead_1.Checked == true)
            {
                gbDotFont1.Visible = false;
                gbDotFont2.Visible = false;
                gbExFont.Visible = false;
            }
        }

        /// <summary>
        /// Shows the font groups on any change of this radio, whether it is checked or unchecked.
        /// optRtwRead_3 has no handler, so after it is chosen the groups keep the visibility left
        /// by the last change to radio 1 or 2.
        /// </summary>
        private void optRtwRead_2_CheckedChanged(object sender, EventArgs e)
        {
            gbDotFont1.Visible = true;
            gbDotFont2.Visible = true;
            gbExFont.Visible = true;
        }


        /// <summary>
        /// Prints a test format of two identical barcodes, one below the other, each half the label
        /// height. The data is lengthened one '0' at a time until the first barcode fills the label
        /// width. This needs a non-null NowPageSetting, which Load guarantees by hiding this tab
        /// otherwise.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            ArrayList dAplArr = new ArrayList();
            string sTxt = "0";
            clsParts_Barcode Prts = new clsParts_Barcode();

            // The first barcode sits at the label origin, with narrow bar, wide bar and gap all
            // set to 3.
            Prts.PartsPoint = new PointF(0, 0);
            Prts.BarNarrow = 3;
            Prts.BarWidth = 3;
            Prts.BarGap = 3;
            Prts.BarHeight = clsPartsListFunc.NowPageSetting.LblHeight / 2;
            // The loop reads PartsSize after each MakeBarCodeFile call. For example, if "000"
            // first reaches the label width, the loop has already appended another zero and exits
            // with sTxt at "0000". If the width already meets the label before the first pass, the
            // loop body never runs and sTxt stays "0".
            while (Prts.PartsSize.Width < clsPartsListFunc.NowPageSetting.LblWidth)
            {
                Prts.DefaultData = sTxt;
                Prts.DispData = sTxt;
                Prts.MakeBarCodeFile(false, clsPartsListFunc.NowPageSetting.PrinterDPI);
                sTxt = sTxt + "0";
            }
            // Builds the final barcode from sTxt, which is one character longer than the last data
            // the loop measured.
            Prts.DefaultData = sTxt;
            Prts.DispData = sTxt;
            Prts.MakeBarCodeFile(false, clsPartsListFunc.NowPageSetting.PrinterDPI);

            clsParts_Barcode Prts2 = new clsParts_Barcode();

            // The second barcode is placed directly below the first, with y set to the first
            // barcode's height. Its x offset is one narrow bar converted from printer pixels to
            // screen units at the printer's DPI.
            Prts2.PartsPoint = new PointF(clsTools.GetChgPix_PriToScr_F(Prts.BarNarrow, clsPartsListFunc.NowPageSetting.PrinterDPI), Prts.PartsSize.Height);
            Prts2.BarNarrow = 3;
            Prts2.BarWidth = 3;
            Prts2.BarGap = 3;
            Prts2.BarHeight = clsPartsListFunc.NowPageSetting.LblHeight / 2;
            Prts2.DefaultData = sTxt;
            Prts2.DispData = sTxt;
            Prts2.MakeBarCodeFile(false, clsPartsListFunc.NowPageSetting.PrinterDPI);

            dAplArr.Add(Prts);
            dAplArr.Add(Prts2);

            // Both barcodes are handed to clsPrintMain together with the current page setting, and
            // PrintStart sends the job.
            clsPrintMain PrintMain = new clsPrintMain(dAplArr,  clsPartsListFunc.NowPageSetting);
            PrintMain.PrintStart();
        }

        

        private void utabOption_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// Only the image mode can print. optHD_01_CheckedChanged hides this button for the two
        /// text modes.
        /// </summary>
        private void btnPrintHD_Click(object sender, EventArgs e)
        {
            if (optHD_01.Checked == true)
            {
                PrinterInfo(0);
            }
        }

        /// <summary>
        /// Acts on the selected mode. The image mode is delegated to PrinterInfo(1), the
        /// printer-info mode writes the report text, and the remaining mode exports RefPartsList as
        /// CSV. Each path asks for a file name and does nothing if the dialog is cancelled.
        /// </summary>
        private void btnSaveHD_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();

            // This branch opens its own save dialog inside PrinterInfo, so saveFileDialog1 is not
            // shown here.
            if (optHD_01.Checked == true)
            {
                PrinterInfo(1);
            }
            else if (optHD_02.Checked == true)
            {
                string sPriInf = "";
                sPriInf = GetPrintreInf();

                //ファイルの種類を設定
                saveFileDialog1.Filter = "Printer Inf File (*.txt)|*.txt";
                //ファイルフィルタのインデックスを設定
                saveFileDialog1.FilterIndex = 1;
                //ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
                saveFileDialog1.RestoreDirectory = true;

                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Compares the last four characters case-insensitively. "Info.TXT" is kept,
                    // "Info" becomes "Info.txt", and "a.log" becomes "a.log.txt".
                    if (clsTools.Right(saveFileDialog1.FileName, 4).ToLower() == ".txt")
                    {
                        // The text is written with Encoding.Default, the platform's default
                        // encoding, not with an explicit UTF encoding.
                        System.IO.File.WriteAllText(saveFileDialog1.FileName, sPriInf, System.Text.Encoding.Default);
                    }
                    else
                    {
                        System.IO.File.WriteAllText(saveFileDialog1.FileName + ".txt", sPriInf, System.Text.Encoding.Default);
                    }
                }
            }
            else
            {
                //ファイルの種類を設定
                saveFileDialog1.Filter = "Parts Inf File (*.csv)|*.csv";
                //ファイルフィルタのインデックスを設定
                saveFileDialog1.FilterIndex = 1;
                //ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
                saveFileDialog1.RestoreDirectory = true;

                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (clsTools.Right(saveFileDialog1.FileName, 4).ToLower() == ".csv")
                    {
                        // The same case-insensitive extension rule applies here with ".csv". The
                        // chkPrintData state is passed to WritePartsInfo as its third argument.
                        clsPartsListFunc.WritePartsInfo(clsPartsListFunc.RefPartsList, saveFileDialog1.FileName, chkPrintData.Checked);
                    }
                    else
                    {
                        clsPartsListFunc.WritePartsInfo(clsPartsListFunc.RefPartsList, saveFileDialog1.FileName + ".csv", chkPrintData.Checked);
                    }
                }
            }
        }

        /// <summary>
        /// With 0, the report and layout go to a printer chosen in a PrintDialog. With any other
        /// value, they are rendered to an 800-pixel-wide bitmap and saved as a JPEG. Both routes
        /// draw through DrawPrintInf.
        /// </summary>
        private void PrinterInfo(int iPriFlg)
        {
            if (iPriFlg == 0)
            {
                System.Windows.Forms.PrintDialog pd = new System.Windows.Forms.PrintDialog();

                PrintDocument printDocument1 = new PrintDocument();

                printDocument1.PrinterSettings = pd.PrinterSettings;
                printDocument1.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);
                // StandardPrintController prints without the progress dialog that PrintDocument
                // would otherwise show.
                printDocument1.PrintController = new StandardPrintController();
                pd.Document = printDocument1;
                // Print raises pd_PrintPage once. HasMorePages is never set, so the output is
                // always a single page.
                if (pd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    printDocument1.Print();
                }
            }
            else 
            {
                System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();

                //ファイルの種類を設定
                saveFileDialog1.Filter = "Jpeg File (*.jpg)|*.jpg";
                //ファイルフィルタのインデックスを設定
                saveFileDialog1.FilterIndex = 1;
                //ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
                saveFileDialog1.RestoreDirectory = true;

                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string sPriInf = "";
                    sPriInf = GetPrintreInf();
                    string[] Prn = sPriInf.Split('\r');
                    // The height allows 12 pixels for each piece after splitting on '\r', plus
                    // three spare lines, the scaled label height and a 20-pixel margin. For
                    // example, 20 pieces, LblHeight 300 and "100" give 23 × 12 + 300 + 20 = 596.
                    Bitmap pictureBoxOutput = new Bitmap(800, (int)(((Prn.Length + 3) * 12) + (clsPartsListFunc.NowPageSetting.LblHeight * (clsTools.Parse_float(cmbMagHD.Text) / 100)) + 20));
                    Graphics graphicsOutput = Graphics.FromImage(pictureBoxOutput);

                    DrawPrintInf(graphicsOutput, sPriInf);

                    // The chosen file name is used as given. Unlike the text and CSV saves, no
                    // extension is appended here.
                    pictureBoxOutput.Save(saveFileDialog1.FileName, ImageFormat.Jpeg);
                    pictureBoxOutput.Dispose();
                    graphicsOutput.Dispose();
                }
            }
        }

        /// <summary>
        /// Shared SL/SI report lines, used for both Windows-driver and Com_Teltavik printers.
        /// </summary>
        private string GetTeltavikInf(string sPrinterName)
        {
            string sTxt = "";
            // The SI-only lines come first and are added only when the printer name contains "SI"
            // (a case-sensitive search). The SL lines after them are added for every caller.
            if (sPrinterName.IndexOf("SI") > -1)
            {
                // Values 0 to 5 of SIPaperInk have fixed labels, and any other value is reported
                // as "Other".
                sTxt = sTxt + "用紙・インクの種類を設定       : " + GetUseString(clsPartsListFunc.NowPageSetting.Printer_Win.SIPaperInkType) + "\r\n";
                if (clsPartsListFunc.NowPageSetting.Printer_Win.SIPaperInk == 0) sTxt += "用紙・インクの種類             : General\r\n";
                else if (clsPartsListFunc.NowPageSetting.Printer_Win.SIPaperInk == 1) sTxt += "用紙・インクの種類             : PTNS + H\r\n";
                else if (clsPartsListFunc.NowPageSetting.Printer_Win.SIPaperInk == 2) sTxt += "用紙・インクの種類             : PTNS + H20\r\n";
                else if (clsPartsListFunc.NowPageSetting.Printer_Win.SIPaperInk == 3) sTxt += "用紙・インクの種類             : P + H\r\n";
                else if (clsPartsListFunc.NowPageSetting.Printer_Win.SIPaperInk == 4) sTxt += "用紙・インクの種類             : P + H20\r\n";
                else if (clsPartsListFunc.NowPageSetting.Printer_Win.SIPaperInk == 5) sTxt += "用紙・インクの種類             : 10PN + 10PN\r\n";
                else sTxt += "用紙・インクの種類             : Other\r\n";

                sTxt = sTxt + "ラベル・リボンの組み合わせ     : " + clsPartsListFunc.NowPageSetting.Printer_Win.SILabelRibbon + "\r\n";
                // SIDivision is shown one-based (0 becomes 1). SICutPosi is stored in tenths of a
                // millimetre, so 25 is shown as 2.5 mm.
                sTxt = sTxt + "印字濃度モード                 : " + (clsPartsListFunc.NowPageSetting.Printer_Win.SIDivision + 1) + "\r\n";
                sTxt = sTxt + "カッター使用時カット位置を設定 : " + GetUseString(clsPartsListFunc.NowPageSetting.Printer_Win.SICutPosiChk) + "\r\n";
                if (clsPartsListFunc.NowPageSetting.Printer_Win.SICutPosiChk)
                {
                    sTxt = sTxt + "カッター使用時カット位置       : " + clsPartsListFunc.NowPageSetting.Printer_Win.SICutPosi * 0.1 + " mm\r\n";
                }
            }

            // SLSpeed counts steps of 25 mm/sec, so 4 is shown as 100 mm/sec. SLPeelPosi below
            // uses tenths of a millimetre, like SICutPosi.
            sTxt = sTxt + "印字速度を設定                 : " + GetUseString(clsPartsListFunc.NowPageSetting.Printer_Win.SLSpeedChk) + "\r\n";//25mm/sec
            if (clsPartsListFunc.NowPageSetting.Printer_Win.SLSpeedChk)
            {
                sTxt = sTxt + "印字速度                       : " + clsPartsListFunc.NowPageSetting.Printer_Win.SLSpeed * 25 + " mm/sec\r\n";//25mm/sec
            }
            sTxt = sTxt + "印字濃度を設定                 : " + GetUseString(clsPartsListFunc.NowPageSetting.Printer_Win.SLDensityChk) + "\r\n";
            if (clsPartsListFunc.NowPageSetting.Printer_Win.SLDensityChk)
            {
                sTxt = sTxt + "印字濃度                       : " + clsPartsListFunc.NowPageSetting.Printer_Win.SLDensity + " %\r\n";
            }
            sTxt = sTxt + "ピーラ使用時剥離位置を設定     : " + GetUseString(clsPartsListFunc.NowPageSetting.Printer_Win.SLPeelPosiChk) + "\r\n";
            if (clsPartsListFunc.NowPageSetting.Printer_Win.SLPeelPosiChk)
            {
                sTxt = sTxt + "ピーラ使用時剥離位置           : " + clsPartsListFunc.NowPageSetting.Printer_Win.SLPeelPosi * 0.1 + " mm\r\n";
            }

            sTxt = sTxt + "カッター使用時はバッチカット   : " + GetUseString(clsPartsListFunc.NowPageSetting.Printer_Win.SLBatchCutChk) + "\r\n";
            if (clsPartsListFunc.NowPageSetting.Printer_Win.SLBatchCutChk)
            {
                sTxt = sTxt + "バッチカット枚数               : " + clsPartsListFunc.NowPageSetting.Printer_Win.SLBatchCut + "\r\n";
            }

            sTxt = sTxt + "最後のページをカット           : " + GetUseString(clsPartsListFunc.NowPageSetting.Printer_Win.SLLastCut) + "\r\n";
            sTxt = sTxt + "ポーズの自動解除               : " + GetUseString(clsPartsListFunc.NowPageSetting.Printer_Win.SLSIPauseCancel) + "\r\n";

            // The barcode-reader flag comes from the page setting itself, not from Printer_Win.
            sTxt = sTxt + "バーコードリーダを使用         : " + GetUseString(clsPartsListFunc.NowPageSetting.BarRead) + "\r\n";


            return sTxt;
        }

        /// <summary>
        /// Builds the report as lines ending in "\r\n". The image height in PrinterInfo and the
        /// layout offset in DrawPrintInf both count these lines, so adding a line moves the drawn
        /// label down by 12 pixels.
        /// </summary>
        private string GetPrintreInf()
        {
            string sPrIn = "";
            int iMagHD = clsTools.Parse_int(cmbMagHD.Text);
            sPrIn = sPrIn + "＜基本情報＞" + "\r\n";
            sPrIn = sPrIn + "プリンタ              : " + clsPartsListFunc.NowPageSetting.PrinterName;
            // The printer line ends with "(Driver)" for Windows printers and "(Command)" for every
            // other type.
            if (clsPartsListFunc.NowPageSetting.PrinterType == enPrinterType.Windows)
            {
                sPrIn = sPrIn + "(Driver)\r\n";
            }
            else
            {
                sPrIn = sPrIn + "(Command)\r\n";
            }
            sPrIn = sPrIn + "フォーマットファイル  : " + clsPartsListFunc.NowPageSetting.NowFilePath + "\r\n";
            // The label size is always reported in millimetres, rounded to two places, whatever
            // unit the options use.
            sPrIn = sPrIn + "ラベルサイズ          : " + System.Math.Round(clsTools.PMComv_ScrF(clsPartsListFunc.NowPageSetting.LblWidth), 2) + " x " +
                System.Math.Round(clsTools.PMComv_ScrF(clsPartsListFunc.NowPageSetting.LblHeight), 2) + "(mm)" + "\r\n";
            sPrIn = sPrIn + "通信ポート            : " + clsPartsListFunc.NowPageSetting.PortName + "\r\n";

            // The port section appears only for RCL and for the other command type tested here,
            // and only when SendCommand.SendType is 1. A Parity or Handshake value above 1 falls
            // to Even or Rts/Cts.
            if (clsPartsListFunc.NowPageSetting.PrinterType == enPrinterType.RCL
                || clsPartsListFunc.NowPageSetting.PrinterType == enPrinterType.Com_Ishida)
            {
                // Port details are listed only for RCL and Com_Teltavik printers whose SendType is
                // 1.
                if (clsPartsListFunc.NowPageSetting.SendCommand.SendType == 1)
                {
                    sPrIn = sPrIn + "\r\n";
                    sPrIn = sPrIn + ("＜ポート情報＞" + "\r\n");
                    sPrIn = sPrIn + "ボーレート            : " + clsPartsListFunc.NowPageSetting.SendCommand.Baudorate + "bps" + "\r\n";
                    sPrIn = sPrIn + "データ長              : " + clsPartsListFunc.NowPageSetting.SendCommand.DataBits + "Bit" + "\r\n";
                    sPrIn = sPrIn + "ストップビット        : " + clsPartsListFunc.NowPageSetting.SendCommand.StopBits + "Bit" + "\r\n";
                    if (clsPartsListFunc.NowPageSetting.SendCommand.Parity == 0)
                    {
                        sPrIn = sPrIn + "パリティ              : None" + "\r\n";
                    }
                    else if (clsPartsListFunc.NowPageSetting.SendCommand.Parity == 1)
                    {
                        sPrIn = sPrIn + "パリティ              : Odd" + "\r\n";
                    }
                    else
                    {
                        sPrIn = sPrIn + "パリティ              : Even" + "\r\n";
                    }
                    if (clsPartsListFunc.NowPageSetting.SendCommand.Handshake == 0)
                    {
                        sPrIn = sPrIn + "フロー制御            : None" + "\r\n";
                    }
                    else if (clsPartsListFunc.NowPageSetting.SendCommand.Handshake == 1)
                    {
                        sPrIn = sPrIn + "フロー制御            : Xon/Xoff" + "\r\n";
                    }
                    else
                    {
                        sPrIn = sPrIn + "フロー制御            : Rts/Cts" + "\r\n";
                    }
                }
            }

            string sTxt;
            if (clsPartsListFunc.NowPageSetting.PrinterType == enPrinterType.Windows)
            {
                sPrIn = sPrIn + "\r\n";
                sPrIn = sPrIn + ("＜プリンタ機能設定＞" + "\r\n");
                // For Windows printers, the driver name decides the section. A name containing
                // "SL" or "SI" gives the status lines plus GetTeltavikInf, a name containing "SF"
                // gives the SF lines, and any other driver gets only the heading. The
                // non-short-circuit | evaluates both searches.
                clsRetPrinterData sRPD = clsPrinter_Win.GetPrinterInf(clsPartsListFunc.NowPageSetting.PrinterName);
                if (sRPD.DriverName.IndexOf("SL") > -1 | sRPD.DriverName.IndexOf("SI") > -1)
                {
                    sPrIn = sPrIn + "印刷前にプリンタステータス確認 : " + GetUseString(clsPartsListFunc.NowPageSetting.Printer_Win.SLUseStatusChk) + "\r\n";
                    sPrIn = sPrIn + "印刷ジョブの完了をチェック     : " + GetUseString(clsPartsListFunc.NowPageSetting.Printer_Win.PriEndChk) + "\r\n";
                    sPrIn = sPrIn + "剥離センサを確認               : " + GetUseString(clsPartsListFunc.NowPageSetting.Printer_Win.SLUseHakuriChk) + "\r\n";
                    sPrIn = sPrIn + "ジョブをラベルごとに分割       : " + GetUseString(clsPartsListFunc.NowPageSetting.Printer_Win.SLJobDivision) + "\r\n";
                    sTxt = GetTeltavikInf(clsPartsListFunc.NowPageSetting.PrinterName);
                    sPrIn = sPrIn + sTxt;
                }
                else if (sRPD.DriverName.IndexOf("SF") > -1)
                {
                    sPrIn = sPrIn + "印刷前にプリンタステータス確認 : " + GetUseString(clsPartsListFunc.NowPageSetting.Printer_Win.SFUseStatusChk) + "\r\n";
                    sPrIn = sPrIn + "ポーズ中でもデータを送信       : " + GetUseString(clsPartsListFunc.NowPageSetting.Printer_Win.SFUseSendPause) + "\r\n";
                    sPrIn = sPrIn + "印刷ジョブの完了をチェック     : " + GetUseString(clsPartsListFunc.NowPageSetting.Printer_Win.PriEndChk) + "\r\n";
                    sPrIn = sPrIn + "カッター使用時はバッチカット   : " + GetUseString(clsPartsListFunc.NowPageSetting.Printer_Win.SFBatchCutChk) + "\r\n";
                    if (clsPartsListFunc.NowPageSetting.Printer_Win.SFBatchCutChk)
                    {
                        sPrIn = sPrIn + "バッチカット枚数               : " + clsPartsListFunc.NowPageSetting.Printer_Win.SFBatchCut + "\r\n";
                    }
                    sPrIn = sPrIn + "最後のページをカット           : " + GetUseString(clsPartsListFunc.NowPageSetting.Printer_Win.SFLastCut) + "\r\n";
                    // Uses the inverted helper, so a true SFPrintNoCut is shown as "しない" (will
                    // not).
                    sPrIn = sPrIn + "印刷中にカット                 : " + GetUseString_R(clsPartsListFunc.NowPageSetting.Printer_Win.SFPrintNoCut) + "\r\n";
                    sPrIn = sPrIn + "SF詳細設定を使用               : " + GetUseString(clsPartsListFunc.NowPageSetting.Printer_Win.SFAppCtrlMode) + "\r\n";
                    if (clsPartsListFunc.NowPageSetting.Printer_Win.SFAppCtrlMode)
                    {
                        sPrIn = sPrIn + "印字速度                       : " + clsPartsListFunc.NowPageSetting.Printer_Win.SFSpeed + " ips" + "\r\n";
                        sPrIn = sPrIn + "印字エネルギー                 : " + clsPartsListFunc.NowPageSetting.Printer_Win.SFEnergy + "\r\n";
                        if (clsPartsListFunc.NowPageSetting.Printer_Win.SFZaishitsu == 0)
                        {
                            sPrIn = sPrIn + "用紙・インクの材質             : ワックス インクリボン" + "\r\n";
                        }
                        else if (clsPartsListFunc.NowPageSetting.Printer_Win.SFZaishitsu == 1)
                        {
                            sPrIn = sPrIn + "用紙・インクの材質             : セミレジン インクリボン" + "\r\n";
                        }
                        else if (clsPartsListFunc.NowPageSetting.Printer_Win.SFZaishitsu == 2)
                        {
                            sPrIn = sPrIn + "用紙・インクの材質             : レジン インクリボン" + "\r\n";
                        }
                        else
                        {
                            sPrIn = sPrIn + "用紙・インクの材質             : 感熱紙" + "\r\n";
                        }
                        sPrIn = sPrIn + "テアオフ時間                   : " + clsPartsListFunc.NowPageSetting.Printer_Win.SFTOffTime + " 秒" + "\r\n";
                    }
                }
            }
            else if (clsPartsListFunc.NowPageSetting.PrinterType == enPrinterType.Com_Ishida)
            {
                sPrIn = sPrIn + "\r\n";
                sPrIn = sPrIn + ("＜プリンタ機能設定＞" + "\r\n");
                // This command printer type gets only the shared SL/SI lines, with no status or
                // job lines before them.
                sTxt = GetTeltavikInf(clsPartsListFunc.NowPageSetting.PrinterName);
                sPrIn = sPrIn + sTxt;
            }
            else if (clsPartsListFunc.NowPageSetting.PrinterType == enPrinterType.RCL)
            {
                sPrIn = sPrIn + "\r\n";
                sPrIn = sPrIn + ("＜プリンタオプション＞" + "\r\n");

                sPrIn = sPrIn + "エラー停止後の再印字           : " + GetUseString(clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Reprint) + "\r\n";
                sPrIn = sPrIn + "ポーズの自動解除               : " + GetUseString(clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.PauseOff) + "\r\n";
                sPrIn = sPrIn + "連番使用時はソフト連番を使用   : " + GetUseString(clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.UseSoftCounter) + "\r\n";
                // Most RCL lines depend on RclPriType. The SR, SR_RSS, SRs, SRs_RSS, LP5320,
                // LSP5300 and LSP5310 types also report UseAllCtrl.
                if (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR
                                                                                    || clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR_RSS
                                                                                    || clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SRs
                                                                                    || clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SRs_RSS
                                                                                    || clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_LP5320
                                                                                    || clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_LSP5300
                                                                                    || clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_LSP5310)
                {
                    sPrIn = sPrIn + "すべての制御コードを使用       : " + GetUseString(clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.UseAllCtrl) + "\r\n";
                }
                if (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_R)
                {
                    sPrIn = sPrIn + "バーコードのハーフドットを使用 : " + GetUseString(clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.BarHalf) + "\r\n";
                }
                // The _S type has four cutter choices. Every type except _S, SR and SR_RSS gets
                // the three-choice line, and SR and SR_RSS get no cutter line.
                if (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_S)
                {
                    if (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Cutter == 0)
                    {
                        sPrIn = sPrIn + "カッター設定                   : 未装着" + "\r\n";
                    }
                    else if (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Cutter == 1)
                    {
                        sPrIn = sPrIn + "カッター設定                   : フルカット" + "\r\n";
                    }
                    else if (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Cutter == 2)
                    {
                        sPrIn = sPrIn + "カッター設定                   : ハーフカット" + "\r\n";
                    }
                    else
                    {
                        sPrIn = sPrIn + "カッター設定                   : ハーフカット後フルカット" + "\r\n";
                    }
                }
                else if (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType != enRclPriType.DURA_SR
                            && clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType != enRclPriType.DURA_SR_RSS)
                {
                    if (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Cutter == 0)
                    {
                        sPrIn = sPrIn + "カッター設定                   : 未装着" + "\r\n";
                    }
                    else if (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Cutter == 1)
                    {
                        sPrIn = sPrIn + "カッター設定                   : 1枚カット" + "\r\n";
                    }
                    else
                    {
                        sPrIn = sPrIn + "カッター設定                   : バッチカット" + "\r\n";
                    }
                }
                // The logo command line appears only for SR, SR_RSS and SG.
                if (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR
                                                                            || clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR_RSS
                                                                            || clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SG)
                {
                    if (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RogoCommand == 0)
                    {
                        sPrIn = sPrIn + "ロゴコマンド指定               : 標準" + "\r\n";
                    }
                    else
                    {
                        sPrIn = sPrIn + "ロゴコマンド指定               : 短縮" + "\r\n";
                    }
                }

                if (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR
                    || clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR_RSS)
                {
                    if (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.NumWhiteBox == 0)
                    {
                        sPrIn = sPrIn + "連番印字時の印字エリア消去     : 手動" + "\r\n";
                    }
                    else
                    {
                        sPrIn = sPrIn + "連番印字時の印字エリア消去     : 自動" + "\r\n";
                    }
                }
                if (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_R)
                {
                    if (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_PriMode == 0)
                    {
                        sPrIn = sPrIn + "プリンタモード(R)              : 標準" + "\r\n";
                    }
                    else
                    {
                        sPrIn = sPrIn + "プリンタモード(R)              : マウンタモード" + "\r\n";
                    }
                }
                if (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR
                    || clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR_RSS)
                {
                    sPrIn = sPrIn + "AQLレベル                      : " + clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.AQL + "\r\n";
                    if (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.KenshoMode == 0)
                    {
                        sPrIn = sPrIn + "検証モード                     : 2回検証、1回OKで検証OK" + "\r\n";
                    }
                    else if (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.KenshoMode == 1)
                    {
                        sPrIn = sPrIn + "検証モード                     : 2回検証、2回OKで検証OK" + "\r\n";
                    }
                    else
                    {
                        sPrIn = sPrIn + "検証モード                     : 3回検証、3回OKで検証OK" + "\r\n";
                    }

                    // Maps the stored KenPosi to a position. Values up to 5 give (KenPosi + 1) ×
                    // 0.5, so 3 gives 2.0 and 5 gives 3.0. Larger values give KenPosi − 2, so 6
                    // gives 4.0.
                    if (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.KenPosi <= 5)
                    {
                        sPrIn = sPrIn + "2回目検証位置                  : " + ((clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.KenPosi + 1f) * 0.5f).ToString("0.0") + "\r\n";
                    }
                    else
                    {
                        sPrIn = sPrIn + "2回目検証位置                  : " + (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.KenPosi - 2).ToString("0.0") + "\r\n";
                    }
                    // MultiVoid is shown one-based, like the other indexes in the RCL section.
                    sPrIn = sPrIn + "マルチボイド                   : " + (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.MultiVoid + 1) + "\r\n";
                }
                sPrIn = sPrIn + "\r\n";
                sPrIn = sPrIn + ("＜プリンタ機能設定＞" + "\r\n");
                sPrIn = sPrIn + "印刷時機能設定を送信           : " + GetUseString(clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_SendFunc) + "\r\n";
                sPrIn = sPrIn + "印刷時コメントを送信           : " + GetUseString(clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_ComComment) + "\r\n";

                if (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR
                    || clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR_RSS
                    || clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SRs
                    || clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SRs_RSS)
                {
                    // The "(n)" in each caption is the function number, and the numbering differs
                    // between the SR, SG and LSP groups. Every value here is stored zero-based and
                    // shown plus one.
                    sPrIn = sPrIn + "側長方法(0)                    : " + (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_Sokutyo + 1) + "\r\n";
                    sPrIn = sPrIn + "プリンタモード(1)              : " + (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_PriMode + 1) + "\r\n";
                    sPrIn = sPrIn + "印字開始位置上下(2)            : " + (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_PriPosiUD + 1) + "\r\n";
                    if (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR
                        || clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR_RSS)
                    {
                        sPrIn = sPrIn + "検証動作(3)                    : " + (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_Kensho + 1) + "\r\n";
                    }
                    sPrIn = sPrIn + "用紙形態(4)                    : " + (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_Paper + 1) + "\r\n";

                    sPrIn = sPrIn + "オンデマンド量(5)              : " + (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_OnDemand + 1) + "\r\n";
                    sPrIn = sPrIn + "ヘッドチェック(6)              : " + (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_HeadChk + 1) + "\r\n";
                    if (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR
                        || clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR_RSS)
                    {
                        sPrIn = sPrIn + "ジャム検出(7)                  : " + (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_Jam + 1) + "\r\n";
                    }
                    sPrIn = sPrIn + "フォーム長(8)                  : " + (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_Form + 1) + "\r\n";
                    sPrIn = sPrIn + "印字方法選択(9)                : " + (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_PriMethod + 1) + "\r\n";
                    sPrIn = sPrIn + "サプライ種類(10)               : " + (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_Supply + 1) + "\r\n";
                    sPrIn = sPrIn + "ラベル搬送速度(11)             : " + (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_LabelSpeed + 1) + "\r\n";
                    sPrIn = sPrIn + "オンデマンドからの戻り(12)     : " + (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_OnDemandBack + 1) + "\r\n";
                    if (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SRs
                        || clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SRs_RSS)
                    {
                        sPrIn = sPrIn + "手張り時ディレイ時間(13)       : " + (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_DelayTime + 1) + "\r\n";
                    }
                }
                else if (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SG)
                {
                    sPrIn = sPrIn + "印字速度(0)                    : " + (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_PriSpeed_SG + 1) + "\r\n";
                    sPrIn = sPrIn + "非印字領域搬送速度(1)          : " + (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_HanSpeed_SG + 1) + "\r\n";
                    sPrIn = sPrIn + "用紙形態(2)                    : " + (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_Paper + 1) + "\r\n";
                    sPrIn = sPrIn + "ペーパセンサ種類(3)            : " + (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_PSensor_SG + 1) + "\r\n";
                    sPrIn = sPrIn + "印字開始位置上下(4)            : " + (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_PriPosiUD + 1) + "\r\n";
                    sPrIn = sPrIn + "オンデマンド量(5)              : " + (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_OnDemand + 1) + "\r\n";
                    sPrIn = sPrIn + "プリンタモード(6)              : " + (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_PriMode + 1) + "\r\n";
                    sPrIn = sPrIn + "ページ先頭位置設定(7)          : " + (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_PagePosi_SG + 1) + "\r\n";

                    sPrIn = sPrIn + "ヘッドチェック(8)              : " + (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_HeadChk + 1) + "\r\n";

                    sPrIn = sPrIn + "フォーム長(9)                  : " + (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_Form + 1) + "\r\n";
                    sPrIn = sPrIn + "印字方法選択(10)               : " + (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_PriMethod + 1) + "\r\n";
                    sPrIn = sPrIn + "手張り時ディレイ時間(11)       : " + (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_DelayTime + 1) + "\r\n";
                    sPrIn = sPrIn + "オンデマンドからの戻り(12)     : " + (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_OnDemandBack + 1) + "\r\n";
                }
                else if (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_LP5320
                            || clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_LSP5310
                            || clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_LSP5300)
                {
                    string sPriMode = "";
                    // For the LP and LSP group, speed, density, start position, cut position and
                    // cut speed are shown as stored. Only the printer mode and head check are
                    // adjusted.
                    sPrIn = sPrIn + "印字速度(0)                    : " + clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_PriSpeed_LSP + "\r\n";
                    sPrIn = sPrIn + "搬送速度(1)                    : " + clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_HanSpeed_LSP + "\r\n";
                    sPrIn = sPrIn + "印字濃度(2)                    : " + clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_PriNoudo_LSP + "\r\n";
                    // The printer-mode display depends on the model. LSP5300 adds 1 for 0–4 and
                    // shows the raw value above that (2 gives "3", 7 gives "7"). LSP5310 adds 1
                    // for 0–3 and 2 above that (3 gives "4", 4 gives "6"). LP5320 always adds 1.
                    if (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_LSP5300)
                    {
                        if (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_PriMode >= 0 && clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_PriMode <= 4)
                        {
                            sPriMode = (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_PriMode + 1).ToString();
                        }
                        else
                        {
                            sPriMode = clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_PriMode.ToString();
                        }
                    }
                    else if (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_LSP5310)
                    {
                        if (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_PriMode >= 0 && clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_PriMode <= 3)
                        {
                            sPriMode = (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_PriMode + 1).ToString();
                        }
                        else
                        {
                            sPriMode = (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_PriMode + 2).ToString();
                        }
                    }
                    else if (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_LP5320) 
                    {
                        sPriMode = (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_PriMode + 1).ToString();
                    }

                    sPrIn = sPrIn + "プリンタモード(3)              : " + sPriMode + "\r\n";
                    sPrIn = sPrIn + "印字開始位置上下(4)            : " + clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_PriPosiUD + "\r\n";
                    sPrIn = sPrIn + "カット位置上下(5)              : " + clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_CutPosi_LSP + "\r\n";
                    sPrIn = sPrIn + "ヘッドチェック(6)              : " + (clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_HeadChk + 1) + "\r\n";
                    sPrIn = sPrIn + "カット速度(9)                  : " + clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.Func_CutSpeed_LSP + "\r\n";
                }
            }
            return sPrIn;
        }

        /// <summary>
        /// Draws the report text at the top and the label layout below it on any Graphics.
        /// PrinterInfo's JPEG bitmap and pd_PrintPage's printer page both use it, so both outputs
        /// match.
        /// </summary>
        private void DrawPrintInf(Graphics g, string sPriData)
        {
            int iMagHD = clsTools.Parse_int(cmbMagHD.Text);
            PointF AP = new PointF(10f, 10f);

            // Splitting on '\r' leaves the trailing "\n" pieces in place, so the count here
            // matches the one PrinterInfo used to size the bitmap.
            string[] Prn = sPriData.Split('\r');

            // Uses the same 12 pixels per piece plus three spare lines as the bitmap height, so
            // the label rectangle starts just below the text.
            int OnPt = (Prn.Length + 3) * 12;

            Font drawFont = new Font("MS Gothic", 9);
            // Paints the visible area white first, because a new Bitmap starts transparent and
            // would save as black in a JPEG.
            g.FillRectangle(Brushes.White, g.VisibleClipBounds);
            g.DrawString(sPriData, drawFont, Brushes.Black, 10, 10);

            clsDisp_Main disp = new clsDisp_Main();
            disp.DispPic = g;
            disp.DispMag = iMagHD;
            disp.PrinterType = clsPartsListFunc.NowPageSetting.PrinterType;
            disp.PrinterName = clsPartsListFunc.NowPageSetting.PrinterName;
            disp.PrinterDPI = clsPartsListFunc.NowPageSetting.PrinterDPI;
            disp.PreviewFlg = false;
            // AddPoint shifts the drawing origin so that RedrawAllParts draws the parts inside the
            // rectangle below the text rather than at the top-left corner.
            disp.AddPoint = new PointF(AP.X, OnPt);

            Pen lp = new Pen(Color.Black, 1);
            // The rectangle is the label outline scaled by the chosen percentage. The 100f divisor
            // makes the division floating point, so with LblWidth 400 and "200" it is drawn 800
            // wide.
            g.DrawRectangle(lp, AP.X, OnPt, clsPartsListFunc.NowPageSetting.LblWidth * (iMagHD / 100f), clsPartsListFunc.NowPageSetting.LblHeight * (iMagHD / 100f));
                

            // Draws every part in RefPartsList with disp's magnification, printer type and DPI.
            // PreviewFlg is false for this drawing.
            clsPartsListFunc.RedrawAllParts(clsPartsListFunc.RefPartsList, disp);

            drawFont.Dispose();
            // AddPoint is reset once drawing is done.
            disp.AddPoint = new PointF(0, 0);
        }

        /// <summary>
        /// The report text is rebuilt on each call, so the printed page reflects the page setting
        /// at print time.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            string sPriInf = "";
            sPriInf = GetPrintreInf();

            DrawPrintInf(e.Graphics, sPriInf);
        }

        /// <summary>
        /// Turns a flag into the report's Japanese "する" (yes) or "しない" (no) wording.
        /// </summary>
        private string GetUseString(Boolean bData)
        {
            string sTxt = "";

            if (bData)
            {
                sTxt = "する";
            }
            else
            {
                sTxt = "しない";
            }

            return sTxt;
        }

        /// <summary>
        /// The inverse of GetUseString, for settings stored as a "no" flag such as SFPrintNoCut.
        /// </summary>
        private string GetUseString_R(Boolean bData)
        {
            string sTxt = "";

            if (bData)
            {
                sTxt = "しない";
            }
            else
            {
                sTxt = "する";
            }

            return sTxt;
        }

        /// <summary>
        /// All three info-save radios share this handler, and it runs for every check and uncheck.
        /// The magnification controls and the print button are shown only in image mode, because
        /// only PrinterInfo draws the layout.
        /// </summary>
        private void optHD_01_CheckedChanged(object sender, EventArgs e)
        {
            if (optHD_01.Checked == true)
            {
                cmbMagHD.Visible = true;
                lblMagHD2.Visible = true;
                lblMagHD.Visible = true;
                btnPrintHD.Visible = true;
            }
            else
            {
                cmbMagHD.Visible = false;
                lblMagHD2.Visible = false;
                lblMagHD.Visible = false;
                btnPrintHD.Visible = false;
            }

            // The checkbox passed to WritePartsInfo is shown only for the CSV export mode.
            chkPrintData.Visible = optHD_03.Checked;
        }
    }

}
