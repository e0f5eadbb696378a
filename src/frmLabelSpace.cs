/*
 * Provides a fixed dialog for editing the gaps between a row of label panels drawn inside a paper
 * outline. The constructor splits a comma-separated spacing string into nine up-down boxes, shows
 * one panel per label and one box per gap, and sizes the form to the label count. OK rebuilds the
 * string from all nine boxes, converting by clsOption.UnitCode, and stores it in sRetLabelSpace.
 * Cancel closes without touching it, so the caller reads back the constructor's input unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace New_Studio
{
    public class frmLabelSpace : System.Windows.Forms.Form
    {
        System.Windows.Forms.Button cmdCancel;
        System.Windows.Forms.Button cmdOk;

        System.ComponentModel.IContainer components;
        System.Windows.Forms.Label lblUnit;
        System.Windows.Forms.Panel pnlLabel4;
        System.Windows.Forms.Panel pnlPaperSize;
        System.Windows.Forms.Panel pnlLabel3;
        System.Windows.Forms.Panel pnlLabel2;
        System.Windows.Forms.Panel pnlLabel1;
        System.Windows.Forms.Panel pnlLabel0;
        System.Windows.Forms.NumericUpDown numericUpDown3;
        System.Windows.Forms.NumericUpDown numericUpDown2;
        System.Windows.Forms.NumericUpDown numericUpDown1;
        System.Windows.Forms.NumericUpDown numericUpDown0;

        /// <summary>
        /// Result read by the caller after the dialog closes; it is seeded with the input string so
        /// Cancel returns the original.
        /// </summary>
        public string sRetLabelSpace = "";
        /// <summary>
        /// Nine boxes, one per gap between neighbouring panels in pnlLabel.
        /// </summary>
        System.Windows.Forms.NumericUpDown[] NumUdBox = new System.Windows.Forms.NumericUpDown[9];
        System.Windows.Forms.NumericUpDown numericUpDown8;
        System.Windows.Forms.NumericUpDown numericUpDown7;
        System.Windows.Forms.NumericUpDown numericUpDown6;
        System.Windows.Forms.NumericUpDown numericUpDown5;
        System.Windows.Forms.NumericUpDown numericUpDown4;
        /// <summary>
        /// Ten panels laid out 80 pixels apart from x=10, so each gap box sits between two panels.
        /// </summary>
        System.Windows.Forms.Panel[] pnlLabel = new System.Windows.Forms.Panel[10];
        System.Windows.Forms.Panel pnlLabel9;
        System.Windows.Forms.Panel pnlLabel8;
        System.Windows.Forms.Panel pnlLabel7;
        System.Windows.Forms.Panel pnlLabel6;
        System.Windows.Forms.Panel pnlLabel5;

        public frmLabelSpace(string sLabelSpace, float nowSpace, int iLabelCnt)
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
            sRetLabelSpace = sLabelSpace;

            string[] LbSp = { "" }; int i, j;
            LbSp = sLabelSpace.Split(',');

            pnlLabel[0] = pnlLabel0;
            pnlLabel[1] = pnlLabel1;
            pnlLabel[2] = pnlLabel2;
            pnlLabel[3] = pnlLabel3;
            pnlLabel[4] = pnlLabel4;
            pnlLabel[5] = pnlLabel5;
            pnlLabel[6] = pnlLabel6;
            pnlLabel[7] = pnlLabel7;
            pnlLabel[8] = pnlLabel8;
            pnlLabel[9] = pnlLabel9;

            NumUdBox[0] = numericUpDown0;
            NumUdBox[1] = numericUpDown1;
            NumUdBox[2] = numericUpDown2;
            NumUdBox[3] = numericUpDown3;
            NumUdBox[4] = numericUpDown4;
            NumUdBox[5] = numericUpDown5;
            NumUdBox[6] = numericUpDown6;
            NumUdBox[7] = numericUpDown7;
            NumUdBox[8] = numericUpDown8;

            // The designer already shows panels 0 to 2 and boxes 0 and 1, so the loop starts at 3.
            // Panel i needs the gap box just before it. For iLabelCnt=5, it shows panels 3 and 4
            // and boxes 2 and 3.
            for (i = 3; i < iLabelCnt; i++)
            {
                pnlLabel[i].Visible = true;
                NumUdBox[i - 1].Visible = true;
            };

            // Panels are 40 wide on an 80 pitch. For three labels, 20 + 40·3·2 − 40 = 220, which
            // fits the last panel's right edge at 210 plus a margin.
            pnlPaperSize.Width = 20 + pnlLabel0.Width * iLabelCnt * 2 - pnlLabel0.Width;
            this.Width = pnlPaperSize.Width + 30;
            this.Height = 260;
            // Right-aligns the two 88-wide buttons, with Cancel at the edge and OK to its left.
            cmdOk.Left = this.Width - cmdOk.Width * 2 - 20;
            cmdCancel.Left = this.Width - cmdCancel.Width - 10;
            if (clsOption.UnitCode == 0)
            {
                lblUnit.Text = "(mm)";
            }
            else
            {
                lblUnit.Text = "(inch)";
            }

            // All nine boxes get a value, hidden ones included. An entry missing from the string
            // falls back to nowSpace.
            for (j = 0; j <= 8; j++)
            {
                // Splitting "" yields one empty element, so the empty-string check is needed to
                // send it to nowSpace.
                if ((j < LbSp.Length) && sLabelSpace != "")
                {
                    if (clsOption.UnitCode == 0)
                    {
                        NumUdBox[j].Value = (decimal)clsTools.MinLimit(clsTools.PMComv_ScrF(clsTools.Parse_float(LbSp[j])), 0);
                    }
                    else
                    {
                        NumUdBox[j].Value = (decimal)clsTools.MinLimit(clsTools.PIComv_ScrF(clsTools.Parse_float(LbSp[j])), 0);
                    }
                }
                else
                {
                    // The designer sets no Minimum or Maximum, so the default range 0 to 100
                    // applies, and a value outside it makes the setter throw.
                    NumUdBox[j].Value = (decimal)nowSpace;
                }
            };
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdOk_Click(object sender, System.EventArgs e)
        {
            int i;
            sRetLabelSpace = "";

            // Always emits nine entries, one per box, whether the box is visible or not.
            for (i = 0; i <= 8; i++)
            {
                if (clsOption.UnitCode == 0)
                    sRetLabelSpace = sRetLabelSpace + clsTools.MPComv_ScrF((float)NumUdBox[i].Value) + ",";
                else
                    sRetLabelSpace = sRetLabelSpace + clsTools.IPComv_ScrF((float)NumUdBox[i].Value) + ",";
            }
            // Strips the trailing comma left by the loop.
            sRetLabelSpace = clsTools.Left(sRetLabelSpace, sRetLabelSpace.Length - 1);

            this.Close();
        }

        private void frmLabelSpace_Load(object sender, EventArgs e)
        {

        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// リソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlPaperSize = new System.Windows.Forms.Panel();
            this.pnlLabel9 = new System.Windows.Forms.Panel();
            this.pnlLabel8 = new System.Windows.Forms.Panel();
            this.pnlLabel7 = new System.Windows.Forms.Panel();
            this.pnlLabel6 = new System.Windows.Forms.Panel();
            this.pnlLabel5 = new System.Windows.Forms.Panel();
            this.pnlLabel4 = new System.Windows.Forms.Panel();
            this.pnlLabel3 = new System.Windows.Forms.Panel();
            this.pnlLabel2 = new System.Windows.Forms.Panel();
            this.pnlLabel1 = new System.Windows.Forms.Panel();
            this.pnlLabel0 = new System.Windows.Forms.Panel();
            this.numericUpDown0 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown7 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown8 = new System.Windows.Forms.NumericUpDown();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOk = new System.Windows.Forms.Button();
            this.lblUnit = new System.Windows.Forms.Label();
            this.pnlPaperSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPaperSize
            // 
            this.pnlPaperSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPaperSize.Controls.Add(this.pnlLabel9);
            this.pnlPaperSize.Controls.Add(this.pnlLabel8);
            this.pnlPaperSize.Controls.Add(this.pnlLabel7);
            this.pnlPaperSize.Controls.Add(this.pnlLabel6);
            this.pnlPaperSize.Controls.Add(this.pnlLabel5);
            this.pnlPaperSize.Controls.Add(this.pnlLabel4);
            this.pnlPaperSize.Controls.Add(this.pnlLabel3);
            this.pnlPaperSize.Controls.Add(this.pnlLabel2);
            this.pnlPaperSize.Controls.Add(this.pnlLabel1);
            this.pnlPaperSize.Controls.Add(this.pnlLabel0);
            this.pnlPaperSize.Location = new System.Drawing.Point(12, 12);
            this.pnlPaperSize.Name = "pnlPaperSize";
            this.pnlPaperSize.Size = new System.Drawing.Size(786, 116);
            this.pnlPaperSize.TabIndex = 0;
            // 
            // pnlLabel9
            // 
            this.pnlLabel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLabel9.Location = new System.Drawing.Point(730, 33);
            this.pnlLabel9.Name = "pnlLabel9";
            this.pnlLabel9.Size = new System.Drawing.Size(40, 40);
            this.pnlLabel9.TabIndex = 29;
            this.pnlLabel9.Visible = false;
            // 
            // pnlLabel8
            // 
            this.pnlLabel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLabel8.Location = new System.Drawing.Point(650, 33);
            this.pnlLabel8.Name = "pnlLabel8";
            this.pnlLabel8.Size = new System.Drawing.Size(40, 40);
            this.pnlLabel8.TabIndex = 28;
            this.pnlLabel8.Visible = false;
            // 
            // pnlLabel7
            // 
            this.pnlLabel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLabel7.Location = new System.Drawing.Point(570, 33);
            this.pnlLabel7.Name = "pnlLabel7";
            this.pnlLabel7.Size = new System.Drawing.Size(40, 40);
            this.pnlLabel7.TabIndex = 5;
            this.pnlLabel7.Visible = false;
            // 
            // pnlLabel6
            // 
            this.pnlLabel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLabel6.Location = new System.Drawing.Point(490, 33);
            this.pnlLabel6.Name = "pnlLabel6";
            this.pnlLabel6.Size = new System.Drawing.Size(40, 40);
            this.pnlLabel6.TabIndex = 27;
            this.pnlLabel6.Visible = false;
            // 
            // pnlLabel5
            // 
            this.pnlLabel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLabel5.Location = new System.Drawing.Point(410, 33);
            this.pnlLabel5.Name = "pnlLabel5";
            this.pnlLabel5.Size = new System.Drawing.Size(40, 40);
            this.pnlLabel5.TabIndex = 26;
            this.pnlLabel5.Visible = false;
            // 
            // pnlLabel4
            // 
            this.pnlLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLabel4.Location = new System.Drawing.Point(330, 33);
            this.pnlLabel4.Name = "pnlLabel4";
            this.pnlLabel4.Size = new System.Drawing.Size(40, 40);
            this.pnlLabel4.TabIndex = 4;
            this.pnlLabel4.Visible = false;
            // 
            // pnlLabel3
            // 
            this.pnlLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLabel3.Location = new System.Drawing.Point(250, 33);
            this.pnlLabel3.Name = "pnlLabel3";
            this.pnlLabel3.Size = new System.Drawing.Size(40, 40);
            this.pnlLabel3.TabIndex = 3;
            this.pnlLabel3.Visible = false;
            // 
            // pnlLabel2
            // 
            this.pnlLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLabel2.Location = new System.Drawing.Point(170, 33);
            this.pnlLabel2.Name = "pnlLabel2";
            this.pnlLabel2.Size = new System.Drawing.Size(40, 40);
            this.pnlLabel2.TabIndex = 2;
            // 
            // pnlLabel1
            // 
            this.pnlLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLabel1.Location = new System.Drawing.Point(90, 33);
            this.pnlLabel1.Name = "pnlLabel1";
            this.pnlLabel1.Size = new System.Drawing.Size(40, 40);
            this.pnlLabel1.TabIndex = 1;
            // 
            // pnlLabel0
            // 
            this.pnlLabel0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLabel0.Location = new System.Drawing.Point(10, 33);
            this.pnlLabel0.Name = "pnlLabel0";
            this.pnlLabel0.Size = new System.Drawing.Size(40, 40);
            this.pnlLabel0.TabIndex = 0;
            // 
            // numericUpDown0
            // 
            this.numericUpDown0.DecimalPlaces = 2;
            this.numericUpDown0.Location = new System.Drawing.Point(59, 143);
            this.numericUpDown0.Name = "numericUpDown0";
            this.numericUpDown0.Size = new System.Drawing.Size(47, 19);
            this.numericUpDown0.TabIndex = 22;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.DecimalPlaces = 2;
            this.numericUpDown1.Location = new System.Drawing.Point(139, 143);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(47, 19);
            this.numericUpDown1.TabIndex = 23;
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.DecimalPlaces = 2;
            this.numericUpDown2.Location = new System.Drawing.Point(219, 143);
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(47, 19);
            this.numericUpDown2.TabIndex = 24;
            this.numericUpDown2.Visible = false;
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.DecimalPlaces = 2;
            this.numericUpDown3.Location = new System.Drawing.Point(299, 143);
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(47, 19);
            this.numericUpDown3.TabIndex = 25;
            this.numericUpDown3.Visible = false;
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.DecimalPlaces = 2;
            this.numericUpDown4.Location = new System.Drawing.Point(379, 143);
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(47, 19);
            this.numericUpDown4.TabIndex = 30;
            this.numericUpDown4.Visible = false;
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.DecimalPlaces = 2;
            this.numericUpDown5.Location = new System.Drawing.Point(459, 143);
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new System.Drawing.Size(47, 19);
            this.numericUpDown5.TabIndex = 31;
            this.numericUpDown5.Visible = false;
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.DecimalPlaces = 2;
            this.numericUpDown6.Location = new System.Drawing.Point(539, 143);
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Size = new System.Drawing.Size(47, 19);
            this.numericUpDown6.TabIndex = 32;
            this.numericUpDown6.Visible = false;
            // 
            // numericUpDown7
            // 
            this.numericUpDown7.DecimalPlaces = 2;
            this.numericUpDown7.Location = new System.Drawing.Point(619, 143);
            this.numericUpDown7.Name = "numericUpDown7";
            this.numericUpDown7.Size = new System.Drawing.Size(47, 19);
            this.numericUpDown7.TabIndex = 33;
            this.numericUpDown7.Visible = false;
            // 
            // numericUpDown8
            // 
            this.numericUpDown8.DecimalPlaces = 2;
            this.numericUpDown8.Location = new System.Drawing.Point(699, 143);
            this.numericUpDown8.Name = "numericUpDown8";
            this.numericUpDown8.Size = new System.Drawing.Size(47, 19);
            this.numericUpDown8.TabIndex = 34;
            this.numericUpDown8.Visible = false;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(654, 183);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(88, 29);
            this.cmdCancel.TabIndex = 19;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.Location = new System.Drawing.Point(554, 183);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(88, 29);
            this.cmdOk.TabIndex = 18;
            this.cmdOk.Text = "OK";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(10, 148);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(31, 12);
            this.lblUnit.TabIndex = 35;
            this.lblUnit.Text = "(mm)";
            // 
            // frmLabelSpace
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(810, 229);
            this.ControlBox = false;
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.numericUpDown8);
            this.Controls.Add(this.numericUpDown7);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.numericUpDown6);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.numericUpDown5);
            this.Controls.Add(this.pnlPaperSize);
            this.Controls.Add(this.numericUpDown4);
            this.Controls.Add(this.numericUpDown0);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.numericUpDown2);
            this.Controls.Add(this.numericUpDown3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmLabelSpace";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Label Space";
            this.Load += new System.EventHandler(this.frmLabelSpace_Load);
            this.pnlPaperSize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
