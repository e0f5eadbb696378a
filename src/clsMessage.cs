/*
 * Copies the Common language list for clsOption.LangCode, in order from index 0, into the shared
 * gMessage table; an empty list leaves the table unchanged.
 */
namespace New_Studio
{
    class clsMessage
    {
        public static string[] gMessage = new string[103];

        /// <summary>
        /// 表示メッセージを言語によって表示する
        /// </summary>
        public static void SetScreenDisp()
        {
            System.Collections.ArrayList al = clsFile.LoadLangFile(clsOption.LangCode, "Common");

            if (al.Count > 0)
            {
                int iCnt = 0;
                foreach (string sDat in al)
                {
                    gMessage[iCnt] = sDat;
                    iCnt++;
                }
            }
        }
    }
}
