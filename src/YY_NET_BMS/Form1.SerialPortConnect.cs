/*
 * Connects and disconnects the RS-485 serial link to the BMS and shuts everything down when the
 * window closes. The connect/disconnect handler checks Comm.IsOpen to pick a path. Connecting sets
 * up the port from the stBMS settings and lets the chosen protocol type override baud rate and
 * parity. It then starts a data-saving thread and starts or resumes the request thread.
 * Disconnecting suspends that thread, closes the port, aborts the save thread and closes or saves
 * the save targets. The close handler stops the read timer, resumes a suspended request thread
 * before aborting it, and then shuts down the port and saving.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using OfficeOpenXml;
using YY_NET_BMS_PC_TOOL.Properties;

namespace YY_NET_BMS
{
    /// <summary>
    /// 进行窗口绘制
    /// 
    /// </summary>
    public partial class Form1 : Form
    {

        /// <summary>
        /// Toggles the link; after either path the button text, status label, indicator image and
        /// port list are set from the final value of Comm.IsOpen.
        /// </summary>
        private void btn_Open_Close_Click_1(System.Object sender, System.EventArgs e)
        {
            string Port_Name = scomm_Name_combox.Text;
            // These flags are cleared on every click, so both connecting and disconnecting begin
            // with no acknowledgement and no saved data.
            stBMS.isRs485Ack = false;
            stBMS.dataSaveState = stBMS.dataCanSavedAgain = false;   //未保存数据；不允许再次保存数据
            if (Comm.IsOpen)
            {
                //让读线程等待       
                RequestBMSResponseDataInfThread.Suspend();
                //关闭串口
                Comm.Close();
                                              
                // Lets pending window messages run before the controls are unlocked again.
                System.Windows.Forms.Application.DoEvents();

                rs485type_comboBox.Enabled = true;
                scomm_Name_combox.Enabled = true;
                toolStripStatusLabel2.Text = "";
                BM_checkBox2.Enabled = true;   // 勾选主备机选项 - 使能
                BM_comboBox1.Enabled = true;  // 主机idx下拉菜单 - 使能
                // The save thread is aborted first, and then each save target is closed or saved
                // only if it was created.
                DataSaveThread.Abort();  //关闭数据保存线程
                if (NetBMSDataSave != null)
                {
                    NetBMSDataSave.Close();
                }
                if (ExcelDataSave != null)
                {
                    ExcelDataSave.Save();   //保存数据。。。
                }
            }
            else
            {
                //串口未选中
                if (Port_Name == "")
                {
                    System.Windows.Forms.MessageBox.Show("请选择串口", "Warning");
                    return;
                }

                // The switch maps comEvOdd 0, 1 and 2 to None, Even and Odd; any other value
                // leaves Parity as it was.
                Comm.PortName = Port_Name;
                Comm.BaudRate = (int)stBMS.comBaud;
                Comm.DataBits = (int)stBMS.comBits;
                switch (stBMS.comEvOdd)
                {
                    case 0:
                        Comm.Parity = System.IO.Ports.Parity.None;
                        break;

                    case 1:
                        Comm.Parity = System.IO.Ports.Parity.Even;
                        break;

                    case 2:
                        Comm.Parity = System.IO.Ports.Parity.Odd;
                        break;
                }
                // The protocol type overrides the stored settings; for example VELVERO-38400E
                // forces 38400 baud with even parity, while VELVERO-Minotia forces only even
                // parity and keeps the stored baud rate.
                if (rs485type_comboBox.Text == "VELVERO-C")
                {
                    Comm.BaudRate = 115200;
                }
                else if (rs485type_comboBox.Text == "VELVERO-Q")
                {
                    Comm.BaudRate = 4800;
                }
                if (rs485type_comboBox.Text == "VELVERO-Minotia")
                {
                    Comm.Parity = System.IO.Ports.Parity.Even;
                }
                if (rs485type_comboBox.Text == "VELVERO-38400E")
                {
                    Comm.BaudRate = 38400;
                    Comm.Parity = System.IO.Ports.Parity.Even;
                }
                if (rs485type_comboBox.Text == "VELVERO-38400")
                {
                    Comm.BaudRate = 38400;
                }
                if (rs485type_comboBox.Text == "VELVERO-19200")
                {
                    Comm.BaudRate = 19200;
                }
                // Locked before the open attempt; the else branch below unlocks it again if the
                // port did not open.
                rs485type_comboBox.Enabled = false;
                try
                {
                    Comm.Open();                      
                }
                catch (System.Exception ex)
                {
                    // A failed open swaps in a new SerialPort, so IsOpen is false below and the
                    // next click sets up port name, baud rate and parity again.
                    Comm = new System.IO.Ports.SerialPort();
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
                if (Comm.IsOpen)
                {
                    //多串联
                    if (BM_checkBox2.Checked == true)
                    {
                        // bmNum is the selected index plus one, so index 0 gives 1.
                        stBMS.bmNum = (ushort)(BM_comboBox1.SelectedIndex + 1);
                         // When the checkbox is ticked the save thread runs DataSaveExcel;
                         // otherwise it runs DataSave.
                         DataSaveThread = new Thread(new ThreadStart(DataSaveExcel));
                    }
                    else
                    {
                        //单串联
                         DataSaveThread = new Thread(new ThreadStart(DataSave));
                    }
                    DataSaveThread.Start();

                    BM_checkBox2.Enabled = false;  // 勾选主备机选项 - 失能
                    BM_comboBox1.Enabled = false;   //  主机idx下拉菜单 - 失能
                    // A Thread can be started only once, so on later connects the request thread,
                    // suspended at disconnect, is resumed instead.
                    if (!RequestBMSResponseDataInfThread.IsAlive)
                    {
                        RequestBMSResponseDataInfThread.Start();
                        System.Windows.Forms.Application.DoEvents();
                    }
                    else
                    {
                        RequestBMSResponseDataInfThread.Resume();
                        System.Windows.Forms.Application.DoEvents();
                    }
                    timer_Read.Enabled = true;
                }
                else
                {
                    rs485type_comboBox.Enabled = true;
                    scomm_Name_combox.Enabled = true;
                }
            }
            this.sScommAliveCnt = 10;  //串口初始时间间隔为1S  
            // With port COM3 this gives "COM3：Connect", which is shown only while the port is
            // open.
            string str = Port_Name + "：" + "Connect";  // COMx：Connect
            // If both language flags are set, English wins because it is checked first.
            if (this.isForEnglishLanguage)
            {
                btn_Open_Close.Text = this.Comm.IsOpen ? "Disconnect" : "Connect";
            }
            else if (this.isYuenanLangLanguage)
            {
                btn_Open_Close.Text = this.Comm.IsOpen ? "Ngắt kết nối" : "Kết nối";
            }
            else
            {
                btn_Open_Close.Text = this.Comm.IsOpen ? "断开BMS" : "连接BMS";
            }
            tls_Comstate.Text = (Comm.IsOpen) ? str : "COM：Disconnect";  // COMx：Connect
            Pic_ComIndex.Image = (this.Comm.IsOpen) ? Resources.greenlight : Resources.redlight;
            scomm_Name_combox.Enabled = (this.Comm.IsOpen ? false : true);
        }

        /// <summary>
        /// Rebuilds the port list on each click so that ports added or removed since the last click
        /// show up.
        /// </summary>
        private void Cmb_Com_MouseClick_1(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // 点击时先清空，随即再获取可用串口名
            scomm_Name_combox.Items.Clear();
            this.GetScomPortName();
        }

        /// <summary>
        /// Shuts down the timer, the threads and the port before the application exits.
        /// </summary>
        private void Form1_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            timer_Read.Enabled = false;
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                //串口已关闭时线程处于挂起状态，先恢复再终止，否则终止线程会出现异常
                if (Comm.IsOpen == false)
                {
                    RequestBMSResponseDataInfThread.Resume();
                }
                //终止线程
                RequestBMSResponseDataInfThread.Abort();
            }
            System.Windows.Forms.Application.DoEvents();
            // Errors while closing and saving are ignored so that the application still exits.
            if (Comm.IsOpen)
            {
                try
                {
                    Comm.Close();
                    DataSaveThread.Abort();  //线程关闭
                    if (NetBMSDataSave != null)
                    {
                        NetBMSDataSave.Close();
                    }
                    if (ExcelDataSave != null)
                    {
                        ExcelDataSave.Save();   //保存数据。。
                    }
                }
                catch
                {
                }
            }
            System.Windows.Forms.Application.Exit();
            System.Windows.Forms.Application.DoEvents();
        }

    }

    
}
