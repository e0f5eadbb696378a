namespace New_Studio
{
    partial class frmPageSetting : System.Windows.Forms.Form
    {
        private void InitializeComponentPart4()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            // 
            // nudSFHakuri
            // 
            this.nudSFHakuri.Location = new System.Drawing.Point(440, 189);
            this.nudSFHakuri.Maximum = new decimal(new int[] {
            499,
            0,
            0,
            131072});
            this.nudSFHakuri.Minimum = new decimal(new int[] {
            499,
            0,
            0,
            -2147352576});
            this.nudSFHakuri.Name = "nudSFHakuri";
            this.nudSFHakuri.Size = new System.Drawing.Size(56, 19);
            this.nudSFHakuri.TabIndex = 51;
            this.nudSFHakuri.Visible = false;
            // 
            // lblSFPeerPosi
            // 
            this.lblSFPeerPosi.AutoSize = true;
            this.lblSFPeerPosi.Location = new System.Drawing.Point(331, 191);
            this.lblSFPeerPosi.Name = "lblSFPeerPosi";
            this.lblSFPeerPosi.Size = new System.Drawing.Size(53, 12);
            this.lblSFPeerPosi.TabIndex = 52;
            this.lblSFPeerPosi.Text = "剥離位置";
            this.lblSFPeerPosi.Visible = false;
            // 
            // chkSFTOff
            // 
            this.chkSFTOff.AutoSize = true;
            this.chkSFTOff.Location = new System.Drawing.Point(21, 137);
            this.chkSFTOff.Name = "chkSFTOff";
            this.chkSFTOff.Size = new System.Drawing.Size(111, 16);
            this.chkSFTOff.TabIndex = 3;
            this.chkSFTOff.Text = "テアオフ動作をする";
            this.chkSFTOff.Visible = false;
            this.chkSFTOff.CheckedChanged += new System.EventHandler(this.chkSFTOff_CheckedChanged);
            // 
            // gbSFSpEnagy
            // 
            this.gbSFSpEnagy.Controls.Add(this.label1);
            this.gbSFSpEnagy.Controls.Add(this.lblSFEnergy);
            this.gbSFSpEnagy.Controls.Add(this.lblSFSpeed);
            this.gbSFSpEnagy.Controls.Add(this.lblSFHigh);
            this.gbSFSpEnagy.Controls.Add(this.lblSFBig);
            this.gbSFSpEnagy.Controls.Add(this.sbSFEnergy);
            this.gbSFSpEnagy.Controls.Add(this.sbSFSpeed);
            this.gbSFSpEnagy.Controls.Add(this.lblSFSlow);
            this.gbSFSpEnagy.Controls.Add(this.lblSFSmall);
            this.gbSFSpEnagy.Controls.Add(this.lblSFEnagySetting);
            this.gbSFSpEnagy.Controls.Add(this.lblSFSpeedSetting);
            this.gbSFSpEnagy.Location = new System.Drawing.Point(10, 53);
            this.gbSFSpEnagy.Name = "gbSFSpEnagy";
            this.gbSFSpEnagy.Size = new System.Drawing.Size(347, 70);
            this.gbSFSpEnagy.TabIndex = 2;
            this.gbSFSpEnagy.TabStop = false;
            this.gbSFSpEnagy.Text = "印刷条件";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(309, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "ips";
            // 
            // lblSFEnergy
            // 
            this.lblSFEnergy.AutoSize = true;
            this.lblSFEnergy.Location = new System.Drawing.Point(291, 44);
            this.lblSFEnergy.Name = "lblSFEnergy";
            this.lblSFEnergy.Size = new System.Drawing.Size(0, 12);
            this.lblSFEnergy.TabIndex = 11;
            // 
            // lblSFSpeed
            // 
            this.lblSFSpeed.AutoSize = true;
            this.lblSFSpeed.Location = new System.Drawing.Point(291, 18);
            this.lblSFSpeed.Name = "lblSFSpeed";
            this.lblSFSpeed.Size = new System.Drawing.Size(0, 12);
            this.lblSFSpeed.TabIndex = 10;
            // 
            // lblSFHigh
            // 
            this.lblSFHigh.AutoSize = true;
            this.lblSFHigh.Location = new System.Drawing.Point(251, 18);
            this.lblSFHigh.Name = "lblSFHigh";
            this.lblSFHigh.Size = new System.Drawing.Size(17, 12);
            this.lblSFHigh.TabIndex = 8;
            this.lblSFHigh.Text = "速";
            // 
            // lblSFBig
            // 
            this.lblSFBig.AutoSize = true;
            this.lblSFBig.Location = new System.Drawing.Point(251, 44);
            this.lblSFBig.Name = "lblSFBig";
            this.lblSFBig.Size = new System.Drawing.Size(17, 12);
            this.lblSFBig.TabIndex = 7;
            this.lblSFBig.Text = "大";
            // 
            // sbSFEnergy
            // 
            this.sbSFEnergy.Cursor = System.Windows.Forms.Cursors.Default;
            this.sbSFEnergy.LargeChange = 1;
            this.sbSFEnergy.Location = new System.Drawing.Point(127, 41);
            this.sbSFEnergy.Maximum = 15;
            this.sbSFEnergy.Name = "sbSFEnergy";
            this.sbSFEnergy.Size = new System.Drawing.Size(117, 18);
            this.sbSFEnergy.TabIndex = 6;
            this.sbSFEnergy.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sbSFEnergy_Scroll);
            // 
            // sbSFSpeed
            // 
            this.sbSFSpeed.LargeChange = 1;
            this.sbSFSpeed.Location = new System.Drawing.Point(127, 15);
            this.sbSFSpeed.Maximum = 6;
            this.sbSFSpeed.Minimum = 1;
            this.sbSFSpeed.Name = "sbSFSpeed";
            this.sbSFSpeed.Size = new System.Drawing.Size(117, 18);
            this.sbSFSpeed.TabIndex = 5;
            this.sbSFSpeed.Value = 1;
            this.sbSFSpeed.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sbSFSpeed_Scroll);
            // 
            // lblSFSlow
            // 
            this.lblSFSlow.AutoSize = true;
            this.lblSFSlow.Location = new System.Drawing.Point(96, 19);
            this.lblSFSlow.Name = "lblSFSlow";
            this.lblSFSlow.Size = new System.Drawing.Size(17, 12);
            this.lblSFSlow.TabIndex = 4;
            this.lblSFSlow.Text = "遅";
            // 
            // lblSFSmall
            // 
            this.lblSFSmall.AutoSize = true;
            this.lblSFSmall.Location = new System.Drawing.Point(96, 45);
            this.lblSFSmall.Name = "lblSFSmall";
            this.lblSFSmall.Size = new System.Drawing.Size(17, 12);
            this.lblSFSmall.TabIndex = 3;
            this.lblSFSmall.Text = "小";
            // 
            // lblSFEnagySetting
            // 
            this.lblSFEnagySetting.AutoSize = true;
            this.lblSFEnagySetting.Location = new System.Drawing.Point(10, 45);
            this.lblSFEnagySetting.Name = "lblSFEnagySetting";
            this.lblSFEnagySetting.Size = new System.Drawing.Size(54, 12);
            this.lblSFEnagySetting.TabIndex = 2;
            this.lblSFEnagySetting.Text = "エネルギー";
            // 
            // lblSFSpeedSetting
            // 
            this.lblSFSpeedSetting.AutoSize = true;
            this.lblSFSpeedSetting.Location = new System.Drawing.Point(10, 19);
            this.lblSFSpeedSetting.Name = "lblSFSpeedSetting";
            this.lblSFSpeedSetting.Size = new System.Drawing.Size(29, 12);
            this.lblSFSpeedSetting.TabIndex = 1;
            this.lblSFSpeedSetting.Text = "速度";
            // 
            // cmbSFInk
            // 
            this.cmbSFInk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSFInk.FormattingEnabled = true;
            this.cmbSFInk.Items.AddRange(new object[] {
            "ワックス　インクリボン",
            "セミレジン　インクリボン",
            "レジン　インクリボン",
            "感熱紙"});
            this.cmbSFInk.Location = new System.Drawing.Point(128, 22);
            this.cmbSFInk.Name = "cmbSFInk";
            this.cmbSFInk.Size = new System.Drawing.Size(173, 20);
            this.cmbSFInk.TabIndex = 1;
            // 
            // lblSFInk
            // 
            this.lblSFInk.AutoSize = true;
            this.lblSFInk.Location = new System.Drawing.Point(16, 25);
            this.lblSFInk.Name = "lblSFInk";
            this.lblSFInk.Size = new System.Drawing.Size(95, 12);
            this.lblSFInk.TabIndex = 0;
            this.lblSFInk.Text = "用紙・インクの材質";
            // 
            // gbSFTOff
            // 
            this.gbSFTOff.Controls.Add(this.lblSFTOffMsg);
            this.gbSFTOff.Controls.Add(this.lblSFTOff);
            this.gbSFTOff.Controls.Add(this.nudSFTOff);
            this.gbSFTOff.Location = new System.Drawing.Point(10, 137);
            this.gbSFTOff.Name = "gbSFTOff";
            this.gbSFTOff.Size = new System.Drawing.Size(250, 71);
            this.gbSFTOff.TabIndex = 53;
            this.gbSFTOff.TabStop = false;
            this.gbSFTOff.Visible = false;
            // 
            // lblSFTOffMsg
            // 
            this.lblSFTOffMsg.Location = new System.Drawing.Point(4, 39);
            this.lblSFTOffMsg.Name = "lblSFTOffMsg";
            this.lblSFTOffMsg.Size = new System.Drawing.Size(230, 24);
            this.lblSFTOffMsg.TabIndex = 53;
            this.lblSFTOffMsg.Text = "テアオフ動作をする/しないの設定は、ドライバのプロパティ\r\n";
            // 
            // lblSFTOff
            // 
            this.lblSFTOff.AutoSize = true;
            this.lblSFTOff.Location = new System.Drawing.Point(14, 19);
            this.lblSFTOff.Name = "lblSFTOff";
            this.lblSFTOff.Size = new System.Drawing.Size(64, 12);
            this.lblSFTOff.TabIndex = 50;
            this.lblSFTOff.Text = "テアオフ時間";
            // 
            // nudSFTOff
            // 
            this.nudSFTOff.DecimalPlaces = 1;
            this.nudSFTOff.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudSFTOff.Location = new System.Drawing.Point(114, 17);
            this.nudSFTOff.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudSFTOff.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudSFTOff.Name = "nudSFTOff";
            this.nudSFTOff.Size = new System.Drawing.Size(56, 19);
            this.nudSFTOff.TabIndex = 49;
            this.nudSFTOff.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.lblMsgSFAdmin);
            this.ultraTabPageControl4.Controls.Add(this.gbLocalPrint);
            this.ultraTabPageControl4.Controls.Add(this.gbLocalUsb);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(564, 553);
            // 
            // lblMsgSFAdmin
            // 
            this.lblMsgSFAdmin.AutoSize = true;
            this.lblMsgSFAdmin.Location = new System.Drawing.Point(33, 345);
            this.lblMsgSFAdmin.Name = "lblMsgSFAdmin";
            this.lblMsgSFAdmin.Size = new System.Drawing.Size(218, 12);
            this.lblMsgSFAdmin.TabIndex = 6;
            this.lblMsgSFAdmin.Text = "※管理者権限がないと正常に動作しません。";
            // 
            // gbLocalPrint
            // 
            this.gbLocalPrint.Controls.Add(this.lblLocalPrint_01);
            this.gbLocalPrint.Controls.Add(this.optLocalPrint_02);
            this.gbLocalPrint.Controls.Add(this.optLocalPrint_01);
            this.gbLocalPrint.Location = new System.Drawing.Point(16, 164);
            this.gbLocalPrint.Name = "gbLocalPrint";
            this.gbLocalPrint.Size = new System.Drawing.Size(530, 141);
            this.gbLocalPrint.TabIndex = 3;
            this.gbLocalPrint.TabStop = false;
            this.gbLocalPrint.Text = "印刷設定";
            // 
            // lblLocalPrint_01
            // 
            this.lblLocalPrint_01.Location = new System.Drawing.Point(37, 36);
            this.lblLocalPrint_01.Name = "lblLocalPrint_01";
            this.lblLocalPrint_01.Size = new System.Drawing.Size(474, 58);
            this.lblLocalPrint_01.TabIndex = 5;
            this.lblLocalPrint_01.Text = "(ドライバの印刷設定(用紙サイズ、印刷条件など)を使用しません。\r\nプリンタドライバ Ver.XXX以上、プリンタファームウェア Ver.YYY以上の場合に有効。)";
            // 
            // optLocalPrint_02
            // 
            this.optLocalPrint_02.AutoSize = true;
            this.optLocalPrint_02.Location = new System.Drawing.Point(19, 97);
            this.optLocalPrint_02.Name = "optLocalPrint_02";
            this.optLocalPrint_02.Size = new System.Drawing.Size(213, 16);
            this.optLocalPrint_02.TabIndex = 4;
            this.optLocalPrint_02.TabStop = true;
            this.optLocalPrint_02.Text = "ドライバプロパティの印刷設定を使用する";
            this.optLocalPrint_02.UseVisualStyleBackColor = true;
            this.optLocalPrint_02.CheckedChanged += new System.EventHandler(this.optLocalPrint_02_CheckedChanged);
            // 
            // optLocalPrint_01
            // 
            this.optLocalPrint_01.AutoSize = true;
            this.optLocalPrint_01.Location = new System.Drawing.Point(19, 17);
            this.optLocalPrint_01.Name = "optLocalPrint_01";
            this.optLocalPrint_01.Size = new System.Drawing.Size(336, 16);
            this.optLocalPrint_01.TabIndex = 3;
            this.optLocalPrint_01.TabStop = true;
            this.optLocalPrint_01.Text = "Label Studio.NETで印刷設定(用紙サイズ、印刷条件など)[推奨]";
            this.optLocalPrint_01.UseVisualStyleBackColor = true;
            this.optLocalPrint_01.CheckedChanged += new System.EventHandler(this.optLocalPrint_01_CheckedChanged);
            // 
            // gbLocalUsb
            // 
            this.gbLocalUsb.Controls.Add(this.lblLocalUsb_02);
            this.gbLocalUsb.Controls.Add(this.lblLocalUsb_01);
            this.gbLocalUsb.Controls.Add(this.optUSB_02);
            this.gbLocalUsb.Controls.Add(this.optUSB_01);
            this.gbLocalUsb.Location = new System.Drawing.Point(16, 13);
            this.gbLocalUsb.Name = "gbLocalUsb";
            this.gbLocalUsb.Size = new System.Drawing.Size(530, 145);
            this.gbLocalUsb.TabIndex = 2;
            this.gbLocalUsb.TabStop = false;
            this.gbLocalUsb.Text = "USB接続設定(すべてのファイルが変更されます)";
            // 
            // lblLocalUsb_02
            // 
            this.lblLocalUsb_02.Location = new System.Drawing.Point(37, 108);
            this.lblLocalUsb_02.Name = "lblLocalUsb_02";
            this.lblLocalUsb_02.Size = new System.Drawing.Size(487, 29);
            this.lblLocalUsb_02.TabIndex = 3;
            this.lblLocalUsb_02.Text = "(プリンタ交換で、プリンタドライバのインストールと、USBポート番号の変更が必要。)";
            // 
            // lblLocalUsb_01
            // 
            this.lblLocalUsb_01.Location = new System.Drawing.Point(37, 37);
            this.lblLocalUsb_01.Name = "lblLocalUsb_01";
            this.lblLocalUsb_01.Size = new System.Drawing.Size(474, 49);
            this.lblLocalUsb_01.TabIndex = 2;
            this.lblLocalUsb_01.Text = "(プリンタ交換で、プリンタドライバのインストール、USBポート番号の変更不要。\r\n コ" +
    "ンピュータのUSBポート位置を変更すると、USBポート番号の変更必要。)";
            // 
            // optUSB_02
            // 
            this.optUSB_02.AutoSize = true;
            this.optUSB_02.Location = new System.Drawing.Point(19, 89);
            this.optUSB_02.Name = "optUSB_02";
            this.optUSB_02.Size = new System.Drawing.Size(284, 16);
            this.optUSB_02.TabIndex = 1;
            this.optUSB_02.TabStop = true;
            this.optUSB_02.Text = "1台のコンピュータに、複数のデュラプリンタSFを接続可能";
            this.optUSB_02.UseVisualStyleBackColor = true;
            this.optUSB_02.CheckedChanged += new System.EventHandler(this.optUSB_02_CheckedChanged);
            // 
            // optUSB_01
            // 
            this.optUSB_01.AutoSize = true;
            this.optUSB_01.Location = new System.Drawing.Point(19, 18);
            this.optUSB_01.Name = "optUSB_01";
            this.optUSB_01.Size = new System.Drawing.Size(286, 16);
            this.optUSB_01.TabIndex = 0;
            this.optUSB_01.TabStop = true;
            this.optUSB_01.Text = "1台のコンピュータに、1台のデュラプリンタSFを接続[推奨]";
            this.optUSB_01.UseVisualStyleBackColor = true;
            this.optUSB_01.CheckedChanged += new System.EventHandler(this.optUSB_01_CheckedChanged);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.lblPrinter_03);
            this.ultraTabPageControl5.Controls.Add(this.lblPrinter_Rcl);
            this.ultraTabPageControl5.Controls.Add(this.gbRcl2);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(564, 553);
            // 
            // lblPrinter_03
            // 
            this.lblPrinter_03.Location = new System.Drawing.Point(12, 10);
            this.lblPrinter_03.Name = "lblPrinter_03";
            this.lblPrinter_03.Size = new System.Drawing.Size(92, 14);
            this.lblPrinter_03.TabIndex = 30;
            this.lblPrinter_03.Text = "プリンタ名";
            // 
            // lblPrinter_Rcl
            // 
            this.lblPrinter_Rcl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPrinter_Rcl.Location = new System.Drawing.Point(104, 8);
            this.lblPrinter_Rcl.Name = "lblPrinter_Rcl";
            this.lblPrinter_Rcl.Size = new System.Drawing.Size(424, 16);
            this.lblPrinter_Rcl.TabIndex = 29;
            // 
            // gbRcl2
            // 
            this.gbRcl2.Controls.Add(this.lblRcl_CutSpeed);
            this.gbRcl2.Controls.Add(this.lblRcl_Noudo);
            this.gbRcl2.Controls.Add(this.lblRcl_HanSpeed);
            this.gbRcl2.Controls.Add(this.lblRcl_PriSpeed);
            this.gbRcl2.Controls.Add(this.lblRcl_CutTop);
            this.gbRcl2.Controls.Add(this.sbRcl_CutSpeed);
            this.gbRcl2.Controls.Add(this.sbRcl_Noudo);
            this.gbRcl2.Controls.Add(this.sbRcl_HanSpeed);
            this.gbRcl2.Controls.Add(this.sbRcl_PriSpeed);
            this.gbRcl2.Controls.Add(this.sbRcl_CutTop);
            this.gbRcl2.Controls.Add(this.sbRcl_Left);
            this.gbRcl2.Controls.Add(this.sbRcl_Top);
            this.gbRcl2.Controls.Add(this.lblRcl_LeftValue);
            this.gbRcl2.Controls.Add(this.lblRcl_TopValue);
            this.gbRcl2.Controls.Add(this.chkRclFuncSE);
            this.gbRcl2.Controls.Add(this.chkRclFuncSend);
            this.gbRcl2.Controls.Add(this.chkRclCommentSend);
            this.gbRcl2.Controls.Add(this.btnRclFuncSend);
            this.gbRcl2.Controls.Add(this.lblRclFunc_13);
            this.gbRcl2.Controls.Add(this.cmbRclFunc_13);
            this.gbRcl2.Controls.Add(this.lblRclFunc_12);
            this.gbRcl2.Controls.Add(this.lblRclFunc_11);
            this.gbRcl2.Controls.Add(this.cmbRclFunc_12);
            this.gbRcl2.Controls.Add(this.cmbRclFunc_11);
            this.gbRcl2.Controls.Add(this.lblRclFunc_08);
            this.gbRcl2.Controls.Add(this.cmbRclFunc_10);
            this.gbRcl2.Controls.Add(this.lblRclFunc_07);
            this.gbRcl2.Controls.Add(this.cmbRclFunc_09);
            this.gbRcl2.Controls.Add(this.lblRclFunc_06);
            this.gbRcl2.Controls.Add(this.cmbRclFunc_08);
            this.gbRcl2.Controls.Add(this.lblRclFunc_05);
            this.gbRcl2.Controls.Add(this.lblRclFunc_04);
            this.gbRcl2.Controls.Add(this.lblRclFunc_03);
            this.gbRcl2.Controls.Add(this.lblRclFunc_02);
            this.gbRcl2.Controls.Add(this.lblRclFunc_01);
            this.gbRcl2.Controls.Add(this.lblRcl_Left);
            this.gbRcl2.Controls.Add(this.lblRcl_Top);
            this.gbRcl2.Controls.Add(this.cmbRclFunc_07);
            this.gbRcl2.Controls.Add(this.cmbRclFunc_06);
            this.gbRcl2.Controls.Add(this.cmbRclFunc_05);
            this.gbRcl2.Controls.Add(this.cmbRclFunc_04);
            this.gbRcl2.Controls.Add(this.cmbRclFunc_03);
            this.gbRcl2.Controls.Add(this.cmbRclFunc_02);
            this.gbRcl2.Controls.Add(this.cmbRclFunc_01);
            this.gbRcl2.Controls.Add(this.lblRclFunc_10);
            this.gbRcl2.Controls.Add(this.lblRclFunc_09);
            this.gbRcl2.Location = new System.Drawing.Point(3, 37);
            this.gbRcl2.Name = "gbRcl2";
            this.gbRcl2.Size = new System.Drawing.Size(549, 460);
            this.gbRcl2.TabIndex = 28;
            this.gbRcl2.TabStop = false;
            this.gbRcl2.Text = "プリンタ機能設定";
            this.gbRcl2.Visible = false;
            // 
            // lblRcl_CutSpeed
            // 
            this.lblRcl_CutSpeed.AutoSize = true;
            this.lblRcl_CutSpeed.Location = new System.Drawing.Point(437, 168);
            this.lblRcl_CutSpeed.Name = "lblRcl_CutSpeed";
            this.lblRcl_CutSpeed.Size = new System.Drawing.Size(67, 12);
            this.lblRcl_CutSpeed.TabIndex = 68;
            this.lblRcl_CutSpeed.Text = "0 (0.000mm)";
            // 
            // lblRcl_Noudo
            // 
            this.lblRcl_Noudo.AutoSize = true;
            this.lblRcl_Noudo.Location = new System.Drawing.Point(437, 144);
            this.lblRcl_Noudo.Name = "lblRcl_Noudo";
            this.lblRcl_Noudo.Size = new System.Drawing.Size(67, 12);
            this.lblRcl_Noudo.TabIndex = 67;
            this.lblRcl_Noudo.Text = "0 (0.000mm)";
            // 
            // lblRcl_HanSpeed
            // 
            this.lblRcl_HanSpeed.AutoSize = true;
            this.lblRcl_HanSpeed.Location = new System.Drawing.Point(437, 120);
            this.lblRcl_HanSpeed.Name = "lblRcl_HanSpeed";
            this.lblRcl_HanSpeed.Size = new System.Drawing.Size(67, 12);
            this.lblRcl_HanSpeed.TabIndex = 66;
            this.lblRcl_HanSpeed.Text = "0 (0.000mm)";
            // 
            // lblRcl_PriSpeed
            // 
            this.lblRcl_PriSpeed.AutoSize = true;
            this.lblRcl_PriSpeed.Location = new System.Drawing.Point(437, 96);
            this.lblRcl_PriSpeed.Name = "lblRcl_PriSpeed";
            this.lblRcl_PriSpeed.Size = new System.Drawing.Size(67, 12);
            this.lblRcl_PriSpeed.TabIndex = 65;
            this.lblRcl_PriSpeed.Text = "0 (0.000mm)";
            // 
            // lblRcl_CutTop
            // 
            this.lblRcl_CutTop.AutoSize = true;
            this.lblRcl_CutTop.Location = new System.Drawing.Point(437, 72);
            this.lblRcl_CutTop.Name = "lblRcl_CutTop";
            this.lblRcl_CutTop.Size = new System.Drawing.Size(67, 12);
            this.lblRcl_CutTop.TabIndex = 64;
            this.lblRcl_CutTop.Text = "0 (0.000mm)";
            // 
            // sbRcl_CutSpeed
            // 
            this.sbRcl_CutSpeed.AutoSize = false;
            this.sbRcl_CutSpeed.LargeChange = 1;
            this.sbRcl_CutSpeed.Location = new System.Drawing.Point(160, 162);
            this.sbRcl_CutSpeed.Maximum = 6;
            this.sbRcl_CutSpeed.Minimum = 1;
            this.sbRcl_CutSpeed.Name = "sbRcl_CutSpeed";
            this.sbRcl_CutSpeed.Size = new System.Drawing.Size(274, 18);
            this.sbRcl_CutSpeed.TabIndex = 63;
            this.sbRcl_CutSpeed.Value = 1;
            this.sbRcl_CutSpeed.Scroll += new System.EventHandler(this.sbRcl_CutSpeed_Scroll);
            // 
            // sbRcl_Noudo
            // 
            this.sbRcl_Noudo.AutoSize = false;
            this.sbRcl_Noudo.BackColor = System.Drawing.SystemColors.Control;
            this.sbRcl_Noudo.LargeChange = 1;
            this.sbRcl_Noudo.Location = new System.Drawing.Point(160, 138);
            this.sbRcl_Noudo.Maximum = 13;
            this.sbRcl_Noudo.Name = "sbRcl_Noudo";
            this.sbRcl_Noudo.Size = new System.Drawing.Size(274, 18);
            this.sbRcl_Noudo.TabIndex = 62;
            this.sbRcl_Noudo.Scroll += new System.EventHandler(this.sbRcl_Noudo_Scroll);
            // 
            // sbRcl_HanSpeed
            // 
            this.sbRcl_HanSpeed.AutoSize = false;
            this.sbRcl_HanSpeed.LargeChange = 1;
            this.sbRcl_HanSpeed.Location = new System.Drawing.Point(160, 114);
            this.sbRcl_HanSpeed.Maximum = 5;
            this.sbRcl_HanSpeed.Name = "sbRcl_HanSpeed";
            this.sbRcl_HanSpeed.Size = new System.Drawing.Size(274, 18);
            this.sbRcl_HanSpeed.TabIndex = 61;
            this.sbRcl_HanSpeed.Scroll += new System.EventHandler(this.sbRcl_HanSpeed_Scroll);
            // 
            // sbRcl_PriSpeed
            // 
            this.sbRcl_PriSpeed.AutoSize = false;
            this.sbRcl_PriSpeed.LargeChange = 1;
            this.sbRcl_PriSpeed.Location = new System.Drawing.Point(160, 90);
            this.sbRcl_PriSpeed.Maximum = 5;
            this.sbRcl_PriSpeed.Name = "sbRcl_PriSpeed";
            this.sbRcl_PriSpeed.Size = new System.Drawing.Size(274, 18);
            this.sbRcl_PriSpeed.TabIndex = 60;
            this.sbRcl_PriSpeed.Scroll += new System.EventHandler(this.sbRcl_PriSpeed_Scroll);
            // 
            // sbRcl_CutTop
            // 
            this.sbRcl_CutTop.AutoSize = false;
            this.sbRcl_CutTop.LargeChange = 1;
            this.sbRcl_CutTop.Location = new System.Drawing.Point(160, 66);
            this.sbRcl_CutTop.Maximum = 50;
            this.sbRcl_CutTop.Minimum = -50;
            this.sbRcl_CutTop.Name = "sbRcl_CutTop";
            this.sbRcl_CutTop.Size = new System.Drawing.Size(274, 18);
            this.sbRcl_CutTop.TabIndex = 59;
            this.sbRcl_CutTop.TickFrequency = 5;
            this.sbRcl_CutTop.Scroll += new System.EventHandler(this.sbRcl_CutTop_Scroll);
            // 
            // sbRcl_Left
            // 
            this.sbRcl_Left.AutoSize = false;
            this.sbRcl_Left.LargeChange = 1;
            this.sbRcl_Left.Location = new System.Drawing.Point(160, 42);
            this.sbRcl_Left.Maximum = 20;
            this.sbRcl_Left.Minimum = -20;
            this.sbRcl_Left.Name = "sbRcl_Left";
            this.sbRcl_Left.Size = new System.Drawing.Size(274, 18);
            this.sbRcl_Left.TabIndex = 58;
            this.sbRcl_Left.Scroll += new System.EventHandler(this.sbRcl_Left_Scroll);
            // 
            // sbRcl_Top
            // 
            this.sbRcl_Top.AutoSize = false;
            this.sbRcl_Top.LargeChange = 1;
            this.sbRcl_Top.Location = new System.Drawing.Point(160, 18);
            this.sbRcl_Top.Maximum = 7;
            this.sbRcl_Top.Minimum = -7;
            this.sbRcl_Top.Name = "sbRcl_Top";
            this.sbRcl_Top.Size = new System.Drawing.Size(274, 18);
            this.sbRcl_Top.TabIndex = 57;
            this.sbRcl_Top.Scroll += new System.EventHandler(this.sbRcl_Top_Scroll);
            // 
            // lblRcl_LeftValue
            // 
            this.lblRcl_LeftValue.AutoSize = true;
            this.lblRcl_LeftValue.Location = new System.Drawing.Point(437, 48);
            this.lblRcl_LeftValue.Name = "lblRcl_LeftValue";
            this.lblRcl_LeftValue.Size = new System.Drawing.Size(67, 12);
            this.lblRcl_LeftValue.TabIndex = 51;
            this.lblRcl_LeftValue.Text = "0 (0.000mm)";
            // 
            // lblRcl_TopValue
            // 
            this.lblRcl_TopValue.AutoSize = true;
            this.lblRcl_TopValue.Location = new System.Drawing.Point(437, 24);
            this.lblRcl_TopValue.Name = "lblRcl_TopValue";
            this.lblRcl_TopValue.Size = new System.Drawing.Size(67, 12);
            this.lblRcl_TopValue.TabIndex = 50;
            this.lblRcl_TopValue.Text = "0 (0.000mm)";
            // 
            // chkRclFuncSE
            // 
            this.chkRclFuncSE.AutoSize = true;
            this.chkRclFuncSE.Location = new System.Drawing.Point(17, 438);
            this.chkRclFuncSE.Name = "chkRclFuncSE";
            this.chkRclFuncSE.Size = new System.Drawing.Size(66, 16);
            this.chkRclFuncSE.TabIndex = 43;
            this.chkRclFuncSE.Text = "SEモード";
            this.chkRclFuncSE.UseVisualStyleBackColor = true;
            this.chkRclFuncSE.CheckedChanged += new System.EventHandler(this.chkRclFuncSE_CheckedChanged);
            // 
            // chkRclFuncSend
            // 
            this.chkRclFuncSend.AutoSize = true;
            this.chkRclFuncSend.Location = new System.Drawing.Point(101, 416);
            this.chkRclFuncSend.Name = "chkRclFuncSend";
            this.chkRclFuncSend.Size = new System.Drawing.Size(168, 16);
            this.chkRclFuncSend.TabIndex = 42;
            this.chkRclFuncSend.Text = "印刷時、機能設定を送信する";
            this.chkRclFuncSend.UseVisualStyleBackColor = true;
            // 
            // chkRclCommentSend
            // 
            this.chkRclCommentSend.AutoSize = true;
            this.chkRclCommentSend.Location = new System.Drawing.Point(101, 438);
            this.chkRclCommentSend.Name = "chkRclCommentSend";
            this.chkRclCommentSend.Size = new System.Drawing.Size(153, 16);
            this.chkRclCommentSend.TabIndex = 41;
            this.chkRclCommentSend.Text = "印刷時、コメントを送信する";
            this.chkRclCommentSend.UseVisualStyleBackColor = true;
            // 
            // btnRclFuncSend
            // 
            this.btnRclFuncSend.Location = new System.Drawing.Point(414, 425);
            this.btnRclFuncSend.Name = "btnRclFuncSend";
            this.btnRclFuncSend.Size = new System.Drawing.Size(111, 29);
            this.btnRclFuncSend.TabIndex = 40;
            this.btnRclFuncSend.Text = "プリンタへ送信";
            this.btnRclFuncSend.Click += new System.EventHandler(this.btnRclFuncSend_Click);
            // 
            // lblRclFunc_13
            // 
            this.lblRclFunc_13.AutoSize = true;
            this.lblRclFunc_13.Location = new System.Drawing.Point(15, 360);
            this.lblRclFunc_13.Name = "lblRclFunc_13";
            this.lblRclFunc_13.Size = new System.Drawing.Size(122, 12);
            this.lblRclFunc_13.TabIndex = 38;
            this.lblRclFunc_13.Text = "手貼り時ﾃﾞｨﾚｲ時間(13)";
            // 
            // cmbRclFunc_13
            // 
            this.cmbRclFunc_13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRclFunc_13.FormattingEnabled = true;
            this.cmbRclFunc_13.Items.AddRange(new object[] {
            "2.0",
            "1.75",
            "1.5",
            "1.0"});
            this.cmbRclFunc_13.Location = new System.Drawing.Point(160, 357);
            this.cmbRclFunc_13.Name = "cmbRclFunc_13";
            this.cmbRclFunc_13.Size = new System.Drawing.Size(274, 20);
            this.cmbRclFunc_13.TabIndex = 36;
            // 
            // lblRclFunc_12
            // 
            this.lblRclFunc_12.AutoSize = true;
            this.lblRclFunc_12.Location = new System.Drawing.Point(14, 336);
            this.lblRclFunc_12.Name = "lblRclFunc_12";
            this.lblRclFunc_12.Size = new System.Drawing.Size(121, 12);
            this.lblRclFunc_12.TabIndex = 35;
            this.lblRclFunc_12.Text = "ｵﾝﾃﾞﾏﾝﾄﾞからの戻り(12)";
            // 
            // lblRclFunc_11
            // 
            this.lblRclFunc_11.AutoSize = true;
            this.lblRclFunc_11.Location = new System.Drawing.Point(15, 312);
            this.lblRclFunc_11.Name = "lblRclFunc_11";
            this.lblRclFunc_11.Size = new System.Drawing.Size(98, 12);
            this.lblRclFunc_11.TabIndex = 34;
            this.lblRclFunc_11.Text = "ﾗﾍﾞﾙ搬送速度(11)";
            // 
            // cmbRclFunc_12
            // 
            this.cmbRclFunc_12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRclFunc_12.FormattingEnabled = true;
            this.cmbRclFunc_12.Items.AddRange(new object[] {
            "ｻﾌﾟﾗｲ 1(PN+PN/紙+G/PT+H)",
            "ｻﾌﾟﾗｲ 2",
            "ｻﾌﾟﾗｲ 3",
            "ｻﾌﾟﾗｲ 4",
            "ｻﾌﾟﾗｲ 5(PT+DLH/PON+PO)",
            "ｻﾌﾟﾗｲ 6",
            "ｻﾌﾟﾗｲ 7",
            "ｻﾌﾟﾗｲ 8(PON+PO/S40H(C40H)+DWH)",
            "ｻﾌﾟﾗｲ 9(P+H/PO+PO/PT+DLH/PF+PF)",
            "ｻﾌﾟﾗｲ10",
            "ｻﾌﾟﾗｲ11",
            "ｻﾌﾟﾗｲ12",
            "ｻﾌﾟﾗｲ13",
            "ｻﾌﾟﾗｲ14",
            "ｻﾌﾟﾗｲ15",
            "ｻﾌﾟﾗｲ16"});
            this.cmbRclFunc_12.Location = new System.Drawing.Point(160, 333);
            this.cmbRclFunc_12.Name = "cmbRclFunc_12";
            this.cmbRclFunc_12.Size = new System.Drawing.Size(274, 20);
            this.cmbRclFunc_12.TabIndex = 33;
            // 
            // cmbRclFunc_11
            // 
            this.cmbRclFunc_11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRclFunc_11.FormattingEnabled = true;
            this.cmbRclFunc_11.Items.AddRange(new object[] {
            "フォーマット印字"});
            this.cmbRclFunc_11.Location = new System.Drawing.Point(160, 309);
            this.cmbRclFunc_11.Name = "cmbRclFunc_11";
            this.cmbRclFunc_11.Size = new System.Drawing.Size(274, 20);
            this.cmbRclFunc_11.TabIndex = 30;
            // 
            // lblRclFunc_08
            // 
            this.lblRclFunc_08.AutoSize = true;
            this.lblRclFunc_08.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRclFunc_08.Location = new System.Drawing.Point(15, 240);
            this.lblRclFunc_08.Name = "lblRclFunc_08";
            this.lblRclFunc_08.Size = new System.Drawing.Size(67, 12);
            this.lblRclFunc_08.TabIndex = 29;
            this.lblRclFunc_08.Text = "フォーム長(8)";
            // 
            // cmbRclFunc_10
            // 
            this.cmbRclFunc_10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRclFunc_10.FormattingEnabled = true;
            this.cmbRclFunc_10.Items.AddRange(new object[] {
            "側長による設定",
            "UTOFｺﾏﾝﾄﾞにより設定"});
            this.cmbRclFunc_10.Location = new System.Drawing.Point(160, 285);
            this.cmbRclFunc_10.Name = "cmbRclFunc_10";
            this.cmbRclFunc_10.Size = new System.Drawing.Size(274, 20);
            this.cmbRclFunc_10.TabIndex = 28;
            // 
            // lblRclFunc_07
            // 
            this.lblRclFunc_07.AutoSize = true;
            this.lblRclFunc_07.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRclFunc_07.Location = new System.Drawing.Point(15, 216);
            this.lblRclFunc_07.Name = "lblRclFunc_07";
            this.lblRclFunc_07.Size = new System.Drawing.Size(71, 12);
            this.lblRclFunc_07.TabIndex = 27;
            this.lblRclFunc_07.Text = "ジャム検出(7)";
            // 
            // cmbRclFunc_09
            // 
            this.cmbRclFunc_09.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRclFunc_09.FormattingEnabled = true;
            this.cmbRclFunc_09.Items.AddRange(new object[] {
            "1.5ページ以上",
            "3.5ページ以上"});
            this.cmbRclFunc_09.Location = new System.Drawing.Point(160, 261);
            this.cmbRclFunc_09.Name = "cmbRclFunc_09";
            this.cmbRclFunc_09.Size = new System.Drawing.Size(274, 20);
            this.cmbRclFunc_09.TabIndex = 26;
            // 
            // lblRclFunc_06
            // 
            this.lblRclFunc_06.AutoSize = true;
            this.lblRclFunc_06.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRclFunc_06.Location = new System.Drawing.Point(15, 192);
            this.lblRclFunc_06.Name = "lblRclFunc_06";
            this.lblRclFunc_06.Size = new System.Drawing.Size(100, 12);
            this.lblRclFunc_06.TabIndex = 25;
            this.lblRclFunc_06.Text = "ヘッドチェック時期(6)";
            // 
            // cmbRclFunc_08
            // 
            this.cmbRclFunc_08.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRclFunc_08.FormattingEnabled = true;
            this.cmbRclFunc_08.Items.AddRange(new object[] {
            "電源投入時、及びカバー開閉時",
            "毎ページ毎"});
            this.cmbRclFunc_08.Location = new System.Drawing.Point(160, 237);
            this.cmbRclFunc_08.Name = "cmbRclFunc_08";
            this.cmbRclFunc_08.Size = new System.Drawing.Size(274, 20);
            this.cmbRclFunc_08.TabIndex = 24;
            // 
            // lblRclFunc_05
            // 
            this.lblRclFunc_05.AutoSize = true;
            this.lblRclFunc_05.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRclFunc_05.Location = new System.Drawing.Point(15, 168);
            this.lblRclFunc_05.Name = "lblRclFunc_05";
            this.lblRclFunc_05.Size = new System.Drawing.Size(86, 12);
            this.lblRclFunc_05.TabIndex = 23;
            this.lblRclFunc_05.Text = "オンデマンド量(5)";
            // 
            // lblRclFunc_04
            // 
            this.lblRclFunc_04.AutoSize = true;
            this.lblRclFunc_04.Location = new System.Drawing.Point(15, 144);
            this.lblRclFunc_04.Name = "lblRclFunc_04";
            this.lblRclFunc_04.Size = new System.Drawing.Size(67, 12);
            this.lblRclFunc_04.TabIndex = 22;
            this.lblRclFunc_04.Text = "用紙形態(4)";
            // 
            // lblRclFunc_03
            // 
            this.lblRclFunc_03.AutoSize = true;
            this.lblRclFunc_03.Location = new System.Drawing.Point(15, 120);
            this.lblRclFunc_03.Name = "lblRclFunc_03";
            this.lblRclFunc_03.Size = new System.Drawing.Size(67, 12);
            this.lblRclFunc_03.TabIndex = 21;
            this.lblRclFunc_03.Text = "検証動作(3)";
            // 
            // lblRclFunc_02
            // 
            this.lblRclFunc_02.AutoSize = true;
            this.lblRclFunc_02.Location = new System.Drawing.Point(15, 96);
            this.lblRclFunc_02.Name = "lblRclFunc_02";
            this.lblRclFunc_02.Size = new System.Drawing.Size(80, 12);
            this.lblRclFunc_02.TabIndex = 20;
            this.lblRclFunc_02.Text = "プリンタモード(1)";
            // 
            // lblRclFunc_01
            // 
            this.lblRclFunc_01.AutoSize = true;
            this.lblRclFunc_01.Location = new System.Drawing.Point(15, 72);
            this.lblRclFunc_01.Name = "lblRclFunc_01";
            this.lblRclFunc_01.Size = new System.Drawing.Size(67, 12);
            this.lblRclFunc_01.TabIndex = 19;
            this.lblRclFunc_01.Text = "側長方法(0)";
            // 
            // lblRcl_Left
            // 
            this.lblRcl_Left.AutoSize = true;
            this.lblRcl_Left.Location = new System.Drawing.Point(15, 48);
            this.lblRcl_Left.Name = "lblRcl_Left";
            this.lblRcl_Left.Size = new System.Drawing.Size(101, 12);
            this.lblRcl_Left.TabIndex = 18;
            this.lblRcl_Left.Text = "印字開始位置左右";
            // 
            // lblRcl_Top
            // 
            this.lblRcl_Top.AutoSize = true;
            this.lblRcl_Top.Location = new System.Drawing.Point(15, 24);
            this.lblRcl_Top.Name = "lblRcl_Top";
            this.lblRcl_Top.Size = new System.Drawing.Size(115, 12);
            this.lblRcl_Top.TabIndex = 17;
            this.lblRcl_Top.Text = "印字開始位置上下(2)";
            // 
            // cmbRclFunc_07
            // 
            this.cmbRclFunc_07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRclFunc_07.FormattingEnabled = true;
            this.cmbRclFunc_07.Items.AddRange(new object[] {
            "0",
            "+1(+0.127mm)",
            "+2",
            "+3",
            "+4",
            "+5",
            "+6",
            "+7",
            "0",
            "-1",
            "-2",
            "-3",
            "-4",
            "-5",
            "-6",
            "-7"});
            this.cmbRclFunc_07.Location = new System.Drawing.Point(160, 213);
            this.cmbRclFunc_07.Name = "cmbRclFunc_07";
            this.cmbRclFunc_07.Size = new System.Drawing.Size(274, 20);
            this.cmbRclFunc_07.TabIndex = 16;
            // 
            // cmbRclFunc_06
            // 
            this.cmbRclFunc_06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRclFunc_06.FormattingEnabled = true;
            this.cmbRclFunc_06.Items.AddRange(new object[] {
            "ﾗﾍﾞﾙ(中央固定ｾﾝｻ)",
            "ﾌﾟﾘﾌﾟﾘﾝﾄﾗﾍﾞﾙ(中央固定ｾﾝｻ)",
            "連続紙(中央固定ｾﾝｻ)",
            "ﾗﾍﾞﾙ(可動式ｾﾝｻ)",
            "ﾌﾟﾘﾌﾟﾘﾝﾄﾗﾍﾞﾙ(可動式ｾｾﾝｻ)"});
            this.cmbRclFunc_06.Location = new System.Drawing.Point(160, 189);
            this.cmbRclFunc_06.Name = "cmbRclFunc_06";
            this.cmbRclFunc_06.Size = new System.Drawing.Size(274, 20);
            this.cmbRclFunc_06.TabIndex = 15;
            // 
            // cmbRclFunc_05
            // 
            this.cmbRclFunc_05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRclFunc_05.FormattingEnabled = true;
            this.cmbRclFunc_05.Items.AddRange(new object[] {
            "検証機動作・検証・APPCｵﾝ",
            "検証機動作・検証・APPCｵﾌ",
            "検証機動作・検証ｵﾌ・APPCｵﾝ",
            "検証機停止"});
            this.cmbRclFunc_05.Location = new System.Drawing.Point(160, 165);
            this.cmbRclFunc_05.Name = "cmbRclFunc_05";
            this.cmbRclFunc_05.Size = new System.Drawing.Size(274, 20);
            this.cmbRclFunc_05.TabIndex = 14;
            // 
            // cmbRclFunc_04
            // 
            this.cmbRclFunc_04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRclFunc_04.FormattingEnabled = true;
            this.cmbRclFunc_04.Items.AddRange(new object[] {
            "標準1(ｵﾝﾃﾞﾏﾝﾄﾞ位置:長/設定値1)",
            "標準2(ｵﾝﾃﾞﾏﾝﾄﾞ位置:短/設定値8)",
            "標準3(ｵﾝﾃﾞﾏﾝﾄﾞ位置:中/設定値9)",
            "手貼り[ｾﾝｻﾁｪｯｸなし](設定値5)",
            "手貼り[ｾﾝｻﾁｪｯｸあり](設定値5)"});
            this.cmbRclFunc_04.Location = new System.Drawing.Point(160, 141);
            this.cmbRclFunc_04.Name = "cmbRclFunc_04";
            this.cmbRclFunc_04.Size = new System.Drawing.Size(274, 20);
            this.cmbRclFunc_04.TabIndex = 13;
            // 
            // cmbRclFunc_03
            // 
            this.cmbRclFunc_03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRclFunc_03.FormattingEnabled = true;
            this.cmbRclFunc_03.Items.AddRange(new object[] {
            "マニュアル側長",
            "電源投入時自動側長"});
            this.cmbRclFunc_03.Location = new System.Drawing.Point(160, 117);
            this.cmbRclFunc_03.Name = "cmbRclFunc_03";
            this.cmbRclFunc_03.Size = new System.Drawing.Size(274, 20);
            this.cmbRclFunc_03.TabIndex = 12;
            // 
            // cmbRclFunc_02
            // 
            this.cmbRclFunc_02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRclFunc_02.FormattingEnabled = true;
            this.cmbRclFunc_02.Items.AddRange(new object[] {
            "-20",
            "-19",
            "-18",
            "-17",
            "-16",
            "-15",
            "-14",
            "-13",
            "-12",
            "-11",
            "-10",
            "-9",
            "-8",
            "-7",
            "-6",
            "-5",
            "-4",
            "-3",
            "-2",
            "-1",
            "0",
            "+1(+0.127mm)",
            "+2",
            "+3",
            "+4",
            "+5",
            "+6",
            "+7",
            "+8",
            "+9",
            "+10",
            "+11",
            "+12",
            "+13",
            "+14",
            "+15",
            "+16",
            "+17",
            "+18",
            "+19",
            "+20"});
            this.cmbRclFunc_02.Location = new System.Drawing.Point(160, 93);
            this.cmbRclFunc_02.Name = "cmbRclFunc_02";
            this.cmbRclFunc_02.Size = new System.Drawing.Size(274, 20);
            this.cmbRclFunc_02.TabIndex = 11;
            // 
            // cmbRclFunc_01
            // 
            this.cmbRclFunc_01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRclFunc_01.FormattingEnabled = true;
            this.cmbRclFunc_01.Items.AddRange(new object[] {
            "0",
            "+1(+0.127mm)",
            "+2",
            "+3",
            "+4",
            "+5",
            "+6",
            "+7",
            "0",
            "-1",
            "-2",
            "-3",
            "-4",
            "-5",
            "-6",
            "-7"});
            this.cmbRclFunc_01.Location = new System.Drawing.Point(160, 69);
            this.cmbRclFunc_01.Name = "cmbRclFunc_01";
            this.cmbRclFunc_01.Size = new System.Drawing.Size(274, 20);
            this.cmbRclFunc_01.TabIndex = 10;
            // 
            // lblRclFunc_10
            // 
            this.lblRclFunc_10.AutoSize = true;
            this.lblRclFunc_10.Location = new System.Drawing.Point(15, 288);
            this.lblRclFunc_10.Name = "lblRclFunc_10";
            this.lblRclFunc_10.Size = new System.Drawing.Size(85, 12);
            this.lblRclFunc_10.TabIndex = 32;
            this.lblRclFunc_10.Text = "サプライ種類(10)";
            // 
            // lblRclFunc_09
            // 
            this.lblRclFunc_09.AutoSize = true;
            this.lblRclFunc_09.Location = new System.Drawing.Point(15, 264);
            this.lblRclFunc_09.Name = "lblRclFunc_09";
            this.lblRclFunc_09.Size = new System.Drawing.Size(91, 12);
            this.lblRclFunc_09.TabIndex = 31;
            this.lblRclFunc_09.Text = "印字方法選択(9)";
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.utabReader);
            this.ultraTabPageControl6.Controls.Add(this.btnBackFeed);
            this.ultraTabPageControl6.Controls.Add(this.gbReader);
            this.ultraTabPageControl6.Controls.Add(this.gbReaderCom);
            this.ultraTabPageControl6.Controls.Add(this.gbReader_Other);
            this.ultraTabPageControl6.Controls.Add(this.lblReaderType);
            this.ultraTabPageControl6.Controls.Add(this.cmbReaderType);
            this.ultraTabPageControl6.Controls.Add(this.btnBarReadTest2);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(564, 553);
            // 
            // utabReader
            // 
            this.utabReader.BackColor = System.Drawing.SystemColors.Control;
            this.utabReader.Controls.Add(this.ultraTabSharedControlsPage2);
            this.utabReader.Controls.Add(this.ultraTabPageControl7);
            this.utabReader.Controls.Add(this.ultraTabPageControl8);
            this.utabReader.Controls.Add(this.ultraTabPageControl9);
            this.utabReader.Controls.Add(this.ultraTabPageControl10);
            this.utabReader.Controls.Add(this.ultraTabPageControl11);
            this.utabReader.Location = new System.Drawing.Point(8, 273);
            this.utabReader.Name = "utabReader";
            this.utabReader.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.gbReader_Image});
            this.utabReader.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.utabReader.Size = new System.Drawing.Size(551, 274);
            this.utabReader.SupportThemes = false;
            this.utabReader.TabIndex = 53;
            ultraTab11.TabPage = this.ultraTabPageControl11;
            ultraTab11.Text = "共通設定";
            ultraTab2.TabPage = this.ultraTabPageControl7;
            ultraTab2.Text = "読み取り範囲1";
            ultraTab3.TabPage = this.ultraTabPageControl8;
            ultraTab3.Text = "読み取り範囲2";
            ultraTab3.Visible = false;
            ultraTab4.TabPage = this.ultraTabPageControl9;
            ultraTab4.Text = "読み取り範囲3";
            ultraTab4.Visible = false;
            ultraTab5.TabPage = this.ultraTabPageControl10;
            ultraTab5.Text = "読み取り範囲4";
            ultraTab5.Visible = false;
            this.utabReader.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab11,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5});
            this.utabReader.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utabReader_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Controls.Add(this.gbReader_Image);
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(547, 248);
            // 
            // btnBackFeed
            // 
            this.btnBackFeed.Location = new System.Drawing.Point(288, 280);
            this.btnBackFeed.Name = "btnBackFeed";
            this.btnBackFeed.Size = new System.Drawing.Size(80, 32);
            this.btnBackFeed.TabIndex = 55;
            this.btnBackFeed.Text = "Backfeed";
            this.btnBackFeed.Click += new System.EventHandler(this.btnBackFeed_Click);
            // 
            // gbReader
            // 
            this.gbReader.BackColor = System.Drawing.SystemColors.Control;
            this.gbReader.Controls.Add(this.chkReaderMal3);
            this.gbReader.Controls.Add(this.nudReaderCnt);
            this.gbReader.Controls.Add(this.chkReaderMal2);
            this.gbReader.Controls.Add(this.chkRerderLoop);
            this.gbReader.Controls.Add(this.chkReaderMal);
            this.gbReader.Controls.Add(this.label24);
            this.gbReader.Controls.Add(this.nudReadTimeOut);
            this.gbReader.Controls.Add(this.lblReaderTimeout);
            this.gbReader.Controls.Add(this.btnSendReader);
            this.gbReader.Controls.Add(this.gbReadBarType);
            this.gbReader.Location = new System.Drawing.Point(16, 103);
            this.gbReader.Name = "gbReader";
            this.gbReader.Size = new System.Drawing.Size(533, 166);
            this.gbReader.TabIndex = 0;
            this.gbReader.TabStop = false;
            this.gbReader.Text = "リーダ設定";
            this.gbReader.Visible = false;
            this.gbReader.Enter += new System.EventHandler(this.gbReader_Enter);
            // 
            // chkReaderMal3
            // 
            this.chkReaderMal3.AutoSize = true;
            this.chkReaderMal3.Location = new System.Drawing.Point(243, 122);
            this.chkReaderMal3.Name = "chkReaderMal3";
            this.chkReaderMal3.Size = new System.Drawing.Size(107, 16);
            this.chkReaderMal3.TabIndex = 55;
            this.chkReaderMal3.Text = "同一データも読む";
            this.chkReaderMal3.UseVisualStyleBackColor = true;
            this.chkReaderMal3.CheckedChanged += new System.EventHandler(this.chkReaderMal2_CheckedChanged);
            // 
            // nudReaderCnt
            // 
            this.nudReaderCnt.BackColor = System.Drawing.Color.White;
            this.nudReaderCnt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudReaderCnt.Location = new System.Drawing.Point(232, 144);
            this.nudReaderCnt.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudReaderCnt.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudReaderCnt.Name = "nudReaderCnt";
            this.nudReaderCnt.ReadOnly = true;
            this.nudReaderCnt.Size = new System.Drawing.Size(34, 19);
            this.nudReaderCnt.TabIndex = 54;
            this.nudReaderCnt.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudReaderCnt.Visible = false;
            this.nudReaderCnt.ValueChanged += new System.EventHandler(this.nudReader_ValueChanged);
            // 
            // chkReaderMal2
            // 
            this.chkReaderMal2.AutoSize = true;
            this.chkReaderMal2.Location = new System.Drawing.Point(23, 123);
            this.chkReaderMal2.Name = "chkReaderMal2";
            this.chkReaderMal2.Size = new System.Drawing.Size(115, 16);
            this.chkReaderMal2.TabIndex = 53;
            this.chkReaderMal2.Text = "指定数未満も読む";
            this.chkReaderMal2.UseVisualStyleBackColor = true;
            this.chkReaderMal2.CheckedChanged += new System.EventHandler(this.chkReaderMal2_CheckedChanged);
            // 
            // chkRerderLoop
            // 
            this.chkRerderLoop.AutoSize = true;
            this.chkRerderLoop.Location = new System.Drawing.Point(23, 147);
            this.chkRerderLoop.Name = "chkRerderLoop";
            this.chkRerderLoop.Size = new System.Drawing.Size(203, 16);
            this.chkRerderLoop.TabIndex = 52;
            this.chkRerderLoop.Text = "同じ種類のバーコードを複数読み取る";
            this.chkRerderLoop.UseVisualStyleBackColor = true;
            this.chkRerderLoop.CheckedChanged += new System.EventHandler(this.chkRerderLoop_CheckedChanged);
            // 
            // chkReaderMal
            // 
            this.chkReaderMal.AutoSize = true;
            this.chkReaderMal.Location = new System.Drawing.Point(23, 14);
            this.chkReaderMal.Name = "chkReaderMal";
            this.chkReaderMal.Size = new System.Drawing.Size(203, 16);
            this.chkReaderMal.TabIndex = 51;
            this.chkReaderMal.Text = "同じ種類のバーコードを複数読み取る";
            this.chkReaderMal.UseVisualStyleBackColor = true;
            this.chkReaderMal.CheckedChanged += new System.EventHandler(this.chkReaderMal_CheckedChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(474, 15);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(32, 12);
            this.label24.TabIndex = 50;
            this.label24.Text = "msec";
            // 
            // nudReadTimeOut
            // 
            this.nudReadTimeOut.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudReadTimeOut.Location = new System.Drawing.Point(417, 13);
            this.nudReadTimeOut.Maximum = new decimal(new int[] {
            25500,
            0,
            0,
            0});
            this.nudReadTimeOut.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudReadTimeOut.Name = "nudReadTimeOut";
            this.nudReadTimeOut.Size = new System.Drawing.Size(51, 19);
            this.nudReadTimeOut.TabIndex = 49;
            this.nudReadTimeOut.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudReadTimeOut.ValueChanged += new System.EventHandler(this.nudReaderMulti_00_ValueChanged);
            // 
            // lblReaderTimeout
            // 
            this.lblReaderTimeout.AutoSize = true;
            this.lblReaderTimeout.Location = new System.Drawing.Point(290, 15);
            this.lblReaderTimeout.Name = "lblReaderTimeout";
            this.lblReaderTimeout.Size = new System.Drawing.Size(125, 12);
            this.lblReaderTimeout.TabIndex = 29;
            this.lblReaderTimeout.Text = "読み取りタイムアウト時間";
            // 
            // btnSendReader
            // 
            this.btnSendReader.Location = new System.Drawing.Point(372, 128);
            this.btnSendReader.Name = "btnSendReader";
            this.btnSendReader.Size = new System.Drawing.Size(135, 32);
            this.btnSendReader.TabIndex = 28;
            this.btnSendReader.Text = "リーダへ送信";
            this.btnSendReader.Click += new System.EventHandler(this.btnSendReader_Click);
            // 
            // gbReadBarType
            // 
            this.gbReadBarType.Controls.Add(this.lblITFKeta);
            this.gbReadBarType.Controls.Add(this.nudITFKeta);
            this.gbReadBarType.Controls.Add(this.nudReaderMulti_10);
            this.gbReadBarType.Controls.Add(this.nudReaderMulti_09);
            this.gbReadBarType.Controls.Add(this.nudReaderMulti_08);
            this.gbReadBarType.Controls.Add(this.nudReaderMulti_06);
            this.gbReadBarType.Controls.Add(this.nudReaderMulti_07);
            this.gbReadBarType.Controls.Add(this.nudReaderMulti_05);
            this.gbReadBarType.Controls.Add(this.nudReaderMulti_01);
            this.gbReadBarType.Controls.Add(this.nudReaderMulti_02);
            this.gbReadBarType.Controls.Add(this.nudReaderMulti_03);
            this.gbReadBarType.Controls.Add(this.nudReaderMulti_00);
            this.gbReadBarType.Controls.Add(this.nudReaderMulti_04);
            this.gbReadBarType.Controls.Add(this.lblRead2DCode);
            this.gbReadBarType.Controls.Add(this.chkReadBar_09);
            this.gbReadBarType.Controls.Add(this.chkReadBar_10);
            this.gbReadBarType.Controls.Add(this.chkReadBar_08);
            this.gbReadBarType.Controls.Add(this.lblReadBarcode);
            this.gbReadBarType.Controls.Add(this.chkReadBar_07);
            this.gbReadBarType.Controls.Add(this.chkReadBar_06);
            this.gbReadBarType.Controls.Add(this.chkReadBar_05);
            this.gbReadBarType.Controls.Add(this.chkReadBar_04);
            this.gbReadBarType.Controls.Add(this.chkReadBar_03);
            this.gbReadBarType.Controls.Add(this.chkReadBar_02);
            this.gbReadBarType.Controls.Add(this.chkReadBar_01);
            this.gbReadBarType.Controls.Add(this.chkReadBar_00);
            this.gbReadBarType.Location = new System.Drawing.Point(17, 35);
            this.gbReadBarType.Name = "gbReadBarType";
            this.gbReadBarType.Size = new System.Drawing.Size(510, 82);
            this.gbReadBarType.TabIndex = 12;
            this.gbReadBarType.TabStop = false;
            this.gbReadBarType.Text = "読み取るバーコードの種類";
            // 
            // lblITFKeta
            // 
            this.lblITFKeta.AutoSize = true;
            this.lblITFKeta.Location = new System.Drawing.Point(416, 40);
            this.lblITFKeta.Name = "lblITFKeta";
            this.lblITFKeta.Size = new System.Drawing.Size(46, 12);
            this.lblITFKeta.TabIndex = 64;
            this.lblITFKeta.Text = "ITF桁数";
            this.lblITFKeta.Visible = false;
            // 
            // nudITFKeta
            // 
            this.nudITFKeta.Location = new System.Drawing.Point(466, 38);
            this.nudITFKeta.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudITFKeta.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudITFKeta.Name = "nudITFKeta";
            this.nudITFKeta.Size = new System.Drawing.Size(35, 19);
            this.nudITFKeta.TabIndex = 63;
            this.nudITFKeta.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudITFKeta.Visible = false;
            // 
            // nudReaderMulti_10
            // 
            this.nudReaderMulti_10.Location = new System.Drawing.Point(362, 60);
            this.nudReaderMulti_10.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nudReaderMulti_10.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudReaderMulti_10.Name = "nudReaderMulti_10";
            this.nudReaderMulti_10.Size = new System.Drawing.Size(28, 19);
            this.nudReaderMulti_10.TabIndex = 62;
            this.nudReaderMulti_10.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudReaderMulti_10.Visible = false;
            this.nudReaderMulti_10.ValueChanged += new System.EventHandler(this.nudReaderMulti_00_ValueChanged);
            // 
            // nudReaderMulti_09
            // 
            this.nudReaderMulti_09.Location = new System.Drawing.Point(226, 60);
            this.nudReaderMulti_09.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nudReaderMulti_09.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudReaderMulti_09.Name = "nudReaderMulti_09";
            this.nudReaderMulti_09.Size = new System.Drawing.Size(28, 19);
            this.nudReaderMulti_09.TabIndex = 61;
            this.nudReaderMulti_09.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudReaderMulti_09.Visible = false;
            this.nudReaderMulti_09.ValueChanged += new System.EventHandler(this.nudReaderMulti_00_ValueChanged);
            // 
            // nudReaderMulti_08
            // 
            this.nudReaderMulti_08.Location = new System.Drawing.Point(112, 60);
            this.nudReaderMulti_08.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nudReaderMulti_08.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudReaderMulti_08.Name = "nudReaderMulti_08";
            this.nudReaderMulti_08.Size = new System.Drawing.Size(28, 19);
            this.nudReaderMulti_08.TabIndex = 60;
            this.nudReaderMulti_08.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudReaderMulti_08.Visible = false;
            this.nudReaderMulti_08.ValueChanged += new System.EventHandler(this.nudReaderMulti_00_ValueChanged);
            // 
            // nudReaderMulti_06
            // 
            this.nudReaderMulti_06.Location = new System.Drawing.Point(466, 60);
            this.nudReaderMulti_06.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nudReaderMulti_06.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        }
    }
}
