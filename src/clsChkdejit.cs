/*
 * Computes one check character for a barcode data string under a scheme picked by enChkdejitType.
 * CalcChkdejit only dispatches. Each private helper reads characters through clsTools with 1-based
 * positions, sums weighted or mapped values, and turns the sum's remainder into a single character
 * string. Several schemes walk from the rightmost character, so weights depend on distance from
 * the end. MOD43 and MOD16 map characters to values through a small "value,char" table rebuilt on
 * every call. An enum value with no case returns an empty string.
 */
using System;
using Microsoft.VisualBasic;

namespace New_Studio
{
    internal class clsChkdejit
    {
        /// <summary>
        /// In CalcModDR, the first integer picks the divisor (0..3 gives 7..10), the second picks
        /// subtract-from-divisor mode, and the third writes a zero result as the divisor. For
        /// CalcMod10Wait, 1 gives weight 3 and 0 gives weight 2.
        /// </summary>
        public static string CalcChkdejit(string sData, enChkdejitType ChkType)
        {
            string sBuf = "";
            switch (ChkType)
            {
                case enChkdejitType.MOD10Wait3:
                    sBuf = CalcMod10Wait(sData, 1);
                    break;
                case enChkdejitType.MOD10Wait2:
                    sBuf = CalcMod10Wait(sData, 0);
                    break;
                case enChkdejitType.MOD16:
                    sBuf = CalcMod16(sData);
                    break;
                case enChkdejitType.MOD43:
                    sBuf = CalcMod43(sData);
                    break;
                case enChkdejitType.Loons:
                    sBuf = CalcLoons(sData);
                    break;
                case enChkdejitType.CheckDR7:
                    sBuf = CalcModDR(sData, 0, 0, 0);
                    break;
                case enChkdejitType.CheckDR8:
                    sBuf = CalcModDR(sData, 1, 0, 0);
                    break;
                case enChkdejitType.CheckDR9:
                    sBuf = CalcModDR(sData, 2, 0, 0);
                    break;
                case enChkdejitType.CheckDR10:
                    sBuf = CalcModDR(sData, 3, 0, 0);
                    break;
                case enChkdejitType.CheckDSR7:
                    sBuf = CalcModDR(sData, 0, 1, 0);
                    break;
                case enChkdejitType.CheckDSR8:
                    sBuf = CalcModDR(sData, 1, 1, 0);
                    break;
                case enChkdejitType.CheckDSR9:
                    sBuf = CalcModDR(sData, 2, 1, 0);
                    break;
                case enChkdejitType.CheckDSR10:
                    sBuf = CalcModDR(sData, 3, 1, 0);
                    break;
                case enChkdejitType.CheckDR7_X:
                    sBuf = CalcModDR(sData, 0, 0, 1);
                    break;
                case enChkdejitType.CheckDR8_X:
                    sBuf = CalcModDR(sData, 1, 0, 1);
                    break;
                case enChkdejitType.CheckDR9_X:
                    sBuf = CalcModDR(sData, 2, 0, 1);
                    break;
                case enChkdejitType.CheckDSR7_X:
                    sBuf = CalcModDR(sData, 0, 1, 1);
                    break;
                case enChkdejitType.CheckDSR8_X:
                    sBuf = CalcModDR(sData, 1, 1, 1);
                    break;
                case enChkdejitType.CheckDSR9_X:
                    sBuf = CalcModDR(sData, 2, 1, 1);
                    break;
                case enChkdejitType.MOD34:
                    sBuf = CalcMelbetecChkdejit(sData);
                    break;
            }
            return sBuf;
        }
        #region MOD34
        /// <summary>
        /// Maps each character to 0..33: digits first, then 'A'-'H', 'J'-'N' and 'P'-'Z', so 'I'
        /// and 'O' have no slot. Positions from the right are weighted 3,1,3,... and 34 minus the
        /// sum mod 34 is mapped back the same way. Example "12": '2'×3 + '1'×1 = 7, 34-7 = 27,
        /// Chr(27+57) = "T".
        /// </summary>
        private static String CalcMelbetecChkdejit(string sData) {
            string sRet = "";
            int i = 0;
            int iLen = 0;
            int iMax = sData.Length;
            int iChk = 0;
            int iTotal = 0;

            for (iLen=iMax; iLen>0; iLen--) {
                iChk += 1;

                sRet = clsTools.Mid(sData,iLen, 1);
                i = clsTools.Asc(sRet);
                // Characters outside these ranges are added with their raw character code.
                if (i >= 48 && i <= 57) {
                    i -= 48;
                } else if (i >= 65 && i <= 72) {
                    i -= 55;
                } else if (i >= 74 && i <= 78) {
                    i -= 56;
                } else if (i >= 80 && i <= 90) {
                    i -= 57;
                }

                if (iChk % 2 == 1) {
                    iTotal += i * 3;
                } else {
                    iTotal += i;
                }
            }
            // Since the sum mod 34 is 0..33, iChk is 1..34; 34 (a sum divisible by 34) falls to
            // the else branch and yields "0".
            iChk = 34 - iTotal % 34;
            if (iChk >= 0 && iChk <= 9){
                sRet = iChk.ToString();
            } else if (iChk >= 10 && iChk <= 17) {
                sRet = clsTools.Chr(iChk + 55);
            } else if (iChk >= 18 && iChk <= 22) {
                sRet = clsTools.Chr(iChk + 56);
            } else if (iChk >= 23 && iChk <= 33) {
                sRet = clsTools.Chr(iChk + 57);
            } else {
                sRet = "0";
            }
            return sRet;
        }
        #endregion
        #region MOD10 Wait
        /// <summary>
        /// Weights odd positions from the right (the rightmost is position 1) by iWaitFlg+2 and
        /// even ones by 1, then returns 10 minus the sum mod 10, or "0". Example with weight 3,
        /// "123": 3×3 + 2 + 1×3 = 14, remainder 4, result "6". Products are added whole, not split
        /// into digits.
        /// </summary>
        static String CalcMod10Wait(String sData, int iWaitFlg)
        {
            int iParse = 0;
            int iAs1 = 0;
            int iAmari = 0;
            int iHosei = iWaitFlg + 2;
            int iMax = sData.Length;

            for (int i = iMax; i > 0; i--)
            {
                iAmari++;

                iParse = clsTools.Parse_int(clsTools.Mid(sData, i, 1));

                if (iAmari % 2 == 1)
                {
                    iParse = iParse * iHosei;
                }
                iAs1 = iAs1 + iParse;
            }
            iAs1 = iAs1 % 10;
            if (iAs1 == 0)
            {
                return "0";
            }
            else
            {
                return (10 - iAs1).ToString();
            }
        }
        #endregion
        /// <summary>
        /// Divides the digit sum by iChkFlg+7 (7 to 10). With iDRFlg 0 it returns the remainder;
        /// otherwise it returns the divisor minus the remainder. With iXFlg set, a zero result is
        /// written as the divisor instead of "0". Example "1234" with divisor 7: sum 10, remainder
        /// 3, giving "3" in remainder mode and "4" in subtract mode.
        /// </summary>
        private static String CalcModDR(String sData, int iChkFlg, int iDRFlg, int iXFlg)
        {
            int iParse = 0;
            int iAs1 = 0;
            int iChk = iChkFlg + 7; //何で割るか
            int iLen = sData.Length;
            // A plain digit sum with no weights, so character order does not affect the result.
            for (int i = 1; i <= iLen; i++)
            {
                iParse = clsTools.Parse_int(clsTools.Mid(sData, i, 1));
                iAs1 = iAs1 + iParse;
            }
            int iRet = iAs1 % iChk;
            if (iDRFlg == 0) {
                if (iXFlg == 0) {   //数字型
                    return iRet.ToString();
                } else {            //X型
                    if (iRet == 0) {
                        // With divisor 7, remainder 0 returns "7"; the dispatcher sets iXFlg only
                        // for divisors 7 to 9, so this stays one character.
                        return iChk.ToString();
                    } else {
                        return iRet.ToString();
                    }
                }
            } else {
                if (iRet == 0) {
                    if (iXFlg == 0) {
                        return "0";
                    } else {
                        return iChk.ToString();
                    }
                } else {
                    // For example, divisor 9 and remainder 2 give "7"; the result is always 1 to
                    // divisor-1 here.
                    return (iChk - iRet).ToString();
                }
            }
        }
        /// <summary>
        /// Doubles every odd position from the right (rightmost first) and keeps even ones, writing
        /// each as decimal text into sBuf. It then sums every digit of that text, so a doubled 7
        /// ("14") counts as 1+4. The result is 10 minus the sum mod 10, or "0". Example "79": '9'
        /// becomes "18", '7' stays "7", sBuf is "187", sum 16, result "4".
        /// </summary>
        private static String CalcLoons(String sData)
        {
            int iParse = 0;
            int iAs1 = 0;
            int iAmari = 0;
            string sBuf = "";
            int i = 0;  //ループ用
            int iLen = 0;  //ループ用

            int iMax = sData.Length;
            for (i = iMax; i > 0; i--)
            {
                iAmari++;
                if (iAmari % 2 == 0)
                {
                    sBuf = sBuf + clsTools.Mid(sData, i, 1);
                }
                else
                {
                    sBuf += (clsTools.Parse_int(clsTools.Mid(sData, i, 1)) * 2).ToString();
                }
            }
            iAs1 = 0;
            iMax = sBuf.Length;
            for (iLen = 1; iLen <= iMax; iLen++)
            {
                iAs1 = iAs1 + clsTools.Parse_int(clsTools.Mid(sBuf, iLen, 1));
            }
            iAs1 = iAs1 % 10;
            if (iAs1 == 0)
            {
                return "0";
            }
            else
            {
                return (10 - iAs1).ToString();
            }
        }

        #region MOD43(Code39専用)
        /// <summary>
        /// Builds a 43-entry "value,char" table: digits 0-9, values 10-35 as Chr(value+55)
        /// ('A'-'Z'), then '-', '.', space, '$', '/', '+', '%' for 36-42. Each input character adds
        /// its table value, and characters not in the table add nothing. The check character is the
        /// table character for the sum mod 43. Example "AB": 10 + 11 = 21, giving 'L'.
        /// </summary>
        static String CalcMod43(String sData)
        {
            String[] sCsv = new String[43];
            String[] sCsv2 = new String[2];
            String sBuf = "";
            int iChk = 0;
            String sChk = "";
            int iLen = 0;
            for (int i = 0; i < 43; i++)
            {
                switch (i)
                {
                    case 0:	//数字
                        sCsv[i] = i + "," + i;
                        break;
                    case 1:	//数字
                        sCsv[i] = i + "," + i;
                        break;
                    case 2:	//数字
                        sCsv[i] = i + "," + i;
                        break;
                    case 3:	//数字
                        sCsv[i] = i + "," + i;
                        break;
                    case 4:	//数字
                        sCsv[i] = i + "," + i;
                        break;
                    case 5:	//数字
                        sCsv[i] = i + "," + i;
                        break;
                    case 6:	//数字
                        sCsv[i] = i + "," + i;
                        break;
                    case 7:	//数字
                        sCsv[i] = i + "," + i;
                        break;
                    case 8:	//数字
                        sCsv[i] = i + "," + i;
                        break;
                    case 9:	//数字
                        sCsv[i] = i + "," + i;
                        break;
                    case 10:	//英字
                        sCsv[i] = i + "," + clsTools.Chr(i + 55);
                        break;
                    case 11:	//英字
                        sCsv[i] = i + "," + clsTools.Chr(i + 55);
                        break;
                    case 12:	//英字
                        sCsv[i] = i + "," + clsTools.Chr(i + 55);
                        break;
                    case 13:	//英字
                        sCsv[i] = i + "," + clsTools.Chr(i + 55);
                        break;
                    case 14:	//英字
                        sCsv[i] = i + "," + clsTools.Chr(i + 55);
                        break;
                    case 15:	//英字
                        sCsv[i] = i + "," + clsTools.Chr(i + 55);
                        break;
                    case 16:	//英字
                        sCsv[i] = i + "," + clsTools.Chr(i + 55);
                        break;
                    case 17:	//英字
                        sCsv[i] = i + "," + clsTools.Chr(i + 55);
                        break;
                    case 18:	//英字
                        sCsv[i] = i + "," + clsTools.Chr(i + 55);
                        break;
                    case 19:	//英字
                        sCsv[i] = i + "," + clsTools.Chr(i + 55);
                        break;
                    case 20:	//英字
                        sCsv[i] = i + "," + clsTools.Chr(i + 55);
                        break;
                    case 21:	//英字
                        sCsv[i] = i + "," + clsTools.Chr(i + 55);
                        break;
                    case 22:	//英字
                        sCsv[i] = i + "," + clsTools.Chr(i + 55);
                        break;
                    case 23:	//英字
                        sCsv[i] = i + "," + clsTools.Chr(i + 55);
                        break;
                    case 24:	//英字
                        sCsv[i] = i + "," + clsTools.Chr(i + 55);
                        break;
                    case 25:	//英字
                        sCsv[i] = i + "," + clsTools.Chr(i + 55);
                        break;
                    case 26:	//英字
                        sCsv[i] = i + "," + clsTools.Chr(i + 55);
                        break;
                    case 27:	//英字
                        sCsv[i] = i + "," + clsTools.Chr(i + 55);
                        break;
                    case 28:	//英字
                        sCsv[i] = i + "," + clsTools.Chr(i + 55);
                        break;
                    case 29:	//英字
                        sCsv[i] = i + "," + clsTools.Chr(i + 55);
                        break;
                    case 30:	//英字
                        sCsv[i] = i + "," + clsTools.Chr(i + 55);
                        break;
                    case 31:	//英字
                        sCsv[i] = i + "," + clsTools.Chr(i + 55);
                        break;
                    case 32:	//英字
                        sCsv[i] = i + "," + clsTools.Chr(i + 55);
                        break;
                    case 33:	//英字
                        sCsv[i] = i + "," + clsTools.Chr(i + 55);
                        break;
                    case 34:	//英字
                        sCsv[i] = i + "," + clsTools.Chr(i + 55);
                        break;
                    case 35:	//英字
                        sCsv[i] = i + "," + clsTools.Chr(i + 55);
                        break;
                    case 36:	//記号
                        sCsv[i] = i + ",-";
                        break;
                    case 37:	//記号
                        sCsv[i] = i + ",.";
                        break;
                    case 38:	//記号
                        sCsv[i] = i + ", ";
                        break;
                    case 39:	//記号
                        sCsv[i] = i + ",$";
                        break;
                    case 40:	//記号
                        sCsv[i] = i + ",/";
                        break;
                    case 41:	//記号
                        sCsv[i] = i + ",+";
                        break;
                    case 42:	//記号
                        sCsv[i] = i + ",%";
                        break;
                }
            }
            iLen = sData.Length;
            //計算開始
            for (int i = 1; i <= iLen; i++)
            {
                // A linear search of the table for each character; the first matching entry wins
                // and the inner loop stops.
                sBuf = clsTools.Mid(sData, i, 1);
                for (int ii = 0; ii < 43; ii++)
                {
                    sCsv2 = sCsv[ii].Split(',');
                    if (sCsv2[1] == sBuf)
                    {
                        iChk = iChk + clsTools.Parse_int(sCsv2[0]);
                        break;
                    }
                }
            }
            // Right(...,1) takes the single character after the comma, so the space entry yields "
            // ".
            sChk = clsTools.Right(sCsv[iChk % 43], 1);
            return sChk;
        }

        #endregion
        #region MOD16(NW7専用)
        /// <summary>
        /// A table of 20 values: digits 0-9, then '-', '$', ':', '/', '.', '+' for 10-15, and
        /// Chr(value+49) ('A'-'D') for 16-19. Characters are summed by value as in CalcMod43, and
        /// unknown ones add nothing.
        /// </summary>
        static String CalcMod16(String sData)
        {
            String[] sCsv = new String[20];
            String[] sCsv2 = new String[2];
            String sBuf="";
            int iChk = 0;
            String sChk = "";
            int iLen = 0;
            for (int i = 0; i < 20; i++)
            {
                switch (i)
                {
                    case 0:	//数字
                        sCsv[i] = i + "," + i;
                        break;
                    case 1:	//数字
                        sCsv[i] = i + "," + i;
                        break;
                    case 2:	//数字
                        sCsv[i] = i + "," + i;
                        break;
                    case 3:	//数字
                        sCsv[i] = i + "," + i;
                        break;
                    case 4:	//数字
                        sCsv[i] = i + "," + i;
                        break;
                    case 5:	//数字
                        sCsv[i] = i + "," + i;
                        break;
                    case 6:	//数字
                        sCsv[i] = i + "," + i;
                        break;
                    case 7:	//数字
                        sCsv[i] = i + "," + i;
                        break;
                    case 8:	//数字
                        sCsv[i] = i + "," + i;
                        break;
                    case 9:	//数字
                        sCsv[i] = i + "," + i;
                        break;
                    case 10:	//記号
                        sCsv[i] = i + ",-";
                        break;
                    case 11:	//記号
                        sCsv[i] = i + ",$";
                        break;
                    case 12:	//記号
                        sCsv[i] = i + ",:";
                        break;
                    case 13:	//記号
                        sCsv[i] = i + ",/";
                        break;
                    case 14:	//記号
                        sCsv[i] = i + ",.";
                        break;
                    case 15:	//記号
                        sCsv[i] = i + ",+";
                        break;
                    case 16:	//英字
                        sCsv[i] = i + "," + clsTools.Chr(i + 49);
                        break;
                    case 17:	//英字
                        sCsv[i] = i + "," + clsTools.Chr(i + 49);
                        break;
                    case 18:	//英字
                        sCsv[i] = i + "," + clsTools.Chr(i + 49);
                        break;
                    case 19:	//英字
                        sCsv[i] = i + "," + clsTools.Chr(i + 49);
                        break;
                }
            }

            iLen = sData.Length;
            //計算開始
            for (int i = 1; i <= iLen; i++)
            {
                sBuf = clsTools.Mid(sData, i, 1);
                for (int ii = 0; ii < 20; ii++)
                {
                    sCsv2 = sCsv[ii].Split(',');
                    if (sCsv2[1] == sBuf)
                    {
                        iChk = iChk + clsTools.Parse_int(sCsv2[0]);
                        break;
                    }
                }
            }
            // A nonzero remainder r selects entry 16-r, which is 1..15, so the result is a digit
            // or one of the six symbols, never 'A'-'D'. Example "123": sum 6, entry 10, result
            // "-".
            if ((iChk % 16)==0){
                sChk="0";
            } else {
                sChk=clsTools.Right(sCsv[16 - (iChk % 16)],1);
            }
            return sChk;
        }
        #endregion

    }
}
