/*
 * Edits one image part of a label in a modal dialog. The constructor copies the clsParts_Image
 * fields into the controls and converts the stored position and size into the chosen millimetre or
 * inch units; OK then runs ImageUpdate(true) to check the input and write it back. An image can
 * come from a file, from a TWAIN scanner through tsTwainSession, or, for memory-card printers,
 * from an image already stored on the printer. Each source puts a Bitmap into the hidden picImage,
 * and pictureBox1's Paint handler scales that bitmap into the preview. For memory-card printers,
 * ImageUpdate can also build a registration command, which OK sends or btnMakeCommand saves to a
 * file. Several steps pass data through fixed files under clsOption.sSavePath, so MakeMemImage
 * must run before ImageUpdate reads Rogo.bmp, and ImageUpdate must run before its command file is
 * sent or copied.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Text;
using Leadtools.Twain;

namespace New_Studio
{
	/// <summary>
	/// Summary description for frmImage.
	/// </summary>
	internal class frmImage : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds eight localized message texts, which SetScreenDisp fills from language-file
		/// entries 18 to 22 and 27, 28 and 30. If the language file returns no entries, every slot
		/// stays null.
		/// </summary>
		string[]	strMessage = new string[8];
		/// <summary>
		/// Supplies the printer type, printer name, DPI and the command objects that decide which
		/// controls are shown and how the image is registered.
		/// </summary>
		private clsPageSetting ClassMyPageSetting;

		// パーツ
		private clsParts_Image	         classMyImage;

		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Button cmdOk;
		private System.Windows.Forms.TextBox txtFilePath;
		private System.Windows.Forms.Button btnRef;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.CheckBox chkDefSize;
		private System.Windows.Forms.TextBox txtDPI;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.CheckBox chkPrtPrint;
		private System.Windows.Forms.CheckBox chkPrtLock;
		private System.Windows.Forms.ComboBox cmbRotate;
		private System.Windows.Forms.TextBox txtPartsName;
		private System.Windows.Forms.TextBox txtComment;
		private System.Windows.Forms.NumericUpDown nudHeight;
		private System.Windows.Forms.NumericUpDown nudWidth;
		private System.Windows.Forms.NumericUpDown nudStartY;
		private System.Windows.Forms.NumericUpDown nudStartX;
		private System.Windows.Forms.RadioButton optTransparent_2;
		private System.Windows.Forms.RadioButton optTransparent_1;
		private System.Windows.Forms.GroupBox grpPosition;
		private System.Windows.Forms.Label lblDPI_1;
		private System.Windows.Forms.Label lblPreview;
		private System.Windows.Forms.Label lblComment;
		private System.Windows.Forms.Label lblPartsName;
		private System.Windows.Forms.Label lblFilePath;
		private System.Windows.Forms.GroupBox grpDisplay;
		private System.Windows.Forms.Label lblDPI_2;
		private System.Windows.Forms.Label lblStart;
		private System.Windows.Forms.Label lbldSize_End;
		private System.Windows.Forms.Label cmbRotate_2;
		private System.Windows.Forms.Label cmbRotate_1;
		private System.Windows.Forms.Label lblUnit_02;
		private System.Windows.Forms.Label lblUnit_01;
        /// <summary>
        /// Hidden holder for a newly obtained image. When it is non-null, the preview and
        /// ImageUpdate use it instead of the part's stored PartsImage.
        /// </summary>
        private System.Windows.Forms.PictureBox picImage;
        private System.Windows.Forms.Button btnMakeCommand;
        private System.Windows.Forms.CheckBox chkUseMemImage;
        private System.Windows.Forms.CheckBox chkRegMemImage;
        private System.Windows.Forms.Button btnMemRef;
        private System.Windows.Forms.ProgressBar pbarMemImage;
        private System.Windows.Forms.TextBox txtImageName;
        private System.Windows.Forms.Label lblMemImage;
        private System.Windows.Forms.CheckBox chkLogSave;
        private System.Windows.Forms.Label lblKijun;
        private System.Windows.Forms.ComboBox cmbKaishiKijun;
        private Button btnScan;
        /// <summary>
        /// Created together with the form. Each scan or source-selection click starts this session
        /// and shuts it down again, so no session stays open between clicks.
        /// </summary>
        private TwainSession tsTwainSession = new TwainSession();
        private Button btnScanSelect;
        private GroupBox gbImage;
        private RadioButton optImage_02;
        private RadioButton optImage_01;
        private NumericUpDown nudMemNo;
        private Button button1;

		/// <summary>
		/// SetScreenDisp must run before cmbKaishiKijun.SelectedIndex is set below, because it
		/// replaces the combo items with the localized list. The stored index only makes sense
		/// against that list.
		/// </summary>
		public frmImage(clsParts_Image classImage	 , clsPageSetting ClassPageSetting)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            SetScreenDisp();
			classMyImage = classImage;
			ClassMyPageSetting = ClassPageSetting;
			// For RCL printers the spin buttons step by the same amounts that the Leave handlers
			// pass to clsTools.SetRclPoint, so arrow clicks land on values that snapping keeps.
			if (ClassMyPageSetting.PrinterType == enPrinterType.RCL)
			{
				nudStartX.Increment = new decimal(0.508);
				nudStartY.Increment = new decimal(0.254);
				nudWidth.Increment  = new decimal(0.127);
				nudHeight.Increment = new decimal(0.254);
			}
            // Setting either radio button here fires optImage_01_CheckedChanged, because neither
            // button starts out checked. That event shows the file controls or the scanner
            // controls.
            if (classMyImage.GetImageType == 0)
            {
                optImage_01.Checked = true;
            }
            else
            {
                optImage_02.Checked = true;
            }

			txtFilePath.Text = classImage.FilePath;

			// txtDPI is locked below for a part that is already of type Image. ImageUpdate sets
			// PartsType to Image on every update, so the DPI can only be edited the first time.
			txtDPI.Text = (classMyImage.ImageDpi).ToString();

			chkPrtPrint.Checked = classImage.NoPrint;
			chkPrtLock.Checked = classImage.Protect;
			if (classMyImage.Transparent == true)
			{
				optTransparent_1.Checked = true;
			}
			else
			{
				optTransparent_2.Checked = true;
			}
			cmbRotate.Text = (classMyImage.Rotation).ToString();
			
			if (classMyImage.PartsType == enPartsType.Image)
			{
				txtDPI.Enabled = false;
			}
			txtPartsName.Text = classMyImage.PartsName;
			txtComment.Text = classMyImage.PartsComment;

			cmbKaishiKijun.SelectedIndex = classMyImage.PointKijun;

			// 印字位置
			PointF pPoint;
			SizeF pSize;
			// A reference index of 0 shows PartsPoint; any other index shows KijunPoint. Both are
			// converted from the part's internal units into the selected display unit.
			if (clsOption.UnitCode == enUnitCode.Mili)
			{
				if (classMyImage.PointKijun == 0)
				{
					pPoint = clsTools.PMComv_Scr(classMyImage.PartsPoint);
				}
				else
				{
					pPoint = clsTools.PMComv_Scr(classMyImage.KijunPoint);
				}
				pSize = clsTools.PMComv_ScrSize(classMyImage.PartsSize);
				lblUnit_01.Text = "mm";
				lblUnit_02.Text = "mm";
			}
			else
			{
				if (classMyImage.PointKijun == 0)
				{
					pPoint = clsTools.PIComv_Scr(classMyImage.PartsPoint);
				}
				else
				{
					pPoint = clsTools.PIComv_Scr(classMyImage.KijunPoint);
				}
				pSize = clsTools.PIComv_ScrSize(classMyImage.PartsSize);
				lblUnit_01.Text = "inch";
				lblUnit_02.Text = "inch";
			}

			float fx, fy;
			// Snaps an existing RCL image position down to whole steps before display. For
			// example, X = 10.3 gives 10.3 % 0.508 = 0.14, so 10.16 is shown. Y is snapped the
			// same way in steps of 0.254.
			if ((ClassMyPageSetting.PrinterType == enPrinterType.RCL) && classMyImage.PartsType == enPartsType.Image)
			{
				fx = pPoint.X % 0.508F;
				pPoint.X = pPoint.X - fx;
				fy = pPoint.Y % 0.254F;
				pPoint.Y = pPoint.Y - fy;
			}
			// Each value must fit the control range, which is -999 to 999 for the start point and
			// 0 to 999 for the size. Otherwise assigning Value throws an exception.
			nudStartX.Value   = (decimal)pPoint.X;
			nudStartY.Value   = (decimal)pPoint.Y;
			nudWidth.Value    = (decimal)pSize.Width;
			nudHeight.Value   = (decimal)pSize.Height;

            // The memory-card controls are offered for RCL printers, and for the Com_Ishida type
            // only when the printer name contains "SI". All other printers get the transparency
            // group instead.
            if (ClassMyPageSetting.PrinterType == enPrinterType.RCL || (ClassMyPageSetting.PrinterType == enPrinterType.Com_Ishida && ClassMyPageSetting.PrinterName.IndexOf("SI") > -1))
			{
                // メモリカード関係
                chkUseMemImage.Visible = true;
                // Checking the box fires chkUseMemImage_CheckedChanged, which shows the name,
                // register and command controls. If the stored flag is false, nothing fires and
                // those controls stay hidden.
                chkUseMemImage.Checked = classMyImage.UseMemImage;
                if (ClassMyPageSetting.PrinterType == enPrinterType.RCL)
                {
                    txtImageName.Text = classMyImage.MemImageName;
                }
                else
                {
                    // For non-RCL printers the memory image is identified by a number. A stored
                    // name that parses to 0 is replaced by the number from
                    // clsPartsListFunc.GetMemNo. The value must lie in nudMemNo's range of 1 to
                    // 999.
                    if (clsTools.Parse_int(classMyImage.MemImageName) == 0)
                    {
                        nudMemNo.Value = clsPartsListFunc.GetMemNo();
                    }
                    else
                    {
                        nudMemNo.Value = clsTools.Parse_int(classMyImage.MemImageName);
                    }
                }
            }
			else
			{
				chkRegMemImage.Checked = false;
                chkUseMemImage.Checked = false;
				// grpDisplay starts hidden in the designer, so only printers without memory-card
				// support get the transparency choice.
				grpDisplay.Visible = true;
			}

            // 発行履歴保存
            if (clsOption.bUsePrintLog == true)
            {
                // The history-save option is shown only when print logging is enabled. Otherwise
                // it is forced off, so ImageUpdate stores false.
                chkLogSave.Visible = true;
                chkLogSave.Checked = classMyImage.UseLogSave;
            }
            else
            {
                chkLogSave.Visible = false;
                chkLogSave.Checked = false;
            }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOk = new System.Windows.Forms.Button();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.btnRef = new System.Windows.Forms.Button();
            this.grpPosition = new System.Windows.Forms.GroupBox();
            this.cmbKaishiKijun = new System.Windows.Forms.ComboBox();
            this.lblKijun = new System.Windows.Forms.Label();
            this.nudHeight = new System.Windows.Forms.NumericUpDown();
            this.nudWidth = new System.Windows.Forms.NumericUpDown();
            this.nudStartY = new System.Windows.Forms.NumericUpDown();
            this.nudStartX = new System.Windows.Forms.NumericUpDown();
            this.cmbRotate = new System.Windows.Forms.ComboBox();
            this.cmbRotate_2 = new System.Windows.Forms.Label();
            this.cmbRotate_1 = new System.Windows.Forms.Label();
            this.lblUnit_02 = new System.Windows.Forms.Label();
            this.lbldSize_End = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblUnit_01 = new System.Windows.Forms.Label();
            this.lblStart = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDPI = new System.Windows.Forms.TextBox();
            this.lblDPI_1 = new System.Windows.Forms.Label();
            this.chkDefSize = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblPreview = new System.Windows.Forms.Label();
            this.lblComment = new System.Windows.Forms.Label();
            this.lblPartsName = new System.Windows.Forms.Label();
            this.chkPrtPrint = new System.Windows.Forms.CheckBox();
            this.chkPrtLock = new System.Windows.Forms.CheckBox();
            this.lblFilePath = new System.Windows.Forms.Label();
            this.txtPartsName = new System.Windows.Forms.TextBox();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.grpDisplay = new System.Windows.Forms.GroupBox();
            this.optTransparent_2 = new System.Windows.Forms.RadioButton();
            this.optTransparent_1 = new System.Windows.Forms.RadioButton();
            this.lblDPI_2 = new System.Windows.Forms.Label();
            this.picImage = new System.Windows.Forms.PictureBox();
            this.btnMakeCommand = new System.Windows.Forms.Button();
            this.pbarMemImage = new System.Windows.Forms.ProgressBar();
            this.chkUseMemImage = new System.Windows.Forms.CheckBox();
            this.chkRegMemImage = new System.Windows.Forms.CheckBox();
            this.btnMemRef = new System.Windows.Forms.Button();
            this.txtImageName = new System.Windows.Forms.TextBox();
            this.lblMemImage = new System.Windows.Forms.Label();
            this.chkLogSave = new System.Windows.Forms.CheckBox();
            this.btnScan = new System.Windows.Forms.Button();
            this.btnScanSelect = new System.Windows.Forms.Button();
            this.gbImage = new System.Windows.Forms.GroupBox();
            this.optImage_02 = new System.Windows.Forms.RadioButton();
            this.optImage_01 = new System.Windows.Forms.RadioButton();
            this.nudMemNo = new System.Windows.Forms.NumericUpDown();
            this.button1 = new System.Windows.Forms.Button();
            this.grpPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grpDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).BeginInit();
            this.gbImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMemNo)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(478, 465);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(88, 29);
            this.cmdCancel.TabIndex = 17;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.Location = new System.Drawing.Point(380, 465);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(88, 29);
            this.cmdOk.TabIndex = 16;
            this.cmdOk.Text = "OK";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(112, 67);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(368, 19);
            this.txtFilePath.TabIndex = 18;
            // 
            // btnRef
            // 
            this.btnRef.Location = new System.Drawing.Point(486, 62);
            this.btnRef.Name = "btnRef";
            this.btnRef.Size = new System.Drawing.Size(76, 28);
            this.btnRef.TabIndex = 19;
            this.btnRef.Text = "参照";
            this.btnRef.Click += new System.EventHandler(this.btnRef_Click);
            // 
            // grpPosition
            // 
            this.grpPosition.Controls.Add(this.cmbKaishiKijun);
            this.grpPosition.Controls.Add(this.lblKijun);
            this.grpPosition.Controls.Add(this.nudHeight);
            this.grpPosition.Controls.Add(this.nudWidth);
            this.grpPosition.Controls.Add(this.nudStartY);
            this.grpPosition.Controls.Add(this.nudStartX);
            this.grpPosition.Controls.Add(this.cmbRotate);
            this.grpPosition.Controls.Add(this.cmbRotate_2);
            this.grpPosition.Controls.Add(this.cmbRotate_1);
            this.grpPosition.Controls.Add(this.lblUnit_02);
            this.grpPosition.Controls.Add(this.lbldSize_End);
            this.grpPosition.Controls.Add(this.label9);
            this.grpPosition.Controls.Add(this.lblUnit_01);
            this.grpPosition.Controls.Add(this.lblStart);
            this.grpPosition.Controls.Add(this.label5);
            this.grpPosition.Location = new System.Drawing.Point(20, 150);
            this.grpPosition.Name = "grpPosition";
            this.grpPosition.Size = new System.Drawing.Size(298, 128);
            this.grpPosition.TabIndex = 22;
            this.grpPosition.TabStop = false;
            this.grpPosition.Text = "印字位置";
            // 
            // cmbKaishiKijun
            // 
            this.cmbKaishiKijun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKaishiKijun.Items.AddRange(new object[] {
            "左上",
            "左下",
            "右上",
            "右下",
            "中央"});
            this.cmbKaishiKijun.Location = new System.Drawing.Point(218, 12);
            this.cmbKaishiKijun.Name = "cmbKaishiKijun";
            this.cmbKaishiKijun.Size = new System.Drawing.Size(75, 20);
            this.cmbKaishiKijun.TabIndex = 54;
            // 
            // lblKijun
            // 
            this.lblKijun.AutoSize = true;
            this.lblKijun.Location = new System.Drawing.Point(154, 15);
            this.lblKijun.Name = "lblKijun";
            this.lblKijun.Size = new System.Drawing.Size(41, 12);
            this.lblKijun.TabIndex = 55;
            this.lblKijun.Text = "基準点";
            // 
            // nudHeight
            // 
            this.nudHeight.DecimalPlaces = 3;
            this.nudHeight.Location = new System.Drawing.Point(120, 75);
            this.nudHeight.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudHeight.Name = "nudHeight";
            this.nudHeight.Size = new System.Drawing.Size(64, 19);
            this.nudHeight.TabIndex = 50;
            this.nudHeight.Leave += new System.EventHandler(this.nudHeight_Leave);
            this.nudHeight.DragLeave += new System.EventHandler(this.nudHeight_DragLeave);
            // 
            // nudWidth
            // 
            this.nudWidth.DecimalPlaces = 3;
            this.nudWidth.Location = new System.Drawing.Point(30, 75);
            this.nudWidth.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudWidth.Name = "nudWidth";
            this.nudWidth.Size = new System.Drawing.Size(64, 19);
            this.nudWidth.TabIndex = 49;
            this.nudWidth.Leave += new System.EventHandler(this.nudWidth_Leave);
            this.nudWidth.DragLeave += new System.EventHandler(this.nudWidth_DragLeave);
            // 
            // nudStartY
            // 
            this.nudStartY.DecimalPlaces = 3;
            this.nudStartY.Location = new System.Drawing.Point(120, 35);
            this.nudStartY.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudStartY.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.nudStartY.Name = "nudStartY";
            this.nudStartY.Size = new System.Drawing.Size(64, 19);
            this.nudStartY.TabIndex = 48;
            this.nudStartY.Leave += new System.EventHandler(this.nudStartY_Leave);
            // 
            // nudStartX
            // 
            this.nudStartX.DecimalPlaces = 3;
            this.nudStartX.Location = new System.Drawing.Point(30, 35);
            this.nudStartX.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudStartX.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.nudStartX.Name = "nudStartX";
            this.nudStartX.Size = new System.Drawing.Size(64, 19);
            this.nudStartX.TabIndex = 47;
            this.nudStartX.Leave += new System.EventHandler(this.nudStartX_Leave);
            // 
            // cmbRotate
            // 
            this.cmbRotate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRotate.Items.AddRange(new object[] {
            "0",
            "90",
            "180",
            "270"});
            this.cmbRotate.Location = new System.Drawing.Point(102, 101);
            this.cmbRotate.Name = "cmbRotate";
            this.cmbRotate.Size = new System.Drawing.Size(48, 20);
            this.cmbRotate.TabIndex = 11;
            // 
            // cmbRotate_2
            // 
            this.cmbRotate_2.Location = new System.Drawing.Point(156, 105);
            this.cmbRotate_2.Name = "cmbRotate_2";
            this.cmbRotate_2.Size = new System.Drawing.Size(24, 16);
            this.cmbRotate_2.TabIndex = 11;
            this.cmbRotate_2.Text = "度";
            // 
            // cmbRotate_1
            // 
            this.cmbRotate_1.AutoSize = true;
            this.cmbRotate_1.Location = new System.Drawing.Point(16, 105);
            this.cmbRotate_1.Name = "cmbRotate_1";
            this.cmbRotate_1.Size = new System.Drawing.Size(53, 12);
            this.cmbRotate_1.TabIndex = 10;
            this.cmbRotate_1.Text = "回転角度";
            // 
            // lblUnit_02
            // 
            this.lblUnit_02.AutoSize = true;
            this.lblUnit_02.Location = new System.Drawing.Point(184, 80);
            this.lblUnit_02.Name = "lblUnit_02";
            this.lblUnit_02.Size = new System.Drawing.Size(23, 12);
            this.lblUnit_02.TabIndex = 9;
            this.lblUnit_02.Text = "mm";
            // 
            // lbldSize_End
            // 
            this.lbldSize_End.Location = new System.Drawing.Point(16, 56);
            this.lbldSize_End.Name = "lbldSize_End";
            this.lbldSize_End.Size = new System.Drawing.Size(168, 16);
            this.lbldSize_End.TabIndex = 5;
            this.lbldSize_End.Text = "枠の大きさ( 幅 x 高さ )";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(100, 80);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(24, 16);
            this.label9.TabIndex = 8;
            this.label9.Text = "x";
            // 
            // lblUnit_01
            // 
            this.lblUnit_01.AutoSize = true;
            this.lblUnit_01.Location = new System.Drawing.Point(184, 40);
            this.lblUnit_01.Name = "lblUnit_01";
            this.lblUnit_01.Size = new System.Drawing.Size(23, 12);
            this.lblUnit_01.TabIndex = 4;
            this.lblUnit_01.Text = "mm";
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(16, 16);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(121, 12);
            this.lblStart.TabIndex = 0;
            this.lblStart.Text = "印字開始座標 ( X , Y )";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(100, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 16);
            this.label5.TabIndex = 3;
            this.label5.Text = "x";
            // 
            // txtDPI
            // 
            this.txtDPI.Location = new System.Drawing.Point(464, 403);
            this.txtDPI.Name = "txtDPI";
            this.txtDPI.Size = new System.Drawing.Size(48, 19);
            this.txtDPI.TabIndex = 23;
            // 
            // lblDPI_1
            // 
            this.lblDPI_1.Location = new System.Drawing.Point(364, 406);
            this.lblDPI_1.Name = "lblDPI_1";
            this.lblDPI_1.Size = new System.Drawing.Size(104, 12);
            this.lblDPI_1.TabIndex = 24;
            this.lblDPI_1.Text = "読み取りDPI";
            // 
            // chkDefSize
            // 
            this.chkDefSize.Location = new System.Drawing.Point(366, 376);
            this.chkDefSize.Name = "chkDefSize";
            this.chkDefSize.Size = new System.Drawing.Size(136, 20);
            this.chkDefSize.TabIndex = 25;
            this.chkDefSize.Text = "初期サイズに戻す";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(362, 122);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(200, 212);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // lblPreview
            // 
            this.lblPreview.AutoSize = true;
            this.lblPreview.Location = new System.Drawing.Point(360, 107);
            this.lblPreview.Name = "lblPreview";
            this.lblPreview.Size = new System.Drawing.Size(49, 12);
            this.lblPreview.TabIndex = 27;
            this.lblPreview.Text = "プレビュー";
            // 
            // lblComment
            // 
            this.lblComment.Location = new System.Drawing.Point(22, 371);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(136, 16);
            this.lblComment.TabIndex = 29;
            this.lblComment.Text = "コメント";
            // 
            // lblPartsName
            // 
            this.lblPartsName.Location = new System.Drawing.Point(22, 333);
            this.lblPartsName.Name = "lblPartsName";
            this.lblPartsName.Size = new System.Drawing.Size(160, 16);
            this.lblPartsName.TabIndex = 28;
            this.lblPartsName.Text = "パーツ名";
            // 
            // chkPrtPrint
            // 
            this.chkPrtPrint.Location = new System.Drawing.Point(24, 300);
            this.chkPrtPrint.Name = "chkPrtPrint";
            this.chkPrtPrint.Size = new System.Drawing.Size(136, 16);
            this.chkPrtPrint.TabIndex = 31;
            this.chkPrtPrint.Text = "このパーツを印字しない";
            // 
            // chkPrtLock
            // 
            this.chkPrtLock.Location = new System.Drawing.Point(24, 284);
            this.chkPrtLock.Name = "chkPrtLock";
            this.chkPrtLock.Size = new System.Drawing.Size(128, 16);
            this.chkPrtLock.TabIndex = 30;
            this.chkPrtLock.Text = "このパーツをロックする";
            // 
            // lblFilePath
            // 
            this.lblFilePath.Location = new System.Drawing.Point(18, 70);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Size = new System.Drawing.Size(88, 16);
            this.lblFilePath.TabIndex = 32;
            this.lblFilePath.Text = "イメージファイル";
            // 
            // txtPartsName
            // 
            this.txtPartsName.Location = new System.Drawing.Point(26, 347);
            this.txtPartsName.Name = "txtPartsName";
            this.txtPartsName.Size = new System.Drawing.Size(192, 19);
            this.txtPartsName.TabIndex = 33;
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(26, 385);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(192, 19);
            this.txtComment.TabIndex = 34;
            // 
            // grpDisplay
            // 
            this.grpDisplay.Controls.Add(this.optTransparent_2);
            this.grpDisplay.Controls.Add(this.optTransparent_1);
            this.grpDisplay.Location = new System.Drawing.Point(20, 106);
            this.grpDisplay.Name = "grpDisplay";
            this.grpDisplay.Size = new System.Drawing.Size(298, 38);
            this.grpDisplay.TabIndex = 35;
            this.grpDisplay.TabStop = false;
            this.grpDisplay.Text = "表示モード";
            this.grpDisplay.Visible = false;
            // 
            // optTransparent_2
            // 
            this.optTransparent_2.AutoSize = true;
            this.optTransparent_2.Location = new System.Drawing.Point(158, 16);
            this.optTransparent_2.Name = "optTransparent_2";
            this.optTransparent_2.Size = new System.Drawing.Size(85, 16);
            this.optTransparent_2.TabIndex = 1;
            this.optTransparent_2.Text = "透明にしない";
            // 
            // optTransparent_1
            // 
            this.optTransparent_1.AutoSize = true;
            this.optTransparent_1.Location = new System.Drawing.Point(16, 16);
            this.optTransparent_1.Name = "optTransparent_1";
            this.optTransparent_1.Size = new System.Drawing.Size(96, 16);
            this.optTransparent_1.TabIndex = 0;
            this.optTransparent_1.Text = "白を透明にする";
            // 
            // lblDPI_2
            // 
            this.lblDPI_2.Location = new System.Drawing.Point(514, 407);
            this.lblDPI_2.Name = "lblDPI_2";
            this.lblDPI_2.Size = new System.Drawing.Size(35, 12);
            this.lblDPI_2.TabIndex = 36;
            this.lblDPI_2.Text = "dpi";
            // 
            // picImage
            // 
            this.picImage.BackColor = System.Drawing.Color.White;
            this.picImage.Location = new System.Drawing.Point(324, 251);
            this.picImage.Name = "picImage";
            this.picImage.Size = new System.Drawing.Size(24, 24);
            this.picImage.TabIndex = 37;
            this.picImage.TabStop = false;
            this.picImage.Visible = false;
            // 
            // btnMakeCommand
            // 
            this.btnMakeCommand.Location = new System.Drawing.Point(380, 427);
            this.btnMakeCommand.Name = "btnMakeCommand";
            this.btnMakeCommand.Size = new System.Drawing.Size(186, 28);
            this.btnMakeCommand.TabIndex = 39;
            this.btnMakeCommand.Text = "コマンドをファイルに保存";
            this.btnMakeCommand.Visible = false;
            this.btnMakeCommand.Click += new System.EventHandler(this.btnMakeCommand_Click);
            // 
            // pbarMemImage
            // 
            this.pbarMemImage.Location = new System.Drawing.Point(24, 474);
            this.pbarMemImage.Name = "pbarMemImage";
            this.pbarMemImage.Size = new System.Drawing.Size(194, 17);
            this.pbarMemImage.TabIndex = 40;
            this.pbarMemImage.Visible = false;
            // 
            // chkUseMemImage
            // 
            this.chkUseMemImage.AutoSize = true;
            this.chkUseMemImage.Location = new System.Drawing.Point(24, 412);
            this.chkUseMemImage.Name = "chkUseMemImage";
            this.chkUseMemImage.Size = new System.Drawing.Size(245, 16);
            this.chkUseMemImage.TabIndex = 41;
            this.chkUseMemImage.Text = "メモリカードに登録されているイメージを使用する";
            this.chkUseMemImage.UseVisualStyleBackColor = true;
            this.chkUseMemImage.Visible = false;
            this.chkUseMemImage.CheckedChanged += new System.EventHandler(this.chkUseMemImage_CheckedChanged);
            // 
            // chkRegMemImage
            // 
            this.chkRegMemImage.AutoSize = true;
            this.chkRegMemImage.Location = new System.Drawing.Point(24, 452);
            this.chkRegMemImage.Name = "chkRegMemImage";
            this.chkRegMemImage.Size = new System.Drawing.Size(174, 16);
            this.chkRegMemImage.TabIndex = 42;
            this.chkRegMemImage.Text = "メモリカードにイメージを登録する";
            this.chkRegMemImage.UseVisualStyleBackColor = true;
            this.chkRegMemImage.Visible = false;
            // 
            // btnMemRef
            // 
            this.btnMemRef.Location = new System.Drawing.Point(214, 431);
            this.btnMemRef.Name = "btnMemRef";
            this.btnMemRef.Size = new System.Drawing.Size(55, 22);
            this.btnMemRef.TabIndex = 43;
            this.btnMemRef.Text = "参照";
            this.btnMemRef.Visible = false;
            this.btnMemRef.Click += new System.EventHandler(this.btnMemRef_Click);
            // 
            // txtImageName
            // 
            this.txtImageName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtImageName.Location = new System.Drawing.Point(122, 433);
            this.txtImageName.MaxLength = 8;
            this.txtImageName.Name = "txtImageName";
            this.txtImageName.Size = new System.Drawing.Size(94, 19);
            this.txtImageName.TabIndex = 44;
            this.txtImageName.Visible = false;
            // 
            // lblMemImage
            // 
            this.lblMemImage.AutoSize = true;
            this.lblMemImage.Location = new System.Drawing.Point(38, 435);
            this.lblMemImage.Name = "lblMemImage";
            this.lblMemImage.Size = new System.Drawing.Size(54, 12);
            this.lblMemImage.TabIndex = 45;
            this.lblMemImage.Text = "イメージ名";
            this.lblMemImage.Visible = false;
            // 
            // chkLogSave
            // 
            this.chkLogSave.AutoSize = true;
            this.chkLogSave.Location = new System.Drawing.Point(24, 315);
            this.chkLogSave.Name = "chkLogSave";
            this.chkLogSave.Size = new System.Drawing.Size(124, 16);
            this.chkLogSave.TabIndex = 54;
            this.chkLogSave.Text = "発行履歴に保存する";
            // 
            // btnScan
            // 
            this.btnScan.Location = new System.Drawing.Point(178, 62);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(140, 29);
            this.btnScan.TabIndex = 55;
            this.btnScan.Text = "取り込み";
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // btnScanSelect
            // 
            this.btnScanSelect.Location = new System.Drawing.Point(20, 62);
            this.btnScanSelect.Name = "btnScanSelect";
            this.btnScanSelect.Size = new System.Drawing.Size(148, 29);
            this.btnScanSelect.TabIndex = 57;
            this.btnScanSelect.Text = "Twain機器選択";
            this.btnScanSelect.Click += new System.EventHandler(this.btnScanSelect_Click);
            // 
            // gbImage
            // 
            this.gbImage.Controls.Add(this.optImage_02);
            this.gbImage.Controls.Add(this.optImage_01);
            this.gbImage.Location = new System.Drawing.Point(20, 12);
            this.gbImage.Name = "gbImage";
            this.gbImage.Size = new System.Drawing.Size(546, 42);
            this.gbImage.TabIndex = 58;
            this.gbImage.TabStop = false;
            this.gbImage.Text = "イメージ取得方法";
            // 
            // optImage_02
            // 
            this.optImage_02.AutoSize = true;
            this.optImage_02.Location = new System.Drawing.Point(186, 16);
            this.optImage_02.Name = "optImage_02";
            this.optImage_02.Size = new System.Drawing.Size(176, 16);
            this.optImage_02.TabIndex = 1;
            this.optImage_02.Text = "Twain機器(スキャナ等)から取得";
            this.optImage_02.CheckedChanged += new System.EventHandler(this.optImage_01_CheckedChanged);
            // 
            // optImage_01
            // 
            this.optImage_01.AutoSize = true;
            this.optImage_01.Location = new System.Drawing.Point(16, 16);
            this.optImage_01.Name = "optImage_01";
            this.optImage_01.Size = new System.Drawing.Size(99, 16);
            this.optImage_01.TabIndex = 0;
            this.optImage_01.Text = "ファイルから取得";
            this.optImage_01.CheckedChanged += new System.EventHandler(this.optImage_01_CheckedChanged);
            // 
            // nudMemNo
            // 
            this.nudMemNo.Location = new System.Drawing.Point(122, 433);
            this.nudMemNo.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudMemNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMemNo.Name = "nudMemNo";
            this.nudMemNo.Size = new System.Drawing.Size(64, 19);
            this.nudMemNo.TabIndex = 59;
            this.nudMemNo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMemNo.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(274, 331);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(73, 45);
            this.button1.TabIndex = 60;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_2);
            // 
            // frmImage
            // 
            this.AcceptButton = this.cmdOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(581, 504);
            this.ControlBox = false;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.nudMemNo);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.gbImage);
            this.Controls.Add(this.btnScan);
            this.Controls.Add(this.chkLogSave);
            this.Controls.Add(this.txtImageName);
            this.Controls.Add(this.lblMemImage);
            this.Controls.Add(this.btnMemRef);
            this.Controls.Add(this.chkRegMemImage);
            this.Controls.Add(this.chkUseMemImage);
            this.Controls.Add(this.pbarMemImage);
            this.Controls.Add(this.btnMakeCommand);
            this.Controls.Add(this.picImage);
            this.Controls.Add(this.lblDPI_2);
            this.Controls.Add(this.grpDisplay);
            this.Controls.Add(this.txtPartsName);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.txtDPI);
            this.Controls.Add(this.lblFilePath);
            this.Controls.Add(this.chkPrtPrint);
            this.Controls.Add(this.chkPrtLock);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.lblPartsName);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.chkDefSize);
            this.Controls.Add(this.lblDPI_1);
            this.Controls.Add(this.grpPosition);
            this.Controls.Add(this.btnRef);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.btnScanSelect);
            this.Controls.Add(this.lblPreview);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PartsSetting";
            this.Load += new System.EventHandler(this.frmImage_Load);
            this.grpPosition.ResumeLayout(false);
            this.grpPosition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grpDisplay.ResumeLayout(false);
            this.grpDisplay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).EndInit();
            this.gbImage.ResumeLayout(false);
            this.gbImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMemNo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Lets the user pick an image file. The picked bitmap goes into picImage for the preview
		/// and for ImageUpdate, and the path goes into txtFilePath.
		/// </summary>
		private void btnRef_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			string strTmp = "" ;
			strTmp = "Image file(*.bmp;*.jpg;*.wmf;*.emf;*.png;*.tif;*.gif)" ; 
			strTmp = strTmp +  "|*.bmp; *.jpg; *.wmf;* .emf; *.png; *.tif; *.gif" ; 
			strTmp = strTmp +  "|Bitmap(*.bmp)|*.bmp" ; 
			strTmp = strTmp +  "|JPEG(*.jpg)|*.jpg" ; 
			strTmp = strTmp +  "|Metafile(*.wmf)|*.wmf" ; 
			strTmp = strTmp +  "|Enhanced Metafile(*.emf)|*.emf" ; 
			strTmp = strTmp +  "|PNG(*.png)|*.png";
			strTmp = strTmp +  "|Tiff(*.tif)|*.tif";
			strTmp = strTmp +  "|GIF(*.gif)|*.gif";

			openFileDialog1.Filter = strTmp;
			openFileDialog1.FilterIndex = 1;
			openFileDialog1.RestoreDirectory = true;

			if(openFileDialog1.ShowDialog()== DialogResult.OK)
			{
				try
				{
                    using (FileStream fs = new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        Bitmap image;
                        // A Bitmap built from a stream needs that stream to stay open, so the
                        // image is copied into a new Bitmap before the using blocks close the
                        // file. This also leaves the file unlocked.
                        using (Bitmap src = new Bitmap(fs))
                        {
                            image = new Bitmap(src);
                        }
                        txtFilePath.Text = openFileDialog1.FileName;
                        picImage.Image = image;
                        // Refresh makes pictureBox1_Paint run, and that handler draws
                        // picImage.Image.
                        pictureBox1.Refresh();
                    }
				}
				catch 
				{
					// A file that cannot be decoded clears the path, so ImageUpdate later treats
					// the part as having no file.
					MessageBox.Show(strMessage[2],"Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Error);
					txtFilePath.Text = "";
					pictureBox1.Image = null;
					txtFilePath.Focus();
				}
			}
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			Close();
        }

        /// <summary>
        /// OK first validates and applies the dialog through ImageUpdate(true). The dialog stays
        /// open whenever that call returns -1, so the user can correct the field it focused.
        /// </summary>
        private void cmdOk_Click(object sender, System.EventArgs e)
        {
            int iret = 0;

            iret = ImageUpdate(true);
            if (iret == 0)
            {
                // Registering sends the command that ImageUpdate has just built. For RCL printers
                // that command is in Printer_Com_Rcl.CommandText; for the other type it is the
                // command file under sSavePath.
                if (chkRegMemImage.Checked == true)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    pbarMemImage.Visible = true;
                    this.Enabled = false;

                    if (ClassMyPageSetting.PrinterType == enPrinterType.RCL)
                    {
                        ClassMyPageSetting.SendCommand.SendText_Bar(ClassMyPageSetting.Printer_Com_Rcl.CommandText, pbarMemImage);
                        // Waits half a millisecond for each command character. For example, a
                        // 4000-character command pauses for 2000 ms before the dialog closes.
                        System.Threading.Thread.Sleep(ClassMyPageSetting.Printer_Com_Rcl.CommandText.Length / 2);
                    }
                    else if (ClassMyPageSetting.PrinterType == enPrinterType.Com_Ishida)
                    {
                        string filePath = clsOption.sSavePath + "Ishida.txt";
                        iret = ClassMyPageSetting.SendCommand.SendTextFile(filePath);
                        // This path has no per-chunk progress, so the bar is simply set to full
                        // after the file is sent.
                        pbarMemImage.Value = pbarMemImage.Maximum;
                    }
                    Cursor.Current = Cursors.Default;
                }
                Close();
            }
        }

		private void frmImage_Load(object sender, System.EventArgs e)
		{
		}

		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Draws the current image scaled to fit and centered. picImage wins over the part's stored
		/// PartsImage, and nothing is drawn when neither exists.
		/// </summary>
		private void pictureBox1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			PointF pPoint = new PointF(0,0);
			SizeF  pSize = new SizeF(0,0);

            try
            {
                Bitmap image;
                if (picImage.Image != null)
                {
                    image = (Bitmap)picImage.Image;
                }
                else if (classMyImage.PartsImage != null)
                {
                    image = classMyImage.PartsImage;
                }
                else
                {
                    return;
                }
                Graphics g = e.Graphics;
                // Only the longer side is compared with the box. For example, a 400x100 image in
                // the 200x212 box gives width 200 and height 100 / (400/200) = 50, drawn at (0,
                // 81). Square images take the height branch. Images that already fit are drawn at
                // their own size.
                if (image.Width > image.Height)
                {
                    if (pictureBox1.Width < image.Width)
                    {
                        pSize.Width = pictureBox1.Width;
                        pSize.Height = image.Height / ((float)image.Width / (float)pictureBox1.Width);
                    }
                    else
                    {
                        pSize = image.Size;
                    }
                }
                else
                {
                    if (pictureBox1.Height < image.Height)
                    {
                        pSize.Height = pictureBox1.Height;
                        pSize.Width = image.Width / ((float)image.Height / (float)pictureBox1.Height);
                    }
                    else
                    {
                        pSize = image.Size;
                    }
                }
                pPoint.X = (pictureBox1.Width - pSize.Width) / 2;
                pPoint.Y = (pictureBox1.Height - pSize.Height) / 2;
                g.DrawImage(image, new RectangleF(pPoint, pSize));
            }
            catch (Exception ex)
            {
                // A drawing failure shows the full exception text and clears the file path, so the
                // next ImageUpdate does not rely on that file.
                MessageBox.Show(ex.ToString(), "Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtFilePath.Text = "";
                txtFilePath.Focus();
            }
		}

		/// <summary>
		/// Loads the "Image" section of the language file for clsOption.LangCode and applies it by
		/// position. If any entries come back, indexes 0 through 37 must all exist; an empty list
		/// leaves the designer texts in place.
		/// </summary>
		private void SetScreenDisp()
		{
			ArrayList arrMessage = new ArrayList();
			arrMessage = clsFile.LoadLangFile(clsOption.LangCode, "Image");
			if(arrMessage.Count > 0)
			{
				lblFilePath.Text = arrMessage[0].ToString() ; 
				btnRef.Text = arrMessage[1].ToString() ; 
                // The file browse button and the memory browse button share one caption.
                btnMemRef.Text = arrMessage[1].ToString();
				grpDisplay.Text = arrMessage[2].ToString() ; 
				optTransparent_1.Text = arrMessage[3].ToString() ; 
				optTransparent_2.Text = arrMessage[4].ToString() ; 
				grpPosition.Text = arrMessage[5].ToString() ; 
				lblStart.Text = arrMessage[6].ToString() ; 
				lbldSize_End.Text = arrMessage[7].ToString() ; 
				cmbRotate_1.Text = arrMessage[8].ToString() ; 
				cmbRotate_2.Text = arrMessage[9].ToString() ; 
				chkPrtLock.Text = arrMessage[10].ToString() ; 
				chkPrtPrint.Text = arrMessage[11].ToString() ; 
				lblPartsName.Text = arrMessage[12].ToString() ; 
				lblComment.Text = arrMessage[13].ToString() ; 
				lblPreview.Text = arrMessage[14].ToString() ; 
				chkDefSize.Text = arrMessage[15].ToString() ; 
				lblDPI_1.Text = arrMessage[16].ToString() ; 
				lblDPI_2.Text = arrMessage[17].ToString() ; 

				strMessage[0] = arrMessage[18].ToString();	// パーツ名が使用済み
				strMessage[1] = arrMessage[19].ToString();	// イメージが設定されていません。
				strMessage[2] = arrMessage[20].ToString();	// そのファイルはイメージファイルではありません。
				strMessage[3] = arrMessage[21].ToString();	// そのファイルは存在しません。
				strMessage[4] = arrMessage[22].ToString();	// このファイルはイメージファイルではありません。
                chkUseMemImage.Text = arrMessage[23].ToString(); //メモリカードに登録されているイメージを使用する
                lblMemImage.Text = arrMessage[24].ToString();    //イメージ名
                chkRegMemImage.Text = arrMessage[25].ToString(); //メモリカードにイメージを登録する
                btnMakeCommand.Text = arrMessage[26].ToString(); //コマンドをファイルに保存
                strMessage[5] = arrMessage[27].ToString();	// イメージ名を入力して下さい。
                strMessage[6] = arrMessage[28].ToString();	// メモリカードにイメージがありません。
                chkLogSave.Text = arrMessage[29].ToString(); //発行履歴に保存する
                strMessage[7] = arrMessage[30].ToString();	// パーツ名を入力して下さい。

                gbImage.Text = arrMessage[31].ToString();    // イメージ取得
                optImage_01.Text = arrMessage[32].ToString();    // ファイルから取得
                optImage_02.Text = arrMessage[33].ToString();    // Twain機器から取得
                btnScanSelect.Text = arrMessage[34].ToString();    // Twain機器選択
                btnScan.Text = arrMessage[35].ToString();    // 取り込み

                lblKijun.Text = arrMessage[36].ToString();
			    // Entry 37 is a comma-separated list that replaces the reference-point items. Its
			    // order must match the PointKijun indexes stored in parts, because the constructor
			    // and ImageUpdate use the index only.
			    cmbKaishiKijun.Items.Clear();
			    string[] tmpKijun = arrMessage[37].ToString().Split(',');
			    foreach(string strKijun in tmpKijun)
			    {
				    cmbKaishiKijun.Items.Add(strKijun);
				}
			}
		}

		/// <summary>
		/// Validates the dialog and resolves the image bytes, bitmap and size. With bUpdateFlg true
		/// it writes everything into classMyImage. When registering is checked, or when bUpdateFlg
		/// is false, it also builds the memory-card command. It returns 0 on success and -1 after
		/// showing a message, usually with focus moved to the field at fault.
		/// </summary>
		private int ImageUpdate(bool bUpdateFlg)
		{
			// The part's current data and bitmap are the defaults. The branches below replace them
			// only when a new image or a changed transparency setting calls for it.
			byte[] yTmp = classMyImage.ImageData;
			Bitmap bTmp = classMyImage.PartsImage;
			SizeF pSize;
			int	Dpi = clsTools.Parse_int(txtDPI.Text);
			int ang = clsTools.Parse_int(cmbRotate.Text);
			string	strPText4 = txtImageName.Text;
			if (ClassMyPageSetting.PrinterType == enPrinterType.Com_Ishida)
			{
				// Non-RCL memory-card printers identify the image by the number in nudMemNo, so
				// that number overrides the typed name.
				strPText4 = nudMemNo.Value.ToString();
			}

			// A missing, non-numeric or non-positive DPI falls back to the printer DPI.
			if (Dpi <= 0)
			{
				Dpi = ClassMyPageSetting.PrinterDPI;
			}

			if ((strPText4 == "") && (chkUseMemImage.Checked == true))
			{
				MessageBox.Show(strMessage[5], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				if (ClassMyPageSetting.PrinterType == enPrinterType.Com_Ishida)
				{
					nudMemNo.Focus();
				}
				else
				{
					txtImageName.Focus();
				}
				return -1;
			}

			// パーツ名重複チェック
			if (clsPartsListFunc.SearchPartsName(clsPartsListFunc.RefPartsList, txtPartsName.Text) == true)
			{
				if (classMyImage.PartsName != txtPartsName.Text )
				{
					MessageBox.Show(strMessage[0], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					txtPartsName.Focus();
					return -1;
				}
			}

			// ファイルパスチェック
			if (txtFilePath.Text == "")
			{
				// An empty path is an error for a part of type Image that does not use a memory
				// image. It is also an error when a memory image is used and is to be registered
				// or only turned into a command, because both of those need source bytes.
				if ((classMyImage.PartsType == enPartsType.Image && chkUseMemImage.Checked == false) || 
					(chkUseMemImage.Checked == true && (chkRegMemImage.Checked == true || bUpdateFlg == false)))
				{
					MessageBox.Show(strMessage[1], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return -1;
				}
			}

			//管理者権限チェック
			if (bUpdateFlg == true)
			{
				// When the current user's settings protect these flags, clearing lock or no-print
				// on a part that already has it set is refused, and the checkbox is ticked again.
				if (clsPartsListFunc.NowAdmini.CtrlProtect == true)
				{
					if ((chkPrtLock.Checked == false) && (classMyImage.Protect == true))
					{
						MessageBox.Show(clsMessage.gMessage[39], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						chkPrtLock.Checked = true;
						return -1;
					}
				}
				if (clsPartsListFunc.NowAdmini.NoPrintProtect == true)
				{
					if ((chkPrtPrint.Checked == false) && (classMyImage.NoPrint == true))
					{
						MessageBox.Show(clsMessage.gMessage[40], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						chkPrtPrint.Checked = true;
						return -1;
					}
				}
                if (clsOption.bUsePrintLog == true)
                {
                    // When print logging is on, saving to the history requires a part name.
                    if ((chkLogSave.Checked == true) && (txtPartsName.Text == ""))
                    {
						MessageBox.Show(strMessage[7], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return -1;
                    }
                }
			}

			// イメージがセットされているかどうかチェック
            if (picImage.Image != null)
            {
				// A new image without a path can only have come from MakeMemImage, which wrote
				// Rogo.bmp. Those file bytes become the image data, and the displayed bitmap
				// becomes the part's bitmap.
				if (txtFilePath.Text == "")
				{
					if (chkUseMemImage.Checked == true)
					{
						string filePath = clsOption.sSavePath + "Rogo.bmp";
                        using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                        {
                            yTmp = new byte[fs.Length];
                            fs.Read(yTmp, 0, (int)fs.Length);
                            bTmp = new Bitmap(picImage.Image);
                            if (optTransparent_1.Checked)
                            {
                                bTmp.MakeTransparent(Color.White);
                            }
                        }
					}
				}
				else
				{
                    if (File.Exists(txtFilePath.Text) == false)
                    {
                        MessageBox.Show(strMessage[3], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return -1;
                    }

                    try
                    {
                        using (FileStream fs = new FileStream(txtFilePath.Text, FileMode.Open, FileAccess.Read, FileShare.Read))
                        {
                            // This step only checks that the file decodes as a bitmap; the bitmap
                            // itself is not kept. The stored bytes are then read separately below.
                            Bitmap test = new Bitmap(fs);
                        }
                    }
                    catch
                    {
                        MessageBox.Show(strMessage[4], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtFilePath.Text = "";
                        return -1;
                    }

					using (FileStream fsData = new FileStream(txtFilePath.Text, FileMode.Open, FileAccess.Read, FileShare.Read))
					{
						yTmp = new byte[fsData.Length];
						// The whole file is kept as raw bytes in ImageData, while PartsImage is a
						// copy of picImage. With the white-transparent option, white pixels are
						// made transparent in that copy only.
						fsData.Read(yTmp, 0, (int)fsData.Length);
						bTmp = new Bitmap(picImage.Image);
						if (optTransparent_1.Checked)
						{
							bTmp.MakeTransparent(Color.White);
						}
					}
				}
            }
            else
            {
				// Stored data is decoded again only when the part holds data and the transparency
				// choice changed.
				if (classMyImage.ImageData != null)
				{
					// Stored data is decoded again only when the transparency choice changed, so
					// that MakeTransparent is applied or undone on a fresh bitmap.
					if ((optTransparent_1.Checked && classMyImage.Transparent == false) ||
						(optTransparent_2.Checked && classMyImage.Transparent == true))
					{
						MemoryStream ms = new MemoryStream(classMyImage.ImageData);
						yTmp = classMyImage.ImageData;
						bTmp = new Bitmap(ms);
						if (optTransparent_1.Checked)
						{
							bTmp.MakeTransparent(Color.White);
						} 
					}
				}
				else
				{
					// With no new image and no stored data, a black bitmap the size of the
					// printer's stored image is built from strPText4. If the printer does not
					// answer, the method returns -1.
					bool ret = GetMemImageBlack(strPText4);
					if (ret == false)
					{
						return -1;
					}
					bTmp = (Bitmap)picImage.Image;
				}
            }

			// A memory image used without a file and without registering takes its size from the
			// bitmap, so the default-size checkbox is forced on.
			if ((txtFilePath.Text == "") && (chkUseMemImage.Checked == true) && (chkRegMemImage.Checked == false))
			{
				chkDefSize.Checked = true;
			}

			// A zero width or height, or the default-size box, makes the size come from the bitmap
			// pixels and Dpi through clsTools.GetChgImageSize. Otherwise the entered values are
			// converted from the display unit.
			if ((nudWidth.Value == 0) || (nudHeight.Value == 0) || chkDefSize.Checked)
			{
				pSize =  clsTools.GetChgImageSize(bTmp.Size, Dpi );
			}
			else if (clsOption.UnitCode == enUnitCode.Mili)
			{
				pSize = clsTools.MPComv_ScrSize(new SizeF((float)nudWidth.Value, (float)nudHeight.Value));
			}
			else
			{
				pSize = clsTools.IPComv_ScrSize(new SizeF((float)nudWidth.Value, (float)nudHeight.Value));
			}

			if (bUpdateFlg == true)
			{
				classMyImage.PartsType = enPartsType.Image;

                if (optImage_01.Checked)
                {
                    classMyImage.GetImageType = 0;
                }
                else
                {
                    classMyImage.GetImageType = 1;
                }

				classMyImage.PointKijun = cmbKaishiKijun.SelectedIndex;
				if (clsOption.UnitCode == enUnitCode.Mili)
				{
					// Both the part point and the reference point are set from the same entered
					// coordinates. SetKijunToPoint is called at the end of every successful path.
					classMyImage.PartsPoint = clsTools.MPComv_Scr(new PointF((float)nudStartX.Value, (float)nudStartY.Value));
					classMyImage.KijunPoint = clsTools.MPComv_Scr(new PointF((float)nudStartX.Value, (float)nudStartY.Value));
				}
				else
				{
					classMyImage.PartsPoint = clsTools.IPComv_Scr(new PointF((float)nudStartX.Value, (float)nudStartY.Value));
					classMyImage.KijunPoint = clsTools.IPComv_Scr(new PointF((float)nudStartX.Value, (float)nudStartY.Value));
				}
				classMyImage.PartsSize = pSize;
				classMyImage.FilePath = txtFilePath.Text;
				classMyImage.ImageData = yTmp;
				classMyImage.PartsImage = bTmp;
				if (classMyImage.ImageData != null)
				{
					// ImageLength is updated only when data exists, so a part without data keeps
					// its old length.
					classMyImage.ImageLength = classMyImage.ImageData.Length;
				}
				classMyImage.Rotation = ang;
				classMyImage.NoPrint = chkPrtPrint.Checked;
				classMyImage.Protect = chkPrtLock.Checked;
				classMyImage.PartsName = txtPartsName.Text;
				classMyImage.PartsComment = txtComment.Text;
				classMyImage.MemImageName = strPText4;
				if (optTransparent_1.Checked == true)
				{
					classMyImage.Transparent = true;
				}
				else
				{
					classMyImage.Transparent = false;
				}
				classMyImage.ImageDpi = Dpi;
				classMyImage.UseMemImage = chkUseMemImage.Checked;
                classMyImage.UseLogSave = chkLogSave.Checked;
			}

			// This branch writes only printer-command state. It uses the local yTmp, pSize, ang
			// and strPText4, so it also works with bUpdateFlg false, when the part itself is left
			// unchanged.
			if ((chkRegMemImage.Checked == true) || (bUpdateFlg == false))
			{
				//メモリカードに登録
				if (ClassMyPageSetting.PrinterType == enPrinterType.RCL)
				{
					// CommandText is cleared so it holds only this image's command. The build uses
					// the local yTmp, pSize and entered image name.
					ClassMyPageSetting.Printer_Com_Rcl.CommandText = "";
					// CommandText is cleared so that it holds only this image's command, which
					// cmdOk_Click sends or btnMakeCommand_Click saves.
					ClassMyPageSetting.Printer_Com_Rcl.MemCardFlg = 0;
					clsPrinter_Com_Rcl.MakeImageCommand_Mem(ClassMyPageSetting.Printer_Com_Rcl, yTmp, pSize, ang, strPText4, true);
				}
				else if (ClassMyPageSetting.PrinterType == enPrinterType.Com_Ishida)
				{
					FileStream fs;
					string filePath = clsOption.sSavePath + "Ishida.txt";
					string bmpPath = clsOption.sSavePath + "Rogo.bmp";
					// The command text parts are Shift_JIS bytes. The file is laid out as the "A"
					// command line, then the "GT" header with the name and the byte count, then
					// the raw BMP bytes, then a line break and the "Z" command.
					Encoding enc = Encoding.GetEncoding("Shift_JIS");
					string sTmp = "";
					fs = new FileStream(filePath, FileMode.Create, FileAccess.Write);
					sTmp = clsPrinter_Com_I.AddComChr("A") + "\r\n";
					Byte[] bmpText = enc.GetBytes(sTmp);
					fs.Write(bmpText, 0, bmpText.Length);
					// This uses the local yTmp and pSize, which hold the dialog's values whether
					// or not bUpdateFlg is true.
					clsParts_Image.MakeBlackBmp(yTmp, pSize, 0, bmpPath , ClassMyPageSetting.PrinterDPI ,false);
					Byte[] sendText;
                    using (FileStream fsRead = new FileStream(bmpPath, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        sendText = new byte[fsRead.Length];
                        fsRead.Read(sendText, 0, (int)fsRead.Length);
                    }
					sTmp = clsPrinter_Com_I.AddComChr("GT") + strPText4 + "," + sendText.Length.ToString() + ",";
					bmpText = enc.GetBytes(sTmp);
					fs.Write(bmpText, 0, bmpText.Length);
					fs.Write(sendText, 0, sendText.Length);
					sTmp = "\r\n" + clsPrinter_Com_I.AddComChr("Z") + "\r\n";
					bmpText = enc.GetBytes(sTmp);
					fs.Write(bmpText, 0, bmpText.Length);
					fs.Close();
				}
			}
			classMyImage.SetKijunToPoint();
			return 0;
		}

		/// <summary>
		/// Builds the registration command without changing the part, because bUpdateFlg is false,
		/// and offers to save it. The default file name is the part name plus ".txt".
		/// </summary>
		private void btnMakeCommand_Click(object sender, System.EventArgs e)
		{
			int iret = 0;
			iret = ImageUpdate(false);
			if (iret == 0)
			{
				SaveFileDialog saveFileDialog1 = new SaveFileDialog();
				saveFileDialog1.Filter = "Text File (*.txt)|*.txt";
				saveFileDialog1.FilterIndex = 1;
				saveFileDialog1.RestoreDirectory = true;
				saveFileDialog1.FileName = txtPartsName.Text + ".txt";
				if (saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					if (ClassMyPageSetting.PrinterType == enPrinterType.RCL)
					{
						// RCL commands are saved from the text built in memory, using the system
						// default encoding. The other printer type gets a byte-for-byte copy of
						// the command file that ImageUpdate wrote, which overwrites any existing
						// target.
						File.WriteAllText(saveFileDialog1.FileName, ClassMyPageSetting.Printer_Com_Rcl.CommandText, Encoding.Default);
					}
					else
					{
						string filePath = clsOption.sSavePath + "Ishida.txt";
						File.Copy(filePath, saveFileDialog1.FileName, true);
					}
				}
			}
		}

		/// <summary>
		/// Asks the printer for its stored images and lets the user pick one. The pick becomes
		/// txtImageName, and its bitmap is loaded into picImage through MakeMemImage.
		/// </summary>
		private void btnMemRef_Click(object sender, System.EventArgs e)
		{
			string strResult = ClassMyPageSetting.SendCommand.GetPrinterData(clsTools.TextToCtrl("DIR@<LF>"), false); 
			if (strResult != "")
			{
				frmMemSelect frm = new frmMemSelect(strResult);
				// The selection dialog is shown only if it found at least one entry in the reply.
				// It is disposed whether or not it was shown.
				if (frm.iRlgCnt > 0)
				{
					frm.ShowDialog();

					if (frm.sSelectData != "")
					{
                        txtImageName.Text = frm.sSelectData;
                        // The form is disabled while MakeMemImage talks to the printer, which
                        // stops a second click from starting another transfer.
                        this.Enabled = false;
                        MakeMemImage();
                        this.Enabled = true;
					}
				}
                frm.Dispose();
            }
			else
			{
				MessageBox.Show(strMessage[6], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void button1_Click_1(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Asks the printer for the dimensions of the named stored image and puts a solid black
		/// bitmap of that size into picImage. It returns false when the reply is empty or has fewer
		/// than two ';'-separated fields.
		/// </summary>
		private bool GetMemImageBlack(string sRlgName)
		{
			string strResult = ClassMyPageSetting.SendCommand.GetPrinterData("LOAD " + sRlgName + ".RLG" + clsTools.TextToCtrl("@<LF>"), false);
			string[] RlgSize = strResult.Split(';');
			if (strResult != "" && RlgSize.Length >= 2)
			{
				// The first field is multiplied by 8 to get the width. For example, the reply
				// "10;64" gives 80 by 64, which is then converted with the printer DPI.
				float w = clsTools.Parse_float(RlgSize[0]) * 8;
				float h = clsTools.Parse_float(RlgSize[1]);
				SizeF size = clsTools.GetChgImageSize(new SizeF(w,h) , ClassMyPageSetting.PrinterDPI );

				Bitmap bmp = new Bitmap((int)size.Width, (int)size.Height);
				Graphics gra = Graphics.FromImage(bmp);
				gra.FillRectangle(Brushes.Black, gra.VisibleClipBounds); 
				gra.Dispose();
				picImage.Image = bmp;
				return true;
			}
			return false;
		}

		/// <summary>
		/// For RCL printers the name box and browse button appear; for the other type the number
		/// box appears. Both sit at the same position in the form, so only one of them is ever
		/// visible.
		/// </summary>
		private void chkUseMemImage_CheckedChanged(object sender, System.EventArgs e)
		{
			btnMakeCommand.Visible = chkUseMemImage.Checked;
			lblMemImage.Visible = chkUseMemImage.Checked;
			chkRegMemImage.Visible = chkUseMemImage.Checked;
            if (ClassMyPageSetting.PrinterType == enPrinterType.RCL)
            {
                txtImageName.Visible = chkUseMemImage.Checked;
                btnMemRef.Visible = chkUseMemImage.Checked;
            }
            else if (ClassMyPageSetting.PrinterType == enPrinterType.Com_Ishida)
            {
                nudMemNo.Visible = chkUseMemImage.Checked;
            }
		}

        /// <summary>
        /// Downloads the stored image named in txtImageName, writes its bytes to Rogo.rlg and
        /// converts that file into Rogo.bmp, which ImageUpdate later reads. The bitmap is then
        /// shown in picImage. It returns -1 when the cleaned reply is empty or has fewer than five
        /// fields.
        /// </summary>
        private int MakeMemImage()
        {
            string filePath = clsOption.sSavePath + "Rogo.rlg";
            string bmpPath = clsOption.sSavePath + "Rogo.bmp";
            string resultText = ClassMyPageSetting.SendCommand.GetPrinterData("UPLD " + this.txtImageName.Text + ".RLG" + clsTools.TextToCtrl("@<LF>"), false);
            string resultStr = resultText.Replace("\r\n", "").Replace("$", "");
            if (resultStr == "")
            {
                return -1;
            }
            string[] data = resultStr.Split(';');
            if (data.Length < 5)
            {
                return -1;
            }
            // Fields 0 to 3 and the last field are not data, so N fields give N - 5 bytes. For
            // example, 7 fields give 2 bytes, parsed as hexadecimal from fields 4 and 5.
            byte[] bmpdata = new byte[data.Length - 5];
            for (int i = 4; i < data.Length - 1; i++)
            {
                bmpdata[i - 4] = System.Convert.ToByte(data[i], 16);
            }
            // The width comes from field 1 multiplied by 8 and the height from field 2. Both are
            // narrowed to short for the converter.
            short width = (short)(clsTools.Parse_int(data[1]) * 8);
            short height = (short)clsTools.Parse_int(data[2]);

            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                fs.Write(bmpdata, 0, bmpdata.Length);
            }
            RtwToLsd6.clsRtwToLsdClass rtwToLsd = new RtwToLsd6.clsRtwToLsdClass();
            rtwToLsd.CreateRlgToBmpFile(ref filePath, ref bmpPath, ref width, ref height);

            using (FileStream fsBmp = new FileStream(bmpPath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                picImage.Image = new Bitmap(fsBmp);
            }
            return 0;
        }

        private void btnScan_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The page handler is attached only for the duration of this modal acquire.
                // Removing it afterwards stops the next click from adding a second handler. Any
                // exception from the session is dropped without a message.
                tsTwainSession.Startup(this, "", "", "", "");
                tsTwainSession.AcquirePage += new TwainAcquirePageEventHandler(twainSession_AcquirePage);
                tsTwainSession.Acquire(TwainUserInterfaceFlags.Show | TwainUserInterfaceFlags.Modal);
                tsTwainSession.AcquirePage -= new TwainAcquirePageEventHandler(twainSession_AcquirePage);
                tsTwainSession.Shutdown();
            }
            catch
            {
            }
        }

        private void btnScanSelect_Click(object sender, System.EventArgs e)
        {
            try
            {
                tsTwainSession.Startup(this, "", "", "", "");
                tsTwainSession.SelectSource();
                tsTwainSession.Shutdown();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each acquired page overwrites GetImage.bmp and picImage, so with several pages the last
        /// one wins. Setting txtFilePath makes ImageUpdate treat the scan as a normal image file.
        /// </summary>
        private void twainSession_AcquirePage(object sender, TwainAcquirePageEventArgs e)
        {
            string savepath = clsOption.sSavePath;
            string fileName = savepath + "GetImage.bmp";
            picImage.Image = e.Image.ConvertToGdiPlusImage();
            picImage.Image.Save(fileName);
            txtFilePath.Text = fileName;
        }

        /// <summary>
        /// Both radio buttons use this handler. It shows the file controls when the file source is
        /// selected and the scanner buttons otherwise.
        /// </summary>
        private void optImage_01_CheckedChanged(object sender, System.EventArgs e)
        {
            if (optImage_01.Checked)
            {
                lblFilePath.Visible = true;
                txtFilePath.Visible = true;
                btnRef.Visible = true;
                btnScanSelect.Visible = false;
                btnScan.Visible = false;
            }
            else
            {
                lblFilePath.Visible = false;
                txtFilePath.Visible = false;
                btnRef.Visible = false;
                btnScanSelect.Visible = true;
                btnScan.Visible = true;
            }
        }

        private void button1_Click(object sender, System.EventArgs e)
        {

        }

        private void button1_Click_2(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Only RCL printers snap the value when the field loses focus, passing it and the step to
        /// clsTools.SetRclPoint. The steps used are 0.508 for X, 0.254 for Y and height, and 0.127
        /// for width.
        /// </summary>
        private void nudStartX_Leave(object sender, System.EventArgs e)
        {
            if (ClassMyPageSetting.PrinterType == enPrinterType.RCL)
            {
                nudStartX.Value = clsTools.SetRclPoint(nudStartX.Value, new decimal(0.508));
            }
        }

        private void nudStartY_Leave(object sender, System.EventArgs e)
        {
            if (ClassMyPageSetting.PrinterType == enPrinterType.RCL)
            {
                nudStartY.Value = clsTools.SetRclPoint(nudStartY.Value, new decimal(0.254));
            }
        }

        private void nudWidth_DragLeave(object sender, EventArgs e)
        {

        }

        private void nudHeight_DragLeave(object sender, EventArgs e)
        {

        }

        private void nudWidth_Leave(object sender, System.EventArgs e)
        {
            if (ClassMyPageSetting.PrinterType == enPrinterType.RCL)
            {
                nudWidth.Value = clsTools.SetRclPoint(nudWidth.Value, new decimal(0.127));
            }
        }

        private void nudHeight_Leave(object sender, System.EventArgs e)
        {
            if (ClassMyPageSetting.PrinterType == enPrinterType.RCL)
            {
                nudHeight.Value = clsTools.SetRclPoint(nudHeight.Value, new decimal(0.254));
            }
        }
	}
}
