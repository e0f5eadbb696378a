/*
 * Runs the print dialog for a label layout. It lists the editable parts of arPartsPrint in a grid
 * and lets the user edit, reorder and undo their values. On print it validates them and hands the
 * job to clsPrintMain on a background STA thread. While that thread runs, PriCntUpdate and
 * SetBarMax_Dele pass progress back to the UI thread, and timer1 polls static flags on
 * clsPrintMain to learn when the job has ended and to restore the controls. Grid edits reach the
 * parts only through SetInputData, so every path that prints, previews, saves commands or closes
 * calls it first. Printer checks branch on PrinterType (Windows, RCL, Com_Ishida) and on
 * substrings of the driver and port names.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace New_Studio {
    /// <summary>
    /// Created for one print session from the parts list, page settings, owning document form and
    /// admin settings. The parts objects in the list are edited in place, so value changes made
    /// here stay on those same objects after the dialog closes.
    /// </summary>
    internal class frmPrint : System.Windows.Forms.Form {

        /// <summary>
        /// One signature shared by PrintCountup and SetBarMax, so the print thread can pass a
        /// single int to either of them through Control.Invoke.
        /// </summary>
        public delegate void PriCntDelegate(int iPriCnt);

        private const uint GENERIC_READ = 0x80000000;
        private const uint GENERIC_WRITE = 0x40000000;
        private const uint OPEN_EXISTING = 3;

        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.Button cmdCancel;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.NumericUpDown udPrintCnt;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button btnPage;
        private C1.Win.C1FlexGrid.C1FlexGrid fgrdParts;

        private System.Windows.Forms.RadioButton optPrint_0;
        private System.Windows.Forms.RadioButton optPrint_1;
        private System.Windows.Forms.Button btnUndo;
        private System.Windows.Forms.ProgressBar pbarPrint;
        private System.Windows.Forms.Label lblNowCount;
        private System.Windows.Forms.Button btnPrintCancel;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lblUsePrinter;
        private System.Windows.Forms.Label lblUsePaper;
        private System.Windows.Forms.Button btnJob;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbStartY;
        private System.Windows.Forms.ComboBox cmbStartX;
        private System.Windows.Forms.GroupBox gbPrintCnt;
        private System.Windows.Forms.GroupBox gbPrintStart;

        private System.Windows.Forms.Label lblNowCount_01;
        private System.Windows.Forms.Label lblNowCount_02;
        private System.Windows.Forms.Label lblUsePrinter_00;
        private System.Windows.Forms.Label lblUsePaper_00;
        private System.Windows.Forms.Label lblPrintStart_02;
        private System.Windows.Forms.Label lblPrintStart_01;

        /// <summary>
        /// Copy of every part, made by AllPartsCopy after loading. On close, each numbering part's
        /// DefaultData is compared with the copy at the same index, so this list must keep the same
        /// order and length as arPartsPrint.
        /// </summary>
        private System.Collections.ArrayList arDefPartsList;
        //初期データ退避用
        //Temporarily save the data
        private string sDefDspList;
        //初期データ退避用
        //Temporarily save the data
        private string sFirstDataList;
        // 退避データ(sDefDspList, sFirstDataList)の区切り。値にカンマが入ってもよいように制御文字を使う
        private const char DefDataSep = '\u001F';
        //ウィンドウを閉じるときの判定用に使用
        //Used when closing the window
        private bool bCancel;
        /// <summary>
        /// Prefix for the window title set after a file is opened from the menu. Nothing here
        /// assigns it, so the title begins with " - [".
        /// </summary>
        private string sTitleBar = "";
        /// <summary>
        /// Path the layout was loaded from. FormatSave writes back to it when a changed sequential
        /// value has to be kept, and opening another file from the menu replaces it.
        /// </summary>
        private string sLoadPath = "";
        /// <summary>
        /// Name of the printer a fresh PrintDocument starts with, which is the system default
        /// printer, captured in the constructor.
        /// </summary>
        private string sDefPrinter = "";
        /// <summary>
        /// Localized message texts filled by SetScreenDisp. All 72 slots are assigned when the
        /// language file has entries. Message boxes index into the array directly, so with an empty
        /// language list every slot stays null.
        /// </summary>
        private string[] strMessage = new string[72];

        private System.Windows.Forms.Label lblMsg;
        /// <summary>
        /// All parts of the layout in layout order. The grid's PartsNo column stores an index into
        /// this list, and that index also counts parts that have no grid row.
        /// </summary>
        private System.Collections.ArrayList arPartsPrint;
        /// <summary>
        /// Printer type, printer, port and driver names, label counts and print options. The same
        /// object is handed to clsPrintMain for printing.
        /// </summary>
        private clsPageSetting classPageSetting;
        private clsAdmini classAdmini;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;

        // ReSharper disable InconsistentNaming
        private System.Windows.Forms.Panel frmPrint_Fill_Panel;

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmPrint_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmPrint_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmPrint_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmPrint_Toolbars_Dock_Area_Bottom;
        // ReSharper restore InconsistentNaming

        private System.Windows.Forms.Button btnMoveUP;
        private System.Windows.Forms.Button btnMoveDown;
        private System.Windows.Forms.Label lblUsePort;
        private System.Windows.Forms.Label lblUsePort_00;
        private System.Windows.Forms.DateTimePicker dateTimePic;
        private System.Windows.Forms.Label lblDateTime;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.CheckBox chkDateTime;
        private System.Windows.Forms.GroupBox gbDateTime;
        private System.Windows.Forms.Label lblDateChg;
        /// <summary>
        /// Owning document form. Its SavePath seeds sLoadPath, and its FormatSave is called when a
        /// changed sequential value must be saved on close.
        /// </summary>
        private frmDocument ParentForm;
        private System.Windows.Forms.Button btnTestPrint;
        private System.Windows.Forms.Button btnFeed;
        private System.Windows.Forms.Button btnStatus;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button btnDelJob;
        private System.Windows.Forms.Label lblJobCnt;
        private System.Windows.Forms.Label lblJobCnt_01;
        private System.Windows.Forms.Label lblNowPrinting;
        /// <summary>
        /// Stays disabled except while printing. During a print it receives the focus, so the focus
        /// never sits on a control that SetPrintEnabled has just disabled.
        /// </summary>
        private System.Windows.Forms.TextBox txtFocus;
        //プリンタステータスチェック用
        //For the printer status check
        private int iSFStatusBk;
        private System.Windows.Forms.Button btnMakeComFile;
        private System.Windows.Forms.Button btnSokutei;
        private System.Windows.Forms.NumericUpDown udCutCnt;
        private System.Windows.Forms.Button btnGetPriInf;
        private System.Windows.Forms.Label lblMemMode;
        private System.Windows.Forms.Label lblSoftNumMsg;
        private System.Windows.Forms.Button btnBackFeed;
        private System.Windows.Forms.PictureBox picPreview;
        private System.Diagnostics.Process StProcess;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lblDBLine;
        private System.Windows.Forms.NumericUpDown nudDBLine;
        /// <summary>
        /// Set to 1 from the start of a print until timer1_Tick or btnPrintCancel_Click give the
        /// controls back. Every early return in cmdPrint_Click resets it to 0; otherwise the print
        /// button would stay locked for the rest of the session.
        /// </summary>
        private int iPrintBtnFlg;
        //チェック用フィールド
        private bool bSetDBLineFlg = false;

        /// <summary>
        /// InitializeComponent must run first because SetScreenDisp writes texts into the controls
        /// it creates. The grid itself is filled later, in frmPrint_Load, not here.
        /// </summary>
        internal frmPrint(System.Collections.ArrayList PList, clsPageSetting PageSetting, frmDocument LocalForm, clsAdmini Admini) {
            InitializeComponent();

            ParentForm = LocalForm;
            sLoadPath = ParentForm.SavePath;
            arPartsPrint = PList;
            classPageSetting = PageSetting;
            classAdmini = Admini;
            // Loads strMessage as well as the control captions, so every message box shown from
            // Load onward has its text.
            SetScreenDisp();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;

            Height = Height - 5;
            // Read before any printer change made through the menu, so it records the printer a
            // new PrintDocument starts with.
            sDefPrinter = printDocument1.PrinterSettings.PrinterName;
        }

        /// <summary>
        ///  使用中のリソースをクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing) {
            // timer1 and timer2 were created with this container, so disposing it also disposes
            // both timers.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. btnTestPrint's Click is wired to cmdPrint_Click, which tells
        /// the two buttons apart by sender. timer2 runs from the start to drive the clock label,
        /// while timer1 stays off until a print starts. Several buttons start hidden or disabled
        /// and are shown later by frmPrint_Load, PageInfSet or ShiftBtnVisible. The toolbar manager
        /// is set invisible, yet its ToolClick handler still holds the menu logic. KeyPreview lets
        /// the form see the Shift key before the focused control does.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrint));
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("ファイル");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pFile = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pFile");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pHelp = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pHelp");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pFile");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Open1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Open");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Printer = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Printer");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Page = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Page");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_PriSetting = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_PriSetting");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_End = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_End");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool t_Option = new Infragistics.Win.UltraWinToolbars.ButtonTool("t_Option");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pHelp");
            Infragistics.Win.UltraWinToolbars.ButtonTool h_Version = new Infragistics.Win.UltraWinToolbars.ButtonTool("h_Version");
            Infragistics.Win.UltraWinToolbars.ButtonTool h_Web = new Infragistics.Win.UltraWinToolbars.ButtonTool("h_Web");
            Infragistics.Win.UltraWinToolbars.ButtonTool h_Help = new Infragistics.Win.UltraWinToolbars.ButtonTool("h_Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Open = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Open");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Page1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Page");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool f_End1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_End");
            Infragistics.Win.UltraWinToolbars.ButtonTool t_Option1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("t_Option");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool h_Version1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("h_Version");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Printer1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Printer");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_PriSetting1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_PriSetting");
            Infragistics.Win.UltraWinToolbars.ButtonTool h_Web1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("h_Web");
            Infragistics.Win.UltraWinToolbars.ButtonTool h_Help1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("h_Help");
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.udPrintCnt = new System.Windows.Forms.NumericUpDown();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnPage = new System.Windows.Forms.Button();
            this.fgrdParts = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.gbPrintCnt = new System.Windows.Forms.GroupBox();
            this.optPrint_1 = new System.Windows.Forms.RadioButton();
            this.optPrint_0 = new System.Windows.Forms.RadioButton();
            this.btnUndo = new System.Windows.Forms.Button();
            this.pbarPrint = new System.Windows.Forms.ProgressBar();
            this.lblNowCount = new System.Windows.Forms.Label();
            this.lblNowCount_01 = new System.Windows.Forms.Label();
            this.lblNowCount_02 = new System.Windows.Forms.Label();
            this.btnPrintCancel = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblUsePrinter_00 = new System.Windows.Forms.Label();
            this.lblUsePaper_00 = new System.Windows.Forms.Label();
            this.lblUsePrinter = new System.Windows.Forms.Label();
            this.lblUsePaper = new System.Windows.Forms.Label();
            this.btnJob = new System.Windows.Forms.Button();
            this.gbPrintStart = new System.Windows.Forms.GroupBox();
            this.picPreview = new System.Windows.Forms.PictureBox();
            this.cmbStartX = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblPrintStart_02 = new System.Windows.Forms.Label();
            this.lblPrintStart_01 = new System.Windows.Forms.Label();
            this.cmbStartY = new System.Windows.Forms.ComboBox();
            this.lblMsg = new System.Windows.Forms.Label();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.frmPrint_Fill_Panel = new System.Windows.Forms.Panel();
            this.lblDBLine = new System.Windows.Forms.Label();
            this.nudDBLine = new System.Windows.Forms.NumericUpDown();
            this.btnBackFeed = new System.Windows.Forms.Button();
            this.lblSoftNumMsg = new System.Windows.Forms.Label();
            this.lblMemMode = new System.Windows.Forms.Label();
            this.btnGetPriInf = new System.Windows.Forms.Button();
            this.udCutCnt = new System.Windows.Forms.NumericUpDown();
            this.btnSokutei = new System.Windows.Forms.Button();
            this.btnMakeComFile = new System.Windows.Forms.Button();
            this.lblNowPrinting = new System.Windows.Forms.Label();
            this.lblJobCnt = new System.Windows.Forms.Label();
            this.lblJobCnt_01 = new System.Windows.Forms.Label();
            this.btnDelJob = new System.Windows.Forms.Button();
            this.btnStatus = new System.Windows.Forms.Button();
            this.lblDateTime = new System.Windows.Forms.Label();
            this.btnTestPrint = new System.Windows.Forms.Button();
            this.btnFeed = new System.Windows.Forms.Button();
            this.chkDateTime = new System.Windows.Forms.CheckBox();
            this.gbDateTime = new System.Windows.Forms.GroupBox();
            this.dateTimePic = new System.Windows.Forms.DateTimePicker();
            this.lblDateChg = new System.Windows.Forms.Label();
            this.lblUsePort = new System.Windows.Forms.Label();
            this.lblUsePort_00 = new System.Windows.Forms.Label();
            this.btnMoveDown = new System.Windows.Forms.Button();
            this.btnMoveUP = new System.Windows.Forms.Button();
            this.txtFocus = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this._frmPrint_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmPrint_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmPrint_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmPrint_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.udPrintCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgrdParts)).BeginInit();
            this.gbPrintCnt.SuspendLayout();
            this.gbPrintStart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.frmPrint_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDBLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udCutCnt)).BeginInit();
            this.gbDateTime.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdPrint
            // 
            this.cmdPrint.Location = new System.Drawing.Point(602, 433);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(94, 30);
            this.cmdPrint.TabIndex = 0;
            this.cmdPrint.Text = "印刷";
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(602, 501);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(94, 30);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // udPrintCnt
            // 
            this.udPrintCnt.Location = new System.Drawing.Point(122, 22);
            this.udPrintCnt.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.udPrintCnt.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udPrintCnt.Name = "udPrintCnt";
            this.udPrintCnt.Size = new System.Drawing.Size(60, 19);
            this.udPrintCnt.TabIndex = 0;
            this.udPrintCnt.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udPrintCnt.Validated += new System.EventHandler(this.udPrintCnt_Validated);
            this.udPrintCnt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.udPrintCnt_KeyDown);
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(602, 467);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(94, 30);
            this.btnPreview.TabIndex = 1;
            this.btnPreview.Text = "プレビュー";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPage
            // 
            this.btnPage.Location = new System.Drawing.Point(16, 468);
            this.btnPage.Name = "btnPage";
            this.btnPage.Size = new System.Drawing.Size(88, 27);
            this.btnPage.TabIndex = 26;
            this.btnPage.Text = "ページ設定";
            this.btnPage.Visible = false;
            this.btnPage.Click += new System.EventHandler(this.btnPage_Click);
            // 
            // fgrdParts
            // 
            this.fgrdParts.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.fgrdParts.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.fgrdParts.ColumnInfo = resources.GetString("fgrdParts.ColumnInfo");
            this.fgrdParts.ExtendLastCol = true;
            this.fgrdParts.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.fgrdParts.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            this.fgrdParts.Location = new System.Drawing.Point(16, 68);
            this.fgrdParts.Name = "fgrdParts";
            this.fgrdParts.Rows.Count = 1;
            this.fgrdParts.Rows.DefaultSize = 16;
            this.fgrdParts.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fgrdParts.ShowSort = false;
            this.fgrdParts.Size = new System.Drawing.Size(680, 328);
            this.fgrdParts.TabIndex = 10;
            this.fgrdParts.Click += new System.EventHandler(this.fgrdParts_Click);
            this.fgrdParts.BeforeDeleteRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.fgrdParts_BeforeDeleteRow);
            this.fgrdParts.KeyPressEdit += new C1.Win.C1FlexGrid.KeyPressEditEventHandler(this.fgrdParts_KeyPressEdit);
            this.fgrdParts.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fgrdParts_StartEdit);
            this.fgrdParts.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fgrdParts_AfterEdit);
            this.fgrdParts.CellButtonClick += new C1.Win.C1FlexGrid.RowColEventHandler(this.fgrdParts_CellButtonClick);
            this.fgrdParts.ValidateEdit += new C1.Win.C1FlexGrid.ValidateEditEventHandler(this.fgrdParts_ValidateEdit);
            this.fgrdParts.KeyDownEdit += new C1.Win.C1FlexGrid.KeyEditEventHandler(this.fgrdParts_KeyDownEdit);
            this.fgrdParts.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fgrdParts_BeforeEdit);
            // 
            // gbPrintCnt
            // 
            this.gbPrintCnt.Controls.Add(this.optPrint_1);
            this.gbPrintCnt.Controls.Add(this.optPrint_0);
            this.gbPrintCnt.Controls.Add(this.udPrintCnt);
            this.gbPrintCnt.Location = new System.Drawing.Point(383, 434);
            this.gbPrintCnt.Name = "gbPrintCnt";
            this.gbPrintCnt.Size = new System.Drawing.Size(213, 56);
            this.gbPrintCnt.TabIndex = 8;
            this.gbPrintCnt.TabStop = false;
            this.gbPrintCnt.Text = "印刷枚数";
            // 
            // optPrint_1
            // 
            this.optPrint_1.AutoSize = true;
            this.optPrint_1.Location = new System.Drawing.Point(8, 32);
            this.optPrint_1.Name = "optPrint_1";
            this.optPrint_1.Size = new System.Drawing.Size(97, 16);
            this.optPrint_1.TabIndex = 1;
            this.optPrint_1.Text = "ラベル数で指定";
            // 
            // optPrint_0
            // 
            this.optPrint_0.AutoSize = true;
            this.optPrint_0.Checked = true;
            this.optPrint_0.Location = new System.Drawing.Point(8, 16);
            this.optPrint_0.Name = "optPrint_0";
            this.optPrint_0.Size = new System.Drawing.Size(99, 16);
            this.optPrint_0.TabIndex = 0;
            this.optPrint_0.TabStop = true;
            this.optPrint_0.Text = "ページ数で指定";
            this.optPrint_0.CheckedChanged += new System.EventHandler(this.optPrint_0_CheckedChanged);
            // 
            // btnUndo
            // 
            this.btnUndo.Location = new System.Drawing.Point(103, 396);
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.Size = new System.Drawing.Size(160, 32);
            this.btnUndo.TabIndex = 5;
            this.btnUndo.Text = "入力データを編集前に戻す";
            this.btnUndo.Click += new System.EventHandler(this.btnUndo_Click);
            // 
            // pbarPrint
            // 
            this.pbarPrint.Location = new System.Drawing.Point(568, 535);
            this.pbarPrint.Name = "pbarPrint";
            this.pbarPrint.Size = new System.Drawing.Size(136, 16);
            this.pbarPrint.TabIndex = 30;
            this.pbarPrint.Visible = false;
            // 
            // lblNowCount
            // 
            this.lblNowCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNowCount.Location = new System.Drawing.Point(505, 497);
            this.lblNowCount.Name = "lblNowCount";
            this.lblNowCount.Size = new System.Drawing.Size(40, 16);
            this.lblNowCount.TabIndex = 31;
            // 
            // lblNowCount_01
            // 
            this.lblNowCount_01.AutoSize = true;
            this.lblNowCount_01.Location = new System.Drawing.Point(389, 500);
            this.lblNowCount_01.Name = "lblNowCount_01";
            this.lblNowCount_01.Size = new System.Drawing.Size(63, 12);
            this.lblNowCount_01.TabIndex = 32;
            this.lblNowCount_01.Text = "送信枚数 ：";
            // 
            // lblNowCount_02
            // 
            this.lblNowCount_02.Location = new System.Drawing.Point(569, 500);
            this.lblNowCount_02.Name = "lblNowCount_02";
            this.lblNowCount_02.Size = new System.Drawing.Size(24, 16);
            this.lblNowCount_02.TabIndex = 33;
            this.lblNowCount_02.Text = "枚";
            // 
            // btnPrintCancel
            // 
            this.btnPrintCancel.Location = new System.Drawing.Point(16, 467);
            this.btnPrintCancel.Name = "btnPrintCancel";
            this.btnPrintCancel.Size = new System.Drawing.Size(80, 30);
            this.btnPrintCancel.TabIndex = 34;
            this.btnPrintCancel.Text = "印刷中止";
            this.btnPrintCancel.Visible = false;
            this.btnPrintCancel.Click += new System.EventHandler(this.btnPrintCancel_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblUsePrinter_00
            // 
            this.lblUsePrinter_00.Location = new System.Drawing.Point(16, 519);
            this.lblUsePrinter_00.Name = "lblUsePrinter_00";
            this.lblUsePrinter_00.Size = new System.Drawing.Size(144, 16);
            this.lblUsePrinter_00.TabIndex = 35;
            this.lblUsePrinter_00.Text = "使用するプリンタ";
            // 
            // lblUsePaper_00
            // 
            this.lblUsePaper_00.Location = new System.Drawing.Point(16, 535);
            this.lblUsePaper_00.Name = "lblUsePaper_00";
            this.lblUsePaper_00.Size = new System.Drawing.Size(144, 16);
            this.lblUsePaper_00.TabIndex = 36;
            this.lblUsePaper_00.Text = "選択されている用紙";
            // 
            // lblUsePrinter
            // 
            this.lblUsePrinter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUsePrinter.Location = new System.Drawing.Point(136, 519);
            this.lblUsePrinter.Name = "lblUsePrinter";
            this.lblUsePrinter.Size = new System.Drawing.Size(432, 16);
            this.lblUsePrinter.TabIndex = 37;
            // 
            // lblUsePaper
            // 
            this.lblUsePaper.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUsePaper.Location = new System.Drawing.Point(136, 535);
            this.lblUsePaper.Name = "lblUsePaper";
            this.lblUsePaper.Size = new System.Drawing.Size(432, 16);
            this.lblUsePaper.TabIndex = 38;
            // 
            // btnJob
            // 
            this.btnJob.Location = new System.Drawing.Point(103, 431);
            this.btnJob.Name = "btnJob";
            this.btnJob.Size = new System.Drawing.Size(88, 32);
            this.btnJob.TabIndex = 6;
            this.btnJob.Text = "印刷ジョブ";
            this.btnJob.Click += new System.EventHandler(this.btnJob_Click);
            // 
            // gbPrintStart
            // 
            this.gbPrintStart.Controls.Add(this.picPreview);
            this.gbPrintStart.Controls.Add(this.cmbStartX);
            this.gbPrintStart.Controls.Add(this.label7);
            this.gbPrintStart.Controls.Add(this.label8);
            this.gbPrintStart.Controls.Add(this.lblPrintStart_02);
            this.gbPrintStart.Controls.Add(this.lblPrintStart_01);
            this.gbPrintStart.Controls.Add(this.cmbStartY);
            this.gbPrintStart.Location = new System.Drawing.Point(201, 434);
            this.gbPrintStart.Name = "gbPrintStart";
            this.gbPrintStart.Size = new System.Drawing.Size(176, 72);
            this.gbPrintStart.TabIndex = 7;
            this.gbPrintStart.TabStop = false;
            this.gbPrintStart.Text = "印字開始位置";
            // 
            // picPreview
            // 
            this.picPreview.BackColor = System.Drawing.Color.White;
            this.picPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPreview.Location = new System.Drawing.Point(142, 27);
            this.picPreview.Name = "picPreview";
            this.picPreview.Size = new System.Drawing.Size(28, 33);
            this.picPreview.TabIndex = 6;
            this.picPreview.TabStop = false;
            this.picPreview.Paint += new System.Windows.Forms.PaintEventHandler(this.picPreview_Paint);
            // 
            // cmbStartX
            // 
            this.cmbStartX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStartX.Location = new System.Drawing.Point(59, 45);
            this.cmbStartX.Name = "cmbStartX";
            this.cmbStartX.Size = new System.Drawing.Size(52, 20);
            this.cmbStartX.TabIndex = 1;
            this.cmbStartX.SelectedIndexChanged += new System.EventHandler(this.cmbStartX_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(113, 49);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 12);
            this.label7.TabIndex = 5;
            this.label7.Text = "mm";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(112, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 12);
            this.label8.TabIndex = 4;
            this.label8.Text = "mm";
            // 
            // lblPrintStart_02
            // 
            this.lblPrintStart_02.AutoSize = true;
            this.lblPrintStart_02.Location = new System.Drawing.Point(5, 48);
            this.lblPrintStart_02.Name = "lblPrintStart_02";
            this.lblPrintStart_02.Size = new System.Drawing.Size(31, 12);
            this.lblPrintStart_02.TabIndex = 3;
            this.lblPrintStart_02.Text = "横　：";
            this.lblPrintStart_02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrintStart_01
            // 
            this.lblPrintStart_01.AutoSize = true;
            this.lblPrintStart_01.Location = new System.Drawing.Point(5, 24);
            this.lblPrintStart_01.Name = "lblPrintStart_01";
            this.lblPrintStart_01.Size = new System.Drawing.Size(31, 12);
            this.lblPrintStart_01.TabIndex = 2;
            this.lblPrintStart_01.Text = "縦　：";
            this.lblPrintStart_01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbStartY
            // 
            this.cmbStartY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStartY.Location = new System.Drawing.Point(59, 21);
            this.cmbStartY.Name = "cmbStartY";
            this.cmbStartY.Size = new System.Drawing.Size(52, 20);
            this.cmbStartY.TabIndex = 0;
            this.cmbStartY.SelectedIndexChanged += new System.EventHandler(this.cmbStartY_SelectedIndexChanged);
            // 
            // lblMsg
            // 
            this.lblMsg.Location = new System.Drawing.Point(16, 468);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(256, 24);
            this.lblMsg.TabIndex = 41;
            this.lblMsg.Text = "印刷するには、プリンタ選択でパソコンにインストールされているドライバを選択してください。";
            this.lblMsg.Visible = false;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraToolbarsManager1.LockToolbars = true;
            this.ultraToolbarsManager1.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Text = "MainToolBar";
            ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            pFile,
            pTool,
            pHelp});
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.ultraToolbarsManager1.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            popupMenuTool4.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            popupMenuTool4.SharedProps.Caption = "ファイル(&F)";
            f_Printer.InstanceProps.IsFirstInGroup = true;
            f_End.InstanceProps.IsFirstInGroup = true;
            popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            f_Open1,
            f_Printer,
            f_Page,
            f_PriSetting,
            f_End});
            popupMenuTool5.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            popupMenuTool5.SharedProps.Caption = "ツール(&T)";
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            t_Option});
            popupMenuTool6.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            popupMenuTool6.SharedProps.Caption = "ヘルプ(&H)";
            popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            h_Version,
            h_Web,
            h_Help});
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            f_Open.SharedProps.AppearancesSmall.Appearance = appearance1;
            f_Open.SharedProps.Caption = "開く(&O)";
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            f_Page1.SharedProps.AppearancesSmall.Appearance = appearance2;
            f_Page1.SharedProps.Caption = "用紙／ラベルサイズ設定";
            f_Page1.SharedProps.Visible = false;
            f_End1.SharedProps.Caption = "終了";
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            t_Option1.SharedProps.AppearancesSmall.Appearance = appearance3;
            t_Option1.SharedProps.Caption = "オプション";
            h_Version1.SharedProps.Caption = "バージョン情報(&A)";
            f_Printer1.SharedProps.Caption = "プリンタ選択";
            f_Printer1.SharedProps.Visible = false;
            f_PriSetting1.SharedProps.Caption = "プリンタ機能設定";
            f_PriSetting1.SharedProps.Visible = false;
            h_Web1.SharedProps.Caption = "Webページ(&R)";
            h_Help1.SharedProps.Caption = "トピックの検索";
            h_Help1.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F1;
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool4,
            popupMenuTool5,
            popupMenuTool6,
            f_Open,
            f_Page1,
            f_End1,
            t_Option1,
            h_Version1,
            f_Printer1,
            f_PriSetting1,
            h_Web1,
            h_Help1});
            this.ultraToolbarsManager1.Visible = false;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // frmPrint_Fill_Panel
            // 
            this.frmPrint_Fill_Panel.BackColor = System.Drawing.SystemColors.Control;
            this.frmPrint_Fill_Panel.Controls.Add(this.lblDBLine);
            this.frmPrint_Fill_Panel.Controls.Add(this.nudDBLine);
            this.frmPrint_Fill_Panel.Controls.Add(this.btnPrintCancel);
            this.frmPrint_Fill_Panel.Controls.Add(this.btnBackFeed);
            this.frmPrint_Fill_Panel.Controls.Add(this.lblSoftNumMsg);
            this.frmPrint_Fill_Panel.Controls.Add(this.lblMemMode);
            this.frmPrint_Fill_Panel.Controls.Add(this.btnGetPriInf);
            this.frmPrint_Fill_Panel.Controls.Add(this.udCutCnt);
            this.frmPrint_Fill_Panel.Controls.Add(this.btnSokutei);
            this.frmPrint_Fill_Panel.Controls.Add(this.btnMakeComFile);
            this.frmPrint_Fill_Panel.Controls.Add(this.lblNowPrinting);
            this.frmPrint_Fill_Panel.Controls.Add(this.gbPrintStart);
            this.frmPrint_Fill_Panel.Controls.Add(this.lblJobCnt);
            this.frmPrint_Fill_Panel.Controls.Add(this.lblJobCnt_01);
            this.frmPrint_Fill_Panel.Controls.Add(this.btnDelJob);
            this.frmPrint_Fill_Panel.Controls.Add(this.btnStatus);
            this.frmPrint_Fill_Panel.Controls.Add(this.lblDateTime);
            this.frmPrint_Fill_Panel.Controls.Add(this.btnTestPrint);
            this.frmPrint_Fill_Panel.Controls.Add(this.btnFeed);
            this.frmPrint_Fill_Panel.Controls.Add(this.chkDateTime);
            this.frmPrint_Fill_Panel.Controls.Add(this.gbDateTime);
            this.frmPrint_Fill_Panel.Controls.Add(this.lblUsePort);
            this.frmPrint_Fill_Panel.Controls.Add(this.lblUsePort_00);
            this.frmPrint_Fill_Panel.Controls.Add(this.btnMoveDown);
            this.frmPrint_Fill_Panel.Controls.Add(this.btnMoveUP);
            this.frmPrint_Fill_Panel.Controls.Add(this.lblMsg);
            this.frmPrint_Fill_Panel.Controls.Add(this.pbarPrint);
            this.frmPrint_Fill_Panel.Controls.Add(this.btnJob);
            this.frmPrint_Fill_Panel.Controls.Add(this.lblUsePaper);
            this.frmPrint_Fill_Panel.Controls.Add(this.lblUsePrinter);
            this.frmPrint_Fill_Panel.Controls.Add(this.lblUsePaper_00);
            this.frmPrint_Fill_Panel.Controls.Add(this.lblUsePrinter_00);
            this.frmPrint_Fill_Panel.Controls.Add(this.lblNowCount_02);
            this.frmPrint_Fill_Panel.Controls.Add(this.lblNowCount);
            this.frmPrint_Fill_Panel.Controls.Add(this.btnUndo);
            this.frmPrint_Fill_Panel.Controls.Add(this.gbPrintCnt);
            this.frmPrint_Fill_Panel.Controls.Add(this.fgrdParts);
            this.frmPrint_Fill_Panel.Controls.Add(this.btnPage);
            this.frmPrint_Fill_Panel.Controls.Add(this.btnPreview);
            this.frmPrint_Fill_Panel.Controls.Add(this.cmdCancel);
            this.frmPrint_Fill_Panel.Controls.Add(this.lblNowCount_01);
            this.frmPrint_Fill_Panel.Controls.Add(this.txtFocus);
            this.frmPrint_Fill_Panel.Controls.Add(this.cmdPrint);
            this.frmPrint_Fill_Panel.Controls.Add(this.button1);
            this.frmPrint_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.frmPrint_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmPrint_Fill_Panel.Location = new System.Drawing.Point(0, 22);
            this.frmPrint_Fill_Panel.Name = "frmPrint_Fill_Panel";
            this.frmPrint_Fill_Panel.Size = new System.Drawing.Size(706, 576);
            this.frmPrint_Fill_Panel.TabIndex = 0;
            this.frmPrint_Fill_Panel.Paint += new System.Windows.Forms.PaintEventHandler(this.frmPrint_Fill_Panel_Paint);
            // 
            // lblDBLine
            // 
            this.lblDBLine.AutoSize = true;
            this.lblDBLine.Location = new System.Drawing.Point(17, 48);
            this.lblDBLine.Name = "lblDBLine";
            this.lblDBLine.Size = new System.Drawing.Size(132, 12);
            this.lblDBLine.TabIndex = 68;
            this.lblDBLine.Text = "データベースの印刷開始行";
            this.lblDBLine.Visible = false;
            this.lblDBLine.Click += new System.EventHandler(this.lblDBLine_Click);
            // 
            // nudDBLine
            // 
            this.nudDBLine.Location = new System.Drawing.Point(164, 46);
            this.nudDBLine.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudDBLine.Name = "nudDBLine";
            this.nudDBLine.Size = new System.Drawing.Size(43, 19);
            this.nudDBLine.TabIndex = 67;
            this.nudDBLine.Visible = false;
            this.nudDBLine.ValueChanged += new System.EventHandler(this.nudDBLine_ValueChanged);
            // 
            // btnBackFeed
            // 
            this.btnBackFeed.Location = new System.Drawing.Point(480, 396);
            this.btnBackFeed.Name = "btnBackFeed";
            this.btnBackFeed.Size = new System.Drawing.Size(81, 32);
            this.btnBackFeed.TabIndex = 64;
            this.btnBackFeed.Text = "Backfeed";
            this.btnBackFeed.UseVisualStyleBackColor = true;
            this.btnBackFeed.Visible = false;
            this.btnBackFeed.Click += new System.EventHandler(this.btnBackFeed_Click);
            // 
            // lblSoftNumMsg
            // 
            this.lblSoftNumMsg.AutoSize = true;
            this.lblSoftNumMsg.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblSoftNumMsg.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSoftNumMsg.ForeColor = System.Drawing.Color.Blue;
            this.lblSoftNumMsg.Location = new System.Drawing.Point(278, 235);
            this.lblSoftNumMsg.Name = "lblSoftNumMsg";
            this.lblSoftNumMsg.Size = new System.Drawing.Size(177, 21);
            this.lblSoftNumMsg.TabIndex = 63;
            this.lblSoftNumMsg.Text = "ソフト連番で印刷中";
            this.lblSoftNumMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSoftNumMsg.Visible = false;
            // 
            // lblMemMode
            // 
            this.lblMemMode.ForeColor = System.Drawing.Color.Blue;
            this.lblMemMode.Location = new System.Drawing.Point(16, 24);
            this.lblMemMode.Name = "lblMemMode";
            this.lblMemMode.Size = new System.Drawing.Size(144, 16);
            this.lblMemMode.TabIndex = 62;
            this.lblMemMode.Text = "プリンタメモリ使用モード";
            this.lblMemMode.Visible = false;
            // 
            // btnGetPriInf
            // 
            this.btnGetPriInf.Enabled = false;
            this.btnGetPriInf.Location = new System.Drawing.Point(602, 396);
            this.btnGetPriInf.Name = "btnGetPriInf";
            this.btnGetPriInf.Size = new System.Drawing.Size(94, 32);
            this.btnGetPriInf.TabIndex = 61;
            this.btnGetPriInf.Text = "プリンタ情報";
            this.btnGetPriInf.UseVisualStyleBackColor = true;
            this.btnGetPriInf.Visible = false;
            this.btnGetPriInf.Click += new System.EventHandler(this.btnGetPriInf_Click);
            // 
            // udCutCnt
            // 
            this.udCutCnt.Location = new System.Drawing.Point(505, 496);
            this.udCutCnt.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.udCutCnt.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udCutCnt.Name = "udCutCnt";
            this.udCutCnt.Size = new System.Drawing.Size(60, 19);
            this.udCutCnt.TabIndex = 60;
            this.udCutCnt.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udCutCnt.Visible = false;
            // 
            // btnSokutei
            // 
            this.btnSokutei.Enabled = false;
            this.btnSokutei.Location = new System.Drawing.Point(489, 396);
            this.btnSokutei.Name = "btnSokutei";
            this.btnSokutei.Size = new System.Drawing.Size(107, 32);
            this.btnSokutei.TabIndex = 59;
            this.btnSokutei.Text = "用紙の測定\r\n(センサレベル)";
            this.btnSokutei.Visible = false;
            this.btnSokutei.Click += new System.EventHandler(this.btnSokutei_Click);
            // 
            // btnMakeComFile
            // 
            this.btnMakeComFile.Location = new System.Drawing.Point(567, 396);
            this.btnMakeComFile.Name = "btnMakeComFile";
            this.btnMakeComFile.Size = new System.Drawing.Size(129, 32);
            this.btnMakeComFile.TabIndex = 58;
            this.btnMakeComFile.Text = "コマンドをファイルに保存";
            this.btnMakeComFile.UseVisualStyleBackColor = true;
            this.btnMakeComFile.Visible = false;
            this.btnMakeComFile.Click += new System.EventHandler(this.btnMakeComFile_Click);
            // 
            // lblNowPrinting
            // 
            this.lblNowPrinting.ForeColor = System.Drawing.Color.Blue;
            this.lblNowPrinting.Location = new System.Drawing.Point(568, 554);
            this.lblNowPrinting.Name = "lblNowPrinting";
            this.lblNowPrinting.Size = new System.Drawing.Size(136, 16);
            this.lblNowPrinting.TabIndex = 55;
            this.lblNowPrinting.Text = "プリンタ動作中";
            this.lblNowPrinting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNowPrinting.Visible = false;
            // 
            // lblJobCnt
            // 
            this.lblJobCnt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblJobCnt.Enabled = false;
            this.lblJobCnt.Location = new System.Drawing.Point(151, 498);
            this.lblJobCnt.Name = "lblJobCnt";
            this.lblJobCnt.Size = new System.Drawing.Size(40, 16);
            this.lblJobCnt.TabIndex = 54;
            // 
            // lblJobCnt_01
            // 
            this.lblJobCnt_01.AutoSize = true;
            this.lblJobCnt_01.Enabled = false;
            this.lblJobCnt_01.Location = new System.Drawing.Point(107, 501);
            this.lblJobCnt_01.Name = "lblJobCnt_01";
            this.lblJobCnt_01.Size = new System.Drawing.Size(42, 12);
            this.lblJobCnt_01.TabIndex = 53;
            this.lblJobCnt_01.Text = "ジョブ数";
            // 
            // btnDelJob
            // 
            this.btnDelJob.Enabled = false;
            this.btnDelJob.Location = new System.Drawing.Point(103, 466);
            this.btnDelJob.Name = "btnDelJob";
            this.btnDelJob.Size = new System.Drawing.Size(88, 30);
            this.btnDelJob.TabIndex = 52;
            this.btnDelJob.Text = "印刷ジョブクリア";
            this.btnDelJob.Click += new System.EventHandler(this.btnDelJob_Click);
            // 
            // btnStatus
            // 
            this.btnStatus.Location = new System.Drawing.Point(269, 396);
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.Size = new System.Drawing.Size(62, 32);
            this.btnStatus.TabIndex = 51;
            this.btnStatus.Text = "ステータス";
            this.btnStatus.UseVisualStyleBackColor = true;
            this.btnStatus.Visible = false;
            this.btnStatus.Click += new System.EventHandler(this.btnStatus_Click);
            // 
            // lblDateTime
            // 
            this.lblDateTime.AutoSize = true;
            this.lblDateTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDateTime.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDateTime.Location = new System.Drawing.Point(590, 2);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new System.Drawing.Size(113, 14);
            this.lblDateTime.TabIndex = 48;
            this.lblDateTime.Text = "yyyy/MM/dd HH:mm";
            this.lblDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTestPrint
            // 
            this.btnTestPrint.Enabled = false;
            this.btnTestPrint.Location = new System.Drawing.Point(401, 396);
            this.btnTestPrint.Name = "btnTestPrint";
            this.btnTestPrint.Size = new System.Drawing.Size(73, 32);
            this.btnTestPrint.TabIndex = 50;
            this.btnTestPrint.Text = "テスト印刷";
            this.btnTestPrint.UseVisualStyleBackColor = true;
            this.btnTestPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // btnFeed
            // 
            this.btnFeed.Enabled = false;
            this.btnFeed.Location = new System.Drawing.Point(338, 396);
            this.btnFeed.Name = "btnFeed";
            this.btnFeed.Size = new System.Drawing.Size(57, 32);
            this.btnFeed.TabIndex = 49;
            this.btnFeed.Text = "Feed";
            this.btnFeed.UseVisualStyleBackColor = true;
            this.btnFeed.Click += new System.EventHandler(this.btnFeed_Click);
            // 
            // chkDateTime
            // 
            this.chkDateTime.Location = new System.Drawing.Point(421, 23);
            this.chkDateTime.Name = "chkDateTime";
            this.chkDateTime.Size = new System.Drawing.Size(168, 16);
            this.chkDateTime.TabIndex = 47;
            this.chkDateTime.Text = "日付・時刻を固定にする";
            this.chkDateTime.CheckedChanged += new System.EventHandler(this.chkDateTime_CheckedChanged);
            // 
            // gbDateTime
            // 
            this.gbDateTime.Controls.Add(this.dateTimePic);
            this.gbDateTime.Controls.Add(this.lblDateChg);
            this.gbDateTime.Location = new System.Drawing.Point(408, 24);
            this.gbDateTime.Name = "gbDateTime";
            this.gbDateTime.Size = new System.Drawing.Size(288, 40);
            this.gbDateTime.TabIndex = 11;
            this.gbDateTime.TabStop = false;
            this.gbDateTime.Visible = false;
            // 
            // dateTimePic
            // 
            this.dateTimePic.CustomFormat = "yyyy/MM/dd HH:mm";
            this.dateTimePic.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePic.Location = new System.Drawing.Point(160, 15);
            this.dateTimePic.Name = "dateTimePic";
            this.dateTimePic.Size = new System.Drawing.Size(120, 19);
            this.dateTimePic.TabIndex = 46;
            this.dateTimePic.ValueChanged += new System.EventHandler(this.dateTimePic_ValueChanged);
            // 
            // lblDateChg
            // 
            this.lblDateChg.Location = new System.Drawing.Point(14, 20);
            this.lblDateChg.Name = "lblDateChg";
            this.lblDateChg.Size = new System.Drawing.Size(152, 16);
            this.lblDateChg.TabIndex = 50;
            this.lblDateChg.Text = "印刷に使用する日付・時刻";
            // 
            // lblUsePort
            // 
            this.lblUsePort.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUsePort.Location = new System.Drawing.Point(136, 551);
            this.lblUsePort.Name = "lblUsePort";
            this.lblUsePort.Size = new System.Drawing.Size(432, 16);
            this.lblUsePort.TabIndex = 45;
            // 
            // lblUsePort_00
            // 
            this.lblUsePort_00.Location = new System.Drawing.Point(16, 551);
            this.lblUsePort_00.Name = "lblUsePort_00";
            this.lblUsePort_00.Size = new System.Drawing.Size(144, 16);
            this.lblUsePort_00.TabIndex = 44;
            this.lblUsePort_00.Text = "ポート";
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.Location = new System.Drawing.Point(16, 431);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(80, 32);
            this.btnMoveDown.TabIndex = 4;
            this.btnMoveDown.Text = "下へ移動";
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // btnMoveUP
            // 
            this.btnMoveUP.Location = new System.Drawing.Point(16, 396);
            this.btnMoveUP.Name = "btnMoveUP";
            this.btnMoveUP.Size = new System.Drawing.Size(80, 32);
            this.btnMoveUP.TabIndex = 3;
            this.btnMoveUP.Text = "上へ移動";
            this.btnMoveUP.Click += new System.EventHandler(this.btnMoveUP_Click);
            // 
            // txtFocus
            // 
            this.txtFocus.Enabled = false;
            this.txtFocus.Location = new System.Drawing.Point(620, 505);
            this.txtFocus.Name = "txtFocus";
            this.txtFocus.Size = new System.Drawing.Size(49, 19);
            this.txtFocus.TabIndex = 57;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(3, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(69, 40);
            this.button1.TabIndex = 66;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // _frmPrint_Toolbars_Dock_Area_Left
            // 
            this._frmPrint_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmPrint_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._frmPrint_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmPrint_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmPrint_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 22);
            this._frmPrint_Toolbars_Dock_Area_Left.Name = "_frmPrint_Toolbars_Dock_Area_Left";
            this._frmPrint_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 576);
            this._frmPrint_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmPrint_Toolbars_Dock_Area_Right
            // 
            this._frmPrint_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmPrint_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._frmPrint_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmPrint_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmPrint_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(706, 22);
            this._frmPrint_Toolbars_Dock_Area_Right.Name = "_frmPrint_Toolbars_Dock_Area_Right";
            this._frmPrint_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 576);
            this._frmPrint_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmPrint_Toolbars_Dock_Area_Top
            // 
            this._frmPrint_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmPrint_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._frmPrint_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmPrint_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmPrint_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmPrint_Toolbars_Dock_Area_Top.Name = "_frmPrint_Toolbars_Dock_Area_Top";
            this._frmPrint_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(706, 22);
            this._frmPrint_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmPrint_Toolbars_Dock_Area_Bottom
            // 
            this._frmPrint_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmPrint_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._frmPrint_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmPrint_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmPrint_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 598);
            this._frmPrint_Toolbars_Dock_Area_Bottom.Name = "_frmPrint_Toolbars_Dock_Area_Bottom";
            this._frmPrint_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(706, 0);
            this._frmPrint_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 500;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // frmPrint
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(706, 598);
            this.ControlBox = false;
            this.Controls.Add(this.frmPrint_Fill_Panel);
            this.Controls.Add(this._frmPrint_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmPrint_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmPrint_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmPrint_Toolbars_Dock_Area_Bottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmPrint";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print";
            this.Load += new System.EventHandler(this.frmPrint_Load);
            this.Closed += new System.EventHandler(this.frmPrint_Closed);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPrint_KeyUp);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPrint_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.udPrintCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgrdParts)).EndInit();
            this.gbPrintCnt.ResumeLayout(false);
            this.gbPrintCnt.PerformLayout();
            this.gbPrintStart.ResumeLayout(false);
            this.gbPrintStart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.frmPrint_Fill_Panel.ResumeLayout(false);
            this.frmPrint_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDBLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udCutCnt)).EndInit();
            this.gbDateTime.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #region "イベントプロシージャ"

        //取消ボタン
        //Cancel button
        private void cmdCancel_Click(object sender, System.EventArgs e) {
            //編集中のデータが存在するか判定用
            //Data being edited whether judging
            bCancel = true;
            // Setting bCancel also ends any SF status polling loop that is still waiting in
            // DoEvents. chkDataChg returns true when the grid still equals the load-time snapshot.
            // Only a changed grid is validated, and invalid data keeps the dialog open.
            if (chkDataChg() == true) {
            } else {
                // ChkPartsData passes false as the print flag to clsTools.CheckParts, and it
                // selects the first rejected row before this early return.
                if (ChkPartsData(false) < 0) {
                    //データが不正ならお終いです。
                    //This is the end of the data is wrong.
                    return;
                }
            }

            //編集データの変換
            //Edit data conversion
            SetInputData();
            //全パーツ入力データの更新（シーケンシャルデータの値更新）
            //All input data parts updated (value update of the sequential data)
            clsPartsListFunc.SetAllChgNumData(arPartsPrint, classPageSetting);
            //全パーツ日付データの更新
            //To update all parts date data
            clsPartsListFunc.SetAllDate(arPartsPrint, false);
            // Link data is rebuilt last, after the numbering and date values have been updated.
            clsPartsListFunc.SetAllLinkData(arPartsPrint, classPageSetting, false);

            // The option names are crossed: sPrintStartX stores cmbStartY's text and sPrintStartY
            // stores cmbStartX's. frmPrint_Load reads them back with the same crossing, so each
            // combo box gets its own value back. Both places must change together.
            clsOption.sPrintStartX = cmbStartY.Text;
            clsOption.sPrintStartY = cmbStartX.Text;
            classAdmini.PrintDateChg = chkDateTime.Checked;
            // Persists the start offsets and the other options before the dialog closes.
            clsFile.SettingFileSave();

            //印刷や画面プレビューで使用する印刷枚数の設定
            //Setting the number of prints to be used in printing or the screen preview
            if (optPrint_1.Checked && optPrint_1.Visible) {
                // Label-count mode is stored only while its option is visible. PageInfSet hides
                // both options for a 1 x 1 layout, and that case always stores 0.
                classPageSetting.PrintSelect = 1;
            } else {
                classPageSetting.PrintSelect = 0;
            }
            //あとから取消がされても日付が表示されることを防ぐ
            //To prevent the date is also displayed after being canceled later.
            clsDate.bUsePrintDateTime = false;

            //入力可能連番の加算オプションのチェック
            //Checking the additional options of a sequential number available for input
            if (classAdmini.NumUpdateSave2 == 1 || classAdmini.NumUpdateSave2 == 2) {
                //連番パーツならデフォルトデータ値の比較
                //Compare the default data value if sequential parts
                clsParts_Base partsPrn;
                // iCnt is the index shared by arPartsPrint and arDefPartsList. Because foreach
                // supplies no index, each continue has to increment it by hand.
                int iCnt = 0;
                foreach (clsParts_Base partsTmp in arPartsPrint) {
                    if (partsTmp.Numbering == false) {
                        iCnt++;
                        continue;
                    }
                    partsPrn = (clsParts_Base)arDefPartsList[iCnt];
                    // An unchanged default means the sequential value did not move, so this part
                    // needs no save.
                    if (partsTmp.DefaultData == partsPrn.DefaultData) {
                        iCnt++;
                        continue;
                    }

                    //連番値が保存されたとき
                    //When sequential values are saved
                    System.Windows.Forms.DialogResult ret = System.Windows.Forms.DialogResult.OK;
                    // NumUpdateSave2 of 1 asks the user first; 2 saves without asking. Every path
                    // after the comparison leaves the loop, so at most one save happens however
                    // many parts changed.
                    if (classAdmini.NumUpdateSave2 == 1) {
                        ret = MyMsgBox(strMessage[12], "Label Studio .NET", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question);
                    }
                    if (ret != System.Windows.Forms.DialogResult.OK) {
                        break;
                    }

                    frmDocument Form1 = ParentForm;
                    // Saves the whole layout to the path it was loaded from, which keeps the
                    // changed sequential value for the next session.
                    Form1.FormatSave(sLoadPath);

                    break;
                }
            }

            //プレビュー描画の作成
            //Make Drawing Preview
            clsPartsListFunc.MakeAllDataPartsImage(arPartsPrint, classPageSetting.PrinterDPI);

            // Closing raises frmPrint_Closed, which writes the grid column widths to
            // PrintScreen.xml.
            Close();
        }

        /// <summary>
        /// Order matters here. Priorities are assigned before the table is built, so every editable
        /// part gets a SortNo. The two snapshots are taken only after the grid holds its final
        /// values. arDefPartsList is copied before any numbering can advance.
        /// </summary>
        private void frmPrint_Load(object sender, System.EventArgs e) {

            //連番パーツの優先順を確認
            //Confirm the priority order of sequential parts
            ScreenPriALLChk();

            //画面の設定
            //Screen Settings
            ScreenFileLoad();

            //テーブルデータを作成
            //Create a table data
            if (classAdmini.UseDBFile == false) {
                // With a shared database file the table is built further down, after the database
                // row has been set.
                SetTable(arPartsPrint);
            }

            //印字開始位置のコンボボックス設定
            //Print the starting position of a combo box Settings
            SetStartCmb();
            // Reads back the crossed pairing written on close, so each combo box gets its own
            // saved offset.
            cmbStartY.Text = clsOption.sPrintStartX;
            cmbStartX.Text = clsOption.sPrintStartY;

            //ページ情報を設定
            //Set the page information
            PageInfSet();

            //パーツ元データを退避
            //Save the parts data elements
            SetDefData();
            // sFirstDataList keeps the load-time grid for chkDataChg. sDefDspList is refreshed
            // again before each print and serves Undo.
            sFirstDataList = sDefDspList;

            //連番オブジェクトを作成
            //Create a sequential object
            arDefPartsList = clsPartsListFunc.AllPartsCopy(arPartsPrint);

            //日付パーツの確認
            //Checking dates Parts
            chkDateTime.Visible = ChkDateParts();

            //プリンタの設定の確認による画面の設定
            //Setting the screen By checking the printer
            if (classPageSetting.PrinterType == enPrinterType.Windows) {
                // Uses non-short-circuit & and |, so every IndexOf runs. The condition holds for a
                // local printer (no backslash in its name) on a port without "FILE" whose driver
                // name contains "SL", "SF" or "SI".
                if (classPageSetting.PrinterName.IndexOf(@"\") < 0 & (classPageSetting.PortName.IndexOf("FILE") < 0 & (classPageSetting.Printer_Win.DriverName.IndexOf("SL") > -1 | classPageSetting.Printer_Win.DriverName.IndexOf("SF") > -1 | classPageSetting.Printer_Win.DriverName.IndexOf("SI") > -1))) {
                    // SLなら、
                    // If the SL,
                    btnStatus.Visible = true;
                    if (classPageSetting.Printer_Win.DriverName.IndexOf("SL") > -1 || classPageSetting.Printer_Win.DriverName.IndexOf("SI") > -1) {
                        if (classPageSetting.PortName.IndexOf("COM") < 0) {
                            // Backfeed is offered for SL or SI drivers on any port except a COM
                            // port.
                            btnBackFeed.Visible = true;
                        }
                    }
                    if (classPageSetting.Printer_Win.DriverName.IndexOf("SF") > -1 && classPageSetting.Printer_Win.SFAppCtrlMode == true) {
                        // The info button appears only for SF drivers in SFAppCtrlMode. It starts
                        // disabled and is enabled by ShiftBtnVisible while Shift is held.
                        btnGetPriInf.Visible = true;
                    }
                }
            } else if (classPageSetting.PrinterType == enPrinterType.RCL) {
                btnStatus.Visible = true;
                // For RCL printers other than the three listed DURA_ types, the info button is
                // shown, enabled at once and moved to x = 338.
                if (classPageSetting.Printer_Com_Rcl.RclPriType != enRclPriType.DURA_R & classPageSetting.Printer_Com_Rcl.RclPriType != enRclPriType.DURA_S & classPageSetting.Printer_Com_Rcl.RclPriType != enRclPriType.DURA_SG) {
                    btnGetPriInf.Visible = true;
                    btnGetPriInf.Enabled = true;
                    btnGetPriInf.Left = (int)338;
                }

                // RCL printers report no sheet count, so the count labels are hidden and the paper
                // label shows the print mode name instead.
                lblNowCount_02.Visible = false;
                lblNowCount.Visible = false;
                lblUsePaper_00.Text = strMessage[63];
                lblUsePaper.Text = classPageSetting.Printer_Com_Rcl.GetPriModeName();
                // The cut count box is shown only when Cutter is 2 and RclPriType is neither
                // DURA_S nor 0. It takes the count label's place, with message 61 as its caption.
                if (classPageSetting.Printer_Com_Rcl.Cutter == 2 && classPageSetting.Printer_Com_Rcl.RclPriType != enRclPriType.DURA_S && classPageSetting.Printer_Com_Rcl.RclPriType != 0) {
                    udCutCnt.Visible = true;
                    lblNowCount_01.Text = strMessage[61];
                } else {
                    lblNowCount_01.Visible = false;
                }
                if (classPageSetting.Printer_Com_Rcl.UseMemCard == true) {
                    lblMemMode.Visible = true;
                }

                int ret = 0;
                ret = classPageSetting.Printer_Com_Rcl.ChkUseLabeler();
                // A non-zero result from ChkUseLabeler locks the copy count at 1. With exactly 1,
                // backfeed is also offered for type 0 and the three SR_RSS/SRs types.
                if (ret != 0) {
                    //ラベラー使用あり
                    //Labeler is used
                    if (ret == 1) {
                        if (classPageSetting.Printer_Com_Rcl.RclPriType == 0 | classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR_RSS | classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SRs | classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SRs_RSS) {
                            btnBackFeed.Visible = true;
                        }
                    }
                    udPrintCnt.Enabled = false;
                    udPrintCnt.Value = 1;
                }
            } else if (classPageSetting.PrinterType == enPrinterType.Com_Ishida) {
                // For Com_Ishida the status button needs a USB, LAN or COM port, which are the
                // ports IshidaStatusChk can query.
                if (classPageSetting.PortName.IndexOf("USB") > -1 | classPageSetting.PortName.IndexOf("LAN") > -1 | classPageSetting.PortName.IndexOf("COM") > -1) {
                    btnStatus.Visible = true;
                }
                if (classPageSetting.Printer_Com_Ishida.UseMemCard == true) {
                    lblMemMode.Visible = true;
                }
                btnBackFeed.Visible = true;
                lblNowCount_02.Visible = false;
                lblNowCount.Visible = false;
                lblNowCount_01.Visible = false;
                lblUsePaper.Text = "";
            }

            if (classAdmini.UseDBFile) {
                lblDBLine.Visible = true;
                nudDBLine.Visible = true;
                string strExt = (Path.GetExtension(clsPartsListFunc.NowAdmini.DBFilePath)).ToLower();
                if (strExt == ".csv") {
                    // A missing CSV file shows the error and closes the dialog at once.
                    if (System.IO.File.Exists(clsPartsListFunc.NowAdmini.DBFilePath) == false) {
                        MessageBox.Show("CSV File Error" + "\r\n" + clsPartsListFunc.NowAdmini.DBFilePath, "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Close();
                        return;
                    }
                    int iCnt = clsTools.GetCSVLineCnt(clsPartsListFunc.NowAdmini.DBFilePath, clsPartsListFunc.NowAdmini.DBCsvKugiri);
                    if (clsPartsListFunc.NowAdmini.DBCsvHeader) {
                        // Example: if GetCSVLineCnt returns 11, the highest selectable row is 9
                        // with a header line and 10 without, since rows are numbered from 0.
                        nudDBLine.Maximum = iCnt - 2;
                    } else {
                        nudDBLine.Maximum = iCnt - 1;
                    }
                }
                //1行目
                //Line 1
                clsPartsListFunc.SetAllDBLine(arPartsPrint, 0);
                clsPartsListFunc.SetAllLinkData(arPartsPrint, classPageSetting, false);
                SetTable(arPartsPrint);
                clsPartsListFunc.SetAllDBLine(arPartsPrint, 1);
            }
        }

        /// <summary>
        /// True as soon as any part has InputType Date. The fixed-date checkbox is shown only in
        /// that case.
        /// </summary>
        private bool ChkDateParts() {

            foreach (clsParts_Base partsBase in arPartsPrint) {
                if (partsBase.InputType == enInputType.Date) {
                    return true;
                }
            }

            return false;
        }

        //印字開始位置のコンボボックスセット
        //Set the combo boxes of the print start position
        private void SetStartCmb() {
            // Fills both combo boxes with 201 entries, from "+10.0" down to "-10.0" in steps of
            // 0.1. Example: iCnt 25 gives "+2.5", 0 gives "0.0" with no sign, and -3 gives "-0.3".
            string strVal = "";

            // BeginUpdate and EndUpdate keep the boxes from repainting after each of the 201
            // additions.
            cmbStartY.BeginUpdate();
            cmbStartX.BeginUpdate();
            for (int iCnt = 100; iCnt >= -100; iCnt--) {
                if (iCnt > 0) {
                    strVal = "+" + (iCnt / 10.0f).ToString("0.0");
                } else {
                    strVal = (iCnt / 10.0f).ToString("0.0");
                }
                cmbStartY.Items.Add(strVal);
                cmbStartX.Items.Add(strVal);
            }
            cmbStartY.EndUpdate();
            cmbStartX.EndUpdate();
            // Defaults to no offset. frmPrint_Load then overwrites these with the saved values.
            cmbStartY.Text = "0.0";
            cmbStartX.Text = "0.0";
        }

        //印刷ボタン
        //Print button
        private void cmdPrint_Click(object sender, System.EventArgs e) {
            // Carries the count mode to clsPrintMain: 0 counts pages, 1 counts labels.
            int iPrintNowCountCall = 0;
            bool bRet = false;
            int iRet = 0;

            //1回押したら、印刷が終わるまでの間、２度と押せないようにする
            //If you press once, and until the print is finished, two times never pressed.
            if (iPrintBtnFlg == 1) {
                return;
            }
            iPrintBtnFlg = 1;
            // Controls are disabled before the checks run. Each failing check below must reset the
            // flag and call SetPrintEnabled(true) before it returns.
            SetPrintEnabled(false);

            //データが不正ならお終いです。
            //This is the end of the data is wrong.
            if (ChkPartsData(true) < 0) {
                iPrintBtnFlg = 0;
                SetPrintEnabled(true);
                return;
            }

            //プリンタのステータスを確認する。
            //Check the printer status.
            clsRetPrinterData infRet;
            string sSendCmd;

            // Windows-driver printers get the spooler checks first, then device checks for local
            // SL/SI printers and for SF printers on USB.
            if (classPageSetting.PrinterType == enPrinterType.Windows) {
                //ジョブチェック設定
                //Job Check Settings
                if (classPageSetting.Printer_Win.JobChk || classPageSetting.Printer_Win.OfflineChk) {
                    //プリンタ情報を取得
                    //Get printer information
                    infRet = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
                    //オフラインなら
                    //If you are offline
                    if (classPageSetting.Printer_Win.OfflineChk && infRet.Offline) {
                        // Offline is tested before queue length, so an offline printer with a full
                        // queue shows only the offline message.
                        MyMsgBox(strMessage[0], "Label Studio .NET", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        iPrintBtnFlg = 0;
                        SetPrintEnabled(true);
                        return;
                    }
                    //プリンタの印刷キューが多い場合は中止
                    //If abort If there are many print queue of printer
                    if (classPageSetting.Printer_Win.JobChk && infRet.JobCnt >= classPageSetting.Printer_Win.JobChkCnt) {
                        // The job limit is inclusive: with JobChkCnt 3, three queued jobs already
                        // block printing.
                        MyMsgBox(strMessage[1], "Label Studio .NET", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        iPrintBtnFlg = 0;
                        SetPrintEnabled(true);
                        return;
                    }
                }

                // A backslash in the printer name marks a shared printer. The SL checks below talk
                // to the port and are skipped for it.
                if (classPageSetting.PrinterName.IndexOf(@"\") < 0) {
                    ///// ここから SL専用
                    ///// From here only SL
                    // SLの確認
                    // SL of confirmation
                    if (classPageSetting.Printer_Win.DriverName.IndexOf("SL") > -1 || classPageSetting.Printer_Win.DriverName.IndexOf("SI") > -1) {
                        // 印刷のモードで使用するコマンドが使用可能か確認
                        // Check that the commands of the print mode can be used
                        if (classPageSetting.SelectPriType == enSelectPriType.DURAWin) {
                            // USB の場合は、接続状態確認の命令を送って切断されてないか確認
                            // If the USB, send an order to confirm the connection status to check whether they're disconnected
                            if (classPageSetting.PortName.IndexOf("USB") > -1) {
                                // On USB a live connection is checked first, and message 52 stops
                                // the print if it is gone.
                                bRet = clsUsb.UsbConnectChk(classPageSetting.PortName);
                                if (bRet == false) {
                                    MyMsgBox(strMessage[52], "Label Studio .NET", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                                    iPrintBtnFlg = 0;
                                    SetPrintEnabled(true);
                                    return;
                                }
                            }

                            //一時停止状態を解除＞SL
                            //Release pause -> SL
                            if (classPageSetting.Printer_Win.SLSIPauseCancel && classPageSetting.PortName.IndexOf("COM") < 0) {
                                // Sent only when not on a COM port. Its return value is not
                                // checked, so a failed send does not stop the print.
                                sSendCmd = clsTools.TextToCtrl("@<US>");
                                iRet = classPageSetting.SendCommand.SendText(sSendCmd);
                            }
                            // SLの確認
                            // SL of confirmation
                            if (classPageSetting.Printer_Win.SLUseStatusChk) {
                                // In mode 0, SLStatusChk shows a dialog only for an error and
                                // returns a negative code for it.
                                iRet = SLStatusChk(0);
                                if (iRet < 0) {
                                    iPrintBtnFlg = 0;
                                    SetPrintEnabled(true);
                                    return;
                                }
                            }
                        }
                    }
                }

                // SF status checks run only when SFUseStatusChk is set and the printer is an SF
                // driver on USB in DURAWin mode.
                if (classPageSetting.Printer_Win.SFUseStatusChk && (classPageSetting.PortName.IndexOf("USB") > -1 && classPageSetting.Printer_Win.DriverName.IndexOf("SF") > -1 && classPageSetting.SelectPriType == enSelectPriType.DURAWin)) {
                    // USB の場合は、接続状態確認の命令を送って切断されてないか確認
                    // If the USB, send an order to confirm the connection status to check whether they're disconnected
                    if (classPageSetting.PortName.IndexOf("USB") > -1) {
                        bRet = clsUsb.UsbConnectChk(classPageSetting.PortName);
                        if (bRet == false) {
                            MyMsgBox(strMessage[52], "Label Studio .NET", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                            iPrintBtnFlg = 0;
                            SetPrintEnabled(true);
                            return;
                        }
                    }
                    // SFの確認
                    // SF check
                    System.Windows.Forms.Application.DoEvents();
                    // DoEvents before and after lets pending paints and clicks run around the
                    // status query, whose own wait loop also pumps messages.
                    iRet = SFStatusChk(0);
                    System.Windows.Forms.Application.DoEvents();
                    if (iRet < 0) {
                        iPrintBtnFlg = 0;
                        SetPrintEnabled(true);
                        return;
                    }
                }
            } else if (classPageSetting.PrinterType == enPrinterType.RCL) {
                // RCLStatusChk(0) also passes the labeler state to the printer status query.
                iRet = RCLStatusChk(0);
                if (iRet < 0) {
                    iPrintBtnFlg = 0;
                    SetPrintEnabled(true);
                    return;
                }
            } else if (classPageSetting.PrinterType == enPrinterType.Com_Ishida) {
                // Com_Ishida reuses the Windows SLSIPauseCancel setting to decide whether to send
                // the pause release.
                if (classPageSetting.Printer_Win.SLSIPauseCancel) {
                    //一時停止状態を解除＞SL
                    //Release pause -> SL
                    sSendCmd = clsTools.TextToCtrl("@<US>");
                    iRet = classPageSetting.SendCommand.SendText(sSendCmd);
                }
                iRet = IshidaStatusChk(0);
                if (iRet < 0) {
                    iPrintBtnFlg = 0;
                    SetPrintEnabled(true);
                    return;
                }
            }

            // Stored before printing so the admin settings match what the print thread will read.
            classAdmini.PrintDateChg = chkDateTime.Checked;

            //バー表示の設定
            //Set the Bar
            if (classPageSetting.PrinterType == enPrinterType.Windows) {
                // Page mode advances the bar once per requested page.
                if (optPrint_0.Checked) {
                    pbarPrint.Maximum = (int)udPrintCnt.Value;
                } else {
                    // In label-count mode, the bar counts sheets. Example: 25 labels on a 3 x 4
                    // sheet gives 3, and 24 labels give 2.
                    pbarPrint.Maximum = ((int)udPrintCnt.Value - 1) / (classPageSetting.LblCnt_X * classPageSetting.LblCnt_Y) + 1;
                }
                pbarPrint.Value = 0;
            }

            //編集データの変換
            //Edit data conversion
            SetInputData();

            //連番の実行列リセット
            //Perform a sequence number column reset
            string sTmpData = "";
            // The reset uses the fixed picker date when one is chosen, otherwise today. Only the
            // short date string is passed, so the time of day plays no part in the reset.
            if (chkDateTime.Checked) {
                System.DateTime iDate = dateTimePic.Value;
                sTmpData = iDate.ToShortDateString();
            } else {
                sTmpData = DateTime.Now.ToShortDateString();
            }

            //表示時間の取得
            //Get the display time
            classPageSetting.PrintDateTime = DateTime.Now;

            // Numbering is reset against that date and the week start, and link data is then
            // rebuilt from the reset values.
            clsPartsListFunc.SetAllNumberingReset_Data(arPartsPrint, sTmpData, classAdmini.WeekStart);
            clsPartsListFunc.SetAllLinkData(arPartsPrint, classPageSetting, false);

            //１枚当たりの印刷枚数が印刷可能最大数より上ならエラーで戻る
            //Return with an error if the number to print is above the maximum that can be printed
            if (optPrint_0.Checked) {
                iPrintNowCountCall = 0;
            } else {
                iPrintNowCountCall = 1;
            }
            if (optPrint_0.Checked) {
                // The final argument is the same page/label mode as iPrintNowCountCall. A false
                // result means the requested count exceeds what the numbering parts can print.
                bRet = clsPartsListFunc.ChkNumMaxReset_ALL(arPartsPrint, (int)udPrintCnt.Value, 0);
            } else {
                bRet = clsPartsListFunc.ChkNumMaxReset_ALL(arPartsPrint, (int)udPrintCnt.Value, 1);
            }
            if (!bRet) {
                // This message comes from the shared clsMessage table, not from strMessage.
                MyMsgBox(clsMessage.gMessage[50], "Label Studio .NET", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                iPrintBtnFlg = 0;
                SetPrintEnabled(true);
                return;
            }

            //印刷や画面プレビューで使用する印刷枚数の設定
            //Setting the number of prints to be used in printing or the screen preview
            if (optPrint_1.Checked && optPrint_1.Visible) {
                classPageSetting.PrintSelect = 1;
            } else {
                classPageSetting.PrintSelect = 0;
            }

            //印刷ログオプションが使用可能であり、チェック有りなら
            //If the print log option is available and checking is on
            if (clsOption.bUsePrintLog && clsOption.bUseLogChk) {
                //印刷ログファイルをチェックする
                //Check the print log file
                string sLogErrflg;
                sLogErrflg = "";
                // The cancel button stays disabled during the log scan and the database checks,
                // and is enabled again just before the print thread starts.
                btnPrintCancel.Enabled = false;
                if (optPrint_0.Checked) {
                    sLogErrflg = clsPartsListFunc.ChkLogFile(arPartsPrint, classPageSetting, (int)udPrintCnt.Value, 0);
                } else {
                    sLogErrflg = clsPartsListFunc.ChkLogFile(arPartsPrint, classPageSetting, (int)udPrintCnt.Value, 1);
                }
                if (sLogErrflg != "") {
                    // ChkLogFile reports a hit as one comma-separated string, and its first two
                    // fields go into the message. Example: "12,34" puts "12" in sLogMsg[0] and
                    // "34" in sLogMsg[1].
                    string[] sLogMsg = sLogErrflg.Split(Convert.ToChar(","));
                    // bLogChkNoPrint makes a log hit a hard stop. Otherwise the user may still
                    // print by choosing OK.
                    if (clsOption.bLogChkNoPrint == true) {
                        MyMsgBox(strMessage[64] + sLogMsg[0] + "\r\n" + strMessage[65] + sLogMsg[1] + "\r\n" + strMessage[66], "Label Studio .NET", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        iPrintBtnFlg = 0;
                        SetPrintEnabled(true);
                        return;
                    } else {
                        System.Windows.Forms.DialogResult ret = MyMsgBox(strMessage[64] + sLogMsg[0] + "\r\n" + strMessage[65] + sLogMsg[1] + "\r\n" + strMessage[66] + strMessage[67], "Label Studio .NET", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question);
                        if (ret == System.Windows.Forms.DialogResult.Cancel) {
                            iPrintBtnFlg = 0;
                            SetPrintEnabled(true);
                            return;
                        }
                    }
                }
            }

            //データベースを使用しているなら、データを更新して、判定する
            //If a database is used, update the data and check it
            bRet = clsPartsListFunc.ChkDatabaseUpdate(arPartsPrint);
            // The database check runs once per requested copy, with copy n using row n - 1.
            // Example: a count of 3 checks rows 0, 1 and 2, and the first failing row stops the
            // print.
            if (bRet) {
                string sDbErrString;
                int iPri;
                sDbErrString = "";
                for (iPri = 1; iPri <= (int)udPrintCnt.Value; iPri++) {
                    //データベースの行をセットする
                    //Set the row of the database
                    bRet = clsPartsListFunc.ALLDatabaseLineChk(arPartsPrint, iPri - 1);
                    if (bRet == false) {
                        MyMsgBox("データベースの値が取得できませんでした。", "Label Studio .NET", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        iPrintBtnFlg = 0;
                        SetPrintEnabled(true);
                        return;
                    }
                    //データベースから各値を更新する
                    //To update the values from the database
                    bRet = clsPartsListFunc.ALLDatabaseUpdateChk(arPartsPrint, iPri - 1);
                    // Link data is rebuilt from the new database values before the printable-data
                    // check runs.
                    clsPartsListFunc.SetAllLinkData(arPartsPrint, classPageSetting, true);
                    //データベースが印字できるかチェックする
                    //Check whether the database can be printed
                    bRet = clsPartsListFunc.ChkALLDatabaseData(arPartsPrint);
                    if (bRet == false) {
                        MyMsgBox("データベースに印刷できない項目が存在します。", "Label Studio .NET", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        iPrintBtnFlg = 0;
                        SetPrintEnabled(true);
                        return;
                    }
                    // ChkTextToImage fills sDbErrString with the name of the missing image shown
                    // in the message.
                    bRet = clsPartsListFunc.ChkTextToImage(arPartsPrint, ref sDbErrString);
                    if (bRet == false) {
                        MyMsgBox("画像ファイル" + sDbErrString + "がありません。", "Label Studio .NET", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        iPrintBtnFlg = 0;
                        SetPrintEnabled(true);
                        return;
                    }
                }
            }

            // Enabled only now, after all checks have passed, so a cancel click can reach the
            // print thread.
            btnPrintCancel.Enabled = true;
            //画面の編集を考慮して、もう一度編集済みデータを退避する
            //Considering screen editing, save the edited data again
            SetDefData();

            //印刷処理へ
            //To the printing process
            double dbStartX = clsTools.MPComv_ScrF(clsTools.Parse_float(cmbStartX.Text));
            double dbStartY = clsTools.MPComv_ScrF(clsTools.Parse_float(cmbStartY.Text));
            // BatchCut is taken from the cut box for every printer type, though the box is shown
            // only for RCL printers with a cutter.
            classPageSetting.Printer_Com_Rcl.BatchCut = (int)udCutCnt.Value;

            System.Threading.Thread thHilo;

            // The sender decides the job. cmdPrint, or udPrintCnt through the Enter key, prints
            // the full count. btnTestPrint, whose Click also lands here, prints one test copy.
            if (sender.Equals(cmdPrint) || sender.Equals(udPrintCnt)) {
                clsPrintMain cPoint1 = new clsPrintMain(this, arPartsPrint, classPageSetting, iPrintNowCountCall, (int)udPrintCnt.Value, (float)dbStartX, (float)dbStartY);
                thHilo = new System.Threading.Thread(cPoint1.PrintStart);
            } else {
                clsPrintMain cPoint2 = new clsPrintMain(this, arPartsPrint, classPageSetting, iPrintNowCountCall, 1, (float)dbStartX, (float)dbStartY);
                thHilo = new System.Threading.Thread(cPoint2.PrintTest);
            }

            //バックグラウンドスレッドにする。
            //Make it a background thread.
            thHilo.IsBackground = true;
            // As a background thread it does not keep the process running if the application exits
            // during a print. The name makes it easy to find in a debugger.
            thHilo.Name = "Print thread";
            //シングルスレッドアパートメント（ＳＴＡ）モデル・スレッドの初期状態を設定します。
            //Set the initial state of the single-threaded apartment thread model (STA).
            thHilo.SetApartmentState(System.Threading.ApartmentState.STA);
            //印刷スレッドを開始する。
            //Start the print thread.
            thHilo.Start();

            //ドライバ名が空なら再取得する。
            //Re-acquire the driver name if it is empty.
            if (classPageSetting.Printer_Win.DriverName == "") {
                // Refills an empty driver name from the spooler, so the SF and SL tests in
                // timer1_Tick have a name to match.
                infRet = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
                classPageSetting.Printer_Win.DriverName = infRet.DriverName;
            }

            //印刷後プリンタステータス取得用
            //For the printer status acquisition after printing
            iSFStatusBk = 0;
            //状態監視を開始する。
            //To start the state monitoring.
            timer1.Enabled = true;
        }

        //プレビューボタン
        //Preview button
        private void btnPreview_Click(object sender, System.EventArgs e) {
            // Unlike printing, preview passes no start offsets, caps the count and resets no
            // numbering.
            int iPrintNowCountCall = 0;

            //データが不正ならお終いです。
            //This is the end of the data is wrong.
            if (ChkPartsData(true) < 0) {
                return;
            }

            // FormatOnly layouts cannot be previewed. The check runs after validation, so bad data
            // still selects its row first.
            if (classPageSetting.SelectPriType == enSelectPriType.FormatOnly) {
                return;
            }

            //編集データの変換
            //Edit data conversion
            SetInputData();
            // Preview needs the same grid-to-parts conversion and link rebuild that printing does.
            clsPartsListFunc.SetAllLinkData(arPartsPrint, classPageSetting, false);

            if (optPrint_0.Checked) {
                iPrintNowCountCall = 0;
            } else {
                iPrintNowCountCall = 1;
            }
            int iLabelCnt = (int)udPrintCnt.Value;

            //1回のプレビューの最大数は３０
            //The maximum number of one preview is 30
            if (iLabelCnt > 30) {
                // Example: a request for 120 labels previews 30.
                iLabelCnt = 30;
            }

            //プレビューを表示する
            //Display the preview
            if (classPageSetting.PrinterType == enPrinterType.Windows) {
                // Windows printers preview through clsPrintMain. Command printers use frmPreview,
                // which is disposed once its modal dialog returns.
                clsPrintMain cPoint = new clsPrintMain(arPartsPrint, classPageSetting, iPrintNowCountCall, iLabelCnt, 0, 0);
                cPoint.PrintPreview();
            } else {
                frmPreview frmPreview_S = new frmPreview(arPartsPrint, classPageSetting, iPrintNowCountCall, iLabelCnt);
                frmPreview_S.ShowDialog();
                frmPreview_S.Dispose();
            }
            // Disables the Shift-revealed buttons again after the preview has closed.
            ShiftBtnVisible(false);
        }

        //ページ情報のボタン
        //Button page information
        private void btnPage_Click(object sender, System.EventArgs e) {
            //ページ情報の更新
            //Update the page information
            classPageSetting.EditPage(0);
            //ページ情報を設定
            //Set the page information
            PageInfSet();
        }

        /// <summary>
        /// Refreshes the visible options from classPageSetting after load, after each settings
        /// dialog and after a file is opened. Apart from forcing page mode for a 1 x 1 layout, it
        /// only shows and hides controls.
        /// </summary>
        private void PageInfSet() {
            //ページ情報による画面の操作表示をレイアウト
            //Operating the display layout of the screen by page information
            if (classPageSetting.LblCnt_X == 1 & classPageSetting.LblCnt_Y == 1) {
                optPrint_0.Checked = true;
                optPrint_0.Visible = false;
                optPrint_1.Visible = false;
            } else {
                optPrint_0.Visible = true;
                optPrint_1.Visible = true;
                if (classPageSetting.PrintSelect == 1) {
                    optPrint_1.Checked = true;
                }
            }

            //使用するプリンタの表示
            //Shows the printer to use
            if (btnPreview.Enabled == true) {
                // The printer, paper and port labels are refreshed only while preview is enabled.
                lblUsePrinter.Text = classPageSetting.PrinterName;
                lblUsePaper.Text = classPageSetting.Printer_Win.PaperName;
                lblUsePort.Text = classPageSetting.PortName;
            }

            //ＦＯＲＭＡＴのロードオンリーなら
            //If the only load of FORMAT
            if (classPageSetting.SelectPriType == enSelectPriType.FormatOnly) {
                // FormatOnly hides every printing control and shows the message asking for an
                // installed driver.
                cmdPrint.Visible = false;
                btnUndo.Visible = false;
                gbPrintStart.Visible = false;
                gbPrintCnt.Visible = false;
                lblNowCount_01.Visible = false;
                lblNowCount.Visible = false;
                lblNowCount_02.Visible = false;
                lblMsg.Visible = true;
            }
            // ＦＯＲＭＡＴのロードオンリーかコマンドファイル作成モードなら
            // If the format of the load only or command file creation mode
            if (classPageSetting.SelectPriType == enSelectPriType.FormatOnly || classPageSetting.SelectPriType == enSelectPriType.Command) {
                lblJobCnt_01.Visible = false;
                lblJobCnt.Visible = false;
                btnJob.Visible = false;
                // Com_Ishida keeps job clear and test print available in FormatOnly and Command
                // modes.
                if (classPageSetting.PrinterType != enPrinterType.Com_Ishida) {
                    btnDelJob.Visible = false;
                    btnTestPrint.Visible = false;
                }
            }
            //コマンドファイル作成モードなら保存ボタンを表示
            //Show the save button in command file creation mode
            if (classPageSetting.SelectPriType == enSelectPriType.Command) {
                btnMakeComFile.Visible = true;
            }
            // プリンタが「SFで半トリ、アプリ制御」、印刷モードが「NormalMode」、なら
            // The printer is "SF, half cut, application control", if the print mode is "NormalMode"
            if (classPageSetting.SelectPriType == enSelectPriType.DURAWin && classPageSetting.Printer_Win.DriverName.IndexOf("SF") > -1 && classPageSetting.Printer_Win.SFPHansoMode != 0 && classPageSetting.Printer_Win.SFAppCtrlMode == true) {
                // The measure button needs DURAWin mode, an SF driver, a non-zero SFPHansoMode and
                // SFAppCtrlMode.
                btnSokutei.Visible = true;
            }
        }

        //画面用テーブルの作成
        //Create a table for the screen
        private void SetTable(System.Collections.ArrayList arPartsList) {

            // iCnt is the next grid row, since row 0 is the header. iTmp is the part's index in
            // the list and advances for every part, whether it gets a row or not.
            int iCnt = 1;
            int iTmp = 0;
            bool bRet = false;

            //作成前は全クリアする
            //Clear all before creating
            fgrdParts.Rows.Count = 1;

            foreach (clsParts_Base partsTmp in arPartsList) {
                // A part gets a row if it is editable (DataChg), if it is a List or Database
                // input, or if it is a read-only part flagged DispPrint.
                if (partsTmp.DataChg == true || partsTmp.InputType == enInputType.List || partsTmp.InputType == enInputType.Database || (partsTmp.DataChg == false && partsTmp.DispPrint == true)) {
                    //必要があればグリッドのセルを増やす
                    //If necessary increase the grid cells
                    if (fgrdParts.Rows.Count - 1 < iCnt) {
                        // Rows.Count was reset to 1, so the grid grows one row at a time as parts
                        // qualify.
                        fgrdParts.Rows.Count = iCnt + 1;
                    }
                    fgrdParts.SetData(iCnt, "PartsName", partsTmp.PartsName);

                    bool bEanAssistFlg = false;
                    if (partsTmp.PartsType == enPartsType.Link) {
                        clsParts_Link partsLink = (clsParts_Link)partsTmp;
                        bEanAssistFlg = partsLink.EanAssistUse;
                    }

                    //桁数の表示
                    //Display the number of digits
                    if (partsTmp.DataLenChkUse || bEanAssistFlg == true) {
                        // ChkLenFix shows the exact length. Otherwise the number is framed by
                        // messages 8 and 9.
                        if (partsTmp.ChkLenFix) {
                            fgrdParts.SetData(iCnt, "Length", partsTmp.DataInputLen);
                        } else {
                            fgrdParts.SetData(iCnt, "Length", strMessage[8] + " " + partsTmp.DataInputLen.ToString() + " " + strMessage[9]);
                        }
                    } else {
                            //チェック無しなら空白
                            //Blank if not check
                            fgrdParts.SetData(iCnt, "Length", "");
                    }
                    fgrdParts.SetData(iCnt, "Comment", partsTmp.PartsComment);

                    //リストやデータベースは、表示する情報が違う
                    //List and database display different information
                    if (partsTmp.InputType == enInputType.List) {
                        // ListComment holds one comment per list entry, split on newline and
                        // picked by ListSelectNo. A blank or single-space comment shows the value
                        // alone. Example: value "A" with comment "red" shows "A  [Comment : red]".
                        string[] sTmp = partsTmp.ListComment.Split(Convert.ToChar("\n"));
                        if (sTmp[partsTmp.ListSelectNo] == "" || sTmp[partsTmp.ListSelectNo] == " ") {
                            fgrdParts.SetData(iCnt, "PrintData", partsTmp.DefaultData);
                        } else {
                            fgrdParts.SetData(iCnt, "PrintData", partsTmp.DefaultData + "  [Comment : " + sTmp[partsTmp.ListSelectNo] + "]");
                        }
                    } else if (partsTmp.InputType == enInputType.Database) {
                        // The row shown is DatabaseNowLine - 1, and ChkPartsData adds the 1 back
                        // when it parses it. Example: DatabaseNowLine 5 shows "[No. : 4]".
                        fgrdParts.SetData(iCnt, "PrintData", partsTmp.DefaultData + "  [No. : " + (partsTmp.DatabaseNowLine - 1) + "]");
                    } else {
                        fgrdParts.SetData(iCnt, "PrintData", partsTmp.DefaultData);
                    }

                    //入力不可は最後に表示
                    //Input impossible is displayed last
                    if ((partsTmp.DataChg == false && partsTmp.DispPrint) || partsTmp.EnabledPrint) {
                        // SortNo 99999 marks a row read-only. BeforeEdit cancels edits on it, the
                        // move buttons refuse it, and the conversion loops stop at it. Column 3 of
                        // the row is greyed. A part with EnabledPrint is treated the same way even
                        // if it is editable.
                        fgrdParts.SetData(iCnt, "SortNo", 99999);
                        C1.Win.C1FlexGrid.CellStyle cCell = fgrdParts.Styles.Add("");
                        cCell.BackColor = System.Drawing.Color.LightGray;
                        C1.Win.C1FlexGrid.CellRange cRange = fgrdParts.GetCellRange(iCnt, 3);
                        cRange.Style = cCell;
                    } else {
                        // Editable rows sort by the part's saved screen priority.
                        fgrdParts.SetData(iCnt, "SortNo", partsTmp.PrintScreenPri);
                    }

                    // PartsNo links the row back to arPartsPrint after sorting has reordered the
                    // rows.
                    fgrdParts.SetData(iCnt, "PartsNo", iTmp);
                    if (partsTmp.InputType == enInputType.Multi) {
                        // Multi-line input rows get a taller display height so more than one line
                        // shows.
                        fgrdParts.Rows[iCnt].HeightDisplay = 30;
                    }
                    iCnt++;
                }

                iTmp++;
            }

            //画面表示順にソートを実行
            //Run the sort order on the screen
            fgrdParts.Sort(C1.Win.C1FlexGrid.SortFlags.Ascending, 4);

            //グリッドの１セル目をアクティブに
            //Active first cell of the grid
            if (fgrdParts.Row > 0)
                fgrdParts.Row = 1;
        }

        //編集データの変換
        //Edit data conversion
        private void SetInputData() {
            // Copies grid values back into the parts and rebuilds their images. It must run before
            // any code reads DefaultData for printing, preview, command files or closing.
            int iRowCnt = fgrdParts.Rows.Count - 1;
            int iRowNum = 0;
            clsParts_Base partsBase;
            string sDataChg = "";
            int faRetNum = 0;
            int iTmp = 0;

            //日付・時刻の日付データ
            //Date and time of the date data
            if (chkDateTime.Checked && chkDateTime.Visible) {
                // The fixed-date flag is static on clsDate, so it affects date formatting for
                // every part until something clears it. The close paths clear it.
                clsDate.bUsePrintDateTime = true;
                clsDate.dtPrintData = dateTimePic.Value;
            } else {
                clsDate.bUsePrintDateTime = false;
            }

            //グリッドを印刷データに変換する
            //To convert the grid to print data
            for (int iCnt = 1; iCnt <= iRowCnt; iCnt++) {
                //変更フラグを探して、画像作成を行う
                //Find the change flag, create images
                iTmp = clsTools.Parse_int(fgrdParts.GetDataDisplay(iCnt, "SortNo").ToString());
                // Read-only rows are sorted last, so the first 99999 ends the loop.
                if (iTmp == 99999) {
                    break;
                }
                fgrdParts.GetDataDisplay(iCnt, "PartsName");
                iRowNum = clsTools.Parse_int(fgrdParts.GetDataDisplay(iCnt, "PartsNo").ToString());
                partsBase = (clsParts_Base)arPartsPrint[iRowNum];

                if (partsBase.DataChg || partsBase.InputType == enInputType.List || partsBase.InputType == enInputType.Database) {
                    // SortNo is written back into PrintScreenPri, so reordering with the move
                    // buttons is kept in the parts.
                    partsBase.PrintScreenPri = clsTools.Parse_int(fgrdParts.GetDataDisplay(iCnt, "SortNo"));

                    if (partsBase.InputType == enInputType.List) {
                        sDataChg = fgrdParts.GetDataDisplay(iCnt, "PrintData");
                        faRetNum = sDataChg.IndexOf("  [Comment :");
                        // Example: "ABC  [Comment : red]" finds the marker at 3, so the part keeps
                        // "ABC".
                        if (faRetNum > 0) {
                            partsBase.DefaultData = clsTools.Left(sDataChg, faRetNum);
                        } else {
                            partsBase.DefaultData = sDataChg;
                        }
                    } else if (partsBase.InputType == enInputType.Database) {
                        sDataChg = fgrdParts.GetDataDisplay(iCnt, "PrintData");
                        // Without the row marker, the part's database value becomes empty.
                        faRetNum = sDataChg.IndexOf("  [No. :");
                        if (faRetNum > 0) {
                            partsBase.DefaultData = clsTools.Left(sDataChg, faRetNum);
                        } else {
                            partsBase.DefaultData = "";
                        }
                    } else {
                        partsBase.DefaultData = fgrdParts.GetDataDisplay(iCnt, "PrintData");
                    }

                    //表示データを文字列整形
                    //Strings shaping the display data
                    clsPartsListFunc.SetDispDataDefault(partsBase);

                    //整形したデータによる画像を作成
                    //To create an image data to shaped
                    switch (partsBase.PartsType) {
                        // Only text and barcode parts get a new image here. Other part types have
                        // no image rebuilt by this method.
                        case enPartsType.Text:
                            clsParts_Text partsTxt = (clsParts_Text)partsBase;
                            partsTxt.MakeTextImage();
                            break;
                        case enPartsType.Barcode:
                            clsParts_Barcode partsCode = (clsParts_Barcode)partsBase;
                            partsCode.MakeBarCodeFile(false, classPageSetting.PrinterDPI);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The snapshot is every PrintData cell followed by a U+001F separator, in row order.
        /// Example: rows "A" and "B" give "A", separator, "B", separator.
        /// </summary>
        private void SetDefData() {
            int iRowCnt = fgrdParts.Rows.Count - 1;
            sDefDspList = "";
            for (int iCnt = 1; iCnt <= iRowCnt; iCnt++) {
                sDefDspList = sDefDspList + fgrdParts.GetDataDisplay(iCnt, "PrintData") + DefDataSep;
            }
        }

        //Ｕｎｄｏボタンは退避されたデータを強制的に戻す
        //Undo button will return the force evacuated data
        private void UndoData() {
            // Undo restores only the PrintData text. The parts change again only when SetInputData
            // next runs.
            int iRowCnt = fgrdParts.Rows.Count - 1;
            string[] parts;

            // Element iCnt - 1 belongs to grid row iCnt. The empty element after the trailing
            // separator is never read.
            parts = sDefDspList.Split(DefDataSep);
            for (int iCnt = 1; iCnt <= iRowCnt; iCnt++) {
                fgrdParts.SetData(iCnt, "PrintData", parts[iCnt - 1]);
            }
        }

        //編集データが変更されているかどうかのチェック
        //Check If the edited data is changed
        private bool chkDataChg() {
            // Builds the same separator-joined string as SetDefData and compares it with the
            // load-time snapshot. True means nothing changed. ScreenPriChg swaps both snapshots
            // when rows move, so reordering alone still counts as unchanged.
            string sTmp = "";
            int iRowCnt = fgrdParts.Rows.Count - 1;
            for (int iCnt = 1; iCnt <= iRowCnt; iCnt++) {
                sTmp = sTmp + fgrdParts.GetDataDisplay(iCnt, "PrintData") + DefDataSep;
            }
            if (sFirstDataList == sTmp) {
                return true;
            }

            return false;
        }

        //印刷で使用するデータが正常か判定する、戻り値が負ならエラー
        //Check whether the data used in the print is valid; a negative return value is an error
        private int ChkPartsData(bool bPrintFlg) {
            // Returns 0 when all editable rows pass, -1 when CheckParts rejects a value and -2
            // when a link source check fails. On failure the grid selection moves to the offending
            // row.
            int iRowCnt = fgrdParts.Rows.Count - 1;
            int iRowNum = 0;
            string sDataChg = "";
            int iTmp = 0;
            int faRetNum = 0;
            string sTmpChg = "";
            int iRet = 0;
            // すべての印刷データを初期化
            // Initialize all of the print data
            clsPartsListFunc.SetAllPrintDataDefault(arPartsPrint);

            //編集で入力されたデータから変換する
            //Convert from the data that was entered in the editor
            for (int iCnt = 1; iCnt <= iRowCnt; iCnt++) {
                // Stops at the first read-only row, as SetInputData does.
                iTmp = clsTools.Parse_int(fgrdParts.GetDataDisplay(iCnt, "SortNo").ToString());
                if (iTmp == 99999) {
                    break;
                }

                iRowNum = clsTools.Parse_int(fgrdParts.GetDataDisplay(iCnt, "PartsNo").ToString());
                clsParts_Base partsBase = (clsParts_Base)arPartsPrint[iRowNum];

                if (partsBase.InputType == enInputType.List) {
                    sDataChg = fgrdParts.GetDataDisplay(iCnt, "PrintData");
                    faRetNum = sDataChg.IndexOf("  [Comment :");
                    if (faRetNum > 0) {
                        sTmpChg = clsTools.Left(sDataChg, faRetNum);
                    } else {
                        sTmpChg = sDataChg;
                    }
                } else if (partsBase.InputType == enInputType.Database) {
                    sDataChg = fgrdParts.GetDataDisplay(iCnt, "PrintData");
                    faRetNum = sDataChg.IndexOf("  [No. :");
                    if (faRetNum > -1) {
                        sTmpChg = clsTools.Left(sDataChg, faRetNum);

                        // Parses the row number after the marker and adds 1, reversing the - 1
                        // that SetTable applied for display.
                        string sNum = clsTools.Mid(sDataChg, faRetNum + 9, sDataChg.Length - (faRetNum + 9));
                        partsBase.DatabaseNowLine = clsTools.Parse_int(sNum) + 1;
                    } else {
                        sTmpChg = "";
                    }
                } else {
                    sTmpChg = fgrdParts.GetDataDisplay(iCnt, "PrintData");
                }

                //データが不正ならエラー
                //Error if the data is wrong
                iRet = clsTools.CheckParts(partsBase, sTmpChg, bPrintFlg, true);
                if (iRet < 0) {
                    fgrdParts.Row = iCnt;
                    return -1;
                }

                // Link parts and link sources are checked against the other parts, by LinkName
                // when UseLinkName is set and by PartsName otherwise.
                if (partsBase.PartsType == enPartsType.Link || partsBase.LinkSrc == true) {
                    bool bChk = false;
                    if (partsBase.UseLinkName) {
                        bChk = clsPartsListFunc.ChkLinkSrcData(arPartsPrint, partsBase.LinkName, sTmpChg, true);
                    } else {
                        bChk = clsPartsListFunc.ChkLinkSrcData(arPartsPrint, partsBase.PartsName, sTmpChg, true);
                    }
                    if (!bChk) {
                        fgrdParts.Row = iCnt;
                        return -2;
                    }
                }
            }

            return 0;
        }

        //桁数制限を行う。
        //Limit the number of digits.
        private void fgrdParts_KeyPressEdit(object sender, C1.Win.C1FlexGrid.KeyPressEditEventArgs e) {
            // Codes 8, 3, 22 and 26 are Backspace, Ctrl+C, Ctrl+V and Ctrl+Z. They pass both the
            // character check and the length check.
            if (e.KeyChar == 8 | e.KeyChar == 3 | e.KeyChar == 22 | e.KeyChar == 26 ) {
            //バックスペースと制御文字は通過
            //Backspace and control characters passed
            } else {
                int iRowNum = 0;
                bool chkData = false;
                iRowNum = clsTools.Parse_int(fgrdParts.GetDataDisplay(e.Row, "PartsNo"));
                clsParts_Base partsBase = (clsParts_Base)arPartsPrint[iRowNum];

                // Text and link parts accept any character, while barcode and 2D code parts ask
                // the part whether the character is allowed. Any other part type leaves chkData
                // false, which blocks the key.
                switch (partsBase.PartsType) {
                    case enPartsType.Text:

                        chkData = true;

                        break;
                    case enPartsType.Barcode:
                        clsParts_Barcode partsCode = (clsParts_Barcode)partsBase;
                        chkData = partsCode.InputDataChk(clsTools.Chr(e.KeyChar));
                        break;
                    case enPartsType.D2Code:
                        clsParts_2DCode parts2D = (clsParts_2DCode)partsBase;
                        chkData = parts2D.InputDataChk(clsTools.Chr(e.KeyChar));
                        break;
                    case enPartsType.Link:

                        chkData = true;

                        break;
                }

                if (chkData && partsBase.DataLenChkUse) {
                    // Typing is blocked once the text minus its selection reaches the limit.
                    // Example: limit 5 and text "12345": with nothing selected, 5 <= 5 blocks the
                    // key; with one character selected, 5 <= 4 is false, so the key replaces the
                    // selection.
                    System.Windows.Forms.TextBox cEdit = (System.Windows.Forms.TextBox)fgrdParts.Editor;
                    //入力文字数を確認して、文字数が制限以上なら置き換え以外は止める
                    //Check the number of characters you type, if the number of characters is above the stop other replace
                    if (partsBase.DataInputLen <= (cEdit.Text.Length - cEdit.SelectedText.Length)) {
                        chkData = false;
                    }
                }
                if (chkData == false) {
                    // Handled stops the grid editor from inserting the character.
                    e.Handled = true;
                }
            }
        }

        //Ｕｎｄｏボタンは退避されたデータを強制的に戻す
        //Undo button will return the force evacuated data
        private void btnUndo_Click(object sender, System.EventArgs e) {
            UndoData();
        }

        //印刷カウンタ表示
        //Print Counter
        public void PriCntUpdate(int iPriCnt) {

            // Called from the print thread. Invoke runs PrintCountup on the UI thread and waits
            // for it to return. Any exception from Invoke is discarded, so a failed UI update
            // never stops the print thread.
            PriCntDelegate print_delegate = PrintCountup;
            try {
                //スレッドの中から画面スレッドへデータを戻す
                //Return the data from within the thread to the screen thread
                this.Invoke(print_delegate, iPriCnt);
            } catch {
            }
        }

        /// <summary>
        /// Runs on the UI thread. The value must lie within pbarPrint's range, or the ProgressBar
        /// throws; that exception is then discarded by PriCntUpdate.
        /// </summary>
        private void PrintCountup(int iNowCount) {
            //バー表示
            //Bar display
            pbarPrint.Value = iNowCount;
            //処理中の印刷枚数表示
            //Print the number of sheets of the processing
            if (classPageSetting.PrinterType == enPrinterType.Windows) {
                // Only Windows printers show the count label; frmPrint_Load hides it for RCL and
                // Com_Ishida.
                lblNowCount.Text = pbarPrint.Value.ToString();
            }
        }

        //印刷バー最大値の更新デリゲート
        //Delegate updating the maximum of the print bar
        public void SetBarMax_Dele(int iBarMax) {
            // Lets the print thread replace the bar maximum that cmdPrint_Click computed. Errors
            // are swallowed as in PriCntUpdate.
            PriCntDelegate setmax_delegate = SetBarMax;
            try {
                //スレッドの中から画面スレッドへデータを戻す
                //Return the data from within the thread to the screen thread
                this.Invoke(setmax_delegate, iBarMax);
            } catch {
            }
        }

        private void SetBarMax(int iMaxCount) {
            //バー表示
            //Bar display
            pbarPrint.Maximum = iMaxCount;
            // The value is reset together with the new maximum, so it can never exceed it.
            pbarPrint.Value = 0;
        }

        //印刷中止ボタン
        //Print cancel button
        private void btnPrintCancel_Click(object sender, System.EventArgs e) {
            // The bar is hidden once timer1_Tick switches to waiting for the printer to finish. In
            // that phase, with PriEndChk set, cancel only gives the controls back and leaves
            // timer1 as it is. While the bar is shown, cancel sets the static stop flag for
            // clsPrintMain, and timer1_Tick does the cleanup once the thread is no longer
            // printing.
            if (pbarPrint.Visible == false) {
                //印刷完了待ちの場合
                //While waiting for print completion
                if (classPageSetting.Printer_Win.PriEndChk) {
                    iPrintBtnFlg = 0;
                    SetPrintEnabled(true);
                    cmdPrint.Focus();
                    return;
                }
            } else {
                //印刷スレッドを停止する。
                //Stop the print thread.
                clsPrintMain.bPrintStopFlg = true;
            }
        }

        /// <summary>
        /// Polls every 500 ms after a print starts. It handles a user stop first. Once
        /// clsPrintMain.bNowPrintingFlg is false, it either finishes at once or keeps polling the
        /// printer for completion (SF, SL or SI drivers with PriEndChk). Each finishing path resets
        /// iPrintBtnFlg and restores the controls.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e) {

            //印刷停止フラグがtrueで、スレッドが停止していたら終了
            //Finish if the print stop flag is true and the thread has stopped
            if (clsPrintMain.bPrintStopFlg & clsPrintMain.bNowPrintingFlg == false) {
                // The stop flag is cleared last, so the next print starts without it.
                timer1.Enabled = false;
                // The table is rebuilt because the print may have advanced numbering and link
                // values.
                clsPartsListFunc.SetAllLinkData(arPartsPrint, classPageSetting, false);
                SetTable(arPartsPrint);
                iPrintBtnFlg = 0;
                SetPrintEnabled(true);
                clsPrintMain.bPrintStopFlg = false;

                return;
            }

            //スレッドが停止しているなら
            //If the thread is stopped
            if (clsPrintMain.bNowPrintingFlg == false) {
                timer1.Enabled = false;
                clsPartsListFunc.SetAllLinkData(arPartsPrint, classPageSetting, false);

                // The SF completion wait needs FunctionUse, an SF driver, PriEndChk and a USB
                // port.
                if (classPageSetting.Printer_Win.FunctionUse && classPageSetting.Printer_Win.DriverName.IndexOf("SF") > -1 && classPageSetting.Printer_Win.PriEndChk && classPageSetting.PortName.IndexOf("USB") > -1) {
                    //印刷完了判定
                    //Print completion decision
                    if (classPageSetting.Printer_Win.PriEndChk == false) {
                        btnPrintCancel.Visible = false;
                    } else {
                        btnPrintCancel.Text = strMessage[47];
                    }

                    pbarPrint.Visible = false;

                    // Mode 2 reports only changes in status, so repeated ticks with the same error
                    // show one dialog.
                    int iRet = SFStatusChk(2);
                    //プリンタステータス取得テスト用
                    //For the printer status acquisition test
                    Console.WriteLine("完了ステータス: " + iRet);

                    // 0 means the SF printer reports the job finished, so the table is refreshed
                    // and the controls return. Any other value keeps polling: timer1 was stopped
                    // at the top of this branch and is started again below.
                    if (iRet == 0) {
                        // 印刷終了
                        // Prints completed
                        SetTable(arPartsPrint);
                        iPrintBtnFlg = 0;
                        SetPrintEnabled(true);
                        cmdPrint.Focus();
                        return;
                    } else {
                        //SFの印刷完了の確認を続ける
                        //Keep checking the print completion of the SF
                        timer1.Enabled = true;
                        return;
                    }
                } else if (classPageSetting.Printer_Win.FunctionUse) {
                    //ＵＳＢ・ＣＯＭ接続プリンタの印刷終了の確認
                    //Confirm the end of printing of a USB or COM connected printer
                    if (classPageSetting.Printer_Win.DriverName.IndexOf("SL") > -1 || classPageSetting.Printer_Win.DriverName.IndexOf("SI") > -1) {
                        // The SL/SI completion wait applies only to local printers on USB or COM
                        // ports.
                        if (classPageSetting.Printer_Win.PriEndChk && classPageSetting.PrinterName.IndexOf(@"\") < 0) {
                            if (classPageSetting.PortName.IndexOf("USB") > -1 || classPageSetting.PortName.IndexOf("COM") > -1) {
                                //印刷完了判定
                                //Print completion decision
                                if (classPageSetting.Printer_Win.PriEndChk == false) {
                                    btnPrintCancel.Visible = false;
                                } else {
                                    btnPrintCancel.Text = strMessage[47];
                                }
                                pbarPrint.Visible = false;

                                //SLの情報が取れなくなるのでジョブが無い場合は空のジョブを送る
                                //Send a blank job when there is no job because the SL information can not be obtained otherwise
                                clsRetPrinterData infRet1 = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
                                clsPrintMain cPoint;

                                // An empty job is sent when the queue is empty, as SLStatusChk
                                // also does, before the shared status is read.
                                if (infRet1.JobCnt == 0) {
                                    cPoint = new clsPrintMain(classPageSetting);
                                    cPoint.PrintNothing();
                                }

                                //バッファに残っているかチェック
                                //Check the remaining buffer
                                int iRetSharedMemStatus = SharedMemory.GetSharedStatus(classPageSetting.PortName + "_MAP");
                                // Finished means shared status 0 (or -109 with the peel check off)
                                // together with an empty queue. Anything else keeps polling.
                                if (iRetSharedMemStatus == 0 || (classPageSetting.Printer_Win.SLUseHakuriChk == false && iRetSharedMemStatus == -109)) {
                                    if (infRet1.JobCnt == 0) {
                                        // 印刷終了
                                        // Prints completed
                                        timer1.Enabled = false;
                                        SetDBLine();
                                        iPrintBtnFlg = 0;
                                        SetPrintEnabled(true);
                                        cmdPrint.Focus();
                                        return;
                                    }
                                }

                                // The timer is off while a status message box may be open and is
                                // started again afterwards, so an error that persists is reported
                                // again on a later tick.
                                timer1.Enabled = false;
                                switch (iRetSharedMemStatus) {
                                    case -101:
                                        MyMsgBox(strMessage[14], "Label Studio .NET", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                                        break;
                                    case -102:
                                        MyMsgBox(strMessage[15], "Label Studio .NET", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                                        break;
                                    case -103:
                                        MyMsgBox(strMessage[0], "Label Studio .NET", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                                        break;
                                    case -104:
                                        MyMsgBox(strMessage[16], "Label Studio .NET", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                                        break;
                                    case -105:
                                        MyMsgBox(strMessage[17], "Label Studio .NET", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                                        break;
                                    case -106:
                                        MyMsgBox(strMessage[18], "Label Studio .NET", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                                        break;
                                    case -107:
                                        MyMsgBox(strMessage[19], "Label Studio .NET", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                                        break;
                                    case -108:
                                    case -99:
                                        MyMsgBox(strMessage[20], "Label Studio .NET", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                                        break;
                                }
                                timer1.Enabled = true;
                                return;
                            }
                        }
                    }
                }

                // Plain finish: SetDBLine moves the shared database start row and refreshes the
                // table before the controls come back.
                timer1.Enabled = false;
                //データベースの行を更新する
                //Update the database row
                SetDBLine();
                iPrintBtnFlg = 0;
                SetPrintEnabled(true);
            }
        }

        //操作可能フラグ
        //Set whether the controls can be operated
        private void SetPrintEnabled(bool bPrintFlg) {

            // false switches the form to printing mode and true restores it. The Enabled
            // assignments at the end apply in both directions.
            if (bPrintFlg == false) {
                //フォーカス退避用
                //Move the focus away
                txtFocus.Enabled = true;
                // Focus is parked on txtFocus before the controls below are disabled.
                txtFocus.Focus();

                //プログレスバーを表示して、値を初期化する
                //Show the progress bar and initialize its value
                pbarPrint.Value = 0;
                pbarPrint.Visible = true;
                // Message 46 is the cancel caption. timer1_Tick may change it to message 47 during
                // the completion wait, so it is set again whenever printing starts.
                btnPrintCancel.Text = strMessage[46];
                btnPrintCancel.Visible = true;
                // The busy label shows only when print completion is awaited.
                if (classPageSetting.Printer_Win.PriEndChk)
                    lblNowPrinting.Visible = true;
                btnFeed.Enabled = false;
                btnTestPrint.Enabled = false;
                btnDelJob.Enabled = false;

                if (classPageSetting.PrinterType == enPrinterType.RCL) {
                    //ソフト連番有りならメッセージ表示
                    //If soft sequential display the message
                    if (clsPartsListFunc.ChkSoftNumUse(arPartsPrint) == 2) {
                        // For RCL printers, a ChkUseSoftNum result of 2 shows the banner, and the
                        // same test hides it again afterwards.
                        lblSoftNumMsg.Visible = true;
                    }
                }
            } else {
                //画面復帰
                //Return
                pbarPrint.Visible = false;
                btnPrintCancel.Visible = false;
                lblNowPrinting.Visible = false;

                if (classPageSetting.PrinterType == enPrinterType.RCL) {
                    //ソフト連番有りならメッセージ非表示
                    //If soft sequential hide the message
                    if (clsPartsListFunc.ChkSoftNumUse(arPartsPrint) == 2) {
                        lblSoftNumMsg.Visible = false;
                    }
                }
            }

            udCutCnt.Enabled = bPrintFlg;
            fgrdParts.Enabled = bPrintFlg;
            btnUndo.Enabled = bPrintFlg;
            btnJob.Enabled = bPrintFlg;
            btnPage.Enabled = bPrintFlg;
            gbPrintStart.Enabled = bPrintFlg;
            gbPrintCnt.Enabled = bPrintFlg;
            cmdPrint.Enabled = bPrintFlg;
            btnPreview.Enabled = bPrintFlg;
            btnGetPriInf.Enabled = bPrintFlg;
            cmdCancel.Enabled = bPrintFlg;
            btnMoveUP.Enabled = bPrintFlg;
            btnMoveDown.Enabled = bPrintFlg;
            btnStatus.Enabled = bPrintFlg;
            btnMakeComFile.Enabled = bPrintFlg;
            btnBackFeed.Enabled = bPrintFlg;


            // txtFocus is disabled only after the focus has moved to cmdPrint, so the focus is
            // never left on a disabled control.
            if (bPrintFlg) {
                cmdPrint.Focus();
                txtFocus.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the system queue window for the selected printer.
        /// </summary>
        private void btnJob_Click(object sender, System.EventArgs e) {
            //プリンタ キューのジョブを表示する
            //Show job print queue
            cls_WinAPI.SHInvokePrinterCommand(this.Handle, 0, classPageSetting.PrinterName, "", false);
        }

        /// <summary>
        /// Turns the IME off for parts with DataChk set and InputChk_Zenkaku clear, and leaves the
        /// IME under user control for all others.
        /// </summary>
        private void fgrdParts_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e) {
            int iTmp = clsTools.Parse_int(fgrdParts.GetDataDisplay(e.Row, "PartsNo"));
            clsParts_Base partsBase = (clsParts_Base)arPartsPrint[iTmp];
            if (partsBase.DataChk & !partsBase.InputChk_Zenkaku) {
                fgrdParts.ImeMode = System.Windows.Forms.ImeMode.Disable;
            } else {
                fgrdParts.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            }
        }

        #region "ウインドル閉じる"
        //画面の表示文字列を言語ファイルから設定する
        //Set the screen texts from the language file
        private void SetScreenDisp() {
            // Texts come from the "Print" section of the language file by fixed index. The indices
            // are not in order: entry 50 feeds both btnPrintCancel and strMessage[46], and entry
            // 101 is joined to 90 for the two-line measure button. Index 118 is read last, so a
            // non-empty file needs at least 119 entries. With no entries the designer texts stay.
            System.Collections.ArrayList arScreenData = clsFile.LoadLangFile(clsOption.LangCode, "Print");
            if (arScreenData.Count > 0) {
                // Header cells of the first four grid columns.
                fgrdParts[0, 0] = arScreenData[0].ToString();
                fgrdParts[0, 1] = arScreenData[27].ToString();
                fgrdParts[0, 2] = arScreenData[28].ToString();
                fgrdParts[0, 3] = arScreenData[2].ToString();

                btnUndo.Text = arScreenData[3].ToString();
                btnJob.Text = arScreenData[4].ToString();
                btnPage.Text = arScreenData[5].ToString();
                gbPrintStart.Text = arScreenData[6].ToString();
                lblPrintStart_01.Text = arScreenData[7].ToString();
                lblPrintStart_02.Text = arScreenData[8].ToString();
                gbPrintCnt.Text = arScreenData[9].ToString();
                optPrint_0.Text = arScreenData[10].ToString();
                optPrint_1.Text = arScreenData[11].ToString();
                lblNowCount_01.Text = arScreenData[12].ToString();
                lblNowCount_02.Text = arScreenData[13].ToString();
                lblUsePrinter_00.Text = arScreenData[14].ToString();
                lblUsePaper_00.Text = arScreenData[15].ToString();
                btnPreview.Text = arScreenData[16].ToString();
                cmdPrint.Text = arScreenData[17].ToString();
                strMessage[0] = arScreenData[18].ToString();
                strMessage[1] = arScreenData[19].ToString();
                strMessage[2] = arScreenData[20].ToString();
                strMessage[3] = arScreenData[21].ToString();
                strMessage[4] = arScreenData[22].ToString();
                strMessage[5] = arScreenData[24].ToString();
                strMessage[6] = arScreenData[25].ToString();
                strMessage[7] = arScreenData[26].ToString();
                strMessage[8] = arScreenData[29].ToString();
                strMessage[9] = arScreenData[30].ToString();
                strMessage[10] = arScreenData[47].ToString();
                strMessage[11] = arScreenData[48].ToString();
                strMessage[12] = arScreenData[51].ToString();
                lblMsg.Text = arScreenData[23].ToString();
                lblUsePort_00.Text = arScreenData[31].ToString();
                btnMoveUP.Text = arScreenData[32].ToString();
                btnMoveDown.Text = arScreenData[33].ToString();
                chkDateTime.Text = arScreenData[34].ToString();
                lblDateChg.Text = arScreenData[35].ToString();
                ultraToolbarsManager1.Tools["pFile"].SharedProps.Caption = arScreenData[36].ToString();
                ultraToolbarsManager1.Tools["pTool"].SharedProps.Caption = arScreenData[37].ToString();
                ultraToolbarsManager1.Tools["pHelp"].SharedProps.Caption = arScreenData[38].ToString();
                ultraToolbarsManager1.Tools["f_Open"].SharedProps.Caption = arScreenData[39].ToString();
                ultraToolbarsManager1.Tools["f_Printer"].SharedProps.Caption = arScreenData[40].ToString();
                ultraToolbarsManager1.Tools["f_Page"].SharedProps.Caption = arScreenData[41].ToString();
                ultraToolbarsManager1.Tools["f_PriSetting"].SharedProps.Caption = arScreenData[42].ToString();
                ultraToolbarsManager1.Tools["f_End"].SharedProps.Caption = arScreenData[43].ToString();
                ultraToolbarsManager1.Tools["t_Option"].SharedProps.Caption = arScreenData[44].ToString();
                ultraToolbarsManager1.Tools["h_Version"].SharedProps.Caption = arScreenData[45].ToString();
                ultraToolbarsManager1.Tools["h_Web"].SharedProps.Caption = arScreenData[46].ToString();
                btnTestPrint.Text = arScreenData[49].ToString();
                btnPrintCancel.Text = arScreenData[50].ToString();
                btnStatus.Text = arScreenData[52].ToString();
                btnDelJob.Text = arScreenData[53].ToString();
                lblJobCnt_01.Text = arScreenData[54].ToString();
                strMessage[13] = arScreenData[55].ToString();
                strMessage[14] = arScreenData[56].ToString();
                strMessage[15] = arScreenData[57].ToString();
                strMessage[16] = arScreenData[58].ToString();
                strMessage[17] = arScreenData[59].ToString();
                strMessage[18] = arScreenData[60].ToString();
                strMessage[19] = arScreenData[61].ToString();
                strMessage[20] = arScreenData[62].ToString();
                lblNowPrinting.Text = arScreenData[63].ToString();
                strMessage[21] = arScreenData[64].ToString();
                strMessage[22] = arScreenData[65].ToString();
                strMessage[23] = arScreenData[66].ToString();
                strMessage[24] = arScreenData[67].ToString();
                strMessage[25] = arScreenData[68].ToString();
                strMessage[26] = arScreenData[69].ToString();
                strMessage[27] = arScreenData[70].ToString();
                strMessage[28] = arScreenData[71].ToString();
                strMessage[29] = arScreenData[72].ToString();
                strMessage[30] = arScreenData[73].ToString();
                strMessage[31] = arScreenData[74].ToString();
                strMessage[32] = arScreenData[75].ToString();
                strMessage[33] = arScreenData[76].ToString();
                strMessage[34] = arScreenData[77].ToString();
                strMessage[35] = arScreenData[78].ToString();
                strMessage[36] = arScreenData[79].ToString();
                strMessage[37] = arScreenData[80].ToString();
                strMessage[38] = arScreenData[81].ToString();
                strMessage[39] = arScreenData[82].ToString();
                strMessage[40] = arScreenData[83].ToString();
                strMessage[41] = arScreenData[84].ToString();
                strMessage[42] = arScreenData[85].ToString();
                strMessage[43] = arScreenData[86].ToString();
                strMessage[44] = arScreenData[87].ToString();
                strMessage[45] = arScreenData[88].ToString();
                strMessage[46] = arScreenData[50].ToString();
                strMessage[47] = arScreenData[89].ToString();
                btnSokutei.Text = arScreenData[90].ToString() + "\r\n" + arScreenData[101].ToString();
                btnMakeComFile.Text = arScreenData[91].ToString();
                strMessage[48] = arScreenData[92].ToString();
                strMessage[49] = arScreenData[93].ToString();
                strMessage[50] = arScreenData[94].ToString();
                strMessage[51] = arScreenData[95].ToString();
                strMessage[52] = arScreenData[96].ToString();
                strMessage[53] = arScreenData[97].ToString();
                strMessage[54] = arScreenData[98].ToString();
                // A trailing space is added because btnGetPriInf_Click appends the feed length
                // number right after this text.
                strMessage[55] = arScreenData[99].ToString() + " ";
                btnGetPriInf.Text = arScreenData[100].ToString();
                strMessage[56] = arScreenData[102].ToString();
                strMessage[57] = arScreenData[103].ToString();
                strMessage[58] = arScreenData[104].ToString();
                strMessage[59] = arScreenData[105].ToString();
                strMessage[60] = arScreenData[106].ToString();
                strMessage[61] = arScreenData[107].ToString();
                strMessage[62] = arScreenData[108].ToString();
                strMessage[63] = arScreenData[109].ToString();
                strMessage[64] = arScreenData[110].ToString();
                strMessage[65] = arScreenData[111].ToString();
                strMessage[66] = arScreenData[112].ToString();
                strMessage[67] = arScreenData[113].ToString();
                strMessage[68] = arScreenData[114].ToString();
                strMessage[69] = arScreenData[115].ToString();
                strMessage[70] = arScreenData[116].ToString();
                strMessage[71] = arScreenData[117].ToString();

                ultraToolbarsManager1.Tools["h_Help"].SharedProps.Caption = arScreenData[118].ToString();
            }
        }

        #endregion

        private void udPrintCnt_Validated(object sender, System.EventArgs e) {
            //入力可能桁数が5桁なので制限する
            //Because input digits is 5 digits restrict
            if (udPrintCnt.Value > 99999) {
                udPrintCnt.Value = 99999;
            }
        }

        /// <summary>
        /// Menu dispatch by tool key. File open replaces the parts and repeats most of
        /// frmPrint_Load, and f_End repeats cmdCancel_Click. Every branch that ends with break then
        /// disables the Shift-revealed buttons.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e) {
            Infragistics.Win.UltraWinToolbars.ButtonTool btn;

            switch (e.Tool.Key) {
                case "f_Open":
                    //開く　ダイアログボックスを開く
                    //Open a dialog box
                    OpenFileDialog cdlOpen = new OpenFileDialog();
                    // The first filter entry is selected by default.
                    cdlOpen.Filter = "Label Studio .NET File(*.lsdn)|*.lsdn|Label Studio File(*.lsd)|*.lsd|DURA Rhythm File(*.rtw)|*.Rtw";
                    cdlOpen.FilterIndex = 1;
                    cdlOpen.RestoreDirectory = true;
                    if (cdlOpen.ShowDialog() != DialogResult.OK) {
                        return;
                    }
                    Cursor.Current = Cursors.WaitCursor;


                    string sPath = cdlOpen.FileName;
                    int iRet = 0;

                    // The last four characters choose the loader, after folding to lower case.
                    // Example: "a.lsdn" gives "lsdn" with no dot, while "b.lsd" gives ".lsd".
                    string sExt = clsTools.Right(sPath, 4).ToLower();
                    // 拡張子でロード関数を変更する
                    // Choose the load function by extension
                    if (sExt == "lsdn") {
                        //ファイル読み込み
                        //Reading file
                        iRet = clsFile.StudioFileLoad(sPath, ref arPartsPrint, classPageSetting, classAdmini);
                    } else if (sExt == ".lsd") {
                        //ファイル読み込み
                        //Reading file
                        iRet = clsFile_Old.StudioFileLoad(sPath, ref arPartsPrint, classPageSetting, classAdmini);
                    } else if (sExt == ".rtw") {
                        //rtwなら
                        //If rtw
                        if (clsOption.RtwReadType == 2) {
                            // RtwReadType 2 asks the user for conversion settings first, and a
                            // result of -1 cancels the load.
                            frmRtwSetting frmRtwSettingForm = new frmRtwSetting();
                            frmRtwSettingForm.ShowDialog();
                            //キャンセルならロード終了
                            //Load termination If you cancel
                            if (frmRtwSettingForm.iRetSetting == -1) {
                                iRet = -1;
                            }
                        } else {
                            //オプション設定の値
                            //Option set value
                            clsOption.iRtwReadType_Read = clsOption.RtwReadType;
                        }
                        // With any other read type, iRet is still 0 at this point.
                        if (iRet != -1) {
                            //rtwをlsdに変換してロード
                            //Convert the rtw to lsd and load it
                            RtwToLsd6.clsRtwToLsdClass RtwToLsdClass = new RtwToLsd6.clsRtwToLsdClass();

                            // Convert may change sPath through ref. The temporary .lsd file is
                            // expected beside it, loaded with the old-format loader and deleted
                            // afterwards. Convert's own result is overwritten by the load result.
                            iRet = RtwToLsdClass.Convert(ref sPath, ref clsOption.RtwReadType, ref clsOption.RtwChgDotFontType, ref clsOption.sRtwChgDotFontName1, ref clsOption.sRtwChgDotFontName2, ref clsOption.RtwChgGaijiFontType, ref clsOption.sRtwChgGaijiFontName, ref clsOption.iConvertOption);
                            string sTargetFile = clsTools.GetDirectoryName(sPath) + @"\" + System.IO.Path.GetFileNameWithoutExtension(sPath) + ".lsd";
                            iRet = clsFile_Old.StudioFileLoad(sTargetFile, ref arPartsPrint, classPageSetting, classAdmini);
                            System.IO.File.Delete(sTargetFile);
                        }
                    } else {
                        // Any other extension fails the load.
                        iRet = -1;
                    }

                    //ロードに失敗したら終了
                    //Stop if the load failed
                    if (iRet < 0) {
                        Cursor.Current = Cursors.Default;
                        return;
                    }

                    //プリビュー用の追加パーツを削除
                    //Remove extra parts for the preview
                    arPartsPrint.RemoveAt(arPartsPrint.Count - 1);
                    //連番オブジェクトを作成
                    //Create a sequential object
                    arDefPartsList = clsPartsListFunc.AllPartsCopy(arPartsPrint);
                    //参照パーツチェック用に、現在のオブジェクトを登録する
                    //Register the current object for the reference parts check
                    clsPartsListFunc.RefPartsList = arDefPartsList;

                    //印刷とプレビューボタンを有効化する
                    //Enable the print button and preview
                    btnPreview.Enabled = true;
                    // Preview and print become available only after a successful load. By now the
                    // last part has been removed, and arDefPartsList and RefPartsList have been
                    // rebuilt from the new list, so the numbering comparison on close uses this
                    // file.
                    cmdPrint.Enabled = true;

                    // Same shared-database setup as frmPrint_Load, except that a missing CSV file
                    // is not reported here.
                    if (classAdmini.UseDBFile) {
                        lblDBLine.Visible = true;
                        nudDBLine.Visible = true;
                        string strExt = (Path.GetExtension(clsPartsListFunc.NowAdmini.DBFilePath)).ToLower();
                        if (strExt == ".csv") {
                            int iCnt = clsTools.GetCSVLineCnt(clsPartsListFunc.NowAdmini.DBFilePath, clsPartsListFunc.NowAdmini.DBCsvKugiri);
                            if (clsPartsListFunc.NowAdmini.DBCsvHeader) {
                                nudDBLine.Maximum = iCnt - 2;
                            } else {
                                nudDBLine.Maximum = iCnt - 1;
                            }
                        }
                        //1行目
                        //Line 1
                        clsPartsListFunc.SetAllDBLine(arPartsPrint, 0);
                        clsPartsListFunc.SetAllLinkData(arPartsPrint, classPageSetting, false);
                        SetTable(arPartsPrint);
                        clsPartsListFunc.SetAllDBLine(arPartsPrint, 1);
                    } else {
                    //テーブルデータを作成
                    //Create a table data
                        SetTable(arPartsPrint);
                    }

                    //ページ情報を設定
                    //Set the page information
                    PageInfSet();

                    //Ｕｎｄｏ用データを再作成
                    //Recreate the Undo data for
                    SetDefData();
                    //プリンタの設定の確認による画面の設定
                    //Setting the screen By checking the printer
                    btn = (Infragistics.Win.UltraWinToolbars.ButtonTool)ultraToolbarsManager1.Tools["f_Printer"];
                    // The printer, page and printer-function menu items become visible only after
                    // a file is opened here. The function item follows FunctionUse.
                    btn.SharedProps.Visible = true;
                    btn = (Infragistics.Win.UltraWinToolbars.ButtonTool)ultraToolbarsManager1.Tools["f_Page"];
                    btn.SharedProps.Visible = true;
                    btn = (Infragistics.Win.UltraWinToolbars.ButtonTool)ultraToolbarsManager1.Tools["f_PriSetting"];
                    btn.SharedProps.Visible = classPageSetting.Printer_Win.FunctionUse;

                    //日付パーツの確認
                    //Checking dates Parts
                    chkDateTime.Visible = ChkDateParts();

                    if (classPageSetting.PrinterType == enPrinterType.Windows) {
                        // Unlike frmPrint_Load, this test requires a USB or COM port rather than
                        // only excluding FILE ports, and it never offers backfeed.
                        if (classPageSetting.PrinterName.IndexOf(@"\") < 0 & (classPageSetting.Printer_Win.DriverName.IndexOf("SI") > -1 | classPageSetting.Printer_Win.DriverName.IndexOf("SL") > -1 | classPageSetting.Printer_Win.DriverName.IndexOf("SF") > -1) & (classPageSetting.PortName.IndexOf("USB") > -1 | classPageSetting.PortName.IndexOf("COM") > -1)) {
                            // SLなら、
                            // If the SL,
                            btnStatus.Visible = true;

                            if (classPageSetting.Printer_Win.DriverName.IndexOf("SF") > -1 && classPageSetting.Printer_Win.SFAppCtrlMode == true) {
                                btnGetPriInf.Visible = true;
                            }
                        }
                    } else if (classPageSetting.PrinterType == enPrinterType.RCL) {
                        btnStatus.Visible = true;

                        lblNowCount_02.Visible = false;
                        lblNowCount.Visible = false;
                        lblUsePaper_00.Text = strMessage[63];
                        lblUsePaper.Text = classPageSetting.Printer_Com_Rcl.GetPriModeName();
                        if (classPageSetting.Printer_Com_Rcl.Cutter == 2 && classPageSetting.Printer_Com_Rcl.RclPriType != enRclPriType.DURA_S && classPageSetting.Printer_Com_Rcl.RclPriType != 0) {
                            udCutCnt.Visible = true;
                            lblNowCount_01.Text = strMessage[61];
                        } else {
                            lblNowCount_01.Visible = false;
                        }
                        lblUsePaper.Text = classPageSetting.Printer_Com_Rcl.GetPriModeName();
                    } else if (classPageSetting.PrinterType == enPrinterType.Com_Ishida) {
                        // Only USB shows the status button here, while frmPrint_Load also accepts
                        // LAN and COM.
                        if (classPageSetting.PortName.IndexOf("USB") > -1) {
                            btnStatus.Visible = true;
                        }
                        lblNowCount_02.Visible = false;
                        lblNowCount.Visible = false;
                        lblNowCount_01.Visible = false;
                    }

                    // The title shows the name of the opened file.
                    this.Text = sTitleBar + " - [" + Path.GetFileName(sPath) + "]";
                    //保存パスは変更しておく
                    //Save path to be changed
                    sLoadPath = sPath;
                    // NowFilePath is also where btnSokutei_Click saves the measured levels.
                    classPageSetting.NowFilePath = sLoadPath;

                    Cursor.Current = Cursors.Default;
                    break;
                case "f_Printer":
                    //プリンタ設定画面を表示
                    //Display the printer setup screen
                    classPageSetting.EditPage(0);
                    PageInfSet();
                    btn = (Infragistics.Win.UltraWinToolbars.ButtonTool)ultraToolbarsManager1.Tools["f_PriSetting"];
                    // The printer dialog may have changed FunctionUse, so the function item is
                    // shown or hidden again.
                    btn.SharedProps.Visible = classPageSetting.Printer_Win.FunctionUse;
                    break;
                case "f_Page":
                    //ページ設定画面を表示
                    classPageSetting.EditPage(1);

                    //ページ情報を設定
                    //Set the page information
                    PageInfSet();
                    break;
                case "f_PriSetting":
                    //プリンタ詳細設定画面を表示
                    //Display the printer details setting screen
                    classPageSetting.EditPage(2);

                    //ページ情報を設定
                    //Set the page information
                    PageInfSet();
                    break;
                case "t_Option":
                    frmOption frmOption = new frmOption();
                    frmOption.ShowDialog();

                    // Reloads the texts in case the language option changed in the dialog.
                    Cursor.Current = Cursors.WaitCursor;
                    SetScreenDisp();
                    break;
                case "h_Version":
                    //バージョン情報
                    //Version information
                    frmVersion verInfo = new frmVersion();
                    verInfo.ShowDialog();
                    break;
                case "h_Web":
                    //Webページ
                    //Web page
                    Process.Start("http://www.label-maker.example/bc/");
                    break;
                case "h_Help":
                    //Load help file
                    string helpFile = "";
                    // English and Chinese have their own help files; every other language uses the
                    // default file in the install folder.
                    if (clsOption.LangCode == enLangCode.English) {
                        //英語
                        //English
                        helpFile = clsOption.sInstallPath + @"LsdnDoc_E.chm";
                    } else if (clsOption.LangCode == enLangCode.Chinese) {
                        //中国語
                        //Chinese
                        helpFile = clsOption.sInstallPath + @"LsdnDoc_C.chm";
                    }
                    else {
                        helpFile = clsOption.sInstallPath + @"LsdnDoc.chm";
                    }
                    //Display help
                    Help.ShowHelp(this, helpFile, "");
                    break;
                case "f_End":
                    // 編集中のデータが存在するか判定用
                    // Data being edited whether judging
                    bCancel = true;
                    // Same close sequence as cmdCancel_Click. Keep the two in step when changing
                    // either one.
                    if (chkDataChg()) {
                    } else {
                        if (ChkPartsData(false) < 0) {
                            // データが不正ならお終いです。
                            // This is the end of the data is wrong.
                            return;
                        }
                    }

                    // 編集データの変換
                    // Edit data conversion
                    SetInputData();
                    // 全パーツ入力データの更新（シーケンシャルデータの値更新）
                    // All input data parts updated (value update of the sequential data)
                    clsPartsListFunc.SetAllChgNumData(arPartsPrint, classPageSetting);
                    // 全パーツ日付データの更新
                    // To update all parts date data
                    clsPartsListFunc.SetAllDate(arPartsPrint, false);
                    clsPartsListFunc.SetAllLinkData(arPartsPrint, classPageSetting, false);

                    // Same crossed pairing of option names and combo boxes as in cmdCancel_Click.
                    clsOption.sPrintStartX = cmbStartY.Text;
                    clsOption.sPrintStartY = cmbStartX.Text;
                    classAdmini.PrintDateChg = chkDateTime.Checked;
                    clsFile.SettingFileSave();

                    // 印刷や画面プレビューで使用する印刷枚数の設定
                    // Setting the number of prints to be used in printing or the screen preview
                    if (optPrint_1.Checked && optPrint_1.Visible) {
                        classPageSetting.PrintSelect = 1;
                    } else {
                        classPageSetting.PrintSelect = 0;
                    }
                    // あとから取消がされても日付が表示されることを防ぐ
                    // To prevent the date is also displayed after being canceled later.
                    clsDate.bUsePrintDateTime = false;

                    //入力可能連番の加算オプションのチェック
                    //Checking the additional options of a sequential number available for input
                    if (classAdmini.NumUpdateSave2 == 1 || classAdmini.NumUpdateSave2 == 2) {
                        //連番パーツならデフォルトデータ値の比較
                        // Compare the default data value if sequential parts
                        clsParts_Base partsPrn;
                        int iCnt = 0;
                        foreach (clsParts_Base partsTmp in arPartsPrint) {
                            if (partsTmp.Numbering == false) {
                                iCnt++;
                                continue;
                            }
                            partsPrn = (clsParts_Base)arDefPartsList[iCnt];
                            if (partsTmp.DefaultData == partsPrn.DefaultData) {
                                iCnt++;
                                continue;
                            }

                            //連番値が保存されたとき
                            //When sequential values are saved
                            DialogResult ret = DialogResult.OK;
                            if (classAdmini.NumUpdateSave2 == 1) {
                                ret = MyMsgBox(strMessage[12], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                            }
                            if (ret != DialogResult.OK) {
                                break;
                            }

                            frmDocument Form1 = ParentForm;
                            Form1.FormatSave(sLoadPath);

                            break;
                        }
                    }
                    //プレビュー描画の作成
                    //Make Drawing Preview
                    clsPartsListFunc.MakeAllDataPartsImage(arPartsPrint, classPageSetting.PrinterDPI);

                    // After Close, execution still breaks out of the switch and reaches the
                    // ShiftBtnVisible call below.
                    Close();
                    break;
            }

            // Runs after every branch that breaks, but not after the early returns.
            ShiftBtnVisible(false);
        }

        /// <summary>
        /// Restores the widths of the first four grid columns from PrintScreen.xml in the settings
        /// folder. A missing file returns -1 silently and keeps the designer widths, and a read
        /// error shows the exception text. frmPrint_Load ignores the return value.
        /// </summary>
        private int ScreenFileLoad() {
            string sPath;
            System.Xml.XmlDocument xmlDoc;
            System.Xml.XmlElement xmlRoot;

            sPath = clsTools.GetSettingPath() + @"PrintScreen.xml";
            if (System.IO.File.Exists(sPath) == false) {
                return -1;
            }

            try {
                xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.Load(sPath);

                //ルート要素の取得
                //Get root element
                xmlRoot = xmlDoc.DocumentElement;
                // Columns are matched by index, in the same order in which ScreenFileSave writes
                // the elements.
                fgrdParts.Cols[0].Width = clsTools.Parse_int(clsFile.ReadXmlFile(xmlRoot, "PartsName"));
                fgrdParts.Cols[1].Width = clsTools.Parse_int(clsFile.ReadXmlFile(xmlRoot, "Length"));
                fgrdParts.Cols[2].Width = clsTools.Parse_int(clsFile.ReadXmlFile(xmlRoot, "Comment"));
                fgrdParts.Cols[3].Width = clsTools.Parse_int(clsFile.ReadXmlFile(xmlRoot, "PrintData"));
            } catch (Exception ex) {
                MyMsgBox(ex.ToString(), "Label Studio .NET", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Overwrites PrintScreen.xml with the four column widths under a Setting root. On any
        /// failure it shows a generic save error and returns -1.
        /// </summary>
        private int ScreenFileSave() {
            string sPath;
            System.Xml.XmlTextWriter xtrSetting;

            //Xmlファイルの作成
            //xml file creation
            sPath = clsTools.GetSettingPath() + @"PrintScreen.xml";
            try {
                //UTF-8 Encoding
                xtrSetting = new System.Xml.XmlTextWriter(sPath, System.Text.Encoding.UTF8);

                //インデント整形
                //Indented format
                xtrSetting.Formatting = System.Xml.Formatting.Indented;

                // The true argument marks the XML declaration as standalone.
                xtrSetting.WriteStartDocument(true);
                xtrSetting.WriteStartElement("Setting");

                xtrSetting.WriteElementString("PartsName", fgrdParts.Cols[0].Width.ToString());
                xtrSetting.WriteElementString("Length", fgrdParts.Cols[1].Width.ToString());
                xtrSetting.WriteElementString("Comment", fgrdParts.Cols[2].Width.ToString());
                xtrSetting.WriteElementString("PrintData", fgrdParts.Cols[3].Width.ToString());

                xtrSetting.WriteEndElement();
                xtrSetting.WriteEndDocument();

                xtrSetting.Close();
            } catch {
                MyMsgBox(clsMessage.gMessage[65] + "\r\n" + clsMessage.gMessage[66], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return -1;
            }

            return 0;
        }

        //フォームを閉じたときに発生します
        //Occurs when you close the form
        private void frmPrint_Closed(object sender, System.EventArgs e) {
            // Runs on every close, including Cancel and f_End, so column widths persist between
            // sessions.
            ScreenFileSave();
        }

        private void btnMoveUP_Click(object sender, System.EventArgs e) {
            ScreenPriChg(0);
        }

        private void btnMoveDown_Click(object sender, System.EventArgs e) {
            ScreenPriChg(1);
        }

        /// <summary>
        /// Gives each editable or List part that still has priority 0 the next free priority, in
        /// list order. Example: priorities 3, 0, 0 become 3, 4, 5, because each GetScreenPriHigh
        /// call already sees the value assigned just before.
        /// </summary>
        private void ScreenPriALLChk() {
            int iScreenPri = 0;

            foreach (clsParts_Base partsTmp in arPartsPrint) {
                if (partsTmp.DataChg == true | partsTmp.InputType == enInputType.List) {
                    if (partsTmp.PrintScreenPri == 0) {
                        iScreenPri = GetScreenPriHigh();
                        partsTmp.PrintScreenPri = iScreenPri + 1;
                    }
                }
            }
        }

        private void ScreenPriChg(int iUpDownFlg) {
            // iUpDownFlg...0=UP　1=Down
            // iUpDownFlg ... 0 = UP 1 = Down

            int iNow = fgrdParts.Row;
            // iNow is the selected grid row, counted from 1 below the header. iLastRow is 0 when
            // the grid holds only its header.
            int iLastRow = fgrdParts.Rows.Count - 1;
            int iTmp = 0;

            // データがないならExit
            // Exit because there is no data
            if (iLastRow == 0) {
                return;
            }

            // 上に行けないならExit
            // Exit because you can not go up
            if (iUpDownFlg == 0 && iNow == 1) {
                return;
            }

            // 下に行けないならExit
            // Exit because you can not go down
            if (iUpDownFlg == 1 && iNow == iLastRow) {
                return;
            }

            // 入力不可の行ならExit
            // Exit if the row can not be entered
            iTmp = clsTools.Parse_int(fgrdParts.GetData(iNow, "SortNo").ToString());
            // Read-only rows cannot be moved.
            if (iTmp == 99999) {
                return;
            }
            // Moving down into a read-only row is refused, which keeps all 99999 rows at the
            // bottom.
            if (iLastRow > iNow) {
                iTmp = clsTools.Parse_int(fgrdParts.GetData(iNow + 1, "SortNo").ToString());
                if (iUpDownFlg == 1 && iTmp == 99999) {
                    return;
                }
            }

            // UP なら現在行の -1 行と SortNo を入れ替える
            // If UP, swap SortNo with the row above
            if (iUpDownFlg == 0) {
                // The two rows get each other's row numbers as SortNo, and the sort puts them in
                // the new order. Example: moving row 3 up gives row 2 SortNo 3 and row 3 SortNo 2,
                // and the selection follows to row 2.
                fgrdParts.SetData(iNow - 1, "SortNo", iNow);
                fgrdParts.SetData(iNow, "SortNo", iNow - 1);
                fgrdParts.Sort(C1.Win.C1FlexGrid.SortFlags.Ascending, 4);
                fgrdParts.Row = iNow - 1;
                // Both snapshots are swapped as well, so Undo and chkDataChg keep matching rows by
                // position.
                sDefDspList = SwapDefData(sDefDspList, iNow - 1, iNow);
                sFirstDataList = SwapDefData(sFirstDataList, iNow - 1, iNow);
            } else {
                // Down なら現在行の +1 行と SortNo を入れ替える
                // If Down, swap SortNo with the row below
                fgrdParts.SetData(iNow + 1, "SortNo", iNow);
                fgrdParts.SetData(iNow, "SortNo", iNow + 1);
                fgrdParts.Sort(C1.Win.C1FlexGrid.SortFlags.Ascending, 4);
                fgrdParts.Row = iNow + 1;
                sDefDspList = SwapDefData(sDefDspList, iNow, iNow + 1);
                sFirstDataList = SwapDefData(sFirstDataList, iNow, iNow + 1);
            }
        }

        // 退避データ(Undo用と変更チェック用)は行順なので、行を入れ替えたら退避データも入れ替える
        // The saved data (for Undo and the change check) is in row order, so it follows swapped rows
        private static string SwapDefData(string sList, int iRow1, int iRow2) {
            // Rows are 1-based and array elements 0-based. Example: swapping rows 1 and 2 of the
            // list A, B, C gives B, A, C. Join keeps the empty element after the last separator,
            // so the string still ends with one.
            string[] parts = sList.Split(DefDataSep);
            string sTmp = parts[iRow1 - 1];
            parts[iRow1 - 1] = parts[iRow2 - 1];
            parts[iRow2 - 1] = sTmp;
            return string.Join(DefDataSep.ToString(), parts);
        }

        // SortNo の Max を返す
        // Returns the Max of SortNo
        private int GetScreenPriHigh() {
            // Uses the same filter as ScreenPriALLChk. Returns 0 when no part qualifies, so the
            // first priority assigned is 1.
            int iScreenPri = 0;

            foreach (clsParts_Base partsTmp in arPartsPrint) {
                if (partsTmp.DataChg == true | partsTmp.InputType == enInputType.List) {
                    if (partsTmp.PrintScreenPri > iScreenPri) {
                        iScreenPri = partsTmp.PrintScreenPri;
                    }
                }
            }

            return iScreenPri;
        }

        private void timer2_Tick(object sender, System.EventArgs e) {

            // Refreshes the clock label every 500 ms. The format stops at minutes, so most ticks
            // write the same text.
            lblDateTime.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm");
        }

        private void fgrdParts_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e) {

            // Row 0 is the header and is never mapped to a part.
            if (e.Row > 0) {
                int iTmp = clsTools.Parse_int(fgrdParts.GetDataDisplay(e.Row, "PartsNo"));
                clsParts_Base partsBase = (clsParts_Base)arPartsPrint[iTmp];
                if (partsBase.InputType == enInputType.List || partsBase.InputType == enInputType.Database) {
                    // An ellipsis combo list gives List and Database rows a cell button that
                    // raises CellButtonClick; other rows get a plain editor. ComboList is set on
                    // the whole column, so it is set again before every edit.
                    fgrdParts.Cols[e.Col].ComboList = "...";
                } else {
                    fgrdParts.Cols[e.Col].ComboList = "";
                }
                iTmp = clsTools.Parse_int(fgrdParts.GetData(e.Row, "SortNo").ToString());
                //入力不可ならキャンセル
                //Cancel if input is not allowed
                if (iTmp == 99999) {
                    // Cancelling here keeps read-only rows from being edited, although they share
                    // the column with editable ones.
                    e.Cancel = true;
                }
            }
        }

        private void fgrdParts_ValidateEdit(object sender, C1.Win.C1FlexGrid.ValidateEditEventArgs e) {
        }

        private void fgrdData_Click(object sender, System.EventArgs e) {
        }

        private void optPrint_0_CheckedChanged(object sender, System.EventArgs e) {
        }

        //グリッド内のボタンがクリックされたときの制御
        //Control When a button in the grid is clicked
        private void fgrdParts_CellButtonClick(object sender, C1.Win.C1FlexGrid.RowColEventArgs e) {
            //印刷データの列なら
            //If it is the print data column
            if (e.Col == 3) {
                // Builds the rows for MultiColumnDropDown. Entry 0 is the header, and each entry
                // holds its columns separated by newline.
                int iTmp = clsTools.Parse_int(fgrdParts.GetDataDisplay(e.Row, "PartsNo"));
                clsParts_Base partsBase = (clsParts_Base)arPartsPrint[iTmp];

                System.Collections.ArrayList arData = new System.Collections.ArrayList();
                if (partsBase.InputType == enInputType.Database) {
                    //リストの情報をセットする
                    //Sets the information of the list
                    arData.Add("No.\n" + strMessage[10]);
                    // Database rows list every value with its row number. A failed read shows a
                    // message and opens no list.
                    bool ret = DatabaseSet(partsBase, arData);
                    if (ret == false) {
                        MyMsgBox("データベースから値を取得できません。", "Label Studio .NET", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        return;
                    }
                } else {
                    //リストの情報をセットする
                    //Sets the information of the list
                    arData.Add(strMessage[10] + "\n" + strMessage[11]);
                    // Empty list values are skipped, and comment j is appended to entry j + 1, so
                    // comments line up with values by position. Example: values A and B with
                    // comments x and blank give the entries "A" + newline + "x" and "B".
                    string[] sData = partsBase.ListData.Split(Convert.ToChar("\n"));
                    string[] sComment = partsBase.ListComment.Split(Convert.ToChar("\n"));
                    for (int j = 0; j < sData.Length; j++) {
                        if (sData[j] != "")
                            arData.Add(sData[j]);
                    }
                    for (int j = 0; j < sComment.Length; j++) {
                        if (sComment[j] != "")
                            arData[j + 1] = arData[j + 1] + "\n" + sComment[j];
                    }
                }
                // A list with only its header gets one empty row, so the dropdown has something to
                // show.
                if (arData.Count == 1) {
                    arData.Add("\n");
                }

                //画面にリスト情報を表示する
                //Displays the list information on the screen
                MultiColumnDropDown cMcDdList = new MultiColumnDropDown(fgrdParts, e.Row, e.Col, arData);
                cMcDdList.ShowDialog();
                // The dropdown's index 0 is the header row, hence the - 1.
                partsBase.ListSelectNo = cMcDdList.iSelectIndex - 1;
            }
        }

        private void fgrdParts_BeforeDeleteRow(object sender, C1.Win.C1FlexGrid.RowColEventArgs e) {
            // 削除キー
            // Delete key
            e.Cancel = true;
            // Delete never removes a row. It clears the print data cell instead.
            fgrdParts[e.Row, 3] = "";
        }

        private void btnFeed_Click(object sender, System.EventArgs e) {
            // Feeds one label. BatchCut is forced to 1 first, whatever the cut box shows.
            clsPrintMain cPrint = new clsPrintMain(arPartsPrint, classPageSetting, 0, 1, 0, 0);
            classPageSetting.Printer_Com_Rcl.BatchCut = 1;
            cPrint.PrintFeed(1);
        }

        private void frmPrint_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {

            // Holding Shift while printing is allowed reveals the maintenance buttons. For Windows
            // printers the queue count is refreshed at the same moment.
            if (e.Shift && cmdPrint.Enabled) {
                if (classPageSetting.PrinterType == enPrinterType.Windows) {
                    clsRetPrinterData infRet = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
                    lblJobCnt.Text = infRet.JobCnt.ToString();
                }

                ShiftBtnVisible(true);
            }
        }

        private void frmPrint_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
            ShiftBtnVisible(false);
        }

        private void ShiftBtnVisible(bool bData) {

            // Applies only to Windows printers, or to Com_Ishida in Command mode. Other setups
            // keep these buttons as they are.
            if (classPageSetting.PrinterType == enPrinterType.Windows || (classPageSetting.SelectPriType == enSelectPriType.Command && classPageSetting.PrinterType == enPrinterType.Com_Ishida)) {

                btnFeed.Enabled = bData;
                btnTestPrint.Enabled = bData;
                btnSokutei.Enabled = bData;
                btnGetPriInf.Enabled = bData;
                // Job controls stay off when the printer label contains a double backslash.
                if (lblUsePrinter.Text.IndexOf(@"\\") < 0) {
                    btnDelJob.Enabled = bData;
                    lblJobCnt_01.Enabled = bData;
                    lblJobCnt.Enabled = bData;
                }
            }
        }

        private void btnStatus_Click(object sender, System.EventArgs e) {
            // プリンタのステータスを確認する。
            // Check the printer status.
            if (classPageSetting.PrinterType == enPrinterType.Windows) {
                //ジョブチェック設定
                //Job Check Settings
                if (classPageSetting.Printer_Win.JobChk || classPageSetting.Printer_Win.OfflineChk) {
                    //プリンタ情報を取得
                    //Get printer information
                    clsRetPrinterData infRet = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
                    //オフラインなら
                    //If you are offline
                    if (classPageSetting.Printer_Win.OfflineChk && infRet.Offline) {
                        MyMsgBox(strMessage[0], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    //プリンタの印刷キューが多い場合は中止
                    //If abort If there are many print queue of printer
                    if (classPageSetting.Printer_Win.JobChk && infRet.JobCnt >= classPageSetting.Printer_Win.JobChkCnt) {
                        MyMsgBox(strMessage[1], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }

                //USB接続判定
                //USB connection decision
                if (classPageSetting.PortName.IndexOf("USB") > -1) {
                    // Unlike printing, this USB test runs for any Windows driver name.
                    bool bRet = clsUsb.UsbConnectChk(classPageSetting.PortName);
                    if (bRet == false) {
                        MyMsgBox(strMessage[52], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }

                // SL and SI share SLStatusChk and SF uses SFStatusChk, both in mode 1, which also
                // confirms a normal status. Other Windows drivers get only the spooler checks
                // above.
                if (classPageSetting.Printer_Win.DriverName.IndexOf("SL") > -1 || classPageSetting.Printer_Win.DriverName.IndexOf("SI") > -1) {
                    SLStatusChk(1);
                } else if (classPageSetting.Printer_Win.DriverName.IndexOf("SF") > -1) {
                    SFStatusChk(1);
                }
            } else {
                if (classPageSetting.PrinterType == enPrinterType.RCL) {
                    RCLStatusChk(1);
                } else if (classPageSetting.PrinterType == enPrinterType.Com_Ishida) {
                    IshidaStatusChk(1);
                }
            }
        }

        //SFのステータス確認
        //Check the status of SF
        private int SFStatusChk(int iInfoMsgFlg) {

            // iInfoMsgFlg is 0 before printing (errors only), 1 from the status button (success is
            // reported too) and 2 from timer1 polling (a status is reported only when it differs
            // from iSFStatusBk). Returns the device status, 0 when printing may go on, or -1 when
            // the printer went offline during the query.
            int iRetStatus = 0;
            clsRetPrinterData infRet;

            //USB接続以外なら確認しない
            //Do not check other than USB connection
            if (classPageSetting.PrinterType == enPrinterType.Windows) {
                // Windows printers not on USB count as fine. Other printer types go on to the
                // query.
                if (classPageSetting.PortName.IndexOf("USB") < 0) {
                    return 0;
                }
            }

            clsTrAPI2 cSFApi = new clsTrAPI2(classPageSetting.PrinterName);
            // An iSFFncRet of -10 from clsTrAPI2 selects the older clsTrAPI. Both branches run the
            // same wait-and-release sequence.
            if (cSFApi.iSFFncRet == -10) {
                clsTrAPI cSF = new clsTrAPI(classPageSetting.PrinterName);
                cSF.SFStatusChk();
                // Waits, pumping messages, until the status arrives, the dialog starts closing
                // (bCancel) or the spooler reports the printer offline.
                while (cSF.bGetStatus == false && bCancel == false) {
                    System.Windows.Forms.Application.DoEvents();
                    infRet = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
                    if (infRet.Offline) {
                        // In mode 2 the offline message is shown only once. iSFStatusBk becomes
                        // -1, and later offline polls stay silent until another status is stored.
                        if (iInfoMsgFlg == 0 || iInfoMsgFlg == 1 || (iInfoMsgFlg == 2 && iSFStatusBk != -1)) {
                            MyMsgBox(strMessage[0], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            if (iInfoMsgFlg == 2) {
                                iSFStatusBk = -1;
                            }
                        }
                        // ReleaseTric and Dispose run on every exit from the query, offline or
                        // not.
                        cSF.ReleaseTric();
                        cSF.Dispose();
                        return -1;
                    }
                }
                iRetStatus = cSF.iSFRet;
                cSF.ReleaseTric();
                cSF.Dispose();
            } else {
                cSFApi.SFStatusChk();
                while (cSFApi.bGetStatus == false && bCancel == false) {
                    System.Windows.Forms.Application.DoEvents();
                    infRet = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
                    if (infRet.Offline) {
                        if (iInfoMsgFlg == 0 || iInfoMsgFlg == 1 || (iInfoMsgFlg == 2 && iSFStatusBk != -1)) {
                            MyMsgBox(strMessage[0], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            if (iInfoMsgFlg == 2) {
                                iSFStatusBk = -1;
                            }
                        }
                        cSFApi.ReleaseTric();
                        cSFApi.Dispose();
                        return -1;
                    }
                }
                iRetStatus = cSFApi.iSFRet;
                cSFApi.ReleaseTric();
                cSFApi.Dispose();
            }

            // Mode 2 with an unchanged status skips all dialogs.
            if (iInfoMsgFlg == 0 || iInfoMsgFlg == 1 || (iInfoMsgFlg == 2 && iSFStatusBk != iRetStatus)) {
                switch (iRetStatus) {
                    case 0:
                        //正常
                        //Normal
                        if (iInfoMsgFlg == 1) {
                            MyMsgBox(strMessage[13], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        break;
                    case 1:
                        if (iInfoMsgFlg == 1) {
                            MyMsgBox(strMessage[48], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        break;
                    case -101:
                        MyMsgBox(strMessage[49], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                    case -102:
                        MyMsgBox(strMessage[22], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                    case -103:
                        MyMsgBox(strMessage[23], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                    case -104:
                        MyMsgBox(strMessage[41], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                    case -105:
                        MyMsgBox(strMessage[24], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                    case -106:
                        MyMsgBox(strMessage[26], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                    case -107:
                        MyMsgBox(strMessage[27], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                    case -108:
                        // -108 and -112 are warnings: the message is shown and the status becomes
                        // 0, so printing goes on.
                        MyMsgBox(strMessage[42], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        iRetStatus = 0;
                        break;
                    case -109:
                        MyMsgBox(strMessage[28], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                    case -111:
                        MyMsgBox(strMessage[29], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                    case -112:
                        MyMsgBox(strMessage[43], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        iRetStatus = 0;
                        break;
                    case -113:
                        MyMsgBox(strMessage[30], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                    case -114:
                        MyMsgBox(strMessage[31], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                    case -116:
                        MyMsgBox(strMessage[32], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                    case -133:
                        MyMsgBox(strMessage[33], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                    case -141:
                        MyMsgBox(strMessage[34], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                    case -172:
                        MyMsgBox(strMessage[50], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                    case -173:
                        MyMsgBox(strMessage[36], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                    case -174:
                        MyMsgBox(strMessage[37], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                    case -175:
                        MyMsgBox(strMessage[38], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                    case -179:
                        // -179 is reported, except before printing with SFUseSendPause set, where
                        // it is treated as 0.
                        if (iInfoMsgFlg == 1 || iInfoMsgFlg == 2 || (iInfoMsgFlg == 0 && classPageSetting.Printer_Win.SFUseSendPause == false)) {
                            MyMsgBox(strMessage[39], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        } else {
                            iRetStatus = 0;
                        }
                        break;
                    case -185:
                        MyMsgBox(strMessage[40], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                    case -187:
                        MyMsgBox(strMessage[44], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                    case -190:
                        MyMsgBox(strMessage[32], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                    case -229:
                        // -229 stays silent during polling.
                        if (iInfoMsgFlg != 2) {
                            MyMsgBox(strMessage[25], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        break;
                    case -280:
                        MyMsgBox(strMessage[51], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        break;
                }
            }

            if (iInfoMsgFlg == 2) {
                // Stored after any conversion to 0, so the next mode 2 call compares against what
                // was last returned.
                iSFStatusBk = iRetStatus;
            }

            return iRetStatus;
        }

        /// <summary>
        /// Reads a status string over USB, LAN or COM, keeps four characters of it, parses three of
        /// them as integers and tests bit flags in a fixed priority order, so only the first
        /// matching condition is reported. It reuses the codes SLStatusChk returns for the same
        /// messages. FILE ports return 0 without any query.
        /// </summary>
        private int IshidaStatusChk(int iInfoMsgFlg) {
            string sRetValue = "";
            int iRetVal = 0;
            string iSensLed;

            //ステータス取得
            //Acquisition status
            if (classPageSetting.PortName.IndexOf("USB") > -1) {
                //USBを使う
                //Use USB
                iSensLed = clsUsb.GetUsbStatus_SISL(classPageSetting.PortName);
                // Right 5 then Left 4 keeps the four characters before the last one. Example: a
                // reply ending in ABCDE gives ABCD.
                sRetValue = clsTools.Left(clsTools.Right(iSensLed, 5), 4);
                if (sRetValue == "") {
                    MyMsgBox(strMessage[52], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return -1;
                }
            } else if (classPageSetting.PortName.IndexOf("LAN") > -1 || classPageSetting.PortName.IndexOf("COM") > -1) {
                //LAN/COMを使う
                //Use LAN / COM
                sRetValue = classPageSetting.SendCommand.GetPrinterData_IshidaStatus();
                if (sRetValue == "") {
                    if (classPageSetting.PortName.IndexOf("LAN") > -1) {
                        // For LAN or COM the USB message is reused, with "USB" removed and the
                        // port type put in front.
                        MyMsgBox("LAN" + strMessage[52].Replace("USB", ""), "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    } else {
                        MyMsgBox("COM" + strMessage[52].Replace("USB", ""), "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    return -1;
                }
                sRetValue = clsTools.Left(clsTools.Right(sRetValue, 5), 4);
                // The LAN connection is closed after each query.
                if (classPageSetting.PortName.IndexOf("LAN") > -1) {
                    //LANを使うときだけ、一旦切断する
                    //Only when using a LAN, disconnect once
                    classPageSetting.SendCommand.LANClose();
                }

            } else if (classPageSetting.PortName.IndexOf("FILE") > -1) {
                //常に異常なしで返す
                //Always return without error
                return 0;
            }
            int iSL_00 = clsTools.Parse_int(clsTools.Mid(sRetValue, 1, 1));
            int iSL_10 = clsTools.Parse_int(clsTools.Mid(sRetValue, 3, 1));
            int iSL_11 = clsTools.Parse_int(clsTools.Mid(sRetValue, 4, 1));

            // Example: iSL_11 = 0 and iSL_10 = 6: bit 1 of iSL_10 is clear and bit 2 is set, so
            // -104 is returned and bit 4 is never examined.
            if ((iSL_11 & 1) == 1) {
                MyMsgBox(strMessage[19], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                iRetVal = -107;
            } else if ((iSL_11 & 2) == 2) {
                MyMsgBox(strMessage[17], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                iRetVal = -105;
            } else if ((iSL_10 & 1) == 1) {
                MyMsgBox(strMessage[15], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                iRetVal = -102;
            } else if ((iSL_10 & 2) == 2) {
                MyMsgBox(strMessage[16], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                iRetVal = -104;
            } else if ((iSL_10 & 4) == 4) {
                MyMsgBox(strMessage[14], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                iRetVal = -101;
            } else if ((iSL_10 & 8) == 8) {
                MyMsgBox(strMessage[18], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                iRetVal = -106;
            } else if ((iSL_00 & 8) == 8) {
                //ハクリセンサー
                //Peel-off sensor
                if ((classPageSetting.PrinterType == enPrinterType.Windows || classPageSetting.PrinterType == enPrinterType.Com_Ishida) && classPageSetting.Printer_Win.SLUseHakuriChk) {
                    // The peel sensor bit counts as an error only when SLUseHakuriChk is on;
                    // otherwise it is treated as normal.
                    MyMsgBox(strMessage[25], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    iRetVal = -109;
                } else {
                    if (iInfoMsgFlg == 1) {
                        MyMsgBox(strMessage[13], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    iRetVal = 0;
                }
            } else if ((iSL_00 & 4) == 4) {
                MyMsgBox(strMessage[0], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                iRetVal = -106;
            } else {
                if (iInfoMsgFlg == 1) {
                    MyMsgBox(strMessage[13], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                iRetVal = 0;
            }

            return iRetVal;
        }

        //プリンタをチェックして正常かどうかを判定し、必要に応じダイアログを表示する。
        //Check the printer, determine whether it is normal and display a dialog as needed.
        //引数: iInfoMsgFlg 0…異常時のみダイアログ表示, 1…正常時もダイアログ表示
        //Argument: iInfoMsgFlg 0 ... dialog only on errors, 1 ... dialog also when normal
        private int SLStatusChk(int iInfoMsgFlg) {

            // FILE ports on Windows are never queried.
            if (classPageSetting.PrinterType == enPrinterType.Windows) {
                if (classPageSetting.PortName.IndexOf("FILE") > -1) {
                    return 0;
                }
            }

            clsRetPrinterData infRet = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
            if (infRet.JobCnt == 0) {
                //Ｊｏｂが入っていないと情報確認が安定しない。
                //The information is not stable when there is no job.
                clsPrintMain cPoint = new clsPrintMain(classPageSetting);
                cPoint.PrintNothing();

                //ジョブ追加から１．５秒ほどプリンタ情報を待つ。
                //Wait about 1.5 seconds for the printer information after adding the job.
                System.Diagnostics.Stopwatch Stp = new System.Diagnostics.Stopwatch();

                //時間の計測を開始
                //To start the time of measurement
                Stp.Start();
                infRet = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
                // Polls until the job has left the queue, the printer goes offline or 1.5 s have
                // passed. Non-short-circuit &, so all three tests run on each pass.
                while (infRet.JobCnt != 0 & infRet.Offline == false & Stp.ElapsedMilliseconds < 1500L) {
                    infRet = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
                }
                //時間の計測を終了
                //To the end of the time measurements
                Stp.Stop();
            }

            // The status comes from a shared memory block named after the port plus "_MAP". 0 is
            // fine, and negative codes pick a message. Codes not listed are returned without any
            // message.
            int iRtStatus = SharedMemory.GetSharedStatus(classPageSetting.PortName + "_MAP");
            switch (iRtStatus) {
                case 0:
                    if (iInfoMsgFlg == 1) {
                        MyMsgBox(strMessage[13], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;

                case -109:
                    //ハクリチェックが有効な場合のみエラーとする
                    //Error only when the peel-off check is enabled
                    if (classPageSetting.Printer_Win.SLUseHakuriChk) {
                        MyMsgBox(strMessage[25], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    } else {
                        if (iInfoMsgFlg == 1) {
                            MyMsgBox(strMessage[13], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        // With the peel check off, -109 becomes 0, so printing goes on.
                        iRtStatus = 0;
                    }
                    break;
                case -101:
                    MyMsgBox(strMessage[14], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    break;
                case -102:
                    MyMsgBox(strMessage[15], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    break;
                case -103:
                    MyMsgBox(strMessage[0], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case -104:
                    MyMsgBox(strMessage[16], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    break;
                case -105:
                    MyMsgBox(strMessage[17], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    break;

                case -106:
                    MyMsgBox(strMessage[18], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    break;
                case -107:
                    MyMsgBox(strMessage[19], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    break;
                case -108:
                case -99:
                    MyMsgBox(strMessage[20], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    break;
                case -110:
                    MyMsgBox(strMessage[54], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    break;
            }

            return iRtStatus;
        }

        private int RCLStatusChk(int iInfoMsgFlg) {

            // Passes PauseOff, the peel sensor setting, the labeler state and the label pitch to
            // GetPrinterStatus, then maps its code to a message. The labeler state is read only in
            // mode 0; mode 1 passes 0.
            bool bHakuri = classPageSetting.Printer_Com_Rcl.ChkUseHakuriSensor();
            int iRetVal = 0;
            if (iInfoMsgFlg == 0) {
                iRetVal = classPageSetting.Printer_Com_Rcl.ChkUseLabeler();
            }
            iRetVal = classPageSetting.SendCommand.GetPrinterStatus(classPageSetting.Printer_Com_Rcl.PauseOff, bHakuri, iRetVal, classPageSetting.LblPitch);
            switch (iRetVal) {
                // 2 is a warning shown only from the status button. It is returned as 2, which
                // cmdPrint_Click does not treat as a failure.
                case 2:
                    if (iInfoMsgFlg == 1) {
                        MyMsgBox(strMessage[56], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    break;
                case 0:
                    if (iInfoMsgFlg == 1) {
                        MyMsgBox(strMessage[13], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
                case -1:
                    MyMsgBox(strMessage[62], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    break;
                case -2:
                    MyMsgBox(strMessage[57], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    break;
                case -3:
                    MyMsgBox(strMessage[24], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    break;
                case -4:
                    MyMsgBox(strMessage[45], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    break;
                case -5:
                    MyMsgBox(strMessage[39], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case -6:
                    if (classPageSetting.Printer_Com_Rcl.RclPriType == 0 | classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR_RSS) {
                        MyMsgBox(strMessage[58], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    } else {
                        MyMsgBox(strMessage[34], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    break;
                case -7:
                    MyMsgBox(strMessage[23], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    break;
                case -8:
                    // -8 is shown before printing only when the peel sensor is used, and always
                    // from the status button. Without the sensor it becomes 0.
                    if ((iInfoMsgFlg == 0 && bHakuri == true) || iInfoMsgFlg == 1) {
                        MyMsgBox(strMessage[59], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    if (bHakuri == false) {
                        iRetVal = 0;
                    }
                    break;
                case -9:
                    MyMsgBox(strMessage[60], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case -10:
                    MyMsgBox(strMessage[20], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    break;
            }

            return iRetVal;
        }

        private void btnDelJob_Click(object sender, System.EventArgs e) {

            clsRetPrinterData infRet;
            if (classPageSetting.PrinterType == enPrinterType.Windows) {
                // For Windows printers the spooler queue is cleared first and the job count label
                // refreshed.
                clsPrinter_Win.DeleteJob(classPageSetting.PrinterName);
                infRet = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
                lblJobCnt.Text = infRet.JobCnt.ToString();
            }

            // && binds tighter than ||, so the device delete command goes out for a Windows
            // printer with "SL" in its driver name, for any driver name containing "SI", or for a
            // Com_Ishida printer.
            if (classPageSetting.PrinterType == enPrinterType.Windows && classPageSetting.Printer_Win.DriverName.IndexOf("SL") > -1 || (classPageSetting.Printer_Win.DriverName.IndexOf("SI") > -1 || classPageSetting.PrinterType == enPrinterType.Com_Ishida)) {
                //ＵＳＢなら
                //In case of USB
                if (classPageSetting.PortName.IndexOf("USB") > -1) {
                    //USB接続判定
                    //USB connection decision
                    bool bRet = clsUsb.UsbConnectChk(classPageSetting.PortName);
                    if (bRet == false) {
                        MyMsgBox(strMessage[52], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // For USB the send target becomes the port number taken from the port name.
                    // Example: "USB2" gives PortNo 2.
                    classPageSetting.SendCommand.SendType = 0;
                    classPageSetting.SendCommand.PortNo = clsTools.Parse_int(classPageSetting.PortName.Replace("USB", ""));
                }
                //印刷データ削除コマンド
                //Print data delete command
                classPageSetting.SendCommand.SendText(clsTools.TextToCtrl("@<DEL>"));
            }
        }

        /// <summary>
        /// Every dialog goes through this method, so the Shift-revealed buttons are disabled again
        /// after each one closes.
        /// </summary>
        private DialogResult MyMsgBox(string sMsg, string sTitle, System.Windows.Forms.MessageBoxButtons msgBtn, System.Windows.Forms.MessageBoxIcon msgIcon) {

            DialogResult result = System.Windows.Forms.MessageBox.Show(sMsg, sTitle, msgBtn, msgIcon);
            ShiftBtnVisible(false);
            return result;
        }

        private void btnMakeComFile_Click(object sender, System.EventArgs e) {

            // Uses the same offset conversion, count mode and cut count as cmdPrint_Click, but
            // writes the commands to a text file on the UI thread, without the validation and
            // printer checks that printing runs.
            double dbStartX = clsTools.MPComv_ScrF(clsTools.Parse_float(cmbStartX.Text));
            double dbStartY = clsTools.MPComv_ScrF(clsTools.Parse_float(cmbStartY.Text));

            SaveFileDialog sfdFile = new SaveFileDialog();

            sfdFile.Filter = "Text File (*.txt)|*.txt";
            sfdFile.FilterIndex = 1;
            sfdFile.RestoreDirectory = true;

            //ダイアログを表示する
            //Displays the dialog
            if (sfdFile.ShowDialog() == DialogResult.OK) {
                //編集データの変換
                //Edit data conversion
                SetInputData();
                clsPartsListFunc.SetAllLinkData(arPartsPrint, classPageSetting, false);
                int iPriCount = 0;

                //ラベルカット数
                //Set label cut number
                classPageSetting.Printer_Com_Rcl.BatchCut = (int)udCutCnt.Value;

                //印刷枚数の指定方法
                //How the number of prints is specified
                if (optPrint_0.Checked) {
                    iPriCount = 0;
                } else {
                    iPriCount = 1;
                }
                clsPrintMain cPoint = new clsPrintMain(this, arPartsPrint, classPageSetting, iPriCount, (int)udPrintCnt.Value, (float)dbStartX, (float)dbStartY);
                cPoint.SaveComFile(sfdFile.FileName, 0);
            }
        }

        private void btnSokutei_Click(object sender, System.EventArgs e) {
            clsRetPrinterData infRet;
            bool bTimeout = false;

            //プリンタに印刷中ジョブが残っている場合は抜ける
            //Exit if print jobs are left in the printer
            infRet = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
            // Measuring needs an empty queue and, on USB, a live connection.
            if (infRet.JobCnt > 0) {
                MyMsgBox(strMessage[53], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // USB の場合は、接続状態確認の命令を送って切断されてないか確認
            // If the USB, send an order to confirm the connection status to check whether they're disconnected
            if (classPageSetting.PortName.IndexOf("USB") > -1) {
                bool bRet = clsUsb.UsbConnectChk(classPageSetting.PortName);
                if (bRet == false) {
                    MyMsgBox(strMessage[52], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            // The whole form is disabled while the status query and the measurement wait run, and
            // enabled again at the end of every path past the connection check.
            this.Enabled = false;

            int iRet = SFStatusChk(0);
            if (iRet == 0) {
                clsTrAPI2 cSFApi = new clsTrAPI2(classPageSetting.PrinterName);
                if (cSFApi.iSFFncRet == -10) {

                    clsTrAPI cSF = new clsTrAPI(classPageSetting.PrinterName);
                    // Sends the measurement request and waits as SFStatusChk does. Going offline
                    // sets bTimeout, which skips saving.
                    cSF.SendSFApCommand(classPageSetting, 0);
                    while (cSF.bGetStatus == false && bCancel == false) {
                        System.Windows.Forms.Application.DoEvents();
                        infRet = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
                        if (infRet.Offline) {
                            MyMsgBox(strMessage[0], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            bTimeout = true;
                            break;
                        }
                    }
                    // レベル取得
                    // Level acquisition
                    if (cSF.iSFRet == 0 && bTimeout == false) {
                        classPageSetting.Printer_Win.SFvth = cSF.iRetVth;
                        classPageSetting.Printer_Win.SFvtl = cSF.iRetVtl;
                        // The measured levels are stored in the page settings and written to the
                        // current layout file.
                        clsFile.SokuteiSave(classPageSetting.NowFilePath, classPageSetting);
                    }
                    cSF.ReleaseTric();
                    cSF.Dispose();
                } else {

                    cSFApi.SendSFApCommand(classPageSetting, 0);
                    while (cSFApi.bGetStatus == false && bCancel == false) {
                        System.Windows.Forms.Application.DoEvents();
                        infRet = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
                        if (infRet.Offline) {
                            MyMsgBox(strMessage[0], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            bTimeout = true;
                            break;
                        }
                    }
                    // レベル取得
                    if (cSFApi.iSFRet == 0 && bTimeout == false) {
                        classPageSetting.Printer_Win.SFvth = cSFApi.iRetVth;
                        classPageSetting.Printer_Win.SFvtl = cSFApi.iRetVtl;
                        clsFile.SokuteiSave(classPageSetting.NowFilePath, classPageSetting);
                    }
                    cSFApi.ReleaseTric();
                    cSFApi.Dispose();
                }
            }

            this.Enabled = true;
        }

        private void udPrintCnt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            // Enter starts a full print, because cmdPrint_Click treats udPrintCnt as the same
            // sender as cmdPrint.
            if (e.KeyCode == Keys.Enter) {
                cmdPrint_Click(sender, e);
            }
        }

        //情報の取得
        //Get information
        private void btnGetPriInf_Click(object sender, System.EventArgs e) {

            // RCL printers: after the command is sent and half a second has passed, the INFO S
            // reply is read and flattened into one comma list for frmRclPriInf. An empty reply
            // shows the communication error.
            if (classPageSetting.PrinterType == enPrinterType.RCL) {
                int iRet = classPageSetting.SendCommand.SendText(clsTools.TextToCtrl("@<DC4>"));
                if (iRet < 0) {
                    return;
                }
                System.Threading.Thread.Sleep(500);
                string sInfos = classPageSetting.SendCommand.GetPrinterData("INFO S\r\n", false);
                // Line breaks become commas and the OFF/ON markers are removed. Example: "A" CRLF
                // "B" CRLF becomes "A,B,".
                string sInfo = sInfos.Replace("\r\n", ",").Replace("\n\r", ",").Replace(",\n", "").Replace("OFF ,", "").Replace("ON  ,", "");
                if (sInfo != "") {
                    frmRclPriInf frmRclPriInfPoi = new frmRclPriInf(sInfo, classPageSetting);
                    frmRclPriInfPoi.ShowDialog();
                } else {
                    MyMsgBox(strMessage[20], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            } else {
                // Windows printers: two queries on one API object, feed length (1) and then ROM
                // version (2). Each one waits for a result, a close or offline.
                clsRetPrinterData infRet;
                bool bTimeout = false;
                int faRet = 0;
                string sRomVer = "";
                infRet = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);

                //プリンタにジョブが残っている場合は抜ける
                //Exit if jobs are left in the printer
                if (infRet.JobCnt > 0) {
                    MyMsgBox(strMessage[53], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                //USB接続判定
                //USB connection decision
                if (classPageSetting.PortName.IndexOf("USB") > -1) {
                    bool bUsb = clsUsb.UsbConnectChk(classPageSetting.PortName);
                    if (bUsb == false) {
                        MyMsgBox(strMessage[52], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                this.Enabled = false;

                //事前の状態をチェック
                //Check the state beforehand
                int iStatus = SFStatusChk(0);
                if (iStatus == 0) {
                    clsTrAPI2 cSFApi = new clsTrAPI2(classPageSetting.PrinterName);
                    if (cSFApi.iSFFncRet == -10) {
                        clsTrAPI cSF = new clsTrAPI(classPageSetting.PrinterName);
                        // プリンタ情報(フィード長取得)
                        // Printer information (acquisition feed length)
                        cSF.SendSFApCommand(classPageSetting, 1);
                        while (cSF.bGetStatus == false && bCancel == false) {
                            System.Windows.Forms.Application.DoEvents();
                            infRet = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
                            if (infRet.Offline) {
                                MyMsgBox(strMessage[0], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                bTimeout = true;
                                break;
                            }
                        }
                        if (cSF.iSFRet == 0 && bTimeout == false) {
                            faRet = cSF.iRetFeedLength;
                        }

                        // プリンタ情報(ROM Ver取得)
                        // Printer information (ROM Ver Get)
                        cSF.SendSFApCommand(classPageSetting, 2);
                        while (cSF.bGetStatus == false && bCancel == false) {
                            System.Windows.Forms.Application.DoEvents();
                            infRet = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
                            if (infRet.Offline) {
                                MyMsgBox(strMessage[0], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                bTimeout = true;
                                break;
                            }
                        }
                        if (cSF.iSFRet == 0 && bTimeout == false) {
                            // Example: a feed length of 12500 shows as 12.5 m, and an iRetVer of
                            // 0x123 becomes "123" and then "1.23", since the hex text is split
                            // before its last two digits.
                            sRomVer = cSF.iRetVer.ToString("X");
                            string sMsg = strMessage[55] + (faRet / 1000.0F).ToString() + " m" + "\r\n";
                            sMsg = sMsg + "ROM Ver. " + sRomVer.Insert(sRomVer.Length - 2, ".");
                            MyMsgBox(sMsg, "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        cSF.ReleaseTric();
                        cSF.Dispose();
                    } else {

                        // プリンタ情報(フィード長取得)
                        // Printer information (acquisition feed length)
                        cSFApi.SendSFApCommand(classPageSetting, 1);
                        while (cSFApi.bGetStatus == false && bCancel == false) {
                            System.Windows.Forms.Application.DoEvents();
                            infRet = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
                            if (infRet.Offline) {
                                MyMsgBox(strMessage[0], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                bTimeout = true;
                                break;
                            }
                        }
                        if (cSFApi.iSFRet == 0 && bTimeout == false) {
                            faRet = cSFApi.iRetFeedLength;
                        }
                        // プリンタ情報(ROM Ver取得)
                        cSFApi.SendSFApCommand(classPageSetting, 2);
                        while (cSFApi.bGetStatus == false && bCancel == false) {
                            System.Windows.Forms.Application.DoEvents();
                            infRet = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
                            if (infRet.Offline) {
                                MyMsgBox(strMessage[0], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                bTimeout = true;
                                break;
                            }
                        }
                        if (cSFApi.iSFRet == 0 && bTimeout == false) {
                            sRomVer = cSFApi.iRetVer.ToString("X");
                            string sMsg = strMessage[55] + (faRet / 1000.0F).ToString() + " m" + "\r\n";
                            sMsg = sMsg + "ROM Ver. " + sRomVer.Insert(sRomVer.Length - 2, ".");
                            MyMsgBox(sMsg, "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        cSFApi.ReleaseTric();
                        cSFApi.Dispose();
                    }
                }
                this.Enabled = true;
            }
        }

        private void fgrdParts_KeyDownEdit(object sender, C1.Win.C1FlexGrid.KeyEditEventArgs e) {
            // For Multi input parts, Return inserts a line break in the editor instead of ending
            // the edit. Other parts keep the grid's normal Enter behaviour.
            if (e.KeyCode == Keys.Return) {
                //複数行対応
                //Multiple lines Support
                int iRowNum = clsTools.Parse_int(fgrdParts.GetDataDisplay(e.Row, "PartsNo").ToString());
                clsParts_Base partsBase = (clsParts_Base)arPartsPrint[iRowNum];
                if (partsBase.InputType == enInputType.Multi) {
                    e.Handled = true;
                    System.Windows.Forms.TextBox cEdit = (System.Windows.Forms.TextBox)fgrdParts.Editor;
                    cEdit.SelectedText = "\r\n";
                }
            }
        }

        private void btnBackFeed_Click(object sender, System.EventArgs e) {

            // RCL printers back-feed by the label pitch; all other types use the SL backfeed
            // command.
            if (classPageSetting.PrinterType == enPrinterType.RCL) {
                classPageSetting.SendCommand.SendBackFeed(classPageSetting.LblPitch);
            } else {
                classPageSetting.SendCommand.SendBackFeedSL();
            }
        }

        //リンクパーツに表示するパーツが存在するか判定する。
        //Determine whether there are parts to be displayed on the link parts.
        private bool ChkDispLinkParts() {
            // True if any read-only row belongs to a Link input part. Like ChkPartsData, it resets
            // every part's print data first.
            int iRowCnt = fgrdParts.Rows.Count - 1;
            clsPartsListFunc.SetAllPrintDataDefault(arPartsPrint);

            for (int iCnt = 1; iCnt <= iRowCnt; iCnt++) {
                //リンクデータが含まれているか探す
                //Find whether you are included link data
                int iTmp = clsTools.Parse_int(fgrdParts.GetDataDisplay(iCnt, "SortNo").ToString());
                if (iTmp == 99999) {
                    //入力不可
                    //Unable to enter
                    iTmp = clsTools.Parse_int(fgrdParts.GetDataDisplay(iCnt, "PartsNo").ToString());
                    clsParts_Base partsBase = (clsParts_Base)arPartsPrint[iTmp];
                    if (partsBase.InputType == enInputType.Link) {
                        return true;
                    }
                }
            }
            return false;
        }

        //リンクパーツの表示情報を更新
        //Update the display information of link parts
        private void SetTable_Link() {
            // Rewrites only read-only Link rows, using their rebuilt DefaultData. Editable rows
            // keep what the user typed.
            int iRowCnt = fgrdParts.Rows.Count - 1;

            for (int iCnt = 1; iCnt <= iRowCnt; iCnt++) {
                int iTmp = clsTools.Parse_int(fgrdParts.GetDataDisplay(iCnt, "SortNo").ToString());
                if (iTmp == 99999) {
                    //入力不可
                    //Unable to enter
                    iTmp = clsTools.Parse_int(fgrdParts.GetDataDisplay(iCnt, "PartsNo").ToString());
                    clsParts_Base partsBase = (clsParts_Base)arPartsPrint[iTmp];
                    if (partsBase.InputType == enInputType.Link) {
                        fgrdParts.SetData(iCnt, "PrintData", partsBase.DefaultData);
                    }
                }
            }
        }

        //セルの編集が終わった後に発生します。
        //Occurs after the editing of a cell has finished.
        private void fgrdParts_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e) {
            //印字するリンク関連のパーツがあるならチェックして表示に反映させる
            //To reflect the Check display if there are link-related parts you print
            if (ChkDispLinkParts()) {
                // Runs only when read-only link rows exist. The grid is validated first unless it
                // still equals the load snapshot, and a rejected value leaves the links as they
                // were.
                if (e.Row > 0) {
                    if (chkDataChg()) {
                    } else {
                        if (ChkPartsData(false) < 0) {
                            // データが不正ならお終いです。
                            // This is the end of the data is wrong.
                            return;
                        }
                    }

                    //印刷データを更新してからリンク使用するパーツの確認
                    //The confirmation of the parts to use as a link from update the print data
                    int iRowNum = clsTools.Parse_int(fgrdParts.GetDataDisplay(e.Row, "PartsNo"));
                    clsParts_Base partsBase = (clsParts_Base)arPartsPrint[iRowNum];
                    // Only an edit to a link part or a link source needs the links rebuilt. The
                    // edited value is pushed into its part the same way SetInputData does it, then
                    // all link data is rebuilt and shown.
                    if (partsBase.PartsType == enPartsType.Link || partsBase.LinkSrc) {
                        //リストの時はコメントを削除する
                        //Remove the comment at the time of the list
                        if (partsBase.InputType == enInputType.List) {
                            string sRetData = fgrdParts.GetDataDisplay(e.Row, "PrintData");
                            int faRetNum = sRetData.IndexOf("  [Comment :");
                            if (faRetNum > 0) {
                                partsBase.DefaultData = clsTools.Left(sRetData, faRetNum);
                            } else {
                                partsBase.DefaultData = sRetData;
                            }
                        } else if (partsBase.InputType == enInputType.Database) {
                            string sRetData = fgrdParts.GetDataDisplay(e.Row, "PrintData");
                            int faRetNum = sRetData.IndexOf("  [No. :");
                            if (faRetNum > 0) {
                                partsBase.DefaultData = clsTools.Left(sRetData, faRetNum);
                            } else {
                                partsBase.DefaultData = "";
                            }
                        } else {
                            partsBase.DefaultData = fgrdParts.GetDataDisplay(e.Row, "PrintData");
                        }
                        clsPartsListFunc.SetAllLinkData(arPartsPrint, classPageSetting, false);
                        SetTable_Link();
                    }
                }
            }
        }

        private void dateTimePic_ValueChanged(object sender, System.EventArgs e) {
            // Visibility matters: when the layout has no date parts the checkbox is hidden, and no
            // fixed date is applied.
            if (chkDateTime.Checked && chkDateTime.Visible) {
                clsDate.bUsePrintDateTime = true;
                clsDate.dtPrintData = dateTimePic.Value;
            } else {
                clsDate.bUsePrintDateTime = false;
            }
            clsPartsListFunc.SetAllDate(arPartsPrint, false);
            // Date values are recomputed and the whole table is rebuilt from the parts.
            SetTable(arPartsPrint);
        }

        private void chkDateTime_CheckedChanged(object sender, System.EventArgs e) {
            // Shows the picker group together with the checkbox. The rest matches
            // dateTimePic_ValueChanged.
            gbDateTime.Visible = chkDateTime.Checked;
            if (chkDateTime.Checked && chkDateTime.Visible) {
                clsDate.bUsePrintDateTime = true;
                clsDate.dtPrintData = dateTimePic.Value;
            } else {
                clsDate.bUsePrintDateTime = false;
            }
            clsPartsListFunc.SetAllDate(arPartsPrint, false);
            SetTable(arPartsPrint);
        }

        //データベースの情報取得
        //データベースのコネクションが取れなかった時にFalseを戻す。
        //Acquisition information of database
        //Return False if the database connection could not be made.
        private bool DatabaseSet(clsParts_Base PartsBase, System.Collections.ArrayList arData) {
            // Fills arData with one "number, newline, value" entry per record for the dropdown,
            // and returns false on any failure. CSV rows are numbered from 0 and OLE DB rows from
            // 1.
            int iStart = 0;
            string strData;

            string sTable = PartsBase.DatabaseTable;
            string sField = PartsBase.DatabaseField;

            //コネクション失敗時の戻り値がFalse
            //Return value at the time of the connection failure is False
            try {
                if (PartsBase.DatabaseType == 0) {
                    //CSV
                    if (PartsBase.DatabaseCsvHeader) {
                        // iStart skips the header line in the script branch.
                        iStart = 1;
                    }

                    if (PartsBase.UseDBScript == true) {
                        strData = "";
                        
                        int iCnt = clsTools.GetCSVLineCnt(PartsBase.DatabasePath, PartsBase.DBCsvKugiri);
                        for (int i = 0; i + iStart < iCnt; i++) {
                            strData = clsScript.GetScriptStr(PartsBase.DBScriptStr, PartsBase.DatabasePath, i + iStart, PartsBase.DBCsvKugiri);
                            arData.Add(i.ToString() + "\n" + strData);
                        }
                    } else {
                        int iTargetNum = 0;
                        int iCnt = 0;
                        Encoding objEuc = clsTextEncode.GetEncodeing(PartsBase.DatabasePath);
                        // Falls back to the system default encoding when detection returns null.
                        if (objEuc == null) {
                            objEuc = System.Text.Encoding.Default;
                        }
                        Microsoft.VisualBasic.FileIO.TextFieldParser csvParser = new Microsoft.VisualBasic.FileIO.TextFieldParser(PartsBase.DatabasePath, objEuc);
                        csvParser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;

                        if (PartsBase.DBCsvKugiri == 0) {
                            //コンマ区切り
                            //Comma-delimited
                            csvParser.SetDelimiters(new string[] { "," });
                        } else {
                            //タブ区切り
                            //Tab-delimited
                            csvParser.SetDelimiters(new string[] { "\t" });
                        }
                        //トリムはしない。
                        //It does not trim.
                        csvParser.TrimWhiteSpace = false;

                        // The first line is read in either case: as the header to match the field
                        // name, or as data when there is no header.
                        string[] parts = csvParser.ReadFields();
                        //ヘッダから取得するフィールドの番号
                        //Number of the field retrieved from the header
                        for (int i = 0; i < parts.Length; i++) {
                            // Without a header, fields are named "Field 0", "Field 1" and so on.
                            // If nothing matches, iTargetNum stays 0 and the first column is used.
                            if ((PartsBase.DatabaseCsvHeader && parts[i] == sField) || (PartsBase.DatabaseCsvHeader == false && "Field " + i == sField)) {
                                iTargetNum = i;
                                break;
                            }
                        }
                        //ヘッダ無しなら0行目もデータとして追加する
                        //If no header, line 0 is added as data too
                        if (PartsBase.DatabaseCsvHeader == false) {
                            arData.Add(iCnt.ToString() + "\n" + parts[iTargetNum]);
                            iCnt++;
                        }

                        // Every later line adds its value from the chosen column.
                        while (!csvParser.EndOfData) {
                            parts = csvParser.ReadFields();
                            arData.Add(iCnt.ToString() + "\n" + parts[iTargetNum]);
                            iCnt++;
                        }
                    }
                } else {
                    //DB
                    int iCnt = 1;
                    System.Data.OleDb.OleDbConnection cnDB;
                    System.Data.OleDb.OleDbCommand cmDB;
                    cnDB = new System.Data.OleDb.OleDbConnection();
                    cmDB = new System.Data.OleDb.OleDbCommand();
                    //mdbとそれ以外でプロバイダを切り替える
                    //Switch the provider between mdb and others
                    if (Path.GetExtension(PartsBase.DatabasePath).ToLower() == ".mdb") {
                        // .mdb files use the Jet 4.0 provider and all other files the ACE 12.0
                        // provider.
                        cnDB.ConnectionString = "Provider = Microsoft.Jet.OLEDB.4.0;Data Source=" + PartsBase.DatabasePath + ";";
                    } else {
                        cnDB.ConnectionString = "Provider = Microsoft.Ace.OLEDB.12.0;Data Source=" + PartsBase.DatabasePath + ";";
                    }
                    // A connection failure shows the exception text and returns false.
                    try {
                        cnDB.Open();
                    } catch (System.Exception ex) {
                        System.Windows.Forms.MessageBox.Show(ex.ToString(), "Label Studio .NET", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                        return false;
                    }

                    // The table name is bracket-quoted with ] doubled, so names containing spaces
                    // or brackets still form one identifier.
                    cmDB = new System.Data.OleDb.OleDbCommand("SELECT * FROM [" + sTable.Replace("]", "]]") + "]", cnDB);
                    System.Data.OleDb.OleDbDataReader dr = cmDB.ExecuteReader();

                    while (dr.Read()) {
                        // sField must name a column of the result. The reader's indexer throws
                        // otherwise, and the outer catch turns that into false.
                        arData.Add(iCnt.ToString() + "\n" + dr[sField].ToString());
                        iCnt++;
                    }
                    cnDB.Close();
                }
                return true;
            } catch {
                return false;
            }
        }

        //画面のプリンタ環境プレビュー描画
        //Rendering preview of printer environment of the screen
        private void picPreview_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {

            // Draws the letter "A" in the small preview box, shifted by the start offsets and
            // turned 180 degrees unless the layout is reversed, to show which way and how far the
            // print moves.
            float faStartX = 0f;
            float faStartY = 0f;
            string sPrnType;
            Graphics grPreview = e.Graphics;

            sPrnType = "A";

            // Reversed command printers move in the positive direction; all other cases negate the
            // offsets.
            if ((classPageSetting.PrinterType == enPrinterType.Com_Ishida || classPageSetting.PrinterType == enPrinterType.RCL) && classPageSetting.Reversal) {
                //コマンド出力プリンタの反転時はプラス方向
                //Positive direction for reversed command printers
                faStartX = clsTools.Parse_float(cmbStartX.Text);
                faStartY = clsTools.Parse_float(cmbStartY.Text);
            } else {
                //それ以外はマイナス方向
                //Otherwise negative direction
                faStartX = clsTools.Parse_float(cmbStartX.Text) * -1.0F;
                faStartY = clsTools.Parse_float(cmbStartY.Text) * -1.0F;
                if (classPageSetting.Reversal == false) {
                    // The 180-degree turn pivots at the origin, so 25 and 30 are added to bring
                    // the glyph back into the 28 x 33 box. Example: an X offset of +2.0 gives -2 +
                    // 25 = 23.
                    faStartX = faStartX + 25.0F;
                    faStartY = faStartY + 30.0F;
                }
            }

            grPreview.TranslateTransform(faStartX, faStartY);
            if (classPageSetting.Reversal == false) {
                grPreview.RotateTransform(180);
            }
            // The font is disposed after drawing. The Graphics object belongs to the paint event
            // and is left alone.
            System.Drawing.Font cFont = new System.Drawing.Font("Arial", 20);
            grPreview.DrawString(sPrnType, cFont, System.Drawing.Brushes.Black, 0, 0);
            cFont.Dispose();
        }

        private void cmbStartY_SelectedIndexChanged(object sender, System.EventArgs e) {
            // A change in either combo box repaints the preview.
            picPreview.Refresh();
        }

        private void cmbStartX_SelectedIndexChanged(object sender, System.EventArgs e) {
            picPreview.Refresh();
        }

        private void button1_Click(object sender, System.EventArgs e) {
            IntPtr fs = cls_WinAPI.CreateFile(@"\\?\USB#Vid_0000&Pid_ffff#7&d1f0d63&0&1#{28d78fad-5a12-11d1-ae5b-0000f803a8c2}", GENERIC_WRITE + GENERIC_READ, 0, 0, OPEN_EXISTING, 0, 0);

            System.Windows.Forms.OpenFileDialog _file = new System.Windows.Forms.OpenFileDialog();
            _file.DefaultExt = "txt";
            _file.ShowDialog();

            if (_file.FileName != "") {
                //ストリームの作成
                //Creating a stream
                System.IO.FileStream _stream = new System.IO.FileStream(fs, System.IO.FileAccess.ReadWrite);
                //ストリームライターの作成
                //Create a stream writer
                System.IO.StreamWriter sw = new System.IO.StreamWriter(_stream);

                string text = System.IO.File.ReadAllText(_file.FileName);
                sw.Write(text);
                sw.Close();
                _stream.Close();
            }

            cls_WinAPI.CloseHandle(fs);
        }

        private void nudDBLine_ValueChanged(object sender, System.EventArgs e) {
            // Each value change moves the shared start row at once.
            SetDBLine();
        }
        //データベース印字開始行の設定

        private void SetDBLine() {
            // 印刷開始行に合わせるのはデータベースファイル共通設定の時だけ(パーツごとのデータベースは印刷で進んだ行のまま)
            // Only the shared database file follows the start row; a part's own database keeps the row printing reached
            if (classAdmini.UseDBFile)
                clsPartsListFunc.SetAllDBLine(arPartsPrint, (int)nudDBLine.Value);
            // Link data and the table are refreshed in every case, so the grid shows the values
            // for the chosen row.
            clsPartsListFunc.SetAllLinkData(arPartsPrint, classPageSetting, false);
            SetTable(arPartsPrint);
            // Afterwards the parts advance one row, unless that would pass the maximum. Example:
            // value 3 with maximum 9 shows row 3 and leaves the parts on 4; value 9 leaves them on
            // 9.
            if (classAdmini.UseDBFile && nudDBLine.Value + 1 <= nudDBLine.Maximum) {
                clsPartsListFunc.SetAllDBLine(arPartsPrint, (int)nudDBLine.Value + 1);
            }

            bSetDBLineFlg = false;
        }

        private void fgrdParts_Click(object sender, System.EventArgs e) {
        }
        #endregion

        private void lblDBLine_Click(object sender, System.EventArgs e) {
        }

        private void frmPrint_Fill_Panel_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
        }
    }
}
