using System;

namespace New_Studio {
    internal partial class frmDocument : System.Windows.Forms.Form {
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet1 = new Infragistics.Win.UltraWinToolbars.OptionSet("DirectInsert");
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet2 = new Infragistics.Win.UltraWinToolbars.OptionSet("FontRCL");
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet3 = new Infragistics.Win.UltraWinToolbars.OptionSet("DispStyle");
            Infragistics.Win.UltraWinToolbars.UltraToolbar MainToolBar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainToolBar");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pFile = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pFile");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pEdit = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pEdit");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pInsert = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pInsert");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pHelp = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pHelp");
            Infragistics.Win.UltraWinToolbars.UltraToolbar FileMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbar("FileMenu");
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
            Infragistics.Win.UltraWinToolbars.ComboBoxTool Main_Mag = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Main_Mag");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pMenu_Undo2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pMenu_Undo");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pMenu_Redo2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pMenu_Redo");
            Infragistics.Win.UltraWinToolbars.UltraToolbar InsertMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Insert");
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_Pointa2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_Pointa", "DirectInsert");
            Infragistics.Win.UltraWinToolbars.ButtonTool i_Link = new Infragistics.Win.UltraWinToolbars.ButtonTool("i_Link");
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_Text2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_Text", "DirectInsert");
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_Barcode2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_Barcode", "DirectInsert");
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_2DCode2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_2DCode", "DirectInsert");
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_Image2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_Image", "DirectInsert");
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_Line2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_Line", "DirectInsert");
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_Box2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_Box", "DirectInsert");
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_Circle2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_Circle", "DirectInsert");
            Infragistics.Win.UltraWinToolbars.UltraToolbar FontSettings = new Infragistics.Win.UltraWinToolbars.UltraToolbar("FontSettings");
            Infragistics.Win.UltraWinToolbars.FontListTool t_FontName2 = new Infragistics.Win.UltraWinToolbars.FontListTool("t_FontName");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool t_FontSize2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("t_FontSize");
            Infragistics.Win.UltraWinToolbars.StateButtonTool t_Bold2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("t_Bold", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool t_Itaric2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("t_Itaric", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool t_Left2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("t_Left", "FontRCL");
            Infragistics.Win.UltraWinToolbars.StateButtonTool t_Center2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("t_Center", "FontRCL");
            Infragistics.Win.UltraWinToolbars.StateButtonTool t_Right2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("t_Right", "FontRCL");
            Infragistics.Win.UltraWinToolbars.PopupColorPickerTool t_FontColor2 = new Infragistics.Win.UltraWinToolbars.PopupColorPickerTool("t_FontColor");
            Infragistics.Win.UltraWinToolbars.UltraToolbar PartsFormat = new Infragistics.Win.UltraWinToolbars.UltraToolbar("PartsFormat");
            Infragistics.Win.UltraWinToolbars.ButtonTool MostFront3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MostFront");
            Infragistics.Win.UltraWinToolbars.ButtonTool MostBack3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MostBack");
            Infragistics.Win.UltraWinToolbars.ButtonTool MoreFront3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MoreFront");
            Infragistics.Win.UltraWinToolbars.ButtonTool MoreBack3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MoreBack");
            Infragistics.Win.UltraWinToolbars.ButtonTool TurnRight3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TurnRight");
            Infragistics.Win.UltraWinToolbars.ButtonTool TurnLeft3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TurnLeft");
            Infragistics.Win.UltraWinToolbars.ButtonTool PLeft2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PLeft");
            Infragistics.Win.UltraWinToolbars.ButtonTool PCenter2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PCenter");
            Infragistics.Win.UltraWinToolbars.ButtonTool PRight2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PRight");
            Infragistics.Win.UltraWinToolbars.ButtonTool PTop2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PTop");
            Infragistics.Win.UltraWinToolbars.ButtonTool PCenter_tb2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PCenter_tb");
            Infragistics.Win.UltraWinToolbars.ButtonTool PBottom2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PBottom");
            Infragistics.Win.UltraWinToolbars.UltraToolbar toolDisp = new Infragistics.Win.UltraWinToolbars.UltraToolbar("toolDisp");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pFile2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pFile");
            Infragistics.Win.UltraWinToolbars.ButtonTool _pFile_Toolbar0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Update");
            Infragistics.Win.UltraWinToolbars.ButtonTool _pFile_Toolbar1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Printer");
            Infragistics.Win.UltraWinToolbars.ButtonTool _pFile_Toolbar2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Preview");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pEdit2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pEdit");
            Infragistics.Win.UltraWinToolbars.ButtonTool _pEdit_Toolbar0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_Undo");
            Infragistics.Win.UltraWinToolbars.ButtonTool _pEdit_Toolbar1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_Redo");
            Infragistics.Win.UltraWinToolbars.ButtonTool _pEdit_Toolbar2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_Cut");
            Infragistics.Win.UltraWinToolbars.ButtonTool _pEdit_Toolbar3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Copy");
            Infragistics.Win.UltraWinToolbars.ButtonTool _pEdit_Toolbar4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_Paste");
            Infragistics.Win.UltraWinToolbars.ButtonTool _pEdit_Toolbar5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_Clear");
            Infragistics.Win.UltraWinToolbars.ButtonTool _pEdit_Toolbar6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_AllSelect");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pInsert2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pInsert");
            Infragistics.Win.UltraWinToolbars.ButtonTool _pInsert_Toolbar0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("i_Text");
            Infragistics.Win.UltraWinToolbars.ButtonTool _pInsert_Toolbar1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("i_Barcode");
            Infragistics.Win.UltraWinToolbars.ButtonTool _pInsert_Toolbar2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("i_2DCode");
            Infragistics.Win.UltraWinToolbars.ButtonTool _pInsert_Toolbar3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("i_Image");
            Infragistics.Win.UltraWinToolbars.ButtonTool _pInsert_Toolbar4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("i_Link");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pHelp2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pHelp");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Update2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Update");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDocument));
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Save = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Save");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Page = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Page");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Preview2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Preview");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Print2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Print");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool e_Undo2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_Undo");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool e_Redo2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_Redo");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool e_Cut2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_Cut");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Copy2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Copy");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool e_Paste3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_Paste");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool e_Clear2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_Clear");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool e_AllSelect2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_AllSelect");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool Main_Mag2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Main_Mag");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool i_Text2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("i_Text");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool i_Barcode2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("i_Barcode");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool i_2DCode2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("i_2DCode");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool i_Image2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("i_Image");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool i_Line = new Infragistics.Win.UltraWinToolbars.ButtonTool("i_Line");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool i_Box = new Infragistics.Win.UltraWinToolbars.ButtonTool("i_Box");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool i_Circle = new Infragistics.Win.UltraWinToolbars.ButtonTool("i_Circle");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_Pointa = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_Pointa", "DirectInsert");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_Text = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_Text", "DirectInsert");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_Barcode = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_Barcode", "DirectInsert");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_2DCode = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_2DCode", "DirectInsert");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_Image = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_Image", "DirectInsert");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_Line = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_Line", "DirectInsert");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_Box = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_Box", "DirectInsert");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool d_Circle = new Infragistics.Win.UltraWinToolbars.StateButtonTool("d_Circle", "DirectInsert");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.FontListTool t_FontName = new Infragistics.Win.UltraWinToolbars.FontListTool("t_FontName");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool t_FontSize = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("t_FontSize");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.StateButtonTool t_Bold = new Infragistics.Win.UltraWinToolbars.StateButtonTool("t_Bold", "");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool t_Itaric = new Infragistics.Win.UltraWinToolbars.StateButtonTool("t_Itaric", "");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool t_Left = new Infragistics.Win.UltraWinToolbars.StateButtonTool("t_Left", "FontRCL");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool t_Right = new Infragistics.Win.UltraWinToolbars.StateButtonTool("t_Right", "FontRCL");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool t_Center = new Infragistics.Win.UltraWinToolbars.StateButtonTool("t_Center", "FontRCL");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupColorPickerTool t_FontColor = new Infragistics.Win.UltraWinToolbars.PopupColorPickerTool("t_FontColor");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool TurnLeft = new Infragistics.Win.UltraWinToolbars.ButtonTool("TurnLeft");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool TurnRight = new Infragistics.Win.UltraWinToolbars.ButtonTool("TurnRight");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool MostFront = new Infragistics.Win.UltraWinToolbars.ButtonTool("MostFront");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool MostBack = new Infragistics.Win.UltraWinToolbars.ButtonTool("MostBack");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool MoreFront = new Infragistics.Win.UltraWinToolbars.ButtonTool("MoreFront");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool MoreBack = new Infragistics.Win.UltraWinToolbars.ButtonTool("MoreBack");
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool i_Link2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("i_Link");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool f_AllSave2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_AllSave");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ConText = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ConText");
            Infragistics.Win.UltraWinToolbars.ButtonTool Property = new Infragistics.Win.UltraWinToolbars.ButtonTool("Property");
            Infragistics.Win.UltraWinToolbars.ButtonTool e_Cut3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_Cut");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_Copy3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Copy");
            Infragistics.Win.UltraWinToolbars.ButtonTool e_Paste2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_Paste");
            Infragistics.Win.UltraWinToolbars.ButtonTool e_PasteM = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_PasteM");
            Infragistics.Win.UltraWinToolbars.ButtonTool e_Clear3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_Clear");
            Infragistics.Win.UltraWinToolbars.ButtonTool SavePartImage = new Infragistics.Win.UltraWinToolbars.ButtonTool("SavePartImage");
            Infragistics.Win.UltraWinToolbars.ButtonTool GroupSet = new Infragistics.Win.UltraWinToolbars.ButtonTool("GroupSet");
            Infragistics.Win.UltraWinToolbars.ButtonTool GroupRelease = new Infragistics.Win.UltraWinToolbars.ButtonTool("GroupRelease");
            Infragistics.Win.UltraWinToolbars.ButtonTool MostFront2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MostFront");
            Infragistics.Win.UltraWinToolbars.ButtonTool MostBack2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MostBack");
            Infragistics.Win.UltraWinToolbars.ButtonTool MoreFront2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MoreFront");
            Infragistics.Win.UltraWinToolbars.ButtonTool MoreBack2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MoreBack");
            Infragistics.Win.UltraWinToolbars.ButtonTool TurnRight2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TurnRight");
            Infragistics.Win.UltraWinToolbars.ButtonTool TurnLeft2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TurnLeft");
            Infragistics.Win.UltraWinToolbars.ButtonTool MovePositionX = new Infragistics.Win.UltraWinToolbars.ButtonTool("MovePositionX");
            Infragistics.Win.UltraWinToolbars.ButtonTool MovePositionY = new Infragistics.Win.UltraWinToolbars.ButtonTool("MovePositionY");
            Infragistics.Win.UltraWinToolbars.ButtonTool PartsLock = new Infragistics.Win.UltraWinToolbars.ButtonTool("PartsLock");
            Infragistics.Win.UltraWinToolbars.ButtonTool ReleaseLock = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReleaseLock");
            Infragistics.Win.UltraWinToolbars.ButtonTool NoPrint = new Infragistics.Win.UltraWinToolbars.ButtonTool("NoPrint");
            Infragistics.Win.UltraWinToolbars.ButtonTool ReleaseNoPrint = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReleaseNoPrint");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ConText_Toolbar1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("e_PasteM");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ConText_Toolbar2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PartsLock");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ConText_Toolbar3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReleaseLock");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ConText_Toolbar4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReleaseNoPrint");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ConText_Toolbar5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Property");
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ConText_Toolbar6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NoPrint");
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool t_Equal = new Infragistics.Win.UltraWinToolbars.StateButtonTool("t_Equal", "FontRCL");
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _File_Toolbar0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool _File_Toolbar1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_FileInfo");
            Infragistics.Win.UltraWinToolbars.ButtonTool _File_Toolbar2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Admini");
            Infragistics.Win.UltraWinToolbars.ButtonTool _File_Toolbar3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_Printer");
            Infragistics.Win.UltraWinToolbars.ButtonTool _File_Toolbar4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("f_PriSetting");
            Infragistics.Win.UltraWinToolbars.ButtonTool SavePartImage2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SavePartImage");
            Infragistics.Win.UltraWinToolbars.ButtonTool f_MemCard = new Infragistics.Win.UltraWinToolbars.ButtonTool("t_MemCard");
            Infragistics.Win.UltraWinToolbars.ButtonTool PLeft = new Infragistics.Win.UltraWinToolbars.ButtonTool("PLeft");
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool PCenter = new Infragistics.Win.UltraWinToolbars.ButtonTool("PCenter");
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool PRight = new Infragistics.Win.UltraWinToolbars.ButtonTool("PRight");
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool PTop = new Infragistics.Win.UltraWinToolbars.ButtonTool("PTop");
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool PBottom = new Infragistics.Win.UltraWinToolbars.ButtonTool("PBottom");
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool PCenter_tb = new Infragistics.Win.UltraWinToolbars.ButtonTool("PCenter_tb");
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool MovePositionX2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MovePositionX");
            Infragistics.Win.UltraWinToolbars.ButtonTool MovePositionY2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MovePositionY");
            Infragistics.Win.UltraWinToolbars.ButtonTool GroupSet2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GroupSet");
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool GroupRelease2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GroupRelease");
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pMenu_Undo = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pMenu_Undo");
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ListTool _pMenu_Undo_Toolbar0 = new Infragistics.Win.UltraWinToolbars.ListTool("List_Undo");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pMenu_Redo = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("pMenu_Redo");
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ListTool _pMenu_Redo_Toolbar0 = new Infragistics.Win.UltraWinToolbars.ListTool("List_Redo");
            Infragistics.Win.UltraWinToolbars.ListTool List_Undo = new Infragistics.Win.UltraWinToolbars.ListTool("List_Undo");
            Infragistics.Win.UltraWinToolbars.ListTool List_Redo = new Infragistics.Win.UltraWinToolbars.ListTool("List_Redo");
            Infragistics.Win.UltraWinToolbars.StateButtonTool t_ULine = new Infragistics.Win.UltraWinToolbars.StateButtonTool("t_ULine", "");
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusBar1_Panel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusBar1_Panel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusBar1_Panel5 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusBar1_Panel0 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusBar1_Panel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusBar1_Panel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusBar1_Panel6 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusBar1_Panel7 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusBar1_Panel8 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            _frmDocument_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _frmDocument_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _frmDocument_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _frmDocument_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            panel1 = new System.Windows.Forms.Panel();
            picMainScreen = new System.Windows.Forms.PictureBox();
            picRuler_W = new System.Windows.Forms.PictureBox();
            picRuler_H = new System.Windows.Forms.PictureBox();
            timDrawLine = new System.Windows.Forms.Timer(components);
            ultraStatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            picOri = new System.Windows.Forms.PictureBox();
            imageList1 = new System.Windows.Forms.ImageList(components);
            ((System.ComponentModel.ISupportInitialize)ultraToolbarsManager1).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picMainScreen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picRuler_W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picRuler_H).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picOri).BeginInit();
            this.SuspendLayout();
            // 
            // ultraToolbarsManager1
            // 
            ultraToolbarsManager1.DesignerFlags = 1;
            ultraToolbarsManager1.DockWithinContainer = this;
            ultraToolbarsManager1.ImageTransparentColor = System.Drawing.Color.Magenta;
            optionSet3.AllowAllUp = false;
            ultraToolbarsManager1.OptionSets.Add(optionSet1);
            ultraToolbarsManager1.OptionSets.Add(optionSet2);
            ultraToolbarsManager1.OptionSets.Add(optionSet3);
            ultraToolbarsManager1.RightAlignedMenus = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbarsManager1.ShowFullMenusDelay = 500;
            ultraToolbarsManager1.ShowQuickCustomizeButton = false;
            ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            MainToolBar.DockedColumn = 0;
            MainToolBar.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Floating;
            MainToolBar.DockedRow = 0;
            MainToolBar.FloatingLocation = new System.Drawing.Point(533, 315);
            MainToolBar.FloatingSize = new System.Drawing.Size(381, 22);
            MainToolBar.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            MainToolBar.Text = "MainToolBar";
            MainToolBar.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            pFile,
            pEdit,
            pInsert,
            pTool,
            pHelp});
            MainToolBar.Visible = false;
            FileMenu.DockedColumn = 0;
            FileMenu.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Floating;
            FileMenu.DockedRow = 0;
            FileMenu.FloatingLocation = new System.Drawing.Point(755, 591);
            FileMenu.FloatingSize = new System.Drawing.Size(190, 68);
            FileMenu.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            FileMenu.Text = "FileMenu";
            f_Preview.InstanceProps.IsFirstInGroup = true;
            e_Cut.InstanceProps.IsFirstInGroup = true;
            e_Undo.InstanceProps.IsFirstInGroup = true;
            FileMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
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
            Main_Mag,
            pMenu_Undo2,
            pMenu_Redo2});
            FileMenu.Visible = false;
            // 
            // InsertMenu
            // 
            InsertMenu.DockedColumn = 0;
            InsertMenu.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Floating;
            InsertMenu.DockedRow = 0;
            InsertMenu.FloatingLocation = new System.Drawing.Point(749, 440);
            InsertMenu.FloatingSize = new System.Drawing.Size(177, 46);
            InsertMenu.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            InsertMenu.Text = "InsertMenu";
            d_Pointa2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            i_Link.InstanceProps.IsFirstInGroup = true;
            d_Text2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            d_Barcode2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            d_2DCode2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            d_Image2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            d_Line2.InstanceProps.IsFirstInGroup = true;
            d_Line2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            d_Box2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            d_Circle2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            InsertMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            d_Pointa2,
            i_Link,
            d_Text2,
            d_Barcode2,
            d_2DCode2,
            d_Image2,
            d_Line2,
            d_Box2,
            d_Circle2});
            InsertMenu.Visible = false;
            // 
            // FontSettings
            // 
            FontSettings.DockedColumn = 0;
            FontSettings.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Floating;
            FontSettings.DockedRow = 0;
            FontSettings.FloatingLocation = new System.Drawing.Point(826, 160);
            FontSettings.FloatingSize = new System.Drawing.Size(463, 26);
            FontSettings.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            FontSettings.Text = "FontSettings";
            t_FontName2.InstanceProps.Width = 165;
            t_FontSize2.InstanceProps.Width = 46;
            FontSettings.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            t_FontName2,
            t_FontSize2,
            t_Bold2,
            t_Itaric2,
            t_Left2,
            t_Center2,
            t_Right2,
            t_FontColor2});
            FontSettings.Visible = false;
            // 
            // PartsFormat
            // 
            PartsFormat.DockedColumn = 0;
            PartsFormat.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Floating;
            PartsFormat.DockedRow = 0;
            PartsFormat.FloatingLocation = new System.Drawing.Point(827, 143);
            PartsFormat.FloatingSize = new System.Drawing.Size(111, 110);
            PartsFormat.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            PartsFormat.Text = "PartsFormat";
            TurnRight3.InstanceProps.IsFirstInGroup = true;
            PLeft2.InstanceProps.IsFirstInGroup = true;
            PTop2.InstanceProps.IsFirstInGroup = true;
            PartsFormat.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            MostFront3,
            MostBack3,
            MoreFront3,
            MoreBack3,
            TurnRight3,
            TurnLeft3,
            PLeft2,
            PCenter2,
            PRight2,
            PTop2,
            PCenter_tb2,
            PBottom2});
            PartsFormat.Visible = false;
            // 
            // toolDisp
            // 
            toolDisp.DockedColumn = 0;
            toolDisp.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Floating;
            toolDisp.DockedRow = 0;
            toolDisp.FloatingLocation = new System.Drawing.Point(665, 222);
            toolDisp.FloatingSize = new System.Drawing.Size(111, 22);
            toolDisp.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            toolDisp.Text = "toolDisp";
            toolDisp.Visible = false;
            ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            MainToolBar,
            FileMenu,
            InsertMenu,
            FontSettings,
            PartsFormat,
            toolDisp});
            ultraToolbarsManager1.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            pFile2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            pFile2.SharedProps.Caption = "ファイル(&F)";
            _pFile_Toolbar0.InstanceProps.IsFirstInGroup = true;
            _pFile_Toolbar1.InstanceProps.IsFirstInGroup = true;
            _pFile_Toolbar2.InstanceProps.IsFirstInGroup = true;
            pFile2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _pFile_Toolbar0,
            _pFile_Toolbar1,
            _pFile_Toolbar2});
            pEdit2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            pEdit2.SharedProps.Caption = "編集(&E)";
            _pEdit_Toolbar2.InstanceProps.IsFirstInGroup = true;
            pEdit2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _pEdit_Toolbar0,
            _pEdit_Toolbar1,
            _pEdit_Toolbar2,
            _pEdit_Toolbar3,
            _pEdit_Toolbar4,
            _pEdit_Toolbar5,
            _pEdit_Toolbar6});
            pInsert2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            pInsert2.SharedProps.Caption = "挿入(&I)";
            _pInsert_Toolbar4.InstanceProps.IsFirstInGroup = true;
            pInsert2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _pInsert_Toolbar0,
            _pInsert_Toolbar1,
            _pInsert_Toolbar2,
            _pInsert_Toolbar3,
            _pInsert_Toolbar4});
            pTool2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            pTool2.SharedProps.Caption = "ツール(&T)";
            pHelp2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            pHelp2.SharedProps.Caption = "ヘルプ(&H)";
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            f_Update2.SharedProps.AppearancesSmall.Appearance = appearance1;
            f_Update2.SharedProps.Caption = "上書き保存(&S)";
            f_Save.SharedProps.Caption = "名前をつけて保存(&A)";
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            f_Page.SharedProps.AppearancesSmall.Appearance = appearance2;
            f_Page.SharedProps.Caption = "用紙／ラベルサイズ設定";
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            f_Preview2.SharedProps.AppearancesSmall.Appearance = appearance3;
            f_Preview2.SharedProps.Caption = "印刷プレビュー";
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            f_Print2.SharedProps.AppearancesSmall.Appearance = appearance4;
            f_Print2.SharedProps.Caption = "印刷";
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            e_Undo2.SharedProps.AppearancesSmall.Appearance = appearance5;
            e_Undo2.SharedProps.Caption = "元に戻す(&U)";
            e_Undo2.SharedProps.Enabled = false;
            e_Undo2.SharedProps.Visible = false;
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            e_Redo2.SharedProps.AppearancesSmall.Appearance = appearance6;
            e_Redo2.SharedProps.Caption = "やり直す(&R)";
            e_Redo2.SharedProps.Enabled = false;
            e_Redo2.SharedProps.Visible = false;
            appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
            e_Cut2.SharedProps.AppearancesSmall.Appearance = appearance7;
            e_Cut2.SharedProps.Caption = "切り取り(&T)";
            appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
            f_Copy2.SharedProps.AppearancesSmall.Appearance = appearance8;
            f_Copy2.SharedProps.Caption = "コピー(&C)";
            appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
            e_Paste3.SharedProps.AppearancesSmall.Appearance = appearance9;
            e_Paste3.SharedProps.Caption = "貼り付け(&P)";
            appearance10.Image = ((object)(resources.GetObject("appearance10.Image")));
            e_Clear2.SharedProps.AppearancesSmall.Appearance = appearance10;
            e_Clear2.SharedProps.Caption = "削除(&D)";
            e_AllSelect2.SharedProps.Caption = "すべてを選択(&A)";
            Main_Mag2.SharedProps.Caption = "倍率";
            Main_Mag2.ValueList = valueList1;
            appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
            i_Text2.SharedProps.AppearancesSmall.Appearance = appearance11;
            i_Text2.SharedProps.Caption = "文字(&T)";
            appearance12.Image = ((object)(resources.GetObject("appearance12.Image")));
            i_Barcode2.SharedProps.AppearancesSmall.Appearance = appearance12;
            i_Barcode2.SharedProps.Caption = "バーコード(&B)";
            appearance13.Image = ((object)(resources.GetObject("appearance13.Image")));
            i_2DCode2.SharedProps.AppearancesSmall.Appearance = appearance13;
            i_2DCode2.SharedProps.Caption = "２次元コード(&Q)";
            appearance14.Image = ((object)(resources.GetObject("appearance14.Image")));
            i_Image2.SharedProps.AppearancesSmall.Appearance = appearance14;
            i_Image2.SharedProps.Caption = "イメージ(&I)";
            appearance15.Image = ((object)(resources.GetObject("appearance15.Image")));
            i_Line.SharedProps.AppearancesSmall.Appearance = appearance15;
            i_Line.SharedProps.Caption = "直線";
            i_Line.SharedProps.Visible = false;
            appearance16.Image = ((object)(resources.GetObject("appearance16.Image")));
            i_Box.SharedProps.AppearancesSmall.Appearance = appearance16;
            i_Box.SharedProps.Caption = "四角";
            i_Box.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            i_Box.SharedProps.Visible = false;
            appearance17.Image = ((object)(resources.GetObject("appearance17.Image")));
            i_Circle.SharedProps.AppearancesSmall.Appearance = appearance17;
            i_Circle.SharedProps.Caption = "円";
            i_Circle.SharedProps.Visible = false;
            d_Pointa.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            d_Pointa.OptionSetKey = "DirectInsert";
            appearance18.Image = ((object)(resources.GetObject("appearance18.Image")));
            d_Pointa.SharedProps.AppearancesSmall.Appearance = appearance18;
            d_Pointa.SharedProps.Caption = "ポインタ";
            d_Text.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            d_Text.OptionSetKey = "DirectInsert";
            appearance19.Image = ((object)(resources.GetObject("appearance19.Image")));
            d_Text.SharedProps.AppearancesSmall.Appearance = appearance19;
            d_Text.SharedProps.Caption = "文字";
            d_Barcode.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            d_Barcode.OptionSetKey = "DirectInsert";
            appearance20.Image = ((object)(resources.GetObject("appearance20.Image")));
            d_Barcode.SharedProps.AppearancesSmall.Appearance = appearance20;
            d_Barcode.SharedProps.Caption = "バーコード";
            d_2DCode.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            d_2DCode.OptionSetKey = "DirectInsert";
            appearance21.Image = ((object)(resources.GetObject("appearance21.Image")));
            d_2DCode.SharedProps.AppearancesSmall.Appearance = appearance21;
            d_2DCode.SharedProps.Caption = "2次元コード";
            d_Image.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            d_Image.OptionSetKey = "DirectInsert";
            appearance22.Image = ((object)(resources.GetObject("appearance22.Image")));
            d_Image.SharedProps.AppearancesSmall.Appearance = appearance22;
            d_Image.SharedProps.Caption = "イメージ";
            d_Line.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            d_Line.OptionSetKey = "DirectInsert";
            appearance23.Image = ((object)(resources.GetObject("appearance23.Image")));
            d_Line.SharedProps.AppearancesSmall.Appearance = appearance23;
            d_Line.SharedProps.Caption = "直線";
            d_Box.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            d_Box.OptionSetKey = "DirectInsert";
            appearance24.Image = ((object)(resources.GetObject("appearance24.Image")));
            d_Box.SharedProps.AppearancesSmall.Appearance = appearance24;
            d_Box.SharedProps.Caption = "四角";
            d_Circle.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            d_Circle.OptionSetKey = "DirectInsert";
            appearance25.Image = ((object)(resources.GetObject("appearance25.Image")));
            d_Circle.SharedProps.AppearancesSmall.Appearance = appearance25;
            d_Circle.SharedProps.Caption = "円";
            t_FontName.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            appearance26.Image = ((object)(resources.GetObject("appearance26.Image")));
            t_FontName.SharedProps.AppearancesSmall.Appearance = appearance26;
            t_FontName.SharedProps.Caption = "フォント";
            appearance27.Image = ((object)(resources.GetObject("appearance27.Image")));
            t_FontSize.SharedProps.AppearancesSmall.Appearance = appearance27;
            t_FontSize.SharedProps.Caption = "フォントサイズ";
            t_FontSize.ValueList = valueList2;
            appearance28.Image = ((object)(resources.GetObject("appearance28.Image")));
            t_Bold.SharedProps.AppearancesSmall.Appearance = appearance28;
            t_Bold.SharedProps.Caption = "太字(&B)";
            appearance29.Image = ((object)(resources.GetObject("appearance29.Image")));
            t_Itaric.SharedProps.AppearancesSmall.Appearance = appearance29;
            t_Itaric.SharedProps.Caption = "斜体(&I)";
            t_Left.OptionSetKey = "FontRCL";
            appearance30.Image = ((object)(resources.GetObject("appearance30.Image")));
            t_Left.SharedProps.AppearancesSmall.Appearance = appearance30;
            t_Left.SharedProps.Caption = "左配置（&L）";
            t_Right.OptionSetKey = "FontRCL";
            appearance31.Image = ((object)(resources.GetObject("appearance31.Image")));
            t_Right.SharedProps.AppearancesSmall.Appearance = appearance31;
            t_Right.SharedProps.Caption = "右配置（&R）";
            t_Center.OptionSetKey = "FontRCL";
            appearance32.Image = ((object)(resources.GetObject("appearance32.Image")));
            t_Center.SharedProps.AppearancesSmall.Appearance = appearance32;
            t_Center.SharedProps.Caption = "中央配置(&C)";
            t_FontColor.ReplaceableColor = System.Drawing.Color.Blue;
            t_FontColor.SelectedColor = System.Drawing.Color.Black;
            appearance33.Image = ((object)(resources.GetObject("appearance33.Image")));
            t_FontColor.SharedProps.AppearancesSmall.Appearance = appearance33;
            t_FontColor.SharedProps.Caption = "フォントカラー";
            appearance34.Image = ((object)(resources.GetObject("appearance34.Image")));
            TurnLeft.SharedProps.AppearancesSmall.Appearance = appearance34;
            TurnLeft.SharedProps.Caption = "左回転";
            appearance35.Image = ((object)(resources.GetObject("appearance35.Image")));
            TurnRight.SharedProps.AppearancesSmall.Appearance = appearance35;
            TurnRight.SharedProps.Caption = "右回転";
            appearance36.Image = ((object)(resources.GetObject("appearance36.Image")));
            MostFront.SharedProps.AppearancesSmall.Appearance = appearance36;
            MostFront.SharedProps.Caption = "最前面に移動(&T)";
            appearance37.Image = ((object)(resources.GetObject("appearance37.Image")));
            MostBack.SharedProps.AppearancesSmall.Appearance = appearance37;
            MostBack.SharedProps.Caption = "最後面に移動(&K)";
            appearance38.Image = ((object)(resources.GetObject("appearance38.Image")));
            MoreFront.SharedProps.AppearancesSmall.Appearance = appearance38;
            MoreFront.SharedProps.Caption = "前面に移動(&F)";
            appearance39.Image = ((object)(resources.GetObject("appearance39.Image")));
            MoreBack.SharedProps.AppearancesSmall.Appearance = appearance39;
            MoreBack.SharedProps.Caption = "後面に移動(&B)";
            appearance40.Image = ((object)(resources.GetObject("appearance40.Image")));
            i_Link2.SharedProps.AppearancesSmall.Appearance = appearance40;
            i_Link2.SharedProps.Caption = "リンクソース";
            appearance41.Image = ((object)(resources.GetObject("appearance41.Image")));
            f_AllSave2.SharedProps.AppearancesSmall.Appearance = appearance41;
            f_AllSave2.SharedProps.Caption = "すべて保存(&V)";
            ConText.SharedProps.Caption = "コンテキストメニュー";
            e_Cut3.InstanceProps.IsFirstInGroup = true;
            GroupSet.InstanceProps.IsFirstInGroup = true;
            MostFront2.InstanceProps.IsFirstInGroup = true;
            MovePositionX.InstanceProps.IsFirstInGroup = true;
            PartsLock.InstanceProps.IsFirstInGroup = true;
            ConText.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Property,
            e_Cut3,
            f_Copy3,
            e_Paste2,
            e_PasteM,
            e_Clear3,
            SavePartImage,
            GroupSet,
            GroupRelease,
            MostFront2,
            MostBack2,
            MoreFront2,
            MoreBack2,
            TurnRight2,
            TurnLeft2,
            MovePositionX,
            MovePositionY,
            PartsLock,
            ReleaseLock,
            NoPrint,
            ReleaseNoPrint});
            appearance42.Image = ((object)(resources.GetObject("appearance42.Image")));
            _ConText_Toolbar1.SharedProps.AppearancesSmall.Appearance = appearance42;
            _ConText_Toolbar1.SharedProps.Caption = "マウスポインタの位置に貼り付け";
            appearance43.Image = ((object)(resources.GetObject("appearance43.Image")));
            _ConText_Toolbar2.SharedProps.AppearancesSmall.Appearance = appearance43;
            _ConText_Toolbar2.SharedProps.Caption = "コントロールのロック";
            _ConText_Toolbar3.SharedProps.Caption = "コントロールのロック解除";
            _ConText_Toolbar4.SharedProps.Caption = "印刷しない状態の解除";
            appearance44.Image = ((object)(resources.GetObject("appearance44.Image")));
            _ConText_Toolbar5.SharedProps.AppearancesSmall.Appearance = appearance44;
            _ConText_Toolbar5.SharedProps.Caption = "プロパティ";
            appearance45.Image = ((object)(resources.GetObject("appearance45.Image")));
            _ConText_Toolbar6.SharedProps.AppearancesSmall.Appearance = appearance45;
            _ConText_Toolbar6.SharedProps.Caption = "印刷しない";
            t_Equal.OptionSetKey = "FontRCL";
            appearance46.Image = ((object)(resources.GetObject("appearance46.Image")));
            t_Equal.SharedProps.AppearancesSmall.Appearance = appearance46;
            t_Equal.SharedProps.Caption = "均等割付(&E)";
            _File_Toolbar0.SharedProps.Caption = "閉じる(&C)";
            _File_Toolbar1.SharedProps.Caption = "ファイルの情報";
            _File_Toolbar1.SharedProps.Enabled = false;
            _File_Toolbar2.SharedProps.Caption = "管理者設定(&L)";
            _File_Toolbar3.SharedProps.Caption = "プリンタ選択";
            _File_Toolbar4.SharedProps.Caption = "プリンタ機能設定";
            SavePartImage2.SharedProps.Caption = "パーツのイメージを保存";
            SavePartImage2.SharedProps.Visible = false;
            f_MemCard.SharedProps.Caption = "メモリカード設定";
            f_MemCard.SharedProps.Visible = false;
            appearance47.Image = ((object)(resources.GetObject("appearance47.Image")));
            PLeft.SharedProps.AppearancesSmall.Appearance = appearance47;
            PLeft.SharedProps.Caption = "左合わせ";
            appearance48.Image = ((object)(resources.GetObject("appearance48.Image")));
            PCenter.SharedProps.AppearancesSmall.Appearance = appearance48;
            PCenter.SharedProps.Caption = "中央合わせ";
            appearance49.Image = ((object)(resources.GetObject("appearance49.Image")));
            PRight.SharedProps.AppearancesSmall.Appearance = appearance49;
            PRight.SharedProps.Caption = "右合わせ";
            appearance50.Image = ((object)(resources.GetObject("appearance50.Image")));
            PTop.SharedProps.AppearancesSmall.Appearance = appearance50;
            PTop.SharedProps.Caption = "上合わせ";
            appearance51.Image = ((object)(resources.GetObject("appearance51.Image")));
            PBottom.SharedProps.AppearancesSmall.Appearance = appearance51;
            PBottom.SharedProps.Caption = "下合わせ";
            appearance52.Image = ((object)(resources.GetObject("appearance52.Image")));
            PCenter_tb.SharedProps.AppearancesSmall.Appearance = appearance52;
            PCenter_tb.SharedProps.Caption = "中央合わせ";
            MovePositionX2.SharedProps.Caption = "指定座標に移動(X座標)";
            MovePositionY2.SharedProps.Caption = "指定座標に移動(Y座標)";
            appearance53.Image = ((object)(resources.GetObject("appearance53.Image")));
            GroupSet2.SharedProps.AppearancesSmall.Appearance = appearance53;
            GroupSet2.SharedProps.Caption = "グループ化";
            appearance54.Image = ((object)(resources.GetObject("appearance54.Image")));
            GroupRelease2.SharedProps.AppearancesSmall.Appearance = appearance54;
            GroupRelease2.SharedProps.Caption = "グループ解除";
            pMenu_Undo.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            appearance55.Image = ((object)(resources.GetObject("appearance55.Image")));
            pMenu_Undo.SharedProps.AppearancesSmall.Appearance = appearance55;
            pMenu_Undo.SharedProps.Caption = "元に戻す(&U)";
            pMenu_Undo.SharedProps.Enabled = false;
            pMenu_Undo.SharedProps.MergeType = Infragistics.Win.UltraWinToolbars.MenuMergeType.Remove;
            pMenu_Undo.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _pMenu_Undo_Toolbar0});
            pMenu_Redo.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            appearance56.Image = ((object)(resources.GetObject("appearance56.Image")));
            pMenu_Redo.SharedProps.AppearancesSmall.Appearance = appearance56;
            pMenu_Redo.SharedProps.Caption = "やり直す(&R)";
            pMenu_Redo.SharedProps.Enabled = false;
            pMenu_Redo.SharedProps.MergeType = Infragistics.Win.UltraWinToolbars.MenuMergeType.Remove;
            pMenu_Redo.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _pMenu_Redo_Toolbar0});
            List_Undo.DisplayCheckmark = false;
            List_Undo.MaxItemsToDisplay = 20;
            List_Undo.MoreItemsText = "";
            List_Undo.SharedProps.Caption = "List_Undo";
            List_Undo.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            List_Redo.DisplayCheckmark = false;
            List_Redo.MaxItemsToDisplay = 20;
            List_Redo.MoreItemsText = "";
            List_Redo.SharedProps.Caption = "List_Redo";
            List_Redo.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            appearance57.Image = ((object)(resources.GetObject("appearance57.Image")));
            t_ULine.SharedProps.AppearancesSmall.Appearance = appearance57;
            t_ULine.SharedProps.Caption = "下線(&U)";
            ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            pFile2,
            pEdit2,
            pInsert2,
            pTool2,
            pHelp2,
            f_Update2,
            f_Save,
            f_Page,
            f_Preview2,
            f_Print2,
            e_Undo2,
            e_Redo2,
            e_Cut2,
            f_Copy2,
            e_Paste3,
            e_Clear2,
            e_AllSelect2,
            Main_Mag2,
            i_Text2,
            i_Barcode2,
            i_2DCode2,
            i_Image2,
            i_Line,
            i_Box,
            i_Circle,
            d_Pointa,
            d_Text,
            d_Barcode,
            d_2DCode,
            d_Image,
            d_Line,
            d_Box,
            d_Circle,
            t_FontName,
            t_FontSize,
            t_Bold,
            t_Itaric,
            t_Left,
            t_Right,
            t_Center,
            t_FontColor,
            TurnLeft,
            TurnRight,
            MostFront,
            MostBack,
            MoreFront,
            MoreBack,
            i_Link2,
            f_AllSave2,
            ConText,
            _ConText_Toolbar1,
            _ConText_Toolbar2,
            _ConText_Toolbar3,
            _ConText_Toolbar4,
            _ConText_Toolbar5,
            _ConText_Toolbar6,
            t_Equal,
            _File_Toolbar0,
            _File_Toolbar1,
            _File_Toolbar2,
            _File_Toolbar3,
            _File_Toolbar4,
            SavePartImage2,
            f_MemCard,
            PLeft,
            PCenter,
            PRight,
            PTop,
            PBottom,
            PCenter_tb,
            MovePositionX2,
            MovePositionY2,
            GroupSet2,
            GroupRelease2,
            pMenu_Undo,
            pMenu_Redo,
            List_Undo,
            List_Redo,
            t_ULine});
            this.ultraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(ultraToolbarsManager1_ToolValueChanged);
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(ultraToolbarsManager1_ToolClick);
            // 
            // _frmDocument_Toolbars_Dock_Area_Left
            // 
            _frmDocument_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _frmDocument_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            _frmDocument_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            _frmDocument_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            _frmDocument_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            _frmDocument_Toolbars_Dock_Area_Left.Name = "_frmDocument_Toolbars_Dock_Area_Left";
            _frmDocument_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 458);
            _frmDocument_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmDocument_Toolbars_Dock_Area_Right
            // 
            _frmDocument_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _frmDocument_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            _frmDocument_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            _frmDocument_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            _frmDocument_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(662, 0);
            _frmDocument_Toolbars_Dock_Area_Right.Name = "_frmDocument_Toolbars_Dock_Area_Right";
            _frmDocument_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 458);
            _frmDocument_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmDocument_Toolbars_Dock_Area_Top
            // 
            _frmDocument_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _frmDocument_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            _frmDocument_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            _frmDocument_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            _frmDocument_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            _frmDocument_Toolbars_Dock_Area_Top.Name = "_frmDocument_Toolbars_Dock_Area_Top";
            _frmDocument_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(662, 0);
            _frmDocument_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmDocument_Toolbars_Dock_Area_Bottom
            // 
            _frmDocument_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _frmDocument_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            _frmDocument_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            _frmDocument_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            _frmDocument_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 458);
            _frmDocument_Toolbars_Dock_Area_Bottom.Name = "_frmDocument_Toolbars_Dock_Area_Bottom";
            _frmDocument_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(662, 0);
            _frmDocument_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // panel1
            // 
            panel1.AutoScroll = true;
            panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            panel1.Controls.Add(picMainScreen);
            panel1.Location = new System.Drawing.Point(25, 25);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(636, 433);
            panel1.TabIndex = 5;

            // 
            // picMainScreen
            // 
            picMainScreen.BackColor = System.Drawing.Color.White;
            picMainScreen.Location = new System.Drawing.Point(1, 1);
            picMainScreen.Name = "picMainScreen";
            picMainScreen.Size = new System.Drawing.Size(526, 393);
            picMainScreen.TabIndex = 0;
            picMainScreen.TabStop = false;
            picMainScreen.DoubleClick += new System.EventHandler(this.picMainScreen_DoubleClick);
            picMainScreen.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picMainScreen_MouseMove);
            picMainScreen.Click += new System.EventHandler(this.pictureBox1_Click);
            picMainScreen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picMainScreen_MouseDown);
            picMainScreen.Paint += new System.Windows.Forms.PaintEventHandler(this.picMainScreen_Paint);
            picMainScreen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picMainScreen_MouseUp);
            // 
            // picRuler_W
            // 
            picRuler_W.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            picRuler_W.BackColor = System.Drawing.Color.MediumBlue;
            picRuler_W.Location = new System.Drawing.Point(25, 0);
            picRuler_W.Name = "picRuler_W";
            picRuler_W.Size = new System.Drawing.Size(636, 25);
            picRuler_W.TabIndex = 6;
            picRuler_W.TabStop = false;
            picRuler_W.Paint += new System.Windows.Forms.PaintEventHandler(this.picRuler_W_Paint);
            // 
            // picRuler_H
            // 
            picRuler_H.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            picRuler_H.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            picRuler_H.Location = new System.Drawing.Point(0, 25);
            picRuler_H.Name = "picRuler_H";
            picRuler_H.Size = new System.Drawing.Size(25, 433);
            picRuler_H.TabIndex = 7;
            picRuler_H.TabStop = false;
            picRuler_H.Paint += new System.Windows.Forms.PaintEventHandler(this.picRuler_H_Paint);
            // 
            // timDrawLine
            // 
            timDrawLine.Enabled = true;
            timDrawLine.Tick += new System.EventHandler(this.timDrawLine_Tick);
            // 
            // ultraStatusBar1
            // 
            ultraStatusBar1.Location = new System.Drawing.Point(0, 458);
            ultraStatusBar1.Name = "ultraStatusBar1";
            ultraStatusBar1_Panel3.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            ultraStatusBar1_Panel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusBar1_Panel4.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            ultraStatusBar1_Panel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusBar1_Panel5.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            ultraStatusBar1_Panel5.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusBar1_Panel0.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            ultraStatusBar1_Panel0.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusBar1_Panel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            ultraStatusBar1_Panel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusBar1_Panel1.Visible = false;
            ultraStatusBar1_Panel2.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            ultraStatusBar1_Panel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusBar1_Panel2.Visible = false;
            ultraStatusBar1_Panel6.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            ultraStatusBar1_Panel6.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusBar1_Panel6.Visible = false;
            ultraStatusBar1_Panel7.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            ultraStatusBar1_Panel7.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusBar1_Panel7.Visible = false;
            ultraStatusBar1_Panel8.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            ultraStatusBar1_Panel8.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusBar1_Panel8.Visible = false;
            ultraStatusBar1.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusBar1_Panel3,
            ultraStatusBar1_Panel4,
            ultraStatusBar1_Panel5,
            ultraStatusBar1_Panel0,
            ultraStatusBar1_Panel1,
            ultraStatusBar1_Panel2,
            ultraStatusBar1_Panel6,
            ultraStatusBar1_Panel7,
            ultraStatusBar1_Panel8});
            ultraStatusBar1.Size = new System.Drawing.Size(662, 24);
            ultraStatusBar1.TabIndex = 12;
            ultraStatusBar1.Text = "ultraStatusBar1";
            ultraStatusBar1.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2003;
            // 
            // picOri
            // 
            picOri.BackColor = System.Drawing.Color.White;
            picOri.Location = new System.Drawing.Point(2, 2);
            picOri.Name = "picOri";
            picOri.Size = new System.Drawing.Size(22, 22);
            picOri.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            picOri.TabIndex = 13;
            picOri.TabStop = false;
            // 
            // imageList1
            // 
            imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            imageList1.Images.SetKeyName(0, "");
            imageList1.Images.SetKeyName(1, "");
            // 
            // frmDocument
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(662, 482);
            this.Controls.Add(picOri);
            this.Controls.Add(picRuler_H);
            this.Controls.Add(picRuler_W);
            this.Controls.Add(panel1);
            this.Controls.Add(_frmDocument_Toolbars_Dock_Area_Left);
            this.Controls.Add(_frmDocument_Toolbars_Dock_Area_Right);
            this.Controls.Add(_frmDocument_Toolbars_Dock_Area_Top);
            this.Controls.Add(_frmDocument_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(ultraStatusBar1);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(100, 100);
            this.Name = "frmDocument";
            this.ShowInTaskbar = false;
            this.Text = "Form2";
            this.Load += new System.EventHandler(this.frmDocument_Load);
            this.Closed += new System.EventHandler(this.frmDocument_Closed);
            this.Activated += new System.EventHandler(this.frmDocument_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmDocument_Closing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDocument_KeyUp);
            this.Resize += new System.EventHandler(this.frmDocument_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDocument_KeyDown);
            ((System.ComponentModel.ISupportInitialize)ultraToolbarsManager1).EndInit();
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)picMainScreen).EndInit();
            ((System.ComponentModel.ISupportInitialize)picRuler_W).EndInit();
            ((System.ComponentModel.ISupportInitialize)picRuler_H).EndInit();
            ((System.ComponentModel.ISupportInitialize)picOri).EndInit();
            this.ResumeLayout(false);
        }
    }
}
