/*
 * Holds the settings of one two-dimensional code part (QR, Micro QR, DataMatrix, PDF417 and
 * MicroPDF417) and turns them into screen images, printer drawing or printer command text.
 * Property setters clamp or replace out-of-range values, so fields written through the properties
 * stay within range. For the screen, the Make*File methods ask cls2D for a module matrix, paint
 * its dark modules as rectangles into a white bitmap, make white transparent, and update PartsSize
 * and PartsPoint. The Print* methods draw the same matrix straight onto printer Graphics once
 * IPrint.PartsPrint has set the transform. The two command-printer overloads append text commands
 * to the printer object's CommandText instead, and PartsCheck validates data against the chosen
 * code and limits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Drawing.Imaging;
using System.Drawing.Printing;

namespace New_Studio
{
	/// <summary>
	/// 部品情報を保存するクラスです。
	/// </summary>
	/// <returns></returns>
	internal class clsParts_2DCode : clsParts_Base, ISetup, IEdit, IPrint
	{
		//部品情報の保存データ
		//------------------------------------
		// 共通部品情報
		// 印字情報
		/// <summary>2次元コードタイプ</summary>
		protected enCodeType userCodeType;
		/// <summary>QRＣＯＤＥセルサイズ</summary>
		protected int iCellSize = 0;
		/// <summary>コードの色</summary>
		protected Color cCodeColor = Color.Black;
		/// <summary>図形の静止ゾーンを印刷しないか</summary>
		protected bool bQwZone = false;

		//------------------------------------
		//QRCode
		//入力形式
		/// <summary>２次元バーコード入力モード</summary>
		protected enInput2DType userInput2DType;
		//コンポータで印字する場合の区分番号４は指定できない）　0：部品毎に指定　1:コンポータで印字（ハード赤印字）
		/// <summary>コンポータで印字する場合の区分番号４は指定できない）</summary>
		protected int iComPrintType = 0;
		/// <summary>誤り訂正レベル</summary>
		protected enQRErrLevel userQRErrLevel;
		/// <summary>QRCodeのバージョン</summary>
		protected int iQRVersion;
		/// <summary>MicroPDFの画像</summary>
		protected Metafile metaMicroPDFImage;
		/// <summary>DataMatrixサイズモード</summary>
		protected int iDMSizeMode;
		/// <summary>DataMatrixファンクションモード</summary>
		protected bool bDMFuncMode;
		/// <summary>ＤatａＭatrixデータサイズ</summary>
		protected int iDMDataSizeNo;
		/// <summary>桁数　横</summary>
		protected int iDMColCnt;
		/// <summary>桁数　縦</summary>
		protected int iDMRowCnt;
		/// <summary>PDF417のバーの太さ</summary>
		protected int iPDFWidth;
		/// <summary>PDF417の高さ</summary>
		protected int iPDFHeight;
		/// <summary>PDF417サイズの指定方法</summary>
		protected int iPDFSizeSel;
		/// <summary>誤り訂正レベル</summary>
		protected int iPDFErrLevel;
		/// <summary>桁数　横</summary>
		protected int iPDFColCnt;
		/// <summary>桁数　縦</summary>
		protected int iPDFRowCnt;


		//一時データ
		/// <summary>２次元コードイメージのビットマップデータ</summary>
		private Byte[] byRetData;
		/// <summary>
		/// コンポータで印字する場合の区分番号
		/// </summary>
		public int ComPrintType
		{
			get{ return iComPrintType; }
			set
			{
				// Only 0 and 1 are stored as given; any other value, such as 2 or -1, is replaced
				// by 0 instead of raising an error.
				if( value>=0 && value<= 1 )
				{
					iComPrintType = value;
				}
				else
				{
					iComPrintType = 0;
				}
			}
		}
		/// <summary>
		/// ２次元コードのタイプ指定（QR,DataMatrix、PDF417）
		/// </summary>
		/// <value></value>
		/// <returns></returns>
		public enCodeType CodeType
		{
			get{ return userCodeType;}
			set{
				// The check relies on the declaration order of enCodeType. Every member from
				// QRType1 through PDF417_Micro is accepted, and any value outside that span (for
				// example an out-of-range int cast to the enum) falls back to QRType2.
				if( value>=enCodeType.QRType1 && value<= enCodeType.PDF417_Micro )
				{
					userCodeType = value;
				}
				else
				{
					userCodeType = enCodeType.QRType2;
				}
			}
		}
		/// <summary>
		/// ２次元バーコードの入力モード指定（数、英数、漢字、バイナリ）
		/// </summary>
		/// <value></value>
		/// <returns></returns>
		public enInput2DType Input2DType
		{
			get{ return userInput2DType;}
			set{
				// Any value outside the Num..Ascii span of enInput2DType is replaced by Text,
				// which InputDataChk then accepts without a character check.
				if( value>=enInput2DType.Num && value<= enInput2DType.Ascii )
				{
					userInput2DType = value;
				}
				else
				{
					userInput2DType = enInput2DType.Text;
				}
			}
		}
		/// <summary>
		/// セルサイズ
		/// </summary>
		public int CellSize
		{
			get{ return iCellSize;}
			set{
				// Clamps to 1..177 rather than rejecting, so 0 becomes 1 and 200 becomes 177.
				// CellSize is the side in pixels or dots of every QR and DataMatrix module drawn
				// by WriteQR and WriteDataMatrix, and it is also sent as the cell width in the
				// printer commands.
				if( value>=1 && value<=177 )
				{
					iCellSize = value;
				}
				else
				{
					if( value<1 )
					{
						iCellSize = 1;
					}
					else
					{
						if( value>177 )
						{
							iCellSize = 177;
						}
					}
				}
			}
		}
		/// <summary>
		/// MicroPDF417TCodeの画像を取得,設定を行う
		/// </summary>
		/// <value></value>
		/// <returns></returns>
		public Metafile MicroPDFImage
		{
			get{ return metaMicroPDFImage;}
			// Reference type: Clone assigns this same Metafile reference to the copy, so both
			// parts share one image object.
			set{ metaMicroPDFImage = value;}
		}
		/// <summary>
		/// QRCode誤り訂正レベル
		/// </summary>
		public enQRErrLevel QRErrLevel
		{
			get{ return userQRErrLevel;}
			set{ 
				// Values outside Level_L..Level_H fall back to Level_M. The enum's underlying
				// value is passed to cls2D, and the clsPrinter_Com_Rcl output sends that value
				// plus one.
				if( value>= enQRErrLevel.Level_L && value <= enQRErrLevel.Level_H )
				{
					userQRErrLevel= value;
				}
				else
				{
					userQRErrLevel = enQRErrLevel.Level_M;
				}
			}
		}
		/// <summary>
		/// DataMatrixのサイズモード
		/// </summary>
		/// <value></value>
		/// <returns></returns>
		public int DMSizeMode
		{
			get{ return iDMSizeMode;}
			set{
				// Only 0 or 1 are kept, and anything else becomes 0. With 0 the matrix size is
				// worked out from the data, and with 1 DMRowCnt and DMColCnt are sent as fixed
				// sizes. MakeDataMFile_Def can switch this back to 0 on its own when the fixed
				// size fails.
				if( value==0 || value==1 )
				{
					iDMSizeMode = value;
				}
				else
				{
					iDMSizeMode = 0;
				}
			}
		}
		/// <summary>
		/// DataMatrixのファンクションシンボルモード
		/// </summary>
		/// <value></value>
		/// <returns></returns>
		public bool DMFuncMode
		{
			get{ return bDMFuncMode;}
			set{ bDMFuncMode = value;}
		}
		/// <summary>
		/// DataMatrixのデータサイズ
		/// </summary>
		/// <value></value>
		/// <returns></returns>
		public int DMDataSizeNo
		{
			get{ return iDMDataSizeNo;}
			set{
				// Clamped into 0..23: negatives become 0 and anything above 23 becomes 23.
				if( value>=0 && value<=23 )
				{
					iDMDataSizeNo = value;
				}
				else
				{
					if( value<0)
					{
						iDMDataSizeNo = 0;
					}
					else
					{
						if( value>23 )
						{
							iDMDataSizeNo = 23;
						}
					}
				}
			}
		}
		/// <summary>
		/// 桁数　横
		/// </summary>
		public int DMColCnt
		{
			get{ return iDMColCnt;}
			set{
				// Clamped into 0..144. A value of 0 here or in DMRowCnt makes the row × column
				// product zero, which MakeDataMFile_Def and PrintDataM treat as "size
				// automatically".
				if( value>=0 && value<=144 )
				{
					iDMColCnt = value;
				}
				else
				{
					if( value<0)
					{
						iDMColCnt = 0;
					}
					else
					{
						if( value>144 )
						{
							iDMColCnt = 144;
						}
					}
				}
			}
		}
		/// <summary>
		/// 桁数　縦
		/// </summary>
		public int DMRowCnt
		{
			get{ return iDMRowCnt;}
			set{
				// Same 0..144 clamp as DMColCnt. The two counts are passed as height and width
				// respectively to cls2D and to the command text.
				if( value>=0 && value<=144 )
				{
					iDMRowCnt = value;
				}
				else
				{
					if( value<0)
					{
						iDMRowCnt = 0;
					}
					else
					{
						if( value>144 )
						{
							iDMRowCnt = 144;
						}
					}
				}
			}
		}
		/// <summary>
		/// バーコードの色
		/// </summary>
		/// <value></value>
		/// <returns></returns>
		public Color CodeColor
		{
			get{ return cCodeColor;}
			set{ cCodeColor = value;}
		}
		/// <summary>
		/// 図形の静止ゾーンを印刷しないか
		/// </summary>
		/// <value></value>
		/// <returns></returns>
		public bool QwZone
		{
			get{ return bQwZone;}
			set{ bQwZone = value;}
		}
		/// <summary>
		/// PDF417のバーの太さ
		/// </summary>
		public int PDFWidth
		{
			get{ return iPDFWidth;}
			set{
				// Clamped into 1..100. PDF417 drawing uses this as the module width in pixels, as
				// the width of each separator column, and as the unit of the quiet zone around the
				// symbol.
				if( value >= 1 && value <=100 )
				{
					iPDFWidth = value;
				}
				else
				{
					if( value<1 )
					{
						iPDFWidth = 1;
					}
					else
					{
						if( value>100 )
						{
							iPDFWidth = 100;
						}
					}	
				}
			}
		}
		/// <summary>
		/// バーの高さ
		/// </summary>
		public int PDFHeight
		{
			get{ return iPDFHeight;}
			set{
				// Clamped into 1..300. This is the height of one PDF417 row in pixels; the whole
				// symbol height is rows × PDFHeight plus any quiet zone.
				if( value >= 1 && value <=300 )
				{
					iPDFHeight = value;
				}
				else
				{
					if( value<1 )
					{
						iPDFHeight = 1;
					}
					else
					{
						if( value>300 )
						{
							iPDFHeight = 300;
						}
					}	
				}
			}
		}
		/// <summary>
		/// サイズの指定方法
		/// </summary>
		public int PDFSizeSel
		{
			get{ return iPDFSizeSel;}
			set{
				// Clamped into 0..2. With 0 both sizes go to cls2D as 0, with 1 PDFRowCnt is used
				// as the row count, and with 2 PDFColCnt is used as the column count. The other
				// value of the pair is sent as 0.
				if( value >= 0 && value <=2 )
				{
					iPDFSizeSel = value;
				}
				else
				{
					if( value<0 )
					{
						iPDFSizeSel = 0;
					}
					else
					{
						if( value>2 )
						{
							iPDFSizeSel = 2;
						}
					}	
				}
			}
		}
		/// <summary>
		/// 誤り訂正レベル
		/// </summary>
		public int PDFErrLevel
		{
			get{ return iPDFErrLevel;}
			set{
				// Clamped into 0..8 and passed unchanged to GetPdfSize, GetPdfImage and both
				// printer command formats.
				if( value >= 0 && value <=8 )
				{
					iPDFErrLevel = value;
				}
				else
				{
					if( value<0 )
					{
						iPDFErrLevel = 0;
					}
					else
					{
						if( value>8 )
						{
							iPDFErrLevel = 8;
						}
					}	
				}
			}
		}
		/// <summary>
		/// 桁数　横
		/// </summary>
		public int PDFColCnt
		{
			get{ return iPDFColCnt;}
			set{
				// Clamped into 1..30; it is used only when PDFSizeSel is 2.
				if( value >= 1 && value <=30 )
				{
					iPDFColCnt = value;
				}
				else
				{
					if( value<1 )
					{
						iPDFColCnt = 1;
					}
					else
					{
						if( value>30 )
						{
							iPDFColCnt = 30;
						}
					}	
				}
			}
		}
		/// <summary>
		/// 桁数　縦
		/// </summary>
		public int PDFRowCnt
		{
			get{ return iPDFRowCnt;}
			set{
				// Clamped into 3..90, so 2 becomes 3 and 100 becomes 90; it is used only when
				// PDFSizeSel is 1.
				if( value >= 3 && value <=90 )
				{
					iPDFRowCnt = value;
				}
				else
				{
					if( value<3 )
					{
						iPDFRowCnt = 3;
					}
					else
					{
						if( value>90 )
						{
							iPDFRowCnt = 90;
						}
					}	
				}
			}
		}
		/// <summary>
		/// QRCodeバージョン
		/// </summary>
		/// <value></value>
		/// <returns></returns>
		public int QRVersion
		{
			get{ return iQRVersion;}
			set{
				// Clamped into 0..40. A value of 0 means no explicit version: the clsPrinter_Com_I
				// output then omits the version field, and GetMaxLength uses the model's fixed
				// version instead.
				if( value >= 0 && value <=40 )
				{
					iQRVersion = value;
				}
				else
				{
					if( value<0 )
					{
						iQRVersion = 0;
					}
					else
					{
						if( value>40 )
						{
							iQRVersion = 40;
						}
					}	
				}
			}
		}
		/// <summary>
		/// オブジェクト新規作成時にデフォルトデータを入力するためのコンストラクタ
		/// </summary>
		public clsParts_2DCode()
		{
			//全ての値を基本値にする
			//等倍
			CellSize = 5;
			//2次元コードタイプ
			CodeType = enCodeType.QRType2;
			//入力方式
			Input2DType = enInput2DType.AlphaNum;
			//Versionチェック
			QRVersion = 0;
			//誤り訂正の有効性
			QRErrLevel = enQRErrLevel.Level_M;
			//マトリクスサイズモード
			DMSizeMode = 0;
			//ファンクションシンボルモード
			DMFuncMode = false;
			//記号サイズ
			DMDataSizeNo = 0;
			//桁数　横
			DMColCnt = 0;
			//桁数　縦
			DMRowCnt = 0;
			//コードの色
			CodeColor = Color.Black;
			//図形の静止ゾーンを印刷しないか
			QwZone = false;
			//バーの太さ
			PDFWidth = 4;
			//バーの高さ
			PDFHeight = 12;
			//サイズの指定方法
			PDFSizeSel = 0;
			//誤り訂正レベル
			PDFErrLevel = 4;
			//行数
			PDFRowCnt = 3;
			//段数
			PDFColCnt= 1;
			//コンポータで印字する場合の区分番号
			ComPrintType = 0;
		}
		/// <summary>
		/// オブジェクト新規作成時に配置位置を指定するためのコンストラクタ
		/// </summary>
		/// <param name="ClassPageSetting">ページ作成情報</param>
		/// <param name="pfStartPoint">配置開始位置</param>
		public clsParts_2DCode(clsPageSetting ClassPageSetting,PointF pfStartPoint) : base( pfStartPoint )
		{
			//等倍
			CodeType = enCodeType.QRType2;
			// Defaults match the parameterless constructor; the setters are independent of each
			// other, so the order of these assignments does not matter.
			CellSize = 5;
            
			//入力方式
			Input2DType = enInput2DType.AlphaNum;
			//Versionチェック
			QRVersion = 0;
			//誤り訂正の有効性
			QRErrLevel = enQRErrLevel.Level_M;
			//マトリクスサイズモード
			DMSizeMode = 0;
			//ファンクションシンボルモード
			DMFuncMode = false;
			//記号サイズ
			DMDataSizeNo = 0;
			//桁数　横
			DMColCnt = 0;
			//桁数　縦
			DMRowCnt = 0;
			//コードの色
			CodeColor = Color.Black;
			//図形の静止ゾーンを印刷しないか
			QwZone = false;
			//バーの太さ
			PDFWidth = 4;
			//バーの高さ
			PDFHeight = 12;
			//サイズの指定方法
			PDFSizeSel = 0;
			//誤り訂正レベル
			PDFErrLevel = 4;
			//行数
			PDFRowCnt = 3;
			//段数
			PDFColCnt= 1;
            //コンポータで印字する場合の区分番号
			ComPrintType = 0;
			// Runs last so the edit dialog starts from the defaults above. ShowDialog is modal, so
			// the constructor returns only after the dialog closes.
			PartsEdit(ClassPageSetting);
		}
		/// <summary>
		/// 画面に部品を描画する
		/// </summary>
		/// <param name="classDisp_Main"></param>
		/// <returns></returns>
		public int PartsPrint(clsDisp_Main classDisp_Main )
		{
			// Screen drawing is delegated entirely to PaintDisp; the result is always 0.
			PaintDisp( classDisp_Main );
			return 0;
		}
		/// <summary>
		/// プリント
		/// </summary>
		/// <param name="classPrinter_Win"></param>
		/// <returns></returns>
		int IPrint.PartsPrint(clsPrinter_Win classPrinter_Win)
		{
			//回転と印字位置を設定する
			SetPrintRotateMove( classPrinter_Win.WinPrinter, PrintPoint, PartsSize, PrintRotate, classPrinter_Win.PrinterDPI );
			// SetPrintRotateMove has already moved and rotated the printer Graphics, so every
			// branch draws at origin (0,0) in that transformed space.
			if( CodeType == enCodeType.QRMicro || CodeType == enCodeType.QRType1 || CodeType == enCodeType.QRType2 )
			{
				PrintQR( classPrinter_Win.WinPrinter );
			}
			else if( CodeType == enCodeType.DMatrix_Rect || CodeType == enCodeType.DMatrix_Square )
			{
				PrintDataM( classPrinter_Win );
			}
			else if( CodeType == enCodeType.PDF417_Standard || CodeType == enCodeType.PDF417_Trancate )
			{
				PrintPDF417( classPrinter_Win );
			}
			else
			{
				// Reached for every type outside the QR, DataMatrix and PDF417 groups, which
				// within the accepted enum span is PDF417_Micro. The image drawn below is read
				// from MicroPDFImage after MakeMicroPDF runs with the printer DPI.
				frmActiveX MicroFormAX = new frmActiveX();
				MicroFormAX.MakeMicroPDF( this, classPrinter_Win.PrinterDPI, true );
				MicroFormAX.Dispose();
				// Nearest-neighbour interpolation keeps module edges hard instead of blending
				// neighbouring pixels if the image is resampled.
				classPrinter_Win.WinPrinter.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
				classPrinter_Win.WinPrinter.DrawImageUnscaled( MicroPDFImage, 0, 0 );
			}
			// Clears the transform set at the start so the next part printed on the same Graphics
			// is not rotated or shifted by this one.
			classPrinter_Win.WinPrinter.ResetTransform();
			return 0;
		}
		/// <summary>
		/// コンポータ印字
		/// </summary>
		/// <param name="classPrinter_Com_Teltavik"></param>
		/// <returns></returns>
		int IPrint.PartsPrint(clsPrinter_Com_I classPrinter_Com_Teltavik)
		{
			// Stays 0 when QwZone is true, so PartsRotation_Qz then gets no quiet-zone offset.
			float fSize=0.0f;
			string strCom = "";
			string tmpPrintData;
			int iLen;
			string strCodeType="";
			Size szPdf;
			string strTMP;

			//コントロールコードを置換する
			tmpPrintData = clsTools.TextToCtrl(PrintData.Replace("@<FNC1>","@<GS>"));
			//データのBYTE数
			iLen = clsTools.LenB( tmpPrintData );

			//メモリーカード機能を使用する場合
			if (classPrinter_Com_Teltavik.UseMemCard && MemValNo > 0)
			{
				//データ長チェックを行う場合
				if (DataLenChkUse && DataChk == true)
				{
					// In memory-card mode with a positive MemValNo, a /N command is prefixed. It
					// carries DataInputLen when the data-length check is on, and 99 otherwise.
					strCom = strCom + clsPrinter_Com_I.AddComChr("/N,") + MemValNo.ToString() + "," + DataInputLen.ToString();
				}
				else
				{
					strCom = strCom + clsPrinter_Com_I.AddComChr("/N,") + MemValNo.ToString() + ",99";
				}
			}


			//ここから印刷コマンド
			strTMP = "";
			// Maps the code type to the command's type code. Both DataMatrix shapes share one code
			// and both PDF417 modes share one code. PDF417_Micro matches no case and leaves
			// strCodeType empty.
			switch (CodeType)
			{
				case enCodeType.QRType1:
					strCodeType = "31";
					break;
				case enCodeType.QRType2:
					strCodeType = "30";
					break;
				case enCodeType.QRMicro:
					strCodeType = "32";
					break;
				case enCodeType.DMatrix_Square:
					strCodeType = "25";
					break;
				case enCodeType.DMatrix_Rect:
					strCodeType = "25";
					break;
				case enCodeType.PDF417_Standard:
				case enCodeType.PDF417_Trancate:
					strCodeType = "10";
					break;
			}
			// Quiet-zone offset in cells: 2 for Micro QR, 4 for QR models 1 and 2, and 1 for the
			// rest. The result is converted with the printer DPI, so for a QR with CellSize 5 the
			// value 20 is passed to GetChgPix_PriToScr_F.
			if (!QwZone)
			{
				//セルｻｲｽﾞを使用する場合
				if (CodeType == enCodeType.QRMicro)
				{
					fSize = clsTools.GetChgPix_PriToScr_F(2 * CellSize, classPrinter_Com_Teltavik.PrinterDPI);
				}
				else if (CodeType == enCodeType.QRType1 || CodeType == enCodeType.QRType2)
				{
					fSize = clsTools.GetChgPix_PriToScr_F(4 * CellSize, classPrinter_Com_Teltavik.PrinterDPI);
				}
				else
				{
					fSize = clsTools.GetChgPix_PriToScr_F(1 * CellSize, classPrinter_Com_Teltavik.PrinterDPI);
				}
			}
			//回転と印字位置の移動

			strCom = strCom + clsPrinter_Com_I.PartsRotation_Qz(Rotation, classPrinter_Com_Teltavik.PrinterDPI, PrintPoint, PartsSize, fSize);
			
			// The "2D" command and type code are followed by comma-separated parameters, and the
			// set of parameters depends on the type in the switch below.
			strCom = strCom + clsPrinter_Com_I.AddComChr("2D") + strCodeType;
			
			switch (CodeType)
			{
				case enCodeType.PDF417_Standard:
				case enCodeType.PDF417_Trancate:
					//バーの太さ
					strCom = strCom + "," + PDFWidth;
					//高さ
					strCom = strCom + "," + PDFHeight;
					//誤り訂正
					strCom = strCom + "," + PDFErrLevel.ToString();
					//サイズの指定方法
					if (iPDFSizeSel == 0)
					{
                                                // The size field pair is "0,0" for automatic sizing,
                                                // ",0,rows" for a fixed row count and ",cols,0" for
                                                // a fixed column count. For example, PDFSizeSel 1
                                                // with PDFRowCnt 10 gives ",0,10".
                                                strCom += ",0,0";
					}
					else if (iPDFSizeSel == 1)
					{
						//行数
						strCom = strCom + ",0," + iPDFRowCnt.ToString();
					}
					else if (iPDFSizeSel == 2)
					{
						//段数
						strCom = strCom + "," + iPDFColCnt.ToString() + ",0";
					}
					else
					{
						// Returns before CommandText is touched, because strCom is appended only
						// at the end; nothing from this part is emitted.
						return -1;
					}
					//PDF417スタンダードモード
					if (CodeType == enCodeType.PDF417_Standard)
					{
                                                // Trailing mode flag: 0 for standard PDF417 and 1
                                                // for truncated. It is followed by a DN block
                                                // holding the byte length from LenB and the
                                                // converted data.
                                                strCom += ",0";
					}
					//PDF417トランケートモード
					else if (CodeType == enCodeType.PDF417_Trancate)
					{
                                                strCom += ",1";
					}

					//データ長
                    strCom +=
                        clsPrinter_Com_I.AddComChr("DN") +
                        iLen.ToString() + "," +
                        tmpPrintData;
					break;
				case enCodeType.DMatrix_Square:
				case enCodeType.DMatrix_Rect:
					//DataMatrixの場合
					if (DMSizeMode == 0)
					{
						// Automatic mode still passes the current DMRowCnt and DMColCnt to
						// GetMatrixSize, and writes the returned height before the width.
						szPdf = cls2D.GetMatrixSize(tmpPrintData, DMRowCnt , DMColCnt );
						//高さ
                        strCom += "," + szPdf.Height.ToString();						
						//幅
                        strCom += "," + szPdf.Width.ToString();
					}
					else if (DMSizeMode == 1)
					{
						//高さ
                        strCom += "," + DMRowCnt.ToString();
						//幅
                        strCom += "," + DMColCnt.ToString();
					}
					else
					{
						// Same early exit as the PDF417 branch: -1 and no command text.
						return -1;
					}
					//セル幅
                    strCom += "," + CellSize.ToString();
					//データ長
                    strCom +=
                        clsPrinter_Com_I.AddComChr("DN") +
                        iLen.ToString() + "," +
                        tmpPrintData;
					break;
				case enCodeType.QRType1:
				case enCodeType.QRType2:
				case enCodeType.QRMicro:
					// Enum ToString gives the member name, such as "Level_M". Mid at position
					// Length (the 1-based positions used throughout this file) keeps only its last
					// letter, "M", which becomes the error-level field.
					strTMP = QRErrLevel.ToString();
					//誤り訂正レベル
					strCom = strCom
                        + "," + clsTools.Mid(strTMP, strTMP.Length, 1);
					//等倍
					strCom = strCom + "," + CellSize.ToString();
					//入力形式
					if (Input2DType == enInput2DType.Text || Input2DType == enInput2DType.Ascii)
					{
                        // Text and Ascii input are flagged 1, and every other input mode is
                        // flagged 0.
                        strCom += ",1";
					}
					else
					{
                        strCom += ",0";
					}
					//QRCodeでマイクロQRCode以外
					if (CodeType != enCodeType.QRMicro)
					{
						//モデルタイプ
                        strCom += ",0";
					}
					//バージョンが指定されている場合
					if (QRVersion>0)
					{
						//バージョン
                        strCom += "," + QRVersion.ToString();
					}
					//印字データ
					if (Input2DType == enInput2DType.Num)
					{
                        // Numeric, alphanumeric and kanji data go in DS blocks tagged 1, 2 and 3
                        // without a length. Every other mode is sent as a DN block with the byte
                        // count, so multi-byte characters are counted correctly.
                        strCom += clsPrinter_Com_I.AddComChr("DS") + "1," + tmpPrintData;
					}
					else if (Input2DType == enInput2DType.AlphaNum)
					{
                        strCom += clsPrinter_Com_I.AddComChr("DS") + "2," + tmpPrintData;
					}
					else if (Input2DType == enInput2DType.Kanji)
					{
                        strCom += clsPrinter_Com_I.AddComChr("DS") + "3," + tmpPrintData;
					}
					else
					{
						//そのままの文字でデータを打つ(バイナリー)
                        strCom += clsPrinter_Com_I.AddComChr("DN") + iLen.ToString() + "," + tmpPrintData;
					}
					break;
			}
			//戻り値
			classPrinter_Com_Teltavik.CommandText += strCom;
			// The whole command for this part is appended in one step here, so the -1 exits above
			// never leave partial text behind.
			return 0;
		}
		/// <summary>
		/// CONPOTA
		/// </summary>
		/// <param name="classPrinter_Com_Rcl"></param>
		/// <returns></returns>
		int IPrint.PartsPrint(clsPrinter_Com_Rcl classPrinter_Com_Rcl)
		{
			clsPrinter_Com_Rcl.ChgSize(PartsSize);
			//印字指定位置
			Point ptPrintPoint;
			int iNowRotate;
			string strNowRotate;
			string strComment = "";
			string strFront = "";
			string strPrintData;
			string strMemFront = "";
			int iCnt = 0;
			string strDataChg;
			float fSize=0.0f;
			bool bTMP;

			// Rotation in degrees becomes a digit 1..4, and 2 and 4 are then swapped. Traced: 0 →
			// "1", 90 → "2" → "4", 180 → "3", 270 → "4" → "2".
			iNowRotate = Rotation / 90 + 1;
			strNowRotate = iNowRotate.ToString();
			if( strNowRotate=="2" )
			{
				strNowRotate = "4";
			}
			else
			{
				if( strNowRotate=="4" )
				{
					strNowRotate = "2";
				}
			}

			//印字データ（コントロールコードの編集）
			strPrintData = PrintData;
			//コントロールコードへの置き換え
			if (classPrinter_Com_Rcl.UseAllCtrl)
			{
				// UseAllCtrl picks TextToCtrl3 over TextToCtrl for converting control-code markup.
				// Both results are then passed through ChgCtrlTypeToRcl for this command format.
				strPrintData=clsTools.TextToCtrl3(strPrintData);
			}
			else
			{
				strPrintData=clsTools.TextToCtrl(strPrintData);
			}
			strPrintData=clsTools.ChgCtrlTypeToRcl(strPrintData);


			//パーツの座標算出
			if( CodeType == enCodeType.PDF417_Standard || CodeType == enCodeType.PDF417_Trancate )
			{
				// For PDF417 the quiet-zone offset is two bar widths, and the position is computed
				// by ChgPoint_Pdf, which also takes the part size and rotation.
				if( !QwZone )
				{
					fSize = clsTools.GetChgPix_PriToScr_F(2*PDFWidth,classPrinter_Com_Rcl.PrinterDPI);
				}
				ptPrintPoint = clsPrinter_Com_Rcl.ChgPoint_Pdf(PrintPoint, PartsSize ,Rotation , fSize);
			}
			//静止ゾーンを含める場合
			else if( !QwZone )
			{
				//マイクロQRなら2セルサイズ
				if( CodeType == enCodeType.QRMicro )
				{
					// Same cell-based quiet-zone widths as the clsPrinter_Com_I output: 2 cells
					// for Micro QR, 4 for QR, and 1 for DataMatrix.
					fSize = clsTools.GetChgPix_PriToScr_F(2*CellSize,classPrinter_Com_Rcl.PrinterDPI);
				}
				//QRCodeなら4セルサイズ
				else if( CodeType == enCodeType.QRType1 || CodeType == enCodeType.QRType2 )
				{
					fSize = clsTools.GetChgPix_PriToScr_F(4*CellSize,classPrinter_Com_Rcl.PrinterDPI);
				}
				//それ以外は1セルサイズ
				else
				{
					fSize = clsTools.GetChgPix_PriToScr_F(1*CellSize,classPrinter_Com_Rcl.PrinterDPI);
				}
				ptPrintPoint = clsPrinter_Com_Rcl.ChgPoint_Qz(PrintPoint , fSize);
			}
			else
			{
				ptPrintPoint = clsPrinter_Com_Rcl.ChgPoint(PrintPoint);
			}

			//漢字の場合のみ使用
			strDataChg = "";
			

			//各コードごとの対象印字部品かを確認
			//QRCodeの場合
			if (CodeType == enCodeType.QRMicro || CodeType == enCodeType.QRType1 || CodeType == enCodeType.QRType2)
			{
				//RCLコメント
				if (classPrinter_Com_Rcl.Func_ComComment == true)
				{
					// A linked part counts as numbered when ChkNumUse_Link finds a numbered part
					// among its links; any other part uses its own Numbering flag. The "[Number]"
					// comment header is written only in numbering mode 1.
					bTMP = false;
					//当該部品が番号付きの場合は番号付き指定を行う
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
						strComment = "# Parts QRCode [Number] #;\r\n";
					}
					else
					{
						strComment = "# Parts QRCode #;\r\n";
					}
				}
				//コマンド出力
				//QRCodeモデル1
				if (CodeType == enCodeType.QRType1)
				{
					//コメント
					strFront += strComment;
					//BarCodeStart
					strFront += "  BSYM;100;" + strNowRotate + ";\r\n";
				}
				//QRCodeモデル2
				else if (CodeType == enCodeType.QRType2)
				{
					//コメント
					strFront += strComment;
					//BarCodeStart
					strFront += "  BSYM;101;" + strNowRotate + ";\r\n";
				}
				//マイクロQRCode
				else
				{
					//コメント
					strFront += strComment;
					//BarCodeStart
					strFront += "  BSYM;102;" + strNowRotate + ";\r\n";
				}
				//入力形式
				if (Input2DType == enInput2DType.Num)
				{
					// strMemFront is the prefix placed in front of the first data string. N, A and
					// K match the prefixes MakeQRFile_Def passes to cls2D, and binary or text data
					// gets no prefix.
					strMemFront = "N";
				}
				else if (Input2DType == enInput2DType.AlphaNum)
				{
					strMemFront = "A";
				}
				else if (Input2DType == enInput2DType.Kanji)
				{
					strMemFront = "K";
					// For kanji, strDataChg adds a trailing comma after the data, or a separate
					// quoted comma line in memory-card mode.
					strDataChg = ",";
				}
				else
				{
					strMemFront = "";
				}
				//セルサイズ
                strFront += "  QRCS;" + CellSize.ToString() + ";\r\n";
				//誤り訂正レベル
				if (CodeType == enCodeType.QRType1)
				{
                    // Model 1 uses QREL, and the other QR types use TDEL. Both send the enum's
                    // underlying value plus one.
                    strFront += "  QREL;" + ((int)QRErrLevel + 1).ToString() + ";\r\n";
				}
				else
				{
                    strFront += "  TDEL;" + ((int)QRErrLevel + 1).ToString() + ";\r\n";
				}
				// Fixed line, written for every QR type.
				strFront += "  QRMP;9;\r\n";
				//テキスト形式指定部品か調査
				bTMP = clsPartsListFunc.SearchQRText();
				// TDDM is written only when clsPartsListFunc.SearchQRText returns true; its value
				// is then 0 for Text or Ascii input and 1 for any other mode.
				if (bTMP)
				{
					// テキストの場合
					if( Input2DType == enInput2DType.Text || Input2DType == enInput2DType.Ascii )
					{
						strFront += "  TDDM;0;\r\n";
					}
					//テキスト以外の場合
					else
					{
						strFront += "  TDDM;1;\r\n";
					}
				}
				//静止ゾーン指定を行う
				if(classPrinter_Com_Rcl.UseAllCtrl)
				{
					// PDTF;1 is added only when UseAllCtrl is set; the same rule is repeated for
					// DataMatrix and PDF417.
					strFront += "  PDTF;1;\r\n";
				}
				//開始部品の印字開始
				strFront += "  HBR;" + ptPrintPoint.X.ToString() + ";VBR;" + ptPrintPoint.Y.ToString() + ";\r\n";

			}
				//DataMatrixの場合
			else if (CodeType == enCodeType.DMatrix_Square || CodeType == enCodeType.DMatrix_Rect)
			{
				//RCLコメント			
				if (classPrinter_Com_Rcl.Func_ComComment == true)
				{
					//当該部品が番号付きの場合は番号付き指定を行う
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
						strComment = "# Parts DataMatrix [Number] #;\r\n";
					}
					else
					{
						strComment = "# Parts DataMatrix #;\r\n";
					}
				}
				// strComment is still empty here when Func_ComComment is off, so nothing extra is
				// written.
				strFront += strComment;
				//DataMatrix正方形
				if (CodeType == enCodeType.DMatrix_Square)
				{
                    strFront += "  DTDS;10;" + strNowRotate + ";\r\n";
				}
				//DataMatrix長方形
				else
				{
                    strFront += "  DTDS;11;" + strNowRotate + ";\r\n";
				}
				strFront += "  TDEL;5;\r\n";  //固定
                strFront += "  TDCW;" + CellSize.ToString() + ";\r\n";
				//サイズ
				if (DMSizeMode == 0)
				{
                    // Automatic sizing sends 0;0. In fixed mode DMRowCnt and DMColCnt are written
                    // as given, in row;column order.
                    strFront += "  TDRC;0;0;\r\n";
				}
				else
				{
					strFront = strFront + "  TDRC;" + DMRowCnt + ";" + DMColCnt + ";\r\n";
				}
				//静止ゾーン指定を行う
				if(classPrinter_Com_Rcl.UseAllCtrl)
				{
					strFront += "  PDTF;1;\r\n";
				}
				//ファンクションシンボルモードを使用する場合
				if (DMFuncMode)
				{
					// Function mode puts "~1" in front of the first data string, which is the same
					// prefix MakeDataMFile_Def gives cls2D for the screen image.
					strMemFront = "~1";
				}
                strFront += "  HBR;" + ptPrintPoint.X.ToString() + ";VBR;" + ptPrintPoint.Y.ToString() + ";\r\n";
			}
			// PDF417
			else if (CodeType == enCodeType.PDF417_Standard || CodeType == enCodeType.PDF417_Trancate)
			{
				//RCLコメント
				if (classPrinter_Com_Rcl.Func_ComComment == true)
				{
					//当該部品が番号付きの場合は番号付き指定を行う
					if (InputType == enInputType.Link)
					{
						bTMP = clsPartsListFunc.ChkNumUse_Link( clsPartsListFunc.RefPartsList, LinkList , TatyouNo );
					}
					else
					{
						bTMP = Numbering;
					}
					if (classPrinter_Com_Rcl.NowNumMode == 1 && bTMP == true)
					{
						strComment = "# Parts PDF417 [Number] #;\r\n";
					}
					else
					{
						strComment = "# Parts PDF417 #;\r\n";
					}
				}
				strFront += strComment;
				//PDF417スタンダードモード
				if (CodeType == enCodeType.PDF417_Standard)
				{
                    strFront += "  DTDS;20;" + strNowRotate + ";\r\n";
				}
				//PDF417トランケートモード
				else
				{
                    strFront += "  DTDS;21;" + strNowRotate + ";\r\n";
				}
				//バーの幅
                strFront += "  TDCW;" + PDFWidth + ";\r\n";
				//バーの高さ
                strFront += "  TDCH;" + PDFHeight + ";\r\n";
				//誤り訂正レベル
                strFront += "  TDEL;" + PDFErrLevel + ";\r\n";
				//サイズ
				if( PDFSizeSel==1 )
				{
                    // Mirrors PDFSizeSel: 1 sends rows;0, 2 sends 0;columns, and 0 sends 0;0.
                    strFront += "  TDRC;" + PDFRowCnt + ";0;\r\n";
				}
				else if( PDFSizeSel==2 )
				{
                    strFront += "  TDRC;0;" + PDFColCnt + ";\r\n";
				}
				else
				{
                    strFront += "  TDRC;0;0;\r\n";
				}
				//静止ゾーン指定を行う
				if(classPrinter_Com_Rcl.UseAllCtrl)
				{
					strFront += "  PDTF;1;\r\n";
				}
				//印字スタート位置（左上から）
                strFront += "  HBR;" + ptPrintPoint.X.ToString() + ";VBR;" + ptPrintPoint.Y.ToString() + ";\r\n";
			}
			//以下は共通

			strFront += "  BCST;\r\n";
			//印字データをコマンドとして出力
			//リンク先に番号付き部品があるかを判定する
	        bTMP = clsPartsListFunc.ChkNumUse_Link( clsPartsListFunc.RefPartsList, LinkList, TatyouNo);
			//リンク部品の場合
			if (InputType == enInputType.Link)
			{
				// Links are expanded one by one only in numbering mode with a numbered link, or in
				// memory-card mode. Otherwise a linked part prints its own already-combined data.
				if ((classPrinter_Com_Rcl.NowNumMode == 1 && bTMP == true) || classPrinter_Com_Rcl.MemCardFlg == 1)
				{
					int iLoop = 0;
					//リンク部品ごとにループ
					string strLinkData;
					// iCnt advances for every entry of LinkList, including names that
					// GetPartsNoFromLinkName cannot resolve (a negative result). Only the first
					// entry can therefore carry strMemFront.
					foreach (clsLink cLink in LinkList)
					{
						iLoop = clsPartsListFunc.GetPartsNoFromLinkName(clsPartsListFunc.RefPartsList, cLink.SelectName, TatyouNo);
						if (iLoop >= 0)
						{
							clsParts_Base clsParts =
								(clsParts_Base)clsPartsListFunc.RefPartsList[iLoop];
							strLinkData = clsParts.PrintData;
							//コントロールコードへの置き換え
							if (classPrinter_Com_Rcl.UseAllCtrl)
							{
								strLinkData = clsTools.TextToCtrl3(strLinkData);
							}
							else
							{
								strLinkData = clsTools.TextToCtrl(strLinkData);
							}
							strLinkData = clsTools.ChgCtrlTypeToRcl(strLinkData);

							//リンク部品の命令指示

							if (clsParts.Numbering == true)
							{
								//一番始めの部品は、コマンドを指定（２回以降の部品は指定しない）
								if (iCnt == 0)
								{
									// MakeNumData builds the numbered-data lines for a linked
									// part. The prefix is passed only for the first entry so it
									// appears once in the symbol.
									strFront += clsPrinter_Com_Rcl.MakeNumData(classPrinter_Com_Rcl, this, clsParts, strLinkData, strMemFront, "");
								}
								else
								{
									strFront += clsPrinter_Com_Rcl.MakeNumData(classPrinter_Com_Rcl, this, clsParts, strLinkData, "", "");
								}
							}
							else
							{
								//印字データの出力
								if (classPrinter_Com_Rcl.MemCardFlg == 1 && clsParts.DataChg == true)
								{
									// In memory-card mode, a variable-data link is written as a
									// quoted prefix (first entry only) followed by a FLD field.
									// The field carries the linked part's DataInputLen and
									// PartsName instead of its text.
									if (iCnt == 0)
									{
										strFront = strFront + "  \"" + strMemFront + "\"" + ";\r\n";
										strFront = strFront + "  FLD;(0)<;" + clsParts.DataInputLen.ToString() + ">=" + clsParts.PartsName + ";\r\n";
									}
									else
									{
										strFront = strFront + "  FLD;(0)<;" + clsParts.DataInputLen.ToString() + ">=" + clsParts.PartsName + ";\r\n";
									}
								}
								else
								{
									if (iCnt == 0)
									{
										// A plain link writes its converted text in quotes, with
										// the prefix joined to it only on the first entry.
										strFront = strFront + "  \"" + strMemFront + strLinkData + "\"" + ";\r\n";
									}
									else
									{
										strFront = strFront + "  \"" + strLinkData + "\"" + ";\r\n";
									}
								}
							}
						}
						iCnt = iCnt + 1;
					}
				}
				else
				{
					//番号付きの場合
					if (classPrinter_Com_Rcl.NowNumMode == 1 && Numbering == true)
					{
						// Numbering applies here to this part itself, so it passes itself as both
						// the owner and the data source.
						strFront += clsPrinter_Com_Rcl.MakeNumData(classPrinter_Com_Rcl, this, this, strPrintData, strMemFront, "");
					}
					else
					{
						//印字データの出力
						if (classPrinter_Com_Rcl.MemCardFlg == 1 && DataChg == true)
						{
                            strFront = strFront + "  \"" + strMemFront + "\"" + ";\r\n";
                            strFront = strFront + "  FLD;(0)<;" + DataInputLen.ToString() + ">=" + PartsName + ";\r\n";
                            // The kanji trailing comma cannot be joined to a FLD field, so it is
                            // written as its own quoted line.
                            strFront = strFront + "  \"" + strDataChg + "\"" + ";\r\n";
						}
						else
						{
                            // Prefix, data and the optional kanji comma are written as one quoted
                            // string, such as "A" + data for alphanumeric input.
                            strFront = strFront + "  \"" + strMemFront + strPrintData + strDataChg + "\"" + ";\r\n";
						}
					}
				}
			}
				//リンク部品ではない場合
			else
			{
				//番号付きの場合
				if (classPrinter_Com_Rcl.NowNumMode == 1 && Numbering == true)
				{
					strFront += clsPrinter_Com_Rcl.MakeNumData(classPrinter_Com_Rcl, this, this, strPrintData, strMemFront, "");
				}
				else
				{
					//印字データの出力
					if (classPrinter_Com_Rcl.MemCardFlg == 1 && DataChg == true)
					{
						strFront = strFront + "  \"" + strMemFront + "\"" + ";\r\n";
						strFront = strFront + "  FLD;(0)<;" + DataInputLen.ToString() + ">=" + PartsName + ";\r\n";
						strFront = strFront + "  \"" + strDataChg + "\"" + ";\r\n";
					}
					else
					{
                        strFront = strFront + "  \"" + strMemFront + strPrintData + strDataChg + "\"" + ";\r\n";
					}
				}
			}
            // BSTP closes the symbol block opened by BSYM or DTDS, and BCST marks where the data
            // starts.
            strFront += "  BSTP;\r\n";

            //全部まとめて連結させる
            classPrinter_Com_Rcl.CommandText = classPrinter_Com_Rcl.CommandText + strFront + "\r\n";
			// The result is always 0; this overload has no error exit.
			return 0;
		}
		/// <summary>
		/// 部品編集画面を開く
		/// </summary>
		/// <returns></returns>
		public void PartsEdit(clsPageSetting ClassPageSetting)
		{
				// Opens frmText as a modal dialog bound to this part and the page settings. Edits
				// made there change this object directly, and the call blocks until the dialog
				// closes.
				frmText frmParts2DCode = 
					new frmText(this,ClassPageSetting);
				frmParts2DCode.ShowDialog();
		}
		/// <summary>
		/// 部品情報の保存印字情報、表示情報共にコピー
		/// </summary>
		/// <returns></returns>
		public clsParts_Base Clone()
		{
			// The copy starts from the parameterless constructor's defaults, and every setting is
			// then overwritten through the setters. CloneBase copies the shared base information.
			// byRetData is not carried over, because each Print* call rebuilds it.
			clsParts_2DCode newClass = 
				new clsParts_2DCode();
			//共通部品情報
			//印字情報
			//等倍
			newClass.CodeType = CodeType;
			// CodeType and CellSize have independent setters, so the copy keeps the same values
			// whatever order they are assigned in.
			newClass.CellSize = CellSize;
			//入力方式
			newClass.Input2DType = Input2DType;
			//Versionチェック
			newClass.QRVersion = QRVersion;
			//誤り訂正の有効性
			newClass.QRErrLevel = QRErrLevel;
			//PDF417MicroTCodeの場合の画像
			newClass.MicroPDFImage= MicroPDFImage;
			//マトリクスサイズモード
			newClass.DMSizeMode = DMSizeMode;
			//ファンクションシンボルモード
			newClass.DMFuncMode = DMFuncMode;
			//記号サイズ
			newClass.DMDataSizeNo = DMDataSizeNo;
			//桁数　横
			newClass.DMColCnt= DMColCnt;
			//桁数　縦
			newClass.DMRowCnt= DMRowCnt;
			//コードの色
			newClass.CodeColor = CodeColor;
			//図形の静止ゾーンを印刷しないか
			newClass.QwZone = QwZone;
			//バーの太さ
			newClass.PDFWidth = PDFWidth ;
			//バーの高さ
			newClass.PDFHeight = PDFHeight;
			//サイズの指定方法
			newClass.PDFSizeSel = PDFSizeSel;
			//誤り訂正レベル
			newClass.PDFErrLevel = PDFErrLevel;
			//段数
			newClass.PDFColCnt = PDFColCnt;
			//行数
			newClass.PDFRowCnt = PDFRowCnt;
		    //コンポータで印字する場合の区分番号
		    newClass.ComPrintType = ComPrintType;
			//部品情報の保存データ
			//------------------------------------
			CloneBase(newClass);
			// MicroPDFImage is shared with the source as a reference; the other settings are value
			// types and are copied.
			return newClass;

		}
		/// <summary>
		/// QRCodeイメージを作成する
		/// </summary>
		/// <param name="iDPI">プリンタのDPI情報</param>
		/// <returns></returns>
		public bool MakeQRFile( int iDPI )
		{
			// Builds the part's display image (PartsImage) from DispData.
			return MakeQRFile_Def( iDPI , false );
		}
		/// <summary>
		/// QRCodeイメージを作成する(プレビュー用)
		/// </summary>
		/// <param name="iDPI">プリンタのDPI情報</param>
		/// <returns></returns>
		public bool MakeQRFile_Preview( int iDPI )
		{
			// Builds PreviewImage from PrintData instead of DispData.
			return MakeQRFile_Def( iDPI , true );
		}
		/// <summary>
		/// Builds the QR bitmap at one pixel per module × CellSize. PartsSize is then set from that
		/// bitmap and the DPI. If the part already had a size, PartsPoint is shifted so that the
		/// anchor corner of the rotated part stays put.
		/// </summary>
		private bool MakeQRFile_Def( int iDPI , bool bPreviewFlg )
		{
			int iQw=0;
			Size sizeSize;
			int iOrgSize = 0;
			string strPrintData = "";
			int iType = 0;
			Bitmap bmpPic;
			float fw , fh;
			string strData;
			int iBufLen;
			byte[] byBuf;
			Graphics g;
			float fwork,fhwork;
			// The old size is saved before any change so it can be compared after PartsSize is
			// recalculated.
			fw = PartsSize.Width;
			fh = PartsSize.Height;
			//生成
			strData = "";
			if( bPreviewFlg==true )
			{
				strData = PrintData;
			}
			else
			{
				strData = DispData;
			}
			//空の場合は基本型にする
			if( strData == "" )
			{
				// An empty string is replaced by one space so that cls2D always gets data to
				// encode.
				strData = " ";
			}
			// 入力形式
			if( Input2DType == enInput2DType.Num )
			{
				// The first letter tells cls2D the encoding mode: N, A or K. Any other mode gets
				// no prefix and iType 1.
				strPrintData = "N" + clsTools.TextToCtrl( strData );
			}
			else if( Input2DType == enInput2DType.AlphaNum )
			{
				strPrintData = "A" + clsTools.TextToCtrl( strData );
			}
			else if( Input2DType == enInput2DType.Kanji )
			{
				strPrintData = "K" + clsTools.TextToCtrl( strData );
			}
			else
			{
				strPrintData = clsTools.TextToCtrl( strData );
				iType = 1;
			}
			// 設定した水準で 2 次元コードを作る
			iOrgSize = cls2D.GetQRSize( strPrintData ,(int)CodeType, (int)QRErrLevel, iType, QRVersion );
			// One byte per module in a square of side iOrgSize; a 21-module symbol needs 441
			// bytes. Dark modules are the character '1' (byte 49), which WriteQR tests.
			iBufLen = iOrgSize* iOrgSize ;
			byBuf = new byte[iBufLen];
			cls2D.GetQRImage( strPrintData,(int)CodeType,(int)QRErrLevel, iType, QRVersion, byBuf );
			//静止ゾーン
			if( QwZone==true )
			{
				// With QwZone set, no quiet zone is drawn and the bitmap is exactly iOrgSize ×
				// CellSize pixels on each side.
				iQw=0;
				sizeSize = new Size( iOrgSize * CellSize , iOrgSize * CellSize );
			}
			else if( CodeType == enCodeType.QRMicro )
			{
				iQw = 2 ;
				// Micro QR gets 2 quiet modules per side. An 11-module symbol with CellSize 5
				// becomes (11 + 4) × 5 = 75 pixels square.
				sizeSize = new Size( ( iOrgSize + iQw * 2 ) * CellSize , ( iOrgSize + iQw * 2 ) * CellSize );
			}
			else
			{
				iQw = 4 ;
				// Other QR types get 4 quiet modules per side, so 21 modules at CellSize 5 make
				// (21 + 8) × 5 = 145 pixels.
				sizeSize = new Size( ( iOrgSize + iQw * 2 ) * CellSize , ( iOrgSize + iQw * 2 ) * CellSize );
			}

			bmpPic = new Bitmap( sizeSize.Width , sizeSize.Height );
			g = Graphics.FromImage( bmpPic );

			//白で塗りつぶす
			g.FillRectangle(Brushes.White, g.VisibleClipBounds);
			// The bitmap is filled white first, so WriteQR only paints dark modules, offset by iQw
			// cells from the top-left corner.
			WriteQR(g , byBuf ,iOrgSize , iQw , new Point(0,0) );

			//印字情報を更新
			PartsSize = clsTools.GetChgImageSize( sizeSize , iDPI );
			//白色を透過色に
			bmpPic.MakeTransparent(System.Drawing.Color.White);
			// White is made transparent before storing, so parts underneath show through the
			// background and quiet zone.
			if( bPreviewFlg==true )
			{
				PreviewImage = bmpPic;
			}
			else
			{
				PartsImage = bmpPic;
			}
			//サイズが変わった場合は位置を更新
			if (fw != 0)
			{
				//横のサイズが更新されたら
				if( fw != PartsSize.Width || fh != PartsSize.Height )
				{
					// Position shift depends on rotation. At 90° X moves back by the height
					// change, at 180° both X and Y move back, and at 270° Y moves back by the
					// width change. At 0° nothing moves. For example, at 180° a width gain of 10
					// moves X by −10.
					fwork = PartsSize.Width - fw;
					fhwork = PartsSize.Height - fh;
					if( Rotation == 90 )
					{
						PartsPoint = new PointF( PartsPoint.X - fhwork , PartsPoint.Y );
					}
					else if( Rotation == 180 )
					{
						PartsPoint = new PointF( PartsPoint.X - fwork , PartsPoint.Y - fhwork );
					}
					else if( Rotation == 270 )
					{
						PartsPoint = new PointF( PartsPoint.X , PartsPoint.Y - fwork );
					}
				}
			}
			// Runs after any PartsPoint change, so SetKijunToPoint sees the final position.
			SetKijunToPoint();
			return true;

		}
		/// <summary>
		/// QR印刷制御を行う
		/// </summary>
		/// <param name="g">印刷対象オブジェクト</param>
		/// <returns></returns>
		public bool PrintQR( System.Drawing.Graphics g )
		{
			// Draws the QR from PrintData straight onto the printer Graphics. The module buffer is
			// kept in the byRetData field rather than in a local.
			int iQw=0;
			int iOrgSize = 0;
			string strPrintData = "";
			int iType = 0;
			// 入力形式
			if( Input2DType == enInput2DType.Num )
			{
				strPrintData = "N" + clsTools.TextToCtrl( PrintData );
			}
			else if( Input2DType == enInput2DType.AlphaNum )
			{
				strPrintData = "A" + clsTools.TextToCtrl( PrintData );
			}
			else if( Input2DType == enInput2DType.Kanji )
			{
				strPrintData = "K" + clsTools.TextToCtrl( PrintData );
			}
			else
			{
				strPrintData = clsTools.TextToCtrl( PrintData );
				iType = 1;
			}
			iOrgSize = cls2D.GetQRSize( strPrintData,(int)CodeType ,(int)QRErrLevel, iType, QRVersion ); 
			int iBufLen = iOrgSize * iOrgSize ;
			byRetData = new byte[iBufLen];
			cls2D.GetQRImage( strPrintData , (int)CodeType , (int)QRErrLevel,iType, QRVersion, byRetData );
			//静止ゾーン
			if( QwZone == true )
			{
				// Quiet-zone rule for printing: none if QwZone is set, then 2 modules when
				// NowAdmini.PrintStudio is set (whatever the type), then 2 for Micro QR and 4
				// otherwise. The bitmap path does not consult PrintStudio.
				iQw =0 ;
			}
			else if( clsPartsListFunc.NowAdmini.PrintStudio)
			{
				iQw=2;
			}
			else if( CodeType == enCodeType.QRMicro )
			{
				iQw = 2 ;
			}
			else
			{
				iQw = 4 ;
			}
			//書き込みメソッドを呼び出し
			WriteQR(g, byRetData ,iOrgSize , iQw , new Point(0,0) );
			// The result is always true; failures inside cls2D are not reported here.
			return true;
		}
		/// <summary>
		/// QRのイメージを書き込みを行う
		/// </summary>
		/// <param name="g">GraphicsObject</param>
		/// <param name="byRetData">セルデータ</param>
		/// <param name="iQRCnt">QRCOde個数</param>
		/// <param name="iQw">静止ゾーン部分</param>
		/// <param name="pStart">描画開始位置</param>
		private void WriteQR( System.Drawing.Graphics g,byte[] byRetData, int iQRCnt , int iQw , Point pStart )
		{
			// Works in two passes: the first counts the '1' bytes so the Rectangle array has
			// exactly one slot per dark module, and the second fills it. All modules are then
			// painted with one FillRectangles call.
			int iX=0;
			int iY=0;
			int iPos=0;
			int iArrayPos=0;
			// 1 のセルの存在する数を検索
			int iOneCount=0;
			for( int i=0; i<=byRetData.Length-1; i++)
			{
				// Byte 49 is the character '1', and any other byte counts as a light module.
				if(byRetData[i]==49)// 1
				{
					iOneCount = iOneCount + 1;
				}
			}
			//配列の初期化
			Rectangle[] RectArray = new Rectangle[iOneCount];
            SolidBrush brush;
            // Colour choice: NoPrint parts use clsOption.NoPrintColor. A white CodeColor stays
            // white even in monotone mode. Otherwise monotone forces black, and colour mode uses
            // CodeColor.
            if (this.NoPrint)
            {
                brush = new SolidBrush(clsOption.NoPrintColor);
            }
            else
            {
                //白であれば
                if (CodeColor.R == 255 && CodeColor.G == 255 && CodeColor.B == 255)
                {
                    brush = new SolidBrush(this.CodeColor);
                }
                else
                {
                    if (clsOption.ColorType == enColorType.Monotone)
                    {
                        brush = new SolidBrush(Color.Black);
                    }
                    else
                    {
                        brush = new SolidBrush(this.CodeColor);
                    }
                }
            }


            //イメージの作成
            //セルサイズで書き込みを行う
            for (int i = 0; i < iQRCnt ; i++ )
			{
				// Rows and columns are offset by the quiet zone; with CellSize 5 and iQw 4, row 0
				// starts at y = 20. iPos walks the buffer row by row, iQRCnt bytes per row.
				iY = pStart.Y + ( i + iQw ) * CellSize ;
				for (int j=0; j< iQRCnt ; j++ )
				{
					iX = pStart.X + ( j + iQw ) * CellSize;
					//1の場合のみ塗りつぶし
					if(byRetData[iPos]==49)// 1
					{
						RectArray[iArrayPos] = new Rectangle(iX, iY, CellSize, CellSize);
						iArrayPos++;
					}
					iPos = iPos + 1;
				}
			}
			// Each rectangle is exactly CellSize square, so neighbouring dark modules touch
			// without gaps.
			g.FillRectangles(brush, RectArray);
			
		}
		/// <summary>
		/// DataMatrixイメージを作成する
		/// </summary>
		/// <param name="iDPI">プリンタのDPI情報</param>
		/// <returns></returns>
		public bool MakeDataMFile( int iDPI )
		{
			// Builds PartsImage for the DataMatrix code.
			return MakeDataMFile_Def( iDPI , false );
		}
		
		/// <summary>
		/// DataMatrixイメージを作成する(プレビュー用)
		/// </summary>
		/// <param name="iDPI">プリンタのDPI情報</param>
		/// <returns></returns>
		public bool MakeDataMFile_Preview( int iDPI )
		{
			// Despite the preview flag, MakeDataMFile_Def reads DispData in both cases; only the
			// target image property differs.
			return MakeDataMFile_Def( iDPI , true );
		}
		/// <summary>
		/// Builds the DataMatrix bitmap and updates size and position the same way as
		/// MakeQRFile_Def. It can also rewrite DMSizeMode, DMColCnt and DMRowCnt when the fixed
		/// size fails.
		/// </summary>
		private bool MakeDataMFile_Def( int iDPI , bool bPreviewFlg )
		{
			int iQw;
			Size sizeSize;
			string strPrintData = "";
			Bitmap bmpPic;
			float fw , fh;
			byte[] byBuf;
			Graphics g;
			int ilen;
			float fwork, fhwork;
			Size szDMCnt;
			fw = PartsSize.Width;
			fh = PartsSize.Height;
			//生成
			if( DMFuncMode == true )
			{
				// @<FNC1> markup is turned into @<GS> before conversion, and function mode adds
				// "~1" in front of the whole string.
				strPrintData = "~1" + clsTools.TextToCtrl( DispData.Replace( "@<FNC1>" , "@<GS>" ) ) ;
			}
			else
			{
				strPrintData = clsTools.TextToCtrl( DispData.Replace( "@<FNC1>" , "@<GS>" ) ) ;
			}
			//高さ、幅を取得
			szDMCnt = new System.Drawing.Size(  DMColCnt , DMRowCnt );
			// The size is built as (width = columns, height = rows), so either count being 0 gives
			// 0 here.
			ilen = szDMCnt.Width * szDMCnt.Height ;
			// A zero product means "automatic": GetMatrixSize is called with 0, 0 and its result
			// replaces the fixed counts.
			if( ilen == 0 )
			{
				szDMCnt = cls2D.GetMatrixSize( strPrintData , 0,0 );
				ilen = szDMCnt.Height * szDMCnt.Width ;
			}
			// One byte per module, rows × columns; a 16 × 16 matrix needs 256 bytes.
			byBuf = new byte[ilen];
			//画像の取得
			if (cls2D.GetMatrixImage( strPrintData , szDMCnt.Height , szDMCnt.Width , byBuf )==0)
			{
				//自動に切り替える
				szDMCnt = cls2D.GetMatrixSize( strPrintData , 0,0 );
				// When the fixed size fails (GetMatrixImage returns 0), the part is switched to
				// automatic sizing, and the new counts are stored back into the part's settings.
				DMSizeMode = 0;
				DMColCnt = szDMCnt.Width;
				DMRowCnt = szDMCnt.Height;
				ilen = szDMCnt.Height * szDMCnt.Width ;
				byBuf = new byte[ilen];
				//画像の取得
				cls2D.GetMatrixImage( strPrintData , szDMCnt.Height , szDMCnt.Width , byBuf );
			}
			//静止ゾーン
			if (QwZone == true)
			{
				//静止ゾーンに含める
				sizeSize = new Size(szDMCnt.Width * CellSize, szDMCnt.Height * CellSize);
				// With QwZone set, the bitmap is exactly the module grid; a 16 × 16 matrix at
				// CellSize 4 is 64 pixels square.
				iQw = 0;
			}
			else
			{
				sizeSize = new Size((szDMCnt.Width + 2) * CellSize, (szDMCnt.Height + 2) * CellSize);
				// Otherwise one quiet module is added per side: (16 + 2) × 4 = 72 pixels for the
				// same matrix.
				iQw = 1;
			}
			bmpPic = new Bitmap( sizeSize.Width , sizeSize.Height );
			g = Graphics.FromImage( bmpPic );
			//白で塗りつぶす
			g.FillRectangle(Brushes.White, g.VisibleClipBounds);
		
			// The background was filled white first, so only the dark modules need drawing.
			WriteDataMatrix( g , byBuf, szDMCnt , iQw ,new Point( 0,0) );
			

			//印字情報を更新
			PartsSize = clsTools.GetChgImageSize( sizeSize , iDPI );
			//白色を透過色に
			bmpPic.MakeTransparent( Color.White );

			// Only the image property differs between preview and normal builds; PartsSize and
			// PartsPoint are updated in both.
			if( bPreviewFlg == true )
			{
				PreviewImage = bmpPic;
			}
			else
			{
				PartsImage = bmpPic;
			}

			//サイズが変わった場合は位置を更新
			if (fw != 0)
			{
				//横のサイズが更新されたら
				if( fw != PartsSize.Width || fh != PartsSize.Height )
				{
					fwork = PartsSize.Width - fw;
					fhwork = PartsSize.Height - fh;
					if( Rotation == 90 )
					{
						PartsPoint = new PointF( PartsPoint.X - fhwork , PartsPoint.Y );
					}
					else if( Rotation == 180 )
					{
						PartsPoint = new PointF( PartsPoint.X - fwork , PartsPoint.Y - fhwork );
					}
					else if( Rotation == 270 )
					{
						PartsPoint = new PointF( PartsPoint.X , PartsPoint.Y - fwork );
					}
				}
			}
			SetKijunToPoint();
			return true;
		}
		/// <summary>
		/// DataMatrix印刷制御を行う
		/// </summary>
		/// <param name="classPrinter_Win">印刷対象オブジェクト</param>
		/// <returns></returns>
		public bool PrintDataM( clsPrinter_Win classPrinter_Win )
		{
			// Printer counterpart of MakeDataMFile_Def. It reads PrintData, keeps the module
			// buffer in byRetData and uses one quiet module unless QwZone is set. Unlike the
			// bitmap path, it leaves the size settings unchanged.
			int iQw=0;
			string strPrintData = "";
			int ilen;
			Size szDMCnt;

			//生成
			if( DMFuncMode == true )
			{
				// Same FNC1 replacement and "~1" prefix as the screen image, so print and display
				// encode the same bytes.
				strPrintData = "~1" + clsTools.TextToCtrl( PrintData.Replace( "@<FNC1>" , "@<GS>" ) ) ;
			}
			else
			{	
				strPrintData = clsTools.TextToCtrl( PrintData.Replace( "@<FNC1>" , "@<GS>" ) ) ;
			}
			//高さ、幅を取得
			szDMCnt = new System.Drawing.Size(  DMColCnt , DMRowCnt );
			ilen = szDMCnt.Width * szDMCnt.Height ;
			if( ilen == 0 )
			{
				szDMCnt = cls2D.GetMatrixSize( strPrintData , 0,0 );
				ilen = szDMCnt.Height * szDMCnt.Width ;
			}
			byRetData = new byte[ilen];
			//画像の取得
			cls2D.GetMatrixImage( strPrintData , szDMCnt.Height , szDMCnt.Width , byRetData );
			//静止ゾーン
			if( QwZone == true )
			{
				//静止ゾーンに含める
				iQw=0;
			}
			else
			{
				iQw = 1;
			}
			WriteDataMatrix( classPrinter_Win.WinPrinter, byRetData , szDMCnt , iQw ,new Point( 0,0) );

			// The result is always true.
			return true;
		}
		/// <summary>
		/// Works like WriteQR but for a rectangle: szDMCnt.Height rows of szDMCnt.Width bytes each,
		/// counted first and then drawn in one FillRectangles call.
		/// </summary>
		private void WriteDataMatrix( System.Drawing.Graphics g,byte[] byRetData, Size szDMCnt , int iQw  , Point pStart )
		{
			int iX=0;
			int iY=0;
			int iPos=0;
			int iArrayPos=0;
			// 1 のセルの存在する数を検索
			int iOneCount=0;
			for( int i=0; i<=byRetData.Length-1; i++)
			{
				if(byRetData[i]==49)// 1
				{
					iOneCount = iOneCount + 1;
				}
			}
			//配列サイズ指定
			Rectangle[] RectArray = new Rectangle[iOneCount];
            SolidBrush brush;
            if (this.NoPrint)
            {
                brush = new SolidBrush(clsOption.NoPrintColor);
            }
            else
            {
                //白であれば
                if (CodeColor.R == 255 && CodeColor.G == 255 && CodeColor.B == 255)
                {
                    brush = new SolidBrush(this.CodeColor);
                }
                else
                {
                    if (clsOption.ColorType == enColorType.Monotone)
                    {
                        brush = new SolidBrush(Color.Black);
                    }
                    else
                    {
                        brush = new SolidBrush(this.CodeColor);
                    }
                }
            }
			// Row-major traversal with a CellSize pitch. iQw is 0 or 1 here, so with CellSize 4
			// and iQw 1 the first row starts at y = 4.
			for (int i = 0; i < szDMCnt.Height ; i++ )
			{
				iY = pStart.Y + ( i + iQw ) * CellSize ;
				for (int j=0; j< szDMCnt.Width ; j++ )
				{
					iX = pStart.X + ( j + iQw ) * CellSize;
					//1の場合のみ塗りつぶし
					if(byRetData[iPos]==49)// 1
					{
						RectArray[iArrayPos] = new Rectangle(iX, iY, CellSize, CellSize);
						iArrayPos++;
					}
					iPos = iPos + 1;
				}
			}
			// Uses the same brush rules as WriteQR: NoPrint colour, white kept, black in monotone,
			// or CodeColor.
			g.FillRectangles(brush, RectArray);
		}
		/// <summary>
		/// PDF417イメージを作成する
		/// </summary>
		/// <param name="iDPI">プリンタのDPI情報</param>
		/// <returns></returns>
		public bool MakePDF417File( int iDPI )
		{
			// Builds PartsImage for PDF417 from DispData.
			return MakePDF417File_Def( iDPI , false );
		}
		/// <summary>
		/// PDF417イメージを作成する(プレビュー用)
		/// </summary>
		/// <param name="iDPI">プリンタのDPI情報</param>
		/// <returns></returns>
		public bool MakePDF417File_Preview( int iDPI )
		{
			// Also reads DispData; only the target property (PreviewImage) differs.
			return MakePDF417File_Def( iDPI , true );
		}
		/// <summary>
		/// Builds the PDF417 bitmap. The size comes from cls2D, a start pattern, a stop pattern and
		/// a separator column every 16 modules are added, and PartsSize and PartsPoint are updated
		/// afterwards.
		/// </summary>
		private bool MakePDF417File_Def( int iDPI , bool bPreviewFlg )
		{
			int iQw=0;
			int iColCnt;
			int iType;
			Bitmap bmpPic;
			float fw , fh;
			int iAjustCol,iAjustRow;
			Size szPageSize;
			Size szPDFCnt;
			string strData;
			int iBufLen;
			byte[] byBuf;
			Graphics g;
			float fwork , fhwork;
			int iNSColSize,iNSRowSize;
			float fWidth, fHeight, fDifWidth, fDifHeight;
			fw = PartsSize.Width;
			fh = PartsSize.Height;

			// Both adjust values start at 0 (automatic). PDFSizeSel 1 fixes the row count, and 2
			// fixes the column count.
			iAjustCol = 0;
			iAjustRow = 0;
			if( PDFSizeSel == 1 )
			{
				iAjustCol = 0;
				iAjustRow = PDFRowCnt;
			}
			if( PDFSizeSel == 2 )
			{
				iAjustCol = PDFColCnt;
				iAjustRow = 0;
			}
			//モード設定
			if( CodeType == enCodeType.PDF417_Standard )
			{
				// iType 0 is standard PDF417 with a full stop pattern, and 1 is truncated;
				// WritePDF417 draws the stop area differently for each.
				iType = 0;
			}
			else
			{
				iType = 1;
			}
			//生成（コードの生成）
			//コントロールコードを置き換え
			strData = clsTools.TextToCtrl( DispData );
			szPDFCnt = cls2D.GetPdfSize( strData , iAjustCol , iAjustRow , iType, PDFErrLevel);
			// The buffer holds 16 bytes per column in each row; 5 rows × 3 columns need 240 bytes.
			iBufLen = szPDFCnt.Height * szPDFCnt.Width * 16 ;
			byBuf = new byte[iBufLen];
			cls2D.GetPdfImage( strData , iAjustCol , iAjustRow , iType , PDFErrLevel, byBuf );
			//列数の算出
			//スタートパターン＋データ列＋ストップパターン
			if (iType == 0)
			{
				// iColCnt is the last module index, because the drawing loops run up to and
				// including it. For 3 columns: 48 + 16 + 17 − 1 = 80, giving 81 modules (16 start,
				// 48 data, 17 stop).
				iColCnt = szPDFCnt.Width * 16 + 16 + 17 - 1;
			}
			else
			{
				// Truncated mode reserves 16 start modules plus one stop position. For 3 columns,
				// iColCnt = 64: indexes 0–15 are start, 16–63 are data, and 64 is drawn light.
				iColCnt = szPDFCnt.Width * 16 + 17 - 1;
			}
			//静止ゾーン
			if (QwZone == true)
			{
				//静止ゾーンに含める
				szPageSize = new Size((iColCnt + (iColCnt / 16 + 1)) * PDFWidth, szPDFCnt.Height * PDFHeight);
				// The width counts iColCnt / 16 + 1 separator columns, one for each index
				// divisible by 16 that WritePDF417 draws; with iColCnt 80 that is 6.
				iQw = 0;
			}
			else
			{
				// Two quiet bar widths are added per side. With iColCnt 80 and PDFWidth 4 the
				// width is (80 + 6 + 4) × 4 = 360 pixels; 5 rows at PDFHeight 12 give 60 + 16 = 76
				// pixels.
				szPageSize = new Size((iColCnt + (iColCnt / 16 + 1) + (2 * 2)) * PDFWidth, szPDFCnt.Height * PDFHeight + (2 * 2) * PDFWidth);
				// The bitmap uses a quiet zone of 2 bar widths, while PrintPDF417 uses 1.
				iQw = 2;
			}
			bmpPic = new Bitmap( szPageSize.Width , szPageSize.Height );
			g = Graphics.FromImage( bmpPic );
			//白で塗りつぶす
			g.FillRectangle(Brushes.White, g.VisibleClipBounds);
		
			WritePDF417( g , byBuf ,szPDFCnt , iColCnt,iQw , iType , new Point( 0,0)  );
			
			//白色を透過色に
			bmpPic.MakeTransparent(System.Drawing.Color.White);
			if( bPreviewFlg == true )
			{
				PreviewImage = bmpPic;
			}
			else
			{
				PartsImage = bmpPic;
			}
			// With PrintStudio set, the bar sizes are first converted to printer dots with
			// PTComv_PF and rounded. The full width and height, including separators, quiet
			// modules and a fixed addition, then go through the TPComv/PTComv conversions. Fixed
			// amounts are subtracted at the end to give PartsSize.
			if( clsPartsListFunc.NowAdmini.PrintStudio )
			{
				//バーの太さと高さをプリンタのドット数に換算
				iNSColSize = (int)Math.Round( clsTools.PTComv_PF(PDFWidth,iDPI) );
				iNSRowSize = (int)Math.Round( clsTools.PTComv_PF(PDFHeight,iDPI) );
				//静止ゾーンと余白を含めた幅と高さ
				fWidth = clsTools.TPComv_ScrF( (iColCnt + iColCnt/16 + 1 + 4) * iNSColSize + 70 );
				fHeight = clsTools.TPComv_ScrF( szPDFCnt.Height * iNSRowSize + 4 * iNSColSize + 70 );
				fDifWidth = clsTools.PTComv_ScrF( (int)Math.Round(fWidth) );
				fDifHeight = clsTools.PTComv_ScrF( (int)Math.Round(fHeight) );
				//余白を除いたサイズ
				PartsSize = new SizeF( clsTools.TPComv_ScrF( fDifWidth - 74f ), clsTools.TPComv_ScrF( fDifHeight - 96f ) );
			}
			else
			{
				//印字情報を更新
				PartsSize = clsTools.GetChgImageSize( szPageSize , iDPI );
			}
			//サイズが変わった場合は位置を更新
			if (fw != 0)
			{
				//横のサイズが更新されたら
				if( fw != PartsSize.Width || fh != PartsSize.Height )
				{
					fwork = PartsSize.Width - fw;
					fhwork = PartsSize.Height - fh;
					if( Rotation == 90 )
					{
						PartsPoint = new PointF( PartsPoint.X - fhwork , PartsPoint.Y );
					}
					else if( Rotation == 180 )
					{
						PartsPoint = new PointF( PartsPoint.X - fwork , PartsPoint.Y - fhwork );
					}
					else if( Rotation == 270 )
					{
						PartsPoint = new PointF( PartsPoint.X , PartsPoint.Y - fwork );
					}
				}
			}
			SetKijunToPoint();
			// The result is always true.
			return true;
		}
		/// <summary>
		/// PDF417印刷制御を行う
		/// </summary>
		/// <param name="classPrinter_Win">印刷対象オブジェクト</param>
		/// <returns></returns>
		public bool PrintPDF417( clsPrinter_Win classPrinter_Win )
		{
			// Printer counterpart of MakePDF417File_Def. It uses PrintData, keeps the buffer in
			// byRetData and draws with a quiet zone of 1 bar width unless QwZone is set.
			int iQw=0;
			int iColCnt;
			int iType;
			int iAjustCol,iAjustRow;
			Size szPdf;
			string strData;
			int iBufLen;
			iAjustCol = 0;
			iAjustRow = 0;
			if( PDFSizeSel == 1 )
			{
				iAjustCol = 0;
				iAjustRow = PDFRowCnt;
			}
			if( PDFSizeSel == 2 )
			{
				iAjustCol = PDFColCnt;
				iAjustRow = 0;
			}
			//モード設定
			if( CodeType == enCodeType.PDF417_Standard )
			{
				iType = 0;
			}
			else
			{
				iType = 1;
			}
			//生成（コードの生成）
			//コントロールコードを置き換え
			strData = clsTools.TextToCtrl( PrintData );
			//高さ、幅を取得
			szPdf = cls2D.GetPdfSize( strData , iAjustCol , iAjustRow , iType, PDFErrLevel);
			iBufLen = szPdf.Height * szPdf.Width * 16 ;
			byRetData = new byte[iBufLen];
			cls2D.GetPdfImage( strData , iAjustCol , iAjustRow , iType , PDFErrLevel, byRetData );
			//列数の算出
			//スタートパターン＋データ列＋ストップパターン
			if (iType == 0)
			{
				// Same last-index formula as the bitmap path, so screen and print have the same
				// number of columns.
				iColCnt = szPdf.Width * 16 + 16 + 17 - 1;
			}
			else
			{
				iColCnt = szPdf.Width * 16 + 17 - 1;
			}
			//静止ゾーン
			if (QwZone == true)
			{
				//静止ゾーンに含める
				iQw = 0;
			}
			else
			{
				iQw = 1;
			}
			// Draws at origin (0,0), relying on the transform that IPrint.PartsPrint set before
			// calling.
			WritePDF417( classPrinter_Win.WinPrinter , byRetData ,szPdf , iColCnt,iQw , iType , new Point( 0,0)  );
			return true;
		}
		/// <summary>
		/// Draws PDF417 in two passes that must visit exactly the same positions. The first counts
		/// separators and dark modules to size the Rectangle array, and the second fills it. Any
		/// change to one loop has to be made to the other, or the array indexes no longer match.
		/// </summary>
		private void WritePDF417( System.Drawing.Graphics g, byte[] byRetData, Size szPDFCnt, int iColCnt , int iQw , int iStyle , Point pStart )
		{
			byte bOneByte = 0;
			string strBit="";
			int	iX=0;
            int iY = 0;
            int iPos = 0;
            int iArrayPos = 0;
			int iXPinter1=1,iXPinter2=1,iStartX=0;
			// 1 のセルの存在する数を検索
			int iOneCount=0;
			//16モジュールごとに区切り線を入れる
			//スタートパターンが16モジュール
			//ストップパターンが17モジュール
			for( int i1=0; i1<= szPDFCnt.Height-1; i1++)
			{
				//まず上の基準線
				iY = pStart.Y + i1 * PDFHeight + iQw * PDFWidth;
				// Inclusive upper bound, because iColCnt is the last index and not a count.
				for( int i2=0; i2<=iColCnt ; i2++ )
				{
					//まず境界線
					if( i2 % 16 == 0 )
					{
						// Every index divisible by 16 (0, 16, 32, …) adds one separator rectangle,
						// which is always dark.
						iOneCount = iOneCount + 1;
					}
					//先頭の場合
					if( i2 < 16 )
					{
						//スタートパターン
						strBit = clsTools.Mid("1111111010101000" , iXPinter1 , 1 );
						// The start pattern is read one character at a time with a 1-based
						// pointer. Casting the character to byte gives 49 for '1' and 48 for '0'.
						bOneByte = (byte) strBit[0] ;
						iXPinter1 = iXPinter1 + 1;
					}
					else if( i2 > szPDFCnt.Width * 16 + 16 - 1 )
					{
						//ストップパターン
						if( iStyle == 0 )
						{
							// The stop area begins after index Width × 16 + 15 and uses a
							// 17-character pattern in standard mode; truncated mode always yields
							// 48, the light value.
							strBit = clsTools.Mid("11111101000101000" , iXPinter2 , 1 );
							bOneByte = (byte) strBit[0] ;
						}
						else
						{
							//トランケートの場合は０
							bOneByte = (byte)48 ;
						}
						iXPinter2 = iXPinter2 + 1;
					}
					else
					{
						//それ以外
						bOneByte = byRetData[iPos] ;
						// Data bytes are consumed in order, 16 per column, so iPos runs
						// continuously across all rows.
						iPos = iPos + 1;
					}
					if( bOneByte == 49 )
					{
						iOneCount = iOneCount + 1;
					}
				}
				// The pattern pointers start again at 1 for each row; iStartX has no effect in
				// this counting pass.
				iXPinter1=1;
				iXPinter2=1;
				iStartX = 0;
			}
			//配列サイズ指定
			Rectangle[] RectArray = new Rectangle[iOneCount];
            SolidBrush brush;
            if (this.NoPrint)
            {
                brush = new SolidBrush(clsOption.NoPrintColor);
            }
            else
            {
                //白であれば
                if (CodeColor.R == 255 && CodeColor.G == 255 && CodeColor.B == 255)
                {
                    brush = new SolidBrush(this.CodeColor);
                }
                else
                {
                    if (clsOption.ColorType == enColorType.Monotone)
                    {
                        brush = new SolidBrush(Color.Black);
                    }
                    else
                    {
                        brush = new SolidBrush(this.CodeColor);
                    }
                }
            }
			iXPinter1=1;
			iXPinter2=1;
			iStartX = 0;
			iPos=0;
			for( int i1=0; i1<= szPDFCnt.Height-1; i1++)
			{
				//まず上の基準線
				iY = pStart.Y + i1 * PDFHeight + iQw * PDFWidth;
				// iX is the module's base position. iStartX then adds one PDFWidth for every
				// separator already drawn in this row.
				for( int i2=0; i2<=iColCnt ; i2++ )
				{
					//まず境界線
					iX = pStart.X +( i2 + iQw )* PDFWidth;
					if( i2 % 16 == 0 )
					{
						// Trace with PDFWidth 4 and iQw 1: at i2 = 0, iX = 4, the separator is
						// drawn at 4 and module 0 at 8. At i2 = 16, iX = 68, the separator is
						// drawn at 72 and module 16 at 76.
						RectArray[iArrayPos] =new Rectangle( iX+iStartX , iY , PDFWidth, PDFHeight );
						iArrayPos++;
						iStartX=iStartX + PDFWidth;
					}
					//先頭の場合
					if( i2 < 16 )
					{
						//スタートパターン
						strBit = clsTools.Mid("1111111010101000" , iXPinter1 , 1 );
						bOneByte = (byte) strBit[0] ;
						iXPinter1 = iXPinter1 + 1;
					}
					else if( i2 > szPDFCnt.Width * 16 + 16 - 1 )
					{
						//ストップパターン
						if( iStyle == 0 )
						{
							strBit = clsTools.Mid("11111101000101000" , iXPinter2 , 1 );
							bOneByte = (byte) strBit[0] ;
						}
						else
						{
							//トランケートの場合は０
							bOneByte = (byte)48 ;
						}
						iXPinter2 = iXPinter2 + 1;
					}
					else
					{
						//それ以外
						bOneByte = byRetData[iPos] ;
						iPos = iPos + 1;
					}
					if( bOneByte == 49 )
					{
						// The module is drawn after the x shift from this index's separator, so
						// separator and module never overlap.
						RectArray[iArrayPos] = new Rectangle(iX+iStartX, iY, PDFWidth, PDFHeight);
						iArrayPos++;
					}
				}
				//初期化
				iXPinter1=1;
				iXPinter2=1;
				// The x shift starts at 0 again for the next row, which begins PDFHeight lower.
				iStartX = 0;

			}
			// Everything is painted with one brush chosen by the same rules as WriteQR.
			g.FillRectangles(brush, RectArray);

		}
		//共通でエラーチェックのメソッドを作っておく
		/// <summary>
		/// 部品のエラーテストを行う
		/// </summary>
		/// <param name="sData">エラーチェックを行うデータ</param>
		/// <param name="bPrintFlg">印刷用データの場合はTrue</param>
		/// <param name="bMsg">メッセージを表示する場合はTrue</param>
		/// <returns></returns>
		public int PartsCheck( string sData , bool bPrintFlg , bool bMsg)
		{
			// Checks run in a fixed order and stop at the first failure: the base check, then
			// allowed characters (−41), then whether the code can encode the data (−42 QR, −43
			// DataMatrix, −44 PDF417 and MicroPDF417), then the length limit (−36). 0 means every
			// check passed, and bMsg only controls whether a warning box appears.
			int iNowUseLen=0;
			int iRtn=0;
			bool bFlg;

			iRtn = PartsCheck_Base( sData , bPrintFlg , bMsg );
			// A negative result from PartsCheck_Base is passed back unchanged, before any
			// 2D-specific check runs.
			if( iRtn < 0 )
			{
				//エラー時の処理
				return iRtn ;
			}
			//入力データのチェックを行う
			bFlg = InputDataChk(sData);
			if( bFlg != true )
			{
				if( bMsg==true )
				{
					MessageBox.Show( clsMessage.gMessage[10] , "Label Studio .NET" , MessageBoxButtons.OK , MessageBoxIcon.Warning );
				}
				return -41;
			}
			if( CodeType == enCodeType.QRMicro || CodeType == enCodeType.QRType1 || CodeType == enCodeType.QRType2 )
			{
				string strPrintData = "";
				int iType = 0;
				// 入力形式
				if( Input2DType == enInput2DType.Num )
				{
					strPrintData = "N" + clsTools.TextToCtrl( sData );
				}
				else if( Input2DType == enInput2DType.AlphaNum )
				{
					strPrintData = "A" +clsTools.TextToCtrl( sData ) ;
				}
				else if( Input2DType == enInput2DType.Kanji )
				{
					strPrintData = "K" + clsTools.TextToCtrl( sData );
				}
				else
				{
					strPrintData = clsTools.TextToCtrl( sData );
					iType = 1;
				}
				// cls2D gets the same prefix and iType as the image path, and a size of 0 or less
				// means the data cannot be encoded at this level and version.
				iRtn = cls2D.GetQRSize( strPrintData , (int)CodeType,(int)QRErrLevel , iType, QRVersion );
				if( iRtn <= 0 )
				{
					//エラーメッセージ
					if( bMsg == true )
					{
						MessageBox.Show( clsMessage.gMessage[11] , "Label Studio .NET" , MessageBoxButtons.OK , MessageBoxIcon.Warning );
					}
					return -42;
				}
			}
			else if( CodeType == enCodeType.DMatrix_Square || CodeType == enCodeType.DMatrix_Rect )
			{
				Size szDM;
				string strPrintData="";
				strPrintData = clsTools.TextToCtrl( sData );
				//高さ、幅を取得
				if( DMSizeMode == 0 )
				{
					// Automatic mode asks GetMatrixSize with 0, 0; fixed mode passes DMRowCnt then
					// DMColCnt.
					szDM = cls2D.GetMatrixSize( strPrintData , 0,0 );
				}
				else
				{
					szDM = cls2D.GetMatrixSize( strPrintData , DMRowCnt , DMColCnt );
				}
				// A zero height or zero width from GetMatrixSize means the data does not fit.
				if( szDM.Height == 0 || szDM.Width == 0 )
				{
					if( bMsg==true )
					{
						MessageBox.Show( clsMessage.gMessage[12] , "Label Studio .NET" , MessageBoxButtons.OK , MessageBoxIcon.Warning );
					}
					return -43;
				}
			}
			else if( CodeType == enCodeType.PDF417_Standard || CodeType == enCodeType.PDF417_Trancate )
			{
				Size szPDF;
				int iAjustCol,iAjustRow;
				int iType = 0;
				string strPrintData = "";
				iAjustCol = 0;
				iAjustRow = 0;
				if( PDFSizeSel == 1 )
				{
					iAjustCol = 0;
					iAjustRow = PDFRowCnt;
				}
				if( PDFSizeSel == 2 )
				{
					iAjustCol = PDFColCnt;
					iAjustRow = 0;
				}
				//内部モード追加
				if( CodeType == enCodeType.PDF417_Standard )
				{
					iType = 0;
				}
				else
				{
					iType = 1;
				}
				//生成（コードの生成）
				//コントロールコードを置き換え
				strPrintData = clsTools.TextToCtrl( sData );
				//高さ、幅を取得
				szPDF = cls2D.GetPdfSize( strPrintData , iAjustCol , iAjustRow , iType, PDFErrLevel);
				// A zero height or zero width means the PDF417 cannot be built with these size and
				// error-level settings.
				if( szPDF.Height == 0 || szPDF.Width == 0 )
				{
					if( bMsg == true )
					{
						MessageBox.Show( clsMessage.gMessage[13] , "Label Studio .NET" , MessageBoxButtons.OK , MessageBoxIcon.Warning );
					}
					return -44;
				}
			}
			else
			{
				string strPrintData="";
				strPrintData = clsTools.TextToCtrl( sData );
				//MicroPDF417のデータ検証
				frmActiveX MicroFormAX = new frmActiveX();
				// MicroPDF417 data is validated by MicroPDFChk on a temporary frmActiveX, which is
				// disposed right after the call. A failure returns the same code and message as
				// PDF417.
				bFlg = MicroFormAX.MicroPDFChk( this , strPrintData );
				MicroFormAX.Dispose();
				//データ検証で失敗したら
				if( bFlg == false )
				{
					if( bMsg == true )
					{
						MessageBox.Show( clsMessage.gMessage[13] , "Label Studio .NET" , MessageBoxButtons.OK , MessageBoxIcon.Warning );
					}
					return -44;
				}
			}
			//入力できる文字の桁数が超えていたら
			iNowUseLen = GetMaxLength();
			// Compares the raw character count of sData, before control-code conversion, with the
			// limit from GetMaxLength.
			if( iNowUseLen < sData.Length )
			{
				//文字が桁数を超えている場合の警告
				if( bMsg==true )
				{
					MessageBox.Show( clsMessage.gMessage[14] , "Label Studio .NET" , MessageBoxButtons.OK , MessageBoxIcon.Warning );
				}
				return -36;
			}
			return 0;
		}
		
		/// <summary>
		/// 入力できる文字の桁数を確認する
		/// </summary>
		/// <returns>最大の文字数</returns>
		private int  GetMaxLength()
		{
			// For QR the limit comes from clsFile.GetQRVersion; every other type has a fixed
			// maximum.
			int iMax=0;
			int iType=0;
			int iVersion=0;
			
			if( CodeType == enCodeType.QRMicro || CodeType == enCodeType.QRType1 || CodeType == enCodeType.QRType2 )
			{
				//入力方法
				iType = (int) Input2DType;
				// The input-mode value is capped at 3, so modes declared after the third share its
				// limit.
				if( iType > 3 )
				{
					iType = 3;
				}
				if( Input2DType == enInput2DType.Text || Input2DType == enInput2DType.Ascii )
				{
					// Text and Ascii input ignore QRVersion and use the model's fixed version: 14
					// for model 1, 40 for model 2 and 4 for Micro QR.
					if( CodeType == enCodeType.QRType1 )
					{
						iVersion = 14;
					}
					else if( CodeType == enCodeType.QRType2 )
					{
						iVersion = 40 ;
					}
					else
					{
						iVersion = 4 ;
					}
				}
				else
				{
					// Other modes use the set QRVersion. Version 0 (automatic) falls back to the
					// same fixed version per model.
					if( QRVersion == 0 )
					{
						if( CodeType == enCodeType.QRType1 )
						{
							iVersion = 14;
						}
						else if( CodeType == enCodeType.QRType2 )
						{
							iVersion = 40 ;
						}
						else
						{
							iVersion = 4 ;
						}
					}
					else
					{
						iVersion = QRVersion ;
					}
				}
				iMax = clsFile.GetQRVersion( CodeType , iVersion , iType , (int) QRErrLevel );

			}
			else if( CodeType == enCodeType.DMatrix_Rect || CodeType == enCodeType.DMatrix_Square )
			{
				iMax =	3116;	//最大記入数
			}
			else if( CodeType == enCodeType.PDF417_Standard || CodeType == enCodeType.PDF417_Trancate )
			{
				iMax =	2710;	//最大記入数
			}
			else
			{
				iMax = 359;		//最大記入数
			}
			return iMax;
		}
		/// <summary>
		/// 入力データのチェックを行う
		/// </summary>
		/// <param name="sData">対象のデータ</param>
		public bool InputDataChk( string sData )
		{
			// Switches on the input mode. Num accepts digits only, and AlphaNum accepts a narrower
			// set for QR types than for the others. Kanji fails when ChkHankakuStr reports true,
			// and Ascii fails when ChkKanjiStr reports true. Text matches no case and always
			// passes.
			int iArgRet=0;
			bool bFlg = false;
			//入力形式チェック
			switch( (int) Input2DType )
			{
				case (int) enInput2DType.Num:
					// A negative result from stringChk counts as failure at the end of the method.
					iArgRet = clsCheck.stringChk( sData ,"0123456789");
					break;
				case (int) enInput2DType.AlphaNum:
				if( CodeType == enCodeType.QRMicro || CodeType == enCodeType.QRType1 || CodeType == enCodeType.QRType2 )
					//QRCODEの場合
					{
						// The QR alphanumeric set: digits, upper-case letters, space and $%*+-./:
						// only.
						iArgRet = clsCheck.stringChk( sData ,"0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ $%*+-./:");
					}
				else
					//それ以外の場合
					{
						iArgRet = clsCheck.stringChk( sData ,"0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ !#$%&'()*+,-./:;<=>?@[\\]^_'\"");
					}
					break;
				case (int) enInput2DType.Kanji:
						bFlg = clsCheck.ChkHankakuStr( sData );
						// Kanji input fails when ChkHankakuStr returns true for the data.
						if( bFlg == true )
						{
							iArgRet = -1;
						}
					break;
				case (int) enInput2DType.Ascii:
					//全角文字はエラー
					bFlg = clsCheck.ChkKanjiStr( sData );
					// Ascii input fails when ChkKanjiStr returns true for the data.
					if( bFlg == true )
					{
						iArgRet = -1;
					}
					break;
			}
			//エラー時の処理
			if( iArgRet < 0 )
			{
				// Only a negative iArgRet is a failure, so modes left at 0 pass.
				return false;
			}
			return true;
		}
	}
}
