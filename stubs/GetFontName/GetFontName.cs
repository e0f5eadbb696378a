// Stand-in for the GetFontName COM library (GetFontName.ClsGetFontNameClass), written from the
// program's callers only: is a font installed (System.Drawing InstalledFontCollection). Printer
// device fonts cannot be listed through System.Drawing, so a printer is taken to offer exactly
// the installed fonts.
using System;
using System.Drawing;
using System.Drawing.Text;

namespace GetFontName
{
    public class ClsGetFontNameClass
    {
        /// <summary>0 when the font family is installed, -1 when not.</summary>
        public int FontChk(string fontName)
        {
            using (InstalledFontCollection fonts = new InstalledFontCollection())
            {
                foreach (FontFamily family in fonts.Families)
                {
                    if (string.Equals(family.Name, fontName, StringComparison.OrdinalIgnoreCase))
                    {
                        return 0;
                    }
                }
            }
            return -1;
        }

        /// <summary>0 when the font can be used on that printer (an installed font), -1 when not.</summary>
        public int PrinterFontChk(string printerName, string fontName)
        {
            return FontChk(fontName);
        }
    }
}
