/*
 * Declares one PartsPrint overload for each output target, a display class or one of three printer
 * classes, and each returns an int.
 */
namespace New_Studio
{
    /// <summary>
    /// 印刷インターフェース
    /// </summary>
    interface IPrint
    {
        int PartsPrint(clsDisp_Main classDisp_Main);
        int PartsPrint(clsPrinter_Win classPrinter_Win);
        int PartsPrint(clsPrinter_Com_I classPrinter_Com_Ishida);
        int PartsPrint(clsPrinter_Com_Rcl classPrinter_Com_Rcl);
    }
}
