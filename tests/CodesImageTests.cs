using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static New_Studio.Tests.DialogDriver;
using static New_Studio.Tests.TestSupport;

namespace New_Studio.Tests
{
    /// <summary>
    /// Pictures of the code parts (QR, DataMatrix, PDF417, MicroPDF417, 1D barcodes) as the part
    /// forms rebuild them (frmText.RemakeParts -> clsPartsListFunc.MakeDataPartsImage), and the image
    /// part's job: load a file (frmImage), turn it (LeftRightTurn) and send it to a command printer
    /// as a 1-bit BMP. Expected sizes and patterns come from the symbology standards.
    /// </summary>
    public class CodesImageTests : IDisposable
    {
        private const int DPI = 600;    // printer DPI of NewFormatOnlyPage
        private readonly string sTmpDir;

        public CodesImageTests()
        {
            sTmpDir = SetUpParts("CodesImageTests_");
            clsOption.ColorType = enColorType.Monotone;
        }

        public void Dispose()
        {
            Directory.Delete(sTmpDir, true);
        }

        /// <summary>As the part form does on OK: data in, display data and picture rebuilt.</summary>
        private static void Remake(clsParts_Base part, string sData)
        {
            clsPageSetting page = NewFormatOnlyPage();
            part.DefaultData = sData;
            frmText.RemakeParts(part, page);
        }

        /// <summary>Dark = drawn (the white background is made transparent).</summary>
        private static bool Dark(Bitmap bm, float x, float y)
        {
            Color c = bm.GetPixel((int)x, (int)y);
            return c.A > 127 && c.R + c.G + c.B < 3 * 128;
        }

        /// <summary>Cell (col, row) of a module matrix drawn with cells of iCell pixels, sampled at its centre.</summary>
        private static bool Cell(Bitmap bm, int col, int row, int iCell)
        {
            return Dark(bm, col * iCell + iCell / 2f, row * iCell + iCell / 2f);
        }

        // ------------------------------------------------------------------
        // QR / Micro QR (clsParts_2DCode.MakeQRFile)
        // ------------------------------------------------------------------

        [Theory]
        // QR version 1 (21 modules) holds 34 digits / 20 alphanumerics / 14 bytes at level M
        [InlineData(enCodeType.QRType2, enInput2DType.Num, enQRErrLevel.Level_M, 0, "12345", 21)]
        [InlineData(enCodeType.QRType2, enInput2DType.Num, enQRErrLevel.Level_M, 0, "1234567890123456789012345678901234", 21)]
        // 35 digits need version 2 (25 modules)
        [InlineData(enCodeType.QRType2, enInput2DType.Num, enQRErrLevel.Level_M, 0, "12345678901234567890123456789012345", 25)]
        // level H: version 1 holds 17 digits, 18 need version 2
        [InlineData(enCodeType.QRType2, enInput2DType.Num, enQRErrLevel.Level_H, 0, "123456789012345678", 25)]
        [InlineData(enCodeType.QRType2, enInput2DType.AlphaNum, enQRErrLevel.Level_M, 0, "ABCDEFGHIJKLMNOPQRSTU", 25)]
        [InlineData(enCodeType.QRType2, enInput2DType.Ascii, enQRErrLevel.Level_M, 0, "abcdefghijklmn", 21)]
        // a fixed version: 17 + 4 x version
        [InlineData(enCodeType.QRType2, enInput2DType.Num, enQRErrLevel.Level_M, 3, "1", 29)]
        // Micro QR at level M: M2 (13 modules) holds 8 digits, M3 (15) holds 18
        [InlineData(enCodeType.QRMicro, enInput2DType.Num, enQRErrLevel.Level_M, 0, "12345", 13)]
        [InlineData(enCodeType.QRMicro, enInput2DType.Num, enQRErrLevel.Level_M, 0, "123456789", 15)]
        public void QRPart_ImageHasModulesOfItsVersion(object codeType, object inputType, object errLevel, int iVersion, string sData, int iModules)
        {
            clsParts_2DCode code = new clsParts_2DCode();
            code.PartsType = enPartsType.D2Code;
            code.CodeType = (enCodeType)codeType;
            code.Input2DType = (enInput2DType)inputType;
            code.QRErrLevel = (enQRErrLevel)errLevel;
            code.QRVersion = iVersion;
            code.CellSize = 4;
            Remake(code, sData);

            // quiet zone of 4 modules (Micro QR 2) on every side
            int iQw = (enCodeType)codeType == enCodeType.QRMicro ? 2 : 4;
            Bitmap bm = code.PartsImage;
            Assert.Equal(new Size((iModules + 2 * iQw) * 4, (iModules + 2 * iQw) * 4), bm.Size);
            Assert.Equal(bm.Width * 96f / DPI, code.PartsSize.Width, 3);

            // finder pattern at the top left: dark ring, light ring, dark 3x3 centre, light separator
            Assert.True(Cell(bm, iQw, iQw, 4));
            Assert.True(Cell(bm, iQw + 6, iQw + 6, 4));
            Assert.False(Cell(bm, iQw + 1, iQw + 1, 4));
            Assert.True(Cell(bm, iQw + 3, iQw + 3, 4));
            Assert.False(Cell(bm, iQw + 7, iQw + 7, 4));
            Assert.False(Cell(bm, 0, 0, 4));
            // timing pattern from module 8 on (QR: row 6, Micro QR: row 0), dark on even modules
            int iTimingRow = (enCodeType)codeType == enCodeType.QRMicro ? 0 : 6;
            int iTimingEnd = (enCodeType)codeType == enCodeType.QRMicro ? iModules - 1 : iModules - 9;
            for (int i = 8; i <= iTimingEnd; i++)
            {
                Assert.True(Cell(bm, iQw + i, iQw + iTimingRow, 4) == (i % 2 == 0), "timing module " + i);
            }
            if ((enCodeType)codeType != enCodeType.QRMicro)
            {
                // the other two finder patterns
                Assert.True(Cell(bm, iQw + iModules - 4, iQw + 3, 4));
                Assert.False(Cell(bm, iQw + iModules - 6, iQw + 5, 4));
                Assert.True(Cell(bm, iQw + 3, iQw + iModules - 4, 4));
            }
        }

        [Fact]
        public void QRPart_QuietZoneIncluded_ImageIsTheSymbolOnly()
        {
            clsParts_2DCode code = new clsParts_2DCode();
            code.PartsType = enPartsType.D2Code;
            code.Input2DType = enInput2DType.Num;
            code.CellSize = 3;
            code.QwZone = true;
            Remake(code, "12345");
            Assert.Equal(new Size(21 * 3, 21 * 3), code.PartsImage.Size);
            Assert.True(Cell(code.PartsImage, 0, 0, 3));
        }

        // ------------------------------------------------------------------
        // DataMatrix (clsParts_2DCode.MakeDataMFile)
        // ------------------------------------------------------------------

        [Theory]
        // automatic square size: 10x10 holds 3 data codewords (6 digits, 3 letters), 12x12 5, 14x14 8
        [InlineData(enCodeType.DMatrix_Square, 0, 0, "1", 10, 10)]
        [InlineData(enCodeType.DMatrix_Square, 0, 0, "123", 10, 10)]
        [InlineData(enCodeType.DMatrix_Square, 0, 0, "123456", 10, 10)]
        [InlineData(enCodeType.DMatrix_Square, 0, 0, "1234567", 12, 12)]
        [InlineData(enCodeType.DMatrix_Square, 0, 0, "ABCD", 12, 12)]
        // a size set by the user
        [InlineData(enCodeType.DMatrix_Square, 16, 16, "1", 16, 16)]
        [InlineData(enCodeType.DMatrix_Rect, 18, 8, "12", 18, 8)]
        // data too long for the set size: the part falls back to the automatic size (14x14 for 11 digits)
        [InlineData(enCodeType.DMatrix_Square, 10, 10, "12345678901", 14, 14)]
        // 16 digits: 8 codewords (14x14); as a GS1 element string FNC1 comes first: 9 (16x16)
        [InlineData(enCodeType.DMatrix_Square, 0, 0, "0104901234567894", 14, 14)]
        [InlineData(enCodeType.DMatrix_Square, 0, 0, "~0104901234567894", 16, 16)]
        public void DataMatrixPart_ImageHasModulesOfItsSize(object codeType, int iCols, int iRows, string sData, int iExpCols, int iExpRows)
        {
            clsParts_2DCode code = new clsParts_2DCode();
            code.PartsType = enPartsType.D2Code;
            code.CodeType = (enCodeType)codeType;
            // "~": FNC1 (GS1) mode
            code.DMFuncMode = sData.StartsWith("~");
            sData = sData.TrimStart('~');
            code.DMColCnt = iCols;
            code.DMRowCnt = iRows;
            code.CellSize = 4;
            Remake(code, sData);

            // one module of quiet zone on every side
            Bitmap bm = code.PartsImage;
            Assert.Equal(new Size((iExpCols + 2) * 4, (iExpRows + 2) * 4), bm.Size);
            if (iCols > 0)
            {
                // a set size that the data does not fit is replaced by the one used
                Assert.Equal(iExpCols, code.DMColCnt);
                Assert.Equal(iExpRows, code.DMRowCnt);
            }
            // finder: solid left column and bottom row; clock track: top row and right column alternate
            for (int r = 0; r < iExpRows; r++)
            {
                Assert.True(Cell(bm, 1, 1 + r, 4), "left column " + r);
                Assert.True(Cell(bm, iExpCols, 1 + r, 4) == ((iExpRows - 1 - r) % 2 == 0), "right column " + r);
            }
            for (int c = 0; c < iExpCols; c++)
            {
                Assert.True(Cell(bm, 1 + c, iExpRows, 4), "bottom row " + c);
                Assert.True(Cell(bm, 1 + c, 1, 4) == (c % 2 == 0), "top row " + c);
            }
            Assert.False(Cell(bm, 0, 0, 4));
        }

        // ------------------------------------------------------------------
        // PDF417 (clsParts_2DCode.MakePDF417File)
        // "ABC": 1 length descriptor + 2 text compaction codewords; error level 4 adds 32 codewords
        // ------------------------------------------------------------------

        private const string PDF_START = "11111111010101000";
        private const string PDF_STOP = "111111101000101001";

        [Theory]
        // columns set (PDFSizeSel 2): 35 codewords in 3 columns = 12 rows
        [InlineData(enCodeType.PDF417_Standard, 2, 3, 0, 3, 12)]
        [InlineData(enCodeType.PDF417_Standard, 2, 5, 0, 5, 7)]
        // rows set (PDFSizeSel 1): 35 codewords in 10 rows = 4 columns
        [InlineData(enCodeType.PDF417_Standard, 1, 0, 10, 4, 10)]
        // truncated: start pattern, left row indicator, data, one-module stop bar
        [InlineData(enCodeType.PDF417_Trancate, 2, 3, 0, 3, 12)]
        public void PDF417Part_ImageHasSetColumnsAndRows(object codeType, int iSizeSel, int iCols, int iRows, int iExpCols, int iExpRows)
        {
            clsParts_2DCode code = new clsParts_2DCode();
            code.PartsType = enPartsType.D2Code;
            code.CodeType = (enCodeType)codeType;
            code.PDFSizeSel = iSizeSel;
            if (iCols > 0) code.PDFColCnt = iCols;
            if (iRows > 0) code.PDFRowCnt = iRows;
            code.PDFErrLevel = 4;
            code.PDFWidth = 2;
            code.PDFHeight = 6;
            Remake(code, "ABC");

            bool bTrunc = (enCodeType)codeType == enCodeType.PDF417_Trancate;
            // each codeword 17 modules; standard: start 17 + indicators 2 x 17 + stop 18,
            // truncated: start 17 + left indicator 17 + stop bar 1
            int iModules = bTrunc ? 17 + 17 * (iExpCols + 1) + 1 : 17 + 17 * (iExpCols + 2) + 18;
            Bitmap bm = code.PartsImage;
            // quiet zone: 2 module widths on every side
            Assert.Equal((iModules + 4) * 2, bm.Width);
            Assert.Equal(iExpRows * 6 + 4 * 2, bm.Height);
            Assert.Equal(bm.Height * 96f / DPI, code.PartsSize.Height, 3);

            for (int r = 0; r < iExpRows; r++)
            {
                float y = 4 + r * 6 + 3;
                string sRow = "";
                for (int m = 0; m < iModules; m++)
                {
                    sRow += Dark(bm, 4 + m * 2 + 1, y) ? "1" : "0";
                }
                Assert.StartsWith(PDF_START, sRow);
                Assert.EndsWith(bTrunc ? "1" : PDF_STOP, sRow);
                // every codeword starts with a bar and ends with a space
                for (int k = 1; k <= (bTrunc ? iExpCols + 1 : iExpCols + 2); k++)
                {
                    Assert.Equal('1', sRow[17 * k]);
                    Assert.Equal('0', sRow[17 * k + 16]);
                }
            }
        }

        // ------------------------------------------------------------------
        // MicroPDF417 (frmActiveX.MakeMicroPDF, called by MakeDataPartsImage)
        // ------------------------------------------------------------------

        [Theory]
        // row widths: 1 column 38 modules (RAP 10 + codeword 17 + RAP 10 + stop 1), 2 columns 55,
        // 4 columns 99; "ABC" fits the smallest symbol of each (1x11, 2x8, 4x4)
        [InlineData(1, 38, 11)]
        [InlineData(2, 55, 8)]
        [InlineData(4, 99, 4)]
        public void MicroPDF417Part_ImageHasModulesOfItsColumns(int iCols, int iModules, int iRows)
        {
            clsParts_2DCode code = new clsParts_2DCode();
            code.PartsType = enPartsType.D2Code;
            code.CodeType = enCodeType.PDF417_Micro;
            code.PDFSizeSel = 2;
            code.PDFColCnt = iCols;
            code.PDFWidth = 4;
            code.PDFHeight = 12;
            Remake(code, "ABC");

            // part size: modules and rows at PDFWidth / PDFHeight dots, 2 modules of quiet zone
            float fScreenDpi;
            using (PictureBox pb = new PictureBox())
            using (Graphics g = pb.CreateGraphics())
            {
                fScreenDpi = g.DpiX;
            }
            Assert.Equal(4f * (iModules + 4) / DPI * fScreenDpi, code.PartsSize.Width, 2);
            Assert.Equal((12f * iRows + 4 * 4) / DPI * fScreenDpi, code.PartsSize.Height, 2);

            // the picture (4x the part size): left row address pattern and stop bar are dark, quiet zone light
            Bitmap bm = code.PartsImage;
            Assert.NotNull(bm);
            Assert.Equal((int)Math.Round(code.PartsSize.Width * 4), bm.Width);
            float fModule = bm.Width / (float)(iModules + 4);
            float fRow = (bm.Height - 4 * fModule) / iRows;
            for (int r = 0; r < iRows; r++)
            {
                float y = 2 * fModule + (r + 0.5f) * fRow;
                Assert.True(Dark(bm, (2 + 0.5f) * fModule, y), "RAP row " + r);
                Assert.True(Dark(bm, (2 + iModules - 0.5f) * fModule, y), "stop row " + r);
                Assert.False(Dark(bm, fModule, y));
                Assert.False(Dark(bm, (iModules + 3) * fModule, y));
            }
        }

        // ------------------------------------------------------------------
        // Data check of a 2D code part (clsParts_2DCode.PartsCheck, no message):
        // -41 characters of another input mode, -42 QR, -43 DataMatrix, -44 (Micro)PDF417: the data
        // does not fit the symbol as set
        // ------------------------------------------------------------------

        [Theory]
        [InlineData(enCodeType.QRType2, 1, 0, "1234567890123456789012345678901234", 0)]
        [InlineData(enCodeType.QRType2, 1, 0, "12345678901234567890123456789012345", -42)]
        [InlineData(enCodeType.QRType2, 1, 0, "12A", -41)]
        [InlineData(enCodeType.QRMicro, 2, 0, "12345678", 0)]
        [InlineData(enCodeType.QRMicro, 2, 0, "123456789", -42)]
        [InlineData(enCodeType.DMatrix_Square, 10, 0, "123456", 0)]
        [InlineData(enCodeType.DMatrix_Square, 10, 0, "1234567", -43)]
        // 1 column holds at most 90 rows: level 4 (32 + 3 codewords) fits, level 8 (512 + 3) does not
        [InlineData(enCodeType.PDF417_Standard, 1, 4, "ABC", 0)]
        [InlineData(enCodeType.PDF417_Standard, 1, 8, "ABC", -44)]
        [InlineData(enCodeType.PDF417_Micro, 1, 0, "ABC", 0)]
        [InlineData(enCodeType.PDF417_Micro, 1, 0, "#300", -44)]
        public void CodePart_PartsCheck_DataMustFitTheSymbol(object codeType, int iSize, int iErrLevel, string sData, int iExpected)
        {
            NewFormatOnlyPage();
            clsParts_2DCode code = new clsParts_2DCode();
            code.PartsType = enPartsType.D2Code;
            code.CodeType = (enCodeType)codeType;
            code.Input2DType = enInput2DType.Num;
            code.QRErrLevel = enQRErrLevel.Level_M;
            if ((enCodeType)codeType == enCodeType.QRType2 || (enCodeType)codeType == enCodeType.QRMicro)
            {
                code.QRVersion = iSize;
            }
            else if ((enCodeType)codeType == enCodeType.DMatrix_Square)
            {
                code.Input2DType = enInput2DType.AlphaNum;
                code.DMSizeMode = 1;
                code.DMColCnt = iSize;
                code.DMRowCnt = iSize;
            }
            else
            {
                code.Input2DType = enInput2DType.AlphaNum;
                code.PDFSizeSel = 2;
                code.PDFColCnt = iSize;
                code.PDFErrLevel = iErrLevel;
            }
            if (sData.StartsWith("#"))
            {
                // more letters than the largest MicroPDF417 (4 x 44) holds, fewer than the length limit
                sData = new string('A', int.Parse(sData.Substring(1)));
            }
            Assert.Equal(iExpected, code.PartsCheck(sData, false, false));
        }

        // ------------------------------------------------------------------
        // 1D barcodes (clsParts_Barcode.MakeBarCodeFile -> clsNSR2000.MakeBarCode)
        // ------------------------------------------------------------------

        private static clsParts_Barcode NewBar(enBarcodeType type, int iNarrow)
        {
            clsParts_Barcode bar = new clsParts_Barcode();
            bar.PartsType = enPartsType.Barcode;
            bar.BarcodeType = type;
            bar.BarNarrow = iNarrow;
            bar.UseHum = false;
            bar.BarHeight = 24;
            return bar;
        }

        private static string ReadModules(Bitmap bm, int iModules, int iModule)
        {
            string s = "";
            for (int m = 0; m < iModules; m++)
            {
                s += Dark(bm, m * iModule + iModule / 2f, bm.Height / 2f) ? "1" : "0";
            }
            return s;
        }

        [Fact]
        public void BarcodePart_Jan13_BarsFollowTheStandard()
        {
            clsParts_Barcode bar = NewBar(enBarcodeType.JAN13, 3);
            bar.UseCheckDigit_Bar = true;
            Remake(bar, "490123456789");

            // 4 | 901234 (parity LGLLGG) | 567894 (check digit 4); guards 101, 01010, 101
            string sExp = "101" + "0001011" + "0100111" + "0011001" + "0010011" + "0100001" + "0011101" + "01010"
                + "1001110" + "1010000" + "1000100" + "1001000" + "1110100" + "1011100" + "101";
            Bitmap bm = bar.PartsImage;
            Assert.Equal(95 * 3, bm.Width);
            // bar height 24 (1/96 inch) at 600 dpi
            Assert.Equal(150, bm.Height);
            Assert.Equal(sExp, ReadModules(bm, 95, 3));
        }

        [Theory]
        // module counts: EAN-8 3+28+5+28+3, UPC-A as EAN-13, UPC-E 3+42+6,
        // Code 128 start + 3 characters + check (11 each) + stop 13
        [InlineData(enBarcodeType.JAN8, "4901234", 67)]
        [InlineData(enBarcodeType.UPCA, "03600029145", 95)]
        [InlineData(enBarcodeType.UPCE, "123456", 51)]
        [InlineData(enBarcodeType.Code128, "ABC", 68)]
        // GS1 DataBar (RSS-14): 96 modules of RSS_Width dots (MakeRSS)
        [InlineData(enBarcodeType.RSS, "0490123456789", 96)]
        public void BarcodePart_WidthIsModulesTimesNarrow(object type, string sData, int iModules)
        {
            clsParts_Barcode bar = NewBar((enBarcodeType)type, 2);
            bar.UseCheckDigit_Bar = true;
            Remake(bar, sData);
            Bitmap bm = bar.PartsImage;
            Assert.Equal(iModules * 2, bm.Width);
            // the symbols start and end with a bar; GS1 DataBar's 46 elements start with a space:
            // both guards are space + bar
            string sRow = ReadModules(bm, iModules, 2);
            if ((enBarcodeType)type == enBarcodeType.RSS)
            {
                Assert.StartsWith("01", sRow);
                Assert.EndsWith("01", sRow);
            }
            else
            {
                Assert.StartsWith("1", sRow);
                Assert.EndsWith("1", sRow);
            }
            Assert.Equal(bm.Width * 96f / DPI, bar.PartsSize.Width, 3);
        }

        [Theory]
        // Code 39 "*A*": 3 characters of 6 narrow + 3 wide elements, 2 gaps between them
        [InlineData(enBarcodeType.Code39, "A", 3 * (6 * 2 + 3 * 5) + 2 * 3)]
        // ITF "1234": start 4 narrow, 2 digit pairs of 6 narrow + 4 wide, stop wide + 2 narrow
        [InlineData(enBarcodeType.ITF_Int, "1234", 4 * 2 + 2 * (6 * 2 + 4 * 5) + 5 + 2 * 2)]
        public void BarcodePart_TwoWidthSymbology_WidthFromNarrowWideAndGap(object type, string sData, int iWidth)
        {
            clsParts_Barcode bar = NewBar((enBarcodeType)type, 2);
            bar.BarWidth = 5;
            bar.BarGap = 3;
            Remake(bar, sData);
            Assert.Equal(iWidth, bar.PartsImage.Width);
        }

        // ------------------------------------------------------------------
        // Image part: load (frmImage), turn 90 degrees (LeftRightTurn), 1-bit BMP for a command printer
        // ------------------------------------------------------------------

        [Fact]
        public void ImagePart_LoadTurnAndSendAs1BitBmp()
        {
            clsPageSetting page = NewFormatOnlyPage();
            // 40 x 20 pixels, white, a black 10 x 10 square at the top left
            string sPng = Path.Combine(sTmpDir, "logo.png");
            using (Bitmap src = new Bitmap(40, 20))
            {
                using (Graphics g = Graphics.FromImage(src))
                {
                    g.Clear(Color.White);
                    g.FillRectangle(Brushes.Black, 0, 0, 10, 10);
                }
                src.Save(sPng, System.Drawing.Imaging.ImageFormat.Png);
            }

            // frmImage: the file chosen with the reference button, 300 dpi entered, then OK
            clsParts_Image image = new clsParts_Image();
            using (frmImage frm = new frmImage(image, page))
            {
                Field<TextBox>(frm, "txtFilePath").Text = sPng;
                Field<TextBox>(frm, "txtDPI").Text = "300";
                using (FileStream fs = new FileStream(sPng, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    Field<PictureBox>(frm, "picImage").Image = new Bitmap(fs);
                }
                Click(Field<Button>(frm, "cmdOk"));
            }
            Assert.Equal(enPartsType.Image, image.PartsType);
            Assert.Equal(File.ReadAllBytes(sPng), image.ImageData);
            // 40 x 20 pixels at 300 dpi
            Assert.Equal(300, image.ImageDpi);
            Assert.Equal(40 * 96f / 300, image.PartsSize.Width, 3);
            Assert.Equal(20 * 96f / 300, image.PartsSize.Height, 3);

            // turned right with the tool button
            ArrayList list = new ArrayList { image };
            image.SelectState = true;
            clsPartsListFunc.LeftRightTurn(list, 1);
            Assert.Equal(90, image.Rotation);

            // command printer: position and rotation as the print loop sets them
            image.PrintPoint = image.PartsPoint;
            image.PrintRotate = image.Rotation;
            clsPrinter_Com_I printer = new clsPrinter_Com_I();
            printer.PrinterDPI = DPI;
            Assert.Equal(0, ((IPrint)image).PartsPrint(printer));

            string sMark = clsPrinter_Com_I.AddComChr("BMPCHG");
            string sCom = printer.CommandText;
            int iPos = sCom.IndexOf(sMark);
            Assert.True(iPos >= 0, sCom);
            string sRest = sCom.Substring(iPos + sMark.Length);
            int iComma = sRest.IndexOf(',');
            int iLen = int.Parse(sRest.Substring(0, iComma));
            byte[] bmp = Convert.FromBase64String(sRest.Substring(iComma + 1, iLen));

            // BMP header: 1 bit per pixel, at the printer's 600 dpi (twice the pixels) and turned:
            // 40 wide, 80 high
            Assert.Equal((byte)'B', bmp[0]);
            Assert.Equal((byte)'M', bmp[1]);
            Assert.Equal(40, BitConverter.ToInt32(bmp, 18));
            Assert.Equal(80, Math.Abs(BitConverter.ToInt32(bmp, 22)));
            Assert.Equal(1, BitConverter.ToInt16(bmp, 28));
            using (Bitmap bm = new Bitmap(new MemoryStream(bmp)))
            {
                Assert.Equal(new Size(40, 80), bm.Size);
                // turned clockwise: the square (now 20 x 20) is at the top right
                Assert.True(Dark(bm, 30, 10));
                Assert.True(Dark(bm, 22, 2));
                Assert.False(Dark(bm, 10, 10));
                Assert.False(Dark(bm, 30, 60));
                Assert.False(Dark(bm, 10, 60));
            }

            // opened again and OK without choosing the file again, transparency changed: the part keeps its
            // picture and data, and asks no printer for a card image
            bool bTransparent = image.Transparent;
            using (frmImage frm = new frmImage(image, page))
            {
                Field<RadioButton>(frm, bTransparent ? "optTransparent_2" : "optTransparent_1").Checked = true;
                Assert.Empty(Click(Field<Button>(frm, "cmdOk")));
            }
            Assert.Equal(!bTransparent, image.Transparent);
            Assert.Equal(File.ReadAllBytes(sPng), image.ImageData);
            Assert.Equal(new Size(40, 20), image.PartsImage.Size);
        }
    }
}
