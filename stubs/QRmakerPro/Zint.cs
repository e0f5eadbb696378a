// Part of the stand-in for the QR maker ActiveX control (see AxQRmakerPro.cs): the MicroPDF417
// encoding is handed to Debian's libzint (package libzint2.11, "libzint.so" from libzint-dev)
// through P/Invoke. Layout of struct zint_symbol as in zint.h of libzint 2.11.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace AxQRmakerProLib
{
    /// <summary>
    /// Encodes a string as MicroPDF417 through libzint and returns a Symbol with a status and a
    /// rows-by-width bool matrix. The string becomes bytes by Encoding.Default, and a native symbol
    /// is created. Its symbology, column count (option_2) and input mode are written at offsets
    /// from the zint_symbol layout before encoding. A failed create gives status -1, and a return
    /// of ZINT_ERROR or more gives its negative; otherwise each row's bits are unpacked. A created
    /// symbol is deleted in finally on every return.
    /// </summary>
    internal static class Zint
    {
        private const string Lib = "zint";
        internal const int BARCODE_MICROPDF417 = 84;
        internal const int DATA_MODE = 0;
        internal const int ZINT_ERROR = 5;
        private const int RowBytes = 144;

        [StructLayout(LayoutKind.Sequential)]
        internal struct zint_structapp
        {
            public int index;
            public int count;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)] public byte[] id;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct zint_symbol
        {
            public int symbology;
            public float height;
            public float scale;
            public int whitespace_width;
            public int whitespace_height;
            public int border_width;
            public int output_options;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)] public byte[] fgcolour;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)] public byte[] bgcolour;
            public IntPtr fgcolor;
            public IntPtr bgcolor;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)] public byte[] outfile;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)] public byte[] primary;
            public int option_1;
            public int option_2;
            public int option_3;
            public int show_hrt;
            public int fontsize;
            public int input_mode;
            public int eci;
            public float dot_size;
            public float guard_descent;
            public zint_structapp structapp;
            public int warn_level;
            public int debug;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)] public byte[] text;
            public int rows;
            public int width;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 200 * RowBytes)] public byte[] encoded_data;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 200)] public float[] row_height;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)] public byte[] errtxt;
            public IntPtr bitmap;
            public int bitmap_width;
            public int bitmap_height;
            public IntPtr alphamap;
            public uint bitmap_byte_length;
            public IntPtr vector;
        }

        [DllImport(Lib)] private static extern IntPtr ZBarcode_Create();
        [DllImport(Lib)] private static extern void ZBarcode_Delete(IntPtr symbol);
        [DllImport(Lib)] private static extern int ZBarcode_Encode(IntPtr symbol, byte[] source, int length);

        /// <summary>Result of one encoding: status (0 = ok, &lt; 0 = cannot encode) and the module matrix.</summary>
        internal class Symbol
        {
            public int Status;
            public int Rows;
            public int Width;
            public bool[,] Modules = new bool[0, 0];
        }

        /// <summary>Encodes data as MicroPDF417 with the given number of data columns (0 = automatic).</summary>
        internal static Symbol EncodeMicroPdf417(string data, int columns)
        {
            Symbol result = new Symbol();
            byte[] source = Encoding.Default.GetBytes(data ?? "");
            IntPtr p = ZBarcode_Create();
            if (p == IntPtr.Zero)
            {
                result.Status = -1;
                return result;
            }
            try
            {
                Marshal.WriteInt32(p, (int)Marshal.OffsetOf(typeof(zint_symbol), "symbology"), BARCODE_MICROPDF417);
                Marshal.WriteInt32(p, (int)Marshal.OffsetOf(typeof(zint_symbol), "option_2"), columns);
                Marshal.WriteInt32(p, (int)Marshal.OffsetOf(typeof(zint_symbol), "input_mode"), DATA_MODE);
                int ret = ZBarcode_Encode(p, source, source.Length);
                if (ret >= ZINT_ERROR)
                {
                    result.Status = -ret;
                    return result;
                }
                int rows = Marshal.ReadInt32(p, (int)Marshal.OffsetOf(typeof(zint_symbol), "rows"));
                int width = Marshal.ReadInt32(p, (int)Marshal.OffsetOf(typeof(zint_symbol), "width"));
                byte[] enc = new byte[rows * RowBytes];
                Marshal.Copy(IntPtr.Add(p, (int)Marshal.OffsetOf(typeof(zint_symbol), "encoded_data")), enc, 0, enc.Length);
                result.Rows = rows;
                result.Width = width;
                result.Modules = new bool[rows, width];
                for (int r = 0; r < rows; r++)
                {
                    for (int c = 0; c < width; c++)
                    {
                        // encoded_data は 1 行 144 バイト、モジュール c はバイト c/8 のビット c%8
                        result.Modules[r, c] = ((enc[r * RowBytes + (c >> 3)] >> (c & 7)) & 1) != 0;
                    }
                }
                return result;
            }
            finally
            {
                ZBarcode_Delete(p);
            }
        }
    }
}
