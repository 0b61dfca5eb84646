/*
 * Click handlers here each take one threshold or recovery value from a text box, then scale it,
 * range-check it, pack it into a two-byte array and write it to the BMS with
 * scommWriteDataAndCheckReturn. Each attempt and its outcome go to the parameter, user or debug
 * page log. Every set handler runs in the same order: require an open Comm port and
 * stBMS.isRs485Ack, validate the input, disable its own button, suspend
 * RequestBMSResponseDataInfThread if it is alive, write and log, resume the thread, and re-enable
 * the button. Sixteen-bit values are sent low byte first, while 8-bit values go in the second byte
 * with the first byte zero. languChangedAction, triggered by checkBox1, swaps the shared status
 * strings, combo box items and label texts between English, Chinese and Vietnamese.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using System.Drawing.Drawing2D;
using OfficeOpenXml;
using OfficeOpenXml.Drawing.Chart;
using OfficeOpenXml.Style;

namespace YY_NET_BMS
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sends the whole-number percentage from usSocWarn_textBox as one byte. The log line is
        /// built from strSet and label160's text, so it follows the language set by
        /// languChangedAction.
        /// </summary>
        private void paraUsSocSet_button35_Click(object sender, EventArgs e)
        {
            // Both an open port and an earlier RS485 acknowledgement are required. If either is
            // missing, the handler returns before it touches the button or the polling thread.
            if ((!Comm.IsOpen) || (!stBMS.isRs485Ack))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            // Convert.ToByte parses the text directly, so only whole numbers from 0 to 255
            // convert. This setter has no TryParse step and no strInputInvild message, unlike the
            // others.
            byte val_byte = Convert.ToByte(usSocWarn_textBox.Text);

            // The button is disabled before DoEvents runs below, so a click pumped during the
            // write cannot start a second write from the same handler.
            paraUsSocSet_button35.Enabled = false;

            // The polling thread is paused while this handler writes and waits for the result of
            // scommWriteDataAndCheckReturn. DoEvents then processes pending window messages, such
            // as the repaint of the disabled button.
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            // This is the 8-bit layout: the first byte stays zero and the value sits in the second
            // byte. The temperature and small-current setters below use the same layout.
            byte[] valArr = new byte[2];

            valArr[1] = val_byte;
            valArr[0] = 0;
            // The request is logged before the write, so the success or timeout line that follows
            // it reads as the result of this entry.
            print_paraPage_log(strSet + label160.Text + ": " + val_byte.ToString() + "%");
            //发送
            if (scommWriteDataAndCheckReturn(ID, 166, valArr, 1, 30))
            {
                // A true return from scommWriteDataAndCheckReturn, called with 166 and this array,
                // is logged as strSetSuc. Any other result is logged with strSetTimeout.
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }

            // A separator line closes this entry in the parameter page log.
            print_paraPage_line();

            // The thread is resumed after the result has been logged, so polling restarts only
            // once the write is finished.
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();

            paraUsSocSet_button35.Enabled = true;
        }

        /// <summary>
        /// Takes a pack voltage in volts from sumOvWarn_textBox, sends it in hundredths of a volt
        /// as a 16-bit value with 178, and logs it with label214's text.
        /// </summary>
        private void paraSumOvSet_button5_Click(object sender, EventArgs e)
        {
            if ((!Comm.IsOpen) || (!stBMS.isRs485Ack))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            byte[] valArr = new byte[2];
            UInt16 val_u16 = 0;
            double val_double = 0;

            // The TryParse result is ignored, so empty or non-numeric text leaves 0. The range
            // check below then rejects it with strInputInvild.
            double.TryParse(sumOvWarn_textBox.Text, out val_double);
            val_double = val_double * 100;
            // Both bounds are exclusive. Any value above 0 V and below 655.35 V passes, while
            // 655.35 V itself (65535) and 0 are rejected.
            if (val_double < 65535 && val_double > 0)
            {
                // The value is rounded to the nearest unit, so 54.609 V is sent as 5461.
                val_u16 = (UInt16)Math.Round(val_double);
                // Low byte first: 54.6 V becomes 5460 = 0x1554, so the array is { 0x54, 0x15 }.
                valArr[0] = (byte)(val_u16 & 0xff);
                valArr[1] = (byte)(val_u16 >> 8 & 0xff);
            }
            else
            {
                MessageBox.Show(strInputInvild);
                return;
            }

            paraSumOvSet_button5.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            // The log is computed from the unrounded val_double and shows one decimal place. For
            // 54.61 V it prints 54.6 V, although 5461 is the value sent.
            print_paraPage_log(strSet + label214.Text + ": " + (val_double / 100).ToString("0.0") + "V");
            //发送
            if (scommWriteDataAndCheckReturn(ID, 178, valArr, 1, 30))
            {
                // The write uses 178. Only the boolean result decides which message is logged.
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }
            print_paraPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();

            paraSumOvSet_button5.Enabled = true;
        }

        /// <summary>
        /// Follows the same path as the pack over-voltage setter, but reads sumUvWarn_textBox,
        /// labels the log with label212 and writes with 181.
        /// </summary>
        private void paraSumUvSet_button6_Click(object sender, EventArgs e)
        {
            if ((!Comm.IsOpen) || (!stBMS.isRs485Ack))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            byte[] valArr = new byte[2];
            UInt16 val_u16 = 0;
            double val_double = 0;

            double.TryParse(sumUvWarn_textBox.Text, out val_double);
            val_double = val_double * 100;
            if (val_double < 65535 && val_double > 0)
            {
                // Rounds to the nearest hundredth of a volt: 41.996 V becomes 4199.6, which is
                // sent as 4200 = 0x1068.
                val_u16 = (UInt16)Math.Round(val_double);
                valArr[0] = (byte)(val_u16 & 0xff);
                valArr[1] = (byte)(val_u16 >> 8 & 0xff);
            }
            else
            {
                MessageBox.Show(strInputInvild);
                return;
            }

            paraSumUvSet_button6.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            // Prints one decimal from the typed value, not from the rounded value that is sent.
            print_paraPage_log(strSet + label212.Text + ": " + (val_double / 100).ToString("0.0") + "V");
            //发送
            if (scommWriteDataAndCheckReturn(ID, 181, valArr, 1, 30))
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

            paraSumUvSet_button6.Enabled = true;
        }

        /// <summary>
        /// Leaving the text box with the mouse refreshes label colours through RefreshLabelColour.
        /// This handler makes no other change.
        /// </summary>
        private void sumOvWarn_textBox_MouseLeave(object sender, EventArgs e)
        {

            RefreshLabelColour();
        }

        /// <summary>
        /// Same as the over-voltage box: pointer leave only calls RefreshLabelColour.
        /// </summary>
        private void sumUvWarn_textBox_MouseLeave(object sender, EventArgs e)
        {
            RefreshLabelColour();
        }

        /// <summary>
        /// Sends a single-cell value in whole millivolts with 170. The messages and log text here
        /// are fixed Chinese strings rather than strCloseOrDisconn or strSet, so they do not change
        /// with languChangedAction.
        /// </summary>
        private void userSetOvr_button5_Click(object sender, EventArgs e)
        {
            if ((!Comm.IsOpen) || (!stBMS.isRs485Ack))
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            byte[] valArr = new byte[2];
            UInt16 val_u16 = 0;
            int temp = 0;

            // int.TryParse accepts whole numbers only. Decimal or non-numeric text leaves 0, which
            // the range check below rejects.
            int.TryParse(ovrWarn_textBox.Text, out temp);
            // The accepted range is 1 to 65534 mV, because both bounds are exclusive.
            if (temp < 65535 && temp > 0)
            {
                // The cast cannot overflow inside this range. For example, 3650 mV = 0x0E42 is
                // sent as { 0x42, 0x0E }.
                val_u16 = (UInt16)temp;
                valArr[0] = (byte)(val_u16 & 0xff);
                valArr[1] = (byte)(val_u16 >> 8 & 0xff);
            }
            else
            {
                MessageBox.Show("参数范围不对");
                return;
            }

            userSetOvr_button5.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            // The log line shows the value actually packed, followed by mV, on the user page log.
            print_userPage_log("设置单串过压恢复值: " + val_u16.ToString() + "mV");
            //发送
            if (scommWriteDataAndCheckReturn(ID, 170, valArr, 1, 30))
            {
                print_userPage_log("设置成功");
            }
            else
            {
                print_userPage_log("设置超时");
            }
            print_userPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();

            userSetOvr_button5.Enabled = true;
        }

        /// <summary>
        /// Mirrors the single-cell over-voltage recovery setter, but reads uvrWarn_textBox and
        /// writes with 173.
        /// </summary>
        private void userSetUvr_button6_Click(object sender, EventArgs e)
        {
            if ((!Comm.IsOpen) || (!stBMS.isRs485Ack))
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            byte[] valArr = new byte[2];
            UInt16 val_u16 = 0;
            int temp = 0;

            // int.TryParse with default settings allows leading and trailing white space and a
            // sign. Negative results are still rejected by the lower bound below.
            int.TryParse(uvrWarn_textBox.Text, out temp);
            if (temp < 65535 && temp > 0)
            {
                val_u16 = (UInt16)temp;
                valArr[0] = (byte)(val_u16 & 0xff);
                valArr[1] = (byte)(val_u16 >> 8 & 0xff);
            }
            else
            {
                MessageBox.Show("参数范围不对");
                return;
            }
            userSetUvr_button6.Enabled = false;
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            print_userPage_log("设置单串欠压恢复值: " + val_u16.ToString() + "mV");
            //发送
            if (scommWriteDataAndCheckReturn(ID, 173, valArr, 1, 30))
            {
                print_userPage_log("设置成功");
            }
            else
            {
                print_userPage_log("设置超时");
            }
            print_userPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();

            userSetUvr_button6.Enabled = true;
        }

        /// <summary>
        /// Sends a pack voltage in hundredths of a volt with 179. The log shows two decimals, while
        /// the parameter-page pack setters show one.
        /// </summary>
        private void userSetSumOvr_button7_Click(object sender, EventArgs e)
        {
            if ((!Comm.IsOpen) || (!stBMS.isRs485Ack))
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            byte[] valArr = new byte[2];
            UInt16 val_u16 = 0;
            double temp = 0;

            double.TryParse(sumOvrWarn_textBox.Text, out temp);
            temp *= 100;
            if (temp < 65535 && temp > 0)
            {
                // Math.Round rounds halves to even. A clear case is 48.004 V, which becomes about
                // 4800.4 and is sent as 4800 = 0x12C0.
                val_u16 = (UInt16)Math.Round(temp);
                valArr[0] = (byte)(val_u16 & 0xff);
                valArr[1] = (byte)(val_u16 >> 8 & 0xff);
            }
            else
            {
                MessageBox.Show("参数范围不对");
                return;
            }
            userSetSumOvr_button7.Enabled = false;
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            // The log divides the unrounded temp by 100, so the typed value is shown to two
            // decimals rather than the rounded value that is sent.
            print_userPage_log("设置总体过压恢复值: " + (temp / 100).ToString("0.00") + "V");
            //发送
            if (scommWriteDataAndCheckReturn(ID, 179, valArr, 1, 30))
            {
                print_userPage_log("设置成功");
            }
            else
            {
                print_userPage_log("设置超时");
            }
            print_userPage_line();
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();

            userSetSumOvr_button7.Enabled = true;
        }

        /// <summary>
        /// Same scaling, range and byte order as the pack over-voltage recovery setter, but reads
        /// sumUvrWarn_textBox and writes with 182.
        /// </summary>
        private void userSetSumUvr_button14_Click(object sender, EventArgs e)
        {
            if ((!Comm.IsOpen) || (!stBMS.isRs485Ack))
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            byte[] valArr = new byte[2];
            UInt16 val_u16 = 0;
            double temp = 0;

            double.TryParse(sumUvrWarn_textBox.Text, out temp);
            temp *= 100;
            if (temp < 65535 && temp > 0)
            {
                val_u16 = (UInt16)Math.Round(temp);
                valArr[0] = (byte)(val_u16 & 0xff);
                valArr[1] = (byte)(val_u16 >> 8 & 0xff);
            }
            else
            {
                MessageBox.Show("参数范围不对");
                return;
            }
            userSetSumUvr_button14.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            print_userPage_log("设置总体欠压恢复值: " + (temp / 100).ToString("0.00") + "V");
            //发送
            if (scommWriteDataAndCheckReturn(ID, 182, valArr, 1, 30))
            {
                print_userPage_log("设置成功");
            }
            else
            {
                print_userPage_log("设置超时");
            }
            print_userPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();

            userSetSumUvr_button14.Enabled = true;
        }

        /// <summary>
        /// Sends a whole-degree temperature with 200, offset by _TMP_OFFSET and packed as an 8-bit
        /// value in the second byte.
        /// </summary>
        private void userSetOtrChrg_button9_Click(object sender, EventArgs e)
        {
            if ((!Comm.IsOpen) || (!stBMS.isRs485Ack))
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            byte[] valArr = new byte[2];
            byte val_u8 = 0;
            int temp = 0;

            // A failed parse is rejected here, not left at 0. After the offset is added, an
            // entered 0 can be a valid temperature, so the range check alone could not catch bad
            // text.
            if (!int.TryParse(otrChrgWarn_textBox.Text, out temp))
            {
                MessageBox.Show("参数范围不对");
                return;
            }
            // The offset moves the typed degrees into the byte range. Only values whose offset
            // result is between 1 and 254 pass, which means degrees from 1 - _TMP_OFFSET to 254 -
            // _TMP_OFFSET.
            temp += _TMP_OFFSET;
            if (temp < 255 && temp > 0)
            {
                // The value is already known to lie inside the byte range, so this cast keeps it
                // unchanged.
                val_u8 = (byte)temp;
                valArr[0] = (byte)(0);
                valArr[1] = (byte)(val_u8);
            }
            else
            {
                MessageBox.Show("参数范围不对");
                return;
            }
            userSetOtrChrg_button9.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            // The log subtracts _TMP_OFFSET again, so it shows the degrees the user typed, not the
            // encoded byte.
            print_userPage_log("设置充电高温恢复值: " + (val_u8 - _TMP_OFFSET).ToString() + "℃");
            //发送
            if (scommWriteDataAndCheckReturn(ID, 200, valArr, 1, 30))
            {
                print_userPage_log("设置成功");
            }
            else
            {
                print_userPage_log("设置超时");
            }
            print_userPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();

            userSetOtrChrg_button9.Enabled = true;
        }

        /// <summary>
        /// Same offset encoding and checks as the charge high-temperature setter, but reads
        /// utrChrgWarn_textBox and writes with 201.
        /// </summary>
        private void userSetUtrChrg_button10_Click(object sender, EventArgs e)
        {
            if ((!Comm.IsOpen) || (!stBMS.isRs485Ack))
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            byte[] valArr = new byte[2];
            byte val_u8 = 0;
            int temp = 0;

            if (!int.TryParse(utrChrgWarn_textBox.Text, out temp))
            {
                MessageBox.Show("参数范围不对");
                return;
            }
            // Lower temperatures are usually negative in degrees. They are accepted as long as the
            // sum with _TMP_OFFSET stays above 0.
            temp += _TMP_OFFSET;
            if (temp < 255 && temp > 0)
            {
                val_u8 = (byte)temp;
                valArr[0] = (byte)(0);
                valArr[1] = (byte)(val_u8);
            }
            else
            {
                MessageBox.Show("参数范围不对");
                return;
            }
            userSetUtrChrg_button10.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            print_userPage_log("设置充电低温恢复值: " + (val_u8 - _TMP_OFFSET).ToString() + "℃");
            //发送
            if (scommWriteDataAndCheckReturn(ID, 201, valArr, 1, 30))
            {
                print_userPage_log("设置成功");
            }
            else
            {
                print_userPage_log("设置超时");
            }
            print_userPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();

            userSetUtrChrg_button10.Enabled = true;
        }

        /// <summary>
        /// Same offset encoding as the other temperature setters, but reads otrDsgWarn_textBox and
        /// writes with 202.
        /// </summary>
        private void userSetOtrDsg_button11_Click(object sender, EventArgs e)
        {
            if ((!Comm.IsOpen) || (!stBMS.isRs485Ack))
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            byte[] valArr = new byte[2];
            byte val_u8 = 0;
            int temp = 0;

            if (!int.TryParse(otrDsgWarn_textBox.Text, out temp))
            {
                MessageBox.Show("参数范围不对");
                return;
            }
            temp += _TMP_OFFSET;
            if (temp < 255 && temp > 0)
            {
                val_u8 = (byte)temp;
                valArr[0] = (byte)(0);
                valArr[1] = (byte)(val_u8);
            }
            else
            {
                MessageBox.Show("参数范围不对");
                return;
            }
            userSetOtrDsg_button11.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            print_userPage_log("设置放电高温恢复值: " + (val_u8 - _TMP_OFFSET).ToString() + "℃");
            //发送
            if (scommWriteDataAndCheckReturn(ID, 202, valArr, 1, 30))
            {
                print_userPage_log("设置成功");
            }
            else
            {
                print_userPage_log("设置超时");
            }
            print_userPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();

            userSetOtrDsg_button11.Enabled = true;
        }

        /// <summary>
        /// Same offset encoding as the other temperature setters, but reads utrDsgWarn_textBox and
        /// writes with 203.
        /// </summary>
        private void userSetUtrDsg_button12_Click(object sender, EventArgs e)
        {
            if ((!Comm.IsOpen) || (!stBMS.isRs485Ack))
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            byte[] valArr = new byte[2];
            byte val_u8 = 0;
            int temp = 0;

            if (!int.TryParse(utrDsgWarn_textBox.Text, out temp))
            {
                MessageBox.Show("参数范围不对");
                return;
            }
            temp += _TMP_OFFSET;
            if (temp < 255 && temp > 0)
            {
                val_u8 = (byte)temp;
                valArr[0] = (byte)(0);
                valArr[1] = (byte)(val_u8);
            }
            else
            {
                MessageBox.Show("参数范围不对");
                return;
            }
            userSetUtrDsg_button12.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            print_userPage_log("设置放电低温恢复值: " + (val_u8 - _TMP_OFFSET).ToString() + "℃");
            //发送
            if (scommWriteDataAndCheckReturn(ID, 203, valArr, 1, 30))
            {
                print_userPage_log("设置成功");
            }
            else
            {
                print_userPage_log("设置超时");
            }
            print_userPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();

            userSetUtrDsg_button12.Enabled = true;
        }

        /// <summary>
        /// Same offset encoding as the other temperature setters, but reads otrMosWarn_textBox and
        /// writes with 204.
        /// </summary>
        private void userSetOtrMos_button13_Click(object sender, EventArgs e)
        {
            if ((!Comm.IsOpen) || (!stBMS.isRs485Ack))
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            byte[] valArr = new byte[2];
            byte val_u8 = 0;
            int temp = 0;

            if (!int.TryParse(otrMosWarn_textBox.Text, out temp))
            {
                MessageBox.Show("参数范围不对");
                return;
            }
            temp += _TMP_OFFSET;
            if (temp < 255 && temp > 0)
            {
                val_u8 = (byte)temp;
                valArr[0] = (byte)(0);
                valArr[1] = (byte)(val_u8);
            }
            else
            {
                MessageBox.Show("参数范围不对");
                return;
            }
            userSetOtrMos_button13.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            print_userPage_log("设置MOS高温恢复值: " + (val_u8 - _TMP_OFFSET).ToString() + "℃");
            //发送
            if (scommWriteDataAndCheckReturn(ID, 204, valArr, 1, 30))
            {
                print_userPage_log("设置成功");
            }
            else
            {
                print_userPage_log("设置超时");
            }
            print_userPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();

            userSetOtrMos_button13.Enabled = true;
        }

        /// <summary>
        /// Sends a current in hundredths of an ampere as a 16-bit value with 238. The port error
        /// uses a fixed Chinese string, while invalid input uses the localized strInputInvild.
        /// </summary>
        private void userSetOcChrgNotice_button5_Click(object sender, EventArgs e)
        {
            if ((!Comm.IsOpen) || (!stBMS.isRs485Ack))
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            byte[] valArr = new byte[2];
            UInt16 val_u16 = 0;

            // Convert.ToUInt16 rounds to the nearest integer. Non-numeric text and values that
            // would round outside 0 to 65535 (above 655.35 A or below 0) are rejected first. For
            // example, 12.5 A becomes 1250 = 0x04E2.
            double f;
            if (!double.TryParse(ocChrgNotice_textBox1.Text, out f) || !(f * 100 >= -0.5 && f * 100 < 65535.5))
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            // Convert.ToUInt16 rounds ties to even. For example, 0.125 A gives exactly 12.5, which
            // becomes 12, not 13.
            val_u16 = Convert.ToUInt16(f * 100);

            // The high byte goes in the second slot and the low byte in the first, the same order
            // as the shift-and-mask setters above.
            valArr[1] = Convert.ToByte(((val_u16 >> 8) & 0xff));
            valArr[0] = Convert.ToByte(((val_u16 >> 0) & 0xff));
            userSetOcChrgNotice_button5.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            // The log is computed from val_u16, so it reflects the rounded value actually sent,
            // shown to one decimal.
            print_userPage_log("设置充电过流预警值: " + (val_u16 / 100.0).ToString("0.0") + "A");
            //发送
            if (scommWriteDataAndCheckReturn(ID, 238, valArr, 1, 30))
            {
                print_userPage_log("设置成功");
            }
            else
            {
                print_userPage_log("设置超时");
            }
            print_userPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();

            userSetOcChrgNotice_button5.Enabled = true;
        }

        /// <summary>
        /// Mirrors the charge current setter, but reads ocDsgNotice_textBox2 and writes with 234.
        /// </summary>
        private void userSetOcDsgNotice_button6_Click(object sender, EventArgs e)
        {
            if ((!Comm.IsOpen) || (!stBMS.isRs485Ack))
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            byte[] valArr = new byte[2];
            UInt16 val_u16 = 0;

            double f;
            // The lower bound is -0.5 hundredths, not 0. A tiny negative entry such as -0.004 A
            // gives -0.4 and passes, and Convert.ToUInt16 then rounds it to 0.
            if (!double.TryParse(ocDsgNotice_textBox2.Text, out f) || !(f * 100 >= -0.5 && f * 100 < 65535.5))
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            val_u16 = Convert.ToUInt16(f * 100);

            valArr[1] = Convert.ToByte(((val_u16 >> 8) & 0xff));
            valArr[0] = Convert.ToByte(((val_u16 >> 0) & 0xff));

            userSetOcDsgNotice_button6.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            print_userPage_log("设置放电过流预警值: " + (val_u16 / 100.0).ToString("0.0") + "A");
            //发送
            if (scommWriteDataAndCheckReturn(ID, 234, valArr, 1, 30))
            {
                print_userPage_log("设置成功");
            }
            else
            {
                print_userPage_log("设置超时");
            }
            print_userPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();

            userSetOcDsgNotice_button6.Enabled = true;
        }

        /// <summary>
        /// Rebuilds all language-dependent UI text. The set handlers read the str* fields at click
        /// time, so a switch affects the next log line without reopening anything. Checked gives
        /// English; unchecked gives Chinese, or Vietnamese when isYuenanLangLanguage is set.
        /// </summary>
        public void languChangedAction()
        {
            if (checkBox1.Checked)
            {
                isForEnglishLanguage = true;
                stBMS.isLangEnglish = true;
                stBMS.isLangYuenan = false;

                // These fields are shared with the parameter and debug page setters, which build
                // their log lines and error boxes from them.
                strSetTimeout = "Set Time Out";
                strSetSuc = "Set Success";
                strSet = "Set ";
                strCloseOrDisconn = "Serial don't open or BMS disconnect";
                strInputInvild = "Input invilad";
                strNoSupport = "Version Not Support";

                // The connect button text depends on the current port state, so switching language
                // while connected still shows the disconnect caption.
                btn_Open_Close.Text = (Comm.IsOpen) ? ("Disconnect") : ("Connect");

                // Each combo box is cleared before it is refilled, so repeated toggles do not
                // append duplicate entries. Clearing also drops the current selection.
                batType_comboBox.Items.Clear();
                batType_comboBox.Items.Add("TernaryLi");
                batType_comboBox.Items.Add("LFP");
                batType_comboBox.Items.Add("TitanateLi");
                batType_comboBox.Items.Add("Na-Ion");

                beepEn_comboBox.Items.Clear();
                beepEn_comboBox.Items.Add("Disable");
                beepEn_comboBox.Items.Add("Enable");

                keyMode_comboBox.Items.Clear();
                keyMode_comboBox.Items.Add("Reset");
                keyMode_comboBox.Items.Add("Lock");

                panelType_comboBox1.Items.Clear();
                panelType_comboBox1.Items.Add("LCD");
                panelType_comboBox1.Items.Add("5 Led");
                panelType_comboBox1.Items.Add("4 Led");

                // Items are positional: a selection is read by index. Any list edit has to keep
                // the positions that other code expects.
                proto_comboBox1.Items.Clear();
                proto_comboBox1.Items.Add("VELVERO");
                proto_comboBox1.Items.Add("NiuN");
                proto_comboBox1.Items.Add("NiuGF");
                proto_comboBox1.Items.Add("SOCO");
                proto_comboBox1.Items.Add("NBCX");
                proto_comboBox1.Items.Add("NBQS");
                proto_comboBox1.Items.Add("B110P");
                proto_comboBox1.Items.Add("YD12");
                proto_comboBox1.Items.Add("NBCL");
                proto_comboBox1.Items.Add("HZKJ");
                proto_comboBox1.Items.Add("1363");
                proto_comboBox1.Items.Add("Huoke");

                usWarnMode_comboBox1.Items.Clear();
                usWarnMode_comboBox1.Items.Add("Disable");
                usWarnMode_comboBox1.Items.Add("ByVol");
                usWarnMode_comboBox1.Items.Add("BySoc");
                usWarnMode_comboBox1.Items.Add("ByVolOrSoc");

                caliVolsEn_comboBox1.Items.Clear();
                caliVolsEn_comboBox1.Items.Add("Disable");
                caliVolsEn_comboBox1.Items.Add("Enable");

                cuSwOff_comboBox1.Items.Clear();
                cuSwOff_comboBox1.Items.Add("Disable");
                cuSwOff_comboBox1.Items.Add("Enable");

                limitcm_comboBox2.Items.Clear();
                limitcm_comboBox2.Items.Add("Initiative");
                limitcm_comboBox2.Items.Add("Passive");


                // Every registered LabelLang control gets its en text. Controls not in
                // lableLangObjs keep whatever text they had.
                foreach (LabelLang label in lableLangObjs)
                {
                    label.ctlObj.Text = label.en;
                }


            }
            else
            {
                // The unchecked branch sets Chinese first. The Vietnamese blocks below then
                // overwrite parts of it when isYuenanLangLanguage is set.
                isForEnglishLanguage = false;
                stBMS.isLangEnglish = false;

                // stBMS.isLangYuenan is only set to true in this branch when the Vietnamese flag
                // is on.
                if (isYuenanLangLanguage)
                {
                    stBMS.isLangYuenan = true;
                }

                // Chinese defaults are assigned unconditionally, so the Vietnamese block only
                // needs to replace them and never has to restore them.
                strSetTimeout = "设置超时";
                strSetSuc = "设置成功";
                strSet = "设置";
                strCloseOrDisconn = "串口未打开，或者通讯未连接上";
                strInputInvild = "输入值不合法";
                strNoSupport = "固件不支持";

                btn_Open_Close.Text = (Comm.IsOpen) ? ("断开BMS") : ("连接BMS");
                if (isYuenanLangLanguage)
                {
                    strSetTimeout = "Đặt thời gian chờ";
                    strSetSuc = "Thiết lập thành công";
                    strSet = "Thiết lập";
                    strCloseOrDisconn = "Cổng nối tiếp không mở hoặc liên lạc không được kết nối";
                    strInputInvild = "Nhập giá trị không hợp pháp";
                    strNoSupport = "Version Not Support";

                    // The Vietnamese button caption also follows Comm.IsOpen, like the English and
                    // Chinese captions.
                    btn_Open_Close.Text = (Comm.IsOpen) ? ("Ngắt kết nối BMS") : ("Kết nối BMS");
                }
                // In Vietnamese mode the combo boxes get the English item texts. Only the status
                // strings and button caption are in Vietnamese.
                if (isYuenanLangLanguage)
                {
                    batType_comboBox.Items.Clear();
                    batType_comboBox.Items.Add("TernaryLi");
                    batType_comboBox.Items.Add("LFP");
                    batType_comboBox.Items.Add("TitanateLi");
                    batType_comboBox.Items.Add("Na-Ion");

                    beepEn_comboBox.Items.Clear();
                    beepEn_comboBox.Items.Add("Disable");
                    beepEn_comboBox.Items.Add("Enable");

                    keyMode_comboBox.Items.Clear();
                    keyMode_comboBox.Items.Add("Reset");
                    keyMode_comboBox.Items.Add("Lock");

                    panelType_comboBox1.Items.Clear();
                    panelType_comboBox1.Items.Add("LCD");
                    panelType_comboBox1.Items.Add("5 Led");
                    panelType_comboBox1.Items.Add("4 Led");

                    proto_comboBox1.Items.Clear();
                    proto_comboBox1.Items.Add("VELVERO");
                    proto_comboBox1.Items.Add("NiuN");
                    proto_comboBox1.Items.Add("NiuGF");
                    proto_comboBox1.Items.Add("SOCO");
                    proto_comboBox1.Items.Add("NBCX");
                    proto_comboBox1.Items.Add("NBQS");
                    proto_comboBox1.Items.Add("B110P");
                    proto_comboBox1.Items.Add("YD12");
                    proto_comboBox1.Items.Add("NBCL");
                    proto_comboBox1.Items.Add("HZKJ");
                    proto_comboBox1.Items.Add("1363");

                    usWarnMode_comboBox1.Items.Clear();
                    usWarnMode_comboBox1.Items.Add("Disable");
                    usWarnMode_comboBox1.Items.Add("ByVol");
                    usWarnMode_comboBox1.Items.Add("BySoc");
                    usWarnMode_comboBox1.Items.Add("ByVolOrSoc");

                    caliVolsEn_comboBox1.Items.Clear();
                    caliVolsEn_comboBox1.Items.Add("Disable");
                    caliVolsEn_comboBox1.Items.Add("Enable");

                    cuSwOff_comboBox1.Items.Clear();
                    cuSwOff_comboBox1.Items.Add("Disable");
                    cuSwOff_comboBox1.Items.Add("Enable");

                    limitcm_comboBox2.Items.Clear();
                    limitcm_comboBox2.Items.Add("Initiative");
                    limitcm_comboBox2.Items.Add("Passive");
                }
                else
                {
                    // Chinese item lists. Each box is still cleared before it is filled, as in the
                    // English branch.
                    batType_comboBox.Items.Clear();
                    batType_comboBox.Items.Add("三元");
                    batType_comboBox.Items.Add("铁锂");
                    batType_comboBox.Items.Add("钛酸锂");
                    batType_comboBox.Items.Add("钠离子");

                    beepEn_comboBox.Items.Clear();
                    beepEn_comboBox.Items.Add("关闭");
                    beepEn_comboBox.Items.Add("开启");

                    keyMode_comboBox.Items.Clear();
                    keyMode_comboBox.Items.Add("复位");
                    keyMode_comboBox.Items.Add("自锁");

                    panelType_comboBox1.Items.Clear();
                    panelType_comboBox1.Items.Add("数码液晶");
                    panelType_comboBox1.Items.Add("5 Led灯");
                    panelType_comboBox1.Items.Add("4 Led灯");

                    proto_comboBox1.Items.Clear();
                    proto_comboBox1.Items.Add("小牛");
                    proto_comboBox1.Items.Add("小牛GF");
                    proto_comboBox1.Items.Add("速珂");
                    proto_comboBox1.Items.Add("九号CX");
                    proto_comboBox1.Items.Add("九号CL");
                    proto_comboBox1.Items.Add("九号BX");
                    proto_comboBox1.Items.Add("九号B110P");
                    proto_comboBox1.Items.Add("九号铅酸");
                    proto_comboBox1.Items.Add("雅迪G5");
                    proto_comboBox1.Items.Add("evdador");
                    proto_comboBox1.Items.Add("焕智");
                    proto_comboBox1.Items.Add("1363");
                    proto_comboBox1.Items.Add("霍克");
                    proto_comboBox1.Items.Add("--");

                    usWarnMode_comboBox1.Items.Clear();
                    usWarnMode_comboBox1.Items.Add("关闭");
                    usWarnMode_comboBox1.Items.Add("低电压");
                    usWarnMode_comboBox1.Items.Add("低SOC");
                    usWarnMode_comboBox1.Items.Add("低电压或低SOC");

                    caliVolsEn_comboBox1.Items.Clear();
                    caliVolsEn_comboBox1.Items.Add("关闭");
                    caliVolsEn_comboBox1.Items.Add("开启");

                    cuSwOff_comboBox1.Items.Clear();
                    cuSwOff_comboBox1.Items.Add("关闭");
                    cuSwOff_comboBox1.Items.Add("开启");

                    limitcm_comboBox2.Items.Clear();
                    limitcm_comboBox2.Items.Add("主动");
                    limitcm_comboBox2.Items.Add("被动");
                }


                // Labels take their cn text in both Chinese and Vietnamese modes, since LabelLang
                // has only en and cn.
                foreach (LabelLang label in lableLangObjs)
                {
                    label.ctlObj.Text = label.cn;
                }

            }


        }

        /// <summary>
        /// Any toggle of checkBox1 reapplies all language text through languChangedAction.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            languChangedAction();
        }

        /// <summary>
        /// Sends a whole number of minutes as a 16-bit value with 236 and logs it on the parameter
        /// page. The error boxes use fixed Chinese text, while the log line uses strSet.
        /// </summary>
        private void idleTime_button5_Click(object sender, EventArgs e)
        {
            if ((!Comm.IsOpen) || (!stBMS.isRs485Ack))
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            int i_temp = 0;
            byte[] valArr = new byte[2];
            UInt16 temp_u16;

            // Unlike the other 16-bit setters, both ends are inclusive here, so 0 and 65535
            // minutes are both accepted. Non-numeric text gets the same range message.
            if (!Int32.TryParse(idleTime_textBox1.Text, out i_temp) || i_temp < 0 || i_temp > 65535)
            {
                MessageBox.Show("值必须在0-65535之间");
                return;
            }
            // The button is disabled only after validation passes, so a rejected entry leaves it
            // clickable.
            idleTime_button5.Enabled = false;
            // The cast is exact after the inclusive check. For example, 1440 minutes = 0x05A0 is
            // sent as { 0xA0, 0x05 }.
            temp_u16 = (UInt16)i_temp;
            valArr[0] = Convert.ToByte((temp_u16 >> 0) & 0xff);
            valArr[1] = Convert.ToByte((temp_u16 >> 8) & 0xff);
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            // The minutes unit in the log is a fixed Chinese word, while strSet and label290's
            // text follow the current language.
            print_paraPage_log(strSet + label290.Text + ": " + temp_u16.ToString() + "分钟");
            //发送
            if (scommWriteDataAndCheckReturn(ID, 236, valArr, 1, 30))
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

            idleTime_button5.Enabled = true;
        }

        /// <summary>
        /// Sends a small current in hundredths of an ampere as one byte in the second slot with
        /// 219, and logs it on the debug page.
        /// </summary>
        private void dbgIdle2ChrgCurt_button5_Click(object sender, EventArgs e)
        {

            if ((!Comm.IsOpen) || (!stBMS.isRs485Ack))
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            byte[] valArr = new byte[2];
            double temp = 0;

            // The parse result is ignored, so bad text becomes 0 and is rejected by the range
            // check that follows.
            double.TryParse(dealCurtLower_textBox.Text, out temp);
            temp *= 100;
            // temp must lie strictly between 0 and 255 hundredths, which means up to 2.54 A. An
            // entry of 2.55 A is rejected, while 0.004 A passes the check but rounds to 0 when
            // sent.
            if (temp < 255 && temp > 0)
            {
                byte val_u8 = 0;
                // The value is rounded, so 0.129 A is sent as 13.
                val_u8 = (byte)Math.Round(temp);
                valArr[0] = (byte)(0);
                valArr[1] = (byte)(val_u8);
            }
            else
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            dbgIdle2ChrgCurt_button5.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            // The log shows the unrounded entry to two decimals. For 0.129 A it prints 0.13 A,
            // which matches the value sent in that case.
            print_dbgPage_log(strSet + label258.Text + ": " + (temp / 100).ToString("0.00") + "A");
            //发送
            if (scommWriteDataAndCheckReturn(ID, 219, valArr, 1, 30))
            {
                // Success and timeout for this setter are written to the debug page log, not to
                // the parameter or user log.
                print_dbgPage_log(strSetSuc);
            }
            else
            {
                print_dbgPage_log(strSetTimeout);
            }
            print_dbgPage_line();

            // The polling thread resumes once the debug log entry is complete, and the button is
            // re-enabled after that.
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();

            dbgIdle2ChrgCurt_button5.Enabled = true;
        }
    }
}
