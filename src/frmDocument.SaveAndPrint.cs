/*
 * Handles saving, image export, toolbar localization, printing, resizing, close confirmation and
 * grid snapping for the label editing form. FormatSave writes the parts list, page setting and
 * admin data through clsFile.StudioFileSave, then clears bChangeFlg and records the path in
 * classPageSetting.NowFilePath. frmDocument_Closing calls FormatSave in a loop while bChangeFlg is
 * set, using prompt text that SetScreenDisp loads from the language file into strMessage.
 * GetGridMoveSize turns a point into the offset from the nearest grid line at the current display
 * magnification, with fixed spacings for RCL printers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Imaging;

// *****************************************************************
//	Module		: frmDocument - Label Studio.NET 編集画面
//  Contents	: Label Studio.NET 編集画面
// *****************************************************************
namespace New_Studio
{
	#region フォームクラス:frmDocument
	internal partial class frmDocument : System.Windows.Forms.Form
	{
        #region メソッド
        #region public 関数/Sub

        /// <summary>
        /// Shows the font color picker only when clsOption.ColorType is not Monotone; it reads the
        /// option at call time, so it has effect only when called after that option changes.
        /// </summary>
        public void SetFontColorVisible()
        {
            Infragistics.Win.UltraWinToolbars.PopupColorPickerTool tPal = (Infragistics.Win.UltraWinToolbars.PopupColorPickerTool)ultraToolbarsManager1.Tools["t_FontColor"];
            if (clsOption.ColorType == enColorType.Monotone)
            {
                tPal.SharedProps.Visible = false;
            }
            else
            {
                tPal.SharedProps.Visible = true;
            }
        }

        //	ファイル保存
        //
        //	パラメータ:　	sSavePath		：	保存ファイル
        //	
        //	リターン:		保存した場合 true
        public bool FormatSave(String sSavePath)
        {
            // A non-empty argument only selects this direct-save branch; the file written is
            // this.SavePath, not sSavePath itself.
            if (sSavePath != "")
            {
                //	ファイル拡張子変更
                string sPath = this.SavePath;
                // The extension is lowercased so ".LSD" and ".lsd" are treated alike; a path with
                // no extension gives an empty string and is left as is.
                string sExt = System.IO.Path.GetExtension(sPath).ToLower();
                if (sExt == ".lsd" || sExt == ".rtw")
                {
                    // Older .lsd and .rtw paths are renamed to .lsdn in the same folder, e.g.
                    // "C:\Labels\tag.rtw" becomes "C:\Labels\tag.lsdn", so the save goes to a new
                    // file and the old one is not overwritten.
                    this.SavePath = clsTools.GetDirectoryName(sPath) + "\\" + System.IO.Path.GetFileNameWithoutExtension(sPath) + ".lsdn";
                }
                Cursor.Current = Cursors.WaitCursor;

                // The format argument is fixed at 1, matching FilterIndex 1 in the dialog below,
                // so a direct save always uses the first filter's format rather than the xml
                // entry.
                clsFile.StudioFileSave(this.SavePath, ClassPartsList, classPageSetting, ClassAdmini,1);

                Cursor.Current = Cursors.Default;
                // Clearing the change flag keeps frmDocument_Closing from asking to save again.
                bChangeFlg = false;
            }
            else
            {
                // With no path, the user picks one; both filter entries use *.lsdn, and the
                // second, labelled xml, is passed on as format 2.
                SaveFileDialog sfdSaveFile = new SaveFileDialog();
                sfdSaveFile.Filter = "Label Studio .NET File (*.lsdn)|*.lsdn|Label Studio .NET File(xml) (*.lsdn)|*.lsdn";
                sfdSaveFile.FilterIndex = 1;
                sfdSaveFile.RestoreDirectory = true;
                //	ファイル拡張子変更
                string sPath = this.SavePath;
                string sExt = System.IO.Path.GetExtension(sPath).ToLower();
                if (sExt == ".lsd" || sExt == ".rtw")
                {
                    this.SavePath = clsTools.GetDirectoryName(sPath) + "\\" + System.IO.Path.GetFileNameWithoutExtension(sPath) + ".lsdn";
                }
                sfdSaveFile.FileName = this.SavePath;
                // This second assignment replaces the first, so the dialog proposes only the base
                // name of classPageSetting.NowFilePath, e.g. "tag" for "C:\Labels\tag.lsdn", with
                // no folder or extension.
                sfdSaveFile.FileName = System.IO.Path.GetFileNameWithoutExtension(classPageSetting.NowFilePath);

                // On Cancel the method returns false and bChangeFlg is left set, so the document
                // still counts as changed and the close prompt will ask again.
                if (sfdSaveFile.ShowDialog() == DialogResult.OK)
                {
                    // The .lsdn extension is added only when the chosen name does not already end
                    // with it (compared case-insensitively), so "tag" and "tag.LSDN" both save as
                    // .lsdn files.
                    if (clsTools.Right(sfdSaveFile.FileName, 5).ToLower() == ".lsdn")
                    {
                        this.SavePath = sfdSaveFile.FileName;
                    }
                    else
                    {
                        this.SavePath = sfdSaveFile.FileName + ".lsdn";
                    }
                    Cursor.Current = Cursors.WaitCursor;

                    // The chosen FilterIndex is passed as the format, so picking the xml entry
                    // saves in that format under the same extension.
                    clsFile.StudioFileSave(this.SavePath, ClassPartsList, classPageSetting, ClassAdmini, sfdSaveFile.FilterIndex);

                    Cursor.Current = Cursors.Default;
                    // The title becomes the bare file name; the extension check below and the
                    // close prompt both read this.Text.
                    this.Text =	System.IO.Path.GetFileName(SavePath);
                    bChangeFlg = false;
                }
                else
                {
                    return false;
                }
            }
            // File details are refreshed only when the title ends in lsd or lsdn; on the
            // direct-save branch the title is not changed, so the title already shown decides
            // this.
            if (clsTools.Right(this.Text, 3).ToLower() == "lsd" || clsTools.Right(this.Text, 4).ToLower() == "lsdn")
            {
                Infragistics.Win.UltraWinToolbars.ButtonTool bSetToolInfo = (Infragistics.Win.UltraWinToolbars.ButtonTool)ultraToolbarsManager1.Tools["f_FileInfo"];
                bSetToolInfo.SharedProps.Enabled = true;
                string sFileKind = clsTools.GetTitle(0);
                System.IO.FileInfo fiTempFile = new System.IO.FileInfo(SavePath);
                string sSize;
                DateTime dFileWriteTime;
                // Size is shown in kilobytes with two decimals, e.g. 2560 bytes gives 2.5 and the
                // text "2.50KB"; FileVer joins the label, kind, size and write time with commas.
                float fSize = (fiTempFile.Length / 1024f);
                sSize = fSize.ToString("0.00") + "KB";
                dFileWriteTime = System.IO.File.GetLastWriteTime(SavePath);
                FileVer = "Label Studio .NET File," + sFileKind + "," + sSize + "," + dFileWriteTime.ToString("yyyy/MM/dd HH:mm");
            }
            // Both successful branches record the path here, so the next Save As dialog proposes
            // this file's name.
            classPageSetting.NowFilePath = SavePath;
            return true;
        }

        //	イメージ保存
        //
        //	パラメータ:				
        //	
        //	リターン:
        private void SaveImageFile()
        {
            // -1 means no part is selected, and the method then does nothing.
            if (iNowSelectPartsNo != -1)
            {
                clsParts_Base partsInfo = (clsParts_Base)ClassPartsList[iNowSelectPartsNo];
                // Barcode and 2D code parts are saved as BMP only; the bitmap is built before the
                // dialog opens, so it is made even if the user cancels.
                if (partsInfo.PartsType == enPartsType.D2Code || partsInfo.PartsType == enPartsType.Barcode)
                {
                    //	2Dcode、バーコードの場合
                    SaveFileDialog sfdSaveFile = new SaveFileDialog();
                    sfdSaveFile.Filter = "SaveImage(*.bmp)|*.bmp";
                    sfdSaveFile.FilterIndex = 1;
                    sfdSaveFile.RestoreDirectory = true;
                    Bitmap myBitMap = new Bitmap(partsInfo.PartsImage.Width, partsInfo.PartsImage.Height);
                    Graphics myGrp = Graphics.FromImage(myBitMap);
                    // Filling with white first means transparent pixels of the part image become
                    // white in the saved BMP.
                    myGrp.FillRectangle(Brushes.White, myGrp.VisibleClipBounds);
                    myGrp.DrawImage(partsInfo.PartsImage, 0, 0);
                    if (sfdSaveFile.ShowDialog() == DialogResult.OK)
                    {
                        myBitMap.Save(sfdSaveFile.FileName, ImageFormat.Bmp);
                    }
                }
                else if (partsInfo.PartsType == enPartsType.Image)
                {
                    //	画像の場合
                    string strFilter = "";
                    // Image parts are saved as their original encoded bytes, unchanged; LEADTOOLS
                    // is used only to read the format so the dialog offers a matching extension.
                    clsParts_Image wkPartsInfo = (clsParts_Image)ClassPartsList[iNowSelectPartsNo];
                    System.IO.MemoryStream strImageData = new System.IO.MemoryStream(wkPartsInfo.ImageData);
                    Leadtools.Codecs.RasterCodecs objImageCodecs = new Leadtools.Codecs.RasterCodecs();
                    Leadtools.Codecs.CodecsImageInfo objImageInfo = objImageCodecs.GetInformation(strImageData, true);
                    // The format name is lowercased and tested by substring in the order jpeg,
                    // bmp, gif, tif, png, wmf, emf, and the first match wins; if none match,
                    // strFilter stays empty and the dialog has no filter.
                    string strFormat = objImageInfo.Format.ToString().ToLower();
                    if (strFormat.IndexOf("jpeg") > -1)
                    {
                        strFilter = "SaveImage(*.jpg)|*.jpg";
                    }
                    else if (strFormat.IndexOf("bmp") > -1)
                    {
                        strFilter = "SaveImage(*.bmp)|*.bmp";
                    }
                    else if (strFormat.IndexOf("gif") > -1)
                    {
                        strFilter = "SaveImage(*.gif)|*.gif";
                    }
                    else if (strFormat.IndexOf("tif") > -1)
                    {
                        strFilter = "SaveImage(*.tif)|*.tif";
                    }
                    else if (strFormat.IndexOf("png") > -1)
                    {
                        strFilter = "SaveImage(*.png)|*.png";
                    }
                    else if (strFormat.IndexOf("wmf") > -1)
                    {
                        strFilter = "SaveImage(*.wmf)|*.wmf";
                    }
                    else if (strFormat.IndexOf("emf") > -1)
                    {
                        strFilter = "SaveImage(*.emf)|*.emf";
                    }

                    //	画像保存
                    SaveFileDialog sfdSaveFile = new SaveFileDialog();
                    sfdSaveFile.Filter = strFilter;
                    sfdSaveFile.FilterIndex = 1;
                    sfdSaveFile.RestoreDirectory = true;
                    if (sfdSaveFile.ShowDialog() == DialogResult.OK)
                    {
                        System.IO.FileStream fsImage = new System.IO.FileStream(sfdSaveFile.FileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                        // Only the first ImageLength bytes of ImageData are written, so
                        // ImageLength must not exceed the array's length.
                        fsImage.Write(wkPartsInfo.ImageData, 0, wkPartsInfo.ImageLength);
                        fsImage.Close();
                    }
                }
            }
        }

        //	初期画面表示
        //
        //	パラメータ:					
        //	
        //	リターン:
        public void SetScreenDisp()
        {
            //	言語設定を取得
            ArrayList tempMessageArray = clsFile.LoadLangFile(clsOption.LangCode, "ToolBar");
            // An empty language list leaves every caption and strMessage entry as it was; a
            // non-empty list must hold at least 143 entries, since index 142 is read, and entries
            // are taken by fixed position, with gaps such as 3, 5, 7 and 8 left unread.
            if (tempMessageArray.Count > 0)
            {
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["pFile"]).SharedProps.Caption = (string)tempMessageArray[0];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["pEdit"]).SharedProps.Caption = (string)tempMessageArray[1];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["pInsert"]).SharedProps.Caption = (string)tempMessageArray[2];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["pTool"]).SharedProps.Caption = (string)tempMessageArray[4];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["pHelp"]).SharedProps.Caption = (string)tempMessageArray[6];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["f_Close"]).SharedProps.Caption = (string)tempMessageArray[9];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["f_Update"]).SharedProps.Caption = (string)tempMessageArray[10];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["f_Save"]).SharedProps.Caption = (string)tempMessageArray[11];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["f_AllSave"]).SharedProps.Caption = (string)tempMessageArray[12];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["f_Admini"]).SharedProps.Caption = (string)tempMessageArray[13];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["f_FileInfo"]).SharedProps.Caption = (string)tempMessageArray[14];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["f_Page"]).SharedProps.Caption = (string)tempMessageArray[15];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["f_Preview"]).SharedProps.Caption = (string)tempMessageArray[16];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["f_Print"]).SharedProps.Caption = (string)tempMessageArray[17];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["e_Undo"]).SharedProps.Caption = (string)tempMessageArray[19];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["e_Redo"]).SharedProps.Caption = (string)tempMessageArray[20];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["e_Cut"]).SharedProps.Caption = (string)tempMessageArray[21];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["f_Copy"]).SharedProps.Caption = (string)tempMessageArray[22];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["e_Paste"]).SharedProps.Caption = (string)tempMessageArray[23];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["e_Clear"]).SharedProps.Caption = (string)tempMessageArray[24];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["e_AllSelect"]).SharedProps.Caption = (string)tempMessageArray[25];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["i_Link"]).SharedProps.Caption = (string)tempMessageArray[26];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["i_Text"]).SharedProps.Caption = (string)tempMessageArray[27];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["i_Barcode"]).SharedProps.Caption = (string)tempMessageArray[28];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["i_2DCode"]).SharedProps.Caption = (string)tempMessageArray[29];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["i_Image"]).SharedProps.Caption = (string)tempMessageArray[30];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["d_Line"]).SharedProps.Caption = (string)tempMessageArray[35];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["d_Box"]).SharedProps.Caption = (string)tempMessageArray[36];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["d_Circle"]).SharedProps.Caption = (string)tempMessageArray[37];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["d_Pointa"]).SharedProps.Caption = (string)tempMessageArray[38];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["d_Text"]).SharedProps.Caption = (string)tempMessageArray[39];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["d_Barcode"]).SharedProps.Caption = (string)tempMessageArray[40];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["d_2DCode"]).SharedProps.Caption = (string)tempMessageArray[41];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["d_Image"]).SharedProps.Caption = (string)tempMessageArray[42];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["Main_Mag"]).SharedProps.Caption = (string)tempMessageArray[43];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["MostFront"]).SharedProps.Caption = (string)tempMessageArray[44];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["MostBack"]).SharedProps.Caption = (string)tempMessageArray[45];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["MoreFront"]).SharedProps.Caption = (string)tempMessageArray[46];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["MoreBack"]).SharedProps.Caption = (string)tempMessageArray[47];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["TurnRight"]).SharedProps.Caption = (string)tempMessageArray[48];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["Turnleft"]).SharedProps.Caption = (string)tempMessageArray[49];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["t_Bold"]).SharedProps.Caption = (string)tempMessageArray[50];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["t_Itaric"]).SharedProps.Caption = (string)tempMessageArray[51];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["t_Left"]).SharedProps.Caption = (string)tempMessageArray[52];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["t_Center"]).SharedProps.Caption = (string)tempMessageArray[53];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["t_Right"]).SharedProps.Caption = (string)tempMessageArray[54];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["t_Equal"]).SharedProps.Caption = (string)tempMessageArray[55];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["t_FontColor"]).SharedProps.Caption = (string)tempMessageArray[56];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["t_FontName"]).SharedProps.Caption = (string)tempMessageArray[57];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["t_FontSize"]).SharedProps.Caption = (string)tempMessageArray[58];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["Property"]).SharedProps.Caption = (string)tempMessageArray[61];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["e_PasteM"]).SharedProps.Caption = (string)tempMessageArray[62];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["PartsLock"]).SharedProps.Caption = (string)tempMessageArray[63];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["ReleaseLock"]).SharedProps.Caption = (string)tempMessageArray[64];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["NoPrint"]).SharedProps.Caption = (string)tempMessageArray[65];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["ReleaseNoPrint"]).SharedProps.Caption = (string)tempMessageArray[66];
                // strMessage slots take scattered list positions; slots 1 and 2 are the text
                // placed before and after the document title in the close prompt.
                strMessage[0] = (string)tempMessageArray[70];
                strMessage[1] = (string)tempMessageArray[71];
                strMessage[2] = (string)tempMessageArray[72];
                // The customizer changes the toolbars library's own MDI window-command strings,
                // which belong to the library as a whole rather than to this one form.
                Infragistics.Shared.ResourceCustomizer rcSetting = Infragistics.Win.UltraWinToolbars.Resources.Customizer;
                rcSetting.SetCustomizedString("MdiCommandArrangeIcons", (string)tempMessageArray[76]);
                rcSetting.SetCustomizedString("MdiCommandCascade", (string)tempMessageArray[77]);
                rcSetting.SetCustomizedString("MdiCommandCloseWindows", (string)tempMessageArray[78]);
                rcSetting.SetCustomizedString("MdiCommandMinimizeWindows", (string)tempMessageArray[79]);
                rcSetting.SetCustomizedString("MdiCommandTileHorizontal", (string)tempMessageArray[80]);
                rcSetting.SetCustomizedString("MdiCommandTileVertical", (string)tempMessageArray[81]);
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["f_Printer"]).SharedProps.Caption = (string)tempMessageArray[82];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["f_PriSetting"]).SharedProps.Caption = (string)tempMessageArray[83];
                // strMessage slots 3, 4 and 5 come from positions 85, 93 and 95, interleaved with
                // the printer and part-image captions.
                strMessage[3] = (string)tempMessageArray[85];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["SavePartImage"]).SharedProps.Caption = (string)tempMessageArray[92];
                strMessage[4] = (string)tempMessageArray[93];
                strMessage[5] = (string)tempMessageArray[95];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["t_MemCard"]).SharedProps.Caption = (string)tempMessageArray[96];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["PLeft"]).SharedProps.Caption = (string)tempMessageArray[97];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["PCenter"]).SharedProps.Caption = (string)tempMessageArray[98];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["PRight"]).SharedProps.Caption = (string)tempMessageArray[99];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["MovePositionX"]).SharedProps.Caption = (string)tempMessageArray[100];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["MovePositionY"]).SharedProps.Caption = (string)tempMessageArray[101];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["GroupSet"]).SharedProps.Caption = (string)tempMessageArray[102];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["GroupRelease"]).SharedProps.Caption = (string)tempMessageArray[103];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["PTop"]).SharedProps.Caption = (string)tempMessageArray[104];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["PCenter_tb"]).SharedProps.Caption = (string)tempMessageArray[105];
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["PBottom"]).SharedProps.Caption = (string)tempMessageArray[106];
                // Copies list positions 107 to 140 into strMessage slots 6 to 39, so strMessage
                // needs at least 40 slots; position 141 is skipped and 142 is used for the
                // underline tool below.
                for (int i = 0; i < 34; i++)
                {
                    strMessage[i + 6] = (string)tempMessageArray[i + 107];
                }
                ((Infragistics.Win.UltraWinToolbars.ToolBase)ultraToolbarsManager1.Tools["t_ULine"]).SharedProps.Caption = (string)tempMessageArray[142];
            }
        }

        //	印刷
        //
        //	パラメータ:	iPriCnt	：	印刷枚数
        //	
        //	リターン:
        public void Print(int iPriCnt)
        {
			// Prints the current parts list with the current page setting; iPriCnt is passed
			// through as the number of copies, and the other arguments are fixed at 0.
			clsPrintMain clsPri = new clsPrintMain(ClassPartsList, classPageSetting, 0, iPriCnt, 0, 0);
			clsPri.PrintStart();
		}
        #endregion

        #region private 関数/Sub

        //	フォームサイズ制御
        //
        //	パラメータ:				
        //	
        //	リターン:
        private void frmDocument_Resize(object sender, System.EventArgs e)
        {
            // The panel is stretched from its own left and top edges to the form's right and
            // bottom, with the status bar's height left free at the bottom.
            panel1.Width = this.Width - panel1.Left;
            panel1.Height = this.Height - panel1.Top - ultraStatusBar1.Height;
            Infragistics.Win.UltraWinToolbars.ComboBoxTool ucMag = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)ultraToolbarsManager1.Tools["Main_Mag"];
            // Only when the first entry of the magnification combo is selected is the view
            // rescaled on every resize; other selections keep their magnification.
            if (ucMag.SelectedIndex == 0)
            {
                SetMagScreen(ucMag);
            }
        }

        private void frmDocument_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Releasing a key after Shift mode clears the flag, repaints the drawing area and
            // resets bMouseMoveFirstFlg so the next mouse move is handled as a first move.
            if (bShiftKeyFlg == true)
            {
                bShiftKeyFlg = false;
                picMainScreen.Refresh();
                bMouseMoveFirstFlg = false;
            }
        }

        //	フォームクローズ時の保存確認
        //
        //	パラメータ:				
        //	
        //	リターン:
        private void frmDocument_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The prompt repeats until a save succeeds, the user answers No, or the user cancels;
            // choosing Yes and then cancelling the Save As dialog makes FormatSave return false
            // and shows the prompt again.
            bool bEndFlg = false;
            if (bChangeFlg)
            {
                while (!bEndFlg)
                {
                    DialogResult drResult = MessageBox.Show(strMessage[1] + this.Text + strMessage[2], "Label Studio .NET", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (drResult == DialogResult.Yes)
                    {
                        // SavePath is passed, so an unsaved document (empty path) goes through the
                        // Save As dialog, while a saved one is written in place.
                        bEndFlg = FormatSave(SavePath);
                    }
                    else if (drResult == DialogResult.No)
                    {
                        bEndFlg = true;
                    }
                    else if (drResult == DialogResult.Cancel)
                    {
                        // Setting e.Cancel keeps the form open with its changes intact.
                        e.Cancel = true;
                        bEndFlg = true;
                    }
                }
            }
        }

        //	グリッド移動指定値取得
        //
        //	パラメータ:				
        //	
        //	リターン:
        private SizeF GetGridMoveSize(PointF pfStart, int iRclRogoFlg)
        {
            float fGridSpace;
            float fDispMag;
            float fDispGapX;
            float fDispGapY;
            int iDispNoX;
            int iDispNoY;
            float fWkX;
            float fWkY;
            float fCalcX;
            float fCalcY;
            float fNowPosX;
            float fNowPosY;
            float fNewPosX;
            float fNewPosY;
            // A spacing of 1 is only a starting value; if snapping is off and the printer is not
            // RCL, the method returns a zero offset and never uses it.
            fGridSpace = 1;
            // RCL printers always snap, whatever the grid options say.
            if ((clsOption.bUseGrid && clsOption.bMovePartsGrid) || classPageSetting.PrinterType == enPrinterType.RCL)
            {
                fGridSpace = (float)clsOption.fGridSpace;
                // DispMag is a percentage, so 100 gives a factor of 1.0 and on-screen gaps equal
                // grid spacing times that factor.
                fDispMag = classPageSetting.DispMag / 100f;
                fDispGapX = fGridSpace * fDispMag;
                fDispGapY = fGridSpace * fDispMag;
                // These counts of grid lines across the picture box limit the search; if a count
                // is 1 or less the loop below never runs, the snapped position stays 0, and the
                // offset equals the start coordinate.
                iDispNoY = (int)System.Math.Round(picMainScreen.Height / fDispGapY);
                iDispNoX = (int)System.Math.Round(picMainScreen.Width / fDispGapX);
                // The start point is scaled to screen units so it can be compared with the
                // on-screen grid lines.
                fWkX = pfStart.X * fDispMag;
                fWkY = pfStart.Y * fDispMag;
                fCalcX = 0;
                fCalcY = 0;
                fNowPosY = 0;
                fNowPosX = 0;
                fNewPosX = 0;
                fNewPosY = 0;
                // RCL の場合は縦方向のグリッド間隔を固定
                if (classPageSetting.PrinterType== enPrinterType.RCL)
                {
                    // RCL uses a fixed vertical spacing of 0.96 in place of the option spacing,
                    // and the line count is recomputed from it.
                    fGridSpace = (float)0.96;
                    fDispGapY = fGridSpace * fDispMag;
                    iDispNoY = (int)System.Math.Round(picMainScreen.Height / fDispGapY);
                }
                for (int i = 1; i < iDispNoY; i++)
                {
                    if (fCalcY >= fWkY)
                    {
                        if ((fCalcY - fWkY) > (fWkY - (fDispGapY * (i - 2))))
                        {
                            fNewPosY = fDispGapY * (i - 2);
                        }
                        else
                        {
                            fNewPosY = fCalcY;
                        }
                        break;
                    }
                    else
                    {
                        fCalcY = fDispGapY * i;
                    }
                }
                // RCL の場合は横方向のグリッド間隔をロゴ指定で切替
                if (classPageSetting.PrinterType == enPrinterType.RCL)
                {
                    // On RCL the horizontal spacing is 0.48 when iRclRogoFlg is 0 and 1.92 for any
                    // other value.
                    if (iRclRogoFlg == 0)
                    {
                        fGridSpace = (float)0.48;
                    }
                    else
                    {
                        fGridSpace = (float)1.92;
                    }
                    fDispGapX = fGridSpace * fDispMag;
                    iDispNoX = (int)System.Math.Round(picMainScreen.Width / fDispGapX);
                }
                // The same nearest-line search as the vertical loop, run on the horizontal
                // spacing.
                for (int i = 1; i < iDispNoX; i++)
                {
                    if (fCalcX >= fWkX)
                    {
                        if ((fCalcX - fWkX) > (fWkX - (fDispGapX * (i - 2))))
                        {
                            fNewPosX = fDispGapX * (i - 2);
                        }
                        else
                        {
                            fNewPosX = fCalcX;
                        }
                        break;
                    }
                    else
                    {
                        fCalcX = fDispGapX * i;
                    }
                }
                // The snapped positions are divided by the magnification to return to document
                // units, and the result is the start point minus its snapped position, e.g. 12 -
                // 10 = 2 at 100%, so subtracting the result from pfStart lands on the grid line.
                fNowPosX = pfStart.X - (fNewPosX / fDispMag);
                fNowPosY = pfStart.Y - (fNewPosY / fDispMag);
                return new SizeF(fNowPosX, fNowPosY);
            }
            else
            {
                // Without snapping the offset is zero, so a move applies with no adjustment.
                return new SizeF(0F, 0F);
            }
        }
        #endregion

        #endregion

    }
	#endregion
}
