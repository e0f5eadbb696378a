/*
 * Builds the text commands for a family of label printers, chosen by RclPriType, and holds the
 * per-document and per-printer settings that shape them. The property setters keep each setting in
 * range, and the constructor fills the function settings from clsOption. Static helpers convert
 * screen coordinates into printer units, build numbering blocks (MakeNumData) and turn an image
 * into logo data that is appended to an instance's CommandText. The instance methods append
 * memory-card assignments and file switches to CommandText, rebuild CommandText_Func from the
 * function settings, and map the print mode to labeler or sensor flags and to a display name.
 * CommandText only ever grows here, and CommandText_Hed is written again after each BRK break, so
 * the header must be set before logos are generated.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace New_Studio
{
	/// <summary>
	/// RclとComを合わせた全てになります
	/// </summary>
	class clsPrinter_Com_Rcl
	{
		//プリンタDPI
		private int		iPrinterDPI;

		//各プリンタ毎のプロパティ
		//クラス内
		private enRclPriType		userRclPriType;
		private bool				bReprint;
		private bool				bPauseOff;
		private bool				bRevNum;
		private bool				bBarHalf;
		private bool				bUseAllCtrl;
		private bool				bUseSoftCounter;

		private int					iCutter;
		private int					iRogoCommand;
		private int					iNumWhiteBox;
		private int					iAQL;
		private int					iKenPosi;
		private int					iKenshoMode;
		private int					iMultiVoid;
		private bool				bUseMemCard;
		private string				sMemFileName;

		private bool				bFunc_ComComment;
		private bool				bFunc_SendFunc;
		//プリンタモード用（字下げモード）
		private bool				bFunc_SEMode;
		private int					iFunc_PriPosiUD;
		private int					iFunc_PriPosiLR;
		private int					iFunc_Sokutyo;
		private int					iFunc_PriMode;
		private int					iFunc_Kensho;
		private int					iFunc_Paper;
		private int					iFunc_OnDemand;
		private int					iFunc_HeadChk;
		private int					iFunc_Jam;
		private int					iFunc_Form;
		private int					iFunc_PriMethod;
		private int					iFunc_Supply;
		private int					iFunc_LabelSpeed;
		private int					iFunc_OnDemandBack;
		private int					iFunc_DelayTime;
		//プリンタモード用2（サーマル用）
		private int					iFunc_CutPosi_LSP;
		private int					iFunc_PriSpeed_LSP;
		private int					iFunc_HanSpeed_LSP;
		private int					iFunc_PriNoudo_LSP;
		private int					iFunc_CutSpeed_LSP;
		//プリンタモード用3（スーパーグレインラベル用）
		private int					iFunc_PriSpeed_SG;
		private int					iFunc_HanSpeed_SG;
		private int					iFunc_PSensor_SG;
		private int					iFunc_PagePosi_SG;

		//その他
		private int					iBatchCut;
		//0:通常　1:発行済番号　2:数字検査用
		private int					iNowNumMode;

		//プリンタへ送るコマンド
		private string				sCommandText;	//印刷データ
		/// <summary>
		/// MakeImageCommand_Def writes this text again after every BRK line it emits while
		/// MemCardFlg is 0, so each continued block restarts with the same header.
		/// </summary>
		private string				sCommandText_Hed;	//印刷ヘッダ
		/// <summary>
		/// MakeFuncCommand clears and rebuilds this on every call, and it always ends with one
		/// extra blank line.
		/// </summary>
		private string				sCommandText_Func;	//プリンタ機能

		//メモリカード使用フラグ
		//0:メモリカードを使わない
		//1:最初のファイルの制作用
		//2:２つ目以降のファイルの制作用
		private int					iMemCardFlg;

		//各機能プロパティ///////////////////////////////////////////////////////
		//送信時機能付加
		public bool		Func_SendFunc
		{
			get { return bFunc_SendFunc; }
			set { bFunc_SendFunc = value; }
		}

		//字下げモード
		public bool		Func_SEMode
		{
			get { return bFunc_SEMode; }
			set { bFunc_SEMode = value; }
		}

		//印刷位置調整（上下）
		public int		Func_PriPosiUD
		{
			get{ return iFunc_PriPosiUD; }
			// Values outside -50..50 are clamped to the nearest bound, so 70 is stored as 50 and
			// -80 as -50. Most of the Func_ settings below clamp to their own ranges in the same
			// way.
			set
			{
				if(value >= -50 && value <= 50){iFunc_PriPosiUD = value;}
				else
				{
					if(value < -50){iFunc_PriPosiUD = -50;}
					if(value >   50){iFunc_PriPosiUD =   50;}
				}
			}
		}

		//印刷位置調整（左右）
		public int		Func_PriPosiLR
		{
			get{ return iFunc_PriPosiLR; }
			set
			{
				if(value >= -50 && value <= 50){iFunc_PriPosiLR = value;}
				else
				{
					if(value < -50){iFunc_PriPosiLR = -50;}
					if(value >   50){iFunc_PriPosiLR =   50;}
				}
			}
		}

		//速調整
		public int		Func_Sokutyo
		{
			get { return iFunc_Sokutyo; }
			set
			{
				if(value >= 0 && value <= 1){iFunc_Sokutyo = value;}
				else
				{
					if(value < 0){iFunc_Sokutyo = 0;}
					if(value > 1){iFunc_Sokutyo = 1;}
				}
			}
		}

		//印刷方向/字下げ用印刷方向
		public int		Func_PriMode
		{
			get { return iFunc_PriMode; }
			set
			{
				if(value >= 0 && value <= 11){iFunc_PriMode = value;}
				else
				{
					if(value < 0){iFunc_PriMode = 0;}
					if(value > 11){iFunc_PriMode =   11;}
				}
			}
		}

		//検証印刷
		public int		Func_Kensho
		{
			get { return iFunc_Kensho; }
			set
			{
				if(value >= 0 && value <= 3){iFunc_Kensho = value;}
				else
				{
					if(value < 0){iFunc_Kensho = 0;}
					if(value > 3){iFunc_Kensho =   3;}
				}
			}
		}

		//紙のたるみへの対応
		public int		Func_Paper
		{
			get { return iFunc_Paper; }
			set
			{
				if(value >= 0 && value <= 5){iFunc_Paper = value;}
				else
				{
					if(value < 0){iFunc_Paper = 0;}
					if(value > 5){iFunc_Paper =   5;}
				}
			}
		}

		//オンデマンド
		public int		Func_OnDemand
		{
			get { return iFunc_OnDemand; }
			set
			{
				if(value >= 0 && value <= 15){iFunc_OnDemand = value;}
				else
				{
					if(value < 0){iFunc_OnDemand = 0;}
					if(value > 15){iFunc_OnDemand = 15;}
				}
			}
		}

		//プリントヘッドチェック
		public int		Func_HeadChk
		{
			get { return iFunc_HeadChk; }
			set
			{
				if(value >= 0 && value <= 2){iFunc_HeadChk = value;}
				else
				{
					if(value < 0){iFunc_HeadChk = 0;}
					if(value > 2){iFunc_HeadChk =   2;}
				}
			}
		}

		//ジャム補正
		public int		Func_Jam
		{
			get { return iFunc_Jam; }
			set
			{
				if(value >= 0 && value <= 1){iFunc_Jam = value;}
				else
				{
					if(value < 0){iFunc_Jam = 0;}
					if(value > 1){iFunc_Jam =   1;}
				}
			}
		}

		//印刷済用紙取り出し
		public int		Func_Form
		{
			get { return iFunc_Form; }
			set
			{
				if(value >= 0 && value <= 1){iFunc_Form = value;}
				else
				{
					if(value < 0){iFunc_Form = 0;}
					if(value > 1){iFunc_Form =   1;}
				}
			}
		}

		//印刷方式
		public int		Func_PriMethod
		{
			get { return iFunc_PriMethod; }
			set
			{
				if(value >= 0 && value <= 2){iFunc_PriMethod = value;}
				else
				{
					if(value < 0){iFunc_PriMethod = 0;}
					if(value > 2){iFunc_PriMethod =   2;}
				}
			}
		}

		//供給モード
		public int		Func_Supply
		{
			get { return iFunc_Supply; }
			set
			{
				if(value >= 0 && value <= 15){iFunc_Supply = value;}
				else
				{
					if(value < 0){iFunc_Supply = 0;}
					if(value > 15){iFunc_Supply = 15;}
				}
			}
		}

		//貼付位置速度
		public int		Func_LabelSpeed
		{
			get { return iFunc_LabelSpeed; }
			set
			{
				if(value >= 0 && value <= 3){iFunc_LabelSpeed = value;}
				else
				{
					if(value < 0){iFunc_LabelSpeed = 0;}
					if(value > 3){iFunc_LabelSpeed =   2;}
				}
			}
		}

		//貼付オンデマンドバック
		public int		Func_OnDemandBack
		{
			get { return iFunc_OnDemandBack; }
			set
			{
				if(value >= 0 && value <= 2){iFunc_OnDemandBack = value;}
				else
				{
					if(value < 0){iFunc_OnDemandBack = 0;}
					if(value > 2){iFunc_OnDemandBack =   2;}
				}
			}
		}

		//ラベル位置遅延時間
		public int		Func_DelayTime
		{
			get { return iFunc_DelayTime; }
			set
			{
				if(value >= 0 && value <= 5){iFunc_DelayTime = value;}
				else
				{
					if(value < 0){iFunc_DelayTime = 0;}
					if(value > 5){iFunc_DelayTime =   5;}
				}
			}
		}

		//ラベル位置停止位置（サーマル用）
		public int		Func_CutPosi_LSP
		{
			get{ return iFunc_CutPosi_LSP; }
			set
			{
				if(value >= -50 && value <= 50){iFunc_CutPosi_LSP = value;}
				else
				{
					if(value < -50){iFunc_CutPosi_LSP = -50;}
					if(value >   50){iFunc_CutPosi_LSP =   50;}
				}
			}
		}
		//印刷速度（サーマル用）
		public int		Func_PriSpeed_LSP
		{
			get { return iFunc_PriSpeed_LSP; }
			set
			{
				if(value >= 0 && value <= 8){iFunc_PriSpeed_LSP = value;}
				else
				{
					if(value < 0){iFunc_PriSpeed_LSP = 0;}
					if(value > 8){iFunc_PriSpeed_LSP =   8;}
				}
			}
		}
		//搬送速度（サーマル用）
		public int		Func_HanSpeed_LSP
		{
			get { return iFunc_HanSpeed_LSP; }
			set
			{
				if(value >= 0 && value <= 8){iFunc_HanSpeed_LSP = value;}
				else
				{
					if(value < 0){iFunc_HanSpeed_LSP = 0;}
					if(value > 8){iFunc_HanSpeed_LSP =   8;}
				}
			}
		}
		//印刷濃度（サーマル用）
		public int		Func_PriNoudo_LSP
		{
			get { return iFunc_PriNoudo_LSP; }
			set
			{
				if(value >= 0 && value <= 15){iFunc_PriNoudo_LSP = value;}
				else
				{
					if(value < 0){iFunc_PriNoudo_LSP = 0;}
					if(value > 15){iFunc_PriNoudo_LSP =   15;}
				}
			}
		}
		//後印字切断速度（サーマル用）
		public int		Func_CutSpeed_LSP
		{
			get { return iFunc_CutSpeed_LSP; }
			set
			{
				// This is the only Func_ setting whose floor is 1, so 0 or a negative value is
				// stored as 1.
				if(value >= 1 && value <= 6){iFunc_CutSpeed_LSP = value;}
				else
				{
					if(value < 1){iFunc_CutSpeed_LSP = 1;}
					if(value > 6){iFunc_CutSpeed_LSP =   6;}
				}
			}
		}
		//印刷速度（スーパーグレインラベル用）
		public int		Func_PriSpeed_SG
		{
			get { return iFunc_PriSpeed_SG; }
			set
			{
				if(value >= 0 && value <= 6){iFunc_PriSpeed_SG = value;}
				else
				{
					if(value < 0){iFunc_PriSpeed_SG = 0;}
					if(value > 6){iFunc_PriSpeed_SG =   6;}
				}
			}
		}
		//搬送速度（スーパーグレインラベル用）
		public int		Func_HanSpeed_SG
		{
			get { return iFunc_HanSpeed_SG; }
			set
			{
				if(value >= 0 && value <= 6){iFunc_HanSpeed_SG = value;}
				else
				{
					if(value < 0){iFunc_HanSpeed_SG = 0;}
					if(value > 6){iFunc_HanSpeed_SG =   6;}
				}
			}
		}
		//リボンセンサー（スーパーグレインラベル用）
		public int		Func_PSensor_SG
		{
			get { return iFunc_PSensor_SG; }
			set
			{
				if(value >= 0 && value <= 2){iFunc_PSensor_SG = value;}
				else
				{
					if(value < 0){iFunc_PSensor_SG = 0;}
					if(value > 2){iFunc_PSensor_SG =   2;}
				}
			}
		}
		//ページ送り基準位置（スーパーグレインラベル用）
		public int		Func_PagePosi_SG
		{
			get { return iFunc_PagePosi_SG; }
			set
			{
				if(value >= 0 && value <= 1){iFunc_PagePosi_SG = value;}
				else
				{
					if(value < 0){iFunc_PagePosi_SG = 0;}
					if(value > 1){iFunc_PagePosi_SG =   1;}
				}
			}
		}

		//メモリカード用プロパティ///////////////////////////////////////////////
		//メモリカード使用フラグ
		//0:メモリカードを使わない
		//1:最初のファイルの制作用
		//2:２つ目以降のファイルの制作用
		public int		MemCardFlg
		{
			get{ return iMemCardFlg; }
			set
			{
				// The 0/1/2 value decides whether MakeNumData_Def emits FLD memory reads (1), and
				// whether the BRK/header lines are written (0) or the SetAllMemRogo file switching
				// runs (2).
				if(value >= 0 && value <= 2){iMemCardFlg = value;}
				else
				{
					if(value < 0){iMemCardFlg = 0;}
					if(value > 2){iMemCardFlg = 2;}
				}
			}
		}

		//MemoryCardに転送するファイル名
		public string	MemFileName
		{
			get { return sMemFileName; }
			set { sMemFileName = value; }
		}
		//数字を含むパーツでメモリカードを使うかどうか
		public bool		UseMemCard
		{
			get { return bUseMemCard; }
			set { bUseMemCard	 = value; }
		}

		//NowNumモード　0:通常　1:発行済番号　2:数字検査用
		//数字の印字モード、他と非同期
		public int		NowNumMode
		{
			get { return iNowNumMode; }
			set
			{
				// Unlike the Func_ settings, an out-of-range value resets to 0 instead of
				// clamping, so 3 becomes 0 rather than 2.
				if(value >= 0 && value <= 2 ){iNowNumMode = value;}
				else{iNowNumMode = 0;}
			}
		}

		//バッチカット
		public int		BatchCut
		{
			get { return iBatchCut; }
			set
			{
				// Only 1..99999 is accepted. Anything else, including 0 and negative values, is
				// stored as 0.
				if(value >= 1 && value <= 99999){iBatchCut = value;}
				else{iBatchCut = 0;}
			}
		}

		//ソフトカウント機能キー入力
		public bool		UseSoftCounter
		{
			get { return bUseSoftCounter; }
			set { bUseSoftCounter	 = value; }
		}

		//bool系呼び出し
		//連続印刷	bReprint
		public bool		Reprint
		{
			get { return bReprint; }
			set { bReprint = value; }
		}

		//連続印刷一時停止OFF bPauseOff
		public bool		PauseOff
		{
			get { return bPauseOff; }
			set { bPauseOff = value; }
		}

		//連続印刷逆順　bRevNum
		public bool		RevNum
		{
			get { return bRevNum; }
			set { bRevNum = value; }
		}

		//バーコード縦半分　bBarHalf
		public bool		BarHalf
		{
			get { return bBarHalf; }
			set { bBarHalf = value; }
		}

		//全てのコントロールを使って印刷 bUseAllCtrl
		public bool		UseAllCtrl
		{
			get { return bUseAllCtrl; }
			set { bUseAllCtrl = value;}
		}

		//byte系呼び出し
		//カッター	iCutter
		public int		Cutter
		{
			get { return iCutter; }
			set
			{
				// This setter and the other byte-style settings below reset an out-of-range value
				// to 0 instead of clamping it.
				if(value >= 0 && value <= 3){	iCutter = value;}
				else{iCutter = 0;}
			}
		}

		//ロゴコマンド iRogoCommand
		public int		RogoCommand
		{
			get { return iRogoCommand; }
			set
			{
				// When this is 1, DURA_SR, DURA_SR_RSS and DURA_SG logos switch to the LOGD hex
				// format in MakeImageCommand_Def.
				if(value >= 0 && value <= 1){	iRogoCommand = value;}
				else{iRogoCommand = 0;}
			}
		}

		//白枠	iNumWhiteBox
		public int		NumWhiteBox
		{
			get { return iNumWhiteBox; }
			set
			{
				if(value >= 0 && value <= 1){	iNumWhiteBox = value;}
				else{iNumWhiteBox = 0;}
			}
		}

		//AQL	iAQL
		public int		AQL
		{
			get { return iAQL; }
			set
			{
				if(value >= 0 && value <= 7){	iAQL = value;}
				else{iAQL = 0;}
			}
		}

		//検証位置	iKenPosi
		public int		KenPosi
		{
			get { return iKenPosi; }
			set
			{
				if(value >= 0 && value <= 7){	iKenPosi = value;}
				else{iKenPosi = 0;}
			}
		}

		//検証モード	iKenshoMode
		public int		KenshoMode
		{
			get { return iKenshoMode; }
			set
			{
				if(value >= 0 && value <= 2){	iKenshoMode = value;}
				else{iKenshoMode = 0;}
			}
		}

		//マルチボイド	iMultiVoid
		public int		MultiVoid
		{
			get { return iMultiVoid; }
			set
			{
				if(value >= 0 && value <= 4){	iMultiVoid = value;}
				else{iMultiVoid = 0;}
			}
		}

		//タグプリンタの種類
		public enRclPriType RclPriType
		{
			get{return userRclPriType;}
			set
			{
				// The enum is checked by its integer value, and anything outside 0..9 falls back
				// to DURA_SR.
				if((int)value >= 0 && (int)value <= 9)
				{
					userRclPriType = value;
				}
				else
				{
					userRclPriType = enRclPriType.DURA_SR;
				}
			}
		}

		//コマンドにコメントを追加
		public bool		Func_ComComment
		{
			get{ return bFunc_ComComment; }
			set
			{
				bFunc_ComComment = value;
			}
		}

		//プリンタDPI
		public int		PrinterDPI
		{
			get { return iPrinterDPI; }
			set { iPrinterDPI = value; }
		}


		//文字列	sCommandText
		public string		CommandText
		{
			get { return sCommandText; }
			set { sCommandText = value; }
		}

		//文字列	sCommandText_Hed
		public string		CommandText_Hed
		{
			get { return sCommandText_Hed; }
			set { sCommandText_Hed = value; }
		}

		//文字列	sCommandText_Func
		public string		CommandText_Func
		{
			get { return sCommandText_Func; }
			set { sCommandText_Func = value; }
		}
		//クラスのコンストラクタ

		public clsPrinter_Com_Rcl()
		{
			//個別設定値初期化
			RclPriType						= enRclPriType.DURA_SR;
			// The per-document flags take fixed defaults. The function settings below are copied
			// from clsOption through the property setters, so any stored value outside a setting's
			// range is clamped or reset as that setter dictates.
			CommandText				 		= "";
			CommandText_Hed					= "";
			Reprint							= true;
			PauseOff						= true;
			RevNum							= true;
			BarHalf							= false;
			UseAllCtrl						= false;
			UseSoftCounter					= false;

			Cutter							= 0;
			RogoCommand						= 0;
			NumWhiteBox						= 1;
			AQL								= 4;
			KenPosi							= 0;
			KenshoMode						= 0;
			MultiVoid						= 6;
			BatchCut						= 1;
			NowNumMode				 		= 0;
			UseMemCard				 		= false;
			MemFileName				 		= "";

			Func_ComComment			 		= clsOption.bFunc_ComComment;
			Func_SendFunc				 	= clsOption.bFunc_SendFunc;
			Func_SEMode					 	= clsOption.bFunc_SEMode;

			Func_PriPosiUD					= clsOption.iFunc_PriPosiUD;
			Func_PriPosiLR				 	= clsOption.iFunc_PriPosiLR;
			Func_Sokutyo					= clsOption.iFunc_Sokutyo;
			Func_PriMode					= clsOption.iFunc_PriMode;
			Func_Kensho					 	= clsOption.iFunc_Kensho;
			Func_Paper						= clsOption.iFunc_Paper;
			Func_OnDemand					= clsOption.iFunc_OnDemand;
			Func_HeadChk					= clsOption.iFunc_HeadChk;
			Func_Jam						= clsOption.iFunc_Jam;
			Func_Form						= clsOption.iFunc_Form;
			Func_PriMethod					= clsOption.iFunc_PriMethod;
			Func_Supply					 	= clsOption.iFunc_Supply;
			Func_LabelSpeed				 	= clsOption.iFunc_LabelSpeed;
			Func_OnDemandBack				= clsOption.iFunc_OnDemandBack;
			Func_DelayTime				 	= clsOption.iFunc_DelayTime;

			Func_CutPosi_LSP				= clsOption.iFunc_CutPosi_LSP;
			Func_PriSpeed_LSP				= clsOption.iFunc_PriSpeed_LSP;
			Func_HanSpeed_LSP				= clsOption.iFunc_HanSpeed_LSP;
			Func_PriNoudo_LSP				= clsOption.iFunc_PriNoudo_LSP;
			Func_CutSpeed_LSP				= clsOption.iFunc_CutSpeed_LSP;

			Func_PriSpeed_SG				= clsOption.iFunc_PriSpeed_SG;
			Func_HanSpeed_SG				= clsOption.iFunc_HanSpeed_SG;
			Func_PSensor_SG					= clsOption.iFunc_PSensor_SG;
			Func_PagePosi_SG				= clsOption.iFunc_PagePosi_SG;
		}







		//staticメソッド/////////////////////////////////////////////////////////
		//Point座標を変換
		public static Point ChgPoint_Qz(PointF pfPoint, float Qz)
		{
			// Qz is added to both coordinates before conversion, so the point is shifted
			// diagonally by the same amount on each axis.
			return ChgPoint_def(pfPoint, Qz);
		}
		//Point座標を変換
		public static Point ChgPoint(PointF pfPoint)
		{
			// Same as ChgPoint_Qz with no shift.
			return ChgPoint_def(pfPoint, 0);
		}
		//Point座標を変換
		public static Point ChgPoint_def(PointF pfPoint, float Qz)
		{
			int		iPointX;
			int		iPointY;

			// X is converted with 200 and Y with 100 as the second argument of
			// clsTools.GetChgDPIPix_I, so the two axes are scaled separately. ChgSize uses the
			// same pair.
			iPointX = clsTools.GetChgDPIPix_I((pfPoint.X + Qz), 200);
			iPointY = clsTools.GetChgDPIPix_I((pfPoint.Y + Qz), 100);

			return new Point(iPointX, iPointY);
		}

		//Point座標を変換（PDF座標系用）
		public static Point ChgPoint_Pdf(PointF pfPoint, SizeF sfSize, int iRotation, float Qz)
		{
			int		iPointX = 0;
			int		iPointY = 0;

			// The rotation picks which part edge the point is measured from. At 90 the point is
			// shifted by Qz, as in ChgPoint_def. At 180 X moves across the width, at 270 X moves
			// across the height and Y across the width, and at any other angle, 0 included, Y
			// moves across the height. Qz is subtracted on each axis that crossed an edge.
			if(iRotation == 90)
			{
				iPointX = clsTools.GetChgDPIPix_I((pfPoint.X + Qz), 200);
				iPointY = clsTools.GetChgDPIPix_I((pfPoint.Y + Qz), 100);
			}
			else if(iRotation == 180)
			{
				iPointX = clsTools.GetChgDPIPix_I((pfPoint.X + sfSize.Width - Qz), 200);
				iPointY = clsTools.GetChgDPIPix_I((pfPoint.Y + Qz), 100);
			}
			else if(iRotation == 270)
			{
				iPointX = clsTools.GetChgDPIPix_I((pfPoint.X + sfSize.Height - Qz), 200);
				iPointY = clsTools.GetChgDPIPix_I((pfPoint.Y + sfSize.Width - Qz), 100);
			}
			else
			{
				iPointX = clsTools.GetChgDPIPix_I((pfPoint.X + Qz), 200);
				iPointY = clsTools.GetChgDPIPix_I((pfPoint.Y + sfSize.Height - Qz), 100);
			}

			return new Point(iPointX, iPointY);
		}

		//Size座標を変換
		public static Size ChgSize(SizeF sfSize)
		{
			int		iSizeW;
			int		iSizeH;

			// Unlike the point converters, no Qz offset is applied, and the axes use the same
			// 200/100 arguments as ChgPoint_def.
			iSizeW = clsTools.GetChgDPIPix_I(sfSize.Width, 200);
			iSizeH = clsTools.GetChgDPIPix_I(sfSize.Height, 100);

			return new Size(iSizeW, iSizeH);
		}

		/// <summary>
		/// Returns the left print start, in printer units, that centres LblCnt_X labels plus
		/// fLabelSpace inside the model's print width, and then shifts it by the left/right
		/// adjustment.
		/// </summary>
		public static int GetPriLeftPos(clsPageSetting PageSetting, float fLabelSpace)
		{
			float	fLeftSpace = 0;
			int		iLetfPotision = 0;
			int		iSpaceOffset = 0;
			float	fPriWidth = 0;
			float	fLabelWidth = 0;
			//1ラベルピッチ毎の移動量(_PriでDPCMにした場合のピッチ)
			int		Crr_Set_wPitch = 2;

			// iSpaceOffset is the print width of each model. A type not listed here leaves it at
			// 0, and the label width below is then capped to the converted value of 0.
			switch(PageSetting.Printer_Com_Rcl.RclPriType)
			{
				case enRclPriType.DURA_SR:
				case enRclPriType.DURA_SRs:
				case enRclPriType.DURA_SR_RSS:
				case enRclPriType.DURA_SRs_RSS:
					iSpaceOffset = 768;	//印刷幅
					break;
				case enRclPriType.DURA_LP5320:
				case enRclPriType.DURA_LSP5300:
				case enRclPriType.DURA_LSP5310:
					iSpaceOffset = 1000;	//印刷幅
					// These three models also move one unit per adjustment step instead of two.
					Crr_Set_wPitch = 1;
					break;
				case enRclPriType.DURA_R:
					iSpaceOffset = 1196;	//印刷幅
					break;
				case enRclPriType.DURA_SG:
					iSpaceOffset = 828;	//印刷幅
					break;
				case enRclPriType.DURA_S:
					iSpaceOffset = 800;	//印刷幅
					break;
			}

			fPriWidth = clsTools.GetChgPix_PriToScr_F(iSpaceOffset, 200);
			fLabelWidth = PageSetting.LblWidth;
			float	fPosiSpace = PageSetting.PosiSpace_LR;

			//ラベル印刷幅
			if(PageSetting.LblWidth > fPriWidth)
			{	//ラベル印刷幅がプリンタの印刷幅より大きいとき
				fLabelWidth = fPriWidth;
			}
			else
			{
				fLabelWidth	= PageSetting.LblWidth;
			}
			//指定した印刷幅のラベル数は PageSetting.LblCnt_X
			//上記のラベル数の合計ラベル幅は
			//	fLabelWidth * PageSetting.LblCnt_X + fLabelSpace
			//					fLabelSpace	= なれたラベル数＊印刷位置調整
			//上記以外の未印字エリアは	fPriWidth - (fLabelWidth * PageSetting.LblCnt_X + fLabelSpace)
			//余りを左右に均等配分とすると
			//余ったエリアの左右均等配分の左側印刷開始位置となる
			fLeftSpace = (fPriWidth - (fLabelWidth * PageSetting.LblCnt_X + fLabelSpace)) / 2;

			//印刷幅の左側の開始位置
			iLetfPotision = clsTools.GetChgDPIPix_I(fLeftSpace, 200) + PageSetting.Printer_Com_Rcl.Func_PriPosiLR * Crr_Set_wPitch;

			return iLetfPotision;
		}

		//Num系データ作成
		public static string MakeNumData(clsPrinter_Com_Rcl classPrinter_Com_Rcl,
										clsParts_Base BaseParts, 
										clsParts_Base NumParts,
										string sPrintData, string sBarStartChr, string sBarStopChr)
		{
			// Overload that wraps the numbered data in start and stop characters, as used for
			// barcodes.
			return MakeNumData_Def(classPrinter_Com_Rcl,
								BaseParts, NumParts, sPrintData, sBarStartChr, sBarStopChr);
		}
		//Num系データ作成
		public static string MakeNumData(clsPrinter_Com_Rcl classPrinter_Com_Rcl,
										clsParts_Base BaseParts, 
										clsParts_Base NumParts,
										string sPrintData)
		{
			// Overload without start or stop characters. Both are passed as empty strings.
			return MakeNumData_Def(classPrinter_Com_Rcl,
								BaseParts, NumParts, sPrintData, "", "");
		}
		/// <summary>
		/// Builds the indented command lines for a part that carries a numbering definition. The
		/// lines are an ID line, the count, the exclusions, the character set, and then the data,
		/// either literal or read from memory-card fields. The data is split into a head and a tail
		/// when the numbered digits end before the data does. When memory cards are used, the field
		/// names and lengths are stored back on NumParts for SetAllMemVal.
		/// </summary>
		private static string MakeNumData_Def(clsPrinter_Com_Rcl classPrinter_Com_Rcl,
										clsParts_Base BaseParts, 
										clsParts_Base NumParts,
										string sPrintData, string sStartChr, string sStopChr)
		{
			int					iLength;
			string				strTemp = "";
			string				strCommand = "";
			// Only the first numbering definition in NumParts.NumList drives the command.
			clsNumbering		NumConfig = (clsNumbering)NumParts.NumList[0];
			string				strStart;
			int					iStart;
			int					iStartFig = NumConfig.GetStartFig(sPrintData);
			bool				bTrueTypeFlg = false;
			bool				bOctorB = false;

			//数字部分の最終桁位置
			iLength = iStartFig + NumConfig.Length - 1;

			// Barcodes and 2D codes open with BCID, and every other part opens with IDF. Both
			// carry AddVal.
			if (BaseParts.PartsType == enPartsType.Barcode || BaseParts.PartsType == enPartsType.D2Code) 
			{
				strCommand += "  BCID;" + NumConfig.AddVal + ";\r\n";
			}
			else
			{
				strCommand += "  IDF;" + NumConfig.AddVal + ";\r\n";
			}


			strCommand += "  BCLC;" + NumConfig.Identical + ";\r\n";
			//収縮印刷数はS以外で表示
			if(classPrinter_Com_Rcl.RclPriType != enRclPriType.DURA_S)
			{
				if(NumConfig.SkipChar != "")
				{
					strCommand = strCommand + "  EXCP;" + NumConfig.SkipChar + ";\r\n";
				}
			}
			// If NumPattern matches none of the three patterns, no character-set line is written.
			if(NumConfig.NumPattern == enNumPtn.Numbers)
			{
				strCommand += "  NUM;\r\n";
			}
			if(NumConfig.NumPattern == enNumPtn.Letters)
			{
				strCommand += "  ALPH;\r\n";
			}
			if(NumConfig.NumPattern == enNumPtn.Alphanumeric)
			{
				strCommand += "  BOTH;\r\n";
			}
			// On DURA_R and DURA_S, non-2D parts use BSAL or SAL, and bOctorB makes the later
			// length line omit the start position. 2D codes use BVLP with a position.
			if(classPrinter_Com_Rcl.RclPriType == enRclPriType.DURA_R || classPrinter_Com_Rcl.RclPriType == enRclPriType.DURA_S)
			{
				if(BaseParts.PartsType != enPartsType.D2Code)
				{
					if(BaseParts.PartsType == enPartsType.Barcode)
					{
						strTemp = "  BSAL;";
					}
					else
					{
						strTemp = "  SAL;";
					}
					bOctorB = true;
				}
				else
				{
					strTemp = "  BVLP;";
				}
			}
			else
			{
				// On other printers, barcodes and 2D codes use BVLP and everything else uses VLP.
				// Text parts also read UseRclDejit, which forces the unsplit branch below even
				// when digits follow the numbering.
				if(BaseParts.PartsType == enPartsType.Barcode || BaseParts.PartsType == enPartsType.D2Code)
				{
					strTemp = "  BVLP;";
				}
				else
				{
					strTemp = "  VLP;";

					if(BaseParts.PartsType == enPartsType.Text)
					{
						clsParts_Text objParts_Text = (clsParts_Text)BaseParts;
						bTrueTypeFlg = objParts_Text.UseRclDejit;
					}
				}
			}
			//入力桁数、実桁数取得
			int		iInputLen;
			// When generating the first memory-card file for a data-changing part, the declared
			// input length replaces the length of the sample data, so the commands match what the
			// card field will hold.
			if(classPrinter_Com_Rcl.MemCardFlg == 1 && NumParts.DataChg == true)
			{	//メモリーコードの記述で入力桁数指定   
				iInputLen = NumParts.DataInputLen;
			}
			else
			{
				iInputLen = sPrintData.Length;
			}

			// Splitting happens when characters follow the numbered digits. For example,
			// "AB1234XY" with start 3 and length 4 gives iLength 6 < 8, so "AB1234" comes first,
			// then the length line, then "XY".
			if((iLength < iInputLen) && !bTrueTypeFlg)
			{
				if(classPrinter_Com_Rcl.MemCardFlg == 1 && NumParts.DataChg == true)
				{
					//メモリカード 分割メモリカード用の文字列作成
					if(sStartChr != "")
					{
						strCommand = strCommand + "  \"" + sStartChr + "\";\r\n";
					}
					//前半メモリカード文字列
					strCommand = strCommand + "  FLD;(0)<;" + iLength.ToString() + ">=" + NumParts.PartsName + ";\r\n";
					if(bOctorB == true)
					{
						strCommand += strTemp + NumConfig.Length + ";\r\n";
					}
					else
					{
						strCommand += strTemp + NumConfig.Length + ";1;\r\n";
					}

					//後半メモリカード文字列を作る
					strStart = "";
					// The tail gets a second entry name. Names of 7 or more characters keep the
					// first 6 and add "02", so "NUMBER1" becomes "NUMBER02". Shorter names just
					// add "2", so "NUM" becomes "NUM2".
					if(NumParts.PartsName.Length >= 7)
					{
						strStart = clsTools.Left(NumParts.PartsName, 6) + "02";
					}
					else
					{
						strStart = NumParts.PartsName + "2";
					}
					//後半をよみこむ
					if((NumParts.DataInputLen - iLength) > 0)
					{
						strCommand = strCommand + "  FLD;(0)<;" + (NumParts.DataInputLen - iLength).ToString() + ">=" + strStart + ";\r\n";
					}
					// Appending "" makes a null stop string compare as empty, so no stop line is
					// written for it.
					if( (sStopChr + "") != "")
					{
						strCommand = strCommand + "  \"" + sStopChr + "\";\r\n";
					}
					//分割メモリーファイル名と長さをツリー情報として覚えておく
					NumParts.MemCardDivFile	= NumParts.PartsName + "," + strStart;
					NumParts.MemCardDivLen	= iLength.ToString() + "," + (NumParts.DataInputLen - iLength).ToString();
				}
				else
				{
					// Without memory cards, the head is written literally with the start
					// characters in front, and the tail starts at position iLength + 1 and runs
					// for the remaining iInputLen - iLength characters.
					strStart	= clsTools.Left(sPrintData, iLength);
					strCommand	+= "  \"" + sStartChr + strStart +  "\";\r\n";
					if(bOctorB == true)
					{
						strCommand += strTemp + NumConfig.Length + ";\r\n";
					}
					else
					{
						strCommand += strTemp + NumConfig.Length + ";1;\r\n";
					}

					strStart	= clsTools.Mid(sPrintData, iLength + 1, iInputLen - iLength);
					// The tail and the stop characters share one quoted line, which is skipped
					// only when both are empty.
					if( (strStart + sStopChr) != "")
					{
						strCommand = strCommand + "  \"" + strStart + sStopChr + "\";\r\n";
					}
				}
			}//分割する時
			else
			{
				if(classPrinter_Com_Rcl.MemCardFlg == 1 && NumParts.DataChg == true)
				{										//分割メモリカードがない時
					//メモリーカードの記述
					if(sStartChr != "")
					{
						strCommand = strCommand + "  \"" + sStartChr + "\";\r\n";
					}
					// With no split, a single field reads the whole declared input length.
					strCommand = strCommand + "  FLD;(0)<;" + NumParts.DataInputLen.ToString() + ">=" + NumParts.PartsName + ";\r\n";
					//ツリー情報にコマンドを記録
					NumParts.MemCardDivFile = NumParts.PartsName;
					NumParts.MemCardDivLen = NumParts.DataInputLen.ToString();
				}
				else
				{
					//メモリカードを使わない記述
					strCommand +=  "  \"" + sStartChr + sPrintData +  "\";\r\n";
				}
				//バーコードだけはスタートストップ文字、アドオンを並び替えないで出力したい

				if(bOctorB == true)
				{
					strCommand	+= strTemp + NumConfig.Length + ";\r\n";
				}
				else
				{	//開始位置を制御
					// The start position counts from the right end: one plus the number of
					// characters after the numbered digits. For example, length 6, start 3 and
					// numbering length 4 give 6 + 2 - 3 - 4 = 1, and numbering at position 1 of 6
					// characters gives 3.
					iStart = (iInputLen + 2) - iStartFig - NumConfig.Length;
					strCommand	+= strTemp + NumConfig.Length + ";" + iStart + ";\r\n";
				}
				if(sStopChr != "")
				{
					strCommand = strCommand + "  \"" + sStopChr + "\";\r\n";
				}
			}												//分割する時とそうでない時
			return strCommand;
		}

		//Rogo系データ作成
		public static int MakeImageCommand_Mem(clsPrinter_Com_Rcl classPrinter_Com_Rcl,
			byte[] byImageData, SizeF szPartsSize, int iRotate, string sRlgName, bool bOnlyFlg)
		{		
			// Memory-card variant: the point is fixed at (0,0), the output is framed as a named
			// RLG entry, and TrueType comments are off.
			return MakeImageCommand_Def(classPrinter_Com_Rcl,
				byImageData, new Point(0,0), szPartsSize, iRotate, true, sRlgName, bOnlyFlg, false);

		}

		public static int MakeImageCommand(clsPrinter_Com_Rcl classPrinter_Com_Rcl,
							byte[] byImageData, PointF pfPoint, SizeF szPartsSize,
							int iRotate, string sRlgName, bool bTrueTypeFlg)
		{		
			// Page variant: the logo is placed at pfPoint and framed with HBR/VBR and LOGO or LOGD
			// commands.
			return MakeImageCommand_Def(classPrinter_Com_Rcl,
				byImageData, pfPoint, szPartsSize, iRotate, false, sRlgName, false, bTrueTypeFlg);

		}

		/// <summary>
		/// Converts an image to a monochrome bitmap, runs it through clsNSR2000.GetBitmap into an
		/// RLG file, and writes that file's bytes as logo data rows. Rows are written either as hex
		/// strings (LOGD) or as decimal/$hex values split into blocks of at most about 2000 bytes
		/// (LOGO). The result is appended to CommandText, and the method always returns 0.
		/// </summary>
		private static int MakeImageCommand_Def(clsPrinter_Com_Rcl classPrinter_Com_Rcl,
										byte[] byImageData, PointF pfPoint, SizeF szPartsSize, 
										int iRotate, bool bUseMemFlg, string sRlgName, bool bOnlyFlg, bool bTrueTypeFlg)
		{		
			Point				pIptfPoint = ChgPoint(pfPoint);
			Size				sizePartsSize = ChgSize(szPartsSize);

			StringBuilder		strCommand = new StringBuilder();
			// Both intermediate files have fixed names in clsOption.sSavePath, so each call
			// overwrites the files from the previous call.
			string				sRogoFile = clsOption.sSavePath + "Rogo.bmp";
			string				sRlgFile = clsOption.sSavePath + "Rogo.rlg";
			int					iRlgWidth = 0;
			int					iRlgHeight = 0;

			int					iWidth = 0;
			int					iHeight = 0;
			byte				byTempVal;
			byte[]				byRlgData;
			bool				bOctorB = false;
			bool				bDivision = false;
			// iPoint starts at the converted Y and moves down each time a divided block begins.
			int					iPoint = pIptfPoint.Y;
			int					iDiv = 0;
			// The two-space indent is used for the LOGO format and is cleared for LOGD.
			string				sAddString = "  ";

			int						iPrinterDPI = classPrinter_Com_Rcl.PrinterDPI;

			//PrinterModeによるコマンド変更
			if(!bOnlyFlg)
			{
				if(classPrinter_Com_Rcl.RclPriType == enRclPriType.DURA_SRs ||
					classPrinter_Com_Rcl.RclPriType == enRclPriType.DURA_SRs_RSS ||
					classPrinter_Com_Rcl.RclPriType == enRclPriType.DURA_LSP5300 ||
					classPrinter_Com_Rcl.RclPriType == enRclPriType.DURA_LSP5310 ||
					classPrinter_Com_Rcl.RclPriType == enRclPriType.DURA_LP5320)
				{
					bOctorB = true;
					sAddString = "";
				}
				else if(classPrinter_Com_Rcl.RclPriType == enRclPriType.DURA_SR || 
					classPrinter_Com_Rcl.RclPriType == enRclPriType.DURA_SR_RSS ||
					classPrinter_Com_Rcl.RclPriType == enRclPriType.DURA_SG)
				{
					if(classPrinter_Com_Rcl.RogoCommand == 1)
					{
						bOctorB = true;
						sAddString = "";
					}
				}
			}

			//白黒変換してプリンタDPIで保存する
			clsParts_Image.MakeBlackBmp(byImageData, szPartsSize, iRotate, sRogoFile, iPrinterDPI, true);
			clsNSR2000.GetBitmap(sRogoFile, sRogoFile.Length, sRlgFile, sRlgFile.Length, out iWidth, out iHeight);
			// iRlgWidth is the dot width divided by 8, using integer division, and it is the
			// number of bytes read for each row below.
			iRlgWidth = iWidth / 8;
			iRlgHeight = iHeight;

			//区切るかどうかの判定（サイズが2000バイトを超えるかどうか）
			iWidth = (int)(iWidth / 8);
			// Only page LOGO output is divided. iDiv is the number of rows per block: 2000 divided
			// by the bytes per row, rounded down to a multiple of 4. For example, 60 bytes per row
			// over 100 rows is 6000 bytes, so iDiv is 33 and then 32.
			if( bUseMemFlg == false && bOctorB == false && iWidth * iHeight > 2000)
			{
				bDivision = true;
				iDiv = (int)(2000 / iWidth);
				iDiv = (int)(iDiv - (iDiv % 4));
			}

			//コマンドの作成
			if(bUseMemFlg)
			{//メモリカード用
				// The memory-card form frames the data with an @<FS> control, the upper-cased name
				// with .RLG, the width, the height and 1. @<EM> closes it at the end.
				strCommand.Append(clsTools.TextToCtrl("@<FS>") + "\r\n");
				strCommand.Append("\"" +  sRlgName.ToUpper() + ".RLG\";" + iRlgWidth + ";"+ iRlgHeight + ";1;\r\n");
			}
			else
			{
				if(classPrinter_Com_Rcl.Func_ComComment == true)
				{
					if(bTrueTypeFlg)
					{
						strCommand.Append("# Parts TrueType #;\r\n");
					}
					else
					{
						strCommand.Append("# Parts Logo #;\r\n");
					}
				}
																							// HBR VBR
				strCommand.Append(sAddString + "HBR;" + pIptfPoint.X + ";VBR;" + pIptfPoint.Y + ";\r\n");
				if(bOctorB == true)
				{	// LOGD（カット済み用の書式）、分割はしない
					// LOGD declares the full height at once, because LOGD output is never divided.
					strCommand.Append("LOGD;1;" + iRlgWidth + ";" + iRlgHeight + ";\r\n");
				}
				else if(bDivision)
				{
					// The first divided block declares only iDiv rows. Later blocks are declared
					// inside the row loop.
					strCommand.Append("  LOGO;" + iRlgWidth + ";" + iDiv + ";\r\n");
				}
				else
				{
					strCommand.Append("  LOGO;" + iRlgWidth + ";" + iRlgHeight + ";\r\n");
				}
			}
			//ファイルから読み込み配列に取得
			FileStream fsFileFromRgl = new FileStream(sRlgFile, FileMode.Open, FileAccess.Read, FileShare.Read);
			try
			{
				byRlgData = new byte[fsFileFromRgl.Length];
				fsFileFromRgl.Read(byRlgData, 0, (int)fsFileFromRgl.Length);
			}
			finally
			{
				if(fsFileFromRgl != null)
				{
					fsFileFromRgl.Dispose();
				}
			}
			int		iCounter=0;
			//コマンドにコードを追加
			for(int i=0; i < iRlgHeight; i++)
			{
				// LOGD rows are bare hex digits, while LOGO rows start with the indent.
				if(bOctorB == false )
				{
					strCommand.Append(sAddString);
				}
				for(int j=0; j < iRlgWidth; j++)
				{
					byTempVal = byRlgData[iCounter];
					if(bOctorB == true)
					{
						// Each byte becomes two upper-case hex digits, so 10 is written as "0A".
						strCommand.Append(byTempVal.ToString("X").PadLeft(2,'0'));
					}
					else
					{
						// Values below 10 are written in decimal and all others as $-prefixed hex,
						// so 9 becomes "9;" and 200 becomes "$C8;".
						if(byTempVal < 10)
						{
							strCommand.Append(byTempVal + ";");
						}
						else
						{
							strCommand.Append("$" + byTempVal.ToString("X") + ";");
						}
					}
					iCounter = iCounter + 1;
					// In LOGD the data ends with a ';' once the counter reaches the file length.
					if( bOctorB && iCounter == byRlgData.Length)
					{
						strCommand.Append(";");
					}
				}
				strCommand.Append("\r\n");
				//コマンドの分割、続きのコマンドを作成
				if( bDivision && ((i + 1) % iDiv == 0) && ((i + 1) < iRlgHeight))
				{
					// The BRK line and the header are inserted only for direct output, when
					// MemCardFlg is 0.
					if(classPrinter_Com_Rcl.MemCardFlg == 0)
					{
						strCommand.Append("BRK;\\\r\n");
						strCommand.Append(classPrinter_Com_Rcl.CommandText_Hed);
					}
					// The next block's VBR moves by iDiv divided by 4 on the SR models, by 3 on
					// the LSP/LP models and by 2 otherwise. With iDiv 32 that is 8, 10 (integer
					// division) or 16.
					if(classPrinter_Com_Rcl.RclPriType == enRclPriType.DURA_SR ||
						classPrinter_Com_Rcl.RclPriType == enRclPriType.DURA_SR_RSS)
					{
						iPoint = iPoint + iDiv / 4;
					}
					else if(classPrinter_Com_Rcl.RclPriType == enRclPriType.DURA_LSP5300 ||
						classPrinter_Com_Rcl.RclPriType == enRclPriType.DURA_LSP5310 ||
						classPrinter_Com_Rcl.RclPriType == enRclPriType.DURA_LP5320)
					{
						iPoint = iPoint + iDiv / 3;
					}
					else
					{
						iPoint = iPoint + iDiv / 2;
					}

					strCommand.Append(sAddString + "HBR;" + pIptfPoint.X + ";VBR;" + iPoint + ";\r\n");
					// The final block declares only the rows still left, not a full iDiv.
					if( (iRlgHeight - (i + 1)) > iDiv )
					{
						strCommand.Append(sAddString + "LOGO;" + iRlgWidth + ";" + iDiv + ";\r\n");
					}
					else
					{
						strCommand.Append(sAddString + "LOGO;" + iRlgWidth + ";" + (iRlgHeight - (i + 1)) + ";\r\n");
					}
				}
			}

			// When MemCardFlg is not 0, no closing line is written at all. Otherwise page logos
			// end with BRK and the header, and memory-card logos end with @<EM>.
			if(classPrinter_Com_Rcl.MemCardFlg == 0)
			{
				if(!bUseMemFlg)
				{
				strCommand.Append("BRK;\\\r\n");
				strCommand.Append(classPrinter_Com_Rcl.CommandText_Hed);
				}
				else 
				{
					strCommand.Append(clsTools.TextToCtrl("@<EM>"));
				}
			}

			// The logo text plus a blank line is appended, so several calls build up CommandText
			// in order.
			classPrinter_Com_Rcl.CommandText += strCommand + "\r\n";
			return 0;


		}

		//メモリータイプの全部のパーツの値をおいかける
		public void SetAllMemVal(ArrayList arPartsList)
		{
			// For each part with DataChg, this appends "/name=value" lines to CommandText that
			// fill the memory entries recorded by MakeNumData_Def, or the part's own name for
			// parts without numbering.
			string		strStart = "";
			string[]	arTmpCard;
			string[]	arTmpLen;
			int			iStart = 1;
			int			i;

			foreach(clsParts_Base parts in arPartsList)
			{
				if(parts.DataChg == true)
				{
					if(parts.Numbering == true)
					{
						// The names and lengths come from MakeNumData_Def. For example, names
						// "NUMBER1,NUMBER02", lengths "6,2" and data "AB1234XY" produce
						// "/NUMBER1=AB1234" and "/NUMBER02=XY".
						arTmpCard	= parts.MemCardDivFile.Split(new char [] {','});
						arTmpLen	= parts.MemCardDivLen.Split(new char [] {','});
						iStart		= 1;
						for(i=0; arTmpCard.Length > i; i++)
						{
							strStart = "";
							strStart = clsTools.Mid(parts.PrintData, iStart, clsTools.Parse_int(arTmpLen[i]));
							// Slices that come out empty, such as a tail beyond the end of shorter
							// data, are not written.
							if(strStart != "")
							{
								CommandText	= CommandText + "/" + arTmpCard[i] + "=" + strStart + "\r\n";
							}
							// iStart is moved past each slice, so the slices follow one another
							// through PrintData in the stored order.
							iStart = iStart + clsTools.Parse_int(arTmpLen[i]);
						}
					}
					else
					{	//数字以外のパーツは印刷データをそのまま渡す
						CommandText	= CommandText + "/" + parts.PartsName + "=" + parts.PrintData + "\r\n";
					}
				}
			}
		}

		/// <summary>
		/// メモリ使用パーツの印刷枚数合わせと同時にロゴをプリンタに送る
		/// </summary>
		/// <param name="arPartsList"></param>
		/// <param name="iPriCnt"></param>
		public void SetAllMemRogo(ArrayList arPartsList, int iPriCnt)
		{
			// iGoto starts at 1, so the first switched file name ends in "02".
			int		iCnt = 0;
			int		iGoto = 1;
			bool	bUseMem = false;
			string	strCmd  = "";
			//全てのパーツのロゴをMemCardにおいかける
			//７個のパーツごとにロゴファイル名をインクリメント
			foreach(clsParts_Base parts in arPartsList)
			{
				// Parts marked NoPrint are not counted at all.
				if(parts.NoPrint == false)
				{
					bUseMem = false;
					if(parts.PartsType == enPartsType.Image)
					{
						clsParts_Image parts_Image = (clsParts_Image)parts;
						// bUseMem is reset for each part, so parts of other types count as not
						// using memory.
						bUseMem = parts_Image.UseMemImage;
					}
					else if( parts.PartsType == enPartsType.Text)
					{
						clsParts_Text parts_Text = (clsParts_Text)parts;
						bUseMem = parts_Text.UseMemTrue;
					}
					// Counting and switching happen only while producing the second and later
					// memory files (MemCardFlg 2).
					if(MemCardFlg == 2)
					{
						if(bUseMem == true)
						{
							iCnt +=1;
							// For every seventh memory-using part, the current file is closed with
							// "!" and the print count, and a new file is opened with "*". For
							// example, MemFileName "LABELS01" switches to "LABELS02" at the 7th
							// part and "LABELS03" at the 14th.
							if( (iCnt % 7) == 0)
							{
								CommandText = CommandText + "!" + iPriCnt.ToString() + "\r\n";
								iGoto = iGoto + 1;
								strCmd = clsTools.Left(MemFileName, 6) + iGoto.ToString("00");
								CommandText = CommandText + "*" + strCmd + "\r\n";
							}
						}
					}
				}
			}
		}

		//プリンタ機能印刷・コマンド作成
		public void MakeFuncCommand(bool bPrintFlg)
		{
			string		strTemp = "";

			// Cleared first, so each call reflects only the current settings.
			CommandText_Func = "";

			// DURA_R, DURA_S and any other unlisted type match no case, so only the final blank
			// line is produced.
			switch(RclPriType)
			{
				case enRclPriType.DURA_SR:		//パネル搭載オンラインモデム
				case enRclPriType.DURA_SRs:		//スタンドアロン
				case enRclPriType.DURA_SR_RSS:	//パネル搭載RSS機能
				case enRclPriType.DURA_SRs_RSS:	//スタンドアロンRSS機能
				//１　速調整
					int		iSokutyo		= Func_Sokutyo + 1;
					strTemp = iSokutyo.ToString();
					CommandText_Func = CommandText_Func + "{F;0;" + strTemp + ";}\r\n";

				//２　印刷位置
					int wlabeler = ChkUseLabeler();
					if(wlabeler == 0 || bPrintFlg == false){
						if(RclPriType == enRclPriType.DURA_SR || RclPriType == enRclPriType.DURA_SR_RSS)
						{
							// The SR models map print modes 0..5 to 1, 8, 9, 5, 5 and 6, and any
							// other mode to 7.
							if(Func_PriMode == 0)
							{	//通常
								strTemp = "1";
							}
							else if(Func_PriMode == 1)
							{	//送り確認
								strTemp = "8";
							}
							else if(Func_PriMode == 2)
							{	//発行済番検査
								strTemp = "9";
							}
							else if(Func_PriMode == 3 || Func_PriMode == 4)
							{	//自動Re-Print　ＯＮ、自動Re-Print　ＯＦＦ
								strTemp = "5";
							}
							else if(Func_PriMode == 5)
							{	//白紙検知　ＯＮ
								strTemp = "6";
							}
							else
							{
								strTemp = "7";
							}
						}
						else
						{
							// The SRs models send modes up to 4 plus 1 and higher modes unchanged,
							// so modes 4 and 5 both send 5.
							if(Func_PriMode <= 4)
							{
								int	iPriMode = Func_PriMode + 1;
								strTemp = iPriMode.ToString();
							}
							else
							{
								int	iPriMode = Func_PriMode;
								strTemp = iPriMode.ToString();
							}
						}
						CommandText_Func = CommandText_Func + "{F;1;" + strTemp + ";}\r\n";
					}

					//３　上下調整
					if(Func_PriPosiUD >= 0)
					{
						int	iPriPosiUD2	= Func_PriPosiUD + 1;
						strTemp	= iPriPosiUD2.ToString();
					}
					else
					{
						int	iPriPosiUD3	= ((Func_PriPosiUD * -1) + 9);
						strTemp	= iPriPosiUD3.ToString();
					}
					CommandText_Func = CommandText_Func + "{F;2;" + strTemp + ";}\r\n";

				//４　検証印刷
					if(RclPriType == enRclPriType.DURA_SR || RclPriType == enRclPriType.DURA_SR_RSS)
					{
						int	iKensho		= Func_Kensho + 1;
						strTemp = iKensho.ToString();
						CommandText_Func = CommandText_Func + "{F;3;" + strTemp + ";}\r\n";
					}

				//５　紙のたるみへの対応
					int iPaper		= Func_Paper + 1;
					strTemp = iPaper.ToString();
					CommandText_Func = CommandText_Func + "{F;4;" + strTemp + ";}\r\n";

				//６　オンデマンド制御
					int		iOnDemand	= Func_OnDemand + 1;
					strTemp = iOnDemand.ToString();
					CommandText_Func = CommandText_Func + "{F;5;" + strTemp + ";}\r\n";

				//７　プリントヘッドチェック
					int		iHeadChk	= Func_HeadChk + 1;
					strTemp = iHeadChk.ToString();
					CommandText_Func = CommandText_Func + "{F;6;" + strTemp + ";}\r\n";

				//８　ジャム補正機能
					if(RclPriType == enRclPriType.DURA_SR || RclPriType == enRclPriType.DURA_SR_RSS)
					{
						int	iJam			= Func_Jam + 1;
						strTemp = iJam.ToString();
						CommandText_Func = CommandText_Func + "{F;7;" + strTemp + ";}\r\n";
					}
	
				//９　印刷済用紙取り出し方法
					int		iForm		= Func_Form + 1;
					strTemp		= iForm.ToString();
					CommandText_Func = CommandText_Func + "{F;8;" + strTemp + ";}\r\n";

				//１０印刷方式
					int		iPriMethod	= Func_PriMethod + 1;
					strTemp		= iPriMethod.ToString();
					CommandText_Func = CommandText_Func + "{F;9;" + strTemp + ";}\r\n";

				//１１用紙供給モード
					int		iSupply		= Func_Supply + 1;
					strTemp		= iSupply.ToString();
					CommandText_Func = CommandText_Func + "{F;10;" + strTemp + ";}\r\n";

				//１２貼付位置速度
					int		iLabelSpeed	= Func_LabelSpeed + 1;
					strTemp		= iLabelSpeed.ToString();
					CommandText_Func = CommandText_Func + "{F;11;" + strTemp + ";}\r\n";

				//１３貼付位置オンデマンドバック
					int		iOnDemandBack	= Func_OnDemandBack + 1;
					strTemp		= iOnDemandBack.ToString();
					CommandText_Func = CommandText_Func + "{F;12;" + strTemp + ";}\r\n";

				//１４ラベル位置遅延時間
					if(RclPriType == enRclPriType.DURA_SRs || RclPriType == enRclPriType.DURA_SRs_RSS)
					{
						int		iDelayTime	= Func_DelayTime + 1;
						strTemp		= iDelayTime.ToString();
						CommandText_Func = CommandText_Func + "{F;13;" + strTemp + ";}\r\n";
					}
					break;

				case enRclPriType.DURA_LP5320:	//E3+チップ
				case enRclPriType.DURA_LSP5300:	//オートプレス
				case enRclPriType.DURA_LSP5310:	//テンプテック
				//１　印刷速度
					CommandText_Func = CommandText_Func + "{F;0;" + Func_PriSpeed_LSP + ";}\r\n";

				//２　搬送速度
					CommandText_Func = CommandText_Func + "{F;1;" + Func_HanSpeed_LSP + ";}\r\n";

				//３　印刷濃度
					CommandText_Func = CommandText_Func + "{F;2;" + Func_PriNoudo_LSP + ";}\r\n";

				//４　印刷方向
					if(RclPriType == enRclPriType.DURA_LSP5300)
					{
						if(Func_PriMode >= 0 && Func_PriMode <= 4)
						{
							int	iPriMode = Func_PriMode + 1;
							strTemp = iPriMode.ToString();
						}
						else
						{
							int	iPriMode = Func_PriMode;
							strTemp = iPriMode.ToString();
						}
					}
					else if(RclPriType == enRclPriType.DURA_LSP5310)
					{
						if(Func_PriMode >= 0 && Func_PriMode <= 3)
						{
							int	iPriMode = Func_PriMode + 1;
							strTemp = iPriMode.ToString();
						}
						else
						{
							int	iPriMode = Func_PriMode + 2;
							strTemp = iPriMode.ToString();
						}
					}
					else if(RclPriType == enRclPriType.DURA_LP5320)
					{
						int iPriMode = Func_PriMode + 1;
						strTemp = iPriMode.ToString();
					}
					CommandText_Func = CommandText_Func + "{F;3;" + strTemp + ";}\r\n";

				//５　上下調整
					CommandText_Func = CommandText_Func + "{F;4;" + Func_PriPosiUD + ";}\r\n";

				//６　ラベル位置停止位置
					CommandText_Func = CommandText_Func + "{F;5;" + Func_CutPosi_LSP + ";}\r\n";

				//７　プリントヘッドチェック
					int	iHeadChk_LSP		= Func_HeadChk + 1;
					strTemp		= iHeadChk_LSP.ToString();
					CommandText_Func = CommandText_Func + "{F;6;" + strTemp + ";}\r\n";

				//８　後印字切断長
					CommandText_Func = CommandText_Func + "{F;9;" + Func_CutSpeed_LSP + ";}\r\n";

					break;

				case enRclPriType.DURA_SG:		//スーパーグレインラベル

				//１　印刷速度
					int	iPriSpeed_SG = Func_PriSpeed_SG + 2;
					strTemp = iPriSpeed_SG.ToString();
					CommandText_Func = CommandText_Func + "{F;0;" + strTemp + ";}\r\n";

				//２　搬送速度
					int	iHanSpeed_SG = Func_HanSpeed_SG + 2;
					strTemp = iHanSpeed_SG.ToString();
					CommandText_Func = CommandText_Func + "{F;1;" + strTemp + ";}\r\n";

				//３　紙のたるみへの対応
					int	iPaper_SG = Func_Paper + 1;
					strTemp = iPaper_SG.ToString();
					CommandText_Func = CommandText_Func + "{F;2;" + strTemp + ";}\r\n";

				//４　ラベルセンサー
					int	iPSensor_SG = Func_PSensor_SG + 1;
					strTemp = iPSensor_SG.ToString();
					CommandText_Func = CommandText_Func + "{F;3;" + strTemp + ";}\r\n";

				//５　上下調整
					if(Func_PriPosiUD >= 0)
					{
						int	iPriPosiUD_SG	= Func_PriPosiUD;
						strTemp	= iPriPosiUD_SG.ToString();
					}
					else
					{
						int	iPriPosiUD_SG2	= ((Func_PriPosiUD * -1) + 8);
						strTemp	= iPriPosiUD_SG2.ToString();
					}

					CommandText_Func = CommandText_Func + "{F;4;" + strTemp + ";}\r\n";


				//６　オンデマンド制御
					int	iOnDemand_SG = Func_OnDemand + 1;
					strTemp = iOnDemand_SG.ToString();
					CommandText_Func = CommandText_Func + "{F;5;" + strTemp + ";}\r\n";

				//７　印刷方向
					if(Func_PriMode <= 4)
					{
						int	iPriMode_SG = Func_PriMode + 1;
						strTemp = iPriMode_SG.ToString();
					}
					else if(Func_PriMode == 5)
					{	//ボビン巻取り出し
						strTemp = "5";
					}
					else
					{	//ラベラー（モード番号のまま）
						strTemp = Func_PriMode.ToString();
					}
					CommandText_Func = CommandText_Func + "{F;6;" + strTemp + ";}\r\n";

				//８　ページ送り基準位置
					int	iPagePosi_SG	= Func_PagePosi_SG + 1;
					strTemp		= iPagePosi_SG.ToString();
					CommandText_Func = CommandText_Func + "{F;7;" + strTemp + ";}\r\n";

				//９　プリントヘッドチェック
					int	iHeadChk_SG		= Func_HeadChk + 1;
					strTemp		= iHeadChk_SG.ToString();
					CommandText_Func = CommandText_Func + "{F;8;" + strTemp + ";}\r\n";

				//１０印刷済用紙取り出し方法
					int	iForm_SG		= Func_Form + 1;
					strTemp		= iForm_SG.ToString();
					CommandText_Func = CommandText_Func + "{F;9;" + strTemp + ";}\r\n";

				//１１印刷方法
					int	iPriMethod_SG	= Func_PriMethod + 1;
					strTemp		= iPriMethod_SG.ToString();
					CommandText_Func = CommandText_Func + "{F;10;" + strTemp + ";}\r\n";

				//１２ラベル位置遅延時間
					int	iDelayTime_SG	= Func_DelayTime + 1;
					strTemp		= iDelayTime_SG.ToString();
					CommandText_Func = CommandText_Func + "{F;11;" + strTemp + ";}\r\n";

				//１３バックフィードモード
					int	iOnDemandBack_SG	= Func_OnDemandBack + 1;
					strTemp		= iOnDemandBack_SG.ToString();

					CommandText_Func = CommandText_Func + "{F;12;" + strTemp + ";}\r\n";
					break;

			}

			// The blank line ends the function block.
			CommandText_Func = CommandText_Func + "\r\n";
		}

		//白紙検知センサーを使用するかどうか
		public bool ChkUseHakuriSensor()
		{
			// Returns true only for the mode at which the comments below say the blank-paper
			// sensor is off: mode 4 on SR and SR_RSS, and mode 5 on SRs, LSP5300, SG and SRs_RSS.
			// Every other type and mode returns false.
			switch(RclPriType)
			{
				case enRclPriType.DURA_SR:		//パネル搭載オンラインモデム
				case enRclPriType.DURA_SR_RSS:	//パネル搭載RSS機能
					if(Func_PriMode == 4)
					{	//モードで白紙検知センサーを使用しない設定の場合
						return true;
					}
					else
					{
						return false;
					}	// if(Func_PriMode == 4)
				case enRclPriType.DURA_SRs:		//スタンドアロン
				case enRclPriType.DURA_LSP5300:	//オートプレス
				case enRclPriType.DURA_SG:		//スーパーグレインラベル
				case enRclPriType.DURA_SRs_RSS:	//スタンドアロンRSS機能
					if(Func_PriMode == 5)
					{	//モードで白紙検知センサーを使用しない設定の場合
						return true;
					}
					else
					{
						return false;
					}	// if(Func_PriMode == 5)
				default:
					return false;
			}//switch(RclPriType)

		}

		//ラベラー機能が使用されているかどうかの判定関数
		public int ChkUseLabeler()
		{
			// Returns 0 when no labeler mode is selected, and 1 or 2 for the two labeler modes.
			// The mode numbers differ by model family, and DURA_R has only mode 1. MakeFuncCommand
			// drops the print-mode line when this is non-zero.
			switch(RclPriType)
			{
				case enRclPriType.DURA_SR:		//パネル搭載オンラインモデム
				case enRclPriType.DURA_SR_RSS:	//パネル搭載RSS機能
					if(Func_PriMode == 5){
						return 1;
					} else if(Func_PriMode == 6){
						return 2;
					} else {
						return 0;
					}
				case enRclPriType.DURA_SRs:		//スタンドアロン
				case enRclPriType.DURA_LSP5300:	//オートプレス
				case enRclPriType.DURA_SG:		//スーパーグレインラベル
				case enRclPriType.DURA_SRs_RSS:	//スタンドアロンRSS機能
					if(Func_PriMode == 6){
						return 1;
					} else if(Func_PriMode == 7){
						return 2;
					} else {
						return 0;
					}
				case enRclPriType.DURA_R:
					if(Func_PriMode == 1){
						return 1;
					} else {
						return 0;
					}
				default:
					return 0;
			}//switch(RclPriType)
		}

		//印刷モードの名称を返す関数
		public string GetPriModeName()
		{
			string	strModeName = "";

			// The names come from the "PageSetting" language list. If the list is empty, or the
			// mode has no case for this printer type, the result is an empty string. Because
			// alSystem is an ArrayList, a list shorter than the indices used below throws
			// ArgumentOutOfRangeException.
			ArrayList alSystem = clsFile.LoadLangFile(clsOption.LangCode, "PageSetting");
			if(alSystem.Count > 0){
				switch(RclPriType)
				{
					case enRclPriType.DURA_SR:		//パネル搭載オンラインモデム
					case enRclPriType.DURA_SR_RSS:	//パネル搭載RSS機能
						switch(Func_PriMode)
						{	//通常
							case 0:
								strModeName = alSystem[198].ToString();
								break;
							case 1:
								strModeName = alSystem[199].ToString();
								break;
							case 2:
								strModeName = alSystem[200].ToString();
								break;
							case 3:
								strModeName = alSystem[201].ToString();
								break;
							case 4:
								strModeName = alSystem[202].ToString();
								break;
							case 5:
								strModeName = alSystem[254].ToString();
								break;
							case 6:
								strModeName = alSystem[255].ToString();
								break;
							default:
								break;
						}
						break;
					case enRclPriType.DURA_SRs:		//スタンドアロン
					case enRclPriType.DURA_SRs_RSS:
						switch(Func_PriMode)
						{	//通常
							case 0:
								strModeName = alSystem[203].ToString();
								break;
							case 1:
								strModeName = alSystem[204].ToString();
								break;
							case 2:
								strModeName = alSystem[205].ToString();
								break;
							case 3:
								strModeName = alSystem[206].ToString();
								break;
							case 4:
								strModeName = alSystem[201].ToString();
								break;
							case 5:
								strModeName = alSystem[202].ToString();
								break;
							case 6:
								strModeName = alSystem[254].ToString();
								break;
							case 7:
								strModeName = alSystem[255].ToString();
								break;
							default:
								break;
						}
						break;
					case enRclPriType.DURA_LP5320:	//E3+チップ
					case enRclPriType.DURA_LSP5300:	//オートプレス
					case enRclPriType.DURA_LSP5310:	//テンプテック
						switch(Func_PriMode)
						{	//通常
							case 0:
								strModeName = alSystem[232].ToString();
								break;
							case 1:
								strModeName = alSystem[233].ToString();
								break;
							case 2:
								// LP5320 takes its own entries for modes 2 and 3, and LSP5300 for
								// modes 4 and 5. Modes 6 and 7 share entries with the other
								// models' 4 and 5 branches.
								if(RclPriType == enRclPriType.DURA_LP5320)
								{
									strModeName = alSystem[238].ToString();
								}
								else
								{
									strModeName = alSystem[234].ToString();
								}
								break;
							case 3:
								if(RclPriType == enRclPriType.DURA_LP5320)
								{
									strModeName = alSystem[239].ToString();
								}
								else
								{
									strModeName = alSystem[235].ToString();
								}
								break;
							case 4:
								if(RclPriType == enRclPriType.DURA_LSP5300)
								{
									strModeName = alSystem[236].ToString();
								}
								else
								{
									strModeName = alSystem[258].ToString();
								}
								break;
							case 5:
								if(RclPriType == enRclPriType.DURA_LSP5300)
								{
									strModeName = alSystem[237].ToString();
								}
								else
								{
									strModeName = alSystem[259].ToString();
								}
								break;
							case 6:
								strModeName = alSystem[258].ToString();
								break;
							case 7:
								strModeName = alSystem[259].ToString();
								break;
						}
						break;
					case enRclPriType.DURA_SG:		//スーパーグレインラベル
						switch(Func_PriMode)
						{	//通常
							case 0:
								strModeName = alSystem[203].ToString();
								break;
							case 1:
								strModeName = alSystem[204].ToString();
								break;
							case 2:
								strModeName = alSystem[205].ToString();
								break;
							case 3:
								strModeName = alSystem[206].ToString();
								break;
							case 4:
								strModeName = alSystem[201].ToString();
								break;
							case 5:
								strModeName = alSystem[202].ToString();
								break;
							default:
								break;
						}
						break;
					case enRclPriType.DURA_R:		//バーハンド
						switch(Func_PriMode)
						{	//通常
							case 0:
								strModeName = alSystem[181].ToString();
								break;
							case 1:
								strModeName = alSystem[258].ToString();
								break;
							default:
								break;
						}
						break;
					default:
						// Printer types without a case of their own get the same name as DURA_R
						// mode 0, whatever the mode.
						strModeName = alSystem[181].ToString();
						break;
				}
			}
			return strModeName;
		}
	}
}
