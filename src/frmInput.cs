/*
 * Shows a modal dialog that asks for a new parts name when a pasted part's name is already in use.
 * The constructor loads the language strings, fills in the proposed name and selects it. OK
 * rejects an empty name or one that SearchPartsName finds in the list; otherwise it stores the
 * name in sRetData. Cancel sets sRetData to "". Callers read sRetData after the dialog closes.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace New_Studio
{
	/// <summary>
	/// パーツ名入力画面（貼り付けたパーツの名前が既に使われている場合）
	/// 閉じた後に sRetData を読む。キャンセル時は ""（このパーツは貼り付けない）。
	/// </summary>
	internal partial class frmInput : Form
	{
		/// <summary>入力された新しいパーツ名（キャンセル時は空）</summary>
		public string sRetData = "";

		/// <summary>名前の重複を調べるパーツリスト</summary>
		private ArrayList arPartsList;

		//
		//	エラー メッセージ用文字
		//
		private String[] strMessage = new String[] {
			"このパーツ名は既に使用されています。",
			"パーツ名を入力してください。"
		};

		/// <summary>
		/// PartsList is only kept here; the duplicate check runs against it when OK is clicked.
		/// </summary>
		public frmInput(ArrayList PartsList, string sPartsName)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			//	画面表示文字列処理
			SetScreenDisp();

			arPartsList = PartsList;
			txtName.Text = sPartsName;
			// Selecting the proposed name means the first keystroke replaces it.
			txtName.SelectAll();
		}

		// 「ＯＫ」ボタンイベント
		private void cmdOk_Click(object sender, EventArgs e)
		{
			string sName = txtName.Text;
			if (sName == "")
			{
				MessageBox.Show(strMessage[1], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtName.Focus();
				return;
			}
			// リスト内のパーツが既に使っている名前は受け付けない
			if (clsPartsListFunc.SearchPartsName(arPartsList, sName))
			{
				MessageBox.Show(strMessage[0], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtName.Focus();
				// Reselecting the rejected name lets the user overwrite it at once.
				txtName.SelectAll();
				return;
			}
			// OK has no DialogResult, so closing a modal form this way reports Cancel. Only
			// sRetData tells the outcomes apart.
			sRetData = sName;
			Close();
		}

		// 「Ｃａｎｃｅｌ」ボタンイベント
		private void cmdCancel_Click(object sender, EventArgs e)
		{
			sRetData = "";
			Close();
		}

		/// <summary>
		/// 言語ファイル "Input" セクション（4 項目：画面タイトル、案内文、使用済みメッセージ、未入力メッセージ）
		/// </summary>
		private void SetScreenDisp()
		{
			ArrayList alItems = clsFile.LoadLangFile(clsOption.LangCode, "Input");
			// With fewer than four items, the designer texts and the built-in messages stay in
			// place.
			if (alItems.Count >= 4)
			{
				this.Text = alItems[0].ToString();
				this.lblMessage.Text = alItems[1].ToString();
				this.strMessage[0] = alItems[2].ToString();
				this.strMessage[1] = alItems[3].ToString();
			}
		}
	}
}
