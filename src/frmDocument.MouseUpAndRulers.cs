/*
 * Handles the end of mouse drags, double-click editing, keyboard shortcuts, and document
 * activation and close for the label canvas, and draws the rulers and drag outlines. A mouse-up
 * reads state left by the press and move handlers (poDownLocation, bMouseDownFlg, userInsertMode,
 * userNow8BoxPoji, bMousePartsSelect, iNowSelectPartsNo) and picks exactly one action: create a
 * part, resize one, move the selection, or rubber-band select. Screen pixels become part units by
 * dividing by DispMag/100. Edits call SetUndoList before changing ClassPartsList. Afterwards the
 * list goes to the parent form through SetDispData and the canvas is repainted. Ruler and outline
 * drawing goes through raw device contexts taken from CreateGraphics, and each saves and restores
 * its raster mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Leadtools.Codecs;
using System.Xml.Serialization;
using Infragistics.Win.UltraWinToolbars;
namespace New_Studio
{
    partial class frmDocument: System.Windows.Forms.Form
    {
        #region "マウスイベント"
        /// <summary>
        /// Acts only on a left-button release that follows a recorded press; a release at the exact
        /// press point only repaints. The branches are tried in order: insert mode, then a grabbed
        /// resize handle, then a drag of selected parts, then area selection. Right release only
        /// clears the drag outline. bMouseDownFlg is cleared on every exit path, so the next move
        /// event no longer treats the button as held.
        /// </summary>
        private void picMainScreen_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Holds a group's position before a later adjustment so member parts can be shifted by
            // the same delta; stays (0,0) for non-group parts, where it is not read.
            PointF poPmove = new PointF();

            //マウスが押されているか

            if (bMouseDownFlg && e.Button == System.Windows.Forms.MouseButtons.Left)
            {

                // Set only when a new line, box or circle was actually appended, which triggers
                // the tool reset and list refresh below.
                bool bPartsAdd = false;


                SizeF szPmove;

                // Zoom factor: DispMag 200 gives ft 2, so a 40-pixel drag becomes 20 part units.
                float ft = (classPageSetting.DispMag / 100f);
                //マウスが移動したか

                if (poDownLocation.X - e.X != 0 || poDownLocation.Y - e.Y != 0)
                {

                    //マウスが移動した
                    //ライン、四角、まる処理（新規パーツ作成)
                    if (userInsertMode != enPartsType.none)
                    {
                        // Only line, box and circle are created by dragging; any other insert mode
                        // falls through with no part added.
                        switch (userInsertMode)
                        {
                            case enPartsType.Line:
                            case enPartsType.Box:
                            case enPartsType.Circle:

                                // The release point is passed through ChgLinePoint, the same
                                // adjustment DrawSelectBox applies to the line preview, so the
                                // saved part matches what was shown while dragging.
                                Point tp = ChgLinePoint(userInsertMode, new Point(e.X, e.Y));

                                // Signed drag size in part units; the sign is dropped below, and
                                // only the Line case keeps the direction, through LineType.
                                szPmove = new SizeF((tp.X - poDownLocation.X) / ft, (tp.Y - poDownLocation.Y) / ft);

                                Size.Round(szPmove);

                                // Lines, boxes and circles share the clsParts_Box class and differ
                                // only by PartsType.
                                clsParts_Box ClassPartLine = new clsParts_Box();
                                ClassPartLine.PartsType = userInsertMode;
                                // The top-left is the smaller coordinate on each axis, so a drag
                                // in any direction works. Example: press (100,80), release
                                // (40,120), ft 2 gives point (20,40) and size (30,20).
                                ClassPartLine.PartsPoint = new PointF(
                                    Math.Min(poDownLocation.X, tp.X) / ft,
                                    Math.Min(poDownLocation.Y, tp.Y) / ft);

                                // Only the top-left snaps to the grid; the size keeps the dragged
                                // extent.
                                ClassPartLine.PartsPoint = GetGridPoint(ClassPartLine.PartsPoint, 0);  //グリッドに合わせる

                                ClassPartLine.PartsSize = new SizeF(Math.Abs(szPmove.Width), Math.Abs(szPmove.Height));
                                if (userInsertMode == enPartsType.Line)
                                {
                                    // Because the stored size is absolute, the press-to-release
                                    // direction survives only in LineType.
                                    ClassPartLine.LineType = clsParts_Box.GetLineType(poDownLocation, tp);
                                }


                                //線を引いた時に幅0・高さ0のパーツを書き込まないようにする
                                if (ClassPartLine.PartsSize.Height == 0 && ClassPartLine.PartsSize.Width == 0)
                                {
                                    // A drag that ChgLinePoint collapses to zero width and height
                                    // leaves the switch before the undo entry and the add, so
                                    // bPartsAdd stays false.
                                    break;
                                }

                                //Undo追加
                                SetUndoList(strMessage[11]);

                                // The undo entry above is recorded before the list changes, the
                                // same order every edit in this file uses.
                                ClassPartsList.Add(ClassPartLine);
                                bPartsAdd = true;
                                break;
                        }
                        // After a successful insert, the pointer tool is checked again, the parent
                        // form gets the new list for its display, and the cursor returns to
                        // default.
                        if (bPartsAdd)
                        {
                            StateButtonTool tool = (StateButtonTool)ultraToolbarsManager1.Tools["d_Pointa"];
                            tool.Checked = true;

                            frmMain ParentFrm = (frmMain)(this.ParentForm);
                            ParentFrm.SetDispData(ClassPartsList);

                            picMainScreen.Cursor = Cursors.Default;
                        }
                    }
                    else if (userNow8BoxPoji != en8BoxType.none)
                    {
                        //選択パーツの移動
                        if (iNowSelectPartsNo != -1)
                        {

                            //Undo追加
                            SetUndoList(strMessage[12]);

                            // Handle resize applies to the single part at iNowSelectPartsNo;
                            // protected parts keep their geometry but still reset the handle state
                            // below.
                            clsParts_Base bClass = (clsParts_Base)ClassPartsList[iNowSelectPartsNo];
                            if (bClass.Protect == false)
                            {
                                // DrawMoveBox (called with false) gives the resized screen
                                // rectangle. Its width or height can be negative when a handle is
                                // dragged past the opposite edge, which the next lines normalise.
                                Rectangle ptBox = DrawMoveBox(ChgLinePoint(bClass.PartsType, new Point(e.X, e.Y)), false);
                                int iMPX = 0;
                                int iMPY = 0;
                                int iMPW = 0;
                                int iMPH = 0;
                                // Normalisation example: Left 100 and Width -30 become X 70 and W
                                // 30, so the stored rectangle always has a positive size.
                                if (ptBox.Width < 0)
                                {
                                    iMPX = ptBox.Left + ptBox.Width;
                                    iMPW = Math.Abs(ptBox.Width);
                                }
                                else
                                {
                                    iMPX = ptBox.Left;
                                    iMPW = ptBox.Width;
                                }
                                if (ptBox.Height < 0)
                                {
                                    iMPY = ptBox.Top + ptBox.Height;
                                    iMPH = Math.Abs(ptBox.Height);
                                }
                                else
                                {
                                    iMPY = ptBox.Top;
                                    iMPH = ptBox.Height;
                                }

                                //四角の場合で丸にしていたら、最小文丸みが出る大きさにする
                                if (bClass.PartsType == enPartsType.Box)
                                {
                                    // A rounded box cannot shrink below twice its corner length.
                                    // With RLength 5 and ft 1.5, limitSize is 15 pixels on both
                                    // sides.
                                    clsParts_Box ClassBox = (clsParts_Box)bClass;
                                    if (ClassBox.Round)
                                    {
                                        int limitSize = (int)Math.Round(ClassBox.RLength * 2 * ft);
                                        if (iMPH < limitSize)
                                        {
                                            iMPH = limitSize;
                                        }
                                        if (iMPW < limitSize)
                                        {
                                            iMPW = limitSize;
                                        }
                                    }
                                }
                                else if (bClass.PartsType == enPartsType.Group)
                                {
                                    // グループの場合

                                    float minX = 0.0f;
                                    // Bounds of the group after its members are rescaled, filled
                                    // by GetSelectPartsPointGroup.
                                    float minY = 0.0f;
                                    float maxX = 0.0f;
                                    float maxY = 0.0f;

                                    // The old group rectangle is already in part units; the new
                                    // one is converted from pixels, so both describe the same
                                    // space for the rescale.
                                    RectangleF prevSize = new RectangleF(bClass.PartsPoint, bClass.PartsSize);
                                    RectangleF newSize = new RectangleF(iMPX / ft, iMPY / ft, iMPW / ft, iMPH / ft);

                                    // Members of the group are rescaled from the previous
                                    // rectangle to the new one. The group entry's own point and
                                    // size are then rebuilt from the members' actual bounds rather
                                    // than taken from the mouse rectangle.
                                    clsPartsListFunc.ChgGroupSizeMouse(ClassPartsList, bClass.GroupNo, prevSize, newSize);

                                    clsPartsListFunc.GetSelectPartsPointGroup(ClassPartsList,
                                                                              ref minX, ref minY,
                                                                              ref maxX, ref maxY);
                                    bClass.PartsPoint = new PointF(minX, minY);
                                    bClass.PartsSize = new SizeF(maxX - minX, maxY - minY);

                                    // Saved after the rebuild and before the grid snap, so the
                                    // member shift below applies only the snap offset.
                                    poPmove = bClass.PartsPoint;

                                }
                                // Non-group parts take the mouse rectangle directly. The size is
                                // passed through GetRotateSize with the part's Rotation before it
                                // is stored.
                                if (bClass.PartsType != enPartsType.Group)
                                {
                                    bClass.PartsPoint = new PointF(iMPX / ft, iMPY / ft);
                                    bClass.PartsSize = clsTools.GetRotateSize(new SizeF(iMPW / ft, iMPH / ft), bClass.Rotation);
                                }

                                // Grid snapping applies only when PointKijun is 0; parts with a
                                // reference point are adjusted through KijunPoint further down
                                // instead.
                                if (bClass.PointKijun == 0)
                                {
                                    bClass.PartsPoint = GetGridPoint(bClass.PartsPoint, 0);//グリッドに合わせる
                                }
                                // Members follow the snap of their group. Example: bounds at
                                // (10.3,20.7) snapped to (10,21) move every member by (-0.3,+0.3).
                                // The group entry itself is excluded so it is not shifted twice.
                                if (bClass.PartsType == enPartsType.Group)
                                {
                                    // グループの場合
                                    foreach (clsParts_Base tClass in ClassPartsList)
                                    {
                                        if (tClass.GroupNo == bClass.GroupNo && (tClass.PartsType != enPartsType.Group))
                                        {

                                            tClass.PartsPoint = new PointF((tClass.PartsPoint.X + (bClass.PartsPoint.X - poPmove.X)), (tClass.PartsPoint.Y + (bClass.PartsPoint.Y - poPmove.Y)));
                                        }
                                    }
                                }

                                // A resized line gets its LineType recomputed from the press and
                                // release points. bLineClickEnd decides which of the two is
                                // treated as the start, and it is cleared after each use.
                                if (bClass.PartsType == enPartsType.Line)
                                {
                                    clsParts_Box ClassBox = (clsParts_Box)bClass;
                                    Point tptLine = ChgLinePoint(bClass.PartsType, new Point(e.X, e.Y));
                                    if (bLineClickEnd)
                                    {
                                        ClassBox.LineType = clsParts_Box.GetLineType(poDownLocation, tptLine);
                                    }
                                    else
                                    {
                                        ClassBox.LineType = clsParts_Box.GetLineType(tptLine, poDownLocation);
                                    }
                                    bLineClickEnd = false;
                                }

                                //マークのとき基準点指定ではなくすべり量を調整

                                if (bClass.PartsType == enPartsType.Image)
                                {
                                    // For images the reference point is first derived from the new
                                    // part point. If a reference point is in use, the part point
                                    // is pulled back by the grid offset GetGridMoveSize reports
                                    // for that reference, then the reference is derived again so
                                    // the two stay consistent.
                                    bClass.SetPointToKijun();
                                    if (bClass.PointKijun != 0)
                                    {

                                        SizeF ptPage;
                                        // RCL printers use grid mode 1 for images and other
                                        // printer types use mode 0, the same value the move branch
                                        // passes as AdjustMoveGrid.
                                        if (this.classPageSetting.PrinterType == enPrinterType.RCL)
                                        {
                                            ptPage = GetGridMoveSize(bClass.KijunPoint, 1);
                                        }
                                        else
                                        {
                                            ptPage = GetGridMoveSize(bClass.KijunPoint, 0);
                                        }
                                        bClass.PartsPoint = new PointF(bClass.PartsPoint.X - ptPage.Width, bClass.PartsPoint.Y - ptPage.Height);
                                        bClass.SetPointToKijun();

                                    }

                                }
                            }
                            // Clearing the handle state and the first-move flag ends the resize,
                            // so the next drag starts fresh.
                            userNow8BoxPoji = en8BoxType.none;
                            bMouseMoveFirstFlg = false;
                            SetStBarData_Parts(iNowSelectPartsNo, new Size(0, 0));
                        }

                    }
                    else if (bMousePartsSelect)
                    {
                        //選択OBJの移動
                        szPmove = new SizeF((e.X - poDownLocation.X) / ft, (e.Y - poDownLocation.Y) / ft);
                        //Undo追加
                        SetUndoList(strMessage[13]);

                        // Every selected, unprotected part is offset by the drag delta in part
                        // units. Grouped members are skipped here and moved through their group
                        // entry, so a group is not moved twice.
                        foreach (clsParts_Base vClass in ClassPartsList)
                        {
                            if (vClass.SelectState == true && vClass.Protect == false)
                            {
                                // Only ungrouped parts and group entries are moved directly; a
                                // part with a nonzero GroupNo that is not the group entry is
                                // reached through the inner loop below.
                                if (vClass.GroupNo == 0 || vClass.PartsType == enPartsType.Group)
                                {
                                    //微移動処理
                                    int AdjustMoveGrid = 0;
                                    // RCL printers use the finer grid mode 1 for images and for
                                    // TrueType or ST text. Every other part, and every other
                                    // printer type, uses mode 0.
                                    if (this.classPageSetting.PrinterType == enPrinterType.RCL)
                                    {
                                        if (vClass.PartsType == enPartsType.Image)
                                        {
                                            AdjustMoveGrid = 1;
                                        }
                                        else if (vClass.PartsType == enPartsType.Text)
                                        {
                                            clsParts_Text textClass = (clsParts_Text)vClass;
                                            if (textClass.FontType == enFontType.TrueType || textClass.FontType == enFontType.ST)
                                            {
                                                AdjustMoveGrid = 1;
                                            }
                                        }
                                    }

                                    // Position before the move, so group members below receive the
                                    // full displacement, drag plus snap. Example: a group at
                                    // (10,10) dragged by (5,3) and snapped to (15,13) moves each
                                    // member by (5,3).
                                    poPmove = vClass.PartsPoint;

                                    vClass.PartsPoint = new PointF(
                                    vClass.PartsPoint.X + szPmove.Width,
                                    vClass.PartsPoint.Y + szPmove.Height);

                                    // Grid snapping applies only to parts without a reference
                                    // point (PointKijun 0).
                                    if (vClass.PointKijun == 0)
                                    {
                                        vClass.PartsPoint = GetGridPoint(vClass.PartsPoint, AdjustMoveGrid);//グリッドに合わせる
                                    }

                                    //マークのとき基準点指定ではなくすべり量を調整
                                    //マークもほかのパーツも、どちらも同じ処理でOK
                                    vClass.SetPointToKijun();
                                    // With a reference point, the part is pulled back by the grid
                                    // offset of its reference and the reference is derived again,
                                    // the same correction the image resize path uses.
                                    if (vClass.PointKijun != 0)
                                    {

                                        SizeF ptPage = GetGridMoveSize(vClass.KijunPoint, AdjustMoveGrid);
                                        vClass.PartsPoint = new PointF(vClass.PartsPoint.X - ptPage.Width, vClass.PartsPoint.Y - ptPage.Height);
                                        vClass.SetPointToKijun();

                                    }

                                    // Members are shifted by how far the group entry moved,
                                    // measured from poPmove, so they keep their place relative to
                                    // the group.
                                    if (vClass.PartsType == enPartsType.Group)
                                    {
                                        // グループの場合
                                        foreach (clsParts_Base tClass in ClassPartsList)
                                        {
                                            if (tClass.GroupNo == vClass.GroupNo && (tClass.PartsType != enPartsType.Group))
                                            {
                                                tClass.PartsPoint = new PointF((tClass.PartsPoint.X + (vClass.PartsPoint.X - poPmove.X)), (tClass.PartsPoint.Y + (vClass.PartsPoint.Y - poPmove.Y)));
                                            }
                                        }
                                    }
                                }
                            }

                        }
                        // Status bar shows the current part with no pending drag offset.
                        SetStBarData_Parts(iNowSelectPartsNo, new Size(0, 0));


                        bMouseMoveFirstFlg = false;


                    }

                    else if (!bMousePartsSelect && bPartsAdd == false)
                    {
                        //OBJの選択処理
                        Rectangle rectArea = new Rectangle(
                            Math.Min(poDownLocation.X, e.X),
                            Math.Min(poDownLocation.Y, e.Y),
                            Math.Abs(e.X - poDownLocation.X),
                            Math.Abs(e.Y - poDownLocation.Y));

                        //選択処理
                        clsPartsListFunc.SelectPartsR(ClassPartsList, rectArea, classPageSetting.DispMag);
                        // Area selection works in screen pixels. SelectPartsR receives DispMag to
                        // compare the rectangle with part positions. SelectPartsNo1 gives the
                        // index that becomes the current part, or -1 when nothing is selected.
                        iNowSelectPartsNo = clsPartsListFunc.SelectPartsNo1(ClassPartsList);
                        SetStBarData_Parts(iNowSelectPartsNo, new Size(0, 0));
                        // Group selection is expanded only when the area hit at least one part.
                        if (iNowSelectPartsNo != -1)
                        {
                            clsPartsListFunc.SetGroupSelect(ClassPartsList);
                        }
                    }

                    // The outline of the selected parts is drawn once more at zero offset, and the
                    // first-move flag is reset, before the full repaint below.
                    DrawSelectMoveLine(new Size(0, 0), false);
                    bMouseMoveFirstFlg = false;


                }
                // Repaint runs for every left release, including one with no movement.
                picMainScreen.Refresh();
            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // A right release cancels any drag: no list change, only the outline pass and a
                // repaint.
                DrawSelectMoveLine(new Size(0, 0), false);
                bMouseMoveFirstFlg = false;
                picMainScreen.Refresh();
            }
            // Cleared for every button, so a release that was not preceded by a left press still
            // leaves the flag off.
            bMouseDownFlg = false;
        }

        /// <summary>
        /// Edits the current part in place. Nothing happens when no part is current (-1).
        /// </summary>
        private void picMainScreen_DoubleClick(object sender, System.EventArgs e)
        {
            //ダブルクリック時のパーツ編集

            if (iNowSelectPartsNo != -1)
            {
                // The shared helper is pointed at PartsList before the edit.
                clsPartsListFunc.RefPartsList = PartsList;
                //Undo追加
                SetUndoList(strMessage[14]);

                // The part is made the only selection and the canvas is repainted before the
                // editor opens, so the edited part is visibly highlighted.
                clsParts_Base tClass = (clsParts_Base)ClassPartsList[iNowSelectPartsNo];
                clsPartsListFunc.SelectPartsAllRelease(ClassPartsList);
                tClass.SelectState = true;
                this.Refresh();
                // Every entry in ClassPartsList must implement ISetup, since the current entry is
                // cast without a check; PartsEdit receives the page setting.
                ISetup s = (ISetup)ClassPartsList[iNowSelectPartsNo];

                s.PartsEdit(classPageSetting);

                // For a grouped part, the group is selected again and its point and size
                // recomputed, so the group rectangle follows any size change made in the editor.
                if (tClass.GroupNo > 0)
                {
                    clsPartsListFunc.SetGroupSelect(ClassPartsList, tClass.GroupNo);
                    clsPartsListFunc.SetGroupPointSize(ClassPartsList, tClass.GroupNo);
                }

                // The parent list display and the link data are refreshed after the edit, the same
                // refresh the key handler performs.
                frmMain ParentFrm = (frmMain)(this.ParentForm);
                ParentFrm.SetDispData(ClassPartsList);

                clsPartsListFunc.SetAllLinkData(ClassPartsList, classPageSetting, false);

                picMainScreen.Refresh();
            }

        }
        #endregion
        #region "キー入力処理"
        /// <summary>
        /// Ctrl combinations drive move, select all, cut, copy, paste, undo and redo; Delete is
        /// checked separately whatever the modifiers. Any change that sets bForm1ReStd ends with
        /// one common refresh of the parent list, the link data and the canvas.
        /// </summary>
        private void frmDocument_KeyDown(object sender, KeyEventArgs e)
        {
            frmMain f1 = (frmMain)(this.ParentForm);

            bool bForm1ReStd = false;
            bool bLinkFlg;

            // Only the first Shift key-down after the flag is cleared repaints; key repeat while
            // Shift is held does nothing further here.
            if (e.Shift && !bShiftKeyFlg)
            {
                bShiftKeyFlg = true;
                picMainScreen.Refresh();
                bMouseMoveFirstFlg = false;
            }

            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.Left:
                    case Keys.Right:
                    case Keys.Up:
                    case Keys.Down:
                        // キーボードによる移動量をカスタマイズする。
                        frmMain pParentFrm = (frmMain)(this.ParentForm);
                        // Step size for Ctrl+arrow. It is the grid spacing when grid use and grid
                        // moves are both on; otherwise MPComv_ScrF(0.1f) with Shift, or
                        // MPComv_ScrF(1), the same value the ruler uses for one tick in millimetre
                        // mode.
                        float moveX = 0f;

                        if (clsOption.bUseGrid && clsOption.bMovePartsGrid)
                        {
                            moveX = clsOption.fGridSpace;
                        }
                        else if (e.Shift == true)
                        {
                            moveX = clsTools.MPComv_ScrF(0.1f);
                        }
                        else
                        {
                            moveX = clsTools.MPComv_ScrF(1);
                        }

                        // RCL printers override every step chosen above, including the grid
                        // spacing: 0.96 vertically; horizontally 1.92 for images and TrueType or
                        // ST text, and 0.48 for other text, other parts, or when nothing is
                        // current.
                        if (this.classPageSetting.PrinterType == enPrinterType.RCL)
                        {
                            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                            {
                                moveX = 0.96f;
                            }
                            else
                            {
                                // The horizontal step is chosen from the current part only, even
                                // when several parts are selected.
                                clsParts_Base pClass = (iNowSelectPartsNo != -1) ? (clsParts_Base)ClassPartsList[iNowSelectPartsNo] : null;
                                if (pClass != null && pClass.PartsType == enPartsType.Image)
                                {
                                    moveX = 0.96f * 2;
                                }
                                else if (pClass != null && pClass.PartsType == enPartsType.Text)
                                {
                                    clsParts_Text pText = (clsParts_Text)pClass;
                                    if (pText.FontType == enFontType.TrueType || pText.FontType == enFontType.ST)
                                    {
                                        moveX = 0.96f * 2;
                                    }
                                    else
                                    {
                                        moveX = 0.96f / 2;
                                    }
                                }
                                else
                                {
                                    moveX = 0.96f / 2;
                                }
                            }


                        }


                        //Undo追加
                        SetUndoList(strMessage[13]);

                        // MovePartsToKey is given the key, the step, and whether the grid is in
                        // use.
                        clsPartsListFunc.MovePartsToKey(ClassPartsList, e.KeyCode, moveX, clsOption.bUseGrid);


                        SetStBarData_Parts(iNowSelectPartsNo, new Size(0, 0));


                        bForm1ReStd = true;
                        break;

                    // Select-all only changes selection flags; the refresh below shows it.
                    case Keys.A:
                        clsPartsListFunc.SelectAllParts(ClassPartsList);
                        bForm1ReStd = true;
                        break;

                    // Cut asks for confirmation when any selected part is linked. Cancel leaves
                    // the list untouched and skips the refresh.
                    case Keys.X:
                        bLinkFlg = clsPartsListFunc.ChkLinkPartsSelect(ClassPartsList);
                        if (bLinkFlg == true)
                        {
                            if (System.Windows.Forms.MessageBox.Show(strMessage[4], "Label Studio .NET",
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                            {
                                break;
                            }
                        }
                        // The current index is cleared before deletion, so it cannot point at a
                        // removed or shifted entry.
                        iNowSelectPartsNo = -1;
                        //Undo追加
                        SetUndoList(strMessage[15]);
                        // Selected parts are copied into the parent form's CopyList before
                        // deletion, which lets them be pasted into any document of the parent
                        // form.
                        f1.CopyList = clsPartsListFunc.SetSelectPartsCopy(ClassPartsList);
                        clsPartsListFunc.DelSelectParts(ClassPartsList);
                        f1.PasteCnt = 0;
                        bForm1ReStd = true;
                        break;

                    // Copy does not change the list, so it does not trigger a refresh.
                    case Keys.C:
                        f1.CopyList = clsPartsListFunc.SetSelectPartsCopy(ClassPartsList);
                        f1.PasteCnt = 0;
                        break;

                    case Keys.V:
                        //Undo追加
                        SetUndoList(strMessage[16]);
                        clsPartsListFunc.SelectPartsAllRelease(ClassPartsList);

                        // This form's iPasteCnt is increased for each paste and passed to
                        // SetPartsPaste with the parent's CopyList, after the existing selection
                        // is released.
                        iPasteCnt += 1;
                        clsPartsListFunc.SetPartsPaste(ClassPartsList, f1.CopyList, iPasteCnt);

                        bForm1ReStd = true;
                        break;
                    // With an empty undo list, the handler returns at once and skips the Delete
                    // check and the refresh as well. RunUndo(1) undoes a single step.
                    case Keys.Z:
                        //クリック記録がない場合は何もしない
                        if (ClassUndoList.Count <= 0)
                        {
                            return;
                        }
                        iNowSelectPartsNo = -1;
                        RunUndo(1);
                        bForm1ReStd = true;
                        break;

                    // An empty redo list only leaves the switch, so the Delete check below still
                    // runs.
                    case Keys.Y:
                        //クリック記録がない場合は何もしない
                        if (ClassRedoList.Count <= 0)
                        {
                            break;
                        }
                        iNowSelectPartsNo = -1;
                        RunRedo(1);
                        bForm1ReStd = true;
                        break;
                }
            }

            // Delete asks for confirmation only when linked parts are selected and deletes only on
            // OK. Otherwise the selection is deleted directly with an undo entry.
            if (e.KeyCode == Keys.Delete)
            {
                bLinkFlg = clsPartsListFunc.ChkLinkPartsSelect(ClassPartsList);
                if (bLinkFlg == true)
                {
                    if (System.Windows.Forms.MessageBox.Show(strMessage[4], "Label Studio .NET",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        iNowSelectPartsNo = -1;
                        //Undo追加
                        SetUndoList(strMessage[15]);
                        clsPartsListFunc.DelSelectParts(ClassPartsList);
                        bForm1ReStd = true;
                    }

                }
                else
                {
                    iNowSelectPartsNo = -1;
                    //Undo追加
                    SetUndoList(strMessage[15]);
                    clsPartsListFunc.DelSelectParts(ClassPartsList);
                    bForm1ReStd = true;
                }
            }

            // Common refresh for every change made above: parent list display, link data
            // recomputed across the list, then repaint.
            if (bForm1ReStd)
            {
                f1 = (frmMain)(this.ParentForm);
                f1.SetDispData(ClassPartsList);
                clsPartsListFunc.SetAllLinkData(ClassPartsList, classPageSetting, false);
                picMainScreen.Refresh();
            }


        }

        #endregion
        #region "FORM表示更新・設定"

        /// <summary>
        /// When this document becomes active, its list, page setting and admin data are handed to
        /// the parent and to the shared clsPartsListFunc fields, so shared helpers act on the
        /// active document.
        /// </summary>
        private void frmDocument_Activated(object sender, System.EventArgs e)
        {
            // ＭＤＩフォームにクラスデータを渡す
            frmMain ParentFrm = (frmMain)(this.ParentForm);
            ParentFrm.SetDispData(ClassPartsList);

            //ここにパーツのリストを記入
            clsPartsListFunc.RefPartsList = ClassPartsList;
            clsPartsListFunc.NowPageSetting = classPageSetting;
            clsPartsListFunc.NowAdmini = ClassAdmini;
        }

        /// <summary>
        /// On close, the parent's display data is removed before this document's part list is
        /// cleared.
        /// </summary>
        private void frmDocument_Closed(object sender, System.EventArgs e)
        {
            // ＬＩＳＴＢＯＸの削除
            frmMain ParentFrm = (frmMain)(this.ParentForm);
            ParentFrm.DeleteDispData();
            // パーツリストの削除
            ClassPartsList.Clear();
        }

        #endregion
        ///<summary>
        ///picRuler_Wを描画
        ///</summary>
        private void DrawRuler_W(Graphics grfx)
        {
            // Draws the horizontal ruler. Tick index i sits at i*fRunRuler minus the scroll
            // offset. Every tenth tick is long (13 px) and labelled; every fifth is medium (9 px);
            // the others are short (6 px). Below 75 % zoom only every fiftieth tick is long and
            // labelled, and the fifth and single ticks are omitted.
            Pen psPen = new Pen(Color.White, 0.25f);
            SolidBrush brView = new SolidBrush(Color.White);

            // The zoom factor scales the tick spacing, so labels stay aligned with part positions.
            float fDispMag = classPageSetting.DispMag / 100f;
            // The horizontal scroll offset is taken as a positive pixel count and subtracted from
            // each tick position.
            int iX = System.Math.Abs(panel1.AutoScrollPosition.X);
            float fRunRuler = 0;
            int iStX = 0;
            int iEdX = 0;
            // Millimetre units space ticks by MPComv_ScrF(1) and label them i; any other unit
            // spaces them by IPComv_ScrF(0.1f) and labels them i*0.1, so i=15 reads "1.5".
            if ((int)clsOption.UnitCode == (int)enUnitCode.Mili)
            {
                fRunRuler = clsTools.MPComv_ScrF(1) * fDispMag;
            }
            else
            {
                fRunRuler = clsTools.IPComv_ScrF(0.1f) * fDispMag; // inch単位
            }
            // First visible tick. Example: spacing 4 px and scroll 200 gives i=50.
            iStX = (int)(iX / fRunRuler);
            // Upper bound for the loop, taken from the canvas width plus the panel width divided
            // by the spacing, rather than from the scroll end.
            iEdX = (int)((this.picMainScreen.Width + this.panel1.Width) / fRunRuler);

            // Clear and then a vertical dark-to-royal blue gradient over the visible clip area
            // form the ruler background.
            grfx.Clear(Color.DarkBlue);
            System.Drawing.Drawing2D.LinearGradientBrush brBack = new System.Drawing.Drawing2D.LinearGradientBrush(
                grfx.VisibleClipBounds, Color.DarkBlue, Color.RoyalBlue, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            grfx.FillRectangle(brBack, grfx.VisibleClipBounds);

            // Each tick is drawn from the bottom edge upward.
            for (int i = iStX; i < iEdX; i++)
            {
                // At 75 % zoom or more every tenth tick is long and labelled. Below that, a tenth
                // tick that is not a fiftieth gets only a 6 px mark.
                if (i % 10 == 0)
                {
                    if ((int)clsOption.UnitCode == (int)enUnitCode.Mili)
                    {
                        if ((fDispMag >= 0.75) || ((i % 50 == 0) && (fDispMag < 0.75)))
                        {
                            grfx.DrawLine(psPen, new PointF(0 + i * fRunRuler - iX, picRuler_W.Height),
                                new PointF(0 + i * fRunRuler - iX, picRuler_W.Height - 13));
                            grfx.DrawString(i.ToString(), this.Font, brView, new PointF(i * fRunRuler - iX + 3, 0));
                        }
                        else
                        {
                            grfx.DrawLine(psPen, new PointF(0 + i * fRunRuler - iX, picRuler_W.Height),
                                new PointF(0 + i * fRunRuler - iX, picRuler_W.Height - 6));
                        }
                    }
                    else
                    {
                        if ((fDispMag >= 0.75) || ((i % 50 == 0) && (fDispMag < 0.75)))
                        {
                            grfx.DrawLine(psPen, new PointF(0 + i * fRunRuler - iX, picRuler_W.Height),
                                new PointF(0 + i * fRunRuler - iX, picRuler_W.Height - 13));//
                            // Non-millimetre labels show tenths: i=10 reads "1".
                            grfx.DrawString((i * 0.1).ToString(), this.Font, brView, new PointF(i * fRunRuler - iX + 3, 0));
                        }
                        else
                        {
                            grfx.DrawLine(psPen, new PointF(0 + i * fRunRuler - iX, picRuler_W.Height),
                                new PointF(0 + i * fRunRuler - iX, picRuler_W.Height - 6));
                            // In inch units, a short tenth tick still gets its label at low zoom;
                            // other non-millimetre units leave it bare.
                            if (clsOption.UnitCode == enUnitCode.Inch)
                            {
                                grfx.DrawString((i * 0.1).ToString(), this.Font, brView, new PointF(i * fRunRuler - iX + 3, 0));
                            }
                        }

                    }
                }
                else if (i % 5 == 0)
                {
                    // Fifth ticks appear only at 75 % zoom or more. In inch units they are also
                    // labelled, shifted 9 px left of the tick.
                    if ((int)clsOption.UnitCode == (int)enUnitCode.Mili)
                    {
                        if (fDispMag >= 0.75)
                        {
                            grfx.DrawLine(psPen, new PointF(0 + i * fRunRuler - iX,
                                picRuler_W.Height), new PointF(0 + i * fRunRuler - iX, picRuler_W.Height - 9));
                        }
                    }
                    else if (fDispMag >= 0.75)
                    {
                        grfx.DrawLine(psPen, new PointF(0 + i * fRunRuler - iX,
                            picRuler_W.Height), new PointF(0 + i * fRunRuler - iX, picRuler_W.Height - 9));
                        if (clsOption.UnitCode == enUnitCode.Inch)
                        {
                            grfx.DrawString((i * 0.1).ToString(), this.Font, brView, new
                                PointF(i * fRunRuler - iX - 9, 0));
                        }
                    }
                }
                else if (fDispMag >= 0.75)
                {
                    // Single ticks appear only at 75 % zoom or more.
                    grfx.DrawLine(psPen, new PointF(0 + i * fRunRuler - iX,
                        picRuler_W.Height), new PointF(0 + i * fRunRuler - iX, picRuler_W.Height - 6));
                }
            }
        }

        ///<summary>
        ///picRuler_Hを描画
        ///</summary>
        private void DrawRuler_H(Graphics grfx)
        {
            // Draws the vertical ruler with the same tick rules as DrawRuler_W, mirrored. Ticks
            // run from the right edge leftward, the gradient is horizontal, and labels sit 3 px
            // below each tick.
            Pen psPen = new Pen(Color.White, 0.25f);
            SolidBrush brView = new SolidBrush(Color.White);

            // Zoom factor and vertical scroll offset play the same roles as in the horizontal
            // ruler.
            float fDispMag = classPageSetting.DispMag / 100f;
            int iY = System.Math.Abs(panel1.AutoScrollPosition.Y);
            float fRunRuler = 0;
            int iStY = 0;
            int iEdY = 0;
            if ((int)clsOption.UnitCode == (int)enUnitCode.Mili)
            {
                fRunRuler = clsTools.MPComv_ScrF(1) * fDispMag;
            }
            else
            {
                fRunRuler = clsTools.IPComv_ScrF(0.1f) * fDispMag;  // inch単位
            }
            // Visible range: first tick from the scroll offset, bound from the canvas height plus
            // the panel height.
            iStY = (int)(iY / fRunRuler);
            iEdY = (int)((this.picMainScreen.Height + this.panel1.Height) / fRunRuler);
            grfx.Clear(Color.DarkBlue);
            System.Drawing.Drawing2D.LinearGradientBrush brBack = new System.Drawing.Drawing2D.LinearGradientBrush(
                grfx.VisibleClipBounds, Color.DarkBlue, Color.RoyalBlue, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
            grfx.FillRectangle(brBack, grfx.VisibleClipBounds);
            // Inch labels on the fifth ticks here sit 3 px below the tick rather than shifted left
            // as on the horizontal ruler.
            for (int i = iStY; i < iEdY; i++)
            {
                if (i % 10 == 0)
                {
                    if ((int)clsOption.UnitCode == (int)enUnitCode.Mili)
                    {
                        if ((fDispMag >= 0.75) || ((i % 50 == 0) && (fDispMag < 0.75)))
                        {
                            grfx.DrawLine(psPen, new PointF(picRuler_H.Width, 0 + i * fRunRuler - iY),
                                new PointF(picRuler_H.Width - 13, 0 + i * fRunRuler - iY));
                            grfx.DrawString(i.ToString(), this.Font, brView, new PointF(0, i * fRunRuler - iY + 3));
                        }
                        else
                        {
                            grfx.DrawLine(psPen, new PointF(picRuler_H.Width, 0 + i * fRunRuler - iY),
                                new PointF(picRuler_H.Width - 6, 0 + i * fRunRuler - iY));
                        }

                    }
                    else
                    {
                        if ((fDispMag >= 0.75) || ((i % 50 == 0) && (fDispMag < 0.75)))
                        {
                            grfx.DrawLine(psPen, new PointF(picRuler_H.Width, 0 + i * fRunRuler - iY),
                                new PointF(picRuler_H.Width - 13, 0 + i * fRunRuler - iY));
                            grfx.DrawString((i * 0.1).ToString(), this.Font, brView, new PointF(0, i * fRunRuler - iY + 3));
                        }
                        else
                        {
                            grfx.DrawLine(psPen, new PointF(picRuler_H.Width, 0 + i * fRunRuler - iY),
                                new PointF(picRuler_H.Width - 6, 0 + i * fRunRuler - iY));
                            if (clsOption.UnitCode == enUnitCode.Inch)
                            {
                                grfx.DrawString((i * 0.1).ToString(), this.Font, brView, new PointF(0, i * fRunRuler - iY + 3));
                            }
                        }
                    }
                }
                else if (i % 5 == 0)
                {
                    if ((int)clsOption.UnitCode == (int)enUnitCode.Mili)
                    {
                        if (fDispMag >= 0.75)
                        {
                            grfx.DrawLine(psPen, new PointF(picRuler_H.Width, 0 + i * fRunRuler - iY),
                                new PointF(picRuler_H.Width - 9, 0 + i * fRunRuler - iY));
                        }
                    }
                    else
                    {
                        if (fDispMag >= 0.75)
                        {
                            grfx.DrawLine(psPen, new PointF(picRuler_H.Width, 0 + i * fRunRuler - iY),
                                new PointF(picRuler_H.Width - 9, 0 + i * fRunRuler - iY));
                            if (clsOption.UnitCode == enUnitCode.Inch)
                            {
                                grfx.DrawString((i * 0.1).ToString(), this.Font, brView, new PointF(0, i * fRunRuler - iY + 3));
                            }
                        }
                    }

                }
                else if (fDispMag >= 0.75)
                {
                    grfx.DrawLine(psPen, new PointF(picRuler_H.Width, 0 + i * fRunRuler - iY),
                        new PointF(picRuler_H.Width - 6, 0 + i * fRunRuler - iY));
                }
            }
        }

        /// <summary>
        /// Returns the point unchanged; the drag drawing routines still pass their points through
        /// it.
        /// </summary>
        private Point GetMouseLimit(Point ptMousePoint, bool bScreen)
        {
            return ptMousePoint;
        }

        /// <summary>
        /// Returns the part point unchanged.
        /// </summary>
        private PointF GetPartsLimit(PointF pfPartsPoint)
        {
            return pfPartsPoint;
        }
        //指定定規画描画
        private void DrawRulerLine(int PartsNo, Size szMouseMoveSize)
        {

            // Draws marker lines on both rulers at the current part's position plus the pending
            // mouse offset. With no current part (-1) nothing is drawn.
            if (PartsNo == -1)
            {
                return;
            }
            // The marker follows PartsPoint when PointKijun is 0 and KijunPoint otherwise. It is
            // scaled by zoom and shifted by the scroll offsets into ruler pixels.
            float ft = (classPageSetting.DispMag / 100f);
            clsParts_Base ClassParts = (clsParts_Base)ClassPartsList[PartsNo];

            int iStY = 0;
            PointF poLineTemp;
            Point poLine;

            int iStX = 0;
            iStY = System.Math.Abs(panel1.AutoScrollPosition.Y);
            iStX = System.Math.Abs(panel1.AutoScrollPosition.X);
            // The reference point is used whenever one is set, so the ruler marks the same point
            // that alignment uses.
            if (ClassParts.PointKijun == 0)
            {
                poLineTemp = new PointF(ClassParts.PartsPoint.X * ft - iStX, ClassParts.PartsPoint.Y * ft - iStY);
            }
            else
            {
                poLineTemp = new PointF(ClassParts.KijunPoint.X * ft - iStX, (ClassParts.KijunPoint.Y * ft) - iStY);
            }

            // Rounded to whole pixels before the drag offset is added, so the offset moves the
            // marker in screen pixels.
            poLine = Point.Round(poLineTemp) + szMouseMoveSize;

            //横線

            Graphics grfx = picRuler_H.CreateGraphics();
            // The Win32 calls need a raw device context. It must be released with ReleaseHdc
            // before the Graphics object is disposed.
            IntPtr dc = grfx.GetHdc();
            int pOld = 0;
            // Raster mode 10 is set for the marker line and the previous mode is restored right
            // after drawing.
            pOld = cls_WinAPI.SetROP2(dc, 10);
            cls_WinAPI.MoveToEx(dc, picRuler_H.Width, poLine.Y, 0);
            cls_WinAPI.LineTo(dc, 0, poLine.Y);
            cls_WinAPI.SetROP2(dc, pOld);
            grfx.ReleaseHdc(dc);
            grfx.Dispose();


            //縦線
            grfx = picRuler_W.CreateGraphics();
            dc = grfx.GetHdc();
            pOld = cls_WinAPI.SetROP2(dc, 10);
            cls_WinAPI.MoveToEx(dc, poLine.X, picRuler_W.Height, 0);
            cls_WinAPI.LineTo(dc, poLine.X, 0);
            cls_WinAPI.SetROP2(dc, pOld);
            grfx.ReleaseHdc(dc);
            grfx.Dispose();

        }


        //選択部分の移動描画
        private void DrawSelectMoveLine(Size szMouseMoveSize, bool bMoveFlg)
        {
            // Outlines each selected part shifted by the given pixel offset, drawing directly on
            // the canvas outside the paint cycle. Group entries are skipped; their members are
            // outlined individually.
            float ft = (classPageSetting.DispMag / 100f);
            // Set per part: true only for a protected part while bMoveFlg is true, so a move
            // preview leaves protected parts out and a call with false outlines every selected
            // part.
            bool chk = false;
            foreach (clsParts_Base aClass in ClassPartsList)
            {
                {
                    if (aClass.Protect && bMoveFlg != false)
                    {
                        chk = true;
                    }
                    else
                    {
                        chk = false;
                    }
                }


                if (aClass.SelectState && chk == false && (aClass.PartsType != enPartsType.Group))
                {
                    PointF ptTemp = aClass.PartsPoint;
                    PointF poTemp = new PointF(ptTemp.X * ft, aClass.PartsPoint.Y * ft);
                    // Position is zoomed and rounded before the pixel offset is added, the same
                    // order DrawRulerLine uses.
                    Point poTopLeft = Point.Round(poTemp) + szMouseMoveSize;

                    //回転は最後にかける
                    SizeF szRect = aClass.PartsSize;
                    // The size is zoomed first and then passed through GetRotateSize with the
                    // part's Rotation, then rounded to whole pixels.
                    SizeF szTemp = clsTools.GetRotateSize(new SizeF(szRect.Width * ft, aClass.PartsSize.Height * ft), aClass.Rotation);
                    Size szRectRotte = Size.Round(szTemp);

                    Point poMouseLeftTop = GetMouseLimit(poTopLeft, true);
                    Rectangle ptRect = new Rectangle(poMouseLeftTop, szRectRotte);

                    // A separate Graphics and device context are taken for each outlined part and
                    // released at the end of each iteration.
                    Graphics grfx = picMainScreen.CreateGraphics();
                    IntPtr dc = grfx.GetHdc();
                    int pOld = 0;
                    // Raster mode 10 and a pen built by CreatePen(2,1,0) are selected for the
                    // outline; both are restored afterwards.
                    pOld = cls_WinAPI.SetROP2(dc, 10);
                    IntPtr Bpen = cls_WinAPI.CreatePen(2, 1, 0);
                    IntPtr oldpen = cls_WinAPI.SelectObject(dc, Bpen);
                    if (aClass.PartsType == enPartsType.Line)
                    {
                        clsParts_Box bClass = (clsParts_Box)aClass;
                        // Lines are drawn as one stroke across their bounding rectangle.
                        // Horizontal and vertical types share the top-left to bottom-right stroke,
                        // which runs along the edge when the height or width is zero.
                        switch (bClass.LineType)
                        {
                            case enLineType.UL_To_BR:
                            case enLineType.L_To_R:
                            case enLineType.U_To_B:
                            case enLineType.BR_To_UL:
                            case enLineType.R_To_L:
                            case enLineType.B_To_U:
                                //右下線

                                cls_WinAPI.MoveToEx(dc, ptRect.Left, ptRect.Top, 0);//左上点
                                cls_WinAPI.LineTo(dc, ptRect.Right, ptRect.Bottom);//右下点
                                break;
                            // These two types run from the top-right corner to the bottom-left
                            // corner.
                            case enLineType.BL_To_UR:
                            case enLineType.UR_To_BL:
                                //右上線
                                cls_WinAPI.MoveToEx(dc, ptRect.Right, ptRect.Top, 0);//右上点
                                cls_WinAPI.LineTo(dc, ptRect.Left, ptRect.Bottom);//左下点
                                break;
                        }
                    }
                    else
                    {
                        // Non-line parts get a rectangle. The right and bottom are extended by 1
                        // so the outline covers the full pixel size.
                        cls_WinAPI.Rectangle(dc, ptRect.Left, ptRect.Top, ptRect.Right + 1, ptRect.Bottom + 1);
                    }
                    // The old pen is selected back before the new pen is deleted, so the context
                    // never holds a deleted pen.
                    cls_WinAPI.SelectObject(dc, oldpen);
                    cls_WinAPI.DeleteObject(Bpen);

                    cls_WinAPI.SetROP2(dc, pOld);

                    grfx.ReleaseHdc(dc);
                    grfx.Dispose();
                }
            }
        }

        //選択(領域内)
        private void DrawSelectBox(System.Drawing.Point poMousePoint)
        {

            // Rubber band from the press point to the current mouse point, normalised with Min and
            // Abs so that dragging in any direction gives a positive-size rectangle.
            Point poMpoint = GetMouseLimit(poMousePoint, true);
            Rectangle ptBox = new Rectangle(
                Math.Min(poDownLocation.X, poMpoint.X),
                Math.Min(poDownLocation.Y, poMpoint.Y),
                System.Math.Abs(poMpoint.X - poDownLocation.X),
                System.Math.Abs(poMpoint.Y - poDownLocation.Y));

            Graphics grfx = picMainScreen.CreateGraphics();
            IntPtr dc = grfx.GetHdc();
            int pOld = 0;
            pOld = cls_WinAPI.SetROP2(dc, 10);

            IntPtr Bpen = cls_WinAPI.CreatePen(2, 1, 0);
            IntPtr oldpen = cls_WinAPI.SelectObject(dc, Bpen);

            // In line insert mode a line is drawn instead of the box. It runs from the press point
            // to the ChgLinePoint-adjusted mouse point, matching the part that
            // picMainScreen_MouseUp creates.
            if (userInsertMode == enPartsType.Line)
            {
                cls_WinAPI.MoveToEx(dc, poDownLocation.X, poDownLocation.Y, 0);
                Point p3 = ChgLinePoint(userInsertMode, poMousePoint);
                cls_WinAPI.LineTo(dc, p3.X, p3.Y);
            }
            else
            {
                // Like the move outline, the box is widened by 1 on the right and bottom.
                cls_WinAPI.Rectangle(dc, ptBox.Left, ptBox.Top, ptBox.Right + 1, ptBox.Bottom + 1);
            }

            // Cleanup order matches DrawSelectMoveLine: old pen back, new pen deleted, raster mode
            // restored, context released, Graphics disposed.
            cls_WinAPI.SelectObject(dc, oldpen);
            cls_WinAPI.DeleteObject(Bpen);

            cls_WinAPI.SetROP2(dc, pOld);

            grfx.ReleaseHdc(dc);
            grfx.Dispose();
        }

    }
}
