/*
 * Declares P/Invoke signatures, constants and marshalled structures for GDI drawing and text,
 * user32 rectangle inversion, the print spooler, global memory and file handles, and shell printer
 * commands. The structures follow Win32 field order and sizes, so they can be passed to or read
 * from native calls. LOGFONT and DOC_INFO_1 are classes, so the marshaller passes them as pointers
 * where the API expects one. The constants and enums supply the mode, access, index and flag
 * values these calls take.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace New_Studio
{
	/// <summary>
	/// Windows API宣言クラス(gdi32, user32, winspool.drv, kernel32, shell32)
	/// 文字列を扱う関数はUnicode版(W)を使う(StartDocPrinterのみclsTrAPIと同じくA版)
	/// </summary>
	class cls_WinAPI
	{
		#region 定数
		/// <summary>SetBkMode 背景を塗りつぶさない</summary>
		public const int TRANSPARENT = 1;
		/// <summary>SetGraphicsMode ワールド変換を使う</summary>
		public const int GM_ADVANCED = 2;
		/// <summary>ModifyWorldTransform 単位行列に戻す</summary>
		public const int MWT_IDENTITY = 1;
		/// <summary>OpenPrinter アクセス権</summary>
		public const int PRINTER_ACCESS_USE = 0x00000008;
		/// <summary>
		/// Broader than PRINTER_ACCESS_USE; administrative calls such as purging jobs with
		/// SetPrinter need this level of access when the printer is opened.
		/// </summary>
		public const int PRINTER_ALL_ACCESS = 0x000F000C;
		/// <summary>SetPrinter 全ジョブ削除</summary>
		public const int PRINTER_CONTROL_PURGE = 3;
		/// <summary>PRINTER_INFO_2.Status オフライン</summary>
		public const int PRINTER_STATUS_OFFLINE = 0x00000080;
		/// <summary>PRINTER_INFO_2.Attributes ネットワークプリンタ</summary>
		public const int PRINTER_ATTRIBUTE_NETWORK = 0x00000010;
		/// <summary>PRINTER_INFO_2.Attributes オフラインで使用</summary>
		public const int PRINTER_ATTRIBUTE_WORK_OFFLINE = 0x00000400;
		#endregion

		#region 列挙体
		/// <summary>GetDeviceCapsの項目</summary>
		public enum DeviceCap : int
		{
			/// <summary>
			/// The GetDeviceCaps index for horizontal logical pixels per inch of the device
			/// context.
			/// </summary>
			LOGPIXELSX = 88,
		}

		/// <summary>LOGFONT.lfWeight フォントの太さ</summary>
		public enum FontWeight : int
		{
			FW_NORMAL = 400,
			FW_BOLD = 700,
		}

		/// <summary>LOGFONT.lfOutPrecision 出力精度</summary>
		public enum FontPrecision : byte
		{
			OUT_DEFAULT_PRECIS = 0,
			OUT_PS_ONLY_PRECIS = 10,
		}
		#endregion

		#region 構造体
		/// <summary>矩形</summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct RECT
		{
			public int Left;
			public int Top;
			public int Right;
			public int Bottom;
		}

		/// <summary>
		/// 論理フォント(LOGFONTW)
		/// CreateFontIndirectに値のまま渡せるようクラスで宣言する(参照としてマーシャリングされる)
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		public class LOGFONT
		{
			public int lfHeight;
			public int lfWidth;
			public int lfEscapement;
			public int lfOrientation;
			public FontWeight lfWeight;
			/// <summary>
			/// Each bool is marshalled as one byte to match the BYTE fields; the default four-byte
			/// BOOL would shift every later field.
			/// </summary>
			[MarshalAs(UnmanagedType.U1)]
			public bool lfItalic;
			[MarshalAs(UnmanagedType.U1)]
			public bool lfUnderline;
			[MarshalAs(UnmanagedType.U1)]
			public bool lfStrikeOut;
			public byte lfCharSet;
			public FontPrecision lfOutPrecision;
			public byte lfClipPrecision;
			public byte lfQuality;
			public byte lfPitchAndFamily;
			/// <summary>
			/// An inline buffer of 32 UTF-16 characters (64 bytes), terminator included, so longer
			/// face names are truncated.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
			public string lfFaceName;

			public LOGFONT()
			{
				lfCharSet = 1;		//DEFAULT_CHARSET
				lfFaceName = "";
			}
		}

		/// <summary>テキストメトリック(TEXTMETRICW)</summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		public struct TEXTMETRIC
		{
			public int tmHeight;
			public int tmAscent;
			public int tmDescent;
			public int tmInternalLeading;
			public int tmExternalLeading;
			public int tmAveCharWidth;
			public int tmMaxCharWidth;
			public int tmWeight;
			public int tmOverhang;
			public int tmDigitizedAspectX;
			public int tmDigitizedAspectY;
			/// <summary>
			/// With CharSet.Unicode each char is two bytes, matching the WCHAR fields of
			/// TEXTMETRICW.
			/// </summary>
			public char tmFirstChar;
			public char tmLastChar;
			public char tmDefaultChar;
			public char tmBreakChar;
			public byte tmItalic;
			public byte tmUnderlined;
			public byte tmStruckOut;
			public byte tmPitchAndFamily;
			public byte tmCharSet;
		}

		/// <summary>ワールド変換行列</summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct XFORM
		{
			/// <summary>
			/// A point maps as x' = x*eM11 + y*eM21 + eDx and y' = x*eM12 + y*eM22 + eDy; for
			/// example, eM11 = eM22 = 1 with eDx = 10 shifts right by 10.
			/// </summary>
			public float eM11;
			public float eM12;
			public float eM21;
			public float eM22;
			public float eDx;
			public float eDy;
		}

		/// <summary>OpenPrinterの既定値</summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct PRINTER_DEFAULTS
		{
			/// <summary>
			/// These are raw pointers so zero can be passed for defaults; DesiredAccess takes a
			/// value such as PRINTER_ACCESS_USE.
			/// </summary>
			public IntPtr pDatatype;
			public IntPtr pDevMode;
			public int DesiredAccess;
		}

		/// <summary>
		/// StartDocPrinter(A版)に渡すドキュメント情報
		/// LPStructでポインタとして渡すためクラスで宣言する
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public class DOC_INFO_1
		{
			/// <summary>
			/// ANSI strings are required because the bound entry point is StartDocPrinterA.
			/// </summary>
			[MarshalAs(UnmanagedType.LPStr)]
			public string pDocName;
			[MarshalAs(UnmanagedType.LPStr)]
			public string pOutputFile;
			[MarshalAs(UnmanagedType.LPStr)]
			public string pDataType;
		}

		/// <summary>GetPrinter レベル2のプリンタ情報(PRINTER_INFO_2W)</summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		public struct PRINTER_INFO_2
		{
			/// <summary>
			/// In the native layout each string field is a pointer to a wide string, so the struct
			/// can be read from a buffer filled by GetPrinter at level 2.
			/// </summary>
			public string pServerName;
			public string pPrinterName;
			public string pShareName;
			public string pPortName;
			public string pDriverName;
			public string pComment;
			public string pLocation;
			public IntPtr pDevMode;
			public string pSepFile;
			public string pPrintProcessor;
			public string pDatatype;
			public string pParameters;
			public IntPtr pSecurityDescriptor;
			/// <summary>
			/// Bit flags, tested against the PRINTER_ATTRIBUTE_* constants, for example Attributes
			/// &amp; 0x400 for working offline.
			/// </summary>
			public int Attributes;
			public int Priority;
			public int DefaultPriority;
			public int StartTime;
			public int UntilTime;
			/// <summary>
			/// Bit flags, tested against PRINTER_STATUS_OFFLINE.
			/// </summary>
			public int Status;
			public int cJobs;
			public int AveragePPM;
		}

		/// <summary>Escape(PASSTHROUGH)で送るコマンド 先頭2バイトがデータ長</summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct ESCCMD
		{
			/// <summary>
			/// With Pack = 1 the three data bytes follow Len directly, five bytes in all; Len holds
			/// the data byte count, for example 3.
			/// </summary>
			public short Len;
			public byte sData0;
			public byte sData1;
			public byte sData2;
		}

		/// <summary>デバイスモード(DEVMODEW) Win32と同じ並び</summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		public struct DEVMODE
		{
			/// <summary>
			/// This layout totals 220 bytes; a driver's private data, counted by dmDriverExtra,
			/// follows it in native memory and is not part of this struct.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
			public string dmDeviceName;
			public short dmSpecVersion;
			public short dmDriverVersion;
			public short dmSize;
			public short dmDriverExtra;
			public int dmFields;
			/// <summary>
			/// This field and the ones through dmPrintQuality use the printer form of the native
			/// union.
			/// </summary>
			public short dmOrientation;
			public short dmPaperSize;
			public short dmPaperLength;
			public short dmPaperWidth;
			public short dmScale;
			public short dmCopies;
			public short dmDefaultSource;
			public short dmPrintQuality;
			public short dmColor;
			public short dmDuplex;
			public short dmYResolution;
			public short dmTTOption;
			public short dmCollate;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
			public string dmFormName;
			public short dmLogPixels;
			public int dmBitsPerPel;
			public int dmPelsWidth;
			public int dmPelsHeight;
			public int dmDisplayFlags;
			public int dmDisplayFrequency;
			public int dmICMMethod;
			public int dmICMIntent;
			public int dmMediaType;
			public int dmDitherType;
			public int dmReserved1;
			public int dmReserved2;
			public int dmPanningWidth;
			public int dmPanningHeight;
		}
		#endregion

		#region gdi32
		/// <summary>
		/// The returned device context must be released with DeleteDC.
		/// </summary>
		[DllImport("gdi32.dll", EntryPoint = "CreateDCW", CharSet = CharSet.Unicode)]
		public static extern IntPtr CreateDC(string lpszDriver, string lpszDevice, string lpszOutput, IntPtr lpInitData);

		[DllImport("gdi32.dll")]
		public static extern bool DeleteDC(IntPtr hdc);

		/// <summary>
		/// The returned font handle is released with DeleteObject, once it is no longer selected
		/// into a device context.
		/// </summary>
		[DllImport("gdi32.dll", EntryPoint = "CreateFontIndirectW", CharSet = CharSet.Unicode)]
		public static extern IntPtr CreateFontIndirect([In] LOGFONT lplf);

		[DllImport("gdi32.dll")]
		public static extern IntPtr CreatePen(int fnPenStyle, int nWidth, int crColor);

		[DllImport("gdi32.dll")]
		public static extern bool DeleteObject(IntPtr hObject);

		/// <summary>
		/// Returns the previously selected object, which is reselected before the new one is
		/// deleted.
		/// </summary>
		[DllImport("gdi32.dll")]
		public static extern IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj);

		[DllImport("gdi32.dll")]
		public static extern int GetDeviceCaps(IntPtr hdc, DeviceCap nIndex);

		/// <summary>
		/// For this wide version, cbString counts characters, not bytes.
		/// </summary>
		[DllImport("gdi32.dll", EntryPoint = "GetTextExtentPoint32W", CharSet = CharSet.Unicode)]
		public static extern bool GetTextExtentPoint32(IntPtr hdc, string lpString, int cbString, out Size lpSize);

		[DllImport("gdi32.dll", EntryPoint = "GetTextMetricsW", CharSet = CharSet.Unicode)]
		public static extern bool GetTextMetrics(IntPtr hdc, ref TEXTMETRIC lptm);

		[DllImport("gdi32.dll")]
		public static extern bool GetWorldTransform(IntPtr hdc, out XFORM lpXform);

		[DllImport("gdi32.dll")]
		public static extern bool SetWorldTransform(IntPtr hdc, ref XFORM lpXform);

		/// <summary>
		/// With MWT_IDENTITY the matrix argument is ignored and the transform resets; world
		/// transforms need GM_ADVANCED set through SetGraphicsMode first.
		/// </summary>
		[DllImport("gdi32.dll")]
		public static extern bool ModifyWorldTransform(IntPtr hdc, ref XFORM lpXform, int iMode);

		[DllImport("gdi32.dll")]
		public static extern int SetGraphicsMode(IntPtr hdc, int iMode);

		/// <summary>lpPointは使わないので0(NULL)を渡す</summary>
		[DllImport("gdi32.dll")]
		public static extern bool MoveToEx(IntPtr hdc, int X, int Y, int lpPoint);

		[DllImport("gdi32.dll")]
		public static extern bool LineTo(IntPtr hdc, int nXEnd, int nYEnd);

		[DllImport("gdi32.dll")]
		public static extern bool Rectangle(IntPtr hdc, int nLeftRect, int nTopRect, int nRightRect, int nBottomRect);

		[DllImport("gdi32.dll")]
		public static extern int SetROP2(IntPtr hdc, int fnDrawMode);

		/// <summary>
		/// Passing TRANSPARENT lets text draw without filling its cell background.
		/// </summary>
		[DllImport("gdi32.dll")]
		public static extern int SetBkMode(IntPtr hdc, int iBkMode);

		[DllImport("gdi32.dll")]
		public static extern int SetTextCharacterExtra(IntPtr hdc, int nCharExtra);

		/// <summary>
		/// crColor is a COLORREF laid out as 0x00BBGGRR, so 0x0000FF is red.
		/// </summary>
		[DllImport("gdi32.dll")]
		public static extern int SetTextColor(IntPtr hdc, int crColor);

		[DllImport("gdi32.dll", EntryPoint = "TextOutW", CharSet = CharSet.Unicode)]
		public static extern bool TextOut(IntPtr hdc, int nXStart, int nYStart, string lpString, int cbString);

		/// <summary>
		/// cbInput is the byte size of the ESCCMD passed, which includes the two-byte length
		/// prefix.
		/// </summary>
		[DllImport("gdi32.dll")]
		public static extern int Escape(IntPtr hdc, int nEscape, int cbInput, ref ESCCMD lpvInData, IntPtr lpvOutData);
		#endregion

		#region user32
		/// <summary>
		/// Inverting the same rectangle twice restores the original pixels.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern int InvertRect(IntPtr hDC, ref RECT lprc);
		#endregion

		#region winspool.drv
		/// <summary>成功時は0以外を返す</summary>
		[DllImport("winspool.drv", EntryPoint = "OpenPrinterW", CharSet = CharSet.Unicode, SetLastError = true)]
		public static extern int OpenPrinter(string pPrinterName, out IntPtr phPrinter, ref PRINTER_DEFAULTS pDefault);

		/// <summary>
		/// Each handle from OpenPrinter is closed here.
		/// </summary>
		[DllImport("winspool.drv", SetLastError = true)]
		public static extern bool ClosePrinter(IntPtr hPrinter);

		/// <summary>
		/// Level 1 with a DOC_INFO_1; SetLastError allows Marshal.GetLastWin32Error after a false
		/// return.
		/// </summary>
		[DllImport("winspool.drv", EntryPoint = "StartDocPrinterA", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
		public static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In, MarshalAs(UnmanagedType.LPStruct)] DOC_INFO_1 di);

		[DllImport("winspool.drv", SetLastError = true)]
		public static extern bool EndDocPrinter(IntPtr hPrinter);

		/// <summary>
		/// dwWritten can be less than dwCount, so the two are compared to detect a partial write.
		/// </summary>
		[DllImport("winspool.drv", SetLastError = true)]
		public static extern bool WritePrinter(IntPtr hPrinter, byte[] pBytes, int dwCount, out int dwWritten);

		/// <summary>
		/// Called first with a zero buffer so pcbNeeded reports the size, then again with a buffer
		/// of that size.
		/// </summary>
		[DllImport("winspool.drv", EntryPoint = "GetPrinterW", CharSet = CharSet.Unicode, SetLastError = true)]
		public static extern bool GetPrinter(IntPtr hPrinter, int dwLevel, IntPtr pPrinter, int cbBuf, out int pcbNeeded);

		/// <summary>
		/// With level 0, a zero pPrinter and PRINTER_CONTROL_PURGE, every queued job is deleted.
		/// </summary>
		[DllImport("winspool.drv", EntryPoint = "SetPrinterW", CharSet = CharSet.Unicode, SetLastError = true)]
		public static extern bool SetPrinter(IntPtr hPrinter, int Level, IntPtr pPrinter, int Command);
		#endregion

		#region kernel32
		/// <summary>
		/// Returns a pointer to a global memory block, such as a DEVMODE, that stays valid until
		/// GlobalUnlock.
		/// </summary>
		[DllImport("kernel32.dll")]
		public static extern IntPtr GlobalLock(IntPtr hMem);

		[DllImport("kernel32.dll")]
		public static extern bool GlobalUnlock(IntPtr hMem);

		[DllImport("kernel32.dll")]
		public static extern IntPtr GlobalFree(IntPtr hMem);

		/// <summary>
		/// On failure this returns INVALID_HANDLE_VALUE (-1), not zero; the int parameters allow
		/// zero to stand for null.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint = "CreateFileW", CharSet = CharSet.Unicode, SetLastError = true)]
		public static extern IntPtr CreateFile(string lpFileName, uint dwDesiredAccess, int dwShareMode, int lpSecurityAttributes,
			uint dwCreationDisposition, int dwFlagsAndAttributes, int hTemplateFile);

		/// <summary>
		/// Releases handles from CreateFile.
		/// </summary>
		[DllImport("kernel32.dll", SetLastError = true)]
		public static extern bool CloseHandle(IntPtr hObject);
		#endregion

		#region shell32
		/// <summary>プリンタのキュー表示(0)・プロパティ表示(1)などを行う</summary>
		[DllImport("shell32.dll", EntryPoint = "SHInvokePrinterCommandW", CharSet = CharSet.Unicode)]
		public static extern bool SHInvokePrinterCommand(IntPtr hwnd, int uAction, string lpBuf1, string lpBuf2, bool fModal);
		#endregion
	}
}
