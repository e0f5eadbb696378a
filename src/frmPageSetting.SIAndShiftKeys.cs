/*
 * Event handlers for the page-setting form that keep dependent controls consistent with the SI
 * paper option, the paper/ink preset, Shift-key presses and the selected reader type. Checking the
 * SI paper box applies the preset for the current ink selection, and the density handler then runs
 * after either outcome. Holding Shift can reveal the division and interval check boxes, and
 * releasing a key hides them again unless they were checked. Changing the reader type clears and
 * refills the baud list, and resets visibility, read-area limits and serial defaults for that
 * type.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace New_Studio
{
	/// <summary>
	/// frmPageSetting の概要の説明です。
	/// </summary>
	///
	internal partial class frmPageSetting : System.Windows.Forms.Form
	{
		private void chkSIPaperType_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// Unchecking asks for confirmation first. The group is enabled or disabled from
			// Checked only after this prompt, so a cancelled uncheck leaves the group enabled.
			if (! this.chkSIPaperType.Checked)
			{
				//メッセージを表示
				if (MessageBox.Show(this ,strMessage[0], "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
				{
					// Setting Checked back to true raises CheckedChanged again. That nested call
					// takes the else branch and reapplies the preset before this call continues.
					this.chkSIPaperType.Checked = true;
				}
			}
			else
			{
				this.cmbSIPaperInk_SelectedIndexChanged(sender ,e);
			}

			//機能を有効化
			this.grpSiPaper.Enabled = this.chkSIPaperType.Checked;
			// Runs on both paths, so density-dependent state is refreshed whether the box ended up
			// checked or not.
			this.tbarSLDensity_ValueChanged(sender ,e); 
		}

		private void cmbSIPaperInk_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			// Both combos start disabled and only case 9 enables them again, so cases 0–8 lock
			// them to preset values. The default branch (for example SelectedIndex -1) returns
			// with both combos disabled and no values changed.
			this.cmbSILabelRibbon.Enabled = false;
			this.cmbSIDivision.Enabled = false;
			


			switch (cmbSIPaperInk.SelectedIndex)
			{
				case 0:
					this.cmbSILabelRibbon.SelectedIndex = 0;		//用紙厚　インク
					this.cmbSIDivision.SelectedIndex = 3;			//分割数
					// Setting Value raises the trackbar's ValueChanged only when the value
					// actually differs.
					this.tbarSLDensity.Value = 80;					//濃度
					// Only cases 0 and 9 reset the label colour to black. The other presets leave
					// whatever colour it already had.
					this.lblSLDensity.ForeColor = Color.Black;
					break;
				case 1:
					this.cmbSILabelRibbon.SelectedIndex = 3;		//用紙厚　インク
					this.cmbSIDivision.SelectedIndex = 3;			//分割数
					this.tbarSLDensity.Value = 90;					//濃度
					break;
				case 2:
					this.cmbSILabelRibbon.SelectedIndex = 4;		//用紙厚　インク
					this.cmbSIDivision.SelectedIndex = 3;			//分割数
					this.tbarSLDensity.Value = 80;					//濃度
					break;
				case 3:
					this.cmbSILabelRibbon.SelectedIndex = 1;		//用紙厚　インク
					// Division depends on the speed trackbar: speed 1 gives index 3, and any other
					// speed gives index 1.
					if (this.tbarSLSpeed.Value == 1)
					{
						this.cmbSIDivision.SelectedIndex = 3;		//分割数
					}
					else
					{
						this.cmbSIDivision.SelectedIndex = 1;		//分割数
					}
					this.tbarSLDensity.Value = 90;					//濃度
					break;
				case 4:
					this.cmbSILabelRibbon.SelectedIndex = 2;		//用紙厚　インク
					this.cmbSIDivision.SelectedIndex = 1;			//分割数
					this.tbarSLDensity.Value = 90;					//濃度
					break;
				case 5:
					this.cmbSILabelRibbon.SelectedIndex = 5;		//用紙厚　インク
					this.cmbSIDivision.SelectedIndex = 3;			//分割数
					this.tbarSLDensity.Value = 70;					//濃度
					break;
				case 6:
					this.cmbSILabelRibbon.SelectedIndex = 5;		//用紙厚　インク
					this.cmbSIDivision.SelectedIndex = 3;			//分割数
					this.tbarSLDensity.Value = 85;					//濃度
					break;
				case 7:
					this.cmbSILabelRibbon.SelectedIndex = 3;		//用紙厚　インク
					this.cmbSIDivision.SelectedIndex = 3;			//分割数
					this.tbarSLDensity.Value = 80;					//濃度
					break;
				case 8:
					this.cmbSILabelRibbon.SelectedIndex = 4;		//用紙厚　インク
					this.cmbSIDivision.SelectedIndex = 3;			//分割数
					this.tbarSLDensity.Value = 75;					//濃度
					break;
				case 9:
					// In this case the user picks ribbon and division, while density is forced to
					// 80.
					this.cmbSILabelRibbon.Enabled = true;
					this.cmbSIDivision.Enabled = true;
					this.tbarSLDensity.Value = 80;					//濃度(ユーザーは決められない為、初期値を入れておく)
					this.lblSLDensity.ForeColor = Color.Black;
					break;
				default :
					return;
			}
		}

		private void frmPageSetting_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Runs on every key release. Hidden controls stay hidden only while unchecked, so a
			// checked option remains visible.
			if (!this.chkSLDivision.Checked)
			{
				this.chkSLDivision.Visible = false;
				this.lblSLDivision.Visible  = false;
				this.cmbSLDivision.Visible  = false;
			}
			
			if (!this.chkSIInterval.Checked)
			{
				this.chkSIInterval.Visible = false;
			}
		}

		private void frmPageSetting_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// All five conditions must hold, for example Shift down, speed 1, speed box checked
			// and a printer name containing SLName. Only the check box is shown here; its label
			// and combo are not made visible.
			if (e.Shift && ! this.chkSLDivision.Checked && this.tbarSLSpeed.Value == 1 && this.chkSLSpeed.Checked && this.sNowPrinterName.IndexOf(frmPageSetting.SLName) > -1) 
			{
				this.chkSLDivision.Visible = true;
			}

			// Only the Shift key itself reveals the interval box. KeyUp hides it again unless it
			// is checked.
			if (e.KeyCode == System.Windows.Forms.Keys.ShiftKey)
			{
				this.chkSIInterval.Visible = true;
			}
		}

		private void btnBarReadCROff_Click_1(System.Object sender, System.EventArgs e)
		{
		}

		private void cmbReaderType_SelectedIndexChanged(object sender, EventArgs e)
		{
			string[] sCmbBaudrate, sCmbBaudrate_F;
            			
			// The baud list is cleared before every branch refills it. Without this, items would
			// accumulate on each selection change.
			this.bmReaderImage = null;
			this.cmbBaudrate_R.Items.Clear();

            if (this.cmbReaderType.SelectedIndex == 0)
            {
				this.utabReader.Visible				= true;
				this.chkReaderMal.Visible			= true;
				// The two extra options are shown only while chkReaderMal is checked.
				this.chkReaderMal2.Visible			= (chkReaderMal.Checked);
				this.chkReaderMal3.Visible			= (chkReaderMal.Checked);

				this.gbReader.Visible				= true;
				this.gbReader_Image.Visible			= true;
				this.gbReader_Other.Visible			= false;
				
				this.picBarImage.Width				= 339;

				//読み取りエリアが設定されているケースがあるので、リセットする。
				bReaderAreaChkFlg					= false;

				// Minimum and Maximum are set before Value so each new Value falls inside its
				// range, because NumericUpDown rejects an out-of-range Value. bReaderAreaChkFlg
				// stays false during these writes and is set true only afterwards.
				this.nudReadL.Minimum				= 0;
				this.nudReadT.Minimum				= 0;
				// Right and bottom minimums sit 101 above left and top, and the maximums keep the
				// same offset: 650 to 751 and 378 to 479.
				this.nudReadR.Minimum				= 101;
				this.nudReadB.Minimum				= 101;
				
				this.nudReadL.Maximum				= 650;
				this.nudReadT.Maximum				= 378;
				this.nudReadR.Maximum				= 751;
				this.nudReadB.Maximum				= 479;
				

				this.nudReadL.Value					= 0;
				this.nudReadT.Value					= 0;
				this.nudReadR.Value					= 751;
				this.nudReadB.Value					= 479;
				bReaderAreaChkFlg					= true;

				this.chkRerderLoop.Visible			= true;
				this.chkReadBar_05.Visible			= true;
				this.chkReadBar_06.Visible			= true;
			    this.chkReadBar_07.Visible			= true;
			    this.chkReadBar_08.Visible			= true;
			    this.chkReadBar_09.Visible			= true;
			    this.chkReadBar_10.Visible			= true;

				sCmbBaudrate_F = new string [4]{"9600","19200","38400","115200"};

				this.cmbBaudrate_R.Items.AddRange(sCmbBaudrate_F);			

				// The defaults are assigned after AddRange, so they match entries in the refilled
				// list.
				this.cmbBaudrate_R.Text				= "115200";
				this.cmbDataBits_R.Text				= "8";
			}
            else if (this.cmbReaderType.SelectedIndex == 1)
			{
				
				this.utabReader.Visible				= true;
				this.chkReaderMal.Visible			= false;
				// Unchecking here, as well as hiding, keeps a hidden option from staying active.
				this.chkReaderMal.Checked			= false;
				this.chkReaderMal2.Visible			= false;
				this.chkReaderMal3.Visible			= false;

				this.gbReader.Visible				= true;
				this.gbReader_Image.Visible			= true;
				this.gbReader_Other.Visible			= false;
				
				this.picBarImage.Width				= 270;

				//読み取りエリアが設定されているケースがあるので、リセットする。
				bReaderAreaChkFlg					= false;

				this.nudReadL.Minimum				= 0;
				this.nudReadT.Minimum				= 0;
				// This type uses a 1280×1024 area. The full area is the default, and right and
				// bottom may go down to 1.
				this.nudReadR.Minimum				= 1;
				this.nudReadB.Minimum				= 1;
				
				
				this.nudReadL.Maximum				= 1279;
				this.nudReadT.Maximum				= 1023;
				this.nudReadR.Maximum				= 1280;
				this.nudReadB.Maximum				= 1024;
				

				this.nudReadL.Value					= 0;
				this.nudReadT.Value					= 0;
				this.nudReadR.Value					= 1280;
				this.nudReadB.Value					= 1024;
				
				// When the list exists, it must hold at least one entry, and index 0 must be a
				// clsBarReadSetting. Its stored area is reset to match the full range just set.
				if (arMultiReaderSetting != null)
				{
					clsBarReadSetting clsMultiBarReadSetting = (clsBarReadSetting)arMultiReaderSetting[0];
					clsMultiBarReadSetting.BarReadArea_L = 0;
					clsMultiBarReadSetting.BarReadArea_T = 0;
					clsMultiBarReadSetting.BarReadArea_R = 1280;
					clsMultiBarReadSetting.BarReadArea_B = 1024;
				}

				bReaderAreaChkFlg					= true;

				this.chkRerderLoop.Visible			= false;
				this.chkRerderLoop.Checked			= false;
				this.chkReadBar_05.Visible			= true;
				this.chkReadBar_06.Visible			= true;
			    this.chkReadBar_07.Visible			= true;
			    this.chkReadBar_08.Visible			= true;
			    this.chkReadBar_09.Visible			= true;
			    this.chkReadBar_10.Visible			= true;

				sCmbBaudrate_F = new string [4]{"9600","19200","38400","115200"};

				this.cmbBaudrate_R.Items.AddRange(sCmbBaudrate_F);			

				this.cmbBaudrate_R.Text				= "115200";                
				this.cmbDataBits_R.Text				= "8";

			}
            else if (this.cmbReaderType.SelectedIndex == 2)
			{
				
				// This type hides the reader tab and every extra barcode option. Each option is
				// also unchecked so that no hidden choice stays set.
				this.utabReader.Visible				= false;
				this.chkReaderMal.Visible			= false;
				this.chkReaderMal.Checked			= false;
				this.chkReaderMal2.Visible			= false;
				this.chkReaderMal3.Visible			= false;

				this.gbReader.Visible				= true;
				this.gbReader_Image.Visible			= true;
				this.gbReader_Other.Visible			= false;

				this.chkRerderLoop.Visible			= false;
				this.chkRerderLoop.Checked			= false;

				this.chkReadBar_05.Visible			= false;
				this.chkReadBar_06.Visible			= false;
			    this.chkReadBar_07.Visible			= false;
			    this.chkReadBar_08.Visible			= false;
			    this.chkReadBar_09.Visible			= false;
			    this.chkReadBar_10.Visible			= false;
				this.chkReadBar_05.Checked			= false;
				this.chkReadBar_06.Checked			= false;
			    this.chkReadBar_07.Checked			= false;
			    this.chkReadBar_08.Checked			= false;
			    this.chkReadBar_09.Checked			= false;
			    this.chkReadBar_10.Checked			= false;

				// Only three rates are offered here, and 115200 is left out. The defaults drop to
				// 9600 and 7 data bits.
				sCmbBaudrate_F = new string [3]{"9600","19200","38400"};

				this.cmbBaudrate_R.Items.AddRange(sCmbBaudrate_F);			

				this.cmbBaudrate_R.Text				= "9600";                
				this.cmbDataBits_R.Text				= "7";

			}
            else if (this.cmbReaderType.SelectedIndex == 3)
			{
				
				this.utabReader.Visible				= false;
				this.chkReaderMal.Visible			= false;
				this.chkReaderMal.Checked			= false;
				this.chkReaderMal2.Visible			= false;
				this.chkReaderMal3.Visible			= false;

				this.gbReader.Visible				= true;
				this.gbReader_Image.Visible			= true;
				this.gbReader_Other.Visible			= false;

				this.chkRerderLoop.Visible			= false;
				this.chkRerderLoop.Checked			= false;

				// Only options 06 and 07 remain visible. All six are still unchecked, including
				// the visible pair.
				this.chkReadBar_05.Visible			= false;
				this.chkReadBar_06.Visible			= true;
			    this.chkReadBar_07.Visible			= true;
			    this.chkReadBar_08.Visible			= false;
			    this.chkReadBar_09.Visible			= false;
			    this.chkReadBar_10.Visible			= false;
				this.chkReadBar_05.Checked			= false;
				this.chkReadBar_06.Checked			= false;
			    this.chkReadBar_07.Checked			= false;
			    this.chkReadBar_08.Checked			= false;
			    this.chkReadBar_09.Checked			= false;
			    this.chkReadBar_10.Checked			= false;

				sCmbBaudrate = new string [4]{"9600","19200","38400", "115200" };

				this.cmbBaudrate_R.Items.AddRange(sCmbBaudrate);			

				this.cmbBaudrate_R.Text				= "9600";                
				this.cmbDataBits_R.Text				= "7";

			}
            else
			{
				
				// Any other index, including -1, swaps in gbReader_Other. chkReaderMal visibility,
				// chkReaderMal2/3 and the ReadBar boxes are left as they were.
				this.utabReader.Visible				= false;
				this.gbReader.Visible				= false;
				this.gbReader_Image.Visible			= false;
				this.gbReader_Other.Visible			= true;

				this.chkRerderLoop.Visible			= false;
				this.chkRerderLoop.Checked			= false;
				this.chkReaderMal.Checked			= false;

				sCmbBaudrate = new string [4]{"9600","19200","38400", "115200" };

				this.cmbBaudrate_R.Items.AddRange(sCmbBaudrate);			

				this.cmbBaudrate_R.Text				= "115200";                
				this.cmbDataBits_R.Text				= "8";
			}			
		}
	}
}
