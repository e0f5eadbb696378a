namespace New_Studio
{
	partial class frmPreview
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlTool = new System.Windows.Forms.Panel();
			this.lblMag = new System.Windows.Forms.Label();
			this.cmbMag = new System.Windows.Forms.ComboBox();
			this.lblLabelCnt = new System.Windows.Forms.Label();
			this.cmdClose = new System.Windows.Forms.Button();
			this.pnlView = new System.Windows.Forms.Panel();
			this.picPreview = new System.Windows.Forms.PictureBox();
			this.pnlTool.SuspendLayout();
			this.pnlView.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picPreview)).BeginInit();
			this.SuspendLayout();
			//
			// pnlTool
			//
			this.pnlTool.Controls.Add(this.cmdClose);
			this.pnlTool.Controls.Add(this.lblLabelCnt);
			this.pnlTool.Controls.Add(this.cmbMag);
			this.pnlTool.Controls.Add(this.lblMag);
			this.pnlTool.Location = new System.Drawing.Point(0, 0);
			this.pnlTool.Size = new System.Drawing.Size(800, 36);
			this.pnlTool.Name = "pnlTool";
			this.pnlTool.Dock = System.Windows.Forms.DockStyle.Top;
			//
			// lblMag
			//
			this.lblMag.Location = new System.Drawing.Point(8, 11);
			this.lblMag.Size = new System.Drawing.Size(50, 16);
			this.lblMag.Name = "lblMag";
			this.lblMag.Text = "倍率";
			//
			// cmbMag
			//
			this.cmbMag.Items.AddRange(new object[] {
			"50%",
			"75%",
			"100%",
			"150%",
			"200%",
			"300%"});
			this.cmbMag.Location = new System.Drawing.Point(60, 8);
			this.cmbMag.Size = new System.Drawing.Size(90, 20);
			this.cmbMag.Name = "cmbMag";
			this.cmbMag.TabIndex = 0;
			this.cmbMag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMag.SelectedIndexChanged += new System.EventHandler(this.cmbMag_SelectedIndexChanged);
			//
			// lblLabelCnt
			//
			this.lblLabelCnt.Location = new System.Drawing.Point(170, 11);
			this.lblLabelCnt.Size = new System.Drawing.Size(300, 16);
			this.lblLabelCnt.Name = "lblLabelCnt";
			this.lblLabelCnt.Text = "";
			//
			// cmdClose
			//
			this.cmdClose.Location = new System.Drawing.Point(700, 6);
			this.cmdClose.Size = new System.Drawing.Size(75, 23);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.TabIndex = 1;
			this.cmdClose.Text = "閉じる";
			this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			//
			// pnlView
			//
			this.pnlView.Controls.Add(this.picPreview);
			this.pnlView.Location = new System.Drawing.Point(0, 36);
			this.pnlView.Size = new System.Drawing.Size(800, 524);
			this.pnlView.Name = "pnlView";
			this.pnlView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlView.AutoScroll = true;
			this.pnlView.BackColor = System.Drawing.SystemColors.AppWorkspace;
			//
			// picPreview
			//
			this.picPreview.Location = new System.Drawing.Point(0, 0);
			this.picPreview.Size = new System.Drawing.Size(100, 100);
			this.picPreview.Name = "picPreview";
			this.picPreview.Paint += new System.Windows.Forms.PaintEventHandler(this.picPreview_Paint);
			//
			// frmPreview
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.CancelButton = this.cmdClose;
			this.ClientSize = new System.Drawing.Size(800, 560);
			this.Controls.Add(this.pnlView);
			this.Controls.Add(this.pnlTool);
			this.MinimizeBox = false;
			this.Name = "frmPreview";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "プレビュー";
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.MinimumSize = new System.Drawing.Size(320, 240);
			this.Load += new System.EventHandler(this.frmPreview_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPreview_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.picPreview)).EndInit();
			this.pnlTool.ResumeLayout(false);
			this.pnlTool.PerformLayout();
			this.pnlView.ResumeLayout(false);
			this.pnlView.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.Panel pnlTool;
		private System.Windows.Forms.Label lblMag;
		private System.Windows.Forms.ComboBox cmbMag;
		private System.Windows.Forms.Label lblLabelCnt;
		private System.Windows.Forms.Button cmdClose;
		private System.Windows.Forms.Panel pnlView;
		private System.Windows.Forms.PictureBox picPreview;
	}
}
