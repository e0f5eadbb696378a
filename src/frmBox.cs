/*
 * Dialog that edits one box, circle or line part (a clsParts_Box) against the current page
 * settings. The constructor loads captions from the language file, converts the part's stored
 * point, size, line width and corner radius into millimetres or inches (or dots for the width),
 * and shows or hides groups by part type, printer type and color mode. For lines the two
 * coordinate pairs hold the start and end points; for boxes and circles they hold the origin and
 * the width and height. OK checks the name and the protect and no-print permissions, clamps the
 * width for some printers, then writes every value straight back into the part and closes; Cancel
 * only closes. Leave handlers snap entries to fixed steps when the printer type is RCL.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace New_Studio {
    /// <summary>
    /// frmBox の概要の説明です。
    /// </summary>
    internal class frmBox : Form {
        private Button cmdCancel;
        private Button cmdOk;
        private RadioButton optBackMode_3;
        private RadioButton optBackMode_2;
        private RadioButton optBackMode_1;
        private System.ComponentModel.IContainer components;
        private Label label9;
        private Label label5;
        /// <summary>
        /// Supplies PrinterType, which drives most show/hide and clamping choices, and PrinterDPI,
        /// used for every dot conversion.
        /// </summary>
        private clsPageSetting ClassMyPageSetting;
        private CheckBox chkPrtPrint;
        private CheckBox chkPrtLock;
        private GroupBox gbBackMode;
        private Label lbldSize_End;
        private Label lbld_Start;
        private ImageList imageList1;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ucpLineColor;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ucpDrawColor;
        private TextBox txtPartsName;
        private TextBox txtComment;
        /// <summary>
        /// For lines nudStartX/nudStartY hold the start point and nudWidth/nudHeight the end point;
        /// for boxes and circles the latter pair is the width and height.
        /// </summary>
        private NumericUpDown nudStartX;
        private NumericUpDown nudStartY;
        private NumericUpDown nudWidth;
        private NumericUpDown nudHeight;
        private Label lblLineColor;
        private Label lblDrawColor;
        private RadioButton optUnit_1;
        private RadioButton optUnit_2;
        /// <summary>
        /// Read-only echo of the dot width in mm or inch, refreshed by nudLineWidth_ValueChanged
        /// and read back by optUnit_1_CheckedChanged when the unit switches.
        /// </summary>
        private Label lblLineWidth;
        private RadioButton optAlignment_1;
        private RadioButton optAlignment_2;
        private GroupBox gbAlignment;
        private GroupBox gbArrow;
        private ComboBox cmbArrowStart;
        private ComboBox cmbArrowEnd;
        private PictureBox picArrowStart;
        private PictureBox picArrowEnd;
        /// <summary>
        /// Both image lists hold seven previews, one for each arrow combo item in the same order,
        /// indexed by SelectedIndex.
        /// </summary>
        private ImageList imageListStart;
        private ImageList imageListEnd;
        private CheckBox chkRound;
        private NumericUpDown nudRound;
        private Label lblRound;
        private GroupBox grpPosition;
        private Label lblComment;
        private Label lblPartsName;
        private GroupBox grpLineW;
        private Label lblEnd;
        private Label lblStart;
        private Label lblUnit;
        /// <summary>
        /// The part being edited; cmdOk_Click writes into it in place, so there is no separate
        /// result object.
        /// </summary>
        private clsParts_Box ClassMyBox;
        private Label lblUnit_02;
        private Label lblUnit_01;
        private Label lblUnit_04;
        private Label lblUnit_03;
        private GroupBox gbLineStyle;
        private RadioButton optLineStyle_2;
        private RadioButton optLineStyle_1;
        /// <summary>
        /// label1 through label15 are tiny bordered labels inside gbLineStyle that draw the solid,
        /// dash and dot samples beside the style radio buttons.
        /// </summary>
        private Label label1;
        private RadioButton optLineStyle_3;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label10;
        private Label label11;
        private Label label12;
        /// <summary>
        /// Holds dots when optUnit_1 is checked and mm or inch when optUnit_2 is; switching the
        /// unit rewrites the value through the handlers below.
        /// </summary>
        private NumericUpDown nudLineWidth;

        //
        //	エラー メッセージ用文字
        //
        private String[] strMessage = new String[1];

        /// <summary>
        /// Every control is filled here rather than in frmBox_Load, and assignments that set
        /// Checked or SelectedIndex fire their handlers during construction. Each value written to
        /// a NumericUpDown must lie between its Minimum and Maximum, or the assignment throws.
        /// </summary>
        public frmBox(clsParts_Box ClassBox,
            clsPageSetting ClassPageSetting) {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
            // Holds the mm or inch equivalent of a dot width for lblLineWidth, or the converted
            // width in the other branch.
            float Dummy = 0;
            this.ClassMyBox = ClassBox;
            // Both parts must be stored before SetScreenDisp, which reads ClassMyBox.PartsType to
            // choose the line or box captions.
            this.ClassMyPageSetting = ClassPageSetting;

            //	画面表示文字列処理
            this.SetScreenDisp();

            // pt and size are the stored geometry converted to the display unit picked by
            // clsOption.UnitCode; both branches below consume them.
            PointF pt;
            SizeF size;
            if (clsOption.UnitCode == enUnitCode.Mili) {
                pt = clsTools.PMComv_Scr(ClassMyBox.PartsPoint);
                size = clsTools.PMComv_ScrSize(ClassMyBox.PartsSize);
                lblUnit_01.Text = "mm";
                lblUnit_02.Text = "mm";
                lblUnit_03.Text = "mm";
                lblUnit_04.Text = "mm";
                optUnit_2.Text = "mm";
                // The radius cap depends on the unit: 300 in mm, 10 in inch; it is applied before
                // nudRound.Value is set further down.
                nudRound.Maximum = 300;
            } else {
                pt = clsTools.PIComv_Scr(ClassMyBox.PartsPoint);
                size = clsTools.PIComv_ScrSize(ClassMyBox.PartsSize);
                lblUnit_01.Text = "inch";
                lblUnit_02.Text = "inch";
                lblUnit_03.Text = "inch";
                lblUnit_04.Text = "inch";
                optUnit_2.Text = "inch";
                nudRound.Maximum = 10;
            }
            chkPrtPrint.Checked = (ClassMyBox.NoPrint);
            chkPrtLock.Checked = (ClassMyBox.Protect);
            txtPartsName.Text = ClassMyBox.PartsName;
            txtComment.Text = ClassMyBox.PartsComment;

            //	枠の線幅を表示
            if (ClassMyBox.LineUnit == enLineUnit.dot) {
                // A width stored as dots is converted with the printer DPI and raised to the spin
                // box Minimum so the assignment cannot throw.
                decimal Value = (decimal) clsTools.GetChgDPIPix_I(ClassMyBox.DrawWidth, ClassMyPageSetting.PrinterDPI);
                if (Value < nudLineWidth.Minimum) {
                    Value = nudLineWidth.Minimum;
                }
                nudLineWidth.Value = Value;
                optUnit_1.Checked = true;
                if (clsOption.UnitCode == enUnitCode.Mili) {
                    // Rounded to three decimals, matching the spin box DecimalPlaces, before being
                    // shown as text.
                    Dummy = (float) Math.Round(clsTools.PMComv_PF((float) nudLineWidth.Value, ClassMyPageSetting.PrinterDPI), 3);
                } else {
                    Dummy = (float) Math.Round(clsTools.PIComv_PF((float) nudLineWidth.Value, ClassMyPageSetting.PrinterDPI), 3);
                }
                lblLineWidth.Text = Dummy.ToString();
            } else {
                if (clsOption.UnitCode == enUnitCode.Mili) {
                    // A width stored in mm or inch goes straight into the spin box after
                    // conversion; 0.001 is the smallest value it can hold.
                    Dummy = clsTools.PMComv_ScrF(ClassMyBox.DrawWidth);
                } else {
                    Dummy = clsTools.PIComv_ScrF(ClassMyBox.DrawWidth);
                }
                if (Dummy < 0.001f) {
                    Dummy = 0.001f;
                }
                nudLineWidth.Value = (decimal) Math.Round(Dummy, 3);
                optUnit_2.Checked = true;
            }
            // Only Center maps to the first option; any other stored alignment shows as the inset
            // option and is saved as Inset on OK.
            if (ClassMyBox.BoxAlignment == PenAlignment.Center) {
                optAlignment_1.Checked = true;
            } else {
                optAlignment_2.Checked = true;
            }
            //	矩形or線の処理
            if (ClassMyBox.PartsType == enPartsType.Line) {
                //	背景モード、描画基準を消す
                gbBackMode.Visible = false;
                // Lines hide back mode and alignment and show the arrow group that sits in the
                // same screen area.
                gbAlignment.Visible = false;
                gbArrow.Visible = true;
                //	パーツの位置、始点、終点を出す
                switch (ClassMyBox.LineType) {
                    // Each case places the start and end points at opposite corners of the
                    // bounding box. Example with pt (10,5) and size (30,0): L_To_R gives start
                    // (10,5) and end (40,5), while R_To_L gives start (40,5) and end (10,5).
                    case enLineType.L_To_R:
                        nudStartX.Value = (decimal) pt.X;
                        nudStartY.Value = (decimal) pt.Y;
                        nudWidth.Value = (decimal) (pt.X + size.Width);
                        nudHeight.Value = (decimal) pt.Y;
                        break;
                    case enLineType.R_To_L:
                        nudStartX.Value = (decimal) (pt.X + size.Width);
                        nudStartY.Value = (decimal) pt.Y;
                        nudWidth.Value = (decimal) pt.X;
                        nudHeight.Value = (decimal) pt.Y;
                        break;
                    case enLineType.U_To_B:
                        nudStartX.Value = (decimal) pt.X;
                        nudStartY.Value = (decimal) pt.Y;
                        nudWidth.Value = (decimal) pt.X;
                        nudHeight.Value = (decimal) (pt.Y + size.Height);
                        break;
                    case enLineType.B_To_U:
                        nudStartX.Value = (decimal) pt.X;
                        nudStartY.Value = (decimal) (pt.Y + size.Height);
                        nudWidth.Value = (decimal) pt.X;
                        nudHeight.Value = (decimal) pt.Y;
                        break;
                    case enLineType.UL_To_BR:
                        nudStartX.Value = (decimal) pt.X;
                        nudStartY.Value = (decimal) pt.Y;
                        nudWidth.Value = (decimal) (pt.X + size.Width);
                        nudHeight.Value = (decimal) (pt.Y + size.Height);
                        break;
                    case enLineType.UR_To_BL:
                        nudStartX.Value = (decimal) (pt.X + size.Width);
                        nudStartY.Value = (decimal) pt.Y;
                        nudWidth.Value = (decimal) pt.X;
                        nudHeight.Value = (decimal) (pt.Y + size.Height);
                        break;
                    case enLineType.BL_To_UR:
                        nudStartX.Value = (decimal) pt.X;
                        nudStartY.Value = (decimal) (pt.Y + size.Height);
                        nudWidth.Value = (decimal) (pt.X + size.Width);
                        nudHeight.Value = (decimal) (pt.Y);
                        break;
                    case enLineType.BR_To_UL:
                        nudStartX.Value = (decimal) (pt.X + size.Width);
                        nudStartY.Value = (decimal) (pt.Y + size.Height);
                        nudWidth.Value = (decimal) pt.X;
                        nudHeight.Value = (decimal) pt.Y;
                        break;
                }

                //	始点終点設定
                cmbArrowStart.SelectedIndex = (int) ClassMyBox.StartCap;
                cmbArrowEnd.SelectedIndex = (int) ClassMyBox.EndCap;
            } else { //	矩形
                if (ClassMyBox.PartsType == enPartsType.Box) {
                    // Rounded corners are offered only for boxes and only for the Windows printer
                    // type and one other type named in the condition.
                    if ((ClassMyPageSetting.PrinterType == enPrinterType.Windows ||
                         ClassMyPageSetting.PrinterType == enPrinterType.Com_Ishida)) {
                        chkRound.Visible = true;
                        // Checking it fires chkRound_CheckedChanged, which hides the back mode and
                        // alignment groups and selects the transparent option.
                        chkRound.Checked = ClassMyBox.Round;
                        decimal Round = 0;
                        if (clsOption.UnitCode == enUnitCode.Mili) {
                            // The stored radius is converted to the display unit, limited by
                            // clsTools.MinLimit against 0.1, then capped at nudRound.Maximum
                            // below.
                            Round = (decimal) clsTools.MinLimit(clsTools.PMComv_ScrF(ClassMyBox.RLength), 0.1f);
                        } else {
                            Round = (decimal) clsTools.MinLimit(clsTools.PIComv_ScrF(ClassMyBox.RLength), 0.1f);
                        }
                        if (Round > nudRound.Maximum) {
                            Round = nudRound.Maximum;
                        }
                        nudRound.Value = Round;
                        // This printer type hides the fill option; at this point only the designer
                        // default or the round handler has set the buttons, so the same fallback
                        // is repeated after DrawMode is loaded.
                        if (ClassMyPageSetting.PrinterType == enPrinterType.Com_Ishida) {
                            optBackMode_2.Visible = false;
                            if (optBackMode_2.Checked) {
                                optBackMode_1.Checked = true;
                            }
                        }
                    }
                }
                nudStartX.Value = (decimal) pt.X;
                nudStartY.Value = (decimal) pt.Y;
                // Circles have no reverse option, so that button is hidden.
                if (ClassMyBox.PartsType == enPartsType.Circle) {
                    optBackMode_3.Visible = false;
                }
                // A DrawMode other than these three leaves the designer default, transparent,
                // selected.
                if (ClassMyBox.DrawMode == enDrawMode.NoDraw) {
                    optBackMode_1.Checked = true;
                } else if (ClassMyBox.DrawMode == enDrawMode.Draw) {
                    optBackMode_2.Checked = true;
                } else if (ClassMyBox.DrawMode == enDrawMode.Reverse) {
                    optBackMode_3.Checked = true;
                }
                // Second fallback, after DrawMode is applied: a filled box on the printer type
                // that hid the fill option is shown as transparent.
                if (ClassMyBox.PartsType == enPartsType.Box &&
                    ClassMyPageSetting.PrinterType == enPrinterType.Com_Ishida && optBackMode_2.Checked) {
                    optBackMode_1.Checked = true;
                }
                // Boxes and circles put their plain width and height in the second pair of spin
                // boxes.
                nudWidth.Value = (decimal) size.Width;
                nudHeight.Value = (decimal) size.Height;
            }
            //------- 色設定 --------

            //RGB設定
            ucpDrawColor.Color = ClassMyBox.BackColor;
            ucpLineColor.Color = ClassMyBox.LineColor;
            //カラーならカラーピッカー表示(モノクロ時は非表示になっている)
            if (clsOption.ColorType == enColorType.Color) {
                lblLineColor.Visible = true;
                ucpLineColor.Visible = true;
                if (ClassMyBox.PartsType != enPartsType.Line) {
                    lblDrawColor.Visible = true;
                    ucpDrawColor.Visible = true;
                }
            }

            //------- 枠のスタイル -------
            //WindwosPrinterの場合は、表示。
            if (ClassMyPageSetting.PrinterType == enPrinterType.Windows) {
                gbLineStyle.Visible = true;
                if (ClassMyBox.LineStyle == DashStyle.Solid) {
                    optLineStyle_1.Checked = true;
                } else if (ClassMyBox.LineStyle == DashStyle.Dash) {
                    optLineStyle_2.Checked = true;
                } else {
                    optLineStyle_3.Checked = true;
                }
                //それ以外は非表示
            } else {
                gbLineStyle.Visible = false;
                optLineStyle_1.Checked = true;
            }

            //--- RCL独自処理。RCLの場合、パーツの座標と接続点、長方形の枠線幅再設定 ---
            if (ClassMyPageSetting.PrinterType == enPrinterType.RCL) {
                nudStartX.Increment = (decimal) 0.127;
                nudStartY.Increment = (decimal) 0.254;
                nudWidth.Increment = (decimal) 0.127;
                nudHeight.Increment = (decimal) 0.254;
                optUnit_1.Checked = true;
                optUnit_2.Enabled = false;
                if (ClassMyBox.PartsType == enPartsType.Box) {
                    // Raising Minimum above the current Value makes NumericUpDown lift Value to
                    // the new Minimum.
                    nudLineWidth.Increment = 4;
                    nudLineWidth.Minimum = 4;
                } else if (ClassMyBox.PartsType == enPartsType.Line) {
                    if (ClassMyBox.LineType == enLineType.L_To_R ||
                        ClassMyBox.LineType == enLineType.R_To_L) {
                        nudLineWidth.Increment = 4;
                        nudLineWidth.Minimum = 4;
                    } else if (ClassMyBox.LineType == enLineType.U_To_B ||
                               ClassMyBox.LineType == enLineType.B_To_U) {
                        nudLineWidth.Increment = 2;
                        nudLineWidth.Minimum = 2;
                    } else {
                        // Diagonal lines on RCL are fixed at one dot and cannot be edited;
                        // cmdOk_Click repeats this rule for lines the user turns diagonal.
                        nudLineWidth.Value = 1;
                        nudLineWidth.Enabled = false;
                    }
                }
            }

            //--- ここまで ---
        }
        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose( bool disposing ) {
            // Releases the image lists and other components owned by the container.
            if( disposing ) {
                if (components != null) {
                    components.Dispose();
                }
            }
            // Base form disposal runs whether or not managed disposal was requested.
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナで生成されたコード 
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (frmBox));
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOk = new System.Windows.Forms.Button();
            this.gbBackMode = new System.Windows.Forms.GroupBox();
            this.optBackMode_3 = new System.Windows.Forms.RadioButton();
            this.optBackMode_2 = new System.Windows.Forms.RadioButton();
            this.optBackMode_1 = new System.Windows.Forms.RadioButton();
            this.nudLineWidth = new System.Windows.Forms.NumericUpDown();
            this.grpPosition = new System.Windows.Forms.GroupBox();
            this.nudHeight = new System.Windows.Forms.NumericUpDown();
            this.nudWidth = new System.Windows.Forms.NumericUpDown();
            this.nudStartY = new System.Windows.Forms.NumericUpDown();
            this.lblUnit_02 = new System.Windows.Forms.Label();
            this.lbldSize_End = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblUnit_01 = new System.Windows.Forms.Label();
            this.lbld_Start = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.nudStartX = new System.Windows.Forms.NumericUpDown();
            this.ucpDrawColor = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.chkPrtPrint = new System.Windows.Forms.CheckBox();
            this.chkPrtLock = new System.Windows.Forms.CheckBox();
            this.lblComment = new System.Windows.Forms.Label();
            this.lblPartsName = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ucpLineColor = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.lblLineColor = new System.Windows.Forms.Label();
            this.lblDrawColor = new System.Windows.Forms.Label();
            this.txtPartsName = new System.Windows.Forms.TextBox();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.grpLineW = new System.Windows.Forms.GroupBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.lblUnit_04 = new System.Windows.Forms.Label();
            this.lblLineWidth = new System.Windows.Forms.Label();
            this.optUnit_2 = new System.Windows.Forms.RadioButton();
            this.optUnit_1 = new System.Windows.Forms.RadioButton();
            this.gbAlignment = new System.Windows.Forms.GroupBox();
            this.optAlignment_2 = new System.Windows.Forms.RadioButton();
            this.optAlignment_1 = new System.Windows.Forms.RadioButton();
            this.gbArrow = new System.Windows.Forms.GroupBox();
            this.picArrowEnd = new System.Windows.Forms.PictureBox();
            this.picArrowStart = new System.Windows.Forms.PictureBox();
            this.cmbArrowEnd = new System.Windows.Forms.ComboBox();
            this.cmbArrowStart = new System.Windows.Forms.ComboBox();
            this.lblEnd = new System.Windows.Forms.Label();
            this.lblStart = new System.Windows.Forms.Label();
            this.imageListStart = new System.Windows.Forms.ImageList(this.components);
            this.imageListEnd = new System.Windows.Forms.ImageList(this.components);
            this.chkRound = new System.Windows.Forms.CheckBox();
            this.lblUnit_03 = new System.Windows.Forms.Label();
            this.nudRound = new System.Windows.Forms.NumericUpDown();
            this.lblRound = new System.Windows.Forms.Label();
            this.gbLineStyle = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.optLineStyle_3 = new System.Windows.Forms.RadioButton();
            this.optLineStyle_2 = new System.Windows.Forms.RadioButton();
            this.optLineStyle_1 = new System.Windows.Forms.RadioButton();
            this.gbBackMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLineWidth)).BeginInit();
            this.grpPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpDrawColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpLineColor)).BeginInit();
            this.grpLineW.SuspendLayout();
            this.gbAlignment.SuspendLayout();
            this.gbArrow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picArrowEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picArrowStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRound)).BeginInit();
            this.gbLineStyle.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(360, 371);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(88, 29);
            this.cmdCancel.TabIndex = 19;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.Location = new System.Drawing.Point(256, 371);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(88, 29);
            this.cmdOk.TabIndex = 18;
            this.cmdOk.Text = "OK";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // gbBackMode
            // 
            this.gbBackMode.Controls.Add(this.optBackMode_3);
            this.gbBackMode.Controls.Add(this.optBackMode_2);
            this.gbBackMode.Controls.Add(this.optBackMode_1);
            this.gbBackMode.Location = new System.Drawing.Point(252, 8);
            this.gbBackMode.Name = "gbBackMode";
            this.gbBackMode.Size = new System.Drawing.Size(204, 84);
            this.gbBackMode.TabIndex = 23;
            this.gbBackMode.TabStop = false;
            this.gbBackMode.Text = "背景モード";
            // 
            // optBackMode_3
            // 
            this.optBackMode_3.AutoSize = true;
            this.optBackMode_3.Location = new System.Drawing.Point(16, 60);
            this.optBackMode_3.Name = "optBackMode_3";
            this.optBackMode_3.Size = new System.Drawing.Size(66, 16);
            this.optBackMode_3.TabIndex = 25;
            this.optBackMode_3.Text = "反転する";
            // 
            // optBackMode_2
            // 
            this.optBackMode_2.AutoSize = true;
            this.optBackMode_2.Location = new System.Drawing.Point(16, 40);
            this.optBackMode_2.Name = "optBackMode_2";
            this.optBackMode_2.Size = new System.Drawing.Size(72, 16);
            this.optBackMode_2.TabIndex = 24;
            this.optBackMode_2.Text = "塗りつぶす";
            // 
            // optBackMode_1
            // 
            this.optBackMode_1.AutoSize = true;
            this.optBackMode_1.Checked = true;
            this.optBackMode_1.Location = new System.Drawing.Point(16, 20);
            this.optBackMode_1.Name = "optBackMode_1";
            this.optBackMode_1.Size = new System.Drawing.Size(47, 16);
            this.optBackMode_1.TabIndex = 23;
            this.optBackMode_1.TabStop = true;
            this.optBackMode_1.Text = "透明";
            // 
            // nudLineWidth
            // 
            this.nudLineWidth.DecimalPlaces = 3;
            this.nudLineWidth.Location = new System.Drawing.Point(56, 40);
            this.nudLineWidth.Maximum = new decimal(new int[] {
                                                                  999,
                                                                  0,
                                                                  0,
                                                                  0});
            this.nudLineWidth.Minimum = new decimal(new int[] {
                                                                  1,
                                                                  0,
                                                                  0,
                                                                  196608});
            this.nudLineWidth.Name = "nudLineWidth";
            this.nudLineWidth.Size = new System.Drawing.Size(56, 19);
            this.nudLineWidth.TabIndex = 24;
            this.nudLineWidth.Value = new decimal(new int[] {
                                                                1,
                                                                0,
                                                                0,
                                                                0});
            this.nudLineWidth.ValueChanged += new System.EventHandler(this.nudLineWidth_ValueChanged);
            this.nudLineWidth.Validating += new System.ComponentModel.CancelEventHandler(this.nudLineWidth_Validating);
            this.nudLineWidth.Leave += new System.EventHandler(this.nudLineWidth_Leave);
            this.nudLineWidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nudLineWidth_KeyUp);
            // 
            // grpPosition
            // 
            this.grpPosition.Controls.Add(this.nudHeight);
            this.grpPosition.Controls.Add(this.nudWidth);
            this.grpPosition.Controls.Add(this.nudStartY);
            this.grpPosition.Controls.Add(this.lblUnit_02);
            this.grpPosition.Controls.Add(this.lbldSize_End);
            this.grpPosition.Controls.Add(this.label9);
            this.grpPosition.Controls.Add(this.lblUnit_01);
            this.grpPosition.Controls.Add(this.lbld_Start);
            this.grpPosition.Controls.Add(this.label5);
            this.grpPosition.Controls.Add(this.nudStartX);
            this.grpPosition.Location = new System.Drawing.Point(12, 8);
            this.grpPosition.Name = "grpPosition";
            this.grpPosition.Size = new System.Drawing.Size(224, 106);
            this.grpPosition.TabIndex = 27;
            this.grpPosition.TabStop = false;
            this.grpPosition.Text = "印字位置";
            // 
            // nudHeight
            // 
            this.nudHeight.DecimalPlaces = 3;
            this.nudHeight.Location = new System.Drawing.Point(120, 72);
            this.nudHeight.Maximum = new decimal(new int[] {
                                                                999,
                                                                0,
                                                                0,
                                                                0});
            this.nudHeight.Name = "nudHeight";
            this.nudHeight.Size = new System.Drawing.Size(64, 19);
            this.nudHeight.TabIndex = 46;
            this.nudHeight.Leave += new System.EventHandler(this.nudHeight_Leave);
            // 
            // nudWidth
            // 
            this.nudWidth.DecimalPlaces = 3;
            this.nudWidth.Location = new System.Drawing.Point(28, 72);
            this.nudWidth.Maximum = new decimal(new int[] {
                                                              999,
                                                              0,
                                                              0,
                                                              0});
            this.nudWidth.Name = "nudWidth";
            this.nudWidth.Size = new System.Drawing.Size(64, 19);
            this.nudWidth.TabIndex = 45;
            this.nudWidth.Leave += new System.EventHandler(this.nudWidth_Leave);
            // 
            // nudStartY
            // 
            this.nudStartY.DecimalPlaces = 3;
            this.nudStartY.Location = new System.Drawing.Point(120, 32);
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
            this.nudStartY.TabIndex = 44;
            this.nudStartY.Leave += new System.EventHandler(this.nudStartY_Leave);
            // 
            // lblUnit_02
            // 
            this.lblUnit_02.AutoSize = true;
            this.lblUnit_02.Location = new System.Drawing.Point(184, 76);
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
            this.label9.Location = new System.Drawing.Point(100, 76);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(24, 16);
            this.label9.TabIndex = 8;
            this.label9.Text = "x";
            // 
            // lblUnit_01
            // 
            this.lblUnit_01.AutoSize = true;
            this.lblUnit_01.Location = new System.Drawing.Point(184, 36);
            this.lblUnit_01.Name = "lblUnit_01";
            this.lblUnit_01.Size = new System.Drawing.Size(23, 12);
            this.lblUnit_01.TabIndex = 4;
            this.lblUnit_01.Text = "mm";
            // 
            // lbld_Start
            // 
            this.lbld_Start.Location = new System.Drawing.Point(16, 16);
            this.lbld_Start.Name = "lbld_Start";
            this.lbld_Start.Size = new System.Drawing.Size(168, 16);
            this.lbld_Start.TabIndex = 0;
            this.lbld_Start.Text = "印字開始座標 ( X , Y )";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(100, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 16);
            this.label5.TabIndex = 3;
            this.label5.Text = "x";
            // 
            // nudStartX
            // 
            this.nudStartX.DecimalPlaces = 3;
            this.nudStartX.Location = new System.Drawing.Point(28, 32);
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
            this.nudStartX.TabIndex = 43;
            this.nudStartX.Leave += new System.EventHandler(this.nudStartX_Leave);
            // 
            // ucpDrawColor
            // 
            this.ucpDrawColor.Location = new System.Drawing.Point(268, 335);
            this.ucpDrawColor.Name = "ucpDrawColor";
            this.ucpDrawColor.Size = new System.Drawing.Size(144, 21);
            this.ucpDrawColor.TabIndex = 29;
            this.ucpDrawColor.Text = "Control";
            this.ucpDrawColor.Visible = false;
            // 
            // chkPrtPrint
            // 
            this.chkPrtPrint.AutoSize = true;
            this.chkPrtPrint.Location = new System.Drawing.Point(20, 291);
            this.chkPrtPrint.Name = "chkPrtPrint";
            this.chkPrtPrint.Size = new System.Drawing.Size(133, 16);
            this.chkPrtPrint.TabIndex = 37;
            this.chkPrtPrint.Text = "このパーツを印字しない";
            // 
            // chkPrtLock
            // 
            this.chkPrtLock.AutoSize = true;
            this.chkPrtLock.Location = new System.Drawing.Point(20, 267);
            this.chkPrtLock.Name = "chkPrtLock";
            this.chkPrtLock.Size = new System.Drawing.Size(123, 16);
            this.chkPrtLock.TabIndex = 36;
            this.chkPrtLock.Text = "このパーツをロックする";
            // 
            // lblComment
            // 
            this.lblComment.Location = new System.Drawing.Point(16, 359);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(136, 16);
            this.lblComment.TabIndex = 35;
            this.lblComment.Text = "コメント";
            // 
            // lblPartsName
            // 
            this.lblPartsName.Location = new System.Drawing.Point(16, 319);
            this.lblPartsName.Name = "lblPartsName";
            this.lblPartsName.Size = new System.Drawing.Size(160, 16);
            this.lblPartsName.TabIndex = 34;
            this.lblPartsName.Text = "パーツ名";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            // 
            // ucpLineColor
            // 
            this.ucpLineColor.Location = new System.Drawing.Point(268, 291);
            this.ucpLineColor.Name = "ucpLineColor";
            this.ucpLineColor.Size = new System.Drawing.Size(144, 21);
            this.ucpLineColor.TabIndex = 38;
            this.ucpLineColor.Text = "Control";
            this.ucpLineColor.Visible = false;
            // 
            // lblLineColor
            // 
            this.lblLineColor.AutoSize = true;
            this.lblLineColor.Location = new System.Drawing.Point(268, 275);
            this.lblLineColor.Name = "lblLineColor";
            this.lblLineColor.Size = new System.Drawing.Size(39, 12);
            this.lblLineColor.TabIndex = 39;
            this.lblLineColor.Text = "線の色";
            this.lblLineColor.Visible = false;
            // 
            // lblDrawColor
            // 
            this.lblDrawColor.AutoSize = true;
            this.lblDrawColor.Location = new System.Drawing.Point(268, 319);
            this.lblDrawColor.Name = "lblDrawColor";
            this.lblDrawColor.Size = new System.Drawing.Size(75, 12);
            this.lblDrawColor.TabIndex = 40;
            this.lblDrawColor.Text = "塗りつぶしの色";
            this.lblDrawColor.Visible = false;
            // 
            // txtPartsName
            // 
            this.txtPartsName.Location = new System.Drawing.Point(16, 331);
            this.txtPartsName.Name = "txtPartsName";
            this.txtPartsName.Size = new System.Drawing.Size(192, 19);
            this.txtPartsName.TabIndex = 41;
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(16, 371);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(192, 19);
            this.txtComment.TabIndex = 42;
            // 
            // grpLineW
            // 
            this.grpLineW.Controls.Add(this.lblUnit);
            this.grpLineW.Controls.Add(this.lblUnit_04);
            this.grpLineW.Controls.Add(this.lblLineWidth);
            this.grpLineW.Controls.Add(this.optUnit_2);
            this.grpLineW.Controls.Add(this.optUnit_1);
            this.grpLineW.Controls.Add(this.nudLineWidth);
            this.grpLineW.Location = new System.Drawing.Point(12, 120);
            this.grpLineW.Name = "grpLineW";
            this.grpLineW.Size = new System.Drawing.Size(224, 64);
            this.grpLineW.TabIndex = 43;
            this.grpLineW.TabStop = false;
            this.grpLineW.Text = "線幅";
            // 
            // lblUnit
            // 
            this.lblUnit.Location = new System.Drawing.Point(8, 20);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(32, 16);
            this.lblUnit.TabIndex = 31;
            this.lblUnit.Text = "単位";
            // 
            // lblUnit_04
            // 
            this.lblUnit_04.AutoSize = true;
            this.lblUnit_04.Location = new System.Drawing.Point(172, 43);
            this.lblUnit_04.Name = "lblUnit_04";
            this.lblUnit_04.Size = new System.Drawing.Size(23, 12);
            this.lblUnit_04.TabIndex = 30;
            this.lblUnit_04.Text = "mm";
            // 
            // lblLineWidth
            // 
            this.lblLineWidth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLineWidth.Location = new System.Drawing.Point(124, 42);
            this.lblLineWidth.Name = "lblLineWidth";
            this.lblLineWidth.Size = new System.Drawing.Size(44, 16);
            this.lblLineWidth.TabIndex = 29;
            this.lblLineWidth.Text = "0.254";
            // 
            // optUnit_2
            // 
            this.optUnit_2.Location = new System.Drawing.Point(112, 20);
            this.optUnit_2.Name = "optUnit_2";
            this.optUnit_2.Size = new System.Drawing.Size(64, 16);
            this.optUnit_2.TabIndex = 28;
            this.optUnit_2.Text = "mm";
            this.optUnit_2.CheckedChanged += new System.EventHandler(this.optUnit_2_CheckedChanged);
            // 
            // optUnit_1
            // 
            this.optUnit_1.Location = new System.Drawing.Point(52, 20);
            this.optUnit_1.Name = "optUnit_1";
            this.optUnit_1.Size = new System.Drawing.Size(64, 16);
            this.optUnit_1.TabIndex = 27;
            this.optUnit_1.Text = "dot";
            this.optUnit_1.CheckedChanged += new System.EventHandler(this.optUnit_1_CheckedChanged);
            // 
            // gbAlignment
            // 
            this.gbAlignment.Controls.Add(this.optAlignment_2);
            this.gbAlignment.Controls.Add(this.optAlignment_1);
            this.gbAlignment.Location = new System.Drawing.Point(252, 96);
            this.gbAlignment.Name = "gbAlignment";
            this.gbAlignment.Size = new System.Drawing.Size(204, 60);
            this.gbAlignment.TabIndex = 44;
            this.gbAlignment.TabStop = false;
            this.gbAlignment.Text = "描画基準";
            // 
            // optAlignment_2
            // 
            this.optAlignment_2.AutoSize = true;
            this.optAlignment_2.Location = new System.Drawing.Point(16, 36);
            this.optAlignment_2.Name = "optAlignment_2";
            this.optAlignment_2.Size = new System.Drawing.Size(108, 16);
            this.optAlignment_2.TabIndex = 1;
            this.optAlignment_2.Text = "基準の内側に描く";
            // 
            // optAlignment_1
            // 
            this.optAlignment_1.AutoSize = true;
            this.optAlignment_1.Location = new System.Drawing.Point(16, 16);
            this.optAlignment_1.Name = "optAlignment_1";
            this.optAlignment_1.Size = new System.Drawing.Size(108, 16);
            this.optAlignment_1.TabIndex = 0;
            this.optAlignment_1.Text = "基準の中心に描く";
            // 
            // gbArrow
            // 
            this.gbArrow.Controls.Add(this.picArrowEnd);
            this.gbArrow.Controls.Add(this.picArrowStart);
            this.gbArrow.Controls.Add(this.cmbArrowEnd);
            this.gbArrow.Controls.Add(this.cmbArrowStart);
            this.gbArrow.Controls.Add(this.lblEnd);
            this.gbArrow.Controls.Add(this.lblStart);
            this.gbArrow.Location = new System.Drawing.Point(252, 8);
            this.gbArrow.Name = "gbArrow";
            this.gbArrow.Size = new System.Drawing.Size(204, 176);
            this.gbArrow.TabIndex = 45;
            this.gbArrow.TabStop = false;
            this.gbArrow.Text = "矢印";
            this.gbArrow.Visible = false;
            // 
            // picArrowEnd
            // 
            this.picArrowEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picArrowEnd.Location = new System.Drawing.Point(87, 124);
            this.picArrowEnd.Name = "picArrowEnd";
            this.picArrowEnd.Size = new System.Drawing.Size(65, 32);
            this.picArrowEnd.TabIndex = 5;
            this.picArrowEnd.TabStop = false;
            // 
            // picArrowStart
            // 
            this.picArrowStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picArrowStart.Location = new System.Drawing.Point(87, 48);
            this.picArrowStart.Name = "picArrowStart";
            this.picArrowStart.Size = new System.Drawing.Size(64, 32);
            this.picArrowStart.TabIndex = 4;
            this.picArrowStart.TabStop = false;
            // 
            // cmbArrowEnd
            // 
            this.cmbArrowEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbArrowEnd.Items.AddRange(new object[] {
                                                             "Flat",
                                                             "Round",
                                                             "Triangle",
                                                             "SquareAnchor",
                                                             "RoundAnchor",
                                                             "DiamondAnchor",
                                                             "ArrowAnchor"});
            this.cmbArrowEnd.Location = new System.Drawing.Point(87, 96);
            this.cmbArrowEnd.Name = "cmbArrowEnd";
            this.cmbArrowEnd.Size = new System.Drawing.Size(108, 20);
            this.cmbArrowEnd.TabIndex = 2;
            this.cmbArrowEnd.SelectedIndexChanged += new System.EventHandler(this.cmbArrowEnd_SelectedIndexChanged);
            // 
            // cmbArrowStart
            // 
            this.cmbArrowStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbArrowStart.Items.AddRange(new object[] {
                                                               "Flat",
                                                               "Round",
                                                               "Triangle",
                                                               "SquareAnchor",
                                                               "RoundAnchor",
                                                               "DiamondAnchor",
                                                               "ArrowAnchor"});
            this.cmbArrowStart.Location = new System.Drawing.Point(87, 20);
            this.cmbArrowStart.Name = "cmbArrowStart";
            this.cmbArrowStart.Size = new System.Drawing.Size(108, 20);
            this.cmbArrowStart.TabIndex = 0;
            this.cmbArrowStart.SelectedIndexChanged += new System.EventHandler(this.cmbArrowStart_SelectedIndexChanged);
            // 
            // lblEnd
            // 
            this.lblEnd.Location = new System.Drawing.Point(8, 100);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(76, 16);
            this.lblEnd.TabIndex = 3;
            this.lblEnd.Text = "終点";
            // 
            // lblStart
            // 
            this.lblStart.Location = new System.Drawing.Point(8, 24);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(76, 16);
            this.lblStart.TabIndex = 1;
            this.lblStart.Text = "始点";
            // 
            // imageListStart
            // 
            this.imageListStart.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListStart.ImageStream")));
            this.imageListStart.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListStart.Images.SetKeyName(0, "");
            this.imageListStart.Images.SetKeyName(1, "");
            this.imageListStart.Images.SetKeyName(2, "");
            this.imageListStart.Images.SetKeyName(3, "");
            this.imageListStart.Images.SetKeyName(4, "");
            this.imageListStart.Images.SetKeyName(5, "");
            this.imageListStart.Images.SetKeyName(6, "");
            // 
            // imageListEnd
            // 
            this.imageListEnd.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListEnd.ImageStream")));
            this.imageListEnd.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListEnd.Images.SetKeyName(0, "");
            this.imageListEnd.Images.SetKeyName(1, "");
            this.imageListEnd.Images.SetKeyName(2, "");
            this.imageListEnd.Images.SetKeyName(3, "");
            this.imageListEnd.Images.SetKeyName(4, "");
            this.imageListEnd.Images.SetKeyName(5, "");
            this.imageListEnd.Images.SetKeyName(6, "");
            // 
            // chkRound
            // 
            this.chkRound.AutoSize = true;
            this.chkRound.Location = new System.Drawing.Point(260, 159);
            this.chkRound.Name = "chkRound";
            this.chkRound.Size = new System.Drawing.Size(76, 16);
            this.chkRound.TabIndex = 46;
            this.chkRound.Text = "角を丸める";
            this.chkRound.Visible = false;
            this.chkRound.CheckedChanged += new System.EventHandler(this.chkRound_CheckedChanged);
            // 
            // lblUnit_03
            // 
            this.lblUnit_03.AutoSize = true;
            this.lblUnit_03.Location = new System.Drawing.Point(419, 193);
            this.lblUnit_03.Name = "lblUnit_03";
            this.lblUnit_03.Size = new System.Drawing.Size(23, 12);
            this.lblUnit_03.TabIndex = 49;
            this.lblUnit_03.Text = "mm";
            this.lblUnit_03.Visible = false;
            // 
            // nudRound
            // 
            this.nudRound.DecimalPlaces = 3;
            this.nudRound.Location = new System.Drawing.Point(359, 189);
            this.nudRound.Maximum = new decimal(new int[] {
                                                              300,
                                                              0,
                                                              0,
                                                              0});
            this.nudRound.Minimum = new decimal(new int[] {
                                                              1,
                                                              0,
                                                              0,
                                                              65536});
            this.nudRound.Name = "nudRound";
            this.nudRound.Size = new System.Drawing.Size(60, 19);
            this.nudRound.TabIndex = 47;
            this.nudRound.Value = new decimal(new int[] {
                                                            1,
                                                            0,
                                                            0,
                                                            0});
            this.nudRound.Visible = false;
            // 
            // lblRound
            // 
            this.lblRound.Location = new System.Drawing.Point(263, 193);
            this.lblRound.Name = "lblRound";
            this.lblRound.Size = new System.Drawing.Size(92, 16);
            this.lblRound.TabIndex = 50;
            this.lblRound.Text = "Rの長さ";
            this.lblRound.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRound.Visible = false;
            // 
            // gbLineStyle
            // 
            this.gbLineStyle.Controls.Add(this.label13);
            this.gbLineStyle.Controls.Add(this.label14);
            this.gbLineStyle.Controls.Add(this.label15);
            this.gbLineStyle.Controls.Add(this.label10);
            this.gbLineStyle.Controls.Add(this.label11);
            this.gbLineStyle.Controls.Add(this.label12);
            this.gbLineStyle.Controls.Add(this.label6);
            this.gbLineStyle.Controls.Add(this.label7);
            this.gbLineStyle.Controls.Add(this.label8);
            this.gbLineStyle.Controls.Add(this.label4);
            this.gbLineStyle.Controls.Add(this.label3);
            this.gbLineStyle.Controls.Add(this.label2);
            this.gbLineStyle.Controls.Add(this.label1);
            this.gbLineStyle.Controls.Add(this.optLineStyle_3);
            this.gbLineStyle.Controls.Add(this.optLineStyle_2);
            this.gbLineStyle.Controls.Add(this.optLineStyle_1);
            this.gbLineStyle.Location = new System.Drawing.Point(12, 190);
            this.gbLineStyle.Name = "gbLineStyle";
            this.gbLineStyle.Size = new System.Drawing.Size(224, 71);
            this.gbLineStyle.TabIndex = 51;
            this.gbLineStyle.TabStop = false;
            this.gbLineStyle.Text = "線のスタイル";
            // 
            // label13
            // 
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.Location = new System.Drawing.Point(122, 56);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(2, 1);
            this.label13.TabIndex = 44;
            // 
            // label14
            // 
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.Location = new System.Drawing.Point(127, 56);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(2, 1);
            this.label14.TabIndex = 43;
            // 
            // label15
            // 
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.Location = new System.Drawing.Point(117, 56);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(2, 1);
            this.label15.TabIndex = 42;
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Location = new System.Drawing.Point(107, 56);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(2, 1);
            this.label10.TabIndex = 41;
            // 
            // label11
            // 
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.Location = new System.Drawing.Point(112, 56);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(2, 1);
            this.label11.TabIndex = 40;
            // 
            // label12
            // 
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.Location = new System.Drawing.Point(102, 56);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(2, 1);
            this.label12.TabIndex = 39;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(92, 56);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(2, 1);
            this.label6.TabIndex = 38;
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Location = new System.Drawing.Point(97, 56);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(2, 1);
            this.label7.TabIndex = 37;
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Location = new System.Drawing.Point(87, 56);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(2, 1);
            this.label8.TabIndex = 36;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Location = new System.Drawing.Point(103, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(9, 1);
            this.label4.TabIndex = 35;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Location = new System.Drawing.Point(119, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(9, 1);
            this.label3.TabIndex = 34;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(87, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(9, 1);
            this.label2.TabIndex = 33;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(87, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 1);
            this.label1.TabIndex = 32;
            // 
            // optLineStyle_3
            // 
            this.optLineStyle_3.Location = new System.Drawing.Point(28, 49);
            this.optLineStyle_3.Name = "optLineStyle_3";
            this.optLineStyle_3.Size = new System.Drawing.Size(50, 16);
            this.optLineStyle_3.TabIndex = 29;
            this.optLineStyle_3.Text = "Dot";
            // 
            // optLineStyle_2
            // 
            this.optLineStyle_2.Location = new System.Drawing.Point(28, 32);
            this.optLineStyle_2.Name = "optLineStyle_2";
            this.optLineStyle_2.Size = new System.Drawing.Size(64, 16);
            this.optLineStyle_2.TabIndex = 28;
            this.optLineStyle_2.Text = "Dash";
            // 
            // optLineStyle_1
            // 
            this.optLineStyle_1.Location = new System.Drawing.Point(28, 15);
            this.optLineStyle_1.Name = "optLineStyle_1";
            this.optLineStyle_1.Size = new System.Drawing.Size(64, 16);
            this.optLineStyle_1.TabIndex = 27;
            this.optLineStyle_1.Text = "Solid";
            // 
            // frmBox
            // 
            this.AcceptButton = this.cmdOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(476, 405);
            this.ControlBox = false;
            this.Controls.Add(this.gbLineStyle);
            this.Controls.Add(this.lblUnit_03);
            this.Controls.Add(this.txtPartsName);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.nudRound);
            this.Controls.Add(this.chkRound);
            this.Controls.Add(this.gbAlignment);
            this.Controls.Add(this.grpLineW);
            this.Controls.Add(this.ucpLineColor);
            this.Controls.Add(this.chkPrtPrint);
            this.Controls.Add(this.chkPrtLock);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.lblPartsName);
            this.Controls.Add(this.ucpDrawColor);
            this.Controls.Add(this.grpPosition);
            this.Controls.Add(this.gbBackMode);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.lblRound);
            this.Controls.Add(this.gbArrow);
            this.Controls.Add(this.lblDrawColor);
            this.Controls.Add(this.lblLineColor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PartsSetting";
            this.Load += new System.EventHandler(this.frmBox_Load);
            this.gbBackMode.ResumeLayout(false);
            this.gbBackMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLineWidth)).EndInit();
            this.grpPosition.ResumeLayout(false);
            this.grpPosition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpDrawColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpLineColor)).EndInit();
            this.grpLineW.ResumeLayout(false);
            this.grpLineW.PerformLayout();
            this.gbAlignment.ResumeLayout(false);
            this.gbAlignment.PerformLayout();
            this.gbArrow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picArrowEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picArrowStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRound)).EndInit();
            this.gbLineStyle.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        // 「ＯＫ」ボタンイベント
        private void cmdOk_Click(object sender, EventArgs e) {
            //ロック解除できなかったとき
            //名前を重複してつけていないか
            if (clsPartsListFunc.SearchPartsName(clsPartsListFunc.RefPartsList, txtPartsName.Text) && ClassMyBox.PartsName != txtPartsName.Text) {
                // strMessage[0] comes from language entry 23 in SetScreenDisp; the check ignores a
                // match with the part's own unchanged name.
                MessageBox.Show(strMessage[0], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Every validation return happens before the first write below, so a rejected OK
                // leaves ClassMyBox untouched.
                txtPartsName.Focus();
                return;
            } if (clsPartsListFunc.NowAdmini.CtrlProtect==true && chkPrtLock.Checked==false &&
                ClassMyBox.Protect == true) {
                // With CtrlProtect on, a locked part cannot be unlocked here; the box is
                // re-checked and the dialog stays open.
                MessageBox.Show(clsMessage.gMessage[39], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                chkPrtLock.Checked = true;
                return;
            } else if (clsPartsListFunc.NowAdmini.NoPrintProtect==true && chkPrtPrint.Checked==false && 
                ClassMyBox.NoPrint == true) {
                // The no-print flag gets the same treatment when NoPrintProtect is on.
                MessageBox.Show(clsMessage.gMessage[40], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                chkPrtPrint.Checked = true;
                return;
            }

            //	線幅のチェック
            if (ClassMyPageSetting.PrinterType == enPrinterType.Com_Ishida) {
                // For this printer type the width must come to a whole number of dots from 1 to
                // 99; a dot entry is only capped at 99.
                if (optUnit_1.Checked == true) {
                    if (nudLineWidth.Value > 99) {
                        nudLineWidth.Value = 99;
                    }
                } else {
                    decimal TmpValue = 0;
                    if (clsOption.UnitCode == enUnitCode.Mili) {
                        // A mm or inch width is turned into dots, rounded, clamped to 1..99, then
                        // converted back. Example: an entry that comes to 0.4 dots rounds to 0, is
                        // raised to 1, and the box then shows the length of one dot.
                        TmpValue = (decimal) Math.Round(clsTools.MPComv_PF((float) nudLineWidth.Value, ClassMyPageSetting.PrinterDPI));
                    } else {
                        TmpValue = (decimal) Math.Round(clsTools.IPComv_PF((float) nudLineWidth.Value, ClassMyPageSetting.PrinterDPI));
                    }
                    if (TmpValue < 1) {
                        TmpValue = 1;
                    }
                    if (TmpValue > 99) {
                        TmpValue = 99;
                    }
                    if (clsOption.UnitCode == enUnitCode.Mili) {
                        nudLineWidth.Value = (decimal) Math.Round(clsTools.PMComv_PF((float) TmpValue, ClassMyPageSetting.PrinterDPI), 3);
                    } else {
                        nudLineWidth.Value = (decimal) Math.Round(clsTools.PIComv_PF((float) TmpValue, ClassMyPageSetting.PrinterDPI), 3);
                    }
                }
            }
            //RCLの場合
            if ((ClassMyPageSetting.PrinterType == enPrinterType.RCL) && ClassMyBox.PartsType == enPartsType.Line) {
                // A line whose start and end differ in both X and Y is diagonal; Minimum is
                // lowered first because the constructor may have set it to 4 or 2 for a line that
                // was straight, and assigning 1 would otherwise throw.
                if (optUnit_1.Checked && (nudStartX.Value != nudWidth.Value) && (nudStartY.Value != nudHeight.Value)) {
                    nudLineWidth.Minimum = 1;
                    nudLineWidth.Value = 1; //1ドット
                }
            }
            //	色設定
            ClassMyBox.BackColor = ucpDrawColor.Color;
            // Picker colors are saved even while the pickers are hidden, so they keep whatever the
            // constructor loaded.
            ClassMyBox.LineColor = ucpLineColor.Color;
            //	印字設定
            ClassMyBox.NoPrint = chkPrtPrint.Checked;
            ClassMyBox.Protect = chkPrtLock.Checked;
            ClassMyBox.PartsName = txtPartsName.Text;
            ClassMyBox.PartsComment = txtComment.Text;
            //	枠の線幅を格納
            if (optUnit_1.Checked == true) {
                // LineUnit records which unit the user chose so the constructor can reopen the
                // width in that unit.
                ClassMyBox.LineUnit = enLineUnit.dot;
                ClassMyBox.DrawWidth = clsTools.GetChgImageSize_f((float) nudLineWidth.Value,
                    ClassMyPageSetting.PrinterDPI);

            } else {
                ClassMyBox.LineUnit = enLineUnit.mm_or_inch;
                // A mm or inch width is stored through the unit's conversion helper, with no DPI
                // involved.
                if (clsOption.UnitCode == enUnitCode.Mili) {
                    ClassMyBox.DrawWidth = clsTools.MPComv_ScrF((float) nudLineWidth.Value);
                } else {
                    ClassMyBox.DrawWidth = clsTools.IPComv_ScrF((float) nudLineWidth.Value);
                }
            }
            //	描画基準を格納
            ClassMyBox.BoxAlignment = optAlignment_1.Checked == true ? PenAlignment.Center : PenAlignment.Inset;
            //	画面表示の値を格納。	
            //	位置と形の格納(矩形で共通処理)
            if (ClassMyBox.PartsType == enPartsType.Line) {
                //	印字座標格納
                PointF pt_S;
                PointF pt_E;
                // The end point comes from the width and height boxes, which hold end coordinates
                // for lines.
                if (clsOption.UnitCode == enUnitCode.Mili) {
                    pt_S = clsTools.MPComv_Scr(new PointF((float) nudStartX.Value, (float) nudStartY.Value)
                        );
                    //	終点を出す
                    pt_E = clsTools.MPComv_Scr(new PointF((float) nudWidth.Value, (float) nudHeight.Value));
                } else {
                    pt_S = clsTools.IPComv_Scr(new PointF((float) nudStartX.Value, (float) nudStartY.Value)
                        );
                    //	終点を出す
                    pt_E = clsTools.IPComv_Scr(new PointF((float) nudWidth.Value, (float) nudHeight.Value));
                }
                //	デルタを出す
                SizeF size = new SizeF(pt_E.X - pt_S.X, pt_E.Y - pt_S.Y);
                //	格納	
                ClassMyBox.PartsPoint = new PointF(Math.Min(pt_S.X, pt_E.X), Math.Min(pt_S.Y, pt_E.Y));
                // The stored geometry is the bounding box: the smaller corner and an absolute
                // size. Example: start (40,5) and end (10,5) give point (10,5) and size (30,0),
                // which is exactly what the constructor unpacks.
                ClassMyBox.PartsSize = new SizeF(Math.Abs(size.Width), Math.Abs(size.Height));
                // Direction is not kept in the size, so it is rebuilt from the order of the two
                // points.
                ClassMyBox.LineType = clsParts_Box.GetLineType(pt_S, pt_E);
                //	矢印の始点終点
                ClassMyBox.StartCap = (enLineCap) cmbArrowStart.SelectedIndex;
                // The cast back to enLineCap mirrors the constructor's (int) cast, so item order
                // must match the enum.
                ClassMyBox.EndCap = (enLineCap) cmbArrowEnd.SelectedIndex;
            } else {
                //	印字座標格納
                if (ClassMyBox.PartsType == enPartsType.Box) {
                    //	丸枠情報
                    ClassMyBox.Round = chkRound.Checked;
                    // The radius is saved even when rounding is off, keeping it for the next time
                    // the box is opened.
                    if (clsOption.UnitCode == enUnitCode.Mili) {
                        ClassMyBox.RLength = clsTools.MPComv_ScrF((float) nudRound.Value);
                    } else {
                        ClassMyBox.RLength = clsTools.IPComv_ScrF((float) nudRound.Value);
                    }
                    if (ClassMyBox.Round) {
                        // A rounded box is grown to at least twice the radius before its size is
                        // stored. Example: radius 5 and width 8 become width 10.
                        if (nudWidth.Value < nudRound.Value * 2) {
                            nudWidth.Value = nudRound.Value * 2;
                        }
                        if (nudHeight.Value < nudRound.Value * 2) {
                            nudHeight.Value = nudRound.Value * 2;
                        }
                    }
                }
                // Box and circle origin and size are converted from the display unit without
                // taking the minimum corner, unlike lines.
                if (clsOption.UnitCode == enUnitCode.Mili) {
                    ClassMyBox.PartsPoint = clsTools.MPComv_Scr(new PointF((float) nudStartX.Value,
                        (float) nudStartY.Value));
                    //	サイズを格納					
                    ClassMyBox.PartsSize = clsTools.MPComv_ScrSize(new SizeF((float) nudWidth.Value,
                        (float) nudHeight.Value));
                } else {
                    ClassMyBox.PartsPoint = clsTools.IPComv_Scr(new PointF((float) nudStartX.Value,
                        (float) nudStartY.Value));
                    //	サイズを格納					
                    ClassMyBox.PartsSize = clsTools.IPComv_ScrSize(new SizeF((float) nudWidth.Value,
                        (float) nudHeight.Value));
                }
                //	背景モードを格納
                if (optBackMode_1.Checked) {
                    // If no back mode button is checked, DrawMode keeps its previous value; lines
                    // never reach this branch.
                    ClassMyBox.DrawMode = enDrawMode.NoDraw;
                } else if (optBackMode_2.Checked) {
                    ClassMyBox.DrawMode = enDrawMode.Draw;
                } else if (optBackMode_3.Checked) {
                    ClassMyBox.DrawMode = enDrawMode.Reverse;
                }
            }
            //------ 枠のスタイル -------
            if (optLineStyle_1.Checked) {
                // Any style other than Solid or Dash is saved as Dot.
                ClassMyBox.LineStyle = DashStyle.Solid;
            } else if (optLineStyle_2.Checked) {
                ClassMyBox.LineStyle = DashStyle.Dash;
            } else {
                ClassMyBox.LineStyle = DashStyle.Dot;
            }
            // No DialogResult is set, so a modal caller sees Cancel either way; the edits already
            // live in ClassMyBox.
            Close();
        }

        // 「Ｃａｎｃｅｌ」ボタンイベント
        private void cmdCancel_Click(object sender, EventArgs e) {
            // Closes without touching ClassMyBox; every control value is discarded.
            Close();
        }

        /// <summary>
        /// Attached in InitializeComponent but empty; all setup runs in the constructor.
        /// </summary>
        private void frmBox_Load(object sender, EventArgs e) {
        }

        /// <summary>
        /// Fires both on checking and on unchecking. Unchecking means the unit moved to mm or inch,
        /// so the echoed label value becomes the new spin box value, clamped to 0.001..999; a label
        /// reading 0.254 gives 0.254.
        /// </summary>
        private void optUnit_1_CheckedChanged(object sender, EventArgs e) {
            if (optUnit_1.Checked) {
                lblLineWidth.Visible = true;
                lblUnit_04.Visible = true;
            } else {
                decimal Value = (decimal) clsTools.Parse_float(this.lblLineWidth.Text);
                if (Value < (decimal) 0.001) {
                    Value = (decimal) 0.001;
                }
                if (Value > 999) {
                    Value = 999;
                }
                nudLineWidth.Value = Value;
            }
        }

        private void optUnit_2_CheckedChanged(object sender, EventArgs e) {
            // Fires both on checking and on unchecking. Unchecking means the unit moved to dots,
            // so the mm or inch value is converted with the printer DPI and rounded to whole dots
            // before being clamped to 0.001..999.
            if (optUnit_2.Checked) {
                lblLineWidth.Visible = false;
                lblUnit_04.Visible = false;
            } else {
                decimal Value = 0;
                if (clsOption.UnitCode == enUnitCode.Mili) {
                    Value = (decimal) Math.Round(clsTools.MPComv_PF((float) nudLineWidth.Value, ClassMyPageSetting.PrinterDPI));
                } else {
                    Value = (decimal) Math.Round(clsTools.IPComv_PF((float) nudLineWidth.Value, ClassMyPageSetting.PrinterDPI));
                }
                if (Value < (decimal) 0.001) {
                    Value = (decimal) 0.001;
                }
                if (Value > 999) {
                    Value = 999;
                }
                nudLineWidth.Value = Value;
            }
        }

        /// <summary>
        /// Keeps the label in step while dots are the unit; in the mm or inch unit the label is
        /// hidden and left as it was.
        /// </summary>
        private void nudLineWidth_ValueChanged(object sender, EventArgs e) {
            if (optUnit_1.Checked) {
                float Dummy = 0;
                if (clsOption.UnitCode == enUnitCode.Mili) {
                    Dummy = (float) Math.Round(clsTools.PMComv_PF((float) nudLineWidth.Value, ClassMyPageSetting.PrinterDPI), 3);
                } else {
                    Dummy = (float) Math.Round(clsTools.PIComv_PF((float) nudLineWidth.Value, ClassMyPageSetting.PrinterDPI), 3);
                }
                lblLineWidth.Text = Dummy.ToString();
            }
        }

        private void cmbArrowStart_SelectedIndexChanged(object sender, EventArgs e) {
            // The image index equals the combo index, so each image list must hold at least as
            // many images as there are combo items.
            this.picArrowStart.Image = this.imageListStart.Images[this.cmbArrowStart.SelectedIndex];
        }

        private void cmbArrowEnd_SelectedIndexChanged(object sender, EventArgs e) {
            this.picArrowEnd.Image = this.imageListEnd.Images[this.cmbArrowEnd.SelectedIndex];
        }

        private void nudLineWidth_KeyUp(object sender, KeyEventArgs e) {
        }

        private void nudLineWidth_Validating(object sender, CancelEventArgs e) {
            // Caps an entry at 999, the same bound as Maximum.
            if (nudLineWidth.Value>999) {
                nudLineWidth.Value = 999;
            }
        }

        private void chkRound_CheckedChanged(object sender, EventArgs e) {
            // A rounded box is drawn transparent and with fixed alignment, so both groups are
            // hidden and transparent is forced; unchecking shows them again but does not restore
            // the earlier back mode.
            if (this.chkRound.Checked == true) {
                this.lblRound.Visible = true;
                this.nudRound.Visible = true;
                this.lblUnit_03.Visible = true;
                this.gbBackMode.Visible = false;
                this.gbAlignment.Visible = false;
                this.optBackMode_1.Checked = true;
            } else {
                this.lblRound.Visible = false;
                this.nudRound.Visible = false;
                this.lblUnit_03.Visible = false;
                this.gbBackMode.Visible = true;
                this.gbAlignment.Visible = true;
            }
        }

        private void SetScreenDisp() {
            // Captions are replaced only when the language file returns entries, and then entries
            // 0 to 25 must all exist or the ArrayList indexer throws.
            ArrayList alItems = clsFile.LoadLangFile(clsOption.LangCode, "Box");
            if (alItems.Count > 0) {
                this.grpPosition.Text = alItems[0].ToString();
                if (ClassMyBox.PartsType == enPartsType.Line) {
                    // Lines use entries 24 and 25 because the two coordinate pairs mean start and
                    // end points instead of origin and size.
                    lbld_Start.Text = alItems[24].ToString();
                    lbldSize_End.Text = alItems[25].ToString();
                } else {
                    lbld_Start.Text = alItems[1].ToString();
                    lbldSize_End.Text = alItems[2].ToString();
                }
                this.grpLineW.Text = alItems[3].ToString();
                this.lblUnit.Text = alItems[4].ToString();
                this.chkPrtLock.Text = alItems[5].ToString();
                this.chkPrtPrint.Text = alItems[6].ToString();
                this.lblPartsName.Text = alItems[7].ToString();
                this.lblComment.Text = alItems[8].ToString();
                this.gbBackMode.Text = alItems[9].ToString();
                this.optBackMode_1.Text = alItems[10].ToString();
                this.optBackMode_2.Text = alItems[11].ToString();
                this.optBackMode_3.Text = alItems[12].ToString();
                this.gbAlignment.Text = alItems[13].ToString();
                this.optAlignment_1.Text = alItems[14].ToString();
                this.optAlignment_2.Text = alItems[15].ToString();
                this.chkRound.Text = alItems[16].ToString();
                this.gbArrow.Text = alItems[17].ToString();
                this.lblStart.Text = alItems[18].ToString();
                this.lblEnd.Text = alItems[19].ToString();
                this.lblLineColor.Text = alItems[20].ToString();
                this.lblDrawColor.Text = alItems[21].ToString();
                this.lblRound.Text = alItems[22].ToString();
                // The only message kept for later, the duplicate-name warning shown by
                // cmdOk_Click; with no language entries it stays null.
                this.strMessage[0] = alItems[23].ToString();
            }
        }

        private void nudLineWidth_Leave(object sender, EventArgs e) {
            // On RCL the width snaps to its current Increment, which the constructor set to 4 or 2
            // for boxes and straight lines.
            if (ClassMyPageSetting.PrinterType == enPrinterType.RCL) {
                nudLineWidth.Value = clsTools.SetRclPoint(nudLineWidth.Value, nudLineWidth.Increment);
            }
        }

        private void nudStartX_Leave(object sender, EventArgs e) {
            if (ClassMyPageSetting.PrinterType == enPrinterType.RCL) {
                // Horizontal values snap to 0.127, matching the Increment set in the constructor.
                nudStartX.Value = clsTools.SetRclPoint(nudStartX.Value, (decimal) 0.127);
            }
        }

        private void nudStartY_Leave(object sender, EventArgs e) {
            if (ClassMyPageSetting.PrinterType == enPrinterType.RCL) {
                // Vertical values snap to 0.254, matching the Increment set in the constructor.
                nudStartY.Value = clsTools.SetRclPoint(nudStartY.Value, (decimal) 0.254);
            }
        }

        private void nudWidth_Leave(object sender, EventArgs e) {
            if (ClassMyPageSetting.PrinterType == enPrinterType.RCL) {
                // Width, or the end X for lines, uses the horizontal step.
                nudWidth.Value = clsTools.SetRclPoint(nudWidth.Value, (decimal) 0.127);
            }
        }

        private void nudHeight_Leave(object sender, EventArgs e) {
            if (ClassMyPageSetting.PrinterType == enPrinterType.RCL) {
                // Height, or the end Y for lines, uses the vertical step.
                nudHeight.Value = clsTools.SetRclPoint(nudHeight.Value, (decimal) 0.254);
            }
        }
    }
}
