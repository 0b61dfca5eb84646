/*
 * Builds a 128-byte hardware configuration table from the form's selections and writes it to the
 * BMS through its bootloader over the serial port `Comm`, and it also flashes a firmware image
 * from a .hex file through the same bootloader. Both paths follow the same sequence. They stop the
 * `timer_Read` polling and suspend `RequestBMSResponseDataInfThread`, so that only bootloader
 * traffic uses the port. They then probe a set of baud and parity pairs until `enterBootLoader`
 * answers, and they run the bootloader steps at 9600 baud with no parity. At the end they restore
 * the saved port settings and resume polling. `allBinData` is shared state: the open-file handler
 * fills it and the start handler reads it.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Linq;

using OfficeOpenXml;
namespace YY_NET_BMS
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Validates the form and packs the table byte by byte at fixed offsets. It then enters the
        /// bootloader, writes the table and reads it back. The read-back is parsed with
        /// `paserHwCfgStream`, and `roolBackMCU` is called so the board runs its firmware again.
        /// Progress and failures go to the log through `rt_append_log`.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {//写配置表
            // Stops before any byte is built or the port is touched if one of the checked
            // selections is null or empty. `switchSerial_comboBox` is not part of this check.
            if ((hwTypeName_comboBox3.Text == null) || ("" == hwTypeName_comboBox3.Text)
                || (prTypeName_comboBox3.Text == null) || ("" == prTypeName_comboBox3.Text)
                || (maxCurt_comboBox3.Text == null) || ("" == maxCurt_comboBox3.Text)
                || (switchType_comboBox3.Text == null) || ("" == switchType_comboBox3.Text)
                || (lowBqType_comboBox3.Text == null) || ("" == lowBqType_comboBox3.Text)
                || (hiBqType_comboBox3.Text == null) || ("" == hiBqType_comboBox3.Text)
                || (mosTempNum_comboBox3.Text == null) || ("" == mosTempNum_comboBox3.Text)
                || (balanceTempNum_comboBox3.Text == null) || ("" == balanceTempNum_comboBox3.Text)
                || (BatTempNum_comboBox3.Text == null) || ("" == BatTempNum_comboBox3.Text)
                || (shuntNum_comboBox3.Text == null) || ("" == shuntNum_comboBox3.Text)
                || (shuntResis_comboBox3.Text == null) || ("" == shuntResis_comboBox3.Text)
                || (rs485ProtocolId_comboBox3.Text == null) || ("" == rs485ProtocolId_comboBox3.Text)
                || (canProtocolId_comboBox3.Text == null) || ("" == canProtocolId_comboBox3.Text)
                || (maxCells_comboBox3.Text == null) || ("" == maxCells_comboBox3.Text)
                || (minCells_comboBox3.Text == null) || ("" == minCells_comboBox3.Text)
                || (noScd_comboBox3.Text == null) || ("" == rs485BaudId_comboBox3.Text)
                || (hwVer_comboBox3.Text == null) || ("" == hwVer_comboBox3.Text)
                || (testerID_comboBox3.Text == null) || ("" == testerID_comboBox3.Text)
                || (prBatch_comboBox.Text == null) || ("" == prBatch_comboBox.Text)
                || (protoEn_comboBox1.Text == null) || ("" == protoEn_comboBox1.Text)
                )
            {
                MessageBox.Show("配置表项里面不能有空置!");
                return;
            }
            // A new array is all zeros, so any offset not written below stays 0. Bytes 79 and 101
            // to 127 are never written.
            byte[] data = new byte[128];//写硬件相关的配置

            //magic
            stBMS.magic = (uint)0x66881122;
            // `magic` fills bytes 0 to 3 and `cfgVer` fills bytes 4 to 7. Both are also stored on
            // `stBMS` itself.
            stBMS.cfgVer = 1;
            stBMS.var2byte(data, 0, 4, stBMS.magic);
            stBMS.var2byte(data, 4, 4, stBMS.cfgVer);
            // Bytes 8 to 15 hold the serial field in one of two forms. The first is "ZB" followed
            // by a three-digit batch and a three-digit index. The second is "YB" followed by a
            // batch byte, a tester byte and a four-byte timestamp.
            if (newSn_checkBox2.Checked)
            {
                stBMS.var2byte(data, 8, 1, (byte)'Z');
                stBMS.var2byte(data, 9, 1, (byte)'B');
                if (string.IsNullOrEmpty(newSnXuhao_textBox3.Text) || string.IsNullOrEmpty(newSnPici_textBox1.Text))
                {
                    MessageBox.Show("请确认：生产批次和生产序号不能为空");
                    return;
                }
                // Non-numeric text leaves 0, which the range check below refuses.
                int _shuxin_batch; int.TryParse(newSnPici_textBox1.Text, out _shuxin_batch);
                int _shuxin_xIndex; int.TryParse(newSnXuhao_textBox3.Text, out _shuxin_xIndex);
                if (_shuxin_batch < 1 || _shuxin_batch > 999 || _shuxin_xIndex < 1 || _shuxin_xIndex > 999)
                {
                    MessageBox.Show("请确认：生产批次和生产序号的范围为1-999");
                    return;
                }
                // The format "000" pads to three digits, so batch 7 becomes "007". Each
                // three-character string fills bytes 10 to 12 and 13 to 15.
                string _shuxin_batch1 = _shuxin_batch.ToString("000");
                string _shuxin_xIndex1 = _shuxin_xIndex.ToString("000");
                stBMS.var2byte(data, 10, 3, _shuxin_batch1);
                stBMS.var2byte(data, 13, 3, _shuxin_xIndex1);
            }
            else
            {
                stBMS.var2byte(data, 8, 1, (byte)'Y');
                stBMS.var2byte(data, 9, 1, (byte)'B');
                // `Convert.ToByte` throws if the text is not a number from 0 to 255, and nothing
                // in this handler catches it. The same holds for every later `ToByte` and
                // `ToUInt16`.
                stBMS.var2byte(data, 10, 1, System.Convert.ToByte(prBatch_comboBox.Text));
                stBMS.var2byte(data, 11, 1, System.Convert.ToByte(testerID_comboBox3.Text));
                DateTime now = DateTime.Now;
                now = now.ToUniversalTime();
                // 621355968000000000 is the tick count of 1970-01-01 00:00 UTC. Ticks are 100 ns,
                // so dividing by 10,000,000 turns the difference into whole seconds since that
                // moment.
                uint utc = (uint)((now.Ticks - 621355968000000000) / 10000000);                          
                // Reverses the four bytes of the value before `var2byte` stores it. For example,
                // 0x11223344 becomes 0x44332211.
                utc = (utc & 0x000000ff) << 24 |( (utc & 0x0000ff00) << 8) | ((utc & 0x00ff0000) >> 8 )| ((utc & 0xff000000) >> 24);
                stBMS.var2byte(data, 12, 4, utc);
            }
            int nLen;
            int Len = hwTypeName_comboBox3.Text.Length;
            // The hardware name is cut to at most 25 characters and placed in the 26-byte field at
            // offsets 16 to 41.
            nLen = Len > 25 ? 25 : Len;
            if (nLen > 0)
            {
                stBMS.var2byte(data, 16, 26, hwTypeName_comboBox3.Text.Substring(0, nLen));
            }
            Len = prTypeName_comboBox3.Text.Length;
            // The product name is cut to at most 35 characters and placed in the 36-byte field at
            // offsets 42 to 77.
            nLen = Len > 35 ? 35 : Len;
            stBMS.var2byte(data, 42, 36, prTypeName_comboBox3.Text.Substring(0, nLen));
            // The hardware version goes in byte 78. Byte 79 is skipped and stays 0.
            stBMS.var2byte(data, 78, 1, System.Convert.ToByte(hwVer_comboBox3.Text));
            // The build date comes from the local clock. The year uses two bytes at 80 and 81, the
            // month goes in 82 and the day in 83.
            stBMS.var2byte(data, 80, 2, (UInt16)DateTime.Now.Year);
            stBMS.var2byte(data, 82, 1, (byte)(DateTime.Now.Month));
            stBMS.var2byte(data, 83, 1, (byte)(DateTime.Now.Day));
            // Drops the last character of the text and parses the rest as a UInt16 into bytes 84
            // and 85. A four-character text therefore writes the number held in its first three
            // characters.
            stBMS.var2byte(data, 84, 2, System.Convert.ToUInt16(maxCurt_comboBox3.Text.Substring(0, maxCurt_comboBox3.Text.Length - 1)));
            byte switchType = 0;
            // Maps the switch type to a code for byte 86. Text that matches none of the entries
            // keeps 0, the same code as "MOS".
            if ("MOS" == switchType_comboBox3.Text)
                switchType = 0; //[86]
            else if ("1RLY" == switchType_comboBox3.Text)
                switchType = 1; //[86]
            else if ("2RLY" == switchType_comboBox3.Text)
                switchType = 2; //[86]
            else if ("1MLR" == switchType_comboBox3.Text)
                switchType = 3; //[86]
            else if ("2MLR" == switchType_comboBox3.Text)
                switchType = 4; //[86]
            else if ("无" == switchType_comboBox3.Text)
                switchType = 255;
            stBMS.var2byte(data, 86, 1, switchType);

            //[87] 协议相关设置
            byte tmp87 = 0;
            // Bit 0 is set for "同口" and bit 7 is set for "开启". Any other text leaves the bit
            // clear, so "同口" with "开启" gives 0x81.
            if ("同口" == switchSerial_comboBox.Text)
            {
                tmp87 |= 0x01;
            }
            else if ("异口" == switchSerial_comboBox.Text)
            {
                tmp87 |= 0x00;
            }
            if ("开启" == protoEn_comboBox1.Text)
            {
                tmp87 |= 0x80;
            }
            else if ("关闭" == protoEn_comboBox1.Text)
            {
                tmp87 |= 0x00;
            }
            stBMS.var2byte(data, 87, 1, tmp87);

            // Byte 88 codes the low-side chip. The "_nCrc" entry adds bit 7, so it gives 0x82.
            // Unlisted text stays 0, the same as "无".
            byte lowBqType = 0; //[88]
            if ("无" == lowBqType_comboBox3.Text)
                lowBqType = 0;
            else if ("BQ920" == lowBqType_comboBox3.Text)
                lowBqType = 1;
            else if ("LS920" == lowBqType_comboBox3.Text)
                lowBqType = 0x21;
            else if ("BQ930" == lowBqType_comboBox3.Text)
                lowBqType = 2;
            else if ("BQ930_nCrc" == lowBqType_comboBox3.Text)
                lowBqType = 0x80 | 2;
            else if ("BQ940" == lowBqType_comboBox3.Text)
                lowBqType = 3;
            // When `noScd_comboBox3` reads "无", bit 6 is set in both bytes 88 and 89. For example,
            // "BQ930" then writes 0x42.
            if ("无" == noScd_comboBox3.Text)
                lowBqType |= (0x40);
            stBMS.var2byte(data, 88, 1, lowBqType);

            // Byte 89 uses the same codes as byte 88 but has no "LS920" entry, so that text leaves
            // 0 here.
            byte hiBqType = 0; //[89]
            if ("无" == hiBqType_comboBox3.Text)
                hiBqType = 0;
            else if ("BQ920" == hiBqType_comboBox3.Text)
                hiBqType = 1;
            else if ("BQ930" == hiBqType_comboBox3.Text)
                hiBqType = 2;
            else if ("BQ930_nCrc" == hiBqType_comboBox3.Text)
                hiBqType = 0x80 | 2;
            else if ("BQ940" == hiBqType_comboBox3.Text)
                hiBqType = 3;
            if ("无" == noScd_comboBox3.Text)
                hiBqType |= (0x40);
            stBMS.var2byte(data, 89, 1, hiBqType);

            // The three temperature-sensor counts go in bytes 90, 91 and 92. "无" writes 0, and any
            // other text must parse as a byte.
            if ("无" == mosTempNum_comboBox3.Text)
                stBMS.var2byte(data, 90, 1, System.Convert.ToByte("0"));
            else
                stBMS.var2byte(data, 90, 1, System.Convert.ToByte(mosTempNum_comboBox3.Text));

            if ("无" == balanceTempNum_comboBox3.Text)
                stBMS.var2byte(data, 91, 1, System.Convert.ToByte("0"));
            else
                stBMS.var2byte(data, 91, 1, System.Convert.ToByte(balanceTempNum_comboBox3.Text));
            if ("无" == BatTempNum_comboBox3.Text)
                stBMS.var2byte(data, 92, 1, System.Convert.ToByte("0"));
            else
                stBMS.var2byte(data, 92, 1, System.Convert.ToByte(BatTempNum_comboBox3.Text));
            // The shunt count goes in byte 93. Byte 94 takes the resistance text with its last two
            // characters dropped, and the remainder is parsed as a byte.
            stBMS.var2byte(data, 93, 1, System.Convert.ToByte(shuntNum_comboBox3.Text));
            stBMS.var2byte(data, 94, 1, System.Convert.ToByte(shuntResis_comboBox3.Text.Substring(0, shuntResis_comboBox3.Text.Length - 2)));


            byte rs485ProtocolId = 0; //[95]
            // Any text not listed keeps 0, the same code as VELVERO.
            if ("VELVERO" == rs485ProtocolId_comboBox3.Text)
                rs485ProtocolId = 0x00;
            else if ("NIU" == rs485ProtocolId_comboBox3.Text)
                rs485ProtocolId = 3;
            else if ("SOCO" == rs485ProtocolId_comboBox3.Text)
                rs485ProtocolId = 11;
            else if ("NBC30" == rs485ProtocolId_comboBox3.Text)
                rs485ProtocolId = 18;
            else if ("NBB35" == rs485ProtocolId_comboBox3.Text)
                rs485ProtocolId = 20;
            else if ("NBB110" == rs485ProtocolId_comboBox3.Text)
                rs485ProtocolId = 21;
            else if ("NB铅酸" == rs485ProtocolId_comboBox3.Text)
                rs485ProtocolId = 19;
            else if ("猛犸" == rs485ProtocolId_comboBox3.Text)
                rs485ProtocolId = 15;
            else if ("G5" == rs485ProtocolId_comboBox3.Text)
                rs485ProtocolId = 16;
            else if ("超航锂电" == rs485ProtocolId_comboBox3.Text)
                rs485ProtocolId = 22;
            else if ("YD12" == rs485ProtocolId_comboBox3.Text)
                rs485ProtocolId = 23;
            else if ("定制115200" == rs485ProtocolId_comboBox3.Text)
                rs485ProtocolId = 24;
            else if ("NBC40L" == rs485ProtocolId_comboBox3.Text)
                rs485ProtocolId = 25;
            else if ("定制38400E" == rs485ProtocolId_comboBox3.Text)
                rs485ProtocolId = 26;
            stBMS.var2byte(data, 95, 1, rs485ProtocolId);

            byte canProtocolId = 0; //[96]
            // Unmatched text keeps 0, the same as VELVERO. "无" maps to 255.
            if ("VELVERO" == canProtocolId_comboBox3.Text)
                canProtocolId = 0;
            else if ("YYNEW" == canProtocolId_comboBox3.Text)
                canProtocolId = 10;
            else if ("DXIN" == canProtocolId_comboBox3.Text)
                canProtocolId = 21;
            else if ("NINEBOT" == canProtocolId_comboBox3.Text)
                canProtocolId = 26;
            else if ("CANOPEN" == canProtocolId_comboBox3.Text)
                canProtocolId = 27;
            else if ("loopback" == canProtocolId_comboBox3.Text)
                canProtocolId = 0x7D;
            else if ("SIF_NIUG0" == canProtocolId_comboBox3.Text)
                canProtocolId = 0x81;
            else if ("无" == canProtocolId_comboBox3.Text)
                canProtocolId = 255;
            stBMS.var2byte(data, 96, 1, canProtocolId);


            // Bytes 97 and 98 are always written as 255, whatever the form shows.
            stBMS.var2byte(data, 97, 1, 255);//[97]

            stBMS.var2byte(data, 98, 1, 255);//[98]
            // The maximum and minimum cell counts go in bytes 99 and 100.
            stBMS.var2byte(data, 99, 1, System.Convert.ToByte(maxCells_comboBox3.Text));//[99]
            stBMS.var2byte(data, 100, 1, System.Convert.ToByte(minCells_comboBox3.Text));//[100]
            // The port is checked only after the table is built, and the handler returns before
            // polling is stopped.
            if (false == Comm.IsOpen)
            {
                MessageBox.Show("串口未打开");
                return;
            }
            // Stops the read timer and suspends the polling thread so their requests cannot mix
            // with bootloader frames on `Comm`. `DoEvents` lets pending UI messages run first. If
            // suspending throws, the handler logs a retry message and returns.
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                try
                {
                    timer_Read.Enabled = false;
                    RequestBMSResponseDataInfThread.Suspend();//挂起进程
                    Application.DoEvents();

                }
                catch
                {
                    rt_append_log("请重试");
                    return;
                }
            }
            // These values are put back at the end so the normal polling continues at the user's
            // settings.
            int savedBaudRate = Comm.BaudRate;
            Parity savedParity = Comm.Parity;
            Thread.Sleep(200);
            // Tries the current settings first, then 9600 None, 115200 None, 4800 None, 9600 Even
            // and 38400 Even. It pauses 200 ms after each change and stops at the first pair that
            // enters the bootloader.
            bool ret = bootLoader.enterBootLoader();
            if (ret == false)
            {
                Comm.BaudRate = 9600;
                Comm.Parity = Parity.None;
                Thread.Sleep(200);
                ret = bootLoader.enterBootLoader();
            }
            if (false == ret)
            {
                Comm.BaudRate = 115200;
                Comm.Parity = Parity.None;
                Thread.Sleep(200);
                ret = bootLoader.enterBootLoader();

            }
            if (ret == false)
            {
                Comm.BaudRate = 4800;
                Comm.Parity = Parity.None;
                Thread.Sleep(200);
                ret = bootLoader.enterBootLoader();
            }
            if (ret == false)
            {
                Comm.BaudRate = 9600;
                Comm.Parity = Parity.Even;
                Thread.Sleep(200);
                ret = bootLoader.enterBootLoader();
            }
            if (ret == false)
            {
                Comm.BaudRate = 38400;
                Comm.Parity = Parity.Even;
                Thread.Sleep(200);
                ret = bootLoader.enterBootLoader();
            }



            // Whatever the probe gave, the port then moves to 9600 baud with no parity.
            // `enterBootLoader` is called three times at this rate. Only the second and third
            // results are logged, and a failed third call also shows a message box.
            Comm.BaudRate = 9600;
            Comm.Parity = Parity.None;
            Thread.Sleep(200);

            bootLoader.enterBootLoader();
            if (!bootLoader.enterBootLoader())
            {
                rt_append_log("enter bootloader failed");
            }
            else
            {
                rt_append_log("enter bootloader ok");

            }
            if (!bootLoader.enterBootLoader())
            {
                MessageBox.Show("进入boot失败");
                rt_append_log("enter bootloader failed");
            }
            else
            {
                rt_append_log("enter bootloader ok");
            }

            // The write result is only logged, so the read-back below still runs after a failed
            // write.
            if (!bootLoader.writeHwCfg(data))
            {
                rt_append_log("write hw cfgTable failed");
            }
            else
            {
                rt_append_log("write hw cfgTable ok");
            }
            
            byte[] data1 = null;
            // A null return from `readHwCfg` means the read failed.
            data1 = bootLoader.readHwCfg();
            if (data1 != null)
            {
                rt_append_log("read hw cfgTable ok");
                paserHwCfgStream(data1);
                // After a good read in "ZB" mode, the batch is re-shown with three digits and the
                // index moves on by one. For example, "41" becomes "042". Index 999 becomes
                // "1000", which the range check refuses on the next click.
                if (newSn_checkBox2.Checked)
                {
                    int _shuxin_batch = System.Convert.ToInt32(newSnPici_textBox1.Text);
                    newSnPici_textBox1.Text = (_shuxin_batch.ToString("000"));
                    int _shuxin_xIndex = System.Convert.ToInt32(newSnXuhao_textBox3.Text);
                    _shuxin_xIndex++;
                    newSnXuhao_textBox3.Text = (_shuxin_xIndex.ToString("000"));
                }

            }
            else
            {
                MessageBox.Show("读失败");
                rt_append_log("read hw cfgTable failed!");
            }
            
            // `roolBackMCU` returns control to the firmware. On failure the log text follows
            // `isForEnglishLanguage` or `isYuenanLangLanguage`, with Chinese used otherwise, and
            // the progress bar is cleared.
            if (false == bootLoader.roolBackMCU())
            {
                if (isForEnglishLanguage)
                {
                    rt_append_log("exit BootLoader failed!");//退出BootLoader失败！！
                }
                else if (isYuenanLangLanguage)
                {
                    rt_append_log("Thoát khỏi BootLoader không thành công!");//退出BootLoader失败！！
                }
                else
                {
                    rt_append_log("退出BootLoader失败！！");
                }
                pbar.Value = 0;
            }
            else
            {
                if (isForEnglishLanguage)
                {
                    rt_append_log("update hwcfg! run in firmware");//升级配置表成功，跳转到APP运行！！
                }
                else if (isYuenanLangLanguage)
                {
                    rt_append_log("Nâng cấp bảng cấu hình thành công, chuyển sang chạy APP");
                }
                else
                {
                    rt_append_log("升级配置表成功，跳转到APP运行！！");
                }
            }
            // This runs whether the write and read succeeded or not. It restores the port and
            // restarts the timer and polling thread that were stopped above.
            Comm.BaudRate = savedBaudRate;
            Comm.Parity = savedParity;
            timer_Read.Enabled = true;
            RequestBMSResponseDataInfThread.Resume();//挂起的线程恢复运行
            Application.DoEvents();

        }

        #region 固件升级
        /// <summary>
        /// Double-clicking the path box opens the same file dialog as the button.
        /// </summary>
        private void tb_file_DoubleClick(object sender, EventArgs e)
        {
            btn_open_file_Click(sender, e);
        }

        /// <summary>
        /// Picks the firmware .hex file; its image goes to allBinData for btn_start_Click.
        /// </summary>
        private void btn_open_file_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves `tb_file` and `allBinData` as they were.
            OpenFileDialog choofdlog = new OpenFileDialog();
            choofdlog.Filter = "hex files (*.hex)|*.hex|All files (*.*)|*.*";
            if (choofdlog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            tb_file.Text = choofdlog.FileName;
            // `allBinData` is replaced by the converted image. If the conversion gives null,
            // nothing is logged and `btn_start_Click` refuses to start until another file is
            // opened.
            allBinData = hex2Bin.hex2BinByte(tb_file.Text, "");
            if (allBinData != null)
            {
                rt_append_log("open hex file ok! " + allBinData.Length.ToString() + " bytes");
            }
        }

        /// <summary>
        /// Upgrades the firmware through the bootloader with the port handling of button15_Click:
        /// polling suspended, line settings tried in the same order, port restored and polling
        /// resumed at the end.
        /// </summary>
        private void btn_start_Click(object sender, EventArgs e)
        {
            // An image must be loaded and the port must be open before any port setting is
            // changed.
            if (allBinData == null || "" == tb_file.Text)
            {
                MessageBox.Show("请先打开文件");
                return;
            }
            if (false == Comm.IsOpen)
            {
                MessageBox.Show("串口未打开");
                return;
            }
            // As label65 says, the newest HEX file in the chosen file's folder is the one programmed.
            System.IO.FileInfo newest = new System.IO.DirectoryInfo(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(tb_file.Text)))
                .GetFiles("*.hex").OrderByDescending(f => f.LastWriteTime).FirstOrDefault();
            // The image is reloaded only when a different .hex file in the same folder has a newer
            // write time than the chosen one.
            if (newest != null && newest.FullName != System.IO.Path.GetFullPath(tb_file.Text))
            {
                tb_file.Text = newest.FullName;
                allBinData = hex2Bin.hex2BinByte(tb_file.Text, "");
                rt_append_log("open hex file ok! " + tb_file.Text);
            }
            // Polling is stopped the same way as when writing the configuration table, for the
            // same reason.
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                try
                {
                    timer_Read.Enabled = false;
                    RequestBMSResponseDataInfThread.Suspend();//挂起进程
                    Application.DoEvents();
                }
                catch
                {
                    rt_append_log("请重试");
                    return;
                }
            }
            int savedBaudRate = Comm.BaudRate;
            Parity savedParity = Comm.Parity;
            // The two arrays are paired by index, giving six tries. The loop condition ends the
            // search at the first success, so `ret` is false only if all six fail.
            int[] bauds = { savedBaudRate, 9600, 115200, 4800, 9600, 38400 };
            Parity[] parities = { savedParity, Parity.None, Parity.None, Parity.None, Parity.Even, Parity.Even };
            bool ret = false;
            for (int i = 0; i < bauds.Length && ret == false; i++)
            {
                Comm.BaudRate = bauds[i];
                Comm.Parity = parities[i];
                Thread.Sleep(200);
                ret = bootLoader.enterBootLoader();
            }
            // After a successful probe, the bootloader is entered again at 9600 baud with no
            // parity, and that call's result decides whether the upgrade goes ahead.
            if (ret)
            {
                Comm.BaudRate = 9600;
                Comm.Parity = Parity.None;
                Thread.Sleep(200);
                ret = bootLoader.enterBootLoader();
            }
            pbar.Value = 0;
            if (!ret)
            {
                rt_append_log("enter bootloader failed");
                MessageBox.Show("进入boot失败");
            }
            else
            {
                rt_append_log("enter bootloader ok");
                // Erase, send and exit run as a chain. Each step runs only if the one before it
                // succeeded. The first failure is logged and the rest are skipped. `SendHexFile`
                // receives `pbar` so it can report progress while sending.
                if (!bootLoader.clearFlash())
                {
                    rt_append_log("clear flash failed");
                }
                else if (!bootLoader.SendHexFile(allBinData, pbar))
                {
                    rt_append_log("write flash failed");
                    pbar.Value = 0;
                }
                else if (!bootLoader.ExitDataMode())
                {
                    rt_append_log("exit data mode failed");
                }
                else
                {
                    rt_append_log("clear flash ok, write flash ok, exit data mode ok");
                    // Only after all three steps succeed is the MCU told to run the firmware and
                    // the bar set to full.
                    bootLoader.roolBackMCU();
                    pbar.Value = 100;
                    rt_append_log("upgrade ok! run in firmware");
                }
            }
            // The port settings and polling are restored on every path that gets past the suspend
            // step.
            Comm.BaudRate = savedBaudRate;
            Comm.Parity = savedParity;
            timer_Read.Enabled = true;
            RequestBMSResponseDataInfThread.Resume();//挂起的线程恢复运行
            Application.DoEvents();
        }
        #endregion

 
        /// <summary>
        /// Turns editing on or off for eighteen configuration controls together, following
        /// `checkBox4`. The product name, hardware version, tester and batch boxes are not affected
        /// by this toggle.
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox4.Checked)
            {
                hwTypeName_comboBox3.Enabled = true;
                maxCurt_comboBox3.Enabled = true;
                switchType_comboBox3.Enabled = true;
                lowBqType_comboBox3.Enabled = true;
                hiBqType_comboBox3.Enabled = true;
                mosTempNum_comboBox3.Enabled = true;
                balanceTempNum_comboBox3.Enabled = true;
                BatTempNum_comboBox3.Enabled = true;
                shuntNum_comboBox3.Enabled = true;
                shuntResis_comboBox3.Enabled = true;
                rs485ProtocolId_comboBox3.Enabled = true;
                canProtocolId_comboBox3.Enabled = true;
                maxCells_comboBox3.Enabled = true;
                minCells_comboBox3.Enabled = true;
                noScd_comboBox3.Enabled = true;//低压可以放电
                rs485BaudId_comboBox3.Enabled = true;
                switchSerial_comboBox.Enabled = true;
                protoEn_comboBox1.Enabled = true;
                return;
            }
            hwTypeName_comboBox3.Enabled = false;
            maxCurt_comboBox3.Enabled = false;
            switchType_comboBox3.Enabled = false;
            lowBqType_comboBox3.Enabled = false;
            hiBqType_comboBox3.Enabled = false;
            mosTempNum_comboBox3.Enabled = false;
            balanceTempNum_comboBox3.Enabled = false;
            BatTempNum_comboBox3.Enabled = false;
            shuntNum_comboBox3.Enabled = false;
            shuntResis_comboBox3.Enabled = false;
            rs485ProtocolId_comboBox3.Enabled = false;
            canProtocolId_comboBox3.Enabled = false;
            maxCells_comboBox3.Enabled = false;
            minCells_comboBox3.Enabled = false;
            noScd_comboBox3.Enabled = false;//低压可以放电
            rs485BaudId_comboBox3.Enabled = false;
            switchSerial_comboBox.Enabled = false;
            protoEn_comboBox1.Enabled = false;

        }
    }
}
