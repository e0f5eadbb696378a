/*
 * Applies the list's numbering entries in list order to a print string. The string is converted to
 * control form before the entries run and back to text afterwards; the "3" converters are used
 * only when the current page setting is an RCL printer with UseAllCtrl. In GetRoopNumberingData
 * and ResetRoopNumberingData, each entry's output becomes the next entry's input. ChkNumList
 * validates each entry and rejects digit ranges that overlap, and ChkNumList_PriCnt checks whether
 * the last copy of a print run would exceed range.
 */
using System.Collections;
//------------------------------
//連番情報のリスト
//------------------------------
namespace New_Studio
{
	internal class clsNumArrayList : ArrayList
	{
		//---------------------------------------------------
		//---------------------------------------------------
		// Function    GetRoopNumberingData(連番展開)
		// Member      sPrintData:印字文字列
		//             iPrintCnt :印字枚数
		// Desc        なし
		// Return      展開された文字列
		//---------------------------------------------------
		public string GetRoopNumberingData(string sPrintData, int iPrintCnt, bool bUpdateFlg)
		{
			string result = "";
			string sTmpPrintData = "";
			clsRetNumData C;

			// An empty input returns empty at once, so no conversion runs and no entry is
			// consulted.
			if (sPrintData == "")
			{
				return "";
			}

			//印字枚数を取得
			int iCnt = iPrintCnt;

			//印刷データを変換
			if (clsPartsListFunc.NowPageSetting.PrinterType == enPrinterType.RCL && clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.UseAllCtrl)
			{
				sTmpPrintData = clsTools.TextToCtrl3(sPrintData);
			}
			else
			{
				sTmpPrintData = clsTools.TextToCtrl(sPrintData);
			}

			// C is given an empty result here, and the Count check after the loop keeps it unread
			// when the list has no entries.
			C = new clsRetNumData();

			//印字設定分ループ
			foreach (clsNumbering ci in this)
			{
				C = ci.GetNumberingData(sTmpPrintData, iCnt); //←★
				// A ResetCnt of 0 ends the chain: later entries are skipped, and the selection
				// after the loop reads this entry's result.
				if (C.ResetCnt == 0)
				{
					break;
				}

				// The next entry receives this entry's ResetCnt as its count.
				iCnt = C.ResetCnt;

				//★次のリセットに渡すデータを変更
				if (bUpdateFlg)
				{
					// The next input is RetData10 when bUpdateFlg is set, otherwise RetDataSP if
					// it is non-empty, otherwise RetData.
					sTmpPrintData = C.RetData10;
				}
				else if (C.RetDataSP == "")
				{
					sTmpPrintData = C.RetData;
				}
				else
				{
					sTmpPrintData = C.RetDataSP;
				}
			}

			//★次のリセットに渡すデータを変更
			if (Count == 0)
			{
				// 連番情報なし: 変換済みの印字文字列をそのまま使用
			}
			else if (bUpdateFlg)
			{
				// The same selection is repeated after the loop so that the breaking entry's
				// output is kept; after a full pass it yields the value already chosen inside the
				// loop.
				sTmpPrintData = C.RetData10;
			}
			else if (C.RetDataSP == "")
			{
				sTmpPrintData = C.RetData;
			}
			else
			{
				sTmpPrintData = C.RetDataSP;
			}

			//印刷データを変換
			if (clsPartsListFunc.NowPageSetting.PrinterType == enPrinterType.RCL && clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.UseAllCtrl)
			{
				result = clsTools.CtrlToText3(sTmpPrintData);
			}
			else
			{
				result = clsTools.CtrlToText(sTmpPrintData);
			}
			return result;
		}

		//---------------------------------------------------
		//---------------------------------------------------
		// Function    ResetRoopNumberingData(連番リセット日付計算)
		// Member      sPrintData:印字文字列
		//             sDate     :日時データ
		//             iWeekStart:週の開始
		// Desc        なし
		// Return      展開された文字列
		//---------------------------------------------------
		public string ResetRoopNumberingData(string sPrintData, string sDate, int iWeekStart)
		{
			string result = "";
			string sTmpPrintData = "";

			// An empty input returns empty here too, before conversion.
			if (sPrintData == "")
			{
				return "";
			}

			//印刷データを変換
			if (clsPartsListFunc.NowPageSetting.PrinterType == enPrinterType.RCL && clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.UseAllCtrl)
			{
				sTmpPrintData = clsTools.TextToCtrl3(sPrintData);
			}
			else
			{
				sTmpPrintData = clsTools.TextToCtrl(sPrintData);
			}


			//印字設定分ループ
			foreach (clsNumbering ci in this)
			{
				// Each entry rewrites the output of the previous entry, so the list order decides
				// the result.
				sTmpPrintData = ci.GetResetData(sTmpPrintData, sDate, iWeekStart); //←★
			}

			//印刷データを変換
			if (clsPartsListFunc.NowPageSetting.PrinterType == enPrinterType.RCL && clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.UseAllCtrl)
			{
				result = clsTools.CtrlToText3(sTmpPrintData);
			}
			else
			{
				result = clsTools.CtrlToText(sTmpPrintData);
			}
			return result;
		}

		//---------------------------------------------------
		//---------------------------------------------------
		// Function    CloneNumList(連番情報複製)
		// Member      なし
		// Desc        なし
		// Return      複製された連番情報リスト
		//---------------------------------------------------
		public clsNumArrayList CloneNumList()
		{
			//戻り値クラス変数宣言
			clsNumArrayList C;

			//クラス初期化
			C = new clsNumArrayList();

			//連番リストクラスループ
			foreach (clsNumbering ci in this)
			{
				//複製された連番情報をリストに追加
				C.Add(ci.CloneNum());
			}
			return C;
		}

		//---------------------------------------------------
		//---------------------------------------------------
		// Function    ChkNumList(連番開始値と長さのチェック)
		// Member      sData:印刷文字列
		// Desc        なし
		// Return      -1:数値範囲を超えている
		//             -2:印字可能文字範囲を超えている
		//            -19:連番の範囲が重複している
		//              0:齟齬なし
		//---------------------------------------------------
		public int ChkNumList(string sData, bool bDataChk)
		{
			var iRet = 0;
			// strBitMask holds one character per 1-based position of sData, where "1" means an
			// earlier entry already covers that position.
			string strBitMask = "";
			var lDataLen = sData.Length;
			int iNumCnt = 0;
			int iNumLen = 0;
			string strBit = "";
			string strMask = "";
			int i;

			//印字設定分ループ
			foreach (clsNumbering ci in this)
			{
				// The first negative entry result stops the loop and is returned.
				iRet = ci.ChkNum(sData, bDataChk);

				if (iRet < 0)
				{
					break;
				}

				//ビットマップを作成
				iNumCnt = ci.StartFig;
				// iNumLen is an exclusive end; StartFig 3 with Length 2 covers positions 3 and 4.
				iNumLen = ci.StartFig + ci.Length;

				for (i = 1; i <= lDataLen; i++)
				{
					if (i >= iNumCnt && i < iNumLen)
					{
						strBit = clsTools.Mid(strBitMask, i, 1);
						if (strBit == "1")
						{
							// A position that is already marked is an overlap; after an entry 3/2
							// on five characters the mask is "00110", so a later entry starting at
							// 4 returns -19.
							return -19;
						}
						else
						{
							strMask = strMask + "1";
						}
					}
					else
					{
						strBit = clsTools.Mid(strBitMask, i, 1);
						if (strBit == "1")
						{
							strMask = strMask + "1";
						}
						else
						{
							strMask = strMask + "0";
						}
					}

				}
				// The merged mask is carried forward to check the next entry.
				strBitMask = strMask;
				strMask = "";
			}

			// The value returned is the last entry's ChkNum result, or 0 when the list is empty.
			return iRet;
		}

		//---------------------------------------------------
		//---------------------------------------------------
		// Function    ChkNumList_PriCnt(連番開始値と長さのチェック（印刷枚数版）)
		// Member      sData:印刷文字列
		//             iPriCnt:印刷枚数
		// Desc        なし
		// Return      -1:数値範囲を超えている
		//              0:齟齬なし
		//---------------------------------------------------
		public int ChkNumList_PriCnt(string sData, int iPriCnt)
		{
			//戻り値クラス変数宣言
			int iRet = 0;

			clsRetNumData C;

			//印字設定分ループ
			foreach (clsNumbering ci in this)
			{
				if (ci.MaxResetChk)
				{
					// Only entries with MaxResetChk are tested, at count iPriCnt - 1, the last
					// copy; any positive ResetCnt is reported as out of range.
					C = ci.GetNumberingData(sData, (iPriCnt - 1));

					//数値範囲を超えている
					if (C.ResetCnt > 0)
					{
						return -1;
					}
				}
			}

			return iRet;
		}
	}
}
