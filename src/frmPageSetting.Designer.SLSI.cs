using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Leadtools;
using Leadtools.Codecs;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinStatusBar;

namespace New_Studio
{
    /// <summary>
    /// 印字ページ設定クラス
    /// </summary>
    partial class frmPageSetting : System.Windows.Forms.Form
    {
        /// <summary>
        /// 部品３
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.lblMsec.Size = new System.Drawing.Size(17, 12);
            this.lblMsec.TabIndex = 83;
            this.lblMsec.Text = "秒";
            this.lblMsec.Visible = false;

            this.nudSIInterval.DecimalPlaces = 1;
            this.nudSIInterval.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudSIInterval.Location = new System.Drawing.Point(421, 402);
            this.nudSIInterval.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudSIInterval.Name = "nudSIInterval";
            this.nudSIInterval.Size = new System.Drawing.Size(51, 19);
            this.nudSIInterval.TabIndex = 82;
            this.nudSIInterval.Visible = false;
            this.chkSIInterval.AutoSize = true;
            this.chkSIInterval.Location = new System.Drawing.Point(314, 403);
            this.chkSIInterval.Name = "chkSIInterval";
            this.chkSIInterval.Size = new System.Drawing.Size(105, 16);
            this.chkSIInterval.TabIndex = 81;
            this.chkSIInterval.Text = "印字間待ち時間";
            this.chkSIInterval.Visible = false;
            this.chkSIInterval.CheckedChanged += new System.EventHandler(this.chkSIInterval_CheckedChanged);
            this.chkSIMirror.AutoSize = true;
            this.chkSIMirror.Location = new System.Drawing.Point(16, 399);
            this.chkSIMirror.Name = "chkSIMirror";
            this.chkSIMirror.Size = new System.Drawing.Size(148, 16);
            this.chkSIMirror.TabIndex = 80;
            this.chkSIMirror.Text = "印字結果を左右反転する";
            this.lblSLCutMsg_1.AutoSize = true;
            this.lblSLCutMsg_1.Location = new System.Drawing.Point(33, 277);
            this.lblSLCutMsg_1.Name = "lblSLCutMsg_1";
            this.lblSLCutMsg_1.Size = new System.Drawing.Size(201, 12);
            this.lblSLCutMsg_1.TabIndex = 47;
            this.lblSLCutMsg_1.Text = "ドライバのプロパティでカット枚数を0に設定";
            this.lblSLCutMsg_1.Visible = false;
            this.lblSLSpeed.BackColor = System.Drawing.SystemColors.Control;
            this.lblSLSpeed.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSLSpeed.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSLSpeed.ForeColor = System.Drawing.Color.Black;
            this.lblSLSpeed.Location = new System.Drawing.Point(172, 157);
            this.lblSLSpeed.Name = "lblSLSpeed";
            this.lblSLSpeed.Size = new System.Drawing.Size(30, 20);
            this.lblSLSpeed.TabIndex = 18;
            this.lblSLSpeed.Text = "111";
            this.lblSLSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSLSpeed.Visible = false;
            this.lblSLDensity.BackColor = System.Drawing.SystemColors.Control;
            this.lblSLDensity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSLDensity.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSLDensity.ForeColor = System.Drawing.Color.Black;
            this.lblSLDensity.Location = new System.Drawing.Point(172, 207);
            this.lblSLDensity.Name = "lblSLDensity";
            this.lblSLDensity.Size = new System.Drawing.Size(30, 20);
            this.lblSLDensity.TabIndex = 19;
            this.lblSLDensity.Text = "111";
            this.lblSLDensity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSLDensity.Visible = false;
            this.lblSISundou2.AutoSize = true;
            this.lblSISundou2.Location = new System.Drawing.Point(192, 341);
            this.lblSISundou2.Name = "lblSISundou2";
            this.lblSISundou2.Size = new System.Drawing.Size(11, 12);
            this.lblSISundou2.TabIndex = 78;
            this.lblSISundou2.Text = "x";
            this.lblSISundou2.Visible = false;
            this.cmbSISundouTimes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSISundouTimes.FormattingEnabled = true;
            this.cmbSISundouTimes.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.cmbSISundouTimes.Location = new System.Drawing.Point(208, 336);
            this.cmbSISundouTimes.Name = "cmbSISundouTimes";
            this.cmbSISundouTimes.Size = new System.Drawing.Size(42, 20);
            this.cmbSISundouTimes.TabIndex = 77;
            this.cmbSISundouTimes.Visible = false;
            this.lblSISundou_Unit.AutoSize = true;
            this.lblSISundou_Unit.Location = new System.Drawing.Point(167, 341);
            this.lblSISundou_Unit.Name = "lblSISundou_Unit";
            this.lblSISundou_Unit.Size = new System.Drawing.Size(23, 12);
            this.lblSISundou_Unit.TabIndex = 75;
            this.lblSISundou_Unit.Text = "mm";
            this.lblSISundou_Unit.Visible = false;
            this.lblSISundou.BackColor = System.Drawing.SystemColors.Control;
            this.lblSISundou.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSISundou.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSISundou.ForeColor = System.Drawing.Color.Black;
            this.lblSISundou.Location = new System.Drawing.Point(136, 336);
            this.lblSISundou.Name = "lblSISundou";
            this.lblSISundou.Size = new System.Drawing.Size(30, 20);
            this.lblSISundou.TabIndex = 76;
            this.lblSISundou.Text = "111";
            this.lblSISundou.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSISundou.Visible = false;
            this.tbarSISundou.AutoSize = false;
            this.tbarSISundou.Location = new System.Drawing.Point(24, 335);
            this.tbarSISundou.Maximum = 50;
            this.tbarSISundou.Name = "tbarSISundou";
            this.tbarSISundou.Size = new System.Drawing.Size(106, 20);
            this.tbarSISundou.TabIndex = 74;
            this.tbarSISundou.TickFrequency = 10;
            this.tbarSISundou.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbarSISundou.Visible = false;
            this.tbarSISundou.ValueChanged += new System.EventHandler(this.tbarSISundou_ValueChanged);
            this.chkUseSISundou.AutoSize = true;
            this.chkUseSISundou.Location = new System.Drawing.Point(16, 319);
            this.chkUseSISundou.Name = "chkUseSISundou";
            this.chkUseSISundou.Size = new System.Drawing.Size(170, 16);
            this.chkUseSISundou.TabIndex = 73;
            this.chkUseSISundou.Text = "寸動を使用する(距離 x 回数)";
            this.chkUseSISundou.CheckedChanged += new System.EventHandler(this.chkUseSISundou_CheckedChanged);
            this.nudSILabelNo.Location = new System.Drawing.Point(421, 317);
            this.nudSILabelNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSILabelNo.Name = "nudSILabelNo";
            this.nudSILabelNo.Size = new System.Drawing.Size(51, 19);
            this.nudSILabelNo.TabIndex = 72;
            this.nudSILabelNo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSILabelNo.Visible = false;
            this.chkSILabelNo.AutoSize = true;
            this.chkSILabelNo.Location = new System.Drawing.Point(314, 318);
            this.chkSILabelNo.Name = "chkSILabelNo";
            this.chkSILabelNo.Size = new System.Drawing.Size(66, 16);
            this.chkSILabelNo.TabIndex = 71;
            this.chkSILabelNo.Text = "ラベルNo";
            this.chkSILabelNo.CheckedChanged += new System.EventHandler(this.chkSILabelNo_CheckedChanged);
            this.lblSITOffTime.AutoSize = true;
            this.lblSITOffTime.Location = new System.Drawing.Point(474, 290);
            this.lblSITOffTime.Name = "lblSITOffTime";
            this.lblSITOffTime.Size = new System.Drawing.Size(32, 12);
            this.lblSITOffTime.TabIndex = 70;
            this.lblSITOffTime.Text = "msec";
            this.lblSITOffTime.Visible = false;
            this.nudSITOffTime.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudSITOffTime.Location = new System.Drawing.Point(421, 288);
            this.nudSITOffTime.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.nudSITOffTime.Name = "nudSITOffTime";
            this.nudSITOffTime.Size = new System.Drawing.Size(51, 19);
            this.nudSITOffTime.TabIndex = 69;
            this.nudSITOffTime.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudSITOffTime.Visible = false;
            this.chkSITOffTime.AutoSize = true;
            this.chkSITOffTime.Location = new System.Drawing.Point(314, 289);
            this.chkSITOffTime.Name = "chkSITOffTime";
            this.chkSITOffTime.Size = new System.Drawing.Size(90, 16);
            this.chkSITOffTime.TabIndex = 68;
            this.chkSITOffTime.Text = "ティアオフ時間";
            this.chkSITOffTime.CheckedChanged += new System.EventHandler(this.chkSITOffTime_CheckedChanged);
            this.chkSLHakuri.AutoSize = true;
            this.chkSLHakuri.Location = new System.Drawing.Point(314, 347);
            this.chkSLHakuri.Name = "chkSLHakuri";
            this.chkSLHakuri.Size = new System.Drawing.Size(129, 16);
            this.chkSLHakuri.TabIndex = 52;
            this.chkSLHakuri.Text = "剥離センサを確認する";
            this.chkSLHakuri.CheckedChanged += new System.EventHandler(this.chkSLHakuri_CheckedChanged);
            this.lblSITOffPosi_Unit.AutoSize = true;
            this.lblSITOffPosi_Unit.Location = new System.Drawing.Point(501, 261);
            this.lblSITOffPosi_Unit.Name = "lblSITOffPosi_Unit";
            this.lblSITOffPosi_Unit.Size = new System.Drawing.Size(23, 12);
            this.lblSITOffPosi_Unit.TabIndex = 66;
            this.lblSITOffPosi_Unit.Text = "mm";
            this.lblSITOffPosi_Unit.Visible = false;
            this.chkSITOffPosi.AutoSize = true;
            this.chkSITOffPosi.Location = new System.Drawing.Point(314, 239);
            this.chkSITOffPosi.Name = "chkSITOffPosi";
            this.chkSITOffPosi.Size = new System.Drawing.Size(90, 16);
            this.chkSITOffPosi.TabIndex = 64;
            this.chkSITOffPosi.Text = "ティアオフ位置";
            this.chkSITOffPosi.CheckedChanged += new System.EventHandler(this.chkSLTOffPosi_CheckedChanged);
            this.lblSITOffPosi.BackColor = System.Drawing.SystemColors.Control;
            this.lblSITOffPosi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSITOffPosi.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSITOffPosi.ForeColor = System.Drawing.Color.Black;
            this.lblSITOffPosi.Location = new System.Drawing.Point(470, 256);
            this.lblSITOffPosi.Name = "lblSITOffPosi";
            this.lblSITOffPosi.Size = new System.Drawing.Size(31, 20);
            this.lblSITOffPosi.TabIndex = 67;
            this.lblSITOffPosi.Text = "111";
            this.lblSITOffPosi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSITOffPosi.Visible = false;
            this.tbarSITOffPosi.AutoSize = false;
            this.tbarSITOffPosi.Location = new System.Drawing.Point(322, 255);
            this.tbarSITOffPosi.Maximum = 150;
            this.tbarSITOffPosi.Minimum = -150;
            this.tbarSITOffPosi.Name = "tbarSITOffPosi";
            this.tbarSITOffPosi.Size = new System.Drawing.Size(144, 20);
            this.tbarSITOffPosi.TabIndex = 65;
            this.tbarSITOffPosi.TickFrequency = 20;
            this.tbarSITOffPosi.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbarSITOffPosi.Visible = false;
            this.tbarSITOffPosi.ValueChanged += new System.EventHandler(this.tbarSLTOffPosi_ValueChanged);
            this.lblSICutPosi_Unit.AutoSize = true;
            this.lblSICutPosi_Unit.Location = new System.Drawing.Point(501, 212);
            this.lblSICutPosi_Unit.Name = "lblSICutPosi_Unit";
            this.lblSICutPosi_Unit.Size = new System.Drawing.Size(23, 12);
            this.lblSICutPosi_Unit.TabIndex = 62;
            this.lblSICutPosi_Unit.Text = "mm";
            this.lblSICutPosi_Unit.Visible = false;
            this.chkSICutPosi.AutoSize = true;
            this.chkSICutPosi.Location = new System.Drawing.Point(314, 190);
            this.chkSICutPosi.Name = "chkSICutPosi";
            this.chkSICutPosi.Size = new System.Drawing.Size(142, 16);
            this.chkSICutPosi.TabIndex = 60;
            this.chkSICutPosi.Text = "カッター使用時カット位置";
            this.chkSICutPosi.Visible = false;
            this.chkSICutPosi.CheckedChanged += new System.EventHandler(this.chkSICutPosi_CheckedChanged);
            this.lblSICutPosi.BackColor = System.Drawing.SystemColors.Control;
            this.lblSICutPosi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSICutPosi.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSICutPosi.ForeColor = System.Drawing.Color.Black;
            this.lblSICutPosi.Location = new System.Drawing.Point(470, 207);
            this.lblSICutPosi.Name = "lblSICutPosi";
            this.lblSICutPosi.Size = new System.Drawing.Size(31, 20);
            this.lblSICutPosi.TabIndex = 63;
            this.lblSICutPosi.Text = "111";
            this.lblSICutPosi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSICutPosi.Visible = false;
            this.tbarSICutPosi.AutoSize = false;
            this.tbarSICutPosi.Location = new System.Drawing.Point(322, 206);
            this.tbarSICutPosi.Maximum = 200;
            this.tbarSICutPosi.Minimum = -200;
            this.tbarSICutPosi.Name = "tbarSICutPosi";
            this.tbarSICutPosi.Size = new System.Drawing.Size(144, 20);
            this.tbarSICutPosi.TabIndex = 61;
            this.tbarSICutPosi.TickFrequency = 20;
            this.tbarSICutPosi.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbarSICutPosi.Visible = false;
            this.tbarSICutPosi.ValueChanged += new System.EventHandler(this.tbarSICutPosi_ValueChanged);
            this.chkSLSIPause.AutoSize = true;
            this.chkSLSIPause.Location = new System.Drawing.Point(16, 375);
            this.chkSLSIPause.Name = "chkSLSIPause";
            this.chkSLSIPause.Size = new System.Drawing.Size(140, 16);
            this.chkSLSIPause.TabIndex = 53;
            this.chkSLSIPause.Text = "ポーズの自動解除を行う";
            this.chkSLSIPause.CheckedChanged += new System.EventHandler(this.chkSLSIPause_CheckedChanged);
            this.chkSIPaperType.AutoSize = true;
            this.chkSIPaperType.Location = new System.Drawing.Point(16, 68);
            this.chkSIPaperType.Name = "chkSIPaperType";
            this.chkSIPaperType.Size = new System.Drawing.Size(114, 16);
            this.chkSIPaperType.TabIndex = 58;
            this.chkSIPaperType.Text = "用紙・インクの種類";
            this.chkSIPaperType.CheckedChanged += new System.EventHandler(this.chkSIPaperType_CheckedChanged);
            this.grpSiPaper.Controls.Add(this.cmbSIDivision);
            this.grpSiPaper.Controls.Add(this.lblSIDivision);
            this.grpSiPaper.Controls.Add(this.cmbSILabelRibbon);
            this.grpSiPaper.Controls.Add(this.cmbSIPaperInk);
            this.grpSiPaper.Controls.Add(this.lblSILabelRibbon);
            this.grpSiPaper.Controls.Add(this.chkSLDivision);
            this.grpSiPaper.Controls.Add(this.lblSLDivision);
            this.grpSiPaper.Controls.Add(this.cmbSLDivision);
            this.grpSiPaper.Controls.Add(this.lblSLCutMsg_2);
            this.grpSiPaper.Enabled = false;
            this.grpSiPaper.Location = new System.Drawing.Point(8, 69);
            this.grpSiPaper.Name = "grpSiPaper";
            this.grpSiPaper.Size = new System.Drawing.Size(523, 59);
            this.grpSiPaper.TabIndex = 57;
            this.grpSiPaper.TabStop = false;
            this.cmbSIDivision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSIDivision.Enabled = false;
            this.cmbSIDivision.FormattingEnabled = true;
            this.cmbSIDivision.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cmbSIDivision.Location = new System.Drawing.Point(328, 32);
            this.cmbSIDivision.Name = "cmbSIDivision";
            this.cmbSIDivision.Size = new System.Drawing.Size(83, 20);
            this.cmbSIDivision.TabIndex = 59;
            this.lblSIDivision.AutoSize = true;
            this.lblSIDivision.Location = new System.Drawing.Point(330, 15);
            this.lblSIDivision.Name = "lblSIDivision";
            this.lblSIDivision.Size = new System.Drawing.Size(81, 12);
            this.lblSIDivision.TabIndex = 58;
            this.lblSIDivision.Text = "印字濃度モード";
            this.cmbSILabelRibbon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSILabelRibbon.Enabled = false;
            this.cmbSILabelRibbon.FormattingEnabled = true;
            this.cmbSILabelRibbon.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.cmbSILabelRibbon.Location = new System.Drawing.Point(182, 32);
            this.cmbSILabelRibbon.Name = "cmbSILabelRibbon";
            this.cmbSILabelRibbon.Size = new System.Drawing.Size(83, 20);
            this.cmbSILabelRibbon.TabIndex = 57;
            this.cmbSIPaperInk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSIPaperInk.FormattingEnabled = true;
            this.cmbSIPaperInk.Items.AddRange(new object[] {
            "General",
            "PT(NS) + H",
            "PT(NS) + H20",
            "P + H",
            "P + H20",
            "10PN + 10PN",
            "PF+PF",
            "PT + H",
            "PT + H20",
            "Other"});
            this.cmbSIPaperInk.Location = new System.Drawing.Point(28, 20);
            this.cmbSIPaperInk.Name = "cmbSIPaperInk";
            this.cmbSIPaperInk.Size = new System.Drawing.Size(103, 20);
            this.cmbSIPaperInk.TabIndex = 56;
            this.cmbSIPaperInk.SelectedIndexChanged += new System.EventHandler(this.cmbSIPaperInk_SelectedIndexChanged);
            this.lblSILabelRibbon.AutoSize = true;
            this.lblSILabelRibbon.Location = new System.Drawing.Point(162, 15);
            this.lblSILabelRibbon.Name = "lblSILabelRibbon";
            this.lblSILabelRibbon.Size = new System.Drawing.Size(130, 12);
            this.lblSILabelRibbon.TabIndex = 2;
            this.lblSILabelRibbon.Text = "ラベル・リボンの組み合わせ";
            this.chkSLDivision.AutoSize = true;
            this.chkSLDivision.Location = new System.Drawing.Point(427, 11);
            this.chkSLDivision.Name = "chkSLDivision";
            this.chkSLDivision.Size = new System.Drawing.Size(100, 16);
            this.chkSLDivision.TabIndex = 56;
            this.chkSLDivision.Text = "印字濃度モード";
            this.chkSLDivision.Visible = false;
            this.chkSLDivision.CheckedChanged += new System.EventHandler(this.chkSLDivision_CheckedChanged);
            this.lblSLDivision.AutoSize = true;
            this.lblSLDivision.Location = new System.Drawing.Point(460, 3);
            this.lblSLDivision.Name = "lblSLDivision";
            this.lblSLDivision.Size = new System.Drawing.Size(165, 24);
            this.lblSLDivision.TabIndex = 59;
            this.lblSLDivision.Text = "(OFF時はドライバのプロパティの値\r\nDriver 3.63.2141C～)\r\n";
            this.lblSLDivision.Visible = false;
            this.cmbSLDivision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSLDivision.FormattingEnabled = true;
            this.cmbSLDivision.Items.AddRange(new object[] {
            "1(標準)",
            "2",
            "3",
            "4"});
            this.cmbSLDivision.Location = new System.Drawing.Point(455, 45);
            this.cmbSLDivision.Name = "cmbSLDivision";
            this.cmbSLDivision.Size = new System.Drawing.Size(75, 20);
            this.cmbSLDivision.TabIndex = 55;
            this.cmbSLDivision.Visible = false;
            this.cmbSLDivision.SelectedIndexChanged += new System.EventHandler(this.cmbSLDivision_SelectedIndexChanged);
            this.lblSLCutMsg_2.AutoSize = true;
            this.lblSLCutMsg_2.Location = new System.Drawing.Point(460, 28);
            this.lblSLCutMsg_2.Name = "lblSLCutMsg_2";
            this.lblSLCutMsg_2.Size = new System.Drawing.Size(169, 12);
            this.lblSLCutMsg_2.TabIndex = 48;
            this.lblSLCutMsg_2.Text = "印刷終了カットをONに設定が必要";
            this.lblSLCutMsg_2.Visible = false;
            this.nudSLBatchCutCnt.Location = new System.Drawing.Point(116, 256);
            this.nudSLBatchCutCnt.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudSLBatchCutCnt.Name = "nudSLBatchCutCnt";
            this.nudSLBatchCutCnt.Size = new System.Drawing.Size(56, 19);
            this.nudSLBatchCutCnt.TabIndex = 44;
            this.nudSLBatchCutCnt.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSLBatchCutCnt.Visible = false;
            this.chkSLLastCut.AutoSize = true;
            this.chkSLLastCut.Location = new System.Drawing.Point(16, 293);
            this.chkSLLastCut.Name = "chkSLLastCut";
            this.chkSLLastCut.Size = new System.Drawing.Size(140, 16);
            this.chkSLLastCut.TabIndex = 49;
            this.chkSLLastCut.Text = "最後のページをカットする";
            this.chkSLLastCut.CheckedChanged += new System.EventHandler(this.chkSLLastCut_CheckedChanged);
            this.chkBarReadSetting.AutoSize = true;
            this.chkBarReadSetting.Location = new System.Drawing.Point(16, 425);
            this.chkBarReadSetting.Name = "chkBarReadSetting";
            this.chkBarReadSetting.Size = new System.Drawing.Size(149, 16);
            this.chkBarReadSetting.TabIndex = 54;
            this.chkBarReadSetting.Text = "バーコードリーダを使用する";
            this.chkBarReadSetting.Visible = false;
            this.chkBarReadSetting.CheckedChanged += new System.EventHandler(this.chkBarReadSetting_CheckedChanged);
            this.gbBarReadSetting.Controls.Add(this.gbReaderWaitTime);
            this.gbBarReadSetting.Controls.Add(this.cmbBarReadVoid);
            this.gbBarReadSetting.Controls.Add(this.cmbBarReadPort);
            this.gbBarReadSetting.Controls.Add(this.lblBarRead_2);
            this.gbBarReadSetting.Controls.Add(this.lblBarRead_1);
            this.gbBarReadSetting.Location = new System.Drawing.Point(8, 425);
            this.gbBarReadSetting.Name = "gbBarReadSetting";
            this.gbBarReadSetting.Size = new System.Drawing.Size(523, 88);
            this.gbBarReadSetting.TabIndex = 53;
            this.gbBarReadSetting.TabStop = false;
            this.gbBarReadSetting.Visible = false;
            this.gbReaderWaitTime.Controls.Add(this.lblBarRead2);
            this.gbReaderWaitTime.Controls.Add(this.lblBarRead1);
            this.gbReaderWaitTime.Controls.Add(this.label2);
            this.gbReaderWaitTime.Controls.Add(this.nudBarRaedWait);
            this.gbReaderWaitTime.Controls.Add(this.nudBarRaedWait_1);
            this.gbReaderWaitTime.Controls.Add(this.label4);
            this.gbReaderWaitTime.Location = new System.Drawing.Point(281, 13);
            this.gbReaderWaitTime.Name = "gbReaderWaitTime";
            this.gbReaderWaitTime.Size = new System.Drawing.Size(211, 69);
            this.gbReaderWaitTime.TabIndex = 53;
            this.gbReaderWaitTime.TabStop = false;
            this.gbReaderWaitTime.Text = "読み取り開始までの待ち時間";
            this.lblBarRead2.AutoSize = true;
            this.lblBarRead2.Location = new System.Drawing.Point(15, 44);
            this.lblBarRead2.Name = "lblBarRead2";
            this.lblBarRead2.Size = new System.Drawing.Size(59, 12);
            this.lblBarRead2.TabIndex = 52;
            this.lblBarRead2.Text = "2回目以降";
            this.lblBarRead1.AutoSize = true;
            this.lblBarRead1.Location = new System.Drawing.Point(15, 19);
            this.lblBarRead1.Name = "lblBarRead1";
            this.lblBarRead1.Size = new System.Drawing.Size(35, 12);
            this.lblBarRead1.TabIndex = 51;
            this.lblBarRead1.Text = "1回目";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(139, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 12);
            this.label2.TabIndex = 50;
            this.label2.Text = "msec";
            this.nudBarRaedWait.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudBarRaedWait.Location = new System.Drawing.Point(86, 42);
            this.nudBarRaedWait.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudBarRaedWait.Name = "nudBarRaedWait";
            this.nudBarRaedWait.Size = new System.Drawing.Size(51, 19);
            this.nudBarRaedWait.TabIndex = 46;
            this.nudBarRaedWait.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudBarRaedWait_1.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudBarRaedWait_1.Location = new System.Drawing.Point(86, 17);
            this.nudBarRaedWait_1.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudBarRaedWait_1.Name = "nudBarRaedWait_1";
            this.nudBarRaedWait_1.Size = new System.Drawing.Size(51, 19);
            this.nudBarRaedWait_1.TabIndex = 49;
            this.nudBarRaedWait_1.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(139, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 12);
            this.label4.TabIndex = 48;
            this.label4.Text = "msec";
            this.cmbBarReadVoid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBarReadVoid.FormattingEnabled = true;
            this.cmbBarReadVoid.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cmbBarReadVoid.Location = new System.Drawing.Point(128, 56);
            this.cmbBarReadVoid.Name = "cmbBarReadVoid";
            this.cmbBarReadVoid.Size = new System.Drawing.Size(81, 20);
            this.cmbBarReadVoid.TabIndex = 3;
            this.cmbBarReadPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBarReadPort.FormattingEnabled = true;
            this.cmbBarReadPort.Location = new System.Drawing.Point(128, 30);
            this.cmbBarReadPort.Name = "cmbBarReadPort";
            this.cmbBarReadPort.Size = new System.Drawing.Size(81, 20);
            this.cmbBarReadPort.TabIndex = 2;
            this.cmbBarReadPort.SelectedIndexChanged += new System.EventHandler(this.cmbBarReadPort_SelectedIndexChanged);
            this.lblBarRead_2.AutoSize = true;
            this.lblBarRead_2.Location = new System.Drawing.Point(20, 59);
            this.lblBarRead_2.Name = "lblBarRead_2";
            this.lblBarRead_2.Size = new System.Drawing.Size(85, 12);
            this.lblBarRead_2.TabIndex = 1;
            this.lblBarRead_2.Text = "マルチボイド回数";
            this.lblBarRead_1.AutoSize = true;
            this.lblBarRead_1.Location = new System.Drawing.Point(20, 32);
            this.lblBarRead_1.Name = "lblBarRead_1";
            this.lblBarRead_1.Size = new System.Drawing.Size(33, 12);
            this.lblBarRead_1.TabIndex = 0;
            this.lblBarRead_1.Text = "ポート";
            this.grpSLStatusChk.Controls.Add(this.chkSLUseStatusChk);
            this.grpSLStatusChk.Controls.Add(this.chkSLPriEnd);
            this.grpSLStatusChk.Location = new System.Drawing.Point(8, 18);
            this.grpSLStatusChk.Name = "grpSLStatusChk";
            this.grpSLStatusChk.Size = new System.Drawing.Size(523, 40);
            this.grpSLStatusChk.TabIndex = 52;
            this.grpSLStatusChk.TabStop = false;
            this.grpSLStatusChk.Text = "双方向通信(プリンタステータス確認)";
            this.chkSLUseStatusChk.AutoSize = true;
            this.chkSLUseStatusChk.Location = new System.Drawing.Point(8, 18);
            this.chkSLUseStatusChk.Name = "chkSLUseStatusChk";
            this.chkSLUseStatusChk.Size = new System.Drawing.Size(171, 16);
            this.chkSLUseStatusChk.TabIndex = 50;
            this.chkSLUseStatusChk.Text = "印刷前にプリンタステータス確認";
            this.chkSLUseStatusChk.CheckedChanged += new System.EventHandler(this.chkSLUseStatusChk_CheckedChanged);
            this.chkSLPriEnd.AutoSize = true;
            this.chkSLPriEnd.Location = new System.Drawing.Point(277, 18);
            this.chkSLPriEnd.Name = "chkSLPriEnd";
            this.chkSLPriEnd.Size = new System.Drawing.Size(166, 16);
            this.chkSLPriEnd.TabIndex = 51;
            this.chkSLPriEnd.Text = "印刷ジョブの完了をチェックする";
            this.chkSLPriEnd.CheckedChanged += new System.EventHandler(this.chkSLPriEnd_CheckedChanged);
            this.chkSLBatchCut.AutoSize = true;
            this.chkSLBatchCut.Location = new System.Drawing.Point(16, 239);
            this.chkSLBatchCut.Name = "chkSLBatchCut";
            this.chkSLBatchCut.Size = new System.Drawing.Size(173, 16);
            this.chkSLBatchCut.TabIndex = 46;
            this.chkSLBatchCut.Text = "カッター使用時はバッチカットする";
            this.chkSLBatchCut.CheckedChanged += new System.EventHandler(this.chkSLBatchCut_CheckedChanged);
            this.chkSLJobDivision.AutoSize = true;
            this.chkSLJobDivision.Location = new System.Drawing.Point(314, 375);
            this.chkSLJobDivision.Name = "chkSLJobDivision";
            this.chkSLJobDivision.Size = new System.Drawing.Size(155, 16);
            this.chkSLJobDivision.TabIndex = 21;
            this.chkSLJobDivision.Text = "ジョブをラベルごとに分割する";
            this.chkSLJobDivision.CheckedChanged += new System.EventHandler(this.chkSLJobDivision_CheckedChanged);
            this.lblSLPeelPosi_Unit.AutoSize = true;
            this.lblSLPeelPosi_Unit.Location = new System.Drawing.Point(501, 162);
            this.lblSLPeelPosi_Unit.Name = "lblSLPeelPosi_Unit";
            this.lblSLPeelPosi_Unit.Size = new System.Drawing.Size(23, 12);
            this.lblSLPeelPosi_Unit.TabIndex = 12;
            this.lblSLPeelPosi_Unit.Text = "mm";
            this.lblSLPeelPosi_Unit.Visible = false;
            this.lblSLDensity_Unit.AutoSize = true;
            this.lblSLDensity_Unit.Location = new System.Drawing.Point(202, 212);
            this.lblSLDensity_Unit.Name = "lblSLDensity_Unit";
            this.lblSLDensity_Unit.Size = new System.Drawing.Size(11, 12);
            this.lblSLDensity_Unit.TabIndex = 10;
            this.lblSLDensity_Unit.Text = "%";
            this.lblSLDensity_Unit.Visible = false;
            this.lblSLSpeed_Unit.AutoSize = true;
            this.lblSLSpeed_Unit.Location = new System.Drawing.Point(202, 162);
            this.lblSLSpeed_Unit.Name = "lblSLSpeed_Unit";
            this.lblSLSpeed_Unit.Size = new System.Drawing.Size(48, 12);
            this.lblSLSpeed_Unit.TabIndex = 6;
            this.lblSLSpeed_Unit.Text = "mm/Sec";
            this.lblSLSpeed_Unit.Visible = false;
            this.chkSLPeelPosi.AutoSize = true;
            this.chkSLPeelPosi.Location = new System.Drawing.Point(314, 140);
            this.chkSLPeelPosi.Name = "chkSLPeelPosi";
            this.chkSLPeelPosi.Size = new System.Drawing.Size(135, 16);
            this.chkSLPeelPosi.TabIndex = 3;
            this.chkSLPeelPosi.Text = "ピーラ使用時剥離位置";
            this.chkSLPeelPosi.CheckedChanged += new System.EventHandler(this.chkSLPeelPosi_CheckedChanged);
            this.chkSLDensity.AutoSize = true;
            this.chkSLDensity.Location = new System.Drawing.Point(16, 190);
            this.chkSLDensity.Name = "chkSLDensity";
            this.chkSLDensity.Size = new System.Drawing.Size(236, 16);
            this.chkSLDensity.TabIndex = 2;
            this.chkSLDensity.Text = "印字濃度(OFF時はドライバのプロパティの値)";
            this.chkSLDensity.CheckedChanged += new System.EventHandler(this.chkSLDensity_CheckedChanged);
            this.chkSLSpeed.AutoSize = true;
            this.chkSLSpeed.Location = new System.Drawing.Point(16, 140);
            this.chkSLSpeed.Name = "chkSLSpeed";
            this.chkSLSpeed.Size = new System.Drawing.Size(236, 16);
            this.chkSLSpeed.TabIndex = 1;
            this.chkSLSpeed.Text = "印字速度(OFF時はドライバのプロパティの値)";
            this.chkSLSpeed.CheckedChanged += new System.EventHandler(this.chkSLSpeed_CheckedChanged);
            this.lblSLPeelPosi.BackColor = System.Drawing.SystemColors.Control;
            this.lblSLPeelPosi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSLPeelPosi.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSLPeelPosi.ForeColor = System.Drawing.Color.Black;
            this.lblSLPeelPosi.Location = new System.Drawing.Point(470, 157);
            this.lblSLPeelPosi.Name = "lblSLPeelPosi";
            this.lblSLPeelPosi.Size = new System.Drawing.Size(31, 20);
            this.lblSLPeelPosi.TabIndex = 20;
            this.lblSLPeelPosi.Text = "111";
            this.lblSLPeelPosi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSLPeelPosi.Visible = false;
            this.tbarSLPeelPosi.AutoSize = false;
            this.tbarSLPeelPosi.Location = new System.Drawing.Point(322, 156);
            this.tbarSLPeelPosi.Maximum = 200;
            this.tbarSLPeelPosi.Minimum = -200;
            this.tbarSLPeelPosi.Name = "tbarSLPeelPosi";
            this.tbarSLPeelPosi.Size = new System.Drawing.Size(144, 20);
            this.tbarSLPeelPosi.TabIndex = 8;
            this.tbarSLPeelPosi.TickFrequency = 20;
            this.tbarSLPeelPosi.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbarSLPeelPosi.Visible = false;
            this.tbarSLPeelPosi.ValueChanged += new System.EventHandler(this.tbarSLPeelPosi_ValueChanged);
            this.tbarSLPeelPosi.Scroll += new System.EventHandler(this.tbarSLPeelPosi_Scroll);
            this.tbarSLDensity.AutoSize = false;
            this.tbarSLDensity.Location = new System.Drawing.Point(24, 206);
            this.tbarSLDensity.Maximum = 120;
            this.tbarSLDensity.Minimum = 10;
            this.tbarSLDensity.Name = "tbarSLDensity";
            this.tbarSLDensity.Size = new System.Drawing.Size(144, 20);
            this.tbarSLDensity.TabIndex = 7;
            this.tbarSLDensity.TickFrequency = 5;
            this.tbarSLDensity.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbarSLDensity.Value = 95;
            this.tbarSLDensity.Visible = false;
            this.tbarSLDensity.ValueChanged += new System.EventHandler(this.tbarSLDensity_ValueChanged);
            this.tbarSLDensity.Scroll += new System.EventHandler(this.tbarSLDensity_Scroll);
            this.tbarSLSpeed.AutoSize = false;
            this.tbarSLSpeed.LargeChange = 1;
            this.tbarSLSpeed.Location = new System.Drawing.Point(24, 156);
            this.tbarSLSpeed.Maximum = 6;
            this.tbarSLSpeed.Minimum = 1;
            this.tbarSLSpeed.Name = "tbarSLSpeed";
            this.tbarSLSpeed.Size = new System.Drawing.Size(144, 20);
            this.tbarSLSpeed.TabIndex = 4;
            this.tbarSLSpeed.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbarSLSpeed.Value = 5;
            this.tbarSLSpeed.Visible = false;
            this.tbarSLSpeed.ValueChanged += new System.EventHandler(this.tbarSLSpeed_ValueChanged);
            this.tbarSLSpeed.Scroll += new System.EventHandler(this.tbarSLSpeed_Scroll);
            this.lblSLCut.AutoSize = true;
            this.lblSLCut.Location = new System.Drawing.Point(33, 258);
            this.lblSLCut.Name = "lblSLCut";
            this.lblSLCut.Size = new System.Drawing.Size(81, 12);
            this.lblSLCut.TabIndex = 45;
            this.lblSLCut.Text = "バッチカット枚数:";
            this.lblSLCut.Visible = false;
            this.lblPrinter_02.Location = new System.Drawing.Point(12, 10);
            this.lblPrinter_02.Name = "lblPrinter_02";
            this.lblPrinter_02.Size = new System.Drawing.Size(92, 14);
            this.lblPrinter_02.TabIndex = 24;
            this.lblPrinter_02.Text = "プリンタ名";
            this.lblPrinter_PSet.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPrinter_PSet.Location = new System.Drawing.Point(104, 8);
            this.lblPrinter_PSet.Name = "lblPrinter_PSet";
            this.lblPrinter_PSet.Size = new System.Drawing.Size(424, 16);
            this.lblPrinter_PSet.TabIndex = 23;

            this.gbRcl.Controls.Add(this.gbRclPriModeR);
            this.gbRcl.Controls.Add(this.chkUseRclSoftCounter);
            this.gbRcl.Controls.Add(this.gbRclSR);
            this.gbRcl.Controls.Add(this.chkRclUseAllCtrl);
            this.gbRcl.Controls.Add(this.gbRclNumDel);
            this.gbRcl.Controls.Add(this.gbRclRogo);
            this.gbRcl.Controls.Add(this.gbRclCutter);
            this.gbRcl.Controls.Add(this.chkRclRevNum);
            this.gbRcl.Controls.Add(this.chkRclPauseOff);
            this.gbRcl.Controls.Add(this.chkRclBarHalf);
            this.gbRcl.Controls.Add(this.chkRclReprint);
            this.gbRcl.Location = new System.Drawing.Point(8, 30);
            this.gbRcl.Name = "gbRcl";
            this.gbRcl.Size = new System.Drawing.Size(538, 262);
            this.gbRcl.TabIndex = 26;
            this.gbRcl.TabStop = false;
            this.gbRcl.Text = "プリンタオプション";
            this.gbRcl.Visible = false;
            this.gbRclPriModeR.Controls.Add(this.optRclPriModeR_1);
            this.gbRclPriModeR.Controls.Add(this.optRclPriModeR_2);
            this.gbRclPriModeR.Location = new System.Drawing.Point(16, 143);
            this.gbRclPriModeR.Name = "gbRclPriModeR";
            this.gbRclPriModeR.Size = new System.Drawing.Size(244, 34);
            this.gbRclPriModeR.TabIndex = 12;
            this.gbRclPriModeR.TabStop = false;
            this.gbRclPriModeR.Text = "プリンタモード";
            this.optRclPriModeR_1.AutoSize = true;
            this.optRclPriModeR_1.Location = new System.Drawing.Point(10, 14);
            this.optRclPriModeR_1.Name = "optRclPriModeR_1";
            this.optRclPriModeR_1.Size = new System.Drawing.Size(47, 16);
            this.optRclPriModeR_1.TabIndex = 4;
            this.optRclPriModeR_1.TabStop = true;
            this.optRclPriModeR_1.Text = "標準";
            this.optRclPriModeR_1.UseVisualStyleBackColor = true;
            this.optRclPriModeR_2.AutoSize = true;
            this.optRclPriModeR_2.Location = new System.Drawing.Point(112, 14);
            this.optRclPriModeR_2.Name = "optRclPriModeR_2";
            this.optRclPriModeR_2.Size = new System.Drawing.Size(86, 16);
            this.optRclPriModeR_2.TabIndex = 3;
            this.optRclPriModeR_2.TabStop = true;
            this.optRclPriModeR_2.Text = "マウンタモード";
            this.optRclPriModeR_2.UseVisualStyleBackColor = true;
            this.chkUseRclSoftCounter.AutoSize = true;
            this.chkUseRclSoftCounter.Location = new System.Drawing.Point(22, 52);
            this.chkUseRclSoftCounter.Name = "chkUseRclSoftCounter";
            this.chkUseRclSoftCounter.Size = new System.Drawing.Size(195, 16);
            this.chkUseRclSoftCounter.TabIndex = 11;
            this.chkUseRclSoftCounter.Text = "連番使用時はソフト連番を使用する";
            this.chkUseRclSoftCounter.UseVisualStyleBackColor = true;
            this.gbRclSR.Controls.Add(this.label8);
            this.gbRclSR.Controls.Add(this.cmbRclSRVoid);
            this.gbRclSR.Controls.Add(this.lblRclSRVoid);
            this.gbRclSR.Controls.Add(this.cmbRclSRMode);
            this.gbRclSR.Controls.Add(this.lblRclSRMode);
            this.gbRclSR.Controls.Add(this.cmbRclSRPosi);
            this.gbRclSR.Controls.Add(this.lblRclSRPosi);
            this.gbRclSR.Controls.Add(this.cmbRclSRAql);
            this.gbRclSR.Controls.Add(this.lblRclSRAql);
            this.gbRclSR.Location = new System.Drawing.Point(16, 191);
            this.gbRclSR.Name = "gbRclSR";
            this.gbRclSR.Size = new System.Drawing.Size(515, 64);
            this.gbRclSR.TabIndex = 10;
            this.gbRclSR.TabStop = false;
            this.gbRclSR.Text = "検証";
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(161, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 12);
            this.label8.TabIndex = 16;
            this.label8.Text = "mm";
            this.cmbRclSRVoid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRclSRVoid.FormattingEnabled = true;
            this.cmbRclSRVoid.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.cmbRclSRVoid.Location = new System.Drawing.Point(266, 35);
            this.cmbRclSRVoid.Name = "cmbRclSRVoid";
            this.cmbRclSRVoid.Size = new System.Drawing.Size(62, 20);
            this.cmbRclSRVoid.TabIndex = 15;
            this.lblRclSRVoid.AutoSize = true;
            this.lblRclSRVoid.Location = new System.Drawing.Point(196, 38);
            this.lblRclSRVoid.Name = "lblRclSRVoid";
            this.lblRclSRVoid.Size = new System.Drawing.Size(70, 12);
            this.lblRclSRVoid.TabIndex = 14;
            this.lblRclSRVoid.Text = "マルチチボイド";
            this.cmbRclSRMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRclSRMode.FormattingEnabled = true;
            this.cmbRclSRMode.Items.AddRange(new object[] {
            "2回検証、1回OKで検証OK(標準)",
            "2回検証、2回OKで検証OK",
            "3回検証、3回OKで検証OK"});
            this.cmbRclSRMode.Location = new System.Drawing.Point(266, 13);
            this.cmbRclSRMode.Name = "cmbRclSRMode";
            this.cmbRclSRMode.Size = new System.Drawing.Size(243, 20);
            this.cmbRclSRMode.TabIndex = 13;
            this.lblRclSRMode.AutoSize = true;
            this.lblRclSRMode.Location = new System.Drawing.Point(196, 16);
            this.lblRclSRMode.Name = "lblRclSRMode";
            this.lblRclSRMode.Size = new System.Drawing.Size(57, 12);
            this.lblRclSRMode.TabIndex = 12;
            this.lblRclSRMode.Text = "検証モード";
            this.cmbRclSRPosi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRclSRPosi.FormattingEnabled = true;
            this.cmbRclSRPosi.Items.AddRange(new object[] {
            "0.5",
            "1.0",
            "1.5",
            "2.0",
            "2.5",
            "3.0",
            "4.0",
            "5.0"});
            this.cmbRclSRPosi.Location = new System.Drawing.Point(97, 35);
            this.cmbRclSRPosi.Name = "cmbRclSRPosi";
            this.cmbRclSRPosi.Size = new System.Drawing.Size(62, 20);
            this.cmbRclSRPosi.TabIndex = 11;
            this.lblRclSRPosi.AutoSize = true;
            this.lblRclSRPosi.Location = new System.Drawing.Point(12, 38);
            this.lblRclSRPosi.Name = "lblRclSRPosi";
            this.lblRclSRPosi.Size = new System.Drawing.Size(83, 12);
            this.lblRclSRPosi.TabIndex = 10;
            this.lblRclSRPosi.Text = "2回目検証位置";
            this.cmbRclSRAql.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRclSRAql.FormattingEnabled = true;
            this.cmbRclSRAql.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.cmbRclSRAql.Location = new System.Drawing.Point(97, 11);
            this.cmbRclSRAql.Name = "cmbRclSRAql";
            this.cmbRclSRAql.Size = new System.Drawing.Size(62, 20);
            this.cmbRclSRAql.TabIndex = 9;
            this.lblRclSRAql.AutoSize = true;
            this.lblRclSRAql.Location = new System.Drawing.Point(12, 16);
            this.lblRclSRAql.Name = "lblRclSRAql";
            this.lblRclSRAql.Size = new System.Drawing.Size(56, 12);
            this.lblRclSRAql.TabIndex = 8;
            this.lblRclSRAql.Text = "AQLレベル";
            this.chkRclUseAllCtrl.AutoSize = true;
            this.chkRclUseAllCtrl.Location = new System.Drawing.Point(266, 35);
            this.chkRclUseAllCtrl.Name = "chkRclUseAllCtrl";
            this.chkRclUseAllCtrl.Size = new System.Drawing.Size(166, 16);
            this.chkRclUseAllCtrl.TabIndex = 7;
            this.chkRclUseAllCtrl.Text = "すべての制御コードを使用する";
            this.chkRclUseAllCtrl.UseVisualStyleBackColor = true;
            this.gbRclNumDel.Controls.Add(this.optRclNumDel_1);
            this.gbRclNumDel.Controls.Add(this.optRclNumDel_2);
            this.gbRclNumDel.Location = new System.Drawing.Point(16, 143);
            this.gbRclNumDel.Name = "gbRclNumDel";
            this.gbRclNumDel.Size = new System.Drawing.Size(244, 34);
            this.gbRclNumDel.TabIndex = 6;
            this.gbRclNumDel.TabStop = false;
            this.gbRclNumDel.Text = "連番印字時の印字エリア消去";
            this.optRclNumDel_1.AutoSize = true;
            this.optRclNumDel_1.Location = new System.Drawing.Point(10, 14);
            this.optRclNumDel_1.Name = "optRclNumDel_1";
            this.optRclNumDel_1.Size = new System.Drawing.Size(47, 16);
            this.optRclNumDel_1.TabIndex = 4;
            this.optRclNumDel_1.TabStop = true;
            this.optRclNumDel_1.Text = "手動";
            this.optRclNumDel_1.UseVisualStyleBackColor = true;
            this.optRclNumDel_2.AutoSize = true;
            this.optRclNumDel_2.Location = new System.Drawing.Point(112, 14);
            this.optRclNumDel_2.Name = "optRclNumDel_2";
            this.optRclNumDel_2.Size = new System.Drawing.Size(47, 16);
            this.optRclNumDel_2.TabIndex = 3;
            this.optRclNumDel_2.TabStop = true;
            this.optRclNumDel_2.Text = "自動";
            this.optRclNumDel_2.UseVisualStyleBackColor = true;
            this.gbRclRogo.Controls.Add(this.optRclRogo_1);
            this.gbRclRogo.Controls.Add(this.optRclRogo_2);
            this.gbRclRogo.Location = new System.Drawing.Point(279, 79);
            this.gbRclRogo.Name = "gbRclRogo";
            this.gbRclRogo.Size = new System.Drawing.Size(215, 34);
            this.gbRclRogo.TabIndex = 5;
            this.gbRclRogo.TabStop = false;
            this.gbRclRogo.Text = "ロゴコマンド指定";
            this.optRclRogo_1.AutoSize = true;
            this.optRclRogo_1.Location = new System.Drawing.Point(10, 14);
            this.optRclRogo_1.Name = "optRclRogo_1";
            this.optRclRogo_1.Size = new System.Drawing.Size(47, 16);
            this.optRclRogo_1.TabIndex = 4;
            this.optRclRogo_1.TabStop = true;
            this.optRclRogo_1.Text = "標準";
            this.optRclRogo_1.UseVisualStyleBackColor = true;
            this.optRclRogo_2.AutoSize = true;
            this.optRclRogo_2.Location = new System.Drawing.Point(112, 14);
            this.optRclRogo_2.Name = "optRclRogo_2";
            this.optRclRogo_2.Size = new System.Drawing.Size(47, 16);
            this.optRclRogo_2.TabIndex = 3;
            this.optRclRogo_2.TabStop = true;
            this.optRclRogo_2.Text = "短縮";
            this.optRclRogo_2.UseVisualStyleBackColor = true;

            this.gbRclCutter.Controls.Add(this.optRclCutter_4);
            this.gbRclCutter.Controls.Add(this.optRclCutter_1);
            this.gbRclCutter.Controls.Add(this.optRclCutter_3);
            this.gbRclCutter.Controls.Add(this.optRclCutter_2);
            this.gbRclCutter.Location = new System.Drawing.Point(16, 79);
            this.gbRclCutter.Name = "gbRclCutter";
            this.gbRclCutter.Size = new System.Drawing.Size(244, 53);
            this.gbRclCutter.TabIndex = 4;
            this.gbRclCutter.TabStop = false;
            this.gbRclCutter.Text = "カッター設定";
            this.optRclCutter_4.AutoSize = true;
            this.optRclCutter_4.Location = new System.Drawing.Point(98, 32);
            this.optRclCutter_4.Name = "optRclCutter_4";
            this.optRclCutter_4.Size = new System.Drawing.Size(129, 16);
            this.optRclCutter_4.TabIndex = 3;
            this.optRclCutter_4.TabStop = true;
            this.optRclCutter_4.Text = "ハーフカット後フルカット";
            this.optRclCutter_4.UseVisualStyleBackColor = true;
            this.optRclCutter_1.AutoSize = true;
            this.optRclCutter_1.Location = new System.Drawing.Point(9, 14);
            this.optRclCutter_1.Name = "optRclCutter_1";
            this.optRclCutter_1.Size = new System.Drawing.Size(76, 16);
            this.optRclCutter_1.TabIndex = 2;
            this.optRclCutter_1.TabStop = true;
            this.optRclCutter_1.Text = "使用しない";
            this.optRclCutter_1.UseVisualStyleBackColor = true;
            this.optRclCutter_3.AutoSize = true;
            this.optRclCutter_3.Location = new System.Drawing.Point(9, 33);
            this.optRclCutter_3.Name = "optRclCutter_3";
            this.optRclCutter_3.Size = new System.Drawing.Size(73, 16);
            this.optRclCutter_3.TabIndex = 1;
            this.optRclCutter_3.TabStop = true;
            this.optRclCutter_3.Text = "バッチカット";
            this.optRclCutter_3.UseVisualStyleBackColor = true;
            this.optRclCutter_2.AutoSize = true;
            this.optRclCutter_2.Location = new System.Drawing.Point(98, 14);
            this.optRclCutter_2.Name = "optRclCutter_2";
            this.optRclCutter_2.Size = new System.Drawing.Size(65, 16);
            this.optRclCutter_2.TabIndex = 0;
            this.optRclCutter_2.TabStop = true;
            this.optRclCutter_2.Text = "1枚カット";
            this.optRclCutter_2.UseVisualStyleBackColor = true;
            this.chkRclRevNum.AutoSize = true;
            this.chkRclRevNum.Location = new System.Drawing.Point(266, 54);
            this.chkRclRevNum.Name = "chkRclRevNum";
            this.chkRclRevNum.Size = new System.Drawing.Size(134, 16);
            this.chkRclRevNum.TabIndex = 3;
            this.chkRclRevNum.Text = "反転文字の連番を行う";
            this.chkRclRevNum.UseVisualStyleBackColor = true;
            this.chkRclRevNum.Visible = false;
            this.chkRclPauseOff.AutoSize = true;
            this.chkRclPauseOff.Location = new System.Drawing.Point(22, 36);
            this.chkRclPauseOff.Name = "chkRclPauseOff";
            this.chkRclPauseOff.Size = new System.Drawing.Size(140, 16);
            this.chkRclPauseOff.TabIndex = 2;
            this.chkRclPauseOff.Text = "ポーズの自動解除を行う";
            this.chkRclPauseOff.UseVisualStyleBackColor = true;
            this.chkRclBarHalf.AutoSize = true;
            this.chkRclBarHalf.Location = new System.Drawing.Point(266, 18);
            this.chkRclBarHalf.Name = "chkRclBarHalf";
            this.chkRclBarHalf.Size = new System.Drawing.Size(185, 16);
            this.chkRclBarHalf.TabIndex = 1;
            this.chkRclBarHalf.Text = "バーコードのハーフドットを使用する";
            this.chkRclBarHalf.UseVisualStyleBackColor = true;
            this.chkRclReprint.AutoSize = true;
            this.chkRclReprint.Location = new System.Drawing.Point(22, 18);
            this.chkRclReprint.Name = "chkRclReprint";
            this.chkRclReprint.Size = new System.Drawing.Size(161, 16);
            this.chkRclReprint.TabIndex = 0;
            this.chkRclReprint.Text = "エラー停止後の再印字を行う";
            this.chkRclReprint.UseVisualStyleBackColor = true;
            this.grpSF.Controls.Add(this.grpSFStatusChk);
            this.grpSF.Controls.Add(this.chkSFBatchCut);
            this.grpSF.Controls.Add(this.grpSFCut);
            this.grpSF.Controls.Add(this.gbSFApSetteing);
            this.grpSF.Location = new System.Drawing.Point(8, 30);
            this.grpSF.Name = "grpSF";
            this.grpSF.Size = new System.Drawing.Size(538, 468);
            this.grpSF.TabIndex = 25;
            this.grpSF.TabStop = false;
            this.grpSF.Text = "DURA PRINTER SF Setting";
            this.grpSF.Visible = false;
            this.grpSFStatusChk.Controls.Add(this.chkSFUseStatusChk);
            this.grpSFStatusChk.Controls.Add(this.lblSFMsg2);
            this.grpSFStatusChk.Controls.Add(this.lblSFMsg1);
            this.grpSFStatusChk.Controls.Add(this.chkSFPriEnd);
            this.grpSFStatusChk.Controls.Add(this.gbSFStatusPause);
            this.grpSFStatusChk.Location = new System.Drawing.Point(16, 17);
            this.grpSFStatusChk.Name = "grpSFStatusChk";
            this.grpSFStatusChk.Size = new System.Drawing.Size(504, 123);
            this.grpSFStatusChk.TabIndex = 53;
            this.grpSFStatusChk.TabStop = false;
            this.grpSFStatusChk.Text = "双方向通信(プリンタステータス確認)";
            this.chkSFUseStatusChk.AutoSize = true;
            this.chkSFUseStatusChk.Location = new System.Drawing.Point(21, 44);
            this.chkSFUseStatusChk.Name = "chkSFUseStatusChk";
            this.chkSFUseStatusChk.Size = new System.Drawing.Size(171, 16);
            this.chkSFUseStatusChk.TabIndex = 51;
            this.chkSFUseStatusChk.Text = "印刷前にプリンタステータス確認";
            this.chkSFUseStatusChk.CheckedChanged += new System.EventHandler(this.chkSFUseStatusChk_CheckedChanged);
            this.lblSFMsg2.AutoSize = true;
            this.lblSFMsg2.Location = new System.Drawing.Point(8, 29);
            this.lblSFMsg2.Name = "lblSFMsg2";
            this.lblSFMsg2.Size = new System.Drawing.Size(201, 12);
            this.lblSFMsg2.TabIndex = 50;
            this.lblSFMsg2.Text = "[エラーメッセージを表示する]をOFFに設定";
            this.lblSFMsg1.AutoSize = true;
            this.lblSFMsg1.Location = new System.Drawing.Point(8, 15);
            this.lblSFMsg1.Name = "lblSFMsg1";
            this.lblSFMsg1.Size = new System.Drawing.Size(371, 12);
            this.lblSFMsg1.TabIndex = 49;
            this.lblSFMsg1.Text = "ドライバのプロパティの[デバイス設定]で、[プリンタからの情報を取得する]をON、";
            this.chkSFPriEnd.AutoSize = true;
            this.chkSFPriEnd.Location = new System.Drawing.Point(21, 94);
            this.chkSFPriEnd.Name = "chkSFPriEnd";
            this.chkSFPriEnd.Size = new System.Drawing.Size(166, 16);
            this.chkSFPriEnd.TabIndex = 0;
            this.chkSFPriEnd.Text = "印刷ジョブの完了をチェックする";
            this.chkSFPriEnd.CheckedChanged += new System.EventHandler(this.chkSFPriEnd_CheckedChanged);
            this.gbSFStatusPause.Controls.Add(this.chkSendPause);
            this.gbSFStatusPause.Location = new System.Drawing.Point(10, 44);
            this.gbSFStatusPause.Name = "gbSFStatusPause";
            this.gbSFStatusPause.Size = new System.Drawing.Size(289, 38);
            this.gbSFStatusPause.TabIndex = 53;
            this.gbSFStatusPause.TabStop = false;
            this.gbSFStatusPause.Visible = false;
            this.chkSendPause.AutoSize = true;
            this.chkSendPause.Location = new System.Drawing.Point(34, 18);
            this.chkSendPause.Name = "chkSendPause";
            this.chkSendPause.Size = new System.Drawing.Size(165, 16);
            this.chkSendPause.TabIndex = 52;
            this.chkSendPause.Text = "ポーズ中でもデータを送信する";
            this.chkSFBatchCut.AutoSize = true;
            this.chkSFBatchCut.Location = new System.Drawing.Point(24, 147);
            this.chkSFBatchCut.Name = "chkSFBatchCut";
            this.chkSFBatchCut.Size = new System.Drawing.Size(173, 16);
            this.chkSFBatchCut.TabIndex = 49;
            this.chkSFBatchCut.Text = "カッター使用時はバッチカットする";
            this.chkSFBatchCut.CheckedChanged += new System.EventHandler(this.chkSFBatchCut_CheckedChanged);
            this.grpSFCut.Controls.Add(this.chkNoPrintCut);
            this.grpSFCut.Controls.Add(this.lblSFCutMsg2);
            this.grpSFCut.Controls.Add(this.lblSFCutMsg);
            this.grpSFCut.Controls.Add(this.chkSFLastCut);
            this.grpSFCut.Controls.Add(this.nudSFBatchCutCnt);
            this.grpSFCut.Controls.Add(this.lblSFCut);
            this.grpSFCut.Location = new System.Drawing.Point(16, 149);
            this.grpSFCut.Name = "grpSFCut";
            this.grpSFCut.Size = new System.Drawing.Size(504, 85);
            this.grpSFCut.TabIndex = 51;
            this.grpSFCut.TabStop = false;
            this.grpSFCut.Visible = false;
            this.chkNoPrintCut.AutoSize = true;
            this.chkNoPrintCut.Location = new System.Drawing.Point(18, 63);
            this.chkNoPrintCut.Name = "chkNoPrintCut";
            this.chkNoPrintCut.Size = new System.Drawing.Size(122, 16);
            this.chkNoPrintCut.TabIndex = 53;
            this.chkNoPrintCut.Text = "印刷中にカットしない";
            this.lblSFCutMsg2.AutoSize = true;
            this.lblSFCutMsg2.Location = new System.Drawing.Point(178, 64);
            this.lblSFCutMsg2.Name = "lblSFCutMsg2";
            this.lblSFCutMsg2.Size = new System.Drawing.Size(206, 12);
            this.lblSFCutMsg2.TabIndex = 52;
            this.lblSFCutMsg2.Text = "＊プリンタファームウェアVer1.16以上で有効";
            this.lblSFCutMsg.AutoSize = true;
            this.lblSFCutMsg.Location = new System.Drawing.Point(180, 16);
            this.lblSFCutMsg.Name = "lblSFCutMsg";
            this.lblSFCutMsg.Size = new System.Drawing.Size(212, 12);
            this.lblSFCutMsg.TabIndex = 51;
            this.lblSFCutMsg.Text = "ドライバのプロパティでカットするをOFFに設定";
            this.chkSFLastCut.AutoSize = true;
            this.chkSFLastCut.Location = new System.Drawing.Point(18, 44);
            this.chkSFLastCut.Name = "chkSFLastCut";
            this.chkSFLastCut.Size = new System.Drawing.Size(140, 16);
            this.chkSFLastCut.TabIndex = 50;
            this.chkSFLastCut.Text = "最後のページをカットする";
            this.chkSFLastCut.Visible = false;
            this.nudSFBatchCutCnt.AutoSize = true;
            this.nudSFBatchCutCnt.Location = new System.Drawing.Point(108, 19);
            this.nudSFBatchCutCnt.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudSFBatchCutCnt.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSFBatchCutCnt.Name = "nudSFBatchCutCnt";
            this.nudSFBatchCutCnt.Size = new System.Drawing.Size(56, 19);
            this.nudSFBatchCutCnt.TabIndex = 47;
            this.nudSFBatchCutCnt.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSFBatchCutCnt.ValueChanged += new System.EventHandler(this.nudSFBatchCutCnt_ValueChanged);
            this.lblSFCut.AutoSize = true;
            this.lblSFCut.Location = new System.Drawing.Point(14, 22);
            this.lblSFCut.Name = "lblSFCut";
            this.lblSFCut.Size = new System.Drawing.Size(89, 12);
            this.lblSFCut.TabIndex = 48;
            this.lblSFCut.Text = "バッチカット枚数 ：";
            this.gbSFApSetteing.BackColor = System.Drawing.SystemColors.Control;
            this.gbSFApSetteing.Controls.Add(this.nudSFHakuri);
            this.gbSFApSetteing.Controls.Add(this.lblSFPeerPosi);
            this.gbSFApSetteing.Controls.Add(this.chkSFTOff);
            this.gbSFApSetteing.Controls.Add(this.gbSFSpEnagy);
            this.gbSFApSetteing.Controls.Add(this.cmbSFInk);
            this.gbSFApSetteing.Controls.Add(this.lblSFInk);
            this.gbSFApSetteing.Controls.Add(this.gbSFTOff);
            this.gbSFApSetteing.Location = new System.Drawing.Point(16, 240);
            this.gbSFApSetteing.Name = "gbSFApSetteing";
            this.gbSFApSetteing.Size = new System.Drawing.Size(504, 216);
            this.gbSFApSetteing.TabIndex = 54;
            this.gbSFApSetteing.TabStop = false;
            this.gbSFApSetteing.Text = "詳細設定";
            this.gbSFApSetteing.Visible = false;
            this.nudSFHakuri.DecimalPlaces = 2;
            this.nudSFHakuri.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
        }
    }
}
