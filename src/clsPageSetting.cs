/*
 * Holds the settings for one label layout: the printer choice, page and label geometry, print
 * options, and the barcode reader settings. The setters clamp or reset values that are out of
 * range. Most clamp to the nearest bound; the geometry and flag setters instead fall back to a
 * fixed default. The constructor fills every value from clsOption defaults or constants and
 * creates the printer and sender objects. It then builds the per-model send settings and four
 * reader settings, and can finally open the settings dialog on this same object through EditPage.
 */
using System;
using System.Collections;

namespace New_Studio
{
	/// <summary>
	/// ラベル設定用クラス
	/// </summary>
	internal class clsPageSetting
	{

		//******************************************
		//* enum(列挙型の宣言)
		//******************************************
		//使用プリンター種別変数
		enSelectPriType userSelectPriType;
		/// <summary>
		/// Read and written only through the PrinterType property, whose setter replaces any value
		/// outside 0..3 with Windows.
		/// </summary>
		enPrinterType   userPrinterType;

		//プリンタ名変数
		string sPrinterName;

		//プリンタDPI変数
		int iPrinterDPI;

		//USBのポート変数
		string sPortName;

		//表示倍率変数
		int iDispMag;

		//ラベルサイズ(縦横)変数
		float fLblWidth;
		float fLblHeight;

		//ラベルピッチ
		float fLblPitch;

		//ラベル数の横と縦の数
		int iLblCnt_X;
		int iLblCnt_Y;

		//ユーザー用紙サイズ
		//フラグ
		bool bUseUserPaper;

		//サイズ
		float fUserPaperWidth;
		float fUserPaperHeight;

		//ラベルサイズタイプ
		int iLabelSizeType;

		//印字位置調整値(上・左)
		float fPosition_T;
		float fPosition_L;

		//ラベル間隔(縦横)
		float fPosiSpace_TB;
		float fPosiSpace_LR;

		//用紙の向き
		int iOrientation;

		//反転
		bool bReversal;

		//印刷枚数オプション機能
		int iPrintSelect;						//印刷選択
		int iLRPrintFlg;						//左右発行

		//ラベル間余白オプション機能
		bool bUseLabelSpace;					//オプション機能使用
		string sLabelSpace;						//ラベル間余白コマンド
		
		//Sサイズロゴサイズ変更オプション
		bool bUseSRLogoSize;					//オプション機能使用

		//バーコードリーダー対応
		bool bBarRead;							//リーダー使用
		int iBarReadPortNo;						//接続ポート番号
		int iBarReadVoidCnt;					//空読み数
		int iBarReadWaitTime;					//2回目読込待機時間
		int iBarReadWaitTime_First;				//1回目読み込み待機時間
		int iBarReaderType;						//バーコードリーダー
		string sBarReadTrigger;					//ReadTrigger
		bool bUseBarMultiRead;					//複数印刷の実行可能フラグ
		int iBarMultiReadCnt;					//複数印刷の読込回数
		int iBarReadCodeType;					//読み取るバーコードのタイプ
		int iBarReadTimeOut;					//タイムアウト設定（ミリ秒）
		bool bBarReadUseMulti;					//読込設定複数フラグ
		string sBarReadMulti;					//読込設定
		bool bBarReadUseMulti2;					//複数フラグ
		bool bBarReadUseMulti3;					//複数フラグ
		int iBarReadArea_L;						//トリガーの認識エリア
		int iBarReadArea_T;
		int iBarReadArea_R;
		int iBarReadArea_B;
		/// <summary>
		/// Filled by the constructor with four clsBarReadSetting objects; the property setter can
		/// replace the whole list.
		/// </summary>
		ArrayList arMultiReaderSetting;			//バーコードリーダー複数使用時の設定値

		/// <summary>
		/// Kept within 1..50 by the BarReadITFKeta setter.
		/// </summary>
		int iBarReadITFKeta;

		/// <summary>
		/// プリンタクラス
		/// </summary>
		clsPrinter_Win ClassPrinter_Win;		//windows印刷用クラス
		/// <summary>
		/// These printer objects receive PrinterDPI whenever that setter runs, but only if they are
		/// non-null at that moment.
		/// </summary>
		clsPrinter_Com_I ClassPrinter_Com_Ishida;	//石田ラベル発行機用クラス
		clsPrinter_Com_Rcl ClassPrinter_Com_Rcl;	//リコー用ラベル発行機用クラス
		clsSendCommand ClassSendCommand;		//ラベル発行機送信用クラス
		/// <summary>
		/// A second clsSendCommand, separate from the printer sender; the constructor gives it its
		/// own baud rate and parity.
		/// </summary>
		clsSendCommand ClassSendCommand_Reader;	//リーダ送信用クラス

		//送信設定クラスのArrayList
		ArrayList arSendSettingsList;

		//最近使用したファイル履歴
		string sFileHistory;

		//項目
		bool bRtwFileRead;						//RtwFileOpen判定

		/// <summary>
		/// Stored as given; no setter check applies to it, unlike PrinterDPI.
		/// </summary>
		int iOldDpi;							//dpi

		string sNowFilePath;					//ファイルパス

		DateTime dPrintDateTime;				//印刷を行った日付

		//2014-09-17---->
		float fPreview_AddX;					//プレビュー位置調整用 X座標
		/// <summary>
		/// Offsets that only pass through the Preview_Add properties; no range check is applied.
		/// </summary>
		float fPreview_AddY;					//プレビュー位置調整用 Y座標
		//<----2014-09-17

		bool bPreviewFlg;						//プレビュー表示の要求フラグ

		//試用版Special
		bool bAPICutFlg;						//カットコマンドが入った場合のフラグ

		public bool UseSRLogoSize { get { return this.bUseSRLogoSize; } set { this.bUseSRLogoSize = value; } }
		public bool APICutFlg { get { return this.bAPICutFlg; } set { this.bAPICutFlg = value; } }
		/// <summary>
		/// Clamps to the nearest bound of 1..50. The raw value is written first and then
		/// overwritten when it is out of range, so the stored value always ends in range: 0 becomes
		/// 1 and 80 becomes 50.
		/// </summary>
		public int BarReadITFKeta
		{
			get { return iBarReadITFKeta; }
			set {
				iBarReadITFKeta = value;
				if (value >= 1 && value <= 50) iBarReadITFKeta = value;
				else
				{
					if (value < 1) iBarReadITFKeta = 1;
					else if (value > 50) iBarReadITFKeta = 50;
				}
			}
		}

		public bool UseBarMultiRead { get { return bUseBarMultiRead; } set { this.bUseBarMultiRead = value; } }
		public ArrayList MultiReaderSetting { get { return arMultiReaderSetting; } set { this.arMultiReaderSetting = value; } }
		/// <summary>
		/// Clamps to 2..4, so a count of 1 is stored as 2 and 7 as 4.
		/// </summary>
		public int BarMultiReadCnt
		{
			get { return iBarMultiReadCnt; }
			set
			{
				iBarMultiReadCnt = value;
				if (value >= 2 && value <= 4) iBarMultiReadCnt = value;
				else
				{
					if (value < 2) iBarMultiReadCnt = 2;
					else if (value > 4) iBarMultiReadCnt = 4;
				}
			}
		}
		/// <summary>
		/// Clamps the left edge to 0..1279, one less than the right edge's upper bound of 1280.
		/// </summary>
		public int BarReadArea_L
		{
			get { return iBarReadArea_L; }
			set
			{
				iBarReadArea_L = value;
				if (value >= 0 && value <= 1279) iBarReadArea_L = value;
				else
				{
					if (value < 0) iBarReadArea_L = 0;
					else if (value > 1279) iBarReadArea_L = 1279;
				}
			}
		}
		/// <summary>
		/// Clamps the top edge to 0..1023, one less than the bottom edge's upper bound of 1024.
		/// </summary>
		public int BarReadArea_T
		{
			get { return iBarReadArea_T; }
			set
			{
				iBarReadArea_T = value ;
				if (value >= 0 && value <= 1023) iBarReadArea_T = value;
				else
				{
					if (value < 0) iBarReadArea_T = 0;
					else if (value > 1023) iBarReadArea_T = 1023;
				}
			}
		}
		/// <summary>
		/// The right edge is clamped to 1..1280 on its own; the setters never compare it with the
		/// left edge.
		/// </summary>
		public int BarReadArea_R
		{
			get { return iBarReadArea_R; }
			set
			{
				iBarReadArea_R = value;
				if (value >= 1 && value <= 1280) iBarReadArea_R = value;
				else
				{
					if (value < 1) iBarReadArea_R = 1;
					else if (value > 1280) iBarReadArea_R = 1280;
				}
			}
		}
		/// <summary>
		/// The bottom edge is clamped to 1..1024 on its own, with no comparison against the top
		/// edge.
		/// </summary>
		public int BarReadArea_B
		{
			get { return iBarReadArea_B; }
			set
			{
				iBarReadArea_B = value;
				if (value >= 1 && value <= 1024) iBarReadArea_B = value;
				else
				{
					if (value < 1) iBarReadArea_B = 1;
					else if (value > 1024) iBarReadArea_B = 1024;
				}
			}
		}
		public bool BarReadUseMulti { get { return bBarReadUseMulti; } set{ bBarReadUseMulti = value;}}
		public bool BarReadUseMulti2 { get { return bBarReadUseMulti2; } set{ bBarReadUseMulti2 = value;} }
		public bool BarReadUseMulti3 { get { return bBarReadUseMulti3; } set{ bBarReadUseMulti3 = value;} }
		public string BarReadMulti { get { return sBarReadMulti; } set{ sBarReadMulti = value;} }
		//********************************
		//* プレビューフラグ
		//********************************
		public bool PreviewFlg { get{ return bPreviewFlg; } set{ bPreviewFlg = value; } }

		//********************************
		//* プレビュー時の座標調整用プロパティ
		//********************************
		public float Preview_AddX { get { return this.fPreview_AddX; } set { this.fPreview_AddX = value; } }
		public float Preview_AddY { get { return this.fPreview_AddY; } set { this.fPreview_AddY = value; } }

		public string BarReadTrigger { get { return this.sBarReadTrigger;} set {this.sBarReadTrigger = value;} }
		/// <summary>
		/// Clamps to 100..10000 milliseconds, so 50 is stored as 100 and 20000 as 10000.
		/// </summary>
		public int BarReadTimeOut
		{
			get { return this.iBarReadTimeOut; }
			set
			{
				this.iBarReadTimeOut = value;
				if (value >= 100 && value <= 10000) iBarReadTimeOut = value;
				else
				{
					if (value < 100) iBarReadTimeOut = 100;
					else if (value > 10000) iBarReadTimeOut = 10000;
				}
			}
		}
		/// <summary>
		/// Clamps to 0..2047, so 3000 is stored as 2047 and -1 as 0.
		/// </summary>
		public int BarReadCodeType
		{
			get { return this.iBarReadCodeType; }
			set
			{
				this.iBarReadCodeType = value;
				if (value >= 0 && value <= 2047)  iBarReadCodeType = value;
				else
				{
					if (value < 0) this.iBarReadCodeType = 0;
					else if (value > 2047) this.iBarReadCodeType = 2047;
				 }
			}
		}
		/// <summary>
		/// Clamps the reader type to 0..4.
		/// </summary>
		public int BarReaderType
		{
			get { return this.iBarReaderType; }
			set
			{
				this.iBarReaderType = value;
				if ((value >= 0 && value <= 4)) this.iBarReaderType = value;
				else
				{
					if (value < 0) this.iBarReaderType = 0;
					else if (value > 4) this.iBarReaderType = 4;
				 }
			}
		}
		public bool BarRead { get { return this.bBarRead; } set { this.bBarRead = value; } }
		/// <summary>
		/// Clamps to 1..9 reads.
		/// </summary>
		public int BarReadVoidCnt
		{
			get { return this.iBarReadVoidCnt; }
			set
			{
				this.iBarReadVoidCnt = value;
				if (value >= 1 && value <= 9) iBarReadVoidCnt = value;
				else
				{
					if (value < 1) iBarReadVoidCnt = 1;
					else if (value > 9) iBarReadVoidCnt = 9;
				}
			}
		}
		/// <summary>
		/// Clamps the reader port number to 1..16.
		/// </summary>
		public int BarReadPortNo
		{
			get { return this.iBarReadPortNo; }
			set
			{
				this.iBarReadPortNo = value;
				if (value >= 1 && value <= 16) iBarReadPortNo = value;
				else
				{
					if (value < 1) iBarReadPortNo = 1;
					else if (value > 16) iBarReadPortNo = 16;
				}
			}
		}
		/// <summary>
		/// Clamps to 0..9999; the constructor's default of 500 lies inside this range.
		/// </summary>
		public int BarReadWaitTime
		{
			get { return this.iBarReadWaitTime; }
			set
			{
				this.iBarReadWaitTime = value;
				if (value >= 0 && value <= 9999) iBarReadWaitTime = value;
				else
				{
					if (value < 0) iBarReadWaitTime = 0;
					else if (value > 9999) iBarReadWaitTime = 9999;
				}
			}
		}
		/// <summary>
		/// Uses the same 0..9999 clamp as BarReadWaitTime; its default is 1000.
		/// </summary>
		public int BarReadWaitTime_First
		{
			get { return this.iBarReadWaitTime_First; }
			set
			{
				this.iBarReadWaitTime_First = value;
				if (value >= 0 && value <= 9999) iBarReadWaitTime_First = value;
				else
				{
					if (value < 0) iBarReadWaitTime_First = 0;
					else if (value > 9999) iBarReadWaitTime_First = 9999;
				}
			}
		}

		//-------------------------------------------
		//ラベル間余白オプションコマンド
		//-------------------------------------------
		//使用オプション(True=ON,False=OFF)
		public bool UseLabelSpace { get {return this.bUseLabelSpace; }set{ this.bUseLabelSpace = value; } }
		//ラベル間余白コマンド
		public string LabelSpace { get { return sLabelSpace; } set { this.sLabelSpace = value; } }

		/// <summary>
		/// ラベルサイズタイプ（0または1）
		/// </summary>
		public int LabelSizeType
		{
			// Unlike the clamping setters, any value outside 0..1 resets to 0 rather than to the
			// nearest bound, so 2 becomes 0.
			get { return this.iLabelSizeType; }
			set
			{
				if (value >= 0 && value <= 1) this.iLabelSizeType = value;
				else                          this.iLabelSizeType = 0;
			}
		}

		/// <summary>
		/// 最近使用したファイル取得・設定プロパティ
		/// </summary>
		public string FileHistory { get { return sFileHistory; } set { sFileHistory = value; } }

		//2014-09-19---->
		public DateTime PrintDateTime{ get { return this.dPrintDateTime; } set { this.dPrintDateTime = value; } }

		/// <summary>
		/// ファイルパス取得・設定プロパティ
		/// </summary>
		public string NowFilePath { get { return sNowFilePath; } set { sNowFilePath = value; } }

		/// <summary>
		/// ラベルピッチ取得・設定プロパティ
		/// </summary>
		public float LblPitch
		{
			// Values outside 1..3776 do not clamp but fall back to 188.97638, the same fallback
			// LblHeight and UserPaperHeight use; 5000 therefore becomes 188.97638, not 3776.
			get{ return fLblPitch; }
			set
			{
				if (value >= 1 && value <= 3776) {
					fLblPitch = value;
				}
				else {
					fLblPitch = 188.97638f;
				}
			}
		}

		/// <summary>
		/// 印刷選択取得・設定プロパティ(0=連続印刷、1=単ラベル印刷）
		/// </summary>
		public int PrintSelect
		{
			// As with LabelSizeType, anything other than 0 or 1 becomes 0.
			get { return this.iPrintSelect; }
			set
			{
				if (value >= 0 && value <= 1) this.iPrintSelect = value;
				else                          this.iPrintSelect = 0;
			}
		}

		/// <summary>
		/// 左右印刷取得設定プロパティ(0=左、1=右)
		/// </summary>
		public int LRPrintFlg
		{
			// As with PrintSelect, anything other than 0 or 1 becomes 0.
			get { return this.iLRPrintFlg; }
			set
			{
				if (value >= 0 && value <= 1) this.iLRPrintFlg = value;
				else                          this.iLRPrintFlg = 0;
			}
		}

		/// <summary>
		/// RTWﾌｧｲﾙ読込判定取得・設定プロパティ
		/// </summary>
		public bool RtwFileRead { get { return bRtwFileRead; } set { bRtwFileRead = value; } }
		//----------------------------------------------------------

		//----------------------------------------------------------
		//20110518追加
		/// <summary>
		/// DPI取得・設定プロパティ
		/// </summary>
		public int OldDpi{ set { this.iOldDpi = value; } get { return this.iOldDpi; }}

		/// <summary>
		/// 用紙の向き取得・設定プロパティ(0=縦、1=横)
		/// </summary>
		public int Orientation
		{
			// As with the other two-state settings, anything other than 0 or 1 becomes 0.
			get { return this.iOrientation; }
			set
			{
				if (value >= 0 && value <= 1) this.iOrientation = value;
				else                          this.iOrientation = 0;
			}
		}

		/// <summary>
		/// 反転取得・設定呈プロパティ
		/// </summary>
		public bool Reversal
		{
			get { return this.bReversal; }
			set
			{
				this.bReversal = value;
			}
		}

		/// <summary>
		/// ユーザー用紙使用取得・設定プロパティ
		/// </summary>
		public bool UseUserPaper
		{
			get{ return bUseUserPaper; }
			set
			{
				bUseUserPaper = value;
			}
		}

		/// <summary>
		/// 用紙幅取得・設定プロパティ
		/// </summary>
		public float UserPaperWidth
		{
			// The valid range here is 1..3000, narrower than the 1..3776 used for label width;
			// out-of-range values fall back to 377.95276.
			get { return this.fUserPaperWidth; }
			set
			{
				if (value >= 1 && value <= 3000) {
					this.fUserPaperWidth = value;
				}
				else {
					this.fUserPaperWidth = 377.95276f;
				}
			}
		}

		/// <summary>
		/// 用紙高さ取得・設定プロパティ
		/// </summary>
		public float UserPaperHeight
		{
			// The range is 1..3000 with a fallback of 188.97638.
			get { return this.fUserPaperHeight; }
			set
			{
				if (value >= 1 && value <= 3000) {
					this.fUserPaperHeight = value;
				}
				else {
					this.fUserPaperHeight = 188.97638f;
				}
			}
		}

		/// <summary>
		/// 印字上下位置調整取得・設定プロパティ
		/// </summary>
		public float Position_T
		{
			// An offset outside -500..500 resets to 0 rather than clamping, so 600 becomes 0, not
			// 500.
			get {return fPosition_T;}
			set
			{
				if (value >= -500 && value <= 500) {
					fPosition_T = value;
				}
				else {
					fPosition_T = 0;
				}
			}
		}

		/// <summary>
		/// 印字左右位置調整取得・設定プロパティ
		/// </summary>
		public float Position_L
		{
			// Uses the same -500..500 rule as Position_T, resetting to 0 when out of range.
			get {return fPosition_L;}
			set
			{
				if (value >= -500 && value <= 500) {
					fPosition_L = value;
				}
				else {
					fPosition_L = 0;
				}
			}
		}

		/// <summary>
		/// 印字上下間隔取得・設定プロパティ
		/// </summary>
		public float PosiSpace_TB
		{
			// Negative spacing is not accepted; anything outside 0..500, such as -5, becomes 0.
			get {return fPosiSpace_TB;}
			set
			{
				if (value >= 0 && value <= 500) {
					fPosiSpace_TB = value;
				}
				else {
					fPosiSpace_TB = 0;
				}
			}
		}

		/// <summary>
		/// 印字左右間隔取得・設定プロパティ
		/// </summary>
		public float PosiSpace_LR
		{
			// Uses the same 0..500 rule as PosiSpace_TB.
			get { return fPosiSpace_LR; }
			set
			{
				if (value >= 0 && value <= 500) {
					fPosiSpace_LR = value;
				}
				else {
					fPosiSpace_LR = 0;
				}
			}
		}

		/// <summary>
		/// 選択プリンタ種別取得・設定プロパティ
		/// </summary>
		public enSelectPriType SelectPriType
		{
			// The check casts the enum to int, so any underlying value outside 0..4 is replaced
			// with DURAWin.
			get { return userSelectPriType;}
			set 
			{
				if ((int)value >= 0 && (int)value <= 4) {
					this.userSelectPriType = value;
				}
				else {
					userSelectPriType = enSelectPriType.DURAWin;
				}
			}
		}

		/// <summary>
		/// プリンタタイプ取得・設定プロパティ
		/// </summary>
		public enPrinterType PrinterType
		{
			// Any underlying value outside 0..3 is replaced with Windows.
			get{ return this.userPrinterType;}
			set
			{
				if ((int)value >= 0 && (int)value <= 3) {
					this.userPrinterType = value;
				}
				else {
					this.userPrinterType = enPrinterType.Windows;
				}
			}
		}

		/// <summary>
		/// Windowsプリンタ名取得・設定プロパティ
		/// </summary>
		public string PrinterName
		{
			get
			{
				return this.sPrinterName;
			}
			set
			{
				this.sPrinterName = value;
			}
		}

		/// <summary>
		/// デバイスドット取得・設定プロパティ
		/// </summary>
		public int PrinterDPI
		{
			// Out-of-range values become 0. The stored value, not the raw input, is then pushed to
			// each printer object that exists.
			get { return iPrinterDPI; }
			set 
			{ 
				if (value >= 0 && value <= 3000) {
					this.iPrinterDPI = value;
				}
				else {
					this.iPrinterDPI = 0;
				}
				//---------20120131---------
				if (this.Printer_Win != null) {
					// During construction this setter runs before the printer objects are created,
					// so these null checks skip the push at that point.
					this.Printer_Win.PrinterDPI = this.iPrinterDPI;
				}
				if (this.Printer_Com_Ishida != null) {
					this.Printer_Com_Ishida.PrinterDPI = this.iPrinterDPI;
				}
				if (this.Printer_Com_Rcl != null) {
					this.Printer_Com_Rcl.PrinterDPI = this.iPrinterDPI;
				}
				
			}
		}

		/// <summary>
		/// 表示倍率取得・設定プロパティ
		/// </summary>
		public int DispMag
		{
			// Clamps to 25..1500, so 10 becomes 25 and 2000 becomes 1500.
			get { return iDispMag; }
			set
			{
				if (value >= 25 && value <= 1500) {
					this.iDispMag = value;
				}
				else {
					if (value < 25) {
						this.iDispMag = 25;
					}
					else if (value > 1500) {
						this.iDispMag = 1500;
					}
				}
			}
		}
        
		/// <summary>
		/// ラベル幅取得・設定プロパティ
		/// </summary>
		public float LblWidth
		{
			// Values outside 1..3776 fall back to 377.95276, the same fallback UserPaperWidth
			// uses.
			get { return fLblWidth; }
			set
			{
				if (value >= 1 && value <= 3776) {
					this.fLblWidth = value;
				}
				else {
					this.fLblWidth = 377.95276f;
				}
			}
		}
        
		/// <summary>
		/// ラベル高取得・設定プロパティ
		/// </summary>
		public float LblHeight
		{
			// Values outside 1..3776 fall back to 188.97638.
			get {return fLblHeight;}
			set
			{
				if (value >= 1 && value <= 3776) {
					this.fLblHeight = value;
				}
				else {
					this.fLblHeight = 188.97638f;
				}
			}
		}

		/// <summary>
		/// ラベル数（縦）取得・設定プロパティ
		/// </summary>
		public int LblCnt_Y
		{
			// Counts outside 1..100, including 0, reset to 1.
			get { return this.iLblCnt_Y; }
			set
			{
				if (value >= 1 && value <= 100) {
					this.iLblCnt_Y = value;
				}
				else {
					this.iLblCnt_Y = 1;
				}
			}
		}

		/// <summary>
		/// ラベル数（横）取得・設定プロパティ
		/// </summary>
		public int LblCnt_X
		{
			// Counts outside 1..100 reset to 1, as for LblCnt_Y.
			get { return this.iLblCnt_X; }
			set
			{
				if (value >= 1 && value <= 100) {
					this.iLblCnt_X = value;
				}
				else {
					this.iLblCnt_X = 1;
				}
			}
		}

		/// <summary>
		/// 接続ポートName取得・設定プロパティ
		/// </summary>
		public string PortName
		{
			get
			{
				return this.sPortName;
			}
			set
			{
				this.sPortName = value;
			}
		}
        
		/// <summary>
		/// Windowsプリンタ印刷用クラス取得プロパティ
		/// </summary>
		public clsPrinter_Win Printer_Win { get { return this.ClassPrinter_Win; } set { this.ClassPrinter_Win = value; } }

		/// <summary>
		/// 石田ラベル発行機用プリンタクラス取得プロパティ
		/// </summary>
		public clsPrinter_Com_I Printer_Com_Ishida { get { return this.ClassPrinter_Com_Ishida; } set { this.ClassPrinter_Com_Ishida = value; } }
        
		/// <summary>
		/// リコー製ラベル発行機用プリンタクラス取得プロパティ
		/// </summary>
		public clsPrinter_Com_Rcl Printer_Com_Rcl { get { return this.ClassPrinter_Com_Rcl; } set { this.ClassPrinter_Com_Rcl = value; } }

		/// <summary>
		/// ラベル発行機送信用クラス取得プロパティ
		/// </summary>
		public clsSendCommand SendCommand { get{ return this.ClassSendCommand; } set{ this.ClassSendCommand = value;} }

		/// <summary>
		/// 送信用クラス取得プロパティ
		/// </summary>
		public clsSendCommand SendCommand_Reader { get{ return this.ClassSendCommand_Reader; } set{ this.ClassSendCommand_Reader = value;} }

		/// <summary>
		/// 設定用クラスのArrayList取得プロパティ
		/// </summary>
		public ArrayList SendSettingsList { get { return this.arSendSettingsList; } set { this.arSendSettingsList = value; } }
        
		/// <summary>
		/// クラス生成
		/// </summary>
		public clsPageSetting(bool bSettingScreen)
		{
			//public変数初期値設定
			PrinterType			= enPrinterType.None;
			// Values from clsOption go through the property setters, so an out-of-range stored
			// option is replaced by the setter's fallback rather than kept.
			SelectPriType		= clsOption.SelectPriType;
			PrinterName			= clsOption.sSelectPriName;
			// At this point the printer objects are still null, so setting 0 here reaches none of
			// them.
			PrinterDPI			= 0;
			DispMag				= 125;
			LblWidth			= clsOption.fLblWidth;
			LblHeight			= clsOption.fLblHeight;
			// The pitch starts equal to the label height taken from clsOption, and then passes
			// through the pitch's own 1..3776 check.
			LblPitch			= clsOption.fLblHeight;
			LblCnt_Y			= 1;
			LblCnt_X			= 1;
			UseUserPaper		= false;
			UserPaperWidth		= 377.95276f;
			UserPaperHeight		= 188.97638f;
			Position_T			= 0;
			Position_L			= 0;
			PosiSpace_TB		= 0;
			PosiSpace_LR		= 0;
			LabelSizeType		= 0;
			Orientation			= 0;
			Reversal			= true;
			PrintSelect			= 0;
			LRPrintFlg			= 0;
			UseLabelSpace		= false;
			LabelSpace			= "";
			UseSRLogoSize		= false;
			// Each constructor call creates new printer and sender instances, so two
			// clsPageSetting objects never share them.
			Printer_Win			= new clsPrinter_Win();
			Printer_Com_Ishida	= new clsPrinter_Com_I();
			Printer_Com_Rcl		= new clsPrinter_Com_Rcl();
			SendCommand			= new clsSendCommand();
			SendCommand_Reader	= new clsSendCommand();
			// These link settings apply only to the reader sender; the printer sender keeps
			// whatever clsSendCommand sets by default.
			SendCommand_Reader.Baudorate	= 115200;
			SendCommand_Reader.Parity		= 2;
			FileHistory			= "";
			// The port number used for the USB-connected entries stays 1 unless an enabled USB
			// port is found below.
			int SndPort			= 1;

			//送信設定格納用ArrayList
			arSendSettingsList = new ArrayList();

			//オプション画面の設定値に初期化
			//プリンタポート番号(USBの場合)
			string strUsbPortNo = clsUsb.GetEnabledUsbPortNo();
			// The first comma-separated entry has its USB text removed before parsing: "USB3,USB5"
			// gives "USB3", then "3", then port 3.
			string [] sTmp;
			if (strUsbPortNo != "") {
				sTmp = strUsbPortNo.Split(',');
				SndPort = clsTools.Parse_int(sTmp[0].Replace("USB",""));
			}
			// Builds 13 entries, one per model, and adds them in index order, so entry i holds the
			// model the switch below picks for i.
			for (int i = 0; i <= 12; i ++ ) {
				clsSendCommand clsTmp = new clsSendCommand();

				// Entries 0 to 2 are Ishida models using send type 0 and the detected port.
				// Entries 3 to 12 are RCL models using send type 1, and their PortNo is left unset
				// here.
				if (i <= 2) {
					clsTmp.PrinterType = enPrinterType.Com_Ishida;
					clsTmp.SendType = 0;
					clsTmp.PortNo = SndPort;
				}
				else {
					clsTmp.PrinterType = enPrinterType.RCL;
					clsTmp.SendType =1;
				}

				switch( i ) {
					case 0:
						clsTmp.IshidaPriType = enIshidaPriType.SL400;
						break;
					case 1:
						clsTmp.IshidaPriType = enIshidaPriType.BP4300;
						break;
					case 2:
						clsTmp.IshidaPriType = enIshidaPriType.SI600;
						break;
					case 3:
						clsTmp.RclPriType = enRclPriType.DURA_SR;
						break;
					case 4:
						clsTmp.RclPriType = enRclPriType.DURA_SRs;
						break;
					case 5:
						clsTmp.RclPriType = enRclPriType.DURA_LP5320;
						break;
					case 6:
						clsTmp.RclPriType = enRclPriType.DURA_LSP5300;
						break;
					case 7:
						clsTmp.RclPriType = enRclPriType.DURA_LSP5310;
						break;
					case 8:
						clsTmp.RclPriType = enRclPriType.DURA_R;
						break;
					case 9:
						clsTmp.RclPriType = enRclPriType.DURA_SG;
						break;
					case 10:
						clsTmp.RclPriType = enRclPriType.DURA_S;
						break;
					case 11:
						clsTmp.RclPriType = enRclPriType.DURA_SR_RSS;
						break;
					case 12:
						clsTmp.RclPriType = enRclPriType.DURA_SRs_RSS;
						break;
				}
				SendSettingsList.Add(clsTmp);
			}
			//---------
			//バーコードリーダー設定の初期化
			BarRead				= false;					//バーコードリーダ使用判定(1=使用する,0=使用しない)
			// Each reader default goes through its clamping setter, and every value given here
			// lies within its range.
			BarReadPortNo		= 1;						//接続ポート番号
			BarReadVoidCnt		= 1;						//空読み＿回数
			BarReadWaitTime		= 500;						//2回目読込待機時間
			BarReadWaitTime_First = 1000;					//1回目読込待機時間
			UseBarMultiRead		= false;					//バーコードリーダー複数印刷実行可能フラグ
			BarMultiReadCnt		= 2;						//複数印刷時の読込回数
			BarReaderType		= 0;						//バーコードリーダー種別
			BarReadTrigger		= "";						//読込設定
			BarReadCodeType		= 0;						//読み取るバーコードのタイプ(すべて=0,ＣＯＤＥ3９=1,ＡＮＺＥＮ＿ＣＯＤＥ＿３９=2,ＦＩＴ＿ＩＴＦ=4,ＣＯＤＥ＿Ｓｙｒｉａｓ＿１２８=8,ＪＡＮ＿ＥＡＮ＿８=16,ＭＢＢＩ＿５Ａ=32,ＡＮＺＥＮ＿ＣＯＤＥ＿１２８=64,ＺＥＮＥＲ＿ＣＯＤＥ＿３９=128,ＶＤＳ＿ＣＯＤＥ＿３９=256,ＭＢＢＩ＿５Ｃ＿９６=512,ＡＮＺＥＮ＿ＣＯＤＥ＿１２８＿９６=1024,ＰＡＲＡ＿ＣＯＤＥ＿３９２＿５７６=2048)
			BarReadTimeOut		= 1000;						//タイムアウト設定
			BarReadUseMulti		= false;					//読込設定複数フラグ
			BarReadUseMulti2	= false;					//複数
			// Eleven comma-separated entries, all set to 1.
			BarReadMulti		= "1,1,1,1,1,1,1,1,1,1,1";	//読込設定
			// The default area of 0,0 to 751,479 lies inside all four clamp ranges, so it is
			// stored unchanged.
			BarReadArea_L		= 0;						//トリガー認識エリア
			BarReadArea_T		= 0;
			BarReadArea_R		= 751;
			BarReadArea_B		= 479;

			BarReadITFKeta		= 32;

			// Creates four separate reader settings objects, one for each pass of i from 0 to 3.
			MultiReaderSetting	= new ArrayList();
			for(int i=0;i <= 3;i++){
				clsBarReadSetting clsTmp = new clsBarReadSetting();
				MultiReaderSetting.Add(clsTmp);
			}
			//----------------------------------------------------


			PortName			= "";

			//2014-09-09---->
			bAPICutFlg	= false;

			//オプション画面を開く
			if (bSettingScreen == true) EditPage(0);
		}

		/// <summary>
		/// ページ設定（窓）
		/// </summary>
		/// <param name="iPageFlg"></param>
		public void EditPage(int iPageFlg)
		{
			// Passes this object itself to the dialog, so changes made there land directly in
			// these fields. The constructor calls this only after every default is set, so the
			// form never sees unset values.
			frmPageSetting FormPage = new frmPageSetting(this, iPageFlg);
		
			// ShowDialog is modal, so EditPage and a constructor that calls it do not return until
			// the dialog closes.
			FormPage.ShowDialog();
		}
	}
}
