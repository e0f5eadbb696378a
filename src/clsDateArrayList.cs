using System.Collections;
//------------------------------
//日付情報のリスト
//------------------------------
namespace New_Studio
{
	/// <summary>
	/// List of clsDate entries whose outputs are joined in list order.
	/// </summary>
	internal class clsDateArrayList : ArrayList
	{
		//---------------------------------------------------
		//---------------------------------------------------
		// Function    GetRoopDateData(日付展開)
		// Member      sDateTable_M  :月の表記テーブル
		//             sDateTable_D  :日の表記テーブル
		//             sDateTable_DAY:曜日の表記テーブル
		// Desc        なし
		// Return      展開された文字列
		//---------------------------------------------------
		public string GetRoopDateData(string sDateTable_M, string sDateTable_D, string sDateTable_DAY)
		{
			string result = "";

			//印字設定分ループ
			foreach (clsDate ci in this)
			{
				// Each entry's text is appended, so an empty list gives an empty string.
				result = result + ci.GetDateData(sDateTable_M, sDateTable_D, sDateTable_DAY);
			}

			return result;
		}

		//---------------------------------------------------
		//---------------------------------------------------
		// Function    GetRoopDateFormat(季節表示設定で元データを抜き出し)
		// Member      なし
		// Desc        なし
		// Return      元データの文字列
		//---------------------------------------------------
		public string GetRoopDateFormat()
		{
			string result = "";

			//印字設定分ループ
			foreach (clsDate ci in this)
			{
				// Joins each entry's source format in order; an empty list yields an empty string.
				result = result + ci.GetDateFormat();
			}

			return result;
		}

		//---------------------------------------------------
		//---------------------------------------------------
		// Function    CloneDateList(日付情報リスト複製)
		// Member      なし
		// Desc        なし
		// Return      複製された日付情報リスト
		//---------------------------------------------------
		public clsDateArrayList CloneDateList()
		{
			//戻り値クラス変数宣言
			clsDateArrayList C = new clsDateArrayList();

			//日付情報リストループ
			foreach (clsDate ci in this)
			{
				//複製された日付情報をリストに追加
				C.Add(ci.CloneDate());
			}
			return C;
		}
	}
}
