/*
 * Sends the edited settings on the deep-debug page to the pack in one click. The button handler
 * checks the port and link, disables itself, suspends the background request thread and clears the
 * receive buffer. It then walks a fixed list of controls: each one whose text is red and non-empty
 * is parsed, range-checked, packed into a two-byte buffer and written through
 * scommWriteDataAndCheckReturn with its own code. A finally block resumes the thread and
 * re-enables the button. When ocDsg2Warn_textBox4 or scCurt_textBox1 was sent, a one-shot
 * five-second timer later calls modScDsg2RefreshTimer to re-read the page and recolour its labels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Timers;


namespace YY_NET_BMS
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fields are independent of each other: a field that is not red, is empty or fails its
        /// range check is skipped, and the next field is still tried. A text that Parse or Convert
        /// cannot read throws instead, so every field after it is not sent. The finally block still
        /// resumes the thread and re-enables the button. The exception then leaves the handler, so
        /// the delayed refresh timer is not started.
        /// </summary>
        private void deepDebug_button6_Click(object sender, EventArgs e)
        {
            // The guard runs before any state changes. With the port closed or stBMS.isRs485Ack
            // false, the user sees a message and nothing is disabled or suspended, so there is
            // nothing to undo.
            if (!Comm.IsOpen || !stBMS.isRs485Ack)
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            // The button stays disabled for the whole batch because Application.DoEvents, called
            // below, pumps the message queue and would otherwise let a second click start a nested
            // batch; the finally block turns it back on.
            deepDebug_button6.Enabled = false;

            double dTemp = 0;
            int iTemp = 0;
            ushort sTemp = 0;
            byte ucTemp;
            // btemp is the single two-byte payload reused by every write. Each block below sets
            // both bytes before its call, so no byte left over from an earlier field ends up in a
            // later write.
            Byte[] btemp = new Byte[2];
            Byte[] btemp2 = new Byte[4];
            // Set only by the ocDsg2Warn_textBox4 and scCurt_textBox1 blocks when they actually
            // send; after the finally block it decides whether the delayed page refresh is
            // scheduled.
            bool scDsgRateToSet = false;

            // Suspend is only attempted when the thread is alive. DoEvents then lets pending UI
            // messages run before the serial traffic starts, with the background thread held for
            // the whole batch.
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }

            // Everything from here to the last field sits inside try, so the resume and button
            // re-enable in finally happen even when a Parse or Convert call throws partway
            // through.
            try
            {
            // The receive buffer is cleared once for the whole batch, not before each individual
            // write.
            scommClearRecvBuf();

            // A red foreground is the only marker the handler uses to pick fields. The == compares
            // against the named Color.Red, so a colour built with Color.FromArgb(255, 0, 0) would
            // not match. Empty text is skipped before parsing, so a cleared field sends nothing
            // rather than throwing.
            if (Color.Red == curtCaliGain2_textBox.ForeColor && "" != curtCaliGain2_textBox.Text) //校准增益
            {
                // Convert.ToInt16 limits the input to -32768..32767, and the check below then
                // admits -32767..32766. Values go out as two's complement, low byte first: 300
                // gives 0x2C, 0x01 and -2 gives 0xFE, 0xFF.
                iTemp = Convert.ToInt16(curtCaliGain2_textBox.Text);
                if (iTemp < 32767 && iTemp > (-32768))
                {
                    // The & 0xff masks keep Convert.ToByte in range for negative values: -2 & 0xff
                    // is 254, and (-2 >> 8) & 0xff is 255, because the shift keeps the sign.
                    btemp[0] = Convert.ToByte(iTemp & 0xff);
                    btemp[1] = Convert.ToByte((iTemp >> 8) & 0xff);

                    scommWriteDataAndCheckReturn(ID, 0x84, btemp, 1, 30);
                }
            }

            if (Color.Red == curtCaliOffset2_textBox.ForeColor && "" != curtCaliOffset2_textBox.Text) //校准偏置
            {
                // Uses the same signed little-endian packing and the same accepted range as the
                // gain field, under code 0x85.
                iTemp = Convert.ToInt16(curtCaliOffset2_textBox.Text);
                if (iTemp < 32767 && iTemp > (-32768))
                {
                    btemp[0] = Convert.ToByte(iTemp & 0xff);
                    btemp[1] = Convert.ToByte((iTemp >> 8) & 0xff);

                    scommWriteDataAndCheckReturn(ID, 0x85, btemp, 1, 30);
                }
            }

            if (Color.Red == devLock_textBox1.ForeColor && "" != devLock_textBox1.Text) //设备密钥
            {
                // Convert.ToUInt16 accepts 0..65535 and no further range check follows, so unlike
                // most fields zero is sent here too; 4660 goes out as 0x34, 0x12.
                sTemp = Convert.ToUInt16(devLock_textBox1.Text);
                btemp[0] = Convert.ToByte(sTemp & 0xff);
                btemp[1] = Convert.ToByte((sTemp >> 8) & 0xff);

                scommWriteDataAndCheckReturn(ID, 0x86, btemp, 1, 30);

            }

            if (Color.Red == dsgWkSensCh_comboBox4.ForeColor && "" != dsgWkSensCh_comboBox4.Text)
            {
                // Any text other than the two listed options keeps the default 0, the same value
                // as "1A". The high byte is always 0.
                sTemp = 0;
                if ("1A" == dsgWkSensCh_comboBox4.Text) { sTemp = 0; }
                else if ("0.5A" == dsgWkSensCh_comboBox4.Text) { sTemp = 1; }

                btemp[0] = Convert.ToByte(sTemp & 0xff);
                btemp[1] = Convert.ToByte((sTemp >> 8));

                scommWriteDataAndCheckReturn(ID, 0x409, btemp, 1, 30);

            }

            if (Color.Red == keyAdvEn_comboBox4.ForeColor && "" != keyAdvEn_comboBox4.Text)
            {
                // Any text other than "开启" sends 0, so the box has exactly two outcomes whatever
                // it shows.
                if ("开启" == keyAdvEn_comboBox4.Text) { sTemp = 1; }
                else { sTemp = 0; }

                btemp[0] = Convert.ToByte(sTemp & 0xff);
                btemp[1] = Convert.ToByte((sTemp >> 8));

                scommWriteDataAndCheckReturn(ID, 0x3f0, btemp, 1, 30);

            }

            if (Color.Red == ocChrgDelay_textBox4.ForeColor && "" != ocChrgDelay_textBox4.Text) //充电保护延时
            {
                // Byte-sized settings use a two-byte layout: a fixed first byte, then the value.
                // The check admits 1..254, so 0 and 255 are skipped without a message. For
                // example, 30 is sent under code 0xC0 as 0x01, 0x1E. Int32.Parse throws on decimal
                // text such as 1.5.
                iTemp = Int32.Parse(ocChrgDelay_textBox4.Text);
                if (iTemp < 255 && iTemp > 0)
                {
                    ucTemp = (byte)iTemp;
                    btemp[0] = 1;
                    btemp[1] = ucTemp;

                    scommWriteDataAndCheckReturn(ID, 0xC0, btemp, 1, 30);
                }
            }

            if (Color.Red == ocrChrgDelay_textBox4.ForeColor && "" != ocrChrgDelay_textBox4.Text) //充电恢复延时
            {
                // Shares code 0xC0 with the field above and differs only in the first byte, 0 here
                // and 1 there. Both can go out in the same batch as two separate writes.
                iTemp = Int32.Parse(ocrChrgDelay_textBox4.Text);
                if (iTemp < 255 && iTemp > 0)
                {
                    ucTemp = (byte)iTemp;
                    btemp[0] = 0;
                    btemp[1] = ucTemp;

                    scommWriteDataAndCheckReturn(ID, 0xC0, btemp, 1, 30);
                }
            }

            if (Color.Red == ocrChrgLimit_textBox4.ForeColor && "" != ocrChrgLimit_textBox4.Text) //充电限制值
            {
                // Sent under code 0xC1 with first byte 1. ocrDsgCurt_textBox4, near the end of the
                // batch, writes the same code with first byte 0.
                iTemp = Int32.Parse(ocrChrgLimit_textBox4.Text);
                if (iTemp < 255 && iTemp > 0)
                {
                    ucTemp = (byte)iTemp;
                    btemp[0] = 1;
                    btemp[1] = ucTemp;

                    scommWriteDataAndCheckReturn(ID, 0xC1, btemp, 1, 30);
                }
            }

            if (Color.Red == ocDsg2Warn_textBox4.ForeColor && "" != ocDsg2Warn_textBox4.Text) //放电2保护电流
            {
                // Parsed as a double but sent as a whole number: the ushort cast truncates, so
                // 150.7 goes out as 150, bytes 0x96, 0x00. Only values above 0 and below 65535
                // pass.
                dTemp = Double.Parse(ocDsg2Warn_textBox4.Text);
                if (dTemp < 65535 && dTemp > 0)
                {
                    sTemp = (ushort)dTemp;
                    btemp[0] = Convert.ToByte(sTemp & 0xff);
                    btemp[1] = Convert.ToByte((sTemp >> 8) & 0xff);

                    scommWriteDataAndCheckReturn(ID, 0xC3, btemp, 1, 30);

                    // Set only inside the range check, so an entry that is out of range and
                    // therefore not sent does not schedule the delayed refresh.
                    scDsgRateToSet = true;
                }
            }

            if (Color.Red == ocDsg1Delay_textBox4.ForeColor && "" != ocDsg1Delay_textBox4.Text) //放电1保护延时
            {
                // Sent under code 0xC4 with first byte 1. The combo box below writes the same code
                // with first byte 0.
                iTemp = Int32.Parse(ocDsg1Delay_textBox4.Text);
                if (iTemp < 255 && iTemp > 0)
                {
                    ucTemp = (byte)iTemp;
                    btemp[0] = 1;
                    btemp[1] = ucTemp;

                    scommWriteDataAndCheckReturn(ID, 0xC4, btemp, 1, 30);
                }
            }

            if (Color.Red == ocDsg2Delay_comboBox1.ForeColor && "" != ocDsg2Delay_comboBox1.Text) //放电2保护延时
            {
                // The eight listed texts map in order to 0..7, so 160mS becomes 4. Any other text
                // falls back to 0, the same as 8mS. The value sent is the list index, not the
                // number of milliseconds.
                ucTemp = 0;
                if ("8mS" == ocDsg2Delay_comboBox1.Text) { ucTemp = 0; }
                else if ("20mS" == ocDsg2Delay_comboBox1.Text) { ucTemp = 1; }
                else if ("40mS" == ocDsg2Delay_comboBox1.Text) { ucTemp = 2; }
                else if ("80mS" == ocDsg2Delay_comboBox1.Text) { ucTemp = 3; }
                else if ("160mS" == ocDsg2Delay_comboBox1.Text) { ucTemp = 4; }
                else if ("320mS" == ocDsg2Delay_comboBox1.Text) { ucTemp = 5; }
                else if ("640mS" == ocDsg2Delay_comboBox1.Text) { ucTemp = 6; }
                else if ("1280mS" == ocDsg2Delay_comboBox1.Text) { ucTemp = 7; }

                // First byte 0 keeps this write apart from the ocDsg1Delay_textBox4 write to 0xC4
                // just above, which used first byte 1.
                btemp[0] = 0;
                btemp[1] = ucTemp;

                scommWriteDataAndCheckReturn(ID, 0xC4, btemp, 1, 30);
            }

            if (Color.Red == ocrDsgDelay_textBox4.ForeColor && "" != ocrDsgDelay_textBox4.Text) //放电恢复延时
            {
                // Code 0xC5 is shared with the next field: first byte 0 here, 1 for
                // ocrDsgLimit_textBox4.
                iTemp = Int32.Parse(ocrDsgDelay_textBox4.Text);
                if (iTemp < 255 && iTemp > 0)
                {
                    ucTemp = (byte)iTemp;
                    btemp[0] = 0;
                    btemp[1] = ucTemp;

                    scommWriteDataAndCheckReturn(ID, 0xC5, btemp, 1, 30);
                }
            }

            if (Color.Red == ocrDsgLimit_textBox4.ForeColor && "" != ocrDsgLimit_textBox4.Text) //放电限制值
            {
                iTemp = Int32.Parse(ocrDsgLimit_textBox4.Text);
                if (iTemp < 255 && iTemp > 0)
                {
                    ucTemp = (byte)iTemp;
                    btemp[0] = 1;
                    btemp[1] = ucTemp;

                    scommWriteDataAndCheckReturn(ID, 0xC5, btemp, 1, 30);
                }
            }

            if (Color.Red == uvKillVol_textBox4.ForeColor && "" != uvKillVol_textBox4.Text) // 欠压保护解除值
            {
                // Sent as an unsigned 16-bit value, low byte first. The accepted range is
                // 1..65534, so 3000 goes out as 0xB8, 0x0B.
                iTemp = Int32.Parse(uvKillVol_textBox4.Text);
                if (iTemp < 65535 && iTemp > 0)
                {
                    sTemp = (ushort)iTemp;
                    btemp[0] = (byte)(sTemp & 0xff);
                    btemp[1] = (byte)((sTemp >> 8) & 0xff);

                    scommWriteDataAndCheckReturn(ID, 0xAF, btemp, 1, 30);
                }
            }

            if (Color.Red == killDelay_textBox4.ForeColor && "" != killDelay_textBox4.Text) // 解除延时
            {
                // Uses the same 16-bit packing as the previous field, under code 0xB1. Entries of
                // 0 or 65535 and above are dropped.
                iTemp = Int32.Parse(killDelay_textBox4.Text);
                if (iTemp < 65535 && iTemp > 0)
                {
                    sTemp = (ushort)iTemp;
                    btemp[0] = (byte)(sTemp & 0xff);
                    btemp[1] = (byte)((sTemp >> 8) & 0xff);

                    scommWriteDataAndCheckReturn(ID, 0xB1, btemp, 1, 30);
                }
            }

            if (Color.Red == fullWarn_textBox.ForeColor && "" != fullWarn_textBox.Text) // 满电告警
            {
                dTemp = Double.Parse(fullWarn_textBox.Text);
                // The value is scaled by 100 before the range check, so the limit applies to the
                // scaled number. For example, 3.65 becomes 365 and is sent as 0x6D, 0x01. Entries
                // whose scaled value reaches 65535, or is 0 or below, are not sent.
                dTemp = dTemp * 100;

                if (dTemp < 65535 && dTemp > 0)
                {
                    // The value is rounded to the nearest unit, so any digits beyond two decimal places are rounded off.
                    sTemp = (ushort)Math.Round(dTemp);
                    btemp[0] = (byte)(sTemp & 0xff);
                    btemp[1] = (byte)((sTemp >> 8) & 0xff);

                    scommWriteDataAndCheckReturn(ID, 0xB8, btemp, 1, 30); //满电告警
                }
            }

            if (Color.Red == fullCurt_textBox4.ForeColor && "" != fullCurt_textBox4.Text) // 满电恢复
            {

                // Uses the same ×100 scaling and rounding as the alarm field above, under code
                // 0xB9.
                dTemp = Double.Parse(fullCurt_textBox4.Text);
                dTemp = dTemp * 100;

                if (dTemp < 65535 && dTemp > 0)
                {
                    sTemp = (ushort)Math.Round(dTemp);
                    btemp[0] = (byte)(sTemp & 0xff);
                    btemp[1] = (byte)((sTemp >> 8) & 0xff);

                    scommWriteDataAndCheckReturn(ID, 0xB9, btemp, 1, 30); //满电恢复
                }
            }

            if (Color.Red == fullLimit_textBox.ForeColor && "" != fullLimit_textBox.Text) //满电限制
            {
                // Sent under code 0xBA with first byte 0. fullDelay_textBox4, further down, writes
                // the same code with first byte 1.
                iTemp = Int32.Parse(fullLimit_textBox.Text);
                if (iTemp < 255 && iTemp > 0)
                {
                    ucTemp = (byte)iTemp;
                    btemp[0] = 0;
                    btemp[1] = ucTemp;

                    scommWriteDataAndCheckReturn(ID, 0xBA, btemp, 1, 30);
                }
            }

            if (Color.Red == idleSleepWkT_textBox.ForeColor && "" != idleSleepWkT_textBox.Text)
            {
                // A plain 16-bit value accepted in 1..65534. Writes go out in the order of these
                // blocks, not in code order, so 0xE7 is sent well before 0xE6 further down.
                iTemp = Int32.Parse(idleSleepWkT_textBox.Text);
                if (iTemp < 65535 && iTemp > 0)
                {
                    sTemp = (ushort)iTemp;
                    btemp[0] = (byte)(sTemp & 0xff);
                    btemp[1] = (byte)((sTemp >> 8) & 0xff);

                    scommWriteDataAndCheckReturn(ID, 0xE7, btemp, 1, 30);
                }
            }

            if (Color.Red == ovDelay_textBox.ForeColor && "" != ovDelay_textBox.Text) //过压保护延时
            {
                // Code 0xAB carries two delays told apart by the first byte: 1 for this one, 0 for
                // ovrDelay_textBox just below.
                iTemp = Int32.Parse(ovDelay_textBox.Text);
                if (iTemp < 255 && iTemp > 0)
                {
                    ucTemp = (byte)iTemp;
                    btemp[0] = 1;
                    btemp[1] = ucTemp;

                    scommWriteDataAndCheckReturn(ID, 0xAB, btemp, 1, 30);
                }
            }

            if (Color.Red == ovrDelay_textBox.ForeColor && "" != ovrDelay_textBox.Text) //过压恢复延时
            {
                iTemp = Int32.Parse(ovrDelay_textBox.Text);
                if (iTemp < 255 && iTemp > 0)
                {
                    ucTemp = (byte)iTemp;
                    btemp[0] = 0;
                    btemp[1] = ucTemp;

                    scommWriteDataAndCheckReturn(ID, 0xAB, btemp, 1, 30);
                }
            }

            if (Color.Red == uvDelay_textBox.ForeColor && "" != uvDelay_textBox.Text) //欠压保护延时
            {
                // Code 0xAE pairs this field, with first byte 1, with uvrDelay_textBox, with first
                // byte 0. The accepted range for both is 1..254.
                iTemp = Int32.Parse(uvDelay_textBox.Text);
                if (iTemp < 255 && iTemp > 0)
                {
                    ucTemp = (byte)iTemp;
                    btemp[0] = 1;
                    btemp[1] = ucTemp;

                    scommWriteDataAndCheckReturn(ID, 0xAE, btemp, 1, 30);
                }
            }

            if (Color.Red == uvrDelay_textBox.ForeColor && "" != uvrDelay_textBox.Text) //欠压恢复延时
            {
                iTemp = Int32.Parse(uvrDelay_textBox.Text);
                if (iTemp < 255 && iTemp > 0)
                {
                    ucTemp = (byte)iTemp;
                    btemp[0] = 0;
                    btemp[1] = ucTemp;

                    scommWriteDataAndCheckReturn(ID, 0xAE, btemp, 1, 30);
                }
            }

            if (Color.Red == sumOvDelay_textBox.ForeColor && "" != sumOvDelay_textBox.Text) //老化过压保护延时
            {
                // Codes 0xB4 and 0xB7 follow the same pairing: 1 for the first field of each pair,
                // 0 for the second.
                iTemp = Int32.Parse(sumOvDelay_textBox.Text);
                if (iTemp < 255 && iTemp > 0)
                {
                    ucTemp = (byte)iTemp;
                    btemp[0] = 1;
                    btemp[1] = ucTemp;

                    scommWriteDataAndCheckReturn(ID, 0xB4, btemp, 1, 30);
                }
            }

            if (Color.Red == sumOvrDelay_textBox.ForeColor && "" != sumOvrDelay_textBox.Text) //老化过压恢复延时
            {
                iTemp = Int32.Parse(sumOvrDelay_textBox.Text);
                if (iTemp < 255 && iTemp > 0)
                {
                    ucTemp = (byte)iTemp;
                    btemp[0] = 0;
                    btemp[1] = ucTemp;

                    scommWriteDataAndCheckReturn(ID, 0xB4, btemp, 1, 30);
                }
            }

            if (Color.Red == sumUvDelay_textBox.ForeColor && "" != sumUvDelay_textBox.Text) //老化欠压保护延时
            {
                iTemp = Int32.Parse(sumUvDelay_textBox.Text);
                if (iTemp < 255 && iTemp > 0)
                {
                    ucTemp = (byte)iTemp;
                    btemp[0] = 1;
                    btemp[1] = ucTemp;

                    scommWriteDataAndCheckReturn(ID, 0xB7, btemp, 1, 30);
                }
            }

            if (Color.Red == sumUvrDelay_textBox.ForeColor && "" != sumUvrDelay_textBox.Text) //老化欠压恢复延时
            {
                iTemp = Int32.Parse(sumUvrDelay_textBox.Text);
                if (iTemp < 255 && iTemp > 0)
                {
                    ucTemp = (byte)iTemp;
                    btemp[0] = 0;
                    btemp[1] = ucTemp;

                    scommWriteDataAndCheckReturn(ID, 0xB7, btemp, 1, 30);
                }
            }

            if (Color.Red == otMosDelay_textBox.ForeColor && "" != otMosDelay_textBox.Text) //延时
            {
                // Only the first-byte-1 form of code 0xCD is written by this handler.
                iTemp = Int32.Parse(otMosDelay_textBox.Text);
                if (iTemp < 255 && iTemp > 0)
                {
                    ucTemp = (byte)iTemp;
                    btemp[0] = 1;
                    btemp[1] = ucTemp;

                    scommWriteDataAndCheckReturn(ID, 0xCD, btemp, 1, 30);
                }
            }

            if (Color.Red == dealCurtLower_textBox.ForeColor && "" != dealCurtLower_textBox.Text) //均衡电流下限
            {
                // The value is scaled by 100 and then truncated by the byte cast, not rounded, so
                // 0.257 goes out as 25. The scaled value must lie above 0 and below 255 to be
                // sent.
                dTemp = Double.Parse(dealCurtLower_textBox.Text);
                dTemp = dTemp * 100;
                if (dTemp < 255 && dTemp > 0)
                {
                    // The cast drops the fraction, so the range check just above is what keeps the
                    // value inside one byte.
                    ucTemp = (byte)dTemp;
                    btemp[0] = 0;
                    btemp[1] = ucTemp;

                    scommWriteDataAndCheckReturn(ID, 0xDB, btemp, 1, 30);
                }
            }

            if (Color.Red == dealCurtUpper_textBox.ForeColor && "" != dealCurtUpper_textBox.Text) //均衡电流上限
            {
                // Uses the same scaling and truncation as the lower limit. Code 0xDB is sent with
                // first byte 1 here and 0 for the lower limit.
                dTemp = Double.Parse(dealCurtUpper_textBox.Text);
                dTemp = dTemp * 100;
                if (dTemp < 255 && dTemp > 0)
                {
                    ucTemp = (byte)dTemp;
                    btemp[0] = 1;
                    btemp[1] = ucTemp;

                    scommWriteDataAndCheckReturn(ID, 0xDB, btemp, 1, 30);
                }
            }

            if (Color.Red == scDelay_comboBox1.ForeColor && "" != scDelay_comboBox1.Text) //硬件短路保护延时
            {
                // The four listed texts map to indices 0..3, so 200uS gives 2. Any other text
                // falls back to 0.
                ucTemp = 0;
                if ("70uS" == scDelay_comboBox1.Text) { ucTemp = 0; }
                else if ("100uS" == scDelay_comboBox1.Text) { ucTemp = 1; }
                else if ("200uS" == scDelay_comboBox1.Text) { ucTemp = 2; }
                else if ("400uS" == scDelay_comboBox1.Text) { ucTemp = 3; }

                btemp[0] = 0;
                btemp[1] = ucTemp;

                scommWriteDataAndCheckReturn(ID, 0xC7, btemp, 1, 30);
            }

            if (Color.Red == scCurt_textBox1.ForeColor && "" != scCurt_textBox1.Text) //软件短路保护电流
            {

                // Truncated to a whole number like ocDsg2Warn_textBox4, with no ×100 scaling. Like
                // that field, it sets scDsgRateToSet when sent.
                dTemp = Double.Parse(scCurt_textBox1.Text);
                if (dTemp < 65535 && dTemp > 0)
                {
                    sTemp = (ushort)(dTemp);
                    btemp[0] = (byte)(sTemp & 0xff);
                    btemp[1] = (byte)((sTemp >> 8) & 0xff);

                    scommWriteDataAndCheckReturn(ID, 0xCE, btemp, 1, 30);

                    scDsgRateToSet = true;

                }
            }

            if (Color.Red == idle2DsgDelay_textBox.ForeColor && "" != idle2DsgDelay_textBox.Text) //静置到放电延时
            {
                // Codes 0xE0, 0xE1 and 0xE2 each carry a pair of delays told apart by the first
                // byte: 1 for the first field of each pair below, 0 for the second. All six accept
                // 1..254.
                iTemp = Int32.Parse(idle2DsgDelay_textBox.Text);
                if (iTemp < 255 && iTemp > 0)
                {
                    ucTemp = (byte)iTemp;
                    btemp[0] = 1;
                    btemp[1] = ucTemp;

                    scommWriteDataAndCheckReturn(ID, 0xE0, btemp, 1, 30);
                }
            }

            if (Color.Red == idle2ChrgDelay_textBox.ForeColor && "" != idle2ChrgDelay_textBox.Text) //静置到充电延时
            {
                iTemp = Int32.Parse(idle2ChrgDelay_textBox.Text);
                if (iTemp < 255 && iTemp > 0)
                {
                    ucTemp = (byte)iTemp;
                    btemp[0] = 0;
                    btemp[1] = ucTemp;

                    scommWriteDataAndCheckReturn(ID, 0xE0, btemp, 1, 30);
                }
            }

            if (Color.Red == dsg2IdleDelay_textBox.ForeColor && "" != dsg2IdleDelay_textBox.Text) //放电到静置延时
            {
                iTemp = Int32.Parse(dsg2IdleDelay_textBox.Text);
                if (iTemp < 255 && iTemp > 0)
                {
                    ucTemp = (byte)iTemp;
                    btemp[0] = 1;
                    btemp[1] = ucTemp;

                    scommWriteDataAndCheckReturn(ID, 0xE1, btemp, 1, 30);
                }
            }

            if (Color.Red == dsg2ChrgDelay_textBox.ForeColor && "" != dsg2ChrgDelay_textBox.Text) //放电到充电延时
            {
                iTemp = Int32.Parse(dsg2ChrgDelay_textBox.Text);
                if (iTemp < 255 && iTemp > 0)
                {
                    ucTemp = (byte)iTemp;
                    btemp[0] = 0;
                    btemp[1] = ucTemp;

                    scommWriteDataAndCheckReturn(ID, 0xE1, btemp, 1, 30);
                }
            }

            if (Color.Red == chrg2IdleDelay_textBox.ForeColor && "" != chrg2IdleDelay_textBox.Text) //充电到静置延时
            {
                iTemp = Int32.Parse(chrg2IdleDelay_textBox.Text);
                if (iTemp < 255 && iTemp > 0)
                {
                    ucTemp = (byte)iTemp;
                    btemp[0] = 1;
                    btemp[1] = ucTemp;

                    scommWriteDataAndCheckReturn(ID, 0xE2, btemp, 1, 30);
                }
            }

            if (Color.Red == chrg2DsgDelay_textBox.ForeColor && "" != chrg2DsgDelay_textBox.Text) //充电到放电延时
            {
                iTemp = Int32.Parse(chrg2DsgDelay_textBox.Text);
                if (iTemp < 255 && iTemp > 0)
                {
                    ucTemp = (byte)iTemp;
                    btemp[0] = 0;
                    btemp[1] = ucTemp;

                    scommWriteDataAndCheckReturn(ID, 0xE2, btemp, 1, 30);
                }
            }

            if (Color.Red == idleSleepT_textBox1.ForeColor && "" != idleSleepT_textBox1.Text) //静置功耗延时
            {
                // A 16-bit value under code 0xE6. Only 1..65534 is sent, low byte first.
                iTemp = Int32.Parse(idleSleepT_textBox1.Text);
                if (iTemp < 65535 && iTemp > 0)
                {
                    sTemp = (ushort)iTemp;
                    btemp[0] = (byte)(sTemp & 0xff);
                    btemp[1] = (byte)((sTemp >> 8) & 0xff);

                    scommWriteDataAndCheckReturn(ID, 0xE6, btemp, 1, 30);
                }
            }

            if (Color.Red == timerPatrol_textBox1.ForeColor && "" != timerPatrol_textBox1.Text) //巡检速度
            {
                // Same 16-bit packing under code 0xE5. A value of 0 is dropped, not sent.
                iTemp = Int32.Parse(timerPatrol_textBox1.Text);
                if (iTemp < 65535 && iTemp > 0)
                {
                    sTemp = (ushort)iTemp;
                    btemp[0] = (byte)(sTemp & 0xff);
                    btemp[1] = (byte)((sTemp >> 8) & 0xff);

                    scommWriteDataAndCheckReturn(ID, 0xE5, btemp, 1, 30);
                }
            }

            if (Color.Red == uvKillCurt_textBox4.ForeColor && "" != uvKillCurt_textBox4.Text) //欠压击穿电流
            {
                // Scaled by 100 and rounded: 1.5 becomes 150 and is sent as 0x96, 0x00.
                dTemp = Double.Parse(uvKillCurt_textBox4.Text);
                dTemp = dTemp * 100;

                if (dTemp < 65535 && dTemp > 0)
                {
                    sTemp = (ushort)Math.Round(dTemp);
                    btemp[0] = (byte)(sTemp & 0xff);
                    btemp[1] = (byte)((sTemp >> 8) & 0xff);

                    scommWriteDataAndCheckReturn(ID, 0xB0, btemp, 1, 30); //欠压击穿电流
                }
            }

            // The enable boxes from here through commWkEn_comboBox4 share one mapping: "开启" sends
            // 1 and anything else sends 0. The value is packed as 16 bits, so the high byte is
            // always 0.
            if (Color.Red == auPanelOffEn_comboBox4.ForeColor && "" != auPanelOffEn_comboBox4.Text) //AFE面板优先开启
            {
                if ("开启" == auPanelOffEn_comboBox4.Text) { sTemp = 1; }
                else { sTemp = 0; }

                btemp[0] = (byte)(sTemp & 0xff);
                btemp[1] = (byte)((sTemp >> 8) & 0xff);

                scommWriteDataAndCheckReturn(ID, 0x3f1, btemp, 1, 30);

            }

            if (Color.Red == auSleepEn_comboBox4.ForeColor && "" != auSleepEn_comboBox4.Text) //休眠使能
            {
                if ("开启" == auSleepEn_comboBox4.Text) { sTemp = 1; }
                else { sTemp = 0; }

                btemp[0] = (byte)(sTemp & 0xff);
                btemp[1] = (byte)((sTemp >> 8) & 0xff);

                scommWriteDataAndCheckReturn(ID, 0x40A, btemp, 1, 30);

            }

            if (Color.Red == dsgWkEn_comboBox.ForeColor && "" != dsgWkEn_comboBox.Text)
            {
                if ("开启" == dsgWkEn_comboBox.Text) { sTemp = 1; }
                else { sTemp = 0; }

                btemp[0] = (byte)(sTemp & 0xff);
                btemp[1] = (byte)((sTemp >> 8) & 0xff);

                scommWriteDataAndCheckReturn(ID, 0x3EE, btemp, 1, 30);

            }

            if (Color.Red == keyWkEn_comboBox4.ForeColor && "" != keyWkEn_comboBox4.Text) //键控唤醒
            {
                if ("开启" == keyWkEn_comboBox4.Text) { sTemp = 1; }
                else { sTemp = 0; }

                btemp[0] = (byte)(sTemp & 0xff);
                btemp[1] = (byte)((sTemp >> 8) & 0xff);

                scommWriteDataAndCheckReturn(ID, 0x40B, btemp, 1, 30);

            }

            if (Color.Red == rtcWkEn_comboBox4.ForeColor && "" != rtcWkEn_comboBox4.Text) //定时唤醒使能
            {
                if ("开启" == rtcWkEn_comboBox4.Text) { sTemp = 1; }
                else { sTemp = 0; }

                btemp[0] = (byte)(sTemp & 0xff);
                btemp[1] = (byte)((sTemp >> 8) & 0xff);

                scommWriteDataAndCheckReturn(ID, 0x40C, btemp, 1, 30);

            }

            if (Color.Red == chrgWkEn_comboBox4.ForeColor && "" != chrgWkEn_comboBox4.Text) //充电唤醒
            {
                if ("开启" == chrgWkEn_comboBox4.Text) { sTemp = 1; }
                else { sTemp = 0; }

                btemp[0] = (byte)(sTemp & 0xff);
                btemp[1] = (byte)((sTemp >> 8) & 0xff);

                scommWriteDataAndCheckReturn(ID, 0x40D, btemp, 1, 30);

            }

            if (Color.Red == commWkEn_comboBox4.ForeColor && "" != commWkEn_comboBox4.Text) //通讯唤醒
            {
                if ("开启" == commWkEn_comboBox4.Text) { sTemp = 1; }
                else { sTemp = 0; }

                btemp[0] = (byte)(sTemp & 0xff);
                btemp[1] = (byte)((sTemp >> 8) & 0xff);

                scommWriteDataAndCheckReturn(ID, 0x3EF, btemp, 1, 30);

            }

            // Inverted compared with the other enable boxes: "开启" sends 0 and any other text sends
            // 1.
            if (Color.Red == scddisable_comboBox1.ForeColor && "" != scddisable_comboBox1.Text) //断路器辅助方式
            {
                if ("开启" == scddisable_comboBox1.Text) { sTemp = 0; }
                else { sTemp = 1; }

                btemp[0] = (byte)(sTemp & 0xff);
                btemp[1] = (byte)((sTemp >> 8) & 0xff);

                scommWriteDataAndCheckReturn(ID, 0x41B, btemp, 1, 30);

            }

            if (Color.Red == vilidMaxVol_textBox.ForeColor && "" != vilidMaxVol_textBox.Text) //单体有效电压上限
            {
                // Parsed as a whole number with no ×100 scaling, unlike the current fields;
                // 1..65534 is sent.
                iTemp = Int32.Parse(vilidMaxVol_textBox.Text);
                if (iTemp < 65535 && iTemp > 0)
                {
                    sTemp = (ushort)iTemp;
                    btemp[0] = (byte)(sTemp & 0xff);
                    btemp[1] = (byte)((sTemp >> 8) & 0xff);

                    scommWriteDataAndCheckReturn(ID, 0xD6, btemp, 1, 30);
                }
            }

            if (Color.Red == vilidMinVol_textBox.ForeColor && "" != vilidMinVol_textBox.Text) //单体有效电压下限
            {
                // Same whole-number 16-bit packing as the upper limit, under code 0xD7.
                iTemp = Int32.Parse(vilidMinVol_textBox.Text);
                if (iTemp < 65535 && iTemp > 0)
                {
                    sTemp = (ushort)iTemp;
                    btemp[0] = (byte)(sTemp & 0xff);
                    btemp[1] = (byte)((sTemp >> 8) & 0xff);

                    scommWriteDataAndCheckReturn(ID, 0xD7, btemp, 1, 30);
                }
            }


            if (Color.Red == emptyWarn_textBox.ForeColor && "" != emptyWarn_textBox.Text) //空电告警
            {
                // A whole number with no ×100 scaling, unlike emptyCurt_textBox just below. A
                // decimal entry such as 3.2 makes Int32.Parse throw, which ends the batch here.
                iTemp = Int32.Parse(emptyWarn_textBox.Text);
                if (iTemp < 65535 && iTemp > 0)
                {
                    sTemp = (ushort)iTemp;
                    btemp[0] = (byte)(sTemp & 0xff);
                    btemp[1] = (byte)((sTemp >> 8) & 0xff);

                    scommWriteDataAndCheckReturn(ID, 0xBC, btemp, 1, 30);
                }
            }

            if (Color.Red == emptyCurt_textBox.ForeColor && "" != emptyCurt_textBox.Text) //空电恢复
            {
                // Scaled by 100 and rounded, like the full-charge fields: 2.5 becomes 250, sent as
                // 0xFA, 0x00.
                dTemp = Double.Parse(emptyCurt_textBox.Text);
                dTemp = dTemp * 100;

                if (dTemp < 65535 && dTemp > 0)
                {
                    sTemp = (ushort)Math.Round(dTemp);
                    btemp[0] = (byte)(sTemp & 0xff);
                    btemp[1] = (byte)((sTemp >> 8) & 0xff);

                    scommWriteDataAndCheckReturn(ID, 0xBD, btemp, 1, 30); //空电恢复
                }
            }

            if (Color.Red == emptyDelay_textBox.ForeColor && "" != emptyDelay_textBox.Text) //空电延迟
            {
                // Uses the first-byte-1 layout under code 0xBE, accepting 1..254.
                iTemp = Int32.Parse(emptyDelay_textBox.Text);
                if (iTemp < 255 && iTemp > 0)
                {
                    ucTemp = (byte)iTemp;
                    btemp[0] = 1;
                    btemp[1] = (byte)(ucTemp);

                    scommWriteDataAndCheckReturn(ID, 0xBE, btemp, 1, 30); //空电延迟
                }
            }

            if (Color.Red == ocrDsgChrgCurt_textBox4.ForeColor && "" != ocrDsgChrgCurt_textBox4.Text) // 老化电流恢复
            {

                // Scaled by 100 and rounded into a 16-bit value under code 0xC6.
                dTemp = Double.Parse(ocrDsgChrgCurt_textBox4.Text);
                dTemp = dTemp * 100;

                if (dTemp < 65535 && dTemp > 0)
                {
                    sTemp = (ushort)Math.Round(dTemp);
                    btemp[0] = (byte)(sTemp & 0xff);
                    btemp[1] = (byte)((sTemp >> 8) & 0xff);

                    scommWriteDataAndCheckReturn(ID, 0xC6, btemp, 1, 30);
                }
            }

            if (Color.Red == ocrDsgCurt_textBox4.ForeColor && "" != ocrDsgCurt_textBox4.Text) //放电恢复
            {
                // Scaled by 100, then truncated to one byte and sent under code 0xC1 with first
                // byte 0; ocrChrgLimit_textBox4 wrote that code earlier with first byte 1. For
                // example, 0.5 goes out as 0x00, 0x32.
                dTemp = Double.Parse(ocrDsgCurt_textBox4.Text);
                dTemp = dTemp * 100;
                if (dTemp < 255 && dTemp > 0)
                {
                    ucTemp = (byte)dTemp;
                    btemp[0] = 0;
                    btemp[1] = (byte)(ucTemp);

                    scommWriteDataAndCheckReturn(ID, 0xC1, btemp, 1, 30); //放电恢复
                }
            }

            if (Color.Red == fullDelay_textBox4.ForeColor && "" != fullDelay_textBox4.Text) //满电延迟
            {
                // Completes code 0xBA with first byte 1. fullLimit_textBox sent the first-byte-0
                // form earlier in the batch.
                iTemp = Int32.Parse(fullDelay_textBox4.Text);
                if (iTemp < 255 && iTemp > 0)
                {
                    ucTemp = (byte)iTemp;
                    btemp[0] = 1;
                    btemp[1] = (byte)(ucTemp);

                    scommWriteDataAndCheckReturn(ID, 0xBA, btemp, 1, 30); //满电延迟
                }
            }

            if (Color.Red == fullrWarn_textBox.ForeColor && "" != fullrWarn_textBox.Text) // 满电恢复告警
            {
                // Scaled by 100 and rounded into 16 bits under code 0xBB. 4.2 becomes 420, sent as
                // 0xA4, 0x01.
                dTemp = Double.Parse(fullrWarn_textBox.Text);
                dTemp = dTemp * 100;
                if (dTemp < 65535 && dTemp > 0)
                {
                    sTemp = (ushort)Math.Round(dTemp);
                    btemp[0] = (byte)(sTemp & 0xff);
                    btemp[1] = (byte)((sTemp >> 8) & 0xff);

                    scommWriteDataAndCheckReturn(ID, 0xBB, btemp, 1, 30); //满电恢复告警
                }

            }

            if (Color.Red == cuSwOff_comboBox1.ForeColor && "" != cuSwOff_comboBox1.Text) //外部负载下电使能
            {
                // The remaining switches use the plain "开启" → 1 mapping under the consecutive
                // codes 0x40F to 0x413.
                if ("开启" == cuSwOff_comboBox1.Text) { sTemp = 1; }
                else { sTemp = 0; }

                btemp[0] = (byte)(sTemp & 0xff);
                btemp[1] = (byte)((sTemp >> 8) & 0xff);

                scommWriteDataAndCheckReturn(ID, 0x40F, btemp, 1, 30);

            }

            if (Color.Red == cuSwAuto1_comboBox2.ForeColor && "" != cuSwAuto1_comboBox2.Text) //放电保护自动清零
            {
                if ("开启" == cuSwAuto1_comboBox2.Text) { sTemp = 1; }
                else { sTemp = 0; }

                btemp[0] = (byte)(sTemp & 0xff);
                btemp[1] = (byte)((sTemp >> 8) & 0xff);

                scommWriteDataAndCheckReturn(ID, 0x410, btemp, 1, 30);

            }

            if (Color.Red == cuSwAuto2_comboBox3.ForeColor && "" != cuSwAuto2_comboBox3.Text) //短路保护自动清零
            {
                if ("开启" == cuSwAuto2_comboBox3.Text) { sTemp = 1; }
                else { sTemp = 0; }

                btemp[0] = (byte)(sTemp & 0xff);
                btemp[1] = (byte)((sTemp >> 8) & 0xff);

                scommWriteDataAndCheckReturn(ID, 0x411, btemp, 1, 30);

            }

            if (Color.Red == swMlrChg_comboBox4.ForeColor && "" != swMlrChg_comboBox4.Text) //充电开关策略
            {
                if ("开启" == swMlrChg_comboBox4.Text) { sTemp = 1; }
                else { sTemp = 0; }

                btemp[0] = (byte)(sTemp & 0xff);
                btemp[1] = (byte)((sTemp >> 8) & 0xff);

                scommWriteDataAndCheckReturn(ID, 0x412, btemp, 1, 30);

            }

            if (Color.Red == swMlrDsg_comboBox5.ForeColor && "" != swMlrDsg_comboBox5.Text) //放电开关策略
            {
                if ("开启" == swMlrDsg_comboBox5.Text) { sTemp = 1; }
                else { sTemp = 0; }

                btemp[0] = (byte)(sTemp & 0xff);
                btemp[1] = (byte)((sTemp >> 8) & 0xff);

                scommWriteDataAndCheckReturn(ID, 0x413, btemp, 1, 30);


            }

            }
            finally
            {
            // This runs after both a completed batch and a thrown parse error. Resume lets the
            // background thread run again, DoEvents handles messages queued during the batch, and
            // only then is the button re-enabled.
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            deepDebug_button6.Enabled = true;
            }

            // This is reached only when the try block finished without an exception, so a batch
            // that failed partway through never schedules the refresh.
            if (scDsgRateToSet)
            {
                // This is a one-shot five-second timer. SynchronizingObject raises Elapsed on the
                // UI thread, which the page refresh needs. The wait leaves time for the pack to act
                // on the new current settings before the page is read again.
                System.Timers.Timer t = new System.Timers.Timer(5000); // 创建一个时间间隔为5秒的定时器
                // The handler is attached before Enabled is set, so the single Elapsed event
                // cannot fire without it.
                t.Elapsed += modScDsg2RefreshTimer; // 注册事件处理程序
                t.AutoReset = false; // 设置为单次触发
                t.SynchronizingObject = this;
                t.Enabled = true; // 开始计时
            }

        }

        /// <summary>
        /// Runs once per scheduled timer, since AutoReset is false, and on the UI thread because of
        /// the SynchronizingObject set in the handler above. It calls tabDebugPageRefresh and then
        /// RefreshLabelColour, in that order, five seconds after the batch that sent
        /// ocDsg2Warn_textBox4 or scCurt_textBox1.
        /// </summary>
        public void modScDsg2RefreshTimer(object source, ElapsedEventArgs e)
        {
            tabDebugPageRefresh();

            RefreshLabelColour();
        }
    }
}
