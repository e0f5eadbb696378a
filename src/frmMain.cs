/*
 * Main MDI window of the program. The constructor builds the designer controls, then sizes and
 * centres the form inside the screen's working area. It then fills the install and save paths in
 * clsOption, loads the settings file and applies the view settings. Last, it sets the "DispVal"
 * toolbar button to match the display type. CopyList and PasteCnt hold a copy list and a paste
 * count that the open MDI document windows share.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;
namespace New_Studio
{
    internal partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmMainUnpinnedTabAreaLeft;

        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmMainUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmMainUnpinnedTabAreaTop;

        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmMainUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _frmMainAutoHideControl;

        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;

        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;

        private Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager ultraTabbedMdiManager1;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar1;

        /// <summary>
        /// Static, so every frmMain instance shares one counter, starting at zero.
        /// </summary>
        public static int documentCount = 0;

        string sComLinePath = "";

        string[] strMessage = new string[13];

        private C1.Win.C1FlexGrid.C1FlexGrid InputData;

        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;

        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;

        private System.Collections.ArrayList NowPartsList;

        private System.Collections.ArrayList ClassCopyList;

        private int iPasteCnt = 0;

        private bool bNoAfterSelChange = false;

        private bool bGetSerial = false;

        private bool bFileLoad = false;

        System.Diagnostics.Process StProcess;

        /// <summary>
        /// Hands out the form's own list object itself, not a copy, so changes made through the
        /// getter are seen by the form; the setter replaces the reference.
        /// </summary>
        internal System.Collections.ArrayList CopyList
        {
            get
            {
                return ClassCopyList;
            }
            set
            {
                ClassCopyList = value;
            }
        }

        internal int PasteCnt
        {
            get
            {
                return iPasteCnt;
            }
            set
            {
                // Whatever value is assigned here, each open MDI child's own paste count is reset
                // to zero.
                iPasteCnt = value;

                // 全ＭＤＩチャイルドの貼り付けカウントを初期化する
                for (int i = 0; i < this.MdiChildren.Length; i++)
                {
                    // Every MDI child is cast to frmDocument, so a child window of any other type
                    // would make this cast throw InvalidCastException.
                    frmDocument f = (frmDocument)this.MdiChildren[i];
                    f.PasteCnt = 0;
                }
            }
        }

        public frmMain(string sComLine)
        {
            int X;
            int Y;
            int W;
            int H;
            Microsoft.Win32.RegistryKey Key;
            Infragistics.Win.UltraWinToolbars.StateButtonTool Tool;

            //This call is required by the Windows Form Designer.
            InitializeComponent();

            // DPIは最初に取っておく
            clsTools.SetDispDpi();

            sComLinePath = sComLine;

            System.Drawing.Rectangle Rect = System.Windows.Forms.Screen.GetWorkingArea(this);
            H = Rect.Height;                                                                        //画面高さ
            W = System.Windows.Forms.Screen.GetWorkingArea(this).Width;                             //画面幅
            // Uses 95% of the width and 90% of the height, centred by splitting the rest evenly.
            // For a 1920x1040 working area: left (1920-1824)/2 = 48, top (1040-936)/2 = 52, width
            // 1824, height 936. Math.Round uses banker's rounding on .5 values.
            this.SetBounds((int)System.Math.Round((W - W * 0.95) / 2d), (int)System.Math.Round((H - H * 0.9) / 2d), (int)System.Math.Round(W * 0.95), (int)System.Math.Round(H * 0.9));
            // Created here, so the copy list is never null when the CopyList property is first
            // read.
            ClassCopyList = new System.Collections.ArrayList();

            // インストール先を取得
            Key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\LabelStudioN");
            // A missing key falls back to the application path, and so does a key that exists but
            // has no InstallPath value, through the default passed to GetValue.
            if (Key != null)
            {
                clsOption.sInstallPath = Key.GetValue("InstallPath", clsTools.GetAppPath()).ToString();
                // Closing the key releases the registry handle once the value has been read.
                Key.Close();
            }
            else
            {
                clsOption.sInstallPath = clsTools.GetAppPath();
            }

            // 保存先のパスを取得
            clsOption.sSavePath = clsTools.GetSettingPath();

            // Settingファイルの読み込み
            clsFile.SettingFileLoad();

            //ビューの設定を画面に反映する
            SetScreenDisp();

            // 名称／値を表示する設定に従って、ツールバーのボタンのチェックＯＮ／ＯＦＦを設定
            Tool = ((Infragistics.Win.UltraWinToolbars.StateButtonTool)(this.ultraToolbarsManager1.Tools["DispVal"]));
            // The button is checked only for enDispType.ValName; every other display type leaves
            // it unchecked.
            if (clsOption.DispType == enDispType.ValName)
            {
                Tool.Checked = true;
            }
            else
            {
                Tool.Checked = false;
            }

        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose (disposing true), not
            // when the call comes from finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

    }
}
