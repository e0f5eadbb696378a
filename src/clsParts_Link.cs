/*
 * Holds the settings of a link part, namely start/stop codes and EAN assist options, opens a text
 * dialog to edit them, copies itself, and checks data before printing. PartsCheck first runs the
 * base check and then, only when EAN assist is on, checks the data against EanLength, the
 * fixed-length rule and the character pattern in EanInputType. EanNumAlphaChk splits that pattern
 * into segments, and ChkSequence tests each segment. The print overloads return 0.
 */
using System.Windows.Forms;

namespace New_Studio
{
    // LinkParts
    class clsParts_Link : clsParts_Base, ISetup, IEdit, IPrint
    {
        protected  bool bUseStartStop;
        protected  string sStartCode;
        protected  string sStopCode;
        protected  bool bEanAssistUse;
        protected  string sEanAI;
        protected  string sEanInputType;
        protected  bool bEanKahenFlg;
        protected  bool bEanChkDejit;
        protected int iEanLength;

        /// <summary>
        /// Values are clamped into 1..100, so 0 is stored as 1 and 150 is stored as 100.
        /// </summary>
        public int EanLength
        {
            set
            {
                if (value >= 1 && value <= 100) iEanLength = value;
                else if (value < 1) iEanLength = 1;
                else if (value > 100) iEanLength = 100;
            }
            get { return iEanLength; }
        }
        public bool EanAssistUse
        {
            set { bEanAssistUse = value; }
            get { return bEanAssistUse; }
        }
        public string EanAI
        {
            set { sEanAI = value; }
            get { return sEanAI; }
        }
        public string EanInputType
        {
            set { sEanInputType = value; }
            get { return sEanInputType; }
        }
        public bool EanKahenFlg
        {
            set { bEanKahenFlg = value; }
            get { return bEanKahenFlg; }
        }
        public bool EanChkDejit
        {
            set { bEanChkDejit = value; }
            get { return bEanChkDejit; }
        }

        public bool UseStartStop
        {
            set { bUseStartStop = value; }
            get { return bUseStartStop; }
        }
        public string StartCode
        {
            set { sStartCode = value; }
            get { return sStartCode; }
        }
        public string StopCode
        {
            set { sStopCode = value; }
            get { return sStopCode; }
        }

        public clsParts_Link()
        {
            UseStartStop = false;
            StartCode = "";
            StopCode = "";

            EanAssistUse = false;
            EanAI = "";
            EanInputType = "";
            EanKahenFlg = false;
            EanChkDejit = false;
            // Because of the clamp in EanLength, a new part actually starts with an EAN length of
            // 1, not 0.
            EanLength = 0;

        }

        public clsParts_Link(clsPageSetting ClassPageSetting)
        {
            UseStartStop = false;
            StartCode = "";
            StopCode = "";

            EanAssistUse = false;
            EanAI = "";
            EanInputType = "";
            EanKahenFlg = false;
            EanChkDejit = false;
            EanLength = 0;

            // The dialog is modal, so this constructor does not return until the user closes it.
            PartsEdit(ClassPageSetting);
        }

        // Clone
        public clsParts_Base Clone()
        {
            clsParts_Link PartsCopy = new clsParts_Link();

            PartsCopy.UseStartStop = this.UseStartStop;
            PartsCopy.StartCode = this.StartCode;
            PartsCopy.StopCode = this.StopCode;

            PartsCopy.EanAssistUse = this.EanAssistUse;
            PartsCopy.EanAI = this.EanAI;
            PartsCopy.EanInputType = this.EanInputType;
            PartsCopy.EanKahenFlg = this.EanKahenFlg;
            PartsCopy.EanChkDejit = this.EanChkDejit;
            PartsCopy.EanLength = this.EanLength;

            // The link-specific fields are copied first, and then CloneBase fills in the shared
            // base state of the copy.
            base.CloneBase(PartsCopy);

            return PartsCopy;
        }
        // 設定画面
        public void PartsEdit(clsPageSetting ClassPageSetting)
        {
            // The dialog receives this object itself, so edits made in it change this part
            // directly.
            frmText frmDlg = new frmText(this, ClassPageSetting);
            frmDlg.ShowDialog();
        }
        // ベース印刷
        public int PartsPrint(clsDisp_Main classDisp_Main)
        {
            return 0;
        }
        // 出力(IPrint) Win プリンタ
        int IPrint.PartsPrint(clsPrinter_Win classPrinter_Win)
        {
            return 0;
        }
        // 出力(IPrint) Com_Ishida プリンタ
        int IPrint.PartsPrint(clsPrinter_Com_I classPrinter_Com_Ishida)
        {
            return 0;
        }
        // 出力(IPrint) Com_Rcl プリンタ
        int IPrint.PartsPrint(clsPrinter_Com_Rcl classPrinter_Com_Rcl)
        {
            return 0;
        }
        // 印刷チェック
        public int PartsCheck(string sData, bool bPrintFlg, bool bMsg)
        {
            // Returns the base result if that is negative, -51 when the data is too long, -52 when
            // it is too short in fixed-length mode, -53 for a disallowed character, and 0 when the
            // data passes.
            int lRet = 0;
            int lCheckLen = 0;

            // ベースチェック
            lRet = PartsCheck_Base(sData, bPrintFlg, bMsg);
            if (lRet < 0) return lRet;

            // With assist off, only the base check applies.
            if (this.EanAssistUse == false) return 0;

            // データ不足チェック
            if (this.ChkdejitUse == true) lCheckLen = 1;
            // A check digit takes one position. With EanLength 13 and ChkdejitUse set, 12
            // characters pass (12+1 is not above 13) and 13 characters fail with -51.
            if ((sData.Length + lCheckLen) > this.EanLength)
            {
                if (bMsg) MessageBox.Show(clsMessage.gMessage[21], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return -51;
            }

            // 固定長不足チェック
            if (this.EanKahenFlg == false)
            {
                // When EanKahenFlg is false, the data plus any check digit must fill EanLength
                // exactly, so 11 characters with a check digit against a length of 13 fail with
                // -52.
                if ((sData.Length + lCheckLen) < this.EanLength)
                {
                    if (bMsg) MessageBox.Show(clsMessage.gMessage[33], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return -52;
                }
            }

            // 可能文字チェック
            if (this.EanNumAlphaChk(sData, EanInputType) == false)
            {
                if (bMsg) MessageBox.Show(clsMessage.gMessage[34], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return -53;
            }

            return 0;
        }

        // 入力チェック（@印刷のチェック・半角で印刷できない場合にはfalseが返ってくる）
        public bool InputDataChk(string sData)
        {

            int iRet = 0;

            // Assist off accepts any data; otherwise the result of clsCheck.stringChk_R for "@"
            // decides.
            if (this.EanAssistUse == false) return true;

            //@チェック
            iRet = clsCheck.stringChk_R(sData, "@");
            if (iRet < 0) return false;

            return true;

        }

        private bool EanNumAlphaChk(string sData, string sMojiSyu)
        {
            int iMode = 0;
            int lPointer;
            string sChkMoji;
            string sChkdata;

            int lChkLen = 0;
            // Counts the pattern characters, which gives the pattern length.
            foreach (char cData in sMojiSyu) lChkLen++;

            int tmpPointer;
            string sChkColumn;
            tmpPointer = 1;
            sChkColumn = "";

            // Pattern characters before position 4 (as counted for clsTools.Mid) are never read.
            lPointer=4;
            while (lPointer <= lChkLen)
            {
                sChkMoji = clsTools.Mid(sMojiSyu, lPointer, 1);
                // An 'a' switches to mode 2 (digits and uppercase letters) and, with the increment
                // below, skips the following pattern character.
                if (sChkMoji == "a")
                {
                    iMode = 2;
                    lPointer += 1;
                }
                else if (sChkMoji == "n")
                {
                    iMode = 0;
                }
                else if (sChkMoji == ".")
                {
                    // A '.' skips the two pattern characters after it.
                    lPointer += 2;
                }
                else if (sChkMoji == "+")
                {
                    // A '+' ends a segment. For example, with pattern "AI:n2+an3", the segment "2"
                    // checks data characters 1-2 as digits, then tmpPointer moves to 3 and the
                    // width is reset.
                    sChkdata = clsTools.Mid(sData, tmpPointer, clsTools.Parse_int(sChkColumn));
                    // Break leaves tmpPointer and sChkColumn unchanged, so the check after the
                    // loop repeats the failing segment and returns false.
                    if (this.ChkSequence(sChkdata, iMode) == false) break;
                    tmpPointer += clsTools.Parse_int(sChkColumn);
                    sChkColumn = "";
                }
                else
                {
                    clsCheck.stringChk(sChkMoji, "0123456789");
                    // Only digit characters add to the segment width; any other character is
                    // ignored.
                    if (clsCheck.stringChk(sChkMoji, "0123456789") == 0)
                    {
                        sChkColumn = sChkColumn + sChkMoji;
                    }
                }
                // increment
                lPointer += 1;
            }

            // Checks the last segment, which has no closing '+'. In the example, "an3" checks data
            // characters 3-5 in mode 2.
            sChkdata = clsTools.Mid(sData, tmpPointer, clsTools.Parse_int(sChkColumn));
            if (this.ChkSequence(sChkdata, iMode) == false) return false;

            return true;

        }
        /// <summary>
        /// Mode 0 allows digits, mode 1 allows uppercase letters, and any other mode allows both.
        /// The segment fails when clsCheck.stringChk returns a negative value.
        /// </summary>
        private bool ChkSequence(string sChkData, int iMode)
        {
            int iRet = 0;

            if (iMode == 0)
            {
                // 数字
                iRet = clsCheck.stringChk(sChkData, "0123456789");
            }
            else if (iMode == 1)
                {
                    // 英字
                    iRet = clsCheck.stringChk(sChkData, "ABCDEFGHIJKLMNOPQRSTUVWXYZ");
                }
            else
            {
                // 英数字
                iRet = clsCheck.stringChk(sChkData, "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ");
            }

            if (iRet < 0) return false;

            return true;
        }
    }
}
