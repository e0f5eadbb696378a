/*
 * Sends the barcode reader settings chosen on this page to the reader, captures a bar image
 * (back-feeding the printer first when its status calls for it), and runs a single read test. Each
 * action builds a fresh clsSendCommand, configures it (through ReadComSetting, or from the
 * selected printer list item when capturing) and then sends text commands synchronously in a fixed
 * order, with the form disabled or a wait cursor shown meanwhile. For sending and read testing,
 * the selected index of cmbReaderType picks the command set: index 1 gets the SET=… commands,
 * while indices 0, 2 and 3 get the other family. Several check boxes ask for confirmation before
 * they can be cleared.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;
using Leadtools;
using Leadtools.Codecs;

namespace New_Studio
{
    internal partial class frmPageSetting : System.Windows.Forms.Form
    {
        #region プライベート メソッド


        /// <summary>
        /// Writes one slot per checked bar-type box, in checkbox order, then clears unused slots
        /// and sets the read time-out. Every command goes through GetPrinterData and overwrites
        /// Read, so only the reply to the last command (the time-out) decides whether the success
        /// message appears.
        /// </summary>
        private void SetBarType_Key700()
        {
            // Slot number placed in each command. It starts at 1 when reader index 0 is selected
            // and at 0 otherwise, and grows by one after each checked type. With index 0 and only
            // boxes 00 and 03 checked, box 00 uses slot 1 ("WB1=10"), box 03 uses slot 2
            // ("CODE2=06"), and iType ends at 3.
            int iType = 0;
            string Read = "";

            // The form stays disabled until the last line of the method, so the user cannot change
            // settings while the commands are being sent.
            Enabled = false;
            Cursor.Current = Cursors.WaitCursor;

            clsSendCommand objC = new New_Studio.clsSendCommand();
            // The connection settings must be loaded into objC before the first GetPrinterData
            // call.
            ReadComSetting(objC);

            // iBarReadTabNo is 1-based into arMultiReaderSetting; 0 or less means no stored
            // setting is applied. This runs before any check box is read, so whatever
            // SetReaderSettingScr puts on screen is what gets sent.
            if (iBarReadTabNo > 0)
            {               
                clsBarReadSetting objS = (clsBarReadSetting)arMultiReaderSetting[iBarReadTabNo - 1];
                SetReaderSettingScr(objS);
            }

            if (cmbReaderType.SelectedIndex == 0) iType = 1;

            if (chkReadBar_00.Checked)
            {
                // Box 00 is the only type written with a "WB" command rather than "CODE"; the rest
                // of its block follows the same pattern as the other boxes.
                Read = objC.GetPrinterData("WB" + iType + "=10\r", false);

                // The multi-read commands are sent only when chkReaderMal is checked and this
                // type's count is above 1; otherwise a single "WC<slot>540" is sent for the slot.
                if (chkReaderMal.Checked == true && nudReaderMulti_00.Value > 1)
                {
                    Read = objC.GetPrinterData("WC" + iType + "541\r", false);

                    // The count is appended after "55", offset by 50 when chkReaderMal3 is
                    // checked. For slot 1 and a count of 3 this gives "WC1553", or "WC15553" with
                    // the offset.
                    if (chkReaderMal3.Checked) Read = objC.GetPrinterData("WC" + iType + "55" + (nudReaderMulti_00.Value + 50) + "\r", false);
                    else Read = objC.GetPrinterData("WC" + iType + "55" + nudReaderMulti_00.Value + "\r", false);

                    // chkReaderMal2 chooses the final digit of "WC<slot>50x": 1 when checked, 0
                    // when not.
                    if (chkReaderMal2.Checked) Read = objC.GetPrinterData("WC" + iType + "501\r", false);
                    else Read = objC.GetPrinterData("WC" + iType + "500\r", false);
                }
                else
                {
                    Read = objC.GetPrinterData("WC" + iType + "540\r", false);
                }

                // Incremented only inside the checked branch, so unchecked types take no slot and
                // later types move up.
                iType++;
            }

            if (chkReadBar_01.Checked)
            {
                Read = objC.GetPrinterData("CODE" + iType + "=09\r", false);

                if (chkReaderMal.Checked == true && nudReaderMulti_01.Value > 1)
                {
                    Read = objC.GetPrinterData("WC" + iType + "541\r", false);

                    if (chkReaderMal3.Checked) Read = objC.GetPrinterData("WC" + iType + "55" + (nudReaderMulti_01.Value + 50) + "\r", false);
                    else Read = objC.GetPrinterData("WC" + iType + "55" + nudReaderMulti_01.Value + "\r", false);

                    if (chkReaderMal2.Checked) Read = objC.GetPrinterData("WC" + iType + "501\r", false);
                    else Read = objC.GetPrinterData("WC" + iType + "500\r", false);
                }
                else
                {
                    Read = objC.GetPrinterData("WC" + iType + "540\r", false);
                }

                iType++;
            }

            if (chkReadBar_02.Checked)
            {
                // Box 02 also sends MAX and MIN for its slot, both from nudITFKeta as four digits
                // (a value of 14 gives "0014"), so the minimum and maximum are always equal.
                Read = objC.GetPrinterData("CODE" + iType + "=07\r", false);
                Read = objC.GetPrinterData("MAX" + iType + "=" + nudITFKeta.Value.ToString("0000") + "\r", false);
                Read = objC.GetPrinterData("MIN" + iType + "=" + nudITFKeta.Value.ToString("0000") + "\r", false);

                if (chkReaderMal.Checked == true && nudReaderMulti_02.Value > 1)
                {
                    Read = objC.GetPrinterData("WC" + iType + "541\r", false);

                    if (chkReaderMal3.Checked) Read = objC.GetPrinterData("WC" + iType + "55" + (nudReaderMulti_02.Value + 50) + "\r", false);
                    else Read = objC.GetPrinterData("WC" + iType + "55" + nudReaderMulti_02.Value + "\r", false);

                    if (chkReaderMal2.Checked) Read = objC.GetPrinterData("WC" + iType + "501\r", false);
                    else Read = objC.GetPrinterData("WC" + iType + "500\r", false);
                }
                else
                {
                    Read = objC.GetPrinterData("WC" + iType + "540\r", false);
                }

                iType++;
            }

            if (chkReadBar_03.Checked)
            {
                Read = objC.GetPrinterData("CODE" + iType + "=06\r", false);

                if (chkReaderMal.Checked == true && nudReaderMulti_03.Value > 1)
                {
                    Read = objC.GetPrinterData("WC" + iType + "541\r", false);

                    if (chkReaderMal3.Checked) Read = objC.GetPrinterData("WC" + iType + "55" + (nudReaderMulti_03.Value + 50) + "\r", false);
                    else Read = objC.GetPrinterData("WC" + iType + "55" + nudReaderMulti_03.Value + "\r", false);

                    if (chkReaderMal2.Checked) Read = objC.GetPrinterData("WC" + iType + "501\r", false);
                    else Read = objC.GetPrinterData("WC" + iType + "500\r", false);
                }
                else
                {
                    Read = objC.GetPrinterData("WC" + iType + "540\r", false);
                }

                iType++;
            }

            if (chkReadBar_04.Checked)
            {
                Read = objC.GetPrinterData("CODE" + iType + "=11\r", false);

                if (chkReaderMal.Checked == true && nudReaderMulti_04.Value > 1)
                {
                    Read = objC.GetPrinterData("WC" + iType + "541\r", false);

                    if (chkReaderMal3.Checked) Read = objC.GetPrinterData("WC" + iType + "55" + (nudReaderMulti_04.Value + 50) + "\r", false);
                    else Read = objC.GetPrinterData("WC" + iType + "55" + nudReaderMulti_04.Value + "\r", false);

                    if (chkReaderMal2.Checked) Read = objC.GetPrinterData("WC" + iType + "501\r", false);
                    else Read = objC.GetPrinterData("WC" + iType + "500\r", false);
                }
                else
                {
                    Read = objC.GetPrinterData("WC" + iType + "540\r", false);
                }

                iType++;
            }

            if (chkReadBar_05.Checked)
            {
                Read = objC.GetPrinterData("CODE" + iType + "=14\r", false);

                if (chkReaderMal.Checked == true && nudReaderMulti_05.Value > 1)
                {
                    Read = objC.GetPrinterData("WC" + iType + "541\r", false);

                    if (chkReaderMal3.Checked) Read = objC.GetPrinterData("WC" + iType + "55" + (nudReaderMulti_05.Value + 50) + "\r", false);
                    else Read = objC.GetPrinterData("WC" + iType + "55" + nudReaderMulti_05.Value + "\r", false);

                    if (chkReaderMal2.Checked) Read = objC.GetPrinterData("WC" + iType + "501\r", false);
                    else Read = objC.GetPrinterData("WC" + iType + "500\r", false);
                }
                else
                {
                    Read = objC.GetPrinterData("WC" + iType + "540\r", false);
                }

                iType++;
            }

            if (chkReadBar_06.Checked)
            {
                Read = objC.GetPrinterData("CODE" + iType + "=13\r", false);

                if (chkReaderMal.Checked == true && nudReaderMulti_06.Value > 1)
                {
                    Read = objC.GetPrinterData("WC" + iType + "541\r", false);

                    if (chkReaderMal3.Checked) Read = objC.GetPrinterData("WC" + iType + "55" + (nudReaderMulti_06.Value + 50) + "\r", false);
                    else Read = objC.GetPrinterData("WC" + iType + "55" + nudReaderMulti_06.Value + "\r", false);

                    if (chkReaderMal2.Checked) Read = objC.GetPrinterData("WC" + iType + "501\r", false);
                    else Read = objC.GetPrinterData("WC" + iType + "500\r", false);
                }
                else
                {
                    Read = objC.GetPrinterData("WC" + iType + "540\r", false);
                }

                iType++;
            }

            if (chkReadBar_07.Checked)
            {
                Read = objC.GetPrinterData("CODE" + iType + "=05\r", false);

                if (chkReaderMal.Checked == true && nudReaderMulti_07.Value > 1)
                {
                    Read = objC.GetPrinterData("WC" + iType + "541\r", false);

                    if (chkReaderMal3.Checked) Read = objC.GetPrinterData("WC" + iType + "55" + (nudReaderMulti_07.Value + 50) + "\r", false);
                    else Read = objC.GetPrinterData("WC" + iType + "55" + nudReaderMulti_07.Value + "\r", false);

                    if (chkReaderMal2.Checked) Read = objC.GetPrinterData("WC" + iType + "501\r", false);
                    else Read = objC.GetPrinterData("WC" + iType + "500\r", false);
                }
                else
                {
                    Read = objC.GetPrinterData("WC" + iType + "540\r", false);
                }

                iType++;
            }

            // From box 08 on, a type is written only while the slot is still 8 or less. Once eight
            // earlier types have used slots 1 to 8, boxes 08 to 10 are skipped even when checked.
            if (chkReadBar_08.Checked && iType <= 8)
            {
                Read = objC.GetPrinterData("CODE" + iType + "=01\r", false);


                if (chkReaderMal.Checked == true && nudReaderMulti_08.Value > 1)
                {
                    Read = objC.GetPrinterData("WC" + iType + "541\r", false);

                    if (chkReaderMal3.Checked) Read = objC.GetPrinterData("WC" + iType + "55" + (nudReaderMulti_08.Value + 50) + "\r", false);
                    else Read = objC.GetPrinterData("WC" + iType + "55" + nudReaderMulti_08.Value + "\r", false);

                    if (chkReaderMal2.Checked) Read = objC.GetPrinterData("WC" + iType + "501\r", false);
                    else Read = objC.GetPrinterData("WC" + iType + "500\r", false);
                }
                else
                {
                    Read = objC.GetPrinterData("WC" + iType + "540\r", false);
                }

                iType++;
            }


            if (chkReadBar_09.Checked && iType <= 8)
            {
                Read = objC.GetPrinterData("CODE" + iType + "=03\r", false);

                if (chkReaderMal.Checked == true && nudReaderMulti_09.Value > 1)
                {
                    Read = objC.GetPrinterData("WC" + iType + "541\r", false);

                    if (chkReaderMal3.Checked) Read = objC.GetPrinterData("WC" + iType + "55" + (nudReaderMulti_09.Value + 50) + "\r", false);
                    else Read = objC.GetPrinterData("WC" + iType + "55" + nudReaderMulti_09.Value + "\r", false);

                    if (chkReaderMal2.Checked) Read = objC.GetPrinterData("WC" + iType + "501\r", false);
                    else Read = objC.GetPrinterData("WC" + iType + "500\r", false);
                }
                else
                {
                    Read = objC.GetPrinterData("WC" + iType + "540\r", false);
                }

                iType++;
            }

            if (chkReadBar_10.Checked && iType <= 8)
            {
                Read = objC.GetPrinterData("CODE" + iType + "=02\r", false);

                if (chkReaderMal.Checked == true && nudReaderMulti_10.Value > 1)
                {
                    Read = objC.GetPrinterData("WC" + iType + "541\r", false);

                    if (chkReaderMal3.Checked) Read = objC.GetPrinterData("WC" + iType + "55" + (nudReaderMulti_10.Value + 50) + "\r", false);
                    else Read = objC.GetPrinterData("WC" + iType + "55" + nudReaderMulti_10.Value + "\r", false);

                    if (chkReaderMal2.Checked) Read = objC.GetPrinterData("WC" + iType + "501\r", false);
                    else Read = objC.GetPrinterData("WC" + iType + "500\r", false);
                }
                else
                {
                    Read = objC.GetPrinterData("WC" + iType + "540\r", false);
                }

                iType++;
            }


            // Clearing unused slots, the loop setting and the bank clears are sent only for reader
            // index 0.
            if (cmbReaderType.SelectedIndex == 0)
            {
                // Slots from the next free one up to 8 are set to "00". In the earlier example
                // iType is 3, so CODE3 through CODE8 are cleared.
                if (iType < 8)
                {
                    for (int i = iType; i <= 8; i++)
                    {
                        Read = objC.GetPrinterData("CODE" + i + "=00\r", false);
                    }
                }

                // chkRerderLoop picks between "WP122" and "WP120".
                if (chkRerderLoop.Checked)
                    Read = objC.GetPrinterData("WP122\r", false);
                else
                    Read = objC.GetPrinterData("WP120\r", false);


                // Sends BANKCLR02, BANKCLR03 and BANKCLR04; the "00" format pads the index to two
                // digits.
                for (int i = 2; i <= 4; i++)
                    Read = objC.GetPrinterData("BANKCLR" + i.ToString("00") + "\r", false);
            }

            // Sent for every reader type, just before the time-out command.
            Read = objC.GetPrinterData("WP051\r", false);
            // Decimal Math.Round rounds half to even by default. For index 0 the value is divided
            // by 10 and padded to four digits: 1500 gives "0150", and 25 gives 2.5, which rounds
            // to "0002".
            decimal dRet = Math.Round(nudReadTimeOut.Value / 10);
            string strWait = dRet.ToString("0000");

            // Other reader types divide by 100 and pad to three digits instead: 1500 gives "015".
            if (cmbReaderType.SelectedIndex != 0)
            {
                strWait = Math.Round(nudReadTimeOut.Value / 100).ToString("000");
            }

            Read = objC.GetPrinterData("WP42" + strWait + "\r", false);
            Cursor.Current = Cursors.Default;

            // Success is judged only by whether "OK" appears in the reply to the "WP42" command.
            // No message is shown otherwise.
            if (Read.IndexOf("OK") > -1)
            {
                MessageBox.Show(this, strMessage[145] + "\r\n" + strMessage[150],
                            "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            Enabled = true;
        }

        /// <summary>
        /// Uses SendText return codes rather than reply strings. A negative result for the opening
        /// "TERM=0" aborts before any setting is sent; after that only the result of "WSETS" is
        /// examined.
        /// </summary>
        private void SetBarType_Token()
        {
            Enabled = false;

            clsSendCommand objC = new New_Studio.clsSendCommand();
            ReadComSetting(objC);

            // Must succeed first: if it fails, the form is re-enabled and nothing else is sent.
            int iRet = objC.SendText("TERM=0\r");

            if (iRet < 0)
            {
                Enabled = true;
                return;
            }

            // Each of the eleven boxes maps to one SET command ending in 1 when checked and 0 when
            // not. The prefixes are case-sensitive ("EM" and "eM" are different commands).
            if (chkReadBar_00.Checked)
                iRet = objC.SendText("SET=EM1\r");
            else
                iRet = objC.SendText("SET=EM0\r");

            if (chkReadBar_01.Checked)
                iRet = objC.SendText("SET=FM1\r");
            else
                iRet = objC.SendText("SET=FM0\r");

            if (chkReadBar_02.Checked)
                iRet = objC.SendText("SET=IM1\r");
            else
                iRet = objC.SendText("SET=IM0\r");

            if (chkReadBar_03.Checked)
                iRet = objC.SendText("SET=AM1\r");
            else
                iRet = objC.SendText("SET=AM0\r");

            if (chkReadBar_04.Checked)
                iRet = objC.SendText("SET=CM1\r");
            else
                iRet = objC.SendText("SET=CM0\r");

            if (chkReadBar_05.Checked)
                iRet = objC.SendText("SET=eM1\r");
            else
                iRet = objC.SendText("SET=eM0\r");

            if (chkReadBar_06.Checked)
                iRet = objC.SendText("SET=GM1\r");
            else
                iRet = objC.SendText("SET=GM0\r");

            // Box 07 uses the longer "-RSS" forms, and its off form is "eM00-RSS" rather than a
            // single 0.
            if (chkReadBar_07.Checked)
                iRet = objC.SendText("SET=eM1F-RSS\r");
            else
                iRet = objC.SendText("SET=eM00-RSS\r");

            if (chkReadBar_08.Checked)
                iRet = objC.SendText("SET=QM1\r");
            else
                iRet = objC.SendText("SET=QM0\r");

            if (chkReadBar_09.Checked)
                iRet = objC.SendText("SET=LM1\r");
            else
                iRet = objC.SendText("SET=LM0\r");

            if (chkReadBar_10.Checked)
                iRet = objC.SendText("SET=dM1\r");
            else
                iRet = objC.SendText("SET=dM0\r");

            // The whole block of eleven SET commands is sent three times in identical form, with
            // pauses of 200 ms, 200 ms and then 500 ms between the rounds.
            System.Threading.Thread.Sleep(200);

            if (chkReadBar_00.Checked)
                iRet = objC.SendText("SET=EM1\r");
            else
                iRet = objC.SendText("SET=EM0\r");

            if (chkReadBar_01.Checked)
                iRet = objC.SendText("SET=FM1\r");
            else
                iRet = objC.SendText("SET=FM0\r");

            if (chkReadBar_02.Checked)
                iRet = objC.SendText("SET=IM1\r");
            else
                iRet = objC.SendText("SET=IM0\r");

            if (chkReadBar_03.Checked)
                iRet = objC.SendText("SET=AM1\r");
            else
                iRet = objC.SendText("SET=AM0\r");

            if (chkReadBar_04.Checked)
                iRet = objC.SendText("SET=CM1\r");
            else
                iRet = objC.SendText("SET=CM0\r");

            if (chkReadBar_05.Checked)
                iRet = objC.SendText("SET=eM1\r");
            else
                iRet = objC.SendText("SET=eM0\r");

            if (chkReadBar_06.Checked)
                iRet = objC.SendText("SET=GM1\r");
            else
                iRet = objC.SendText("SET=GM0\r");

            if (chkReadBar_07.Checked)
                iRet = objC.SendText("SET=eM1F-RSS\r");
            else
                iRet = objC.SendText("SET=eM00-RSS\r");

            if (chkReadBar_08.Checked)
                iRet = objC.SendText("SET=QM1\r");
            else
                iRet = objC.SendText("SET=QM0\r");

            if (chkReadBar_09.Checked)
                iRet = objC.SendText("SET=LM1\r");
            else
                iRet = objC.SendText("SET=LM0\r");

            if (chkReadBar_10.Checked)
                iRet = objC.SendText("SET=dM1\r");
            else
                iRet = objC.SendText("SET=dM0\r");

            System.Threading.Thread.Sleep(200);

            if (chkReadBar_00.Checked)
                iRet = objC.SendText("SET=EM1\r");
            else
                iRet = objC.SendText("SET=EM0\r");

            if (chkReadBar_01.Checked)
                iRet = objC.SendText("SET=FM1\r");
            else
                iRet = objC.SendText("SET=FM0\r");

            if (chkReadBar_02.Checked)
                iRet = objC.SendText("SET=IM1\r");
            else
                iRet = objC.SendText("SET=IM0\r");

            if (chkReadBar_03.Checked)
                iRet = objC.SendText("SET=AM1\r");
            else
                iRet = objC.SendText("SET=AM0\r");

            if (chkReadBar_04.Checked)
                iRet = objC.SendText("SET=CM1\r");
            else
                iRet = objC.SendText("SET=CM0\r");

            if (chkReadBar_05.Checked)
                iRet = objC.SendText("SET=eM1\r");
            else
                iRet = objC.SendText("SET=eM0\r");

            if (chkReadBar_06.Checked)
                iRet = objC.SendText("SET=GM1\r");
            else
                iRet = objC.SendText("SET=GM0\r");

            if (chkReadBar_07.Checked)
                iRet = objC.SendText("SET=eM1F-RSS\r");
            else
                iRet = objC.SendText("SET=eM00-RSS\r");

            if (chkReadBar_08.Checked)
                iRet = objC.SendText("SET=QM1\r");
            else
                iRet = objC.SendText("SET=QM0\r");

            if (chkReadBar_09.Checked)
                iRet = objC.SendText("SET=LM1\r");
            else
                iRet = objC.SendText("SET=LM0\r");

            if (chkReadBar_10.Checked)
                iRet = objC.SendText("SET=dM1\r");
            else
                iRet = objC.SendText("SET=dM0\r");

            System.Threading.Thread.Sleep(500);

            // The time-out is sent as the raw numeric value, without the scaling applied in
            // SetBarType_Key700.
            iRet = objC.SendText("TOTALLIM=" + nudReadTimeOut.Value + "\r");
            // Only this command's result decides success: 0 shows the message, and any other value
            // just re-enables the form.
            iRet = objC.SendText("WSETS\r");

            if (iRet == 0)
            {
                MessageBox.Show(this, strMessage[145] + "\r\n" + strMessage[150],
                        "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            Enabled = true;
        }


        #endregion

        /// <summary>
        /// Indices 0, 2 and 3 go to SetBarType_Key and index 1 to SetBarType_Token; any other index
        /// sends nothing. In every case timer1 is stopped and the button text colour is set back to
        /// black.
        /// </summary>
        private void btnSendReader_Click(object sender, System.EventArgs e)
        {
            if (cmbReaderType.SelectedIndex == 0 || cmbReaderType.SelectedIndex == 2 || cmbReaderType.SelectedIndex == 3) //Key700 or B100X or MD670
                SetBarType_Key();
            else if (cmbReaderType.SelectedIndex == 1) //Token
                SetBarType_Token();

            timer1.Enabled = false;
            btnSendReader.ForeColor = Color.Black;
        }

        private void btnReadCR_Click(object sender, System.EventArgs e)
        {
            // Replaces any selected text in the trigger box with the literal "@<CR>", or inserts
            // it at the caret. The trigger text is passed through clsTools.TextToCtrl when used
            // for the read test.
            txtReaderTri.SelectedText = "@<CR>";


        }

        /// <summary>
        /// Clearing the box asks for confirmation; Cancel sets it back to checked, which raises
        /// this handler again with Checked true, so the prompt does not repeat.
        /// </summary>
        private void chkSICutPosi_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!chkSICutPosi.Checked)
            {
                if (MessageBox.Show(this, strMessage[0],
                    "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                    == DialogResult.Cancel)
                {
                    chkSICutPosi.Checked = true;
                }
            }

            // The cut-position slider and its labels follow the final checked state, including
            // after a cancelled uncheck.
            tbarSICutPosi.Visible = chkSICutPosi.Checked;
            lblSICutPosi.Visible = chkSICutPosi.Checked;
            lblSICutPosi_Unit.Visible = chkSICutPosi.Checked;

        }

        private void tbarSLPeelPosi_Scroll(object sender, System.EventArgs e)
        {

        }

        private void tbarSICutPosi_ValueChanged(object sender, System.EventArgs e)
        {
            // Shows the slider value scaled by 0.1, so a value of 25 displays as "2.5".
            lblSICutPosi.Text = (tbarSICutPosi.Value * 0.1).ToString();
        }

        /// <summary>
        /// Same confirm-on-uncheck pattern as chkSICutPosi, without any visibility change.
        /// </summary>
        private void chkSLLastCut_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!chkSLLastCut.Checked)
            {
                if (MessageBox.Show(this, strMessage[0],
                    "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                    == DialogResult.Cancel)
                {
                    chkSLLastCut.Checked = true;
                }
            }

        }

        private void chkSLSIPause_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!chkSLSIPause.Checked)
            {
                if (MessageBox.Show(this, strMessage[0],
                    "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                    == DialogResult.Cancel)
                {
                    chkSLSIPause.Checked = true;
                }
            }

        }

        private void chkSLHakuri_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!chkSLHakuri.Checked)
            {
                if (MessageBox.Show(this, strMessage[0],
                    "Label Studio .NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                    == DialogResult.Cancel)
                {
                    chkSLHakuri.Checked = true;
                }
            }
        }

        private void chkReaderMal_CheckedChanged(object sender, System.EventArgs e)
        {
            chkReaderMal2.Visible = chkReaderMal.Checked;
            chkReaderMal3.Visible = chkReaderMal.Checked;

            // Runs after the two sub-options are shown or hidden.
            SetRerderMultiVisible();
        }

        /// <summary>
        /// Reads the selected printer's status and sends a back-feed unless the status code is
        /// "8C00", then captures a bar image for reader index 0 or 1. Other reader indices capture
        /// nothing, but the picture is still refreshed.
        /// </summary>
        private void btnCapture_Click(object sender, System.EventArgs e)
        {
            string strStatus = "";
            string strCommandResult = "";

            Enabled = false;
            Cursor.Current = Cursors.WaitCursor;


            New_Studio.clsSendCommand objS = new New_Studio.clsSendCommand();
            // Nothing is captured if no printer is selected in the list.
            if (lstPrinter.SelectedItems.Count == 0)
            {
                Cursor.Current = Cursors.Default;
                Enabled = true;
                return;
            }
            ListViewItem li = lstPrinter.SelectedItems[0];

            // Status is read only when the printer label contains SLName or SIName. The port
            // column decides the connection: "USB3" gives SendType 0 and PortNo 3, "COM" also
            // copies the baud rate from classMyPage, and "LAN" gives SendType 3 with the address
            // from txtIPAdress.
            if (lblPrinter_PSet.Text.IndexOf(SLName) > -1 || lblPrinter_PSet.Text.IndexOf(SIName) > -1)
            {
                if (li.SubItems[1].Text.IndexOf("USB") > -1)
                {
                    objS.SendType = 0;
                    objS.PortNo = New_Studio.clsTools.Parse_int(li.SubItems[1].Text.Replace("USB", ""));
                    strStatus = New_Studio.clsUsb.GetUsbStatus_SISL(li.SubItems[1].Text);
                }
                else if (li.SubItems[1].Text.IndexOf("COM") > -1)
                {
                    objS.SendType = 1;
                    objS.PortNo = New_Studio.clsTools.Parse_int(li.SubItems[1].Text.Replace("COM", ""));
                    objS.Baudorate = this.classMyPage.SendCommand.Baudorate;
                    strStatus = objS.GetPrinterData_IshidaStatus();
                }
                else if (li.SubItems[1].Text.IndexOf("LAN") > -1)
                {
                    objS.SendType = 3;
                    objS.IPAdress = txtIPAdress.Text;
                    strStatus = objS.GetPrinterData_IshidaStatus();
                }
            }

            if (strStatus != "")
            {
                // Takes the last five characters of the status and keeps the first four of them,
                // dropping the final character: "xABCDE" gives "ABCD".
                strCommandResult = New_Studio.clsTools.Left(New_Studio.clsTools.Right(strStatus, 5), 4);
            }


            // An empty status leaves the code empty, which also differs from "8C00", so the
            // back-feed is sent whenever no status was read. The 2-second sleep holds the UI
            // thread before capturing.
            if (strCommandResult != "8C00")
            {
                objS.SendBackFeedSL();
                System.Threading.Thread.Sleep(2000);
            }

            if (cmbReaderType.SelectedIndex == 0)
                GetBarImage_Key();
            else if (cmbReaderType.SelectedIndex == 1)
                GetBarImage_Token();


            picBarImage.Refresh();

            Cursor.Current = Cursors.Default;
            Enabled = true;
        }

        /// <summary>
        /// Sends one trigger and shows the reader's reply. Unlike the other actions here, it does
        /// not disable the form.
        /// </summary>
        private void btnBarReadTest_Click(object sender, System.EventArgs e)
        {
            string strRead = "";

            // Lets pending UI messages run before the blocking read starts.
            System.Windows.Forms.Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;

            clsSendCommand objC = new New_Studio.clsSendCommand();
            ReadComSetting(objC);

            // Indices 0, 2 and 3 are triggered with "LON\r", index 1 with "g\r", and any other
            // index with the user's trigger text after TextToCtrl.
            if (cmbReaderType.SelectedIndex == 0 || cmbReaderType.SelectedIndex == 2 || cmbReaderType.SelectedIndex == 3) //Key700 or B100X or MD670
                strRead = objC.GetPrinterData_BarRead("LON\r");
            else if (cmbReaderType.SelectedIndex == 1) //Token
                strRead = objC.GetPrinterData_BarRead("g\r");
            else //UD2000
                strRead = objC.GetPrinterData_BarRead(New_Studio.clsTools.TextToCtrl(txtReaderTri.Text));

            // A reply of exactly "ERROR\r", an empty reply or "BR" counts as a failed read and
            // shows the failure message instead of the data.
            if (strRead == "ERROR\r" || strRead == "" || strRead == "BR")
            {
                MessageBox.Show(this, strMessage[146],
                    "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            MessageBox.Show(this, strMessage[147] + "\r\n" + "\r\n" + strRead ,
                    "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
