/*
 * Edits one text, barcode, 2D code or link part in a dialog. Each constructor keeps its typed
 * reference and calls InitForm. InitForm translates captions, fills the choices, drops the tabs
 * the part type does not use, clones the numbering, date and link lists, and copies every part
 * value into the controls. The list handlers edit those clones and use bLoading to tell their own
 * control updates apart from user changes. On OK, ChkInput first writes the screen into a cloned
 * part to test its data; then WriteParts fills the real part, PartsType is set, and the static
 * RemakeParts rebuilds the data, display text and image, plus every linked part when this one is a
 * link source.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;

namespace New_Studio
{
	/// <summary>
	/// テキスト・バーコード・2次元コード・リンクパーツの設定画面
	/// パーツは画面を閉じるまで変更しない。ＯＫで入力値をチェックしてからパーツへ書き込み、
	/// PartsType を設定して画像を作り直す。Ｃａｎｃｅｌではパーツはそのまま。
	/// 連番・日付・リンクの一覧は作業用の複製を編集し、ＯＫのときだけパーツへ戻す。
	/// </summary>
	internal partial class frmText : Form
	{
		#region 変数
		/// <summary>編集対象のパーツ</summary>
		private clsParts_Base ClassMyParts;
		/// <summary>
		/// The constructor that was used sets exactly one of these four typed references, and the
		/// others stay null. InitForm runs the Load method only for the one that is set.
		/// WriteParts, CloneParts and CheckParts instead pick the type from userMyType.
		/// </summary>
		private clsParts_Text ClassMyText = null;
		private clsParts_Barcode ClassMyBarcode = null;
		private clsParts_2DCode ClassMy2DCode = null;
		private clsParts_Link ClassMyLink = null;
		/// <summary>ＯＫで設定するパーツ種類</summary>
		private enPartsType userMyType;
		/// <summary>
		/// Kept only to pass to RemakeParts on OK, which reads PrinterDPI from it when it redraws
		/// the part image.
		/// </summary>
		private clsPageSetting ClassMyPageSetting;

		/// <summary>作業用の連番リスト</summary>
		private clsNumArrayList wkNumList;
		/// <summary>作業用の日付リスト</summary>
		private clsDateArrayList wkDateList;
		/// <summary>作業用のリンクリスト</summary>
		private clsLinkArrayList wkLinkList;

		/// <summary>一覧の選択内容を画面へ表示している間は true（変更イベントを無視する）</summary>
		private bool bLoading = false;
		// Windows のフォント名、cmbFontName がいま DURA フォントの一覧か、一覧を入れ替える前の名前（はじめは既定の MS UI Gothic）
		private ArrayList arWinFontNames = new ArrayList();
		/// <summary>
		/// bDuraFontList starts false, which matches the Windows names that SetListItems puts into
		/// cmbFontName. cmbFontType_SelectedIndexChanged swaps the list only when this flag
		/// disagrees with the chosen font type. sOtherFontName keeps the name displaced by the last
		/// swap, so switching back can restore it.
		/// </summary>
		private bool bDuraFontList = false;
		private string sOtherFontName = "MS UI Gothic";

		//
		//	エラー メッセージ用文字
		//
		private String[] strMessage = new String[] {
			"このパーツ名は既に使用されています。",
			"パーツ名を入力してください。",
			"リンク元のパーツを選択してください。",
			"日付の項目を追加してください。",
			"一覧データを入力してください。",
			"データベースのファイルを指定してください。",
			"連番の設定を追加してください。",
			"連番の設定がデータと合いません。エラー番号 : ",
			"リンク名を入力してください。"
		};
		#endregion

		#region コンストラクタ
		/// <summary>テキストパーツの設定</summary>
		public frmText(clsParts_Text ClassText, clsPageSetting ClassPageSetting)
		{
			// InitializeComponent must run first, because InitForm fills the designer's controls.
			// The typed reference is stored before InitForm, so InitForm can see which
			// type-specific loader to run.
			InitializeComponent();
			ClassMyText = ClassText;
			InitForm(ClassText, enPartsType.Text, ClassPageSetting);
		}

		/// <summary>リンクパーツの設定</summary>
		public frmText(clsParts_Link ClassLink, clsPageSetting ClassPageSetting)
		{
			InitializeComponent();
			ClassMyLink = ClassLink;
			InitForm(ClassLink, enPartsType.Link, ClassPageSetting);
		}

		/// <summary>2次元コードパーツの設定</summary>
		public frmText(clsParts_2DCode Class2DCode, clsPageSetting ClassPageSetting)
		{
			InitializeComponent();
			ClassMy2DCode = Class2DCode;
			InitForm(Class2DCode, enPartsType.D2Code, ClassPageSetting);
		}

		/// <summary>バーコードパーツの設定</summary>
		public frmText(clsParts_Barcode ClassBarcode, clsPageSetting ClassPageSetting)
		{
			InitializeComponent();
			ClassMyBarcode = ClassBarcode;
			InitForm(ClassBarcode, enPartsType.Barcode, ClassPageSetting);
		}

		/// <summary>
		/// 共通の初期化：画面文字列、選択肢、パーツの値を画面へ
		/// </summary>
		private void InitForm(clsParts_Base ClassParts, enPartsType PartsType, clsPageSetting ClassPageSetting)
		{
			// These fields must be set before SetScreenDisp and SetListItems. SetListItems reads
			// ClassMyParts to filter MOD34 and to leave the edited part out of the link names.
			// SetScreenDisp replaces combo items before any value is selected, so the later
			// index-based selections land on the translated entries.
			ClassMyParts = ClassParts;
			userMyType = PartsType;
			ClassMyPageSetting = ClassPageSetting;

			//	画面表示文字列処理
			SetScreenDisp();
			//	選択肢
			SetListItems();

			// パーツ種類ごとに不要なタブを外す
			if (userMyType != enPartsType.Text) tabMain.TabPages.Remove(tabFont);
			// A removed tab stays out of tabMain, so ShowError checks whether a tab is still
			// present before it selects it.
			if (userMyType != enPartsType.Barcode) tabMain.TabPages.Remove(tabBarcode);
			if (userMyType != enPartsType.D2Code) tabMain.TabPages.Remove(tab2D);
			// For link parts only the link group is shown and the position group is hidden.
			// WriteParts matches this by leaving position and rotation untouched for links.
			if (userMyType != enPartsType.Link)
			{
				grpLinkParts.Visible = false;
			}
			else
			{
				// リンクパーツは描画しないので位置の設定はない
				grpPosition.Visible = false;
			}

			// 単位表示
			string sUnit = (clsOption.UnitCode == enUnitCode.Mili) ? "mm" : "inch";
			// Only the labels change here. Values are converted by ToUnit when loaded and by
			// FromUnit when written, both with the same clsOption.UnitCode, so the numbers in the
			// boxes are always in the unit these labels show.
			lblUnit_01.Text = sUnit;
			lblUnit_02.Text = sUnit;
			lblUnit_03.Text = sUnit;
			lblUnit_04.Text = sUnit;
			lblUnit_05.Text = sUnit;
			lblUnit_06.Text = sUnit;

			// 作業用リスト
			wkNumList = (ClassMyParts.NumList != null) ? ClassMyParts.NumList.CloneNumList() : new clsNumArrayList();
			// Same rule for dates: the date handlers and SetDateSample work on this clone only.
			wkDateList = (ClassMyParts.DateList != null) ? ClassMyParts.DateList.CloneDateList() : new clsDateArrayList();
			// Same rule for links. ChkInput uses the clone's Count to require at least one link
			// when the input type is Link.
			wkLinkList = (ClassMyParts.LinkList != null) ? ClassMyParts.LinkList.CloneLinkList() : new clsLinkArrayList();

			// Base values load first, then the single type-specific loader for the reference that
			// is not null.
			LoadBase();
			if (ClassMyText != null) LoadText();
			if (ClassMyBarcode != null) LoadBarcode();
			if (ClassMy2DCode != null) Load2DCode();
			if (ClassMyLink != null) LoadLink();

			// Refreshing with index 0 selects the first entry of each non-empty list, loads its
			// fields, and enables or disables the item group. The input-type handler is then
			// called directly, so the data box and list group match the loaded input type even
			// when setting the index raised no change.
			RefreshNumList(0);
			RefreshDateList(0);
			RefreshLinkList(0);
			cmbInputType_SelectedIndexChanged(this, EventArgs.Empty);
		}
		#endregion

		#region 選択肢
		/// <summary>
		/// 列挙型やフォントの選択肢を作る
		/// </summary>
		private void SetListItems()
		{
			// The enum names are added in declaration order and are not translated by
			// SetScreenDisp. The Write methods turn the chosen text back into a value with
			// Enum.Parse, so these combos must keep the raw names.
			foreach (string sName in Enum.GetNames(typeof(enBarcodeType))) cmbBarcodeType.Items.Add(sName);
			foreach (string sName in Enum.GetNames(typeof(enRclFontType))) cmbRclFontType.Items.Add(sName);
			foreach (string sName in Enum.GetNames(typeof(enRclCountry))) cmbRclCountry.Items.Add(sName);
			foreach (string sName in Enum.GetNames(typeof(enRclDejit))) cmbRclDejitType.Items.Add(sName);
			foreach (string sName in Enum.GetNames(typeof(enIshidaFontType))) cmbIshidaFontType.Items.Add(sName);
			// MOD34 は管理者設定で許可されている場合のみ
			bool bUseMod34 = (clsPartsListFunc.NowAdmini != null && clsPartsListFunc.NowAdmini.UseMod34);
			foreach (string sName in Enum.GetNames(typeof(enChkdejitType)))
			{
				// MOD34 is skipped only when it is not permitted and the part does not already use
				// it. A part already set to MOD34 keeps the entry, so SelectByName in LoadBase
				// shows the stored value instead of falling back to the first type.
				if (sName == enChkdejitType.MOD34.ToString() && !bUseMod34 && ClassMyParts.ChkdejitType != enChkdejitType.MOD34)
				{
					continue;
				}
				cmbChkdejitType.Items.Add(sName);
			}
			// フォント名（文字の一覧はフォント種類で入れ替える）
			using (InstalledFontCollection fonts = new InstalledFontCollection())
			{
				foreach (FontFamily ff in fonts.Families)
				{
					cmbFontName.Items.Add(ff.Name);
					arWinFontNames.Add(ff.Name);
					cmbBarFontName.Items.Add(ff.Name);
				}
			}
			// リンク元パーツ名（リンクパーツとリンク元に指定されたパーツ）
			if (clsPartsListFunc.RefPartsList != null)
			{
				// Only link parts and parts flagged as link sources are offered, and the part
				// being edited is skipped. The shown name is LinkName when UseLinkName is set,
				// otherwise PartsName. Empty names are dropped, and two parts with the same name
				// give one entry.
				foreach (clsParts_Base PartsBase in clsPartsListFunc.RefPartsList)
				{
					if (PartsBase == ClassMyParts)
					{
						continue;
					}
					if (PartsBase.PartsType == enPartsType.Link || PartsBase.LinkSrc)
					{
						string sName = PartsBase.UseLinkName ? PartsBase.LinkName : PartsBase.PartsName;
						if (sName != "" && !cmbLinkName.Items.Contains(sName))
						{
							cmbLinkName.Items.Add(sName);
						}
					}
				}
			}
			// Preselecting the first name lets btnLinkAdd add a link straight away. btnLinkAdd
			// does nothing while the combo text is empty.
			if (cmbLinkName.Items.Count > 0)
			{
				cmbLinkName.SelectedIndex = 0;
			}
		}

		/// <summary>名前で選択（無ければ先頭）</summary>
		private static void SelectByName(ComboBox cmb, string sName)
		{
			// A name not in the list falls back to index 0. With an empty combo the index stays
			// -1, which clears the selection.
			int i = cmb.Items.IndexOf(sName);
			if (i < 0 && cmb.Items.Count > 0) i = 0;
			cmb.SelectedIndex = i;
		}

		/// <summary>番号で選択（範囲外は先頭）</summary>
		private static void SelectByIndex(ComboBox cmb, int i)
		{
			// Out-of-range indexes go to the first entry. For example, index 5 with 3 items
			// selects 0, and any index with no items gives -1.
			if (i < 0 || i >= cmb.Items.Count) i = (cmb.Items.Count > 0) ? 0 : -1;
			cmb.SelectedIndex = i;
		}

		/// <summary>範囲内に収めて数値を表示する</summary>
		private static void SetNud(NumericUpDown nud, double dValue)
		{
			// NumericUpDown.Value throws outside Minimum to Maximum, so the value is clamped
			// first, and NaN or infinity are treated as Minimum. Example with range 0 to 100 and
			// one decimal place: 150 shows 100, -3 shows 0, and 12.345 shows 12.3.
			decimal d;
			if (double.IsNaN(dValue) || double.IsInfinity(dValue))
			{
				d = nud.Minimum;
			}
			else if (dValue < (double)nud.Minimum)
			{
				d = nud.Minimum;
			}
			else if (dValue > (double)nud.Maximum)
			{
				d = nud.Maximum;
			}
			else
			{
				d = Math.Round((decimal)dValue, nud.DecimalPlaces);
			}
			nud.Value = d;
		}

		/// <summary>内部単位 → mm / inch</summary>
		private static float ToUnit(float fValue)
		{
			// ToUnit is used on load and FromUnit on write, both chosen by the same UnitCode. A
			// length the user leaves alone therefore goes out and back through the matching mm or
			// inch pair.
			if (clsOption.UnitCode == enUnitCode.Mili) return clsTools.PMComv_ScrF(fValue);
			return clsTools.PIComv_ScrF(fValue);
		}

		/// <summary>mm / inch → 内部単位</summary>
		private static float FromUnit(decimal dValue)
		{
			if (clsOption.UnitCode == enUnitCode.Mili) return clsTools.MPComv_ScrF((float)dValue);
			return clsTools.IPComv_ScrF((float)dValue);
		}

		/// <summary>ボタンの背景色で色を表示する</summary>
		private static void SetColorButton(Button btn, Color color)
		{
			// Visual-style drawing is turned off so BackColor shows. The Write methods read the
			// colour back from BackColor, so the button is where the chosen colour is kept until
			// OK.
			btn.UseVisualStyleBackColor = false;
			btn.BackColor = color;
		}
		#endregion

		#region パーツ → 画面
		/// <summary>
		/// Copies the settings common to all four part types into the controls. It runs before the
		/// type-specific loader.
		/// </summary>
		private void LoadBase()
		{
			clsParts_Base p = ClassMyParts;
			txtPartsName.Text = p.PartsName;
			txtComment.Text = p.PartsComment;
			SelectByIndex(cmbInputType, (int)p.InputType);
			txtData.Text = p.DefaultData;
			chkDataChg.Checked = p.DataChg;
			txtListData.Text = ToLines(p.ListData);
			txtListComment.Text = ToLines(p.ListComment);
			// ListSelectNo is zero-based and the box is one-based. A stored 2 shows 3, and a
			// stored -1 shows 0, or the box minimum if that is higher.
			SetNud(nudListSelectNo, p.ListSelectNo + 1);

			// 印字位置（基準点が左上以外は基準点の座標）
			PointF pt = (p.PointKijun == 0) ? p.PartsPoint : p.KijunPoint;
			SetNud(nudStartX, ToUnit(pt.X));
			SetNud(nudStartY, ToUnit(pt.Y));
			SelectByIndex(cmbKijun, p.PointKijun);
			// Rotation is matched by its text, so an angle missing from cmbRotation falls back to
			// the first entry.
			SelectByName(cmbRotation, p.Rotation.ToString());
			SetNud(nudPrintScreenPri, p.PrintScreenPri);
			chkProtect.Checked = p.Protect;
			chkNoPrint.Checked = p.NoPrint;
			chkDispPrint.Checked = p.DispPrint;
			chkEnabledPrint.Checked = p.EnabledPrint;
			chkUseLogSave.Checked = p.UseLogSave;
			chkUseLogChk.Checked = p.UseLogChk;
			// When the print log option is off, the two logging boxes are hidden. Their values are
			// still loaded and written back unchanged.
			chkUseLogSave.Visible = clsOption.bUsePrintLog;
			chkUseLogChk.Visible = clsOption.bUsePrintLog;
			chkChgAscii.Checked = p.ChgAscii;
			chkChgAsciiInNull.Checked = p.ChgAsciiInNull;
			chkUseBarReadChk.Checked = p.UseBarReadChk;
			txtMemCardDivFile.Text = p.MemCardDivFile;
			txtMemCardDivLen.Text = p.MemCardDivLen;

			// 連番
			chkNumbering.Checked = p.Numbering;
			chkNumLoop.Checked = p.NumLoop;
			chkSeqSave.Checked = p.SeqSave;

			// 日付の表記
			txtDateTable_M.Text = p.DateTable_M;
			txtDateTable_D.Text = p.DateTable_D;
			txtDateTable_DAY.Text = p.DateTable_DAY;

			// リンク元
			chkLinkSrc.Checked = p.LinkSrc;
			chkUseLinkName.Checked = p.UseLinkName;
			txtLinkName.Text = p.LinkName;
			chkLinkDelTextUse.Checked = p.LinkDelTextUse;
			chkLinkDelText_K.Checked = p.LinkDelText_K;
			chkLinkDelText_H.Checked = p.LinkDelText_H;
			chkLinkDelText_S.Checked = p.LinkDelText_S;

			// チェックデジット・入力チェック
			chkChkdejitUse.Checked = p.ChkdejitUse;
			SelectByName(cmbChkdejitType, p.ChkdejitType.ToString());
			chkDataChk.Checked = p.DataChk;
			chkDataLenChkUse.Checked = p.DataLenChkUse;
			SetNud(nudDataInputLen, p.DataInputLen);
			chkChkLenFix.Checked = p.ChkLenFix;
			chkInputChk_Num.Checked = p.InputChk_Num;
			chkInputChk_AlphaL.Checked = p.InputChk_AlphaL;
			chkInputChk_AlphaS.Checked = p.InputChk_AlphaS;
			chkInputChk_Space.Checked = p.InputChk_Space;
			chkInputChk_Kigou.Checked = p.InputChk_Kigou;
			chkInputChk_Other.Checked = p.InputChk_Other;
			chkInputChk_Zenkaku.Checked = p.InputChk_Zenkaku;
			chkInputChk_Err.Checked = p.InputChk_Err;
			txtInputChktext.Text = p.InputChktext;
			chkUseInsertText.Checked = p.UseInsertText;
			txtInsertText.Text = p.InsertText;
			SelectByIndex(cmbInsertTextSelect, p.InsertTextSelect);

			// データベース
			txtDatabasePath.Text = p.DatabasePath;
			// Any DatabaseType other than 1 shows as index 0, so only two kinds are told apart.
			// btnDBRef_Click sets the same two indexes from the file extension.
			SelectByIndex(cmbDatabaseType, (p.DatabaseType == 1) ? 1 : 0);
			SelectByIndex(cmbDBCsvKugiri, p.DBCsvKugiri);
			chkDatabaseCsvHeader.Checked = p.DatabaseCsvHeader;
			txtDatabaseTable.Text = p.DatabaseTable;
			txtDatabaseField.Text = p.DatabaseField;
			SetNud(nudDatabaseNowLine, p.DatabaseNowLine);
			chkDatabaseNext.Checked = p.DatabaseNext;
			chkDatabaseRev.Checked = p.DatabaseRev;
			chkDatabaseChk.Checked = p.DatabaseChk;
			chkUseDBScript.Checked = p.UseDBScript;
			txtDBScriptStr.Text = p.DBScriptStr;
		}

		/// <summary>
		/// Copies the text-part settings into the font tab. It runs only when the dialog was opened
		/// with a text part.
		/// </summary>
		private void LoadText()
		{
			clsParts_Text t = ClassMyText;
			cmbFontName.Text = t.FontName;
			SelectByIndex(cmbFontType, (int)t.FontType);
			SetNud(nudFontSize, t.FontSize);
			chkUseFontSize_X.Checked = t.UseFontSize_X;
			// A width size of 0 or less means none is stored, so the width box starts at the
			// height size.
			SetNud(nudFontSize_X, (t.FontSize_X > 0) ? t.FontSize_X : t.FontSize);
			chkFontBold.Checked = t.FontBold;
			chkFontItalic.Checked = t.FontItalic;
			chkFontULine.Checked = t.FontULine;
			chkFontVertical.Checked = t.FontVertical;
			SetColorButton(btnFontColor, t.FontColor);
			SetNud(nudFontSpace, ToUnit(t.FontSpace));
			SetNud(nudLineSpace, ToUnit(t.LineSpace));
			SelectByIndex(cmbFontAlign, (int)t.FontAlign);
			chkDetailMode.Checked = t.DetailMode;
			chkAutoSize.Checked = t.AutoSize;
			chkAutoCr.Checked = t.AutoCr;
			chkHanToZen.Checked = t.HanToZen;
			SetNud(nudImageSizeW, ToUnit(t.ImageSize.Width));
			SetNud(nudImageSizeH, ToUnit(t.ImageSize.Height));
			SetNud(nudNittoFontSize_X, t.NittoFontSize_X);
			SetNud(nudNittoFontSize_Y, t.NittoFontSize_Y);
			SelectByName(cmbRclFontType, t.RclFontType.ToString());
			SelectByName(cmbRclCountry, t.RclCountry.ToString());
			SetNud(nudRclFontMag_X, t.RclFontMag_X);
			SetNud(nudRclFontMag_Y, t.RclFontMag_Y);
			chkUseRclDejit.Checked = t.UseRclDejit;
			SelectByName(cmbRclDejitType, t.RclDejitType.ToString());
			SelectByName(cmbIshidaFontType, t.IshidaFontType.ToString());
			SetNud(nudIshidaFontMag_X, t.IshidaFontMag_X);
			SetNud(nudIshidaFontMag_Y, t.IshidaFontMag_Y);
			chkUseRtmTrueMode.Checked = t.UseRtmTrueMode;
			chkUseMemTrue.Checked = t.UseMemTrue;
			txtMemImageName.Text = t.MemImageName;
			chkUseStudioSize.Checked = t.UseStudioSize;
			chkUseTextToImage.Checked = t.UseTextToImage;
			// Called directly to enable the controls for the loaded font type. Because
			// cmbFontName.Text was set first, a stored DURA name survives the list swap when it is
			// in the DURA list. Otherwise the handler replaces it and remembers it in
			// sOtherFontName.
			cmbFontType_SelectedIndexChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// Copies the barcode settings into the barcode tab. The barcode type is matched by enum
		/// name, and the bar height goes through ToUnit like the other lengths.
		/// </summary>
		private void LoadBarcode()
		{
			clsParts_Barcode b = ClassMyBarcode;
			SelectByName(cmbBarcodeType, b.BarcodeType.ToString());
			SetNud(nudBarNarrow, b.BarNarrow);
			SetNud(nudBarWRatio, b.BarWRatio);
			SetNud(nudBarGap, b.BarGap);
			SetNud(nudBarHeight, ToUnit(b.BarHeight));
			SelectByIndex(cmbStartCode128, (int)b.StartCode128);
			txtBarStartCode.Text = b.StartCode;
			txtBarStopCode.Text = b.StopCode;
			chkUseCheckDigit_Bar.Checked = b.UseCheckDigit_Bar;
			chkBearer.Checked = b.Bearer;
			SetColorButton(btnBarColor, b.BarColor);
			SetNud(nudBarComPrintType, b.ComPrintType);
			chkUseCodeCDejit.Checked = b.UseCodeCDejit;
			SetNud(nudCodeCDejit, b.CodeCDejit);
			chkUseHum.Checked = b.UseHum;
			chkHumTopPosition.Checked = b.HumTopPosition;
			chkCheckDigitDsp.Checked = b.CheckDigitDsp;
			chkStartStopDsp.Checked = b.StartStopDsp;
			cmbBarFontName.Text = b.FontName;
			SetNud(nudBarFontSize, b.FontSize);
			chkBarUseFontSize_X.Checked = b.UseFontSize_X;
			// Same fallback as for text: with no stored width size, the width box starts at the
			// height size.
			SetNud(nudBarFontSize_X, (b.FontSize_X > 0) ? b.FontSize_X : b.FontSize);
			chkRSSComposite.Checked = b.RSSComposite;
			SetNud(nudRSS_Width, b.RSS_Width);
			SetNud(nudRSS_Sep_H, b.RSS_Sep_H);
			SetNud(nudRSS_Com_H, b.RSS_Com_H);
			SetNud(nudRSS_Segment, b.RSS_Segment);
		}

		/// <summary>
		/// Copies the 2D code settings. The combos here are selected by the enum's numeric value,
		/// which is why SetScreenDisp replaces their items only when the translated count matches.
		/// </summary>
		private void Load2DCode()
		{
			clsParts_2DCode c = ClassMy2DCode;
			SelectByIndex(cmbCodeType, (int)c.CodeType);
			SelectByIndex(cmbInput2DType, (int)c.Input2DType);
			SetNud(nudCellSize, c.CellSize);
			SetColorButton(btnCodeColor, c.CodeColor);
			chkQwZone.Checked = c.QwZone;
			SetNud(nudComPrintType, c.ComPrintType);
			SelectByIndex(cmbQRErrLevel, (int)c.QRErrLevel);
			SetNud(nudQRVersion, c.QRVersion);
			SetNud(nudDMSizeMode, c.DMSizeMode);
			chkDMFuncMode.Checked = c.DMFuncMode;
			SetNud(nudDMDataSizeNo, c.DMDataSizeNo);
			SetNud(nudDMColCnt, c.DMColCnt);
			SetNud(nudDMRowCnt, c.DMRowCnt);
			SetNud(nudPDFWidth, c.PDFWidth);
			SetNud(nudPDFHeight, c.PDFHeight);
			SetNud(nudPDFSizeSel, c.PDFSizeSel);
			SetNud(nudPDFErrLevel, c.PDFErrLevel);
			SetNud(nudPDFColCnt, c.PDFColCnt);
			SetNud(nudPDFRowCnt, c.PDFRowCnt);
		}

		/// <summary>
		/// Copies the link-only settings into the link-part group, which InitForm shows only for
		/// link parts.
		/// </summary>
		private void LoadLink()
		{
			clsParts_Link l = ClassMyLink;
			chkUseStartStop.Checked = l.UseStartStop;
			txtLinkStartCode.Text = l.StartCode;
			txtLinkStopCode.Text = l.StopCode;
			chkEanAssistUse.Checked = l.EanAssistUse;
			txtEanAI.Text = l.EanAI;
			txtEanInputType.Text = l.EanInputType;
			SetNud(nudEanLength, l.EanLength);
			chkEanKahenFlg.Checked = l.EanKahenFlg;
			chkEanChkDejit.Checked = l.EanChkDejit;
		}

		/// <summary>"\n" 区切り → 画面の改行</summary>
		private static string ToLines(string sData)
		{
			// Null becomes an empty string. CRLF is first reduced to LF, so mixed input such as
			// "a\r\nb\nc" becomes "a\r\nb\r\nc" without doubling the carriage returns.
			if (sData == null) return "";
			return sData.Replace("\r\n", "\n").Replace("\n", "\r\n");
		}

		/// <summary>画面の改行 → "\n" 区切り</summary>
		private static string FromLines(string sText)
		{
			// Both CRLF and a lone CR become LF. For example, "a\r\nb\rc" becomes "a\nb\nc". It is
			// called with TextBox text.
			return sText.Replace("\r\n", "\n").Replace("\r", "\n");
		}
		#endregion

		#region 画面 → パーツ
		/// <summary>
		/// 画面の値を p へ書き込む（ＯＫ時は本体へ、チェック時は複製へ）
		/// </summary>
		private void WriteParts(clsParts_Base p)
		{
			// Writes every control into p. ChkInput calls it on a scratch clone and cmdOk_Click on
			// the real part, so it must not change anything outside p.
			p.PartsName = txtPartsName.Text;
			p.PartsComment = txtComment.Text;
			// Math.Max turns "no selection" (-1) into 0, the first enum value. The same pattern is
			// used for every combo below.
			p.InputType = (enInputType)Math.Max(cmbInputType.SelectedIndex, 0);
			p.DefaultData = ToLines(txtData.Text);
			p.DataChg = chkDataChg.Checked;

			// 一覧（コメントはデータと同じ行数にそろえる）
			string[] sList = FromLines(txtListData.Text).Split('\n');
			string[] sComment = FromLines(txtListComment.Text).Split('\n');
			string[] sCommentFix = new string[sList.Length];
			for (int i = 0; i < sList.Length; i++)
			{
				sCommentFix[i] = (i < sComment.Length) ? sComment[i] : "";
			}
			p.ListData = string.Join("\n", sList);
			p.ListComment = string.Join("\n", sCommentFix);
			// The one-based box is clamped to the line count and then made zero-based. A box value
			// of 5 with 3 lines gives 2, and 0 gives -1. RemakeParts treats -1 as no choice and
			// keeps the previous DefaultData.
			p.ListSelectNo = Math.Min((int)nudListSelectNo.Value, sList.Length) - 1;

			// 印字位置・印刷設定
			if (userMyType != enPartsType.Link)
			{
				// Both PartsPoint and KijunPoint receive the entered point. RemakeParts then calls
				// SetKijunToPoint on the part.
				PointF pt = new PointF(FromUnit(nudStartX.Value), FromUnit(nudStartY.Value));
				p.PointKijun = Math.Max(cmbKijun.SelectedIndex, 0);
				p.PartsPoint = pt;
				p.KijunPoint = pt;
				// Rotation is parsed from the combo text with clsTools.Parse_int, not taken from
				// the index.
				p.Rotation = clsTools.Parse_int(cmbRotation.Text);
			}
			p.PrintScreenPri = (int)nudPrintScreenPri.Value;
			p.Protect = chkProtect.Checked;
			p.NoPrint = chkNoPrint.Checked;
			p.DispPrint = chkDispPrint.Checked;
			p.EnabledPrint = chkEnabledPrint.Checked;
			p.UseLogSave = chkUseLogSave.Checked;
			p.UseLogChk = chkUseLogChk.Checked;
			p.ChgAscii = chkChgAscii.Checked;
			p.ChgAsciiInNull = chkChgAsciiInNull.Checked;
			p.UseBarReadChk = chkUseBarReadChk.Checked;
			p.MemCardDivFile = txtMemCardDivFile.Text;
			p.MemCardDivLen = txtMemCardDivLen.Text;

			// 連番
			p.Numbering = chkNumbering.Checked;
			p.NumLoop = chkNumLoop.Checked;
			p.SeqSave = chkSeqSave.Checked;
			// The working lists are cloned again rather than handed over, so the part never shares
			// list objects with the dialog. The clone written during ChkInput also stays separate
			// from the one written on OK.
			p.NumList = wkNumList.CloneNumList();

			// 日付
			p.DateList = wkDateList.CloneDateList();
			p.DateTable_M = txtDateTable_M.Text;
			p.DateTable_D = txtDateTable_D.Text;
			p.DateTable_DAY = txtDateTable_DAY.Text;

			// リンク
			p.LinkList = wkLinkList.CloneLinkList();
			p.LinkSrc = chkLinkSrc.Checked;
			p.UseLinkName = chkUseLinkName.Checked;
			p.LinkName = txtLinkName.Text;
			p.LinkDelTextUse = chkLinkDelTextUse.Checked;
			p.LinkDelText_K = chkLinkDelText_K.Checked;
			p.LinkDelText_H = chkLinkDelText_H.Checked;
			p.LinkDelText_S = chkLinkDelText_S.Checked;

			// チェックデジット・入力チェック
			p.ChkdejitUse = chkChkdejitUse.Checked;
			// With no selection the stored type is kept. Enum.Parse needs the raw enum name, which
			// SetListItems put in this combo.
			if (cmbChkdejitType.SelectedIndex >= 0)
			{
				p.ChkdejitType = (enChkdejitType)Enum.Parse(typeof(enChkdejitType), cmbChkdejitType.Text);
			}
			p.DataChk = chkDataChk.Checked;
			p.DataLenChkUse = chkDataLenChkUse.Checked;
			p.DataInputLen = (int)nudDataInputLen.Value;
			p.ChkLenFix = chkChkLenFix.Checked;
			p.InputChk_Num = chkInputChk_Num.Checked;
			p.InputChk_AlphaL = chkInputChk_AlphaL.Checked;
			p.InputChk_AlphaS = chkInputChk_AlphaS.Checked;
			p.InputChk_Space = chkInputChk_Space.Checked;
			p.InputChk_Kigou = chkInputChk_Kigou.Checked;
			p.InputChk_Other = chkInputChk_Other.Checked;
			p.InputChk_Zenkaku = chkInputChk_Zenkaku.Checked;
			p.InputChk_Err = chkInputChk_Err.Checked;
			p.InputChktext = txtInputChktext.Text;
			p.UseInsertText = chkUseInsertText.Checked;
			p.InsertText = txtInsertText.Text;
			p.InsertTextSelect = Math.Max(cmbInsertTextSelect.SelectedIndex, 0);

			// データベース
			p.DatabasePath = txtDatabasePath.Text;
			p.DatabaseType = Math.Max(cmbDatabaseType.SelectedIndex, 0);
			p.DBCsvKugiri = Math.Max(cmbDBCsvKugiri.SelectedIndex, 0);
			p.DatabaseCsvHeader = chkDatabaseCsvHeader.Checked;
			p.DatabaseTable = txtDatabaseTable.Text;
			p.DatabaseField = txtDatabaseField.Text;
			p.DatabaseNowLine = (int)nudDatabaseNowLine.Value;
			p.DatabaseNext = chkDatabaseNext.Checked;
			p.DatabaseRev = chkDatabaseRev.Checked;
			p.DatabaseChk = chkDatabaseChk.Checked;
			p.UseDBScript = chkUseDBScript.Checked;
			p.DBScriptStr = txtDBScriptStr.Text;

			// The cast relies on p having the type picked by userMyType. That holds for
			// ClassMyParts and for a copy made by CloneParts.
			switch (userMyType)
			{
				case enPartsType.Text:
					WriteText((clsParts_Text)p);
					break;
				case enPartsType.Barcode:
					WriteBarcode((clsParts_Barcode)p);
					break;
				case enPartsType.D2Code:
					Write2DCode((clsParts_2DCode)p);
					break;
				case enPartsType.Link:
					WriteLink((clsParts_Link)p);
					break;
			}
		}

		/// <summary>
		/// Text-only settings. The colour comes from the button's BackColor, and spacing and image
		/// size go through FromUnit.
		/// </summary>
		private void WriteText(clsParts_Text t)
		{
			t.FontType = (enFontType)Math.Max(cmbFontType.SelectedIndex, 0);
			t.FontName = cmbFontName.Text;
			t.FontSize = (float)nudFontSize.Value;
			t.UseFontSize_X = chkUseFontSize_X.Checked;
			t.FontSize_X = (float)nudFontSize_X.Value;
			t.FontBold = chkFontBold.Checked;
			t.FontItalic = chkFontItalic.Checked;
			t.FontULine = chkFontULine.Checked;
			t.FontVertical = chkFontVertical.Checked;
			t.FontColor = btnFontColor.BackColor;
			t.FontSpace = FromUnit(nudFontSpace.Value);
			t.LineSpace = FromUnit(nudLineSpace.Value);
			t.FontAlign = (enFontAlign)Math.Max(cmbFontAlign.SelectedIndex, 0);
			t.DetailMode = chkDetailMode.Checked;
			t.AutoSize = chkAutoSize.Checked;
			t.AutoCr = chkAutoCr.Checked;
			t.HanToZen = chkHanToZen.Checked;
			t.ImageSize = new SizeF(FromUnit(nudImageSizeW.Value), FromUnit(nudImageSizeH.Value));
			t.NittoFontSize_X = (int)nudNittoFontSize_X.Value;
			t.NittoFontSize_Y = (int)nudNittoFontSize_Y.Value;
			if (cmbRclFontType.SelectedIndex >= 0) t.RclFontType = (enRclFontType)Enum.Parse(typeof(enRclFontType), cmbRclFontType.Text);
			if (cmbRclCountry.SelectedIndex >= 0) t.RclCountry = (enRclCountry)Enum.Parse(typeof(enRclCountry), cmbRclCountry.Text);
			t.RclFontMag_X = (int)nudRclFontMag_X.Value;
			t.RclFontMag_Y = (int)nudRclFontMag_Y.Value;
			t.UseRclDejit = chkUseRclDejit.Checked;
			if (cmbRclDejitType.SelectedIndex >= 0) t.RclDejitType = (enRclDejit)Enum.Parse(typeof(enRclDejit), cmbRclDejitType.Text);
			if (cmbIshidaFontType.SelectedIndex >= 0) t.IshidaFontType = (enIshidaFontType)Enum.Parse(typeof(enIshidaFontType), cmbIshidaFontType.Text);
			t.IshidaFontMag_X = (int)nudIshidaFontMag_X.Value;
			t.IshidaFontMag_Y = (int)nudIshidaFontMag_Y.Value;
			t.UseRtmTrueMode = chkUseRtmTrueMode.Checked;
			t.UseMemTrue = chkUseMemTrue.Checked;
			t.MemImageName = txtMemImageName.Text;
			t.UseStudioSize = chkUseStudioSize.Checked;
			t.UseTextToImage = chkUseTextToImage.Checked;
		}

		private void WriteBarcode(clsParts_Barcode b)
		{
			if (cmbBarcodeType.SelectedIndex >= 0) b.BarcodeType = (enBarcodeType)Enum.Parse(typeof(enBarcodeType), cmbBarcodeType.Text);
			b.BarNarrow = (int)nudBarNarrow.Value;
			b.BarWRatio = (float)nudBarWRatio.Value;
			// 太バー幅は細バー幅 × 太細比
			b.BarWidth = (int)Math.Round((double)(nudBarNarrow.Value * nudBarWRatio.Value));
			b.BarGap = (int)nudBarGap.Value;
			// The bar height is the one barcode length entered in mm or inch, so it goes through
			// FromUnit. The other widths are stored as entered.
			b.BarHeight = FromUnit(nudBarHeight.Value);
			b.StartCode128 = (enStartCode128)Math.Max(cmbStartCode128.SelectedIndex, 0);
			b.StartCode = txtBarStartCode.Text;
			b.StopCode = txtBarStopCode.Text;
			b.UseCheckDigit_Bar = chkUseCheckDigit_Bar.Checked;
			b.Bearer = chkBearer.Checked;
			b.BarColor = btnBarColor.BackColor;
			b.ComPrintType = (int)nudBarComPrintType.Value;
			b.UseCodeCDejit = chkUseCodeCDejit.Checked;
			b.CodeCDejit = (int)nudCodeCDejit.Value;
			b.UseHum = chkUseHum.Checked;
			b.HumTopPosition = chkHumTopPosition.Checked;
			b.CheckDigitDsp = chkCheckDigitDsp.Checked;
			b.StartStopDsp = chkStartStopDsp.Checked;
			b.FontName = cmbBarFontName.Text;
			b.FontSize = (float)nudBarFontSize.Value;
			b.UseFontSize_X = chkBarUseFontSize_X.Checked;
			b.FontSize_X = (float)nudBarFontSize_X.Value;
			b.RSSComposite = chkRSSComposite.Checked;
			b.RSS_Width = (int)nudRSS_Width.Value;
			b.RSS_Sep_H = (int)nudRSS_Sep_H.Value;
			b.RSS_Com_H = (int)nudRSS_Com_H.Value;
			b.RSS_Segment = (int)nudRSS_Segment.Value;
		}

		/// <summary>
		/// 2D code settings. The combos map by index onto their enums, matching Load2DCode.
		/// </summary>
		private void Write2DCode(clsParts_2DCode c)
		{
			c.CodeType = (enCodeType)Math.Max(cmbCodeType.SelectedIndex, 0);
			c.Input2DType = (enInput2DType)Math.Max(cmbInput2DType.SelectedIndex, 0);
			c.CellSize = (int)nudCellSize.Value;
			c.CodeColor = btnCodeColor.BackColor;
			c.QwZone = chkQwZone.Checked;
			c.ComPrintType = (int)nudComPrintType.Value;
			c.QRErrLevel = (enQRErrLevel)Math.Max(cmbQRErrLevel.SelectedIndex, 0);
			c.QRVersion = (int)nudQRVersion.Value;
			c.DMSizeMode = (int)nudDMSizeMode.Value;
			c.DMFuncMode = chkDMFuncMode.Checked;
			c.DMDataSizeNo = (int)nudDMDataSizeNo.Value;
			c.DMColCnt = (int)nudDMColCnt.Value;
			c.DMRowCnt = (int)nudDMRowCnt.Value;
			c.PDFWidth = (int)nudPDFWidth.Value;
			c.PDFHeight = (int)nudPDFHeight.Value;
			c.PDFSizeSel = (int)nudPDFSizeSel.Value;
			c.PDFErrLevel = (int)nudPDFErrLevel.Value;
			c.PDFColCnt = (int)nudPDFColCnt.Value;
			c.PDFRowCnt = (int)nudPDFRowCnt.Value;
		}

		/// <summary>
		/// Link-part settings, written only when the dialog was opened for a link part.
		/// </summary>
		private void WriteLink(clsParts_Link l)
		{
			l.UseStartStop = chkUseStartStop.Checked;
			l.StartCode = txtLinkStartCode.Text;
			l.StopCode = txtLinkStopCode.Text;
			l.EanAssistUse = chkEanAssistUse.Checked;
			l.EanAI = txtEanAI.Text;
			l.EanInputType = txtEanInputType.Text;
			l.EanLength = (int)nudEanLength.Value;
			l.EanKahenFlg = chkEanKahenFlg.Checked;
			l.EanChkDejit = chkEanChkDejit.Checked;
		}
		#endregion

		#region ＯＫ / Ｃａｎｃｅｌ
		// 「ＯＫ」ボタンイベント
		private void cmdOk_Click(object sender, EventArgs e)
		{
			// Nothing has been written to the part yet, so a failed check leaves it unchanged and
			// the dialog stays open for correction.
			if (ChkInput() < 0)
			{
				return;
			}

			Cursor.Current = Cursors.WaitCursor;
			//	パーツへ書き込み
			WriteParts(ClassMyParts);
			// PartsType must be set before RemakeParts, which tests it to decide whether the
			// linked parts are rebuilt.
			ClassMyParts.PartsType = userMyType;
			//	データと画像を作り直す
			RemakeParts(ClassMyParts, ClassMyPageSetting);
			Cursor.Current = Cursors.Default;
			Close();
		}

		// 「Ｃａｎｃｅｌ」ボタンイベント
		private void cmdCancel_Click(object sender, EventArgs e)
		{
			// パーツへは何も書き込んでいないので、閉じるだけ
			Close();
		}

		/// <summary>
		/// 入力チェック。エラー時はメッセージを出して -1
		/// </summary>
		private int ChkInput()
		{
			// Runs the checks in order and stops at the first failure. It shows the message, moves
			// to the matching tab and control, and returns -1. It returns 0 when all checks pass.
			enInputType InputType = (enInputType)Math.Max(cmbInputType.SelectedIndex, 0);
			string sName = txtPartsName.Text;

			// パーツ名重複チェック（自分の名前のままなら可）
			if (clsPartsListFunc.RefPartsList != null && clsPartsListFunc.SearchPartsName(clsPartsListFunc.RefPartsList, sName))
			{
				if (ClassMyParts.PartsName != sName)
				{
					return ShowError(strMessage[0], tabData, txtPartsName);
				}
			}
			// 管理者権限チェック（ロック・印刷しないは外せない）
			if (clsPartsListFunc.NowAdmini != null)
			{
				// Under the admin settings, a lock or no-print flag that the part already has
				// cannot be cleared. The box is ticked again before the message, so the screen
				// shows the value that will be kept.
				if (clsPartsListFunc.NowAdmini.CtrlProtect && ClassMyParts.Protect && !chkProtect.Checked)
				{
					chkProtect.Checked = true;
					return ShowError(clsMessage.gMessage[39], tabLayout, chkProtect);
				}
				if (clsPartsListFunc.NowAdmini.NoPrintProtect && ClassMyParts.NoPrint && !chkNoPrint.Checked)
				{
					chkNoPrint.Checked = true;
					return ShowError(clsMessage.gMessage[40], tabLayout, chkNoPrint);
				}
			}
			// 発行履歴に保存するにはパーツ名が必要
			if (clsOption.bUsePrintLog && chkUseLogSave.Checked && sName == "")
			{
				return ShowError(strMessage[1], tabData, txtPartsName);
			}
			// リンク名
			if (chkUseLinkName.Checked && txtLinkName.Text == "")
			{
				return ShowError(strMessage[8], tabLinkSrc, txtLinkName);
			}
			// 入力方法ごとの必須項目
			switch (InputType)
			{
				case enInputType.Link:
					if (wkLinkList.Count == 0) return ShowError(strMessage[2], tabLink, cmbLinkName);
					break;
				case enInputType.Date:
					if (wkDateList.Count == 0) return ShowError(strMessage[3], tabDate, cmbDateType);
					break;
				case enInputType.List:
					if (txtListData.Text.Trim() == "") return ShowError(strMessage[4], tabData, txtListData);
					break;
				case enInputType.Database:
					if (txtDatabasePath.Text == "") return ShowError(strMessage[5], tabDatabase, txtDatabasePath);
					break;
			}
			// 連番の設定とデータ
			if (chkNumbering.Checked)
			{
				if (wkNumList.Count == 0)
				{
					return ShowError(strMessage[6], tabNumber, btnNumAdd);
				}
				if (InputType == enInputType.Normal || InputType == enInputType.Multi)
				{
					// The numbering settings are matched against the raw data text only for typed
					// input. A negative result is shown after the message, for example "...: -2".
					int iNumRet = wkNumList.ChkNumList(txtData.Text, false);
					if (iNumRet < 0)
					{
						return ShowError(strMessage[7] + iNumRet.ToString(), tabNumber, lstNum);
					}
				}
			}
			// パーツ自身のデータチェック（複製に書き込んで確認する）
			if (InputType == enInputType.Normal || InputType == enInputType.Multi)
			{
				clsParts_Base ClassCheck = CloneParts(ClassMyParts);
				WriteParts(ClassCheck);
				ClassCheck.PartsType = userMyType;
				if (CheckParts(ClassCheck, ToLines(txtData.Text)) < 0)
				{
					tabMain.SelectedTab = tabData;
					txtData.Focus();
					return -1;
				}
			}
			return 0;
		}

		/// <summary>
		/// The target tab may have been removed for this part type, so it is selected only when
		/// present. Returning -1 lets callers write "return ShowError(...)".
		/// </summary>
		private int ShowError(string sMsg, TabPage tab, Control ctrl)
		{
			MessageBox.Show(sMsg, "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			if (tabMain.TabPages.Contains(tab))
			{
				tabMain.SelectedTab = tab;
			}
			ctrl.Focus();
			return -1;
		}

		/// <summary>パーツの複製（種類ごとの Clone）</summary>
		private clsParts_Base CloneParts(clsParts_Base p)
		{
			// Uses each type's own Clone so the copy keeps the type-specific settings. The default
			// branch covers link parts.
			switch (userMyType)
			{
				case enPartsType.Text: return ((clsParts_Text)p).Clone();
				case enPartsType.Barcode: return ((clsParts_Barcode)p).Clone();
				case enPartsType.D2Code: return ((clsParts_2DCode)p).Clone();
				default: return ((clsParts_Link)p).Clone();
			}
		}

		/// <summary>パーツ自身のデータチェック（種類ごとの PartsCheck、メッセージ表示あり）</summary>
		private int CheckParts(clsParts_Base p, string sData)
		{
			// The third argument set to true makes PartsCheck show its own messages. The default
			// branch covers link parts.
			switch (userMyType)
			{
				case enPartsType.Text: return ((clsParts_Text)p).PartsCheck(sData, false, true);
				case enPartsType.Barcode: return ((clsParts_Barcode)p).PartsCheck(sData, false, true);
				case enPartsType.D2Code: return ((clsParts_2DCode)p).PartsCheck(sData, false, true);
				default: return ((clsParts_Link)p).PartsCheck(sData, false, true);
			}
		}

		/// <summary>
		/// 入力方法に合わせてデータを作り、表示データと画像を作り直す
		/// </summary>
		public static void RemakeParts(clsParts_Base p, clsPageSetting ClassPageSetting)
		{
			// Public and static, so it depends only on p, the page setting and clsPartsListFunc.
			// First it rebuilds DefaultData from the source the input type names. Normal and Multi
			// keep the typed data, and a failed database read or an out-of-range list index keeps
			// the previous value.
			switch (p.InputType)
			{
				case enInputType.Date:
					p.DefaultData = p.DateList.GetRoopDateData(p.DateTable_M, p.DateTable_D, p.DateTable_DAY);
					break;
				case enInputType.List:
					string[] sList = p.ListData.Split('\n');
					// Example: ListData "A\nB\nC" with ListSelectNo 1 gives "B". An index of -1 or
					// 3 leaves DefaultData as it was.
					if (p.ListSelectNo >= 0 && p.ListSelectNo < sList.Length)
					{
						p.DefaultData = sList[p.ListSelectNo];
					}
					break;
				case enInputType.Link:
					if (clsPartsListFunc.RefPartsList != null)
					{
						p.DefaultData = p.LinkList.GetRoopLinkData(clsPartsListFunc.RefPartsList, false, p);
					}
					break;
				case enInputType.Database:
					string sDBData = "";
					if (clsPartsListFunc.GetDatabaseData(p, ref sDBData, 0))
					{
						p.DefaultData = sDBData;
					}
					break;
			}
			// Every input type ends here: PrintData follows DefaultData, then the display data and
			// the image are rebuilt at the printer DPI.
			p.PrintData = p.DefaultData;
			//	表示データ
			clsPartsListFunc.SetDispDataDefault(p);
			//	画像
			clsPartsListFunc.MakeDataPartsImage(p, ClassPageSetting.PrinterDPI);
			// Called after the image is rebuilt, so the point is set from the new image.
			p.SetKijunToPoint();
			//	リンク元なら、リンクしているパーツも作り直す
			if ((p.PartsType == enPartsType.Link || p.LinkSrc) && clsPartsListFunc.RefPartsList != null)
			{
				clsPartsListFunc.SetAllLinkData(clsPartsListFunc.RefPartsList, ClassPageSetting, false);
			}
		}
		#endregion

		#region 画面の状態
		/// <summary>
		/// Keeps the data box and list group in step with the input type. InitForm calls it
		/// directly after loading.
		/// </summary>
		private void cmbInputType_SelectedIndexChanged(object sender, EventArgs e)
		{
			enInputType InputType = (enInputType)Math.Max(cmbInputType.SelectedIndex, 0);
			// リンク・日付はデータを組み立てるので直接は入力しない
			txtData.ReadOnly = (InputType == enInputType.Link || InputType == enInputType.Date);
			// Only Multi lets Enter add lines to the data box.
			txtData.AcceptsReturn = (InputType == enInputType.Multi);
			grpList.Enabled = (InputType == enInputType.List);
		}

		private void cmbFontType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Windows and TrueType fonts use the size and style boxes. The DURA, RCL and Ishida
			// boxes are enabled only for their own font type.
			enFontType FontType = (enFontType)Math.Max(cmbFontType.SelectedIndex, 0);
			bool bWin = (FontType == enFontType.WindowsFont || FontType == enFontType.TrueType);
			nudFontSize.Enabled = bWin;
			chkUseFontSize_X.Enabled = bWin;
			nudFontSize_X.Enabled = bWin;
			chkFontBold.Enabled = bWin;
			chkFontItalic.Enabled = bWin;
			chkFontULine.Enabled = bWin;
			nudNittoFontSize_X.Enabled = (FontType == enFontType.DURAFont);
			nudNittoFontSize_Y.Enabled = (FontType == enFontType.DURAFont);
			cmbRclFontType.Enabled = (FontType == enFontType.RCLFont);
			cmbRclCountry.Enabled = (FontType == enFontType.RCLFont);
			nudRclFontMag_X.Enabled = (FontType == enFontType.RCLFont);
			nudRclFontMag_Y.Enabled = (FontType == enFontType.RCLFont);
			cmbIshidaFontType.Enabled = (FontType == enFontType.IshidaFont);
			nudIshidaFontMag_X.Enabled = (FontType == enFontType.IshidaFont);
			nudIshidaFontMag_Y.Enabled = (FontType == enFontType.IshidaFont);
			// DURA フォントは Font フォルダのフォント、ほかは Windows のフォント。一覧にない名前は入れ替える前の名前か先頭に替える
			if (bDuraFontList != (FontType == enFontType.DURAFont))
			{
				bDuraFontList = (FontType == enFontType.DURAFont);
				string sName = cmbFontName.Text;
				cmbFontName.Items.Clear();
				cmbFontName.Items.AddRange(bDuraFontList ? clsNittoFont.GetFontNames() : arWinFontNames.ToArray());
				if (!cmbFontName.Items.Contains(sName) && cmbFontName.Items.Count > 0)
				{
					string sLeft = sName;
					sName = cmbFontName.Items.Contains(sOtherFontName) ? sOtherFontName : (string)cmbFontName.Items[0];
					sOtherFontName = sLeft;
				}
				cmbFontName.Text = sName;
			}
		}

		// 色ボタン（文字色・バーの色・コードの色）
		private void btnColor_Click(object sender, EventArgs e)
		{
			// Shared by the text, bar and code colour buttons. The dialog starts at the button's
			// colour, and Cancel leaves it unchanged.
			Button btn = (Button)sender;
			using (ColorDialog dlg = new ColorDialog())
			{
				dlg.Color = btn.BackColor;
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					SetColorButton(btn, dlg.Color);
				}
			}
		}

		// データベースファイルの参照
		private void btnDBRef_Click(object sender, EventArgs e)
		{
			// The chosen file's extension sets the database type: .xls, .xlsx, .mdb and .accdb
			// select index 1. Any other file selects index 0, with separator index 1 for .txt and
			// 0 otherwise. The user can still change both afterwards.
			using (OpenFileDialog dlg = new OpenFileDialog())
			{
				dlg.Filter = "CSV / Text (*.csv;*.txt)|*.csv;*.txt|Excel / Access (*.xls;*.xlsx;*.mdb;*.accdb)|*.xls;*.xlsx;*.mdb;*.accdb|All Files (*.*)|*.*";
				dlg.FileName = txtDatabasePath.Text;
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					txtDatabasePath.Text = dlg.FileName;
					string sExt = Path.GetExtension(dlg.FileName).ToLower();
					if (sExt == ".xls" || sExt == ".xlsx" || sExt == ".mdb" || sExt == ".accdb")
					{
						cmbDatabaseType.SelectedIndex = 1;
					}
					else
					{
						cmbDatabaseType.SelectedIndex = 0;
						cmbDBCsvKugiri.SelectedIndex = (sExt == ".txt") ? 1 : 0;
					}
				}
			}
		}

		/// <summary>一覧の項目の表示を変える（選択は変えない）</summary>
		private void SetListText(ListBox lst, int i, string sText)
		{
			// bLoading is raised around the replacement and reselection, so the list's change
			// handler returns at once instead of reloading the item controls being edited. The
			// earlier value is restored rather than cleared, so a caller already holding the flag
			// keeps it.
			bool bBack = bLoading;
			bLoading = true;
			lst.Items[i] = sText;
			lst.SelectedIndex = i;
			bLoading = bBack;
		}

		/// <summary>一覧を ar の項目（getText の表示文字列）で作り直し、iSelect 番目（範囲内に収める）を選ぶ。選択変更の処理は呼び出し側</summary>
		private void FillList(ListBox lst, ArrayList ar, Func<object, string> getText, int iSelect)
		{
			// The flag blocks the change handler while the items are rebuilt, and it is lowered
			// before the final selection. Callers still call their handler directly, because an
			// empty list or an unchanged index raises no event.
			bLoading = true;
			lst.Items.Clear();
			foreach (object ci in ar)
			{
				lst.Items.Add(getText(ci));
			}
			bLoading = false;
			if (lst.Items.Count > 0)
			{
				// The index is clamped into range. For example, with 3 items, 5 selects 2 and -1
				// selects 0.
				lst.SelectedIndex = Math.Min(Math.Max(iSelect, 0), lst.Items.Count - 1);
			}
		}

		/// <summary>一覧で選択中の項目を削除して一覧を作り直す</summary>
		private static void DelItem(ListBox lst, ArrayList ar, Action<int> refresh)
		{
			// With nothing selected nothing happens. Refreshing at the same index selects the next
			// item. Deleting the last of 3 (index 2) refreshes with 2, which FillList clamps to 1.
			int i = lst.SelectedIndex;
			if (i < 0) return;
			ar.RemoveAt(i);
			refresh(i);
		}

		/// <summary>一覧で選択中の項目を iStep（-1:上 1:下）へ動かして一覧を作り直す</summary>
		private static void MoveItem(ListBox lst, ArrayList ar, int iStep, Action<int> refresh)
		{
			// The move is ignored at either end, for example the first item moved up gives j = -1.
			// Refreshing at j keeps the moved item selected.
			int i = lst.SelectedIndex;
			int j = i + iStep;
			if (i < 0 || j < 0 || j >= ar.Count) return;
			object o = ar[i];
			ar[i] = ar[j];
			ar[j] = o;
			refresh(j);
		}
		#endregion

		#region 連番
		private string GetNumText(clsNumbering ci)
		{
			// The pattern is shown with the combo's possibly translated text when its index is in
			// range, otherwise with the enum name. Example: start 3 and length 4 give "3 - 4  "
			// plus the pattern. With RStartFig the start shows as "*".
			string sPtn = ((int)ci.NumPattern < cmbNumPattern.Items.Count) ? cmbNumPattern.Items[(int)ci.NumPattern].ToString() : ci.NumPattern.ToString();
			if (ci.RStartFig)
			{
				return "* - " + ci.Length.ToString() + "  " + sPtn;
			}
			return ci.StartFig.ToString() + " - " + ci.Length.ToString() + "  " + sPtn;
		}

		private void RefreshNumList(int iSelect)
		{
			// The handler is called directly, so the item controls reload even when the selected
			// index did not change.
			FillList(lstNum, wkNumList, o => GetNumText((clsNumbering)o), iSelect);
			lstNum_SelectedIndexChanged(this, EventArgs.Empty);
		}

		private void lstNum_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Ignored while the list or its controls are being filled. With no selection the item
			// group is disabled.
			if (bLoading) return;
			int i = lstNum.SelectedIndex;
			grpNumItem.Enabled = (i >= 0);
			if (i < 0) return;
			clsNumbering ci = (clsNumbering)wkNumList[i];
			// bLoading stays raised while the entry is copied into the controls, so
			// NumItem_Changed does not write half-loaded values back.
			bLoading = true;
			SelectByIndex(cmbNumPattern, (int)ci.NumPattern);
			SetNud(nudNumStartFig, ci.StartFig);
			chkNumRStartFig.Checked = ci.RStartFig;
			SetNud(nudNumLength, ci.Length);
			SetNud(nudNumAddVal, ci.AddVal);
			SetNud(nudNumIdentical, ci.Identical);
			chkNumInput10.Checked = ci.Input10;
			chkNumZeroChgSpace.Checked = ci.ZeroChgSpace;
			txtNumCustumStr.Text = ci.CustumStr;
			chkNumProMode.Checked = ci.ProMode;
			txtNumMaxNum.Text = ci.MaxNum;
			txtNumResetNum.Text = ci.ResetNum;
			txtNumSkipChar.Text = ci.SkipChar;
			chkNumMaxResetChk.Checked = ci.MaxResetChk;
			chkNumResetY.Checked = ci.NumResetY;
			chkNumResetM.Checked = ci.NumResetM;
			chkNumResetW.Checked = ci.NumResetW;
			chkNumResetD.Checked = ci.NumResetD;
			bLoading = false;
		}

		// 連番の設定が変わったら作業用リストへ
		private void NumItem_Changed(object sender, EventArgs e)
		{
			// Whichever control changed, every field of the selected entry is rewritten from the
			// controls. Only the list text is then refreshed, and the selection is kept.
			if (bLoading) return;
			int i = lstNum.SelectedIndex;
			if (i < 0) return;
			clsNumbering ci = (clsNumbering)wkNumList[i];
			ci.NumPattern = (enNumPtn)Math.Max(cmbNumPattern.SelectedIndex, 0);
			ci.StartFig = (int)nudNumStartFig.Value;
			ci.RStartFig = chkNumRStartFig.Checked;
			ci.Length = (int)nudNumLength.Value;
			ci.AddVal = (int)nudNumAddVal.Value;
			ci.Identical = (int)nudNumIdentical.Value;
			ci.Input10 = chkNumInput10.Checked;
			ci.ZeroChgSpace = chkNumZeroChgSpace.Checked;
			ci.CustumStr = txtNumCustumStr.Text;
			ci.ProMode = chkNumProMode.Checked;
			ci.MaxNum = txtNumMaxNum.Text;
			ci.ResetNum = txtNumResetNum.Text;
			ci.SkipChar = txtNumSkipChar.Text;
			ci.MaxResetChk = chkNumMaxResetChk.Checked;
			ci.NumResetY = chkNumResetY.Checked;
			ci.NumResetM = chkNumResetM.Checked;
			ci.NumResetW = chkNumResetW.Checked;
			ci.NumResetD = chkNumResetD.Checked;
			SetListText(lstNum, i, GetNumText(ci));
		}

		private void btnNumAdd_Click(object sender, EventArgs e)
		{
			clsNumbering ci = new clsNumbering();
			// 既定はデータ全体（最大 15 桁）
			ci.Length = Math.Min(Math.Max(txtData.Text.Length, 1), 15);
			wkNumList.Add(ci);
			// Adding an entry also turns numbering on, so ChkInput's numbering checks apply. The
			// new last entry is selected.
			chkNumbering.Checked = true;
			RefreshNumList(wkNumList.Count - 1);
		}

		private void btnNumDel_Click(object sender, EventArgs e)
		{
			DelItem(lstNum, wkNumList, RefreshNumList);
		}

		private void btnNumUp_Click(object sender, EventArgs e)
		{
			MoveItem(lstNum, wkNumList, -1, RefreshNumList);
		}

		private void btnNumDown_Click(object sender, EventArgs e)
		{
			MoveItem(lstNum, wkNumList, 1, RefreshNumList);
		}
		#endregion

		#region 日付
		private string GetDateText(clsDate ci)
		{
			// Uses the combo's display text for the type when in range. A Text entry also shows
			// its fixed text after " : ".
			string sType = ((int)ci.DateType < cmbDateType.Items.Count) ? cmbDateType.Items[(int)ci.DateType].ToString() : ci.DateType.ToString();
			if (ci.DateType == enDateType.Text)
			{
				return sType + " : " + ci.DateText;
			}
			return sType;
		}

		private void RefreshDateList(int iSelect)
		{
			// The sample is updated too, because the order and contents of the date list decide
			// the result.
			FillList(lstDate, wkDateList, o => GetDateText((clsDate)o), iSelect);
			lstDate_SelectedIndexChanged(this, EventArgs.Empty);
			SetDateSample();
		}

		private void lstDate_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Same loading rule as the numbering list. The text box is enabled only for the Text
			// date type.
			if (bLoading) return;
			int i = lstDate.SelectedIndex;
			grpDateItem.Enabled = (i >= 0);
			if (i < 0) return;
			clsDate ci = (clsDate)wkDateList[i];
			bLoading = true;
			SelectByIndex(cmbDateType, (int)ci.DateType);
			txtDateText.Text = ci.DateText;
			txtDateText.Enabled = (ci.DateType == enDateType.Text);
			bLoading = false;
		}

		private void DateItem_Changed(object sender, EventArgs e)
		{
			if (bLoading) return;
			int i = lstDate.SelectedIndex;
			if (i < 0) return;
			clsDate ci = (clsDate)wkDateList[i];
			// Writes the type and text back, then refreshes the list line and the sample.
			ci.DateType = (enDateType)Math.Max(cmbDateType.SelectedIndex, 0);
			ci.DateText = txtDateText.Text;
			txtDateText.Enabled = (ci.DateType == enDateType.Text);
			SetListText(lstDate, i, GetDateText(ci));
			SetDateSample();
		}

		private void DateTable_Changed(object sender, EventArgs e)
		{
			SetDateSample();
		}

		/// <summary>現在の日時での表示例</summary>
		private void SetDateSample()
		{
			try
			{
				// Uses the same GetRoopDateData that RemakeParts uses for Date input, so the
				// sample matches the data OK will produce.
				lblDateSampleData.Text = wkDateList.GetRoopDateData(txtDateTable_M.Text, txtDateTable_D.Text, txtDateTable_DAY.Text);
			}
			catch (Exception)
			{
				// ユーザー設定の表記が足りない間は表示しない
				lblDateSampleData.Text = "";
			}
		}

		private void btnDateAdd_Click(object sender, EventArgs e)
		{
			// A new entry with default settings is appended and selected.
			clsDate ci = new clsDate();
			wkDateList.Add(ci);
			RefreshDateList(wkDateList.Count - 1);
		}

		private void btnDateDel_Click(object sender, EventArgs e)
		{
			DelItem(lstDate, wkDateList, RefreshDateList);
		}

		private void btnDateUp_Click(object sender, EventArgs e)
		{
			MoveItem(lstDate, wkDateList, -1, RefreshDateList);
		}

		private void btnDateDown_Click(object sender, EventArgs e)
		{
			MoveItem(lstDate, wkDateList, 1, RefreshDateList);
		}
		#endregion

		#region リンク
		private static string GetLinkText(clsLink ci)
		{
			// A ranged link shows its start and length in brackets. Otherwise only the source name
			// is shown.
			if (ci.LinkRange)
			{
				return ci.SelectName + "  [" + ci.StartFig.ToString() + " - " + ci.Length.ToString() + "]";
			}
			return ci.SelectName;
		}

		private void RefreshLinkList(int iSelect)
		{
			FillList(lstLink, wkLinkList, o => GetLinkText((clsLink)o), iSelect);
			lstLink_SelectedIndexChanged(this, EventArgs.Empty);
		}

		private void lstLink_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bLoading) return;
			int i = lstLink.SelectedIndex;
			grpLinkItem.Enabled = (i >= 0);
			if (i < 0) return;
			clsLink ci = (clsLink)wkLinkList[i];
			bLoading = true;
			chkLinkRange.Checked = ci.LinkRange;
			SetNud(nudLinkStartFig, ci.StartFig);
			SetNud(nudLinkLength, ci.Length);
			chkLinkUseCd.Checked = ci.UseCd;
			SelectByIndex(cmbLinkChkDjCopy, ci.ChkDjCopy);
			chkLinkStartStopCopy.Checked = ci.StartStopCopy;
			chkLinkChg10Sys.Checked = ci.Chg10Sys;
			chkLinkProMode.Checked = ci.ProMode;
			chkLinkChgCtrlText.Checked = ci.ChgCtrlText;
			chkLinkNoChgAscii.Checked = ci.NoChgAscii;
			bLoading = false;
		}

		private void LinkItem_Changed(object sender, EventArgs e)
		{
			if (bLoading) return;
			int i = lstLink.SelectedIndex;
			if (i < 0) return;
			clsLink ci = (clsLink)wkLinkList[i];
			ci.LinkRange = chkLinkRange.Checked;
			ci.StartFig = (int)nudLinkStartFig.Value;
			ci.Length = (int)nudLinkLength.Value;
			ci.UseCd = chkLinkUseCd.Checked;
			ci.ChkDjCopy = Math.Max(cmbLinkChkDjCopy.SelectedIndex, 0);
			ci.StartStopCopy = chkLinkStartStopCopy.Checked;
			ci.Chg10Sys = chkLinkChg10Sys.Checked;
			ci.ProMode = chkLinkProMode.Checked;
			ci.ChgCtrlText = chkLinkChgCtrlText.Checked;
			ci.NoChgAscii = chkLinkNoChgAscii.Checked;
			SetListText(lstLink, i, GetLinkText(ci));
		}

		private void btnLinkAdd_Click(object sender, EventArgs e)
		{
			// With no source name chosen nothing is added. Adding a link also switches the input
			// type to Link, so ChkInput requires the list and RemakeParts builds the data from it.
			if (cmbLinkName.Text == "") return;
			clsLink ci = new clsLink();
			ci.SelectName = cmbLinkName.Text;
			wkLinkList.Add(ci);
			// リンクを追加したら入力方法はリンク
			cmbInputType.SelectedIndex = (int)enInputType.Link;
			RefreshLinkList(wkLinkList.Count - 1);
		}

		private void btnLinkDel_Click(object sender, EventArgs e)
		{
			DelItem(lstLink, wkLinkList, RefreshLinkList);
		}

		private void btnLinkUp_Click(object sender, EventArgs e)
		{
			MoveItem(lstLink, wkLinkList, -1, RefreshLinkList);
		}

		private void btnLinkDown_Click(object sender, EventArgs e)
		{
			MoveItem(lstLink, wkLinkList, 1, RefreshLinkList);
		}
		#endregion

		#region 画面表示文字列
		/// <summary>
		/// 言語ファイル "Text" セクション。238 項目：
		/// Msg1～Msg215 = arCaption の各コントロールの表示文字列（並び順どおり）、
		/// Msg216～Msg229 = arComboList の各コンボボックスの選択肢（カンマ区切り）、
		/// Msg230～Msg238 = strMessage[0]～[8]。
		/// 足りない場合は足りている分だけ使い、残りは画面の既定の文字列のまま。
		/// 基準点の選択肢は "Image" セクションの Msg38 があればそれを使う（画像パーツと同じ）。
		/// </summary>
		private void SetScreenDisp()
		{
			// The order of this array is the order of the language file entries. Inserting or
			// removing a control shifts every later caption, the combo entries and the messages.
			Control[] arCaption = new Control[] {
				tabData, tabLayout, tabFont, tabBarcode, tab2D, tabNumber, tabDate, tabLink, tabLinkSrc, tabCheck, tabDatabase,
				lblPartsName, lblComment, lblInputType, lblData, chkDataChg, grpList, lblListData, lblListComment, lblListSelectNo,
				grpPosition, lblStartX, lblStartY, lblKijun, lblRotation, lblPrintScreenPri, grpPrint, chkProtect, chkNoPrint,
				chkDispPrint, chkEnabledPrint, chkUseLogSave, chkUseLogChk, grpOther, chkChgAscii, chkChgAsciiInNull, chkUseBarReadChk,
				lblMemCardDivFile, lblMemCardDivLen, lblFontType, lblFontName, lblFontSize, chkUseFontSize_X, chkFontBold, chkFontItalic,
				chkFontULine, chkFontVertical, lblFontColor, lblFontSpace, lblLineSpace, lblFontAlign, chkDetailMode, chkAutoSize, chkAutoCr,
				chkHanToZen, lblImageSize, grpCmdFont, lblNittoFontSize, lblRclFontType, lblRclCountry, lblRclFontMag, chkUseRclDejit,
				lblIshidaFontType, lblIshidaFontMag, chkUseRtmTrueMode, chkUseMemTrue, lblMemImageName, chkUseStudioSize, chkUseTextToImage,
				lblBarcodeType, lblBarNarrow, lblBarWRatio, lblBarGap, lblBarHeight, lblStartCode128, lblBarStartStop, chkUseCheckDigit_Bar,
				chkBearer, lblBarColor, lblBarComPrintType, chkUseCodeCDejit, grpHum, chkUseHum, chkHumTopPosition, chkCheckDigitDsp,
				chkStartStopDsp, lblBarFontName, lblBarFontSize, chkBarUseFontSize_X, grpRSS, chkRSSComposite, lblRSS_Width, lblRSS_Sep_H,
				lblRSS_Com_H, lblRSS_Segment, lblCodeType, lblInput2DType, lblCellSize, lblCodeColor, chkQwZone, lblComPrintType, grpQR,
				lblQRErrLevel, lblQRVersion, grpDM, lblDMSizeMode, chkDMFuncMode, lblDMDataSizeNo, lblDMColRow, grpPDF, lblPDFWidth,
				lblPDFHeight, lblPDFSizeSel, lblPDFErrLevel, lblPDFColRow, chkNumbering, chkNumLoop, chkSeqSave, btnNumAdd, btnNumDel,
				btnNumUp, btnNumDown, grpNumItem, lblNumPattern, lblNumStartFig, chkNumRStartFig, lblNumLength, lblNumAddVal,
				lblNumIdentical, chkNumInput10, chkNumZeroChgSpace, lblNumCustumStr, chkNumProMode, lblNumMaxNum, lblNumResetNum,
				lblNumSkipChar, chkNumMaxResetChk, lblNumReset, chkNumResetY, chkNumResetM, chkNumResetW, chkNumResetD, btnDateAdd,
				btnDateDel, btnDateUp, btnDateDown, grpDateItem, lblDateType, lblDateText, grpDateTable, lblDateTable_M, lblDateTable_D,
				lblDateTable_DAY, lblDateSample, lblLinkSel, btnLinkAdd, btnLinkUp, btnLinkDown, btnLinkDel, grpLinkItem, chkLinkRange,
				lblLinkStartFig, lblLinkLength, chkLinkUseCd, lblLinkChkDjCopy, chkLinkStartStopCopy, chkLinkChg10Sys, chkLinkProMode,
				chkLinkChgCtrlText, chkLinkNoChgAscii, chkLinkSrc, chkUseLinkName, chkLinkDelTextUse, chkLinkDelText_K, chkLinkDelText_H,
				chkLinkDelText_S, grpLinkParts, chkUseStartStop, lblLinkStartStop, chkEanAssistUse, lblEanAI, lblEanInputType,
				lblEanLength, chkEanKahenFlg, chkEanChkDejit, grpChkdejit, chkChkdejitUse, lblChkdejitType, grpInputChk, chkDataChk,
				chkDataLenChkUse, chkChkLenFix, lblInputChk, chkInputChk_Num, chkInputChk_AlphaL, chkInputChk_AlphaS, chkInputChk_Space,
				chkInputChk_Kigou, chkInputChk_Other, chkInputChk_Zenkaku, chkInputChk_Err, lblInputChktext, chkUseInsertText,
				lblDatabasePath, btnDBRef, lblDatabaseType, lblDBCsvKugiri, chkDatabaseCsvHeader, lblDatabaseTable, lblDatabaseField,
				lblDatabaseNowLine, chkDatabaseNext, chkDatabaseRev, chkDatabaseChk, chkUseDBScript
			};
			// These combos are chosen by index when loaded and written, so only their display text
			// is translated. The enum-name combos filled in SetListItems are not in this list.
			ComboBox[] arComboList = new ComboBox[] {
				cmbInputType, cmbKijun, cmbFontType, cmbFontAlign, cmbStartCode128, cmbCodeType, cmbInput2DType, cmbQRErrLevel,
				cmbNumPattern, cmbDateType, cmbLinkChkDjCopy, cmbInsertTextSelect, cmbDatabaseType, cmbDBCsvKugiri
			};

			// An empty result leaves all designer texts and the built-in messages unchanged.
			ArrayList alItems = clsFile.LoadLangFile(clsOption.LangCode, "Text");
			if (alItems.Count > 0)
			{
				int iNo = 0;
				// Each loop also stops at the end of the file's items, so a short file translates
				// only its leading entries.
				for (int i = 0; i < arCaption.Length && iNo < alItems.Count; i++, iNo++)
				{
					arCaption[i].Text = alItems[iNo].ToString();
				}
				// The start offset is fixed rather than carried over, so the combo entries always
				// begin after all the caption entries. If the captions ran out, iNo is already
				// past the file's end and the loop does not run.
				iNo = arCaption.Length;
				for (int i = 0; i < arComboList.Length && iNo < alItems.Count; i++, iNo++)
				{
					string[] sItems = alItems[iNo].ToString().Split(',');
					// 選択肢の数が合うときだけ置き換える（番号が列挙値なので）
					if (sItems.Length == arComboList[i].Items.Count)
					{
						arComboList[i].Items.Clear();
						arComboList[i].Items.AddRange(sItems);
					}
				}
				iNo = arCaption.Length + arComboList.Length;
				for (int i = 0; i < strMessage.Length && iNo < alItems.Count; i++, iNo++)
				{
					strMessage[i] = alItems[iNo].ToString();
				}
			}

			// 基準点の名前は画像パーツの設定画面と共通
			ArrayList alImage = clsFile.LoadLangFile(clsOption.LangCode, "Image");
			// Index 37 is the file's 38th entry. It is used only when present and when it has as
			// many entries as cmbKijun, because the index is the stored PointKijun.
			if (alImage.Count > 37)
			{
				string[] sKijun = alImage[37].ToString().Split(',');
				if (sKijun.Length == cmbKijun.Items.Count)
				{
					cmbKijun.Items.Clear();
					cmbKijun.Items.AddRange(sKijun);
				}
			}
		}
		#endregion
	}
}
