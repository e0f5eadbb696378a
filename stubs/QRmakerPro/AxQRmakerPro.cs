// Stand-in for the QR maker ActiveX control and its type library (AxQRmakerProLib.AxQRmakerPro,
// QRmakerProLib enums), written from the program's callers only. The program uses it for
// MicroPDF417 alone: InputData is encoded by libzint (Zint.cs), NumCell / NumRow / MakeStatus
// report the symbol, and CreateQrMetaFile writes it as a placeable Windows metafile (WMF) whose
// size is the printed size: module width CellPitch dots, row height CellPitch x PDF417XYratio
// dots, QuietZone modules of margin, CellUnit dots per inch.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace QRmakerProLib
{
    public enum enumCodeType { ctPDF417 }

    /// <summary>pmModel2 = MicroPDF417.</summary>
    public enum enumPDF417Model { pmModel2 }
}

namespace AxQRmakerProLib
{
    /// <summary>The control as hosted on a form (it draws nothing itself).</summary>
    public class AxQRmakerPro : Control, ISupportInitialize
    {
        private Zint.Symbol symbol = new Zint.Symbol();

        public AxQRmakerPro()
        {
            CellUnit = 400;
            CellPitch = 1;
            PDF417XYratio = 3;
            QuietZone = 2;
            ForeBColor = Color.Black;
            InputData = "";
        }

        /// <summary>Dots per inch of the output.</summary>
        public short CellUnit { get; set; }
        public QRmakerProLib.enumCodeType CodeType { get; set; }
        public QRmakerProLib.enumPDF417Model PDF417Model { get; set; }
        /// <summary>Module width in dots.</summary>
        public short CellPitch { get; set; }
        /// <summary>Row height in module widths.</summary>
        public short PDF417XYratio { get; set; }
        /// <summary>Data columns (0 = chosen from the data).</summary>
        public short PDF417Colum { get; set; }
        public string InputData { get; set; }
        /// <summary>Margin in modules on every side.</summary>
        public short QuietZone { get; set; }
        /// <summary>Colour of the bars.</summary>
        public Color ForeBColor { get; set; }

        public int hWnd
        {
            get { return unchecked((int)Handle.ToInt64()); }
        }

        /// <summary>Modules across the symbol (without quiet zone), from the last encoding.</summary>
        public int NumCell { get { return symbol.Width; } }
        /// <summary>Rows of the symbol, from the last encoding.</summary>
        public int NumRow { get { return symbol.Rows; } }
        /// <summary>0 when the last encoding succeeded, &lt; 0 when the data cannot be encoded.</summary>
        public int MakeStatus { get { return symbol.Status; } }

        public void BeginInit() { }
        public void EndInit() { }

        private void Encode()
        {
            symbol = Zint.EncodeMicroPdf417(InputData, PDF417Colum);
        }

        /// <summary>Encodes InputData (the result is read from MakeStatus / NumCell / NumRow).</summary>
        public void QrImageCopy(short mode)
        {
            Encode();
        }

        /// <summary>
        /// Encodes InputData and writes the symbol to fileName as a placeable WMF.
        /// Data that cannot be encoded gives an empty symbol (MakeStatus &lt; 0).
        /// </summary>
        public void CreateQrMetaFile(int hWnd, string fileName, short mode)
        {
            Encode();
            int pitch = Math.Max(1, (int)CellPitch);
            int rowHeight = pitch * Math.Max(1, (int)PDF417XYratio);
            int quiet = pitch * Math.Max(0, (int)QuietZone);
            int width = symbol.Width * pitch + quiet * 2;
            int height = symbol.Rows * rowHeight + quiet * 2;

            WmfWriter wmf = new WmfWriter(Math.Max(1, width), Math.Max(1, height), Math.Max((short)1, CellUnit), ForeBColor);
            for (int r = 0; r < symbol.Rows; r++)
            {
                int c = 0;
                while (c < symbol.Width)
                {
                    if (!symbol.Modules[r, c])
                    {
                        c++;
                        continue;
                    }
                    int start = c;
                    while (c < symbol.Width && symbol.Modules[r, c])
                    {
                        c++;
                    }
                    // 連続する黒モジュールを 1 つの矩形にまとめる
                    wmf.AddRect(quiet + start * pitch, quiet + r * rowHeight, (c - start) * pitch, rowHeight);
                }
            }
            wmf.Save(fileName);
        }

        /// <summary>Builds a placeable WMF of filled rectangles (polygons, no outline).</summary>
        private class WmfWriter
        {
            private readonly List<short[]> records = new List<short[]>();
            private readonly int width, height;
            private readonly short dpi;

            public WmfWriter(int width, int height, short dpi, Color color)
            {
                this.width = width;
                this.height = height;
                this.dpi = dpi;
                Add(0x0103, 8);                                    // SETMAPMODE MM_ANISOTROPIC
                Add(0x020B, 0, 0);                                 // SETWINDOWORG
                Add(0x020C, (short)height, (short)width);          // SETWINDOWEXT
                Add(0x02FA, 5, 0, 0, 0, 0);                        // CREATEPENINDIRECT PS_NULL
                Add(0x012D, 0);                                    // SELECTOBJECT 0
                Add(0x02FC, 0, (short)(color.R | (color.G << 8)), color.B, 0);   // CREATEBRUSHINDIRECT BS_SOLID
                Add(0x012D, 1);                                    // SELECTOBJECT 1
            }

            private void Add(int function, params short[] args)
            {
                short[] rec = new short[args.Length + 3];
                int size = rec.Length;
                rec[0] = (short)(size & 0xFFFF);
                rec[1] = (short)(size >> 16);
                rec[2] = (short)function;
                Array.Copy(args, 0, rec, 3, args.Length);
                records.Add(rec);
            }

            public void AddRect(int x, int y, int w, int h)
            {
                short l = (short)x, t = (short)y, r = (short)(x + w), b = (short)(y + h);
                Add(0x0324, 4, l, t, r, t, r, b, l, b);            // POLYGON
            }

            public void Save(string fileName)
            {
                Add(0x0000);                                       // EOF
                int total = 9, max = 0;
                foreach (short[] rec in records)
                {
                    total += rec.Length;
                    max = Math.Max(max, rec.Length);
                }
                using (BinaryWriter bw = new BinaryWriter(new FileStream(fileName, FileMode.Create, FileAccess.Write)))
                {
                    // placeable header: key, hmf, bbox, inch, reserved, checksum
                    short[] ph = { unchecked((short)0xCDD7), unchecked((short)0x9AC6), 0, 0, 0, (short)width, (short)height, dpi, 0, 0 };
                    short sum = 0;
                    foreach (short s in ph)
                    {
                        sum ^= s;
                        bw.Write(s);
                    }
                    bw.Write(sum);
                    // META_HEADER
                    bw.Write((short)1);
                    bw.Write((short)9);
                    bw.Write((short)0x0300);
                    bw.Write(total);
                    bw.Write((short)2);
                    bw.Write(max);
                    bw.Write((short)0);
                    foreach (short[] rec in records)
                    {
                        foreach (short s in rec)
                        {
                            bw.Write(s);
                        }
                    }
                }
            }
        }
    }
}
