/*
 * Holds the settings for one serial-number run embedded in a print string and computes that string
 * for a given print count. GetStartFig locates the run, either at the fixed StartFig or by
 * scanning back from the end over characters of the chosen set. GetNumberingData reads the run as
 * a number in the set's radix, adds the print-count increment, wraps it between the reset and
 * maximum values and writes it back between the untouched prefix and suffix. ChkNum and
 * ChkNum_PriCnt validate a string and a print count, and GetResetData writes the reset value when
 * a date boundary has passed since ResetDate. The setters of NumPattern, AddVal, Identical,
 * StartFig and Length clamp their input, so AddVal is never zero and Identical and Length are at
 * least 1.
 */
using System;

namespace New_Studio
{
    class clsNumbering
    {
        #region メンバ変数
        enNumPtn userNumPtn;// 採番パターン　
        /// <summary>
        /// Step applied per group of Identical prints; negative values count down.
        /// </summary>
        int iAddVal;        // 増減値
        int iIdentical;     // 同一数
        int iStartFig;      // 開始桁
        int iLength;        // 桁数
        bool bInput10;      // 強制的10進数
        bool bZeroChgSpace; // 先頭の0を空白に変更する
        /// <summary>
        /// When true, GetStartFig ignores StartFig and finds the run by scanning back from the end
        /// of the data.
        /// </summary>
        bool bRStartFig;    // 先頭から
        string sMaxNum;     // 最大採番
        string sResetNum;   // リセット数字
        /// <summary>
        /// In ProMode each listed character is removed from the non-Custum alphabets, lowering the
        /// radix by one per character.
        /// </summary>
        string sSkipChar;   // 除外文字
        /// <summary>
        /// Its characters in order are the digits of the Custum pattern, so its length is the
        /// radix.
        /// </summary>
        string sCustumStr;  // ユーザー設定文字列（文字）
        /// <summary>
        /// GetNumberingData, ChkNum and GetResetData apply SkipChar, MaxNum, ResetNum and the date
        /// resets only when this is set.
        /// </summary>
        bool bProMode;      // プロモード
        bool bMaxResetChk;  // 最大値超過時リセット
        bool bNumResetY;    // 年が変わればリセット
        bool bNumResetM;    // 月が変わればリセット
        bool bNumResetW;    // 週が変わればリセット
        bool bNumResetD;    // 日が変わればリセット
        /// <summary>
        /// Parsed with DateTime.Parse by GetResetData; an empty value means there is no baseline
        /// yet, and it changes only when a reset is written or the baseline is first recorded.
        /// </summary>
        string sResetDate;  // 最終リセット日付
        int iAddVal_Def;
        #endregion

        #region プロパティ

        public bool ZeroChgSpace
        {
            get { return bZeroChgSpace; }
            set { bZeroChgSpace = value; }
        }

        public int AddVal_Def
        {
            get { return iAddVal_Def; }
            set { iAddVal_Def = value; }
        }

        public string ResetDate
        {
            get { return sResetDate; }
            set { sResetDate = value; }
        }
        public bool NumResetY
        {
            get { return bNumResetY; }
            set { bNumResetY = value; }
        }
        public bool NumResetM
        {
            get { return bNumResetM; }
            set { bNumResetM = value; }
        }
        public bool NumResetW
        {
            get { return bNumResetW; }
            set { bNumResetW = value; }
        }
        public bool NumResetD
        {
            get { return bNumResetD; }
            set { bNumResetD = value; }
        }
        public enNumPtn NumPattern
        {
            get { return userNumPtn; }
            set
            {
                // Casting to int accepts the values 0 to 3; anything else falls back to Numbers
                // instead of throwing.
                if ((int)(value) >= 0 && (int)(value) <= 3)
                {
                    userNumPtn = value;                     // 採番パターン
                }
                else
                {
                    userNumPtn = enNumPtn.Numbers;          // 採番パターン
                }
            }
        }
        public int AddVal
        {
            get { return iAddVal; }
            set
            {
                // Clamped to -999..999, and zero becomes 1, so the number always moves and the
                // divisions by AddVal in GetNumberingData never divide by zero.
                if (value >= -999 && value <= 999 && value != 0)
                {
                    iAddVal = value;
                }
                else
                {
                    if (value < -999)
                    {
                        iAddVal = -999;
                    }
                    else if (value > 999)
                    {
                        iAddVal = 999;
                    }
                    else if (value == 0)
                    {
                        iAddVal = 1;
                    }
                }
            }
        }
        public int Identical
        {
            get { return iIdentical; }
            set
            {
                // Identical is how many consecutive prints share one number and is a divisor in
                // GetNumberingData, so values below 1 become 1 and values above 999 become 999.
                if (value >= 1 && value <= 999)
                {
                    iIdentical = value;
                }
                else
                {
                    if (value < 1)
                    {
                        iIdentical = 1;
                    }
                    else if (value > 999)
                    {
                        iIdentical = 999;
                    }
                }
            }
        }
        public int StartFig
        {
            get { return iStartFig; }
            set
            {
                // Clamped to 1..99; this position is used only when RStartFig is false.
                if (value >= 1 && value <= 99)
                {
                    iStartFig = value;
                }
                else
                {
                    if (value < 1)
                    {
                        iStartFig = 1;
                    }
                    else if (value > 99)
                    {
                        iStartFig = 99;
                    }
                }
            }
        }
        public int Length
        {
            get { return iLength; }
            set
            {
                // Run width in characters, clamped to 1..15; it sizes the digit array and the
                // default maximum and reset strings.
                if (value >= 1 && value <= 15)
                {
                    iLength = value;
                }
                else
                {
                    if (value < 1)
                    {
                        iLength = 1;
                    }
                    else if (value > 15)
                    {
                        iLength = 15;
                    }
                }
            }
        }
        public bool Input10
        {
            get { return bInput10; }
            set { bInput10 = value; }
        }
        public bool RStartFig
        {
            get { return bRStartFig; }
            set { bRStartFig = value; }
        }
        public string MaxNum
        {
            get { return sMaxNum; }
            set
            {
                sMaxNum = value;
            }
        }
        public string ResetNum
        {
            get { return sResetNum; }
            set
            {
                sResetNum = value;
            }
        }
        public string SkipChar
        {
            get { return sSkipChar; }
            set
            {
                sSkipChar = value;
            }
        }
        public string CustumStr
        {
            get { return sCustumStr; }
            set
            {
                sCustumStr = value;
            }
        }
        public bool ProMode
        {
            get { return bProMode; }
            set { bProMode = value; }
        }
        public bool MaxResetChk
        {
            get { return bMaxResetChk; }
            set { bMaxResetChk = value; }
        }

        #endregion

        #region コンストラクタ
        /// <summary>
        /// clsNumberingインスタンス初期化
        /// </summary>
        public clsNumbering()
        {
            // Values go through the property setters, so the same clamping applies as for later
            // assignments.
            NumPattern = enNumPtn.Numbers;          // 採番パターン
            AddVal = 1;                             // 増減値
            Identical = 1;                          // 同一数
            StartFig = 1;                           // 開始桁
            Length = 1;                             // 桁数
            Input10 = false;                        // 強制的10進数
            ZeroChgSpace = false;                   // 先頭の0を空白に変更する
            RStartFig = false;                      // 先頭から
            MaxNum = "";                            // 最大採番
            ResetNum = "";                          // リセット数字
            SkipChar = "";                          // 除外文字
            CustumStr = "";                         // ユーザー設定文字列（文字）
            ProMode = false;                        // プロモード
            MaxResetChk = false;                    // 最大値超過時リセット
            NumResetY = false;
            NumResetM = false;
            NumResetW = false;
            NumResetD = false;
            ResetDate = "";
            AddVal_Def = 0;
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 印刷データから採番後のデータを作成
        /// </summary>
        /// <param name="sDefPrintData">印刷規定データ</param>
        /// <param name="iNowPrintCnt">現在の印刷数（増減値によってチェック）</param>
        /// <returns></returns>
        public clsRetNumData GetNumberingData(string sDefPrintData, int iNowPrintCnt)
        {
            // Works on a fresh result object; the settings of this instance are only read, never
            // changed, by this method.
            clsRetNumData cResData = new clsRetNumData();

            int iParam = 0;
            string sNum = "";
            string sChar = "";
            string sBaseChar = "";
            string sNumChar = "";
            string sNumCharSp = "";
            int iIncrease = 0;
            string sNumStr = "";
            string sNumStr_N = "";
            string sNumStr_B = "";
            string sNumData = "";
            int iNumData = 0;
            long lNumData = 0;
            long lNumData_C = 0;
            long lNumData_Now = 0;
            long lNumData10 = 0;
            long lNumData_ResetBack = 0;
            long lNumData_RestVal = 0;
            long lRetResetCnt_Zan = 0;
            string sNumCharZero = "";
            string sNumDataSP = "";

            // String変数
            int iStartFig = GetStartFig(sDefPrintData);                     // 開始桁取得
            // The run is Length characters from the 1-based position given by GetStartFig; with
            // data "AB0123", StartFig 3 and Length 4 the run is "0123".
            sNum = clsTools.Mid(sDefPrintData, iStartFig, Length);          // 桁数分の文字列を取得
            long[] lNumDataArr = new long[Length];

            // 開始桁が２桁以上
            if (iStartFig > 1)
            {
                // Prefix and suffix are copied unchanged around the new number; either stays empty
                // when the run touches that end of the string.
                sNumStr_B = clsTools.Mid(sDefPrintData, 1, iStartFig - 1);  // 開始桁未満の文字列を取得
            }
            // 開始桁＋桁数が文字列長未満
            if (iStartFig + Length <= sDefPrintData.Length)
            {
                sNumStr_N = clsTools.Mid(sDefPrintData, iStartFig + Length, sDefPrintData.Length - (iStartFig + Length) + 1);
                                                                            // 終了桁以後の文字列を取得
            }
            // Excluded characters count only in ProMode; otherwise the full set is used.
            if (ProMode)
            {
                sBaseChar = SkipChar;
            }

            // iParam becomes the radix: the set size minus the number of excluded characters, or
            // the length of CustumStr for Custum. For example Numbers with SkipChar "4" gives
            // radix 9 and the digits "012356789".
            switch (NumPattern)
            {
                case enNumPtn.Numbers:
                    iParam = 10 - sBaseChar.Length;
                    sNumStr = "0123456789";
                    break;
                case enNumPtn.Letters:
                    iParam = 26 - sBaseChar.Length;
                    sNumStr = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
                    break;
                case enNumPtn.Alphanumeric:
                    iParam = 36 - sBaseChar.Length;
                    sNumStr = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
                    break;
                case enNumPtn.Custum:
                    iParam = CustumStr.Length;
                    sNumStr = CustumStr;
                    break;
            }

            // 除外文字によってnumstrの設定を消す
            if (ProMode && NumPattern != enNumPtn.Custum)
            {
                // Removing the excluded characters makes each remaining character's index equal
                // its digit value in the reduced radix; Custum sets are used as given.
                for (int i2 = 1; i2 <= sBaseChar.Length; i2++)
                {
                    sNumCharZero = clsTools.Mid(sBaseChar, i2, 1);
                    sNumStr = sNumStr.Replace(sNumCharZero, "");
                }
            }
            // 最大値未設定時
            if (ProMode && MaxNum.Length > 0)
            {
                // The maximum string is MaxNum in ProMode, all 9s for Input10, or else the last
                // character of the set repeated Length times, for example "ZZZ" for Letters with
                // Length 3.
                sNumChar = MaxNum;
            }
            else if (Input10)
            {
                sNumChar = sNumChar.PadLeft(Length, '9');
            }
            else
            {
                sNumChar = sNumChar.PadLeft(Length, clsTools.Mid(sNumStr, sNumStr.Length, 1)[0]);
            }

            // リセット数字未設定時
            if (ProMode && ResetNum.Length > 0)
            {
                // The reset string is chosen the same way from ResetNum, all 0s, or the first
                // character of the set repeated, for example "AAA".
                sNumCharSp = ResetNum;
            }
            else if (Input10)
            {
                sNumCharSp = sNumCharSp.PadLeft(Length, '0');
            }
            else
            {
                sNumCharSp = sNumCharSp.PadLeft(Length, clsTools.Mid(sNumStr, 1, 1)[0]);
            }

            // 強制的10進数時
            if (Input10)
            {
                lNumData = clsTools.Parse_long(sNum);                   // 対象数値（10進数の時はStringがそのまま値となるため）
                lNumData_C = clsTools.Parse_long(sNumChar);             // 最大数値（10進数の時はStringがそのまま値となるため）
                // 最大値が0であった時
                if (lNumData_C == 0)
                {
                    // A maximum that parses to 0 is replaced by all 9s of the run width, for
                    // example 99999 for Length 5.
                    sNumChar = "";
                    sNumChar = sNumChar.PadLeft(Length, '9');
                    lNumData_C = clsTools.Parse_long(sNumChar);         // 最大数値（10進数の時はStringがそのまま値となるため）
                }
                lNumData_RestVal = clsTools.Parse_long(sNumCharSp);     // リセット数字（10進数の時はStringがそのまま値となるため）
            }
            else
            {
                // 対象数値
                for (int i = 0; i < sNum.Length; i++)
                {
                    // Characters are read right to left, so the character i places from the end
                    // has weight radix^i; with Letters, "BC" gives 1 * 26 + 2 = 28.
                    sChar = clsTools.Mid(sNum, sNum.Length - i, 1);     // Stringを一文字ずつ処理
                    // 指数×変換定数数値を積算
                    lNumData += (long)(Math.Pow(iParam, i)) * sNumStr.IndexOf(sChar);
                }
                // 最大数値
                for (int i = 0; i < sNumChar.Length; i++)
                {
                    // The maximum and reset strings go through the same radix and alphabet, so all
                    // three values can be compared directly.
                    sChar = clsTools.Mid(sNumChar, sNumChar.Length - i, 1);         // Stringを一文字ずつ処理
                    // 指数×変換定数数値を積算
                    lNumData_C += (long)(Math.Pow(iParam, i)) * sNumStr.IndexOf(sChar);
                }
                // リセット
                for (int i = 0; i < sNumCharSp.Length; i++)
                {
                    sChar = clsTools.Mid(sNumCharSp, sNumCharSp.Length - i, 1);     // Stringを一文字ずつ処理
                    // 指数×変換定数数値を積算
                    lNumData_RestVal += (long)(Math.Pow(iParam, i)) * sNumStr.IndexOf(sChar);
                }
            }

            // 強制的10進数時
            if (Input10)
            {
                // For Input10 this loop counts the leading zero digits of the maximum, and
                // iStartFig is reused to hold how many digits are written out. Example: Length 5,
                // MaxNum "00999" and radix 10 give a maximum of 999, two leading zeros and
                // iStartFig 3.
                long lNumData_CTemp = lNumData_C;
                int iZeroCnt = 0;

                long[] enNumTemp = new long[sNumChar.Length];

                // 最大数値の桁ごとの値
                for (int i = sNumChar.Length - 1; i > 0; i--)
                {
                    enNumTemp[i] = lNumData_CTemp / (long)(Math.Pow(iParam, i));
                    lNumData_CTemp %= (long)(Math.Pow(iParam, i));
                    // 一回一致した場合はカウントを加算
                    if (enNumTemp[i] == 0 && iZeroCnt == sNumChar.Length - 1 - i)
                    {
                        // The count grows only while the zeros are contiguous from the top,
                        // because every higher position must already have been counted.
                        iZeroCnt++;
                    }
                }
                // Position 0 lies outside the loop, so the result is at least 1.
                iStartFig = sNumChar.Length - iZeroCnt;
            }

            // 加算時
            iIncrease = iNowPrintCnt / Identical * AddVal;
            // The increment divides before it multiplies: with Identical 3 and AddVal 2, print
            // count 7 gives 7 / 3 = 2, then 4. lNumData_ResetBack is the cycle length, the count
            // of values from reset to maximum inclusive, for example 10 for 0 to 9.
            lNumData_ResetBack = lNumData_C - lNumData_RestVal + 1;

            // 現在値
            lNumData_Now = lNumData + iIncrease;

            // ダウン
            if (lNumData_Now < lNumData_RestVal)
            {
                // Below the reset value the number wraps down from the maximum. With reset 0,
                // maximum 9, cycle 10 and current -3: 9 - 2 + 10 * (2 / 10) = 7; current -13 also
                // gives 7, because each full cycle is added back.
                lNumData10 = lNumData_C - (lNumData_RestVal - lNumData_Now - 1) + lNumData_ResetBack * ((lNumData_RestVal - lNumData_Now - 1) / lNumData_ResetBack);
            }
            // アップ
            else if (lNumData_Now > lNumData_C)
            {
                // Above the maximum it wraps up from the reset value. With reset 0, maximum 9,
                // cycle 10 and current 25: 0 + 15 - 10 * (25 / 10 - 1) = 5.
                lNumData10 = lNumData_RestVal + (lNumData_Now - lNumData_C - 1) - lNumData_ResetBack * ((lNumData_Now - lNumData_RestVal) / lNumData_ResetBack - 1);
            }
            // 範囲内
            else
            {
                lNumData10 = lNumData_Now;
            }

            // 増加設定の時
            if (iIncrease >= 0)
            {
                // iNumData counts how many times the run passed the maximum. Starting at 7 with
                // maximum 9 and cycle 10, an increment of 5 gives (10 + 5 - 2 - 1) / 10 = 1, and
                // an increment of 2 gives 0.
                iNumData = (int)((lNumData_ResetBack + iIncrease - (lNumData_C - lNumData) - 1) / lNumData_ResetBack);

                if (iNumData > 0)
                {
                    // After a wrap, ResetCnt_Zan is the number of prints before the first wrap:
                    // the values from the start to the maximum divided by the step, at least one,
                    // times Identical; start 7, maximum 9, AddVal 1 and Identical 2 give 3 * 2 =
                    // 6.
                    lRetResetCnt_Zan = (lNumData_C - lNumData + 1) / AddVal;
                    if (lRetResetCnt_Zan == 0)
                    {
                        lRetResetCnt_Zan = 1;
                    }
                    lRetResetCnt_Zan = lRetResetCnt_Zan * Identical;
                }
            }
            // 減少設定の時
            else if (iIncrease < 0)
            {
                // The decreasing case mirrors this, counting passes below the reset value from the
                // distance between the start and the reset value.
                iNumData = (int)((lNumData_ResetBack + Math.Abs(iIncrease) - (lNumData - lNumData_RestVal) - 1) / lNumData_ResetBack);
                if (iNumData > 0)
                {
                    lRetResetCnt_Zan = (long)(lNumData - lNumData_RestVal + 1) / Math.Abs(AddVal);
                }
                // Here the floor of 1 and the Identical factor apply even when no wrap occurred,
                // so without a wrap ResetCnt_Zan equals Identical.
                if (lRetResetCnt_Zan == 0)
                {
                    lRetResetCnt_Zan = 1;
                }
                lRetResetCnt_Zan = lRetResetCnt_Zan * Identical;
            }

            // The wrapped value is kept because the digit split below consumes lNumData10, and
            // RetData10 needs the whole value.
            long lNumData10_TEMP = lNumData10;

            // 桁ごとの値
            for (int i = Length - 1; i > 0; i--)
            {
                // Digits are split most significant first by dividing by radix^i, and index 0
                // takes the remainder; radix 10, Length 3 and value 407 give [7, 0, 4].
                lNumDataArr[i] = lNumData10 / (long)Math.Pow(iParam, i);
                lNumData10 %= (long)Math.Pow(iParam, i);
            }
            lNumDataArr[0] = lNumData10;

            // 強制的１０進数
            if (Input10)
            {
                // With Input10 only the iStartFig significant digits of the maximum are written;
                // otherwise all Length digits are.
                iParam = iStartFig;
            }
            else
            {
                iParam = lNumDataArr.Length;
            }
            // 複数回ループ
            for (int i = 0; i < iParam; i++)
            {
                // 配列変数の設定
                sNumData += clsTools.Mid(sNumStr, (int)lNumDataArr[iParam - (i + 1)] + 1, 1);
            }

            // Leading '0' characters are stripped here and zeros padded back below, so the run
            // keeps its width; if every character is '0' the stripped text is empty and the
            // padding alone rebuilds it. Letters contain no '0', so their text is kept whole.
            string sZeroChk = "";
            string sNumData_Zero = "";

            for (int i = 0; i < iParam; i++)
            {
                sZeroChk = clsTools.Mid(sNumData, i + 1, 1);
                if (sZeroChk != "0")
                {
                    sNumData_Zero = clsTools.Mid(sNumData, i + 1, iParam - i + 1);
                    break;
                }
            }

            // Input10 pads to the significant-digit count and then with spaces to the run width:
            // width 5, iStartFig 3 and value 42 give "042", then "  042".
            if (Input10)
            {
                if (sNumData_Zero.Length < iStartFig)
                {
                    sNumData_Zero = sNumData_Zero.PadLeft(iStartFig, '0');
                }
            }
            else if (sNumData_Zero.Length < sNum.Length)
            {
                sNumData_Zero = sNumData_Zero.PadLeft(sNum.Length, '0');
            }

            if (Input10)
            {
                sNumData_Zero = sNumData_Zero.PadLeft(sNum.Length, ' ');
            }

            if (ZeroChgSpace)
            {
                // Leading '0' characters become spaces while the last character stays '0', so
                // "0070" becomes "  70" and "000" becomes "  0".
                int iDataLen = sNumData_Zero.Length;
                string sOneChar = "";
                for (int i=0; i<iDataLen; i++)
                {
                    sOneChar = sNumData_Zero.Substring(i, 1);
                    if (sOneChar == "0")
                    {
                        if (i == iDataLen -1)
                        {
                            sNumDataSP += "0";
                        }
                        else
                        {
                            sNumDataSP += " ";
                        }
                    }
                    else
                    {
                        sNumDataSP += sNumData_Zero.Substring(i);
                        break;
                    }
                }
                cResData.RetDataSP = sNumStr_B + sNumDataSP + sNumStr_N;
            }
            else
            {
                cResData.RetDataSP = "";
            }
            cResData.RetData = sNumStr_B + sNumData_Zero + sNumStr_N;
            if(Input10)
            {
                // RetData10 shows the wrapped value in decimal, zero-padded to the run width,
                // whatever digits RetData uses.
                cResData.RetData10 = sNumStr_B + lNumData10_TEMP.ToString().PadLeft(sNum.Length,'0') + sNumStr_N;
            }
            else
            {
                cResData.RetData10 = cResData.RetData;
            }
            cResData.ResetCnt = iNumData;
            cResData.ResetCnt_Zan = (int)lRetResetCnt_Zan;

            return cResData;
        }

        /// <summary>
        /// 独自にクローンを作成
        /// </summary>
        /// <returns></returns>
        public clsNumbering CloneNum()
        {
            // Every setting is copied through its property; the clamping leaves already valid
            // values unchanged, so the copy matches this instance and can be changed on its own.
            clsNumbering cNum = new clsNumbering();

            cNum.NumPattern = NumPattern;
            cNum.AddVal = AddVal;
            cNum.Identical = Identical;
            cNum.StartFig = StartFig;
            cNum.Length = Length;
            cNum.Input10 = Input10;
            cNum.ZeroChgSpace = ZeroChgSpace;
            cNum.RStartFig = RStartFig;
            cNum.MaxNum = MaxNum;
            cNum.ResetNum = ResetNum;
            cNum.SkipChar = SkipChar;
            cNum.CustumStr = CustumStr;
            cNum.ProMode = ProMode;
            cNum.MaxResetChk = MaxResetChk;
            cNum.NumResetY = NumResetY;
            cNum.NumResetM = NumResetM;
            cNum.NumResetW = NumResetW;
            cNum.NumResetD = NumResetD;
            cNum.ResetDate = ResetDate;
            cNum.AddVal_Def = AddVal_Def;

            return cNum;
        }

        /// <summary>
        /// 印刷データ文字列チェック
        /// </summary>
        /// <param name="sData">チェック文字列</param>
        /// <param name="bDataChk">実行時のチェックの場合はtrue</param>
        /// <returns>成否</returns>
        public int ChkNum(string sData, bool bDataChk)
        {
            // Return codes: -11 when a run character is outside the set; in ProMode -12, -15 and
            // -16 when the run, MaxNum or ResetNum fails the clsCheck.stringChk_R test against
            // SkipChar, -17 when the maximum is below the reset value, -18 when both are set and
            // AddVal exceeds their difference, and with bDataChk -13 or -14 when the run lies
            // above the maximum or below the reset value. Otherwise the last check result is
            // returned.
            int iRet = 0;
            int iParam = 0;
            string sNumChar = "";
            string sBaseChar = "";

            int iStartFig = GetStartFig(sData);                 // 開始桁取得
            string sNum = clsTools.Mid(sData, iStartFig, Length);          // 桁数分の文字列を取得
            long lNumData = 0;
            long lNumData_C = 0;
            long lNumData_RestVal = 0;

            // 強制的１０進数・１０進数
            if (Input10)
            {
                // Input10 checks the run as plain decimal digits whatever NumPattern says, and
                // excluded characters are never removed from them.
                iParam = 10;
                sBaseChar = "0123456789";
            }
            else
            {
                switch (NumPattern)
                {
                    case enNumPtn.Numbers:
                        iParam = 10 - SkipChar.Length;
                        sBaseChar = "0123456789";
                        break;
                    case enNumPtn.Letters:
                        iParam = 26 - SkipChar.Length;
                        sBaseChar = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
                        break;
                    case enNumPtn.Alphanumeric:
                        iParam = 36 - SkipChar.Length;
                        sBaseChar = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
                        break;
                    case enNumPtn.Custum:
                        iParam = CustumStr.Length;
                        sBaseChar = CustumStr;
                        break;
                }
            }

            // 使用文字チェック
            iRet = clsCheck.stringChk(sNum, sBaseChar);
            // ERR
            if (iRet < 0)
            {
                return -11;
            }

            // プロフェッショナルモード
            if (ProMode)
            {
                // 除外文字チェック
                iRet = clsCheck.stringChk_R(sNum, SkipChar);
                // ERR
                if (iRet < 0)
                {
                    return -12;
                }
                // 最大採番チェック
                iRet = clsCheck.stringChk_R(MaxNum, SkipChar);
                // ERR
                if (iRet < 0)
                {
                    return -15;
                }
                // リセット数字チェック
                iRet = clsCheck.stringChk_R(ResetNum, SkipChar);
                // ERR
                if (iRet < 0)
                {
                    return -16;
                }
                // Excluded characters are removed so that the indices match the reduced base.
                if (!Input10 && NumPattern != enNumPtn.Custum)
                {
                    for (int i2 = 1; i2 <= SkipChar.Length; i2++)
                    {
                        sBaseChar = sBaseChar.Replace(clsTools.Mid(SkipChar, i2, 1), "");
                    }
                }

                // 強制的1０進数の時
                if (Input10)
                {
                    lNumData = clsTools.Parse_int(sNum);
                }
                // そうでない時
                else
                {
                    // 対象数値
                    for (int i = 0; i < sNum.Length; i++)
                    {
                        sNumChar = clsTools.Mid(sNum, sNum.Length - i, 1);      // Stringを一文字ずつ処理
                        lNumData += (long)(Math.Pow(iParam, i)) * sBaseChar.IndexOf(sNumChar);
                                                                                // 指数×変換定数数値を積算
                    }
                }

                // 最大数値
                for (int i = 0; i < MaxNum.Length; i++)
                {
                    // MaxNum and ResetNum go through the same radix and reduced alphabet as in
                    // GetNumberingData; an empty string converts to 0.
                    sNumChar = clsTools.Mid(MaxNum, MaxNum.Length - i, 1);      // Stringを一文字ずつ処理
                    // 指数×変換定数数値を積算
                    lNumData_C += (long)(Math.Pow(iParam, i)) * sBaseChar.IndexOf(sNumChar);
                }
                // リセット数値
                for (int i = 0; i < ResetNum.Length; i++)
                {
                    sNumChar = clsTools.Mid(ResetNum, ResetNum.Length - i, 1);//Stringを一文字ずつ処理
                    lNumData_RestVal += (long)(Math.Pow(iParam, i)) * sBaseChar.IndexOf(sNumChar);
                                                                              // 指数×変換定数数値を積算
                }
                // 最大＜リセット数値
                if (lNumData_C < lNumData_RestVal)
                {
                    return -17;
                }
                // 最大値・リセット数値に設定有り
                if (MaxNum != "" && ResetNum != "" && AddVal > (lNumData_C - lNumData_RestVal))
                {
                    // With both limits set, a step larger than their distance is rejected; for
                    // maximum 9 and reset 5 the distance is 4, so AddVal 5 returns -18.
                    return -18;
                }
                // 実行時の場合
                if (bDataChk)
                {
                    // 対象面＞最大面
                    if (lNumData_C < lNumData)
                    {
                        // Without bDataChk the run's own value is not compared with the limits.
                        return -13;
                    }
                    // 対象面＜リセット面
                    if (lNumData_RestVal > lNumData)
                    {
                        return -14;
                    }
                }
            }

            return iRet;
        }

        /// <summary>
        /// リセット日付チェック後、リセットデータ作成
        /// </summary>
        /// <param name="sDefData">リセットチェック前データ</param>
        /// <param name="sNowDate">現在日付</param>
        /// <param name="iWeekStart">週開始位置（0=日,1=月）</param>
        /// <returns>リセットチェック後データ</returns>
        public string GetResetData(string sDefData, string sNowDate, int iWeekStart)
        {
            // Only ProMode with at least one of the year, month, week or day flags can change the
            // data; otherwise sDefData comes back as given.
            bool blnReset = false;

            // プロフェッショナルモード
            if (bProMode)
            {
                // 日付リセットチェック
                if (NumResetY || NumResetM || NumResetW || NumResetD)
                {
                    // リセット日付データが無い場合は現在日付を設定して変更なし
                    if (ResetDate == "")
                    {
                        ResetDate = sNowDate;
                        return sDefData;
                    }

                    // Both strings go through DateTime.Parse, which throws FormatException on text
                    // it cannot read. ResetDate stays the date of the last reset, not of the last
                    // call, so each comparison spans the whole time since then.
                    DateTime dResetDate = DateTime.Parse(ResetDate);
                    DateTime dNowDate = DateTime.Parse(sNowDate);
                    TimeSpan ts = dNowDate - dResetDate;

                    // Nothing resets when the whole-day difference is 0; TimeSpan.Days drops any
                    // fraction of a day.
                    if (ts.Days != 0)
                    {
                        // 年指定
                        if (NumResetY)
                        {
                            if (dResetDate.Year != dNowDate.Year)
                            {
                                blnReset = true;
                            }
                        }
                        if (NumResetM)
                        {
                            if (dResetDate.Month != dNowDate.Month)
                            {
                                blnReset = true;
                            }
                        }
                        if (NumResetW)
                        {
                            // iLocaleStartWeek is how many days the date can move from the reset
                            // date and stay in the same week. Going forward with a Sunday start, a
                            // Wednesday (DayOfWeek 3) allows 6 - 3 = 3 days, so a date four days
                            // later resets; with a Monday start it allows 7 - 3 = 4, and a Sunday
                            // allows 0.
                            int iLocaleStartWeek = 0;
                            if (ts.Days > 0)
                            {
                                if (iWeekStart == 0)
                                {
                                    iLocaleStartWeek = 6 - (int)dResetDate.DayOfWeek;   // 日曜起点
                                }
                                else
                                {
                                    if ((int)dResetDate.DayOfWeek != 0)
                                    {
                                        iLocaleStartWeek = 7 - (int)dResetDate.DayOfWeek;   // 月曜起点
                                    }
                                }
                            }
                            else
                            {
                                // Going backward the limit is the number of days since the week
                                // start: DayOfWeek itself for a Sunday start, or DayOfWeek - 1,
                                // with Sunday mapped to 6, for a Monday start.
                                if (iWeekStart == 0)
                                {
                                    // 日曜起点
                                    iLocaleStartWeek = (int)dResetDate.DayOfWeek;
                                }
                                else
                                {
                                    // 月曜起点
                                    if ((int)dResetDate.DayOfWeek == 0)
                                    {
                                        iLocaleStartWeek = 6;
                                    }
                                    else
                                    {
                                        iLocaleStartWeek = (int)dResetDate.DayOfWeek - 1;
                                    }
                                }
                            }
                            if (Math.Abs(ts.Days) > iLocaleStartWeek)
                            {
                                blnReset = true;
                            }
                        }
                        if (NumResetD)
                        {
                            // The daily flag resets on any nonzero day difference.
                            blnReset = true;
                        }
                    }
                    if (blnReset)
                    {
                        string sNumStr_B = "";
                        string sNumStr_N = "";
                        string sRet = "";
                        // Locates the run the same way as GetNumberingData.
                        int iStartFig = GetStartFig(sDefData);
                        // The rebuilt run pads ResetNum with the first character from
                        // GetDefResetData, or '0' when that is empty; with an empty ResetNum and
                        // Numbers the run becomes all zeros, such as "000".
                        if (iStartFig > 1)
                        {
                            sNumStr_B = clsTools.Mid(sDefData, 1, iStartFig - 1);  // 開始桁未満の文字列を取得
                        }
                        if (iStartFig + Length <= sDefData.Length)
                        {
                            sNumStr_N = clsTools.Mid(sDefData, iStartFig + Length, sDefData.Length - (iStartFig + Length) + 1);             // 終了桁以後の文字列を取得
                        }
                        // The reset value is padded with the first character of the set.
                        sRet = sNumStr_B + ResetNum.PadLeft(Length, (GetDefResetData() + "0")[0]) + sNumStr_N;
                        // The reset date moves to sNowDate only here and on the first call, so
                        // later checks measure from this reset.
                        ResetDate = sNowDate;

                        return sRet;
                    }
                    else
                    {
                        return sDefData;
                    }
                }
            }

            return sDefData;
        }

        /// <summary>
        /// Excel実印刷数による採番最大数チェック
        /// </summary>
        /// <param name="sData">印刷規定データ</param>
        /// <param name="iPriCnt">Excel実印刷数</param>
        /// <returns></returns>
        public int ChkNum_PriCnt(string sData, int iPriCnt)
        {
            int iRet = 0;

            // The run is numbered as it would be after iPriCnt prints; -20 means that count would
            // wrap past the maximum or below the reset value, and 0 means it fits.
            clsRetNumData cResData = GetNumberingData(sData, iPriCnt);
            if (cResData.ResetCnt > 0)
            {
                iRet = -20;
            }

            return iRet;
        }

        /// <summary>
        /// 開始桁数を先頭から/末尾から取得
        /// </summary>
        /// <param name="sData">データ文字列</param>
        /// <returns>開始桁数</returns>
        public int GetStartFig(string sData)
        {
            string sNum = "";
            int iRet = 0;
            int iCnt;
            // Positions are 1-based. With RStartFig the scan walks left from the last character
            // while clsCheck.stringChk accepts it for the pattern's set, and the run starts just
            // after the first character it rejects.
            int iPos = sData.Length;

            // 最後尾から開始
            if (RStartFig)
            {
                for (iCnt = iPos; iCnt > 0; iCnt--)
                {
                    sNum = clsTools.Mid(sData, iCnt, 1);
                    if (NumPattern == enNumPtn.Numbers)
                    {
                        iRet = clsCheck.stringChk(sNum, "0123456789");
                        if (iRet >= 0)
                        {
                            continue;
                        }
                    }
                    else if (NumPattern == enNumPtn.Letters)
                    {
                        iRet = clsCheck.stringChk(sNum, "ABCDEFGHIJKLMNOPQRSTUVWXYZ");
                        if (iRet >= 0)
                        {
                            continue;
                        }
                    }
                    else if (NumPattern == enNumPtn.Alphanumeric)
                    {
                        iRet = clsCheck.stringChk(sNum, "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ");
                        if (iRet >= 0)
                        {
                            continue;
                        }
                    }
                    else if (NumPattern == enNumPtn.Custum)
                    {
                        iRet = clsCheck.stringChk(sNum, CustumStr);
                        if (iRet >= 0)
                        {
                            continue;
                        }
                    }

                    break;
                }
                // If the last character already fails, the run starts there. With Numbers, "AB123"
                // gives 3, "AB12X" gives 5, an all-digit string gives 1, and an empty string gives
                // 0, which the check below turns into 1.
                if (iCnt == iPos)
                {
                    iRet = iCnt;
                }
                else
                {
                    iRet = iCnt + 1;
                }

            }
            // 先頭から開始
            else
            {
                iRet = StartFig;
            }

            if (iRet == 0)
            {
                iRet = 1;
            }

            return iRet;
        }

        /// <summary>
        /// タイトル規定の最大値を設定
        /// </summary>
        /// <returns></returns>
        public string GetDefMaxData()
        {
            // 変数の初期設定
            string sRet = "";
            // Builds the largest allowed run: the first accepted candidate from the top of the
            // set, repeated Length times. A candidate is accepted when
            // clsCheck.stringChk_R(SkipChar, candidate) returns 0; for example an accepted 8 with
            // Length 3 gives "888".
            string sMaxNum = "";
            char cChr;
            int iRet = 0;

            // 数字
            if (NumPattern == enNumPtn.Numbers)
            {
                for (int i = 9; i >=0; i--)
                {
                    iRet = clsCheck.stringChk_R(SkipChar,i.ToString());
                    if (iRet == 0)
                    {
                        sRet = i.ToString();
                        break;
                    }
                }
            }
            // 英字
            else if (NumPattern == enNumPtn.Letters)
            {
                // Codes 90 down to 65 are Z down to A.
                for (int i = 90; i >= 65; i--)
                {
                    iRet = clsCheck.stringChk_R(SkipChar,(clsTools.Chr(i)));
                    if (iRet == 0)
                    {
                        sRet = (clsTools.Chr(i));
                        break;
                    }
                }
            }

            else if (NumPattern == enNumPtn.Alphanumeric)
            {
                // For Alphanumeric the letters are tried first because Z is the top of that set;
                // digits are tried only when every letter is rejected.
                for (int i = 90; i >= 65; i--)
                {
                    iRet = clsCheck.stringChk_R(SkipChar,(clsTools.Chr(i)));
                    if (iRet == 0)
                    {
                        sRet = (clsTools.Chr(i));
                        break;
                    }
                }
                if(sRet == "")
                for (int i = 9; i >= 0; i--)
                {
                        iRet = clsCheck.stringChk_R(SkipChar, i.ToString());
                        if (iRet == 0)
                        {
                            sRet = i.ToString();
                            break;
                        }
                }
            }
            // それ以外（ユーザー定義）
            else
            {
                // Custum uses the last character of CustumStr, the top digit of that set.
                sRet = clsTools.Right(CustumStr, 1);
            }

            // 途中にエラーが無かった時
            if (sRet != "")
            {
                // When no candidate is accepted, the result is an empty string rather than a
                // padded one.
                cChr = sRet[0];
                sMaxNum = sMaxNum.PadLeft(Length, cChr);
            }

            return sMaxNum;
        }

        /// <summary>
        /// タイトル規定のリセット値を設定
        /// </summary>
        /// <returns></returns>
        public string GetDefResetData()
        {
            // 変数の初期設定
            string sRet = "";
            // Counterpart of GetDefMaxData that picks the smallest accepted character and returns
            // it alone, without padding to Length; GetResetData uses it as the pad character.
            int iRet = 0;
            // 数字
            if (NumPattern == enNumPtn.Numbers)
            {
                for (int i = 0; i <= 9; i++)
                {
                    iRet = clsCheck.stringChk_R(SkipChar, i.ToString());
                    if (iRet == 0)
                    {
                        sRet = i.ToString();
                        break;
                    }
                }
            }
            // 英字
            else if (NumPattern == enNumPtn.Letters)
            {
                for (int i = 65; i <= 90; i++)
                {
                    iRet = clsCheck.stringChk_R(SkipChar, (clsTools.Chr(i)));
                    if (iRet == 0)
                    {
                        sRet = (clsTools.Chr(i));
                        break;
                    }
                }
            }

            else if (NumPattern == enNumPtn.Alphanumeric)
            {
                // Alphanumeric tries digits first, since 0 is the bottom of that set.
                for (int i = 0; i <= 9; i++)
                {
                    iRet = clsCheck.stringChk_R(SkipChar, i.ToString());
                    if (iRet == 0)
                    {
                        sRet = i.ToString();
                        break;
                    }
                }
                if (sRet == "")
                for (int i = 65; i <= 90; i++)
                {
                    iRet = clsCheck.stringChk_R(SkipChar, (clsTools.Chr(i)));
                    if (iRet == 0)
                    {
                        sRet = (clsTools.Chr(i));
                        break;
                    }
                }
            }
                // それ以外（ユーザー定義）
            else
            {
                // Custum uses the first character of CustumStr.
                sRet = clsTools.Left(CustumStr, 1);
            }

            return sRet;
        }
        #endregion


    }
}
