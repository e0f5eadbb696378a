/*
 * Holds one paper's name, number and size as a plain mutable data object whose properties only
 * read or write their backing fields, with nothing validated or derived.
 */
using System.Drawing;
using System.Windows.Forms;

namespace New_Studio
{
    /// <summary>
    /// 用紙クラス
    /// </summary>
    class clsRetPaperData
    {
        /// <summary>用紙名</summary>
        private string sPaperName;
        /// <summary>用紙No.</summary>
        private int    iPaperNo;
        /// <summary>用紙サイズ</summary>
        private Size   szPaperSize;

        /// <summary>
        /// 用紙名
        /// </summary>
        public string PaperName
        {
            get { return sPaperName; }
            set { sPaperName = value; }
        }

        /// <summary>
        /// 用紙No.
        /// </summary>
        public int PaperNo
        {
            get { return iPaperNo; }
            set { iPaperNo = value; }
        }

        /// <summary>
        /// 用紙サイズ
        /// </summary>
        public Size PaperSize
        {
            // Size is a value type, so the getter returns a copy; to change the width or height,
            // assign a whole new Size.
            get { return szPaperSize; }
            set { szPaperSize = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsRetPaperData()
        {
            // Only the name and number are set; the size stays at the default Size of 0 by 0, and
            // the name starts empty rather than null.
            PaperName = "";
            PaperNo = 0;
        }
    }
}
