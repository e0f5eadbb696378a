/*
 * Holds the settings of a box, ellipse or line part and turns them into output for four targets: a
 * screen Graphics, a Windows printer Graphics, and two command printers whose command text is
 * built up as a string. The property setters check enum values against numeric ranges and replace
 * anything outside them with a fixed value, so every path reads settings that are already limited.
 * Placement, size, part kind, rotation and the no-print flag come from clsParts_Base. The screen
 * path scales by the display magnification, the Windows path converts to printer pixels, and the
 * command paths append to the printer object's CommandText. Clone copies these settings and then
 * the base fields, and GetLineType turns a start point and an end point into one of the eight line
 * directions.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace New_Studio
{
    /// <summary>
    /// One class serves three part kinds, and PartsType decides which branch each output method
    /// takes. Being Serializable, all the protected fields below are stored with the part.
    /// </summary>
    [Serializable]
    class clsParts_Box : clsParts_Base, IPrint, ISetup, IEdit
    {
        /// <summary>
        /// Set only through LineUnit, which keeps it within numeric values 0 to 1.
        /// </summary>
        protected enLineUnit userLineUnit;
        /// <summary>
        /// Stroke width in the same units as PartsSize. The screen path multiplies it by the
        /// magnification and the printer paths convert it to whole printer pixels. There is no
        /// range check.
        /// </summary>
        protected float fDrawWidth;
        /// <summary>
        /// Kept within 0 to 2 by DrawMode. NoDraw gives an outline only, Draw gives a fill followed
        /// by an outline, and Reverse gives an inversion or a plain fill, depending on the target.
        /// </summary>
        protected enDrawMode userDrawMode;
        /// <summary>
        /// Pen colour. Pure white (R, G and B all 255) is treated specially by the Graphics paths
        /// and stays white even in monotone mode.
        /// </summary>
        protected Color cLineColor;
        /// <summary>
        /// Fill colour used by Draw, and by Reverse for ellipses. The Rcl command path compares it
        /// with white to choose the command.
        /// </summary>
        protected Color cBackColor;
        /// <summary>
        /// Only affects boxes. On the screen and Windows paths it is tested before DrawMode, so a
        /// rounded box is always drawn as an outline with no fill and no inversion.
        /// </summary>
        protected bool bRound;
        /// <summary>
        /// Corner radius in part units. Every caller doubles it to get the width and height of the
        /// ellipse box that each corner arc is cut from.
        /// </summary>
        protected float fRLength;
        /// <summary>
        /// Kept within values 0 to 7 by LineType. It selects which corners of the part rectangle a
        /// line runs between, and in which direction.
        /// </summary>
        protected enLineType userLineType;

        /// <summary>
        /// Pen alignment for outlines. It also decides whether the Reverse rectangle is widened by
        /// half the stroke.
        /// </summary>
        protected System.Drawing.Drawing2D.PenAlignment paBoxAlignment;
        public System.Drawing.Drawing2D.PenAlignment BoxAlignment
        {
            get { return paBoxAlignment; }
            set
            {
                // Only Center and Inset, the two lowest PenAlignment values, are accepted. Outset,
                // Left and Right are stored as Center.
                if (value >= System.Drawing.Drawing2D.PenAlignment.Center && value <= System.Drawing.Drawing2D.PenAlignment.Inset)
                {
                    paBoxAlignment = value;
                }
                else
                {
                    paBoxAlignment = System.Drawing.Drawing2D.PenAlignment.Center;
                }
            }
        }

        public enLineUnit LineUnit
        {
            get { return userLineUnit; }
            set 
            {
                // The check is on the numeric value, so any cast integer outside 0 to 1 is stored
                // as dot.
                if (value >= (enLineUnit)0 && value <= (enLineUnit)1)
                {
                    userLineUnit = value;
                }
                else
                {
                    userLineUnit = enLineUnit.dot;
                }
            }
        }

        public float DrawWidth
        {
            get { return fDrawWidth; }
            set { fDrawWidth = value; }
        }

        public enDrawMode DrawMode
        {
            get { return userDrawMode; }
            set 
            {
                // Values outside 0 to 2 become Draw, which is not the constructor default of
                // NoDraw.
                if (value >= (enDrawMode)0 && value <= (enDrawMode)2)
                {
                    userDrawMode = value;
                }
                else
                {
                    userDrawMode = enDrawMode.Draw;
                }
            }
        }

        public Color LineColor
        {
            get { return cLineColor; }
            set { cLineColor = value; }
        }

        public Color BackColor
        {
            get { return cBackColor; }
            set { cBackColor = value; }
        }

        public bool Round
        {
            get { return bRound; }
            set { bRound = value; }
        }

        public float RLength
        {
            get { return fRLength; }
            set 
            {
                // Stores the value before the range branches run. Those branches then overwrite
                // it, so the value is clamped: 2 becomes 3.7795277, 2000 becomes 1134, and 50 is
                // kept. When no branch matches, as with NaN, the value stored here is what
                // remains.
                fRLength = value;
                if (value >= 3.7795277F && value <= 1134F)  
                {
                    fRLength = value;
                }
                else if(value < 3.7795277F)
                {
                    fRLength = 3.7795277F; 
                }
                else if (value > 1134F)
                {
                    fRLength = 1134F;
                }
            }
        }

        public enLineType LineType
        {
            get { return userLineType; }
            set 
            {
                // Eight values are accepted, one for each case handled by the screen and Windows
                // line switches. Anything else is stored as UL_To_BR.
                if (value >= (enLineType)0 && value <= (enLineType)7)
                {
                    userLineType = value;
                }
                else
                {
                    userLineType = enLineType.UL_To_BR;
                }
            }
        }

        protected System.Drawing.Drawing2D.DashStyle dsLineStyle;
        public System.Drawing.Drawing2D.DashStyle LineStyle
        {
            get { return dsLineStyle; }
            set 
            {
                // DashStyle orders Solid, Dash and Dot first, so only those three pass this check.
                // DashDot, DashDotDot and Custom are stored as Solid.
                if (value >= System.Drawing.Drawing2D.DashStyle.Solid && value <= System.Drawing.Drawing2D.DashStyle.Dot)
                {
                    dsLineStyle = value;
                }
                else
                {
                    dsLineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                }
            }
        }

        protected enLineCap userStartCap;
        public enLineCap StartCap
        {
            get { return userStartCap; }
            set 
            {
                // The check uses the numeric order of enLineCap. Values outside Flat to
                // ArrowAnchor are stored as Flat.
                if (value >= enLineCap.Flat && value <= enLineCap.ArrowAnchor)
                {
                    userStartCap = value;
                }
                else
                {
                    userStartCap = enLineCap.Flat;
                }
            }
        }

        protected enLineCap userEndCap;
        public enLineCap EndCap
        {
            get { return userEndCap; }
            set 
            {
                if (value >= enLineCap.Flat && value <= enLineCap.ArrowAnchor)
                {
                    userEndCap = value;
                }
                else
                {
                    userEndCap = enLineCap.Flat;
                }
            }
        }

        /// <summary>
        /// Each assignment goes through its property, so the same range checks apply here. StartCap
        /// and EndCap are not set, so they keep the enum's default value.
        /// </summary>
        public clsParts_Box()
        {
            LineUnit = enLineUnit.dot;
            DrawWidth = 1;
            DrawMode = enDrawMode.NoDraw;
            LineColor = System.Drawing.Color.Black;
            BackColor = System.Drawing.Color.Black;
            Round = false;
            RLength = 3.7795277F;
            LineType = enLineType.UL_To_BR;
            BoxAlignment = System.Drawing.Drawing2D.PenAlignment.Center;
            LineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
        }
        
        #region パーツ印刷

        /// <summary>
        /// Draws on the screen surface. It picks a pen colour and a brush colour, scales position,
        /// size and stroke by the magnification, then branches on part kind and DrawMode. The pen
        /// and brush are created on every call. The return value is always 0.
        /// </summary>
        public int PartsPrint(clsDisp_Main classDisp_Main)
        {
            System.Drawing.Pen penBox;
            System.Drawing.SolidBrush solidBrush;
            // DispMag is a percentage, so 100 means 1:1 and 150 gives a factor of 1.5. Dividing by
            // 100f keeps fractional factors.
            float dMAG = classDisp_Main.DispMag / 100f;
            System.Drawing.PointF pfDispPoint;
            System.Drawing.SizeF sDispSize;
            cls_WinAPI.RECT rect;

            // A part marked NoPrint is drawn in the no-print colour. So is a circle when the
            // current page printer is not a Windows printer; neither command-printer method writes
            // any command for a circle.
            if (NoPrint == true || (clsPartsListFunc.NowPageSetting.PrinterType != enPrinterType.Windows && PartsType == enPartsType.Circle))
            {
                penBox = new System.Drawing.Pen(clsOption.NoPrintColor, (DrawWidth * dMAG));
            }
            else if (LineColor.R == 255 && LineColor.G == 255 && LineColor.B == 255)
            {
                // White is kept as white before the monotone test, so in monotone mode a white
                // line still shows white and every other colour becomes black. Alpha is not part
                // of the check.
                penBox = new System.Drawing.Pen(LineColor, (DrawWidth * dMAG));
            }
            else if (clsOption.ColorType == enColorType.Monotone)
            {
                penBox = new System.Drawing.Pen(System.Drawing.Color.Black, (DrawWidth * dMAG));
            }
            else
            {
                penBox = new System.Drawing.Pen(LineColor, (DrawWidth * dMAG));
            }

            // The brush goes through the same priority order as the pen, but it tests BackColor.
            if (NoPrint == true || (clsPartsListFunc.NowPageSetting.PrinterType != enPrinterType.Windows && PartsType == enPartsType.Circle))
            {
                solidBrush = new System.Drawing.SolidBrush(clsOption.NoPrintColor);
            }
            else if (BackColor.R == 255 && BackColor.G == 255 && BackColor.B == 255)
            {
                solidBrush = new System.Drawing.SolidBrush(BackColor);
            }
            else if (clsOption.ColorType == enColorType.Monotone)
            {
                solidBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            }
            else
            {
                solidBrush = new System.Drawing.SolidBrush(BackColor);
            }

            // Dash style and alignment have to be set on the pen before any of the drawing calls
            // below.
            penBox.DashStyle = LineStyle;

            // The screen position is the part position scaled, then shifted by AddPoint; the size
            // is only scaled. For example, PartsPoint (40,20) with DispMag 150 and AddPoint (10,5)
            // gives (70,35).
            pfDispPoint = new System.Drawing.PointF((PartsPoint.X * dMAG) + classDisp_Main.AddPoint.X, (PartsPoint.Y * dMAG) + classDisp_Main.AddPoint.Y);
            sDispSize = new System.Drawing.SizeF((PartsSize.Width * dMAG),
                ((float)PartsSize.Height * dMAG));

            penBox.Alignment = BoxAlignment;

            if (PartsType == enPartsType.Box)
            {
                if (Round == true)
                {
                    // The corner ellipse is RLength times two, scaled. For example, RLength 5 at
                    // DispMag 200 gives a 20 by 20 arc box.
                    RoundedRectangle(classDisp_Main.DispPic, penBox, new System.Drawing.RectangleF(pfDispPoint, sDispSize), new SizeF((RLength * 2) * dMAG, (RLength * 2) * dMAG));
                }
                else if (DrawMode == enDrawMode.NoDraw)
                {
                    classDisp_Main.DispPic.DrawRectangle(penBox, pfDispPoint.X, pfDispPoint.Y, sDispSize.Width, sDispSize.Height);
                }
                else if (DrawMode == enDrawMode.Draw)
                {
                    classDisp_Main.DispPic.FillRectangle(solidBrush, pfDispPoint.X, pfDispPoint.Y, sDispSize.Width, sDispSize.Height);
                    classDisp_Main.DispPic.DrawRectangle(penBox, pfDispPoint.X, pfDispPoint.Y, sDispSize.Width, sDispSize.Height);
                }
                else if (DrawMode == enDrawMode.Reverse)
                {
                    // The inversion works on a device context taken from the Graphics. ReleaseHdc
                    // has to follow before the Graphics is used again.
                    System.IntPtr intPtr = classDisp_Main.DispPic.GetHdc();
                    if (BoxAlignment == System.Drawing.Drawing2D.PenAlignment.Center)
                    {
                        // With Center alignment half the stroke lies outside the edges, so the
                        // inverted area grows by half the scaled width on each side. For example,
                        // DrawWidth 2 at dMAG 1.5 moves Left from 70 to 68.5. Math.Round with no
                        // mode rounds halves to even, which gives 68.
                        rect.Top = (int)Math.Round((pfDispPoint.Y - ((DrawWidth / 2.0F) * dMAG)), 0);
                        rect.Left = (int)Math.Round((pfDispPoint.X - ((DrawWidth / 2.0F) * dMAG)), 0);
                        rect.Bottom = (int)Math.Round((pfDispPoint.Y + sDispSize.Height + ((DrawWidth / 2.0F) * dMAG)), 0);
                        rect.Right = (int)Math.Round((pfDispPoint.X + sDispSize.Width + ((DrawWidth / 2.0F) * dMAG)), 0);
                    }
                    else
                    {
                        // With Inset alignment the stroke stays inside the bounds, so the inverted
                        // area is exactly the scaled part rectangle, rounded to whole pixels.
                        rect.Top = (int)Math.Round(pfDispPoint.Y, 0);
                        rect.Left = (int)Math.Round(pfDispPoint.X, 0);
                        rect.Bottom = (int)Math.Round(pfDispPoint.Y + sDispSize.Height, 0);
                        rect.Right = (int)Math.Round(pfDispPoint.X + sDispSize.Width, 0);
                    }
                    cls_WinAPI.InvertRect(intPtr, ref rect);
                    classDisp_Main.DispPic.ReleaseHdc(intPtr);
                }
            }
            else if (PartsType == enPartsType.Circle)
            {
                // Circles have no rounded case; Round is ignored for them.
                if (DrawMode == enDrawMode.NoDraw)
                {
                    classDisp_Main.DispPic.DrawEllipse(penBox, pfDispPoint.X, pfDispPoint.Y, sDispSize.Width, sDispSize.Height);
                }
                else if (DrawMode == enDrawMode.Draw)
                {
                    classDisp_Main.DispPic.FillEllipse(solidBrush, pfDispPoint.X, pfDispPoint.Y, sDispSize.Width, sDispSize.Height);
                    classDisp_Main.DispPic.DrawEllipse(penBox, pfDispPoint.X, pfDispPoint.Y, sDispSize.Width, sDispSize.Height);
                }
                else if (DrawMode == enDrawMode.Reverse)
                {
                    // For circles, Reverse does not invert anything. It fills with the brush
                    // colour and draws no outline.
                    classDisp_Main.DispPic.FillEllipse(solidBrush, pfDispPoint.X, pfDispPoint.Y, sDispSize.Width, sDispSize.Height);
                }
            }
            else if (PartsType == enPartsType.Line)
            {
                // The part rectangle's corners: the start point is top-left, 2 is top-right, 3 is
                // bottom-left and 4 is bottom-right. Each line type joins two of them, in an order
                // that makes the start cap land on the named starting corner.
                PointF pfDispPoint2 = new PointF(pfDispPoint.X + sDispSize.Width, pfDispPoint.Y);
                PointF pfDispPoint3 = new PointF(pfDispPoint.X, pfDispPoint.Y + sDispSize.Height);
                PointF pfDispPoint4 = new PointF(pfDispPoint.X + sDispSize.Width, pfDispPoint.Y + sDispSize.Height);
                // Caps are set only for lines. Boxes and circles use the pen's default caps,
                // except rounded boxes, where RoundedRectangle sets them itself.
                penBox.StartCap = ChgLineCap(StartCap);
                penBox.EndCap = ChgLineCap(EndCap);
                switch (LineType)
                {
                    case enLineType.L_To_R:
                        classDisp_Main.DispPic.DrawLine(penBox, pfDispPoint, pfDispPoint2);
                        break;
                    case enLineType.R_To_L:
                        classDisp_Main.DispPic.DrawLine(penBox, pfDispPoint2, pfDispPoint);
                        break;
                    case enLineType.U_To_B:
                        classDisp_Main.DispPic.DrawLine(penBox, pfDispPoint, pfDispPoint3);
                        break;
                    case enLineType.B_To_U:
                        classDisp_Main.DispPic.DrawLine(penBox, pfDispPoint3, pfDispPoint);
                        break;
                    case enLineType.UL_To_BR:
                        classDisp_Main.DispPic.DrawLine(penBox, pfDispPoint, pfDispPoint4);
                        break;
                    case enLineType.UR_To_BL:
                        classDisp_Main.DispPic.DrawLine(penBox, pfDispPoint2, pfDispPoint3);
                        break;
                    case enLineType.BL_To_UR:
                        classDisp_Main.DispPic.DrawLine(penBox, pfDispPoint3, pfDispPoint2);
                        break;
                    case enLineType.BR_To_UL:
                        classDisp_Main.DispPic.DrawLine(penBox, pfDispPoint4, pfDispPoint);
                        break;
                }
            }
            return (0);
        }

        /// <summary>
        /// Draws on a Windows printer Graphics. It uses PrintPoint instead of PartsPoint and
        /// converts the point, the size and the stroke width to whole printer pixels at PrinterDPI.
        /// Unlike the screen path, it has no NoPrint or circle check, so pen and brush colours come
        /// only from the white and monotone rules.
        /// </summary>
        int IPrint.PartsPrint(clsPrinter_Win classPrinter_Win)
        {
            System.Drawing.Pen penPrintBox;
            System.Drawing.SolidBrush solidBrush;
            System.Drawing.Point ptPrintPoint;
            System.Drawing.Size sPrintSize;
            int drawWidthCOM;
            // These results are integer Point and Size values. From here on, every coordinate is a
            // whole pixel on the printer.
            ptPrintPoint = clsTools.GetChgDPIPix_P(new PointF(PrintPoint.X, PrintPoint.Y), classPrinter_Win.PrinterDPI);
            sPrintSize = clsTools.GetChgDPIPix_S(PartsSize, classPrinter_Win.PrinterDPI);
            drawWidthCOM = clsTools.GetChgDPIPix_I(DrawWidth, classPrinter_Win.PrinterDPI);
            if (LineColor.R == 255 && LineColor.G == 255 && LineColor.B == 255)
            {
                penPrintBox = new System.Drawing.Pen(LineColor, drawWidthCOM);
            }
            else if (clsOption.ColorType == enColorType.Monotone)
            {
                penPrintBox = new System.Drawing.Pen(System.Drawing.Color.Black, drawWidthCOM);
            }
            else
            {
                penPrintBox = new System.Drawing.Pen(LineColor, drawWidthCOM); 
            }

            if (BackColor.R == 255 && BackColor.G == 255 && BackColor.B == 255)
            {
                solidBrush = new System.Drawing.SolidBrush(BackColor);
            }
            else if (clsOption.ColorType == enColorType.Monotone)
            {
                solidBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            }
            else
            {
                solidBrush = new System.Drawing.SolidBrush(BackColor);
            }
            
            penPrintBox.DashStyle = LineStyle;

            penPrintBox.Alignment = BoxAlignment;

            if (PartsType == enPartsType.Box)
            {
                // Same priority as on screen: the rounded outline replaces both the fill and the
                // inversion.
                if (Round == true)
                {
                    SizeF sRound;
                    // The radius is doubled before converting, so the arc box gets a single
                    // conversion of the full diameter.
                    sRound = clsTools.GetChgDPIPix_S(new SizeF(RLength * 2, RLength * 2), classPrinter_Win.PrinterDPI);
                    RoundedRectangle(classPrinter_Win.WinPrinter, penPrintBox, new System.Drawing.RectangleF(ptPrintPoint, sPrintSize), sRound);
                }
                else if (DrawMode == enDrawMode.NoDraw)
                {
                    classPrinter_Win.WinPrinter.DrawRectangle(penPrintBox, ptPrintPoint.X, ptPrintPoint.Y, sPrintSize.Width, sPrintSize.Height);
                }
                else if (DrawMode == enDrawMode.Draw)
                {
                    classPrinter_Win.WinPrinter.FillRectangle(solidBrush, ptPrintPoint.X, ptPrintPoint.Y, sPrintSize.Width, sPrintSize.Height);
                    classPrinter_Win.WinPrinter.DrawRectangle(penPrintBox, ptPrintPoint.X, ptPrintPoint.Y, sPrintSize.Width, sPrintSize.Height);
                }
                else if (DrawMode == enDrawMode.Reverse)
                {
                    System.IntPtr intPtr = classPrinter_Win.WinPrinter.GetHdc();
                    cls_WinAPI.RECT rect;
                    // The half stroke is converted to pixels separately on each side. Each side
                    // therefore gets its own whole-pixel offset rather than a rounded version of
                    // the scaled float used on screen.
                    if (BoxAlignment == System.Drawing.Drawing2D.PenAlignment.Center)
                    {
                        rect.Top = ptPrintPoint.Y - clsTools.GetChgDPIPix_I(((float)DrawWidth / 2.0F), classPrinter_Win.PrinterDPI);
                        rect.Left = ptPrintPoint.X - clsTools.GetChgDPIPix_I(((float)DrawWidth / 2.0F), classPrinter_Win.PrinterDPI);
                        rect.Bottom = ptPrintPoint.Y + sPrintSize.Height + clsTools.GetChgDPIPix_I(((float)DrawWidth / 2.0F), classPrinter_Win.PrinterDPI);
                        rect.Right = ptPrintPoint.X + sPrintSize.Width + clsTools.GetChgDPIPix_I(((float)DrawWidth / 2.0F), classPrinter_Win.PrinterDPI);
                    }
                    else
                    {
                        // With Inset alignment the inverted area is exactly the converted part
                        // rectangle.
                        rect.Top = ptPrintPoint.Y;
                        rect.Left = ptPrintPoint.X;
                        rect.Bottom = ptPrintPoint.Y + sPrintSize.Height;
                        rect.Right = ptPrintPoint.X + sPrintSize.Width;
                    }
                    cls_WinAPI.InvertRect(intPtr, ref rect);
                    classPrinter_Win.WinPrinter.ReleaseHdc(intPtr);
                }
            }
            else if (PartsType == enPartsType.Circle)
            {
                if (DrawMode == enDrawMode.NoDraw)
                {
                    classPrinter_Win.WinPrinter.DrawEllipse(penPrintBox, ptPrintPoint.X, ptPrintPoint.Y, sPrintSize.Width, sPrintSize.Height);
                }
                else if (DrawMode == enDrawMode.Draw)
                {
                    classPrinter_Win.WinPrinter.FillEllipse(solidBrush, ptPrintPoint.X, ptPrintPoint.Y, sPrintSize.Width, sPrintSize.Height);
                    classPrinter_Win.WinPrinter.DrawEllipse(penPrintBox, ptPrintPoint.X, ptPrintPoint.Y, sPrintSize.Width, sPrintSize.Height);
                }
                else if (DrawMode == enDrawMode.Reverse)
                {
                    // As on screen, Reverse for an ellipse is a plain fill with no inversion.
                    classPrinter_Win.WinPrinter.FillEllipse(solidBrush, ptPrintPoint.X, ptPrintPoint.Y, sPrintSize.Width, sPrintSize.Height);
                }
            }
            else if (PartsType == enPartsType.Line)
            {
                // The same corner numbering as the screen path, built from integer pixels and cast
                // to float for DrawLine.
                PointF pfDispPoint2 = new PointF((float)(ptPrintPoint.X + sPrintSize.Width), (float)ptPrintPoint.Y);
                PointF pfDispPoint3 = new PointF((float)ptPrintPoint.X, (float)(ptPrintPoint.Y + sPrintSize.Height));
                PointF pfDispPoint4 = new PointF((float)(ptPrintPoint.X + sPrintSize.Width), (float)(ptPrintPoint.Y + sPrintSize.Height));
                // When the page setting Reversal is on, the start and end caps are swapped but the
                // endpoints stay the same. An arrow configured at the start then prints at the
                // end. The screen path does not do this swap.
                if (!clsPartsListFunc.NowPageSetting.Reversal)
                {
                    penPrintBox.StartCap = ChgLineCap(StartCap);
                    penPrintBox.EndCap = ChgLineCap(EndCap);
                }
                else
                {
                    penPrintBox.StartCap = ChgLineCap(EndCap);
                    penPrintBox.EndCap = ChgLineCap(StartCap);
                }
                switch (LineType)
                {
                    case enLineType.L_To_R:
                        // ptPrintPoint is a Point; it converts implicitly to PointF to match the
                        // other argument.
                        classPrinter_Win.WinPrinter.DrawLine(penPrintBox, ptPrintPoint, pfDispPoint2);
                        break;
                    case enLineType.R_To_L:
                        classPrinter_Win.WinPrinter.DrawLine(penPrintBox, pfDispPoint2, ptPrintPoint);
                        break;
                    case enLineType.U_To_B:
                        classPrinter_Win.WinPrinter.DrawLine(penPrintBox, ptPrintPoint, pfDispPoint3);
                        break;
                    case enLineType.B_To_U:
                        classPrinter_Win.WinPrinter.DrawLine(penPrintBox, pfDispPoint3, ptPrintPoint);
                        break;
                    case enLineType.UL_To_BR:
                        classPrinter_Win.WinPrinter.DrawLine(penPrintBox, ptPrintPoint, pfDispPoint4);
                        break;
                    case enLineType.UR_To_BL:
                        classPrinter_Win.WinPrinter.DrawLine(penPrintBox, pfDispPoint2, pfDispPoint3);
                        break;
                    case enLineType.BL_To_UR:
                        classPrinter_Win.WinPrinter.DrawLine(penPrintBox, pfDispPoint3, pfDispPoint2);
                        break;
                    case enLineType.BR_To_UL:
                        classPrinter_Win.WinPrinter.DrawLine(penPrintBox, pfDispPoint4, ptPrintPoint);
                        break;
                }
            }
            return (0);
        }

        /// <summary>
        /// Builds the command text for clsPrinter_Com_I and appends it, followed by a line break,
        /// to CommandText. Lines and boxes have branches; a circle produces only the line break.
        /// Colours, caps, dash style and NoPrint are not used here.
        /// </summary>
        int IPrint.PartsPrint(clsPrinter_Com_I classPrinter_Com_Ishida)
        {
            // The string is built up in order and is written to the printer object only at the
            // end.
            string strPrintCom = "";
            // Stroke width and size are turned into printer pixels. The start points below stay in
            // part units, because ChgPointToCom takes the DPI and converts them itself.
            int drawWidthCOM = clsTools.GetChgDPIPix_I(DrawWidth, classPrinter_Com_Ishida.PrinterDPI);
            System.Drawing.Size sPrintSize = clsTools.GetChgDPIPix_S(PartsSize, classPrinter_Com_Ishida.PrinterDPI);

            if (PartsType == enPartsType.Line)
            {
                PointF pfDispPoint2 = new PointF(PrintPoint.X + PartsSize.Width, PrintPoint.Y);
                PointF pfDispPoint3 = new PointF(PrintPoint.X, PrintPoint.Y + PartsSize.Height);
                PointF pfDispPoint4 = new PointF(PrintPoint.X + PartsSize.Width, PrintPoint.Y + PartsSize.Height);
                // Every line command starts with this prefixed value 0 on its own line.
                strPrintCom += clsPrinter_Com_I.AddComChr("%") + "0" + "\r\n";
                // Directions that share a starting corner share a branch. The sign of the width
                // and height values says which way the line runs from that corner. A type not
                // listed here writes only the prefix line.
                switch (LineType)
                {
                    // These start at top-left and send the width and height as positive values.
                    // For the horizontal and vertical types, the unused dimension is sent as
                    // whatever PartsSize holds.
                    case enLineType.UL_To_BR:
                    case enLineType.L_To_R:
                    case enLineType.U_To_B:
                        strPrintCom += clsPrinter_Com_I.ChgPointToCom(PrintPoint, classPrinter_Com_Ishida.PrinterDPI);
                        strPrintCom += clsPrinter_Com_I.AddComChr("FWL");
                        strPrintCom += drawWidthCOM.ToString();
                        strPrintCom += "," + sPrintSize.Width.ToString();
                        strPrintCom += "," + sPrintSize.Height.ToString();
                        break;
                    case enLineType.UR_To_BL:
                    case enLineType.R_To_L:
                        // Starts at top-right with a negative width. For example, a 100 pixel wide
                        // part sends ,-100 followed by the height.
                        strPrintCom += clsPrinter_Com_I.ChgPointToCom(pfDispPoint2, classPrinter_Com_Ishida.PrinterDPI);
                        strPrintCom += clsPrinter_Com_I.AddComChr("FWL");
                        strPrintCom += drawWidthCOM.ToString();
                        strPrintCom += ("," + (sPrintSize.Width * -1).ToString());
                        strPrintCom += "," + sPrintSize.Height.ToString();
                        break;
                    case enLineType.BR_To_UL:
                    case enLineType.B_To_U:
                        // Starts at bottom-right, with both width and height negative.
                        strPrintCom += clsPrinter_Com_I.ChgPointToCom(pfDispPoint4, classPrinter_Com_Ishida.PrinterDPI);
                        strPrintCom += clsPrinter_Com_I.AddComChr("FWL");
                        strPrintCom += drawWidthCOM.ToString();
                        strPrintCom += ("," + (sPrintSize.Width * -1).ToString());
                        strPrintCom += ("," + (sPrintSize.Height * -1).ToString());
                        break;
                    case enLineType.BL_To_UR:
                        // Starts at bottom-left with a positive width and a negative height.
                        strPrintCom += clsPrinter_Com_I.ChgPointToCom(pfDispPoint3, classPrinter_Com_Ishida.PrinterDPI);
                        strPrintCom += clsPrinter_Com_I.AddComChr("FWL");
                        strPrintCom += drawWidthCOM.ToString();
                        strPrintCom += "," + sPrintSize.Width.ToString();
                        strPrintCom += ("," + (sPrintSize.Height * -1).ToString());
                        break;
                }
            }
            if (PartsType == enPartsType.Box)
            {
                // Only boxes get a rotation command, which is built from Rotation, the print point
                // and the size. Lines are never rotated here.
                strPrintCom += clsPrinter_Com_I.PartsRotation(Rotation, classPrinter_Com_Ishida.PrinterDPI, PrintPoint, PartsSize);
                if (DrawMode == enDrawMode.Reverse)
                {
                    // Reverse sends only the size after this prefix. It carries no stroke width
                    // and no rounding.
                    strPrintCom += (clsPrinter_Com_I.AddComChr("(") + sPrintSize.Width + "," + sPrintSize.Height);
                }
                else
                {
                    strPrintCom += clsPrinter_Com_I.AddComChr("FW");
                    // The width is written twice, each time padded to at least two digits: 3 gives
                    // 0303 and 12 gives 1212. PadLeft never shortens, so 123 gives 123123.
                    strPrintCom += drawWidthCOM.ToString().PadLeft(2, '0');
                    strPrintCom += drawWidthCOM.ToString().PadLeft(2, '0');
                    strPrintCom += "H" + sPrintSize.Width.ToString();
                    strPrintCom += "V" + sPrintSize.Height.ToString();
                    // NoDraw and Draw produce the same command, so BackColor is never sent. Round
                    // only adds a trailing radius, converted to pixels.
                    if (Round == true)
                    {
                        strPrintCom += "," + (clsTools.GetChgDPIPix_I(RLength, classPrinter_Com_Ishida.PrinterDPI)).ToString();
                    }
                }
            }
            // The line break written here separates this part's commands from those of the next
            // part.
            classPrinter_Com_Ishida.CommandText = classPrinter_Com_Ishida.CommandText + strPrintCom + "\r\n";
            return (0);
        }

        /// <summary>
        /// Builds the command text for clsPrinter_Com_Rcl. Point and size come from that class's
        /// own converters rather than from PrinterDPI. When Func_ComComment is on, each part can
        /// start with a marked comment line. The text always ends with an extra line break and is
        /// appended to CommandText; a circle adds only that line break.
        /// </summary>
        int IPrint.PartsPrint(clsPrinter_Com_Rcl classPrinter_Com_Rcl)
        {
            string strPrintCom = "";
            System.Drawing.Point ptPrintPoint = clsPrinter_Com_Rcl.ChgPoint(PrintPoint);
            System.Drawing.Size sPrintSize = clsPrinter_Com_Rcl.ChgSize(PartsSize);

            switch (PartsType)
            {
                case enPartsType.Box:
                    switch (DrawMode)
                    {
                        case enDrawMode.NoDraw:
                            // Plain assignment, because this line is the first thing in the
                            // string. The commands that follow are appended after it.
                            if (classPrinter_Com_Rcl.Func_ComComment == true) { strPrintCom = "# Box #;" + "\r\n"; };
                            // The horizontal and vertical line thicknesses are converted with
                            // different fixed values in the helper's DPI argument, so the two
                            // thicknesses can differ for the same DrawWidth.
                            strPrintCom = strPrintCom + "  HLT;" + (clsTools.GetChgDPIPix_I(DrawWidth, 100)).ToString() + ";" + "\r\n";
                            strPrintCom = strPrintCom + "  VLT;" + (clsTools.GetChgDPIPix_I(DrawWidth, 200)).ToString() + ";" + "\r\n";
                            // Moves to the top-left point. The box command then draws relative to
                            // it from 0;0, using the converted width and height.
                            strPrintCom = strPrintCom + "  HBR;" + ptPrintPoint.X + ";VBR;" + ptPrintPoint.Y + ";" + "\r\n";
                            strPrintCom = strPrintCom + "  DBOX;0;0;" + sPrintSize.Width + ";" + sPrintSize.Height + ";" + "\r\n";
                            break;
                        // The Draw mode chooses between two filled-box commands by colour alone.
                        // Neither of them sends a line thickness.
                        case enDrawMode.Draw:
                            // The comparison is by ARGB value, so a white built from numbers
                            // matches Color.White as well as the named colour does.
                            if (BackColor.ToArgb() == System.Drawing.Color.White.ToArgb())
                            {
                                if (classPrinter_Com_Rcl.Func_ComComment == true) { strPrintCom = "# Box Clear #;" + "\r\n"; };
                                strPrintCom = strPrintCom + "  HBR;" + ptPrintPoint.X + ";VBR;" + ptPrintPoint.Y + ";" + "\r\n";
                                strPrintCom = strPrintCom + "  DWBX;0;0;" + sPrintSize.Width + ";" + sPrintSize.Height + ";" + "\r\n";
                            }
                            else
                            {
                                if (classPrinter_Com_Rcl.Func_ComComment == true) { strPrintCom = "# Box Fill #;" + "\r\n"; };
                                strPrintCom = strPrintCom + "  HBR;" + ptPrintPoint.X + ";VBR;" + ptPrintPoint.Y + ";" + "\r\n";
                                strPrintCom = strPrintCom + "  DBBX;0;0;" + sPrintSize.Width + ";" + sPrintSize.Height + ";" + "\r\n";
                            }
                            break;
                        // Reverse uses its own box command at the same position. Round and
                        // BoxAlignment have no effect on this printer.
                        case enDrawMode.Reverse:
                            if (classPrinter_Com_Rcl.Func_ComComment == true) { strPrintCom = "# Box Reverse #;" + "\r\n"; };
                            strPrintCom = strPrintCom + "  HBR;" + ptPrintPoint.X + ";VBR;" + ptPrintPoint.Y + ";" + "\r\n";
                            strPrintCom = strPrintCom + "  DCBX;0;0;" + sPrintSize.Width + ";" + sPrintSize.Height + ";" + "\r\n";
                            break;
                    }
                    break;
                case enPartsType.Line:
                    if (classPrinter_Com_Rcl.Func_ComComment == true) { strPrintCom = "# Line #;" + "\r\n"; };
                    // Caps and dash style are not sent. A type not listed in this switch leaves
                    // only the optional comment line.
                    switch (LineType)
                    {
                        // Both horizontal directions give the same command from the top-left
                        // point, because only the length is sent. The same applies to the two
                        // vertical directions below.
                        case enLineType.L_To_R:
                        case enLineType.R_To_L:
                            strPrintCom = strPrintCom + "  HBR;" + ptPrintPoint.X + ";VBR;" + ptPrintPoint.Y + ";" + "\r\n";
                            strPrintCom = strPrintCom + "  HLT;" + (clsTools.GetChgDPIPix_I(DrawWidth, 100)).ToString() + ";" + "\r\n";
                            strPrintCom = strPrintCom + "  DHL;0;0;" + sPrintSize.Width + ";" + "\r\n";
                            break;
                        case enLineType.U_To_B:
                        case enLineType.B_To_U:
                            strPrintCom = strPrintCom + "  HBR;" + ptPrintPoint.X + ";VBR;" + ptPrintPoint.Y + ";" + "\r\n";
                            strPrintCom = strPrintCom + "  VLT;" + (clsTools.GetChgDPIPix_I(DrawWidth, 200)).ToString() + ";" + "\r\n";
                            strPrintCom = strPrintCom + "  DVL;0;0;" + sPrintSize.Height + ";" + "\r\n";
                            break;
                        case enLineType.BL_To_UR:
                            // Diagonals move to their starting corner and send signed deltas. For
                            // example, a 50 by 30 part at (10,20) going BL_To_UR moves to (10,50)
                            // and sends 50;-30.
                            strPrintCom = strPrintCom + "  HBR;" + ptPrintPoint.X + ";VBR;" + (ptPrintPoint.Y + sPrintSize.Height) + ";" + "\r\n";
                            strPrintCom = strPrintCom + "  DDL;0;0;" + sPrintSize.Width + ";" + (-1 * sPrintSize.Height) + ";" + "\r\n";
                            break;
                        case enLineType.BR_To_UL:
                            strPrintCom = strPrintCom + "  HBR;" + (ptPrintPoint.X + sPrintSize.Width) + ";VBR;" + (ptPrintPoint.Y + sPrintSize.Height) + ";" + "\r\n";
                            strPrintCom = strPrintCom + "  DDL;0;0;" + (-1 * sPrintSize.Width) + ";" + (-1 * sPrintSize.Height) + ";" + "\r\n";
                            break;
                        case enLineType.UL_To_BR:
                            strPrintCom = strPrintCom + "  HBR;" + ptPrintPoint.X + ";VBR;" + ptPrintPoint.Y + ";" + "\r\n";
                            strPrintCom = strPrintCom + "  DDL;0;0;" + sPrintSize.Width + ";" + sPrintSize.Height + ";" + "\r\n";
                            break;
                        case enLineType.UR_To_BL:
                            strPrintCom = strPrintCom + "  HBR;" + (ptPrintPoint.X + sPrintSize.Width) + ";VBR;" + ptPrintPoint.Y + ";" + "\r\n";
                            strPrintCom = strPrintCom + "  DDL;0;0;" + (-1 * sPrintSize.Width) + ";" + sPrintSize.Height + ";" + "\r\n";
                            break;
                    }
                    break;
                case enPartsType.Circle:
                    break;
            }
            // Extra line break after each part, including circles.
            strPrintCom = strPrintCom + "\r\n";
            classPrinter_Com_Rcl.CommandText = classPrinter_Com_Rcl.CommandText + strPrintCom;
            return (0);
        }
        #endregion

        #region 角丸の四角を描画

        /// <summary>
        /// Draws a rounded outline as four straight edges and four quarter arcs. size is the full
        /// width and height of the ellipse box each arc comes from. Nothing is filled. The pen's
        /// caps are changed and left changed after the call.
        /// </summary>
        private void RoundedRectangle(Graphics grfx, Pen pen, RectangleF rect, SizeF size)
        {
            // Each straight edge is stretched by a tenth of the pen width at both ends so that it
            // overlaps the neighbouring arc. For example, a 5 pixel pen stretches each end by 0.5.
            float L = (float)pen.Width / 10;
            // The NoAnchor caps replace any caps on the pen, so arrow or anchor caps are not drawn
            // at the ends of the edge segments.
            pen.StartCap = System.Drawing.Drawing2D.LineCap.NoAnchor;
            pen.EndCap = System.Drawing.Drawing2D.LineCap.NoAnchor;
            grfx.DrawLine(pen, rect.Left + size.Width / 2 - L, rect.Top, rect.Right - size.Width / 2 + L, rect.Top);
            // GDI+ angles run clockwise from the positive x axis. The arcs start at 270
            // (top-right), 0 (bottom-right), 90 (bottom-left) and 180 (top-left), each sweeping 90
            // degrees so that they join the edges in turn.
            grfx.DrawArc(pen, rect.Right - size.Width, rect.Top, size.Width, size.Height, 270, 90);
            grfx.DrawLine(pen, rect.Right, rect.Top + size.Height / 2 - L, rect.Right, rect.Bottom - size.Height / 2 + L);
            grfx.DrawArc(pen, rect.Right - size.Width, rect.Bottom - size.Height, size.Width, size.Height, 0, 90);
            grfx.DrawLine(pen, rect.Right - size.Width / 2 + L, rect.Bottom, rect.Left + size.Width / 2 - L, rect.Bottom);
            grfx.DrawArc(pen, rect.Left, rect.Bottom - size.Height, size.Width, size.Height, 90, 90);
            grfx.DrawLine(pen, rect.Left, rect.Bottom - size.Height / 2 + L, rect.Left, rect.Top + size.Height / 2 - L);
            grfx.DrawArc(pen, rect.Left, rect.Top, size.Width, size.Height, 180, 90);
        }

        #endregion

        /// <summary>
        /// Maps each enLineCap value to the GDI+ LineCap of the same name. Any value not listed
        /// returns Flat.
        /// </summary>
        private System.Drawing.Drawing2D.LineCap ChgLineCap(enLineCap userLineCap)
        {
            System.Drawing.Drawing2D.LineCap lineCap = System.Drawing.Drawing2D.LineCap.Flat;
            switch (userLineCap)
            {
                case enLineCap.Flat:
                    lineCap = System.Drawing.Drawing2D.LineCap.Flat;
                    break;
                case enLineCap.Round:
                    lineCap = System.Drawing.Drawing2D.LineCap.Round;
                    break;
                case enLineCap.Triangle:
                    lineCap = System.Drawing.Drawing2D.LineCap.Triangle;
                    break;
                case enLineCap.SquareAnchor:
                    lineCap = System.Drawing.Drawing2D.LineCap.SquareAnchor;
                    break;
                case enLineCap.RoundAnchor:
                    lineCap = System.Drawing.Drawing2D.LineCap.RoundAnchor;
                    break;
                case enLineCap.DiamondAnchor:
                    lineCap = System.Drawing.Drawing2D.LineCap.DiamondAnchor;
                    break;
                case enLineCap.ArrowAnchor:
                    lineCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
                    break;
            }
            return (lineCap);
        }

        #region パーツ編集
        /// <summary>
        /// Opens frmBox as a modal dialog, passing this part and the page setting. The method
        /// returns only after the dialog closes.
        /// </summary>
        public void PartsEdit(clsPageSetting ClassPageSetting)
        {
            frmBox FRM = new frmBox(this, ClassPageSetting);
            FRM.ShowDialog();
        }

        #endregion

        #region オブジェクトのクローン

        /// <summary>
        /// Builds a new part with constructor defaults and then copies each setting through its
        /// property, so the range checks run again on the copy. CloneBase then fills in the
        /// base-class state. Color is a struct, so the colours are copied by value.
        /// </summary>
        public clsParts_Base Clone()
        {
            clsParts_Box newBox = new clsParts_Box();

            newBox.LineUnit = this.LineUnit;
            newBox.DrawWidth = this.DrawWidth;
            newBox.DrawMode = this.DrawMode;
            newBox.LineColor = this.LineColor;
            newBox.BackColor = this.BackColor;
            newBox.Round = this.Round;
            newBox.RLength = this.RLength;
            newBox.LineType = this.LineType;
            newBox.BoxAlignment = this.BoxAlignment;
            newBox.StartCap = this.StartCap;
            newBox.EndCap = this.EndCap;
            newBox.LineStyle = this.LineStyle;
            this.CloneBase(newBox);

            return (newBox);
        }

        #endregion

        #region Help_GetLineType

        /// <summary>
        /// Picks a line direction from two points, with Y growing downward. Horizontal is tested
        /// first, then vertical, then the diagonals. Equal points count as horizontal and give
        /// L_To_R.
        /// </summary>
        public static enLineType GetLineType(System.Drawing.PointF pfStart, System.Drawing.PointF pfEnd)
        {
            // UL_To_BR is returned when none of the comparisons hold, as with NaN coordinates.
            enLineType enLType = enLineType.UL_To_BR;

            // An exact float comparison. A difference of 0.001 already makes the line diagonal.
            if (pfStart.Y == pfEnd.Y)
            {
                if (pfStart.X > pfEnd.X) { 
                    enLType = enLineType.R_To_L;
                }else{
                    enLType = enLineType.L_To_R;
                }
            }
            else if (pfStart.X == pfEnd.X)
            {
                // A start below the end gives upward, and anything else gives downward.
                if (pfStart.Y > pfEnd.Y) { 
                    enLType = enLineType.B_To_U;
                }else{
                    enLType = enLineType.U_To_B;
                }
            }
            else if (pfStart.Y < pfEnd.Y)
            {
                // The end is lower than the start. Moving left gives UR_To_BL and moving right
                // gives UL_To_BR.
                if (pfStart.X > pfEnd.X) { 
                    enLType = enLineType.UR_To_BL;
                }else{
                    enLType = enLineType.UL_To_BR;
                }
            }
            else if (pfStart.Y > pfEnd.Y)
            {
                // The end is higher than the start. For example, start (10,50) and end (40,20)
                // give BL_To_UR.
                if (pfStart.X > pfEnd.X) { 
                    enLType = enLineType.BR_To_UL;
                }else{
                    enLType = enLineType.BL_To_UR;
                }
            }
            return (enLType);
        }

        #endregion
    }
}
