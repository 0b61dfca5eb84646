/*
 * Serial-port and display plumbing for the main form. It provides timestamped log writers for each
 * tab page, and start-up code that sets port timeouts, builds the voltage and temperature grids
 * and lists the serial ports. It also has a Modbus CRC-16, frame builders that write to the shared
 * SerialPort Comm, and validators for edited parameter text boxes. scomm_Write_Data frames a
 * payload with function code 0x11 after clearing the input buffer; scommWriteDataAndCheckReturn
 * and scommGetEvRecordStream wrap it by draining stale bytes, sending, then polling BytesToRead
 * and updating ReceiveCount, ErrCount and sScommAliveCnt. These calls block their thread with
 * Thread.Sleep, and timer_Read_Tick suspends the polling thread and blanks the display once the
 * port is found closed.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Collections.Generic;

namespace YY_NET_BMS
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each page has a pair of writers: a _line method that appends a bare CRLF, and a _log
        /// method that prefixes the text with "[yyyy-MM-dd HH:mm:ss.fff]" on a 24-hour clock. Both
        /// append, then ScrollToCaret so the newest entry stays in view. They touch a TextBox
        /// directly, so they must run on the UI thread.
        /// </summary>
        public void print_paraPage_line()//只打印空行
        {
            string dbugLog = "\r\n";
            paraSetLog_textBox1.AppendText(dbugLog);
            paraSetLog_textBox1.ScrollToCaret();
            return;
        }
        public void print_paraPage_log(string text)//打印一个文本
        {
            string dbugLog = "";
            dbugLog += "[";
            dbugLog += System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
            dbugLog += "]";
            dbugLog += text;
            dbugLog += "\r\n";
            paraSetLog_textBox1.AppendText(dbugLog);
            paraSetLog_textBox1.ScrollToCaret();
            return;
        }
        public void print_upgTestPage_line()//只打印空行
        {
            string dbugLog = "\r\n";
            upgtestPageLog_textBox1.AppendText(dbugLog);
            upgtestPageLog_textBox1.ScrollToCaret();
            return;
        }
        public void print_upgTestPage_log(string text)//打印一个文本
        {
            string dbugLog = "";
            dbugLog += "[";
            dbugLog += System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
            dbugLog += "]";
            dbugLog += text;
            dbugLog += "\r\n";
            upgtestPageLog_textBox1.AppendText(dbugLog);
            upgtestPageLog_textBox1.ScrollToCaret();
            return;
        }
        public void print_prTestPage_line()//只打印空行
        {
            string dbugLog = "\r\n";
            prTestPageLog_textBox3.AppendText(dbugLog);
            prTestPageLog_textBox3.ScrollToCaret();
            return;
        }
        public void print_prTestPage_log(string text)//打印一个文本
        {
            string dbugLog = "";
            dbugLog += "[";
            dbugLog += System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
            dbugLog += "]";
            dbugLog += text;
            dbugLog += "\r\n";
            prTestPageLog_textBox3.AppendText(dbugLog);
            prTestPageLog_textBox3.ScrollToCaret();
            return;
        }
        public void print_userPage_line()//只打印空行
        {
            string dbugLog = "\r\n";
            userPageLog_textBox2.AppendText(dbugLog);
            userPageLog_textBox2.ScrollToCaret();
            return;
        }
        public void print_userPage_log(string text)//打印一个文本
        {
            string dbugLog = "";
            dbugLog += "[";
            dbugLog += System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
            dbugLog += "]";
            dbugLog += text;
            dbugLog += "\r\n";
            userPageLog_textBox2.AppendText(dbugLog);
            userPageLog_textBox2.ScrollToCaret();
            return;
        }
        public void print_dbgPage_line()//只打印空行
        {
            string dbugLog = "\r\n";
            dbglog_textBox1.AppendText(dbugLog);
            dbglog_textBox1.ScrollToCaret();
            return;
        }
        public void print_dbgPage_log(string text)//打印一个文本
        {
            string dbugLog = "";
            dbugLog += "[";
            dbugLog += System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
            dbugLog += "]";
            dbugLog += text;
            dbugLog += "\r\n";
            dbglog_textBox1.AppendText(dbugLog);
            dbglog_textBox1.ScrollToCaret();
            return;
        }
        public void print_MinotiaMPage_line()//只打印空行
        {
            string dbugLog = "\r\n";
            MniuPageLog_textBox3.AppendText(dbugLog);
            MniuPageLog_textBox3.ScrollToCaret();
            return;
        }
        public void print_MinotiaMPage_log(string text)//打印一个文本
        {
            string dbugLog = "";
            dbugLog += "[";
            dbugLog += System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
            dbugLog += "]";
            dbugLog += text;
            dbugLog += "\r\n";
            MniuPageLog_textBox3.AppendText(dbugLog);
            MniuPageLog_textBox3.ScrollToCaret();
            return;
        }
        /// <summary>
        /// Kept as a separate entry point that forwards to the upgrade and test page log; changing
        /// the target page here changes it for every caller.
        /// </summary>
        public void rt_append_log(string text)//升级与测试页面打印一个文本
        {
            print_upgTestPage_log(text);
        }

        /// <summary>
        /// Start-up order matters. Timeouts are set first so every later Write or Read on Comm
        /// gives up after 1000 ms. The grids and port list are filled before the user can act.
        /// bootLoader is built on the same Comm so both share one port.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            Comm.WriteTimeout = 1000;
            Comm.ReadTimeout = 1000;

            InitGridForVolAndTmp();
            GetScomPortName();

            bootLoader = new BootLoader(Comm);

            // The thread is only created here; it is started elsewhere, and
            // RequestBMSResponseDataInfThreadStop checks IsAlive before suspending it.
            RequestBMSResponseDataInfThread = new Thread(RequestBMSResponseDataInf);
        }

        /// <summary>
        /// Returns false at once when isYuenanLangLanguage is true, without looking at any adapter.
        /// Otherwise it compares each adapter's PhysicalAddress.ToString(), which is upper-case hex
        /// with no separators, against the listed strings. It returns true on the first exact match
        /// and false when none match or there are no adapters.
        /// </summary>
        public bool isThisMachine()
        {
            string Mac;
            List<string> MacList = new List<string>();

            if(isYuenanLangLanguage == true)
            {
                return false;
            }

            MacList.Add("020000000001");
            MacList.Add("020000000002");
            MacList.Add("020000000003");
            MacList.Add("020000000004");
            MacList.Add("020000000005");
            MacList.Add("020000000006");
            MacList.Add("020000000007");
            MacList.Add("020000000008");
            MacList.Add("020000000009");
            MacList.Add("020000000010");
            MacList.Add("020000000011");
            MacList.Add("020000000012");
            MacList.Add("020000000013");
            MacList.Add("020000000014");
            MacList.Add("020000000015");
            MacList.Add("020000000016");
            MacList.Add("020000000017");
            MacList.Add("020000000018");
            MacList.Add("020000000019");
            MacList.Add("020000000020");  
            MacList.Add("020000000021");


            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                Mac = adapter.GetPhysicalAddress().ToString();

                foreach (string fN in MacList)
                {
                    if (Mac == fN)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Builds a 5x5 voltage grid, whose rows are headed 1-5 to 21-25 for 25 cells, and a 3x2
        /// temperature grid, whose rows are headed 1-3 and 4-6 for 6 probes. Columns.Add appends,
        /// so a second call would add the columns again. Cells start as empty strings so
        /// ClearFormInfo and readers see "" rather than null.
        /// </summary>
        public void InitGridForVolAndTmp()
        {
            Dgv_Vol.Columns.Add("1", "1");
            Dgv_Vol.Columns.Add("2", "2");
            Dgv_Vol.Columns.Add("3", "3");
            Dgv_Vol.Columns.Add("4", "4");
            Dgv_Vol.Columns.Add("5", "5");
            for (int i = 0; i < 5; i++)
            {
                Dgv_Vol.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            Dgv_Vol.TopLeftHeaderCell.Value = "Cell Vol/(V)";
            Dgv_Vol.TopLeftHeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Dgv_Vol.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Widens the row header by 50 pixels so labels such as "21-25" fit beside the filled
            // columns.
            Dgv_Vol.RowHeadersWidth += 50;
            int index;
            index = Dgv_Vol.Rows.Add();
            Dgv_Vol.Rows[index].HeaderCell.Value = "1-5";
            Dgv_Vol.Rows[index].Cells[0].Value = "";
            Dgv_Vol.Rows[index].Cells[1].Value = "";
            Dgv_Vol.Rows[index].Cells[2].Value = "";
            Dgv_Vol.Rows[index].Cells[3].Value = "";
            Dgv_Vol.Rows[index].Cells[4].Value = "";

            index = Dgv_Vol.Rows.Add();
            Dgv_Vol.Rows[index].HeaderCell.Value = "6-10";
            Dgv_Vol.Rows[index].Cells[0].Value = "";
            Dgv_Vol.Rows[index].Cells[1].Value = "";
            Dgv_Vol.Rows[index].Cells[2].Value = "";
            Dgv_Vol.Rows[index].Cells[3].Value = "";
            Dgv_Vol.Rows[index].Cells[4].Value = "";

            index = Dgv_Vol.Rows.Add();
            Dgv_Vol.Rows[index].HeaderCell.Value = "11-15";
            Dgv_Vol.Rows[index].Cells[0].Value = "";
            Dgv_Vol.Rows[index].Cells[1].Value = "";
            Dgv_Vol.Rows[index].Cells[2].Value = "";
            Dgv_Vol.Rows[index].Cells[3].Value = "";
            Dgv_Vol.Rows[index].Cells[4].Value = "";

            index = Dgv_Vol.Rows.Add();
            Dgv_Vol.Rows[index].HeaderCell.Value = "16-20";
            Dgv_Vol.Rows[index].Cells[0].Value = "";
            Dgv_Vol.Rows[index].Cells[1].Value = "";
            Dgv_Vol.Rows[index].Cells[2].Value = "";
            Dgv_Vol.Rows[index].Cells[3].Value = "";
            Dgv_Vol.Rows[index].Cells[4].Value = "";

            index = Dgv_Vol.Rows.Add();
            Dgv_Vol.Rows[index].HeaderCell.Value = "21-25";
            Dgv_Vol.Rows[index].Cells[0].Value = "";
            Dgv_Vol.Rows[index].Cells[1].Value = "";
            Dgv_Vol.Rows[index].Cells[2].Value = "";
            Dgv_Vol.Rows[index].Cells[3].Value = "";
            Dgv_Vol.Rows[index].Cells[4].Value = "";

            Dgv_Vol.AllowUserToAddRows = false;  //这两句是不允许直接修改表格的内容
            Dgv_Vol.ReadOnly = true;
            Dgv_Vol.CurrentCell = null;//不显示任意单元格被选中

            //-------------------------------------
            Dgv_Tmp.Columns.Add("1", "1");
            // Same layout for temperatures: three columns, two rows, read-only, with no selected
            // cell.
            Dgv_Tmp.Columns.Add("2", "2");
            Dgv_Tmp.Columns.Add("3", "3");
            for (int i = 0; i < 3; i++)
            {
                Dgv_Tmp.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            Dgv_Tmp.TopLeftHeaderCell.Value = "Tmp /(℃)";
            Dgv_Tmp.TopLeftHeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Dgv_Tmp.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Dgv_Tmp.RowHeadersWidth += 50;
            index = Dgv_Tmp.Rows.Add();
            Dgv_Tmp.Rows[index].HeaderCell.Value = "1-3";
            Dgv_Tmp.Rows[index].Cells[0].Value = "";
            Dgv_Tmp.Rows[index].Cells[1].Value = "";
            Dgv_Tmp.Rows[index].Cells[2].Value = "";

            index = Dgv_Tmp.Rows.Add();
            Dgv_Tmp.Rows[index].HeaderCell.Value = "4-6";
            Dgv_Tmp.Rows[index].Cells[0].Value = "";
            Dgv_Tmp.Rows[index].Cells[1].Value = "";
            Dgv_Tmp.Rows[index].Cells[2].Value = "";

            Dgv_Tmp.AllowUserToAddRows = false;  //这两句是不允许直接修改表格的内容
            Dgv_Tmp.ReadOnly = true;
            Dgv_Tmp.CurrentCell = null;//不显示任意单元格被选中
        }
        /// <summary>
        /// Puts the display back to its disconnected state: the grids are emptied as
        /// InitGridForVolAndTmp leaves them, the monitor values are cleared and the lamps go dark.
        /// </summary>
        public void ClearFormInfo()
        {
            // Colours are reset along with values, so a cell highlighted during a reading shows as
            // plain white and black after a disconnect.
            foreach (DataGridView dgv in new DataGridView[] { Dgv_Vol, Dgv_Tmp })
            {
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        cell.Value = "";
                        cell.Style.BackColor = Color.White;
                        cell.Style.ForeColor = Color.Black;
                    }
                }
            }
            foreach (Label label in new Label[] { sysVol_Label, sysCurt_Label, Soc_label, ratedCap_label, actCap_label,
                remainChrgTime_label, remainDsgTime_label, power_label, diff_cellvol_label, Soh_label, curtState_label })
            {
                label.Text = "";
            }
            ClearLampImages(tabMonitorPage);
        }
        /// <summary>
        /// Walks every nested control, recursing into each one whatever its type. A Label loses its
        /// image only when it has one. Any PictureBox except HK_pictureBox1 is blanked, so that
        /// picture keeps its image.
        /// </summary>
        private void ClearLampImages(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is Label lamp && lamp.Image != null) lamp.Image = null;
                else if (control is PictureBox picture && picture != HK_pictureBox1) picture.Image = null;
                ClearLampImages(control);
            }
        }
        public void GetScomPortName()
        {
            // Array.Sort compares strings, not port numbers, so "COM10" sorts before "COM2".
            // AddRange appends without clearing, so calling this again would list each port twice.
            string[] ports = SerialPort.GetPortNames();
            Array.Sort(ports);                               //对获取到的串口号进行排序
            scomm_Name_combox.Items.AddRange(ports);      //将扫描到的串口号填充到串口名选择框中
        }
        /// <summary>
        /// Suspends the thread and stops timer_Read only when the thread is alive. DoEvents then
        /// lets the form repaint before ClearFormInfo. The display is cleared even when the thread
        /// never ran.
        /// </summary>
        public void RequestBMSResponseDataInfThreadStop()
        {
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                timer_Read.Enabled = false;
                Application.DoEvents();//强制刷新界面
            }
            ClearFormInfo();
        }
        /// <summary>
        /// Runs on every timer tick. The status line shows the counters and the current voltage and
        /// current labels, and its clock uses "hh", a 12-hour format, unlike the HH of the log
        /// writers.
        /// </summary>
        private void timer_Read_Tick(object sender, EventArgs e)
        {
            string DoubleInfo = null;
            DoubleInfo = "Send:" + SendCount + "  Rec:" + ReceiveCount + "  Error:" + ErrCount + "  | SysVol:" + sysVol_Label.Text + "  SysCurt:" + sysCurt_Label.Text + " | " + System.DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss");
            // When the port has closed, the form returns to its idle state: red lamp, "Open"
            // button, port selector enabled, polling stopped and display cleared. This repeats on
            // every tick until the timer is disabled.
            if (!Comm.IsOpen)
            {
                toolStripStatusLabel1.Text = "COM：Disconnect  " + DoubleInfo;
                Pic_ComIndex.Image = global::YY_NET_BMS_PC_TOOL.Properties.Resources.redlight;
                btn_Open_Close.Text = "Open";
                scomm_Name_combox.Enabled = true;
                RequestBMSResponseDataInfThreadStop();
                return ;
            }
            {
                // Reached only while the port is open, because the closed branch returns.
                toolStripStatusLabel1.Text = "COM：Connected  " + DoubleInfo;
            }

        }

        /// <summary>
        /// CheckSum Cal
        /// </summary>

        public void CalculateCRC(byte[] pByte, int nNumberOfBytes, out UInt16 pChecksum)
        {
            // Modbus CRC-16: the register starts at 0xFFFF and takes each byte by XOR. For each of
            // the 8 bits it shifts right, and XORs with the reflected polynomial 0xA001 when the
            // bit shifted out was 1. Only the first nNumberOfBytes bytes count, so callers can
            // leave room for the CRC at the end of the same array. For the ASCII bytes "123456789"
            // the result is 0x4B37, which callers store low byte first as 0x37, 0x4B.
            int i, j;
            const UInt16 CRC16 = 0xA001;//生成多项式CRC16＝X16＋X15＋X2＋1，为Modbus中规定的多项式

            UInt16 temp1;

            pChecksum = 0xffff;//初始化CRC

            for (i = 0; i < nNumberOfBytes; i++)
            {
                pChecksum = (UInt16)(pChecksum ^ pByte[i]);
                for (j = 0; j < 8; j++)
                {
                    if ((pChecksum & 0x01) == 1)
                    {
                        temp1 = 1;
                    }
                    else
                    {
                        temp1 = 0;
                    }

                    pChecksum = (UInt16)(pChecksum >> 1);
                    if (temp1 != 0)
                    {
                        pChecksum = (UInt16)(pChecksum ^ CRC16);
                    }
                }
            }

        }

        /// <summary>
        /// Builds an 8-byte request: ID, function code, address high and low, length high and low,
        /// then CRC low and high. Addr 0x1234 gives bytes 0x12, 0x34. A Func_Code above 255 makes
        /// Convert.ToByte throw OverflowException.
        /// </summary>
        public void Modbus_Read_Data(byte ID, UInt16 Func_Code, UInt16 Addr, UInt16 data_len)
        {
            byte[] Order = new byte[8];
            UInt16 CRC;//CRC校验位
            Order[0] = ID;
            Order[1] = System.Convert.ToByte(Func_Code);
            Order[2] = System.Convert.ToByte(Addr / 256);
            Order[3] = System.Convert.ToByte(Addr % 256);
            Order[4] = System.Convert.ToByte(data_len / 256);
            Order[5] = System.Convert.ToByte(data_len % 256);
            CalculateCRC(Order, 6, out CRC);
            Order[7] = System.Convert.ToByte((CRC & 0xFF00) >> 8);
            Order[6] = System.Convert.ToByte(CRC & 0x00FF);
            // Write is not wrapped, so a closed port or a write timeout throws to the caller.
            // SendCount and ErrCount are not touched here.
            Comm.Write(Order, 0, Order.Length);

            // Only bytes that arrive within this 10 ms are collected. They are handed to
            // bootLoader.dumpHex as received, with no length or CRC check in this method.
            Thread.Sleep(10); //等待下位机返回数据

            int n = Comm.BytesToRead;//读取串口中数据长度

            if (n != 0)
            {
                byte[] buf = new byte[n];
                Comm.Read(buf, 0, n);//读取串口数据
                bootLoader.dumpHex(buf);
            }
        }
        /// <summary>
        /// Checks an edited text box against the value shown in pScrDataLabel, with replaceStr
        /// removed from the label text (for a unit suffix, for instance). Unchanged text turns
        /// black and returns false, since there is nothing to write. Changed text turns
        /// yellow-green and is parsed. A parse failure or a value outside the inclusive min..max
        /// range shows a message box, restores the label value and returns false. A valid value
        /// turns red and returns true. Example: label "25", box "30", range 0..60 gives red and
        /// true.
        /// </summary>
        public bool ConfirmTextBoxInputValidityForInt(Label pPromptName, Label pScrDataLabel, TextBox pTextBox, string replaceStr, int min, int max)
        {
            int inputValue = 0;
            if (replaceStr == "")
            {
                if (pTextBox.Text != pScrDataLabel.Text)
                {
                    pTextBox.ForeColor = Color.YellowGreen;
                }
                else
                {
                    pTextBox.ForeColor = Color.Black;
                    return false;
                }
            }
            else
            {
                if (pTextBox.Text != pScrDataLabel.Text.Replace(replaceStr, ""))
                {
                    pTextBox.ForeColor = Color.YellowGreen;
                }
                else
                {
                    pTextBox.ForeColor = Color.Black;
                    return false;
                }

            }
            try
            {
                inputValue = int.Parse(pTextBox.Text);
            }
            catch
            {
                MessageBox.Show(pPromptName.Text + ":" + pTextBox.Text, "格式错误");
                pTextBox.ForeColor = Color.Black;
                if (replaceStr == "")
                {
                    pTextBox.Text = pScrDataLabel.Text;
                }
                else
                {
                    pTextBox.Text = pScrDataLabel.Text.Replace(replaceStr, "");
                }
                return false;
            }
            if (inputValue >= min && inputValue <= max)
            {
                pTextBox.ForeColor = Color.Red;
                return true;
            }
            else
            {
                MessageBox.Show(pPromptName.Text + ":" + pTextBox.Text + "\n正常范围：" + min + " -- " + max, "范围错误");
                pTextBox.ForeColor = Color.Black;
                if (replaceStr == "")
                {
                    pTextBox.Text = pScrDataLabel.Text;
                }
                else
                {
                    pTextBox.Text = pScrDataLabel.Text.Replace(replaceStr, "");
                }
            }
            return false;
       }

        /// <summary>
        /// Same steps as the int version, using double.Parse, which follows the current culture's
        /// decimal separator. The range in the error message is shown to one decimal place.
        /// Example: label "3.65V", replaceStr "V", box "3.70", range 2.5..4.5 gives red and true.
        /// </summary>
        public bool ConfirmTextBoxInputValidityForDouble(Label pPromptName, Label pScrDataLabel, TextBox pTextBox, string replaceStr, double min, double max)
        {
            double inputValue = 0;
            if (replaceStr == "")
            {
                if (pTextBox.Text != pScrDataLabel.Text)
                {
                    pTextBox.ForeColor = Color.YellowGreen;
                }
                else
                {
                    pTextBox.ForeColor = Color.Black;
                    return false;
                }
            }
            else
            {
                if (pTextBox.Text != pScrDataLabel.Text.Replace(replaceStr, ""))
                {
                    pTextBox.ForeColor = Color.YellowGreen;
                }
                else
                {
                    pTextBox.ForeColor = Color.Black;
                    return false;
                }

            }
            try
            {
                inputValue = double.Parse(pTextBox.Text);
            }
            catch
            {
                MessageBox.Show(pPromptName.Text + ":" + pTextBox.Text, "格式错误");
                pTextBox.ForeColor = Color.Black;
                if (replaceStr == "")
                {
                    pTextBox.Text = pScrDataLabel.Text;
                }
                else
                {
                    pTextBox.Text = pScrDataLabel.Text.Replace(replaceStr, "");
                }
                return false;
            }
            if (inputValue >= min && inputValue <= max)
            {
                pTextBox.ForeColor = Color.Red;
                return true;
            }
            else
            {
                MessageBox.Show(pPromptName.Text + ":" + pTextBox.Text + "\n正常范围：" + min.ToString("0.0") + " -- " + max.ToString("0.0"), "范围错误");
                pTextBox.ForeColor = Color.Black;
                if (replaceStr == "")
                {
                    pTextBox.Text = pScrDataLabel.Text;
                }
                else
                {
                    pTextBox.Text = pScrDataLabel.Text.Replace(replaceStr, "");
                }
            }
            return false;
        }

        /// <summary>
        /// Frame layout is ID, 0x11, address high and low, payload byte count high and low, the
        /// payload, then CRC low and high, so the frame is data.Length + 8 bytes long. Example: a
        /// 4-byte payload gives a 12-byte frame with the CRC over bytes 0-9 and stored in bytes 10
        /// and 11. The input buffer is discarded first so stale bytes are not read as this
        /// command's reply. A payload of 65536 bytes or more makes Convert.ToByte throw before the
        /// try block.
        /// </summary>
        public bool scomm_Write_Data(byte ID, UInt16 Addr, byte[] data)
        {
            int i;
            byte[] Order = new byte[8 + data.Length];
            UInt16 CRC;//CRC校验位
            //首先清空一下前面的数据，防止影响结果处理
            Comm.DiscardInBuffer();

            //填写数据
            Order[0] = ID;//本机地址
            Order[1] = 0x11;//功能码
            Order[2] = System.Convert.ToByte(Addr / 256);//高位
            Order[3] = System.Convert.ToByte(Addr % 256);//低位
            Order[4] = System.Convert.ToByte(data.Length / 256);//高字节字数
            Order[5] = System.Convert.ToByte(data.Length % 256);//低字节位数

            //填写数据内容
            for (i = 0; i < data.Length; i++)
            {
                Order[6 + i] = data[i];
            }

            //计算校验码
            CalculateCRC(Order, 6 + i, out CRC);
            Order[7 + i] = System.Convert.ToByte((CRC & 0xFF00) >> 8);//CRC校验码高字节在后
            Order[6 + i] = System.Convert.ToByte(CRC & 0x00FF);//CRC校验码低字节在前

            // Only a failed Write counts as an error; success means the bytes were sent, not that
            // anything replied. The 50 ms pause spaces consecutive commands.
            try
            {
                Comm.Write(Order, 0, Order.Length);//发送命令
                SendCount++;
                Thread.Sleep(50);
                return true;
            }
            catch
            {
                ErrCount++;
                return false;
            }
        }

        /// <summary>
        /// Polls up to 3 times at 30 ms and stops early once BytesToRead is non-zero and unchanged
        /// between two reads. It then reads the last count seen and drops those bytes. Example:
        /// counts of 0, 6, then 6 stop on the second poll and read 6 bytes. Bytes that arrive after
        /// the last poll stay in the buffer.
        /// </summary>
        public void scommClearRecvBuf()
        {
            uint timeErrCnt = 0;
            int recvLen = 0;

            recvLen = Comm.BytesToRead;
            while (timeErrCnt < 3)
            {
                Thread.Sleep(30);
                timeErrCnt++;
                if ((Comm.BytesToRead != 0) && (recvLen == Comm.BytesToRead))
                {
                    break;
                }
                recvLen = Comm.BytesToRead;
            }
            if(recvLen > 0)
            {
                byte[] buf = new byte[recvLen];
                Comm.Read(buf, 0, recvLen);//读取串口数据
            }
        }
        /// <summary>
        /// Waits 100 ms and drains whatever is pending, then sends through scomm_Write_Data and
        /// returns false at once if the write failed. After waitTime it polls for a settled count:
        /// 3 polls whose count did not settle mean a timeout, counted as an error. Example: 0 after
        /// waitTime, 8 on the first poll and 8 again on the second gives success with 8 bytes. The
        /// reply is read and dropped. Any reply longer than 3 bytes counts as received and sets
        /// sScommAliveCnt to 10, and 1 to 3 bytes count as an error.
        /// </summary>
        public bool scommWriteDataAndCheckReturn(byte ID, UInt16 Addr, byte[] data, byte haveRecByte, int waitTime = 30)
        {
            uint timeErrCnt = 0;
            int recvLen=0;
            bool ret = false;

            Thread.Sleep(100);
            recvLen = Comm.BytesToRead;
            // BytesToRead may be 0 here; a zero-byte Read blocks for ReadTimeout under Mono, so it is skipped.
            byte[] buftest = new byte[recvLen];
            if (recvLen > 0) Comm.Read(buftest, 0, recvLen);//读取串口数据

            ret =  scomm_Write_Data(ID, Addr, data);
            if (!ret)
            {
                return ret;
            }
            Thread.Sleep(waitTime);
            recvLen = Comm.BytesToRead;
            while (timeErrCnt < 3)
            {
                Thread.Sleep(30);
                if((Comm.BytesToRead != 0)&&(recvLen == Comm.BytesToRead))
                {
                    break;
                }
                timeErrCnt++;
                recvLen = Comm.BytesToRead;
            }
            // 3 polls without a settled count are a timeout. Any bytes left in the buffer stay
            // there until the next drain.
            if(timeErrCnt>=3)
            {
                ErrCount++;
                return false;
            }

            byte[] buf = new byte[recvLen];
            Comm.Read(buf, 0, recvLen);//读取串口数据

           
            
            if (buf.Length > 3)
            {
                ReceiveCount++;
                sScommAliveCnt = 10;
            }
            else
            {
                ErrCount++;
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same drain-and-send start as scommWriteDataAndCheckReturn, with 300 ms pauses before
        /// draining and after sending. Failures show a message box and return null, so callers must
        /// check for null before using the bytes.
        /// </summary>
        public byte[] scommGetEvRecordStream(byte ID, UInt16 Addr, byte[] data, byte haveRecByte)
        {
            uint timeErrCnt = 0;
            int recvLen = 0;

            Thread.Sleep(300);
            recvLen = Comm.BytesToRead;
            byte[] buftest = new byte[recvLen];
            if (recvLen > 0) Comm.Read(buftest, 0, recvLen);//读取串口数据

            if(false == scomm_Write_Data(ID, Addr, data))
            {
                MessageBox.Show("获取事件，发送命令失败");
                return null;
            }

            Thread.Sleep(300);
            // The reply is read as it arrives, since the serial driver holds at most 4095 bytes
            // (511 records) at a time; it is complete once a 200 ms poll brings nothing new.
            List<byte> recv = new List<byte>();
            // Every poll that does not end the loop counts toward the limit of 10, including polls
            // that brought data. Example: data on 3 polls followed by an empty poll ends with 3
            // counted. A reply still flowing after 10 polls (about 2 s) is treated as a timeout
            // even though bytes were received. Empty polls before any data also count.
            while (timeErrCnt < 10)
            {
                Thread.Sleep(200);
                recvLen = Comm.BytesToRead;
                if ((recvLen == 0) && (recv.Count != 0))
                {
                    break;
                }
                timeErrCnt++;
                byte[] part = new byte[recvLen];
                if (recvLen > 0) Comm.Read(part, 0, recvLen);//读取串口数据
                recv.AddRange(part);
            }
            if (timeErrCnt >= 10)
            {
                ErrCount++;
                MessageBox.Show("获取事件，接收超时");
                return null;
            }

            byte[] buf = recv.ToArray();

            // A reply of 3 bytes or fewer is treated as an error and returns null without a
            // message box. Longer replies are returned whole, with no CRC or framing check here.
            if (buf.Length > 3)
            {
                ReceiveCount++;
                sScommAliveCnt = 10;
            }
            else
            {
                ErrCount++;
                return null;
            }
            return buf;
        }
       
        /// <summary>
        /// Copies the current text of the monitor labels into the status bar; it shows whatever
        /// those labels hold, including the empty strings left by ClearFormInfo.
        /// </summary>
        public void RefreshsysInfo_toolStripStatusLabel()
        {
          sysInfo_toolStripStatusLabel.Text= "SysVol:" + sysVol_Label.Text + ";Current:" + sysCurt_Label.Text + ";SOC:" + Soc_label.Text 
              + ";Capcity:" + actCap_label.Text + ";Chrg:" + chrgOn_label3.Text + ";DisChrg:" + dsgOn_label3.Text + ";PreDisChrg:" + preChrgOn_label3.Text;
        }
    }
}
