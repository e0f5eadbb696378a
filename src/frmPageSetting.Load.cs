/*
 * Sets up the form on load: fills the paper-size combo or selects the first page tab depending on
 * iPageFlg, then selects the first reader tab and raises two flags.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;

namespace New_Studio
{
    internal partial class frmPageSetting : Form
    {
        private void frmPageSetting_Load(System.Object sender, System.EventArgs e)
        {
            // An iPageFlg other than 1 or 0 skips both branches.
            if (iPageFlg == 1)
            {
                // 用紙サイズ名を取得
                PutComboPaperSize(sNowPaperName, iNowPaperNo);

            }
            else if (iPageFlg == 0)
            {
                utabPage.Tabs[0].Selected = true;
            }

            utabReader.Tabs[0].Selected = true;
            bReaderAreaChkFlg = true;
            // Set after the tab selections above, so it turns true only at the end of loading.
            bFormLoadFlg = true;
        }
    }
}
