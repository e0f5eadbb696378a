namespace New_Studio
{
	partial class frmVersion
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
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblVersionCap = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblCopyright = new System.Windows.Forms.Label();
			this.cmdOk = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// lblTitle
			//
			this.lblTitle.Location = new System.Drawing.Point(12, 14);
			this.lblTitle.Size = new System.Drawing.Size(300, 16);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Text = "";
			//
			// lblVersionCap
			//
			this.lblVersionCap.Location = new System.Drawing.Point(12, 42);
			this.lblVersionCap.Size = new System.Drawing.Size(90, 16);
			this.lblVersionCap.Name = "lblVersionCap";
			this.lblVersionCap.Text = "バージョン";
			//
			// lblVersion
			//
			this.lblVersion.Location = new System.Drawing.Point(108, 42);
			this.lblVersion.Size = new System.Drawing.Size(204, 16);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Text = "";
			//
			// lblCopyright
			//
			this.lblCopyright.Location = new System.Drawing.Point(12, 66);
			this.lblCopyright.Size = new System.Drawing.Size(300, 16);
			this.lblCopyright.Name = "lblCopyright";
			this.lblCopyright.Text = "";
			//
			// cmdOk
			//
			this.cmdOk.Location = new System.Drawing.Point(237, 94);
			this.cmdOk.Size = new System.Drawing.Size(75, 23);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.TabIndex = 0;
			this.cmdOk.Text = "OK";
			this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			//
			// frmVersion
			//
			this.AcceptButton = this.cmdOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.CancelButton = this.cmdOk;
			this.ClientSize = new System.Drawing.Size(324, 127);
			this.Controls.Add(this.cmdOk);
			this.Controls.Add(this.lblCopyright);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblVersionCap);
			this.Controls.Add(this.lblTitle);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmVersion";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "バージョン情報";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblVersionCap;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Label lblCopyright;
		private System.Windows.Forms.Button cmdOk;
	}
}
