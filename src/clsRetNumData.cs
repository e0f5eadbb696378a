/*
 * Carries the result of clsNumbering.GetNumberingData: the rebuilt string, its variant with
 * leading zeros as spaces, the decimal form used with Input10, how often the run wrapped past its
 * maximum or reset value, and a remaining-prints count for that case.
 */
namespace New_Studio
{
    class clsRetNumData
    {
        #region メンバ変数
        private string sRetData;                 // 変換後の文字列
        private string sRetDataSP;               // 変換後の文字列（スペース設定あり）
        private string sRetData10;               // 変換後の文字列（強制的１０進数の場合はこちらに値を設定）
        /// <summary>
        /// Set to the wrap count from GetNumberingData; ChkNum_PriCnt returns -20 when it is
        /// positive.
        /// </summary>
        private int iResetCnt;                   // Excel参照時の最大採番数（超えた場合リセットされる）　0:リセットなし
        private int iResetCnt_Zan;               // Excel参照時の残り採番数（Excelの残り出力可能回数を送ってくるので、それ以外は0で良い）　0:リセットなし
        #endregion

        #region プロパティ
        public string RetData
        {
            get { return sRetData; }
            set { sRetData = value; }
        }
        public string RetDataSP
        {
            get { return sRetDataSP; }
            set { sRetDataSP = value; }
        }
        public string RetData10
        {
            get { return sRetData10; }
            set { sRetData10 = value; }
        }
        public int ResetCnt
        {
            get { return iResetCnt; }
            set { iResetCnt = value; }
        }
        public int ResetCnt_Zan
        {
            get { return iResetCnt_Zan; }
            set { iResetCnt_Zan = value; }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// clsRetNumDataインスタンス初期化
        /// </summary>
        public clsRetNumData()
        {
            RetData = "";
            sRetDataSP = "";
            RetData10 = "";
            ResetCnt = 0;
            ResetCnt_Zan = 0;
        }
        #endregion
    }
}
