/*
 * Renders a preview of every label for a command printer and lays the labels out in a grid. The
 * constructor works out the label count and column count. Setting the magnification in Load raises
 * SelectedIndexChanged, which calls MakeLabelImage and then Refresh. Paint then draws the stored
 * bitmaps. MakeLabelImage changes the print data of the caller's shared parts list while it
 * renders and puts that data back afterwards. The bitmaps are disposed on each re-render and when
 * the form closes.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace New_Studio
{
	/// <summary>
	/// コマンドプリンタ用プレビュー画面
	/// （Windows プリンタは clsPrintMain.PrintPreview を使う）
	/// ラベルごとに印刷データ（連番・日付・リンク・チェックデジット・データベース）を作り、
	/// 各パーツを IPrint.PartsPrint(clsDisp_Main) でプレビュー画像として描く。
	/// iPrintType 0:枚数（シート）指定 1:ラベル数指定（clsPrintMain と同じ）、iCount は件数（0 は 1 とみなす）。
	/// </summary>
	internal partial class frmPreview : Form
	{
		private ArrayList arPartsList;
		private clsPageSetting classPageSetting;
		private int iLabelCnt;
		private int iColCnt;

		/// <summary>ラベル 1 枚ずつの描画結果</summary>
		private ArrayList arLabelImage = new ArrayList();

		/// <summary>ラベル間の余白（画面ピクセル）</summary>
		private const int iSpace = 10;

		//
		//	画面表示用文字
		//
		private String[] strMessage = new String[] { "ラベル数 : " };

		public frmPreview(ArrayList PartsList, clsPageSetting PageSetting, int iPrintType, int iCount)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			//	画面表示文字列処理
			SetScreenDisp();

			arPartsList = PartsList;
			classPageSetting = PageSetting;

			int iCnt = iCount;
			// A count of zero or less is treated as one.
			if (iCnt < 1)
			{
				iCnt = 1;
			}
			// Clamped to at least 1 because MakeLabelImage and picPreview_Paint divide by the
			// column count.
			iColCnt = Math.Max(classPageSetting.LblCnt_X, 1);
			// Sheet mode multiplies by labels per sheet. For example, 2 sheets with LblCnt_X 3 and
			// LblCnt_Y 4 gives 2*3*4 = 24 labels.
			if (iPrintType == 0)
			{
				// 枚数指定は 1 枚あたりのラベル数を掛ける
				iLabelCnt = iCnt * iColCnt * Math.Max(classPageSetting.LblCnt_Y, 1);
			}
			else
			{
				iLabelCnt = iCnt;
			}
			// strMessage[0] may already have been replaced by SetScreenDisp, so SetScreenDisp must
			// run before this line.
			lblLabelCnt.Text = strMessage[0] + iLabelCnt.ToString();
		}

		private void frmPreview_Load(object sender, EventArgs e)
		{
			// 倍率の初期値 100%（SelectedIndexChanged で描画される）
			cmbMag.SelectedIndex = 2;
		}

		private void cmbMag_SelectedIndexChanged(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			// The item text without its percent sign, so "150%" becomes 150.
			MakeLabelImage(clsTools.Parse_int(cmbMag.Text.Replace("%", "")));
			Cursor.Current = Cursors.Default;
			picPreview.Refresh();
		}

		/// <summary>
		/// 全ラベルを倍率 iMag（%）で描く
		/// </summary>
		private void MakeLabelImage(int iMag)
		{
			ClearLabelImage();

			float fMag = iMag / 100f;
			float fWidth = classPageSetting.LblWidth;
			float fHeight = classPageSetting.LblHeight;
			if (classPageSetting.LabelSizeType != 0)
			{
				// 丸ラベルは幅で描く
				fHeight = fWidth;
			}
			// Rounded up and kept at least 1. For example, a width of 41 at 150% gives
			// ceiling(61.5) = 62.
			int iW = Math.Max((int)Math.Ceiling(fWidth * fMag), 1);
			int iH = Math.Max((int)Math.Ceiling(fHeight * fMag), 1);

			// The finally block clears this flag and resets the print data to the first label,
			// even if rendering throws.
			classPageSetting.PreviewFlg = true;
			try
			{
				// 1 枚目の印刷データ
				clsPartsListFunc.SetAllPrintDataDefault(arPartsList);
				clsPartsListFunc.SetAllNumbering_PrintData(arPartsList, 0);

				// 印刷しないパーツを除く
				ArrayList arDrawList = new ArrayList();
				// Parts marked NoPrint are left out of drawing only. The data-update calls still
				// go through the full arPartsList.
				foreach (clsParts_Base PartsBase in arPartsList)
				{
					if (!PartsBase.NoPrint)
					{
						arDrawList.Add(PartsBase);
					}
				}

				for (int i = 0; i < iLabelCnt; i++)
				{
					//	データを印刷用に整形
					clsPartsListFunc.SetAllDate(arPartsList, true);
					clsPartsListFunc.SetAllLinkData(arPartsList, classPageSetting, true);
					clsPartsListFunc.SetAllCalcChkdejit_Text(arPartsList, true);
					clsPartsListFunc.MakePreviewImage(arPartsList, classPageSetting);

					// One pixel larger than the label so the outline drawn at width iW and height
					// iH fits inside the bitmap.
					Bitmap bmp = new Bitmap(iW + 1, iH + 1);
					using (Graphics g = Graphics.FromImage(bmp))
					{
						g.Clear(Color.White);
						clsDisp_Main classDisp = new clsDisp_Main();
						classDisp.DispMag = iMag;
						classDisp.DispPic = g;
						classDisp.PreviewFlg = true;
						classDisp.PrinterType = classPageSetting.PrinterType;
						classDisp.PrinterName = classPageSetting.PrinterName;
						classDisp.PrinterDPI = classPageSetting.PrinterDPI;
						// 反転の矩形は最後に描く
						clsPartsListFunc.RedrawAllParts(arDrawList, classDisp);

						// ラベルの外形
						using (Pen pen = new Pen(Color.Blue, 1))
						{
							if (classPageSetting.LabelSizeType == 0)
							{
								g.DrawRectangle(pen, 0, 0, iW, iH);
							}
							else
							{
								g.DrawEllipse(pen, 0, 0, iW, iH);
							}
						}
					}
					arLabelImage.Add(bmp);

					//	次のラベルの連番・データベース
					clsPartsListFunc.SetAllNumbering_PrintData(arPartsList, i + 1);
					clsPartsListFunc.ALLDatabaseUpdate(arPartsList, i + 1);
				}
			}
			finally
			{
				// 印刷データを元に戻す
				classPageSetting.PreviewFlg = false;
				clsPartsListFunc.SetAllPrintDataDefault(arPartsList);
				clsPartsListFunc.SetAllNumbering_PrintData(arPartsList, 0);
			}

			// Ceiling division. For example, 7 labels in 3 columns gives (7+2)/3 = 3 rows.
			int iRowCnt = (iLabelCnt + iColCnt - 1) / iColCnt;
			// The width uses at most iLabelCnt columns, so a single label does not reserve space
			// for empty columns.
			picPreview.Size = new Size(iSpace + (iW + 1 + iSpace) * Math.Min(iLabelCnt, iColCnt),
				iSpace + (iH + 1 + iSpace) * iRowCnt);
		}

		private void picPreview_Paint(object sender, PaintEventArgs e)
		{
			for (int i = 0; i < arLabelImage.Count; i++)
			{
				Bitmap bmp = (Bitmap)arLabelImage[i];
				// Column is i % iColCnt and row is i / iColCnt. bmp.Width is already iW+1, which
				// matches the size computed in MakeLabelImage.
				int x = iSpace + (bmp.Width + iSpace) * (i % iColCnt);
				int y = iSpace + (bmp.Height + iSpace) * (i / iColCnt);
				e.Graphics.DrawImage(bmp, x, y, bmp.Width, bmp.Height);
			}
		}

		private void ClearLabelImage()
		{
			foreach (Bitmap bmp in arLabelImage)
			{
				bmp.Dispose();
			}
			arLabelImage.Clear();
		}

		// 「閉じる」ボタンイベント
		private void cmdClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void frmPreview_FormClosed(object sender, FormClosedEventArgs e)
		{
			ClearLabelImage();
		}

		/// <summary>
		/// 言語ファイル "Preview" セクション（4 項目：画面タイトル、閉じる、倍率、「ラベル数 : 」）
		/// </summary>
		private void SetScreenDisp()
		{
			ArrayList alItems = clsFile.LoadLangFile(clsOption.LangCode, "Preview");
			// With fewer than four entries, the designer and default texts stay in place.
			if (alItems.Count >= 4)
			{
				this.Text = alItems[0].ToString();
				this.cmdClose.Text = alItems[1].ToString();
				this.lblMag.Text = alItems[2].ToString();
				this.strMessage[0] = alItems[3].ToString();
			}
		}
	}
}
