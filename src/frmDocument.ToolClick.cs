/*
 * Drives a label-editing document window: it sets up the toolbar when the form loads, forwards
 * ruler painting, and runs every toolbar or context-menu command through one switch on the tool
 * key. Most commands first record an undo entry with SetUndoList, then change ClassPartsList
 * through clsPartsListFunc helpers. Many of them also set bScreenUp, and when that flag is set the
 * handler's shared tail redisplays the parts in the parent frmMain, relinks the data and repaints.
 * Printer and page commands copy PageSetting values into classDispMain before resizing, and they
 * set bChangeFlg to mark the document as changed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using System.IO;

namespace New_Studio
{
	internal partial class frmDocument : System.Windows.Forms.Form
	{
		//========================================================================
		// “à—e  : ‰æ‘œƒNƒŠƒbƒNŽžˆ—
		// ˆø”  : sender         : ƒCƒxƒ“ƒg‘—M—Ìˆæ
		//        e              : ƒCƒxƒ“ƒgî•ñ
		// –ß‚è’l: ‚È‚µ
		//========================================================================
		private void pictureBox1_Click(System.Object sender, System.EventArgs e)
		{
			// Clicking the picture gives focus to panel1, so keyboard input goes to the scrolling
			// panel and not to the image.
			panel1.Focus();
		}

		//========================================================================
		// “à—e  : frmDocument_Load
		// ˆø”  : sender         : ƒCƒxƒ“ƒg‘—M—Ìˆæ
		//        e              : ƒCƒxƒ“ƒgî•ñ
		// –ß‚è’l: ‚È‚µ
		//========================================================================
		private void frmDocument_Load(System.Object sender, System.EventArgs e)
		{
			// Re-parents panel1 to the form itself before any sizing, so the size adjustments
			// below apply to it in this container.
			panel1.Parent = this;
			// Attaches the toolbar manager's "ConText" popup as the right-click menu of the main
			// drawing surface.
			ultraToolbarsManager1.SetContextMenuUltra(picMainScreen, "ConText");
			// On any UI culture other than Japanese, the panel shrinks by 8 wide and 40 high and
			// the vertical ruler by 40 high.
			if (Application.CurrentCulture.ThreeLetterWindowsLanguageName != "JPN") {
				this.panel1.Width = panel1.Width - 8;
				this.panel1.Height = panel1.Height - 40;
				picRuler_H.Height = picRuler_H.Height - 40;
			}
			// ‰ŠúƒfƒtƒHƒ‹ƒg‰æ–ÊƒTƒCƒY
			this.Height = (int)(Screen.PrimaryScreen.Bounds.Height / 2);
			// The window starts at half the screen height and at the screen width divided by 1.20
			// minus 300. On a 1920x1080 screen that gives 540 high and 1600 - 300 = 1300 wide.
			this.Width = (int)(Screen.PrimaryScreen.Bounds.Width / 1.20 - 300);
			SetFontColorVisible();
			// The file-info button is enabled only when the window title ends in lsd or lsdn,
			// compared in lower case through clsTools.Right.
			if (clsTools.Right(this.Text, 3).ToLower() == "lsd" || clsTools.Right(this.Text, 4).ToLower() == "lsdn") {
				var argToolInstanceKey = "f_FileInfo";
				ButtonTool FilVerb = (ButtonTool)this.ultraToolbarsManager1.Tools[argToolInstanceKey];
				FilVerb.SharedProps.Enabled = true;
			}
			// o‰ÉÝ’è•\¦‚Ì³Œë
			var argToolInstanceKey1 = "f_PriSetting";
			ButtonTool PrinterSetting = (ButtonTool)this.ultraToolbarsManager1.Tools[argToolInstanceKey1];
			// The printer-setting button is shown only when the Windows printer function is in
			// use.
			PrinterSetting.SharedProps.Visible = PageSetting.Printer_Win.FunctionUse;

			// Memory-CardƒAƒCƒRƒ“‚Ì•\¦E”ñ•\¦
			var argToolInstanceKey2 = "t_MemCard";
			ButtonTool Memorybutton = (ButtonTool)this.ultraToolbarsManager1.Tools[argToolInstanceKey2];
			// && binds tighter than ||, so the memory-card button shows for command printing on an
			// RCL printer, or on a Com_Ishida printer whose type is not PSL. For example, command
			// mode with Com_Ishida and PSL hides it.
			if (classPageSetting.SelectPriType == enSelectPriType.Command && (classPageSetting.PrinterType == enPrinterType.RCL || classPageSetting.PrinterType == enPrinterType.Com_Ishida && classPageSetting.Printer_Com_Ishida.IshidaPriType != enIshidaPriType.PSL))
			{
				Memorybutton.SharedProps.Visible = true;
			}
			else
			{
				Memorybutton.SharedProps.Visible = false;
			}
			// u~v•\@Ÿ•ÏX 2008/04/28 {
			var argToolInstanceKey3 = "d_Circle";
			ButtonTool CircleButton = (ButtonTool)this.ultraToolbarsManager1.Tools[argToolInstanceKey3];
			// In command printing mode the circle drawing tool is hidden.
			if (classPageSetting.SelectPriType == enSelectPriType.Command)
			{
				CircleButton.SharedProps.Visible = false;
			}
			else
			{
				CircleButton.SharedProps.Visible = true;
			}
			// } ‚±‚±‚Ü‚Åi64 
		}
		private void picRuler_W_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Ruler drawing is delegated to DrawRuler_W and DrawRuler_H with the paint event's
			// Graphics.
			DrawRuler_W(e.Graphics);
		}
		private void picRuler_H_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
		{
			DrawRuler_H(e.Graphics);
		}

		//========================================================================
		// “à—e  : ƒc[ƒ‹ƒ}ƒlƒ[ƒWƒƒ[ƒNƒŠƒbƒNƒCƒxƒ“ƒg
		// ˆø”  : sender         : ƒCƒxƒ“ƒg‘—M—Ìˆæ
		//        e              : ƒCƒxƒ“ƒgî•ñ
		// –ß‚è’l: ‚È‚µ
		//========================================================================
		private void ultraToolbarsManager1_ToolClick(System.Object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// The parent is cast to frmMain up front because the cut, copy, paste and all-save
			// commands share its CopyList, PasteCnt and AllSave.
			frmMain FrmParent = (frmMain)this.ParentForm;
			// The shared helper gets this document's PartsList before any command runs, so helper
			// calls act on this window's parts.
			clsPartsListFunc.RefPartsList = PartsList;
			// Set by any case that needs the common redraw at the end of the handler. Cases that
			// leave it false skip that tail.
			bool bScreenUp = false;
			switch (e.Tool.Key) {
				case "f_Printer":
					// The old DPI and printer type are captured before the dialog, so the parts
					// can be converted from the old values to the new ones afterwards.
					int iOldDPI = PageSetting.PrinterDPI;
					enPrinterType oldPriType = PageSetting.PrinterType;
					PageSetting.EditPage(0);
					//20160629 ’Ç‰Á(i105 WindowsƒvƒŠƒ“ƒ^‚Ì‚Æ‚«‚Ì‘Î‰ž)
					if (PageSetting.PrinterType == enPrinterType.Windows) {
						// For a Windows printer, any existing printer device context is deleted
						// before a new one is created for the chosen printer name, so only one
						// handle is held at a time.
						if (clsPartsListFunc.hPrinterDC != IntPtr.Zero) {
							cls_WinAPI.DeleteDC(clsPartsListFunc.hPrinterDC);
						}
						clsPartsListFunc.hPrinterDC = cls_WinAPI.CreateDC("WINSPOOL", PageSetting.PrinterName, "", IntPtr.Zero);
					}
					//20160629 ’Ç‰Á(i105 WindowsƒvƒŠƒ“ƒ^‚Ì‚Æ‚«‚Ì‘Î‰ž)‚±‚±‚Ü‚Å
					// Memory-CardƒAƒCƒRƒ“‚Ì•\¦E”ñ•\¦
					var argToolInstanceKey2 = "t_MemCard";
					ButtonTool Memorybutton = (ButtonTool)this.ultraToolbarsManager1.Tools[argToolInstanceKey2];
					// Repeats the load-time rule, because the printer type may have changed in the
					// dialog.
					if (classPageSetting.SelectPriType == enSelectPriType.Command && (classPageSetting.PrinterType == enPrinterType.RCL || classPageSetting.PrinterType == enPrinterType.Com_Ishida && classPageSetting.Printer_Com_Ishida.IshidaPriType != enIshidaPriType.PSL))
					{
						Memorybutton.SharedProps.Visible = true;
					}
					else
					{
						Memorybutton.SharedProps.Visible = false;
					}
					// u~v•\@Ÿ•ÏX 2008/04/28 {
					var argToolInstanceKey3 = "d_Circle";
					ButtonTool CircleButton = (ButtonTool)this.ultraToolbarsManager1.Tools[argToolInstanceKey3];
					if (classPageSetting.SelectPriType == enSelectPriType.Command)
					{
						CircleButton.SharedProps.Visible = false;
					}
					else
					{
						CircleButton.SharedProps.Visible = true;
					}
					// } ‚±‚±‚Ü‚Åi64 
					classDispMain.PrinterType = PageSetting.PrinterType;
					classDispMain.PrinterName = PageSetting.PrinterName;
					classDispMain.PrinterDPI = PageSetting.PrinterDPI;
					SetScreenSize();
					SetStBarData_Printer();
					bScreenUp = true;

					// o‰ÉÝ’è•\¦‚Ì³Œë
					var argToolInstanceKey4 = "f_PriSetting";
					ButtonTool PrinterSetting = (ButtonTool)this.ultraToolbarsManager1.Tools[argToolInstanceKey4];
					PrinterSetting.SharedProps.Visible = PageSetting.Printer_Win.FunctionUse;

					// When the printer type changes, every part is converted to the new type, and
					// then its box radius, drawn box and line style are updated for the new
					// settings.
					if (oldPriType != PageSetting.PrinterType) {
						clsPartsListFunc.ChgPriTypeAll(ClassPartsList, PageSetting, oldPriType, PageSetting.PrinterType);
						clsPartsListFunc.ChgBoxRAll(ClassPartsList, PageSetting);
						clsPartsListFunc.ChgDrawBox(ClassPartsList, PageSetting);
						clsPartsListFunc.ChgBoxLineStyleAll(ClassPartsList, PageSetting);
						// ƒoƒ“ƒhƒTƒCƒYƒ‹[ƒ‹ƒ`ƒFƒbƒN•s—v ‚±‚±‚Ü‚Å
					}
					// Rescaling happens only when the DPI moved by more than 10. For example, 203
					// to 300 differs by 97 and triggers it, while 300 to 305 does not.
					if (Math.Abs(PageSetting.PrinterDPI - iOldDPI) > 10) {
						if (clsPartsListFunc.SearchBarcode(ClassPartsList)) {
							// Barcode and DURA-font conversion each need the user's OK. Box
							// conversion below always runs once the threshold is passed.
							if (MessageBox.Show(clsMessage.gMessage[51], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK) {
								clsPartsListFunc.ChgBarDPi(ClassPartsList, iOldDPI, classDispMain.PrinterDPI);
							}
						}
						if (clsPartsListFunc.SearchDURAFontParts(ClassPartsList)) {
							if (MessageBox.Show(clsMessage.gMessage[56], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK) {
								clsPartsListFunc.ChgDuraFontDPi(ClassPartsList, PageSetting, iOldDPI, classDispMain.PrinterDPI);
							}
						}
						clsPartsListFunc.ChgBoxDPi(ClassPartsList, PageSetting, classDispMain.PrinterDPI);
					}

					// All data-part images are rebuilt at the current DPI, whether or not the DPI
					// changed.
					clsPartsListFunc.MakeAllDataPartsImage(ClassPartsList, classDispMain.PrinterDPI);

					var argToolInstanceKey5 = "Main_Mag";
					ComboBoxTool ComboMegnif = (ComboBoxTool)this.ultraToolbarsManager1.Tools[argToolInstanceKey5];
					// Index 0 of the magnification combo is the fit-to-screen entry, so the fit is
					// recalculated for the new page size.
					if (ComboMegnif.SelectedIndex == 0) {
						// fit screen size
						SetMagScreen(ComboMegnif);
					}
					bChangeFlg = true;
					break;
				case "f_Page": //q—ÌˆæÝ’è
					// EditPage is opened on tab 1 here and on tab 2 for printer settings; both
					// then refresh the display settings the same way as the printer case, but
					// without part conversion.
					PageSetting.EditPage(1);
					classDispMain.PrinterType = PageSetting.PrinterType;
					classDispMain.PrinterName = PageSetting.PrinterName;
					classDispMain.PrinterDPI = PageSetting.PrinterDPI;
					SetScreenSize();
					SetStBarData_Printer();
					var argToolInstanceKey1111 = "Main_Mag";
					ComboBoxTool ComboMegnif1 = (ComboBoxTool)this.ultraToolbarsManager1.Tools[argToolInstanceKey1111];
					if (ComboMegnif1.SelectedIndex == 0) {
						// fit screen size
						SetMagScreen(ComboMegnif1);
					}
					bScreenUp = true;
					bChangeFlg = true;
					break;
				case "f_PriSetting": //o‰ÉÝ’è
					PageSetting.EditPage(2);
					classDispMain.PrinterType = PageSetting.PrinterType;
					classDispMain.PrinterName = PageSetting.PrinterName;
					classDispMain.PrinterDPI = PageSetting.PrinterDPI;
					SetScreenSize();
					SetStBarData_Printer();
					var argToolInstanceKey1112 = "Main_Mag";
					ComboBoxTool ComboMegnif2 = (ComboBoxTool)this.ultraToolbarsManager1.Tools[argToolInstanceKey1112];
					if (ComboMegnif2.SelectedIndex == 0) {
						// fit screen size
						SetMagScreen(ComboMegnif2);
					}
					bScreenUp = true;
					bChangeFlg = true;
					break;
				case "f_Preview":
					// A Windows printer previews through clsPrintMain; other printers use the
					// modal frmPreview, which is disposed once it closes.
					if (classPageSetting.PrinterType == enPrinterType.Windows) {
						clsPrintMain PrnMain = new clsPrintMain(ClassPartsList, classPageSetting, 0, 0, 0, 0);
						PrnMain.PrintPreview();
					} else {
						frmPreview PreviewWindow = new frmPreview(ClassPartsList, classPageSetting, 0, 0);
						PreviewWindow.ShowDialog();
						PreviewWindow.Dispose();
					}
					break;
				case "f_Print":
					frmMain f_main = (frmMain)this.ParentForm;
					// Pending input editing in the parent is ended and all selections are released
					// before the print dialog copies the parts.
					f_main.InputDataEditEnd();
					clsPartsListFunc.SelectPartsAllRelease(ClassPartsList);
					frmPrint PrintWindow = new frmPrint(ClassPartsList, classPageSetting, this, ClassAdmini);
					PrintWindow.ShowDialog();
					SetStBarData_Printer();
					bScreenUp = true;
					bChangeFlg = true;
					// After printing, the title is reset to the file name of SavePath when one
					// exists.
					if (SavePath != "") {
						this.Text = System.IO.Path.GetFileName(SavePath);
					}
					break;
				case "f_Close":
					this.Close();
					break;
				case "f_Save":
					// FormatSave gets an empty path here and SavePath for Update; after Update the
					// title is set from SavePath.
					FormatSave("");
					break;
				case "f_Update":
					FormatSave(SavePath);
					this.Text = System.IO.Path.GetFileName(SavePath);
					break;
				case "f_AllSave":
					FrmParent.AllSave();
					break;
				case "f_Admini":
					ClassAdmini.SetupAdmini();
					// When MOD34 is turned off in the admin settings, it is cleared from every
					// part at the page DPI.
					if (!ClassAdmini.UseMod34)
					{
						clsPartsListFunc.ClearMOD34(ClassPartsList, classPageSetting.PrinterDPI);
					}
					if (ClassAdmini.UseDBFile)
					{
						// With a DB file enabled, every part gets the file path, CSV header and
						// DBCsvKugiri setting, and its DB line is reset to 0.
						clsPartsListFunc.SetAllDBFile(ClassPartsList, ClassAdmini.DBFilePath);
						clsPartsListFunc.SetAllDBCsvHeader(ClassPartsList, ClassAdmini.DBCsvHeader);
						clsPartsListFunc.SetAllDBCsvKugiri(ClassPartsList, ClassAdmini.DBCsvKugiri);
						clsPartsListFunc.SetAllDBLine(ClassPartsList, 0);
					}
					clsPartsListFunc.MakeAllDataPartsImage(ClassPartsList, classDispMain.PrinterDPI);

					bChangeFlg = true;
					bScreenUp = true;
					break;
				case "t_Bold":
					StateButtonTool t_Bold = (StateButtonTool)this.ultraToolbarsManager1.Tools["t_Bold"];
					// Font toggles are ignored while bMouseDownFlg is set. Otherwise the button's
					// new Checked state is applied to the parts.
					if (bMouseDownFlg == false) {
						SetUndoList(strMessage[17]);
						clsPartsListFunc.SetFontBold(ClassPartsList, t_Bold.Checked);
						bScreenUp = true;
					}
					break;
				case "t_Itaric":
					StateButtonTool tItaric = (StateButtonTool)this.ultraToolbarsManager1.Tools["t_Itaric"];
					if (bMouseDownFlg == false) {
						SetUndoList(strMessage[18]);
						clsPartsListFunc.SetFontItaric(ClassPartsList, tItaric.Checked);
						bScreenUp = true;
					}
					break;
				case "t_ULine":
					StateButtonTool tULine = (StateButtonTool)this.ultraToolbarsManager1.Tools["t_ULine"];
					if (bMouseDownFlg == false) {
						// Underline labels its undo entry with the tool's tooltip text, where bold
						// and italic use strMessage entries.
						SetUndoList(tULine.ToolTipTextResolved);
						clsPartsListFunc.SetFontULine(ClassPartsList, tULine.Checked);
						bScreenUp = true;
					}
					break;
				case "t_Left":
					StateButtonTool tLeft = (StateButtonTool)this.ultraToolbarsManager1.Tools["t_Left"];
					// Alignment applies only when the button becomes checked. It repaints
					// picMainScreen directly and leaves bScreenUp false, so the parent is not
					// redisplayed and links are not rebuilt.
					if (bMouseDownFlg == false && tLeft.Checked == true) {
						SetUndoList(strMessage[19]);
						clsPartsListFunc.SetFontAlign(ClassPartsList, enFontAlign.Left);
						picMainScreen.Refresh();
					}
					break;
				case "t_Right":
					StateButtonTool tRight = (StateButtonTool)this.ultraToolbarsManager1.Tools["t_Right"];
					if (bMouseDownFlg == false && tRight.Checked == true) {
						SetUndoList(strMessage[20]);
						clsPartsListFunc.SetFontAlign(ClassPartsList, enFontAlign.Right);
						picMainScreen.Refresh();
					}
					break;
				case "t_Center":
					StateButtonTool tCenter = (StateButtonTool)this.ultraToolbarsManager1.Tools["t_Center"];
					if (bMouseDownFlg == false && tCenter.Checked == true) {
						SetUndoList(strMessage[21]);
						clsPartsListFunc.SetFontAlign(ClassPartsList, enFontAlign.Center);
						picMainScreen.Refresh();
					}
					break;
				case "t_Equal":
					StateButtonTool tEqual = (StateButtonTool)this.ultraToolbarsManager1.Tools["t_Equal"];
					if (bMouseDownFlg == false && tEqual.Checked == true) {
						SetUndoList(strMessage[22]);
						clsPartsListFunc.SetFontAlign(ClassPartsList, enFontAlign.Equality);
						picMainScreen.Refresh();
					}
					break;
				case "e_AllSelect":
					clsPartsListFunc.SelectAllParts(ClassPartsList);
					bScreenUp = true;
					break;
				case "e_Cut":
					// The bRet declared here is in scope for the whole switch block, so the
					// e_Clear case below reuses it.
					iNowSelectPartsNo = -1;
					bool bRet = clsPartsListFunc.ChkLinkPartsSelect(ClassPartsList);
					if (bRet == true) {
						// If any linked part is selected, the user may cancel. Cancelling leaves
						// the switch before any undo entry or deletion.
						if (MessageBox.Show(strMessage[4], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) {
							break;
						}
					}

					SetUndoList(strMessage[15]);
					// The selection is copied to the parent's shared CopyList before it is
					// deleted, so another document can paste it. PasteCnt is reset.
					FrmParent.CopyList = clsPartsListFunc.SetSelectPartsCopy(ClassPartsList);
					clsPartsListFunc.DelSelectParts(ClassPartsList);
					FrmParent.PasteCnt = 0;
					bScreenUp = true;
					break;
				case "f_Copy":
					FrmParent.CopyList = clsPartsListFunc.SetSelectPartsCopy(ClassPartsList);
					FrmParent.PasteCnt = 0;
					break;
				case "e_Paste":
					SetUndoList(strMessage[16]);
					clsPartsListFunc.SelectPartsAllRelease(ClassPartsList);
					// iPasteCnt goes up on every plain paste and is passed to SetPartsPaste.
					iPasteCnt++;
					clsPartsListFunc.SetPartsPaste(ClassPartsList, FrmParent.CopyList, iPasteCnt);
					bScreenUp = true;
					break;
				case "e_PasteM":
					SetUndoList(strMessage[16]);
					clsPartsListFunc.SelectPartsAllRelease(ClassPartsList);
					// Paste-at-mouse places the copy relative to poDownLocation, scaled by the
					// display magnification.
					clsPartsListFunc.SetPartsPasteM(ClassPartsList, FrmParent.CopyList, poDownLocation, classPageSetting.DispMag);
					bScreenUp = true;
					break;
				case "GroupSet":
					// ƒOƒ‹[ƒvÝ’è
					int iCnt1 = 0;
					iCnt1 = clsPartsListFunc.GetSelectPartsCnt(ClassPartsList);
					// Grouping needs at least two selected parts, and ungrouping at least one.
					// Otherwise the case exits with no undo entry and no redraw.
					if (iCnt1 < 2) {
						break;
					}
					SetUndoList(strMessage[23]);
					iNowSelectPartsNo = -1;
					clsPartsListFunc.SetGroupParts(ClassPartsList);
					bScreenUp = true;
					break;
				case "GroupRelease":
					// ƒOƒ‹[ƒv‰ðœ
					int iCnt2 = 0;
					iCnt2 = clsPartsListFunc.GetSelectPartsCnt(ClassPartsList);
					if (iCnt2 == 0) {
						break;
					}
					SetUndoList(strMessage[24]);
					iNowSelectPartsNo = -1;
					clsPartsListFunc.DelGroup(ClassPartsList);
					bScreenUp = true;
					break;
				case "MostFront":
					// Å‘O–Ê‚ÖˆÚ“®
					SetUndoList(strMessage[25]);
					iNowSelectPartsNo = -1;
					// BackFrontMove takes codes 0 to 3 for the four stacking moves, and
					// LeftRightTurn takes 0 for left and 1 for right, as the case keys pair them.
					clsPartsListFunc.BackFrontMove(ClassPartsList, 0);
					bScreenUp = true;
					break;
				case "MostBack":
					// Å”w–Ê‚ÖˆÚ“®
					SetUndoList(strMessage[26]);
					iNowSelectPartsNo = -1;
					clsPartsListFunc.BackFrontMove(ClassPartsList, 1);
					bScreenUp = true;
					break;
				case "MoreFront":
					// ˆê‚Â‘O–Ê‚ÖˆÚ“®
					SetUndoList(strMessage[27]);
					iNowSelectPartsNo = -1;
					clsPartsListFunc.BackFrontMove(ClassPartsList, 2);
					bScreenUp = true;
					break;
				case "MoreBack":
					// ˆê‚Â”w–Ê‚ÖˆÚ“®
					SetUndoList(strMessage[28]);
					iNowSelectPartsNo = -1;
					clsPartsListFunc.BackFrontMove(ClassPartsList, 3);
					bScreenUp = true;
					break;
				case "TurnLeft":
					// ¶‰ñ“]90“x
					SetUndoList(strMessage[29]);
					iNowSelectPartsNo = -1;
					clsPartsListFunc.LeftRightTurn(ClassPartsList, 0);
					bScreenUp = true;
					break;
				case "TurnRight":
					// ‰E‰ñ“]90“x
					SetUndoList(strMessage[30]);
					iNowSelectPartsNo = -1;
					clsPartsListFunc.LeftRightTurn(ClassPartsList, 1);
					bScreenUp = true;
					break;
				case "t_FontColor":
					// ŽšFÝ’è
					SetUndoList(strMessage[31]);
					PopupColorPickerTool Color = (PopupColorPickerTool)this.ultraToolbarsManager1.Tools["t_FontColor"];

					// The color already picked in the popup color tool is applied to the selected
					// parts.
					clsPartsListFunc.SetFontColor(ClassPartsList, Color.SelectedColor);
					bScreenUp = true;
					break;
				case "i_Text":
					Cursor.Current = Cursors.WaitCursor;
					clsParts_Text PartsText = new clsParts_Text(classPageSetting, new PointF(0, 0));
					// A new part is added, with an undo entry, only if its PartsType equals the
					// expected type. Otherwise nothing is added, but the screen still refreshes.
					if (PartsText.PartsType == enPartsType.Text) {
						SetUndoList(strMessage[6]);
						ClassPartsList.Add(PartsText);
						// With a Com_Ishida printer using the memory card, memory variable numbers
						// are reassigned after a text, barcode or 2D part is added. Image and link
						// inserts skip this.
						if (classPageSetting.PrinterType == enPrinterType.Com_Ishida && classPageSetting.Printer_Com_Ishida.UseMemCard) {
							clsPartsListFunc.SetMemValNo(ClassPartsList);
						}
					}
					bScreenUp = true;
					Cursor.Current = Cursors.Default;
					break;
				case "i_Barcode":
					Cursor.Current = Cursors.WaitCursor;
					clsParts_Barcode PartsBarcode = new clsParts_Barcode(classPageSetting, new PointF(0, 0));
					if (PartsBarcode.PartsType == enPartsType.Barcode) {
						SetUndoList(strMessage[7]);
						ClassPartsList.Add(PartsBarcode);
						if (classPageSetting.PrinterType == enPrinterType.Com_Ishida && classPageSetting.Printer_Com_Ishida.UseMemCard) {
							clsPartsListFunc.SetMemValNo(ClassPartsList);
						}
					}
					bScreenUp = true;
					Cursor.Current = Cursors.Default;
					break;
				case "i_2DCode":
					Cursor.Current = Cursors.WaitCursor;
					clsParts_2DCode Parts2DCode = new clsParts_2DCode(classPageSetting, new PointF(0, 0));
					if (Parts2DCode.PartsType == enPartsType.D2Code) {
						SetUndoList(strMessage[8]);
						ClassPartsList.Add(Parts2DCode);
						if (classPageSetting.PrinterType == enPrinterType.Com_Ishida && classPageSetting.Printer_Com_Ishida.UseMemCard) {
							clsPartsListFunc.SetMemValNo(ClassPartsList);
						}
					}
					bScreenUp = true;
					Cursor.Current = Cursors.Default;
					break;
				case "i_Image":
					Cursor.Current = Cursors.WaitCursor;
					clsParts_Image PartsImage = new clsParts_Image(classPageSetting, new PointF(0, 0));
					if (PartsImage.PartsType == enPartsType.Image) {
						SetUndoList(strMessage[9]);
						ClassPartsList.Add(PartsImage);
					}
					bScreenUp = true;
					Cursor.Current = Cursors.Default;
					break;
				case "d_Pointa":
					// Pointer mode clears the insert mode and restores the default cursor.
					userInsertMode = enPartsType.none;
					picMainScreen.Cursor = Cursors.Default;
					break;
				case "i_Link":
					// Web-Link
					Cursor.Current = Cursors.WaitCursor;
					clsParts_Link PartsWebLink = new clsParts_Link(classPageSetting);
					if (PartsWebLink.PartsType == enPartsType.Link) {
						SetUndoList(strMessage[10]);
						ClassPartsList.Add(PartsWebLink);
					}
					bScreenUp = true;
					Cursor.Current = Cursors.Default;
					break;
				case "d_Text":
				case "d_Barcode":
				case "d_2DCode":
				case "d_Image":
				case "d_Line":
				case "d_Box":
				case "d_Circle":
					// u~vü@‹éŒ`@‰~Œ` ‘}“üƒ‚[ƒh
					switch (e.Tool.Key) {
						case "d_Text":
							userInsertMode = enPartsType.Text;
							break;
						case "d_Barcode":
							userInsertMode = enPartsType.Barcode;
							break;
						case "d_2DCode":
							userInsertMode = enPartsType.D2Code;
							break;
						case "d_Image":
							userInsertMode = enPartsType.Image;
							break;
						case "d_Line":
							userInsertMode = enPartsType.Line;
							break;
						case "d_Box":
							userInsertMode = enPartsType.Box;
							break;
						case "d_Circle":
							userInsertMode = enPartsType.Circle;
							break;
					}
					picMainScreen.Cursor = Cursors.Cross;
					break;
				case "Property":
					// ƒvƒƒpƒeƒB‚ÅÝ’è
					if (iNowSelectPartsNo > -1) {
						//20160119 --start BÃÌßÝÄl‚ðl—¶‚µ‚Ä‚¢‚È‚¢‚½‚ßAUndo—p‚ÌÃÌßÝÄl‚ðÃÌßÝ‚·‚é“®ìH
						SetUndoList(strMessage[14]);
						clsParts_Base prevParts = (clsParts_Base)ClassPartsList[iNowSelectPartsNo];
						clsPartsListFunc.SelectPartsAllRelease(ClassPartsList);
						// The edited part is made the only selection and the form repaints before
						// the editor opens, so the undo snapshot and the editor start from that
						// state.
						prevParts.SelectState = true;
						this.Refresh();
						//20160119 --end
						ISetup ClassSetup = (ISetup)ClassPartsList[iNowSelectPartsNo];
						ClassSetup.PartsEdit(classPageSetting);
						// For a grouped part, the whole group is reselected and its size points
						// are recomputed after editing.
						if (prevParts.GroupNo > 0) {    //i64 start
							clsPartsListFunc.SetGroupSelect(ClassPartsList, prevParts.GroupNo);
							clsPartsListFunc.SetGroupPointSize(ClassPartsList, prevParts.GroupNo);
						}   //i64 end

						bScreenUp = true;
					}
					break;
				case "e_Clear":
					bRet = clsPartsListFunc.ChkLinkPartsSelect(ClassPartsList);
					if (bRet == true) {
						if (MessageBox.Show(strMessage[4], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) {
							break;
						}
					}
					iNowSelectPartsNo = -1;
					SetUndoList(strMessage[15]);
					clsPartsListFunc.DelSelectParts(ClassPartsList);
					bScreenUp = true;
					break;

				case "e_Undo":
				case "pMenu_Undo":
					iNowSelectPartsNo = -1;
					RunUndo(1);
					bScreenUp = true;
					break;
				case "e_Redo":
				case "pMenu_Redo":
					iNowSelectPartsNo = -1;
					RunRedo(1);
					bScreenUp = true;
					break;
				case "List_Undo":
					iNowSelectPartsNo = -1;
					var argToolInstanceKey3333 = "List_Undo";
					ListTool cbnUndo = (ListTool)this.ultraToolbarsManager1.Tools[argToolInstanceKey3333];
					// SelectedItem.Index is zero-based, so picking the third entry (index 2)
					// undoes or redoes 3 steps.
					int iValU = cbnUndo.SelectedItem.Index;
					RunUndo((int)iValU + 1);
					bScreenUp = true;
					break;
				case "List_Redo":
					iNowSelectPartsNo = -1;
					var argToolInstanceKey4444 = "List_Redo";
					ListTool cbnRedo = (ListTool)this.ultraToolbarsManager1.Tools[argToolInstanceKey4444];
					int iValR = cbnRedo.SelectedItem.Index;
					RunRedo((int)iValR + 1);
					bScreenUp = true;
					break;
				case "PartsLock":
					//ƒpowƒƒbƒN
					iNowSelectPartsNo = -1;
					bScreenUp = true;
					clsPartsListFunc.PartsLock(ClassPartsList, true);
					break;
				case "ReleaseLock":
					//ƒƒbƒN‰ðœ
					if (ClassAdmini.CtrlProtect == true)
					{
						MessageBox.Show(strMessage[0], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					} else {
						iNowSelectPartsNo = -1;
						bScreenUp = true;
						clsPartsListFunc.PartsLock(ClassPartsList, false);
					}
					break;
				case "NoPrint":
					// o‰Ì‚ß
					iNowSelectPartsNo = -1;
					bScreenUp = true;
					// No-print marking takes the page DPI, the same as the MOD34 clear.
					clsPartsListFunc.PartsNoPrint(ClassPartsList, classPageSetting.PrinterDPI, true);
					break;
				case "ReleaseNoPrint":
					// o‰Ì‚ß‰ðœ
					if (ClassAdmini.NoPrintProtect == true)
					{
						MessageBox.Show(strMessage[0], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					} else {
						iNowSelectPartsNo = -1;
						bScreenUp = true;
						clsPartsListFunc.PartsNoPrint(ClassPartsList, classPageSetting.PrinterDPI, false);
					}
					break;
				case "SavePartImage":
					SaveImageFile();
					break;
				case "f_FileInfo":
					frmFileVer MyForm = new frmFileVer(FileVer);
					MyForm.ShowDialog();
					break;
				case "t_MemCard":
					// Any nonzero port check result stops the memory-card dialog from opening.
					int ret = classPageSetting.SendCommand.PortChk();
					if (ret != 0)
					{
						break;
					}

					frmMemCard MyMemForm = new frmMemCard(ClassPartsList, classPageSetting);
					MyMemForm.ShowDialog();
					frmMain FMain = (frmMain)this.ParentForm;
					// The memory-card dialog is followed by a direct redisplay in the parent,
					// because this case never sets bScreenUp.
					FMain.SetDispData(ClassPartsList);
					break;

				case "PLeft":
					SetUndoList(strMessage[32]);
					// PartsMoveLCR takes 0, 1, 2 for left, center, right, and PartsMoveTCB takes
					// 0, 1, 2 for top, center, bottom, going by the case keys.
					clsPartsListFunc.PartsMoveLCR(ClassPartsList, classPageSetting, 0);
					bScreenUp = true;
					break;
				case "PCenter":
					SetUndoList(strMessage[33]);
					clsPartsListFunc.PartsMoveLCR(ClassPartsList, classPageSetting, 1);
					bScreenUp = true;
					break;
				case "PRight":
					SetUndoList(strMessage[34]);
					clsPartsListFunc.PartsMoveLCR(ClassPartsList, classPageSetting, 2);
					bScreenUp = true;
					break;
				case "PTop":
					SetUndoList(strMessage[35]);
					clsPartsListFunc.PartsMoveTCB(ClassPartsList, classPageSetting, 0);
					bScreenUp = true;
					break;
				case "PCenter_tb":
					SetUndoList(strMessage[36]);
					clsPartsListFunc.PartsMoveTCB(ClassPartsList, classPageSetting, 1);
					bScreenUp = true;
					break;
				case "PBottom":
					SetUndoList(strMessage[37]);
					clsPartsListFunc.PartsMoveTCB(ClassPartsList, classPageSetting, 2);
					bScreenUp = true;
					break;
				case "MovePositionX":
					SetUndoList(strMessage[13]);
					// Numeric moves redraw only if PartsMoveInput returns true, though the undo
					// entry is recorded either way.
					bScreenUp = clsPartsListFunc.PartsMoveInput(ClassPartsList, 0);
					break;
				case "MovePositionY":
					SetUndoList(strMessage[13]);
					bScreenUp = clsPartsListFunc.PartsMoveInput(ClassPartsList, 1);
					break;
			}

			// Common tail: the parent is told to redisplay this document's parts, link data is
			// recomputed without the final flag, and the drawing surface repaints.
			if (bScreenUp == true) {
				FrmParent = (frmMain)this.ParentForm;
				FrmParent.SetDispData(ClassPartsList);
				clsPartsListFunc.SetAllLinkData(ClassPartsList, classPageSetting, false);
				picMainScreen.Refresh();
			}
		}
	}
}
