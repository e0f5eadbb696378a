/*
 * Unit tests for the helper class clsTools, written as xUnit facts and theories whose inline cases
 * fix expected results. They cover tolerant number and bool parsing, where bad input yields 0 or
 * false, and linear unit conversions between internal units at 96 per inch, millimetres, inches,
 * twips, points and printer dots at a given DPI. They also cover the mapping between "@<NAME>"
 * tags and control characters, and 1-based string helpers that count characters, with byte counts
 * and codes taken from Shift-JIS.
 */
using System.Drawing;
using Xunit;

namespace New_Studio.Tests
{
    /// <summary>
    /// clsTools rules the numbering, date, check-digit and link jobs rest on: tolerant parsing,
    /// unit conversion, control-code tags and the 1-based (Shift-JIS aware) string helpers.
    /// </summary>
    public class ToolsTests
    {
        #region parsing (bad input gives 0 / false)

        /// <summary>
        /// Parse_int must not throw: decimals, letters, empty, null and values above int.MaxValue
        /// (2147483647) all give 0, while surrounding spaces are accepted, so " 7 " gives 7.
        /// </summary>
        [Theory]
        [InlineData("12", 12)]
        [InlineData("-3", -3)]
        [InlineData(" 7 ", 7)]
        [InlineData("abc", 0)]
        [InlineData("1.5", 0)]
        [InlineData("", 0)]
        [InlineData(null, 0)]
        [InlineData("99999999999", 0)]      // int に収まらない
        public void ParseInt(string s, int iExpected)
        {
            Assert.Equal(iExpected, clsTools.Parse_int(s));
        }

        /// <summary>
        /// Parse_long drops leading zeros ("0042" gives 42), and values too large for int still
        /// parse; bad text and null give 0.
        /// </summary>
        [Theory]
        [InlineData("99999999999", 99999999999L)]   // 15 桁の連番の値も入る
        [InlineData("0042", 42L)]
        [InlineData("x1", 0L)]
        [InlineData(null, 0L)]
        public void ParseLong(string s, long lExpected)
        {
            Assert.Equal(lExpected, clsTools.Parse_long(s));
        }

        /// <summary>
        /// Results are compared to 4 decimal places, so float rounding inside Parse_float does not
        /// fail the check on values such as 377.95276.
        /// </summary>
        [Theory]
        [InlineData("1.5", 1.5)]
        [InlineData("-0.25", -0.25)]
        [InlineData("377.95276", 377.95276)]
        [InlineData("abc", 0.0)]
        [InlineData("", 0.0)]
        [InlineData(null, 0.0)]
        public void ParseFloat(string s, double dExpected)
        {
            Assert.Equal(dExpected, clsTools.Parse_float(s), 4);
        }

        /// <summary>
        /// Only "True", "true" and "1" are expected to give true; "yes", "0", empty and null all
        /// give false.
        /// </summary>
        [Theory]
        [InlineData("True", true)]
        [InlineData("true", true)]
        [InlineData("False", false)]
        [InlineData("1", true)]
        [InlineData("0", false)]
        [InlineData("yes", false)]
        [InlineData("", false)]
        [InlineData(null, false)]
        public void ParseBool(string s, bool bExpected)
        {
            Assert.Equal(bExpected, clsTools.Parse_bool(s));
        }

        #endregion

        #region units: 1 inch = 96 internal units = 25.4 mm

        /// <summary>
        /// Each conversion is a fixed ratio: 96 internal units per inch, 25.4 mm per inch, 1440
        /// twips and 72 points per inch. For example, 377.95276 / 96 * 25.4 = 100.000 mm.
        /// </summary>
        [Fact]
        public void Units_KnownValues()
        {
            Assert.Equal(96.0, clsTools.IPComv_ScrF(1f), 3);           // inch → 内部
            Assert.Equal(96.0, clsTools.MPComv_ScrF(25.4f), 3);        // mm → 内部
            Assert.Equal(25.4, clsTools.PMComv_ScrF(96f), 3);          // 内部 → mm
            Assert.Equal(1.0, clsTools.PIComv_ScrF(96f), 3);           // 内部 → inch
            Assert.Equal(1.0, clsTools.MIComv_Scr(25.4f), 3);          // mm → inch
            Assert.Equal(25.4, clsTools.IMComv_Scr(1f), 3);            // inch → mm
            Assert.Equal(100.0, clsTools.PMComv_ScrF(377.95276f), 3);  // 用紙幅の初期値 377.95276 = 100mm
            Assert.Equal(96.0, clsTools.TPComv_ScrF(1440), 3);         // 1440 twip = 1 inch
            Assert.Equal(1440.0, clsTools.PTComv_ScrF(96), 3);
            Assert.Equal(96.0, clsTools.PPComv_ScrF(72f), 3);          // 72 pt = 1 inch
        }

        /// <summary>
        /// Printer conversions take the DPI as an argument, so one inch (96 internal units, 25.4
        /// mm, 72 pt or 1440 twips) must equal exactly iDpi dots; GetChgDPIPix_S converts width and
        /// height separately, so 192 units become 2 * iDpi.
        /// </summary>
        [Theory]
        [InlineData(203)]
        [InlineData(300)]
        [InlineData(600)]
        public void Units_PrinterDotsPerInchEqualTheDpi(int iDpi)
        {
            Assert.Equal(iDpi, clsTools.GetChgDPIPix_I(96f, iDpi));             // 内部 1inch → ドット
            Assert.Equal(96.0, clsTools.GetChgPix_PriToScr_F(iDpi, iDpi), 3);   // ドット → 内部
            Assert.Equal(iDpi, clsTools.MPComv_PF(25.4f, iDpi), 2);             // mm → ドット
            Assert.Equal(25.4, clsTools.PMComv_PF(iDpi, iDpi), 3);              // ドット → mm
            Assert.Equal(1.0, clsTools.PIComv_PF(iDpi, iDpi), 3);
            Assert.Equal(iDpi, clsTools.IPComv_PF(1f, iDpi), 3);
            Assert.Equal(iDpi, clsTools.PPComv_PF(72f, iDpi), 3);
            Assert.Equal(1440.0, clsTools.PTComv_PF(iDpi, iDpi), 3);
            Assert.Equal(new Size(iDpi, iDpi * 2), clsTools.GetChgDPIPix_S(new SizeF(96f, 192f), iDpi));
        }

        /// <summary>
        /// Each pair must invert within 3 decimals, negative values included, so the conversions do
        /// not clamp at zero; the PointF pair converts X and Y alike.
        /// </summary>
        [Theory]
        [InlineData(0.1f)]
        [InlineData(12.5f)]
        [InlineData(100f)]
        [InlineData(-3.25f)]
        public void Units_RoundTrips(float f)
        {
            Assert.Equal(f, clsTools.PMComv_ScrF(clsTools.MPComv_ScrF(f)), 3);
            Assert.Equal(f, clsTools.PIComv_ScrF(clsTools.IPComv_ScrF(f)), 3);
            Assert.Equal(f, clsTools.IMComv_Scr(clsTools.MIComv_Scr(f)), 3);
            Assert.Equal(f, clsTools.GetChgPix_PriToScr_F(clsTools.GetChgDPIPix_f(f, 300), 300), 3);
            PointF pt = clsTools.MPComv_Scr(clsTools.PMComv_Scr(new PointF(f, 2 * f)));
            Assert.Equal(f, pt.X, 3);
            Assert.Equal(2 * f, pt.Y, 3);
        }

        /// <summary>
        /// ChgDotDPI rescales a dot count by new DPI / old DPI and returns an int: 3 * 300 / 203 =
        /// 4.43 gives 4, and 2 * 600 / 300 gives 4.
        /// </summary>
        [Theory]
        [InlineData(203f, 203, 300, 300)]
        [InlineData(3f, 203, 300, 4)]       // 4.43 → 4
        [InlineData(2f, 300, 600, 4)]
        public void Units_DotsBetweenDpis(float fDot, int iOld, int iNew, int iExpected)
        {
            Assert.Equal(iExpected, clsTools.ChgDotDPI(fDot, iOld, iNew));
        }

        #endregion

        #region control codes

        /// <summary>
        /// Only tags that name an ASCII control character are replaced; a lone @, a tag such as
        /// @&lt;A&gt;, an unclosed tag and the empty string come back unchanged.
        /// </summary>
        [Theory]
        [InlineData("@<ESC>A", "\u001bA")]
        [InlineData("@<STX>123@<ETX>", "\u0002123\u0003")]
        [InlineData("@<NUL>", "\0")]
        [InlineData("@<US>@<GS>@<RS>@<FS>", "\u001f\u001d\u001e\u001c")]
        [InlineData("@<CR>@<LF>", "\r\n")]
        [InlineData("@<DEL>", "\u007f")]
        [InlineData("a@b", "a@b")]                  // タグでない @ はそのまま
        [InlineData("@<A>12", "@<A>12")]            // Code128 のコード指定は文字のまま
        [InlineData("@<ESC", "@<ESC")]              // 閉じていないタグ
        [InlineData("", "")]
        public void TextToCtrl_TagsBecomeControlCharacters(string sText, string sCtrl)
        {
            Assert.Equal(sCtrl, clsTools.TextToCtrl(sText));
        }

        /// <summary>
        /// Converting to control characters and back must return the input, including FNC1,
        /// @&lt;B&gt;, and Japanese and half-width kana text; the TextToCtrl3/CtrlToText3 pair must
        /// round-trip the same strings.
        /// </summary>
        [Theory]
        [InlineData("@<ESC>A@<ESC>V100")]
        [InlineData("@<STX>ABC@<ETX>@<EM>@<CAN>@<SUB>@<DLE>@<DC4>")]
        [InlineData("(01)@<FNC1>49")]
        [InlineData("日本@<CR>@<LF>ｶﾅ")]
        [InlineData("@<B>plain")]
        public void CtrlToText_ReversesTextToCtrl(string sText)
        {
            Assert.Equal(sText, clsTools.CtrlToText(clsTools.TextToCtrl(sText)));
            Assert.Equal(sText, clsTools.CtrlToText3(clsTools.TextToCtrl3(sText)));
        }

        #endregion

        #region 1-based string helpers, Shift-JIS byte counts

        /// <summary>
        /// Mid takes a 1-based start and counts characters: start 2, length 3 of "ABCDE" gives
        /// "BCD"; overlong lengths are cut at the end, and a start past the end or a zero length
        /// gives "".
        /// </summary>
        [Theory]
        [InlineData("ABCDE", 2, 3, "BCD")]
        [InlineData("ABCDE", 1, 1, "A")]
        [InlineData("ABCDE", 4, 10, "DE")]      // 末尾で切り詰め
        [InlineData("ABCDE", 6, 1, "")]         // 範囲外
        [InlineData("ABCDE", 3, 0, "")]
        [InlineData("日本語ｶﾅ", 3, 2, "語ｶ")]    // 文字単位
        [InlineData("", 1, 1, "")]
        public void Mid(string s, int iStart, int iLen, string sExpected)
        {
            Assert.Equal(sExpected, clsTools.Mid(s, iStart, iLen));
        }

        /// <summary>
        /// Left and Right clamp the length to the string: 9 on a 5-character string returns all of
        /// it, and 0 returns "".
        /// </summary>
        [Theory]
        [InlineData("ABCDE", 2, "AB", "DE")]
        [InlineData("ABCDE", 9, "ABCDE", "ABCDE")]
        [InlineData("ABCDE", 0, "", "")]
        [InlineData("日本語", 1, "日", "語")]
        public void LeftRight(string s, int iLen, string sLeft, string sRight)
        {
            Assert.Equal(sLeft, clsTools.Left(s, iLen));
            Assert.Equal(sRight, clsTools.Right(s, iLen));
        }

        /// <summary>
        /// InStr returns the 1-based position of the first match, or 0 if absent: "CA" first occurs
        /// at zero-based index 2 in "ABCABC", so the result is 3.
        /// </summary>
        [Theory]
        [InlineData("ABCABC", "CA", 3)]
        [InlineData("ABCABC", "A", 1)]
        [InlineData("ABCABC", "X", 0)]      // 無ければ 0
        [InlineData("(01)@<FNC1>", "@<FNC1>", 5)]
        [InlineData("日本語", "語", 3)]
        public void InStr(string s, string sFind, int iExpected)
        {
            Assert.Equal(iExpected, clsTools.InStr(s, sFind));
        }

        /// <summary>
        /// LenB counts two bytes for full-width characters and one for ASCII and half-width kana,
        /// so "A日ｱ" is 1 + 2 + 1 = 4.
        /// </summary>
        [Theory]
        [InlineData("ABC", 3)]
        [InlineData("日本", 4)]         // 全角は 2 バイト
        [InlineData("ｱｲｳ", 3)]          // 半角カナは 1 バイト
        [InlineData("A日ｱ", 4)]
        [InlineData("", 0)]
        public void LenB_CountsShiftJisBytes(string s, int iExpected)
        {
            Assert.Equal(iExpected, clsTools.LenB(s));
        }

        /// <summary>
        /// Asc gives the Shift-JIS code as one int, with the lead byte high for double-byte
        /// characters, and Chr must turn that code back into the same character.
        /// </summary>
        [Theory]
        [InlineData("A", 0x41)]
        [InlineData("ｱ", 0xB1)]
        [InlineData("あ", 0x82A0)]
        [InlineData("日", 0x93FA)]
        public void AscChr_ShiftJisCodes(string s, int iCode)
        {
            Assert.Equal(iCode, clsTools.Asc(s));
            Assert.Equal(s, clsTools.Chr(iCode));
        }

        #endregion
    }
}
