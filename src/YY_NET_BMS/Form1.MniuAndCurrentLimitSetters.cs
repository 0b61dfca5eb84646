/*
 * Button and selection handlers that write single settings, calibration values and test commands
 * to the BMS over the serial link. Most write handlers follow one order: refuse when Comm is
 * closed or stBMS.isRs485Ack is false, validate the input, disable their own button, suspend
 * RequestBMSResponseDataInfThread, pack the value low byte first, log the attempt on a page log,
 * call scommWriteDataAndCheckReturn with ID and a register number, log success or timeout, then
 * resume the thread and re-enable the button. The selection handlers set the shared ID, stBMS.SA
 * and stBMS.bmNum used by later writes. A separate thread can repeat one write every second as a
 * stress test until it is aborted.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32.SafeHandles;
using OfficeOpenXml;
using Timer = System.Timers.Timer;
using ZXing.QrCode;
using System.Security.Cryptography;
using System.Security.Permissions;

namespace YY_NET_BMS
{
    public partial class Form1 : Form
    {
        #region ←ui and note<无逻辑>

        /// <summary>
        /// Writes a 0 or 1 chosen in swMlrDsg_comboBox5 to register 1043 and logs the attempt and
        /// its result on the debug page.
        /// </summary>
        private void dbgChrgOffDsg_button58_Click(object sender, EventArgs e)//forbid charge discharge open
        {
            // A write is attempted only when the port is open and the device has answered over
            // RS-485. Otherwise the handler returns before anything is disabled or suspended.
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            byte[] msgHex = new byte[2];
            ushort u16Tmp = 0;

            // Only the two exact combo texts are accepted: "开启" sends 1 and "关闭" sends 0. Any
            // other text, including an empty box, is refused before the button is disabled.
            if (("开启" == swMlrDsg_comboBox5.Text))
            {
                u16Tmp = 1;
            }
            else if (("关闭" == swMlrDsg_comboBox5.Text))
            {
                u16Tmp = 0;
            }
            else
            {
                MessageBox.Show(strInputInvild);
                return;
            }

            // The button is disabled before the thread is suspended and DoEvents runs, so a second
            // click cannot start another write while this one waits for its reply.
            this.dbgChrgOffDsg_button58.Enabled = false;

            // The polling thread is paused only if it is running, so that it issues no requests on
            // the link while scommWriteDataAndCheckReturn waits for this reply. DoEvents lets the
            // UI repaint the disabled button first.
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            // The payload is one 16-bit word sent low byte first, so 1 becomes {0x01, 0x00}.
            msgHex[0] = (byte)((u16Tmp >> 0) & 0xFF);
            msgHex[1] = (byte)((u16Tmp >> 8) & 0xFF);

            // label110 names the setting in the log, followed by the combo text rather than the
            // number sent.
            print_dbgPage_log(strSet + label110.Text + ": " + swMlrDsg_comboBox5.Text);

            // Register 1043, with the arguments 1 and 30 that most writes here use. A false return
            // is logged as a timeout.
            if (scommWriteDataAndCheckReturn(ID, 1043, msgHex, 1, 30))
            {
                print_dbgPage_log(strSetSuc);
            }
            else
            {
                print_dbgPage_log(strSetTimeout);
            }

            print_dbgPage_line();

            // Resume runs after both outcomes, so the background requests restart whatever the
            // write result was.
            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();
            this.dbgChrgOffDsg_button58.Enabled = true;
        }

        /// <summary>
        /// Computes a new current gain from a reference current typed by the user and the current
        /// the BMS last reported, then writes it to register 130.
        /// </summary>
        private void realCurtCali_button5_Click(object sender, EventArgs e)//real current cali
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            Int32 i32Tmp = 0;
            Int16 i16Tmp = 0;
            byte[] msgHex = new byte[2];

            // The text is in amps and is scaled by 100 to match the unit of stBMS.sysCurt. For
            // example, "5.20" becomes 520. Text that is not a number in range is refused.
            double dValue;
            if (!double.TryParse(realCurt_textBox1.Text, out dValue) || !(Math.Abs(dValue * 100) < Int32.MaxValue))
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            // Math.Round gives the nearest hundredth of an amp, so 5.204 becomes 520.
            i32Tmp = (Int32)Math.Round(dValue * 100);

            // The reference must be at least 1.00 A in magnitude, stBMS.sysCurt must be nonzero,
            // the two must be within a factor of five of each other, and they must have the same
            // sign. With sysCurt 500, a typed 5.20 (520) passes. A typed 30.00 (3000) fails
            // because 500 * 5 = 2500 is less than 3000, and -5.20 fails the sign test.
            if ((stBMS.sysCurt == 0) || (Math.Abs(i32Tmp) < 100) || (Math.Abs(stBMS.sysCurt) * 5 <  Math.Abs(i32Tmp))
                || (Math.Abs(stBMS.sysCurt) > Math.Abs(i32Tmp) * 5) || stBMS.sysCurt * i32Tmp < 0)
            {
                MessageBox.Show(strInputInvild);
                return;
            }
            // The existing gain is scaled by reference over measured. With curtCaliGain1 1000,
            // reference 520 and sysCurt 500, the result is 1000 * 520 / 500 = 1040. Integer
            // division drops any remainder toward zero, and the nonzero check above keeps the
            // division defined.
            i32Tmp = stBMS.curtCaliGain1 * i32Tmp / stBMS.sysCurt;

            // Convert.ToInt16 throws OverflowException if the scaled gain falls outside
            // -32768..32767. This happens before the button is disabled or the thread is
            // suspended.
            i16Tmp = Convert.ToInt16(i32Tmp);

            // For a negative gain the shifted int is sign-extended, so masking with 0xFF still
            // yields one byte each. For example, -2 is sent as {0xFE, 0xFF}.
            msgHex[1] = Convert.ToByte((i16Tmp >> 8) & 0xFF);
            msgHex[0] = Convert.ToByte((i16Tmp >> 0) & 0xFF);
            this.realCurtCali_button5.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            // The log shows the computed gain, not the typed reference current.
            print_upgTestPage_log(strSet + realCurtCali_button5.Text + ": " + i32Tmp.ToString());

            if (scommWriteDataAndCheckReturn(ID, 130, msgHex, 1, 30))
            {
                print_upgTestPage_log(strSetSuc);
            }
            else
            {
                print_upgTestPage_log(strSetTimeout);
            }
            print_upgTestPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();
            this.realCurtCali_button5.Enabled = true;
        }

        private void caliVolsEn_button6_Click(object sender, EventArgs e)//caliVolsEn
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            ushort u16Tmp = 0;
            byte[] msgHex = new byte[2];

            // Only indexes 0 and 1 pass. With no selection the index is -1, and the write is
            // refused.
            if ((caliVolsEn_comboBox1.SelectedIndex < 0) || (caliVolsEn_comboBox1.SelectedIndex > 1))
            {
                MessageBox.Show(strInputInvild);
                return;
            }

            this.caliVolsEn_button6.Enabled = false;

            u16Tmp = (ushort)caliVolsEn_comboBox1.SelectedIndex;

            msgHex[1] = Convert.ToByte((u16Tmp >> 8) & 0xFF);
            msgHex[0] = Convert.ToByte((u16Tmp >> 0) & 0xFF);

            ushort cmdId = 0x0418;
            if (2 == u16Tmp)
            {
                cmdId = 0x0424;
            }

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            // label295 names the setting in the log, followed by the combo's displayed text rather
            // than the index sent.
            print_upgTestPage_log(strSet + label295.Text + ": " + caliVolsEn_comboBox1.Text);

            if (scommWriteDataAndCheckReturn(ID, cmdId, msgHex, 1, 30))
            {
                print_upgTestPage_log(strSetSuc);
            }
            else
            {
                print_upgTestPage_log(strSetTimeout);
            }
            print_upgTestPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();
            this.caliVolsEn_button6.Enabled = true;
        }

        private void packSN_button5_Click(object sender, EventArgs e)// pack SN
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            // The limit counts characters in the text box, not encoded bytes.
            if (packSN_textBox1.Text.Length > 8)
            {
                MessageBox.Show(strInputInvild);
                return;
            }

            this.packSN_button5.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            byte[] msgHex = new byte[8];

            // This replaces the 8-byte array allocated above, so the payload length is the encoded
            // length of the text. For example, "AB12" sends four bytes.
            msgHex = Encoding.Default.GetBytes(packSN_textBox1.Text);

            print_paraPage_log(strSet + label296.Text + ": " + packSN_textBox1.Text);

            // Register 0xCF. Results are logged on the parameter page.
            if (scommWriteDataAndCheckReturn(ID, 0xCF, msgHex, 1, 30))
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }
            print_paraPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();
            this.packSN_button5.Enabled = true;
        }

        private void chooseSa_checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // Index 0 gives address 1, and with no selection the index is -1 and the address
            // becomes 0. ID is what later writes pass to scommWriteDataAndCheckReturn, and
            // stBMS.SA keeps the same value.
            ID = (byte)(chooseSa_comboBox1.SelectedIndex + 1);
            stBMS.SA = ID;
        }

        private void chooseSa_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule as the checkbox handler, so either control re-applies the address from the
            // current selection.
            ID = (byte)(chooseSa_comboBox1.SelectedIndex + 1);
            stBMS.SA = ID;
        }

        private void button5_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            this.button5.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            byte[] msgHex = new byte[2];
            // The selected index is sent without a range check. With no selection, -1 cast to
            // ushort is 65535 and the payload becomes {0xFF, 0xFF}.
            ushort u16Tmp = (ushort)cuSwOff_comboBox1.SelectedIndex;

            msgHex[0] = (byte)((u16Tmp >> 0) & 0xFF);
            msgHex[1] = (byte)((u16Tmp >> 8) & 0xFF);

            // The log carries both the combo text and its index, because the index is what is
            // written to register 1039.
            print_paraPage_log(strSet + label94.Text + ": " + cuSwOff_comboBox1.Text + " " + cuSwOff_comboBox1.SelectedIndex.ToString());

            if (scommWriteDataAndCheckReturn(ID, 1039, msgHex, 1, 30))
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }

            print_paraPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();
            this.button5.Enabled = true;
        }

        private void button8_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        ///  充电截止mAH增益 0.5 - 1.5，写入bms
        /// </summary>
        private void button6_socGain_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            // This is a ratio, not an absolute capacity. Non-numeric text leaves 0 and is refused.
            double socMax; double.TryParse(textBox1_socGain.Text, out socMax);
            // A parse failure leaves socMax at 0, which this range check rejects. Both ends, 0.5
            // and 1.5, are accepted.
            if (socMax > 1.5 || socMax < 0.5)
            {
                MessageBox.Show(strInputInvild);
                return;
            }

            this.button6_socGain.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            byte[] msgHex = new byte[2];
            // The ratio is applied to stBMS.ratedCap, and the cast truncates the result. For
            // example, ratedCap 20000 and 1.2 give 24000 = 0x5DC0, sent as {0xC0, 0x5D}.
            ushort u16Tmp = (ushort)(stBMS.ratedCap * socMax);

            msgHex[0] = (byte)((u16Tmp >> 0) & 0xFF);
            msgHex[1] = (byte)((u16Tmp >> 8) & 0xFF);

            // Only the ratio is logged, with two decimals, not the capacity actually written to
            // register 119.
            print_paraPage_log(strSet + label300_socGain.Text + ": " + socMax.ToString("0.00"));

            if (scommWriteDataAndCheckReturn(ID, 119, msgHex, 1, 30))
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }

            print_paraPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();
            this.button6_socGain.Enabled = true;
        }

        private void BM_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // bmNum is one more than the selected index, so the first entry is 1. The checkbox
            // handler applies the same rule.
            stBMS.bmNum = (ushort)(this.BM_comboBox1.SelectedIndex + 1);
        }

        private void BM_checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            stBMS.bmNum = (ushort)(this.BM_comboBox1.SelectedIndex + 1);
        }

        /// <summary>
        /// Sends the PC's current time to register 0x45 as Unix seconds.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            this.button6.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            byte[] msgHex = new byte[4];
            Int64 t64Tmp;
            DateTime tDt = DateTime.Now;
	        
            tDt = tDt.ToUniversalTime();
            // Subtracting the tick count of the Unix epoch and dividing by 10,000,000 ticks per
            // second gives whole seconds since the epoch. ToUniversalTime must come first so the
            // local time-zone offset is removed.
            t64Tmp = (tDt.Ticks - 621355968000000000) / 10000000;

            // Only the low 32 bits are sent, low byte first. For example, 0x12345678 becomes
            // {0x78, 0x56, 0x34, 0x12}.
            msgHex[0] = (byte)((t64Tmp >> 0) & 0xFF);
            msgHex[1] = (byte)((t64Tmp >> 8) & 0xFF);
            msgHex[2] = (byte)((t64Tmp >> 16) & 0xFF);
            msgHex[3] = (byte)((t64Tmp >> 24) & 0xFF);

            print_upgTestPage_log(strSet + button6.Text + ": " + t64Tmp.ToString());

            // This write passes 100 instead of the 30 used by every other write in this file.
            if (scommWriteDataAndCheckReturn(ID, 0x45, msgHex, 1, 100))
            {
                print_upgTestPage_log(strSetSuc);
            }
            else
            {
                print_upgTestPage_log(strSetTimeout);
            }
            print_upgTestPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();
            this.button6.Enabled = true;
        }
        private void label123_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// do3_button7 and do3_button9 write 1 and 0 to the same register 0x426, and only the value
        /// and the log text differ. These handlers show and log fixed text instead of the shared
        /// message fields.
        /// </summary>
        private void do3_button7_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }

            this.do3_button7.Enabled = false;

            ushort u16Tmp = 0;
            byte[] msgHex = new byte[2];

            u16Tmp = Convert.ToUInt16(1);
            msgHex[1] = Convert.ToByte((u16Tmp >> 8) & 0xFF);
            msgHex[0] = Convert.ToByte((u16Tmp >> 0) & 0xFF);

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            print_userPage_log("设置测试DO3吸合");

            if (scommWriteDataAndCheckReturn(ID, 0x426, msgHex, 1, 30))
            {
                print_userPage_log("设置成功");
            }
            else
            {
                print_userPage_log("设置超时");
            }
            print_userPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();
            this.do3_button7.Enabled = true;
        }

        /// <summary>
        /// Counterpart of do3_button7_Click. It writes 0, packed as {0x00, 0x00}, to register
        /// 0x426.
        /// </summary>
        private void do3_button9_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }

            this.do3_button9.Enabled = false;

            ushort u16Tmp = 0;
            byte[] msgHex = new byte[2];

            u16Tmp = Convert.ToUInt16(0);
            msgHex[1] = Convert.ToByte((u16Tmp >> 8) & 0xFF);
            msgHex[0] = Convert.ToByte((u16Tmp >> 0) & 0xFF);

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            print_userPage_log("设置测试DO3断开");

            if (scommWriteDataAndCheckReturn(ID, 0x426, msgHex, 1, 30))
            {
                print_userPage_log("设置成功");
            }
            else
            {
                print_userPage_log("设置超时");
            }
            print_userPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();
            this.do3_button9.Enabled = true;
        }

        /// <summary>
        /// Dc_button7 and Dc_button9 form the same pair on register 0x427, writing 1 and 0
        /// respectively.
        /// </summary>
        private void Dc_button7_Click(object sender, EventArgs e)//enable relay
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }

            this.Dc_button7.Enabled = false;

            ushort u16Tmp = 0;
            byte[] msgHex = new byte[2];

            u16Tmp = Convert.ToUInt16(1);
            msgHex[1] = Convert.ToByte((u16Tmp >> 8) & 0xFF);
            msgHex[0] = Convert.ToByte((u16Tmp >> 0) & 0xFF);

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            print_userPage_log("设置测试DC吸合");

            if (scommWriteDataAndCheckReturn(ID, 0x427, msgHex, 1, 30))
            {
                print_userPage_log("设置成功");
            }
            else
            {
                print_userPage_log("设置超时");
            }
            print_userPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();
            this.Dc_button7.Enabled = true;
        }

        /// <summary>
        /// Writes 0 to register 0x427, the counterpart of Dc_button7_Click.
        /// </summary>
        private void Dc_button9_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }

            this.Dc_button9.Enabled = false;

            ushort u16Tmp = 0;
            byte[] msgHex = new byte[2];

            u16Tmp = Convert.ToUInt16(0);
            msgHex[1] = Convert.ToByte((u16Tmp >> 8) & 0xFF);
            msgHex[0] = Convert.ToByte((u16Tmp >> 0) & 0xFF);

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            print_userPage_log("设置测试DC断开");

            if (scommWriteDataAndCheckReturn(ID, 0x427, msgHex, 1, 30))
            {
                print_userPage_log("设置成功");
            }
            else
            {
                print_userPage_log("设置超时");
            }
            print_userPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();
            this.Dc_button9.Enabled = true;
        }

        private void rtcClkCali_button7_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            this.rtcClkCali_button7.Enabled = false;

            UInt16 u16Tmp = 0;
            byte[] msgHex = new byte[2];
            // A fixed 65535 is written as {0xFF, 0xFF}, so there is no input to validate.
            u16Tmp = Convert.ToUInt16(65535);

            msgHex[1] = Convert.ToByte((u16Tmp >> 8) & 0xFF);
            msgHex[0] = Convert.ToByte((u16Tmp >> 0) & 0xFF);

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            // Only the button text is logged because the value never changes.
            print_upgTestPage_log(strSet + rtcClkCali_button7.Text);

            if (scommWriteDataAndCheckReturn(ID, 1064, msgHex, 1, 30))
            {
                print_upgTestPage_log(strSetSuc);
            }
            else
            {
                print_upgTestPage_log(strSetTimeout);
            }
            print_upgTestPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();
            this.rtcClkCali_button7.Enabled = true;
        }

        /// <summary>
        /// 配置蓝牙XN码
        /// </summary>
        private void MniuWSnbutton7_Click(object sender, EventArgs e)
        {
            // Unlike the other writes, this handler checks only that the port is open, not
            // stBMS.isRs485Ack, so it can send before the device has answered.
            if (!Comm.IsOpen)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            // Both an index and nonempty text are required. A text that matches none of the five
            // names below still passes and keeps the default 'M'.
            if ((comboBox1.SelectedIndex < 0) || (comboBox1.Text == ""))
            {
                MessageBox.Show("请选择产品型号！");
                return;
            }

            this.MniuWSnbutton7.Enabled = false;

            // Each product name maps to one ASCII letter, which is placed at byte 1 of the code.
            byte HardType = (byte)'M';
            if (("小牛模块" == comboBox1.Text))
            {
                HardType = (byte)'M';
            }
            else if (("硬件板蓝牙" == comboBox1.Text))
            {
                HardType = (byte)'H';
            }
            else if (("圆形OLED库仑计" == comboBox1.Text))
            {
                HardType = (byte)'A';
            }
            else if (("圆形液晶库仑计" == comboBox1.Text))
            {
                HardType = (byte)'B';
            }
            else if (("方形3.5寸库仑计" == comboBox1.Text))
            {
                HardType = (byte)'C';
            }

            // The 8-byte code is 'Y', then the product letter, then two bytes of 1, then four
            // bytes of time.
            byte[] msgHex = new byte[8];
            //以下为Niu_mode_sn转码
            stBMS.var2byte(msgHex, 0, 1, (byte)('Y'));
            stBMS.var2byte(msgHex, 1, 1, (byte)HardType);
            stBMS.var2byte(msgHex, 2, 1, (byte)(1));
            stBMS.var2byte(msgHex, 3, 1, (byte)(1));
            UInt32 timeMsg;
            DateTime tDt = DateTime.Now;

            tDt = tDt.ToUniversalTime();
            // Same Unix-seconds conversion as button6_Click, narrowed to 32 bits.
            timeMsg = (UInt32)((tDt.Ticks - 621355968000000000) / 10000000);
            timeMsg = (uint)((timeMsg & 0xff) << 24 | (timeMsg & 0xff00) << 8
                                | (timeMsg & 0xff0000) >> 8 | (timeMsg & 0xff000000) >> 24); //大小端转换
            // For example, 0x11223344 becomes 0x44332211 after the swap and is then stored at
            // offset 4.
            stBMS.var2byte(msgHex, 4, 4, (UInt32)(timeMsg));

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            // The code is shown as 16 uppercase hex digits in MniuSnlabel322 before the write is
            // sent, so it is displayed even when the write times out.
            string strTmp = null;
            strTmp += msgHex[0].ToString("X2");
            strTmp += msgHex[1].ToString("X2");
            strTmp += msgHex[2].ToString("X2");
            strTmp += msgHex[3].ToString("X2");
            strTmp += msgHex[4].ToString("X2");
            strTmp += msgHex[5].ToString("X2");
            strTmp += msgHex[6].ToString("X2");
            strTmp += msgHex[7].ToString("X2");
            this.MniuSnlabel322.Text = strTmp;

            // These cached values in stBMS are reset to zero or empty before the write is sent.
            stBMS.CellsNum = 0;
            stBMS.Soc = 0;
            stBMS.SN = "";
            stBMS.devName = "";
            stBMS.devPwd = "";
            stBMS.ovWarn = 0;
            stBMS.uvWarn = 0;
            stBMS.sysVol = 0;
            stBMS.curtCaliGain1 = 0;
            stBMS.curtCaliOffset1 = 0;

            print_MinotiaMPage_log(strSet + MniuWSnbutton7.Text);
            // Register 0x02 receives all 8 bytes. Results go to the MinotiaM page log.
            if (scommWriteDataAndCheckReturn(ID, 0x02, msgHex, 1, 30))
            {
                print_MinotiaMPage_log(strSetSuc);
            }
            else
            {
                print_MinotiaMPage_log(strSetTimeout);
            }

            print_MinotiaMPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();
            this.MniuWSnbutton7.Enabled = true;
        }

        //线程和压测标志
        public void MniuWtThread()
        {
            // Runs on its own thread and never returns on its own; it ends only when
            // MniuWTestbutton7_Click aborts it. msgHex, u16Tmp and the two counters are captured
            // by the lambda, so they keep their values across iterations.
            byte[] msgHex = new byte[2];
            UInt16 u16Tmp = 4800;
            uint suCnt = 0, faCnt = 0;
            while (true)
            {
                System.Threading.Thread.Sleep(1000);
                // Invoke runs the body on the UI thread and blocks this thread until it finishes.
                // The labels can therefore be updated directly, and each write, including its wait
                // for the reply, happens on the UI thread, while the one-second sleep happens off
                // it.
                this.Invoke((MethodInvoker)(() =>
                {
                    print_MinotiaMPage_line();

                    print_MinotiaMPage_log("设置100%点写入值：" + u16Tmp.ToString());

                    // The value is packed before it is incremented, so the first write sends 4800
                    // = 0x12C0 as {0xC0, 0x12}.
                    msgHex[0] = (byte)((u16Tmp >> 0) & 0xFF);
                    msgHex[1] = (byte)((u16Tmp >> 8) & 0xFF);

                    // The value wraps back to 4800 after 8599, so the writes cycle through 3800
                    // values.
                    if (++u16Tmp == 8600)
                    {
                        u16Tmp = 4800;
                    }

                    // Register 0xB2. Success and failure counts are kept separately and shown in
                    // two labels.
                    if (scommWriteDataAndCheckReturn(ID, 0xB2, msgHex, 1, 30))
                    {
                        MniuSuclabel311.Text = (++suCnt).ToString();
                        print_MinotiaMPage_log(strSetSuc);
                    }
                    else
                    {
                        MniuFaillabel315.Text = (++faCnt).ToString();
                        print_MinotiaMPage_log(strSetTimeout);
                    }
                }));
            }//while
        }

        /// <summary>
        /// 写参数压力测试
        /// </summary>
        private void MniuWTestbutton7_Click(object sender, EventArgs e)
        {
            // Like MniuWSnbutton7_Click, this handler checks only that the port is open.
            if (!Comm.IsOpen)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            this.MniuWTestbutton7.Enabled = false;

            // MniuTesting makes the button a toggle. Starting suspends the polling thread so the
            // stress writes run alone, and the poller stays suspended for the whole test. Stopping
            // aborts the test thread before resuming the poller.
            if (!MniuTesting)
            {
                if (RequestBMSResponseDataInfThread.IsAlive)
                {
                    RequestBMSResponseDataInfThread.Suspend();
                    System.Windows.Forms.Application.DoEvents();
                }
                this.MniuWTestbutton7.Text = "测试中...";
                this.MniuWTestbutton7.BackColor = Color.Yellow;
                MniuWtestThread = new Thread(MniuWtThread);
                MniuWtestThread.Start();
                MniuTesting = true;
            }
            else
            {
                // Abort raises ThreadAbortException in MniuWtThread. The poller is resumed only
                // after that call.
                MniuWtestThread.Abort();
                RequestBMSResponseDataInfThread.Resume();
                System.Windows.Forms.Application.DoEvents();
                this.MniuWTestbutton7.Text = "写参数压力测试";
                this.MniuWTestbutton7.BackColor = Color.White;
                MniuTesting = false;
            }

            this.MniuWTestbutton7.Enabled = true;
        }

        /// <summary>
        /// 电流校准
        /// </summary>
        private void MniuCaliGainbutton7_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            // The button is disabled before validation here, so the refusal branch below
            // re-enables it itself.
            this.MniuCaliGainbutton7.Enabled = false;

            Int32 i32Tmp = 0;
            Int16 i16Tmp = 0;
            byte[] msgHex = new byte[2];

            // Text that is not an integer in -32768..32767 is refused.
            if (!int.TryParse(MniuCaliGain_textBox3.Text, out i32Tmp) || i32Tmp < Int16.MinValue || i32Tmp > Int16.MaxValue)
            {
                MessageBox.Show(strInputInvild);
                this.MniuCaliGainbutton7.Enabled = true;
                return;
            }
            i16Tmp = Convert.ToInt16(i32Tmp);

            // For example, 300 = 0x012C is sent as {0x2C, 0x01}.
            msgHex[1] = Convert.ToByte((i16Tmp >> 8) & 0xFF);
            msgHex[0] = Convert.ToByte((i16Tmp >> 0) & 0xFF);

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            print_MinotiaMPage_log(strSet + label319.Text + ": " + i32Tmp.ToString());

            // Register 132 takes the typed value as is, with no scaling.
            if (scommWriteDataAndCheckReturn(ID, 132, msgHex, 1, 30))
            {
                print_MinotiaMPage_log(strSetSuc);
            }
            else
            {
                print_MinotiaMPage_log(strSetTimeout);
            }
            print_MinotiaMPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();
            this.MniuCaliGainbutton7.Enabled = true;
        }

        private void limitC_button7_Click(object sender, EventArgs e)//limitC
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            ushort u16Tmp = 0;
            byte[] msgHex = new byte[2];

            // Indexes 0, 1 and 2 are accepted and sent unchanged to register 1065. No selection
            // (-1) is refused.
            if ((limitC_comboBox1.SelectedIndex < 0) || (limitC_comboBox1.SelectedIndex > 2))
            {
                MessageBox.Show(strInputInvild);
                return;
            }

            this.limitC_button7.Enabled = false;

            u16Tmp = (ushort)limitC_comboBox1.SelectedIndex;

            msgHex[1] = Convert.ToByte((u16Tmp >> 8) & 0xFF);
            msgHex[0] = Convert.ToByte((u16Tmp >> 0) & 0xFF);

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            // The log shows the combo text; the index is what is written.
            print_upgTestPage_log(strSet + limitC_label311.Text + ": " + limitC_comboBox1.Text);

            if (scommWriteDataAndCheckReturn(ID, 1065, msgHex, 1, 30))
            {
                print_upgTestPage_log(strSetSuc);
            }
            else
            {
                print_upgTestPage_log(strSetTimeout);
            }
            print_upgTestPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();
            this.limitC_button7.Enabled = true;
        }

        /// <summary>
        /// 配置循环次数
        /// </summary>
        private void Recycle_button7_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            this.Recycle_button7.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            byte[] msgHex = new byte[2];
            // The count must fit a byte, 0..255, or it is refused. It is placed in the high
            // byte with the low byte 0, so 3 is sent as {0x00, 0x03}.
            if (!byte.TryParse(Recycle_textBox3.Text, out msgHex[1]))
            {
                // On invalid text, abortParaSet receives this button and the handler returns
                // without writing.
                abortParaSet(Recycle_button7);
                return;
            }
            msgHex[0] = 0;

            // The logged value is the parsed byte, so "007" is logged as 7.
            print_paraPage_log(strSet + Recycle_label311.Text + ": " + msgHex[1].ToString());

            if (scommWriteDataAndCheckReturn(ID, 127, msgHex, 1, 30))
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }

            print_paraPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();
            this.Recycle_button7.Enabled = true;
        }

        private void groupBox5_Enter(object sender, EventArgs e)
        {
        }

        private void limitcm_button7_Click(object sender, EventArgs e)//limitcm
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            this.limitcm_button7.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            byte[] msgHex = new byte[2];
            // The index is sent to register 1040 without a range check. For example, index 2
            // becomes {0x02, 0x00}.
            ushort u16Tmp = (ushort)limitcm_comboBox2.SelectedIndex;

            msgHex[0] = (byte)((u16Tmp >> 0) & 0xFF);
            msgHex[1] = (byte)((u16Tmp >> 8) & 0xFF);

            print_paraPage_log(strSet + limitcm_label320.Text + ": " + limitcm_comboBox2.Text);

            if (scommWriteDataAndCheckReturn(ID, 1040, msgHex, 1, 30))
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }

            print_paraPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();
            this.limitcm_button7.Enabled = true;
        }

        private void limitcl_button10_Click(object sender, EventArgs e)//limitcl
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            this.limitcl_button10.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            byte[] msgHex = new byte[2];
            ushort u16Tmp;
            // Only the exact text "L2" selects 1. Every other text, including an empty box, sends
            // 0 to register 1041.
            if ("L2" == limitcl_comboBox1.Text) 
            {
                u16Tmp = 1;
            }
            else /* L1 */
            {
                u16Tmp = 0;
            }

            msgHex[0] = (byte)((u16Tmp >> 0) & 0xFF);
            msgHex[1] = (byte)((u16Tmp >> 8) & 0xFF);

            print_paraPage_log(strSet + limitcl_label317.Text + ": " + limitcl_comboBox1.Text);

            if (scommWriteDataAndCheckReturn(ID, 1041, msgHex, 1, 30))
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }

            print_paraPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();
            this.limitcl_button10.Enabled = true;
        }

        private void reqCC_button7_Click(object sender, EventArgs e)//reqCC
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            double tmpCC;
            double.TryParse(reqCC_textBox3.Text, out tmpCC);
            // A parse failure leaves tmpCC at 0, which this open-interval check refuses. The
            // message shows the allowed interval instead of the shared invalid-input text.
            if (tmpCC >= 2.55 || tmpCC <= 0)
            {
                MessageBox.Show("(0, 2.55)");
                return;
            }

            reqCC_button7.Enabled = false;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            byte[] msgHex = new byte[2];
            // The scaled value is rounded, not truncated. For example, 0.29 becomes 29, not 28.
            tmpCC *= 100;

            // Byte 0 is fixed at 1 and byte 1 holds hundredths, so 1.50 is sent as {0x01, 0x96}.
            // The range check keeps the rounded byte at 255 or below.
            msgHex[0] = 1;
            msgHex[1] = (byte)Math.Round(tmpCC);

            // The raw text is logged, not the rounded value actually sent.
            print_paraPage_log(strSet + reqCC_label315.Text + ": " + reqCC_textBox3.Text);

            if (scommWriteDataAndCheckReturn(ID, 0x107, msgHex, 1, 30))
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }

            print_paraPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();
            this.reqCC_button7.Enabled = true;
        }

        /// <summary>
        /// arm偏置校准
        /// </summary>
        private void voffbutton11_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            this.voffbutton11.Enabled = false;

            // i16Tmp is declared Int32 here. Text that is not an integer in the Int16 range is
            // refused, and a negative offset is sent as two's complement, low byte first.
            Int32 i32Tmp = 0, i16Tmp = 0;
            byte[] msgHex = new byte[2];

            if (!int.TryParse(vofftextBox5.Text, out i32Tmp) || i32Tmp < Int16.MinValue || i32Tmp > Int16.MaxValue)
            {
                MessageBox.Show(strInputInvild);
                this.voffbutton11.Enabled = true;
                // Re-enables here because the button was disabled before validation.
                return;
            }

            i16Tmp = Convert.ToInt16(i32Tmp);

            msgHex[1] = Convert.ToByte((i16Tmp >> 8) & 0xFF);
            // For example, -100 becomes 0xFF9C and is sent as {0x9C, 0xFF}.
            msgHex[0] = Convert.ToByte((i16Tmp >> 0) & 0xFF);

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            print_MinotiaMPage_log(strSet + label305.Text + ": " + i32Tmp.ToString());

            // Register 133 takes the typed offset unscaled.
            if (scommWriteDataAndCheckReturn(ID, 133, msgHex, 1, 30))
            {
                print_MinotiaMPage_log(strSetSuc);
            }
            else
            {
                print_MinotiaMPage_log(strSetTimeout);
            }
            print_MinotiaMPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();
            this.voffbutton11.Enabled = true;
        }

        /// <summary>
        /// arm电流增益校准
        /// </summary>
        private void cgain_button10_Click(object sender, EventArgs e)//cgain
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }

            this.cgain_button10.Enabled = false;

            Int32 i32Tmp = 0;
            Int16 i16Tmp = 0;
            byte[] msgHex = new byte[2];

            if (!int.TryParse(cgain_textBox4.Text, out i32Tmp) || i32Tmp < Int16.MinValue || i32Tmp > Int16.MaxValue)
            {
                MessageBox.Show(strInputInvild);
                // Re-enables here because the button was disabled before validation.
                this.cgain_button10.Enabled = true;
                return;
            }

            i16Tmp = Convert.ToInt16(i32Tmp);

            msgHex[1] = Convert.ToByte((i16Tmp >> 8) & 0xFF);
            msgHex[0] = Convert.ToByte((i16Tmp >> 0) & 0xFF);

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            print_MinotiaMPage_log(strSet + label317.Text + ": " + i32Tmp.ToString());

            // Writes the typed gain directly to register 130. realCurtCali_button5_Click fills the
            // same register with a gain computed from a reference current.
            if (scommWriteDataAndCheckReturn(ID, 130, msgHex, 1, 30))
            {
                print_MinotiaMPage_log(strSetSuc);
            }
            else
            {
                print_MinotiaMPage_log(strSetTimeout);
            }
            print_MinotiaMPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();
            this.cgain_button10.Enabled = true;
        }
        #endregion
    }
}
