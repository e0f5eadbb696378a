/*
 * Covers the label parts in several ways. A part of each type is saved to a label file and loaded
 * back with its settings, and barcode data is checked per symbology. Hit-testing and rubber-band
 * selection are checked at a zoom, along with the resize handles each part offers and drawing at
 * the view's zoom. The point and angle a part gets when the label prints turned 180 degrees are
 * checked too. Tests build parts with NewBox or directly, often after NewFormatOnlyPage, then call
 * clsPartsListFunc, clsFile or the part itself and compare the results. The constructor gets a
 * working directory from SetUpParts, and Dispose deletes it with everything saved there.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using Xunit;
using static New_Studio.Tests.TestSupport;

namespace New_Studio.Tests
{
    /// <summary>
    /// Parts core: a part of each type through a label file save and load, and the rules the parts
    /// rest on (barcode data checks, hit-testing, resize handles, reversed printing).
    /// </summary>
    public class PartsTests : IDisposable
    {
        /// <summary>
        /// Directory the save-and-load tests write label files into. xUnit builds a new instance
        /// per test, so each test gets its own from the constructor.
        /// </summary>
        private readonly string sTmpDir;

        public PartsTests()
        {
            sTmpDir = SetUpParts("PartsTests_");
        }

        public void Dispose()
        {
            // Deletes recursively, so any label files a test wrote go with the directory.
            Directory.Delete(sTmpDir, true);
        }

        private static clsParts_Box NewBox(enPartsType type, float x, float y, float w, float h)
        {
            // Only type, point and size are set. Rotation, draw mode, colours and line type stay
            // at the part's defaults unless a test sets them.
            clsParts_Box box = new clsParts_Box();
            box.PartsType = type;
            box.PartsPoint = new PointF(x, y);
            box.PartsSize = new SizeF(w, h);
            return box;
        }

        /// <summary>Compares the named properties; colours by ARGB, floats and points to 3 places.</summary>
        private static void AssertSameProps(object exp, object act, params string[] names)
        {
            // Each name must be a public property of both objects, read by reflection. Colours
            // compare by ToArgb because Color equality also weighs whether a colour is named, so
            // Color.Red and an unnamed colour with the same ARGB would not be Equal.
            foreach (string sName in names)
            {
                object e = exp.GetType().GetProperty(sName).GetValue(exp, null);
                object a = act.GetType().GetProperty(sName).GetValue(act, null);
                if (e is Color)
                {
                    Assert.True(((Color)e).ToArgb() == ((Color)a).ToArgb(), sName + ": " + e + " <> " + a);
                }
                else if (e is PointF)
                {
                    PointF pe = (PointF)e, pa = (PointF)a;
                    Assert.True(Math.Abs(pe.X - pa.X) < 0.001 && Math.Abs(pe.Y - pa.Y) < 0.001, sName + ": " + pe + " <> " + pa);
                }
                else if (e is SizeF)
                {
                    SizeF se = (SizeF)e, sa = (SizeF)a;
                    Assert.True(Math.Abs(se.Width - sa.Width) < 0.001 && Math.Abs(se.Height - sa.Height) < 0.001, sName + ": " + se + " <> " + sa);
                }
                else
                {
                    // Everything else, plain floats included, goes to object.Equals on the boxed
                    // values and must match exactly.
                    Assert.True(Equals(e, a), sName + ": " + e + " <> " + a);
                }
            }
        }

        /// <summary>
        /// Properties every part has. The round-trip test checks them on every loaded part,
        /// whatever its type.
        /// </summary>
        private static readonly string[] BaseProps = {
            "PartsType", "PartsName", "PartsComment", "PartsPoint", "PartsSize", "Rotation", "PointKijun", "KijunPoint",
            "GroupNo", "PrintScreenPri", "NoPrint", "Protect", "DataChg", "DispPrint", "EnabledPrint", "InputType",
            "DefaultData", "DispData", "PrintData", "Numbering", "ChkdejitUse", "ChkdejitType", "DataChk",
            "MemValNo", "UseLogSave", "UseBarReadChk" };

        // ------------------------------------------------------------------
        // Save and load of a label file
        // ------------------------------------------------------------------

        [Theory]
        [InlineData(1)]     // FormatSave with a name / first filter: compressed
        [InlineData(2)]     // second filter "(xml)": plain XML
        public void EveryPartType_SurvivesSaveAndLoad(int iComp)
        {
            // After loading, the page is expected as FormatOnly on " SF-600" at 600 DPI, so those
            // page values travel through the file.
            clsPageSetting page = NewFormatOnlyPage();
            clsAdmini admini = new clsAdmini();
            ArrayList list = new ArrayList();

            clsParts_Text text = new clsParts_Text();
            text.PartsType = enPartsType.Text;
            text.PartsName = "Text1";
            text.PartsComment = "comment";
            text.PartsPoint = new PointF(10.5f, 20.25f);
            text.Rotation = 180;
            // an installed family, so the loader's font check (FontAllChk) keeps it without a message
            text.FontName = FontFamily.GenericSansSerif.Name;
            text.FontSize = 12;
            text.FontBold = true;
            text.FontColor = Color.Red;
            text.FontSpace = 1.5f;
            text.FontAlign = enFontAlign.Center;
            text.InputType = enInputType.Multi;
            text.DataChk = true;
            text.DataLenChkUse = true;
            text.DataInputLen = 8;
            text.InputChk_Other = true;
            text.InputChktext = "#";
            text.PrintScreenPri = 7;
            text.UseLogSave = true;
            text.Numbering = true;
            text.NumLoop = true;
            // One numbering rule on the text part, compared field by field after loading.
            clsNumbering num = new clsNumbering();
            num.NumPattern = enNumPtn.Numbers;
            num.StartFig = 5;
            num.Length = 3;
            num.MaxNum = "999";
            text.NumList.Add(num);
            SetData(text, "ABC-123");
            list.Add(text);

            clsParts_Barcode bar = new clsParts_Barcode();
            bar.PartsType = enPartsType.Barcode;
            bar.PartsName = "Bar1";
            bar.PartsPoint = new PointF(30, 40);
            bar.BarcodeType = enBarcodeType.JAN13;
            bar.UseCheckDigit_Bar = true;
            bar.BarNarrow = 3;
            bar.BarWidth = 7;
            bar.BarWRatio = 3;
            bar.BarHeight = 40.25f;
            bar.BarGap = 4;
            bar.StartCode = "B";
            bar.StopCode = "C";
            bar.Bearer = true;
            bar.StartCode128 = enStartCode128.CaseB;
            bar.BarColor = Color.Blue;
            bar.RSS_Segment = 6;
            bar.ComPrintType = 1;
            bar.UseHum = false;
            bar.FontName = "DejaVu Sans";
            bar.HumTopPosition = true;
            bar.CheckDigitDsp = false;
            bar.FontSize = 9.5f;
            bar.UseCodeCDejit = true;
            bar.CodeCDejit = 3;
            bar.Protect = true;
            SetData(bar, "490123456789");
            list.Add(bar);

            clsParts_2DCode code2d = new clsParts_2DCode();
            code2d.PartsType = enPartsType.D2Code;
            code2d.PartsName = "QR1";
            code2d.PartsPoint = new PointF(150, 20);
            code2d.CodeType = enCodeType.QRType2;
            code2d.Input2DType = enInput2DType.Num;
            code2d.CellSize = 4;
            code2d.QRErrLevel = enQRErrLevel.Level_Q;
            code2d.QRVersion = 2;
            code2d.CodeColor = Color.Green;
            code2d.QwZone = true;
            code2d.ChkdejitUse = true;
            code2d.ChkdejitType = enChkdejitType.MOD43;
            SetData(code2d, "12345");
            list.Add(code2d);

            // A 24 x 12 picture with a black rectangle drawn into it. After loading, its size must
            // still be 24 x 12 and its ImageData identical.
            clsParts_Image image = NewImagePart(new PointF(200, 100), 24, 12, 300, g => g.FillRectangle(Brushes.Black, 2, 2, 10, 6));
            image.Transparent = false;
            image.OfficeCopy = true;
            list.Add(image);

            clsParts_Link link = new clsParts_Link();
            link.PartsType = enPartsType.Link;
            link.PartsName = "LinkA";
            link.EanAssistUse = true;
            link.EanAI = "01";
            link.EanInputType = "N";
            link.EanKahenFlg = false;
            link.EanChkDejit = true;
            link.EanLength = 14;
            SetData(link, "4901234567894");
            list.Add(link);

            clsParts_Box box = NewBox(enPartsType.Box, 50, 120, 60, 30);
            box.Rotation = 90;
            box.LineUnit = enLineUnit.mm_or_inch;
            box.DrawWidth = 3;
            box.DrawMode = enDrawMode.Draw;
            box.LineColor = Color.Blue;
            box.BackColor = Color.Yellow;
            box.Round = true;
            box.RLength = 7.5f;
            box.BoxAlignment = PenAlignment.Inset;
            box.LineStyle = DashStyle.Dash;
            list.Add(box);

            clsParts_Box line = NewBox(enPartsType.Line, 120, 130, 40, 20);
            line.LineType = enLineType.BL_To_UR;
            line.StartCap = enLineCap.ArrowAnchor;
            line.EndCap = enLineCap.RoundAnchor;
            line.DrawWidth = 2;
            list.Add(line);

            clsParts_Box circle = NewBox(enPartsType.Circle, 300, 10, 25, 25);
            circle.DrawMode = enDrawMode.Reverse;
            list.Add(circle);

            // images as a document has them, then group the box and the line as GroupSet does
            clsPartsListFunc.MakeAllDataPartsImage(list, page.PrinterDPI);
            box.SelectState = true;
            line.SelectState = true;
            // SetGroupParts groups the selected box and line and puts the group frame last, which
            // the next line reads. The list then has nine entries, with the group at index 8.
            clsPartsListFunc.SetGroupParts(list);
            clsParts_Group group = (clsParts_Group)list[list.Count - 1];

            string sPath = Path.Combine(sTmpDir, "label.lsdn");
            // iComp picks the file form, 1 compressed and 2 plain XML per the rows. StudioFileSave
            // must return 0 for both.
            Assert.Equal(0, clsFile.StudioFileSave(sPath, list, page, admini, iComp));

            // as frmMain.FileNewLoad
            ArrayList arLoadList = new ArrayList();
            clsPageSetting classLoadPage = new clsPageSetting(false);
            clsAdmini classLoadAdmini = new clsAdmini();
            int iRet = clsFile.StudioFileLoad(sPath, ref arLoadList, classLoadPage, classLoadAdmini);
            Assert.Equal(0, iRet);
            // The loader puts a version string after the parts. It is taken off before the lists
            // are compared, and it must start with the file title and the program title.
            string sFileVer = arLoadList[arLoadList.Count - 1].ToString();
            arLoadList.RemoveAt(arLoadList.Count - 1);
            Assert.StartsWith("Label Studio .NET File," + clsTools.GetTitle(0) + ",", sFileVer);

            Assert.Equal(enSelectPriType.FormatOnly, classLoadPage.SelectPriType);
            Assert.Equal(" SF-600", classLoadPage.PrinterName);
            Assert.Equal(600, classLoadPage.PrinterDPI);
            Assert.Equal(list.Count, arLoadList.Count);
            // Same count, and the same type per index. The index-based checks below rely on the
            // loader keeping the saved order.
            for (int i = 0; i < list.Count; i++)
            {
                Assert.IsType(list[i].GetType(), arLoadList[i]);
                AssertSameProps(list[i], arLoadList[i], BaseProps);
            }

            // the loader builds the screen images of the data parts; the image part has its picture back
            for (int i = 0; i <= 3; i++)
            {
                // Indices 0 to 3 are the text, barcode, 2D code and image. The box, line, circle
                // and group are not checked for an image.
                Assert.NotNull(((clsParts_Base)arLoadList[i]).PartsImage);
            }

            // Index 0 is the text. Its font settings and input check settings are compared on top
            // of the base ones, and its single numbering rule must match num.
            clsParts_Text text2 = (clsParts_Text)arLoadList[0];
            AssertSameProps(text, text2, "FontName", "FontSize", "FontBold", "FontColor", "FontSpace", "FontAlign",
                "DataLenChkUse", "DataInputLen", "InputChk_Other", "InputChktext", "NumLoop");
            Assert.Equal(1, text2.NumList.Count);
            AssertSameProps(num, text2.NumList[0], "NumPattern", "StartFig", "Length", "MaxNum");

            AssertSameProps(bar, arLoadList[1], "BarcodeType", "UseCheckDigit_Bar", "BarNarrow", "BarWidth", "BarWRatio",
                "BarHeight", "BarGap", "StartCode", "StopCode", "Bearer", "StartCode128", "BarColor", "RSS_Segment",
                "ComPrintType", "UseHum", "FontName", "HumTopPosition", "CheckDigitDsp", "FontSize", "UseCodeCDejit", "CodeCDejit");

            AssertSameProps(code2d, arLoadList[2], "CodeType", "Input2DType", "CellSize", "QRErrLevel", "QRVersion",
                "CodeColor", "QwZone");

            clsParts_Image image2 = (clsParts_Image)arLoadList[3];
            // The image part's file path, DPI, length, transparency and picture bytes come back,
            // and its picture keeps its 24 x 12 size.
            AssertSameProps(image, image2, "FilePath", "ImageDpi", "ImageLength", "Transparent", "GetImageType", "OfficeCopy");
            Assert.Equal(image.ImageData, image2.ImageData);
            Assert.Equal(new Size(24, 12), image2.PartsImage.Size);

            clsParts_Link link2 = (clsParts_Link)arLoadList[4];
            AssertSameProps(link, link2, "EanAssistUse", "EanAI", "EanInputType", "EanKahenFlg", "EanChkDejit", "EanLength");
            // EAN-128 assist: the input length is the AI length without the check digit, fixed
            Assert.Equal(13, link2.DataInputLen);
            // EanLength 14 gives DataInputLen 13 and ChkLenFix true after loading, although the
            // test never set either.
            Assert.True(link2.ChkLenFix);

            // Box, line and circle settings come back at indices 5, 6 and 7, the order they were
            // added.
            AssertSameProps(box, arLoadList[5], "LineUnit", "DrawWidth", "DrawMode", "LineColor", "BackColor", "Round",
                "RLength", "BoxAlignment", "LineStyle");
            AssertSameProps(line, arLoadList[6], "DrawWidth", "LineType", "StartCap", "EndCap");
            AssertSameProps(circle, arLoadList[7], "DrawMode");

            // the group frame and its members keep the group number
            clsParts_Group group2 = (clsParts_Group)arLoadList[8];
            Assert.Equal(enPartsType.Group, group2.PartsType);
            Assert.NotEqual(0, group2.GroupNo);
            // Box (index 5) and line (6) carry the frame's non-zero number, while the ungrouped
            // text keeps 0.
            Assert.Equal(group.GroupNo, ((clsParts_Base)arLoadList[5]).GroupNo);
            Assert.Equal(group.GroupNo, ((clsParts_Base)arLoadList[6]).GroupNo);
            Assert.Equal(0, ((clsParts_Base)arLoadList[0]).GroupNo);
        }

        // A box filled white prints as a cleared area (DWBX) on an RCL printer, also once the label was saved and
        // opened again: the file keeps the colour as a number
        [Fact]
        public void RclBox_WhiteFillStillClearsAfterSaveAndLoad()
        {
            clsParts_Box box = NewBox(enPartsType.Box, 10, 10, 40, 20);
            box.DrawMode = enDrawMode.Draw;
            box.BackColor = Color.White;
            string sPath = Path.Combine(sTmpDir, "white.lsdn");
            // Saved as plain XML (2) and loaded back before printing, so the white fill has to
            // come back from the file.
            Assert.Equal(0, clsFile.StudioFileSave(sPath, new ArrayList { box }, NewFormatOnlyPage(), new clsAdmini(), 2));
            ArrayList arLoadList = new ArrayList();
            Assert.Equal(0, clsFile.StudioFileLoad(sPath, ref arLoadList, new clsPageSetting(false), new clsAdmini()));

            clsParts_Box box2 = (clsParts_Box)arLoadList[0];
            // PrintPoint is set here from PartsPoint, with no offset, before the part prints.
            box2.PrintPoint = box2.PartsPoint;
            clsPrinter_Com_Rcl rcl = new clsPrinter_Com_Rcl();
            // PartsPrint must return 0 and leave the clearing command DWBX in the RCL printer's
            // CommandText.
            Assert.Equal(0, ((IPrint)box2).PartsPrint(rcl));
            Assert.Contains("DWBX", rcl.CommandText);
        }

        // A label's fonts when it is opened (FontAllChk): the forms' Windows font and the printer's DURA fonts
        // are found, so none is replaced and nothing is warned; the DURA text is laid out in the font's cells
        [Fact]
        public void LabelFonts_WindowsAndDuraFontsAreFound()
        {
            // The install path is the test assembly's folder, with a trailing separator.
            clsOption.sInstallPath = Path.GetDirectoryName(typeof(clsOption).Assembly.Location) + Path.DirectorySeparatorChar;
            clsPageSetting page = NewFormatOnlyPage();
            page.PrinterDPI = 400;
            clsParts_Text win = new clsParts_Text();
            win.PartsType = enPartsType.Text;
            win.FontName = "MS UI Gothic";
            SetData(win, "AB12");
            clsParts_Text dura = new clsParts_Text();
            dura.PartsType = enPartsType.Text;
            dura.FontType = enFontType.DURAFont;
            dura.FontName = "DURA_NO1";
            SetData(dura, "AB12");
            ArrayList list = new ArrayList { win, dura };
            bool bRet = false;

            // CloseMessages runs FontAllChk and returns the messages that came up during it. None
            // may appear, and FontAllChk must return true.
            Assert.Empty(DialogDriver.CloseMessages(() => bRet = clsPartsListFunc.FontAllChk(list, page)));
            Assert.True(bRet);
            // The check replaced neither font name.
            Assert.Equal("MS UI Gothic", win.FontName);
            Assert.Equal("DURA_NO1", dura.FontName);
            clsPartsListFunc.MakeAllDataPartsImage(list, page.PrinterDPI);
            Assert.Equal(0, dura.PartsCheck("AB12", false, false));
            // DURA_NO1: 12 x 20 dots a character (+1 for half-width text)
            Assert.Equal(clsTools.GetChgPix_PriToScr_F(4 * 12, 400) + 1, dura.PartsSize.Width, 1);
            Assert.Equal(clsTools.GetChgPix_PriToScr_F(20, 400), dura.PartsSize.Height, 1);
        }

        // A Windows-font text for a command printer is drawn into the part's image at the printer's DPI; the
        // part is sized so that the image holds the whole text (the last column of the image stays blank)
        [Fact]
        public void CommandPrinterText_ImageHoldsTheWholeText()
        {
            clsPageSetting page = NewFormatOnlyPage();
            page.SelectPriType = enSelectPriType.Command;
            page.PrinterType = enPrinterType.Com_Ishida;
            // 406 DPI on an Ishida command printer. MakeAllDataPartsImage draws the text image at
            // this DPI.
            page.PrinterDPI = 406;
            clsParts_Text text = new clsParts_Text();
            text.PartsType = enPartsType.Text;
            text.FontName = "MS UI Gothic";
            SetData(text, "CMD V14 PART7788");
            clsPartsListFunc.MakeAllDataPartsImage(new ArrayList { text }, page.PrinterDPI);
            Bitmap bm = (Bitmap)text.PartsImage;
            // Alpha 0 down the whole rightmost column means no text pixel reached the edge, so the
            // part's width left room for the last character.
            for (int y = 0; y < bm.Height; y++)
            {
                Assert.Equal(0, bm.GetPixel(bm.Width - 1, y).A);
            }
        }

        // ------------------------------------------------------------------
        // Barcode data check per symbology (clsParts_Barcode.PartsCheck)
        // 0: printable, -61: a character the symbology has not, -62: wrong number of digits,
        // -63: wrong check digit
        // ------------------------------------------------------------------

        [Theory]
        // JAN/EAN-13: 12 digits + check digit; with automatic check digit only the 12
        [InlineData(enBarcodeType.JAN13, true, "490123456789", 0)]
        [InlineData(enBarcodeType.JAN13, true, "4901234567894", -62)]
        [InlineData(enBarcodeType.JAN13, false, "4901234567894", 0)]
        [InlineData(enBarcodeType.JAN13, false, "4901234567890", -63)]
        [InlineData(enBarcodeType.JAN13, false, "490123456789", -62)]
        [InlineData(enBarcodeType.JAN13, true, "49012345678A", -61)]
        // add-on digits follow the main digits
        [InlineData(enBarcodeType.JAN13_A2, true, "49012345678912", 0)]
        [InlineData(enBarcodeType.JAN13_A5, false, "490123456789412345", 0)]
        [InlineData(enBarcodeType.JAN13_A5, false, "490123456789012345", -63)]
        // JAN-8: 7 digits + check digit
        [InlineData(enBarcodeType.JAN8, true, "4901234", 0)]
        [InlineData(enBarcodeType.JAN8, false, "49012347", 0)]
        [InlineData(enBarcodeType.JAN8, false, "49012340", -63)]
        // UPC-A: 11 digits + check digit
        [InlineData(enBarcodeType.UPCA, false, "036000291452", 0)]
        [InlineData(enBarcodeType.UPCA, false, "036000291453", -63)]
        [InlineData(enBarcodeType.UPCA, true, "03600029145", 0)]
        // UPC-E: 6 digits (+ check digit)
        [InlineData(enBarcodeType.UPCE, true, "123456", 0)]
        [InlineData(enBarcodeType.UPCE, false, "123456", -62)]
        // ITF: an even number of digits including the check digit
        [InlineData(enBarcodeType.ITF_Int, true, "12345", 0)]
        [InlineData(enBarcodeType.ITF_Int, true, "123456", -62)]
        [InlineData(enBarcodeType.ITF_Int, false, "123456", 0)]
        [InlineData(enBarcodeType.ITF_Int, false, "1234A6", -61)]
        // character sets
        [InlineData(enBarcodeType.NW7, true, "12-34$5", 0)]
        [InlineData(enBarcodeType.NW7, false, "12A4", -61)]
        [InlineData(enBarcodeType.Code39, true, "ABC-12 $", 0)]
        [InlineData(enBarcodeType.Code39, false, "abc", -61)]
        [InlineData(enBarcodeType.Code39_Full, false, "abc", 0)]
        [InlineData(enBarcodeType.Code128, true, "Ab1#", 0)]
        // RSS: GTIN of 13 digits, or 14 with its check digit; Limited starts with 0 or 1
        [InlineData(enBarcodeType.RSS, false, "0490123456789", 0)]
        [InlineData(enBarcodeType.RSS, false, "04901234567894", 0)]
        [InlineData(enBarcodeType.RSS, false, "04901234567890", -63)]
        [InlineData(enBarcodeType.RSS, false, "049012345678", -62)]
        [InlineData(enBarcodeType.RSS_Limited, false, "2490123456789", -62)]
        // no data is not printed, so not checked
        [InlineData(enBarcodeType.JAN13, false, "", 0)]
        public void Barcode_PartsCheck_PerSymbology(object type, bool bAutoCd, string sData, int iExpected)
        {
            // Check digit worked for 490123456789: odd places give 4+0+2+4+6+8 = 24, and even
            // places give (9+1+3+5+7+9) x 3 = 102. The sum is 126, so the digit is 4, and ending
            // in 0 instead gives -63. UPC-A 03600029145 gives 2 the same way, and JAN-8 4901234
            // gives 7. With UseCheckDigit_Bar the digit is added, so a full 13-digit JAN is one
            // digit too many (-62).
            clsParts_Barcode bar = new clsParts_Barcode();
            bar.PartsType = enPartsType.Barcode;
            bar.BarcodeType = (enBarcodeType)type;
            bar.UseCheckDigit_Bar = bAutoCd;
            // For ITF with the check digit added, 5 + 1 = 6 digits is even and fine, while 6 + 1 =
            // 7 gives -62. RSS_Limited with a leading 2 gives -62 although every character is a
            // digit, and empty data returns 0.
            Assert.Equal(iExpected, bar.PartsCheck(sData, true, false));
        }

        [Theory]
        // Code 128 fixed to code set C takes digits only
        [InlineData(enStartCode128.CaseC, "123456", 0)]
        [InlineData(enStartCode128.CaseC, "12AB", -61)]
        [InlineData(enStartCode128.CaseB, "12AB", 0)]
        public void Barcode_PartsCheck_Code128StartCode(object start, string sData, int iExpected)
        {
            // Code set C encodes digit pairs, so letters under CaseC give -61 while CaseB takes
            // them.
            clsParts_Barcode bar = new clsParts_Barcode();
            bar.PartsType = enPartsType.Barcode;
            bar.BarcodeType = enBarcodeType.Code128;
            bar.StartCode128 = (enStartCode128)start;
            Assert.Equal(iExpected, bar.PartsCheck(sData, true, false));
        }

        // ------------------------------------------------------------------
        // Selection (frmDocument MouseDown/MouseMove/MouseUp through clsPartsListFunc)
        // Screen position of a part = PartsPoint x DispMag / 100; PartsPoint is the top left of the
        // part as shown (after rotation).
        // ------------------------------------------------------------------

        [Theory]
        [InlineData(110, 55, 100, 0)]
        [InlineData(160, 75, 100, 1)]
        [InlineData(135, 65, 100, 1)]      // overlap: the later part in the list wins
        [InlineData(300, 300, 100, -1)]
        [InlineData(220, 110, 200, 0)]
        [InlineData(110, 55, 200, -1)]
        public void SearchPartsP_HitsPartUnderMouse(int x, int y, int iMag, int iExpected)
        {
            NewFormatOnlyPage();
            // Box A spans 100-140 x 50-70 and B 130-170 x 60-80 at 100 %. SearchPartsP returns the
            // list index or -1. At 200 % the mouse point is halved first, so (220,110) becomes
            // (110,55), inside A, and (110,55) becomes (55,27.5), inside neither.
            ArrayList list = new ArrayList { NewBox(enPartsType.Box, 100, 50, 40, 20), NewBox(enPartsType.Box, 130, 60, 40, 20) };
            Assert.Equal(iExpected, clsPartsListFunc.SearchPartsP(list, new Point(x, y), iMag));
        }

        [Theory]
        [InlineData(enPartsType.Box, 90, 115, 85, 0)]      // 40x20 turned: 20 wide, 40 high
        [InlineData(enPartsType.Box, 90, 135, 55, -1)]
        [InlineData(enPartsType.Box, 0, 135, 55, 0)]
        [InlineData(enPartsType.Line, 0, 120, 60, 0)]      // on the diagonal
        [InlineData(enPartsType.Line, 0, 136, 53, -1)]     // inside its frame, off the line
        public void SearchPartsP_RotatedAndLineParts(object type, int iRotation, int x, int y, int iExpected)
        {
            NewFormatOnlyPage();
            // Turned 90 degrees, the 40 x 20 box from 100,50 covers 100-120 x 50-90, so (115,85)
            // hits and (135,55) misses. The unturned box covers (135,55). The line row hits at
            // (120,60), the frame's centre, which lies on either diagonal.
            clsParts_Box part = NewBox((enPartsType)type, 100, 50, 40, 20);
            part.Rotation = iRotation;
            ArrayList list = new ArrayList { part };
            Assert.Equal(iExpected, clsPartsListFunc.SearchPartsP(list, new Point(x, y), 100));
        }

        [Theory]
        [InlineData(90, 40, 60, 40, 100, true, false)]      // A wholly inside
        [InlineData(90, 40, 90, 50, 100, true, true)]       // both
        [InlineData(110, 40, 50, 50, 100, false, false)]    // A cut, B cut
        [InlineData(180, 80, 120, 80, 200, true, false)]    // A at 200%
        [InlineData(90, 40, 60, 40, 200, false, false)]
        public void SelectPartsR_SelectsPartsWhollyInside(int x, int y, int w, int h, int iMag, bool bSelA, bool bSelB)
        {
            NewFormatOnlyPage();
            clsParts_Box a = NewBox(enPartsType.Box, 100, 50, 40, 20);
            clsParts_Box b = NewBox(enPartsType.Box, 130, 60, 40, 20);
            ArrayList list = new ArrayList { a, b };
            // The rectangle is divided by the zoom too: (180,80,120,80) at 200 % is (90,40,60,40).
            // That holds A (100-140 x 50-70) but not B (130-170), and a part the rectangle only
            // cuts stays unselected.
            clsPartsListFunc.SelectPartsR(list, new Rectangle(x, y, w, h), iMag);
            Assert.Equal(bSelA, a.SelectState);
            Assert.Equal(bSelB, b.SelectState);
        }

        [Theory]
        [InlineData(100, 50, 100, en8BoxType.UL)]
        [InlineData(140, 50, 100, en8BoxType.UR)]
        [InlineData(100, 70, 100, en8BoxType.BL)]
        [InlineData(140, 70, 100, en8BoxType.BR)]
        [InlineData(120, 50, 100, en8BoxType.UC)]
        [InlineData(100, 60, 100, en8BoxType.LC)]
        [InlineData(140, 60, 100, en8BoxType.RC)]
        [InlineData(120, 70, 100, en8BoxType.BC)]
        [InlineData(121, 71, 100, en8BoxType.BC)]
        [InlineData(120, 60, 100, en8BoxType.none)]
        [InlineData(280, 140, 200, en8BoxType.BR)]
        [InlineData(200, 120, 200, en8BoxType.LC)]
        [InlineData(140, 70, 200, en8BoxType.none)]
        public void Search8BoxP_FindsHandleOfSelectedBox(int x, int y, int iMag, object expected)
        {
            NewFormatOnlyPage();
            clsParts_Box box = NewBox(enPartsType.Box, 100, 50, 40, 20);
            box.SelectState = true;
            ArrayList list = new ArrayList { box };
            // Handles sit on the corners and edge midpoints of 100,50 40 x 20, such as UL
            // (100,50), UC (120,50), RC (140,60) and BC (120,70). (121,71), one dot off, still
            // hits BC, and the centre hits none. At 200 % the point is halved, so (280,140) is BR
            // and (140,70) falls outside. Search8BoxPartsNo answers 0, the part's index, when a
            // handle is hit, and -1 otherwise.
            Assert.Equal((en8BoxType)expected, clsPartsListFunc.Search8BoxP(list, new Point(x, y), iMag, enPrinterType.Windows));
            Assert.Equal((en8BoxType)expected == en8BoxType.none ? -1 : 0, clsPartsListFunc.Search8BoxPartsNo(list, new Point(x, y), iMag));
        }

        [Theory]
        // a diagonal line has handles at its two ends only
        [InlineData(enLineType.UL_To_BR, 100, 50, en8BoxType.UL)]
        [InlineData(enLineType.UL_To_BR, 140, 70, en8BoxType.BR)]
        [InlineData(enLineType.UL_To_BR, 140, 50, en8BoxType.none)]
        [InlineData(enLineType.UL_To_BR, 120, 50, en8BoxType.none)]
        [InlineData(enLineType.BL_To_UR, 140, 50, en8BoxType.UR)]
        [InlineData(enLineType.BL_To_UR, 100, 70, en8BoxType.BL)]
        [InlineData(enLineType.BL_To_UR, 100, 50, en8BoxType.none)]
        public void Search8BoxP_LineHandlesAtItsEnds(object lineType, int x, int y, object expected)
        {
            NewFormatOnlyPage();
            clsParts_Box line = NewBox(enPartsType.Line, 100, 50, 40, 20);
            line.LineType = (enLineType)lineType;
            line.SelectState = true;
            ArrayList list = new ArrayList { line };
            // A UL_To_BR line keeps handles only at (100,50) and (140,70), and a BL_To_UR line
            // only at (100,70) and (140,50). A box's UR corner or UC midpoint gets nothing on a
            // line.
            Assert.Equal((en8BoxType)expected, clsPartsListFunc.Search8BoxP(list, new Point(x, y), 100, enPrinterType.Windows));
        }

        [Theory]
        [InlineData(enPartsType.Image, false, enPrinterType.Windows, en8BoxType.BR)]
        [InlineData(enPartsType.Image, false, enPrinterType.RCL, en8BoxType.none)]
        [InlineData(enPartsType.Box, true, enPrinterType.Windows, en8BoxType.none)]     // locked
        [InlineData(enPartsType.Text, false, enPrinterType.Windows, en8BoxType.none)]   // text has no handles
        public void Search8BoxP_WhichPartsHaveHandles(object type, bool bProtect, object printerType, object expected)
        {
            NewFormatOnlyPage();
            clsParts_Base part;
            if ((enPartsType)type == enPartsType.Image) part = new clsParts_Image();
            else if ((enPartsType)type == enPartsType.Text) part = new clsParts_Text();
            else part = new clsParts_Box();
            part.PartsType = (enPartsType)type;
            part.PartsPoint = new PointF(100, 50);
            part.PartsSize = new SizeF(40, 20);
            part.Protect = bProtect;
            part.SelectState = true;
            ArrayList list = new ArrayList { part };
            // (140,70) is the BR corner. An image on a Windows printer has that handle, and the
            // same image on an RCL printer has none. A protected box or a text part has none
            // either.
            Assert.Equal((en8BoxType)expected, clsPartsListFunc.Search8BoxP(list, new Point(140, 70), 100, (enPrinterType)printerType));
        }

        // A box on the label is drawn at the zoom of the view (RedrawAllParts, DispMag in percent):
        // 20,10 46 x 36 covers 30,15 - 99,69 at 150 % and 15,7 - 49,34 at 75 %
        [Theory]
        [InlineData(150, 95, 64)]
        [InlineData(75, 45, 30)]
        public void Box_DrawnAtTheZoomOfTheView(int iMag, int x, int y)
        {
            NewFormatOnlyPage();
            clsParts_Box box = NewBox(enPartsType.Box, 20, 10, 46, 36);
            box.DrawMode = enDrawMode.Draw;
            box.BackColor = Color.Black;
            box.LineColor = Color.Black;
            using (Bitmap bm = new Bitmap(200, 120))
            using (Graphics g = Graphics.FromImage(bm))
            {
                g.Clear(Color.White);
                clsDisp_Main disp = new clsDisp_Main();
                disp.DispPic = g;
                disp.DispMag = iMag;
                // At 150 % the box covers 30-99 x 15-69, so (95,64) turns black only when the box
                // is scaled, since the unscaled box ends at 66,46. At 75 %, (45,30) lies inside
                // 15-49 x 7-34.
                clsPartsListFunc.RedrawAllParts(new ArrayList { box }, disp);
                Assert.Equal(Color.Black.ToArgb(), bm.GetPixel(x, y).ToArgb());
            }
        }

        // ------------------------------------------------------------------
        // Reversed printing (PrintAllParts: label turned 180 degrees)
        // ------------------------------------------------------------------

        [Theory]
        [InlineData(0, 350, 150, 180)]
        [InlineData(90, 360, 140, 270)]
        [InlineData(180, 350, 150, 0)]
        [InlineData(270, 360, 140, 90)]
        public void Reversal_PointAndRotate(int iRotation, float fExpX, float fExpY, int iExpRotate)
        {
            NewFormatOnlyPage();    // label 400 x 200
            clsParts_Box box = NewBox(enPartsType.Box, 10, 20, 40, 30);
            box.Rotation = iRotation;
            // Label 400 x 200: unturned, (10,20) 40 x 30 goes to (400-10-40, 200-20-30) =
            // (350,150) at angle 0+180. At 90 or 270 the shown size is 30 x 40, giving (360,140).
            // The reversed angle is the rotation plus 180, wrapped, so 270 becomes 90.
            PointF pf = box.GetReversalPoint();
            Assert.Equal(fExpX, pf.X, 3);
            Assert.Equal(fExpY, pf.Y, 3);
            Assert.Equal(iExpRotate, box.GetReversalRotate());
        }

        // A Windows-font text printed with the label turned 180 degrees lands where the turned label puts it
        // (the print without the turn, turned about the label's centre), at each rotation; pseudo-TrueType
        // mode moves the start by the internal leading
        [Theory]
        [InlineData(0)]
        [InlineData(90)]
        [InlineData(180)]
        [InlineData(270)]
        public void Reversal_WindowsTextPrintsWhereTheTurnedLabelPutsIt(int iRotation)
        {
            clsPageSetting page = NewFormatOnlyPage();    // label 400 x 200
            page.PrinterDPI = 203;
            // Printer_Win gets the page's DPI as well, so both read 203.
            page.Printer_Win.PrinterDPI = page.PrinterDPI;
            clsParts_Text text = new clsParts_Text();
            text.PartsType = enPartsType.Text;
            text.PartsPoint = new PointF(60, 40);
            text.Rotation = iRotation;
            text.UseRtmTrueMode = true;
            SetData(text, "PRINT 4711");
            ArrayList list = new ArrayList { text };
            clsPartsListFunc.MakeAllDataPartsImage(list, page.PrinterDPI);
            // The label in printer dots at 203 DPI, used as the size of the bitmap printed into.
            Size szLabel = new Size(clsTools.GetChgDPIPix_I(400, 203), clsTools.GetChgDPIPix_I(200, 203));
            Rectangle[] rcInk = new Rectangle[2];
            for (int i = 0; i < 2; i++)
            {
                // Round 0 prints normally and round 1 with Reversal set. Each round's inked pixels
                // go into its own rcInk entry.
                page.Reversal = (i == 1);
                using (Bitmap bm = new Bitmap(szLabel.Width, szLabel.Height))
                {
                    using (Graphics g = Graphics.FromImage(bm))
                    {
                        g.Clear(Color.White);
                        // Printing goes into the bitmap's Graphics through Printer_Win, so the ink
                        // can be read back from the pixels.
                        page.Printer_Win.WinPrinter = g;
                        Assert.True(clsPartsListFunc.PrintAllParts(list, page, PointF.Empty, false));
                    }
                    // Pixels with brightness below 0.5 count as ink. Their bounding rectangle
                    // starts at the first one found and grows by union with each further one.
                    for (int y = 0; y < bm.Height; y++)
                        for (int x = 0; x < bm.Width; x++)
                            if (bm.GetPixel(x, y).GetBrightness() < 0.5f)
                                rcInk[i] = rcInk[i].IsEmpty ? new Rectangle(x, y, 1, 1) : Rectangle.Union(rcInk[i], new Rectangle(x, y, 1, 1));
                }
            }
            // The unturned ink rectangle turned about the label's centre: x becomes width minus
            // right edge, y becomes height minus bottom edge, and the size stays the same.
            Rectangle rcTurned = new Rectangle(szLabel.Width - rcInk[0].Right, szLabel.Height - rcInk[0].Bottom, rcInk[0].Width, rcInk[0].Height);
            Assert.False(rcInk[0].IsEmpty);
            // The position may differ by up to 2 dots in each direction, but the size must match
            // exactly. The empty check first makes sure the text printed at all.
            Assert.True(Math.Abs(rcInk[1].X - rcTurned.X) <= 2 && Math.Abs(rcInk[1].Y - rcTurned.Y) <= 2 && rcInk[1].Size == rcTurned.Size,
                rcInk[1] + " <> " + rcTurned);
        }
    }
}
