namespace New_Studio
{
	partial class frmInputPosition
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
			this.lblPosition = new System.Windows.Forms.Label();
			this.nudPosition = new System.Windows.Forms.NumericUpDown();
			this.lblUnit = new System.Windows.Forms.Label();
			this.cmdOk = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.nudPosition)).BeginInit();
			this.SuspendLayout();
			//
			// lblPosition
			//
			this.lblPosition.Location = new System.Drawing.Point(12, 14);
			this.lblPosition.Size = new System.Drawing.Size(80, 16);
			this.lblPosition.Name = "lblPosition";
			this.lblPosition.Text = "X 座標";
			//
			// nudPosition
			//
			this.nudPosition.Location = new System.Drawing.Point(96, 12);
			this.nudPosition.Size = new System.Drawing.Size(100, 19);
			this.nudPosition.Name = "nudPosition";
			this.nudPosition.TabIndex = 0;
			this.nudPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPosition.Minimum = new decimal(new int[] {
			999,
			0,
			0,
			-2147483648});
			this.nudPosition.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this.nudPosition.DecimalPlaces = 3;
			this.nudPosition.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			//
			// lblUnit
			//
			this.lblUnit.Location = new System.Drawing.Point(202, 14);
			this.lblUnit.Size = new System.Drawing.Size(40, 16);
			this.lblUnit.Name = "lblUnit";
			this.lblUnit.Text = "mm";
			//
			// cmdOk
			//
			this.cmdOk.Location = new System.Drawing.Point(96, 52);
			this.cmdOk.Size = new System.Drawing.Size(75, 23);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.TabIndex = 1;
			this.cmdOk.Text = "OK";
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			//
			// cmdCancel
			//
			this.cmdCancel.Location = new System.Drawing.Point(177, 52);
			this.cmdCancel.Size = new System.Drawing.Size(75, 23);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			//
			// frmInputPosition
			//
			this.AcceptButton = this.cmdOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(264, 87);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOk);
			this.Controls.Add(this.lblUnit);
			this.Controls.Add(this.nudPosition);
			this.Controls.Add(this.lblPosition);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmInputPosition";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "位置入力";
			((System.ComponentModel.ISupportInitialize)(this.nudPosition)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.Label lblPosition;
		private System.Windows.Forms.NumericUpDown nudPosition;
		private System.Windows.Forms.Label lblUnit;
		private System.Windows.Forms.Button cmdOk;
		private System.Windows.Forms.Button cmdCancel;
	}
}
