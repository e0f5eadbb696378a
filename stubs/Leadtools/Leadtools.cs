// Stand-in for the LEADTOOLS imaging library (namespaces Leadtools, Leadtools.Codecs,
// Leadtools.ImageProcessing, Leadtools.Twain), written from the program's callers only.
// Images are held as System.Drawing bitmaps: load from a stream or file, detect the file type,
// rotate by multiples of 90 degrees, resize (bicubic), paint onto a Graphics (copy or AND), save
// as a 1-bit BMP for the printer image commands. TWAIN (a scanner device) is not available here:
// TwainSession finds no scanner and delivers no page.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace Leadtools
{
    public enum RasterPaintEngine { Gdi, GdiPlus }

    [Flags]
    public enum RasterPaintDisplayModeFlags { None = 0, Bicubic = 1 }

    [Flags]
    public enum RasterSizeFlags { None = 0, Bicubic = 1 }

    /// <summary>File types; the program looks for "jpeg", "bmp", "gif", "tif", "png", "wmf", "emf" in the names.</summary>
    public enum RasterImageFormat { Unknown, Jpeg, Bmp, Gif, Tif, Png, Wmf, Emf }

    /// <summary>How an image is painted.</summary>
    public class RasterPaintProperties
    {
        /// <summary>Raster operation codes (the GDI values).</summary>
        public const int SourceCopy = 0x00CC0020;
        public const int SourceAnd = 0x008800C6;

        public RasterPaintProperties()
        {
            RasterOperation = SourceCopy;
            PaintEngine = RasterPaintEngine.Gdi;
            PaintDisplayMode = RasterPaintDisplayModeFlags.None;
        }

        public int RasterOperation { get; set; }
        public RasterPaintEngine PaintEngine { get; set; }
        public RasterPaintDisplayModeFlags PaintDisplayMode { get; set; }
    }

    /// <summary>A loaded image.</summary>
    public interface IRasterImage : IDisposable
    {
        /// <summary>Paints the image stretched into dest. SourceAnd: AND with what is there (white leaves it unchanged).</summary>
        void Paint(Graphics graphics, Rectangle destRect, RasterPaintProperties properties);

        /// <summary>A copy of the image as a System.Drawing image.</summary>
        Image ConvertToGdiPlusImage();
    }

    /// <summary>The image behind IRasterImage: a 32 bpp ARGB bitmap.</summary>
    internal class RasterImage : IRasterImage
    {
        internal Bitmap Bitmap;

        internal RasterImage(Bitmap bitmap) { Bitmap = bitmap; }

        /// <summary>Copies any image (also a metafile or one page of a multi-page file) into a 32 bpp bitmap.</summary>
        internal static RasterImage FromImage(Image src)
        {
            Bitmap bmp = new Bitmap(Math.Max(1, src.Width), Math.Max(1, src.Height), PixelFormat.Format32bppArgb);
            if (src is Bitmap && src.HorizontalResolution > 0 && src.VerticalResolution > 0)
            {
                bmp.SetResolution(src.HorizontalResolution, src.VerticalResolution);
            }
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.DrawImage(src, new Rectangle(0, 0, bmp.Width, bmp.Height));
            }
            return new RasterImage(bmp);
        }

        internal void Replace(Bitmap bmp)
        {
            Bitmap old = Bitmap;
            Bitmap = bmp;
            old.Dispose();
        }

        public void Paint(Graphics graphics, Rectangle destRect, RasterPaintProperties properties)
        {
            InterpolationMode oldMode = graphics.InterpolationMode;
            if ((properties.PaintDisplayMode & RasterPaintDisplayModeFlags.Bicubic) != 0)
            {
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            }
            try
            {
                if (properties.RasterOperation == RasterPaintProperties.SourceAnd)
                {
                    // AND で白は下地をそのまま残すので、白を透過にして描く
                    using (ImageAttributes ia = new ImageAttributes())
                    {
                        ia.SetColorKey(Color.White, Color.White);
                        graphics.DrawImage(Bitmap, destRect, 0, 0, Bitmap.Width, Bitmap.Height, GraphicsUnit.Pixel, ia);
                    }
                }
                else
                {
                    graphics.DrawImage(Bitmap, destRect, 0, 0, Bitmap.Width, Bitmap.Height, GraphicsUnit.Pixel);
                }
            }
            finally
            {
                graphics.InterpolationMode = oldMode;
            }
        }

        public Image ConvertToGdiPlusImage()
        {
            return new Bitmap(Bitmap);
        }

        public void Dispose()
        {
            Bitmap.Dispose();
        }
    }
}

namespace Leadtools.Codecs
{
    public enum CodecsLoadByteOrder { Rgb, Bgr, Gray, RgbOrGray, BgrOrGray }

    /// <summary>What GetInformation found out about a file.</summary>
    public class CodecsImageInfo
    {
        internal CodecsImageInfo(RasterImageFormat format) { Format = format; }
        public RasterImageFormat Format { get; private set; }
    }

    /// <summary>Loads and saves images.</summary>
    public class RasterCodecs : IDisposable
    {
        private static string sCodecsPath = "";

        /// <summary>Folder of the codec files (kept only; System.Drawing needs none).</summary>
        public static string CodecsPath
        {
            get { return sCodecsPath; }
            set { sCodecsPath = value ?? ""; }
        }

        /// <summary>Nothing to release: no codec is loaded.</summary>
        public void Dispose()
        {
        }

        public IRasterImage Load(Stream stream)
        {
            using (Image img = Image.FromStream(stream))
            {
                return RasterImage.FromImage(img);
            }
        }

        /// <summary>Loads page firstPage (1-based) as a 32 bpp image; byte order and lastPage make no difference here.</summary>
        public IRasterImage Load(Stream stream, int bitsPerPixel, CodecsLoadByteOrder order, int firstPage, int lastPage)
        {
            using (Image img = Image.FromStream(stream))
            {
                if (firstPage > 1)
                {
                    img.SelectActiveFrame(FrameDimension.Page, firstPage - 1);
                }
                return RasterImage.FromImage(img);
            }
        }

        public IRasterImage Load(string fileName)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                return Load(fs);
            }
        }

        /// <summary>Saves as BMP; 1 bit per pixel = black and white (alpha over white, threshold at mid grey).</summary>
        public void Save(IRasterImage image, string fileName, RasterImageFormat format, int bitsPerPixel)
        {
            Bitmap bmp = ((RasterImage)image).Bitmap;
            if (format != RasterImageFormat.Bmp)
            {
                throw new NotSupportedException("Only BMP is written.");
            }
            if (bitsPerPixel == 1)
            {
                WriteMonoBmp(bmp, fileName);
            }
            else
            {
                bmp.Save(fileName, ImageFormat.Bmp);
            }
        }

        private static void WriteMonoBmp(Bitmap bmp, string fileName)
        {
            int w = bmp.Width, h = bmp.Height;
            int stride = ((w + 31) / 32) * 4;
            byte[] bits = new byte[stride * h];
            BitmapData bd = bmp.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            try
            {
                int[] row = new int[w];
                for (int y = 0; y < h; y++)
                {
                    System.Runtime.InteropServices.Marshal.Copy(new IntPtr(bd.Scan0.ToInt64() + (long)y * bd.Stride), row, 0, w);
                    // BMP の行は下から上
                    int dst = (h - 1 - y) * stride;
                    for (int x = 0; x < w; x++)
                    {
                        int p = row[x];
                        int a = (p >> 24) & 0xFF;
                        int r = (p >> 16) & 0xFF, g = (p >> 8) & 0xFF, b = p & 0xFF;
                        // 白の上に合成した明るさ
                        int lum = (r * 299 + g * 587 + b * 114) / 1000;
                        lum = (lum * a + 255 * (255 - a)) / 255;
                        if (lum >= 128)
                        {
                            bits[dst + (x >> 3)] |= (byte)(0x80 >> (x & 7));   // 1 = 白
                        }
                    }
                }
            }
            finally
            {
                bmp.UnlockBits(bd);
            }
            int ppm = (int)Math.Round((bmp.HorizontalResolution > 0 ? bmp.HorizontalResolution : 96f) / 0.0254f);
            int ppmY = (int)Math.Round((bmp.VerticalResolution > 0 ? bmp.VerticalResolution : 96f) / 0.0254f);
            int offBits = 14 + 40 + 8;
            using (BinaryWriter bw = new BinaryWriter(new FileStream(fileName, FileMode.Create, FileAccess.Write)))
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
                bw.Write(ppm);
                bw.Write(ppmY);
                bw.Write(2);
                bw.Write(2);
                bw.Write(0x00000000);   // 0 = 黒
                bw.Write(0x00FFFFFF);   // 1 = 白
                bw.Write(bits);
            }
        }

        /// <summary>Detects the file type from the first bytes; the stream position is restored.</summary>
        public CodecsImageInfo GetInformation(Stream stream, bool totalPages)
        {
            long pos = stream.Position;
            byte[] head = new byte[48];
            int n = 0, got;
            while (n < head.Length && (got = stream.Read(head, n, head.Length - n)) > 0)
            {
                n += got;
            }
            stream.Position = pos;
            return new CodecsImageInfo(Detect(head, n));
        }

        private static RasterImageFormat Detect(byte[] b, int n)
        {
            if (n >= 2 && b[0] == 0xFF && b[1] == 0xD8) { return RasterImageFormat.Jpeg; }
            if (n >= 2 && b[0] == 'B' && b[1] == 'M') { return RasterImageFormat.Bmp; }
            if (n >= 4 && b[0] == 'G' && b[1] == 'I' && b[2] == 'F' && b[3] == '8') { return RasterImageFormat.Gif; }
            if (n >= 4 && ((b[0] == 'I' && b[1] == 'I' && b[2] == 42 && b[3] == 0) || (b[0] == 'M' && b[1] == 'M' && b[2] == 0 && b[3] == 42))) { return RasterImageFormat.Tif; }
            if (n >= 4 && b[0] == 0x89 && b[1] == 'P' && b[2] == 'N' && b[3] == 'G') { return RasterImageFormat.Png; }
            if (n >= 4 && b[0] == 0xD7 && b[1] == 0xCD && b[2] == 0xC6 && b[3] == 0x9A) { return RasterImageFormat.Wmf; }
            if (n >= 44 && b[0] == 1 && b[1] == 0 && b[2] == 0 && b[3] == 0 && b[40] == ' ' && b[41] == 'E' && b[42] == 'M' && b[43] == 'F') { return RasterImageFormat.Emf; }
            if (n >= 4 && (b[0] == 1 || b[0] == 2) && b[1] == 0 && b[2] == 9 && b[3] == 0) { return RasterImageFormat.Wmf; }
            return RasterImageFormat.Unknown;
        }
    }
}

namespace Leadtools.ImageProcessing
{
    [Flags]
    public enum RotateCommandFlags { None = 0, Resize = 1 }

    /// <summary>Rotates clockwise by Angle hundredths of a degree (multiples of 90 degrees); the canvas follows the rotated size.</summary>
    public class RotateCommand
    {
        public int Angle { get; set; }
        public RotateCommandFlags Flags { get; set; }

        public void Run(IRasterImage image)
        {
            int quarter = Angle / 9000;
            if (Angle % 9000 != 0)
            {
                throw new NotSupportedException("Only multiples of 90 degrees are supported.");
            }
            quarter = ((quarter % 4) + 4) % 4;
            RotateFlipType t = quarter == 1 ? RotateFlipType.Rotate90FlipNone
                : quarter == 2 ? RotateFlipType.Rotate180FlipNone
                : quarter == 3 ? RotateFlipType.Rotate270FlipNone
                : RotateFlipType.RotateNoneFlipNone;
            if (t != RotateFlipType.RotateNoneFlipNone)
            {
                ((RasterImage)image).Bitmap.RotateFlip(t);
            }
        }
    }

    /// <summary>Resizes the image to width x height.</summary>
    public class SizeCommand
    {
        public SizeCommand(int width, int height, RasterSizeFlags flags)
        {
            Width = width;
            Height = height;
            Flags = flags;
        }

        public int Width { get; set; }
        public int Height { get; set; }
        public RasterSizeFlags Flags { get; set; }

        public void Run(IRasterImage image)
        {
            RasterImage ri = (RasterImage)image;
            Bitmap src = ri.Bitmap;
            Bitmap dst = new Bitmap(Math.Max(1, Width), Math.Max(1, Height), PixelFormat.Format32bppArgb);
            dst.SetResolution(src.HorizontalResolution, src.VerticalResolution);
            using (Graphics g = Graphics.FromImage(dst))
            {
                g.InterpolationMode = (Flags & RasterSizeFlags.Bicubic) != 0 ? InterpolationMode.HighQualityBicubic : InterpolationMode.NearestNeighbor;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                using (ImageAttributes ia = new ImageAttributes())
                {
                    // 端の画素を引き伸ばして縁がにじまないようにする
                    ia.SetWrapMode(WrapMode.TileFlipXY);
                    g.DrawImage(src, new Rectangle(0, 0, dst.Width, dst.Height), 0, 0, src.Width, src.Height, GraphicsUnit.Pixel, ia);
                }
            }
            ri.Replace(dst);
        }
    }
}

namespace Leadtools.Twain
{
    [Flags]
    public enum TwainUserInterfaceFlags { None = 0, Show = 1, Modal = 2 }

    public class TwainAcquirePageEventArgs : EventArgs
    {
        internal TwainAcquirePageEventArgs(IRasterImage image) { Image = image; }
        public IRasterImage Image { get; private set; }
    }

    public delegate void TwainAcquirePageEventHandler(object sender, TwainAcquirePageEventArgs e);

    /// <summary>TWAIN session: no scanner can be reached here, so no source is found and no page arrives.</summary>
    public class TwainSession
    {
#pragma warning disable 67
        public event TwainAcquirePageEventHandler AcquirePage;
#pragma warning restore 67

        public void Startup(IWin32Window owner, string manufacturer, string productFamily, string version, string application)
        {
        }

        /// <summary>There are no TWAIN sources to choose from.</summary>
        public void SelectSource()
        {
        }

        /// <summary>No source, so no AcquirePage is raised.</summary>
        public void Acquire(TwainUserInterfaceFlags flags)
        {
        }

        public void Shutdown()
        {
        }
    }
}
