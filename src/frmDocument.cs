/*
 * Holds one editable document form: a list of parts, a page setting, an admin object, undo/redo
 * lists and mouse-tracking state, exposed through plain get/set properties. The parameterless
 * constructor builds a fresh parts list and page setting, while the other adopts the caller's
 * objects. Both then copy printer type, name and DPI from the page setting into classDispMain,
 * call SetCmbMag and SetCmbFontSize, show the magnification as percent text, and call
 * SetScreenSize, SetStBarData_Printer and SetScreenDisp in that order. Refresh also redraws
 * picMainScreen.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Leadtools;
using Leadtools.Codecs;
using OwnedFuncLb;
using RtwToLsd6;

namespace New_Studio
{
	internal partial class frmDocument : global::System.Windows.Forms.Form
	{
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmDocument_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmDocument_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmDocument_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmDocument_Toolbars_Dock_Area_Bottom;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox picRuler_W;
		private System.Windows.Forms.PictureBox picMainScreen;
		private System.Windows.Forms.PictureBox picRuler_H;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar1;
		private System.Windows.Forms.Timer timDrawLine;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.PictureBox picOri;

		#region "グローバル変数"
		private enPartsType userInsertMode;
		private System.Collections.ArrayList ClassPartsList;
		private clsPageSetting classPageSetting;
		private bool bMouseMoveFirstFlg;
		private bool bMouseDownFlg;
		private bool bMousePartsSelect;
		private System.Drawing.Point poDownLocation;
		private System.Drawing.Size poDownSize;
		private bool bPaintFlg;
		private string sSavePath;
		private int iMouseMoveCnt;
		private int iPasteCnt;
		private en8BoxType userNow8BoxPoji;
		private bool bLineClickEnd;
		private bool bShiftKeyFlg;
		private clsAdmini ClassAdmini;
		private string sFileVer = "";
		private System.Drawing.Point poNowMouseMove = new System.Drawing.Point(0, 0);
		//現在編集しているシートの情報
		private int iNowSelectPartsNo = -1;
		/// <summary>
		/// The undo and redo lists are created here rather than in a constructor, so they exist
		/// whichever constructor runs, including after the early return.
		/// </summary>
		private System.Collections.ArrayList ClassUndoList = new System.Collections.ArrayList();
		private System.Collections.ArrayList ClassRedoList = new System.Collections.ArrayList();
		private System.Collections.ArrayList ClassUndoText = new System.Collections.ArrayList();
		private System.Collections.ArrayList ClassRedoText = new System.Collections.ArrayList();
		/// <summary>
		/// Starts true, not false, on a new form.
		/// </summary>
		private bool bChangeFlg = true;
		//画面描画関連
		private clsDisp_Main classDispMain = new New_Studio.clsDisp_Main();
		/// <summary>
		/// Created with 40 entries, all null until assigned.
		/// </summary>
		string[] strMessage = new string[40];

		public string FileVer {
            get { return sFileVer; }
            set { sFileVer = value; }
        }

		/// <summary>
		/// The setter stores the given list reference as is, so the form and the caller share the
		/// same list.
		/// </summary>
		public System.Collections.ArrayList PartsList {
            get { return ClassPartsList; }
            set { ClassPartsList = value; }
        }

        public int NowSelectPartsNo {
            get { return iNowSelectPartsNo; }
            set { iNowSelectPartsNo = value; }
        }

        public clsAdmini Admini {
            get { return ClassAdmini; }
            set { ClassAdmini = value; }
        }

        public clsPageSetting PageSetting {
            get { return classPageSetting; }
            set { classPageSetting = value; }
        }

        public string SavePath {
            get { return sSavePath; }
            set { sSavePath = value; }
        }

        public int PasteCnt {
            get { return iPasteCnt; }
            set { iPasteCnt = value; }
        }
		#endregion

		internal frmDocument()
		{
			InitializeComponent();
			// The parts list is created before the page setting is checked, so it is non-null even
			// when the constructor returns early.
			this.ClassPartsList = new System.Collections.ArrayList();
			this.classPageSetting = new clsPageSetting(true);
			//シート初期化失敗
			if (this.classPageSetting.PrinterType == DefineLib.enPrinterType.err)
			{
				// On this early return, ClassAdmini stays null, classDispMain keeps its default
				// printer values, the combos are not filled and SavePath stays null rather than
				// "".
				return;
			}
			this.ClassAdmini = new clsAdmini();
			// The display object gets the same printer type, name and DPI as the page setting, so
			// drawing matches the selected printer.
			this.classDispMain.PrinterType = this.classPageSetting.PrinterType;
			this.classDispMain.PrinterName = this.classPageSetting.PrinterName;
			this.classDispMain.PrinterDPI = this.classPageSetting.PrinterDPI;

			this.SetCmbMag();
			this.SetCmbFontSize();

			ComboBoxTool cmbMag = (ComboBoxTool)this.ultraToolbarsManager1.Tools["Main_Mag"];
			((TextBoxTool)cmbMag).Text = this.classPageSetting.DispMag + "%";

			// If no item is selected after the text is set, the first item is selected, so the
			// combo always has a selection.
			if (cmbMag.SelectedIndex == -1)
			{
				cmbMag.SelectedIndex = 0;
			}

			this.SetScreenSize();

			//ステータスバーの設定
			this.SetStBarData_Printer();

			// A new document starts with an empty save path, not null.
			this.SavePath = "";

			//表示系
			this.SetScreenDisp();
		}

		/// <summary>
		/// The three arguments are stored by reference without a PrinterType err check, and
		/// SavePath is not set here, so it stays null.
		/// </summary>
		internal frmDocument(System.Collections.ArrayList arLocalPartsList, New_Studio.clsPageSetting classLocalPageSetting, New_Studio.clsAdmini classLocalAdmini)
		{
			InitializeComponent();

			this.ClassPartsList = arLocalPartsList;
			this.classPageSetting = classLocalPageSetting;
			this.ClassAdmini = classLocalAdmini;

			// Same printer copy as in the parameterless constructor, taken from the supplied page
			// setting.
			this.classDispMain.PrinterType = this.classPageSetting.PrinterType;
			this.classDispMain.PrinterName = this.classPageSetting.PrinterName;
			this.classDispMain.PrinterDPI = this.classPageSetting.PrinterDPI;

			this.SetCmbMag();
			this.SetCmbFontSize();

			ComboBoxTool cmbMag = (ComboBoxTool)this.ultraToolbarsManager1.Tools["Main_Mag"];
			((TextBoxTool)cmbMag).Text = this.classPageSetting.DispMag + "%";

			if (cmbMag.SelectedIndex == -1)
			{
				cmbMag.SelectedIndex = 0;
			}

			//フォントサイズの初期設定
			ComboBoxTool cmbFontSize = (ComboBoxTool)this.ultraToolbarsManager1.Tools["t_FontSize"];

			this.SetScreenSize();

			//ステータスバーの設定
			this.SetStBarData_Printer();

			//表示系
			this.SetScreenDisp();
		}

		/// <summary>
		/// 帳票も描き直す（Mono の Control.Refresh は子の子である panel1 上の picMainScreen を描き直さない）
		/// </summary>
		public override void Refresh()
		{
			base.Refresh();
			picMainScreen.Refresh();
		}

		//フォームがコンポーネントの一覧をクリーンアップするために dispose をオーバーライドします。
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit dispose, not from a finalizer, and only
			// if the container was created.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
