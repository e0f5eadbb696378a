/*
 * Turns a barcode part's settings and data into calls to the native NSR2000 routines. MakeBarCode
 * writes a barcode to a file path, and also handles the RSS family through MakeRSS. PrintBarCode
 * draws a barcode on a device context at given coordinates. Both entry points derive a font size,
 * a human-readable position code and a bar colour from the part, then switch on the barcode type
 * to pick a native routine and its fixed arguments. For Code 128 and EAN-128 with an automatic
 * start set, Get128StartChar and AutoCode128 scan the text for control characters, lowercase
 * letters and four-digit runs and insert set-change markers; the other helpers keep no state and
 * read text at the 1-based positions used by clsTools.Mid.
 */
using System;

namespace New_Studio
{
    /// <summary>
    /// Every member is static, so the class is a set of native entry points plus data-preparation
    /// helpers, and no instance state is kept between calls.
    /// </summary>
    internal class clsNSR2000
    {
        /// <summary>
        /// Each native encoder comes as a META and GDI pair. The META form takes a file path where
        /// the GDI form takes start X and Y on the device context; otherwise both take the same
        /// arguments in the same order. Both callers in this class pass the last four integers as
        /// the bar colour, 16777215, 16777215 and 0.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("NSR2000.dll", EntryPoint = "Code39META")]
        static extern long Code39META(IntPtr hDC, string sFilePath, string Data, int dwSLineSize, int dwBLineSize, int dwChrSpcSize, int dwLineHeight, bool bChkD, int nRotate, int iHum, bool bDspChkD, bool nStEd, string lpFontName, int nFontSizeX, int nFontSizeY, int tCBLine, int tCWLine, int tCSpace, int tCHum);

        [System.Runtime.InteropServices.DllImport("NSR2000.dll", EntryPoint = "Code39GDI")]
        static extern long Code39GDI(IntPtr hDC, int lStartX, int lStartY, string Data, int dwSLineSize, int dwBLineSize, int dwChrSpcSize, int dwLineHeight, bool bChkD, int nRotate, int iHum, bool bDspChkD, bool nStEd, string lpFontName, int nFontSizeX, int nFontSizeY, int tCBLine, int tCWLine, int tCSpace, int tCHum);

        /// <summary>
        /// nStMode receives Get128StartChar minus one on the Auto path, the enStartCode128 value on
        /// a fixed start, or 3 for SSCC-18.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("NSR2000.dll", EntryPoint = "Code128META")]
        static extern long Code128META(IntPtr hDC, string sFilePath, int nStMode, string Data, int dwSLineSize, int dwLineHeight, bool bChkD, int nRotate, int iHum, bool bDspChkD, string lpFontName, int nFontSizeX, int nFontSizeY, int tCBLine, int tCWLine, int tCSpace, int tCHum);

        [System.Runtime.InteropServices.DllImport("NSR2000.dll", EntryPoint = "Code128GDI")]
        static extern long Code128GDI(IntPtr hDC, int lStartX, int lStartY, int nStMode, string Data, int dwSLineSize, int dwLineHeight, bool bChkD, int nRotate, int iHum, bool bDspChkD, string lpFontName, int nFontSizeX, int nFontSizeY, int tCBLine, int tCWLine, int tCSpace, int tCHum);

        /// <summary>
        /// Start and stop characters travel as single bytes; callers cast the first character of
        /// the part's StartCode and StopCode strings.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("NSR2000.dll", EntryPoint = "Nw7META")]
        static extern long Nw7META(IntPtr hDC, string sFilePath, byte sStChr, byte sEdChr, string Data, int dwSLineSize, int dwBLineSize, int dwChrSpcSize, int dwLineHeight, bool bChkD, int nRotate, int iHum, bool bDspChkD, bool nStEd, string lpFontName, int nFontSizeX, int nFontSizeY, int tCBLine, int tCWLine, int tCSpace, int tCHum);

        [System.Runtime.InteropServices.DllImport("NSR2000.dll", EntryPoint = "Nw7GDI")]
        static extern long Nw7GDI(IntPtr hDC, int lStartX, int lStartY, byte sStChr, byte sEdChr, string Data, int dwSLineSize, int dwBLineSize, int dwChrSpcSize, int dwLineHeight, bool bChkD, int nRotate, int iHum, bool bDspChkD, bool nStEd, string lpFontName, int nFontSizeX, int nFontSizeY, int tCBLine, int tCWLine, int tCSpace, int tCHum);

        /// <summary>
        /// Both callers pass -1 for lSt and lEd, and take bBear from the part's Bearer setting.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("NSR2000.dll", EntryPoint = "ItfMETA")]
        static extern long ItfMETA(IntPtr hDC, string sFilePath, int lSt, int lEd, string Data, int dwSLineSize, int dwBLineSize, int dwLineHeight, bool bBear, bool bChkD, int nRotate, int iHum, bool bDspChkD, string lpFontName, int nFontSizeX, int nFontSizeY, int tCBLine, int tCWLine, int tCSpace, int tCHum);

        [System.Runtime.InteropServices.DllImport("NSR2000.dll", EntryPoint = "ItfGDI")]
        static extern long ItfGDI(IntPtr hDC, int lStartX, int lStartY, int lSt, int lEd, string Data, int dwSLineSize, int dwBLineSize, int dwLineHeight, bool bBear, bool bChkD, int nRotate, int iHum, bool bDspChkD, string lpFontName, int nFontSizeX, int nFontSizeY, int tCBLine, int tCWLine, int tCSpace, int tCHum);

        /// <summary>
        /// Callers pass 8, 12, 13 or 6 as nDataLen depending on the symbol and 0, 2 or 5 as
        /// nAddLen; Data carries the whole input with nLen as its length, and lpAddData carries the
        /// add-on digits with nALen as their count.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("NSR2000.dll", EntryPoint = "JanMETA")]
        static extern long JanMETA(IntPtr hDC, string sFilePath, int nDataLen, int nAddLen, int dwLineHeight, int dwSLineSize, string Data, int nLen, string lpAddData, int nALen, bool bFix, bool bChkD, int nRotate, int iHum, bool bDspChkD, string lpFontName, int nFontSizeX, int nFontSizeY, int tCBLine, int tCWLine, int tCSpace, int tCHum);

        [System.Runtime.InteropServices.DllImport("NSR2000.dll", EntryPoint = "JanGDI")]
        static extern long JanGDI(IntPtr hDC, int lStartX, int lStartY, int nDataLen, int nAddLen, int dwLineHeight, int dwSLineSize, string Data, int nLen, string lpAddData, int nALen, bool bFix, bool bChkD, int nRotate, int iHum, bool bDspChkD, string lpFontName, int nFontSizeX, int nFontSizeY, int tCBLine, int tCWLine, int tCSpace, int tCHum);

        /// <summary>
        /// Unlike the other encoders, the industrial 2 of 5 pair takes no check-digit or start/stop
        /// display flags.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("NSR2000.dll", EntryPoint = "Ind2of5META")]
        static extern long Ind2of5META(IntPtr hDC, string sFilePath, string Data, int dwSLineSize, int dwBLineSize, int dwChrSpcSize, int dwLineHeight, int nRotate, int iHum, string lpFontName, int nFontSizeX, int nFontSizeY, int tCBLine, int tCWLine, int tCSpace, int tCHum);

        [System.Runtime.InteropServices.DllImport("NSR2000.dll", EntryPoint = "Ind2of5GDI")]
        static extern long Ind2of5GDI(IntPtr hDC, int lStartX, int lStartY, string Data, int dwSLineSize, int dwBLineSize, int dwChrSpcSize, int dwLineHeight, int nRotate, int iHum, string lpFontName, int nFontSizeX, int nFontSizeY, int tCBLine, int tCWLine, int tCSpace, int tCHum);

        /// <summary>
        /// Code 93 takes only the narrow bar size and height for its geometry, with no check-digit
        /// flag.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("NSR2000.dll", EntryPoint = "Code93META")]
        static extern long Code93META(IntPtr hDC, string sFilePath, string Data, int dwSLineSize, int dwLineHeight, int nRotate, int iHum, string lpFontName, int nFontSizeX, int nFontSizeY, int tCBLine, int tCWLine, int tCSpace, int tCHum);

        [System.Runtime.InteropServices.DllImport("NSR2000.dll", EntryPoint = "Code93GDI")]
        static extern long Code93GDI(IntPtr hDC, int lStartX, int lStartY, string Data, int dwSLineSize, int dwLineHeight, int nRotate, int iHum, string lpFontName, int nFontSizeX, int nFontSizeY, int tCBLine, int tCWLine, int tCSpace, int tCHum);

        /// <summary>
        /// MakeBarCode passes the page DPI, the part's RSS sizes and colour here, and treats a
        /// result of 1 as failure.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("NSR2000.dll", EntryPoint = "MakeRSS")]
        public static extern int MakeRSS(int iDpi, int iBarType, int iBarHeight, int iComHeight, int iSepHeight, int iBarUPI, int iBarSegment, int iBarColor, string sData, string sFilePath);

        [System.Runtime.InteropServices.DllImport("NSR2000.dll", EntryPoint = "CodeCompData")]
        public static extern int CodeCompData(string sID, int iIDLen, string sPass, int iPassLen);

        [System.Runtime.InteropServices.DllImport("NSR2000.dll", EntryPoint = "ReadCgFile")]
        public static extern long ReadCgFile(string sLaFileName, string sCgFileName, int iFileStart);

        [System.Runtime.InteropServices.DllImport("NSR2000.dll", EntryPoint = "WindowFind")]
        public static extern int WindowFind(string WindowName, int WndnmLen);

        /// <summary>
        /// Width and height of the bitmap come back through the two out parameters; each string is
        /// passed with its length.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ImgDsp32.dll", EntryPoint = "GetBitmap")]
        public static extern int GetBitmap(string sBmpName, int iBmpLen, string sRlgName, int iRlgLen, out int iWidth, out int iHeight);

        [System.Runtime.InteropServices.DllImport("ImgDsp32.dll", EntryPoint = "OGrpWB")]
        public static extern int OGrpWB(IntPtr bmpHDC, string sRlgName, int iRlgLen, int xx, int yy, int xsize, long col, int XZoom, int YZoom);

        /// <summary>
        /// Writes the barcode for sData to sFilePath through the META routines, scaling the bar
        /// height and font sizes by fMag and always passing 0 as the rotation. Returns -1 only when
        /// MakeRSS reports 1; every other path returns 1, including a type with no case in the
        /// switch.
        /// </summary>
        public static int MakeBarCode(clsParts_Barcode BarParts, IntPtr hDC, string sFilePath, string sData, float fMag)
        {
            string strData = "";
            string sSrcData = "";
            // sSrcData and strData hold converted data for the Code 128, EAN-128 and Code 39 Full
            // branches; iStartChar is only set by the first two.
            int iStartChar = 0;
            int iStartStop = 0;
            // The bar height is scaled by fMag and rounded; e.g. BarHeight 40 with fMag 1.5 gives
            // 60. The RSS branch may replace this value.
            int iBarHeight = (int)System.Math.Round(BarParts.BarHeight * fMag);
            // The font size is converted by clsTools.PPComv_ScrF, then negated and scaled; e.g. a
            // converted size of 12 with fMag 2 is passed as -24.
            int iFontSize = (int)System.Math.Round(-1 * clsTools.PPComv_ScrF(BarParts.FontSize) * fMag);


            int iFontSize_X = 0;
            int iResult = 0;

            // When UseFontSize_X is set, half of FontSize_X goes through the same conversion,
            // negation and scaling. Otherwise 0 is passed as the X font size.
            if (BarParts.UseFontSize_X)
            {
                iFontSize_X = (int)System.Math.Round(-1 * clsTools.PPComv_ScrF(BarParts.FontSize_X / 2.0f) * fMag);
            }
            else
            {
                iFontSize_X = 0;
            }

            // The human-readable setting becomes the iHum argument: 3 when the text is on top, 1
            // when it is shown but not on top, and 0 when it is hidden.
            if (BarParts.UseHum)
            {
                if (BarParts.HumTopPosition)
                {
                    iStartStop = 3;
                }
                else
                {
                    iStartStop = 1;
                }
            }
            else
            {
                iStartStop = 0;
            }

            int iBarColor = 0;

            // Colour precedence: a non-printing part always gets clsOption.NoPrintColor. Otherwise
            // a pure white bar colour is kept as set. Any other colour is forced to black when
            // clsOption.ColorType is 0 and used as set for any other ColorType.
            if (BarParts.NoPrint)
            {
                iBarColor = clsTools.ChgColor(clsOption.NoPrintColor);
            }
            else
            {
                // White is exempt from the black rule, so a white bar stays white even when
                // ColorType is 0.
                if (BarParts.BarColor.R == 255 && BarParts.BarColor.G == 255 && BarParts.BarColor.B == 255)
                {
                    iBarColor = clsTools.ChgColor(BarParts.BarColor);
                }
                else
                {
                    if ((int)clsOption.ColorType == 0)
                    {
                        iBarColor = clsTools.ChgColor(System.Drawing.Color.Black);
                    }
                    else
                    {
                        iBarColor = clsTools.ChgColor(BarParts.BarColor);
                    }
                }
            }

            // There is no default case, so a barcode type not listed here writes nothing and the
            // method still returns 1.
            switch (BarParts.BarcodeType)
            {
                // For JAN and UPC types the whole sData and its length are passed. For add-on
                // types, the add-on digits are cut out of sData with Mid: from position 8 for
                // JAN-8, 13 for JAN-13, 12 for UPC-A and 7 for UPC-E.
                case enBarcodeType.JAN8:
                    JanMETA(hDC, sFilePath, 8, 0, iBarHeight, BarParts.BarNarrow, sData, sData.Length, "", 0, false, BarParts.UseCheckDigit_Bar, 0, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.JAN8_A2:
                    // e.g. sData '123456712' passes Mid(sData, 8, 2) = '12' as the two add-on
                    // digits with nALen 2.
                    JanMETA(hDC, sFilePath, 8, 2, iBarHeight, BarParts.BarNarrow, sData, sData.Length, clsTools.Mid(sData, 8, 2), 2, false, BarParts.UseCheckDigit_Bar, 0, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.JAN8_A5:
                    JanMETA(hDC, sFilePath, 8, 5, iBarHeight, BarParts.BarNarrow, sData, sData.Length, clsTools.Mid(sData, 8, 5), 5, false, BarParts.UseCheckDigit_Bar, 0, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;

                case enBarcodeType.JAN13:
                    JanMETA(hDC, sFilePath, 12, 0, iBarHeight, BarParts.BarNarrow, sData, sData.Length, "", 0, false, BarParts.UseCheckDigit_Bar, 0, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.JAN13_A2:
                    // e.g. a 14-character sData '12345678901234' gives the add-on '34' from
                    // positions 13 and 14.
                    JanMETA(hDC, sFilePath, 12, 2, iBarHeight, BarParts.BarNarrow, sData, sData.Length, clsTools.Mid(sData, 13, 2), 2, false, BarParts.UseCheckDigit_Bar, 0, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.JAN13_A5:
                    JanMETA(hDC, sFilePath, 12, 5, iBarHeight, BarParts.BarNarrow, sData, sData.Length, clsTools.Mid(sData, 13, 5), 5, false, BarParts.UseCheckDigit_Bar, 0, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.NW7:
                    // StartCode and StopCode must each hold at least one character, because index
                    // 0 is read and cast to a byte.
                    Nw7META(hDC, sFilePath, (byte)BarParts.StartCode[0], (byte)BarParts.StopCode[0], sData, BarParts.BarNarrow, BarParts.BarWidth, BarParts.BarGap, iBarHeight, System.Convert.ToBoolean(BarParts.UseCheckDigit_Bar), 0, iStartStop, BarParts.CheckDigitDsp, BarParts.StartStopDsp, BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.ITF_Int:
                    ItfMETA(hDC, sFilePath, -1, -1, sData, BarParts.BarNarrow, BarParts.BarWidth, iBarHeight, System.Convert.ToBoolean(BarParts.Bearer), System.Convert.ToBoolean(BarParts.UseCheckDigit_Bar), 0, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.ITF_Ind:
                    Ind2of5META(hDC, sFilePath, sData, BarParts.BarNarrow, BarParts.BarWidth, BarParts.BarGap, iBarHeight, 0, iStartStop, BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.Code39:
                    Code39META(hDC, sFilePath, sData, BarParts.BarNarrow, BarParts.BarWidth, BarParts.BarGap, iBarHeight, System.Convert.ToBoolean(BarParts.UseCheckDigit_Bar), 0, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), System.Convert.ToBoolean(BarParts.StartStopDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.Code128:
                    // With the Auto start setting, the data is converted by TextToCtrl and the
                    // start set is chosen by Get128StartChar (1 to 3), lowered by one for nStMode.
                    // AutoCode128 then inserts the set changes. e.g. '123456ab' gets start 3, so
                    // nStMode 2, and AutoCode128 builds '123456@<B>ab' before its closing
                    // CtrlToText conversion.
                    if (BarParts.StartCode128 == enStartCode128.Auto)
                    {
                        //自動
                        sSrcData = clsTools.TextToCtrl(sData);
                        iStartChar = (Get128StartChar(sSrcData, BarParts.BarcodeType)) - 1;
                        strData = AutoCode128(sSrcData, BarParts.BarcodeType);
                    }
                    else
                    {
                        // A fixed start setting is passed as its own enStartCode128 value, without
                        // the minus one used on the Auto path.
                        iStartChar = (int)BarParts.StartCode128;
                        // AddCodeCDejit appends a check digit only for the CaseC start with
                        // UseCodeCDejit on; other fixed starts send sData unchanged.
                        if (BarParts.UseCodeCDejit && BarParts.StartCode128 == New_Studio.enStartCode128.CaseC)
                        {
                            strData = AddCodeCDejit(BarParts, sData);
                        }
                        else
                        {
                            strData = sData;
                        }
                    }
                    Code128META(hDC, sFilePath, iStartChar, strData, BarParts.BarNarrow, iBarHeight, System.Convert.ToBoolean(BarParts.UseCheckDigit_Bar), 0, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.UPCA:
                    JanMETA(hDC, sFilePath, 13, 0, iBarHeight, BarParts.BarNarrow, sData, sData.Length, "", 0, false, BarParts.UseCheckDigit_Bar, 0, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.UPCA_A2:
                    JanMETA(hDC, sFilePath, 13, 2, iBarHeight, BarParts.BarNarrow, sData, sData.Length, clsTools.Mid(sData, 12, 2), 2, false, BarParts.UseCheckDigit_Bar, 0, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.UPCA_A5:
                    JanMETA(hDC, sFilePath, 13, 5, iBarHeight, BarParts.BarNarrow, sData, sData.Length, clsTools.Mid(sData, 12, 5), 5, false, BarParts.UseCheckDigit_Bar, 0, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.UPCE:
                    // UPC-E data gets a leading '0' and its length grows by one, while the add-on
                    // is still cut from the unprefixed sData starting at position 7.
                    JanMETA(hDC, sFilePath, 6, 0, iBarHeight, BarParts.BarNarrow, "0" + sData, sData.Length + 1, "", 0, false, BarParts.UseCheckDigit_Bar, 0, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.UPCE_A2:
                    JanMETA(hDC, sFilePath, 6, 2, iBarHeight, BarParts.BarNarrow, "0" + sData, sData.Length + 1, clsTools.Mid(sData, 7, 2), 2, false, BarParts.UseCheckDigit_Bar, 0, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.UPCE_A5:
                    JanMETA(hDC, sFilePath, 6, 5, iBarHeight, BarParts.BarNarrow, "0" + sData, sData.Length + 1, clsTools.Mid(sData, 7, 5), 5, false, BarParts.UseCheckDigit_Bar, 0, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.EAN128:
                    if (BarParts.StartCode128 == enStartCode128.Auto)
                    {
                        //自動
                        sSrcData = clsTools.TextToCtrl(sData);
                        // Passing the barcode type lets Get128StartChar start EAN-128 data in set
                        // C on just two leading digits.
                        iStartChar = (Get128StartChar(sSrcData, BarParts.BarcodeType)) - 1;
                        strData = AutoCode128(sSrcData, BarParts.BarcodeType);
                    }
                    else
                    {
                        iStartChar = (int)BarParts.StartCode128;
                        if (BarParts.UseCodeCDejit && BarParts.StartCode128 == New_Studio.enStartCode128.CaseC)
                        {
                            strData = AddCodeCDejit(BarParts, sData);
                        }
                        else
                        {
                            strData = sData;
                        }
                    }
                    // The '@<FNC1>' token is prefixed after AutoCode128 has run, so it plays no
                    // part in the set analysis.
                    Code128META(hDC, sFilePath, iStartChar, "@<FNC1>" + strData, BarParts.BarNarrow, iBarHeight, System.Convert.ToBoolean(BarParts.UseCheckDigit_Bar), 0, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.EAN128_SSCC18:
                    // SSCC-18 skips the start-set logic: nStMode is fixed at 3, and sData goes
                    // through with no FNC1 prefix or conversion.
                    Code128META(hDC, sFilePath, 3, sData, BarParts.BarNarrow, iBarHeight, System.Convert.ToBoolean(BarParts.UseCheckDigit_Bar), 0, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.Code93:
                    Code93META(hDC, sFilePath, sData, BarParts.BarNarrow, iBarHeight, 0, iStartStop, BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.Code39_Full:
                    // Full ASCII Code 39 first turns text into control characters with TextToCtrl,
                    // then ChgCode39Full rewrites each character as its Code 39 sequence; e.g. 'a'
                    // becomes '+A'.
                    sSrcData = clsTools.TextToCtrl(sData);
                    strData = ChgCode39Full(sSrcData);
                    Code39META(hDC, sFilePath, strData, BarParts.BarNarrow, BarParts.BarWidth, BarParts.BarGap, iBarHeight, BarParts.UseCheckDigit_Bar, 0, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.StartStopDsp, BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.RSS_Truncated:
                case enBarcodeType.RSS:
                case enBarcodeType.RSS_Stacked:
                case enBarcodeType.RSS_Stacked_Omni:
                case enBarcodeType.RSS_Limited:
                case enBarcodeType.RSS_Expanded:

                    //RSSシリーズ


                    if (clsPartsListFunc.NowPageSetting.PrinterType == enPrinterType.Windows)
                    {
                        //ユーザーが設定したドライバからの印刷

                        if (BarParts.BarcodeType == enBarcodeType.RSS_Stacked)
                        {
                            // Only with the Windows printer type do the stacked variants recompute
                            // the height: BarHeight minus a third of RSS_Sep_H, divided by 1.93
                            // and scaled by fMag. e.g. BarHeight 100, RSS_Sep_H 3 and fMag 1 give
                            // 99 / 1.93 = 51.3, rounded to 51. Other printer types keep the
                            // fMag-scaled height computed above.
                            iBarHeight = (int)System.Math.Round((BarParts.BarHeight - BarParts.RSS_Sep_H / 3.0f) / 1.93f * fMag);
                        }
                        else if (BarParts.BarcodeType == enBarcodeType.RSS_Stacked_Omni)
                        {
                            // Same formula with 2.05 for the omnidirectional stacked form; e.g. 99
                            // / 2.05 = 48.3 gives 48.
                            iBarHeight = (int)System.Math.Round((BarParts.BarHeight - BarParts.RSS_Sep_H / 3.0f) / 2.05f * fMag);
                        }
                    }



                    // The native RSS type number is the enum value minus 20, so it depends on the
                    // numeric position of the RSS members in enBarcodeType.
                    int iRSSType = (int)BarParts.BarcodeType - 20;
                    // MakeRSS receives '#' wherever the data held an '@<FNC1>' token.
                    string sRSSData = ChgFnc1(sData, "#");
                    int iUPI = BarParts.RSS_Width;
                    int iSegment = 0;

                    // Only RSS Expanded takes a segment count from the part; the other RSS types
                    // pass 0.
                    if (BarParts.BarcodeType == enBarcodeType.RSS_Expanded)
                    {
                        iSegment = BarParts.RSS_Segment;
                    }

                    // Empty data skips MakeRSS entirely, and the method still returns 1.
                    if (sRSSData != "")
                    {
                        // The DPI comes from the current page settings, and the composite and
                        // separator heights are passed from the part without fMag scaling; a
                        // result of 1 makes the method return -1.
                        iResult = MakeRSS(clsPartsListFunc.NowPageSetting.PrinterDPI, iRSSType, iBarHeight, BarParts.RSS_Com_H, BarParts.RSS_Sep_H, iUPI, iSegment, iBarColor, sRSSData, sFilePath);
                        if (iResult == 1)
                        {
                            return -1;
                        }
                    }
                    break;
            }

            return 1;
        }

        /// <summary>
        /// Appends a check value to set-C data. CodeCDejit picks the check type in pairs: 0-1
        /// MOD10Wait2, 2-3 Loons, 4-5 MOD10Wait3. Within each pair, the even setting uses
        /// '@&lt;A&gt;' and the odd one '@&lt;B&gt;' as the marker placed before the check value
        /// when sData has even length. e.g. setting 0 with '1234' gives '1234@&lt;A&gt;' followed
        /// by the MOD10Wait2 result. Any setting outside 0 to 5 returns an empty string.
        /// </summary>
        public static string AddCodeCDejit(clsParts_Barcode BarParts, string sData)
        {
            string strData = "";

            switch (BarParts.CodeCDejit)
            {
                case 0:
                    // Code 128 set C packs digits in pairs. An even-length run fills its pairs
                    // exactly, so a one-character check value would be left alone and the marker
                    // switches sets before it; for odd-length data the check value is appended
                    // directly.
                    if (sData.Length % 2 == 0)
                    {
                        strData = sData + "@<A>" + clsChkdejit.CalcChkdejit(sData, enChkdejitType.MOD10Wait2);
                    }
                    else
                    {
                        strData = sData + clsChkdejit.CalcChkdejit(sData, enChkdejitType.MOD10Wait2);
                    }
                    break;
                case 1:
                    if (sData.Length % 2 == 0)
                    {
                        strData = sData + "@<B>" + clsChkdejit.CalcChkdejit(sData, enChkdejitType.MOD10Wait2);
                    }
                    else
                    {
                        strData = sData + clsChkdejit.CalcChkdejit(sData, enChkdejitType.MOD10Wait2);
                    }
                    break;
                case 2:
                    if (sData.Length % 2 == 0)
                    {
                        strData = sData + "@<A>" + clsChkdejit.CalcChkdejit(sData, enChkdejitType.Loons);
                    }
                    else
                    {
                        strData = sData + clsChkdejit.CalcChkdejit(sData, enChkdejitType.Loons);
                    }
                    break;
                case 3:
                    if (sData.Length % 2 == 0)
                    {
                        strData = sData + "@<B>" + clsChkdejit.CalcChkdejit(sData, enChkdejitType.Loons);
                    }
                    else
                    {
                        strData = sData + clsChkdejit.CalcChkdejit(sData, enChkdejitType.Loons);
                    }
                    break;
                case 4:
                    if (sData.Length % 2 == 0)
                    {
                        strData = sData + "@<A>" + clsChkdejit.CalcChkdejit(sData, enChkdejitType.MOD10Wait3);
                    }
                    else
                    {
                        strData = sData + clsChkdejit.CalcChkdejit(sData, enChkdejitType.MOD10Wait3);
                    }
                    break;
                case 5:
                    if (sData.Length % 2 == 0)
                    {
                        strData = sData + "@<B>" + clsChkdejit.CalcChkdejit(sData, enChkdejitType.MOD10Wait3);
                    }
                    else
                    {
                        strData = sData + clsChkdejit.CalcChkdejit(sData, enChkdejitType.MOD10Wait3);
                    }
                    break;
            }

            return strData;
        }


        /// <summary>
        /// Draws the barcode on hDC at (lStartX, lStartY) through the GDI routines, with the part's
        /// PrintRotate as the rotation. Unlike MakeBarCode, it passes iBarHeight through unscaled
        /// and sizes fonts from the device's horizontal DPI. It also has no NoPrint colour branch
        /// and no RSS cases, so RSS types draw nothing. It always returns 1.
        /// </summary>
        public static int PrintBarCode(clsParts_Barcode BarParts, IntPtr hDC, int lStartX, int lStartY, string sData, int iBarHeight)
        {
            // The device's LOGPIXELSX value drives both the font conversion and the width
            // correction below.
            int iResDpiX = cls_WinAPI.GetDeviceCaps(hDC, cls_WinAPI.DeviceCap.LOGPIXELSX);
            string strData = "";
            string sSrcData = "";
            int iStartChar = 0;
            int iStartStop = 0;
            // The font size is converted by clsTools.PPComv_PF at that DPI and negated, with no
            // magnification factor.
            int iFontSize = (int)System.Math.Round(-1 * clsTools.PPComv_PF(BarParts.FontSize, iResDpiX));

            int iFontSize_X = 0;
            // Page settings are read from the shared clsPartsListFunc.NowPageSetting.
            var with_1 = clsPartsListFunc.NowPageSetting;

            // For output through a Windows driver outside preview, a clone of the part is given
            // sData as its default, display and print data. It is then laid out again with
            // MakeBarCodeFile at the device DPI, so its width reflects the data actually being
            // printed.
            if (with_1.PrinterType == enPrinterType.Windows && with_1.PreviewFlg == false)
            {
                clsParts_Barcode ChkParts = (clsParts_Barcode)BarParts.Clone();
                ChkParts.DefaultData = sData;
                ChkParts.DispData = sData;
                ChkParts.PrintData = sData;
                ChkParts.MakeBarCodeFile(false, iResDpiX);

                // If the stored width differs from the clone's width, the difference is converted
                // to device pixels. It is added to X for a 180-degree rotation or to Y for 270,
                // and other rotations get no shift; e.g. a stored width of 200 against 180 gives a
                // difference of 20 before conversion.
                if (BarParts.PartsSize.Width != ChkParts.PartsSize.Width)
                {
                    int iChgW = clsTools.GetChgDPIPix_I(BarParts.PartsSize.Width - ChkParts.PartsSize.Width, iResDpiX);

                    if (BarParts.PrintRotate == 180)
                    {
                        lStartX += iChgW;
                    }
                    else if (BarParts.PrintRotate == 270)
                    {
                        lStartY += iChgW;
                    }
                }
            }

            // For the X font size, half of FontSize_X is converted at the device DPI and negated;
            // it is 0 when UseFontSize_X is off.
            if (BarParts.UseFontSize_X)
            {
                iFontSize_X = (int)System.Math.Round(-1 * clsTools.PPComv_PF(BarParts.FontSize_X / 2.0f, iResDpiX));
            }
            else
            {
                iFontSize_X = 0;
            }

            // Same human-readable code as in MakeBarCode: 3 on top, 1 shown elsewhere, 0 hidden.
            if (BarParts.UseHum)
            {
                if (BarParts.HumTopPosition)
                {
                    iStartStop = 3;
                }
                else
                {
                    iStartStop = 1;
                }
            }
            else
            {
                iStartStop = 0;
            }

            int iBarColor = 0;

            // Same colour rule as MakeBarCode without the NoPrint case: white is kept, and other
            // colours become black when ColorType is 0.
            if (BarParts.BarColor.R == 255 && BarParts.BarColor.G == 255 && BarParts.BarColor.B == 255)
            {
                iBarColor = clsTools.ChgColor(BarParts.BarColor);
            }
            else
            {
                if ((int)clsOption.ColorType == 0)
                {
                    iBarColor = clsTools.ChgColor(System.Drawing.Color.Black);
                }
                else
                {
                    iBarColor = clsTools.ChgColor(BarParts.BarColor);
                }
            }



            // Each case mirrors the matching MakeBarCode case, with start coordinates in place of
            // the file path and PrintRotate in place of rotation 0.
            switch (BarParts.BarcodeType)
            {
                case enBarcodeType.JAN8:
                    JanGDI(hDC, lStartX, lStartY, 8, 0, iBarHeight, BarParts.BarNarrow, sData, sData.Length, "", 0, false, BarParts.UseCheckDigit_Bar, BarParts.PrintRotate, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);

                    break;
                case enBarcodeType.JAN8_A2:
                    JanGDI(hDC, lStartX, lStartY, 8, 2, iBarHeight, BarParts.BarNarrow, sData, sData.Length, clsTools.Mid(sData, 8, 2), 2, false, BarParts.UseCheckDigit_Bar, BarParts.PrintRotate, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.JAN8_A5:
                    JanGDI(hDC, lStartX, lStartY, 8, 5, iBarHeight, BarParts.BarNarrow, sData, sData.Length, clsTools.Mid(sData, 8, 5), 5, false, BarParts.UseCheckDigit_Bar, BarParts.PrintRotate, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;

                case enBarcodeType.JAN13:
                    JanGDI(hDC, lStartX, lStartY, 12, 0, iBarHeight, BarParts.BarNarrow, sData, sData.Length, "", 0, false, BarParts.UseCheckDigit_Bar, BarParts.PrintRotate, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.JAN13_A2:
                    JanGDI(hDC, lStartX, lStartY, 12, 2, iBarHeight, BarParts.BarNarrow, sData, sData.Length, clsTools.Mid(sData, 13, 2), 2, false, BarParts.UseCheckDigit_Bar, BarParts.PrintRotate, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.JAN13_A5:
                    JanGDI(hDC, lStartX, lStartY, 12, 5, iBarHeight, BarParts.BarNarrow, sData, sData.Length, clsTools.Mid(sData, 13, 5), 5, false, BarParts.UseCheckDigit_Bar, BarParts.PrintRotate, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.NW7:
                    Nw7GDI(hDC, lStartX, lStartY, (byte)BarParts.StartCode[0], (byte)BarParts.StopCode[0], sData, BarParts.BarNarrow, BarParts.BarWidth, BarParts.BarGap, iBarHeight, System.Convert.ToBoolean(BarParts.UseCheckDigit_Bar), BarParts.PrintRotate, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.StartStopDsp, BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.ITF_Int:
                    ItfGDI(hDC, lStartX, lStartY, -1, -1, sData, BarParts.BarNarrow, BarParts.BarWidth, iBarHeight, System.Convert.ToBoolean(BarParts.Bearer), System.Convert.ToBoolean(BarParts.UseCheckDigit_Bar), BarParts.PrintRotate, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.ITF_Ind:
                    Ind2of5GDI(hDC, lStartX, lStartY, sData, BarParts.BarNarrow, BarParts.BarWidth, BarParts.BarGap, iBarHeight, BarParts.PrintRotate, iStartStop, BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.Code39:
                    Code39GDI(hDC, lStartX, lStartY, sData, BarParts.BarNarrow, BarParts.BarWidth, BarParts.BarGap, iBarHeight, System.Convert.ToBoolean(BarParts.UseCheckDigit_Bar), BarParts.PrintRotate, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), System.Convert.ToBoolean(BarParts.StartStopDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.Code128:
                    // The Auto and fixed start handling matches MakeBarCode's Code 128 branch.
                    if (BarParts.StartCode128 == enStartCode128.Auto)
                    {
                        //自動
                        sSrcData = clsTools.TextToCtrl(sData);
                        iStartChar = (Get128StartChar(sSrcData, BarParts.BarcodeType)) - 1;
                        strData = AutoCode128(sSrcData, BarParts.BarcodeType);
                    }
                    else
                    {
                        iStartChar = (int)BarParts.StartCode128;
                        if (BarParts.UseCodeCDejit && BarParts.StartCode128 == New_Studio.enStartCode128.CaseC)
                        {
                            strData = AddCodeCDejit(BarParts, sData);

                        }
                        else
                        {
                            strData = sData;
                        }
                    }
                    Code128GDI(hDC, lStartX, lStartY, iStartChar, strData, BarParts.BarNarrow, iBarHeight, System.Convert.ToBoolean(BarParts.UseCheckDigit_Bar), BarParts.PrintRotate, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);

                    break;
                case enBarcodeType.UPCA:
                    JanGDI(hDC, lStartX, lStartY, 13, 0, iBarHeight, BarParts.BarNarrow, sData, sData.Length, "", 0, false, BarParts.UseCheckDigit_Bar, BarParts.PrintRotate, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.UPCA_A2:
                    JanGDI(hDC, lStartX, lStartY, 13, 2, iBarHeight, BarParts.BarNarrow, sData, sData.Length, clsTools.Mid(sData, 12, 2), 2, false, BarParts.UseCheckDigit_Bar, BarParts.PrintRotate, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.UPCA_A5:
                    JanGDI(hDC, lStartX, lStartY, 13, 5, iBarHeight, BarParts.BarNarrow, sData, sData.Length, clsTools.Mid(sData, 12, 5), 5, false, BarParts.UseCheckDigit_Bar, BarParts.PrintRotate, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.UPCE:
                    // The UPC-E '0' prefix and add-on positions follow the same rule as in
                    // MakeBarCode.
                    JanGDI(hDC, lStartX, lStartY, 6, 0, iBarHeight, BarParts.BarNarrow, "0" + sData, sData.Length + 1, "", 0, false, BarParts.UseCheckDigit_Bar, BarParts.PrintRotate, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.UPCE_A2:
                    JanGDI(hDC, lStartX, lStartY, 6, 2, iBarHeight, BarParts.BarNarrow, "0" + sData, sData.Length + 1, clsTools.Mid(sData, 7, 2), 2, false, BarParts.UseCheckDigit_Bar, BarParts.PrintRotate, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.UPCE_A5:
                    JanGDI(hDC, lStartX, lStartY, 6, 5, iBarHeight, BarParts.BarNarrow, "0" + sData, sData.Length + 1, clsTools.Mid(sData, 7, 5), 5, false, BarParts.UseCheckDigit_Bar, BarParts.PrintRotate, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.EAN128:
                    if (BarParts.StartCode128 == enStartCode128.Auto)
                    {
                        //自動
                        sSrcData = clsTools.TextToCtrl(sData);
                        iStartChar = (Get128StartChar(sSrcData, BarParts.BarcodeType)) - 1;
                        strData = AutoCode128(sSrcData, BarParts.BarcodeType);
                    }
                    else
                    {
                        iStartChar = (int)BarParts.StartCode128;
                        if (BarParts.UseCodeCDejit && BarParts.StartCode128 == New_Studio.enStartCode128.CaseC)
                        {
                            strData = AddCodeCDejit(BarParts, sData);
                        }
                        else
                        {
                            strData = sData;
                        }
                    }
                    // EAN-128 again gets the '@<FNC1>' prefix only after the start-set analysis.
                    Code128GDI(hDC, lStartX, lStartY, iStartChar, "@<FNC1>" + strData, BarParts.BarNarrow, iBarHeight, System.Convert.ToBoolean(BarParts.UseCheckDigit_Bar), BarParts.PrintRotate, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.EAN128_SSCC18:
                    // SSCC-18 is drawn with nStMode 3 and raw sData, as in MakeBarCode.
                    Code128GDI(hDC, lStartX, lStartY, 3, sData, BarParts.BarNarrow, iBarHeight, System.Convert.ToBoolean(BarParts.UseCheckDigit_Bar), BarParts.PrintRotate, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.Code93:
                    Code93GDI(hDC, lStartX, lStartY, sData, BarParts.BarNarrow, iBarHeight, BarParts.PrintRotate, iStartStop, BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
                case enBarcodeType.Code39_Full:
                    sSrcData = clsTools.TextToCtrl(sData);
                    strData = ChgCode39Full(sSrcData);
                    Code39GDI(hDC, lStartX, lStartY, strData, BarParts.BarNarrow, BarParts.BarWidth, BarParts.BarGap, iBarHeight, System.Convert.ToBoolean(BarParts.UseCheckDigit_Bar), BarParts.PrintRotate, iStartStop, System.Convert.ToBoolean(BarParts.CheckDigitDsp), BarParts.StartStopDsp, BarParts.FontName, iFontSize_X, iFontSize, iBarColor, 16777215, 16777215, 0);
                    break;
            }


            return 1;

        }

        /// <summary>
        /// Rewrites each character into Code 39 Full ASCII form, chosen by its code from
        /// clsTools.Asc. Most characters become a shift character ('$', '%', '/' or '+') followed
        /// by an offset letter, so the output can be up to twice the input length.
        /// </summary>
        private static string ChgCode39Full(string sData)
        {
            //*****************************************
            //Code39フルは文字列をかき換える
            //*****************************************
            string res = "";
            string q = "";
            int q1 = 0;
            int k1 = 0;

            int lLen = sData.Length;

            for (int i = 1; i <= lLen; i++)
            {
                q = clsTools.Mid(sData, i, 1);
                q1 = clsTools.Asc(q);

                // Code 0 becomes '%U'. Codes 1 to 26 become '$' plus the letter 64 codes higher;
                // e.g. code 1 gives '$A'.
                if (q1 == 0)
                {
                    res = res + "%U";
                }
                else if (q1 >= 1 && q1 <= 26)
                {
                    //1～26=A～Z
                    res = res + "$" + clsTools.Chr(q1 + 64);
                }
                else if (q1 >= 27 && q1 <= 31)
                {
                    // Codes 27 to 31 give '%A' to '%E'; e.g. 27 + 38 = 65, which is 'A'.
                    res = res + "%" + clsTools.Chr(q1 + 38);
                }
                else if (q1 >= 33 && q1 <= 44 || (q1 == 47) || (q1 == 58))
                {
                    // '!' (33) through ',' (44), plus '/' (47) and ':' (58), become '/' followed
                    // by the letter 32 codes higher: '!' gives '/A', '/' gives '/O' and ':' gives
                    // '/Z'.
                    res = res + "/" + clsTools.Chr(q1 + 32);
                }
                else if (q1 >= 59 && q1 <= 63)
                {
                    // ';' (59) to '?' (63) give '%F' to '%J'.
                    res = res + "%" + clsTools.Chr(q1 + 11);
                }
                else if (q1 == 64)
                {
                    // '@' (64) and '`' (96) have fixed pairs, '%V' and '%W'.
                    res = res + "%V";
                }
                else if (q1 >= 91 && q1 <= 95)
                {
                    // '[' (91) to '_' (95) give '%K' to '%O'; e.g. 91 - 16 = 75, which is 'K'.
                    res = res + "%" + clsTools.Chr(q1 - 16);
                }
                else if (q1 == 96)
                {
                    res = res + "%W";
                }
                else if (q1 >= 97 && q1 <= 122)
                {
                    // Lowercase letters become '+' followed by the uppercase form; e.g. 'a' (97)
                    // gives '+A'.
                    res = res + "+" + clsTools.Chr(q1 - 32);
                }
                else if (q1 >= 123 && q1 <= 127)
                {
                    // '{' (123) to code 127 give '%P' to '%T'.
                    res = res + "%" + clsTools.Chr(q1 - 43);
                }
                else
                {
                    // Everything else is copied unchanged: digits, uppercase letters, space, '-',
                    // '.' and codes above 127.
                    res = res + q;
                }

            }

            return res;

        }

        /// <summary>
        /// Tests the code from clsTools.Asc against ASCII digits, 48 to 57; callers pass a single
        /// character.
        /// </summary>
        static bool OneNumChk(string sData)
        {
            //数字が指定した文字にあるかどうかをチェック
            int ascSrc = clsTools.Asc(sData);

            if (ascSrc >= 48 && ascSrc <= 57)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only ASCII 97 to 122 count, that is lowercase 'a' to 'z'.
        /// </summary>
        static bool OneAlphaChk(string sData)
        {
            //小文字が指定した文字にあるかチェック
            int ascSrc = clsTools.Asc(sData);

            if (ascSrc >= 97 && ascSrc <= 122)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The range is 96 to 127: lowercase letters plus '`', '{', '|', '}', '~' and code 127, all
        /// of which AutoCode128 sends to set B.
        /// </summary>
        static bool OneAlphaChkCodeB(string sData)
        {
            //小文字(コードBの特殊文字も含む)が指定した文字にあるかチェック
            int ascSrc = clsTools.Asc(sData);

            if (ascSrc >= 96 && ascSrc <= 127)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Codes 1 to 31 and code 127 count as control characters; code 0 does not.
        /// </summary>
        static bool OneCtrlChk(string sData)
        {
            //コントロールチャラクタがあるかどうかチェック
            int ascSrc = clsTools.Asc(sData);

            if (ascSrc >= 1 && ascSrc <= 31 || ascSrc == 127)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Maps a start-mode number from Get128StartChar to its set marker. Any value other than 1
        /// or 2, including 3, yields '@&lt;C&gt;'.
        /// </summary>
        static string Chg128CodeChara(int iData)
        {
            //Code128のスタートを返す
            if (iData == 1)
            {
                return "@<A>";
            }
            else if (iData == 2)
            {
                return "@<B>";
            }
            else
            {
                return "@<C>";
            }
        }

        /// <summary>
        /// Returns the 1-based position, or 0 when there is none, including for empty data.
        /// </summary>
        static int GetCtrlCnt(string sData)
        {
            //データ内にある最も最初にあったコントロールキャラクタを返す
            string wData = "";

            int iSrcLen = sData.Length;

            for (int i = 1; i <= iSrcLen; i++)
            {
                wData = clsTools.Mid(sData, i, 1);
                if (OneCtrlChk(wData))
                {
                    return i;
                }
            }

            return 0;
        }

        /// <summary>
        /// Returns the 1-based position of the first character in 97 to 122, or 0. Code 96 and
        /// codes 123 to 127 do not count here, unlike in OneAlphaChkCodeB.
        /// </summary>
        static int GetAlphaCnt(string sData)
        {
            //データ内にあるアルファベットを返す
            string wData = "";

            int iSrcLen = sData.Length;

            for (int i = 1; i <= iSrcLen; i++)
            {
                wData = clsTools.Mid(sData, i, 1);
                if (OneAlphaChk(wData))
                {
                    return i;
                }
            }
            return 0;
        }

        static int GetNoNumCnt(string sData)
        {
            //数字以外が出てきた所を返す
            string wData = "";
            string wData2 = "";
            int iSrcLen = sData.Length;

            for (int i = 1; i <= iSrcLen; i++)
            {
                wData = clsTools.Mid(sData, i, 1);
                if (wData == "@")
                {
                    // This test is true when an odd number of characters precede the '@'.
                    if ((i - 1) % 2 == 1)
                    {
                        wData2 = clsTools.Mid(sData, i + 1, 1);
                        if (wData2 == "G")
                        {
                            return i - 2;
                        }
                        return i - 1;
                    }
                    wData2 = clsTools.Mid(sData, i + 1, 1);
                    if (wData2 == "G")
                    {
                        i++;
                    }
                }
                else if (!OneNumChk(wData))
                {
                    return i - 1;
                }
            }
            return iSrcLen;
        }

        static int Get4NumCnt(string sData)
        {
            //数字が4つ連続で出てきたかどうか
            string wData = "";
            string wData2 = "";
            int iSrcLen = sData.Length;
            int icnt = 0;
            if (sData.Length >= 4)
            {
                for (int i = 1; i <= iSrcLen; i++)
                {
                    wData = clsTools.Mid(sData, i, 1);
                    if (wData == "@")
                    {
                        wData2 = clsTools.Mid(sData, i + 1, 1);
                        if (wData2 == "G")
                        {
                            if ((i - 1) % 2 == 2)
                            {
                                icnt += 2;
                            }
                            else
                            {
                                icnt = 2;
                            }
                            i++;
                        }
                    }
                    else if (OneNumChk(wData))
                    {
                        icnt++;
                        if (icnt == 4)
                        {
                            // The run ends at i, so it began three places earlier; e.g. 'x1234'
                            // reaches 4 at position 5 and returns 2.
                            return i - 3;
                        }
                    }
                    else
                    {
                        icnt = 0;
                    }
                }
            }


            return 0;
        }

        /// <summary>
        /// Returns true only when sData has a control character that comes before both its first
        /// lowercase letter and its first four-digit run, ignoring whichever of those is absent;
        /// without a control character it is false. For a single character, as in AutoCode128's
        /// look-ahead, it is true exactly when that character is a control character.
        /// </summary>
        static bool CtrlToAlphaNumChk(string sData)
        {
            //コントロールキャラクタがアルファベットと数字より先に出てくるかチェック
            int i4Cnt = Get4NumCnt(sData);
            int iCtrlCnt = GetCtrlCnt(sData);
            int iAlphaCnt = GetAlphaCnt(sData);

            if (iCtrlCnt > 0)
            {
                if (iAlphaCnt == 0 && i4Cnt == 0)
                {
                    return true;
                }
                else if (iAlphaCnt > 0 && i4Cnt > 0)
                {
                    if (iCtrlCnt < iAlphaCnt && iCtrlCnt < i4Cnt)
                    {
                        return true;
                    }
                    return false;
                }
                else if (iAlphaCnt > 0 && i4Cnt == 0)
                {
                    if (iCtrlCnt < iAlphaCnt)
                    {
                        return true;
                    }
                    return false;

                }
                else if (iAlphaCnt == 0 && i4Cnt > 0)
                {
                    if (iCtrlCnt < i4Cnt)
                    {
                        return true;
                    }
                    return false;
                }
            }
            else
            {
                return false;
            }

            return false;
        }

        /// <summary>
        /// Returns false when there is no lowercase letter. With neither a control character nor a
        /// four-digit run, it is true. When a run is present, the letter must come before both the
        /// run and a control character, so a run with no control character gives false. With only a
        /// control character, the letter must come first. For a single character it is true exactly
        /// when that character is a lowercase letter.
        /// </summary>
        static bool CtrlToAlphaNumChk2(string sData)
        {
            //アルファベットがコントロールキャラクタと数字より先に出てくるかチェック
            int i4Cnt = Get4NumCnt(sData);
            int iCtrlCnt = GetCtrlCnt(sData);
            int iAlphaCnt = GetAlphaCnt(sData);

            if (iAlphaCnt > 0)
            {
                if (iCtrlCnt == 0 && i4Cnt == 0)
                {
                    return true;
                }
                else if (iAlphaCnt > 0 && i4Cnt > 0)
                {
                    if (iAlphaCnt < iCtrlCnt && iAlphaCnt < i4Cnt)
                    {
                        return true;
                    }
                    return false;
                }
                else if (iCtrlCnt > 0 && i4Cnt == 0)
                {
                    if (iAlphaCnt < iCtrlCnt)
                    {
                        return true;
                    }
                    return false;
                }
                else if (iAlphaCnt == 0 && i4Cnt > 0)
                {
                    if (iAlphaCnt < i4Cnt)
                    {
                        return true;
                    }
                    return false;
                }
            }
            else
            {
                return false;
            }

            return false;

        }

        /// <summary>
        /// Chooses the start set as 1, 2 or 3, the numbers Chg128CodeChara turns into '@&lt;A&gt;',
        /// '@&lt;B&gt;' and '@&lt;C&gt;'. C is chosen when a four-digit run starts at position 1. A
        /// is chosen when a control character precedes any lowercase letter and any run, and B
        /// otherwise. For EAN-128 data longer than one character, two leading digits are enough for
        /// C. e.g. '12ab' gives 3 for EAN-128 but 2 for Code 128.
        /// </summary>
        public static int Get128StartChar(string sData, enBarcodeType iBarType)
        {
            //Code128のスタートはなんにするか
            int i4Cnt = Get4NumCnt(sData);

            if (sData.Length > 1 && iBarType == enBarcodeType.EAN128 && i4Cnt != 1)
            {
                if (OneNumChk(clsTools.Left(sData, 1)) && OneNumChk(clsTools.Mid(sData, 2, 1)))
                {
                    i4Cnt = 1;
                }
            }

            if (i4Cnt == 1)
            {
                return 3;
            }
            else if (CtrlToAlphaNumChk(sData))
            {
                return 1;
            }
            else
            {
                return 2;
            }
        }

        /// <summary>
        /// Builds Code 128 data with set-change markers by walking the text once; iStartMode holds
        /// the set in force. A leading digit run is handled first, then each character is copied,
        /// with a marker written when the set changes. The switch is to C ahead of four digits,
        /// usually to B for a lowercase letter in A, usually to A for a control character in B, and
        /// to A or B when leaving digits. The result goes back through CtrlToText.
        /// </summary>
        public static string AutoCode128(string sData, enBarcodeType iBarType)
        {
            //自動判別にあわせてスタート文字を変える
            int iStart = 0;
            int iEndCCnt = 0;

            string wData = "";
            string sChkData = "";
            string sTempData = "";
            string strData = "";
            string tempStrData = "";

            // For EAN-128, a trailing '@G' is cut off before analysis, so it never affects set
            // choices, and is restored before the final conversion.
            if (iBarType == enBarcodeType.EAN128 && clsTools.Right(sData, 2) == "@G")
            {
                tempStrData = clsTools.TextToCtrl(clsTools.Left(sData, sData.Length - 2));
            }
            else
            {
                tempStrData = clsTools.TextToCtrl(sData);
            }

            int lTempLen = tempStrData.Length;
            //初めはスタート文字を探す
            int iStartChara = Get128StartChar(tempStrData, iBarType);
            // iStartMode starts equal to the chosen start set and changes as markers are written.
            int iStartMode = iStartChara;


            // When starting in C, the leading digit run is measured first; e.g. '123456ab' gives
            // 6, the six digits are copied whole, and the loop starts at position 7.
            if (iStartMode == 3)
            {
                //数字だけの場合数値を確認する
                iEndCCnt = GetNoNumCnt(tempStrData);

                // A count of 0 returns the converted text without any markers.
                if (iEndCCnt == 0)
                {
                    tempStrData = clsTools.CtrlToText(tempStrData);
                    return tempStrData;
                }
                else
                {
                    //数字が奇数の場合は数字の後はBまたはA
                    //最後まで数字が見つかった場合はこの処理はとばして下へ
                    if (iEndCCnt % 2 == 1)
                    {
                        // An odd run leaves its last digit unpaired in C, so the set for the rest
                        // is switched in before that digit: A if a control character leads, else
                        // B. e.g. '12345ab' has a run of 5 and rest 'ab', giving '1234@<B>5', and
                        // the loop resumes at 'a'; all-digit '12345' gives the same prefix with an
                        // empty rest.
                        sChkData = clsTools.Mid(tempStrData, iEndCCnt + 1, lTempLen - iEndCCnt + 1);
                        if (CtrlToAlphaNumChk(sChkData))
                        {
                            iStartMode = 1;
                        }
                        else
                        {
                            iStartMode = 2;
                        }
                        strData = clsTools.Left(tempStrData, iEndCCnt - 1) + Chg128CodeChara(iStartMode) + clsTools.Mid(tempStrData, iEndCCnt, 1);
                        iStart = iEndCCnt + 1;
                    }
                    else
                    {
                        // An even run is copied unchanged, and the set stays C for what follows.
                        strData = clsTools.Left(tempStrData, iEndCCnt);
                        iStart = iEndCCnt + 1;
                    }
                }
            }
            else
            {
                iStart = 1;
            }

            // Positions before iStart are already in strData; iStart is 1 when the start set is A
            // or B.
            for (int i = iStart; i <= lTempLen; i++)
            {
                //変換処理
                wData = clsTools.Mid(tempStrData, i, 1);

                if (iStartMode == 1)
                {
                    // In set A, the next four characters are tested for a digit run, and sChkData
                    // holds the rest of the data from i.
                    sTempData = clsTools.Mid(tempStrData, i, 4);
                    sChkData = clsTools.Mid(tempStrData, i, lTempLen - i + 1);

                    // A run of four starting here switches to C. The run length of the rest, or
                    // the whole rest when GetNoNumCnt gives 0, decides how. With an odd length,
                    // the current character is written first in the old set, then '@<C>' and the
                    // next three characters, and i skips three places; the set-C branch copies any
                    // later digits.
                    if (Get4NumCnt(sTempData) == 1)
                    {
                        //数字が先になった場合
                        //後の数字をみて判断する

                        iStartMode = 3;
                        sChkData = clsTools.Mid(tempStrData, i, lTempLen - i + 1);
                        iEndCCnt = GetNoNumCnt(sChkData);
                        if (iEndCCnt == 0)
                        {
                            iEndCCnt = sChkData.Length;
                        }
                        if (iEndCCnt % 2 == 1)
                        {
                            //数字の後に文字がきた場合
                            //数字が奇数あったら数字はC
                            if (clsTools.Left(sTempData, 2) == "@G")
                            {
                                if (iEndCCnt >= 6)
                                {
                                    strData = strData + "@G" + clsTools.Mid(sChkData, 3, 1) + Chg128CodeChara(iStartMode) + clsTools.Right(sTempData, 1);
                                }
                                else
                                {
                                    iStartMode = 1;
                                    strData = strData + sTempData;
                                }
                            }
                            else
                            {
                                strData = strData + wData + Chg128CodeChara(iStartMode) + clsTools.Right(sTempData, 3);
                            }
                            i = i + 3;
                        }
                        else
                        {
                            // With an even count, '@<C>' and the whole run are written and i jumps
                            // to the run's last character; e.g. rest '1234x' gives '@<C>1234', and
                            // 'x' then leaves C in the set-C branch.
                            strData = strData + Chg128CodeChara(iStartMode) + clsTools.Mid(tempStrData, i, iEndCCnt);
                            i = i + iEndCCnt - 1;
                        }
                    }
                    else if (OneAlphaChkCodeB(wData))
                    {
                        //小文字の場合コードBになる

                        if (CtrlToAlphaNumChk(clsTools.Mid(sChkData, 2, 1)) || (clsTools.Mid(sChkData, 2, 1) == ""))
                        {
                            //次の文字が数字の場合がんばってみる
                            strData = strData + "@C" + wData;
                        }
                        else
                        {
                            // This branch is reached when the character after this set-B character
                            // is neither a control character nor the end, and the set then
                            // switches to B before it. Otherwise the branch above writes '@C' and
                            // the character and stays in A.
                            iStartMode = 2;
                            strData = strData + Chg128CodeChara(iStartMode) + wData;
                        }
                    }
                    else
                    {
                        //文字OK
                        strData += wData;
                    }

                }
                else if (iStartMode == 2)
                {
                    sTempData = clsTools.Mid(tempStrData, i, 4);
                    sChkData = clsTools.Mid(tempStrData, i, lTempLen - i + 1);

                    // Same switch to C as in set A. e.g. 'AB12345x' starts in B; at i = 3 the rest
                    // '12345x' has a run of 5, giving 'AB1@<C>234'. The set-C branch then adds
                    // '5', and 'x' adds '@<B>x', for 'AB1@<C>2345@<B>x'.
                    if (Get4NumCnt(sTempData) == 1)
                    {
                        //数字が先になった場合

                        iStartMode = 3;
                        //数字が奇数あったら数字はC
                        iEndCCnt = GetNoNumCnt(sChkData);
                        if (iEndCCnt == 0)
                        {
                            iEndCCnt = sChkData.Length;
                        }
                        if (iEndCCnt % 2 == 1)
                        {
                            //数字の後に文字がきた場合

                            if (clsTools.Left(sTempData, 2) == "@G")
                            {
                                // As in set A, a leading '@G' keeps the switch only with a count
                                // of 6 or more; otherwise the set stays B and the four characters
                                // are copied.
                                if (iEndCCnt >= 6)
                                {
                                    strData = strData + "@G" + clsTools.Mid(sChkData, 3, 1) + Chg128CodeChara(iStartMode) + clsTools.Right(sTempData, 1);
                                }
                                else
                                {
                                    iStartMode = 2;
                                    strData = strData + sTempData;
                                }
                            }
                            else
                            {
                                strData = strData + clsTools.Left(sChkData, 1) + Chg128CodeChara(iStartMode) + clsTools.Right(sTempData, 3);
                            }

                            i = i + 3;
                        }
                        else
                        {
                            // With an even count, the marker and the whole run are written and i
                            // moves to the run's end.
                            strData = strData + Chg128CodeChara(iStartMode) + clsTools.Mid(tempStrData, i, iEndCCnt);
                            i = i + iEndCCnt - 1;
                        }
                    }
                    else if (OneCtrlChk(wData))
                    {
                        //コントロールキャラクタの場合コードAになる

                        if (CtrlToAlphaNumChk2(clsTools.Mid(sChkData, 2, 1)) || (clsTools.Mid(sChkData, 2, 1) == ""))
                        {
                            //次の文字が数字の場合がんばってみる
                            strData = strData + "@C" + wData;
                        }
                        else
                        {
                            // This branch is reached when the character after this control
                            // character is not a lowercase letter and not the end, and the set
                            // switches to A. A control character followed by a lowercase letter,
                            // or at the end, is written after '@C' and the set stays B.
                            iStartMode = 1;
                            strData = strData + Chg128CodeChara(iStartMode) + wData;
                        }
                    }
                    else
                    {
                        //文字OK
                        strData += wData;
                    }
                }
                else
                {
                    // In set C a non-digit ends the run. A is chosen if a control character leads
                    // the rest, B otherwise, and the marker is written before the character.
                    if (!OneNumChk(wData))
                    {
                        //数字以外がスタートの場合
                        sTempData = clsTools.Mid(tempStrData, i, lTempLen - i + 1);

                        if (CtrlToAlphaNumChk(sTempData))
                        {
                            iStartMode = 1;
                        }
                        else
                        {
                            iStartMode = 2;
                        }

                        strData = strData + Chg128CodeChara(iStartMode) + wData;


                    }
                    else
                    {
                        //数字の連続が2こでてきたら
                        sTempData = clsTools.Mid(tempStrData, i + 1, 2);

                        // A digit directly followed by '@G' is written after an A or B marker,
                        // chosen from the data after the '@G', so it does not stay in C. Any other
                        // digit is copied as it is.
                        if (sTempData == "@G")
                        {
                            sChkData = clsTools.Mid(tempStrData, i + 3, lTempLen - i + 1);

                            if (CtrlToAlphaNumChk(sChkData))
                            {
                                iStartMode = 1;
                            }
                            else
                            {
                                iStartMode = 2;
                            }

                            strData = strData + Chg128CodeChara(iStartMode) + clsTools.Mid(tempStrData, i, 1);
                        }
                        else
                        {
                            strData += wData;
                        }
                    }
                }
            }

            // The trailing '@G' removed at the start is attached again before CtrlToText, so it
            // stays after all markers.
            if (iBarType == enBarcodeType.EAN128 && clsTools.Right(sData, 2) == "@G")
            {
                strData = clsTools.CtrlToText(strData + "@G");
            }
            else
            {
                strData = clsTools.CtrlToText(strData);
            }

            return strData;
        }

        /// <summary>
        /// Replaces every '@&lt;FNC1&gt;' token in sDefData with sChgF1Data, and returns data
        /// without the token unchanged. The search restarts from the start after each replacement,
        /// so sChgF1Data must not contain '@&lt;FNC1&gt;' itself or the loop never ends.
        /// </summary>
        public static string ChgFnc1(string sDefData, string sChgF1Data)
        {

            //FNC1データを変える
            string strData = "";
            int icnt = 0;

            strData = sDefData;

            //@<FNC1>を違うデータに変える
            icnt = clsTools.InStr(strData, "@<FNC1>");
            while (icnt != 0)
            {
                // The token is seven characters long, so the text after it is Length - icnt - 6
                // characters; e.g. 'AB@<FNC1>CD' with '#' finds the token at 3 and gives 'AB' +
                // '#' + 'CD'.
                strData = clsTools.Left(strData, icnt - 1) + sChgF1Data + clsTools.Right(strData, strData.Length - icnt - 6);
                icnt = clsTools.InStr(strData, "@<FNC1>");
            }
            return strData;

        }

    }
}
