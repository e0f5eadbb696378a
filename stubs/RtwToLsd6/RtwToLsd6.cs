// Stand-in for the RtwToLsd6 COM converter library (RtwToLsd6.clsRtwToLsdClass), written from the
// program's callers only. CreateRlgToBmpFile turns a printer logo raster (.rlg: 1 bit per dot,
// rows of width/8 bytes from the top, a set bit = black dot) into a 1-bit BMP file. Convert
// (.rtw layouts of another program to .lsd) is not available here and reports failure.
using System.IO;

namespace RtwToLsd6
{
    public class clsRtwToLsdClass
    {
        /// <summary>
        /// Would convert an .rtw layout into &lt;dir&gt;\&lt;name&gt;.lsd. No converter exists here:
        /// nothing is written and -1 (failed) is returned.
        /// </summary>
        public int Convert(ref string rtwPath, ref short readType, ref short dotFontType, ref string dotFontName1,
            ref string dotFontName2, ref short gaijiFontType, ref string gaijiFontName, ref short convertOption)
        {
            return -1;
        }

        /// <summary>
        /// Writes the raster in rlgPath (width x height dots) as a 1-bit BMP to bmpPath
        /// (palette 0 = black, 1 = white). Returns 0. Missing raster bytes count as white.
        /// </summary>
        public int CreateRlgToBmpFile(ref string rlgPath, ref string bmpPath, ref short width, ref short height)
        {
            byte[] raster = File.ReadAllBytes(rlgPath);
            int w = (ushort)width;
            int h = (ushort)height;
            int srcStride = (w + 7) / 8;
            int stride = ((w + 31) / 32) * 4;
            byte[] bits = new byte[stride * h];
            for (int y = 0; y < h; y++)
            {
                // BMP の行は下から上、ビット 1 = 白
                int dst = (h - 1 - y) * stride;
                for (int i = 0; i < srcStride; i++)
                {
                    int src = y * srcStride + i;
                    byte b = src < raster.Length ? raster[src] : (byte)0;
                    bits[dst + i] = (byte)~b;
                }
                // 幅の端数ビットと行末の詰め物は白のまま
                for (int x = w; x < stride * 8; x++)
                {
                    bits[dst + (x >> 3)] |= (byte)(0x80 >> (x & 7));
                }
            }
            int offBits = 14 + 40 + 8;
            using (BinaryWriter bw = new BinaryWriter(new FileStream(bmpPath, FileMode.Create, FileAccess.Write)))
            {
                bw.Write((byte)'B'); bw.Write((byte)'M');
                bw.Write(offBits + bits.Length);
                bw.Write(0);
                bw.Write(offBits);
                bw.Write(40);
                bw.Write(w);
                bw.Write(h);
                bw.Write((short)1);
                bw.Write((short)1);
                bw.Write(0);
                bw.Write(bits.Length);
                bw.Write(0);
                bw.Write(0);
                bw.Write(2);
                bw.Write(2);
                bw.Write(0x00000000);
                bw.Write(0x00FFFFFF);
                bw.Write(bits);
            }
            return 0;
        }
    }
}
