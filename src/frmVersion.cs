using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;

namespace New_Studio
{
	/// <summary>
	/// バージョン情報画面
	/// </summary>
	internal partial class frmVersion : Form
	{
		public frmVersion()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			//	画面表示文字列処理
			SetScreenDisp();

			// プログラム名（ウィンドウタイトル）とバージョン
			lblTitle.Text = clsTools.GetTitle(1);
			lblVersion.Text = clsTools.GetTitle(0);
			object[] attr = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
			if (attr.Length > 0)
			{
				lblCopyright.Text = ((AssemblyCopyrightAttribute)attr[0]).Copyright;
			}
		}

		// 「ＯＫ」ボタンイベント
		private void cmdOk_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// 言語ファイル "Version" セクション（2 項目：画面タイトル、「バージョン」）
		/// </summary>
		private void SetScreenDisp()
		{
			ArrayList alItems = clsFile.LoadLangFile(clsOption.LangCode, "Version");
			// If the "Version" section has fewer than two entries, the designer texts stay.
			if (alItems.Count >= 2)
			{
				this.Text = alItems[0].ToString();
				this.lblVersionCap.Text = alItems[1].ToString();
			}
		}
	}
}
