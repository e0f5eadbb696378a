using System;
using System.Collections;
using System.Windows.Forms;

namespace New_Studio
{
	/// <summary>
	/// パスワード入力画面
	/// 呼び出し側が sMessage に案内文を入れて表示し、閉じた後に sRetData を読む。
	/// キャンセル時は sRetData = ""。
	/// </summary>
	internal partial class frmPassInput : Form
	{
		/// <summary>表示する案内文（呼び出し側が設定）</summary>
		public string sMessage = "";
		/// <summary>入力されたパスワード（キャンセル時は空）</summary>
		public string sRetData = "";

		public frmPassInput()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			//	画面表示文字列処理
			SetScreenDisp();
		}

		// 同じインスタンスが続けて表示されるので、表示のたびに案内文と入力欄を戻す
		private void frmPassInput_VisibleChanged(object sender, EventArgs e)
		{
			if (!this.Visible)
			{
				return;
			}
			if (sMessage != "")
			{
				lblMessage.Text = sMessage;
			}
			txtPass.Text = "";
			sRetData = "";
			txtPass.Focus();
		}

		// 「ＯＫ」ボタンイベント
		private void cmdOk_Click(object sender, EventArgs e)
		{
			sRetData = txtPass.Text;
			Close();
		}

		// 「Ｃａｎｃｅｌ」ボタンイベント
		private void cmdCancel_Click(object sender, EventArgs e)
		{
			sRetData = "";
			Close();
		}

		/// <summary>
		/// 言語ファイル "PassInput" セクション（2 項目：画面タイトル、既定の案内文）
		/// </summary>
		private void SetScreenDisp()
		{
			ArrayList alItems = clsFile.LoadLangFile(clsOption.LangCode, "PassInput");
			if (alItems.Count >= 2)
			{
				this.Text = alItems[0].ToString();
				this.lblMessage.Text = alItems[1].ToString();
			}
		}
	}
}
