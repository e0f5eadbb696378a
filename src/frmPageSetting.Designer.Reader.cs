/*
 * Configures the reader settings controls, the six-tab page control (with tabs four and six
 * hidden) and the dialog itself, then calls EndInit and ResumeLayout on the form's controls,
 * finishing with the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;  // Marshal
using Leadtools;
using Leadtools.Codecs;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Shared;
using QRmakerProLib;
using C1.Win.C1FlexGrid;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Cryptography;
using System.Media;

namespace New_Studio
{
  internal partial class frmPageSetting : System.Windows.Forms.Form
  {
    /// <summary>
    /// Spinners nudReaderMulti_00 to _07 share one ValueChanged handler, and checkboxes
    /// chkReadBar_00 to _10 share one CheckedChanged handler.
    /// </summary>
    private void InitializeComponentPart5()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPageSetting));
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      //  
      // nudReaderMulti_06
      //  
      this.nudReaderMulti_06.Name = "nudReaderMulti_06";
      this.nudReaderMulti_06.Size = new System.Drawing.Size(28, 19);
      this.nudReaderMulti_06.TabIndex = 59;
      this.nudReaderMulti_06.Value = new decimal(new int[] {
                                                             1,
                                                             0,
                                                             0,
                                                             0});
      this.nudReaderMulti_06.Visible = false;
      this.nudReaderMulti_06.ValueChanged += new System.EventHandler(this.nudReaderMulti_00_ValueChanged);
      //  
      // nudReaderMulti_07
      //  
      this.nudReaderMulti_07.Location = new System.Drawing.Point(362, 38);
      this.nudReaderMulti_07.Maximum = new decimal(new int[] {
                                                               9,
                                                               0,
                                                               0,
                                                               0});
      this.nudReaderMulti_07.Minimum = new decimal(new int[] {
                                                               1,
                                                               0,
                                                               0,
                                                               0});
      this.nudReaderMulti_07.Name = "nudReaderMulti_07";
      this.nudReaderMulti_07.Size = new System.Drawing.Size(28, 19);
      this.nudReaderMulti_07.TabIndex = 58;
      this.nudReaderMulti_07.Value = new decimal(new int[] {
                                                             1,
                                                             0,
                                                             0,
                                                             0});
      this.nudReaderMulti_07.Visible = false;
      this.nudReaderMulti_07.ValueChanged += new System.EventHandler(this.nudReaderMulti_00_ValueChanged);
      //  
      // nudReaderMulti_05
      //  
      this.nudReaderMulti_05.Location = new System.Drawing.Point(226, 38);
      this.nudReaderMulti_05.Maximum = new decimal(new int[] {
                                                               9,
                                                               0,
                                                               0,
                                                               0});
      this.nudReaderMulti_05.Minimum = new decimal(new int[] {
                                                               1,
                                                               0,
                                                               0,
                                                               0});
      this.nudReaderMulti_05.Name = "nudReaderMulti_05";
      this.nudReaderMulti_05.Size = new System.Drawing.Size(28, 19);
      this.nudReaderMulti_05.TabIndex = 57;
      this.nudReaderMulti_05.Value = new decimal(new int[] {
                                                             1,
                                                             0,
                                                             0,
                                                             0});
      this.nudReaderMulti_05.Visible = false;
      this.nudReaderMulti_05.ValueChanged += new System.EventHandler(this.nudReaderMulti_00_ValueChanged);
      //  
      // nudReaderMulti_01
      //  
      this.nudReaderMulti_01.Location = new System.Drawing.Point(112, 38);
      this.nudReaderMulti_01.Maximum = new decimal(new int[] {
                                                               9,
                                                               0,
                                                               0,
                                                               0});
      this.nudReaderMulti_01.Minimum = new decimal(new int[] {
                                                               1,
                                                               0,
                                                               0,
                                                               0});
      this.nudReaderMulti_01.Name = "nudReaderMulti_01";
      this.nudReaderMulti_01.Size = new System.Drawing.Size(28, 19);
      this.nudReaderMulti_01.TabIndex = 56;
      this.nudReaderMulti_01.Value = new decimal(new int[] {
                                                             1,
                                                             0,
                                                             0,
                                                             0});
      this.nudReaderMulti_01.Visible = false;
      this.nudReaderMulti_01.ValueChanged += new System.EventHandler(this.nudReaderMulti_00_ValueChanged);
      //  
      // nudReaderMulti_02
      //  
      this.nudReaderMulti_02.Location = new System.Drawing.Point(466, 16);
      this.nudReaderMulti_02.Maximum = new decimal(new int[] {
                                                               9,
                                                               0,
                                                               0,
                                                               0});
      this.nudReaderMulti_02.Minimum = new decimal(new int[] {
                                                               1,
                                                               0,
                                                               0,
                                                               0});
      this.nudReaderMulti_02.Name = "nudReaderMulti_02";
      this.nudReaderMulti_02.Size = new System.Drawing.Size(28, 19);
      this.nudReaderMulti_02.TabIndex = 55;
      this.nudReaderMulti_02.Value = new decimal(new int[] {
                                                             1,
                                                             0,
                                                             0,
                                                             0});
      this.nudReaderMulti_02.Visible = false;
      this.nudReaderMulti_02.ValueChanged += new System.EventHandler(this.nudReaderMulti_00_ValueChanged);
      //  
      // nudReaderMulti_03
      //  
      this.nudReaderMulti_03.Location = new System.Drawing.Point(362, 16);
      this.nudReaderMulti_03.Maximum = new decimal(new int[] {
                                                               9,
                                                               0,
                                                               0,
                                                               0});
      this.nudReaderMulti_03.Minimum = new decimal(new int[] {
                                                               1,
                                                               0,
                                                               0,
                                                               0});
      this.nudReaderMulti_03.Name = "nudReaderMulti_03";
      this.nudReaderMulti_03.Size = new System.Drawing.Size(28, 19);
      this.nudReaderMulti_03.TabIndex = 54;
      this.nudReaderMulti_03.Value = new decimal(new int[] {
                                                             1,
                                                             0,
                                                             0,
                                                             0});
      this.nudReaderMulti_03.Visible = false;
      this.nudReaderMulti_03.ValueChanged += new System.EventHandler(this.nudReaderMulti_00_ValueChanged);
      //  
      // nudReaderMulti_00
      //  
      this.nudReaderMulti_00.Location = new System.Drawing.Point(112, 16);
      this.nudReaderMulti_00.Maximum = new decimal(new int[] {
                                                               9,
                                                               0,
                                                               0,
                                                               0});
      this.nudReaderMulti_00.Minimum = new decimal(new int[] {
                                                               1,
                                                               0,
                                                               0,
                                                               0});
      this.nudReaderMulti_00.Name = "nudReaderMulti_00";
      this.nudReaderMulti_00.Size = new System.Drawing.Size(28, 19);
      this.nudReaderMulti_00.TabIndex = 52;
      this.nudReaderMulti_00.Value = new decimal(new int[] {
                                                             1,
                                                             0,
                                                             0,
                                                             0});
      this.nudReaderMulti_00.Visible = false;
      this.nudReaderMulti_00.ValueChanged += new System.EventHandler(this.nudReaderMulti_00_ValueChanged);
      //  
      // nudReaderMulti_04
      //  
      this.nudReaderMulti_04.Location = new System.Drawing.Point(226, 16);
      this.nudReaderMulti_04.Maximum = new decimal(new int[] {
                                                               9,
                                                               0,
                                                               0,
                                                               0});
      this.nudReaderMulti_04.Minimum = new decimal(new int[] {
                                                               1,
                                                               0,
                                                               0,
                                                               0});
      this.nudReaderMulti_04.Name = "nudReaderMulti_04";
      this.nudReaderMulti_04.Size = new System.Drawing.Size(28, 19);
      this.nudReaderMulti_04.TabIndex = 53;
      this.nudReaderMulti_04.Value = new decimal(new int[] {
                                                             1,
                                                             0,
                                                             0,
                                                             0});
      this.nudReaderMulti_04.Visible = false;
      this.nudReaderMulti_04.ValueChanged += new System.EventHandler(this.nudReaderMulti_00_ValueChanged);
      //  
      // this.lblRead2DCode;
      //  
      this.lblRead2DCode.AutoSize = true;
      this.lblRead2DCode.Location = new System.Drawing.Point(440, 69);
      this.lblRead2DCode.Name = "lblRead2DCode";
      this.lblRead2DCode.Size = new System.Drawing.Size(64, 12);
      this.lblRead2DCode.TabIndex = 32;
      this.lblRead2DCode.Text = "２次元コード";
      this.lblRead2DCode.Visible = false;
      //  
      // chkReadBar_09;
      //  
      this.chkReadBar_09.AutoSize = true;
      this.chkReadBar_09.Location = new System.Drawing.Point(153, 62);
      this.chkReadBar_09.Name = "chkReadBar_09";
      this.chkReadBar_09.Size = new System.Drawing.Size(64, 16);
      this.chkReadBar_09.TabIndex = 31;
      this.chkReadBar_09.Text = "PDF417";
      this.chkReadBar_09.UseVisualStyleBackColor = true;
      this.chkReadBar_09.CheckedChanged += new System.EventHandler(this.chkReadBar_00_CheckedChanged);
      //  
      // chkReadBar_10;
      //  
      this.chkReadBar_10.AutoSize = true;
      this.chkReadBar_10.Location = new System.Drawing.Point(273, 62);
      this.chkReadBar_10.Name = "chkReadBar_10";
      this.chkReadBar_10.Size = new System.Drawing.Size(80, 16);
      this.chkReadBar_10.TabIndex = 30;
      this.chkReadBar_10.Text = "DataMatrix";
      this.chkReadBar_10.UseVisualStyleBackColor = true;
      this.chkReadBar_10.CheckedChanged += new System.EventHandler(this.chkReadBar_00_CheckedChanged);
      //  
      // chkReadBar_08;
      //  
      this.chkReadBar_08.AutoSize = true;
      this.chkReadBar_08.Location = new System.Drawing.Point(6, 62);
      this.chkReadBar_08.Name = "chkReadBar_08";
      this.chkReadBar_08.Size = new System.Drawing.Size(67, 16);
      this.chkReadBar_08.TabIndex = 29;
      this.chkReadBar_08.Text = "QRコード";
      this.chkReadBar_08.UseVisualStyleBackColor = true;
      this.chkReadBar_08.CheckedChanged += new System.EventHandler(this.chkReadBar_00_CheckedChanged);
      //  
      // lblReadBarcode;
      //  
      this.lblReadBarcode.AutoSize = true;
      this.lblReadBarcode.Location = new System.Drawing.Point(440, 55);
      this.lblReadBarcode.Name = "lblReadBarcode";
      this.lblReadBarcode.Size = new System.Drawing.Size(52, 12);
      this.lblReadBarcode.TabIndex = 28;
      this.lblReadBarcode.Text = "バーコード";
      this.lblReadBarcode.Visible = false;
      //  
      // chkReadBar_07;
      //  
      this.chkReadBar_07.AutoSize = true;
      this.chkReadBar_07.Location = new System.Drawing.Point(273, 40);
      this.chkReadBar_07.Name = "chkReadBar_07";
      this.chkReadBar_07.Size = new System.Drawing.Size(91, 16);
      this.chkReadBar_07.TabIndex = 7;
      this.chkReadBar_07.Text = "GS1 DataBar";
      this.chkReadBar_07.UseVisualStyleBackColor = true;
      this.chkReadBar_07.CheckedChanged += new System.EventHandler(this.chkReadBar_00_CheckedChanged);
      //  
      // chkReadBar_06;
      //  
      this.chkReadBar_06.AutoSize = true;
      this.chkReadBar_06.Location = new System.Drawing.Point(400, 62);
      this.chkReadBar_06.Name = "chkReadBar_06";
      this.chkReadBar_06.Size = new System.Drawing.Size(68, 16);
      this.chkReadBar_06.TabIndex = 6;
      this.chkReadBar_06.Text = "Code-93";
      this.chkReadBar_06.UseVisualStyleBackColor = true;
      this.chkReadBar_06.CheckedChanged += new System.EventHandler(this.chkReadBar_00_CheckedChanged);
      //  
      // chkReadBar_05;
      //  
      this.chkReadBar_05.AutoSize = true;
      this.chkReadBar_05.Location = new System.Drawing.Point(153, 40);
      this.chkReadBar_05.Name = "chkReadBar_05";
      this.chkReadBar_05.Size = new System.Drawing.Size(69, 16);
      this.chkReadBar_05.TabIndex = 5;
      this.chkReadBar_05.Text = "GS1-128";
      this.chkReadBar_05.UseVisualStyleBackColor = true;
      this.chkReadBar_05.CheckedChanged += new System.EventHandler(this.chkReadBar_00_CheckedChanged);
      //  
      // chkReadBar_04;
      //  
      this.chkReadBar_04.AutoSize = true;
      this.chkReadBar_04.Location = new System.Drawing.Point(153, 18);
      this.chkReadBar_04.Name = "chkReadBar_04";
      this.chkReadBar_04.Size = new System.Drawing.Size(73, 16);
      this.chkReadBar_04.TabIndex = 4;
      this.chkReadBar_04.Text = "CODE128";
      this.chkReadBar_04.UseVisualStyleBackColor = true;
      this.chkReadBar_04.CheckedChanged += new System.EventHandler(this.chkReadBar_00_CheckedChanged);
      //  
      // chkReadBar_03;
      //  
      this.chkReadBar_03.AutoSize = true;
      this.chkReadBar_03.Location = new System.Drawing.Point(273, 18);
      this.chkReadBar_03.Name = "chkReadBar_03";
      this.chkReadBar_03.Size = new System.Drawing.Size(68, 16);
      this.chkReadBar_03.TabIndex = 3;
      this.chkReadBar_03.Text = "Code-39";
      this.chkReadBar_03.UseVisualStyleBackColor = true;
      this.chkReadBar_03.CheckedChanged += new System.EventHandler(this.chkReadBar_00_CheckedChanged);
      //  
      // chkReadBar_02;
      //  
      this.chkReadBar_02.AutoSize = true;
      this.chkReadBar_02.Location = new System.Drawing.Point(400, 18);
      this.chkReadBar_02.Name = "chkReadBar_02";
      this.chkReadBar_02.Size = new System.Drawing.Size(41, 16);
      this.chkReadBar_02.TabIndex = 2;
      this.chkReadBar_02.Text = "ITF";
      this.chkReadBar_02.UseVisualStyleBackColor = true;
      this.chkReadBar_02.CheckedChanged += new System.EventHandler(this.chkReadBar_00_CheckedChanged);
      //  
      // chkReadBar_01;
      //  
      this.chkReadBar_01.AutoSize = true;
      this.chkReadBar_01.Location = new System.Drawing.Point(6, 40);
      this.chkReadBar_01.Name = "chkReadBar_01";
      this.chkReadBar_01.Size = new System.Drawing.Size(97, 16);
      this.chkReadBar_01.TabIndex = 1;
      this.chkReadBar_01.Text = "Codabar(NW7)";
      this.chkReadBar_01.UseVisualStyleBackColor = true;
      this.chkReadBar_01.CheckedChanged += new System.EventHandler(this.chkReadBar_00_CheckedChanged);
      //  
      // chkReadBar_00;
      //  
      this.chkReadBar_00.AutoSize = true;
      this.chkReadBar_00.Location = new System.Drawing.Point(6, 18);
      this.chkReadBar_00.Name = "chkReadBar_00";
      this.chkReadBar_00.Size = new System.Drawing.Size(105, 16);
      this.chkReadBar_00.TabIndex = 0;
      this.chkReadBar_00.Text = "EAN/JAN/UPC";
      this.chkReadBar_00.UseVisualStyleBackColor = true;
      this.chkReadBar_00.CheckedChanged += new System.EventHandler(this.chkReadBar_00_CheckedChanged);
      //  
      // gbReaderCom
      //  
      this.gbReaderCom.Controls.Add(this.lblPort_R);
      this.gbReaderCom.Controls.Add(this.lblReaderCom);
      this.gbReaderCom.Controls.Add(this.cmbStopBits_R);
      this.gbReaderCom.Controls.Add(this.cmbParity_R);
      this.gbReaderCom.Controls.Add(this.cmbDataBits_R);
      this.gbReaderCom.Controls.Add(this.cmbBaudrate_R);
      this.gbReaderCom.Controls.Add(this.cmbFlowCtrl_R);
      this.gbReaderCom.Controls.Add(this.lblFlowCtrl_R);
      this.gbReaderCom.Controls.Add(this.lblStopBits_R);
      this.gbReaderCom.Controls.Add(this.lblParity_R);
      this.gbReaderCom.Controls.Add(this.lblDataBits_R);
      this.gbReaderCom.Controls.Add(this.lblBaudrate_R);
      this.gbReaderCom.Location = new System.Drawing.Point(16, 30);
      this.gbReaderCom.Name = "gbReaderCom";
      this.gbReaderCom.Size = new System.Drawing.Size(533, 69);
      this.gbReaderCom.TabIndex = 32;
      this.gbReaderCom.TabStop = false;
      this.gbReaderCom.Text = "リーダ通信設定";
      //  
      // lblPort_R;
      //  
      this.lblPort_R.AutoSize = true;
      this.lblPort_R.Location = new System.Drawing.Point(359, 45);
      this.lblPort_R.Name = "lblPort_R";
      this.lblPort_R.Size = new System.Drawing.Size(33, 12);
      this.lblPort_R.TabIndex = 11;
      this.lblPort_R.Text = "ポート";
      //  
      // lblReaderCom;
      //  
      this.lblReaderCom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblReaderCom.Location = new System.Drawing.Point(435, 44);
      this.lblReaderCom.Name = "lblReaderCom";
      this.lblReaderCom.Size = new System.Drawing.Size(72, 17);
      this.lblReaderCom.TabIndex = 10;
      //  
      // cmbStopBits_R;
      //  
      this.cmbStopBits_R.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbStopBits_R.FormattingEnabled = true;
      this.cmbStopBits_R.Items.AddRange(new object[] {
                                                       "1",
                                                       "2"});
      this.cmbStopBits_R.Location = new System.Drawing.Point(257, 18);
      this.cmbStopBits_R.Name = "cmbStopBits_R";
      this.cmbStopBits_R.Size = new System.Drawing.Size(72, 20);
      this.cmbStopBits_R.TabIndex = 6;
      //  
      // cmbParity_R;
      //  
      this.cmbParity_R.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbParity_R.FormattingEnabled = true;
      this.cmbParity_R.Items.AddRange(new object[] {
                                                     "None",
                                                     "Odd",
                                                     "Even"});
      this.cmbParity_R.Location = new System.Drawing.Point(257, 41);
      this.cmbParity_R.Name = "cmbParity_R";
      this.cmbParity_R.Size = new System.Drawing.Size(72, 20);
      this.cmbParity_R.TabIndex = 4;
      //  
      // cmbDataBits_R;
      //  
      this.cmbDataBits_R.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbDataBits_R.FormattingEnabled = true;
      this.cmbDataBits_R.Items.AddRange(new object[] {
                                                       "7",
                                                       "8"});
      this.cmbDataBits_R.Location = new System.Drawing.Point(83, 41);
      this.cmbDataBits_R.Name = "cmbDataBits_R";
      this.cmbDataBits_R.Size = new System.Drawing.Size(72, 20);
      this.cmbDataBits_R.TabIndex = 2;
      //  
      // cmbBaudrate_R;
      //  
      this.cmbBaudrate_R.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbBaudrate_R.FormattingEnabled = true;
      this.cmbBaudrate_R.Items.AddRange(new object[] {
                                                       "9600",
                                                       "19200",
                                                       "38400",
                                                       "57600",
                                                       "115200"});
      this.cmbBaudrate_R.Location = new System.Drawing.Point(83, 18);
      this.cmbBaudrate_R.Name = "cmbBaudrate_R";
      this.cmbBaudrate_R.Size = new System.Drawing.Size(72, 20);
      this.cmbBaudrate_R.TabIndex = 0;
      //  
      // cmbFlowCtrl_R;
      //  
      this.cmbFlowCtrl_R.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbFlowCtrl_R.FormattingEnabled = true;
      this.cmbFlowCtrl_R.Items.AddRange(new object[] {
                                                       "None",
                                                       "Xon/Xoff",
                                                       "Rts/Cts"});
      this.cmbFlowCtrl_R.Location = new System.Drawing.Point(435, 18);
      this.cmbFlowCtrl_R.Name = "cmbFlowCtrl_R";
      this.cmbFlowCtrl_R.Size = new System.Drawing.Size(72, 20);
      this.cmbFlowCtrl_R.TabIndex = 8;
      //  
      // lblFlowCtrl_R;
      //  
      this.lblFlowCtrl_R.AutoSize = true;
      this.lblFlowCtrl_R.Location = new System.Drawing.Point(359, 21);
      this.lblFlowCtrl_R.Name = "lblFlowCtrl_R";
      this.lblFlowCtrl_R.Size = new System.Drawing.Size(56, 12);
      this.lblFlowCtrl_R.TabIndex = 9;
      this.lblFlowCtrl_R.Text = "フロー制御";
      //  
      // lblStopBits_R;
      //  
      this.lblStopBits_R.AutoSize = true;
      this.lblStopBits_R.Location = new System.Drawing.Point(182, 21);
      this.lblStopBits_R.Name = "lblStopBits_R";
      this.lblStopBits_R.Size = new System.Drawing.Size(61, 12);
      this.lblStopBits_R.TabIndex = 7;
      this.lblStopBits_R.Text = "ストップビット";
      //  
      // lblParity_R;
      //  
      this.lblParity_R.AutoSize = true;
      this.lblParity_R.Location = new System.Drawing.Point(182, 44);
      this.lblParity_R.Name = "lblParity_R";
      this.lblParity_R.Size = new System.Drawing.Size(38, 12);
      this.lblParity_R.TabIndex = 5;
      this.lblParity_R.Text = "パリティ";
      //  
      // lblDataBits_R;
      //  
      this.lblDataBits_R.AutoSize = true;
      this.lblDataBits_R.Location = new System.Drawing.Point(14, 44);
      this.lblDataBits_R.Name = "lblDataBits_R";
      this.lblDataBits_R.Size = new System.Drawing.Size(56, 12);
      this.lblDataBits_R.TabIndex = 3;
      this.lblDataBits_R.Text = "データビット";
      //  
      // lblBaudrate_R;
      //  
      this.lblBaudrate_R.AutoSize = true;
      this.lblBaudrate_R.Location = new System.Drawing.Point(14, 21);
      this.lblBaudrate_R.Name = "lblBaudrate_R";
      this.lblBaudrate_R.Size = new System.Drawing.Size(52, 12);
      this.lblBaudrate_R.TabIndex = 1;
      this.lblBaudrate_R.Text = "ボーレート";
      //  
      // gbReader_Other
      //  
      this.gbReader_Other.Controls.Add(this.btnReadCR);
      this.gbReader_Other.Controls.Add(this.lblReaderTri);
      this.gbReader_Other.Controls.Add(this.txtReaderTri);
      this.gbReader_Other.Location = new System.Drawing.Point(16, 105);
      this.gbReader_Other.Name = "gbReader_Other";
      this.gbReader_Other.Size = new System.Drawing.Size(512, 46);
      this.gbReader_Other.TabIndex = 36;
      this.gbReader_Other.TabStop = false;
      this.gbReader_Other.Text = "その他";
      //  
      // btnReadCR;
      //  
      this.btnReadCR.Location = new System.Drawing.Point(346, 18);
      this.btnReadCR.Name = "btnReadCR";
      this.btnReadCR.Size = new System.Drawing.Size(43, 19);
      this.btnReadCR.TabIndex = 36;
      this.btnReadCR.Text = "CR";
      this.btnReadCR.Click += new System.EventHandler(this.btnReadCR_Click);
      //  
      // lblReaderTri;
      //  
      this.lblReaderTri.AutoSize = true;
      this.lblReaderTri.Location = new System.Drawing.Point(41, 21);
      this.lblReaderTri.Name = "lblReaderTri";
      this.lblReaderTri.Size = new System.Drawing.Size(108, 12);
      this.lblReaderTri.TabIndex = 35;
      this.lblReaderTri.Text = "読み取りトリガコマンド";
      //  
      // txtReaderTri;
      //  
      this.txtReaderTri.Location = new System.Drawing.Point(161, 18);
      this.txtReaderTri.Name = "txtReaderTri";
      this.txtReaderTri.Size = new System.Drawing.Size(173, 19);
      this.txtReaderTri.TabIndex = 34;
      //  
      // lblReaderType
      //  
      this.lblReaderType.AutoSize = true;
      this.lblReaderType.Location = new System.Drawing.Point(30, 11);
      this.lblReaderType.Name = "lblReaderType";
      this.lblReaderType.Size = new System.Drawing.Size(55, 12);
      this.lblReaderType.TabIndex = 27;
      this.lblReaderType.Text = "リーダ機種";
      //  
      // cmbReaderType
      //  
      this.cmbReaderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbReaderType.FormattingEnabled = true;
      this.cmbReaderType.Items.AddRange(new object[] {
                                                       "KEYENCE SR-600/610",
                                                       "TOHKEN TFIR - 31/31N",
                                                       "KEYENCE BL-180",
                                                       "KEYENCE BL-1300",
                                                       "その他"});
      this.cmbReaderType.Location = new System.Drawing.Point(120, 8);
      this.cmbReaderType.Name = "cmbReaderType";
      this.cmbReaderType.Size = new System.Drawing.Size(220, 20);
      this.cmbReaderType.TabIndex = 3;
      this.cmbReaderType.SelectedIndexChanged += new System.EventHandler(this.cmbReaderType_SelectedIndexChanged);
      //  
      // btnBarReadTest2;
      //  
      this.btnBarReadTest2.Location = new System.Drawing.Point(388, 280);
      this.btnBarReadTest2.Name = "btnBarReadTest2";
      this.btnBarReadTest2.Size = new System.Drawing.Size(135, 32);
      this.btnBarReadTest2.TabIndex = 54;
      this.btnBarReadTest2.Text = "テスト読み取り";
      this.btnBarReadTest2.Click += new System.EventHandler(this.btnBarReadTest_Click);
      //  
      // cmbPaperSize
      //  
      this.cmbPaperSize.Location = new System.Drawing.Point(77, 602);
      this.cmbPaperSize.Name = "cmbPaperSize";
      this.cmbPaperSize.Size = new System.Drawing.Size(44, 20);
      this.cmbPaperSize.TabIndex = 11;
      this.cmbPaperSize.Text = "comboBox1";
      this.cmbPaperSize.Visible = false;
      //  
      // cmbPaperNo
      //  
      this.cmbPaperNo.Location = new System.Drawing.Point(17, 602);
      this.cmbPaperNo.Name = "cmbPaperNo";
      this.cmbPaperNo.Size = new System.Drawing.Size(48, 20);
      this.cmbPaperNo.TabIndex = 10;
      this.cmbPaperNo.Text = "comboBox1";
      this.cmbPaperNo.Visible = false;
      //  
      // cmdCancel;
      //  
      this.cmdCancel.Location = new System.Drawing.Point(472, 593);
      this.cmdCancel.Name = "cmdCancel";
      this.cmdCancel.Size = new System.Drawing.Size(88, 29);
      this.cmdCancel.TabIndex = 17;
      this.cmdCancel.Text = "Cancel";
      this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
      //  
      // cmdOk;
      //  
      this.cmdOk.Location = new System.Drawing.Point(372, 593);
      this.cmdOk.Name = "cmdOk";
      this.cmdOk.Size = new System.Drawing.Size(88, 29);
      this.cmdOk.TabIndex = 16;
      this.cmdOk.Text = "OK";
      this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
      //  
      // this.columnHeader3;
      //  
      this.columnHeader3.Text = "出力ポート";
      this.columnHeader3.Width = 180;
      //  
      // this.columnHeader2;
      //  
      this.columnHeader2.Text = "DPI";
      this.columnHeader2.Width = 44;
      //  
      // this.columnHeader1;
      //  
      this.columnHeader1.Text = "プリンタ名";
      this.columnHeader1.Width = 243;
      //  
      // ultraTabSharedControlsPage1
      //  
      this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
      this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(564, 553);
      //  
      // utabPage
      //  
      this.utabPage.BackColor = System.Drawing.SystemColors.Control;
      this.utabPage.Controls.Add(this.ultraTabSharedControlsPage1);
      this.utabPage.Controls.Add(this.ultraTabPageControl1);
      this.utabPage.Controls.Add(this.ultraTabPageControl2);
      this.utabPage.Controls.Add(this.ultraTabPageControl3);
      this.utabPage.Controls.Add(this.ultraTabPageControl4);
      this.utabPage.Controls.Add(this.ultraTabPageControl5);
      this.utabPage.Controls.Add(this.ultraTabPageControl6);
      this.utabPage.Location = new System.Drawing.Point(12, 8);
      this.utabPage.Name = "utabPage";
      this.utabPage.SharedControlsPage = this.ultraTabSharedControlsPage1;
      this.utabPage.Size = new System.Drawing.Size(568, 579);
      this.utabPage.SupportThemes = false;
      this.utabPage.TabIndex = 0;
      ultraTab1.Key = "PrinterSelect";
      ultraTab1.TabPage = this.ultraTabPageControl1;
      ultraTab1.Text = "プリンタ選択";
      ultraTab2.Key = "PageSetting";
      ultraTab2.TabPage = this.ultraTabPageControl2;
      ultraTab2.Text = "用紙／ラベル設定";
      ultraTab3.Key = "PrinterSetting";
      ultraTab3.TabPage = this.ultraTabPageControl3;
      ultraTab3.Text = "プリンタ機能設定";
      ultraTab4.Key = "LocalSetting";
      ultraTab4.TabPage = this.ultraTabPageControl4;
      ultraTab4.Text = "ローカルプリンタ固定設定";
      ultraTab4.Visible = false;
      ultraTab5.Key = "RclSetting";
      ultraTab5.TabPage = this.ultraTabPageControl5;
      ultraTab5.Text = "プリンタ機能設定";
      ultraTab6.Key = "ReaderSetting";
      ultraTab6.TabPage = this.ultraTabPageControl6;
      ultraTab6.Text = "リーダ詳細設定";
      ultraTab6.Visible = false;
      this.utabPage.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
                                                                                       ultraTab1,
                                                                                       ultraTab2,
                                                                                       ultraTab3,
                                                                                       ultraTab4,
                                                                                       ultraTab5,
                                                                                       ultraTab6});
      this.utabPage.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utabPage_SelectedTabChanged);
      //  
      // imageListLSize
      //  
      this.imageListLSize.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListLSize.ImageStream")));
      this.imageListLSize.TransparentColor = System.Drawing.Color.Transparent;
      this.imageListLSize.Images.SetKeyName(0, "Size1_C.gif");
      this.imageListLSize.Images.SetKeyName(1, "Size1_E.gif");
      this.imageListLSize.Images.SetKeyName(2, "Size1_J.gif");
      this.imageListLSize.Images.SetKeyName(3, "Size2_C.gif");
      this.imageListLSize.Images.SetKeyName(4, "Size2_E.gif");
      this.imageListLSize.Images.SetKeyName(5, "Size2_J.gif");
      this.imageListLSize.Images.SetKeyName(6, "SizeC1_JC.GIF");
      this.imageListLSize.Images.SetKeyName(7, "SizeC1_E.GIF");
      this.imageListLSize.Images.SetKeyName(8, "SizeC2_C.GIF");
      this.imageListLSize.Images.SetKeyName(9, "SizeC2_E.GIF");
      this.imageListLSize.Images.SetKeyName(10, "SizeC2_J.GIF");
      //  
      // timer1
      //  
      this.timer1.Interval = 500;
      this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
      //  
      // frmPageSetting
      //  
      this.AutoScaleMode = AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(594, 628);
      this.ControlBox = false;
      this.Controls.Add(this.cmdCancel);
      this.Controls.Add(this.cmdOk);
      this.Controls.Add(this.utabPage);
      this.Controls.Add(this.cmbPaperSize);
      this.Controls.Add(this.cmbPaperNo);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmPageSetting";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "PageSetting";
      this.Load += new System.EventHandler(this.frmPageSetting_Load);
      this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPageSetting_KeyUp);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPageSetting_KeyDown);
      this.ultraTabPageControl11.ResumeLayout(false);
      this.gbReader_Image.ResumeLayout(false);
      this.gbReaderArea.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.nudReadL)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReadT)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReadB)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReadR)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBarImage)).EndInit();
      this.ultraTabPageControl1.ResumeLayout(false);
      this.ultraTabPageControl1.PerformLayout();
      this.gbCommSetting.ResumeLayout(false);
      this.gbCommSetting.PerformLayout();
      this.grpJob.ResumeLayout(false);
      this.grpJob.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numJobChkCnt)).EndInit();
      this.ultraTabPageControl2.ResumeLayout(false);
      this.ultraTabPageControl2.PerformLayout();
      this.gbUserPaperSize.ResumeLayout(false);
      this.gbUserPaperSize.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numPaperHeight)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numPaperWidth)).EndInit();
      this.grpPrintOrientation.ResumeLayout(false);
      this.grpPrintOrientation.PerformLayout();
      this.grpPeeling.ResumeLayout(false);
      this.grpPeeling.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numPosiSpaceTB)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numPosiSpaceLR)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numPosiTop)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numPosiLeft)).EndInit();
      this.grpPreview.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.piPreview)).EndInit();
      this.grpCount.ResumeLayout(false);
      this.grpCount.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numLblCntLength)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numLblCntSide)).EndInit();
      this.grpLabelSize.ResumeLayout(false);
      this.grpLabelSize.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picLabelSize)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudLabelPitch)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numLblHeight)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numLblWidth)).EndInit();
      this.gbSFPaperSetting.ResumeLayout(false);
      this.gbSFPaperSetting.PerformLayout();
      this.grpFormSize.ResumeLayout(false);
      this.grpFormSize.PerformLayout();
      this.ultraTabPageControl3.ResumeLayout(false);
      this.grpSL.ResumeLayout(false);
      this.grpSL.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudSIInterval)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbarSISundou)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudSILabelNo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudSITOffTime)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbarSITOffPosi)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbarSICutPosi)).EndInit();
      this.grpSiPaper.ResumeLayout(false);
      this.grpSiPaper.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudSLBatchCutCnt)).EndInit();
      this.gbBarReadSetting.ResumeLayout(false);
      this.gbBarReadSetting.PerformLayout();
      this.gbReaderWaitTime.ResumeLayout(false);
      this.gbReaderWaitTime.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudBarRaedWait)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudBarRaedWait_1)).EndInit();
      this.grpSLStatusChk.ResumeLayout(false);
      this.grpSLStatusChk.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbarSLPeelPosi)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbarSLDensity)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbarSLSpeed)).EndInit();
      this.gbRcl.ResumeLayout(false);
      this.gbRcl.PerformLayout();
      this.gbRclPriModeR.ResumeLayout(false);
      this.gbRclPriModeR.PerformLayout();
      this.gbRclSR.ResumeLayout(false);
      this.gbRclSR.PerformLayout();
      this.gbRclNumDel.ResumeLayout(false);
      this.gbRclNumDel.PerformLayout();
      this.gbRclRogo.ResumeLayout(false);
      this.gbRclRogo.PerformLayout();
      this.gbRclCutter.ResumeLayout(false);
      this.gbRclCutter.PerformLayout();
      this.grpSF.ResumeLayout(false);
      this.grpSF.PerformLayout();
      this.grpSFStatusChk.ResumeLayout(false);
      this.grpSFStatusChk.PerformLayout();
      this.gbSFStatusPause.ResumeLayout(false);
      this.gbSFStatusPause.PerformLayout();
      this.grpSFCut.ResumeLayout(false);
      this.grpSFCut.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudSFBatchCutCnt)).EndInit();
      this.gbSFApSetteing.ResumeLayout(false);
      this.gbSFApSetteing.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudSFHakuri)).EndInit();
      this.gbSFSpEnagy.ResumeLayout(false);
      this.gbSFSpEnagy.PerformLayout();
      this.gbSFTOff.ResumeLayout(false);
      this.gbSFTOff.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudSFTOff)).EndInit();
      this.ultraTabPageControl4.ResumeLayout(false);
      this.ultraTabPageControl4.PerformLayout();
      this.gbLocalPrint.ResumeLayout(false);
      this.gbLocalPrint.PerformLayout();
      this.gbLocalUsb.ResumeLayout(false);
      this.gbLocalUsb.PerformLayout();
      this.ultraTabPageControl5.ResumeLayout(false);
      this.gbRcl2.ResumeLayout(false);
      this.gbRcl2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.sbRcl_CutSpeed)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sbRcl_Noudo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sbRcl_HanSpeed)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sbRcl_PriSpeed)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sbRcl_CutTop)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sbRcl_Left)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sbRcl_Top)).EndInit();
      this.ultraTabPageControl6.ResumeLayout(false);
      this.ultraTabPageControl6.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.utabReader)).EndInit();
      this.utabReader.ResumeLayout(false);
      this.ultraTabSharedControlsPage2.ResumeLayout(false);
      this.gbReader.ResumeLayout(false);
      this.gbReader.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderCnt)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReadTimeOut)).EndInit();
      this.gbReadBarType.ResumeLayout(false);
      this.gbReadBarType.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudITFKeta)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_09)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_08)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_06)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_07)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_05)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_01)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_02)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_03)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_00)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReaderMulti_04)).EndInit();
      this.gbReaderCom.ResumeLayout(false);
      this.gbReaderCom.PerformLayout();
      this.gbReader_Other.ResumeLayout(false);
      this.gbReader_Other.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.utabPage)).EndInit();
      this.utabPage.ResumeLayout(false);
      this.ResumeLayout(false);

    }
  }
}
