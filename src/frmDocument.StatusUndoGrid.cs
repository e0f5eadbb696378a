/*
 * Handles editing feedback and bookkeeping for the document form: the rubber-band box or line
 * shown while a part is resized or drawn, Shift-constrained line ends, grid display and snapping,
 * toolbar combo lists, status bar text, and the undo/redo history. The drag code reads shared
 * fields set when the mouse went down (poDownLocation, poDownSize, userNow8BoxPoji) together with
 * iNowSelectPartsNo, which indexes ClassPartsList. Screen pixels and part units are converted
 * through classPageSetting.DispMag, a percentage divided by 100. Undo and redo keep a parts-list
 * snapshot stack and a caption stack side by side; SetUndoList, RunUndo and RunRedo move entries
 * between them and then call SetRedoUndoListBar to refresh the toolbar lists.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

namespace New_Studio
{
	internal partial class frmDocument : System.Windows.Forms.Form
	{
		/// <summary>
		/// Works out the screen rectangle a drag currently covers and, when bDrawFlg is set,
		/// outlines it on picMainScreen. With no part selected it returns an empty rectangle and
		/// draws nothing.
		/// </summary>
		private Rectangle DrawMoveBox(Point poMousePoint, bool bDrawFlg)
		{
			clsParts_Base classParts;
			if(iNowSelectPartsNo != -1)
			{
				classParts = (clsParts_Base)ClassPartsList[iNowSelectPartsNo];
			}
			else
			{
				return new Rectangle(0,0,0,0);	
			}

			Rectangle rectDrawRct = new Rectangle(0,0,0,0);
			float fSizeRatio;
			float fTempWidth;
			float fTempHeight;
			Point poSetLocation = new Point(0,0);
			Point poRightBottom;
			
			// Aspect ratio of the part's size when the drag began, used to keep corner resizes
			// proportional. For example, 40x20 gives 2.
			fSizeRatio = (float)poDownSize.Width / (float)poDownSize.Height;
			if(fSizeRatio <= 0)
			{
				fSizeRatio = 1;
			}

			poRightBottom = new Point(poDownLocation.X + poDownSize.Width, poDownLocation.Y + poDownSize.Height);

			//ライン
			if(classParts.PartsType == enPartsType.Line)
			{
				// A line keeps only its normalized bounding box here. The visible line itself is
				// drawn endpoint to endpoint below, so which diagonal it runs along is not lost.
				rectDrawRct = new Rectangle(Math.Min(poDownLocation.X, poMousePoint.X), Math.Min(poDownLocation.Y, poMousePoint.Y), Math.Abs(poMousePoint.X - poDownLocation.X), Math.Abs(poMousePoint.Y - poDownLocation.Y));
			}
			else
			{

				// Corner handles resize proportionally; edge handles change one axis only, keeping
				// the other axis's position and size from the drag start.
				switch(userNow8BoxPoji)
				{
					case en8BoxType.UL:
					case en8BoxType.UR:
					case en8BoxType.BL:
					case en8BoxType.BR:
						//戻すときに反対側に行く処理追加
						if(poDownLocation.X - poMousePoint.X >= 0 && poDownLocation.Y - poMousePoint.Y >= 0)
						{
							// Each quadrant branch makes two candidates: the height that mouse X
							// implies, and the width that mouse Y implies. It keeps the one that
							// lies inside the mouse position, which is the smaller box. Trace:
							// down (100,100), mouse (60,90), ratio 2. X gives Y=80, which is past
							// 90, so Y=90 is used and gives X=100-10*2=80, ending at (80,90). When
							// an offset is exactly zero, several conditions hold at once and the
							// first branch listed wins.
							fTempHeight = poDownLocation.Y - Math.Abs(poDownLocation.X - poMousePoint.X)/fSizeRatio;
							if(fTempHeight > poMousePoint.Y)
							{
								poSetLocation.X = poMousePoint.X;
								poSetLocation.Y = (int)Math.Round(fTempHeight);
							}
							else
							{
								fTempWidth = poDownLocation.X - Math.Abs(poDownLocation.Y - poMousePoint.Y)*fSizeRatio;
								poSetLocation.Y = poMousePoint.Y;
								poSetLocation.X = (int)Math.Round(fTempWidth);
							}
							
						}
						else if(poDownLocation.X - poMousePoint.X <= 0 && poDownLocation.Y - poMousePoint.Y >= 0)
						{
							fTempHeight = poDownLocation.Y - Math.Abs(poDownLocation.X - poMousePoint.X)/fSizeRatio;
							if(fTempHeight > poMousePoint.Y)
							{
								poSetLocation.X = poMousePoint.X;
								poSetLocation.Y = (int)Math.Round(fTempHeight);
							}
							else
							{
								fTempWidth = poDownLocation.X + Math.Abs(poDownLocation.Y - poMousePoint.Y)*fSizeRatio;
								poSetLocation.Y = poMousePoint.Y;
								poSetLocation.X = (int)Math.Round(fTempWidth);
							}
							
						}
						else if(poDownLocation.X - poMousePoint.X >= 0 && poDownLocation.Y - poMousePoint.Y <= 0)
						{
							fTempHeight = poDownLocation.Y + Math.Abs(poDownLocation.X - poMousePoint.X)/fSizeRatio;
							if(fTempHeight < poMousePoint.Y)
							{
								poSetLocation.X = poMousePoint.X;
								poSetLocation.Y = (int)Math.Round(fTempHeight);
							}
							else
							{
								fTempWidth = poDownLocation.X - Math.Abs(poDownLocation.Y - poMousePoint.Y)*fSizeRatio;
								poSetLocation.Y = poMousePoint.Y;
								poSetLocation.X = (int)Math.Round(fTempWidth);
							}
							
						}
						else if(poDownLocation.X - poMousePoint.X <= 0 && poDownLocation.Y - poMousePoint.Y <= 0)
						{
							fTempHeight = poDownLocation.Y + Math.Abs(poDownLocation.X - poMousePoint.X)/fSizeRatio;
							if(fTempHeight < poMousePoint.Y)
							{
								poSetLocation.X = poMousePoint.X;
								poSetLocation.Y = (int)Math.Round(fTempHeight);
							}
							else
							{
								fTempWidth = poDownLocation.X + Math.Abs(poDownLocation.Y - poMousePoint.Y)*fSizeRatio;
								poSetLocation.Y = poMousePoint.Y;
								poSetLocation.X = (int)Math.Round(fTempWidth);
							}
							
						}
						
						// Anchored at poDownLocation. Width and height are negative when the
						// computed corner lies up or left of it.
						rectDrawRct = new Rectangle(poDownLocation.X, poDownLocation.Y, poSetLocation.X - poDownLocation.X, poSetLocation.Y - poDownLocation.Y);
						break;
					case en8BoxType.UC:
					case en8BoxType.BC:
						// Top or bottom handle: X and width stay as they were at mouse-down, while
						// Y spans from the down point to the mouse in either direction.
						rectDrawRct = new Rectangle(poDownLocation.X, Math.Min(poDownLocation.Y, poMousePoint.Y), poDownSize.Width, Math.Abs(poMousePoint.Y - poDownLocation.Y));
						break;
					case en8BoxType.LC:
					case en8BoxType.RC:
						// Left or right handle: Y and height stay fixed, while X spans from the
						// down point to the mouse.
						rectDrawRct = new Rectangle(Math.Min(poDownLocation.X, poMousePoint.X), poDownLocation.Y, Math.Abs(poMousePoint.X - poDownLocation.X), poDownSize.Height);
						break;
					default:
						break;
				}

			}
			
			//移動枠表示
			if(bDrawFlg)
			{             
				// Draws through the GDI handle using the raster-op mode and dotted pen set up
				// below. The previous mode and pen are put back afterwards so the DC is left as it
				// was found.
				Graphics grDraw = picMainScreen.CreateGraphics();
				IntPtr hGrDraw = grDraw.GetHdc();

				//ビットの内容とスクリーンの交互作用の仕方を指定
				int iOldRop = cls_WinAPI.SetROP2(hGrDraw, 10);

				//行の属性色を指定
				IntPtr hPen = cls_WinAPI.CreatePen(2, 1, 0);
				IntPtr hOldPen = cls_WinAPI.SelectObject(hGrDraw, hPen);

				//ラインが途切れないように修正
				if(classParts.PartsType == enPartsType.Line)
				{
					// Drawn from the down point to the mouse rather than from rectDrawRct, so the
					// line keeps its real direction.
					cls_WinAPI.MoveToEx(hGrDraw, poDownLocation.X ,poDownLocation.Y ,0);
					cls_WinAPI.LineTo(hGrDraw, poMousePoint.X ,poMousePoint.Y);
				}
				else
				{
					// GDI Rectangle leaves out its right and bottom edges, so one pixel is added
					// to make the outline cover rectDrawRct's Right and Bottom.
					cls_WinAPI.Rectangle(hGrDraw, rectDrawRct.Left , rectDrawRct.Top, rectDrawRct.Right + 1 , rectDrawRct.Bottom + 1);
				}

				// The old pen is reselected before the new one is deleted, so a pen is never
				// deleted while it is selected into the DC.
				cls_WinAPI.SelectObject(hGrDraw, hOldPen);
				cls_WinAPI.DeleteObject(hPen);

				//元に戻す
				cls_WinAPI.SetROP2(hGrDraw, iOldRop);

				grDraw.ReleaseHdc(hGrDraw);

				grDraw.Dispose();

			}

			// Returned whether or not anything was drawn, so callers can get the drag rectangle
			// without touching the screen.
			return rectDrawRct;

		}

		#region 線の時の角度調整
		/// <summary>
		/// 線の角度調整
		/// </summary>
		private Point ChgLinePoint(enPartsType PartsType, Point poMousePoint)
		{

			Point retpoPos;

			// When Shift is held while drawing a line, the end point snaps to horizontal or
			// vertical, following whichever axis moved more. Example: down (10,10), mouse (15,40)
			// gives (10,40). A tie snaps horizontal. Other part types, or no Shift, return the
			// mouse point unchanged.
			if(PartsType == enPartsType.Line && bShiftKeyFlg == true )
			{
				if(Math.Abs(poMousePoint.X - poDownLocation.X) < Math.Abs(poMousePoint.Y - poDownLocation.Y))
				{
					retpoPos = new Point(poDownLocation.X, poMousePoint.Y);
				}
				else
				{
					retpoPos = new Point(poMousePoint.X, poDownLocation.Y);
				}
			}			
			else
			{
				retpoPos = new Point(poMousePoint.X, poMousePoint.Y);
			}

			return retpoPos;
		}

		#endregion

		#region 倍率コンボボックス初期化
		/// <summary>
		/// Fills the zoom combo with text-only items: "Full Screen" first, then percentages from
		/// largest to smallest.
		/// </summary>
		private void SetCmbMag()
		{
			Infragistics.Win.UltraWinToolbars.ComboBoxTool cmbMag = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)ultraToolbarsManager1.Tools["Main_Mag"];
			cmbMag.ValueList.ValueListItems.Add("Full Screen");
			cmbMag.ValueList.ValueListItems.Add("800%");
			cmbMag.ValueList.ValueListItems.Add("700%");
			cmbMag.ValueList.ValueListItems.Add("600%");
			cmbMag.ValueList.ValueListItems.Add("500%");
			cmbMag.ValueList.ValueListItems.Add("450%");
			cmbMag.ValueList.ValueListItems.Add("400%");
			cmbMag.ValueList.ValueListItems.Add("350%");
			cmbMag.ValueList.ValueListItems.Add("300%");
			cmbMag.ValueList.ValueListItems.Add("250%");
			cmbMag.ValueList.ValueListItems.Add("200%");
			cmbMag.ValueList.ValueListItems.Add("150%");
			cmbMag.ValueList.ValueListItems.Add("100%");
			cmbMag.ValueList.ValueListItems.Add("75%");
			cmbMag.ValueList.ValueListItems.Add("50%");
			cmbMag.ValueList.ValueListItems.Add("25%");
		}

		#endregion

		#region フォントサイズコンボボックス初期化
		private void SetCmbFontSize()
		{
			Infragistics.Win.UltraWinToolbars.ComboBoxTool cmbFontSize = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)ultraToolbarsManager1.Tools["t_FontSize"];
			// The data value is the item's position, not the size. Above 12 the shown sizes jump
			// (14, 16 ... 72), so value 12 shows "14" and value 22 shows "72".
			cmbFontSize.ValueList.ValueListItems.Add(0, "1");
			cmbFontSize.ValueList.ValueListItems.Add(1, "2");
			cmbFontSize.ValueList.ValueListItems.Add(2, "3");
			cmbFontSize.ValueList.ValueListItems.Add(3, "4");
			cmbFontSize.ValueList.ValueListItems.Add(4, "5");
			cmbFontSize.ValueList.ValueListItems.Add(5, "6");
			cmbFontSize.ValueList.ValueListItems.Add(6, "7");
			cmbFontSize.ValueList.ValueListItems.Add(7, "8");
			cmbFontSize.ValueList.ValueListItems.Add(8, "9");
			cmbFontSize.ValueList.ValueListItems.Add(9, "10");
			cmbFontSize.ValueList.ValueListItems.Add(10, "11");
			cmbFontSize.ValueList.ValueListItems.Add(11, "12");
			cmbFontSize.ValueList.ValueListItems.Add(12, "14");
			cmbFontSize.ValueList.ValueListItems.Add(13, "16");
			cmbFontSize.ValueList.ValueListItems.Add(14, "18");
			cmbFontSize.ValueList.ValueListItems.Add(15, "20");
			cmbFontSize.ValueList.ValueListItems.Add(16, "22");
			cmbFontSize.ValueList.ValueListItems.Add(17, "24");
			cmbFontSize.ValueList.ValueListItems.Add(18, "26");
			cmbFontSize.ValueList.ValueListItems.Add(19, "28");
			cmbFontSize.ValueList.ValueListItems.Add(20, "36");
			cmbFontSize.ValueList.ValueListItems.Add(21, "48");
			cmbFontSize.ValueList.ValueListItems.Add(22, "72");
		}

		#endregion

		#region タイマーTick
		/// <summary>
		/// Redraws the ruler line, every part's handles and the selection move line with zero
		/// offset, but only on ticks after bPaintFlg was set. This lets several paint requests
		/// share one redraw.
		/// </summary>
		private void timDrawLine_Tick(object sender, System.EventArgs e)
		{
			if(bPaintFlg == true)
			{
				
				float fDisMag;
				fDisMag = classPageSetting.DispMag / 100f;
				Graphics grDraw = picMainScreen.CreateGraphics();
				DrawRulerLine(iNowSelectPartsNo, new Size(0,0));
				clsPartsListFunc.DrawAll8Box(ClassPartsList, grDraw, fDisMag, classPageSetting.PrinterType);
				DrawSelectMoveLine(new Size(0,0), false);
			}
			
			// Cleared on every tick, so a redraw happens once per request.
			bPaintFlg = false;

		}

		#endregion

		#region 試し印刷画面上描画
		/// <summary>
		/// Outlines the label on the trial-print surface. A 3-pixel blue border is drawn at the
		/// edge, and a light-gray band of width fGrayArea (converted to screen units and scaled by
		/// zoom) is drawn inside it.
		/// </summary>
		private void LabelLineDraw(clsDisp_Main classDisp_Main)
		{

			float fDisMag = classDisp_Main.DispMag / 100f;
			Pen pen = new Pen(Color.Blue, 3);
			pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;
			// Both pens are inset, and the gray shape starts at (3,3) and is 6 pixels smaller.
			// This places it just inside the 3-pixel blue border.
			Pen pen2 = new Pen(Color.LightGray, clsTools.MPComv_ScrF(clsOption.fGrayArea)*fDisMag);
			pen2.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;
			
			//レーベルを書く
			if(classPageSetting.LabelSizeType == 0)
			{
				classDisp_Main.DispPic.DrawRectangle(pen, 0, 0, classPageSetting.LblWidth*fDisMag, classPageSetting.LblHeight*fDisMag);
				classDisp_Main.DispPic.DrawRectangle(pen2, 3 , 3 , classPageSetting.LblWidth*fDisMag-6, classPageSetting.LblHeight*fDisMag-6);
			}
			else
			{
				// Any LabelSizeType other than 0 draws a circle, using LblWidth for both axes. For
				// example, a width of 200 at 150% gives a 300-pixel circle, with the gray one at
				// (3,3) sized 294.
				classDisp_Main.DispPic.DrawEllipse(pen, 0, 0, classPageSetting.LblWidth*fDisMag, classPageSetting.LblWidth*fDisMag);
				classDisp_Main.DispPic.DrawEllipse(pen2, 3, 3, classPageSetting.LblWidth*fDisMag-6, classPageSetting.LblWidth*fDisMag-6);
			}

			pen.Dispose();
			pen2.Dispose();
		}
		#endregion

		#region 画面サイズ調整
		/// <summary>
		/// スクリーンサイズ調整
		/// </summary>
		private void SetScreenSize()
		{
			float fWork, fWork2, fWork3, fWork4;

			//ScaleX
			Rectangle rw = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
			// The picture box gets the zoomed label size plus a margin of screen width/1.2 and
			// screen height/1.5. For example, a 1920x1080 screen with a 400x300 label at 100%
			// gives 2000 wide and 1020 high.
			fWork = (int)rw.Width / 1.2f;
			//ScaleY
			fWork2 = (int)System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height / 1.5f;
			//Width
			fWork3 = classPageSetting.LblWidth * (classPageSetting.DispMag/100f);
			//Height
			fWork4 = classPageSetting.LblHeight * (classPageSetting.DispMag/100f);

			picMainScreen.Height = (int)(fWork4 + fWork2);
			picMainScreen.Width = (int)(fWork3 + fWork);

		}
		#endregion

		#region ステータスバーのセット
		/// <summary>
		/// プリンターの設定をセット
		/// </summary>
		public void SetStBarData_Printer()
		{

			// Panels 0 to 3 hold printer name, DPI, port and label size. Sizes are converted to
			// millimetres when UnitCode is Mili, otherwise through PIComv_ScrF, and are rounded to
			// 3 decimals.
			ultraStatusBar1.Panels[0].Text = "Printer : " + classPageSetting.PrinterName;
			ultraStatusBar1.Panels[1].Text = "DPI : " + classPageSetting.PrinterDPI;
			ultraStatusBar1.Panels[2].Text = "Port : " + classPageSetting.PortName;
			
			// && binds tighter than ||. RCL therefore always shows the pitch in parentheses, while
			// Com_Teltavik and Windows show it only when SLPitchChk is set. Height is listed before
			// width.
			if(classPageSetting.Printer_Win.SLPitchChk && (classPageSetting.PrinterType == enPrinterType.Com_Ishida || classPageSetting.PrinterType == enPrinterType.Windows) || classPageSetting.PrinterType == enPrinterType.RCL)
			{
				// Label size shows height first, then the pitch in parentheses, then width.
				if(clsOption.UnitCode == enUnitCode.Mili)
				{
					ultraStatusBar1.Panels[3].Text = "Size: " + Math.Round(clsTools.PMComv_ScrF(classPageSetting.LblHeight), 3) + "(" + Math.Round(clsTools.PMComv_ScrF(classPageSetting.LblPitch), 3) + ") x " + Math.Round(clsTools.PMComv_ScrF(classPageSetting.LblWidth), 3);
				}
				else
				{
					ultraStatusBar1.Panels[3].Text = "Size: " + Math.Round(clsTools.PIComv_ScrF(classPageSetting.LblHeight), 3) + "(" + Math.Round(clsTools.PIComv_ScrF(classPageSetting.LblPitch), 3) + ") x " + Math.Round(clsTools.PIComv_ScrF(classPageSetting.LblWidth), 3);
				}
			}
			else
			{
				if(clsOption.UnitCode == enUnitCode.Mili)
				{
					ultraStatusBar1.Panels[3].Text = "Size: " + Math.Round(clsTools.PMComv_ScrF(classPageSetting.LblHeight), 3) + " x " + Math.Round(clsTools.PMComv_ScrF(classPageSetting.LblWidth), 3);
				}
				else
				{
					ultraStatusBar1.Panels[3].Text = "Size: " + Math.Round(clsTools.PIComv_ScrF(classPageSetting.LblHeight), 3) + " x " + Math.Round(clsTools.PIComv_ScrF(classPageSetting.LblWidth), 3);
				}
			}



			// Orientation 0 shows the first image in imageList1; any other value shows the second.
			if(classPageSetting.Orientation == 0)
			{
				picOri.Image = imageList1.Images[0];
			}
			else
			{
				picOri.Image = imageList1.Images[1];
			}

			// Reversal turns the chosen icon upside down.
			if(classPageSetting.Reversal)
			{
				picOri.Image.RotateFlip(RotateFlipType.Rotate180FlipNone);
			}
			else
			{
				picOri.Image.RotateFlip(RotateFlipType.RotateNoneFlipNone);
			}

		}

		/// <summary>
		/// パーツをセットしたときの描画
		/// </summary>
		/// <param name="iSelectPartsNo">選択しているパーツ</param>
		/// <param name="szMoveSize">移動量</param>
		private void SetStBarData_Parts(int iSelectPartsNo, Size szMoveSize)
		{
			// Shows position, size and name of the part at iNowSelectPartsNo in panels 4 to 8, or
			// hides and empties them all when nothing is selected.
			if(iNowSelectPartsNo != -1)
			{
				ultraStatusBar1.Panels[4].Visible = true;
				ultraStatusBar1.Panels[5].Visible = true;
				ultraStatusBar1.Panels[6].Visible = true;
				ultraStatusBar1.Panels[7].Visible = true;

				clsParts_Base classParts = (clsParts_Base)ClassPartsList[iNowSelectPartsNo];

				//絶対座標
				if(clsOption.UnitCode == enUnitCode.Mili)
				{
					if(classParts.PointKijun == 0)
					{
						// szMoveSize is in screen pixels, so it is divided by the zoom before
						// being added to the part's position. At 200%, a 10-pixel move adds 5
						// units. PointKijun 0 reports PartsPoint; any other value reports
						// KijunPoint.
						ultraStatusBar1.Panels[4].Text = "X : " + Math.Round(clsTools.PMComv_ScrF(classParts.PartsPoint.X + szMoveSize.Width / (classPageSetting.DispMag/100f)), 3);
						ultraStatusBar1.Panels[5].Text = "Y : " + Math.Round(clsTools.PMComv_ScrF(classParts.PartsPoint.Y + szMoveSize.Height / (classPageSetting.DispMag/100f)), 3);
					}
					else
					{
						ultraStatusBar1.Panels[4].Text = "X : " + Math.Round(clsTools.PMComv_ScrF(classParts.KijunPoint.X + szMoveSize.Width / (classPageSetting.DispMag/100f)), 3);
						ultraStatusBar1.Panels[5].Text = "Y : " + Math.Round(clsTools.PMComv_ScrF(classParts.KijunPoint.Y + szMoveSize.Height / (classPageSetting.DispMag/100f)), 3);
					}
					// Width and height come straight from the part and ignore the move offset.
					ultraStatusBar1.Panels[6].Text = "W : " + Math.Round(clsTools.PMComv_ScrF(classParts.PartsSize.Width), 3);
					ultraStatusBar1.Panels[7].Text = "H : " + Math.Round(clsTools.PMComv_ScrF(classParts.PartsSize.Height), 3);
				}
				else
				{
					if(classParts.PointKijun == 0)
					{
						ultraStatusBar1.Panels[4].Text = "X : " + Math.Round(clsTools.PIComv_ScrF(classParts.PartsPoint.X + szMoveSize.Width / (classPageSetting.DispMag/100f)), 3);
						ultraStatusBar1.Panels[5].Text = "Y : " + Math.Round(clsTools.PIComv_ScrF(classParts.PartsPoint.Y + szMoveSize.Height / (classPageSetting.DispMag/100f)), 3);
					}
					else
					{
						ultraStatusBar1.Panels[4].Text = "X : " + Math.Round(clsTools.PIComv_ScrF(classParts.KijunPoint.X + szMoveSize.Width / (classPageSetting.DispMag/100f)), 3);
						ultraStatusBar1.Panels[5].Text = "Y : " + Math.Round(clsTools.PIComv_ScrF(classParts.KijunPoint.Y + szMoveSize.Height / (classPageSetting.DispMag/100f)), 3);
					}
					ultraStatusBar1.Panels[6].Text = "W : " + Math.Round(clsTools.PIComv_ScrF(classParts.PartsSize.Width), 3);
					ultraStatusBar1.Panels[7].Text = "H : " + Math.Round(clsTools.PIComv_ScrF(classParts.PartsSize.Height), 3);
				}						

				//パーツ名がある場合表示
				if(classParts.PartsName != "")
				{
					// The name panel is shown only when the part has a non-empty name; otherwise
					// it is emptied and hidden.
					ultraStatusBar1.Panels[8].Text = "Parts Name : " + classParts.PartsName;
					ultraStatusBar1.Panels[8].Visible = true;
				}
				else
				{
					ultraStatusBar1.Panels[8].Text = "";
					ultraStatusBar1.Panels[8].Visible = false;
				}
			}
			else
			{
				// Hiding and blanking all five panels keeps a stale position from reappearing when
				// a part is next selected.
				ultraStatusBar1.Panels[4].Visible = false;
				ultraStatusBar1.Panels[5].Visible = false;
				ultraStatusBar1.Panels[6].Visible = false;
				ultraStatusBar1.Panels[7].Visible = false;
				ultraStatusBar1.Panels[8].Visible = false;

				ultraStatusBar1.Panels[4].Text = "";
				ultraStatusBar1.Panels[5].Text = "";
				ultraStatusBar1.Panels[6].Text = "";
				ultraStatusBar1.Panels[7].Text = "";
				ultraStatusBar1.Panels[8].Text = "";		
			}

		}
		#endregion

		#region 元に戻すリスト

		/// <summary>
		/// 戻すリスト
		/// </summary>
		public void SetUndoList(string sUndoString)
		{

			//現在のリストをコピー
			ArrayList tempList;
			// Pushes a snapshot of the current parts list, with its caption, onto the undo stacks;
			// both stacks grow by one, so their indices stay paired. A new edit empties the redo
			// stacks and disables the redo tools. The undo tools are then enabled.
			tempList = clsPartsListFunc.AllPartsCopy(ClassPartsList);

			//リストに追加
			ClassUndoList.Add(tempList);
			ClassUndoText.Add(sUndoString);

			Infragistics.Win.UltraWinToolbars.ButtonTool btnUndo = (Infragistics.Win.UltraWinToolbars.ButtonTool)ultraToolbarsManager1.Tools["e_Undo"];
			btnUndo.SharedProps.Enabled = true;
			Infragistics.Win.UltraWinToolbars.PopupMenuTool pMenuUndo = (Infragistics.Win.UltraWinToolbars.PopupMenuTool)ultraToolbarsManager1.Tools["pMenu_Undo"];
			pMenuUndo.SharedProps.Enabled = true;

			// Redo history only carries forward from the current state, so any new undo point
			// discards it.
			ClassRedoList.Clear();
			ClassRedoText.Clear();
			Infragistics.Win.UltraWinToolbars.ButtonTool btnRedo = (Infragistics.Win.UltraWinToolbars.ButtonTool)ultraToolbarsManager1.Tools["e_Redo"];
			btnRedo.SharedProps.Enabled = false;
			Infragistics.Win.UltraWinToolbars.PopupMenuTool pMenuRedo = (Infragistics.Win.UltraWinToolbars.PopupMenuTool)ultraToolbarsManager1.Tools["pMenu_Redo"];
			pMenuRedo.SharedProps.Enabled = false;

			SetRedoUndoListBar();

			//変更フラグをtrue
			bChangeFlg = true;


		}

		#endregion

		#region アンドゥ
		/// <summary>
		/// アンドゥ
		/// </summary>
		/// <param name="iUndoCnt">
		/// Undo実行回数　ツールバーからの場合は１<br></br>
		/// Undoリストから選んだときにはリストの数が入る
		/// </param>
		private void RunUndo(int iUndoCnt)
		{

			int i;
			//現在のリストをコピー
			ArrayList tempList;
			// Snapshots the current state onto the redo stack so the undo can itself be redone.
			tempList = clsPartsListFunc.AllPartsCopy(ClassPartsList);

			//戻ったときのためにリストに現在のリストを追加
			ClassRedoList.Add(tempList);
			
			//ボタン類を変更
			Infragistics.Win.UltraWinToolbars.ButtonTool btnRedo = (Infragistics.Win.UltraWinToolbars.ButtonTool)ultraToolbarsManager1.Tools["e_Redo"];
			btnRedo.SharedProps.Enabled = true;
			Infragistics.Win.UltraWinToolbars.PopupMenuTool pMenuRedo = (Infragistics.Win.UltraWinToolbars.PopupMenuTool)ultraToolbarsManager1.Tools["pMenu_Redo"];
			pMenuRedo.SharedProps.Enabled = true;

			//戻るリストクリア
			ClassPartsList.Clear();

			//前リストに戻る
			ClassPartsList = (ArrayList)ClassUndoList[ClassUndoList.Count - iUndoCnt];
			// Goes back iUndoCnt steps. This expects 1 ≤ iUndoCnt ≤ ClassUndoList.Count; any other
			// value indexes outside the list. ClassPartsList is replaced by the stored snapshot
			// object itself.
			string sWork = (string)ClassUndoText[ClassUndoText.Count - iUndoCnt] ;
            

			//戻したパーツは後ろにコピー
			for(i=0; i < iUndoCnt ; i++)
			{
				// Each pass removes the top undo entry. All but the last are first moved to redo;
				// the last one is the snapshot now loaded. Trace with undo [A,B,C], captions
				// [a,b,c], current S and count 2: redo becomes [S,C] with captions [c,b], and undo
				// becomes [A] with [a].
				if(i < iUndoCnt - 1)
				{
					ClassRedoList.Add(ClassUndoList[ClassUndoList.Count - 1]);
					ClassRedoText.Add(ClassUndoText[ClassUndoText.Count - 1]);

				}
				//最後のパーツを削除
				ClassUndoList.RemoveAt(ClassUndoList.Count - 1);
				ClassUndoText.RemoveAt(ClassUndoText.Count - 1);
			}

			// The caption of the loaded snapshot is added after the loop, which keeps redo list
			// and caption counts equal.
			ClassRedoText.Add(sWork);

			//戻るリストの数が0のときボタンを使用不可
			if(ClassUndoList.Count == 0)
			{
				// With no undo history left, both undo tools are disabled.
				Infragistics.Win.UltraWinToolbars.ButtonTool btnUndo = (Infragistics.Win.UltraWinToolbars.ButtonTool)ultraToolbarsManager1.Tools["e_Undo"];
				btnUndo.SharedProps.Enabled = false;
				Infragistics.Win.UltraWinToolbars.PopupMenuTool pMenuUndo = (Infragistics.Win.UltraWinToolbars.PopupMenuTool)ultraToolbarsManager1.Tools["pMenu_Undo"];
				pMenuUndo.SharedProps.Enabled = false;
			}

			SetRedoUndoListBar();

			// Refreshed after ClassPartsList has been swapped for another ArrayList object.
			clsPartsListFunc.RefPartsList = PartsList;

		}
		#endregion

		#region リドゥ
		/// <summary>
		/// リドゥ
		/// </summary>
		/// <param name="iRedoCnt">
		/// Redo実行回数　ツールバーからの場合は１<br></br>
		/// Redoリストから選んだときにはリストの数が入る
		/// </param>
		private void RunRedo(int iRedoCnt)
		{

			int i;
			//現在のリストをコピー
			ArrayList tempList;
			// Mirror of RunUndo with the stacks swapped. The current state goes onto undo, and the
			// redo entry iRedoCnt from the top becomes the parts list. This expects 1 ≤ iRedoCnt ≤
			// ClassRedoList.Count.
			tempList = clsPartsListFunc.AllPartsCopy(ClassPartsList);

			//戻ったときのためにリストに現在のリストを追加
			ClassUndoList.Add(tempList);
			
			//ボタン類を変更
			Infragistics.Win.UltraWinToolbars.ButtonTool btnUndo = (Infragistics.Win.UltraWinToolbars.ButtonTool)ultraToolbarsManager1.Tools["e_Undo"];
			btnUndo.SharedProps.Enabled = true;
			Infragistics.Win.UltraWinToolbars.PopupMenuTool pMenuUndo = (Infragistics.Win.UltraWinToolbars.PopupMenuTool)ultraToolbarsManager1.Tools["pMenu_Undo"];
			pMenuUndo.SharedProps.Enabled = true;

			//戻るリストクリア
			ClassPartsList.Clear();

			//前リストに戻る
			ClassPartsList = (ArrayList)ClassRedoList[ClassRedoList.Count - iRedoCnt];

			//再度リドゥされるようにキャッシュに戻しておく
			string sWork = (string)ClassRedoText[ClassRedoText.Count - iRedoCnt] ;
            

			//戻したパーツは後ろにコピー
			for(i=0; i < iRedoCnt; i++)
			{
				// Moves all but the last removed redo entry onto undo, as RunUndo's loop does in
				// the other direction.
				if (i < iRedoCnt - 1) 
				{
					ClassUndoList.Add(ClassRedoList[ClassRedoList.Count - 1]);
					ClassUndoText.Add(ClassRedoText[ClassRedoText.Count - 1]);
				}
				//最後のパーツを削除
				ClassRedoList.RemoveAt(ClassRedoList.Count - 1);
				ClassRedoText.RemoveAt(ClassRedoText.Count - 1);
			}

			// Added last so undo snapshots and captions stay equal in count.
			ClassUndoText.Add(sWork);

			//戻るリストの数が0のときボタンを使用不可
			if(ClassRedoList.Count == 0)
			{
				Infragistics.Win.UltraWinToolbars.ButtonTool btnRedo = (Infragistics.Win.UltraWinToolbars.ButtonTool)ultraToolbarsManager1.Tools["e_Redo"];
				btnRedo.SharedProps.Enabled = false;
				Infragistics.Win.UltraWinToolbars.PopupMenuTool pMenuRedo = (Infragistics.Win.UltraWinToolbars.PopupMenuTool)ultraToolbarsManager1.Tools["pMenu_Redo"];
				pMenuRedo.SharedProps.Enabled = false;
			}

			SetRedoUndoListBar();

			// Refreshed after the parts list object has been swapped.
			clsPartsListFunc.RefPartsList = PartsList;

		}
		#endregion

		#region 元に戻すリスト、やり直しリストのリスト表示
		/// <summary>
		/// Rebuilds both toolbar history lists from the caption stacks, newest first, with at most
		/// 10 items each.
		/// </summary>
		private void SetRedoUndoListBar()
		{

			//表示は最大10件

			int i;
			string sCaption = "";

			//リドゥリストのセット
			Infragistics.Win.UltraWinToolbars.ListTool ltToolRedo = (Infragistics.Win.UltraWinToolbars.ListTool)ultraToolbarsManager1.Tools["List_Redo"];
			ltToolRedo.ListToolItems.Clear();

			for(i=0; i < ClassRedoText.Count && i < 10; i++)
			{
				sCaption = (string)ClassRedoText[ClassRedoText.Count - i - 1] ;
				// Each item's key is its 1-based position counted from the oldest entry. With 12
				// captions, the keys shown run from 12 down to 3.
				ltToolRedo.ListToolItems.Add((ClassRedoText.Count - i).ToString(), sCaption);
			}

			//アンドゥーリストのセット
			Infragistics.Win.UltraWinToolbars.ListTool ltToolUndo = (Infragistics.Win.UltraWinToolbars.ListTool)ultraToolbarsManager1.Tools["List_Undo"];
			ltToolUndo.ListToolItems.Clear();

			for(i=0; i < ClassUndoText.Count && i < 10; i++)
			{
				sCaption = (string)ClassUndoText[ClassUndoText.Count - i - 1] ;
				ltToolUndo.ListToolItems.Add((ClassUndoText.Count - i).ToString(), sCaption);
			}

		}
		#endregion

		#region 下地にグリッドを表示
		/// <summary>
		/// 下地にグリッドを表示
		/// </summary>
		/// <param name="gScreen">グラフィックス</param>
		private void DrawGrid(Graphics gScreen)
		{
			// Draws grid dots only when the grid option is on.
			if(clsOption.bUseGrid == true)
			{
				float fMove = classPageSetting.DispMag / 100f;
				float fSmallLineX = clsOption.fGridSpace * fMove;
				float fSmallLineY = clsOption.fGridSpace * fMove;

				// Spacings of 3 screen pixels or less are skipped so a dense grid does not fill
				// the surface. Only the X spacing is checked, which is the same value as Y.
				if(fSmallLineX > 3)
				{				
					Brush brush;
					brush = new SolidBrush(clsOption.cGridColor);
					// Dots go only at interior intersections, with the edge and the last line
					// skipped. For example, width 100, spacing 10 at 100% gives iLineX 10 and dots
					// at x=10 through 90.
					int iLineY = (int)Math.Round(classPageSetting.LblHeight * fMove / fSmallLineY);
					int iLineX = (int)Math.Round(classPageSetting.LblWidth * fMove / fSmallLineX);
					for(int i = 1; i < iLineY ; i++)
						for(int j = 1; j < iLineX ; j++)
							gScreen.FillRectangle(brush, fSmallLineX*j, fSmallLineY*i, 1, 1);
				}
			}
		}

		#endregion

		#region グリットに合わせた座標に変換
		/// <summary>
		/// グリットに合わせた座標に変換
		/// </summary>
		/// <param name="pfStart">マウスの座標</param>
		/// <param name="iRclRogoFlg">RCLのロゴか 0:ロゴ以外 0以上:ロゴ</param>
		private PointF GetGridPoint(PointF pfStart, int iRclRogoFlg)
		{
			// Snaps a point in part units to the nearest grid line on each axis. If snapping is
			// off, the point is returned unchanged.
			float fGridSpace = 1;

			// RCL printers always snap, whatever the grid options say.
			if((clsOption.bUseGrid == true && clsOption.bMovePartsGrid == true) || classPageSetting.PrinterType == enPrinterType.RCL)//スピードアップ対応
			{
				fGridSpace = clsOption.fGridSpace;

				//拡大縮小対応
				Single fDisMag = classPageSetting.DispMag / 100f;


				Single fXLineSpace = fGridSpace * fDisMag;
				Single fYLineSpace = fGridSpace * fDisMag;

				// iXMaxLine bounds the Y scan and iYMaxLine the X scan. Both count grid lines that
				// fit in picMainScreen.
				Int32 iXMaxLine = (Int32)Math.Round(picMainScreen.Height / fYLineSpace);
				Int32 iYMaxLine = (Int32)Math.Round(picMainScreen.Width / fXLineSpace);

				//マウスのあるべき座標
				float dXPoint = pfStart.X * fDisMag;
				// Snapping is done in screen pixels at the current zoom, and the result is divided
				// back by the zoom at the end.
				float dYPoint = pfStart.Y * fDisMag;

				float dChgTempX = 0;
				float dChgTempY = 0;
				float dChgX = 0;
				float dChgY = 0;

				// For RCL the Y step is fixed at 0.96, regardless of the grid option.
				if(classPageSetting.PrinterType == enPrinterType.RCL)
				{
					fGridSpace = 0.96f;
					fYLineSpace = fGridSpace * fDisMag;
					iXMaxLine = (Int32)Math.Round(picMainScreen.Height / fYLineSpace);
				}
				// Walks the lines until one is at or past the point, then picks whichever of it
				// and the line before is nearer; a tie goes to the higher line. Trace with step 10
				// and point 23: 30 is reached, 30-23=7 is more than 23-20=3, so 20 is chosen. A
				// point past the last line scanned gets 0.
				for(Int32 i = 1 ; i < iXMaxLine ; i++)
				{
					if(dChgY >= dYPoint)
					{
						if(dChgY - dYPoint > dYPoint - fYLineSpace * (i - 2))
						{
							dChgTempY = fYLineSpace * (i - 2) ;
							break;
						}
						else
						{
							dChgTempY = dChgY;
							break;
						}
					}
					dChgY = fYLineSpace * i;
				}

				// For RCL the X step is 0.48, or 1.92 when iRclRogoFlg is nonzero.
				if(classPageSetting.PrinterType == enPrinterType.RCL)
				{
					if(iRclRogoFlg == 0)
					{
						fGridSpace = 0.48f;
					}
					else
					{
						fGridSpace = 1.92f;
					}
					fXLineSpace = fGridSpace * fDisMag;
					iYMaxLine = (Int32)Math.Round(picMainScreen.Width / fXLineSpace);
				}
				// Same nearest-line search as for Y, applied to X with its own step and bound.
				for(Int32 i = 1 ; i < iYMaxLine ; i++)
				{
					if(dChgX >= dXPoint)
					{
						if(dChgX - dXPoint > dXPoint - fXLineSpace * (i - 2))
						{
							dChgTempX = fXLineSpace * (i - 2) ;
							break;
						}
						else
						{
							dChgTempX = dChgX;
							break;
						}
					}
					dChgX = fXLineSpace * i;
				}
			
				// Converted back from screen pixels to part units.
				return new PointF(dChgTempX/fDisMag, dChgTempY/fDisMag);
			}
			else
			{
				// Grid snapping is off and the printer is not RCL, so the point passes through as
				// given.
				return pfStart;
			}
		}
		#endregion

	}
}
