namespace New_Studio
{
	partial class frmInput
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
			this.txtName = new System.Windows.Forms.TextBox();
			this.cmdOk = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// lblMessage
			//
			this.lblMessage.Location = new System.Drawing.Point(12, 9);
			this.lblMessage.Size = new System.Drawing.Size(300, 40);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Text = "同じ名前のパーツがあります。新しいパーツ名を入力してください。";
			//
			// txtName
			//
			this.txtName.Location = new System.Drawing.Point(12, 54);
			this.txtName.Size = new System.Drawing.Size(300, 19);
			this.txtName.Name = "txtName";
			this.txtName.TabIndex = 0;
			//
			// cmdOk
			//
			this.cmdOk.Location = new System.Drawing.Point(156, 84);
			this.cmdOk.Size = new System.Drawing.Size(75, 23);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.TabIndex = 1;
			this.cmdOk.Text = "OK";
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			//
			// cmdCancel
			//
			this.cmdCancel.Location = new System.Drawing.Point(237, 84);
			this.cmdCancel.Size = new System.Drawing.Size(75, 23);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			//
			// frmInput
			//
			this.AcceptButton = this.cmdOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(324, 117);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOk);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.lblMessage);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmInput";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "パーツ名入力";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.Button cmdOk;
		private System.Windows.Forms.Button cmdCancel;
	}
}
