/*
 * Guesses the text encoding of a CSV or text database file from at most its first 1 MiB.
 * GetEncodeing reads the bytes, and GetCode returns at the first test that decides: a byte order
 * mark, then 7-bit data with JIS escapes, then a strict UTF-8 scan, and last CountEuc weighed
 * against CountSJis. Pure 7-bit text without escapes, unreadable files and bytes valid as neither
 * EUC-JP nor Shift-JIS all give null. GetEncodingOrNull also gives clsTools its code page 932
 * encoding.
 */
using System;
using System.IO;
using System.Text;

namespace New_Studio
{
    //===============================================================================
    //名前空間: New_Studio
    //クラス名: clsTextEncode
    //
    //機　能: CSV・テキストのデータベースファイルの文字コードを判定する
    //      BOM → JIS(ISO-2022-JP) → UTF-8 → EUC-JP / Shift-JIS の順に調べる
    //===============================================================================
    internal static class clsTextEncode
    {
        /// <summary>判定に読むバイト数の上限</summary>
        private const int MAX_READ = 1024 * 1024;

        /// <summary>
        /// ファイルの文字コードを返す。判定できない（ASCII だけ・読めない）ときは null
        /// </summary>
        public static Encoding GetEncodeing(string sPath)
        {
            byte[] bData;
            try
            {
                // A missing path or file returns null before anything is opened, and any exception
                // while reading below also returns null.
                if (string.IsNullOrEmpty(sPath) || !File.Exists(sPath)) return null;
                // FileShare.ReadWrite lets the file be read while another process still has it
                // open for writing.
                using (FileStream fs = new FileStream(sPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    // A 10 MB file is judged by its first 1,048,576 bytes only; the int cast
                    // cannot overflow because the minimum never exceeds MAX_READ.
                    int iLen = (int)Math.Min(fs.Length, MAX_READ);
                    bData = new byte[iLen];
                    int iRead = 0;
                    while (iRead < iLen)
                    {
                        // Read may return fewer bytes than asked, so it repeats until the buffer
                        // is full; a result of 0 means the stream has ended.
                        int n = fs.Read(bData, iRead, iLen - iRead);
                        if (n <= 0) break;
                        iRead += n;
                    }
                    // If the file shrank meanwhile, the buffer is trimmed so no unread zero bytes
                    // reach GetCode.
                    if (iRead < iLen) Array.Resize(ref bData, iRead);
                }
            }
            catch (Exception)
            {
                return null;
            }
            return GetCode(bData);
        }

        /// <summary>
        /// バイト列の文字コードを判定する
        /// </summary>
        private static Encoding GetCode(byte[] b)
        {
            int iLen = b.Length;
            //BOM
            if (iLen >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF) return new UTF8Encoding(true);
            // UTF-32 LE (FF FE 00 00) is tested before UTF-16 LE because FF FE is its prefix; in
            // the other order a UTF-32 file would be reported as UTF-16.
            if (iLen >= 4 && b[0] == 0xFF && b[1] == 0xFE && b[2] == 0 && b[3] == 0) return Encoding.UTF32;
            if (iLen >= 2 && b[0] == 0xFF && b[1] == 0xFE) return Encoding.Unicode;
            if (iLen >= 2 && b[0] == 0xFE && b[1] == 0xFF) return Encoding.BigEndianUnicode;

            //7bit だけか、JIS のエスケープシーケンスがあるか
            bool bAscii = true;
            bool bJis = false;
            for (int i = 0; i < iLen; i++)
            {
                if (b[i] >= 0x80)
                {
                    bAscii = false;
                    break;
                }
                if (b[i] == 0x1B && i + 2 < iLen &&
                    ((b[i + 1] == (byte)'$' && (b[i + 2] == (byte)'@' || b[i + 2] == (byte)'B')) ||
                     (b[i + 1] == (byte)'(' && (b[i + 2] == (byte)'B' || b[i + 2] == (byte)'J' || b[i + 2] == (byte)'I'))))
                {
                    bJis = true;
                }
            }
            if (bAscii)
            {
                // 50220 is the ISO-2022-JP code page; plain ASCII without escapes gives null.
                if (bJis) return GetEncodingOrNull(50220);
                return null;
            }

            //UTF-8
            if (IsUtf8(b)) return new UTF8Encoding(false);

            //EUC-JP と Shift-JIS
            int iEuc = CountEuc(b);
            int iSJis = CountSJis(b);
            // A count of -1 means the bytes break that encoding's rules. EUC-JP (51932) wins only
            // with strictly more two-byte characters, e.g. 12 against 9 or 5 against -1; ties and
            // every other case go to Shift-JIS (932).
            if (iEuc < 0 && iSJis < 0) return null;
            if (iEuc > iSJis) return GetEncodingOrNull(51932);
            return GetEncodingOrNull(932);
        }

        /// <summary>
        /// コードページのエンコーディング。使えない環境では null
        /// </summary>
        internal static Encoding GetEncodingOrNull(int iCodePage)
        {
            try
            {
                return Encoding.GetEncoding(iCodePage);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// UTF-8 として正しいか（末尾で切れた文字は許す）
        /// </summary>
        private static bool IsUtf8(byte[] b)
        {
            int i = 0;
            while (i < b.Length)
            {
                byte c = b[i];
                int n;
                // Lead bytes C2–DF, E0–EF and F0–F4 take 1, 2 and 3 continuation bytes; C0, C1,
                // F5–FF and a stray 80–BF fail at once. For E3 81 82, n = 2, both followers match
                // 10xxxxxx, and i advances by 3.
                if (c < 0x80) { i++; continue; }
                else if (c >= 0xC2 && c <= 0xDF) n = 1;
                else if (c >= 0xE0 && c <= 0xEF) n = 2;
                else if (c >= 0xF0 && c <= 0xF4) n = 3;
                else return false;
                for (int j = 1; j <= n; j++)
                {
                    // A character cut off by the end of the buffer counts as valid, since the
                    // MAX_READ cap can split one.
                    if (i + j >= b.Length) return true;
                    if ((b[i + j] & 0xC0) != 0x80) return false;
                }
                i += n + 1;
            }
            return true;
        }

        /// <summary>
        /// EUC-JP として読んだときの2バイト文字の数。EUC-JP として正しくなければ -1
        /// </summary>
        private static int CountEuc(byte[] b)
        {
            int iCnt = 0;
            int i = 0;
            while (i < b.Length)
            {
                byte c = b[i];
                if (c < 0x80) { i++; continue; }
                if (i + 1 >= b.Length) break;
                byte d = b[i + 1];
                // 8E starts a half-width kana (second byte A1–DF), 8F a three-byte character (two
                // more bytes A1–FE), and A1–FE a two-byte character; each adds one to the count,
                // and one cut off at the end stops the scan with the count so far.
                if (c == 0x8E)
                {
                    if (d < 0xA1 || d > 0xDF) return -1;    //半角カナ
                    i += 2;
                }
                else if (c == 0x8F)
                {
                    if (i + 2 >= b.Length) break;
                    if (d < 0xA1 || d > 0xFE || b[i + 2] < 0xA1 || b[i + 2] > 0xFE) return -1;
                    i += 3;
                }
                else if (c >= 0xA1 && c <= 0xFE)
                {
                    if (d < 0xA1 || d > 0xFE) return -1;
                    i += 2;
                }
                else
                {
                    return -1;
                }
                iCnt++;
            }
            return iCnt;
        }

        /// <summary>
        /// Shift-JIS として読んだときの2バイト文字の数。Shift-JIS として正しくなければ -1
        /// </summary>
        private static int CountSJis(byte[] b)
        {
            int iCnt = 0;
            int i = 0;
            while (i < b.Length)
            {
                byte c = b[i];
                if (c < 0x80 || (c >= 0xA1 && c <= 0xDF)) { i++; continue; }
                // Lead bytes 81–9F and E0–FC need a trail byte of 40–FC other than 7F; any other
                // high byte (80, A0, FD–FF) makes the data invalid.
                if ((c >= 0x81 && c <= 0x9F) || (c >= 0xE0 && c <= 0xFC))
                {
                    if (i + 1 >= b.Length) break;
                    byte d = b[i + 1];
                    if (d < 0x40 || d == 0x7F || d > 0xFC) return -1;
                    i += 2;
                    iCnt++;
                }
                else
                {
                    return -1;
                }
            }
            return iCnt;
        }
    }
}
