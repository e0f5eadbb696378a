namespace New_Studio
{
	partial class frmUsbPort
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
			this.lblPrinter = new System.Windows.Forms.Label();
			this.lstPort = new System.Windows.Forms.ListBox();
			this.cmdOk = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// lblMessage
			//
			this.lblMessage.Location = new System.Drawing.Point(12, 9);
			this.lblMessage.Size = new System.Drawing.Size(260, 16);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Text = "使用するポートを選択してください。";
			//
			// lblPrinter
			//
			this.lblPrinter.Location = new System.Drawing.Point(12, 28);
			this.lblPrinter.Size = new System.Drawing.Size(260, 16);
			this.lblPrinter.Name = "lblPrinter";
			this.lblPrinter.Text = "";
			//
			// lstPort
			//
			this.lstPort.Location = new System.Drawing.Point(12, 48);
			this.lstPort.Size = new System.Drawing.Size(260, 190);
			this.lstPort.Name = "lstPort";
			this.lstPort.TabIndex = 0;
			this.lstPort.ItemHeight = 12;
			this.lstPort.DoubleClick += new System.EventHandler(this.lstPort_DoubleClick);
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
			// frmUsbPort
			//
			this.AcceptButton = this.cmdOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(284, 277);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOk);
			this.Controls.Add(this.lstPort);
			this.Controls.Add(this.lblPrinter);
			this.Controls.Add(this.lblMessage);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmUsbPort";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ポート選択";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.Label lblPrinter;
		private System.Windows.Forms.ListBox lstPort;
		private System.Windows.Forms.Button cmdOk;
		private System.Windows.Forms.Button cmdCancel;
	}
}
