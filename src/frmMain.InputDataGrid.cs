/*
 * Event handlers for the InputData grid, plus form-level setup and teardown for the main window.
 * Each grid row maps to a part through the index held in its column 3. That index is used to
 * select, edit, validate and restrict input for the matching entry in NowPartsList or in the
 * active document's PartsList. The remaining methods apply localized captions and messages from a
 * language file, and restore toolbar docking and the recent-file list from ToolBar.xml. They also
 * open a command-line file on first activation, then save settings and release temporary resources
 * when the form closes.
 */
using System;
using System.Xml;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabbedMdi;
using C1.Win.C1FlexGrid;
using Infragistics.Win.UltraWinTabControl;

namespace New_Studio
{
	/// <summary>
	/// Summary description for frmMain.
	/// </summary>
	internal partial class frmMain : Form
	{
		/// <summary>
		/// 入力エディットフィールドのボタンクリック
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void InputData_CellButtonClick(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			// パーツを未選択
			clsPartsListFunc.SelectPartsAllRelease(NowPartsList);
			// Gridに対応するパーツを取得
			int index = clsTools.Parse_int(InputData.GetDataDisplay(e.Row, 3));
			// パーツを選択
			clsParts_Base obj = (clsParts_Base)NowPartsList[index];
			// Earlier selections were released, so this row's part is the only one marked selected
			// when the document repaints.
			obj.SelectState = true;
			frmDocument doc = (frmDocument)this.ActiveMdiChild;

			// パーツの設定
			ISetup isetup = (ISetup)NowPartsList[index];

			// The active MDI child must be a frmDocument, because its page setting is what
			// PartsEdit receives for the edit.
			clsPageSetting g_map = doc.PageSetting;
			isetup.PartsEdit(g_map);
			// グループの場合グループのポイントを再設定する
			if (obj.GroupNo > 0) {
				// Members of a group share a point and size recomputed from the group number, so
				// an edit to one member is reflected in the group's bounds.
				clsPartsListFunc.SetGroupPointSize(NowPartsList, obj.GroupNo);
			}
			// The document is redrawn first, then SetDispData rebuilds the grid rows from the
			// updated list.
			doc.Refresh();
			// データを表示
			SetDispData(NowPartsList);
		}

		/// <summary>
		/// グリッドの行を削除した後
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void InputData_AfterDeleteRow(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			// DeleteDispData runs before the grid is refilled from NowPartsList, and before link
			// information is recomputed for the whole list.
			DeleteDispData();
			// データを表示
			SetDispData(NowPartsList);
			// リンク情報を再設定
			frmDocument doc = (frmDocument)this.ActiveMdiChild;
			clsPageSetting g_map = doc.PageSetting;

			// Link data is recalculated for every part against the current page setting, with the
			// false flag, after the row removal.
			clsPartsListFunc.SetAllLinkData(NowPartsList, g_map, false);
			doc.Refresh();
		}

		/// <summary>
		/// 入力値チェック
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void InputData_ValidateEdit(object sender, C1.Win.C1FlexGrid.ValidateEditEventArgs e)
		{
			// パーツを取得
			int index = clsTools.Parse_int(InputData.GetDataDisplay(e.Row, 3));
			// ret holds the CheckParts result; a negative value means the typed text is rejected.
			int ret = 0;
			clsParts_Base parts = (clsParts_Base)NowPartsList[index];

			//一覧、日付入力、画像の場合はデータチェックをしない || 画像
			if (parts.InputType == enInputType.Date || parts.InputType == enInputType.List || parts.InputType == enInputType.Link || 
				parts.PartsType == enPartsType.Image || parts.PartsType == enPartsType.Box || parts.PartsType == enPartsType.Circle || parts.PartsType == enPartsType.Line) {
				// Putting the cell's current display text back into the editor makes the commit
				// write the old value. Date, list and link input, and image, box, circle and line
				// parts, therefore skip the checks and keep what the cell showed.
				InputData.Editor.Text = InputData.GetDataDisplay(e.Row, e.Col);
				return;
			}

			// A negative result from CheckParts, with the false and true flags, reverts the edit
			// the same way; zero or above lets it continue.
			ret = clsTools.CheckParts(parts,InputData.Editor.Text, false,true);
			if(ret < 0) {
				InputData.Editor.Text = InputData.GetDataDisplay(e.Row, e.Col);
				return;
			}

			//ﾘﾝｸ字の場合は、リンク元データを確認
			if(parts.PartsType == enPartsType.Link || parts.LinkSrc)
			{
				//rニンク名と入力データの確認する
				bool bRet = false;
				// The link key is LinkName when UseLinkName is set, otherwise PartsName.
				// ChkLinkSrcData looks in NowPartsList for a source matching that name and the
				// typed text, and a false result reverts the edit.
				if(parts.UseLinkName)
					bRet = clsPartsListFunc.ChkLinkSrcData(NowPartsList,parts.LinkName,InputData.Editor.Text, false);
				else
					bRet = clsPartsListFunc.ChkLinkSrcData(NowPartsList,parts.PartsName,InputData.Editor.Text, false);
				//リンク元がない場合は取り消す
				if(!bRet)
				{
					InputData.Editor.Text = InputData.GetDataDisplay(e.Row, e.Col);
				}
			}
		}

		/// <summary>
		/// 入力された値で禁則文字、桁数をチェックする
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void InputData_KeyPressEdit(object sender, C1.Win.C1FlexGrid.KeyPressEditEventArgs e)
		{
			// BackSpace、Ctrl+C、Ctrl+V、Ctrl+Xの場合はチェックを行わない
			if (e.KeyChar != 8 && e.KeyChar != 3 && e.KeyChar != 22 && e.KeyChar != 26)
			{
				// パーツを取得
				int index = clsTools.Parse_int(InputData.GetDataDisplay(e.Row, 3));
				// bret starts false, so a keystroke is kept only when a branch below sets it true.
				Boolean bret = false;
				clsParts_Base parts = (clsParts_Base)NowPartsList[index];
				// Text and Link parts accept any character. Barcode and 2D code parts pass the
				// single typed character to their own InputDataChk. Every other part type rejects
				// the key.
				switch (parts.PartsType)
				{
					// 文字
					case enPartsType.Text:
						bret = true;
						break;

					// バーコード
					case enPartsType.Barcode:
						clsParts_Barcode BarcodeParts = (clsParts_Barcode)parts;
						bret = BarcodeParts.InputDataChk(clsTools.Chr(e.KeyChar));
						break;

					// 二次元コード
					case enPartsType.D2Code:
						clsParts_2DCode D2Parts = (clsParts_2DCode)parts;
						bret = D2Parts.InputDataChk(clsTools.Chr(e.KeyChar));
						break;

					// リンク
					case enPartsType.Link:
						bret = true;
						break;

					default:
						bret = false;
						break;

				}
				// 桁数データチェックに引っかかる場合はキャンセル
				if (bret == true && parts.DataLenChkUse == true)
				{
					// 文字列選択中は選択文字列の長さ分（置き換えになるため）加える
					TextBox te = (TextBox)InputData.Editor;
					// The editor is cast to TextBox, and selected text is subtracted because a key
					// press replaces it. With DataInputLen 5 and text "abcde", nothing selected
					// gives 5 <= 5 and the key is refused. With two characters selected it gives 5
					// <= 3 and the key is accepted.
					if (parts.DataInputLen <= te.Text.Length - te.SelectedText.Length)
					{
						bret = false;
					}
				}
				if (!bret)
				{
					// Marking the event handled drops the character before it reaches the editor.
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// グリッドの編集開始
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void InputData_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			int index = clsTools.Parse_int(InputData.GetDataDisplay(e.Row, 3));
			clsParts_Base parts = (clsParts_Base)NowPartsList[index];
			// When DataChk is set and InputChk_Zenkaku is false, the input method is disabled so
			// only direct keyboard characters are entered; otherwise the grid leaves the IME state
			// alone.
			if (parts.DataChk && !parts.InputChk_Zenkaku)
			{
				InputData.ImeMode = ImeMode.Disable;
			}
			else
			{
				InputData.ImeMode = ImeMode.NoControl;
			}
		}

		/// <summary>
		/// データグリッドの選択セル変更（フォーカスは取らない）
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void InputData_AfterSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			// When bNoAfterSelChange is set this handler does nothing, and it also ignores
			// selection changes while the grid lacks focus.
			if (!bNoAfterSelChange)
			{
				frmDocument doc = (frmDocument)this.ActiveMdiChild;
				if (InputData.Focused)
				{
					// TopRow of -1 means no row is selected, and a null document means no MDI
					// child is open; both cases leave part selection untouched.
					if ((e.NewRange.TopRow > -1) && doc != null)
					{
						// パーツを未選択
						clsPartsListFunc.SelectPartsAllRelease(doc.PartsList);

						// Gridに対応するパーツを取得
						int index = clsTools.Parse_int(InputData.GetDataDisplay(e.NewRange.TopRow, 3));
						// パーツを選択
						clsParts_Base obj = (clsParts_Base)doc.PartsList[index];
						// This handler uses doc.PartsList rather than NowPartsList, marking the
						// row's part as the only selected one without running an edit.
						obj.SelectState = true;
						doc.Refresh();
					}
				}
			}
		}

		/// <summary>
		/// 画面表示の設定（各国語）
		/// </summary>
		private void SetScreenDisp()
		{
			// The language file yields strings addressed by fixed position. An empty list leaves
			// every caption and message unchanged. A non-empty list must reach position 142, the
			// highest used, or the ArrayList indexer throws.
			ArrayList al = clsFile.LoadLangFile(clsOption.LangCode, "ToolBar");
			if (al.Count > 0)
			{
				#region ToolBar
				// Positions 0 to 6 are the top-level menu captions; the following groups cover
				// file, edit, insert, tool, window and help commands in order.
				ultraToolbarsManager1.Tools["pFile"].SharedProps.Caption = al[0].ToString();
				ultraToolbarsManager1.Tools["pEdit"].SharedProps.Caption = al[1].ToString();
				ultraToolbarsManager1.Tools["pInsert"].SharedProps.Caption = al[2].ToString();
				ultraToolbarsManager1.Tools["pFormat"].SharedProps.Caption = al[3].ToString();
				ultraToolbarsManager1.Tools["pTool"].SharedProps.Caption = al[4].ToString();
				ultraToolbarsManager1.Tools["pWindow"].SharedProps.Caption = al[5].ToString();
				ultraToolbarsManager1.Tools["pHelp"].SharedProps.Caption = al[6].ToString();

				ultraToolbarsManager1.Tools["f_New"].SharedProps.Caption = al[7].ToString();
				ultraToolbarsManager1.Tools["f_Open"].SharedProps.Caption = al[8].ToString();
				ultraToolbarsManager1.Tools["f_Close"].SharedProps.Caption = al[9].ToString();
				ultraToolbarsManager1.Tools["f_Update"].SharedProps.Caption = al[10].ToString();
				ultraToolbarsManager1.Tools["f_Save"].SharedProps.Caption = al[11].ToString();
				ultraToolbarsManager1.Tools["f_AllSave"].SharedProps.Caption = al[12].ToString();
				ultraToolbarsManager1.Tools["f_Admini"].SharedProps.Caption = al[13].ToString();
				ultraToolbarsManager1.Tools["f_FileInfo"].SharedProps.Caption = al[14].ToString();
				ultraToolbarsManager1.Tools["f_Page"].SharedProps.Caption = al[15].ToString();
				ultraToolbarsManager1.Tools["f_Preview"].SharedProps.Caption = al[16].ToString();
				ultraToolbarsManager1.Tools["f_Print"].SharedProps.Caption = al[17].ToString();
				ultraToolbarsManager1.Tools["ｆ_End"].SharedProps.Caption = al[18].ToString();
				
				ultraToolbarsManager1.Tools["e_Undo"].SharedProps.Caption = al[19].ToString();
				ultraToolbarsManager1.Tools["e_Redo"].SharedProps.Caption = al[20].ToString();
				ultraToolbarsManager1.Tools["e_Cut"].SharedProps.Caption = al[21].ToString();
				ultraToolbarsManager1.Tools["f_Copy"].SharedProps.Caption = al[22].ToString();
				ultraToolbarsManager1.Tools["e_Paste"].SharedProps.Caption = al[23].ToString();
				ultraToolbarsManager1.Tools["e_Clear"].SharedProps.Caption = al[24].ToString();
				ultraToolbarsManager1.Tools["e_AllSelect"].SharedProps.Caption = al[25].ToString();
				
				ultraToolbarsManager1.Tools["i_Link"].SharedProps.Caption = al[26].ToString();
				ultraToolbarsManager1.Tools["i_Text"].SharedProps.Caption = al[27].ToString();
				ultraToolbarsManager1.Tools["i_Barcode"].SharedProps.Caption = al[28].ToString();
				ultraToolbarsManager1.Tools["i_2DCode"].SharedProps.Caption = al[29].ToString();
				ultraToolbarsManager1.Tools["i_Image"].SharedProps.Caption = al[30].ToString();
				
				ultraToolbarsManager1.Tools["t_Option"].SharedProps.Caption = al[31].ToString();
				ultraToolbarsManager1.Tools["TabbedMdi"].SharedProps.Caption = al[32].ToString();
				
				ultraToolbarsManager1.Tools["h_Version"].SharedProps.Caption = al[33].ToString();
				ultraToolbarsManager1.Tools["h_Web"].SharedProps.Caption = al[34].ToString();

				ultraToolbarsManager1.Tools["d_Line"].SharedProps.Caption = al[35].ToString();
				ultraToolbarsManager1.Tools["d_Box"].SharedProps.Caption = al[36].ToString();
				ultraToolbarsManager1.Tools["d_Circle"].SharedProps.Caption = al[37].ToString();
				ultraToolbarsManager1.Tools["d_Pointa"].SharedProps.Caption = al[38].ToString();
				ultraToolbarsManager1.Tools["d_Text"].SharedProps.Caption = al[39].ToString();
				ultraToolbarsManager1.Tools["d_Barcode"].SharedProps.Caption = al[40].ToString();
				ultraToolbarsManager1.Tools["d_2DCode"].SharedProps.Caption = al[41].ToString();
				ultraToolbarsManager1.Tools["d_Image"].SharedProps.Caption = al[42].ToString();
				ultraToolbarsManager1.Tools["Main_Mag"].SharedProps.Caption = al[43].ToString();
				ultraToolbarsManager1.Tools["MostFront"].SharedProps.Caption = al[44].ToString();
				ultraToolbarsManager1.Tools["MostBack"].SharedProps.Caption = al[45].ToString();
				ultraToolbarsManager1.Tools["MoreFront"].SharedProps.Caption = al[46].ToString();
				ultraToolbarsManager1.Tools["MoreBack"].SharedProps.Caption = al[47].ToString();
				ultraToolbarsManager1.Tools["TurnRight"].SharedProps.Caption = al[48].ToString();
				ultraToolbarsManager1.Tools["Turnleft"].SharedProps.Caption = al[49].ToString();
				ultraToolbarsManager1.Tools["t_Bold"].SharedProps.Caption = al[50].ToString();
				ultraToolbarsManager1.Tools["t_Itaric"].SharedProps.Caption = al[51].ToString();
				// The underline caption comes from position 142, out of sequence with its
				// neighbours, which read 51 and 52.
				ultraToolbarsManager1.Tools["t_ULine"].SharedProps.Caption = al[142].ToString();		//下線
				ultraToolbarsManager1.Tools["t_Left"].SharedProps.Caption = al[52].ToString();
				ultraToolbarsManager1.Tools["t_Center"].SharedProps.Caption = al[53].ToString();
				ultraToolbarsManager1.Tools["t_Right"].SharedProps.Caption = al[54].ToString();
				ultraToolbarsManager1.Tools["t_Equal"].SharedProps.Caption = al[55].ToString();
				ultraToolbarsManager1.Tools["t_FontColor"].SharedProps.Caption = al[56].ToString();
				ultraToolbarsManager1.Tools["t_FontName"].SharedProps.Caption = al[57].ToString();
				ultraToolbarsManager1.Tools["t_FontSize"].SharedProps.Caption = al[58].ToString();

				ultraToolbarsManager1.Tools["DispData"].SharedProps.Caption = al[59].ToString();
				ultraToolbarsManager1.Tools["DispVal"].SharedProps.Caption = al[60].ToString();

				// Row 0 is the grid's header row; columns 0 to 2 get localized titles, while
				// column 3, which carries the part index, is not titled here.
				InputData[0, 0] = al[67].ToString();
				InputData[0, 1] = al[68].ToString();
				InputData[0, 2] = al[69].ToString();

				// strMessage slots are filled from scattered positions (73 to 75, then 85), so the
				// slot number and the file position differ.
				strMessage[0] = al[73].ToString();
				strMessage[1] = al[74].ToString();
				strMessage[2] = al[75].ToString();
				strMessage[3] = al[85].ToString();

				//Window
				Infragistics.Shared.ResourceCustomizer rc = Infragistics.Win.UltraWinToolbars.Resources.Customizer;
				// The library's ResourceCustomizer replaces its built-in texts for the MDI window
				// commands (arrange icons, cascade, close, minimize, tile), which are not tools in
				// the Tools collection.
				rc.SetCustomizedString("MdiCommandArrangeIcons", al[76].ToString());
				rc.SetCustomizedString("MdiCommandCascade", al[77].ToString());
				rc.SetCustomizedString("MdiCommandCloseWindows", al[78].ToString());
				rc.SetCustomizedString("MdiCommandMinimizeWindows", al[79].ToString());
				rc.SetCustomizedString("MdiCommandTileHorizontal", al[80].ToString());
				rc.SetCustomizedString("MdiCommandTileVertical", al[81].ToString());

				ultraToolbarsManager1.Tools["f_Printer"].SharedProps.Caption = al[82].ToString();
				ultraToolbarsManager1.Tools["InputData"].SharedProps.Caption = al[84].ToString();
				ultraToolbarsManager1.Tools["t_Reset"].SharedProps.Caption = al[86].ToString();


				ultraToolbarsManager1.Tools["h_HELP"].SharedProps.Caption = al[87].ToString();

				//メッセージ
				strMessage[4] = al[88].ToString();
				// Slots 4 to 7 read positions 89 to 91 after 88; slots 8 and 9 skip position 92
				// and read 93 and 94.
				strMessage[5] = al[89].ToString();
				strMessage[6] = al[90].ToString();
				strMessage[7] = al[91].ToString();

				strMessage[8] = al[93].ToString();
				strMessage[9] = al[94].ToString();

				ultraToolbarsManager1.Tools["t_MemCard"].SharedProps.Caption = al[96].ToString();
				ultraToolbarsManager1.Tools["PLeft"].SharedProps.Caption = al[97].ToString();
				ultraToolbarsManager1.Tools["PCenter"].SharedProps.Caption = al[98].ToString();
				ultraToolbarsManager1.Tools["PRight"].SharedProps.Caption = al[99].ToString();
				ultraToolbarsManager1.Tools["PTop"].SharedProps.Caption = al[104].ToString();
				ultraToolbarsManager1.Tools["PCenter_tb"].SharedProps.Caption = al[105].ToString();
				ultraToolbarsManager1.Tools["PBottom"].SharedProps.Caption = al[106].ToString();
				
				strMessage[10] = al[115].ToString();
				strMessage[11] = al[116].ToString();
				#endregion

				//QRメーカーレベルチェック失敗メッセージ
				strMessage[12] = al[141].ToString();

			}
		}

		/// <summary>
		/// 水平ツールバーの設置情報をファイルから読み込む
		/// </summary>
		/// <param name="toolBars">設置ツールバー</param>
		/// <returns>0:正常、-1:異常</returns>
		private int ToolBarFileLoad(ToolbarsCollection toolBars)
		{
			//水平ツールバー設置状態格納ファイル
			String FileName = clsTools.GetSettingPath() + "ToolBar.xml";

			// cnt gives each toolbar a numeric suffix in collection order, so the keys read here
			// only match when the toolbars are saved in the same order.
			int cnt = 0;
			int x = 0;
			int y = 0;
			int iCnt = 0;
			String strData = "";

			//設定ファイルがあるか
			if (!System.IO.File.Exists(FileName))
			{
				// A missing file returns -1 and leaves the current layout and recent-file list as
				// they are.
				return -1;
			}
			try
			{
				//設定ファイル
				System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
				// With no resolver, loading does not fetch external resources referenced by the
				// XML.
				xmldoc.XmlResolver = null;
				xmldoc.Load(FileName);
				System.Xml.XmlElement root = xmldoc.DocumentElement;

				foreach (Infragistics.Win.UltraWinToolbars.UltraToolbar BarItem in toolBars)
				{
					// For the second toolbar (cnt 1) the keys are DockedPosition1, DockedColumn1
					// and DockedRow1. Parse_int turns the stored text into an int, which is cast
					// to the DockedPosition enum.
					BarItem.DockedPosition = (Infragistics.Win.UltraWinToolbars.DockedPosition)clsTools.Parse_int(
						clsFile.ReadXmlFile(root, "DockedPosition" + cnt));
					BarItem.DockedColumn = clsTools.Parse_int(clsFile.ReadXmlFile(root, "DockedColumn" + cnt));
					BarItem.DockedRow = clsTools.Parse_int(clsFile.ReadXmlFile(root, "DockedRow" + cnt));
					//フロートの場合はフロート座標も取得
					if (BarItem.DockedPosition == DockedPosition.Floating)
					{
						// Floating coordinates are read only for bars restored as floating; docked
						// bars keep their existing FloatingLocation.
						x = clsTools.Parse_int(clsFile.ReadXmlFile(root, "FloatingLocationX" + cnt));
						y = clsTools.Parse_int(clsFile.ReadXmlFile(root, "FloatingLocationY" + cnt));
						BarItem.FloatingLocation = new Point(x, y);
					}
					cnt += 1;
				}

				//最新10ファイルリストの回復
				iCnt = clsTools.Parse_int(clsFile.ReadXmlFile(root, "FileListCount"));
				if (iCnt > 0)
				{
					ListTool objListTool = (ListTool)ultraToolbarsManager1.Tools["ListToolFile"];
					for (int ii = 0; ii < iCnt; ii++)
					{
						strData = clsFile.ReadXmlFile(root, "FileList" + ii);
						// Each stored path is used both as the item key and as its display text.
						objListTool.ListToolItems.Add(strData, strData);
					}
				}
			}
			catch(Exception er)
			{
				// Any failure shows the full exception text and returns -1; toolbars processed
				// before the failure keep their new settings.
				MessageBox.Show(er.ToString(), "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return -1;
			}
			return 0;
		}

		/// <summary>
		/// 他のアプリケーション開いていのでアクティブになったタイミング
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmMain_Activated(object sender, EventArgs e)
		{
			//　アプリ同時起動の場合は１回取得
			if (!bGetSerial) {
				// The flag is set before anything else, so this block runs once, on the first
				// activation only.
				bGetSerial = true;
				// A non-empty sComLinePath is opened through FileNewLoad before the title is set
				// from GetTitle(1).
				if (sComLinePath != "") {
					FileNewLoad(sComLinePath);
				}
				this.Text = clsTools.GetTitle(1);
			}
		}

		/// <summary>
		/// フォーム終了時
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmMain_Closed(object sender, System.EventArgs e)
		{
			// The tmp folder under sSavePath is removed recursively together with everything in
			// it.
			String Dir = clsOption.sSavePath + "tmp\\";

			//テンポラリ用フォルダがあれば削除
			if (System.IO.Directory.Exists(Dir))
			{
				System.IO.Directory.Delete(Dir, true);
			}

			//水平ツールバーの設置情報を書き出す
			ToolBarFileSave(ultraToolbarsManager1.Toolbars);
			clsFile.SettingFileSave();

			//appmode削除(7.0.0.5で追加)
			clsPrinter_Win.DelSFAppMode();
			// The printer device context held in clsPartsListFunc.hPrinterDC is released with the
			// Win32 DeleteDC as the last step on close.
			cls_WinAPI.DeleteDC(clsPartsListFunc.hPrinterDC);
		}

	}
}
