/*
 * Converts between the studio's font enum and the number codes and labels used for RCL on a set of
 * DURA printer models. GetRclFontInf collects a font's RCL number, type, X/Y sizes and DURA font
 * name into one clsRetRclFontInf, with some values depending on the printer model. GetRclVectorNo,
 * GetRclCountryNo and GetRclDejitNo turn vector font plus rotation, country and check-digit kind
 * into their codes, and GetRclFontName builds a display label from the shared message table.
 * GetFontTypeRcl and GetFontTypeDuraToRcl work the other way, turning a per-model font index or a
 * DURA font name back into the enum. Enum values, indices or names that no case lists fall back to
 * fixed defaults instead of raising an error.
 */
using System;
using System.Text;
using Microsoft.VisualBasic;
namespace New_Studio {
	//===============================================================================
	//名前空間: New_Studio
	//クラス名: clsRetRclFontInf
	//
	//機　能: Rcl関連の複数の関数に分かれてるのを一つにまとめて
	//      戻り値に渡す変数数を減らした
	//引き渡し: RclFont：指定されたDURAかVECTORのフォント名から逆にRclのフォントNoを求めたいために渡す
	//      RclPriType:ターゲットのプリンタ（RclのFontNoはプリンタ毎に１〜全く意味不。）
	//戻り値: 来たフォント名関連の複数関数に分かれた情報を集合した。
	//
	//===============================================================================
	internal class clsRetRclFontInf
	{
		/// <summary>
		/// Set per font by GetRclFontInf. The same number can belong to more than one font (11 for
		/// both D_B and D_AP, 9 for both D_Kna2 and D_OCRA), so read it together with iRclFontType
		/// and the printer model.
		/// </summary>
		public int iRclFontNo; //RCL関数内のフォントFNo番号
		/// <summary>
		/// GetRclFontInf gives 0 to each D_ case it lists, 2 to the four V_ cases and 1 to O_K and
		/// O_Ascii.
		/// </summary>
		public int iRclFontType; //Rclのフォントタイプ（0:DURA 1:OMR 2:VECTOR）
		/// <summary>
		/// Whole numbers for the D_ and O_ fonts. Only the V_ fonts get a fractional width, 0.5,
		/// and only on DURA_R, DURA_SG and DURA_S.
		/// </summary>
		public float fRclFontSize_X; //フォントの横サイズ（スリー = mm)
		public float fRclFontSize_Y; //フォントの縦サイズ（スリー = mm)
		/// <summary>
		/// Holds an empty string for fonts that GetRclFontInf gives no name (K16, K24, Kna1, Kna2,
		/// the V_ and O_ fonts, OCRA and AP). It stays null when the font matches no case there.
		/// GetFontTypeDuraToRcl matches these names back to the enum.
		/// </summary>
		public string sDURAFontName; //DURAフォント名の名前（需要あんま無さそう。DURAにもDURARCLFONTがあったら良い。）
	}
	//===============================================================================
	//名前空間: New_Studio
	//クラス名: clsRcl
	//
	//機　能: RCLライブラリ制御用関数群
	//
	//===============================================================================
	internal static class clsRcl
	{
		//===============================================================================
		//メソッド名: GetRclVectorNo
		//
		//機　能: RCLのインタフェース用構造体のNumberとTypeに指定するベクトルの番号を戻す
		//引き渡し: RclFType * ベクトルのフォント
		//       iRotation * 回転角
		//戻り値: フォントの値
		//
		//===============================================================================
		public static string GetRclVectorNo(enRclFontType RclFType, int iRotation)
		{
			// Starts from the 0-degree Rotatable code, so any other font type, or any rotation
			// other than 0, 90, 180 or 270, returns "1". The 0-degree code of each branch equals
			// the iRclFontNo that GetRclFontInf gives the same font: 1 for V_Ro, 17 for V_43, 16
			// for V_10 and V_11.
			string sRclVectorFontNo = "1"; //RCL関数内のフォントFNo番号
			// A rotation such as 45 matches no inner case and keeps the starting value, so V_43 at
			// 45 degrees returns "1", not "17".
			switch(RclFType) {
				case enRclFontType.V_Ro:
					//Rotatable
					switch(iRotation) {
						// In all three branches the 270, 180 and 90 codes equal the 0-degree code
						// plus 512, 1024 and 1536. Here that gives 1+512=513, 1+1024=1025 and
						// 1+1536=1537. The V_43 branch gives 17, 529, 1041 and 1553.
						case  0: 
							sRclVectorFontNo = "1";  //Ro、回転0度
							break;
						case  90: 
							sRclVectorFontNo = "1537";  //Ro、回転90度
							break;
						case  180: 
							sRclVectorFontNo = "1025";  //Ro、回転180度
							break;
						case  270: 
							sRclVectorFontNo = "513";  //Ro、回転270度
							break;
					}
					break;
				case enRclFontType.V_43:
					//Modulo 43
					switch(iRotation) {
						case  0: 
							sRclVectorFontNo = "17";  //43、回転0度
							break;
						case  90: 
							sRclVectorFontNo = "1553";  //43、回転90度
							break;
						case  180: 
							sRclVectorFontNo = "1041";  //43、回転180度
							break;
						case  270: 
							sRclVectorFontNo = "529";  //43、回転270度
							break;
					}
					break;
				// V_10 and V_11 share this branch and so get identical codes, just as they share
				// font number 16 in GetRclFontInf.
				case enRclFontType.V_10:  //Modulo 10
				case enRclFontType.V_11:  //Modulo 11
					switch(iRotation) {
						case  0: 
							sRclVectorFontNo = "16";  //10、11、回転0度
							break;
						case  90: 
							sRclVectorFontNo = "1552";  //10、11、回転90度
							break;
						case  180: 
							sRclVectorFontNo = "1040";  //10、11、回転180度
							break;
						case  270: 
							sRclVectorFontNo = "528";  //10、11、回転270度
							break;
					}
					break;
			}
			return sRclVectorFontNo;
		}
		//===============================================================================
		//メソッド名: GetRclCountryNo
		//
		//機　能: RCLのインタフェース用構造体の国情報を戻す(DURAのみ)
		//引き渡し: Country * 国名
		//
		//戻り値: 国情報のNo
		//===============================================================================
		public static int GetRclCountryNo(enRclCountry Country)
		{
			// A country that has no case returns 0, which the caller receives as an ordinary value
			// with no error signal.
			int iCountryNo = 0; //RCL関数内のCountryNo番号
			switch(Country) {
				case enRclCountry.Japan: 
					iCountryNo = 10;
					break;
				case enRclCountry.USA: 
					iCountryNo = 1;
					break;
				case enRclCountry.UK: 
					iCountryNo = 3;
					break;
				case enRclCountry.France: 
					iCountryNo = 4;
					break;
				// Sweden and Finland both give 5, so a returned 5 cannot be mapped back to a
				// single country.
				case enRclCountry.Sweden: 
					iCountryNo = 5;
					break;
				case enRclCountry.Finland: 
					iCountryNo = 5;
					break;
				case enRclCountry.Denmark: 
					iCountryNo = 6;
					break;
				case enRclCountry.Italy: 
					iCountryNo = 7;
					break;
				case enRclCountry.Germany: 
					iCountryNo = 8;
					break;
				case enRclCountry.Spain: 
					iCountryNo = 9;
					break;
			}
			return iCountryNo;
		}
		//===============================================================================
		//メソッド名: GetRclDejitNo
		//
		//機　能: RCLのインタフェース用構造体のチェックデジット情報を戻す
		//引き渡し: Dejit * チェックデジットの種類
		//
		//戻り値: チェックデジット情報のNo
		//===============================================================================
		public static int GetRclDejitNo(enRclDejit Dejit)
		{
			// A check-digit kind that has no case gives 0. The listed codes rise by 16 in case
			// order: 17, 33, 49, 65, 81, 97, 113.
			int iDejitNo = 0; //RCL関数内のDejitNo番号
			switch(Dejit) {
				case enRclDejit.Code39_MOD43: 
					iDejitNo = 17;
					break;
				case enRclDejit.ITF_MOD10Wait3: 
					iDejitNo = 33;
					break;
				case enRclDejit.codabar_MOD10: 
					iDejitNo = 49;
					break;
				case enRclDejit.codabar_MOD11: 
					iDejitNo = 65;
					break;
				case enRclDejit.codabar_MOD16: 
					iDejitNo = 81;
					break;
				case enRclDejit.codabar_MOD1011: 
					iDejitNo = 97;
					break;
				case enRclDejit.casecode128: 
					iDejitNo = 113;
					break;
			}
			return iDejitNo;
		}
		//===============================================================================
		//メソッド名: GetRclFontInf
		//
		//機　能: Rcl関連の複数の関数に分かれてるのを一つにまとめて戻り値に渡す変数数を減らした
		//引き渡し: RclFont：フォントのスタジオで使ってる列判定の番号を指定
		//      RclPriType:出力機種
		//戻り値: 来たフォント名関連の複数関数に分かれた情報を集合した。
		//機能説明: 引数で渡したスタジオで使ってる列判定の番号を元にRCL番号とフォント名を割り出して戻す
		//注意事項: 列判定の値と順番が同じでないと狂うので、新たにフォント追加したときはここに処理を追加する。
		//===============================================================================
		public static clsRetRclFontInf GetRclFontInf(enRclFontType RclFont, enRclPriType RclPriType)
		{
			// Creates a new object on each call. A font with no case leaves every field at its
			// default: number 0, type 0, sizes 0 and a null name. Some values depend on the model:
			// several heights, and the vector sizes, are smaller on DURA_R, DURA_SG and DURA_S.
			// The XS height is larger on DURA_LP5320 and DURA_SRs. The No2, No3, Na1 and Na2
			// numbers change on DURA_SG.
			clsRetRclFontInf GetRclFontInfRet = new clsRetRclFontInf();
			switch(RclFont) {
				case enRclFontType.D_OCRB: 
					GetRclFontInfRet.sDURAFontName = "DURA_OCR"; //DURAのOCRBフォントの名前
					GetRclFontInfRet.iRclFontNo = 6; //Rclのフォント番号
					GetRclFontInfRet.iRclFontType = 0; //Rclのフォントタイプ
					GetRclFontInfRet.fRclFontSize_X = 14; //フォントの横サイズ（スリー = mm)
					// For example, D_OCRB on DURA_SG gives a width of 14 and a height of 22; on
					// DURA_SR it gives 14 and 27.
					if(RclPriType == enRclPriType.DURA_R || RclPriType == enRclPriType.DURA_SG || RclPriType == enRclPriType.DURA_S) {
						GetRclFontInfRet.fRclFontSize_Y = 22; //フォントの縦サイズ（スリー = mm)
					}
					else {
						GetRclFontInfRet.fRclFontSize_Y = 27; //フォントの縦サイズ（スリー = mm)
					}
					break;
				case enRclFontType.D_XS: 
					GetRclFontInfRet.sDURAFontName = "DURA_XS"; //DURAのXSフォントの名前
					GetRclFontInfRet.iRclFontNo = 1; //Rclのフォント番号
					GetRclFontInfRet.iRclFontType = 0; //Rclのフォントタイプ
					GetRclFontInfRet.fRclFontSize_X = 5; //フォントの横サイズ（スリー = mm)
					// Uses a different printer group from the other size tests. XS is 9 high on
					// DURA_LP5320 and DURA_SRs and 7 everywhere else, DURA_R, DURA_SG and DURA_S
					// included.
					if(RclPriType == enRclPriType.DURA_LP5320 || RclPriType == enRclPriType.DURA_SRs) {
						GetRclFontInfRet.fRclFontSize_Y = 9; //フォントの縦サイズ（スリー = mm)
					}
					else {
						GetRclFontInfRet.fRclFontSize_Y = 7; //フォントの縦サイズ（スリー = mm)
					}
					break;
				case enRclFontType.D_SS: 
					GetRclFontInfRet.sDURAFontName = "DURA_SS"; //DURAのSSフォントの名前
					GetRclFontInfRet.iRclFontNo = 5; //Rclのフォント番号
					GetRclFontInfRet.iRclFontType = 0; //Rclのフォントタイプ
					GetRclFontInfRet.fRclFontSize_X = 6; //フォントの横サイズ（スリー = mm)
					// SS, like B, N1, N2 and the NO/NA fonts, has a single size on every model.
					GetRclFontInfRet.fRclFontSize_Y = 8; //フォントの縦サイズ（スリー = mm)
					break;
				case enRclFontType.D_S: 
					GetRclFontInfRet.sDURAFontName = "DURA_S"; //DURAのSフォントの名前
					GetRclFontInfRet.iRclFontNo = 2; //Rclのフォント番号
					GetRclFontInfRet.iRclFontType = 0; //Rclのフォントタイプ
					GetRclFontInfRet.fRclFontSize_X = 7; //フォントの横サイズ（スリー = mm)
					// Only the height depends on the model here (11 instead of 14). The width
					// stays 7 on every printer, and the same holds for D_M and D_L.
					if(RclPriType == enRclPriType.DURA_R || RclPriType == enRclPriType.DURA_SG || RclPriType == enRclPriType.DURA_S) {
						GetRclFontInfRet.fRclFontSize_Y = 11; //フォントの縦サイズ（スリー = mm)
					}
					else {
						GetRclFontInfRet.fRclFontSize_Y = 14; //フォントの縦サイズ（スリー = mm)
					}
					break;
				case enRclFontType.D_M: 
					GetRclFontInfRet.sDURAFontName = "DURA_M"; //DURAのMフォントの名前
					GetRclFontInfRet.iRclFontNo = 3; //Rclのフォント番号
					GetRclFontInfRet.iRclFontType = 0; //Rclのフォントタイプ
					GetRclFontInfRet.fRclFontSize_X = 10; //フォントの横サイズ（スリー = mm)
					if(RclPriType == enRclPriType.DURA_R || RclPriType == enRclPriType.DURA_SG || RclPriType == enRclPriType.DURA_S) {
						GetRclFontInfRet.fRclFontSize_Y = 16; //フォントの縦サイズ（スリー = mm)
					}
					else {
						GetRclFontInfRet.fRclFontSize_Y = 20; //フォントの縦サイズ（スリー = mm)
					}
					break;
				case enRclFontType.D_L: 
					GetRclFontInfRet.sDURAFontName = "DURA_L"; //DURAのLフォントの名前
					GetRclFontInfRet.iRclFontNo = 4; //Rclのフォント番号
					GetRclFontInfRet.iRclFontType = 0; //Rclのフォントタイプ
					GetRclFontInfRet.fRclFontSize_X = 15; //フォントの横サイズ（スリー = mm)
					if(RclPriType == enRclPriType.DURA_R || RclPriType == enRclPriType.DURA_SG || RclPriType == enRclPriType.DURA_S) {
						GetRclFontInfRet.fRclFontSize_Y = 24; //フォントの縦サイズ（スリー = mm)
					}
					else {
						GetRclFontInfRet.fRclFontSize_Y = 30; //フォントの縦サイズ（スリー = mm)
					}
					break;
				case enRclFontType.D_B: 
					GetRclFontInfRet.sDURAFontName = "DURA_B"; //DURAのBフォントの名前
					GetRclFontInfRet.iRclFontNo = 11; //Rclのフォント番号
					GetRclFontInfRet.iRclFontType = 0; //Rclのフォントタイプ
					GetRclFontInfRet.fRclFontSize_X = 14; //フォントの横サイズ（スリー = mm)
					GetRclFontInfRet.fRclFontSize_Y = 11; //フォントの縦サイズ（スリー = mm)
					break;
				case enRclFontType.D_K16: 
					// The name is empty rather than null. Passing this empty name to
					// GetFontTypeDuraToRcl gives D_OCRB, not D_K16, so these fonts cannot make a
					// round trip by name.
					GetRclFontInfRet.sDURAFontName = "";
					GetRclFontInfRet.iRclFontNo = 7; //Rclのフォント番号
					GetRclFontInfRet.iRclFontType = 0; //Rclのフォントタイプ
					GetRclFontInfRet.fRclFontSize_X = 16; //フォントの横サイズ（スリー = mm)
					GetRclFontInfRet.fRclFontSize_Y = 16; //フォントの縦サイズ（スリー = mm)
					break;
				case enRclFontType.D_K24: 
					GetRclFontInfRet.sDURAFontName = "";
					GetRclFontInfRet.iRclFontNo = 8; //Rclのフォント番号
					GetRclFontInfRet.iRclFontType = 0; //Rclのフォントタイプ
					GetRclFontInfRet.fRclFontSize_X = 24; //フォントの横サイズ（スリー = mm)
					GetRclFontInfRet.fRclFontSize_Y = 24; //フォントの縦サイズ（スリー = mm)
					break;
				case enRclFontType.D_Kna1: 
					GetRclFontInfRet.sDURAFontName = "";
					GetRclFontInfRet.iRclFontNo = 10; //Rclのフォント番号
					GetRclFontInfRet.iRclFontType = 0; //Rclのフォントタイプ
					GetRclFontInfRet.fRclFontSize_X = 16; //フォントの横サイズ（スリー = mm)
					GetRclFontInfRet.fRclFontSize_Y = 16; //フォントの縦サイズ（スリー = mm)
					break;
				case enRclFontType.D_Kna2: 
					GetRclFontInfRet.sDURAFontName = "";
					GetRclFontInfRet.iRclFontNo = 9; //Rclのフォント番号
					GetRclFontInfRet.iRclFontType = 0; //Rclのフォントタイプ
					GetRclFontInfRet.fRclFontSize_X = 16; //フォントの横サイズ（スリー = mm)
					GetRclFontInfRet.fRclFontSize_Y = 16; //フォントの縦サイズ（スリー = mm)
					break;
				case enRclFontType.D_N1: 
					GetRclFontInfRet.sDURAFontName = "DURA_N1"; //DURAのN1フォントの名前
					GetRclFontInfRet.iRclFontNo = 12; //Rclのフォント番号
					GetRclFontInfRet.iRclFontType = 0; //Rclのフォントタイプ
					GetRclFontInfRet.fRclFontSize_X = 10; //フォントの横サイズ（スリー = mm)
					GetRclFontInfRet.fRclFontSize_Y = 16; //フォントの縦サイズ（スリー = mm)
					break;
				case enRclFontType.D_N2: 
					GetRclFontInfRet.sDURAFontName = "DURA_N2"; //DURAのN2フォントの名前
					GetRclFontInfRet.iRclFontNo = 13; //Rclのフォント番号
					GetRclFontInfRet.iRclFontType = 0; //Rclのフォントタイプ
					GetRclFontInfRet.fRclFontSize_X = 10; //フォントの横サイズ（スリー = mm)
					GetRclFontInfRet.fRclFontSize_Y = 16; //フォントの縦サイズ（スリー = mm)
					break;
				case enRclFontType.V_Ro: 
					GetRclFontInfRet.sDURAFontName = "";
					GetRclFontInfRet.iRclFontNo = 1; //Rclのフォント番号
					GetRclFontInfRet.iRclFontType = 2; //Rclのフォントタイプ
					// All four vector fonts use the same pair of sizes: 0.5 wide and 2 high on
					// DURA_R, DURA_SG and DURA_S, and 1 by 4 on every other model.
					if(RclPriType == enRclPriType.DURA_R || RclPriType == enRclPriType.DURA_SG || RclPriType == enRclPriType.DURA_S) {
						GetRclFontInfRet.fRclFontSize_X = 0.5f; //フォントの横サイズ（スリー = mm)
						GetRclFontInfRet.fRclFontSize_Y = 2; //フォントの縦サイズ（スリー = mm)
					}
					else {
						GetRclFontInfRet.fRclFontSize_X = 1; //フォントの横サイズ（スリー = mm)
						GetRclFontInfRet.fRclFontSize_Y = 4; //フォントの縦サイズ（スリー = mm)
					}
					break;
				case enRclFontType.V_10: 
					GetRclFontInfRet.sDURAFontName = "";
					GetRclFontInfRet.iRclFontNo = 16; //Rclのフォント番号
					GetRclFontInfRet.iRclFontType = 2; //Rclのフォントタイプ
					if(RclPriType == enRclPriType.DURA_R || RclPriType == enRclPriType.DURA_SG || RclPriType == enRclPriType.DURA_S) {
						GetRclFontInfRet.fRclFontSize_X = 0.5f; //フォントの横サイズ（スリー = mm)
						GetRclFontInfRet.fRclFontSize_Y = 2; //フォントの縦サイズ（スリー = mm)
					}
					else {
						GetRclFontInfRet.fRclFontSize_X = 1; //フォントの横サイズ（スリー = mm)
						GetRclFontInfRet.fRclFontSize_Y = 4; //フォントの縦サイズ（スリー = mm)
					}
					break;
				// Every field matches V_10, so the returned object cannot tell the two fonts
				// apart. GetRclFontName is the only method here that gives them different results.
				case enRclFontType.V_11: 
					GetRclFontInfRet.sDURAFontName = "";
					GetRclFontInfRet.iRclFontNo = 16; //Rclのフォント番号
					GetRclFontInfRet.iRclFontType = 2; //Rclのフォントタイプ
					if(RclPriType == enRclPriType.DURA_R || RclPriType == enRclPriType.DURA_SG || RclPriType == enRclPriType.DURA_S) {
						GetRclFontInfRet.fRclFontSize_X = 0.5f; //フォントの横サイズ（スリー = mm)
						GetRclFontInfRet.fRclFontSize_Y = 2; //フォントの縦サイズ（スリー = mm)
					}
					else {
						GetRclFontInfRet.fRclFontSize_X = 1; //フォントの横サイズ（スリー = mm)
						GetRclFontInfRet.fRclFontSize_Y = 4; //フォントの縦サイズ（スリー = mm)
					}
					break;
				case enRclFontType.V_43: 
					GetRclFontInfRet.sDURAFontName = "";
					GetRclFontInfRet.iRclFontNo = 17; //Rclのフォント番号
					GetRclFontInfRet.iRclFontType = 2; //Rclのフォントタイプ
					if(RclPriType == enRclPriType.DURA_R || RclPriType == enRclPriType.DURA_SG || RclPriType == enRclPriType.DURA_S) {
						GetRclFontInfRet.fRclFontSize_X = 0.5f; //フォントの横サイズ（スリー = mm)
						GetRclFontInfRet.fRclFontSize_Y = 2; //フォントの縦サイズ（スリー = mm)
					}
					else {
						GetRclFontInfRet.fRclFontSize_X = 1; //フォントの横サイズ（スリー = mm)
						GetRclFontInfRet.fRclFontSize_Y = 4; //フォントの縦サイズ（スリー = mm)
					}
					break;
				case enRclFontType.O_K: 
					GetRclFontInfRet.sDURAFontName = "";
					GetRclFontInfRet.iRclFontNo = 100; //Rclのフォント番号。１とかだと被るので…
					GetRclFontInfRet.iRclFontType = 1; //Rclのフォントタイプ
					// Both O_ fonts are 1 by 1 on every model, with no printer test.
					GetRclFontInfRet.fRclFontSize_X = 1; //フォントの横サイズ（スリー = mm)
					GetRclFontInfRet.fRclFontSize_Y = 1; //フォントの縦サイズ（スリー = mm)
					break;
				case enRclFontType.O_Ascii: 
					GetRclFontInfRet.sDURAFontName = "";
					GetRclFontInfRet.iRclFontNo = 101; //Rclのフォント番号。１とかだと被るので…
					GetRclFontInfRet.iRclFontType = 1; //Rclのフォントタイプ
					GetRclFontInfRet.fRclFontSize_X = 1; //フォントの横サイズ（スリー = mm)
					GetRclFontInfRet.fRclFontSize_Y = 1; //フォントの縦サイズ（スリー = mm)
					break;
				// D_No1 uses 14 on every model. Because D_No2 also gets 14 on DURA_SG, two fonts
				// share one number on that model.
				case enRclFontType.D_No1: 
					GetRclFontInfRet.sDURAFontName = "DURA_NO1";
					GetRclFontInfRet.iRclFontNo = 14; //Rclのフォント番号
					GetRclFontInfRet.iRclFontType = 0; //Rclのフォントタイプ
					GetRclFontInfRet.fRclFontSize_X = 12; //フォントの横サイズ（スリー = mm)
					GetRclFontInfRet.fRclFontSize_Y = 20; //フォントの縦サイズ（スリー = mm)
					break;
				case enRclFontType.D_No2: 
					GetRclFontInfRet.sDURAFontName = "DURA_NO2";
					// On DURA_SG, D_No2 takes 14 instead of 15 and D_No3 takes 15 instead of 16.
					// Every other model gets the larger value.
					if(RclPriType == enRclPriType.DURA_SG) {
						GetRclFontInfRet.iRclFontNo = 14; //Rclのフォント番号
					}
					else {
						GetRclFontInfRet.iRclFontNo = 15; //Rclのフォント番号
					}
					GetRclFontInfRet.iRclFontType = 0; //Rclのフォントタイプ
					GetRclFontInfRet.fRclFontSize_X = 12; //フォントの横サイズ（スリー = mm)
					GetRclFontInfRet.fRclFontSize_Y = 20; //フォントの縦サイズ（スリー = mm)
					break;
				case enRclFontType.D_No3: 
					GetRclFontInfRet.sDURAFontName = "DURA_NO3";
					if(RclPriType == enRclPriType.DURA_SG) {
						GetRclFontInfRet.iRclFontNo = 15; //Rclのフォント番号
					}
					else {
						GetRclFontInfRet.iRclFontNo = 16; //Rclのフォント番号
					}
					GetRclFontInfRet.iRclFontType = 0; //Rclのフォントタイプ
					GetRclFontInfRet.fRclFontSize_X = 15; //フォントの横サイズ（スリー = mm)
					GetRclFontInfRet.fRclFontSize_Y = 24; //フォントの縦サイズ（スリー = mm)
					break;
				case enRclFontType.D_No4: 
					GetRclFontInfRet.sDURAFontName = "DURA_NO4";
					GetRclFontInfRet.iRclFontNo = 17; //Rclのフォント番号
					GetRclFontInfRet.iRclFontType = 0; //Rclのフォントタイプ
					GetRclFontInfRet.fRclFontSize_X = 20; //フォントの横サイズ（スリー = mm)
					GetRclFontInfRet.fRclFontSize_Y = 32; //フォントの縦サイズ（スリー = mm)
					break;
				case enRclFontType.D_No5: 
					GetRclFontInfRet.sDURAFontName = "DURA_NO5";
					GetRclFontInfRet.iRclFontNo = 18; //Rclのフォント番号
					GetRclFontInfRet.iRclFontType = 0; //Rclのフォントタイプ
					GetRclFontInfRet.fRclFontSize_X = 24; //フォントの横サイズ（スリー = mm)
					GetRclFontInfRet.fRclFontSize_Y = 36; //フォントの縦サイズ（スリー = mm)
					break;
				case enRclFontType.D_Na1: 
					GetRclFontInfRet.sDURAFontName = "DURA_NA1";
					// On DURA_SG, Na1 takes 12 and Na2 takes 13, the same numbers D_N1 and D_N2
					// get on every model. Other models get 19 and 20.
					if(RclPriType == enRclPriType.DURA_SG) {
						GetRclFontInfRet.iRclFontNo = 12; //Rclのフォント番号
					}
					else {
						GetRclFontInfRet.iRclFontNo = 19; //Rclのフォント番号
					}
					GetRclFontInfRet.iRclFontType = 0; //Rclのフォントタイプ
					GetRclFontInfRet.fRclFontSize_X = 16; //フォントの横サイズ（スリー = mm)
					GetRclFontInfRet.fRclFontSize_Y = 20; //フォントの縦サイズ（スリー = mm)
					break;
				case enRclFontType.D_Na2: 
					GetRclFontInfRet.sDURAFontName = "DURA_NA2";
					if(RclPriType == enRclPriType.DURA_SG) {
						GetRclFontInfRet.iRclFontNo = 13; //Rclのフォント番号
					}
					else {
						GetRclFontInfRet.iRclFontNo = 20; //Rclのフォント番号
					}
					GetRclFontInfRet.iRclFontType = 0; //Rclのフォントタイプ
					GetRclFontInfRet.fRclFontSize_X = 20; //フォントの横サイズ（スリー = mm)
					GetRclFontInfRet.fRclFontSize_Y = 28; //フォントの縦サイズ（スリー = mm)
					break;
				// D_OCRA has no name, so a round trip through GetFontTypeDuraToRcl lands on
				// D_OCRB. Its number 9 is the same as D_Kna2's.
				case enRclFontType.D_OCRA: 
					GetRclFontInfRet.sDURAFontName = "";
					GetRclFontInfRet.iRclFontNo = 9; //Rclのフォント番号
					GetRclFontInfRet.iRclFontType = 0; //Rclのフォントタイプ
					GetRclFontInfRet.fRclFontSize_X = 15; //フォントの横サイズ（スリー = mm)
					GetRclFontInfRet.fRclFontSize_Y = 22; //フォントの縦サイズ（スリー = mm)
					break;
				// D_AP has the tallest height in this table, 50, and shares number 11 with D_B.
				case enRclFontType.D_AP: 
					GetRclFontInfRet.sDURAFontName = "";
					GetRclFontInfRet.iRclFontNo = 11; //Rclのフォント番号
					GetRclFontInfRet.iRclFontType = 0; //Rclのフォントタイプ
					GetRclFontInfRet.fRclFontSize_X = 20; //フォントの横サイズ（スリー = mm)
					GetRclFontInfRet.fRclFontSize_Y = 50; //フォントの縦サイズ（スリー = mm)
					break;
			}
			// Returned even when no case matched. The object is never null, but the name can be.
			return GetRclFontInfRet;
		}
		//===============================================================================
		//メソッド名: GetRclFontName
		//
		//機　能: フォントの種類とプリンタの型番を渡すとフォント名を戻す
		//引き渡し: RclFont：フォントのスタジオで使ってる列判定の番号を指定
		//     :RclPriType:プリンタの型番
		//戻り値: フォント名
		//機能説明: 引数で渡したスタジオで使ってる列判定の番号を元にフォント名を割り出して戻す
		//注意事項: 列判定の値と順番が同じでないと狂うので、新たにフォント追加したときはここに処理を追加する。
		//===============================================================================
		public static string GetRclFontName(enRclFontType RclFont, enRclPriType RclPriType)
		{
			// Starts empty, so a font with no case returns "" rather than null. The label is put
			// together from clsMessage.gMessage entries read on each call. Entry 59 heads every D_
			// label, 60 every V_ label and 61 both O_ labels. For most D_ fonts and O_K, entry 62,
			// 63 or 64 follows, and a literal suffix separates fonts within a family. The printer
			// model only affects the two O_ fonts.
			string functionReturnValue = "";
			switch(RclFont) {
				case enRclFontType.D_OCRB: 
					functionReturnValue = clsMessage.gMessage[59] + " OCR-B";
					break;
				case enRclFontType.D_XS: 
					functionReturnValue = clsMessage.gMessage[59] + " " + clsMessage.gMessage[62] + " XS";
					break;
				case enRclFontType.D_SS: 
					functionReturnValue = clsMessage.gMessage[59] + " " + clsMessage.gMessage[62] + " SS";
					break;
				case enRclFontType.D_S: 
					functionReturnValue = clsMessage.gMessage[59] + " " + clsMessage.gMessage[62] + " S";
					break;
				case enRclFontType.D_M: 
					functionReturnValue = clsMessage.gMessage[59] + " " + clsMessage.gMessage[62] + " M";
					break;
				case enRclFontType.D_L: 
					functionReturnValue = clsMessage.gMessage[59] + " " + clsMessage.gMessage[62] + " L";
					break;
				case enRclFontType.D_B: 
					functionReturnValue = clsMessage.gMessage[59] + " " + clsMessage.gMessage[62] + " B";
					break;
				case enRclFontType.D_K16: 
					// K16 and K24 use entry 64, as O_K does, so editing that entry changes the
					// labels of both families.
					functionReturnValue = clsMessage.gMessage[59] + " " + clsMessage.gMessage[64] + "(16)";
					break;
				case enRclFontType.D_K24: 
					functionReturnValue = clsMessage.gMessage[59] + " " + clsMessage.gMessage[64] + "(24)";
					break;
				case enRclFontType.D_Kna1: 
					functionReturnValue = clsMessage.gMessage[59] + " " + clsMessage.gMessage[63] + "(1)";
					break;
				case enRclFontType.D_Kna2: 
					functionReturnValue = clsMessage.gMessage[59] + " " + clsMessage.gMessage[63] + "(2)";
					break;
				case enRclFontType.D_N1: 
					functionReturnValue = clsMessage.gMessage[59] + " " + clsMessage.gMessage[62] + " N1";
					break;
				case enRclFontType.D_N2: 
					functionReturnValue = clsMessage.gMessage[59] + " " + clsMessage.gMessage[62] + " N2";
					break;
				case enRclFontType.V_Ro: 
					functionReturnValue = clsMessage.gMessage[60] + " Rotatable";
					break;
				case enRclFontType.V_10: 
					functionReturnValue = clsMessage.gMessage[60] + " Modulo 10";
					break;
				case enRclFontType.V_11: 
					functionReturnValue = clsMessage.gMessage[60] + " Modulo 11";
					break;
				case enRclFontType.V_43: 
					functionReturnValue = clsMessage.gMessage[60] + " Modulo 43";
					break;
				case enRclFontType.O_K: 
					// Adds "(Option)" only on DURA_SR, DURA_S and DURA_R. This group differs from
					// the DURA_R/DURA_SG/DURA_S group that GetRclFontInf uses for sizes, so
					// DURA_SG gets the plain label here.
					if(RclPriType == enRclPriType.DURA_SR || RclPriType == enRclPriType.DURA_S || RclPriType == enRclPriType.DURA_R) {
						functionReturnValue = clsMessage.gMessage[61] + " " + clsMessage.gMessage[64] + "(Option)";
					}
					else {
						functionReturnValue = clsMessage.gMessage[61] + " " + clsMessage.gMessage[64];
					}
					break;
				case enRclFontType.O_Ascii: 
					if(RclPriType == enRclPriType.DURA_SR || RclPriType == enRclPriType.DURA_S || RclPriType == enRclPriType.DURA_R) {
						functionReturnValue = clsMessage.gMessage[61] + " ASCII(Option)";
					}
					else {
						functionReturnValue = clsMessage.gMessage[61] + " ASCII";
					}
					break;
				case enRclFontType.D_No1: 
					functionReturnValue = clsMessage.gMessage[59] + " " + clsMessage.gMessage[62] + " NO1";
					break;
				case enRclFontType.D_No2: 
					functionReturnValue = clsMessage.gMessage[59] + " " + clsMessage.gMessage[62] + " NO2";
					break;
				case enRclFontType.D_No3: 
					functionReturnValue = clsMessage.gMessage[59] + " " + clsMessage.gMessage[62] + " NO3";
					break;
				case enRclFontType.D_No4: 
					functionReturnValue = clsMessage.gMessage[59] + " " + clsMessage.gMessage[62] + " NO4";
					break;
				case enRclFontType.D_No5: 
					functionReturnValue = clsMessage.gMessage[59] + " " + clsMessage.gMessage[62] + " NO5";
					break;
				case enRclFontType.D_Na1: 
					functionReturnValue = clsMessage.gMessage[59] + " " + clsMessage.gMessage[62] + " NA1";
					break;
				case enRclFontType.D_Na2: 
					functionReturnValue = clsMessage.gMessage[59] + " " + clsMessage.gMessage[62] + " NA2";
					break;
				case enRclFontType.D_OCRA: 
					functionReturnValue = clsMessage.gMessage[59] + " OCR-A";
					break;
				case enRclFontType.D_AP: 
					// Entry 62 comes after the literal word here, while the other D_ labels put it
					// before the suffix.
					functionReturnValue = clsMessage.gMessage[59] + " Apparel " + clsMessage.gMessage[62];
					break;
			}
			return functionReturnValue;
		}
		//===============================================================================
		//メソッド名: GetFontTypeRcl
		//
		//機　能: RCLのフォント表記からスタジオのフォントの列挙型を乗せて戻す
		//引き渡し: iRtwFontNo * RTWのフォント番号
		//       RclType     * RclType
		//戻り値: フォント名情報
		//
		//===============================================================================
		public static enRclFontType GetFontTypeRcl(int iRtwFontNo, enRclPriType RclType)
		{
			// The index means something different on each model; for example, 9 gives D_Kna1 on
			// the DURA_SR family and DURA_R, D_No2 on DURA_LSP5300/5310, and D_OCRA on
			// DURA_LP5320, DURA_SG and DURA_S. A matching inner case returns at once. Its break is
			// reached only when the index is not listed, and control then falls through to the
			// final D_OCRB return.
			switch(RclType) {
				case enRclPriType.DURA_SR: 
				case enRclPriType.DURA_SRs: 
				case enRclPriType.DURA_SR_RSS: 
				case enRclPriType.DURA_SRs_RSS: 
					switch(iRtwFontNo) {
						case  0: 
							return enRclFontType.D_OCRB;
						case  1: 
							return enRclFontType.D_XS;
						case  2: 
							return enRclFontType.D_SS;
						case  3: 
							return enRclFontType.D_S;
						case  4: 
							return enRclFontType.D_M;
						case  5: 
							return enRclFontType.D_L;
						case  6: 
							return enRclFontType.D_B;
						case  7: 
							return enRclFontType.D_K16;
						case  8: 
							return enRclFontType.D_K24;
						case  9: 
							return enRclFontType.D_Kna1;
						case  10: 
							return enRclFontType.D_Kna2;
						case  11: 
							return enRclFontType.D_N1;
						case  12: 
							return enRclFontType.D_N2;
						case  13: 
							return enRclFontType.V_Ro;
						case  14: 
							return enRclFontType.V_10;
						case  15: 
							return enRclFontType.V_11;
						case  16: 
							return enRclFontType.V_43;
						case  17: 
							return enRclFontType.O_K;
						case  18: 
							return enRclFontType.O_Ascii;
						case  19: 
							return enRclFontType.D_No1;
						case  20: 
							return enRclFontType.D_No2;
						case  21: 
							return enRclFontType.D_No3;
						case  22: 
							return enRclFontType.D_No4;
						case  23: 
							return enRclFontType.D_No5;
						case  24: 
							return enRclFontType.D_Na1;
						case  25: 
							return enRclFontType.D_Na2;
						// Indices 26 to 28 repeat D_K16, D_K24 and O_K, so on this family two
						// indices lead to each of those fonts.
						case  26: 
							return enRclFontType.D_K16;
						case  27: 
							return enRclFontType.D_K24;
						case  28: 
							return enRclFontType.O_K;
					}
					break;
				// The order here is unrelated to the DURA_SR list: index 0 is O_Ascii and D_OCRB
				// sits at 4.
				case enRclPriType.DURA_LSP5300: 
				case enRclPriType.DURA_LSP5310: 
					switch(iRtwFontNo) {
						case  0: //OCR-APS:｢Ascii(Option)｣, ﾕｰｻﾞｰ:｢ASCII(Option)｣
							return enRclFontType.O_Ascii;
						case  1: //OCR-APS:｢K(Option)｣, ﾕｰｻﾞｰ:｢K(Option)｣
							return enRclFontType.O_K;
						case  2: //OCR-APS:｢K24｣, ﾕｰｻﾞｰ:｢ｶﾅ24ﾄﾞｯﾄ｣
							return enRclFontType.D_K24;
						case  3: //OCR-APS:｢K16｣, ﾕｰｻﾞｰ:｢ｶﾅ16ﾄﾞｯﾄ｣
							return enRclFontType.D_K16;
						case  4: //OCR-APS:｢OCR-B｣, ﾕｰｻﾞｰ:｢OCR-B｣
							return enRclFontType.D_OCRB;
						case  5: //OCR-APS:｢S｣, ﾕｰｻﾞｰ:｢S｣
							return enRclFontType.D_S;
						case  6: //OCR-APS:｢M｣, ﾕｰｻﾞｰ:｢M｣
							return enRclFontType.D_M;
						case  7: //OCR-APS:｢L｣, ﾕｰｻﾞｰ:｢L｣
							return enRclFontType.D_L;
						case  8: //OCR-APS:｢NO1｣, ﾕｰｻﾞｰ:｢NO1｣
							return enRclFontType.D_No1;
						case  9: //OCR-APS:｢NO2｣, ﾕｰｻﾞｰ:｢NO2｣
							return enRclFontType.D_No2;
						case  10: //OCR-APS:｢NO3｣, ﾕｰｻﾞｰ:｢NO3｣
							return enRclFontType.D_No3;
						case  11: //OCR-APS:｢NO4｣, ﾕｰｻﾞｰ:｢NO4｣
							return enRclFontType.D_No4;
						case  12: //OCR-APS:｢NO5｣, ﾕｰｻﾞｰ:｢NO5｣
							return enRclFontType.D_No5;
						case  13: //OCR-APS:｢NA1｣, ﾕｰｻﾞｰ:｢NA1｣
							return enRclFontType.D_Na1;
						case  14: //OCR-APS:｢NA2｣, ﾕｰｻﾞｰ:｢NA2｣
							return enRclFontType.D_Na2;
						case  15: //OCR-APS:｢KNA1｣, ﾕｰｻﾞｰ:｢ｶﾅOpt-1｣
							return enRclFontType.D_Kna1;
						case  16:  //OCR-APS:｢KNA2｣, ﾕｰｻﾞｰ:｢ｶﾅOpt-2(ASCII含)｣
							return enRclFontType.D_Kna2;
						case  17:  //OCR-APS:｢BC12.5mm｣, ﾕｰｻﾞｰ:｢BC 12.5mm｣
							return enRclFontType.V_Ro;
					}
					break;
				// Indices 0 to 7 are the same as for the LSP models, then the lists split: 8 is
				// D_Kna1 here but D_No1 there.
				case enRclPriType.DURA_LP5320: 
					switch(iRtwFontNo) {
						case  0: //OCR-APS:｢Ascii(Option)｣, ﾕｰｻﾞｰ:｢ASCII(Option)｣
							return enRclFontType.O_Ascii;
						case  1: //OCR-APS:｢K(Option)｣, ﾕｰｻﾞｰ:｢K(Option)｣
							return enRclFontType.O_K;
						case  2: //OCR-APS:｢K24｣, ﾕｰｻﾞｰ:｢ｶﾅ24ﾄﾞｯﾄ｣
							return enRclFontType.D_K24;
						case  3: //OCR-APS:｢K16｣, ﾕｰｻﾞｰ:｢ｶﾅ16ﾄﾞｯﾄ｣
							return enRclFontType.D_K16;
						case  4: //OCR-APS:｢OCR-B｣, ﾕｰｻﾞｰ:｢OCR-B｣
							return enRclFontType.D_OCRB;
						case  5: //OCR-APS:｢S｣, ﾕｰｻﾞｰ:｢S｣
							return enRclFontType.D_S;
						case  6: //OCR-APS:｢M｣, ﾕｰｻﾞｰ:｢M｣
							return enRclFontType.D_M;
						case  7: //OCR-APS:｢L｣, ﾕｰｻﾞｰ:｢L｣
							return enRclFontType.D_L;
						case  8: //OCR-APS:｢KNA1｣, ﾕｰｻﾞｰ:｢ｶﾅOpt-1｣
							return enRclFontType.D_Kna1;
						case  9:  //OCR-APS:｢DURA-OCR｣, ﾕｰｻﾞｰ:｢DURA - OCR｣
							return enRclFontType.D_OCRA;
						case  10:  //OCR-APS:｢BC12.5mm｣, ﾕｰｻﾞｰ:｢BC 12.5mm｣
							return enRclFontType.V_Ro;
					}
					break;
				// The same as indices 0 to 18 of the DURA_SR family. Index 19 and above end at the
				// D_OCRB default.
				case enRclPriType.DURA_R: 
					switch(iRtwFontNo) {
						case  0: 
							return enRclFontType.D_OCRB;
						case  1: 
							return enRclFontType.D_XS;
						case  2: 
							return enRclFontType.D_SS;
						case  3: 
							return enRclFontType.D_S;
						case  4: 
							return enRclFontType.D_M;
						case  5: 
							return enRclFontType.D_L;
						case  6: 
							return enRclFontType.D_B;
						case  7: 
							return enRclFontType.D_K16;
						case  8: 
							return enRclFontType.D_K24;
						case  9: 
							return enRclFontType.D_Kna1;
						case  10: 
							return enRclFontType.D_Kna2;
						case  11: 
							return enRclFontType.D_N1;
						case  12: 
							return enRclFontType.D_N2;
						case  13: 
							return enRclFontType.V_Ro;
						case  14: 
							return enRclFontType.V_10;
						case  15: 
							return enRclFontType.V_11;
						case  16: 
							return enRclFontType.V_43;
						case  17: 
							return enRclFontType.O_K;
						case  18: 
							return enRclFontType.O_Ascii;
					}
					break;
				// DURA_SG has no D_B, so compared with DURA_R, K16 moves down to index 6 and the
				// vector fonts start at 10.
				case enRclPriType.DURA_SG: 
					switch(iRtwFontNo) {
						//'OCBコマンド
						case  0: 
							return enRclFontType.D_OCRB;
						case  1: 
							return enRclFontType.D_XS;
						case  2: 
							return enRclFontType.D_SS;
						case  3: 
							return enRclFontType.D_S;
						case  4: 
							return enRclFontType.D_M;
						case  5: 
							return enRclFontType.D_L;
						case  6: 
							return enRclFontType.D_K16;
						case  7: 
							return enRclFontType.D_K24;
						case  8: 
							return enRclFontType.D_Kna1;
						//'OCAコマンド
						case  9: 
							return enRclFontType.D_OCRA;
						//'BARコマンド
						case  10: 
							return enRclFontType.V_Ro;
						case  11: 
							return enRclFontType.V_10;
						case  12: 
							return enRclFontType.V_11;
						case  13: 
							return enRclFontType.V_43;
						//'OMRコマンド
						case  14: 
							return enRclFontType.O_K;
						case  15: 
							return enRclFontType.O_Ascii;
						//'APLコマンド
						case  16: 
							return enRclFontType.D_AP;
						//'Duar2		
						case  17: 
							return enRclFontType.D_Na1;
						case  18: 
							return enRclFontType.D_Na2;
						case  19: 
							return enRclFontType.D_No2;
						case  20: 
							return enRclFontType.D_No3;
					}
					break;
				// The same as indices 0 to 15 of DURA_SG. The AP, NA and NO fonts at 16 to 20 are
				// absent and end at the D_OCRB default.
				case enRclPriType.DURA_S: 
					switch(iRtwFontNo) {
						case  0: 
							return enRclFontType.D_OCRB;
						case  1: 
							return enRclFontType.D_XS;
						case  2: 
							return enRclFontType.D_SS;
						case  3: 
							return enRclFontType.D_S;
						case  4: 
							return enRclFontType.D_M;
						case  5: 
							return enRclFontType.D_L;
						case  6: 
							return enRclFontType.D_K16;
						case  7: 
							return enRclFontType.D_K24;
						case  8: 
							return enRclFontType.D_Kna1;
						case  9: 
							return enRclFontType.D_OCRA;
						case  10: 
							return enRclFontType.V_Ro;
						case  11: 
							return enRclFontType.V_10;
						case  12: 
							return enRclFontType.V_11;
						case  13: 
							return enRclFontType.V_43;
						case  14: 
							return enRclFontType.O_K;
						case  15: 
							return enRclFontType.O_Ascii;
					}
					break;
			}
			// Reached for an unlisted model or an index missing from that model's list. Index 0
			// also gives D_OCRB on the DURA_SR family, DURA_R, DURA_SG and DURA_S, so on those
			// models a fallback cannot be told from a real index 0.
			return enRclFontType.D_OCRB;
		}
		//===============================================================================
		//メソッド名: GetFontTypeDuraToRcl
		//
		//機　能: DURAのフォント文字列からスタジオのフォントの列挙型を乗せて戻す
		//引き渡し: sDuraFontName * Durのフォント文字列
		//       RclType      * RclType
		//戻り値: フォント名情報
		//
		//===============================================================================
		public static enRclFontType GetFontTypeDuraToRcl(string sDuraFontName, enRclPriType RclType)
		{
			// Each test asks whether the name contains a key, using IndexOf, and the first match
			// wins, so the order of tests matters. For the listed models a null name throws
			// NullReferenceException at the first IndexOf, while an empty or unmatched name
			// returns D_OCRB. DURA_SR_RSS and DURA_SRs_RSS are not listed here, so they take the
			// default branch and return D_OCRB whatever the name.
			switch(RclType) {
				case enRclPriType.DURA_SR: 
				case enRclPriType.DURA_SRs: 
					// Also matches any longer name containing DURA_OCR. D_OCRB's name from
					// GetRclFontInf is exactly DURA_OCR, so that name comes back as D_OCRB.
					if(sDuraFontName.IndexOf("DURA_OCR") > -1) {
						return enRclFontType.D_OCRB;
					}
					else if(sDuraFontName.IndexOf("DURA_XS") > -1) {
						return enRclFontType.D_XS;
					}
					else if(sDuraFontName.IndexOf("DURA_SS") > -1) {
						return enRclFontType.D_SS;
					}
					else if(sDuraFontName.IndexOf("DURA_S") > -1) {
						return enRclFontType.D_S;
					}
					else if(sDuraFontName.IndexOf("DURA_M") > -1) {
						return enRclFontType.D_M;
					}
					else if(sDuraFontName.IndexOf("DURA_L") > -1) {
						return enRclFontType.D_L;
					}
					else if(sDuraFontName.IndexOf("DURA_B") > -1) {
						return enRclFontType.D_B;
					}
					else if(sDuraFontName.IndexOf("DURA_N1") > -1) {
						return enRclFontType.D_N1;
					}
					else if(sDuraFontName.IndexOf("DURA_N2") > -1) {
						return enRclFontType.D_N2;
					}
					else if(sDuraFontName.IndexOf("DURA_NO1") > -1) {
						return enRclFontType.D_No1;
					}
					else if(sDuraFontName.IndexOf("DURA_NO2") > -1) {
						return enRclFontType.D_No2;
					}
					else if(sDuraFontName.IndexOf("DURA_NO3") > -1) {
						return enRclFontType.D_No3;
					}
					else if(sDuraFontName.IndexOf("DURA_NO4") > -1) {
						return enRclFontType.D_No4;
					}
					else if(sDuraFontName.IndexOf("DURA_NO5") > -1) {
						return enRclFontType.D_No5;
					}
					else if(sDuraFontName.IndexOf("DURA_NA1") > -1) {
						return enRclFontType.D_Na1;
					}
					else if(sDuraFontName.IndexOf("DURA_NA2") > -1) {
						return enRclFontType.D_Na2;
					}
					else {
						//★★不特定多数に配布しているため、ここで「正常に取れていない場合」を制御しても、
						//'利用者側で修正困難であるため、OCR-Bを設定しておく。
						return enRclFontType.D_OCRB;
					}
				case enRclPriType.DURA_LSP5300: 
				case enRclPriType.DURA_LSP5310: 
					if(sDuraFontName.IndexOf("DURA_OCR") > -1) {
						return enRclFontType.D_OCRB;
					}
					else if(sDuraFontName.IndexOf("DURA_S") > -1) {
						return enRclFontType.D_S;
					}
					else if(sDuraFontName.IndexOf("DURA_M") > -1) {
						return enRclFontType.D_M;
					}
					else if(sDuraFontName.IndexOf("DURA_L") > -1) {
						return enRclFontType.D_L;
					}
					else if(sDuraFontName.IndexOf("DURA_NO1") > -1) {
						return enRclFontType.D_No1;
					}
					else if(sDuraFontName.IndexOf("DURA_NO2") > -1) {
						return enRclFontType.D_No2;
					}
					else if(sDuraFontName.IndexOf("DURA_NO3") > -1) {
						return enRclFontType.D_No3;
					}
					else if(sDuraFontName.IndexOf("DURA_NO4") > -1) {
						return enRclFontType.D_No4;
					}
					else if(sDuraFontName.IndexOf("DURA_NO5") > -1) {
						return enRclFontType.D_No5;
					}
					else if(sDuraFontName.IndexOf("DURA_NA1") > -1) {
						return enRclFontType.D_Na1;
					}
					else if(sDuraFontName.IndexOf("DURA_NA2") > -1) {
						return enRclFontType.D_Na2;
					}
					else {
						//★★不特定多数に配布しているため、ここで「正常に取れていない場合」を制御しても、
						//'利用者側で修正困難であるため、OCR-Bを設定しておく。
						return enRclFontType.D_OCRB;
					}
				case enRclPriType.DURA_LP5320: 
					// Only the OCR, S, M and L keys are tested for DURA_LP5320. NO and NA names
					// fall to D_OCRB.
					if(sDuraFontName.IndexOf("DURA_OCR") > -1) {
						return enRclFontType.D_OCRB;
					}
					else if(sDuraFontName.IndexOf("DURA_S") > -1) {
						return enRclFontType.D_S;
					}
					else if(sDuraFontName.IndexOf("DURA_M") > -1) {
						return enRclFontType.D_M;
					}
					else if(sDuraFontName.IndexOf("DURA_L") > -1) {
						return enRclFontType.D_L;
					}
					else {
						//★★不特定多数に配布しているため、ここで「正常に取れていない場合」を制御しても、
						//'利用者側で修正困難であるため、OCR-Bを設定しておく。
						return enRclFontType.D_OCRB;
					}
				// Tests the same nine keys as the start of the DURA_SR list (OCR, XS, SS, S, M, L,
				// B, N1, N2) and none of the NO or NA keys.
				case enRclPriType.DURA_R: 
					if(sDuraFontName.IndexOf("DURA_OCR") > -1) {
						return enRclFontType.D_OCRB;
					}
					else if(sDuraFontName.IndexOf("DURA_XS") > -1) {
						return enRclFontType.D_XS;
					}
					else if(sDuraFontName.IndexOf("DURA_SS") > -1) {
						return enRclFontType.D_SS;
					}
					else if(sDuraFontName.IndexOf("DURA_S") > -1) {
						return enRclFontType.D_S;
					}
					else if(sDuraFontName.IndexOf("DURA_M") > -1) {
						return enRclFontType.D_M;
					}
					else if(sDuraFontName.IndexOf("DURA_L") > -1) {
						return enRclFontType.D_L;
					}
					else if(sDuraFontName.IndexOf("DURA_B") > -1) {
						return enRclFontType.D_B;
					}
					else if(sDuraFontName.IndexOf("DURA_N1") > -1) {
						return enRclFontType.D_N1;
					}
					else if(sDuraFontName.IndexOf("DURA_N2") > -1) {
						return enRclFontType.D_N2;
					}
					else {
						//★★不特定多数に配布しているため、ここで「正常に取れていない場合」を制御しても、
						//'利用者側で修正困難であるため、OCR-Bを設定しておく。
						return enRclFontType.D_OCRB;
					}
				// Besides the basic keys it tests only NA1, NA2, NO2 and NO3, the same fonts
				// GetFontTypeRcl lists for DURA_SG at indices 17 to 20. It has no B, N1 or N2
				// tests.
				case enRclPriType.DURA_SG: 
					if(sDuraFontName.IndexOf("DURA_OCR") > -1) {
						return enRclFontType.D_OCRB;
					}
					else if(sDuraFontName.IndexOf("DURA_XS") > -1) {
						return enRclFontType.D_XS;
					}
					else if(sDuraFontName.IndexOf("DURA_SS") > -1) {
						return enRclFontType.D_SS;
					}
					else if(sDuraFontName.IndexOf("DURA_S") > -1) {
						return enRclFontType.D_S;
					}
					else if(sDuraFontName.IndexOf("DURA_M") > -1) {
						return enRclFontType.D_M;
					}
					else if(sDuraFontName.IndexOf("DURA_L") > -1) {
						return enRclFontType.D_L;
					}
					else if(sDuraFontName.IndexOf("DURA_NA1") > -1) {
						return enRclFontType.D_Na1;
					}
					else if(sDuraFontName.IndexOf("DURA_NA2") > -1) {
						return enRclFontType.D_Na2;
					}
					else if(sDuraFontName.IndexOf("DURA_NO2") > -1) {
						return enRclFontType.D_No2;
					}
					else if(sDuraFontName.IndexOf("DURA_NO3") > -1) {
						return enRclFontType.D_No3;
					}
					else {
						//★★不特定多数に配布しているため、ここで「正常に取れていない場合」を制御しても、
						//'利用者側で修正困難であるため、OCR-Bを設定しておく。
						return enRclFontType.D_OCRB;
					}
				// Only OCR, XS, SS, S, M and L are recognized, with SS tested before S as in the
				// other lists.
				case enRclPriType.DURA_S: 
					if(sDuraFontName.IndexOf("DURA_OCR") > -1) {
						return enRclFontType.D_OCRB;
					}
					else if(sDuraFontName.IndexOf("DURA_XS") > -1) {
						return enRclFontType.D_XS;
					}
					else if(sDuraFontName.IndexOf("DURA_SS") > -1) {
						return enRclFontType.D_SS;
					}
					else if(sDuraFontName.IndexOf("DURA_S") > -1) {
						return enRclFontType.D_S;
					}
					else if(sDuraFontName.IndexOf("DURA_M") > -1) {
						return enRclFontType.D_M;
					}
					else if(sDuraFontName.IndexOf("DURA_L") > -1) {
						return enRclFontType.D_L;
					}
					else {
						//★★不特定多数に配布しているため、ここで「正常に取れていない場合」を制御しても、
						//'利用者側で修正困難であるため、OCR-Bを設定しておく。
						return enRclFontType.D_OCRB;
					}
				// Returns without touching the name, so for an unlisted model even a null name
				// gives D_OCRB instead of throwing.
				default: 
					return enRclFontType.D_OCRB;
			}
		}
	}
}
