/*
 * Shows a printer information dialog filled from a comma-separated string passed to the
 * constructor, together with a page-setting object that supplies the printer name and a command
 * sender. The constructor builds the designer layout and then swaps captions for texts from a
 * language file. The Load handler later splits the string and fills the value labels according to
 * how many fields arrived. The save button writes the displayed values to a text file the user
 * picks, and the feed-reset button sends two commands to the printer and clears the shown feed
 * value.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Threading;
 
namespace New_Studio
{
	/// <summary>
	/// プリンタ情報表示画面です。
	/// </summary>
	
	 internal class frmRclPriInf : Form
	{


		#region ============= メンバ =============
		/// <summary>
		/// Supplies PrinterName for Load and Save and SendCommand for the feed reset; it is used
		/// without a null check.
		/// </summary>
		private clsPageSetting classPageSetting;
		/// <summary>
		/// Raw comma-separated printer reply, read only by the Load handler.
		/// </summary>
		private string sPrinterData = "";
		#endregion メンバ

		private System.Windows.Forms.GroupBox gbFunction_lbl;
		private System.Windows.Forms.Label lblRom_lbl;
		private System.Windows.Forms.Label lblRom;
		private System.Windows.Forms.Label lblHead;
		private System.Windows.Forms.Label lblHead_lbl;
		private System.Windows.Forms.Label lblOdmeter;
		private System.Windows.Forms.Label lblOdmeter_lbl;
		private System.Windows.Forms.Label lblFeed;
		private System.Windows.Forms.Label lblFeed_lbl;
		private System.Windows.Forms.Label lblCut;
		private System.Windows.Forms.Label lblCut_lbl;
		private System.Windows.Forms.Label lblMin;
		private System.Windows.Forms.Label lblMin_lbl;
		private System.Windows.Forms.Label lblMax;
		private System.Windows.Forms.Label lblMax_lbl;
		private System.Windows.Forms.Label lblFunc14;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label lblFunc13;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label lblFunc12;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label lblFunc11;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label lblFunc10;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label lblFunc09;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label lblFunc08;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label lblFunc07;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label lblFunc06;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label lblFunc05;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label lblFunc04;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label lblFunc03;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label lblFunc02;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label lblFunc01;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label lblFunc00;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label lblFunc15;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnFeedReset;

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region ============= ＭＥＴＨＯＤ =============

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="sPrinterInf">ROM/サーマルヘッド情報 </param>
		/// <returns>なし</returns>
		public frmRclPriInf(string sPrinterInf ,clsPageSetting classPageSettingL)
		{
			//
			// 設計者サポートに必要です。
			//
			InitializeComponent();

			// Must be stored here because Load fires later, when the form is shown, and reads it
			// then.
			this.sPrinterData = sPrinterInf;
			//受け取った変数を渡す
			this.classPageSetting = classPageSettingL;
			// Runs after InitializeComponent because it overwrites captions of controls that only
			// exist once the designer code has created them.
			SetScreenDisp();
		}

		/// <summary>
		/// OKボタンクリック処理
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// フォームを閉じる
			this.Close();
		}


		/// <summary>
		/// 初回起動時処理
		/// </summary>
		private void frmRclPriInf_Load(object sender, System.EventArgs e)
		{
			// A null string would throw at Split below.
			string	sData = sPrinterData;
			string[] sArray;

			// 要素分解
			sArray = sData.Split(new Char [] {','});
			// At least 19 fields are required even though only indices 0 to 17 are read here; with
			// 18 or fewer fields every value label stays blank.
			if (sArray.Length > 18)
			{
				// Rom/Headエリア設定
				lblFunc00.Text = sArray[0];
				lblFunc01.Text = sArray[1];
				lblFunc02.Text = sArray[2];
				lblFunc03.Text = sArray[3];
				lblFunc04.Text = sArray[4];
				lblFunc05.Text = sArray[5];
				lblFunc06.Text = sArray[6];
				lblFunc07.Text = sArray[7];
				lblFunc08.Text = sArray[8];
				lblFunc09.Text = sArray[9];
				lblFunc10.Text = sArray[10];
				lblFunc11.Text = sArray[11];
				lblFunc12.Text = sArray[12];
				lblFunc13.Text = sArray[13];
				lblFunc14.Text = sArray[14];
				lblFunc15.Text = sArray[15];
				// Field 16 is the ROM version and 17 the head value; fields 18 and 19 (max and
				// min) are shown only when the count is exactly 20 or 23.
				lblRom.Text = sArray[16];
				lblHead.Text = sArray[17];
			}

			// Odo/Feed/Cutも受信した場合
			if (sArray.Length == 20)
			{
				// ODO,FEED,CUTエリア設定(SS-LZR用/ﾌｧｰﾑｳｪｱﾊﾞｰｼﾞｮﾝ数が低いﾌﾟﾘﾝﾀは対応外)
				lblOdmeter.Text = "---";
				// With exactly 20 fields no odometer, feed or cut data arrived, so "---" is shown
				// and also ends up in a saved file. Counts of 19, 21, 22 or more than 23 leave
				// odometer, feed, cut, max and min all blank.
				lblFeed.Text = "---";
				lblCut.Text = "---";
				// 最大、最小値エリア設定
				lblMax.Text = sArray[18];
				lblMin.Text = sArray[19];
			}
			else if (sArray.Length == 23)
			{
				// ODO,FEED,CUTエリア設定
				lblOdmeter.Text = sArray[20];
				// With exactly 23 fields, fields 20, 21 and 22 hold odometer, feed and cut, while
				// max and min stay at 18 and 19.
				lblFeed.Text = sArray[21];
				lblCut.Text = sArray[22];
				// 最大、最小値エリア設定
				lblMax.Text = sArray[18];
				lblMin.Text = sArray[19];
			}

			//プリンタがSRならFeedResetを非表示にする
			if (classPageSetting.PrinterName.IndexOf("SR") > -1)
			{
				// The match is case-sensitive and anywhere in the name, so any printer name
				// containing "SR" hides the reset button.
				btnFeedReset.Visible = false;
			}
			else
			{
				btnFeedReset.Visible = true;
			}
		}

		/// <summary>
		/// [プリンタ情報をファイルに保存]ボタン押下処理
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			string sFileBuffer = "";

			// In a custom format the "/" is replaced by the current culture's date separator, so
			// the saved date text depends on the system locale.
			string sNow = System.DateTime.Now.ToString("yyyy/MM/dd");
			sFileBuffer = "Date : " + sNow + "\r\n";
			// Every value below is copied from the label texts, so the file shows exactly what is
			// on screen, including "---", blanks, or "000000" after a feed reset.
			sFileBuffer += "Printer : " + classPageSetting.PrinterName + "\r\n";
			sFileBuffer += "PrinterRomVer. : " + lblRom.Text + "\r\n";
			sFileBuffer += "Resistance Value : " + lblHead.Text + "\r\n";
			sFileBuffer += "Max : " + lblMax.Text + "\r\n";
			sFileBuffer += "Min : " + lblMin.Text + "\r\n";
			sFileBuffer += "Traveled Distance : " + lblOdmeter.Text + "\r\n";
			sFileBuffer += "Feed Distance : " + lblFeed.Text + "\r\n";
			sFileBuffer += "Cut The Number : " + lblCut.Text + "\r\n\r\n";
			sFileBuffer += "Function  Value" + "\r\n";
			// Function numbers are padded so they line up in a fixed-width column; the last row
			// has no trailing line break.
			sFileBuffer += "    0      " + lblFunc00.Text + "\r\n";
			sFileBuffer += "    1      " + lblFunc01.Text + "\r\n";
			sFileBuffer += "    2      " + lblFunc02.Text + "\r\n";
			sFileBuffer += "    3      " + lblFunc03.Text + "\r\n";
			sFileBuffer += "    4      " + lblFunc04.Text + "\r\n";
			sFileBuffer += "    5      " + lblFunc05.Text + "\r\n";
			sFileBuffer += "    6      " + lblFunc06.Text + "\r\n";
			sFileBuffer += "    7      " + lblFunc07.Text + "\r\n";
			sFileBuffer += "    8      " + lblFunc08.Text + "\r\n";
			sFileBuffer += "    9      " + lblFunc09.Text + "\r\n";
			sFileBuffer += "   10      " + lblFunc10.Text + "\r\n";
			sFileBuffer += "   11      " + lblFunc11.Text + "\r\n";
			sFileBuffer += "   12      " + lblFunc12.Text + "\r\n";
			sFileBuffer += "   13      " + lblFunc13.Text + "\r\n";
			sFileBuffer += "   14      " + lblFunc14.Text + "\r\n";
			sFileBuffer += "   15      " + lblFunc15.Text;


			//新しいSaveFileDialogオブジェクトを作成する
            SaveFileDialog sfd = new SaveFileDialog();
			//Filterプロパティを設定する
			sfd.Filter = "Text File (*.txt)|*.txt";
			//既定で選択されるフィルタを指定する
			sfd.FilterIndex = 1;
			//ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
			sfd.RestoreDirectory = true;
			//はじめのファイル名を指定する
			sfd.FileName = "Printer_Info.txt";
			//ダイアログを表示する
			if(sfd.ShowDialog() == DialogResult.OK)
			{
			// Overwrites an existing file of the same name using Encoding.Default, whose code page
			// depends on the runtime and system; write errors are not caught here.
			File.WriteAllText(sfd.FileName, sFileBuffer,  Encoding.Default);
			}
		}

		/// <summary>
		/// [フィード距離リセット]ボタン押下処理
		/// </summary>
		private void btnFeedReset_Click(object sender, System.EventArgs e)
		{
			// Holds the SendText result; only the first send's value is checked.
			int iRet = 0;

			// @<DC4>を送信
			iRet = classPageSetting.SendCommand.SendText(clsTools.TextToCtrl("@<DC4>"));

			// A negative result from the first send stops the reset before "RSET" is sent and
			// leaves the feed label unchanged.
			if (iRet < 0)
			{
				return;
			}

			// Pauses the UI thread for 100 ms between the two sends.
			Thread.Sleep(100);
			// "RSET"を送信
			iRet = classPageSetting.SendCommand.SendText("RSET" + "\r\n");

			//送り量を"000000"にする
			lblFeed.Text	  = "000000";
		}

		#endregion ======== メソッド ========

		/// <summary>
		/// フォームデータ表示初期化
		/// </summary>
		private void SetScreenDisp()
		{
			ArrayList clsFormDatAl;
			// Loads the caption list for this screen in the current language; an empty list keeps
			// the Japanese captions set by the designer.
			clsFormDatAl = clsFile.LoadLangFile(clsOption.LangCode, "RclPrinterInf");
			//ファイルチェック
			if (clsFormDatAl.Count > 0)
			{
                // Once any entries are present, indices 0 to 9 are all read, so a list holding 1
                // to 9 entries throws.
                this.lblRom_lbl.Text = clsFormDatAl[0].ToString();
                this.lblHead_lbl.Text = clsFormDatAl[1].ToString();
                this.lblOdmeter_lbl.Text = clsFormDatAl[2].ToString();
                this.lblFeed_lbl.Text = clsFormDatAl[3].ToString();
                this.lblCut_lbl.Text = clsFormDatAl[4].ToString();
                this.lblMax_lbl.Text = clsFormDatAl[5].ToString();
                this.lblMin_lbl.Text = clsFormDatAl[6].ToString();
                this.gbFunction_lbl.Text = clsFormDatAl[7].ToString();
                this.btnFeedReset.Text = clsFormDatAl[8].ToString();
                this.btnSave.Text = clsFormDatAl[9].ToString();
			}
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only when called from Dispose(), not from a
			// finalizer; base.Dispose then releases the form's child controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            this.gbFunction_lbl = new System.Windows.Forms.GroupBox();
            this.lblFunc15 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.lblFunc14 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.lblFunc13 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.lblFunc12 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.lblFunc11 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.lblFunc10 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.lblFunc09 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lblFunc08 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.lblFunc07 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lblFunc06 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.lblFunc05 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.lblFunc04 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lblFunc03 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblFunc02 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblFunc01 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblFunc00 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblRom_lbl = new System.Windows.Forms.Label();
            this.lblRom = new System.Windows.Forms.Label();
            this.lblHead = new System.Windows.Forms.Label();
            this.lblHead_lbl = new System.Windows.Forms.Label();
            this.lblOdmeter = new System.Windows.Forms.Label();
            this.lblOdmeter_lbl = new System.Windows.Forms.Label();
            this.lblFeed = new System.Windows.Forms.Label();
            this.lblFeed_lbl = new System.Windows.Forms.Label();
            this.lblCut = new System.Windows.Forms.Label();
            this.lblCut_lbl = new System.Windows.Forms.Label();
            this.lblMin = new System.Windows.Forms.Label();
            this.lblMin_lbl = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.lblMax_lbl = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnFeedReset = new System.Windows.Forms.Button();
            this.gbFunction_lbl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbFunction_lbl
            // 
            this.gbFunction_lbl.Controls.Add(this.lblFunc15);
            this.gbFunction_lbl.Controls.Add(this.label46);
            this.gbFunction_lbl.Controls.Add(this.lblFunc14);
            this.gbFunction_lbl.Controls.Add(this.label36);
            this.gbFunction_lbl.Controls.Add(this.lblFunc13);
            this.gbFunction_lbl.Controls.Add(this.label38);
            this.gbFunction_lbl.Controls.Add(this.lblFunc12);
            this.gbFunction_lbl.Controls.Add(this.label40);
            this.gbFunction_lbl.Controls.Add(this.lblFunc11);
            this.gbFunction_lbl.Controls.Add(this.label42);
            this.gbFunction_lbl.Controls.Add(this.lblFunc10);
            this.gbFunction_lbl.Controls.Add(this.label44);
            this.gbFunction_lbl.Controls.Add(this.lblFunc09);
            this.gbFunction_lbl.Controls.Add(this.label26);
            this.gbFunction_lbl.Controls.Add(this.lblFunc08);
            this.gbFunction_lbl.Controls.Add(this.label28);
            this.gbFunction_lbl.Controls.Add(this.lblFunc07);
            this.gbFunction_lbl.Controls.Add(this.label30);
            this.gbFunction_lbl.Controls.Add(this.lblFunc06);
            this.gbFunction_lbl.Controls.Add(this.label32);
            this.gbFunction_lbl.Controls.Add(this.lblFunc05);
            this.gbFunction_lbl.Controls.Add(this.label34);
            this.gbFunction_lbl.Controls.Add(this.lblFunc04);
            this.gbFunction_lbl.Controls.Add(this.label24);
            this.gbFunction_lbl.Controls.Add(this.lblFunc03);
            this.gbFunction_lbl.Controls.Add(this.label22);
            this.gbFunction_lbl.Controls.Add(this.lblFunc02);
            this.gbFunction_lbl.Controls.Add(this.label20);
            this.gbFunction_lbl.Controls.Add(this.lblFunc01);
            this.gbFunction_lbl.Controls.Add(this.label18);
            this.gbFunction_lbl.Controls.Add(this.lblFunc00);
            this.gbFunction_lbl.Controls.Add(this.label16);
            this.gbFunction_lbl.Location = new System.Drawing.Point(12, 134);
            this.gbFunction_lbl.Name = "gbFunction_lbl";
            this.gbFunction_lbl.Size = new System.Drawing.Size(418, 121);
            this.gbFunction_lbl.TabIndex = 0;
            this.gbFunction_lbl.TabStop = false;
            this.gbFunction_lbl.Text = "機能設定値";
            // 
            // lblFunc15
            // 
            this.lblFunc15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFunc15.Location = new System.Drawing.Point(279, 28);
            this.lblFunc15.Name = "lblFunc15";
            this.lblFunc15.Size = new System.Drawing.Size(28, 15);
            this.lblFunc15.TabIndex = 46;
            this.lblFunc15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(258, 29);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(19, 12);
            this.label46.TabIndex = 45;
            this.label46.Text = "15:";
            // 
            // lblFunc14
            // 
            this.lblFunc14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFunc14.Location = new System.Drawing.Point(201, 88);
            this.lblFunc14.Name = "lblFunc14";
            this.lblFunc14.Size = new System.Drawing.Size(28, 15);
            this.lblFunc14.TabIndex = 44;
            this.lblFunc14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(180, 89);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(19, 12);
            this.label36.TabIndex = 43;
            this.label36.Text = "14:";
            // 
            // lblFunc13
            // 
            this.lblFunc13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFunc13.Location = new System.Drawing.Point(201, 73);
            this.lblFunc13.Name = "lblFunc13";
            this.lblFunc13.Size = new System.Drawing.Size(28, 15);
            this.lblFunc13.TabIndex = 42;
            this.lblFunc13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(180, 74);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(19, 12);
            this.label38.TabIndex = 41;
            this.label38.Text = "13:";
            // 
            // lblFunc12
            // 
            this.lblFunc12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFunc12.Location = new System.Drawing.Point(201, 58);
            this.lblFunc12.Name = "lblFunc12";
            this.lblFunc12.Size = new System.Drawing.Size(28, 15);
            this.lblFunc12.TabIndex = 40;
            this.lblFunc12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(180, 59);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(19, 12);
            this.label40.TabIndex = 39;
            this.label40.Text = "12:";
            // 
            // lblFunc11
            // 
            this.lblFunc11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFunc11.Location = new System.Drawing.Point(201, 43);
            this.lblFunc11.Name = "lblFunc11";
            this.lblFunc11.Size = new System.Drawing.Size(28, 15);
            this.lblFunc11.TabIndex = 38;
            this.lblFunc11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(180, 44);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(19, 12);
            this.label42.TabIndex = 37;
            this.label42.Text = "11:";
            // 
            // lblFunc10
            // 
            this.lblFunc10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFunc10.Location = new System.Drawing.Point(201, 28);
            this.lblFunc10.Name = "lblFunc10";
            this.lblFunc10.Size = new System.Drawing.Size(28, 15);
            this.lblFunc10.TabIndex = 36;
            this.lblFunc10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(180, 29);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(19, 12);
            this.label44.TabIndex = 35;
            this.label44.Text = "10:";
            // 
            // lblFunc09
            // 
            this.lblFunc09.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFunc09.Location = new System.Drawing.Point(119, 88);
            this.lblFunc09.Name = "lblFunc09";
            this.lblFunc09.Size = new System.Drawing.Size(28, 15);
            this.lblFunc09.TabIndex = 34;
            this.lblFunc09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(100, 89);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(13, 12);
            this.label26.TabIndex = 33;
            this.label26.Text = "9:";
            // 
            // lblFunc08
            // 
            this.lblFunc08.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFunc08.Location = new System.Drawing.Point(119, 73);
            this.lblFunc08.Name = "lblFunc08";
            this.lblFunc08.Size = new System.Drawing.Size(28, 15);
            this.lblFunc08.TabIndex = 32;
            this.lblFunc08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(100, 74);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(13, 12);
            this.label28.TabIndex = 31;
            this.label28.Text = "8:";
            // 
            // lblFunc07
            // 
            this.lblFunc07.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFunc07.Location = new System.Drawing.Point(119, 58);
            this.lblFunc07.Name = "lblFunc07";
            this.lblFunc07.Size = new System.Drawing.Size(28, 15);
            this.lblFunc07.TabIndex = 30;
            this.lblFunc07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(100, 59);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(13, 12);
            this.label30.TabIndex = 29;
            this.label30.Text = "7:";
            // 
            // lblFunc06
            // 
            this.lblFunc06.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFunc06.Location = new System.Drawing.Point(119, 43);
            this.lblFunc06.Name = "lblFunc06";
            this.lblFunc06.Size = new System.Drawing.Size(28, 15);
            this.lblFunc06.TabIndex = 28;
            this.lblFunc06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(100, 44);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(13, 12);
            this.label32.TabIndex = 27;
            this.label32.Text = "6:";
            // 
            // lblFunc05
            // 
            this.lblFunc05.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFunc05.Location = new System.Drawing.Point(119, 28);
            this.lblFunc05.Name = "lblFunc05";
            this.lblFunc05.Size = new System.Drawing.Size(28, 15);
            this.lblFunc05.TabIndex = 26;
            this.lblFunc05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(100, 29);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(13, 12);
            this.label34.TabIndex = 25;
            this.label34.Text = "5:";
            // 
            // lblFunc04
            // 
            this.lblFunc04.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFunc04.Location = new System.Drawing.Point(41, 88);
            this.lblFunc04.Name = "lblFunc04";
            this.lblFunc04.Size = new System.Drawing.Size(28, 15);
            this.lblFunc04.TabIndex = 24;
            this.lblFunc04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(22, 89);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(13, 12);
            this.label24.TabIndex = 23;
            this.label24.Text = "4:";
            // 
            // lblFunc03
            // 
            this.lblFunc03.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFunc03.Location = new System.Drawing.Point(41, 73);
            this.lblFunc03.Name = "lblFunc03";
            this.lblFunc03.Size = new System.Drawing.Size(28, 15);
            this.lblFunc03.TabIndex = 22;
            this.lblFunc03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(22, 74);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(13, 12);
            this.label22.TabIndex = 21;
            this.label22.Text = "3:";
            // 
            // lblFunc02
            // 
            this.lblFunc02.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFunc02.Location = new System.Drawing.Point(41, 58);
            this.lblFunc02.Name = "lblFunc02";
            this.lblFunc02.Size = new System.Drawing.Size(28, 15);
            this.lblFunc02.TabIndex = 20;
            this.lblFunc02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(22, 59);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(13, 12);
            this.label20.TabIndex = 19;
            this.label20.Text = "2:";
            // 
            // lblFunc01
            // 
            this.lblFunc01.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFunc01.Location = new System.Drawing.Point(41, 43);
            this.lblFunc01.Name = "lblFunc01";
            this.lblFunc01.Size = new System.Drawing.Size(28, 15);
            this.lblFunc01.TabIndex = 18;
            this.lblFunc01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(22, 44);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(13, 12);
            this.label18.TabIndex = 17;
            this.label18.Text = "1:";
            // 
            // lblFunc00
            // 
            this.lblFunc00.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFunc00.Location = new System.Drawing.Point(41, 28);
            this.lblFunc00.Name = "lblFunc00";
            this.lblFunc00.Size = new System.Drawing.Size(28, 15);
            this.lblFunc00.TabIndex = 16;
            this.lblFunc00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(22, 29);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(13, 12);
            this.label16.TabIndex = 15;
            this.label16.Text = "0:";
            // 
            // lblRom_lbl
            // 
            this.lblRom_lbl.AutoSize = true;
            this.lblRom_lbl.Location = new System.Drawing.Point(34, 17);
            this.lblRom_lbl.Name = "lblRom_lbl";
            this.lblRom_lbl.Size = new System.Drawing.Size(75, 12);
            this.lblRom_lbl.TabIndex = 1;
            this.lblRom_lbl.Text = "ROMバージョン";
            // 
            // lblRom
            // 
            this.lblRom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRom.Location = new System.Drawing.Point(161, 16);
            this.lblRom.Name = "lblRom";
            this.lblRom.Size = new System.Drawing.Size(141, 15);
            this.lblRom.TabIndex = 2;
            this.lblRom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHead
            // 
            this.lblHead.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHead.Location = new System.Drawing.Point(161, 31);
            this.lblHead.Name = "lblHead";
            this.lblHead.Size = new System.Drawing.Size(141, 15);
            this.lblHead.TabIndex = 4;
            this.lblHead.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHead_lbl
            // 
            this.lblHead_lbl.AutoSize = true;
            this.lblHead_lbl.Location = new System.Drawing.Point(34, 32);
            this.lblHead_lbl.Name = "lblHead_lbl";
            this.lblHead_lbl.Size = new System.Drawing.Size(106, 12);
            this.lblHead_lbl.TabIndex = 3;
            this.lblHead_lbl.Text = "サーマルヘッド抵抗値";
            // 
            // lblOdmeter
            // 
            this.lblOdmeter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblOdmeter.Location = new System.Drawing.Point(161, 46);
            this.lblOdmeter.Name = "lblOdmeter";
            this.lblOdmeter.Size = new System.Drawing.Size(141, 15);
            this.lblOdmeter.TabIndex = 6;
            this.lblOdmeter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOdmeter_lbl
            // 
            this.lblOdmeter_lbl.AutoSize = true;
            this.lblOdmeter_lbl.Location = new System.Drawing.Point(34, 47);
            this.lblOdmeter_lbl.Name = "lblOdmeter_lbl";
            this.lblOdmeter_lbl.Size = new System.Drawing.Size(53, 12);
            this.lblOdmeter_lbl.TabIndex = 5;
            this.lblOdmeter_lbl.Text = "走行距離";
            // 
            // lblFeed
            // 
            this.lblFeed.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFeed.Location = new System.Drawing.Point(161, 61);
            this.lblFeed.Name = "lblFeed";
            this.lblFeed.Size = new System.Drawing.Size(141, 15);
            this.lblFeed.TabIndex = 8;
            this.lblFeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFeed_lbl
            // 
            this.lblFeed_lbl.AutoSize = true;
            this.lblFeed_lbl.Location = new System.Drawing.Point(34, 62);
            this.lblFeed_lbl.Name = "lblFeed_lbl";
            this.lblFeed_lbl.Size = new System.Drawing.Size(63, 12);
            this.lblFeed_lbl.TabIndex = 7;
            this.lblFeed_lbl.Text = "フィード距離";
            // 
            // lblCut
            // 
            this.lblCut.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCut.Location = new System.Drawing.Point(161, 76);
            this.lblCut.Name = "lblCut";
            this.lblCut.Size = new System.Drawing.Size(141, 15);
            this.lblCut.TabIndex = 10;
            this.lblCut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCut_lbl
            // 
            this.lblCut_lbl.AutoSize = true;
            this.lblCut_lbl.Location = new System.Drawing.Point(34, 77);
            this.lblCut_lbl.Name = "lblCut_lbl";
            this.lblCut_lbl.Size = new System.Drawing.Size(53, 12);
            this.lblCut_lbl.TabIndex = 9;
            this.lblCut_lbl.Text = "カット回数";
            // 
            // lblMin
            // 
            this.lblMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMin.Location = new System.Drawing.Point(161, 106);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(141, 15);
            this.lblMin.TabIndex = 14;
            this.lblMin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMin_lbl
            // 
            this.lblMin_lbl.AutoSize = true;
            this.lblMin_lbl.Location = new System.Drawing.Point(34, 107);
            this.lblMin_lbl.Name = "lblMin_lbl";
            this.lblMin_lbl.Size = new System.Drawing.Size(41, 12);
            this.lblMin_lbl.TabIndex = 13;
            this.lblMin_lbl.Text = "最小値";
            // 
            // lblMax
            // 
            this.lblMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMax.Location = new System.Drawing.Point(161, 91);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(141, 15);
            this.lblMax.TabIndex = 12;
            this.lblMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMax_lbl
            // 
            this.lblMax_lbl.AutoSize = true;
            this.lblMax_lbl.Location = new System.Drawing.Point(34, 92);
            this.lblMax_lbl.Name = "lblMax_lbl";
            this.lblMax_lbl.Size = new System.Drawing.Size(41, 12);
            this.lblMax_lbl.TabIndex = 11;
            this.lblMax_lbl.Text = "最大値";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(352, 261);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(77, 22);
            this.btnOk.TabIndex = 15;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(161, 261);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(185, 22);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "プリンタ情報をファイルに保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnFeedReset
            // 
            this.btnFeedReset.Location = new System.Drawing.Point(12, 261);
            this.btnFeedReset.Name = "btnFeedReset";
            this.btnFeedReset.Size = new System.Drawing.Size(143, 22);
            this.btnFeedReset.TabIndex = 17;
            this.btnFeedReset.Text = "フィード距離リセット";
            this.btnFeedReset.UseVisualStyleBackColor = true;
            this.btnFeedReset.Click += new System.EventHandler(this.btnFeedReset_Click);
            // 
            // frmRclPriInf
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(442, 289);
            this.ControlBox = false;
            this.Controls.Add(this.btnFeedReset);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblMin);
            this.Controls.Add(this.lblMin_lbl);
            this.Controls.Add(this.lblMax);
            this.Controls.Add(this.lblMax_lbl);
            this.Controls.Add(this.lblCut);
            this.Controls.Add(this.lblCut_lbl);
            this.Controls.Add(this.lblFeed);
            this.Controls.Add(this.lblFeed_lbl);
            this.Controls.Add(this.lblOdmeter);
            this.Controls.Add(this.lblOdmeter_lbl);
            this.Controls.Add(this.lblHead);
            this.Controls.Add(this.lblHead_lbl);
            this.Controls.Add(this.lblRom);
            this.Controls.Add(this.lblRom_lbl);
            this.Controls.Add(this.gbFunction_lbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmRclPriInf";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Printer Information";
            this.Load += new System.EventHandler(this.frmRclPriInf_Load);
            this.gbFunction_lbl.ResumeLayout(false);
            this.gbFunction_lbl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
