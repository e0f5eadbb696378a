namespace New_Studio
{
	partial class frmMemSelect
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
			this.lblMessage = new System.Windows.Forms.Label();
			this.lstMem = new System.Windows.Forms.ListBox();
			this.cmdOk = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// lblMessage
			//
			this.lblMessage.Location = new System.Drawing.Point(12, 9);
			this.lblMessage.Size = new System.Drawing.Size(260, 16);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Text = "メモリカードのイメージを選択してください。";
			//
			// lstMem
			//
			this.lstMem.Location = new System.Drawing.Point(12, 30);
			this.lstMem.Size = new System.Drawing.Size(260, 208);
			this.lstMem.Name = "lstMem";
			this.lstMem.TabIndex = 0;
			this.lstMem.ItemHeight = 12;
			this.lstMem.DoubleClick += new System.EventHandler(this.lstMem_DoubleClick);
			//
			// cmdOk
			//
			this.cmdOk.Location = new System.Drawing.Point(116, 246);
			this.cmdOk.Size = new System.Drawing.Size(75, 23);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.TabIndex = 1;
			this.cmdOk.Text = "OK";
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			//
			// cmdCancel
			//
			this.cmdCancel.Location = new System.Drawing.Point(197, 246);
			this.cmdCancel.Size = new System.Drawing.Size(75, 23);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			//
			// frmMemSelect
			//
			this.AcceptButton = this.cmdOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(284, 277);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOk);
			this.Controls.Add(this.lstMem);
			this.Controls.Add(this.lblMessage);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmMemSelect";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "イメージ選択";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.ListBox lstMem;
		private System.Windows.Forms.Button cmdOk;
		private System.Windows.Forms.Button cmdCancel;
	}
}
