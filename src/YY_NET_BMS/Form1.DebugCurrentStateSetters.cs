/*
 * Debug-page button handlers that read one setting from a text box or combo box, check its range
 * and send it to the BMS as a two-byte payload with scommWriteDataAndCheckReturn. Every handler
 * runs the same sequence: check that Comm is open and stBMS.isRs485Ack is set, parse and
 * range-check the input, disable its button, suspend RequestBMSResponseDataInfThread, log the
 * value, write, log success or timeout, then resume the thread and re-enable the button. Most
 * command numbers are shared by two handlers, and the first payload byte (0x00 or 0x01) is the
 * only difference between them. The second byte, or a little-endian 16-bit pair, carries the
 * value.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Drawing.Imaging;
using System.Runtime.InteropServices.ComTypes;

namespace YY_NET_BMS
{
    public partial class Form1 : Form
    {
        #region 电路控制设置和保护参数设置(最大最小电压)
        /// <summary>
        /// Reads a current in amps from dealCurtUpper_textBox, scales it by 100 and sends it as a
        /// single byte under command 219 with first byte 0x01. Only inputs above 0 and below 2.55 A
        /// pass the range check. No other handler here uses command 219.
        /// </summary>
        private void dbgidle2DsgCurt_button6_Click(object sender, EventArgs e)
        {
            // The port must be open and the BMS must have acknowledged over RS485. Otherwise
            // nothing is sent, and neither the button nor the polling thread is touched.
            if ((false == Comm.IsOpen) || (false == stBMS.isRs485Ack))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            byte[] data = new byte[2];
            // TryParse leaves 0 when the text does not parse, so empty or non-numeric input falls
            // into the invalid-input branch below.
            double dValue; double.TryParse(dealCurtUpper_textBox.Text, out dValue);
            dValue *= 100;
            // The negated comparisons also reject NaN, because every comparison with NaN is false.
            // Example: 2.5 A scales to 250 and passes, while 2.6 A scales to 260 and is rejected.
            // A very small input such as 0.004 A scales to 0.4, passes, and then rounds to 0.
            if (!(dValue < 255.0) || !(dValue > 0.0))
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            // The button stays disabled for the whole exchange, so a second click cannot start
            // another write before this one has returned.
            dbgidle2DsgCurt_button6.Enabled = false;
            // The polling thread is suspended so that its requests do not mix with this write and
            // its reply on the same port. The IsAlive check skips Suspend when the thread is not
            // running, because Suspend throws on an unstarted or finished thread.
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                // DoEvents lets the form handle pending window messages, such as repainting the
                // disabled button, before the handler blocks on the serial exchange.
                Application.DoEvents();
            }
            // The value is rounded to the nearest unit. Example: 1.239 A scales to 123.9 and is
            // sent as 124, which is logged as 1.24 A.
            byte setValue = (byte)Math.Round(dValue);
            data[0] = 0x01;
            data[1] = setValue;
            print_dbgPage_log(strSet + label257.Text + ": " + (dValue/100).ToString("0.00") + "A");
            // A true return is logged as success. Any false return is reported with the timeout
            // message, whatever caused it.
            if (true == scommWriteDataAndCheckReturn(ID, 219, data, 1, 30))
                print_dbgPage_log(strSetSuc);
            else
                print_dbgPage_log(strSetTimeout);
            print_dbgPage_line();
            // Resume runs after both outcomes, so polling restarts only after the result and the
            // separator line have been logged.
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            dbgidle2DsgCurt_button6.Enabled = true;
        }



        /// <summary>
        /// Sends a whole number of seconds from idle2DsgDelay_textBox under command 224 with first
        /// byte 0x01. dbgIdle2ChrgT_button9_Click uses the same command with 0x00.
        /// </summary>
        private void dbgIdle2DsgT_button7_Click(object sender, EventArgs e)
        {
            if ((false == Comm.IsOpen) || (false == stBMS.isRs485Ack))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            byte[] data = new byte[2];
            int dValue; int.TryParse(idle2DsgDelay_textBox.Text, out dValue);
            // Only 1 to 254 is accepted, so the byte cast below never wraps. Example: 300 is
            // rejected here, when the cast alone would have sent it as 44.
            if ((dValue >= 255) || (dValue <= 0))
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            dbgIdle2DsgT_button7.Enabled = false;
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            byte setValue = (byte)dValue;
            // This 0x01 is the only payload difference from the 0x00 sent by
            // dbgIdle2ChrgT_button9_Click under the same command.
            data[0] = 0x01;
            data[1] = setValue;
            print_dbgPage_log(strSet + label364.Text + ": " + dValue.ToString() + "S");
            if (true == scommWriteDataAndCheckReturn(ID, 224, data, 1, 30))
                print_dbgPage_log(strSetSuc);
            else
                print_dbgPage_log(strSetTimeout);
            print_dbgPage_line();
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            dbgIdle2DsgT_button7.Enabled = true;
        }

        /// <summary>
        /// The partner of dbgIdle2DsgT_button7_Click. It reads idle2ChrgDelay_textBox, applies the
        /// same 1 to 254 second range, and sends under command 224 with first byte 0x00.
        /// </summary>
        private void dbgIdle2ChrgT_button9_Click(object sender, EventArgs e)
        {
            if ((false == Comm.IsOpen) || (false == stBMS.isRs485Ack))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            byte[] data = new byte[2];
            // Unparsable text gives 0, which the check below rejects.
            int dValue; int.TryParse(idle2ChrgDelay_textBox.Text, out dValue);
            if ((dValue >= 255) || (dValue <= 0))
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            dbgIdle2ChrgT_button9.Enabled = false;
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            byte setValue = (byte)dValue;
            // 0x00 pairs with the 0x01 of dbgIdle2DsgT_button7_Click under command 224.
            data[0] = 0x00;
            data[1] = setValue;
            print_dbgPage_log(strSet + label365.Text + ": " + dValue.ToString() + "S");
            if (true == scommWriteDataAndCheckReturn(ID, 224, data, 1, 30))
                print_dbgPage_log(strSetSuc);
            else
                print_dbgPage_log(strSetTimeout);
            print_dbgPage_line();
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            dbgIdle2ChrgT_button9.Enabled = true;
        }

        /// <summary>
        /// Sends the delay from dsg2IdleDelay_textBox under command 225 with first byte 0x01.
        /// dbgDsg2ChrgT_button11_Click shares this command and sends 0x00.
        /// </summary>
        private void dbgDsg2IdleT_button10_Click(object sender, EventArgs e)
        {
            if ((false == Comm.IsOpen) || (false == stBMS.isRs485Ack))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            byte[] data = new byte[2];
            int dValue; int.TryParse(dsg2IdleDelay_textBox.Text, out dValue);
            // Accepts 1 to 254 so the value fits the single payload byte.
            if ((dValue >= 255) || (dValue <= 0))
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            dbgDsg2IdleT_button10.Enabled = false;
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            byte setValue = (byte)dValue;
            data[0] = 0x01;
            data[1] = setValue;
            print_dbgPage_log(strSet + label366.Text + ": " + dValue.ToString() + "S");
            if (true == scommWriteDataAndCheckReturn(ID, 225, data, 1, 30))
                print_dbgPage_log(strSetSuc);
            else
                print_dbgPage_log(strSetTimeout);
            print_dbgPage_line();
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            dbgDsg2IdleT_button10.Enabled = true;
        }

        /// <summary>
        /// Sends the delay from dsg2ChrgDelay_textBox under command 225 with first byte 0x00,
        /// pairing with dbgDsg2IdleT_button10_Click.
        /// </summary>
        private void dbgDsg2ChrgT_button11_Click(object sender, EventArgs e)
        {
            if ((false == Comm.IsOpen) || (false == stBMS.isRs485Ack))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            byte[] data = new byte[2];
            int dValue; int.TryParse(dsg2ChrgDelay_textBox.Text, out dValue);
            if ((dValue >= 255) || (dValue <= 0))
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            dbgDsg2ChrgT_button11.Enabled = false;
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            byte setValue = (byte)dValue;
            // 0x00 is what separates this payload from dbgDsg2IdleT_button10_Click, which sends
            // 0x01 under command 225.
            data[0] = 0x00;
            data[1] = setValue;
            print_dbgPage_log(strSet + label367.Text + ": " + dValue.ToString() + "S");
            if (true == scommWriteDataAndCheckReturn(ID, 225, data, 1, 30))
                print_dbgPage_log(strSetSuc);
            else
                print_dbgPage_log(strSetTimeout);
            print_dbgPage_line();
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            dbgDsg2ChrgT_button11.Enabled = true;
        }

        /// <summary>
        /// Sends the delay from chrg2IdleDelay_textBox under command 226 with first byte 0x01.
        /// dbgChrg2DsgT_button26_Click uses 0x00 under the same command.
        /// </summary>
        private void dbgChrg2IdleT_button25_Click(object sender, EventArgs e)
        {
            if ((false == Comm.IsOpen) || (false == stBMS.isRs485Ack))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            byte[] data = new byte[2];
            int dValue; int.TryParse(chrg2IdleDelay_textBox.Text, out dValue);
            // The same 1 to 254 range as the other single-byte delay handlers.
            if ((dValue >= 255) || (dValue <= 0))
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            dbgChrg2IdleT_button25.Enabled = false;
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            byte setValue = (byte)dValue;
            data[0] = 0x01;
            data[1] = setValue;
            print_dbgPage_log(strSet + label369.Text + ": " + dValue.ToString() + "S");
            if (true == scommWriteDataAndCheckReturn(ID, 226, data, 1, 30))
                print_dbgPage_log(strSetSuc);
            else
                print_dbgPage_log(strSetTimeout);
            print_dbgPage_line();
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            dbgChrg2IdleT_button25.Enabled = true;
        }

        /// <summary>
        /// Sends the delay from chrg2DsgDelay_textBox under command 226 with first byte 0x00,
        /// pairing with dbgChrg2IdleT_button25_Click.
        /// </summary>
        private void dbgChrg2DsgT_button26_Click(object sender, EventArgs e)
        {
            if ((false == Comm.IsOpen) || (false == stBMS.isRs485Ack))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            byte[] data = new byte[2];
            int dValue; int.TryParse(chrg2DsgDelay_textBox.Text, out dValue);
            if ((dValue >= 255) || (dValue <= 0))
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            dbgChrg2DsgT_button26.Enabled = false;
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            byte setValue = (byte)dValue;
            data[0] = 0x00;
            data[1] = setValue;
            // label368 names this setting in the log, and the value is logged in seconds.
            print_dbgPage_log(strSet + label368.Text + ": " + dValue.ToString() + "S");
            if (true == scommWriteDataAndCheckReturn(ID, 226, data, 1, 30))
                print_dbgPage_log(strSetSuc);
            else
                print_dbgPage_log(strSetTimeout);
            print_dbgPage_line();
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            dbgChrg2DsgT_button26.Enabled = true;
        }



        #endregion

        #region 保护过流 避让参数
        /// <summary>
        /// Sends the delay from ocDsg1Delay_textBox4 under command 196 with first byte 0x01.
        /// dbgOcDsg2T_button27_Click sends 0x00 under the same command.
        /// </summary>
        private void dbgOcDsg1T_button24_Click(object sender, EventArgs e)
        {
            if ((false == Comm.IsOpen) || (false == stBMS.isRs485Ack))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            byte[] data = new byte[2];
            int dValue; int.TryParse(ocDsg1Delay_textBox4.Text, out dValue);
            // A value of 0 means either an explicit zero or unparsable text, and both are
            // rejected.
            if ((dValue >= 255) || (dValue <= 0))
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            dbgOcDsg1T_button24.Enabled = false;
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            byte setValue = (byte)dValue;
            data[0] = 0x01;
            data[1] = setValue;
            print_dbgPage_log(strSet + label362.Text + ": " + dValue.ToString() + "S");
            if (true == scommWriteDataAndCheckReturn(ID, 196, data, 1, 30))
                print_dbgPage_log(strSetSuc);
            else
                print_dbgPage_log(strSetTimeout);
            print_dbgPage_line();
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            dbgOcDsg1T_button24.Enabled = true;
        }

        /// <summary>
        /// Sends the second delay under command 196 with first byte 0x00. The value comes either
        /// from a free-entry text box or from a fixed list of combo box choices, depending on
        /// isOcd2Overload.
        /// </summary>
        private void dbgOcDsg2T_button27_Click(object sender, EventArgs e)
        {
            if ((false == Comm.IsOpen) || (false == stBMS.isRs485Ack))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            byte[] data = new byte[2];
            // Starts at 0 and is set on every path that reaches the write. Invalid input returns
            // before that point.
            byte setValue = 0;
            // When isOcd2Overload is set, the text box value (1 to 254) is sent as-is. Otherwise
            // the combo box text is turned into a code.
            if (true == isOcd2Overload)
            {
                int dValue; int.TryParse(ocDsg2Delay_textBox1.Text, out dValue);
                if ((dValue >= 255) || (dValue <= 0))
                {
                    MessageBox.Show(strInputInvild);
                    return;
                }
                setValue = (byte)dValue;
            }
            else
            {
                // Each step doubles the delay, from 8 mS (code 0) to 1280 mS (code 7). Example:
                // "160mS" is sent as 4. String == compares the contents, so the text must match
                // exactly, including case and the "mS" suffix.
                if ("8mS" == ocDsg2Delay_comboBox1.Text)
                {
                    setValue = 0;
                }
                else if ("20mS" == ocDsg2Delay_comboBox1.Text)
                {
                    setValue = 1;
                }
                else if ("40mS" == ocDsg2Delay_comboBox1.Text)
                {
                    setValue = 2;
                }
                else if ("80mS" == ocDsg2Delay_comboBox1.Text)
                {
                    setValue = 3;
                }
                else if ("160mS" == ocDsg2Delay_comboBox1.Text)
                {
                    setValue = 4;
                }
                else if ("320mS" == ocDsg2Delay_comboBox1.Text)
                {
                    setValue = 5;
                }
                else if ("640mS" == ocDsg2Delay_comboBox1.Text)
                {
                    setValue = 6;
                }
                else if ("1280mS" == ocDsg2Delay_comboBox1.Text)
                {
                    setValue = 7;
                }
                else
                {
                    // Any other combo text, including empty text, is rejected before the button is
                    // disabled or the thread is suspended.
                    MessageBox.Show(strInputInvild);
                    return;
                }
            }
            dbgOcDsg2T_button27.Enabled = false;
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            // 0x00 pairs with the 0x01 sent by dbgOcDsg1T_button24_Click under command 196.
            data[0] = 0x00;
            data[1] = setValue;
            print_dbgPage_log(strSet + label360.Text + ": " + ocDsg2Delay_comboBox1.Text);
            if (true == scommWriteDataAndCheckReturn(ID, 196, data, 1, 30))
                print_dbgPage_log(strSetSuc);
            else
                print_dbgPage_log(strSetTimeout);
            print_dbgPage_line();
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            dbgOcDsg2T_button27.Enabled = true;
        }

        /// <summary>
        /// Sends a whole-amp value from ocDsg2Warn_textBox4 as a 16-bit little-endian number under
        /// command 195. Inputs above 0 and below 65535 pass.
        /// </summary>
        private void dbgOcDsg2V_button28_Click(object sender, EventArgs e)
        {
            if ((false == Comm.IsOpen) || (false == stBMS.isRs485Ack))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            byte[] data = new byte[2];
            double dValue; double.TryParse(ocDsg2Warn_textBox4.Text, out dValue);
            // NaN fails both comparisons, so it is rejected together with values outside the
            // range.
            if (!(dValue < 65535.0) || !(dValue > 0.0))
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            dbgOcDsg2V_button28.Enabled = false;
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            // The cast drops the fraction toward zero. Example: 12.9 is sent and logged as 12, and
            // 0.5 passes the check but is sent as 0.
            UInt16 setValue = (UInt16)dValue;
            // Low byte first, then high byte. Example: 1500 (0x05DC) becomes data[0]=0xDC and
            // data[1]=0x05.
            data[0] = Convert.ToByte((setValue) & 0xFF);
            data[1] = Convert.ToByte((setValue >> 8) & 0xFF);
            print_dbgPage_log(strSet + label361.Text + ": " + setValue.ToString() + "A");
            if (true == scommWriteDataAndCheckReturn(ID, 195, data, 1, 30))
                print_dbgPage_log(strSetSuc);
            else
                print_dbgPage_log(strSetTimeout);
            print_dbgPage_line();
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            dbgOcDsg2V_button28.Enabled = true;
        }

        /// <summary>
        /// Sends the delay from ocrDsgDelay_textBox4 under command 197 with first byte 0x00.
        /// dbgOcrDsgLimit_button20_Click sends 0x01 under the same command.
        /// </summary>
        private void dbgOcrDsgT_button18_Click(object sender, EventArgs e)
        {
            if ((false == Comm.IsOpen) || (false == stBMS.isRs485Ack))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            byte[] data = new byte[2];
            int dValue; int.TryParse(ocrDsgDelay_textBox4.Text, out dValue);
            // The same 1 to 254 range keeps the byte cast exact.
            if ((dValue >= 255) || (dValue <= 0))
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            dbgOcrDsgT_button18.Enabled = false;
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            byte setValue = (byte)dValue;
            data[0] = 0x00;
            data[1] = setValue;
            print_dbgPage_log(strSet + label359.Text + ": " + setValue.ToString() + "S");
            if (true == scommWriteDataAndCheckReturn(ID, 197, data, 1, 30))
                print_dbgPage_log(strSetSuc);
            else
                print_dbgPage_log(strSetTimeout);
            print_dbgPage_line();
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            dbgOcrDsgT_button18.Enabled = true;
        }

        /// <summary>
        /// Sends the value from ocrDsgLimit_textBox4 under command 197 with first byte 0x01,
        /// pairing with dbgOcrDsgT_button18_Click.
        /// </summary>
        private void dbgOcrDsgLimit_button20_Click(object sender, EventArgs e)
        {
            if ((false == Comm.IsOpen) || (false == stBMS.isRs485Ack))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            byte[] data = new byte[2];
            int dValue; int.TryParse(ocrDsgLimit_textBox4.Text, out dValue);
            if ((dValue >= 255) || (dValue <= 0))
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            dbgOcrDsgLimit_button20.Enabled = false;
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            byte setValue = (byte)dValue;
            // 0x01 here against 0x00 in dbgOcrDsgT_button18_Click is the only payload difference
            // for command 197.
            data[0] = 0x01;
            data[1] = setValue;
            print_dbgPage_log(strSet + label358.Text + ": " + setValue.ToString() + "S");
            if (true == scommWriteDataAndCheckReturn(ID, 197, data, 1, 30))
                print_dbgPage_log(strSetSuc);
            else
                print_dbgPage_log(strSetTimeout);
            print_dbgPage_line();
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            dbgOcrDsgLimit_button20.Enabled = true;
        }

        /// <summary>
        /// Sends the delay from ocChrgDelay_textBox4 under command 192 with first byte 0x01.
        /// dbgOcrChrgT_button29_Click sends 0x00 under the same command.
        /// </summary>
        private void dbgOcChrgT_button23_Click(object sender, EventArgs e)
        {
            if ((false == Comm.IsOpen) || (false == stBMS.isRs485Ack))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            byte[] data = new byte[2];
            int dValue; int.TryParse(ocChrgDelay_textBox4.Text, out dValue);
            // Values from 1 to 254 pass. Anything else, including unparsable text, shows the
            // invalid-input message.
            if ((dValue >= 255) || (dValue <= 0))
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            dbgOcChrgT_button23.Enabled = false;
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            byte setValue = (byte)dValue;
            data[0] = 0x01;
            data[1] = setValue;
            print_dbgPage_log(strSet + label356.Text + ": " + setValue.ToString() + "S");
            if (true == scommWriteDataAndCheckReturn(ID, 192, data, 1, 30))
                print_dbgPage_log(strSetSuc);
            else
                print_dbgPage_log(strSetTimeout);
            print_dbgPage_line();
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            dbgOcChrgT_button23.Enabled = true;
        }

        /// <summary>
        /// Sends the delay from ocrChrgDelay_textBox4 under command 192 with first byte 0x00,
        /// pairing with dbgOcChrgT_button23_Click.
        /// </summary>
        private void dbgOcrChrgT_button29_Click(object sender, EventArgs e)
        {
            if ((false == Comm.IsOpen) || (false == stBMS.isRs485Ack))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            byte[] data = new byte[2];
            int dValue; int.TryParse(ocrChrgDelay_textBox4.Text, out dValue);
            if ((dValue >= 255) || (dValue <= 0))
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            dbgOcrChrgT_button29.Enabled = false;
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            byte setValue = (byte)dValue;
            // 0x00 pairs with the 0x01 of dbgOcChrgT_button23_Click under command 192.
            data[0] = 0x00;
            data[1] = setValue;
            print_dbgPage_log(strSet + label269.Text + ": " + setValue.ToString() + "S");
            if (true == scommWriteDataAndCheckReturn(ID, 192, data, 1, 30))
                print_dbgPage_log(strSetSuc);
            else
                print_dbgPage_log(strSetTimeout);
            print_dbgPage_line();
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            dbgOcrChrgT_button29.Enabled = true;
        }

        /// <summary>
        /// Sends an integer from ocrChrgLimit_textBox4 under command 193 with first byte 0x01.
        /// dbgSpsChrgrCurt_button42_Click sends a scaled current under the same command with 0x00.
        /// </summary>
        private void dbgOcrChrgLimit_button30_Click(object sender, EventArgs e)
        {
            if ((false == Comm.IsOpen) || (false == stBMS.isRs485Ack))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            byte[] data = new byte[2];
            // Accepts 1 to 254 so the value fits the single payload byte.
            int dValue; int.TryParse(ocrChrgLimit_textBox4.Text, out dValue);
            if ((dValue >= 255) || (dValue <= 0))
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            dbgOcrChrgLimit_button30.Enabled = false;
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            byte setValue = (byte)dValue;
            data[0] = 0x01;
            data[1] = setValue;
            // The log prints the raw value with no unit appended.
            print_dbgPage_log(strSet + label276.Text + ": " + setValue.ToString());
            if (true == scommWriteDataAndCheckReturn(ID, 193, data, 1, 30))
                print_dbgPage_log(strSetSuc);
            else
                print_dbgPage_log(strSetTimeout);
            print_dbgPage_line();
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            dbgOcrChrgLimit_button30.Enabled = true;
        }

        /// <summary>
        /// Reads amps from ocrDsgChrgCurt_textBox4, scales by 100 and sends a 16-bit little-endian
        /// value under command 198. The accepted range is above 0 A and below 655.35 A.
        /// </summary>
        private void dbgSpsDsgrCurt_button17_Click(object sender, EventArgs e)
        {
            if ((false == Comm.IsOpen) || (false == stBMS.isRs485Ack))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            byte[] data = new byte[2];
            double dValue; double.TryParse(ocrDsgChrgCurt_textBox4.Text, out dValue);
            dValue *= 100;
            // The check runs on the scaled value, so 655.35 A (65535 after scaling) is already out
            // of range.
            if (!(dValue < 65535.0) || !(dValue > 0.0))
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            dbgSpsDsgrCurt_button17.Enabled = false;
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            // The value is rounded, and the log shows the sent value divided back by 100.
            UInt16 setValue = (UInt16)Math.Round(dValue);
            // Example: 12.345 A scales to 1234.5. Math.Round rounds midpoints to even, giving 1234
            // (0x04D2), which is sent as 0xD2 then 0x04 and logged as 12.34 A.
            data[0] = (byte)((setValue) & 0xFF);
            data[1] = (byte)((setValue >> 8) & 0xFF);
            print_dbgPage_log(strSet + label357.Text + ": " + (setValue / 100.0).ToString("0.00") + "A");
            if (true == scommWriteDataAndCheckReturn(ID, 198, data, 1, 30))
                print_dbgPage_log(strSetSuc);
            else
                print_dbgPage_log(strSetTimeout);
            print_dbgPage_line();
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            dbgSpsDsgrCurt_button17.Enabled = true;
        }

        /// <summary>
        /// Reads amps from ocrDsgCurt_textBox4, scales by 100 and sends one byte under command 193
        /// with first byte 0x00, pairing with dbgOcrChrgLimit_button30_Click. Inputs above 0 and
        /// below 2.55 A pass.
        /// </summary>
        private void dbgSpsChrgrCurt_button42_Click(object sender, EventArgs e)
        {
            if ((false == Comm.IsOpen) || (false == stBMS.isRs485Ack))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            byte[] data = new byte[2];
            double dValue; double.TryParse(ocrDsgCurt_textBox4.Text, out dValue);
            dValue *= 100;
            // The upper bound of 255 on the scaled value keeps the rounded result within one byte.
            // Example: 2.546 scales to 254.6 and rounds to 255, which still fits.
            if (!(dValue < 255.0) || !(dValue > 0.0))
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            dbgSpsChrgrCurt_button42.Enabled = false;
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            byte setValue = (byte)Math.Round(dValue);
            // 0x00 here against 0x01 in dbgOcrChrgLimit_button30_Click is what separates the two
            // payloads under command 193.
            data[0] = 0x00;
            data[1] = setValue;
            // The log divides the sent byte back by 100. Example: 0.456 A is sent as 46 and logged
            // as 0.46 A.
            print_dbgPage_log(strSet + label277.Text + ": " + (setValue / 100.0).ToString("0.00") + "A");
            if (true == scommWriteDataAndCheckReturn(ID, 193, data, 1, 30))
                print_dbgPage_log(strSetSuc);
            else
                print_dbgPage_log(strSetTimeout);
            print_dbgPage_line();
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            dbgSpsChrgrCurt_button42.Enabled = true;
        }
        #endregion

        #region 保护电压
        /// <summary>
        /// Sends a millivolt integer from vilidMaxVol_textBox as a 16-bit little-endian value under
        /// command 214. Inputs from 1 to 65534 pass.
        /// </summary>
        private void dbgInvMaxVol_button37_Click(object sender, EventArgs e)
        {
            if ((false == Comm.IsOpen) || (false == stBMS.isRs485Ack))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            byte[] data = new byte[2];
            int dValue; int.TryParse(vilidMaxVol_textBox.Text, out dValue);
            // Because the bound is 65535, every accepted value fits the UInt16 cast without
            // wrapping.
            if ((dValue >= 65535) || (dValue <= 0))
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            dbgInvMaxVol_button37.Enabled = false;
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            UInt16 setValue = (UInt16)dValue;
            // Example: 3650 mV (0x0E42) is sent as 0x42 then 0x0E.
            data[0] = (byte)((setValue) & 0xFF);
            data[1] = (byte)((setValue >> 8) & 0xFF);
            print_dbgPage_log(strSet + label264.Text + ": " + setValue.ToString() + "mV");
            if (true == scommWriteDataAndCheckReturn(ID, 214, data, 1, 30))
                print_dbgPage_log(strSetSuc);
            else
                print_dbgPage_log(strSetTimeout);
            print_dbgPage_line();
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            dbgInvMaxVol_button37.Enabled = true;
        }

        /// <summary>
        /// The minimum-voltage counterpart, read from vilidMinVol_textBox and sent under command
        /// 215 in the same 16-bit little-endian form.
        /// </summary>
        private void dbgInvMinVol_button38_Click(object sender, EventArgs e)
        {
            if ((false == Comm.IsOpen) || (false == stBMS.isRs485Ack))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            byte[] data = new byte[2];
            int dValue; int.TryParse(vilidMinVol_textBox.Text, out dValue);
            if ((dValue >= 65535) || (dValue <= 0))
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            dbgInvMinVol_button38.Enabled = false;
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            UInt16 setValue = (UInt16)dValue;
            // Example: 2500 mV (0x09C4) is sent as 0xC4 then 0x09.
            data[0] = (byte)((setValue) & 0xFF);
            data[1] = (byte)((setValue >> 8) & 0xFF);
            print_dbgPage_log(strSet + label263.Text + ": " + setValue.ToString() + "mV");
            if (true == scommWriteDataAndCheckReturn(ID, 215, data, 1, 30))
                print_dbgPage_log(strSetSuc);
            else
                print_dbgPage_log(strSetTimeout);
            print_dbgPage_line();
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            dbgInvMinVol_button38.Enabled = true;
        }

        /// <summary>
        /// Sends the delay from ovDelay_textBox under command 171 with first byte 0x01.
        /// dbgOvrT_button39_Click shares the command and sends 0x00.
        /// </summary>
        private void dbgOvT_button40_Click(object sender, EventArgs e)
        {
            if ((false == Comm.IsOpen) || (false == stBMS.isRs485Ack))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            byte[] data = new byte[2];
            int dValue; int.TryParse(ovDelay_textBox.Text, out dValue);
            // Accepts 1 to 254 so the value fits the single payload byte.
            if ((dValue >= 255) || (dValue <= 0))
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            dbgOvT_button40.Enabled = false;
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            byte setValue = (byte)dValue;
            data[0] = 0x01;
            data[1] = setValue;
            print_dbgPage_log(strSet + label353.Text + ": " + setValue.ToString() + "S");
            if (true == scommWriteDataAndCheckReturn(ID, 171, data, 1, 30))
                print_dbgPage_log(strSetSuc);
            else
                print_dbgPage_log(strSetTimeout);
            print_dbgPage_line();
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            dbgOvT_button40.Enabled = true;
        }

        /// <summary>
        /// Sends the delay from ovrDelay_textBox under command 171 with first byte 0x00, pairing
        /// with dbgOvT_button40_Click.
        /// </summary>
        private void dbgOvrT_button39_Click(object sender, EventArgs e)
        {
            if ((false == Comm.IsOpen) || (false == stBMS.isRs485Ack))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            byte[] data = new byte[2];
            int dValue; int.TryParse(ovrDelay_textBox.Text, out dValue);
            if ((dValue >= 255) || (dValue <= 0))
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            dbgOvrT_button39.Enabled = false;
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            byte setValue = (byte)dValue;
            // 0x00 is the only payload difference from dbgOvT_button40_Click under command 171.
            data[0] = 0x00;
            data[1] = setValue;
            print_dbgPage_log(strSet + label278.Text + ": " + setValue.ToString() + "S");
            if (true == scommWriteDataAndCheckReturn(ID, 171, data, 1, 30))
                print_dbgPage_log(strSetSuc);
            else
                print_dbgPage_log(strSetTimeout);
            print_dbgPage_line();
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            dbgOvrT_button39.Enabled = true;
        }

        /// <summary>
        /// Sends the delay from uvDelay_textBox under command 174 with first byte 0x01.
        /// dbgUvrT_button32_Click uses 0x00 under the same command.
        /// </summary>
        private void dbgUvT_button41_Click(object sender, EventArgs e)
        {
            if ((false == Comm.IsOpen) || (false == stBMS.isRs485Ack))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            byte[] data = new byte[2];
            int dValue; int.TryParse(uvDelay_textBox.Text, out dValue);
            // A value of 0 covers both an explicit zero and unparsable text, and either is
            // rejected here.
            if ((dValue >= 255) || (dValue <= 0))
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            dbgUvT_button41.Enabled = false;
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            byte setValue = (byte)dValue;
            data[0] = 0x01;
            data[1] = setValue;
            print_dbgPage_log(strSet + label273.Text + ": " + setValue.ToString() + "S");
            if (true == scommWriteDataAndCheckReturn(ID, 174, data, 1, 30))
                print_dbgPage_log(strSetSuc);
            else
                print_dbgPage_log(strSetTimeout);
            print_dbgPage_line();
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            dbgUvT_button41.Enabled = true;
        }

        /// <summary>
        /// Sends the delay from uvrDelay_textBox under command 174 with first byte 0x00, pairing
        /// with dbgUvT_button41_Click.
        /// </summary>
        private void dbgUvrT_button32_Click(object sender, EventArgs e)
        {
            if ((false == Comm.IsOpen) || (false == stBMS.isRs485Ack))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            byte[] data = new byte[2];
            int dValue; int.TryParse(uvrDelay_textBox.Text, out dValue);
            if ((dValue >= 255) || (dValue <= 0))
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            dbgUvrT_button32.Enabled = false;
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            byte setValue = (byte)dValue;
            // 0x00 pairs with the 0x01 of dbgUvT_button41_Click under command 174.
            data[0] = 0x00;
            data[1] = setValue;
            print_dbgPage_log(strSet + label272.Text + ": " + setValue.ToString() + "S");
            if (true == scommWriteDataAndCheckReturn(ID, 174, data, 1, 30))
                print_dbgPage_log(strSetSuc);
            else
                print_dbgPage_log(strSetTimeout);
            print_dbgPage_line();
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            dbgUvrT_button32.Enabled = true;
        }

        /// <summary>
        /// Sends the delay from sumOvDelay_textBox under command 180 with first byte 0x01. No other
        /// handler here uses command 180.
        /// </summary>
        private void dbgSumOvT_button33_Click(object sender, EventArgs e)
        {
            if ((false == Comm.IsOpen) || (false == stBMS.isRs485Ack))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            byte[] data = new byte[2];
            int dValue; int.TryParse(sumOvDelay_textBox.Text, out dValue);
            // The same 1 to 254 range as the other single-byte delay handlers.
            if ((dValue >= 255) || (dValue <= 0))
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            dbgSumOvT_button33.Enabled = false;
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            byte setValue = (byte)dValue;
            data[0] = 0x01;
            data[1] = setValue;
            print_dbgPage_log(strSet + label275.Text + ": " + setValue.ToString() + "S");
            if (true == scommWriteDataAndCheckReturn(ID, 180, data, 1, 30))
                print_dbgPage_log(strSetSuc);
            else
                print_dbgPage_log(strSetTimeout);
            print_dbgPage_line();
            // The polling thread is resumed before the button is re-enabled, the same order every
            // handler here follows.
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            dbgSumOvT_button33.Enabled = true;
        }


        #endregion
    }
}
