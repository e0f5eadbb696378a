namespace New_Studio
{
	partial class frmRtwSetting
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
			this.gbRead = new System.Windows.Forms.GroupBox();
			this.optRead_0 = new System.Windows.Forms.RadioButton();
			this.optRead_1 = new System.Windows.Forms.RadioButton();
			this.lblPrinter = new System.Windows.Forms.Label();
			this.cmbPrinter = new System.Windows.Forms.ComboBox();
			this.lblPaper = new System.Windows.Forms.Label();
			this.cmbPaper = new System.Windows.Forms.ComboBox();
			this.cmdOk = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.gbRead.SuspendLayout();
			this.SuspendLayout();
			//
			// gbRead
			//
			this.gbRead.Controls.Add(this.cmbPaper);
			this.gbRead.Controls.Add(this.lblPaper);
			this.gbRead.Controls.Add(this.cmbPrinter);
			this.gbRead.Controls.Add(this.lblPrinter);
			this.gbRead.Controls.Add(this.optRead_1);
			this.gbRead.Controls.Add(this.optRead_0);
			this.gbRead.Location = new System.Drawing.Point(12, 9);
			this.gbRead.Size = new System.Drawing.Size(330, 140);
			this.gbRead.Name = "gbRead";
			this.gbRead.Text = "読み込み方法";
			//
			// optRead_0
			//
			this.optRead_0.Location = new System.Drawing.Point(12, 20);
			this.optRead_0.Size = new System.Drawing.Size(300, 18);
			this.optRead_0.Name = "optRead_0";
			this.optRead_0.TabIndex = 0;
			this.optRead_0.Text = "コマンドで読み込む";
			this.optRead_0.CheckedChanged += new System.EventHandler(this.optRead_CheckedChanged);
			//
			// optRead_1
			//
			this.optRead_1.Location = new System.Drawing.Point(12, 44);
			this.optRead_1.Size = new System.Drawing.Size(300, 18);
			this.optRead_1.Name = "optRead_1";
			this.optRead_1.TabIndex = 1;
			this.optRead_1.Text = "プリンタドライバーで読み込む";
			this.optRead_1.CheckedChanged += new System.EventHandler(this.optRead_CheckedChanged);
			//
			// lblPrinter
			//
			this.lblPrinter.Location = new System.Drawing.Point(30, 74);
			this.lblPrinter.Size = new System.Drawing.Size(80, 16);
			this.lblPrinter.Name = "lblPrinter";
			this.lblPrinter.Text = "プリンタ";
			//
			// cmbPrinter
			//
			this.cmbPrinter.Location = new System.Drawing.Point(114, 70);
			this.cmbPrinter.Size = new System.Drawing.Size(200, 20);
			this.cmbPrinter.Name = "cmbPrinter";
			this.cmbPrinter.TabIndex = 2;
			this.cmbPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPrinter.SelectedIndexChanged += new System.EventHandler(this.cmbPrinter_SelectedIndexChanged);
			//
			// lblPaper
			//
			this.lblPaper.Location = new System.Drawing.Point(30, 104);
			this.lblPaper.Size = new System.Drawing.Size(80, 16);
			this.lblPaper.Name = "lblPaper";
			this.lblPaper.Text = "用紙";
			//
			// cmbPaper
			//
			this.cmbPaper.Location = new System.Drawing.Point(114, 100);
			this.cmbPaper.Size = new System.Drawing.Size(200, 20);
			this.cmbPaper.Name = "cmbPaper";
			this.cmbPaper.TabIndex = 3;
			//
			// cmdOk
			//
			this.cmdOk.Location = new System.Drawing.Point(186, 156);
			this.cmdOk.Size = new System.Drawing.Size(75, 23);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.TabIndex = 4;
			this.cmdOk.Text = "OK";
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			//
			// cmdCancel
			//
			this.cmdCancel.Location = new System.Drawing.Point(267, 156);
			this.cmdCancel.Size = new System.Drawing.Size(75, 23);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.TabIndex = 5;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			//
			// frmRtwSetting
			//
			this.AcceptButton = this.cmdOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(354, 187);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOk);
			this.Controls.Add(this.gbRead);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmRtwSetting";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "rtw ファイル読み込み設定";
			this.gbRead.ResumeLayout(false);
			this.gbRead.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.GroupBox gbRead;
		private System.Windows.Forms.RadioButton optRead_0;
		private System.Windows.Forms.RadioButton optRead_1;
		private System.Windows.Forms.Label lblPrinter;
		private System.Windows.Forms.ComboBox cmbPrinter;
		private System.Windows.Forms.Label lblPaper;
		private System.Windows.Forms.ComboBox cmbPaper;
		private System.Windows.Forms.Button cmdOk;
		private System.Windows.Forms.Button cmdCancel;
	}
}
