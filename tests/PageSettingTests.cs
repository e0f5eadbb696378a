/*
 * Drives the page settings dialog (frmPageSetting) against a clsPageSetting and checks several
 * things: what its OK button stores, which inputs it shows or hides, which pitch warning it gives
 * for SL and SI printers, and the DPI a Windows printer gets. Each test builds a page with
 * NewPage, opens the form through Open, finds controls by field name through Ctl, and then sets or
 * clicks them. The constructor keeps a copy of the settings file and of the clsOption values that
 * OK rewrites, and Dispose writes them back, so later tests start from the same shared state.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace New_Studio.Tests
{
	public class PageSettingTests : IDisposable
	{
		private readonly string sSettingFile = clsTools.GetSettingPath() + "Setting.xml";
		/// <summary>
		/// Null when no settings file existed before the test. That tells Dispose to delete any
		/// file OK wrote instead of writing bytes back.
		/// </summary>
		private readonly byte[] bSettingBackup;
		/// <summary>
		/// Field initializers run before the constructor body, so these four copies hold clsOption
		/// as it was before the constructor changes SelectPriType and sSelectPriName.
		/// </summary>
		private readonly float fLblWidthBackup = clsOption.fLblWidth;
		private readonly float fLblHeightBackup = clsOption.fLblHeight;
		private readonly enSelectPriType SelectPriTypeBackup = clsOption.SelectPriType;
		private readonly string sSelectPriNameBackup = clsOption.sSelectPriName;

		public PageSettingTests()
		{
			DialogDriver.Setup(enUnitCode.Mili);
			clsOption.SelectPriType = enSelectPriType.FormatOnly;
			clsOption.sSelectPriName = "";
			bSettingBackup = File.Exists(sSettingFile) ? File.ReadAllBytes(sSettingFile) : null;
		}

		public void Dispose()
		{
			// cmdOk_Click は設定ファイルを保存するので元に戻す
			if (bSettingBackup != null) File.WriteAllBytes(sSettingFile, bSettingBackup);
			else if (File.Exists(sSettingFile)) File.Delete(sSettingFile);
			// cmdOk_Click が書き換える共有の設定も戻す
			clsOption.fLblWidth = fLblWidthBackup;
			clsOption.fLblHeight = fLblHeightBackup;
			clsOption.SelectPriType = SelectPriTypeBackup;
			clsOption.sSelectPriName = sSelectPriNameBackup;
			// UnitCode is not copied beforehand. It is set back to Mili, the unit the constructor
			// passes to DialogDriver.Setup, because Ok_StoresLabelPitch switches it to inch.
			clsOption.UnitCode = enUnitCode.Mili;
		}

		/// <summary>レイアウトのみ(optPriType_3)の内蔵リストのプリンタを選んだページ設定</summary>
		private static clsPageSetting NewPage(string sPrinter)
		{
			clsPageSetting page = new clsPageSetting(false);
			page.SelectPriType = enSelectPriType.FormatOnly;
			page.PrinterType = enPrinterType.Windows;
			page.PrinterName = sPrinter;
			return page;
		}

		/// <summary>
		/// clsPageSetting.EditPage と同じく作る。ShowDialog の代わりに、表示を見る時は Show し(Load が走る)、
		/// ＯＫだけの時は Load ハンドラを呼ぶ。呼び出し側で Dispose して閉じる。
		/// </summary>
		private static frmPageSetting Open(clsPageSetting page, int iPageFlg, bool bShow)
		{
			frmPageSetting frm = new frmPageSetting(page, iPageFlg);
			// Tests that read Visible need the form shown, because a control's Visible reads false
			// while its form is hidden.
			if (bShow)
			{
				frm.Show();
				Application.DoEvents();
			}
			else
			{
				// The Load handler is private, so it is found by reflection and invoked with the
				// form as sender. This runs the setup Load would run, without showing a window,
				// which is enough for tests that only set values and press OK.
				typeof(frmPageSetting).GetMethod("frmPageSetting_Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { frm, EventArgs.Empty });
			}
			return frm;
		}

		private static T Ctl<T>(frmPageSetting frm, string name)
		{
			return DialogDriver.Field<T>(frm, name);
		}

		private static string Msg(frmPageSetting frm, int i)
		{
			// strMessage is the form's private message table. PitchWarning_FollowsPrinterBands
			// compares the warning label's text with the entry at index i.
			return DialogDriver.Field<string[]>(frm, "strMessage")[i];
		}

		// ＯＫ：画面の値(mm)をページ設定へ内部単位(1/96 inch)で保存する
		[Fact]
		public void Ok_StoresPageValuesInInternalUnits()
		{
			clsPageSetting page = NewPage(" SW");
			using (frmPageSetting frm = Open(page, 1, false))
			{
				Ctl<NumericUpDown>(frm, "numLblWidth").Value = 50.8m;
				Ctl<NumericUpDown>(frm, "numLblHeight").Value = 25.4m;
				Ctl<NumericUpDown>(frm, "numLblCntSide").Value = 3;
				Ctl<NumericUpDown>(frm, "numLblCntLength").Value = 2;
				Ctl<NumericUpDown>(frm, "numPosiSpaceLR").Value = 12.7m;
				Ctl<NumericUpDown>(frm, "numPosiSpaceTB").Value = 6.35m;
				Ctl<NumericUpDown>(frm, "numPosiTop").Value = 2.54m;
				Ctl<NumericUpDown>(frm, "numPosiLeft").Value = 5.08m;
				// Click hands back what came up while clicking. Empty means OK went through,
				// whereas Ok_RefusesLabelLongerThanPitch expects one entry and no change to the
				// page.
				Assert.Empty(DialogDriver.Click(Ctl<Button>(frm, "cmdOk")));
			}
			// At 96 units an inch: 50.8 mm = 2 in = 192, 25.4 mm = 96, 12.7 mm = 48, 6.35 mm = 24,
			// 2.54 mm = 9.6 and 5.08 mm = 19.2. The label counts are stored as entered.
			Assert.Equal(192f, page.LblWidth, 3);
			Assert.Equal(96f, page.LblHeight, 3);
			Assert.Equal(3, page.LblCnt_X);
			Assert.Equal(2, page.LblCnt_Y);
			Assert.Equal(48f, page.PosiSpace_LR, 3);
			Assert.Equal(24f, page.PosiSpace_TB, 3);
			Assert.Equal(9.6f, page.Position_T, 3);
			Assert.Equal(19.2f, page.Position_L, 3);
		}

		// ＯＫ：ラベルピッチは LblPitch(内部単位)と SLPitch(0.1mm 単位)に保存する。inch の端数も落とさない
		[Theory]
		[InlineData(0, 20, 40.5, 153.070866f, 405)]
		[InlineData(1, 1, 1.25, 120f, 317)]
		public void Ok_StoresLabelPitch(int unit, double height, double pitch, float expectedLblPitch, int expectedSLPitch)
		{
			// Row 1, mm: 40.5 mm is 40.5 / 25.4 x 96 = 153.0709 units and 405 tenths of a mm. Row
			// 2, inch: 1.25 in is 120 units and 31.75 mm, so SLPitch is expected as 317 from 317.5
			// tenths. Heights of 20 mm and 1 in stay below the pitch, so OK is not refused.
			clsOption.UnitCode = (enUnitCode)unit; // 0:mm 1:inch
			clsPageSetting page = NewPage(" SL-400");
			page.Printer_Win.SLPitchChk = true;
			// 開く時の値は 1 以上にしておく(タブ切替で下限が 1 になる)
			page.LblHeight = 192f;
			page.LblPitch = 192f;
			using (frmPageSetting frm = Open(page, 1, false))
			{
				Ctl<NumericUpDown>(frm, "numLblHeight").Value = (decimal)height;
				Ctl<NumericUpDown>(frm, "nudLabelPitch").Value = (decimal)pitch;
				Assert.Empty(DialogDriver.Click(Ctl<Button>(frm, "cmdOk")));
			}
			Assert.Equal(expectedLblPitch, page.LblPitch, 3);
			Assert.Equal(expectedSLPitch, page.Printer_Win.SLPitch);
		}

		// ピッチ指定を入れると、ラベルの高さより短いピッチは高さまで伸ばす(ピッチ = 高さ + 間隔 >= 高さ)
		[Fact]
		public void CheckingPitch_RaisesPitchToLabelHeight()
		{
			clsPageSetting page = NewPage(" SL-400");
			// With the pitch unchecked, the pitch box is hidden and 20 is accepted below the
			// height of 30. Checking the box shows it and lifts its value to 30.
			page.Printer_Win.SLPitchChk = false;
			using (frmPageSetting frm = Open(page, 1, true))
			{
				NumericUpDown nudPitch = Ctl<NumericUpDown>(frm, "nudLabelPitch");
				Ctl<NumericUpDown>(frm, "numLblHeight").Value = 30;
				nudPitch.Value = 20;
				Assert.False(nudPitch.Visible);

				Ctl<CheckBox>(frm, "chkSLPitch").Checked = true;

				Assert.Equal(30m, nudPitch.Value);
				Assert.True(nudPitch.Visible);
			}
		}

		// ピッチ指定時、ラベルの高さがピッチより長いとＯＫしない(何も保存しない)
		[Fact]
		public void Ok_RefusesLabelLongerThanPitch()
		{
			clsPageSetting page = NewPage(" SL-400");
			page.Printer_Win.SLPitchChk = true;
			float fHeightBefore = page.LblHeight;
			using (frmPageSetting frm = Open(page, 1, false))
			{
				Ctl<NumericUpDown>(frm, "nudLabelPitch").Value = 25;
				Ctl<NumericUpDown>(frm, "numLblHeight").Value = 30;
				// Pitch 25 with height 30 breaks pitch >= height, so the click yields a single
				// message and LblHeight keeps the value it had before the form opened.
				Assert.Single(DialogDriver.Click(Ctl<Button>(frm, "cmdOk")));
			}
			Assert.Equal(fHeightBefore, page.LblHeight);
		}

		// ピッチの注意表示：SL は 55～57mm を 1～7 で割った範囲、SI は 40～42mm(143) と 35～37mm(142、後から判定)を 1～8 で割った範囲
		[Theory]
		[InlineData(" SL-400", 56, 141)]
		[InlineData(" SL-400", 28, 141)]
		[InlineData(" SL-400", 7.9, 141)]
		[InlineData(" SL-400", 30, -1)]
		[InlineData(" SI-600", 41, 143)]
		[InlineData(" SI-600", 20.5, 143)]
		[InlineData(" SI-600", 36, 142)]
		[InlineData(" SI-600", 5, 142)]
		[InlineData(" SI-600", 56, -1)]
		public void PitchWarning_FollowsPrinterBands(string sPrinter, double pitch, int iMsg)
		{
			clsPageSetting page = NewPage(sPrinter);
			page.Printer_Win.SLPitchChk = true;
			using (frmPageSetting frm = Open(page, 1, true))
			{
				// Height 1 keeps every pitch at or above the height, so only the band warning is
				// exercised. SL rows: 56 is in 55-57, 28 in 27.5-28.5 (÷2), 7.9 in 7.86-8.14 (÷7),
				// and 30 is in no band. SI row 5 lies in both 40/8 = 5 (143) and 35/7 = 5 (142);
				// 142 is judged later and wins.
				Ctl<NumericUpDown>(frm, "numLblHeight").Value = 1;
				Ctl<NumericUpDown>(frm, "nudLabelPitch").Value = (decimal)pitch;
				Label lbl = Ctl<Label>(frm, "lblErrPitchMsg");
				// The label shows only when a message is expected, and its text is empty
				// otherwise.
				Assert.Equal(iMsg >= 0, lbl.Visible);
				Assert.Equal(iMsg >= 0 ? Msg(frm, iMsg) : "", lbl.Text);
			}
		}

		// Windows プリンタの解像度は、ラベルを何度設定しても(新規・読み込み)プリンタのもの(CUPS キューの PPD: 203dpi)
		[Fact]
		public void WindowsPrinterDpi_SameEachTimeALabelIsSetUp()
		{
			string sPrinter = "";
			Assert.True(clsPrinter_Win.PrinterDriverChk("TORVEVEX", ref sPrinter));
			// Two rounds with a fresh page each: the second setup of the same printer must give
			// the same 203 as the first.
			for (int i = 0; i < 2; i++)
			{
				clsPageSetting page = NewPage(sPrinter);
				page.SelectPriType = enSelectPriType.DURAWin;
				clsPrinter_Win.SetPrinterInf(page);
				Assert.Equal(203, page.PrinterDPI);
			}
		}

		// 間隔の入力欄：縦が 2 以上なら上下間隔、横が 2 以上なら左右間隔と印刷順
		[Theory]
		[InlineData(1, 1)]
		[InlineData(1, 3)]
		[InlineData(2, 1)]
		[InlineData(4, 2)]
		public void LabelCounts_ShowOnlyTheSpacingsTheyUse(int across, int down)
		{
			clsPageSetting page = NewPage(" SW");
			using (frmPageSetting frm = Open(page, 1, true))
			{
				Ctl<NumericUpDown>(frm, "numLblCntSide").Value = across;
				Ctl<NumericUpDown>(frm, "numLblCntLength").Value = down;
				// With 1 across and 3 down, only the top-bottom spacing shows. With 2 across and 1
				// down, only the left-right spacing and the two print order buttons show.
				Assert.Equal(down > 1, Ctl<NumericUpDown>(frm, "numPosiSpaceTB").Visible);
				Assert.Equal(across > 1, Ctl<NumericUpDown>(frm, "numPosiSpaceLR").Visible);
				Assert.Equal(across > 1, Ctl<RadioButton>(frm, "optLRPrint_01").Visible);
				Assert.Equal(across > 1, Ctl<RadioButton>(frm, "optLRPrint_02").Visible);
			}
		}
	}
}
