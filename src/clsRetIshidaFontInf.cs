using System;

namespace New_Studio {
	//===============================================================================
	//名前空間: New_Studio
	//クラス名: clsRetIshidaFontInf
	//
	//機　能: イシダのフォント情報を一つにまとめて返すためのクラス
	//      （clsPrinter_Com_I.GetIshidaFontInf の戻り値）
	//戻り値: フォント番号・種類・文字のサイズ。未設定のフォントはすべて 0
	//
	//===============================================================================
	internal class clsRetIshidaFontInf
	{
		public int iFontNo; //プリンタのフォント番号
		public int iFontType; //フォントの種類（0:ビットマップ 1:アウトライン 2:DURAフォントで描画）
		public float fFontSize_X; //文字の横サイズ（ドット）
		public float fFontSize_Y; //文字の縦サイズ（ドット）
	}
}
