/*
 * Records battery readings to disk on worker threads, in two forms. DataSave appends one
 * comma-separated row per cycle to a timestamped text file. DataSaveExcel appends one row to a
 * per-unit worksheet of an EPPlus (OfficeOpenXml) workbook. Both use stBMS.dataSaveState as a
 * handshake: each waits while the flag is false, turns the current stBMS fields into text, then
 * clears it, so one row is written each time the flag is raised. Neither method returns, so each
 * ties up whatever thread calls it for good.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.IO;

using OfficeOpenXml;
using OfficeOpenXml.Style;

namespace YY_NET_BMS
{
    public partial class Form1 : Form
    {
        #region 单机数据保存
        /// <summary>
        /// Single-unit logger, run on its own thread: one comma-separated row under saveLogPath each
        /// time the poller sets dataSaveState after a full cycle, which is cleared again so the
        /// poller goes on.
        /// </summary>
        public void DataSave()
        {
            // The folder is relative to the process working directory. The same saveLogPath text
            // is reused below as the file-name prefix, so the file is root, then saveLogPath, two
            // spaces and the timestamp, then .csv.
            string root = ".\\" + saveLogPath + "\\";
            // CreateDirectory also builds any missing parent folders, and it does nothing when the
            // folder already exists.
            if (!Directory.Exists(root))
            {
                Directory.CreateDirectory(root);
            }
            // The separators in this format are look-alike characters (full-width colons), not
            // ':'. Windows rejects ':' in file names, so an ordinary time format would make the
            // path below invalid. Times are to the second, so two logs started in the same second
            // get the same name.
            string Time_a = DateTime.Now.ToString("yyyy‐MM‐dd HH：mm：ss");
            // Append mode (true) adds to an existing file of the same name instead of replacing
            // it. Encoding.UTF8 writes a byte-order mark only when the file starts empty.
            NetBMSDataSave = new StreamWriter(root + saveLogPath + "  " + Time_a + ".csv", true, System.Text.Encoding.UTF8);
            // These fourteen summary columns match, one for one and in order, the fourteen fields
            // joined into each row below. The loop then adds 25 cell columns, for 39 columns in
            // all.
            string header = "时间标识,SN号,软件版本,电池类型,电池个数,总电压,电流,SOC值,运行模式,告警状态,最大温度,最小温度,最大单电压,最小单电压";
            for (int j = 1; j <= 25; j++)
            {
                // Column names are 1-based while the row loop indexes cellVols from 0, so column
                // Cell#n holds cellVols[n-1].
                header += ",Cell#" + j.ToString();
            }
            NetBMSDataSave.WriteLine(header);
            // Endless loop: the writer stays open for the whole life of the thread.
            while (true)
            {
                // Busy-waits on the shared flag with a 10 ms sleep. This method only ever clears
                // the flag; it never sets it.
                if (!stBMS.dataSaveState)
                {
                    Thread.Sleep(10);
                    continue;
                }
                // Scaled integers become decimal text: sysVol 52400 gives 52.400, and sysCurt
                // -1250 gives -12.50 with the sign kept. sysAlarmFlg is written as at least two
                // hex digits, so 10 gives 0A. Temperatures subtract _TMP_OFFSET from the raw
                // reading. Max and min come from indexing batTemps and cellVols with the stored
                // indices, so those indices must already lie inside the arrays.
                string row = DateTime.Now.ToString("yyyy‐MM‐dd HH：mm：ss")
                    + "," + stBMS.getNewCodeSn()
                    + "," + stBMS.binVer.ToString()
                    + "," + stBMS.getbatType()
                    + "," + stBMS.CellsNum.ToString()
                    + "," + (stBMS.sysVol / 1000.0).ToString("0.000")
                    + "," + (stBMS.sysCurt / 100.0).ToString("0.00")
                    + "," + stBMS.Soc.ToString("0.00")
                    + "," + stBMS.getcurtState()
                    + "," + stBMS.sysAlarmFlg.ToString("X2")
                    + "," + (stBMS.batTemps[stBMS.maxTempInd] - _TMP_OFFSET).ToString()
                    + "," + (stBMS.batTemps[stBMS.minTempInd] - _TMP_OFFSET).ToString()
                    + "," + (stBMS.cellVols[stBMS.maxVolInd] / 1000.0).ToString("0.000")
                    + "," + (stBMS.cellVols[stBMS.minVolInd] / 1000.0).ToString("0.000");
                // Always writes 25 cell columns so every row lines up with the header. With
                // CellsNum 16, Cell#1 to Cell#16 hold cellVols[0] to cellVols[15] in volts, and
                // Cell#17 to Cell#25 are empty. Cells past the 25th are not written.
                for (int j = 0; j < 25; j++)
                {
                    row += "," + ((j < stBMS.CellsNum) ? (stBMS.cellVols[j] / 1000.0).ToString("0.000") : "");
                }
                // The writer is never closed in this loop, so without the Flush a row could stay
                // in the buffer and be lost if the process ends.
                NetBMSDataSave.WriteLine(row);
                NetBMSDataSave.Flush();
                // The flag is cleared last, after the row is on disk. Clearing it earlier could
                // let the stBMS fields read above change while the row is still being built.
                stBMS.dataSaveState = false;
            }
        }
        #endregion

        #region 数据保存到EXCEL
        /// <summary>
        /// Workbook logger run on its own thread. It first builds one sheet per battery unit, BM1
        /// up to BM followed by bmNum, each with the same 86-column header. It then loops forever,
        /// adding one row to the sheet of the unit named by ID each time dataSaveState is raised.
        /// </summary>
        public void DataSaveExcel()
        {
            // Workbook logs go to a data subfolder of saveLogPath, apart from the CSV files
            // written by DataSave.
            string ExcelFilePath = "";
            //检查目录是否存
            string root = ".\\" + saveLogPath + "\\data\\";
            if (!Directory.Exists(root))//是否存在data目录
            {
                Directory.CreateDirectory(root);
            }
            //保存文
            string Time_a = DateTime.Now.ToString("yyyy‐MM‐dd HH：mm：ss");
            
            // Uses the same colon-free time format as the CSV, for the same file-name reason. The
            // name prefix here is fixed rather than taken from saveLogPath.
            ExcelFilePath = root + "\\" + "YY_BCU02_PC_LOGS  " + Time_a + ".xls";

            //打开文件
            ExcelDataSave = new ExcelPackage(new FileInfo(ExcelFilePath));
            ExcelWorksheet worksheet;
            // Poll interval for the flag loop below, ten times longer than the 10 ms used by
            // DataSave.
            const int _100ms = 100;
            
            // Sheets are created up front, one for each unit counted by bmNum, so with bmNum 0 no
            // sheet exists. Worksheets.Add rejects a name that is already in the workbook.
            for (int i = 1; i <= stBMS.bmNum; i++)
            {
                // Writing the row-1 header here also gives each sheet a non-empty Dimension, which
                // the row counter in the loop depends on.
                worksheet = ExcelDataSave.Workbook.Worksheets.Add("BM" +i.ToString());
                // 填充表头
                worksheet.Cells[1, 1].Value = "时间标识";
                worksheet.Cells[1, 2].Value = "SN号";
                worksheet.Cells[1, 3].Value = "软件版本";
                worksheet.Cells[1, 4].Value = "电池类型";
                worksheet.Cells[1, 5].Value = "电池个数";
                worksheet.Cells[1, 6].Value = "温度个数";
                worksheet.Cells[1, 7].Value = "额定容量";
                worksheet.Cells[1, 8].Value = "实际容量";
                worksheet.Cells[1, 9].Value = "运行模式";
                worksheet.Cells[1, 10].Value = "充电请求状态";
                worksheet.Cells[1, 11].Value = "系统运行时间";
                worksheet.Cells[1, 12].Value = "总电压";
                worksheet.Cells[1, 13].Value = "电流";
                worksheet.Cells[1, 14].Value = "SOC值";
                worksheet.Cells[1, 15].Value = "充电状态";
                worksheet.Cells[1, 16].Value = "放电状态";
                worksheet.Cells[1, 17].Value = "预充状态";
                worksheet.Cells[1, 18].Value = "最大温度";
                worksheet.Cells[1, 19].Value = "最小温度";
                worksheet.Cells[1, 20].Value = "最大单电压";
                worksheet.Cells[1, 21].Value = "最小单电压";
                worksheet.Cells[1, 22].Value = "电压差";
                worksheet.Cells[1, 23].Value = "重启次数";
                worksheet.Cells[1, 24].Value = "告警状态";
                worksheet.Cells[1, 25].Value = "构建日期";
                worksheet.Cells[1, 26].Value = "手动唤醒";
                worksheet.Cells[1, 27].Value = "自动休眠";
                worksheet.Cells[1, 28].Value = "电池包";
                worksheet.Cells[1, 29].Value = "通讯唤醒";
                // Columns 30 to 54 hold up to 25 cell voltages, with Cell#n at column 29+n.
                worksheet.Cells[1, 30].Value = "Cell#1";
                worksheet.Cells[1, 31].Value = "Cell#2";
                worksheet.Cells[1, 32].Value = "Cell#3";
                worksheet.Cells[1, 33].Value = "Cell#4";
                worksheet.Cells[1, 34].Value = "Cell#5";
                worksheet.Cells[1, 35].Value = "Cell#6";
                worksheet.Cells[1, 36].Value = "Cell#7";
                worksheet.Cells[1, 37].Value = "Cell#8";
                worksheet.Cells[1, 38].Value = "Cell#9";
                worksheet.Cells[1, 39].Value = "Cell#10";
                worksheet.Cells[1, 40].Value = "Cell#11";
                worksheet.Cells[1, 41].Value = "Cell#12";
                worksheet.Cells[1, 42].Value = "Cell#13";
                worksheet.Cells[1, 43].Value = "Cell#14";
                worksheet.Cells[1, 44].Value = "Cell#15";
                worksheet.Cells[1, 45].Value = "Cell#16";
                worksheet.Cells[1, 46].Value = "Cell#17";
                worksheet.Cells[1, 47].Value = "Cell#18";
                worksheet.Cells[1, 48].Value = "Cell#19";
                worksheet.Cells[1, 49].Value = "Cell#20";
                worksheet.Cells[1, 50].Value = "Cell#21";
                worksheet.Cells[1, 51].Value = "Cell#22";
                worksheet.Cells[1, 52].Value = "Cell#23";
                worksheet.Cells[1, 53].Value = "Cell#24";
                worksheet.Cells[1, 54].Value = "Cell#25";
                // Columns 55 to 59: the first is the power-board temperature, and the other four
                // are filled from battery and balance sensors in the order set by the temperature
                // loop further down.
                worksheet.Cells[1, 55].Value = "Tmp#1(功率板)";
                worksheet.Cells[1, 56].Value = "Tmp#2(NTC2)";
                worksheet.Cells[1, 57].Value = "Tmp#3(NTC3)";
                worksheet.Cells[1, 58].Value = "Tmp#4(NTC4)";
                worksheet.Cells[1, 59].Value = "Tmp#5(NTC5)";
                // From column 60 on come versions, per-category alarm status, SOC detail and link
                // counters. The row writes below use these same column numbers, so inserting a
                // header column means renumbering every later write.
                worksheet.Cells[1, 60].Value = "硬件版本";
                worksheet.Cells[1, 61].Value = "Boot版本";
                worksheet.Cells[1, 62].Value = "单体过压";
                worksheet.Cells[1, 63].Value = "单体欠压";
                worksheet.Cells[1, 64].Value = "总电压过压";
                worksheet.Cells[1, 65].Value = "总电压欠压";
                worksheet.Cells[1, 66].Value = "高温";
                worksheet.Cells[1, 67].Value = "低温";
                worksheet.Cells[1, 68].Value = "充电过流";
                worksheet.Cells[1, 69].Value = "放电过流";
                worksheet.Cells[1, 70].Value = "低电状态";
                worksheet.Cells[1, 71].Value = "故障状态";
                worksheet.Cells[1, 72].Value = "循环次数";
                worksheet.Cells[1, 73].Value = "学习状态";
                worksheet.Cells[1, 74].Value = "学习次数";
                worksheet.Cells[1, 75].Value = "剩余时间";
                worksheet.Cells[1, 76].Value = "OutSOC";
                worksheet.Cells[1, 77].Value = "CombSOC";
                worksheet.Cells[1, 78].Value = "VolSOC";
                worksheet.Cells[1, 79].Value = "SCtr";
                worksheet.Cells[1, 80].Value = "Send Count";
                worksheet.Cells[1, 81].Value = "Receive Count";
                worksheet.Cells[1, 82].Value = "Error Count";
                worksheet.Cells[1, 83].Value = "板子型号";
                worksheet.Cells[1, 84].Value = "容量学习状态";
                worksheet.Cells[1, 85].Value = "容量学习次数";
                worksheet.Cells[1, 86].Value = "本次电量";
            }
            
            while (true)
            {
                // Polls every 100 ms until the reader sets dataSaveState after a unit's full cycle;
                // clearing it below lets the reader go on to the next unit.
                if (!stBMS.dataSaveState)
                {
                    Thread.Sleep(_100ms);
                    continue;
                }

                // Each row is stamped when the flag is seen, not when the data was read, so the
                // time can trail the reading by up to about one poll interval.
                string Time_second = DateTime.Now.ToString("yyyy‐MM‐dd HH：mm：ss");

                // The target sheet is chosen by ID at write time, so each row goes to whichever
                // unit ID names when the flag is raised. A sheet of that name exists only for ID
                // from 1 to bmNum.
                worksheet = ExcelDataSave.Workbook.Worksheets["BM" + ID.ToString()];
                // The header fills row 1, so Dimension starts at row 1 and Rows is the last used
                // row. Right after the header Rows is 1, so data goes to row 2; after that row,
                // the next goes to row 3.
                int iRow = worksheet.Dimension.Rows + 1;
                worksheet.Cells[iRow, 1].Value = Time_second;     //时间表示符
                worksheet.Cells[iRow, 2].Value = stBMS.getNewCodeSn();   //SN
                worksheet.Cells[iRow, 3].Value = stBMS.binVer.ToString(); //软件版本
                worksheet.Cells[iRow, 4].Value = stBMS.getbatType();        //电池类型
                worksheet.Cells[iRow, 5].Value = stBMS.CellsNum.ToString();     //电池个数
                // The sensor count adds battery, balance and MOS sensors, so 4 + 1 + 1 is written
                // as 6.
                worksheet.Cells[iRow, 6].Value = (stBMS.BatTempNum + stBMS.balanceTempNum + stBMS.mosTempNum).ToString();    //温度个数
                // Capacities are stored in tenths, so a ratedCap of 1000 is written as 100.0;
                // actCap on the next line works the same way.
                worksheet.Cells[iRow, 7].Value = (stBMS.ratedCap / 10.0).ToString("0.0");      //额定容量
                worksheet.Cells[iRow, 8].Value = (stBMS.actCap / 10.0).ToString("0.0");     //实际容量
                worksheet.Cells[iRow, 9].Value = stBMS.getcurtState();        //工作模式
                worksheet.Cells[iRow, 10].Value = stBMS.chrgReqCurt;    //充电请求最大电流状态
                worksheet.Cells[iRow, 11].Value = stBMS.getRunTick();    //系统运行时间
                worksheet.Cells[iRow, 12].Value = (stBMS.sysVol / 1000.0).ToString("0.000");    //总电压
                worksheet.Cells[iRow, 13].Value = (stBMS.sysCurt / 100.0).ToString("0.00");   //电流
                worksheet.Cells[iRow, 14].Value = stBMS.Soc.ToString("0.00");       //SOC值
                // Columns 15 to 17 turn the charge, discharge and pre-charge switch states into
                // closed (吸合) or open (断开) text.
                if (stBMS.getchrgOn())                                          //充电状态
                {
                    worksheet.Cells[iRow, 15].Value = "吸合";
                }
                else
                {
                    worksheet.Cells[iRow, 15].Value = "断开";
                }
                if (stBMS.getdsgOn())                                           //放电状态
                {
                    worksheet.Cells[iRow, 16].Value = "吸合";
                }
                else
                {
                    worksheet.Cells[iRow, 16].Value = "断开";
                }
                if (stBMS.getpreChrgOn())                                       //预充状态
                {
                    worksheet.Cells[iRow, 17].Value = "吸合";
                }
                else
                {
                    worksheet.Cells[iRow, 17].Value = "断开";
                }
                // Temperature and voltage extremes use the same index lookup and scaling as the
                // CSV row.
                worksheet.Cells[iRow, 18].Value = (stBMS.batTemps[stBMS.maxTempInd] - _TMP_OFFSET).ToString(); //最大温度
                worksheet.Cells[iRow, 19].Value = (stBMS.batTemps[stBMS.minTempInd] - _TMP_OFFSET).ToString(); //最小温度
                worksheet.Cells[iRow, 20].Value = (stBMS.cellVols[stBMS.maxVolInd] / 1000.0).ToString("0.000");    //最大单电压
                worksheet.Cells[iRow, 21].Value = (stBMS.cellVols[stBMS.minVolInd] / 1000.0).ToString("0.000");    //最小单电压
                // The spread is the raw difference of the stored cell values, not divided by 1000
                // like columns 20 and 21: 3350 and 3320 give 30.
                worksheet.Cells[iRow, 22].Value = (stBMS.cellVols[stBMS.maxVolInd] - stBMS.cellVols[stBMS.minVolInd]).ToString();    //电压差
                worksheet.Cells[iRow, 23].Value = stBMS.rstTimes.ToString();
                // Collects the names of active alarms into one text. Flags are checked in this
                // fixed order, so names always appear in the cell in this order.
                string alarms = "";
                if(stBMS.getovFlg()) 
                {   alarms = alarms + "单串过压" + ",";  }
                    
                if(stBMS.getuvFlg())
                {   alarms = alarms + "单串欠压" + ",";  }


                if(stBMS.getuvKillFlg())
                {   alarms = alarms + "储运模式" + ",";  }

                if (stBMS.getsumOvFlg())
                {   alarms = alarms + "总体过压" + ",";  }

                if (stBMS.getsumUvFlg())
                {   alarms = alarms + "总体欠压" + ",";  }

                if (stBMS.getocChrgFlg())
                {   alarms = alarms + "充电过流" + ",";  }

                if (stBMS.getocDsg1Flg())
                {   alarms = alarms + "放电过流1" + ",";  }

                if (stBMS.getocDsg2Flg())
                {   alarms = alarms + "放电过流2" + ",";  }

                if (stBMS.getscFlg())
                {   alarms = alarms + "短路保护" + ",";  }

                if (stBMS.getotChrgFlg())
                {   alarms = alarms + "充电过温" + ",";  }

                if (stBMS.getutChrgFlg())
                {   alarms = alarms + "充电低温" + ",";  }

                if (stBMS.getotDsgFlg())
                {   alarms = alarms + "放电过温" + ",";  }
                
                if (stBMS.getutDsgFlg())
                {   alarms = alarms + "放电低温" + ",";  }

                if (stBMS.getotMosFlg())
                {   alarms = alarms + "MOS高温" + ",";  }

                if (stBMS.getusSocFlg())
                {   alarms = alarms + "低SOC" + ",";  }

                if (stBMS.getfullFlg())
                {   alarms = alarms + "连续2次充电过压" + ",";  }

                if (stBMS.getemptyFlg())
                {   alarms = alarms + "连续多次放电欠压" + ",";  }

                if (stBMS.getbqOvFlg())
                {   alarms = alarms + "硬件检测过压" + ",";  }

                if (stBMS.getbqUvFlg())
                {   alarms = alarms + "硬件检测低压" + ",";  }

                if (stBMS.getoovFlg())
                {   alarms = alarms + "单串过过压" + ",";  }
                
                if (stBMS.getbqInvlidFlg())
                {   alarms = alarms + "硬件失效";  }

                if (stBMS.gettInvalidFlg())
                {   alarms = alarms + "读写失效";  }

                if (stBMS.getvInvalidFlg())
                {   alarms = alarms + "电压失效";  }

                if (stBMS.gettInvalidFlg())
                {   alarms = alarms + "温度失效";  }

                if (stBMS.getcInvalidFlg())
                {   alarms = alarms + "电流失效";  }
                
                // An empty text means no check above found an alarm, and 正常 (normal) is written.
                // Otherwise all collected names go into the one cell.
                if (alarms == "")
                {   worksheet.Cells[iRow, 24].Value = "正常";  }
                else
                {   worksheet.Cells[iRow, 24].Value = alarms;  }
                
                worksheet.Cells[iRow, 25].Value = stBMS.binBuildTime;
                // Columns 26 and 28 get fixed text that is the same on every row, whatever stBMS
                // holds.
                worksheet.Cells[iRow, 26].Value = "开启";
                worksheet.Cells[iRow, 27].Value = stBMS.idleSleepT.ToString();
                worksheet.Cells[iRow, 28].Value = "是";
                worksheet.Cells[iRow, 29].Value = stBMS.getcommWkEn();
                //cellVVVV数据
                for (int j = 0; j < 25; j++)
                {
                    // Same fixed-width rule as the CSV: cells past CellsNum get an empty string,
                    // so columns 30 to 54 stay aligned.
                    if(j < stBMS.CellsNum)
                    {   worksheet.Cells[iRow, 30 + j].Value = (stBMS.cellVols[j] / 1000.0).ToString("0.000");   }
                    else
                    {   worksheet.Cells[iRow, 30 + j].Value = "";   }
                }
                //温度数据
                for (int k = 0; k < 5; k++)
                {
                    // Slot order: column 55 is always mosTemp, then battery sensors, then one
                    // balance sensor. With BatTempNum 2 and a balance sensor, 56 and 57 get
                    // batTemps[0] and batTemps[1], 58 gets balanceTemp and 59 is empty. With
                    // BatTempNum 4 or more, all four slots are battery sensors and balanceTemp is
                    // not written.
                    if (k == 0)
                    {   worksheet.Cells[iRow, 55 + k].Value = (stBMS.mosTemp - _TMP_OFFSET).ToString("0.0");            }
                    else if (k < stBMS.BatTempNum + 1)
                    {   worksheet.Cells[iRow, 55 + k].Value = (stBMS.batTemps[k - 1] - _TMP_OFFSET).ToString("0.0");            }
                    else if (k == stBMS.BatTempNum + 1)
                    {
                        // With no balance sensor this slot is skipped and the cell is not written,
                        // so on a new row it stays empty.
                        if (stBMS.balanceTempNum != 0)
                        {   worksheet.Cells[iRow, 55 + k].Value = (stBMS.balanceTemp - _TMP_OFFSET).ToString("0.0");          }
                    }
                    else
                    {   worksheet.Cells[iRow, 55 + k].Value = "";         }
                }
                //硬件以及boot版本
                worksheet.Cells[iRow, 60].Value = (stBMS.hwVer / 100.0).ToString("0.00");
                // bootVer, like hwVer on the line above, is stored in hundredths, so 102 is
                // written as 1.02.
                worksheet.Cells[iRow, 61].Value = (stBMS.bootVer / 100.0).ToString("0.00");
                // Columns 62 to 70 reduce the flags used for the alarm text to 异常 (abnormal) or 正常
                // (normal) per category. Some categories combine two flags.
                if(stBMS.getovFlg())                          //单体过压
                {  worksheet.Cells[iRow, 62].Value = "异常";     }
                else
                {   worksheet.Cells[iRow, 62].Value = "正常";    }

                if (stBMS.getuvFlg())                            //单体欠压
                {  worksheet.Cells[iRow, 63].Value = "异常";     }
                else
                {   worksheet.Cells[iRow, 63].Value = "正常";    }

                if (stBMS.getsumOvFlg())                         //总电压过压
                {  worksheet.Cells[iRow, 64].Value = "异常";     }
                else
                {   worksheet.Cells[iRow, 64].Value = "正常";    }
                
                if (stBMS.getsumUvFlg())                         //总电压欠压
                {  worksheet.Cells[iRow, 65].Value = "异常";     }
                else
                {   worksheet.Cells[iRow, 65].Value = "正常";    }
                
                // High temperature is abnormal if either the discharge or the charge
                // over-temperature flag is set; column 67 treats low temperature the same way.
                if (stBMS.getotDsgFlg() || stBMS.getotChrgFlg())                         //高温
                {  worksheet.Cells[iRow, 66].Value = "异常";     }
                else
                {   worksheet.Cells[iRow, 66].Value = "正常";    }
                
                if (stBMS.getutDsgFlg() || stBMS.getutChrgFlg())                        //低温
                {   worksheet.Cells[iRow, 67].Value = "异常";    }
                else
                {   worksheet.Cells[iRow, 67].Value = "正常";    }
                
                if (stBMS.getocChrgFlg())                        //充电过流
                {   worksheet.Cells[iRow, 68].Value = "异常";    }
                else
                {   worksheet.Cells[iRow, 68].Value = "正常";    }
                
                // Either of the two discharge over-current flags marks this column abnormal.
                if (stBMS.getocDsg1Flg() || stBMS.getocDsg2Flg())                       //放电过流
                {   worksheet.Cells[iRow, 69].Value = "异常";    }
                else
                {   worksheet.Cells[iRow, 69].Value = "正常";    }
                
                if (stBMS.getusSocFlg())                         //低电状态
                {   worksheet.Cells[iRow, 70].Value = "异常";    }
                else
                {   worksheet.Cells[iRow, 70].Value = "正常";    }
                
                // Same hex alarm code as the CSV column, so 10 becomes 0A.
                worksheet.Cells[iRow, 71].Value = stBMS.sysAlarmFlg.ToString("X2");                        //故障状态
                worksheet.Cells[iRow, 72].Value = stBMS.getRecycleCnt().ToString();                        //循环次数
                worksheet.Cells[iRow, 73].Value = stBMS.capLearnState.ToString();   //学习状态
                worksheet.Cells[iRow, 74].Value = stBMS.capLearnTimes.ToString();   //学习次数
                // Picks the remaining-time source by an exact text match on the charge-mode string
                // from getcurtState. Any other returned text writes the discharge estimate.
                if ("充电模式" == stBMS.getcurtState())
                {
                    worksheet.Cells[iRow, 75].Value = stBMS.remainChrgTime.ToString();   //剩余时间
                }
                else
                {
                    worksheet.Cells[iRow, 75].Value = stBMS.remainDsgTime.ToString();
                }

                // Unlike column 14, Soc here uses plain ToString with no fixed decimals. It sits
                // next to cSoc, vSoc and socControl for comparison.
                worksheet.Cells[iRow, 76].Value = stBMS.Soc.ToString();   //OutSOC
                worksheet.Cells[iRow, 77].Value = stBMS.cSoc.ToString();   //CombSOC
                worksheet.Cells[iRow, 78].Value = stBMS.vSoc.ToString();   //VolSOC
                worksheet.Cells[iRow, 79].Value = stBMS.socControl.ToString();   //SCtr

                // These counters are read from this form's own members, not from stBMS.
                worksheet.Cells[iRow, 80].Value = SendCount.ToString();   //Send Count
                worksheet.Cells[iRow, 81].Value = ReceiveCount.ToString();    //Receive Count
                worksheet.Cells[iRow, 82].Value = ErrCount.ToString();      //Error Count
                worksheet.Cells[iRow, 83].Value = stBMS.hwTypeName;   //板子型号

                // Repeats capLearnState and capLearnTimes from columns 73 and 74 under the headers
                // of columns 84 and 85.
                worksheet.Cells[iRow, 84].Value = stBMS.capLearnState.ToString();   //容量学习状态
                worksheet.Cells[iRow, 85].Value = stBMS.capLearnTimes.ToString();   //容量学习次数
                // Copies the text currently shown by CaptyOnOnce_label rather than a stBMS field.
                worksheet.Cells[iRow, 86].Value = CaptyOnOnce_label.Text;   // 本次电量

                
                // The flag is cleared only after all 86 columns are written, so the stBMS fields
                // read above are not replaced partway through the row.
                stBMS.dataSaveState = false;

            }

        }
        #endregion
    }
}
