/*
 * Sends configuration values typed or picked on the form to the connected device, one parameter
 * per button click. Most click handlers follow the same sequence. They check that the serial port
 * is open and that the RS485 acknowledgement flag is set, then disable their button and suspend
 * RequestBMSResponseDataInfThread if it is alive. Next they turn the control's value into a small
 * byte payload and log it. They pass the form's ID, a numeric parameter id and the payload to
 * scommWriteDataAndCheckReturn. Finally they log success or timeout, resume the thread and
 * re-enable the button. abortParaSet undoes the suspend and the disabling when input is rejected,
 * and tryParseTmpByte turns a typed temperature into the offset byte the temperature handlers
 * send.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;



namespace YY_NET_BMS
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Writes the chosen ACC mode to parameter 1053 as a two-byte payload: the mode number
        /// first, then zero. Unlike the other handlers it logs to the user page and shows literal
        /// message text instead of the shared strings.
        /// </summary>
        private void Acc2_button2_Click(object sender, EventArgs e)
        {
            // If the port is closed or the device has not acknowledged, the handler returns before
            // touching the button or the poll thread, so this early exit has nothing to undo.
            if (Comm.IsOpen == false || stBMS.isRs485Ack == false)
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            // The button stays disabled until the exchange ends, so a second click cannot start an
            // overlapping write while this one waits for its reply.
            Acc2_button2.Enabled = false;

            byte mode;
            byte[] data = new byte[2];

            // The combo text must exactly equal one of four strings, which map to modes 0 to 3 in
            // the order tested. Any other text, including empty, falls to the final else.
            if (Acc2_comboBox1.Text == "导通开机")
            {
                mode = 0;
            }
            else if (Acc2_comboBox1.Text == "不导通开机")
            {
                mode = 1;
            }
            else if (Acc2_comboBox1.Text == "导通允许充电")
            {
                mode = 2;
            }
            else if (Acc2_comboBox1.Text == "导通允许放电")
            {
                mode = 3;
            }
            else
            {
                MessageBox.Show("必须选择一个模式");
                // Nothing has been suspended yet on this path, so re-enabling the button is the
                // only cleanup needed.
                Acc2_button2.Enabled = true;
                return;
            }

            data[0] = mode;
            data[1] = 0;

            // Suspend is called only on a live thread; calling it on one that has not started or
            // has finished would throw. DoEvents then lets queued window messages, such as the
            // button repaint, run before the blocking write.
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }

            print_userPage_log("设置ACC配置: " + Acc2_comboBox1.Text + " " + mode.ToString());
            // A true result is logged as success and false as a timeout; the handler has no third
            // outcome.
            if (scommWriteDataAndCheckReturn(ID, 1053, data, 1, 30))
            {
                print_userPage_log("设置成功");
            }
            else
            {
                print_userPage_log("设置超时");
            }
            print_userPage_line();

            // The poll thread restarts only after the write, its reply check and the log lines
            // have all finished.
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            Acc2_button2.Enabled = true;

        }

        /// <summary>
        /// Writes a 16-bit millivolt value from ovWarn_textBox to parameter 169, sent as two bytes
        /// with the low byte first.
        /// </summary>
        private void paraOvSet_button5_Click(object sender, EventArgs e)
        {
            if (Comm.IsOpen == false || stBMS.isRs485Ack == false)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            // The button is disabled before the poll thread is suspended. Every path after this
            // point must re-enable it, either at the end or through abortParaSet.
            paraOvSet_button5.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }

            byte[] data = new byte[2];
            // UInt16.TryParse rejects empty, non-numeric or out-of-range text (above 65535). The
            // poll thread is then resumed and the button re-enabled before returning.
            UInt16 temp;
            if (!UInt16.TryParse(ovWarn_textBox.Text, out temp))
            {
                abortParaSet(paraOvSet_button5);
                return;
            }
            // Little-endian packing: the low byte goes to index 0 and the high byte to index 1.
            // For 3650, temp is 0x0E42, so data[0] is 0x42 and data[1] is 0x0E.
            data[1] = Convert.ToByte((temp >> 8) & 0xff);
            data[0] = Convert.ToByte((temp >> 0) & 0xff);
            UInt16 paraId = 169;

            //label216 过压告警
            print_paraPage_log(strSet + label216.Text + ": " + temp.ToString() + "mV");
            // The log entry is written before the call, so a timeout still leaves the attempted
            // value visible on the parameter page.
            if (scommWriteDataAndCheckReturn(ID, paraId, data, 1, 30) == true)
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }
            print_paraPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            paraOvSet_button5.Enabled = true;
        }

        /// <summary>
        /// Writes a 16-bit millivolt value from uvWarn_textBox to parameter 172, using the same
        /// low-byte-first layout as the parameter 169 handler.
        /// </summary>
        private void paraUvSet_button6_Click(object sender, EventArgs e)
        {
            if (Comm.IsOpen == false || stBMS.isRs485Ack == false)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            paraUvSet_button6.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            
            byte[] data = new byte[2];
            UInt16 temp;
            // Text that UInt16.TryParse refuses goes through abortParaSet, which shows the
            // invalid-input message, resumes the poll thread and re-enables this button.
            if (!UInt16.TryParse(uvWarn_textBox.Text, out temp))
            {
                abortParaSet(paraUvSet_button6);
                return;
            }
            // For 2800, temp is 0x0AF0, so data[1] is 0x0A and data[0] is 0xF0.
            data[1] = Convert.ToByte((temp>>8)&0xff);
            data[0] = Convert.ToByte((temp>>0)&0xff);
           
            UInt16 paraId = 172;
            //label210  低压告警
            print_paraPage_log(strSet + label210.Text + ": " + temp.ToString() + "mV");
            if (scommWriteDataAndCheckReturn(ID, paraId, data, 1, 30) == true)
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }
            print_paraPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            paraUvSet_button6.Enabled = true;
        }

        /// <summary>
        /// Writes a temperature to parameter 200. Unlike the millivolt handlers, the payload is not
        /// a 16-bit number: index 0 holds the flag 0x01 and index 1 holds the entered Celsius value
        /// plus _TMP_OFFSET.
        /// </summary>
        private void paraOtChrgSet_button7_Click(object sender, EventArgs e)
        {
            if (Comm.IsOpen == false || stBMS.isRs485Ack == false)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            paraOtChrgSet_button7.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }

            byte[] data = new byte[2];
            // Offset temperatures outside 0 to 255 are rejected. That bounds
            // the Celsius values that can be entered, depending on _TMP_OFFSET.
            if (!tryParseTmpByte(otChrgWarn_textBox.Text, out data[1]))
            {
                // data[1] may already hold a partial result here, but the array is discarded on
                // this path, so nothing is sent.
                abortParaSet(paraOtChrgSet_button7);
                return;
            }
            // tryParseTmpByte has already filled data[1] through its out argument, so only the
            // fixed first byte is left to set.
            data[0] = 0x01;
            UInt16 paraId = 200;
            //label200  充电高温
            print_paraPage_log(strSet + label200.Text + ": " + otChrgWarn_textBox.Text + "℃");
            // The log entry before this call shows the text exactly as typed, in ℃, not the offset
            // byte the device receives.
            if (scommWriteDataAndCheckReturn(ID, paraId, data, 1, 30) == true)
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }
            print_paraPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            paraOtChrgSet_button7.Enabled = true;
        }

        /// <summary>
        /// Writes a temperature from utChrgWarn_textBox to parameter 201, with flag 0x01 first and
        /// the offset temperature byte second.
        /// </summary>
        private void paraUvChrgSet_button9_Click(object sender, EventArgs e)
        {
            if (Comm.IsOpen == false || stBMS.isRs485Ack == false)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            paraUvChrgSet_button9.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }

            byte[] data = new byte[2];
            // Rejects non-integer text, and any integer whose offset value falls outside 0 to 255,
            // before anything is sent.
            if (!tryParseTmpByte(utChrgWarn_textBox.Text, out data[1]))
            {
                abortParaSet(paraUvChrgSet_button9);
                return;
            }
            data[0] = 0x01;
            UInt16 paraId = 201;
            //label198  充电低温 
            print_paraPage_log(strSet + label198.Text + ": " + utChrgWarn_textBox.Text + "℃");
            if (scommWriteDataAndCheckReturn(ID, paraId, data, 1, 30) == true)
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }
            print_paraPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            paraUvChrgSet_button9.Enabled = true;
        }

        /// <summary>
        /// Writes a temperature from otDsgWarn_textBox to parameter 202, using the same two-byte
        /// flag-and-offset layout as parameters 200 and 201.
        /// </summary>
        private void paraOtDsgSet_button10_Click(object sender, EventArgs e)
        {
            if (Comm.IsOpen == false || stBMS.isRs485Ack == false)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            paraOtDsgSet_button10.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }

            byte[] data = new byte[2];

            // Input such as "45.5" fails here because tryParseTmpByte parses with int.TryParse, so
            // only whole degrees are accepted.
            if (!tryParseTmpByte(otDsgWarn_textBox.Text, out data[1]))
            {
                abortParaSet(paraOtDsgSet_button10);
                return;
            }
            data[0] = 0x01;
            UInt16 paraId = 202;
            //label178  放电高温
            print_paraPage_log(strSet + label178.Text + ": " + otDsgWarn_textBox.Text + "℃");
            if (scommWriteDataAndCheckReturn(ID, paraId, data, 1, 30) == true)
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }
            print_paraPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            paraOtDsgSet_button10.Enabled = true;
        }

        /// <summary>
        /// Writes a temperature from utDsgWarn_textBox to parameter 203, with flag 0x01 first and
        /// the offset temperature byte second.
        /// </summary>
        private void paraUtDsgSet_button11_Click(object sender, EventArgs e)
        {
            if (Comm.IsOpen == false || stBMS.isRs485Ack == false)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            paraUtDsgSet_button11.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }

            byte[] data = new byte[2];
            // A negative Celsius entry is accepted only if adding _TMP_OFFSET brings it to 0 or
            // more.
            if (!tryParseTmpByte(utDsgWarn_textBox.Text, out data[1]))
            {
                abortParaSet(paraUtDsgSet_button11);
                return;
            }
            data[0] = 0x01;
            UInt16 paraId = 203;

            //label176 放电低温
            print_paraPage_log(strSet + label176.Text + ": " + utDsgWarn_textBox.Text + "℃");
            if (scommWriteDataAndCheckReturn(ID, paraId, data, 1, 30) == true)
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }
            print_paraPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            paraUtDsgSet_button11.Enabled = true;
        }

        /// <summary>
        /// Writes a current from ocDsg1Warn_textBox to parameter 194 as a 16-bit count of
        /// hundredths of an amp, low byte first.
        /// </summary>
        private void paraOcDsg1_button12_Click(object sender, EventArgs e)
        {
            if (Comm.IsOpen == false || stBMS.isRs485Ack == false)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            paraOcDsg1_button12.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }

            byte[] data = new byte[2];
            
            UInt16 temp;
            double f;
            // The range test runs on the scaled value before any rounding, which lets values that
            // round to a valid count pass. For example, -0.004 A scales to -0.4, passes, and is
            // sent as 0. 655.36 A scales to 65536 and is rejected. double.TryParse follows the
            // current culture's number format.
            if (!double.TryParse(ocDsg1Warn_textBox.Text, out f) || !(f * 100.0 >= -0.5 && f * 100.0 < 65535.5))
            {
                abortParaSet(paraOcDsg1_button12);
                return;
            }
            // Scales amps to hundredths: 12.5 A becomes 1250. Convert.ToUInt16 rounds to the
            // nearest value; values that would round outside 0 to 65535 are rejected above.
            f = f * 100.0;
            // Convert.ToUInt16 rounds halves to the even neighbour. So 0.125 A scales to 12.5 and
            // is sent as 12, while 0.135 A scales to about 13.5 and becomes 14.
            temp = Convert.ToUInt16(f);
            
            // For 12.5 A the count is 1250, which is 0x04E2, giving data[1] 0x04 and data[0] 0xE2.
            data[1] = Convert.ToByte((temp >> 8) & 0xff);
            data[0] = Convert.ToByte((temp >> 0) & 0xff);
            UInt16 paraId = 194;

            //label191  放电过流
            print_paraPage_log(strSet + label191.Text + ": " + (f / 100.0).ToString("0.00") + "A");
            // The preceding log entry prints f divided back by 100, the typed amount formatted to
            // two decimals, not the rounded count actually sent.
            if (scommWriteDataAndCheckReturn(ID, paraId, data, 1, 30) == true)
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }
            print_paraPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            paraOcDsg1_button12.Enabled = true;
        }

        /// <summary>
        /// Writes a current from ocChrgWarn_textBox to parameter 191, scaled by 100 and rounded to
        /// a 16-bit value exactly as the parameter 194 handler does.
        /// </summary>
        private void paraOcChrg_button13_Click(object sender, EventArgs e)
        {
            if (Comm.IsOpen == false || stBMS.isRs485Ack == false)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            paraOcChrg_button13.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }

            byte[] data = new byte[2];
            
            UInt16 temp;
            double f;
            // The bounds -0.5 and 65535.5 are the widest scaled values that still round into the 0
            // to 65535 range of a UInt16, so Convert.ToUInt16 below cannot overflow.
            if (!double.TryParse(ocChrgWarn_textBox.Text, out f) || !(f * 100.0 >= -0.5 && f * 100.0 < 65535.5))
            {
                abortParaSet(paraOcChrg_button13);
                return;
            }
            f = f * 100.0;
            temp = Convert.ToUInt16(f);

            data[1] = Convert.ToByte((temp >> 8) & 0xff);
            data[0] = Convert.ToByte((temp >> 0) & 0xff);
            UInt16 paraId = 191;

            //label187   充电过流
            print_paraPage_log(strSet + label187.Text + ": " + (f / 100.0).ToString("0.00") + "A");
            if (scommWriteDataAndCheckReturn(ID, paraId, data, 1, 30) == true)
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }
            print_paraPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            paraOcChrg_button13.Enabled = true;
        }

        /// <summary>
        /// Writes a temperature from otMosWarn_textBox to parameter 204, with flag 0x01 first and
        /// the offset temperature byte second.
        /// </summary>
        private void paraOtMosSet_button14_Click(object sender, EventArgs e)
        {
            if (Comm.IsOpen == false || stBMS.isRs485Ack == false)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            paraOtMosSet_button14.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }

            byte[] data = new byte[2];
          
            if (!tryParseTmpByte(otMosWarn_textBox.Text, out data[1]))
            {
                abortParaSet(paraOtMosSet_button14);
                return;
            }
            data[0] = 0x01;
            UInt16 paraId = 204;
            //label185 mos高温警告 
            print_paraPage_log(strSet + label185.Text + ": " + otMosWarn_textBox.Text + "℃");
            if (scommWriteDataAndCheckReturn(ID, paraId, data, 1, 30) == true)
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }
            print_paraPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            paraOtMosSet_button14.Enabled = true;
        }

        /// <summary>
        /// Writes a 16-bit millivolt value from balaEnVol_textBox to parameter 141, low byte first.
        /// </summary>
        private void paraBalaEnVolSet_button17_Click(object sender, EventArgs e)
        {
            if (Comm.IsOpen == false || stBMS.isRs485Ack == false)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            paraBalaEnVolSet_button17.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }

            byte[] data = new byte[2];
            UInt16 temp;
            // Negative numbers, decimals and values above 65535 all fail UInt16.TryParse and are
            // rejected.
            if (!UInt16.TryParse(balaEnVol_textBox.Text, out temp))
            {
                abortParaSet(paraBalaEnVolSet_button17);
                return;
            }
            data[1] = Convert.ToByte((temp >> 8) & 0xff);
            data[0] = Convert.ToByte((temp >> 0) & 0xff);
            UInt16 paraId = 141;

            //label183   均衡开启电压
            print_paraPage_log(strSet + label183.Text + ": " + temp.ToString() + "mV");
            if (scommWriteDataAndCheckReturn(ID, paraId, data, 1, 30) == true)
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }
            print_paraPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            paraBalaEnVolSet_button17.Enabled = true;
        }

        /// <summary>
        /// Writes a 16-bit millivolt value from balaEnDiff_textBox to parameter 142, low byte
        /// first. Zero is accepted.
        /// </summary>
        private void paraBalaEnDiffSet_button18_Click(object sender, EventArgs e)
        {
            if (Comm.IsOpen == false || stBMS.isRs485Ack == false)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            paraBalaEnDiffSet_button18.Enabled = false; 

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            
            byte[] data = new byte[2];
            UInt16 temp;
            if (!UInt16.TryParse(balaEnDiff_textBox.Text, out temp))
            {
                abortParaSet(paraBalaEnDiffSet_button18);
                return;
            }
            data[1] = Convert.ToByte((temp >> 8) & 0xff);
            data[0] = Convert.ToByte((temp>>0)&0xff);
            UInt16 paraId = 142;

            //label182  均衡开启压差
            print_paraPage_log(strSet + label182.Text + ": " + temp.ToString() + "mV");
            if (scommWriteDataAndCheckReturn(ID, paraId, data, 1, 30) == true)
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }
            print_paraPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            paraBalaEnDiffSet_button18.Enabled = true;
        }

        /// <summary>
        /// Writes the number typed or chosen in SA_comboBox to parameter 0 as a 16-bit value, low
        /// byte first. The log shows it without a unit.
        /// </summary>
        private void paraSaSet_button20_Click(object sender, EventArgs e)
        {
            if (Comm.IsOpen == false || stBMS.isRs485Ack == false)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            paraSaSet_button20.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }

            byte[] data = new byte[2];
            UInt16 temp;
            // The combo's Text is parsed rather than its SelectedIndex, so free text typed into
            // the combo is also accepted if it is a number from 0 to 65535.
            if (!UInt16.TryParse(SA_comboBox.Text, out temp))
            {
                abortParaSet(paraSaSet_button20);
                return;
            }
            data[1] = Convert.ToByte((temp >> 8) & 0xff);
            data[0] = Convert.ToByte((temp >> 0) & 0xff);
            UInt16 paraId = 0;
            //label205 数据地址设置
            print_paraPage_log(strSet + label205.Text + ": " + temp.ToString() );
            if (scommWriteDataAndCheckReturn(ID, paraId, data, 1, 30) == true)
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }
            print_paraPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            paraSaSet_button20.Enabled = true;

        }

        /// <summary>
        /// Writes the text of devName_textBox to parameter 41 as encoded bytes, not as a number.
        /// </summary>
        private void paraDevName_button23_Click(object sender, EventArgs e)
        {
            if (Comm.IsOpen == false || stBMS.isRs485Ack == false)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            // The length test comes before the button is disabled and the thread suspended, so
            // this return needs no cleanup. Empty text or any length other than four characters is
            // refused.
            if (4 != devName_textBox.Text.Length)
            {
                MessageBox.Show(strInputInvild);
                return;
            }

            paraDevName_button23.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }

            byte[] data = new byte[4];
            // The payload length comes from Encoding.Default, not from the character count. Four
            // ASCII characters give four bytes, but characters outside ASCII can encode to more
            // than one byte each.
            data = Encoding.Default.GetBytes(devName_textBox.Text);
            UInt16 paraId = 41;

            //label221 设备编号
            print_paraPage_log(strSet + label221.Text + ": " + devName_textBox.Text);
            if (scommWriteDataAndCheckReturn(ID, paraId, data, 1, 30) == true)
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }

            print_paraPage_line();
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            paraDevName_button23.Enabled = true;
        }

        /// <summary>
        /// Writes the text of devPwd_textBox to parameter 47 as encoded bytes. The four-character
        /// check and the encoding work as in the parameter 41 handler.
        /// </summary>
        private void paraDevPwdSet_button24_Click(object sender, EventArgs e)
        {
            if (Comm.IsOpen == false || stBMS.isRs485Ack == false)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            if (4 != devPwd_textBox.Text.Length)
            {
                MessageBox.Show(strInputInvild);
                return;
            }

            paraDevPwdSet_button24.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            
            byte[] data = new byte[4];
            // The typed text goes to the parameter-page log unchanged, so the value is visible
            // there after the write.
            data=Encoding.Default.GetBytes(devPwd_textBox.Text);
            UInt16 paraId = 47;

            //label222  设备PIN码
            print_paraPage_log(strSet + label222.Text + ": " + devPwd_textBox.Text );
            if (scommWriteDataAndCheckReturn(ID, paraId, data, 1, 30) == true)
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }
            print_paraPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            paraDevPwdSet_button24.Enabled = true;

        }

        /// <summary>
        /// Writes the cell count to parameter 75, with flag 1 at index 0 and the count at index 1.
        /// </summary>
        private void paraCellNumSet_button25_Click(object sender, EventArgs e)
        {
            if (Comm.IsOpen == false || stBMS.isRs485Ack == false)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            paraCellNumSet_button25.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
           
            byte[] data = new byte[2];
            // data[0] is set before parsing, but on a parse failure the array is dropped, so the
            // early value has no effect.
            data[0] = 1;
            // byte.TryParse limits the cell count to 0 to 255 and rejects other text.
            if (!byte.TryParse(CellsNum_comboBox.Text, out data[1]))
            {
                abortParaSet(paraCellNumSet_button25);
                return;
            }
            UInt16 paraId = 75;
            //label217 电池节数
            print_paraPage_log(strSet + label217.Text + ": " + data[1].ToString());
            if (scommWriteDataAndCheckReturn(ID, paraId, data, 1, 30) == true)
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }
            print_paraPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            paraCellNumSet_button25.Enabled = true;
        }

        /// <summary>
        /// Also writes parameter 75, but with index 0 set to 0 instead of the 1 used by the
        /// cell-count handler. Index 1 holds the selected list position.
        /// </summary>
        private void paraBatTypeSet_button26_Click(object sender, EventArgs e)
        {
            if (Comm.IsOpen == false || stBMS.isRs485Ack == false)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            paraBatTypeSet_button26.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }

            byte[] data = new byte[2];
            data[0] = 0;
            // No input check is made. With nothing selected, SelectedIndex is -1 and the unchecked
            // cast sends 255.
            data[1] = (byte)batType_comboBox.SelectedIndex;
            UInt16 paraId = 75;
            //label208   电池类型
            print_paraPage_log(strSet + label208.Text + ": " + batType_comboBox.Text);
            if (scommWriteDataAndCheckReturn(ID, paraId, data, 1, 30) == true)
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }
            print_paraPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            paraBatTypeSet_button26.Enabled = true;

        }

        /// <summary>
        /// Writes the state-of-charge value to parameter 120, with flag 1 at index 0 and the value
        /// at index 1. byte.TryParse accepts 0 to 255, and the log appends a percent sign.
        /// </summary>
        private void paraSocSet_button27_Click(object sender, EventArgs e)
        {
            if (Comm.IsOpen == false || stBMS.isRs485Ack == false)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            paraSocSet_button27.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }

            byte[] data = new byte[2];
            if (!byte.TryParse(Soc_textBox.Text, out data[1]))
            {
                abortParaSet(paraSocSet_button27);
                return;
            }
            data[0] = 1;
            UInt16 paraId = 120;
            //label206  SOC
            print_paraPage_log(strSet + label206.Text + ": " + data[1].ToString() + "%");
            if (scommWriteDataAndCheckReturn(ID, paraId, data, 1, 30) == true)
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }
            print_paraPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            paraSocSet_button27.Enabled = true;
        }

        /// <summary>
        /// Writes rated capacity from ratedCap_textBox to parameter 118 as a 16-bit count of
        /// tenths, low byte first.
        /// </summary>
        private void paraRateCapSet_button28_Click(object sender, EventArgs e)
        {
            if (Comm.IsOpen == false || stBMS.isRs485Ack == false)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            paraRateCapSet_button28.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
                        
            byte[] data = new byte[2];
            
            UInt16 temp;
            double f;
            // The same pre-rounding range test as the current handlers, scaled by 10. Inputs from
            // about -0.05 to just under 6553.55 are accepted.
            if (!double.TryParse(ratedCap_textBox.Text, out f) || !(f * 10.0 >= -0.5 && f * 10.0 < 65535.5))
            {
                abortParaSet(paraRateCapSet_button28);
                return;
            }
            f = f * 10.0;
            // For 100.5 the scaled value is 1005, which is 0x03ED, so data[1] is 0x03 and data[0]
            // is 0xED. Halves round to even, so 0.25 scales to 2.5 and is sent as 2.
            temp = Convert.ToUInt16(f);
            data[1] = Convert.ToByte((temp >> 8) & 0xff);
            data[0] = Convert.ToByte((temp >> 0) & 0xff);
            UInt16 paraId = 118;
            //label207  额定容量
            print_paraPage_log(strSet + label207.Text + ": " + ((double)temp/10.0).ToString("0.0") + "AH");
            // The preceding log entry divides the rounded count back by 10, so it shows the value
            // actually sent rather than the typed text.
            if (scommWriteDataAndCheckReturn(ID, paraId, data, 1, 30) == true)
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }
            print_paraPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            paraRateCapSet_button28.Enabled = true;
        }

        /// <summary>
        /// Writes the selected list position of beepEn_comboBox to parameter 1005 as a 16-bit
        /// value, low byte first.
        /// </summary>
        private void paraBeepEnSet_button29_Click(object sender, EventArgs e)
        {
            if (Comm.IsOpen == false || stBMS.isRs485Ack == false)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            paraBeepEnSet_button29.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }

            byte[] data = new byte[2];
            int index;

            index = beepEn_comboBox.SelectedIndex;
           
            // With nothing selected, SelectedIndex is -1. Masking each shifted part with 0xff
            // turns that into 255 in both bytes, 0xFFFF, without an overflow exception.
            data[1] = Convert.ToByte((index >> 8) & 0xff);
            data[0] = Convert.ToByte((index >> 0) & 0xff);
            UInt16 paraId = 1005;

            //label218 蜂鸣器启动状态
            print_paraPage_log(strSet + label218.Text + ": " + beepEn_comboBox.Text);
            if (scommWriteDataAndCheckReturn(ID, paraId, data, 1, 30) == true)
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }
            print_paraPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            paraBeepEnSet_button29.Enabled = true;
        }

        /// <summary>
        /// Writes the selected key-mode position to parameter 150, with 1 at index 0 and the
        /// position at index 1.
        /// </summary>
        private void paraKeyTypeSet_button30_Click(object sender, EventArgs e)
        {
            if (Comm.IsOpen == false || stBMS.isRs485Ack == false)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            paraKeyTypeSet_button30.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }

            byte[] data = new byte[2];
            int index;
            index = keyMode_comboBox.SelectedIndex;
            // The unchecked cast sends 255 when nothing is selected. The log line records both the
            // combo text and the raw index.
            data[1] = (byte)index;
            data[0] = 1;
            UInt16 paraId = 150;
            //label108           按键模式
            print_paraPage_log(strSet + label108.Text + ": " + keyMode_comboBox.Text + " " + keyMode_comboBox.SelectedIndex.ToString());
            if (scommWriteDataAndCheckReturn(ID, paraId, data, 1, 30) == true)
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }
            print_paraPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();

            paraKeyTypeSet_button30.Enabled = true;
        }

        /// <summary>
        /// Writes parameter 150 like the key-mode handler, but with 0 at index 0 and the selected
        /// panel-type position at index 1.
        /// </summary>
        private void paraPanelTypeSet_button31_Click(object sender, EventArgs e)
        {
            if (Comm.IsOpen == false || stBMS.isRs485Ack == false)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            paraPanelTypeSet_button31.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            
            byte[] data = new byte[2];
            int index;

            index = panelType_comboBox1.SelectedIndex;
            data[1] = (byte)index;
            data[0] = 0;
            UInt16 paraId = 150;

            scommWriteDataAndCheckReturn(ID, paraId, data, 1, 30);

            //label79  界面类型
            print_paraPage_log(strSet + label79.Text + ": " + panelType_comboBox1.Text + " " + panelType_comboBox1.SelectedIndex.ToString());
            if (scommWriteDataAndCheckReturn(ID, paraId, data, 1, 30) == true)
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }
            print_paraPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            paraPanelTypeSet_button31.Enabled = true;

        }

        /// <summary>
        /// Writes parameter 59 with 0 at index 0 and the selected position of canBaudId_comboBox at
        /// index 1. The list position is sent, not the baud rate shown in the text.
        /// </summary>
        private void paraCanBaudSet_button32_Click(object sender, EventArgs e)
        {
            if (Comm.IsOpen == false || stBMS.isRs485Ack == false)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            paraCanBaudSet_button32.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }

            byte[] data = new byte[2];
            int index;

            index = canBaudId_comboBox.SelectedIndex;
            data[0] = 0;
            data[1] = (byte)index;
            UInt16 paraId = 59;

            //label111  通讯波特率
            print_paraPage_log(strSet + label111.Text + ": " + canBaudId_comboBox.Text + " " + canBaudId_comboBox.SelectedIndex.ToString());
            if (scommWriteDataAndCheckReturn(ID, paraId, data, 1, 30) == true)
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }
            print_paraPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            paraCanBaudSet_button32.Enabled = true;
        }

        /// <summary>
        /// Writes parameter 59 with 1 at index 0 and a protocol number at index 1, the same
        /// parameter the baud handler writes with 0 there.
        /// </summary>
        private void paraCanProtoSet_button5_Click(object sender, EventArgs e)
        {
            if (Comm.IsOpen == false || stBMS.isRs485Ack == false)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            int index;
            // Each accepted text maps to the number before its dash, so "34-HKCAN" gives 34. The
            // text must match exactly, letter case included.
            if ("38-HKCANOPEN" == canProto_comboBox1.Text)
            {
                index = 38;
            }
            else if ("34-HKCAN" == canProto_comboBox1.Text)
            {
                index = 34;
            }
            else if ("10-YYNEW" == canProto_comboBox1.Text)
            {
                index = 10;
            }
            else if ("42-FRSCDJ" == canProto_comboBox1.Text)
            {
                index = 42;
            }
            else if ("43-HZKJ" == canProto_comboBox1.Text)
            {
                index = 43;
            }
            else if ("57-PENGPAI" == canProto_comboBox1.Text)
            {
                index = 57;
            }
            else
            {
                // This check runs before the button is disabled and the thread suspended, so
                // returning here needs no cleanup.
                MessageBox.Show(strInputInvild);
                return;
            }

            paraCanProtoSet_button5.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }

            byte[] data = new byte[2];
            data[0] = 1;
            // Every accepted number is below 256, so the byte cast keeps it intact.
            data[1] = (byte)index;
            UInt16 paraId = 59;
            //label243 通讯协议
            print_paraPage_log(strSet + label243.Text + ": "  + canProto_comboBox1.Text + " " + index.ToString());
            if (scommWriteDataAndCheckReturn(ID, paraId, data, 1, 30) == true)
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }
            print_paraPage_line();

            RequestBMSResponseDataInfThread.Resume();
            
            Application.DoEvents();
            paraCanProtoSet_button5.Enabled = true;
        }

        /// <summary>
        /// Whenever the selection changes, recomputes the hardware-configuration label colours and
        /// then the combo colours.
        /// </summary>
        private void protoEn_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            hwCfgSetLableColor();
            hwCfgSetComboxColor();
        }

        /// <summary>
        /// Runs the same two colour refreshes in the same order as the protoEn_comboBox1 handler.
        /// </summary>
        private void noScd_comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            hwCfgSetLableColor();
            hwCfgSetComboxColor();
        }

        /// <summary>
        /// Shared exit for rejected input after a handler has disabled its button and possibly
        /// suspended the poll thread. It shows the invalid-input message, resumes the thread only
        /// if it is alive, pumps pending messages and re-enables the given button.
        /// </summary>
        private void abortParaSet(Button button)
        {
            MessageBox.Show(strInputInvild);
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Resume();
            }
            Application.DoEvents();
            button.Enabled = true;
        }

        /// <summary>
        /// Parses whole-degree Celsius text and adds _TMP_OFFSET to produce the byte the
        /// temperature parameters carry. It returns false, with value left at 0, when parsing fails
        /// or the sum falls outside 0 to 255.
        /// </summary>
        private bool tryParseTmpByte(string text, out byte value)
        {
            int t;
            value = 0;
            // The check is done in int arithmetic, so an input such as 1000 cannot wrap. An input
            // t passes only when t + _TMP_OFFSET lies between 0 and 255 inclusive.
            if (!int.TryParse(text, out t) || t + _TMP_OFFSET < 0 || t + _TMP_OFFSET > 255)
            {
                return false;
            }
            // The range test above guarantees Convert.ToByte cannot throw here.
            value = Convert.ToByte(t + _TMP_OFFSET);
            return true;
        }

        /// <summary>
        /// Writes the selected position of usWarnMode_comboBox1 to parameter 166 at index 1.
        /// </summary>
        private void paraUsEnModeSet_button33_Click(object sender, EventArgs e)
        {
            if (Comm.IsOpen == false || stBMS.isRs485Ack == false)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            paraUsEnModeSet_button33.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }

            byte[] data = new byte[2];
            
            // With nothing selected, the unchecked cast of -1 sends 255.
            data[1] = (byte)usWarnMode_comboBox1.SelectedIndex;
            data[0] = 1; //高位为1表示启用该值
            UInt16 paraId = 166;

            //label162 软件调节模式
            print_paraPage_log(strSet + label162.Text + ": " + usWarnMode_comboBox1.Text + " " + usWarnMode_comboBox1.SelectedIndex.ToString());
            if (scommWriteDataAndCheckReturn(ID, paraId, data, 1, 30) == true)
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }
            print_paraPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            paraUsEnModeSet_button33.Enabled = true;

        }

        /// <summary>
        /// Writes a 16-bit millivolt value from usVolWarn_textBox to parameter 167, low byte first.
        /// The log line reuses label162, the same label used by the parameter 166 handler.
        /// </summary>
        private void paraUsVolSet_button34_Click(object sender, EventArgs e)
        {
            if (Comm.IsOpen == false || stBMS.isRs485Ack == false)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            paraUsVolSet_button34.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }

            byte[] data = new byte[2];
            UInt16 temp;
            // Any text outside 0 to 65535, or not an integer, is refused through abortParaSet
            // before anything is written.
            if (!UInt16.TryParse(usVolWarn_textBox.Text, out temp))
            {
                abortParaSet(paraUsVolSet_button34);
                return;
            }
            data[1] = Convert.ToByte((temp >> 8) & 0xff);
            data[0] = Convert.ToByte((temp >> 0) & 0xff);
            UInt16 paraId = 167;

            //label162 软件调节参数
            print_paraPage_log(strSet + label162.Text + ": " + temp.ToString() + "mV");
            if (scommWriteDataAndCheckReturn(ID, paraId, data, 1, 30) == true)
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }
            print_paraPage_line();

            // The poll thread resumes only after the parameter 167 exchange and its log lines are
            // complete.
            RequestBMSResponseDataInfThread.Resume();

            Application.DoEvents();
            paraUsVolSet_button34.Enabled = true;
        }
    }
}    
