/*
 * Shared static helpers: VB-style 1-based string functions, Shift-JIS character codes and byte
 * counts, conversion between "@<name>" tags and control characters for barcode data, unit
 * conversion around an internal unit of 1/96 inch, and path, CSV, log and part-check helpers.
 * Shift-JIS work goes through the SJis field, fetched once from
 * clsTextEncode.GetEncodingOrNull(932); when it is null, hand-written fallbacks cover ASCII and
 * half-width kana. TextToCtrl and CtrlToText undo each other for tags and control characters, and
 * the RCL, tag-stripping and hex functions build on TextToCtrl. fDispDpiX and fDispDpiY hold 96
 * until SetDispDpi replaces them with the screen's values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace New_Studio
{
    //===============================================================================
    //名前空間: New_Studio
    //クラス名: clsTools
    //
    //機　能: プログラム全体で使う共通関数群
    //      ・VB互換の文字列関数（位置は1から数える）
    //      ・数値の読み取り（不正な値は 0 / false）
    //      ・制御コードのタグ（@<ESC> など）と制御文字の相互変換
    //      ・単位変換（mm・inch・内部単位(1/96inch)・twip・point・プリンタドット）
    //      ・パス、ファイル、部品チェック
    //呼び出し側は例外を捕まえないので、どの関数も不正な引数で例外を出さない。
    //===============================================================================
    internal static class clsTools
    {
        #region 定数
        /// <summary>内部単位（画面単位）の DPI。部品の座標・サイズはこの単位で持つ</summary>
        private const float SCR_DPI = 96f;
        /// <summary>1inch の mm</summary>
        private const float MM_PER_INCH = 25.4f;
        /// <summary>1inch の twip</summary>
        private const float TWIP_PER_INCH = 1440f;
        /// <summary>1inch の point</summary>
        private const float POINT_PER_INCH = 72f;
        /// <summary>ファイルに書き込むソフトのバージョン（3.01 以下にしない：QRバージョンの読み込みが変わる）</summary>
        private const string FILE_VERSION = "3.10";
        #endregion

        #region 画面DPI
        /// <summary>起動時に取得した画面の横DPI</summary>
        public static float fDispDpiX = SCR_DPI;
        /// <summary>起動時に取得した画面の縦DPI</summary>
        public static float fDispDpiY = SCR_DPI;
        #endregion

        #region Shift-JIS
        /// <summary>
        /// Shift-JIS のエンコーディング。使えない環境では null
        /// </summary>
        private static readonly Encoding SJis = clsTextEncode.GetEncodingOrNull(932);

        /// <summary>
        /// 1文字の Shift-JIS のバイト数（1 または 2）
        /// </summary>
        internal static int SJisByteCnt(char c)
        {
            // ASCII and half-width katakana U+FF61–U+FF9F take one byte in Shift-JIS and are
            // answered without the encoding; other characters ask SJis, and count as 2 when it is
            // unavailable.
            if (c < 0x80) return 1;
            if (c >= '\uFF61' && c <= '\uFF9F') return 1;  //半角カナ
            Encoding enc = SJis;
            if (enc != null)
            {
                return enc.GetByteCount(new char[] { c });
            }
            return 2;
        }

        /// <summary>
        /// 文字列を Shift-JIS のバイト列にする
        /// </summary>
        private static byte[] GetSJisBytes(string s)
        {
            Encoding enc = SJis;
            if (enc != null)
            {
                return enc.GetBytes(s);
            }
            // Fallback without code page 932: ASCII stays as is, half-width kana move by a fixed
            // offset, and everything else becomes '?', one byte each.
            List<byte> lst = new List<byte>();
            foreach (char c in s)
            {
                if (c < 0x80)
                {
                    lst.Add((byte)c);
                }
                else if (c >= '\uFF61' && c <= '\uFF9F')
                {
                    // U+FF61 maps to 0xA1 and U+FF9F to 0xDF; for example U+FF71 gives 0xFF71 -
                    // 0xFF61 + 0xA1 = 0xB1.
                    lst.Add((byte)(c - 0xFF61 + 0xA1));
                }
                else
                {
                    lst.Add((byte)'?');
                }
            }
            return lst.ToArray();
        }
        #endregion

        #region A 文字列関数（VB互換・1から数える）
        /// <summary>
        /// 左から iLen 文字を返す
        /// </summary>
        public static string Left(string sData, int iLen)
        {
            // Null or a non-positive length gives "", and a length past the end returns the whole
            // string instead of throwing.
            if (sData == null || iLen <= 0) return "";
            if (iLen >= sData.Length) return sData;
            return sData.Substring(0, iLen);
        }

        /// <summary>
        /// 右から iLen 文字を返す
        /// </summary>
        public static string Right(string sData, int iLen)
        {
            if (sData == null || iLen <= 0) return "";
            if (iLen >= sData.Length) return sData;
            // Right("ABCDE", 2) starts at index 5 - 2 = 3 and returns "DE".
            return sData.Substring(sData.Length - iLen, iLen);
        }

        /// <summary>
        /// iStart 文字目（1から）から iLen 文字を返す。範囲外は切り詰める
        /// </summary>
        public static string Mid(string sData, int iStart, int iLen)
        {
            if (sData == null || iLen <= 0) return "";
            // Positions before 1 still use up length: Mid("ABCDE", -1, 4) becomes start 1 with
            // length 4 + (-1 - 1) = 2 and returns "AB".
            if (iStart < 1)
            {
                iLen += iStart - 1;
                iStart = 1;
                if (iLen <= 0) return "";
            }
            if (iStart > sData.Length) return "";
            // Clamps to the end: Mid("ABCDE", 4, 10) cuts the length to 5 - 3 = 2 and returns
            // "DE".
            if (iStart - 1 + iLen > sData.Length)
            {
                iLen = sData.Length - (iStart - 1);
            }
            return sData.Substring(iStart - 1, iLen);
        }

        /// <summary>
        /// 先頭文字の文字コード（Shift-JIS）。半角カナは 0xA1～0xDF、全角は2バイトの値。空文字は 0
        /// </summary>
        public static int Asc(string sData)
        {
            if (string.IsNullOrEmpty(sData)) return 0;
            char c = sData[0];
            if (c < 0x80) return c;
            // Same offset as GetSJisBytes, so half-width kana give 0xA1–0xDF even without the
            // encoding.
            if (c >= '\uFF61' && c <= '\uFF9F') return c - 0xFF61 + 0xA1;
            byte[] b = GetSJisBytes(c.ToString());
            if (b.Length == 1) return b[0];
            // Two bytes combine high byte first: bytes 0x82 and 0xA0 give 0x82A0.
            if (b.Length >= 2) return (b[0] << 8) | b[1];
            return 0;
        }

        /// <summary>
        /// 文字コード（Shift-JIS）から文字を返す
        /// </summary>
        public static string Chr(int iCode)
        {
            // A negative code is taken as its 16-bit pattern, so -32096 becomes 0xFFFF & -32096 =
            // 0x82A0 and decodes as those two bytes.
            if (iCode < 0) iCode &= 0xFFFF;
            if (iCode < 0x80) return ((char)iCode).ToString();
            if (iCode >= 0xA1 && iCode <= 0xDF) return ((char)(iCode - 0xA1 + 0xFF61)).ToString();
            Encoding enc = SJis;
            // Without code page 932 the number is used directly as a UTF-16 code unit.
            if (enc == null) return ((char)iCode).ToString();
            try
            {
                // Values up to 0xFF outside the kana range decode as one byte; larger ones split
                // into high and low byte, the reverse of Asc. A decoding exception gives "".
                if (iCode <= 0xFF)
                {
                    return enc.GetString(new byte[] { (byte)iCode });
                }
                return enc.GetString(new byte[] { (byte)(iCode >> 8), (byte)(iCode & 0xFF) });
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// 文字をそのまま文字列にする（キー入力の文字用）
        /// </summary>
        public static string Chr(char cData)
        {
            return cData.ToString();
        }

        /// <summary>
        /// sFind が最初に現れる位置（1から）。無ければ 0
        /// </summary>
        public static int InStr(string sData, string sFind)
        {
            if (sData == null || sFind == null) return 0;
            // An empty search string is found at position 1 unless the data is empty too; the
            // search is ordinal and IndexOf's -1 becomes 0, so InStr("ABC", "C") = 3.
            if (sFind == "") return sData == "" ? 0 : 1;
            return sData.IndexOf(sFind, StringComparison.Ordinal) + 1;
        }

        /// <summary>
        /// Shift-JIS でのバイト数
        /// </summary>
        public static int LenB(string sData)
        {
            if (string.IsNullOrEmpty(sData)) return 0;
            int iCnt = 0;
            foreach (char c in sData)
            {
                // One ASCII letter plus one full-width character counts 1 + 2 = 3.
                iCnt += SJisByteCnt(c);
            }
            return iCnt;
        }

        /// <summary>
        /// 前後の空白を取る（null は ""）
        /// </summary>
        public static string Trim(string sData)
        {
            if (sData == null) return "";
            return sData.Trim();
        }

        /// <summary>
        /// 全角（2バイト）文字の数
        /// </summary>
        public static int GetKanjiStrCnt(string sData)
        {
            if (string.IsNullOrEmpty(sData)) return 0;
            int iCnt = 0;
            foreach (char c in sData)
            {
                // Only characters with a two-byte Shift-JIS form count, so half-width kana are
                // left out.
                if (SJisByteCnt(c) >= 2) iCnt++;
            }
            return iCnt;
        }

        //半角カナ(U+FF61～U+FF9F)に対応する全角文字
        private const string ZEN_KANA =
            "。「」、・ヲァィゥェォャュョッーアイウエオカキクケコサシスセソタチツテトナニヌネノハヒフヘホマミムメモヤユヨラリルレロワン゛゜";
        //濁点が付けられる文字
        private const string DAKU_SRC = "カキクケコサシスセソタチツテトハヒフヘホウ";
        /// <summary>
        /// Each DAKU_DST character is the voiced form of the DAKU_SRC character at the same index,
        /// and HANDAKU_DST pairs with HANDAKU_SRC the same way, so each pair must keep equal length
        /// and order.
        /// </summary>
        private const string DAKU_DST = "ガギグゲゴザジズゼゾダヂヅデドバビブベボヴ";
        //半濁点が付けられる文字
        private const string HANDAKU_SRC = "ハヒフヘホ";
        private const string HANDAKU_DST = "パピプペポ";

        /// <summary>
        /// 半角カナを全角カナに変換する（濁点・半濁点は前の文字とまとめる）
        /// </summary>
        public static string ChgWide(string sData)
        {
            if (string.IsNullOrEmpty(sData)) return "";
            StringBuilder sb = new StringBuilder(sData.Length);
            foreach (char c in sData)
            {
                if (c >= '\uFF61' && c <= '\uFF9F')
                {
                    // ZEN_KANA holds 63 characters in the order of U+FF61–U+FF9F, so c - 0xFF61
                    // indexes it directly.
                    char z = ZEN_KANA[c - 0xFF61];
                    // A voiced (U+FF9E) or semi-voiced (U+FF9F) mark merges into the last appended
                    // character when that has a combined form: "ｶﾞ" first appends カ, then the mark
                    // replaces it with ガ. The check looks at whatever was appended last, so a
                    // full-width カ already in the input combines too; otherwise the mark is kept
                    // as a standalone ゛ or ゜.
                    if ((c == '\uFF9E' || c == '\uFF9F') && sb.Length > 0)
                    {
                        char p = sb[sb.Length - 1];
                        int i = (c == '\uFF9E') ? DAKU_SRC.IndexOf(p) : HANDAKU_SRC.IndexOf(p);
                        if (i >= 0)
                        {
                            sb[sb.Length - 1] = (c == '\uFF9E') ? DAKU_DST[i] : HANDAKU_DST[i];
                            continue;
                        }
                    }
                    sb.Append(z);
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
        #endregion

        #region B 数値の読み取り（不正は 0 / false）
        /// <summary>
        /// 整数に変換する。変換できなければ 0
        /// </summary>
        public static int Parse_int(string sData)
        {
            int iRet;
            if (sData == null) return 0;
            // Current culture first, invariant second; null, text and values beyond int such as
            // "3000000000" all give 0.
            if (int.TryParse(sData, NumberStyles.Integer, CultureInfo.CurrentCulture, out iRet)) return iRet;
            if (int.TryParse(sData, NumberStyles.Integer, CultureInfo.InvariantCulture, out iRet)) return iRet;
            return 0;
        }

        /// <summary>
        /// 整数（long）に変換する。変換できなければ 0
        /// </summary>
        public static long Parse_long(string sData)
        {
            long lRet;
            if (sData == null) return 0;
            if (long.TryParse(sData, NumberStyles.Integer, CultureInfo.CurrentCulture, out lRet)) return lRet;
            if (long.TryParse(sData, NumberStyles.Integer, CultureInfo.InvariantCulture, out lRet)) return lRet;
            return 0;
        }

        /// <summary>
        /// 実数に変換する。変換できなければ 0（現在のカルチャ、だめならインバリアント）
        /// </summary>
        public static float Parse_float(string sData)
        {
            float fRet;
            if (sData == null) return 0f;
            // Under a culture whose decimal separator is a comma, "1.5" fails the first try
            // because Float allows no group separators, and the invariant pass returns 1.5.
            if (float.TryParse(sData, NumberStyles.Float, CultureInfo.CurrentCulture, out fRet)) return fRet;
            if (float.TryParse(sData, NumberStyles.Float, CultureInfo.InvariantCulture, out fRet)) return fRet;
            return 0f;
        }

        /// <summary>
        /// "True"/"False" を bool にする（大小文字は問わない。数字は 0 以外を true）。不正は false
        /// </summary>
        public static bool Parse_bool(string sData)
        {
            bool bRet;
            if (sData == null) return false;
            // "true" or " FALSE " match after trimming; otherwise an integer decides, so "2" is
            // true, "0" false, and "yes" false.
            if (bool.TryParse(sData.Trim(), out bRet)) return bRet;
            int iRet;
            if (int.TryParse(sData, NumberStyles.Integer, CultureInfo.InvariantCulture, out iRet)) return iRet != 0;
            return false;
        }
        #endregion

        #region C 制御コード
        //制御コードのタグ名（添字 = 文字コード 0x00～0x1F）
        private static readonly string[] CTRL_NAMES = {
            "NUL", "SOH", "STX", "ETX", "EOT", "ENQ", "ACK", "BEL",
            "BS",  "HT",  "LF",  "VT",  "FF",  "CR",  "SO",  "SI",
            "DLE", "DC1", "DC2", "DC3", "DC4", "NAK", "SYN", "ETB",
            "CAN", "EM",  "SUB", "ESC", "FS",  "GS",  "RS",  "US" };
        /// <summary>
        /// DEL (0x7F) lies outside the 0x00–0x1F table and is handled by this separate name.
        /// </summary>
        private const string TAG_DEL = "DEL";
        /// <summary>FNC1 のタグ</summary>
        private const string TAG_FNC1 = "@<FNC1>";
        /// <summary>変換後の FNC1（Code128 の自動コード選択が "@G" を FNC1 として扱う）</summary>
        private const string CTRL_FNC1 = "@G";

        /// <summary>
        /// タグ名から制御文字を返す。知らない名前は -1
        /// </summary>
        private static int GetCtrlCode(string sName)
        {
            if (sName == TAG_DEL) return 0x7F;
            // Names match case-sensitively, so "esc" returns -1; a name's index is its character
            // code, e.g. "ESC" at index 27 = 0x1B.
            for (int i = 0; i < CTRL_NAMES.Length; i++)
            {
                if (CTRL_NAMES[i] == sName) return i;
            }
            return -1;
        }

        /// <summary>
        /// "@&lt;ESC&gt;" などのタグを制御文字に、"@&lt;FNC1&gt;" を "@G" に変換する。
        /// 知らないタグ（@&lt;A&gt; など）はそのまま残す
        /// </summary>
        public static string TextToCtrl(string sData)
        {
            if (string.IsNullOrEmpty(sData)) return "";
            StringBuilder sb = new StringBuilder(sData.Length);
            int i = 0;
            while (i < sData.Length)
            {
                // A tag needs "@<" and a later '>'; the text between them is the name.
                if (sData[i] == '@' && i + 1 < sData.Length && sData[i + 1] == '<')
                {
                    int iEnd = sData.IndexOf('>', i + 2);
                    if (iEnd > 0)
                    {
                        string sName = sData.Substring(i + 2, iEnd - i - 2);
                        // FNC1 has no control character of its own and becomes the two characters
                        // "@G".
                        if (sName == "FNC1")
                        {
                            sb.Append(CTRL_FNC1);
                            i = iEnd + 1;
                            continue;
                        }
                        int iCode = GetCtrlCode(sName);
                        if (iCode >= 0)
                        {
                            sb.Append((char)iCode);
                            i = iEnd + 1;
                            continue;
                        }
                    }
                }
                // Unknown names and an "@<" with no closing '>' copy only the '@' and move on one
                // character, so a tag nested inside is still found: "@<X@<CR>" keeps "@<X" and
                // turns the trailing "@<CR>" into 0x0D.
                sb.Append(sData[i]);
                i++;
            }
            return sb.ToString();
        }

        /// <summary>
        /// 制御文字を "@&lt;ESC&gt;" などのタグに、"@G" を "@&lt;FNC1&gt;" に戻す（TextToCtrl の逆）
        /// </summary>
        public static string CtrlToText(string sData)
        {
            if (string.IsNullOrEmpty(sData)) return "";
            StringBuilder sb = new StringBuilder(sData.Length);
            for (int i = 0; i < sData.Length; i++)
            {
                char c = sData[i];
                // Every "@G" pair becomes the FNC1 tag, including one typed literally, since
                // TextToCtrl stores FNC1 in exactly that form.
                if (c == '@' && i + 1 < sData.Length && sData[i + 1] == 'G')
                {
                    sb.Append(TAG_FNC1);
                    i++;
                }
                else if (c < 0x20)
                {
                    // c is below 0x20 here, so it always indexes CTRL_NAMES: 0x0D gives "@<CR>".
                    sb.Append("@<").Append(CTRL_NAMES[c]).Append(">");
                }
                else if (c == 0x7F)
                {
                    sb.Append("@<").Append(TAG_DEL).Append(">");
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// RCL で「すべての制御コードを使用する」ときの変換。すべての制御コードのタグを制御文字にする
        /// </summary>
        public static string TextToCtrl3(string sData)
        {
            return TextToCtrl(sData);
        }

        /// <summary>
        /// TextToCtrl3 の逆変換
        /// </summary>
        public static string CtrlToText3(string sData)
        {
            return CtrlToText(sData);
        }

        /// <summary>
        /// RCL の文字列データ用に変換する。残っているタグを制御文字にし、FNC1（"@G"）は GS にする
        /// </summary>
        public static string ChgCtrlTypeToRcl(string sData)
        {
            if (string.IsNullOrEmpty(sData)) return "";
            // TextToCtrl runs first so "@<FNC1>" has already become "@G" before every "@G" is
            // replaced by GS (0x1D); "A@<FNC1>B" ends as 'A', 0x1D, 'B'.
            return TextToCtrl(sData).Replace(CTRL_FNC1, ((char)0x1D).ToString());
        }

        /// <summary>
        /// 制御コードのタグ（@&lt;ESC&gt;、@&lt;FNC1&gt;、@&lt;A&gt; など）を取り除く（読取りデータとの比較用）
        /// </summary>
        public static string ChgCtrlTypeToNoshing(string sData)
        {
            if (string.IsNullOrEmpty(sData)) return "";
            StringBuilder sb = new StringBuilder(sData.Length);
            int i = 0;
            while (i < sData.Length)
            {
                if (sData[i] == '@' && i + 1 < sData.Length && sData[i + 1] == '<')
                {
                    int iEnd = sData.IndexOf('>', i + 2);
                    if (iEnd > 0)
                    {
                        string sName = sData.Substring(i + 2, iEnd - i - 2);
                        // Drops FNC1, the names A, B and C and every control-code name; other tags
                        // stay, so "@<A>123@<CR>" becomes "123" while "@<X>1" is unchanged.
                        if (sName == "FNC1" || sName == "A" || sName == "B" || sName == "C" || GetCtrlCode(sName) >= 0)
                        {
                            i = iEnd + 1;
                            continue;
                        }
                    }
                }
                sb.Append(sData[i]);
                i++;
            }
            return sb.ToString();
        }

        /// <summary>
        /// アスキーコンバート：1バイトごとに2桁の16進の文字コードにする（"AB" → "4142"）。
        /// タグは先に制御文字にする（"@&lt;NUL&gt;" → "00"）。全角文字は Shift-JIS の2バイト分
        /// </summary>
        public static string TextToAscii(string sData)
        {
            if (string.IsNullOrEmpty(sData)) return "";
            // Tags become control characters before encoding, so "@<NUL>A" yields bytes 00 41 and
            // the text "0041", each byte as two uppercase hex digits.
            byte[] b = GetSJisBytes(TextToCtrl(sData));
            StringBuilder sb = new StringBuilder(b.Length * 2);
            foreach (byte x in b)
            {
                sb.Append(x.ToString("X2"));
            }
            return sb.ToString();
        }
        #endregion

        #region D 単位変換（P:内部単位(1/96inch) M:mm I:inch T:twip、_PF はプリンタドット）
        /// <summary>内部単位 → mm</summary>
        public static float PMComv_ScrF(float fData) { return fData / SCR_DPI * MM_PER_INCH; }
        /// <summary>内部単位 → inch</summary>
        public static float PIComv_ScrF(float fData) { return fData / SCR_DPI; }
        /// <summary>mm → 内部単位</summary>
        public static float MPComv_ScrF(float fData) { return fData / MM_PER_INCH * SCR_DPI; }
        /// <summary>inch → 内部単位</summary>
        public static float IPComv_ScrF(float fData) { return fData * SCR_DPI; }

        /// <summary>内部単位 → mm（座標）</summary>
        public static PointF PMComv_Scr(PointF pt) { return new PointF(PMComv_ScrF(pt.X), PMComv_ScrF(pt.Y)); }
        /// <summary>内部単位 → inch（座標）</summary>
        public static PointF PIComv_Scr(PointF pt) { return new PointF(PIComv_ScrF(pt.X), PIComv_ScrF(pt.Y)); }
        /// <summary>mm → 内部単位（座標）</summary>
        public static PointF MPComv_Scr(PointF pt) { return new PointF(MPComv_ScrF(pt.X), MPComv_ScrF(pt.Y)); }
        /// <summary>inch → 内部単位（座標）</summary>
        public static PointF IPComv_Scr(PointF pt) { return new PointF(IPComv_ScrF(pt.X), IPComv_ScrF(pt.Y)); }

        /// <summary>内部単位 → mm（サイズ）</summary>
        public static SizeF PMComv_ScrSize(SizeF sz) { return new SizeF(PMComv_ScrF(sz.Width), PMComv_ScrF(sz.Height)); }
        /// <summary>内部単位 → inch（サイズ）</summary>
        public static SizeF PIComv_ScrSize(SizeF sz) { return new SizeF(PIComv_ScrF(sz.Width), PIComv_ScrF(sz.Height)); }
        /// <summary>mm → 内部単位（サイズ）</summary>
        public static SizeF MPComv_ScrSize(SizeF sz) { return new SizeF(MPComv_ScrF(sz.Width), MPComv_ScrF(sz.Height)); }
        /// <summary>inch → 内部単位（サイズ）</summary>
        public static SizeF IPComv_ScrSize(SizeF sz) { return new SizeF(IPComv_ScrF(sz.Width), IPComv_ScrF(sz.Height)); }

        /// <summary>プリンタドット → mm</summary>
        public static float PMComv_PF(float fDot, int iDpi) { return iDpi <= 0 ? 0f : fDot / iDpi * MM_PER_INCH; }
        /// <summary>プリンタドット → inch</summary>
        public static float PIComv_PF(float fDot, int iDpi) { return iDpi <= 0 ? 0f : fDot / iDpi; }
        /// <summary>mm → プリンタドット</summary>
        public static float MPComv_PF(float fData, int iDpi) { return fData / MM_PER_INCH * iDpi; }
        /// <summary>inch → プリンタドット</summary>
        public static float IPComv_PF(float fData, int iDpi) { return fData * iDpi; }

        /// <summary>mm → inch</summary>
        public static float MIComv_Scr(float fData) { return fData / MM_PER_INCH; }
        /// <summary>inch → mm</summary>
        public static float IMComv_Scr(float fData) { return fData * MM_PER_INCH; }

        /// <summary>twip → 内部単位</summary>
        public static float TPComv_ScrF(double dTwip) { return (float)(dTwip / TWIP_PER_INCH * SCR_DPI); }
        /// <summary>内部単位 → twip</summary>
        public static float PTComv_ScrF(int iData) { return iData / SCR_DPI * TWIP_PER_INCH; }
        /// <summary>プリンタドット → twip</summary>
        public static float PTComv_PF(int iDot, int iDpi) { return iDpi <= 0 ? 0f : (float)iDot / iDpi * TWIP_PER_INCH; }

        /// <summary>point → 内部単位</summary>
        public static float PPComv_ScrF(float fPoint) { return fPoint / POINT_PER_INCH * SCR_DPI; }
        /// <summary>point → プリンタドット</summary>
        public static float PPComv_PF(float fPoint, int iDpi) { return fPoint / POINT_PER_INCH * iDpi; }

        /// <summary>内部単位 → プリンタドット</summary>
        public static float GetChgDPIPix_f(float fData, int iDpi) { return fData * iDpi / SCR_DPI; }
        /// <summary>内部単位 → プリンタドット（四捨五入）</summary>
        public static int GetChgDPIPix_I(float fData, int iDpi) { return (int)Math.Round(GetChgDPIPix_f(fData, iDpi), MidpointRounding.AwayFromZero); }
        /// <summary>内部単位 → プリンタドット（座標）</summary>
        public static Point GetChgDPIPix_P(PointF pt, int iDpi) { return new Point(GetChgDPIPix_I(pt.X, iDpi), GetChgDPIPix_I(pt.Y, iDpi)); }
        /// <summary>内部単位 → プリンタドット（サイズ）</summary>
        public static Size GetChgDPIPix_S(SizeF sz, int iDpi) { return new Size(GetChgDPIPix_I(sz.Width, iDpi), GetChgDPIPix_I(sz.Height, iDpi)); }

        /// <summary>プリンタドット → 内部単位</summary>
        public static float GetChgPix_PriToScr_F(float fDot, int iDpi) { return iDpi <= 0 ? 0f : fDot * SCR_DPI / iDpi; }

        /// <summary>イメージのピクセル（iDpi）→ 内部単位（サイズ）</summary>
        public static SizeF GetChgImageSize(SizeF sz, int iDpi) { return new SizeF(GetChgImageSize_f(sz.Width, iDpi), GetChgImageSize_f(sz.Height, iDpi)); }
        /// <summary>イメージのピクセル（iDpi）→ 内部単位</summary>
        public static float GetChgImageSize_f(float fPix, int iDpi) { return GetChgPix_PriToScr_F(fPix, iDpi); }

        /// <summary>
        /// ドット数を別の DPI のドット数にする（四捨五入）
        /// </summary>
        public static int ChgDotDPI(float fDot, int iOldDpi, int iNewDpi)
        {
            // A non-positive old DPI cannot scale, so the dots are only rounded.
            if (iOldDpi <= 0) return (int)Math.Round(fDot, MidpointRounding.AwayFromZero);
            // Scaling 100 dots from 203 dpi to 300 dpi gives 100 × 300 / 203 = 147.78, rounded to
            // 148; AwayFromZero turns 2.5 into 3, not the even 2.
            return (int)Math.Round(fDot * iNewDpi / iOldDpi, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 90°・270°のときは幅と高さを入れ替える
        /// </summary>
        public static SizeF GetRotateSize(SizeF sz, int iRotate)
        {
            // Normalises any angle into 0–359, negatives included: -90 gives ((-90 % 360) + 360) %
            // 360 = 270 and 450 gives 90, and both swap width and height.
            int iRot = ((iRotate % 360) + 360) % 360;
            if (iRot == 90 || iRot == 270)
            {
                return new SizeF(sz.Height, sz.Width);
            }
            return sz;
        }

        /// <summary>
        /// RCL の刻み（0.127mm・0.254mm など）の倍数に丸める
        /// </summary>
        public static decimal SetRclPoint(decimal dValue, decimal dStep)
        {
            if (dStep <= 0) return dValue;
            // Decimal keeps the steps exact: 1.00 mm with step 0.127 gives 7.874, rounded to 8,
            // times 0.127 = 1.016. A zero or negative step returns the value unchanged.
            return Math.Round(dValue / dStep, MidpointRounding.AwayFromZero) * dStep;
        }

        /// <summary>
        /// 下限より小さい値は下限にする
        /// </summary>
        public static float MinLimit(float fValue, float fMin)
        {
            return fValue < fMin ? fMin : fValue;
        }
        #endregion

        #region E 画面
        /// <summary>
        /// 画面の DPI を取っておく
        /// </summary>
        public static void SetDispDpi()
        {
            try
            {
                // A Graphics for the desktop (IntPtr.Zero) reports the screen DPI; on failure the
                // fields keep what they held, 96 at start.
                using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                {
                    fDispDpiX = g.DpiX;
                    fDispDpiY = g.DpiY;
                }
            }
            catch (Exception)
            {
                //取れないときは 96 のまま
            }
        }

        /// <summary>
        /// Color を Win32 の COLORREF（0x00BBGGRR）にする
        /// </summary>
        public static int ChgColor(Color color)
        {
            // Red goes to the low byte and alpha is dropped: R 0x12, G 0x34, B 0x56 give
            // 0x00563412.
            return ColorTranslator.ToWin32(color);
        }

        /// <summary>
        /// TrackBar に範囲内に収めた値をセットする
        /// </summary>
        public static void SetTrackValue(TrackBar track, int iValue)
        {
            if (track == null) return;
            // TrackBar.Value throws ArgumentOutOfRangeException outside Minimum–Maximum, so the
            // value is clamped first.
            if (iValue < track.Minimum) iValue = track.Minimum;
            if (iValue > track.Maximum) iValue = track.Maximum;
            track.Value = iValue;
        }
        #endregion

        #region F ファイル・アプリケーション
        /// <summary>
        /// 実行ファイルのフォルダ（最後に区切り文字付き）
        /// </summary>
        public static string GetAppPath()
        {
            string sPath = "";
            try
            {
                sPath = Path.GetDirectoryName(Application.ExecutablePath);
            }
            catch (Exception)
            {
                // Used when the executable path cannot be read; AddSeparator does not double a
                // separator already at the end.
                sPath = AppDomain.CurrentDomain.BaseDirectory;
            }
            return AddSeparator(sPath);
        }

        /// <summary>
        /// 設定ファイルを保存するフォルダ（最後に区切り文字付き）。無ければ作る
        /// </summary>
        public static string GetSettingPath()
        {
            // The folder is New_Studio under the user's application data; a failure to create it
            // is swallowed and the path is returned anyway.
            string sPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "New_Studio");
            try
            {
                if (!Directory.Exists(sPath))
                {
                    Directory.CreateDirectory(sPath);
                }
            }
            catch (Exception)
            {
                //作れないときも同じパスを返す（読み書きする側で失敗する）
            }
            return AddSeparator(sPath);
        }

        /// <summary>
        /// パスの最後に区切り文字を付ける
        /// </summary>
        private static string AddSeparator(string sPath)
        {
            if (string.IsNullOrEmpty(sPath)) return "";
            char c = sPath[sPath.Length - 1];
            // Either separator counts, so "C:/a/" stays as it is and "C:\a" becomes "C:\a\".
            if (c == Path.DirectorySeparatorChar || c == Path.AltDirectorySeparatorChar) return sPath;
            return sPath + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// ファイルパスのフォルダ部分（最後の区切り文字なし）。取れなければ ""
        /// </summary>
        public static string GetDirectoryName(string sPath)
        {
            if (string.IsNullOrEmpty(sPath)) return "";
            try
            {
                string sRet = Path.GetDirectoryName(sPath);
                // Path.GetDirectoryName returns null for a root such as "C:\", which then becomes
                // "C:"; "C:\a\b.csv" gives "C:\a". Any exception it throws gives "".
                if (sRet == null) return CutRightRoot(sPath);
                return sRet;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// フォルダパスの最後の区切り文字を取る（"C:\" → "C:"）
        /// </summary>
        public static string CutRightRoot(string sPath)
        {
            if (string.IsNullOrEmpty(sPath)) return "";
            // Removes every trailing backslash or slash, not just one.
            return sPath.TrimEnd('\\', '/');
        }

        /// <summary>
        /// CSV の行（レコード）数。iKugiri 0:カンマ 1:タブ。読めなければ 0
        /// </summary>
        public static int GetCSVLineCnt(string sPath, int iKugiri)
        {
            int iCnt = 0;
            if (string.IsNullOrEmpty(sPath) || !File.Exists(sPath)) return 0;
            try
            {
                Encoding enc = clsTextEncode.GetEncodeing(sPath);
                // Detection returns null for pure ASCII or undecided data, and Encoding.Default is
                // used then.
                if (enc == null) enc = Encoding.Default;
                using (Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(sPath, enc))
                {
                    parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                    // Any iKugiri other than 0 means tab.
                    parser.SetDelimiters(iKugiri == 0 ? "," : "\t");
                    parser.TrimWhiteSpace = false;
                    while (!parser.EndOfData)
                    {
                        // Counts parsed records, not physical lines, so a quoted field spanning
                        // two lines counts once; a malformed line throws and the catch returns the
                        // count reached so far.
                        parser.ReadFields();
                        iCnt++;
                    }
                }
            }
            catch (Exception)
            {
                //読めたところまでの行数
            }
            return iCnt;
        }

        /// <summary>
        /// iKind 0:ファイルに書くバージョン 1:ウィンドウのタイトル
        /// </summary>
        public static string GetTitle(int iKind)
        {
            // 0 gives the bare version; any other value gives a title such as "<name> Ver3.10",
            // the name from Application.ProductName or, if empty, the assembly name.
            if (iKind == 0)
            {
                return FILE_VERSION;
            }
            string sName = "";
            try
            {
                sName = Application.ProductName;
            }
            catch (Exception)
            {
                sName = "";
            }
            if (string.IsNullOrEmpty(sName))
            {
                sName = Assembly.GetExecutingAssembly().GetName().Name;
            }
            return sName + " Ver" + FILE_VERSION;
        }

        /// <summary>
        /// バーコードリーダーの読取りデータを印刷ログと同じフォルダのログに追記する（Shift-JIS）
        /// </summary>
        public static void WriteBarReadLog(string sReadData, clsPageSetting PageSetting)
        {
            try
            {
                string sLogPath = clsOption.sPrintLogPass;
                if (string.IsNullOrEmpty(sLogPath))
                {
                    // Without a print-log path, log.txt in the save folder is used as the base
                    // name.
                    sLogPath = clsOption.sSavePath + "log.txt";
                }
                // "_BarRead" goes before the extension: "C:\log\print.csv" becomes
                // "C:\log\print_BarRead.csv".
                string sFile = GetDirectoryName(sLogPath) + Path.DirectorySeparatorChar
                    + Path.GetFileNameWithoutExtension(sLogPath) + "_BarRead" + Path.GetExtension(sLogPath);
                string sPrinter = "";
                string sFormat = "";
                if (PageSetting != null)
                {
                    sPrinter = PageSetting.PrinterName;
                    sFormat = PageSetting.NowFilePath;
                }
                // Shift-JIS when available, otherwise the system default encoding.
                Encoding enc = SJis ?? Encoding.Default;
                string sLine = DateTime.Now.ToString("yyyy/MM/dd") + "," + DateTime.Now.ToString("HH:mm:ss") + ","
                    + sPrinter + "," + sFormat + "," + (sReadData ?? "") + "\r\n";
                // The header line is written only when the file is new; each call then appends one
                // line of date, time, printer, format file and read data.
                if (!File.Exists(sFile))
                {
                    File.AppendAllText(sFile, "Date,Time,Printer,File name,Read data" + "\r\n", enc);
                }
                File.AppendAllText(sFile, sLine, enc);
            }
            catch (Exception)
            {
                //ログが書けなくても印刷は続ける
            }
        }
        #endregion

        #region G チェック
        /// <summary>
        /// 部品のデータチェック（部品ごとの PartsCheck を呼ぶ）。負の値はエラー
        /// </summary>
        public static int CheckParts(clsParts_Base PartsBase, string sData, bool bPrintFlg, bool bMsg)
        {
            // A null part or any type not in the switch returns 0, which is not an error value.
            if (PartsBase == null) return 0;
            switch (PartsBase.PartsType)
            {
                // Each case casts to the class for that type and calls its own PartsCheck with the
                // same arguments.
                case enPartsType.Text:
                    return ((clsParts_Text)PartsBase).PartsCheck(sData, bPrintFlg, bMsg);
                case enPartsType.Barcode:
                    return ((clsParts_Barcode)PartsBase).PartsCheck(sData, bPrintFlg, bMsg);
                case enPartsType.D2Code:
                    return ((clsParts_2DCode)PartsBase).PartsCheck(sData, bPrintFlg, bMsg);
                case enPartsType.Link:
                    return ((clsParts_Link)PartsBase).PartsCheck(sData, bPrintFlg, bMsg);
            }
            return 0;
        }

        /// <summary>
        /// バーコードリーダーの読取りデータが印刷データと合うか。
        /// 印刷データはカンマ区切り（読取りチェック部品ごと）。読取りデータも同じ区切りで、順番は問わない
        /// </summary>
        public static bool ChkBarData(string sBarData, string sReadData)
        {
            if (sBarData == null) sBarData = "";
            if (sReadData == null) sReadData = "";
            // CR is dropped and LF becomes a comma, so a reader sending "A\r\nB\r\n" gives "A,B"
            // once the outer commas are trimmed.
            string sRead = sReadData.Replace("\r", "").Replace("\n", ",").Trim(',');
            if (sBarData == sRead) return true;

            // Compared as a multiset: the counts must match and each printed item removes one
            // equal read item. "A,B" against read "B,A" is true; "A,A" against "A,B" fails on the
            // second A.
            string[] arBar = sBarData.Split(',');
            List<string> lstRead = new List<string>(sRead.Split(','));
            if (lstRead.Count != arBar.Length) return false;
            foreach (string s in arBar)
            {
                int i = lstRead.IndexOf(s);
                if (i < 0) return false;
                lstRead.RemoveAt(i);
            }
            return true;
        }

        /// <summary>
        /// RCL プリンタで RSS（拡張バーコード）が使えるか（RSS 対応機種のとき true）
        /// </summary>
        public static bool ChkRssUse()
        {
            clsPageSetting PageSetting = clsPartsListFunc.NowPageSetting;
            if (PageSetting == null || PageSetting.Printer_Com_Rcl == null) return false;
            // Only these two RCL printer types allow RSS; a missing page setting or RCL command
            // object gives false.
            return PageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR_RSS
                || PageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SRs_RSS;
        }
        #endregion
    }
}
