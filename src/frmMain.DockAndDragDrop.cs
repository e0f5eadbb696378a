/*
 * Saves the toolbar layout and the file-list entries to an XML settings file, and handles dropping
 * files onto the main form and the Enter key in the input grid. Each toolbar's dock state is
 * written as elements whose names end in the toolbar's index in the collection, followed by the
 * file combo's item keys. DragEnter accepts any drag, and DragDrop then loads only dropped files
 * with a recognised extension. Enter in a multi-line part inserts a line break instead of ending
 * the edit.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using AxQRmakerProLib;
using C1.Win.C1FlexGrid;
using Infragistics.Win;
using Leadtools;
using Leadtools.Codecs;
using Microsoft.VisualBasic;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinStatusBar;

namespace New_Studio
{
    internal partial class frmMain : System.Windows.Forms.Form
    {

        // ツールバーの配置情報を保存する
        private int ToolBarFileSave(ToolbarsCollection toolBars)
        {
            int DockedPosition = 0;
            int i = 0;
            string Name = clsTools.GetSettingPath() + "ToolBar.xml";
            XmlTextWriter Writer;

            try
            {

                // xmlファイルへ書き込む
                Writer = new XmlTextWriter(Name, System.Text.Encoding.UTF8);


                // 自動でインデントしてくれるように設定する
                Writer.Formatting = Formatting.Indented;

                // ドキュメントの開始 [1]
                Writer.WriteStartDocument(true);

                // ルート要素の開始 [2]
                Writer.WriteStartElement("Setting");
                i = 0;

                // X1,Y1
                foreach (UltraToolbar Toolbar in toolBars)
                {
                    DockedPosition = (int)Toolbar.DockedPosition;
                    Writer.WriteElementString("DockedPosition" + i, DockedPosition.ToString());
                    Writer.WriteElementString("DockedColumn" + i, Toolbar.DockedColumn.ToString());
                    Writer.WriteElementString("DockedRow" + i, Toolbar.DockedRow.ToString());
                    // Floating coordinates are written only for floating toolbars, so docked
                    // toolbars have no FloatingLocation elements.
                    if (Toolbar.DockedPosition == Infragistics.Win.UltraWinToolbars.DockedPosition.Floating)
                    {
                        Writer.WriteElementString("FloatingLocationX" + i, Toolbar.FloatingLocation.X.ToString());
                        Writer.WriteElementString("FloatingLocationY" + i, Toolbar.FloatingLocation.Y.ToString());
                    }
                    i += 1;
                }

                // The index restarts at zero so file entries are FileList0, FileList1 and so on,
                // with FileListCount written before them.
                i = 0;
                ListTool FileCombo = (ListTool)ultraToolbarsManager1.Tools["ListToolFile"];
                Writer.WriteElementString("FileListCount", FileCombo.ListToolItems.Count.ToString());
                foreach (ListToolItem it in FileCombo.ListToolItems)
                {
                    Writer.WriteElementString("FileList" + i, it.Key);
                    i += 1;
                }

                Writer.WriteEndElement();
                // ドキュメントの終了 [3]
                Writer.WriteEndDocument();

                // ドキュメントのクローズ [4]
                Writer.Close();

                return 0;
            }
            catch
            {
                MessageBox.Show(clsMessage.gMessage[65] + "\r\n" + clsMessage.gMessage[66], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (-1);
            }

        }

        public delegate Form GetFormDelegate();

        private void ultraDockManager1_AfterHideFlyout(object sender, Infragistics.Win.UltraWinDock.ControlPaneEventArgs e)
        {}

        private void ultraDockManager1_PaneDeactivate(object sender, Infragistics.Win.UltraWinDock.ControlPaneEventArgs e)
        {}

        // Mod 2007/02/14 面付けパーツでマルチライン入力のハンドル追加
        private void InputData_KeyDownEdit(object sender, KeyEditEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Column 3 of the edited row holds the part's index into NowPartsList.
                int Now = clsTools.Parse_int(InputData.GetDataDisplay(e.Row, 3));
                clsParts_Base MoveMultiParts = (clsParts_Base)NowPartsList[Now];
                if (MoveMultiParts.InputType == enInputType.Multi)
                {
                    //常に途中改行
                    e.Handled = true;
                    TextBox ed = (TextBox)InputData.Editor;
                    // The line break replaces any selected text at the caret.
                    ed.SelectedText = "\r\n";
                }
            }
        }

        private void frmMain_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Drops that are not file lists are ignored.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string extension = "";
                foreach (string s in ((string[])e.Data.GetData(DataFormats.FileDrop)))
                {
                    // Upper-casing makes the check case-insensitive, so "a.lsd" gives ".LSD" and
                    // matches.
                    extension = System.IO.Path.GetExtension(s).ToUpper();
                    // Each matching file is loaded in the order dropped, and other files are
                    // skipped.
                    if (extension == ".LSDN" || extension == ".LSD" || extension == ".RTW")
                        FileNewLoad(s);
                }
            }
        }

        private void frmMain_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Every drag is accepted here, because filtering happens only when files are dropped.
            e.Effect = DragDropEffects.All;
        }

        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
        }
    }
}
