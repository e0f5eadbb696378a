using System.Collections;

namespace New_Studio
{
	/// <summary>
	///　リンク機能のｃｌａｓｓ
	/// </summary>
	internal class clsLink
	{
		#region リンク関係のプロパティ
		/// <summary>変数対象のパーツ名</summary>
		private string sSelectName;

		/// <summary>編集での　変数　範囲指定　フラグ</summary>
		private bool bLinkRange;
		/// <summary>編集での　変数　範囲　開始位置</summary>
		private int iStartFig;
		/// <summary>編集での　変数　範囲　開始位置からの文字数</summary>
		private int iLength;

		/// <summary>編集での　変数　範囲指定　に　ＣＤコード　をつけるかフラグ</summary>
		private bool bUseCd;
		/// <summary>編集での　変数　範囲指定　に　ＣＤコード　をつける場合の処理の仕方</summary>
		private int iChkDjCopy;
		/// <summary>編集での　変数　範囲指定　に　(スタート文字、ストップ文字　印刷する場合)のコピー時のフラグ</summary>
		private bool bStartStopCopy = false;

		/// <summary>編集での　変数　範囲指定　が　１０進数　じゃないかフラグ</summary>
		private bool bChg10Sys = false;
		/// <summary>編集での　変数　範囲指定　にて　リンク対象の　制御文字有りのデータへのフラグ</summary>
		private bool bChgCtrlText = false;
		/// <summary>編集での　変数　範囲指定　にて　リンク対象の　Ascii変換をしないフラグ</summary>
		private bool bNoChgAscii = false;

		/// <summary>編集での高度なモード使用のフラグ</summary>
		private bool bProMode;

		public bool NoChgAscii
		{
			get { return bNoChgAscii; }
			set { bNoChgAscii = value; }
		}
		/// <summary>
		/// 編集での　変数　範囲指定　対象のパーツ名のプロパティ
		/// </summary>
		public string SelectName
		{
			get { return this.sSelectName; }
			set { this.sSelectName = value; }
		}
		/// <summary>
		/// 編集での　変数　範囲指定　にて　リンク対象の　制御文字有りのデータへのフラグのプロパティ
		/// </summary>
		public bool ChgCtrlText
		{
			get { return this.bChgCtrlText; }
			set { this.bChgCtrlText = value; }
		}
		/// <summary>
		/// 編集での　変数　範囲指定　フラグのプロパティ
		/// </summary>
		public bool LinkRange
		{
			get { return this.bLinkRange; }
			set { this.bLinkRange = value; }
		}
		/// <summary>
		/// 編集での　変数　範囲　開始位置のプロパティ
		/// </summary>
		public int StartFig
		{
			get { return this.iStartFig; }
			set { this.iStartFig = value; }
		}
		/// <summary>
		/// 編集での　変数　範囲　開始位置からの文字数　のプロパティ
		/// </summary>
		public int Length
		{
			get { return this.iLength; }
			set { this.iLength = value; }
		}

		/// <summary>
		/// 編集での　変数　範囲指定　に　ＣＤコード　をつけるかフラグ　のプロパティ
		/// </summary>
		public bool UseCd
		{
			get { return bUseCd; }
			set { this.bUseCd = value; }
		}
		/// <summary>
		/// 編集での　変数　範囲指定　に　ＣＤコード　をつける場合の処理の仕方　のプロパティ
		/// </summary>
		public int ChkDjCopy
		{
			get { return iChkDjCopy; }
			set { iChkDjCopy = value; }
		}

		/// <summary>
		/// 編集での　変数　範囲指定　に　(スタート文字、ストップ文字　印刷する場合)のコピー時のフラグ　のプロパティ
		/// </summary>
		public bool StartStopCopy
		{
			get { return bStartStopCopy; }
			set { bStartStopCopy = value; }
		}

		/// <summary>
		/// 編集での　変数　範囲指定　が　１０進数　じゃないかフラグ　のプロパティ
		/// </summary>
		public bool Chg10Sys
		{
			get { return bChg10Sys; }
			set { bChg10Sys = value; }
		}
		/// <summary>
		/// 高度な連動モードの使用フラグ
		/// </summary>
		public bool ProMode
		{
			get { return this.bProMode; }
			set { this.bProMode = value; }
		}

		#endregion //リンク関係のプロパティ

		#region リンク処理の初期化
		// コンストラクタ
		/// <summary>
		/// リンク機能クラスコンストラクタ
		/// </summary>
		public clsLink()
		{
			this.SelectName = "";
			this.LinkRange = false;
			this.StartFig = 1;
			this.Length = 1;

			this.UseCd = false;
			this.ChkDjCopy = 0; //0:CD含む、1：CDのみ
			this.StartStopCopy = false;
			this.Chg10Sys = false;
			this.ProMode = false;
			this.ChgCtrlText = false;
			this.NoChgAscii = false;
		}
		#endregion //リンク処理の初期化

		#region リンク情報作成(印刷時わ　制御コードの処理が入る)
		/// <summary>
		/// リンク情報作成　スタート＆ストップ専用
		/// </summary>
		/// <param name="PartsData">リンク対象のクラス情報</param>
		/// <param name="bPrintFlg">印刷則定義データ 使用フラグ（False:既定色データ)</param>
		/// <param name="iTatyouNo">多重読みデータの場合の枚数情報</param>
		/// <param name="sRetStartChar">スタート文字</param>
		/// <param name="sRetEndChar">ストップ文字</param>
		/// <returns></returns>
		public string GetLinkData_StartEnd(
			ArrayList PartsData,
			bool bPrintFlg,
			int iTatyouNo,
			ref string sRetStartChar,
			ref string sRetEndChar
		)
		{
			return GetLinkData_Def(PartsData, bPrintFlg, iTatyouNo, true, ref sRetStartChar, ref sRetEndChar, true);

		}//リンク情報作成


		/// <summary>
		/// リンク情報作成
		/// </summary>
		/// <param name="PartsData">リンク対象のクラス情報</param>
		/// <param name="bPrintFlg">印刷則定義データ 使用フラグ（False:既定色データ)</param>
		/// <param name="iTatyouNo">多重読みデータの場合の枚数情報</param>
		/// <returns>リンクパーツの格納文字列</returns>
		public string GetLinkData(
			ArrayList PartsData,
			bool bPrintFlg,
			int iTatyouNo
		)
		{
			string sStartChar = "";
			string sEndChar = "";

			return GetLinkData_Def(PartsData, bPrintFlg, iTatyouNo, false, ref sStartChar, ref sEndChar, true);

		}


		/// <summary>
		/// リンク情報作成
		/// </summary>
		/// <param name="PartsData">リンク対象のクラス情報</param>
		/// <returns>リンクパーツの格納文字列</returns>
		public string GetLinkData_NoAscii(
			ArrayList PartsData
		)
		{
			string sStartChar = "";
			string sEndChar = "";

			return GetLinkData_Def(PartsData, false, 0, false, ref sStartChar, ref sEndChar, false);
		}

		/// <summary>
		/// リンク情報作成
		/// </summary>
		/// <param name="PartsData"></param>
		/// <param name="bPrintFlg"></param>
		/// <param name="iTatyouNo"></param>
		/// <param name="bStartEndFlg"></param>
		/// <param name="sStartChar"></param>
		/// <param name="sEndChar"></param>
		/// <param name="bAsciiflg"></param>
		/// <returns></returns>
		private string GetLinkData_Def(
			ArrayList PartsData,
			bool bPrintFlg,
			int iTatyouNo,
			bool bStartEndFlg,
			ref string sStartChar,
			ref string sEndChar,
			bool bAsciiflg
		)
		{
			string sReturn = "";
			string sReturn2 = "";
			sStartChar = "";
			sEndChar = "";

			// A negative number means no part has this link name, and the result is then an empty
			// string.
			int iPartsNo = clsPartsListFunc.GetPartsNoFromLinkName(PartsData, SelectName, iTatyouNo);
			if (iPartsNo < 0) return "";
			clsParts_Base wkParts = (clsParts_Base)PartsData[iPartsNo];

			if (bPrintFlg)
			{
				sReturn = wkParts.PrintData;
			}
			else
			{
				sReturn = wkParts.DefaultData;
			}

			// Ean2と5が連動の時、EANに連動すると問題発生
			// かつパーツ個別設定も必要なため
			string sWkReturn = clsPartsListFunc.GetEanAI(wkParts);
			// A non-empty EAN AI result is put in front of the data. With start/stop output it
			// goes to sStartChar instead, and the MOD10 weight-3 check digit goes to sEndChar.
			if (sWkReturn != "")
			{
				string sWk = "";
				if (bStartEndFlg)
				{
					sStartChar = sWkReturn;
					if (wkParts.ChkdejitUse == true)
					{
						sEndChar = clsChkdejit.CalcChkdejit(sReturn, enChkdejitType.MOD10Wait3);
					}
				}
				else
				{
					sWk = sWkReturn + sReturn;
					if (wkParts.ChkdejitUse == true)
					{
						// The check digit is calculated from the data alone, before the AI prefix
						// is added.
						sReturn = sWk + clsChkdejit.CalcChkdejit(sReturn, enChkdejitType.MOD10Wait3);
					}
					else
					{
						sReturn = sWk;
					}
				}
				// Ean128で連動したら高度な連動モードを解除しておく
				ProMode = false;
			}

			bool bWkHukasu = false;
			if (ProMode == true)
			{//高度な連動の場合　範囲指定と桁数変化
				//範囲指定の場合、変更後に桁数指定
				if (LinkRange == true)
				{
					// Range selection takes priority over the check digit. StartFig counts from 1,
					// as set in the constructor.
					sReturn2 = clsTools.Mid(sReturn, StartFig, Length);
				}
				//チェックディジットをつける設定が　true　で　対象（一致、不一致）　がtrue時のみ入力値からチェックディジットを求めて表示
				else if (wkParts.ChkdejitUse == true && UseCd == true)
				{
					if (bStartEndFlg)
					{
						sReturn2 = sReturn;
						// ChkDjCopy 0 keeps the data together with the check digit; 1 keeps only
						// the check digit, and in start/stop mode that leaves the data empty.
						if (ChkDjCopy == 0)
						{//CD付加
							sReturn2 = sReturn;
						}
						else
						{//CD読取値
							sReturn2 = "";
						}
						sEndChar = clsChkdejit.CalcChkdejit(sReturn, wkParts.ChkdejitType);
					}
					else
					{
						//CD付加
						if (ChkDjCopy == 0)
						{
							sReturn2 = sReturn + clsChkdejit.CalcChkdejit(sReturn, wkParts.ChkdejitType);
						}
						else
						{//CDのみ
							sReturn2 = clsChkdejit.CalcChkdejit(sReturn, wkParts.ChkdejitType);
						}
					}
				}
					//それ以外は読取値を表示
				else
				{
					sReturn2 = sReturn;
				}
				// Start and stop characters are copied only in advanced mode.
				bWkHukasu = true;
			}
			else
			{
				sReturn2 = sReturn;
			}

			//スタート＆ストップのコピー
			if (StartStopCopy == true && bWkHukasu)
			{
				// This cast assumes the linked part is a barcode; any other part type throws here.
				clsParts_Barcode parts_Barcode = (clsParts_Barcode)wkParts;
				if (bStartEndFlg)
				{
					if (parts_Barcode.BarcodeType == enBarcodeType.NW7)
					{
						sStartChar = parts_Barcode.StartCode + sStartChar;
						sEndChar = sEndChar + parts_Barcode.StopCode;
					}
					else if (parts_Barcode.BarcodeType == enBarcodeType.Code39 ||
							 parts_Barcode.BarcodeType == enBarcodeType.Code39_Full)
					{
						// Code39 uses "*" as both start and stop character.
						sStartChar = "*" + sStartChar;
						sEndChar = sEndChar + "*";
					}
				}
				else
				{
					if (parts_Barcode.BarcodeType == enBarcodeType.NW7)
					{
						sReturn2 =
							parts_Barcode.StartCode +
							sReturn2 +
							parts_Barcode.StopCode;
					}
					else if (parts_Barcode.BarcodeType == enBarcodeType.Code39 ||
							 parts_Barcode.BarcodeType ==
						enBarcodeType.Code39_Full)
					{
						//Code39の場合に追加
						sReturn2 = "*" + sReturn2 + "*";
					}
				}
			}

			if (wkParts.ChgAscii && bAsciiflg != false && NoChgAscii == false)//アスキーコンバートですから
			{
				string sStrAsc = clsTools.TextToAscii(sReturn2);
				string sStrAsc1Adding = "";
				if (wkParts.DataLenChkUse && wkParts.DataChk && wkParts.ChkLenFix && wkParts.ChgAsciiInNull)
				{
					//入力桁数ｰｺﾝﾊﾞｰﾀをかけた数が桁数より短いときにループしてNUL付加
					if ((sStrAsc.Length) < (wkParts.DataInputLen * 2))
					{
						// The input length is compared with the converted length halved, so each
						// NUL added makes up for one missing input character. For example, with 4
						// converted characters and an input length of 5, 3 NULs are added.
						for (int i = wkParts.DataInputLen - (sStrAsc.Length / 2),
							 j = 0; j < i; j++)
						{
							sStrAsc1Adding += "@<";
							sStrAsc1Adding += "NUL";
							sStrAsc1Adding += ">";
						}
					}
				}
				// The padding is converted together with the data so the NUL markers become
				// control codes.
				sReturn2 = clsTools.TextToAscii(sReturn2 + sStrAsc1Adding);
			}
			else
			{
				//補足文字列追加
				if ((wkParts.ChgAscii == false)
					&&
				(wkParts.DataLenChkUse && wkParts.DataChk && wkParts.ChkLenFix && wkParts.UseInsertText)
					)
				{
					char[] ry = wkParts.InsertText.ToCharArray();
					if (wkParts.InsertTextSelect == 0)
					{
						// Padding uses only the first character of InsertText; InsertTextSelect 0
						// pads on the right, any other value pads on the left, up to DataInputLen.
						sReturn2 = sReturn2.PadRight(wkParts.DataInputLen, ry[0]);
					}
					else
					{
						sReturn2 = sReturn2.PadLeft(wkParts.DataInputLen, ry[0]);
					}
				}
			}
			return sReturn2;
		}

		/// <summary>
		/// クローン作成
		/// </summary>
		/// <returns></returns>
		public clsLink CloneLink()
		{
			clsLink clsReturn = new clsLink();

			clsReturn.SelectName = this.SelectName;
			clsReturn.LinkRange = this.LinkRange;
			clsReturn.StartFig = this.StartFig;
			clsReturn.Length = this.Length;

			clsReturn.UseCd = this.UseCd;
			clsReturn.ChkDjCopy = this.ChkDjCopy;
			clsReturn.StartStopCopy = this.StartStopCopy;
			clsReturn.Chg10Sys = this.Chg10Sys;
			clsReturn.ProMode = this.ProMode;
			clsReturn.ChgCtrlText = this.ChgCtrlText;
			clsReturn.NoChgAscii = this.NoChgAscii;

			return clsReturn;
		}
		#endregion //クローン処理
	}
}
