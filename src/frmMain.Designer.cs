using Microsoft.VisualBasic;
using RtwToLsd6;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;

/// <summary>
/// メインフォーム
/// </summary>
namespace New_Studio
{
    partial class frmMain : System.Windows.Forms.Form
	{
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            Infragistics.Win.UltraWinToolbars.OptionSet FontRCL = new Infragistics.Win.UltraWinToolbars.OptionSet("FontRCL");
            Infragistics.Win.UltraWinToolbars.OptionSet DirectInsert = new Infragistics.Win.UltraWinToolbars.OptionSet("DirectInsert");
            Infragistics.Win.UltraWinToolbars.OptionSet DispStyle = new Infragistics.Win.UltraWinToolbars.OptionSet("DispStyle");
            Infragistics.Win.UltraWinToolbars.UltraToolbar MainToolBar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainToolBar");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pFile = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pFile");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pEdit = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pEdit");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pInsert = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pInsert");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pFormat = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pFormat");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pWindow = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pWindow");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pHelp = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pHelp");
            Infragistics.Win.UltraWinToolbars.UltraToolbar FileMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbar("FileMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_New = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_New");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Open = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Open");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Update = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Update");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_AllSave = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_AllSave");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Preview = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Preview");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Print = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Print");
            Infragistics.Win.UltraWinToolbars.ButtonTool e_Cut = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_Cut");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Copy = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Copy");
            Infragistics.Win.UltraWinToolbars.ButtonTool e_Paste = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_Paste");
            Infragistics.Win.UltraWinToolbars.ButtonTool e_Clear = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_Clear");
            Infragistics.Win.UltraWinToolbars.ButtonTool e_Undo = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_Undo");
            Infragistics.Win.UltraWinToolbars.ButtonTool e_Redo = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_Redo");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pMenu_Undo = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pMenu_Undo");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pMenu_Redo = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pMenu_Redo");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool Main_Mag = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Main_Mag");
            Infragistics.Win.UltraWinToolbars.UltraToolbar Insert = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Insert");
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_Pointa = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_Pointa", "DirectInsert");
            Infragistics.Win.UltraWinToolbars.ButtonTool i_Link = new Infragistics.Win.UltraWinToolbars.ButtonTool("i_Link");
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_Text = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_Text", "DirectInsert");
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_Barcode = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_Barcode", "DirectInsert");
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_2DCode = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_2DCode", "DirectInsert");
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_Image = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_Image", "DirectInsert");
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_Line = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_Line", "DirectInsert");
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_Box = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_Box", "DirectInsert");
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_Circle = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_Circle", "DirectInsert");
            Infragistics.Win.UltraWinToolbars.UltraToolbar FontSettings = new Infragistics.Win.UltraWinToolbars.UltraToolbar("FontSettings");
            Infragistics.Win.UltraWinToolbars.FontListTool t_FontName = new Infragistics.Win.UltraWinToolbars.FontListTool("t_FontName");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool t_FontSize = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("t_FontSize");
            Infragistics.Win.UltraWinToolbars.StateButtonTool t_Bold = new Infragistics.Win.UltraWinToolbars.StateButtonTool("t_Bold", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool t_Itaric = new Infragistics.Win.UltraWinToolbars.StateButtonTool("t_Itaric", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool t_ULine = new Infragistics.Win.UltraWinToolbars.StateButtonTool("t_ULine", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool t_Left = new Infragistics.Win.UltraWinToolbars.StateButtonTool("t_Left", "FontRCL");
            Infragistics.Win.UltraWinToolbars.StateButtonTool t_Center = new Infragistics.Win.UltraWinToolbars.StateButtonTool("t_Center", "FontRCL");
            Infragistics.Win.UltraWinToolbars.StateButtonTool t_Right = new Infragistics.Win.UltraWinToolbars.StateButtonTool("t_Right", "FontRCL");
            Infragistics.Win.UltraWinToolbars.StateButtonTool t_Equal = new Infragistics.Win.UltraWinToolbars.StateButtonTool("t_Equal", "FontRCL");
            Infragistics.Win.UltraWinToolbars.PopupColorPickerTool t_FontColor = new Infragistics.Win.UltraWinToolbars.PopupColorPickerTool("t_FontColor");
            Infragistics.Win.UltraWinToolbars.UltraToolbar PartsFormat = new Infragistics.Win.UltraWinToolbars.UltraToolbar("PartsFormat");
            Infragistics.Win.UltraWinToolbars.ButtonTool MostFront = new Infragistics.Win.UltraWinToolbars.ButtonTool("MostFront");
            Infragistics.Win.UltraWinToolbars.ButtonTool MostBack = new Infragistics.Win.UltraWinToolbars.ButtonTool("MostBack");
            Infragistics.Win.UltraWinToolbars.ButtonTool MoreFront = new Infragistics.Win.UltraWinToolbars.ButtonTool("MoreFront");
            Infragistics.Win.UltraWinToolbars.ButtonTool MoreBack = new Infragistics.Win.UltraWinToolbars.ButtonTool("MoreBack");
            Infragistics.Win.UltraWinToolbars.ButtonTool TurnRight = new Infragistics.Win.UltraWinToolbars.ButtonTool("TurnRight");
            Infragistics.Win.UltraWinToolbars.ButtonTool Turnleft = new Infragistics.Win.UltraWinToolbars.ButtonTool("Turnleft");
            Infragistics.Win.UltraWinToolbars.ButtonTool PLeft = new Infragistics.Win.UltraWinToolbars.ButtonTool("PLeft");
            Infragistics.Win.UltraWinToolbars.ButtonTool PCenter = new Infragistics.Win.UltraWinToolbars.ButtonTool("PCenter");
            Infragistics.Win.UltraWinToolbars.ButtonTool PRight = new Infragistics.Win.UltraWinToolbars.ButtonTool("PRight");
            Infragistics.Win.UltraWinToolbars.ButtonTool PTop = new Infragistics.Win.UltraWinToolbars.ButtonTool("PTop");
            Infragistics.Win.UltraWinToolbars.ButtonTool PCenter_tb = new Infragistics.Win.UltraWinToolbars.ButtonTool("PCenter_tb");
            Infragistics.Win.UltraWinToolbars.ButtonTool PBottom = new Infragistics.Win.UltraWinToolbars.ButtonTool("PBottom");
            Infragistics.Win.UltraWinToolbars.UltraToolbar toolDisp = new Infragistics.Win.UltraWinToolbars.UltraToolbar("toolDisp");
            Infragistics.Win.UltraWinToolbars.StateButtonTool DispData = new Infragistics.Win.UltraWinToolbars.StateButtonTool("DispData", "DispStyle");
            Infragistics.Win.UltraWinToolbars.StateButtonTool DispVal = new Infragistics.Win.UltraWinToolbars.StateButtonTool("DispVal", "DispStyle");
            Infragistics.Win.UltraWinToolbars.ButtonTool InputData = new Infragistics.Win.UltraWinToolbars.ButtonTool("InputData");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pFile1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pFile");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_New1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_New");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Open1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Open");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Close = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Update1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Update");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Save = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Save");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_AllSave1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_AllSave");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Admini = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Admini");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_FileInfo = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_FileInfo");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Printer = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Printer");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Page = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Page");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_PriSetting = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_PriSetting");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Preview1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Preview");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Print1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Print");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Print_All = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Print_All");
            Infragistics.Win.UltraWinToolbars.ListTool ListToolFile = new Infragistics.Win.UltraWinToolbars.ListTool("ListToolFile");
            Infragistics.Win.UltraWinToolbars.ButtonTool ｆ_End = new Infragistics.Win.UltraWinToolbars.ButtonTool("ｆ_End");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pEdit1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pEdit");
            Infragistics.Win.UltraWinToolbars.ButtonTool e_Undo1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_Undo");
            Infragistics.Win.UltraWinToolbars.ButtonTool e_Redo1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_Redo");
            Infragistics.Win.UltraWinToolbars.ButtonTool e_Cut1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_Cut");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Copy1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Copy");
            Infragistics.Win.UltraWinToolbars.ButtonTool e_Paste1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_Paste");
            Infragistics.Win.UltraWinToolbars.ButtonTool e_Clear1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_Clear");
            Infragistics.Win.UltraWinToolbars.ButtonTool e_AllSelect = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_AllSelect");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pInsert1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pInsert");
            Infragistics.Win.UltraWinToolbars.ButtonTool i_Link1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("i_Link");
            Infragistics.Win.UltraWinToolbars.ButtonTool i_Text = new Infragistics.Win.UltraWinToolbars.ButtonTool("i_Text");
            Infragistics.Win.UltraWinToolbars.ButtonTool i_Barcode = new Infragistics.Win.UltraWinToolbars.ButtonTool("i_Barcode");
            Infragistics.Win.UltraWinToolbars.ButtonTool i_2DCode = new Infragistics.Win.UltraWinToolbars.ButtonTool("i_2DCode");
            Infragistics.Win.UltraWinToolbars.ButtonTool i_Image = new Infragistics.Win.UltraWinToolbars.ButtonTool("i_Image");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pFormat1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pFormat");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool t_Option = new Infragistics.Win.UltraWinToolbars.ButtonTool("t_Option");
            Infragistics.Win.UltraWinToolbars.ButtonTool t_MemCard = new Infragistics.Win.UltraWinToolbars.ButtonTool("t_MemCard");
            Infragistics.Win.UltraWinToolbars.ButtonTool t_Reset = new Infragistics.Win.UltraWinToolbars.ButtonTool("t_Reset");
            Infragistics.Win.UltraWinToolbars.StateButtonTool DispData1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("DispData", "DispStyle");
            Infragistics.Win.UltraWinToolbars.StateButtonTool DispVal1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("DispVal", "DispStyle");
            Infragistics.Win.UltraWinToolbars.ButtonTool InputData1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("InputData");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pWindow1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pWindow");
            Infragistics.Win.UltraWinToolbars.StateButtonTool TabbedMdi = new Infragistics.Win.UltraWinToolbars.StateButtonTool("TabbedMdi", "");
            Infragistics.Win.UltraWinToolbars.MdiWindowListTool MDIWindowListTool1 = new Infragistics.Win.UltraWinToolbars.MdiWindowListTool("MDIWindowListTool1");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pHelp1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pHelp");
            Infragistics.Win.UltraWinToolbars.ButtonTool h_Version = new Infragistics.Win.UltraWinToolbars.ButtonTool("h_Version");
            Infragistics.Win.UltraWinToolbars.ButtonTool h_Web = new Infragistics.Win.UltraWinToolbars.ButtonTool("h_Web");
            Infragistics.Win.UltraWinToolbars.ButtonTool h_Help = new Infragistics.Win.UltraWinToolbars.ButtonTool("h_Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_New2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_New");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Open2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Open");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Close1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Update2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Update");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Save1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Save");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_AllSave2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_AllSave");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Page1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Page");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Preview2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Preview");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Print2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Print");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ｆ_End1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ｆ_End");
            Infragistics.Win.UltraWinToolbars.ButtonTool e_Undo2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_Undo");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool e_Redo2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_Redo");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool e_Cut2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_Cut");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Copy2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Copy");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool e_Paste2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_Paste");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool e_Clear2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_Clear");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool e_AllSelect1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_AllSelect");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool Main_Mag1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Main_Mag");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool i_Text1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("i_Text");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool i_Barcode1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("i_Barcode");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool i_2DCode1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("i_2DCode");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool i_Image1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("i_Image");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool i_Line = new Infragistics.Win.UltraWinToolbars.ButtonTool("i_Line");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool i_Box = new Infragistics.Win.UltraWinToolbars.ButtonTool("i_Box");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool i_Circle = new Infragistics.Win.UltraWinToolbars.ButtonTool("i_Circle");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_Pointa1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_Pointa", "DirectInsert");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_Text1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_Text", "DirectInsert");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_Barcode1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_Barcode", "DirectInsert");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_2DCode1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_2DCode", "DirectInsert");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_Image1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_Image", "DirectInsert");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_Line1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_Line", "DirectInsert");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_Box1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_Box", "DirectInsert");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_Circle1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_Circle", "DirectInsert");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.FontListTool t_FontName1 = new Infragistics.Win.UltraWinToolbars.FontListTool("t_FontName");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool t_FontSize1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("t_FontSize");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.StateButtonTool t_Bold1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("t_Bold", "");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool t_Itaric1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("t_Itaric", "");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool t_Left1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("t_Left", "FontRCL");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool t_Right1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("t_Right", "FontRCL");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool t_Center1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("t_Center", "FontRCL");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupColorPickerTool t_FontColor1 = new Infragistics.Win.UltraWinToolbars.PopupColorPickerTool("t_FontColor");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool TabbedMdi1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("TabbedMdi", "");
            Infragistics.Win.UltraWinToolbars.MdiWindowListTool MDIWindowListTool11 = new Infragistics.Win.UltraWinToolbars.MdiWindowListTool("MDIWindowListTool1");
            Infragistics.Win.UltraWinToolbars.ButtonTool t_Option1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("t_Option");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool Turnleft1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Turnleft");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool TurnRight1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TurnRight");
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool MostFront1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MostFront");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool MostBack1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MostBack");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool MoreFront1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MoreFront");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool MoreBack1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MoreBack");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool i_Link2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("i_Link");
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool DispData2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("DispData", "DispStyle");
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool DispVal2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("DispVal", "DispStyle");
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool t_Equal1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("t_Equal", "FontRCL");
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool h_Version1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("h_Version");
            Infragistics.Win.UltraWinToolbars.ButtonTool h_Web1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("h_Web");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_FileInfo1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_FileInfo");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Admini1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Admini");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Printer1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Printer");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_PriSetting1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_PriSetting");
            Infragistics.Win.UltraWinToolbars.ButtonTool InputData2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("InputData");
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool t_Reset1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("t_Reset");
            Infragistics.Win.UltraWinToolbars.ButtonTool h_Help1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("h_Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool t_MemCard1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("t_MemCard");
            Infragistics.Win.UltraWinToolbars.ListTool ListToolFile1 = new Infragistics.Win.UltraWinToolbars.ListTool("ListToolFile");
            Infragistics.Win.UltraWinToolbars.ButtonTool PLeft1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PLeft");
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool PCenter1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PCenter");
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool PRight1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PRight");
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool PTop1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PTop");
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool PBottom1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PBottom");
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool PCenter_tb1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PCenter_tb");
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pMenu_Undo1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pMenu_Undo");
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ListTool List_Undo1 = new Infragistics.Win.UltraWinToolbars.ListTool("List_Undo");
            Infragistics.Win.UltraWinToolbars.ListTool List_Undo = new Infragistics.Win.UltraWinToolbars.ListTool("List_Undo");
            Infragistics.Win.UltraWinToolbars.ListTool List_Redo = new Infragistics.Win.UltraWinToolbars.ListTool("List_Redo");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pMenu_Redo1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pMenu_Redo");
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ListTool List_Redo1 = new Infragistics.Win.UltraWinToolbars.ListTool("List_Redo");
            Infragistics.Win.UltraWinToolbars.StateButtonTool t_ULine1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("t_ULine", "");
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Print_All1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Print_All");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDock.DockAreaPane DockableWindow2_Container = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("f30cdbcf-54b3-4989-ba89-402456db072e"));
            Infragistics.Win.UltraWinDock.DockableControlPane DockableWindow1_Panes_87_0_Pane0 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("ac39ba8a-a5c7-4825-9890-ce246b349f6b"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("f30cdbcf-54b3-4989-ba89-402456db072e"), -1);
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel Panel_Status = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            this.InputData = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmMain_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmMain_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmMain_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmMain_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._frmMainUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmMainUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmMainUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmMainUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmMainAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.ultraTabbedMdiManager1 = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
            this.ultraStatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.InputData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).BeginInit();
            this.windowDockingArea2.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.SuspendLayout();
            //
            //InputData
            //
            this.InputData.AllowDelete = true;
            this.InputData.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.InputData.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.InputData.ColumnInfo = resources.GetString("InputData.ColumnInfo");
            this.InputData.ExtendLastCol = true;
            this.InputData.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.InputData.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.InputData.Location = new System.Drawing.Point(0, 18);
            this.InputData.Name = "InputData";
            this.InputData.Rows.Count = 1;
            this.InputData.Rows.DefaultSize = 16;
            this.InputData.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.InputData.Size = new System.Drawing.Size(293, 345);
            this.InputData.TabIndex = 39;
            this.InputData.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.InputData_AfterSelChange);
            this.InputData.BeforeDeleteRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.InputData_BeforeDeleteRow);
            this.InputData.KeyPressEdit += new C1.Win.C1FlexGrid.KeyPressEditEventHandler(this.InputData_KeyPressEdit);
            this.InputData.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.InputData_StartEdit);
            this.InputData.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.InputData_AfterEdit);
            this.InputData.CellButtonClick += new C1.Win.C1FlexGrid.RowColEventHandler(this.InputData_CellButtonClick);
            this.InputData.ValidateEdit += new C1.Win.C1FlexGrid.ValidateEditEventHandler(this.InputData_ValidateEdit);
            this.InputData.AfterDeleteRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.InputData_AfterDeleteRow);
            this.InputData.KeyDownEdit += new C1.Win.C1FlexGrid.KeyEditEventHandler(this.InputData_KeyDownEdit);
            //
            //ultraToolbarsManager1
            //
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraToolbarsManager1.OptionSets.Add(FontRCL);
            this.ultraToolbarsManager1.OptionSets.Add(DirectInsert);
            this.ultraToolbarsManager1.OptionSets.Add(DispStyle);
            this.ultraToolbarsManager1.RightAlignedMenus = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.ShowQuickCustomizeButton = false;
            this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            MainToolBar.DockedColumn = 0;
            MainToolBar.DockedRow = 0;
            MainToolBar.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            MainToolBar.Text = "MainToolBar";
            MainToolBar.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            pFile,
            pEdit,
            pInsert,
            pFormat,
            pTool,
            pWindow,
            pHelp});
            FileMenu.DockedColumn = 0;
            FileMenu.DockedRow = 1;
            FileMenu.FloatingLocation = new System.Drawing.Point(459, 359);
            FileMenu.FloatingSize = new System.Drawing.Size(567, 24);
            FileMenu.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            FileMenu.Text = "FileMenu";
            f_Preview.InstanceProps.IsFirstInGroup = true;
            e_Cut.InstanceProps.IsFirstInGroup = true;
            e_Undo.InstanceProps.IsFirstInGroup = true;
            FileMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            f_New,
            f_Open,
            f_Update,
            f_AllSave,
            f_Preview,
            f_Print,
            e_Cut,
            f_Copy,
            e_Paste,
            e_Clear,
            e_Undo,
            e_Redo,
            pMenu_Undo,
            pMenu_Redo,
            Main_Mag});
            Insert.DockedColumn = 0;
            Insert.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            Insert.DockedRow = 0;
            Insert.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            Insert.Text = "InsertMenu";
            d_Pointa.InstanceProps.IsFirstInGroup = true;
            d_Pointa.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            i_Link.InstanceProps.IsFirstInGroup = true;
            d_Text.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            d_Barcode.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            d_2DCode.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            d_Image.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            d_Line.InstanceProps.IsFirstInGroup = true;
            d_Line.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            d_Box.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            d_Circle.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            Insert.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            d_Pointa,
            i_Link,
            d_Text,
            d_Barcode,
            d_2DCode,
            d_Image,
            d_Line,
            d_Box,
            d_Circle});
            FontSettings.DockedColumn = 0;
            FontSettings.DockedRow = 3;
            FontSettings.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            FontSettings.Text = "FontSettings";
            t_FontName.InstanceProps.Width = 165;
            t_FontSize.InstanceProps.Width = 46;
            FontSettings.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            t_FontName,
            t_FontSize,
            t_Bold,
            t_Itaric,
            t_ULine,
            t_Left,
            t_Center,
            t_Right,
            t_Equal,
            t_FontColor});
            PartsFormat.DockedColumn = 0;
            PartsFormat.DockedRow = 2;
            PartsFormat.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            PartsFormat.Text = "PartsFormat";
            TurnRight.InstanceProps.IsFirstInGroup = true;
            PLeft.InstanceProps.IsFirstInGroup = true;
            PTop.InstanceProps.IsFirstInGroup = true;
            PartsFormat.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            MostFront,
            MostBack,
            MoreFront,
            MoreBack,
            TurnRight,
            Turnleft,
            PLeft,
            PCenter,
            PRight,
            PTop,
            PCenter_tb,
            PBottom});
            toolDisp.DockedColumn = 1;
            toolDisp.DockedRow = 3;
            toolDisp.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            toolDisp.Text = "toolDisp";
            DispData.Checked = true;
            toolDisp.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            DispData,
            DispVal,
            InputData});
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            MainToolBar,
            FileMenu,
            Insert,
            FontSettings,
            PartsFormat,
            toolDisp});
            this.ultraToolbarsManager1.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            pFile1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            pFile1.SharedProps.Caption = "ファイル(&F)";
            f_Update1.InstanceProps.IsFirstInGroup = true;
            f_Printer.InstanceProps.IsFirstInGroup = true;
            f_Preview1.InstanceProps.IsFirstInGroup = true;
            ListToolFile.InstanceProps.IsFirstInGroup = true;
            ｆ_End.InstanceProps.IsFirstInGroup = true;
            pFile1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            f_New1,
            f_Open1,
            f_Close,
            f_Update1,
            f_Save,
            f_AllSave1,
            f_Admini,
            f_FileInfo,
            f_Printer,
            f_Page,
            f_PriSetting,
            f_Preview1,
            f_Print1,
            f_Print_All,
            ListToolFile,
            ｆ_End});
            pEdit1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            pEdit1.SharedProps.Caption = "編集(&E)";
            e_Cut1.InstanceProps.IsFirstInGroup = true;
            pEdit1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            e_Undo1,
            e_Redo1,
            e_Cut1,
            f_Copy1,
            e_Paste1,
            e_Clear1,
            e_AllSelect});
            pInsert1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            pInsert1.SharedProps.Caption = "挿入(&I)";
            i_Text.InstanceProps.IsFirstInGroup = true;
            pInsert1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            i_Link1,
            i_Text,
            i_Barcode,
            i_2DCode,
            i_Image});
            pFormat1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            pFormat1.SharedProps.Caption = "書式(&O)";
            pFormat1.SharedProps.Enabled = false;
            pFormat1.SharedProps.Visible = false;
            pTool1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            pTool1.SharedProps.Caption = "ツール(&T)";
            t_Reset.InstanceProps.IsFirstInGroup = true;
            DispData1.Checked = true;
            DispData1.InstanceProps.IsFirstInGroup = true;
            InputData1.InstanceProps.IsFirstInGroup = true;
            pTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            t_Option,
            t_MemCard,
            t_Reset,
            DispData1,
            DispVal1,
            InputData1});
            pWindow1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            pWindow1.SharedProps.Caption = "ウィンドウ(&W)";
            TabbedMdi.Checked = true;
            TabbedMdi.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            pWindow1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            TabbedMdi,
            MDIWindowListTool1});
            pHelp1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            pHelp1.SharedProps.Caption = "ヘルプ(&H)";
            pHelp1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            h_Version,
            h_Web,
            h_Help});
            appearance1.Image = resources.GetObject("appearance1.Image");
            f_New2.SharedProps.AppearancesSmall.Appearance = appearance1;
            f_New2.SharedProps.Caption = "新規作成(&N)";
            f_New2.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
            appearance2.Image = resources.GetObject("appearance2.Image");
            f_Open2.SharedProps.AppearancesSmall.Appearance = appearance2;
            f_Open2.SharedProps.Caption = "開く(&O)";
            f_Open2.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
            f_Close1.SharedProps.Caption = "閉じる(&C)";
            f_Close1.SharedProps.Enabled = false;
            appearance3.Image = resources.GetObject("appearance3.Image");
            f_Update2.SharedProps.AppearancesSmall.Appearance = appearance3;
            f_Update2.SharedProps.Caption = "上書き保存(&S)";
            f_Update2.SharedProps.Enabled = false;
            f_Save1.SharedProps.Caption = "名前をつけて保存(&A)";
            f_Save1.SharedProps.Enabled = false;
            appearance4.Image = resources.GetObject("appearance4.Image");
            f_AllSave2.SharedProps.AppearancesSmall.Appearance = appearance4;
            f_AllSave2.SharedProps.Caption = "すべて保存(&V)";
            f_AllSave2.SharedProps.Enabled = false;
            appearance5.Image = resources.GetObject("appearance5.Image");
            f_Page1.SharedProps.AppearancesSmall.Appearance = appearance5;
            f_Page1.SharedProps.Caption = "用紙／ラベルサイズ設定";
            f_Page1.SharedProps.Enabled = false;
            appearance6.Image = resources.GetObject("appearance6.Image");
            f_Preview2.SharedProps.AppearancesSmall.Appearance = appearance6;
            f_Preview2.SharedProps.Caption = "印刷プレビュー";
            f_Preview2.SharedProps.Enabled = false;
            appearance7.Image = resources.GetObject("appearance7.Image");
            f_Print2.SharedProps.AppearancesSmall.Appearance = appearance7;
            f_Print2.SharedProps.Caption = "印刷";
            f_Print2.SharedProps.Enabled = false;
            ｆ_End1.SharedProps.Caption = "終了";
            ｆ_End1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance8.Image = resources.GetObject("appearance8.Image");
            e_Undo2.SharedProps.AppearancesSmall.Appearance = appearance8;
            e_Undo2.SharedProps.Caption = "元に戻す(&U)";
            e_Undo2.SharedProps.Enabled = false;
            e_Undo2.SharedProps.Visible = false;
            appearance9.Image = resources.GetObject("appearance9.Image");
            e_Redo2.SharedProps.AppearancesSmall.Appearance = appearance9;
            e_Redo2.SharedProps.Caption = "やり直す(&R)";
            e_Redo2.SharedProps.Enabled = false;
            e_Redo2.SharedProps.Visible = false;
            appearance10.Image = resources.GetObject("appearance10.Image");
            e_Cut2.SharedProps.AppearancesSmall.Appearance = appearance10;
            e_Cut2.SharedProps.Caption = "切り取り(&T)";
            e_Cut2.SharedProps.Enabled = false;
            appearance11.Image = resources.GetObject("appearance11.Image");
            f_Copy2.SharedProps.AppearancesSmall.Appearance = appearance11;
            f_Copy2.SharedProps.Caption = "コピー(&C)";
            f_Copy2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            f_Copy2.SharedProps.Enabled = false;
            appearance12.Image = resources.GetObject("appearance12.Image");
            e_Paste2.SharedProps.AppearancesSmall.Appearance = appearance12;
            e_Paste2.SharedProps.Caption = "貼り付け(&P)";
            e_Paste2.SharedProps.Enabled = false;
            appearance13.Image = resources.GetObject("appearance13.Image");
            e_Clear2.SharedProps.AppearancesSmall.Appearance = appearance13;
            e_Clear2.SharedProps.Caption = "削除(&D)";
            e_Clear2.SharedProps.Enabled = false;
            e_AllSelect1.SharedProps.Caption = "すべてを選択(&A)";
            e_AllSelect1.SharedProps.Enabled = false;
            Main_Mag1.SharedProps.Caption = "倍率";
            Main_Mag1.ValueList = valueList1;
            appearance14.Image = resources.GetObject("appearance14.Image");
            i_Text1.SharedProps.AppearancesSmall.Appearance = appearance14;
            i_Text1.SharedProps.Caption = "文字(&T)";
            i_Text1.SharedProps.Enabled = false;
            appearance15.Image = resources.GetObject("appearance15.Image");
            i_Barcode1.SharedProps.AppearancesSmall.Appearance = appearance15;
            i_Barcode1.SharedProps.Caption = "バーコード(&B)";
            i_Barcode1.SharedProps.Enabled = false;
            appearance16.Image = resources.GetObject("appearance16.Image");
            i_2DCode1.SharedProps.AppearancesSmall.Appearance = appearance16;
            i_2DCode1.SharedProps.Caption = "２次元コード(&Q)";
            i_2DCode1.SharedProps.Enabled = false;
            appearance17.Image = resources.GetObject("appearance17.Image");
            i_Image1.SharedProps.AppearancesSmall.Appearance = appearance17;
            i_Image1.SharedProps.Caption = "イメージ(&I)";
            i_Image1.SharedProps.Enabled = false;
            appearance18.Image = resources.GetObject("appearance18.Image");
            i_Line.SharedProps.AppearancesSmall.Appearance = appearance18;
            i_Line.SharedProps.Caption = "直線";
            i_Line.SharedProps.Enabled = false;
            i_Line.SharedProps.Visible = false;
            appearance19.Image = resources.GetObject("appearance19.Image");
            i_Box.SharedProps.AppearancesSmall.Appearance = appearance19;
            i_Box.SharedProps.Caption = "四角";
            i_Box.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            i_Box.SharedProps.Enabled = false;
            i_Box.SharedProps.Visible = false;
            appearance20.Image = resources.GetObject("appearance20.Image");
            i_Circle.SharedProps.AppearancesSmall.Appearance = appearance20;
            i_Circle.SharedProps.Caption = "円";
            i_Circle.SharedProps.Enabled = false;
            i_Circle.SharedProps.Visible = false;
            d_Pointa1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            d_Pointa1.OptionSetKey = "DirectInsert";
            appearance21.Image = resources.GetObject("appearance21.Image");
            d_Pointa1.SharedProps.AppearancesSmall.Appearance = appearance21;
            d_Pointa1.SharedProps.Caption = "ポインタ";
            d_Pointa1.SharedProps.Enabled = false;
            d_Text1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            d_Text1.OptionSetKey = "DirectInsert";
            appearance22.Image = resources.GetObject("appearance22.Image");
            d_Text1.SharedProps.AppearancesSmall.Appearance = appearance22;
            d_Text1.SharedProps.Caption = "文字";
            d_Text1.SharedProps.Enabled = false;
            d_Barcode1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            d_Barcode1.OptionSetKey = "DirectInsert";
            appearance23.Image = resources.GetObject("appearance23.Image");
            d_Barcode1.SharedProps.AppearancesSmall.Appearance = appearance23;
            d_Barcode1.SharedProps.Caption = "バーコード";
            d_Barcode1.SharedProps.Enabled = false;
            d_2DCode1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            d_2DCode1.OptionSetKey = "DirectInsert";
            appearance24.Image = resources.GetObject("appearance24.Image");
            d_2DCode1.SharedProps.AppearancesSmall.Appearance = appearance24;
            d_2DCode1.SharedProps.Caption = "2次元コード";
            d_2DCode1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            d_2DCode1.SharedProps.Enabled = false;
            d_Image1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            d_Image1.OptionSetKey = "DirectInsert";
            appearance25.Image = resources.GetObject("appearance25.Image");
            d_Image1.SharedProps.AppearancesSmall.Appearance = appearance25;
            d_Image1.SharedProps.Caption = "イメージ";
            d_Image1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            d_Image1.SharedProps.Enabled = false;
            d_Line1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            d_Line1.OptionSetKey = "DirectInsert";
            appearance26.Image = resources.GetObject("appearance26.Image");
            d_Line1.SharedProps.AppearancesSmall.Appearance = appearance26;
            d_Line1.SharedProps.Caption = "直線";
            d_Line1.SharedProps.Enabled = false;
            d_Box1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            d_Box1.OptionSetKey = "DirectInsert";
            appearance27.Image = resources.GetObject("appearance27.Image");
            d_Box1.SharedProps.AppearancesSmall.Appearance = appearance27;
            d_Box1.SharedProps.Caption = "四角";
            d_Box1.SharedProps.Enabled = false;
            d_Circle1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            d_Circle1.OptionSetKey = "DirectInsert";
            appearance28.Image = resources.GetObject("appearance28.Image");
            d_Circle1.SharedProps.AppearancesSmall.Appearance = appearance28;
            d_Circle1.SharedProps.Caption = "円";
            d_Circle1.SharedProps.Enabled = false;
            t_FontName1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            appearance29.Image = resources.GetObject("appearance29.Image");
            t_FontName1.SharedProps.AppearancesSmall.Appearance = appearance29;
            t_FontName1.SharedProps.Caption = "フォント";
            t_FontName1.SharedProps.Enabled = false;
            appearance30.Image = resources.GetObject("appearance30.Image");
            t_FontSize1.SharedProps.AppearancesSmall.Appearance = appearance30;
            t_FontSize1.SharedProps.Caption = "フォントサイズ";
            t_FontSize1.SharedProps.Enabled = false;
            t_FontSize1.ValueList = valueList2;
            appearance31.Image = resources.GetObject("appearance31.Image");
            t_Bold1.SharedProps.AppearancesSmall.Appearance = appearance31;
            t_Bold1.SharedProps.Caption = "太字(&B)";
            t_Bold1.SharedProps.Enabled = false;
            appearance32.Image = resources.GetObject("appearance32.Image");
            t_Itaric1.SharedProps.AppearancesSmall.Appearance = appearance32;
            t_Itaric1.SharedProps.Caption = "斜体(&I)";
            t_Itaric1.SharedProps.Enabled = false;
            t_Left1.OptionSetKey = "FontRCL";
            appearance33.Image = resources.GetObject("appearance33.Image");
            t_Left1.SharedProps.AppearancesSmall.Appearance = appearance33;
            t_Left1.SharedProps.Caption = "左配置（&L）";
            t_Left1.SharedProps.Enabled = false;
            t_Right1.OptionSetKey = "FontRCL";
            appearance34.Image = resources.GetObject("appearance34.Image");
            t_Right1.SharedProps.AppearancesSmall.Appearance = appearance34;
            t_Right1.SharedProps.Caption = "右配置（&R）";
            t_Right1.SharedProps.Enabled = false;
            t_Center1.OptionSetKey = "FontRCL";
            appearance35.Image = resources.GetObject("appearance35.Image");
            t_Center1.SharedProps.AppearancesSmall.Appearance = appearance35;
            t_Center1.SharedProps.Caption = "中央配置(&C)";
            t_Center1.SharedProps.Enabled = false;
            t_FontColor1.ReplaceableColor = System.Drawing.Color.Blue;
            t_FontColor1.SelectedColor = System.Drawing.Color.Black;
            appearance36.Image = resources.GetObject("appearance36.Image");
            t_FontColor1.SharedProps.AppearancesSmall.Appearance = appearance36;
            t_FontColor1.SharedProps.Caption = "フォントカラー";
            t_FontColor1.SharedProps.Enabled = false;
            TabbedMdi1.Checked = true;
            TabbedMdi1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            TabbedMdi1.SharedProps.Caption = "タブ MDI";
            MDIWindowListTool11.SharedProps.Caption = "MDIWindowListTool1";
            appearance37.Image = resources.GetObject("appearance37.Image");
            t_Option1.SharedProps.AppearancesSmall.Appearance = appearance37;
            t_Option1.SharedProps.Caption = "オプション";
            t_Option1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance38.Image = resources.GetObject("appearance38.Image");
            Turnleft1.SharedProps.AppearancesSmall.Appearance = appearance38;
            Turnleft1.SharedProps.Caption = "左回転";
            Turnleft1.SharedProps.Enabled = false;
            appearance39.Image = resources.GetObject("appearance39.Image");
            TurnRight1.SharedProps.AppearancesSmall.Appearance = appearance39;
            TurnRight1.SharedProps.Caption = "右回転";
            TurnRight1.SharedProps.Enabled = false;
            appearance40.Image = resources.GetObject("appearance40.Image");
            MostFront1.SharedProps.AppearancesSmall.Appearance = appearance40;
            MostFront1.SharedProps.Caption = "最前面に移動(&T)";
            MostFront1.SharedProps.Enabled = false;
            appearance41.Image = resources.GetObject("appearance41.Image");
            MostBack1.SharedProps.AppearancesSmall.Appearance = appearance41;
            MostBack1.SharedProps.Caption = "最後面に移動(&K)";
            MostBack1.SharedProps.Enabled = false;
            appearance42.Image = resources.GetObject("appearance42.Image");
            MoreFront1.SharedProps.AppearancesSmall.Appearance = appearance42;
            MoreFront1.SharedProps.Caption = "前面に移動(&F)";
            MoreFront1.SharedProps.Enabled = false;
            appearance43.Image = resources.GetObject("appearance43.Image");
            MoreBack1.SharedProps.AppearancesSmall.Appearance = appearance43;
            MoreBack1.SharedProps.Caption = "後面に移動(&B)";
            MoreBack1.SharedProps.Enabled = false;
            appearance44.Image = resources.GetObject("appearance44.Image");
            i_Link2.SharedProps.AppearancesSmall.Appearance = appearance44;
            i_Link2.SharedProps.Caption = "リンクソース";
            i_Link2.SharedProps.Enabled = false;
            DispData2.Checked = true;
            DispData2.OptionSetKey = "DispStyle";
            appearance45.Image = resources.GetObject("appearance45.Image");
            DispData2.SharedProps.AppearancesSmall.Appearance = appearance45;
            DispData2.SharedProps.Caption = "データで表示";
            DispVal2.OptionSetKey = "DispStyle";
            appearance46.Image = resources.GetObject("appearance46.Image");
            DispVal2.SharedProps.AppearancesSmall.Appearance = appearance46;
            DispVal2.SharedProps.Caption = "パーツ名で表示";
            t_Equal1.OptionSetKey = "FontRCL";
            appearance47.Image = resources.GetObject("appearance47.Image");
            t_Equal1.SharedProps.AppearancesSmall.Appearance = appearance47;
            t_Equal1.SharedProps.Caption = "均等割付(&E)";
            t_Equal1.SharedProps.Enabled = false;
            h_Version1.SharedProps.Caption = "バージョン情報(&A)";
            h_Web1.SharedProps.Caption = "Webページ(&R)";
            f_FileInfo1.SharedProps.Caption = "ファイルの情報";
            f_FileInfo1.SharedProps.Enabled = false;
            f_Admini1.SharedProps.Caption = "管理者設定(&L)";
            f_Admini1.SharedProps.Enabled = false;
            f_Printer1.SharedProps.Caption = "プリンタ選択";
            f_Printer1.SharedProps.Enabled = false;
            f_PriSetting1.SharedProps.Caption = "プリンタ機能設定";
            f_PriSetting1.SharedProps.Enabled = false;
            f_PriSetting1.SharedProps.Visible = false;
            appearance48.Image = resources.GetObject("appearance48.Image");
            InputData2.SharedProps.AppearancesSmall.Appearance = appearance48;
            InputData2.SharedProps.Caption = "InputDataの表示";
            t_Reset1.SharedProps.Caption = "ツールバーの位置のリセット";
            h_Help1.SharedProps.Caption = "トピックの検索";
            h_Help1.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F1;
            t_MemCard1.SharedProps.Caption = "メモリカード";
            t_MemCard1.SharedProps.Visible = false;
            ListToolFile1.DisplayCheckmark = false;
            ListToolFile1.MaxItemsToDisplay = 10;
            ListToolFile1.MoreItemsText = "";
            ListToolFile1.SharedProps.Caption = "ListToolFile";
            appearance49.Image = resources.GetObject("appearance49.Image");
            PLeft1.SharedProps.AppearancesSmall.Appearance = appearance49;
            PLeft1.SharedProps.Caption = "左合わせ";
            PLeft1.SharedProps.Enabled = false;
            appearance50.Image = resources.GetObject("appearance50.Image");
            PCenter1.SharedProps.AppearancesSmall.Appearance = appearance50;
            PCenter1.SharedProps.Caption = "中央合わせ";
            PCenter1.SharedProps.Enabled = false;
            appearance51.Image = resources.GetObject("appearance51.Image");
            PRight1.SharedProps.AppearancesSmall.Appearance = appearance51;
            PRight1.SharedProps.Caption = "右合わせ";
            PRight1.SharedProps.Enabled = false;
            appearance52.Image = resources.GetObject("appearance52.Image");
            PTop1.SharedProps.AppearancesSmall.Appearance = appearance52;
            PTop1.SharedProps.Caption = "上合わせ";
            PTop1.SharedProps.Enabled = false;
            appearance53.Image = resources.GetObject("appearance53.Image");
            PBottom1.SharedProps.AppearancesSmall.Appearance = appearance53;
            PBottom1.SharedProps.Caption = "下合わせ";
            PBottom1.SharedProps.Enabled = false;
            appearance54.Image = resources.GetObject("appearance54.Image");
            PCenter_tb1.SharedProps.AppearancesSmall.Appearance = appearance54;
            PCenter_tb1.SharedProps.Caption = "中央合わせ";
            PCenter_tb1.SharedProps.Enabled = false;
            pMenu_Undo1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            appearance55.Image = resources.GetObject("appearance55.Image");
            pMenu_Undo1.SharedProps.AppearancesSmall.Appearance = appearance55;
            pMenu_Undo1.SharedProps.Caption = "元に戻す(&U)";
            pMenu_Undo1.SharedProps.Enabled = false;
            pMenu_Undo1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            List_Undo1});
            List_Undo.DisplayCheckmark = false;
            List_Undo.MaxItemsToDisplay = 20;
            List_Undo.MoreItemsText = "";
            List_Undo.SharedProps.Caption = "ListUndo";
            List_Redo.DisplayCheckmark = false;
            List_Redo.MaxItemsToDisplay = 20;
            List_Redo.MoreItemsText = "";
            List_Redo.SharedProps.Caption = "ListRedo";
            pMenu_Redo1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            appearance56.Image = resources.GetObject("appearance56.Image");
            pMenu_Redo1.SharedProps.AppearancesSmall.Appearance = appearance56;
            pMenu_Redo1.SharedProps.Caption = "やり直す(&R)";
            pMenu_Redo1.SharedProps.Enabled = false;
            pMenu_Redo1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            List_Redo1});
            appearance57.Image = resources.GetObject("appearance57.Image");
            t_ULine1.SharedProps.AppearancesSmall.Appearance = appearance57;
            t_ULine1.SharedProps.Caption = "下線(&U)";
            t_ULine1.SharedProps.Enabled = false;
            appearance58.Image = resources.GetObject("appearance58.Image");
            f_Print_All1.SharedProps.AppearancesSmall.Appearance = appearance58;
            f_Print_All1.SharedProps.Caption = "全て印刷";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            pFile1,
            pEdit1,
            pInsert1,
            pFormat1,
            pTool1,
            pWindow1,
            pHelp1,
            f_New2,
            f_Open2,
            f_Close1,
            f_Update2,
            f_Save1,
            f_AllSave2,
            f_Page1,
            f_Preview2,
            f_Print2,
            ｆ_End1,
            e_Undo2,
            e_Redo2,
            e_Cut2,
            f_Copy2,
            e_Paste2,
            e_Clear2,
            e_AllSelect1,
            Main_Mag1,
            i_Text1,
            i_Barcode1,
            i_2DCode1,
            i_Image1,
            i_Line,
            i_Box,
            i_Circle,
            d_Pointa1,
            d_Text1,
            d_Barcode1,
            d_2DCode1,
            d_Image1,
            d_Line1,
            d_Box1,
            d_Circle1,
            t_FontName1,
            t_FontSize1,
            t_Bold1,
            t_Itaric1,
            t_Left1,
            t_Right1,
            t_Center1,
            t_FontColor1,
            TabbedMdi1,
            MDIWindowListTool11,
            t_Option1,
            Turnleft1,
            TurnRight1,
            MostFront1,
            MostBack1,
            MoreFront1,
            MoreBack1,
            i_Link2,
            DispData2,
            DispVal2,
            t_Equal1,
            h_Version1,
            h_Web1,
            f_FileInfo1,
            f_Admini1,
            f_Printer1,
            f_PriSetting1,
            InputData2,
            t_Reset1,
            h_Help1,
            t_MemCard1,
            ListToolFile1,
            PLeft1,
            PCenter1,
            PRight1,
            PTop1,
            PBottom1,
            PCenter_tb1,
            pMenu_Undo1,
            List_Undo,
            List_Redo,
            pMenu_Redo1,
            t_ULine1,
            f_Print_All1});
            this._frmMain_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmMain_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._frmMain_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmMain_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmMain_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 106);
            this._frmMain_Toolbars_Dock_Area_Left.Name = "_frmMain_Toolbars_Dock_Area_Left";
            this._frmMain_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(28, 363);
            this._frmMain_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            //
            //_frmMain_Toolbars_Dock_Area_Right
            //
            this._frmMain_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmMain_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._frmMain_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmMain_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmMain_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(784, 106);
            this._frmMain_Toolbars_Dock_Area_Right.Name = "_frmMain_Toolbars_Dock_Area_Right";
            this._frmMain_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 363);
            this._frmMain_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            //
            //_frmMain_Toolbars_Dock_Area_Top
            //
            this._frmMain_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmMain_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._frmMain_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmMain_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmMain_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmMain_Toolbars_Dock_Area_Top.Name = "_frmMain_Toolbars_Dock_Area_Top";
            this._frmMain_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(784, 106);
            this._frmMain_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            //
            //_frmMain_Toolbars_Dock_Area_Bottom
            //
            this._frmMain_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmMain_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._frmMain_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmMain_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmMain_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 469);
            this._frmMain_Toolbars_Dock_Area_Bottom.Name = "_frmMain_Toolbars_Dock_Area_Bottom";
            this._frmMain_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(784, 0);
            this._frmMain_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            DockableWindow1_Panes_87_0_Pane0.Control = this.InputData;
            DockableWindow1_Panes_87_0_Pane0.OriginalControlBounds = new System.Drawing.Rectangle(239, 156, 128, 160);
            DockableWindow1_Panes_87_0_Pane0.Size = new System.Drawing.Size(100, 100);
            DockableWindow1_Panes_87_0_Pane0.Text = "InputData";
            DockableWindow2_Container.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            DockableWindow1_Panes_87_0_Pane0});
            DockableWindow2_Container.Size = new System.Drawing.Size(293, 363);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            DockableWindow2_Container});
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.ShowPinButton = false;
            this.ultraDockManager1.PaneDeactivate += new Infragistics.Win.UltraWinDock.ControlPaneEventHandler(this.ultraDockManager1_PaneDeactivate);
            this.ultraDockManager1.AfterHideFlyout += new Infragistics.Win.UltraWinDock.ControlPaneEventHandler(this.ultraDockManager1_AfterHideFlyout);
            //
            //_frmMainUnpinnedTabAreaLeft
            //
            this._frmMainUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._frmMainUnpinnedTabAreaLeft.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._frmMainUnpinnedTabAreaLeft.Location = new System.Drawing.Point(28, 106);
            this._frmMainUnpinnedTabAreaLeft.Name = "_frmMainUnpinnedTabAreaLeft";
            this._frmMainUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._frmMainUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 363);
            this._frmMainUnpinnedTabAreaLeft.TabIndex = 8;
            //
            //_frmMainUnpinnedTabAreaRight
            //
            this._frmMainUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._frmMainUnpinnedTabAreaRight.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._frmMainUnpinnedTabAreaRight.Location = new System.Drawing.Point(784, 106);
            this._frmMainUnpinnedTabAreaRight.Name = "_frmMainUnpinnedTabAreaRight";
            this._frmMainUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._frmMainUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 363);
            this._frmMainUnpinnedTabAreaRight.TabIndex = 9;
            //
            //_frmMainUnpinnedTabAreaTop
            //
            this._frmMainUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._frmMainUnpinnedTabAreaTop.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._frmMainUnpinnedTabAreaTop.Location = new System.Drawing.Point(28, 106);
            this._frmMainUnpinnedTabAreaTop.Name = "_frmMainUnpinnedTabAreaTop";
            this._frmMainUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._frmMainUnpinnedTabAreaTop.Size = new System.Drawing.Size(756, 0);
            this._frmMainUnpinnedTabAreaTop.TabIndex = 10;
            //
            //_frmMainUnpinnedTabAreaBottom
            //
            this._frmMainUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._frmMainUnpinnedTabAreaBottom.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._frmMainUnpinnedTabAreaBottom.Location = new System.Drawing.Point(28, 469);
            this._frmMainUnpinnedTabAreaBottom.Name = "_frmMainUnpinnedTabAreaBottom";
            this._frmMainUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._frmMainUnpinnedTabAreaBottom.Size = new System.Drawing.Size(756, 0);
            this._frmMainUnpinnedTabAreaBottom.TabIndex = 11;
            //
            //_frmMainAutoHideControl
            //
            this._frmMainAutoHideControl.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._frmMainAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._frmMainAutoHideControl.Name = "_frmMainAutoHideControl";
            this._frmMainAutoHideControl.Owner = this.ultraDockManager1;
            this._frmMainAutoHideControl.Size = new System.Drawing.Size(0, 0);
            this._frmMainAutoHideControl.TabIndex = 12;
            //
            //dockableWindow1
            //
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Size = new System.Drawing.Size(0, 0);
            this.dockableWindow1.TabIndex = 0;
            //
            //windowDockingArea1
            //
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Size = new System.Drawing.Size(0, 0);
            this.windowDockingArea1.TabIndex = 23;
            //
            //ultraTabbedMdiManager1
            //
            this.ultraTabbedMdiManager1.MdiParent = this;
            //
            //ultraStatusBar1
            //
            this.ultraStatusBar1.Location = new System.Drawing.Point(0, 469);
            this.ultraStatusBar1.Name = "ultraStatusBar1";
            Panel_Status.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            Panel_Status.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            Panel_Status.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.MDIList;
            this.ultraStatusBar1.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            Panel_Status});
            this.ultraStatusBar1.Size = new System.Drawing.Size(784, 24);
            this.ultraStatusBar1.TabIndex = 37;
            this.ultraStatusBar1.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2003;
            this.ultraStatusBar1.Visible = false;
            //
            //windowDockingArea2
            //
            this.windowDockingArea2.Controls.Add(this.dockableWindow2);
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Right;
            this.windowDockingArea2.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.windowDockingArea2.Location = new System.Drawing.Point(486, 106);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this.ultraDockManager1;
            this.windowDockingArea2.Size = new System.Drawing.Size(298, 363);
            this.windowDockingArea2.TabIndex = 46;
            //
            //dockableWindow2
            //
            this.dockableWindow2.Controls.Add(this.InputData);
            this.dockableWindow2.Location = new System.Drawing.Point(5, 0);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.ultraDockManager1;
            this.dockableWindow2.Size = new System.Drawing.Size(293, 363);
            this.dockableWindow2.TabIndex = 0;
            //
            //frmMain
            //
            this.AccessibleName = "test";
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 493);
            this.Controls.Add(this._frmMainAutoHideControl);
            this.Controls.Add(this._frmMainUnpinnedTabAreaLeft);
            this.Controls.Add(this._frmMainUnpinnedTabAreaTop);
            this.Controls.Add(this._frmMainUnpinnedTabAreaBottom);
            this.Controls.Add(this._frmMainUnpinnedTabAreaRight);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this._frmMain_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmMain_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmMain_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmMain_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.ultraStatusBar1);
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Closed += new System.EventHandler(this.frmMain_Closed);
            this.Activated += new System.EventHandler(this.frmMain_Activated);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.frmMain_DragDrop);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmMain_Closing);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.frmMain_DragEnter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.InputData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).EndInit();
            this.windowDockingArea2.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
	}
}
