/*
 * Static helpers over a label layout held as an ArrayList of clsParts_Base parts: selection,
 * grouping, alignment, turning and z-order, copy and paste, font and barcode conversion when the
 * printer type or dot density changes, numbering, date, link and database data, print logs, and
 * the print pass itself. Most methods loop over the list, switch on PartsType, cast to the
 * concrete part class and change the parts in place. RefPartsList, NowPageSetting and NowAdmini
 * are shared state that is dereferenced without checks, so callers must set them first. Before
 * PrintAllParts runs, the data steps fill each part's PrintData from DefaultData, numbering,
 * database rows and links.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO;
using Microsoft.VisualBasic.FileIO;
using System.Data.OleDb;

namespace New_Studio
{
    /// <summary>
    /// Holds no instance state: every field and method is static, so callers pass the parts list
    /// explicitly except where RefPartsList is read instead. A maintainer adding a method should
    /// follow the same pattern of looping over the list, checking PartsType before casting, and
    /// changing the parts in place.
    /// </summary>
    class clsPartsListFunc
    {
        //============================================================
        //クラス変数定義
        //============================================================
        public static ArrayList RefPartsList = null;
        /// <summary>
        /// Page and printer settings read by PartsPaste, AddTextToImageParts, ChkSoftNumUse,
        /// ChkNumMaxReset_ALL and the text-to-image code. Its PrinterType decides which font
        /// conversion a pasted text part receives, and its PrinterDPI sets the size of pasted and
        /// generated images, so it must describe the current page before those calls.
        /// </summary>
        public static clsPageSetting NowPageSetting;
        /// <summary>
        /// Administrator settings read by the DPI and print code: BarDpiChg picks how a barcode's
        /// wide bar follows a density change, PrintRtm sends images ahead of other parts, and
        /// UseTextToImage with TextToImagePath controls the text-to-image replacement.
        /// </summary>
        public static clsAdmini NowAdmini;
        public static IntPtr hPrinterDC = IntPtr.Zero;

        //============================================================
        //フォントチェック関数
        //============================================================
        public static bool FontAllChk(ArrayList PartsList, clsPageSetting PageSetting)
        {
            // Walks every text part and makes its font usable before the layout is used. A DURA
            // part whose font is missing is switched to a substitute DURA font, and a Windows-font
            // part whose face the printer or system lacks is switched to the fixed fallback face.
            // bPriChk lets each warning box appear at most once per call, however many parts are
            // changed. The method returns false only when a DURA part exists and no substitute
            // DURA font was found; otherwise it returns true, even after replacements.
            bool bPriChk = false;
            bool bChk = false;
            // Holds the last font built in the detailed branch. If the constructor there throws,
            // this value stays in place and its Name is what gets compared, so the comparison
            // still runs on a failed constructor.
            Font font = new Font("MS UI Gothic", 10F);

            // Chooses the substitute DURA font: this fixed name if the font lookup finds it,
            // otherwise the name that the fallback lookup returns. An empty result means no DURA
            // font is available at all.
            string sFontName = "DURA_NA1";
            bChk = clsNittoFont.SerchTorvevexFont(sFontName);
            if (bChk == false)
            {
                sFontName = clsNittoFont.GetOneTorvevexFont();
            }

            //DURAフォント参照
            foreach (clsParts_Base PartsBase in PartsList)
            {
                if (PartsBase.PartsType == enPartsType.Text)
                {
                    clsParts_Text ParadiseTextParts = (clsParts_Text)PartsBase;
                    if (ParadiseTextParts.FontType == enFontType.DURAFont)
                    {
                        // The missing-substitute test runs only when a DURA part is met, so a
                        // layout without DURA text returns true even when no DURA font is
                        // installed. Parts handled earlier in the loop keep any changes already
                        // made when false is returned here.
                        if (sFontName == "")
                        {
                            return false;
                        }

                        // A DURA part whose own font is not found takes the substitute name. The
                        // warning is shown once per call, and the other DURA parts are still
                        // switched silently.
                        bChk = clsNittoFont.SerchTorvevexFont(ParadiseTextParts.FontName);
                        if (bChk == false)
                        {
                            if (bPriChk == false)
                            {
                                MessageBox.Show(clsMessage.gMessage[57], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                bPriChk = true;
                            }
                            ParadiseTextParts.FontName = sFontName;
                        }
                    }
                    if (ParadiseTextParts.FontType == enFontType.WindowsFont)
                    {
                        // Simple mode: when the page targets a Windows printer whose name has no
                        // double backslash (a plain local name rather than a network path), the
                        // face is checked against that printer's fonts; otherwise the general font
                        // check is used. A negative result from either check means the face is not
                        // available.
                        if (ParadiseTextParts.DetailMode == false)      //簡易モード
                        {
                            int iPri = 0;
                            // An empty face name gets the fallback face directly, with no check
                            // and no message.
                            if (ParadiseTextParts.FontName == "")
                            {
                                ParadiseTextParts.FontName = "MS UI Gothic";
                            }
                            else
                            {
                                GetFontName.ClsGetFontNameClass Gfont = new GetFontName.ClsGetFontNameClass();
                                if (PageSetting.PrinterType == enPrinterType.Windows && PageSetting.PrinterName.IndexOf(@"\\") == -1)
                                {
                                    iPri = Gfont.PrinterFontChk(PageSetting.PrinterName, ParadiseTextParts.FontName);
                                }
                                else
                                {
                                    iPri = Gfont.FontChk(ParadiseTextParts.FontName);
                                }
                                string sData = ParadiseTextParts.DefaultData;

                                if (iPri < 0)
                                {
                                    if (bPriChk == false)
                                    {
                                        MessageBox.Show(clsMessage.gMessage[41], "Label Studio .NET", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                                        bPriChk = true;
                                    }
                                    ParadiseTextParts.FontName = "MS UI Gothic";
                                }
                            }
                        }
                        else
                        {
                            // Detailed mode tries to build the font at 10 points. GDI+ substitutes
                            // another family for many unknown names instead of throwing, so
                            // comparing font.Name with the requested name is what detects a
                            // missing face; an exception is swallowed and ends in the same
                            // comparison.
                            try
                            {
                                font = new Font(ParadiseTextParts.FontName, 10F);
                            }
                            catch { }
                            if (font.Name != ParadiseTextParts.FontName)
                            {
                                if (bPriChk == false)
                                {
                                    MessageBox.Show(clsMessage.gMessage[41], "Label Studio .NET", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                                    bPriChk = true;
                                }
                                ParadiseTextParts.FontName = "MS UI Gothic";
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Looks the part up by its index in RefPartsList, then delegates to GetEanAI_Def. The
        /// index must be valid for that list; a bad index throws from the ArrayList.
        /// </summary>
        public static string GetEanAI(int iPartsNo)
        {
            clsParts_Base PartsBase = (clsParts_Base)RefPartsList[iPartsNo];
            return GetEanAI_Def(PartsBase);
        }
        /// <summary>
        /// Same result for a part already in hand, without any list lookup.
        /// </summary>
        public static string GetEanAI(clsParts_Base PartsBase)
        {
            return GetEanAI_Def(PartsBase);
        }
        /// <summary>
        /// Only a Link part with EanAssistUse set yields text: its EanAI wrapped in parentheses, so
        /// an EanAI of "01" gives "(01)". Every other part type, and a Link part without the flag,
        /// yields an empty string, which callers can concatenate without checks.
        /// </summary>
        public static string GetEanAI_Def(clsParts_Base PartsBase)
        {
            string sRet = "";

            if (PartsBase.PartsType == enPartsType.Link)
            {
                clsParts_Link LinkParts = (clsParts_Link)PartsBase;
                if (LinkParts.EanAssistUse == true)
                {
                    sRet = "(" + LinkParts.EanAI + ")";
                }
            }

            return sRet;
        }
        //============================================================
        //部品選択関数
        //============================================================
        //部品選択処理（全解除）
        public static void SelectPartsAllRelease(ArrayList arPartsList)
        {
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                PartsBase.SelectState = false;
            }
        }
        /// <summary>
        /// Adapts the page and every text and barcode part when the printer type changes from
        /// OldType to NewType. First the Windows batch-cut flag is decided; then each text part
        /// goes through ChgPriType, and barcodes lose their human-readable text when the new type
        /// is RCL or Com_I and their type is not in the kept list. Boxes, images and 2D codes are
        /// not touched here.
        /// </summary>
        public static void ChgPriTypeAll(ArrayList arPartsList, clsPageSetting ClassPageSetting,
                                        enPrinterType OldType, enPrinterType NewType)
        {
            if (OldType == enPrinterType.RCL)       //前回RCLの時だけバッチ切りかどうか判断する
            {
                // LastIndexOf greater than -1 is simply a contains test for "SI" or "SL" anywhere
                // in the printer name. The cut flag is set on, with a count of 1, only when this
                // holds and the RCL cutter setting is above zero; every other path through this
                // block clears it.
                if ((ClassPageSetting.PrinterName.LastIndexOf("SI") > -1 || ClassPageSetting.PrinterName.LastIndexOf("SL") > -1))
                {
                    if (ClassPageSetting.Printer_Com_Rcl.Cutter > 0)
                    {
                        ClassPageSetting.Printer_Win.SLBatchCutChk = true;
                        ClassPageSetting.Printer_Win.SLBatchCut = 1;
                    }
                    else
                    {
                        ClassPageSetting.Printer_Win.SLBatchCutChk = false;
                    }
                }
                else
                {
                    ClassPageSetting.Printer_Win.SLBatchCutChk = false;
                }
            }
            else
            {
                ClassPageSetting.Printer_Win.SLBatchCutChk = false;
            }

            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsType == enPartsType.Text)
                {
                    clsParts_Text TextParts = (clsParts_Text)PartsBase;

                    ChgPriType(TextParts, ClassPageSetting, OldType, NewType);
                }
                else if (PartsBase.PartsType == enPartsType.Barcode)
                {
                    clsParts_Barcode BarcodeParts = (clsParts_Barcode)PartsBase;
                    if (BarcodeParts.UseHum == true)
                    {
                        if (NewType == enPrinterType.RCL || NewType == enPrinterType.Com_Ishida)
                        {
                            // UseHum is cleared for every barcode type outside this list. The
                            // types listed here (JAN13, the JAN8 add-on types, UPC-A, UPC-E and
                            // their add-ons, and ITF_Int) keep their human-readable setting on the
                            // new printer.
                            if (BarcodeParts.BarcodeType != enBarcodeType.JAN13 &&
                               BarcodeParts.BarcodeType != enBarcodeType.ITF_Int &&
                               BarcodeParts.BarcodeType != enBarcodeType.UPCA &&
                               BarcodeParts.BarcodeType != enBarcodeType.UPCE &&
                               BarcodeParts.BarcodeType != enBarcodeType.JAN13_A2 &&
                               BarcodeParts.BarcodeType != enBarcodeType.JAN13_A5 &&
                               BarcodeParts.BarcodeType != enBarcodeType.JAN8_A2 &&
                               BarcodeParts.BarcodeType != enBarcodeType.JAN8_A5 &&
                               BarcodeParts.BarcodeType != enBarcodeType.UPCA_A2 &&
                               BarcodeParts.BarcodeType != enBarcodeType.UPCA_A5 &&
                               BarcodeParts.BarcodeType != enBarcodeType.UPCE_A2 &&
                               BarcodeParts.BarcodeType != enBarcodeType.UPCE_A5)
                            {
                                BarcodeParts.UseHum = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns off rounded corners on every box when the page's printer type is RCL; for any
        /// other type the loop changes nothing. Circles and lines are not touched.
        /// </summary>
        public static void ChgBoxRAll(ArrayList arPartsList, clsPageSetting ClassPageSetting)
        {
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsType == enPartsType.Box)
                {
                    if (ClassPageSetting.PrinterType == enPrinterType.RCL)
                    {
                        clsParts_Box BoxParts = (clsParts_Box)PartsBase;
                        BoxParts.Round = false;
                    }
                }
            }
        }
        /// <summary>
        /// Forces a solid line style on boxes, lines and circles for any printer type other than
        /// Windows. All three kinds are cast to clsParts_Box, so shapes of every one of these kinds
        /// must be stored as that class or the cast throws.
        /// </summary>
        public static void ChgBoxLineStyleAll(ArrayList arPartsList, clsPageSetting ClassPageSetting)
        {
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsType == enPartsType.Box || PartsBase.PartsType == enPartsType.Line || PartsBase.PartsType == enPartsType.Circle)
                {
                    if (ClassPageSetting.PrinterType != enPrinterType.Windows)
                    {
                        clsParts_Box boxParts = (clsParts_Box)PartsBase;
                        boxParts.LineStyle = DashStyle.Solid;
                    }
                }
            }
        }
        /// <summary>
        /// For the Com_I printer type, a box in Draw mode becomes NoDraw. Other draw modes, such as
        /// Reverse, are left as they are, and other printer types change nothing.
        /// </summary>
        public static void ChgDrawBox(ArrayList arPartsList, clsPageSetting ClassPageSetting)
        {
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsType == enPartsType.Box && ClassPageSetting.PrinterType == enPrinterType.Com_Ishida)
                {
                    clsParts_Box boxParts = (clsParts_Box)PartsBase;
                    if (boxParts.DrawMode == enDrawMode.Draw) boxParts.DrawMode = enDrawMode.NoDraw;
                }
            }
        }

        /// <summary>
        /// Converts one text part's font description between printer families. The handled pairs
        /// are RCL→Windows, Windows→RCL, Windows→Com_I, Com_I→Windows, Com_I→RCL and RCL→Com_I; any
        /// other pair leaves the part unchanged. The first three form an if/else chain and the last
        /// three are separate ifs, but each tests a distinct OldType/NewType pair, so at most one
        /// branch runs per call and a changed FontType never triggers a second conversion.
        /// </summary>
        private static void ChgPriType(clsParts_Text TextParts, clsPageSetting ClassPageSetting,
                                        enPrinterType OldType, enPrinterType NewType)
        {
            if (OldType == enPrinterType.RCL && NewType == enPrinterType.Windows)
            {
                if (TextParts.FontType == enFontType.RCLFont)
                {
                    // The RCL font is looked up for the current RCL printer model. A non-empty
                    // DURA name means an equivalent DURA font exists and the part becomes that
                    // DURA font; an empty name turns the part into a Windows font with the fixed
                    // fallback face.
                    clsRetRclFontInf RetData = clsRcl.GetRclFontInf(TextParts.RclFontType, ClassPageSetting.Printer_Com_Rcl.RclPriType);
                    if (RetData.sDURAFontName != "")
                    {
                        TextParts.FontType = enFontType.DURAFont;
                        TextParts.FontName = RetData.sDURAFontName;
                    }
                    else
                    {
                        TextParts.FontType = enFontType.WindowsFont;
                        TextParts.FontName = "ＭＳ ゴシック";
                    }
                }
                else if (TextParts.FontType == enFontType.TrueType)
                {
                    TextParts.FontType = enFontType.WindowsFont;
                }
            }
            else if (OldType == enPrinterType.Windows && NewType == enPrinterType.RCL)
            {
                // DURA text becomes an RCL font through the name-to-RCL-type lookup for the
                // current RCL model. Every other font type, Windows fonts included, is marked
                // TrueType, which the RCL print pass sends in its first loop.
                if (TextParts.FontType == enFontType.DURAFont)
                {
                    TextParts.FontType = enFontType.RCLFont;
                    TextParts.RclFontType = clsRcl.GetFontTypeDuraToRcl(TextParts.FontName, ClassPageSetting.Printer_Com_Rcl.RclPriType);
                }
                else
                {
                    TextParts.FontType = enFontType.TrueType;
                }
            }
            else if (OldType == enPrinterType.Windows && NewType == enPrinterType.Com_Ishida)
            {
                // DURA text becomes a Com_I font: the DURA X/Y sizes become its X/Y magnifications
                // and the name selects the font type from the table below. Names ending in _600
                // map to the _600 members. A name missing from the table leaves the font-type
                // value at whatever it was before. Text of any other font type becomes TrueType.
                if (TextParts.FontType == enFontType.DURAFont)
                {
                    TextParts.FontType = enFontType.IshidaFont;
                    TextParts.IshidaFontMag_X = TextParts.NittoFontSize_X;
                    TextParts.IshidaFontMag_Y = TextParts.NittoFontSize_Y;
                    switch (TextParts.FontName)
                    {
                        case "DURA_NO1": TextParts.IshidaFontType = enIshidaFontType.DURA_NO1; break;
                        // DURA_N2 maps to the OFF variant here; the reverse conversion further
                        // down maps both N2 variants to the name DURA_NO2, so a round trip does
                        // not restore DURA_N2.
                        case "DURA_N2": TextParts.IshidaFontType = enIshidaFontType.DURA_N2_OFF; break;
                        case "DURA_XS": TextParts.IshidaFontType = enIshidaFontType.DURA_XS; break;
                        case "DURA_S": TextParts.IshidaFontType = enIshidaFontType.DURA_S; break;
                        case "DURA_M": TextParts.IshidaFontType = enIshidaFontType.DURA_M; break;
                        case "DURA_L": TextParts.IshidaFontType = enIshidaFontType.DURA_L; break;
                        case "DURA_SS": TextParts.IshidaFontType = enIshidaFontType.DURA_SS; break;
                        // The DURA name is DURA_OCR while the matching enum member is DURA_OCRB;
                        // the reverse tables use the same pairing.
                        case "DURA_OCR": TextParts.IshidaFontType = enIshidaFontType.DURA_OCRB; break;
                        case "DURA_B": TextParts.IshidaFontType = enIshidaFontType.DURA_B; break;
                        case "DURA_N1": TextParts.IshidaFontType = enIshidaFontType.DURA_N1; break;
                        case "DURA_NO2": TextParts.IshidaFontType = enIshidaFontType.DURA_NO2; break;
                        case "DURA_NO3": TextParts.IshidaFontType = enIshidaFontType.DURA_NO3; break;
                        case "DURA_NO4": TextParts.IshidaFontType = enIshidaFontType.DURA_NO4; break;
                        case "DURA_NO5": TextParts.IshidaFontType = enIshidaFontType.DURA_NO5; break;
                        case "DURA_NA1": TextParts.IshidaFontType = enIshidaFontType.DURA_NA1; break;
                        case "DURA_NA2": TextParts.IshidaFontType = enIshidaFontType.DURA_NA2; break;

                        case "DURA_NO1_600": TextParts.IshidaFontType = enIshidaFontType.DURA_NO1_600; break;
                        case "DURA_N2_600": TextParts.IshidaFontType = enIshidaFontType.DURA_N2_OFF_600; break;
                        case "DURA_XS_600": TextParts.IshidaFontType = enIshidaFontType.DURA_XS_600; break;
                        case "DURA_S_600": TextParts.IshidaFontType = enIshidaFontType.DURA_S_600; break;
                        case "DURA_M_600": TextParts.IshidaFontType = enIshidaFontType.DURA_M_600; break;
                        case "DURA_L_600": TextParts.IshidaFontType = enIshidaFontType.DURA_L_600; break;
                        case "DURA_SS_600": TextParts.IshidaFontType = enIshidaFontType.DURA_SS_600; break;
                        case "DURA_OCR_600": TextParts.IshidaFontType = enIshidaFontType.DURA_OCRB_600; break;
                        case "DURA_B_600": TextParts.IshidaFontType = enIshidaFontType.DURA_B_600; break;
                        case "DURA_N1_600": TextParts.IshidaFontType = enIshidaFontType.DURA_N1_600; break;
                        case "DURA_NO2_600": TextParts.IshidaFontType = enIshidaFontType.DURA_NO2_600; break;
                        case "DURA_NO3_600": TextParts.IshidaFontType = enIshidaFontType.DURA_NO3_600; break;
                        case "DURA_NO4_600": TextParts.IshidaFontType = enIshidaFontType.DURA_NO4_600; break;
                        case "DURA_NO5_600": TextParts.IshidaFontType = enIshidaFontType.DURA_NO5_600; break;
                        case "DURA_NA1_600": TextParts.IshidaFontType = enIshidaFontType.DURA_NA1_600; break;
                        case "DURA_NA2_600": TextParts.IshidaFontType = enIshidaFontType.DURA_NA2_600; break;
                        case "DURA_L_600_BOLD": TextParts.IshidaFontType = enIshidaFontType.DURA_L_BOLD_600; break;
                        case "DURA_S2_600": TextParts.IshidaFontType = enIshidaFontType.DURA_S2_600; break;
                        case "DURA_S3_600": TextParts.IshidaFontType = enIshidaFontType.DURA_S3_600; break;
                        case "DURA_T1_600": TextParts.IshidaFontType = enIshidaFontType.DURA_T1_600; break;
                        case "DURA_T2_600": TextParts.IshidaFontType = enIshidaFontType.DURA_T2_600; break;
                    }
                }
                else
                {
                    TextParts.FontType = enFontType.TrueType;
                }
            }

            // Reverse of the Windows→Com_I mapping: the magnifications become the DURA X/Y sizes
            // and the enum selects the DURA name. Kanji16, Kanji24 and Outline have no DURA face
            // and become a Windows font with the fixed fallback face at their current size; any
            // value not listed also becomes that font and additionally gets size 5. Text that is
            // not a Com_I font just becomes a Windows font and keeps its face name.
            if (OldType == enPrinterType.Com_Ishida && NewType == enPrinterType.Windows)
            {
                if (TextParts.FontType == enFontType.IshidaFont)
                {
                    TextParts.FontType = enFontType.DURAFont;
                    TextParts.NittoFontSize_X = TextParts.IshidaFontMag_X;
                    TextParts.NittoFontSize_Y = TextParts.IshidaFontMag_Y;
                    switch (TextParts.IshidaFontType)
                    {
                        case enIshidaFontType.DURA_NO1: TextParts.FontName = "DURA_NO1"; break;
                        case enIshidaFontType.DURA_N2_OFF: TextParts.FontName = "DURA_NO2"; break;
                        case enIshidaFontType.DURA_N2_ON: TextParts.FontName = "DURA_NO2"; break;
                        case enIshidaFontType.DURA_XS: TextParts.FontName = "DURA_XS"; break;
                        case enIshidaFontType.DURA_S: TextParts.FontName = "DURA_S"; break;
                        case enIshidaFontType.DURA_M: TextParts.FontName = "DURA_M"; break;
                        case enIshidaFontType.DURA_L: TextParts.FontName = "DURA_L"; break;
                        case enIshidaFontType.DURA_SS: TextParts.FontName = "DURA_SS"; break;
                        case enIshidaFontType.DURA_OCRB: TextParts.FontName = "DURA_OCR"; break;
                        case enIshidaFontType.DURA_B: TextParts.FontName = "DURA_B"; break;
                        case enIshidaFontType.DURA_N1: TextParts.FontName = "DURA_N1"; break;
                        case enIshidaFontType.DURA_NO2: TextParts.FontName = "DURA_NO2"; break;
                        case enIshidaFontType.DURA_NO3: TextParts.FontName = "DURA_NO3"; break;
                        case enIshidaFontType.DURA_NO4: TextParts.FontName = "DURA_NO4"; break;
                        case enIshidaFontType.DURA_NO5: TextParts.FontName = "DURA_NO5"; break;
                        case enIshidaFontType.DURA_NA1: TextParts.FontName = "DURA_NA1"; break;
                        case enIshidaFontType.DURA_NA2: TextParts.FontName = "DURA_NA2"; break;
                        case enIshidaFontType.Kanji16:
                        case enIshidaFontType.Kanji24:
                        case enIshidaFontType.Outline:
                            TextParts.FontType = enFontType.WindowsFont;
                            TextParts.FontName = "ＭＳ ゴシック";
                            break;

                        case enIshidaFontType.DURA_NO1_600: TextParts.FontName = "DURA_NO1_600"; break;
                        case enIshidaFontType.DURA_N2_OFF_600: TextParts.FontName = "DURA_NO2_600"; break;
                        case enIshidaFontType.DURA_N2_ON_600: TextParts.FontName = "DURA_NO2_600"; break;
                        case enIshidaFontType.DURA_XS_600: TextParts.FontName = "DURA_XS_600"; break;
                        case enIshidaFontType.DURA_S_600: TextParts.FontName = "DURA_S_600"; break;
                        case enIshidaFontType.DURA_M_600: TextParts.FontName = "DURA_M_600"; break;
                        case enIshidaFontType.DURA_L_600: TextParts.FontName = "DURA_L_600"; break;
                        case enIshidaFontType.DURA_SS_600: TextParts.FontName = "DURA_SS_600"; break;
                        case enIshidaFontType.DURA_OCRB_600: TextParts.FontName = "DURA_OCR_600"; break;
                        case enIshidaFontType.DURA_B_600: TextParts.FontName = "DURA_B_600"; break;
                        case enIshidaFontType.DURA_N1_600: TextParts.FontName = "DURA_N1_600"; break;
                        case enIshidaFontType.DURA_NO2_600: TextParts.FontName = "DURA_NO2_600"; break;
                        case enIshidaFontType.DURA_NO3_600: TextParts.FontName = "DURA_NO3_600"; break;
                        case enIshidaFontType.DURA_NO4_600: TextParts.FontName = "DURA_NO4_600"; break;
                        case enIshidaFontType.DURA_NO5_600: TextParts.FontName = "DURA_NO5_600"; break;
                        case enIshidaFontType.DURA_NA1_600: TextParts.FontName = "DURA_NA1_600"; break;
                        case enIshidaFontType.DURA_NA2_600: TextParts.FontName = "DURA_NA2_600"; break;
                        case enIshidaFontType.DURA_L_BOLD_600: TextParts.FontName = "DURA_L_600_BOLD"; break;
                        case enIshidaFontType.DURA_S2_600: TextParts.FontName = "DURA_S2_600"; break;
                        case enIshidaFontType.DURA_S3_600: TextParts.FontName = "DURA_S3_600"; break;
                        case enIshidaFontType.DURA_T1_600: TextParts.FontName = "DURA_T1_600"; break;
                        case enIshidaFontType.DURA_T2_600: TextParts.FontName = "DURA_T2_600"; break;

                        default:
                            TextParts.FontType = enFontType.WindowsFont;
                            TextParts.FontName = "ＭＳ ゴシック";
                            TextParts.FontSize = 5;
                            break;
                    }
                }
                else
                {
                    TextParts.FontType = enFontType.WindowsFont;
                }
            }
            // Com_I font to RCL font: magnifications are copied across, the enum maps member for
            // member, Kanji and Outline go to their RCL counterparts, and any value not listed,
            // every _600 member included, falls to D_OCRB. Text of other font types is left
            // unchanged by this branch.
            if (OldType == enPrinterType.Com_Ishida && NewType == enPrinterType.RCL)
            {
                if (TextParts.FontType == enFontType.IshidaFont)
                {
                    TextParts.FontType = enFontType.RCLFont;
                    TextParts.RclFontMag_X = TextParts.IshidaFontMag_X;
                    TextParts.RclFontMag_Y = TextParts.IshidaFontMag_Y;
                    switch (TextParts.IshidaFontType)
                    {
                        case enIshidaFontType.DURA_NO1: TextParts.RclFontType = enRclFontType.D_No1; break;
                        case enIshidaFontType.DURA_N2_OFF: TextParts.RclFontType = enRclFontType.D_N2; break;
                        case enIshidaFontType.DURA_N2_ON: TextParts.RclFontType = enRclFontType.D_N2; break;
                        case enIshidaFontType.DURA_XS: TextParts.RclFontType = enRclFontType.D_XS; break;
                        case enIshidaFontType.DURA_S: TextParts.RclFontType = enRclFontType.D_S; break;
                        case enIshidaFontType.DURA_M: TextParts.RclFontType = enRclFontType.D_M; break;
                        case enIshidaFontType.DURA_L: TextParts.RclFontType = enRclFontType.D_L; break;
                        case enIshidaFontType.DURA_SS: TextParts.RclFontType = enRclFontType.D_SS; break;
                        case enIshidaFontType.DURA_OCRB: TextParts.RclFontType = enRclFontType.D_OCRB; break;
                        case enIshidaFontType.DURA_B: TextParts.RclFontType = enRclFontType.D_B; break;
                        case enIshidaFontType.DURA_N1: TextParts.RclFontType = enRclFontType.D_N1; break;
                        case enIshidaFontType.DURA_NO2: TextParts.RclFontType = enRclFontType.D_No2; break;
                        case enIshidaFontType.DURA_NO3: TextParts.RclFontType = enRclFontType.D_No3; break;
                        case enIshidaFontType.DURA_NO4: TextParts.RclFontType = enRclFontType.D_No4; break;
                        case enIshidaFontType.DURA_NO5: TextParts.RclFontType = enRclFontType.D_No5; break;
                        case enIshidaFontType.DURA_NA1: TextParts.RclFontType = enRclFontType.D_Na1; break;
                        case enIshidaFontType.DURA_NA2: TextParts.RclFontType = enRclFontType.D_Na2; break;
                        case enIshidaFontType.Kanji16: TextParts.RclFontType = enRclFontType.D_K16; break;
                        case enIshidaFontType.Kanji24: TextParts.RclFontType = enRclFontType.D_K24; break;
                        case enIshidaFontType.Outline: TextParts.RclFontType = enRclFontType.O_K; break;
                        default: TextParts.RclFontType = enRclFontType.D_OCRB; break;
                    }
                }
            }

            // RCL font to Com_I font: magnifications are copied, D_N2 goes to the ON variant, and
            // both RCL outline types go to Outline. An RCL type not listed becomes DURA_NO1 at
            // magnification 1×1. DURA text is accepted too and is mapped by name exactly as in the
            // Windows→Com_I branch; TrueType and Windows text are left as they are.
            if (OldType == enPrinterType.RCL && NewType == enPrinterType.Com_Ishida)
            {
                if (TextParts.FontType == enFontType.RCLFont)
                {
                    TextParts.FontType = enFontType.IshidaFont;
                    TextParts.IshidaFontMag_X = TextParts.RclFontMag_X;
                    TextParts.IshidaFontMag_Y = TextParts.RclFontMag_Y;
                    switch (TextParts.RclFontType)
                    {
                        case enRclFontType.D_No1: TextParts.IshidaFontType = enIshidaFontType.DURA_NO1; break;
                        // Here N2 maps to the ON variant, whereas the DURA-name tables map DURA_N2
                        // to the OFF variant.
                        case enRclFontType.D_N2: TextParts.IshidaFontType = enIshidaFontType.DURA_N2_ON; break;
                        case enRclFontType.D_XS: TextParts.IshidaFontType = enIshidaFontType.DURA_XS; break;
                        case enRclFontType.D_S: TextParts.IshidaFontType = enIshidaFontType.DURA_S; break;
                        case enRclFontType.D_M: TextParts.IshidaFontType = enIshidaFontType.DURA_M; break;
                        case enRclFontType.D_L: TextParts.IshidaFontType = enIshidaFontType.DURA_L; break;
                        case enRclFontType.D_SS: TextParts.IshidaFontType = enIshidaFontType.DURA_SS; break;
                        case enRclFontType.D_OCRB: TextParts.IshidaFontType = enIshidaFontType.DURA_OCRB; break;
                        case enRclFontType.D_B: TextParts.IshidaFontType = enIshidaFontType.DURA_B; break;
                        case enRclFontType.D_N1: TextParts.IshidaFontType = enIshidaFontType.DURA_N1; break;
                        case enRclFontType.D_No2: TextParts.IshidaFontType = enIshidaFontType.DURA_NO2; break;
                        case enRclFontType.D_No3: TextParts.IshidaFontType = enIshidaFontType.DURA_NO3; break;
                        case enRclFontType.D_No4: TextParts.IshidaFontType = enIshidaFontType.DURA_NO4; break;
                        case enRclFontType.D_No5: TextParts.IshidaFontType = enIshidaFontType.DURA_NO5; break;
                        case enRclFontType.D_Na1: TextParts.IshidaFontType = enIshidaFontType.DURA_NA1; break;
                        case enRclFontType.D_Na2: TextParts.IshidaFontType = enIshidaFontType.DURA_NA2; break;
                        case enRclFontType.D_K16: TextParts.IshidaFontType = enIshidaFontType.Kanji16; break;
                        case enRclFontType.D_K24: TextParts.IshidaFontType = enIshidaFontType.Kanji24; break;
                        case enRclFontType.O_K: TextParts.IshidaFontType = enIshidaFontType.Outline; break;
                        case enRclFontType.O_Ascii: TextParts.IshidaFontType = enIshidaFontType.Outline; break;
                        default:
                            TextParts.IshidaFontType = enIshidaFontType.DURA_NO1;
                            TextParts.IshidaFontMag_X = 1;
                            TextParts.IshidaFontMag_Y = 1;
                            break;
                    }
                }
                else if (TextParts.FontType == enFontType.DURAFont)        //TorvevexFont
                {
                    TextParts.FontType = enFontType.IshidaFont;
                    TextParts.IshidaFontMag_X = TextParts.NittoFontSize_X;
                    TextParts.IshidaFontMag_Y = TextParts.NittoFontSize_Y;
                    switch (TextParts.FontName)
                    {
                        case "DURA_NO1": TextParts.IshidaFontType = enIshidaFontType.DURA_NO1; break;
                        case "DURA_N2": TextParts.IshidaFontType = enIshidaFontType.DURA_N2_OFF; break;
                        case "DURA_XS": TextParts.IshidaFontType = enIshidaFontType.DURA_XS; break;
                        case "DURA_S": TextParts.IshidaFontType = enIshidaFontType.DURA_S; break;
                        case "DURA_M": TextParts.IshidaFontType = enIshidaFontType.DURA_M; break;
                        case "DURA_L": TextParts.IshidaFontType = enIshidaFontType.DURA_L; break;
                        case "DURA_SS": TextParts.IshidaFontType = enIshidaFontType.DURA_SS; break;
                        case "DURA_OCR": TextParts.IshidaFontType = enIshidaFontType.DURA_OCRB; break;
                        case "DURA_B": TextParts.IshidaFontType = enIshidaFontType.DURA_B; break;
                        case "DURA_N1": TextParts.IshidaFontType = enIshidaFontType.DURA_N1; break;
                        case "DURA_NO2": TextParts.IshidaFontType = enIshidaFontType.DURA_NO2; break;
                        case "DURA_NO3": TextParts.IshidaFontType = enIshidaFontType.DURA_NO3; break;
                        case "DURA_NO4": TextParts.IshidaFontType = enIshidaFontType.DURA_NO4; break;
                        case "DURA_NO5": TextParts.IshidaFontType = enIshidaFontType.DURA_NO5; break;
                        case "DURA_NA1": TextParts.IshidaFontType = enIshidaFontType.DURA_NA1; break;
                        case "DURA_NA2": TextParts.IshidaFontType = enIshidaFontType.DURA_NA2; break;


                        case "DURA_NO1_600": TextParts.IshidaFontType = enIshidaFontType.DURA_NO1_600; break;
                        case "DURA_N2_600": TextParts.IshidaFontType = enIshidaFontType.DURA_N2_OFF_600; break;
                        case "DURA_XS_600": TextParts.IshidaFontType = enIshidaFontType.DURA_XS_600; break;
                        case "DURA_S_600": TextParts.IshidaFontType = enIshidaFontType.DURA_S_600; break;
                        case "DURA_M_600": TextParts.IshidaFontType = enIshidaFontType.DURA_M_600; break;
                        case "DURA_L_600": TextParts.IshidaFontType = enIshidaFontType.DURA_L_600; break;
                        case "DURA_SS_600": TextParts.IshidaFontType = enIshidaFontType.DURA_SS_600; break;
                        case "DURA_OCR_600": TextParts.IshidaFontType = enIshidaFontType.DURA_OCRB_600; break;
                        case "DURA_B_600": TextParts.IshidaFontType = enIshidaFontType.DURA_B_600; break;
                        case "DURA_N1_600": TextParts.IshidaFontType = enIshidaFontType.DURA_N1_600; break;
                        case "DURA_NO2_600": TextParts.IshidaFontType = enIshidaFontType.DURA_NO2_600; break;
                        case "DURA_NO3_600": TextParts.IshidaFontType = enIshidaFontType.DURA_NO3_600; break;
                        case "DURA_NO4_600": TextParts.IshidaFontType = enIshidaFontType.DURA_NO4_600; break;
                        case "DURA_NO5_600": TextParts.IshidaFontType = enIshidaFontType.DURA_NO5_600; break;
                        case "DURA_NA1_600": TextParts.IshidaFontType = enIshidaFontType.DURA_NA1_600; break;
                        case "DURA_NA2_600": TextParts.IshidaFontType = enIshidaFontType.DURA_NA2_600; break;
                        case "DURA_L_600_BOLD": TextParts.IshidaFontType = enIshidaFontType.DURA_L_BOLD_600; break;
                        case "DURA_S2_600": TextParts.IshidaFontType = enIshidaFontType.DURA_S2_600; break;
                        case "DURA_S3_600": TextParts.IshidaFontType = enIshidaFontType.DURA_S3_600; break;
                        case "DURA_T1_600": TextParts.IshidaFontType = enIshidaFontType.DURA_T1_600; break;
                        case "DURA_T2_600": TextParts.IshidaFontType = enIshidaFontType.DURA_T2_600; break;                        
                    }

                }
            }
        }
        //============================================================
        //バーコードDPi変更
        //============================================================
        public static void ChgBarDPi(ArrayList arPartsList, int iOldDPI, int iNewDPI)
        {
            // Rescales barcode and 2D-code dimensions, which are held in printer dots, from
            // iOldDPI to iNewDPI. For a 1D barcode the narrow bar, wide bar, gap and RSS sizes are
            // converted with clsTools.ChgDotDPI, and the wide bar either follows the density or is
            // rebuilt from the narrow bar and the kept ratio, depending on NowAdmini.BarDpiChg.
            // With clsOption.iBarSmallFlg equal to 1 the result is then shrunk until its physical
            // size is below what it was before. Other part types are skipped.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsType == enPartsType.Barcode)
                {
                    clsParts_Barcode ParadiseBarcodeParts = (clsParts_Barcode)PartsBase;

                    // Physical width in millimetres of one narrow+wide+gap set at the old density,
                    // computed as dots ÷ (dpi ÷ 25.4). For example 3 + 6 + 3 = 12 dots at 300 dpi
                    // is 12 ÷ 11.81 ≈ 1.016 mm; the shrink loop further down compares against this
                    // value.
                    float iOldBarChkFullSize = ParadiseBarcodeParts.BarNarrow + ParadiseBarcodeParts.BarWidth + ParadiseBarcodeParts.BarGap;
                    iOldBarChkFullSize = iOldBarChkFullSize * (1f / (iOldDPI / 25.4f));

                    // A non-zero fBarNarrow_Rtw at 200 dpi takes over from BarNarrow as the source
                    // for both the reference size and the converted narrow width. It is then set
                    // to 0, so any later conversion uses BarNarrow again.
                    if (ParadiseBarcodeParts.fBarNarrow_Rtw != 0 && iOldDPI == 200)
                    {
                        iOldBarChkFullSize = (float)(ParadiseBarcodeParts.fBarNarrow_Rtw + ParadiseBarcodeParts.BarWidth + ParadiseBarcodeParts.BarGap);
                        iOldBarChkFullSize = iOldBarChkFullSize * (1f / (iOldDPI / 25.4f));
                        ParadiseBarcodeParts.BarNarrow = clsTools.ChgDotDPI(ParadiseBarcodeParts.fBarNarrow_Rtw, iOldDPI, iNewDPI);
                        ParadiseBarcodeParts.fBarNarrow_Rtw = 0;
                    }
                    else
                    {
                        ParadiseBarcodeParts.BarNarrow = clsTools.ChgDotDPI(ParadiseBarcodeParts.BarNarrow, iOldDPI, iNewDPI);
                    }

                    // With BarDpiChg 0 the wide bar is converted by density too, and the ratio is
                    // recomputed from the new widths, rounded to two places and snapped by
                    // GetRatio to a ratio that gives a whole dot count. Any other value keeps the
                    // old ratio, snapped for the new narrow width, and derives the wide bar as
                    // round(narrow × ratio); for example a narrow bar of 4 dots at ratio 2.5 gives
                    // 10 dots.
                    if (NowAdmini.BarDpiChg == 0)       //モジュールのみ
                    {
                        ParadiseBarcodeParts.BarWidth = clsTools.ChgDotDPI(ParadiseBarcodeParts.BarWidth, iOldDPI, iNewDPI);

                        ParadiseBarcodeParts.BarWRatio = GetRatio(ParadiseBarcodeParts.BarNarrow,
                            (float)Math.Round((double)((float)ParadiseBarcodeParts.BarWidth / (float)ParadiseBarcodeParts.BarNarrow), 2));
                     }
                     else                               //Nallowのみ
                     {
                        ParadiseBarcodeParts.BarWRatio = GetRatio(ParadiseBarcodeParts.BarNarrow, ParadiseBarcodeParts.BarWRatio);
                        ParadiseBarcodeParts.BarWidth = (int)(Math.Round(ParadiseBarcodeParts.BarNarrow * ParadiseBarcodeParts.BarWRatio));
                    }
                    ParadiseBarcodeParts.BarGap  = clsTools.ChgDotDPI(ParadiseBarcodeParts.BarGap, iOldDPI, iNewDPI);
                    ParadiseBarcodeParts.RSS_Width = clsTools.ChgDotDPI(ParadiseBarcodeParts.RSS_Width, iOldDPI, iNewDPI);
                    ParadiseBarcodeParts.RSS_Sep_H = clsTools.ChgDotDPI(ParadiseBarcodeParts.RSS_Sep_H, iOldDPI, iNewDPI);
                    ParadiseBarcodeParts.RSS_Com_H = clsTools.ChgDotDPI(ParadiseBarcodeParts.RSS_Com_H, iOldDPI, iNewDPI);

                    // Shrink step: while the new set is not smaller in millimetres than the old
                    // one, one dot is taken off the narrow bar while it is above 2, otherwise off
                    // the wide bar. For example against an old 0.9 mm, narrow 5 + wide 12 + gap 6
                    // = 23 dots at 600 dpi is 0.974 mm, so narrow drops to 4 (22 dots, 0.931 mm)
                    // and then to 3 (21 dots, 0.889 mm), where the loop stops.
                    if (clsOption.iBarSmallFlg == 1)
                    {
                        float iNewBarChkFullSize = (ParadiseBarcodeParts.BarNarrow + ParadiseBarcodeParts.BarWidth + ParadiseBarcodeParts.BarGap);
                        iNewBarChkFullSize = iNewBarChkFullSize * (1f / (iNewDPI / 25.4f));

                        while (iNewBarChkFullSize >= iOldBarChkFullSize)
                        {
                            if (ParadiseBarcodeParts.BarNarrow > 2)
                                ParadiseBarcodeParts.BarNarrow = ParadiseBarcodeParts.BarNarrow - 1;
                            else
                                ParadiseBarcodeParts.BarWidth = ParadiseBarcodeParts.BarWidth - 1;

                            iNewBarChkFullSize = (ParadiseBarcodeParts.BarNarrow + ParadiseBarcodeParts.BarWidth + ParadiseBarcodeParts.BarGap);
                            iNewBarChkFullSize = iNewBarChkFullSize * (1f / (iNewDPI / 25.4f));
                        }
                    }
                }
                else if (PartsBase.PartsType == enPartsType.D2Code)
                {
                    // PDF417 stores module width and height separately; every other 2D type uses a
                    // single cell size. Each value is converted by density, and with iBarSmallFlg
                    // equal to 1 it is reduced by at most one dot when its millimetre size grew,
                    // rather than looping as the 1D case does.
                    clsParts_2DCode Code2DParts = (clsParts_2DCode)PartsBase;
                    if (Code2DParts.CodeType == enCodeType.PDF417_Standard || Code2DParts.CodeType == enCodeType.PDF417_Trancate)
                    {
                        float iOldBarChkFullSizeW = Code2DParts.PDFWidth / (iOldDPI / 25.4f);
                        float iOldBarChkFullSizeH = Code2DParts.PDFHeight / (iOldDPI / 25.4f);
                        Code2DParts.PDFWidth = clsTools.ChgDotDPI(Code2DParts.PDFWidth, iOldDPI, iNewDPI);
                        Code2DParts.PDFHeight = clsTools.ChgDotDPI(Code2DParts.PDFHeight, iOldDPI, iNewDPI);
                        if (clsOption.iBarSmallFlg == 1)
                        {
                            float iNewBarChkFullSizeW = Code2DParts.PDFWidth / (iNewDPI / 25.4f);
                            if (iNewBarChkFullSizeW > iOldBarChkFullSizeW) Code2DParts.PDFWidth = Code2DParts.PDFWidth - 1;
                            float iNewBarChkFullSizeH = Code2DParts.PDFHeight / (iNewDPI / 25.4f);
                            if (iNewBarChkFullSizeH > iOldBarChkFullSizeH) Code2DParts.PDFHeight = Code2DParts.PDFHeight - 1;
                        }
                    }
                    else
                    {
                        float iOldBarChkFullSize = Code2DParts.CellSize / (iOldDPI / 25.4f);
                        Code2DParts.CellSize = clsTools.ChgDotDPI(Code2DParts.CellSize, iOldDPI, iNewDPI);
                        if (clsOption.iBarSmallFlg == 1)
                        {
                            float iNewBarChkFullSize = Code2DParts.CellSize / (iNewDPI / 25.4f);
                            if (iNewBarChkFullSize > iOldBarChkFullSize) Code2DParts.CellSize = Code2DParts.CellSize - 1;
                        }
                    }
                }
            }
        }
        // iNallow :細い幅のピクセル数（狭い幅）
        // fNowBarWRatio : 現在の比
        private static float GetRatio(int iNallow, float fNowBarWRatio)
        {
            // Lists the wide-to-narrow ratios from 1.00 to 5.00 in steps of 0.01 for which narrow
            // × ratio lands on a whole dot count, keeping one ratio per dot count, and returns the
            // one closest to fNowBarWRatio, with the earliest kept on a tie. The candidates pass
            // through a throwaway ComboBox and come back as its Text, parsed with
            // clsTools.Parse_float. For narrow 4 the candidates are 1.00 (4 dots), 1.25 (5), 1.50
            // (6) and so on up to 5.00 (20); a current ratio of 2.3 returns 2.25 (9 dots).
            float fWide = 0f;
            int iSelIndex = 0;
            int iRatioCnt = 0;
            float fRatio = 0f;
            float fNextRatio = 0f;
            float fDiff = 0f;
            float fMinDiff = 0f;
            int iMinDot = 0;
            int iMaxDot = 0;
            int iDot = 0;
            float fDotDiff = 0f;
            float fNextDotDiff = 0f;
            ComboBox cmbRatio = new ComboBox();

            // Range of wide widths in dots: one to five times the narrow width, so a narrow bar of
            // 4 gives 4 to 20, and the loop stops once the 20-dot ratio has been added.
            iMinDot = (int)Math.Round((double)(iNallow * 100 / 100f));
            iMaxDot = (int)Math.Round((double)(iNallow * 500 / 100f));
            iDot = iMinDot;
            cmbRatio.Items.Clear();
            iSelIndex = -1;

            //比1.00〜5.00の中からドット数が整数に最も近い比を候補にする
            for (int i = 100; i <= 500; i++)
            {
                fRatio = i / 100f;
                fWide = iNallow * fRatio;
                fDotDiff = Math.Abs(iDot - fWide);
                if (fDotDiff < 0.01 * iNallow)
                {
                    fNextRatio = (i + 1) / 100f;
                    fWide = iNallow * fNextRatio;
                    fNextDotDiff = Math.Abs(iDot - fWide);
                    if (fDotDiff < fNextDotDiff)
                    {
                        cmbRatio.Items.Add(fRatio);
                        iDot++;
                        iRatioCnt++;
                        fDiff = Math.Abs(fNowBarWRatio - fRatio);
                        if (fDiff < fMinDiff || iRatioCnt == 1)
                        {
                            fMinDiff = fDiff;
                            iSelIndex = iRatioCnt - 1;
                        }
                        if (iDot - 1 == iMaxDot)
                        {
                            break;
                        }
                    }
                }
            }
            cmbRatio.SelectedIndex = iSelIndex;
            return clsTools.Parse_float(cmbRatio.Text);
        }
        //============================================================
        //DPi変更
        //============================================================
        public static void ChgImageSizeDPi(ArrayList arPartsList, clsPageSetting ClassPage, int iOldDPI, int iNewDPI)
        {
            // Recomputes the size of every image part for a new density from its bitmap's pixel
            // size. The pixels are scaled by 600 ÷ old when the new density is exactly 610 and by
            // 400 ÷ old otherwise, converted by clsTools.GetChgImageSize for iNewDPI, and stored
            // as PartsSize. For example a 300×150-pixel image going from 300 to 610 is scaled by
            // 2, giving 600×300 before the conversion.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsType == enPartsType.Image)
                {
                    float fMag = 600f;
                    clsParts_Image ParadiseImageParts = (clsParts_Image)PartsBase;

                    if (iNewDPI == 610)
                    {
                        fMag = 600f / iOldDPI;

                    }
                    else
                    {
                        fMag = 400f / iOldDPI;
                    }

                    SizeF TmpSize = new SizeF(ParadiseImageParts.PartsImage.Width * fMag, ParadiseImageParts.PartsImage.Height * fMag);
                    SizeF RetSize = clsTools.GetChgImageSize(TmpSize, iNewDPI);

                    clsTools.PMComv_ScrSize(RetSize);
                    PartsBase.PartsSize = RetSize;
                }
            }
        }
        public static void ChgDuraFontDPi(ArrayList arPartsList, clsPageSetting ClassPage, int iOldDPI, int iNewDPI)
        {
            // Adjusts text fonts held in printer units when the density changes; 600–610 and
            // 400–406 are treated as the two density ranges, and 300 as a third. DURA fonts double
            // their sizes going from 300 into 600–610, otherwise gain "_600" moving into 600–610
            // and lose it moving into 400–406, each only if the target font exists. Com_I fonts
            // follow the same pattern and shift their enum value by 17; outline fonts also scale
            // by new ÷ old. RCL fonts are halved going from 600–610 to 300.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsType == enPartsType.Text)
                {
                    clsParts_Text ParadiseTextParts = (clsParts_Text)PartsBase;

                    if (ParadiseTextParts.FontType == enFontType.DURAFont)
                    {
                        if(iOldDPI == 300 && iNewDPI >= 600 && iNewDPI <= 610)
                        {
                            ParadiseTextParts.NittoFontSize_X = ParadiseTextParts.NittoFontSize_X * 2;
                            ParadiseTextParts.NittoFontSize_Y = ParadiseTextParts.NittoFontSize_Y * 2;
                        }
                        else if (iNewDPI >= 600 && iNewDPI <= 610)
                        {
                            // "_600" is appended only when the name does not already contain it
                            // and the font lookup confirms the longer name exists; for example
                            // "DURA_M" becomes "DURA_M_600".
                            if (ParadiseTextParts.FontName.IndexOf("_600") < 0 && 
                                clsNittoFont.SerchTorvevexFont(ParadiseTextParts.FontName + "_600"))
                            {
                                ParadiseTextParts.FontName = ParadiseTextParts.FontName + "_600";
                            }
                        }
                        else if (iNewDPI >= 400 && iNewDPI <= 406)
                        {
                            // The last four characters are removed when the name contains "_600"
                            // and the shortened name exists as a font; for example "DURA_S_600"
                            // becomes "DURA_S".
                            if (ParadiseTextParts.FontName.IndexOf("_600") > -1 && 
                                clsNittoFont.SerchTorvevexFont(clsTools.Left(ParadiseTextParts.FontName, ParadiseTextParts.FontName.Length - 4)))
                            {
                                ParadiseTextParts.FontName = clsTools.Left(ParadiseTextParts.FontName, ParadiseTextParts.FontName.Length - 4);
                            }
                        }

                    }
                    else if (ParadiseTextParts.FontType == enFontType.IshidaFont)
                    {
                        // From 300 the Com_I magnifications double and are copied into the DURA
                        // size fields, keeping the two pairs equal.
                        if (iOldDPI == 300 && iNewDPI >= 600 && iNewDPI <= 610)
                        {
                            ParadiseTextParts.IshidaFontMag_X = ParadiseTextParts.IshidaFontMag_X * 2;
                            ParadiseTextParts.IshidaFontMag_Y = ParadiseTextParts.IshidaFontMag_Y * 2;
                            ParadiseTextParts.NittoFontSize_X = ParadiseTextParts.IshidaFontMag_X;
                            ParadiseTextParts.NittoFontSize_Y = ParadiseTextParts.IshidaFontMag_Y;
                        }
                        else if (iNewDPI >= 600 && iNewDPI <= 610)
                        {
                            if (ParadiseTextParts.FontName.IndexOf("_600") < 0)
                            {
                                if (clsNittoFont.SerchTorvevexFont(ParadiseTextParts.FontName + "_600"))
                                {
                                    ParadiseTextParts.FontName = ParadiseTextParts.FontName + "_600";
                                }
                                // The code treats enum values 13–29 and 30–46 as paired ranges 17
                                // apart, so adding 17 moves a base member to its 600-dot twin, for
                                // example 13 to 30. Values outside 13–29 are left unchanged, and
                                // the step runs only when the name did not already contain "_600".
                                if ((int)ParadiseTextParts.IshidaFontType >= 13 &&
                                    (int)ParadiseTextParts.IshidaFontType <= 29)
                                {
                                    ParadiseTextParts.IshidaFontType = (enIshidaFontType)((int)ParadiseTextParts.IshidaFontType + 17);
                                }
                            }
                        }
                        else if (iNewDPI >= 400 && iNewDPI <= 406)
                        {
                            if (ParadiseTextParts.FontName.IndexOf("_600") > -1)
                            {
                                if (clsNittoFont.SerchTorvevexFont(clsTools.Left(ParadiseTextParts.FontName, ParadiseTextParts.FontName.Length - 4)))
                                {
                                    ParadiseTextParts.FontName = clsTools.Left(ParadiseTextParts.FontName, ParadiseTextParts.FontName.Length - 4);
                                }
                                // The reverse shift: values 30–46 move down by 17, but only when
                                // the name contained "_600", whether or not the shortened name was
                                // found.
                                if ((int)ParadiseTextParts.IshidaFontType >= 30 &&
                                    (int)ParadiseTextParts.IshidaFontType <= 46)
                                {
                                    ParadiseTextParts.IshidaFontType = (enIshidaFontType)((int)ParadiseTextParts.IshidaFontType - 17);
                                }
                            }
                        }

                        // Outline fonts scale with the density ratio and are rounded, so
                        // magnification 20 going from 300 to 600 becomes 40. This step runs after
                        // the branch above, so for an Outline part going from 300 to 600 both
                        // apply: 20 becomes 40 and then 80.
                        if (ParadiseTextParts.IshidaFontType == enIshidaFontType.Outline)
                        {
                            float fRatio = (float)iNewDPI / (float)iOldDPI;
                            ParadiseTextParts.IshidaFontMag_X = (int)(Math.Round((float)ParadiseTextParts.IshidaFontMag_X * fRatio));
                            ParadiseTextParts.IshidaFontMag_Y = (int)(Math.Round((float)ParadiseTextParts.IshidaFontMag_Y * fRatio));
                        }
                    }
                    else if (ParadiseTextParts.FontType == enFontType.RCLFont)
                    {
                        // From 600–610 to 300 the RCL magnifications are halved with integer
                        // division, so 5 becomes 2, and copied into the DURA size fields.
                        if (iNewDPI == 300 && iOldDPI >= 600 && iOldDPI <= 610)
                        {
                            ParadiseTextParts.RclFontMag_X = ParadiseTextParts.RclFontMag_X / 2;
                            ParadiseTextParts.RclFontMag_Y = ParadiseTextParts.RclFontMag_Y / 2;
                            ParadiseTextParts.NittoFontSize_X = ParadiseTextParts.RclFontMag_X;
                            ParadiseTextParts.NittoFontSize_Y = ParadiseTextParts.RclFontMag_Y;
                        }
                        // RCL outline fonts then also scale by new ÷ old, so in the 600-to-300
                        // case they are halved twice: 20 becomes 10 and then 5.
                        if (ParadiseTextParts.RclFontType == enRclFontType.O_Ascii ||
                            ParadiseTextParts.RclFontType == enRclFontType.O_K)
                        {
                            float fRatio = (float)iNewDPI / (float)iOldDPI;
                            ParadiseTextParts.RclFontMag_X = (int)(Math.Round((float)ParadiseTextParts.RclFontMag_X * fRatio));
                            ParadiseTextParts.RclFontMag_Y = (int)(Math.Round((float)ParadiseTextParts.RclFontMag_Y * fRatio));
                        }
                    }
                }
            }
        }
        public static void ChgBoxDPi(ArrayList arPartsList, clsPageSetting ClassPage, int iNewDPI)
        {
            // For boxes, circles and lines whose line unit is mm or inch, DrawWidth is converted
            // to a dot value at iNewDPI with clsTools.GetChgDPIPix_I and back with
            // GetChgImageSize_f, so the stored width follows the new density's dot grid. Parts
            // with another line unit keep their width.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsType == enPartsType.Box || PartsBase.PartsType == enPartsType.Circle || PartsBase.PartsType == enPartsType.Line)
                {
                    clsParts_Box BoxParts = (clsParts_Box)PartsBase;
                    if (BoxParts.LineUnit == enLineUnit.mm_or_inch)
                    {
                        decimal dPix = clsTools.GetChgDPIPix_I(BoxParts.DrawWidth, iNewDPI);
                        BoxParts.DrawWidth = clsTools.GetChgImageSize_f((float)dPix, iNewDPI);
                    }
                }
            }
        }
        //============================================================
        //パーツ名前チェック
        //============================================================
        public static bool SearchPartsName(ArrayList arPartsList, string sPartsName)
        {
            // True when any part has exactly this name. An empty name always gives false, so
            // unnamed parts never count as a clash.
            bool bRet = false;
            if (sPartsName != "")
            {
                foreach (clsParts_Base PartsBase in arPartsList)
                {
                    if (PartsBase.PartsName == sPartsName)
                    {
                        bRet = true;
                        break;
                    }
                }
            }

            return bRet;
        }
        //============================================================
        //全パーツ選択
        //============================================================
        public static void SelectAllParts(ArrayList arPartsList)
        {
            // Marks every part as selected, group parts included.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                PartsBase.SelectState = true;
            }
        }
        //============================================================
        //全パーツのデータ長チェック解除
        //============================================================
        public static void ReleaseAllDataLenChk(ArrayList arPartsList)
        {
            // Clears both data-length check flags on every part.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                PartsBase.DataChk = false;
                PartsBase.DataLenChkUse = false;
            }
        }
        //============================================================
        //選択パーツ点数求め
        //============================================================
        public static int GetSelectPartsCnt(ArrayList arPartsList)
        {
            // Counts selected parts with no type filter, so a selected group part is counted
            // alongside its selected members.
            int iRetPartspCnt = 0;
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.SelectState)
                {
                    iRetPartspCnt++;
                }
            }
            return iRetPartspCnt;
        }

        //============================================================
        //選択パーツの大きさ取得
        //============================================================
        private static void GetSelectPartsPoint(ArrayList arPartsList, ref float fStartX, ref float fStartY, ref float fEndX, ref float fEndY)
        {
            // Bounding box of the selected, unprotected parts. The minimums start at 99999 and the
            // maximums at 0, so with nothing selected those values come back unchanged. Text,
            // barcode, 2D code and image parts turned 90 or 270 degrees contribute height as width
            // and width as height. LeftRightTurn uses the result as the frame to turn within.
            fStartX = 99999f;
            fStartY = 99999f;
            fEndX = 0f;
            fEndY = 0f;
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.SelectState)
                {
                    if (PartsBase.Protect == false)
                    {
                        if (PartsBase.PartsPoint.X < fStartX)
                        {
                            fStartX = PartsBase.PartsPoint.X;
                        }
                        if (PartsBase.PartsPoint.Y < fStartY)
                        {
                            fStartY = PartsBase.PartsPoint.Y;
                        }
                        //記号、図形の場合、回転したとしても、大きさは変わらない。
                        if ((PartsBase.PartsType == enPartsType.Text  || PartsBase.PartsType == enPartsType.Barcode ||
                            PartsBase.PartsType == enPartsType.D2Code || PartsBase.PartsType == enPartsType.Image) &&
                            (PartsBase.Rotation == 90 || PartsBase.Rotation == 270))
                        {
                            if (PartsBase.PartsPoint.X + PartsBase.PartsSize.Height > fEndX)
                            {
                                fEndX = PartsBase.PartsPoint.X + PartsBase.PartsSize.Height;
                            }
                            if (PartsBase.PartsPoint.Y + PartsBase.PartsSize.Width > fEndY)
                            {
                                fEndY = PartsBase.PartsPoint.Y + PartsBase.PartsSize.Width;
                            }
                        }
                        else
                        {
                            if (PartsBase.PartsPoint.X + PartsBase.PartsSize.Width > fEndX)
                            {
                                fEndX = PartsBase.PartsPoint.X + PartsBase.PartsSize.Width;
                            }
                            if (PartsBase.PartsPoint.Y + PartsBase.PartsSize.Height > fEndY)
                            {
                                fEndY = PartsBase.PartsPoint.Y + PartsBase.PartsSize.Height;
                            }
                        }
                    }
                }
            }
        }

        //============================================================
        //パーツのグループ化用関数
        //============================================================
        private static void SetGroupNo(ArrayList arPartsList, int iGroupNo)
        {
            // Stamps iGroupNo on every selected part except group parts, so a new group part only
            // gets its number when it is created.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.SelectState && PartsBase.PartsType != enPartsType.Group)
                {
                    PartsBase.GroupNo = iGroupNo;
                }
            }
        }
        /// <summary>
        /// Groups the current selection. DelGroup first ungroups the selected parts and removes
        /// group parts left without a number, then GetGroupNo picks the lowest unused number;
        /// DelGroup must come first so freed numbers can be reused. The number is stamped on the
        /// selected parts, and a new, selected group part covering their bounding box, measured
        /// without group parts, is appended to the end of the list.
        /// </summary>
        public static void SetGroupParts(ArrayList arPartsList)
        {
            float fStartX = 99999f;
            float fStartY = 99999f;
            float fEndX = 0f;
            float fEndY = 0f;
            DelGroup(arPartsList);
            int iGroupNo = GetGroupNo(arPartsList);

            clsParts_Group GroupParts = new clsParts_Group();
            GroupParts.PartsType = enPartsType.Group;
            GroupParts.GroupNo = iGroupNo;
            SetGroupNo(arPartsList, iGroupNo);
            GetSelectPartsPointGroup(arPartsList, ref fStartX, ref fStartY, ref fEndX, ref fEndY);
            GroupParts.PartsPoint = new PointF(fStartX, fStartY);
            GroupParts.PartsSize = new SizeF(fEndX - fStartX, fEndY - fStartY);
            GroupParts.SelectState = true;

            arPartsList.Add(GroupParts);
        }
        /// <summary>
        /// Same bounding-box rule as GetSelectPartsPoint, but over selected non-group parts with
        /// protected ones included, and any part turned 90 or 270 degrees swaps width and height
        /// whatever its type.
        /// </summary>
        public static void GetSelectPartsPointGroup(ArrayList arPartsList, ref float fStartX, ref float fStartY, ref float fEndX, ref float fEndY)
        {
            fStartX = 99999f;
            fStartY = 99999f;
            fEndX = 0f;
            fEndY = 0f;
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsType != enPartsType.Group && PartsBase.SelectState)
                {
                    if (PartsBase.PartsPoint.X < fStartX)
                    {
                        fStartX = PartsBase.PartsPoint.X;
                    }
                    if (PartsBase.PartsPoint.Y < fStartY)
                    {
                        fStartY = PartsBase.PartsPoint.Y;
                    }
                    //記号、図形の場合、回転したとしても、大きさは変わらない。
                    //Groupはもともと90,270はない
                    if (PartsBase.Rotation == 90 || PartsBase.Rotation == 270)
                    {
                        if (PartsBase.PartsPoint.X + PartsBase.PartsSize.Height > fEndX)
                        {
                            fEndX = PartsBase.PartsPoint.X + PartsBase.PartsSize.Height;
                        }
                        if (PartsBase.PartsPoint.Y + PartsBase.PartsSize.Width > fEndY)
                        {
                            fEndY = PartsBase.PartsPoint.Y + PartsBase.PartsSize.Width;
                        }
                    }
                    else
                    {
                        if (PartsBase.PartsPoint.X + PartsBase.PartsSize.Width > fEndX)
                        {
                            fEndX = PartsBase.PartsPoint.X + PartsBase.PartsSize.Width;
                        }
                        if (PartsBase.PartsPoint.Y + PartsBase.PartsSize.Height > fEndY)
                        {
                            fEndY = PartsBase.PartsPoint.Y + PartsBase.PartsSize.Height;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Selects every part carrying this group number, the group part itself included. Passing 0
        /// selects every ungrouped part, since ungrouped parts hold 0.
        /// </summary>
        public static void SetGroupSelect(ArrayList arPartsList, int iGroupNo)
        {
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.GroupNo == iGroupNo)
                {
                    PartsBase.SelectState = true;
                }
            }
        }
        /// <summary>
        /// Recomputes a group's frame from its member parts and writes it to every group part with
        /// that number. Only text, barcode, 2D code and image members swap width and height when
        /// turned 90 or 270 degrees. Callers run it after moving or resizing members so the group
        /// frame follows them.
        /// </summary>
        public static void SetGroupPointSize(ArrayList arPartsList, int iGroupNo)
        {
            float fStartX = 99999f;
            float fStartY = 99999f;
            float fEndX = 0f;
            float fEndY = 0f;
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsType != enPartsType.Group && PartsBase.GroupNo == iGroupNo)
                {
                    if (PartsBase.PartsPoint.X < fStartX)
                    {
                        fStartX = PartsBase.PartsPoint.X;
                    }
                    if (PartsBase.PartsPoint.Y < fStartY)
                    {
                        fStartY = PartsBase.PartsPoint.Y;
                    }
                    //記号、図形の場合、回転したとしても、大きさは変わらない。
                    if ((PartsBase.PartsType == enPartsType.Image || PartsBase.PartsType == enPartsType.Text ||
                        PartsBase.PartsType == enPartsType.Barcode || PartsBase.PartsType == enPartsType.D2Code) &&
                        (PartsBase.Rotation == 90 || PartsBase.Rotation == 270))
                    {
                        if (PartsBase.PartsPoint.X + PartsBase.PartsSize.Height > fEndX)
                        {
                            fEndX = PartsBase.PartsPoint.X + PartsBase.PartsSize.Height;
                        }
                        if (PartsBase.PartsPoint.Y + PartsBase.PartsSize.Width > fEndY)
                        {
                            fEndY = PartsBase.PartsPoint.Y + PartsBase.PartsSize.Width;
                        }
                    }
                    else
                    {
                        if (PartsBase.PartsPoint.X + PartsBase.PartsSize.Width > fEndX)
                        {
                            fEndX = PartsBase.PartsPoint.X + PartsBase.PartsSize.Width;
                        }
                        if (PartsBase.PartsPoint.Y + PartsBase.PartsSize.Height > fEndY)
                        {
                            fEndY = PartsBase.PartsPoint.Y + PartsBase.PartsSize.Height;
                        }
                    }
                }
            }
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsType == enPartsType.Group && PartsBase.GroupNo == iGroupNo)
                {
                    PartsBase.PartsPoint = new PointF(fStartX, fStartY);
                    PartsBase.PartsSize = new SizeF(fEndX - fStartX, fEndY - fStartY);
                }
            }
        }
        /// <summary>
        /// Smallest positive group number not used by any part: it starts at 1 and rescans the
        /// whole list after each clash. For example numbers 1, 2 and 4 in use give 3. The cost
        /// grows with list length times the count of numbers in use.
        /// </summary>
        private static int GetGroupNo(ArrayList arPartsList)
        {
            int iRetGroupNo = 1;

            bool bChk = false;
            while (bChk == false)
            {
                bChk = true;
                foreach (clsParts_Base PartsBase in arPartsList)
                {
                    if (PartsBase.GroupNo > 0)
                    {
                        if (iRetGroupNo == PartsBase.GroupNo)
                        {
                            bChk = false;
                            iRetGroupNo++;
                            break;
                        }
                    }
                }
            }

            return iRetGroupNo;
        }
        /// <summary>
        /// Smallest positive number not used as a memory image name by any image or text part in
        /// RefPartsList; the names are parsed as integers, and values of zero or less are not
        /// counted as used. The same restart-after-clash search as GetGroupNo is used.
        /// </summary>
        public static int GetMemNo()
        {
            int iRetMemNo = 1;
            bool bChk = false;
            int iImageMemNo = 0;

            while (bChk == false)
            {
                bChk = true;
                foreach (clsParts_Base PartsBase in RefPartsList)
                {
                    if (PartsBase.PartsType == enPartsType.Image)
                    {
                        clsParts_Image ImageParts = (clsParts_Image)PartsBase;
                        iImageMemNo = clsTools.Parse_int(ImageParts.MemImageName);
                    }
                    else if (PartsBase.PartsType == enPartsType.Text)
                    {
                        clsParts_Text TextParts = (clsParts_Text)PartsBase;
                        iImageMemNo = clsTools.Parse_int(TextParts.MemImageName);
                    }

                    if (iImageMemNo > 0)
                    {
                        if (iRetMemNo == iImageMemNo)
                        {
                            bChk = false;
                            iRetMemNo++;
                            break;
                        }
                    }
                }
            }
            return iRetMemNo;
        }
        /// <summary>
        /// Same lowest-free search over MemValNo; parts holding 0 have no memory-variable slot and
        /// are ignored.
        /// </summary>
        public static int GetMemValNo(ArrayList arPartsList)
        {
            int iRetMemValNo = 1;
            bool bChk = false;
            while (bChk == false)
            {
                bChk = true;
                foreach (clsParts_Base PartsBase in arPartsList)
                {
                    if (PartsBase.MemValNo > 0)
                    {
                        if (iRetMemValNo == PartsBase.MemValNo)
                        {
                            bChk = false;
                            iRetMemValNo++;
                            break;
                        }
                    }
                }
            }

            return iRetMemValNo;
        }

        /// <summary>
        /// Assigns or clears the memory-variable number of every text, barcode and 2D part. A part
        /// needs one when its input is a list, its data changes per print, or it is numbered; a
        /// link part needs one when any of its sources, found by link name among parts with
        /// TatyouNo 0, has one of those traits. Parts that already have a number keep it, parts
        /// that no longer qualify are reset to 0, and other part types are not touched.
        /// </summary>
        public static void SetMemValNo(ArrayList arPartsList)
        {
            int iRet = -99;
            bool bFlag = false;


            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if( PartsBase.PartsType == enPartsType.Text || PartsBase.PartsType == enPartsType.Barcode ||
                    PartsBase.PartsType == enPartsType.D2Code)
                {
                    if (PartsBase.InputType == enInputType.Link)
                    {
                        bFlag = false;
                        foreach(clsLink LinkData in PartsBase.LinkList)
                        {
                            // A negative index from the lookup means no such source; only
                            // non-negative results are used to read the source part.
                            iRet = GetPartsNoFromLinkName(arPartsList, LinkData.SelectName, 0);
                            if (iRet >= 0)
                            {
                                clsParts_Base tmpPartsBase = (clsParts_Base)arPartsList[iRet];
                                if (tmpPartsBase.InputType == enInputType.List || tmpPartsBase.DataChg || tmpPartsBase.Numbering)
                                {
                                    bFlag = true;
                                    break;
                                }
                            }
                        }

                        if (bFlag)
                        {
                            if (PartsBase.MemValNo == 0)
                            {
                                PartsBase.MemValNo = GetMemValNo(arPartsList);
                            }
                        }
                        else
                        {
                            PartsBase.MemValNo = 0;
                        }
                    }
                    else if (PartsBase.InputType == enInputType.List || PartsBase.DataChg || PartsBase.Numbering)
                    {
                        if (PartsBase.MemValNo == 0)
                        {
                            PartsBase.MemValNo = GetMemValNo(arPartsList);
                        }
                    }
                    else
                    {
                        PartsBase.MemValNo = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Appends to the printer's command text, for each printable part with a memory-variable
        /// number, a "/D," marker prepared by clsPrinter_Com_I.AddComChr, then the number, a comma
        /// and the part's PrintData. For example slot 2 with data "123" adds the marker followed by
        /// "2,123". PrintData must already hold this print's data.
        /// </summary>
        public static void GetMemValCommand(ArrayList arPartsList, clsPrinter_Com_I classCom_Ishida)
        {
            string sData = "";

            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.MemValNo > 0 && PartsBase.NoPrint == false)
                {
                    sData = sData + clsPrinter_Com_I.AddComChr("/D,") + PartsBase.MemValNo.ToString() + "," + PartsBase.PrintData;
                }
            }
            classCom_Ishida.CommandText = classCom_Ishida.CommandText + sData;
        }

        /// <summary>
        /// Ungroups every selected part by setting its group number to 0, then deletes the group
        /// parts left with 0; a selected group part is itself one of those. Unselected members of a
        /// dissolved group keep their old number.
        /// </summary>
        public static void DelGroup(ArrayList arPartsList)
        {
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.SelectState)
                {
                    PartsBase.GroupNo = 0;
                }
            }
            DelGroupParts(arPartsList);
        }
        /// <summary>
        /// Widens the selection to whole groups: any selected part with a group number selects
        /// every part that shares it. Parts selected during the loop are read again as the loop
        /// reaches them, which only reselects the same group.
        /// </summary>
        public static void SetGroupSelect(ArrayList arPartsList)
        {
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.GroupNo > 0 && PartsBase.SelectState)
                {
                    foreach (clsParts_Base GroupPartsBase in arPartsList)
                    {
                        if (GroupPartsBase.GroupNo == PartsBase.GroupNo)
                        {
                            GroupPartsBase.SelectState = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Removes group parts with number 0 one at a time. Removing inside a foreach would
        /// invalidate the ArrayList enumerator, so the loop breaks after each RemoveAt and starts
        /// over until a full pass removes nothing.
        /// </summary>
        private static void DelGroupParts(ArrayList arPartsList)
        {
            bool bChk;
            int iRetPartsNo = 0;
            do
            {
                bChk = false;
                iRetPartsNo = 0;
                foreach (clsParts_Base PartsBase in arPartsList)
                {
                    if (PartsBase.PartsType == enPartsType.Group && PartsBase.GroupNo == 0)
                    {
                        arPartsList.RemoveAt(iRetPartsNo);
                        bChk = true;
                        break;
                    }
                    iRetPartsNo++;
                }
            } while (bChk);
        }

        //============================================================
        //パーツ選択処理
        //============================================================
        public static int SearchPartsP(ArrayList arPartsList, Point pfMousePoint, int iMag)
        {
            // Index of the last non-group part whose hit test accepts the mouse point, or -1.
            // Later parts in the list win because the loop keeps overwriting the result; iMag is
            // passed through to each part's own test.
            int iRetPartsNo = -1;
            {
                int i = 0;
                foreach (clsParts_Base PartsBase in arPartsList)
                {
                    if (PartsBase.PartsType != enPartsType.Group)
                    {
                        bool bChk = PartsBase.SearchSelectParts(pfMousePoint, iMag);
                        if (bChk)
                        {
                            iRetPartsNo = i;
                        }
                    }
                    i++;
                }
            }

            return iRetPartsNo;
        }

        /// <summary>
        /// Sets every non-group part's selection to the result of its rectangle test, so parts
        /// outside the drag rectangle are deselected; group parts keep their previous state.
        /// </summary>
        public static void SelectPartsR(ArrayList arPartsList, Rectangle reMouseRect, int iMag)
        {
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsType != enPartsType.Group)
                {
                    PartsBase.SelectState = PartsBase.SearchSelectPartsRect(reMouseRect, iMag);
                }
            }
        }
        /// <summary>
        /// Sets or clears the protect flag on every selected part. Protected parts are skipped by
        /// deletion, turning, arrow-key moves and z-order changes in this class.
        /// </summary>
        public static void PartsLock(ArrayList arPartsList, bool bFlag)
        {
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.SelectState)
                {
                    PartsBase.Protect = bFlag;
                }
            }
        }
        /// <summary>
        /// Sets the no-print flag on the selected parts and rebuilds each one's image at iDPI
        /// straight away.
        /// </summary>
        public static void PartsNoPrint(ArrayList arPartsList, int iDPI, bool bFlag)
        {
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.SelectState)
                {
                    PartsBase.NoPrint = bFlag;
                    MakeDataPartsImage(PartsBase, iDPI);
                }
            }
        }

        /// <summary>
        /// Turns off memory storage on every image (UseMemImage) and every text part (UseMemTrue).
        /// </summary>
        public static void SetNoUseMemCard(ArrayList arPartsList)
        {
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsType == enPartsType.Image)
                {
                    clsParts_Image ImageParts = (clsParts_Image)PartsBase;
                    ImageParts.UseMemImage = false;
                }
                else if (PartsBase.PartsType == enPartsType.Text)
                {
                    clsParts_Text TextParts = (clsParts_Text)PartsBase;
                    TextParts.UseMemTrue = false;
                }
            }
        }

        //============================================================
        //パーツ8ボックス選択時処理
        //============================================================
        public static void DrawAll8Box(ArrayList arPartsList, Graphics g, float fMag, enPrinterType PrinterType)
        {
            // Draws the eight-handle frames. Ungrouped, unprotected selected boxes, circles and
            // lines get their own, as do images unless the printer is RCL. Then each selected
            // grouped part draws the frame of its group part, so several selected members of one
            // group draw the same frame repeatedly.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.SelectState && PartsBase.Protect == false && PartsBase.GroupNo == 0)
                {
                    if (PartsBase.PartsType == enPartsType.Box || PartsBase.PartsType == enPartsType.Circle ||
                        PartsBase.PartsType == enPartsType.Line || (PartsBase.PartsType == enPartsType.Image && PrinterType != enPrinterType.RCL))
                    {
                        PartsBase.Draw8Box(g, fMag);
                    }
                }
            }
            {
                {
                    foreach(clsParts_Base PartsBase in arPartsList)
                    {
                        if (PartsBase.SelectState && PartsBase.GroupNo > 0)
                        {
                            foreach (clsParts_Base GroupPartsBase in arPartsList)
                            {
                                if (GroupPartsBase.GroupNo == PartsBase.GroupNo && GroupPartsBase.PartsType == enPartsType.Group)
                                {
                                    GroupPartsBase.Draw8Box(g, fMag);
                                    break;
                                }
                            }
                        }
                    }

                }
            }
        }
        /// <summary>
        /// Rescales the box, line and circle members of a group when its frame is dragged from
        /// rectOld to rectNew. The fixed corner is read from which of X and Y changed: neither
        /// means positions scale from the top-left, only X from the right edge, only Y from the
        /// bottom edge, both from the bottom-right. Each member's offset from that anchor and its
        /// size are multiplied by the width and height ratios; other member types are left in
        /// place. It always returns true.
        /// </summary>
        public static bool ChgGroupSizeMouse(ArrayList arPartsList, int iGroupNo, RectangleF rectOld, RectangleF rectNew)
        {
            bool bRetFlag = true;

            float fDistanceX = 0;
            float fDistanceY = 0;
            // For example an old frame at X 10 with width 20 dragged to width 40 at the same X
            // gives a ratio of 2, so a member at X 15 moves to 10 + 5 × 2 = 20.
            float fRatioW = (float)rectNew.Width / (float)rectOld.Width;
            float fRatioH = (float)rectNew.Height / (float)rectOld.Height;


            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.GroupNo == iGroupNo)
                {
                    if (PartsBase.PartsType == enPartsType.Box || PartsBase.PartsType == enPartsType.Line
                        || PartsBase.PartsType == enPartsType.Circle)
                    {
                        if (rectOld.X == rectNew.X && rectOld.Y == rectNew.Y)
                        {
                            fDistanceX = PartsBase.PartsPoint.X - rectOld.Left;
                            fDistanceY = PartsBase.PartsPoint.Y - rectOld.Top;
                            PartsBase.PartsPoint = new PointF(rectNew.X + (fDistanceX * fRatioW), rectNew.Y + (fDistanceY * fRatioH));
                        }
                        else if (rectOld.X != rectNew.X && rectOld.Y == rectNew.Y)
                        {
                            fDistanceX = rectOld.Right - PartsBase.PartsPoint.X;
                            fDistanceY = PartsBase.PartsPoint.Y - rectOld.Top;
                            PartsBase.PartsPoint = new PointF(rectNew.Right - (fDistanceX * fRatioW), rectNew.Y + (fDistanceY * fRatioH));
                        }
                        else if (rectOld.X == rectNew.X && rectOld.Y != rectNew.Y)
                        {
                            fDistanceX = PartsBase.PartsPoint.X - rectOld.Left;
                            fDistanceY = rectOld.Bottom - PartsBase.PartsPoint.Y;
                            PartsBase.PartsPoint = new PointF(rectNew.X + (fDistanceX * fRatioW), rectNew.Bottom - (fDistanceY * fRatioH));
                        }
                        else
                        {
                            fDistanceX = rectOld.Right - PartsBase.PartsPoint.X;
                            fDistanceY = rectOld.Bottom - PartsBase.PartsPoint.Y;
                            PartsBase.PartsPoint = new PointF(rectNew.Right - (fDistanceX * fRatioW), rectNew.Bottom - (fDistanceY * fRatioH));
                        }
                        // The scaled size is passed through clsTools.GetRotateSize with the
                        // member's rotation before being stored.
                        PartsBase.PartsSize = clsTools.GetRotateSize(new SizeF(PartsBase.PartsSize.Width * fRatioW, PartsBase.PartsSize.Height * fRatioH), PartsBase.Rotation);
                    }
                }
            }

            return bRetFlag;
        }
        /// <summary>
        /// True when every member of the group is a box, circle or line, or the group part itself;
        /// any member of another type makes the group unresizable by its handles.
        /// </summary>
        private static bool ChkGroupSizeChg(ArrayList arPartsList, int iGroupNo)
        {
            bool bRetFlag = true;

            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.GroupNo == iGroupNo)
                {
                    if (PartsBase.PartsType != enPartsType.Box && PartsBase.PartsType != enPartsType.Circle &&
                        PartsBase.PartsType != enPartsType.Line && PartsBase.PartsType != enPartsType.Group)
                    {
                        bRetFlag = false;
                    }
                }
            }

            return bRetFlag;
        }

        /// <summary>
        /// Returns which frame handle is under the mouse, or none. Each selected, unprotected box,
        /// circle, line, group part or (unless the printer is RCL) image is hit-tested, and the
        /// last one tested sets the result. Once an ungrouped selected part has been seen, any
        /// further selected, unprotected part returns none, and so does a second group part. A hit
        /// on a group part is dropped when ChkGroupSizeChg rejects the group's members.
        /// </summary>
        public static en8BoxType Search8BoxP(ArrayList arPartsList, Point pfMousePoint, int iMag, enPrinterType PrinterType)
        {
            int iSelCnt = 0;
            int iGroupCnt = 0;
            bool bChk = false;
            en8BoxType e8BoxType = en8BoxType.none;

            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.SelectState && PartsBase.Protect == false)
                {
                    if (iSelCnt > 0)
                    {
                        e8BoxType = en8BoxType.none;
                        break;
                    }
                    if (PartsBase.PartsType == enPartsType.Box || PartsBase.PartsType == enPartsType.Circle || PartsBase.PartsType == enPartsType.Line
                         || PartsBase.PartsType == enPartsType.Group ||  (PartsBase.PartsType == enPartsType.Image && PrinterType != enPrinterType.RCL))
                    {
                        if (PartsBase.PartsType == enPartsType.Group)
                        {
                            if (iGroupCnt > 0)
                            {
                                e8BoxType = en8BoxType.none;
                                break;
                            }
                            iGroupCnt++;
                        }

                        e8BoxType = PartsBase.Search8Box(pfMousePoint, iMag);

                        if (PartsBase.PartsType == enPartsType.Group && e8BoxType != en8BoxType.none)
                        {
                            bChk = ChkGroupSizeChg(arPartsList, PartsBase.GroupNo);
                            if (!bChk) e8BoxType = en8BoxType.none;
                        }
                    }
                    if (PartsBase.GroupNo == 0)
                    {
                        iSelCnt++;
                    }
                }
            }

            return e8BoxType;
        }

        /// <summary>
        /// Index of the last selected box, circle, line, group or image whose handle is under the
        /// point, or -1. Unlike Search8BoxP it ignores protection and printer type. iSelCnt counts
        /// every part, so it equals the list index.
        /// </summary>
        public static int Search8BoxPartsNo(ArrayList arPartsList, Point pfMousePoint, int iMag)
        {
            int iSelCnt = 0;
            int iRetPartsNo = -1;

            en8BoxType e8BoxType = en8BoxType.none;

            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.SelectState)
                {
                    if (PartsBase.PartsType == enPartsType.Box || PartsBase.PartsType == enPartsType.Circle ||
                        PartsBase.PartsType == enPartsType.Line || PartsBase.PartsType == enPartsType.Group ||
                        PartsBase.PartsType == enPartsType.Image)
                    {
                        e8BoxType = PartsBase.Search8Box(pfMousePoint, iMag);
                        if (e8BoxType != en8BoxType.none)
                        {
                            iRetPartsNo = iSelCnt;
                        }
                    }
                }
                iSelCnt++;
            }

            return iRetPartsNo;
        }
        //==========================================================================
        // パーツデータを削除
        //==========================================================================
        public static void DelSelectParts(ArrayList arPartsList)
        {
            // Deletes the selected, unprotected parts with the same restart-after-each-removal
            // loop as DelGroupParts, since removing inside foreach would invalidate the
            // enumerator.
            bool bChk;
            int iRetPartsNo = 0;
            do
            {
                bChk = false;
                iRetPartsNo = 0;
                foreach (clsParts_Base PartsBase in arPartsList)
                {
                    if (PartsBase.SelectState && PartsBase.Protect == false)
                    {
                        arPartsList.RemoveAt(iRetPartsNo);
                        bChk = true;
                        break;
                    }
                    iRetPartsNo++;
                }
            } while (bChk);
        }

        //==========================================================================
        // 他帳パーツデータを削除
        //==========================================================================
        public static void DelTatyouParts(ArrayList arPartsList)
        {
            // Removes every part whose TatyouNo is above 0, keeping only the TatyouNo 0 set, with
            // the same restart-after-each-removal loop.
            bool bChk;
            int iRetPartsNo = 0;
            do
            {
                bChk = false;
                iRetPartsNo = 0;
                foreach (clsParts_Base PartsBase in arPartsList)
                {
                    if (PartsBase.TatyouNo > 0)
                    {
                        arPartsList.RemoveAt(iRetPartsNo);
                        bChk = true;
                        break;
                    }
                    iRetPartsNo++;
                }
            } while (bChk);
        }
        //==========================================================================
        // 選択したパーツの中にリンクデータがあるか判断
        //==========================================================================
        public static bool ChkLinkPartsSelect(ArrayList arPartsList)
        {
            // True when a selected part that can serve as a link source (LinkSrc set, or a Link
            // part) is used by some link-input part. The source is matched by its link name when
            // UseLinkName is set, otherwise by its part name; the first hit returns true.
            bool bRet = false;

            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.SelectState)
                {
                    if (PartsBase.LinkSrc || PartsBase.PartsType == enPartsType.Link)
                    {
                        if (PartsBase.UseLinkName)
                        {
                            bRet = ChkLinkParts(arPartsList, PartsBase.LinkName);
                        }
                        else
                        {
                            bRet = ChkLinkParts(arPartsList, PartsBase.PartsName);
                        }
                        if (bRet)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        //==========================================================================
        // 指定したパーツ名にリンクデータがあるか判断
        //==========================================================================
        public static bool ChkLinkParts(ArrayList arPartsList, string sPartsName)
        {
            // True when any link-input part lists sPartsName among its link sources; parts with
            // other input types are not searched.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.InputType == enInputType.Link)
                {
                    foreach (clsLink LinkData in PartsBase.LinkList)
                    {
                        if (LinkData.SelectName == sPartsName)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        //============================================================
        //選択パーツの左右詰め上下詰め
        //============================================================
        public static void PartsMoveLCR(ArrayList arPartsList, clsPageSetting ClassPageSetting, int iFlag)
        {
            // Aligns each selected ungrouped part or group part horizontally on the label: iFlag 0
            // to the left edge, 1 centred, anything else to the right edge, using the height as
            // width for parts turned 90 or 270 degrees. For example label width 50 and part width
            // 10 with iFlag 1 give X 20. Members of a moved group shift by the group part's
            // distance, while selected members are not aligned on their own.
            float fOldX = 0f;
            float fDistanceX = 0;
            float fWidth = 0;
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.SelectState)
                {
                    if (PartsBase.GroupNo == 0 || PartsBase.PartsType == enPartsType.Group)
                    {
                        fWidth = PartsBase.PartsSize.Width;
                        fOldX = PartsBase.PartsPoint.X;
                        if (PartsBase.Rotation == 90 || PartsBase.Rotation == 270)
                        {
                            fWidth = PartsBase.PartsSize.Height;
                        }
                        if (iFlag == 0)
                        {
                            PartsBase.PartsPoint = new PointF(0, PartsBase.PartsPoint.Y);
                        }
                        else if (iFlag == 1)
                        {
                            PartsBase.PartsPoint = new PointF(ClassPageSetting.LblWidth / 2 - fWidth / 2, PartsBase.PartsPoint.Y);
                        }
                        else
                        {
                            PartsBase.PartsPoint = new PointF(ClassPageSetting.LblWidth - fWidth, PartsBase.PartsPoint.Y);
                        }
                        // SetPointToKijun runs after each position change, as in the other move
                        // methods here, and the group distance below is taken after it.
                        PartsBase.SetPointToKijun();

                        if (PartsBase.PartsType == enPartsType.Group)
                        {
                            fDistanceX = PartsBase.PartsPoint.X - fOldX;
                            foreach (clsParts_Base GroupPartsBase in arPartsList)
                            {
                                if (GroupPartsBase.GroupNo == PartsBase.GroupNo && GroupPartsBase.PartsType != enPartsType.Group)
                                {
                                    GroupPartsBase.PartsPoint = new PointF(GroupPartsBase.PartsPoint.X + fDistanceX, GroupPartsBase.PartsPoint.Y);
                                }
                            }
                        }
                    }
                }
            }
        }

        //============================================================
        //選択パーツの左右詰め上下詰め
        //============================================================
        public static void PartsMoveTCB(ArrayList arPartsList, clsPageSetting ClassPageSetting, int iFlag)
        {
            // Vertical counterpart of PartsMoveLCR against the label height: iFlag 0 top, 1
            // centred, anything else bottom. For example label height 30 and part height 8 with
            // iFlag 2 give Y 22.
            float fOldY = 0f;
            float fDistanceY = 0;

            float fHeight = 0;
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.SelectState)
                {
                    if (PartsBase.GroupNo == 0 || PartsBase.PartsType == enPartsType.Group)
                    {
                        fHeight = PartsBase.PartsSize.Height;
                        fOldY = PartsBase.PartsPoint.Y;
                        if (PartsBase.Rotation == 90 || PartsBase.Rotation == 270)
                        {
                            fHeight = PartsBase.PartsSize.Width;
                        }
                        if (iFlag == 0)
                        {
                            PartsBase.PartsPoint = new PointF(PartsBase.PartsPoint.X, 0);
                        }
                        else if (iFlag == 1)
                        {
                            PartsBase.PartsPoint = new PointF(PartsBase.PartsPoint.X, ClassPageSetting.LblHeight / 2 - fHeight / 2);
                        }
                        else
                        {
                            PartsBase.PartsPoint = new PointF(PartsBase.PartsPoint.X, ClassPageSetting.LblHeight - fHeight);
                        }
                        PartsBase.SetPointToKijun();

                        if (PartsBase.PartsType == enPartsType.Group)
                        {
                            fDistanceY = PartsBase.PartsPoint.Y - fOldY;
                            foreach (clsParts_Base GroupPartsBase in arPartsList)
                            {
                                if (GroupPartsBase.GroupNo == PartsBase.GroupNo && GroupPartsBase.PartsType != enPartsType.Group)
                                {
                                    GroupPartsBase.PartsPoint = new PointF(GroupPartsBase.PartsPoint.X, GroupPartsBase.PartsPoint.Y + fDistanceY);
                                }
                            }
                        }
                    }
                }
            }
        }

        //============================================================
        //指定座標に移動
        //============================================================
        public static bool PartsMoveInput(ArrayList arPartsList, int iFlag)
        {
            // Moves the selected parts to a position typed into frmInputPosition: iFlag 0 sets X,
            // anything else sets Y. It returns false without a dialog when nothing is selected,
            // false when the dialog gives -99999, and true otherwise. Ungrouped parts and group
            // parts move; a group part carries its members by the same offset.
            bool bSelect = false;
            float fNewPoint = 0;
            PointF pointOld;

            pointOld = new PointF();

            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.SelectState)
                {
                    bSelect = true;
                    break;
                }
            }
            if (bSelect == false) return bSelect;

            {
                frmInputPosition frm = new frmInputPosition(iFlag);
                frm.ShowDialog();
                // -99999 is treated as the dialog being left without a value, and no part is
                // moved.
                if (frm.fInputPosition == -99999) return false;
                fNewPoint = frm.fInputPosition;
                frm.Dispose();

                foreach (clsParts_Base PartsBase in arPartsList)
                {
                    if (PartsBase.SelectState)
                    {
                        if (PartsBase.GroupNo == 0 || PartsBase.PartsType == enPartsType.Group)
                        {
                            pointOld = PartsBase.PartsPoint;
                            float fHeight = PartsBase.PartsSize.Height;
                            float fWidth = PartsBase.PartsSize.Width;
                            if (PartsBase.Rotation == 90 || PartsBase.Rotation == 270)
                            {
                                fWidth = PartsBase.PartsSize.Width;
                            }
                            if (iFlag == 0)
                            {
                                PartsBase.PartsPoint = new PointF(fNewPoint, PartsBase.PartsPoint.Y);
                            }
                            else
                            {
                                PartsBase.PartsPoint = new PointF(PartsBase.PartsPoint.X, fNewPoint);
                            }
                            PartsBase.SetPointToKijun();

                            if (PartsBase.PartsType == enPartsType.Group)
                            {
                                foreach (clsParts_Base GroupPartsBase in arPartsList)
                                {
                                    if (GroupPartsBase.GroupNo == PartsBase.GroupNo && GroupPartsBase.PartsType != enPartsType.Group)
                                    {
                                        // Members move by the change in the group part's X and Y,
                                        // measured from its point before the move to its point
                                        // after SetPointToKijun.
                                        GroupPartsBase.PartsPoint = new PointF(GroupPartsBase.PartsPoint.X + (PartsBase.PartsPoint.X - pointOld.X), GroupPartsBase.PartsPoint.Y + (PartsBase.PartsPoint.Y - pointOld.Y));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }

        //============================================================
        //選択パーツ（1つしか認めない）
        //============================================================
        public static int SelectPartsNo1(ArrayList arPartsList)
        {
            // Index of the last selected part, or -1. With several parts selected the last one in
            // the list wins.
            int iRetPartsNo = -1;
            int i = 0;
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.SelectState)
                {
                    iRetPartsNo = i;
                }
                i++;
            }

            return iRetPartsNo;
        }
        //============================================================
        // 部品名から部品の配置番号を取得
        //============================================================
        public static int GetPartsNoToName(ArrayList arPartsList, string sPartsName)
        {
            // Index of the first part with exactly this name, or -1. An empty name matches the
            // first unnamed part, since unnamed parts hold an empty string.
            int iPartsNo = 0;
            int iRetPartsNo = -1;
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsName == sPartsName)
                {
                    iRetPartsNo = iPartsNo;
                    break;
                }
                iPartsNo++;
            }
            return iRetPartsNo;
        }
        public static int GetPartsNoToComment(ArrayList arPartsList, string sPartsComment)
        {
            // Same first-match search on PartsComment.
            int iPartsNo = 0;
            int iRetPartsNo = -1;
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsComment == sPartsComment)
                {
                    iRetPartsNo = iPartsNo;
                    break;
                }
                iPartsNo++;
            }
            return iRetPartsNo;
        }

        public static int GetPartsNoToImageName(ArrayList arPartsList, string sMemImageName)
        {
            // First image part whose memory image name matches, or -1. Parts of other types are
            // skipped but still counted, so the result is a list index.
            int iPartsNo = 0;
            int iRetPartsNo = -1;
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsType == enPartsType.Image)
                {
                    clsParts_Image ParadiseImageParts = (clsParts_Image)PartsBase;
                    if (ParadiseImageParts.MemImageName == sMemImageName)
                    {
                        iRetPartsNo = iPartsNo;
                        break;
                    }
                }
                iPartsNo++;
            }
            return iRetPartsNo;
        }
        //============================================================
        // 選択パーツ左右回転
        //============================================================
        public static void LeftRightTurn(ArrayList arPartsList, int LRFlg)
        {
            // Turns the selected, unprotected parts by 90 degrees: LRFlg 0 subtracts 90, anything
            // else adds 90. With more than one part, each position is also turned inside the
            // selection's bounding box so the arrangement turns as a whole. Text, barcode, 2D code
            // and image parts change Rotation, wrapping between 0 and 270; boxes, circles, lines
            // and group parts swap width and height instead, and lines also step their direction
            // type.
            int iNewRotate = 0;
            float fStartX = 99999f;
            float fStartY = 99999f;
            float fEndX = 0;
            float fEndY = 0;
            int iSelCnt = 0;
            GetSelectPartsPoint(arPartsList, ref fStartX, ref fStartY, ref fEndX, ref fEndY);

            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.SelectState && PartsBase.Protect == false)
                {
                    iSelCnt++;
                }
            }

            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.SelectState && PartsBase.Protect == false)
                {
                    if (iSelCnt > 1)
                    {
                        // fX and fY are the part's offset from the box's top-left corner; fOldX
                        // and fOldY are the gaps from its far edges to the box's right and bottom.
                        // For LRFlg 0 the new X is the old Y offset and the new Y is the right
                        // gap: a box from (0,0) to (100,50) and a part at (10,5) of size 20×10
                        // give fY 5 and fOldX 70, so the part moves to (5,70).
                        float fX = PartsBase.PartsPoint.X - fStartX;
                        float fY = PartsBase.PartsPoint.Y - fStartY;

                        float fOldX = 0;
                        float fOldY = 0;
                        if (PartsBase.PartsType == enPartsType.Text || PartsBase.PartsType == enPartsType.Barcode ||
                            PartsBase.PartsType == enPartsType.D2Code || PartsBase.PartsType == enPartsType.Image)
                        {
                            if (PartsBase.Rotation == 90 || PartsBase.Rotation == 270)
                            {
                                fOldX = fEndX - (PartsBase.PartsPoint.X + PartsBase.PartsSize.Height);
                                fOldY = fEndY - (PartsBase.PartsPoint.Y + PartsBase.PartsSize.Width);
                            }
                            else
                            {
                                fOldX = fEndX - (PartsBase.PartsPoint.X + PartsBase.PartsSize.Width);
                                fOldY = fEndY - (PartsBase.PartsPoint.Y + PartsBase.PartsSize.Height);
                            }
                        }
                        else
                        {
                            fOldX = fEndX - (PartsBase.PartsPoint.X + PartsBase.PartsSize.Width);
                            fOldY = fEndY - (PartsBase.PartsPoint.Y + PartsBase.PartsSize.Height);
                        }
                        if (LRFlg == 0)
                        {
                            PartsBase.PartsPoint = new PointF(fStartX + fY, fStartY + fOldX);
                        }
                        else
                        {
                            PartsBase.PartsPoint = new PointF(fStartX + fOldY, fStartY + fX);
                        }
                    }
                    if (PartsBase.PartsType == enPartsType.Text || PartsBase.PartsType == enPartsType.Barcode ||
                        PartsBase.PartsType == enPartsType.D2Code || PartsBase.PartsType == enPartsType.Image)
                    {

                        if (LRFlg == 0)
                        {
                            iNewRotate = PartsBase.Rotation - 90;
                        }
                        else
                        {
                            iNewRotate = PartsBase.Rotation + 90;
                        }
                        // Wraps the rotation: -90 becomes 270 and 360 becomes 0, so 270 turned
                        // with LRFlg 1 is stored as 0.
                        if (iNewRotate > 270)
                        {
                            PartsBase.Rotation = 0;
                        }
                        else if (iNewRotate < 0)
                        {
                            PartsBase.Rotation = 270;
                        }
                        else
                        {
                            PartsBase.Rotation = iNewRotate;
                        }
                        PartsBase.SetPointToKijun();
                    }
                    else if (PartsBase.PartsType == enPartsType.Box || PartsBase.PartsType == enPartsType.Circle ||
                             PartsBase.PartsType == enPartsType.Line || PartsBase.PartsType == enPartsType.Group)
                    {
                        PartsBase.PartsSize = clsTools.GetRotateSize(PartsBase.PartsSize, 90);
                        if (PartsBase.PartsType == enPartsType.Line)
                        {
                            clsParts_Box BoxParts = (clsParts_Box)PartsBase;
                            // Line direction types are stepped through the enum's numeric values.
                            // Diagonal types wrap within their range, with values above 3 going to
                            // UL_To_BR and below 0 to BL_To_UR; the others wrap with values above
                            // 7 going to L_To_R and below 4 to B_To_U.
                            int iRetNo = (int)BoxParts.LineType;
                            if (LRFlg == 0)
                            {
                                iRetNo = iRetNo - 1;
                            }
                            else
                            {
                                iRetNo = iRetNo + 1;
                            }

                            if (BoxParts.LineType == enLineType.UL_To_BR || BoxParts.LineType == enLineType.UR_To_BL ||
                               BoxParts.LineType == enLineType.BR_To_UL || BoxParts.LineType == enLineType.BL_To_UR)
                            {
                                if (iRetNo > 3)
                                {
                                    BoxParts.LineType = enLineType.UL_To_BR;
                                }
                                else if (iRetNo < 0)
                                {
                                    BoxParts.LineType = enLineType.BL_To_UR;
                                }
                                else
                                {
                                    BoxParts.LineType = (enLineType)iRetNo;
                                }
                            }
                            else
                            {
                                if (iRetNo > 7)
                                {
                                    BoxParts.LineType = enLineType.L_To_R;
                                }
                                else if (iRetNo < 4)
                                {
                                    BoxParts.LineType = enLineType.B_To_U;
                                }
                                else
                                {
                                    BoxParts.LineType = (enLineType)iRetNo;
                                }
                            }
                        }
                    }
                }
            }
        }

        //============================================================
        //選択パーツの前後移動
        //============================================================
        public static void BackFrontMove(ArrayList arPartsList, int BackFrontFlg)
        {
            // Reorders the selected, unprotected parts. They are first removed, then re-inserted:
            // 0 appends them at the end, 1 inserts each at index 0, 2 inserts each at its original
            // index plus one in the shortened list, and 3 at its original index minus one, both
            // clamped to the list bounds. For example in A,B,C,D with B selected, case 2 gives
            // A,C,B,D and case 3 gives B,A,C,D.
            int iPartsNo = 0;
            int iSelCnt = 0;
            ArrayList arSelParts = new System.Collections.ArrayList();
            int[] intPartsNo = new int[arPartsList.Count];
            int iRetCnt = 0;
            int iIndex = 0;

            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.SelectState && PartsBase.Protect == false)
                {
                    arSelParts.Add(PartsBase);
                    intPartsNo[iSelCnt] = iPartsNo;
                    iSelCnt++;
                }
                iPartsNo++;
            }
            // intPartsNo holds the original indexes in ascending order, so subtracting the count
            // already removed gives each part's current index; selections at 1 and 3 remove index
            // 1, then index 3 − 1 = 2.
            for (int i = 0; i < iSelCnt; i++)
            {
                arPartsList.RemoveAt(intPartsNo[i] - iRetCnt);
                iRetCnt++;
            }
            switch (BackFrontFlg)
            {
                case 0:     //最背面へ
                    for (int j = 0; j < iSelCnt; j++)
                    {
                        arPartsList.Add(arSelParts[j]);
                    }
                    break;
                case 1:     //最前面へ
                    for (int j = 0; j < iSelCnt; j++)
                    {
                        // Inserting each selected part at index 0 in turn puts the last selected
                        // one first, so the selection's relative order is reversed.
                        arPartsList.Insert(0, arSelParts[j]);
                    }
                    break;
                case 2:     //前面へ
                    for (int j = 0; j < iSelCnt; j++)
                    {
                        if (intPartsNo[j] + 1 > arPartsList.Count)
                        {
                            iIndex = arPartsList.Count;
                        }
                        else
                        {
                            iIndex = intPartsNo[j] + 1;
                        }
                        arPartsList.Insert(iIndex, arSelParts[j]);
                    }
                    break;
                case 3:     //背面へ
                    for (int j = 0; j < iSelCnt; j++)
                    {
                        if (intPartsNo[j] - 1 < 0)
                        {
                            iIndex = 0;
                        }
                        else
                        {
                            iIndex = intPartsNo[j] - 1;
                        }
                        arPartsList.Insert(iIndex, arSelParts[j]);
                    }
                    break;
            }
        }

        //============================================================
        //選択パーツのコピー
        //============================================================
        public static ArrayList SetSelectPartsCopy(ArrayList arPartsList)
        {
            // Returns clones of the selected parts in list order, group parts included. The
            // clipboard is cleared first because PartsPaste checks it for an image before it uses
            // the copied parts, so an old image would otherwise be pasted instead.
            ArrayList arRetList = new ArrayList();

            //Excelデータが入っていたとき用にClearする
            Clipboard.Clear();

            foreach (IEdit classParts in arPartsList)
            {
                clsParts_Base PartsBase = (clsParts_Base)classParts;
                if (PartsBase.SelectState)
                {
                    arRetList.Add(classParts.Clone());
                }
            }
            return arRetList;
        }
        //============================================================
        //すべてのパーツのコピー（同一データ）
        //============================================================
        public static ArrayList AllPartsCopy(ArrayList arPartsList)
        {
            // Clones every part through IEdit.Clone into a new list; ChkLogFile, ChkLogParts and
            // PartsPaste use such a list as scratch space instead of the live layout.
            ArrayList arRetList = new ArrayList();

            foreach (IEdit classParts in arPartsList)
            {
                arRetList.Add(classParts.Clone());
            }
            return arRetList;
        }

        //============================================================
        // クリップボード からパーツをペ－ストする
        //============================================================
        public static void SetPartsPaste(ArrayList arPartsList, ArrayList arCopyList, int iPasteNum)
        {
            // Menu or keyboard paste: no mouse point, magnification 100 and a repeat count
            // iPasteNum that places the copies that many block heights below the originals.
            PartsPaste(0, arPartsList, arCopyList, new PointF(0, 0), 100, iPasteNum);
        }
        public static void SetPartsPasteM(ArrayList arPartsList, ArrayList arCopyList, PointF pfMousePoint, int iMag)
        {
            // Mouse paste of a single copy at the given point and display magnification.
            PartsPaste(1, arPartsList, arCopyList, pfMousePoint, iMag, 1);
        }
        private static void PartsPaste(int iPasteFlg, ArrayList arPartsList, ArrayList arCopyList, PointF pfMousePoint, int iMag, int iPasteNum)
        {
            // Pastes either a clipboard image or the copied parts. A PNG or DIB image on the
            // clipboard wins and becomes one new image part, and the method returns. Otherwise
            // each copied part is cloned, moved, converted to the current printer's font family,
            // renamed through frmInput when its name clashes, and appended as selected; a copy
            // whose rename is cancelled is skipped.
            SizeF sizeWk = new SizeF(0, 0);
            float fMag = ((float)iMag / 100);
            int iSelCnt = 0;
            bool bFlag = false;
            bool bChkCd = false;
            Bitmap bmImage;
            float fStartY = 99999f;
            float fEndY = 0;

            IDataObject iData = Clipboard.GetDataObject();
            if (iData != null && (iData.GetDataPresent("PNG") || iData.GetDataPresent(DataFormats.Dib)))
            {
                clsParts_Image classImage = new clsParts_Image();
                classImage.PartsType = enPartsType.Image;
                // PNG data is stored byte for byte, and a 32-bit ARGB bitmap sets OfficeCopy; the
                // DIB branch instead re-encodes the clipboard bitmap as BMP bytes.
                if (iData.GetDataPresent("PNG"))
                {
                    MemoryStream ClipData = (MemoryStream)Clipboard.GetData("PNG");
                    classImage.ImageData = new byte[ClipData.Length];
                    classImage.ImageLength = (int)ClipData.Length;
                    classImage.ImageData = ClipData.ToArray();
                    bmImage = (Bitmap)Image.FromStream(ClipData);
                    if (bmImage.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppArgb)
                    {
                        classImage.OfficeCopy = true;
                    }
                }
                else
                {
                    bmImage = (Bitmap)Clipboard.GetImage();

                    MemoryStream ms = new MemoryStream();
                    bmImage.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                    classImage.ImageData = new byte[ms.Length];
                    classImage.ImageLength = (int)ms.Length;
                    classImage.ImageData = ms.ToArray();
                    ms.Dispose();

                }
                // White becomes transparent only in the bitmap kept for display; ImageData keeps
                // the bytes captured above.
                bmImage.MakeTransparent(Color.White);
                classImage.PartsImage = bmImage;
                classImage.ImageDpi = NowPageSetting.PrinterDPI;
                // The size comes from the pixel size at the printer DPI. For a menu paste the
                // position is not set here, so the new part keeps the point it was created with.
                classImage.PartsSize = clsTools.GetChgImageSize(classImage.PartsImage.Size, classImage.ImageDpi);
                if (iPasteFlg == 1)
                {
                    classImage.PartsPoint = new PointF(pfMousePoint.X / fMag, pfMousePoint.Y / fMag);
                }
                arPartsList.Add(classImage);
                return;
            }

            int iGroupCnt = 0;
            // Group renumbering works on a scratch copy of the layout so that GetGroupNo sees the
            // numbers already in use plus those handed out in this paste. Each copied group part
            // gets a fresh number and its copied members follow it. These changes are made on the
            // objects in arCopyList, which are cloned afterwards.
            ArrayList arAllList = AllPartsCopy(arPartsList);
            foreach (clsParts_Base PartsBase in arCopyList)
            {
                if (PartsBase.PartsType == enPartsType.Group)
                {
                    iGroupCnt = PartsBase.GroupNo;
                    PartsBase.GroupNo = GetGroupNo(arAllList);
                    arAllList.Add(PartsBase);
                    foreach (clsParts_Base CopyParts in arCopyList)
                    {
                        if (CopyParts.PartsType != enPartsType.Group && CopyParts.GroupNo == iGroupCnt)
                        {
                            CopyParts.GroupNo = PartsBase.GroupNo;
                            arAllList.Add(CopyParts);
                        }
                    }
                }
            }

            // Menu paste: vertical extent of the copied block, from the topmost Y to the lowest
            // bottom edge, plus a gap of 10. For example parts spanning Y 5 to 25 give a step of
            // 30, so paste number 2 lands 60 below the originals.
            if (iPasteFlg == 0)
            {
                foreach (IEdit ITCopy in arCopyList)
                {
                    clsParts_Base classPartsCopy = ITCopy.Clone();
                    if (fStartY == 99999f)
                    {
                        fStartY = classPartsCopy.PartsPoint.Y;
                    }
                    else if (fStartY > classPartsCopy.PartsPoint.Y)
                    {
                        fStartY = classPartsCopy.PartsPoint.Y;
                    }
                    if (fEndY < classPartsCopy.PartsPoint.Y + classPartsCopy.PartsSize.Height)

                    {
                        fEndY = classPartsCopy.PartsPoint.Y + classPartsCopy.PartsSize.Height;
                    }
                }
                fEndY = fEndY + 10f;    //隙間を空ける
            }

            foreach (IEdit classParts in arCopyList)
            {
                clsParts_Base classPartsCopy = classParts.Clone();
                if (iPasteFlg == 0)
                {
                    if (iSelCnt == 0)
                    {
                        // sizeWk is computed once from the first copy and reused, so every part in
                        // the paste moves by the same amount.
                        sizeWk.Height = (fEndY - fStartY) * iPasteNum;
                        classPartsCopy.PartsPoint = new PointF(classPartsCopy.PartsPoint.X, classPartsCopy.PartsPoint.Y + sizeWk.Height);
                    }
                    else
                    {
                        classPartsCopy.PartsPoint = new PointF(classPartsCopy.PartsPoint.X, classPartsCopy.PartsPoint.Y + sizeWk.Height);
                    }
                }
                else
                {
                    // Mouse paste: the first copied part is placed at the point divided by the
                    // magnification, turning screen units into layout units, and the rest keep
                    // their offsets from it. A point of (200,100) at 200 % puts the first part at
                    // (100,50).
                    if (iSelCnt == 0)
                    {
                        sizeWk.Width = pfMousePoint.X / fMag - classPartsCopy.PartsPoint.X;
                        sizeWk.Height = pfMousePoint.Y / fMag - classPartsCopy.PartsPoint.Y;
                        classPartsCopy.PartsPoint = new PointF(pfMousePoint.X / fMag, pfMousePoint.Y / fMag);
                    }
                    else
                    {
                        classPartsCopy.PartsPoint = new PointF(classPartsCopy.PartsPoint.X + sizeWk.Width, classPartsCopy.PartsPoint.Y + sizeWk.Height);
                    }
                }
                classPartsCopy.SelectState = true;

                bChkCd = false;

                if (classPartsCopy.PartsType == enPartsType.Text)
                {
                    clsParts_Text classText = (clsParts_Text)classPartsCopy;

                    // A pasted text whose font family does not belong to the current printer type
                    // is converted with ChgPriType, the source type being chosen from its current
                    // font type; bChkCd then marks that its image must be rebuilt.
                    if (NowPageSetting.PrinterType == enPrinterType.Windows)
                    {
                        if (classText.FontType != enFontType.WindowsFont && classText.FontType != enFontType.DURAFont)
                        {
                            if (classText.FontType == enFontType.IshidaFont)
                            {
                                ChgPriType(classText, NowPageSetting, enPrinterType.Com_Ishida, enPrinterType.Windows);
                            }
                            else if (classText.FontType == enFontType.RCLFont)
                            {
                                ChgPriType(classText, NowPageSetting, enPrinterType.RCL, enPrinterType.Windows);
                            }
                            else
                            {
                                ChgPriType(classText, NowPageSetting, enPrinterType.RCL, enPrinterType.Windows);
                            }
                            bChkCd = true;
                        }
                    }
                    else if (NowPageSetting.PrinterType == enPrinterType.RCL)
                    {
                        if (classText.FontType != enFontType.RCLFont && classText.FontType != enFontType.TrueType)
                        {
                            if (classText.FontType == enFontType.DURAFont)
                            {
                                ChgPriType(classText, NowPageSetting, enPrinterType.Windows, enPrinterType.RCL);
                            }
                            else if (classText.FontType == enFontType.IshidaFont)
                            {
                                ChgPriType(classText, NowPageSetting, enPrinterType.Com_Ishida, enPrinterType.RCL);
                            }
                            else
                            {
                                ChgPriType(classText, NowPageSetting, enPrinterType.Windows, enPrinterType.RCL);
                            }
                            bChkCd = true;
                        }
                    }
                    else if (NowPageSetting.PrinterType == enPrinterType.Com_Ishida)
                    {
                        if (classText.FontType != enFontType.IshidaFont && classText.FontType != enFontType.TrueType)
                        {
                            if (classText.FontType == enFontType.DURAFont)
                            {
                                ChgPriType(classText, NowPageSetting, enPrinterType.Windows, enPrinterType.Com_Ishida);
                            }
                            else if (classText.FontType == enFontType.RCLFont)
                            {
                                ChgPriType(classText, NowPageSetting, enPrinterType.RCL, enPrinterType.Com_Ishida);
                            }
                            else
                            {
                                ChgPriType(classText, NowPageSetting, enPrinterType.Windows, enPrinterType.Com_Ishida);
                            }
                            bChkCd = true;
                        }
                    }
                }
                // Name clash: frmInput asks for a new name, and an empty answer skips this copy.
                // The loop stops at the first part with the same name.
                bFlag = true;
                foreach (clsParts_Base PartsBase in arPartsList)
                {
                    if (classPartsCopy.PartsName == PartsBase.PartsName && classPartsCopy.PartsName != "")
                    {
                        frmInput frm = new frmInput(arPartsList, classPartsCopy.PartsName);
                        frm.ShowDialog();
                        if (frm.sRetData == "")
                        {
                            bFlag = false;
                            break;
                        }
                        classPartsCopy.PartsName = frm.sRetData;
                        break;
                    }
                }

                if (bFlag)
                {
                    //パーツ名が変わった場合の対応（表示： Value時）
                    if (clsOption.DispType == enDispType.ValName)
                    {
                        // In part-name display mode a data-change text shows its own name, so a
                        // renamed copy needs its display text and image refreshed.
                        if (classPartsCopy.DataChg == true && classPartsCopy.PartsType == enPartsType.Text)
                        {
                            classPartsCopy.DispData = classPartsCopy.PartsName;
                            bChkCd = true;
                        }
                    }

                    if (bChkCd)
                    {
                        MakeDataPartsImage(classPartsCopy, NowPageSetting.PrinterDPI);
                    }

                    if (classPartsCopy.PartsType == enPartsType.Text || classPartsCopy.PartsType == enPartsType.Barcode ||
                        classPartsCopy.PartsType == enPartsType.D2Code || classPartsCopy.PartsType == enPartsType.Image)
                    {
                        classPartsCopy.SetPointToKijun();
                    }

                    arPartsList.Add(classPartsCopy);
                    // When memory variables are in use, the copy's number is cleared and
                    // SetMemValNo reassigns over the whole list, so the copy does not share its
                    // source's slot.
                    if (NowPageSetting.Printer_Com_Ishida.UseMemCard)
                    {
                        classPartsCopy.MemValNo = 0;       //リセット
                        SetMemValNo(arPartsList);
                    }
                }
                iSelCnt++;
            }
        }

        //============================================================
        //矢印キーで動かす関数
        //============================================================
        public static void MovePartsToKey(ArrayList arPartsList, Keys ArrowKey, float fMovePoint, bool bUseGrid)
        {
            // Moves the selected, unprotected parts by one arrow-key step. Without the grid the
            // coordinate changes by fMovePoint. With the grid it snaps: the loop finds the first
            // multiple of fMovePoint at or past the current value, then takes the multiple before
            // it for Up or Left and the one after it for Down or Right. For example step 2 and Y 5
            // with Down find 6 and move to 8; with Up they move to 4.
            float fPartsPoint = 0;
            float fChkPoint = 0;
            int iTotalFor = 0;
            float fCheckValueWork = 0;

            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.SelectState && PartsBase.Protect == false)
                {
                    if (bUseGrid == false)
                    {
                        switch (ArrowKey)
                        {
                            case Keys.Up: PartsBase.PartsPoint = new PointF(PartsBase.PartsPoint.X, PartsBase.PartsPoint.Y - fMovePoint); break;
                            case Keys.Down: PartsBase.PartsPoint = new PointF(PartsBase.PartsPoint.X, PartsBase.PartsPoint.Y + fMovePoint); break;
                            case Keys.Right: PartsBase.PartsPoint = new PointF(PartsBase.PartsPoint.X + fMovePoint, PartsBase.PartsPoint.Y); break;
                            case Keys.Left: PartsBase.PartsPoint = new PointF(PartsBase.PartsPoint.X - fMovePoint, PartsBase.PartsPoint.Y); break;

                        }
                    }
                    else
                    {
                        if (ArrowKey == Keys.Up || ArrowKey == Keys.Down)
                        {
                            fPartsPoint = PartsBase.PartsPoint.Y;
                        }
                        else
                        {
                            fPartsPoint = PartsBase.PartsPoint.X;
                        }

                        // Loop bound: about position ÷ step plus 10 spare iterations, enough to
                        // reach the first multiple at or past the position. The multiples are
                        // rounded to 5 decimals so float drift does not miss a grid line.
                        iTotalFor = (int)(Math.Round((float)fPartsPoint / (float)fMovePoint)) + 10;

                        for (int i = 0; i < iTotalFor; i++)
                        {
                            fCheckValueWork = (float)Math.Round(fMovePoint * i,5);
                            if (fCheckValueWork >= fPartsPoint)
                            {
                                if (ArrowKey == Keys.Up || ArrowKey == Keys.Left)
                                {
                                    fChkPoint = (float)Math.Round(fMovePoint * (i - 1),5);
                                }
                                else
                                {
                                    fChkPoint = (float)Math.Round(fMovePoint * (i + 1),5);
                                }
                                break;
                            }
                        }
                        if (ArrowKey == Keys.Up || ArrowKey == Keys.Down)
                        {
                            PartsBase.PartsPoint = new PointF(PartsBase.PartsPoint.X, fChkPoint);
                        }
                        else
                        {
                            PartsBase.PartsPoint = new PointF(fChkPoint, PartsBase.PartsPoint.Y);
                        }
                    }
                    // Only text, barcode, 2D code and image parts call SetPointToKijun after a key
                    // move; shapes and group parts keep the moved point as is.
                    if (PartsBase.PartsType == enPartsType.Text || PartsBase.PartsType == enPartsType.Barcode ||
                        PartsBase.PartsType == enPartsType.D2Code || PartsBase.PartsType == enPartsType.Image)
                    {
                        PartsBase.SetPointToKijun();
                    }
                }
            }
        }

        //============================================================
        //デザインパーツ関数
        //============================================================
        public static void RedrawAllParts(ArrayList arPartsList, clsDisp_Main classDisp_Main)
        {
            // Draws every part on the design surface in list order, but boxes in Reverse mode are
            // held back and drawn in a second pass after all other parts; printing follows the
            // same rule.
            foreach (IPrint ITDisp in arPartsList)
            {
                clsParts_Base PartsBase = (clsParts_Base)ITDisp;
                if (PartsBase.PartsType == enPartsType.Box)
                {
                    clsParts_Box ParadiseBoxParts = (clsParts_Box)ITDisp;
                    if (ParadiseBoxParts.DrawMode != enDrawMode.Reverse)
                    {
                        ITDisp.PartsPrint(classDisp_Main);
                    }
                }
                else
                {
                    ITDisp.PartsPrint(classDisp_Main);
                }
            }
            foreach (IPrint ITDisp in arPartsList)
            {
                clsParts_Base PartsBase = (clsParts_Base)ITDisp;
                if (PartsBase.PartsType == enPartsType.Box)
                {
                    clsParts_Box ParadiseBoxParts = (clsParts_Box)ITDisp;
                    if (ParadiseBoxParts.DrawMode == enDrawMode.Reverse)
                    {
                        ITDisp.PartsPrint(classDisp_Main);
                    }
                }
            }
        }

        //==========================================================================
        //印刷処理
        //==========================================================================
        public static bool PrintAllParts(ArrayList arPartsList, clsPageSetting classPageSetting, PointF pfAddPoint, bool bPreViewFlg)
        {
            // Sends the layout to the printer object matching PrinterType and returns false if
            // anything throws, after showing the part being handled. For Windows and Com_I: text
            // images are rebuilt, print points are set, images go first when PrintRtm is on, then
            // the other parts, then Reverse boxes last. For RCL the command text is built in a
            // fixed order: images and TrueType text, memory-card breaks, a numbering block with
            // white boxes, ordinary parts, then Reverse boxes.
            bool bNoPrint = false;
            // Placeholder so the catch block always has a part to describe; each loop replaces it
            // with the current part, so the error message names the part that was being handled.
            clsParts_Base PartsBase = new clsParts_Box();
            try
            {
                //フォントを画像化する処理
                if (classPageSetting.PrinterType == enPrinterType.Windows ||
                    classPageSetting.PrinterType == enPrinterType.Com_Ishida)
                {
                    foreach (clsParts_Base PartsBaseWork in arPartsList)
                    {
                        PartsBase = PartsBaseWork;
                        if (PartsBase.PartsType == enPartsType.Text)
                        {
                            // Every text part's TrueType image is rebuilt into True.bmp under the
                            // save path before any output begins.
                            string strTrueFileName = clsOption.sSavePath + "True.bmp";
                            clsParts_Text ParadiseTextParts = (clsParts_Text)PartsBase;
                            ParadiseTextParts.MakeTrueImage(true, strTrueFileName);
                        }
                    }

                    foreach (IPrint ITPrint in arPartsList)
                    {
                        PartsBase = (clsParts_Base)ITPrint;

                        if (PartsBase.NoPrint == false)
                        {
                            // Mirrored positions and rotations are used only for a Windows printer
                            // outside preview; with Reversal on a Com_I printer the plain position
                            // and rotation are used.
                            if (classPageSetting.Reversal && classPageSetting.PrinterType == enPrinterType.Windows && !bPreViewFlg)
                            {
                                PointF pointReverseWork = PartsBase.GetReversalPoint();
                                PartsBase.PrintPoint = new PointF(pointReverseWork.X + pfAddPoint.X, pointReverseWork.Y + pfAddPoint.Y);
                                PartsBase.PrintRotate = PartsBase.GetReversalRotate();
                            }
                            else if (classPageSetting.Reversal && classPageSetting.PrinterType == enPrinterType.Com_Ishida && !bPreViewFlg)
                            {
                                PartsBase.PrintPoint = new PointF(PartsBase.PartsPoint.X + pfAddPoint.X, PartsBase.PartsPoint.Y + pfAddPoint.Y);
                                PartsBase.PrintRotate = PartsBase.Rotation;
                            }
                            else
                            {
                                PartsBase.PrintPoint = new PointF(PartsBase.PartsPoint.X + pfAddPoint.X, PartsBase.PartsPoint.Y + pfAddPoint.Y);
                                PartsBase.PrintRotate = PartsBase.Rotation;
                            }
                        }
                    }

                    // With PrintRtm set, images are sent before everything else, and the main loop
                    // below skips them.
                    if (NowAdmini.PrintRtm)
                    {
                        foreach (IPrint ITPrint in arPartsList)
                        {
                            PartsBase = (clsParts_Base)ITPrint;
                            if (PartsBase.NoPrint == false)
                            {
                                if (PartsBase.PartsType == enPartsType.Image)     //イメージデータだけ
                                {
                                    if (classPageSetting.PrinterType == enPrinterType.Windows)
                                    {
                                        ITPrint.PartsPrint(classPageSetting.Printer_Win);
                                    }
                                    else if (classPageSetting.PrinterType == enPrinterType.Com_Ishida)
                                    {
                                        ITPrint.PartsPrint(classPageSetting.Printer_Com_Ishida);
                                    }
                                    else if (classPageSetting.PrinterType == enPrinterType.RCL)
                                    {
                                        ITPrint.PartsPrint(classPageSetting.Printer_Com_Rcl);
                                    }
                                }
                            }
                        }
                    }
                    foreach (IPrint ITPrint in arPartsList)
                    {
                        PartsBase = (clsParts_Base)ITPrint;
                        bNoPrint = false;
                        if (PartsBase.NoPrint == false)
                        {
                            // On a Com_I printer, barcode type values 21 to 25 are not printed at
                            // all.
                            if (classPageSetting.PrinterType == enPrinterType.Com_Ishida && PartsBase.PartsType == enPartsType.Barcode)
                            {
                                clsParts_Barcode ParadiseBarcodeParts = (clsParts_Barcode)ITPrint;
                                if ((int)ParadiseBarcodeParts.BarcodeType >= 21 && (int)ParadiseBarcodeParts.BarcodeType <= 25)     //21〜25が拡張バーコード
                                {
                                    bNoPrint = true;
                                }
                                else
                                {
                                    bNoPrint = false;
                                }
                            }
                            if (bNoPrint == false)
                            {
                                //Link、先に印刷済みのイメージ、データのないパーツはここでは印刷しない
                                if (PartsBase.PartsType == enPartsType.Link ||
                                    (PartsBase.PartsType == enPartsType.Image && NowAdmini.PrintRtm) ||
                                    (PartsBase.PrintData == "" &&
                                    (PartsBase.PartsType == enPartsType.Barcode ||
                                    PartsBase.PartsType == enPartsType.D2Code ||
                                    PartsBase.PartsType == enPartsType.Text)))
                                {
                                    bNoPrint = true;
                                    // With memory cards on and MemCardFlg 1, a data-change part is
                                    // still sent even when the rule above would skip it.
                                    if (classPageSetting.PrinterType == enPrinterType.Com_Ishida && classPageSetting.Printer_Com_Ishida.UseMemCard)
                                    {
                                        if (PartsBase.DataChg && classPageSetting.Printer_Com_Ishida.MemCardFlg == 1)
                                        {
                                            bNoPrint = false;
                                        }
                                    }
                                }
                                else
                                {
                                    bNoPrint = false;
                                }
                            }
                        }
                        else
                        {
                            bNoPrint = true;
                        }
                        if (bNoPrint == false)
                        {
                            // Reverse boxes are skipped here and sent by the last loop, after
                            // every other part.
                            if (PartsBase.PartsType == enPartsType.Box)
                            {
                                clsParts_Box ParadiseBoxParts = (clsParts_Box)ITPrint;
                                if (ParadiseBoxParts.DrawMode != enDrawMode.Reverse)
                                {
                                    if (classPageSetting.PrinterType == enPrinterType.Windows)
                                    {
                                        ITPrint.PartsPrint(classPageSetting.Printer_Win);
                                    }
                                    else if (classPageSetting.PrinterType == enPrinterType.Com_Ishida)
                                    {
                                        ITPrint.PartsPrint(classPageSetting.Printer_Com_Ishida);
                                    }
                                    else if (classPageSetting.PrinterType == enPrinterType.RCL)
                                    {
                                        ITPrint.PartsPrint(classPageSetting.Printer_Com_Rcl);
                                    }
                                }
                            }
                            else
                            {
                                if (classPageSetting.PrinterType == enPrinterType.Windows)
                                {
                                    ITPrint.PartsPrint(classPageSetting.Printer_Win);
                                }
                                else if (classPageSetting.PrinterType == enPrinterType.Com_Ishida)
                                {
                                    ITPrint.PartsPrint(classPageSetting.Printer_Com_Ishida);
                                }
                                else if (classPageSetting.PrinterType == enPrinterType.RCL)
                                {
                                    ITPrint.PartsPrint(classPageSetting.Printer_Com_Rcl);
                                }
                            }
                        }
                    }
                    foreach (IPrint ITPrint in arPartsList)
                    {
                        PartsBase = (clsParts_Base)ITPrint;
                        if (PartsBase.NoPrint == false)
                        {
                            if (PartsBase.PartsType == enPartsType.Box)
                            {
                                clsParts_Box ParadiseBoxParts = (clsParts_Box)ITPrint;
                                if (ParadiseBoxParts.DrawMode == enDrawMode.Reverse)
                                {
                                    if (classPageSetting.PrinterType == enPrinterType.Windows)
                                    {
                                        ITPrint.PartsPrint(classPageSetting.Printer_Win);
                                    }
                                    else if (classPageSetting.PrinterType == enPrinterType.Com_Ishida)
                                    {
                                        ITPrint.PartsPrint(classPageSetting.Printer_Com_Ishida);
                                    }
                                    else if (classPageSetting.PrinterType == enPrinterType.RCL)
                                    {
                                        ITPrint.PartsPrint(classPageSetting.Printer_Com_Rcl);
                                    }
                                }
                            }
                        }
                    }

                }
                else if (classPageSetting.PrinterType == enPrinterType.RCL)
                {

                    // RCL output. The values below pad the white clearing boxes drawn under
                    // numbered parts: each box starts 1 dot left of and above the part and is 2
                    // dots wider and taller. A numbered part at (100,50) of 40×20 dots gets a box
                    // at (99,49) of 42×22.
                    bool bNumUse = false;           //通常は使わない

                    int iHKijun = -1;               //ボックスの差分
                    int iVKijun = -1;
                    int iWKijun = 2;                //ボックスの少し大きめの差分
                    int iHKijun2 = 2;
                    int iMemCnt = 0;
                    int iCheckCnt = 1;
                    bool bUseMem = false;

                    string wkImgFile = "";
                    string wkMemFile = "";
                    // 0 means no printable numbered part with a Reverse box, 1 means both are
                    // present, 2 means an image is present as well; the value decides how white
                    // and Reverse boxes are ordered around the numbering block.
                    int iTw = ChkRogoNumRev(arPartsList);

                    // PrintPoint is set here only in these two cases; otherwise the points already
                    // on the parts, such as those from SetAllPrintPointTatyou, are used.
                    if (classPageSetting.Printer_Com_Rcl.NowNumMode == 2 ||
                        classPageSetting.LblCnt_X == 1)    //通常使わないもの使うのは1→2のリバース
                    {
                        foreach (IPrint ITPrint in arPartsList)
                        {
                            PartsBase = (clsParts_Base)ITPrint;
                            PartsBase.PrintPoint = new PointF(PartsBase.PartsPoint.X + pfAddPoint.X, PartsBase.PartsPoint.Y + pfAddPoint.Y);
                            PartsBase.PrintRotate = PartsBase.Rotation;
                        }
                    }

                    // First pass: images, and text in TrueType, are sent first. With MemCardFlg 1,
                    // every seventh part that uses memory storage closes the command block with
                    // BRK and starts another, whose memory file name is the first 6 characters of
                    // the name plus a two-digit counter from 02 swapped into a copy of the header;
                    // "ABCDEFGH" becomes "ABCDEF02" at the seventh part.
                    foreach (IPrint ITPrint in arPartsList)
                    {
                        PartsBase = (clsParts_Base)ITPrint;
                        if (PartsBase.NoPrint == false)
                        {
                            bUseMem = false;
                            if (PartsBase.PartsType == enPartsType.Image)
                            {
                                ITPrint.PartsPrint(classPageSetting.Printer_Com_Rcl);
                                clsParts_Image ImageParts = (clsParts_Image)PartsBase;
                                bUseMem = ImageParts.UseMemImage;
                            }
                            else if (PartsBase.PartsType == enPartsType.Text)
                            {
                                clsParts_Text TextParts = (clsParts_Text)PartsBase;

                                if (TextParts.FontType == enFontType.TrueType)
                                {
                                    ITPrint.PartsPrint(classPageSetting.Printer_Com_Rcl);
                                }
                                bUseMem = TextParts.UseMemTrue;
                            }

                            if (classPageSetting.Printer_Com_Rcl.MemCardFlg == 1)
                            {
                                if (bUseMem)
                                {
                                    iMemCnt++;
                                    if (iMemCnt % 7 == 0)
                                    {
                                        classPageSetting.Printer_Com_Rcl.CommandText += "BRK;\\" + "\r\n";
                                        classPageSetting.Printer_Com_Rcl.CommandText += clsTools.TextToCtrl(@"@<EM>") + "\r\n";
                                        classPageSetting.Printer_Com_Rcl.CommandText += clsTools.TextToCtrl(@"@<FS>") + "\r\n";
                                        iCheckCnt++;
                                        wkMemFile = "~^\"" + clsTools.Left(classPageSetting.Printer_Com_Rcl.MemFileName, 6) + iCheckCnt.ToString("00");
                                        wkImgFile = classPageSetting.Printer_Com_Rcl.CommandText_Hed.Replace("~^\"" + classPageSetting.Printer_Com_Rcl.MemFileName, wkMemFile);
                                        classPageSetting.Printer_Com_Rcl.CommandText += wkImgFile + "\r\n";
                                    }
                                }
                            }
                        }
                    }
                    //ナンバリング関連プリント
                    if (ChkNumUse(arPartsList))
                    {
                        if (classPageSetting.Printer_Com_Rcl.Func_ComComment)
                        {
                            classPageSetting.Printer_Com_Rcl.CommandText += "# Number Command #;" + "\r\n";
                        }
                        classPageSetting.Printer_Com_Rcl.CommandText += "MRK;" + "\r\n" + "\r\n";

                        // White clearing boxes (DWBX) go under every printable numbered or
                        // number-fed part when the RCL model is one of those listed, when an SR
                        // model has NumWhiteBox 0, or when iTw is 2.
                        if ((classPageSetting.Printer_Com_Rcl.NumWhiteBox == 0 &&
                                 (classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR ||
                                classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR_RSS))
                                || classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_R ||
                                    classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_S ||
                                    classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SG || iTw == 2)
                        {
                            //ナンバリングがボックスの中にある判断は出来ない他データの時など
                            foreach (IPrint ITPrint in arPartsList)
                            {
                                PartsBase = (clsParts_Base)ITPrint;

                                bNumUse = ChkNumUse_Link(arPartsList, PartsBase.LinkList, PartsBase.TatyouNo);
                                bNoPrint = ChkNoPrint_Rcl(PartsBase, classPageSetting);
                                //白抜きボックスが対象の場合はチェック
                                if (bNumUse || PartsBase.Numbering)
                                {
                                    if (bNoPrint == false)
                                    {
                                        Point NewPoint = clsPrinter_Com_Rcl.ChgPoint(PartsBase.PrintPoint);
                                        Size NewSize;
                                        if (PartsBase.Rotation == 0 || PartsBase.Rotation == 180)
                                        {
                                            NewSize = clsPrinter_Com_Rcl.ChgSize(PartsBase.PartsSize);
                                        }
                                        else
                                        {
                                            NewSize = clsPrinter_Com_Rcl.ChgSize(new SizeF(PartsBase.PartsSize.Height, PartsBase.PartsSize.Width));
                                        }

                                        //2010/3/17 横向印刷対応
                                        if (classPageSetting.Printer_Com_Rcl.Func_ComComment)
                                        {
                                            classPageSetting.Printer_Com_Rcl.CommandText += "# Box Clear #;" + "\r\n";
                                        }
                                        classPageSetting.Printer_Com_Rcl.CommandText += "  HBR;" + (NewPoint.X + iHKijun).ToString() + ";VBR;" + (NewPoint.Y + iVKijun).ToString() + ";\r\n";
                                        classPageSetting.Printer_Com_Rcl.CommandText += "  DWBX;0;0;" + (NewSize.Width + iWKijun).ToString() + ";" +
                                                                                (NewSize.Height + iHKijun2).ToString() + ";" + "\r\n" + "\r\n";
                                    }
                                }
                            }
                        }
                        // With iTw 1, printable Reverse boxes are emitted as DCBX boxes inside the
                        // numbering block, before the numbered parts are sent.
                        if (iTw ==1)
                        {
                            foreach (IPrint ITPrint in arPartsList)
                            {
                                PartsBase = (clsParts_Base)ITPrint;
                                if (PartsBase.NoPrint == false)
                                {
                                    if (PartsBase.PartsType == enPartsType.Box)
                                    {
                                        clsParts_Box ParadiseBoxParts = (clsParts_Box)ITPrint;

                                        if (ParadiseBoxParts.DrawMode == enDrawMode.Reverse)
                                        {
                                            Point NewPoint = clsPrinter_Com_Rcl.ChgPoint(PartsBase.PrintPoint);
                                            Size NewSize;
                                            if (PartsBase.Rotation == 0 || PartsBase.Rotation == 180)
                                            {
                                                NewSize = clsPrinter_Com_Rcl.ChgSize(PartsBase.PartsSize);
                                            }
                                            else
                                            {
                                                NewSize = clsPrinter_Com_Rcl.ChgSize(new SizeF(PartsBase.PartsSize.Height, PartsBase.PartsSize.Width));
                                            }
                                            //2010/3/17 横向印刷対応
                                            if (classPageSetting.Printer_Com_Rcl.Func_ComComment)
                                            {
                                                classPageSetting.Printer_Com_Rcl.CommandText += "# White Box(for Box Reverse) #;" + "\r\n";
                                            }
                                            classPageSetting.Printer_Com_Rcl.CommandText += "  HBR;" + NewPoint.X.ToString() + ";VBR;" + NewPoint.Y.ToString() + ";\r\n";
                                            classPageSetting.Printer_Com_Rcl.CommandText += "  DCBX;0;0;" + NewSize.Width.ToString() + ";" +
                                                                                            NewSize.Height.ToString() + ";" + "\r\n" + "\r\n";
                                        }
                                    }
                                }
                            }
                        }

                        foreach (IPrint ITPrint in arPartsList)
                        {
                            PartsBase = (clsParts_Base)ITPrint;

                            bNumUse = ChkNumUse_Link(arPartsList, PartsBase.LinkList, PartsBase.TatyouNo);
                            bNoPrint = ChkNoPrint_Rcl(PartsBase, classPageSetting);
                            if (bNumUse || PartsBase.Numbering)
                            {
                                if (bNoPrint == false)
                                {
                                    ITPrint.PartsPrint(classPageSetting.Printer_Com_Rcl);
                                }
                            }
                        }
                        classPageSetting.Printer_Com_Rcl.CommandText += "RET;" + "\r\n" + "\r\n";
                        //=============================================================================================================
                        //ナンバリングがボックスの中にあるので先に白抜きボックス
                        //切り替えたときで同じ時
                        //=============================================================================================================;
                        if (iTw == 1)
                        {
                            // With iTw 1 the Reverse boxes themselves are sent right after RET;
                            // the final Reverse loop runs only when iTw is not 1, so each is sent
                            // once.
                            foreach (IPrint ITPrint in arPartsList)
                            {
                                PartsBase = (clsParts_Base)ITPrint;
                                if (PartsBase.PartsType == enPartsType.Box)
                                {
                                    clsParts_Box ParadiseBoxParts = (clsParts_Box)ITPrint;
                                    if (ParadiseBoxParts.DrawMode == enDrawMode.Reverse)
                                    {
                                        ITPrint.PartsPrint(classPageSetting.Printer_Com_Rcl);
                                    }
                                }
                            }
                        }

                        //============================================================================================================
                        // 白くする必要あり
                        //============================================================================================================
                        if (iTw == 2)
                        {                         
                            // With iTw 2, for each printable numbered part, the first Reverse box
                            // whose rectangle fully contains the part's padded clearing box gets a
                            // DCBX box at the padded position; numbers outside every Reverse box
                            // get none.
                            foreach (IPrint ITPrint in arPartsList)
                            {
                                PartsBase = (clsParts_Base)ITPrint;

                                bNumUse = ChkNumUse_Link(arPartsList, PartsBase.LinkList, PartsBase.TatyouNo);
                                bNoPrint = ChkNoPrint_Rcl(PartsBase, classPageSetting);
                                //白抜きボックスが対象の場合はチェック
                                if (bNumUse || PartsBase.Numbering)
                                {
                                    if (bNoPrint == false)
                                    {
                                        Point NewPoint = clsPrinter_Com_Rcl.ChgPoint(PartsBase.PrintPoint);
                                        Size NewSize;
                                        if (PartsBase.Rotation == 0 || PartsBase.Rotation == 180)
                                        {
                                            NewSize = clsPrinter_Com_Rcl.ChgSize(PartsBase.PartsSize);
                                        }
                                        else
                                        {
                                            NewSize = clsPrinter_Com_Rcl.ChgSize(new SizeF(PartsBase.PartsSize.Height, PartsBase.PartsSize.Width));
                                        }
                                        foreach (clsParts_Base PartsBase2 in arPartsList)
                                        {
                                            if (PartsBase2.PartsType == enPartsType.Box && !PartsBase.NoPrint)
                                            {
                                                clsParts_Box ParadiseBoxParts = (clsParts_Box)PartsBase2;

                                                if (ParadiseBoxParts.DrawMode == enDrawMode.Reverse)
                                                {
                                                    Point NewPoint2 = clsPrinter_Com_Rcl.ChgPoint(PartsBase2.PrintPoint);
                                                    Size NewSize2 = clsPrinter_Com_Rcl.ChgSize(PartsBase2.PartsSize);
                                                    Rectangle rect = new Rectangle(NewPoint2, NewSize2);
                                                    bool c = rect.Contains(new Rectangle(
                                                        NewPoint.X + iHKijun, NewPoint.Y + iVKijun,
                                                                        NewSize.Width + iWKijun, NewSize.Height + iHKijun2));
                                                    //ナンバーが含まれていれば
                                                    if (c)
                                                    {
                                                        if (classPageSetting.Printer_Com_Rcl.Func_ComComment)
                                                        {
                                                            classPageSetting.Printer_Com_Rcl.CommandText += "# Box Reverse #;" + "\r\n";
                                                        }
                                                        classPageSetting.Printer_Com_Rcl.CommandText += "  HBR;" + (NewPoint.X + iHKijun).ToString()
                                                            + ";VBR;" + (NewPoint.Y + iVKijun).ToString() + ";\r\n";
                                                        classPageSetting.Printer_Com_Rcl.CommandText += "  DCBX;0;0;" + (NewSize.Width + iWKijun).ToString() +
                                                                                        ";" + (NewSize.Height + iHKijun2).ToString() + ";" + "\r\n" + "\r\n";
                                                        break;
                                                    }

                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //プリント前の初期設定処理
                    foreach (IPrint ITPrint in arPartsList)
                    {
                        // General pass: every part that is not numbered, not fed by numbering and
                        // not rejected by ChkNoPrint_Rcl is sent, except Reverse boxes.
                        // ChkNoPrint_Rcl rejects images, which already went out in the first pass.
                        PartsBase = (clsParts_Base)ITPrint;

                        bNumUse = ChkNumUse_Link(arPartsList, PartsBase.LinkList, PartsBase.TatyouNo);
                        bNoPrint = ChkNoPrint_Rcl(PartsBase, classPageSetting);
                        if (!bNumUse && !PartsBase.Numbering && !bNoPrint)
                        {
                            //白抜きボックスはここで書く
                            //指定条件が違っていれば印刷を行う。
                            if (PartsBase.PartsType == enPartsType.Box)
                            {
                                clsParts_Box ParadiseBoxParts = (clsParts_Box)ITPrint;
                                if (ParadiseBoxParts.DrawMode != enDrawMode.Reverse)
                                {
                                    ITPrint.PartsPrint(classPageSetting.Printer_Com_Rcl);
                                }
                            }
                            else
                            {
                                ITPrint.PartsPrint(classPageSetting.Printer_Com_Rcl);
                            }
                        }
                    }
                    //2012/4/12 最後に白抜きボックス書いても途中のボックスが上書きしてしまう問題対処
                    if (iTw != 1)
                    {
                        // Reverse boxes go last unless iTw is 1, in which case they were already
                        // sent after the numbering block.
                        foreach (IPrint ITPrint in arPartsList)
                        {
                            PartsBase = (clsParts_Base)ITPrint;
                            if (PartsBase.NoPrint == false)
                            {
                                if (PartsBase.PartsType == enPartsType.Box)
                                {
                                    clsParts_Box ParadiseBoxParts = (clsParts_Box)ITPrint;
                                    if (ParadiseBoxParts.DrawMode == enDrawMode.Reverse)
                                    {
                                        ITPrint.PartsPrint(classPageSetting.Printer_Com_Rcl);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The message lists the type number, print data and name of the part held in
                // PartsBase, followed by the exception text, and the method returns false.
                string sDebugData = "";
                sDebugData = "PartsType : " + (int)PartsBase.PartsType + "\r\n" +
                            "PrintData : " + (string)PartsBase.PrintData + "\r\n" +
                            "PartsName : " + (string)PartsBase.PartsName;
                MessageBox.Show("Parts Printing Error" + "\r\n" + "\r\n" + sDebugData + "\r\n" + ex.ToString(), 
                                "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            return true;
        }
        private static bool ChkNoPrint_Rcl(clsParts_Base classBase, clsPageSetting classPageSetting)
        {
            // True when the RCL print pass must skip the part: no-print parts; barcode type values
            // 21 to 25 when clsTools.ChkRssUse() is false; link and image parts; and barcode, 2D
            // or text parts with empty PrintData unless MemCardFlg is 1.
            bool bRet = false;
            if (classBase.NoPrint == false)
            {
                if (classBase.PartsType == enPartsType.Barcode)
                {
                    clsParts_Barcode ParadiseBarcodeParts = (clsParts_Barcode)classBase;
                    if ((int)ParadiseBarcodeParts.BarcodeType >= 21 && (int)ParadiseBarcodeParts.BarcodeType <= 25 && clsTools.ChkRssUse() == false)     //21〜25が拡張バーコード
                    {
                        bRet = true;
                    }
                    else
                    {
                        bRet = false;
                    }
                }
                //これはトゥルータイプとして印刷する。
                if (bRet == false)
                {
                    if (classBase.PartsType == enPartsType.Link || classBase.PartsType == enPartsType.Image ||
                        (classBase.PrintData == "" && (classBase.PartsType == enPartsType.Barcode ||
                        classBase.PartsType == enPartsType.D2Code || classBase.PartsType == enPartsType.Text) && classPageSetting.Printer_Com_Rcl.MemCardFlg != 1))
                    {
                        bRet = true;
                    }
                    else
                    {
                        bRet = false;
                    }
                }
            }
            else
            {
                bRet = true;
            }
            return bRet;
        }
        //==========================================================================
        //ナンバリング関連の部分
        //==========================================================================
        public static void SetAllNumberingReset_Data(ArrayList arPartsList, string sDate, int iWeekStart)
        {
            // Asks each numbered part's list for a reset start value for sDate and iWeekStart. At
            // the first part whose value would change, one OK/Cancel box decides: OK applies that
            // change and every later one without asking again, Cancel stops and leaves this and
            // all later parts unchanged.
            string sRetData = "";
            bool bFlag = false;

            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.Numbering)
                {
                    sRetData = PartsBase.NumList.ResetRoopNumberingData(PartsBase.DefaultData, sDate, iWeekStart);
                    if (sRetData != PartsBase.DefaultData)
                    {
                        if (bFlag)
                        {
                            PartsBase.DefaultData = sRetData;
                        }
                        else
                        {
                            if (MessageBox.Show(clsMessage.gMessage[55], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                            {
                                PartsBase.DefaultData = sRetData;
                                bFlag = true;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }
        public static bool ChkAllMemRogo7(ArrayList arPartsList)
        {
            // True as soon as seven image or text parts use memory storage; the count is checked
            // after each part, so eight or more also return true.
            int intRogoUse = 0;
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsType == enPartsType.Image)
                {
                    clsParts_Image ImageParts = (clsParts_Image)PartsBase;
                    if (ImageParts.UseMemImage)
                    {
                        intRogoUse++;
                    }
                }
                else if (PartsBase.PartsType == enPartsType.Text)
                {
                    clsParts_Text TextParts = (clsParts_Text)PartsBase;
                    if (TextParts.UseMemTrue)
                    {
                        intRogoUse++;
                    }
                }
                if (intRogoUse == 7)
                {
                    return true;
                }
            }
            return false;
        }
        public static void AutoDelImageParts(ArrayList arPartsList)
        {
            // Undoes AddTextToImageParts: each generated image part (AutoDelFlg) makes its source
            // text printable again through the stored index and is selected, and DelSelectParts
            // then deletes those selected parts. The stored index stays valid because the images
            // were appended after every existing part.
            SelectPartsAllRelease(arPartsList);
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.AutoDelFlg)
                {
                    clsParts_Base PartsBase2 = (clsParts_Base)arPartsList[PartsBase.AutoDelPartsNo];
                    PartsBase2.NoPrint = false;
                    PartsBase.SelectState = true;
                }
            }
            DelSelectParts(arPartsList);
        }

        public static void AddTextToImageParts(ArrayList arPartsList)
        {
            // For printable text parts whose PrintData ends in .bmp, .jpg or .png (compared
            // case-insensitively) and names an existing file under TextToImagePath, builds an
            // image part from the file at the text's position, rotation and size, marks it for
            // automatic deletion with the text's index, and hides the text with NoPrint. Both the
            // global switch and the part's own switch must be on. New parts are appended after the
            // loop, since adding inside foreach would invalidate the enumerator.
            int iPartsNoWk = 0;
            ArrayList arWkList = new ArrayList();
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsType == enPartsType.Text && PartsBase.NoPrint == false)
                {
                    clsParts_Text TextParts = (clsParts_Text)PartsBase;
                    //メインのImageデータを受け取り
                    string sFile = NowAdmini.TextToImagePath + @"\" + TextParts.PrintData;
                    if (NowAdmini.UseTextToImage && TextParts.UseTextToImage)
                    {
                        if (clsTools.Right(TextParts.PrintData, 4).ToLower() == ".bmp" ||
                            clsTools.Right(TextParts.PrintData, 4).ToLower() == ".jpg" ||
                            clsTools.Right(TextParts.PrintData, 4).ToLower() == ".png")
                        {
                            if (File.Exists(sFile))
                            {
                                clsParts_Image classImage = new clsParts_Image();
                                byte[] bData = classImage.ImageData;
                                classImage.FilePath = sFile;
                                FileStream fs = new FileStream(classImage.FilePath, FileMode.Open,
                                                               FileAccess.Read, FileShare.Read);
                                try
                                {
                                    // The file is read into a byte array and the bitmap is built
                                    // from a MemoryStream over those bytes, so the file stream can
                                    // be disposed in the finally block.
                                    bData = new byte[fs.Length];
                                    fs.Read(bData, 0, (int)fs.Length);
                                    // The Bitmap is made from the bytes read, so it outlives the file stream.
                                    Bitmap bImage = new Bitmap(new MemoryStream(bData));
                                    bImage.MakeTransparent(Color.White);
                                    // ImageSize is derived from the bitmap only when both width
                                    // and height are 0; a size already set on the text part is
                                    // used as is.
                                    if (TextParts.ImageSize.Height == 0)
                                    {
                                        if (TextParts.ImageSize.Width == 0)
                                        {
                                            TextParts.ImageSize = clsTools.GetChgImageSize(bImage.Size, NowPageSetting.PrinterDPI);
                                        }
                                    }
                                    SizeF sRetSize = TextParts.ImageSize;

                                    classImage.PartsType = enPartsType.Image;
                                    classImage.GetImageType = 0;
                                    classImage.PointKijun = 0;
                                    classImage.PartsPoint = TextParts.PartsPoint;
                                    classImage.KijunPoint = TextParts.KijunPoint;
                                    classImage.Rotation = TextParts.Rotation;
                                    classImage.PartsSize = sRetSize;

                                    classImage.ImageData = bData;
                                    classImage.PartsImage = bImage;
                                    if (classImage.ImageData != null)
                                    {
                                        classImage.ImageLength = classImage.ImageData.Length;
                                    }
                                    classImage.ImageDpi = NowPageSetting.PrinterDPI;
                                    // AutoDelPartsNo is the text's index in arPartsList, since
                                    // iPartsNoWk counts every part, printable or not.
                                    classImage.AutoDelFlg = true;
                                    classImage.AutoDelPartsNo = iPartsNoWk;
                                    arWkList.Add(classImage);
                                    PartsBase.NoPrint = true;
                                }
                                finally
                                {
                                    if (fs != null)
                                    {
                                        ((IDisposable)fs).Dispose();
                                    }
                                }
                            }
                        }
                    }
                }
                iPartsNoWk++;
            }
            foreach (clsParts_Base PartsBase in arWkList)
            {
                arPartsList.Add(PartsBase);
            }
        }

        public static bool ChkDatabaseUse(ArrayList arPartsList)
        {
            // True when some database-input part advances per print (DatabaseNext).
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.InputType == enInputType.Database && PartsBase.DatabaseNext)
                {
                    return true;
                }
            }
            return false;
        }
        public static bool ChkNumUse(ArrayList arPartsList)
        {
            // True when any part is numbered, printable or not.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.Numbering)
                {
                    return true;
                }
            }
            return false;
        }

        public static bool ChkLinkNumUse(ArrayList arPartsList)
        {
            // True when any numbered part also has NumLoop set.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.Numbering && PartsBase.NumLoop)
                {
                    return true;
                }
            }
            return false;
        }
        public static int GetLinkNumPriNo(ArrayList arPartsList, int iPrintCnt)
        {
            // Caps the print count by the looping numbering parts. Each numbered part with NumLoop
            // asks its first numbering entry for the state after iRetCnt − 1 steps; when ResetCnt
            // is above 0 and ResetCnt_Zan is smaller than the current count, ResetCnt_Zan becomes
            // the count. For example iPrintCnt 100 with ResetCnt_Zan 30 returns 30, and later
            // parts are checked against 30.
            int iRetCnt = iPrintCnt;
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.Numbering && PartsBase.NumLoop)
                {
                    clsNumbering classNumbering = (clsNumbering)PartsBase.NumList[0];
                    clsRetNumData RetData = classNumbering.GetNumberingData(PartsBase.PrintData, iRetCnt - 1);

                    if (RetData.ResetCnt > 0)
                    {
                        if (RetData.ResetCnt_Zan < iRetCnt)
                        {
                            iRetCnt = RetData.ResetCnt_Zan;
                        }
                    }
                }
            }
            return iRetCnt;
        }

        /// <summary>
        /// 拡張パーツ判別用（Ver6.6.1の新機能用）
        /// </summary>
        public static int ChkSoftNumUse(ArrayList arPartsList)
        {
            // Returns 0 when no part is numbered or fed by numbering, 2 as soon as any of the
            // conditions below is met, and 1 otherwise. Conditions: an advancing database part; a
            // link part whose numbered source uses a range in pro mode; and for numbered or
            // number-fed parts, the soft counter or label-space option, check digits, a non-RCL or
            // wrapping text font, a Code128/EAN128 barcode with automatic start code, Identical
            // above 1 with several labels across, mismatched skip characters, or pro-mode values
            // that differ from the defaults.
            string sSkipChar = "";
            string sResetNum, sMaxNum;

            bool bNumChk = false;
            int iRetCode = 0;

            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.InputType == enInputType.Link)
                {
                    bNumChk = ChkNumUse_Link(arPartsList, PartsBase.LinkList, PartsBase.TatyouNo);
                    if (bNumChk)
                    {
                        bNumChk = ChkNumUse_LinkHani(arPartsList, PartsBase.LinkList, PartsBase.TatyouNo);
                        if (bNumChk)
                        {
                            iRetCode = 2;
                            break;
                        }
                        // A link part fed by numbering without a pro-mode range still counts as
                        // numbered and goes through the checks below.
                        bNumChk = true;
                    }
                }
                else if (PartsBase.InputType == enInputType.Database)
                {
                    if (PartsBase.DatabaseNext)
                    {
                        iRetCode = 2;
                        break;
                    }
                }
                else if (PartsBase.Numbering)      //Database、TextLinkの判断とは別にする
                {
                    bNumChk = true;
                }
                else
                {
                    bNumChk = false;
                }

                if (bNumChk)
                {
                    if (iRetCode == 0)
                    {
                        iRetCode = 1;
                    }

                    if (NowPageSetting.Printer_Com_Rcl.UseSoftCounter)
                    {
                        iRetCode = 2;
                        break;
                    }

                    //イメージプリントはハードパズルになる。
                    if (NowPageSetting.UseLabelSpace)
                    {
                        iRetCode = 2;
                        break;
                    }

                    if (PartsBase.ChkdejitUse)          //ソフトで印刷した場合だけチェックデジットが付かないようにする
                    {
                        iRetCode = 2;
                        break;
                    }

                    if (PartsBase.PartsType == enPartsType.Text)
                    {
                        clsParts_Text TextParts = (clsParts_Text)PartsBase;
                        //ビットマップフォントの場合はチェック
                        if (TextParts.FontType != enFontType.RCLFont)
                        {
                            iRetCode = 2;
                            break;        //文字オートドライバはソフト化を認めない
                        }

                        if (TextParts.AutoCr)
                        {
                            iRetCode = 2;
                            break;
                        }
                    }
                    else if (PartsBase.PartsType == enPartsType.Barcode)
                    {
                        clsParts_Barcode BarcodeParts = (clsParts_Barcode)PartsBase;
                        if (BarcodeParts.BarcodeType == enBarcodeType.Code128 || BarcodeParts.BarcodeType == enBarcodeType.EAN128)
                        {
                            if (BarcodeParts.StartCode128 == enStartCode128.Auto)       //自動は基本的にハード化
                            {
                                iRetCode = 2;
                                break;
                            }
                        }
                    }

                    if (PartsBase.NumList.Count > 0)
                    {
                        clsNumbering NumData = (clsNumbering)PartsBase.NumList[0];
                        if (NowPageSetting.LblCnt_X > 1)
                        {
                            if (NumData.Identical > 1)        //2枚以上同一印刷ならハードパズルへ
                            {
                                iRetCode = 2;
                                break;
                            }
                        }
                        // Skip characters must agree across numbered parts. The first non-empty
                        // set is kept; a later part with a different non-empty set gives 2. A
                        // later part with none is tested with clsCheck.stringChk_R against digits
                        // or capital letters by its pattern, and a negative result or any other
                        // pattern gives 2.
                        if (sSkipChar == "")
                        {
                            sSkipChar = NumData.SkipChar;
                        }
                        else
                        {
                            if (sSkipChar != NumData.SkipChar)
                            {
                                if (NumData.SkipChar == "")
                                {
                                    int i = 0;
                                    if (NumData.NumPattern == enNumPtn.Numbers)
                                    {
                                        i = clsCheck.stringChk_R(sSkipChar, "0123456789");
                                    }
                                    else if (NumData.NumPattern == enNumPtn.Letters)
                                    {
                                        i = clsCheck.stringChk_R(sSkipChar, "ABCDEFGHIJKLMNOPQRSTUVWXYZ");
                                    }
                                    else
                                    {
                                        i = -1;
                                    }
                                    if (i < 0)
                                    {
                                        iRetCode = 2;
                                        break;
                                    }
                                }
                                else
                                {
                                    iRetCode = 2;
                                    break;
                                }
                            }
                        }

                        // In pro mode a custom pattern gives 2, as does a maximum or reset value
                        // that differs from GetDefMaxData or GetDefResetData.
                        if (NumData.ProMode)
                        {
                            if (NumData.NumPattern == enNumPtn.Custum)     //連番文字が使われていたらハードパズルへ
                            {
                                iRetCode = 2;
                                break;
                            }
                            sMaxNum = NumData.GetDefMaxData();
                            if (NumData.MaxNum != sMaxNum)
                            {
                                iRetCode = 2;
                                break;
                            }
                            sResetNum = NumData.GetDefResetData();
                            if (NumData.ResetNum != sResetNum)
                            {
                                iRetCode = 2;
                                break;
                            }
                        }
                    }
                }
            }
            return iRetCode;
        }
        public static int ChkRogoNumRev(ArrayList arPartsList)
        {
            // Scans the printable parts: 1 when there is a numbered part and a Reverse box, 2 when
            // an image is present as well, otherwise 0.
            bool bNumChk = false;
            bool bBoxRev = false;
            bool bRogo = false;
            clsParts_Box ParadiseBoxParts;

            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.Numbering && !PartsBase.NoPrint)
                {
                    bNumChk = true;
                }
                if (PartsBase.PartsType == enPartsType.Image && !PartsBase.NoPrint)
                {
                    bRogo = true;
                }
                if (PartsBase.PartsType == enPartsType.Box && !PartsBase.NoPrint)
                {
                    ParadiseBoxParts = (clsParts_Box)PartsBase;
                    //白抜きボックス判断
                    if (ParadiseBoxParts.DrawMode == enDrawMode.Reverse)
                    {
                        bBoxRev = true;
                    }
                }
            }
            //白抜きボックスがあるなら
            if (bNumChk && bBoxRev)
            {
                if (bRogo)
                {
                    return 2;
                }
                return 1;
            }
            return 0;
        }
        public static bool ChkNumUse_Link(ArrayList arPartsList, clsLinkArrayList LinkList, int iTatyouNo)
        {
            // True when any of the link's sources, found by link name among parts with the same
            // TatyouNo, is numbered; sources not found are ignored.
            int iPartsNo = 0;
            clsParts_Base PartsBase;

            foreach (clsLink LinkData in LinkList)
            {
                iPartsNo = GetPartsNoFromLinkName(arPartsList, LinkData.SelectName, iTatyouNo);
                if (iPartsNo >= 0)
                {
                    PartsBase = (clsParts_Base)arPartsList[iPartsNo];

                    if (PartsBase.Numbering)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        public static bool ChkNumUse_LinkHani(ArrayList arPartsList, clsLinkArrayList LinkList, int iTatyouNo)
        {
            // Same search, but the source must be numbered and the link entry itself must have
            // both LinkRange and ProMode set.
            int iPartsNo = 0;
            clsParts_Base PartsBase;

            foreach (clsLink LinkData in LinkList)
            {
                iPartsNo = GetPartsNoFromLinkName(arPartsList, LinkData.SelectName, iTatyouNo);
                if (iPartsNo >= 0)
                {
                    PartsBase = (clsParts_Base)arPartsList[iPartsNo];

                    if (PartsBase.Numbering && LinkData.LinkRange && LinkData.ProMode)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public static void SetAllNumbering_PrintData(ArrayList arPartsList, int iPrintCnt)
        {
            //第2引数（iPrintCnt)は0ベース（行数）
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                // Numbered parts get PrintData for step iPrintCnt from their numbering list,
                // starting from DefaultData, without changing DefaultData (last argument false).
                // Advancing database parts copy their current line into DatabaseNowLinePri
                // instead.
                if (PartsBase.Numbering)
                {
                    PartsBase.PrintData = PartsBase.NumList.GetRoopNumberingData(PartsBase.DefaultData, iPrintCnt, false);
                }
                //データベース入力
                else if (PartsBase.InputType == enInputType.Database && PartsBase.DatabaseNext)
                {
                    PartsBase.DatabaseNowLinePri = PartsBase.DatabaseNowLine;
                }
            }
        }
        public static void SetAllNumPrintData_Update(ArrayList arPartsList, int iPrintCnt)
        {
            //第2引数（iPrintCnt)は0ベース（行数）・・印刷数のみ
            string sRetData = "";
            // After printing, advances the stored start values. Numbered parts with SeqSave move
            // DefaultData on by iPrintCnt steps. Advancing database parts fetch the row iPrintCnt
            // ahead into DefaultData and adopt the DatabaseNowLinePri set by that fetch as their
            // current line; a failed fetch leaves DefaultData and DatabaseNowLine unchanged.
            bool bFlag = false;

            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.Numbering && PartsBase.SeqSave)
                {
                    PartsBase.DefaultData = PartsBase.NumList.GetRoopNumberingData(PartsBase.DefaultData, iPrintCnt, true);
                }
                else if (PartsBase.InputType == enInputType.Database && PartsBase.DatabaseNext)
                {
                    bFlag = GetDatabaseData(PartsBase, ref sRetData, iPrintCnt);
                    if (bFlag)
                    {
                        PartsBase.DefaultData = sRetData;
                        PartsBase.DatabaseNowLine = PartsBase.DatabaseNowLinePri;
                    }
                }
            }
        }
        public static void SetAllNumAddTatyouNo(ArrayList arPartsList, int iAddValCnt, int iTatyouNo)
        {
            // For numbered parts of one TatyouNo, saves the step AddVal into AddVal_Def and
            // multiplies AddVal by iAddValCnt; step 1 with iAddValCnt 3 becomes 3.
            // SetAllNumTatyouToDef restores the step, and must run before this is called again, or
            // the multiplied step is saved as the default.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.Numbering)
                {
                    if (PartsBase.TatyouNo == iTatyouNo)
                    {
                        clsNumbering PNum = (clsNumbering)PartsBase.NumList[0];
                        PNum.AddVal_Def = PNum.AddVal;
                        PNum.AddVal = PNum.AddVal_Def * iAddValCnt;
                    }
                }
            }
        }

        //=================================
        //チェックデジットモジュラス34解除
        //=================================
        public static void ClearMOD34(ArrayList arPartsList, int iDPI)
        {
            // Removes MOD34 check digits. Parts using MOD34 turn check digits off, are reset to
            // MOD16 and redrawn. Link parts drop the check-digit flag on each link entry whose
            // source uses MOD34 or has check digits off, and are redrawn when any entry changed.
            int iRetCode = 0;
            foreach (clsParts_Base classParts in arPartsList)
            {
                if (classParts.ChkdejitUse == true && classParts.ChkdejitType == enChkdejitType.MOD34)
                {
                    classParts.ChkdejitUse = false;
                    classParts.ChkdejitType = enChkdejitType.MOD16;
                    MakeDataPartsImage(classParts, iDPI);
                }
                else if (classParts.InputType == enInputType.Link)      //textlink
                {
                    iRetCode = 0;
                    foreach (clsLink LinkData in classParts.LinkList)
                    {
                        if (LinkData.UseCd == true)
                        {

                            int iPartsNo = GetPartsNoFromLinkName(arPartsList, LinkData.SelectName, 0);
                            if (iPartsNo >= 0)
                            {
                                clsParts_Base PartsBase = (clsParts_Base)arPartsList[iPartsNo];
                                if ((PartsBase.ChkdejitUse && PartsBase.ChkdejitType == enChkdejitType.MOD34) || PartsBase.ChkdejitUse == false)
                                {
                                    LinkData.UseCd = false;
                                    iRetCode = 1;
                                }
                            }
                        }
                    }
                    if (iRetCode == 1)
                    {
                        MakeDataPartsImage(classParts, iDPI);
                    }
                }
            }
        }

        public static void ClearAllNumSetting(ArrayList arPartsList)
        {
            // Turns numbering and its loop flag off on every numbered part; their numbering lists
            // are left unchanged.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.Numbering)
                {
                    PartsBase.Numbering = false;
                    PartsBase.NumLoop = false;
                }
            }
        }
        public static void SetAllNumTatyouToDef(ArrayList arPartsList)
        {
            // Restores each numbered part's step from AddVal_Def, undoing SetAllNumAddTatyouNo.
            // The first NumList entry must exist for every numbered part.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.Numbering)
                {
                    clsNumbering PNum = (clsNumbering)PartsBase.NumList[0];
                    PNum.AddVal = PNum.AddVal_Def;
                }
            }
        }
        public static void SetAllTatyouNo(ArrayList arPartsList, int iTatyouNo)
        {
            // Assigns one TatyouNo to every part in the list.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                PartsBase.TatyouNo = iTatyouNo;
            }
        }

        public static void SetAllPrintPointTatyou(ArrayList arPartsList, clsPageSetting PageSetting, int iTatyouNo,
                                                                                                float fStartAddX, float fStartAddY)
        {
            // Print positions for one TatyouNo: the column's left edge is Position_L plus (label
            // width + gap) × column, counted from the left when LRPrintFlg is 0 and from the right
            // otherwise. Each part's PrintPoint is its layout point plus that edge and the extra
            // offsets. With Position_L 2, width 30 and gap 3, column 0 of 3 starts at 2 from the
            // left or 68 from the right.
            float fStartX;

            if (PageSetting.LRPrintFlg == 0)
            {
                fStartX = PageSetting.Position_L + (PageSetting.LblWidth + PageSetting.PosiSpace_LR) * iTatyouNo;
            }
            else
            {
                fStartX = PageSetting.Position_L + (PageSetting.LblWidth + PageSetting.PosiSpace_LR) * (PageSetting.LblCnt_X - iTatyouNo - 1);
            }

            PointF pfTatyouPoint = new PointF(fStartX + fStartAddX, fStartAddY);

            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.TatyouNo == iTatyouNo)
                {
                    PartsBase.PrintPoint = new PointF(PartsBase.PartsPoint.X + pfTatyouPoint.X, PartsBase.PartsPoint.Y + pfTatyouPoint.Y);
                    PartsBase.PrintRotate = PartsBase.Rotation;
                }
            }
        }

        public static void SetAddTatyouPartsList(ref ArrayList arPartsList, ArrayList arTatyouPartsList)
        {
            // Appends a clone of each part of arTatyouPartsList to arPartsList; the source list is
            // not changed.
            foreach (IEdit classParts in arTatyouPartsList)
            {
                arPartsList.Add(classParts.Clone());
            }
        }
        public static void SetAllPrintDataDefault(ArrayList arPartsList)
        {
            // Starts every part's PrintData from DefaultData; the numbering, link, database and
            // check-digit steps then overwrite it where they apply.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                PartsBase.PrintData = PartsBase.DefaultData;
            }
        }
        public static void SetAllDispDataDefault(ArrayList arPartsList)
        {
            // Applies SetDispDataDefault to every part.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                SetDispDataDefault(PartsBase);          //データ表示モード処理
            }
        }
        public static bool ChkNumMaxReset_ALL(ArrayList arPartsList, int iPriCnt, int iPrintFlg)
        {
            // Total labels: iPrintFlg 0 means iPriCnt counts sheets and is multiplied by labels
            // across and down, so 3 × 2 labels on 5 sheets gives 30; otherwise iPriCnt is already
            // a label count. Returns false at the first part whose numbering list reports a
            // negative code for that count; every part's NumList is consulted, numbered or not.
            int iRetCode = 0;
            int iTotalPriCnt = 0;
            if (iPrintFlg == 0)
            {
                iTotalPriCnt = NowPageSetting.LblCnt_X * NowPageSetting.LblCnt_Y * iPriCnt;
            }
            else
            {
                iTotalPriCnt = iPriCnt;
            }

            foreach (clsParts_Base PartsBase in arPartsList)
            {
                iRetCode = PartsBase.NumList.ChkNumList_PriCnt(PartsBase.DefaultData, iTotalPriCnt);
                if (iRetCode < 0)
                {
                    return false;
                }
            }
            return true;
        }

        //========================================================
        //  バーコードパーツの有無判定
        //========================================================
        public static bool SearchBarcode(ArrayList arPartsList)
        {
            // True when the layout contains any barcode or 2D code part.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsType == enPartsType.Barcode || PartsBase.PartsType == enPartsType.D2Code)
                {
                    return true;
                }
            }
            return false;
        }

        public static bool SearchQRText()
        {
            // Reads RefPartsList: true when a QR part (type 1, type 2 or micro) takes text or
            // ASCII input.
            foreach (clsParts_Base PartsBase in RefPartsList)
            {
                if (PartsBase.PartsType == enPartsType.D2Code)
                {
                    clsParts_2DCode Parts2D = (clsParts_2DCode)PartsBase;
                    if (Parts2D.CodeType == enCodeType.QRType1 || Parts2D.CodeType == enCodeType.QRType2 || Parts2D.CodeType == enCodeType.QRMicro)
                    {
                        if (Parts2D.Input2DType == enInput2DType.Text || Parts2D.Input2DType == enInput2DType.Ascii)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        public static bool SearchDURAFontParts(ArrayList arPartsList)
        {
            // True when any text uses a printer-resident font family: DURA, Com_I or RCL.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsType == enPartsType.Text)
                {
                    clsParts_Text ParadiseTextParts = (clsParts_Text)PartsBase;
                    if (ParadiseTextParts.FontType == enFontType.DURAFont ||
                        ParadiseTextParts.FontType == enFontType.IshidaFont ||
                        ParadiseTextParts.FontType == enFontType.RCLFont)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        //==========================================================================
        //表示データの初期設定
        //==========================================================================
        public static void SetDispDataDefault(clsParts_Base classParts)
        {
            //表示データ処理
            if (clsOption.DispType == enDispType.ValName && classParts.PartsType == enPartsType.Text)
            {
                // In part-name display mode, a text part whose data changes or comes from a link,
                // date or list shows a label instead of data: link sources joined by " + " (for
                // example "A + B"), the part name for date and list parts ("DateTime" or "ListBox"
                // when unnamed), and the part name for data-change parts. Every other case shows
                // DefaultData, with its check digit appended for text parts that use check digits.
                if (classParts.DataChg || classParts.InputType == enInputType.Link ||
                    classParts.InputType == enInputType.Date ||
                    classParts.InputType == enInputType.List)
                {
                    if (classParts.InputType == enInputType.Link)
                    {
                        for (int LinkCnt = 0; LinkCnt < classParts.LinkList.Count; LinkCnt++)
                        {
                            clsLink LinkData = (clsLink)classParts.LinkList[LinkCnt];
                            if (LinkCnt == 0)
                            {
                                classParts.DispData = LinkData.SelectName;
                            }
                            else
                            {
                                classParts.DispData = classParts.DispData + " + " + LinkData.SelectName;
                            }
                        }
                        return;
                    }
                    else if (classParts.InputType == enInputType.Date)
                    {
                        if (classParts.PartsName == "")
                        {
                            classParts.DispData = "DateTime";
                        }
                        else
                        {
                            classParts.DispData = classParts.PartsName;
                        }
                        return;
                    }
                    else if (classParts.InputType == enInputType.List)
                    {
                        if (classParts.PartsName == "")
                        {
                            classParts.DispData = "ListBox";
                        }
                        else
                        {
                            classParts.DispData = classParts.PartsName;
                        }
                        return;
                    }
                    else
                    {
                        classParts.DispData = classParts.PartsName;
                        return;
                    }
                }
            }
            if (classParts.PartsType == enPartsType.Text && classParts.ChkdejitUse)
            {
                classParts.DispData = classParts.DefaultData + clsChkdejit.CalcChkdejit(classParts.DefaultData, classParts.ChkdejitType);
            }
            else
            {
                classParts.DispData = classParts.DefaultData;
            }
        }

        //==========================================================================
        //印刷データを作成（プリビュー用）
        //==========================================================================
        public static void MakePreviewImage(ArrayList arPartsList, clsPageSetting PageSetting)
        {
            // Builds preview images at the page DPI for text, barcode and 2D parts. 2D types other
            // than QR, Data Matrix and PDF417 go through a temporary frmActiveX that is disposed
            // after each use; other part types are skipped.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                switch (PartsBase.PartsType)
                {
                    case enPartsType.Text:
                        clsParts_Text TextParts = (clsParts_Text)PartsBase;
                        TextParts.MakeTextImage_Preview();          //本番
                        break;

                    case enPartsType.Barcode:
                        clsParts_Barcode BarcodeParts = (clsParts_Barcode)PartsBase;
                        BarcodeParts.MakeBarCodeFile_Preview(PageSetting.PrinterDPI);
                        break;
                    case enPartsType.D2Code:
                        clsParts_2DCode Code2D = (clsParts_2DCode)PartsBase;
                        if (Code2D.CodeType == enCodeType.QRType1 || Code2D.CodeType == enCodeType.QRType2 || Code2D.CodeType == enCodeType.QRMicro)
                        {
                            Code2D.MakeQRFile_Preview(PageSetting.PrinterDPI);
                        }
                        else if (Code2D.CodeType == enCodeType.DMatrix_Square || Code2D.CodeType == enCodeType.DMatrix_Rect)
                        {
                            Code2D.MakeDataMFile_Preview(PageSetting.PrinterDPI);
                        }
                        else if (Code2D.CodeType == enCodeType.PDF417_Standard || Code2D.CodeType == enCodeType.PDF417_Trancate)
                        {
                            Code2D.MakePDF417File_Preview(PageSetting.PrinterDPI);
                        }
                        else     //MircoPDF417
                        {
                            frmActiveX ActiveX = new frmActiveX();
                            ActiveX.MakeMicroPDF_Preview(Code2D, PageSetting.PrinterDPI);
                            ActiveX.Dispose();
                        }
                        break;
                }
            }
        }

        //==========================================================================
        //バーコードリードチェックの印刷結果値を取得
        //==========================================================================
        public static string GetReadChkData(ArrayList arPartsList, clsPageSetting PageSetting, int iNowPrintPage,int iTotalPriCnt)
        {
            // Builds the comma-separated values a barcode reader should find on one print row, in
            // part order: each part with UseBarReadChk and non-empty PrintData adds its data, with
            // a check digit where SetBarChkDejit adds one. With several labels across, the data is
            // regenerated per column and stops at label iTotalPriCnt; afterwards numbering,
            // database and link data are reset to the page's first label.
            string strData = "";
            if (PageSetting.LblCnt_X > 1)
            {
                for (int LogCnt = 0; LogCnt < PageSetting.LblCnt_X; LogCnt++)
                {
                    if (PageSetting.PrinterType == enPrinterType.Windows)
                    {
                        // Windows printers regenerate data from the column index alone, starting
                        // at 0 for each column.
                        SetAllNumbering_PrintData(arPartsList, LogCnt);
                        ALLDatabaseUpdate(arPartsList, LogCnt);
                        SetAllLinkData(arPartsList, PageSetting, true);

                        foreach (clsParts_Base PartsBase in arPartsList)
                        {
                            if (PartsBase.UseBarReadChk)
                            {
                                if (PartsBase.PrintData != "")
                                {
                                    if (strData == "")
                                    {
                                        strData = SetBarChkDejit(PartsBase);
                                    }
                                    else
                                    {
                                        strData = strData + "," + SetBarChkDejit(PartsBase);
                                    }
                                }
                            }
                        }
                        if ((LogCnt + 1) == iTotalPriCnt)   //最終枚数
                        {
                            break;
                        }
                    }
                    else
                    {
                        // Other printers collect the current data first, then prepare the next
                        // label from the running label number. With 3 across on page 2 this reads
                        // labels 3, 4 and 5 (counted from 0), and a total of 5 stops after label
                        // 4.
                        foreach (clsParts_Base PartsBase in arPartsList)
                        {
                            if (PartsBase.UseBarReadChk)
                            {
                                if (PartsBase.PrintData != "")
                                {
                                    if (strData == "")
                                    {
                                        strData = SetBarChkDejit(PartsBase);
                                    }
                                    else
                                    {
                                        strData = strData + "," + SetBarChkDejit(PartsBase);
                                    }
                                }
                            }
                        }

                        if ((PageSetting.LblCnt_X * (iNowPrintPage - 1)) + (LogCnt + 1) == iTotalPriCnt)   //最終枚数
                        {
                            break;
                        }

                        SetAllNumbering_PrintData(arPartsList, PageSetting.LblCnt_X * (iNowPrintPage - 1) + (LogCnt + 1));
                        ALLDatabaseUpdate(arPartsList, PageSetting.LblCnt_X * (iNowPrintPage - 1) + (LogCnt + 1));
                        SetAllLinkData(arPartsList, PageSetting, true);
                    }
                }
                //印刷前状態に戻す
                if (PageSetting.PrinterType == enPrinterType.Windows)
                {
                    SetAllNumbering_PrintData(arPartsList, 0);
                }
                else
                {
                    SetAllNumbering_PrintData(arPartsList, PageSetting.LblCnt_X * (iNowPrintPage - 1));
                }
                ALLDatabaseUpdate(arPartsList, PageSetting.LblCnt_X * (iNowPrintPage - 1));
                SetAllLinkData(arPartsList, PageSetting, true);
            }
            else
            {
                foreach (clsParts_Base PartsBase in arPartsList)
                {
                    if (PartsBase.UseBarReadChk)
                    {
                        if (PartsBase.PrintData != "")
                        {
                            if (strData == "")
                            {
                                strData = SetBarChkDejit(PartsBase);
                            }
                            else
                            {
                                strData = strData + "," + SetBarChkDejit(PartsBase);
                            }
                        }
                    }
                }
            }
            return strData;
        }
        private static string SetBarChkDejit(clsParts_Base classParts)
        {
            // Appends the barcode's own check digit when UseCheckDigit_Bar is on: MOD10Wait3 for
            // interleaved ITF, MOD43 for both Code39 types, MOD16 for NW7. Other barcode types,
            // and non-barcode parts, return PrintData unchanged.
            string sRetData = "";
            if (classParts.PartsType == enPartsType.Barcode)
            {
                clsParts_Barcode BarParts = (clsParts_Barcode)classParts;
                if (BarParts.UseCheckDigit_Bar)
                {
                    switch (BarParts.BarcodeType)
                    {
                        case enBarcodeType.ITF_Int:
                            sRetData = BarParts.PrintData + clsChkdejit.CalcChkdejit(BarParts.PrintData, enChkdejitType.MOD10Wait3); break;
                        case enBarcodeType.Code39:
                        case enBarcodeType.Code39_Full:
                            sRetData = BarParts.PrintData + clsChkdejit.CalcChkdejit(BarParts.PrintData, enChkdejitType.MOD43); break;
                        case enBarcodeType.NW7:
                            sRetData = BarParts.PrintData + clsChkdejit.CalcChkdejit(BarParts.PrintData, enChkdejitType.MOD16);
                            break;
                    }
                    if (sRetData == "")
                    {
                        sRetData = BarParts.PrintData;
                    }
                }
                else
                {
                    sRetData = BarParts.PrintData;
                }
            }
            else
            {
                sRetData = classParts.PrintData;
            }
            return sRetData;
        }

        //==========================================================================
        //チェックデジット付加
        //==========================================================================
        public static void SetAllCalcChkdejit_Text(ArrayList arPartsList, bool bPrintFlg)
        {
            // Adds check digits to text and barcode parts with ChkdejitUse. When printing,
            // numbered and link parts extend their current PrintData, so PrintData must be freshly
            // rebuilt before each call; other parts rebuild it from DefaultData. For display,
            // DispData is set only in data display mode.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsType == enPartsType.Text || PartsBase.PartsType == enPartsType.Barcode)
                {
                    if (PartsBase.ChkdejitUse)
                    {
                        if (bPrintFlg)
                        {
                            if (PartsBase.Numbering || PartsBase.InputType == enInputType.Link)
                            {
                                PartsBase.PrintData = PartsBase.PrintData +
                                                clsChkdejit.CalcChkdejit(PartsBase.PrintData, PartsBase.ChkdejitType);
                            }
                            else
                            {
                                PartsBase.PrintData = PartsBase.DefaultData +
                                                clsChkdejit.CalcChkdejit(PartsBase.DefaultData, PartsBase.ChkdejitType);
                            }
                        }
                        else
                        {
                            if (clsOption.DispType == enDispType.Data)
                            {
                                PartsBase.DispData = PartsBase.DefaultData +
                                                clsChkdejit.CalcChkdejit(PartsBase.DefaultData, PartsBase.ChkdejitType);
                            }
                        }
                    }
                }
            }
        }

        public static void SetAllDate(ArrayList arPartsList, bool bPrintFlg)
        {
            // Fills date-input parts from their date list and the month, day and weekday tables.
            // When printing only PrintData is set; otherwise DefaultData is set, DispData too in
            // data display mode or for non-text parts in name mode, and text parts rebuild their
            // image.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.InputType == enInputType.Date)
                {
                    if (bPrintFlg)
                    {
                        PartsBase.PrintData = PartsBase.DateList.GetRoopDateData(PartsBase.DateTable_M, PartsBase.DateTable_D, PartsBase.DateTable_DAY);
                    }
                    else
                    {
                        PartsBase.DefaultData = PartsBase.DateList.GetRoopDateData(PartsBase.DateTable_M, PartsBase.DateTable_D, PartsBase.DateTable_DAY);
                        if (clsOption.DispType == enDispType.Data || (clsOption.DispType == enDispType.ValName && PartsBase.PartsType != enPartsType.Text))
                        {
                            PartsBase.DispData = PartsBase.DateList.GetRoopDateData(PartsBase.DateTable_M, PartsBase.DateTable_D, PartsBase.DateTable_DAY);
                        }

                        if (PartsBase.PartsType == enPartsType.Text)
                        {
                            clsParts_Text TextParts = (clsParts_Text)PartsBase;
                            TextParts.MakeTextImage();
                        }
                    }
                }
            }
        }
        public static void SetAllChgNumData(ArrayList arPartsList, clsPageSetting ClassPageSetting)
        {
            //2010/11/18追加
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                // For data-change or numbered parts, copies DefaultData to DispData, except for
                // data-change text in name mode, which keeps its name label, then rebuilds the
                // image at the page DPI.
                if (PartsBase.DataChg || PartsBase.Numbering)
                {
                    if (clsOption.DispType == enDispType.Data)
                    {
                        PartsBase.DispData = PartsBase.DefaultData;
                    }
                    else
                    {
                        if (!(PartsBase.PartsType == enPartsType.Text && PartsBase.DataChg))     //Text＋クラスチェンジならフォントを残す
                        {
                            PartsBase.DispData = PartsBase.DefaultData;
                        }
                    }

                    MakeDataPartsImage(PartsBase, ClassPageSetting.PrinterDPI);
                }
            }
        }

        public static void ChgDispType(ArrayList arPartsList)
        {
            // Redraws text parts whose shown content depends on the display mode (data change,
            // date, link or list input) after the mode is switched; DispData itself is not
            // recomputed here.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.DataChg || PartsBase.InputType == enInputType.Date || PartsBase.InputType == enInputType.Link ||
                    PartsBase.InputType == enInputType.List)
                {
                    if (PartsBase.PartsType == enPartsType.Text)
                    {
                        clsParts_Text TextParts = (clsParts_Text)PartsBase;
                        TextParts.MakeTextImage();
                    }
                }
            }
        }

        public static void SetAllLinkData(ArrayList arPartsList, clsPageSetting ClassPageSetting, bool bPrintFlg)
        {
            // Recomputes each link-input part from its sources with GetRoopLinkData. Printing sets
            // PrintData only. Otherwise DefaultData is set, DispData too (with check digit) when
            // the display mode shows data for this part, and the image is rebuilt. Sources must
            // already hold this print's data, so the numbering and database steps run before this
            // one.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.InputType == enInputType.Link)
                {
                    string sLinkData = PartsBase.LinkList.GetRoopLinkData(arPartsList, bPrintFlg, PartsBase);
                    if (bPrintFlg)
                    {
                        PartsBase.PrintData = sLinkData;
                    }
                    else
                    {
                        PartsBase.DefaultData = sLinkData;
                        if (clsOption.DispType == enDispType.Data || (clsOption.DispType == enDispType.ValName && PartsBase.PartsType != enPartsType.Text))
                        {
                            if (PartsBase.ChkdejitUse)
                            {
                                PartsBase.DispData = sLinkData + clsChkdejit.CalcChkdejit(sLinkData, PartsBase.ChkdejitType);
                            }
                            else
                            {
                                PartsBase.DispData = sLinkData;
                            }
                        }
                        MakeDataPartsImage(PartsBase, ClassPageSetting.PrinterDPI);
                    }
                }
            }
        }
        public static void SetAllBlack(ArrayList arPartsList, clsPageSetting ClassPageSetting)
        {
            // Forces black on text, barcode, 2D code and shape parts, shape fill included, then
            // rebuilds the image of every printable part.
            foreach (clsParts_Base classParts in arPartsList)
            {
                switch (classParts.PartsType)
                {
                    case enPartsType.Text:
                        clsParts_Text classText = (clsParts_Text)classParts;
                        if (classText.FontColor != Color.Black)
                        {
                            classText.FontColor = Color.Black;
                        }
                        break;
                    case enPartsType.Barcode:
                        clsParts_Barcode classBarcode = (clsParts_Barcode)classParts;
                        if (classBarcode.BarColor != Color.Black)
                        {
                            classBarcode.BarColor = Color.Black;
                        }
                        break;
                    case enPartsType.D2Code:
                        clsParts_2DCode classCode2D = (clsParts_2DCode)classParts;
                        if (classCode2D.CodeColor != Color.Black)
                        {
                            classCode2D.CodeColor = Color.Black;
                        }
                        break;
                    case enPartsType.Box:
                    case enPartsType.Line:
                    case enPartsType.Circle:
                        clsParts_Box classBox = (clsParts_Box)classParts;
                        classBox.LineColor = Color.Black;
                        classBox.BackColor = Color.Black;
                        break;
                }
                if (!classParts.NoPrint)
                {
                    MakeDataPartsImage(classParts, ClassPageSetting.PrinterDPI);
                }
            }
        }

        private static string ChkLogParts(ArrayList arPartsList, clsPageSetting ClassPageSetting, int iPriCnt,
                                    string sPartsNames, string sChkDatas, string[] sPartsNames_Chk, string[] sChkDatas_Chk,
                                    int iPriType, int iLogPrintCnt)
        {
            // Compares the data to be printed now with log records. sPartsNames and sChkDatas hold
            // this print's first-label names and values; each entry of the _Chk arrays holds one
            // record's names and values joined by commas. For each of iLogPrintCnt labels every
            // record is scanned, and the first name whose logged value equals the current value is
            // returned as "name,value"; "" means no match.
            string[] sPartsList = sPartsNames.Split(',');
            string[] sDataList = sChkDatas.Split(',');
            string sPartsName = "";
            int iRetPartsNo = 0;
            int iStatementCnt = 0;
            int iTotalPriCnt = 0;
            ArrayList tmpPartsList = new ArrayList();

            //印刷数量
            if (iLogPrintCnt > 1)
            {
                // For more than one label, a scratch copy is seeded with the first label's values.
                // Link parts also split their value back into their sources, each source taking as
                // many characters as its DefaultData holds, in link order: "AB123" into sources of
                // lengths 2 and 3 gives "AB" and "123", so later labels can be rebuilt from them.
                tmpPartsList = AllPartsCopy(arPartsList);
                foreach (clsParts_Base PartsBase in tmpPartsList)
                {
                    for (int j = 0; j < sPartsList.Length; j++)
                    {
                        if (PartsBase.PartsName == sPartsList[j])
                        {
                            if (PartsBase.InputType == enInputType.Link)
                            {
                                iStatementCnt = 1;
                                foreach (clsLink LinkData in PartsBase.LinkList)
                                {
                                    iRetPartsNo = GetPartsNoFromLinkName(tmpPartsList, LinkData.SelectName, 0);
                                    if (iRetPartsNo >= 0)
                                    {
                                        clsParts_Base tmpPartsBase = (clsParts_Base)tmpPartsList[iRetPartsNo];
                                        tmpPartsBase.DefaultData = clsTools.Mid(sDataList[j], iStatementCnt, tmpPartsBase.DefaultData.Length);
                                        tmpPartsBase.PrintData = tmpPartsBase.DefaultData;
                                        iStatementCnt = iStatementCnt + tmpPartsBase.DefaultData.Length;
                                    }
                                }
                                PartsBase.DefaultData = sDataList[j];
                                PartsBase.PrintData = sDataList[j];
                            }
                            else
                            {
                                PartsBase.DefaultData = sDataList[j];
                                PartsBase.PrintData = sDataList[j];
                            }
                            break;
                        }
                    }
                }
            }

            //初期化
            SetAllPrintDataDefault(arPartsList);

            // iPriType 0 counts sheets times labels across and down; ChkLogFile passes 1, so
            // iTotalPriCnt equals the number of log records.
            if (iPriType == 0)
            {
                iTotalPriCnt = ClassPageSetting.LblCnt_X * ClassPageSetting.LblCnt_Y * iPriCnt;
            }
            else
            {
                iTotalPriCnt = iPriCnt;
            }

            for (int i = 0; i < iLogPrintCnt; i++)
            {
                // Labels after the first regenerate numbering, link and check-digit data on the
                // scratch copy and refresh sDataList from the matching part names.
                if (i > 0)
                {
                    //良しとするパーツのチェック
                    SetAllNumbering_PrintData(tmpPartsList, i);
                    SetAllLinkData(tmpPartsList, ClassPageSetting, true);
                    SetAllCalcChkdejit_Text(tmpPartsList, true);

                    foreach (clsParts_Base PartsBase in tmpPartsList)
                    {
                        for (int j = 0; j < sPartsList.Length; j++)
                        {
                            if (PartsBase.PartsName == sPartsList[j])
                            {
                                sDataList[j] = PartsBase.PrintData;
                                break;
                            }
                        }
                    }
                }
                for (int j = 0; j < iTotalPriCnt; j++)
                {
                    string[] sNames_Chk = sPartsNames_Chk[j].Split(',');
                    string[] sChkDatas_ChkWork = sChkDatas_Chk[j].Split(',');
                    for (int k = 0; k < sPartsList.Length; k++)
                    {
                        for (int l = 0; l < sNames_Chk.Length; l++)
                        {
                            // Once a name is found in the record, that record's search for it
                            // ends; only an equal value returns.
                            if (sPartsList[k] == sNames_Chk[l])
                            {
                                if (sDataList[k] == sChkDatas_ChkWork[l])
                                {
                                    sPartsName = sPartsList[k] + "," + sDataList[k];
                                    return sPartsName;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            return "";
        }

        //==========================================================================
        //印刷ログ重複チェック
        //  今回印刷するデータ(ログチェック対象パーツ)が印刷ログにあれば "パーツ名,データ" を返す
        //  iPriType 0:iPriCntは枚数 1:iPriCntはラベル数
        //  チェック範囲 clsOption.iLogChkType 0:直近 iLogChkCnt 回の印刷 1:直近 iLogChkCnt 日
        //==========================================================================
        public static string ChkLogFile(ArrayList arPartsList, clsPageSetting ClassPageSetting, int iPriCnt, int iPriType)
        {
            //今回の1枚目のデータ
            ArrayList tmpPartsList = AllPartsCopy(arPartsList);
            // Builds this print's first-label data on a scratch copy and keeps the names and
            // values of named barcode, text, 2D and link parts marked UseLogChk; with none, no
            // check is made and "" is returned.
            SetAllPrintDataDefault(tmpPartsList);
            SetAllNumbering_PrintData(tmpPartsList, 0);
            SetAllLinkData(tmpPartsList, ClassPageSetting, true);
            SetAllCalcChkdejit_Text(tmpPartsList, true);
            ArrayList arNames = new ArrayList();
            ArrayList arDatas = new ArrayList();
            foreach (clsParts_Base PartsBase in tmpPartsList)
            {
                if (PartsBase.UseLogChk && PartsBase.PartsName != "" &&
                    (PartsBase.PartsType == enPartsType.Barcode || PartsBase.PartsType == enPartsType.Text
                    || PartsBase.PartsType == enPartsType.D2Code || PartsBase.PartsType == enPartsType.Link))
                {
                    arNames.Add(PartsBase.PartsName);
                    arDatas.Add(PartsBase.PrintData);
                }
            }
            if (arNames.Count == 0)
            {
                return "";
            }

            //読むログファイル(WriteLogFileと同じ名前、日付チェックで期間ごとのファイルなら日数分)
            DateTime dtBase = ClassPageSetting.PrintDateTime == DateTime.MinValue ? DateTime.Now : ClassPageSetting.PrintDateTime;
            // iChkCnt is at least 1. For day-based checks with per-period log files, one file name
            // per day going back iChkCnt − 1 days is collected, oldest first, and duplicates drop
            // out, so yearly files give a single name. Otherwise only the reference date's file is
            // read.
            int iChkCnt = Math.Max(clsOption.iLogChkCnt, 1);
            ArrayList arFiles = new ArrayList();
            int iDays = (clsOption.iLogChkType == 1 && clsOption.bUsePrintLogKikan) ? iChkCnt : 1;
            for (int d = iDays - 1; d >= 0; d--)
            {
                string sFile = GetLogFilePath(ClassPageSetting, dtBase.AddDays(-d));
                if (!arFiles.Contains(sFile))
                {
                    arFiles.Add(sFile);
                }
            }

            //ログの記録 Date,Time,Printer,File name,Print numbers,(Parts name,Data)...
            Encoding EncShiftJIS = Encoding.GetEncoding("shift_jis");
            ArrayList arNames_Chk = new ArrayList();
            ArrayList arDatas_Chk = new ArrayList();
            // First date kept for day-based checks: with 3 days the reference day and the two days
            // before it are kept.
            DateTime dtFrom = dtBase.Date.AddDays(-(iChkCnt - 1));
            foreach (string sFile in arFiles)
            {
                if (!File.Exists(sFile))
                {
                    continue;
                }
                // In each log line fields 0 to 4 are date, time, printer, layout path and count,
                // followed by name/value pairs. Lines with fewer than 5 fields and the header line
                // are skipped, and a line counts only for the same layout: by file name alone when
                // bLogChkFile is set, else by full path.
                foreach (string sLine in File.ReadAllLines(sFile, EncShiftJIS))
                {
                    string[] sItem = sLine.Split(',');
                    if (sItem.Length < 5 || sLine.StartsWith("Date,Time,"))
                    {
                        continue;
                    }
                    //同じフォーマット(bLogChkFile:ファイル名が同じならパスが違ってもよい)
                    if (clsOption.bLogChkFile)
                    {
                        if (string.Compare(Path.GetFileName(sItem[3]), Path.GetFileName(ClassPageSetting.NowFilePath), true) != 0)
                        {
                            continue;
                        }
                    }
                    else if (sItem[3] != ClassPageSetting.NowFilePath)
                    {
                        continue;
                    }
                    if (clsOption.iLogChkType == 1)
                    {
                        DateTime dtLog;
                        if (!DateTime.TryParseExact(sItem[0], "yyyy/MM/dd", null, System.Globalization.DateTimeStyles.None, out dtLog) || dtLog < dtFrom)
                        {
                            continue;
                        }
                    }
                    StringBuilder sbNames = new StringBuilder();
                    StringBuilder sbDatas = new StringBuilder();
                    // The pairs from index 5 are rejoined into one name string and one value
                    // string per record, so a tail of "A,1,B,2" gives "A,B" and "1,2"; an unpaired
                    // last field is dropped.
                    for (int k = 5; k + 1 < sItem.Length; k += 2)
                    {
                        if (k > 5)
                        {
                            sbNames.Append(",");
                            sbDatas.Append(",");
                        }
                        sbNames.Append(sItem[k]);
                        sbDatas.Append(sItem[k + 1]);
                    }
                    arNames_Chk.Add(sbNames.ToString());
                    arDatas_Chk.Add(sbDatas.ToString());
                }
            }
            //印刷回数でのチェックは直近の iLogChkCnt 件
            if (clsOption.iLogChkType == 0 && arNames_Chk.Count > iChkCnt)
            {
                arNames_Chk.RemoveRange(0, arNames_Chk.Count - iChkCnt);
                arDatas_Chk.RemoveRange(0, arDatas_Chk.Count - iChkCnt);
            }
            if (arNames_Chk.Count == 0)
            {
                return "";
            }

            //今回印刷するラベル数分のデータをログの記録と照合する
            int iLabelCnt = (iPriType == 0) ? ClassPageSetting.LblCnt_X * ClassPageSetting.LblCnt_Y * iPriCnt : iPriCnt;
            return ChkLogParts(arPartsList, ClassPageSetting, arNames_Chk.Count,
                string.Join(",", (string[])arNames.ToArray(typeof(string))), string.Join(",", (string[])arDatas.ToArray(typeof(string))),
                (string[])arNames_Chk.ToArray(typeof(string)), (string[])arDatas_Chk.ToArray(typeof(string)),
                1, Math.Max(iLabelCnt, 1));
        }

        //==========================================================================
        //印刷ログのファイル名(フォーマット別・期間別の指定を付ける)
        //==========================================================================
        private static string GetLogFilePath(clsPageSetting ClassPageSetting, DateTime dtLog)
        {
            // Builds the log path from clsOption.sPrintLogPass: its base name, then "_" and the
            // layout's file name when per-format logs are on, then "_" and the year, year-month or
            // year-month-day for period logs (iPrintLogKikan 0, 1 or other), keeping the directory
            // and extension. For example base "log.csv", layout "a.lbl" and monthly give
            // "log_a_yyyyMM.csv".
            string sLogFile = Path.GetFileNameWithoutExtension(clsOption.sPrintLogPass);
            if (clsOption.bUsePrintLogFormat)
            {
                sLogFile = sLogFile + "_" + Path.GetFileNameWithoutExtension(ClassPageSetting.NowFilePath);
            }
            if (clsOption.bUsePrintLogKikan)
            {
                if (clsOption.iPrintLogKikan == 0)
                {
                    sLogFile = sLogFile + "_" + dtLog.ToString("yyyy");
                }
                else if (clsOption.iPrintLogKikan == 1)
                {
                    sLogFile = sLogFile + "_" + dtLog.ToString("yyyyMM");
                }
                else
                {
                    sLogFile = sLogFile + "_" + dtLog.ToString("yyyyMMdd");
                }
            }
            return clsTools.GetDirectoryName(clsOption.sPrintLogPass) + System.IO.Path.DirectorySeparatorChar + sLogFile + Path.GetExtension(clsOption.sPrintLogPass);
        }

        //==========================================================================
        //印刷ログ書き込み
        //==========================================================================
        public static void WriteLogFile(ArrayList arPartsList, clsPageSetting ClassPageSetting, int iPriCnt, string sBarReadData)
        {
            // Appends one log line: date, time, printer, layout path and count, then name/value
            // pairs for named barcode, text, 2D and link parts with UseLogSave, and name/file path
            // pairs for such image parts. A header line is written first when the file is new. The
            // file name follows the page's PrintDateTime while the line carries the current time;
            // ChkLogFile reads these lines back.
            string sPartsData = "";
            int iStatementCnt = 0;
            string[] sBarRead = sBarReadData.Split(',');
            sPartsData = DateTime.Now.ToString("yyyy/MM/dd") + "," + DateTime.Now.ToString("HH:mm:ss");
            sPartsData = sPartsData + "," + ClassPageSetting.PrinterName;
            sPartsData = sPartsData + "," + ClassPageSetting.NowFilePath;
            sPartsData = sPartsData + "," + iPriCnt.ToString();
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.UseLogSave && PartsBase.PartsName != "")
                {
                    if (PartsBase.PartsType == enPartsType.Barcode || PartsBase.PartsType == enPartsType.Text
                        || PartsBase.PartsType == enPartsType.D2Code || PartsBase.PartsType == enPartsType.Link)
                    {
                        sPartsData = sPartsData + "," + PartsBase.PartsName;
                        if (ClassPageSetting.BarRead && PartsBase.UseBarReadChk)
                        {
                            // With the reader check on, values are taken from sBarRead in order,
                            // one per UseBarReadChk part, as GetReadChkData produced them; Left
                            // cuts each to the PrintData length, which drops a check digit
                            // appended beyond the data.
                            sPartsData = sPartsData + "," + clsTools.Left(sBarRead[iStatementCnt], PartsBase.PrintData.Length);
                            iStatementCnt++;
                        }
                        else
                        {
                            sPartsData = sPartsData + "," + PartsBase.PrintData;
                        }
                    }
                    if (PartsBase.PartsType == enPartsType.Image)
                    {
                        sPartsData = sPartsData + "," + PartsBase.PartsName;
                        clsParts_Image ImageParts = (clsParts_Image)PartsBase;
                        sPartsData = sPartsData + "," + ImageParts.FilePath;
                    }
                }
            }
            sPartsData = sPartsData + "\r\n";

            Encoding EncShiftJIS = Encoding.GetEncoding("shift_jis");
            {
                string sFile = GetLogFilePath(ClassPageSetting, ClassPageSetting.PrintDateTime);

                bool bChk = File.Exists(sFile);
                if (bChk == false)
                {
                    File.AppendAllText(sFile, "Date,Time,Printer,File name,Print numbers,Parts name,Data" + "\r\n", EncShiftJIS);
                }
                File.AppendAllText(sFile, sPartsData, EncShiftJIS);
            }
        }
        public static void MakeAllNoPrintImage(ArrayList arPartsList, clsPageSetting ClassPageSetting)
        {
            // Rebuilds the image only of parts flagged NoPrint.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.NoPrint)
                {
                    MakeDataPartsImage(PartsBase, ClassPageSetting.PrinterDPI);
                }
            }
        }

        public static void MakeAllTextImage(ArrayList arPartsList, clsPageSetting ClassPageSetting)
        {
            // Rebuilds the image of every text part at the page DPI.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsType == enPartsType.Text)
                {
                    MakeDataPartsImage(PartsBase, ClassPageSetting.PrinterDPI);
                }
            }
        }

        public static void MakeAllColorImage(ArrayList arPartsList, clsPageSetting ClassPageSetting)
        {
            // Rebuilds text, barcode and 2D parts whose colour is neither pure white nor pure
            // black; only the RGB values are compared, so alpha is ignored.
            foreach (clsParts_Base classParts in arPartsList)
            {
                switch (classParts.PartsType)
                {
                    case enPartsType.Text:
                        clsParts_Text TextParts = (clsParts_Text)classParts;
                        if (TextParts.FontColor.R == 255 && TextParts.FontColor.G == 255 && TextParts.FontColor.B == 255)
                        {
                            break;
                        }
                        else if (TextParts.FontColor.R == 0 && TextParts.FontColor.G == 0 && TextParts.FontColor.B == 0)
                        {
                            break;
                        }
                        MakeDataPartsImage(classParts, ClassPageSetting.PrinterDPI);
                        break;
                    case enPartsType.Barcode:
                        clsParts_Barcode BarcodeParts = (clsParts_Barcode)classParts;
                        if (BarcodeParts.BarColor.R == 255 && BarcodeParts.BarColor.G == 255 && BarcodeParts.BarColor.B == 255)
                        {
                            break;
                        }
                        else if (BarcodeParts.BarColor.R == 0 && BarcodeParts.BarColor.G == 0 && BarcodeParts.BarColor.B == 0)
                        {
                            break;
                        }
                        MakeDataPartsImage(classParts, ClassPageSetting.PrinterDPI);
                        break;
                    case enPartsType.D2Code:
                        clsParts_2DCode ParadiseCode2DParts = (clsParts_2DCode)classParts;
                        if (ParadiseCode2DParts.CodeColor.R == 255 && ParadiseCode2DParts.CodeColor.G == 255
                            && ParadiseCode2DParts.CodeColor.B == 255)
                        {
                            break;
                        }
                        else if (ParadiseCode2DParts.CodeColor.R == 0 && ParadiseCode2DParts.CodeColor.G == 0
                            && ParadiseCode2DParts.CodeColor.B == 0)
                        {
                            break;
                        }
                        MakeDataPartsImage(classParts, ClassPageSetting.PrinterDPI);
                        break;
                }
            }
        }

        public static void MakeAllDataPartsImage(ArrayList arPartsList, int iDPI)
        {
            // Rebuilds every part's image at iDPI through MakeDataPartsImage.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                MakeDataPartsImage(PartsBase, iDPI);
            }
        }
        public static void MakeDataPartsImage(clsParts_Base classParts, int iDPI)
        {
            // Regenerates one part's image by type: the text image, the barcode file, or the 2D
            // file for its code family at iDPI; other 2D types go through a temporary frmActiveX.
            // Shapes, images, links and groups are left alone.
            switch (classParts.PartsType)
            {
                case enPartsType.Text:
                    clsParts_Text Text = (clsParts_Text)classParts;
                    Text.MakeTextImage();
                    break;
                case enPartsType.Barcode:
                    clsParts_Barcode Barcode = (clsParts_Barcode)classParts;
                    Barcode.MakeBarCodeFile(false, iDPI);
                    break;
                case enPartsType.D2Code:
                    clsParts_2DCode Code2D = (clsParts_2DCode)classParts;
                    if (Code2D.CodeType == enCodeType.QRType1 || Code2D.CodeType == enCodeType.QRType2 || Code2D.CodeType == enCodeType.QRMicro)
                    {
                        Code2D.MakeQRFile(iDPI);
                    }
                    else if (Code2D.CodeType == enCodeType.DMatrix_Square || Code2D.CodeType == enCodeType.DMatrix_Rect)
                    {
                        Code2D.MakeDataMFile(iDPI);
                    }
                    else if (Code2D.CodeType == enCodeType.PDF417_Standard || Code2D.CodeType == enCodeType.PDF417_Trancate)
                    {
                        Code2D.MakePDF417File(iDPI);
                    }
                    else
                    {
                        frmActiveX ActiveX = new frmActiveX();
                        ActiveX.MakeMicroPDF(Code2D, iDPI,false);
                        ActiveX.Dispose();
                    }
                    break;
            }
        }
        public static bool Chk2DParts(ArrayList arPartsList)
        {
            // True when the layout contains any 2D code part.
            foreach (clsParts_Base classParts in arPartsList)
            {
                if (classParts.PartsType == enPartsType.D2Code)
                {
                    return true;
                }
            }
            return false;
        }

        public static bool ChkWindowsFont(ArrayList arPartsList)
        {
            // True when every text part uses a Windows font; a layout without text also returns
            // true.
            foreach (clsParts_Base classParts in arPartsList)
            {
                if (classParts.PartsType == enPartsType.Text)
                {
                    clsParts_Text classText = (clsParts_Text)classParts;
                    if (classText.FontType != enFontType.WindowsFont)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        //==========================================================================
        //データベース、TextLink入力で使用するパーツ名から取り出す処理
        //==========================================================================
        public static string GetDataFromLinkName(ArrayList arPartsList, string sPartsName)
        {
            // DefaultData of the link source with this name, matched by link name when UseLinkName
            // is set, else by part name. When several match the last one wins, and "" means none
            // was found.
            string sRetData = "";

            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsType == enPartsType.Link || PartsBase.LinkSrc)
                {
                    if ((!PartsBase.UseLinkName && PartsBase.PartsName == sPartsName) || (PartsBase.UseLinkName && PartsBase.LinkName == sPartsName))
                    {
                        sRetData = PartsBase.DefaultData;
                    }
                }

            }
            return sRetData;
        }
        public static int GetPartsNoFromLinkName(ArrayList arPartsList, string sPartsName, int iTatyouNo)
        {
            // Index of the first link source with this name and TatyouNo, or -1. The counter is
            // raised before the checks, so the first part is index 0.
            int iRetPartsNo = -1;


            foreach (clsParts_Base PartsBase in arPartsList)
            {
                iRetPartsNo++;
                if (PartsBase.PartsType == enPartsType.Link || PartsBase.LinkSrc)
                {
                    if ((!PartsBase.UseLinkName && PartsBase.PartsName == sPartsName) || (PartsBase.UseLinkName && PartsBase.LinkName == sPartsName))
                    {
                        if (PartsBase.TatyouNo == iTatyouNo)
                        {
                            return iRetPartsNo;
                        }
                    }
                }
            }
            return -1;
        }
        public static void MakeBarFromLinkName(ArrayList arPartsList, string sLinkName, int iDpi)
        {
            // After the source sLinkName changes, recomputes DispData for each link-input barcode
            // that uses it and rebuilds its barcode file; link text and 2D parts are not refreshed
            // here.
            bool bChkLink;

            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.InputType == enInputType.Link)
                {
                    bChkLink = PartsBase.LinkList.ChkLinkSrc(sLinkName);
                    if (bChkLink && PartsBase.PartsType == enPartsType.Barcode)
                    {
                        PartsBase.DispData = PartsBase.LinkList.GetRoopLinkData(arPartsList, false, PartsBase);
                        clsParts_Barcode ParadiseBarcodeParts = (clsParts_Barcode)PartsBase;
                        ParadiseBarcodeParts.MakeBarCodeFile(false, iDpi);       //linkしているパーツを更新
                    }
                }
            }
        }

        //2012/01/28
        public static bool ChkLinkSrcData_NoMsg(ArrayList arPartsList, string sLinkName, string sData, bool bPrintFlg)
        {
            // Same check as ChkLinkSrcData, but the parts' own checks are told not to show
            // messages.
            return ChkLinkSrcData_def(arPartsList, sLinkName, sData, bPrintFlg, false);
        }

        public static bool ChkLinkSrcData(ArrayList arPartsList, string sLinkName, string sData, bool bPrintFlg)
        {
            // Same check with the parts' own messages shown.
            return ChkLinkSrcData_def(arPartsList, sLinkName, sData, bPrintFlg, true);
        }

        private static bool ChkLinkSrcData_def(ArrayList arPartsList, string sLinkName, string sData, bool bPrintFlg, bool bMsgFlg)
        {
            // Tests whether sData is acceptable for source sLinkName by trying it: the value is
            // written into every part with that name (PrintData when printing, DefaultData
            // otherwise), then each link part using the source rebuilds its data and runs its own
            // PartsCheck. Returns false at the first negative result. In the non-print case
            // DefaultData is put back afterwards whether the check passes or fails; when printing,
            // PrintData keeps the new value.
            string sLinkData = "";
            int iRetData = 0;
            string sCompareName = "";
            string sWork = "";
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.UseLinkName)
                {
                    sCompareName = PartsBase.LinkName;
                }
                else
                {
                    sCompareName = PartsBase.PartsName;
                }
                if (sCompareName == sLinkName)
                {
                    if (bPrintFlg)
                    {
                        PartsBase.PrintData = sData;
                    }
                    else
                    {
                        // sWork keeps the previous DefaultData. With several parts of that name
                        // only the last one's old value is kept, and that value is restored to all
                        // of them.
                        sWork = PartsBase.DefaultData;
                        PartsBase.DefaultData = sData;
                    }
                }
            }

            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.InputType == enInputType.Link)
                {
                    bool bChkLink = PartsBase.LinkList.ChkLinkSrc(sLinkName);
                    if (bChkLink)
                    {
                        sLinkData = "";
                        sLinkData = PartsBase.LinkList.GetRoopLinkData(arPartsList, bPrintFlg, PartsBase);
                        // An empty combined value skips the check for that link part.
                        if (sLinkData != "")
                        {
                            switch (PartsBase.PartsType)
                            {
                                case enPartsType.Text:
                                    clsParts_Text ParadiseTextParts = (clsParts_Text)PartsBase;
                                    iRetData = ParadiseTextParts.PartsCheck(sLinkData, bPrintFlg, bMsgFlg);
                                    break;
                                case enPartsType.Barcode:
                                    clsParts_Barcode ParadiseBarcodeParts = (clsParts_Barcode)PartsBase;
                                    iRetData = ParadiseBarcodeParts.PartsCheck(sLinkData, bPrintFlg, bMsgFlg);
                                    break;
                                case enPartsType.D2Code:
                                    clsParts_2DCode ParadiseDataCode2DParts = (clsParts_2DCode)PartsBase;
                                    iRetData = ParadiseDataCode2DParts.PartsCheck(sLinkData, bPrintFlg, bMsgFlg);
                                    break;
                            }

                            if (iRetData < 0)
                            {
                                if (!bPrintFlg)
                                {
                                    foreach (clsParts_Base PartsBase2 in arPartsList)
                                    {
                                        if (PartsBase2.UseLinkName)
                                        {
                                            sCompareName = PartsBase2.LinkName;
                                        }
                                        else
                                        {
                                            sCompareName = PartsBase2.PartsName;
                                        }
                                        if (sCompareName == sLinkName)
                                        {
                                            PartsBase2.DefaultData = sWork;
                                        }
                                    }
                                }
                                return false;
                            }
                        }
                    }
                }
            }

            if (!bPrintFlg)
            {
                foreach (clsParts_Base PartsBase in arPartsList)
                {
                    if (PartsBase.UseLinkName)
                    {
                        sCompareName = PartsBase.LinkName;
                    }
                    else
                    {
                        sCompareName = PartsBase.PartsName;
                    }
                    if (sCompareName == sLinkName)
                    {
                        PartsBase.DefaultData = sWork;
                    }
                }
            }
            return true;
        }

        //==========================================================================
        //ALLDatabaseUpdate
        //==========================================================================
        public static bool ALLDatabaseUpdate(ArrayList arPartsList, int iPrintCnt)
        {
            // Sets PrintData of every advancing database part to the row iPrintCnt ahead of its
            // current line. It stops with false at the first failed read, leaving later parts
            // unchanged.
            bool bFlag;
            string sDatabaseData = "";
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.InputType == enInputType.Database && PartsBase.DatabaseNext)
                {
                    bFlag = GetDatabaseData(PartsBase, ref sDatabaseData, iPrintCnt);
                    if (bFlag)
                    {
                        PartsBase.PrintData = sDatabaseData;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        public static bool ALLDatabaseUpdateChk(ArrayList arPartsList, int iPrintCnt)
        {
            // Same as ALLDatabaseUpdate, but only for parts with DatabaseChk set.
            bool bFlag;
            string sDatabaseData = "";
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.InputType == enInputType.Database && PartsBase.DatabaseChk && PartsBase.DatabaseNext)
                {
                    bFlag = GetDatabaseData(PartsBase, ref sDatabaseData, iPrintCnt);
                    if (bFlag)
                    {
                        PartsBase.PrintData = sDatabaseData;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        public static bool ALLDatabaseLineChk(ArrayList arPartsList, int iPrintCnt)
        {
            int iCsvLnCnt;
            int iCsvHeader;
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.InputType == enInputType.Database && PartsBase.DatabaseChk && PartsBase.DatabaseNext)
                {
                    if (PartsBase.DatabaseType == 0)    //CSV時だけ
                    {
                        iCsvLnCnt = clsTools.GetCSVLineCnt(PartsBase.DatabasePath, PartsBase.DBCsvKugiri);
                        iCsvHeader = 0;
                        if (PartsBase.DatabaseCsvHeader)
                        {
                            iCsvHeader = 1;
                        }
                        if (PartsBase.DatabaseNowLine + iPrintCnt - 1 + iCsvHeader >= iCsvLnCnt)
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        //==========================================================================
        //ALLDatabaseChgUpdate
        //==========================================================================
        public static bool ChkDatabaseUpdate(ArrayList arPartsList)
        {
            // True when a database part is both checked and advancing per print.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.InputType == enInputType.Database && PartsBase.DatabaseChk && PartsBase.DatabaseNext)
                {
                    return true;
                }
            }
            return false;
        }

        //==========================================================================
        //データベース、Link入力データをチェック
        //==========================================================================
        public static bool ChkALLDatabaseData(ArrayList arPartsList)
        {
            // Validates the PrintData of every database and link part with clsTools.CheckParts;
            // false at the first negative result.
            int iRetCode = 0;
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                //LinkはDatabaseとLink入力の組み合わせ
                if (PartsBase.InputType == enInputType.Database || PartsBase.InputType == enInputType.Link)
                {
                    iRetCode = clsTools.CheckParts(PartsBase, PartsBase.PrintData, true, true);
                    if (iRetCode < 0)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public static bool ChkTextToImage(ArrayList arPartsList, ref string sRetPath)
        {
            // Finds a database or link text part whose PrintData names an image file (.bmp, .jpg
            // or .png) missing under TextToImagePath, returning false and that path in sRetPath.
            // True when all such files exist or either switch is off.
            clsParts_Text TextParts;
            string sFile = "";
            //メインのImageデータを受け取り
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                //2013/04/18 不具合対応（TextLink不可の問題）
                if (PartsBase.PartsType == enPartsType.Text)
                {
                    if (PartsBase.InputType == enInputType.Database || PartsBase.InputType == enInputType.Link)
                    {
                        TextParts = (clsParts_Text)PartsBase;
                        sFile = NowAdmini.TextToImagePath + @"\" + TextParts.PrintData;
                        if (NowAdmini.UseTextToImage && TextParts.UseTextToImage)
                        {
                            if (clsTools.Right(TextParts.PrintData, 4).ToLower() == ".bmp" ||
                                clsTools.Right(TextParts.PrintData, 4).ToLower() == ".jpg" ||
                                clsTools.Right(TextParts.PrintData, 4).ToLower() == ".png")
                            {
                                if (File.Exists(sFile) == false)
                                {
                                    sRetPath = sFile;
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }
        //==========================================================================
        //パーツ情報をファイルに書き込む
        //==========================================================================
        public static bool WritePartsInfo(ArrayList arPartsList, string sFilePath, bool bPrintDataOut)
        {
            // Writes a comma-separated listing of the parts to sFilePath in the system default
            // encoding: type, name, data in quotes, comment, position, size, numbering on or off,
            // font name, font size and image file. With bPrintDataOut the data column is left
            // empty. Group parts and parts of type none produce no line, and a failed write
            // returns false.
            string sFontType = "";
            string sFontName = "";
            string sImageFile = "";
            string sChangePrintDataInfo = "Parts Type ,Parts Name ,Print Data ,Comment ,Point ,Size ,Counter ,Font ,Font Size ,Image File" + "\r\n";

            foreach (clsParts_Base PartsBase in arPartsList)
            {
                sFontType = "";
                sFontName = "";
                sImageFile = "";

                switch (PartsBase.PartsType)
                {
                    case enPartsType.Text:
                        clsParts_Text TextParts = (clsParts_Text)PartsBase;
                        switch (TextParts.FontType)
                        {
                            case enFontType.WindowsFont:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Text(WindowsFont),";
                                // Font size column: the point size and, when a separate width is
                                // used, the width; printer-resident fonts show their X/Y sizes or
                                // magnifications instead.
                                sFontName = "Size:" + TextParts.FontSize.ToString();
                                if (TextParts.UseFontSize_X)
                                {
                                    sFontName = sFontName + " Width:" + TextParts.FontSize_X.ToString();
                                }
                                break;
                            case enFontType.TrueType:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Text(TrueType),";
                                sFontName = "Size:" + TextParts.FontSize.ToString();
                                if (TextParts.UseFontSize_X)
                                {
                                    sFontName = sFontName + " Width:" + TextParts.FontSize_X.ToString();
                                }
                                break;
                            case enFontType.RCLFont:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Text(RCLFont),";
                                sFontName = "X:" + TextParts.NittoFontSize_X.ToString() + " Y:" + TextParts.NittoFontSize_Y.ToString();
                                break;
                            case enFontType.IshidaFont:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Text(PrinterFont),";
                                sFontName = "X:" + TextParts.IshidaFontMag_X.ToString() + " Y:" + TextParts.IshidaFontMag_Y.ToString();
                                break;
                            case enFontType.DURAFont:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Text(DURAFont),";
                                sFontName = "X:" + TextParts.NittoFontSize_X.ToString() + " Y:" + TextParts.NittoFontSize_Y.ToString();
                                break;
                        }
                        if (TextParts.FontBold)
                        {
                            sFontName += " BOLD";
                        }
                        sFontType = TextParts.FontName;
                        break;
                    case enPartsType.Barcode:
                        clsParts_Barcode Barcode = (clsParts_Barcode)PartsBase;
                        switch (Barcode.BarcodeType)
                        {
                            case enBarcodeType.Code39:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(Code39),";
                                break;
                            case enBarcodeType.Code128:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(Code128),";
                                break;
                            case enBarcodeType.Code39_Full:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(Code39_Full),";
                                break;
                            case enBarcodeType.Code93:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(Code93),";
                                break;
                            case enBarcodeType.EAN128:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(EAN128),";
                                break;
                            case enBarcodeType.EAN128_SSCC18:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(EAN128_SSCC18),";
                                break;
                            case enBarcodeType.ITF_Ind:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(ITF_Ind),";
                                break;
                            case enBarcodeType.ITF_Int:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(ITF_Int),";
                                break;
                            case enBarcodeType.JAN13:
                            case enBarcodeType.JAN13_A2:
                            case enBarcodeType.JAN13_A5:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(JAN13),";
                                break;
                            case enBarcodeType.JAN8:
                            case enBarcodeType.JAN8_A2:
                            case enBarcodeType.JAN8_A5:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(JAN8),";
                                break;
                            case enBarcodeType.NW7:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(NW7),";
                                break;
                            case enBarcodeType.RSS:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(RSS),";
                                break;
                            case enBarcodeType.RSS_Expanded:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(RSS_Expanded),";
                                break;
                            case enBarcodeType.RSS_Limited:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(RSS_Limited),";
                                break;
                            case enBarcodeType.RSS_Stacked:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(RSS_Stacked),";
                                break;
                            case enBarcodeType.RSS_Stacked_Omni:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(RSS_Stacked_Omni),";
                                break;
                            case enBarcodeType.RSS_Truncated:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(RSS_Truncated),";
                                break;
                            case enBarcodeType.UPCA:
                            case enBarcodeType.UPCA_A2:
                            case enBarcodeType.UPCA_A5:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(UPCA),";
                                break;
                            case enBarcodeType.UPCE:
                            case enBarcodeType.UPCE_A2:
                            case enBarcodeType.UPCE_A5:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(UPCE),";
                                break;
                        }
                        break;
                    case enPartsType.D2Code:
                        clsParts_2DCode ParadiseCode2DParts = (clsParts_2DCode)PartsBase;
                        switch (ParadiseCode2DParts.CodeType)
                        {
                            case enCodeType.QRType1:
                                sChangePrintDataInfo = sChangePrintDataInfo + "2DCode(QRType1),";
                                break;
                            case enCodeType.QRType2:
                                sChangePrintDataInfo = sChangePrintDataInfo + "2DCode(QRType2),";
                                break;
                            case enCodeType.QRMicro:
                                sChangePrintDataInfo = sChangePrintDataInfo + "2DCode(QRMicro),";
                                break;
                            case enCodeType.DMatrix_Rect:
                                sChangePrintDataInfo = sChangePrintDataInfo + "2DCode(DMatrix_Rect),";
                                break;
                            case enCodeType.DMatrix_Square:
                                sChangePrintDataInfo = sChangePrintDataInfo + "2DCode(DMatrix_Square),";
                                break;
                            case enCodeType.PDF417_Standard:
                                sChangePrintDataInfo = sChangePrintDataInfo + "2DCode(PDF417_Standard),";
                                break;
                            case enCodeType.PDF417_Trancate:
                                sChangePrintDataInfo = sChangePrintDataInfo + "2DCode(PDF417_Trancate),";
                                break;
                            case enCodeType.PDF417_Micro:
                                sChangePrintDataInfo = sChangePrintDataInfo + "2DCode(PDF417_Micro),";
                                break;
                        }
                        break;
                    case enPartsType.Image:
                        sChangePrintDataInfo = sChangePrintDataInfo + "Image,";
                        clsParts_Image ImageParts = (clsParts_Image)PartsBase;
                        sImageFile = ImageParts.FilePath;
                        break;
                    case enPartsType.Link:
                        sChangePrintDataInfo = sChangePrintDataInfo + "Link,";
                        break;
                    case enPartsType.Box:
                        sChangePrintDataInfo = sChangePrintDataInfo + "Box,";
                        break;
                    case enPartsType.Circle:
                        sChangePrintDataInfo = sChangePrintDataInfo + "Circle,";
                        break;
                    case enPartsType.Line:
                        sChangePrintDataInfo = sChangePrintDataInfo + "Line,";
                        break;
                }
                if (PartsBase.PartsType != enPartsType.Group && PartsBase.PartsType != enPartsType.none)
                {
                    if (bPrintDataOut == false)
                    {
                        sChangePrintDataInfo = sChangePrintDataInfo + PartsBase.PartsName + ",\"" +
                                                   PartsBase.DefaultData + "\"," + PartsBase.PartsComment + ",X:" + PartsBase.PartsPoint.X +
                                                       " Y:" + PartsBase.PartsPoint.Y + ",W:" + PartsBase.PartsSize.Width +
                                                       " H:" + PartsBase.PartsSize.Height;
                    }
                    else
                    {
                        sChangePrintDataInfo = sChangePrintDataInfo + PartsBase.PartsName + ",\"" +
                                                   "" + "\"," + PartsBase.PartsComment + ",X:" + PartsBase.PartsPoint.X +
                                                       " Y:" + PartsBase.PartsPoint.Y + ",W:" + PartsBase.PartsSize.Width +
                                                       " H:" + PartsBase.PartsSize.Height;
                    }
                    if (PartsBase.Numbering)
                    {
                        sChangePrintDataInfo = sChangePrintDataInfo + ",On";
                    }
                    else
                    {
                        sChangePrintDataInfo = sChangePrintDataInfo + ",Off";
                    }
                    sChangePrintDataInfo = sChangePrintDataInfo + "," + sFontType;
                    sChangePrintDataInfo = sChangePrintDataInfo + "," + sFontName;
                    sChangePrintDataInfo = sChangePrintDataInfo + "," + sImageFile;
                    sChangePrintDataInfo += "\r\n";
                }
            }
            try
            {
                File.WriteAllText(sFilePath, sChangePrintDataInfo, Encoding.Default);
            }
            catch
            {
                return false;
            }
            return true;
        }
        public static string GetBarPartsInfo(ArrayList arPartsList)
        {
            // Same listing restricted to barcode and 2D parts, without font and image columns,
            // returned as a string.
            bool bPartsData = false;

            string sChangePrintDataInfo = "Parts Type ,Parts Name ,Print Data ,Comment ,Point ,Size ,Counter" + "\r\n";

            foreach (clsParts_Base PartsBase in arPartsList)
            {
                bPartsData = false;
                switch (PartsBase.PartsType)
                {
                    case enPartsType.Barcode:
                        bPartsData = true;
                        clsParts_Barcode Barcode = (clsParts_Barcode)PartsBase;
                        switch (Barcode.BarcodeType)
                        {
                            case enBarcodeType.Code39:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(Code39),";
                                break;
                            case enBarcodeType.Code128:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(Code128),";
                                break;
                            case enBarcodeType.Code39_Full:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(Code39_Full),";
                                break;
                            case enBarcodeType.Code93:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(Code93),";
                                break;
                            case enBarcodeType.EAN128:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(EAN128),";
                                break;
                            case enBarcodeType.EAN128_SSCC18:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(EAN128_SSCC18),";
                                break;
                            case enBarcodeType.ITF_Ind:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(ITF_Ind),";
                                break;
                            case enBarcodeType.ITF_Int:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(ITF_Int),";
                                break;
                            case enBarcodeType.JAN13:
                            case enBarcodeType.JAN13_A2:
                            case enBarcodeType.JAN13_A5:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(JAN13),";
                                break;
                            case enBarcodeType.JAN8:
                            case enBarcodeType.JAN8_A2:
                            case enBarcodeType.JAN8_A5:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(JAN8),";
                                break;
                            case enBarcodeType.NW7:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(NW7),";
                                break;
                            case enBarcodeType.RSS:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(RSS),";
                                break;
                            case enBarcodeType.RSS_Expanded:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(RSS_Expanded),";
                                break;
                            case enBarcodeType.RSS_Limited:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(RSS_Limited),";
                                break;
                            case enBarcodeType.RSS_Stacked:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(RSS_Stacked),";
                                break;
                            case enBarcodeType.RSS_Stacked_Omni:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(RSS_Stacked_Omni),";
                                break;
                            case enBarcodeType.RSS_Truncated:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(RSS_Truncated),";
                                break;
                            case enBarcodeType.UPCA:
                            case enBarcodeType.UPCA_A2:
                            case enBarcodeType.UPCA_A5:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(UPCA),";
                                break;
                            case enBarcodeType.UPCE:
                            case enBarcodeType.UPCE_A2:
                            case enBarcodeType.UPCE_A5:
                                sChangePrintDataInfo = sChangePrintDataInfo + "Barcode(UPCE),";
                                break;
                        }
                        break;
                    case enPartsType.D2Code:
                        bPartsData = true;
                        clsParts_2DCode ParadiseCode2DParts = (clsParts_2DCode)PartsBase;
                        switch (ParadiseCode2DParts.CodeType)
                        {
                            case enCodeType.QRType1:
                                sChangePrintDataInfo = sChangePrintDataInfo + "2DCode(QRType1),";
                                break;
                            case enCodeType.QRType2:
                                sChangePrintDataInfo = sChangePrintDataInfo + "2DCode(QRType2),";
                                break;
                            case enCodeType.QRMicro:
                                sChangePrintDataInfo = sChangePrintDataInfo + "2DCode(QRMicro),";
                                break;
                            case enCodeType.DMatrix_Rect:
                                sChangePrintDataInfo = sChangePrintDataInfo + "2DCode(DMatrix_Rect),";
                                break;
                            case enCodeType.DMatrix_Square:
                                sChangePrintDataInfo = sChangePrintDataInfo + "2DCode(DMatrix_Square),";
                                break;
                            case enCodeType.PDF417_Standard:
                                sChangePrintDataInfo = sChangePrintDataInfo + "2DCode(PDF417_Standard),";
                                break;
                            case enCodeType.PDF417_Trancate:
                                sChangePrintDataInfo = sChangePrintDataInfo + "2DCode(PDF417_Trancate),";
                                break;
                            case enCodeType.PDF417_Micro:
                                sChangePrintDataInfo = sChangePrintDataInfo + "2DCode(PDF417_Micro),";
                                break;
                        }
                        break;
                }
                if (bPartsData)
                {
                    sChangePrintDataInfo = sChangePrintDataInfo + PartsBase.PartsName + ",\"" +
                                               PartsBase.DefaultData + "\"," + PartsBase.PartsComment + ",X:" + PartsBase.PartsPoint.X +
                                                   " Y:" + PartsBase.PartsPoint.Y + ",W:" + PartsBase.PartsSize.Width +
                                                   " H:" + PartsBase.PartsSize.Height;
                    if (PartsBase.Numbering)
                    {
                        sChangePrintDataInfo = sChangePrintDataInfo + ",On";
                    }
                    else
                    {
                        sChangePrintDataInfo = sChangePrintDataInfo + ",Off";
                    }

                    sChangePrintDataInfo += "\r\n";
                }
            }
            return sChangePrintDataInfo;
        }

        //==========================================================================
        //データベースからの取り出し
        //==========================================================================
        public static bool GetDatabaseData(clsParts_Base PartsBase, ref string sRetData, int iPrintCnt)
        {
            // Reads the field value for row DatabaseNowLine + iPrintCnt, counted from 1.
            // DatabaseType 1 reads the table through OLE DB; other types read a comma- or
            // tab-separated file with TextFieldParser, or a script. Past the end, DatabaseRev
            // wraps around, otherwise the last row repeats. The row used is stored in
            // DatabaseNowLinePri, and any exception returns false.
            try
            {
                ArrayList aData = new ArrayList();
                sRetData = "";
                if (PartsBase.DatabaseType == 1)    //Excel
                {
                    OleDbConnection cn = new OleDbConnection();
                    OleDbCommand cmd = new OleDbCommand();
                    int iCheck = 1;
                    // The provider is chosen by extension: .mdb files use Jet 4.0, any other file
                    // ACE 12.0.
                    if (System.IO.Path.GetExtension(PartsBase.DatabasePath).ToLower() == ".mdb")
                    {
                        cn.ConnectionString = "Provider = Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + PartsBase.DatabasePath + ";";
                    }
                    else
                    {
                        cn.ConnectionString = "Provider = Microsoft.Ace.OLEDB.12.0;" + "Data Source=" + PartsBase.DatabasePath + ";";
                    }

                    try
                    {
                        cn.Open();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString(),"Label Studio .NET",MessageBoxButtons.OK,MessageBoxIcon.Stop);
                        return false;
                    }
                    cmd = new OleDbCommand("SELECT * FROM " + PartsBase.DatabaseTable, cn);
                    OleDbDataReader dr = cmd.ExecuteReader();

                    // Rows are read up to the target row and their values collected, so the
                    // collected count shows whether the table ran short. For example 4 rows with
                    // row 6 requested and wrap on give index (6 − 1) mod 4 = 1, the second row.
                    while (dr.Read())
                    {
                        aData.Add(dr[PartsBase.DatabaseField].ToString());
                        if (iCheck == (PartsBase.DatabaseNowLine + iPrintCnt))
                        {
                            sRetData = dr[PartsBase.DatabaseField].ToString();
                            break;
                        }
                        iCheck++;
                    }
                    cn.Close();

                    if ((PartsBase.DatabaseNowLine + iPrintCnt) > aData.Count)
                    {
                        if (PartsBase.DatabaseRev)
                        {
                            sRetData = aData[(PartsBase.DatabaseNowLine + iPrintCnt - 1) % aData.Count].ToString();
                            PartsBase.DatabaseNowLinePri = ((PartsBase.DatabaseNowLine + iPrintCnt - 1) % aData.Count) + 1;
                        }
                        else
                        {
                            sRetData = aData[aData.Count - 1].ToString();
                            PartsBase.DatabaseNowLinePri = aData.Count;
                        }
                    }
                    else
                    {
                        PartsBase.DatabaseNowLinePri = (PartsBase.DatabaseNowLine + iPrintCnt);
                    }
                }
                else              //CSV、TSV
                {
                    int iHomeCnt = 0;
                    if (PartsBase.UseDBScript)
                    {
                        if (PartsBase.DatabaseCsvHeader) iHomeCnt = 1;
                        sRetData = clsScript.GetScriptStr(PartsBase.DBScriptStr, PartsBase.DatabasePath, PartsBase.DatabaseNowLine + iPrintCnt - 1 + iHomeCnt, PartsBase.DBCsvKugiri);

                        PartsBase.DatabaseNowLinePri = (PartsBase.DatabaseNowLine + iPrintCnt);
                    }
                    else
                    {
                        int iStatementCnt = 0;
                        // The encoding is detected from the file, and the system default is used
                        // when detection returns null.
                        Encoding encWork = clsTextEncode.GetEncodeing(PartsBase.DatabasePath);

                        if (encWork == null)
                        {
                            encWork = Encoding.Default;
                        }

                        string[] strWork;
                        TextFieldParser tfpRead = new TextFieldParser(PartsBase.DatabasePath, encWork);

                        tfpRead.TextFieldType = FieldType.Delimited;
                        if (PartsBase.DBCsvKugiri == 0)
                        {
                            tfpRead.SetDelimiters(",");
                        }
                        else
                        {
                            tfpRead.SetDelimiters("\t");
                        }
                        tfpRead.TrimWhiteSpace = false;

                        // The first row locates the column: by header text when DatabaseCsvHeader
                        // is set, else by the name "Field " plus the index, so "Field 2" is the
                        // third column. An unmatched name leaves column 0.
                        strWork = tfpRead.ReadFields();

                        for (int i = 0; i < strWork.Length; i++)
                        {
                            if ((PartsBase.DatabaseCsvHeader == true && strWork[i] == PartsBase.DatabaseField) ||
                                (PartsBase.DatabaseCsvHeader == false && "Field " + i == PartsBase.DatabaseField))
                            {
                                iStatementCnt = i;
                                break;
                            }
                        }
                        //ヘッダー設定なしなら1行目もデータ
                        if (!PartsBase.DatabaseCsvHeader)
                        {
                            aData.Add(strWork[iStatementCnt]);
                        }

                        while (!tfpRead.EndOfData)
                        {
                            strWork = tfpRead.ReadFields();
                            aData.Add(strWork[iStatementCnt]);
                        }
                        tfpRead.Close();

                        // iHomeCnt stays 0 on this path, so the bound is the plain row count; the
                        // wrap and last-row rules below match the OLE DB branch.
                        for (int i = 0; i + iHomeCnt < aData.Count; i++)
                        {
                            if (i == (PartsBase.DatabaseNowLine + iPrintCnt - 1))
                            {
                                sRetData = aData[i].ToString();
                                break;
                            }
                        }

                        if ((PartsBase.DatabaseNowLine + iPrintCnt) > aData.Count)
                        {
                            if (PartsBase.DatabaseRev)
                            {
                                sRetData = aData[(PartsBase.DatabaseNowLine + iPrintCnt - 1) % aData.Count].ToString();
                                PartsBase.DatabaseNowLinePri = ((PartsBase.DatabaseNowLine + iPrintCnt - 1) % aData.Count) + 1;
                            }
                            else
                            {
                                sRetData = aData[aData.Count - 1].ToString();
                                PartsBase.DatabaseNowLinePri = aData.Count;
                            }
                        }
                        else
                        {
                            PartsBase.DatabaseNowLinePri = (PartsBase.DatabaseNowLine + iPrintCnt);
                        }
                    }
                }
                return true;
            }
            catch {
                return false;
            }
        }
        //==========================================================================
        //連番の有無印刷時間短縮目的で各印刷バージョン時点で1度だけ
        //==========================================================================
        public static void ChkAllNum10Chg(ArrayList arPartsList)
        {
            // Prepares TrueType images for numbered text parts that have a numbering entry with
            // Input10, and for link text parts fed by such parts when those are link sources.
            // Every image goes to the same True.bmp path under the save path.
            string sTrueFileName = clsOption.sSavePath + "True.bmp";
            string strASCIIList = "";
            clsParts_Text classText;

            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.Numbering && PartsBase.PartsType == enPartsType.Text)
                {
                    foreach (clsNumbering classNumbering in PartsBase.NumList)
                    {
                        if (classNumbering.Input10)
                        {
                            classText = (clsParts_Text)PartsBase;
                            classText.MakeTrueImage(true, sTrueFileName);

                            if (classText.LinkSrc)
                            {
                                strASCIIList = strASCIIList + classText.PartsName + ",";
                            }
                            break;
                        }
                    }
                }
            }

            if (strASCIIList != "")
            {
                // The trailing comma is removed before splitting, so "A,B," gives "A" and "B".
                strASCIIList = clsTools.Left(strASCIIList, strASCIIList.Length - 1);
            }

            if (strASCIIList != "")
            {
                string[] sNameWork = strASCIIList.Split(',');
                foreach (string sList in sNameWork)
                {
                    foreach (clsParts_Base PartsBase in arPartsList)
                    {
                        if (PartsBase.InputType == enInputType.Link && PartsBase.PartsType == enPartsType.Text)
                        {
                            foreach (clsLink LinkData in PartsBase.LinkList)
                            {
                                if (LinkData.SelectName == sList)
                                {
                                    clsParts_Text classTextWk = (clsParts_Text)PartsBase;
                                    classTextWk.MakeTrueImage(true, sTrueFileName);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }
        public static void ChkNumParts(ArrayList arPartsList)
        {
            //連番文字チェック
            string sSkipChar = "";
            // Passes each numbering entry's skip characters through clsCheck.CutstringChk with the
            // character set of its pattern (digits, capital letters, or both) and stores the
            // result; other patterns keep their characters as they are.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.Numbering)
                {
                    foreach (clsNumbering classNumbering in PartsBase.NumList)
                    {
                        if (classNumbering.NumPattern == enNumPtn.Numbers)
                        {
                            sSkipChar = clsCheck.CutstringChk(classNumbering.SkipChar, "1234567890");
                        }
                        else if (classNumbering.NumPattern == enNumPtn.Letters)
                        {
                            sSkipChar = clsCheck.CutstringChk(classNumbering.SkipChar, "ABCDEFGHIJKLMNOPQRSTUVWXYZ");
                        }
                        else if (classNumbering.NumPattern == enNumPtn.Alphanumeric)
                        {
                            sSkipChar = clsCheck.CutstringChk(classNumbering.SkipChar, "ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890");
                        }
                        else
                        {
                            sSkipChar = classNumbering.SkipChar;
                        }
                        classNumbering.SkipChar = sSkipChar;
                    }
                }
            }
        }
        public static void SetFontName(ArrayList arPartsList, string sFontName)
        {
            // Applies a face name to the selected text parts one by one, checking each with
            // PartsCheck. On the first failure that part gets its old name back and the method
            // stops, leaving earlier parts changed and later ones untouched.
            int i = 0;

            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsType == enPartsType.Text)
                {
                    if (PartsBase.SelectState)
                    {
                        clsParts_Text TextParts = (clsParts_Text)PartsBase;
                        string sOldFontName = TextParts.FontName;
                        TextParts.FontName = sFontName;
                        i = TextParts.PartsCheck("", false, true);
                        if (i < 0)
                        {
                            TextParts.FontName = sOldFontName;
                            return;
                        }
                        TextParts.MakeTextImage();
                    }
                }
            }
        }
        public static void SetFontSize(ArrayList arPartsList, float fFontSize)
        {
            // Sets the size on every selected text part and rebuilds its image; the value is not
            // checked.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsType == enPartsType.Text)
                {
                    if (PartsBase.SelectState)
                    {
                        clsParts_Text TextParts = (clsParts_Text)PartsBase;
                        TextParts.FontSize = fFontSize;
                        TextParts.MakeTextImage();
                    }
                }
            }
        }
        public static void SetFontBold(ArrayList arPartsList, bool bBoldType)
        {
            // Sets or clears bold on every selected text part and rebuilds its image.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsType == enPartsType.Text)
                {
                    if (PartsBase.SelectState)
                    {
                        clsParts_Text TextParts = (clsParts_Text)PartsBase;
                        TextParts.FontBold = bBoldType;
                        TextParts.MakeTextImage();
                    }
                }
            }
        }
        public static void SetFontItaric(ArrayList arPartsList, bool bItaric)
        {
            // Sets or clears italic on every selected text part and rebuilds its image.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsType == enPartsType.Text)
                {
                    if (PartsBase.SelectState)
                    {
                        clsParts_Text TextParts = (clsParts_Text)PartsBase;
                        TextParts.FontItalic = bItaric;
                        TextParts.MakeTextImage();
                    }
                }
            }
        }
        public static void SetFontULine(ArrayList arPartsList, bool bULine)
        {
            // Sets or clears underline on every selected text part and rebuilds its image.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsType == enPartsType.Text)
                {
                    if (PartsBase.SelectState)
                    {
                        clsParts_Text TextParts = (clsParts_Text)PartsBase;
                        TextParts.FontULine = bULine;
                        TextParts.MakeTextImage();
                    }
                }
            }
        }
        public static void SetFontColor(ArrayList arPartsList, Color bColor)
        {
            // Sets the text colour on every selected text part and rebuilds its image.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsType == enPartsType.Text)
                {
                    if (PartsBase.SelectState)
                    {
                        clsParts_Text TextParts = (clsParts_Text)PartsBase;
                        TextParts.FontColor = bColor;
                        TextParts.MakeTextImage();
                    }
                }
            }
        }
        public static void SetFontAlign(ArrayList arPartsList, enFontAlign userFontAlign)
        {
            // Sets the alignment on every selected text part and rebuilds its image.
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsType == enPartsType.Text)
                {
                    if (PartsBase.SelectState)
                    {
                        clsParts_Text TextParts = (clsParts_Text)PartsBase;
                        TextParts.FontAlign = userFontAlign;
                        TextParts.MakeTextImage();
                    }
                }

            }
        }
        public static int ChgDURAFont(ArrayList arPartsList, string sChgData, string sOtherFont)
        {
            // Replaces DURA fonts with Windows fonts by table. sChgData holds entries split by
            // ':', each with fields split by ','. Field 0 names the DURA font ("OCR-B" becomes
            // DURA_OCR_600, anything else DURA_<name>_600), fields 1 and 2 are the Y and X sizes
            // to match, 3 the Windows face, 4 its size, 5 its width, 6 whether field 7 (spacing,
            // converted to screen units) applies, and 8 bold ("1" or "True"). Returns 1 when some
            // DURA part matched no entry, else 0.
            int iRetCode = 0;
            string[] arrChgFont = sChgData.Split(':');
            bool bChgFlag = false;

            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsType == enPartsType.Text)
                {
                    bChgFlag = false;
                    clsParts_Text TextParts = (clsParts_Text)PartsBase;
                    if (TextParts.FontType == enFontType.DURAFont)
                    {
                        // "OCR-B:40:48:アリアル:100:Ture:1200:0:1,10:24:MS　明朝:25:False:0:1,15:24:OCR-B:25:False:0:1"
                        for (int i = 0; i < arrChgFont.Length; i++)
                        {
                            string sDURAFontName = "";
                            string[] arrTorvevexFont = arrChgFont[i].Split(',');
                            if (arrTorvevexFont[0] == "OCR-B")
                            {
                                sDURAFontName = "DURA_OCR_600";
                            }
                            else
                            {
                                sDURAFontName = "DURA_" + arrTorvevexFont[0] + "_600";
                            }

                            if (sDURAFontName == TextParts.FontName)
                            {
                                if (TextParts.NittoFontSize_Y.ToString() == arrTorvevexFont[1])
                                {
                                    if (TextParts.NittoFontSize_X.ToString() == arrTorvevexFont[2])
                                    {
                                        TextParts.FontType = enFontType.WindowsFont;
                                        TextParts.FontName = arrTorvevexFont[3];
                                        TextParts.FontSize = clsTools.Parse_float(arrTorvevexFont[4]);
                                        TextParts.UseFontSize_X = true;
                                        TextParts.FontSize_X = clsTools.Parse_float(arrTorvevexFont[5]);
                                        if(arrTorvevexFont[6] == "True")
                                        {
                                            TextParts.FontSpace = clsTools.MPComv_ScrF(clsTools.Parse_float(arrTorvevexFont[7]));
                                        }
                                        if (arrTorvevexFont[8] == "1" || arrTorvevexFont[8] == "True")
                                        {
                                            TextParts.FontBold = true;
                                        }
                                        else
                                        {
                                            TextParts.FontBold = false;
                                        }
                                        TextParts.MakeTextImage();
                                        bChgFlag = true;
                                        break;
                                    }
                                }
                            }
                        }
                        if (bChgFlag == false)
                        {
                            iRetCode = 1;
                        }
                    }

                }
            }
            return iRetCode;
        }

        public static int ChgDURAFont2(ArrayList arPartsList, string sFontName)
        {
            // Switches every DURA text to the given Windows face with separate width enabled;
            // sizes are not changed here and it always returns 0.
            int iRetCode = 0;
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.PartsType == enPartsType.Text)
                {
                    clsParts_Text TextParts = (clsParts_Text)PartsBase;
                    if (TextParts.FontType == enFontType.DURAFont)
                    {
                        {
                            TextParts.FontType = enFontType.WindowsFont;
                            TextParts.FontName = sFontName;
                            TextParts.UseFontSize_X = true;
                            TextParts.MakeTextImage();
                        }
                    }

                }
            }
            return iRetCode;
        }
        //=============================
        // DB番号設定関数
        //=============================
        public static void SetAllDBLine(ArrayList arPartsList, int iDBLine)
        {
            // Points every database part at iDBLine: the current line is set to it, the next row
            // (row iDBLine + 1 counted from 1) is read into DefaultData and DispData, and the
            // current line then moves to iDBLine + 1. iDBLine 0 shows the first row. A failed read
            // leaves the data unchanged but still moves the line.
            string sRetData="";
            bool bFlag;
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.InputType == enInputType.Database)
                {
                    PartsBase.DatabaseNowLine = iDBLine;
                    PartsBase.DatabaseNowLinePri = iDBLine;
                    bFlag = GetDatabaseData(PartsBase, ref sRetData, 1);
                    if (bFlag)
                    {
                        PartsBase.DefaultData = sRetData;
                        PartsBase.DispData = sRetData;
                    }
                    PartsBase.DatabaseNowLine = iDBLine + 1;
                }
            }
        }
        //=============================
        // DBCsv区切り文字設定関数
        //=============================
        public static void SetAllDBCsvKugiri(ArrayList arPartsList, int iCsvKugiri)
        {
            // Delimiter setting: 0 means comma, any other value tab, as read by GetDatabaseData.
            SetAllDBSetting(arPartsList, 2, "", false, iCsvKugiri);
        }
        //=============================
        // DBCsv項目名使用設定関数
        //=============================
        public static void SetAllDBCsvHeader(ArrayList arPartsList, bool bCSVHedder)
        {
            // Header-row setting for every CSV/TSV database part.
            SetAllDBSetting(arPartsList, 1, "", bCSVHedder, 0);
        }
        //=============================
        // DBCsvファイル設定関数
        //=============================
        public static void SetAllDBFile(ArrayList arPartsList, string sDBFile)
        {
            // File-path setting for every CSV/TSV database part.
            SetAllDBSetting(arPartsList, 0, sDBFile, false, 0);
        }

        //=============================
        // DB設定一括変更関数
        //=============================
        private static void SetAllDBSetting(ArrayList arPartsList, int iFlg, string sDBFile, bool bCSVHedder,int iCsvKugiri)
        {
            // Changes one setting on every CSV/TSV database part (DatabaseType 0): iFlg 0 the
            // path, 1 the header flag, 2 the delimiter; the row after the current line is then
            // re-read into DefaultData and DispData so the shown data matches the new setting. Any
            // other iFlg value only re-reads.
            string sRetData = "";
            bool bFlag;
            foreach (clsParts_Base PartsBase in arPartsList)
            {
                if (PartsBase.InputType == enInputType.Database && PartsBase.DatabaseType == 0)
                {
                    if (iFlg == 0)
                    {
                        PartsBase.DatabasePath = sDBFile;
                    }
                    else if (iFlg == 1)
                    {
                        PartsBase.DatabaseCsvHeader = bCSVHedder;
                    }
                    else if (iFlg == 2)
                    {
                        PartsBase.DBCsvKugiri = iCsvKugiri;
                    }
                    bFlag = GetDatabaseData(PartsBase, ref sRetData, 1);
                    if (bFlag)
                    {
                        PartsBase.DefaultData = sRetData;
                        PartsBase.DispData = sRetData;
                    }
                }
            }
        }
    }
}
