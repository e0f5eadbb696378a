/*
 * Checks input text character by character. A character counts as full-width when
 * clsTools.SJisByteCnt reports two or more bytes for it, and as half-width otherwise. The string
 * checks scan left to right and report the first offending character as a negative 1-based
 * position, so callers treat any result of zero or more as success.
 */
using System.Text;

namespace New_Studio
{
    //===============================================================================
    //名前空間: New_Studio
    //クラス名: clsCheck
    //
    //機　能: 入力文字のチェック関数群
    //      （全角 = Shift-JIS で2バイトになる文字、半角 = 1バイトの文字）
    //===============================================================================
    internal static class clsCheck
    {
        /// <summary>
        /// 全角（Shift-JIS で2バイト）の文字か
        /// </summary>
        private static bool IsZenkaku(char c)
        {
            return clsTools.SJisByteCnt(c) >= 2;
        }

        /// <summary>
        /// sData の文字がすべて sChkStr に含まれるか
        /// </summary>
        /// <returns>0:OK  負:含まれない文字がある（-(その文字の位置)）</returns>
        public static int stringChk(string sData, string sChkStr)
        {
            // Null or empty data passes. A null allowed set is treated as empty, so then every
            // character fails.
            if (string.IsNullOrEmpty(sData)) return 0;
            if (sChkStr == null) sChkStr = "";
            for (int i = 0; i < sData.Length; i++)
            {
                if (sChkStr.IndexOf(sData[i]) < 0)
                {
                    // Example: stringChk("12a3", "0123456789") stops at 'a' at index 2 and returns
                    // -3.
                    return -(i + 1);
                }
            }
            return 0;
        }

        /// <summary>
        /// sData に sChkStr の文字が一つも含まれないか
        /// </summary>
        /// <returns>0:OK  負:含まれている（-(その文字の位置)）</returns>
        public static int stringChk_R(string sData, string sChkStr)
        {
            // With nothing to scan or nothing forbidden, the data passes.
            if (string.IsNullOrEmpty(sData) || string.IsNullOrEmpty(sChkStr)) return 0;
            for (int i = 0; i < sData.Length; i++)
            {
                if (sChkStr.IndexOf(sData[i]) >= 0)
                {
                    return -(i + 1);
                }
            }
            return 0;
        }

        /// <summary>
        /// sData から sChkStr に含まれる文字だけを残す
        /// </summary>
        public static string CutstringChk(string sData, string sChkStr)
        {
            // When nothing is allowed, nothing is kept, so the result is an empty string rather
            // than sData.
            if (string.IsNullOrEmpty(sData) || string.IsNullOrEmpty(sChkStr)) return "";
            StringBuilder sb = new StringBuilder(sData.Length);
            foreach (char c in sData)
            {
                if (sChkStr.IndexOf(c) >= 0) sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 半角文字が含まれているか
        /// </summary>
        public static bool ChkHankakuStr(string sData)
        {
            if (string.IsNullOrEmpty(sData)) return false;
            foreach (char c in sData)
            {
                // Returns at the first one-byte character, so an all-full-width string gives
                // false.
                if (!IsZenkaku(c)) return true;
            }
            return false;
        }

        /// <summary>
        /// 全角（漢字など）文字が含まれているか
        /// </summary>
        public static bool ChkKanjiStr(string sData)
        {
            if (string.IsNullOrEmpty(sData)) return false;
            foreach (char c in sData)
            {
                if (IsZenkaku(c)) return true;
            }
            return false;
        }

        /// <summary>
        /// 全角文字を取り除いた文字列（半角文字だけ）を返す
        /// </summary>
        public static string CutKanjiStr(string sData)
        {
            if (string.IsNullOrEmpty(sData)) return "";
            StringBuilder sb = new StringBuilder(sData.Length);
            foreach (char c in sData)
            {
                // Keeps only the characters SJisByteCnt counts as single-byte, so the result can
                // be shorter than sData.
                if (!IsZenkaku(c)) sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
