/*
 * Handles the document form's toolbar changes and the mouse and paint events of its label canvas.
 * The zoom combo sets the display magnification, and the font tools restyle the parts list with an
 * undo entry first. MouseDown places a new part or starts a drag, based on the insert mode and on
 * the resize cursor MouseMove set earlier. The drag starts a shape, moves a handle or selection,
 * or marks out a selection box. State shared through fields links the events: the pressed flag,
 * the drag start point, the last mouse point and the selected part index.
 */
namespace New_Studio
{
	#region Using Directives

	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;

	using Infragistics.Win;
	using Infragistics.Win.UltraWinEditors;
	using Infragistics.Win.UltraWinToolbars;
	using Infragistics.Win.UltraWinStatusBar;
	using Infragistics.Shared;

	using Leadtools;
	using Leadtools.Codecs;
	using Leadtools.Twain;

	#endregion
	
	/// <summary>
	/// frmDocument の概要の説明です。
	/// </summary>
	internal partial class frmDocument : System.Windows.Forms.Form
	{
		#region メインツールバーイベント

		/// <summary>
		/// コンボボックスのスレクトと入力が完了した時発生
		/// ※スレクトにより部品属性を変更
		/// </summary>
		/// <remarks>
		/// 関連メソッド名：SetMagScreen
		/// </remarks>
		private void ultraToolbarsManager1_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
		{
			// Dispatches on the tool key; keys not listed here are ignored.
			switch (e.Tool.Key)
			{
				//倍率変更
				case "Main_Mag":
					// Zoom is applied at once and does not touch the parts list, so it takes no
					// undo entry and no mouse check.
					SetMagScreen((ComboBoxTool)e.Tool);
					break;
				//フォント名
				case "t_FontName":
					{
						FontListTool	t_FontName	= (FontListTool)ultraToolbarsManager1.Tools["t_FontName"];

						// Skipped while a mouse drag is in progress or nothing is selected, so the
						// program's own toolbar updates during MouseDown don't restyle parts.
						if (t_FontName.SelectedIndex > -1 && bMouseDownFlg == false)
						{
							// The undo snapshot is taken before the change so undo restores the
							// old font.
							SetUndoList(strMessage[38]);
							clsPartsListFunc.SetFontName(ClassPartsList, t_FontName.SelectedItem.ToString());
							picMainScreen.Refresh();
						}
						break;
					}
				//フォントサイズ
				case "t_FontSize":
					{
						// Same guard and undo order as the font name; the item text is parsed to a
						// float before it is applied.
						ComboBoxTool	t_FontSize	= (ComboBoxTool)ultraToolbarsManager1.Tools["t_FontSize"];

						if (t_FontSize.SelectedIndex > -1 && bMouseDownFlg == false)
						{
							SetUndoList(strMessage[39]);
							clsPartsListFunc.SetFontSize(ClassPartsList, clsTools.Parse_float(t_FontSize.SelectedItem.ToString()));
							picMainScreen.Refresh();
						}
						break;
					}
				//フォント色
				case "t_FontColor":
					{
						PopupColorPickerTool t_FontColor = (PopupColorPickerTool)ultraToolbarsManager1.Tools["t_FontColor"];

						// The colour picker has no selected index, so only the mouse flag guards
						// it.
						if (bMouseDownFlg == false)
						{
							SetUndoList(strMessage[31]);
							clsPartsListFunc.SetFontColor(ClassPartsList, t_FontColor.SelectedColor);
							picMainScreen.Refresh();
						}
						break;
					}
			}
		}
		/// <summary>
		/// 倍率と入力が完了した時発生
		/// </summary>
		/// <remarks>
		/// 関連メソッド名：picMainScreen->Paint
		/// </remarks>
		private void SetMagScreen(ComboBoxTool cmbMag)
		{
			// A null Value means the user typed a value rather than picking one, so the typed text
			// is used instead of a list item.
			string strMag = "";

			if (cmbMag.Value == null)
				strMag = cmbMag.Text;
			else
				strMag = cmbMag.SelectedItem.ToString();

			//倍率変更
			if (strMag == "Full Screen")
			{
				// Fits the whole label in the window: the ruler sizes and fixed margins are taken
				// out of the form size, then divided by the label size.
				float	magW = (this.Width - picRuler_H.Width - 18) / classPageSetting.LblWidth;
				float	magH = (this.Height - picRuler_W.Height - 40) / classPageSetting.LblHeight;

				// The smaller ratio is used so both width and height fit. Rounding keeps three
				// decimals and the int cast drops the rest, so a ratio of 1.2345 gives 1.235 and
				// then DispMag 123.
				if (magW < magH)
					classPageSetting.DispMag = (int)(Math.Round((double)magW, 3) * 100);
				else
					classPageSetting.DispMag = (int)(Math.Round((double)magH, 3) * 100);
			}
			else
				classPageSetting.DispMag = clsTools.Parse_int(strMag.Replace("%", ""));

			// Any other entry is a percentage such as "150%", which parses to 150. SetScreenSize
			// must run before the repaint so the canvas takes the new size.
			SetScreenSize();

			picMainScreen.Refresh();
		}

		#endregion

		#region イベントプロシージャ(帳票図情報ボックス常駐部）

		/// <summary>
		/// 帳票のPaintイベント
		/// ※ここが帳票図情報ボックス常駐部のメイン
		/// </summary>
		private void picMainScreen_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			//クラス表示関連へ格納
			classDispMain.DispMag = classPageSetting.DispMag;
			// Parts draw through classDispMain, so its magnification and Graphics must be set
			// before any drawing below. PreviewFlg false marks this as the editing view.
			classDispMain.DispPic = e.Graphics;
			classDispMain.PreviewFlg = false;

			//ラベル囲いを表示
			LabelLineDraw(classDispMain);
			//グリッド描画
			DrawGrid(e.Graphics);

			//部品リストを再描画
			clsPartsListFunc.RedrawAllParts(ClassPartsList, classDispMain);

			//ルーラー描画
			picRuler_W.Refresh();
			// Order matters: outline and grid go down first so parts paint over them, and the
			// rulers are refreshed to follow the canvas.
			picRuler_H.Refresh();

			// Records that at least one paint has finished.
			bPaintFlg = true;
		}


		/// <summary>
		/// 帳票⇒MouseDown
		/// </summary>
		/// <remarks>
		/// 関連メソッド名：DrawRulerLine、DrawSelectMoveLine、DrawSelectBox、SetStBarData_Parts()
		///				:GetSelectPartsCnt、SetGroupSelect、DrawAll8Box
		/// </remarks>
		private void picMainScreen_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Cleared first, so any branch that returns before setting it leaves the form in its
			// not-dragging state.
			bMouseDownFlg = false;

			ButtonTool	m_plock			= (ButtonTool)ultraToolbarsManager1.Tools["PartsLock"];
			ButtonTool	m_plockoff		= (ButtonTool)ultraToolbarsManager1.Tools["ReleaseLock"];
			ButtonTool	m_pHide			= (ButtonTool)ultraToolbarsManager1.Tools["NoPrint"];
			ButtonTool	m_pHideoff		= (ButtonTool)ultraToolbarsManager1.Tools["ReleaseNoPrint"];
			ButtonTool	m_SaveImage		= (ButtonTool)ultraToolbarsManager1.Tools["SavePartImage"];

			// All four lock and print buttons are enabled here, and the save-image button is
			// hidden. Later steps disable or show them again only for a single selected part.
			m_plock.SharedProps.Enabled = true;
			m_plockoff.SharedProps.Enabled = true;
			m_pHide.SharedProps.Enabled = true;
			m_pHideoff.SharedProps.Enabled = true;
			m_SaveImage.SharedProps.Visible = false;
	
			bool bFlg = false;
			// Converts DispMag to a scale factor. Dividing a screen point by it gives page
			// coordinates: at 200%, a click at x=100 is page x=50.
			float disp_mag = classPageSetting.DispMag / 100f;
			// Click-to-place parts are created right away. Lines, boxes and circles need a drag
			// and are handled in the next branch.
			if (userInsertMode != 0
				&& userInsertMode != enPartsType.Line
				&& userInsertMode != enPartsType.Box
				&& userInsertMode != enPartsType.Circle)
			{
				Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

				switch (userInsertMode)
				{
					//テキスト
					case enPartsType.Text:
						clsParts_Text TextParts = new clsParts_Text(classPageSetting,
									   new PointF(e.X / disp_mag, e.Y / disp_mag));

						// A part is added, with its undo entry recorded first, only when the new
						// object reports the type that was asked for. Otherwise nothing changes.
						if (TextParts.PartsType == enPartsType.Text)
						{
							SetUndoList(strMessage[6]);
							ClassPartsList.Add(TextParts);
							bFlg = true;
						}
						break;
					//バーコード
					case enPartsType.Barcode:
						clsParts_Barcode BarcodeParts = new clsParts_Barcode(classPageSetting,
												new PointF(e.X / disp_mag, e.Y / disp_mag));

						if (BarcodeParts.PartsType == enPartsType.Barcode)
						{
							SetUndoList(strMessage[7]);
							ClassPartsList.Add(BarcodeParts);
							bFlg = true;
						}
						break;
					//2次元コード
					case enPartsType.D2Code:
						clsParts_2DCode D2CodeParts = new clsParts_2DCode(classPageSetting,
											new PointF(e.X / disp_mag, e.Y / disp_mag));

						if (D2CodeParts.PartsType == enPartsType.D2Code)
						{
							SetUndoList(strMessage[8]);
							ClassPartsList.Add(D2CodeParts);
							bFlg = true;
						}
						break;
					//画像
					case enPartsType.Image:
						clsParts_Image ImageParts = new clsParts_Image(classPageSetting,
										new PointF(e.X / disp_mag, e.Y / disp_mag));

						if (ImageParts.PartsType == enPartsType.Image)
						{
							SetUndoList(strMessage[9]);
							ClassPartsList.Add(ImageParts);
							bFlg = true;
						}
						break;
				}
				Cursor.Current = System.Windows.Forms.Cursors.Default;

				// After an insert, the tool goes back to the pointer. Memory-card numbers are
				// reassigned only for the Ishida printer with memory cards in use. The parent list
				// and link data are refreshed before the repaint.
				if (bFlg)
				{
					//プリンタ種別によってメモリカードの処理
					if (classPageSetting.PrinterType == enPrinterType.Com_Ishida
						   && classPageSetting.Printer_Com_Ishida.UseMemCard)
					{
						clsPartsListFunc.SetMemValNo(ClassPartsList);
					}

					//再描画
					StateButtonTool	toolPoint	= (StateButtonTool)ultraToolbarsManager1.Tools["d_Pointa"];
					toolPoint.Checked		= true;

					frmMain			frmM	= (frmMain)this.ParentForm;
					frmM.SetDispData(ClassPartsList);

					clsPartsListFunc.SetAllLinkData(ClassPartsList, classPageSetting, false);

					picMainScreen.Refresh();
					picMainScreen.Cursor = Cursors.Default;
				}
				else
				{
					// If nothing was inserted, the form still leaves insert mode, so a failed
					// placement doesn't keep the tool armed.
					if (userInsertMode != 0)
					{
						StateButtonTool	toolPoint	= (StateButtonTool)ultraToolbarsManager1.Tools["d_Pointa"];
						toolPoint.Checked		= true;
						picMainScreen.Cursor	= Cursors.Default;
					}
				}
				return;
			}
			//線を挿入
			else if (userInsertMode == enPartsType.Line
				|| userInsertMode == enPartsType.Box
				|| userInsertMode == enPartsType.Circle)
			{
				// Starts a shape drag: the screen-pixel start point is kept and all selection is
				// cleared, so no part index stays current.
				bMouseDownFlg = true;

				//座標を退避
				poDownLocation = new Point(e.X, e.Y);

				clsPartsListFunc.SelectPartsAllRelease(ClassPartsList);

				bMousePartsSelect = false;
				iNowSelectPartsNo = -1;
				return;
			}

			//部品選択中の場合
			if (picMainScreen.Cursor == Cursors.SizeNWSE
				|| picMainScreen.Cursor == Cursors.SizeNESW
				|| picMainScreen.Cursor == Cursors.SizeNS
				|| picMainScreen.Cursor == Cursors.SizeWE)
			{
				bMouseDownFlg = true;

				// If no handle is under the point, the index is -1. The pressed flag stays set but
				// no resize data is prepared.
				iNowSelectPartsNo = clsPartsListFunc.Search8BoxPartsNo(ClassPartsList,
														new Point(e.X, e.Y), classPageSetting.DispMag);

				if (iNowSelectPartsNo != -1)
				{
					userNow8BoxPoji = clsPartsListFunc.Search8BoxP(ClassPartsList,
														new Point(e.X, e.Y), classPageSetting.DispMag, classPageSetting.PrinterType);

					clsParts_Base	p_Parts	= (clsParts_Base)ClassPartsList[(int)iNowSelectPartsNo];

					// Takes the part's rotated size in screen pixels. It is used to place the
					// fixed anchor opposite the handle being dragged.
					poDownSize = Size.Round(clsTools.GetRotateSize(new SizeF(p_Parts.PartsSize.Width * disp_mag,
												p_Parts.PartsSize.Height * disp_mag), p_Parts.Rotation));

					// poDownLocation becomes the anchor that stays put during the resize. For
					// example, for a part at (10,20) with disp_mag 2 and poDownSize 60x80, the UL
					// handle gives the bottom-right point (80,120), and BR gives (20,40).
					switch (userNow8BoxPoji)
					{
						case en8BoxType.UL:
							poDownLocation = Point.Round(new PointF(p_Parts.PartsPoint.X * disp_mag + poDownSize.Width,
													p_Parts.PartsPoint.Y * disp_mag + poDownSize.Height));
							if (p_Parts.PartsType == enPartsType.Line)
							{
								clsParts_Box	p_Line	= (clsParts_Box)p_Parts;

								// For lines of these directions, the UL handle is the end the line
								// is drawn to, so bLineClickEnd is set. The method returns at
								// once, as the break path would too.
								if (p_Line.LineType == enLineType.BR_To_UL
									|| p_Line.LineType == enLineType.R_To_L
									|| p_Line.LineType == enLineType.B_To_U)
								{
									bLineClickEnd = true;
									return;
								}
								else
								{
									bLineClickEnd = false;
								}
							}
							break;
						case en8BoxType.BR:
							poDownLocation = Point.Round(new PointF(p_Parts.PartsPoint.X * disp_mag,
																	p_Parts.PartsPoint.Y * disp_mag));
							if (p_Parts.PartsType == enPartsType.Line)
							{
								clsParts_Box	p_Line	= (clsParts_Box)p_Parts;

								// Same rule for the BR handle, with the line directions that run
								// toward the bottom or right.
								if (p_Line.LineType == enLineType.UL_To_BR
									|| p_Line.LineType == enLineType.L_To_R
									|| p_Line.LineType == enLineType.U_To_B)
								{
									bLineClickEnd = true;
									return;
								}
								else
								{
									bLineClickEnd = false;
								}
							}
							break;
						case en8BoxType.UR:
							poDownLocation = Point.Round(new PointF(p_Parts.PartsPoint.X * disp_mag,
																	p_Parts.PartsPoint.Y * disp_mag + poDownSize.Height));

							if (p_Parts.PartsType == enPartsType.Line)
							{
								clsParts_Box	p_Line	= (clsParts_Box)p_Parts;

								// Same rule for the UR handle.
								if (p_Line.LineType == enLineType.L_To_R
									|| p_Line.LineType == enLineType.BL_To_UR
									|| p_Line.LineType == enLineType.B_To_U)
								{
									bLineClickEnd = true;
									return;
								}
								else
								{
									bLineClickEnd = false;
								}
							}
							break;
						case en8BoxType.BL:
							poDownLocation = Point.Round(new PointF(p_Parts.PartsPoint.X * disp_mag + poDownSize.Width,
																	p_Parts.PartsPoint.Y * disp_mag));

							if (p_Parts.PartsType == enPartsType.Line)
							{
								clsParts_Box	p_Line	= (clsParts_Box)p_Parts;

								// Same rule for the BL handle.
								if (p_Line.LineType == enLineType.UR_To_BL
									|| p_Line.LineType == enLineType.R_To_L
									|| p_Line.LineType == enLineType.U_To_B)
								{
									bLineClickEnd = true;
									return;
								}
								else
								{
									bLineClickEnd = false;
								}
							}
							break;
						// The edge-centre handles keep the left or top edge, or the right or
						// bottom edge, fixed. Only one axis then changes during the drag.
						case en8BoxType.UC:
							poDownLocation = Point.Round(new PointF(p_Parts.PartsPoint.X * disp_mag,
																	p_Parts.PartsPoint.Y * disp_mag + poDownSize.Height));
							break;
						case en8BoxType.BC:
							poDownLocation = Point.Round(new PointF(p_Parts.PartsPoint.X * disp_mag,
																	p_Parts.PartsPoint.Y * disp_mag));
							break;
						case en8BoxType.LC:
							poDownLocation = Point.Round(new PointF(p_Parts.PartsPoint.X * disp_mag + poDownSize.Width,
																	p_Parts.PartsPoint.Y * disp_mag));
							break;
						case en8BoxType.RC:
							poDownLocation = Point.Round(new PointF(p_Parts.PartsPoint.X * disp_mag,
																	p_Parts.PartsPoint.Y * disp_mag));
							break;
					}
				}
				return;
			}
	
			// A plain click: a possible move or box selection. The start point is kept in screen
			// pixels for later offsets.
			bMouseDownFlg = true;

			//座標を退避
			poDownLocation = new Point(e.X, e.Y);

			//前に選択したパーツの掴みをオフにする
			if (iNowSelectPartsNo != -1)
			{
				// These zero-offset calls run before iNowSelectPartsNo is replaced, so they still
				// work on the part that was selected before.
				DrawRulerLine(iNowSelectPartsNo, new Size(0, 0));
				DrawSelectMoveLine(new Size(0,0), false);
			}

			iNowSelectPartsNo = clsPartsListFunc.SearchPartsP(ClassPartsList,
													new Point(e.X, e.Y), classPageSetting.DispMag);

			if (iNowSelectPartsNo != -1)
			{
				clsParts_Base		p_Parts	= (clsParts_Base)ClassPartsList[iNowSelectPartsNo];

				// Saving an image is offered only for barcode, 2D-code and image parts.
				if (p_Parts.PartsType == enPartsType.D2Code
						|| p_Parts.PartsType == enPartsType.Barcode
						|| p_Parts.PartsType == enPartsType.Image)
				{
					m_SaveImage.SharedProps.Visible = true;
				}

				//Ctrlが押された時は、選択解除
				if ((ModifierKeys & Keys.Control) == Keys.Control)
				{
					// Ctrl toggles one part and keeps the rest. A plain click on a part that is
					// already selected keeps the current multi-selection, so dragging moves all of
					// them.
					p_Parts.SelectState = !p_Parts.SelectState;
				}
				//選択されていなければ解除
				else if (p_Parts.SelectState == false)
				{
					clsPartsListFunc.SelectPartsAllRelease(ClassPartsList);
					p_Parts.SelectState = true;
				}

				// Set even when Ctrl has just deselected the part, so the next drag is treated as
				// a move, not a box selection.
				bMousePartsSelect = true;

				int	iSelectCnt	= clsPartsListFunc.GetSelectPartsCnt(ClassPartsList);
				// With exactly one part selected, the button for the state the part is already in
				// is disabled. A protected part, for example, leaves only ReleaseLock usable.
				if (p_Parts.SelectState == true && iSelectCnt == 1)
				{
					//保護状態で入力変更ロック
					if (p_Parts.Protect == true)
						m_plock.SharedProps.Enabled = false;
					else
						m_plockoff.SharedProps.Enabled = false;

					if (p_Parts.NoPrint == true)
						m_pHide.SharedProps.Enabled = false;
					else
						m_pHideoff.SharedProps.Enabled = false;
				}

				if (p_Parts.PartsType == enPartsType.Text)
				{
					// The count is taken before group members are added below, so it reflects only
					// direct selections.
					int		iSelectCount = clsPartsListFunc.GetSelectPartsCnt(ClassPartsList);

					FontListTool	t_FontName		= (FontListTool)ultraToolbarsManager1.Tools["t_FontName"];
					ComboBoxTool	t_FontSize		= (ComboBoxTool)ultraToolbarsManager1.Tools["t_FontSize"];
					t_FontName.SharedProps.Enabled	= true;
					t_FontSize.SharedProps.Enabled	= true;

					PopupColorPickerTool	t_FontColor = (PopupColorPickerTool)ultraToolbarsManager1.Tools["t_FontColor"];
					StateButtonTool			t_Bold		= (StateButtonTool)ultraToolbarsManager1.Tools["t_Bold"];
					StateButtonTool			t_Itaric	= (StateButtonTool)ultraToolbarsManager1.Tools["t_Itaric"];
					StateButtonTool			t_ULine		= (StateButtonTool)ultraToolbarsManager1.Tools["t_ULine"];
					StateButtonTool			t_Left		= (StateButtonTool)ultraToolbarsManager1.Tools["t_Left"];
					StateButtonTool			t_Right		= (StateButtonTool)ultraToolbarsManager1.Tools["t_Right"];
					StateButtonTool			t_Center	= (StateButtonTool)ultraToolbarsManager1.Tools["t_Center"];
					StateButtonTool			t_Equal		= (StateButtonTool)ultraToolbarsManager1.Tools["t_Equal"];

					// The toolbar shows the part's font only for a single selection. With several
					// parts selected, only the style toggles are cleared and the font fields keep
					// their last text.
					if (iSelectCount == 1)
					{
						// This cast is valid because the enclosing check ensures the part type is
						// Text.
						clsParts_Text		TextParts	= (clsParts_Text)p_Parts;

						t_FontName.Text			= TextParts.FontName;
						string					strSize		= TextParts.FontSize.ToString();
						t_FontSize.Text			= strSize;
						t_FontColor.SelectedColor = TextParts.FontColor;

						t_Itaric.Checked		= TextParts.FontItalic;
						t_Bold.Checked			= TextParts.FontBold;
						t_ULine.Checked			= TextParts.FontULine;

						// Exactly one alignment button is checked. Any alignment other than left,
						// right or centre maps to the equal-spacing button.
						if (TextParts.FontAlign == enFontAlign.Left)
							t_Left.Checked			= true;
						else if (TextParts.FontAlign == enFontAlign.Right)
							t_Right.Checked			= true;
						else if (TextParts.FontAlign == enFontAlign.Center)
							t_Center.Checked		= true;
						else
							t_Equal.Checked			= true;
					}
					else
					{
						t_Itaric.Checked = false;
						t_Bold.Checked = false;
						t_ULine.Checked = false;
					}
				}
				else
				{
					// Non-text parts have no font, so the font fields are disabled and emptied.
					// This also keeps their value-changed handler from acting.
					FontListTool	t_FontName	= (FontListTool)ultraToolbarsManager1.Tools["t_FontName"];
					ComboBoxTool	t_FontSize	= (ComboBoxTool)ultraToolbarsManager1.Tools["t_FontSize"];
					t_FontName.SharedProps.Enabled = false;
					t_FontSize.SharedProps.Enabled = false;

					t_FontName.Text				= "";
					t_FontSize.Text				= "";
				}

				// Draws the grips straight onto the canvas outside Paint. The next full repaint
				// replaces them.
				Graphics	g	= picMainScreen.CreateGraphics();

				// A part in a group (GroupNo above 0) pulls the whole group into the selection
				// before anything is redrawn.
				if (p_Parts.GroupNo > 0)
				{
					//選択しているグループを全て選択
					clsPartsListFunc.SetGroupSelect(ClassPartsList);
				}

				//リストを再描画
				frmMain			frmM	= (frmMain)this.ParentForm;
				frmM.SetDispData(ClassPartsList);

				DrawRulerLine(iNowSelectPartsNo, new Size(0,0));

				//４隅の掴みをを描く
				clsPartsListFunc.DrawAll8Box(ClassPartsList, g, disp_mag, classPageSetting.PrinterType);
				//移動線描画
				DrawSelectMoveLine(new Size(0, 0), false);

				// Sets the last mouse point to the click, so the first MouseMove offset starts
				// from zero.
				poNowMouseMove = new Point(e.X, e.Y);
			}
			else
			{
				// A click on empty space clears the selection and resets the formatting tools,
				// with black as the colour. The font name and size fields are left as they are.
				clsPartsListFunc.SelectPartsAllRelease(ClassPartsList);

				bMousePartsSelect = false;

				PopupColorPickerTool	t_FontColor = (PopupColorPickerTool)ultraToolbarsManager1.Tools["t_FontColor"];
				StateButtonTool			t_Bold		= (StateButtonTool)ultraToolbarsManager1.Tools["t_Bold"];
				StateButtonTool			t_Itaric	= (StateButtonTool)ultraToolbarsManager1.Tools["t_Itaric"];
				StateButtonTool			t_ULine		= (StateButtonTool)ultraToolbarsManager1.Tools["t_ULine"];
				StateButtonTool			t_Left		= (StateButtonTool)ultraToolbarsManager1.Tools["t_Left"];
				StateButtonTool			t_Right		= (StateButtonTool)ultraToolbarsManager1.Tools["t_Right"];
				StateButtonTool			t_Center	= (StateButtonTool)ultraToolbarsManager1.Tools["t_Center"];
				StateButtonTool			t_Equal		= (StateButtonTool)ultraToolbarsManager1.Tools["t_Equal"];

				// Existing comment aside: bMousePartsSelect stays false, so a drag from here
				// becomes a box selection.
				t_FontColor.SelectedColor = Color.Black;
				t_Bold.Checked			= false;
				t_Itaric.Checked		= false;
				t_Left.Checked			= false;
				t_Right.Checked			= false;
				t_Center.Checked		= false;
				t_Equal.Checked			= false;
				t_ULine.Checked			= false;
			}
			//ステータスバーに座標を表示
			SetStBarData_Parts((int)iNowSelectPartsNo, new Size(0, 0));
		}

		/// <summary>
		/// 帳票⇒MouseMove
		/// ※範囲選択、移動線描画
		/// </summary>
		private void picMainScreen_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// 部品を押されていない時は、カーソルを変える
			if ((bMouseDownFlg == false) && e.Button == MouseButtons.None)
			{
				// Hover feedback runs only in pointer mode with no button held. The resize cursors
				// chosen here are the ones MouseDown checks for.
				if (userInsertMode == 0)
				{
					en8BoxType		nowPoji =
							clsPartsListFunc.Search8BoxP(ClassPartsList, new Point(e.X, e.Y),
													classPageSetting.DispMag, classPageSetting.PrinterType);

					switch (nowPoji)
					{
						case en8BoxType.UL:
						case en8BoxType.BR:
							picMainScreen.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
							break;
						case en8BoxType.UR:
						case en8BoxType.BL:
							picMainScreen.Cursor = System.Windows.Forms.Cursors.SizeNESW;
							break;
						case en8BoxType.UC:
						case en8BoxType.BC:
							picMainScreen.Cursor = System.Windows.Forms.Cursors.SizeNS;
							break;
						case en8BoxType.LC:
						case en8BoxType.RC:
							picMainScreen.Cursor = System.Windows.Forms.Cursors.SizeWE;
							break;
						case en8BoxType.none:
							// Away from a handle, the move cursor shows when the pointer is over a
							// part that can be picked up.
							int iScID = clsPartsListFunc.SearchPartsP(ClassPartsList, new Point(e.X, e.Y), classPageSetting.DispMag);
							//マウスが帳票に掴める部品にふれているか？
							if ((iScID != -1 && bMouseDownFlg == false)
								|| (bMousePartsSelect && bMouseDownFlg == true))
							{
								picMainScreen.Cursor = System.Windows.Forms.Cursors.SizeAll;
							}
							else
								picMainScreen.Cursor = System.Windows.Forms.Cursors.Default;
							break;
					}
					return;
				}
			}

			//部品選択中、かつスタートボタンが押されているか
			if (bMouseDownFlg == true && e.Button == MouseButtons.Left)
			{
				//8つの点を選択中の場合
				if (userNow8BoxPoji != en8BoxType.none)
				{
					// The first move of a drag draws at zero offset and sets bMouseMoveFirstFlg.
					// Later moves redraw at the previous point before it is updated below.
					if (bMouseMoveFirstFlg == false)
					{
						DrawSelectMoveLine(new Size(0,0), true);

						bMouseMoveFirstFlg = true;
					}
					else
					{
						clsParts_Base		p_Parts	= (clsParts_Base)ClassPartsList[iNowSelectPartsNo];

						DrawMoveBox(ChgLinePoint(p_Parts.PartsType, poNowMouseMove), true);
					}
				}
				else if (bMousePartsSelect == true)
				{
					// The move offset is the previous mouse point minus the press point. For a
					// press at (100,50) and a previous point of (130,45), the offset is (30,-5).
					Size			moveSize = new Size(poNowMouseMove.X - poDownLocation.X,
														poNowMouseMove.Y - poDownLocation.Y);

					DrawRulerLine(iNowSelectPartsNo, moveSize);

					//移動線描画
					if (bMouseMoveFirstFlg == false)
					{
						DrawSelectMoveLine(new Size(0,0), true);

						bMouseMoveFirstFlg = true;
					}
					else
					{
						DrawSelectMoveLine(moveSize, true);
					}
				}
				else if (bMousePartsSelect == false)
				{
					//矩形選択
					if (bMouseMoveFirstFlg == false)
					{
						// A box selection has nothing drawn on its first move. Later moves redraw
						// the box at the previous corner first.
						bMouseMoveFirstFlg = true;
					}
					else
					{
						DrawSelectBox(poNowMouseMove);
					}
				}
				
				// From here on the same routines are called with the new point. Each drag step is
				// therefore a draw at the old position followed by one at the new, and that
				// pairing has to be kept.
				poNowMouseMove = new Point(e.X, e.Y);

				//部品選択移動中
				if (userNow8BoxPoji != en8BoxType.none)
				{
					// Guards the index before reading the list. Without it, a -1 index would
					// throw.
					if (iNowSelectPartsNo > -1)
					{
						clsParts_Base		p_Parts	= (clsParts_Base)ClassPartsList[iNowSelectPartsNo];

						DrawMoveBox(ChgLinePoint(p_Parts.PartsType, poNowMouseMove), true);
					}
				}
				else if (bMousePartsSelect == true)
				{
					Size			moveSize = new Size(poNowMouseMove.X - poDownLocation.X,
														poNowMouseMove.Y - poDownLocation.Y);

					DrawRulerLine(iNowSelectPartsNo, moveSize);
					DrawSelectMoveLine(moveSize, true);

					//ステータスバーに座標を表示
					iMouseMoveCnt += 1;
					// The status bar is updated only on every third move, and the counter goes
					// back to zero each time.
					if (iMouseMoveCnt == 3)
					{
						SetStBarData_Parts((int)iNowSelectPartsNo, moveSize);
						iMouseMoveCnt = 0;
					}
				}
				else if (bMousePartsSelect == false)
				{
					//矩形選択
					DrawSelectBox(poNowMouseMove);
				}
			}
		}
		#endregion
	}
}
