/*
 * Lists the printer's memory-card images and returns the one the user picks. The constructor
 * splits the DIR response, keeps only entries ending in RLG, strips that extension and fills the
 * list. It also records the count in iRlgCnt and preselects the first entry. OK or a double-click
 * copies the selected name into sSelectData and closes the form; Cancel clears it. The caller
 * reads both public fields after the dialog closes.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace New_Studio
{
	/// <summary>
	/// メモリカード イメージ選択画面
	/// プリンタの DIR 応答から .RLG のイメージを一覧にし、選ばれた名前（拡張子なし）を sSelectData に返す。
	/// iRlgCnt はイメージの数（0 なら呼び出し側は表示しない）。キャンセル時は sSelectData = ""。
	/// </summary>
	internal partial class frmMemSelect : Form
	{
		/// <summary>一覧にした .RLG イメージの数</summary>
		public int iRlgCnt = 0;
		/// <summary>選択されたイメージ名（拡張子なし）。キャンセル時は空</summary>
		public string sSelectData = "";

		public frmMemSelect(string sDirData)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			//	画面表示文字列処理
			SetScreenDisp();

			// 応答は改行とカンマで区切る（メモリカード画面と同じ）
			string[] aryMem = sDirData.Replace("\r\n", ",").Split(',');
			foreach (string strData in aryMem)
			{
				string sName = strData.Trim();
				// The match ignores case and needs no dot. For example, " Label1.rlg " is trimmed,
				// loses "rlg" to give "Label1.", then loses the dot to give "Label1". An entry
				// "ABCRLG" becomes "ABC".
				if (clsTools.Right(sName, 3).ToUpper() == "RLG")
				{
					sName = clsTools.Left(sName, sName.Length - 3);
					if (clsTools.Right(sName, 1) == ".")
					{
						sName = clsTools.Left(sName, sName.Length - 1);
					}
					lstMem.Items.Add(sName);
				}
			}
			iRlgCnt = lstMem.Items.Count;
			if (iRlgCnt > 0)
			{
				lstMem.SelectedIndex = 0;
			}
		}

		// 「ＯＫ」ボタンイベント
		private void cmdOk_Click(object sender, EventArgs e)
		{
			// With an empty list nothing is selected, so OK does nothing and the dialog stays
			// open.
			if (lstMem.SelectedIndex < 0)
			{
				return;
			}
			sSelectData = lstMem.SelectedItem.ToString();
			Close();
		}

		private void lstMem_DoubleClick(object sender, EventArgs e)
		{
			cmdOk_Click(sender, e);
		}

		// 「Ｃａｎｃｅｌ」ボタンイベント
		private void cmdCancel_Click(object sender, EventArgs e)
		{
			sSelectData = "";
			Close();
		}

		/// <summary>
		/// 言語ファイル "MemSelect" セクション（2 項目：画面タイトル、案内文）
		/// </summary>
		private void SetScreenDisp()
		{
			ArrayList alItems = clsFile.LoadLangFile(clsOption.LangCode, "MemSelect");
			if (alItems.Count >= 2)
			{
				this.Text = alItems[0].ToString();
				this.lblMessage.Text = alItems[1].ToString();
			}
		}
	}
}
