using System;
using System.Collections;
using System.Windows.Forms;

namespace New_Studio
{
	/// <summary>
	/// 位置入力画面（選択パーツの X または Y 座標を数値で指定する）
	/// 入力は clsOption.UnitCode の単位（mm / inch）で、fInputPosition には内部単位で返す。
	/// キャンセル時は -99999。
	/// </summary>
	internal partial class frmInputPosition : Form
	{
		/// <summary>キャンセルを表す値</summary>
		public const float CancelValue = -99999;

		/// <summary>入力された位置（内部単位）。キャンセル時は -99999</summary>
		public float fInputPosition = CancelValue;

		/// <summary>0:X座標 1:Y座標</summary>
		private int iMyFlag;

		public frmInputPosition(int iFlag)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			iMyFlag = iFlag;

			//	画面表示文字列処理
			SetScreenDisp();

			if (clsOption.UnitCode == enUnitCode.Mili)
			{
				lblUnit.Text = "mm";
			}
			else
			{
				lblUnit.Text = "inch";
			}
		}

		// 「ＯＫ」ボタンイベント
		private void cmdOk_Click(object sender, EventArgs e)
		{
			fInputPosition = ToInternal((float)nudPosition.Value, clsOption.UnitCode);
			Close();
		}

		// 「Ｃａｎｃｅｌ」ボタンイベント
		private void cmdCancel_Click(object sender, EventArgs e)
		{
			fInputPosition = CancelValue;
			Close();
		}

		/// <summary>
		/// mm / inch の値を内部単位に変換する
		/// </summary>
		public static float ToInternal(float fValue, enUnitCode UnitCode)
		{
			if (UnitCode == enUnitCode.Mili)
			{
				return clsTools.MPComv_ScrF(fValue);
			}
			return clsTools.IPComv_ScrF(fValue);
		}

		/// <summary>
		/// 言語ファイル "InputPosition" セクション（3 項目：画面タイトル、X 座標、Y 座標）
		/// </summary>
		private void SetScreenDisp()
		{
			ArrayList alItems = clsFile.LoadLangFile(clsOption.LangCode, "InputPosition");
			if (alItems.Count >= 3)
			{
				this.Text = alItems[0].ToString();
				this.lblPosition.Text = (iMyFlag == 0) ? alItems[1].ToString() : alItems[2].ToString();
			}
			else if (iMyFlag != 0)
			{
				this.lblPosition.Text = "Y 座標";
			}
		}
	}
}
