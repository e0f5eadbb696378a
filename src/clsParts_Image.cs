/*
 * Models an image part and turns its stored image bytes into output for the screen, a Windows
 * printer, a serial command stream and an RCL command stream. Screen output goes through the base
 * class's PaintDisp. Windows printing draws the base PartsImage with GDI+ when FilePath ends in
 * .png, and otherwise decodes ImageData with Leadtools, rotates it and paints it into the part
 * rectangle. Serial printing either runs MakeBlackBmp to write a 1-bit BMP file and embeds it in
 * the command, or refers to an image on a memory card by MemImageName. The constructor that takes
 * page settings opens the edit dialog, while Clone uses the plain constructor so that no dialog
 * appears.
 */
using System;
using System.Text;
using System.Drawing;


namespace New_Studio
{
	/// <summary>
	/// 画像関係のパーツを定義したクラスです
	/// </summary>
	internal class clsParts_Image : clsParts_Base, IPrint, ISetup, IEdit
	{
		#region 画像パーツの個別設定項目(現状 1 ファイルのみの設定）

		/// <summary>現在のロゴ画像のファイルパス</summary>
		protected string sFilePath;
		/// <summary>現在のロゴ画像の解像度（　dpi　）のデータ</summary>
		protected int iImageDpi;
		/// <summary>処理の為の本体画像データ[iImageLength分のデータ]</summary>
		protected byte[] byImageData;
		/// <summary>処理の為の本体画像データの画像データ長さ</summary>
		protected int iImageLength;
		/// <summary>透明処理ｏｎ／ｏｆｆのフラグ</summary>
		protected bool bTransparent;
		/// <summary>ＲＴＷ　印刷の処理で使用している　倍率（１〜４００％）</summary>
		protected int iRtwMag;
		/// <summary>ＲＴＷ　印刷処理での　イメージの使用、不使用　の　フラグ（ｔｒｕｅ：　イメージは使用しない、ｆａｌｓｅ：イメージは使用する）</summary>
		protected bool bRtwNoUseImage;
		/// <summary>OfficeCopy画像として32bitで読込むかのフラグ</summary>
		protected bool bOfficeCopy;

		/// <summary>OfficeCopy画像として32bitで読込むかのプロパティ</summary>
		public bool OfficeCopy
		{
			get { return bOfficeCopy; }
			set { bOfficeCopy = value; }
		}

		/// <summary>編集時画像取り込み変更</summary>
		protected int iGetImageType;
		/// <summary>編集時画像取り込み</summary>
		public int GetImageType
		{
			get { return iGetImageType; }
			set
			{
				// Only 0 and 1 are kept; any other value, such as 5 or -1, is stored as 0.
				if (value >= 0 && value <= 1) this.iGetImageType = value;
				else this.iGetImageType = 0;
			}
		}

		/// <summary>
		/// ＲＴＷ　印刷処理での　イメージの未使用時のサイズ
		/// </summary>
		protected Size szRtwNoImageSize;
		/// <summary>
		/// ＲＴＷ　印刷処理での　イメージの未使用時のサイズ　プロパティ定義
		/// </summary>
		public Size RtwNoImageSize
		{
			get { return this.szRtwNoImageSize; }
			set { this.szRtwNoImageSize = value; }
		}

		/// <summary>
		/// ＲＴＷ　印刷処理での　イメージの使用、不使用　の　フラグ（ｔｒｕｅ：　イメージは使用しない、ｆａｌｓｅ：イメージは使用する）プロパティ定義
		/// </summary>
		public bool RtwNoUseImage
		{
			get { return this.bRtwNoUseImage; }
			set { this.bRtwNoUseImage = value; }
		}



		#region SCSA-P　のメモリカード画シの使用の際に使用するプロパティ群
		/// <summary>パーツになっている画像をLGSファイルに落とすか、メモリカードを使用するかのフラグ</summary>
		protected bool bUseMemImage = false;
		/// <summary>メモリカードを使用する場合true LGSファイルにパーツを落とす場合はfalse</summary>
		public bool UseMemImage
		{
			get { return bUseMemImage; }
			set { bUseMemImage = value; }
		}

		/// <summary>現在の画像のファイルパス格納　メモリ画像を使用する場合</summary>
		protected string sMemImageName;
		/// <summary>現在の画像のファイルパス格納　メモリ画像を使用する場合 プロパティ</summary>
		public string MemImageName
		{
			get { return sMemImageName; }
			set { sMemImageName = value; }
		}
		#endregion

		#region Lsd6->LS6のコンバート時らＯＬＥで張り付けた物は幅を計算後引き伸ばす必要がある為，プロパティ追加
		/// <summary>
		/// ＯＬＥのコンバート時のパーツサイズ
		/// </summary>
		protected SizeF szDefImageSize_OLE;
		/// <summary>
		/// ＯＬＥのコンバート時の計算したパーツサイズ
		/// </summary>
		public SizeF DefImageSize_OLE
		{
			get { return szDefImageSize_OLE; }
			set { szDefImageSize_OLE = value; }
		}
		#endregion

		/// <summary>
		/// プロパティ定義
		/// 透明処理ｏｎ／ｏｆｆのフラグ
		/// </summary>
		public bool Transparent
		{
			get { return this.bTransparent; }
			set { this.bTransparent = value; }
		}
		/// <summary>
		/// プロパティ定義
		/// RTW印刷の処理に使用している 倍率（25〜400％）
		/// </summary>
		public int RtwMag
		{
			get { return this.iRtwMag; }
			set
			{
				// Values outside 25 to 400 fall back to 100, so 10 or 500 both become 100.
				if (value >= 25 && value <= 400) this.iRtwMag = value;
				else this.iRtwMag = 100;
			}
		}
		/// <summary>
		/// プロパティ定義
		/// 現在の画像のファイルパス格納
		/// </summary>
		public string FilePath
		{
			get { return this.sFilePath; }
			set { this.sFilePath = value; }
		}
		/// <summary>
		/// プロパティ定義
		/// 現在の画像の解像度（ dpi ）のデータ
		/// </summary>
		public int ImageDpi
		{
			get { return this.iImageDpi; }
			set
			{
				// Values from 0 to 1024 are kept and anything else becomes 0; 0 is also what the
				// parameterless constructor sets.
				if (value >= 0 && value <= 1024) this.iImageDpi = value;
				else this.iImageDpi = 0;
			}
		}
		/// <summary>
		/// プロパティ定義
		/// 処理の為の本体画像データ[ iImageLength　分のデータ]
		/// </summary>
		public byte[] ImageData
		{
			get { return this.byImageData; }
			set { this.byImageData = value; }
		}
		/// <summary>
		/// プロパティ定義
		/// 処理の為の本体画像データ分の画像データ長さ
		/// </summary>
		public int ImageLength
		{
			get { return this.iImageLength; }
			set
			{
				this.iImageLength = value;
				// A negative length such as -3 is stored as 0; the setter does not compare the
				// value with the length of ImageData.
				if (value >= 0) this.iImageLength = value;
				else this.iImageLength = 0;
			}
		}
		#endregion //ロゴ画像パーツの個別設定項目(現状 1 ファイルのみの設定）


		#region クラス初期化

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public clsParts_Image()
			: base()
		{
			// This constructor opens no dialog, which is why Clone uses it.
			this.FilePath = "";
			this.ImageDpi = 0;
			this.ImageLength = 0;
			this.Transparent = true;
			this.OfficeCopy = false;
			this.RtwMag = 100;
			this.UseMemImage = false;
			this.MemImageName = "";
			// CodecsPath is static on RasterCodecs, so the first image part created points
			// Leadtools at the install path and later parts leave it as it is.
			if (Leadtools.Codecs.RasterCodecs.CodecsPath == "")
			{
				Leadtools.Codecs.RasterCodecs.CodecsPath = clsOption.sInstallPath;
			}
			this.GetImageType = 0;
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="ClassPageSetting">用紙情報クラスのインスタンス</param>
		/// <param name="pfStartPoint">EVENT発生地点の座標</param>
		public clsParts_Image(clsPageSetting ClassPageSetting, PointF pfStartPoint)
			: base(pfStartPoint)
		{
			this.FilePath = "";
			// The image resolution starts at the printer's DPI from the page settings instead of
			// 0.
			this.ImageDpi = ClassPageSetting.PrinterDPI;
			this.ImageLength = 0;
			this.Transparent = true;
			this.OfficeCopy = false;
			this.RtwMag = 100;
			this.UseMemImage = false;
			this.MemImageName = "";
			if (Leadtools.Codecs.RasterCodecs.CodecsPath == "")
			{
				Leadtools.Codecs.RasterCodecs.CodecsPath = clsOption.sInstallPath;
			}
			this.GetImageType = 0;
			// ShowDialog is modal, so this constructor returns only after the edit form closes;
			// the fields above are set first so the form is given an initialised instance.
			PartsEdit(ClassPageSetting);	// 編集ウィンドウオープン
		}
		#endregion //クラス初期化




		#region 印刷ボタン・圧縮ボタン押下系の処理

		#region ディスプレイへの印刷

		/// <summary>
		/// ディスプレイ印刷処理　ロゴ
		/// </summary>
		/// <param name="classDisp_Main"></param>
		/// <returns></returns>
		public int PartsPrint(clsDisp_Main classDisp_Main)
		{
			// The screen path delegates all drawing to PaintDisp and always reports 0.
			this.PaintDisp(classDisp_Main);
			return 0;
		}
		#endregion

		#region プリンタを使用した印刷系の処理
		/// <summary>
		/// プリンタ印刷処理　画像
		/// </summary>
		/// <param name="classPrinter_Win"></param>
		/// <returns></returns>
		public int PartsPrint(clsPrinter_Win classPrinter_Win)
		{
			// Nearest-neighbour interpolation keeps pixel edges hard when the PNG is scaled on the
			// printer graphics.
			classPrinter_Win.WinPrinter.InterpolationMode
				= System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
			// The part position and size are converted to printer pixels at the printer DPI; only
			// the Leadtools path uses the converted point, and the PNG path positions itself
			// through the transform.
			System.Drawing.Point poPrintPoint
				= clsTools.GetChgDPIPix_P(this.PrintPoint, classPrinter_Win.PrinterDPI);
			System.Drawing.Size szPartsSize
				= clsTools.GetChgDPIPix_S(this.PartsSize, classPrinter_Win.PrinterDPI);
			// The last four characters of the path are compared in upper case, so "logo.png" and
			// "LOGO.PNG" both take the GDI+ branch; any other extension, or an empty path, is
			// decoded from ImageData.
			if (clsTools.Right(this.FilePath, 4).ToUpper() == ".PNG")
			{
				// イメージ　画像処理 ここから
				this.SetPrintRotateMove(classPrinter_Win.WinPrinter,
										this.PrintPoint, this.PartsSize, this.PrintRotate,
										classPrinter_Win.PrinterDPI);
				System.Drawing.Rectangle rcSmall
					= new Rectangle(new Point(0, 0), szPartsSize);
				try
				{
					classPrinter_Win.WinPrinter.DrawImage(this.PartsImage, rcSmall);
				}
				catch (Exception er)
				{
					// Errors are only shown to the user, and the method still returns 0.
					System.Windows.Forms.MessageBox.Show(er.ToString(),
						"Label Studio .NET", System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.Error
					);
				}
				classPrinter_Win.WinPrinter.ResetTransform();

			}
			else
			{
				#region RasterImageでの出力
				try
				{
					//RasterImageでの出力
					Leadtools.Codecs.RasterCodecs letRasterCodes =
						new Leadtools.Codecs.RasterCodecs();

					System.IO.MemoryStream stImage = new System.IO.MemoryStream(this.ImageData);
					Leadtools.IRasterImage irasterImage;

					// OfficeCopy images are loaded as 32 bits per pixel in RGB order, first page
					// through first page; other images are loaded with their own format and bit
					// depth.
					if (OfficeCopy == true)
					{
						irasterImage = letRasterCodes.Load(stImage,
							32,
							Leadtools.Codecs.CodecsLoadByteOrder.RgbOrGray, 1, 1
						);
					}
					else
					{
						irasterImage = letRasterCodes.Load(stImage);	// 使用不可の画像は Exceptionが起こる
					}
					Size szPrint;
					// Rotating by 90 or 270 swaps the footprint, so a part 200 wide and 100 high
					// is painted into a rectangle 100 wide and 200 high.
					if (this.PrintRotate == 90 || this.PrintRotate == 270)
					{
						//回転指定があっている最は、横縦を逆転させての設定
						szPrint = new Size(szPartsSize.Height, szPartsSize.Width);
					}
					else
					{
						szPrint = szPartsSize;
					}
					Leadtools.ImageProcessing.RotateCommand rcRot
						= new Leadtools.ImageProcessing.RotateCommand();
					// Leadtools takes the angle in hundredths of a degree, so 90 becomes 9000; the
					// Resize flag enlarges the canvas so that rotated corners are kept.
					rcRot.Angle = this.PrintRotate * 100;
					rcRot.Flags = Leadtools.ImageProcessing.RotateCommandFlags.Resize;
					rcRot.Run(irasterImage);

					Leadtools.RasterPaintProperties rpItema;

					rpItema = new Leadtools.RasterPaintProperties();
					// SourceAnd ANDs the image with what is already on the page, so white pixels
					// leave the background visible and dark pixels print; SourceCopy overwrites
					// the whole rectangle.
					if (this.Transparent)
					{
						// 印刷時の負論理反転
						rpItema.RasterOperation = Leadtools.RasterPaintProperties.SourceAnd;
					}
					else
					{
						//通常反転は　copyで
						rpItema.RasterOperation = Leadtools.RasterPaintProperties.SourceCopy;
					}

					// The GDI+ engine is used for the 32-bit OfficeCopy load, and plain GDI for
					// everything else.
					if (OfficeCopy == true)
					{
						rpItema.PaintEngine = Leadtools.RasterPaintEngine.GdiPlus;
					}
					else
					{
						rpItema.PaintEngine = Leadtools.RasterPaintEngine.Gdi;
					}
					rpItema.PaintDisplayMode = Leadtools.RasterPaintDisplayModeFlags.Bicubic;
					irasterImage.Paint(classPrinter_Win.WinPrinter,
						new System.Drawing.Rectangle(poPrintPoint, szPrint), rpItema);
					irasterImage.Dispose();
					stImage.Dispose();

				}
				catch (Exception er)
				{
					System.Windows.Forms.MessageBox.Show(er.ToString(),
						"Label Studio .NET", System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.Error
					);
				}
				#endregion RasterImageでの出力

			}
			return 0;
		}
		#endregion プリンタを使用した印刷系の処理

		#region  シリア通信の場合の処理
		/// <summary>
		/// シリア通信時の印刷処理
		/// </summary>
		/// <param name="classPrinter_Com_Ishida"></param>
		/// <returns></returns>
		int IPrint.PartsPrint(clsPrinter_Com_I classPrinter_Com_Ishida)
		{
			// Every serial print writes to the same Rogo.bmp path under the save folder,
			// overwriting the file left by the previous image part.
			string sPath = clsOption.sSavePath + @"Rogo.bmp";
			string sOutBuff = "";
			if (this.UseMemImage == false)        // メモリカード画像を使用しない
			{ //パーツとしての画像を使用する
				sOutBuff += clsPrinter_Com_I.ChgPointToCom(this.PrintPoint,
					classPrinter_Com_Ishida.PrinterDPI);
				sOutBuff += clsPrinter_Com_I.AddComChr("%") + "0";
				// Passing false makes MakeBlackBmp always resize the image to the part's pixel
				// size at the printer DPI.
				MakeBlackBmp(this.ImageData, this.PartsSize, this.PrintRotate, sPath,
					classPrinter_Com_Ishida.PrinterDPI, false);

				// The BMP bytes are sent inline as Base64 preceded by their character count and a
				// comma; a 3-byte file, for example, gives 4 characters and so "4," followed by
				// the text. Otherwise GetBitmapTextCommand builds the command from the file path.
				if (classPrinter_Com_Ishida.MakeCommandFlg == false)
				{
					// 書き出したビットマップを読む処理
					byte[] byBuff;
					using (System.IO.FileStream fsRead = new System.IO.FileStream(sPath,
						System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
					{
						byBuff = new byte[fsRead.Length];
						fsRead.Read(byBuff, 0, (int)fsRead.Length);
					}
					sOutBuff += clsPrinter_Com_I.AddComChr("BMPCHG");
					string sBuff = Convert.ToBase64String(byBuff);        // ロゴを一時 Base64 文字列化
					// 文字数
					sOutBuff += sBuff.Length.ToString() + ",";
					sOutBuff += sBuff;
				}
				else
				{
					sOutBuff += classPrinter_Com_Ishida.GetBitmapTextCommand(sPath);
				}
			}
			else
			{ //パーツとしての画像を使用しない・・・メモリカードを利用する
				// In memory-card mode no bitmap is sent; only the position and rotation and a GC
				// command naming the stored image are emitted.
				sOutBuff += clsPrinter_Com_I.PartsRotation(this.Rotation,
					classPrinter_Com_Ishida.PrinterDPI, this.PrintPoint, this.PartsSize);
				sOutBuff += clsPrinter_Com_I.AddComChr("GC" + this.MemImageName.ToString());
			}
			// 返す
			classPrinter_Com_Ishida.CommandText
				+= sOutBuff + "\r\n";

			return 0;
		}
		#endregion

		#region RCLの場合の処理
		/// <summary>
		/// RCL時の印刷処理
		/// </summary>
		/// <param name="classPrinter_Com_Rcl"></param>
		/// <returns></returns>
		int IPrint.PartsPrint(clsPrinter_Com_Rcl classPrinter_Com_Rcl)
		{
			//パーツとして画像を付けている
			if (this.UseMemImage == false)
			{
				// パーツ作成メソッドへ
				clsPrinter_Com_Rcl.MakeImageCommand(
					classPrinter_Com_Rcl,	// 一時情報
					this.ImageData,         // バイナリデータ
					this.PrintPoint,        // 印刷位置
					this.PartsSize,         // パーツサイズ
					this.PrintRotate,       // パーツ印刷方向
					this.MemImageName,      // 終了ファイル名
					false                   // ★逆転するか否
				);
			}
			else
			{   // 取り出すイメージ
				// The memory-card branch refers to the logo by its name in upper case at the
				// converted position, instead of sending image data.
				string sTab = "  ";
				StringBuilder stbCmd = new StringBuilder();
				System.Drawing.Point poPrintPoint = clsPrinter_Com_Rcl.ChgPoint(this.PrintPoint);
				if (classPrinter_Com_Rcl.Func_ComComment)
				{
					stbCmd.Append("# Parts Logo #;\r\n");
				}
				stbCmd.Append(sTab + "HBR;" + poPrintPoint.X + ";VBR;" + poPrintPoint.Y + ";\r\n");
				stbCmd.Append(sTab + "LOGF;\"" + this.MemImageName.ToUpper() + "\";\r\n");
				stbCmd.Append(sTab + "XLOG;1;\r\n");
				// When MemCardFlg is 0 a BRK line is added and the header text CommandText_Hed is
				// appended again after it.
				if (classPrinter_Com_Rcl.MemCardFlg == 0)
				{
					stbCmd.Append("BRK;\\\r\n");
					stbCmd.Append(classPrinter_Com_Rcl.CommandText_Hed);
				}
				// 返す
				classPrinter_Com_Rcl.CommandText
					+= stbCmd + "\r\n";
			}
			return 0;
		}
		#endregion

		#region バイトデータを作る前処理

		/// <summary>
		/// パーツサイズにして書き出し
		/// </summary>
		/// <param name="byImageData"></param>
		/// <param name="szPartsSize"></param>
		/// <param name="iRotate"></param>
		/// <param name="sBmpPath"></param>
		/// <param name="iDPI"></param>
		/// <param name="bTrue"></param>
		/// <returns></returns>
		public static int MakeBlackBmp(byte[] byImageData, SizeF szPartsSize,
										int iRotate, string sBmpPath, int iDPI, bool bTrue)
		{
			// 実測mmサイズから文字後の印刷サイズを作る
			Size szPrintSize
				= clsTools.GetChgDPIPix_S(szPartsSize, iDPI);
			// The width and height stay 0 when no resize is done, and they are used only by the
			// SizeCommand.
			int iWidth = 0, iHeight = 0;

			try
			{
				Leadtools.Codecs.RasterCodecs letRasterCodes =
					new Leadtools.Codecs.RasterCodecs();
				System.IO.MemoryStream stImage = new System.IO.MemoryStream(byImageData);

				Leadtools.IRasterImage irasterImage = letRasterCodes.Load(stImage);

				// 印刷方向に合わせ 印刷サイズの値をひっくり返して，回転させる
				Size szPartsSizePix;
				// The target size is swapped for 90 and 270 for the same reason as in the printer
				// path, because the Resize rotation swaps the image dimensions.
				if (iRotate == 90 || iRotate == 270)
				{
					//回転指定があっている最は、横縦を逆転させての設定
					szPartsSizePix = new Size(szPrintSize.Height, szPrintSize.Width);
				}
				else
				{
					szPartsSizePix = szPrintSize;
				}

				Leadtools.ImageProcessing.RotateCommand rcRot
					= new Leadtools.ImageProcessing.RotateCommand();
				rcRot.Angle = iRotate * 100;
				rcRot.Flags = Leadtools.ImageProcessing.RotateCommandFlags.Resize;
				rcRot.Run(irasterImage);

				// With bTrue false the image is always resampled bicubically to the part's pixel
				// size; with bTrue true it is resampled only when ComSiPrint is set on NowAdmini,
				// and is otherwise saved at its rotated native size.
				if (bTrue == false)
				{
					iWidth = szPartsSizePix.Width;
					iHeight = szPartsSizePix.Height;
					// ビットマップ画像にして保存する
					Leadtools.ImageProcessing.SizeCommand scImsors
						= new Leadtools.ImageProcessing.SizeCommand(iWidth, iHeight,
						Leadtools.RasterSizeFlags.Bicubic);
					scImsors.Run(irasterImage);
				}
				else
				{
					if (clsPartsListFunc.NowAdmini.ComSiPrint)
					{
						iWidth = szPartsSizePix.Width;
						iHeight = szPartsSizePix.Height;
						// ビットマップ画像にして保存する
						Leadtools.ImageProcessing.SizeCommand scImsors
							= new Leadtools.ImageProcessing.SizeCommand(iWidth, iHeight,
							Leadtools.RasterSizeFlags.Bicubic);
						scImsors.Run(irasterImage);
					}
				}
				// The image is saved as a BMP at 1 bit per pixel, so the output is black and white
				// only.
				letRasterCodes.Save(irasterImage,
					sBmpPath,
					Leadtools.RasterImageFormat.Bmp,
					1);
				irasterImage.Dispose();
				stImage.Dispose();
				letRasterCodes.Dispose();

			}
			catch (Exception er)
			{
				System.Windows.Forms.MessageBox.Show(er.ToString(), "Label Studio .NET",
					System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Error
				);
				// Any Leadtools or file error is shown in a message box and reported as -1;
				// success returns 0.
				return -1;
			}
			return 0;
		}
		#endregion バイトデータを作る前処理

		#endregion 印刷ボタン・圧縮ボタン押下系の処理


		/// <summary>
		/// 編集ウィンドウ表示
		/// </summary>
		public void PartsEdit(clsPageSetting ClassPageSetting)
		{
			//FrmImage フォームを呼び出します
			frmImage frmImageOpen = new frmImage(this, ClassPageSetting);
			// The form is given this instance and the page settings, and the call blocks until the
			// dialog closes.
			frmImageOpen.ShowDialog();
		}



		#region クローン処理

		/// <summary>
		/// クローン処理
		/// </summary>
		/// <returns></returns>
		public clsParts_Base Clone()
		{
			clsParts_Image csbReturn = new clsParts_Image();

			csbReturn.FilePath = this.FilePath;
			csbReturn.ImageDpi = this.ImageDpi;
			// Only the array reference is assigned, so the clone and the original share the same
			// byte array.
			csbReturn.ImageData = this.ImageData;
			csbReturn.ImageLength = this.ImageLength;
			csbReturn.UseMemImage = this.UseMemImage;
			csbReturn.MemImageName = this.MemImageName;
			// Values pass through the property setters again, so GetImageType, ImageDpi, RtwMag
			// and ImageLength are re-validated on the copy.
			csbReturn.GetImageType = this.GetImageType;
			//パーツ画像の取り込み方
			csbReturn.OfficeCopy = this.OfficeCopy;
			csbReturn.Transparent = this.Transparent;
			csbReturn.RtwMag = this.RtwMag;
			csbReturn.RtwNoUseImage = this.RtwNoUseImage;
			csbReturn.RtwNoImageSize = this.RtwNoImageSize;
			csbReturn.DefImageSize_OLE = this.DefImageSize_OLE;
			// CloneBase copies the common part settings into the new object.
			this.CloneBase(csbReturn);
			return csbReturn;
		}

		#endregion

	}
}
