/*
 * Click handlers on the debug page, each sending one setting to the connected device through
 * scommWriteDataAndCheckReturn and recording the outcome in the debug log. Every handler runs in
 * the same order. It refuses when Comm is closed or stBMS.isRs485Ack is false, then reads and
 * checks one text box or combo box. Next it disables its own button, suspends
 * RequestBMSResponseDataInfThread if that thread is alive, builds a two-byte payload and sends it
 * with ID and a fixed command number. Finally it logs success or timeout, resumes the thread and
 * re-enables the button. Input is checked before the button is disabled or the thread suspended,
 * so a rejected entry returns with nothing to undo. The handlers share ID, Comm, stBMS, the log
 * helpers and the message strings, and differ only in the control read, the allowed values, the
 * payload layout and the command number.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;    // Thread
using System.IO;           // Directory,Path,File
using System.Drawing.Drawing2D;
using Excel = OfficeOpenXml.ExcelPackage;

namespace YY_NET_BMS
{
    public partial class Form1 : Form
    {

        #region BQ25730C事件
        /// <summary>
        /// Sends the value from sumOvrDelay_textBox as command 180. The first byte is a fixed 0 and
        /// the second carries the value, so an entry of 30 goes out as {0, 30}. The log line is
        /// built from label274's text, the byte and an "S" suffix.
        /// </summary>
        private void dbgSumOvrT_button35_Click(object sender, EventArgs e)
        {
            // Both conditions must hold: the port must be open and stBMS.isRs485Ack must be set.
            // Otherwise the handler only shows strCloseOrDisconn and touches no control, thread or
            // payload.
            if (!Comm.IsOpen || !stBMS.isRs485Ack) // com未打开时来的
            {
                MessageBox.Show(strCloseOrDisconn);
            }
            else
            {
                byte[] writeData = new byte[2];

                /* Enable -------- */
                int overT_int; int.TryParse(sumOvrDelay_textBox.Text, out overT_int);
                // A value of 0, or 255 and above, is rejected before the button is disabled or
                // polling is paused, so an early return leaves nothing to restore. Non-numeric
                // text leaves 0, which this check also rejects.
                if ((overT_int >= 255) || (overT_int <= 0))
                {
                    MessageBox.Show(strInputInvild);
                    return;
                };

                // From here until the last line, the button stays disabled. It is re-enabled only
                // after the thread has been resumed, on both the success and the timeout path.
                dbgSumOvrT_button35.Enabled = false;    // 禁用点击
                if (RequestBMSResponseDataInfThread.IsAlive)
                {
                    // Suspend is attempted only on a live thread, so the background loop does not
                    // run while this exchange is in progress. DoEvents then handles pending window
                    // messages before the send starts.
                    RequestBMSResponseDataInfThread.Suspend();
                    Application.DoEvents();
                }

                // The cast cannot wrap, because the check above limits the value to 1..254.
                byte overT_byte = (byte)(overT_int);

                /*  Byte1为0读，为1写  * Byte2写入值*/
                writeData[0] = 0;
                writeData[1] = overT_byte;

                print_dbgPage_log(strSet + label274.Text + ": " + overT_byte + "S");
                // The boolean result only decides whether strSetSuc or strSetTimeout is logged.
                // Nothing is retried or rolled back, and the text box keeps the entered value
                // either way.
                if (scommWriteDataAndCheckReturn(ID, 180, writeData, 1, 30))
                {
                    print_dbgPage_log(strSetSuc);
                }
                else
                {
                    print_dbgPage_log(strSetTimeout);
                };
                // The separator line is written after either outcome, so every attempt that
                // reaches the send ends its log entry the same way.
                print_dbgPage_line();

                // Resume runs after both outcomes, matching the Suspend above. It is followed by
                // DoEvents and by re-enabling the button, which returns the form to how it was
                // before the click.
                RequestBMSResponseDataInfThread.Resume();
                Application.DoEvents();
                dbgSumOvrT_button35.Enabled = true;    // 使能点击
            };
        }
        
        /// <summary>
        /// Sends sumUvDelay_textBox's value as command 183 with a first byte of 1; an entry of 20
        /// becomes {1, 20}. dbgSumUvrT_button36_Click uses the same command number with a first
        /// byte of 0, so that byte is the only difference between the two payloads.
        /// </summary>
        private void dbgSumUvT_button34_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack) // com未打开时来的
            {
                MessageBox.Show(strCloseOrDisconn);
            }
            else
            {
                byte[] writeData = new byte[2];

                /* Enable -------- */
                int uvT_int; int.TryParse(sumUvDelay_textBox.Text, out uvT_int);
                // The same 1..254 rule as the other one-byte delays applies here. Text that is not
                // a whole number parses to 0 and is refused.
                if ((uvT_int >= 255) || (uvT_int <= 0))
                {
                    MessageBox.Show(strInputInvild);
                    return;
                };

                dbgSumUvT_button34.Enabled = false;    // 禁用点击
                if (RequestBMSResponseDataInfThread.IsAlive)
                {
                    // Pauses the background thread for the duration of the send. DoEvents gives
                    // the message queue a pass before the exchange begins.
                    RequestBMSResponseDataInfThread.Suspend();
                    Application.DoEvents();
                }

                // Within 1..254 the cast keeps the entered number exactly.
                byte uvT_byte = (byte)(uvT_int);

                /*  Byte1为0读，为1写  * Byte2写入值*/
                writeData[0] = 1;
                writeData[1] = uvT_byte;

                // The attempt is logged before the send, so the log shows the requested value even
                // when the exchange then fails.
                print_dbgPage_log(strSet + label271.Text + ": " + uvT_byte + "S");
                if (scommWriteDataAndCheckReturn(ID, 183, writeData, 1, 30))
                {
                    print_dbgPage_log(strSetSuc);
                }
                else
                {
                    print_dbgPage_log(strSetTimeout);
                };
                print_dbgPage_line();

                // Resumes polling after either result. The button comes back last.
                RequestBMSResponseDataInfThread.Resume();
                Application.DoEvents();
                dbgSumUvT_button34.Enabled = true;    // 使能点击
            };
        }
        
        /// <summary>
        /// Sends sumUvrDelay_textBox's value under command 183, the number dbgSumUvT_button34_Click
        /// also uses, but with 0 as the first byte; an entry of 45 is sent as {0, 45}.
        /// </summary>
        private void dbgSumUvrT_button36_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack) // com未打开时来的
            {
                MessageBox.Show(strCloseOrDisconn);
            }
            else
            {
                byte[] writeData = new byte[2];

                /* SumUvR -------- */
                int uvrT_int; int.TryParse(sumUvrDelay_textBox.Text, out uvrT_int);
                // Values from 1 to 254 pass. 255 is refused even though it would fit in a byte.
                if ((uvrT_int >= 255) || (uvrT_int <= 0))
                {
                    MessageBox.Show(strInputInvild);
                    return;
                };

                dbgSumUvrT_button36.Enabled = false;    // 禁用点击
                if (RequestBMSResponseDataInfThread.IsAlive)
                {
                    // Same suspension step as the other handlers. It is skipped when the thread is
                    // not alive.
                    RequestBMSResponseDataInfThread.Suspend();
                    Application.DoEvents();
                }

                byte uvrT_byte = (byte)(uvrT_int);

                /*  Byte1为0读，为1写  * Byte2写入值*/
                writeData[0] = 0;
                writeData[1] = uvrT_byte;

                // The setting is named in the log by label270's current text, followed by the
                // value and "S".
                print_dbgPage_log(strSet + label270.Text + ": " + uvrT_byte + "S");
                // Command 183 with first byte 0. Swapping this byte with the one used for command
                // 183 in dbgSumUvT_button34_Click would change which of the two settings the
                // payload matches.
                if (scommWriteDataAndCheckReturn(ID, 183, writeData, 1, 30))
                {
                    print_dbgPage_log(strSetSuc);
                }
                else
                {
                    print_dbgPage_log(strSetTimeout);
                };
                print_dbgPage_line();

                RequestBMSResponseDataInfThread.Resume();
                Application.DoEvents();
                dbgSumUvrT_button36.Enabled = true;    // 使能点击
            };
        }
        
        /// <summary>
        /// Sends fullLimit_textBox's value as command 186 with payload {0, value}. Unlike the delay
        /// handlers, the log line has no unit suffix.
        /// </summary>
        private void dbgOvLimit_button12_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack) // com未打开时来的
            {
                MessageBox.Show(strCloseOrDisconn);
            }
            else
            {
                byte[] writeData = new byte[2];

                /* FullLimit -------- */
                int FLv_int; int.TryParse(fullLimit_textBox.Text, out FLv_int);
                // Integers 1..254 only. Text such as "12.5" fails int.TryParse, leaves 0 and is
                // rejected here.
                if ((FLv_int >= 255) || (FLv_int <= 0))
                {
                    MessageBox.Show(strInputInvild);
                    return;
                };

                dbgOvLimit_button12.Enabled = false;    // 禁用点击
                if (RequestBMSResponseDataInfThread.IsAlive)
                {
                    RequestBMSResponseDataInfThread.Suspend();
                    Application.DoEvents();
                }

                byte FLv_byte = (byte)(FLv_int);

                /*  Byte1为0读，为1写  * Byte2写入值*/
                writeData[0] = 0;
                writeData[1] = FLv_byte;

                // The log line is the label text and the raw byte, with no unit appended.
                print_dbgPage_log(strSet + label259.Text + ": " + FLv_byte);
                if (scommWriteDataAndCheckReturn(ID, 186, writeData, 1, 30))
                {
                    print_dbgPage_log(strSetSuc);
                }
                else
                {
                    print_dbgPage_log(strSetTimeout);
                };
                print_dbgPage_line();

                RequestBMSResponseDataInfThread.Resume();
                Application.DoEvents();
                dbgOvLimit_button12.Enabled = true;    // 使能点击
            };
        }
        
        /// <summary>
        /// Sends otMosDelay_textBox's value as command 205 with a first byte of 1, so 60 becomes
        /// {1, 60}. The log line, built from label363, has no unit suffix.
        /// </summary>
        private void dbgOtMosT_button13_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack) // com未打开时来的
            {
                MessageBox.Show(strCloseOrDisconn);
            }
            else
            {
                byte[] writeData = new byte[2];

                /* Enable -------- */
                int overT_int; int.TryParse(otMosDelay_textBox.Text, out overT_int);
                // Accepts 1 to 254. A failed parse leaves 0, rejected before the button is disabled.
                if ((overT_int >= 255) || (overT_int <= 0))
                {
                    MessageBox.Show(strInputInvild);
                    return;
                };

                dbgOtMosT_button13.Enabled = false;    // 禁用点击
                if (RequestBMSResponseDataInfThread.IsAlive)
                {
                    RequestBMSResponseDataInfThread.Suspend();
                    Application.DoEvents();
                }

                // The range check above guarantees the value fits in a byte unchanged.
                byte overT_byte = (byte)(overT_int);

                /*  Byte1为0读，为1写  * Byte2写入值*/
                writeData[0] = 1;
                writeData[1] = overT_byte;

                print_dbgPage_log(strSet + label363.Text + ": " + overT_byte);
                // Command 205, two bytes, the flag byte first and the value second.
                if (scommWriteDataAndCheckReturn(ID, 205, writeData, 1, 30))
                {
                    print_dbgPage_log(strSetSuc);
                }
                else
                {
                    print_dbgPage_log(strSetTimeout);
                };
                print_dbgPage_line();

                RequestBMSResponseDataInfThread.Resume();
                Application.DoEvents();
                dbgOtMosT_button13.Enabled = true;    // 使能点击
            };
        }
        
        /// <summary>
        /// Sends scCurt_textBox1 as a 16-bit value under command 206, low byte first. Parsing as
        /// double lets a decimal entry pass, and the cast drops the fraction. So 300.9 is sent as
        /// 300 = 0x012C, giving {0x2C, 0x01}, and is logged as "300A".
        /// </summary>
        private void dbgScd_button31_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack) // com未打开时来的
            {
                MessageBox.Show(strCloseOrDisconn);
            }
            else
            {
                byte[] writeData = new byte[2];
                double scCurt_double; double.TryParse(scCurt_textBox1.Text, out scCurt_double);

                // Only values strictly between 0 and 65535 are accepted. A failed parse leaves
                // 0.0, which this test refuses before anything has been disabled.
                if ((scCurt_double >= 65535) || (scCurt_double <= 0))
                {
                    MessageBox.Show(strInputInvild);
                    return;
                };

                /* Enable -------- */
                dbgScd_button31.Enabled = false;    // 禁用点击
                if (RequestBMSResponseDataInfThread.IsAlive)
                {
                    RequestBMSResponseDataInfThread.Suspend();
                    Application.DoEvents();
                }

                // The conversion truncates toward zero and does not round: 99.99 becomes 99.
                ushort scCurt_us = (ushort)(scCurt_double);

                // Low byte first, then high byte. Every handler here that sends a 16-bit number
                // uses this order.
                writeData[0] = (byte)(((scCurt_us >> 0) & 0xFF));
                writeData[1] = (byte)(((scCurt_us >> 8) & 0xFF));

                print_dbgPage_log(strSet + label82.Text + ": " + scCurt_us + "A");
                if (scommWriteDataAndCheckReturn(ID, 206, writeData, 1, 30))
                {
                    print_dbgPage_log(strSetSuc);
                }
                else
                {
                    print_dbgPage_log(strSetTimeout);
                };
                print_dbgPage_line();

                RequestBMSResponseDataInfThread.Resume();
                Application.DoEvents();
                dbgScd_button31.Enabled = true;    // 使能点击
            };
        }
        
        /// <summary>
        /// Sends a code chosen in scDelay_comboBox1 as the second byte of command 199, with 0 in
        /// the first. Only the four exact texts "70uS", "100uS", "200uS" and "400uS" are mapped, to
        /// 0, 1, 2 and 3 in that order. Any other text, including an empty or typed-in value, is
        /// refused before any state changes.
        /// </summary>
        private void dbgScdT_button14_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack) // com未打开时来的
            {
                MessageBox.Show(strCloseOrDisconn);
            }
            else
            {
                byte[] writeData = new byte[2];

                // This starting 0 never reaches the payload by default: every branch below either
                // assigns a code or returns.
                byte scDelay_byte = 0;
                if ("70uS" == scDelay_comboBox1.Text)
                {
                    scDelay_byte = 0;
                }
                else if ("100uS" == scDelay_comboBox1.Text)
                {
                    scDelay_byte = 1;
                }
                else if ("200uS" == scDelay_comboBox1.Text)
                {
                    scDelay_byte = 2;
                }
                else if ("400uS" == scDelay_comboBox1.Text)
                {
                    scDelay_byte = 3;
                }
                else
                {
                    // Reached for any text outside the four listed; the comparison is exact, so
                    // "70us" in lower case also lands here.
                    MessageBox.Show(strInputInvild);
                    return;
                }

                dbgScdT_button14.Enabled = false;    // 禁用点击
                if (RequestBMSResponseDataInfThread.IsAlive)
                {
                    RequestBMSResponseDataInfThread.Suspend();
                    Application.DoEvents();
                }

                writeData[0] = 0;
                writeData[1] = scDelay_byte;

                // The log shows the combo text as chosen, not the numeric code that is sent.
                print_dbgPage_log(strSet + label204.Text + ": " + scDelay_comboBox1.Text);
                if (scommWriteDataAndCheckReturn(ID, 199, writeData, 1, 30))
                {
                    print_dbgPage_log(strSetSuc);
                }
                else
                {
                    print_dbgPage_log(strSetTimeout);
                };
                print_dbgPage_line();

                RequestBMSResponseDataInfThread.Resume();
                Application.DoEvents();
                dbgScdT_button14.Enabled = true;    // 使能点击
            };
        }
        
        /// <summary>
        /// Sends devLock_textBox1 as a 16-bit little-endian value under command 134, logged with a
        /// "Day" suffix. Unlike the other numeric handlers, this one checks the parse result itself
        /// and allows 0, so the accepted range is 0..65534 with any fraction dropped. For example
        /// 2.5 is sent as 2, and 1000 = 0x03E8 goes out as {0xE8, 0x03}.
        /// </summary>
        private void dbgDevLock_button57_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack) // com未打开时来的
            {
                MessageBox.Show(strCloseOrDisconn);
            }
            else
            {
                byte[] writeData = new byte[2];

                double devLock_double;
                // A failed parse is refused on its own. Text that is not a number therefore cannot
                // pass as 0, even though an entered 0 is accepted; negative values such as -1 are
                // refused by the last test.
                if (!double.TryParse(devLock_textBox1.Text, out devLock_double) || (devLock_double >= 65535) || (devLock_double < 0))
                {
                    MessageBox.Show(strInputInvild);
                    return;
                };

                dbgDevLock_button57.Enabled = false;    // 禁用点击
                if (RequestBMSResponseDataInfThread.IsAlive)
                {
                    RequestBMSResponseDataInfThread.Suspend();
                    Application.DoEvents();
                }

                // The value is non-negative and below 65535 here, so the cast only drops the
                // fraction.
                ushort devLock_us = (ushort)(devLock_double);

                writeData[0] = (byte)(((devLock_us >> 0) & 0xFF));
                writeData[1] = (byte)(((devLock_us >> 8) & 0xFF));

                print_dbgPage_log(strSet + label66.Text + ": " + devLock_us + "Day");
                if (scommWriteDataAndCheckReturn(ID, 134, writeData, 1, 30))
                {
                    print_dbgPage_log(strSetSuc);
                }
                else
                {
                    print_dbgPage_log(strSetTimeout);
                };
                print_dbgPage_line();

                RequestBMSResponseDataInfThread.Resume();
                Application.DoEvents();
                dbgDevLock_button57.Enabled = true;    // 使能点击
            };
        }
        // 按鍵喚醒功能使能
        private void dbgKeyWkEn_button44_Click(object sender, EventArgs e)
        {
            // Maps keyWkEn_comboBox4 to a 16-bit flag: "开启" gives 1 and "关闭" gives 0. The flag is
            // sent as command 1035, low byte first, so the payload is {1, 0} or {0, 0}. Unlike the
            // one-byte delay settings, the meaningful value sits in the first byte.
            if (!Comm.IsOpen || !stBMS.isRs485Ack) // com未打开时来的
            {
                MessageBox.Show(strCloseOrDisconn);
            }
            else
            {
                byte[] writeData = new byte[2];

                // Starting at 0 does not affect what is sent, since each path either assigns the
                // flag or returns.
                ushort comboBoxValue = 0;
                if ("开启" == 	keyWkEn_comboBox4.Text)
                {
                    comboBoxValue = 0x0001;
                }
                else if ("关闭" == 	keyWkEn_comboBox4.Text)
                {
                    comboBoxValue = 0x0000;
                }
                else
                {
                    // Any text other than the two exact choices, such as an empty or edited entry,
                    // ends the handler here before the button or thread is touched.
                    MessageBox.Show(strInputInvild);
                    return;
                };

                dbgKeyWkEn_button44.Enabled = false;    // 禁用点击
                if (RequestBMSResponseDataInfThread.IsAlive)
                {
                    // Suspends the background thread only if it is alive, then pumps pending
                    // messages.
                    RequestBMSResponseDataInfThread.Suspend();
                    Application.DoEvents();
                }

                writeData[0] = (byte)((comboBoxValue >> 0) & 0xFF);
                writeData[1] = (byte)((comboBoxValue >> 8) & 0xFF);

                // The log records the selected text rather than the number placed in the payload.
                print_dbgPage_log(strSet + label344.Text + ": " + 	keyWkEn_comboBox4.Text);
                // Command 1035 carries the key flag; the other flag handlers each use a different
                // number.
                if (scommWriteDataAndCheckReturn(ID, 1035, writeData, 1, 30))
                {
                    print_dbgPage_log(strSetSuc);
                }
                else
                {
                    print_dbgPage_log(strSetTimeout);
                };
                print_dbgPage_line();

                RequestBMSResponseDataInfThread.Resume();
                Application.DoEvents();
                dbgKeyWkEn_button44.Enabled = true;    // 使能点击
            };
        }
        
        // RTC喚醒功能使能
        private void dbgRtcWkEn_button45_Click(object sender, EventArgs e)
        {
            // Same two-choice mapping as the key handler, read from rtcWkEn_comboBox4 and sent as
            // command 1036. The payload is {1, 0} for "开启" and {0, 0} for "关闭".
            if (!Comm.IsOpen || !stBMS.isRs485Ack) // com未打开时来的
            {
                MessageBox.Show(strCloseOrDisconn);
            }
            else
            {
                byte[] writeData = new byte[2];

                ushort comboBoxValue = 0;
                // String equality here is exact and case-sensitive, so only the listed item text
                // matches.
                if ("开启" == 	rtcWkEn_comboBox4.Text)
                {
                    comboBoxValue = 0x0001;
                }
                else if ("关闭" == 	rtcWkEn_comboBox4.Text)
                {
                    comboBoxValue = 0x0000;
                }
                else
                {
                    MessageBox.Show(strInputInvild);
                    return;
                };

                dbgRtcWkEn_button45.Enabled = false;    // 禁用点击
                if (RequestBMSResponseDataInfThread.IsAlive)
                {
                    RequestBMSResponseDataInfThread.Suspend();
                    Application.DoEvents();
                }

                writeData[0] = (byte)((comboBoxValue >> 0) & 0xFF);
                writeData[1] = (byte)((comboBoxValue >> 8) & 0xFF);

                // label346 names the setting; the logged value is the combo text.
                print_dbgPage_log(strSet + label346.Text + ": " + 	rtcWkEn_comboBox4.Text);
                if (scommWriteDataAndCheckReturn(ID, 1036, writeData, 1, 30))
                {
                    print_dbgPage_log(strSetSuc);
                }
                else
                {
                    print_dbgPage_log(strSetTimeout);
                };
                print_dbgPage_line();

                RequestBMSResponseDataInfThread.Resume();
                Application.DoEvents();
                dbgRtcWkEn_button45.Enabled = true;    // 使能点击
            };
        }
        
        // 充电唤醒功能使能
        private void dbgChrgWkEn_button46_Click(object sender, EventArgs e)
        {
            // Reads chrgWkEn_comboBox4 with the same "开启"/"关闭" encoding and sends it as command
            // 1037, giving {1, 0} or {0, 0}.
            if (!Comm.IsOpen || !stBMS.isRs485Ack) // com未打开时来的
            {
                MessageBox.Show(strCloseOrDisconn);
            }
            else
            {
                byte[] writeData = new byte[2];

                ushort comboBoxValue = 0;
                if ("开启" == 	chrgWkEn_comboBox4.Text)
                {
                    comboBoxValue = 0x0001;
                }
                else if ("关闭" == 	chrgWkEn_comboBox4.Text)
                {
                    comboBoxValue = 0x0000;
                }
                else
                {
                    MessageBox.Show(strInputInvild);
                    return;
                };

                dbgChrgWkEn_button46.Enabled = false;    // 禁用点击
                if (RequestBMSResponseDataInfThread.IsAlive)
                {
                    // Pauses the background thread for the exchange; a thread that is not alive is
                    // left as it is.
                    RequestBMSResponseDataInfThread.Suspend();
                    Application.DoEvents();
                }

                writeData[0] = (byte)((comboBoxValue >> 0) & 0xFF);
                writeData[1] = (byte)((comboBoxValue >> 8) & 0xFF);

                print_dbgPage_log(strSet + label340.Text + ": " + 	chrgWkEn_comboBox4.Text);
                // Command 1037 comes right after the RTC flag's 1036 and the key flag's 1035.
                if (scommWriteDataAndCheckReturn(ID, 1037, writeData, 1, 30))
                {
                    print_dbgPage_log(strSetSuc);
                }
                else
                {
                    print_dbgPage_log(strSetTimeout);
                };
                print_dbgPage_line();

                RequestBMSResponseDataInfThread.Resume();
                Application.DoEvents();
                dbgChrgWkEn_button46.Enabled = true;    // 使能点击
            };
        }
        
        // 放电唤醒功能使能
        private void dbgDsgWkEn_button47_Click(object sender, EventArgs e)
        {
            // Reads dsgWkEn_comboBox, the only flag control here without a numeric suffix, and
            // sends it as command 1006. Each flag handler carries its own command number: 1006
            // here, while the neighbouring flags use 1035 to 1037 and 1007.
            if (!Comm.IsOpen || !stBMS.isRs485Ack) // com未打开时来的
            {
                MessageBox.Show(strCloseOrDisconn);
            }
            else
            {
                byte[] writeData = new byte[2];

                ushort comboBoxValue = 0;
                if ("开启" == 	dsgWkEn_comboBox.Text)
                {
                    comboBoxValue = 0x0001;
                }
                else if ("关闭" == 	dsgWkEn_comboBox.Text)
                {
                    comboBoxValue = 0x0000;
                }
                else
                {
                    MessageBox.Show(strInputInvild);
                    return;
                };

                dbgDsgWkEn_button47.Enabled = false;    // 禁用点击
                if (RequestBMSResponseDataInfThread.IsAlive)
                {
                    RequestBMSResponseDataInfThread.Suspend();
                    Application.DoEvents();
                }

                // The flag occupies the low byte; the high byte is always 0 for these two-choice
                // settings.
                writeData[0] = (byte)((comboBoxValue >> 0) & 0xFF);
                writeData[1] = (byte)((comboBoxValue >> 8) & 0xFF);

                print_dbgPage_log(strSet + label336.Text + ": " + 	dsgWkEn_comboBox.Text);
                if (scommWriteDataAndCheckReturn(ID, 1006, writeData, 1, 30))
                {
                    print_dbgPage_log(strSetSuc);
                }
                else
                {
                    print_dbgPage_log(strSetTimeout);
                };
                print_dbgPage_line();

                RequestBMSResponseDataInfThread.Resume();
                Application.DoEvents();
                dbgDsgWkEn_button47.Enabled = true;    // 使能点击
            };
        }
        
        // 放电唤醒电流采样通道选择
        private void dbgDsgWkCurt_button43_Click(object sender, EventArgs e)
        {
            // Maps the choices of dsgWkSensCh_comboBox4 with the values reversed compared with the
            // on/off handlers: "1A" gives 0 and "0.5A" gives 1. The result goes out as command
            // 1033 with payload {0, 0} or {1, 0}.
            if (!Comm.IsOpen || !stBMS.isRs485Ack) // com未打开时来的
            {
                MessageBox.Show(strCloseOrDisconn);
            }
            else
            {
                byte[] writeData = new byte[2];

                ushort comboBoxValue = 0;
                // "1A" is the choice that maps to 0, so the first item listed here is not the one
                // that sends 1.
                if ("1A" == 	dsgWkSensCh_comboBox4.Text)
                {
                    comboBoxValue = 0x0000;
                }
                else if ("0.5A" == 	dsgWkSensCh_comboBox4.Text)
                {
                    comboBoxValue = 0x0001;
                }
                else
                {
                    MessageBox.Show(strInputInvild);
                    return;
                };

                dbgDsgWkCurt_button43.Enabled = false;    // 禁用点击
                if (RequestBMSResponseDataInfThread.IsAlive)
                {
                    RequestBMSResponseDataInfThread.Suspend();
                    Application.DoEvents();
                }

                writeData[0] = (byte)((comboBoxValue >> 0) & 0xFF);
                writeData[1] = (byte)((comboBoxValue >> 8) & 0xFF);

                print_dbgPage_log(strSet + label338.Text + ": " + 	dsgWkSensCh_comboBox4.Text);
                // Command 1033, two bytes, value in the low byte.
                if (scommWriteDataAndCheckReturn(ID, 1033, writeData, 1, 30))
                {
                    print_dbgPage_log(strSetSuc);
                }
                else
                {
                    print_dbgPage_log(strSetTimeout);
                };
                print_dbgPage_line();

                RequestBMSResponseDataInfThread.Resume();
                Application.DoEvents();
                dbgDsgWkCurt_button43.Enabled = true;    // 使能点击
            };
        }
        
        // 通信唤醒功能使能
        private void dbgCommWkEn_button49_Click(object sender, EventArgs e)
        {
            // Reads commWkEn_comboBox4 with the "开启"/"关闭" encoding and sends it as command 1007,
            // giving {1, 0} or {0, 0}.
            if (!Comm.IsOpen || !stBMS.isRs485Ack) // com未打开时来的
            {
                MessageBox.Show(strCloseOrDisconn);
            }
            else
            {
                byte[] writeData = new byte[2];

                ushort comboBoxValue = 0;
                if ("开启" == 	commWkEn_comboBox4.Text)
                {
                    comboBoxValue = 0x0001;
                }
                else if ("关闭" == 	commWkEn_comboBox4.Text)
                {
                    comboBoxValue = 0x0000;
                }
                else
                {
                    MessageBox.Show(strInputInvild);
                    return;
                };

                dbgCommWkEn_button49.Enabled = false;    // 禁用点击
                if (RequestBMSResponseDataInfThread.IsAlive)
                {
                    RequestBMSResponseDataInfThread.Suspend();
                    Application.DoEvents();
                }

                writeData[0] = (byte)((comboBoxValue >> 0) & 0xFF);
                writeData[1] = (byte)((comboBoxValue >> 8) & 0xFF);

                print_dbgPage_log(strSet + label342.Text + ": " + 	commWkEn_comboBox4.Text);
                // Command 1007 sits next to 1006, used by the handler above for dsgWkEn_comboBox.
                if (scommWriteDataAndCheckReturn(ID, 1007, writeData, 1, 30))
                {
                    print_dbgPage_log(strSetSuc);
                }
                else
                {
                    print_dbgPage_log(strSetTimeout);
                };
                print_dbgPage_line();

                RequestBMSResponseDataInfThread.Resume();
                Application.DoEvents();
                dbgCommWkEn_button49.Enabled = true;    // 使能点击
            };
        }
        // 自动进入休眠功能使能
        private void dbgAutoSleepEn_button50_Click(object sender, EventArgs e)
        {
            // Reads auSleepEn_comboBox4 as a 1/0 flag and sends it as command 1034, low byte
            // first.
            if (!Comm.IsOpen || !stBMS.isRs485Ack) // com未打开时来的
            {
                MessageBox.Show(strCloseOrDisconn);
            }
            else
            {
                byte[] writeData = new byte[2];

                ushort comboBoxValue = 0;
                if ("开启" == 	auSleepEn_comboBox4.Text)
                {
                    comboBoxValue = 0x0001;
                }
                else if ("关闭" == 	auSleepEn_comboBox4.Text)
                {
                    comboBoxValue = 0x0000;
                }
                else
                {
                    MessageBox.Show(strInputInvild);
                    return;
                };

                dbgAutoSleepEn_button50.Enabled = false;    // 禁用点击
                if (RequestBMSResponseDataInfThread.IsAlive)
                {
                    RequestBMSResponseDataInfThread.Suspend();
                    Application.DoEvents();
                }

                writeData[0] = (byte)((comboBoxValue >> 0) & 0xFF);
                writeData[1] = (byte)((comboBoxValue >> 8) & 0xFF);

                print_dbgPage_log(strSet + label350.Text + ": " + 	auSleepEn_comboBox4.Text);
                // The result only selects which message is logged; the combo keeps its selection
                // either way.
                if (scommWriteDataAndCheckReturn(ID, 1034, writeData, 1, 30))
                {
                    print_dbgPage_log(strSetSuc);
                }
                else
                {
                    print_dbgPage_log(strSetTimeout);
                };
                print_dbgPage_line();

                RequestBMSResponseDataInfThread.Resume();
                Application.DoEvents();
                dbgAutoSleepEn_button50.Enabled = true;    // 使能点击
            };
        }
        
        // 自动进入休眠时间设置
        private void dbgAutoSleepT_button51_Click(object sender, EventArgs e)
        {
            // Sends idleSleepT_textBox1 as a 16-bit little-endian count under command 230, logged
            // with an "S" suffix. The explicit return in the connection branch has the same effect
            // as falling out of the if.
            if (!Comm.IsOpen || !stBMS.isRs485Ack) // com未打开时来的
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            else
            {
                byte[] writeData = new byte[2];

                int sleepT_int; int.TryParse(idleSleepT_textBox1.Text, out sleepT_int);
                // Accepts whole numbers 1..65534. For example 600 = 0x0258 is sent as {0x58,
                // 0x02}.
                if((sleepT_int >= 65535)||(sleepT_int <= 0))
                {
                    MessageBox.Show(strInputInvild);
                    return;
                };

                dbgAutoSleepT_button51.Enabled = false;    // 禁用点击
                if (RequestBMSResponseDataInfThread.IsAlive)
                {
                    RequestBMSResponseDataInfThread.Suspend();
                    Application.DoEvents();
                }

                // Within the checked range the cast keeps the value exactly.
                ushort sleepT_us = (ushort)(sleepT_int);

                writeData[0] = (byte)((sleepT_us >> 0) & 0xFF);
                writeData[1] = (byte)((sleepT_us >> 8) & 0xFF);

                print_dbgPage_log(strSet + label67.Text + ": " + sleepT_us + "S");
                // Command 230. The RTC wake time and the check period use the neighbouring numbers
                // 231 and 229.
                if (scommWriteDataAndCheckReturn(ID, 230, writeData, 1, 30))
                {
                    print_dbgPage_log(strSetSuc);
                }
                else
                {
                    print_dbgPage_log(strSetTimeout);
                };
                print_dbgPage_line();

                RequestBMSResponseDataInfThread.Resume();
                Application.DoEvents();
                dbgAutoSleepT_button51.Enabled = true;    // 使能点击
            };
        }
        
        // RTC唤醒时间设置
        private void dbgRtcWkT_button52_Click(object sender, EventArgs e)
        {
            // Sends idleSleepWkT_textBox as a 16-bit little-endian count under command 231, logged
            // with "S".
            if (!Comm.IsOpen || !stBMS.isRs485Ack) // com未打开时来的
            {
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            else
            {
                byte[] writeData = new byte[2];

                int wkT_int; int.TryParse(idleSleepWkT_textBox.Text, out wkT_int);
                // Range 1..65534. For example 3600 = 0x0E10 becomes {0x10, 0x0E}.
                if((wkT_int >= 65535)||(wkT_int <= 0))
                {
                    MessageBox.Show(strInputInvild);
                    return;
                };

                dbgRtcWkT_button52.Enabled = false;    // 禁用点击
                if (RequestBMSResponseDataInfThread.IsAlive)
                {
                    // The background thread is paused only while this write runs.
                    RequestBMSResponseDataInfThread.Suspend();
                    Application.DoEvents();
                }

                ushort wkT_us = (ushort)(wkT_int);

                writeData[0] = (byte)((wkT_us >> 0) & 0xFF);
                writeData[1] = (byte)((wkT_us >> 8) & 0xFF);

                print_dbgPage_log(strSet + label279.Text + ": " + wkT_us + "S");
                // The two payload bytes are the low and high halves of wkT_us, in that order.
                if(scommWriteDataAndCheckReturn(ID, 231, writeData, 1, 30))
                {
                    print_dbgPage_log(strSetSuc);
                }
                else
                {
                    print_dbgPage_log(strSetTimeout);
                };
                print_dbgPage_line();

                RequestBMSResponseDataInfThread.Resume();
                Application.DoEvents();
                dbgRtcWkT_button52.Enabled = true;    // 使能点击
            };
        }
        // 校验巡检周期
        private void dbgInsT_button48_Click(object sender, EventArgs e)
        {
            // Sends timerPatrol_textBox1 as a 16-bit little-endian count under command 229, logged
            // with "S".
            if (!Comm.IsOpen || !stBMS.isRs485Ack) // com未打开时来的
            {
                
                MessageBox.Show(strCloseOrDisconn);
                return;
            }
            else
            {
                byte[] writeData = new byte[2];

                int insT_int; int.TryParse(timerPatrol_textBox1.Text, out insT_int);
                // The largest accepted entry, 65534 = 0xFFFE, is sent as {0xFE, 0xFF}. 65535 is
                // refused.
                if((insT_int >= 65535)||(insT_int <= 0))
                {
                    MessageBox.Show(strInputInvild);
                    return;
                };

                dbgInsT_button48.Enabled = false;    // 禁用点击
                if(RequestBMSResponseDataInfThread.IsAlive)
                {
                    RequestBMSResponseDataInfThread.Suspend();
                    Application.DoEvents();
                }

                ushort insT_us = (ushort)(insT_int);

                writeData[0] = (byte)((insT_us >> 0) & 0xFF);
                writeData[1] = (byte)((insT_us >> 8) & 0xFF);

                print_dbgPage_log(strSet + label84.Text + ": " + insT_us + "S");
                // Command 229; success or timeout only changes the logged message.
                if(scommWriteDataAndCheckReturn(ID, 229, writeData, 1, 30))
                {
                    print_dbgPage_log(strSetSuc);
                }
                else
                {
                    print_dbgPage_log(strSetTimeout);
                };
                print_dbgPage_line();

                RequestBMSResponseDataInfThread.Resume();
                Application.DoEvents();
                dbgInsT_button48.Enabled = true;    // 使能点击
            };
        }
        
        // uv杀电压: KillVol = 0xAF;
        private void dbgKillVol_button54_Click(object sender, EventArgs e)
        {
            // Sends uvKillVol_textBox4 as a 16-bit little-endian value under command 175, which is
            // the decimal form of the 0xAF in the comment above. The log line ends in "mV".
            if (!Comm.IsOpen || !stBMS.isRs485Ack) // com未打开时来的
            {
                MessageBox.Show(strCloseOrDisconn);
            }
            else
            {
                byte[] writeData = new byte[2];

                int killVol_int; int.TryParse(uvKillVol_textBox4.Text, out killVol_int);
                // Accepts 1 to 65534 mV. The entry must be an integer in millivolts, because
                // int.TryParse rejects decimals and leaves 0.
                if ((killVol_int >= 65535) || (killVol_int <= 0))
                {
                    MessageBox.Show(strInputInvild);
                    return;
                };

                dbgKillVol_button54.Enabled = false;    // 禁用点击
                if (RequestBMSResponseDataInfThread.IsAlive)
                {
                    RequestBMSResponseDataInfThread.Suspend();
                    Application.DoEvents();
                }

                ushort killVol_us = (ushort)(killVol_int);

                // For 3000 mV, 0x0BB8 gives {0xB8, 0x0B}.
                writeData[0] = (byte)((killVol_us >> 0) & 0xFF);
                writeData[1] = (byte)((killVol_us >> 8) & 0xFF);

                print_dbgPage_log(strSet + label169.Text + ": " + killVol_us + "mV");
                if (scommWriteDataAndCheckReturn(ID, 175, writeData, 1, 30))
                {
                    print_dbgPage_log(strSetSuc);
                }
                else
                {
                    print_dbgPage_log(strSetTimeout);
                };
                print_dbgPage_line();

                RequestBMSResponseDataInfThread.Resume();
                Application.DoEvents();
                dbgKillVol_button54.Enabled = true;    // 使能点击
            };
        }
        
        // uv杀时间: KillDelay = 0xB1;
        private void dbgKillT_button55_Click(object sender, EventArgs e)
        {
            // Sends killDelay_textBox4 as a 16-bit little-endian count under command 177, the
            // decimal form of the 0xB1 in the comment above, logged with "S".
            if (!Comm.IsOpen || !stBMS.isRs485Ack) // com未打开时来的
            {
                MessageBox.Show(strCloseOrDisconn);
            }
            else
            {
                byte[] writeData = new byte[2];

                int killT_int; int.TryParse(killDelay_textBox4.Text, out killT_int);
                // Whole numbers 1..65534; an empty or decimal entry parses to 0 and is refused.
                if ((killT_int >= 65535) || (killT_int <= 0))
                {
                    MessageBox.Show(strInputInvild);
                    return;
                };

                dbgKillT_button55.Enabled = false;    // 禁用点击
                if (RequestBMSResponseDataInfThread.IsAlive)
                {
                    RequestBMSResponseDataInfThread.Suspend();
                    Application.DoEvents();
                }

                ushort killT_us = (ushort)(killT_int);

                // For 120 seconds, 0x0078 gives {0x78, 0x00}.
                writeData[0] = (byte)((killT_us >> 0) & 0xFF);
                writeData[1] = (byte)((killT_us >> 8) & 0xFF);

                print_dbgPage_log(strSet + label355.Text + ": " + killT_us + "S");
                if (scommWriteDataAndCheckReturn(ID, 177, writeData, 1, 30))
                {
                    print_dbgPage_log(strSetSuc);
                }
                else
                {
                    print_dbgPage_log(strSetTimeout);
                };
                print_dbgPage_line();

                RequestBMSResponseDataInfThread.Resume();
                Application.DoEvents();
                dbgKillT_button55.Enabled = true;    // 使能点击
            };
        }
        // 自动关面板功能使能
        private void dbgPanelOffT_button56_Click(object sender, EventArgs e)
        {
            // Reads auPanelOffEn_comboBox4 as a 1/0 flag and sends it as command 1009, producing
            // {1, 0} or {0, 0}.
            if (!Comm.IsOpen || !stBMS.isRs485Ack) // com未打开时来的
            {
                MessageBox.Show(strCloseOrDisconn);
            }
            else
            {
                byte[] writeData = new byte[2];

                ushort comboBoxValue = 0;
                if ("开启" == 	auPanelOffEn_comboBox4.Text)
                {
                    comboBoxValue = 0x0001;
                }
                else if ("关闭" == 	auPanelOffEn_comboBox4.Text)
                {
                    comboBoxValue = 0x0000;
                }
                else
                {
                    MessageBox.Show(strInputInvild);
                    return;
                };

                dbgPanelOffT_button56.Enabled = false;    // 禁用点击
                if (RequestBMSResponseDataInfThread.IsAlive)
                {
                    // Same conditional suspension as the other handlers, followed by a message
                    // pump.
                    RequestBMSResponseDataInfThread.Suspend();
                    Application.DoEvents();
                }

                writeData[0] = (byte)((comboBoxValue >> 0) & 0xFF);
                writeData[1] = (byte)((comboBoxValue >> 8) & 0xFF);

                print_dbgPage_log(strSet + label352.Text + ": " + 	auPanelOffEn_comboBox4.Text);
                // Command 1009 comes right after 1008, which the next handler uses.
                if (scommWriteDataAndCheckReturn(ID, 1009, writeData, 1, 30))
                {
                    print_dbgPage_log(strSetSuc);
                }
                else
                {
                    print_dbgPage_log(strSetTimeout);
                };
                print_dbgPage_line();

                RequestBMSResponseDataInfThread.Resume();
                Application.DoEvents();
                dbgPanelOffT_button56.Enabled = true;    // 使能点击
            };
        }
        // 长按关机模式使能
        private void dbgKeyAdvEn_button53_Click(object sender, EventArgs e)
        {
            // Reads keyAdvEn_comboBox4 as a 1/0 flag and sends it as command 1008, low byte first.
            if (!Comm.IsOpen || !stBMS.isRs485Ack) // com未打开时来的
            {
                MessageBox.Show(strCloseOrDisconn);
            }
            else
            {
                byte[] writeData = new byte[2];

                ushort comboBoxValue = 0;
                if ("开启" == 	keyAdvEn_comboBox4.Text)
                {
                    comboBoxValue = 0x0001;
                }
                else if ("关闭" == 	keyAdvEn_comboBox4.Text)
                {
                    comboBoxValue = 0x0000;
                }
                else
                {
                    MessageBox.Show(strInputInvild);
                    return;
                };

                dbgKeyAdvEn_button53.Enabled = false;    // 禁用点击
                // Pauses the background thread if it is alive before the write.
                if (RequestBMSResponseDataInfThread.IsAlive)
                {
                    RequestBMSResponseDataInfThread.Suspend();
                    Application.DoEvents();
                }

                writeData[0] = (byte)((comboBoxValue >> 0) & 0xFF);
                writeData[1] = (byte)((comboBoxValue >> 8) & 0xFF);

                print_dbgPage_log(strSet + label348.Text + ": " + 	keyAdvEn_comboBox4.Text);
                // Only the logged message depends on this result.
                if (scommWriteDataAndCheckReturn(ID, 1008, writeData, 1, 30))
                {
                    print_dbgPage_log(strSetSuc);
                }
                else
                {
                    print_dbgPage_log(strSetTimeout);
                };
                print_dbgPage_line();

                RequestBMSResponseDataInfThread.Resume();
                Application.DoEvents();
                dbgKeyAdvEn_button53.Enabled = true;    // 使能点击
            };
        }
        // 强制开关MOS, 充放电不中断
        private void dbgDsgOffChrg_button59_Click(object sender, EventArgs e)
        {
            // Reads swMlrChg_comboBox4 as a 1/0 flag and sends it as command 1042, logged under
            // label110's text. The payload is {1, 0} for "开启" and {0, 0} for "关闭".
            if (!Comm.IsOpen || !stBMS.isRs485Ack) // com未打开时来的
            {
                MessageBox.Show(strCloseOrDisconn);
            }
            else
            {
                byte[] writeData = new byte[2];

                ushort comboBoxValue = 0;
                if ("开启" == swMlrChg_comboBox4.Text)
                {
                    comboBoxValue = 0x0001;
                }
                else if ("关闭" == swMlrChg_comboBox4.Text)
                {
                    comboBoxValue = 0x0000;
                }
                else
                {
                    MessageBox.Show(strInputInvild);
                    return;
                };

                dbgDsgOffChrg_button59.Enabled = false;    // 禁用点击
                if (RequestBMSResponseDataInfThread.IsAlive)
                {
                    RequestBMSResponseDataInfThread.Suspend();
                    Application.DoEvents();
                }

                writeData[0] = (byte)((comboBoxValue >> 0) & 0xFF);
                writeData[1] = (byte)((comboBoxValue >> 8) & 0xFF);

                print_dbgPage_log(strSet + label110.Text + ": " + 	swMlrChg_comboBox4.Text);
                // Command 1042 is the highest number used in this file.
                if (scommWriteDataAndCheckReturn(ID, 1042, writeData, 1, 30))
                {
                    print_dbgPage_log(strSetSuc);
                }
                else
                {
                    print_dbgPage_log(strSetTimeout);
                };
                print_dbgPage_line();

                // Resumes the background thread after either outcome, before the button is
                // re-enabled.
                RequestBMSResponseDataInfThread.Resume();
                Application.DoEvents();
                dbgDsgOffChrg_button59.Enabled = true;    // 使能点击
            };
        }
        #endregion
    }
}
