/*
 * A group part with no behaviour of its own: cloning copies only the base part data, and editing
 * and each printing method do nothing.
 */
namespace New_Studio
{
    class clsParts_Group : New_Studio.clsParts_Base, ISetup , IEdit ,IPrint
    {
        public clsParts_Group()
        {
        }
        /// <summary>
        /// CloneBase copies the base fields into the new group; this class declares no fields of
        /// its own.
        /// </summary>
        public clsParts_Base Clone()
        {
            clsParts_Group clsReturn = new clsParts_Group();

            // ベース部分
            CloneBase(clsReturn);

            return clsReturn;
        }

        // PartsEditインターフェイスの実装
        public void PartsEdit( clsPageSetting ClassPageSetting )
        {
        }
        // PartsPrintインターフェイスの実装
        public int PartsPrint(clsDisp_Main classDisp_Main )
        {
            return 0;
        }
        /// <summary>
        /// Explicit implementations, reachable only through an IPrint reference; each returns 0
        /// without printing.
        /// </summary>
        int IPrint.PartsPrint(clsPrinter_Win classPrinter_Win)
        {
            return 0;
        }
        int IPrint.PartsPrint(clsPrinter_Com_I classPrinter_Com_Teltavik)
        {
            return 0;
        }
        int IPrint.PartsPrint(clsPrinter_Com_Rcl classPrinter_Com_Rcl)
        {
            return 0;

        }
    }
}
