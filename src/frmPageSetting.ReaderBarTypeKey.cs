/*
 * Sends the barcode reader options chosen on the page-setting form to the connected device as a
 * series of text commands, each ending in a carriage return and sent through one clsSendCommand
 * object. SetBarType_Key first prepares the sender and, when a reader tab is selected, loads that
 * tab's stored setting onto the form. It then walks the barcode checkboxes in a fixed order,
 * giving each checked type the next free slot number. Unused slots are padded according to the
 * reader type, the timeout is written, and the closing SAVE and SEND decide whether a completion
 * message is shown.
 */
using System;
using System.Windows;
using Microsoft.VisualBasic;
using System.Windows.Forms;
namespace New_Studio
{
	internal partial class frmPageSetting : Form
	{
		// クラス名　：　ページ設定

        #region バーコードリーダー設定
        ///'' <summary>
        ///'' バーコードリーダー設定
        ///'' </summary>
        private void SetBarType_Key()
        {
	        // iNo is the next slot number to write. strBuf holds only the latest reply, so each
	        // earlier reply is overwritten without being read.
	        int iNo;
	        string strBuf;

	        // The form stays disabled under a wait cursor for the whole exchange, so the user
	        // cannot change controls while their values are being turned into commands.
	        Enabled = false;
	        Cursor.Current = Cursors.WaitCursor;

	        // ReadComSetting receives the sender before any GetPrinterData call, so every command
	        // below goes out with whatever it set up.
	        clsSendCommand objSendCmd = new clsSendCommand();
	        ReadComSetting( objSendCmd);
            // iBarReadTabNo is used as a 1-based index: a value of 2 picks element 1 of
            // arMultiReaderSetting, and 0 skips the loading step entirely.
            if (iBarReadTabNo > 0)
            {
                clsBarReadSetting clsBarRead = (clsBarReadSetting)arMultiReaderSetting[iBarReadTabNo - 1];
                // This runs before any checkbox or number box is read below, so whatever it puts
                // on the form is what gets sent.
                SetReaderSettingScr(clsBarRead);
            }

	        // SSET is always the first command after setup, and its reply is discarded.
	        strBuf = objSendCmd.GetPrinterData( "SSET\r");
	        // Reader type 0 numbers slots from 1, and every other type numbers them from 0. For
	        // example, with type 0 and only chkReadBar_00 and chkReadBar_02 checked, the sends are
	        // CODE1=10 and then CODE2=07.
	        if (cmbReaderType.SelectedIndex == 0) {
		        iNo = 1;
	        } else {
                iNo = 0;
	        }

	        // Each checked barcode type takes one slot and advances iNo. The slot a type gets
	        // therefore depends on how many earlier boxes are checked, not on which box it is.
	        if (chkReadBar_00.Checked == true) {
		        if (cmbReaderType.SelectedIndex == 0) {
			        // Under reader type 0 each type sends a two-digit code and then WC commands
			        // for the same slot. Other reader types send only a one-digit code, so here WC
			        // commands go out only for type 0.
			        strBuf = objSendCmd.GetPrinterData( "CODE" + iNo + "=10\r");

			        //update 2014/07/04
			        //マルチ時のリーダ番号設定
			        if (chkReaderMal.Checked == true && nudReaderMulti_00.Value > 1) {
				        // The three-command WC block is sent only when chkReaderMal is checked and
				        // this type's multi count is above 1. In every other case the single WC
				        // command ending in 540 is sent instead.
				        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "541\r");
				        if (chkReaderMal3.Checked == true) {
					        // The number box value is appended as text after "WC", the slot and
					        // "55". With slot 1 and a value of 3, a checked chkReaderMal3 gives
					        // WC15553 (3 + 50 = 53), and an unchecked one gives WC1553.
					        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "55" + (nudReaderMulti_00.Value + 50) + "\r");
				        } else {
					        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "55" + nudReaderMulti_00.Value + "\r");
				        }
				        // A third WC command for the same slot ends in 501 or 500, depending on
				        // chkReaderMal2.
				        if (chkReaderMal2.Checked == true) {
					        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "501\r");
				        } else {
					        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "500\r");
				        }
			        } else {
				        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "540\r");
			        }
		        } else {
			        strBuf = objSendCmd.GetPrinterData( "CODE" + iNo + "=4\r");
		        }
		        // iNo is incremented only inside the checked branch, so an unchecked type leaves
		        // its slot free for the next checked one.
		        iNo++;
	        }

	        if (chkReadBar_01.Checked == true) {
		        if (cmbReaderType.SelectedIndex == 0) {
			        strBuf = objSendCmd.GetPrinterData( "CODE" + iNo + "=09\r");

			        //update 2014/07/04
			        //マルチ時のリーダ番号設定
			        if (chkReaderMal.Checked == true && nudReaderMulti_01.Value > 1) {
				        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "541\r");
				        if (chkReaderMal3.Checked == true) {
					        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "55" + (nudReaderMulti_01.Value + 50) + "\r");
				        } else {
					        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "55" + nudReaderMulti_01.Value + "\r");
				        }
				        if (chkReaderMal2.Checked == true) {
					        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "501\r");
				        } else {
					        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "500\r");
				        }
			        } else {
				        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "540\r");
			        }
		        } else {
			        strBuf = objSendCmd.GetPrinterData( "CODE" + iNo + "=3\r");
		        }
		        iNo++;
	        }

	        if (chkReadBar_02.Checked == true) {
		        if (cmbReaderType.SelectedIndex == 0) {
			        strBuf = objSendCmd.GetPrinterData( "CODE" + iNo + "=07\r");
			        // MAX and MIN both receive the same nudITFKeta value padded to four digits, so
			        // 14 becomes 0014. The allowed length range is therefore a single fixed
			        // length.
			        strBuf = objSendCmd.GetPrinterData( "MAX" + iNo + "=" + nudITFKeta.Value.ToString("0000") + "\r");
			        strBuf = objSendCmd.GetPrinterData( "MIN" + iNo + "=" + nudITFKeta.Value.ToString("0000") + "\r");

			        //update 2014/07/04
			        //マルチ時のリーダ番号設定
			        if (chkReaderMal.Checked == true && nudReaderMulti_02.Value > 1) {
				        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "541\r");
				        if (chkReaderMal3.Checked == true) {
					        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "55" + (nudReaderMulti_02.Value + 50) + "\r");
				        } else {
					        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "55" + nudReaderMulti_02.Value + "\r");
				        }
				        if (chkReaderMal2.Checked == true) {
					        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "501\r");
				        } else {
					        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "500\r");
				        }
			        } else {
				        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "540\r");
			        }
		        } else {
			        strBuf = objSendCmd.GetPrinterData( "CODE" + iNo + "=1\r");
		        }
		        iNo++;
	        }

	        if (chkReadBar_03.Checked == true) {
		        if (cmbReaderType.SelectedIndex == 0) {
			        strBuf = objSendCmd.GetPrinterData( "CODE" + iNo + "=06\r");
			        //update 2014/07/04
			        //マルチ時のリーダ番号設定
			        if (chkReaderMal.Checked == true && nudReaderMulti_03.Value > 1) {
				        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "541\r");
				        if (chkReaderMal3.Checked == true) {
					        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "55" + (nudReaderMulti_03.Value + 50) + "\r");
				        } else {
					        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "55" + nudReaderMulti_03.Value + "\r");
				        }

				        if (chkReaderMal2.Checked == true) {
					        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "501\r");
				        } else {
					        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "500\r");
				        }
			        } else {
				        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "540\r");
			        }
		        } else {
			        strBuf = objSendCmd.GetPrinterData( "CODE" + iNo + "=0\r");
		        }
		        iNo++;
	        }

	        if (chkReadBar_04.Checked == true) {
		        if (cmbReaderType.SelectedIndex == 0) {
			        strBuf = objSendCmd.GetPrinterData( "CODE" + iNo + "=11\r");
			        //update 2014/07/04
			        //マルチ時のリーダ番号設定
			        if (chkReaderMal.Checked == true && nudReaderMulti_04.Value > 1) {
				        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "541\r");
				        if (chkReaderMal3.Checked == true) {
					        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "55" + (nudReaderMulti_04.Value + 50) + "\r");
				        } else {
					        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "55" + nudReaderMulti_04.Value + "\r");
				        }
				        if (chkReaderMal2.Checked == true) {
					        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "501\r");
				        } else {
					        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "500\r");
				        }
			        } else {
				        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "540\r");
			        }
		        } else {
			        strBuf = objSendCmd.GetPrinterData( "CODE" + iNo + "=5\r");
		        }
		        iNo++;
	        }

	        // This type sends CODE=14 and its WC commands without checking cmbReaderType, so it is
	        // handled the same way for every reader type.
	        if (chkReadBar_05.Checked == true) {
		        strBuf = objSendCmd.GetPrinterData( "CODE" + iNo + "=14\r");
		        //update 2014/07/04
		        //マルチ時のリーダ番号設定
		        if (chkReaderMal.Checked == true && nudReaderMulti_05.Value > 1) {
			        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "541\r");
			        if (chkReaderMal3.Checked == true) {
				        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "55" + (nudReaderMulti_05.Value + 50) + "\r");
			        } else {
				        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "55" + nudReaderMulti_05.Value + "\r");
			        }
                    if (chkReaderMal2.Checked == true)
                    {
                        strBuf = objSendCmd.GetPrinterData("WC" + iNo + "501\r");
                    }
                    else
                    {
                        strBuf = objSendCmd.GetPrinterData("WC" + iNo + "500\r");
                    }
		        } else {
			        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "540\r");
		        }
		        iNo++;
	        }

	        if (chkReadBar_06.Checked == true) {
		        if (cmbReaderType.SelectedIndex == 0) {
			        strBuf = objSendCmd.GetPrinterData( "CODE" + iNo + "=13\r");
			        //update 2014/07/04
			        //マルチ時のリーダ番号設定
			        if (chkReaderMal.Checked == true && nudReaderMulti_06.Value > 1) {
				        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "541\r");
				        if (chkReaderMal3.Checked == true) {
					        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "55" + (nudReaderMulti_06.Value + 50) + "\r");
				        } else {
					        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "55" + nudReaderMulti_06.Value + "\r");
				        }
				        if (chkReaderMal2.Checked == true) {
					        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "501\r");
				        } else {
					        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "500\r");
				        }
			        } else {
				        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "540\r");
			        }
		        } else {
			        strBuf = objSendCmd.GetPrinterData( "CODE" + iNo + "=8\r");
		        }
		        iNo++;
	        }

	        if (chkReadBar_07.Checked == true) {
		        if (cmbReaderType.SelectedIndex == 0) {
			        strBuf = objSendCmd.GetPrinterData( "CODE" + iNo + "=05\r");
			        //update 2014/07/04
			        //マルチ時のリーダ番号設定
			        if (chkReaderMal.Checked == true && nudReaderMulti_07.Value > 1) {
				        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "541\r");
				        if (chkReaderMal3.Checked == true) {
					        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "55" + (nudReaderMulti_07.Value + 50) + "\r");
				        } else {
					        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "55" + nudReaderMulti_07.Value + "\r");
				        }
				        if (chkReaderMal2.Checked == true) {
					        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "501\r");
				        } else {
					        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "500\r");
				        }
			        } else {
				        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "540\r");
			        }
		        } else {
			        strBuf = objSendCmd.GetPrinterData( "CODE" + iNo + "=9\r");
		        }
		        iNo++;
	        }

	        // The last three types are added only while iNo is at most 8, so slot 8 is the highest
	        // any of them can take. For example, with type 0 and all of chkReadBar_00 to
	        // chkReadBar_07 checked, iNo reaches 9. These three are then skipped and nothing is
	        // sent for them.
	        if (chkReadBar_08.Checked == true && iNo <= 8) {
		        strBuf = objSendCmd.GetPrinterData( "CODE" + iNo + "=01\r");
		        //update 2014/07/04
		        //マルチ時のリーダ番号設定
		        if (chkReaderMal.Checked == true && nudReaderMulti_08.Value > 1) {
			        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "541\r");
			        if (chkReaderMal3.Checked == true) {
				        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "55" + (nudReaderMulti_08.Value + 50) + "\r");
			        } else {
				        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "55" + nudReaderMulti_08.Value + "\r");
			        }
			        if (chkReaderMal2.Checked == true) {
				        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "501\r");
			        } else {
				        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "500\r");
			        }
		        } else {
			        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "540\r");
		        }
		        iNo++;
	        }

	        if (chkReadBar_09.Checked == true && iNo <= 8) {
		        strBuf = objSendCmd.GetPrinterData( "CODE" + iNo + "=03\r");
		        //update 2014/07/04
		        //マルチ時のリーダ番号設定
		        if (chkReaderMal.Checked == true && nudReaderMulti_09.Value > 1) {
			        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "541\r");
			        if (chkReaderMal3.Checked == true) {
				        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "55" + (nudReaderMulti_09.Value + 50) + "\r");
			        } else {
				        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "55" + nudReaderMulti_09.Value + "\r");
			        }
			        if (chkReaderMal2.Checked == true) {
				        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "501\r");
			        } else {
				        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "500\r");
			        }
		        } else {
			        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "540\r");
		        }
		        iNo++;
	        }

	        if (chkReadBar_10.Checked == true && iNo <= 8) {
		        strBuf = objSendCmd.GetPrinterData( "CODE" + iNo + "=02\r");
		        //update 2014/07/04
		        //マルチ時のリーダ番号設定
		        if (chkReaderMal.Checked == true && nudReaderMulti_10.Value > 1) {
			        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "541\r");
			        if (chkReaderMal3.Checked == true) {
				        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "55" + (nudReaderMulti_10.Value + 50) + "\r");
			        } else {
				        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "55" + nudReaderMulti_10.Value + "\r");
			        }
			        if (chkReaderMal2.Checked == true) {
				        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "501\r");
			        } else {
				        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "500\r");
			        }
		        } else {
			        strBuf = objSendCmd.GetPrinterData( "WC" + iNo + "540\r");
		        }
		        iNo++;
	        }

	        //update 2015/11/27
	        if (cmbReaderType.SelectedIndex == 0) {
		        // For type 0, the slots after the last used one are cleared with CODE=00 up to
		        // slot 8. For example, with two types used, iNo is 3, and CODE3=00 to CODE8=00 are
		        // sent. When iNo is exactly 8 the condition fails, and slot 8 is not written.
		        if (iNo < 8) {
			        // The loop reuses iNo as its counter, so after this point iNo no longer counts
			        // the used slots.
			        for (iNo = iNo; iNo <= 8; iNo++) {
				        strBuf = objSendCmd.GetPrinterData( "CODE" + iNo + "=00\r");
			        }
		        }
		        // chkRerderLoop chooses between WP122 and WP120.
		        if (chkRerderLoop.Checked == true) {
			        strBuf = objSendCmd.GetPrinterData( "WP122\r");
		        } else {
			        strBuf = objSendCmd.GetPrinterData( "WP120\r");
		        }
		        // This sends BANKCLR02, BANKCLR03 and BANKCLR04, using ToString("00") for the
		        // two-digit form. iNo is reused again as the counter.
		        for (iNo = 2; iNo <= 4; iNo++) {
			        strBuf = objSendCmd.GetPrinterData( "BANKCLR" + iNo.ToString("00") + "\r");
		        }
	        } else if (cmbReaderType.SelectedIndex == 2) {
		        //20151209　昔のCCDユーザー対策　利用しているのが上位3つと仮定
		        if (iNo < 3) {
			        // Type 2 pads with CODE=7 only up to slot 3. For example, with one slot used
			        // (iNo is 1), it sends CODE1=7, CODE2=7 and CODE3=7. Type 1 gets no padding at
			        // all.
			        for (iNo = iNo; iNo <= 3; iNo++) {
				        strBuf = objSendCmd.GetPrinterData( "CODE" + iNo + "=7\r");
			        }
		        }
	        } else if (cmbReaderType.SelectedIndex == 3) {
		        //20151209　昔のWAND系ユーザー対策　利用しているのが上位7つと仮定
		        if (iNo < 7) {
			        // Type 3 pads the same way, but up to slot 7.
			        for (iNo = iNo; iNo <= 7; iNo++) {
				        strBuf = objSendCmd.GetPrinterData( "CODE" + iNo + "=7\r");
			        }
		        }
	        }

	        // WP051 is sent for every reader type, before the timeout.
	        strBuf = objSendCmd.GetPrinterData( "WP051\r");
			// Type 0 sends nudReadTimeOut divided by 10 as four digits, so 1500 gives 0150.
			// Math.Round on a decimal rounds halves to even, so 25 gives 2.5 and then 0002.
			string notused = (Math.Round(nudReadTimeOut.Value / 10)).ToString("0000");
	        if (cmbReaderType.SelectedIndex != 0) {
				// Other reader types divide by 100 and use three digits, so 1500 gives 015. The
				// result is appended to WP42.
				notused = Math.Round(nudReadTimeOut.Value / 100).ToString("000");
			}
	        strBuf = objSendCmd.GetPrinterData( "WP42" + notused + "\r");

	        // SAVE and then SEND close the sequence, and only SEND's reply stays in strBuf.
	        strBuf = objSendCmd.GetPrinterData( "SAVE\r");
	        strBuf = objSendCmd.GetPrinterData( "SEND\r");
	        Cursor.Current = Cursors.Default;

	        // Success is judged only by whether the SEND reply contains OK anywhere. On any other
	        // reply no message is shown, and the form is simply re-enabled.
	        if (strBuf.IndexOf("OK") > -1) {
				//リーダー設定の場合は終了時にCCD対応していない旨を表示　2013/12/02
				if (cmbReaderType.SelectedIndex == 0) {
					// Type 0 adds message 150 to message 145 on a new line, and other types show
					// message 145 alone.
					var _ = MessageBox.Show(this, strMessage[145] + "\r\n" + strMessage[150], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Information);
				} else {
					var _ = MessageBox.Show(this, strMessage[145], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
	        }

	        // This re-enables the form disabled at the start. The wait cursor was already reset
	        // before the message box appeared.
	        Enabled = true;
        }
        #endregion
	}
}
