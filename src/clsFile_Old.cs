/*
 * Reads a binary label layout file and rebuilds from it the page settings, protection settings and
 * a list of label parts ordered by priority. StudioFileLoad runs the whole load: it reads the
 * header, calls LoadPageSetting, picks a usable printer, then reads one record per part through
 * LoadCommon and a reader for that part kind, and finally reads the image data stored after all
 * records. Every reader shares one FileStream, and its position is the only cursor, so each field
 * and each padding block must be read in exact order and size. The field layout depends on the
 * version number parsed from the header and on the RtwFileRead flag read inside the page settings.
 * Static state in clsOption and clsPartsListFunc is written during the load and read back by the
 * part readers.
 */
#pragma warning disable 0168
#pragma warning disable 0219
namespace New_Studio
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// A static loader with no state of its own; each call works only through its arguments and the
    /// shared static settings classes.
    /// </summary>
    internal class clsFile_Old
    {
        /// <summary>
        /// Loads sFileName into ClassPage, classAdmini and ClassPartsList. It returns 0 on success
        /// and -1 when the file does not exist. It returns -4 when the font check on the loaded
        /// parts fails, and -2 for any exception thrown while reading, after showing that exception
        /// in a message box. ClassPartsList is replaced only on success, but ClassPage, classAdmini
        /// and the clsOption statics may already be partly updated when an error code is returned.
        /// </summary>
        public static int StudioFileLoad(string sFileName, ref ArrayList ClassPartsList, clsPageSetting ClassPage, clsAdmini classAdmini)
        {
            // listLoad holds parts in file order, listSort holds them ordered by Priority, and
            // listNormal is the final order with reverse-mode boxes moved to the end.
            ArrayList listLoad = new ArrayList();
            ArrayList listSort = new ArrayList();
            ArrayList listNormal = new ArrayList();
            ArrayList listReverse = new ArrayList();
            string sData = "";
            int iPartsKind = 0;
            float fX1 = 0f;
            float fY1 = 0f;
            float fX2 = 0f;
            float fY2 = 0f;
            bool bRet = false;
            int iDPI = 0;
            string sOldPrinter = "";
            if (!File.Exists(sFileName))
            {
                return -1;
            }
            try
            {
                // These global display options are reset before anything is read, so they change
                // even when the load fails later.
                clsOption.ColorType = enColorType.Color;
                clsOption.DispType = enDispType.ValName;
                FileStream input = new FileStream(sFileName, FileMode.Open, FileAccess.Read);
                // This is the stored part count; the loop below reads iPartsCnt + 1 records, so a
                // stored 0 means one part.
                int iPartsCnt = LoadVBInteger(input);
                // The version is a 16-byte field with its spaces removed. The value is kept for
                // the display string built at the end of the load.
                string sVersion = LoadVBString(input, 0x10).Replace(" ", "");
                // Only the first six characters are parsed, after β is turned into a space; for
                // example "1.28β" becomes "1.28 " and parses as 1.28. Every reader below compares
                // this number against fixed thresholds to choose its field layout.
                float fVer = clsTools.Parse_float(clsTools.Left(sVersion.Replace("β", " "), 6));
                LoadZenkakuBuf(input, sVersion);
                // Display magnification in percent. Coordinates and sizes in the part records are
                // divided by DispMag / 100, so this value must be read before any part.
                ClassPage.DispMag = LoadVBInteger(input);
                // A 40-byte field, plus its extra trailing bytes, exists only from version 1.02
                // on; it is read only to move the stream forward.
                if (fVer >= 1.02f)
                {
                    sData = LoadVBString(input, 0x28);
                    LoadZenkakuBuf(input, sData);
                }
                LoadPageSetting(input, ClassPage, fVer);
                // The file's own DPI and printer name are saved before the printer checks below
                // may replace them. Both are compared later to decide whether fonts and barcodes
                // need rescaling.
                iDPI = ClassPage.PrinterDPI;
                ClassPage.OldDpi = ClassPage.PrinterDPI;
                sOldPrinter = ClassPage.PrinterName;
                // RtwFileRead is set inside LoadPageSetting, so this block depends on that call
                // having run. It reads three protection flags, three 10-byte passwords with spaces
                // stripped, and one byte kept as NumUpdateSave2.
                if (ClassPage.RtwFileRead)
                {
                    classAdmini.CtrlProtect = vbNumToBool(LoadVBByte(input));
                    classAdmini.FormatProtect = vbNumToBool(LoadVBByte(input));
                    classAdmini.NoPrintProtect = vbNumToBool(LoadVBByte(input));
                    classAdmini.CtrlProtectPass = LoadVBString(input, 10).Replace(" ", "");
                    classAdmini.FormatProtectPass = LoadVBString(input, 10).Replace(" ", "");
                    classAdmini.NoPrintProtectPass = LoadVBString(input, 10).Replace(" ", "");
                    classAdmini.NumUpdateSave2 = LoadVBByte(input);
                    clsOption.DispType = enDispType.ValName;
                    // With the read type option at 0, the page is switched to command-mode output.
                    // Any other value maps it onto the Windows driver path, using printer and
                    // paper names taken from clsOption.
                    if (clsOption.iRtwReadType_Read == 0)
                    {
                        ClassPage.SelectPriType = enSelectPriType.Command;
                        ClassPage.PrinterType = enPrinterType.RCL;
                        ClassPage.Printer_Win.FunctionUse = true;
                        // In command mode one stored printer name is not kept: the user is told,
                        // and a fixed replacement name is set.
                        if (ClassPage.PrinterName == "KP")
                        {
                            MessageBox.Show(clsMessage.gMessage[0x61] + "\r\n" + clsMessage.gMessage[0x62], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            ClassPage.PrinterName = "DURA-LP5320";
                        }
                    }
                    else
                    {
                        ClassPage.SelectPriType = enSelectPriType.DURAWin;
                        ClassPage.PrinterName = clsOption.sRtwPrinterName_Read;
                        ClassPage.Printer_Win.PaperName = clsOption.sRtwPaperName_Read;
                    }
                    // Keeps the send settings' printer type in step with the page after the switch
                    // above.
                    ClassPage.SendCommand.PrinterType = ClassPage.PrinterType;
                }
                // Command-mode pages skip every Windows printer check. For other pages the stored
                // printer is looked up. When it is missing, the code falls back to another
                // matching printer, a search by driver name, or the system default printer,
                // depending on clsOption.iProMode.
                if (ClassPage.SelectPriType != enSelectPriType.Command)
                {
                    bRet = clsPrinter_Win.PrinterChk(ClassPage.PrinterName);
                    if (!bRet)
                    {
                        if (!ClassPage.RtwFileRead)
                        {
                            MessageBox.Show(clsMessage.gMessage[3] + ClassPage.PrinterName + clsMessage.gMessage[4], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        // An exception while listing installed printers is treated the same as
                        // having no printers.
                        int count = 0;
                        try
                        {
                            count = PrinterSettings.InstalledPrinters.Count;
                        }
                        catch
                        {
                        }
                        // With no printers at all, the layout is opened format-only with a fixed
                        // model name and 600 DPI, so later steps still have a DPI to work with.
                        if (count == 0)
                        {
                            ClassPage.SelectPriType = enSelectPriType.FormatOnly;
                            ClassPage.PrinterName = " SI-600";
                            ClassPage.PrinterDPI = 600;
                        }
                        else
                        {
                            if (!ClassPage.RtwFileRead)
                            {
                                MessageBox.Show(clsMessage.gMessage[5], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            // For a missing TORVEVEX printer, another installed TORVEVEX printer
                            // is looked for. If none is found, a format-only name and DPI are
                            // picked from the model letters in the old name. The order of the
                            // checks matters: "SI" is tested before "SW-600", and "SW-600" before
                            // "SW".
                            if (ClassPage.PrinterName.IndexOf("TORVEVEX") > -1)
                            {
                                string sTorvevexPrinter = clsPrinter_Win.SetTorvevexPrinter(ClassPage.PrinterName);
                                // An empty result from the lookup selects the format-only fallback
                                // below, which picks its name and DPI from the letters in the
                                // stored name.
                                if (sTorvevexPrinter == "")
                                {
                                    ClassPage.SelectPriType = enSelectPriType.FormatOnly;
                                    // Example: a stored name that contains SW-600 but neither SL
                                    // nor SI ends at " SW-600" with 600 DPI, while a name that
                                    // contains only SW ends at " SW" with 400 DPI. A name with
                                    // none of the listed letters gets " SF-600" with 600 DPI.
                                    if (ClassPage.PrinterName.IndexOf("SL") > -1)
                                    {
                                        ClassPage.PrinterName = " SL-400";
                                        ClassPage.PrinterDPI = 400;
                                    }
                                    else if (ClassPage.PrinterName.IndexOf("SI") > -1)
                                    {
                                        ClassPage.PrinterName = " SI-600";
                                        ClassPage.PrinterDPI = 600;
                                    }
                                    else if (ClassPage.PrinterName.IndexOf("SW-600") > -1)
                                    {
                                        ClassPage.PrinterName = " SW-600";
                                        ClassPage.PrinterDPI = 600;
                                    }
                                    else if (ClassPage.PrinterName.IndexOf("SW") > -1)
                                    {
                                        ClassPage.PrinterName = " SW";
                                        ClassPage.PrinterDPI = 400;
                                    }
                                    else
                                    {
                                        ClassPage.PrinterName = " SF-600";
                                        ClassPage.PrinterDPI = 600;
                                    }
                                }
                                else
                                {
                                    // A replacement printer was found; it becomes the page's
                                    // printer, and its driver settings are loaded through
                                    // SetPrinterInf.
                                    ClassPage.SelectPriType = enSelectPriType.DURAWin;
                                    ClassPage.PrinterName = sTorvevexPrinter;
                                    clsPrinter_Win.SetPrinterInf(ClassPage);
                                }
                            }
                            else if (clsOption.iProMode == 0)
                            {
                                string sDriverPrinter = "";
                                // In mode 0, when the stored name gives no match, the installed
                                // drivers are searched for the same marker string instead.
                                bRet = clsPrinter_Win.PrinterDriverChk("TORVEVEX", ref sDriverPrinter);
                                if (bRet)
                                {
                                    string printerName = "";
                                    ClassPage.SelectPriType = enSelectPriType.DURAWin;
                                    // The first installed TORVEVEX driver found in the order SF,
                                    // SL, SI, SW is used. If none of these match, PrinterName
                                    // keeps its previous value when SetPrinterInf runs.
                                    if (clsPrinter_Win.PrinterDriverChk("SF", ref printerName))
                                    {
                                        ClassPage.PrinterName = printerName;
                                    }
                                    else if (clsPrinter_Win.PrinterDriverChk("SL", ref printerName))
                                    {
                                        ClassPage.PrinterName = printerName;
                                    }
                                    else if (clsPrinter_Win.PrinterDriverChk("SI", ref printerName))
                                    {
                                        ClassPage.PrinterName = printerName;
                                    }
                                    else if (clsPrinter_Win.PrinterDriverChk("SW", ref printerName))
                                    {
                                        ClassPage.PrinterName = printerName;
                                    }
                                    clsPrinter_Win.SetPrinterInf(ClassPage);
                                }
                                else
                                {
                                    // No driver matched the marker, so the page falls back to
                                    // format-only with the default model name and 600 DPI.
                                    ClassPage.SelectPriType = enSelectPriType.FormatOnly;
                                    ClassPage.PrinterName = " SF-600";
                                    ClassPage.PrinterDPI = 600;
                                }
                            }
                            else
                            {
                                // In any mode other than 0, the system default printer is taken
                                // and classified by its driver name.
                                PrinterSettings settings = new PrinterSettings();
                                ClassPage.PrinterName = settings.PrinterName;
                                clsPrinter_Win.SetPrinterInf(ClassPage);
                                if (ClassPage.Printer_Win.DriverName.IndexOf("TORVEVEX") > -1)
                                {
                                    ClassPage.SelectPriType = enSelectPriType.DURAWin;
                                }
                                else
                                {
                                    ClassPage.SelectPriType = enSelectPriType.OtherWin;
                                }
                            }
                        }
                    }
                    else
                    {
                        // The printer exists, and its driver data decides whether it is accepted
                        // as stored.
                        clsRetPrinterData data = clsPrinter_Win.GetPrinterInf(ClassPage.PrinterName);
                        // The printer exists, but in the first mode only TORVEVEX drivers are
                        // accepted, so a non-TORVEVEX printer is replaced the same way as a
                        // missing one.
                        if ((clsOption.iProMode == 0) && (data.DriverName.IndexOf("TORVEVEX") < 0))
                        {
                            MessageBox.Show(clsMessage.gMessage[0x25] + ClassPage.PrinterName + clsMessage.gMessage[0x26], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            string sDriverPrinter = "";
                            bRet = clsPrinter_Win.PrinterDriverChk("TORVEVEX", ref sDriverPrinter);
                            if (bRet)
                            {
                                string printerName = "";
                                ClassPage.SelectPriType = enSelectPriType.DURAWin;
                                if (clsPrinter_Win.PrinterDriverChk("SF", ref printerName))
                                {
                                    ClassPage.PrinterName = printerName;
                                }
                                else if (clsPrinter_Win.PrinterDriverChk("SL", ref printerName))
                                {
                                    ClassPage.PrinterName = printerName;
                                }
                                else if (clsPrinter_Win.PrinterDriverChk("SI", ref printerName))
                                {
                                    ClassPage.PrinterName = printerName;
                                }
                                else if (clsPrinter_Win.PrinterDriverChk("SW", ref printerName))
                                {
                                    ClassPage.PrinterName = printerName;
                                }
                                clsPrinter_Win.SetPrinterInf(ClassPage);
                            }
                            else
                            {
                                ClassPage.SelectPriType = enSelectPriType.FormatOnly;
                                ClassPage.PrinterName = " SF-600";
                                ClassPage.PrinterDPI = 600;
                            }
                        }
                        else
                        {
                            // The printer is accepted. Its settings are loaded, and the page type
                            // is chosen by whether the driver name contains the marker.
                            clsPrinter_Win.SetPrinterInf(ClassPage);
                            if (ClassPage.Printer_Win.DriverName.IndexOf("TORVEVEX") > -1)
                            {
                                ClassPage.SelectPriType = enSelectPriType.DURAWin;
                            }
                            else
                            {
                                ClassPage.SelectPriType = enSelectPriType.OtherWin;
                            }
                        }
                    }
                    // This runs after every branch above, so it is based on whatever driver name
                    // Printer_Win holds at this point. Printer function settings are enabled only
                    // when that name contains one of three model letters.
                    if ((ClassPage.Printer_Win.DriverName.IndexOf("SF") > -1) || (ClassPage.Printer_Win.DriverName.IndexOf("SL") > -1) || (ClassPage.Printer_Win.DriverName.IndexOf("SI") > -1))
                    {
                        ClassPage.Printer_Win.FunctionUse = true;
                    }
                    else
                    {
                        ClassPage.Printer_Win.FunctionUse = false;
                    }
                    // Format-only pages have no real paper, so the paper check is skipped for
                    // them. When the stored paper number is not available on the chosen printer,
                    // that printer's default paper name and number replace it.
                    if (ClassPage.SelectPriType != enSelectPriType.FormatOnly)
                    {
                        bRet = clsPrinter_Win.PaperChk(ClassPage.PrinterName, ClassPage.Printer_Win.PaperNo);
                        if (!bRet)
                        {
                            if (!ClassPage.RtwFileRead)
                            {
                                MessageBox.Show(clsMessage.gMessage[6] + ClassPage.Printer_Win.PaperName + clsMessage.gMessage[7], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                MessageBox.Show(clsMessage.gMessage[9], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            clsRetPrinterData data3 = clsPrinter_Win.GetPrinterInf(ClassPage.PrinterName);
                            ClassPage.Printer_Win.PaperName = data3.DefPaperName;
                            ClassPage.Printer_Win.PaperNo = data3.DefPaperNo;
                        }
                    }
                }
                // PrintStudio is set only for files without the RtwFileRead flag; files with the
                // flag instead get PrintRtm at the end of a successful load.
                if (!ClassPage.RtwFileRead)
                {
                    classAdmini.PrintStudio = true;
                }
                // These shared statics must be set before the part loop, because LoadImage and
                // LoadBoxParts read NowPageSetting while they parse.
                clsPartsListFunc.NowPageSetting = ClassPage;
                clsPartsListFunc.NowAdmini = classAdmini;
                // Example: DispMag 200 gives 2.0, so a stored coordinate of 50 becomes 25 before
                // TPComv_ScrF converts it.
                float fMag = ((float) ClassPage.DispMag) / 100f;
                // For Windows output, a device context for the chosen printer is kept in a shared
                // static. Any previous context is deleted first, so only one is held at a time.
                if (ClassPage.PrinterType == enPrinterType.Windows)
                {
                    if (clsPartsListFunc.hPrinterDC != IntPtr.Zero)
                    {
                        cls_WinAPI.DeleteDC(clsPartsListFunc.hPrinterDC);
                    }
                    clsPartsListFunc.hPrinterDC = cls_WinAPI.CreateDC("WINSPOOL", ClassPage.PrinterName, "", IntPtr.Zero);
                }
                // Each part record is a 2-byte kind, four 8-byte coordinates, four more 8-byte
                // values that are skipped, the common block from LoadCommon, a block for that
                // kind, and a 101-byte tail. For a kind not listed in the switch, no common or
                // kind block is read, only the tail.
                for (int iPartsNo = 0; iPartsNo <= iPartsCnt; iPartsNo++)
                {
                    iPartsKind = LoadVBInteger(input);
                    // Every kind uses the first point as its position; the second point is used
                    // only for lines (kind 6) to work out their direction.
                    fX1 = clsTools.TPComv_ScrF(((float) LoadVBDouble(input)) / fMag);
                    fY1 = clsTools.TPComv_ScrF(((float) LoadVBDouble(input)) / fMag);
                    fX2 = clsTools.TPComv_ScrF(((float) LoadVBDouble(input)) / fMag);
                    fY2 = clsTools.TPComv_ScrF(((float) LoadVBDouble(input)) / fMag);
                    LoadVBDouble(input);
                    LoadVBDouble(input);
                    LoadVBDouble(input);
                    LoadVBDouble(input);
                    switch (iPartsKind)
                    {
                        // Kind 1 is text. A link part is created alongside it because LoadText
                        // reads the optional code-assist fields into that link; only one of the
                        // two parts is kept.
                        case 1:
                            clsParts_Text text = new clsParts_Text();
                            clsParts_Link link = new clsParts_Link();
                            text.PartsType = enPartsType.Text;
                            text.PartsPoint = new PointF(fX1, fY1);
                            LoadCommon(input, text, ClassPage, fVer);
                            // A text whose common block set DataChk gets both of these input
                            // checks turned on.
                            if (text.DataChk)
                            {
                                text.InputChk_Other = true;
                                text.InputChk_Zenkaku = true;
                            }
                            LoadText(input, text, link, fVer, ClassPage);
                            // DPI adjustment for files with RtwFileRead and this font type.
                            // Example: file DPI 300, chosen printer at 600, and an old printer
                            // name containing either listed fragment, so both font multipliers
                            // double and 2 becomes 4. Otherwise, at 600 to 610 DPI, "_600" is
                            // appended to the font name when clsNittoFont reports that such a font
                            // exists.
                            if (ClassPage.RtwFileRead && (text.FontType == enFontType.DURAFont))
                            {
                                if ((iDPI == 300) && (ClassPage.PrinterDPI >= 600) && (ClassPage.PrinterDPI <= 610) && ((sOldPrinter.IndexOf("DURA-LP") > -1) || (sOldPrinter.IndexOf("DURA-LSP") > -1)))
                                {
                                    text.NittoFontSize_X *= 2;
                                    text.NittoFontSize_Y *= 2;
                                }
                                else if ((ClassPage.PrinterDPI >= 600) && (ClassPage.PrinterDPI <= 610) && clsNittoFont.SerchTorvevexFont(text.FontName + "_600"))
                                {
                                    text.FontName += "_600";
                                }
                            }
                            // When code-assist is on, the link part replaces the text. CloneBase
                            // is given the link, whose position and size are then set to zero; the
                            // text part itself is not added.
                            if (link.EanAssistUse)
                            {
                                text.CloneBase(link);
                                link.PartsType = enPartsType.Link;
                                link.PartsPoint = new PointF(0f, 0f);
                                link.PartsSize = new SizeF(0f, 0f);
                                clsPartsListFunc.SetDispDataDefault(link);
                                listLoad.Add(link);
                            }
                            else
                            {
                                clsPartsListFunc.SetDispDataDefault(text);
                                listLoad.Add(text);
                            }
                            break;

                        // Kind 2 is a barcode. SetDispDataDefault runs before the blank check, so
                        // a link barcode whose display data is blank ends up showing "0".
                        case 2:
                            clsParts_Barcode barcode = new clsParts_Barcode();
                            barcode.PartsType = enPartsType.Barcode;
                            barcode.PartsPoint = new PointF(fX1, fY1);
                            LoadCommon(input, barcode, ClassPage, fVer);
                            LoadBarcode(input, barcode, fVer, ClassPage.PrinterDPI, ClassPage.RtwFileRead);
                            clsPartsListFunc.SetDispDataDefault(barcode);
                            if ((barcode.InputType == enInputType.Link) && (clsTools.Trim(barcode.DispData) == ""))
                            {
                                barcode.DispData = "0";
                            }
                            listLoad.Add(barcode);
                            break;

                        // Kind 3 is an image. Only its settings are read here; the pixel data is
                        // stored after all part records and is read in the loop that follows the
                        // record loop.
                        case 3:
                            clsParts_Image image = new clsParts_Image();
                            image.PartsType = enPartsType.Image;
                            image.PartsPoint = new PointF(fX1, fY1);
                            LoadCommon(input, image, ClassPage, fVer);
                            LoadImage(input, image);
                            listLoad.Add(image);
                            break;

                        // Kind 4 is a 2D code. Its display data is set only after Load2DCode has
                        // read its data section.
                        case 4:
                            clsParts_2DCode code = new clsParts_2DCode();
                            code.PartsType = enPartsType.D2Code;
                            code.PartsPoint = new PointF(fX1, fY1);
                            LoadCommon(input, code, ClassPage, fVer);
                            Load2DCode(input, code);
                            clsPartsListFunc.SetDispDataDefault(code);
                            listLoad.Add(code);
                            break;

                        // Kinds 6 to 9 all use clsParts_Box: 6 is a line, 7 a box, 8 a circle, and
                        // 9 a box drawn in reverse mode. Rotation is cleared, and LoadCommon also
                        // forces it to 0 for these types.
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                            clsParts_Box box = new clsParts_Box();
                            box.PartsPoint = new PointF(fX1, fY1);
                            box.Rotation = 0;
                            if (iPartsKind == 6)
                            {
                                // For a line, the position is the top-left corner of the box
                                // around both endpoints, and LineType records the direction.
                                // Example: (10,50) to (40,20) has fY1 > fY2 and fX1 < fX2, so it
                                // gets BL_To_UR; (10,20) to (40,50) gets UL_To_BR. Equal X gives
                                // U_To_B, and equal Y gives L_To_R.
                                float fLeft = 0f;
                                float fTop = 0f;
                                box.PartsType = enPartsType.Line;
                                if (fX1 > fX2)
                                {
                                    fLeft = fX2;
                                }
                                else
                                {
                                    fLeft = fX1;
                                }
                                if (fY1 > fY2)
                                {
                                    fTop = fY2;
                                }
                                else
                                {
                                    fTop = fY1;
                                }
                                box.PartsPoint = new PointF(fLeft, fTop);
                                if (fX1 == fX2)
                                {
                                    box.LineType = enLineType.U_To_B;
                                }
                                else if (fY1 == fY2)
                                {
                                    box.LineType = enLineType.L_To_R;
                                }
                                else if (((fY1 > fY2) && (fX1 < fX2)) || ((fY1 < fY2) && (fX1 > fX2)))
                                {
                                    box.LineType = enLineType.BL_To_UR;
                                }
                                else
                                {
                                    box.LineType = enLineType.UL_To_BR;
                                }
                            }
                            else if (iPartsKind == 7)
                            {
                                box.PartsType = enPartsType.Box;
                            }
                            else if (iPartsKind == 8)
                            {
                                box.PartsType = enPartsType.Circle;
                            }
                            else if (iPartsKind == 9)
                            {
                                box.PartsType = enPartsType.Box;
                                box.DrawMode = enDrawMode.Reverse;
                            }
                            LoadCommon(input, box, ClassPage, fVer);
                            // iDPI is the file's own DPI, not the chosen printer's, so line widths
                            // stored in dots are converted against the DPI the layout was made
                            // for.
                            LoadBoxParts(input, box, iDPI);
                            listLoad.Add(box);
                            break;
                    }
                    // Every record ends with a 101-byte tail, which is read only to reach the
                    // start of the next record.
                    LoadVBString(input, 0x65);
                }
                // The image data follows all records, one block per image part not flagged
                // RtwNoUseImage, in the order of listLoad. Each block is a 9-byte text length
                // followed by that many bytes of encoded image.
                foreach (clsParts_Base parts in listLoad)
                {
                    if (parts.PartsType == enPartsType.Image)
                    {
                        clsParts_Image imageParts = (clsParts_Image) parts;
                        if (!imageParts.RtwNoUseImage)
                        {
                            imageParts.ImageLength = LoadLsdImageSize(input);
                            // A length of 0 means no pixel data. Such a part is unprotected and
                            // marked as selected, and DelSelectParts is then called on the whole
                            // list.
                            if (imageParts.ImageLength > 0)
                            {
                                LoadByteToImage(input, imageParts);
                                // For files with RtwFileRead, the part size comes from the
                                // bitmap's pixel size converted with ImageDpi, instead of the size
                                // read in LoadCommon.
                                if (ClassPage.RtwFileRead)
                                {
                                    Size size = imageParts.PartsImage.Size;
                                    float width = (float) size.Width;
                                    size = imageParts.PartsImage.Size;
                                    imageParts.PartsSize = clsTools.GetChgImageSize(Size.Round(new SizeF(width, (float) size.Height)), imageParts.ImageDpi);
                                }
                            }
                            else
                            {
                                imageParts.Protect = false;
                                imageParts.SelectState = true;
                            }
                        }
                        else
                        {
                            // Parts flagged RtwNoUseImage have no stored pixels. A solid black
                            // bitmap sized from RtwNoImageSize and ImageDpi is drawn and assigned
                            // to them.
                            imageParts.PartsSize = clsTools.GetChgImageSize(imageParts.RtwNoImageSize, imageParts.ImageDpi);
                            Bitmap bitmap = new Bitmap((int) imageParts.PartsSize.Width, (int) imageParts.PartsSize.Height);
                            Graphics graphics = Graphics.FromImage(bitmap);
                            graphics.FillRectangle(Brushes.Black, graphics.VisibleClipBounds);
                            graphics.Dispose();
                            imageParts.PartsImage = bitmap;
                        }
                    }
                }
                clsPartsListFunc.DelSelectParts(listLoad);
                // The stream is closed here, after the last read; the steps below work only on the
                // parts already in memory.
                input.Close();
                // Parts are ordered by Priority from 0 to iPartsCnt, and parts with equal priority
                // keep their file order. A part whose Priority is outside that range is not copied
                // into listSort.
                for (int i = 0; i <= iPartsCnt; i++)
                {
                    foreach (clsParts_Base parts in listLoad)
                    {
                        if (parts.Priority == i)
                        {
                            listSort.Add(parts);
                        }
                    }
                }
                // Reverse-mode boxes are moved after all other parts and keep their priority order
                // among themselves.
                foreach (clsParts_Base parts in listSort)
                {
                    if (parts.PartsType == enPartsType.Box)
                    {
                        clsParts_Box boxParts = (clsParts_Box) parts;
                        if (boxParts.DrawMode == enDrawMode.Reverse)
                        {
                            listReverse.Add(parts);
                        }
                        else
                        {
                            listNormal.Add(parts);
                        }
                    }
                    else
                    {
                        listNormal.Add(parts);
                    }
                }
                foreach (clsParts_Base parts in listReverse)
                {
                    listNormal.Add(parts);
                }
                // Barcode sizes are converted only when the DPI changed by more than 10. A file at
                // 300 with a printer at 600 differs by 300 and triggers it; 600 and 609 do not.
                // Files with RtwFileRead convert without asking, and others ask the user with
                // OK/Cancel.
                if (Math.Abs((int) (ClassPage.PrinterDPI - iDPI)) > 10)
                {
                    bRet = clsPartsListFunc.SearchBarcode(listNormal);
                    if (bRet)
                    {
                        if (ClassPage.RtwFileRead)
                        {
                            clsPartsListFunc.ChgBarDPi(listNormal, iDPI, ClassPage.PrinterDPI);
                        }
                        else if (MessageBox.Show(clsMessage.gMessage[0x33], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            clsPartsListFunc.ChgBarDPi(listNormal, iDPI, ClassPage.PrinterDPI);
                        }
                    }
                }
                // When the font check fails, the load stops with -4 and ClassPartsList keeps its
                // previous value.
                bRet = clsPartsListFunc.FontAllChk(listNormal, ClassPage);
                if (!bRet)
                {
                    MessageBox.Show(clsMessage.gMessage[0x2a], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return -4;
                }
                clsPartsListFunc.ChkNumParts(listNormal);
                // From here on the new list belongs to the caller. The calls that follow fill in
                // dates and link data and build the rendered part images on it.
                ClassPartsList = listNormal;
                clsPartsListFunc.SetAllDate(ClassPartsList, false);
                clsPartsListFunc.SetAllLinkData(ClassPartsList, ClassPage, false);
                clsPartsListFunc.MakeAllDataPartsImage(ClassPartsList, ClassPage.PrinterDPI);
                // A leading zero is dropped from the displayed version, so "01.28" becomes "1.28".
                if (clsTools.Left(sVersion, 1) == "0")
                {
                    sVersion = clsTools.Right(sVersion, sVersion.Length - 1);
                }
                FileInfo info = new FileInfo(sFileName);
                // Example: a file of 12800 bytes gives 12.50, shown as "12.50KB".
                float fSizeKB = ((float) info.Length) / 1024f;
                string sFileSize = fSizeKB.ToString("0.00") + "KB";
                DateTime time = File.GetLastWriteTime(sFileName);
                // The info string is a fixed label, the version, the size and the last-write time,
                // separated by commas. It is appended after the parts, so the returned list ends
                // with a string element rather than a part.
                string sFileInfo = "Label Studio File," + sVersion.Replace("b", " β") + "," + sFileSize + "," + time.ToString("yyyy/MM/dd HH:mm");
                ClassPartsList.Add(sFileInfo);
                if (ClassPage.RtwFileRead)
                {
                    classAdmini.PrintRtm = true;
                }
                return 0;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString(), "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return -2;
            }
        }

        /// <summary>
        /// Reads ImageLength bytes into ImageData and decodes them as a bitmap. A length larger
        /// than the bytes left in the stream throws InvalidDataException, which StudioFileLoad
        /// reports as -2. For transparent images, white is made transparent.
        /// </summary>
        private static int LoadByteToImage(FileStream fs, clsParts_Image ImageParts)
        {
            if (ImageParts.ImageLength > fs.Length - fs.Position)
            {
                throw new InvalidDataException();
            }
            byte[] buffer = new byte[ImageParts.ImageLength];
            fs.Read(buffer, 0, ImageParts.ImageLength);
            ImageParts.ImageData = buffer;
            // The MemoryStream stays open, because a Bitmap built from a stream needs that stream
            // for as long as the Bitmap is used.
            MemoryStream stream = new MemoryStream(ImageParts.ImageData);
            ImageParts.PartsImage = new Bitmap(stream);
            if (ImageParts.Transparent)
            {
                ImageParts.PartsImage.MakeTransparent(Color.White);
            }
            return 0;
        }

        /// <summary>
        /// Reads the image block: a skipped 2-byte value, a 128-byte path, a 50-byte field,
        /// magnification, transparency, DPI, two flags, the stored size, a 9-byte memory name and
        /// an 83-byte tail. The two text fields are each followed by their extra bytes.
        /// </summary>
        private static int LoadImage(FileStream fs, clsParts_Image ImageParts)
        {
            string sData = "";
            int iWidth = 0;
            int iHeight = 0;
            LoadVBInteger(fs);
            sData = LoadVBString(fs, 0x80);
            ImageParts.FilePath = sData;
            LoadZenkakuBuf(fs, sData);
            sData = LoadVBString(fs, 50);
            LoadZenkakuBuf(fs, sData);
            ImageParts.RtwMag = LoadVBInteger(fs);
            // Transparency is stored inverted: 0 means transparent.
            ImageParts.Transparent = vbNumToBoolRev(LoadVBByte(fs));
            ImageParts.ImageDpi = LoadVBInteger(fs);
            // An ImageDpi of 0 falls back to the shared page setting's DPI. StudioFileLoad sets
            // that setting before the part loop.
            if (ImageParts.ImageDpi == 0)
            {
                ImageParts.ImageDpi = clsPartsListFunc.NowPageSetting.PrinterDPI;
            }
            ImageParts.UseMemImage = vbNumToBool(LoadVBByte(fs));
            ImageParts.RtwNoUseImage = vbNumToBool(LoadVBByte(fs));
            iWidth = LoadVBInteger(fs);
            iHeight = LoadVBInteger(fs);
            ImageParts.RtwNoImageSize = new Size(iWidth, iHeight);
            sData = LoadVBString(fs, 9);
            ImageParts.MemImageName = sData.Replace(" ", "");
            LoadVBString(fs, 0x53);
            return 0;
        }

        /// <summary>
        /// Reads a 2D code block. The middle section depends on CodeType: QR types, Data Matrix
        /// types, and every other type read as the PDF group. The data section that follows depends
        /// on the DataChg and InputType values set earlier by LoadCommon.
        /// </summary>
        private static int Load2DCode(FileStream fs, clsParts_2DCode QRParts)
        {
            string sData = "";
            int iLen = 0;
            QRParts.CodeType = (enCodeType) LoadVBInteger(fs);
            QRParts.CellSize = LoadVBInteger(fs);
            QRParts.Input2DType = (enInput2DType) LoadVBInteger(fs);
            QRParts.CodeColor = ColorTranslator.FromWin32(LoadVBLong(fs));
            if (((QRParts.CodeType == enCodeType.QRType1) || (QRParts.CodeType == enCodeType.QRType2)) || (QRParts.CodeType == enCodeType.QRMicro))
            {
                QRParts.QRErrLevel = (enQRErrLevel) LoadVBInteger(fs);
                // The stored QR version is read so the stream stays in step, and it is then set to
                // 0.
                QRParts.QRVersion = LoadVBInteger(fs);
                QRParts.QRVersion = 0;
            }
            else if ((QRParts.CodeType == enCodeType.DMatrix_Rect) || (QRParts.CodeType == enCodeType.DMatrix_Square))
            {
                QRParts.DMSizeMode = LoadVBInteger(fs);
                QRParts.DMFuncMode = vbNumToBool(LoadVBInteger(fs));
                QRParts.DMDataSizeNo = LoadVBInteger(fs);
                QRParts.DMColCnt = LoadVBLong(fs);
                QRParts.DMRowCnt = LoadVBLong(fs);
            }
            else
            {
                QRParts.PDFErrLevel = LoadVBInteger(fs);
                QRParts.PDFWidth = LoadVBInteger(fs);
                QRParts.PDFHeight = LoadVBInteger(fs);
                QRParts.PDFSizeSel = LoadVBInteger(fs);
                QRParts.PDFColCnt = LoadVBInteger(fs);
                QRParts.PDFRowCnt = LoadVBInteger(fs);
            }
            // Text fields are stored as 2 bytes per counted character. Spaces read from the file
            // are removed and '#' becomes a space, so "AB#C" gives "AB C". In the DataChg and Link
            // paths a length of 0 is raised to 1, so a 2-byte field is still read; the Normal and
            // Multi path reads no bytes for length 0.
            if (QRParts.DataChg)
            {
                iLen = LoadVBInteger(fs);
                if (iLen == 0)
                {
                    iLen = 1;
                }
                QRParts.DataInputLen = LoadVBInteger(fs);
                sData = LoadVBString(fs, iLen * 2).Replace(" ", "");
                QRParts.DefaultData = sData.Replace("#", " ");
                iLen = LoadVBInteger(fs);
                if (iLen == 0)
                {
                    iLen = 1;
                }
                // The second string's input length is read only to move the stream forward, and
                // the string itself is not kept.
                LoadVBInteger(fs);
                sData = LoadVBString(fs, iLen * 2).Replace(" ", "");
            }
            else if ((QRParts.InputType == enInputType.Normal) || (QRParts.InputType == enInputType.Multi))
            {
                iLen = LoadVBInteger(fs);
                LoadVBInteger(fs);
                sData = LoadVBString(fs, iLen * 2).Replace(" ", "");
                QRParts.DefaultData = sData.Replace("#", " ");
            }
            else if (QRParts.InputType == enInputType.Link)
            {
                // Link codes store two strings, and neither becomes DefaultData; only the input
                // length is kept.
                iLen = LoadVBInteger(fs);
                if (iLen == 0)
                {
                    iLen = 1;
                }
                QRParts.DataInputLen = LoadVBInteger(fs);
                sData = LoadVBString(fs, iLen * 2).Replace(" ", "");
                iLen = LoadVBInteger(fs);
                if (iLen == 0)
                {
                    iLen = 1;
                }
                sData = LoadVBString(fs, iLen * 2).Replace(" ", "");
            }
            // The quiet-zone flag is followed by a 100-byte tail.
            QRParts.QwZone = vbNumToBool(LoadVBByte(fs));
            LoadVBString(fs, 100);
            return 0;
        }

        /// <summary>
        /// Reads a barcode block. Type codes 0-7 and 11-18 map directly onto enBarcodeType, and 8,
        /// 9 and 19-27 map to named types. Any other code, such as 10, leaves BarcodeType as it
        /// was, while the rest of the block is still read.
        /// </summary>
        private static int LoadBarcode(FileStream fs, clsParts_Barcode BarParts, float fVer, int iDPI, bool bRtwFileRead)
        {
            int iData = 0;
            int iCheckDigit = 0;
            string sString = "";
            iData = LoadVBInteger(fs);
            if (((iData >= 0) && (iData <= 7)) || ((iData >= 11) && (iData <= 0x12)))
            {
                BarParts.BarcodeType = (enBarcodeType) iData;
            }
            else if (iData == 8)
            {
                BarParts.BarcodeType = enBarcodeType.Code39;
            }
            else if (iData == 9)
            {
                BarParts.BarcodeType = enBarcodeType.Code128;
            }
            else if (iData == 0x13)
            {
                BarParts.BarcodeType = enBarcodeType.ITF_Ind;
            }
            else if (iData == 20)
            {
                BarParts.BarcodeType = enBarcodeType.Code93;
            }
            else if (iData == 0x15)
            {
                BarParts.BarcodeType = enBarcodeType.Code39_Full;
            }
            else if (iData == 0x16)
            {
                BarParts.BarcodeType = enBarcodeType.RSS;
            }
            else if (iData == 0x17)
            {
                BarParts.BarcodeType = enBarcodeType.RSS_Truncated;
            }
            else if (iData == 0x18)
            {
                BarParts.BarcodeType = enBarcodeType.RSS_Stacked;
            }
            else if (iData == 0x19)
            {
                BarParts.BarcodeType = enBarcodeType.RSS_Stacked_Omni;
            }
            else if (iData == 0x1a)
            {
                BarParts.BarcodeType = enBarcodeType.RSS_Limited;
            }
            else if (iData == 0x1b)
            {
                BarParts.BarcodeType = enBarcodeType.RSS_Expanded;
            }
            // Any positive check-digit code turns the check digit on. The raw code is kept for the
            // code C rule further down.
            iCheckDigit = LoadVBInteger(fs);
            if (iCheckDigit > 0)
            {
                BarParts.UseCheckDigit_Bar = true;
            }
            else
            {
                BarParts.UseCheckDigit_Bar = false;
            }
            BarParts.BarGap = (int) LoadVBDouble(fs);
            // For files with RtwFileRead, the fractional narrow width is kept in fBarNarrow_Rtw,
            // while BarNarrow is truncated, so 2.7 becomes 2.
            if (bRtwFileRead)
            {
                BarParts.fBarNarrow_Rtw = (float) LoadVBDouble(fs);
                BarParts.BarNarrow = (int) BarParts.fBarNarrow_Rtw;
            }
            else
            {
                BarParts.BarNarrow = (int) LoadVBDouble(fs);
            }
            BarParts.BarWRatio = LoadVBDouble(fs);
            // Math.Round rounds halves to even: narrow 3 with ratio 2.5 gives 7.5, rounded to 8,
            // while narrow 5 gives 12.5, rounded to 12.
            BarParts.BarWidth = (int) Math.Round((double) (BarParts.BarNarrow * BarParts.BarWRatio));
            // This 2-byte value is read only to move the stream forward. BarHeight follows it in
            // screen units.
            iData = LoadVBInteger(fs);
            BarParts.BarHeight = clsTools.TPComv_ScrF(LoadVBDouble(fs));
            BarParts.UseHum = vbNumToBool(LoadVBInteger(fs));
            BarParts.StartCode = LoadVBString(fs, 1);
            BarParts.StopCode = LoadVBString(fs, 1);
            BarParts.Bearer = vbNumToBool(LoadVBInteger(fs));
            LoadVBDouble(fs);
            BarParts.BarColor = ColorTranslator.FromWin32(LoadVBLong(fs));
            // From versions after 1.08, a start code is stored for both Code128 and EAN128. Before
            // that, it is stored only for Code128, so an older EAN128 record has no such field.
            if (fVer > 1.08f)
            {
                if ((BarParts.BarcodeType == enBarcodeType.Code128) || (BarParts.BarcodeType == enBarcodeType.EAN128))
                {
                    BarParts.StartCode128 = (enStartCode128) LoadVBInteger(fs);
                }
            }
            else if (BarParts.BarcodeType == enBarcodeType.Code128)
            {
                BarParts.StartCode128 = (enStartCode128) LoadVBInteger(fs);
            }
            // Example: a file with RtwFileRead, type Code128, start code CaseC and check-digit
            // code 3 gives UseCodeCDejit with CodeCDejit 1.
            if ((bRtwFileRead && ((BarParts.BarcodeType == enBarcodeType.Code128) || (BarParts.BarcodeType == enBarcodeType.EAN128))) && ((BarParts.StartCode128 == enStartCode128.CaseC) && (iCheckDigit > 1)))
            {
                BarParts.UseCodeCDejit = true;
                BarParts.CodeCDejit = iCheckDigit - 2;
            }
            // Human-readable font settings exist only from version 1.02 and only when UseHum is
            // on. CheckDigitDsp is stored inverted, so 0 means the check digit is shown.
            if ((fVer >= 1.02f) && BarParts.UseHum)
            {
                sString = LoadVBString(fs, 0x80);
                LoadZenkakuBuf(fs, sString);
                BarParts.FontName = sString.Trim();
                BarParts.UseFontSize_X = vbNumToBool(LoadVBInteger(fs));
                BarParts.FontSize_X = LoadVBInteger(fs);
                BarParts.FontSize = LoadVBInteger(fs);
                BarParts.HumTopPosition = vbNumToBool(LoadVBInteger(fs));
                BarParts.CheckDigitDsp = vbNumToBoolRev(LoadVBInteger(fs));
                BarParts.StartStopDsp = vbNumToBool(LoadVBInteger(fs));
            }
            // Each data text is a 50-byte field plus its extra bytes. DefaultData is cut to the
            // stored byte length with LeftByte. DataChg and Link records carry a second field,
            // which is read and not kept.
            if (BarParts.DataChg)
            {
                sString = LoadVBString(fs, 50);
                LoadZenkakuBuf(fs, sString);
                BarParts.DataInputLen = LoadVBInteger(fs);
                iData = LoadVBInteger(fs);
                BarParts.DefaultData = LeftByte(sString, iData);
                sString = LoadVBString(fs, 50);
                LoadZenkakuBuf(fs, sString);
            }
            else if (BarParts.InputType == enInputType.Normal)
            {
                sString = LoadVBString(fs, 50);
                LoadZenkakuBuf(fs, sString);
                iData = LoadVBInteger(fs);
                BarParts.DefaultData = LeftByte(sString, iData);
            }
            else if (BarParts.InputType == enInputType.Link)
            {
                sString = LoadVBString(fs, 50);
                LoadZenkakuBuf(fs, sString);
                iData = LoadVBInteger(fs);
                BarParts.DefaultData = LeftByte(sString, iData);
                sString = LoadVBString(fs, 50);
                LoadZenkakuBuf(fs, sString);
            }
            // The byte before the composite flag is read and not kept.
            iData = LoadVBByte(fs);
            BarParts.RSSComposite = vbNumToBool(LoadVBByte(fs));
            BarParts.RSS_Width = LoadVBInteger(fs);
            // Separator and composite heights are stored one higher, so a stored 3 becomes 2.
            BarParts.RSS_Sep_H = LoadVBInteger(fs) - 1;
            BarParts.RSS_Com_H = LoadVBInteger(fs) - 1;
            BarParts.RSS_Segment = LoadVBInteger(fs);
            // Both endings use 91 bytes. Files with RtwFileRead hold two 4-byte font sizes and 83
            // bytes of padding; other files hold 91 bytes of padding.
            if (bRtwFileRead)
            {
                BarParts.FontSize_X = LoadVBSingle(fs);
                BarParts.FontSize = LoadVBSingle(fs);
                LoadVBString(fs, 0x53);
                return 0;
            }
            LoadVBString(fs, 0x5b);
            return 0;
        }

        /// <summary>
        /// A fixed-length Shift-JIS field is followed by one extra byte for each character that
        /// GetKanjiStrCnt counts in its decoded text. This method reads those bytes and drops them,
        /// so the next field starts at the right place. It must be called right after the field it
        /// belongs to, with that field's text.
        /// </summary>
        private static void LoadZenkakuBuf(FileStream fs, string sData)
        {
            int kanjiStrCnt = 0;
            kanjiStrCnt = clsTools.GetKanjiStrCnt(sData);
            LoadVBString(fs, kanjiStrCnt);
        }

        /// <summary>
        /// Turns a byte length into a character count by subtracting the GetKanjiStrCnt count,
        /// treating each counted character as two bytes. Example: a byte length of 6 with a count
        /// of 2 keeps the first 4 characters.
        /// </summary>
        private static string LeftByte(string sData, int iLenB)
        {
            int kanjiStrCnt = clsTools.GetKanjiStrCnt(sData);
            return clsTools.Left(sData, iLenB - kanjiStrCnt);
        }

        /// <summary>
        /// Reads a text block into TextParts, and the optional code-assist fields into LinkParts.
        /// Before version 1.28, names and lines are fixed Shift-JIS fields; from 1.28 they are a
        /// 2-byte length followed by length + 1 bytes of UTF-16. The InputType and DataChg values
        /// set by LoadCommon decide which data layout follows.
        /// </summary>
        private static int LoadText(FileStream fs, clsParts_Text TextParts, clsParts_Link LinkParts, float fVer, clsPageSetting ClassPage)
        {
            int iData = 0;
            string sData = "";
            string sDefault = "";
            int iFirstLen = 0;
            if (fVer < 1.28f)
            {
                TextParts.FontName = LoadVBString(fs, 0x80).Trim();
                LoadZenkakuBuf(fs, TextParts.FontName);
            }
            else
            {
                iData = LoadVBInteger(fs);
                TextParts.FontName = LoadVBString_Uni(fs, iData + 1);
            }
            iData = LoadVBInteger(fs);
            // Style code: 1 is bold, 2 italic, 3 both and 0 neither. Other values leave both flags
            // as they were.
            switch (iData)
            {
                case 0:
                    TextParts.FontBold = false;
                    TextParts.FontItalic = false;
                    break;

                case 1:
                    TextParts.FontBold = true;
                    TextParts.FontItalic = false;
                    break;

                case 2:
                    TextParts.FontBold = false;
                    TextParts.FontItalic = true;
                    break;

                case 3:
                    TextParts.FontBold = true;
                    TextParts.FontItalic = true;
                    break;
            }
            TextParts.UseFontSize_X = vbNumToBool(LoadVBInteger(fs));
            TextParts.FontSize_X = (float) LoadVBDouble(fs);
            TextParts.FontSize = (float) LoadVBDouble(fs);
            TextParts.FontColor = ColorTranslator.FromWin32(LoadVBLong(fs));
            // This value, and the two 2-byte values read after the alignment, are read only to
            // move the stream forward. The second of those two is the date flag.
            iData = LoadVBLong(fs);
            TextParts.FontSpace = clsTools.TPComv_ScrF(LoadVBDouble(fs));
            TextParts.LineSpace = clsTools.TPComv_ScrF(LoadVBDouble(fs));
            TextParts.FontAlign = (enFontAlign) LoadVBInteger(fs);
            iData = LoadVBInteger(fs);
            iData = LoadVBInteger(fs);
            // A date text has 50 two-byte slots. Each nonzero slot adds one clsDate, so DateList
            // ends up with one entry per nonzero slot.
            if (iData == 1)
            {
                TextParts.InputType = enInputType.Date;
                for (int i = 0; i < 50; i++)
                {
                    iData = LoadVBInteger(fs);
                    if (iData != 0)
                    {
                        clsDate date = new clsDate();
                        // Stored codes do not line up with enDateType. Codes 2-7 shift down by 2
                        // (5 becomes 3), 8-9 shift down by 1, 10-11 and 15-16 keep their value,
                        // and 12-13 shift up by 1. Code 17 depends on RtwFileRead. An unlisted
                        // nonzero code still adds an entry with the default DateType.
                        if (iData == 1)
                        {
                            date.DateType = enDateType.Text;
                        }
                        else if ((iData >= 2) && (iData <= 7))
                        {
                            date.DateType = (enDateType) (iData - 2);
                        }
                        else if ((iData >= 8) && (iData <= 9))
                        {
                            date.DateType = (enDateType) (iData - 1);
                        }
                        else if ((iData >= 10) && (iData <= 11))
                        {
                            date.DateType = (enDateType) iData;
                        }
                        else if ((iData >= 12) && (iData <= 13))
                        {
                            date.DateType = (enDateType) (iData + 1);
                        }
                        else if (iData == 14)
                        {
                            date.DateType = enDateType.AMPM;
                        }
                        else if ((iData >= 15) && (iData <= 16))
                        {
                            date.DateType = (enDateType) iData;
                        }
                        else if (iData == 17)
                        {
                            if (ClassPage.RtwFileRead)
                            {
                                date.DateType = enDateType.M_Cus;
                            }
                            else
                            {
                                date.DateType = enDateType.M_ENG_3;
                            }
                        }
                        else if (iData == 18)
                        {
                            date.DateType = enDateType.D_Cus;
                        }
                        date.DateText = "";
                        TextParts.DateList.Add(date);
                    }
                }
                // Files with RtwFileRead also store month and day tables, each a 2-byte length
                // followed by length + 1 bytes of Shift-JIS.
                if (ClassPage.RtwFileRead)
                {
                    iData = LoadVBInteger(fs);
                    TextParts.DateTable_M = LoadVBString(fs, iData + 1);
                    iData = LoadVBInteger(fs);
                    TextParts.DateTable_D = LoadVBString(fs, iData + 1);
                }
            }
            // For DataChg texts, every line is appended to DefaultData, and the first line's input
            // length becomes DataInputLen. Multi input adds "\r\n" after each line, the last one
            // included, so lines "A" and "B" give "A\r\nB\r\n".
            if (TextParts.DataChg)
            {
                int iLineCnt = LoadVBInteger(fs);
                int iInputLen = 0;
                for (int i = 0; i < iLineCnt; i++)
                {
                    sData = "";
                    if (fVer < 1.28f)
                    {
                        sData = LoadVBString(fs, 100);
                        LoadZenkakuBuf(fs, sData);
                        iInputLen = LoadVBInteger(fs);
                        iData = LoadVBInteger(fs);
                        sData = LeftByte(sData, iData);
                    }
                    else
                    {
                        iData = LoadVBInteger(fs);
                        if (iData != 0)
                        {
                            sData = LoadVBString_Uni(fs, iData + 1);
                        }
                        iInputLen = LoadVBInteger(fs);
                        iData = LoadVBInteger(fs);
                    }
                    if (i == 0)
                    {
                        TextParts.DataInputLen = iInputLen;
                    }
                    if (TextParts.InputType == enInputType.Multi)
                    {
                        sDefault = sDefault + sData + "\r\n";
                    }
                    else
                    {
                        sDefault = sDefault + sData;
                    }
                }
                TextParts.DefaultData = sDefault;
            }
            else if (((TextParts.InputType == enInputType.Normal) || (TextParts.InputType == enInputType.Multi)) || (TextParts.InputType == enInputType.Date))
            {
                // Date texts are matched to DateList by index, so line i fills the i-th nonzero
                // date slot. A line count above the DateList count throws, and the load returns
                // -2. iFirstLen keeps the first line's stored length for the optional default read
                // after this block.
                int iLineCnt = LoadVBInteger(fs);
                for (int i = 0; i < iLineCnt; i++)
                {
                    sData = "";
                    if (fVer < 1.28f)
                    {
                        sData = LoadVBString(fs, 100);
                        LoadZenkakuBuf(fs, sData);
                        iData = LoadVBInteger(fs);
                        sData = LeftByte(sData, iData);
                        if (i == 0)
                        {
                            iFirstLen = iData;
                        }
                    }
                    else
                    {
                        iData = LoadVBInteger(fs);
                        if (iData != 0)
                        {
                            sData = LoadVBString_Uni(fs, iData + 1);
                        }
                        iData = LoadVBInteger(fs);
                        if (i == 0)
                        {
                            iFirstLen = iData;
                        }
                    }
                    if (TextParts.InputType == enInputType.Multi)
                    {
                        sDefault = sDefault + sData + "\r\n";
                    }
                    else if (TextParts.InputType == enInputType.Date)
                    {
                        clsDate date2 = (clsDate) TextParts.DateList[i];
                        date2.DateText = sData;
                    }
                    else
                    {
                        sDefault = sDefault + sData;
                    }
                }
                if (TextParts.InputType != enInputType.Date)
                {
                    TextParts.DefaultData = sDefault;
                }
            }
            else if (TextParts.InputType == enInputType.Link)
            {
                // Link texts store two strings and lengths that are read only to move the stream
                // forward; nothing here is kept.
                LoadVBInteger(fs);
                if (fVer < 1.28f)
                {
                    sData = LoadVBString(fs, 100);
                    LoadZenkakuBuf(fs, sData);
                    sData = LoadVBString(fs, 100);
                    iData = clsTools.GetKanjiStrCnt(sData);
                    LoadZenkakuBuf(fs, sData);
                    iData = LoadVBInteger(fs);
                }
                else
                {
                    iData = LoadVBInteger(fs);
                    if (iData != 0)
                    {
                        sData = LoadVBString_Uni(fs, iData + 1);
                    }
                    iData = LoadVBInteger(fs);
                    if (iData != 0)
                    {
                        sData = LoadVBString_Uni(fs, iData + 1);
                    }
                    iData = LoadVBInteger(fs);
                }
            }
            // When this flag is 1, DefaultData is replaced by a Shift-JIS field of iFirstLen + 1
            // bytes. iFirstLen stays 0 outside the Normal, Multi and Date path, so there it is a
            // 1-byte read.
            iData = LoadVBInteger(fs);
            if (iData == 1)
            {
                TextParts.DefaultData = LoadVBString(fs, iFirstLen + 1);
            }
            // 0 means no check digit. Any other code gives the type as the code minus 1, so 3
            // gives enum value 2.
            iData = LoadVBInteger(fs);
            if (iData == 0)
            {
                TextParts.ChkdejitUse = false;
            }
            else
            {
                TextParts.ChkdejitUse = true;
                TextParts.ChkdejitType = (enChkdejitType) (iData - 1);
            }
            // 1, 2 and 3 select the three named font types; any other value, 0 included, selects
            // WindowsFont.
            iData = LoadVBInteger(fs);
            if (iData == 1)
            {
                TextParts.FontType = enFontType.DURAFont;
            }
            else if (iData == 2)
            {
                TextParts.FontType = enFontType.RCLFont;
            }
            else if (iData == 3)
            {
                TextParts.FontType = enFontType.TrueType;
            }
            else
            {
                TextParts.FontType = enFontType.WindowsFont;
            }
            TextParts.FontVertical = vbNumToBool(LoadVBInteger(fs));
            LoadVBInteger(fs);
            // A byte of 1 means the code-assist block is used, and it is parsed into LinkParts.
            // Any other value reads the same field sizes and keeps nothing.
            iData = LoadVBByte(fs);
            if (iData == 1)
            {
                LinkParts.EanAssistUse = vbNumToBool(iData);
                sData = LoadVBString(fs, 6);
                LoadZenkakuBuf(fs, sData);
                LinkParts.EanAI = sData.Trim().Replace("(", "").Replace(")", "");
                sData = LoadVBString(fs, 0x10);
                LoadZenkakuBuf(fs, sData);
                LinkParts.EanInputType = sData.Trim();
                LinkParts.EanKahenFlg = vbNumToBool(LoadVBByte(fs));
                LinkParts.EanChkDejit = vbNumToBool(LoadVBByte(fs));
                LinkParts.EanLength = LoadVBByte(fs);
                int iCdLen = 0;
                if (LinkParts.EanChkDejit)
                {
                    iCdLen = 1;
                }
                // The input length excludes the check digit when one is used, so EanLength 14 with
                // a check digit gives 13. Fixed-length entries also get ChkLenFix.
                LinkParts.DataInputLen = LinkParts.EanLength - iCdLen;
                if (!LinkParts.EanKahenFlg)
                {
                    LinkParts.ChkLenFix = true;
                }
            }
            else
            {
                sData = LoadVBString(fs, 6);
                LoadZenkakuBuf(fs, sData);
                sData = LoadVBString(fs, 0x10);
                LoadZenkakuBuf(fs, sData);
                LoadVBByte(fs);
                LoadVBByte(fs);
                LoadVBByte(fs);
            }
            LoadVBByte(fs);
            TextParts.NittoFontSize_X = LoadVBByte(fs);
            TextParts.NittoFontSize_Y = LoadVBByte(fs);
            TextParts.HanToZen = vbNumToBool(LoadVBByte(fs));
            // HanToZen is kept only when clsOption.sOSNo equals "1041"; otherwise it is cleared
            // even if the file set it.
            if ((clsOption.sOSNo != "1041") && TextParts.HanToZen)
            {
                TextParts.HanToZen = false;
            }
            TextParts.RclFontType = clsRcl.GetFontTypeRcl(LoadVBByte(fs), ClassPage.Printer_Com_Rcl.RclPriType);
            TextParts.RclCountry = (enRclCountry) LoadVBByte(fs);
            TextParts.RclFontMag_X = LoadVBInteger(fs);
            TextParts.RclFontMag_Y = LoadVBInteger(fs);
            // For RCL fonts, the RCL magnification values replace the font multipliers read just
            // above.
            if (TextParts.FontType == enFontType.RCLFont)
            {
                TextParts.NittoFontSize_X = TextParts.RclFontMag_X;
                TextParts.NittoFontSize_Y = TextParts.RclFontMag_Y;
            }
            // Codes 1 to 7 select RCL check digit types 0 to 6 and turn off the ordinary check
            // digit set earlier. A code of 0, or 8 and above, leaves the RCL check digit off.
            iData = LoadVBByte(fs);
            if ((iData > 0) && (iData < 8))
            {
                TextParts.UseRclDejit = true;
                TextParts.ChkdejitUse = false;
                TextParts.RclDejitType = (enRclDejit) (iData - 1);
            }
            else
            {
                TextParts.UseRclDejit = false;
            }
            // TrueType text in files with RtwFileRead switches to RtwTrue mode without a separate
            // X size. On a Windows printer it is also drawn as a Windows font.
            if ((TextParts.FontType == enFontType.TrueType) && ClassPage.RtwFileRead)
            {
                TextParts.UseRtmTrueMode = true;
                TextParts.UseFontSize_X = false;
                if (ClassPage.PrinterType == enPrinterType.Windows)
                {
                    TextParts.FontType = enFontType.WindowsFont;
                }
            }
            TextParts.UseMemTrue = vbNumToBool(LoadVBByte(fs));
            sData = LoadVBString(fs, 9);
            TextParts.MemImageName = sData.Replace(" ", "");
            // A 44-byte tail ends the text block, and AutoSize is always off for loaded text.
            LoadVBString(fs, 0x2c);
            TextParts.AutoSize = false;
            return 0;
        }

        /// <summary>
        /// Reads the block that every part record shares: input type, name, comment, numbering,
        /// link tables, flags, priority, size and rotation, extra numbering entries and link name.
        /// It must run after PartsType is set, because size and rotation depend on it. It must also
        /// run before the reader for the part kind, which relies on the InputType and DataChg
        /// values set here.
        /// </summary>
        private static int LoadCommon(FileStream fs, clsParts_Base BaseParts, clsPageSetting ClassPage, float fVer)
        {
            int iData = 0;
            string sData = "";
            float fWidth = 0f;
            float fHeight = 0f;
            float fMag = ((float) ClassPage.DispMag) / 100f;
            clsNumbering numbering = new clsNumbering();
            iData = LoadVBInteger(fs);
            // Codes 0 and 4 are normal input. Code 1 is normal input with data change and length
            // checks, 2 is link and 3 is date. Any other code leaves InputType at its default.
            if ((iData == 0) || (iData == 4))
            {
                BaseParts.InputType = enInputType.Normal;
            }
            else if (iData == 1)
            {
                BaseParts.InputType = enInputType.Normal;
                BaseParts.DataChg = true;
                BaseParts.DataChk = true;
                BaseParts.DataLenChkUse = true;
            }
            else if (iData == 2)
            {
                BaseParts.InputType = enInputType.Link;
            }
            else if (iData == 3)
            {
                BaseParts.InputType = enInputType.Date;
            }
            BaseParts.PartsName = LoadVBString(fs, 0x10).Trim();
            LoadZenkakuBuf(fs, BaseParts.PartsName);
            BaseParts.PartsComment = LoadVBString(fs, 30).Trim();
            LoadZenkakuBuf(fs, BaseParts.PartsComment);
            // Numbering settings are stored only when the flag is set. The custom pattern string
            // exists only from version 1.06 and only for the custom pattern.
            BaseParts.Numbering = vbNumToBool(LoadVBInteger(fs));
            if (BaseParts.Numbering)
            {
                numbering.ProMode = true;
                numbering.NumPattern = (enNumPtn) LoadVBInteger(fs);
                numbering.AddVal = (int) LoadVBDouble(fs);
                numbering.Identical = (int) LoadVBDouble(fs);
                numbering.StartFig = (int) LoadVBDouble(fs);
                numbering.Length = (int) LoadVBDouble(fs);
                numbering.SkipChar = LoadVBString(fs, 50).Trim();
                LoadZenkakuBuf(fs, numbering.SkipChar);
                LoadVBInteger(fs);
                numbering.Input10 = vbNumToBool(LoadVBInteger(fs));
                if ((fVer >= 1.06f) && (numbering.NumPattern == enNumPtn.Custum))
                {
                    numbering.CustumStr = LoadVBString(fs, 50).Trim();
                    LoadZenkakuBuf(fs, numbering.CustumStr);
                }
            }
            BaseParts.LinkSrc = vbNumToBool(LoadVBInteger(fs));
            // Link parts store 100 name slots of 16 bytes, then parallel tables of 100 entries.
            // Only named slots create a clsLink, and bUseLink maps each slot to the next list
            // index. Example: when slots 0 and 5 are named, the value at slot 5 goes to
            // LinkList[1]. Unnamed slots are still read so the tables stay aligned.
            if (BaseParts.InputType == enInputType.Link)
            {
                int i;
                bool[] bUseLink = new bool[100];
                int iLinkNo = 0;
                clsLink link;
                for (i = 0; i < 100; i++)
                {
                    sData = LoadVBString(fs, 0x10).Trim();
                    if (sData != "")
                    {
                        link = new clsLink();
                        link.SelectName = sData;
                        BaseParts.LinkList.Add(link);
                        bUseLink[i] = true;
                    }
                    else
                    {
                        bUseLink[i] = false;
                    }
                }
                iLinkNo = 0;
                for (i = 0; i < 100; i++)
                {
                    iData = LoadVBInteger(fs);
                    if (bUseLink[i])
                    {
                        link = (clsLink) BaseParts.LinkList[iLinkNo];
                        link.LinkRange = vbNumToBool(iData);
                        if (link.LinkRange)
                        {
                            link.ProMode = true;
                        }
                        iLinkNo++;
                    }
                }
                iLinkNo = 0;
                for (i = 0; i < 100; i++)
                {
                    iData = LoadVBInteger(fs);
                    if (bUseLink[i])
                    {
                        link = (clsLink) BaseParts.LinkList[iLinkNo];
                        link.StartFig = iData;
                        iLinkNo++;
                    }
                }
                iLinkNo = 0;
                for (i = 0; i < 100; i++)
                {
                    iData = LoadVBInteger(fs);
                    if (bUseLink[i])
                    {
                        link = (clsLink) BaseParts.LinkList[iLinkNo];
                        link.Length = iData;
                        iLinkNo++;
                    }
                }
                // The base-10 conversion table exists only from version 1.06 on.
                if (fVer >= 1.06f)
                {
                    iLinkNo = 0;
                    for (i = 0; i < 100; i++)
                    {
                        iData = LoadVBByte(fs);
                        if (bUseLink[i])
                        {
                            link = (clsLink) BaseParts.LinkList[iLinkNo];
                            link.Chg10Sys = vbNumToBool(iData);
                            if (link.Chg10Sys)
                            {
                                link.ProMode = true;
                            }
                            iLinkNo++;
                        }
                    }
                }
                // Files with RtwFileRead add a copy-mode table. 1 copies start and stop codes, 2
                // and 3 copy the check digit in mode 0 or 1. Any copy turns on ProMode for that
                // link.
                if (ClassPage.RtwFileRead)
                {
                    iLinkNo = 0;
                    for (i = 0; i < 100; i++)
                    {
                        iData = LoadVBByte(fs);
                        if (bUseLink[i])
                        {
                            link = (clsLink) BaseParts.LinkList[iLinkNo];
                            if (iData == 1)
                            {
                                link.StartStopCopy = true;
                            }
                            else if (iData == 2)
                            {
                                link.UseCd = true;
                                link.ChkDjCopy = 0;
                            }
                            else if (iData == 3)
                            {
                                link.UseCd = true;
                                link.ChkDjCopy = 1;
                            }
                            if (link.StartStopCopy || link.UseCd)
                            {
                                link.ProMode = true;
                            }
                            iLinkNo++;
                        }
                    }
                }
            }
            BaseParts.NoPrint = vbNumToBool(LoadVBInteger(fs));
            BaseParts.Protect = vbNumToBool(LoadVBInteger(fs));
            // Priority decides the final order of parts in StudioFileLoad.
            BaseParts.Priority = LoadVBInteger(fs);
            // A multi-line flag of 1 overrides the input type chosen above and turns off the data
            // and length checks.
            iData = LoadVBInteger(fs);
            if (iData == 1)
            {
                BaseParts.InputType = enInputType.Multi;
                BaseParts.DataChk = false;
                BaseParts.DataLenChkUse = false;
            }
            iData = LoadVBInteger(fs);
            if (iData == 1)
            {
                BaseParts.DataChk = true;
                BaseParts.ChkLenFix = true;
            }
            iData = LoadVBInteger(fs);
            sData = LoadVBString(fs, 0x80);
            LoadZenkakuBuf(fs, sData);
            // Sizes are stored like coordinates, divided by the magnification, and taken as
            // absolute values. For rotation 90 or 270, width and height are swapped: width 30 and
            // height 10 give a size of (10,30). Boxes, circles and lines always get rotation 0.
            fWidth = Math.Abs(clsTools.TPComv_ScrF(((float) LoadVBDouble(fs)) / fMag));
            fHeight = Math.Abs(clsTools.TPComv_ScrF(((float) LoadVBDouble(fs)) / fMag));
            if (ClassPage.RtwFileRead && (BaseParts.PartsType == enPartsType.Text))
            {
                fHeight = 0f;
            }
            BaseParts.Rotation = LoadVBInteger(fs);
            if (((BaseParts.PartsType == enPartsType.Box) || (BaseParts.PartsType == enPartsType.Circle)) || (BaseParts.PartsType == enPartsType.Line))
            {
                BaseParts.Rotation = 0;
                BaseParts.PartsSize = new SizeF(fWidth, fHeight);
            }
            else if ((BaseParts.PartsType == enPartsType.Text) && ClassPage.RtwFileRead)
            {
                BaseParts.PartsSize = new SizeF(fWidth, fHeight);
            }
            else if ((BaseParts.Rotation == 0) || (BaseParts.Rotation == 180))
            {
                BaseParts.PartsSize = new SizeF(fWidth, fHeight);
            }
            else
            {
                BaseParts.PartsSize = new SizeF(fHeight, fWidth);
            }
            // These numbering fields are read for every part, even without numbering, into the
            // same numbering object. MaxNum and ResetNum fall back to their defaults when they are
            // blank or when ChkNum returns nonzero.
            numbering.RStartFig = vbNumToBool(LoadVBInteger(fs));
            numbering.MaxNum = LoadVBString(fs, 9).Trim();
            numbering.ResetNum = LoadVBString(fs, 9).Trim();
            iData = numbering.ChkNum("", false);
            if ((numbering.MaxNum == "") || (iData != 0))
            {
                numbering.MaxNum = numbering.GetDefMaxData();
            }
            if ((numbering.ResetNum == "") || (iData != 0))
            {
                numbering.ResetNum = numbering.GetDefResetData();
            }
            BaseParts.LinkDelTextUse = vbNumToBool(LoadVBByte(fs));
            BaseParts.LinkDelText_K = vbNumToBool(LoadVBByte(fs));
            BaseParts.LinkDelText_H = vbNumToBool(LoadVBByte(fs));
            BaseParts.LinkDelText_S = vbNumToBool(LoadVBByte(fs));
            BaseParts.NumLoop = vbNumToBool(LoadVBByte(fs));
            // NumLoop parts hold three numbering entries. The pattern is stored plus 1, and 0
            // marks an unused entry, which is read but not added. Each entry's 50-byte string is
            // the custom string for the custom pattern and the skip characters for any other
            // pattern.
            if (BaseParts.NumLoop)
            {
                int iPattern = 0;
                for (int i = 0; i < 3; i++)
                {
                    numbering = new clsNumbering();
                    iPattern = LoadVBByte(fs);
                    if (iPattern > 0)
                    {
                        numbering.NumPattern = (enNumPtn) (iPattern - 1);
                    }
                    numbering.ProMode = true;
                    numbering.AddVal = LoadVBInteger(fs);
                    numbering.Identical = LoadVBByte(fs);
                    numbering.StartFig = LoadVBByte(fs);
                    numbering.Length = LoadVBByte(fs);
                    // This flag is read only to move the stream forward.
                    vbNumToBool(LoadVBByte(fs));
                    numbering.MaxNum = LoadVBString(fs, 9).Trim();
                    numbering.ResetNum = LoadVBString(fs, 9).Trim();
                    if (numbering.NumPattern == enNumPtn.Custum)
                    {
                        numbering.CustumStr = LoadVBString(fs, 50).Trim();
                    }
                    else
                    {
                        numbering.SkipChar = LoadVBString(fs, 50).Trim();
                    }
                    iData = numbering.ChkNum("", false);
                    if ((numbering.MaxNum == "") || (iData != 0))
                    {
                        numbering.MaxNum = numbering.GetDefMaxData();
                    }
                    if ((numbering.ResetNum == "") || (iData != 0))
                    {
                        numbering.ResetNum = numbering.GetDefResetData();
                    }
                    if (iPattern > 0)
                    {
                        BaseParts.NumList.Add(numbering);
                    }
                }
                BaseParts.LinkName = LoadVBString(fs, 8).Trim();
                if (BaseParts.LinkName != "")
                {
                    BaseParts.UseLinkName = true;
                }
            }
            else
            {
                // Without NumLoop, 68 bytes of padding follow the link name. The single numbering
                // object is added only when Numbering is on.
                BaseParts.LinkName = LoadVBString(fs, 8).Trim();
                if (BaseParts.LinkName != "")
                {
                    BaseParts.UseLinkName = true;
                }
                LoadVBString(fs, 0x44);
                if (BaseParts.Numbering)
                {
                    BaseParts.NumList.Add(numbering);
                }
            }
            // Files with RtwFileRead end the common block with two length-prefixed UTF-16 strings;
            // a length of 0 means the string is absent.
            if (ClassPage.RtwFileRead)
            {
                iData = LoadVBInteger(fs);
                if (iData != 0)
                {
                    BaseParts.MemCardDivFile = LoadVBString_Uni(fs, iData + 1);
                }
                iData = LoadVBInteger(fs);
                if (iData != 0)
                {
                    BaseParts.MemCardDivLen = LoadVBString_Uni(fs, iData + 1);
                }
            }
            return 0;
        }

        /// <summary>
        /// Reads the box block. The line width is stored before its unit, so it is held until
        /// LineUnit decides how to convert it: dot widths go through GetChgImageSize_f with iDPI,
        /// and others through TPComv_ScrF. clsOption.iLsdReadLineUnit can then relabel the unit (2
        /// gives mm_or_inch, 1 gives dot) without converting the width again.
        /// </summary>
        private static int LoadBoxParts(FileStream fs, clsParts_Box BoxParts, int iDPI)
        {
            int iData = 0;
            double iWidth = LoadVBDouble(fs);
            BoxParts.Round = vbNumToBool(LoadVBInteger(fs));
            BoxParts.RLength = clsTools.TPComv_ScrF(LoadVBDouble(fs));
            iData = LoadVBInteger(fs);
            BoxParts.DrawMode = (enDrawMode) iData;
            BoxParts.LineColor = ColorTranslator.FromWin32(LoadVBLong(fs));
            BoxParts.BackColor = ColorTranslator.FromWin32(LoadVBLong(fs));
            BoxParts.LineUnit = (enLineUnit) LoadVBByte(fs);
            if (BoxParts.LineUnit == enLineUnit.dot)
            {
                BoxParts.DrawWidth = clsTools.GetChgImageSize_f((float) iWidth, iDPI);
                if (clsOption.iLsdReadLineUnit == 2)
                {
                    BoxParts.LineUnit = enLineUnit.mm_or_inch;
                }
            }
            else
            {
                BoxParts.DrawWidth = clsTools.TPComv_ScrF(iWidth);
                if (clsOption.iLsdReadLineUnit == 1)
                {
                    BoxParts.LineUnit = enLineUnit.dot;
                }
            }
            // A 92-byte tail ends the box block. The check that follows reads NowPageSetting,
            // which StudioFileLoad sets before the part loop.
            LoadVBString(fs, 0x5c);
            if (clsPartsListFunc.NowPageSetting.RtwFileRead)
            {
                BoxParts.BoxAlignment = PenAlignment.Inset;
            }
            return 0;
        }

        /// <summary>
        /// Reads the page and printer block that follows the header. It starts by assuming Windows
        /// driver output, then reads printer, paper, label grid, margins, printer function
        /// settings, the RtwFileRead flag and the serial or parallel send settings. RtwFileRead is
        /// known only partway through, so it can affect only the fields that follow it.
        /// </summary>
        private static int LoadPageSetting(FileStream fs, clsPageSetting ClassPage, float fVer)
        {
            int iLen = 0;
            int iData = 0;
            ClassPage.SelectPriType = enSelectPriType.DURAWin;
            ClassPage.PrinterType = enPrinterType.Windows;
            if (fVer < 1.28f)
            {
                ClassPage.PrinterName = LoadVBString(fs, 0x40).Trim();
                ClassPage.PortName = LoadVBString(fs, 0x40).Trim();
            }
            else
            {
                int ByteCnt = LoadVBInteger(fs);
                string sPrinterName = LoadVBString_Uni(fs, ByteCnt + 1);
                ClassPage.PrinterName = sPrinterName;
                ByteCnt = LoadVBInteger(fs);
                ClassPage.PortName = LoadVBString_Uni(fs, ByteCnt + 1);
            }
            // The file's printer name is copied to clsOption before StudioFileLoad's printer
            // checks may replace it.
            clsOption.sOldPrinter = ClassPage.PrinterName;
            ClassPage.PrinterDPI = LoadVBInteger(fs);
            ClassPage.Printer_Win.PaperNo = LoadVBInteger(fs);
            if (fVer < 1.28f)
            {
                ClassPage.Printer_Win.PaperName = LoadVBString(fs, 0x20).Trim();
            }
            else
            {
                iLen = LoadVBInteger(fs);
                ClassPage.Printer_Win.PaperName = LoadVBString_Uni(fs, iLen + 1);
            }
            LoadVBLong(fs);
            LoadVBLong(fs);
            ClassPage.LblCnt_Y = LoadVBInteger(fs);
            ClassPage.LblCnt_X = LoadVBInteger(fs);
            ClassPage.LblWidth = clsTools.TPComv_ScrF((float) LoadVBLong(fs));
            ClassPage.LblHeight = clsTools.TPComv_ScrF((float) LoadVBLong(fs));
            // Orientation is stored one higher, so a stored 1 becomes 0.
            ClassPage.Orientation = LoadVBInteger(fs) - 1;
            ClassPage.Position_T = clsTools.TPComv_ScrF((float) LoadVBLong(fs));
            ClassPage.Position_L = clsTools.TPComv_ScrF((float) LoadVBLong(fs));
            ClassPage.PosiSpace_TB = clsTools.TPComv_ScrF((float) LoadVBLong(fs));
            ClassPage.PosiSpace_LR = clsTools.TPComv_ScrF((float) LoadVBLong(fs));
            LoadVBInteger(fs);
            ClassPage.Reversal = vbNumToBool(LoadVBInteger(fs));
            ClassPage.Printer_Win.JobChk = vbNumToBool(LoadVBByte(fs));
            ClassPage.Printer_Win.JobChkCnt = LoadVBByte(fs);
            ClassPage.Printer_Win.OfflineChk = vbNumToBool(LoadVBByte(fs));
            ClassPage.Printer_Win.FunctionUse = vbNumToBool(LoadVBByte(fs));
            LoadVBByte(fs);
            ClassPage.Printer_Win.SLPitchChk = vbNumToBool(LoadVBByte(fs));
            ClassPage.Printer_Win.SLSpeedChk = vbNumToBool(LoadVBByte(fs));
            ClassPage.Printer_Win.SLDensityChk = vbNumToBool(LoadVBByte(fs));
            ClassPage.Printer_Win.SLPeelPosiChk = vbNumToBool(LoadVBByte(fs));
            // When printer functions are off, all four function checks are cleared, whatever the
            // file held.
            if (!ClassPage.Printer_Win.FunctionUse)
            {
                ClassPage.Printer_Win.SLPitchChk = false;
                ClassPage.Printer_Win.SLSpeedChk = false;
                ClassPage.Printer_Win.SLDensityChk = false;
                ClassPage.Printer_Win.SLPeelPosiChk = false;
            }
            // The stored pitch is converted through both tool conversions and kept in tenths. A
            // stored 0 leaves SLPitch for the millimetre fallback below.
            int iPitch = LoadVBInteger(fs);
            if (iPitch > 0)
            {
                ClassPage.Printer_Win.SLPitch = (int) Math.Round((double) (clsTools.PMComv_ScrF(clsTools.TPComv_ScrF((float) iPitch)) * 10f));
            }
            iData = LoadVBInteger(fs);
            // Speed and density replace the current values only when positive and when printer
            // functions are on.
            if ((iData > 0) && ClassPage.Printer_Win.FunctionUse)
            {
                ClassPage.Printer_Win.SLSpeed = iData;
            }
            iData = LoadVBInteger(fs);
            if ((iData > 0) && ClassPage.Printer_Win.FunctionUse)
            {
                ClassPage.Printer_Win.SLDensity = iData;
            }
            ClassPage.Printer_Win.SLPeelPosi = LoadVBInteger(fs);
            ClassPage.UseUserPaper = vbNumToBool(LoadVBByte(fs));
            ClassPage.UserPaperHeight = clsTools.TPComv_ScrF((float) LoadVBLong(fs));
            ClassPage.UserPaperWidth = clsTools.TPComv_ScrF((float) LoadVBLong(fs));
            ClassPage.RtwFileRead = vbNumToBool(LoadVBByte(fs));
            float iMM = (float) LoadVBDouble(fs);
            ClassPage.LblPitch = clsTools.MPComv_ScrF(iMM);
            ClassPage.Printer_Com_Rcl.RclPriType = (enRclPriType) LoadVBByte(fs);
            // When no pitch was stored but the millimetre pitch is positive, it is used in tenths,
            // so 25.4 gives 254, and the pitch check is turned on.
            if ((iPitch == 0) && (iMM > 0f))
            {
                ClassPage.Printer_Win.SLPitch = (int) Math.Round((double) (iMM * 10f));
                ClassPage.Printer_Win.SLPitchChk = true;
            }
            iData = LoadVBByte(fs);
            // A port byte of 0x11 or 0x12 selects parallel output on LPT1. Any other byte is taken
            // as a serial port number, so 3 gives "COM3".
            if ((iData == 0x11) || (iData == 0x12))
            {
                ClassPage.SendCommand.SendType = 2;
                ClassPage.SendCommand.PortNo = 1;
                ClassPage.PortName = "LPT1";
            }
            else
            {
                ClassPage.SendCommand.SendType = 1;
                ClassPage.SendCommand.PortNo = iData;
                ClassPage.PortName = "COM" + iData;
            }
            iData = LoadVBByte(fs);
            // Indexes 0 to 6 pick one of seven fixed rates, and any other index gets the same rate
            // as index 1.
            switch (iData)
            {
                case 0:
                    ClassPage.SendCommand.Baudorate = 0x12c0;
                    break;

                case 1:
                    ClassPage.SendCommand.Baudorate = 0x2580;
                    break;

                case 2:
                    ClassPage.SendCommand.Baudorate = 0x3840;
                    break;

                case 3:
                    ClassPage.SendCommand.Baudorate = 0x4b00;
                    break;

                case 4:
                    ClassPage.SendCommand.Baudorate = 0x9600;
                    break;

                case 5:
                    ClassPage.SendCommand.Baudorate = 0xe100;
                    break;

                case 6:
                    ClassPage.SendCommand.Baudorate = 0x1c200;
                    break;

                default:
                    ClassPage.SendCommand.Baudorate = 0x2580;
                    break;
            }
            ClassPage.SendCommand.DataBits = LoadVBByte(fs);
            ClassPage.SendCommand.Parity = LoadVBByte(fs);
            ClassPage.SendCommand.StopBits = LoadVBByte(fs);
            ClassPage.SendCommand.Handshake = LoadVBByte(fs);
            // The send settings are also copied into the entry of SendSettingsList at RclPriType +
            // 3. The list must have that many entries; a missing entry throws, and the load
            // returns -2.
            clsSendCommand command = (clsSendCommand) ClassPage.SendSettingsList[((int) ClassPage.Printer_Com_Rcl.RclPriType) + 3];
            command.SendType = ClassPage.SendCommand.SendType;
            command.PortNo = ClassPage.SendCommand.PortNo;
            command.Baudorate = ClassPage.SendCommand.Baudorate;
            command.DataBits = ClassPage.SendCommand.DataBits;
            command.Parity = ClassPage.SendCommand.Parity;
            command.StopBits = ClassPage.SendCommand.StopBits;
            command.Handshake = ClassPage.SendCommand.Handshake;
            // Reprint, RevNum and the two function flags below that use vbNumToBoolRev are stored
            // inverted, so 0 means on.
            ClassPage.Printer_Com_Rcl.Reprint = vbNumToBoolRev(LoadVBByte(fs));
            ClassPage.Printer_Com_Rcl.PauseOff = vbNumToBool(LoadVBByte(fs));
            ClassPage.Printer_Com_Rcl.RevNum = vbNumToBoolRev(LoadVBByte(fs));
            ClassPage.Printer_Com_Rcl.BarHalf = vbNumToBool(LoadVBByte(fs));
            ClassPage.Printer_Com_Rcl.UseAllCtrl = vbNumToBool(LoadVBByte(fs));
            ClassPage.Printer_Com_Rcl.Cutter = LoadVBByte(fs);
            ClassPage.Printer_Com_Rcl.RogoCommand = LoadVBByte(fs);
            ClassPage.Printer_Com_Rcl.NumWhiteBox = LoadVBByte(fs);
            ClassPage.Printer_Com_Rcl.AQL = LoadVBByte(fs);
            ClassPage.Printer_Com_Rcl.KenPosi = LoadVBByte(fs);
            ClassPage.Printer_Com_Rcl.KenshoMode = LoadVBByte(fs);
            ClassPage.Printer_Com_Rcl.MultiVoid = LoadVBByte(fs);
            ClassPage.LRPrintFlg = LoadVBByte(fs);
            ClassPage.Printer_Com_Rcl.MemFileName = LoadVBString(fs, 8).Trim();
            ClassPage.Printer_Com_Rcl.UseMemCard = vbNumToBool(LoadVBByte(fs));
            ClassPage.Printer_Com_Rcl.Func_SendFunc = vbNumToBoolRev(LoadVBByte(fs));
            ClassPage.Printer_Com_Rcl.Func_ComComment = vbNumToBoolRev(LoadVBByte(fs));
            ClassPage.Printer_Com_Rcl.Func_SEMode = vbNumToBool(LoadVBByte(fs));
            ClassPage.Printer_Com_Rcl.Func_PriPosiLR = LoadVBInteger(fs);
            ClassPage.Printer_Com_Rcl.Func_PriPosiUD = LoadVBInteger(fs);
            ClassPage.Printer_Com_Rcl.Func_Sokutyo = LoadVBByte(fs);
            ClassPage.Printer_Com_Rcl.Func_PriMode = LoadVBByte(fs);
            ClassPage.Printer_Com_Rcl.Func_Kensho = LoadVBByte(fs);
            ClassPage.Printer_Com_Rcl.Func_Paper = LoadVBByte(fs);
            ClassPage.Printer_Com_Rcl.Func_OnDemand = LoadVBByte(fs);
            ClassPage.Printer_Com_Rcl.Func_HeadChk = LoadVBByte(fs);
            ClassPage.Printer_Com_Rcl.Func_Jam = LoadVBByte(fs);
            ClassPage.Printer_Com_Rcl.Func_Form = LoadVBByte(fs);
            ClassPage.Printer_Com_Rcl.Func_PriMethod = LoadVBByte(fs);
            ClassPage.Printer_Com_Rcl.Func_Supply = LoadVBByte(fs);
            ClassPage.Printer_Com_Rcl.Func_LabelSpeed = LoadVBByte(fs);
            ClassPage.Printer_Com_Rcl.Func_OnDemandBack = LoadVBByte(fs);
            ClassPage.Printer_Com_Rcl.Func_DelayTime = LoadVBByte(fs);
            ClassPage.Printer_Com_Rcl.Func_CutPosi_LSP = LoadVBInteger(fs);
            ClassPage.Printer_Com_Rcl.Func_PriSpeed_LSP = LoadVBByte(fs);
            ClassPage.Printer_Com_Rcl.Func_HanSpeed_LSP = LoadVBByte(fs);
            ClassPage.Printer_Com_Rcl.Func_PriNoudo_LSP = LoadVBByte(fs);
            ClassPage.Printer_Com_Rcl.Func_CutSpeed_LSP = LoadVBByte(fs);
            ClassPage.Printer_Com_Rcl.Func_PriSpeed_SG = LoadVBByte(fs);
            ClassPage.Printer_Com_Rcl.Func_HanSpeed_SG = LoadVBByte(fs);
            ClassPage.Printer_Com_Rcl.Func_PSensor_SG = LoadVBByte(fs);
            ClassPage.Printer_Com_Rcl.Func_PagePosi_SG = LoadVBByte(fs);
            // A 5-byte tail ends the stored page block.
            LoadVBString(fs, 5);
            // For serial output in files with RtwFileRead, the port must be one that GetComPort
            // lists. Example: a list of "COM1,COM4" with a stored COM3 switches to COM1, and port
            // number 1 is written back to both send settings. An empty list leaves the port
            // unchanged.
            if (ClassPage.RtwFileRead && (ClassPage.SendCommand.SendType == 1))
            {
                ClassPage.PortName = "COM" + command.PortNo;
                string comPort = clsSendCommand.GetComPort();
                if (comPort != "")
                {
                    bool bFound = false;
                    string[] sPorts = comPort.Split(new char[] { ',' });
                    for (int i = 0; i < sPorts.Length; i++)
                    {
                        if (ClassPage.PortName == sPorts[i])
                        {
                            bFound = true;
                            break;
                        }
                    }
                    if (!bFound)
                    {
                        ClassPage.PortName = sPorts[0];
                        command.PortNo = clsTools.Parse_int(ClassPage.PortName.Replace("COM", ""));
                        ClassPage.SendCommand.PortNo = clsTools.Parse_int(ClassPage.PortName.Replace("COM", ""));
                    }
                }
            }
            // Keeps the shared send settings in step with the page's final printer types.
            ClassPage.SendCommand.PrinterType = ClassPage.PrinterType;
            ClassPage.SendCommand.RclPriType = ClassPage.Printer_Com_Rcl.RclPriType;
            ClassPage.SendCommand.IshidaPriType = ClassPage.Printer_Com_Ishida.IshidaPriType;
            return 0;
        }

        /// <summary>
        /// Only exactly 1 gives true; any other value, -1 included, gives false.
        /// </summary>
        private static bool vbNumToBool(int iData)
        {
            if (iData == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Inverted form for fields stored as 0 for on: only 0 gives true.
        /// </summary>
        private static bool vbNumToBoolRev(int iData)
        {
            if (iData == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// An image length is stored as 9 bytes of Shift-JIS text with NULs removed, and it is
        /// parsed as an integer by Parse_int.
        /// </summary>
        private static int LoadLsdImageSize(FileStream fs)
        {
            byte[] buffer = new byte[9];
            fs.Read(buffer, 0, 9);
            string s = Encoding.GetEncoding("Shift-JIS").GetString(buffer).Replace("\0", "");
            return clsTools.Parse_int(s);
        }

        /// <summary>
        /// If the end of the stream has been reached, nothing is read and the result is 0.
        /// </summary>
        private static int LoadVBByte(FileStream fs)
        {
            byte[] buffer = new byte[1];
            fs.Read(buffer, 0, 1);
            return buffer[0];
        }

        /// <summary>
        /// Reads a signed 16-bit value in the platform's byte order, so stored values 32768 to
        /// 65535 come back negative.
        /// </summary>
        private static int LoadVBInteger(FileStream fs)
        {
            byte[] buffer = new byte[2];
            fs.Read(buffer, 0, 2);
            return BitConverter.ToInt16(buffer, 0);
        }

        /// <summary>
        /// Reads a signed 32-bit value; it is used both for numbers and for Win32 color values.
        /// </summary>
        private static int LoadVBLong(FileStream fs)
        {
            byte[] buffer = new byte[4];
            fs.Read(buffer, 0, 4);
            return BitConverter.ToInt32(buffer, 0);
        }

        /// <summary>
        /// Reads a 4-byte single-precision value; only files with RtwFileRead store these.
        /// </summary>
        private static float LoadVBSingle(FileStream fs)
        {
            byte[] buffer = new byte[4];
            fs.Read(buffer, 0, 4);
            return BitConverter.ToSingle(buffer, 0);
        }

        /// <summary>
        /// Reads an 8-byte double and narrows it to float, so precision beyond about seven
        /// significant digits is lost.
        /// </summary>
        private static float LoadVBDouble(FileStream fs)
        {
            byte[] buffer = new byte[8];
            fs.Read(buffer, 0, 8);
            double num = BitConverter.ToDouble(buffer, 0);
            return (float) num;
        }

        /// <summary>
        /// Reads exactly iByteCnt bytes as Shift-JIS and removes NUL characters. Spaces are kept,
        /// so callers trim or strip them as each field needs.
        /// </summary>
        private static string LoadVBString(FileStream fs, int iByteCnt)
        {
            byte[] buffer = new byte[iByteCnt];
            fs.Read(buffer, 0, iByteCnt);
            return Encoding.GetEncoding("Shift-JIS").GetString(buffer).Replace("\0", "");
        }

        /// <summary>
        /// Decodes the bytes as little-endian UTF-16. Unlike LoadVBString, NUL characters are not
        /// removed.
        /// </summary>
        private static string LoadVBString_Uni(FileStream fs, int iByteCnt)
        {
            byte[] buffer = new byte[iByteCnt];
            fs.Read(buffer, 0, iByteCnt);
            return Encoding.GetEncoding("UTF-16").GetString(buffer);
        }
    }
}
