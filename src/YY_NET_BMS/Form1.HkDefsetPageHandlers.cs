/*
 * Sends settings and test commands to the connected BMS over the serial link, copies its 512-byte
 * configuration block to and from a file, and reads and formats its event log. Each device handler
 * checks that the port is open and the device has acknowledged, then disables its button. It
 * pauses RequestBMSResponseDataInfThread while it calls scommWriteDataAndCheckReturn or
 * scommGetEvRecordStream with ID and an address. It then logs the outcome to one of the page logs,
 * resumes the thread and re-enables the button. Single values travel as two-byte buffers with the
 * low byte at index 0, and pafile_textBox1 carries the configuration file path between the choose,
 * export and import handlers.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace YY_NET_BMS
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reads the event log from address 0x3FC and turns each 8-byte record into one text line:
        /// a time stamp followed by the text from evId2MeanString. It adds footer lines from stBMS,
        /// shows the text and saves it to a file. A null reply leaves evStr empty, so nothing is
        /// shown or saved, but the polling thread is still resumed at the end.
        /// </summary>
        private void evRecord_button2_Click(object sender, EventArgs e)
        {
            // This check runs before the button is disabled, so returning here leaves the button
            // usable.
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            evRecord_button2.Enabled = false;
            Byte[] read_t0 = new Byte[2];

            byte[] rBuf;

            ushort offset = 0;
            ushort length = 0;
            ushort length2 = 0;
            uint tick = 0;
            uint ss, mm, hh, dd;
            int cnt = 0;

            // The polling thread is paused only when it is running. Every path past the connection
            // check reaches the Resume call at the end, and DoEvents lets queued window messages
            // run while the exchange is set up.
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            read_t0[0] = 0;
            read_t0[1] = 0;
            // The two zero bytes are the request argument, sent with a count of 1. The reply
            // starts with a 4-byte header whose bytes 2 and 3 hold the payload size in 16-bit
            // words.
            rBuf = scommGetEvRecordStream(ID, 0x3FC, read_t0, 1);

            string evStr = "";

            if (rBuf == null)
            {
                 
            }
            else
            {
                if (rBuf.Length < 4)
                {
                    MessageBox.Show("导出事件，回复长度太短");
                }
                else
                {
                    // Little-endian word count: header bytes 0x08, 0x00 give 8 words, so length2
                    // is 16 bytes, which is two records, and the whole reply must then be 20 bytes
                    // long.
                    length = (ushort)((ushort)(rBuf[2] | ((ushort)rBuf[3] << 8)));
                    length2 = (ushort)(length * 2);

                    // The payload must fill the reply exactly and split into whole 8-byte records.
                    // Otherwise nothing is parsed and the text box keeps its previous contents.
                    if (length2 + 4 != rBuf.Length || (length2%8) != 0)
                    {
                        MessageBox.Show("导出事件，回复长度错误");
                    }
                    else
                    {
                        // Each record holds a 4-byte tick, a 2-byte offset and a 2-byte length,
                        // all little-endian, starting right after the header.
                        for (int i = 4; i < rBuf.Length; i += 8) 
                        {
                            tick = (uint)((rBuf[i] | (rBuf[i + 1] << 8) | (rBuf[i + 2] << 16) | (rBuf[i + 3] << 24))&0xFFFFFFFF);
                            offset = (ushort)((rBuf[i + 4] | (rBuf[i + 5] << 8))&0xFFFF);
                            length = (ushort)((rBuf[i + 6] | (rBuf[i + 7] << 8))&0xFFFF);

                            cnt++;

                            // Bit 15 of offset chooses the time format. When it is set, the tick
                            // goes to stBMS.getTickToRtc and the bit is cleared, so
                            // evId2MeanString gets the plain id; for example, 0x8005 becomes
                            // 0x0005.
                            if ((offset & 0x8000) != 0)
                            {
                                offset &= (0x7FFF);
                                evStr += "[" + stBMS.getTickToRtc((uint)tick) + "]";
                            }
                            else
                            {
                                // Otherwise the tick is treated as seconds and split into days,
                                // hours, minutes and seconds. All divisions run before the
                                // remainders: 90061 gives mm=1501, hh=25 and dd=1, then mm=1, ss=1
                                // and hh=1, which prints as [0001 01:01:01].
                                ss = tick;
                                mm = ss / 60;
                                hh = mm / 60;
                                dd = hh / 24;
                                mm %= 60;
                                ss %= 60;
                                hh %= 24;
                                evStr += "[" + dd.ToString("D4") + " " + hh.ToString("D2") + ":"
                                         + mm.ToString("D2") + ":" + ss.ToString("D2") + "]";

                            }

                            // The masked offset and the record's own length field are both passed
                            // on to produce the event description.
                            evStr += evId2MeanString(offset, length);
                            evStr += "\r\n";

                        }
                        // The footer gives the number of records parsed and the device's run time
                        // and clock, as formatted by stBMS.
                        evStr += "事件总数：" + cnt.ToString();
                        evStr += "\r\n";
                        evStr += "运行时长：" + stBMS.getRunTick();
                        evStr += "\r\n";
                        evStr += "RTC时间：" + stBMS.getSysTick();
                        evStr += "\r\n";

                        evRecord_textBox1.Text = evStr;
                    }
                }
            }

            // Scrolls to the end even when parsing failed and the old text was left in place.
            evRecord_textBox1.SelectionStart = evRecord_textBox1.Text.Length;
            evRecord_textBox1.ScrollToCaret();

            // Only a fully parsed reply fills evStr, so failed or rejected reads write no file.
            if (evStr != "")
            {
                DateTime tt = DateTime.Now;
                // The path is relative to the working directory, .\<saveLogPath>\record\, and the
                // folder is created on first use.
                string outp = @"." + "\\" + saveLogPath + @"\record\";
                if (false == Directory.Exists(outp)) //如果不存在就创建文件夹
                { Directory.CreateDirectory(outp); }

                // The file name joins product type, device name and a timestamp to the second.
                // StreamWriter opened on a path overwrites an existing file, so two exports in the
                // same second share one file.
                using (StreamWriter sw = new StreamWriter(outp
                    + stBMS.prTypeName + "_"
                    + stBMS.devName + "_"
                    + string.Format("{0:yyyyMMddHHmmss}", tt) + "_EVRECORD_.txt"))
                {
                    sw.Write(evStr);
                    sw.Close();
                }
            }

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            evRecord_button2.Enabled = true;

        }

        /// <summary>
        /// Only clears the on-screen text; saved record files are not touched.
        /// </summary>
        private void evClear_button1_Click(object sender, EventArgs e)
        {
            evRecord_textBox1.Text = "";
        }

        /// <summary>
        /// Sends a signed 16-bit value to address 0x0082 and logs the request and the outcome on
        /// the production test page.
        /// </summary>
        private void curtGain_button1_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            curtGain_button1.Enabled = false;
            int Val = 0;
            short uVal = 0;
            byte[] wBuf = new Byte[2];

            // Text that is not a number, or a value outside -32768..32767, is rejected before
            // anything is sent.
            if (!int.TryParse(curtGain_textBox1.Text, out Val) || Val < short.MinValue || Val > short.MaxValue)
            {
                MessageBox.Show(strInputInvild);
                curtGain_button1.Enabled = true;
                return;
            }
            // After the range check this conversion cannot overflow. The short shifts with sign
            // extension, so the 0xFF mask keeps each byte in range: -2 is 0xFFFE, giving
            // wBuf[1]=0xFF and wBuf[0]=0xFE.
            uVal = Convert.ToInt16(Val);
            wBuf[1] = Convert.ToByte((uVal >> 8) & 0xFF);
            wBuf[0] = Convert.ToByte((uVal >> 0) & 0xFF);
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            print_prTestPage_log("设置电流斜率值：" + Val.ToString());
            // The arguments are device ID, address, payload, a count of 1 and a timeout of 30 in
            // the helper's units. A true result is logged as success, anything else as a timeout.
            if (scommWriteDataAndCheckReturn(ID, 0x0082, wBuf, 1, 30))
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
            curtGain_button1.Enabled = true;

        }

        /// <summary>
        /// Same flow as the current gain setter, but the text is parsed directly as a short, so
        /// out-of-range or non-numeric text fails TryParse; the value goes to address 0x0419.
        /// </summary>
        private void caliAllVols_button1_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            caliAllVols_button1.Enabled = false;
            short uVal = 0;
            byte[] wBuf = new Byte[2];

            if (!short.TryParse(caliAllVols_textBox1.Text, out uVal))
            {
                MessageBox.Show(strInputInvild);
                caliAllVols_button1.Enabled = true;
                return;
            }
            wBuf[1] = Convert.ToByte((uVal >> 8) & 0xFF);
            wBuf[0] = Convert.ToByte((uVal >> 0) & 0xFF);
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            print_prTestPage_log("设置校准电压：" + uVal.ToString());
            if (scommWriteDataAndCheckReturn(ID, 0x0419, wBuf, 1, 30))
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
            caliAllVols_button1.Enabled = true;

        }

        /// <summary>
        /// A hidden unlock. The fifth click, counted in clickOnCnt, re-adds the hidden tab pages
        /// and shows the reserved-parameter controls. In monitor-only mode clicks are ignored and
        /// not even counted.
        /// </summary>
        private void label70_Click(object sender, EventArgs e)
        {
            if (isOnlyMonitor)
            {
                return;
            }
            clickOnCnt++;
            // The test is equality and clickOnCnt only grows here, so clicks after the fifth do
            // not repeat the unlock.
            if (clickOnCnt == 5)
            {
                // Each flag is cleared once its controls are shown, so each page is added to
                // tabBMS at most once per hidden state.
                if (isUserSetHide)
                {
                    tabBMS.TabPages.Add(tabHkDefset);
                    isUserSetHide = false;
                }
                if (isAdvSetHide)
                {
                    tabBMS.TabPages.Add(tabDebugPage);
                    isAdvSetHide = false;
                }
                if (isRsvParamHide)
                {
                      label94.Visible = true;
                      cuSwOff_label100.Visible = true;
                      cuSwOff_comboBox1.Visible = true;
                      button5.Visible = true;
                      label300_socGain.Visible = true;
                      label301_socGain.Visible = true;
                      textBox1_socGain.Visible = true;
                      button6_socGain.Visible = true;
                      label307.Visible = true;
                      Recycle_textBox3.Visible = true;
                      Recycle_label311.Visible = true;
                      Recycle_button7.Visible = true;
                    isRsvParamHide = false;
                }
            }
        }

        private void dsgOn_label3_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Writes 1 to address 0x041B; the handler below writes 0 to the same address. Messages
        /// come from the shared strSet, strSetSuc and strSetTimeout fields and go to the upgrade
        /// test page log, with the button's own text as the action name.
        /// </summary>
        private void cfgLockEn_button1_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            cfgLockEn_button1.Enabled = false;
            byte[] wBuf = new Byte[2];
            UInt16 uVal;

            uVal = Convert.ToUInt16(1);
            wBuf[1] = Convert.ToByte((uVal >> 8) & 0xFF);
            wBuf[0] = Convert.ToByte((uVal >> 0) & 0xFF);
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            print_upgTestPage_log(strSet + cfgLockEn_button1.Text);
            if (scommWriteDataAndCheckReturn(ID, 0x041B, wBuf, 1, 30))
            {
                print_upgTestPage_log(strSetSuc);
            }
            else
            {
                print_upgTestPage_log(strSetTimeout);
            }
            print_upgTestPage_line();
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            cfgLockEn_button1.Enabled = true;
        }

        /// <summary>
        /// Mirror of the handler above: writes 0 to 0x041B and logs in the same way.
        /// </summary>
        private void cfgLockDisEn_button2_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            cfgLockDisEn_button2.Enabled = false;
            byte[] wBuf = new Byte[2];
            UInt16 uVal;

            uVal = Convert.ToUInt16(0);
            wBuf[1] = Convert.ToByte((uVal >> 8) & 0xFF);
            wBuf[0] = Convert.ToByte((uVal >> 0) & 0xFF);
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            print_upgTestPage_log(strSet + cfgLockDisEn_button2.Text);
            if (scommWriteDataAndCheckReturn(ID, 0x041B, wBuf, 1, 30))
            {
                print_upgTestPage_log(strSetSuc);
            }
            else
            {
                print_upgTestPage_log(strSetTimeout);
            }
            print_upgTestPage_line();
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            cfgLockDisEn_button2.Enabled= true;
        }

        /// <summary>
        /// Packs three combo selections into one word for address 0xA4, logs them on the user page
        /// and writes them to the device.
        /// </summary>
        private void do1_button1_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            do1set__button1.Enabled = false;
            // Any empty combo text stops the handler before the thread is paused, and the button
            // is re-enabled.
            if(""==do1alg_comboBox1.Text || ""==do1Soc_comboBox2.Text||""==do1Io_comboBox3.Text )
            {
                MessageBox.Show("do1设置参数不合法!");
                do1set__button1.Enabled = true;
                return;
            }
            int Val2 = 0x0000;
            byte[] wBuf = new Byte[2];
            // The high byte is the SOC combo's raw SelectedIndex, and the log prints the same
            // index followed by %, so the order of the list items decides the value sent.
            wBuf[1] = (byte)do1Soc_comboBox2.SelectedIndex;
            // Bit 0 is set when the logic combo is on its second entry, and bit 4 when the IO
            // combo is. Both on index 1 with SOC index 50 gives wBuf[0]=0x11 and wBuf[1]=50.
            if(1 == do1alg_comboBox1.SelectedIndex){            Val2 |= (0x0001<<0);}
            if(1 == do1Io_comboBox3.SelectedIndex){             Val2 |= (0x0001<<4); }
            wBuf[0] = (byte)Val2;
            print_userPage_log("设置DO1逻辑: " + do1alg_comboBox1.Text + " "+ do1Soc_comboBox2.SelectedIndex.ToString() + "% "+ do1Io_comboBox3.Text);
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            if (scommWriteDataAndCheckReturn(ID, 0xA4, wBuf,1, 30))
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
            do1set__button1.Enabled = true;
        }

        /// <summary>
        /// Same packing as DO1, sent to address 0xA5, but without the empty-selection check. An
        /// unselected SOC combo has SelectedIndex -1, which the byte cast turns into 0xFF.
        /// </summary>
        private void do2_button7_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            do2Set_button5.Enabled = false;
            int Val2 = 0x0000;
            byte[] wBuf = new Byte[2];
            wBuf[1] = (byte)do2Soc_comboBox5.SelectedIndex;
            if(1 == do2Alg_comboBox4.SelectedIndex){            Val2 |= (0x0001<<0);}
            if(1 == do2Io_comboBox6.SelectedIndex){             Val2 |= (0x0001<<4);}
            wBuf[0] = (byte)Val2;


            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            print_userPage_log("设置DO2逻辑: " + do2Alg_comboBox4.Text + " " + do2Soc_comboBox5.SelectedIndex.ToString() + "% " + do2Io_comboBox6.Text);
            if (scommWriteDataAndCheckReturn(ID, 0xA5, wBuf, 1, 30))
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
            do2Set_button5.Enabled = true;
        }

        /// <summary>
        /// Returns without any message when nothing is chosen or the choice equals the text shown
        /// in canBaud_label127.
        /// </summary>
        private void canBaud_button2_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            if ("" == canbaud_comboBox1.Text ||
                canbaud_comboBox1.Text == canBaud_label127.Text)
            {
                return;
            }
            canBaud_button2.Enabled = false;
            byte[] wBuf = new Byte[2];
            // Maps the text to a code in the high byte, from 1000K as 0 down to 80K as 5. Any
            // other text sends 0xFF, and the low byte is always 0.
            if(canbaud_comboBox1.Text == "1000K")
            {
                wBuf[1] = 0;
            }
            else if(canbaud_comboBox1.Text == "800K")
            {
                wBuf[1] = 1;
            }
            else if(canbaud_comboBox1.Text == "500K")
            {
                wBuf[1] = 2;
            }
            else if(canbaud_comboBox1.Text == "250K")
            {
                wBuf[1] = 3;
            }
            else if(canbaud_comboBox1.Text == "125K")
            {
                wBuf[1] = 4;
            }
            else if(canbaud_comboBox1.Text == "80K")
            {
                wBuf[1] = 5;
            }
            else
            {
                wBuf[1] = 0xFF;
            }
            wBuf[0] = 0;
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            // The result of this write is not used, and nothing is logged for this setting.
            scommWriteDataAndCheckReturn(ID, 0x3B, wBuf, 1, 30);
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            canBaud_button2.Enabled = true;

        }

        /// <summary>
        /// Uses the same skip rule as the baud setter, comparing with sa_label146. The combo text
        /// is parsed as an unsigned 16-bit number and written to address 0x0000.
        /// </summary>
        private void sa_button3_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            if ("" == sa_comboBox2.Text ||
                sa_comboBox2.Text == sa_label146.Text)
            {
                return;
            }
            sa_button3.Enabled = false;
            byte[] wBuf = new Byte[2];
            // For example, 250 gives wBuf[1]=0x00 and wBuf[0]=0xFA.
            UInt16 uVal = UInt16.Parse(sa_comboBox2.Text);
            wBuf[1] = Convert.ToByte((uVal >> 8) & 0xFF);
            wBuf[0] = Convert.ToByte((uVal >> 0) & 0xFF);

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            print_userPage_log("设置SA地址: " + uVal.ToString());
            if (scommWriteDataAndCheckReturn(ID, 0x0000, wBuf, 1, 30))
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
            sa_button3.Enabled = true;

        }

        private void passwd_button4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends the idle time before sleep, in minutes, to address 0x00EC.
        /// </summary>
        private void hk_sleepT_button3_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            hk_sleepT_button3.Enabled = false;
            byte[] wBuf = new Byte[2];
            UInt16 uVal;
            int val;
            // The time is in minutes and must fit in 16 bits. Text that is not a number is
            // rejected the same way.
            if(!int.TryParse(hk_SleepT_textBox3.Text, out val) || val < 0 || val > 65535)
            {
                MessageBox.Show("值必须在0-65535之间");
                hk_sleepT_button3.Enabled = true;
                return;
            }
            // The range check makes the cast lossless, so the bare shift for the high byte already
            // fits a byte: 300 gives wBuf[0]=0x2C and wBuf[1]=0x01.
            uVal = (UInt16)val;
            wBuf[0] = Convert.ToByte((uVal >> 0) & 0xFF);
            wBuf[1] = Convert.ToByte(uVal>>8);

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            print_userPage_log("设置空闲进入休眠时长: " + uVal.ToString() + "分钟");
            if (scommWriteDataAndCheckReturn(ID, 0x00EC, wBuf, 1, 30))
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
            hk_sleepT_button3.Enabled = true;

        }

        /// <summary>
        /// Only records the chosen path in pafile_textBox1 for the import handler; the file is not
        /// read here. FileName gives the first selected file even though Multiselect allows
        /// several.
        /// </summary>
        private void openCfg_button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog choofdlog = new OpenFileDialog();
            choofdlog.Multiselect = true;
            choofdlog.Title = "请选择文件";
            choofdlog.Filter = "pabin文件|*.pabin";
            String fileph = "";

            // Cancelling returns before the text box or the log is touched.
            if (choofdlog.ShowDialog() == DialogResult.OK)
            {
                fileph = choofdlog.FileName;
                pafile_textBox1.Text = fileph;
                print_userPage_log("选择配置导入文件：" + fileph);
                print_userPage_line();
            }
            else
            {
                return;
            }
            if ("".Equals(fileph))
            {
                MessageBox.Show("请先打开文件");
                return ;
            }
            else
            {
                rt_append_log("open cfg file ok!");
            }


        }
        /// <summary>
        /// Reads the configuration block from address 0x041C through the same stream helper as the
        /// event log, then saves its 512 data bytes to a .pabin file.
        /// </summary>
        private void exportPa_button4_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            exportPa_button4.Enabled = false;

            byte[] read_t0 = new Byte[2];

            byte[] rBuf;

            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            read_t0[0] = 0;
            read_t0[1] = 0;
            print_userPage_log("配置导出操作操作: ");
            rBuf = scommGetEvRecordStream(ID, 0x041C, read_t0, 1);

            // The reply must be exactly a 4-byte header plus 512 bytes. A null reply or any other
            // length is logged as a timeout, and no file is written.
            if (rBuf == null || (rBuf.Length != (512 + 4)))
            {
                print_userPage_log("导出配置超时");
            }
            else
            {
                DateTime tt = DateTime.Now;
                // Saved under .\<saveLogPath>\config\, named by product type and timestamp;
                // FileMode.Create replaces an existing file of the same name.
                string outp = @"." + "\\" + saveLogPath  + @"\config\";
                if (false == Directory.Exists(outp)) //如果不存在就创建文件夹
                { Directory.CreateDirectory(outp); }

                string fph = outp
                    + stBMS.prTypeName + "_"
                    + string.Format("{0:yyyyMMddHHmmss}", tt) + "_PARAM.pabin";
                FileStream fs = new FileStream(fph, FileMode.Create);
                byte[] btArray = new byte[512];
                // The header is dropped, so the file holds only the 512-byte block that the import
                // handler requires.
                Array.Copy(rBuf, 4, btArray, 0, 512);
                fs.Write(btArray, 0, btArray.Length);
                fs.Dispose();

                // Placing the new path in the text box lets import send the block back without
                // choosing a file.
                pafile_textBox1.Text = fph;
                print_userPage_log("导出配置成功，保存路径：" + fph);
            }
            print_userPage_line();
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            exportPa_button4.Enabled = true;

        }

        /// <summary>
        /// Reads the file named in pafile_textBox1 and sends it to address 0x041D in 32 frames of
        /// 16 data bytes, reporting the result in both the log and a message box.
        /// </summary>
        private void importPa_button6_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            string fileph = pafile_textBox1.Text;
            if (fileph == "")
            {
                MessageBox.Show("未选择配置文件");
                return;
            }
            byte[] tmpbuf;
            // The whole file is read in one call, and its size is checked only after the stream is
            // closed.
            using (FileStream fs = new FileStream(fileph, FileMode.Open, FileAccess.Read))
            {
                try
                {
                    tmpbuf = new byte[fs.Length];
                    fs.Read(tmpbuf, 0, (int)fs.Length);
                    fs.Close();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            if (tmpbuf == null)
            {
                MessageBox.Show("打开配置文件失败");
                return;
            }

            // 32 frames of 16 bytes cover exactly 512 bytes, so a file of any other size is
            // refused before the button is disabled or the thread is paused.
            if(512 != tmpbuf.Length)
            {
                MessageBox.Show("配置文件格式错误");
                return;
            }

            importPa_button6.Enabled = false;


            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }

            byte[] wBuf;
            wBuf = new Byte[18];
            int i;
            bool result = true;
            int tout;
            print_userPage_log("配置下发操作：");
            // Each 18-byte frame holds the index, the bitwise complement of the index, then 16
            // file bytes from offset i*16. For i=5 it sends 0x05, 0xFA and bytes 80 to 95; for
            // i=31 it sends bytes 496 to 511.
            for (i=0;i<32;i++)
            {
                wBuf[0] = (byte)i;
                wBuf[1] = (byte)(~i);
                Array.Copy(tmpbuf, i * 16, wBuf, 2, 16);
                tout = 60;
                // The last frame gets a timeout of 1000 instead of 60.
                if (31 == i)
                {
                    tout = 1000;
                }
                if (scommWriteDataAndCheckReturn(ID, 0x041D, wBuf, 1, tout))
                {               
                    print_userPage_log("配置下发传输：第" + i.ToString() + "帧成功");
                }
                else
                {
                    print_userPage_log("配置下发传输：第" + i.ToString() + "帧超时");
                    // The first frame that gets no answer ends the loop, so later frames are not
                    // sent and the final message reports failure.
                    result = false;
                    break;
                }
            }
            if (result)
            {
                print_userPage_log("操作成功");
                MessageBox.Show("配置下发完成"); 
            }
            else
            {
                print_userPage_log("操作超时");
                MessageBox.Show("配置下发失败");
            }
            print_userPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();


            importPa_button6.Enabled = true;
        }



        /// <summary>
        /// Writes 1 to address 0x41F. The DO1 off handler writes 0 there, and the DO2 handlers do
        /// the same with address 0x420.
        /// </summary>
        private void do1On_button7_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            do1On_button7.Enabled = false;
            UInt16 uVal;
            byte[] wBuf = new Byte[2];
            uVal = Convert.ToUInt16(1);
            wBuf[1] = Convert.ToByte((uVal >> 8) & 0xFF);
            wBuf[0] = Convert.ToByte((uVal >> 0) & 0xFF);
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }

            print_userPage_log("设置测试DO1吸合");
            if (scommWriteDataAndCheckReturn(ID, 0x41F, wBuf, 1, 30))
            { print_userPage_log("设置成功"); }
            else
            { print_userPage_log("设置超时"); }
            print_userPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            do1On_button7.Enabled = true;
        }

        /// <summary>
        /// Writes 0 to 0x41F, the same address as the DO1 on handler.
        /// </summary>
        private void do1Off_button9_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            do1Off_button9.Enabled = false;
            UInt16 uVal;
            byte[] wBuf = new Byte[2];
            uVal = Convert.ToUInt16(0);
            wBuf[1] = Convert.ToByte((uVal >> 8) & 0xFF);
            wBuf[0] = Convert.ToByte((uVal >> 0) & 0xFF);
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }

            print_userPage_log("设置测试DO1断开");
            if (scommWriteDataAndCheckReturn(ID, 0x41F, wBuf, 1, 30))
            { print_userPage_log("设置成功"); }
            else
            { print_userPage_log("设置超时"); }
            print_userPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            do1Off_button9.Enabled = true;
        }

        /// <summary>
        /// Writes 0 to 0x420, the DO2 address also used by the DO2 on handler.
        /// </summary>
        private void do2Off_button11_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            do2Off_button11.Enabled = false;
            UInt16 uVal;
            byte[] wBuf = new Byte[2];
            uVal = Convert.ToUInt16(0);
            wBuf[1] = Convert.ToByte((uVal >> 8) & 0xFF);
            wBuf[0] = Convert.ToByte((uVal >> 0) & 0xFF);
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }

            print_userPage_log("设置测试DO2断开");
            if (scommWriteDataAndCheckReturn(ID, 0x420, wBuf, 1, 30))
            { print_userPage_log("设置成功"); }
            else
            { print_userPage_log("设置超时"); }
            print_userPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            do2Off_button11.Enabled = true;
        }

        private void do2On_button10_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            do2On_button10.Enabled = false;
            UInt16 uVal;
            byte[] wBuf = new Byte[2];
            uVal = Convert.ToUInt16(1);
            wBuf[1] = Convert.ToByte((uVal >> 8) & 0xFF);
            wBuf[0] = Convert.ToByte((uVal >> 0) & 0xFF);
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }

            print_userPage_log("设置测试DO2吸合");
            if (scommWriteDataAndCheckReturn(ID, 0x420, wBuf, 1, 30))
            { print_userPage_log("设置成功"); }
            else
            { print_userPage_log("设置超时"); }
            print_userPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            do2On_button10.Enabled = true;
        }

        /// <summary>
        /// Writes 1 to address 0x41E; the LED off handler writes 0 to the same address.
        /// </summary>
        private void ledOn_button5_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            ledOn_button5.Enabled = false;
            UInt16 uVal;
            byte[] wBuf = new Byte[2];
            uVal = Convert.ToUInt16(1);
            wBuf[1] = Convert.ToByte((uVal >> 8) & 0xFF);
            wBuf[0] = Convert.ToByte((uVal >> 0) & 0xFF);
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            print_userPage_log("设置测试LED全点亮");
            if (scommWriteDataAndCheckReturn(ID, 0x41E, wBuf, 1, 30))
            { print_userPage_log("设置成功"); }
            else
            { print_userPage_log("设置超时"); }
            print_userPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            ledOn_button5.Enabled = true;
        }

        private void ledOff_button6_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            ledOff_button6.Enabled = false;
            UInt16 uVal;
            byte[] wBuf = new Byte[2];
            uVal = Convert.ToUInt16(0);
            wBuf[1] = Convert.ToByte((uVal >> 8) & 0xFF);
            wBuf[0] = Convert.ToByte((uVal >> 0) & 0xFF);
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }

            print_userPage_log("设置测试LED全熄灭");
            // The off command waits with a timeout of 1200, far longer than the 30 used by the on
            // command.
            if (scommWriteDataAndCheckReturn(ID, 0x041E, wBuf, 1, 1200))
            { print_userPage_log("设置成功"); }
            else
            { print_userPage_log("设置超时"); }
            print_userPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            ledOff_button6.Enabled = true;
        }

        /// <summary>
        /// Writes 0 to address 0x421 and logs the result on the user page.
        /// </summary>
        private void exitTest_button12_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            exitTest_button12.Enabled = false;
            UInt16 uVal;
            byte[] wBuf = new Byte[2];
            uVal = Convert.ToUInt16(0);
            wBuf[1] = Convert.ToByte((uVal >> 8) & 0xFF);
            wBuf[0] = Convert.ToByte((uVal >> 0) & 0xFF);
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            print_userPage_log("设置退出测试模式");
            if(scommWriteDataAndCheckReturn(ID, 0x421, wBuf, 1, 30))
            { print_userPage_log("设置成功"); }
            else
            { print_userPage_log("设置超时"); }
            print_userPage_line();

            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            exitTest_button12.Enabled = true;
        }

        /// <summary>
        /// Maps the protocol combo text to a code in the high byte of a frame whose low byte is
        /// always 1, and writes it to address 0x003A.
        /// </summary>
        private void protoSet_button5_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            byte[] wBuf = new Byte[2];
            wBuf[0] = 1;
            protoSet_button5.Enabled = false;
            // Each branch accepts two spellings that give the same code. Text that matches none
            // re-enables the button, shows the invalid-input message and returns before the thread
            // is paused.
            if (  "belmelio" == proto_comboBox1.Text || "LanvaVel" == proto_comboBox1.Text )
            {
                wBuf[1] = 3; 
            }
            else if ("obsalor" == proto_comboBox1.Text || "RENNETIX" == proto_comboBox1.Text )
            {
                wBuf[1] = 11; 
            }
            else if ("九号CX" == proto_comboBox1.Text || "NBCX" == proto_comboBox1.Text )
            {
                wBuf[1] = 18; 
            }
            else if ("九号CL" == proto_comboBox1.Text || "NBCL" == proto_comboBox1.Text)
            {
                wBuf[1] = 25;
            }
            else if ("九号BX" == proto_comboBox1.Text || "NBBX" == proto_comboBox1.Text) // NBBX
            {
                wBuf[1] = 20;
            }
            else if ("九号B110P" == proto_comboBox1.Text || "B110P" == proto_comboBox1.Text) // B110P
            {
                wBuf[1] = 21;
            }
            else if ("九号铅酸" == proto_comboBox1.Text || "NBQS" == proto_comboBox1.Text) // NBQS
            {
                wBuf[1] = 19;
            }
            else if ("雅迪G5" == proto_comboBox1.Text || "YD12" == proto_comboBox1.Text)
            {
                wBuf[1] = 23;
            }
            else if ("evdador" == proto_comboBox1.Text || "YY" == proto_comboBox1.Text)
            {
                wBuf[1] = 0;
            }
            else if ("selverio" == proto_comboBox1.Text || "Evnetix" == proto_comboBox1.Text)
            {
                wBuf[1] = 27;
            }
            else if ("小牛GF" == proto_comboBox1.Text || "WelsaVel" == proto_comboBox1.Text)
            {
                wBuf[1] = 37;
            }
            else if ("brivibex" == proto_comboBox1.Text || "WELNOMEX" == proto_comboBox1.Text)
            {
                wBuf[1] = 33;
            }
            else if ("1363" == proto_comboBox1.Text)
            {
                wBuf[1] = 30;
            }
            else
            {
                protoSet_button5.Enabled = true;
                MessageBox.Show(strInputInvild);
                return;

            }
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            // Logged on the parameter page, with label46's text as the setting name and the combo
            // text as the value.
            print_paraPage_log(strSet + label46.Text + ": " + proto_comboBox1.Text);
            if (scommWriteDataAndCheckReturn(ID, 0x003A, wBuf, 1, 30))
            {
                print_paraPage_log(strSetSuc);
            }
            else
            {
                print_paraPage_log(strSetTimeout);
            }
            // Unlike most setters here, no separator line is printed after the result.
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            protoSet_button5.Enabled = true;
        }


    }
}
