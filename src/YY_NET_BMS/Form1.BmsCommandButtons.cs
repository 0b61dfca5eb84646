/*
 * Turns button clicks on the BMS command pages into single-register writes to the BMS over the
 * serial link, and parses a hardware-configuration block read from the BMS into the shared stBMS
 * state. Every click handler follows the same sequence: check that the port is open and that
 * stBMS.isRs485Ack is set, disable its own button, pack a 16-bit value into a two-byte buffer with
 * the low byte first, suspend RequestBMSResponseDataInfThread, send with
 * scommWriteDataAndCheckReturn, log or show the outcome, then resume the thread and enable the
 * button again. Handlers differ mainly in the register number, the value sent and where the result
 * is reported. paserHwCfgStream fills stBMS only when the block's leading word matches, and only
 * then refreshes the advanced-settings page.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace YY_NET_BMS
{
    public partial class Form1 : Form
    {


        //温度偏移值，负温度
        #region "用户界面控制区"





        

        #endregion

        #region "用户界面消息回调区"

        //[GUIUI]用户界面设置用户指令	0005H
        private void BMSCMD_chrgOn_Click(System.Object sender, System.EventArgs e)
        {
            // Both the open port and the acknowledged RS485 link are required. If either is
            // missing, the handler returns before touching the button or the polling thread, so
            // nothing has to be restored.
            if (false == Comm.IsOpen || false == stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show(strCloseOrDisconn);
                return;
            }

            // The button stays disabled until the end because Application.DoEvents below pumps the
            // message queue, and a second click on the same button could otherwise start this
            // handler again while the first write is still in progress.
            BMSCMD_chrgOn.Enabled = false;

            UInt16 AF = 0; //定义值
            byte[] txBuff = new byte[2];

            //值计算
            AF = Convert.ToUInt16((1));

            // The buffer holds the value with the low byte first: txBuff[0] = AF & 0xff and
            // txBuff[1] = AF >> 8. For AF = 1 this gives txBuff[0] = 0x01 and txBuff[1] = 0x00.
            // Masking with 0xff keeps each part within 0..255, so Convert.ToByte cannot throw.
            txBuff[1] = Convert.ToByte(AF >> 8 & 0xff);
            txBuff[0] = Convert.ToByte(AF & 0xff);

            // The polling thread is paused so that its requests and replies do not interleave on
            // the port with this write. DoEvents then lets the UI process pending messages while
            // the poller is stopped.
            if (RequestBMSResponseDataInfThread.IsAlive == true)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }
            
            // The log target depends on the tab that is open. On tabAdvanceSetPage the
            // upgrade/test log gets the button text with strSet in front; on any other tab the
            // user-page log gets a fixed message. The same tab test is repeated for the result and
            // for the separator line, so both land in the same log as the first entry.
            if (this.tabBMS.SelectedTab.Name == "tabAdvanceSetPage")
            {
                print_upgTestPage_log(strSet + BMSCMD_chrgOn.Text);
            }
            else
            {
                print_userPage_log("设置测试充电接触器吸合");
            }
            // Writes the two-byte payload to register 0x3f5 with a count of 1. A true result is
            // logged as strSetSuc and false as strSetTimeout. The charge-on and charge-off
            // handlers use the same register and the same final argument of 500 and differ only in
            // the value, 1 or 0.
            if (scommWriteDataAndCheckReturn(ID, 0x3f5, txBuff, 1, 500) == true)
            {
                if (this.tabBMS.SelectedTab.Name == "tabAdvanceSetPage")
                {
                    print_upgTestPage_log(strSetSuc);
                }
                else
                {
                    print_userPage_log(strSetSuc);
                }
            }
            else
            {
                if (this.tabBMS.SelectedTab.Name == "tabAdvanceSetPage")
                {
                    print_upgTestPage_log(strSetTimeout);
                }
                else
                {
                    print_userPage_log(strSetTimeout);
                }
            }

            if (this.tabBMS.SelectedTab.Name == "tabAdvanceSetPage")
            {
                print_upgTestPage_line();
            }
            else
            {
                print_userPage_line();
            }

            // The poller is restarted and the button enabled again only after the result has been
            // logged, so polling does not start up in the middle of the exchange.
            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();
            BMSCMD_chrgOn.Enabled = true;
        }

        //[GUIUI]用户界面设置用户指令	0005H
        private void BMSCMD_chrgOff_Click(System.Object sender, System.EventArgs e)
        {
            if (false == Comm.IsOpen || false == stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show(strCloseOrDisconn);
                return;
            }

            BMSCMD_chrgOff.Enabled = false;

            UInt16 AF = 0; //定义值
            byte[] txBuff = new byte[2];

            //值计算
            AF = Convert.ToUInt16((0));

            txBuff[1] = Convert.ToByte(AF >> 8 & 0xff);
            txBuff[0] = Convert.ToByte(AF & 0xff);

            if (RequestBMSResponseDataInfThread.IsAlive == true)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }
            
            if (this.tabBMS.SelectedTab.Name == "tabAdvanceSetPage")
            {
                print_upgTestPage_log(strSet + BMSCMD_chrgOff.Text);
            }
            else
            {
                print_userPage_log("设置测试充电接触器断开");
            }

            // Same register 0x3f5 and the same final argument as the charge-on handler. Only the
            // payload differs.
            if (scommWriteDataAndCheckReturn(ID, 0x3f5, txBuff, 1, 500) == true)
            {
                if (this.tabBMS.SelectedTab.Name == "tabAdvanceSetPage")
                {
                    print_upgTestPage_log(strSetSuc);
                }
                else
                {
                    print_userPage_log(strSetSuc);
                }
            }
            else
            {
                if (this.tabBMS.SelectedTab.Name == "tabAdvanceSetPage")
                {
                    print_upgTestPage_log(strSetTimeout);
                }
                else
                {
                    print_userPage_log(strSetTimeout);
                }
            }

            if (this.tabBMS.SelectedTab.Name == "tabAdvanceSetPage")
            {
                print_upgTestPage_line();
            }
            else
            {
                print_userPage_line();
            }


            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();
            BMSCMD_chrgOff.Enabled = true;
        }

        //[GUIUI]用户界面设置用户指令	0005H
        private void BMSCMD_dsgOn_Click(System.Object sender, System.EventArgs e)
        {
            if (false == Comm.IsOpen || false == stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show(strCloseOrDisconn);
                return;
            }

            BMSCMD_dsgOn.Enabled = false;

            UInt16 AF = 0; //定义值
            byte[] txBuff = new byte[2];

            //值计算
            AF = Convert.ToUInt16((1));

            txBuff[1] = Convert.ToByte(AF >> 8 & 0xff);
            txBuff[0] = Convert.ToByte(AF & 0xff);

            if (RequestBMSResponseDataInfThread.IsAlive == true)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }
            
            if (this.tabBMS.SelectedTab.Name == "tabAdvanceSetPage")
            {
                print_upgTestPage_log(strSet + BMSCMD_dsgOn.Text);
            }
            else
            {
                print_userPage_log("设置测试放电继电器吸合");
            }
            // The discharge commands write register 0x3f4 with 600 as the final argument, against
            // 0x3f5 and 500 for the charge commands. A value of 1 is sent here and 0 in the off
            // handler.
            if (scommWriteDataAndCheckReturn(ID, 0x3f4, txBuff, 1, 600) == true)
            {
                if (this.tabBMS.SelectedTab.Name == "tabAdvanceSetPage")
                {
                    print_upgTestPage_log(strSetSuc);
                }
                else
                {
                    print_userPage_log(strSetSuc);
                }
            }
            else
            {
                if (this.tabBMS.SelectedTab.Name == "tabAdvanceSetPage")
                {
                    print_upgTestPage_log(strSetTimeout);
                }
                else
                {
                    print_userPage_log(strSetTimeout);
                }
            }
            if (tabBMS.SelectedTab.Name == "tabAdvanceSetPage")
            {
                print_upgTestPage_line();
            }
            else
            {
                print_userPage_line();
            }

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();
            BMSCMD_dsgOn.Enabled = true;
        }

        //[GUIUI]用户界面设置用户指令	0005H
        private void BMSCMD_dsgOff_Click(System.Object sender, System.EventArgs e)
        {
            if (false == Comm.IsOpen || false == stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show(strCloseOrDisconn);
                return;
            }

            BMSCMD_dsgOff.Enabled = false;

            UInt16 AF = 0; //定义值
            byte[] txBuff = new byte[2];

            //值计算
            AF = Convert.ToUInt16((0));

            txBuff[1] = Convert.ToByte(AF >> 8 & 0xff);
            txBuff[0] = Convert.ToByte(AF & 0xff);

            if (RequestBMSResponseDataInfThread.IsAlive == true)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }
            
            if (this.tabBMS.SelectedTab.Name == "tabAdvanceSetPage")
            {
                print_upgTestPage_log(strSet + BMSCMD_dsgOff.Text);
            }
            else
            {
                print_userPage_log("设置放电继电器断开:");
            }
            // Same register and arguments as the discharge-on handler, with a zero payload.
            if (scommWriteDataAndCheckReturn(ID, 0x3f4, txBuff, 1, 600) == true)
            {
                if (this.tabBMS.SelectedTab.Name == "tabAdvanceSetPage")
                {
                    print_upgTestPage_log(strSetSuc);
                }
                else
                {
                    print_userPage_log(strSetSuc);
                }
            }
            else
            {
                if (this.tabBMS.SelectedTab.Name == "tabAdvanceSetPage")
                {
                    print_upgTestPage_log(strSetTimeout);
                }
                else
                {
                    print_userPage_log(strSetTimeout);
                }
            }
            if (tabBMS.SelectedTab.Name == "tabAdvanceSetPage")
            {
                print_upgTestPage_line();
            }
            else
            {
                print_userPage_line();
            }


            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();
            BMSCMD_dsgOff.Enabled = true;
        }

        //[GUIUI]用户界面设置用户指令	0005H
        private void BMSCMD_beepOn_Click(System.Object sender, System.EventArgs e)
        {
            if (false == Comm.IsOpen || false == stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show(strCloseOrDisconn);
                return;
            }

            BMSCMD_beepOn.Enabled = false;

            UInt16 AF = 0; //定义值
            byte[] txBuff = new byte[2];

            //值计算
            AF = Convert.ToUInt16((1));

            txBuff[1] = Convert.ToByte(AF >> 8 & 0xff);
            txBuff[0] = Convert.ToByte(AF & 0xff);

            if (RequestBMSResponseDataInfThread.IsAlive == true)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }
            
            // Unlike the charge and discharge handlers, the beeper handlers always log to the
            // upgrade/test page, whichever tab is selected.
            print_upgTestPage_log(strSet + BMSCMD_beepOn.Text);
            // The beeper is controlled through register 0x3f9 with 30 as the final argument. This
            // handler sends 1 and the off handler sends 0.
            if (scommWriteDataAndCheckReturn(ID, 0x3f9, txBuff, 1, 30) == true)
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
            BMSCMD_beepOn.Enabled = true;
        }

        //[GUIUI]用户界面设置用户指令	0005H
        private void BMSCMD_beepOff_Click(System.Object sender, System.EventArgs e)
        {
            if (false == Comm.IsOpen || false == stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show(strCloseOrDisconn);
                return;
            }

            BMSCMD_beepOff.Enabled = false;

            UInt16 AF = 0; //定义值
            byte[] txBuff = new byte[2];

            //值计算
            AF = Convert.ToUInt16((0));

            txBuff[1] = Convert.ToByte(AF >> 8 & 0xff);
            txBuff[0] = Convert.ToByte(AF & 0xff);

            if (RequestBMSResponseDataInfThread.IsAlive == true)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }
            
            print_upgTestPage_log(strSet + BMSCMD_beepOff.Text);
            // Same register 0x3f9 as beep-on, with both payload bytes zero.
            if (scommWriteDataAndCheckReturn(ID, 0x3f9, txBuff, 1, 30) == true)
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
            BMSCMD_beepOff.Enabled = true;
        }

        //[GUIUI]进入复位BMS		0xffff
        private void MBSCMD_reBoot_Click(object sender, System.EventArgs e)
        {
            // This guard shows a literal message instead of the shared strCloseOrDisconn text, but
            // the condition is the same as in the other handlers.
            if (false == Comm.IsOpen || false == stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }

            MBSCMD_reBoot.Enabled = false;

            UInt16 AF = 0; //定义值
            byte[] txBuff = new byte[2];

            //值计算
            AF = Convert.ToUInt16((0));

            txBuff[1] = Convert.ToByte(AF >> 8 & 0xff);
            txBuff[0] = Convert.ToByte(AF & 0xff);

            if (RequestBMSResponseDataInfThread.IsAlive == true)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }
            
            print_upgTestPage_log(strSet + MBSCMD_reBoot.Text);
            // Register 0x3fa receives a zero payload. The value carries no choice here; the write
            // to this register alone is the command.
            if (scommWriteDataAndCheckReturn(ID, 0x3fa, txBuff, 1, 30) == true)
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
            MBSCMD_reBoot.Enabled = true;
        }

        //[GUIUI]恢复出厂设置		0xffff
        private void MBSCMD_revertPa_Click(System.Object sender, System.EventArgs e)
        {
            if (false == Comm.IsOpen || false == stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show(strCloseOrDisconn);
                return;
            }

            MBSCMD_revertPa.Enabled = false;

            UInt16 AF = 0; //定义值
            byte[] txBuff = new byte[2];

            //值计算
            AF = Convert.ToUInt16((0));

            txBuff[1] = Convert.ToByte(AF >> 8 & 0xff);
            txBuff[0] = Convert.ToByte(AF & 0xff);

            if (RequestBMSResponseDataInfThread.IsAlive == true)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }
            
            print_upgTestPage_log(strSet + MBSCMD_revertPa.Text);
            // Register 0x3fb also receives a fixed zero payload, and the result is logged only on
            // the upgrade/test page.
            if (scommWriteDataAndCheckReturn(ID, 0x3fb, txBuff, 1, 30) == true)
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
            MBSCMD_revertPa.Enabled = true;
        }

        //[GUIUI]清除运行次数	0xffff
        private void MBSCMD_clsRunTime_Click(System.Object sender, System.EventArgs e)
        {
            if (false == Comm.IsOpen || false == stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show(strCloseOrDisconn);
                return;
            }

            MBSCMD_clsRunTime.Enabled = false;

            UInt16 AF = 0; //定义值
            byte[] txBuff = new byte[2];

            //值计算
            AF = Convert.ToUInt16((0));

            txBuff[1] = Convert.ToByte(AF >> 8 & 0xff);
            txBuff[0] = Convert.ToByte(AF & 0xff);

            if (RequestBMSResponseDataInfThread.IsAlive == true)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }
            print_upgTestPage_log(strSet + MBSCMD_clsRunTime.Text);
            // Register 0x3fe with a zero payload, following the same suspend, write, log and
            // resume sequence as the handlers above.
            if (scommWriteDataAndCheckReturn(ID, 0x3fe, txBuff, 1, 30) == true)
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
            MBSCMD_clsRunTime.Enabled = true;
        }

        //[GUIUI]进入磁干扰工艺 0xffff
        private void MBSCMD_curtCaliStep1_Click(System.Object sender, System.EventArgs e)
        {
            if (false == Comm.IsOpen || false == stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show(strCloseOrDisconn);
                return;
            }
                

            // Empty text is rejected before the button is disabled and before the poller is
            // touched, so this early return needs no clean-up. Later validation failures have to
            // enable the button again themselves.
            if ("" == this.curtCaliStep1_comboBox.Text)
            {
                System.Windows.Forms.MessageBox.Show(strInputInvild);
                return;
            }

            MBSCMD_curtCaliStep1.Enabled = false;

            UInt16 AF = 0; //定义值
            byte[] txBuff = new byte[2];

            //值计算
            string str = curtCaliStep1_comboBox.Text;
            // The combo text is expected to end in a single unit character, which is stripped
            // before parsing. An empty string was rejected above, and a one-character text leaves
            // an empty string here, which is reported as invalid input.
            str = str.Substring(0, str.Length - 1);
            Int16 step1;
            if (!Int16.TryParse(str, out step1) || step1 < 0)
            {
                System.Windows.Forms.MessageBox.Show(strInputInvild);
                MBSCMD_curtCaliStep1.Enabled = true;
                return;
            }
            // Negative parsed values are rejected above, so only zero or positive entries
            // reach the multiply.
            AF = Convert.ToUInt16(step1);
            // The entry is scaled by 100 in int arithmetic and then cast to UInt16, which keeps
            // the result modulo 65536. For "50A": the trailing character is removed, 50 * 100 =
            // 5000 = 0x1388, so txBuff[0] = 0x88 and txBuff[1] = 0x13. Entries up to 655 fit; 700
            // gives 70000, which becomes 4464.
            AF = (UInt16)(AF * 100);

            txBuff[1] = Convert.ToByte(AF >> 8 & 0xff);
            txBuff[0] = Convert.ToByte(AF & 0xff);

            if (RequestBMSResponseDataInfThread.IsAlive == true)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }
            // After the poller is suspended, the handler waits 200 ms and then empties the receive
            // buffer. Bytes that arrived before this write are thrown away and are not part of the
            // reply check. The buffer is emptied again after the write, before polling resumes.
            System.Threading.Thread.Sleep(200);
            scommClearRecvBuf();
            
            // Register 0x401 receives the scaled value. The result appears in a modal MessageBox
            // headed by label220's text, so the poller stays suspended and the button disabled
            // until the user closes the box.
            if (scommWriteDataAndCheckReturn(ID, 0x401, txBuff, 1, 30) == true)
            {
                System.Windows.Forms.MessageBox.Show(label220.Text + strSetSuc);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(label220.Text + strSetTimeout);
            }
            scommClearRecvBuf();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();
            MBSCMD_curtCaliStep1.Enabled = true;
        }


        //[GUIUI]进入精度工艺 0xffff
        private void MBSCMD_curtCaliStep2_Click(System.Object sender, System.EventArgs e)
        {
            if (false == Comm.IsOpen || false == stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show(strCloseOrDisconn);
                return;
            }

            if ("" == this.curtCaliStep2_comboBox.Text)
            {
                System.Windows.Forms.MessageBox.Show(strInputInvild);
                return;
            }

            MBSCMD_curtCaliStep2.Enabled = false;

            UInt16 AF = 0; //定义值
            byte[] txBuff = new byte[2];

            //值计算
            string str = curtCaliStep2_comboBox.Text;
            // As in step 1, the last character of the combo text is removed before parsing.
            // Negative or non-numeric entries enable the button again and return before the poller
            // is suspended.
            str = str.Substring(0, str.Length - 1);
            Int16 step2;
            if (!Int16.TryParse(str, out step2) || step2 < 0)
            {
                System.Windows.Forms.MessageBox.Show(strInputInvild);
                MBSCMD_curtCaliStep2.Enabled = true;
                return;
            }
            AF = Convert.ToUInt16(step2);
            // Same scaling by 100 and the same modulo-65536 cast as step 1. For example, "20A"
            // becomes 2000 = 0x07D0, so txBuff[0] = 0xD0 and txBuff[1] = 0x07.
            AF = (UInt16)(AF * 100);

            txBuff[1] = Convert.ToByte(AF >> 8 & 0xff);
            txBuff[0] = Convert.ToByte(AF & 0xff);

            if (RequestBMSResponseDataInfThread.IsAlive == true)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }
            System.Threading.Thread.Sleep(200);
            scommClearRecvBuf();
            
            // The step 2 value goes to register 0x402, using the same sleep and buffer-clearing
            // sequence as step 1. The result is shown in a modal box headed by label219's text.
            if (scommWriteDataAndCheckReturn(ID, 0x402, txBuff, 1, 30) == true)
            {
                System.Windows.Forms.MessageBox.Show(label219.Text + strSetSuc);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(label219.Text + strSetTimeout);
            }
            scommClearRecvBuf();

            RequestBMSResponseDataInfThread.Resume();
            System.Windows.Forms.Application.DoEvents();
            MBSCMD_curtCaliStep2.Enabled = true;
        }


        //[GUIUI]用户界面设置电流校准增益值指令
        private void curtCaliGain1_button_Click(System.Object sender, System.EventArgs e)
        {
            if (false == Comm.IsOpen || false == stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show(strCloseOrDisconn);
                return;
            }

            curtCaliGain1_button.Enabled = false;

            int value = 0;
            Int16 AF = 0; //定义值
            byte[] txBuff = new byte[2];

            // The gain is signed and must fit Int16. A non-number or an out-of-range value is
            // reported as invalid input and the button is enabled again, before the poller is
            // suspended.
            if (!Int16.TryParse(curtCaliGain1_textBox.Text, out AF))
            {
                System.Windows.Forms.MessageBox.Show(strInputInvild);
                curtCaliGain1_button.Enabled = true;
                return;
            }
            // The parsed Int16 is copied into an int only for the log line, so the entered signed
            // value is shown as typed, not as the raw bytes.
            value = AF;

            // Negative gains are sent in two's complement. For -5, AF >> 8 is -1, and masking
            // gives txBuff[1] = 0xFF, while txBuff[0] = -5 & 0xff = 0xFB. Positive 300 gives
            // txBuff[0] = 0x2C and txBuff[1] = 0x01.
            txBuff[1] = Convert.ToByte(AF >> 8 & 0xff);
            txBuff[0] = Convert.ToByte(AF & 0xff);

            if (RequestBMSResponseDataInfThread.IsAlive == true)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }
            
            print_upgTestPage_log(strSet + label48.Text + ": " + value.ToString());
            // The gain goes to register 0x82. The log line built above carries label48's text and
            // the value, followed by the success or timeout message.
            if (scommWriteDataAndCheckReturn(ID, 0x82, txBuff, 1, 30) == true)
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
            curtCaliGain1_button.Enabled = true;
        }


        /// <summary>
        /// [GUIUI]用户界面设置电流校准偏移量1
        /// </summary>
        private void curtCaliOff1_button_Click(System.Object sender, System.EventArgs e)
        {
            if (false == Comm.IsOpen || false == stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show(strCloseOrDisconn);
                return;
            }

            curtCaliOff1_button.Enabled = false;

            int value = 0;
            Int16 AF = 0; //定义值
            byte[] txBuff = new byte[2];

            // The offset is parsed as a signed Int16 in the same way as the gain. Out-of-range or
            // non-numeric text enables the button again and returns before the poller is
            // suspended.
            if (!Int16.TryParse(curtCaliOffset1_textBox.Text, out AF))
            {
                System.Windows.Forms.MessageBox.Show(strInputInvild);
                curtCaliOff1_button.Enabled = true;
                return;
            }
            value = AF;

            txBuff[1] = Convert.ToByte(AF >> 8 & 0xff);
            txBuff[0] = Convert.ToByte(AF & 0xff);

            if (RequestBMSResponseDataInfThread.IsAlive == true)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }
            
            print_upgTestPage_log(strSet + label50.Text + ": " + value.ToString());
            // The offset is written to register 0x83, next to the gain register 0x82, and is
            // packed the same way, so negative offsets are also sent in two's complement.
            if (scommWriteDataAndCheckReturn(ID, 0x83, txBuff, 1, 30) == true)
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
            curtCaliOff1_button.Enabled = true;
        }

        //[GUIUI]进入休眠		0xffff
        private void MBSCMD_intoSleep_Click(System.Object sender, System.EventArgs e)
        {
            if (false == Comm.IsOpen || false == stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show(strCloseOrDisconn);
                return;
            }

            MBSCMD_intoSleep.Enabled = false;

            UInt16 AF = 0; //定义值
            byte[] txBuff = new byte[2];

            //值计算
            AF = Convert.ToUInt16((0));

            txBuff[1] = Convert.ToByte(AF >> 8 & 0xff);
            txBuff[0] = Convert.ToByte(AF & 0xff);

            if (RequestBMSResponseDataInfThread.IsAlive == true)
            {
                RequestBMSResponseDataInfThread.Suspend();
                System.Windows.Forms.Application.DoEvents();
            }
            
            print_upgTestPage_log(strSet + MBSCMD_intoSleep.Text);
            // Register 0x400 receives a zero payload; the write to this register alone is the
            // command.
            if (scommWriteDataAndCheckReturn(ID, 0x400, txBuff, 1, 30) == true)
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
            MBSCMD_intoSleep.Enabled = true;
        }

        //[GUIUI]LED&蜂鸣器设置	0XFFFF
        private void btn_LED_Set_Click(object sender, EventArgs e)
        {
            if (false == Comm.IsOpen || false == stBMS.isRs485Ack)
            {
                System.Windows.Forms.MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }

            // The button disabled and enabled again here is btn_LED_Set_on, not the sender, so
            // this handler depends on that control existing on the form.
            this.btn_LED_Set_on.Enabled = false;

            UInt16 AF = 0; //定义值
            byte[] txBuff = new byte[2];

            //值计算
            AF = Convert.ToUInt16((0));

            txBuff[1] = Convert.ToByte(AF >> 8 & 0xff);
            txBuff[0] = Convert.ToByte(AF & 0xff);

            if (RequestBMSResponseDataInfThread.IsAlive == true)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            
            // Logging goes to the production-test page with fixed text instead of the strSet,
            // strSetSuc and strSetTimeout strings used by the other handlers.
            print_prTestPage_log("设置灯+蜂鸣器测试");
            // Register 0x403 receives a zero payload. Its result is logged on the production-test
            // page, followed by that page's separator line.
            if (scommWriteDataAndCheckReturn(ID, 0x403, txBuff, 1, 30) == true)
            {
                print_prTestPage_log("设置成功");
            }
            else
            {
                print_prTestPage_log("设置超时");
            }
            print_prTestPage_line();


            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            this.btn_LED_Set_on.Enabled = true;
        }

        /// <summary>
        /// Fills stBMS with hardware-configuration fields taken from fixed positions in Data, but
        /// only when the first value, read by byte2UInt32 at position 0, equals a fixed constant.
        /// After every field is set it refreshes the advanced-settings page and recolours its
        /// labels and combo boxes. On a mismatch it shows a message and leaves stBMS and the page
        /// unchanged.
        /// </summary>
        void paserHwCfgStream(byte[] Data)
        {
            // Index stays 0, so each offset below is counted from the start of Data.
            UInt16 Index = 0;
            UInt32 magic = stBMS.byte2UInt32(Data, Index, 0);
            // The leading word has to match before any field is written. This stops a block that
            // does not start with the expected value from partly overwriting stBMS.
            if (1720193314u == magic)
            {
                stBMS.SN = stBMS.byte2Sn(Data, Index, 4);
                // Several offsets (5, 43, 44, 45, 46 and 47) are read twice with the selector
                // "Low" or "High", so two one-byte fields are taken from the same offset. Which
                // part byte2byte returns for each selector is decided by that helper.
                stBMS.testerId = stBMS.byte2byte(Data, Index, 5,"Low");
                stBMS.prBatch = stBMS.byte2byte(Data, Index,5, "High");
                stBMS.hwTypeName = stBMS.byte2hwTypeName(Data, Index, 8);
                stBMS.prTypeName = stBMS.byte2prTypeName(Data, Index, 21);

                stBMS.hwVer = stBMS.byte2byte(Data, Index, 39, "High");
                // The manufacture date is read at _TMP_OFFSET instead of at a literal offset like
                // the other fields.
                stBMS.madeDate = stBMS.byte2madeDate(Data, Index, _TMP_OFFSET);
                stBMS.maxCurt = stBMS.byte2UInt16(Data, Index, 42);
                stBMS.switchType = stBMS.byte2byte(Data, Index, 43, "High");
                stBMS.switchSerial = stBMS.byte2byte(Data, Index, 43, "Low");
                stBMS.lowBqType = stBMS.byte2byte(Data, Index,44,"High");
                stBMS.hiBqType = stBMS.byte2byte(Data, Index, 44,"Low");
                stBMS.mosTempNum = stBMS.byte2byte(Data, Index, 45, "High");
                stBMS.balanceTempNum = stBMS.byte2byte(Data, Index, 45, "Low"); 


                stBMS.BatTempNum = stBMS.byte2byte(Data, Index, 46, "High");
                stBMS.shuntNum = stBMS.byte2byte(Data, Index, 46, "Low");
                stBMS.shuntResis = stBMS.byte2byte(Data, Index, 47, "High");
                stBMS.rs485ProtocolId = stBMS.byte2byte(Data, Index, 47, "Low");
                stBMS.canProtocolId = stBMS.byte2byte(Data, Index, 48, "High");

                stBMS.maxCells = stBMS.byte2byte(Data, Index, 49, "Low");
                stBMS.minCells = stBMS.byte2byte(Data, Index, 50, "High");

                // The page refresh and recolouring run only after every stBMS field above has been
                // assigned, so the page is drawn from a complete configuration and not a partly
                // updated one.
                RefreshAdvanceSetPage();
                hwCfgSetLableColor();
                hwCfgSetComboxColor();
            }
            else
            {
                // When the leading word does not match, no field is changed and the refresh
                // methods do not run, so the page keeps showing the previous configuration.
                System.Windows.Forms.MessageBox.Show("获取硬件配置表，解析数据失败");
            }
        }

        #endregion

    }
}
