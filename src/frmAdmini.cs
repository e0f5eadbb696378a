/*
 * Shows a modal administrator-settings dialog and saves what the user changes. The constructor
 * fills captions from the language file, then loads protection, format and database settings from
 * the supplied clsAdmini and print-log settings from the static clsOption fields. OK runs three
 * validation passes over the lock, no-print and format passwords, then asks the user to retype any
 * new password in frmPassInput. It then writes the controls back into both stores and calls
 * clsFile.SettingFileSave. CheckedChanged handlers keep the password boxes and log panels enabled
 * or visible in step with their options. strMessage is shared state filled by SetScreenDisp and
 * read by validation and label handlers.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

namespace New_Studio
{
	/// <summary>
	/// フォームAdmini の概要の説明です。
	/// </summary>
	internal class frmAdmini : System.Windows.Forms.Form
	{

		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Button cmdOk;
		private System.Windows.Forms.GroupBox gbRock;

		/// <summary>
		/// Settings object supplied by the caller: read in the constructor to set the controls and
		/// assigned property by property in cmdOk_Click; Cancel leaves it untouched.
		/// </summary>
		private clsAdmini ClassAdmini;
		private System.Windows.Forms.TextBox txtPass_Lock;
		private System.Windows.Forms.RadioButton optLock_01;
		private System.Windows.Forms.RadioButton optLock_02;
		private System.Windows.Forms.TextBox txtPass_NoPrint;
		private System.Windows.Forms.RadioButton optNoPrint_01;
		private System.Windows.Forms.RadioButton optNoPrint_02;
		private System.Windows.Forms.TextBox txtPass_Format;
		private System.Windows.Forms.RadioButton optFormat_01;
		private System.Windows.Forms.RadioButton optFormat_02;
        private GroupBox grpPrint;
        private GroupBox grpFormat;
        private Label lblLock_01;
        private Label lblPrint_01;
        private Label lblFormat_01;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private GroupBox gbWeekStart;
        private Label lblWeekcode;
        private RadioButton optWeekStart_2;
        private RadioButton optWeekStart_1;
        private GroupBox gbNumUpdate;
        private RadioButton optNumUpdateSave_2;
        private RadioButton optNumUpdateSave_1;
        private RadioButton optNumUpdateSave_0;
        private CheckBox chkPrintRtm;
        private TabPage tabPage3;
        private CheckBox chkUseLog;
        private GroupBox gbPrintLog;
        private TextBox txtLogPath;
        private Label lblSaveLog;
        private Button btnLogRef;
        private CheckBox chkUseLogKikan;
        private GroupBox gbLogKikan;
        private RadioButton optLogKikan_3;
        private RadioButton optLogKikan_2;
        private RadioButton optLogKikan_1;
        private CheckBox chkLogUseDetail;
        private Label lblLogDetail;
        private CheckBox chkLogChk;
        private GroupBox gbLogChk;
        private NumericUpDown nudLogChkDate;
        private Label lblLogChk;
        private CheckBox chkUseLogFormat;
        private RadioButton optChkType_2;
        private RadioButton optChkType_1;
        private Label lblChk;
        private CheckBox chkMod34;
        private GroupBox gbBarDpi;
        private RadioButton optBarDpiChg_1;
        private RadioButton optBarDpiChg_0;
        private CheckBox chkNumDummy;
        private CheckBox chkPrintStudio;
        private CheckBox chkRclSiPrint;
        private CheckBox chkLogChkNoPrint;
        private CheckBox chkLogChkFile;
        private CheckBox chkTextToImage;
        private TextBox txtTextToImagePath;
        private Button btnImageRef;
        private Label label1;
        private CheckBox chkUseDBFile;
        private Label label2;
        private TextBox txtDBFilePath;
        private Button btnDBFile;
        private GroupBox gbDB;
        private GroupBox gpCsvKugiri;
        private RadioButton optCsvKugiri_1;
        private RadioButton optCsvKugiri_2;
        private CheckBox chkCsvHeader;

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Localized messages filled by SetScreenDisp. Indices 0–2 are retype prompts, 3 and 5
		/// mismatch warnings, 4 the missing-password warning, 6–9 texts for lblLogChk, and 10–11
		/// the closing notices. Every entry stays null when the language list is empty.
		/// </summary>
		string[] strMessage = new string[12];

		/// <summary>
		/// InitializeComponent must run first, because SetScreenDisp and every later step write to
		/// controls it creates.
		/// </summary>
		public frmAdmini(clsAdmini LocalAdmini)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			SetScreenDisp();

			// Must be assigned before any Checked assignment below, because setting a radio fires
			// handlers such as optLock_01_CheckedChanged, which read ClassAdmini.
			ClassAdmini = LocalAdmini;

			// Checking a radio fires its handler. With protection off and no stored password, the
			// password box ends up disabled and cleared. With a stored password, it stays enabled.
			if(ClassAdmini.CtrlProtect){
				optLock_02.Checked=true;
			}else{
				optLock_01.Checked=true;
			}

			if(ClassAdmini.NoPrintProtect){
				optNoPrint_02.Checked=true;
			}else{
				optNoPrint_01.Checked=true;
			}

			if(ClassAdmini.FormatProtect){
				optFormat_02.Checked=true;
			}else{
				optFormat_01.Checked=true;
			}

			if(ClassAdmini.WeekStart == 0){
				optWeekStart_1.Checked = true;
			}else{
				optWeekStart_2.Checked = true;
			}

			// 0 selects optNumUpdateSave_0, 1 selects _1, and any other value selects _2. For
			// example, a stored 5 is shown as _2 and saved back as 2.
			if(ClassAdmini.NumUpdateSave2 == 0){
				optNumUpdateSave_0.Checked = true;
			}else if(ClassAdmini.NumUpdateSave2 == 1){
				optNumUpdateSave_1.Checked = true;
			}else{
				optNumUpdateSave_2.Checked = true;
			}

			chkPrintRtm.Checked = ClassAdmini.PrintRtm;
			chkPrintStudio.Checked = ClassAdmini.PrintStudio;

			chkMod34.Checked = ClassAdmini.UseMod34;
			if(chkMod34.Checked){
				chkMod34.Visible = true;
			}

			// 0 selects optBarDpiChg_0; any other value selects _1 and is saved back as 1.
			if(ClassAdmini.BarDpiChg == 0){
				optBarDpiChg_0.Checked = true;
			}else{
				optBarDpiChg_1.Checked = true;
			}

			chkRclSiPrint.Checked = ClassAdmini.ComSiPrint;
			chkTextToImage.Checked = ClassAdmini.UseTextToImage;
			txtTextToImagePath.Text = ClassAdmini.TextToImagePath;

			chkUseDBFile.Checked = ClassAdmini.UseDBFile;
			txtDBFilePath.Text = ClassAdmini.DBFilePath;
			chkCsvHeader.Checked = ClassAdmini.DBCsvHeader;
			// 0 selects the first delimiter option; any other value selects the second and is
			// saved back as 1.
			if(ClassAdmini.DBCsvKugiri == 0){
				optCsvKugiri_1.Checked = true;
			}else{
				optCsvKugiri_2.Checked = true;
			}

			//発行履歴保存
			chkUseLog.Checked = clsOption.bUsePrintLog;
			// The log settings come from static clsOption fields rather than ClassAdmini. Checking
			// chkUseLog just before this already fired its handler and made gbPrintLog visible.
			txtLogPath.Text = clsOption.sPrintLogPass;
			chkUseLogFormat.Checked = clsOption.bUsePrintLogFormat;
			chkUseLogKikan.Checked = clsOption.bUsePrintLogKikan;
			// 0 maps to optLogKikan_1, 1 to _2, and anything else to _3, matching the 0/1/2
			// written on OK.
			if(clsOption.iPrintLogKikan == 0){
				optLogKikan_1.Checked = true;
			}else if(clsOption.iPrintLogKikan == 1){
				optLogKikan_2.Checked = true;
			}else{
				optLogKikan_3.Checked = true;
			}
			chkLogUseDetail.Checked = clsOption.bUseLogDetail;
			// chkLogChk is restored only when per-format log files are on. Otherwise
			// chkUseLogFormat_CheckedChanged keeps it unchecked and hidden, and the stored flag is
			// dropped on the next save.
			if(clsOption.bUsePrintLogFormat){
				chkLogChk.Checked = clsOption.bUseLogChk;
			}
				// The control's range is 1–999, and NumericUpDown.Value throws
				// ArgumentOutOfRangeException for a stored count outside it.
				nudLogChkDate.Value = clsOption.iLogChkCnt;
			// Checking optChkType_1 fires its handler, which sets lblLogChk to strMessage[9].
			if(clsOption.iLogChkType == 0){
				optChkType_1.Checked = true;
			}else{
				optChkType_2.Checked = true;
			}
			chkLogChkNoPrint.Checked = clsOption.bLogChkNoPrint;
			chkLogChkFile.Checked = clsOption.bLogChkFile;
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナサポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdOk = new System.Windows.Forms.Button();
			this.gbRock = new System.Windows.Forms.GroupBox();
			this.lblLock_01 = new System.Windows.Forms.Label();
			this.txtPass_Lock = new System.Windows.Forms.TextBox();
			this.optLock_01 = new System.Windows.Forms.RadioButton();
			this.optLock_02 = new System.Windows.Forms.RadioButton();
			this.grpPrint = new System.Windows.Forms.GroupBox();
			this.lblPrint_01 = new System.Windows.Forms.Label();
			this.txtPass_NoPrint = new System.Windows.Forms.TextBox();
			this.optNoPrint_01 = new System.Windows.Forms.RadioButton();
			this.optNoPrint_02 = new System.Windows.Forms.RadioButton();
			this.grpFormat = new System.Windows.Forms.GroupBox();
			this.lblFormat_01 = new System.Windows.Forms.Label();
			this.txtPass_Format = new System.Windows.Forms.TextBox();
			this.optFormat_01 = new System.Windows.Forms.RadioButton();
			this.optFormat_02 = new System.Windows.Forms.RadioButton();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.chkUseDBFile = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtTextToImagePath = new System.Windows.Forms.TextBox();
			this.btnImageRef = new System.Windows.Forms.Button();
			this.chkTextToImage = new System.Windows.Forms.CheckBox();
			this.chkRclSiPrint = new System.Windows.Forms.CheckBox();
			this.chkPrintStudio = new System.Windows.Forms.CheckBox();
			this.chkNumDummy = new System.Windows.Forms.CheckBox();
			this.gbBarDpi = new System.Windows.Forms.GroupBox();
			this.optBarDpiChg_1 = new System.Windows.Forms.RadioButton();
			this.optBarDpiChg_0 = new System.Windows.Forms.RadioButton();
			this.chkMod34 = new System.Windows.Forms.CheckBox();
			this.chkPrintRtm = new System.Windows.Forms.CheckBox();
			this.gbNumUpdate = new System.Windows.Forms.GroupBox();
			this.optNumUpdateSave_0 = new System.Windows.Forms.RadioButton();
			this.optNumUpdateSave_2 = new System.Windows.Forms.RadioButton();
			this.optNumUpdateSave_1 = new System.Windows.Forms.RadioButton();
			this.gbWeekStart = new System.Windows.Forms.GroupBox();
			this.lblWeekcode = new System.Windows.Forms.Label();
			this.optWeekStart_2 = new System.Windows.Forms.RadioButton();
			this.optWeekStart_1 = new System.Windows.Forms.RadioButton();
			this.gbDB = new System.Windows.Forms.GroupBox();
			this.gpCsvKugiri = new System.Windows.Forms.GroupBox();
			this.optCsvKugiri_1 = new System.Windows.Forms.RadioButton();
			this.optCsvKugiri_2 = new System.Windows.Forms.RadioButton();
			this.chkCsvHeader = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtDBFilePath = new System.Windows.Forms.TextBox();
			this.btnDBFile = new System.Windows.Forms.Button();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.chkUseLog = new System.Windows.Forms.CheckBox();
			this.gbPrintLog = new System.Windows.Forms.GroupBox();
			this.chkLogUseDetail = new System.Windows.Forms.CheckBox();
			this.chkLogChk = new System.Windows.Forms.CheckBox();
			this.chkUseLogFormat = new System.Windows.Forms.CheckBox();
			this.lblLogDetail = new System.Windows.Forms.Label();
			this.chkUseLogKikan = new System.Windows.Forms.CheckBox();
			this.gbLogChk = new System.Windows.Forms.GroupBox();
			this.chkLogChkFile = new System.Windows.Forms.CheckBox();
			this.chkLogChkNoPrint = new System.Windows.Forms.CheckBox();
			this.lblChk = new System.Windows.Forms.Label();
			this.optChkType_2 = new System.Windows.Forms.RadioButton();
			this.optChkType_1 = new System.Windows.Forms.RadioButton();
			this.lblLogChk = new System.Windows.Forms.Label();
			this.nudLogChkDate = new System.Windows.Forms.NumericUpDown();
			this.txtLogPath = new System.Windows.Forms.TextBox();
			this.lblSaveLog = new System.Windows.Forms.Label();
			this.btnLogRef = new System.Windows.Forms.Button();
			this.gbLogKikan = new System.Windows.Forms.GroupBox();
			this.optLogKikan_3 = new System.Windows.Forms.RadioButton();
			this.optLogKikan_2 = new System.Windows.Forms.RadioButton();
			this.optLogKikan_1 = new System.Windows.Forms.RadioButton();
			this.gbRock.SuspendLayout();
			this.grpPrint.SuspendLayout();
			this.grpFormat.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.gbBarDpi.SuspendLayout();
			this.gbNumUpdate.SuspendLayout();
			this.gbWeekStart.SuspendLayout();
			this.gbDB.SuspendLayout();
			this.gpCsvKugiri.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.gbPrintLog.SuspendLayout();
			this.gbLogChk.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudLogChkDate)).BeginInit();
			this.gbLogKikan.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(295, 506);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(76, 28);
			this.cmdCancel.TabIndex = 21;
			this.cmdCancel.Text = "Cancel";
			// 
			// cmdOk
			// 
			this.cmdOk.Location = new System.Drawing.Point(203, 506);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.Size = new System.Drawing.Size(76, 28);
			this.cmdOk.TabIndex = 20;
			this.cmdOk.Text = "OK";
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			// 
			// gbRock
			// 
			this.gbRock.Controls.Add(this.lblLock_01);
			this.gbRock.Controls.Add(this.txtPass_Lock);
			this.gbRock.Controls.Add(this.optLock_01);
			this.gbRock.Controls.Add(this.optLock_02);
			this.gbRock.Location = new System.Drawing.Point(6, 6);
			this.gbRock.Name = "gbRock";
			this.gbRock.Size = new System.Drawing.Size(330, 76);
			this.gbRock.TabIndex = 22;
			this.gbRock.TabStop = false;
			this.gbRock.Text = "コントロールのロックをパスワードで保護";
			// 
			// lblLock_01
			// 
			this.lblLock_01.Location = new System.Drawing.Point(20, 52);
			this.lblLock_01.Name = "lblLock_01";
			this.lblLock_01.Size = new System.Drawing.Size(56, 16);
			this.lblLock_01.TabIndex = 3;
			this.lblLock_01.Text = "パスワード";
			// 
			// txtPass_Lock
			// 
			this.txtPass_Lock.Location = new System.Drawing.Point(86, 50);
			this.txtPass_Lock.MaxLength = 10;
			this.txtPass_Lock.Name = "txtPass_Lock";
			this.txtPass_Lock.PasswordChar = '*';
			this.txtPass_Lock.Size = new System.Drawing.Size(120, 19);
			this.txtPass_Lock.TabIndex = 2;
			// 
			// optLock_01
			// 
			this.optLock_01.Location = new System.Drawing.Point(29, 24);
			this.optLock_01.Name = "optLock_01";
			this.optLock_01.Size = new System.Drawing.Size(108, 16);
			this.optLock_01.TabIndex = 1;
			this.optLock_01.Text = "しない";
			this.optLock_01.CheckedChanged += new System.EventHandler(this.optLock_01_CheckedChanged);
			// 
			// optLock_02
			// 
			this.optLock_02.Location = new System.Drawing.Point(172, 28);
			this.optLock_02.Name = "optLock_02";
			this.optLock_02.Size = new System.Drawing.Size(84, 16);
			this.optLock_02.TabIndex = 0;
			this.optLock_02.Text = "する";
			this.optLock_02.CheckedChanged += new System.EventHandler(this.optLock_02_CheckedChanged);
			// 
			// grpPrint
			// 
			this.grpPrint.Controls.Add(this.lblPrint_01);
			this.grpPrint.Controls.Add(this.txtPass_NoPrint);
			this.grpPrint.Controls.Add(this.optNoPrint_01);
			this.grpPrint.Controls.Add(this.optNoPrint_02);
			this.grpPrint.Location = new System.Drawing.Point(6, 98);
			this.grpPrint.Name = "grpPrint";
			this.grpPrint.Size = new System.Drawing.Size(330, 76);
			this.grpPrint.TabIndex = 23;
			this.grpPrint.TabStop = false;
			this.grpPrint.Text = "印字しないをパスワードで保護";
			// 
			// lblPrint_01
			// 
			this.lblPrint_01.Location = new System.Drawing.Point(16, 53);
			this.lblPrint_01.Name = "lblPrint_01";
			this.lblPrint_01.Size = new System.Drawing.Size(68, 16);
			this.lblPrint_01.TabIndex = 3;
			this.lblPrint_01.Text = "パスワード";
			// 
			// txtPass_NoPrint
			// 
			this.txtPass_NoPrint.Location = new System.Drawing.Point(88, 52);
			this.txtPass_NoPrint.MaxLength = 10;
			this.txtPass_NoPrint.Name = "txtPass_NoPrint";
			this.txtPass_NoPrint.PasswordChar = '*';
			this.txtPass_NoPrint.Size = new System.Drawing.Size(120, 19);
			this.txtPass_NoPrint.TabIndex = 2;
			// 
			// optNoPrint_01
			// 
			this.optNoPrint_01.Location = new System.Drawing.Point(32, 24);
			this.optNoPrint_01.Name = "optNoPrint_01";
			this.optNoPrint_01.Size = new System.Drawing.Size(108, 16);
			this.optNoPrint_01.TabIndex = 1;
			this.optNoPrint_01.Text = "しない";
			this.optNoPrint_01.CheckedChanged += new System.EventHandler(this.optNoPrint_01_CheckedChanged);
			// 
			// optNoPrint_02
			// 
			this.optNoPrint_02.Location = new System.Drawing.Point(172, 24);
			this.optNoPrint_02.Name = "optNoPrint_02";
			this.optNoPrint_02.Size = new System.Drawing.Size(84, 16);
			this.optNoPrint_02.TabIndex = 0;
			this.optNoPrint_02.Text = "する";
			this.optNoPrint_02.CheckedChanged += new System.EventHandler(this.optNoPrint_02_CheckedChanged);
			// 
			// grpFormat
			// 
			this.grpFormat.Controls.Add(this.lblFormat_01);
			this.grpFormat.Controls.Add(this.txtPass_Format);
			this.grpFormat.Controls.Add(this.optFormat_01);
			this.grpFormat.Controls.Add(this.optFormat_02);
			this.grpFormat.Location = new System.Drawing.Point(6, 190);
			this.grpFormat.Name = "grpFormat";
			this.grpFormat.Size = new System.Drawing.Size(330, 76);
			this.grpFormat.TabIndex = 24;
			this.grpFormat.TabStop = false;
			this.grpFormat.Text = "フォーマットファイルをパスワードで保護";
			// 
			// lblFormat_01
			// 
			this.lblFormat_01.Location = new System.Drawing.Point(16, 56);
			this.lblFormat_01.Name = "lblFormat_01";
			this.lblFormat_01.Size = new System.Drawing.Size(68, 16);
			this.lblFormat_01.TabIndex = 3;
			this.lblFormat_01.Text = "パスワード";
			// 
			// txtPass_Format
			// 
			this.txtPass_Format.Location = new System.Drawing.Point(92, 51);
			this.txtPass_Format.MaxLength = 10;
			this.txtPass_Format.Name = "txtPass_Format";
			this.txtPass_Format.PasswordChar = '*';
			this.txtPass_Format.Size = new System.Drawing.Size(120, 19);
			this.txtPass_Format.TabIndex = 2;
			// 
			// optFormat_01
			// 
			this.optFormat_01.Location = new System.Drawing.Point(32, 24);
			this.optFormat_01.Name = "optFormat_01";
			this.optFormat_01.Size = new System.Drawing.Size(64, 16);
			this.optFormat_01.TabIndex = 1;
			this.optFormat_01.Text = "しない";
			this.optFormat_01.CheckedChanged += new System.EventHandler(this.optFormat_01_CheckedChanged);
			// 
			// optFormat_02
			// 
			this.optFormat_02.Location = new System.Drawing.Point(176, 25);
			this.optFormat_02.Name = "optFormat_02";
			this.optFormat_02.Size = new System.Drawing.Size(84, 16);
			this.optFormat_02.TabIndex = 0;
			this.optFormat_02.Text = "する";
			this.optFormat_02.CheckedChanged += new System.EventHandler(this.optFormat_02_CheckedChanged);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Location = new System.Drawing.Point(4, 12);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(372, 492);
			this.tabControl1.TabIndex = 25;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.gbRock);
			this.tabPage1.Controls.Add(this.grpFormat);
			this.tabPage1.Controls.Add(this.grpPrint);
			this.tabPage1.Location = new System.Drawing.Point(4, 21);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(364, 467);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "保護設定";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.chkUseDBFile);
			this.tabPage2.Controls.Add(this.label1);
			this.tabPage2.Controls.Add(this.txtTextToImagePath);
			this.tabPage2.Controls.Add(this.btnImageRef);
			this.tabPage2.Controls.Add(this.chkTextToImage);
			this.tabPage2.Controls.Add(this.chkRclSiPrint);
			this.tabPage2.Controls.Add(this.chkPrintStudio);
			this.tabPage2.Controls.Add(this.chkNumDummy);
			this.tabPage2.Controls.Add(this.gbBarDpi);
			this.tabPage2.Controls.Add(this.chkMod34);
			this.tabPage2.Controls.Add(this.chkPrintRtm);
			this.tabPage2.Controls.Add(this.gbNumUpdate);
			this.tabPage2.Controls.Add(this.gbWeekStart);
			this.tabPage2.Controls.Add(this.gbDB);
			this.tabPage2.Location = new System.Drawing.Point(4, 21);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(364, 467);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "フォーマット設定";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// chkUseDBFile
			// 
			this.chkUseDBFile.AutoSize = true;
			this.chkUseDBFile.Location = new System.Drawing.Point(13, 356);
			this.chkUseDBFile.Name = "chkUseDBFile";
			this.chkUseDBFile.Size = new System.Drawing.Size(263, 16);
			this.chkUseDBFile.TabIndex = 45;
			this.chkUseDBFile.Text = "データベースを使用する場合に同じ設定を使用する";
			this.chkUseDBFile.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(11, 332);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 12);
			this.label1.TabIndex = 44;
			this.label1.Text = "画像フォルダ";
			// 
			// txtTextToImagePath
			// 
			this.txtTextToImagePath.Location = new System.Drawing.Point(79, 329);
			this.txtTextToImagePath.Name = "txtTextToImagePath";
			this.txtTextToImagePath.ReadOnly = true;
			this.txtTextToImagePath.Size = new System.Drawing.Size(210, 19);
			this.txtTextToImagePath.TabIndex = 42;
			// 
			// btnImageRef
			// 
			this.btnImageRef.Location = new System.Drawing.Point(289, 327);
			this.btnImageRef.Name = "btnImageRef";
			this.btnImageRef.Size = new System.Drawing.Size(63, 23);
			this.btnImageRef.TabIndex = 43;
			this.btnImageRef.Text = "参照";
			this.btnImageRef.UseVisualStyleBackColor = true;
			this.btnImageRef.Click += new System.EventHandler(this.btnImageRef_Click);
			// 
			// chkTextToImage
			// 
			this.chkTextToImage.AutoSize = true;
			this.chkTextToImage.Location = new System.Drawing.Point(13, 309);
			this.chkTextToImage.Name = "chkTextToImage";
			this.chkTextToImage.Size = new System.Drawing.Size(299, 16);
			this.chkTextToImage.TabIndex = 41;
			this.chkTextToImage.Text = "文字がファイル名の場合に画像に変換する機能を使用する";
			this.chkTextToImage.UseVisualStyleBackColor = true;
			// 
			// chkRclSiPrint
			// 
			this.chkRclSiPrint.AutoSize = true;
			this.chkRclSiPrint.Location = new System.Drawing.Point(13, 265);
			this.chkRclSiPrint.Name = "chkRclSiPrint";
			this.chkRclSiPrint.Size = new System.Drawing.Size(238, 16);
			this.chkRclSiPrint.TabIndex = 40;
			this.chkRclSiPrint.Text = "コマンドプリンタ使用時にSI基準で文字を印刷";
			this.chkRclSiPrint.UseVisualStyleBackColor = true;
			// 
			// chkPrintStudio
			// 
			this.chkPrintStudio.AutoSize = true;
			this.chkPrintStudio.Location = new System.Drawing.Point(13, 243);
			this.chkPrintStudio.Name = "chkPrintStudio";
			this.chkPrintStudio.Size = new System.Drawing.Size(177, 16);
			this.chkPrintStudio.TabIndex = 37;
			this.chkPrintStudio.Text = "旧LabelStudio互換形式で印刷";
			this.chkPrintStudio.UseVisualStyleBackColor = true;
			// 
			// chkNumDummy
			// 
			this.chkNumDummy.AutoSize = true;
			this.chkNumDummy.Location = new System.Drawing.Point(217, 245);
			this.chkNumDummy.Name = "chkNumDummy";
			this.chkNumDummy.Size = new System.Drawing.Size(215, 16);
			this.chkNumDummy.TabIndex = 39;
			this.chkNumDummy.Text = "連番パーツ用ダミー印刷機能を使用する";
			this.chkNumDummy.UseVisualStyleBackColor = true;
			this.chkNumDummy.Visible = false;
			this.chkNumDummy.CheckedChanged += new System.EventHandler(this.chkNumDummy_CheckedChanged);
			// 
			// gbBarDpi
			// 
			this.gbBarDpi.Controls.Add(this.optBarDpiChg_1);
			this.gbBarDpi.Controls.Add(this.optBarDpiChg_0);
			this.gbBarDpi.Location = new System.Drawing.Point(7, 152);
			this.gbBarDpi.Name = "gbBarDpi";
			this.gbBarDpi.Size = new System.Drawing.Size(332, 65);
			this.gbBarDpi.TabIndex = 38;
			this.gbBarDpi.TabStop = false;
			this.gbBarDpi.Text = "プリンタDPI変更時のバーコード密度自動変更方法";
			// 
			// optBarDpiChg_1
			// 
			this.optBarDpiChg_1.AutoSize = true;
			this.optBarDpiChg_1.Location = new System.Drawing.Point(15, 40);
			this.optBarDpiChg_1.Name = "optBarDpiChg_1";
			this.optBarDpiChg_1.Size = new System.Drawing.Size(237, 16);
			this.optBarDpiChg_1.TabIndex = 1;
			this.optBarDpiChg_1.Text = "細線幅と比率を基準にバーコード密度を変更";
			// 
			// optBarDpiChg_0
			// 
			this.optBarDpiChg_0.AutoSize = true;
			this.optBarDpiChg_0.Location = new System.Drawing.Point(15, 18);
			this.optBarDpiChg_0.Name = "optBarDpiChg_0";
			this.optBarDpiChg_0.Size = new System.Drawing.Size(249, 16);
			this.optBarDpiChg_0.TabIndex = 0;
			this.optBarDpiChg_0.Text = "細線幅と太線幅を基準にバーコード密度を変更";
			// 
			// chkMod34
			// 
			this.chkMod34.AutoSize = true;
			this.chkMod34.Location = new System.Drawing.Point(13, 287);
			this.chkMod34.Name = "chkMod34";
			this.chkMod34.Size = new System.Drawing.Size(146, 16);
			this.chkMod34.TabIndex = 37;
			this.chkMod34.Text = "MOD34を使用可能にする";
			this.chkMod34.UseVisualStyleBackColor = true;
			this.chkMod34.CheckedChanged += new System.EventHandler(this.chkMod34_CheckedChanged);
			// 
			// chkPrintRtm
			// 
			this.chkPrintRtm.AutoSize = true;
			this.chkPrintRtm.Location = new System.Drawing.Point(13, 223);
			this.chkPrintRtm.Name = "chkPrintRtm";
			this.chkPrintRtm.Size = new System.Drawing.Size(276, 16);
			this.chkPrintRtm.TabIndex = 36;
			this.chkPrintRtm.Text = "DURARhythm互換形式で印刷(イメージを先に印刷)";
			this.chkPrintRtm.UseVisualStyleBackColor = true;
			// 
			// gbNumUpdate
			// 
			this.gbNumUpdate.Controls.Add(this.optNumUpdateSave_0);
			this.gbNumUpdate.Controls.Add(this.optNumUpdateSave_2);
			this.gbNumUpdate.Controls.Add(this.optNumUpdateSave_1);
			this.gbNumUpdate.Location = new System.Drawing.Point(7, 64);
			this.gbNumUpdate.Name = "gbNumUpdate";
			this.gbNumUpdate.Size = new System.Drawing.Size(332, 82);
			this.gbNumUpdate.TabIndex = 35;
			this.gbNumUpdate.TabStop = false;
			this.gbNumUpdate.Text = "連番印字データ更新タイミング";
			// 
			// optNumUpdateSave_0
			// 
			this.optNumUpdateSave_0.AutoSize = true;
			this.optNumUpdateSave_0.Location = new System.Drawing.Point(15, 62);
			this.optNumUpdateSave_0.Name = "optNumUpdateSave_0";
			this.optNumUpdateSave_0.Size = new System.Drawing.Size(93, 16);
			this.optNumUpdateSave_0.TabIndex = 2;
			this.optNumUpdateSave_0.TabStop = true;
			this.optNumUpdateSave_0.Text = "ファイル保存時";
			this.optNumUpdateSave_0.UseVisualStyleBackColor = true;
			// 
			// optNumUpdateSave_2
			// 
			this.optNumUpdateSave_2.AutoSize = true;
			this.optNumUpdateSave_2.Location = new System.Drawing.Point(15, 40);
			this.optNumUpdateSave_2.Name = "optNumUpdateSave_2";
			this.optNumUpdateSave_2.Size = new System.Drawing.Size(207, 16);
			this.optNumUpdateSave_2.TabIndex = 1;
			this.optNumUpdateSave_2.Text = "印刷画面終了時にファイルに自動保存";
			// 
			// optNumUpdateSave_1
			// 
			this.optNumUpdateSave_1.AutoSize = true;
			this.optNumUpdateSave_1.Location = new System.Drawing.Point(15, 18);
			this.optNumUpdateSave_1.Name = "optNumUpdateSave_1";
			this.optNumUpdateSave_1.Size = new System.Drawing.Size(226, 16);
			this.optNumUpdateSave_1.TabIndex = 0;
			this.optNumUpdateSave_1.Text = "印刷画面終了時にファイル保存確認を行う";
			// 
			// gbWeekStart
			// 
			this.gbWeekStart.Controls.Add(this.lblWeekcode);
			this.gbWeekStart.Controls.Add(this.optWeekStart_2);
			this.gbWeekStart.Controls.Add(this.optWeekStart_1);
			this.gbWeekStart.Location = new System.Drawing.Point(6, 6);
			this.gbWeekStart.Name = "gbWeekStart";
			this.gbWeekStart.Size = new System.Drawing.Size(333, 52);
			this.gbWeekStart.TabIndex = 3;
			this.gbWeekStart.TabStop = false;
			this.gbWeekStart.Text = "週の始まり";
			// 
			// lblWeekcode
			// 
			this.lblWeekcode.AutoSize = true;
			this.lblWeekcode.Location = new System.Drawing.Point(14, 37);
			this.lblWeekcode.Name = "lblWeekcode";
			this.lblWeekcode.Size = new System.Drawing.Size(239, 12);
			this.lblWeekcode.TabIndex = 2;
			this.lblWeekcode.Text = "ISO8601の週コードは必ず月曜日始まりになります";
			// 
			// optWeekStart_2
			// 
			this.optWeekStart_2.AutoSize = true;
			this.optWeekStart_2.Location = new System.Drawing.Point(140, 18);
			this.optWeekStart_2.Name = "optWeekStart_2";
			this.optWeekStart_2.Size = new System.Drawing.Size(59, 16);
			this.optWeekStart_2.TabIndex = 1;
			this.optWeekStart_2.Text = "月曜日";
			// 
			// optWeekStart_1
			// 
			this.optWeekStart_1.AutoSize = true;
			this.optWeekStart_1.Location = new System.Drawing.Point(16, 18);
			this.optWeekStart_1.Name = "optWeekStart_1";
			this.optWeekStart_1.Size = new System.Drawing.Size(59, 16);
			this.optWeekStart_1.TabIndex = 0;
			this.optWeekStart_1.Text = "日曜日";
			// 
			// gbDB
			// 
			this.gbDB.Controls.Add(this.gpCsvKugiri);
			this.gbDB.Controls.Add(this.chkCsvHeader);
			this.gbDB.Controls.Add(this.label2);
			this.gbDB.Controls.Add(this.txtDBFilePath);
			this.gbDB.Controls.Add(this.btnDBFile);
			this.gbDB.Location = new System.Drawing.Point(6, 359);
			this.gbDB.Name = "gbDB";
			this.gbDB.Size = new System.Drawing.Size(352, 105);
			this.gbDB.TabIndex = 51;
			this.gbDB.TabStop = false;
			// 
			// gpCsvKugiri
			// 
			this.gpCsvKugiri.Controls.Add(this.optCsvKugiri_1);
			this.gpCsvKugiri.Controls.Add(this.optCsvKugiri_2);
			this.gpCsvKugiri.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gpCsvKugiri.Location = new System.Drawing.Point(7, 64);
			this.gpCsvKugiri.Name = "gpCsvKugiri";
			this.gpCsvKugiri.Size = new System.Drawing.Size(225, 36);
			this.gpCsvKugiri.TabIndex = 50;
			this.gpCsvKugiri.TabStop = false;
			this.gpCsvKugiri.Text = "区切り文字";
			// 
			// optCsvKugiri_1
			// 
			this.optCsvKugiri_1.AutoSize = true;
			this.optCsvKugiri_1.Location = new System.Drawing.Point(30, 15);
			this.optCsvKugiri_1.Name = "optCsvKugiri_1";
			this.optCsvKugiri_1.Size = new System.Drawing.Size(50, 16);
			this.optCsvKugiri_1.TabIndex = 13;
			this.optCsvKugiri_1.TabStop = true;
			this.optCsvKugiri_1.Text = "カンマ";
			this.optCsvKugiri_1.UseVisualStyleBackColor = true;
			// 
			// optCsvKugiri_2
			// 
			this.optCsvKugiri_2.AutoSize = true;
			this.optCsvKugiri_2.Location = new System.Drawing.Point(137, 15);
			this.optCsvKugiri_2.Name = "optCsvKugiri_2";
			this.optCsvKugiri_2.Size = new System.Drawing.Size(40, 16);
			this.optCsvKugiri_2.TabIndex = 14;
			this.optCsvKugiri_2.TabStop = true;
			this.optCsvKugiri_2.Text = "タブ";
			this.optCsvKugiri_2.UseVisualStyleBackColor = true;
			// 
			// chkCsvHeader
			// 
			this.chkCsvHeader.AutoSize = true;
			this.chkCsvHeader.Location = new System.Drawing.Point(7, 42);
			this.chkCsvHeader.Name = "chkCsvHeader";
			this.chkCsvHeader.Size = new System.Drawing.Size(199, 16);
			this.chkCsvHeader.TabIndex = 49;
			this.chkCsvHeader.Text = "CSVファイルの先頭行を項目名とする";
			this.chkCsvHeader.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 19);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(55, 12);
			this.label2.TabIndex = 48;
			this.label2.Text = "DBファイル";
			// 
			// txtDBFilePath
			// 
			this.txtDBFilePath.Location = new System.Drawing.Point(74, 16);
			this.txtDBFilePath.Name = "txtDBFilePath";
			this.txtDBFilePath.ReadOnly = true;
			this.txtDBFilePath.Size = new System.Drawing.Size(210, 19);
			this.txtDBFilePath.TabIndex = 46;
			// 
			// btnDBFile
			// 
			this.btnDBFile.Location = new System.Drawing.Point(284, 14);
			this.btnDBFile.Name = "btnDBFile";
			this.btnDBFile.Size = new System.Drawing.Size(63, 23);
			this.btnDBFile.TabIndex = 47;
			this.btnDBFile.Text = "参照";
			this.btnDBFile.UseVisualStyleBackColor = true;
			this.btnDBFile.Click += new System.EventHandler(this.btnDBFile_Click);
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.chkUseLog);
			this.tabPage3.Controls.Add(this.gbPrintLog);
			this.tabPage3.Location = new System.Drawing.Point(4, 21);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(364, 467);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "発行履歴保存設定";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// chkUseLog
			// 
			this.chkUseLog.AutoSize = true;
			this.chkUseLog.Location = new System.Drawing.Point(18, 14);
			this.chkUseLog.Name = "chkUseLog";
			this.chkUseLog.Size = new System.Drawing.Size(167, 16);
			this.chkUseLog.TabIndex = 1;
			this.chkUseLog.Text = "発行履歴をファイルに保存する";
			this.chkUseLog.UseVisualStyleBackColor = true;
			this.chkUseLog.CheckedChanged += new System.EventHandler(this.chkUseLog_CheckedChanged);
			// 
			// gbPrintLog
			// 
			this.gbPrintLog.Controls.Add(this.chkLogUseDetail);
			this.gbPrintLog.Controls.Add(this.chkLogChk);
			this.gbPrintLog.Controls.Add(this.chkUseLogFormat);
			this.gbPrintLog.Controls.Add(this.lblLogDetail);
			this.gbPrintLog.Controls.Add(this.chkUseLogKikan);
			this.gbPrintLog.Controls.Add(this.gbLogChk);
			this.gbPrintLog.Controls.Add(this.txtLogPath);
			this.gbPrintLog.Controls.Add(this.lblSaveLog);
			this.gbPrintLog.Controls.Add(this.btnLogRef);
			this.gbPrintLog.Controls.Add(this.gbLogKikan);
			this.gbPrintLog.Location = new System.Drawing.Point(3, 16);
			this.gbPrintLog.Name = "gbPrintLog";
			this.gbPrintLog.Size = new System.Drawing.Size(336, 297);
			this.gbPrintLog.TabIndex = 0;
			this.gbPrintLog.TabStop = false;
			this.gbPrintLog.Visible = false;
			// 
			// chkLogUseDetail
			// 
			this.chkLogUseDetail.AutoSize = true;
			this.chkLogUseDetail.Location = new System.Drawing.Point(15, 251);
			this.chkLogUseDetail.Name = "chkLogUseDetail";
			this.chkLogUseDetail.Size = new System.Drawing.Size(163, 16);
			this.chkLogUseDetail.TabIndex = 4;
			this.chkLogUseDetail.Text = "1枚毎に発行履歴を保存する";
			this.chkLogUseDetail.UseVisualStyleBackColor = true;
			this.chkLogUseDetail.CheckedChanged += new System.EventHandler(this.chkLogUseDetail_CheckedChanged);
			// 
			// chkLogChk
			// 
			this.chkLogChk.AutoSize = true;
			this.chkLogChk.Location = new System.Drawing.Point(15, 139);
			this.chkLogChk.Name = "chkLogChk";
			this.chkLogChk.Size = new System.Drawing.Size(226, 16);
			this.chkLogChk.TabIndex = 6;
			this.chkLogChk.Text = "発行済みデータでの重複発行をチェックする";
			this.chkLogChk.UseVisualStyleBackColor = true;
			this.chkLogChk.Visible = false;
			this.chkLogChk.CheckedChanged += new System.EventHandler(this.chkLogChk_CheckedChanged);
			// 
			// chkUseLogFormat
			// 
			this.chkUseLogFormat.AutoSize = true;
			this.chkUseLogFormat.Location = new System.Drawing.Point(15, 60);
			this.chkUseLogFormat.Name = "chkUseLogFormat";
			this.chkUseLogFormat.Size = new System.Drawing.Size(234, 16);
			this.chkUseLogFormat.TabIndex = 8;
			this.chkUseLogFormat.Text = "フォーマットごとに発行履歴ファイルを作成する";
			this.chkUseLogFormat.UseVisualStyleBackColor = true;
			this.chkUseLogFormat.CheckedChanged += new System.EventHandler(this.chkUseLogFormat_CheckedChanged);
			// 
			// lblLogDetail
			// 
			this.lblLogDetail.Location = new System.Drawing.Point(92, 261);
			this.lblLogDetail.Name = "lblLogDetail";
			this.lblLogDetail.Size = new System.Drawing.Size(227, 34);
			this.lblLogDetail.TabIndex = 5;
			this.lblLogDetail.Text = "コマンドプリンタの場合は、プリンタオプションより\r\nソフトウェア連番で印字するを選択してください";
			this.lblLogDetail.Visible = false;
			// 
			// chkUseLogKikan
			// 
			this.chkUseLogKikan.AutoSize = true;
			this.chkUseLogKikan.Location = new System.Drawing.Point(15, 84);
			this.chkUseLogKikan.Name = "chkUseLogKikan";
			this.chkUseLogKikan.Size = new System.Drawing.Size(232, 16);
			this.chkUseLogKikan.TabIndex = 3;
			this.chkUseLogKikan.Text = "一定期間ごとに発行履歴ファイルを作成する";
			this.chkUseLogKikan.UseVisualStyleBackColor = true;
			this.chkUseLogKikan.CheckedChanged += new System.EventHandler(this.chkUseLogKikan_CheckedChanged);
			// 
			// gbLogChk
			// 
			this.gbLogChk.Controls.Add(this.chkLogChkFile);
			this.gbLogChk.Controls.Add(this.chkLogChkNoPrint);
			this.gbLogChk.Controls.Add(this.lblChk);
			this.gbLogChk.Controls.Add(this.optChkType_2);
			this.gbLogChk.Controls.Add(this.optChkType_1);
			this.gbLogChk.Controls.Add(this.lblLogChk);
			this.gbLogChk.Controls.Add(this.nudLogChkDate);
			this.gbLogChk.Location = new System.Drawing.Point(8, 139);
			this.gbLogChk.Name = "gbLogChk";
			this.gbLogChk.Size = new System.Drawing.Size(322, 106);
			this.gbLogChk.TabIndex = 7;
			this.gbLogChk.TabStop = false;
			this.gbLogChk.Visible = false;
			// 
			// chkLogChkFile
			// 
			this.chkLogChkFile.AutoSize = true;
			this.chkLogChkFile.Location = new System.Drawing.Point(11, 85);
			this.chkLogChkFile.Name = "chkLogChkFile";
			this.chkLogChkFile.Size = new System.Drawing.Size(236, 16);
			this.chkLogChkFile.TabIndex = 44;
			this.chkLogChkFile.Text = "パスが違ってもファイル名が同じならチェックする";
			this.chkLogChkFile.UseVisualStyleBackColor = true;
			// 
			// chkLogChkNoPrint
			// 
			this.chkLogChkNoPrint.AutoSize = true;
			this.chkLogChkNoPrint.Location = new System.Drawing.Point(11, 63);
			this.chkLogChkNoPrint.Name = "chkLogChkNoPrint";
			this.chkLogChkNoPrint.Size = new System.Drawing.Size(201, 16);
			this.chkLogChkNoPrint.TabIndex = 42;
			this.chkLogChkNoPrint.Text = "重複発行時は印刷できないようにする";
			this.chkLogChkNoPrint.UseVisualStyleBackColor = true;
			// 
			// lblChk
			// 
			this.lblChk.AutoSize = true;
			this.lblChk.Location = new System.Drawing.Point(9, 20);
			this.lblChk.Name = "lblChk";
			this.lblChk.Size = new System.Drawing.Size(60, 12);
			this.lblChk.TabIndex = 5;
			this.lblChk.Text = "チェック方法";
			// 
			// optChkType_2
			// 
			this.optChkType_2.AutoSize = true;
			this.optChkType_2.Location = new System.Drawing.Point(189, 18);
			this.optChkType_2.Name = "optChkType_2";
			this.optChkType_2.Size = new System.Drawing.Size(47, 16);
			this.optChkType_2.TabIndex = 4;
			this.optChkType_2.TabStop = true;
			this.optChkType_2.Text = "日付";
			this.optChkType_2.UseVisualStyleBackColor = true;
			this.optChkType_2.Visible = false;
			// 
			// optChkType_1
			// 
			this.optChkType_1.AutoSize = true;
			this.optChkType_1.Location = new System.Drawing.Point(102, 18);
			this.optChkType_1.Name = "optChkType_1";
			this.optChkType_1.Size = new System.Drawing.Size(71, 16);
			this.optChkType_1.TabIndex = 3;
			this.optChkType_1.TabStop = true;
			this.optChkType_1.Text = "印刷回数";
			this.optChkType_1.UseVisualStyleBackColor = true;
			this.optChkType_1.CheckedChanged += new System.EventHandler(this.optChkType_1_CheckedChanged);
			// 
			// lblLogChk
			// 
			this.lblLogChk.AutoSize = true;
			this.lblLogChk.Location = new System.Drawing.Point(66, 40);
			this.lblLogChk.Name = "lblLogChk";
			this.lblLogChk.Size = new System.Drawing.Size(104, 12);
			this.lblLogChk.TabIndex = 1;
			this.lblLogChk.Text = "行データチェックを行う";
			// 
			// nudLogChkDate
			// 
			this.nudLogChkDate.Location = new System.Drawing.Point(17, 38);
			this.nudLogChkDate.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
				this.nudLogChkDate.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
				this.nudLogChkDate.Name = "nudLogChkDate";
			this.nudLogChkDate.Size = new System.Drawing.Size(43, 19);
			this.nudLogChkDate.TabIndex = 0;
			this.nudLogChkDate.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// txtLogPath
			// 
			this.txtLogPath.Location = new System.Drawing.Point(6, 32);
			this.txtLogPath.Name = "txtLogPath";
			this.txtLogPath.ReadOnly = true;
			this.txtLogPath.Size = new System.Drawing.Size(261, 19);
			this.txtLogPath.TabIndex = 0;
			// 
			// lblSaveLog
			// 
			this.lblSaveLog.AutoSize = true;
			this.lblSaveLog.Location = new System.Drawing.Point(13, 17);
			this.lblSaveLog.Name = "lblSaveLog";
			this.lblSaveLog.Size = new System.Drawing.Size(190, 12);
			this.lblSaveLog.TabIndex = 2;
			this.lblSaveLog.Text = "保存先(バーコード読み取りログも共通)";
			// 
			// btnLogRef
			// 
			this.btnLogRef.Location = new System.Drawing.Point(267, 30);
			this.btnLogRef.Name = "btnLogRef";
			this.btnLogRef.Size = new System.Drawing.Size(63, 23);
			this.btnLogRef.TabIndex = 1;
			this.btnLogRef.Text = "参照";
			this.btnLogRef.UseVisualStyleBackColor = true;
			this.btnLogRef.Click += new System.EventHandler(this.btnLogRef_Click);
			// 
			// gbLogKikan
			// 
			this.gbLogKikan.Controls.Add(this.optLogKikan_3);
			this.gbLogKikan.Controls.Add(this.optLogKikan_2);
			this.gbLogKikan.Controls.Add(this.optLogKikan_1);
			this.gbLogKikan.Location = new System.Drawing.Point(8, 84);
			this.gbLogKikan.Name = "gbLogKikan";
			this.gbLogKikan.Size = new System.Drawing.Size(322, 39);
			this.gbLogKikan.TabIndex = 2;
			this.gbLogKikan.TabStop = false;
			this.gbLogKikan.Visible = false;
			// 
			// optLogKikan_3
			// 
			this.optLogKikan_3.AutoSize = true;
			this.optLogKikan_3.Location = new System.Drawing.Point(189, 18);
			this.optLogKikan_3.Name = "optLogKikan_3";
			this.optLogKikan_3.Size = new System.Drawing.Size(35, 16);
			this.optLogKikan_3.TabIndex = 2;
			this.optLogKikan_3.TabStop = true;
			this.optLogKikan_3.Text = "日";
			this.optLogKikan_3.UseVisualStyleBackColor = true;
			this.optLogKikan_3.CheckedChanged += new System.EventHandler(this.optLogKikan_3_CheckedChanged);
			// 
			// optLogKikan_2
			// 
			this.optLogKikan_2.AutoSize = true;
			this.optLogKikan_2.Location = new System.Drawing.Point(102, 18);
			this.optLogKikan_2.Name = "optLogKikan_2";
			this.optLogKikan_2.Size = new System.Drawing.Size(35, 16);
			this.optLogKikan_2.TabIndex = 1;
			this.optLogKikan_2.TabStop = true;
			this.optLogKikan_2.Text = "月";
			this.optLogKikan_2.UseVisualStyleBackColor = true;
			this.optLogKikan_2.CheckedChanged += new System.EventHandler(this.optLogKikan_2_CheckedChanged);
			// 
			// optLogKikan_1
			// 
			this.optLogKikan_1.AutoSize = true;
			this.optLogKikan_1.Location = new System.Drawing.Point(23, 18);
			this.optLogKikan_1.Name = "optLogKikan_1";
			this.optLogKikan_1.Size = new System.Drawing.Size(35, 16);
			this.optLogKikan_1.TabIndex = 0;
			this.optLogKikan_1.TabStop = true;
			this.optLogKikan_1.Text = "年";
			this.optLogKikan_1.UseVisualStyleBackColor = true;
			this.optLogKikan_1.CheckedChanged += new System.EventHandler(this.optLogKikan_1_CheckedChanged);
			// 
			// frmAdmini
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(382, 538);
			this.ControlBox = false;
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.Name = "frmAdmini";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "管理者設定";
			this.Load += new System.EventHandler(this.frmAdmini_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmAdmini_KeyUp);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAdmini_KeyDown);
			this.gbRock.ResumeLayout(false);
			this.gbRock.PerformLayout();
			this.grpPrint.ResumeLayout(false);
			this.grpPrint.PerformLayout();
			this.grpFormat.ResumeLayout(false);
			this.grpFormat.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.gbBarDpi.ResumeLayout(false);
			this.gbBarDpi.PerformLayout();
			this.gbNumUpdate.ResumeLayout(false);
			this.gbNumUpdate.PerformLayout();
			this.gbWeekStart.ResumeLayout(false);
			this.gbWeekStart.PerformLayout();
			this.gbDB.ResumeLayout(false);
			this.gbDB.PerformLayout();
			this.gpCsvKugiri.ResumeLayout(false);
			this.gpCsvKugiri.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.gbPrintLog.ResumeLayout(false);
			this.gbPrintLog.PerformLayout();
			this.gbLogChk.ResumeLayout(false);
			this.gbLogChk.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudLogChkDate)).EndInit();
			this.gbLogKikan.ResumeLayout(false);
			this.gbLogKikan.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Works in three stages: per-setting password checks, retyping of newly set passwords,
		/// then transfer and save. Any failing check returns with the dialog still open and nothing
		/// written. The button has no DialogResult, so Close is called explicitly at the end.
		/// Cancel, by contrast, closes through its DialogResult without writing anything.
		/// </summary>
		private void cmdOk_Click(object sender, System.EventArgs e)
		{

			//ユーザー認証
			if(optLock_01.Checked && ClassAdmini.CtrlProtect && txtPass_Lock.Text != ClassAdmini.CtrlProtectPass)
			{
				// Turning lock protection off while it is on requires the stored password. On a
				// mismatch the radio is switched back to protected, so the dialog cannot be left
				// in the unprotected state.
				MessageBox.Show(strMessage[3],"Label Studio .NET",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				optLock_02.Checked = true;
				return;
			}
			// Any non-blank entry must equal the stored password when one exists, even when
			// protection stays on. A blank entry passes and keeps the stored password, because the
			// transfer below only overwrites on non-blank input.
			if(txtPass_Lock.Text != ClassAdmini.CtrlProtectPass && ClassAdmini.CtrlProtectPass != "" && txtPass_Lock.Text != "")
			{
				MessageBox.Show(strMessage[3],"Label Studio .NET",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			// Choosing protection with no stored password and nothing typed is rejected with
			// strMessage[4].
			if(optLock_02.Checked && txtPass_Lock.Text == "" && ClassAdmini.CtrlProtectPass == "")
			{
				MessageBox.Show(strMessage[4],"Label Studio .NET",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			// Same three checks as the lock group, applied to the no-print password.
			if(optNoPrint_01.Checked && ClassAdmini.NoPrintProtect && txtPass_NoPrint.Text != ClassAdmini.NoPrintProtectPass)
			{
				MessageBox.Show(strMessage[3],"Label Studio .NET",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				optNoPrint_02.Checked = true;
				return;
			}
			if(txtPass_NoPrint.Text != ClassAdmini.NoPrintProtectPass && ClassAdmini.NoPrintProtectPass != "" && txtPass_NoPrint.Text != "")
			{
				MessageBox.Show(strMessage[3],"Label Studio .NET",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			if(optNoPrint_02.Checked && txtPass_NoPrint.Text == "" && ClassAdmini.NoPrintProtectPass == "")
			{
				MessageBox.Show(strMessage[4],"Label Studio .NET",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			// Same three checks, applied to the format-file password.
			if(optFormat_01.Checked && ClassAdmini.FormatProtect && txtPass_Format.Text != ClassAdmini.FormatProtectPass)
			{
				MessageBox.Show(strMessage[3],"Label Studio .NET",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				optFormat_02.Checked = true;
				return;
			}
			if(txtPass_Format.Text != ClassAdmini.FormatProtectPass && ClassAdmini.FormatProtectPass != ""  && txtPass_Format.Text != "")
			{
				MessageBox.Show(strMessage[3],"Label Studio .NET",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			if(optFormat_02.Checked && txtPass_Format.Text == "" && ClassAdmini.FormatProtectPass == "")
			{
				MessageBox.Show(strMessage[4],"Label Studio .NET",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			//パスワード認証
			frmPassInput frmPassInput = new frmPassInput();
			// A password typed while none is stored is new, so it must be entered again in
			// frmPassInput, and sRetData must match exactly. One frmPassInput instance is reused
			// for up to three prompts, each with its own strMessage prompt.
			if(txtPass_Lock.Text != "" && ClassAdmini.CtrlProtectPass == ""){
				frmPassInput.sMessage = strMessage[0];
				frmPassInput.ShowDialog();
				if(frmPassInput.sRetData != txtPass_Lock.Text){
					MessageBox.Show(strMessage[3],"Label Studio .NET",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}
			}

			if(txtPass_NoPrint.Text != "" && ClassAdmini.NoPrintProtectPass == ""){
				frmPassInput.sMessage = strMessage[1];
				frmPassInput.ShowDialog();
				if(frmPassInput.sRetData != txtPass_NoPrint.Text){
					MessageBox.Show(strMessage[5],"Label Studio .NET",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}
			}

			if(txtPass_Format.Text != "" && ClassAdmini.FormatProtectPass == ""){
				frmPassInput.sMessage = strMessage[2];
				frmPassInput.ShowDialog();
				if(frmPassInput.sRetData != txtPass_Format.Text){
					MessageBox.Show(strMessage[5],"Label Studio .NET",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}
			}

			//データ転送
			if(optLock_02.Checked){
				// When protection stays on, a blank box keeps the previous password. Turning
				// protection off stores an empty password, so the next time the dialog opens,
				// optLock_01_CheckedChanged disables the box.
				ClassAdmini.CtrlProtect = true;
				if(txtPass_Lock.Text != ""){
					ClassAdmini.CtrlProtectPass = txtPass_Lock.Text;
				}
			}else{
				ClassAdmini.CtrlProtect = false;
				ClassAdmini.CtrlProtectPass = "";
			}

			if(optNoPrint_02.Checked){
				ClassAdmini.NoPrintProtect = true;
				if(txtPass_NoPrint.Text != ""){
					ClassAdmini.NoPrintProtectPass = txtPass_NoPrint.Text;
				}
			}else{
				ClassAdmini.NoPrintProtect = false;
				ClassAdmini.NoPrintProtectPass = "";
			}

			if(optFormat_02.Checked){
				ClassAdmini.FormatProtect = true;
				if(txtPass_Format.Text != ""){
					ClassAdmini.FormatProtectPass = txtPass_Format.Text;
				}
			}else{
				ClassAdmini.FormatProtect = false;
				ClassAdmini.FormatProtectPass = "";
			}
			// Mirrors the constructor: the first option becomes 0 and the second becomes 1.
			if(optWeekStart_1.Checked){
				ClassAdmini.WeekStart = 0;
			}else{
				ClassAdmini.WeekStart = 1;
			}
			// The numbers follow the option names, not their on-screen order: _1 becomes 1, _2
			// becomes 2, and _0 (or nothing checked) becomes 0.
			if(optNumUpdateSave_1.Checked){
				ClassAdmini.NumUpdateSave2 = 1;
			}else if(optNumUpdateSave_2.Checked){
				ClassAdmini.NumUpdateSave2 = 2;
			}else{
				ClassAdmini.NumUpdateSave2 = 0;
			}
			ClassAdmini.PrintRtm = chkPrintRtm.Checked;
			ClassAdmini.PrintStudio = chkPrintStudio.Checked;
			ClassAdmini.UseMod34 = chkMod34.Checked;
			if(optBarDpiChg_0.Checked){
				ClassAdmini.BarDpiChg = 0;
			}else{
				ClassAdmini.BarDpiChg = 1;
			}
			ClassAdmini.ComSiPrint = chkRclSiPrint.Checked;
			ClassAdmini.UseTextToImage = chkTextToImage.Checked;
			ClassAdmini.TextToImagePath = txtTextToImagePath.Text;
			
			ClassAdmini.UseDBFile = chkUseDBFile.Checked;
			ClassAdmini.DBFilePath = txtDBFilePath.Text;
			if(optCsvKugiri_1.Checked){
				ClassAdmini.DBCsvKugiri = 0;
			}else{
				ClassAdmini.DBCsvKugiri = 1;
			}
			ClassAdmini.DBCsvHeader = chkCsvHeader.Checked;

			//発行履歴保存
			clsOption.bUsePrintLog = chkUseLog.Checked;
			// These are static clsOption fields, so the new values are visible application-wide as
			// soon as they are assigned, ahead of the save call below.
			clsOption.sPrintLogPass = txtLogPath.Text;
			clsOption.bUsePrintLogFormat = chkUseLogFormat.Checked;
			clsOption.bUsePrintLogKikan = chkUseLogKikan.Checked;
			if(optLogKikan_1.Checked){
				clsOption.iPrintLogKikan = 0;
			}else if(optLogKikan_2.Checked){
				clsOption.iPrintLogKikan = 1;
			}else{
				clsOption.iPrintLogKikan = 2;
			}
			clsOption.bUseLogDetail = chkLogUseDetail.Checked;
			// Always false unless per-format logs were on, because chkUseLogFormat_CheckedChanged
			// clears chkLogChk when that box is unchecked.
			clsOption.bUseLogChk = chkLogChk.Checked;
			// The control limits the value to 1–999, so the converted count stays within that
			// range.
			clsOption.iLogChkCnt = Convert.ToInt32(nudLogChkDate.Value);
			if(optChkType_1.Checked){
				clsOption.iLogChkType = 0;
			}else{
				clsOption.iLogChkType = 1;
			}
            clsOption.bLogChkNoPrint = chkLogChkNoPrint.Checked;
            clsOption.bLogChkFile = chkLogChkFile.Checked;

			//共通設定へ保存
			clsFile.SettingFileSave();

			//最後に発行履歴保存機能使用についてのメッセージを出す
			if(chkUseLog.Checked && !chkLogChk.Checked){
				// Shown only after saving, so it cannot change what is stored. There is one
				// message for logging without duplicate checking and another for logging with it;
				// nothing is shown when logging is off.
				System.Windows.Forms.MessageBox.Show(strMessage[10],"Label Studio .NET",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
			}else if(chkUseLog.Checked && chkLogChk.Checked){
				System.Windows.Forms.MessageBox.Show(strMessage[11],"Label Studio .NET",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
			}
			Close();
		}

		/// <summary>
		/// This is the only place the password box is re-enabled. Disabling happens in the "off"
		/// handler, and only when no password is stored.
		/// </summary>
		private void optLock_02_CheckedChanged(object sender, System.EventArgs e)
		{
			if(optLock_02.Checked){
				txtPass_Lock.Enabled = true;
			}
		}

		private void optLock_01_CheckedChanged(object sender, System.EventArgs e)
		{
			// With a stored password, the box stays enabled even on "off", because cmdOk_Click
			// needs that password typed to allow protection to be removed.
			if(optLock_01.Checked && ClassAdmini.CtrlProtectPass == ""){
				txtPass_Lock.Enabled = false;
				txtPass_Lock.Text = "";
			}
		}

		private void optNoPrint_02_CheckedChanged(object sender, System.EventArgs e)
		{
			if(optNoPrint_02.Checked){
				txtPass_NoPrint.Enabled = true;
			}
		}

		/// <summary>
		/// Same pattern as the lock group: the box is cleared and disabled only when no no-print
		/// password is stored.
		/// </summary>
		private void optNoPrint_01_CheckedChanged(object sender, System.EventArgs e)
		{
			if(optNoPrint_01.Checked && ClassAdmini.NoPrintProtectPass == ""){
				txtPass_NoPrint.Enabled = false;
				txtPass_NoPrint.Text = "";
			}
		}

		private void optFormat_02_CheckedChanged(object sender, System.EventArgs e)
		{
			if(optFormat_02.Checked){
				txtPass_Format.Enabled = true;
			}
		}

		private void optFormat_01_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same pattern for the format password.
			if(optFormat_01.Checked && ClassAdmini.FormatProtectPass == ""){
				txtPass_Format.Enabled = false;
				txtPass_Format.Text = "";
			}
		}

		/// <summary>
		/// Replaces designer captions and fills strMessage from the "Admini" entries for
		/// clsOption.LangCode, using fixed positions. Entries 0–2 are shared by all three
		/// protection groups, and entries 19 and 34 are not read. A non-empty list with fewer than
		/// 54 entries throws ArgumentOutOfRangeException at the first missing index.
		/// </summary>
		private void SetScreenDisp()
		{
			ArrayList alist = new ArrayList();

			//言語ファイル呼び出し
			alist = clsFile.LoadLangFile(clsOption.LangCode,"Admini");
			// An empty list leaves the Japanese designer captions in place and every strMessage
			// entry null.
			if(alist.Count > 0)
			{
            	//フォーム内
				optLock_02.Text = alist[0].ToString();
				optNoPrint_02.Text = alist[0].ToString();
				optFormat_02.Text = alist[0].ToString();
				optLock_01.Text = alist[1].ToString();
				optNoPrint_01.Text = alist[1].ToString();
				optFormat_01.Text = alist[1].ToString();
				lblLock_01.Text = alist[2].ToString();
				lblPrint_01.Text = alist[2].ToString();
				lblFormat_01.Text = alist[2].ToString();
				gbRock.Text = alist[3].ToString();
				grpPrint.Text = alist[4].ToString();
				grpFormat.Text = alist[5].ToString();
				this.Text = alist[6].ToString();
				strMessage[0] = alist[7].ToString();
				strMessage[1] = alist[8].ToString();
				strMessage[2] = alist[9].ToString();
				strMessage[3] = alist[10].ToString();
				strMessage[4] = alist[11].ToString();
				strMessage[5] = alist[12].ToString();
                tabControl1.TabPages[0].Text = alist[13].ToString();
                tabControl1.TabPages[1].Text = alist[14].ToString();
                gbWeekStart.Text = alist[15].ToString();
                optWeekStart_1.Text = alist[16].ToString();
                optWeekStart_2.Text = alist[17].ToString();
                lblWeekcode.Text = alist[18].ToString();
                // Entries 21–23 are assigned out of order, so the "on file save" option takes
                // entry 23.
                gbNumUpdate.Text = alist[20].ToString();
                optNumUpdateSave_0.Text = alist[23].ToString();
                optNumUpdateSave_1.Text = alist[21].ToString();
                optNumUpdateSave_2.Text = alist[22].ToString();
                chkPrintRtm.Text = alist[24].ToString();
                tabControl1.TabPages[2].Text = alist[25].ToString();
                chkUseLog.Text = alist[26].ToString();
                lblSaveLog.Text = alist[27].ToString();
                btnLogRef.Text = alist[28].ToString();
                chkUseLogKikan.Text = alist[29].ToString();
                optLogKikan_1.Text = alist[30].ToString();
                optLogKikan_2.Text = alist[31].ToString();
                optLogKikan_3.Text = alist[32].ToString();
                chkLogUseDetail.Text = alist[33].ToString();
                chkLogChk.Text = alist[35].ToString();
                // Entries 36–39 become strMessage[6]–[9], the texts chosen by
                // optChkType_1_CheckedChanged for the day, month, year and print-count check
                // types.
                strMessage[6] = alist[36].ToString();
                strMessage[7] = alist[37].ToString();
                strMessage[8] = alist[38].ToString();
                strMessage[9] = alist[39].ToString();
                chkUseLogFormat.Text = alist[40].ToString();
                lblChk.Text = alist[41].ToString();
                optChkType_1.Text = alist[42].ToString();
                optChkType_2.Text = alist[43].ToString();
                strMessage[10] = alist[44].ToString();
                strMessage[11] = alist[45].ToString();
                gbBarDpi.Text = alist[46].ToString();
                optBarDpiChg_0.Text = alist[47].ToString();
                optBarDpiChg_1.Text = alist[48].ToString();
                chkMod34.Text = alist[49].ToString();
                chkPrintStudio.Text = alist[50].ToString();
                chkRclSiPrint.Text = alist[51].ToString();
                chkLogChkNoPrint.Text = alist[52].ToString();
                chkLogChkFile.Text = alist[53].ToString();
            }   
		}

		/// <summary>
		/// The log path box is read-only, so this dialog is the only way to change it. The current
		/// path seeds the dialog, and the text changes only on OK.
		/// </summary>
		private void btnLogRef_Click(object sender, System.EventArgs e)
		{
			//保存する場所
			SaveFileDialog SaveFileDialog1 = new SaveFileDialog();
			SaveFileDialog1.Filter = "Log File (*.txt)|*.txt";
			SaveFileDialog1.FilterIndex = 1;
			SaveFileDialog1.RestoreDirectory = true;
			SaveFileDialog1.FileName = txtLogPath.Text;

			if(SaveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				txtLogPath.Text = SaveFileDialog1.FileName;				
			}
		}

		private void frmAdmini_Load(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Hiding the group does not reset its controls; their values are still saved on OK.
		/// </summary>
		private void chkUseLog_CheckedChanged(object sender, System.EventArgs e)
		{
			gbPrintLog.Visible = chkUseLog.Checked;
		}

		/// <summary>
		/// Date-based checking is offered only with period-based log files, so turning periods off
		/// forces the print-count type. That assignment fires optChkType_1_CheckedChanged, which
		/// refreshes lblLogChk.
		/// </summary>
		private void chkUseLogKikan_CheckedChanged(object sender, System.EventArgs e)
		{
			gbLogKikan.Visible = chkUseLogKikan.Checked;
			optChkType_2.Visible = chkUseLogKikan.Checked;
			if(!chkUseLogKikan.Checked){
				optChkType_1.Checked = true;
			}
		}

		private void chkLogUseDetail_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Shows the duplicate-check details only while checking is on.
		/// </summary>
		private void chkLogChk_CheckedChanged(object sender, System.EventArgs e)
		{
			gbLogChk.Visible = chkLogChk.Checked;
		}

		/// <summary>
		/// Each period radio re-runs the label choice, so lblLogChk follows the period when the
		/// check type is date.
		/// </summary>
		private void optLogKikan_1_CheckedChanged(object sender, System.EventArgs e)
		{
			if(optLogKikan_1.Checked){
				optChkType_1_CheckedChanged(sender,e);
			}
		}

		private void optLogKikan_2_CheckedChanged(object sender, System.EventArgs e)
		{
			if(optLogKikan_2.Checked){
				optChkType_1_CheckedChanged(sender,e);
			}
		}

		private void optLogKikan_3_CheckedChanged(object sender, System.EventArgs e)
		{
			if(optLogKikan_3.Checked){
				optChkType_1_CheckedChanged(sender,e);
			}
		}

		/// <summary>
		/// The count type uses strMessage[9]. Otherwise the period picks the text: year gives [8],
		/// month [7], day [6]. For example, date checking with monthly files gives [7].
		/// CheckedChanged also fires when optChkType_1 is unchecked, which covers switching to
		/// optChkType_2, since that radio has no handler of its own.
		/// </summary>
		private void optChkType_1_CheckedChanged(object sender, System.EventArgs e)
		{
			if(optChkType_1.Checked){
				lblLogChk.Text = strMessage[9];
			}else if(optLogKikan_1.Checked){
				lblLogChk.Text = strMessage[8];
			}else if(optLogKikan_2.Checked){
				lblLogChk.Text = strMessage[7];
			}else{
				lblLogChk.Text = strMessage[6];
			}
		}

		/// <summary>
		/// Duplicate checking is tied to per-format log files; unchecking them also unchecks and
		/// hides chkLogChk, which hides gbLogChk through its handler.
		/// </summary>
		private void chkUseLogFormat_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!chkUseLogFormat.Checked){
				chkLogChk.Checked = false;
				chkLogChk.Visible = false;
			}else{
				chkLogChk.Visible = true;
			}
		}

		private void frmAdmini_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		
		}

		private void frmAdmini_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		
		}

		private void chkMod34_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void chkNumDummy_CheckedChanged(object sender, System.EventArgs e)
		{
			// Once unchecked, the box is hidden.
			if(!chkNumDummy.Checked){
				chkNumDummy.Visible = false;
			}
		}

		/// <summary>
		/// The dialog result is ignored and SelectedPath is inspected instead. SelectedPath is
		/// seeded with the current text, so cancelling leaves the path as it was.
		/// </summary>
		private void btnImageRef_Click(object sender, System.EventArgs e)
		{

			//フォルダ選択ウィンドウ生成
			FolderBrowserDialog BrowseFolder = new FolderBrowserDialog();
			//デフォルトのフォルダを指定
			BrowseFolder.SelectedPath = txtTextToImagePath.Text;
			//ダイアログ表示
			BrowseFolder.ShowDialog();

			// An empty path is never stored. A trailing backslash is dropped by keeping Length - 1
			// characters, so C:\ becomes C:.
			if(BrowseFolder.SelectedPath != ""){
				if(clsTools.Right(BrowseFolder.SelectedPath,1) == "\\"){
					txtTextToImagePath.Text = clsTools.Left(BrowseFolder.SelectedPath,BrowseFolder.SelectedPath.Length - 1);
				}else{
					txtTextToImagePath.Text = BrowseFolder.SelectedPath;
				}
			}
		}
		/// <summary>
		/// The dialog result is ignored. FileName is seeded with the current path, so the box
		/// changes only when FileName comes back non-empty; an empty result keeps the old value.
		/// </summary>
		private void btnDBFile_Click(object sender, System.EventArgs e)
		{

			//ファイルオープンダイアログ
			OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
			OpenFileDialog1.FileName = txtDBFilePath.Text;
			OpenFileDialog1.Filter = "CSV File (*.csv)|*.csv";
			//ダイアログ表示
			OpenFileDialog1.ShowDialog();

			if(OpenFileDialog1.FileName != ""){
				txtDBFilePath.Text = OpenFileDialog1.FileName;
			}
		}
	}
}
