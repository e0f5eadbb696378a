/*
 * Holds the settings that every label part shares, plus the geometry they all use: where a part
 * sits, how it is rotated, drawn, hit-tested and mirrored. Both constructors run SetDefault, which
 * gives every field its starting value. CloneBase copies those fields into another instance,
 * replacing the numbering, link and date lists with their clones while sharing the bitmaps.
 * PartsCheck_Base validates a data string against the numbering list first and the input rules
 * second, returning 0 or a negative code. Drawing, mouse hit tests, grab handles and reversal all
 * derive from PartsPoint, the rotated size and a magnification, and GetRotateOrigin supplies the
 * transform origin that both PaintDisp and SetPrintRotateMove rely on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace New_Studio
{
	/// <summary>
	/// 全部品（テキスト・バーコード・2次元コード・画像・リンク・罫線・グループ）の基本クラス
	/// 位置・サイズ・入力方法・採番・リンク・日付・入力規制・データベース等の共通情報と、
	/// 画面表示・選択・掴み(8ボックス)・基準点・反転印刷の共通処理を持つ
	/// </summary>
	internal abstract class clsParts_Base
	{
		#region 変数宣言

		/// <summary>部品種類</summary>
		protected enPartsType userPartsType;
		/// <summary>部品名</summary>
		protected string sPartsName;
		/// <summary>部品コメント</summary>
		protected string sPartsComment;
		/// <summary>部品位置(内部単位 1/96インチ)</summary>
		protected PointF pfPartsPoint;
		/// <summary>部品サイズ(回転前)</summary>
		protected SizeF sfPartsSize;
		/// <summary>回転量(0/90/180/270)</summary>
		protected int iRotation;
		/// <summary>印刷位置</summary>
		protected PointF pfPrintPoint;
		/// <summary>印刷時の回転量</summary>
		protected int iPrintRotate;
		/// <summary>基準点の種類(0:左上 1:左下 2:右上 3:右下 4:中央)</summary>
		protected int iPointKijun;
		/// <summary>基準点座標</summary>
		protected PointF pfKijunPoint;
		/// <summary>グループ番号(0:グループなし)</summary>
		protected int iGroupNo;
		/// <summary>旧形式ファイルの優先度</summary>
		protected int iPriority;
		/// <summary>印刷画面の表示順</summary>
		protected int iPrintScreenPri;
		/// <summary>多重読み時の枚数情報</summary>
		protected int iTatyouNo;

		/// <summary>選択状態</summary>
		protected bool bSelectState;
		/// <summary>印刷しない</summary>
		protected bool bNoPrint;
		/// <summary>保護(ロック)</summary>
		protected bool bProtect;
		/// <summary>印刷時にデータ変更する</summary>
		protected bool bDataChg;
		/// <summary>印刷画面に表示する</summary>
		protected bool bDispPrint;
		/// <summary>印刷画面で強制表示する</summary>
		protected bool bEnabledPrint;

		/// <summary>画面表示用イメージ</summary>
		protected Bitmap bmPartsImage;
		/// <summary>プレビュー用イメージ</summary>
		protected Bitmap bmPreviewImage;

		/// <summary>入力方法</summary>
		protected enInputType userInputType;
		/// <summary>初期値</summary>
		protected string sDefaultData;
		/// <summary>表示データ</summary>
		protected string sDispData;
		/// <summary>印字データ</summary>
		protected string sPrintData;
		/// <summary>一覧データ(改行区切り)</summary>
		protected string sListData;
		/// <summary>一覧コメント(改行区切り)</summary>
		protected string sListComment;
		/// <summary>一覧の選択番号</summary>
		protected int iListSelectNo;

		/// <summary>採番する</summary>
		protected bool bNumbering;
		/// <summary>採番情報</summary>
		protected clsNumArrayList alNumList;
		/// <summary>採番ループ</summary>
		protected bool bNumLoop;
		/// <summary>連番保存</summary>
		protected bool bSeqSave;

		/// <summary>リンク情報</summary>
		protected clsLinkArrayList alLinkList;
		/// <summary>リンク元</summary>
		protected bool bLinkSrc;
		/// <summary>リンク名を使用する</summary>
		protected bool bUseLinkName;
		/// <summary>リンク名</summary>
		protected string sLinkName;
		/// <summary>リンク置換えテキスト有無</summary>
		protected bool bLinkDelTextUse;
		/// <summary>カナを消去</summary>
		protected bool bLinkDelText_K;
		/// <summary>英数を消去</summary>
		protected bool bLinkDelText_H;
		/// <summary>記号を消去</summary>
		protected bool bLinkDelText_S;

		/// <summary>日付情報</summary>
		protected clsDateArrayList alDateList;
		/// <summary>月テーブル</summary>
		protected string sDateTable_M;
		/// <summary>日テーブル</summary>
		protected string sDateTable_D;
		/// <summary>曜日テーブル(月〜日)</summary>
		protected string sDateTable_DAY;

		/// <summary>チェックデジット付加</summary>
		protected bool bChkdejitUse;
		/// <summary>チェックデジット種類</summary>
		protected enChkdejitType userChkdejitType;
		/// <summary>記号を半角に変換</summary>
		protected bool bChgAscii;
		/// <summary>記号を半角に変換しない</summary>
		protected bool bChgAsciiInNull;

		/// <summary>入力規制を使用する</summary>
		protected bool bDataChk;
		/// <summary>桁数チェックを使用する</summary>
		protected bool bDataLenChkUse;
		/// <summary>入力桁数</summary>
		protected int iDataInputLen;
		/// <summary>固定桁数</summary>
		protected bool bChkLenFix;
		/// <summary>数字を許可</summary>
		protected bool bInputChk_Num;
		/// <summary>英大文字を許可</summary>
		protected bool bInputChk_AlphaL;
		/// <summary>英小文字を許可</summary>
		protected bool bInputChk_AlphaS;
		/// <summary>スペースを許可</summary>
		protected bool bInputChk_Space;
		/// <summary>記号を許可</summary>
		protected bool bInputChk_Kigou;
		/// <summary>その他(InputChktextの文字)を許可</summary>
		protected bool bInputChk_Other;
		/// <summary>全角を許可</summary>
		protected bool bInputChk_Zenkaku;
		/// <summary>入力時にも桁数不足をエラーにする</summary>
		protected bool bInputChk_Err;
		/// <summary>その他で許可する文字列</summary>
		protected string sInputChktext;
		/// <summary>差し込みテキストを使用する</summary>
		protected bool bUseInsertText;
		/// <summary>差し込みテキスト</summary>
		protected string sInsertText;
		/// <summary>差し込み位置</summary>
		protected int iInsertTextSelect;

		/// <summary>データベースファイル</summary>
		protected string sDatabasePath;
		/// <summary>データベース種類</summary>
		protected int iDatabaseType;
		/// <summary>テーブル名</summary>
		protected string sDatabaseTable;
		/// <summary>フィールド名</summary>
		protected string sDatabaseField;
		/// <summary>順方向</summary>
		protected bool bDatabaseNext;
		/// <summary>逆方向</summary>
		protected bool bDatabaseRev;
		/// <summary>ヘッダチェック</summary>
		protected bool bDatabaseChk;
		/// <summary>CSVヘッダあり</summary>
		protected bool bDatabaseCsvHeader;
		/// <summary>現在の行</summary>
		protected int iDatabaseNowLine;
		/// <summary>印刷後の行</summary>
		protected int iDatabaseNowLinePri;
		/// <summary>スクリプト使用</summary>
		protected bool bUseDBScript;
		/// <summary>スクリプト</summary>
		protected string sDBScriptStr;
		/// <summary>CSV区切り(0:カンマ 1:タブ)</summary>
		protected int iDBCsvKugiri;

		/// <summary>メモリ番号</summary>
		protected int iMemValNo;
		/// <summary>分割メモリカードファイル名</summary>
		protected string sMemCardDivFile;
		/// <summary>分割メモリカード長さ</summary>
		protected string sMemCardDivLen;
		/// <summary>バーコード読込チェック</summary>
		protected bool bUseBarReadChk;
		/// <summary>印刷履歴保存</summary>
		protected bool bUseLogSave;
		/// <summary>印刷履歴チェック</summary>
		protected bool bUseLogChk;

		/// <summary>印刷後に自動削除する画像</summary>
		protected bool bAutoDelFlg;
		/// <summary>自動削除画像の元部品番号</summary>
		protected int iAutoDelPartsNo;

		#endregion

		#region プロパティ

		/// <summary>
		/// Every property is a plain read/write wrapper over its protected field with no range
		/// checks. For example, Rotation accepts any int, but only 90, 180 and 270 get an origin
		/// shift in GetRotateOrigin.
		/// </summary>
		public enPartsType PartsType { get { return userPartsType; } set { userPartsType = value; } }
		public string PartsName { get { return sPartsName; } set { sPartsName = value; } }
		public string PartsComment { get { return sPartsComment; } set { sPartsComment = value; } }
		public PointF PartsPoint { get { return pfPartsPoint; } set { pfPartsPoint = value; } }
		public SizeF PartsSize { get { return sfPartsSize; } set { sfPartsSize = value; } }
		public int Rotation { get { return iRotation; } set { iRotation = value; } }
		public PointF PrintPoint { get { return pfPrintPoint; } set { pfPrintPoint = value; } }
		public int PrintRotate { get { return iPrintRotate; } set { iPrintRotate = value; } }
		/// <summary>
		/// Values 1 to 4 select bottom-left, top-right, bottom-right or centre in SetKijunToPoint
		/// and SetPointToKijun. Zero and every other value take the top-left branch.
		/// </summary>
		public int PointKijun { get { return iPointKijun; } set { iPointKijun = value; } }
		public PointF KijunPoint { get { return pfKijunPoint; } set { pfKijunPoint = value; } }
		public int GroupNo { get { return iGroupNo; } set { iGroupNo = value; } }
		public int Priority { get { return iPriority; } set { iPriority = value; } }
		public int PrintScreenPri { get { return iPrintScreenPri; } set { iPrintScreenPri = value; } }
		public int TatyouNo { get { return iTatyouNo; } set { iTatyouNo = value; } }

		public bool SelectState { get { return bSelectState; } set { bSelectState = value; } }
		public bool NoPrint { get { return bNoPrint; } set { bNoPrint = value; } }
		public bool Protect { get { return bProtect; } set { bProtect = value; } }
		public bool DataChg { get { return bDataChg; } set { bDataChg = value; } }
		public bool DispPrint { get { return bDispPrint; } set { bDispPrint = value; } }
		public bool EnabledPrint { get { return bEnabledPrint; } set { bEnabledPrint = value; } }

		/// <summary>
		/// CloneBase hands these same Bitmap objects to the copy, so a source and its clone hold
		/// one image until either is given a new one.
		/// </summary>
		public Bitmap PartsImage { get { return bmPartsImage; } set { bmPartsImage = value; } }
		public Bitmap PreviewImage { get { return bmPreviewImage; } set { bmPreviewImage = value; } }

		public enInputType InputType { get { return userInputType; } set { userInputType = value; } }
		public string DefaultData { get { return sDefaultData; } set { sDefaultData = value; } }
		public string DispData { get { return sDispData; } set { sDispData = value; } }
		public string PrintData { get { return sPrintData; } set { sPrintData = value; } }
		public string ListData { get { return sListData; } set { sListData = value; } }
		public string ListComment { get { return sListComment; } set { sListComment = value; } }
		public int ListSelectNo { get { return iListSelectNo; } set { iListSelectNo = value; } }

		public bool Numbering { get { return bNumbering; } set { bNumbering = value; } }
		/// <summary>
		/// CloneBase calls the clone method on NumList, LinkList and DateList, and PartsCheck_Base
		/// reads NumList.Count, all without null checks. These setters therefore need a list, as
		/// SetDefault supplies.
		/// </summary>
		public clsNumArrayList NumList { get { return alNumList; } set { alNumList = value; } }
		public bool NumLoop { get { return bNumLoop; } set { bNumLoop = value; } }
		public bool SeqSave { get { return bSeqSave; } set { bSeqSave = value; } }

		public clsLinkArrayList LinkList { get { return alLinkList; } set { alLinkList = value; } }
		public bool LinkSrc { get { return bLinkSrc; } set { bLinkSrc = value; } }
		public bool UseLinkName { get { return bUseLinkName; } set { bUseLinkName = value; } }
		public string LinkName { get { return sLinkName; } set { sLinkName = value; } }
		public bool LinkDelTextUse { get { return bLinkDelTextUse; } set { bLinkDelTextUse = value; } }
		public bool LinkDelText_K { get { return bLinkDelText_K; } set { bLinkDelText_K = value; } }
		public bool LinkDelText_H { get { return bLinkDelText_H; } set { bLinkDelText_H = value; } }
		public bool LinkDelText_S { get { return bLinkDelText_S; } set { bLinkDelText_S = value; } }

		public clsDateArrayList DateList { get { return alDateList; } set { alDateList = value; } }
		public string DateTable_M { get { return sDateTable_M; } set { sDateTable_M = value; } }
		public string DateTable_D { get { return sDateTable_D; } set { sDateTable_D = value; } }
		public string DateTable_DAY { get { return sDateTable_DAY; } set { sDateTable_DAY = value; } }

		public bool ChkdejitUse { get { return bChkdejitUse; } set { bChkdejitUse = value; } }
		public enChkdejitType ChkdejitType { get { return userChkdejitType; } set { userChkdejitType = value; } }
		public bool ChgAscii { get { return bChgAscii; } set { bChgAscii = value; } }
		public bool ChgAsciiInNull { get { return bChgAsciiInNull; } set { bChgAsciiInNull = value; } }

		public bool DataChk { get { return bDataChk; } set { bDataChk = value; } }
		public bool DataLenChkUse { get { return bDataLenChkUse; } set { bDataLenChkUse = value; } }
		public int DataInputLen { get { return iDataInputLen; } set { iDataInputLen = value; } }
		public bool ChkLenFix { get { return bChkLenFix; } set { bChkLenFix = value; } }
		public bool InputChk_Num { get { return bInputChk_Num; } set { bInputChk_Num = value; } }
		public bool InputChk_AlphaL { get { return bInputChk_AlphaL; } set { bInputChk_AlphaL = value; } }
		public bool InputChk_AlphaS { get { return bInputChk_AlphaS; } set { bInputChk_AlphaS = value; } }
		public bool InputChk_Space { get { return bInputChk_Space; } set { bInputChk_Space = value; } }
		public bool InputChk_Kigou { get { return bInputChk_Kigou; } set { bInputChk_Kigou = value; } }
		public bool InputChk_Other { get { return bInputChk_Other; } set { bInputChk_Other = value; } }
		public bool InputChk_Zenkaku { get { return bInputChk_Zenkaku; } set { bInputChk_Zenkaku = value; } }
		public bool InputChk_Err { get { return bInputChk_Err; } set { bInputChk_Err = value; } }
		public string InputChktext { get { return sInputChktext; } set { sInputChktext = value; } }
		public bool UseInsertText { get { return bUseInsertText; } set { bUseInsertText = value; } }
		public string InsertText { get { return sInsertText; } set { sInsertText = value; } }
		public int InsertTextSelect { get { return iInsertTextSelect; } set { iInsertTextSelect = value; } }

		public string DatabasePath { get { return sDatabasePath; } set { sDatabasePath = value; } }
		public int DatabaseType { get { return iDatabaseType; } set { iDatabaseType = value; } }
		public string DatabaseTable { get { return sDatabaseTable; } set { sDatabaseTable = value; } }
		public string DatabaseField { get { return sDatabaseField; } set { sDatabaseField = value; } }
		public bool DatabaseNext { get { return bDatabaseNext; } set { bDatabaseNext = value; } }
		public bool DatabaseRev { get { return bDatabaseRev; } set { bDatabaseRev = value; } }
		public bool DatabaseChk { get { return bDatabaseChk; } set { bDatabaseChk = value; } }
		public bool DatabaseCsvHeader { get { return bDatabaseCsvHeader; } set { bDatabaseCsvHeader = value; } }
		public int DatabaseNowLine { get { return iDatabaseNowLine; } set { iDatabaseNowLine = value; } }
		public int DatabaseNowLinePri { get { return iDatabaseNowLinePri; } set { iDatabaseNowLinePri = value; } }
		public bool UseDBScript { get { return bUseDBScript; } set { bUseDBScript = value; } }
		public string DBScriptStr { get { return sDBScriptStr; } set { sDBScriptStr = value; } }
		public int DBCsvKugiri { get { return iDBCsvKugiri; } set { iDBCsvKugiri = value; } }

		public int MemValNo { get { return iMemValNo; } set { iMemValNo = value; } }
		public string MemCardDivFile { get { return sMemCardDivFile; } set { sMemCardDivFile = value; } }
		public string MemCardDivLen { get { return sMemCardDivLen; } set { sMemCardDivLen = value; } }
		public bool UseBarReadChk { get { return bUseBarReadChk; } set { bUseBarReadChk = value; } }
		public bool UseLogSave { get { return bUseLogSave; } set { bUseLogSave = value; } }
		public bool UseLogChk { get { return bUseLogChk; } set { bUseLogChk = value; } }

		public bool AutoDelFlg { get { return bAutoDelFlg; } set { bAutoDelFlg = value; } }
		public int AutoDelPartsNo { get { return iAutoDelPartsNo; } set { iAutoDelPartsNo = value; } }

		#endregion

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ（ファイル読込・クローン用）
		/// </summary>
		public clsParts_Base()
		{
			// Both constructors delegate to SetDefault, so every base field has a value before any
			// subclass constructor body runs.
			SetDefault(new PointF(0, 0));
		}

		/// <summary>
		/// コンストラクタ（配置位置指定）
		/// </summary>
		/// <param name="pfStartPoint">配置位置</param>
		public clsParts_Base(PointF pfStartPoint)
		{
			SetDefault(pfStartPoint);
		}

		/// <summary>
		/// 共通初期値。部品種類は none のまま（編集画面でOKされた時に設定される）
		/// </summary>
		private void SetDefault(PointF pfStartPoint)
		{
			PartsType = enPartsType.none;
			PartsName = "";
			PartsComment = "";
			// Part, print and reference positions all start at the same point. This matches
			// PointKijun 0 (top-left), where KijunPoint equals PartsPoint.
			PartsPoint = pfStartPoint;
			// While the size is zero, SetPointToKijun gives KijunPoint equal to PartsPoint for
			// every reference type, since all offsets are zero.
			PartsSize = new SizeF(0, 0);
			Rotation = 0;
			PrintPoint = pfStartPoint;
			PrintRotate = 0;
			PointKijun = 0;
			KijunPoint = pfStartPoint;
			GroupNo = 0;
			Priority = 0;
			PrintScreenPri = 0;
			TatyouNo = 0;

			SelectState = false;
			NoPrint = false;
			Protect = false;
			DataChg = false;
			DispPrint = false;
			EnabledPrint = false;

			// No image exists yet, so PaintDisp returns without drawing until PartsImage (or
			// PreviewImage in preview) is set.
			PartsImage = null;
			PreviewImage = null;

			InputType = enInputType.Normal;
			DefaultData = "";
			DispData = "";
			PrintData = "";
			ListData = "";
			ListComment = "";
			ListSelectNo = 0;

			Numbering = false;
			// Empty lists are created rather than left null, because PartsCheck_Base reads
			// NumList.Count and CloneBase calls each list's clone method.
			NumList = new clsNumArrayList();
			NumLoop = false;
			SeqSave = false;

			LinkList = new clsLinkArrayList();
			LinkSrc = false;
			UseLinkName = false;
			LinkName = "";
			LinkDelTextUse = false;
			LinkDelText_K = false;
			LinkDelText_H = false;
			LinkDelText_S = false;

			DateList = new clsDateArrayList();
			// Month and day tables are comma-separated lists of 12 and 31 entries. The weekday
			// table has seven entries starting from Monday.
			DateTable_M = "1,2,3,4,5,6,7,8,9,10,11,12";
			DateTable_D = "1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,18,19,20,21,22,23,24,25,26,27,28,29,30,31";
			DateTable_DAY = "月,火,水,木,金,土,日";

			ChkdejitUse = false;
			ChkdejitType = enChkdejitType.MOD10Wait3;
			ChgAscii = false;
			ChgAsciiInNull = false;

			// With DataChk false, none of the length or character flags below affect
			// PartsCheck_Base. Switching DataChk on alone still allows digits, letters, spaces,
			// ASCII symbols and whatever ChkKanjiStr accepts, because only the InputChktext option
			// starts off.
			DataChk = false;
			DataLenChkUse = false;
			DataInputLen = 0;
			ChkLenFix = false;
			InputChk_Num = true;
			InputChk_AlphaL = true;
			InputChk_AlphaS = true;
			InputChk_Space = true;
			InputChk_Kigou = true;
			InputChk_Other = false;
			InputChk_Zenkaku = true;
			InputChk_Err = false;
			InputChktext = "";
			UseInsertText = false;
			InsertText = "";
			InsertTextSelect = 0;

			DatabasePath = "";
			DatabaseType = 0;
			DatabaseTable = "";
			DatabaseField = "";
			DatabaseNext = false;
			DatabaseRev = false;
			DatabaseChk = false;
			DatabaseCsvHeader = false;
			DatabaseNowLine = 0;
			DatabaseNowLinePri = 0;
			UseDBScript = false;
			DBScriptStr = "";
			DBCsvKugiri = 0;

			MemValNo = 0;
			MemCardDivFile = "";
			MemCardDivLen = "";
			UseBarReadChk = false;
			UseLogSave = false;
			UseLogChk = false;

			AutoDelFlg = false;
			AutoDelPartsNo = 0;
		}

		#endregion

		#region クローン

		/// <summary>
		/// 基本クラス部分を複製先にコピーする（採番・リンク・日付リストは複製）
		/// </summary>
		/// <param name="ClassParts">複製先</param>
		public void CloneBase(clsParts_Base ClassParts)
		{
			// Value-type fields and strings are assigned directly. Strings are immutable, so
			// source and copy cannot change each other through them.
			ClassParts.PartsType = this.PartsType;
			ClassParts.PartsName = this.PartsName;
			ClassParts.PartsComment = this.PartsComment;
			ClassParts.PartsPoint = this.PartsPoint;
			ClassParts.PartsSize = this.PartsSize;
			ClassParts.Rotation = this.Rotation;
			ClassParts.PrintPoint = this.PrintPoint;
			ClassParts.PrintRotate = this.PrintRotate;
			ClassParts.PointKijun = this.PointKijun;
			ClassParts.KijunPoint = this.KijunPoint;
			ClassParts.GroupNo = this.GroupNo;
			ClassParts.Priority = this.Priority;
			ClassParts.PrintScreenPri = this.PrintScreenPri;
			ClassParts.TatyouNo = this.TatyouNo;

			ClassParts.SelectState = this.SelectState;
			ClassParts.NoPrint = this.NoPrint;
			ClassParts.Protect = this.Protect;
			ClassParts.DataChg = this.DataChg;
			ClassParts.DispPrint = this.DispPrint;
			ClassParts.EnabledPrint = this.EnabledPrint;

			// イメージは作り直す時に差し替えるので参照をそのまま渡す
			ClassParts.PartsImage = this.PartsImage;
			ClassParts.PreviewImage = this.PreviewImage;

			ClassParts.InputType = this.InputType;
			ClassParts.DefaultData = this.DefaultData;
			ClassParts.DispData = this.DispData;
			ClassParts.PrintData = this.PrintData;
			ClassParts.ListData = this.ListData;
			ClassParts.ListComment = this.ListComment;
			ClassParts.ListSelectNo = this.ListSelectNo;

			ClassParts.Numbering = this.Numbering;
			// Each list field of the copy receives the result of the list's own clone method
			// instead of the source's list reference.
			ClassParts.NumList = this.NumList.CloneNumList();
			ClassParts.NumLoop = this.NumLoop;
			ClassParts.SeqSave = this.SeqSave;

			ClassParts.LinkList = this.LinkList.CloneLinkList();
			ClassParts.LinkSrc = this.LinkSrc;
			ClassParts.UseLinkName = this.UseLinkName;
			ClassParts.LinkName = this.LinkName;
			ClassParts.LinkDelTextUse = this.LinkDelTextUse;
			ClassParts.LinkDelText_K = this.LinkDelText_K;
			ClassParts.LinkDelText_H = this.LinkDelText_H;
			ClassParts.LinkDelText_S = this.LinkDelText_S;

			ClassParts.DateList = this.DateList.CloneDateList();
			ClassParts.DateTable_M = this.DateTable_M;
			ClassParts.DateTable_D = this.DateTable_D;
			ClassParts.DateTable_DAY = this.DateTable_DAY;

			ClassParts.ChkdejitUse = this.ChkdejitUse;
			ClassParts.ChkdejitType = this.ChkdejitType;
			ClassParts.ChgAscii = this.ChgAscii;
			ClassParts.ChgAsciiInNull = this.ChgAsciiInNull;

			ClassParts.DataChk = this.DataChk;
			ClassParts.DataLenChkUse = this.DataLenChkUse;
			ClassParts.DataInputLen = this.DataInputLen;
			ClassParts.ChkLenFix = this.ChkLenFix;
			ClassParts.InputChk_Num = this.InputChk_Num;
			ClassParts.InputChk_AlphaL = this.InputChk_AlphaL;
			ClassParts.InputChk_AlphaS = this.InputChk_AlphaS;
			ClassParts.InputChk_Space = this.InputChk_Space;
			ClassParts.InputChk_Kigou = this.InputChk_Kigou;
			ClassParts.InputChk_Other = this.InputChk_Other;
			ClassParts.InputChk_Zenkaku = this.InputChk_Zenkaku;
			ClassParts.InputChk_Err = this.InputChk_Err;
			ClassParts.InputChktext = this.InputChktext;
			ClassParts.UseInsertText = this.UseInsertText;
			ClassParts.InsertText = this.InsertText;
			ClassParts.InsertTextSelect = this.InsertTextSelect;

			ClassParts.DatabasePath = this.DatabasePath;
			ClassParts.DatabaseType = this.DatabaseType;
			ClassParts.DatabaseTable = this.DatabaseTable;
			ClassParts.DatabaseField = this.DatabaseField;
			ClassParts.DatabaseNext = this.DatabaseNext;
			ClassParts.DatabaseRev = this.DatabaseRev;
			ClassParts.DatabaseChk = this.DatabaseChk;
			ClassParts.DatabaseCsvHeader = this.DatabaseCsvHeader;
			// The current and after-print line positions are copied as well, so a clone starts at
			// the same line position as its source.
			ClassParts.DatabaseNowLine = this.DatabaseNowLine;
			ClassParts.DatabaseNowLinePri = this.DatabaseNowLinePri;
			ClassParts.UseDBScript = this.UseDBScript;
			ClassParts.DBScriptStr = this.DBScriptStr;
			ClassParts.DBCsvKugiri = this.DBCsvKugiri;

			ClassParts.MemValNo = this.MemValNo;
			ClassParts.MemCardDivFile = this.MemCardDivFile;
			ClassParts.MemCardDivLen = this.MemCardDivLen;
			ClassParts.UseBarReadChk = this.UseBarReadChk;
			ClassParts.UseLogSave = this.UseLogSave;
			ClassParts.UseLogChk = this.UseLogChk;

			ClassParts.AutoDelFlg = this.AutoDelFlg;
			ClassParts.AutoDelPartsNo = this.AutoDelPartsNo;
		}

		#endregion

		#region 共通データチェック

		/// <summary>
		/// 全部品共通の入力チェック（採番範囲・入力規制の文字種・桁数）
		/// </summary>
		/// <param name="sData">チェックするデータ</param>
		/// <param name="bPrintFlg">印刷時のチェックか</param>
		/// <param name="bMsg">エラーメッセージを表示するか</param>
		/// <returns>正常：0　エラー：負の値
		/// (-1:採番の数値範囲超え -2:採番に使えない文字 -19:採番範囲の重複
		///  -11:桁数超過 -12:固定桁数不足 -13:入力できない文字)</returns>
		public int PartsCheck_Base(string sData, bool bPrintFlg, bool bMsg)
		{
			int iRet = 0;
			// Null data is treated as an empty string, so the length test and the character loop
			// never dereference null.
			if (sData == null)
			{
				sData = "";
			}

			//採番のチェック
			if (this.Numbering && this.NumList.Count > 0)
			{
				// Numbering is checked only when it is enabled and the list has entries. A
				// negative code from ChkNumList is returned unchanged, and the input rules below
				// are then skipped entirely.
				iRet = this.NumList.ChkNumList(sData, bPrintFlg);
				if (iRet < 0)
				{
					// The warning is shown only when bMsg is set; the code is returned either way,
					// so callers can validate silently.
					if (bMsg)
					{
						string sMsg;
						// Codes -1 and -2 get their own messages. Every other negative code,
						// including -19, shares the overlap message.
						if (iRet == -1)
						{
							sMsg = clsMessage.gMessage[15];		//数値範囲を超えている
						}
						else if (iRet == -2)
						{
							sMsg = clsMessage.gMessage[16];		//採番できない文字
						}
						else
						{
							sMsg = clsMessage.gMessage[17];		//採番範囲の重複
						}
						MessageBox.Show(sMsg, "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					return iRet;
				}
			}

			//入力規制なし
			if (!this.DataChk)
			{
				// Without input rules, data that passed numbering is accepted. A non-negative
				// ChkNumList result is not passed on, because the method returns 0 here and at its
				// end.
				return 0;
			}

			//桁数チェック
			if (this.DataLenChkUse)
			{
				// With DataInputLen 5, "123456" (6 characters) returns -11 whether printing or
				// typing. A DataInputLen of 0 rejects any non-empty data while length checking is
				// on.
				if (sData.Length > this.DataInputLen)
				{
					if (bMsg)
					{
						MessageBox.Show(clsMessage.gMessage[18], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					return -11;
				}
				// 固定桁数の不足は印刷時に、入力時は桁数異常チェック指定時のみエラー
				if (this.ChkLenFix && sData.Length < this.DataInputLen && (bPrintFlg || this.InputChk_Err))
				{
					// Example: DataInputLen 5 with ChkLenFix and data "123" passes while typing
					// unless InputChk_Err is set, but returns -12 when bPrintFlg is true. Shorter
					// data is never an error when ChkLenFix is off.
					if (bMsg)
					{
						MessageBox.Show(clsMessage.gMessage[19], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					return -12;
				}
			}

			//文字種チェック
			for (int i = 0; i < sData.Length; i++)
			{
				// Characters are checked one at a time in order, and the first refused one ends
				// the check, so empty data always passes. With InputChk_AlphaS false, "Ab1" fails
				// at 'b' and returns -13.
				if (!ChkInputChar(sData.Substring(i, 1)))
				{
					if (bMsg)
					{
						MessageBox.Show(clsMessage.gMessage[20], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					return -13;
				}
			}
			return 0;
		}

		/// <summary>
		/// 入力規制で許可された文字か
		/// </summary>
		private bool ChkInputChar(string sChr)
		{
			// Only the first character of sChr is examined, which matches the one-character
			// substrings PartsCheck_Base passes.
			char c = sChr[0];
			//複数行入力の改行
			if ((c == '\r' || c == '\n') && this.InputType == enInputType.Multi)
			{
				// CR and LF are accepted for multi-line input regardless of every other flag. In
				// other input types they are tested like any other character below.
				return true;
			}
			// Digits, upper-case, lower-case and space are tested in that order. A disallowed
			// character from these groups returns false at once, without consulting InputChktext.
			if (c >= '0' && c <= '9')
			{
				return this.InputChk_Num;
			}
			if (c >= 'A' && c <= 'Z')
			{
				return this.InputChk_AlphaL;
			}
			if (c >= 'a' && c <= 'z')
			{
				return this.InputChk_AlphaS;
			}
			if (c == ' ')
			{
				return this.InputChk_Space;
			}
			// The remaining printable ASCII characters from '!' to '~' count as symbols. When
			// symbols are not allowed, they fall through to the InputChktext test instead of
			// failing immediately.
			if (c > ' ' && c <= '~')
			{
				//半角記号
				if (this.InputChk_Kigou)
				{
					return true;
				}
			}
			else if (clsCheck.ChkKanjiStr(sChr))
			{
				//全角文字
				if (this.InputChk_Zenkaku)
				{
					return true;
				}
			}
			//その他で指定された文字
			if (this.InputChk_Other && this.InputChktext != null && this.InputChktext.IndexOf(c) >= 0)
			{
				// This is the last test: symbols, and characters routed to ChkKanjiStr that were
				// not accepted above, pass only if listed in InputChktext. With symbols off and
				// InputChktext "-/", '-' passes but '+' returns false.
				return true;
			}
			return false;
		}

		#endregion

		#region 画面表示

		/// <summary>
		/// 部品イメージ（プレビュー時はプレビューイメージ）を画面に描画する
		/// 位置 = PartsPoint × 表示倍率 + AddPoint、回転は Rotation
		/// </summary>
		/// <param name="classDisp_Main">表示情報</param>
		public void PaintDisp(clsDisp_Main classDisp_Main)
		{
			// In preview, the preview image is used when it exists. Otherwise, and always outside
			// preview, the edit-screen image is drawn.
			Bitmap bmDraw;
			if (classDisp_Main.PreviewFlg)
			{
				//画像など印刷データで変わらない部品はプレビューイメージを作らない(MakePreviewImage)
				bmDraw = this.PreviewImage != null ? this.PreviewImage : this.PartsImage;
			}
			else
			{
				bmDraw = this.PartsImage;
			}
			// Nothing is drawn when there is no image or no Graphics to draw on.
			if (bmDraw == null || classDisp_Main.DispPic == null)
			{
				return;
			}
			// DispMag is a percentage. DispMag 150, PartsPoint (100, 40) and AddPoint (10, 10)
			// place the image at (160, 70). The size uses the unrotated PartsSize because the
			// transform applies the rotation.
			float fMag = classDisp_Main.DispMag / 100f;
			PointF pfDisp = new PointF(this.PartsPoint.X * fMag + classDisp_Main.AddPoint.X,
										this.PartsPoint.Y * fMag + classDisp_Main.AddPoint.Y);
			SizeF sfDisp = new SizeF(this.PartsSize.Width * fMag, this.PartsSize.Height * fMag);

			Graphics g = classDisp_Main.DispPic;
			// Saving and restoring the Graphics state keeps this part's translation and rotation
			// from leaking into parts drawn later on the same Graphics.
			System.Drawing.Drawing2D.GraphicsState gsBack = g.Save();
			//回転の原点へ移動して回転
			PointF pfOrg = GetRotateOrigin(pfDisp, sfDisp, this.Rotation);
			g.TranslateTransform(pfOrg.X, pfOrg.Y);
			g.RotateTransform(this.Rotation);
			// The image is stretched into the scaled, unrotated size at the new origin, and the
			// rotation turns it into the rotated bounding box that starts at pfDisp.
			g.DrawImage(bmDraw, new RectangleF(0, 0, sfDisp.Width, sfDisp.Height));
			g.Restore(gsBack);
		}

		/// <summary>
		/// 回転後の外接矩形の左上が pfPoint になるように、回転前の(0,0)を置く位置
		/// </summary>
		/// <param name="pfPoint">外接矩形の左上</param>
		/// <param name="sfSize">回転前のサイズ</param>
		/// <param name="iRotate">回転量</param>
		private static PointF GetRotateOrigin(PointF pfPoint, SizeF sfSize, int iRotate)
		{
			// GDI+ rotates clockwise with y pointing down. For a 100 x 40 part at 90 degrees,
			// local x 0..100 and y 0..40 map to x -40..0 and y 0..100, so the origin moves right
			// by the height (40) to start the box at pfPoint. At 180 it moves by both width and
			// height, and at 270 it moves down by the width.
			switch (iRotate)
			{
				case 90:
					return new PointF(pfPoint.X + sfSize.Height, pfPoint.Y);
				case 180:
					return new PointF(pfPoint.X + sfSize.Width, pfPoint.Y + sfSize.Height);
				case 270:
					return new PointF(pfPoint.X, pfPoint.Y + sfSize.Width);
				// Zero and any value other than 90, 180 or 270 use the corner unchanged.
				default:
					return pfPoint;
			}
		}

		#endregion

		#region 印刷時の回転・移動

		/// <summary>
		/// プリンタのGraphicsを部品位置に移動・回転させる
		/// 以後、部品は(0,0)から回転前のサイズで描画する。呼び出し側で ResetTransform すること
		/// </summary>
		/// <param name="g">プリンタのGraphics</param>
		/// <param name="pfPrintPoint">印刷位置（回転後の外接矩形の左上、内部単位）</param>
		/// <param name="sfSize">部品サイズ（回転前、内部単位）</param>
		/// <param name="iRotate">回転量</param>
		/// <param name="iDPI">プリンタの解像度</param>
		public void SetPrintRotateMove(Graphics g, PointF pfPrintPoint, SizeF sfSize, int iRotate, int iDPI)
		{
			// The point and size are both converted with the printer DPI before the origin is
			// computed. This keeps the offset from GetRotateOrigin in the same pixel units as the
			// translation.
			Point ptPrint = clsTools.GetChgDPIPix_P(pfPrintPoint, iDPI);
			Size szPrint = clsTools.GetChgDPIPix_S(sfSize, iDPI);
			PointF pfOrg = GetRotateOrigin(new PointF(ptPrint.X, ptPrint.Y), new SizeF(szPrint.Width, szPrint.Height), iRotate);
			g.TranslateTransform(pfOrg.X, pfOrg.Y);
			g.RotateTransform(iRotate);
		}

		#endregion

		#region 基準点

		/// <summary>
		/// 画面上（回転後）のサイズ
		/// </summary>
		private SizeF GetDispSize()
		{
			// The rotated size comes from clsTools.GetRotateSize. Screen rectangles, reference
			// points and reversal positions all use it, while drawing uses the unrotated
			// PartsSize.
			return clsTools.GetRotateSize(this.PartsSize, this.Rotation);
		}

		/// <summary>
		/// 基準点座標(KijunPoint)から部品位置(PartsPoint)を求める
		/// サイズが変わっても基準点の位置が動かないようにする
		/// </summary>
		public void SetKijunToPoint()
		{
			// Example for PointKijun 3 (bottom-right): KijunPoint (200, 100) with display size 50
			// x 20 gives PartsPoint (150, 80). Widening to 60 x 20 and calling again gives (140,
			// 80), so the bottom-right corner stays at (200, 100).
			SizeF sfDisp = GetDispSize();
			switch (this.PointKijun)
			{
				case 1:		//左下
					this.PartsPoint = new PointF(this.KijunPoint.X, this.KijunPoint.Y - sfDisp.Height);
					break;
				case 2:		//右上
					this.PartsPoint = new PointF(this.KijunPoint.X - sfDisp.Width, this.KijunPoint.Y);
					break;
				case 3:		//右下
					this.PartsPoint = new PointF(this.KijunPoint.X - sfDisp.Width, this.KijunPoint.Y - sfDisp.Height);
					break;
				case 4:		//中央
					this.PartsPoint = new PointF(this.KijunPoint.X - sfDisp.Width / 2, this.KijunPoint.Y - sfDisp.Height / 2);
					break;
				default:	//左上
					// For top-left (0) and any unlisted value, PartsPoint is kept and KijunPoint
					// is overwritten with it instead.
					this.KijunPoint = this.PartsPoint;
					break;
			}
		}

		/// <summary>
		/// 部品位置(PartsPoint)から基準点座標(KijunPoint)を求める
		/// </summary>
		public void SetPointToKijun()
		{
			// This is the inverse of SetKijunToPoint with the same rotated size. For centre (4),
			// PartsPoint (10, 10) and display size 40 x 20 give KijunPoint (30, 20).
			SizeF sfDisp = GetDispSize();
			switch (this.PointKijun)
			{
				case 1:		//左下
					this.KijunPoint = new PointF(this.PartsPoint.X, this.PartsPoint.Y + sfDisp.Height);
					break;
				case 2:		//右上
					this.KijunPoint = new PointF(this.PartsPoint.X + sfDisp.Width, this.PartsPoint.Y);
					break;
				case 3:		//右下
					this.KijunPoint = new PointF(this.PartsPoint.X + sfDisp.Width, this.PartsPoint.Y + sfDisp.Height);
					break;
				case 4:		//中央
					this.KijunPoint = new PointF(this.PartsPoint.X + sfDisp.Width / 2, this.PartsPoint.Y + sfDisp.Height / 2);
					break;
				default:	//左上
					this.KijunPoint = this.PartsPoint;
					break;
			}
		}

		#endregion

		#region 部品選択

		/// <summary>掴み(8ボックス)の大きさ(画面ピクセル)</summary>
		private const int BOX_SIZE = 6;
		/// <summary>マウスの当たり判定の余裕(画面ピクセル)</summary>
		private const int HIT_MARGIN = 3;

		/// <summary>
		/// 画面上の部品の矩形（回転後）
		/// </summary>
		/// <param name="fMag">表示倍率(1.0 = 100%)</param>
		private RectangleF GetDispRect(float fMag)
		{
			// The rectangle is PartsPoint and the rotated size scaled by fMag, with no AddPoint
			// offset, unlike PaintDisp. Mouse positions passed to the hit tests must therefore be
			// in this same unoffset space.
			SizeF sfDisp = GetDispSize();
			return new RectangleF(this.PartsPoint.X * fMag, this.PartsPoint.Y * fMag,
									sfDisp.Width * fMag, sfDisp.Height * fMag);
		}

		/// <summary>
		/// 直線の始点・終点（画面座標）。直線以外は左上と右下
		/// </summary>
		private void GetLineEnds(RectangleF reDisp, out PointF pfStart, out PointF pfEnd)
		{
			// The top-left and bottom-right corners are the default end pair, used for every
			// non-line part and for line types other than the two anti-diagonal ones.
			pfStart = new PointF(reDisp.Left, reDisp.Top);
			pfEnd = new PointF(reDisp.Right, reDisp.Bottom);
			if (this.PartsType == enPartsType.Line)
			{
				// A part whose type is Line is cast to clsParts_Box. An instance of another class
				// carrying that type would throw InvalidCastException.
				clsParts_Box LineParts = (clsParts_Box)this;
				if (LineParts.LineType == enLineType.UR_To_BL || LineParts.LineType == enLineType.BL_To_UR)
				{
					pfStart = new PointF(reDisp.Right, reDisp.Top);
					pfEnd = new PointF(reDisp.Left, reDisp.Bottom);
				}
			}
		}

		/// <summary>
		/// マウス位置が部品の上にあるか
		/// </summary>
		/// <param name="pfMousePoint">マウス位置(画面座標)</param>
		/// <param name="iMag">表示倍率(%)</param>
		public bool SearchSelectParts(Point pfMousePoint, int iMag)
		{
			float fMag = iMag / 100f;
			RectangleF reDisp = GetDispRect(fMag);

			if (this.PartsType == enPartsType.Line)
			{
				//線からの距離で判定
				PointF pfStart, pfEnd;
				GetLineEnds(reDisp, out pfStart, out pfEnd);
				// The tolerance is half the stroke width scaled to the screen, plus HIT_MARGIN.
				// DrawWidth 4 at 200% gives fWidth 4, so a click within 7 pixels of the segment
				// hits. Math.Max keeps a negative width from shrinking the tolerance below the
				// margin.
				float fWidth = ((clsParts_Box)this).DrawWidth * fMag / 2;
				double dDist = GetLineDistance(pfMousePoint, pfStart, pfEnd);
				return dDist <= Math.Max(fWidth, 0) + HIT_MARGIN;
			}

			// Other parts hit anywhere inside their rotated rectangle, grown by 3 pixels on each
			// side.
			reDisp.Inflate(HIT_MARGIN, HIT_MARGIN);
			return reDisp.Contains(pfMousePoint.X, pfMousePoint.Y);
		}

		/// <summary>
		/// 点と線分の距離
		/// </summary>
		private static double GetLineDistance(Point pt, PointF pfStart, PointF pfEnd)
		{
			// t is the projection of pt onto the segment as a fraction of its length, clamped to
			// 0..1 so the nearest point stays on the segment. For start (0, 0), end (10, 0) and
			// point (15, 3), t = 1.5 clamps to 1, so the distance is sqrt(25 + 9), about 5.83.
			double dx = pfEnd.X - pfStart.X;
			double dy = pfEnd.Y - pfStart.Y;
			double dLen2 = dx * dx + dy * dy;
			double t = 0;
			// A zero-length segment leaves t at 0, which avoids dividing by zero and returns the
			// distance to the start point.
			if (dLen2 > 0)
			{
				t = ((pt.X - pfStart.X) * dx + (pt.Y - pfStart.Y) * dy) / dLen2;
				if (t < 0) t = 0;
				if (t > 1) t = 1;
			}
			double px = pfStart.X + t * dx - pt.X;
			double py = pfStart.Y + t * dy - pt.Y;
			return Math.Sqrt(px * px + py * py);
		}

		/// <summary>
		/// 範囲選択の矩形に部品全体が含まれるか
		/// </summary>
		/// <param name="reMouseRect">範囲(画面座標)</param>
		/// <param name="iMag">表示倍率(%)</param>
		public bool SearchSelectPartsRect(Rectangle reMouseRect, int iMag)
		{
			// The whole rotated rectangle must lie inside the drag rectangle, and edges may touch.
			// A part that is only partly inside is not selected.
			RectangleF reDisp = GetDispRect(iMag / 100f);
			return reDisp.Left >= reMouseRect.Left && reDisp.Top >= reMouseRect.Top
				&& reDisp.Right <= reMouseRect.Right && reDisp.Bottom <= reMouseRect.Bottom;
		}

		/// <summary>
		/// 掴み(8ボックス)の位置。直線は両端のみ(水平・垂直線は重なる角も含む)
		/// </summary>
		/// <param name="fMag">表示倍率(1.0 = 100%)</param>
		/// <param name="e8BoxTypes">掴みの種類</param>
		/// <returns>掴みの中心位置</returns>
		private PointF[] Get8BoxPoints(float fMag, out en8BoxType[] e8BoxTypes)
		{
			RectangleF re = GetDispRect(fMag);
			float fCx = re.Left + re.Width / 2;
			float fCy = re.Top + re.Height / 2;

			// Line parts get only end handles: two for the diagonal types, and the four corners
			// for every other line type.
			if (this.PartsType == enPartsType.Line)
			{
				clsParts_Box LineParts = (clsParts_Box)this;
				switch (LineParts.LineType)
				{
					case enLineType.UL_To_BR:
					case enLineType.BR_To_UL:
						e8BoxTypes = new en8BoxType[] { en8BoxType.UL, en8BoxType.BR };
						return new PointF[] { new PointF(re.Left, re.Top), new PointF(re.Right, re.Bottom) };
					case enLineType.UR_To_BL:
					case enLineType.BL_To_UR:
						e8BoxTypes = new en8BoxType[] { en8BoxType.UR, en8BoxType.BL };
						return new PointF[] { new PointF(re.Right, re.Top), new PointF(re.Left, re.Bottom) };
					default:
						e8BoxTypes = new en8BoxType[] { en8BoxType.UL, en8BoxType.UR, en8BoxType.BL, en8BoxType.BR };
						return new PointF[] { new PointF(re.Left, re.Top), new PointF(re.Right, re.Top),
											new PointF(re.Left, re.Bottom), new PointF(re.Right, re.Bottom) };
				}
			}

			// The type array and point array are parallel, so e8BoxTypes[i] names the handle at
			// pfBoxes[i]. Corners come first, then the top, left, right and bottom midpoints.
			e8BoxTypes = new en8BoxType[] { en8BoxType.UL, en8BoxType.UR, en8BoxType.BL, en8BoxType.BR,
											en8BoxType.UC, en8BoxType.LC, en8BoxType.RC, en8BoxType.BC };
			return new PointF[] {
				new PointF(re.Left, re.Top), new PointF(re.Right, re.Top),
				new PointF(re.Left, re.Bottom), new PointF(re.Right, re.Bottom),
				new PointF(fCx, re.Top), new PointF(re.Left, fCy),
				new PointF(re.Right, fCy), new PointF(fCx, re.Bottom) };
		}

		/// <summary>
		/// マウス位置にある掴み(8ボックス)を返す
		/// </summary>
		/// <param name="pfMousePoint">マウス位置(画面座標)</param>
		/// <param name="iMag">表示倍率(%)</param>
		/// <returns>掴みの種類（無い場合 none）</returns>
		public en8BoxType Search8Box(Point pfMousePoint, int iMag)
		{
			en8BoxType[] e8BoxTypes;
			PointF[] pfBoxes = Get8BoxPoints(iMag / 100f, out e8BoxTypes);
			// A handle is hit within BOX_SIZE / 2 + 1 = 4 pixels of its centre on each axis. The
			// first match in array order wins, so on a part up to 16 pixels across, a corner takes
			// priority over an overlapping midpoint.
			float fHalf = BOX_SIZE / 2f + 1;
			for (int i = 0; i < pfBoxes.Length; i++)
			{
				if (Math.Abs(pfMousePoint.X - pfBoxes[i].X) <= fHalf && Math.Abs(pfMousePoint.Y - pfBoxes[i].Y) <= fHalf)
				{
					return e8BoxTypes[i];
				}
			}
			return en8BoxType.none;
		}

		/// <summary>
		/// 掴み(8ボックス)を描画する
		/// </summary>
		/// <param name="g">描画先</param>
		/// <param name="fMag">表示倍率(1.0 = 100%)</param>
		public void Draw8Box(Graphics g, float fMag)
		{
			en8BoxType[] e8BoxTypes;
			PointF[] pfBoxes = Get8BoxPoints(fMag, out e8BoxTypes);
			foreach (PointF pf in pfBoxes)
			{
				// Each 6 x 6 box is centred on the handle point rounded to whole pixels, then
				// filled black and outlined in white.
				Rectangle reBox = new Rectangle((int)Math.Round(pf.X) - BOX_SIZE / 2, (int)Math.Round(pf.Y) - BOX_SIZE / 2, BOX_SIZE, BOX_SIZE);
				g.FillRectangle(Brushes.Black, reBox);
				g.DrawRectangle(Pens.White, reBox);
			}
		}

		#endregion

		#region 反転印刷

		/// <summary>
		/// ラベルを180度回転して印刷する時の部品位置（回転後の外接矩形の左上）
		/// </summary>
		public PointF GetReversalPoint()
		{
			// This mirrors the part through the label centre. A 400 x 300 label with PartsPoint
			// (50, 20) and display size 100 x 40 gives (250, 240), the top-left of the box after a
			// half turn.
			SizeF sfDisp = GetDispSize();
			// The label size comes from the shared clsPartsListFunc.NowPageSetting, so the result
			// is only right while that setting holds the page this part belongs to.
			clsPageSetting PageSetting = clsPartsListFunc.NowPageSetting;
			return new PointF(PageSetting.LblWidth - this.PartsPoint.X - sfDisp.Width,
								PageSetting.LblHeight - this.PartsPoint.Y - sfDisp.Height);
		}

		/// <summary>
		/// ラベルを180度回転して印刷する時の回転量
		/// </summary>
		public int GetReversalRotate()
		{
			// Adds a half turn and wraps the result below 360, so 0 becomes 180 and 270 becomes
			// 90.
			return (this.Rotation + 180) % 360;
		}

		#endregion
	}
}
