/*
 * Builds a real frmMain, opens a label file written by clsFile.StudioFileSave, and checks the MDI
 * child, the InputData grid, the toolbar state and the window-layout commands. SaveLabel writes a
 * three-part label into a per-test temporary folder. OpenInMain creates and shows the main form,
 * then calls its private FileNewLoad through reflection. The Grid property fetches the private
 * InputData grid by name. Application.DoEvents after each step lets queued window messages run
 * before the asserts. The main field keeps the form so that Dispose can tear down the children,
 * the form and then the folder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace New_Studio.Tests
{
    /// <summary>
    /// The main window as Program.Main creates it: a label file saved by the program's own save path is
    /// opened as FileNewLoad opens it, and the InputData grid's edit path writes into the part.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own folder, which Dispose deletes recursively.
        /// </summary>
        private readonly string dir = TestSupport.NewTempDir("ns_main_");
        private frmMain main;

        public MainWindowTests()
        {
            // The language is set once per test, before OpenInMain creates any form.
            TestSupport.SetLanguage(enLangCode.Japanese);
        }

        public void Dispose()
        {
            // main is still null when a test fails inside SaveLabel, before OpenInMain runs, so in
            // that case only the folder is removed.
            if (main != null)
            {
                // Dispose without Close: Closed would write Setting.xml / ToolBar.xml and a changed
                // document would ask to be saved.
                foreach (Form f in main.MdiChildren)
                {
                    f.Dispose();
                }
                main.Dispose();
            }
            // Runs after the forms are disposed and removes the saved labels and anything else
            // written into the folder.
            Directory.Delete(dir, true);
        }

        /// <summary>A label with a box, a text and a Code39 barcode, saved as frmDocument.FormatSave saves it.</summary>
        private string SaveLabel(enInputType textInput)
        {
            clsParts_Text text = new clsParts_Text();
            text.PartsType = enPartsType.Text;
            text.PartsName = "TXT1";
            text.DefaultData = "Hello";
            text.InputType = textInput;
            text.PartsPoint = new System.Drawing.PointF(10, 80);
            // 入っているフォント（無いと読み込み時にフォント置き換えのメッセージが出る）
            text.FontName = System.Drawing.FontFamily.GenericSansSerif.Name;

            clsParts_Barcode bar = new clsParts_Barcode();
            bar.PartsType = enPartsType.Barcode;
            bar.PartsName = "BAR1";
            bar.PartsComment = "lot";
            bar.DefaultData = "ABC123";
            bar.PartsPoint = new System.Drawing.PointF(10, 10);

            clsParts_Box box = new clsParts_Box();
            box.PartsType = enPartsType.Box;
            box.PartsName = "BOX1";
            box.PartsPoint = new System.Drawing.PointF(5, 5);
            box.PartsSize = new System.Drawing.SizeF(100, 50);

            // The order matters. Box is index 0, text is index 1 and barcode is index 2, and the
            // tests read both doc.PartsList and grid column 3 by these indexes.
            ArrayList list = new ArrayList { box, text, bar };

            // レイアウトのみ（frmPageSetting が選ぶ組み合わせ）：プリンタ確認をしない読み込み
            clsPageSetting page = new clsPageSetting(false);
            page.SelectPriType = enSelectPriType.FormatOnly;
            page.PrinterType = enPrinterType.Windows;
            page.PrinterName = " SF-600";
            page.PrinterDPI = 600;

            string path = Path.Combine(dir, "label.lsdn");
            // A return value other than 0 fails the test here, before the path is handed to any
            // caller.
            Assert.Equal(0, clsFile.StudioFileSave(path, list, page, new clsAdmini(), 1));
            return path;
        }

        /// <summary>frmMain as Program.Main makes it, then FileNewLoad as f_Open / the command line call it.</summary>
        private frmDocument OpenInMain(string path)
        {
            main = new frmMain("");
            // Showing the form and pumping messages first gives the MDI host its window before
            // FileNewLoad adds a child to it.
            main.Show();
            Application.DoEvents();
            // 設定ファイル（コンストラクタで読む）に左右されないように：15 = 文字・バーコード・2次元コード・リンク
            clsOption.DataTableType = 15;
            FileNewLoad(path);
            // Exactly one child must exist after the load. Assert.Single fails on zero children or
            // on several.
            Assert.Single(main.MdiChildren);
            return (frmDocument)main.MdiChildren[0];
        }

        private void FileNewLoad(string path)
        {
            // FileNewLoad is private, so it is looked up by name with instance and non-public
            // flags. If it were renamed, GetMethod would return null and Invoke would throw.
            // Exceptions raised inside it arrive wrapped in TargetInvocationException.
            typeof(frmMain).GetMethod("FileNewLoad", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { path });
            Application.DoEvents();
        }

        private C1FlexGrid Grid
        {
            // Reads the field off main on every access, so OpenInMain must have run first.
            get { return DialogDriver.Field<C1FlexGrid>(main, "InputData"); }
        }

        [Fact]
        public void FileNewLoad_OpensSavedLabelAsChildAndListsItsDataParts()
        {
            string path = SaveLabel(enInputType.Normal);

            frmDocument doc = OpenInMain(path);

            Assert.Equal(path, doc.SavePath);
            // The child's caption is the file name alone, not the full path.
            Assert.Equal("label.lsdn", doc.Text);
            Assert.Equal(3, doc.PartsList.Count);
            Assert.Equal(enPartsType.Box, ((clsParts_Base)doc.PartsList[0]).PartsType);
            Assert.Equal("Hello", Assert.IsType<clsParts_Text>(doc.PartsList[1]).DefaultData);
            clsParts_Barcode bar = Assert.IsType<clsParts_Barcode>(doc.PartsList[2]);
            Assert.Equal("BAR1", bar.PartsName);
            Assert.Equal("ABC123", bar.DefaultData);

            // 行 = 見出し + 表示対象のパーツ（四角は出ない。列3はパーツリストの番号）
            C1FlexGrid grid = Grid;
            Assert.Equal(3, grid.Rows.Count);
            Assert.Equal("TXT1", grid.GetDataDisplay(1, 0));
            Assert.Equal("Hello", grid.GetDataDisplay(1, 1));
            Assert.Equal("1", grid.GetDataDisplay(1, 3));
            Assert.Equal("BAR1", grid.GetDataDisplay(2, 0));
            Assert.Equal("ABC123", grid.GetDataDisplay(2, 1));
            Assert.Equal("lot", grid.GetDataDisplay(2, 2));
            Assert.Equal("2", grid.GetDataDisplay(2, 3));

            // 開いたドキュメントで編集用ツールが有効になり、最近使ったファイルに入る
            UltraToolbarsManager tb = DialogDriver.Field<UltraToolbarsManager>(main, "ultraToolbarsManager1");
            // An enabled f_Save and the path as the first key of the recent-files list show that
            // the load updated the toolbar state.
            Assert.True(tb.Tools["f_Save"].SharedProps.Enabled);
            Assert.Equal(path, ((ListTool)tb.Tools["ListToolFile"]).ListToolItems[0].Key);

            // 開いているファイルをもう一度開くと、そのウィンドウのまま
            FileNewLoad(path);
            // Assert.Same checks identity, so a second load of the same path must neither add a
            // window nor replace the existing one.
            Assert.Same(doc, Assert.Single(main.MdiChildren));
        }

        [Theory]
        [InlineData((int)enInputType.Normal, "World")]
        // 一覧入力は設定画面で変更する：入力した値は捨てられる
        [InlineData((int)enInputType.List, "Hello")]
        public void InputDataEdit_StoresTypedValueInPart(int inputType, string expected)
        {
            // The input type arrives as an int from the attribute data and is cast back to the
            // enum here.
            frmDocument doc = OpenInMain(SaveLabel((enInputType)inputType));
            C1FlexGrid grid = Grid;

            // データ列のセルを開いて入力し、確定する（frmMain.InputDataEditEnd と同じ FinishEditing）
            grid.Row = 1;
            DataGridView dgv = grid;
            dgv.CurrentCell = dgv.Rows[0].Cells[1];
            // StartEditing is non-public and takes one argument, passed as null. It opens the cell
            // editor that the next line checks for.
            typeof(C1FlexGrid).GetMethod("StartEditing", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { null });
            Assert.NotNull(grid.Editor);
            grid.Editor.Text = "World";
            // Commits the editor text the way the main form does. For a list-input part, the test
            // expects the typed text to be dropped.
            main.InputDataEditEnd();

            clsParts_Base text = (clsParts_Base)doc.PartsList[1];
            // The part and the grid cell must agree after the edit, whether the value was taken or
            // refused.
            Assert.Equal(expected, text.DefaultData);
            Assert.Equal(expected, grid.GetDataDisplay(1, 1));
        }

        [Fact]
        public void TabbedMdi_OffTiledAndOnAgain_KeepsBothLabelsDrawn()
        {
            string path = SaveLabel(enInputType.Normal);
            string path2 = Path.Combine(dir, "label2.lsdn");
            // A copy under a different name gives a second, separate document. Reopening the same
            // path would only bring back the first window.
            File.Copy(path, path2);
            OpenInMain(path);
            FileNewLoad(path2);
            StateButtonTool tabbed = (StateButtonTool)DialogDriver.Field<UltraToolbarsManager>(main, "ultraToolbarsManager1").Tools["TabbedMdi"];

            // ウィンドウメニュー：先に開いたラベルを選び、タブ MDI をオフ、上下に並べて表示、タブ MDI をオン
            // （Checked の変更で ToolClick が呼ばれる）
            List<string> shown = DialogDriver.CloseMessages(() =>
            {
                main.MdiChildren[0].Activate();
                Application.DoEvents();
                // Each toggle is followed by DoEvents so that the tool's click handler and the
                // layout it triggers finish before the next step.
                tabbed.Checked = false;
                Application.DoEvents();
                main.LayoutMdi(MdiLayout.TileHorizontal);
                Application.DoEvents();
                tabbed.Checked = true;
                Application.DoEvents();
            });

            // 描画の例外も保存の確認も出ず、アクティブなラベルが最大化され、どちらも描画領域を持つ
            Assert.Empty(shown);
            // When tabbed mode is back on, the active child is maximised, and every child still
            // needs a non-empty client area.
            Assert.Equal(FormWindowState.Maximized, main.ActiveMdiChild.WindowState);
            foreach (Form f in main.MdiChildren)
            {
                Assert.False(f.ClientSize.IsEmpty);
            }
        }
    }
}
