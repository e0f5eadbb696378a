/*
 * Models a text part on a label. It keeps font settings for the WindowsFont, TrueType, DURAFont,
 * RCLFont and IshidaFont kinds, works out its own PartsSize from the text, draws a display bitmap,
 * and either draws on a Windows printer Graphics or appends command text to the clsPrinter_Com_I
 * or clsPrinter_Com_Rcl objects. Display runs MakeTextImage_def, then SetTextSize, then WriteDisp,
 * which passes single lines to DuraFontPrint_1Line/WriteNFont, WriteApiText_1Line or DrawString.
 * The line-by-line paths split the text on CRLF and, with AutoCr, wrap it one character at a time.
 * The static clsNittoFont must hold FontName before its glyphs are used.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace New_Studio
{
	/// <summary>
	/// clsParts_Textの概要の説明です。
	/// </summary>
	internal class clsParts_Text : clsParts_Base,
		IPrint,	//印刷メソッドインターフェースクラス
		ISetup,	//セットアップメソッドインターフェース
		IEdit	//編集メソッドインターフェース
	{
		/// <summary>コンストラクタ</summary>
		public clsParts_Text()
		{
			// Defaults are assigned through the public properties, so every clamping setter runs
			// on them. The second constructor repeats the same list, so a change to a default has
			// to be made in both places.
			FontName = "MS UI Gothic";	//フォント名
			FontSize = 10;				//フォントサイズ
			FontBold = false;			//太字使用する／しない
			FontItalic = false;			//斜体使用する／しない
			FontULine = false;          //下線使用する／しない
			FontColor = Color.Black;	//文字色
			FontVertical = false;		//文字を回転させる／させない
			UseFontSize_X = false;		//横文字サイズを使用する／しない
			// The FontSize_X setter clamps anything below 1, so this assignment of 0 actually
			// stores 1.
			FontSize_X = 0;				//横文字サイズ
			FontSpace = 0;				//文字間隔
			LineSpace = 0;			    //行間隔
			FontAlign = enFontAlign.Left; //文字揃え

			DetailMode = false;			//拡張モード
			NittoFontSize_X=1;	        //日東の文字サイズ選択
			NittoFontSize_Y=1;          //日東の文字サイズ選択
			FontType = enFontType.WindowsFont; //フォント種類
			HanToZen = false;           //半角カナを全角カナに変換する／しない
			RclFontType = enRclFontType.D_OCRB;//RCLのフォント種類
			RclCountry = enRclCountry.Japan;   //RCLフォントの国を選択
			RclFontMag_X = 1;						//RCLのフォント倍率
			RclFontMag_Y = 1;						//RCLのフォント倍率
			UseRclDejit = false;					//使用する／しない
			RclDejitType = enRclDejit.Code39_MOD43;	//RCLのデジット使用時の種類
			IshidaFontType = enIshidaFontType.DURA_NO1;	//石田のフォント種類
			IshidaFontMag_X = 1;						    //石田のフォント倍率
			IshidaFontMag_Y = 1;						    //石田のフォント倍率
			UseRtmTrueMode = false;		//擬似TrueTypeモードを使用する／しない
			UseMemTrue = false;			//石田・RCLのメモリトゥルーを使用する／しない
			MemImageName = "";				//メモリトゥルーファイル名
			AutoSize = true;		//部品サイズを自動調整する／しない
            AutoCr = false;		//自動改行
            UseStudioSize = false;	//スタジオのサイズをそのまま使用する／しない(TrueTypeのみ)
            UseTextToImage = false;
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="ClassPageSetting">clsPageSetting型のオブジェクト</param>
		/// <param name="pfStartPoint">部品位置</param>
		public clsParts_Text(clsPageSetting ClassPageSetting, PointF pfStartPoint) : base(pfStartPoint)
		{
			FontName = "MS UI Gothic";	//フォント名
			FontSize = 10;				//フォントサイズ
			FontBold = false;			//太字使用する／しない
			FontItalic = false;			//斜体使用する／しない
			FontULine = false;          //下線使用する／しない
			FontColor = Color.Black;	//文字色
			FontVertical = false;		//文字を回転させる／させない
			UseFontSize_X = false;		//横文字サイズを使用する／しない
			// As in the parameterless constructor, the setter clamps this 0 to 1, so the stored
			// horizontal size is 1.
			FontSize_X = 0;				//横文字サイズ
			FontSpace = 0;				//文字間隔
			LineSpace = 0;			    //行間隔
			FontAlign = enFontAlign.Left; //文字揃え

			DetailMode = false;			//拡張モード
			NittoFontSize_X=1;	        //日東の文字サイズ選択
			NittoFontSize_Y=1;          //日東の文字サイズ選択
			FontType = enFontType.WindowsFont; //フォント種類
			HanToZen = false;           //半角カナを全角カナに変換する／しない
			RclFontType = enRclFontType.D_OCRB;//RCLのフォント種類
			RclCountry = enRclCountry.Japan;   //RCLフォントの国を選択
			RclFontMag_X = 1;						//RCLのフォント倍率
			RclFontMag_Y = 1;						//RCLのフォント倍率
			UseRclDejit = false;					//使用する／しない
			RclDejitType = enRclDejit.Code39_MOD43;	//RCLのデジット使用時の種類
			IshidaFontType = enIshidaFontType.DURA_NO1;	//石田のフォント種類
			IshidaFontMag_X = 1;						    //石田のフォント倍率
			IshidaFontMag_Y = 1;						    //石田のフォント倍率
			UseRtmTrueMode = false;		//擬似TrueTypeモードを使用する／しない
			UseMemTrue = false;			//石田・RCLのメモリトゥルーを使用する／しない
			MemImageName = "";				//メモリトゥルーファイル名
			AutoSize = true;		//部品サイズを自動調整する／しない
            AutoCr = false;		//自動改行
            UseStudioSize = false;	//スタジオのサイズをそのまま使用する／しない(TrueTypeのみ)
            UseTextToImage = false; //擬似トゥルータイプを使用しない

			// The edit dialog opens only after every default is set, so frmText sees a fully
			// initialised part. ShowDialog blocks until the user closes it, so construction does
			// not return before then.
			PartsEdit(ClassPageSetting);	//編集
		}

		#region 変数宣言
		/// <summary>フォント名</summary>
		protected string sFontName;
		/// <summary>フォントサイズ</summary>
		protected float fFontSize;
		/// <summary>太字使用する／しない</summary>
		protected bool bFontBold;
		/// <summary>斜体使用する／しない</summary>
		protected bool bFontItalic;
		/// <summary>下線使用する／しない</summary>
		protected bool bFontULine;
		/// <summary>文字色</summary>
		protected Color cFontColor;
		/// <summary>文字を回転させる／させない</summary>
		protected bool bFontVertical;
		/// <summary>横文字サイズを使用する／しない</summary>
		protected bool bUseFontSize_X;
		/// <summary>横文字サイズ</summary>
		protected float fFontSize_X;
		/// <summary>文字間隔</summary>
		protected float fFontSpace;
		/// <summary>行間隔</summary>
		protected float fLineSpace;
		/// <summary>文字揃え</summary>
		protected enFontAlign userFontAlign;

		/// <summary>拡張モード</summary>
		protected bool bDetailMode;
		/// <summary>日東の文字サイズ選択</summary>
		protected int iNittoFontSize_X;
		/// <summary>日東の文字サイズ選択</summary>
		protected int iNittoFontSize_Y;
		/// <summary>フォント種類</summary>
		protected enFontType userFontType;
		/// <summary>半角カナを全角カナに変換する／しない</summary>
		protected bool bHanToZen;
		/// <summary>RCLのフォント種類</summary>
		protected enRclFontType userRclFontType;
		/// <summary>RCLフォントの国を選択</summary>
		protected enRclCountry userRclCountry;
		/// <summary>RCLのフォント倍率</summary>
		protected int iRclFontMag_X;
		/// <summary>RCLのフォント倍率</summary>
		protected int iRclFontMag_Y;
		/// <summary>使用する／しない</summary>
		protected bool bUseRclDejit;
		/// <summary>RCLのデジット使用時の種類</summary>
		protected enRclDejit userRclDejitType;
		/// <summary>擬似TrueTypeモードを使用する／しない</summary>
		protected bool bUseRtmTrueMode;
		/// <summary>石田・RCLのメモリトゥルーを使用する／しない</summary>
		protected bool bUseMemTrue;
		/// <summary>メモリトゥルーファイル名</summary>
		protected string sMemImageName;
		/// <summary>部品サイズを自動調整する／しない</summary>
		protected bool bAutoSize;
		/// <summary>自動改行</summary>
		protected bool bAutoCr;
		/// <summary>スタジオのサイズをそのまま使用する／しない(TrueTypeのみ)</summary>
		protected bool bUseStudioSize;
		/// <summary>石田のフォント種類</summary>
		protected enIshidaFontType userIshidaFontType;
		/// <summary>石田のフォント倍率</summary>
		protected int iIshidaFontMag_X;
		/// <summary>石田のフォント倍率</summary>
		protected int iIshidaFontMag_Y;

		/// <summary>部品サイズ(mm)</summary>
		protected SizeF sfImageSize = new System.Drawing.SizeF();
		/// <summary>擬似トゥルータイプを使用するかどうか</summary>
		protected bool bUseTextToImage;

		/// <summary>
		/// 部品画像の幅と高さ(mm)
		/// </summary>
		public System.Drawing.SizeF ImageSize
		{
			get
			{
				return this.sfImageSize;
			}
			// Each dimension is clamped on its own into the range 0 to 3775.748. For example, a
			// value of (4000, -2) is stored as (3775.748, 0), and (100, 50) is stored unchanged.
			set
			{
                float iImgHeight = (float)0.0;
                float iImgWidth = (float)0.0;
				// Fast path: when both sides are already in range, the value is stored as given
				// and no new SizeF is built.
				if(value.Height >= 0f && value.Height <= 3775.748f &&
					value.Width >= 0f && value.Width <= 3775.748f ){
					this.sfImageSize = value;
				}else{//範囲外の場合は範囲内に収める
					iImgHeight = value.Height;
					iImgWidth = value.Width;
					if(value.Height < 0f){
						iImgHeight = (float)0.0;
					}else if(value.Height > 3775.748f){
						iImgHeight = (float)3775.748;
					}
					if(value.Width < 0f){
						iImgWidth = (float)0.0;
					}else if(value.Width > 3775.748f){
						iImgWidth = (float)3775.748;
					}
					this.sfImageSize = new SizeF(iImgWidth,iImgHeight);
				}
				return;
			}
		}
		/// <summary>
		/// 擬似トゥルータイプの使用/不使用(略操作対応）
		/// </summary>
		public Boolean UseTextToImage
		{
			get
			{
				return this.bUseTextToImage;
			}
			set
			{
				this.bUseTextToImage = value;
			}
		}

    /// <summary>下線使用する／しない</summary>
    public Boolean FontULine
    {
      get
      {
        return this.bFontULine;
      }
      set
      {
        this.bFontULine = value;
      }
    }
		/// <summary>
		/// スタジオのサイズをそのまま使用する／しない(TrueTypeのみ)
		/// </summary>
		public Boolean UseStudioSize
		{
			get
			{
				return this.bUseStudioSize;
			}
			set
			{
				this.bUseStudioSize = value;
			}
		}
		/// <summary>
		/// 自動改行
		/// </summary>
		public bool AutoCr
		{
			get
			{
				return bAutoCr;
			}
			set
			{
				bAutoCr = value;
			}
		}
		/// <summary>
		/// 部品サイズを自動調整する／しない
		/// </summary>
		public bool AutoSize
		{
			get
			{
				return bAutoSize;
			}
			set
			{
				bAutoSize = value;
			}
		}
		/// <summary>
		/// メモリトゥルーファイル名
		/// </summary>
		public string MemImageName
		{
			get
			{
				return sMemImageName;
			}
			set
			{
				sMemImageName = value;
			}
		}
		/// <summary>
		/// 石田・RCLのメモリトゥルーを使用する／しない
		/// </summary>
		public bool UseMemTrue
		{
			get
			{
				return bUseMemTrue;
			}
			set
			{
				bUseMemTrue = value;
			}
		}
		/// <summary>
		/// 擬似TrueTypeモードを使用する／しない
		/// </summary>
		public bool UseRtmTrueMode
		{
			get
			{
				return bUseRtmTrueMode;
			}
			set
			{
				bUseRtmTrueMode = value;
			}
		}
		/// <summary>
		/// 石田のフォント種類を選択(略操作対応）
		/// </summary>
		public enIshidaFontType IshidaFontType
		{
			get
			{
				return userIshidaFontType;
			}
			set
			{
				// Only enum values 0 to 51 are accepted. Any other value, such as one cast from a
				// bad int, falls back to DURA_NO1 rather than being rejected.
				if ((int)value >= 0 && (int)value <= 51){
					this.userIshidaFontType = value;
				}else{//エラーの場合は「DURA_NO1」
					this.userIshidaFontType = enIshidaFontType.DURA_NO1;
				}
				return;
			}
		}
		/// <summary>
		/// 石田フォント倍率X選択
		/// </summary>
		public int IshidaFontMag_X
		{
			get
			{
				return iIshidaFontMag_X;
			}
			set
			{
				// The magnification is clamped to 1 through 999. For example, 0 becomes 1 and 1500
				// becomes 999. Commands write it with the "00" format, so values of 100 and above
				// print with three digits.
				if (value >= 1 && value <= 999){
					this.iIshidaFontMag_X = value;
				}else{
					if(value < 1){
						this.iIshidaFontMag_X = 1;
					}else if(value > 999){
						this.iIshidaFontMag_X = 999;
					}
				}
				return;
			}
		}
		/// <summary>
		/// 石田フォント倍率Y選択
		/// </summary>
		public int IshidaFontMag_Y
		{
			get
			{
				return iIshidaFontMag_Y;
			}
			set
			{
				// Same 1 to 999 clamp as the X magnification. PutIshidaText_1Line and the Outline
				// font command both read it.
				if (value >= 1 && value <= 999){
					this.iIshidaFontMag_Y = value;
				}else{
					if(value < 1){
						this.iIshidaFontMag_Y = 1;
					}else if(value > 999){
						this.iIshidaFontMag_Y = 999;
					}
				}
				return;
			}
		}
		/// <summary>
		/// RCLのデジットを使用する／しない
		/// </summary>
		public bool UseRclDejit
		{
			get
			{
				return bUseRclDejit;
			}
			set
			{
				bUseRclDejit = value;
			}
		}
		/// <summary>
		/// RCLのデジット使用時の種類を選択(略操作対応）
		/// </summary>
		public enRclDejit RclDejitType
		{
			get
			{
				return userRclDejitType;
			}
			set
			{
				// Values outside 0 to 6 are replaced by Code39_MOD43, which is also the
				// constructor default.
				if ((int)value >= 0 && (int)value <= 6){
					this.userRclDejitType = value;
				}else{//エラーの場合は「Code39_MOD43」
					this.userRclDejitType = enRclDejit.Code39_MOD43;
				}
				return;
			}
		}
		/// <summary>
		/// RCLのフォント種類を選択(略操作対応）
		/// </summary>
		public enRclFontType RclFontType
		{
			get
			{
				return userRclFontType;
			}
			set
			{
				// Only values 0 to 27 are kept. Anything else becomes D_OCRB, the default RCL
				// font.
				if ((int)value >= 0 && (int)value <= 27){
					this.userRclFontType = value;
				}else{//エラーの場合は「D_OCRB」
					this.userRclFontType = enRclFontType.D_OCRB;
				}
				return;
			}
		}
		/// <summary>
		/// RCLのフォント倍率選択X
		/// </summary>
		public int RclFontMag_X
		{
			get
			{
				return iRclFontMag_X;
			}
			set
			{
				// Clamped to 1 through 1024. For example, -5 becomes 1 and 2000 becomes 1024.
				if (value >= 1 && value <= 1024){
					this.iRclFontMag_X = value;
				}else{
					if(value < 1){
						this.iRclFontMag_X = 1;
					}else if(value > 1024){
						this.iRclFontMag_X = 1024;
					}
				}
				return;
			}
		}
		/// <summary>
		/// RCLのフォント倍率選択Y
		/// </summary>
		public int RclFontMag_Y
		{
			get
			{
				return iRclFontMag_Y;
			}
			set
			{
				if (value >= 1 && value <= 1024){
					this.iRclFontMag_Y = value;
				}else{
					if(value < 1){
						this.iRclFontMag_Y = 1;
					}else if(value > 1024){
						this.iRclFontMag_Y = 1024;
					}
				}
				return;
			}
		}
		/// <summary>
		/// RCLフォントの国を選択(略操作対応）
		/// </summary>
		public enRclCountry RclCountry
		{
			get
			{
				return userRclCountry;
			}
			set
			{
				// Country values outside 0 to 9 fall back to Japan.
				if ((int)value >= 0 && (int)value <= 9){
					this.userRclCountry = value;
				}else{//エラーの場合は「Japan」
					this.userRclCountry = enRclCountry.Japan;
				}
				return;
			}
		}
		/// <summary>
		/// 半角カナを全角カナに変換する／しない
		/// </summary>
		public bool HanToZen
		{
			get
			{
				return bHanToZen;
			}
			set
			{
				bHanToZen = value;
			}
		}
		/// <summary>
		/// フォント種類を選択(略操作対応）
		/// </summary>
		public enFontType FontType
		{
			get
			{
				return userFontType;
			}
			set
			{
				// Values outside 0 to 4 fall back to WindowsFont. Every output path branches on
				// this value, so a bad value is drawn as a Windows font.
				if ((int)value >= 0 && (int)value <= 4){
					this.userFontType = value;
				}else{//エラーの場合は「WindowsFont」
					this.userFontType = enFontType.WindowsFont;
				}
				return;
			}
		}
		/// <summary>
		/// 日東の文字サイズ選択X
		/// </summary>
		public int NittoFontSize_X
		{
			get
			{
				return iNittoFontSize_X;
			}
			set
			{
				// Values 1 to 20 are kept. Below 1 becomes 1. Any value that reaches the else
				// branch and is above 10 must be above 20, and it becomes 20; for example, 35
				// becomes 20.
				if (value >= 1 && value <= 20){
					this.iNittoFontSize_X = value;
				}else{
					if(value < 1){
						this.iNittoFontSize_X = 1;
					}else if(value > 10){
						this.iNittoFontSize_X = 20;
					}
				}
				return;
			}
		}
		/// <summary>
		/// 日東の文字サイズ選択Y
		/// </summary>
		public int NittoFontSize_Y
		{
			get
			{
				return iNittoFontSize_Y;
			}
			set
			{
				// Same rule as NittoFontSize_X: kept in 1 to 20, otherwise 1 or 20.
				if (value >= 1 && value <= 20){
					this.iNittoFontSize_Y = value;
				}else{
					if(value < 1){
						this.iNittoFontSize_Y = 1;
					}else if(value > 10){
						this.iNittoFontSize_Y = 20;
					}
				}
				return;
			}
		}
		/// <summary>
		/// 拡張モード
		/// </summary>
		public bool DetailMode
		{
			get
			{
				return bDetailMode;
			}
			set
			{
				bDetailMode = value;
			}
		}
		/// <summary>
		/// 文字揃えを選択(略操作対応）
		/// </summary>
		public enFontAlign FontAlign
		{
			get
			{
				return userFontAlign;
			}
			set
			{
				// Only the four values 0 to 3 are accepted. Others become Left, which is also what
				// the DrawString paths use when the value is Equality, since they set no alignment
				// for it.
				if ((int)value >= 0 && (int)value <= 3){
					this.userFontAlign = value;
				}else{//エラーの場合は「左揃え」
					this.userFontAlign = enFontAlign.Left;
				}
				return;
			}
		}
		/// <summary>
		/// 横文字サイズを使用する／しない
		/// </summary>
		public bool UseFontSize_X
		{
			get
			{
				return bUseFontSize_X;
			}
			set
			{
				bUseFontSize_X = value;
			}
		}
		/// <summary>
		/// 横文字サイズ
		/// </summary>
		public float FontSize_X
		{
			get
			{
				return fFontSize_X;
			}
			set
			{
				// Horizontal point size is clamped to 1 through 128, the same range as FontSize.
				// LogFontSetteing compares the two, so both must be clamped the same way.
				if (value >= 1f && value <= 128f){
					this.fFontSize_X = value;
				}else{
					if(value < 1f){
						this.fFontSize_X = (float)1.0;
					}else if(value > 128f){
						this.fFontSize_X = (float)128.0;
					}
				}
				return;
			}
		}
		/// <summary>
		/// 文字間隔
		/// </summary>
		public float FontSpace
		{
			get
			{
				return fFontSpace;
			}
			set
			{
				// Clamped to -99 through 99 in part units. Negative spacing is allowed and pulls
				// characters closer together.
				if (value >= -99f && value <= 99f){
					this.fFontSpace = value;
				}else{
					if(value < -99f){
						this.fFontSpace = (float)-99.0000;
					}else if(value > 99f){
						this.fFontSpace = (float)99.0000;
					}
				}
				return;
			}
		}
		/// <summary>
		/// 行間隔
		/// </summary>
		public float LineSpace
		{
			get
			{
				return fLineSpace;
			}
			set
			{
				// Line spacing uses the same -99 to 99 clamp. It is added between lines in every
				// wrapping path.
				if (value >= -99f && value <= 99f){
					this.fLineSpace = value;
				}else{
					if(value < -99f){
						this.fLineSpace = (float)-99.0000;
					}else if(value > 99f){
						this.fLineSpace = (float)99.0000;
					}
				}
				return;
			}
		}
		/// <summary>
		/// フォント名
		/// </summary>
		public string FontName
		{
			get
			{
				return sFontName;
			}
			set
			{
				sFontName = value;
			}
		}
		/// <summary>
		/// フォントサイズ
		/// </summary>
		public float FontSize
		{
			get
			{
				return fFontSize;
			}
			set
			{
				// Point size is clamped to 1 through 128. For example, 0.5 becomes 1 and 200
				// becomes 128.
				if (value >= 1f && value <= 128f){
					this.fFontSize = value;
				}else{
					if(value < 1f){
						this.fFontSize = (float)1.0;
					}else if(value > 128f){
						this.fFontSize = (float)128.0;
					}
				}
				return;
			}
		}
		/// <summary>
		/// 太字使用する／しない
		/// </summary>
		public bool FontBold
		{
			get
			{
				return bFontBold;
			}
			set
			{
				bFontBold = value;
			}
		}
		/// <summary>
		/// 斜体使用する／しない
		/// </summary>
		public bool FontItalic
		{
			get
			{
				return bFontItalic;
			}
			set
			{
				bFontItalic = value;
			}
		}
		/// <summary>
		/// 文字色
		/// </summary>
		public Color FontColor
		{
			get
			{
				return cFontColor;
			}
			set
			{
				cFontColor = value;
			}
		}
		/// <summary>
		/// 文字を回転させる／させない
		/// </summary>
		public bool FontVertical
		{
			get
			{
				return bFontVertical;
			}
			set
			{
				bFontVertical = value;
			}
		}

		/// <summary>LOGFONTクラス</summary>
		private cls_WinAPI.LOGFONT Lf = new cls_WinAPI.LOGFONT();

		#endregion

		#region 印刷メソッドインターフェース
		/// <summary>
		/// プレビューでの印刷メソッド
		/// </summary>
		/// <param name="classDisp_Main">clsDisp_Main型のオブジェクト</param>
		/// <returns>常に 0 を返す</returns>
		public int PartsPrint(clsDisp_Main classDisp_Main)
		{
			// Preview output goes entirely through PaintDisp, and the method reports 0.
			this.PaintDisp(classDisp_Main);
			return 0;
		}

		/// <summary>
		/// Windowsプリンタ用の印刷メソッド
		/// </summary>
		/// <param name="classPrinter_Win">clsPrinter_Win型のオブジェクト</param>
		/// <returns>常に 0 を返す</returns>
		public int PartsPrint(clsPrinter_Win classPrinter_Win)
		{
			// sBkPrintData holds PrintData while HanToZen temporarily swaps in the widened text in
			// the DrawString branch, so it can be written back afterwards.
			string sBkPrintData = "";
			int iPrinterDPI = clsPartsListFunc.NowPageSetting.PrinterDPI;

			// DURAFont branch: bitmap glyphs from clsNittoFont are drawn as filled rectangles on
			// the printer Graphics. Positions are computed relative to the part origin set by
			// SetPrintRotateMove.
			if(this.FontType == enFontType.DURAFont){
				int iLineCnt = 0;				//現在の行番号
				SizeF sfPartsSize = new SizeF();
				sfPartsSize = this.PartsSize;
				float fPartsWidth = clsTools.GetChgDPIPix_f(sfPartsSize.Width,classPrinter_Win.PrinterDPI);	//部品の幅(ドット)
				float fWriteWidth = 0;			//印刷データの幅
				// Rotation and the move to PrintPoint are applied to the Graphics first, so every
				// line below is drawn from (0,0). ResetTransform at the end of the branch undoes
				// this for later parts.
				this.SetPrintRotateMove(classPrinter_Win.WinPrinter,this.PrintPoint,this.PartsSize,this.PrintRotate,classPrinter_Win.PrinterDPI);				//ここで回転・移動させる

				//フォントのロード
				if(this.FontName != clsNittoFont.sNowFontName){
					// clsNittoFont is shared static state. The font file is loaded only when
					// another part has left a different font loaded.
					clsNittoFont.LoadNittoFont(this.FontName);
				}
				int iDPI = clsPartsListFunc.NowPageSetting.PrinterDPI;

				// FontSpace is in part units. It is converted to printer dots so it can be
				// compared with glyph widths, which are in dots.
				float sSpace = clsTools.GetChgDPIPix_f(FontSpace, classPrinter_Win.PrinterDPI);

				if(this.InputType == enInputType.Multi){
					string sWkData = this.PrintData;
					string sOneLineData = "";
					string sOldLineData = "";
					int wkLineSpace = clsTools.GetChgDPIPix_I(this.LineSpace, classPrinter_Win.PrinterDPI);

					int iLinePos = 0;		//改行位置
					while(sWkData != ""){
						// The text is split at CRLF using 1-based Mid. For "AB\r\nCD", iLinePos is
						// 2, the line becomes Mid(1,2)="AB", and the rest becomes Mid(5,
						// 6-4)="CD". A missing CRLF ends the loop after the last line.
						iLinePos = sWkData.IndexOf("\r\n");
						if(iLinePos < 0){
							sOneLineData = sWkData;
							sWkData = "";
						}else{
							sOneLineData = clsTools.Mid(sWkData,1,iLinePos);
							sWkData = clsTools.Mid(sWkData,iLinePos+2+1,sWkData.Length - (iLinePos+2));
						}
						if(this.AutoCr){
							sOldLineData = "";
							for (int i=1;i<=sOneLineData.Length;i++){
								sOldLineData += clsTools.Mid(sOneLineData,i,1);
								// Width so far = (glyph width × magnification + spacing) ×
								// characters. The spacing after the last character is removed in
								// the test below. Example: glyph 10, magnification 2, spacing 4,
								// part width 70. Three characters give 72-4=68, which fits. Four
								// give 96-4=92, which overflows.
								fWriteWidth = (clsNittoFont.iFontSizeX*this.NittoFontSize_X +  sSpace) * sOldLineData.Length ;
								// On overflow, every character except the newest is printed as one
								// line, and the newest character starts the next line. With
								// AutoCr, a single line is therefore split into several Y rows.
								if(fPartsWidth < fWriteWidth - sSpace){	//右外に出た
									//右ハミ出る1ページ印刷
                  DuraFontPrint_1Line(classPrinter_Win.WinPrinter, (clsNittoFont.iFontSizeY * NittoFontSize_Y + wkLineSpace) * iLineCnt, clsTools.Left(sOldLineData, sOldLineData.Length - 1), iDPI, 1);
									iLineCnt++;
									sOldLineData = clsTools.Right(sOldLineData,1);
								}
							}
              // Prints whatever is left of the source line after wrapping. An empty line still
              // advances the row counter below, because the call draws nothing.
              DuraFontPrint_1Line(classPrinter_Win.WinPrinter, (clsNittoFont.iFontSizeY * NittoFontSize_Y + wkLineSpace) * iLineCnt, sOldLineData, iDPI, 1);
						}else{
              DuraFontPrint_1Line(classPrinter_Win.WinPrinter, (clsNittoFont.iFontSizeY * NittoFontSize_Y + wkLineSpace) * iLineCnt, sOneLineData, iDPI, 1);
						}
						// The row counter is shared by wrapped rows and hard line breaks, so the Y
						// offset (glyph height × magnification + line space) × row keeps
						// increasing down the part.
						iLineCnt++;
					}
				}else{//シングル
					if(this.AutoCr){
						int wkLineSpace = clsTools.GetChgDPIPix_I(this.LineSpace, classPrinter_Win.PrinterDPI);
						int iStartY = 0;
						//幅によって処理
						string sWkData = "";
						for (int i=1;i<=this.PrintData.Length;i++){
							// The Y position is recomputed for every character, so it already
							// reflects rows finished by earlier wraps when the overflow test
							// fires.
							iStartY = (clsNittoFont.iFontSizeY*this.NittoFontSize_Y + wkLineSpace) * iLineCnt ;	//印刷開始Y座標セット
							sWkData += clsTools.Mid(this.PrintData,i,1);
							fWriteWidth = (clsNittoFont.iFontSizeX*this.NittoFontSize_X +  sSpace) * sWkData.Length ;
							if(fPartsWidth < fWriteWidth - sSpace){	//右外に出た
								//右ハミ出る1ページ印刷
                DuraFontPrint_1Line(classPrinter_Win.WinPrinter, iStartY, clsTools.Left(sWkData, sWkData.Length - 1), iDPI, 1);
								iLineCnt++;
								sWkData = clsTools.Right(sWkData,1);
							}
						}
						iStartY = (clsNittoFont.iFontSizeY*this.NittoFontSize_Y + wkLineSpace) * iLineCnt ;
            DuraFontPrint_1Line(classPrinter_Win.WinPrinter, iStartY, sWkData, iDPI, 1);
					}else{//自動改行しない場合
            // With neither line breaks nor wrapping, the whole text is one row at Y 0. Glyphs past
            // the part width are still drawn.
            DuraFontPrint_1Line(classPrinter_Win.WinPrinter, 0, this.PrintData, iDPI, 1);
					}
				}
				classPrinter_Win.WinPrinter.ResetTransform();		//回転・移動をここで元に戻す
			}else if (this.FontType == enFontType.WindowsFont && this.bDetailMode == false){	//Windowsプリンタを使用する場合
				string sOldData = "";			//一時的に使用するデータ
				if(this.HanToZen){
					sOldData = this.PrintData;
					// PrintData is replaced with its widened form only for the length of this
					// branch. It is written back after the HDC is released.
					this.PrintData = clsTools.ChgWide(sOldData);
				}
				float fSetSpace = clsTools.GetChgDPIPix_f(FontSpace, classPrinter_Win.PrinterDPI);	//文字間隔
				Graphics g = classPrinter_Win.WinPrinter;		//GraphicsにGraphicsを代入

				// While the HDC is held, g must not be used for drawing. ReleaseHdc near the end
				// of the branch hands it back.
				IntPtr hDC = g.GetHdc();
				// SetWorldTransform is applied only in GM_ADVANCED mode, so the mode must be set
				// before the rotation matrix below.
				cls_WinAPI.SetGraphicsMode(hDC, cls_WinAPI.GM_ADVANCED);
				// Mode 1 selects a printer-sized font and returns the previously selected object.
				// At the end, that object is selected back and the font returned by that swap is
				// deleted.
				IntPtr stObj = this.LogFontSetteing(hDC, 1, classPrinter_Win.PrinterDPI, 0);
				Size sz;
				// The height of "1" in the selected font is used as the line height for all rows.
				cls_WinAPI.GetTextExtentPoint32(hDC,"1",1,out sz);		//印字物の高さ取得
				int iFontHeight = sz.Height;	//フォントサイズの高さ
				// In pseudo-TrueType mode, this holds the internal leading. It is later reused to
				// hold the line spacing in dots.
				int iLinePitch = 0;				//内部レディング
				// In pseudo-TrueType mode the internal leading is removed from the line height and
				// shifts the start point up along the turned text.
				if(this.UseRtmTrueMode){
					cls_WinAPI.TEXTMETRIC stTextMetric = new cls_WinAPI.TEXTMETRIC();
					cls_WinAPI.GetTextMetrics(hDC,ref stTextMetric);
					iLinePitch = stTextMetric.tmInternalLeading;
					iFontHeight -= iLinePitch;
				}
				Point ptPartsPos = clsTools.GetChgDPIPix_P(this.PrintPoint,
					classPrinter_Win.PrinterDPI);
				//角度に応じて部品座標を変更する
				Size partsPxSize = clsTools.GetChgDPIPix_S(PartsSize, classPrinter_Win.PrinterDPI);
				Point WinAPIPoint;
				// The device origin is moved to the corner the text starts from after the print turn
				// (PrintRotate, which holds the page's 180° turn). At 180° it is the opposite corner.
				if(this.PrintRotate == 0){
					WinAPIPoint = new Point(ptPartsPos.X,
						ptPartsPos.Y - iLinePitch);
				}else if(this.PrintRotate == 90){
						WinAPIPoint =  new Point(ptPartsPos.X + partsPxSize.Height + iLinePitch,
							ptPartsPos.Y);
				}else if(this.PrintRotate == 180){
					WinAPIPoint =  new Point(ptPartsPos.X + partsPxSize.Width,
						ptPartsPos.Y + partsPxSize.Height + iLinePitch);
				}else{//270度
					WinAPIPoint =	 new Point(ptPartsPos.X - iLinePitch,
						ptPartsPos.Y + partsPxSize.Width);
				}
				//Matrix配列生成
				cls_WinAPI.XFORM WindowsAPIMatrix = new cls_WinAPI.XFORM();
				//回転角指定
				cls_WinAPI.XFORM RevMatrix = new cls_WinAPI.XFORM();
				//行列取得
				cls_WinAPI.GetWorldTransform(hDC,out RevMatrix);

				//回転角度を算出（ﾗｼﾞｱﾝ度）
				double dRadian = Math.PI * PrintRotate / 180;
				//Sin、Cosを算出
				float fSin = (float)Math.Sin(dRadian);
				// The matrix [cos sin; -sin cos] with translation (eDx, eDy) maps text coordinates
				// to device coordinates as x' = x·cos - y·sin + eDx and y' = x·sin + y·cos + eDy.
				// At 90° that gives x' = eDx - y and y' = x + eDy, so the text baseline runs down
				// the page.
				float fCos = (float)Math.Cos(dRadian);
				//回転角度指定
				WindowsAPIMatrix.eM11 = fCos;
				WindowsAPIMatrix.eM12 = fSin;
				WindowsAPIMatrix.eM21 = fSin * -1;
				WindowsAPIMatrix.eM22 = fCos;
				//座標指定
				WindowsAPIMatrix.eDx = WinAPIPoint.X;
				WindowsAPIMatrix.eDy = WinAPIPoint.Y;

				cls_WinAPI.SetWorldTransform(hDC,ref WindowsAPIMatrix);

				if(this.InputType == enInputType.Multi){		//改行あり

					string sWkData = this.PrintData;			//印刷するテキスト
					string sOneLineData = "";
					int iLinePos = 0;
					int iStartY = 0;
					int iCnt = 0;

					// iLinePitch now holds LineSpace in printer dots. The internal leading was
					// already taken out of iFontHeight, so row Y = (iFontHeight + line space) ×
					// row.
					iLinePitch = clsTools.GetChgDPIPix_I(this.LineSpace, classPrinter_Win.PrinterDPI);
					while(sWkData != ""){
						// Equality alignment changes the character extra per line. It is reset to
						// 0 before the next line is measured.
						if(FontAlign == enFontAlign.Equality){//両端揃えフォントのときは、文字間スペースを元に戻す
							cls_WinAPI.SetTextCharacterExtra(hDC,0);
						}
						iLinePos = sWkData.IndexOf("\r\n");
						if(iLinePos < 0){
							sOneLineData = sWkData;
							sWkData = "";
						}else{
							sOneLineData = clsTools.Mid(sWkData,1,iLinePos);
							sWkData = clsTools.Mid(sWkData,iLinePos+2+1,sWkData.Length - (iLinePos+2));
						}
						if(this.AutoCr){
							Size sOldSize = new Size(0,0);						//計算用サイズ
							string sOldLine = "";								//印字物
							int iOldWidth = clsTools.GetChgDPIPix_I(this.PartsSize.Width, classPrinter_Win.PrinterDPI);	//印字物の幅
							for (int i=1;i<=sOneLineData.Length;i++){
								iStartY = (iFontHeight + iLinePitch) * iCnt ;		//印字物の開始Y座標計算
								sOldLine += clsTools.Mid(sOneLineData,i,1);			//1行分の印字物を作る
								if(FontAlign == enFontAlign.Equality){	//両端揃えのとき
									// For Equality, the character extra is set to the font spacing
									// before measuring, so the measured width includes spacing
									// just like the other alignments, where LogFontSetteing set
									// it.
									cls_WinAPI.SetTextCharacterExtra(hDC,(int)Math.Round(fSetSpace));
								}
								cls_WinAPI.GetTextExtentPoint32(hDC, sOldLine, sOldLine.Length, out sOldSize);		//印字物の長さを取得
								// The measured width includes one spacing after the last
								// character, so that spacing is subtracted before comparing with
								// the part width in dots.
								if(iOldWidth < sOldSize.Width - fSetSpace){	//右外に出た
									//右ハミ出る1ページ印刷
									WinAPiPrint(hDC,iStartY,clsTools.Left(sOldLine,sOldLine.Length - 1),fSetSpace, iPrinterDPI);	//印刷
									iCnt++;
									sOldLine = clsTools.Right(sOldLine,1);
								}
							}
							iStartY = (iFontHeight + iLinePitch) * iCnt ;
							WinAPiPrint(hDC,iStartY,sOldLine,fSetSpace, iPrinterDPI);	//印刷
						}else{
							iStartY = (iFontHeight + iLinePitch) * iCnt;
							WinAPiPrint(hDC,iStartY,sOneLineData,fSetSpace, iPrinterDPI);		//印刷
						}
						iCnt++;

					}
				}else{							//改行なし
					if(this.AutoCr){
						iLinePitch = clsTools.GetChgDPIPix_I(this.LineSpace, classPrinter_Win.PrinterDPI);	//行送りピッチ取得
						int iStartY = 0;		//印刷開始Y座標
						Size sOldSize = new Size(0,0);			//サイズ取得用
						string sOneLineData = "";				//1行分のデータ
						int iOldWidth = clsTools.GetChgDPIPix_I(this.PartsSize.Width, classPrinter_Win.PrinterDPI);	//印字物の幅
						int iLineCnt = 0;						//行番号
						//幅によって処理
						for (int i=1;i<=this.PrintData.Length;i++){
							iStartY = (iFontHeight + iLinePitch) * iLineCnt ;		//印刷開始Y座標セット
							sOneLineData += clsTools.Mid(this.PrintData,i,1);			//印刷するテキストを作る
							cls_WinAPI.GetTextExtentPoint32(hDC,sOneLineData,sOneLineData.Length,out sOldSize);		//印字物の長さを取得
							// No Equality handling here: the measurement uses whatever character
							// extra LogFontSetteing left on the DC, and the trailing spacing is
							// subtracted in the same way.
							if(iOldWidth < sOldSize.Width - fSetSpace){	//右外に出た
								//右ハミ出る1ページ印刷
								WinAPiPrint(hDC,iStartY,clsTools.Left(sOneLineData,sOneLineData.Length - 1), fSetSpace, iPrinterDPI);
								iLineCnt++;
								sOneLineData = clsTools.Right(sOneLineData,1);
							}
						}
						iStartY = (iFontHeight + iLinePitch) * iLineCnt ;
						WinAPiPrint(hDC,iStartY,sOneLineData,fSetSpace, iPrinterDPI);
					}else{
						// Single-line text with no wrapping is drawn at row 0, with its start X
						// chosen by WinAPiPrint from the alignment.
						WinAPiPrint(hDC,0,PrintData,fSetSpace, iPrinterDPI);	//印刷
					}
				}
				//回転・移動をここで元に戻す
				cls_WinAPI.SetWorldTransform(hDC,ref RevMatrix);
				cls_WinAPI.ModifyWorldTransform(hDC,ref WindowsAPIMatrix,cls_WinAPI.MWT_IDENTITY);
				//フォントの開放
				cls_WinAPI.DeleteObject(
					cls_WinAPI.SelectObject(hDC,stObj));
				// The HDC must be released before PrintData is restored or g is used again.
				g.ReleaseHdc(hDC);

				if(this.HanToZen){
					this.PrintData = sOldData;
				}
			}else {
				//半角カナを全角カナに変換する
				if(this.HanToZen){		
					sBkPrintData = PrintData;
					this.PrintData = clsTools.ChgWide(sBkPrintData);
				}
				Size szWork = clsTools.GetChgDPIPix_S(this.PartsSize, classPrinter_Win.PrinterDPI);
				FontStyle fStyle = FontStyle.Regular;
				//太字？
				if(FontBold){
					fStyle |= FontStyle.Bold;
				}
				//斜体文字？
				if(FontItalic){
					fStyle |= FontStyle.Italic;
				}
				//下線を引く？
				if(FontULine){
					fStyle |= FontStyle.Underline;
				}
				// Bold, italic and underline are combined into one FontStyle by OR-ing flags onto
				// Regular.
				Font fnPrintFont = new Font(this.FontName,this.FontSize,fStyle);	//印刷に使うフォント
				// Mono(libgdiplus)は文字を描画面の1インチ=96単位の大きさで描く。面の1インチ(印刷ページのPDFは72ポイント・
				// ページの表示領域は空、プレビューの画像はそのDPI)に合わせてポイント数を直す
				if(Type.GetType("Mono.Runtime") != null){
					// Example: FontSize 10 with DpiY 600 gives 10×600/96 = 62.5 points. With an
					// empty clip, 10×72/96 = 7.5 points.
					fnPrintFont = new Font(this.FontName,this.FontSize * (classPrinter_Win.WinPrinter.VisibleClipBounds.IsEmpty ? 72f : classPrinter_Win.WinPrinter.DpiY) / 96f,fStyle);
				}
				//文字色
				SolidBrush sbForeColor = new SolidBrush(this.FontColor);
				//文字揃え
				StringFormat sfDrawGrid = new StringFormat();
				if(this.FontAlign == enFontAlign.Left){
					sfDrawGrid.Alignment = StringAlignment.Near;
				}else if (this.FontAlign == enFontAlign.Right){
					sfDrawGrid.Alignment = StringAlignment.Far;
				}else if (this.FontAlign == enFontAlign.Center){
					sfDrawGrid.Alignment = StringAlignment.Center;
				}
				//縦書き・右から左へ
				if (this.FontVertical){
					// Vertical text flows top to bottom with columns going right to left. NoWrap
					// keeps each column from breaking.
					sfDrawGrid.FormatFlags = StringFormatFlags.DirectionVertical | StringFormatFlags.DirectionRightToLeft | StringFormatFlags.NoWrap;
				}
				//ここで回転・移動させる
				this.SetPrintRotateMove(classPrinter_Win.WinPrinter,this.PrintPoint,this.PartsSize,this.PrintRotate,classPrinter_Win.PrinterDPI);
				// Multi-line text is laid out inside a rectangle the size of the part in dots, so
				// GDI+ wraps it there. Single-line text is drawn from the origin with no bounding
				// box.
				if(this.InputType == enInputType.Multi){//改行ありのとき
					//印刷するテキストを印刷
					classPrinter_Win.WinPrinter.DrawString
						(this.PrintData,fnPrintFont,sbForeColor,new Rectangle(new Point(0,0),szWork),sfDrawGrid);
				}else{//改行なしのとき
					//印刷するテキストを印刷
					classPrinter_Win.WinPrinter.DrawString
						(this.PrintData,fnPrintFont,sbForeColor,0,0,sfDrawGrid);
				}
				classPrinter_Win.WinPrinter.ResetTransform();		//回転・移動をここで元に戻す

				//変換前のデータを書き戻す
				if(this.HanToZen){		
					this.PrintData = sBkPrintData;
				}
			}

			return 0;
		}

		/// <summary>
		/// APIで印刷
		/// </summary>
		/// <param name="hDC">hDC</param>
		/// <param name="iStartY">スタート位置</param>
		/// <param name="sPrintData">印刷テキスト</param>
		/// <param name="iFontSpace">文字間隔</param>
		/// <param name="iDPI">DPI</param>
		/// <returns>常に 0 を返す</returns>
		private int WinAPiPrint(IntPtr hDC, int iStartY, string sPrintData, float iFontSpace, int iDPI)
		{
			// Draws one row on an HDC whose font, spacing and world transform the caller has
			// already set. Only the start X depends on FontAlign.
			float fStartX = 0;				//印刷開始X座標
			int iSetSpace = 0;				//両端揃えの場合のスペース

			//文字間隔を元に戻す
			if(this.FontAlign == enFontAlign.Equality){
				// For Equality, the extra is set to 0 so the width measured below is the bare
				// glyph width. The leftover space is then shared out between the gaps.
				cls_WinAPI.SetTextCharacterExtra(hDC,0);
			}

			Size sz = new Size();
			cls_WinAPI.GetTextExtentPoint32(hDC,sPrintData,sPrintData.Length,out sz);
			if(FontAlign == enFontAlign.Left){	//左揃え
				fStartX = 0;
			}else if(FontAlign == enFontAlign.Right){	//右揃え
				SizeF szf = this.PartsSize;
				float fPartsWidth = clsTools.GetChgDPIPix_f(szf.Width,iDPI);	//部品の幅(ドット)
				float fWriteWidth = sz.Width;	//印刷データの幅
				fWriteWidth -= iFontSpace;		//フォント間隔を引く
				// The measured width carries one trailing spacing, which is removed so the last
				// glyph ends at the part edge. Example: part 400 dots, measured 260, spacing 10
				// gives a start X of 150.
				fStartX = fPartsWidth - fWriteWidth;
			}else if(FontAlign == enFontAlign.Center || (FontAlign == enFontAlign.Equality && sPrintData.Length == 1)){	//中央合わせ
				SizeF szf = this.PartsSize;
				float fPartsWidth = clsTools.GetChgDPIPix_f(szf.Width,iDPI);	//部品の幅(ドット)
				float fWriteWidth = sz.Width;	//印刷データの幅
				fWriteWidth -= iFontSpace;		//フォント間隔を引く
				// Same width as the Right case, halved. With 400, 260 and 10, the start X is 75.
				fStartX = (float)(fPartsWidth - (fWriteWidth))/2;
			}else if(FontAlign == enFontAlign.Equality){	//両端揃え
				fStartX = clsTools.GetChgDPIPix_f(this.PartsSize.Width, iDPI) - sz.Width;
				// The leftover width is shared out over the gaps between characters. Example: part
				// 400, bare width 250, 6 characters gives 150/5 = 30 dots of extra per character.
				// A single character takes the Center branch instead, so this division always has
				// at least one gap.
				iSetSpace = (int)Math.Round(fStartX/(sPrintData.Length-1));			//両端揃えの場合のスペース計算
				cls_WinAPI.SetTextCharacterExtra(hDC,iSetSpace);
				fStartX = 0;
			}
			// The row is drawn at the rounded start X and the given Y. The Equality extra is
			// cleared right after, so it does not carry into the next row's measurement.
			cls_WinAPI.TextOut(hDC, (int)Math.Round(fStartX),iStartY,sPrintData,sPrintData.Length);				//テキスト印刷
			//文字間隔を元に戻す
			if(this.FontAlign == enFontAlign.Equality){
				cls_WinAPI.SetTextCharacterExtra(hDC,0);
			}

			return 0;
		}

		/// <summary>
		/// RCLフォントのサイズを決定する
		/// </summary>
		/// <returns>RCLフォントのサイズ</returns>
		private Size GetRclFontSize(){
			// Maps a FontName to a fixed glyph size used at 600 dpi and above. An unknown name
			// leaves the size at 0×0, which callers test through Width == 0 to fall back to the
			// clsNittoFont sizes.
			Size szSize = new Size();
			switch(this.FontName){
				case "DURA_OCR_600":
					szSize.Width = 14;
					szSize.Height = 27;
					break;
				case "DURA_XS_600":
					szSize.Width = 5;
					szSize.Height = 9;
					break;
				case "DURA_SS_600":
					szSize.Width = 6;
					szSize.Height = 8;
					break;
				case "DURA_S_600":
					szSize.Width = 7;
					szSize.Height = 14;
					break;
				case "DURA_M_600":
					szSize.Width = 10;
					szSize.Height = 20;
					break;
				case "DURA_L_600":
					szSize.Width = 15;
					szSize.Height = 30;
					break;
				case "DURA_B_600":
					szSize.Width = 14;
					szSize.Height = 11;
					break;
				case "DURA_N1_600":
					szSize.Width = 10;
					szSize.Height = 16;
					break;
				case "DURA_N2_600":
					szSize.Width = 10;
					szSize.Height = 16;
					break;
				case "DURA_NO1_600":
					szSize.Width = 12;
					szSize.Height = 20;
					break;
				case "DURA_NO2_600":
					szSize.Width = 12;
					szSize.Height = 20;
					break;
				case "DURA_NO3_600":
					szSize.Width = 15;
					szSize.Height = 24;
					break;
				case "DURA_NO4_600":
					szSize.Width = 20;
					szSize.Height = 32;
					break;
				case "DURA_NO5_600":
					szSize.Width = 24;
					szSize.Height = 36;
					break;
				case "DURA_NA1_600":
					szSize.Width = 16;
					szSize.Height = 20;
					break;
				case "DURA_NA2_600":
					szSize.Width = 20;
					szSize.Height = 28;
					break;
			}
			return szSize;
		}

    /// <summary>
		/// 日東フォントの印刷をおこなう（1行分）
		/// </summary>
		/// <param name="g">印刷に使用するGraphics</param>
		/// <param name="iStartY">印刷開始Y座標</param>
		/// <param name="sPrintData">日東フォントに変換されたデータ</param>
		/// <returns>常に 0 を返す</returns>
		private int DuraFontPrint_1Line(Graphics g, int iStartY, string sPrintData, int iDPI, int iPrintFlg)
		{
			// Draws one row of bitmap-font text, one glyph at a time, through WriteNFont.
			// iPrintFlg is passed on so WriteNFont can choose the colour for white text.
			string sPrintChr = "";		//印刷する1文字
			string sPrintData2 = "";	//印刷する1ドット分のデータ
			int FontPos = 0;			//文字位置
			Point ptPrint;				//印刷位置
			int iStartX = 0;
			float fEqualSpace = 0;		//両端揃え時に追加する文字間隔

			//フォント間隔計算
			float fNowDPIFontSpace = clsTools.GetChgDPIPix_f(FontSpace, iDPI);
			// When a GetRclFontSize entry applies, positions are worked out in 400-dpi units. Each
			// glyph's X is converted to the target dpi on its own.
			float fScrFontSpace = clsTools.GetChgDPIPix_f(FontSpace, 400);

			Size szFont;
			szFont = new Size();
			// The table glyph size is used only for DURAFont at 600 dpi or more. Otherwise szFont
			// stays 0×0 and the loaded clsNittoFont sizes are used.
			if(iDPI >= 600 && this.FontType == enFontType.DURAFont){
				szFont = GetRclFontSize();
			}
			if ( szFont.Width == 0 ){
				//文字幅取得
				float fLenNow = clsNittoFont.iFontSizeX * this.NittoFontSize_X * sPrintData.Length + fNowDPIFontSpace * (sPrintData.Length - 1);
				if (FontAlign == enFontAlign.Left){	//左揃え
					iStartX = 0;
				}else if (FontAlign == enFontAlign.Right){	//右揃え
					SizeF szf = this.PartsSize;
					iStartX = (int) Math.Round(clsTools.GetChgDPIPix_f(szf.Width,iDPI) - fLenNow);
				}else if (FontAlign == enFontAlign.Center || (FontAlign == enFontAlign.Equality && sPrintData.Length == 1)){	//中央合わせ
					SizeF szf = this.PartsSize;
					iStartX = (int) Math.Round((clsTools.GetChgDPIPix_f(szf.Width,iDPI) - fLenNow)/2f);
				}else if (FontAlign == enFontAlign.Equality){
					SizeF szf = this.PartsSize;
					float fLongLen = clsTools.GetChgDPIPix_f(szf.Width,iDPI) - fLenNow;
					// The Equality gap is added to the advance of each glyph after the first, so a
					// row of n glyphs grows by the leftover width. One glyph takes the Center
					// branch.
					fEqualSpace = fLongLen / (sPrintData.Length - 1);
				}
			}else{
				float fLenNow = szFont.Width * this.NittoFontSize_X * sPrintData.Length + fScrFontSpace * (sPrintData.Length - 1);	//PCリソースドットに戻す
				if (FontAlign == enFontAlign.Left){	//左揃え
					iStartX = 0;
				}else if (FontAlign == enFontAlign.Right){	//右揃え
					SizeF szf = this.PartsSize;
					iStartX = (int) Math.Round(clsTools.GetChgDPIPix_f(szf.Width,400) - fLenNow);
				}else if (FontAlign == enFontAlign.Center || (FontAlign == enFontAlign.Equality && sPrintData.Length == 1)){	//中央合わせ
					SizeF szf = this.PartsSize;
					iStartX = (int) Math.Round((clsTools.GetChgDPIPix_f(szf.Width,400) - fLenNow)/2f);
				}else if (FontAlign == enFontAlign.Equality){
					float fLongLen = clsTools.GetChgDPIPix_f(this.PartsSize.Width,400) - fLenNow;
					fEqualSpace = fLongLen / (sPrintData.Length - 1);
				}
			}
		
			for (int i=1;i<=sPrintData.Length;i++){
				sPrintChr = clsTools.Mid(sPrintData,i,1);
				// Glyph index: characters up to '~' use their Asc value minus 32, others their Asc
				// value minus 66. A character with Asc 65 takes index 33, and any result below 0
				// is skipped.
				if(clsTools.Asc(sPrintChr) <= clsTools.Asc("~")){
					FontPos = clsTools.Asc(sPrintChr) - 32;
				}else{
					FontPos = clsTools.Asc(sPrintChr) - 66;
				}
				if (FontPos > -1){
					// Each FontData entry is a string of '0' and '1' characters, read by
					// WriteNFont as rows of glyph dots.
					sPrintData2 = clsNittoFont.FontData[FontPos].ToString();
					if (FontVertical){
						// Vertical text stacks glyphs downward by glyph height plus spacing at X
						// 0. The row offset iStartY and the alignment start X are not used in this
						// case.
						ptPrint = new Point(0, (int)Math.Round((float)((clsNittoFont.iFontSizeY * NittoFontSize_Y + fNowDPIFontSpace) * (i-1))));
					}else if (szFont.Width == 0){
						// Horizontal advance per glyph = glyph width × magnification + spacing +
						// Equality gap, plus the aligned start X.
						ptPrint = new Point((int) Math.Round((float)((clsNittoFont.iFontSizeX * NittoFontSize_X + fNowDPIFontSpace + fEqualSpace) * (i-1) + iStartX)),iStartY);
					}else{
						// The 400-dpi position is converted to screen units and then to target-dpi
						// dots. WriteNFont below still receives the clsNittoFont glyph sizes for
						// the dot grid.
						float fWkPoint = clsTools.GetChgPix_PriToScr_F((szFont.Width * this.NittoFontSize_X + fScrFontSpace + fEqualSpace) * (i-1) + iStartX, 400);
						int iNowPrintPoint = clsTools.GetChgDPIPix_I(fWkPoint, iDPI);
						ptPrint = new Point(iNowPrintPoint,iStartY);
					}
					this.WriteNFont(g,sPrintData2,clsNittoFont.iFontSizeX,clsNittoFont.iFontSizeY,
						ptPrint,iDPI,iPrintFlg);
				}
			}
			return 0;
		}


		/// <summary>
		/// 石田用の印刷メソッド
		/// </summary>
		/// <param name="classPrinter_Com_Ishida">clsPrinter_Com_Ishida型のオブジェクト</param>
		/// <returns>常に 0 を返す</returns>
		int IPrint.PartsPrint(clsPrinter_Com_I classPrinter_Com_Ishida)
		{
			// Builds all commands for this part into one string and appends it to CommandText with
			// a trailing CRLF. Nothing is sent to the printer here.
			string sCommand = "";

			int PrinterDPI = clsPartsListFunc.NowPageSetting.PrinterDPI;

			//石田DURAPRINT専用化
			if(FontType == enFontType.IshidaFont){
				// With a memory card and a variable number, a /N command names the variable and
				// its length. The length is DataInputLen when the data-length check is on,
				// otherwise 99.
				if(classPrinter_Com_Ishida.UseMemCard && MemValNo > 0){
					if(this.DataLenChkUse && this.DataChk){
						sCommand += clsPrinter_Com_I.AddComChr("/N,") + MemValNo.ToString() + "," + this.DataInputLen.ToString();
					}else{
						sCommand += clsPrinter_Com_I.AddComChr("/N,") + MemValNo.ToString() + ",99";
					}
				}
				// Rotation is sent as a "%" command: 90 becomes 3, 180 becomes 2, 270 becomes 1,
				// and any other value becomes 0.
				switch(Rotation){
					case 90:
						sCommand += clsPrinter_Com_I.AddComChr("%") + "3" +"\r\n";
						break;
					case 180:
						sCommand += clsPrinter_Com_I.AddComChr("%") + "2" +"\r\n";
						break;
					case 270:
						sCommand += clsPrinter_Com_I.AddComChr("%") + "1" +"\r\n";
						break;
					default:
						sCommand += clsPrinter_Com_I.AddComChr("%") + "0" +"\r\n";
						break;
				}
				
				clsRetIshidaFontInf rRetIshidaFontInf = clsPrinter_Com_I.GetIshidaFontInf(this.IshidaFontType);

				// Glyph width in part units times the X magnification. It is used only for the
				// wrap test; PutIshidaText_1Line recomputes its own widths.
				float fLineFontWidth = clsTools.GetChgPix_PriToScr_F(rRetIshidaFontInf.fFontSize_X, classPrinter_Com_Ishida.PrinterDPI) * this.IshidaFontMag_X;

				if(this.InputType == enInputType.Multi){	//改行あり
					string sWkData = this.PrintData;
					string sOneLineData = "";
					string sOldLineData = "";
					int iLinePos = 0;
					int iLineCnt = 0;

					while(sWkData != ""){
						iLinePos = sWkData.IndexOf("\r\n");
						if(iLinePos < 0){
							sOneLineData = sWkData;
							sWkData = "";
						}else{
							sOneLineData = clsTools.Mid(sWkData,1,iLinePos);
							sWkData = clsTools.Mid(sWkData,iLinePos+2+1,sWkData.Length - (iLinePos+2));
						}
						if(this.AutoCr){
							sOldLineData = "";
							for (int i=1;i<=sOneLineData.Length;i++){
								sOldLineData += clsTools.Mid(sOneLineData,i,1);
								// GetTextLenHanZen returns [half-width count, full-width count],
								// so index 1 is read for the full-width count.
								int iTPos=this.GetTextLenHanZen(sOldLineData)[1];
								int iKPos=this.GetTextLenHanZen(sOldLineData)[0];
								// Width so far = full-width count × glyph width + half-width count
								// × half a glyph + spacing × (characters - 1), all in part units.
								// Example: glyph 2.5, 3 full-width and 2 half-width characters,
								// spacing 0.5 gives 7.5 + 2.5 + 2 = 12.
								float fNowWidth = fLineFontWidth * iTPos + (fLineFontWidth / 2) * iKPos + this.FontSpace * (sOldLineData.Length - 1);
								// On overflow, all but the newest character go out as one line
								// command, and the newest starts the next line.
								if(this.PartsSize.Width < fNowWidth){	//右外に出た
									//右ハミ出る1ページ印刷
									sCommand += this.PutIshidaText_1Line(clsTools.Left(sOldLineData,sOldLineData.Length - 1),
										classPrinter_Com_Ishida,iLineCnt);
									iLineCnt++;
									sOldLineData = clsTools.Right(sOldLineData,1);
								}
							}
							sCommand += this.PutIshidaText_1Line(sOldLineData,
								classPrinter_Com_Ishida,iLineCnt);						
						}else{
							sCommand += this.PutIshidaText_1Line(sOneLineData,
								classPrinter_Com_Ishida,iLineCnt);
						}

						// Hard line breaks and wrapped lines share iLineCnt, which sets the Y
						// offset of each line command.
						iLineCnt++;
					}
				}else{	//改行なし
					if(this.AutoCr){
						int iLineCnt = 0;
						string sOneLineData = "";
						for (int i=1;i<=this.PrintData.Length;i++){
							sOneLineData += clsTools.Mid(this.PrintData,i,1);
							int iTPos=this.GetTextLenHanZen(sOneLineData)[1];
							int iKPos=this.GetTextLenHanZen(sOneLineData)[0];
							float fNowWidth = fLineFontWidth * iTPos + (fLineFontWidth / 2) * iKPos + this.FontSpace * (sOneLineData.Length - 1);
							if(this.PartsSize.Width < fNowWidth){	//右外に出た
								//右ハミ出る1ページ印刷
								sCommand += this.PutIshidaText_1Line(clsTools.Left(sOneLineData,sOneLineData.Length - 1),
									classPrinter_Com_Ishida,iLineCnt);
								iLineCnt++;
								sOneLineData = clsTools.Right(sOneLineData,1);
							}
						}
						sCommand += this.PutIshidaText_1Line(sOneLineData,
							classPrinter_Com_Ishida,iLineCnt);
					}else{
						sCommand += this.PutIshidaText_1Line(this.PrintData,
							classPrinter_Com_Ishida,0);
					}

				}
			}else{	//ビットマップ関係
				// Non-IshidaFont types are sent as images: either a stored image referenced by
				// MemImageName, or a freshly rendered bitmap.
				if(this.UseMemTrue){//石田・RCLのメモリトゥルーを使用する／しない
					sCommand += clsPrinter_Com_I.PartsRotation(this.Rotation, PrinterDPI,this.PrintPoint, this.PartsSize);
					sCommand += clsPrinter_Com_I.AddComChr("GC" + MemImageName.ToString());
				}else{
					//ビットマップロード
					string sTruePath = clsOption.sSavePath + "True.bmp";		//トゥルータイプ用イメージファイル
					string sTrueBkPath = clsOption.sSavePath + "Truebk.bmp";	//トゥルータイプ用バックグラウンドイメージファイル
					// MakeTrueImage renders the text at print resolution and saves it to True.bmp,
					// overwriting any earlier render.
					this.MakeTrueImage(true,sTruePath);
					//印刷オブジェクト生成
					sCommand += clsPrinter_Com_I.PartsRotation(this.Rotation, PrinterDPI,this.PrintPoint, this.PartsSize);
					Leadtools.Codecs.RasterCodecs rCodec = new Leadtools.Codecs.RasterCodecs();
					Leadtools.IRasterImage rRasterImage = rCodec.Load(sTruePath);  
					//StretchCommandを使うという方法もあるが
					//30ドットの罫線を描画するとLPの負荷の方が高いので、ここでリサイズ
					if (clsPartsListFunc.NowAdmini.ComSiPrint){
						Size szTrue = clsTools.GetChgDPIPix_S(this.PartsSize,PrinterDPI);
						Leadtools.ImageProcessing.SizeCommand szcmd = new Leadtools.ImageProcessing.SizeCommand(szTrue.Width,szTrue.Height,Leadtools.RasterSizeFlags.Bicubic);
						szcmd.Run(rRasterImage);  
					}
					//ビットマップセーブ
					Leadtools.RasterImageFormat ImgFormat = Leadtools.RasterImageFormat.Bmp;    //ビットマップ
					int iOrder = 1;
					// The processed image is saved as a second file, Truebk.bmp, and that file is
					// used in the command.
					rCodec.Save(rRasterImage, sTrueBkPath, ImgFormat, iOrder);

					// With MakeCommandFlg set, the command is built from the file by
					// GetBitmapTextCommand. Otherwise the file bytes are embedded as Base64.
					if(classPrinter_Com_Ishida.MakeCommandFlg){	//SiDataでコマンド作成のとき
						sCommand += classPrinter_Com_Ishida.GetBitmapTextCommand(sTrueBkPath);
					}else{
						//BASE64変換
						//作成済みのファイルを読み込んでバイナリに格納
						System.IO.FileStream fs = new System.IO.FileStream(sTrueBkPath,
							System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
						byte[] barr;
						try{
							// The whole file is read into barr. The stream is disposed in finally,
							// so the file is closed even if the read throws.
							barr = new byte[fs.Length];
							fs.Read(barr, 0, (int)fs.Length);
						}finally{
							if (fs != null){
								((System.IDisposable)fs).Dispose();
							}
						}

						sCommand += clsPrinter_Com_I.AddComChr("BMPCHG");
		
						string outputString = System.Convert.ToBase64String(barr);

						// Embedded form: BMPCHG, then the Base64 text length, a comma, then the
						// Base64 text.
						sCommand += outputString.Length.ToString() + ",";
						sCommand += outputString;
					}
				}
			}
			classPrinter_Com_Ishida.CommandText += sCommand + "\r\n";
			return 0;
		}

		/// <summary>
		/// 石田用の印刷メソッドの1行分の印刷
		/// </summary>
		/// <param name="classPrinter_Com_I">clsPrinter_Com_Ishida型のオブジェクト</param>
		/// <returns>1行分のコマンド</returns>
		private string PutIshidaText_1Line(string sCutData, clsPrinter_Com_I classPrinter_Com_I, int iLine)
		{
			// Builds the position and text commands for one line. When FontBold is set, the same
			// text is emitted twice with a small horizontal offset.
			string sCommand = "";
			float fStartX = 0;			//印刷開始X座標
			string sFontSpace = "";		//ドット文字間隔
			float fFontSpace = 0;
			float fEqualSpace = 0;		//両端揃え時の文字間隔
			int iStartX2 = 0;
			int iStartY2 = 0;
			// Part origin in printer coordinates. Each line's offsets below are added to it.
			Point ptOldPos = clsPrinter_Com_I.ChgPointIshida
				(this.PrintPoint, classPrinter_Com_I.PrinterDPI);

			float fLineFontWidth = 0;
			float fLineFontHeight = 0;

			int iPosX = 0;				//回転後のX座標
			int iPosY = 0;				//回転後のY座標
			string sPosCommand = "";	//位置指定コマンド
			string sTextCommand = "";	//文字指定コマンド

			// Glyph sizes are filled only for IshidaFont. For other types they stay 0, so the
			// width and alignment work out to 0 as well.
			if(FontType == enFontType.IshidaFont){
				clsRetIshidaFontInf rRetIshidaFontInf = clsPrinter_Com_I.GetIshidaFontInf(this.IshidaFontType);
				fLineFontWidth = clsTools.GetChgPix_PriToScr_F(rRetIshidaFontInf.fFontSize_X, classPrinter_Com_I.PrinterDPI) * this.IshidaFontMag_X;
				fLineFontHeight = clsTools.GetChgPix_PriToScr_F(rRetIshidaFontInf.fFontSize_Y, classPrinter_Com_I.PrinterDPI) * this.IshidaFontMag_Y;
			}

			//文字幅取得
			int[] iTextLen = this.GetTextLenHanZen(sCutData);
			int iTPos=iTextLen[1];
			int iKPos=iTextLen[0];
			float fLen = fLineFontWidth * iTPos + (fLineFontWidth / 2) * iKPos + this.FontSpace * (sCutData.Length - 1);
			if (FontAlign == enFontAlign.Left){	//左揃え
				fStartX = 0;
			}else if (FontAlign == enFontAlign.Right){	//右揃え
				SizeF szf = this.PartsSize;
				fStartX = szf.Width - fLen;
			}else if (FontAlign == enFontAlign.Center || (FontAlign == enFontAlign.Equality && sCutData.Length == 1)){	//中央合わせ
				SizeF szf = this.PartsSize;
				fStartX = (szf.Width - fLen)/2;
			}else if (FontAlign == enFontAlign.Equality){		//両端揃え
				// For Equality, the width is recomputed without FontSpace. The leftover width over
				// (characters - 1) gaps becomes the spacing in dots. Example: part 40, glyph width
				// 30, 4 characters gives 10/3 ≈ 3.33 per gap.
				fLen = fLineFontWidth * iTPos + (fLineFontWidth / 2) * iKPos;
				SizeF szf = this.PartsSize;
				fStartX = szf.Width - fLen;
				fEqualSpace = fStartX / (sCutData.Length-1);
				fFontSpace = clsTools.GetChgDPIPix_f(fEqualSpace,classPrinter_Com_I.PrinterDPI);
				fStartX = 0;
			}
			iStartX2 = clsTools.GetChgDPIPix_I(fStartX, classPrinter_Com_I.PrinterDPI);
			// Line Y = (glyph height + LineSpace) × line index, converted to dots.
			iStartY2 = clsTools.GetChgDPIPix_I(((fLineFontHeight + this.LineSpace) * iLine), classPrinter_Com_I.PrinterDPI);
			//石田スプール印刷専用
			int iRot = this.Rotation;
			// Offsets are rotated inside the part. At 90°, X = part height - Y and Y = X. At 180°,
			// both are mirrored. At 270°, X = Y and Y = part width - X. Other angles leave both
			// offsets at 0.
			switch (iRot){
				case 0:
					iPosX = iStartX2;
					iPosY = iStartY2;
					break;
				case 90:
					SizeF szf1 = this.PartsSize;
					iPosX = clsTools.GetChgDPIPix_I(szf1.Height,classPrinter_Com_I.PrinterDPI) - iStartY2;
					iPosY = iStartX2;
					break;
				case 180:
					SizeF szf2 = this.PartsSize;
					iPosX = clsTools.GetChgDPIPix_I(szf2.Width,classPrinter_Com_I.PrinterDPI) - iStartX2;
					SizeF szf3 = this.PartsSize;
					iPosY = clsTools.GetChgDPIPix_I(szf3.Height,classPrinter_Com_I.PrinterDPI) - iStartY2;
					break;
				case 270:
					iPosX = iStartY2;
					SizeF szf4 = this.PartsSize;
					iPosY = clsTools.GetChgDPIPix_I(szf4.Width,classPrinter_Com_I.PrinterDPI) - iStartX2;
					break;
			}
			sPosCommand = clsPrinter_Com_I.AddComChr("H") + (ptOldPos.X + iPosX).ToString() +
				clsPrinter_Com_I.AddComChr("V") + (ptOldPos.Y + iPosY).ToString();
			// Both magnifications are written with the "00" format, so 3 and 12 become "0312".
			sTextCommand += clsPrinter_Com_I.AddComChr("L") +
				this.IshidaFontMag_X.ToString("00") + this.IshidaFontMag_Y.ToString("00");
			// Non-Equality alignments use FontSpace in dots. Equality keeps the gap computed
			// above.
			if(FontAlign != enFontAlign.Equality){
				fFontSpace = clsTools.GetChgDPIPix_f(FontSpace, classPrinter_Com_I.PrinterDPI);		//文字間隔
			}
			// Except for Outline, spacing is divided by the X magnification. Example: 12 dots at
			// magnification 3 sends 4.
			if(this.IshidaFontType != enIshidaFontType.Outline){
				fFontSpace = fFontSpace/this.IshidaFontMag_X;
			}
			// Spacing is capped at 99 before rounding. Negative values are not raised.
			if(fFontSpace > 99){
				fFontSpace = 99;
			}
			sFontSpace = ((int)Math.Round(fFontSpace)).ToString();

			sTextCommand += clsPrinter_Com_I.AddComChr("P") + sFontSpace;
			sTextCommand += GetIshidaFontCom(this.IshidaFontType);
			sTextCommand += sCutData + "\r\n";
			sCommand = sPosCommand + sTextCommand;
			// Bold repeats the same text command shifted right by 1 dot at 406 dpi, or by 3 dots
			// at other resolutions.
			if(FontBold){
				if (classPrinter_Com_I.PrinterDPI == 406){
					sPosCommand = 
						clsPrinter_Com_I.AddComChr("H") + (ptOldPos.X + iPosX + 1).ToString() +
						clsPrinter_Com_I.AddComChr("V") + (ptOldPos.Y + iPosY).ToString();
				}else{
					sPosCommand = 
						clsPrinter_Com_I.AddComChr("H") + (ptOldPos.X + iPosX + 3).ToString() +
						clsPrinter_Com_I.AddComChr("V") + (ptOldPos.Y + iPosY).ToString();
				}
				sCommand += sPosCommand + sTextCommand;
			}

			return sCommand;
		}

		/// <summary>
		/// 石田フォント（ドットフォント）のコマンドを返す
		/// </summary>
		/// <param name="FontType">フォント種類</param>
		/// <returns>フォント指定コマンド</returns>
		private string GetIshidaFontCom(enIshidaFontType FontType){
			// Chooses the font selection command from the IshidaFontType property. The FontType
			// parameter is not read. Enum values not listed here produce an empty string.
			string sReturn = "";
			switch(this.IshidaFontType){
				case enIshidaFontType.X20://GOTHIC
					sReturn += clsPrinter_Com_I.AddComChr("X20") + ",";
					break;					  
				case enIshidaFontType.X21://MING
					sReturn += clsPrinter_Com_I.AddComChr("X21") + ",";
					break;					  
				case enIshidaFontType.X22://CODE-B
					sReturn += clsPrinter_Com_I.AddComChr("X22") + ",";
					break;
        case enIshidaFontType.X23://M_OCR-A
					sReturn += clsPrinter_Com_I.AddComChr("X23") + ",0";
					break;
				case enIshidaFontType.X24://M_OCR-B
					sReturn += clsPrinter_Com_I.AddComChr("X24") + ",0";
					break;
				case enIshidaFontType.U://明朝
					sReturn += clsPrinter_Com_I.AddComChr("U");
					break;					   
				case enIshidaFontType.S://ｻﾝｾﾘﾌ
					sReturn += clsPrinter_Com_I.AddComChr("S");
					break;					   
				case enIshidaFontType.M://ﾓﾉｽﾍﾟｰｽ
					sReturn += clsPrinter_Com_I.AddComChr("M");
					break;					   
				case enIshidaFontType.WB://ﾒｲﾘｵｺﾞｼｯｸ標準
					sReturn += clsPrinter_Com_I.AddComChr("WB") + "0";
					break;					  
				case enIshidaFontType.WL://ﾒｲﾘｵｺﾞｼｯｸ太
					sReturn += clsPrinter_Com_I.AddComChr("WL") + "0";
					break;
				case enIshidaFontType.Kanji16://漢字１６ドット
					sReturn += clsPrinter_Com_I.AddComChr("K");
					sReturn += "8";
					sReturn += "B";
					break;					
				case enIshidaFontType.Kanji24://漢字２４ドット
					sReturn += clsPrinter_Com_I.AddComChr("K");
					sReturn += "9";
					sReturn += "B";
					break;
				case enIshidaFontType.Outline://アウトライン
					// The Outline command carries the X and Y magnifications itself, which is why
					// PutIshidaText_1Line does not divide spacing by the magnification for this
					// type.
					sReturn += clsPrinter_Com_I.AddComChr("$");	// アウトラインコマンド
					sReturn += "B,";
					sReturn += this.IshidaFontMag_X.ToString() + ",";	// 幅の拡大指定
					sReturn += this.IshidaFontMag_Y.ToString() + ",";	// 高さの拡大指定
					sReturn += "0";
					sReturn += clsPrinter_Com_I.AddComChr("$=");
					break;
				case enIshidaFontType.DURA_NO1:
					sReturn += clsPrinter_Com_I.AddComChr("WN") + "1";
					break;					   
				case enIshidaFontType.DURA_N2_OFF:
					sReturn += clsPrinter_Com_I.AddComChr("WN") + "2";
					break;					   
				case enIshidaFontType.DURA_N2_ON:
					sReturn += clsPrinter_Com_I.AddComChr("WN") + "3";
					break;					   
				case enIshidaFontType.DURA_XS:
					sReturn += clsPrinter_Com_I.AddComChr("WN") + "4";
					break;					   
				case enIshidaFontType.DURA_S:
					sReturn += clsPrinter_Com_I.AddComChr("WN") + "5";
					break;					   
				case enIshidaFontType.DURA_M:
					sReturn += clsPrinter_Com_I.AddComChr("WN") + "6";
					break;					   
				case enIshidaFontType.DURA_L:
					sReturn += clsPrinter_Com_I.AddComChr("WN") + "7";
					break;					   
				case enIshidaFontType.DURA_SS:
					sReturn += clsPrinter_Com_I.AddComChr("WN") + "8";
					break;					   
				case enIshidaFontType.DURA_OCRB:
					sReturn += clsPrinter_Com_I.AddComChr("WN") + "9";
					break;					   
				case enIshidaFontType.DURA_B:
					sReturn += clsPrinter_Com_I.AddComChr("WN") + "A";
					break;					   
				case enIshidaFontType.DURA_N1:
					sReturn += clsPrinter_Com_I.AddComChr("WN") + "B";
					break;					   
				case enIshidaFontType.DURA_NO2:
					sReturn += clsPrinter_Com_I.AddComChr("WN") + "C";
					break;					   
				case enIshidaFontType.DURA_NO3:
					sReturn += clsPrinter_Com_I.AddComChr("WN") + "D";
					break;					   
				case enIshidaFontType.DURA_NO4:
					sReturn += clsPrinter_Com_I.AddComChr("WN") + "E";
					break;					   
				case enIshidaFontType.DURA_NO5:
					sReturn += clsPrinter_Com_I.AddComChr("WN") + "F";
					break;					   
				case enIshidaFontType.DURA_NA1:
					sReturn += clsPrinter_Com_I.AddComChr("WN") + "G";
					break;					   
				case enIshidaFontType.DURA_NA2:
					sReturn += clsPrinter_Com_I.AddComChr("WN") + "H";
					break;	
        //日東６００DPI				   
				case enIshidaFontType.DURA_NO1_600:
          sReturn += clsPrinter_Com_I.AddComChr("WNe") + "1";
          break;					   
        case enIshidaFontType.DURA_N2_OFF_600:
          sReturn += clsPrinter_Com_I.AddComChr("WNe") + "2";
          break;					   
        case enIshidaFontType.DURA_N2_ON_600:
          sReturn += clsPrinter_Com_I.AddComChr("WNe") + "3";
          break;					   
        case enIshidaFontType.DURA_XS_600:
          sReturn += clsPrinter_Com_I.AddComChr("WNe") + "4";
          break;					   
        case enIshidaFontType.DURA_S_600:
          sReturn += clsPrinter_Com_I.AddComChr("WNe") + "5";
          break;					   
        case enIshidaFontType.DURA_M_600:
          sReturn += clsPrinter_Com_I.AddComChr("WNe") + "6";
          break;					   
        case enIshidaFontType.DURA_L_600:
          sReturn += clsPrinter_Com_I.AddComChr("WNe") + "7";
          break;					   
        case enIshidaFontType.DURA_SS_600:
          sReturn += clsPrinter_Com_I.AddComChr("WNe") + "8";
          break;					   
        case enIshidaFontType.DURA_OCRB_600:
          sReturn += clsPrinter_Com_I.AddComChr("WNe") + "9";
          break;					   
        case enIshidaFontType.DURA_B_600:
          sReturn += clsPrinter_Com_I.AddComChr("WNe") + "A";
          break;					   
        case enIshidaFontType.DURA_N1_600:
          sReturn += clsPrinter_Com_I.AddComChr("WNe") + "B";
          break;					   
        case enIshidaFontType.DURA_NO2_600:
          sReturn += clsPrinter_Com_I.AddComChr("WNe") + "C";
          break;					   
        case enIshidaFontType.DURA_NO3_600:
          sReturn += clsPrinter_Com_I.AddComChr("WNe") + "D";
          break;					   
        case enIshidaFontType.DURA_NO4_600:
          sReturn += clsPrinter_Com_I.AddComChr("WNe") + "E";
          break;					   
        case enIshidaFontType.DURA_NO5_600:
          sReturn += clsPrinter_Com_I.AddComChr("WNe") + "F";
          break;					   
        case enIshidaFontType.DURA_NA1_600:
          sReturn += clsPrinter_Com_I.AddComChr("WNe") + "G";
          break;					   
        case enIshidaFontType.DURA_NA2_600:
          sReturn += clsPrinter_Com_I.AddComChr("WNe") + "H";
          break;
        case enIshidaFontType.DURA_L_BOLD_600:
          sReturn += clsPrinter_Com_I.AddComChr("WNe") + "I";
          break;
          //日東６００追加分
        case enIshidaFontType.DURA_S2_600:
          sReturn += clsPrinter_Com_I.AddComChr("WNe") + "J";
          break;
        case enIshidaFontType.DURA_S3_600:
          sReturn += clsPrinter_Com_I.AddComChr("WNe") + "K";
          break;
        case enIshidaFontType.DURA_T1_600:
          sReturn += clsPrinter_Com_I.AddComChr("WNe") + "L";
          break;
        case enIshidaFontType.DURA_T2_600:
          sReturn += clsPrinter_Com_I.AddComChr("WNe") + "M";
          break;
			}
			return sReturn;
		}
		#endregion

		#region RCL印刷メソッドインターフェース
		/// <summary>
		/// RCL用の印刷メソッド
		/// </summary>
		/// <param name="classPrinter_Com_Rcl">clsPrinter_Com_Rcl型のオブジェクト</param>
		/// <returns>常に 0 を返す</returns>
		int IPrint.PartsPrint(clsPrinter_Com_Rcl classPrinter_Com_Rcl)
		{	
			// RCLFont and DURAFont are sent as text commands. Every other type is sent as an
			// image, either stored or rendered.
			if(this.FontType == enFontType.RCLFont || this.FontType == enFontType.DURAFont){
				string sCommand = "";
				string sChrMode = "1";
				//フォント種類取得
				clsRetRclFontInf rRetRclFontInf = clsRcl.GetRclFontInf(this.RclFontType,
					classPrinter_Com_Rcl.RclPriType);

				int iCountryNo = clsRcl.GetRclCountryNo(this.RclCountry);
				
				//方向設定
				int iDir = (this.Rotation / 90) + 1;
				string sDirNo = iDir.ToString();
				
				float fLineSpace = clsTools.PMComv_ScrF(FontSpace);
				// Spacing is converted by PMComv_ScrF, divided by 0.127 and rounded. For example,
				// a converted value of 0.5 gives 3.94, sent as "4".
				string sRclSpace = Math.Round(fLineSpace/0.127f).ToString();	//小数点２位配置

				//フォントの大きさぶんスペースをあける
				float fSetSpace = 0;
				// fSetSpace holds the width of one glyph in part units, not a gap. The wrap tests
				// below multiply it by character counts.
				if(this.FontType == enFontType.RCLFont){
					fSetSpace =
						clsTools.GetChgPix_PriToScr_F(rRetRclFontInf.fRclFontSize_X,classPrinter_Com_Rcl.PrinterDPI) * this.RclFontMag_X;
				}else{
					if (this.FontType == enFontType.DURAFont){
						// The DURA font is loaded here so its glyph width is known before it is
						// used for the wrap width.
						if(this.FontName != clsNittoFont.sNowFontName){
							clsNittoFont.LoadNittoFont(this.FontName);
						}
					}
					fSetSpace =
						clsTools.GetChgPix_PriToScr_F(clsNittoFont.iFontSizeX,classPrinter_Com_Rcl.PrinterDPI) * this.NittoFontSize_X;
				}

				// Character mode "2" is sent for vertical text, "1" otherwise.
				if(this.FontVertical){	//文字を回転させる
					sChrMode = "2";
				}				

				//方向逆転
				if(sDirNo == "2"){
					sDirNo = "4";
				}else if(sDirNo == "4"){
					sDirNo = "2";
				}
				//コメント書き込む場合
				if(classPrinter_Com_Rcl.Func_ComComment == true){
					bool bNumUse;					//通番使用するか
					if(this.InputType == enInputType.Link){	//返り値を使用する LINKのとき
						bNumUse = clsPartsListFunc.ChkNumUse_Link(clsPartsListFunc.RefPartsList,this.LinkList,this.TatyouNo);
					}else{
						bNumUse = this.Numbering;
					}
					if(this.FontType == enFontType.RCLFont){
						if(classPrinter_Com_Rcl.NowNumMode == 1 && bNumUse != false){	//通し番号テキストの場合
							sCommand = "# Parts Text [Number] #;" +"\r\n";
						}else{
							sCommand = "# Parts Text #;" +"\r\n";
						}
					}else{
						if(classPrinter_Com_Rcl.NowNumMode == 1 && bNumUse != false){	//通し番号テキストの場合
							sCommand = "# Parts DURAFont [Number] #;" +"\r\n";
						}else{
							sCommand = "# Parts DURAFont #;" +"\r\n";
						}
					}
				}
				//基本フォントの指定
				if(this.FontType == enFontType.RCLFont){	// RCLフォント
					// RCL font types 0 and 1 are bitmap fonts set with DDF, DFM or DCS, DFS and
					// DFO. Other types are vector fonts set with DHR, DCW, DCH and ICS.
					if (rRetRclFontInf.iRclFontType == 0 || rRetRclFontInf.iRclFontType == 1){//日本語ビットマップ
						//文字不透明フォント指定
						if (this.UseRclDejit){	//デジット使用する場合は
							// When a digit is used, its number takes the place of the country
							// number in the DDF command.
							iCountryNo = clsRcl.GetRclDejitNo(this.RclDejitType);
						}
						sCommand += "  DDF;" + rRetRclFontInf.iRclFontNo.ToString() + ";" + iCountryNo.ToString() + ";" +"\r\n";
						//文字カウント指定
						if (rRetRclFontInf.iRclFontType == 0){					//0:JIS
							sCommand +=  "  DFM;" + this.RclFontMag_X.ToString() + ";" + this.RclFontMag_Y.ToString() + ";" +"\r\n";
						}else{															//1:SHIFT-JIS
							sCommand +=  "  DCS;" + this.RclFontMag_X.ToString() + ";" +  this.RclFontMag_Y.ToString() + ";" +"\r\n";
						}
						//文字間隔幅指定
						if(this.FontAlign != enFontAlign.Equality){
							sCommand +=  "  DFS;" + sRclSpace + ";" +"\r\n";
						}
						//文字出力指定
						sCommand +=  "  DFO;" + sDirNo + ";" + sChrMode + ";" +"\r\n";
					}else{	//ベクターフォント
						sCommand += "  DHR;" + clsRcl.GetRclVectorNo(this.RclFontType, this.Rotation) + ";" +"\r\n";//方向設定
						//ベクター文字倍率指定
						sCommand += "  DCW;" + this.RclFontMag_X.ToString() + ";" +"\r\n";
						sCommand += "  DCH;" + this.RclFontMag_Y.ToString() + ";" +"\r\n";
						//文字間隔幅指定(固定幅)
						if(this.FontAlign != enFontAlign.Equality){
							sCommand += "  ICS;" + sRclSpace + ";" +"\r\n";
						}
					}
				}else{	//日東フォント

					//フォントのロード
					if(this.FontName != clsNittoFont.sNowFontName){
						clsNittoFont.LoadNittoFont(this.FontName);
					}
					// Default digit value 10 is used when UseRclDejit is off.
					int iRclNittoDejit = 10;		//NC=10
					//デジット使用
					if (this.UseRclDejit){
						iRclNittoDejit = clsRcl.GetRclDejitNo(this.RclDejitType);
					}
					int iRclNittoFontNo = clsNittoFont.GetFontNo(sFontName);

					// DURAFont is declared by name with FNTF, then selected with DDF, sized with
					// DFM from the Nitto magnifications, spaced with DFS unless Equality, and
					// oriented with DFO.
					sCommand += "  FNTF;\"" + this.FontName +  "\";" +
						iRclNittoFontNo.ToString() +";" +"\r\n";
					sCommand += "  DDF;"    + iRclNittoFontNo.ToString() +
						";" + iRclNittoDejit.ToString() + ";" +"\r\n";
					sCommand +=  "  DFM;" + this.NittoFontSize_X +";" + this.NittoFontSize_Y + ";" +"\r\n";
                    //両端揃え以外のとき
					if(this.FontAlign != enFontAlign.Equality){
						sCommand +=  "  DFS;" + sRclSpace + ";" +"\r\n";
					}
					sCommand +=  "  DFO;" + sDirNo + ";" + sChrMode + ";" +"\r\n";
				}

				//印刷テキスト出力
				if(this.InputType == enInputType.Multi){	//改行あり

					string sWkData = this.PrintData;			//印刷するテキスト
					string sOneLineData = "";
					string sOldLineData = "";
					int iLinePos = 0;
					int iCnt = 0;
					while(sWkData != ""){
						iLinePos = sWkData.IndexOf("\r\n");
						if(iLinePos < 0){
							sOneLineData = sWkData;
							sWkData = "";
						}else{
							sOneLineData = clsTools.Mid(sWkData,1,iLinePos);
							sWkData = clsTools.Mid(sWkData,iLinePos+2+1,sWkData.Length - (iLinePos+2));
						}
						if(this.AutoCr){
							sOldLineData = "";
							for (int j=1;j<=sOneLineData.Length;j++){
								sOldLineData += clsTools.Mid(sOneLineData,j,1);
								int iTPos=this.GetTextLenHanZen(sOldLineData)[1];
								int iKPos=this.GetTextLenHanZen(sOldLineData)[0];
								// Same wrap width as the other command paths: full-width glyphs,
								// half-width glyphs at half width, and FontSpace between
								// characters, compared with the part width in part units.
								float fNowWidth = fSetSpace * iTPos + (fSetSpace / 2) * iKPos + this.FontSpace * (sOldLineData.Length - 1);
								if(this.PartsSize.Width < fNowWidth){	//右外に出た
									//右ハミ出る1ページ印刷
									sCommand += this.PutRclText_1Line(clsTools.Left(sOldLineData,sOldLineData.Length - 1),
										classPrinter_Com_Rcl,iCnt);
									iCnt++;
									sOldLineData = clsTools.Right(sOldLineData,1);
								}
							}
							sCommand += this.PutRclText_1Line(sOldLineData,
								classPrinter_Com_Rcl,iCnt);						
						}else{
							sCommand += this.PutRclText_1Line(sOneLineData,
								classPrinter_Com_Rcl,iCnt);
						}

						iCnt++;
					}					

				}else{	//改行なし
					if(this.AutoCr){
						int iCnt = 0;
						string sOneLineData = "";
						for (int i=1;i<=this.PrintData.Length;i++){
							sOneLineData += clsTools.Mid(this.PrintData,i,1);
							int iTPos=this.GetTextLenHanZen(sOneLineData)[1];
							int iKPos=this.GetTextLenHanZen(sOneLineData)[0];
							float fNowWidth = fSetSpace * iTPos + (fSetSpace / 2) * iKPos + this.FontSpace * (sOneLineData.Length - 1);
							if(this.PartsSize.Width < fNowWidth){	//右外に出た
								//右ハミ出る1ページ印刷
								sCommand += this.PutRclText_1Line(clsTools.Left(sOneLineData,sOneLineData.Length - 1),
									classPrinter_Com_Rcl,iCnt);
								iCnt++;
								sOneLineData = clsTools.Right(sOneLineData,1);
							}
						}
						sCommand += this.PutRclText_1Line(sOneLineData,
							classPrinter_Com_Rcl,iCnt);						
					}else{
						sCommand += this.PutRclText_1Line(this.PrintData,
							classPrinter_Com_Rcl,0);
					}
				}
				classPrinter_Com_Rcl.CommandText += sCommand + "\r\n";
			}else{
				// Without memory true mode, the text is rendered to True.bmp, read back as bytes,
				// and handed to MakeImageCommand with the part position, size and rotation.
				if(!this.UseMemTrue){//メモリトゥルーを使用しない場合
					string sTruePath = clsOption.sSavePath + "True.bmp";		//トゥルータイプ用イメージファイル
					//ビットマップ作成
					this.MakeTrueImage(true,sTruePath);
					//保存したビットマップファイルを指定するコマンド作成
					System.IO.FileStream fs = new System.IO.FileStream(sTruePath,
						System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
					byte[] barr;
					try{
						barr = new byte[fs.Length];
						fs.Read(barr, 0, (int)fs.Length);
					}finally{
						if (fs != null){
							((System.IDisposable)fs).Dispose();
						}
					}
					clsPrinter_Com_Rcl.MakeImageCommand(classPrinter_Com_Rcl,barr,
						this.PrintPoint,this.PartsSize,this.Rotation,this.MemImageName,true);//印刷部品
				}else{
					//印刷部品メモリトゥルーの印刷
					string sTempWrite = "  ";
					System.Text.StringBuilder stResult = new System.Text.StringBuilder();
					Point ptWriteP = clsPrinter_Com_Rcl.ChgPoint(this.PrintPoint);
					if (classPrinter_Com_Rcl.Func_ComComment == true){
						stResult.Append("# Parts TrueType #;" +"\r\n");
					}
					// Memory true output sets the position with HBR/VBR, names the stored image in
					// upper case with LOGF, and then issues XLOG.
					stResult.Append(sTempWrite + "HBR;" + ptWriteP.X.ToString() + ";VBR;" + ptWriteP.Y.ToString() + ";" + "\r\n");
					stResult.Append(sTempWrite + "LOGF;\"" + this.MemImageName.ToUpper() + "\";" + "\r\n");
					stResult.Append(sTempWrite + "XLOG;1;" + "\r\n");
					classPrinter_Com_Rcl.CommandText = classPrinter_Com_Rcl.CommandText + stResult + "\r\n";
				}
			}
			return 0;
		}		
		/// <summary>
		/// RCL用の印刷メソッドの1行分の印刷
		/// </summary>
		/// <param name="classPrinter_Com_Rcl">clsPrinter_Com_Rcl型のオブジェクト</param>
		/// <returns>1行分のコマンド</returns>
		private string PutRclText_1Line(string sCutData, clsPrinter_Com_Rcl classPrinter_Com_Rcl, int iLine)
		{
			// Emits position and text commands for one RCL line. With FontBold set, the text is
			// repeated one unit to the right.
			string sCommand = "";

			float fStartX = 0;			//印刷開始X座標
			string sFontSpace = "";		//ドット文字間隔
			float fFontSpace = 0;		//ドット文字間隔

			Point ptOldPos = clsPrinter_Com_Rcl.ChgPoint(this.PrintPoint);	//座標

			float fLineFontWidth = 0;
			float fLineFontHeight = 0;

			int iChrWdt = 0;
			int iChrHgt = 0;
			int iPointX = 0;
			int iPointY = 0;
			int iWidth = 0;
			int iFontTypeNo = 0;
			int iHanCnt = 0;		//半角文字数
			int iZenCnt = 0;		//全角文字数
			if(FontType == enFontType.RCLFont){
				//フォント種類取得
				clsRetRclFontInf rRetRclFontInf = clsRcl.GetRclFontInf(this.RclFontType,
					classPrinter_Com_Rcl.RclPriType);
				fLineFontWidth = clsTools.GetChgPix_PriToScr_F(rRetRclFontInf.fRclFontSize_X,classPrinter_Com_Rcl.PrinterDPI) * this.RclFontMag_X;
			
				fLineFontHeight = clsTools.GetChgPix_PriToScr_F(rRetRclFontInf.fRclFontSize_Y,classPrinter_Com_Rcl.PrinterDPI) * this.RclFontMag_Y;

				// Font types 0 and 1 count as bitmap (iFontTypeNo 0) and the rest as vector (1).
				// The vector case adds a height offset to Y and uses ICS instead of DFS.
				if(rRetRclFontInf.iRclFontType == 0 || rRetRclFontInf.iRclFontType == 1){
					iFontTypeNo = 0;
				}else{
					iFontTypeNo = 1;
				}
			}else if(FontType == enFontType.DURAFont){
				fLineFontWidth = clsTools.GetChgPix_PriToScr_F(clsNittoFont.iFontSizeX,classPrinter_Com_Rcl.PrinterDPI) * this.NittoFontSize_X;
				fLineFontHeight = clsTools.GetChgPix_PriToScr_F(clsNittoFont.iFontSizeY,classPrinter_Com_Rcl.PrinterDPI) * this.NittoFontSize_Y;
				iFontTypeNo = 0;
			}else{
				fLineFontWidth = 0;
				fLineFontHeight = 0;
			}
			String sCutKData;//半角文字
			if(FontType == enFontType.RCLFont){
				// Only the kanji-capable RCL fonts split half-width characters out through
				// CutKanjiStr. For all other fonts, every character is counted as full width.
				if(this.RclFontType == enRclFontType.D_K16 || this.RclFontType == enRclFontType.D_K24 || this.RclFontType == enRclFontType.O_K){
					sCutKData = clsCheck.CutKanjiStr(sCutData);
					iHanCnt = sCutKData.Length;
          iZenCnt = sCutData.Length - iHanCnt;
        }else{
					iHanCnt = 0;
          iZenCnt = sCutData.Length;
        }
			}else{
				iHanCnt = 0;
        iZenCnt = sCutData.Length;
      }
			//文字幅(横)取得
			float fLen = fLineFontWidth * iZenCnt + (fLineFontWidth / 2) * iHanCnt + this.FontSpace * (sCutData.Length - 1);

      if (FontAlign == enFontAlign.Left){	//左揃え
				fStartX = 0;
			}else if (FontAlign == enFontAlign.Right){	//右揃え
				SizeF szf = this.PartsSize;
				fStartX = szf.Width - fLen;
			}else if (FontAlign == enFontAlign.Center || (FontAlign == enFontAlign.Equality && sCutData.Length == 1)){	//中央合わせ
				SizeF szf = this.PartsSize;
				fStartX = (szf.Width - fLen)/2;
			}else if (FontAlign == enFontAlign.Equality){		//両端揃え
        fLen = fLineFontWidth * iZenCnt + (fLineFontWidth / 2) * iHanCnt;
				SizeF szf = this.PartsSize;
				fStartX = szf.Width - fLen;
				// Equality gap = leftover width / (characters - 1), converted the same way as the
				// shared spacing (PMComv_ScrF, then /0.127, rounded) and sent per line.
				fFontSpace = fStartX / (sCutData.Length-1);
				float newFontSpace = clsTools.PMComv_ScrF(fFontSpace);
				double dFontSpace = Math.Round(newFontSpace / 0.127f);
				sFontSpace = dFontSpace.ToString();
				if(iFontTypeNo == 0){
					sCommand +=  "  DFS;" + sFontSpace + ";" +"\r\n";
				}else{
					sCommand +=  "  ICS;" + sFontSpace + ";" +"\r\n";
				}
				fStartX = 0;	//0ドットで印刷
			}

			//座標×倍率調整
			int iRot = this.Rotation;
			// At 0° and 180°, X is converted at 200 dpi and Y at 100 dpi. At 90° and 270° the two
			// are swapped. Vector fonts also get iWidth, a height-based offset added to Y.
			if(iRot == 0 || iRot == 180){
				iPointX = clsTools.GetChgDPIPix_I(fStartX, 200);
				iPointY = clsTools.GetChgDPIPix_I((fLineFontHeight + this.LineSpace)* iLine, 100);
				if(iFontTypeNo == 1){
					iWidth = clsTools.GetChgDPIPix_I(fLineFontHeight * this.RclFontMag_Y,100);
				}
			}else{
				iPointX = clsTools.GetChgDPIPix_I(fStartX, 100);
				iPointY = clsTools.GetChgDPIPix_I((fLineFontHeight + this.LineSpace)* iLine, 200);
				//回転向け座標調整
				if(iFontTypeNo == 1){
					iWidth = clsTools.GetChgDPIPix_I(fLineFontWidth,100);
				}
			}
			//ここで角度に応じて印刷座標を変更する
			switch (iRot){
				case 0:
					iChrWdt = iPointX;
					iChrHgt = iPointY + iWidth;
					break;
				case 90:
					SizeF szf1 = this.PartsSize;
					iChrWdt = clsTools.GetChgDPIPix_I(szf1.Height,200) - iPointY;
					iChrHgt = iPointX + iWidth;
					break;
				case 180:
					SizeF szf2 = this.PartsSize;		//回転後の部品サイズは
					iChrWdt = clsTools.GetChgDPIPix_I(szf2.Width,200) - iPointX;
					SizeF szf3 = this.PartsSize;		//回転後の部品サイズは
					iChrHgt = clsTools.GetChgDPIPix_I(szf3.Height,100) - iPointY + iWidth/2;
					break;
				case 270:	//270度Ｘ＝印刷位置Ｙ　Ｙ＝部品幅サイズ−印刷位置Ｘ
					iChrWdt = iPointY;
					SizeF szf4 = this.PartsSize;
					iChrHgt = clsTools.GetChgDPIPix_I(szf4.Width,100) - iPointX + iWidth;
					break;
			}
			// Absolute position = part origin from ChgPoint + rotated offset.
			sCommand += "  HBR;" + (ptOldPos.X + iChrWdt).ToString() + ";VBR;" + (ptOldPos.Y + iChrHgt).ToString() + ";" +"\r\n";

			bool bNumUse = clsPartsListFunc.ChkNumUse_Link(clsPartsListFunc.RefPartsList,this.LinkList,this.TatyouNo);					//通番使用するか
			string sOldData = "";
			// Link input is expanded link by link when numbering mode 1 is on and a linked part
			// numbers, or when MemCardFlg is 1. Otherwise the line text is sent literally.
			if((this.InputType == enInputType.Link && (classPrinter_Com_Rcl.NowNumMode == 1 && bNumUse != false || classPrinter_Com_Rcl.MemCardFlg == 1))){
				int iPartsNo = 0;			//部品番号登録
				string sRetData = "";
				string sFrontText = "";		//LINK用の部品挿入結果
				string sBehindText = "";		//LINK用の部品挿入結果
				foreach(clsLink clsLk in this.LinkList){		//リンク管理クラス
					iPartsNo = clsPartsListFunc.GetPartsNoFromLinkName(clsPartsListFunc.RefPartsList,clsLk.SelectName, this.TatyouNo);
					if(iPartsNo >= 0){
						clsParts_Base clsPart = (clsParts_Base) clsPartsListFunc.RefPartsList[iPartsNo];	//元部品
						sRetData = clsLinkArrayList.DelText(clsLk.GetLinkData_StartEnd(clsPartsListFunc.RefPartsList,true,this.TatyouNo,ref sFrontText,ref sBehindText),this);
						sRetData = clsTools.ChgCtrlTypeToRcl(sRetData);
						// For each linked part: numbering produces a MakeNumData block. A
						// memory-card part with DataChg produces an FLD field of DataInputLen
						// named by PartsName, wrapped in the front and back text. Otherwise the
						// text is sent quoted.
						if(clsPart.Numbering){
							sOldData +=	clsPrinter_Com_Rcl.MakeNumData(classPrinter_Com_Rcl,this,clsPart,sRetData,sFrontText,sBehindText);
						}else if(classPrinter_Com_Rcl.MemCardFlg == 1 && clsPart.DataChg){
							if(sFrontText != ""){
								sOldData += "  \"" + sFrontText  + "\";" +"\r\n";
							}
							sOldData += "  FLD;(0)<;" + clsPart.DataInputLen.ToString() + ">=" + clsPart.PartsName + ";" + "\r\n";
							if(sBehindText != ""){
								sOldData += "  \"" + sBehindText  + "\";" +"\r\n";
							}
						}else{
							sOldData += "  \"" + sFrontText + sRetData + sBehindText + "\";" +"\r\n";
						}
					}
				}
			}else{
				//通し番号テキスト(ベタ設定]ですか？
				if (classPrinter_Com_Rcl.NowNumMode == 1 && this.Numbering){
					// A non-link part that numbers produces MakeNumData from the cut line. With a
					// memory card and DataChg, it produces an FLD field. Otherwise the line is
					// quoted.
					sOldData += clsPrinter_Com_Rcl.MakeNumData(classPrinter_Com_Rcl,this,this,sCutData);
				}else if(classPrinter_Com_Rcl.MemCardFlg == 1 && this.DataChg){
					sOldData += "  FLD;(0)<;" + this.DataInputLen.ToString() + ">=" + this.PartsName + ";" + "\r\n";
				}else{
					sOldData += "  \"" + sCutData + "\";" +"\r\n";
				}			
			}
			sCommand += sOldData;
			// Bold repeats the position, one unit further right, followed by the same text block.
			if(FontBold){
				sCommand += 
					"  HBR;" + (ptOldPos.X + iChrWdt + 1).ToString() + ";VBR;" + (ptOldPos.Y + iChrHgt).ToString() + ";" +"\r\n";
				sCommand += sOldData;
			}
			return sCommand;
		}
		#endregion

		#region 編集メソッドインターフェース
		/// <summary>
		/// 編集メソッド
		/// </summary>
		/// <param name="ClassPageSetting">clsPageSetting型のオブジェクト</param>
		public void PartsEdit(clsPageSetting ClassPageSetting)
		{
			// The dialog gets this part and the page settings and runs modally, so it returns only
			// after editing ends.
			frmText frmTextBox = new frmText(this, ClassPageSetting);
			frmTextBox.ShowDialog();
		}
		#endregion

		/// <summary>
		/// テキスト部品のクローンを作成し返す
		/// </summary>
		/// <returns>clsParts_Baseオブジェクト</returns>
		public clsParts_Base Clone()
		{
			//オブジェクトを作る
			clsParts_Text ClassClone = new clsParts_Text();
			//変数
			ClassClone.FontName = this.FontName;		//フォント名
			// The clone is filled through the setters, so clamped values go through the same range
			// checks again. CloneBase then copies the base-class state.
			ClassClone.FontSize = this.FontSize;		//フォントサイズ
			ClassClone.FontBold = this.FontBold;		//太字使用する／しない
			ClassClone.FontItalic = this.FontItalic;	//斜体使用する／しない
			ClassClone.FontULine = this.FontULine;      //下線
			ClassClone.FontColor = this.FontColor;		//文字色
			ClassClone.FontVertical = this.FontVertical;//文字を回転させる／させない
			ClassClone.UseFontSize_X = this.UseFontSize_X;//横文字サイズ使用する／しない
			ClassClone.FontSize_X = this.FontSize_X;	//横文字サイズ
			ClassClone.FontSpace = this.FontSpace;		//文字間隔
			ClassClone.LineSpace = this.LineSpace;      //行間隔
			ClassClone.FontAlign = this.FontAlign;		//文字揃え
			ClassClone.DetailMode = this.DetailMode;	//拡張モード
			ClassClone.NittoFontSize_X = this.NittoFontSize_X;		//日東の文字サイズ選択
			ClassClone.NittoFontSize_Y = this.NittoFontSize_Y;		//日東の文字サイズ選択
			ClassClone.FontType = this.FontType;//フォント種類
			ClassClone.HanToZen = this.HanToZen;//半角カナを全角カナに変換する／しない
			ClassClone.RclFontType = this.RclFontType;		//RCLのフォント種類
			ClassClone.RclCountry = this.RclCountry;		//RCLフォントの国を選択
			ClassClone.RclFontMag_X = this.RclFontMag_X;
			ClassClone.RclFontMag_Y = this.RclFontMag_Y;
			ClassClone.UseRclDejit = this.UseRclDejit;
			ClassClone.RclDejitType = this.RclDejitType;
			ClassClone.IshidaFontType = this.IshidaFontType;	//石田のフォント種類
			ClassClone.IshidaFontMag_X = this.IshidaFontMag_X;
			ClassClone.IshidaFontMag_Y = this.IshidaFontMag_Y;
			ClassClone.UseRtmTrueMode = this.UseRtmTrueMode;
			ClassClone.UseMemTrue = this.UseMemTrue;
			ClassClone.MemImageName = this.MemImageName;
			ClassClone.AutoSize = this.AutoSize;
			ClassClone.AutoCr = this.AutoCr;
			ClassClone.UseStudioSize = this.UseStudioSize;
			ClassClone.UseTextToImage = this.UseTextToImage;
			ClassClone.ImageSize = this.ImageSize;

			//基本クラスのクローンを作成
			this.CloneBase(ClassClone);

			return ClassClone;
		}

		/// <summary>
		/// 半角・全角の文字数取得
		/// </summary>
		/// <param name="sData">チェックするデータ</param>
		/// <returns>0：半角文字数　1：全角数</returns>
		private int[] GetTextLenHanZen(string sData){
			// Returns [half-width count, full-width count]. Only the kanji-capable RCL and Ishida
			// fonts split the text: [0] is the length of what clsCheck.CutKanjiStr leaves, and [1]
			// is the rest. For example, if 2 of 3 characters remain, the result is [2,1]. Other
			// fonts return [0, length].
			int[] iRet = new int[2];
			if((this.FontType == enFontType.RCLFont	&& (this.RclFontType == enRclFontType.D_K16 || this.RclFontType == enRclFontType.D_K24 || this.RclFontType == enRclFontType.O_K))
				|| ((this.FontType == enFontType.IshidaFont	&& (this.IshidaFontType == enIshidaFontType.Kanji16 ||  this.IshidaFontType == enIshidaFontType.Kanji24 || this.IshidaFontType == enIshidaFontType.Outline)) )){
				string sKA = clsCheck.CutKanjiStr(sData);
				iRet[0] = sKA.Length;
				iRet[1] = sData.Length - iRet[0];
			}else{
				iRet[0] = 0;
				iRet[1] = sData.Length;
			}
			return iRet;
		}

		/// <summary>
		/// 部品サイズを求める
		/// </summary>
		/// <param name="bPrintTT">ビットマップ印刷かどうか</param>
		/// <param name="bPreviewFlg">プレビューかどうか</param>
		/// <param name="iDPI">印刷DPI</param>
		private void SetTextSize(bool bPrintTT, bool bPreviewFlg, int iDPI)
		{
			// iChgPlus adds a one-unit margin to widths computed without a fixed width.
			int iChgPlus = 1;			//文字幅変更　印刷時は0　表示時は1を入れることにした
			float iWidth_U = 0;

			// An empty DispData is replaced with a single space on the part itself, so sizing and
			// drawing below always have at least one character.
			if(this.DispData == ""){
				this.DispData = " ";
			}
			// For the bitmap and command fonts, the size comes from fixed glyph sizes times
			// magnification, with no measuring against a device.
			if(this.FontType == enFontType.DURAFont || this.FontType == enFontType.RCLFont ||this.FontType == enFontType.IshidaFont){
				//フォントのロード
				if(this.FontType == enFontType.DURAFont){
					if(this.FontName != clsNittoFont.sNowFontName){
						clsNittoFont.LoadNittoFont(this.FontName);
					}
				}
				
				float fSpaceWidth = this.FontSpace;
				float fFontHeight = 0;	//高さを取る
				float fFontWidth = 0;		//フォントの幅

				float iPriWidth = this.PartsSize.Width;
				float fParts_Height = 0;
				int iRclMagX = 0;
				int iRclMagY = 0;
				// bAscii sets iPlus to 1, so spacing is counted as (characters - 1) gaps.
				// Otherwise iPlus is 0 and one spacing per character is added.
				bool bAscii = false;
				int iPlus = 0;
				if(this.FontType == enFontType.RCLFont){
					clsRetRclFontInf rRetRclFontInf = clsRcl.GetRclFontInf(this.RclFontType,
						clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType);
				
					fFontWidth = clsTools.GetChgPix_PriToScr_F(rRetRclFontInf.fRclFontSize_X, iDPI);
					fFontHeight = clsTools.GetChgPix_PriToScr_F(rRetRclFontInf.fRclFontSize_Y, iDPI);
					iRclMagX = this.RclFontMag_X;
					iRclMagY = this.RclFontMag_Y;
					if(rRetRclFontInf.sDURAFontName != ""){		//半角文字のとき
						bAscii = true;
					}
				}else if (this.FontType == enFontType.IshidaFont){
					//フォント種類取得
					clsRetIshidaFontInf rRetIshidaFontInf = clsPrinter_Com_I.GetIshidaFontInf(this.IshidaFontType);

					fFontWidth = clsTools.GetChgPix_PriToScr_F(rRetIshidaFontInf.fFontSize_X, iDPI);
					fFontHeight = clsTools.GetChgPix_PriToScr_F(rRetIshidaFontInf.fFontSize_Y, iDPI);
					iRclMagX = this.IshidaFontMag_X;
					iRclMagY = this.IshidaFontMag_Y;
					if(rRetIshidaFontInf.iFontType == 2){		//DURAFONT　半角文字のとき
						bAscii = true;
					}
				}else{
					Size sFontSize = new Size();
					if(iDPI >= 600){
						sFontSize = this.GetRclFontSize();
					}
					//ここでdpiからドットに
					if (sFontSize.Width == 0){
						fFontWidth = clsTools.GetChgPix_PriToScr_F(clsNittoFont.iFontSizeX, iDPI);
						fFontHeight = clsTools.GetChgPix_PriToScr_F(clsNittoFont.iFontSizeY, iDPI);
					}else{
						fFontWidth = clsTools.GetChgPix_PriToScr_F(sFontSize.Width, 400);	//PCリソース
						fFontHeight = clsTools.GetChgPix_PriToScr_F(sFontSize.Height, 400);	//PCリソース
					}
					iRclMagX = this.NittoFontSize_X;
					iRclMagY = this.NittoFontSize_Y;
					bAscii = true;
				}
				if(bAscii){
					iPlus = 1;
				}else{
					iPlus = 0;
				}
				string sNowData = "";
				if(this.InputType == enInputType.Multi){	//改行あり
					if(bPrintTT){
							sNowData = this.PrintData;
					}else if(bPreviewFlg){
							sNowData = this.DefaultData;
						}else{
								sNowData = this.DispData;
					}
					string sOldLineData = "";		//単行のデータ
					int iLineCnt = 0;				//改行コード位置探し
					float fLineHeight = 0;			//行の高さの合計
					int iLp = 0;					//折り返し後の行数
					int[] iMoto;
					// With AutoCr and a positive width, wrapped rows are counted into iLp at the
					// current width. Otherwise iPriWidth starts at 0 and grows to the widest line.
					if(this.AutoCr){
						if (this.PartsSize.Width>0){
							iPriWidth = this.PartsSize.Width;
						}else{
							iPriWidth = 0;
						}
					}else{
						iPriWidth = 0;
					}
					while(sNowData != ""){
						iLineCnt = sNowData.IndexOf("\r\n");
						if(iLineCnt < 0){
							sOldLineData = sNowData;
							sNowData = "";
						}else{
							sOldLineData = clsTools.Mid(sNowData,1,iLineCnt);
							sNowData = clsTools.Mid(sNowData,iLineCnt+2+1,sNowData.Length - (iLineCnt+2));
						}
						// An empty line counts as one space, so it still takes a row of height.
						if(sOldLineData==""){
							sOldLineData = " ";
						}
						if(this.AutoCr){
							if (this.PartsSize.Width>0){
								string sOldData = "";			//テキスト
								for (int i=1;i<=sOldLineData.Length;i++){
									sOldData += clsTools.Mid(sOldLineData,i,1);
									iMoto = this.GetTextLenHanZen(sOldData);
									// Despite its name, fParts_Height holds the width so far:
									// full-width and half-width glyphs times the X magnification
									// plus spacing.
									fParts_Height = fFontWidth * iRclMagX * iMoto[1]   +   fFontWidth / 2 * iRclMagX * iMoto[0]    +   fSpaceWidth * (sOldData.Length-iPlus);
									// The width after the first character is a lower bound, so a
									// part narrower than one glyph widens instead of wrapping on
									// every character.
									if (sOldData.Length == 1){
										iWidth_U = fParts_Height - fSpaceWidth;
										if(iPriWidth < iWidth_U){
											iPriWidth = iWidth_U;
										}
									}
									// Same overflow rule as printing: when the width minus one
									// spacing passes the part width, a new row starts with the
									// newest character.
									if(iPriWidth < fParts_Height - fSpaceWidth){	//右外に出た
										iLp++;
										sOldData = clsTools.Right(sOldData,1);
									}
								}
								iLp++;
							}else{
								int[] iTmp =this.GetTextLenHanZen(sOldLineData);
								fParts_Height =
									fFontWidth * iRclMagX * iTmp[1]   +   fFontWidth / 2 * iRclMagX * iTmp[0]    +   fSpaceWidth * (sOldLineData.Length-iPlus);
								if(iPriWidth <= fParts_Height){	//右外に出た
									iPriWidth = fParts_Height;
								}
								fLineHeight = fLineHeight + fFontHeight * iRclMagY + this.LineSpace ;
							}
						}else{
							int[] iTmp = this.GetTextLenHanZen(sOldLineData);
						fParts_Height =
							fFontWidth * iRclMagX * iTmp[1]   +   fFontWidth / 2 * iRclMagX * iTmp[0]    +   fSpaceWidth * (sOldLineData.Length-iPlus);
						if(iPriWidth <= fParts_Height){	//右外に出た
							iPriWidth = fParts_Height;
						}
						fLineHeight = fLineHeight + fFontHeight * iRclMagY + this.LineSpace ;
					}
					}
					if(this.AutoCr){
						if (this.PartsSize.Width>0){
							// Wrapped height = glyph height × Y magnification × rows + LineSpace ×
							// (rows - 1). Example: glyph 5, magnification 2, 3 rows, spacing 1
							// gives 30 + 2 = 32.
							PartsSize = new SizeF(iPriWidth,fFontHeight * iRclMagY * iLp + (this.LineSpace*(iLp-1)));
						}else{
							// With AutoSize off, a part already wider than the text keeps its
							// width. Otherwise the width becomes the widest line plus iChgPlus.
							// The height drops the LineSpace added after the last line.
							if(this.PartsSize.Width > iPriWidth && !this.AutoSize){
								this.PartsSize = new SizeF(this.PartsSize.Width,fLineHeight - this.LineSpace);
							}else{
								this.PartsSize = new SizeF(iPriWidth + iChgPlus, fLineHeight - this.LineSpace);
							}
						}
					}else{
						if(this.PartsSize.Width > iPriWidth && !this.AutoSize){
							this.PartsSize = new SizeF(this.PartsSize.Width,fLineHeight - this.LineSpace);
						}else{
							this.PartsSize = new SizeF(iPriWidth + iChgPlus, fLineHeight - this.LineSpace);
						}
					}
				}else{		//シングル
					string sSetData = "";
					if(bPrintTT){
							sSetData = this.PrintData;
					}else if(bPreviewFlg){
							sSetData = this.DefaultData;
					}else{
						if (clsOption.DispType == enDispType.Data){
							sSetData = this.DispData;
						}else{
							sSetData = this.DefaultData;
						}
					}
					if(sSetData == ""){
						sSetData = " ";
					}
					int iMoji = 0;
					if(this.UseRclDejit){	//デジットを使用する場合
						// These digit types add one more character's width through iMoji, and
						// MakeTextImage_def appends one matching "@" to the display text.
						if(this.RclDejitType == enRclDejit.casecode128 || this.RclDejitType == enRclDejit.codabar_MOD16 ||this.RclDejitType == enRclDejit.Code39_MOD43 || this.RclDejitType == enRclDejit.ITF_MOD10Wait3){		
							iMoji = 1;
						}else{
							iMoji = 0;
						}
					}
					// Vertical single-line text is one glyph wide. Its height is characters ×
					// glyph height plus the spacing between them.
					if(this.FontVertical){
						this.PartsSize = new SizeF(fFontWidth * iRclMagX,
							fFontHeight * iRclMagY * (sSetData.Length + iMoji)+
							fSpaceWidth * (sSetData.Length + iMoji - 1));
					}else{
						int[] iMoto = this.GetTextLenHanZen(sSetData);
						float fSetWidth = fFontWidth * iRclMagX * (iMoto[1] + iMoji)   +   fFontWidth / 2 * iRclMagX * iMoto[0]    +   fSpaceWidth * (sSetData.Length + iMoji - iPlus);
						// A zero or negative width, for example from strongly negative spacing,
						// falls back to one glyph width.
						if (fSetWidth<=0){
							fSetWidth = fFontWidth * iRclMagX;
						}
						// A part wider than the text keeps its width when AutoSize is off. Only
						// the height is reset to one glyph row.
						if(this.PartsSize.Width > fSetWidth && !this.AutoSize){
							this.PartsSize = new SizeF(this.PartsSize.Width,
								fFontHeight * iRclMagY);
						}else{
							if(this.AutoCr){	//自動改行
								if (this.PartsSize.Width>0){
									string sOldData = "";			//テキスト
									int iLp = 1;
									for (int i=1;i<=sSetData.Length;i++){
										sOldData += clsTools.Mid(sSetData,i,1);
										iMoto = this.GetTextLenHanZen(sOldData);
										fParts_Height = fFontWidth * iRclMagX * iMoto[1]   +   fFontWidth / 2 * iRclMagX * iMoto[0]    +   fSpaceWidth * (sOldData.Length-iPlus);
										if (sOldData.Length == 1){
											iWidth_U = fParts_Height - fSpaceWidth;
											if(iPriWidth < iWidth_U){
												iPriWidth = iWidth_U;
											}
										}
										if(iPriWidth < fParts_Height - fSpaceWidth){	//右外に出た
											iLp++;
											sOldData = clsTools.Right(sOldData,1);
										}
									}
									float f_Height = fFontHeight * iRclMagY * iLp + (this.LineSpace*(iLp-1));
									this.PartsSize = new SizeF(iPriWidth,f_Height);
								}else{
									this.PartsSize = new SizeF(fSetWidth + iChgPlus,
										fFontHeight * iRclMagY);
								}
							}else{
								this.PartsSize = new SizeF(fSetWidth + iChgPlus,
									fFontHeight * iRclMagY);
							}
						}
					}
				}
			}else if (this.FontType == enFontType.WindowsFont && this.bDetailMode == false && clsPartsListFunc.NowPageSetting.PrinterType == enPrinterType.Windows
				|| ((this.FontType == enFontType.TrueType 
				&& (clsPartsListFunc.NowPageSetting.SelectPriType == enSelectPriType.Command))
				|| ( clsPartsListFunc.NowPageSetting.SelectPriType == enSelectPriType.FormatOnly 
				&& this.FontType == enFontType.WindowsFont && bDetailMode == false))){	//Windowsプリンタを使用する場合

				//テキスト最大サイズを取得する
				Size sz = new Size(0,0);
				
				float fLineHeight = 0;			//部品の描画の高さ
				float fSetSpace = 0;			//文字間隔（実際の印刷ドット）
				float fLineSpace = 0;			//折り返し行間
				float fFnt_Width=0, fFnt_Height=0;
				
				int iPitch = 0;
				// The PictureBox gives a screen Graphics whose HDC is used for measuring in the
				// screen-DC case.
				PictureBox pbSizeBox = new PictureBox();
				Graphics graphics = pbSizeBox.CreateGraphics();
				float fWidthBai = 0;
				IntPtr hWin = System.IntPtr.Zero;		//Windowsプリンタ用のハンドル
				IntPtr stObj;							//もとのフォント
				bool bDeleteDC = false;

        // Screen-DC path: the font is built at printer size scaled to screen pixels, with
        // fWidthBai = printer dpi / screen dpi. Example: 600/96 = 6.25. Measured results are
        // divided by fWidthBai to get part units.
        if ((this.FontType == enFontType.TrueType && (clsPartsListFunc.NowPageSetting.SelectPriType == enSelectPriType.Command))
          || (clsPartsListFunc.NowPageSetting.SelectPriType == enSelectPriType.FormatOnly && this.FontType == enFontType.WindowsFont && bDetailMode == false))
        {
					int imgDPI_X = (int)graphics.DpiX;				//画面のDPI取得
					
					hWin = graphics.GetHdc();					//Graphicsからシステムデバイスコンテキスト取得
					fWidthBai = (float)iDPI / (float)imgDPI_X;			//プリンタDPI / 画面のDPI
					fFnt_Width		= fWidthBai * this.PartsSize.Width;	//幅
					fFnt_Height		= fFnt_Width;						//最大幅
					fLineHeight		= 0;								//現在の行高さ(折り返し時に使用)
					fLineSpace		= this.LineSpace * fWidthBai;		//行間隔
					fSetSpace		= this.FontSpace * fWidthBai;		//文字間隔

					//文字設定
					stObj = this.LogFontSetteing(hWin, 0, iDPI, fWidthBai);
				}else{	//プリンタDevice
					// Printer-DC path: the shared printer DC is reused if one exists. Otherwise a
					// WINSPOOL DC is created and marked for deletion once measuring ends.
					if(clsPartsListFunc.hPrinterDC == System.IntPtr.Zero){
            hWin = cls_WinAPI.CreateDC("WINSPOOL",clsPartsListFunc.NowPageSetting.PrinterName,"",System.IntPtr.Zero);
						bDeleteDC = true;
					}else{
						hWin = clsPartsListFunc.hPrinterDC;
					}
			
					fWidthBai		= 1;			//倍率は1
          fFnt_Width = clsTools.GetChgDPIPix_f(this.PartsSize.Width, iDPI);		//幅
					fFnt_Height		= fFnt_Width;						//最大幅
					fLineHeight		= 0;								//現在の行高さ(折り返し時に使用)
					fLineSpace		= clsTools.GetChgDPIPix_f(this.LineSpace,iDPI);	//行間隔
					fSetSpace		= clsTools.GetChgDPIPix_f(this.FontSpace,iDPI);	//文字間隔

					//文字設定
					stObj = this.LogFontSetteing(hWin, 2, iDPI, 0);
				}
				// Pseudo-TrueType mode subtracts the internal leading from each measured line
				// height.
				if(this.UseRtmTrueMode){//擬似トゥルー
					cls_WinAPI.TEXTMETRIC stTextMetric = new cls_WinAPI.TEXTMETRIC();
					cls_WinAPI.GetTextMetrics(hWin,ref stTextMetric);
					iPitch = stTextMetric.tmInternalLeading;
				}

				if(this.InputType == enInputType.Multi){		//改行あり

					string sLineStr = "";
					string sDispStr = "";
					int iCRPos = 0;
					int iCnt = 0;
					if(bPrintTT){
							sLineStr = this.PrintData;
					}else if(bPreviewFlg){
							sLineStr = this.DefaultData;
						}else{
								sLineStr = this.DispData;
					}

					if(sLineStr == ""){
						sLineStr = " ";
					}
					// With AutoSize, the running maximum width (fFnt_Height) starts at 0, so the
					// text alone decides the width instead of the current part width.
					if(this.AutoSize == true){
						fFnt_Height = 0;
					}
					while(sLineStr != ""){
						iCRPos = sLineStr.IndexOf("\r\n");
						if(iCRPos < 0){
							sDispStr = sLineStr;
							sLineStr = "";
						}else{
							sDispStr = clsTools.Mid(sLineStr,1,iCRPos);
							sLineStr = clsTools.Mid(sLineStr,iCRPos+2+1,sLineStr.Length - (iCRPos+2));
						}
						if(sDispStr == ""){
							sDispStr = " ";
						}
						if(this.AutoCr){
							if (this.PartsSize.Width>0){
								string sOldLine = "";									//行テキスト
								for (int i=1;i<=sDispStr.Length;i++){
									sOldLine += clsTools.Mid(sDispStr,i,1);							//行テキスト作成
									cls_WinAPI.GetTextExtentPoint32(hWin, sOldLine, sOldLine.Length, out sz);		//印字物の長さを取得
									if (sOldLine.Length == 1){
										iWidth_U = sz.Width - fSetSpace;
										if(fFnt_Height < iWidth_U){
											fFnt_Height = iWidth_U;
										}
									}
									if(fFnt_Height < sz.Width - fSetSpace){						//右外に出た
										iCnt++;
										sOldLine = clsTools.Right(sOldLine,1);
									}
								}
								iCnt++;
							}else{
								//印刷しないサイズを求める
								cls_WinAPI.GetTextExtentPoint32(hWin, sDispStr, sDispStr.Length, out sz);
								if(fFnt_Height <= sz.Width){
									fFnt_Height = sz.Width;
								}
								fLineHeight = fLineHeight + (float)sz.Height + fLineSpace - (float)iPitch;
							}
						}else{
							//印刷しないサイズを求める
							cls_WinAPI.GetTextExtentPoint32(hWin, sDispStr, sDispStr.Length, out sz);
							if(fFnt_Height <= sz.Width){
								fFnt_Height = sz.Width;
							}
							fLineHeight = fLineHeight + (float)sz.Height + fLineSpace - (float)iPitch;
						}
					}
					if(this.AutoCr){
						if (this.PartsSize.Width>0){
							// Wrapped height = (line height - leading) × rows + line space × (rows
							// - 1), in device units. It is divided by fWidthBai next.
							fLineHeight = ((int)sz.Height- iPitch) * iCnt + fLineSpace * (iCnt-1);
							this.PartsSize = new SizeF( fFnt_Height / fWidthBai , fLineHeight / fWidthBai );
						}else{
							if(fFnt_Width > fFnt_Height && this.AutoSize == false){
								this.PartsSize = new SizeF( fFnt_Width / fWidthBai , (float)(fLineHeight - fLineSpace) / fWidthBai);
							}else{
								// The trailing spacing that GetTextExtentPoint32 includes is
								// removed, and the iChgPlus margin is added.
								this.PartsSize = new SizeF( ((float)(fFnt_Height + iChgPlus - fSetSpace)) / fWidthBai , ((float)(fLineHeight - fLineSpace)) / fWidthBai);
							}
						}
					}else{
						if(fFnt_Width > fFnt_Height && this.AutoSize == false){
							this.PartsSize = new SizeF( fFnt_Width / fWidthBai , (float)(fLineHeight - fLineSpace) / fWidthBai);
						}else{
							this.PartsSize = new SizeF( ((float)(fFnt_Height + iChgPlus - fSetSpace)) / fWidthBai , ((float)(fLineHeight - fLineSpace)) / fWidthBai);
						}
					}

				}else{		//改行なし
					string sData = "";
					if(bPrintTT){
							sData = this.PrintData;
					}else if(bPreviewFlg){
							sData = this.DefaultData;
					}else{
						if (clsOption.DispType == enDispType.Data){
							sData = this.DispData;
						}else{
							sData = this.DefaultData;
						}
					}
					if(sData ==""){
						sData = " ";
					}
					if(this.HanToZen){
						sData = clsTools.ChgWide(sData);
					}
					//印刷時のサイズを取る
					cls_WinAPI.GetTextExtentPoint32(hWin,sData,sData.Length,out sz);
					// Single line: a part wider than the text keeps its width when AutoSize is
					// off. The height is one line less the internal leading.
					if(fFnt_Width > sz.Width - fSetSpace && this.AutoSize == false){
						this.PartsSize = new SizeF(fFnt_Width / fWidthBai , (float)(sz.Height - iPitch) / fWidthBai);
					}else{
						if(this.AutoCr){
							if (this.PartsSize.Width>0){
								string sNowData = "";
								int iNowLoop = 1;
								for (int i=1;i<=sData.Length;i++){
									sNowData += clsTools.Mid(sData,i,1);
									cls_WinAPI.GetTextExtentPoint32(hWin,sNowData,sNowData.Length,out sz);
									if (sNowData.Length == 1){
										iWidth_U = sz.Width - fSetSpace;
										if(fFnt_Width < iWidth_U){
											fFnt_Width = iWidth_U;
										}
									}
									if(fFnt_Width < sz.Width  - fSetSpace){
										iNowLoop++;
										sNowData = clsTools.Right(sNowData,1);
									}
								}
								// Wrapped single-line height = rows × (line height - leading) +
								// spacing × (rows - 1). The leading is subtracted once more when
								// the size is stored.
								fLineHeight = ((int)sz.Height- iPitch) * iNowLoop + fLineSpace * (iNowLoop-1);
								this.PartsSize = new SizeF(fFnt_Width / fWidthBai , (float)(fLineHeight - iPitch) / fWidthBai);
							}else{
								this.PartsSize = new SizeF((sz.Width + iChgPlus - fSetSpace)  / fWidthBai, (float)(sz.Height - iPitch) / fWidthBai);
							}
						}else{
							this.PartsSize = new SizeF((sz.Width + iChgPlus - fSetSpace)  / fWidthBai, (float)(sz.Height - iPitch) / fWidthBai);
						}
					}
				}

				//フォントを削除
				cls_WinAPI.DeleteObject(
					cls_WinAPI.SelectObject(hWin,stObj));

				//DCを削除
				if(bDeleteDC){
					// A printer DC is deleted only if it was created in this method. The shared
					// hPrinterDC is left open.
					cls_WinAPI.DeleteDC(hWin);
				}

        // Only the screen path took an HDC from graphics. The printer path instead converts its
        // dot results back to part units with GetChgImageSize.
        if ((this.FontType == enFontType.TrueType && (clsPartsListFunc.NowPageSetting.SelectPriType == enSelectPriType.Command))
          || (clsPartsListFunc.NowPageSetting.SelectPriType == enSelectPriType.FormatOnly && this.FontType == enFontType.WindowsFont && this.bDetailMode == false))
        {
					graphics.ReleaseHdc(hWin);
				}else{
					this.PartsSize = clsTools.GetChgImageSize(this.PartsSize, iDPI);
				}

				
				//GDI破棄
				graphics.Dispose();
				pbSizeBox.Dispose();

			}else{
				//ピクチャボックスを作る
				try{
					string sDPData = "";

					//ピクチャボックス
					PictureBox pbTextBox = new PictureBox();
					//ピクチャボックスからGraphicsのインスタスを生成
					Graphics g = pbTextBox.CreateGraphics();

					FontStyle fStyle = FontStyle.Regular;		//ディスプレイフォント設定のとき
					if(bPrintTT){
							sDPData = this.PrintData;
					}else if(bPreviewFlg){
							sDPData = this.DefaultData;
						}else{
								sDPData = this.DispData;
					}
					if(sDPData == ""){
						sDPData = " ";
					}
					//太字？
					if(this.FontBold){
						fStyle |= FontStyle.Bold;
					}
					//斜体文字？
					if(this.FontItalic){
						fStyle |= FontStyle.Italic;
					}
					//下線
					if(this.FontULine){
						fStyle |= FontStyle.Underline;
					}
          Font fnCalc = new Font(this.FontName, this.FontSize, fStyle);
					// Mono(libgdiplus)は小さな文字の幅を画素に丸めて測り、GDI+ の余白も付けないので、WriteDisp が描く
					// 大きさ(印刷DPI / 画面DPI 倍)のフォントで測って割り戻す
					float fCalcMag = 1;
					if(Type.GetType("Mono.Runtime") != null){
						// Example: printer 600 dpi on a 96-dpi screen gives a magnification of
						// 6.25. Sizes are measured with the larger font and divided by 6.25
						// afterwards.
						fCalcMag = (float) iDPI / g.DpiX;
						fnCalc = new Font(this.FontName, this.FontSize * fCalcMag, fStyle);
					}

					StringFormat sfCalc = new StringFormat();
					//縦書きにするときは右から左に改行へ
					if (this.FontVertical){
						sfCalc.FormatFlags = StringFormatFlags.DirectionVertical | StringFormatFlags.DirectionRightToLeft;
					}
				
					g.PageUnit = GraphicsUnit.Display;
					SizeF sizzF;
					//フォント文字数を図り、新たに幅と高さ選定
					if(this.AutoCr){
						if (this.PartsSize.Width>0){
							// The wrap width is at least the width of one "w", so a very narrow
							// part still fits a character per row.
							sizzF = g.MeasureString("w",fnCalc,new Point(0,0),sfCalc);
							if(this.PartsSize.Width < sizzF.Width / fCalcMag){
								iWidth_U = sizzF.Width / fCalcMag;
							}else{
								iWidth_U = this.PartsSize.Width;
							}
							sizzF = g.MeasureString(sDPData,fnCalc,(int) Math.Round(iWidth_U * fCalcMag),sfCalc);
						}else{
							sizzF = g.MeasureString(sDPData,fnCalc,new Point(0,0),sfCalc);
						}
					}else{
						sizzF = g.MeasureString(sDPData,fnCalc,new Point(0,0),sfCalc);
					}
					sizzF = new SizeF(sizzF.Width / fCalcMag, sizzF.Height / fCalcMag);
					// A part with zero width or height always takes the measured size, whatever
					// AutoSize says.
					if(this.PartsSize.Height == 0 || this.PartsSize.Width == 0){
						//部品の大きさ用の変数に代入
						this.PartsSize = new SizeF(sizzF.Width, sizzF.Height);
					}else{
						if(this.PartsSize.Width > sizzF.Width && this.AutoSize == false){
							this.PartsSize = new SizeF(this.PartsSize.Width, sizzF.Height);
						}else{
							//部品の大きさ用の変数に代入
							this.PartsSize = new SizeF(sizzF.Width, sizzF.Height);
						}
					}

					g.Dispose();
					pbTextBox.Dispose();
				}catch{
					//処理が落ちた場合には、部品のサイズ情報をそのままにしておく
				}
			}

			// The reference point is recomputed from the new PartsSize, so code that reads it sees
			// the updated size.
			SetKijunToPoint();	//基準点を再度試算し直す
		}

		/// <summary>
		/// 印刷可能なデータかチェックする
		/// </summary>
		/// <param name="sData">データ</param>
		/// <param name="bPrintFlg">印刷チェックかどうか</param>
		/// <param name="bMsg">エラーメッセージを出力するかどうか</param>
		/// <returns>正常：0　エラー時：マイナスの値を返す</returns>
		public int PartsCheck(string sData,bool bPrintFlg, bool bMsg)
		{
			// Returns 0 when the data is printable. Base-check errors are passed through, -21
			// means the font cannot be created, and -31 means an unprintable character. A message
			// box appears only when bMsg is set.
			int iRet = 0;
			bool bRet = false;
			//共通ﾁｪｯｸ
			iRet = this.PartsCheck_Base(sData,bPrintFlg, bMsg);
			if(iRet < 0){
				return iRet;
			}
			//Windowsフォントのとき
			if(clsPartsListFunc.NowPageSetting.PrinterType == enPrinterType.Windows && bDetailMode == true){
				try{	//フォントが作成できるか確認する
					// Building a Font is used as a test that FontName and FontSize are usable. The
					// object is then discarded.
					new Font(this.FontName, this.FontSize);
				}
				catch{
					if(bMsg){
						MessageBox.Show(clsMessage.gMessage[35],"Label Studio .NET",MessageBoxButtons.OK,MessageBoxIcon.Warning); 
					}
					return -21;
				}
			}
			//日東フォント
			if(this.FontType == enFontType.DURAFont){
				int iPos = 0;				//文字位置
				string sOldStr = "";		//文字
				if(clsNittoFont.sNowFontName != this.FontName){
					clsNittoFont.LoadNittoFont(this.FontName);
				}
				for (int i=1;i<=sData.Length;i++){
					sOldStr = clsTools.Mid(sData, i,1);	//文字を取る
					// CR and LF are skipped, so multi-line text is checked character by character
					// without its line breaks.
					if(! (sOldStr == "\r" || sOldStr == "\n")){	//改行コードでない
						//フォントのポジション割り出し
						if(clsTools.Asc(sOldStr) <= clsTools.Asc("~")){
							iPos = clsTools.Asc(sOldStr) - 32;
						}else{
							iPos = clsTools.Asc(sOldStr) - 66;
						}
						//ワードのポジション算出
						int iWdPos = clsNittoFont.FontData.Count;
						// Uses the same index rule as DuraFontPrint_1Line: an index below 0, or at
						// or past the glyph count of the loaded font, rejects the text.
						if(iPos < 0 || iPos >= iWdPos){		//存在しないフォントだった
							if(bMsg){
								MessageBox.Show(clsMessage.gMessage[24],"Label Studio .NET",MessageBoxButtons.OK,MessageBoxIcon.Warning); 
							}
							return -31;
						}
					}
				}
			}
			//RCL・石田フォント
			if(this.FontType == enFontType.RCLFont || this.FontType == enFontType.IshidaFont){
				//ｱｽｷｰ&漢字変換チェック
				bRet = this.InputDataChk(sData);
				if(! bRet){
					if(bMsg){
						MessageBox.Show(clsMessage.gMessage[24],"Label Studio .NET",MessageBoxButtons.OK,MessageBoxIcon.Warning); 
					}
					return -31;
				}
			}
			return 0;
		}

		/// <summary>
		/// WindowsAPIで回転を行わせたいもの（文字に適用したい場合）
		/// 文字には回転のコマンドは存在しない
		/// </summary>
		/// <param name="iModeFlg">0：画面 1：プリンタ 2:プリンターデバイス</param>
		/// <param name="iPrinterDPI">プリンタのDPI</param>
		/// <param name="fMag">倍率</param>
		/// <returns>選択前のフォント</returns>
		private IntPtr LogFontSetteing(IntPtr hDC, int iModeFlg, int iPrinterDPI, float fMag)
		{
			//LogFont設定
			//中に使用する変数の決定
			int iWTF = 0;
			// Fills the shared Lf LOGFONT, creates the font, selects it into hDC together with
			// colour and spacing, and returns the object that was selected before. The caller must
			// select that object back and delete the font returned by that swap.
			int iHTF = 0;
			int iXFnt = 0;
			int iYFnt = 0;
			int iSetSpace = 0;		//文字間隔（画面）
			int iPriSpace = 0;		//文字間隔（プリンタ）

			// A height of -1 times a size asks GDI for a character height, which excludes internal
			// leading. Pseudo-TrueType mode uses +1, a cell height, and later subtracts the
			// internal leading itself.
			int iPitch = -1;

			if (this.FontType == enFontType.TrueType || this.FontType == enFontType.WindowsFont){
				if (this.UseRtmTrueMode){
					iPitch = 1;
				}
			}
			
			// Mode 0 (screen) sizes the font from printer-dot sizes converted to screen units and
			// multiplied by fMag.
			if(iModeFlg == 0){
					//フォント種類取得
					if(this.FontType == enFontType.RCLFont){
						clsRetRclFontInf rRetRclFontInf = clsRcl.GetRclFontInf(this.RclFontType,
							clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType);
					
						iHTF = (int)Math.Round(
							iPitch * clsTools.GetChgPix_PriToScr_F(
							rRetRclFontInf.fRclFontSize_Y * this.RclFontMag_Y, iPrinterDPI) * fMag);
						// With equal magnifications, a width of 0 lets GDI keep the font's normal
						// aspect. Otherwise the width is half of the scaled glyph width.
						if(this.RclFontMag_Y == this.RclFontMag_X){
							iWTF = 0;
						}else{
							iWTF = (int)Math.Round(
								iPitch * clsTools.GetChgPix_PriToScr_F(rRetRclFontInf.fRclFontSize_X * this.RclFontMag_X,
								iPrinterDPI) * fMag / 2);
						}
					}else if (this.FontType == enFontType.IshidaFont){
						//フォント種類取得
						clsRetIshidaFontInf rRetIshidaFontInf = clsPrinter_Com_I.GetIshidaFontInf(this.IshidaFontType);

						iHTF = (int)Math.Round(
							iPitch * clsTools.GetChgPix_PriToScr_F(rRetIshidaFontInf.fFontSize_Y * this.IshidaFontMag_Y, iPrinterDPI) * fMag);
						if(this.IshidaFontMag_Y == this.IshidaFontMag_X){
							iWTF = 0;
						}else{
							iWTF = (int)Math.Round(
								iPitch * clsTools.GetChgPix_PriToScr_F(rRetIshidaFontInf.fFontSize_X * this.IshidaFontMag_X,
								iPrinterDPI) * fMag / 2);
						}
					}else {
						// Pseudo-TrueType on screen: the point size is scaled by a factor and dot
						// pitch chosen by the current RclPriType, then converted to the target
						// dpi. The width is set to half the height.
						if (UseRtmTrueMode){
							iPitch = 1;
							float fUp = 1;
							int iPit = 400;
							switch(clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType){
								case enRclPriType.DURA_SR:
								case enRclPriType.DURA_SRs:
								case enRclPriType.DURA_SR_RSS:
								case enRclPriType.DURA_SRs_RSS:
									fUp = 5.543307f;
									iPit = 400;
									break;
								case enRclPriType.DURA_R:
								case enRclPriType.DURA_S:
									fUp = 2.7716534f;
									iPit = 200;
									break;
								case enRclPriType.DURA_SG:
									fUp = (float)320/120;
									iPit = 193;
									break;
								case enRclPriType.DURA_LP5320:
								case enRclPriType.DURA_LSP5300:
								case enRclPriType.DURA_LSP5310:
									fUp = 4.1558437f;
									iPit = 300;
									break;
							}
							iHTF = clsTools.ChgDotDPI(this.FontSize * fUp, iPit, iPrinterDPI);
							iWTF = (int)Math.Round((float)iHTF / 2);
						}else{
							iHTF = (int)Math.Round(
								iPitch * clsTools.PPComv_ScrF(this.FontSize) * fMag);
							iWTF = 0;
						}
					}
					//文字間計算
					iSetSpace = (int)Math.Round((float)this.FontSpace * fMag);
				}else{
					//フォント種類取得
					if (this.FontType == enFontType.TrueType || this.FontType == enFontType.WindowsFont){
						if (UseRtmTrueMode){
							iPitch = 1;
							float fUp = 1;
							int iPit = 400;
							switch(clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType){
								case enRclPriType.DURA_SR:
								case enRclPriType.DURA_SRs:
								case enRclPriType.DURA_SR_RSS:
								case enRclPriType.DURA_SRs_RSS:
									fUp = 5.543307f;
									iPit = 400;
									break;
								case enRclPriType.DURA_R:
								case enRclPriType.DURA_S:
									fUp = 2.7716534f;
									iPit = 200;
									break;
								case enRclPriType.DURA_SG:
									fUp = (float)320/120;
									iPit = 193;
									break;
								case enRclPriType.DURA_LP5320:
								case enRclPriType.DURA_LSP5300:
								case enRclPriType.DURA_LSP5310:
									fUp = 4.1558437f;
									iPit = 300;
									break;
							}
							iXFnt = clsTools.ChgDotDPI(this.FontSize * fUp, iPit, iPrinterDPI);
							iYFnt = (int)Math.Round((float)iXFnt / 2);
							// With PrintStudio, the spacing in dots is truncated from the float
							// conversion. Otherwise GetChgDPIPix_I produces it.
							if(clsPartsListFunc.NowAdmini.PrintStudio){//スタジオのみドットで印刷（トゥルータイプのみ）
								iPriSpace = (int)clsTools.GetChgDPIPix_f(this.FontSpace,iPrinterDPI);		//文字間隔
							}else{
								iPriSpace = clsTools.GetChgDPIPix_I(this.FontSpace,iPrinterDPI);		//文字間隔
							}
						}else{
							iXFnt = (int)Math.Round(
								iPitch * clsTools.PPComv_PF(this.FontSize,iPrinterDPI));
							if(clsPartsListFunc.NowAdmini.PrintStudio){//スタジオのみドットで印刷（トゥルータイプのみ）
								iPriSpace = (int)clsTools.GetChgDPIPix_f(this.FontSpace,iPrinterDPI);		//文字間隔
							}else{
								iPriSpace = clsTools.GetChgDPIPix_I(this.FontSpace,iPrinterDPI);		//文字間隔
							}
						}
					}else {
						iXFnt = (int)Math.Round(
							iPitch * clsTools.PPComv_PF(this.FontSize,iPrinterDPI));
						if(clsPartsListFunc.NowAdmini.PrintStudio){//スタジオのみドットで印刷（トゥルータイプのみ）
							iPriSpace = (int)clsTools.GetChgDPIPix_f(this.FontSpace,iPrinterDPI);		//文字間隔
						}else{
							iPriSpace = clsTools.GetChgDPIPix_I(this.FontSpace,iPrinterDPI);		//文字間隔
						}
					}
			}
			//横倍率の計算
			//シーロック印刷で印刷した場合、印刷倍率が100％であっても
			//実際の文字幅がスタジオでの文字幅の2倍になってしまう（本来ならば2,77,..倍）
			//処置のため、半分の幅を使って対処する
			if (this.UseFontSize_X){
				if (this.FontType == enFontType.WindowsFont || this.FontType == enFontType.TrueType){
					if (!this.UseRtmTrueMode){
						//トゥルータイプはムダが出るので、一緒の場合はクリアする
						if(!clsPartsListFunc.NowAdmini.PrintStudio && this.FontSize == this.FontSize_X){
							iYFnt = 0;
							iWTF = 0;
						}else{
							if(iModeFlg == 0){
								iWTF = (int)Math.Round(iPitch * clsTools.PPComv_ScrF(this.FontSize_X/2) * fMag);
							}else{
								iYFnt = (int)Math.Round(iPitch * clsTools.PPComv_PF(this.FontSize_X/2,iPrinterDPI));
							}
						}
					}
				}
			}

			//LOGFONT構造体
			Lf.lfEscapement = 0;	//回転角度 設定してもすぐ戻される
			if(iModeFlg == 0){
				Lf.lfHeight = iHTF;	//フォントサイズ
				Lf.lfWidth = iWTF;		//横フォントサイズ
			}else{
				Lf.lfHeight = iXFnt;	//フォントサイズ
				Lf.lfWidth = iYFnt;		//横フォントサイズ
			}

			if(this.FontType == enFontType.IshidaFont || this.FontType == enFontType.RCLFont){
				// RCL and Ishida fonts are shown with a fixed Windows face name. The other types
				// use FontName.
				Lf.lfFaceName = "ＭＳ ゴシック";			//フォント種類
			}else{
				Lf.lfFaceName = this.FontName;			//フォント種類
			}

			if(this.FontBold){
				Lf.lfWeight = cls_WinAPI.FontWeight.FW_BOLD;	//フォントの太さ（太字）
			}else{
				Lf.lfWeight = cls_WinAPI.FontWeight.FW_NORMAL;	//フォントの太さ（標準）
			}
			Lf.lfItalic = this.FontItalic;			//斜体
			Lf.lfUnderline = this.FontULine;
			// Helvetica asks GDI for PostScript-only output precision. Every other face uses the
			// default precision.
			if (this.FontName == "Helvetica"){
				Lf.lfOutPrecision = cls_WinAPI.FontPrecision.OUT_PS_ONLY_PRECIS;	
			}else{
				Lf.lfOutPrecision = cls_WinAPI.FontPrecision.OUT_DEFAULT_PRECIS;	
			}

			// The new font replaces the current one in hDC. The return value is the previous
			// object, which this method hands back.
			IntPtr stObj = cls_WinAPI.SelectObject(hDC,cls_WinAPI.CreateFontIndirect(Lf));
			//テキストの背景モード
			//OPAQUE			背景色でテキストの背後に描かれる長方形が塗りつぶされる
			//TRANSPARENT	塗りつぶしを根底にしている色は変化しないままで残る
			if(iModeFlg != 2){//プリンタデバイスのとき以外
				// Mode 2 (printer device, measuring only) skips background mode and text colour.
				// Modes 0 and 1 draw transparently so only the glyphs change pixels.
				cls_WinAPI.SetBkMode(hDC,cls_WinAPI.TRANSPARENT);
				int NowFontColor;
				if (iModeFlg == 0){     //画面
					if(this.NoPrint){		//NO印刷の場合は
						NowFontColor = clsTools.ChgColor(clsOption.NoPrintColor);	//NO印刷色
					}else{
						//GDIは白対応しているが印刷用に白系をラベルカラーにする
						if(this.FontColor.R == 255 && this.FontColor.G == 255 && this.FontColor.B ==255){
							NowFontColor = clsTools.ChgColor(Color.WhiteSmoke);		//XP対応
						}else{
							// Monotone colour mode forces black for non-white text on both screen
							// and printer.
							if(clsOption.ColorType == enColorType.Monotone){//黒オンリー
								NowFontColor = clsTools.ChgColor(Color.Black);
							}else{
								NowFontColor = clsTools.ChgColor(this.FontColor);
							}
						}
					}
				}else{
					if(this.FontColor.R == 255 && this.FontColor.G == 255 && this.FontColor.B ==255){
            NowFontColor = clsTools.ChgColor(this.FontColor);
					}else{
						if(clsOption.ColorType == enColorType.Monotone){//黒オンリー
							NowFontColor = clsTools.ChgColor(Color.Black);
						}else{
							NowFontColor = clsTools.ChgColor(this.FontColor);
						}
					}
				}
				cls_WinAPI.SetTextColor(hDC,NowFontColor);
			}
			//文字間隔
			if(iModeFlg == 0 && !this.DetailMode){	//画面
				cls_WinAPI.SetTextCharacterExtra(hDC, iSetSpace);
			}else{
				cls_WinAPI.SetTextCharacterExtra(hDC, iPriSpace);
			}

			return stObj;
		}

    /// <summary>
		/// イメージ作成
		/// </summary>
		/// <param name="fWidthBk">変更前の部品幅</param>
		public void MakeTextImage(float fWidthBk)
		{
			//印刷時=False
			this.MakeTextImage_def(false, "", false, fWidthBk);
		}

		/// <summary>
		/// イメージ作成
		/// </summary>
		public void MakeTextImage()
		{
			//印刷時=False
			this.MakeTextImage_def(false, "", false, 0);
		}
		/// <summary>
		/// プレビューイメージ作成
		/// </summary>
		public void MakeTextImage_Preview()
		{
      // Preview rendering: the result goes to PreviewImage instead of PartsImage.
      this.MakeTextImage_def(false, "", true, 0);
		}

		/// <summary>
		/// トゥルータイプイメージ作成
		/// </summary>
		/// <param name="bTrueTypeFlg">印刷時かどうか</param>
		/// <param name="sTTPath">イメージの保存先パス</param>
		public void MakeTrueImage(bool bTrueTypeFlg, string sTTPath)
		{
			// Print rendering: the bitmap is saved to sTTPath and is not kept on the part.
			this.MakeTextImage_def(bTrueTypeFlg, sTTPath, false, 0);
		}

		/// <summary>
		/// MakeTextImage()デフォルト
		/// </summary>
		/// <param name='bTrueTypeFlg'>印刷時かどうか</param>
		/// <param name='sTTPath'>印刷時のトゥルータイプ時印刷イメージパス</param>
		/// <param name='bPreviewFlg'>プレビューかどうか</param>
		/// <param name='fBoxWidthBk'>変更前の部品幅</param>
		private void MakeTextImage_def(bool bTrueTypeFlg, string sTTPath, bool bPreviewFlg, float fBoxWidthBk)
		{
			// Images are rendered at the printer dpi. With ComSiPrint the dpi is fixed at 610,
			// whatever the page setting says.
			int iDPI = clsPartsListFunc.NowPageSetting.PrinterDPI;	//プリンタのdpi
			if (clsPartsListFunc.NowAdmini.ComSiPrint){
				iDPI = 610;
			}
			PictureBox pbTextBox = new PictureBox();
			Graphics g = pbTextBox.CreateGraphics();

			// fMag turns part units (sized for screen dpi) into bitmap pixels at printer dpi. For
			// example, 600/96 = 6.25.
			float fMag = (float) iDPI / g.DpiX;

			//入力に使われるフォント文字列で印刷
			string sNowData = "";
			if (bTrueTypeFlg){
					sNowData = this.PrintData;
			}else if(bPreviewFlg){
					sNowData = this.PrintData;
			}else{
					sNowData = this.DispData;
				//半角文字印刷
				if(this.FontType == enFontType.RCLFont){
					// For these digit types, one "@" is appended to the display text so the
					// drawing has the same extra position that SetTextSize counts for the digit.
					if(this.RclDejitType == enRclDejit.casecode128 || this.RclDejitType == enRclDejit.codabar_MOD16 || this.RclDejitType == enRclDejit.Code39_MOD43 || this.RclDejitType == enRclDejit.ITF_MOD10Wait3){
						if(this.UseRclDejit){
							sNowData = sNowData + "@";
						}
					}
				}
			}
			if(this.HanToZen){//半角カナを全角カナに変換する
        sNowData = clsTools.ChgWide(sNowData);//半カナを全カナに
			}
			if(sNowData ==""){
				sNowData = " ";
			}

			// A width of 0 passed in means "use the current width", so the shift below compares
			// against the size before SetTextSize runs.
			if(fBoxWidthBk == 0){
				fBoxWidthBk = this.PartsSize.Width;
			}
			float fBoxHeight = PartsSize.Height;	//内容物サイズ
			// SetTextSize overwrites PartsSize. The old width and height are kept so the part can
			// be moved to hold its anchored edge.
			this.SetTextSize(bTrueTypeFlg, bPreviewFlg, iDPI);		//部品サイズ取得

			// Left-top anchor only. A right-aligned part at 0° moves left by the growth so its
			// right edge stays put. Example: width 20 to 26 moves X from 50 to 44. Centre
			// alignment moves by half. Left alignment moves only at 180° or 270°.
			if(fBoxWidthBk != 0){
				if(fBoxWidthBk != this.PartsSize.Width){	//幅が異なるとき
					if (this.PointKijun == 0){	//左上基準
						float WidthWk = this.PartsSize.Width - fBoxWidthBk;
						if(this.FontAlign == enFontAlign.Right){	//右揃え
							if(this.Rotation == 0){
								this.PartsPoint = new PointF(this.PartsPoint.X - WidthWk,this.PartsPoint.Y);
							}else if(this.Rotation == 90){
								this.PartsPoint = new PointF(this.PartsPoint.X,this.PartsPoint.Y - WidthWk);
							}
						}else if (this.FontAlign == enFontAlign.Center){//中央揃え
							WidthWk = WidthWk / 2;
							if(this.Rotation == 0 || this.Rotation == 180){
								this.PartsPoint = new PointF(this.PartsPoint.X - WidthWk,this.PartsPoint.Y);
							}else{
								this.PartsPoint = new PointF(this.PartsPoint.X,this.PartsPoint.Y - WidthWk);
							}
						}else{
							if(this.Rotation == 180){	//回転180では
								this.PartsPoint = new PointF(this.PartsPoint.X - WidthWk,this.PartsPoint.Y);
							}else if(this.Rotation == 270){
								this.PartsPoint = new PointF(this.PartsPoint.X,this.PartsPoint.Y - WidthWk);
							}
						}
					}
				}
			}
			// Height changes move the part at 90° (along X) and 180° (along Y), so the part grows
			// away from the fixed edge.
			if(fBoxHeight != 0){	//高さが異なるとき　回転方向補正
				if(fBoxHeight != this.PartsSize.Height){	//高さが異なるとき
					float HeightWk = this.PartsSize.Height - fBoxHeight;
					if(this.Rotation == 90){
						this.PartsPoint = new PointF(this.PartsPoint.X - HeightWk,this.PartsPoint.Y);
					}else if(this.Rotation == 180){
						this.PartsPoint = new PointF(this.PartsPoint.X,this.PartsPoint.Y - HeightWk);
					}
				}
			}
			//RCL・石田フォントで代替のDURAフォントがある場合はロードする
			string sFontDURAName = "";
			// RCL and Ishida fonts with a DURA substitute are drawn with bitmap glyphs, so the
			// substitute font is loaded into clsNittoFont first.
			if(this.FontType == enFontType.RCLFont || this.FontType == enFontType.IshidaFont){
				if(this.FontType == enFontType.IshidaFont){
					clsRetIshidaFontInf rRetIshidaFontInf = clsPrinter_Com_I.GetIshidaFontInf(this.IshidaFontType);
					if(rRetIshidaFontInf.iFontType == 2){
						sFontDURAName = clsPrinter_Com_I.GetDURAFontName(this.IshidaFontType);
					}
				}else{
					clsRetRclFontInf rRetRclFontInf = clsRcl.GetRclFontInf(this.RclFontType,
					clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType);
					sFontDURAName = rRetRclFontInf.sDURAFontName;
				}
				if(sFontDURAName != clsNittoFont.sNowFontName && sFontDURAName != ""){
					clsNittoFont.LoadNittoFont(sFontDURAName);
				}
			}

			// Bitmap pixels = part size × fMag, rounded. It is filled white before drawing so the
			// transparency step has a known background.
			Bitmap myBitmap = new Bitmap((int) Math.Round(this.PartsSize.Width * fMag), (int) Math.Round(this.PartsSize.Height * fMag));
			Graphics gg = Graphics.FromImage(myBitmap);
			gg.FillRectangle(Brushes.White, gg.VisibleClipBounds);

			//部品を作る
      this.WriteDisp(gg, fMag, sNowData, iDPI);

			if(!bTrueTypeFlg){
				// White becomes transparent for display images. Print images keep their white
				// background in the saved file.
				myBitmap.MakeTransparent(Color.White);	//白抜き
				if(bPreviewFlg){
					//プレビュー用
					this.PreviewImage = myBitmap;
				}else{
					this.PartsImage = myBitmap;
				}
			}else{
				//ビットマップファイルを保存
				myBitmap.Save(sTTPath);
			}
			gg.Dispose();
			g.Dispose();
			pbTextBox.Dispose();
		}

		//印刷イメージの描画
		private void WriteDisp(Graphics g, float fMag, string sWriteData, int iDPI)
		{
			string sFontDURAName = "";		//代替のDURAフォント名
			int iIshidaFontKind = 0;		//石田フォントの種類
			if(this.FontType == enFontType.RCLFont){
				clsRetRclFontInf rRetRclFontInf = clsRcl.GetRclFontInf(this.RclFontType,
					clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType);
				sFontDURAName = rRetRclFontInf.sDURAFontName;
			}else if(this.FontType == enFontType.IshidaFont){
				clsRetIshidaFontInf rRetIshidaFontInf = clsPrinter_Com_I.GetIshidaFontInf(this.IshidaFontType);
				iIshidaFontKind = rRetIshidaFontInf.iFontType;
			}
			//データの印刷
			if(this.FontType == enFontType.DURAFont || (this.FontType == enFontType.RCLFont && sFontDURAName != "")  || (this.FontType == enFontType.IshidaFont && iIshidaFontKind == 2)){
				string sOldOut = "";		//1行分の文字
				int iXBai = 1;
				int iYBai = 1;

				SizeF sfPartsSize = new SizeF();
				sfPartsSize = this.PartsSize;
				float wds = clsTools.GetChgDPIPix_f(sfPartsSize.Width, iDPI);       //部品の長さ
				int lns = clsTools.GetChgDPIPix_I(this.LineSpace, iDPI);	//行間隔
				float sSpace = clsTools.GetChgDPIPix_f(FontSpace, iDPI);

				//部品の幅を超えている場合は行単位で改行
				float iWid = 0;

				// The magnification pair follows the font kind. It affects only the row width and
				// height used for wrapping here.
				if(this.FontType == enFontType.DURAFont){
					iXBai = this.NittoFontSize_X;
					iYBai = this.NittoFontSize_Y;
				}else if (this.FontType == enFontType.RCLFont){
					iXBai = this.RclFontMag_X;
					iYBai = this.RclFontMag_Y;
				}else{
					iXBai = this.IshidaFontMag_X;
					iYBai = this.IshidaFontMag_Y;
				}

				if(this.InputType == enInputType.Multi){	//改行ありのとき
					string sOldLineData = "";
					string sWkOut = sWriteData;
					int iLineCnt = 0;
					int iLineCnt2 = 0;

					while(sWkOut != ""){
						iLineCnt = sWkOut.IndexOf("\r\n");
						if(iLineCnt < 0){
							sOldLineData = sWkOut;
							sWkOut = "";
						}else{
							sOldLineData = clsTools.Mid(sWkOut,1,iLineCnt);
							sWkOut = clsTools.Mid(sWkOut,iLineCnt+2+1,sWkOut.Length - (iLineCnt+2));
						}
						if(this.AutoCr){
							sOldOut = "";
							for (int i=1;i<=sOldLineData.Length;i++){
								sOldOut = sOldOut + clsTools.Mid(sOldLineData,i,1);
								// Same wrap rule as printing: a row overflows when (glyph width ×
								// magnification + spacing) × characters, minus one spacing,
								// exceeds the part width in dots.
								iWid = (clsNittoFont.iFontSizeX * iXBai + sSpace) * sOldOut.Length;
								if(wds < iWid - sSpace){	//右外に出た
									DuraFontPrint_1Line(g,
										(clsNittoFont.iFontSizeY*iYBai+lns)*iLineCnt2,
										clsTools.Left(sOldOut,sOldOut.Length - 1),iDPI,0);
									iLineCnt2++;
									sOldOut = clsTools.Right(sOldOut,1);
								}
							}
							DuraFontPrint_1Line(g,
								(clsNittoFont.iFontSizeY*iYBai+lns)*iLineCnt2,
								sOldOut,iDPI,0);
						}else{
							DuraFontPrint_1Line(g,
								(clsNittoFont.iFontSizeY*iYBai+lns)*iLineCnt2,
								sOldLineData,iDPI,0);
						}
						iLineCnt2++;
					}
				}else{											//改行なしのとき
					if(this.AutoCr){
						int myWidth = 0;
						int iLpCnt = 0;
						for (int i=1;i<=sWriteData.Length;i++){
							myWidth = (clsNittoFont.iFontSizeY*iYBai+lns)*iLpCnt ;	//印刷開始Y座標セット
							sOldOut = sOldOut + clsTools.Mid(sWriteData,i,1);
							iWid = (clsNittoFont.iFontSizeX * iXBai + sSpace) * sOldOut.Length;
							if(wds < iWid - sSpace){	//右外に出た
								DuraFontPrint_1Line(g,myWidth,clsTools.Left(sOldOut,sOldOut.Length - 1),iDPI,0);
								iLpCnt++;
								sOldOut = clsTools.Right(sOldOut,1);
							}
						}
						myWidth = (clsNittoFont.iFontSizeY*iYBai+lns)*iLpCnt ;
						DuraFontPrint_1Line(g,myWidth,sOldOut,iDPI,0);
					}else{
						DuraFontPrint_1Line(g,0,sWriteData,iDPI,0);
					}
				}
			}else if(((this.FontType == enFontType.WindowsFont || this.FontType == enFontType.TrueType) && this.bDetailMode == false) || (this.FontType == enFontType.RCLFont && sFontDURAName == "" && clsPartsListFunc.NowPageSetting.SelectPriType == enSelectPriType.Command) || (this.FontType == enFontType.IshidaFont && clsPartsListFunc.NowPageSetting.SelectPriType == enSelectPriType.Command)){	//APIで描画する場合

				SizeF sfPartsSize = new SizeF();
				sfPartsSize = this.PartsSize;
				float wds = clsTools.GetChgDPIPix_f(sfPartsSize.Width, iDPI);					//部品の長さ
				//文字間隔をドットに変換
				float sSpace = clsTools.GetChgDPIPix_f(FontSpace, iDPI);

				float iX = 0;		//文字幅
				float iWid = 0;		//印字物の幅
				bool bDeleteDC = false;		//プリンタのデバイスを壊すか
				int[] iMoto = new int[2];
				//プリンタのデバイスを作成
				IntPtr stPrinterDC = System.IntPtr.Zero;

				// Windows and TrueType fonts are measured on a printer DC unless the page targets
				// a Command or FormatOnly printer. For those, stPrinterDC stays zero and the
				// bitmap's DC is used.
				if(this.FontType == enFontType.WindowsFont || this.FontType == enFontType.TrueType){
					if(clsPartsListFunc.NowPageSetting.SelectPriType == enSelectPriType.Command || clsPartsListFunc.NowPageSetting.SelectPriType == enSelectPriType.FormatOnly){
						stPrinterDC = System.IntPtr.Zero;
					}else{
						if(clsPartsListFunc.hPrinterDC == System.IntPtr.Zero){
							stPrinterDC = cls_WinAPI.CreateDC("WINSPOOL", clsPartsListFunc.NowPageSetting.PrinterName,"",System.IntPtr.Zero);
							bDeleteDC = true;
						}else{
							stPrinterDC = clsPartsListFunc.hPrinterDC;
						}
					}
				}else{
					stPrinterDC = System.IntPtr.Zero;//デバイス利用しない場合はゼロ
					if(this.FontType == enFontType.RCLFont){
						clsRetRclFontInf rRetRclFontInf = clsRcl.GetRclFontInf(this.RclFontType,
							clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType);
						// RCL and Ishida widths come from their fixed glyph sizes times
						// magnification. They are used in the width formula instead of measuring.
						iX = rRetRclFontInf.fRclFontSize_X * this.RclFontMag_X;
					}else{
						//フォント種類取得
						clsRetIshidaFontInf rRetIshidaFontInf = clsPrinter_Com_I.GetIshidaFontInf(this.IshidaFontType);
						iX = rRetIshidaFontInf.fFontSize_X * this.IshidaFontMag_X;
					}
				}
				IntPtr hWin = g.GetHdc();									//Graphicsからシステムデバイスコンテキスト取得
				// The screen font is selected into the bitmap's DC. It is restored and deleted
				// after all rows are drawn.
				IntPtr stObj = this.LogFontSetteing(hWin, 0, iDPI, fMag);		//文字設定
				IntPtr stOldObj = System.IntPtr.Zero;	//もとに戻すようのフォント
				//プリンタデバイスを使った場合
				if(this.FontType == enFontType.WindowsFont && stPrinterDC.ToInt32() > 0){
					stOldObj = this.LogFontSetteing(stPrinterDC,1, iDPI, 0);
				}
				Size sz2 = new Size(0,0);
				string sBk = "";
				//改行あり
				if(this.InputType == enInputType.Multi){
					string sWkOut = sWriteData;	//改行を取り除く作業用文字
					string sOldOut = "";	//1行分の文字
					int iLineCnt = 0;		//改行コード発見用
					int iLineCnt2 = 0;		//印刷する行

					//改行ありのとき
					while(sWkOut != ""){
						iLineCnt = sWkOut.IndexOf("\r\n");
						if(iLineCnt < 0){
							sOldOut = sWkOut;
							sWkOut = "";
						}else{
							sOldOut = clsTools.Mid(sWkOut,1,iLineCnt);
							sWkOut = clsTools.Mid(sWkOut,iLineCnt+2+1,sWkOut.Length - (iLineCnt+2));
						}
						//印刷位置決め
						if(this.AutoCr){//折り返しがあり
							Size sz = new Size(0,0);
							sBk = "";
							int s_space = (int)Math.Round(sSpace);
							for (int i=1;i<=sOldOut.Length;i++){
								sBk = sBk + clsTools.Mid(sOldOut,i,1);
								if(this.FontType == enFontType.WindowsFont || this.FontType == enFontType.TrueType){
									if(stPrinterDC.ToInt32() > 0){
										if(this.FontAlign == enFontAlign.Equality){
											cls_WinAPI.SetTextCharacterExtra(stPrinterDC, s_space);
										}
										cls_WinAPI.GetTextExtentPoint32(stPrinterDC, sBk, sBk.Length, out sz);		//印字物の長さを取得
									}else{
										if(this.FontAlign == enFontAlign.Equality){
											cls_WinAPI.SetTextCharacterExtra(hWin, s_space);
										}
										cls_WinAPI.GetTextExtentPoint32(hWin, sBk, sBk.Length, out sz);		//印字物の長さを取得
									}
									// The measured width includes one trailing spacing, which is
									// subtracted, so the test matches the printer path.
									iWid = sz.Width - sSpace;
								}else{
									iMoto = this.GetTextLenHanZen(sBk);
									iWid = iX * iMoto[1] + (iX / 2) * iMoto[0] + sSpace * (sBk.Length-1);
								}
								// Overflow sends the row without its newest character to
								// WriteApiText_1Line, and that character starts the next row.
								if(wds < iWid){	//右外に出た
									WriteApiText_1Line(hWin,stPrinterDC,clsTools.Left(sBk,sBk.Length - 1),
										iLineCnt2,fMag,iDPI);
									iLineCnt2++;
									sBk = clsTools.Right(sBk,1);
								}
							}
							WriteApiText_1Line(hWin,stPrinterDC,sBk,
								iLineCnt2,fMag,iDPI);
						}else{//折り返しなし
							WriteApiText_1Line(hWin,stPrinterDC,sOldOut,
								iLineCnt2,fMag,iDPI);	//印刷する行分の文字列を改行文字から抜いて印刷
						}
						iLineCnt2++;
					}
				}else{							//改行なしのとき
					if(this.AutoCr){
						//印刷位置決め
						int iLpCnt = 0;
						sBk = "";
						for (int i=1;i<=sWriteData.Length;i++){
							sBk = sBk + clsTools.Mid(sWriteData,i,1);
							if(this.FontType == enFontType.WindowsFont || this.FontType == enFontType.TrueType){
								if(stPrinterDC.ToInt32() > 0){
									if(this.FontAlign == enFontAlign.Equality){
										cls_WinAPI.SetTextCharacterExtra(stPrinterDC, (int)Math.Round(sSpace));
									}
									cls_WinAPI.GetTextExtentPoint32(stPrinterDC, sBk, sBk.Length, out sz2);
								}else{
									if(this.FontAlign == enFontAlign.Equality){
										cls_WinAPI.SetTextCharacterExtra(hWin, (int)Math.Round(sSpace));
									}
									cls_WinAPI.GetTextExtentPoint32(hWin, sBk, sBk.Length, out sz2);
								}
								iWid = sz2.Width - sSpace;
							}else{
								iMoto = this.GetTextLenHanZen(sBk);
								iWid = iX * iMoto[1] + (iX / 2) * iMoto[0] + sSpace * (sBk.Length-1);
							}

							if(wds < iWid){	//右外に出た
								WriteApiText_1Line(hWin,stPrinterDC,clsTools.Left(sBk,sBk.Length - 1),
									iLpCnt,fMag,iDPI);
								iLpCnt++;
								sBk = clsTools.Right(sBk,1);
							}
						}
						WriteApiText_1Line(hWin,stPrinterDC,sBk,iLpCnt,fMag,iDPI);
					}else{
						WriteApiText_1Line(hWin,stPrinterDC,sWriteData,0,fMag,iDPI);	//印刷
					}
				}
				// The character extra is cleared before the HDC goes back, so later drawing on the
				// bitmap starts with no spacing.
				cls_WinAPI.SetTextCharacterExtra(hWin, 0);
				cls_WinAPI.DeleteObject(
					cls_WinAPI.SelectObject(hWin,stObj));				//GDIﾌｫﾝﾄ破棄
				//プリンタデバイスを使用した場合
				if(this.FontType == enFontType.WindowsFont && stPrinterDC.ToInt32() > 0){
					cls_WinAPI.DeleteObject(cls_WinAPI.SelectObject(stPrinterDC, stOldObj));
				}
				g.ReleaseHdc(hWin);									//システムデバイスコンテキストのリリース
				//プリンタデバイスを作成した場合は壊す
				if(bDeleteDC){
					cls_WinAPI.DeleteDC(stPrinterDC);
				}
			}else{	//DrawString系
				FontStyle fStyle = FontStyle.Regular;		//ディスプレイフォント設定のとき
				//太字？
				if(this.FontBold){
					fStyle |= FontStyle.Bold;
				}
				//斜体文字？
				if(this.FontItalic){
					fStyle |= FontStyle.Italic;
				}
				//下線あり
				if(this.FontULine){
					fStyle |= FontStyle.Underline;
				}
				// The font is scaled by fMag so DrawString produces text at bitmap resolution.
				Font fnPrintFont = new Font(this.FontName, this.FontSize * fMag, fStyle);	//印刷に使うフォント
			
				SolidBrush sbForeColor;
				if(this.NoPrint){		//NO印刷の場合は
					sbForeColor = new SolidBrush(clsOption.NoPrintColor);		//NO印刷色
				}else{
					//GDIは白対応しているが印刷用に白系をラベルカラーにする
					if(this.FontColor.R == 255 && this.FontColor.G == 255 && this.FontColor.B ==255){
						sbForeColor = new SolidBrush(Color.WhiteSmoke);
					}else{
						if(clsOption.ColorType == enColorType.Monotone){//黒オンリー
							sbForeColor = new SolidBrush(Color.Black);
						}else{
							sbForeColor = new SolidBrush(this.FontColor);
						}
					}
				}

				SizeF sfPartsSize = new SizeF();
				sfPartsSize = this.PartsSize;
        // The layout rectangle is the part size scaled to bitmap pixels. Multi-line text wraps
        // inside it.
        SizeF szWork = new SizeF(sfPartsSize.Width * fMag, this.PartsSize.Height * fMag);

				//DrawStringで表示するフォーマット
				StringFormat sfDrawGrid = new StringFormat();
				if(this.FontAlign == enFontAlign.Left){
					sfDrawGrid.Alignment = StringAlignment.Near;
				}else if (this.FontAlign == enFontAlign.Right){
					sfDrawGrid.Alignment = StringAlignment.Far;
				}else if (this.FontAlign == enFontAlign.Center){
					sfDrawGrid.Alignment = StringAlignment.Center;
				}
				//縦書きにするか？
				if (this.FontVertical){
					// The vertical flag alone is used here. The printer DrawString path also sets
					// right-to-left and NoWrap.
					sfDrawGrid.FormatFlags = StringFormatFlags.DirectionVertical;
				}
				if(this.InputType == enInputType.Multi){			//改行あり
					//印刷するテキストを印刷
					g.DrawString(sWriteData,fnPrintFont,sbForeColor,
						new RectangleF(new PointF(0,0),szWork),sfDrawGrid);
				}else{							//改行なし
					//印刷するテキストを印刷
					g.DrawString(sWriteData,fnPrintFont,sbForeColor,0,0,sfDrawGrid);
				}
			}
		}

		/// <summary>
		/// APIで印刷
		/// </summary>
		/// <param name="hDCDisp">表示用hDC</param>
		/// <param name="hDCPri">プリンタ用hDC</param>
		/// <param name="sData">印刷テキスト</param>
		/// <param name="iLine">行数</param>
		/// <param name="fMag">倍率</param>
		/// <param name="iDPI">DPI</param>
		private void WriteApiText_1Line(IntPtr hDCDisp,IntPtr hDCPri, string sData, int iLine,
			float fMag, int iDPI){
			// Draws one row on the display DC, one character at a time. The X of each character
			// comes from the width of the text before it, measured on the printer DC when one
			// exists, otherwise on the display DC.
			float fStartX = 0;				//印刷開始X座標
			int iNowSpace = 0;				//両端揃え時の文字間隔
			int iNowWidth = 0;				//印刷開始Y座標
			float fLineSpace = clsTools.GetChgDPIPix_f(this.LineSpace, iDPI);		//行間隔
			float fFontSpace = clsTools.GetChgDPIPix_f(this.FontSpace, iDPI);		//文字間隔

			Size sz = new Size(0,0);
			float fNowPoint = 0;		//指定ポイントから求めた純粋なポイント数
			float fFont_Width = 0;		//印刷テキストから取得した幅
			int iFntWidth = 0;			//文字間隔のドット数

			float iX = 0;				//RCLから取った文字印刷用方向横
			float iY = 0;				//RCLから取った文字印刷用方向縦
			int[] iMoto = new int[2];
			int ix3 = 0;				//文字のX座標
			//文字列幅・高さ取得
			if(this.FontType == enFontType.WindowsFont || this.FontType == enFontType.TrueType){
				if(hDCPri.ToInt32() > 0){
					//文字間隔を戻す
					if(this.FontAlign == enFontAlign.Equality){
						cls_WinAPI.SetTextCharacterExtra(hDCPri, 0);
					}
					//印刷時のサイズを取る
					cls_WinAPI.GetTextExtentPoint32(hDCPri, sData, sData.Length, out sz);
          int iWkP = 0;
					if(this.UseRtmTrueMode){//擬似トゥルー
						cls_WinAPI.TEXTMETRIC stTextMetric = new cls_WinAPI.TEXTMETRIC();
						cls_WinAPI.GetTextMetrics(hDCPri,ref stTextMetric);
						iWkP = stTextMetric.tmInternalLeading;
					}
					// Row Y = (line height - leading + line space) × row - leading, converted to
					// image units and scaled by fMag. The extra leading subtraction lifts the row
					// by the internal leading.
					iNowWidth = (int)Math.Round(clsTools.GetChgImageSize_f((sz.Height - iWkP + fLineSpace) * iLine - iWkP, iDPI) * fMag);
					fFont_Width = sz.Width;
					iFntWidth = (int)fFontSpace;
				}else{
					//文字間隔を戻す
					if(this.FontAlign == enFontAlign.Equality){
						cls_WinAPI.SetTextCharacterExtra(hDCDisp, 0);
					}
					//印刷時のサイズを取る
					cls_WinAPI.GetTextExtentPoint32(hDCDisp, sData, sData.Length, out sz);
          int iWkP = 0;
					if(this.UseRtmTrueMode){//擬似トゥルー
						cls_WinAPI.TEXTMETRIC stTextMetric = new cls_WinAPI.TEXTMETRIC();
						cls_WinAPI.GetTextMetrics(hDCDisp,ref stTextMetric);
						iWkP = stTextMetric.tmInternalLeading;
					}

					iNowWidth = (int)Math.Round(clsTools.GetChgImageSize_f((sz.Height - iWkP + fLineSpace) * iLine - iWkP, iDPI) * fMag);
					fFont_Width = sz.Width;
					iFntWidth = (int)fFontSpace;
				}
			}else{
				if(this.FontType == enFontType.RCLFont){
					clsRetRclFontInf rRetRclFontInf = clsRcl.GetRclFontInf(this.RclFontType,
						clsPartsListFunc.NowPageSetting.Printer_Com_Rcl.RclPriType);
					iX = rRetRclFontInf.fRclFontSize_X * this.RclFontMag_X;
					iY = rRetRclFontInf.fRclFontSize_Y * this.RclFontMag_Y;
				}else{
					//フォント種類取得
					clsRetIshidaFontInf rRetIshidaFontInf = clsPrinter_Com_I.GetIshidaFontInf(this.IshidaFontType);
					iX = rRetIshidaFontInf.fFontSize_X * this.IshidaFontMag_X;
					iY = rRetIshidaFontInf.fFontSize_Y * this.IshidaFontMag_Y;
				}
				iMoto = this.GetTextLenHanZen(sData);
				// RCL and Ishida row width = full-width glyphs + half-width glyphs at half width +
				// spacing between characters.
				fFont_Width = iX * iMoto[1] + (iX / 2) * iMoto[0] + fFontSpace * (sData.Length-1);
			}
			//指定座標決め
			if(this.FontAlign == enFontAlign.Left){	//左揃え
				fStartX = 0;
			}else if(this.FontAlign == enFontAlign.Right){	//右揃え
				SizeF szf = this.PartsSize;
				// iFntWidth is the spacing included after the last character. Removing it lets the
				// last glyph end at the part edge.
				fStartX = clsTools.GetChgDPIPix_f(szf.Width,iDPI) - (fFont_Width - iFntWidth);
			}else if(this.FontAlign == enFontAlign.Center || (this.FontAlign == enFontAlign.Equality && sData.Length == 1)){	//中央合わせ
				SizeF szf = this.PartsSize;
				fStartX = (clsTools.GetChgDPIPix_f(szf.Width,iDPI) - (fFont_Width - iFntWidth))/2;
			}else if(this.FontAlign == enFontAlign.Equality){//両端揃え
				if(this.FontType == enFontType.WindowsFont || this.FontType == enFontType.TrueType){
					SizeF szf = this.PartsSize;
					fStartX = clsTools.GetChgDPIPix_f(szf.Width,iDPI) - fFont_Width;
					// Windows-font Equality gap = leftover dots / (characters - 1). It is applied
					// as character extra on the measuring DC so the prefix widths below include
					// it.
					iNowSpace = (int)Math.Round(fStartX / (sData.Length-1));
					if(hDCPri.ToInt32() > 0){
						cls_WinAPI.SetTextCharacterExtra(hDCPri, iNowSpace);
					}else{
						cls_WinAPI.SetTextCharacterExtra(hDCDisp, iNowSpace);
					}
				}else{
					fStartX = clsTools.GetChgDPIPix_f(this.PartsSize.Width,iDPI) - (iX * iMoto[1] + (iX / 2) * iMoto[0]);
					iNowSpace = (int)Math.Round(fStartX / (sData.Length-1));
					// For RCL and Ishida fonts, the Equality gap replaces fFontSpace, which the
					// prefix width formula below uses.
					fFontSpace = iNowSpace;
				}
				fStartX = 0;		//0ポジションを取る
			}
			//文字毎に現在の幅を求め、指定ポイントを変更
			//印刷位置はここからの相対で考える（PartsSizeは0ポジション

			for (int i=0;i<sData.Length ; i++) {

				if(this.FontType == enFontType.WindowsFont || this.FontType == enFontType.TrueType){
					if(hDCPri.ToInt32() > 0){
						cls_WinAPI.GetTextExtentPoint32(hDCPri, sData, i, out sz);					//印刷物のサイズ取得
					}else{
						cls_WinAPI.GetTextExtentPoint32(hDCDisp, sData, i, out sz);					//印刷物のサイズ取得
					}
					fNowPoint = (float)sz.Width;
				}else{
					iMoto = this.GetTextLenHanZen(sData.Substring(0,i));
					fNowPoint = iX * iMoto[1] + (iX / 2) * iMoto[0] + fFontSpace * i;
					if(this.FontType == enFontType.RCLFont && this.RclFontType == enRclFontType.O_Ascii){
						sData = clsTools.ChgWide(sData);
					}

          // Vertical RCL and Ishida text steps down one glyph height plus line space per
          // character, so Y follows the character index instead of the row.
          if (FontVertical)
          {
						iNowWidth = (int)Math.Round(clsTools.GetChgImageSize_f((iY + fLineSpace) * i, iDPI) * fMag);
          }
          else{
						iNowWidth = (int)Math.Round(clsTools.GetChgImageSize_f((iY + fLineSpace) * iLine, iDPI) * fMag);
          }
				}
				//印刷X座標を求める
				if((this.FontType == enFontType.RCLFont || this.FontType == enFontType.IshidaFont) && this.FontVertical){
					ix3 = 0;
				}else{
					ix3 = (int)Math.Round(clsTools.GetChgImageSize_f(fNowPoint + fStartX, iDPI) * fMag);
				}

				// Each character is drawn with its own TextOut on the display DC, even when the
				// printer DC did the measuring.
				cls_WinAPI.TextOut(hDCDisp, ix3, iNowWidth, clsTools.Mid(sData,i+1,1) , 1);
			}
			//文字間隔を戻す
			if(this.FontType == enFontType.WindowsFont || this.FontType == enFontType.TrueType){
				if (this.FontAlign == enFontAlign.Equality){
					if(hDCPri.ToInt32() > 0){
						cls_WinAPI.SetTextCharacterExtra(hDCPri, 0);
					}else{
						cls_WinAPI.SetTextCharacterExtra(hDCDisp, 0);
					}
				}
			}
		}

		/// <summary>
		/// Draws one glyph from its dot string as filled rectangles, each the size of the Nitto
		/// magnification, starting at pStart.
		/// </summary>
		private void WriteNFont(Graphics g, string sData, int iWidthCnt, int iHeightCnt, Point pStart, int iDpi, int iPrintFlg)
		{
			//日東フォント書き込み
			//改行はなし

			int myLineNo;
			int myColNum;
			int iPos = 1;
			int iXBai = this.NittoFontSize_X;
			int iYBai = this.NittoFontSize_Y;
			int iWidthAdd = 0;
					
			int iY_Plus = 0;
			int iX_Plus = 0;
			int iBurstLoop = 0;
			// Bold draws the glyph a second time shifted right: by 3 dots above 600 dpi, otherwise
			// by 1.
			if (this.FontBold){
				if (iDpi > 600){
					iBurstLoop = 3;
				}else{
					iBurstLoop = 1;
				}
			}

			// Counts the '1' dots so the rectangle array exactly fits one pass.
			for(int iW = 0;iW < sData.Length;iW++){
				if(sData[iW] == '1'){
					//印刷用イメージ書き込み
					iWidthAdd++;
				}
			}

			Rectangle[] rPrintPos = new Rectangle[iWidthAdd];

			//描画領域を計算して印刷
			SolidBrush sbForeColor;
			if(this.NoPrint){		//NO印刷の場合は
				sbForeColor = new SolidBrush(clsOption.NoPrintColor);		//NO印刷色
			}else{
				// White text becomes WhiteSmoke in display images (iPrintFlg 0) so it survives the
				// transparency step. For print it stays white.
				if(FontColor.R == 255&& FontColor.G == 255 && FontColor.B ==255){
					if(iPrintFlg == 0){
						sbForeColor = new SolidBrush(Color.WhiteSmoke);
					}else{
						sbForeColor = new SolidBrush(this.FontColor);
					}
				}else{
					if(clsOption.ColorType == enColorType.Monotone){//黒オンリー
						sbForeColor = new SolidBrush(Color.Black);
					}else{
						sbForeColor = new SolidBrush(this.FontColor);
					}
				}
			}
			for (int j=0 ;j<=iBurstLoop;j++){
				// Only the passes at offset 0 and at offset iBurstLoop are drawn. With iBurstLoop
				// 3, offsets 1 and 2 are skipped.
				if(j==0 || j== iBurstLoop){		//2度印刷するときは両端を使用
					iPos = 1;
					iWidthAdd = 0;
					for(myLineNo = 0; myLineNo < iHeightCnt; myLineNo++){
						//もとポジション取得
						iY_Plus = pStart.Y + (myLineNo * iYBai);
						for(myColNum = 0; myColNum < iWidthCnt; myColNum++){
							//もとポジション取得
							iX_Plus = pStart.X + j + (myColNum * iXBai);
							if(sData[iPos - 1] == '1'){
								//印刷用イメージ書き込み
								rPrintPos[iWidthAdd] = new Rectangle(iX_Plus, iY_Plus, iXBai, iYBai);      //印刷範囲作成
								iWidthAdd++;
							}
							iPos++;
						}
					}
					if(rPrintPos.Length > 0){
						g.FillRectangles(sbForeColor, rPrintPos);
					}
				}
			}
		}

		/// <summary>
		/// 入力データが問題ないかをチェックする
		/// </summary>
		/// <param name="sData">印刷データ</param>
		/// <returns>問題なし：true　問題あり：false</returns>
		public bool InputDataChk(string sData){
			//ｱｽｷｰ&漢字変換チェック
			//変更の際は"\r\n"も許可文字に入れましょ
			int iRet = 0;
			// Checks that the text uses only characters the chosen RCL or Ishida font can print.
			// Every allowed set includes CR and LF, so multi-line text passes.
			bool bRet = false;
			//テキスト文字列解析
			if(this.FontType == enFontType.RCLFont){
				switch(this.RclFontType){
					case enRclFontType.D_OCRB:			//ビットマップ
					case enRclFontType.D_XS://ビットマップ
					case enRclFontType.D_SS://ビットマップ
					case enRclFontType.D_S://ビットマップ
					case enRclFontType.D_M://ビットマップ
					case enRclFontType.D_L://ビットマップ
					case enRclFontType.D_B://ビットマップ
					case enRclFontType.D_N1://ビットマップ
					case enRclFontType.D_N2://ビットマップ
					case enRclFontType.D_No1://ビットマップ
					case enRclFontType.D_No2://ビットマップ
					case enRclFontType.D_No3://ビットマップ
					case enRclFontType.D_No4://ビットマップ
					case enRclFontType.D_No5://ビットマップ
					case enRclFontType.D_Na1://ビットマップ
					case enRclFontType.D_Na2://ビットマップ
					case enRclFontType.D_OCRA://ビットマップ
					case enRclFontType.D_AP://ビットマップ
						iRet = clsCheck.stringChk(sData,"0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ" + "abcdefghijklmnopqrstuvwxyz !#$%&'()*+,-./:;<>=?@[]^\\_`{}|~\"" + "\r\n");
						break;
					case enRclFontType.D_Kna1://ビットマップ
						iRet = clsCheck.stringChk(sData,"0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ" + "abcdefghijklmnopqrstuvwxyz !#$%&'()*+,-./:;<>=?@[]^\\_`{}|~\"" 
							+ "ｱｲｳｴｵｶｷｸｹｺｻｼｽｾｿﾀﾁﾂﾃﾄﾅﾆﾇﾈﾉﾊﾋﾌﾍﾎﾏﾐﾑﾒﾓﾔﾕﾖﾗﾘﾙﾚﾛﾜｦﾝﾝﾞﾝﾟｧｨｩｪｫｬｭｮｯｰ｡｢｣､･" + "\r\n");
						break;
					case enRclFontType.D_Kna2://ビットマップ
						iRet = clsCheck.stringChk(sData,"０１２３４５６７８９" + "ＡＢＣＤＥＦＧＨＩＪＫＬＭＮＯＰＱＲＳＴＵＶＷＸＹＺ" + "ａｂｃｄｅｆｇｈｉｊｋｌｍｎｏｐｑｒｓｔｕｖｗｘｙｚ" 
							+ "アイウエオカキクケコサシスセソタチツテト" + "ナニヌネノハヒフヘホマミムメモヤユヨラリルレロワヲン" 
							+ "ァィゥェォャュョッヵヶーガギグゲゴザジズゼゾダヂヅデドバビブベボパピプペポ" + "\r\n");
						break;
					case enRclFontType.V_10:			//ベクター
					case enRclFontType.V_11:			//ベクター
						iRet = clsCheck.stringChk(sData,"0123456789\r\n");
						break;
					case enRclFontType.V_43:			//ベクター
						iRet = clsCheck.stringChk(sData,"0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ" + "-. $/+%" + "\r\n");
						break;
					case enRclFontType.V_Ro:			//ベクター
						iRet = clsCheck.stringChk(sData,"0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ" + "abcdefghijklmnopqrstuvwxyz !#$%&'()*+,-./:;<=>?@[\\]^_`{|}~\"" + "\r\n");
						break;
					case enRclFontType.O_Ascii:			//ベクター
						//ｱｽｷｰ JIS半角カナ
						bRet = clsCheck.ChkKanjiStr(sData);
						if (bRet == true){	//漢字が存在した場合
							//印刷不可
							iRet = -1;
						}else{
							//漢字が存在しない場合
							iRet = clsCheck.stringChk_R(sData,"｡｢｣､･");
						}
						break;
					case enRclFontType.D_K16:
					case enRclFontType.D_K24:
					case enRclFontType.O_K:
						// Kanji fonts check only what is left after the kanji are cut out. If
						// nothing is left, iRet stays 0 and the text passes.
						string sKa = clsCheck.CutKanjiStr(sData);
						if(sKa != ""){	//漢字を取り出した結果空でないとき
							//残った文字列に対して、許可文字チェック
							iRet = clsCheck.stringChk(sKa,"0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ" + "abcdefghijklmnopqrstuvwxyz !#$%&'()*+,-./:;<>=?@[]^\\_`{}|~\"" 
								+ "ｱｲｳｴｵｶｷｸｹｺｻｼｽｾｿﾀﾁﾂﾃﾄﾅﾆﾇﾈﾉﾊﾋﾌﾍﾎﾏﾐﾑﾒﾓﾔﾕﾖﾗﾘﾙﾚﾛﾜｦﾝﾝﾞﾝﾟｧｨｩｪｫｬｭｮｯｰ｡｢｣､･" + "\r\n");
						}
						break;
				}
				if (iRet < 0){
					return false;
				}
			}else if(this.FontType == enFontType.IshidaFont){
				switch (this.IshidaFontType){
					case enIshidaFontType.Kanji16:case enIshidaFontType.Kanji24:
						string sKa = clsCheck.CutKanjiStr(sData);
						if(sKa != ""){	//漢字を取り出した結果空でないとき
							//残った文字列に対して、許可文字チェック
							iRet = clsCheck.stringChk(sKa,"0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ" + "abcdefghijklmnopqrstuvwxyz !#$%&'()*+,-./:;<>=?@[]^\\_`{}|~\"" 
								+ "ｱｲｳｴｵｶｷｸｹｺｻｼｽｾｿﾀﾁﾂﾃﾄﾅﾆﾇﾈﾉﾊﾋﾌﾍﾎﾏﾐﾑﾒﾓﾔﾕﾖﾗﾘﾙﾚﾛﾜｦﾝﾝﾞﾝﾟｧｨｩｪｫｬｭｮｯｰ｡｢｣､･" + "\r\n");
						}
						break;
					// Ishida fonts other than the kanji ones accept only the ASCII set shown, plus
					// CR and LF.
					default:		//漢字以外
						//アスキー文字
						iRet = clsCheck.stringChk(sData,"0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ" + "abcdefghijklmnopqrstuvwxyz" + " !#$%&'()*+,-./:;<>=?@[]^\\_`{}|~\"" + "\r\n");
						break;
				}
			}

			if (iRet < 0){
				return false;
			}

			return true;
		}
	}
}
