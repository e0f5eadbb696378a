/*
 * Holds shared lookup tables from string keys to int values, arranged as X and Y pairs for each
 * font family. Every field is static and has no initializer, so each stays null until some code
 * assigns it.
 */
using System.Collections.Generic;

namespace New_Studio
{
    class clsFontData_User
    {
        public static Dictionary<string, int> Narrow_X;
        public static Dictionary<string, int> Narrow_Y;

        public static Dictionary<string,int> WinFontX;
        public static Dictionary<string,int> WinFontY;

        public static Dictionary<string,int> Rcl_X;
        public static Dictionary<string,int> Rcl_Y;

        public static Dictionary<string,int> Dura_X;
        public static Dictionary<string,int> Dura_Y;

        public static Dictionary<string,int> Dura2_X;
        public static Dictionary<string,int> Dura2_Y;

        /// <summary>
        /// The Ishi prefix has two pairs, one of them with Kanji in its name.
        /// </summary>
        public static Dictionary<string,int> IshiKanji_X;
        public static Dictionary<string,int> IshiKanji_Y;
        public static Dictionary<string,int> Ishi_X;
        public static Dictionary<string,int> Ishi_Y;
    }
}
