/*
 * A dialog for a label printer's memory card, working on the parts list and page settings that the
 * caller passes in. The constructor branches on classPageSetting.PrinterType: an RCL printer gets
 * a file name box and a file list read from the printer, while any other type loses the file tab
 * and gets a numeric memory number instead. The handlers send printer commands (DIR, UPLD, DELF,
 * image and format registration) through classPageSetting.SendCommand. Most of them disable the
 * form and show pbarMemImage while sending, then restore both. The OK, format and save handlers
 * write the memory card choice back into classPageSetting, which the caller keeps.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic;
        
namespace New_Studio
{
	public class frmMemCard : System.Windows.Forms.Form
	{
        /// <summary>
        /// Label parts supplied by the caller. The bulk-registration loops scan them, and they are
        /// handed to clsPrintMain for format registration and command saving.
        /// </summary>
        private System.Collections.ArrayList arPartsList;
        /// <summary>
        /// Shared page and printer settings. This form reads the memory card values from it and
        /// writes them back, so changes are seen by the caller without any return value.
        /// </summary>
        private clsPageSetting classPageSetting;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAllUpDate;
        private System.Windows.Forms.ProgressBar pbarMemImage;
        private System.Windows.Forms.CheckBox chkImageAll;
        private System.Windows.Forms.CheckBox chkImageTrue;
        private System.Windows.Forms.Label lblAllRegDoc;
        private System.Windows.Forms.TabControl tabMemCard;
        private System.Windows.Forms.TabPage AllReg;
        private System.Windows.Forms.TabPage FormatReg;
        private System.Windows.Forms.Button btnTextToMem;
        private System.Windows.Forms.Button btnMemToText;
        private System.Windows.Forms.ListBox lstMem;
        private System.Windows.Forms.Button btnMemDel;
        private System.Windows.Forms.Button btnGetMemData;
        private System.Windows.Forms.CheckBox chkUseMemCard;
        private System.Windows.Forms.Button btnFomatReg;
        private System.Windows.Forms.Label lblMemReg_01;
        private System.Windows.Forms.Button btnSaveCommand;
        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Label lblMemReg_02;
        private System.Windows.Forms.NumericUpDown nudMemNo;
        private System.Windows.Forms.Button btnOk;
        /// <summary>
        /// Two localized messages loaded from language entries 11 and 18. Entry [0] is shown when
        /// the DIR query returns nothing, and [1] when 2D barcode parts block memory mode on a
        /// non-RCL printer.
        /// </summary>
        private string[] strMessage = new string[2];

        /// <summary>
        /// SetScreenDisp runs before the fields are assigned because it only reads the language
        /// file. SetListView needs classPageSetting, so it runs after the assignment.
        /// </summary>
        internal frmMemCard(System.Collections.ArrayList PList, clsPageSetting PageSetting)
        {
            InitializeComponent();
            SetScreenDisp();
            arPartsList = PList;
            classPageSetting = PageSetting;
            if (classPageSetting.PrinterType == enPrinterType.RCL)
            {
                SetListView();
                txtFileName.Text = classPageSetting.Printer_Com_Rcl.MemFileName;
                chkUseMemCard.Checked = classPageSetting.Printer_Com_Rcl.UseMemCard;
                txtFileName.Visible = true;
                lblMemReg_02.Visible = true;
                return;
            }
            // The designer adds the tabs in the order FormatReg, MemFile, AllReg, so index 1 is
            // the MemFile tab. Non-RCL printers therefore get no file list.
            tabMemCard.TabPages.Remove(tabMemCard.TabPages[1]);
            nudMemNo.Value = classPageSetting.Printer_Com_Ishida.MemFileName;
            chkUseMemCard.Checked = classPageSetting.Printer_Com_Ishida.UseMemCard;
            nudMemNo.Visible = true;
        }

        #region "Event Method"
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sends each selected kind of part to the memory card as an image and counts the sends in
        /// lngRet. The first negative send result restores the UI and returns, and parts already
        /// sent stay registered.
        /// </summary>
        private void btnAllUpDate_Click(object sender, System.EventArgs e)
        {
            int lngRet = 0;
            int lngResult = 0;
            // TrueType parts are rendered to this bitmap file and then read back as bytes, so
            // every text part reuses the same path in turn.
            String strImagePath = clsOption.sSavePath + "True.bmp";

            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            Enabled = false;
            pbarMemImage.Visible = true;

            //**************
            //* イメージパーツ
            //**************
            classPageSetting.Printer_Com_Rcl.MemCardFlg = 0;
            // Only printable parts that have memory-image use switched on and a non-empty memory
            // name are sent.
            if (chkImageAll.Checked)
            {
                foreach (clsParts_Base cls in arPartsList)
                {
                    if (cls.PartsType == enPartsType.Image && cls.NoPrint == false)
                    {
                        clsParts_Image clsIm = (clsParts_Image)cls;
                        if (clsIm.UseMemImage && clsIm.MemImageName != "")
                        {
                            // The command text is cleared before each part so that the generated
                            // command covers this part only.
                            classPageSetting.Printer_Com_Rcl.CommandText = "";
                            clsPrinter_Com_Rcl.MakeImageCommand_Mem(classPageSetting.Printer_Com_Rcl, clsIm.ImageData, clsIm.PartsSize, clsIm.PrintRotate, clsIm.MemImageName, true);
                            lngResult = classPageSetting.SendCommand.SendText_Bar(classPageSetting.Printer_Com_Rcl.CommandText, pbarMemImage);
                            if (lngResult < 0)
                            {
                                pbarMemImage.Visible = false;
                                Enabled = true;
                                Cursor.Current = System.Windows.Forms.Cursors.Default;
                                return ;
                            }
                            lngRet++;
                        }
                    }
                }
            }
            //************
            //*TrueTypeパーツ
            //************
            if (chkImageTrue.Checked)
            {
                foreach (clsParts_Base cls in arPartsList)
                {
                    if (cls.PartsType == enPartsType.Text && cls.NoPrint == false)
                    {
                        clsParts_Text clsText = (clsParts_Text)cls;
                        if (clsText.UseMemTrue && clsText.MemImageName != "")
                        {
                            classPageSetting.Printer_Com_Rcl.CommandText = "";
                            // The image is rendered from the part's default data, not from
                            // whatever print data it held before.
                            clsText.PrintData = clsText.DefaultData;
                            clsText.MakeTrueImage(true, strImagePath);

                            // The whole bitmap is read into one buffer sized to the file length,
                            // and the stream is closed in finally even if Read throws.
                            FileStream fs = new FileStream(strImagePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                            byte[] buff = new byte[fs.Length];
                            try
                            {
                                fs.Read(buff, 0, (int)fs.Length);
                            }
                            finally
                            {
                                if (fs != null)
                                {
                                    fs.Close();
                                }
                            }
                            clsPrinter_Com_Rcl.MakeImageCommand_Mem(classPageSetting.Printer_Com_Rcl, buff, clsText.PartsSize, clsText.Rotation, clsText.MemImageName, true);

                            pbarMemImage.Visible = true;
                            lngResult = classPageSetting.SendCommand.SendText_Bar(classPageSetting.Printer_Com_Rcl.CommandText, pbarMemImage);

                            pbarMemImage.Visible = false;
                            if (lngResult < 0)
                            {
                                pbarMemImage.Visible = false;
                                Enabled = true;
                                Cursor.Current = System.Windows.Forms.Cursors.Default;
                                return ;
                            }
                            lngRet++;
                        }
                    }
                }
            }
            // After at least one send, an RCL printer gets a 10 second wait before the file list
            // is re-read. With zero sends the list is refreshed at once.
            if (classPageSetting.PrinterType == enPrinterType.RCL)
            {
                if (lngRet > 0)
                {
                    System.Threading.Thread.Sleep(10000);
                }
                SetListView();
            }
            pbarMemImage.Visible = false;
            Enabled = true;
            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
	
		private void btnGetMemData_Click(System.Object sender, System.EventArgs e)
		{
            SetListView();
		}

		/// <summary>
		/// Sends one DELF command per selected file name, each ended with a line feed. Send results
		/// are not checked. The 200 ms pause comes before the list is re-read.
		/// </summary>
		private void btnMemDel_Click(System.Object sender, System.EventArgs e)
		{
			//*****************
			//* 選択したファイル削除
			//*****************
			pbarMemImage.Visible = true;
			foreach (string strListData in lstMem.SelectedItems)
			{
				classPageSetting.SendCommand.SendText_Bar("DELF " + strListData + clsTools.TextToCtrl("@<LF>"), pbarMemImage);
			}
			pbarMemImage.Visible = false;
			System.Threading.Thread.Sleep(200);
            SetListView();
		}

		/// <summary>
		/// Refreshes lstMem from the printer's DIR reply. When ChkUseLabeler returns non-zero, the
		/// printer status is handled first.
		/// </summary>
		private void SetListView()
		{
			//*****************************
			//* メモリカード情報をリストに取得
            //***************************** 
            int lngRet = classPageSetting.Printer_Com_Rcl.ChkUseLabeler();
			//*****************
			//* プリンタステータス取得
			//*****************

			int lngRetVal;
			if (lngRet != 0)
			{
				// The DURA_SR family, with or without RSS, gets an FF command using the label
				// pitch and a 1 second wait before the status query.
				if (classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR || classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR_RSS || classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SRs || classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SRs_RSS)
				{
					//*****************
					//* FFコマンド発行
					//*****************
					classPageSetting.SendCommand.SendFF(classPageSetting.LblPitch);
					System.Threading.Thread.Sleep(1000);
				}

				//************************
				//* プリンタエラーチェック
				//************************
				lngRetVal = classPageSetting.SendCommand.GetPrinterStatus(classPageSetting.Printer_Com_Rcl.PauseOff, false, lngRet, classPageSetting.LblPitch);
				// A status result of 1 is answered with DLE, which the existing comment marks as
				// cutting the buzzer.
				if (lngRetVal == 1)
				{
					//*****************
					//* ^DLE送信(BZ切り)
					//*****************
					classPageSetting.SendCommand.SendText(clsTools.TextToCtrl("@<DLE>"));
				}

				System.Threading.Thread.Sleep(1000);
			}

			//***********************
			//* メモリカード情報取得
			//***********************
			string strRet = classPageSetting.SendCommand.GetPrinterData(clsTools.TextToCtrl("DIR@<LF>"), false);

			//***********************
			//* エラーじゃない場合はListに表示
			//***********************
            if (strRet != "")
            {
                lstMem.Items.Clear();
                // CR LF pairs are turned into commas, so line breaks and commas both split the
                // reply into tokens.
                string[] aryMem = strRet.Replace("\r\n", ",").Split(',');
                foreach (string strData in aryMem)
                {
                    // Keeps only tokens whose last three characters are RLG, RCL or RFN in any
                    // case. For example "logo.rlg" is kept and a line such as "FREE 1234" is
                    // dropped.
                    if (clsTools.Right(strData, 3).ToUpper() == "RLG" || clsTools.Right(strData, 3).ToUpper() == "RCL" || clsTools.Right(strData, 3).ToUpper() == "RFN")
                    {
                        lstMem.Items.Add(strData);
                    }
                }
                // The first entry is selected so that the delete and download buttons have a
                // default target.
                if (lstMem.Items.Count > 0)
                {
                    lstMem.SelectedIndex = 0;
                }
            }
			//***********************
			//* エラーの場合はメッセージ表示
			//***********************
			else
			{
				// An empty reply counts as an error, and the old list is left as it was.
				MessageBox.Show(strMessage[0], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
			
		}

		/// <summary>
		/// Downloads each selected memory file into a chosen folder under the same name. The
		/// progress bar maximum is the selection count, and its value runs from 1 to n before each
		/// UPLD.
		/// </summary>
		private void btnMemToText_Click(object sender, System.EventArgs e)
		{
			string strRet = "";
			int lngCounter = 1;

			FolderBrowserDialog dialog = new FolderBrowserDialog();
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				Enabled = false;
				pbarMemImage.Visible = true;
				pbarMemImage.Maximum = lstMem.SelectedItems.Count;
				Refresh();
				foreach (string strMemData in lstMem.SelectedItems)
				{
					pbarMemImage.Value = lngCounter;
					strRet = classPageSetting.SendCommand.GetPrinterData("UPLD " + strMemData + clsTools.TextToCtrl("@<LF>"), false);
					// If the reply ends with SUB, every SUB in it is replaced by EM before saving.
					if (clsTools.Right(strRet, 1) == clsTools.TextToCtrl("@<SUB>"))
					{
						strRet = strRet.Replace(clsTools.TextToCtrl("@<SUB>"), clsTools.TextToCtrl("@<EM>"));
					}
					// Each saved file begins with an FS character followed by the reply text.
					File.WriteAllText(clsTools.CutRightRoot(dialog.SelectedPath) + "\\" + strMemData, clsTools.TextToCtrl("@<FS>") + strRet);
					lngCounter++;
				}
				pbarMemImage.Visible = false;
				Enabled = true;
			}
		}

		/// <summary>
		/// Sends each chosen RLG, RCL or RFN file to the printer as raw text, unchanged. There is a
		/// 200 ms pause between files, and the list is re-read once at the end.
		/// </summary>
		private void btnTextToMem_Click(object sender, System.EventArgs e)
		{
			string strBuff = "";

			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = "RLG File(*.RLG)|*.RLG|RCL File(*.RCL)|*.RCL|RFN File(*.RFN)|*.RFN|All File(*.RCL;*.RLG;*.RFN)|*.RCL;*.RLG;*.RFN";

			dialog.Multiselect = true;
			dialog.FilterIndex = 1;
			dialog.RestoreDirectory = true;

			if (dialog.ShowDialog() == DialogResult.OK)
			{
				Enabled = false;
				Refresh();
				foreach (string strFileName in dialog.FileNames)
				{
					strBuff = File.ReadAllText(strFileName);

					pbarMemImage.Visible = true;
					classPageSetting.SendCommand.SendText_Bar(strBuff, pbarMemImage);
					pbarMemImage.Visible = false;
					System.Threading.Thread.Sleep(200);
				}
				SetListView();
                Enabled = true;
			}
		}
        #endregion
        #region "Function"
        /// <summary>
        /// When the MemCard language file has entries, they replace the designer's Japanese texts
        /// by fixed position. Otherwise the designer texts stay. A non-empty list needs at least 19
        /// entries, or the ArrayList indexer throws.
        /// </summary>
        private void SetScreenDisp()
        {
            ArrayList arrMemCard = clsFile.LoadLangFile(clsOption.LangCode, "MemCard");
            if (arrMemCard.Count > 0)
            {
                tabMemCard.TabPages["MemFile"].Text = arrMemCard[0].ToString();
                tabMemCard.TabPages["AllReg"].Text = arrMemCard[1].ToString();
                tabMemCard.TabPages["FormatReg"].Text = arrMemCard[2].ToString();
                // Entry 3 serves both transfer buttons, which differ only by the arrow suffix.
                btnMemToText.Text = arrMemCard[3].ToString() + " -> PC";
                btnTextToMem.Text = arrMemCard[3].ToString() + " <- PC";
                btnMemDel.Text = arrMemCard[5].ToString();
                btnGetMemData.Text = arrMemCard[6].ToString();
                lblAllRegDoc.Text = arrMemCard[7].ToString();
                chkImageAll.Text = arrMemCard[8].ToString();
                chkImageTrue.Text = arrMemCard[9].ToString();
                btnAllUpDate.Text = arrMemCard[10].ToString();
                strMessage[0] = arrMemCard[11].ToString();
                lblMemReg_01.Text = arrMemCard[12].ToString();
                lblMemReg_02.Text = arrMemCard[13].ToString();
                lblFileName.Text = arrMemCard[14].ToString();
                chkUseMemCard.Text = arrMemCard[15].ToString();
                btnSaveCommand.Text = arrMemCard[16].ToString();
                btnFomatReg.Text = arrMemCard[17].ToString();
                strMessage[1] = arrMemCard[18].ToString();
            }
            
        }

        /// <summary>
        /// Does nothing when LblCnt_X is greater than 1. Otherwise it forces memory mode on with
        /// the name or number entered, then has clsPrintMain write the command text to the chosen
        /// file.
        /// </summary>
        private void btnSaveCommand_Click(object sender, System.EventArgs e)
        {
            if (classPageSetting.LblCnt_X > 1)
            {
                return;
            }

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Text File (*.txt)|*.txt";
            dlg.FilterIndex = 1;
            dlg.RestoreDirectory = true;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (classPageSetting.PrinterType == enPrinterType.RCL)
                {
                    classPageSetting.Printer_Com_Rcl.UseMemCard = true;
                    classPageSetting.Printer_Com_Rcl.MemFileName = txtFileName.Text;
                }
                else
                {
                    classPageSetting.Printer_Com_Ishida.UseMemCard = true;
                    classPageSetting.Printer_Com_Ishida.MemFileName = (int)nudMemNo.Value;
                    if (classPageSetting.Printer_Com_Ishida.UseMemCard == true)
                    {
                        // The memory variable numbering is set on clsPartsListFunc.RefPartsList,
                        // not on arPartsList.
                        clsPartsListFunc.SetMemValNo(clsPartsListFunc.RefPartsList);
                    }
                }
                clsPrintMain objPrint = new clsPrintMain(arPartsList, classPageSetting);
                objPrint.SaveComFile(dlg.FileName, 1);
            }
        }

        /// <summary>
        /// Registers the current format on the memory card, under the same LblCnt_X guard as the
        /// save button. Non-RCL printers refuse when Chk2DParts reports 2D barcode parts.
        /// </summary>
        private void btnFomatReg_Click(object sender, System.EventArgs e)
        {
            if (classPageSetting.LblCnt_X > 1)
            {
                return;
            }

            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            Enabled = false;
            pbarMemImage.Value = 0;

            if (classPageSetting.PrinterType == enPrinterType.RCL)
            {
                classPageSetting.Printer_Com_Rcl.UseMemCard = true;
                classPageSetting.Printer_Com_Rcl.MemFileName = txtFileName.Text;
            }
            else
            {
                //*************
                //*２次元バーコード
                //*************
                bool ret = clsPartsListFunc.Chk2DParts(arPartsList);
                if (ret == true)
                {
                    MessageBox.Show(strMessage[1], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                    return;
                }

                classPageSetting.Printer_Com_Ishida.UseMemCard = true;
                classPageSetting.Printer_Com_Ishida.MemFileName = (int)nudMemNo.Value;
                if (classPageSetting.Printer_Com_Ishida.UseMemCard == true)
                {
                    clsPartsListFunc.SetMemValNo(clsPartsListFunc.RefPartsList);
                }
            }
            clsPrintMain objPrint = new clsPrintMain(arPartsList, classPageSetting);
            pbarMemImage.Visible = true;
            objPrint.RegMemCard(pbarMemImage);
            if (classPageSetting.PrinterType == enPrinterType.RCL)
            {
                // Waits one millisecond per command character before clearing the command. For
                // example, a 3000-character command waits 3 seconds.
                System.Threading.Thread.Sleep(classPageSetting.Printer_Com_Rcl.CommandText.Length);
                classPageSetting.Printer_Com_Rcl.CommandText = "";
            }
            else
            {
                classPageSetting.Printer_Com_Ishida.CommandText = "";
            }
            pbarMemImage.Visible = false;
            Enabled = true;
            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Commits the checkbox state, which may be false, unlike the save and format handlers that
        /// force memory mode on. The multi-label guard and the 2D barcode check apply only when the
        /// box is checked, and a blocked OK leaves the form open.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            if (classPageSetting.LblCnt_X > 1 && chkUseMemCard.Checked == true)
            {
                return;
            }

            if (classPageSetting.PrinterType == enPrinterType.RCL)
            {
                classPageSetting.Printer_Com_Rcl.UseMemCard = chkUseMemCard.Checked;
                classPageSetting.Printer_Com_Rcl.MemFileName = txtFileName.Text;
            }
            else
            {
                if (chkUseMemCard.Checked == true)
                {
                    bool ret = clsPartsListFunc.Chk2DParts(arPartsList);
                    if (ret == true)
                    {
                        MessageBox.Show(strMessage[1], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }

                classPageSetting.Printer_Com_Ishida.UseMemCard = chkUseMemCard.Checked;
                classPageSetting.Printer_Com_Ishida.MemFileName = (int)nudMemNo.Value;
                if (classPageSetting.Printer_Com_Ishida.UseMemCard == true)
                {
                    clsPartsListFunc.SetMemValNo(clsPartsListFunc.RefPartsList);
                }
            }
            
            Close();
        }
        #endregion

        /// <summary>
        /// Releases the designer component container, if there is one, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Windows Form Designer generated code"
        /// <summary>
        /// Designer layout. txtFileName allows 8 characters and nudMemNo ranges from 1 to 999. Both
        /// start hidden, and the constructor shows the one that fits the printer. lstMem allows
        /// multi-selection, which the delete and download loops iterate.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnMemDel = new System.Windows.Forms.Button();
            this.btnGetMemData = new System.Windows.Forms.Button();
            this.btnTextToMem = new System.Windows.Forms.Button();
            this.btnMemToText = new System.Windows.Forms.Button();
            this.lstMem = new System.Windows.Forms.ListBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAllUpDate = new System.Windows.Forms.Button();
            this.pbarMemImage = new System.Windows.Forms.ProgressBar();
            this.chkImageAll = new System.Windows.Forms.CheckBox();
            this.chkImageTrue = new System.Windows.Forms.CheckBox();
            this.lblAllRegDoc = new System.Windows.Forms.Label();
            this.tabMemCard = new System.Windows.Forms.TabControl();
            this.FormatReg = new System.Windows.Forms.TabPage();
            this.nudMemNo = new System.Windows.Forms.NumericUpDown();
            this.lblMemReg_02 = new System.Windows.Forms.Label();
            this.lblMemReg_01 = new System.Windows.Forms.Label();
            this.btnSaveCommand = new System.Windows.Forms.Button();
            this.lblFileName = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.chkUseMemCard = new System.Windows.Forms.CheckBox();
            this.btnFomatReg = new System.Windows.Forms.Button();
            this.AllReg = new System.Windows.Forms.TabPage();
            this.btnOk = new System.Windows.Forms.Button();
            System.Windows.Forms.TabPage MemFile = new System.Windows.Forms.TabPage();
            MemFile.SuspendLayout();
            this.tabMemCard.SuspendLayout();
            this.FormatReg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMemNo)).BeginInit();
            this.AllReg.SuspendLayout();
            this.SuspendLayout();
            // 
            // MemFile
            // 
            MemFile.Controls.Add(this.btnMemDel);
            MemFile.Controls.Add(this.btnGetMemData);
            MemFile.Controls.Add(this.btnTextToMem);
            MemFile.Controls.Add(this.btnMemToText);
            MemFile.Controls.Add(this.lstMem);
            MemFile.Location = new System.Drawing.Point(4, 21);
            MemFile.Name = "MemFile";
            MemFile.Padding = new System.Windows.Forms.Padding(3);
            MemFile.Size = new System.Drawing.Size(388, 245);
            MemFile.TabIndex = 1;
            MemFile.Text = "ファイル参照";
            MemFile.UseVisualStyleBackColor = true;
            // 
            // btnMemDel
            // 
            this.btnMemDel.Location = new System.Drawing.Point(188, 100);
            this.btnMemDel.Name = "btnMemDel";
            this.btnMemDel.Size = new System.Drawing.Size(188, 30);
            this.btnMemDel.TabIndex = 50;
            this.btnMemDel.Text = "選択されているデータを削除";
            this.btnMemDel.Click += new System.EventHandler(this.btnMemDel_Click);
            // 
            // btnGetMemData
            // 
            this.btnGetMemData.Location = new System.Drawing.Point(188, 208);
            this.btnGetMemData.Name = "btnGetMemData";
            this.btnGetMemData.Size = new System.Drawing.Size(188, 30);
            this.btnGetMemData.TabIndex = 49;
            this.btnGetMemData.Text = "メモリカード情報更新";
            this.btnGetMemData.Click += new System.EventHandler(this.btnGetMemData_Click);
            // 
            // btnTextToMem
            // 
            this.btnTextToMem.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnTextToMem.Location = new System.Drawing.Point(188, 52);
            this.btnTextToMem.Name = "btnTextToMem";
            this.btnTextToMem.Size = new System.Drawing.Size(188, 30);
            this.btnTextToMem.TabIndex = 48;
            this.btnTextToMem.Text = "PC <- テキストファイル";
            this.btnTextToMem.Click += new System.EventHandler(this.btnTextToMem_Click);
            // 
            // btnMemToText
            // 
            this.btnMemToText.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMemToText.Location = new System.Drawing.Point(188, 6);
            this.btnMemToText.Name = "btnMemToText";
            this.btnMemToText.Size = new System.Drawing.Size(188, 30);
            this.btnMemToText.TabIndex = 47;
            this.btnMemToText.Text = "メモリカード\u3000-> PC";
            this.btnMemToText.Click += new System.EventHandler(this.btnMemToText_Click);
            // 
            // lstMem
            // 
            this.lstMem.FormattingEnabled = true;
            this.lstMem.ItemHeight = 12;
            this.lstMem.Location = new System.Drawing.Point(6, 6);
            this.lstMem.Name = "lstMem";
            this.lstMem.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstMem.Size = new System.Drawing.Size(161, 232);
            this.lstMem.TabIndex = 46;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(320, 293);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 29);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAllUpDate
            // 
            this.btnAllUpDate.Location = new System.Drawing.Point(294, 210);
            this.btnAllUpDate.Name = "btnAllUpDate";
            this.btnAllUpDate.Size = new System.Drawing.Size(88, 29);
            this.btnAllUpDate.TabIndex = 20;
            this.btnAllUpDate.Text = "一括登録";
            this.btnAllUpDate.Click += new System.EventHandler(this.btnAllUpDate_Click);
            // 
            // pbarMemImage
            // 
            this.pbarMemImage.Location = new System.Drawing.Point(30, 300);
            this.pbarMemImage.Name = "pbarMemImage";
            this.pbarMemImage.Size = new System.Drawing.Size(185, 17);
            this.pbarMemImage.TabIndex = 41;
            this.pbarMemImage.Visible = false;
            // 
            // chkImageAll
            // 
            this.chkImageAll.AutoSize = true;
            this.chkImageAll.Location = new System.Drawing.Point(125, 97);
            this.chkImageAll.Name = "chkImageAll";
            this.chkImageAll.Size = new System.Drawing.Size(123, 16);
            this.chkImageAll.TabIndex = 0;
            this.chkImageAll.Text = "イメージパーツを登録";
            this.chkImageAll.UseVisualStyleBackColor = true;
            // 
            // chkImageTrue
            // 
            this.chkImageTrue.AutoSize = true;
            this.chkImageTrue.Location = new System.Drawing.Point(125, 130);
            this.chkImageTrue.Name = "chkImageTrue";
            this.chkImageTrue.Size = new System.Drawing.Size(134, 16);
            this.chkImageTrue.TabIndex = 1;
            this.chkImageTrue.Text = "TrueTypeパーツを登録";
            this.chkImageTrue.UseVisualStyleBackColor = true;
            // 
            // lblAllRegDoc
            // 
            this.lblAllRegDoc.Location = new System.Drawing.Point(29, 19);
            this.lblAllRegDoc.Name = "lblAllRegDoc";
            this.lblAllRegDoc.Size = new System.Drawing.Size(320, 43);
            this.lblAllRegDoc.TabIndex = 44;
            this.lblAllRegDoc.Text = "使用するイメージファイルがメモリカードに設定され、パーツ名が登録されているパーツを一括でメモリカードに登録します。";
            // 
            // tabMemCard
            // 
            this.tabMemCard.Controls.Add(this.FormatReg);
            this.tabMemCard.Controls.Add(MemFile);
            this.tabMemCard.Controls.Add(this.AllReg);
            this.tabMemCard.Location = new System.Drawing.Point(12, 12);
            this.tabMemCard.Name = "tabMemCard";
            this.tabMemCard.SelectedIndex = 0;
            this.tabMemCard.Size = new System.Drawing.Size(396, 270);
            this.tabMemCard.TabIndex = 45;
            // 
            // FormatReg
            // 
            this.FormatReg.Controls.Add(this.nudMemNo);
            this.FormatReg.Controls.Add(this.lblMemReg_02);
            this.FormatReg.Controls.Add(this.lblMemReg_01);
            this.FormatReg.Controls.Add(this.btnSaveCommand);
            this.FormatReg.Controls.Add(this.lblFileName);
            this.FormatReg.Controls.Add(this.txtFileName);
            this.FormatReg.Controls.Add(this.chkUseMemCard);
            this.FormatReg.Controls.Add(this.btnFomatReg);
            this.FormatReg.Location = new System.Drawing.Point(4, 21);
            this.FormatReg.Name = "FormatReg";
            this.FormatReg.Size = new System.Drawing.Size(388, 245);
            this.FormatReg.TabIndex = 2;
            this.FormatReg.Text = "フォーマット登録";
            this.FormatReg.UseVisualStyleBackColor = true;
            // 
            // nudMemNo
            // 
            this.nudMemNo.Location = new System.Drawing.Point(188, 80);
            this.nudMemNo.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudMemNo.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudMemNo.Name = "nudMemNo";
            this.nudMemNo.Size = new System.Drawing.Size(64, 19);
            this.nudMemNo.TabIndex = 60;
            this.nudMemNo.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudMemNo.Visible = false;
            // 
            // lblMemReg_02
            // 
            this.lblMemReg_02.AutoSize = true;
            this.lblMemReg_02.Location = new System.Drawing.Point(48, 31);
            this.lblMemReg_02.Name = "lblMemReg_02";
            this.lblMemReg_02.Size = new System.Drawing.Size(103, 12);
            this.lblMemReg_02.TabIndex = 27;
            this.lblMemReg_02.Text = "(英数字8文字以内)";
            this.lblMemReg_02.Visible = false;
            // 
            // lblMemReg_01
            // 
            this.lblMemReg_01.AutoSize = true;
            this.lblMemReg_01.Location = new System.Drawing.Point(48, 19);
            this.lblMemReg_01.Name = "lblMemReg_01";
            this.lblMemReg_01.Size = new System.Drawing.Size(239, 12);
            this.lblMemReg_01.TabIndex = 26;
            this.lblMemReg_01.Text = "メモリカードに登録するファイル名を入力してください";
            // 
            // btnSaveCommand
            // 
            this.btnSaveCommand.Location = new System.Drawing.Point(14, 203);
            this.btnSaveCommand.Name = "btnSaveCommand";
            this.btnSaveCommand.Size = new System.Drawing.Size(162, 29);
            this.btnSaveCommand.TabIndex = 25;
            this.btnSaveCommand.Text = "コマンドをファイルに保存";
            this.btnSaveCommand.Click += new System.EventHandler(this.btnSaveCommand_Click);
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.Location = new System.Drawing.Point(115, 83);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(51, 12);
            this.lblFileName.TabIndex = 24;
            this.lblFileName.Text = "ファイル名";
            // 
            // txtFileName
            // 
            this.txtFileName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtFileName.Location = new System.Drawing.Point(194, 80);
            this.txtFileName.MaxLength = 8;
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(65, 19);
            this.txtFileName.TabIndex = 23;
            this.txtFileName.Visible = false;
            // 
            // chkUseMemCard
            // 
            this.chkUseMemCard.AutoSize = true;
            this.chkUseMemCard.Location = new System.Drawing.Point(117, 116);
            this.chkUseMemCard.Name = "chkUseMemCard";
            this.chkUseMemCard.Size = new System.Drawing.Size(133, 16);
            this.chkUseMemCard.TabIndex = 22;
            this.chkUseMemCard.Text = "プリンタメモリ使用モード";
            this.chkUseMemCard.UseVisualStyleBackColor = true;
            // 
            // btnFomatReg
            // 
            this.btnFomatReg.Location = new System.Drawing.Point(192, 203);
            this.btnFomatReg.Name = "btnFomatReg";
            this.btnFomatReg.Size = new System.Drawing.Size(190, 29);
            this.btnFomatReg.TabIndex = 21;
            this.btnFomatReg.Text = "フォーマットをメモリカードに登録";
            this.btnFomatReg.Click += new System.EventHandler(this.btnFomatReg_Click);
            // 
            // AllReg
            // 
            this.AllReg.Controls.Add(this.lblAllRegDoc);
            this.AllReg.Controls.Add(this.chkImageTrue);
            this.AllReg.Controls.Add(this.chkImageAll);
            this.AllReg.Controls.Add(this.btnAllUpDate);
            this.AllReg.Location = new System.Drawing.Point(4, 21);
            this.AllReg.Name = "AllReg";
            this.AllReg.Padding = new System.Windows.Forms.Padding(3);
            this.AllReg.Size = new System.Drawing.Size(388, 245);
            this.AllReg.TabIndex = 0;
            this.AllReg.Text = "イメージ一括登録";
            this.AllReg.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(236, 293);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(78, 29);
            this.btnOk.TabIndex = 46;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmMemCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(420, 329);
            this.ControlBox = false;
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tabMemCard);
            this.Controls.Add(this.pbarMemImage);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmMemCard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MemoryCard";
            MemFile.ResumeLayout(false);
            this.tabMemCard.ResumeLayout(false);
            this.FormatReg.ResumeLayout(false);
            this.FormatReg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMemNo)).EndInit();
            this.AllReg.ResumeLayout(false);
            this.AllReg.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
	}
}
