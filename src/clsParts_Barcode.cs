/*
 * Implements a barcode label part. It holds the symbology, bar geometry, human-readable text and
 * RSS settings, validates input data, and turns the data into output for the screen, Windows
 * printers and two command printer languages. Screen and preview images come from clsNSR2000
 * writing a metafile to a temporary file; that file is rasterised at printer resolution, and the
 * result then sets PartsSize and shifts PartsPoint. Windows printing draws through a device
 * context, except for RSS types, which reuse the bitmap. Command printers get text appended to
 * CommandText: a single barcode command for the Com_I printer, or an RCL block from BSYM to BSTP.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace New_Studio
{
	/// <summary>
	/// バーコード部品
	/// 画面イメージは NSR2000 のメタファイル出力(MakeBarCode)、Windows印刷は NSR2000 の直接描画(PrintBarCode)、
	/// コマンドプリンタはバーコードコマンドで出力する
	/// </summary>
	internal class clsParts_Barcode : clsParts_Base, IPrint, ISetup, IEdit
	{
		#region 変数宣言

		/// <summary>バーコード種類</summary>
		protected enBarcodeType userBarcodeType;
		/// <summary>細バー幅(ドット)</summary>
		protected int iBarNarrow;
		/// <summary>太バー幅(ドット)</summary>
		protected int iBarWidth;
		/// <summary>太細比</summary>
		protected float fBarWRatio;
		/// <summary>バー高さ(内部単位)</summary>
		protected float fBarHeight;
		/// <summary>キャラクタ間ギャップ(ドット)</summary>
		protected int iBarGap;
		/// <summary>チェックデジットを自動計算する</summary>
		protected bool bUseCheckDigit_Bar;
		/// <summary>スタートコード(NW7)</summary>
		protected string sStartCode;
		/// <summary>ストップコード(NW7)</summary>
		protected string sStopCode;
		/// <summary>ベアラーバー(ITF)</summary>
		protected bool bBearer;
		/// <summary>Code128のスタートコード</summary>
		protected enStartCode128 userStartCode128;
		/// <summary>バーの色</summary>
		protected Color cBarColor;
		/// <summary>RSS 2次元併用</summary>
		protected bool bRSSComposite;
		/// <summary>RSS モジュール幅</summary>
		protected int iRSS_Width;
		/// <summary>RSS セパレータ高さ(自動は-1)</summary>
		protected int iRSS_Sep_H;
		/// <summary>RSS 2次元部の高さ(自動は-1)</summary>
		protected int iRSS_Com_H;
		/// <summary>RSS Expanded のセグメント数</summary>
		protected int iRSS_Segment;
		/// <summary>コマンドプリンタでの印刷方法</summary>
		protected int iComPrintType;
		/// <summary>HUM(可読文字)を表示する</summary>
		protected bool bUseHum;
		/// <summary>HUMのフォント名</summary>
		protected string sFontName;
		/// <summary>HUMの横サイズを個別指定する</summary>
		protected bool bUseFontSize_X;
		/// <summary>HUMをバーの上に表示する</summary>
		protected bool bHumTopPosition;
		/// <summary>チェックデジットをHUMに表示する</summary>
		protected bool bCheckDigitDsp;
		/// <summary>スタート・ストップ文字をHUMに表示する</summary>
		protected bool bStartStopDsp;
		/// <summary>HUMのフォントサイズ(pt)</summary>
		protected float fFontSize;
		/// <summary>HUMの横フォントサイズ(pt)</summary>
		protected float fFontSize_X;
		/// <summary>Code128(CodeC)の特殊デジットを付ける</summary>
		protected bool bUseCodeCDejit;
		/// <summary>Code128(CodeC)の特殊デジット種類(0〜5)</summary>
		protected int iCodeCDejit;

		/// <summary>旧RTWファイルから読んだ細バー幅（200dpi時の実数値、DPI変換で使用後 0 にする）</summary>
		public float fBarNarrow_Rtw;

		/// <summary>メタファイルの一時保存ファイル名</summary>
		private const string BAR_FILE_NAME = "Bar.wmf";

		#endregion

		#region プロパティ

		/// <summary>
		/// These properties are plain pass-throughs with no range checks. Limits are applied only
		/// where commands are built, such as the 1..99 clamp on BarNarrow for the Com_I printer.
		/// </summary>
		public enBarcodeType BarcodeType { get { return userBarcodeType; } set { userBarcodeType = value; } }
		public int BarNarrow { get { return iBarNarrow; } set { iBarNarrow = value; } }
		public int BarWidth { get { return iBarWidth; } set { iBarWidth = value; } }
		public float BarWRatio { get { return fBarWRatio; } set { fBarWRatio = value; } }
		public float BarHeight { get { return fBarHeight; } set { fBarHeight = value; } }
		public int BarGap { get { return iBarGap; } set { iBarGap = value; } }
		public bool UseCheckDigit_Bar { get { return bUseCheckDigit_Bar; } set { bUseCheckDigit_Bar = value; } }
		public string StartCode { get { return sStartCode; } set { sStartCode = value; } }
		public string StopCode { get { return sStopCode; } set { sStopCode = value; } }
		public bool Bearer { get { return bBearer; } set { bBearer = value; } }
		public enStartCode128 StartCode128 { get { return userStartCode128; } set { userStartCode128 = value; } }
		public Color BarColor { get { return cBarColor; } set { cBarColor = value; } }
		public bool RSSComposite { get { return bRSSComposite; } set { bRSSComposite = value; } }
		public int RSS_Width { get { return iRSS_Width; } set { iRSS_Width = value; } }
		public int RSS_Sep_H { get { return iRSS_Sep_H; } set { iRSS_Sep_H = value; } }
		public int RSS_Com_H { get { return iRSS_Com_H; } set { iRSS_Com_H = value; } }
		public int RSS_Segment { get { return iRSS_Segment; } set { iRSS_Segment = value; } }
		public int ComPrintType { get { return iComPrintType; } set { iComPrintType = value; } }
		public bool UseHum { get { return bUseHum; } set { bUseHum = value; } }
		public string FontName { get { return sFontName; } set { sFontName = value; } }
		public bool UseFontSize_X { get { return bUseFontSize_X; } set { bUseFontSize_X = value; } }
		public bool HumTopPosition { get { return bHumTopPosition; } set { bHumTopPosition = value; } }
		public bool CheckDigitDsp { get { return bCheckDigitDsp; } set { bCheckDigitDsp = value; } }
		public bool StartStopDsp { get { return bStartStopDsp; } set { bStartStopDsp = value; } }
		public float FontSize { get { return fFontSize; } set { fFontSize = value; } }
		public float FontSize_X { get { return fFontSize_X; } set { fFontSize_X = value; } }
		public bool UseCodeCDejit { get { return bUseCodeCDejit; } set { bUseCodeCDejit = value; } }
		public int CodeCDejit { get { return iCodeCDejit; } set { iCodeCDejit = value; } }

		#endregion

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ（ファイル読込・クローン用）
		/// </summary>
		public clsParts_Barcode()
		{
			// Sets barcode defaults only and opens no dialog, so Clone and file loading can
			// overwrite the fields afterwards.
			SetBarDefault();
		}

		/// <summary>
		/// コンストラクタ（配置位置を指定して新規作成、編集画面を開く）
		/// </summary>
		/// <param name="ClassPageSetting">用紙情報</param>
		/// <param name="pfStartPoint">配置位置</param>
		public clsParts_Barcode(clsPageSetting ClassPageSetting, PointF pfStartPoint) : base(pfStartPoint)
		{
			// The base constructor has already stored the placement point. Defaults must be set
			// before the dialog opens so that it shows them.
			SetBarDefault();
			// 編集画面でOKされた時だけ PartsType が Barcode になる
			PartsEdit(ClassPageSetting);
		}

		/// <summary>
		/// バーコード固有の初期値
		/// </summary>
		private void SetBarDefault()
		{
			BarcodeType = enBarcodeType.Code39;
			BarNarrow = 2;
			BarWidth = 5;
			BarWRatio = 2.5f;
			// 37.795277 is 10 / 25.4 x 96, i.e. 10 mm in 1/96-inch units.
			BarHeight = 37.795277f;			//10mm
			BarGap = 2;
			UseCheckDigit_Bar = false;
			StartCode = "A";
			StopCode = "A";
			Bearer = false;
			StartCode128 = enStartCode128.Auto;
			BarColor = Color.Black;
			RSSComposite = false;
			RSS_Width = 2;
			// -1 marks an automatic height. RSS_Sep_H is written unchanged to RCL as RSSH.
			RSS_Sep_H = -1;
			RSS_Com_H = -1;
			RSS_Segment = 4;
			ComPrintType = 0;
			UseHum = true;
			FontName = "MS UI Gothic";
			UseFontSize_X = false;
			HumTopPosition = false;
			CheckDigitDsp = true;
			StartStopDsp = false;
			FontSize = 8;
			FontSize_X = 8;
			UseCodeCDejit = false;
			CodeCDejit = 0;
			// Zero means there is no pending width from an old RTW file.
			fBarNarrow_Rtw = 0;
		}

		#endregion

		#region クローン

		/// <summary>
		/// バーコード部品のクローンを作成し返す
		/// </summary>
		public clsParts_Base Clone()
		{
			// Uses the parameterless constructor so no edit dialog opens; every barcode field is
			// then overwritten from this part.
			clsParts_Barcode ClassClone = new clsParts_Barcode();

			ClassClone.BarcodeType = this.BarcodeType;
			ClassClone.BarNarrow = this.BarNarrow;
			ClassClone.BarWidth = this.BarWidth;
			ClassClone.BarWRatio = this.BarWRatio;
			ClassClone.BarHeight = this.BarHeight;
			ClassClone.BarGap = this.BarGap;
			ClassClone.UseCheckDigit_Bar = this.UseCheckDigit_Bar;
			ClassClone.StartCode = this.StartCode;
			ClassClone.StopCode = this.StopCode;
			ClassClone.Bearer = this.Bearer;
			ClassClone.StartCode128 = this.StartCode128;
			ClassClone.BarColor = this.BarColor;
			ClassClone.RSSComposite = this.RSSComposite;
			ClassClone.RSS_Width = this.RSS_Width;
			ClassClone.RSS_Sep_H = this.RSS_Sep_H;
			ClassClone.RSS_Com_H = this.RSS_Com_H;
			ClassClone.RSS_Segment = this.RSS_Segment;
			ClassClone.ComPrintType = this.ComPrintType;
			ClassClone.UseHum = this.UseHum;
			ClassClone.FontName = this.FontName;
			ClassClone.UseFontSize_X = this.UseFontSize_X;
			ClassClone.HumTopPosition = this.HumTopPosition;
			ClassClone.CheckDigitDsp = this.CheckDigitDsp;
			ClassClone.StartStopDsp = this.StartStopDsp;
			ClassClone.FontSize = this.FontSize;
			ClassClone.FontSize_X = this.FontSize_X;
			ClassClone.UseCodeCDejit = this.UseCodeCDejit;
			ClassClone.CodeCDejit = this.CodeCDejit;
			// The RTW width is copied too, so a clone made before DPI conversion still carries the
			// pending value.
			ClassClone.fBarNarrow_Rtw = this.fBarNarrow_Rtw;

			//基本クラスのクローンを作成
			this.CloneBase(ClassClone);

			return ClassClone;
		}

		#endregion

		#region 編集

		/// <summary>
		/// 編集画面を開く（テキスト・リンク・2次元コードと同じ frmText で編集する）
		/// </summary>
		public void PartsEdit(clsPageSetting ClassPageSetting)
		{
			// The dialog is modal and edits this object in place, so the new-part constructor
			// returns only after it closes.
			frmText frmBarcode = new frmText(this, ClassPageSetting);
			frmBarcode.ShowDialog();
		}

		#endregion

		#region 種類判定

		/// <summary>RSS系か</summary>
		private bool IsRSS()
		{
			// Relies on all RSS types forming one contiguous range of enBarcodeType from RSS to
			// RSS_Expanded.
			return BarcodeType >= enBarcodeType.RSS && BarcodeType <= enBarcodeType.RSS_Expanded;
		}

		/// <summary>Code128系か</summary>
		private bool Is128()
		{
			// EAN128_SSCC18 counts as Code128 for command output and always starts in code set C
			// (see Get128Start).
			return BarcodeType == enBarcodeType.Code128 || BarcodeType == enBarcodeType.EAN128 || BarcodeType == enBarcodeType.EAN128_SSCC18;
		}

		/// <summary>
		/// JAN・UPC系の本体桁数（チェックデジットを除く）とアドオン桁数
		/// </summary>
		/// <returns>JAN・UPC系なら true</returns>
		private bool GetJanLength(out int iMainLen, out int iAddLen)
		{
			iMainLen = 0;
			iAddLen = 0;
			// Lengths exclude the check digit; for example, JAN13_A5 gives 12 main and 5 add-on
			// digits. Any other type returns false with both lengths at 0.
			switch (BarcodeType)
			{
				case enBarcodeType.JAN8: iMainLen = 7; break;
				case enBarcodeType.JAN8_A2: iMainLen = 7; iAddLen = 2; break;
				case enBarcodeType.JAN8_A5: iMainLen = 7; iAddLen = 5; break;
				case enBarcodeType.JAN13: iMainLen = 12; break;
				case enBarcodeType.JAN13_A2: iMainLen = 12; iAddLen = 2; break;
				case enBarcodeType.JAN13_A5: iMainLen = 12; iAddLen = 5; break;
				case enBarcodeType.UPCA: iMainLen = 11; break;
				case enBarcodeType.UPCA_A2: iMainLen = 11; iAddLen = 2; break;
				case enBarcodeType.UPCA_A5: iMainLen = 11; iAddLen = 5; break;
				case enBarcodeType.UPCE: iMainLen = 6; break;
				case enBarcodeType.UPCE_A2: iMainLen = 6; iAddLen = 2; break;
				case enBarcodeType.UPCE_A5: iMainLen = 6; iAddLen = 5; break;
				default: return false;
			}
			return true;
		}

		/// <summary>
		/// バーコード種類ごとの入力可能文字
		/// </summary>
		private string GetUseChar()
		{
			const string sNum = "0123456789";
			const string sCode39 = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";
			switch (BarcodeType)
			{
				case enBarcodeType.NW7:
					return sNum + "-$:/.+";
				case enBarcodeType.Code39:
				case enBarcodeType.Code93:
					return sCode39;
				case enBarcodeType.Code39_Full:
				case enBarcodeType.Code128:
				case enBarcodeType.EAN128:
				case enBarcodeType.RSS_Expanded:
					//半角の印字可能文字（制御コードは @<xx> で入力する）
					string sAscii = "";
					// Builds the 95 printable ASCII characters from space to tilde.
					for (int i = 0x20; i <= 0x7E; i++)
					{
						sAscii += (char)i;
					}
					return sAscii;
				default:
					//JAN・UPC・ITF・SSCC18・RSS
					return sNum;
			}
		}

		#endregion

		#region データチェック

		/// <summary>
		/// 入力データがバーコード種類で使える文字だけか（入力中の1文字チェックにも使う）
		/// </summary>
		/// <param name="sData">データ</param>
		/// <returns>問題なし：true</returns>
		public bool InputDataChk(string sData)
		{
			if (sData == null || sData == "")
			{
				return true;
			}
			// Fixed code set C allows only digits, unless the data contains an @< control
			// sequence; in that case the general Code128 character set applies.
			if (BarcodeType == enBarcodeType.Code128 && StartCode128 == enStartCode128.CaseC && !sData.Contains("@<"))
			{
				//CodeC固定は数字のみ
				return clsCheck.stringChk(sData, "0123456789") >= 0;
			}
			// Example: Code39 rejects a lowercase "a" because sCode39 holds upper case only.
			return clsCheck.stringChk(sData, GetUseChar()) >= 0;
		}

		/// <summary>
		/// 印刷可能なデータかチェックする
		/// </summary>
		/// <param name="sData">データ</param>
		/// <param name="bPrintFlg">印刷時のチェックか</param>
		/// <param name="bMsg">エラーメッセージを表示するか</param>
		/// <returns>正常：0　エラー：負の値(-61:使えない文字 -62:桁数 -63:チェックデジット)</returns>
		public int PartsCheck(string sData, bool bPrintFlg, bool bMsg)
		{
			// Base checks run first, and their negative code is returned unchanged.
			int iRet = this.PartsCheck_Base(sData, bPrintFlg, bMsg);
			if (iRet < 0)
			{
				return iRet;
			}
			if (sData == null || sData == "")
			{
				//データなしは印刷しないのでチェックしない
				return 0;
			}

			//文字チェック
			if (!this.InputDataChk(sData))
			{
				// Each failure may show a message, but the negative code is returned either way.
				// Character errors are reported before length and check digit errors.
				if (bMsg)
				{
					MessageBox.Show(clsMessage.gMessage[22], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				return -61;
			}

			int iMainLen, iAddLen;
			bool bLenErr = false;
			bool bDejitErr = false;
			if (GetJanLength(out iMainLen, out iAddLen))
			{
				//JAN・UPC：チェックデジット自動なら本体桁のみ、手入力なら本体桁+チェックデジット
				int iCdLen = UseCheckDigit_Bar ? 0 : 1;
				// Example: JAN13 with the check digit typed in needs 12 + 1 + 0 = 13 characters,
				// while JAN13_A5 with an automatic check digit needs 12 + 0 + 5 = 17.
				if (sData.Length != iMainLen + iCdLen + iAddLen)
				{
					bLenErr = true;
				}
				else if (iCdLen == 1 && BarcodeType != enBarcodeType.UPCE && BarcodeType != enBarcodeType.UPCE_A2 && BarcodeType != enBarcodeType.UPCE_A5)
				{
					// UPC-E types skip this test. For the others, the MOD10 weight-3 digit of the
					// first iMainLen characters is compared with the one character that Mid takes
					// at iMainLen + 1.
					string sMain = clsTools.Left(sData, iMainLen);
					if (clsChkdejit.CalcChkdejit(sMain, enChkdejitType.MOD10Wait3) != clsTools.Mid(sData, iMainLen + 1, 1))
					{
						bDejitErr = true;
					}
				}
			}
			else
			{
				switch (BarcodeType)
				{
					case enBarcodeType.ITF_Int:
						//インターリーブドは偶数桁（チェックデジット込み）
						if ((sData.Length + (UseCheckDigit_Bar ? 1 : 0)) % 2 != 0)
						{
							// Example: five digits plus an automatic check digit make 6 and pass,
							// while five digits with automatic check digit off make 5 and fail.
							bLenErr = true;
						}
						break;
					case enBarcodeType.RSS:
					case enBarcodeType.RSS_Truncated:
					case enBarcodeType.RSS_Stacked:
					case enBarcodeType.RSS_Stacked_Omni:
					case enBarcodeType.RSS_Limited:
						//GTIN 13桁(チェックデジットは自動) または 14桁(チェックデジット込み)
						if (sData.Length != 13 && sData.Length != 14)
						{
							// 13 digits leave the check digit to be added. 14 digits must end in
							// the correct MOD10 weight-3 digit of the first 13.
							bLenErr = true;
						}
						else if (BarcodeType == enBarcodeType.RSS_Limited && clsTools.Left(sData, 1) != "0" && clsTools.Left(sData, 1) != "1")
						{
							// RSS Limited also requires the first digit to be 0 or 1; a violation
							// is reported as a length error.
							bLenErr = true;
						}
						else if (sData.Length == 14 && clsChkdejit.CalcChkdejit(clsTools.Left(sData, 13), enChkdejitType.MOD10Wait3) != clsTools.Right(sData, 1))
						{
							bDejitErr = true;
						}
						break;
				}
			}

			if (bLenErr)
			{
				if (bMsg)
				{
					MessageBox.Show(clsMessage.gMessage[23], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				return -62;
			}
			if (bDejitErr)
			{
				if (bMsg)
				{
					MessageBox.Show(clsMessage.gMessage[25], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				return -63;
			}
			// Types not handled above, such as Code39, NW7 or Code128, are checked for characters
			// only.
			return 0;
		}

		#endregion

		#region イメージ作成

		/// <summary>
		/// 画面表示用イメージを作成する
		/// </summary>
		/// <param name="bPrintFlg">true：印字データ　false：表示データでイメージを作る</param>
		/// <param name="iDPI">プリンタの解像度</param>
		public void MakeBarCodeFile(bool bPrintFlg, int iDPI)
		{
			MakeBarCodeFile_Def(bPrintFlg, iDPI, false);
		}

		/// <summary>
		/// プレビュー用イメージを印字データで作成する
		/// </summary>
		/// <param name="iDPI">プリンタの解像度</param>
		public void MakeBarCodeFile_Preview(int iDPI)
		{
			// Uses the print data and stores the image in PreviewImage instead of PartsImage. Part
			// size and position are still updated.
			MakeBarCodeFile_Def(true, iDPI, true);
		}

		/// <summary>
		/// イメージを作成し、部品サイズを更新する
		/// </summary>
		private void MakeBarCodeFile_Def(bool bPrintFlg, int iDPI, bool bPreviewFlg)
		{
			// The old size is saved so that a size change can be compensated in the position
			// below.
			float fw = PartsSize.Width;
			float fh = PartsSize.Height;
			string sData = bPrintFlg ? PrintData : DispData;

			Bitmap bmBar = MakeBarCodeBitmap(sData, iDPI);
			// On failure, the previous image, size and position stay as they were.
			if (bmBar == null)
			{
				return;
			}
			//白色を透過色に
			bmBar.MakeTransparent(Color.White);
			// White becomes transparent, so only the bars cover whatever is drawn under the part.
			if (bPreviewFlg)
			{
				PreviewImage = bmBar;
			}
			else
			{
				PartsImage = bmBar;
			}
			//印字情報を更新（ドット→内部単位）
			PartsSize = clsTools.GetChgImageSize(new SizeF(bmBar.Width, bmBar.Height), iDPI);

			//サイズが変わった場合は、回転時にバーコードの始まり側が動かないように位置を更新
			if (fw != 0)
			{
				// A zero old width means this is the first image, so nothing shifts. Example: at
				// 180 degrees, a part that grows 10 wider and 4 taller moves by -10 and -4; at 0
				// degrees the point never moves.
				if (fw != PartsSize.Width || fh != PartsSize.Height)
				{
					float fwork = PartsSize.Width - fw;
					float fhwork = PartsSize.Height - fh;
					// At 90 degrees the height change shifts X, and at 270 degrees the width
					// change shifts Y.
					if (Rotation == 90)
					{
						PartsPoint = new PointF(PartsPoint.X - fhwork, PartsPoint.Y);
					}
					else if (Rotation == 180)
					{
						PartsPoint = new PointF(PartsPoint.X - fwork, PartsPoint.Y - fhwork);
					}
					else if (Rotation == 270)
					{
						PartsPoint = new PointF(PartsPoint.X, PartsPoint.Y - fwork);
					}
				}
			}
			// Recomputes the reference point from the possibly shifted PartsPoint, so it must come
			// after the shift.
			SetKijunToPoint();
		}

		/// <summary>
		/// NSR2000 でバーコードを一時ファイルに出力し、プリンタ解像度(1ドット=1ピクセル)のビットマップにする
		/// </summary>
		/// <param name="sData">データ</param>
		/// <param name="iDPI">プリンタの解像度</param>
		/// <returns>ビットマップ（作成できない時 null）</returns>
		private Bitmap MakeBarCodeBitmap(string sData, int iDPI)
		{
			if (sData == null)
			{
				sData = "";
			}
			// One fixed file name under the save path is shared by every barcode part, so each
			// call deletes and rewrites the same file.
			string sPath = clsOption.sSavePath + BAR_FILE_NAME;
			// バー高さ・フォントは内部単位(1/96インチ)なのでプリンタのドットに合わせる倍率
			float fMag = clsTools.GetChgDPIPix_f(1, iDPI);
			Bitmap bmRet = null;
			try
			{
				// Deleting first means a failed write cannot leave an older barcode to be read
				// below.
				if (File.Exists(sPath))
				{
					File.Delete(sPath);
				}
				// The 1 x 1 bitmap only supplies a device context for the library call.
				using (Bitmap bmRef = new Bitmap(1, 1))
				using (Graphics gRef = Graphics.FromImage(bmRef))
				{
					// The HDC is released in finally because the Graphics object cannot be used
					// while it is held.
					IntPtr hDC = gRef.GetHdc();
					try
					{
						// A negative return from the library means no image.
						if (clsNSR2000.MakeBarCode(this, hDC, sPath, sData, fMag) < 0)
						{
							return null;
						}
					}
					finally
					{
						gRef.ReleaseHdc(hDC);
					}
				}
				if (!File.Exists(sPath))
				{
					return null;
				}

				// Reading the bytes into memory closes the file at once, so the next call can
				// delete it.
				byte[] byFile = File.ReadAllBytes(sPath);
				using (MemoryStream ms = new MemoryStream(byFile))
				using (Image imgFile = Image.FromStream(ms))
				{
					int iWidth, iHeight;
					Metafile mfFile = imgFile as Metafile;
					if (mfFile != null)
					{
						//メタファイルは論理座標＝プリンタのドット
						Rectangle reBounds = mfFile.GetMetafileHeader().Bounds;
						// Metafile bounds give the size in printer dots; a raster image uses its
						// pixel size instead.
						iWidth = reBounds.Width;
						iHeight = reBounds.Height;
					}
					else
					{
						iWidth = imgFile.Width;
						iHeight = imgFile.Height;
					}
					if (iWidth <= 0 || iHeight <= 0)
					{
						return null;
					}
					bmRet = new Bitmap(iWidth, iHeight);
					using (Graphics g = Graphics.FromImage(bmRet))
					{
						// The white fill covers whatever the metafile leaves undrawn, and
						// nearest-neighbour scaling keeps bar edges on whole dots.
						g.FillRectangle(Brushes.White, 0, 0, iWidth, iHeight);
						g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
						g.DrawImage(imgFile, new Rectangle(0, 0, iWidth, iHeight));
					}
				}
			}
			catch (DllNotFoundException)
			{
				//バーコードライブラリが無い環境ではイメージを作らない
				return null;
			}
			catch (EntryPointNotFoundException)
			{
				// A missing library or entry point returns null silently. Any other error shows
				// its message and disposes of the partly made bitmap.
				return null;
			}
			catch (Exception er)
			{
				if (bmRet != null)
				{
					bmRet.Dispose();
				}
				MessageBox.Show(er.Message, "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return null;
			}
			return bmRet;
		}

		#endregion

		#region 印刷メソッドインターフェース

		/// <summary>
		/// 画面・プレビューへの描画
		/// </summary>
		public int PartsPrint(clsDisp_Main classDisp_Main)
		{
			this.PaintDisp(classDisp_Main);
			return 0;
		}

		/// <summary>
		/// Windowsプリンタへの印刷
		/// RSS系は NSR2000 の直接描画が無いのでイメージで印刷する
		/// </summary>
		int IPrint.PartsPrint(clsPrinter_Win classPrinter_Win)
		{
			Graphics g = classPrinter_Win.WinPrinter;
			if (IsRSS())
			{
				// RSS is drawn from the same bitmap at printer DPI. Its size is converted back to
				// internal units for the rotation transform.
				Bitmap bmBar = MakeBarCodeBitmap(PrintData, classPrinter_Win.PrinterDPI);
				if (bmBar == null)
				{
					return -1;
				}
				bmBar.MakeTransparent(Color.White);
				SizeF sfSize = clsTools.GetChgImageSize(new SizeF(bmBar.Width, bmBar.Height), classPrinter_Win.PrinterDPI);
				this.SetPrintRotateMove(g, PrintPoint, sfSize, PrintRotate, classPrinter_Win.PrinterDPI);
				g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
				g.DrawImage(bmBar, new Rectangle(0, 0, bmBar.Width, bmBar.Height));
				// ResetTransform undoes SetPrintRotateMove, so later drawing on this Graphics is
				// not rotated.
				g.ResetTransform();
				bmBar.Dispose();
				return 0;
			}

			// Other types are drawn directly by the library in printer pixels, with the bar height
			// converted the same way.
			Point ptPrint = clsTools.GetChgDPIPix_P(PrintPoint, classPrinter_Win.PrinterDPI);
			int iBarHeight = clsTools.GetChgDPIPix_I(BarHeight, classPrinter_Win.PrinterDPI);
			IntPtr hDC = g.GetHdc();
			try
			{
				clsNSR2000.PrintBarCode(this, hDC, ptPrint.X, ptPrint.Y, PrintData, iBarHeight);
			}
			finally
			{
				g.ReleaseHdc(hDC);
			}
			return 0;
		}

		/// <summary>
		/// チェックデジットを付加する種類（ITF・Code39・NW7）のチェックデジット
		/// JAN・UPC・Code128系はプリンタ側で計算する
		/// </summary>
		private string GetAddChkDejit(string sData)
		{
			// Returns "" when automatic check digit is off or the type is not listed, so the
			// result can always be appended.
			if (!UseCheckDigit_Bar)
			{
				return "";
			}
			switch (BarcodeType)
			{
				case enBarcodeType.ITF_Int:
					return clsChkdejit.CalcChkdejit(sData, enChkdejitType.MOD10Wait3);
				case enBarcodeType.Code39:
				case enBarcodeType.Code39_Full:
					return clsChkdejit.CalcChkdejit(sData, enChkdejitType.MOD43);
				case enBarcodeType.NW7:
					return clsChkdejit.CalcChkdejit(sData, enChkdejitType.MOD16);
			}
			return "";
		}

		/// <summary>
		/// Code128系のスタートコード番号(1:A 2:B 3:C)
		/// </summary>
		private int Get128Start(string sData)
		{
			// SSCC-18 always uses code set C.
			if (BarcodeType == enBarcodeType.EAN128_SSCC18)
			{
				return 3;
			}
			if (StartCode128 == enStartCode128.Auto)
			{
				// Auto lets the library choose, after clsTools.TextToCtrl has converted the data.
				return clsNSR2000.Get128StartChar(clsTools.TextToCtrl(sData), BarcodeType);
			}
			// A fixed setting maps to its integer value plus one, so this result depends on the
			// order of enStartCode128.
			return (int)StartCode128 + 1;
		}

		/// <summary>
		/// コマンドプリンタ(Com_I)への印刷コマンド作成
		/// ESC H/V で位置、ESC % で回転、バーコード命令(細バー幅2桁・高さ3桁)+データ
		/// RSS系はこのプリンタでは印刷しない
		/// </summary>
		int IPrint.PartsPrint(clsPrinter_Com_I classPrinter_Com_Ishida)
		{
			string strCom = "";
			int iDPI = classPrinter_Com_Ishida.PrinterDPI;
			// RSS produces no command and still reports success.
			if (IsRSS())
			{
				return 0;
			}
			string sData = PrintData;
			if (sData == null)
			{
				sData = "";
			}

			//メモリーカード機能を使用する場合
			if (classPrinter_Com_Ishida.UseMemCard && MemValNo > 0)
			{
				// With length checking on, the field length is sent; otherwise 99 is sent as the
				// length.
				if (DataLenChkUse && DataChk == true)
				{
					strCom += clsPrinter_Com_I.AddComChr("/N,") + MemValNo.ToString() + "," + DataInputLen.ToString();
				}
				else
				{
					strCom += clsPrinter_Com_I.AddComChr("/N,") + MemValNo.ToString() + ",99";
				}
			}

			//回転と印字位置
			strCom += clsPrinter_Com_I.PartsRotation(Rotation, iDPI, PrintPoint, PartsSize);

			// Example: BarNarrow 2 becomes "02", 0 becomes "01" and 150 becomes "99". The height
			// in printer dots is likewise clamped to 1..999 and padded to three digits.
			string sNarrow = Math.Max(1, Math.Min(99, BarNarrow)).ToString("00");
			string sHeight = Math.Max(1, Math.Min(999, clsTools.GetChgDPIPix_I(BarHeight, iDPI))).ToString("000");

			if (Is128())
			{
				int iStart = Get128Start(sData);
				string sStart;
				if (iStart == 1)
				{
					sStart = ">G";
				}
				else if (iStart == 2)
				{
					sStart = ">H";
				}
				else
				{
					sStart = ">I";
				}
				if (BarcodeType == enBarcodeType.EAN128)
				{
					//先頭にFNC1
					sStart += ">F";
				}
				string sOut;
				// Only Auto (except for SSCC-18) lets the library insert code set switches. CaseC
				// with the special digit option has that digit added, and other fixed sets send
				// the data as typed.
				if (StartCode128 == enStartCode128.Auto && BarcodeType != enBarcodeType.EAN128_SSCC18)
				{
					sOut = clsNSR2000.AutoCode128(sData, BarcodeType);
				}
				else if (UseCodeCDejit && StartCode128 == enStartCode128.CaseC)
				{
					sOut = clsNSR2000.AddCodeCDejit(this, sData);
				}
				else
				{
					sOut = sData;
				}
				//コード切替・FNC1 をプリンタの表記に
				sOut = clsNSR2000.ChgFnc1(sOut, ">F");
				// The @<A>, @<B> and @<C> switches must become printer codes before TextToCtrl
				// converts the remaining sequences.
				sOut = sOut.Replace("@<A>", ">G").Replace("@<B>", ">H").Replace("@<C>", ">I");
				sOut = clsTools.TextToCtrl(sOut);
				strCom += clsPrinter_Com_I.AddComChr("BG") + sNarrow + sHeight + sStart + sOut;
			}
			else
			{
				string sType;
				// The check digit is appended before the start/stop or asterisk wrapping; for
				// example, Code39 "ABC" with check digit d becomes "*ABCd*".
				string sOut = sData + GetAddChkDejit(sData);
				switch (BarcodeType)
				{
					case enBarcodeType.NW7:
						sType = "0";
						// NW7 takes its start and stop characters from the part settings.
						sOut = StartCode + sOut + StopCode;
						break;
					case enBarcodeType.Code39:
						sType = "1";
						sOut = "*" + sOut + "*";
						break;
					case enBarcodeType.Code39_Full:
						sType = "1";
						sOut = "*" + clsTools.TextToCtrl(sOut) + "*";
						break;
					case enBarcodeType.ITF_Int:
						sType = "2";
						break;
					case enBarcodeType.ITF_Ind:
						sType = "5";
						break;
					case enBarcodeType.Code93:
						sType = "C";
						break;
					case enBarcodeType.JAN8:
					case enBarcodeType.JAN8_A2:
					case enBarcodeType.JAN8_A5:
						sType = "4";
						break;
					case enBarcodeType.UPCE:
					case enBarcodeType.UPCE_A2:
					case enBarcodeType.UPCE_A5:
						sType = "E";
						break;
					default:	//JAN13・UPC-A
						sType = "3";
						break;
				}
				//HUMを下に付ける場合は D、付けない場合は B
				string sCom = (UseHum && !HumTopPosition) ? "D" : "B";
				strCom += clsPrinter_Com_I.AddComChr(sCom) + sType + sNarrow + sHeight + sOut;
			}
			// The command and a closing CRLF are appended to the printer's shared command text.
			classPrinter_Com_Ishida.CommandText += strCom + "\r\n";
			return 0;
		}

		/// <summary>
		/// RCLのバーコード種類番号
		/// </summary>
		private int GetRclSymbolNo()
		{
			// The plain and add-on variants of each JAN or UPC type share one number. Any type not
			// listed, including RSS_Expanded, gets 25.
			switch (BarcodeType)
			{
				case enBarcodeType.Code39: return 1;
				case enBarcodeType.ITF_Int: return 2;
				case enBarcodeType.NW7: return 3;
				case enBarcodeType.JAN13:
				case enBarcodeType.JAN13_A2:
				case enBarcodeType.JAN13_A5: return 4;
				case enBarcodeType.JAN8:
				case enBarcodeType.JAN8_A2:
				case enBarcodeType.JAN8_A5: return 5;
				case enBarcodeType.UPCA:
				case enBarcodeType.UPCA_A2:
				case enBarcodeType.UPCA_A5: return 6;
				case enBarcodeType.UPCE:
				case enBarcodeType.UPCE_A2:
				case enBarcodeType.UPCE_A5: return 7;
				case enBarcodeType.ITF_Ind: return 8;
				case enBarcodeType.Code128: return 9;
				case enBarcodeType.EAN128: return 10;
				case enBarcodeType.Code93: return 11;
				case enBarcodeType.Code39_Full: return 12;
				case enBarcodeType.EAN128_SSCC18: return 13;
				case enBarcodeType.RSS: return 20;
				case enBarcodeType.RSS_Truncated: return 21;
				case enBarcodeType.RSS_Stacked: return 22;
				case enBarcodeType.RSS_Stacked_Omni: return 23;
				case enBarcodeType.RSS_Limited: return 24;
				default: return 25;		//RSS_Expanded
			}
		}

		/// <summary>
		/// RCLの印字データ（コントロールコードをRCLの表記に）
		/// </summary>
		private static string ChgRclData(clsPrinter_Com_Rcl classPrinter_Com_Rcl, string sData)
		{
			// UseAllCtrl chooses TextToCtrl3 over TextToCtrl before ChgCtrlTypeToRcl rewrites the
			// control characters.
			if (classPrinter_Com_Rcl.UseAllCtrl)
			{
				sData = clsTools.TextToCtrl3(sData);
			}
			else
			{
				sData = clsTools.TextToCtrl(sData);
			}
			return clsTools.ChgCtrlTypeToRcl(sData);
		}

		/// <summary>
		/// コマンドプリンタ(RCL)への印刷コマンド作成
		/// 2次元コードと同じく BSYM(種類・回転) → 設定 → HBR/VBR → BCST → データ → BSTP
		/// </summary>
		int IPrint.PartsPrint(clsPrinter_Com_Rcl classPrinter_Com_Rcl)
		{
			string strFront = "";
			string strStart = "";
			string strStop = "";
			bool bTMP;
			int iCnt = 0;

			//回転（RCLは 1:0度 2:270度 3:180度 4:90度）
			int iNowRotate = Rotation / 90 + 1;
			// Example: 90 degrees gives 2, which is swapped to 4; 270 degrees gives 4, which is
			// swapped to 2; 0 and 180 degrees give 1 and 3 unchanged.
			if (iNowRotate == 2)
			{
				iNowRotate = 4;
			}
			else if (iNowRotate == 4)
			{
				iNowRotate = 2;
			}

			//RCLコメント
			if (classPrinter_Com_Rcl.Func_ComComment == true)
			{
				// For links, the numbering flag comes from the linked parts through
				// ChkNumUse_Link; otherwise it is this part's own flag.
				if (InputType == enInputType.Link)
				{
					bTMP = clsPartsListFunc.ChkNumUse_Link(clsPartsListFunc.RefPartsList, LinkList, TatyouNo);
				}
				else
				{
					bTMP = Numbering;
				}
				if (classPrinter_Com_Rcl.NowNumMode == 1 && bTMP == true)
				{
					strFront += "# Parts Barcode [Number] #;\r\n";
				}
				else
				{
					strFront += "# Parts Barcode #;\r\n";
				}
			}

			strFront += "  BSYM;" + GetRclSymbolNo().ToString() + ";" + iNowRotate.ToString() + ";\r\n";
			if (IsRSS())
			{
				// RSS sends the module width and separator height, plus the segment count for
				// Expanded, instead of BCW bar widths.
				strFront += "  RSMW;" + RSS_Width.ToString() + ";\r\n";
				strFront += "  RSSH;" + RSS_Sep_H.ToString() + ";\r\n";
				if (BarcodeType == enBarcodeType.RSS_Expanded)
				{
					strFront += "  RSSG;" + RSS_Segment.ToString() + ";\r\n";
				}
			}
			else
			{
				//細バー・太バー・ギャップ（ハーフドット使用時は半ドット単位）
				int iBai = classPrinter_Com_Rcl.BarHalf ? 2 : 1;
				// Example: narrow 2, wide 5 and gap 2 with BarHalf on give BCW;4;10;4;.
				strFront += "  BCW;" + (BarNarrow * iBai).ToString() + ";" + (BarWidth * iBai).ToString() + ";" + (BarGap * iBai).ToString() + ";\r\n";
			}
			//バー高さ（縦方向は100dpi、横方向は200dpi単位）
			int iHeight;
			// The same BarHeight yields twice the value when the part is rotated 90 or 270
			// degrees.
			if (Rotation == 90 || Rotation == 270)
			{
				iHeight = clsTools.GetChgDPIPix_I(BarHeight, 200);
			}
			else
			{
				iHeight = clsTools.GetChgDPIPix_I(BarHeight, 100);
			}
			strFront += "  BCH;" + iHeight.ToString() + ";\r\n";
			//HUM 0:なし 1:下 2:上
			int iHum = 0;
			if (UseHum)
			{
				iHum = HumTopPosition ? 2 : 1;
			}
			strFront += "  BHRI;" + iHum.ToString() + ";\r\n";
			//チェックデジット 0:なし 1:自動
			strFront += "  BCCD;" + (UseCheckDigit_Bar ? "1" : "0") + ";\r\n";

			Point ptPrintPoint = clsPrinter_Com_Rcl.ChgPoint(PrintPoint);
			strFront += "  HBR;" + ptPrintPoint.X.ToString() + ";VBR;" + ptPrintPoint.Y.ToString() + ";\r\n";

			//スタート・ストップ文字
			if (BarcodeType == enBarcodeType.NW7)
			{
				strStart = StartCode;
				strStop = StopCode;
			}
			else if (BarcodeType == enBarcodeType.EAN128)
			{
				// EAN128 starts with FNC1 in RCL notation. Types other than NW7 and EAN128 have no
				// start or stop text.
				strStart = ChgRclData(classPrinter_Com_Rcl, "@<FNC1>");
			}

			strFront += "  BCST;\r\n";

			string strPrintData = ChgRclData(classPrinter_Com_Rcl, PrintData == null ? "" : PrintData);
			bTMP = clsPartsListFunc.ChkNumUse_Link(clsPartsListFunc.RefPartsList, LinkList, TatyouNo);
			// Link parts are written per linked part when numbering applies or memory card mode is
			// on. Otherwise the combined PrintData is written as one quoted string.
			if (InputType == enInputType.Link && ((classPrinter_Com_Rcl.NowNumMode == 1 && bTMP == true) || classPrinter_Com_Rcl.MemCardFlg == 1))
			{
				//リンク部品ごとに出力
				int iLinkCnt = LinkList.Count;
				foreach (clsLink cLink in LinkList)
				{
					// Start text goes only on the first link and stop text only on the last,
					// counted by position in LinkList.
					bool bLast = (iCnt == iLinkCnt - 1);
					string sSt = (iCnt == 0) ? strStart : "";
					string sEd = bLast ? strStop : "";
					int iLoop = clsPartsListFunc.GetPartsNoFromLinkName(clsPartsListFunc.RefPartsList, cLink.SelectName, TatyouNo);
					// A link whose part is not found writes nothing but still counts toward first
					// and last.
					if (iLoop >= 0)
					{
						clsParts_Base clsParts = (clsParts_Base)clsPartsListFunc.RefPartsList[iLoop];
						string strLinkData = ChgRclData(classPrinter_Com_Rcl, clsParts.PrintData);
						// Each linked part writes either numbered data, a memory-card FLD field
						// sized by its own DataInputLen, or its converted data as a quoted string.
						if (clsParts.Numbering == true && classPrinter_Com_Rcl.NowNumMode == 1)
						{
							strFront += clsPrinter_Com_Rcl.MakeNumData(classPrinter_Com_Rcl, this, clsParts, strLinkData, sSt, sEd);
						}
						else if (classPrinter_Com_Rcl.MemCardFlg == 1 && clsParts.DataChg == true)
						{
							if (sSt != "")
							{
								strFront += "  \"" + sSt + "\";\r\n";
							}
							strFront += "  FLD;(0)<;" + clsParts.DataInputLen.ToString() + ">=" + clsParts.PartsName + ";\r\n";
							if (sEd != "")
							{
								strFront += "  \"" + sEd + "\";\r\n";
							}
						}
						else
						{
							strFront += "  \"" + sSt + strLinkData + sEd + "\";\r\n";
						}
					}
					iCnt++;
				}
			}
			else if (classPrinter_Com_Rcl.NowNumMode == 1 && Numbering == true)
			{
				//番号付き
				strFront += clsPrinter_Com_Rcl.MakeNumData(classPrinter_Com_Rcl, this, this, strPrintData, strStart, strStop);
			}
			else if (classPrinter_Com_Rcl.MemCardFlg == 1 && DataChg == true)
			{
				//メモリーカード
				if (strStart != "")
				{
					strFront += "  \"" + strStart + "\";\r\n";
				}
				// The FLD field uses this part's name and input length, with start and stop
				// written as separate quoted lines around it.
				strFront += "  FLD;(0)<;" + DataInputLen.ToString() + ">=" + PartsName + ";\r\n";
				if (strStop != "")
				{
					strFront += "  \"" + strStop + "\";\r\n";
				}
			}
			else
			{
				strFront += "  \"" + strStart + strPrintData + strStop + "\";\r\n";
			}
			// BSTP closes the block opened by BSYM, and the extra CRLF adds a blank line after
			// each part.
			strFront += "  BSTP;\r\n";

			classPrinter_Com_Rcl.CommandText = classPrinter_Com_Rcl.CommandText + strFront + "\r\n";
			return 0;
		}

		#endregion
	}
}
