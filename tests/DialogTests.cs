/*
 * Drives the label program's dialogs without a user: DialogDriver finds controls by their field
 * names, sets their values and clicks buttons, and the tests then check what each dialog wrote
 * back to a part or to its public result fields. DialogDriver.Click returns a collection. The
 * tests expect it to be empty when the dialog accepts the input and to hold one entry when the
 * dialog refuses it. Most tests get their page setting from NewPage, which also puts it into the
 * static clsPartsListFunc.NowPageSetting. Several tests also set the static RefPartsList before
 * opening frmText, so these statics and clsOption.UnitCode are reset around every test.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace New_Studio.Tests
{
	public class DialogTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance for every test, so DialogDriver.Setup with enUnitCode.Mili
		/// runs before each one.
		/// </summary>
		public DialogTests()
		{
			DialogDriver.Setup(enUnitCode.Mili);
		}

		/// <summary>
		/// Clears the shared part list and puts UnitCode back to Mili, so a test that switched
		/// units, like the position theory, does not leak into the tests that follow.
		/// </summary>
		public void Dispose()
		{
			clsPartsListFunc.RefPartsList = null;
			clsOption.UnitCode = enUnitCode.Mili;
		}

		/// <summary>
		/// Builds a Windows-printer page at 300 DPI and also stores it in the static
		/// clsPartsListFunc.NowPageSetting, so code that reads the static sees the same page the
		/// dialog receives.
		/// </summary>
		private static clsPageSetting NewPage()
		{
			clsPageSetting page = new clsPageSetting(false);
			page.PrinterType = enPrinterType.Windows;
			page.PrinterName = "TestPrinter";
			page.PrinterDPI = 300;
			clsPartsListFunc.NowPageSetting = page;
			return page;
		}

		// 連番パーツを frmText で設定し、印刷データの作成(SetAllNumbering_PrintData)がラベルごとに進めた値を出す
		[Fact]
		public void TextNumberingSetUpInFrmText_PrintsSequenceAcrossLabels()
		{
			clsPageSetting page = NewPage();
			clsParts_Text part = new clsParts_Text();
			part.DefaultData = "LOT998";
			ArrayList list = new ArrayList { part };
			clsPartsListFunc.RefPartsList = list;

			using (frmText frm = new frmText(part, page))
			{
				// btnNumAdd adds one numbering field, and the three spinners then describe it:
				// start at character 4, three characters long, step 2. With the data LOT998 that
				// field covers 998.
				DialogDriver.Click(DialogDriver.Field<Button>(frm, "btnNumAdd"));
				DialogDriver.Field<NumericUpDown>(frm, "nudNumStartFig").Value = 4;
				DialogDriver.Field<NumericUpDown>(frm, "nudNumLength").Value = 3;
				DialogDriver.Field<NumericUpDown>(frm, "nudNumAddVal").Value = 2;
				Assert.Empty(DialogDriver.Click(DialogDriver.Field<Button>(frm, "cmdOk")));
			}

			// OK marks the part as numbered and gives it the Text type, although the test never
			// set a type before opening the dialog.
			Assert.True(part.Numbering);
			Assert.Equal(enPartsType.Text, part.PartsType);
			// 3 桁(000-999)を 2 ずつ：最大 999 を超えるとリセット値 000 から数え直す(998+2 → 000)
			string[] expected = { "LOT998", "LOT000", "LOT002", "LOT004" };
			for (int i = 0; i < expected.Length; i++)
			{
				// Index i is the label's position in the print run, so the expected value is the
				// start plus i steps of 2 within 000-999. For example, i = 3 gives 998 + 6 = 1004,
				// which wraps to 004.
				clsPartsListFunc.SetAllNumbering_PrintData(list, i);
				Assert.Equal(expected[i], part.PrintData);
			}
		}

		// ＯＫ：連番の桁がデータの文字と合わない(数字の連番に英字)ときは受け付けず、パーツへ書き込まない
		[Fact]
		public void FrmTextOk_RefusesNumberingThatDoesNotFitData()
		{
			clsPageSetting page = NewPage();
			clsParts_Text part = new clsParts_Text();
			part.DefaultData = "LOTABC";
			clsPartsListFunc.RefPartsList = new ArrayList { part };

			using (frmText frm = new frmText(part, page))
			{
				DialogDriver.Click(DialogDriver.Field<Button>(frm, "btnNumAdd"));
				DialogDriver.Field<NumericUpDown>(frm, "nudNumStartFig").Value = 4;
				DialogDriver.Field<NumericUpDown>(frm, "nudNumLength").Value = 3;
				// With LOTABC, the three-character numeric field from position 4 falls on letters,
				// so OK yields exactly one message.
				Assert.Single(DialogDriver.Click(DialogDriver.Field<Button>(frm, "cmdOk")));
			}

			// None of the dialog's settings reach the part: no numbering flag, no numbering
			// entries, and the type stays none. This shows that OK writes to the part only after
			// the check passes.
			Assert.False(part.Numbering);
			Assert.Empty(part.NumList);
			Assert.Equal(enPartsType.none, part.PartsType);
		}

		// Ｃａｎｃｅｌではパーツはそのまま
		[Fact]
		public void FrmTextCancel_LeavesPartUnchanged()
		{
			clsPageSetting page = NewPage();
			clsParts_Text part = new clsParts_Text();
			part.PartsName = "P1";
			part.DefaultData = "123";

			using (frmText frm = new frmText(part, page))
			{
				DialogDriver.Field<TextBox>(frm, "txtPartsName").Text = "P2";
				DialogDriver.Field<TextBox>(frm, "txtData").Text = "456";
				// A new name, new data and an added numbering field are all made in the dialog
				// before Cancel. The asserts below show that none of them is written to the part.
				DialogDriver.Click(DialogDriver.Field<Button>(frm, "btnNumAdd"));
				DialogDriver.Click(DialogDriver.Field<Button>(frm, "cmdCancel"));
			}

			Assert.Equal("P1", part.PartsName);
			Assert.Equal("123", part.DefaultData);
			Assert.False(part.Numbering);
			Assert.Empty(part.NumList);
		}

		// 貼り付けたパーツの新しい名前：ラベル内で使用中の名前は受け付けない
		[Fact]
		public void FrmInput_RefusesNameAlreadyInLabel()
		{
			clsParts_Text a = new clsParts_Text();
			a.PartsName = "A";
			clsParts_Text b = new clsParts_Text();
			b.PartsName = "B";
			ArrayList list = new ArrayList { a, b };

			// The dialog gets the label's whole part list together with the name of the part being
			// named.
			using (frmInput frm = new frmInput(list, "A"))
			{
				TextBox txt = DialogDriver.Field<TextBox>(frm, "txtName");
				Button ok = DialogDriver.Field<Button>(frm, "cmdOk");
				// B already belongs to another part in the list, so it is refused with one message
				// and sRetData stays empty.
				txt.Text = "B";
				Assert.Single(DialogDriver.Click(ok));
				Assert.Equal("", frm.sRetData);

				txt.Text = "C";
				// The same dialog instance accepts a second try after a refusal. C is unused, so
				// it comes back in sRetData.
				Assert.Empty(DialogDriver.Click(ok));
				Assert.Equal("C", frm.sRetData);
			}
		}

		// 位置入力：表示単位(mm / inch)の値を内部単位(1/96 inch)で返す
		[Theory]
		[InlineData(0, 25.4, 96f)]
		[InlineData(0, 10, 37.795277f)]
		[InlineData(1, 1.5, 144f)]
		public void FrmInputPosition_ReturnsInternalUnit(int unit, double input, float expected)
		{
			clsOption.UnitCode = (enUnitCode)unit; // 0:mm 1:inch
			// Worked values in the internal 1/96-inch unit: 25.4 mm is one inch, which gives 96.
			// 10 mm is 10 / 25.4 × 96 ≈ 37.795. 1.5 inch is 1.5 × 96 = 144.
			using (frmInputPosition frm = new frmInputPosition(0))
			{
				DialogDriver.Field<NumericUpDown>(frm, "nudPosition").Value = (decimal)input;
				DialogDriver.Click(DialogDriver.Field<Button>(frm, "cmdOk"));
				// Precision 3 rounds both numbers to three decimals before comparing, so the float
				// result of the millimetre conversion need not match bit for bit.
				Assert.Equal(expected, frm.fInputPosition, 3);
			}
		}

		// 複数行入力：画面の改行("\n" のことがある)はパーツの改行 "\r\n" で保存する(行ごとに描くため)
		[Fact]
		public void FrmTextOk_StoresMultiLineTextWithCrLf()
		{
			clsPageSetting page = NewPage();
			clsParts_Text part = new clsParts_Text();
			clsPartsListFunc.RefPartsList = new ArrayList { part };

			using (frmText frm = new frmText(part, page))
			{
				// The index comes from the enum value, which relies on the combo's item order
				// following enInputType.
				DialogDriver.Field<ComboBox>(frm, "cmbInputType").SelectedIndex = (int)enInputType.Multi;
				DialogDriver.Field<TextBox>(frm, "txtData").Text = "AB\nCD";
				// The text box holds a bare \n. OK has to store it as \r\n, so the saved data
				// differs from what was typed.
				Assert.Empty(DialogDriver.Click(DialogDriver.Field<Button>(frm, "cmdOk")));
			}

			Assert.Equal("AB\r\nCD", part.DefaultData);
		}

		// フォント名の一覧：DURA フォントでは Font フォルダの DURA フォント、Windows フォントではインストール済みのフォント。
		// 選んだ DURA フォントで OK し、開き直しても名前はそのまま。Windows フォントに戻すと既定の名前
		[Fact]
		public void FrmTextFontNames_FollowTheFontType()
		{
			clsPageSetting page = NewPage();
			clsParts_Text part = new clsParts_Text();
			part.DefaultData = "AB12";
			clsPartsListFunc.RefPartsList = new ArrayList { part };

			using (frmText frm = new frmText(part, page))
			{
				ComboBox cmbFontName = DialogDriver.Field<ComboBox>(frm, "cmbFontName");
				Assert.Contains("MS UI Gothic", cmbFontName.Items.Cast<string>());
				Assert.DoesNotContain("DURA_M", cmbFontName.Items.Cast<string>());
				// Changing cmbFontType refills cmbFontName, so every entry then starts with DURA_.
				DialogDriver.Field<ComboBox>(frm, "cmbFontType").SelectedIndex = (int)enFontType.DURAFont;
				Assert.All(cmbFontName.Items.Cast<string>(), s => Assert.StartsWith("DURA_", s));
				cmbFontName.SelectedItem = "DURA_M";
				Assert.Empty(DialogDriver.Click(DialogDriver.Field<Button>(frm, "cmdOk")));
			}
			Assert.Equal("DURA_M", part.FontName);

			// A second dialog on the same part shows how the saved name is read back. The stored
			// font is both selected and present in the list. Switching back to the Windows type
			// refills the list and picks the default name again.
			using (frmText frm = new frmText(part, page))
			{
				ComboBox cmbFontName = DialogDriver.Field<ComboBox>(frm, "cmbFontName");
				Assert.Equal("DURA_M", cmbFontName.Text);
				Assert.Contains("DURA_M", cmbFontName.Items.Cast<string>());
				DialogDriver.Field<ComboBox>(frm, "cmbFontType").SelectedIndex = (int)enFontType.WindowsFont;
				Assert.Equal("MS UI Gothic", cmbFontName.Text);
				Assert.DoesNotContain("DURA_M", cmbFontName.Items.Cast<string>());
			}
		}

		// ファイルの情報：更新履歴(作成者,日付,時刻 を "\r" 区切り)を見出し付きの表で見せる
		[Fact]
		public void FrmFileVer_ListsTheHistoryUnderCaptions()
		{
			// The history holds one record per \r, each with three comma-separated fields. Grid
			// row 0 holds the captions, so the first record is row 1 and the second record is row
			// 2.
			NewPage().FileHistory = "tanaka,2026/12/01,10:20\rsuzuki,2026/12/02,11:30\r";
			using (frmFileVer frm = new frmFileVer("lsdn,3.10,2KB,2026/12/02"))
			{
				C1.Win.C1FlexGrid.C1FlexGrid grid = DialogDriver.Field<C1.Win.C1FlexGrid.C1FlexGrid>(frm, "fgrdHistory");
				Assert.Equal(new object[] { "作成者", "日付", "時刻" }, new object[] { grid[0, 0], grid[0, 1], grid[0, 2] });
				Assert.Equal("suzuki", grid[2, 0]);
			}
		}

		// キャンセル時は呼び出し側(clsPartsListFunc)が判定する -99999
		[Fact]
		public void FrmInputPosition_CancelGivesMinus99999()
		{
			using (frmInputPosition frm = new frmInputPosition(1))
			{
				DialogDriver.Field<NumericUpDown>(frm, "nudPosition").Value = 12;
				// The typed 12 is thrown away: Cancel leaves the sentinel in fInputPosition, not a
				// converted position.
				DialogDriver.Click(DialogDriver.Field<Button>(frm, "cmdCancel"));
				Assert.Equal(-99999f, frm.fInputPosition);
			}
		}
	}
}
