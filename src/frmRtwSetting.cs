/*
 * Shows a dialog for choosing how an rtw file is read: by command, or through a printer driver
 * with a chosen printer and paper. The constructor fills the printer list, restores the printer,
 * paper and read type stored in clsOption, then syncs which controls are enabled. OK writes the
 * choice back to clsOption and iRetSetting before closing. Cancel leaves clsOption untouched and
 * sets -1, so the caller reads iRetSetting after the form closes.
 */
using System;
using System.Collections;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace New_Studio
{
	/// <summary>
	/// rtw ファイル読み込み設定画面（オプションの読み込み方法が「毎回選択」のとき）
	/// コマンドで読み込む（clsOption.iRtwReadType_Read = 0）か、プリンタドライバーで読み込む
	/// （1 ＋ sRtwPrinterName_Read / sRtwPaperName_Read）かを選ぶ。
	/// iRetSetting に選んだ方法（0 / 1）、キャンセル時は -1 を返す。
	/// </summary>
	internal partial class frmRtwSetting : Form
	{
		/// <summary>選択結果 0:コマンド 1:ドライバー -1:キャンセル</summary>
		public int iRetSetting = -1;

		public frmRtwSetting()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			//	画面表示文字列処理
			SetScreenDisp();

			// インストール済みプリンタ
			try
			{
				foreach (string sPrinter in PrinterSettings.InstalledPrinters)
				{
					cmbPrinter.Items.Add(sPrinter);
				}
			}
			catch (Exception)
			{
				// 印刷サービスが使えない環境では一覧は空のまま
			}
			// IndexOf gives -1 when the stored printer is not installed, so the first printer is
			// used instead; with an empty list nothing is selected.
			int iIndex = cmbPrinter.Items.IndexOf(clsOption.sRtwPrinterName_Read);
			if (iIndex >= 0)
			{
				cmbPrinter.SelectedIndex = iIndex;
			}
			else if (cmbPrinter.Items.Count > 0)
			{
				cmbPrinter.SelectedIndex = 0;
			}
			cmbPaper.Text = clsOption.sRtwPaperName_Read;

			if (clsOption.iRtwReadType_Read == 0)
			{
				optRead_0.Checked = true;
			}
			else
			{
				optRead_1.Checked = true;
			}
			// Called directly so the printer and paper controls match the checked option even if
			// setting Checked raised no change event.
			optRead_CheckedChanged(this, EventArgs.Empty);
		}

		private void optRead_CheckedChanged(object sender, EventArgs e)
		{
			bool bDriver = optRead_1.Checked;
			lblPrinter.Enabled = bDriver;
			cmbPrinter.Enabled = bDriver;
			lblPaper.Enabled = bDriver;
			cmbPaper.Enabled = bDriver;
		}

		// 選択したプリンタの用紙一覧
		private void cmbPrinter_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The current paper text is kept across Clear and restored, so a stored or typed name
			// survives even if the new printer does not list it.
			string sPaper = cmbPaper.Text;
			cmbPaper.Items.Clear();
			try
			{
				PrinterSettings ps = new PrinterSettings();
				ps.PrinterName = cmbPrinter.Text;
				foreach (PaperSize paper in ps.PaperSizes)
				{
					cmbPaper.Items.Add(paper.PaperName);
				}
			}
			catch (Exception)
			{
				// 用紙を取得できないプリンタは手入力
			}
			cmbPaper.Text = sPaper;
		}

		// 「ＯＫ」ボタンイベント
		private void cmdOk_Click(object sender, EventArgs e)
		{
			if (optRead_0.Checked)
			{
				clsOption.iRtwReadType_Read = 0;
				iRetSetting = 0;
			}
			else
			{
				// Printer and paper names are saved only in driver mode; command mode keeps the
				// previous names.
				clsOption.iRtwReadType_Read = 1;
				clsOption.sRtwPrinterName_Read = cmbPrinter.Text;
				clsOption.sRtwPaperName_Read = cmbPaper.Text;
				iRetSetting = 1;
			}
			Close();
		}

		// 「Ｃａｎｃｅｌ」ボタンイベント
		private void cmdCancel_Click(object sender, EventArgs e)
		{
			iRetSetting = -1;
			Close();
		}

		/// <summary>
		/// 言語ファイル "RtwSetting" セクション（6 項目：画面タイトル、枠、コマンド、ドライバー、プリンタ、用紙）
		/// </summary>
		private void SetScreenDisp()
		{
			ArrayList alItems = clsFile.LoadLangFile(clsOption.LangCode, "RtwSetting");
			// With fewer than six items, the designer captions stay as they are.
			if (alItems.Count >= 6)
			{
				this.Text = alItems[0].ToString();
				this.gbRead.Text = alItems[1].ToString();
				this.optRead_0.Text = alItems[2].ToString();
				this.optRead_1.Text = alItems[3].ToString();
				this.lblPrinter.Text = alItems[4].ToString();
				this.lblPaper.Text = alItems[5].ToString();
			}
		}
	}
}
