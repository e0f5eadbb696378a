/*
 * Drives the main MDI window. It snapshots and restores the toolbar layout, enables document tools
 * only while a document is open, creates or loads labels into frmDocument children, keeps the
 * recent-file list, prints every open label, and mirrors the active document's parts in the
 * InputData grid. Grid edits and row deletions write back to the parts through column 3, which
 * holds each part's index in the list. SetDispData and Document_Closed keep NowPartsList pointing
 * at the list on screen. bFileLoad blocks nested loads, and SetNowDocument repoints the shared
 * clsPartsListFunc state before printing.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace New_Studio
{
	/// <summary>
	/// frmMain: ツールバー（メイン画面だけのボタン）、ファイルの新規作成／読み込み、InputData（データ入力グリッド）
	/// </summary>
	internal partial class frmMain : Form
	{
		/// <summary>
		/// 最近使ったファイルの最大件数
		/// </summary>
		private const int FILE_LIST_MAX = 10;

		/// <summary>
		/// ドキュメントが開いている間だけ有効にするツール（デザイナで無効になっているもの）。
		/// 元に戻す／やり直し、ファイル情報は子ウィンドウが状態を管理するので含めない。
		/// </summary>
		private static readonly string[] DocumentToolKeys = new string[] {
			"f_Close", "f_Update", "f_Save", "f_AllSave", "f_Admini", "f_Printer", "f_Page", "f_PriSetting", "f_Preview", "f_Print",
			"e_Cut", "f_Copy", "e_Paste", "e_Clear", "e_AllSelect",
			"i_Link", "i_Text", "i_Barcode", "i_2DCode", "i_Image", "i_Line", "i_Box", "i_Circle",
			"d_Pointa", "d_Text", "d_Barcode", "d_2DCode", "d_Image", "d_Line", "d_Box", "d_Circle",
			"t_FontName", "t_FontSize", "t_Bold", "t_Itaric", "t_ULine", "t_Left", "t_Center", "t_Right", "t_Equal", "t_FontColor",
			"Turnleft", "TurnRight", "MostFront", "MostBack", "MoreFront", "MoreBack",
			"PLeft", "PCenter", "PRight", "PTop", "PCenter_tb", "PBottom" };

		/// <summary>
		/// ツールバーの初期配置（リセット用）：DockedPosition, DockedColumn, DockedRow, FloatingLocation
		/// </summary>
		private ArrayList DefToolbarLayout = new ArrayList();

		/// <summary>
		/// フォーム読み込み時
		/// </summary>
		private void frmMain_Load(object sender, EventArgs e)
		{
			// 共通メッセージを言語ファイルから読み込む
			clsMessage.SetScreenDisp();

			// ツールバーの初期配置を記憶してから、前回の配置と最近使ったファイルを復元する
			DefToolbarLayout.Clear();
			// The snapshot must be taken before ToolBarFileLoad applies the saved layout, or a
			// reset would bring back the user's layout instead of the designer's.
			foreach (UltraToolbar BarItem in ultraToolbarsManager1.Toolbars)
			{
				// Each entry is a four-element object[] in toolbar enumeration order.
				// ResetToolbars reads them back by position and casts each element, so the order
				// of these four values must match there.
				DefToolbarLayout.Add(new object[] { BarItem.DockedPosition, BarItem.DockedColumn, BarItem.DockedRow, BarItem.FloatingLocation });
			}
			ToolBarFileLoad(ultraToolbarsManager1.Toolbars);

			// データ列はセル内ボタン（パーツの設定画面）付きで入力する
			InputData.Cols[1].ComboList = "...";

			// Tools stay disabled until ShowDocument re-enables them, and Document_Closed disables
			// them again when the last window closes.
			SetDocumentToolEnabled(false);
		}

		/// <summary>
		/// フォーム終了前（子ウィンドウの保存確認でキャンセルされたらメインも終了しない）
		/// </summary>
		private void frmMain_Closing(object sender, CancelEventArgs e)
		{
			// 子ウィンドウの Closing が先に呼ばれ、どれかがキャンセルすると e.Cancel は true で来る
			if (e.Cancel)
			{
				// A child window has refused to close, so the application stays open and the grid
				// edit is left as it is.
				return;
			}
			// 編集中のセルを確定しておく
			InputDataEditEnd();
		}

		/// <summary>
		/// ツールバークリック（メイン画面だけにあるボタン。子ウィンドウと共通のボタンは子ウィンドウ側で処理する）
		/// </summary>
		private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
		{
			// This is null when no child is active or the active child is not a frmDocument, so
			// each case checks it before use.
			frmDocument doc = this.ActiveMdiChild as frmDocument;

			switch (e.Tool.Key)
			{
				case "f_New":
					// 新規作成（用紙・プリンタ設定画面が開く）
					frmDocument NewDoc = new frmDocument();
					// プリンタ設定をキャンセルした場合は作成しない
					if (NewDoc.PageSetting.PrinterType == OwnedFuncLb.DefineLib.enPrinterType.err)
					{
						// An err printer type means the page and printer setup was cancelled. The
						// form was never shown, so it is disposed and documentCount is not
						// advanced; untitled windows are numbered Label1, Label2 and so on only
						// for those actually opened.
						NewDoc.Dispose();
						break;
					}
					documentCount++;
					NewDoc.Text = "Label" + documentCount.ToString();
					ShowDocument(NewDoc);
					break;

				case "f_Open":
					//開く　ダイアログボックスを開く
					OpenFileDialog cdlOpen = new OpenFileDialog();
					cdlOpen.Filter = "Label Studio .NET File(*.lsdn)|*.lsdn|Label Studio File(*.lsd)|*.lsd|DURA Rhythm File(*.rtw)|*.Rtw";
					cdlOpen.FilterIndex = 1;
					cdlOpen.RestoreDirectory = true;
					if (cdlOpen.ShowDialog() != DialogResult.OK)
					{
						return;
					}
					FileNewLoad(cdlOpen.FileName);
					break;

				case "ListToolFile":
					// 最近使ったファイルから開く
					ListTool objListTool = (ListTool)e.Tool;
					if (objListTool.SelectedItem != null)
					{
						// Each recent-file item's key is the full path, as AddFileList stores it.
						FileNewLoad(objListTool.SelectedItem.Key);
					}
					break;

				case "ｆ_End":
					// 終了
					this.Close();
					break;

				case "f_Print_All":
					// 開いている全てのラベルを印刷
					PrintAll();
					break;

				case "DispData":
				case "DispVal":
					// データ表示／名称表示の切り替え
					StateButtonTool toolDisp = (StateButtonTool)e.Tool;
					// Both buttons share one rule. DispVal checked or DispData unchecked selects
					// ValName; DispVal unchecked or DispData checked selects Data.
					if ((e.Tool.Key == "DispVal") == toolDisp.Checked)
					{
						clsOption.DispType = enDispType.ValName;
					}
					else
					{
						clsOption.DispType = enDispType.Data;
					}
					foreach (Form f in this.MdiChildren)
					{
						frmDocument d = f as frmDocument;
						if (d != null && d.PartsList != null)
						{
							// Every open document, not only the active one, is reset to its
							// default display data and then converted to the new display type, so
							// all windows agree.
							clsPartsListFunc.SetAllDispDataDefault(d.PartsList);
							clsPartsListFunc.ChgDispType(d.PartsList);
							d.Refresh();
						}
					}
					break;

				case "InputData":
					// InputData の表示／非表示
					windowDockingArea2.Visible = !windowDockingArea2.Visible;
					break;

				case "TabbedMdi":
					// タブ表示（子ウィンドウを最大化）／ウィンドウ表示（重ねて表示）の切り替え
					bool bTabbed = ((StateButtonTool)e.Tool).Checked;
					foreach (Form f in this.MdiChildren)
					{
						// 最大化するのはアクティブなウィンドウだけ（他はアクティブになった時に最大化される）。
						// 他を最大化するとそれがアクティブになり、最大化したばかりのウィンドウが描画前に元の大きさへ戻る
						if (bTabbed && f != this.ActiveMdiChild) continue;
						f.WindowState = bTabbed ? FormWindowState.Maximized : FormWindowState.Normal;
					}
					// Leaving tab mode restores every window to normal size and then cascades
					// them.
					if (!bTabbed && this.IsMdiContainer)
					{
						this.LayoutMdi(MdiLayout.Cascade);
					}
					break;

				case "t_Reset":
					// ツールバーの配置を初期状態に戻す
					ResetToolbars();
					break;

				case "t_Option":
					frmOption frmOption = new frmOption();
					frmOption.ShowDialog();

					// Options may change the language, so every child's texts are reapplied. The
					// grid is rebuilt for the active document because its strings and
					// DataTableType filter may have changed.
					Cursor.Current = Cursors.WaitCursor;
					// 言語・表示設定を反映
					SetScreenDisp();
					foreach (Form f in this.MdiChildren)
					{
						frmDocument d = f as frmDocument;
						if (d != null)
						{
							d.SetScreenDisp();
							d.Refresh();
						}
					}
					if (doc != null)
					{
						SetDispData(doc.PartsList);
					}
					Cursor.Current = Cursors.Default;
					break;

				case "h_Version":
					//バージョン情報
					frmVersion verInfo = new frmVersion();
					verInfo.ShowDialog();
					break;

				case "h_Web":
					//Webページ
					StProcess = System.Diagnostics.Process.Start("http://www.label-maker.example/bc/");
					break;

				case "h_Help":
					//ヘルプファイルの表示
					string helpFile = "";
					// Any language other than English or Chinese falls back to LsdnDoc.chm in the
					// install folder.
					if (clsOption.LangCode == enLangCode.English)
					{
						helpFile = clsOption.sInstallPath + @"LsdnDoc_E.chm";
					}
					else if (clsOption.LangCode == enLangCode.Chinese)
					{
						helpFile = clsOption.sInstallPath + @"LsdnDoc_C.chm";
					}
					else
					{
						helpFile = clsOption.sInstallPath + @"LsdnDoc.chm";
					}
					Help.ShowHelp(this, helpFile, "");
					break;

				case "i_Line":
				case "i_Box":
				case "i_Circle":
					// 挿入メニューの罫線・四角・円はアクティブなウィンドウの描画モードのボタンを押したのと同じ
					if (doc != null)
					{
						UltraToolbarsManager docToolbars = GetDocumentToolbars(doc);
						if (docToolbars != null)
						{
							// The menu key maps to the drawing tool by prefix: "i_Box" becomes
							// "d_Box". Checking that tool on the child's toolbar has the same
							// effect as pressing it there.
							StateButtonTool toolDraw = (StateButtonTool)docToolbars.Tools["d_" + e.Tool.Key.Substring(2)];
							toolDraw.Checked = true;
						}
					}
					break;

				case "Turnleft":
					// 左回転90度
					if (doc != null)
					{
						// The undo snapshot is taken before the parts change, labelled with the
						// tool caption. The selected index is cleared before the parts are turned,
						// and then the grid and link data are rebuilt from the turned parts.
						doc.SetUndoList(e.Tool.SharedProps.Caption);
						doc.NowSelectPartsNo = -1;
						clsPartsListFunc.LeftRightTurn(doc.PartsList, 0);
						SetDispData(doc.PartsList);
						clsPartsListFunc.SetAllLinkData(doc.PartsList, doc.PageSetting, false);
						doc.Refresh();
					}
					break;
			}
		}

		/// <summary>
		/// 子ウィンドウのツールバーマネージャ（ツールバーのドッキングエリアから取得）
		/// </summary>
		private UltraToolbarsManager GetDocumentToolbars(frmDocument doc)
		{
			// The first docked area that has a manager wins. Null means the child has no toolbar
			// area, and the caller then does nothing.
			foreach (Control c in doc.Controls)
			{
				UltraToolbarsDockArea area = c as UltraToolbarsDockArea;
				if (area != null && area.ToolbarsManager != null)
				{
					return area.ToolbarsManager;
				}
			}
			return null;
		}

		/// <summary>
		/// 子ウィンドウとして表示する
		/// </summary>
		private void ShowDocument(frmDocument doc)
		{
			doc.MdiParent = this;
			// Document_Closed keeps the grid and tool state in step with the set of open windows.
			doc.Closed += new EventHandler(Document_Closed);
			// In tab mode the new window is maximised before Show, so it opens already filling the
			// area.
			if (((StateButtonTool)ultraToolbarsManager1.Tools["TabbedMdi"]).Checked)
			{
				doc.WindowState = FormWindowState.Maximized;
			}
			doc.Show();
			SetDocumentToolEnabled(true);
			SetDispData(doc.PartsList);
		}

		/// <summary>
		/// 子ウィンドウが閉じられた
		/// </summary>
		private void Document_Closed(object sender, EventArgs e)
		{
			// When Closed fires, the closing form may still be listed in MdiChildren. Skipping the
			// sender and any disposed form counts only the windows that remain.
			int iCnt = 0;
			foreach (Form f in this.MdiChildren)
			{
				if (f != sender && !f.IsDisposed)
				{
					iCnt++;
				}
			}
			if (iCnt == 0)
			{
				// 最後のウィンドウが閉じたらグリッドを空にして編集用ツールを無効にする
				DeleteDispData();
				NowPartsList = null;
				SetDocumentToolEnabled(false);
			}
			else
			{
				// 次にアクティブになったウィンドウのデータを表示する
				this.BeginInvoke(new MethodInvoker(ShowActiveDocumentData));
			}
		}

		private void ShowActiveDocumentData()
		{
			frmDocument doc = this.ActiveMdiChild as frmDocument;
			if (doc != null && !doc.IsDisposed)
			{
				SetDispData(doc.PartsList);
			}
		}

		/// <summary>
		/// ドキュメント用のツールの有効／無効
		/// </summary>
		private void SetDocumentToolEnabled(bool bEnabled)
		{
			foreach (string sKey in DocumentToolKeys)
			{
				ultraToolbarsManager1.Tools[sKey].SharedProps.Enabled = bEnabled;
			}
		}

		/// <summary>
		/// ツールバーの配置を初期状態に戻す
		/// </summary>
		private void ResetToolbars()
		{
			int i = 0;
			foreach (UltraToolbar BarItem in ultraToolbarsManager1.Toolbars)
			{
				// This guard stops the loop from indexing past the snapshot if more toolbars exist
				// than were recorded at load.
				if (i >= DefToolbarLayout.Count)
				{
					break;
				}
				object[] oLayout = (object[])DefToolbarLayout[i];
				BarItem.DockedPosition = (DockedPosition)oLayout[0];
				BarItem.DockedColumn = (int)oLayout[1];
				BarItem.DockedRow = (int)oLayout[2];
				BarItem.FloatingLocation = (Point)oLayout[3];
				BarItem.Visible = true;
				i++;
			}
		}

		/// <summary>
		/// ファイルを読み込んで新しいウィンドウで開く（.lsdn / .lsd / .rtw）
		/// </summary>
		/// <param name="sPath">ファイルパス</param>
		private void FileNewLoad(string sPath)
		{
			// 読み込み中は次の読み込みをしない
			if (bFileLoad)
			{
				// bFileLoad is set below and cleared on both the failure and success paths, so a
				// second request during a load is ignored.
				return;
			}

			// ファイルが無い
			if (!File.Exists(sPath))
			{
				// strMessage[0]：「ファイルが見つかりません。」
				MessageBox.Show(strMessage[0] + "\r\n" + sPath, "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				// A missing file is also removed from the recent-file list, so it cannot be picked
				// again.
				RemoveFileList(sPath);
				return;
			}

			// 既に開いているファイルならそのウィンドウをアクティブにする
			foreach (Form f in this.MdiChildren)
			{
				frmDocument d = f as frmDocument;
				// Paths are compared without regard to case, so the same file opened through a
				// different spelling activates the existing window.
				if (d != null && String.Compare(d.SavePath, sPath, true) == 0)
				{
					d.Activate();
					return;
				}
			}

			bFileLoad = true;
			Cursor.Current = Cursors.WaitCursor;

			ArrayList arLoadList = new ArrayList();
			clsPageSetting classLoadPage = new clsPageSetting(false);
			clsAdmini classLoadAdmini = new clsAdmini();
			int iRet = 0;
			string sLoadPath = sPath;

			// 拡張子でロード関数を変更する
			string sExt = clsTools.Right(sLoadPath, 4).ToLower();
			if (sExt == "lsdn")
			{
				iRet = clsFile.StudioFileLoad(sLoadPath, ref arLoadList, classLoadPage, classLoadAdmini);
			}
			else if (sExt == ".lsd")
			{
				iRet = clsFile_Old.StudioFileLoad(sLoadPath, ref arLoadList, classLoadPage, classLoadAdmini);
			}
			else if (sExt == ".rtw")
			{
				//rtwなら読込方法を確認
				if (clsOption.RtwReadType == 2)
				{
					frmRtwSetting frmRtwSettingForm = new frmRtwSetting();
					frmRtwSettingForm.ShowDialog();
					//キャンセルならロード終了
					if (frmRtwSettingForm.iRetSetting == -1)
					{
						iRet = -1;
					}
				}
				else
				{
					//オプション設定の値
					clsOption.iRtwReadType_Read = clsOption.RtwReadType;
				}
				if (iRet != -1)
				{
					//rtwをlsdに変換してロード
					RtwToLsd6.clsRtwToLsdClass RtwToLsdClass = new RtwToLsd6.clsRtwToLsdClass();
					// sLoadPath is passed by ref, so it may change. The .lsd path below is built
					// from its value after conversion, and that value later becomes the document's
					// SavePath and title.
					iRet = RtwToLsdClass.Convert(ref sLoadPath, ref clsOption.RtwReadType, ref clsOption.RtwChgDotFontType, ref clsOption.sRtwChgDotFontName1, ref clsOption.sRtwChgDotFontName2, ref clsOption.RtwChgGaijiFontType, ref clsOption.sRtwChgGaijiFontName, ref clsOption.iConvertOption);
					string sTargetFile = clsTools.GetDirectoryName(sLoadPath) + @"\" + Path.GetFileNameWithoutExtension(sLoadPath) + ".lsd";
					iRet = clsFile_Old.StudioFileLoad(sTargetFile, ref arLoadList, classLoadPage, classLoadAdmini);
					// The intermediate .lsd file is deleted once loaded. Success is decided by the
					// load result, not by the Convert result.
					File.Delete(sTargetFile);
				}
			}
			else
			{
				iRet = -1;
			}

			//ロードに失敗したら終了
			if (iRet < 0)
			{
				Cursor.Current = Cursors.Default;
				bFileLoad = false;
				return;
			}

			//最後の要素はファイル情報（種類,バージョン,サイズ,更新日）
			string sFileVer = arLoadList[arLoadList.Count - 1].ToString();
			arLoadList.RemoveAt(arLoadList.Count - 1);

			frmDocument doc = new frmDocument(arLoadList, classLoadPage, classLoadAdmini);
			doc.FileVer = sFileVer;
			doc.SavePath = sLoadPath;
			classLoadPage.NowFilePath = sLoadPath;
			doc.Text = Path.GetFileName(sLoadPath);
			ShowDocument(doc);

			// 最近使ったファイルに追加
			AddFileList(sLoadPath);

			Cursor.Current = Cursors.Default;
			bFileLoad = false;
		}

		/// <summary>
		/// 最近使ったファイルの先頭に追加する（最大10件）
		/// </summary>
		private void AddFileList(string sPath)
		{
			ListTool objListTool = (ListTool)ultraToolbarsManager1.Tools["ListToolFile"];
			ArrayList arKeys = new ArrayList();
			arKeys.Add(sPath);
			foreach (ListToolItem it in objListTool.ListToolItems)
			{
				if (String.Compare(it.Key, sPath, true) != 0 && arKeys.Count < FILE_LIST_MAX)
				{
					arKeys.Add(it.Key);
				}
			}
			objListTool.ListToolItems.Clear();
			foreach (string sKey in arKeys)
			{
				objListTool.ListToolItems.Add(sKey, sKey);
			}
		}

		/// <summary>
		/// 最近使ったファイルから削除する
		/// </summary>
		private void RemoveFileList(string sPath)
		{
			ListTool objListTool = (ListTool)ultraToolbarsManager1.Tools["ListToolFile"];
			ArrayList arKeys = new ArrayList();
			foreach (ListToolItem it in objListTool.ListToolItems)
			{
				if (String.Compare(it.Key, sPath, true) != 0)
				{
					arKeys.Add(it.Key);
				}
			}
			// An equal count means no entry matched, so the list is left untouched.
			if (arKeys.Count == objListTool.ListToolItems.Count)
			{
				return;
			}
			objListTool.ListToolItems.Clear();
			foreach (string sKey in arKeys)
			{
				objListTool.ListToolItems.Add(sKey, sKey);
			}
		}

		/// <summary>
		/// 開いている全てのラベルを1枚ずつ印刷する
		/// </summary>
		private void PrintAll()
		{
			ArrayList arDocs = new ArrayList();
			foreach (Form f in this.MdiChildren)
			{
				frmDocument d = f as frmDocument;
				if (d != null && d.PartsList != null)
				{
					arDocs.Add(d);
				}
			}
			if (arDocs.Count == 0)
			{
				return;
			}
			// strMessage[2]：「開いている全てのラベルを印刷しますか？」
			if (MessageBox.Show(strMessage[2], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
			{
				return;
			}

			InputDataEditEnd();
			Cursor.Current = Cursors.WaitCursor;

			frmDocument first = (frmDocument)arDocs[0];
			// 全て同じWindowsプリンタなら一つの印刷ジョブでまとめて印刷する
			bool bSameWin = arDocs.Count > 1;
			foreach (frmDocument d in arDocs)
			{
				clsPartsListFunc.SelectPartsAllRelease(d.PartsList);
				// Sharing one job needs every document on a Windows printer with the same name as
				// the first one.
				if (d.PageSetting.PrinterType != enPrinterType.Windows || d.PageSetting.PrinterName != first.PageSetting.PrinterName)
				{
					bSameWin = false;
				}
			}

			if (bSameWin)
			{
				ArrayList arSubList = new ArrayList();
				// Each label gets one copy. The first document's parts are the main list and the
				// rest are passed as the sub-list. The shared clsPartsListFunc state is pointed at
				// the first document before printing.
				int[] iPriCnt = new int[arDocs.Count];
				for (int i = 0; i < arDocs.Count; i++)
				{
					iPriCnt[i] = 1;
					if (i > 0)
					{
						arSubList.Add(((frmDocument)arDocs[i]).PartsList);
					}
				}
				SetNowDocument(first);
				clsPrintMain PrnMain = new clsPrintMain(first.PartsList, arSubList, first.PageSetting, 0, 1, 0, 0);
				PrnMain.PrintMulti(iPriCnt);
			}
			else
			{
				foreach (frmDocument d in arDocs)
				{
					// Each document must become current before its own Print, because the printing
					// code works on the shared clsPartsListFunc state.
					SetNowDocument(d);
					d.Print(1);
				}
			}

			// アクティブなウィンドウの情報に戻す
			if (this.ActiveMdiChild is frmDocument)
			{
				SetNowDocument((frmDocument)this.ActiveMdiChild);
			}
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// 処理対象のパーツリスト・ページ設定・管理設定を設定する
		/// </summary>
		private void SetNowDocument(frmDocument doc)
		{
			clsPartsListFunc.RefPartsList = doc.PartsList;
			clsPartsListFunc.NowPageSetting = doc.PageSetting;
			clsPartsListFunc.NowAdmini = doc.Admini;
		}

		/// <summary>
		/// 全ての子ウィンドウを上書き保存する
		/// </summary>
		public void AllSave()
		{
			foreach (Form f in this.MdiChildren)
			{
				frmDocument d = f as frmDocument;
				if (d == null)
				{
					continue;
				}
				// 保存先が無いものは名前を付けて保存
				if (d.FormatSave(d.SavePath) && d.SavePath != "")
				{
					d.Text = Path.GetFileName(d.SavePath);
				}
			}
		}

		/// <summary>
		/// InputDataの編集中のセルを確定する
		/// </summary>
		public void InputDataEditEnd()
		{
			InputData.FinishEditing();
		}

		/// <summary>
		/// パーツのデータをInputDataに表示する
		/// </summary>
		/// <param name="arPartsList">表示するパーツリスト</param>
		public void SetDispData(ArrayList arPartsList)
		{
			NowPartsList = arPartsList;
			if (arPartsList == null)
			{
				DeleteDispData();
				return;
			}

			// bNoAfterSelChange stays true while rows are rebuilt and reselected, so the grid's
			// selection handling does not react to these programmatic changes.
			bNoAfterSelChange = true;
			int iRow = 1;
			int iSelRow = -1;

			// Row 0 is the header. Data rows are added one at a time as parts pass the filter.
			InputData.Rows.Count = 1;
			for (int i = 0; i < arPartsList.Count; i++)
			{
				clsParts_Base parts = arPartsList[i] as clsParts_Base;
				// オプションのデータテーブル表示設定に該当するパーツのみ表示
				if (parts == null || !ChkDataTableType(parts))
				{
					continue;
				}
				InputData.Rows.Count = iRow + 1;
				InputData[iRow, 0] = parts.PartsName;
				if (parts.PartsType == enPartsType.Image)
				{
					InputData[iRow, 1] = ((clsParts_Image)parts).FilePath;
				}
				else
				{
					InputData[iRow, 1] = parts.DefaultData;
				}
				InputData[iRow, 2] = parts.PartsComment;
				// 列3はパーツリストのインデックス（非表示）
				InputData[iRow, 3] = i.ToString();
				if (parts.InputType == enInputType.Multi)
				{
					InputData.Rows[iRow].HeightDisplay = 30;
				}
				// Only the first selected part is remembered. Rows start at 1, so a value above 0
				// below means one was found.
				if (parts.SelectState && iSelRow < 0)
				{
					iSelRow = iRow;
				}
				iRow++;
			}

			// 選択中のパーツの行を選択
			if (iSelRow > 0)
			{
				InputData.Row = iSelRow;
			}
			bNoAfterSelChange = false;
		}

		/// <summary>
		/// データテーブルに表示するパーツか（clsOption.DataTableType のビット：1 文字、2 バーコード、4 2次元コード、8 リンクソース、16 イメージ、32 罫線）
		/// </summary>
		private bool ChkDataTableType(clsParts_Base parts)
		{
			int iBit = 0;
			switch (parts.PartsType)
			{
				case enPartsType.Text:
					iBit = 1;
					break;
				case enPartsType.Barcode:
					iBit = 2;
					break;
				case enPartsType.D2Code:
					iBit = 4;
					break;
				case enPartsType.Link:
					iBit = 8;
					break;
				case enPartsType.Image:
					iBit = 16;
					break;
				case enPartsType.Line:
				case enPartsType.Box:
				case enPartsType.Circle:
					iBit = 32;
					break;
			}
			// A part type not in the switch keeps iBit 0 and is never shown. For example,
			// DataTableType 3 (1|2) shows only text and barcode parts.
			return (clsOption.DataTableType & iBit) != 0;
		}

		/// <summary>
		/// InputDataのデータ行を削除する
		/// </summary>
		public void DeleteDispData()
		{
			bNoAfterSelChange = true;
			InputData.Rows.Count = 1;
			bNoAfterSelChange = false;
		}

		/// <summary>
		/// グリッドの編集終了：入力されたデータをパーツに設定する
		/// </summary>
		private void InputData_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			frmDocument doc = this.ActiveMdiChild as frmDocument;
			if (doc == null || NowPartsList == null || e.Row < 1)
			{
				return;
			}
			// Row 0 was rejected above. Column 3 maps the row back to the part's position in
			// NowPartsList.
			int index = clsTools.Parse_int(InputData.GetDataDisplay(e.Row, 3));
			clsParts_Base parts = (clsParts_Base)NowPartsList[index];

			// データ列のみ。一覧・日付・リンク入力、イメージ、罫線は設定画面で変更する
			if (e.Col == 1 && !(parts.InputType == enInputType.Date || parts.InputType == enInputType.List || parts.InputType == enInputType.Link ||
				parts.PartsType == enPartsType.Image || parts.PartsType == enPartsType.Box || parts.PartsType == enPartsType.Circle || parts.PartsType == enPartsType.Line))
			{
				string sData = InputData.GetDataDisplay(e.Row, 1);
				// An unchanged value records no undo step and does no redraw.
				if (sData != parts.DefaultData)
				{
					// strMessage[10]：元に戻す用の文言（データの変更）
					doc.SetUndoList(strMessage[10]);
					parts.DefaultData = sData;
					// 表示データとパーツの画像を作り直す
					clsPartsListFunc.SetDispDataDefault(parts);
					clsPartsListFunc.MakeDataPartsImage(parts, doc.PageSetting.PrinterDPI);
					if (parts.GroupNo > 0)
					{
						// A grouped part changes the group's extent, so the group's point and size
						// are recalculated.
						clsPartsListFunc.SetGroupPointSize(NowPartsList, parts.GroupNo);
					}
					// リンク情報を再設定
					clsPartsListFunc.SetAllLinkData(NowPartsList, doc.PageSetting, false);
					doc.Refresh();
				}
			}

			// 表示し直す（変更しない列は元に戻る）
			int iRow = e.Row;
			// Rebuilding from the parts discards any text typed into other columns or into rows
			// not edited here. The row is then reselected without triggering selection handling.
			SetDispData(NowPartsList);
			if (iRow < InputData.Rows.Count)
			{
				bNoAfterSelChange = true;
				InputData.Row = iRow;
				bNoAfterSelChange = false;
			}
		}

		/// <summary>
		/// グリッドの行を削除する前：その行のパーツを削除する
		/// </summary>
		private void InputData_BeforeDeleteRow(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			frmDocument doc = this.ActiveMdiChild as frmDocument;
			if (doc == null || NowPartsList == null || e.Row < 1)
			{
				// Cancelling keeps the header row, and any row when no document is active, in the
				// grid.
				e.Cancel = true;
				return;
			}
			int index = clsTools.Parse_int(InputData.GetDataDisplay(e.Row, 3));
			clsParts_Base parts = (clsParts_Base)NowPartsList[index];

			// ロックされたパーツは削除できない
			if (parts.Protect)
			{
				// strMessage[9]：「ロックされているパーツは削除できません。」
				MessageBox.Show(strMessage[9], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				e.Cancel = true;
				return;
			}

			// 削除するパーツだけを選択
			clsPartsListFunc.SelectPartsAllRelease(NowPartsList);
			parts.SelectState = true;

			// リンクしているパーツがあれば確認
			if (clsPartsListFunc.ChkLinkPartsSelect(NowPartsList))
			{
				// strMessage[8]：リンクしているパーツの削除確認（frmDocumentの削除確認と同じ文言）
				if (MessageBox.Show(strMessage[8], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
				{
					parts.SelectState = false;
					e.Cancel = true;
					return;
				}
			}

			// strMessage[11]：元に戻す用の文言（削除）
			doc.SetUndoList(strMessage[11]);
			// The selected index is cleared before the part is removed, so no stale index is left
			// pointing into the shortened list.
			doc.NowSelectPartsNo = -1;
			clsPartsListFunc.DelSelectParts(NowPartsList);
		}
	}
}
