/*
 * Shows a fixed dialog with a file's type, version, size and update text, plus a history grid of
 * three-field entries. The constructor builds the controls, splits the comma-separated string it
 * receives into the four value labels and fills the grid from
 * clsPartsListFunc.NowPageSetting.FileHistory. It then calls SetScreenDisp, so captions from the
 * language file replace the designer's default captions. The title bar has no control box, so the
 * OK button is the dialog's own way to close.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace New_Studio
{
    public class frmFileVer : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblVer;
        private System.Windows.Forms.Label lblFileSize;
        private System.Windows.Forms.Label lblUpdate;
        private System.Windows.Forms.Label lblFileType;
        private System.Windows.Forms.Label lblFileType_D;
        private System.Windows.Forms.Label lblVer_D;
        private System.Windows.Forms.Label lblFileSize_D;
        private System.Windows.Forms.Label lblUpdate_D;
        private C1.Win.C1FlexGrid.C1FlexGrid fgrdHistory;
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// sVersion must hold at least four comma-separated fields, in the order type, version,
        /// size, update; fewer fields throw IndexOutOfRangeException, and extra fields are ignored.
        /// </summary>
        public frmFileVer(string sVersion)
        {
           
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();

            string sWork = (string)sVersion;
            //情報を配分
            string[] sFileInfo = sWork.Split(new char[] { ',' });
            lblFileType.Text = sFileInfo[0];
            lblVer.Text = sFileInfo[1];
            lblFileSize.Text = sFileInfo[2];
            lblUpdate.Text = sFileInfo[3];
            // FileHistory is a list of entries, each ending in '\r'. For example, "a,b,c\rd,e,f\r"
            // splits into three parts, the last one empty.
            string[] sHistory = clsPartsListFunc.NowPageSetting.FileHistory.Split(new char[] { '\r' });
            // Row 0 is the header row, so the count stays one more than the number of data rows.
            // In the example, 3 parts give the header plus 2 data rows; an empty FileHistory gives
            // 1 row and no data.
            fgrdHistory.Rows.Count = sHistory.Length;
            // The last part is skipped because it is whatever follows the final '\r'. If
            // FileHistory does not end in '\r', its last entry is never shown and the last grid
            // row stays blank.
            for (int i = 0;i < sHistory.Length - 1;i++)
            {
                // Each entry needs at least three comma-separated fields, or the indexing below
                // throws.
                string[] sTemp = sHistory[i].Split(new char[] {','});
                // Data rows start at i + 1 to keep the header row free, and cells are addressed by
                // the column names from the resource ColumnInfo.
                fgrdHistory.SetData(i + 1, "cCreater", sTemp[0]);
                fgrdHistory.SetData(i + 1, "cDate", sTemp[1]);
                fgrdHistory.SetData(i + 1, "cTime", sTemp[2]);
            }
            //フォーカスを与えない
            fgrdHistory.Cols[0].StyleDisplay.BackColor = Color.White;
            // Sets a white display background on the first three columns.
            fgrdHistory.Cols[1].StyleDisplay.BackColor = Color.White;
            fgrdHistory.Cols[2].StyleDisplay.BackColor = Color.White;
            //画面表示設定
            SetScreenDisp();
        }
        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFileVer));
            this.btnOK = new System.Windows.Forms.Button();
            this.lblVer = new System.Windows.Forms.Label();
            this.lblFileType = new System.Windows.Forms.Label();
            this.lblFileSize = new System.Windows.Forms.Label();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.lblFileType_D = new System.Windows.Forms.Label();
            this.lblVer_D = new System.Windows.Forms.Label();
            this.lblFileSize_D = new System.Windows.Forms.Label();
            this.lblUpdate_D = new System.Windows.Forms.Label();
            this.fgrdHistory = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.fgrdHistory.BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(133, 262);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(88, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblVer
            // 
            this.lblVer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVer.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.lblVer.Location = new System.Drawing.Point(116, 37);
            this.lblVer.Name = "lblVer";
            this.lblVer.Size = new System.Drawing.Size(212, 20);
            this.lblVer.TabIndex = 3;
            this.lblVer.Text = "Ver.";
            this.lblVer.Click += new System.EventHandler(this.lblVer_Click);
            // 
            // lblFileType
            // 
            this.lblFileType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFileType.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.lblFileType.Location = new System.Drawing.Point(116, 9);
            this.lblFileType.Name = "lblFileType";
            this.lblFileType.Size = new System.Drawing.Size(212, 20);
            this.lblFileType.TabIndex = 4;
            this.lblFileType.Text = "Ver.";
            this.lblFileType.Click += new System.EventHandler(this.lblFileType_Click);
            // 
            // lblFileSize
            // 
            this.lblFileSize.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFileSize.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.lblFileSize.Location = new System.Drawing.Point(116, 65);
            this.lblFileSize.Name = "lblFileSize";
            this.lblFileSize.Size = new System.Drawing.Size(212, 20);
            this.lblFileSize.TabIndex = 5;
            this.lblFileSize.Text = "Ver.";
            this.lblFileSize.Click += new System.EventHandler(this.lblFileSize_Click);
            // 
            // lblUpdate
            // 
            this.lblUpdate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUpdate.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.lblUpdate.Location = new System.Drawing.Point(116, 93);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(212, 20);
            this.lblUpdate.TabIndex = 6;
            this.lblUpdate.Text = "Ver.";
            this.lblUpdate.Click += new System.EventHandler(this.lblUpdate_Click);
            // 
            // lblFileType_D
            // 
            this.lblFileType_D.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.lblFileType_D.Location = new System.Drawing.Point(16, 9);
            this.lblFileType_D.Name = "lblFileType_D";
            this.lblFileType_D.Size = new System.Drawing.Size(96, 20);
            this.lblFileType_D.TabIndex = 7;
            this.lblFileType_D.Text = "FileType";
            this.lblFileType_D.Click += new System.EventHandler(this.lblFileType_D_Click);
            // 
            // lblVer_D
            // 
            this.lblVer_D.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.lblVer_D.Location = new System.Drawing.Point(16, 37);
            this.lblVer_D.Name = "lblVer_D";
            this.lblVer_D.Size = new System.Drawing.Size(96, 20);
            this.lblVer_D.TabIndex = 8;
            this.lblVer_D.Text = "FileVersion";
            this.lblVer_D.Click += new System.EventHandler(this.lblVer_D_Click);
            // 
            // lblFileSize_D
            // 
            this.lblFileSize_D.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.lblFileSize_D.Location = new System.Drawing.Point(16, 65);
            this.lblFileSize_D.Name = "lblFileSize_D";
            this.lblFileSize_D.Size = new System.Drawing.Size(96, 20);
            this.lblFileSize_D.TabIndex = 9;
            this.lblFileSize_D.Text = "FileSize";
            this.lblFileSize_D.Click += new System.EventHandler(this.lblFileSize_D_Click);
            // 
            // lblUpdate_D
            // 
            this.lblUpdate_D.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.lblUpdate_D.Location = new System.Drawing.Point(16, 93);
            this.lblUpdate_D.Name = "lblUpdate_D";
            this.lblUpdate_D.Size = new System.Drawing.Size(96, 20);
            this.lblUpdate_D.TabIndex = 10;
            this.lblUpdate_D.Text = "FileUpdate";
            this.lblUpdate_D.Click += new System.EventHandler(this.lblUpdate_D_Click);
            // 
            // fgrdHistory
            // 
            this.fgrdHistory.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.fgrdHistory.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.fgrdHistory.ColumnInfo = ((string)(resources.GetObject("fgrdHistory.ColumnInfo")));
            this.fgrdHistory.ExtendLastCol = true;
            this.fgrdHistory.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.fgrdHistory.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fgrdHistory.Location = new System.Drawing.Point(19, 125);
            this.fgrdHistory.Name = "fgrdHistory";
            this.fgrdHistory.Rows.Count = 1;
            this.fgrdHistory.Rows.DefaultSize = 16;
            this.fgrdHistory.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ColumnRange;
            this.fgrdHistory.ShowSort = false;
            this.fgrdHistory.Size = new System.Drawing.Size(309, 132);
            this.fgrdHistory.TabIndex = 12;
            // 
            // frmFileVer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(355, 294);
            this.ControlBox = false;
            this.Controls.Add(this.fgrdHistory);
            this.Controls.Add(this.lblUpdate_D);
            this.Controls.Add(this.lblFileSize_D);
            this.Controls.Add(this.lblVer_D);
            this.Controls.Add(this.lblFileType_D);
            this.Controls.Add(this.lblUpdate);
            this.Controls.Add(this.lblFileSize);
            this.Controls.Add(this.lblFileType);
            this.Controls.Add(this.lblVer);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmFileVer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FileVersion";
            this.Load += new System.EventHandler(this.frmFileVer_Load);
            this.fgrdHistory.EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Closing is the only action; the form returns nothing to its caller.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void toolBar1_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {

        }

        #region // 関数
        /// <summary>
        /// Replaces the captions of the left-hand labels with text from the "FileVersion" section
        /// for the current language code.
        /// </summary>
        private void SetScreenDisp()
        {
            // 項目名
            ArrayList arrObjText = clsFile.LoadLangFile(clsOption.LangCode,"FileVersion");
            // An empty list keeps the designer captions ("FileType", "FileVersion", "FileSize",
            // "FileUpdate"); a non-empty list must have at least four entries, in label order from
            // top to bottom.
            if (arrObjText.Count > 0)
            {
                lblFileType_D.Text  = arrObjText[0].ToString();
                lblVer_D.Text       = arrObjText[1].ToString();
                lblFileSize_D.Text  = arrObjText[2].ToString();
                lblUpdate_D.Text    = arrObjText[3].ToString();
            }
        }
        #endregion // 関数

        #region // Events
        private void lblFileType_Click(object sender, System.EventArgs e)
        {
        }

        private void lblFileSize_D_Click(object sender, System.EventArgs e)
        {
        }

        private void lblVer_D_Click(object sender, System.EventArgs e)
        {
        }

        private void lblFileType_D_Click(object sender, System.EventArgs e)
        {
        }

        private void lblUpdate_Click(object sender, System.EventArgs e)
        {
        }

        private void lblFileSize_Click(object sender, System.EventArgs e)
        {
        }

        private void lblUpdate_D_Click(object sender, System.EventArgs e)
        {
        }

        private void lblVer_Click(object sender, System.EventArgs e)
        {
        }

        private void frmFileVer_Load(object sender, System.EventArgs e)
        {
        }
        #endregion // Events
    }
}
