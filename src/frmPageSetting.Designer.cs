namespace New_Studio {
    internal partial class frmPageSetting : System.Windows.Forms.Form {
        private void InitializeComponentPart2() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPageSetting));
            this.chkOfflineChk.Size = new System.Drawing.Size(252, 16);
            this.chkOfflineChk.TabIndex = 3;
            this.chkOfflineChk.Text = "印刷前にドライバの状態がオフラインかチェックする";
            this.lstPrinter.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Printer,
            this.Port,
            this.Status,
            this.Dpi,
            this.Job,
            this.DataBits,
            this.StopBits,
            this.Parity,
            this.FlowCtrl});
            this.lstPrinter.FullRowSelect = true;
            this.lstPrinter.HideSelection = false;
            this.lstPrinter.LargeImageList = this.imageListL;
            this.lstPrinter.Location = new System.Drawing.Point(12, 76);
            this.lstPrinter.MultiSelect = false;
            this.lstPrinter.Name = "lstPrinter";
            this.lstPrinter.Size = new System.Drawing.Size(534, 212);
            this.lstPrinter.SmallImageList = this.imageListS;
            this.lstPrinter.TabIndex = 0;
            this.lstPrinter.UseCompatibleStateImageBehavior = false;
            this.lstPrinter.View = System.Windows.Forms.View.Details;
            this.lstPrinter.SelectedIndexChanged += new System.EventHandler(this.lstPrinter_SelectedIndexChanged);
            this.lstPrinter.DoubleClick += new System.EventHandler(this.lstPrinter_DoubleClick);
            this.Printer.Text = "プリンタ名";
            this.Printer.Width = 285;
            this.Port.Text = "Port";
            this.Port.Width = 64;
            this.Status.Text = "状態";
            this.Status.Width = 63;
            this.Dpi.Text = "Dpi";
            this.Dpi.Width = 37;
            this.Job.Text = "ジョブ数";
            this.Job.Width = 68;
            this.DataBits.Text = "DataBits";
            this.DataBits.Width = 0;
            this.StopBits.Text = "StopBits";
            this.StopBits.Width = 0;
            this.Parity.Text = "Parity";
            this.Parity.Width = 0;
            this.FlowCtrl.Text = "FlowCtrl";
            this.FlowCtrl.Width = 0;
            this.imageListL.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListL.ImageStream")));
            this.imageListL.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListL.Images.SetKeyName(0, "");
            this.imageListL.Images.SetKeyName(1, "");
            this.imageListS.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListS.ImageStream")));
            this.imageListS.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListS.Images.SetKeyName(0, "");
            this.imageListS.Images.SetKeyName(1, "");
            this.imageListS.Images.SetKeyName(2, "");
            this.imageListS.Images.SetKeyName(3, "");
            this.imageListS.Images.SetKeyName(4, "");
            this.imageListS.Images.SetKeyName(5, "lsp5300.bmp");
            this.imageListS.Images.SetKeyName(6, "DURA SI PRINTER_24.bmp");
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.lblCopyPrint);
            this.ultraTabPageControl2.Controls.Add(this.chkCopyPrint);
            this.ultraTabPageControl2.Controls.Add(this.lblPrinter_Page);
            this.ultraTabPageControl2.Controls.Add(this.chkUserPaperSize);
            this.ultraTabPageControl2.Controls.Add(this.gbUserPaperSize);
            this.ultraTabPageControl2.Controls.Add(this.chk180);
            this.ultraTabPageControl2.Controls.Add(this.grpPrintOrientation);
            this.ultraTabPageControl2.Controls.Add(this.grpPeeling);
            this.ultraTabPageControl2.Controls.Add(this.grpPreview);
            this.ultraTabPageControl2.Controls.Add(this.grpCount);
            this.ultraTabPageControl2.Controls.Add(this.grpLabelSize);
            this.ultraTabPageControl2.Controls.Add(this.lblPrinter_01);
            this.ultraTabPageControl2.Controls.Add(this.gbSFPaperSetting);
            this.ultraTabPageControl2.Controls.Add(this.grpFormSize);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(564, 553);
            // 
            // lblCopyPrint
            // 
            this.lblCopyPrint.Location = new System.Drawing.Point(302, 487);
            this.lblCopyPrint.Name = "lblCopyPrint";
            this.lblCopyPrint.Size = new System.Drawing.Size(254, 24);
            this.lblCopyPrint.TabIndex = 28;
            this.lblCopyPrint.Text = "(連番使用時、ラベル数で枚数を指定時は無効)";
            // 
            // chkCopyPrint
            // 
            this.chkCopyPrint.Location = new System.Drawing.Point(305, 463);
            this.chkCopyPrint.Name = "chkCopyPrint";
            this.chkCopyPrint.Size = new System.Drawing.Size(261, 24);
            this.chkCopyPrint.TabIndex = 27;
            this.chkCopyPrint.Text = "ドライバの印刷コピーを使用して高速転送する";
            // 
            // lblPrinter_Page
            // 
            this.lblPrinter_Page.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPrinter_Page.Location = new System.Drawing.Point(104, 8);
            this.lblPrinter_Page.Name = "lblPrinter_Page";
            this.lblPrinter_Page.Size = new System.Drawing.Size(439, 16);
            this.lblPrinter_Page.TabIndex = 25;
            // 
            // chkUserPaperSize
            // 
            this.chkUserPaperSize.AutoSize = true;
            this.chkUserPaperSize.Location = new System.Drawing.Point(11, 356);
            this.chkUserPaperSize.Name = "chkUserPaperSize";
            this.chkUserPaperSize.Size = new System.Drawing.Size(225, 16);
            this.chkUserPaperSize.TabIndex = 23;
            this.chkUserPaperSize.Text = "ラベルサイズとは別に用紙サイズを設定する";
            this.chkUserPaperSize.CheckedChanged += new System.EventHandler(this.chkUserPaperSize_CheckedChanged);
            // 
            // gbUserPaperSize
            // 
            this.gbUserPaperSize.Controls.Add(this.lblUnit_09);
            this.gbUserPaperSize.Controls.Add(this.lblUnit_08);
            this.gbUserPaperSize.Controls.Add(this.numPaperHeight);
            this.gbUserPaperSize.Controls.Add(this.numPaperWidth);
            this.gbUserPaperSize.Controls.Add(this.label26);
            this.gbUserPaperSize.Controls.Add(this.label27);
            this.gbUserPaperSize.Controls.Add(this.lblLength_4);
            this.gbUserPaperSize.Controls.Add(this.lblWidth_4);
            this.gbUserPaperSize.Location = new System.Drawing.Point(3, 360);
            this.gbUserPaperSize.Name = "gbUserPaperSize";
            this.gbUserPaperSize.Size = new System.Drawing.Size(296, 59);
            this.gbUserPaperSize.TabIndex = 8;
            this.gbUserPaperSize.TabStop = false;
            this.gbUserPaperSize.Visible = false;
            // 
            // lblUnit_09
            // 
            this.lblUnit_09.AutoSize = true;
            this.lblUnit_09.Location = new System.Drawing.Point(68, 38);
            this.lblUnit_09.Name = "lblUnit_09";
            this.lblUnit_09.Size = new System.Drawing.Size(31, 12);
            this.lblUnit_09.TabIndex = 24;
            this.lblUnit_09.Text = "(mm)";
            // 
            // lblUnit_08
            // 
            this.lblUnit_08.AutoSize = true;
            this.lblUnit_08.Location = new System.Drawing.Point(68, 18);
            this.lblUnit_08.Name = "lblUnit_08";
            this.lblUnit_08.Size = new System.Drawing.Size(31, 12);
            this.lblUnit_08.TabIndex = 23;
            this.lblUnit_08.Text = "(mm)";
            // 
            // numPaperHeight
            // 
            this.numPaperHeight.DecimalPlaces = 2;
            this.numPaperHeight.Location = new System.Drawing.Point(160, 34);
            this.numPaperHeight.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numPaperHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPaperHeight.Name = "numPaperHeight";
            this.numPaperHeight.Size = new System.Drawing.Size(56, 19);
            this.numPaperHeight.TabIndex = 22;
            this.numPaperHeight.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPaperHeight.ValueChanged += new System.EventHandler(this.numPaperHeight_ValueChanged);
            this.numPaperHeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numPaperHeight_KeyUp);
            this.numPaperHeight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numPaperHeight_MouseUp);
            // 
            // numPaperWidth
            // 
            this.numPaperWidth.DecimalPlaces = 2;
            this.numPaperWidth.Location = new System.Drawing.Point(160, 14);
            this.numPaperWidth.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numPaperWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numPaperWidth.Name = "numPaperWidth";
            this.numPaperWidth.Size = new System.Drawing.Size(56, 19);
            this.numPaperWidth.TabIndex = 21;
            this.numPaperWidth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPaperWidth.ValueChanged += new System.EventHandler(this.numPaperWidth_ValueChanged);
            this.numPaperWidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numPaperWidth_KeyUp);
            this.numPaperWidth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numPaperWidth_MouseUp);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label26.Location = new System.Drawing.Point(120, 38);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(11, 13);
            this.label26.TabIndex = 20;
            this.label26.Text = ":";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label27.Location = new System.Drawing.Point(120, 18);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(11, 13);
            this.label27.TabIndex = 18;
            this.label27.Text = ":";
            // 
            // lblLength_4
            // 
            this.lblLength_4.AutoSize = true;
            this.lblLength_4.Location = new System.Drawing.Point(16, 38);
            this.lblLength_4.Name = "lblLength_4";
            this.lblLength_4.Size = new System.Drawing.Size(25, 12);
            this.lblLength_4.TabIndex = 19;
            this.lblLength_4.Text = "長さ";
            // 
            // lblWidth_4
            // 
            this.lblWidth_4.AutoSize = true;
            this.lblWidth_4.Location = new System.Drawing.Point(16, 18);
            this.lblWidth_4.Name = "lblWidth_4";
            this.lblWidth_4.Size = new System.Drawing.Size(17, 12);
            this.lblWidth_4.TabIndex = 17;
            this.lblWidth_4.Text = "幅";
            // 
            // chk180
            // 
            this.chk180.AutoSize = true;
            this.chk180.Location = new System.Drawing.Point(305, 448);
            this.chk180.Name = "chk180";
            this.chk180.Size = new System.Drawing.Size(120, 16);
            this.chk180.TabIndex = 7;
            this.chk180.Text = "180°回転して印字";
            // 
            // grpPrintOrientation
            // 
            this.grpPrintOrientation.Controls.Add(this.optPrintOrientation0);
            this.grpPrintOrientation.Controls.Add(this.optPrintOrientation1);
            this.grpPrintOrientation.Controls.Add(this.lblOrientation);
            this.grpPrintOrientation.Location = new System.Drawing.Point(143, 430);
            this.grpPrintOrientation.Name = "grpPrintOrientation";
            this.grpPrintOrientation.Size = new System.Drawing.Size(156, 64);
            this.grpPrintOrientation.TabIndex = 5;
            this.grpPrintOrientation.TabStop = false;
            this.grpPrintOrientation.Text = "印刷の向き";
            // 
            // optPrintOrientation0
            // 
            this.optPrintOrientation0.AutoSize = true;
            this.optPrintOrientation0.Location = new System.Drawing.Point(60, 20);
            this.optPrintOrientation0.Name = "optPrintOrientation0";
            this.optPrintOrientation0.Size = new System.Drawing.Size(67, 16);
            this.optPrintOrientation0.TabIndex = 1;
            this.optPrintOrientation0.Text = "縦(標準)";
            this.optPrintOrientation0.CheckedChanged += new System.EventHandler(this.optPrintOrientation0_CheckedChanged);
            // 
            // optPrintOrientation1
            // 
            this.optPrintOrientation1.AutoSize = true;
            this.optPrintOrientation1.Location = new System.Drawing.Point(60, 40);
            this.optPrintOrientation1.Name = "optPrintOrientation1";
            this.optPrintOrientation1.Size = new System.Drawing.Size(35, 16);
            this.optPrintOrientation1.TabIndex = 0;
            this.optPrintOrientation1.Text = "横";
            this.optPrintOrientation1.CheckedChanged += new System.EventHandler(this.optPrintOrientation1_CheckedChanged);
            // 
            // lblOrientation
            // 
            this.lblOrientation.BackColor = System.Drawing.Color.White;
            this.lblOrientation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOrientation.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrientation.Location = new System.Drawing.Point(12, 16);
            this.lblOrientation.Name = "lblOrientation";
            this.lblOrientation.Size = new System.Drawing.Size(28, 40);
            this.lblOrientation.TabIndex = 2;
            this.lblOrientation.Text = "A";
            this.lblOrientation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpPeeling
            // 
            this.grpPeeling.Controls.Add(this.btnLabelSpace);
            this.grpPeeling.Controls.Add(this.chkLabelSpace);
            this.grpPeeling.Controls.Add(this.optLRPrint_02);
            this.grpPeeling.Controls.Add(this.lblUnit_13);
            this.grpPeeling.Controls.Add(this.optLRPrint_01);
            this.grpPeeling.Controls.Add(this.lblUnit_12);
            this.grpPeeling.Controls.Add(this.lblUnit_11);
            this.grpPeeling.Controls.Add(this.lblUnit_10);
            this.grpPeeling.Controls.Add(this.lblPosiSpaceTB);
            this.grpPeeling.Controls.Add(this.lblcolon_LR);
            this.grpPeeling.Controls.Add(this.numPosiSpaceTB);
            this.grpPeeling.Controls.Add(this.numPosiSpaceLR);
            this.grpPeeling.Controls.Add(this.lblcolon_TB);
            this.grpPeeling.Controls.Add(this.lblPosiSpaceLR);
            this.grpPeeling.Controls.Add(this.lblPosiSpaceTop);
            this.grpPeeling.Controls.Add(this.lblcolon_L);
            this.grpPeeling.Controls.Add(this.numPosiTop);
            this.grpPeeling.Controls.Add(this.numPosiLeft);
            this.grpPeeling.Controls.Add(this.lblcolon_T);
            this.grpPeeling.Controls.Add(this.lblPosiSpaceLeft);
            this.grpPeeling.Location = new System.Drawing.Point(305, 304);
            this.grpPeeling.Name = "grpPeeling";
            this.grpPeeling.Size = new System.Drawing.Size(256, 138);
            this.grpPeeling.TabIndex = 4;
            this.grpPeeling.TabStop = false;
            this.grpPeeling.Text = "割付位置";
            // 
            // btnLabelSpace
            // 
            this.btnLabelSpace.Location = new System.Drawing.Point(187, 92);
            this.btnLabelSpace.Name = "btnLabelSpace";
            this.btnLabelSpace.Size = new System.Drawing.Size(55, 21);
            this.btnLabelSpace.TabIndex = 36;
            this.btnLabelSpace.Text = "設定";
            this.btnLabelSpace.Visible = false;
            this.btnLabelSpace.Click += new System.EventHandler(this.btnLabelSpace_Click);
            // 
            // chkLabelSpace
            // 
            this.chkLabelSpace.AutoSize = true;
            this.chkLabelSpace.Location = new System.Drawing.Point(10, 97);
            this.chkLabelSpace.Name = "chkLabelSpace";
            this.chkLabelSpace.Size = new System.Drawing.Size(179, 16);
            this.chkLabelSpace.TabIndex = 35;
            this.chkLabelSpace.Text = "それぞれのラベル間隔を設定する";
            this.chkLabelSpace.CheckedChanged += new System.EventHandler(this.chkLabelSpace_CheckedChanged);
            // 
            // optLRPrint_02
            // 
            this.optLRPrint_02.AutoSize = true;
            this.optLRPrint_02.Location = new System.Drawing.Point(140, 116);
            this.optLRPrint_02.Name = "optLRPrint_02";
            this.optLRPrint_02.Size = new System.Drawing.Size(77, 16);
            this.optLRPrint_02.TabIndex = 34;
            this.optLRPrint_02.TabStop = true;
            this.optLRPrint_02.Text = "右から印刷";
            this.optLRPrint_02.UseVisualStyleBackColor = true;
            this.optLRPrint_02.Visible = false;
            // 
            // lblUnit_13
            // 
            this.lblUnit_13.AutoSize = true;
            this.lblUnit_13.Location = new System.Drawing.Point(92, 76);
            this.lblUnit_13.Name = "lblUnit_13";
            this.lblUnit_13.Size = new System.Drawing.Size(31, 12);
            this.lblUnit_13.TabIndex = 32;
            this.lblUnit_13.Text = "(mm)";
            this.lblUnit_13.Visible = false;
            // 
            // optLRPrint_01
            // 
            this.optLRPrint_01.AutoSize = true;
            this.optLRPrint_01.Location = new System.Drawing.Point(10, 116);
            this.optLRPrint_01.Name = "optLRPrint_01";
            this.optLRPrint_01.Size = new System.Drawing.Size(77, 16);
            this.optLRPrint_01.TabIndex = 33;
            this.optLRPrint_01.TabStop = true;
            this.optLRPrint_01.Text = "左から印刷";
            this.optLRPrint_01.UseVisualStyleBackColor = true;
            this.optLRPrint_01.Visible = false;
            // 
            // lblUnit_12
            // 
            this.lblUnit_12.AutoSize = true;
            this.lblUnit_12.Location = new System.Drawing.Point(92, 56);
            this.lblUnit_12.Name = "lblUnit_12";
            this.lblUnit_12.Size = new System.Drawing.Size(31, 12);
            this.lblUnit_12.TabIndex = 31;
            this.lblUnit_12.Text = "(mm)";
            this.lblUnit_12.Visible = false;
            // 
            // lblUnit_11
            // 
            this.lblUnit_11.AutoSize = true;
            this.lblUnit_11.Location = new System.Drawing.Point(92, 36);
            this.lblUnit_11.Name = "lblUnit_11";
            this.lblUnit_11.Size = new System.Drawing.Size(31, 12);
            this.lblUnit_11.TabIndex = 30;
            this.lblUnit_11.Text = "(mm)";
            // 
            // lblUnit_10
            // 
            this.lblUnit_10.AutoSize = true;
            this.lblUnit_10.Location = new System.Drawing.Point(92, 16);
            this.lblUnit_10.Name = "lblUnit_10";
            this.lblUnit_10.Size = new System.Drawing.Size(31, 12);
            this.lblUnit_10.TabIndex = 29;
            this.lblUnit_10.Text = "(mm)";
            // 
            // lblPosiSpaceTB
            // 
            this.lblPosiSpaceTB.AutoSize = true;
            this.lblPosiSpaceTB.Location = new System.Drawing.Point(11, 56);
            this.lblPosiSpaceTB.Name = "lblPosiSpaceTB";
            this.lblPosiSpaceTB.Size = new System.Drawing.Size(53, 12);
            this.lblPosiSpaceTB.TabIndex = 23;
            this.lblPosiSpaceTB.Text = "上下間隔";
            this.lblPosiSpaceTB.Visible = false;
            // 
            // lblcolon_LR
            // 
            this.lblcolon_LR.AutoSize = true;
            this.lblcolon_LR.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblcolon_LR.Location = new System.Drawing.Point(128, 76);
            this.lblcolon_LR.Name = "lblcolon_LR";
            this.lblcolon_LR.Size = new System.Drawing.Size(11, 13);
            this.lblcolon_LR.TabIndex = 26;
            this.lblcolon_LR.Text = ":";
            this.lblcolon_LR.Visible = false;
            // 
            // numPosiSpaceTB
            // 
            this.numPosiSpaceTB.DecimalPlaces = 3;
            this.numPosiSpaceTB.Location = new System.Drawing.Point(152, 52);
            this.numPosiSpaceTB.Name = "numPosiSpaceTB";
            this.numPosiSpaceTB.Size = new System.Drawing.Size(56, 19);
            this.numPosiSpaceTB.TabIndex = 27;
            this.numPosiSpaceTB.Visible = false;
            this.numPosiSpaceTB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numPosiSpaceTB_KeyUp);
            this.numPosiSpaceTB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numPosiSpaceTB_MouseUp);
            // 
            // numPosiSpaceLR
            // 
            this.numPosiSpaceLR.DecimalPlaces = 3;
            this.numPosiSpaceLR.Location = new System.Drawing.Point(152, 72);
            this.numPosiSpaceLR.Name = "numPosiSpaceLR";
            this.numPosiSpaceLR.Size = new System.Drawing.Size(56, 19);
            this.numPosiSpaceLR.TabIndex = 28;
            this.numPosiSpaceLR.Visible = false;
            this.numPosiSpaceLR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numPosiSpaceLR_KeyUp);
            this.numPosiSpaceLR.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numPosiSpaceLR_MouseUp);
            // 
            // lblcolon_TB
            // 
            this.lblcolon_TB.AutoSize = true;
            this.lblcolon_TB.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblcolon_TB.Location = new System.Drawing.Point(128, 56);
            this.lblcolon_TB.Name = "lblcolon_TB";
            this.lblcolon_TB.Size = new System.Drawing.Size(11, 13);
            this.lblcolon_TB.TabIndex = 24;
            this.lblcolon_TB.Text = ":";
            this.lblcolon_TB.Visible = false;
            // 
            // lblPosiSpaceLR
            // 
            this.lblPosiSpaceLR.AutoSize = true;
            this.lblPosiSpaceLR.Location = new System.Drawing.Point(11, 76);
            this.lblPosiSpaceLR.Name = "lblPosiSpaceLR";
            this.lblPosiSpaceLR.Size = new System.Drawing.Size(53, 12);
            this.lblPosiSpaceLR.TabIndex = 25;
            this.lblPosiSpaceLR.Text = "左右間隔";
            this.lblPosiSpaceLR.Visible = false;
            // 
            // lblPosiSpaceTop
            // 
            this.lblPosiSpaceTop.AutoSize = true;
            this.lblPosiSpaceTop.Location = new System.Drawing.Point(11, 16);
            this.lblPosiSpaceTop.Name = "lblPosiSpaceTop";
            this.lblPosiSpaceTop.Size = new System.Drawing.Size(17, 12);
            this.lblPosiSpaceTop.TabIndex = 17;
            this.lblPosiSpaceTop.Text = "上";
            // 
            // lblcolon_L
            // 
            this.lblcolon_L.AutoSize = true;
            this.lblcolon_L.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblcolon_L.Location = new System.Drawing.Point(128, 36);
            this.lblcolon_L.Name = "lblcolon_L";
            this.lblcolon_L.Size = new System.Drawing.Size(11, 13);
            this.lblcolon_L.TabIndex = 20;
            this.lblcolon_L.Text = ":";
            // 
            // numPosiTop
            // 
            this.numPosiTop.DecimalPlaces = 3;
            this.numPosiTop.Location = new System.Drawing.Point(152, 12);
            this.numPosiTop.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numPosiTop.Name = "numPosiTop";
            this.numPosiTop.Size = new System.Drawing.Size(56, 19);
            this.numPosiTop.TabIndex = 21;
            this.numPosiTop.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numPosiTop_KeyUp);
            this.numPosiTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numPosiTop_MouseUp);
            // 
            // numPosiLeft
            // 
            this.numPosiLeft.DecimalPlaces = 3;
            this.numPosiLeft.Location = new System.Drawing.Point(152, 32);
            this.numPosiLeft.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numPosiLeft.Name = "numPosiLeft";
            this.numPosiLeft.Size = new System.Drawing.Size(56, 19);
            this.numPosiLeft.TabIndex = 22;
            this.numPosiLeft.ValueChanged += new System.EventHandler(this.numPosiLeft_ValueChanged);
            this.numPosiLeft.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numPosiLeft_KeyUp);
            this.numPosiLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numPosiLeft_MouseUp);
            // 
            // lblcolon_T
            // 
            this.lblcolon_T.AutoSize = true;
            this.lblcolon_T.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblcolon_T.Location = new System.Drawing.Point(128, 16);
            this.lblcolon_T.Name = "lblcolon_T";
            this.lblcolon_T.Size = new System.Drawing.Size(11, 13);
            this.lblcolon_T.TabIndex = 18;
            this.lblcolon_T.Text = ":";
            // 
            // lblPosiSpaceLeft
            // 
            this.lblPosiSpaceLeft.AutoSize = true;
            this.lblPosiSpaceLeft.Location = new System.Drawing.Point(11, 36);
            this.lblPosiSpaceLeft.Name = "lblPosiSpaceLeft";
            this.lblPosiSpaceLeft.Size = new System.Drawing.Size(17, 12);
            this.lblPosiSpaceLeft.TabIndex = 19;
            this.lblPosiSpaceLeft.Text = "左";
            // 
            // grpPreview
            // 
            this.grpPreview.Controls.Add(this.piPreview);
            this.grpPreview.Location = new System.Drawing.Point(305, 27);
            this.grpPreview.Name = "grpPreview";
            this.grpPreview.Size = new System.Drawing.Size(256, 272);
            this.grpPreview.TabIndex = 3;
            this.grpPreview.TabStop = false;
            this.grpPreview.Text = "プレビュー";
            // 
            // piPreview
            // 
            this.piPreview.BackColor = System.Drawing.Color.White;
            this.piPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.piPreview.Location = new System.Drawing.Point(30, 24);
            this.piPreview.Name = "piPreview";
            this.piPreview.Size = new System.Drawing.Size(196, 224);
            this.piPreview.TabIndex = 1;
            this.piPreview.TabStop = false;
            this.piPreview.Paint += new System.Windows.Forms.PaintEventHandler(this.piPreview_Paint);
            // 
            // grpCount
            // 
            this.grpCount.Controls.Add(this.numLblCntLength);
            this.grpCount.Controls.Add(this.numLblCntSide);
            this.grpCount.Controls.Add(this.lblCount_1);
            this.grpCount.Controls.Add(this.label17);
            this.grpCount.Controls.Add(this.label18);
            this.grpCount.Controls.Add(this.lblCount_2);
            this.grpCount.Location = new System.Drawing.Point(3, 430);
            this.grpCount.Name = "grpCount";
            this.grpCount.Size = new System.Drawing.Size(132, 64);
            this.grpCount.TabIndex = 2;
            this.grpCount.TabStop = false;
            this.grpCount.Text = "ラベル数";
            // 
            // numLblCntLength
            // 
            this.numLblCntLength.Location = new System.Drawing.Point(80, 16);
            this.numLblCntLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLblCntLength.Name = "numLblCntLength";
            this.numLblCntLength.Size = new System.Drawing.Size(40, 19);
            this.numLblCntLength.TabIndex = 21;
            this.numLblCntLength.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLblCntLength.ValueChanged += new System.EventHandler(this.numLblCntLength_ValueChanged);
            this.numLblCntLength.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numLblCntLength_KeyUp);
            this.numLblCntLength.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numLblCntLength_MouseUp);
            // 
            // numLblCntSide
            // 
            this.numLblCntSide.Location = new System.Drawing.Point(80, 36);
            this.numLblCntSide.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLblCntSide.Name = "numLblCntSide";
            this.numLblCntSide.Size = new System.Drawing.Size(40, 19);
            this.numLblCntSide.TabIndex = 22;
            this.numLblCntSide.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLblCntSide.ValueChanged += new System.EventHandler(this.numLblCntSide_ValueChanged);
            this.numLblCntSide.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numLblCntSide_KeyUp);
            this.numLblCntSide.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numLblCntSide_MouseUp);
            // 
            // lblCount_1
            // 
            this.lblCount_1.AutoSize = true;
            this.lblCount_1.Location = new System.Drawing.Point(12, 20);
            this.lblCount_1.Name = "lblCount_1";
            this.lblCount_1.Size = new System.Drawing.Size(17, 12);
            this.lblCount_1.TabIndex = 17;
            this.lblCount_1.Text = "縦";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label17.Location = new System.Drawing.Point(64, 40);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(11, 13);
            this.label17.TabIndex = 20;
            this.label17.Text = ":";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label18.Location = new System.Drawing.Point(64, 20);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(11, 13);
            this.label18.TabIndex = 18;
            this.label18.Text = ":";
            // 
            // lblCount_2
            // 
            this.lblCount_2.AutoSize = true;
            this.lblCount_2.Location = new System.Drawing.Point(12, 40);
            this.lblCount_2.Name = "lblCount_2";
            this.lblCount_2.Size = new System.Drawing.Size(17, 12);
            this.lblCount_2.TabIndex = 19;
            this.lblCount_2.Text = "横";
            // 
            // grpLabelSize
            // 
            this.grpLabelSize.Controls.Add(this.chkSRLogoSize);
            this.grpLabelSize.Controls.Add(this.optLSizeType_1);
            this.grpLabelSize.Controls.Add(this.optLSizeType_2);
            this.grpLabelSize.Controls.Add(this.lblLSizeType);
            this.grpLabelSize.Controls.Add(this.picLabelSize);
            this.grpLabelSize.Controls.Add(this.chkSLPitch);
            this.grpLabelSize.Controls.Add(this.lblUnit_07);
            this.grpLabelSize.Controls.Add(this.lblUnit_06);
            this.grpLabelSize.Controls.Add(this.lblUnit_05);
            this.grpLabelSize.Controls.Add(this.lblPitch);
            this.grpLabelSize.Controls.Add(this.nudLabelPitch);
            this.grpLabelSize.Controls.Add(this.numLblHeight);
            this.grpLabelSize.Controls.Add(this.numLblWidth);
            this.grpLabelSize.Controls.Add(this.label13);
            this.grpLabelSize.Controls.Add(this.label16);
            this.grpLabelSize.Controls.Add(this.lblLength_3);
            this.grpLabelSize.Controls.Add(this.lblWidth_3);
            this.grpLabelSize.Controls.Add(this.lblcolon_Pitch);
            this.grpLabelSize.Controls.Add(this.lblErrPitchMsg);
            this.grpLabelSize.Controls.Add(this.btnlblSize);
            this.grpLabelSize.Location = new System.Drawing.Point(3, 213);
            this.grpLabelSize.Name = "grpLabelSize";
            this.grpLabelSize.Size = new System.Drawing.Size(296, 138);
            this.grpLabelSize.TabIndex = 1;
            this.grpLabelSize.TabStop = false;
            this.grpLabelSize.Text = "ラベルサイズ";
            // 
            // chkSRLogoSize
            // 
            this.chkSRLogoSize.AutoSize = true;
            this.chkSRLogoSize.Location = new System.Drawing.Point(16, 112);
            this.chkSRLogoSize.Name = "chkSRLogoSize";
            this.chkSRLogoSize.Size = new System.Drawing.Size(150, 16);
            this.chkSRLogoSize.TabIndex = 31;
            this.chkSRLogoSize.Text = "ロゴの印字位置を合わせる";
            this.chkSRLogoSize.Visible = false;
            this.chkSRLogoSize.CheckedChanged += new System.EventHandler(this.chkSRLogoSize_CheckedChanged);
            // 
            // optLSizeType_1
            // 
            this.optLSizeType_1.AutoSize = true;
            this.optLSizeType_1.Location = new System.Drawing.Point(86, 13);
            this.optLSizeType_1.Name = "optLSizeType_1";
            this.optLSizeType_1.Size = new System.Drawing.Size(59, 16);
            this.optLSizeType_1.TabIndex = 29;
            this.optLSizeType_1.Text = "長方形";
            this.optLSizeType_1.CheckedChanged += new System.EventHandler(this.optLSizeType_1_CheckedChanged);
            // 
            // optLSizeType_2
            // 
            this.optLSizeType_2.AutoSize = true;
            this.optLSizeType_2.Location = new System.Drawing.Point(185, 13);
            this.optLSizeType_2.Name = "optLSizeType_2";
            this.optLSizeType_2.Size = new System.Drawing.Size(35, 16);
            this.optLSizeType_2.TabIndex = 28;
            this.optLSizeType_2.Text = "円";
            this.optLSizeType_2.CheckedChanged += new System.EventHandler(this.optLSizeType_2_CheckedChanged);
            // 
            // lblLSizeType
            // 
            this.lblLSizeType.AutoSize = true;
            this.lblLSizeType.Location = new System.Drawing.Point(16, 15);
            this.lblLSizeType.Name = "lblLSizeType";
            this.lblLSizeType.Size = new System.Drawing.Size(29, 12);
            this.lblLSizeType.TabIndex = 27;
            this.lblLSizeType.Text = "形状";
            // 
            // picLabelSize
            // 
            this.picLabelSize.BackColor = System.Drawing.Color.Transparent;
            this.picLabelSize.Location = new System.Drawing.Point(183, 29);
            this.picLabelSize.Name = "picLabelSize";
            this.picLabelSize.Size = new System.Drawing.Size(104, 78);
            this.picLabelSize.TabIndex = 26;
            this.picLabelSize.TabStop = false;
            // 
            // chkSLPitch
            // 
            this.chkSLPitch.AutoSize = true;
            this.chkSLPitch.Location = new System.Drawing.Point(16, 91);
            this.chkSLPitch.Name = "chkSLPitch";
            this.chkSLPitch.Size = new System.Drawing.Size(101, 16);
            this.chkSLPitch.TabIndex = 25;
            this.chkSLPitch.Text = "ラベルピッチ有効";
            this.chkSLPitch.Visible = false;
            this.chkSLPitch.CheckedChanged += new System.EventHandler(this.chkSLPitch_CheckedChanged);
            // 
            // lblUnit_07
            // 
            this.lblUnit_07.AutoSize = true;
            this.lblUnit_07.Location = new System.Drawing.Point(84, 75);
            this.lblUnit_07.Name = "lblUnit_07";
            this.lblUnit_07.Size = new System.Drawing.Size(31, 12);
            this.lblUnit_07.TabIndex = 24;
            this.lblUnit_07.Text = "(mm)";
            // 
            // lblUnit_06
            // 
            this.lblUnit_06.AutoSize = true;
            this.lblUnit_06.Location = new System.Drawing.Point(84, 55);
            this.lblUnit_06.Name = "lblUnit_06";
            this.lblUnit_06.Size = new System.Drawing.Size(31, 12);
            this.lblUnit_06.TabIndex = 23;
            this.lblUnit_06.Text = "(mm)";
            // 
            // lblUnit_05
            // 
            this.lblUnit_05.AutoSize = true;
            this.lblUnit_05.Location = new System.Drawing.Point(84, 35);
            this.lblUnit_05.Name = "lblUnit_05";
            this.lblUnit_05.Size = new System.Drawing.Size(31, 12);
            this.lblUnit_05.TabIndex = 22;
            this.lblUnit_05.Text = "(mm)";
            // 
            // lblPitch
            // 
            this.lblPitch.AutoSize = true;
            this.lblPitch.Location = new System.Drawing.Point(16, 75);
            this.lblPitch.Name = "lblPitch";
            this.lblPitch.Size = new System.Drawing.Size(58, 12);
            this.lblPitch.TabIndex = 20;
            this.lblPitch.Text = "ラベルピッチ";
            // 
            // nudLabelPitch
            // 
            this.nudLabelPitch.DecimalPlaces = 3;
            this.nudLabelPitch.Location = new System.Drawing.Point(121, 72);
            this.nudLabelPitch.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudLabelPitch.Minimum = new decimal(new int[] {
            254,
            0,
            0,
            196608});
            this.nudLabelPitch.Name = "nudLabelPitch";
            this.nudLabelPitch.Size = new System.Drawing.Size(56, 19);
            this.nudLabelPitch.TabIndex = 18;
            this.nudLabelPitch.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLabelPitch.ValueChanged += new System.EventHandler(this.nudLabelPitch_ValueChanged);
            this.nudLabelPitch.Leave += new System.EventHandler(this.nudLabelPitch_Leave);
            this.nudLabelPitch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nudLabelPitch_KeyUp);
            this.nudLabelPitch.MouseUp += new System.Windows.Forms.MouseEventHandler(this.nudLabelPitch_MouseUp);
            // 
            // numLblHeight
            // 
            this.numLblHeight.DecimalPlaces = 3;
            this.numLblHeight.Location = new System.Drawing.Point(121, 52);
            this.numLblHeight.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numLblHeight.Minimum = new decimal(new int[] {
            254,
            0,
            0,
            196608});
            this.numLblHeight.Name = "numLblHeight";
            this.numLblHeight.Size = new System.Drawing.Size(56, 19);
            this.numLblHeight.TabIndex = 16;
            this.numLblHeight.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLblHeight.ValueChanged += new System.EventHandler(this.numLblHeight_ValueChanged);
            this.numLblHeight.Leave += new System.EventHandler(this.numLblHeight_Leave);
            this.numLblHeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numLblHeight_KeyUp);
            this.numLblHeight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numLblHeight_MouseUp);
            // 
            // numLblWidth
            // 
            this.numLblWidth.DecimalPlaces = 3;
            this.numLblWidth.Location = new System.Drawing.Point(121, 32);
            this.numLblWidth.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numLblWidth.Minimum = new decimal(new int[] {
            127,
            0,
            0,
            196608});
            this.numLblWidth.Name = "numLblWidth";
            this.numLblWidth.Size = new System.Drawing.Size(56, 19);
            this.numLblWidth.TabIndex = 15;
            this.numLblWidth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLblWidth.ValueChanged += new System.EventHandler(this.numLblWidth_ValueChanged);
            this.numLblWidth.Leave += new System.EventHandler(this.numLblWidth_Leave);
            this.numLblWidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numLblWidth_KeyUp);
            this.numLblWidth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numLblWidth_MouseUp);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label13.Location = new System.Drawing.Point(112, 53);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(11, 13);
            this.label13.TabIndex = 14;
            this.label13.Text = ":";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label16.Location = new System.Drawing.Point(112, 33);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(11, 13);
            this.label16.TabIndex = 12;
            this.label16.Text = ":";
            // 
            // lblLength_3
            // 
            this.lblLength_3.AutoSize = true;
            this.lblLength_3.Location = new System.Drawing.Point(15, 55);
            this.lblLength_3.Name = "lblLength_3";
            this.lblLength_3.Size = new System.Drawing.Size(25, 12);
            this.lblLength_3.TabIndex = 13;
            this.lblLength_3.Text = "長さ";
            // 
            // lblWidth_3
            // 
            this.lblWidth_3.AutoSize = true;
            this.lblWidth_3.Location = new System.Drawing.Point(16, 35);
            this.lblWidth_3.Name = "lblWidth_3";
            this.lblWidth_3.Size = new System.Drawing.Size(17, 12);
            this.lblWidth_3.TabIndex = 11;
            this.lblWidth_3.Text = "幅";
            // 
            // lblcolon_Pitch
            // 
            this.lblcolon_Pitch.AutoSize = true;
            this.lblcolon_Pitch.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblcolon_Pitch.Location = new System.Drawing.Point(112, 73);
            this.lblcolon_Pitch.Name = "lblcolon_Pitch";
            this.lblcolon_Pitch.Size = new System.Drawing.Size(11, 13);
            this.lblcolon_Pitch.TabIndex = 21;
            this.lblcolon_Pitch.Text = ":";
            // 
            // lblErrPitchMsg
            // 
            this.lblErrPitchMsg.Location = new System.Drawing.Point(15, 108);
            this.lblErrPitchMsg.Name = "lblErrPitchMsg";
            this.lblErrPitchMsg.Size = new System.Drawing.Size(271, 25);
            this.lblErrPitchMsg.TabIndex = 30;
            this.lblErrPitchMsg.Text = "ラベルピッチ";
            // 
            // btnlblSize
            // 
            this.btnlblSize.Location = new System.Drawing.Point(20, 108);
            this.btnlblSize.Name = "btnlblSize";
            this.btnlblSize.Size = new System.Drawing.Size(224, 20);
            this.btnlblSize.TabIndex = 2;
            this.btnlblSize.Text = "印字領域をラベルサイズにする";
            this.btnlblSize.Click += new System.EventHandler(this.btnlblSize_Click);
            // 
            // lblPrinter_01
            // 
            this.lblPrinter_01.Location = new System.Drawing.Point(12, 10);
            this.lblPrinter_01.Name = "lblPrinter_01";
            this.lblPrinter_01.Size = new System.Drawing.Size(92, 14);
            this.lblPrinter_01.TabIndex = 26;
            this.lblPrinter_01.Text = "プリンタ名";
            // 
            // gbSFPaperSetting
            // 
            this.gbSFPaperSetting.Controls.Add(this.lblSFHansoMsg);
            this.gbSFPaperSetting.Controls.Add(this.chkSFSokuteiUpdate);
            this.gbSFPaperSetting.Controls.Add(this.btnSokutei);
            this.gbSFPaperSetting.Controls.Add(this.lblHanso);
            this.gbSFPaperSetting.Controls.Add(this.cmbSFPHanso);
            this.gbSFPaperSetting.Controls.Add(this.lblSensorType);
            this.gbSFPaperSetting.Controls.Add(this.cmbSFSensor);
            this.gbSFPaperSetting.Controls.Add(this.label14);
            this.gbSFPaperSetting.Controls.Add(this.label15);
            this.gbSFPaperSetting.Location = new System.Drawing.Point(3, 27);
            this.gbSFPaperSetting.Name = "gbSFPaperSetting";
            this.gbSFPaperSetting.Size = new System.Drawing.Size(296, 180);
            this.gbSFPaperSetting.TabIndex = 29;
            this.gbSFPaperSetting.TabStop = false;
            this.gbSFPaperSetting.Text = "用紙設定";
            this.gbSFPaperSetting.Visible = false;
            // 
            // lblSFHansoMsg
            // 
            this.lblSFHansoMsg.AutoSize = true;
            this.lblSFHansoMsg.Location = new System.Drawing.Point(84, 73);
            this.lblSFHansoMsg.Name = "lblSFHansoMsg";
            this.lblSFHansoMsg.Size = new System.Drawing.Size(143, 12);
            this.lblSFHansoMsg.TabIndex = 24;
            this.lblSFHansoMsg.Text = "ラベル抜けエラーを検出します";
            // 
            // chkSFSokuteiUpdate
            // 
            this.chkSFSokuteiUpdate.Checked = true;
            this.chkSFSokuteiUpdate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSFSokuteiUpdate.Location = new System.Drawing.Point(30, 132);
            this.chkSFSokuteiUpdate.Name = "chkSFSokuteiUpdate";
            this.chkSFSokuteiUpdate.Size = new System.Drawing.Size(238, 27);
            this.chkSFSokuteiUpdate.TabIndex = 23;
            this.chkSFSokuteiUpdate.Text = "測定結果をラベルピッチに反映させる";
            // 
            // btnSokutei
            // 
            this.btnSokutei.Location = new System.Drawing.Point(71, 93);
            this.btnSokutei.Name = "btnSokutei";
            this.btnSokutei.Size = new System.Drawing.Size(156, 33);
            this.btnSokutei.TabIndex = 6;
            this.btnSokutei.Text = "用紙の測定\r\n(ラベルピッチ/センサレベル)";
            this.btnSokutei.Click += new System.EventHandler(this.btnSokutei_Click);
            // 
            // lblHanso
            // 
            this.lblHanso.AutoSize = true;
            this.lblHanso.Location = new System.Drawing.Point(6, 52);
            this.lblHanso.Name = "lblHanso";
            this.lblHanso.Size = new System.Drawing.Size(81, 12);
            this.lblHanso.TabIndex = 5;
            this.lblHanso.Text = "用紙搬送モード";
            // 
            // cmbSFPHanso
            // 
            this.cmbSFPHanso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSFPHanso.Items.AddRange(new object[] {
            "固定長",
            "イージー",
            "ストリクト"});
            this.cmbSFPHanso.Location = new System.Drawing.Point(110, 49);
            this.cmbSFPHanso.Name = "cmbSFPHanso";
            this.cmbSFPHanso.Size = new System.Drawing.Size(181, 20);
            this.cmbSFPHanso.TabIndex = 4;
            this.cmbSFPHanso.SelectedIndexChanged += new System.EventHandler(this.cmbSFPHanso_SelectedIndexChanged);
            // 
            // lblSensorType
            // 
            this.lblSensorType.AutoSize = true;
            this.lblSensorType.Location = new System.Drawing.Point(6, 24);
            this.lblSensorType.Name = "lblSensorType";
            this.lblSensorType.Size = new System.Drawing.Size(68, 12);
            this.lblSensorType.TabIndex = 3;
            this.lblSensorType.Text = "センサの種類";
            // 
            // cmbSFSensor
            // 
            this.cmbSFSensor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSFSensor.Items.AddRange(new object[] {
            "透過式用紙端",
            "透過式中央",
            "反射式"});
            this.cmbSFSensor.Location = new System.Drawing.Point(110, 21);
            this.cmbSFSensor.Name = "cmbSFSensor";
            this.cmbSFSensor.Size = new System.Drawing.Size(181, 20);
            this.cmbSFSensor.TabIndex = 2;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label14.Location = new System.Drawing.Point(98, 51);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(16, 20);
            this.label14.TabIndex = 22;
            this.label14.Text = ":";
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label15.Location = new System.Drawing.Point(98, 21);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(16, 20);
            this.label15.TabIndex = 21;
            this.label15.Text = ":";
            // 
            // grpFormSize
            // 
            this.grpFormSize.Controls.Add(this.lblUnit_04);
            this.grpFormSize.Controls.Add(this.lblUnit_03);
            this.grpFormSize.Controls.Add(this.lblUnit_02);
            this.grpFormSize.Controls.Add(this.lblUnit_01);
            this.grpFormSize.Controls.Add(this.label9);
            this.grpFormSize.Controls.Add(this.lblLength_2);
            this.grpFormSize.Controls.Add(this.txtPrintWidth);
            this.grpFormSize.Controls.Add(this.lblWidth_2);
            this.grpFormSize.Controls.Add(this.label12);
            this.grpFormSize.Controls.Add(this.txtPrintHeight);
            this.grpFormSize.Controls.Add(this.lblPaper);
            this.grpFormSize.Controls.Add(this.cmbPaperName);
            this.grpFormSize.Controls.Add(this.label5);
            this.grpFormSize.Controls.Add(this.lblLength_1);
            this.grpFormSize.Controls.Add(this.txtLblWidth);
            this.grpFormSize.Controls.Add(this.txtPaperNum);
            this.grpFormSize.Controls.Add(this.lblWidth_1);
            this.grpFormSize.Controls.Add(this.label3);
            this.grpFormSize.Controls.Add(this.lblPaperNum);
            this.grpFormSize.Controls.Add(this.label7);
            this.grpFormSize.Controls.Add(this.txtLblHeight);
            this.grpFormSize.Controls.Add(this.lblPrintWidth);
            this.grpFormSize.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grpFormSize.Location = new System.Drawing.Point(3, 27);
            this.grpFormSize.Name = "grpFormSize";
            this.grpFormSize.Size = new System.Drawing.Size(296, 180);
            this.grpFormSize.TabIndex = 0;
            this.grpFormSize.TabStop = false;
            this.grpFormSize.Text = "用紙サイズ（プリンタドライバのプロパティ）";
            // 
            // lblUnit_04
            // 
            this.lblUnit_04.AutoSize = true;
            this.lblUnit_04.Location = new System.Drawing.Point(68, 156);
            this.lblUnit_04.Name = "lblUnit_04";
            this.lblUnit_04.Size = new System.Drawing.Size(31, 12);
            this.lblUnit_04.TabIndex = 22;
            this.lblUnit_04.Text = "(mm)";
            // 
            // lblUnit_03
            // 
            this.lblUnit_03.AutoSize = true;
            this.lblUnit_03.Location = new System.Drawing.Point(68, 136);
            this.lblUnit_03.Name = "lblUnit_03";
            this.lblUnit_03.Size = new System.Drawing.Size(31, 12);
            this.lblUnit_03.TabIndex = 21;
            this.lblUnit_03.Text = "(mm)";
            // 
            // lblUnit_02
            // 
            this.lblUnit_02.AutoSize = true;
            this.lblUnit_02.Location = new System.Drawing.Point(68, 90);
            this.lblUnit_02.Name = "lblUnit_02";
            this.lblUnit_02.Size = new System.Drawing.Size(31, 12);
            this.lblUnit_02.TabIndex = 20;
            this.lblUnit_02.Text = "(mm)";
            // 
            // lblUnit_01
            // 
            this.lblUnit_01.AutoSize = true;
            this.lblUnit_01.Location = new System.Drawing.Point(68, 70);
            this.lblUnit_01.Name = "lblUnit_01";
            this.lblUnit_01.Size = new System.Drawing.Size(31, 12);
            this.lblUnit_01.TabIndex = 19;
            this.lblUnit_01.Text = "(mm)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(112, 156);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = ":";
            // 
            // lblLength_2
            // 
            this.lblLength_2.AutoSize = true;
            this.lblLength_2.Location = new System.Drawing.Point(16, 156);
            this.lblLength_2.Name = "lblLength_2";
            this.lblLength_2.Size = new System.Drawing.Size(25, 12);
            this.lblLength_2.TabIndex = 15;
            this.lblLength_2.Text = "長さ";
            // 
            // txtPrintWidth
            // 
            this.txtPrintWidth.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPrintWidth.Location = new System.Drawing.Point(140, 132);
            this.txtPrintWidth.Name = "txtPrintWidth";
            this.txtPrintWidth.ReadOnly = true;
            this.txtPrintWidth.Size = new System.Drawing.Size(80, 19);
            this.txtPrintWidth.TabIndex = 17;
            // 
            // lblWidth_2
            // 
            this.lblWidth_2.AutoSize = true;
            this.lblWidth_2.Location = new System.Drawing.Point(16, 136);
            this.lblWidth_2.Name = "lblWidth_2";
            this.lblWidth_2.Size = new System.Drawing.Size(17, 12);
            this.lblWidth_2.TabIndex = 13;
            this.lblWidth_2.Text = "幅";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label12.Location = new System.Drawing.Point(112, 136);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(11, 13);
            this.label12.TabIndex = 14;
            this.label12.Text = ":";
            // 
            // txtPrintHeight
            // 
            this.txtPrintHeight.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPrintHeight.Location = new System.Drawing.Point(140, 152);
            this.txtPrintHeight.Name = "txtPrintHeight";
            this.txtPrintHeight.ReadOnly = true;
            this.txtPrintHeight.Size = new System.Drawing.Size(80, 19);
            this.txtPrintHeight.TabIndex = 18;
            // 
            // lblPaper
            // 
            this.lblPaper.AutoSize = true;
            this.lblPaper.Location = new System.Drawing.Point(14, 24);
            this.lblPaper.Name = "lblPaper";
            this.lblPaper.Size = new System.Drawing.Size(29, 12);
            this.lblPaper.TabIndex = 1;
            this.lblPaper.Text = "用紙";
            // 
            // cmbPaperName
            // 
            this.cmbPaperName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperName.Location = new System.Drawing.Point(68, 20);
            this.cmbPaperName.Name = "cmbPaperName";
            this.cmbPaperName.Size = new System.Drawing.Size(152, 20);
            this.cmbPaperName.TabIndex = 0;
            this.cmbPaperName.SelectedIndexChanged += new System.EventHandler(this.cmbPaperName_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(112, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = ":";
            // 
            // lblLength_1
            // 
            this.lblLength_1.AutoSize = true;
            this.lblLength_1.Location = new System.Drawing.Point(16, 90);
            this.lblLength_1.Name = "lblLength_1";
            this.lblLength_1.Size = new System.Drawing.Size(25, 12);
            this.lblLength_1.TabIndex = 9;
            this.lblLength_1.Text = "長さ";
            // 
            // txtLblWidth
            // 
            this.txtLblWidth.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLblWidth.Location = new System.Drawing.Point(140, 68);
            this.txtLblWidth.Name = "txtLblWidth";
            this.txtLblWidth.ReadOnly = true;
            this.txtLblWidth.Size = new System.Drawing.Size(80, 19);
            this.txtLblWidth.TabIndex = 11;
            // 
            // txtPaperNum
            // 
            this.txtPaperNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPaperNum.Location = new System.Drawing.Point(140, 48);
            this.txtPaperNum.Name = "txtPaperNum";
            this.txtPaperNum.ReadOnly = true;
            this.txtPaperNum.Size = new System.Drawing.Size(80, 19);
            this.txtPaperNum.TabIndex = 4;
            // 
            // lblWidth_1
            // 
            this.lblWidth_1.AutoSize = true;
            this.lblWidth_1.Location = new System.Drawing.Point(18, 70);
            this.lblWidth_1.Name = "lblWidth_1";
            this.lblWidth_1.Size = new System.Drawing.Size(17, 12);
            this.lblWidth_1.TabIndex = 5;
            this.lblWidth_1.Text = "幅";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(112, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = ":";
            // 
            // lblPaperNum
            // 
            this.lblPaperNum.AutoSize = true;
            this.lblPaperNum.Location = new System.Drawing.Point(14, 51);
            this.lblPaperNum.Name = "lblPaperNum";
            this.lblPaperNum.Size = new System.Drawing.Size(53, 12);
            this.lblPaperNum.TabIndex = 2;
            this.lblPaperNum.Text = "用紙番号";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(112, 70);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(11, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = ":";
            // 
            // txtLblHeight
            // 
            this.txtLblHeight.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLblHeight.Location = new System.Drawing.Point(140, 88);
            this.txtLblHeight.Name = "txtLblHeight";
            this.txtLblHeight.ReadOnly = true;
            this.txtLblHeight.Size = new System.Drawing.Size(80, 19);
            this.txtLblHeight.TabIndex = 12;
            // 
            // lblPrintWidth
            // 
            this.lblPrintWidth.AutoSize = true;
            this.lblPrintWidth.Location = new System.Drawing.Point(12, 120);
            this.lblPrintWidth.Name = "lblPrintWidth";
            this.lblPrintWidth.Size = new System.Drawing.Size(53, 12);
            this.lblPrintWidth.TabIndex = 7;
            this.lblPrintWidth.Text = "印字領域";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.grpSL);
            this.ultraTabPageControl3.Controls.Add(this.lblPrinter_02);
            this.ultraTabPageControl3.Controls.Add(this.lblPrinter_PSet);
            this.ultraTabPageControl3.Controls.Add(this.gbRcl);
            this.ultraTabPageControl3.Controls.Add(this.grpSF);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(2, 24);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(564, 553);
            // 
            // grpSL
            // 
            this.grpSL.Controls.Add(this.lblMsec);
            this.grpSL.Controls.Add(this.nudSIInterval);
            this.grpSL.Controls.Add(this.chkSIInterval);
            this.grpSL.Controls.Add(this.chkSIMirror);
            this.grpSL.Controls.Add(this.lblSLCutMsg_1);
            this.grpSL.Controls.Add(this.lblSLSpeed);
            this.grpSL.Controls.Add(this.lblSLDensity);
            this.grpSL.Controls.Add(this.lblSISundou2);
            this.grpSL.Controls.Add(this.cmbSISundouTimes);
            this.grpSL.Controls.Add(this.lblSISundou_Unit);
            this.grpSL.Controls.Add(this.lblSISundou);
            this.grpSL.Controls.Add(this.tbarSISundou);
            this.grpSL.Controls.Add(this.chkUseSISundou);
            this.grpSL.Controls.Add(this.nudSILabelNo);
            this.grpSL.Controls.Add(this.chkSILabelNo);
            this.grpSL.Controls.Add(this.lblSITOffTime);
            this.grpSL.Controls.Add(this.nudSITOffTime);
            this.grpSL.Controls.Add(this.chkSITOffTime);
            this.grpSL.Controls.Add(this.chkSLHakuri);
            this.grpSL.Controls.Add(this.lblSITOffPosi_Unit);
            this.grpSL.Controls.Add(this.chkSITOffPosi);
            this.grpSL.Controls.Add(this.lblSITOffPosi);
            this.grpSL.Controls.Add(this.tbarSITOffPosi);
            this.grpSL.Controls.Add(this.lblSICutPosi_Unit);
            this.grpSL.Controls.Add(this.chkSICutPosi);
            this.grpSL.Controls.Add(this.lblSICutPosi);
            this.grpSL.Controls.Add(this.tbarSICutPosi);
            this.grpSL.Controls.Add(this.chkSLSIPause);
            this.grpSL.Controls.Add(this.chkSIPaperType);
            this.grpSL.Controls.Add(this.grpSiPaper);
            this.grpSL.Controls.Add(this.nudSLBatchCutCnt);
            this.grpSL.Controls.Add(this.chkSLLastCut);
            this.grpSL.Controls.Add(this.chkBarReadSetting);
            this.grpSL.Controls.Add(this.gbBarReadSetting);
            this.grpSL.Controls.Add(this.grpSLStatusChk);
            this.grpSL.Controls.Add(this.chkSLBatchCut);
            this.grpSL.Controls.Add(this.chkSLJobDivision);
            this.grpSL.Controls.Add(this.lblSLPeelPosi_Unit);
            this.grpSL.Controls.Add(this.lblSLDensity_Unit);
            this.grpSL.Controls.Add(this.lblSLSpeed_Unit);
            this.grpSL.Controls.Add(this.chkSLPeelPosi);
            this.grpSL.Controls.Add(this.chkSLDensity);
            this.grpSL.Controls.Add(this.chkSLSpeed);
            this.grpSL.Controls.Add(this.lblSLPeelPosi);
            this.grpSL.Controls.Add(this.tbarSLPeelPosi);
            this.grpSL.Controls.Add(this.tbarSLDensity);
            this.grpSL.Controls.Add(this.tbarSLSpeed);
            this.grpSL.Controls.Add(this.lblSLCut);
            this.grpSL.Location = new System.Drawing.Point(8, 30);
            this.grpSL.Name = "grpSL";
            this.grpSL.Size = new System.Drawing.Size(538, 520);
            this.grpSL.TabIndex = 18;
            this.grpSL.TabStop = false;
            this.grpSL.Text = "DURA PRINTER SL SI Setting";
            this.grpSL.Visible = false;
            // 
            // lblMsec
            // 
            this.lblMsec.AutoSize = true;
            this.lblMsec.Location = new System.Drawing.Point(474, 404);
            this.lblMsec.Name = "lblMsec";
        }
    }
}
