/*
 * Loads one printer bitmap font at a time from a text file in the Font folder. The font is kept in
 * static fields shared by all callers: its name, glyph strings, cell size and optional RCL font
 * number. LoadNittoFont resets these fields and then fills them line by line, and every later
 * lookup reads whatever font was loaded last. GetFontNo may swap in another font to read its
 * number, then reloads the previous one; failing that, it falls back to the font's position in the
 * sorted list from GetFontNames. SerchTorvevexFont and GetOneTorvevexFont only look at files and
 * leave the loaded font unchanged.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Text;

namespace New_Studio
{
    //===============================================================================
    //名前空間: New_Studio
    //クラス名: clsNittoFont
    //
    //機　能: プリンタのビットマップフォント（DURA_* フォント）を読み込んで持つ
    //      一度に持つのは一つのフォントだけ（sNowFontName）
    //
    //フォントファイル: <インストール先>Font\<フォント名>.fnt （テキスト、Shift-JIS/ASCII）
    //      1行目    : 横ドット数,縦ドット数[,RCLのフォント番号]
    //      2行目以降: 1行に1文字の字形。'0'/'1' を横ドット数×縦ドット数ならべる（左上から行ごと）
    //                 文字コード 0x20～0x7E の順、続けて半角カナ 0xA1～0xDF の順
    //                 （FontData の添字は Asc(文字)-32、半角カナは Asc(文字)-66）
    //      空行と ';' で始まる行は読み飛ばす。'0'/'1' 以外の文字は無視する
    //===============================================================================
    internal static class clsNittoFont
    {
        /// <summary>フォントファイルの拡張子</summary>
        private const string FONT_EXT = ".fnt";

        /// <summary>今読み込んでいるフォント名</summary>
        public static string sNowFontName = "";
        /// <summary>字形データ（"0"/"1" の文字列）。読めなかったときは空</summary>
        public static ArrayList FontData = new ArrayList();
        /// <summary>1文字の横ドット数</summary>
        public static int iFontSizeX = 0;
        /// <summary>1文字の縦ドット数</summary>
        public static int iFontSizeY = 0;
        /// <summary>今読み込んでいるフォントの RCL フォント番号（ファイルに無ければ -1）</summary>
        private static int iNowFontNo = -1;

        /// <summary>
        /// フォントファイルのフォルダ（最後に区切り文字付き）
        /// </summary>
        private static string GetFontDir()
        {
            // An empty install path falls back to the application folder.
            string sBase = clsOption.sInstallPath;
            if (string.IsNullOrEmpty(sBase))
            {
                sBase = clsTools.GetAppPath();
            }
            // The trailing separator lets GetFontPath append the file name by plain concatenation.
            return Path.Combine(sBase, "Font") + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// フォントファイルのパス
        /// </summary>
        private static string GetFontPath(string sFontName)
        {
            return GetFontDir() + sFontName + FONT_EXT;
        }

        /// <summary>
        /// フォントを読み込む。ファイルが無い・読めないときは字形なし（FontData.Count = 0）
        /// </summary>
        public static void LoadNittoFont(string sFontName)
        {
            // All shared state is reset before any file access. A missing or unreadable file
            // therefore leaves FontData empty, both sizes at 0 and the number at -1, while
            // sNowFontName still holds the requested name.
            if (sFontName == null) sFontName = "";
            sNowFontName = sFontName;
            FontData = new ArrayList();
            iFontSizeX = 0;
            iFontSizeY = 0;
            iNowFontNo = -1;

            string[] arLines;
            try
            {
                string sPath = GetFontPath(sFontName);
                // An empty name is never looked up; returning here still leaves the reset state in
                // place.
                if (sFontName == "" || !File.Exists(sPath)) return;
                arLines = File.ReadAllLines(sPath, Encoding.ASCII);
            }
            catch (Exception)
            {
                return;
            }

            bool bHead = true;
            foreach (string sLine in arLines)
            {
                string s = sLine.Trim();
                if (s == "" || s.StartsWith(";")) continue;
                // The first meaningful line is the header, and every later one becomes one glyph.
                if (bHead)
                {
                    string[] arHead = s.Split(',');
                    // A header without both sizes ends loading with no glyphs.
                    if (arHead.Length < 2) return;
                    iFontSizeX = clsTools.Parse_int(arHead[0].Trim());
                    iFontSizeY = clsTools.Parse_int(arHead[1].Trim());
                    if (arHead.Length >= 3)
                    {
                        int iNo;
                        // The third field is optional. An unparseable value keeps the number at -1
                        // instead of failing the load.
                        if (int.TryParse(arHead[2].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out iNo))
                        {
                            iNowFontNo = iNo;
                        }
                    }
                    // Non-positive sizes abort the load with both sizes back at 0, so the glyph
                    // cell count below is always positive.
                    if (iFontSizeX <= 0 || iFontSizeY <= 0)
                    {
                        iFontSizeX = 0;
                        iFontSizeY = 0;
                        return;
                    }
                    bHead = false;
                    continue;
                }
                //字形：'0'/'1' だけを取り出し、足りない分は '0' で埋める
                int iCells = iFontSizeX * iFontSizeY;
                // Example: a 5 x 7 font has 35 cells. A row "0110 1" yields "01101" padded with 30
                // zeros, and digits past the 35th are dropped, so every entry is exactly iCells
                // characters long.
                StringBuilder sb = new StringBuilder(iCells);
                foreach (char c in s)
                {
                    if (c == '0' || c == '1')
                    {
                        sb.Append(c);
                        if (sb.Length == iCells) break;
                    }
                }
                while (sb.Length < iCells) sb.Append('0');
                FontData.Add(sb.ToString());
            }
        }

        /// <summary>
        /// RCL のフォント番号（FNTF/DDF 命令で使う）。
        /// ファイルに番号があればそれ、無ければ使えるフォントの並び順（1から）。見つからなければ 0
        /// </summary>
        public static int GetFontNo(string sFontName)
        {
            if (sFontName == null) sFontName = "";
            // For a font other than the loaded one, that font is loaded only to read its number,
            // and the previous font is then reloaded. Each load assigns a new list to FontData, so
            // references held to the old list are not updated.
            if (sFontName != sNowFontName)
            {
                string sBkName = sNowFontName;
                LoadNittoFont(sFontName);
                int iNo = iNowFontNo;
                LoadNittoFont(sBkName);
                // A missing or negative number from the file falls through to the list position
                // below.
                if (iNo >= 0) return iNo;
            }
            else if (iNowFontNo >= 0)
            {
                return iNowFontNo;
            }
            // Fallback is the 1-based position in the case-insensitively sorted name list; for
            // example, the second name returns 2. A result of 0 means no matching file.
            string[] arNames = GetFontNames();
            for (int i = 0; i < arNames.Length; i++)
            {
                if (string.Compare(arNames[i], sFontName, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return i + 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// フォントファイルがあるか
        /// </summary>
        public static bool SerchTorvevexFont(string sFontName)
        {
            // An empty name, or any exception while building or testing the path, reports no font.
            if (string.IsNullOrEmpty(sFontName)) return false;
            try
            {
                return File.Exists(GetFontPath(sFontName));
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 使えるフォントのうち最初の一つの名前。無ければ ""
        /// </summary>
        public static string GetOneTorvevexFont()
        {
            string[] arNames = GetFontNames();
            if (arNames.Length == 0) return "";
            return arNames[0];
        }

        /// <summary>
        /// 使えるフォントの名前（名前順）
        /// </summary>
        public static string[] GetFontNames()
        {
            try
            {
                string sDir = GetFontDir();
                // A missing folder, or any exception while listing, returns an empty array instead
                // of throwing.
                if (!Directory.Exists(sDir)) return new string[0];
                string[] arFiles = Directory.GetFiles(sDir, "*" + FONT_EXT);
                string[] arNames = new string[arFiles.Length];
                for (int i = 0; i < arFiles.Length; i++)
                {
                    // Names are file names without the extension, so they can be passed straight
                    // back to LoadNittoFont and GetFontNo.
                    arNames[i] = Path.GetFileNameWithoutExtension(arFiles[i]);
                }
                // The case-insensitive sort fixes the order that GetFontNo uses as the fallback
                // number.
                Array.Sort(arNames, StringComparer.OrdinalIgnoreCase);
                return arNames;
            }
            catch (Exception)
            {
                return new string[0];
            }
        }
    }
}
