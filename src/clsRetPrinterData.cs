/*
 * Carries one printer's description as a mutable data object: printer, driver and port names,
 * resolution, default paper, network and offline flags and the count of queued jobs. Every
 * property only reads or writes its backing field, with no checks or conversions, so callers must
 * keep the values consistent themselves.
 */
using System.Windows.Forms;

namespace New_Studio
{
    class clsRetPrinterData
    {
        private string sPrinterName;
        private string sDriverName;
        private string sPortName;
        /// <summary>
        /// Dots per inch; it is 0 after construction until a value is assigned.
        /// </summary>
        private int    iDpi;
        private string sDefPaperName;
        private int    iDefPaperNo;
        private bool   bNetWork;
        private bool   bOffline;
        /// <summary>
        /// Number of jobs in the printer's queue; nothing here updates it, so it holds whatever
        /// count was last assigned.
        /// </summary>
        private int    iJobCnt;

        /// <summary>
        /// デフォルト用紙No.
        /// </summary>
        public int DefPaperNo
        {
            get { return iDefPaperNo; }
            set { iDefPaperNo = value; }
        }

        /// <summary>
        /// デフォルト用紙名
        /// </summary>
        public string DefPaperName
        {
            get { return sDefPaperName; }
            set { sDefPaperName = value; }
        }

        /// <summary>
        /// プリンタジョブのキュー件数
        /// </summary>
        public int JobCnt
        {
            get { return iJobCnt; }
            set { iJobCnt = value; }
        }

        /// <summary>
        /// プリンタ名
        /// </summary>
        public string PrinterName
        {
            get { return sPrinterName; }
            set { sPrinterName = value; }
        }

        /// <summary>
        /// ドライバ名
        /// </summary>
        public string DriverName
        {
            get { return sDriverName; }
            set { sDriverName = value; }
        }

        /// <summary>
        /// ポート名
        /// </summary>
        public string PortName
        {
            get { return sPortName; }
            set { sPortName = value; }
        }

        /// <summary>
        /// DPI
        /// </summary>
        public int Dpi
        {
            get { return iDpi; }
            set { iDpi = value; }
        }

        /// <summary>
        /// ネットワークか
        /// </summary>
        public bool NetWork
        {
            get { return bNetWork; }
            set { bNetWork = value; }
        }

        /// <summary>
        /// オフラインか
        /// </summary>
        public bool Offline
        {
            get { return bOffline; }
            set { bOffline = value; }
        }

        /// <summary>
        /// クラスの初期化
        /// </summary>
        public  clsRetPrinterData()
        {
            // These strings start empty rather than null, but the default paper name is never set
            // here and stays null, and the default paper number stays 0.
            sPrinterName = "";
            sDriverName  = "";
            sPortName    = "";
            iDpi         = 0;
            bNetWork     = false;
            // These two go through their properties; since the setters only assign, the effect is
            // the same as writing the fields directly.
            Offline      = false;
            JobCnt       = 0;
        }
    }
}
