/*
 * Holds the program's settings as public static fields with starting values, so every part of the
 * program reads and writes one shared copy without creating an instance. The fields are grouped by
 * region: basic display and label settings, printer and grid settings, data import and export
 * settings, and log settings, followed by read, OLE and printer-name values. No code here loads,
 * saves or checks these values, so a change made anywhere is seen by every later reader.
 */
namespace New_Studio
{
    class clsOption
    {
        /// <summary>
        /// As a const, the title is fixed at compile time and cannot change at run time, unlike
        /// every other field here.
        /// </summary>
        public const string AplTitle = "Label Studio .NET";

        #region 基本設定項目
        public static enLangCode LangCode = enLangCode.Japanese;
        public static enUnitCode UnitCode = enUnitCode.Mili;
        public static enDispType DispType = enDispType.Data;
        public static enColorType ColorType = enColorType.Monotone;
        public static System.Drawing.Color NoPrintColor = System.Drawing.Color.Silver;
        public static bool bNoDispProBtnSrSw = true;
        public static bool bUsePreviewMag = false;
        /// <summary>
        /// The magnification value starts at zero while its switch, bUsePreviewMag, starts off, so
        /// the two are set separately.
        /// </summary>
        public static int iPreviewMag = 0;
        public static bool bDelPartsLine = false;
        public static float fGrayArea = 1.5f;
        /// <summary>
        /// The print start offsets are kept as text, so code that uses them as numbers must parse
        /// them first. Text that is not a number fails at that parse, not when it is assigned here.
        /// </summary>
        public static string sPrintStartX = "0.0";
        public static string sPrintStartY = "0.0";
        public static string sInstallPath = "";
        public static string sSavePath = "";
        /// <summary>
        /// The default label width, 377.95276, is exactly twice the default height, 188.97638.
        /// </summary>
        public static float fLblWidth = 377.95276f;
        public static float fLblHeight = 188.97638f;
        public static int iSLPitch = 500;
        public static int iSLSpeed = 0;
        public static int iSLDensity = 70;
        public static int iSLPeelPosi = 0;
        public static bool bSFAppCtrlMode = false;
        #endregion

        #region 全般設定・プリンタ関係
        public static enSelectPriType SelectPriType = enSelectPriType.DURAWin;
        public static string sSelectPriName = "";
        public static bool bFunc_ComComment = true;
        public static bool bFunc_SendFunc = false;
        public static bool bFunc_SEMode = false;
        public static int iFunc_PriPosiUD = 0;
		public static int iFunc_PriPosiLR = 0;
		public static int iFunc_Sokutyo = 0;
		public static int iFunc_PriMode = 0;
		public static int iFunc_Kensho = 0;
		public static int iFunc_Paper = 0;
		public static int iFunc_OnDemand = 0;
		public static int iFunc_HeadChk = 0;
		public static int iFunc_Jam = 0;
		/// <summary>
		/// Form and supply start at 1 and 4, while the other iFunc integer fields start at 0.
		/// </summary>
		public static int iFunc_Form = 1;
		public static int iFunc_PriMethod = 0;
		public static int iFunc_Supply = 4;
		public static int iFunc_LabelSpeed = 0;
		public static int iFunc_OnDemandBack = 0;
		public static int iFunc_DelayTime = 0;
		public static int iFunc_CutPosi_LSP = 0;
		public static int iFunc_PriSpeed_LSP = 0;
		public static int iFunc_HanSpeed_LSP = 0;
		public static int iFunc_PriNoudo_LSP = 0;
		public static int iFunc_CutSpeed_LSP = 0;
		public static int iFunc_PriSpeed_SG = 0;
		public static int iFunc_HanSpeed_SG = 0;
		public static int iFunc_PSensor_SG = 0;
		public static int iFunc_PagePosi_SG = 0;
		/// <summary>
		/// Both grid switches start off, and fGridSpace and cGridColor keep their values whichever
		/// way the switches are set.
		/// </summary>
		public static bool bUseGrid = false;
		public static bool bMovePartsGrid = false;
		public static float fGridSpace = 3.7795277f;
		public static System.Drawing.Color cGridColor = System.Drawing.Color.Black;
        #endregion

        #region データ取込・出力設定
        public static short RtwReadType = 1;
        public static short RtwChgDotFontType = 0;
        public static short RtwChgGaijiFontType = 0;
        public static string sRtwChgDotFontName1 = "MS UI Gothic";
        public static string sRtwChgDotFontName2 = "ＭＳ ゴシック";
        public static string sRtwChgGaijiFontName = "MS UI Gothic";
        public static short iConvertOption = 0;
        public static int DataTableType = 15;
        #endregion

        #region ログ設定
        public static bool bUsePrintLog = false;
        public static string sPrintLogPass = "";
        public static bool bUsePrintLogFormat = false;
        public static bool bUsePrintLogKikan= false;
        public static int iPrintLogKikan = 0;
        public static bool bUseLogDetail = false;
        /// <summary>
        /// This array has no initial value, so it stays null until some code assigns it. Reading
        /// its Length or an item before then throws a NullReferenceException.
        /// </summary>
        public static string[] sTECPrinter;
        public static bool bUseLogChk = false;
        /// <summary>
        /// The count starts at 1 even though bUseLogChk starts off.
        /// </summary>
        public static int iLogChkCnt = 1;
        
        public static int iLogChkType = 0;         //0:標準プリンタ取得  1.指定プリンタ取得
        public static bool bLogChkNoPrint = false;
        public static bool bLogChkFile = false;
        public static string sUseTECPrinter= "";   //件数取得
        public static int iUseTECPriCnt = 99;      //99:件数取得しない
        public static string sOSNo = "";
        public static string sLastReadBarData = "";
        #endregion

        public static short iRtwReadType_Read = 1;//1:各プリンタドライバーを使用して読込む
        public static string sRtwPrinterName_Read = "NITTO SI";
        public static string sRtwPaperName_Read = "User Define";
        public static int iLsdReadLineUnit = 0;
        public static string sProMode_ID = "";
        public static int iProMode = 0;

        public static int iOLEVisibleMode = 0;       //0:非表示　1:表示
        public static int iBarSmallFlg = 0;          //0:通常サイズ　1:小サイズ

        public static int iOLETmpMode = 0;           //一時OLE整列　0:OFF　1:ON
        /// <summary>
        /// Starts as an empty string until some code assigns it.
        /// </summary>
        public static string sOldPrinter = "";
    }
}
