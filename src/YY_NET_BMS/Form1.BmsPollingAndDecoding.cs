/*
 * Polls one or more battery management units over the serial port `Comm` with Modbus read
 * requests, decodes each reply into the shared `stBMS` record, and repaints the voltage and
 * temperature grids. `RequestBMSResponseDataInf` runs an endless loop. In each pass it calls
 * `RequestBMS_DecodeResponseBMSData` once per register block. That method drains stale input,
 * sends the request, waits for the reply to settle, checks length, function code and CRC, then
 * hands the frame to `DecodingBMSdata`, which copies register values into `stBMS` fields by block
 * start address. After each pass the loop marshals to the UI thread and calls
 * `RefreshVoltageAndTempShow` and the other page refreshers, but only while `sScommAliveCnt`,
 * `Comm.IsOpen` and `stBMS.isRs485Ack` show a live link. The display depends on the 0x0033 block
 * for the cell and sensor counts and on the 0x0051 block for the readings themselves.
 */
using System;
using System.Drawing;


using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using OfficeOpenXml;
using YY_NET_BMS_PC_TOOL.Properties;

namespace YY_NET_BMS
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        //主状态界面刷新
        public void RefreshVoltageAndTempShow()
        {
            // Indexes of the highest and lowest cell and of the hottest sensor. They stay 0 when
            // no later element beats the seed value taken from element 0.
            int maxV_Ind = 0;
            int minV_Ind = 0;
            // The extremes are seeded from element 0, so with zero cells the search loop does not
            // run and index 0 is highlighted as both max and min.
            int maxVol = stBMS.cellVols[0];
            int minVol = stBMS.cellVols[0];
            int intTemp = 0;

            int maxT_Ind = 0;
            int maxTmp = stBMS.batTemps[0];
            int minTmp = stBMS.batTemps[0];

            String strtmp;

            ushort _i = 0;

            // Clamps the counts to the grid sizes used below: 25 voltage cells in a 5x5 grid and 4
            // NTC slots in the 2x3 temperature grid. A reported 32 cells is searched only up to
            // cell 24.
            byte cellsNum = (stBMS.CellsNum) > 25 ? (byte)25 : stBMS.CellsNum;
            byte temNum = (stBMS.BatTempNum) > 4 ? (byte)4 : stBMS.BatTempNum;

            //求最电芯电压
            for (_i = 0; _i < cellsNum; _i++)
            {
                // Strict > keeps the first of several equal maxima. For cells {3300, 3300, 3290,
                // 3290} the max index stays 0.
                if (stBMS.cellVols[_i] > maxVol)
                {
                    maxVol = stBMS.cellVols[_i];
                    maxV_Ind = _i;
                }

                // >= moves the min index to the last of several equal minima. For cells {3300,
                // 3300, 3290, 3290} the min index ends at 3, so max and min land on different
                // cells whenever more than one cell shares the extreme.
                if (minVol >= stBMS.cellVols[_i])
                {
                    minVol = stBMS.cellVols[_i];
                    minV_Ind = _i;
                }
            }

            //求最高最低温度
            for (_i = 0; _i < temNum; _i++)
            {
                if (stBMS.batTemps[_i] > maxTmp)
                {
                    maxTmp = stBMS.batTemps[_i];
                    maxT_Ind = _i;
                }
                // The minimum temperature is found but only the max index is used later for
                // highlighting.
                if (minTmp >= stBMS.batTemps[_i])
                {
                    minTmp = stBMS.batTemps[_i];
                }
            }

            //更新界面上电芯串电压显示
            for (_i = 0; _i < 25; _i++)
            {
                // Cell n maps to row n/5, column n%5, so cell 13 sits at row 2, column 3. The back
                // color is reset on every refresh so the previous pass's highlight does not
                // linger.
                Dgv_Vol.Rows[_i / 5].Cells[_i % 5].Style.BackColor = Color.White;

                // Uses the raw `CellsNum` rather than the clamped count. The loop bound of 25
                // already caps it, and cells past the count are blanked in the else branch.
                if (_i < stBMS.CellsNum)
                {
                    // Raw values are millivolts. For example, 3287 becomes 3.287 and is shown with
                    // three decimals.
                    double vol = (double)stBMS.cellVols[_i] / 1000;

                    // Matches raw readings of exactly 36 or 20 mV after the divide by 1000.
                    if (vol == 0.036 || vol == 0.020)  //无效电压，不显示
                    {
                        Dgv_Vol.Rows[_i / 5].Cells[_i % 5].Value = "--";
                    }
                    else
                    {
                        Dgv_Vol.Rows[_i / 5].Cells[_i % 5].Value = vol.ToString("0.000");
                    }

                    // Max is tested first, so when max and min share an index (a single cell, for
                    // example) the cell is shown cyan.
                    if (_i == maxV_Ind)
                    {
                        Dgv_Vol.Rows[_i / 5].Cells[_i % 5].Style.BackColor = Color.Cyan;
                    }
                    else if (_i == minV_Ind)
                    {
                        Dgv_Vol.Rows[_i / 5].Cells[_i % 5].Style.BackColor = Color.DarkGray;
                    }


                    // Bit n of `balaCellsMask` marks cell n; a set bit turns that cell's text red.
                    // For example, a mask of 0x05 colors cells 0 and 2.
                    if ((stBMS.balaCellsMask & (1 << _i)) > 0)
                    {
                        Dgv_Vol.Rows[_i / 5].Cells[_i % 5].Style.ForeColor = Color.Red;
                    }
                    else
                    {
                        Dgv_Vol.Rows[_i / 5].Cells[_i % 5].Style.ForeColor = Color.Black;
                    }
                }
                else
                {
                    // Unused slots are cleared and given black text so a pack with fewer cells
                    // than the last one shows no leftovers.
                    Dgv_Vol.Rows[_i / 5].Cells[_i % 5].Value = "";
                    Dgv_Vol.Rows[_i / 5].Cells[_i % 5].Style.ForeColor = Color.Black;
                }
            }

            //更新界面上温度显示
            for (_i = 0; _i < temNum; _i++)
            {
                // Temperatures arrive as unsigned raw bytes offset by `_TMP_OFFSET`; subtracting
                // it yields the signed display value.
                intTemp = ((int)stBMS.batTemps[_i] - _TMP_OFFSET);


                // All three language branches build the same "(NTCn)" label; only the fault suffix
                // below differs by language.
                if (isForEnglishLanguage)
                    strtmp = "(NTC" + (_i + 1).ToString() + ")";
                else if (isYuenanLangLanguage == true)
                {
                    strtmp = "(NTC" + (_i + 1).ToString() + ")";
                }
                else
                    strtmp = "(NTC" + (_i + 1).ToString() + ")";

                // A reading is treated as a sensor fault when it equals `_TMP_MAXLIMIT` after the
                // offset, or when the raw byte is 0, which gives exactly -`_TMP_OFFSET`. Faulted
                // slots get a red background and a localized fault word instead of a number.
                if (intTemp == _TMP_MAXLIMIT || intTemp == (0 - _TMP_OFFSET))
                {
                    if (isForEnglishLanguage)
                        Dgv_Tmp.Rows[_i / 3].Cells[_i % 3].Value = (strtmp + "Fault");
                    else if (isYuenanLangLanguage == true)
                    {
                        Dgv_Tmp.Rows[_i / 3].Cells[_i % 3].Value = (strtmp + "Lỗi");
                    }
                    else
                        Dgv_Tmp.Rows[_i / 3].Cells[_i % 3].Value = (strtmp + "故障");
                    Dgv_Tmp.Rows[_i / 3].Cells[_i % 3].Style.BackColor = Color.Red;
                }
                else
                {
                    Dgv_Tmp.Rows[_i / 3].Cells[_i % 3].Style.BackColor = Color.White;
                    Dgv_Tmp.Rows[_i / 3].Cells[_i % 3].Value = (intTemp.ToString() + strtmp);
                }
            }
            //添加最大温度位置提示
            Dgv_Tmp.Rows[maxT_Ind / 3].Cells[maxT_Ind % 3].Style.BackColor = Color.Cyan;

            //mos管温度处理
            if (isForEnglishLanguage)
                strtmp = "(MOS)";
            else if (isYuenanLangLanguage == true)
            {
                strtmp = "(MOS)";
            }
            else
                strtmp = "(MOS)";
            // The MOS reading goes into the slot right after the last NTC, because `_i` still
            // holds `temNum` from the loop. With 4 NTCs that is slot 4 (row 1, column 1); with 2
            // NTCs it is slot 2.
            intTemp = ((int)stBMS.mosTemp - _TMP_OFFSET);
            if (intTemp == _TMP_MAXLIMIT || intTemp == (0 - _TMP_OFFSET))
            {
                if (isForEnglishLanguage)
                    Dgv_Tmp.Rows[_i / 3].Cells[_i % 3].Value = (strtmp + "Fault");
                else if (isYuenanLangLanguage == true)
                {
                    Dgv_Tmp.Rows[_i / 3].Cells[_i % 3].Value = (strtmp + "Lỗi");
                }
                else
                    Dgv_Tmp.Rows[_i / 3].Cells[_i % 3].Value = (strtmp + "故障");
                Dgv_Tmp.Rows[_i / 3].Cells[_i % 3].Style.BackColor = Color.Red;
            }
            else
            {
                Dgv_Tmp.Rows[_i / 3].Cells[_i % 3].Style.BackColor = Color.White;
                Dgv_Tmp.Rows[_i / 3].Cells[_i % 3].Value = (intTemp.ToString() + strtmp);
            }

            //均衡管温度处理
            if (stBMS.balanceTempNum == 1)
            {
                // The balance reading takes the next slot after MOS, but only when exactly one
                // balance sensor is reported.
                _i++;

                // This label is the same in every language; only the fault suffix is localized.
                strtmp = "(均衡)";
                intTemp = ((int)stBMS.balanceTemp - _TMP_OFFSET);
                if (intTemp == _TMP_MAXLIMIT || intTemp == (0 - _TMP_OFFSET))
                {
                    if (isForEnglishLanguage)
                        Dgv_Tmp.Rows[_i / 3].Cells[_i % 3].Value = (strtmp + "Fault");
                    else if (isYuenanLangLanguage == true)
                    {
                        Dgv_Tmp.Rows[_i / 3].Cells[_i % 3].Value = (strtmp + "Lỗi");
                    }
                    else
                        Dgv_Tmp.Rows[_i / 3].Cells[_i % 3].Value = (strtmp + "故障");
                    Dgv_Tmp.Rows[_i / 3].Cells[_i % 3].Style.BackColor = Color.Red;
                }
                else
                {
                    Dgv_Tmp.Rows[_i / 3].Cells[_i % 3].Style.BackColor = Color.White;
                    Dgv_Tmp.Rows[_i / 3].Cells[_i % 3].Value = (intTemp.ToString() + strtmp);
                }
            }

            // The pre-increment skips the slot just written (MOS, or balance if present) and
            // blanks the rest of the six slots. With 2 NTCs and no balance sensor, slots 3 to 5
            // are cleared; with 4 NTCs plus balance, nothing is cleared.
            for (_i++; _i < 6; _i++)
            {
                Dgv_Tmp.Rows[_i / 3].Cells[_i % 3].Style.BackColor = Color.White;
                Dgv_Tmp.Rows[_i / 3].Cells[_i % 3].Value = "";
            }
        }



        //请求BMS响应数据
        public void RequestBMSResponseDataInf()
        {
            // This loop never returns and each UI step goes through `Invoke`, so it has to run off
            // the UI thread; otherwise the form would freeze.
            while (true)
            {
                if (BM_checkBox2.Checked)
                {
                    // In multi-unit mode `SA` is set before the requests so the decoded data
                    // carries the polled address even if the 0x00FF query is never sent.
                    stBMS.SA = ID;

                    // The six blocks tile the register map without gaps: 0x0001+0x32=0x0033,
                    // 0x0033+0x1E=0x0051, 0x0051+0x31=0x0082, 0x0082+0x32=0x00B4,
                    // 0x00B4+0x32=0x00E6, and 0x00E6+0x25 ends at 0x010A. Each start must match a
                    // case in `DecodingBMSdata` or the reply is checked but not stored.
                    RequestBMS_DecodeResponseBMSData(ID, 3, 0x0001, 0x32);
                    RequestBMS_DecodeResponseBMSData(ID, 3, 0x0033, 0x1E);
                    RequestBMS_DecodeResponseBMSData(ID, 3, 0x0051, 0x31);
                    RequestBMS_DecodeResponseBMSData(ID, 3, 0x0082, 0x32);
                    RequestBMS_DecodeResponseBMSData(ID, 3, 0x00B4, 0x32);
                    RequestBMS_DecodeResponseBMSData(ID, 3, 0x00E6, 0x25);

                    // The unit address cycles 1..`bmNum`. After address `bmNum` it wraps back to
                    // 1, so one unit is fully polled per loop pass.
                    ID++;
                    if (ID > stBMS.bmNum)
                    {
                        ID = 1;
                    }
                }
                else if (chooseSa_checkBox2.Checked == true)
                {
                    // With a fixed address chosen, the current `ID` is polled repeatedly without
                    // advancing.
                    RequestBMS_DecodeResponseBMSData(ID, 3, 0x0001, 0x32);
                    RequestBMS_DecodeResponseBMSData(ID, 3, 0x0033, 0x1E);
                    RequestBMS_DecodeResponseBMSData(ID, 3, 0x0051, 0x31);
                    RequestBMS_DecodeResponseBMSData(ID, 3, 0x0082, 0x32);
                    RequestBMS_DecodeResponseBMSData(ID, 3, 0x00B4, 0x32);
                    RequestBMS_DecodeResponseBMSData(ID, 3, 0x00E6, 0x25);
                }
                else //查询电池序号                   
                {
                    // In the default mode, one register at 0x00FF is first read from address 0. A
                    // valid reply makes `DecodingBMSdata` store the unit's own address in
                    // `stBMS.SA`, and the full poll only runs when that query succeeds.
                    if (RequestBMS_DecodeResponseBMSData(0, 3, 0x00FF, 0x0001))
                    {
                        // The discovered address is stored back into `ID` so the six block reads
                        // below go to the unit that just answered.
                        ID = (byte)stBMS.SA;

                        RequestBMS_DecodeResponseBMSData(ID, 3, 0x0001, 0x32);
                        RequestBMS_DecodeResponseBMSData(ID, 3, 0x0033, 0x1E);
                        RequestBMS_DecodeResponseBMSData(ID, 3, 0x0051, 0x31);
                        RequestBMS_DecodeResponseBMSData(ID, 3, 0x0082, 0x32);
                        RequestBMS_DecodeResponseBMSData(ID, 3, 0x00B4, 0x32);
                        RequestBMS_DecodeResponseBMSData(ID, 3, 0x00E6, 0x25);
                    }
                }

                //更新主页信息界面
                this.Invoke(new MethodInvoker(() =>
                {
                    // Pages are redrawn only while the link counter is positive, the port is open
                    // and at least one frame was decoded. Otherwise the status bar shows the loss
                    // text and a red indicator, and the displayed values stay as they were.
                    if (sScommAliveCnt > 0 && Comm.IsOpen && stBMS.isRs485Ack == true)
                    {
                        //更新电压信息和温度
                        this.RefreshVoltageAndTempShow();
                        //更新主界面信息
                        this.RefreshMonitorPageShow();
                        //参数设置界面
                        this.RefreshParaSetPage();

                        //高级设置界面刷新
                        this.RefreshAdvanceSetPage();

                        this.RefreshSimpleSetPage();

                        this.RefreshDebugPage();
                        //设置默认值界面刷新
                        this.RefreshDefsetPageShow();

                        this.RefreshMniuPage();


                        // Clears any earlier loss message once communication is back.
                        toolStripStatusLabel2.Text = "";
                        Pic_ComIndex.Image = (Image)Resources.greenlight;

                    }
                    else
                    {
                        if (isYuenanLangLanguage == true || isForEnglishLanguage == true)
                        {
                            toolStripStatusLabel2.Text = " | Communication loss";
                        }
                        else
                            toolStripStatusLabel2.Text = " | 通讯丢失";
                        Pic_ComIndex.Image = (Image)Resources.redlight;
                    }
                }));
            }
        }



        /// <summary>
        /// 解析BMS响应数据
        /// </summary>
        /// <param name="_ID"></param>
        /// <param name="_Addr"></param>
        /// <param name="Data"></param>
        public void DecodingBMSdata(byte _ID, ushort _Addr, byte[] Data)
        {
            // Any successfully checked frame marks the link as acknowledged; the polling loop uses
            // this flag to decide whether to redraw.
            stBMS.isRs485Ack = true;

            // Dispatch is on the block start address that was requested, not on anything inside
            // the frame, so a start address with no case here leaves `stBMS` unchanged apart from
            // the ack flag.
            switch (_Addr)
            {
                case 0x0000:
                case 0x00FF:
                    // Both the 0x0000 and 0x00FF queries take the first register of the payload as
                    // the unit address.
                    stBMS.SA = stBMS.byte2UInt16(Data, 0, 0);    //保留  id
                    break;
                case 0x0001:
                    // Every helper gets the block start and an absolute register number. The
                    // "High"/"Low" argument selects one byte of a 16-bit register, so two byte
                    // fields share each such register.
                    stBMS.mbsProtcolVer = stBMS.byte2UInt16(Data, _Addr, 1);
                    stBMS.SN = stBMS.byte2Sn(Data, _Addr, 2);
                    stBMS.testerId = stBMS.byte2byte(Data, _Addr, 3, "Low");
                    stBMS.prBatch = stBMS.byte2byte(Data, _Addr, 3, "High");
                    stBMS.switchSerial = stBMS.byte2byte(Data, _Addr, 6, "High");
                    stBMS.hwTypeName = stBMS.byte2hwTypeName(Data, _Addr, 7);
                    stBMS.prTypeName = stBMS.byte2prTypeName(Data, _Addr, 20);
                    stBMS.hwVer = stBMS.byte2UInt16(Data, _Addr, 38);
                    stBMS.madeDate = stBMS.byte2madeDate(Data, _Addr, 39);
                    stBMS.devName = stBMS.byte2devName(Data, _Addr, 41);
                    stBMS.devPwd = stBMS.byte2devPwd(Data, _Addr, 47);
                    stBMS.hwCfgVer = stBMS.byte2byte(Data, _Addr, 49, "High");
                    stBMS.hwCfgUpgs = stBMS.byte2byte(Data, _Addr, 49, "Low");
                    stBMS.swCfgVer = stBMS.byte2byte(Data, _Addr, 50, "High");
                    stBMS.swCfgUpgs = stBMS.byte2byte(Data, _Addr, 50, "Low");
                    break;
                case 0x0033:   //51
                    stBMS.eeCfgUpgs = stBMS.byte2UInt16(Data, _Addr, 51);
                    stBMS.switchType = stBMS.byte2byte(Data, _Addr, 52, "High");
                    stBMS.BatTempNum = stBMS.byte2byte(Data, _Addr, 52, "Low");
                    stBMS.mosTempNum = stBMS.byte2byte(Data, _Addr, 53, "High");
                    stBMS.balanceTempNum = stBMS.byte2byte(Data, _Addr, 53, "Low");
                    stBMS.lowBqType = stBMS.byte2byte(Data, _Addr, 54, "High");
                    stBMS.hiBqType = stBMS.byte2byte(Data, _Addr, 54, "Low");
                    stBMS.shuntNum = stBMS.byte2byte(Data, _Addr, 55, "High");
                    stBMS.shuntResis = stBMS.byte2byte(Data, _Addr, 55, "Low");
                    stBMS.minCells = stBMS.byte2byte(Data, _Addr, 56, "High");
                    stBMS.maxCells = stBMS.byte2byte(Data, _Addr, 56, "Low");
                    stBMS.maxCurt = stBMS.byte2UInt16(Data, _Addr, 57);
                    stBMS.rs485ProtocolId = stBMS.byte2byte(Data, _Addr, 58, "High");
                    stBMS.rs485BaudId = stBMS.byte2byte(Data, _Addr, 58, "Low");
                    stBMS.canProtocolId = stBMS.byte2byte(Data, _Addr, 59, "High");
                    stBMS.canBaudId = stBMS.byte2byte(Data, _Addr, 59, "Low");
                    stBMS.bleProtocolId = stBMS.byte2byte(Data, _Addr, 60, "High");
                    stBMS.bleBaudId = stBMS.byte2byte(Data, _Addr, 60, "Low");
                    stBMS.lteProtocolId = stBMS.byte2byte(Data, _Addr, 61, "High");
                    stBMS.lteModId = stBMS.byte2byte(Data, _Addr, 61, "Low");
                    stBMS.bootVer = stBMS.byte2byte(Data, _Addr, 62, "High");
                    stBMS.binVer = stBMS.byte2byte(Data, _Addr, 62, "Low");
                    stBMS.binBuildTime = stBMS.byte2binBuildTime(Data, _Addr, 65);
                    stBMS.uniId = stBMS.byte2UInt16(Data, _Addr, 68);
                    stBMS.rtc = stBMS.byte2UInt32(Data, _Addr, 69);
                    stBMS.ticks = stBMS.byte2UInt32(Data, _Addr, 71);
                    stBMS.rstTimes = stBMS.byte2UInt16(Data, _Addr, 73);
                    stBMS.repairManId = stBMS.byte2byte(Data, _Addr, 74, "High");
                    stBMS.repairTimes = stBMS.byte2byte(Data, _Addr, 74, "Low");
                    // `CellsNum` and `BatTempNum` come from this block, and
                    // `RefreshVoltageAndTempShow` relies on them, so they are only current after
                    // the 0x0033 block has been read.
                    stBMS.CellsNum = stBMS.byte2byte(Data, _Addr, 75, "High");
                    stBMS.batType = stBMS.byte2byte(Data, _Addr, 75, "Low");
                    stBMS.sysVol = stBMS.byte2UInt32(Data, _Addr, 76);
                    stBMS.sysCurt = stBMS.byte2Int32(Data, _Addr, 78);
                    stBMS.power = stBMS.byte2UInt16(Data, _Addr, 80);
                    break;

                case 0x0051:    //81
                    stBMS.byte2cellVols(Data, _Addr, 81);
                    stBMS.maxVolInd = stBMS.byte2byte(Data, _Addr, 111, "High");
                    stBMS.minVolInd = stBMS.byte2byte(Data, _Addr, 111, "Low");
                    // Out-of-range indexes reported by the unit are replaced with 0 so later
                    // indexing into `cellVols` cannot go past the array.
                    if (stBMS.maxVolInd >= stBMS.cellVols.Length)
                    {
                        stBMS.maxVolInd = 0;
                    }
                    if (stBMS.minVolInd >= stBMS.cellVols.Length)
                    {
                        stBMS.minVolInd = 0;
                    }
                    stBMS.mosTemp = stBMS.byte2byte(Data, _Addr, 112, "High");
                    stBMS.balanceTemp = stBMS.byte2byte(Data, _Addr, 112, "Low");
                    stBMS.byte2batTemps(Data, _Addr, 113);
                    stBMS.minTempInd = stBMS.byte2byte(Data, _Addr, 117, "High");
                    stBMS.maxTempInd = stBMS.byte2byte(Data, _Addr, 117, "Low");
                    stBMS.ratedCap = stBMS.byte2UInt16(Data, _Addr, 118);
                    stBMS.actCap = stBMS.byte2UInt16(Data, _Addr, 119);
                    stBMS.Soc = stBMS.byte2byte(Data, _Addr, 120, "High");
                    stBMS.Soh = stBMS.byte2byte(Data, _Addr, 120, "Low");
                    stBMS.remainWh = stBMS.byte2UInt32(Data, _Addr, 121);
                    stBMS.remainChrgTime = stBMS.byte2UInt16(Data, _Addr, 123);
                    stBMS.remainDsgTime = stBMS.byte2UInt16(Data, _Addr, 124);
                    stBMS.capLearnTimes = stBMS.byte2UInt16(Data, _Addr, 125);
                    stBMS.capLearndVal = stBMS.byte2UInt16(Data, _Addr, 126);
                    stBMS.capLearnState = stBMS.byte2byte(Data, _Addr, 127, "High");
                    stBMS.recycleCnt = stBMS.byte2byte(Data, _Addr, 127, "Low");
                    stBMS.CaptyOnOnce = stBMS.byte2UInt16(Data, _Addr, 128);
                    stBMS.chrgReqCurt = stBMS.byte2UInt16(Data, _Addr, 129);
                    break;

                case 0x0082:   //130
                    stBMS.curtCaliGain1 = stBMS.byte2Int16(Data, _Addr, 130);
                    stBMS.curtCaliOffset1 = stBMS.byte2Int16(Data, _Addr, 131);
                    stBMS.curtCaliGain2 = stBMS.byte2Int16(Data, _Addr, 132);
                    stBMS.curtCaliOffset2 = stBMS.byte2Int16(Data, _Addr, 133);

                    stBMS.devLockDay = stBMS.byte2UInt16(Data, _Addr, 134);

                    stBMS.balaMode = stBMS.byte2byte(Data, _Addr, 138, "High");
                    stBMS.balaState = stBMS.byte2byte(Data, _Addr, 138, "Low");
                    // This 32-bit register pair supplies the per-cell bit mask that colors
                    // balancing cells red in the voltage grid.
                    stBMS.balaCellsMask = stBMS.byte2UInt32(Data, _Addr, 139);
                    stBMS.balaEnVol = stBMS.byte2UInt16(Data, _Addr, 141);
                    stBMS.balaEnDiff = stBMS.byte2UInt16(Data, _Addr, 142);
                    stBMS.staticBalaVol = stBMS.byte2UInt16(Data, _Addr, 143);

                    stBMS.NemiRole = stBMS.byte2UInt16(Data, _Addr, 144);

                    stBMS.cuEnParam = stBMS.byte2byte(Data, _Addr, 149, "High");
                    stBMS.keyMode = stBMS.byte2byte(Data, _Addr, 150, "High");
                    stBMS.panelType = stBMS.byte2byte(Data, _Addr, 150, "Low");
                    stBMS.sysEnFlg = stBMS.byte2UInt16(Data, _Addr, 151);
                    stBMS.runState1 = stBMS.byte2UInt32(Data, _Addr, 152);
                    stBMS.runState2 = stBMS.byte2UInt32(Data, _Addr, 154);
                    stBMS.sysAlarmFlg = stBMS.byte2UInt32(Data, _Addr, 156);
                    stBMS.sysNoticeFlg = stBMS.byte2UInt32(Data, _Addr, 158);

                    stBMS.do1Cfg = stBMS.byte2UInt16(Data, _Addr, 164);
                    stBMS.do2Cfg = stBMS.byte2UInt16(Data, _Addr, 165);
                    stBMS.usWarnMode = stBMS.byte2byte(Data, _Addr, 166, "High");
                    stBMS.usSocWarn = stBMS.byte2byte(Data, _Addr, 166, "Low");
                    stBMS.usVolWarn = stBMS.byte2UInt16(Data, _Addr, 167);
                    stBMS.usBeepMode = stBMS.byte2UInt16(Data, _Addr, 168);

                    stBMS.ovWarn = stBMS.byte2UInt16(Data, _Addr, 169);
                    stBMS.ovrWarn = stBMS.byte2UInt16(Data, _Addr, 170);
                    stBMS.ovDelay = stBMS.byte2byte(Data, _Addr, 171, "High");
                    stBMS.ovrDelay = stBMS.byte2byte(Data, _Addr, 171, "Low");
                    stBMS.uvWarn = stBMS.byte2UInt16(Data, _Addr, 172);
                    stBMS.uvrWarn = stBMS.byte2UInt16(Data, _Addr, 173);
                    stBMS.uvDelay = stBMS.byte2byte(Data, _Addr, 174, "High");
                    stBMS.uvrDelay = stBMS.byte2byte(Data, _Addr, 174, "Low");
                    stBMS.uvKillVol = stBMS.byte2UInt16(Data, _Addr, 175);
                    stBMS.uvKillCurt = stBMS.byte2UInt16(Data, _Addr, 176);

                    stBMS.killDelay = stBMS.byte2UInt16(Data, _Addr, 177);

                    stBMS.sumOvWarn = stBMS.byte2UInt16(Data, _Addr, 178);
                    stBMS.sumOvrWarn = stBMS.byte2UInt16(Data, _Addr, 179);

                    break;

                case 0x00B4:    //180
                    stBMS.sumOvDelay = stBMS.byte2byte(Data, _Addr, 180, "High");
                    stBMS.sumOvrDelay = stBMS.byte2byte(Data, _Addr, 180, "Low");

                    stBMS.sumUvWarn = stBMS.byte2UInt16(Data, _Addr, 181);
                    stBMS.sumUvrWarn = stBMS.byte2UInt16(Data, _Addr, 182);
                    stBMS.sumUvDelay = stBMS.byte2byte(Data, _Addr, 183, "High");
                    stBMS.sumUvrDelay = stBMS.byte2byte(Data, _Addr, 183, "Low");

                    stBMS.fullWarn = stBMS.byte2UInt16(Data, _Addr, 184);
                    stBMS.fullCurt = stBMS.byte2UInt16(Data, _Addr, 185);
                    stBMS.fullDelay = stBMS.byte2byte(Data, _Addr, 186, "High");
                    stBMS.fullLimit = stBMS.byte2byte(Data, _Addr, 186, "Low");
                    stBMS.fullrWarn = stBMS.byte2UInt16(Data, _Addr, 187);

                    stBMS.emptyWarn = stBMS.byte2UInt16(Data, _Addr, 188);
                    stBMS.emptyCurt = stBMS.byte2UInt16(Data, _Addr, 189);
                    stBMS.emptyDelay = stBMS.byte2byte(Data, _Addr, 190, "High");
                    stBMS.emptyLimit = stBMS.byte2byte(Data, _Addr, 190, "Low");

                    stBMS.ocChrgWarn = stBMS.byte2UInt16(Data, _Addr, 191);
                    stBMS.ocChrgDelay = stBMS.byte2byte(Data, _Addr, 192, "High");
                    stBMS.ocrChrgDelay = stBMS.byte2byte(Data, _Addr, 192, "Low");
                    stBMS.ocrChrgLimit = stBMS.byte2byte(Data, _Addr, 193, "High");
                    stBMS.ocrDsgCurt = stBMS.byte2byte(Data, _Addr, 193, "Low");

                    stBMS.ocDsg1Warn = stBMS.byte2UInt16(Data, _Addr, 194);
                    stBMS.ocDsg2Warn = stBMS.byte2UInt16(Data, _Addr, 195);
                    stBMS.ocDsg1Delay = stBMS.byte2byte(Data, _Addr, 196, "High");
                    stBMS.ocDsg2Delay = stBMS.byte2byte(Data, _Addr, 196, "Low");
                    stBMS.ocrDsgLimit = stBMS.byte2byte(Data, _Addr, 197, "High");
                    stBMS.ocrDsgDelay = stBMS.byte2byte(Data, _Addr, 197, "Low");

                    stBMS.ocrDsgChrgCurt = stBMS.byte2UInt16(Data, _Addr, 198);
                    stBMS.scCurt = stBMS.byte2UInt16(Data, _Addr, 206);
                    stBMS.scDelay = stBMS.byte2byte(Data, _Addr, 199, "Low");

                    stBMS.otChrgWarn = stBMS.byte2byte(Data, _Addr, 200, "High");
                    stBMS.otrChrgWarn = stBMS.byte2byte(Data, _Addr, 200, "Low");
                    stBMS.utChrgWarn = stBMS.byte2byte(Data, _Addr, 201, "High");
                    stBMS.utrChrgWarn = stBMS.byte2byte(Data, _Addr, 201, "Low");
                    stBMS.otDsgWarn = stBMS.byte2byte(Data, _Addr, 202, "High");
                    stBMS.otrDsgWarn = stBMS.byte2byte(Data, _Addr, 202, "Low");
                    stBMS.utDsgWarn = stBMS.byte2byte(Data, _Addr, 203, "High");
                    stBMS.utrDsgWarn = stBMS.byte2byte(Data, _Addr, 203, "Low");
                    stBMS.otMosWarn = stBMS.byte2byte(Data, _Addr, 204, "High");
                    stBMS.otrMosWarn = stBMS.byte2byte(Data, _Addr, 204, "Low");

                    stBMS.otMosDelay = stBMS.byte2UInt16(Data, _Addr, 205);

                    stBMS.packSN = stBMS.byte2packSN(Data, _Addr, 207);

                    stBMS.vilidMaxVol = stBMS.byte2UInt16(Data, _Addr, 214);
                    stBMS.vilidMinVol = stBMS.byte2UInt16(Data, _Addr, 215);
                    stBMS.vilidMinTemp = stBMS.byte2byte(Data, _Addr, 216, "High");
                    stBMS.vilidMaxTemp = stBMS.byte2byte(Data, _Addr, 216, "Low");
                    stBMS.vilidMaxChrgCurt = stBMS.byte2UInt16(Data, _Addr, 217);
                    stBMS.vilidMaxDsgCurt = stBMS.byte2UInt16(Data, _Addr, 218);

                    stBMS.dealCurtUpper = stBMS.byte2byte(Data, _Addr, 219, "High");
                    stBMS.dealCurtLower = stBMS.byte2byte(Data, _Addr, 219, "Low");

                    stBMS.idle2DsgDelay = stBMS.byte2byte(Data, _Addr, 224, "High");
                    stBMS.idle2ChrgDelay = stBMS.byte2byte(Data, _Addr, 224, "Low");
                    stBMS.dsg2IdleDelay = stBMS.byte2byte(Data, _Addr, 225, "High");
                    stBMS.dsg2ChrgDelay = stBMS.byte2byte(Data, _Addr, 225, "Low");
                    stBMS.chrg2IdleDelay = stBMS.byte2byte(Data, _Addr, 226, "High");
                    stBMS.chrg2DsgDelay = stBMS.byte2byte(Data, _Addr, 226, "Low");

                    stBMS.noDetTempT = stBMS.byte2UInt16(Data, _Addr, 227);
                    stBMS.inManualT = stBMS.byte2UInt16(Data, _Addr, 228);
                    stBMS.timerPatrolT = stBMS.byte2UInt16(Data, _Addr, 229);
                    break;

                case 0x00E6:  //230
                    stBMS.idleSleepT = stBMS.byte2UInt16(Data, _Addr, 230);
                    stBMS.idleSleepWkT = stBMS.byte2UInt16(Data, _Addr, 231);
                    stBMS.socPanelOffT = stBMS.byte2UInt16(Data, _Addr, 232);
                    stBMS.uvSleepT = stBMS.byte2UInt16(Data, _Addr, 233);

                    stBMS.ocDsgNotice = stBMS.byte2UInt16(Data, _Addr, 234);

                    stBMS.invlidSleepT = stBMS.byte2UInt16(Data, _Addr, 235);
                    stBMS.invildSleepWkT = stBMS.byte2UInt16(Data, _Addr, 236);

                    stBMS.hwFaultRstT = stBMS.byte2byte(Data, _Addr, 237, "High");
                    stBMS.hwFaultRstLimit = stBMS.byte2byte(Data, _Addr, 237, "Low");

                    stBMS.ocChrgNotice = stBMS.byte2UInt16(Data, _Addr, 238);

                    stBMS.cSoc = stBMS.byte2byte(Data, _Addr, 248, "High");
                    stBMS.vSoc = stBMS.byte2byte(Data, _Addr, 248, "Low");
                    stBMS.socControl = stBMS.byte2byte(Data, _Addr, 249, "High"); ;

                    stBMS.customSN = stBMS.byte2CustomSN(Data, _Addr, 250);

                    stBMS.reqCC = stBMS.byte2byte(Data, _Addr, 263, "High");

                    stBMS.lsiClock = stBMS.byte2UInt16(Data, _Addr, 264);
                    stBMS.rsv265 = stBMS.byte2UInt16(Data, _Addr, 265);

                    stBMS.rsv266 = stBMS.byte2UInt16(Data, _Addr, 266);
                    // Decoding the last block of a pass marks the data as complete and raises
                    // `dataSaveState`.
                    stBMS.dataCanSavedAgain = true;
                    stBMS.dataSaveState = true;
                    // Blocks up to about 100 × 10 ms = 1 s while `dataSaveState` stays true, so
                    // anything that clears the flag ends the wait early. The flag is then forced
                    // false either way, and this delay runs on the polling thread.
                    int i = 2 * 50;
                    while (i > 0 && stBMS.dataSaveState == true)//当未开启发送允许发送时 开始计数
                    {
                        System.Threading.Thread.Sleep(10);
                        i--;
                    }
                    stBMS.dataSaveState = false;
                    break;
            }
        }

        /// <summary>
        /// 解析响应数据
        /// </summary>
        /// <returns></returns>
        public bool RequestBMS_DecodeResponseBMSData(byte _ID, ushort _Func_Code, ushort _Addr, ushort _data_len)
        {
            // Returns true only after a reply with the expected length, matching function code and
            // byte count, and a valid CRC has been decoded.
            bool recval = false;
            int time = 0;
            int n = 0, n2 = 0;

            try
            {
                // Reads and discards whatever bytes are already buffered so that leftovers from an
                // earlier exchange are not taken as part of this reply.
                n = Comm.BytesToRead;
                byte[] buf = new byte[n];
                if (n > 0) Comm.Read(buf, 0, n);
                Thread.Sleep(10);
                // Sends the read request for `_data_len` registers starting at `_Addr` to unit
                // `_ID`. Function code 3 is the Modbus read-holding-registers request.
                Modbus_Read_Data(_ID, _Func_Code, _Addr, _data_len);

                SendCount++;
                this.Invoke(new MethodInvoker(() =>
                {
                    tls_SendCount.Text = "Send:" + SendCount.ToString(); //发送计数
                }));
            }
            catch (Exception ex)
            {
                // A failure while draining or sending counts as an error and returns at once,
                // without touching `sScommAliveCnt`.
                ErrCount++;
                //显示错误计数
                this.Invoke(new MethodInvoker(() =>
                {
                    tls_errCount.Text = "Err :" + ErrCount.ToString();
                }));

                return false;
            }

            try
            {
                // Takes a baseline byte count just after sending; a read failure here is ignored
                // and the baseline stays 0.
                n2 = Comm.BytesToRead;
            }
            catch (Exception ex)
            {

            }

            // Waits at most 10 × 100 ms = 1 s. The loop ends early once data has arrived and the
            // count has stayed the same over a 100 ms step. For example, counts 0, 60, 105, 105
            // stop the loop on the fourth step.
            while (time < 10)
            {
                Thread.Sleep(100);
                time++;

                try
                {
                    n = Comm.BytesToRead;
                    if (n != 0 && n2 == n)//间隔100ms，如果sp接收有数据，但数据长度不增加，即结束等待
                        break;

                    n2 = n;
                }
                catch (Exception ex)
                {
                }
            }

            // The expected length is `_data_len`×2+5, which covers address, function code, byte
            // count, two data bytes per register and a two-byte CRC.
            Console.WriteLine("recv: " + n.ToString() + ", hopelen: " + (_data_len * 2 + 5).ToString() + ", count: " + time.ToString());

            // Only two total lengths are accepted: the bare reply, or the reply with 8 extra
            // leading bytes. For 0x32 registers that means 105 or 113 bytes; any other count is
            // treated as a failed exchange.
            if (n2 == (_data_len * 2 + 5) || n2 == (_data_len * 2 + 5 + 8))
            {
                ushort crc = 0;

                byte[] read = new byte[n2];
                Comm.Read(read, 0, n2);
                bootLoader.dumpHex(read);

                byte[] buffer;
                // When the 8-byte prefix is present it is dropped, so the buffer always starts at
                // the address byte.
                if (n2 == _data_len * 2 + 5)
                {
                    buffer = read;
                }
                else
                {
                    buffer = new byte[n2 - 8];
                    Array.Copy(read, 8, buffer, 0, n2 - 8);
                }

                // The byte count in `buffer[2]` must equal twice the requested register count. For
                // 0x1E registers it must be 60.
                if (buffer[1] == _Func_Code && ((buffer[2] / 2) == _data_len))
                {
                    int retnData_Len = buffer[2];

                    // The CRC covers the address, function code, byte count and data, which is 63
                    // bytes for a 60-byte payload.
                    CalculateCRC(buffer, (retnData_Len + 3), out crc);//crc计算
                    // The received CRC is stored low byte first, just after the data. With 60 data
                    // bytes, index 63 is the low byte and index 64 is the high byte.
                    ushort rec_crc = Convert.ToUInt16(buffer[retnData_Len + 4] * 0x100 + buffer[retnData_Len + 3]);

                    if (crc != rec_crc)
                    {
                        return false;
                    }

                    ReceiveCount++;
                    // Every good frame refills the link counter to 10, so it takes 10 failed
                    // exchanges in a row before the link is shown as lost.
                    sScommAliveCnt = 10;

                    DecodingBMSdata(_ID, _Addr, buffer);
                    recval = true;
                }
                else
                {
                    return false;
                }

                if (recval)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        tls_RecCount.Text = "Receive :" + ReceiveCount.ToString(); //接收请求计数
                    }));
                }
            }
            else
            {

                ErrCount++;

                // Failed exchanges count the link down. When it reaches 0, `dataCanSavedAgain` is
                // cleared, undoing the flag that a completed last block sets.
                if (sScommAliveCnt > 0)
                {
                    if (--sScommAliveCnt == 0)
                    {
                        stBMS.dataCanSavedAgain = false;
                    }
                }

                return false;
            }

            // A short pause after each successful exchange before the next request goes out.
            System.Threading.Thread.Sleep(50);
            return true;
        }
    }
}
