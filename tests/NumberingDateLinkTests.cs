/*
 * Exercises the engine that turns a part's stored data into printed text: numbered runs, date
 * text, check digits and links between parts, with no form involved. The first region calls the
 * clsPartsListFunc entry points in the order the print code uses them. The later regions feed
 * tables of cases to the lower-level list classes and to clsChkdejit directly. The nested Fx
 * helper sets the static page and admin objects before the calls, builds parts and numbering
 * entries, and runs date formatting under the ja-JP culture. Statics such as
 * clsDate.bUsePrintDateTime and NowPageSetting are set per test and are not restored afterwards.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Threading;
using Xunit;

namespace New_Studio.Tests
{
    /// <summary>
    /// Numbering, date, check-digit and link jobs, driven the way the print code drives them
    /// (clsPartsListFunc.SetAllNumbering_PrintData / SetAllNumPrintData_Update / SetAllDate /
    /// SetAllLinkData / SetAllCalcChkdejit_Text), then the rules those jobs rest on.
    /// </summary>
    public class NumberingDateLinkTests
    {
        // 共通の準備：印刷時と同じく NowPageSetting を置き、テキスト部品を作る
        static class Fx
        {
            /// <summary>
            /// Replaces NowPageSetting and NowAdmini with new objects, so values an earlier test
            /// changed, such as LblCnt_X or WeekStart, do not carry over to a test that calls Page
            /// first.
            /// </summary>
            public static void Page()
            {
                clsPartsListFunc.NowPageSetting = new clsPageSetting(false);
                clsPartsListFunc.NowAdmini = new clsAdmini();
            }

            /// <summary>
            /// DefaultData and PrintData both start as the given data, so a job that reads
            /// PrintData sees the typed value even if no earlier job has run.
            /// </summary>
            public static clsParts_Text Text(string sName, string sData)
            {
                clsParts_Text p = new clsParts_Text();
                p.PartsType = enPartsType.Text;
                p.PartsName = sName;
                p.DefaultData = sData;
                p.PrintData = sData;
                return p;
            }

            /// <summary>
            /// StartFig is the 1-based character where the field begins: with No.0098, start 4 and
            /// length 4 cover 0098. With the defaults, each label advances the value by one step.
            /// </summary>
            public static clsNumbering Num(enNumPtn ptn, int iStart, int iLen, int iAdd = 1, int iIdentical = 1)
            {
                clsNumbering n = new clsNumbering();
                n.NumPattern = ptn;
                n.StartFig = iStart;
                n.Length = iLen;
                n.AddVal = iAdd;
                n.Identical = iIdentical;
                return n;
            }

            public static clsNumArrayList List(params clsNumbering[] items)
            {
                clsNumArrayList l = new clsNumArrayList();
                foreach (clsNumbering n in items) l.Add(n);
                return l;
            }

            // 印刷画面（日本語 Windows）と同じ日付書式で動かす
            public static T InJapan<T>(Func<T> f)
            {
                // The culture is swapped only for the call and restored in finally, even when f
                // throws.
                CultureInfo ciOld = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = new CultureInfo("ja-JP");
                try { return f(); }
                finally { Thread.CurrentThread.CurrentCulture = ciOld; }
            }

            // 日付の項目（文字の項目は "/"）
            public static clsDateArrayList DateList(params enDateType[] types)
            {
                clsDateArrayList l = new clsDateArrayList();
                foreach (enDateType t in types)
                {
                    clsDate d = new clsDate();
                    d.DateType = t;
                    d.DateText = "/";
                    l.Add(d);
                }
                return l;
            }

            /// <summary>
            /// Fixes the print moment through the static clsDate fields, then formats through
            /// GetRoopDateData with the month, day and weekday tables of a fresh text part. Custom
            /// names therefore come from the part's default tables.
            /// </summary>
            public static string Date(DateTime dt, params enDateType[] types)
            {
                clsDate.bUsePrintDateTime = true;
                clsDate.dtPrintData = dt;
                clsDateArrayList l = DateList(types);
                clsParts_Text p = new clsParts_Text();
                return InJapan(() => l.GetRoopDateData(p.DateTable_M, p.DateTable_D, p.DateTable_DAY));
            }
        }

        #region 4 jobs as the print code joins them

        [Fact]
        public void Numbering_PrintEachLabelThenSaveNextStart()
        {
            Fx.Page();
            clsParts_Text p = Fx.Text("T1", "No.0098");
            p.Numbering = true;
            p.SeqSave = true;
            // One numeric field of four characters from position 4 covers 0098.
            p.NumList = Fx.List(Fx.Num(enNumPtn.Numbers, 4, 4));
            ArrayList parts = new ArrayList { p };

            string[] printed = new string[3];
            for (int i = 0; i < 3; i++)
            {
                // Index 0 prints the stored value. Indexes 1 and 2 each add one step.
                clsPartsListFunc.SetAllNumbering_PrintData(parts, i);
                printed[i] = p.PrintData;
            }
            // After three labels, the count 3 moves the saved start to 0098 + 3 = 0101. Because
            // SeqSave is set, it is written to DefaultData, ready for the next job.
            clsPartsListFunc.SetAllNumPrintData_Update(parts, 3);

            Assert.Equal(new[] { "No.0098", "No.0099", "No.0100" }, printed);
            Assert.Equal("No.0101", p.DefaultData);
        }

        [Fact]
        public void Date_PrintDataIsBuiltFromTheDateList()
        {
            // The print moment is set here directly rather than through Fx.Date, because
            // SetAllDate works on a whole part list.
            clsDate.bUsePrintDateTime = true;
            clsDate.dtPrintData = new DateTime(2024, 3, 5, 14, 7, 9);
            clsParts_Text p = Fx.Text("D1", "");
            p.InputType = enInputType.Date;
            p.DateList = Fx.DateList(enDateType.YYYY, enDateType.Text, enDateType.MM, enDateType.Text, enDateType.DD);

            // The lambda returns 0 only because InJapan needs a value to return.
            Fx.InJapan(() => { clsPartsListFunc.SetAllDate(new ArrayList { p }, true); return 0; });

            Assert.Equal("2024/03/05", p.PrintData);
        }

        [Fact]
        public void CheckDigit_TextPartGetsJanDigitAtPrint()
        {
            clsParts_Text p = Fx.Text("C1", "490123456789");
            p.ChkdejitUse = true;
            p.ChkdejitType = enChkdejitType.MOD10Wait3;

            // The JAN digit is appended to PrintData. Weight-3 digits from the right: 9+7+5+3+1+9
            // = 34, and 34 × 3 = 102. Adding the others, 8+6+4+2+0+4 = 24, gives 126, and 10 − 6 =
            // 4.
            clsPartsListFunc.SetAllCalcChkdejit_Text(new ArrayList { p }, true);

            Assert.Equal("4901234567894", p.PrintData);
        }

        [Fact]
        public void Link_LinkedPartTakesNumberedSourceAtPrint()
        {
            Fx.Page();
            clsParts_Text src = Fx.Text("SRC", "A001");
            src.LinkSrc = true;
            src.Numbering = true;
            src.NumList = Fx.List(Fx.Num(enNumPtn.Numbers, 2, 3));
            clsParts_Text dst = Fx.Text("DST", "");
            dst.InputType = enInputType.Link;
            dst.LinkList.Add(new clsLink { SelectName = "SRC" });
            dst.ChkdejitUse = true;
            dst.ChkdejitType = enChkdejitType.MOD43;
            ArrayList parts = new ArrayList { src, dst };

            // 印刷と同じ順：連番 → リンク → チェックデジット
            clsPartsListFunc.SetAllNumbering_PrintData(parts, 4);
            clsPartsListFunc.SetAllLinkData(parts, clsPartsListFunc.NowPageSetting, true);
            clsPartsListFunc.SetAllCalcChkdejit_Text(parts, true);

            // "A005": 10+0+0+5 = 15 -> 'F'
            Assert.Equal("A005", src.PrintData);
            Assert.Equal("A005F", dst.PrintData);
        }

        #endregion

        #region numbering rules

        [Theory]
        [InlineData(enNumPtn.Numbers, "999", 1, 1, 1, "000")]        // 最大を超えるとリセット値に戻る
        [InlineData(enNumPtn.Numbers, "000", 1, -1, 1, "999")]       // 減少で下限を下回ると最大へ
        [InlineData(enNumPtn.Numbers, "010", 2, 5, 1, "020")]        // 増減値
        [InlineData(enNumPtn.Numbers, "001", 2, 1, 3, "001")]        // 同一数：3枚ごとに1つ進む
        [InlineData(enNumPtn.Numbers, "001", 3, 1, 3, "002")]
        [InlineData(enNumPtn.Numbers, "995", 10, 1, 1, "005")]       // 周回後の位置
        [InlineData(enNumPtn.Letters, "AZ", 1, 1, 1, "BA")]          // 26進
        [InlineData(enNumPtn.Letters, "ZZ", 1, 1, 1, "AA")]
        [InlineData(enNumPtn.Alphanumeric, "09", 1, 1, 1, "0A")]     // 36進：数字の次は英字
        [InlineData(enNumPtn.Alphanumeric, "0Z", 1, 1, 1, "10")]
        public void Numbering_StepsWithinTheCharacterSet(object ptn, string sData, int iCnt, int iAdd, int iIdentical, string sExpected)
        {
            Fx.Page();
            // The field starts at 1 and spans the whole data, so the data is one run in the chosen
            // set, and iCnt is the label index. With Identical 3, index 2 still shows 001 and
            // index 3 shows 002. For 995 at index 10, 1005 wraps over the 1000 values to 005. In
            // the 36-character set, 0Z + 1 carries into the next place and gives 10.
            clsNumArrayList l = Fx.List(Fx.Num((enNumPtn)ptn, 1, sData.Length, iAdd, iIdentical));

            Assert.Equal(sExpected, l.GetRoopNumberingData(sData, iCnt, false));
        }

        [Fact]
        public void Numbering_CustomSetCountsInItsOwnBase()
        {
            Fx.Page();
            // In the custom set AB, A is the zero digit and B the one digit. AB is binary 01, so
            // one step gives 10, written BA.
            clsNumbering n = Fx.Num(enNumPtn.Custum, 1, 2);
            n.CustumStr = "AB";

            Assert.Equal("BA", Fx.List(n).GetRoopNumberingData("AB", 1, false));
        }

        [Theory]
        [InlineData("050", 1, "010")]   // 最大 050 の次はリセット数字 010
        [InlineData("010", -1, "050")]
        public void Numbering_ProModeMaxAndResetBoundTheRange(string sData, int iAdd, string sExpected)
        {
            Fx.Page();
            // With ProMode, MaxNum and ResetNum replace the full 000-999 bounds in both
            // directions.
            clsNumbering n = Fx.Num(enNumPtn.Numbers, 1, 3, iAdd);
            n.ProMode = true;
            n.MaxNum = "050";
            n.ResetNum = "010";

            Assert.Equal(sExpected, Fx.List(n).GetRoopNumberingData(sData, 1, false));
        }

        [Fact]
        public void Numbering_ForcedDecimalKeepsEveryDigitOfTheMaximum()
        {
            Fx.Page();
            clsNumbering n = Fx.Num(enNumPtn.Numbers, 1, 3);
            n.ProMode = true;
            n.Input10 = true;
            n.MaxNum = "500";   // 内側の 0 は桁数を減らさない

            // With Input10 and a maximum of 500, 499 + 1 must reach 500 and not reset.
            Assert.Equal("500", Fx.List(n).GetRoopNumberingData("499", 1, false));
        }

        [Fact]
        public void Numbering_ProModeSkipsExcludedCharacters()
        {
            Fx.Page();
            clsNumbering n = Fx.Num(enNumPtn.Numbers, 1, 2);
            n.ProMode = true;
            // SkipChar removes 4 from the digit set, so 03 + 1 passes over 04 and gives 05.
            n.SkipChar = "4";

            Assert.Equal("05", Fx.List(n).GetRoopNumberingData("03", 1, false));
        }

        [Fact]
        public void Numbering_RunFromTheEndFindsTrailingDigits()
        {
            Fx.Page();
            clsNumbering n = Fx.Num(enNumPtn.Numbers, 1, 4);
            // RStartFig locates the four-character field from the end of the data, so the LOT-
            // prefix is left untouched.
            n.RStartFig = true;

            Assert.Equal("LOT-0043", Fx.List(n).GetRoopNumberingData("LOT-0042", 1, false));
        }

        [Theory]
        [InlineData("A9", 1, "B0")]    // 下位が 9→0 で繰り上がり、上位の英字が進む
        [InlineData("A0", 25, "C5")]   // 2 回周回
        [InlineData("A0", 3, "A3")]    // 繰り上がりなしでは上位はそのまま
        public void Numbering_WrapOfOneFieldCarriesIntoTheNext(string sData, int iCnt, string sExpected)
        {
            Fx.Page();
            // The first entry is a digit at character 2, and the second is a letter at character
            // 1. The digit's wrap carries into the letter. For A0 with 25 steps: 25 = 2 × 10 + 5,
            // so the digit ends at 5 and the letter moves two places to C.
            clsNumArrayList l = Fx.List(Fx.Num(enNumPtn.Numbers, 2, 1), Fx.Num(enNumPtn.Letters, 1, 1));

            Assert.Equal(sExpected, l.GetRoopNumberingData(sData, iCnt, false));
        }

        [Fact]
        public void Numbering_ZeroToSpaceOnPrintButZerosAreSaved()
        {
            Fx.Page();
            clsNumbering n = Fx.Num(enNumPtn.Numbers, 1, 4);
            n.ZeroChgSpace = true;
            clsNumArrayList l = Fx.List(n);

            // 0009 + 1 = 0010. The last argument false gives the printed form, with the leading
            // zeros shown as spaces.
            Assert.Equal("  10", l.GetRoopNumberingData("0009", 1, false));
            // true asks for the form that is saved, so ZeroChgSpace does not apply and the zeros
            // stay.
            Assert.Equal("0010", l.GetRoopNumberingData("0009", 1, true));
        }

        [Fact]
        public void Numbering_ControlCodeTagCountsAsOneCharacter()
        {
            Fx.Page();
            // "@<ESC>A001" は制御文字にしてから数えるので、数字は 3 文字目から
            clsNumArrayList l = Fx.List(Fx.Num(enNumPtn.Numbers, 3, 3));

            // The tag counts as one character, so start 3 in the converted text still falls on the
            // digits.
            Assert.Equal("@<ESC>A002", l.GetRoopNumberingData("@<ESC>A001", 1, false));
        }

        [Theory]
        [InlineData(1, 5, 1, true)]     // 枚数指定：995～999 で収まる
        [InlineData(1, 6, 1, false)]    // 6 枚目が 1000 になり最大 999 を超える
        [InlineData(0, 2, 2, true)]     // シート指定：2 列 × 2 シート = 4 枚
        [InlineData(0, 3, 2, false)]    //   2 列 × 3 シート = 6 枚
        public void Numbering_PrintCountMustNotPassTheMaximum(int iPrintFlg, int iCnt, int iCols, bool bExpected)
        {
            Fx.Page();
            clsPartsListFunc.NowPageSetting.LblCnt_X = iCols;
            clsParts_Text p = Fx.Text("T1", "995");
            p.Numbering = true;
            clsNumbering n = Fx.Num(enNumPtn.Numbers, 1, 3);
            // MaxResetChk makes ChkNumMaxReset_ALL report false when the run would pass the
            // maximum.
            n.MaxResetChk = true;
            p.NumList = Fx.List(n);

            // The count means labels when iPrintFlg is 1. When it is 0 it means sheets and is
            // multiplied by LblCnt_X. The last label of n is 995 + n − 1 and must stay at or below
            // 999: 3 sheets × 2 columns = 6 labels reaches 1000.
            Assert.Equal(bExpected, clsPartsListFunc.ChkNumMaxReset_ALL(new ArrayList { p }, iCnt, iPrintFlg));
        }

        [Theory]
        [InlineData("A001", 2, 3, 0)]
        [InlineData("A0X1", 2, 3, -11)]     // 数字の欄に数字以外
        public void Numbering_CheckOfTheFieldContents(string sData, int iStart, int iLen, int iExpected)
        {
            // ChkNumList returns 0 when the fields fit the data and a negative code otherwise.
            Assert.Equal(iExpected, Fx.List(Fx.Num(enNumPtn.Numbers, iStart, iLen)).ChkNumList(sData, false));
        }

        [Fact]
        public void Numbering_OverlappingFieldsAreRejected()
        {
            clsNumArrayList l = Fx.List(Fx.Num(enNumPtn.Numbers, 2, 3), Fx.Num(enNumPtn.Numbers, 3, 1));

            // The first field covers characters 2 to 4 and the second covers character 3, inside
            // it, so the list is refused.
            Assert.Equal(-19, l.ChkNumList("A001", false));
        }

        [Theory]
        [InlineData(true, false, false, "2024/03/04", "2024/03/05", 0, "No.0001")]   // 日：日付が変われば
        [InlineData(true, false, false, "2024/03/05", "2024/03/05", 0, "No.0042")]   // 同じ日はそのまま
        [InlineData(false, true, false, "2024/03/31", "2024/04/01", 0, "No.0001")]   // 月
        [InlineData(false, true, false, "2024/03/01", "2024/03/31", 0, "No.0042")]
        [InlineData(false, false, true, "2024/03/06", "2024/03/09", 0, "No.0042")]   // 週（日曜始まり）：水→土は同じ週
        [InlineData(false, false, true, "2024/03/06", "2024/03/10", 0, "No.0001")]   //   水→日は次の週
        [InlineData(false, false, true, "2024/03/06", "2024/03/10", 1, "No.0042")]   // 週（月曜始まり）：水→日は同じ週
        [InlineData(false, false, true, "2024/03/06", "2024/03/11", 1, "No.0001")]   //   水→月は次の週
        [InlineData(false, false, true, "2024/03/06", "2024/03/02", 0, "No.0001")]   //   前の週へ戻った
        public void Numbering_ResetByDate(bool bDay, bool bMonth, bool bWeek, string sLast, string sNow, int iWeekStart, string sExpected)
        {
            Fx.Page();
            clsNumbering n = Fx.Num(enNumPtn.Numbers, 4, 4);
            n.ProMode = true;
            n.ResetNum = "1";
            n.NumResetD = bDay;
            n.NumResetM = bMonth;
            n.NumResetW = bWeek;
            n.ResetDate = sLast;

            // ResetDate holds the last reset. If sNow falls in a new day, month or week, ResetNum
            // is written into the field. A reset of 1 in a four-character field comes back as
            // 0001, padded to the field width.
            string sRet = Fx.InJapan(() => Fx.List(n).ResetRoopNumberingData("No.0042", sNow, iWeekStart));

            Assert.Equal(sExpected, sRet);
        }

        [Theory]
        [InlineData(enNumPtn.Numbers, true, "1", "LOT-0042", "LOT-0001")]   // 末尾から探した連番の位置に
        [InlineData(enNumPtn.Letters, false, "", "KQZ", "AAA")]             // リセット数字なし：文字セットの先頭で埋める
        public void Numbering_ResetByDateWritesTheResetValueIntoTheRun(object ptn, bool bFromEnd, string sReset, string sData, string sExpected)
        {
            Fx.Page();
            // The letters case spans the whole data. The from-end case spans the last four
            // characters, which RStartFig locates.
            clsNumbering n = Fx.Num((enNumPtn)ptn, 1, sData.Length - (bFromEnd ? 4 : 0));
            n.RStartFig = bFromEnd;
            n.ProMode = true;
            n.ResetNum = sReset;
            n.NumResetD = true;
            n.ResetDate = "2024/03/04";

            Assert.Equal(sExpected, Fx.InJapan(() => Fx.List(n).ResetRoopNumberingData(sData, "2024/03/05", 0)));
        }

        #endregion

        #region date rules

        [Theory]
        [InlineData(enDateType.Y, "4")]
        [InlineData(enDateType.YY, "24")]
        [InlineData(enDateType.YYYY, "2024")]
        [InlineData(enDateType.M, "3")]
        [InlineData(enDateType.MM, "03")]
        [InlineData(enDateType.M_ENG, "March")]
        [InlineData(enDateType.M_ENG_3, "MAR")]
        [InlineData(enDateType.M_Cus, "3")]
        [InlineData(enDateType.D, "5")]
        [InlineData(enDateType.DD, "05")]
        [InlineData(enDateType.D_Cus, "5")]
        [InlineData(enDateType.H12, "2")]
        [InlineData(enDateType.HH12, "02")]
        [InlineData(enDateType.AMPM, "PM")]
        [InlineData(enDateType.H24, "14")]
        [InlineData(enDateType.HH24, "14")]
        [InlineData(enDateType.N, "7")]
        [InlineData(enDateType.NN, "07")]
        [InlineData(enDateType.S, "9")]                 // 秒も印刷日時から
        [InlineData(enDateType.SS, "09")]
        [InlineData(enDateType.Text, "/")]
        [InlineData(enDateType.Day, "2")]               // 月曜=1 … 日曜=7、2024/03/05 は火曜
        [InlineData(enDateType.Day_ENG, "Tuesday")]
        [InlineData(enDateType.Day_Cus, "火")]
        [InlineData(enDateType.Week1_6, "2")]           // 3/1(金) 3/2(土) が第1週、3/3 から第2週
        [InlineData(enDateType.Week1_53, "10")]
        [InlineData(enDateType.Week01_53, "10")]
        [InlineData(enDateType.Week1_53_ISO, "10")]
        [InlineData(enDateType.Week01_53_ISO, "10")]
        public void Date_FormatPerDateType(object t, string sExpected)
        {
            Fx.Page();
            // Y keeps one year digit, YY two and YYYY four. H12 and HH12 give the hour on a
            // 12-hour clock, with and without a leading zero.
            Assert.Equal(sExpected, Fx.Date(new DateTime(2024, 3, 5, 14, 7, 9), (enDateType)t));
        }

        [Theory]
        [InlineData(0, "AM", "12")]      // 0時は AM・12時制で 12
        [InlineData(11, "AM", "11")]
        [InlineData(12, "PM", "12")]
        [InlineData(23, "PM", "11")]
        public void Date_AmPmAnd12HourClock(int h, string sAmPm, string sH12)
        {
            DateTime dt = new DateTime(2024, 1, 1, h, 0, 0);
            // There is no Text entry between AMPM and H12, so the result is their plain
            // concatenation. Hour 0 shows as 12, not 0.
            Assert.Equal(sAmPm + sH12, Fx.Date(dt, enDateType.AMPM, enDateType.H12));
        }

        [Theory]
        [InlineData(2021, 1, 1, "53")]     // 金曜始まりの年の 1/1 は前年(2020)の第53週
        [InlineData(2022, 1, 1, "52")]     // 土曜始まりの年の 1/1 は前年(2021)の第52週
        [InlineData(2023, 1, 1, "52")]     // 日曜
        [InlineData(2024, 12, 30, "1")]    // 12/31 が火曜の年の 12/30 は翌年の第1週
        [InlineData(2026, 1, 1, "1")]      // 木曜始まり
        [InlineData(2026, 1, 5, "2")]
        [InlineData(2026, 12, 31, "53")]
        [InlineData(2027, 1, 4, "1")]      // 金曜始まりの年の最初の月曜
        public void Date_IsoWeekAtYearEnds(int y, int m, int d, string sExpected)
        {
            Fx.Page();
            // ISO 8601 weeks start on Monday, and week 1 is the week that holds the year's first
            // Thursday. So days near New Year can belong to the neighbouring year's week.
            Assert.Equal(sExpected, Fx.Date(new DateTime(y, m, d), enDateType.Week1_53_ISO));
        }

        [Theory]
        [InlineData(0, "2")]    // 日曜始まり：1/7(日) から第2週
        [InlineData(1, "1")]    // 月曜始まり：1/1(月)～1/7(日) が第1週
        public void Date_CalendarWeekFollowsAdminWeekStart(int iWeekStart, string sExpected)
        {
            Fx.Page();
            // WeekStart on the admin object made by Fx.Page decides the Week1_53 count. Page must
            // run first so that this object exists.
            clsPartsListFunc.NowAdmini.WeekStart = iWeekStart;
            Assert.Equal(sExpected, Fx.Date(new DateTime(2024, 1, 7), enDateType.Week1_53));
        }

        #endregion

        #region check-digit rules

        /// <summary>
        /// For the CheckDR types, the digit is the digit sum modulo n. For 1234, the sum 10 gives
        /// 3, 2, 1 and 0 for n = 7 to 10. The CheckDSR types give n minus that remainder, such as 7
        /// − 3 = 4, with a remainder of 0 kept as 0. The _X variants show n instead of 0.
        /// </summary>
        [Theory]
        [InlineData(enChkdejitType.MOD10Wait3, "490123456789", "4")]   // JAN-13
        [InlineData(enChkdejitType.MOD10Wait3, "400638133393", "1")]
        [InlineData(enChkdejitType.MOD10Wait3, "1234567", "0")]        // JAN-8：和が10の倍数は 0
        [InlineData(enChkdejitType.MOD10Wait3, "03600029145", "2")]    // UPC-A
        [InlineData(enChkdejitType.MOD10Wait2, "1234", "4")]           // 4*2+3+2*2+1 = 16
        [InlineData(enChkdejitType.Loons, "7992739871", "3")]          // ルーン
        [InlineData(enChkdejitType.Loons, "4992739871", "6")]
        [InlineData(enChkdejitType.MOD43, "AB1", "M")]                 // 10+11+1 = 22
        [InlineData(enChkdejitType.MOD43, "CODE39", "W")]              // 12+24+13+14+3+9 = 75, 75%43 = 32
        [InlineData(enChkdejitType.MOD43, "$%", " ")]                  // 39+42 = 81, 81%43 = 38
        [InlineData(enChkdejitType.MOD16, "A1", "+")]                  // 16+1 = 17 -> 16-1 = 15
        [InlineData(enChkdejitType.MOD16, "12345", "1")]               // 15 -> 16-15 = 1
        [InlineData(enChkdejitType.MOD16, "A1234B", "5")]              // 16+10+17 = 43, 43%16 = 11 -> 16-11 = 5
        [InlineData(enChkdejitType.MOD16, "88", "0")]                  // 16 の倍数は 0
        [InlineData(enChkdejitType.CheckDR7, "1234", "3")]             // 和 10
        [InlineData(enChkdejitType.CheckDR8, "1234", "2")]
        [InlineData(enChkdejitType.CheckDR9, "1234", "1")]
        [InlineData(enChkdejitType.CheckDR10, "1234", "0")]
        [InlineData(enChkdejitType.CheckDSR7, "1234", "4")]
        [InlineData(enChkdejitType.CheckDSR8, "1234", "6")]
        [InlineData(enChkdejitType.CheckDSR9, "1234", "8")]
        [InlineData(enChkdejitType.CheckDSR10, "1234", "0")]
        [InlineData(enChkdejitType.CheckDR7, "77", "0")]               // 和 14：余り 0
        [InlineData(enChkdejitType.CheckDR7_X, "77", "7")]             // X型は 0 の代わりに割る数
        [InlineData(enChkdejitType.CheckDSR7_X, "77", "7")]
        [InlineData(enChkdejitType.CheckDR8_X, "1234", "2")]
        [InlineData(enChkdejitType.CheckDSR9_X, "99", "9")]
        [InlineData(enChkdejitType.MOD34, "12", "T")]                  // 2*3+1 = 7, 34-7 = 27 -> T
        [InlineData(enChkdejitType.MOD34, "A", "4")]                   // 10*3 = 30 -> 4
        [InlineData(enChkdejitType.MOD34, "J", "E")]                   // J=18(I 抜き), 18*3 = 54, 54%34 = 20, 34-20 = 14 -> E
        [InlineData(enChkdejitType.MOD34, "0", "0")]                   // 34 の倍数は 0
        public void CheckDigit_PerType(object t, string sData, string sExpected)
        {
            // CalcChkdejit returns the digit alone. Worked Luhn case, 7992739871: doubling every
            // second digit from the right and summing gives 67, and 10 − 7 = 3.
            Assert.Equal(sExpected, clsChkdejit.CalcChkdejit(sData, (enChkdejitType)t));
        }

        #endregion

        #region link rules

        [Theory]
        [InlineData(true, false, 0, "2345")]        // 範囲指定：2 文字目から 4 文字
        [InlineData(false, true, 0, "12345678905")]   // CD 付加
        [InlineData(false, true, 1, "5")]           // CD のみ
        [InlineData(false, false, 0, "1234567890")]    // どちらもなし
        public void Link_ProModeRangeAndCheckDigit(bool bRange, bool bUseCd, int iChkDjCopy, string sExpected)
        {
            Fx.Page();
            // "1234567890" MOD10 ウェイト3: (0+8+6+4+2)*3 + (9+7+5+3+1) = 60+25 = 85 -> 5
            clsParts_Text src = Fx.Text("SRC", "xx1234567890");
            // PrintData is set apart from DefaultData, so the expected results show that links
            // read PrintData.
            src.PrintData = "1234567890";
            src.LinkSrc = true;
            src.ChkdejitUse = true;
            src.ChkdejitType = enChkdejitType.MOD10Wait3;
            clsParts_Text dst = Fx.Text("DST", "");
            dst.InputType = enInputType.Link;
            // StartFig 2 and Length 4 cut 2345 from the source. UseCd appends the source's digit
            // 5, and ChkDjCopy 1 gives that digit alone.
            dst.LinkList.Add(new clsLink { SelectName = "SRC", ProMode = true, LinkRange = bRange, StartFig = 2, Length = 4, UseCd = bUseCd, ChkDjCopy = iChkDjCopy });

            clsPartsListFunc.SetAllLinkData(new ArrayList { src, dst }, clsPartsListFunc.NowPageSetting, true);

            Assert.Equal(sExpected, dst.PrintData);
        }

        [Fact]
        public void Link_SeveralSourcesJoinInOrderAndAMissingSourceIsDropped()
        {
            Fx.Page();
            clsParts_Text a = Fx.Text("A", "(01)49-12");
            a.LinkSrc = true;
            clsParts_Text b = Fx.Text("B", " 3");
            // With UseLinkName, part B is matched under LinkName BB rather than its PartsName.
            b.UseLinkName = true;
            b.LinkName = "BB";
            b.LinkSrc = true;
            clsParts_Text dst = Fx.Text("DST", "");
            dst.InputType = enInputType.Link;
            dst.LinkDelTextUse = true;
            dst.LinkDelText_K = true;
            dst.LinkDelText_H = true;
            dst.LinkDelText_S = true;
            // GONE names no part in the list, so it is the entry the job has to drop.
            foreach (string s in new[] { "A", "GONE", "BB" }) dst.LinkList.Add(new clsLink { SelectName = s });

            clsPartsListFunc.SetAllLinkData(new ArrayList { a, b, dst }, clsPartsListFunc.NowPageSetting, true);

            // "(01)49-12" + " 3" から () - 空白を取る
            Assert.Equal("0149123", dst.PrintData);
            // The missing source is removed from LinkList itself, leaving two entries, and
            // ChkLinkSrc no longer finds it.
            Assert.Equal(2, dst.LinkList.Count);
            Assert.False(dst.LinkList.ChkLinkSrc("GONE"));
        }

        #endregion
    }
}
