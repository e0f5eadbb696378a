/*
 * Builds escape-sequence command text for a printer and writes it to a file. Static helpers prefix
 * command letters with ESC (AddComChr), turn points into ESC H / ESC V pixel pairs through
 * clsTools.GetChgDPIPix_I, emit a rotation code plus a rotated origin, map enIshidaFontType values
 * to display names, DURA names and number/type/size records, and decode a four-character status
 * string into an integer code. Instance state holds the printer type, memory-card options and the
 * accumulated CommandText. GetBitmapTextCommand embeds a bitmap in that text as a Base64
 * placeholder, and MakeIshidaComFile later swaps each placeholder for raw bytes while writing the
 * file.
 */
namespace New_Studio
{

	internal class clsPrinter_Com_I
	{

		private enIshidaPriType userIshidaPriType;
		private int iPrinterDPI;
		private bool bUseMemCard;
		private int iMemFileName;
		private int iMemCardFlg;
		private string sCommandText;
		private bool bMakeCommandFlg;


		public bool MakeCommandFlg {
			get { return bMakeCommandFlg; }
			set { bMakeCommandFlg = value; }
		}
		public int MemFileName {
			get { return iMemFileName; }
			// Clamped to 1..999: 0 or any negative value stores 1, and 1500 stores 999.
			set {
				if (value >= 1 && value <= 999) {
					iMemFileName = value;
				} else {
					if (value < 1) {
						iMemFileName = 1;
					}
					if (value > 999) {
						iMemFileName = 999;
					}
				}
			}
		}
		public bool UseMemCard {
			get { return bUseMemCard; }
			set { bUseMemCard = value; }
		}
		public int MemCardFlg {
			get { return iMemCardFlg; }
			// Clamped to 0..2. Any value above 0 also makes MakeIshidaComFile strip every CRLF
			// from CommandText before it writes.
			set {
				if (value >= 0 && value <= 2) {
					iMemCardFlg = value;
				} else {
					if (value < 0) {
						iMemCardFlg = 0;
					}
					if (value > 2) {
						iMemCardFlg = 2;
					}
				}
			}
		}
		public enIshidaPriType IshidaPriType {
			get { return userIshidaPriType; }
			set {
				// The range test depends on the numeric order of enIshidaPriType members. Anything
				// outside SL400..PSL, including an undefined integer cast to the enum, falls back
				// to SL400.
				if (value >= enIshidaPriType.SL400 && value <= enIshidaPriType.PSL) {
					userIshidaPriType = value;
				} else {
					userIshidaPriType = enIshidaPriType.SL400;
				}
			}
		}
		public int PrinterDPI {
			get { return iPrinterDPI; }
			// Neither clamped nor set by the constructor, so it stays 0 until assigned.
			set { iPrinterDPI = value; }
		}

		/// <summary>
		/// Accumulates the command stream. MakeIshidaComFile reads it and, when MemCardFlg is above
		/// 0, replaces it with a copy that has no CRLFs.
		/// </summary>
		public string CommandText {
			get { return sCommandText; }
			set { sCommandText = value; }
		}

		public clsPrinter_Com_I()
		{
			IshidaPriType = enIshidaPriType.SL400;
			UseMemCard = false;
			MemFileName = 1;
			CommandText = "";
			MemCardFlg = 0;
			MakeCommandFlg = false;
		}
		/// <summary>
		/// Produces ESC "H" plus the converted X, then ESC "V" plus the converted Y, with no
		/// separator or line end. ChgPointIshida returns the same two converted numbers as a Point,
		/// so both forms carry identical values.
		/// </summary>
		public static string ChgPointToCom(System.Drawing.PointF pfPoint, int iDpi)
		{
			string tmpChgPointToCom = "";
			tmpChgPointToCom = AddComChr("H") + clsTools.GetChgDPIPix_I(pfPoint.X, iDpi) + AddComChr("V") + clsTools.GetChgDPIPix_I(pfPoint.Y, iDpi);
			return tmpChgPointToCom;
		}

		public static System.Drawing.Point ChgPointIshida(System.Drawing.PointF pfPoint, int iDpi)
		{
			return new System.Drawing.Point(clsTools.GetChgDPIPix_I(pfPoint.X, iDpi), clsTools.GetChgDPIPix_I(pfPoint.Y, iDpi));
		}
		/// <summary>
		/// MakeIshidaComFile searches for Chr(27) + "BMPCHG" literally but measures the marker
		/// through AddComChr, so both must keep the same single-character prefix.
		/// </summary>
		public static string AddComChr(string sComChr)
		{
			return clsTools.Chr(27) + sComChr;
		}
		/// <summary>
		/// Qz moves the origin inward by the same amount on both axes, in a direction that depends
		/// on the angle; PartsRotation passes 0. Example: point (10,20), size 30x5, angle 90 and Qz
		/// 2 give (13,22).
		/// </summary>
		public static string PartsRotation_Qz(int iAngle, int iDPI, System.Drawing.PointF pointF, System.Drawing.SizeF sizeF, float Qz)
		{
			return PartsRotation_def(iAngle, iDPI, pointF, sizeF, Qz);
		}
		public static string PartsRotation(int iAngle, int iDPI, System.Drawing.PointF pointF, System.Drawing.SizeF sizeF)
		{
			return PartsRotation_def(iAngle, iDPI, pointF, sizeF, 0);
		}
		/// <summary>
		/// Emits ESC "%" and a one-digit rotation code on its own line, then the start point. 90
		/// gives code 3, 180 gives 2, 270 gives 1, and any other angle (0, 45, -90, 360) gives 0
		/// with the unrotated origin. Width or Height shifts the origin depending on the angle.
		/// Example: point (10,20), size 30x5 and Qz 0 give (15,20) at 90, (40,25) at 180 and
		/// (10,50) at 270.
		/// </summary>
		private static string PartsRotation_def(int iAngle, int iDPI, System.Drawing.PointF pointF, System.Drawing.SizeF sizeF, float Qz)
		{
			string PartsRotation = "";
			if (iAngle == 90) {
				PartsRotation = PartsRotation + AddComChr("%") + "3" + "\r\n";
				System.Drawing.PointF pp = new System.Drawing.PointF();
				pp.X = pointF.X + sizeF.Height - Qz;
				pp.Y = pointF.Y + Qz;
				PartsRotation = PartsRotation + ChgPointToCom(pp, iDPI);
			} else if (iAngle == 180) {
				PartsRotation = PartsRotation + AddComChr("%") + "2" + "\r\n";
				System.Drawing.PointF pp = new System.Drawing.PointF();
				pp.X = pointF.X + sizeF.Width - Qz;
				pp.Y = pointF.Y + sizeF.Height - Qz;
				PartsRotation = PartsRotation + ChgPointToCom(pp, iDPI);
			} else if (iAngle == 270) {
				PartsRotation = PartsRotation + AddComChr("%") + "1" + "\r\n";
				System.Drawing.PointF pp = new System.Drawing.PointF();
				pp.X = pointF.X + Qz;
				pp.Y = pointF.Y + sizeF.Width - Qz;
				PartsRotation = PartsRotation + ChgPointToCom(pp, iDPI);
			} else {
				PartsRotation = PartsRotation + AddComChr("%") + "0" + "\r\n";
				System.Drawing.PointF pp = new System.Drawing.PointF();
				pp.X = pointF.X + Qz;
				pp.Y = pointF.Y + Qz;
				PartsRotation = PartsRotation + ChgPointToCom(pp, iDPI);
			}
			return PartsRotation;
		}

		/// <summary>
		/// Gives the name shown for a font. Kanji16, Kanji24 and Outline are assembled from
		/// clsMessage.gMessage entries, so their text follows the loaded message table. The N2 ON
		/// variants carry a "(/)" suffix that sets them apart from OFF. A value with no case
		/// returns an empty string.
		/// </summary>
		public static string GetIshidaFontName(enIshidaFontType IshidaFont)
		{
			string tmpGetIshidaFontName = "";

			switch (IshidaFont) {
				case enIshidaFontType.X20:
					tmpGetIshidaFontName = "X20";
					break;
				case enIshidaFontType.X21:
					tmpGetIshidaFontName = "X21";
					break;
				case enIshidaFontType.X22:
					tmpGetIshidaFontName = "X22";
					break;
				case enIshidaFontType.X23:
					tmpGetIshidaFontName = "X23";
					break;
				case enIshidaFontType.X24:
					tmpGetIshidaFontName = "X24";
					break;
				case enIshidaFontType.U:
					tmpGetIshidaFontName = "U";
					break;
				case enIshidaFontType.S:
					tmpGetIshidaFontName = "S";
					break;
				case enIshidaFontType.M:
					tmpGetIshidaFontName = "M";
					break;
				case enIshidaFontType.WB:
					tmpGetIshidaFontName = "WB";
					break;
				case enIshidaFontType.WL:
					tmpGetIshidaFontName = "WL";
					break;
				case enIshidaFontType.Kanji16:
					tmpGetIshidaFontName = clsMessage.gMessage[64] + "16";
					break;
				case enIshidaFontType.Kanji24:
					tmpGetIshidaFontName = clsMessage.gMessage[64] + "24";
					break;
				case enIshidaFontType.Outline:
					tmpGetIshidaFontName = clsMessage.gMessage[61] + "(ASCII)";
					break;
				case enIshidaFontType.DURA_NO1:
					tmpGetIshidaFontName = "DURA_NO1";
					break;
				case enIshidaFontType.DURA_N2_OFF:
					tmpGetIshidaFontName = "DURA_N2";
					break;
				case enIshidaFontType.DURA_N2_ON:
					tmpGetIshidaFontName = "DURA_N2(/)";
					break;
				case enIshidaFontType.DURA_XS:
					tmpGetIshidaFontName = "DURA_XS";
					break;
				case enIshidaFontType.DURA_S:
					tmpGetIshidaFontName = "DURA_S";
					break;
				case enIshidaFontType.DURA_M:
					tmpGetIshidaFontName = "DURA_M";
					break;
				case enIshidaFontType.DURA_L:
					tmpGetIshidaFontName = "DURA_L";
					break;
				case enIshidaFontType.DURA_SS:
					tmpGetIshidaFontName = "DURA_SS";
					break;
				case enIshidaFontType.DURA_OCRB:
					tmpGetIshidaFontName = "DURA_OCRB";
					break;
				case enIshidaFontType.DURA_B:
					tmpGetIshidaFontName = "DURA_B";
					break;
				case enIshidaFontType.DURA_N1:
					tmpGetIshidaFontName = "DURA_N1";
					break;
				case enIshidaFontType.DURA_NO2:
					tmpGetIshidaFontName = "DURA_NO2";
					break;
				case enIshidaFontType.DURA_NO3:
					tmpGetIshidaFontName = "DURA_NO3";
					break;
				case enIshidaFontType.DURA_NO4:
					tmpGetIshidaFontName = "DURA_NO4";
					break;
				case enIshidaFontType.DURA_NO5:
					tmpGetIshidaFontName = "DURA_NO5";
					break;
				case enIshidaFontType.DURA_NA1:
					tmpGetIshidaFontName = "DURA_NA1";
					break;
				case enIshidaFontType.DURA_NA2:
					tmpGetIshidaFontName = "DURA_NA2";
					break;
				case enIshidaFontType.DURA_NO1_600:
					tmpGetIshidaFontName = "DURA_NO1_600";
					break;
				case enIshidaFontType.DURA_N2_OFF_600:
					tmpGetIshidaFontName = "DURA_N2_600";
					break;
				case enIshidaFontType.DURA_N2_ON_600:
					tmpGetIshidaFontName = "DURA_N2_600(/)";
					break;
				case enIshidaFontType.DURA_XS_600:
					tmpGetIshidaFontName = "DURA_XS_600";
					break;
				case enIshidaFontType.DURA_S_600:
					tmpGetIshidaFontName = "DURA_S_600";
					break;
				case enIshidaFontType.DURA_M_600:
					tmpGetIshidaFontName = "DURA_M_600";
					break;
				case enIshidaFontType.DURA_L_600:
					tmpGetIshidaFontName = "DURA_L_600";
					break;
				case enIshidaFontType.DURA_SS_600:
					tmpGetIshidaFontName = "DURA_SS_600";
					break;
				case enIshidaFontType.DURA_OCRB_600:
					tmpGetIshidaFontName = "DURA_OCRB_600";
					break;
				case enIshidaFontType.DURA_B_600:
					tmpGetIshidaFontName = "DURA_B_600";
					break;
				case enIshidaFontType.DURA_N1_600:
					tmpGetIshidaFontName = "DURA_N1_600";
					break;
				case enIshidaFontType.DURA_NO2_600:
					tmpGetIshidaFontName = "DURA_NO2_600";
					break;
				case enIshidaFontType.DURA_NO3_600:
					tmpGetIshidaFontName = "DURA_NO3_600";
					break;
				case enIshidaFontType.DURA_NO4_600:
					tmpGetIshidaFontName = "DURA_NO4_600";
					break;
				case enIshidaFontType.DURA_NO5_600:
					tmpGetIshidaFontName = "DURA_NO5_600";
					break;
				case enIshidaFontType.DURA_NA1_600:
					tmpGetIshidaFontName = "DURA_NA1_600";
					break;
				case enIshidaFontType.DURA_NA2_600:
					tmpGetIshidaFontName = "DURA_NA2_600";
					break;
				case enIshidaFontType.DURA_L_BOLD_600:
					tmpGetIshidaFontName = "DURA_L_BOLD_600";
					break;
				case enIshidaFontType.DURA_S2_600:
					tmpGetIshidaFontName = "DURA_S2_600";
					break;
				case enIshidaFontType.DURA_S3_600:
					tmpGetIshidaFontName = "DURA_S3_600";
					break;
				case enIshidaFontType.DURA_T1_600:
					tmpGetIshidaFontName = "DURA_T1_600";
					break;
				case enIshidaFontType.DURA_T2_600:
					tmpGetIshidaFontName = "DURA_T2_600";
					break;
			}
			return tmpGetIshidaFontName;
		}
		/// <summary>
		/// Returns the DURA font name, which differs from GetIshidaFontName in three ways: N2 ON
		/// and OFF map to the same name, OCRB maps to "DURA_OCR", and L_BOLD_600 puts BOLD after
		/// 600. Every non-DURA font (X20 through Outline) falls through to an empty string, so an
		/// empty result marks a font outside the DURA family.
		/// </summary>
		public static string GetDURAFontName(enIshidaFontType IshidaFont)
		{
			string tmpGetDURAFontName = "";
			switch (IshidaFont) {
				case enIshidaFontType.DURA_NO1:
					tmpGetDURAFontName = "DURA_NO1";
					break;
				case enIshidaFontType.DURA_N2_OFF:
					tmpGetDURAFontName = "DURA_N2";
					break;
				case enIshidaFontType.DURA_N2_ON:
					tmpGetDURAFontName = "DURA_N2";
					break;
				case enIshidaFontType.DURA_XS:
					tmpGetDURAFontName = "DURA_XS";
					break;
				case enIshidaFontType.DURA_S:
					tmpGetDURAFontName = "DURA_S";
					break;
				case enIshidaFontType.DURA_M:
					tmpGetDURAFontName = "DURA_M";
					break;
				case enIshidaFontType.DURA_L:
					tmpGetDURAFontName = "DURA_L";
					break;
				case enIshidaFontType.DURA_SS:
					tmpGetDURAFontName = "DURA_SS";
					break;
				case enIshidaFontType.DURA_OCRB:
					tmpGetDURAFontName = "DURA_OCR";
					break;
				case enIshidaFontType.DURA_B:
					tmpGetDURAFontName = "DURA_B";
					break;
				case enIshidaFontType.DURA_N1:
					tmpGetDURAFontName = "DURA_N1";
					break;
				case enIshidaFontType.DURA_NO2:
					tmpGetDURAFontName = "DURA_NO2";
					break;
				case enIshidaFontType.DURA_NO3:
					tmpGetDURAFontName = "DURA_NO3";
					break;
				case enIshidaFontType.DURA_NO4:
					tmpGetDURAFontName = "DURA_NO4";
					break;
				case enIshidaFontType.DURA_NO5:
					tmpGetDURAFontName = "DURA_NO5";
					break;
				case enIshidaFontType.DURA_NA1:
					tmpGetDURAFontName = "DURA_NA1";
					break;
				case enIshidaFontType.DURA_NA2:
					tmpGetDURAFontName = "DURA_NA2";
					break;
				case enIshidaFontType.DURA_NO1_600:
					tmpGetDURAFontName = "DURA_NO1_600";
					break;
				case enIshidaFontType.DURA_N2_OFF_600:
					tmpGetDURAFontName = "DURA_N2_600";
					break;
				case enIshidaFontType.DURA_N2_ON_600:
					tmpGetDURAFontName = "DURA_N2_600";
					break;
				case enIshidaFontType.DURA_XS_600:
					tmpGetDURAFontName = "DURA_XS_600";
					break;
				case enIshidaFontType.DURA_S_600:
					tmpGetDURAFontName = "DURA_S_600";
					break;
				case enIshidaFontType.DURA_M_600:
					tmpGetDURAFontName = "DURA_M_600";
					break;
				case enIshidaFontType.DURA_L_600:
					tmpGetDURAFontName = "DURA_L_600";
					break;
				case enIshidaFontType.DURA_SS_600:
					tmpGetDURAFontName = "DURA_SS_600";
					break;
				case enIshidaFontType.DURA_OCRB_600:
					tmpGetDURAFontName = "DURA_OCR_600";
					break;
				case enIshidaFontType.DURA_B_600:
					tmpGetDURAFontName = "DURA_B_600";
					break;
				case enIshidaFontType.DURA_N1_600:
					tmpGetDURAFontName = "DURA_N1_600";
					break;
				case enIshidaFontType.DURA_NO2_600:
					tmpGetDURAFontName = "DURA_NO2_600";
					break;
				case enIshidaFontType.DURA_NO3_600:
					tmpGetDURAFontName = "DURA_NO3_600";
					break;
				case enIshidaFontType.DURA_NO4_600:
					tmpGetDURAFontName = "DURA_NO4_600";
					break;
				case enIshidaFontType.DURA_NO5_600:
					tmpGetDURAFontName = "DURA_NO5_600";
					break;
				case enIshidaFontType.DURA_NA1_600:
					tmpGetDURAFontName = "DURA_NA1_600";
					break;
				case enIshidaFontType.DURA_NA2_600:
					tmpGetDURAFontName = "DURA_NA2_600";
					break;
				case enIshidaFontType.DURA_L_BOLD_600:
					tmpGetDURAFontName = "DURA_L_600_BOLD";
					break;
				case enIshidaFontType.DURA_S2_600:
					tmpGetDURAFontName = "DURA_S2_600";
					break;
				case enIshidaFontType.DURA_S3_600:
					tmpGetDURAFontName = "DURA_S3_600";
					break;
				case enIshidaFontType.DURA_T1_600:
					tmpGetDURAFontName = "DURA_T1_600";
					break;
				case enIshidaFontType.DURA_T2_600:
					tmpGetDURAFontName = "DURA_T2_600";
					break;
			}
			return tmpGetDURAFontName;
		}
		/// <summary>
		/// Fills the font number, type and X/Y size. iFontNo runs from 0 to 51 in case order.
		/// iFontType is 0 for X20 through Kanji24, 1 for Outline and 2 for every DURA entry.
		/// Outline gets a size of 1 by 1. An unmatched value leaves the fields as a new
		/// clsRetIshidaFontInf has them.
		/// </summary>
		public static clsRetIshidaFontInf GetIshidaFontInf(enIshidaFontType IshidaFont)
		{
			clsRetIshidaFontInf Ret = new clsRetIshidaFontInf();
			switch (IshidaFont) {
				case enIshidaFontType.X20:
					Ret.iFontNo = 0;
					Ret.iFontType = 0;
					Ret.fFontSize_X = 5f;
					Ret.fFontSize_Y = 9f;
					break;
				case enIshidaFontType.X21:
					Ret.iFontNo = 1;
					Ret.iFontType = 0;
					Ret.fFontSize_X = 17f;
					Ret.fFontSize_Y = 17f;
					break;
				case enIshidaFontType.X22:
					Ret.iFontNo = 2;
					Ret.iFontType = 0;
					Ret.fFontSize_X = 24f;
					Ret.fFontSize_Y = 24f;
					break;
				case enIshidaFontType.X23:
					Ret.iFontNo = 3;
					Ret.iFontType = 0;
					Ret.fFontSize_X = 48f;
					Ret.fFontSize_Y = 48f;
					break;
				case enIshidaFontType.X24:
					Ret.iFontNo = 4;
					Ret.iFontType = 0;
					Ret.fFontSize_X = 48f;
					Ret.fFontSize_Y = 48f;
					break;
				case enIshidaFontType.U:
					Ret.iFontNo = 5;
					Ret.iFontType = 0;
					Ret.fFontSize_X = 5f;
					Ret.fFontSize_Y = 9f;
					break;
				case enIshidaFontType.S:
					Ret.iFontNo = 6;
					Ret.iFontType = 0;
					Ret.fFontSize_X = 8f;
					Ret.fFontSize_Y = 15f;
					break;
				case enIshidaFontType.M:
					Ret.iFontNo = 7;
					Ret.iFontType = 0;
					Ret.fFontSize_X = 13f;
					Ret.fFontSize_Y = 20f;
					break;
				case enIshidaFontType.WB:
					Ret.iFontNo = 8;
					Ret.iFontType = 0;
					Ret.fFontSize_X = 18f;
					Ret.fFontSize_Y = 30f;
					break;
				case enIshidaFontType.WL:
					Ret.iFontNo = 9;
					Ret.iFontType = 0;
					Ret.fFontSize_X = 28f;
					Ret.fFontSize_Y = 52f;
					break;
				case enIshidaFontType.Kanji16:
					Ret.iFontNo = 10;
					Ret.iFontType = 0;
					Ret.fFontSize_X = 16f;
					Ret.fFontSize_Y = 16f;
					break;
				case enIshidaFontType.Kanji24:
					Ret.iFontNo = 11;
					Ret.iFontType = 0;
					Ret.fFontSize_X = 24;
					Ret.fFontSize_Y = 24;
					break;
				case enIshidaFontType.Outline:
					Ret.iFontNo = 12;
					Ret.iFontType = 1;
					Ret.fFontSize_X = 1f;
					Ret.fFontSize_Y = 1f;
					break;
				case enIshidaFontType.DURA_NO1:
					Ret.iFontNo = 13;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 12;
					Ret.fFontSize_Y = 20;
					break;
				case enIshidaFontType.DURA_N2_OFF:
					Ret.iFontNo = 14;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 10;
					Ret.fFontSize_Y = 16;
					break;
				case enIshidaFontType.DURA_N2_ON:
					Ret.iFontNo = 15;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 10;
					Ret.fFontSize_Y = 16;
					break;
				case enIshidaFontType.DURA_XS:
					Ret.iFontNo = 16;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 5;
					Ret.fFontSize_Y = 9;
					break;
				case enIshidaFontType.DURA_S:
					Ret.iFontNo = 17;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 7;
					Ret.fFontSize_Y = 14;
					break;
				case enIshidaFontType.DURA_M:
					Ret.iFontNo = 18;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 10;
					Ret.fFontSize_Y = 20;
					break;
				case enIshidaFontType.DURA_L:
					Ret.iFontNo = 19;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 15;
					Ret.fFontSize_Y = 30;
					break;
				case enIshidaFontType.DURA_SS:
					Ret.iFontNo = 20;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 6;
					Ret.fFontSize_Y = 8;
					break;
				case enIshidaFontType.DURA_OCRB:
					Ret.iFontNo = 21;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 14;
					Ret.fFontSize_Y = 27;
					break;
				case enIshidaFontType.DURA_B:
					Ret.iFontNo = 22;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 14;
					Ret.fFontSize_Y = 11;
					break;
				case enIshidaFontType.DURA_N1:
					Ret.iFontNo = 23;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 10;
					Ret.fFontSize_Y = 16;
					break;
				case enIshidaFontType.DURA_NO2:
					Ret.iFontNo = 24;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 12;
					Ret.fFontSize_Y = 20;
					break;
				case enIshidaFontType.DURA_NO3:
					Ret.iFontNo = 25;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 15;
					Ret.fFontSize_Y = 24;
					break;
				case enIshidaFontType.DURA_NO4:
					Ret.iFontNo = 26;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 20;
					Ret.fFontSize_Y = 32;
					break;
				case enIshidaFontType.DURA_NO5:
					Ret.iFontNo = 27;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 24;
					Ret.fFontSize_Y = 36;
					break;
				case enIshidaFontType.DURA_NA1:
					Ret.iFontNo = 28;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 16;
					Ret.fFontSize_Y = 20;
					break;
				case enIshidaFontType.DURA_NA2:
					Ret.iFontNo = 29;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 20;
					Ret.fFontSize_Y = 28;
					break;
				// Each _600 entry that has a base counterpart uses the base size times 1.5,
				// rounded up: DURA_NO1 12x20 becomes 18x30, and DURA_XS 5x9 becomes 8x14.
				case enIshidaFontType.DURA_NO1_600:
					Ret.iFontNo = 30;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 18;
					Ret.fFontSize_Y = 30;
					break;
				case enIshidaFontType.DURA_N2_OFF_600:
					Ret.iFontNo = 31;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 15;
					Ret.fFontSize_Y = 24;
					break;
				case enIshidaFontType.DURA_N2_ON_600:
					Ret.iFontNo = 32;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 15;
					Ret.fFontSize_Y = 24;
					break;
				case enIshidaFontType.DURA_XS_600:
					Ret.iFontNo = 33;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 8;
					Ret.fFontSize_Y = 14;
					break;
				case enIshidaFontType.DURA_S_600:
					Ret.iFontNo = 34;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 11;
					Ret.fFontSize_Y = 21;
					break;
				case enIshidaFontType.DURA_M_600:
					Ret.iFontNo = 35;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 15;
					Ret.fFontSize_Y = 30;
					break;
				case enIshidaFontType.DURA_L_600:
					Ret.iFontNo = 36;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 23;
					Ret.fFontSize_Y = 45;
					break;
				case enIshidaFontType.DURA_SS_600:
					Ret.iFontNo = 37;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 9;
					Ret.fFontSize_Y = 12;
					break;
				case enIshidaFontType.DURA_OCRB_600:
					Ret.iFontNo = 38;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 21;
					Ret.fFontSize_Y = 41;
					break;
				case enIshidaFontType.DURA_B_600:
					Ret.iFontNo = 39;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 21;
					Ret.fFontSize_Y = 17;
					break;
				case enIshidaFontType.DURA_N1_600:
					Ret.iFontNo = 40;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 15;
					Ret.fFontSize_Y = 24;
					break;
				case enIshidaFontType.DURA_NO2_600:
					Ret.iFontNo = 41;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 18;
					Ret.fFontSize_Y = 30;
					break;
				case enIshidaFontType.DURA_NO3_600:
					Ret.iFontNo = 42;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 23;
					Ret.fFontSize_Y = 36;
					break;
				case enIshidaFontType.DURA_NO4_600:
					Ret.iFontNo = 43;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 30;
					Ret.fFontSize_Y = 48;
					break;
				case enIshidaFontType.DURA_NO5_600:
					Ret.iFontNo = 44;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 36;
					Ret.fFontSize_Y = 54;
					break;
				case enIshidaFontType.DURA_NA1_600:
					Ret.iFontNo = 45;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 24;
					Ret.fFontSize_Y = 30;
					break;
				case enIshidaFontType.DURA_NA2_600:
					Ret.iFontNo = 46;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 30;
					Ret.fFontSize_Y = 42;
					break;
				case enIshidaFontType.DURA_L_BOLD_600:
					Ret.iFontNo = 47;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 23;
					Ret.fFontSize_Y = 45;
					break;
				case enIshidaFontType.DURA_S2_600:
					Ret.iFontNo = 48;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 14;
					Ret.fFontSize_Y = 23;
					break;
				case enIshidaFontType.DURA_S3_600:
					Ret.iFontNo = 49;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 12;
					Ret.fFontSize_Y = 21;
					break;
				case enIshidaFontType.DURA_T1_600:
					Ret.iFontNo = 50;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 33;
					Ret.fFontSize_Y = 60;
					break;
				case enIshidaFontType.DURA_T2_600:
					Ret.iFontNo = 51;
					Ret.iFontType = 2;
					Ret.fFontSize_X = 33;
					Ret.fFontSize_Y = 60;
					break;
			}
			return Ret;
		}
		public static int GetIshidaStatus(string sStatus, bool bUseHakuriFlg)
		{
			int GetIshidaStatus = 0;
			// The first four characters are read as integers and tested as bit flags in a fixed
			// priority, where the first match wins. Example: "8001" yields -107, because the bit3
			// test comes before the bit0 one, and "0800" yields 1.
			int bit0 = clsTools.Parse_int(clsTools.Mid(sStatus, 1, 1));
			int bit1 = clsTools.Parse_int(clsTools.Mid(sStatus, 2, 1));
			int bit2 = clsTools.Parse_int(clsTools.Mid(sStatus, 3, 1));
			int bit3 = clsTools.Parse_int(clsTools.Mid(sStatus, 4, 1));
			if ((bit3 & 1) == 1) {
				GetIshidaStatus = -107;
			} else if ((bit3 & 2) == 2) {
				GetIshidaStatus = -105;
			} else if ((bit2 & 1) == 1) {
				GetIshidaStatus = -102;
			} else if ((bit2 & 2) == 2) {
				GetIshidaStatus = -104;
			} else if ((bit2 & 4) == 4) {
				GetIshidaStatus = -101;
			} else if ((bit2 & 8) == 8) {
				GetIshidaStatus = -106;
			} else if ((bit3 & 8) == 8) {
				GetIshidaStatus = -110;
			} else if ((bit0 & 8) == 8) {
				// When bit0 has 8 set and bUseHakuriFlg is false, the result is 0 at once, so the
				// bit0&4 and bit1&8 tests below are never reached.
				if (bUseHakuriFlg) {
					GetIshidaStatus = -109;
				} else {
					GetIshidaStatus = 0;
				}
			} else if ((bit0 & 4) == 4) {
				GetIshidaStatus = -103;
			} else if ((bit1 & 8) == 8) {
				GetIshidaStatus = 1;
			} else {
				GetIshidaStatus = 0;
			}
			return GetIshidaStatus;
		}
		/// <summary>
		/// Writes CommandText to sFilePath, replacing any existing file. Text is encoded as
		/// Shift_JIS, and each embedded bitmap is written as raw bytes.
		/// </summary>
		public void MakeIshidaComFile(string sFilePath)
		{
			int m = 0;
			int n = 0;
			string s = "";
			int iLen = 0;
			byte[] b;
			byte[] bData;

			// iStartPos is a 1-based position, the form clsTools.Mid takes here. IndexOf works
			// 0-based, which is why the search uses iStartPos - 1 and the Mid calls use +1 and +2
			// offsets.
			int iStartPos = 1;

			System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");

			System.IO.FileStream fs = new System.IO.FileStream(sFilePath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
			if (MemCardFlg > 0) {
				// CRLFs are removed before scanning so that marker positions and counts are found
				// in the text that is actually written. Convert.ToBase64String output has no line
				// breaks, so payload lengths are unaffected. This also overwrites the CommandText
				// property itself.
				CommandText = CommandText.Replace("\r\n", "");
			}
			// Each pass handles one placeholder: the text before it plus ESC "GM", then the
			// decoded byte count and a comma, then the raw bytes. A missing marker or comma ends
			// the loop, and the rest is written unchanged below.
			while (iStartPos < CommandText.Length){
				m = CommandText.IndexOf(clsTools.Chr(27) + "BMPCHG", iStartPos - 1);
				if (m < 0){
					break;
				}
				n = CommandText.IndexOf(",", m);
				if (n < 0){
					break;
				}
				// Trace: with the marker at 0-based m = 5 and the comma at n = 15, the text chunk
				// is 5 characters from position 1. The digit field is the 3 characters right after
				// the 7-character ESC BMPCHG marker. The Base64 starts at 1-based n + 2, just
				// after the comma, and the next chunk starts at n + iLen + 2.
				s = clsTools.Mid(CommandText, iStartPos, m - iStartPos + 1) + AddComChr("GM");
				b = enc.GetBytes(s);
				fs.Write(b, 0, b.Length);

				s = clsTools.Mid(CommandText, m + AddComChr("BMPCHG").Length + 1, n - m - AddComChr("BMPCHG").Length);
				iLen = clsTools.Parse_int(s);
				s = clsTools.Mid(CommandText, n + 2, iLen);
				bData = System.Convert.FromBase64String(s);

				// The count written is the decoded byte length, not the Base64 length from the
				// placeholder: a 3-byte bitmap carried as 4 Base64 characters is written as "3,"
				// followed by 3 bytes.
				s = bData.Length.ToString() + ",";
				b = enc.GetBytes(s);
				fs.Write(b, 0, b.Length);

				fs.Write(bData, 0, bData.Length);
				iStartPos = n + iLen + 2;
			}

			// Writes whatever follows the last placeholder, or the whole text when no placeholder
			// was found or the loop stopped early.
			s = clsTools.Mid(CommandText, iStartPos, CommandText.Length - iStartPos + 1);
			b = enc.GetBytes(s);
			fs.Write(b, 0, b.Length);

			fs.Close();

		}
		/// <summary>
		/// コマンドをファイルに作成するとき(MakeCommandFlg)の画像転送コマンド
		/// ビットマップファイルを ESC "BMPCHG" + Base64文字数 + "," + Base64 の文字列にする。
		/// MakeIshidaComFile がこれを ESC "GM" + バイト数 + "," + BMPの内容 に置き換えて書き出す
		/// </summary>
		public string GetBitmapTextCommand(string sBmpPath)
		{
			byte[] bBmp;
			// Any failure while reading the file returns an empty string, so the command text gets
			// no image command at all.
			try {
				bBmp = System.IO.File.ReadAllBytes(sBmpPath);
			} catch {
				return "";
			}
			string sBase64 = System.Convert.ToBase64String(bBmp);
			// The count is the number of Base64 characters, which MakeIshidaComFile uses to know
			// how much text to take and decode.
			return AddComChr("BMPCHG") + sBase64.Length.ToString() + "," + sBase64;
		}
	}
}
