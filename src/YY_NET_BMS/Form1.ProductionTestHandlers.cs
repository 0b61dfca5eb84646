/*
 * Event handlers for the production-test page of the form. The selection-changed handlers only
 * recolor the hardware-configuration labels and combo boxes; the product-type handler also
 * refreshes the combo boxes first. Each button handler follows one sequence: it requires an open
 * Comm port and a true stBMS.isRs485Ack, validates any user choice, and disables its own button.
 * It then suspends RequestBMSResponseDataInfThread if alive, packs a 16-bit value into two bytes
 * and writes it to one BMS register through scommWriteDataAndCheckReturn. Finally it logs success
 * or timeout, draws a log separator, resumes the thread and re-enables the button. The handlers
 * share Comm, stBMS, ID, the polling thread and the page log.
 */
using System;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO.Ports;
using OfficeOpenXml;
using ZXing;


namespace YY_NET_BMS
{
    /// <summary>
    /// 窗体程序
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// The product type is the only selection that calls hwCfgComboBoxRefresh, passing the
        /// newly chosen text, and it does so before either coloring call, so label and combo colors
        /// are computed after the refresh has run.
        /// </summary>
        private void prTypeName_comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The current Text, not SelectedIndex, is what the refresh receives, so it gets
            // whatever string the box displays after the change.
            hwCfgComboBoxRefresh(prTypeName_comboBox3.Text);
            hwCfgSetLableColor();
            hwCfgSetComboxColor();
        }

        /// <summary>
        /// Like the other configuration selectors below, this handler only recolors: labels first,
        /// then combo boxes. It writes nothing to the BMS and sends nothing over the port.
        /// </summary>
        private void lowBqType_comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            hwCfgSetLableColor();
            hwCfgSetComboxColor();
        }

        private void hiBqType_comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            hwCfgSetLableColor();
            hwCfgSetComboxColor();
        }

        private void hwVer_comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            hwCfgSetLableColor();
            hwCfgSetComboxColor();
        }

        private void testerID_comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same two-step recolor as the other selectors; the order label-then-combo is kept
        /// identical across every handler in this group.
        /// </summary>
        private void switchType_comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            hwCfgSetLableColor();
            hwCfgSetComboxColor();
        }

        private void shuntNum_comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            hwCfgSetLableColor();
            hwCfgSetComboxColor();
        }

        private void shuntResis_comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            hwCfgSetLableColor();
            hwCfgSetComboxColor();
        }

        private void maxCells_comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            hwCfgSetLableColor();
            hwCfgSetComboxColor();
        }

        private void minCells_comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            hwCfgSetLableColor();
            hwCfgSetComboxColor();
        }

        private void maxCurt_comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            hwCfgSetLableColor();
            hwCfgSetComboxColor();
        }

        /// <summary>
        /// The serial-switch selector uses a control named without the 3 suffix but reacts exactly
        /// like the numbered selectors.
        /// </summary>
        private void switchSerial_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            hwCfgSetLableColor();
            hwCfgSetComboxColor();
        }

        private void rs485ProtocolId_comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            hwCfgSetLableColor();
            hwCfgSetComboxColor();
        }

        private void rs485BaudId_comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            hwCfgSetLableColor();
            hwCfgSetComboxColor();
        }

        private void canProtocolId_comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            hwCfgSetLableColor();
            hwCfgSetComboxColor();
        }

        private void canBaudId_comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            hwCfgSetLableColor();
            hwCfgSetComboxColor();
        }

        private void mosTempNum_comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            hwCfgSetLableColor();
            hwCfgSetComboxColor();
        }

        private void balanceTempNum_comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            hwCfgSetLableColor();
            hwCfgSetComboxColor();
        }

        private void BatTempNum_comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            hwCfgSetLableColor();
            hwCfgSetComboxColor();
        }

        /// <summary>
        /// Writes the value 0 to register 0x400. This is the same register and value that
        /// testSleep_btn_Click writes; only the log text and the button that gets disabled differ.
        /// </summary>
        private void btn_LED_Set_off_Click(object sender, EventArgs e)
        {
            // Both conditions must hold before any write: the port must be open and the BMS must
            // already have acknowledged over RS485. On failure the handler returns before touching
            // the button, so it stays enabled.
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            // Disabling the button before the blocking write means clicks that arrive while
            // DoEvents pumps messages cannot start a second overlapping write from this button.
            btn_LED_Set_off.Enabled = false;

            // The two-byte payload is little-endian in the array: low byte at index 0, high byte
            // at index 1. For example, 0x0102 would become {0x02, 0x01}; here data is 0, so both
            // bytes are 0.
            ushort data = (ushort)0U;
            byte[] dataBackToWriteFunction = new byte[2];

            dataBackToWriteFunction[1] = Convert.ToByte(((data >> 8) & 0xff));
            dataBackToWriteFunction[0] = Convert.ToByte((data & 0xff));

            // Pausing the background request thread keeps it from running during the
            // write-and-check exchange below. DoEvents then lets the UI process pending messages,
            // such as repainting the disabled button, before the call blocks.
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            print_prTestPage_log("设置储运模式测试");
            // The boolean result only selects which log line is printed. A false result is
            // reported as a timeout, with no retry, and the BMS state is left as the device left
            // it.
            if (scommWriteDataAndCheckReturn(ID, 0x400, dataBackToWriteFunction, 0x01, 30))
            {
                print_prTestPage_log("设置成功");
            }
            else
            {
                print_prTestPage_log("设置超时");
            }
            // A separator line is written after every attempt, success or timeout, so each
            // operation occupies its own block in the page log.
            print_prTestPage_line();

            // Resume is called after the result is logged, so polling restarts only once the write
            // exchange has finished.
            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();

            // The button is re-enabled on both the success and timeout paths because no early
            // return exists between disable and here.
            btn_LED_Set_off.Enabled = true;

        }

        /// <summary>
        /// Sets the BMS cell count from the text box. It writes to register 0x004B with a payload
        /// laid out differently from the other handlers.
        /// </summary>
        private void testSetMaxCells_btn_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }

            byte[] dataBackToWriteFunction = new byte[2];

            int customerCellNum = 0;

            // Only whole numbers 1 through 24 are accepted. TryParse failure, 0, negatives and 25
            // or more all show strInputInvild and return before the button is disabled. For
            // example, "16" passes and "25" is rejected.
            if (!int.TryParse(this.prCellNum_textBox1.Text, out customerCellNum) || customerCellNum <= 0 || customerCellNum >= 25)
            {
                System.Windows.Forms.MessageBox.Show(strInputInvild);
                return;
            }

            testSetMaxCells_btn.Enabled = false;

            // Unlike the little-endian packing elsewhere, index 0 is the constant 0x01 and index 1
            // carries the count. For example, an input of 16 gives {0x01, 0x10}.
            dataBackToWriteFunction[0] = 0x01;
            dataBackToWriteFunction[1] = (byte)customerCellNum;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            // The log shows the text box contents as typed, not the parsed integer, so leading or
            // trailing spaces that TryParse tolerates appear in the log.
            print_prTestPage_log("设置BMS串数：" + prCellNum_textBox1.Text);
            // This is the only call here whose last argument is 300 rather than 30; every other
            // handler in this file passes 30.
            if (scommWriteDataAndCheckReturn(ID, 0x004B, dataBackToWriteFunction, 0x01, 300))
            {
                print_prTestPage_log("设置成功");
            }
            else
            {
                print_prTestPage_log("设置超时");
            }
            print_prTestPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();

            testSetMaxCells_btn.Enabled = true;

        }

        /// <summary>
        /// Chooses a register and value from the balancing-mode combo text and writes that value.
        /// Three labels are recognised explicitly; any other non-empty text keeps the defaults.
        /// </summary>
        private void testBalaMode_btn_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }

            double tmpValue = 0.0;
            ushort data = (ushort)0;
            byte[] dataBackToWriteFunction = new byte[2];
            tmpValue = 0;
            // The defaults, register 0x0405 and value 0, match the first label's mapping.
            // Unrecognised text therefore behaves exactly like the first option.
            ushort reg = 0x0405;
            // WinForms ComboBox.Text is normally an empty string rather than null when nothing is
            // chosen, so the empty-string test is the check that rejects a missing selection.
            if (balaMode_comboBox.Text == null || "" == balaMode_comboBox.Text)
            {
                System.Windows.Forms.MessageBox.Show("没有选择要均衡的模式");
                return;
            }

            testBalaMode_btn.Enabled = false;

            // Mapping: the first label keeps 0x0405 with 0, the same write testAutoBala_btn_Click
            // makes. The second uses 0x03EA with 0, and the third uses 0x03EA with 1. The two
            // 0x03EA options differ only in the value.
            if ("自动均衡" == balaMode_comboBox.Text)
            {
                reg = 0x0405;
            }
            else if ("奇数串均衡" == balaMode_comboBox.Text)
            {
                reg = 0x03EA;
            }
            else if ("偶数串均衡" == balaMode_comboBox.Text)
            {
                reg = 0x03EA;
                tmpValue = 1;
            }

            // tmpValue is only ever 0 or 1 here, so the conversion to ushort yields 0 or 1 and the
            // high byte written is always 0.
            data = Convert.ToUInt16(tmpValue);

            dataBackToWriteFunction[1] = Convert.ToByte(((data >> 8) & 0xff));
            dataBackToWriteFunction[0] = Convert.ToByte((data & 0xff));

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            // The log records the combo text itself, so an unrecognised label is logged under its
            // own name even though the 0x0405 write is sent.
            print_prTestPage_log("设置均衡模式：" + balaMode_comboBox.Text);

            // reg is whichever register the label mapping chose, and the payload is packed the
            // same way as in the other handlers.
            if (scommWriteDataAndCheckReturn(ID, reg, dataBackToWriteFunction, 0x01, 30))
            {
                print_prTestPage_log("设置成功");
            }
            else
            {
                print_prTestPage_log("设置超时");
            }
            print_prTestPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();

            testBalaMode_btn.Enabled = true;

        }

        /// <summary>
        /// Writes a zero-based channel index, derived from the channel chosen in balaChan_comboBox,
        /// to register 0x03EB.
        /// </summary>
        private void testBalaChann_btn_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }

            ushort data = (ushort)0U;
            byte[] dataBackToWriteFunction = new byte[2];
            // An empty selection is rejected before the button is disabled, so the button stays
            // usable after the message box.
            if (balaChan_comboBox.Text == null || "" == balaChan_comboBox.Text)
            {
                System.Windows.Forms.MessageBox.Show("没有选择要均衡的通道号");
                return;
            }

            testBalaChann_btn.Enabled = false;
            // The displayed number is parsed as a byte and reduced by one. For example, "1"
            // becomes 0 and "3" becomes 2. Text that Convert.ToByte cannot parse throws here,
            // after the button has been disabled. "0" becomes -1, and the byte cast in the default
            // unchecked context turns it into 255.
            data = Convert.ToUInt16((byte)(Convert.ToByte(balaChan_comboBox.Text) - 1));

            // The channel index is at most 255, so the high byte at index 1 is always 0 and the
            // index sits in the low byte at index 0.
            dataBackToWriteFunction[1] = Convert.ToByte(((data >> 8) & 0xff));
            dataBackToWriteFunction[0] = Convert.ToByte((data & 0xff));

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            // The log message prints data, the zero-based value, not the combo text. Choosing "3"
            // therefore logs 2.
            print_prTestPage_log("设置指定串数，第" + data.ToString() + "串均衡");
            if (scommWriteDataAndCheckReturn(ID, 0x03EB, dataBackToWriteFunction, 0x01, 30))
            {
                print_prTestPage_log("设置成功");
            }
            else
            {
                print_prTestPage_log("设置超时");
            }
            print_prTestPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();

            testBalaChann_btn.Enabled = true;

        }

        /// <summary>
        /// Sends the selected voltage-calibration operation, using the combo's SelectedIndex
        /// directly as the value written.
        /// </summary>
        private void caliVolEn_btn_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }

            ushort data = (ushort)0U;
            byte[] dataBackToWriteFunction = new byte[2];
            // SelectedIndex is -1 when nothing is selected; only indices 0, 1 and 2 pass. Any
            // other index returns with a prompt before a button is disabled.
            if (caliVolEn_comboBox1.SelectedIndex < 0 || caliVolEn_comboBox1.SelectedIndex > 2)
            {
                System.Windows.Forms.MessageBox.Show("请选择操作类型");
                return;
            }

            // The control disabled and later re-enabled is caliVolEn_button1, not a control named
            // after this handler.
            caliVolEn_button1.Enabled = false;
            // The index becomes the payload value unchanged, so 0, 1 or 2 is written as {index,
            // 0}.
            data = (ushort)caliVolEn_comboBox1.SelectedIndex;

            dataBackToWriteFunction[1] = Convert.ToByte(((data >> 8) & 0xff));
            dataBackToWriteFunction[0] = Convert.ToByte((data & 0xff));

            // Indices 0 and 1 go to register 0x0418; index 2 goes to register 0x0424 and still
            // carries the value 2. For example, selecting the third entry writes {0x02, 0x00} to
            // 0x0424.
            ushort caliRegAdd = 0x0418;
            if (2 == data)
            {
                caliRegAdd = 0x0424;
            }

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            // The combo text is logged, so the log shows the label of the chosen operation rather
            // than its numeric index.
            print_prTestPage_log("设置电压校准：" + caliVolEn_comboBox1.Text);
            if (scommWriteDataAndCheckReturn(ID, caliRegAdd, dataBackToWriteFunction, 0x01, 30))
            {
                print_prTestPage_log("设置成功");
            }
            else
            {
                print_prTestPage_log("设置超时");
            }
            print_prTestPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();

            caliVolEn_button1.Enabled = true;
        }

        /// <summary>
        /// Writes 0 to register 0x03F3. testPrechrgOn_btn_Click writes 1 to the same register, so
        /// the pair toggles one register between 0 and 1.
        /// </summary>
        private void testPrechrgOff_btn_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }

            testPrechrgOff_btn.Enabled = false;

            ushort data = 0;
            byte[] dataBackToWriteFunction = new byte[2];
            // Convert.ToUInt16(0.0) is simply 0; the double literal changes nothing in the
            // resulting payload {0x00, 0x00}.
            data = Convert.ToUInt16(0.0);

            dataBackToWriteFunction[1] = Convert.ToByte(((data >> 8) & 0xff));
            dataBackToWriteFunction[0] = Convert.ToByte((data & 0xff));

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            print_prTestPage_log("设置预充断开");
            // Same register as the on handler. Only the value differs, so whichever of the two was
            // acknowledged last determines the state the BMS was asked for.
            if (scommWriteDataAndCheckReturn(ID, 0x03F3, dataBackToWriteFunction, 0x01, 30))
            {
                print_prTestPage_log("设置成功");
            }
            else
            {
                print_prTestPage_log("设置超时");
            }

            print_prTestPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();

            testPrechrgOff_btn.Enabled = true;
        }

        /// <summary>
        /// Counterpart of testPrechrgOff_btn_Click: the same register 0x03F3, with value 1.
        /// </summary>
        private void testPrechrgOn_btn_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }

            testPrechrgOn_btn.Enabled = false;
            ushort data = 0;
            byte[] dataBackToWriteFunction = new byte[2];

            // A value of 1 packs to {0x01, 0x00} in the little-endian layout used here.
            data = Convert.ToUInt16(1.0);

            dataBackToWriteFunction[1] = Convert.ToByte(((data >> 8) & 0xff));
            dataBackToWriteFunction[0] = Convert.ToByte((data & 0xff));

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            print_prTestPage_log("设置预充吸合");
            if (scommWriteDataAndCheckReturn(ID, 0x03F3, dataBackToWriteFunction, 0x01, 30))
            {
                print_prTestPage_log("设置成功");
            }
            else
            {
                print_prTestPage_log("设置超时");
            }
            print_prTestPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();

            testPrechrgOn_btn.Enabled = true;
        }

        /// <summary>
        /// Writes 1 to register 0x0406. The beep-off handler does not write 0 to this register; it
        /// writes 0 to a different register, 0x03F9.
        /// </summary>
        private void testBeepWarn_btn_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }

            testBeepWarn_btn.Enabled = false;
            ushort data = 0;
            byte[] dataBackToWriteFunction = new byte[2];
            data = Convert.ToUInt16(1.0);
            dataBackToWriteFunction[1] = Convert.ToByte(((data >> 8) & 0xff));
            dataBackToWriteFunction[0] = Convert.ToByte((data & 0xff));

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            print_prTestPage_log("设置蜂鸣器蜂鸣");
            // Register 0x0406 is written only by this handler in this file.
            if (scommWriteDataAndCheckReturn(ID, 0x0406, dataBackToWriteFunction, 0x01, 30))
            {
                print_prTestPage_log("设置成功");
            }
            else
            {
                print_prTestPage_log("设置超时");
            }
            print_prTestPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();

            testBeepWarn_btn.Enabled = true;
        }

        /// <summary>
        /// Writes 0 to register 0x03F9, which is separate from the 0x0406 register used by
        /// testBeepWarn_btn_Click.
        /// </summary>
        private void testBeepOff_btn_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }

            testBeepOff_btn.Enabled = false;
            ushort data = 0;
            byte[] dataBackToWriteFunction = new byte[2];
            data = Convert.ToUInt16(0.0);

            dataBackToWriteFunction[1] = Convert.ToByte(((data >> 8) & 0xff));
            dataBackToWriteFunction[0] = Convert.ToByte((data & 0xff));

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            print_prTestPage_log("设置蜂鸣器不响");
            // Register 0x03F9 is written only by this handler in this file.
            if (scommWriteDataAndCheckReturn(ID, 0x03F9, dataBackToWriteFunction, 0x01, 30))
            {
                print_prTestPage_log("设置成功");
            }
            else
            {
                print_prTestPage_log("设置超时");
            }
            print_prTestPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();

            testBeepOff_btn.Enabled = true;
        }

        /// <summary>
        /// Charge-port pair: this handler writes 1 to register 0x03F5, and testChrgOff_btn_Click
        /// writes 0 to the same register.
        /// </summary>
        private void testChrgOn_btn_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }

            testChrgOn_btn.Enabled = false;
            ushort data = 0;
            byte[] dataBackToWriteFunction = new byte[2];

            data = Convert.ToUInt16(1.0);

            dataBackToWriteFunction[1] = Convert.ToByte(((data >> 8) & 0xff));
            dataBackToWriteFunction[0] = Convert.ToByte((data & 0xff));

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            print_prTestPage_log("设置充电口吸合");
            // Register 0x03F5 with value 1 packed as {0x01, 0x00}.
            if (scommWriteDataAndCheckReturn(ID, 0x03F5, dataBackToWriteFunction, 0x01, 30))
            {
                print_prTestPage_log("设置成功");
            }
            else
            {
                print_prTestPage_log("设置超时");
            }
            print_prTestPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();

            testChrgOn_btn.Enabled = true;
        }

        /// <summary>
        /// Writes 0 to register 0x03F5, the same register testChrgOn_btn_Click sets to 1.
        /// </summary>
        private void testChrgOff_btn_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }

            testChrgOff_btn.Enabled = false;

            ushort data = 0;
            byte[] dataBackToWriteFunction = new byte[2];
            data = Convert.ToUInt16(0.0);

            dataBackToWriteFunction[1] = Convert.ToByte(((data >> 8) & 0xff));
            dataBackToWriteFunction[0] = Convert.ToByte((data & 0xff));

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            print_prTestPage_log("设置充电口断开");
            // A timeout here is only logged; the on/off buttons keep no record of the last state
            // they requested.
            if (scommWriteDataAndCheckReturn(ID, 0x03F5, dataBackToWriteFunction, 0x01, 30))
            {
                print_prTestPage_log("设置成功");
            }
            else
            {
                print_prTestPage_log("设置超时");
            }
            print_prTestPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();

            testChrgOff_btn.Enabled = true;
        }

        /// <summary>
        /// Discharge-port pair: this handler writes 1 to register 0x03F4, and testDsgOff_btn_Click
        /// writes 0 to the same register.
        /// </summary>
        private void testDsgOn_btn_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }

            testDsgOn_btn.Enabled = false;
            ushort data = 0;
            byte[] dataBackToWriteFunction = new byte[2];

            data = Convert.ToUInt16(1.0);

            dataBackToWriteFunction[1] = Convert.ToByte(((data >> 8) & 0xff));
            dataBackToWriteFunction[0] = Convert.ToByte((data & 0xff));

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            print_prTestPage_log("设置放电口吸合");
            // Register 0x03F4 with value 1 packed as {0x01, 0x00}.
            if (scommWriteDataAndCheckReturn(ID, 0x03F4, dataBackToWriteFunction, 0x01, 30))
            {
                print_prTestPage_log("设置成功");
            }
            else
            {
                print_prTestPage_log("设置超时");
            }
            print_prTestPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();

            testDsgOn_btn.Enabled = true;
        }

        /// <summary>
        /// Writes 0 to register 0x03F4, the register testDsgOn_btn_Click sets to 1.
        /// </summary>
        private void testDsgOff_btn_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }

            testDsgOff_btn.Enabled = false;
            ushort data = 0;
            byte[] dataBackToWriteFunction = new byte[2];
            data = Convert.ToUInt16(0.0);

            dataBackToWriteFunction[1] = Convert.ToByte(((data >> 8) & 0xff));
            dataBackToWriteFunction[0] = Convert.ToByte((data & 0xff));

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            print_prTestPage_log("设置放电口断开");
            if (scommWriteDataAndCheckReturn(ID, 0x03F4, dataBackToWriteFunction, 0x01, 30))
            {
                print_prTestPage_log("设置成功");
            }
            else
            {
                print_prTestPage_log("设置超时");
            }
            print_prTestPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();

            testDsgOff_btn.Enabled = true;
        }

        /// <summary>
        /// Writes 0 to register 0x400, the same write btn_LED_Set_off_Click makes. Both buttons
        /// produce identical traffic to the BMS.
        /// </summary>
        private void testSleep_btn_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }

            testSleep_btn.Enabled = false;
            ushort data = 0;
            byte[] dataBackToWriteFunction = new byte[2];
            data = Convert.ToUInt16(0.0);

            dataBackToWriteFunction[1] = Convert.ToByte(((data >> 8) & 0xff));
            dataBackToWriteFunction[0] = Convert.ToByte((data & 0xff));

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            print_prTestPage_log("设置BMS待机");
            // Because this writes the same register and value as btn_LED_Set_off_Click, a success
            // logged by either handler reflects the same command.
            if (scommWriteDataAndCheckReturn(ID, 0x400, dataBackToWriteFunction, 0x01, 30))
            {
                print_prTestPage_log("设置成功");
            }
            else
            {
                print_prTestPage_log("设置超时");
            }
            print_prTestPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();

            testSleep_btn.Enabled = true;
        }

        /// <summary>
        /// Writes 0 to register 0x3FA. The value carries no option; only the write to this register
        /// distinguishes the command.
        /// </summary>
        private void testReboot_btn_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }

            testReboot_btn.Enabled = false;

            ushort data = 0;
            byte[] dataBackToWriteFunction = new byte[2];

            data = Convert.ToUInt16(0.0);

            dataBackToWriteFunction[1] = Convert.ToByte(((data >> 8) & 0xff));
            dataBackToWriteFunction[0] = Convert.ToByte((data & 0xff));

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            print_prTestPage_log("设置BMS重启");
            // Success is reported as soon as the write is acknowledged. The handler makes no
            // further check that the BMS comes back afterwards before polling resumes.
            if (scommWriteDataAndCheckReturn(ID, 0x3FA, dataBackToWriteFunction, 0x01, 30))
            {
                print_prTestPage_log("设置成功");
            }
            else
            {
                print_prTestPage_log("设置超时");
            }
            print_prTestPage_line();

            // Polling resumes immediately after the acknowledgement, with no extra delay before
            // RequestBMSResponseDataInfThread restarts.
            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();

            testReboot_btn.Enabled = true;
        }

        /// <summary>
        /// Writes 0 to register 0x0405, exactly the write testBalaMode_btn_Click makes for its
        /// first label or for unrecognised text.
        /// </summary>
        private void testAutoBala_btn_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }

            testAutoBala_btn.Enabled = false;
            ushort data = 0;
            byte[] dataBackToWriteFunction = new byte[2];
            data = Convert.ToUInt16(0.0);

            dataBackToWriteFunction[1] = Convert.ToByte(((data >> 8) & 0xff));
            dataBackToWriteFunction[0] = Convert.ToByte((data & 0xff));

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            print_prTestPage_log("设置自动均衡模式");
            // Register 0x0405 is also reachable through the balancing-mode combo, so either button
            // can issue this command.
            if (scommWriteDataAndCheckReturn(ID, 0x0405, dataBackToWriteFunction, 0x01, 30))
            {
                print_prTestPage_log("设置成功");
            }
            else
            {
                print_prTestPage_log("设置超时");
            }
            print_prTestPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();

            testAutoBala_btn.Enabled = true;
        }

        /// <summary>
        /// Writes 0 to register 0x0407; the value is always 0, so only the register selects the
        /// action.
        /// </summary>
        private void testClearCnt_btn_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }

            testClearCnt_btn.Enabled = false;
            ushort data = 0;
            byte[] dataBackToWriteFunction = new byte[2];
            data = Convert.ToUInt16(0.0);
            dataBackToWriteFunction[1] = Convert.ToByte(((data >> 8) & 0xff));
            dataBackToWriteFunction[0] = Convert.ToByte((data & 0xff));

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            print_prTestPage_log("设置深度恢复出厂设置");

            // No confirmation dialog precedes this write. One click sends it immediately once the
            // connection guard passes.
            if (scommWriteDataAndCheckReturn(ID, 0x0407, dataBackToWriteFunction, 0x01, 30))
            {
                print_prTestPage_log("设置成功");
            }
            else
            {
                print_prTestPage_log("设置超时");
            }
            print_prTestPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();

            testClearCnt_btn.Enabled = true;
        }

        /// <summary>
        /// Heating pair: this handler writes 1 to register 0x416, and htEnOff_btn_Click writes 0 to
        /// the same register.
        /// </summary>
        private void htEnOn_btn_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }

            htEnOn_btn.Enabled = false;
            ushort data = 0;
            byte[] dataBackToWriteFunction = new byte[2];

            data = Convert.ToUInt16(1.0);

            dataBackToWriteFunction[1] = Convert.ToByte(((data >> 8) & 0xff));
            dataBackToWriteFunction[0] = Convert.ToByte((data & 0xff));

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            print_prTestPage_log("设置开启加热测试");
            // Register 0x416 with value 1 packed as {0x01, 0x00}.
            if (scommWriteDataAndCheckReturn(ID, 0x416, dataBackToWriteFunction, 0x01, 30))
            {
                print_prTestPage_log("设置成功");
            }
            else
            {
                print_prTestPage_log("设置超时");
            }
            print_prTestPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();

            htEnOn_btn.Enabled = true;
        }

        /// <summary>
        /// Writes 0 to register 0x416, the register htEnOn_btn_Click sets to 1.
        /// </summary>
        private void htEnOff_btn_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }

            htEnOff_btn.Enabled = false;
            ushort data = 0;
            byte[] dataBackToWriteFunction = new byte[2];

            data = Convert.ToUInt16(0.0);

            dataBackToWriteFunction[1] = Convert.ToByte(((data >> 8) & 0xff));
            dataBackToWriteFunction[0] = Convert.ToByte((data & 0xff));

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            print_prTestPage_log("设置加热关闭测试");
            if (scommWriteDataAndCheckReturn(ID, 0x416, dataBackToWriteFunction, 0x01, 30))
            {
                print_prTestPage_log("设置成功");
            }
            else
            {
                print_prTestPage_log("设置超时");
            }
            print_prTestPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();

            htEnOff_btn.Enabled = true;
        }

        /// <summary>
        /// Writes 1 to register 0x0417, and supperModeOut_btn_Click writes 0 there. The controls
        /// toggled are supperModeIn_button1 and supperModeOut_button2, not controls named after the
        /// handlers.
        /// </summary>
        private void supperModeIn_btn_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }

            // Disables supperModeIn_button1, which must be the button re-enabled at the end so
            // that it does not stay disabled.
            supperModeIn_button1.Enabled = false;
            ushort data = 0;
            byte[] dataBackToWriteFunction = new byte[2];

            data = Convert.ToUInt16(1.0);

            dataBackToWriteFunction[1] = Convert.ToByte(((data >> 8) & 0xff));
            dataBackToWriteFunction[0] = Convert.ToByte((data & 0xff));

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            print_prTestPage_log("设置进入超级模式");
            // Register 0x0417 with value 1 packed as {0x01, 0x00}.
            if (scommWriteDataAndCheckReturn(ID, 0x0417, dataBackToWriteFunction, 0x01, 30))
            {
                print_prTestPage_log("设置成功");
            }
            else
            {
                print_prTestPage_log("设置超时");
            }
            print_prTestPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();

            supperModeIn_button1.Enabled = true;
        }

        /// <summary>
        /// Writes 0 to register 0x0417, undoing the value 1 that supperModeIn_btn_Click writes.
        /// </summary>
        private void supperModeOut_btn_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }

            // Disables supperModeOut_button2; the same control is re-enabled after the write.
            supperModeOut_button2.Enabled = false;
            ushort data = 0;
            byte[] dataBackToWriteFunction = new byte[2];

            data = Convert.ToUInt16(0.0);

            dataBackToWriteFunction[1] = Convert.ToByte(((data >> 8) & 0xff));
            dataBackToWriteFunction[0] = Convert.ToByte((data & 0xff));

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            print_prTestPage_log("设置退出超级模式");
            if (scommWriteDataAndCheckReturn(ID, 0x0417, dataBackToWriteFunction, 0x01, 30))
            {
                print_prTestPage_log("设置成功");
            }
            else
            {
                print_prTestPage_log("设置超时");
            }
            print_prTestPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();

            supperModeOut_button2.Enabled = true;
        }

        /// <summary>
        /// Writes 0 to register 0x408. The value is constant, so each successful click sends the
        /// same command.
        /// </summary>
        private void testAddRepair_btn_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }

            testAddRepair_btn.Enabled = false;
            ushort data = 0;
            byte[] dataBackToWriteFunction = new byte[2];

            data = Convert.ToUInt16(0.0);

            dataBackToWriteFunction[1] = Convert.ToByte(((data >> 8) & 0xff));
            dataBackToWriteFunction[0] = Convert.ToByte((data & 0xff));

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }

            print_prTestPage_log("设置返修次数加1");
            // Every click sends another write to 0x408. The disabled button only prevents overlap
            // while a write is in flight, not repeated clicks afterwards.
            if (scommWriteDataAndCheckReturn(ID, 0x408, dataBackToWriteFunction, 0x01, 30))
            {
                print_prTestPage_log("设置成功");
            }
            else
            {
                print_prTestPage_log("设置超时");
            }
            print_prTestPage_line();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();

            testAddRepair_btn.Enabled = true;
        }
    }
}
