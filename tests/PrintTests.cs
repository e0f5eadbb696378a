using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static New_Studio.Tests.DialogDriver;
using static New_Studio.Tests.TestSupport;

namespace New_Studio.Tests
{
    /// <summary>
    /// Printing to command printers (RCL and Ishida command languages) over LAN: the print dialog and
    /// clsPrintMain send to a printer on 127.0.0.1 (the test's own listener on an ephemeral port),
    /// the status reply is read back and parsed, and the print log drives the duplicate check.
    /// </summary>
    public class PrintTests : IDisposable
    {
        private readonly string sTmpDir;
        private readonly string sSavePath = clsOption.sSavePath;
        private readonly string sPrintLogPass = clsOption.sPrintLogPass;
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        public PrintTests()
        {
            sTmpDir = SetUpParts("PrintTests_");
            clsOption.sPrintLogPass = Path.Combine(sTmpDir, "log.txt");
            SetLog(false, false, false);
            clsPartsListFunc.NowAdmini = new clsAdmini();
        }

        public void Dispose()
        {
            SetLog(false, false, false);
            clsOption.sSavePath = sSavePath;
            clsOption.sPrintLogPass = sPrintLogPass;
            clsPartsListFunc.RefPartsList = null;
            Directory.Delete(sTmpDir, true);
        }

        /// <summary>Print log options as frmOption / frmAdmini set them (one log file, check over the last 10 prints).</summary>
        private static void SetLog(bool bLog, bool bChk, bool bNoPrint)
        {
            clsOption.bUsePrintLog = bLog;
            clsOption.bUseLogChk = bChk;
            clsOption.bLogChkNoPrint = bNoPrint;
            clsOption.bUsePrintLogFormat = false;
            clsOption.bUsePrintLogKikan = false;
            clsOption.bUseLogDetail = false;
            clsOption.bLogChkFile = false;
            clsOption.iLogChkType = 0;
            clsOption.iLogChkCnt = 10;
        }

        /// <summary>A command printer page on LAN as frmPageSetting leaves it (model row: name, DPI, port "LAN", IP address).</summary>
        private clsPageSetting CommandPage(enPrinterType type, int iPort)
        {
            clsPageSetting ps = new clsPageSetting(false);
            ps.SelectPriType = enSelectPriType.Command;
            ps.PrinterType = type;
            if (type == enPrinterType.RCL)
            {
                ps.Printer_Com_Rcl.RclPriType = enRclPriType.DURA_SR;
                ps.PrinterName = "DURA-SR";
                ps.PrinterDPI = 400;
            }
            else
            {
                ps.Printer_Com_Ishida.IshidaPriType = enIshidaPriType.SL400;
                ps.PrinterName = "SL-400(Command)";
                ps.PrinterDPI = 406;
            }
            ps.PortName = "LAN";
            ps.SendCommand.PrinterType = type;
            ps.SendCommand.RclPriType = ps.Printer_Com_Rcl.RclPriType;
            ps.SendCommand.IshidaPriType = ps.Printer_Com_Ishida.IshidaPriType;
            ps.SendCommand.SendType = 3;
            ps.SendCommand.IPAdress = "127.0.0.1:" + iPort;
            ps.LblWidth = 378;
            ps.LblHeight = 189;
            ps.LblPitch = 189;
            ps.NowFilePath = Path.Combine(sTmpDir, "label.lsdn");
            clsPartsListFunc.NowPageSetting = ps;
            return ps;
        }

        private static clsParts_Barcode Barcode(string sData)
        {
            clsParts_Barcode bar = new clsParts_Barcode();
            bar.PartsType = enPartsType.Barcode;
            bar.PartsName = "Bar1";
            bar.PartsPoint = new PointF(12, 70);
            bar.BarcodeType = enBarcodeType.Code39;
            bar.BarNarrow = 2;
            bar.BarWidth = 5;
            bar.BarWRatio = 3;
            bar.BarHeight = 40;
            bar.FontName = "DejaVu Sans";
            bar.FontSize = 8;
            bar.UseLogSave = true;
            bar.UseLogChk = true;
            SetData(bar, sData);
            return bar;
        }

        /// <summary>The printer on COM10: a socat pty at /dev/ttyS9 bridged to the printer's port (the caller kills it and deletes the link).</summary>
        private static System.Diagnostics.Process OnCom10(clsPageSetting ps, int iPort)
        {
            File.Delete("/dev/ttyS9");
            System.Diagnostics.Process socat = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("socat", "pty,rawer,link=/dev/ttyS9 tcp:127.0.0.1:" + iPort) { UseShellExecute = false });
            for (DateTime dtEnd = DateTime.Now.AddSeconds(5); !File.Exists("/dev/ttyS9") && DateTime.Now < dtEnd; Thread.Sleep(20)) { }
            ps.PortName = "COM10";
            ps.SendCommand.SendType = 1;
            ps.SendCommand.PortNo = 10;
            return socat;
        }

        /// <summary>Barcode verify with a reader on LAN at 127.0.0.1 (reader type 0: "LON" trigger), no waits.</summary>
        private static void SetReader(clsPageSetting ps, int iPort)
        {
            ps.BarRead = true;
            ps.BarReaderType = 0;
            ps.BarReadWaitTime_First = 0;
            ps.BarReadWaitTime = 0;
            ps.SendCommand_Reader.SendType = 3;
            ps.SendCommand_Reader.IPAdress = "127.0.0.1:" + iPort;
        }

        /// <summary>A barcode numbered by its last 3 digits (up to 999), the number saved after each print.</summary>
        private static clsParts_Barcode NumberedBarcode(string sData)
        {
            clsParts_Barcode bar = Barcode(sData);
            bar.Numbering = true;
            bar.SeqSave = true;
            clsNumbering num = new clsNumbering();
            num.StartFig = 2;
            num.Length = 3;
            num.MaxNum = "999";
            bar.NumList.Add(num);
            return bar;
        }

        /// <summary>Parts list as a document holds it (RefPartsList, part images made at the printer's DPI).</summary>
        private static ArrayList Document(clsPageSetting ps, params clsParts_Base[] parts)
        {
            ArrayList list = new ArrayList(parts);
            clsPartsListFunc.RefPartsList = list;
            clsPartsListFunc.MakeAllDataPartsImage(list, ps.PrinterDPI);
            return list;
        }

        /// <summary>Text, barcode, QR code, image and box.</summary>
        private static clsParts_Base[] FullLabel()
        {
            clsParts_Text text = new clsParts_Text();
            text.PartsType = enPartsType.Text;
            text.PartsName = "Text1";
            text.PartsPoint = new PointF(12, 8);
            text.FontName = "DejaVu Sans";
            text.FontSize = 12;
            text.UseLogSave = true;
            SetData(text, "LOT-42");
            clsParts_2DCode qr = new clsParts_2DCode();
            qr.PartsType = enPartsType.D2Code;
            qr.PartsName = "QR1";
            qr.PartsPoint = new PointF(250, 20);
            qr.CodeType = enCodeType.QRType2;
            qr.CellSize = 4;
            qr.QRErrLevel = enQRErrLevel.Level_M;
            SetData(qr, "HELLO-QR");
            clsParts_Image image = NewImagePart(new PointF(200, 120), 48, 24, 96, g => g.FillEllipse(Brushes.Black, 2, 2, 44, 20));
            clsParts_Box box = new clsParts_Box();
            box.PartsType = enPartsType.Box;
            box.PartsName = "Box1";
            box.PartsPoint = new PointF(4, 4);
            box.PartsSize = new SizeF(360, 170);
            box.DrawWidth = 2;
            return new clsParts_Base[] { text, Barcode("ABC123"), qr, image, box };
        }

        private static string LogText()
        {
            return File.Exists(clsOption.sPrintLogPass) ? File.ReadAllText(clsOption.sPrintLogPass, Encoding.GetEncoding("shift_jis")) : "";
        }

        // ------------------------------------------------------------------
        // Print dialog → clsPrintMain → clsSendCommand (LAN) → printer
        // ------------------------------------------------------------------

        [Theory]
        [InlineData((int)enPrinterType.RCL, "TRM;\\", "~^\"TORVEVEX\";2;|\"ABC123\";|\"AHELLO-QR\";|LOGO;|DBOX;")]
        [InlineData((int)enPrinterType.Com_Ishida, "\x1b" + "Z", "\x1b" + "A\r\n|*ABC123*|\x1b" + "DS2,HELLO-QR|\x1b" + "GM|\x1b" + "FW|\x1b" + "Q2\r\n")]
        public void PrintDialog_SendsTheLabelToTheLanPrinterAndLogsIt(int iType, string sJobEnd, string sParts)
        {
            enPrinterType type = (enPrinterType)iType;
            SetLog(true, false, false);
            using (Listener lis = new Listener(type))
            {
                clsPageSetting ps = CommandPage(type, lis.Port);
                ArrayList list = Document(ps, FullLabel());

                List<string> shown = PrintFromDialog(list, ps, 2);

                Assert.Empty(shown);
                string s = lis.Text(sJobEnd);
                // the status request of cmdPrint_Click comes first, then one job for both copies
                Assert.StartsWith("\x05", s);
                Assert.Equal(1, Count(s, sJobEnd));
                foreach (string sPart in sParts.Split('|'))
                {
                    Assert.Contains(sPart, s);
                }
                Assert.Contains("," + ps.PrinterName + "," + ps.NowFilePath + ",2,Text1,LOT-42,Bar1,ABC123", LogText());
            }
        }

        /// <summary>
        /// The Windows printer (CUPS queue of stubs/printers/setup.sh, driver "TORVEVEX ...", cups-pdf backend):
        /// the label printed from the dialog ends as a PDF page of the chosen label paper (100 x 50 mm), and is logged.
        /// </summary>
        [Fact]
        public void PrintDialog_PrintsTheLabelOnTheWindowsPrinterAsAPdfPage()
        {
            SetLog(true, false, false);
            clsPageSetting ps = LabelPrinterPage();
            ArrayList list = Document(ps, FullLabel());
            HashSet<string> before = PdfFiles();

            Assert.Empty(PrintFromDialog(list, ps, 1));
            Assert.Contains("," + ps.PrinterName + "," + ps.NowFilePath + ",1,Text1,LOT-42,Bar1,ABC123", LogText());

            string sPdf = Assert.Single(NewPdfFiles(before, 1));
            string sText = Latin1.GetString(File.ReadAllBytes(sPdf));
            File.Delete(sPdf);
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(sText, @"/Type\s*/Page(?!s)"));
            Assert.Matches(@"MediaBox\s*\[0 0 28[23](\.\d+)? 14[12](\.\d+)?\]", sText);
        }

        /// <summary>
        /// A divided Windows print (a job a sheet) of 2 numbered labels in label-count mode, one label a sheet: two
        /// jobs, and the next print starts at the third number.
        /// </summary>
        [Fact]
        public void DividedWindowsPrint_OfAWholeNumberOfSheetsPrintsNoExtraSheet()
        {
            clsPageSetting ps = LabelPrinterPage();
            ps.Printer_Win.SLJobDivision = true;
            ps.Printer_Win.SLUseHakuriChk = true;
            clsParts_Barcode bar = NumberedBarcode("A001");
            ArrayList list = Document(ps, bar);
            HashSet<string> before = PdfFiles();

            new clsPrintMain(list, ps, 1, 2, 0, 0).PrintStart();

            Assert.Equal("A003", bar.DefaultData);
            NewPdfFiles(before, 2);
            Thread.Sleep(3000);   // time for a third job to arrive
            List<string> pdfs = NewPdfFiles(before, 2);
            pdfs.ForEach(File.Delete);
            Assert.Equal(2, pdfs.Count);
        }

        /// <summary>The label printer (CUPS queue of stubs/printers/setup.sh, driver "TORVEVEX ...") with its 100 x 50 mm label paper.</summary>
        private clsPageSetting LabelPrinterPage()
        {
            string sPrinter = "";
            Assert.True(clsPrinter_Win.PrinterDriverChk("TORVEVEX", ref sPrinter));
            clsPageSetting ps = new clsPageSetting(false);
            ps.SelectPriType = enSelectPriType.DURAWin;
            ps.PrinterType = enPrinterType.Windows;
            ps.PrinterName = sPrinter;
            clsPrinter_Win.SetPrinterInf(ps);
            ArrayList papers = new ArrayList();
            clsPrinter_Win.GetDefPrinterInf(sPrinter, papers);
            foreach (clsRetPaperData pd in papers)
            {
                if (pd.PaperName == "Label 100x50mm")
                {
                    ps.Printer_Win.PaperName = pd.PaperName;
                    ps.Printer_Win.PaperNo = pd.PaperNo;
                }
            }
            Assert.True(clsPrinter_Win.PaperChk(sPrinter, ps.Printer_Win.PaperNo));
            ps.LblWidth = 378;
            ps.LblHeight = 189;
            ps.LblPitch = 189;
            ps.NowFilePath = Path.Combine(sTmpDir, "label.lsdn");
            clsPartsListFunc.NowPageSetting = ps;
            return ps;
        }

        private static readonly string sPdfDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

        private static HashSet<string> PdfFiles()
        {
            return new HashSet<string>(Directory.Exists(sPdfDir) ? Directory.GetFiles(sPdfDir) : new string[0]);
        }

        /// <summary>The PDF files cups-pdf has written since before, once iCount are there (or after 30 s).</summary>
        private static List<string> NewPdfFiles(HashSet<string> before, int iCount)
        {
            List<string> found = new List<string>();
            for (DateTime dtEnd = DateTime.Now.AddSeconds(30); found.Count < iCount && DateTime.Now < dtEnd; Thread.Sleep(200))
            {
                found.Clear();
                foreach (string f in PdfFiles())
                {
                    if (!before.Contains(f) && f.EndsWith(".pdf") && new FileInfo(f).Length > 0) found.Add(f);
                }
            }
            Thread.Sleep(500);
            return found;
        }

        /// <summary>Feed and test print of the print dialog (buttons shown with Shift): a blank label, then one label of the layout.</summary>
        [Fact]
        public void FeedAndTestPrint_SendOneLabelEach()
        {
            using (Listener lis = new Listener(enPrinterType.Com_Ishida))
            {
                clsPageSetting ps = CommandPage(enPrinterType.Com_Ishida, lis.Port);
                ArrayList list = Document(ps, Barcode("ABC123"));

                Assert.Empty(ClickInDialog(list, ps, "btnFeed"));
                string sFeed = lis.Text("\x1b" + "Z");
                Assert.Contains("\x1b" + "Q1\r\n", sFeed);
                Assert.DoesNotContain("ABC123", sFeed);
                lis.Clear();

                Assert.Empty(ClickInDialog(list, ps, "btnTestPrint"));
                string sTest = lis.Text("\x1b" + "Z");
                Assert.Contains("*ABC123*", sTest);
                Assert.Contains("\x1b" + "Q1\r\n", sTest);
            }
        }

        /// <summary>
        /// A numbered barcode printed 3 times: the numbers of the copies reach the printer (RCL: the first number
        /// and the printer's counting command; Ishida: one label each), and the next print goes on from there.
        /// </summary>
        [Theory]
        [InlineData((int)enPrinterType.RCL, "TRM;\\", "~^\"TORVEVEX\";3;|NUM;\r\n  \"A001\";\r\n  BVLP;3;1;")]
        [InlineData((int)enPrinterType.Com_Ishida, "*A003*", "*A001*|*A002*|*A003*")]
        public void Numbering_AdvancesAcrossCopies(int iType, string sJobEnd, string sCopies)
        {
            enPrinterType type = (enPrinterType)iType;
            using (Listener lis = new Listener(type))
            {
                clsPageSetting ps = CommandPage(type, lis.Port);
                clsParts_Barcode bar = NumberedBarcode("A001");
                ArrayList list = Document(ps, bar);

                new clsPrintMain(list, ps, 0, 3, 0, 0).PrintStart();
                string s = lis.Text(sJobEnd);
                foreach (string sCopy in sCopies.Split('|'))
                {
                    Assert.Contains(sCopy, s);
                }
                Assert.DoesNotContain("A004", s);

                lis.Clear();
                new clsPrintMain(list, ps, 0, 1, 0, 0).PrintStart();
                string s2 = lis.Text("A004");
                Assert.Contains("A004", s2);
                Assert.DoesNotContain("A001", s2);
                Assert.Equal("A005", bar.DefaultData);   // the number the next print starts at
            }
        }

        /// <summary>
        /// Barcode verify on an Ishida printer with 2 labels across and a reader that reads nothing right: the
        /// page is printed again with the numbers of its own row, and after the stop no label counts as printed.
        /// </summary>
        [Fact]
        public void BarcodeVerify_ReprintsTheRowWithItsOwnNumbersAndCountsNoneAfterTheStop()
        {
            using (Listener lis = new Listener(enPrinterType.Com_Ishida))
            using (Listener reader = new Listener(Latin1.GetBytes("NG\r")) { Trigger = (byte)'\r' })
            {
                clsPageSetting ps = CommandPage(enPrinterType.Com_Ishida, lis.Port);
                ps.LblCnt_X = 2;
                SetReader(ps, reader.Port);
                ps.BarReadVoidCnt = 2;
                ps.Printer_Win.UseSITOffTimeChk = true;
                ps.Printer_Win.SITOffTime = 0;
                clsParts_Barcode bar = NumberedBarcode("A001");
                bar.UseBarReadChk = true;
                ArrayList list = Document(ps, bar);

                List<string> shown = CloseMessages(() => new clsPrintMain(list, ps, 0, 1, 0, 0).PrintStart());

                Assert.Single(shown);   // the question after the second failed read, answered by closing it
                string s = lis.Text(null);
                Assert.Equal(2, Count(s, "*A001*"));
                Assert.Equal(2, Count(s, "*A002*"));
                Assert.DoesNotContain("A003", s);
                Assert.Equal("A001", bar.DefaultData);
            }
        }

        /// <summary>
        /// Barcode verify on an Ishida printer on COM10 (a socat pty at /dev/ttyS9 bridged to the test's printer) with
        /// the peel-off check: before the second label the print waits while the printer reports a label to take
        /// (status 8000), and goes on once it reports ready.
        /// </summary>
        [Fact]
        public void BarcodeVerify_OverTheSerialPortWaitsForThePeeledLabelAndGoesOn()
        {
            using (Listener lis = new Listener(enPrinterType.Com_Ishida) { ReplyFirst = Latin1.GetBytes("\x02" + "8000\x03") })
            using (Listener reader = new Listener(Latin1.GetBytes("ABC123\r")) { Trigger = (byte)'\r' })
            {
                clsPageSetting ps = CommandPage(enPrinterType.Com_Ishida, lis.Port);
                System.Diagnostics.Process socat = OnCom10(ps, lis.Port);
                SetReader(ps, reader.Port);
                ps.Printer_Win.SLUseHakuriChk = true;
                clsParts_Barcode bar = Barcode("ABC123");
                bar.UseBarReadChk = true;
                ArrayList list = Document(ps, bar);

                Thread th = new Thread(new clsPrintMain(list, ps, 0, 2, 0, 0).PrintStart) { IsBackground = true };
                th.Start();
                bool bEnded = th.Join(30000);
                socat.Kill();
                File.Delete("/dev/ttyS9");

                Assert.True(bEnded);
                Assert.Equal(2, Count(lis.Text(null), "*ABC123*"));
                Assert.Equal(2, Count(reader.Text(null), "LON\r"));
            }
        }

        /// <summary>
        /// Text-to-image of the administrator settings: a text whose data names an image file in the set folder is
        /// printed as that image (a 48 x 24 dot logo on the 400 dpi RCL printer).
        /// </summary>
        [Fact]
        public void TextToImage_PrintsTheNamedImageFileInsteadOfTheText()
        {
            using (Listener lis = new Listener(enPrinterType.RCL))
            {
                clsPageSetting ps = CommandPage(enPrinterType.RCL, lis.Port);
                File.WriteAllBytes(Path.Combine(sTmpDir, "logo.png"), NewImagePart(PointF.Empty, 48, 24, 400, g => g.FillRectangle(Brushes.Black, 0, 0, 48, 24)).ImageData);
                clsPartsListFunc.NowAdmini.UseTextToImage = true;
                clsPartsListFunc.NowAdmini.TextToImagePath = sTmpDir;
                clsParts_Text text = (clsParts_Text)FullLabel()[0];
                text.UseTextToImage = true;
                SetData(text, "logo.png");
                ArrayList list = Document(ps, text);

                Assert.Empty(CloseMessages(() => new clsPrintMain(list, ps, 0, 1, 0, 0).PrintStart()));

                Assert.Contains("LOGO;6;24;", lis.Text("TRM;\\"));
                Assert.Single(list);
                Assert.False(text.NoPrint);
            }
        }

        /// <summary>Database text from a CSV file: each label prints its row, and the file is free again after the print.</summary>
        [Fact]
        public void DatabaseCsv_PrintsARowALabelAndLeavesTheFileFree()
        {
            using (Listener lis = new Listener(enPrinterType.Com_Ishida))
            {
                clsPageSetting ps = CommandPage(enPrinterType.Com_Ishida, lis.Port);
                string sCsv = Path.Combine(sTmpDir, "data.csv");
                File.WriteAllText(sCsv, "Code\r\nR1\r\nR2\r\nR3\r\n");
                clsParts_Barcode bar = Barcode("R1");
                bar.InputType = enInputType.Database;
                bar.DatabasePath = sCsv;
                bar.DatabaseField = "Code";
                bar.DatabaseCsvHeader = true;
                bar.DatabaseNext = true;
                bar.DatabaseNowLine = 1;
                ArrayList list = Document(ps, bar);

                new clsPrintMain(list, ps, 0, 2, 0, 0).PrintStart();

                string s = lis.Text("*R2*");
                Assert.Contains("*R1*", s);
                Assert.Contains("*R2*", s);
                using (File.Open(sCsv, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }   // as an editor opens it
            }
        }

        /// <summary>
        /// A memory-card registration saved as a command file (RCL): the seventh part held in printer memory, here
        /// a TrueType text, starts the layout's second memory file, as the recall of the layout expects.
        /// </summary>
        [Fact]
        public void MemCardCommandFile_StartsTheSecondMemoryFileAtTheSeventhMemoryText()
        {
            clsPageSetting ps = CommandPage(enPrinterType.RCL, 9);
            ps.Printer_Com_Rcl.UseMemCard = true;
            ps.Printer_Com_Rcl.MemFileName = "LABEL";
            List<clsParts_Base> parts = new List<clsParts_Base>();
            for (int i = 1; i <= 7; i++)
            {
                clsParts_Text text = new clsParts_Text();
                text.PartsType = enPartsType.Text;
                text.PartsName = "True" + i;
                text.PartsPoint = new PointF(12, 20 * i);
                text.FontName = "DejaVu Sans";
                text.FontType = enFontType.TrueType;
                text.UseMemTrue = true;
                text.MemImageName = "T" + i;
                SetData(text, "M" + i);
                parts.Add(text);
            }
            string sFile = Path.Combine(sTmpDir, "mem.txt");

            new clsPrintMain(Document(ps, parts.ToArray()), ps, 0, 1, 0, 0).SaveComFile(sFile, 1);

            string s = File.ReadAllText(sFile);
            Assert.Contains("LOGF;\"T7\";", s);
            Assert.Contains("~^\"LABEL02", s);
        }

        /// <summary>
        /// The print functions of a DURA-SG in a labeler mode (mode 6, as a saved layout holds it) are saved in the
        /// command file with that mode as the print direction setting.
        /// </summary>
        [Fact]
        public void RclFunctions_SgLabelerModeIsSentAsThePrintMode()
        {
            clsPageSetting ps = CommandPage(enPrinterType.RCL, 9);
            ps.Printer_Com_Rcl.RclPriType = enRclPriType.DURA_SG;
            ps.Printer_Com_Rcl.Func_SendFunc = true;
            ps.Printer_Com_Rcl.Func_OnDemand = 1;
            ps.Printer_Com_Rcl.Func_PriMode = 6;
            string sFile = Path.Combine(sTmpDir, "func.txt");

            new clsPrintMain(Document(ps, Barcode("ABC123")), ps, 0, 1, 0, 0).SaveComFile(sFile, 0);

            string s = File.ReadAllText(sFile);
            Assert.Contains("{F;5;2;}", s);
            Assert.Contains("{F;6;6;}", s);
        }

        // ------------------------------------------------------------------
        // Status request and reply (frmPrint RCLStatusChk / IshidaStatusChk, clsPrintMain)
        // ------------------------------------------------------------------

        [Theory]
        [InlineData((int)enPrinterType.RCL, "\x02\x00\x00\x03", 0)]         // ready
        [InlineData((int)enPrinterType.RCL, "\x02\x84\x00\x03", -3)]        // status bit 2 (bit 7 is ignored)
        [InlineData((int)enPrinterType.RCL, "\x02\x00\x04\x03", 1)]         // buzzer
        [InlineData((int)enPrinterType.Com_Ishida, "\x02" + "0000\x03", 0)]   // ready
        [InlineData((int)enPrinterType.Com_Ishida, "\x02" + "0010\x03", -102)] // head
        [InlineData((int)enPrinterType.Com_Ishida, "\x02" + "0002\x03", -105)]
        public void StatusReply_IsReadBackAndParsed(int iType, string sReply, int iExpected)
        {
            enPrinterType type = (enPrinterType)iType;
            using (Listener lis = new Listener(Latin1.GetBytes(sReply)))
            {
                clsPageSetting ps = CommandPage(type, lis.Port);
                int iRet;
                if (type == enPrinterType.RCL)
                {
                    iRet = ps.SendCommand.GetPrinterStatus(ps.Printer_Com_Rcl.PauseOff, false, 0, ps.LblPitch);
                }
                else
                {
                    string sStatus = clsTools.Left(clsTools.Right(ps.SendCommand.GetPrinterData_IshidaStatus(), 5), 4);
                    iRet = clsPrinter_Com_I.GetIshidaStatus(sStatus, ps.Printer_Win.SLUseHakuriChk);
                }
                ps.SendCommand.LANClose();
                Assert.Equal(iExpected, iRet);
                Assert.Equal("\x05", lis.Text("\x05"));
            }
        }

        [Fact]
        public void StatusRequest_WithoutPrinter_IsACommunicationError()
        {
            int iPort;
            using (Listener lis = new Listener(enPrinterType.RCL)) iPort = lis.Port;
            clsPageSetting ps = CommandPage(enPrinterType.RCL, iPort);
            Assert.Equal(-10, ps.SendCommand.GetPrinterStatus(false, false, 0, ps.LblPitch));
            Assert.Equal("", ps.SendCommand.GetPrinterData_IshidaStatus());
            Assert.True(ps.SendCommand.SendText("X") < 0);
        }

        /// <summary>
        /// An Ishida format registered on the card (frmMemCard) whose image data holds an FS byte: the status check
        /// and the print from the dialog that follow reach the command-printer stand-in as before.
        /// </summary>
        [Fact]
        public void MemCardFormat_WithAnFsInItsImage_LeavesStatusAndPrintWorking()
        {
            using (StubPrinter prn = new StubPrinter(sTmpDir))
            {
                clsPageSetting ps = CommandPage(enPrinterType.Com_Ishida, prn.Port);
                clsParts_Image image = NewImagePart(new PointF(12, 8), 28, 20, ps.PrinterDPI, g => g.FillRectangle(Brushes.Black, 0, 0, 14, 20));
                ArrayList list = Document(ps, Barcode("ABC123"), image);
                using (frmMemCard frm = new frmMemCard(list, ps))
                {
                    Assert.Empty(Click(Field<Button>(frm, "btnFomatReg")));
                }
                string s = prn.Text("\x1b" + "Z");
                Assert.Contains("\x1c", s.Substring(s.IndexOf("\x1b" + "GM")));   // BMP width 28 = FS

                Assert.Empty(PrintFromDialog(list, ps, 1));
                Assert.Contains("\x1b" + "YR,1", prn.Text("\x1b" + "YR,1"));
            }
        }

        /// <summary>A request that got no answer on the LAN link drops the link; the next status check connects again.</summary>
        [Fact]
        public void StatusCheck_AfterARequestWithoutAnswer_ConnectsAgain()
        {
            using (Listener lis = new Listener(enPrinterType.RCL) { SilentFirst = true })
            {
                clsPageSetting ps = CommandPage(enPrinterType.RCL, lis.Port);
                Assert.Equal(-10, ps.SendCommand.GetPrinterStatus(false, false, 0, ps.LblPitch));
                Assert.Equal(0, ps.SendCommand.GetPrinterStatus(false, false, 0, ps.LblPitch));
                ps.SendCommand.LANClose();
            }
        }

        /// <summary>
        /// An RCL printer on COM10 (a socat pty at /dev/ttyS9 bridged to the command-printer stand-in): the print
        /// dialog's printer-information button sends DC4 and INFO S over the serial port and opens the information window.
        /// </summary>
        [Fact]
        public void PrinterInformation_OverTheSerialPort_OpensTheInformationWindow()
        {
            using (StubPrinter prn = new StubPrinter(sTmpDir))
            {
                clsPageSetting ps = CommandPage(enPrinterType.RCL, prn.Port);
                System.Diagnostics.Process socat = OnCom10(ps, prn.Port);

                List<string> shown = ClickInDialog(Document(ps, Barcode("ABC123")), ps, "btnGetPriInf");
                socat.Kill();
                File.Delete("/dev/ttyS9");

                Assert.EndsWith(":", Assert.Single(shown));   // a window without a message: the information, not the error
                Assert.Contains("\x14INFO S\r\n", prn.Text("INFO S\r\n"));
            }
        }

        // ------------------------------------------------------------------
        // Print log and duplicate check
        // ------------------------------------------------------------------

        /// <summary>ChkLogFile over a log that WriteLogFile wrote: a print of a logged value is a duplicate, a new value is not.</summary>
        [Theory]
        [InlineData("ABC123", 1, "Bar1,ABC123")]
        [InlineData("ABC124", 1, "")]
        [InlineData("ABC124", 3, "")]   // labels ABC124..ABC126 with numbering below: none is logged ...
        [InlineData("ABC121", 3, "Bar1,ABC123")] // ... ABC121..ABC123: the third is
        public void ChkLogFile_FindsALoggedValue(string sData, int iCount, string sExpected)
        {
            clsPageSetting ps = CommandPage(enPrinterType.RCL, 9);
            ps.PrintDateTime = DateTime.Now;
            clsParts_Barcode bar = Barcode("ABC123");
            ArrayList logged = Document(ps, bar);
            clsPartsListFunc.WriteLogFile(logged, ps, 1, "");
            clsPartsListFunc.WriteLogFile(Document(ps, Barcode("XYZ999")), ps, 1, "");

            clsParts_Barcode now = Barcode(sData);
            now.Numbering = true;
            clsNumbering num = new clsNumbering();
            num.StartFig = 4;
            num.Length = 3;
            num.MaxNum = "999";
            now.NumList.Add(num);
            Assert.Equal(sExpected, clsPartsListFunc.ChkLogFile(Document(ps, now), ps, iCount, 1));
        }

        /// <summary>With the administrator's "no print on duplicate" set, printing the same label again is refused with a message and nothing is sent.</summary>
        [Fact]
        public void DuplicateCheck_RefusesARepeatedPrintWhenTheAdministratorSetsIt()
        {
            SetLog(true, true, true);
            using (Listener lis = new Listener(enPrinterType.RCL))
            {
                clsPageSetting ps = CommandPage(enPrinterType.RCL, lis.Port);
                ArrayList list = Document(ps, Barcode("ABC123"));

                Assert.Empty(PrintFromDialog(list, ps, 1));
                Assert.Contains("\"ABC123\";", lis.Text("TRM;\\"));
                lis.Clear();

                List<string> shown = PrintFromDialog(list, ps, 1);

                Assert.Single(shown);
                Assert.Contains("Bar1", shown[0]);
                Assert.Contains("ABC123", shown[0]);
                Assert.DoesNotContain("ABC123", lis.Text(null));
                Assert.Equal(2, LogText().Split('\n').Length - 1);   // header + the first print
            }
        }

        // Undo in the print dialog gives every row back the value it held, also when a value holds a comma
        [Fact]
        public void PrintDialog_UndoGivesBackTheValuesOfEveryRow()
        {
            using (Listener lis = new Listener(enPrinterType.RCL))
            {
                clsPageSetting ps = CommandPage(enPrinterType.RCL, lis.Port);
                clsParts_Base[] parts = FullLabel();
                parts[0].DataChg = true;
                SetData(parts[0], "1,5");
                parts[1].DataChg = true;
                ArrayList list = Document(ps, parts);
                clsPartsListFunc.NowAdmini = new clsAdmini();
                using (frmDocument doc = new frmDocument(list, ps, clsPartsListFunc.NowAdmini))
                using (frmPrint frm = new frmPrint(list, ps, doc, clsPartsListFunc.NowAdmini))
                {
                    frm.Show();
                    Application.DoEvents();
                    C1.Win.C1FlexGrid.C1FlexGrid grid = Field<C1.Win.C1FlexGrid.C1FlexGrid>(frm, "fgrdParts");
                    grid.SetData(1, "PrintData", "2");
                    grid.SetData(2, "PrintData", "XYZ");
                    RaiseClick(Field<Button>(frm, "btnUndo"));
                    Assert.Equal("1,5", grid.GetDataDisplay(1, "PrintData"));
                    Assert.Equal("ABC123", grid.GetDataDisplay(2, "PrintData"));
                    frm.Close();
                }
            }
        }

        // ------------------------------------------------------------------

        /// <summary>
        /// Opens the print dialog of a document on the label (as f_Print does), sets the copies and clicks Print (or
        /// sButton); waits until the print thread and the dialog's monitoring are done. Returns the texts of message boxes shown.
        /// </summary>
        private static List<string> PrintFromDialog(ArrayList list, clsPageSetting ps, int iCopies)
        {
            return ClickInDialog(list, ps, "cmdPrint", iCopies);
        }

        private static List<string> ClickInDialog(ArrayList list, clsPageSetting ps, string sButton, int iCopies = 1)
        {
            clsAdmini admini = new clsAdmini();
            clsPartsListFunc.NowAdmini = admini;
            using (frmDocument doc = new frmDocument(list, ps, admini))
            using (frmPrint frm = new frmPrint(list, ps, doc, admini))
            {
                List<string> shown = CloseMessages(() =>
                {
                    frm.Show();
                    Application.DoEvents();
                    Field<NumericUpDown>(frm, "udPrintCnt").Value = iCopies;
                    RaiseClick(Field<Button>(frm, sButton));
                    DateTime dtEnd = DateTime.Now.AddSeconds(30);
                    while ((Field<int>(frm, "iPrintBtnFlg") != 0 || clsPrintMain.bNowPrintingFlg) && DateTime.Now < dtEnd)
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                });
                frm.Close();
                return shown;
            }
        }

        private static int Count(string s, string sPart)
        {
            int n = 0;
            for (int i = s.IndexOf(sPart); i >= 0; i = s.IndexOf(sPart, i + sPart.Length)) n++;
            return n;
        }

        /// <summary>A printer on 127.0.0.1 (ephemeral port): keeps every byte and answers the status request (ENQ) with a ready status.</summary>
        private sealed class Listener : IDisposable
        {
            private readonly TcpListener tl = new TcpListener(IPAddress.Loopback, 0);
            private readonly MemoryStream ms = new MemoryStream();
            private readonly byte[] bReply;
            public int Port { get { return ((IPEndPoint)tl.LocalEndpoint).Port; } }
            /// <summary>The first connection gets no answer (a printer that stopped answering on that link).</summary>
            public bool SilentFirst;
            /// <summary>The last byte of a request that is answered (ENQ; a reader's request ends with CR).</summary>
            public byte Trigger = 5;
            /// <summary>The answer to the first request, where it differs from the others.</summary>
            public byte[] ReplyFirst;

            public Listener(enPrinterType type)
                : this(Latin1.GetBytes(type == enPrinterType.RCL ? "\x02\x00\x00\x03" : "\x02" + "0000\x03"))
            {
            }

            public Listener(byte[] reply)
            {
                bReply = reply;
                tl.Start();
                new Thread(Run) { IsBackground = true }.Start();
            }

            private void Run()
            {
                try
                {
                    while (true)
                    {
                        TcpClient c = tl.AcceptTcpClient();
                        bool bSilent = SilentFirst;
                        SilentFirst = false;
                        new Thread(() => Serve(c, bSilent)) { IsBackground = true }.Start();
                    }
                }
                catch
                {
                }
            }

            private void Serve(TcpClient c, bool bSilent)
            {
                try
                {
                    using (c)
                    using (NetworkStream ns = c.GetStream())
                    {
                        byte[] b = new byte[65536];
                        int n;
                        while ((n = ns.Read(b, 0, b.Length)) > 0)
                        {
                            lock (ms) ms.Write(b, 0, n);
                            if (b[n - 1] == Trigger && !bSilent)
                            {
                                byte[] bAnswer = Interlocked.Exchange(ref ReplyFirst, null) ?? bReply;
                                ns.Write(bAnswer, 0, bAnswer.Length);
                            }
                        }
                    }
                }
                catch
                {
                }
            }

            /// <summary>What arrived, once sEnd has arrived (or after 5 s); null: what arrived within 0.5 s.</summary>
            public string Text(string sEnd)
            {
                DateTime dtEnd = DateTime.Now.AddMilliseconds(sEnd == null ? 500 : 5000);
                while (DateTime.Now < dtEnd)
                {
                    lock (ms) if (sEnd != null && Latin1.GetString(ms.ToArray()).Contains(sEnd)) break;
                    Thread.Sleep(20);
                }
                lock (ms) return Latin1.GetString(ms.ToArray());
            }

            public void Clear()
            {
                lock (ms) ms.SetLength(0);
            }

            public void Dispose()
            {
                tl.Stop();
            }
        }

        /// <summary>The command-printer stand-in (stubs/printers/stub_printer.py) on a free port; what it receives goes to a file.</summary>
        private sealed class StubPrinter : IDisposable
        {
            private readonly System.Diagnostics.Process p;
            private readonly string sOut;
            public readonly int Port;

            public StubPrinter(string sDir, [System.Runtime.CompilerServices.CallerFilePath] string sSrc = "")
            {
                sOut = Path.Combine(sDir, "lan-printer.bin");
                string sStub = Path.Combine(Path.GetDirectoryName(sSrc), "..", "stubs", "printers", "stub_printer.py");
                p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("python3", "\"" + sStub + "\" --port 0 --out \"" + sOut + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
                Port = int.Parse(p.StandardOutput.ReadLine());
            }

            /// <summary>What arrived, once sEnd has arrived (or after 5 s).</summary>
            public string Text(string sEnd)
            {
                string s = "";
                for (DateTime dtEnd = DateTime.Now.AddSeconds(5); !s.Contains(sEnd) && DateTime.Now < dtEnd; Thread.Sleep(20))
                {
                    s = File.Exists(sOut) ? Latin1.GetString(File.ReadAllBytes(sOut)) : "";
                }
                return s;
            }

            public void Dispose()
            {
                p.Kill();
                p.WaitForExit();
            }
        }
    }
}
