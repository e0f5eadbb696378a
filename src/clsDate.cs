/*
 * Builds one piece of a date or time string from the clock or from a shared print timestamp, such
 * as a year, a month name, a weekday or a week number. Each clsDate holds a DateType that picks
 * the piece and a DateText used for literal text. GetDateData switches on DateType: most cases
 * format through getYMD with en-US culture, and week numbers come from GetWeekCode. GetDateFormat
 * returns a short code for the same type. The static flag bUsePrintDateTime, shared by every
 * instance, makes all of these read dtPrintData instead of DateTime.Now, so both must be set
 * before formatting.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace New_Studio
{
    class clsDate
    {
        /// <summary>
        /// Static, so it is shared by every instance. While it is true, every formatting method
        /// reads dtPrintData instead of the clock, so all pieces of one print can show the same
        /// instant.
        /// </summary>
        public static bool bUsePrintDateTime = false;
        /// <summary>
        /// Set when the class is first used, so until it is assigned it holds that moment rather
        /// than the time of printing.
        /// </summary>
        public static DateTime dtPrintData = System.DateTime.Now;
 
        private enDateType userDateType;
        private string sDateText;

        /// <summary>
        /// Values outside 0 to 28 fall back to YYYY, so an int cast from stored data cannot leave
        /// an out-of-range type. A type with no case in the switches below makes GetDateData and
        /// GetDateFormat return an empty string.
        /// </summary>
        public enDateType DateType { get { return userDateType; } set { if ((int)value >= 0 && (int)value <= (int)28) { userDateType = value; } else { userDateType = enDateType.YYYY; } } }
        public string DateText { set { sDateText = value; } get { return sDateText; } }

        /// <summary>
        /// Defaults to a four-digit year with empty literal text.
        /// </summary>
        public clsDate()
        {
            DateType = enDateType.YYYY;
            DateText = "";
        }

        /// <summary>
        /// 指定された日付フォーマット情報を元に日付を作成する。
        /// </summary>
        public string GetDateData(string sDateTable_M, string sDateTable_D, string sDateTable_DAY)
        {
            // Stays empty for any DateType without a case below.
            string sRet = "";
            string[] sarray;
            int iDay = 0;
            DateTime dt;

            // dt is used only for weekday and seconds cases; the other cases read the date again in getYMD and
            // GetWeekCode, which apply the same choice of source.
            if (clsDate.bUsePrintDateTime == true)
            {
                dt = clsDate.dtPrintData;
            }
            else
            {
                dt = System.DateTime.Now;
            }


            // The three tables are comma-separated lists, used only by the custom types. The month
            // table needs twelve entries starting with January, the day table thirty-one, and the
            // weekday table seven starting with Monday. A shorter table makes GetValue throw for
            // the entries it lacks.
            switch (DateType)
            {
                // Example: year 2024 gives "24", and then its last character, "4".
                case enDateType.Y:			// 年２桁の下1桁
                    sRet = getYMD("yy");
                    sRet = sRet.Substring(sRet.Length - 1, 1);
                    break;
                case enDateType.YY:
                    sRet = getYMD("yy");
                    break;
                case enDateType.YYYY:
                    sRet = getYMD("yyyy");
                    break;
                case enDateType.M:
                    sRet = getYMD("MM");
                    // Strips a leading zero, so "03" becomes "3" while "12" stays. The D, H12,
                    // H24, N and S cases do the same.
                    if (clsTools.Left(sRet, 1) == "0")
                    {
                        sRet = clsTools.Right(sRet, 1);
                    }
                    break;
                case enDateType.MM:
                    sRet = getYMD("MM");
                    break;
                case enDateType.M_ENG:		// M English
                    sRet = getYMD("MMMM");
                    break;
                case enDateType.M_ENG_3:		// M English　略名
                    // Takes the en-US abbreviated name and upper-cases it, so March gives "MAR".
                    sRet = getYMD("MMM").ToUpper();
                    break;
                case enDateType.M_Cus:		// M User
                    {
                        sarray = sDateTable_M.Split(',');
                        // Month "03" parses to 3 and selects index 2, the third table entry.
                        sRet = (string)sarray.GetValue(clsTools.Parse_int(getYMD("MM")) - 1);
                    }
                    break;
                case enDateType.D:
                    sRet = getYMD("dd");
                    if (clsTools.Left(sRet, 1) == "0")
                    {
                        sRet = clsTools.Right(sRet, 1);
                    }
                    break;
                case enDateType.DD:
                    sRet = getYMD("dd");
                    break;
                case enDateType.D_Cus:	// User
                    {
                        sarray = sDateTable_D.Split(',');
                        // Day 31 selects index 30, so this needs all thirty-one entries.
                        sRet = (string)sarray.GetValue(clsTools.Parse_int(getYMD("dd")) - 1);
                    }
                    break;
                case enDateType.H12:
                    sRet = getYMD("hh");
                    if (clsTools.Left(sRet, 1) == "0")
                    {
                        sRet = clsTools.Right(sRet, 1);
                    }
                    break;
                case enDateType.HH12:
                    sRet = getYMD("hh");
                    break;
                case enDateType.AMPM:
                    sRet = getYMD("HH");
                    // Decided from the 24-hour value: 00 to 11 give AM and 12 to 23 give PM,
                    // whatever the culture's designators are.
                    if (clsTools.Parse_int(sRet) < 12)
                    {
                        sRet = "AM";
                    }
                    else
                    {
                        sRet = "PM";
                    }
                    break;
                case enDateType.H24:
                    sRet = getYMD("HH");
                    if (clsTools.Left(sRet, 1) == "0")
                    {
                        sRet = clsTools.Right(sRet, 1);
                    }
                    break;
                case enDateType.HH24:
                    sRet = getYMD("HH");
                    break;
                case enDateType.N:
                    sRet = getYMD("mm");
                    if (clsTools.Left(sRet, 1) == "0")
                    {
                        sRet = clsTools.Right(sRet, 1);
                    }
                    break;
                case enDateType.NN:
                    sRet = getYMD("mm");
                    break;
                case enDateType.Text:
                    // Returned exactly as stored.
                    sRet = DateText;
                    break;
                case enDateType.Week1_6:	// 第1週～第6週
                    // Flag 0 counts weeks within the current month, starting from its 1st.
                    sRet = GetWeekCode(0);
                    break;
                case enDateType.Week1_53:	// 第1週～第53週
                    // Flag 1 counts from January 1 using the configured week start; flag 2, in the
                    // ISO cases, follows the Monday-based rules in GetWeekCode.
                    sRet = GetWeekCode(1);
                    break;
                case enDateType.Week1_53_ISO:	// 第1週～第53週
                    sRet = GetWeekCode(2);
                    break;
                case enDateType.Week01_53:	// 第1週～第53週
                    sRet = GetWeekCode(1);
                    // Pads single-digit weeks, so "5" becomes "05"; "53" is unchanged.
                    sRet = sRet.PadLeft(2, '0');
                    break;
                case enDateType.Week01_53_ISO:	// 第1週～第53週
                    sRet = GetWeekCode(2);
                    sRet = sRet.PadLeft(2, '0');
                    break;
                case enDateType.Day:
                    // DayOfWeek numbers Sunday as 0. Remapping it to 7 gives Monday 1 through
                    // Sunday 7.
                    iDay = (int)dt.DayOfWeek;
                    if (iDay == 0)
                    {
                        iDay = 7;
                    }
                    sRet = iDay.ToString();
                    break;
                case enDateType.Day_ENG:
                    // Uses the enum name, so the result is always English, such as "Monday",
                    // whatever the culture.
                    sRet = dt.DayOfWeek.ToString();
                    break;
                case enDateType.Day_Cus:		// User
                    {
                        sarray = sDateTable_DAY.Split(',');
                        iDay = (int)dt.DayOfWeek;
                        if (iDay == 0)
                        {
                            iDay = 7;
                        }
                        // Monday reads index 0 and Sunday index 6.
                        sRet = (string)sarray.GetValue(iDay - 1);
                    }
                    break;
                case enDateType.S:
                    {
                        // Seconds use the same source as the other fragments.
                        DateTime dtNow = dt;

                        sRet = dtNow.ToString("ss");
                        if (clsTools.Left(sRet, 1) == "0")
                        {
                            sRet = clsTools.Right(sRet, 1);
                        }
                    }
                    break;
                case enDateType.SS:
                    {
                        DateTime dtNow = dt;

                        sRet = dtNow.ToString("ss");
                    }
                    break;
            }
            return sRet;
        }

        /// <summary>
        /// Maps DateType to a short code that names the piece without its value, for example "Mc"
        /// for the custom month table and "WWi" for padded ISO weeks. Text returns DateText itself,
        /// and types without a case return an empty string.
        /// </summary>
        public string GetDateFormat()
        {
            string sRet = "";

            switch (DateType)
            {
                case enDateType.Y:			// 年２桁の下1桁
                    sRet = "y";
                    break;
                case enDateType.YY:
                    sRet = "yy";
                    break;
                case enDateType.YYYY:
                    sRet = "yyyy";
                    break;
                case enDateType.M:			// MM1～MM12
                    sRet = "M";
                    break;
                case enDateType.MM:			// MM01～MM12
                    sRet = "MM";
                    break;
                case enDateType.M_ENG:		// M English
                    sRet = "Me";
                    break;
                case enDateType.M_ENG_3:		// M English　略名
                    sRet = "Me3";
                    break;
                case enDateType.M_Cus:		// M User
                    sRet = "Mc";
                    break;
                case enDateType.D:
                    sRet = "d";
                    break;
                case enDateType.DD:
                    sRet = "dd";
                    break;
                case enDateType.D_Cus:	    // User
                    sRet = "dc";
                    break;
                case enDateType.H12:
                    sRet = "h";
                    break;
                case enDateType.HH12:
                    sRet = "hh";
                    break;
                case enDateType.AMPM:		//am/pm
                    sRet = "AMPM";
                    break;
                case enDateType.H24:
                    sRet = "H";
                    break;
                case enDateType.HH24:
                    sRet = "HH";
                    break;
                case enDateType.N:
                    sRet = "m";
                    break;
                case enDateType.NN:
                    sRet = "mm";
                    break;
                case enDateType.Text:	// 文字列
                    sRet = DateText;
                    break;
                case enDateType.Week1_6:	// 第1週～第6週
                    sRet = "Wm";
                    break;
                case enDateType.Week1_53:	// 第1週～第53週
                    sRet = "Wy";
                    break;
                case enDateType.Week1_53_ISO:	// 第1週～第53週
                    sRet = "Wi";
                    break;
                case enDateType.Week01_53:	// 第1週～第53週
                    sRet = "WWy";
                    break;
                case enDateType.Week01_53_ISO:	// 第1週～第53週
                    sRet = "WWi";
                    break;
                case enDateType.Day:
                    sRet = "DAY";
                    break;
                case enDateType.Day_ENG:
                    sRet = "DAYe";
                    break;
                case enDateType.Day_Cus:		// User
                    sRet = "DAYc";
                    break;
                case enDateType.S:
                    sRet = "s";
                    break;
                case enDateType.SS:
                    sRet = "ss";
                    break;
            }
            return sRet;
        }

        /// <summary>
        /// Copies the type, through the validating setter, and the literal text. The static print
        /// settings are shared by all instances, so they are not part of the copy.
        /// </summary>
        public clsDate CloneDate()
        {
            clsDate NewDate = new clsDate();
            NewDate.DateType = this.DateType;
            NewDate.DateText = this.DateText;
            return NewDate;
        }



        /// <summary>
        /// 日付、年月日を取得
        /// </summary>
        private string getYMD(string dt)
        {
            // The argument is a .NET custom format string such as "MM" or "MMMM", not a date.
            string sRet = "";
            DateTime dtNow;
            
            if (clsDate.bUsePrintDateTime == true)
            {
                dtNow = clsDate.dtPrintData;
            }
            else
            {
                dtNow = System.DateTime.Now;
            }

            // en-US culture keeps month names in English whatever the machine culture, so March
            // gives "March" and "Mar".
            System.Globalization.CultureInfo ciJapaneseCalendar = new CultureInfo("en-US");
            sRet = dtNow.ToString(dt, ciJapaneseCalendar);

            return sRet;
        }

        /// <summary>
        /// 週コードを取得
        /// </summary>
        private string GetWeekCode(int iWeekFlg)
        {
            // iWeekFlg 0 counts weeks of the month from its 1st, 1 counts weeks of the year from
            // January 1, and 2 counts Monday-based ISO-style weeks. The result is an unpadded
            // number string.
            DateTime dtNow, dtStart;
            DateTime dtISONo;
            string sStart = "";
            int iDay = 0;
            int icount = 0;
            int i1DayStart = 0;

            if (clsDate.bUsePrintDateTime == true)
            {
                dtNow = clsDate.dtPrintData;
            }
            else
            {
                dtNow = System.DateTime.Now;
            }

            // Only this day-of-year enters the final formula, so the start date must lie in the
            // same year as dtNow. The one branch that would reach into the previous year returns
            // early instead.
            int iNowYearDay = dtNow.DayOfYear;

            // カレンダーの週のカウント開始日を算出
            if (iWeekFlg == 0)
            {
                sStart = dtNow.ToString("yyyy/MM") + "/01";
            }
            else if (iWeekFlg == 1)
            {
                sStart = dtNow.ToString("yyyy") + "/01/01";
            }
            else if (iWeekFlg == 2)//ISO
            {
                //12/29,12/30,12/31は特殊な算出式を使う必要あり。
                if (dtNow.Month == 12 && (dtNow.Day == 29 || dtNow.Day ==30 || dtNow.Day == 31))
                {
                    // If December 31 falls on a Monday, Tuesday or Wednesday, the last one, two or
                    // three days of December count as week 1. Any other December 29 to 31 falls
                    // through to the normal count.
                    DateTime dtChk;

                    //12/31の日付データを作成し、12/31の曜日を調べる
                    string sDate = dtNow.ToString("yyyy") + "/12/31";
                    dtChk = DateTime.Parse(sDate);

                    if (dtChk.DayOfWeek == DayOfWeek.Monday)
                    {
                        //月曜日
                        if (dtNow.Day == 31)
                        {
                            return "1";
                        }
                    }
                    else if (dtChk.DayOfWeek == DayOfWeek.Tuesday)
                    {
                        //火曜日
                        if (dtNow.Day >= 30)
                        {
                            return "1";
                        }
                    }
                    else if (dtChk.DayOfWeek == DayOfWeek.Wednesday)
                    {
                        //水曜日
                        if (dtNow.Day >= 29)
                        {
                            return "1";
                        }
                    }
                }

                sStart = dtNow.ToString("yyyy") + "/01/01";

       
                // 年の始まりの日が日曜日、土曜日、金曜日の場合第1週の開始日を調整
                dtISONo = DateTime.Parse(sStart);
                // Offset from January 1 to the first Monday: 1 when January 1 is a Sunday, 2 for a
                // Saturday, 3 for a Friday. From Monday to Thursday it stays 0, and week 1 then
                // contains January 1.
                i1DayStart = 0;
                if (dtISONo.DayOfWeek == DayOfWeek.Sunday)
                {
                    i1DayStart = 1;
                }
                else if (dtISONo.DayOfWeek == DayOfWeek.Saturday)
                {
                    i1DayStart = 2;
                }
                else if (dtISONo.DayOfWeek == DayOfWeek.Friday)
                {
                    i1DayStart = 3;
                }

                // Whole days since January 1; Days drops dtNow's time of day. Example: January 1
                // is a Saturday and today is January 2, so 2 > 1 and the date belongs to the
                // previous year's last week.
                TimeSpan timeSpan = dtNow - dtISONo;

                if (i1DayStart > timeSpan.Days)
                {
                    //開始日と現在日の差が第１週の日数より小さければ年の始まりの日を引き１年前のデータとする。

                    dtISONo = dtNow.AddYears(-1);

                    sStart = dtISONo.ToString("yyyy") + "/01/01";

                    // 年の始まりの日が日曜日、土曜日、金曜日の場合第1週の開始日を調整
                    dtISONo = DateTime.Parse(sStart);
                    // Returns 52 when the previous year's January 1 was a Friday, Saturday or
                    // Sunday, and 53 otherwise, without counting further.
                    if (dtISONo.DayOfWeek == DayOfWeek.Sunday || dtISONo.DayOfWeek == DayOfWeek.Saturday || dtISONo.DayOfWeek == DayOfWeek.Friday )
                    {
                        int iRetnum = 52;

                        return iRetnum.ToString();

                    }
                    else
                    {
                        return "53";
                    }
                }
                else
                {
                    // Moves the start to the first Monday; for example, Friday January 1 plus 3
                    // days gives Monday January 4.
                    sStart = dtISONo.AddDays(i1DayStart).ToString("yyyy/MM/dd");
                }

            }

            // 週のカウント開始日
            dtStart = DateTime.Parse(sStart);

            // カレンダーの週のカウント開始日を曜日を算出
            if (iWeekFlg == 2 || clsPartsListFunc.NowAdmini.WeekStart == 1)
            {
                // １週目を月曜日としてカウントする場合
                iDay = (int)dtStart.DayOfWeek - 1;
                // Sunday gives -1 and wraps to 6, so the offset runs from Monday 0 to Sunday 6.
                // ISO counting always takes this branch; the other flags take it only when
                // NowAdmini.WeekStart is 1.
                if (iDay == -1)
                {
                    iDay = 6;
                }
            }
            else
            {
                // ０週目を日曜日としてカウントする場合
                iDay = (int)dtStart.DayOfWeek;
            }
            // 週Noを算出

            icount = (iNowYearDay - dtStart.DayOfYear + iDay) / 7 + 1;

            // ISO example: January 1 on a Friday makes the start January 4 with offset 0, so
            // January 11 gives (11-4)/7+1 = 2.
            return icount.ToString();
        }
    }
}
