namespace OwnedFuncLb
{
    //===============================================================================
    //名前空間: OwnedFuncLb
    //クラス名: DefineLib
    //
    //機　能: 共通の定義値
    //===============================================================================
    internal static class DefineLib
    {
        /// <summary>
        /// プリンタ種類の特別な値
        /// </summary>
        internal static class enPrinterType
        {
            /// <summary>プリンタが選ばれず（ページ設定をキャンセル）、ページ設定の初期化に失敗した</summary>
            public const New_Studio.enPrinterType err = New_Studio.enPrinterType.None;
        }
    }
}
