/*
 * Turns one logged device event, given as a 16-bit event id and a 16-bit value, into a Chinese
 * description line. A single switch on the id picks both the label text and the rule for reading
 * the value. Some cases print the whole value, some scale it by 10 or 100 into amp-hours, volts or
 * amps, and many use the low byte as a 0x01 selector between two related settings while the high
 * byte carries the number. Temperatures are shifted by the class member _TMP_OFFSET, and ids with
 * no case get a generic label holding the id and raw value. The method only reads _TMP_OFFSET and
 * writes no fields.
 */
using System;
using System.Windows.Forms;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using ZXing;

namespace YY_NET_BMS
{
    public partial class Form1 : Form
    {
		/// <summary>
		/// Returns the text for one event; the caller passes evId and evVal already taken out of
		/// the record. Every case, and the default, assigns or appends a label, so the result is
		/// never null or empty. The text is built by concatenation, with the label first and then
		/// the value and its unit where the case has one.
		/// </summary>
		private string evId2MeanString( UInt16 evId, UInt16 evVal )
        {
            // Starts empty, so the cases near the end of the switch that append with += give the
            // same result as a plain assignment.
            string strMean = "";
            // Low byte of the value. In the two-part settings it is the selector: exactly 0x01
            // picks the first meaning and any other byte the second. Example: evVal 0x0A01 gives
            // vl 0x01.
            Byte vl = (Byte)(evVal & 0x00ff);
            // High byte, the payload in byte-sized settings. Example: evVal 0x0A01 gives vh 0x0A
            // (10); for id 0x004B with that value the text shows a count of 10 cells.
            Byte vh = (Byte)(evVal >> 8);
            // The same 16 bits read as a signed number, for calibration and current values that
            // can be negative: 0xFFF6 becomes -10 and 0x0064 stays 100. The mask changes nothing
            // on a UInt16, and the cast depends on the default unchecked conversion. Temperature
            // cases overwrite this variable before they use it.
            Int16 vi16 = (Int16)((UInt16)(evVal & 0xffff));
            // Going by the label text, ids up to 0x00EE are configuration writes, 0x03E9 to 0x0421
            // are commands and on/off switches, and ids from 0x07D1 upward report faults, alarms,
            // wake-ups, balancing, capacity learning and converter events. Each case ends in
            // break, so exactly one label is produced.
            switch (evId)
            {
                case 0x0000:
                    // Whole value printed in decimal with no unit; evVal 5 appends 5.
                    strMean += "设置sa地址，";
                    strMean += evVal.ToString();
                    break;
                case 0x0029:
                    strMean = "设置设备名称，";
                    // Two characters of the name arrive in one event, low byte first: evVal 0x4241
                    // gives 'A' then 'B'. Convert.ToChar turns each byte into the char with that
                    // code, so only single-byte characters can be carried.
                    strMean += Convert.ToChar(vl).ToString(); 
                    strMean += Convert.ToChar(vh).ToString(); 
                    break;
                case 0x002f:
                    // Same two-character packing as the name case: low byte first, then high byte.
                    strMean = "设置设备密码，";
                    strMean += Convert.ToChar(vl).ToString();
                    strMean += Convert.ToChar(vh).ToString();
                    break;
                case 0x003A:
                    strMean = "设置协议，";
                    // Only the high byte is shown; whatever is in the low byte is ignored here.
                    strMean += vh.ToString(); 
                    break;
                case 0x003B:
                    strMean = "设置CAN波特率，";
                    // vh is an index into a fixed speed table, 0 for 1000K down to 5 for 100K. An
                    // index above 5 matches no case and leaves the label with no speed after it.
                    switch (vh)
                    {
                        case 0:
                            strMean += "1000K";
                            break;
                        case 1:
                            strMean += "800K";
                            break;
                        case 2:
                            strMean += "500K";
                            break;
                        case 3:
                            strMean += "250K";
                            break;
                        case 4:
                            strMean += "125K";
                            break;
                        case 5:
                            strMean += "100K";
                            break;
                    }
                    break;
                case 0x004B:
                    // Low byte 0x01 means the high byte is a series cell count; any other low byte
                    // means it is a chemistry code from 0 to 3. Example: 0x1001 shows 16 cells,
                    // while 0x0100 selects chemistry code 1.
                    if ( 0x01 == vl )
                    { 
                        strMean = "设置电池串数，";
                        strMean += vh.ToString();
                         strMean += "串";
                    }
                    else
                    { 
                        strMean = "设置电池类型，";
                        // A chemistry code above 3 matches nothing, so only the label is returned.
                        switch ( vh )
                        { 
                            case 0:
                                strMean += "三元";
                                break;
                            case 1:
                                strMean += "铁锂"; 
                                break;
                            case 2:
                                strMean += "钛酸锂"; 
                                break;
                            case 3:
                                strMean += "锂电容"; 
                                break;
                        }
                    }
                    break;
                case 0x0076:
                    strMean = "设置额定容量，";
                    // Value is in tenths of an amp-hour: 1005 becomes 100.5 and shows as 100.5AH.
                    // The "0.0" format uses the current culture's decimal separator, as do the
                    // other formatted cases below.
                    var va4 = evVal/10.0;
                    strMean += va4.ToString("0.0");
                    strMean += "AH";
                    break;
                case 0x0078:
                    strMean = "设置SOC，";
                    // Only the high byte is printed, so the SOC sits in bits 8 to 15: evVal 0x5000
                    // shows 80.
                    strMean += vh.ToString();
                    break;
                case 0x0082:
                    strMean = "设置电流校准斜率1，";
                    // Uses the signed reading so a negative slope or offset keeps its minus sign;
                    // the next three calibration cases do the same.
                    strMean += vi16.ToString();
                    break;
                case 0x0083:
                    strMean = "设置电流校准偏移1，";
                    strMean += vi16.ToString();
                    break;
                case 0x0084:
                    strMean = "设置电流校准斜率2，";
                    strMean += vi16.ToString();
                    break;
                case 0x0085:
                    strMean = "设置电流校准偏移2，";
                    strMean += vi16.ToString();
                    break;
                case 0x0086:
                    strMean = "设置预锁设备，";
                    // Whole value shown as a number of days.
                    strMean += evVal.ToString();
                    strMean += "天";
                    break;
                case 0x008D:
                    strMean = "设置均衡开启电压，";                    
                    // Cell-level millivolt settings print the raw value followed by mV with no
                    // scaling; the other mV settings below follow the same pattern.
                    strMean += evVal.ToString();
                    strMean += "mV";
                    break;
                case 0x008E:
                    strMean = "设置均衡开启压差，";
                    strMean += evVal.ToString();
                    strMean += "mV";
                    break;
                case 0x008F:
                    strMean = "设置静态均衡电压，";
                    strMean += evVal.ToString();
                    strMean += "mV";
                    break;
                case 0x0096:
                    // Low byte 0x01 selects the key mode, code 0 or 1; any other low byte selects
                    // the indicator board type, code 0 to 2. A code with no case leaves only the
                    // label.
                    if (0x01 == vl)
                    { 
                        strMean = "设置按键模式，";
                        switch (vh)
                        { 
                            case 0:
                                strMean += "自复位按键";
                                break;
                            case 1:
                                strMean += "自锁按键";
                                break;
                        }
                        
                    }
                    else
                    {
                        strMean = "设置灯板类型，";
                        switch (vh)
                        {
                            case 0:
                                strMean += "，断码液晶";
                                break;
                            case 1:
                                strMean += "，5 Led灯";
                                break;
                            case 2:
                                strMean += "，4 Led灯";
                                break;
                        }
                    }

                    break;
                case 0x00A6:
                    // Low byte 0x01 means the high byte is the warning mode code 0 to 2; otherwise
                    // the high byte is the SOC threshold itself, so 0x1400 shows 20.
                    if ( 0x01 == vl )
                    {
                        strMean = "设置低SOC预警模式，";
                        switch ( vh )
                        {
                            case 0:
                                strMean += "soc法判断";
                                break;
                            case 1:
                                strMean += "电压法判断"; 
                                break;
                            case 2:
                                strMean += "soc发和电压法任意判断"; 
                                break;
                        } 
                    }
                    else
                    { 
                        strMean = "设置低SOC阈值，";
                        strMean += vh.ToString(); 
                    }
                    break;
                case 0x00A7:
                    strMean = "设置低SOC的单体电压阈值，";
                    // Full 16-bit millivolt value, not split into bytes.
                    strMean += evVal.ToString();
                    strMean += "mV";
                    break;
                case 0x00A8:
                    // Label only; the value is not shown.
                    strMean = "设置低SOC蜂鸣器模式";
                    break;
                case 0x00A9:
                    strMean = "设置单体过压保护值，";

                    strMean += evVal.ToString();
                    strMean += "mV";
                    break;
                case 0x00AA:
                    strMean = "设置单体过压恢复值，";

                    strMean += evVal.ToString();
                    strMean += "mV";
                    break;
                case 0x00AB:
                    // Delay pair: the low byte picks protection (0x01) or recovery, and the high
                    // byte is seconds, so 0x0501 reads as a 5 S protection delay and 0x0A00 as a
                    // 10 S recovery delay. The later delay pairs that print vh use the same
                    // layout.
                    if (0x01 == vl)
                    {
                        strMean = "设置单体过压保护延迟时间，";

                        strMean += vh.ToString();
                        strMean += "S";
                    }
                    else { 
                        strMean = "设置单体过压恢复延迟时间，";

                        strMean += vh.ToString();
                        strMean += "S";
                    }
                    
                    break;
                case 0x00AC:
                    strMean = "设置单体欠压保护值，";

                    strMean += evVal.ToString();
                    strMean += "mV";
                    break;
                case 0x00AD:
                    strMean = "设置单体欠压保护恢复值，";

                    strMean += evVal.ToString();
                    strMean += "mV";
                    break;
                case 0x00AE:
                    if (0x01 == vl)
                    {
                        strMean = "设置单体欠压保护延迟时间，";

                        strMean += vh.ToString();
                        strMean += "S";
                    }
                    else { 
                        strMean = "设置单体欠压恢复延迟时间，";

                        strMean += vh.ToString();
                        strMean += "S";
                    }
                    break;
                case 0x00AF:
                    strMean = "设置进入储运模式电压阈值，";

                    strMean += evVal.ToString();
                    strMean += "mV";
                    break;
                case 0x00B0:
                    strMean = "设置进入储运模式电流阈值，";

                    // Current in hundredths of an amp, shown with two decimals: 250 becomes 2.50A.
                    var vb1 = evVal/100.0;
                    strMean += vb1.ToString( "0.00" );
                    strMean += "A";
                    break;
                case 0x00B1:
                    strMean = "设置进入储运模式的延迟时间，";

                    strMean += evVal.ToString();
                    strMean += "S";
                    break;
                case 0x00B2:
                    strMean = "设置总过压保护值，";

                    // Pack voltage in hundredths of a volt, shown with one decimal place: 5480
                    // becomes 54.8V. The total-voltage cases that follow use the same scaling.
                    var vb2 = evVal/100.0;
                    strMean += vb2.ToString( "0.0" ); 
                    strMean += "V";
                    break;
                case 0x00B3:
                    strMean = "设置总过压恢复值，";

                    var vb3 = evVal/100.0;
                    strMean += vb3.ToString("0.0");
                    strMean += "V";
                    break;
                case 0x00B4:
                    // Low byte 0x01 selects the protection delay text; any other low byte selects
                    // the recovery delay text.
                    if (0x01 == vl)
                    {
                        strMean = "设置总过压保护延迟时间，";

                        strMean += evVal.ToString();
                        strMean += "S";
                    }
                    else
                    {
                        strMean = "设置总过压恢复延迟时间，";

                        strMean += evVal.ToString();
                        strMean += "S";
                    }
                    break;
                case 0x00B5:
                    strMean = "设置总欠压保护值，";

                    var vb4 = evVal/100.0;
                    strMean += vb4.ToString("0.0");
                    strMean += "V";
                    break;
                case 0x00B6:
                    strMean = "设置总欠压保护恢复值，";

                    var vb5 = evVal/100.0;
                    strMean += vb5.ToString("0.0");
                    strMean += "V";
                    break;
                case 0x00B7:
                    if (0x01 == vl)
                    {
                        strMean = "设置总欠压保护延迟时间，";

                        strMean += evVal.ToString();
                        strMean += "S";
                    }
                    else
                    {
                        strMean = "设置总欠压恢复延迟时间，";

                        strMean += evVal.ToString();
                        strMean += "S";
                    }
                    break;
                case 0x00B8:
                    strMean = "设置充满保护总电压，";

                    var vb6 = evVal/100.0;
                    strMean += vb6.ToString("0.0");
                    strMean += "V";
                    break;
                case 0x00B9:
                    strMean = "设置充满保护电流，";

                    var vb7 = evVal/100.0;
                    strMean += vb7.ToString("0.00");
                    strMean += "A";
                    break;
                case 0x00BA:
                    // Low byte 0x01: the high byte is the delay in seconds. Otherwise the high
                    // byte is the limit on how many times protection may trigger, so 0x0300 shows
                    // 3.
                    if (0x01 == vl)
                    {
                        strMean = "设置充满保护延迟时间，";

                        strMean += vh.ToString();
                        strMean += "S";
                    }
                    else
                    {
                        strMean = "设置充满保护次数限制，";

                        strMean += vh.ToString();
                        strMean += "次";
                    }
                    break;
                case 0x00BB:
                    strMean = "设置充满保护恢复总体电压，";

                    var vb8 = evVal/100.0;
                    strMean += vb8.ToString("0.0");
                    strMean += "V";
                    break;
                case 0x00BC:
                    strMean = "设置放空保护电压，";

                    strMean += evVal.ToString();
                    strMean += "mV";
                    break;
                case 0x00BD:
                    strMean = "设置放空保护电流，";

                    var vb9 = evVal/100.0;
                    strMean += vb9.ToString("0.00");
                    strMean += "A";
                    break;
                case 0x00BE:
                    // Low byte selects delay or count limit in the same way as the full-charge
                    // pair above, and the number comes from the high byte.
                    if ( 0x01 == vl )
                    {
                        strMean = "设置放空保护延迟时间，";

                        strMean += vh.ToString();
                        strMean += "S";
                    }
                    else
                    {
                        strMean = "设置放空保护次数限制，";

                        strMean += vh.ToString();
                        strMean += "S";
                    }
                    break;
                case 0x00BF:
                    strMean = "设置充电过流保护值，";

                    // Charge current limit in hundredths of an amp: 1500 becomes 15.00A.
                    var vc0 = evVal / 100.0;
                    strMean += vc0.ToString("0.00");
                    strMean += "A";
                    break;
                case 0x00C0:
                    if ( 0x01 == vl )
                    { 
                        strMean = "设置充电过流保护延迟时间，";

                        strMean += vh.ToString();
                        strMean += "S";
                    }
                    else
                    { 
                        strMean = "设置充电过流自动恢复延迟时间，";

                        strMean += vh.ToString();
                        strMean += "S";
                    }

                    break;
                case 0x00C1:
                    // Low byte 0x01: the high byte is a count. Otherwise the high byte is divided
                    // by 100, so this branch can only show values from 0.00 to 2.55.
                    if (0x01 == vl)
                    {
                        strMean = "设置充电过流自动解除次数限制，";

                        strMean += vh.ToString();
                        strMean += "次";
                    }
                    else
                    {
                        strMean = "设置解除充电过流的放电电流值，";

                        var vc22 = vh/100.0;
                        strMean += vc22.ToString("0.00");
                        strMean += "S";
                    }
                    break;
                case 0x00C2:
                    strMean = "设置放电过流1保护值，";

                    var vc1 = evVal/100.0;
                    strMean += vc1.ToString("0.00");
                    strMean += "A";
                    break;
                case 0x00C3:
                    strMean = "设置放电过流2保护值，";

                    // Printed in whole units with no scaling, unlike the first-level discharge
                    // current case above, which uses hundredths.
                    var vs1 = evVal;
                    strMean += vs1.ToString(); 
                    strMean += "A";
                    break;
                case 0x00C4:
                    if (0x01 == vl)
                    {
                        strMean = "设置放电过流1延迟时间，";

                        strMean += vh.ToString();
                        strMean += "S";
                    }
                    else
                    {
                        strMean = "设置放电过流2延迟时间，";
                        // The second-level delay is an index 0 to 7 into a fixed millisecond table
                        // rather than a direct number; a code above 7 adds nothing after the
                        // label.
                        switch(vh)
                        {
                            case 0:
                                strMean +="8mS";
                                break;
                            case 1:
                                strMean +="20mS";
                                break;
                            case 2:
                                strMean +="40mS";
                                break;
                            case 3:
                                strMean +="80mS";
                                break;
                            case 4:
                                strMean +="160mS";
                                break;
                            case 5:
                                strMean +="320mS";
                                break;
                            case 6:
                                strMean +="640mS";
                                break;
                            case 7:
                                strMean +="1280mS";
                                break;
                        }
                    }
                    break;
                case 0x00C5:
                    if (0x01 == vl)
                    {
                        strMean = "设置放电过流自动解除的最大次数，";

                        strMean += vh.ToString();
                        strMean += "次";
                    }
                    else
                    {
                        strMean = "设置放电过流自动解除的延迟时间，";

                        strMean += vh.ToString();
                        strMean += "S";
                    }
                    break;
                case 0x00C6:
                    strMean = "设置放电过流后充电解除电流值，";

                    // Hundredths of an amp, two decimals: 300 becomes 3.00A.
                    var vc4 = evVal/100.0;
                    strMean += vc4.ToString("0.00");
                    strMean += "A";
                    break;
                case 0x00C7:
                    strMean = "设置短路保护延迟时间，";
                    // Short-circuit delay is an index 0 to 3 into a fixed microsecond table; other
                    // codes leave just the label.
                    switch(vh)
                    {
                        case 0:
                            strMean += "70uS";
                            break;
                        case 1:
                            strMean += "100uS";
                            break;
                        case 2:
                            strMean += "200uS";
                            break;
                        case 3:
                            strMean += "400uS";
                            break;
                    }
                    break;
                case 0x00C8:
                    // Temperature bytes carry an offset. The high byte, read as 0 to 255, is
                    // widened to Int16 and then reduced by _TMP_OFFSET, so a byte of 100 shows 100
                    // minus that offset. Widening first lets the result go below zero. The later
                    // temperature settings repeat these steps on vh, and the alarm cases further
                    // down apply them to the whole value.
                    if (0x01 == vl)
                    {
                        strMean = "设置电芯充电高温保护值，";

                        vi16 = (Int16)vh;
                        vi16 -= _TMP_OFFSET;
                        strMean += vi16.ToString();
                        strMean += "℃";
                    }
                    else
                    {
                        strMean = "设置电芯充电高温恢复值，";

                        vi16 = (Int16)vh;
                        vi16 -= _TMP_OFFSET;
                        strMean += vi16.ToString();
                        strMean += "℃";
                    }
                    break;
                case 0x00C9:
                    if (0x01 == vl)
                    {
                        strMean = "设置电芯充电低温保护值，";

                        vi16 = (Int16)vh;
                        vi16 -= _TMP_OFFSET;
                        strMean += vi16.ToString();
                        strMean += "℃";
                    }
                    else
                    {
                        strMean = "设置电芯充电低温恢复值，";

                        vi16 = (Int16)vh;
                        vi16 -= _TMP_OFFSET;
                        strMean += vi16.ToString();
                        strMean += "℃";
                    }
                    break;
                case 0x00CA:
                    if (0x01 == vl)
                    {
                        strMean = "设置电芯放电高温保护值，";

                        vi16 = (Int16)vh;
                        vi16 -= _TMP_OFFSET;
                        strMean += vi16.ToString();
                        strMean += "℃";
                    }
                    else
                    {
                        strMean = "设置电芯放电高温恢复值，";

                        vi16 = (Int16)vh;
                        vi16 -= _TMP_OFFSET;
                        strMean += vi16.ToString();
                        strMean += "℃";
                    }
                    break;
                case 0x00CB:
                    if (0x01 == vl)
                    {
                        strMean = "设置电芯放电低温保护值，";

                        vi16 = (Int16)vh;
                        vi16 -= _TMP_OFFSET;
                        strMean += vi16.ToString();
                        strMean += "℃";
                    }
                    else
                    {
                        strMean = "设置电芯放电低温恢复值，";

                        vi16 = (Int16)vh;
                        vi16 -= _TMP_OFFSET;
                        strMean += vi16.ToString();
                        strMean += "℃";
                    }
                    break;
                case 0x00CC:
                    if (0x01 == vl)
                    {
                        strMean = "设置MOS过温保护值，";

                        vi16 = (Int16)vh;
                        vi16 -= _TMP_OFFSET;
                        strMean += vi16.ToString();
                        strMean += "℃";
                    }
                    else { 
                        strMean = "设置MOS过温恢复值，";

                        vi16 = (Int16)vh;
                        vi16 -= _TMP_OFFSET;
                        strMean += vi16.ToString();
                        strMean += "℃";
                    }
                    break;
                case 0x00CD:
                    if (0x01 == vl)
                    {
                        strMean = "设置MOS过温保护延迟时间，";

                        strMean += vh.ToString();
                        strMean += "S";
                    }
                    else { 
                        strMean = "设置MOS过温恢复延迟时间，";

                        strMean += vh.ToString();
                        strMean += "S";
                    }
                    break;
                case 0x00CE:
                    strMean = "设置短路保护电流，";

                    // Shown in whole units with no scaling.
                    var vs3 = evVal;
                    strMean += vs3.ToString(); 
                    strMean += "A";
                    break;
                case 0x00D6:
                    // Limits for treating a cell voltage reading as invalid, in raw millivolts;
                    // the next case gives the lower limit.
                    strMean = "设置单串电压失效最大电压值，";

                    strMean += evVal.ToString();
                    strMean += "mV";
                    break;
                case 0x00D7:
                    strMean = "设置单串电压失效最小电压值，";

                    strMean += evVal.ToString();
                    strMean += "mV";
                    break;
                case 0x00D8:
                    // Same offset decoding as the cell temperature settings above, with the low
                    // byte choosing the upper or lower limit.
                    if (0x01 == vl)
                    {
                        strMean = "设置温度失效最大温度值，";

                        vi16 = (Int16)vh;
                        vi16 -= _TMP_OFFSET;
                        strMean += vi16.ToString();
                        strMean += "℃";
                    }
                    else
                    {
                        strMean = "设置温度失效最小温度值，";

                        vi16 = (Int16)vh;
                        vi16 -= _TMP_OFFSET;
                        strMean += vi16.ToString();
                        strMean += "℃";
                    }
                    break;
                case 0x00D9:
                    strMean = "设置充电电流失效最大电流值，";

                    // Hundredths of an amp: 10000 becomes 100.00A.
                    var vc5 = evVal/100.0;
                    strMean += vc5.ToString("0.00");
                    strMean += "A";
                    break;
                case 0x00DA:
                    strMean = "设置放电电流失效最大电流值，";

                    var vc6 = evVal/100.0;
                    strMean += vc6.ToString("0.00");
                    strMean += "A";
                    break;
                case 0x00DB:
                    // Both bounds come from the high byte in hundredths of an amp, and the lower
                    // bound is negated for display, so 0x1E00 shows -0.30A and 0x1E01 shows 0.30A.
                    if (0x01 == vl)
                    {
                        strMean = "设置空闲电流上边界，";

                        var vc7 = vh/100.0;
                        strMean += vc7.ToString("0.00");
                        strMean += "A";
                    }
                    else
                    {
                        strMean = "设置空闲电流下边界，";

                        var vc8 = vh/100.0;
                        vc8 = -vc8;
                        strMean += vc8.ToString("0.00");
                        strMean += "A";
                    }
                    break;
                case 0x00E0:
                    // Mode-change timers pair up by starting mode: the low byte selects the target
                    // mode and the high byte is seconds. 0x00E1 and 0x00E2 repeat this for the
                    // other two starting modes.
                    if (0x01 == vl)
                    {
                        strMean = "设置空闲模式切换到放电模式的时间，";

                        strMean += vh.ToString();
                        strMean += "S";
                    }
                    else
                    {
                        strMean = "设置空闲模式切换到充电模式的时间，";

                        strMean += vh.ToString();
                        strMean += "S";
                    }
                    break;
                case 0x00E1:
                    if (0x01 == vl)
                    {
                        strMean = "设置放电模式切换到空闲模式的时间，";

                        strMean += vh.ToString();
                        strMean += "S";
                    }
                    else
                    {
                        strMean = "设置放电模式切换到充电模式的时间，";

                        strMean += vh.ToString();
                        strMean += "S";
                    }
                    break;
                case 0x00E2:
                    if (0x01 == vl)
                    {
                        strMean = "设置充电模式切换到空闲模式的时间，";

                        strMean += vh.ToString();
                        strMean += "S";
                    }
                    else
                    {
                        strMean = "设置充电模式切换到放电模式的时间，";

                        strMean += vh.ToString();
                        strMean += "S";
                    }
                    break;
                case 0x00E3:
                    // Label only; the value is not shown.
                    strMean = "设置电芯温度临时不检查，";
                    break;
                case 0x00E4:
                    strMean = "设置手动模式的超时时间，";

                    // Whole value in seconds, here and in every timer setting up to 0x00EB; 0x00EC
                    // shows minutes instead.
                    strMean += evVal.ToString();
                    strMean += "S";
                    break;
                case 0x00E5:
                    strMean = "设置定时唤醒巡检时间，";

                    strMean += evVal.ToString();
                    strMean += "S";
                    break;
                case 0x00E6:
                    strMean = "设置空闲进入休眠的等待时间，";

                    strMean += evVal.ToString();
                    strMean += "S";
                    break;
                case 0x00E7:
                    strMean = "设置空闲下的定时唤醒时间，";

                    strMean += evVal.ToString();
                    strMean += "S";
                    break;
                case 0x00E8:
                    strMean = "设置灯板自动熄灭的等待时间，";

                    strMean += evVal.ToString();
                    strMean += "S";
                    break;
                case 0x00E9:
                    strMean = "设置欠压保护模式下的休眠时间，";

                    strMean += evVal.ToString();
                    strMean += "S";
                    break;
                case 0x00EA:
                    strMean = "设置欠压保护模式下的定时唤醒时间，";

                    strMean += evVal.ToString();
                    strMean += "S";
                    break;
                case 0x00EB:
                    strMean = "设置温度或电流失效进入休眠时间，";

                    strMean += evVal.ToString();
                    strMean += "S";
                    break;
                case 0x00EC:
                    strMean = "设置自动休眠时间，";

                    strMean += evVal.ToString();
                    strMean += "分钟";
                    break;
                case 0x00ED:
                    // Low byte 0x01 selects the restart time text; any other low byte selects the
                    // restart count text.
                    if (0x01 == vl)
                    {
                        strMean = "设置硬件失效重启时间，";

                        strMean += evVal.ToString();
                        strMean += "S";
                    }
                    else
                    {
                        strMean = "设置硬件失效重启次数，";

                        strMean += evVal.ToString();
                        strMean += "次";
                    }
                    break;
				case 0x00EE:
					// Low byte 0x01 selects output 1; any other low byte selects output 2.
					if(0x01==vl)
					{
						strMean  = "设置Dout1，";
						strMean += evVal.ToString();
					}
					else
					{
						strMean  = "设置Dout2，";
						strMean += evVal.ToString();
					}
					break;
                case 0x03E9:
                    strMean = "设置静态均衡，";

                    // First of the command ids starting at 0x03E9; this one shows raw millivolts.
                    strMean += evVal.ToString();
                    strMean += "mV";
                    break;
                case 0x03EA:
                    strMean = "设置奇偶均衡，";

                    // The on/off cases in this range compare the whole 16-bit value with 1, not a
                    // single byte. Only exactly 1 takes the first branch; 0, 2 and 0x0100 all take
                    // the second.
                    if (0x01 == evVal)
                    { 
                        strMean += "奇均衡";
                    }
                    else
                    { 
                        strMean += "偶均衡";
                    }
                    break;
                case 0x03EB:
                    strMean = "设置指定通道均衡，";

                    // Channel number shown as is.
                    strMean += evVal.ToString();
                    strMean += "通道";
                    break;
                case 0x03EC:
                    // The label carries the decimal form of this id (0x03EC is 1004), followed by
                    // 1 or 0 depending on whether the value is exactly 1.
                    if (0x01 == evVal)
                    {
                        strMean = "设置1004, 1";
                    }
                    else
                    {
                        strMean = "设置1004, 0";
                    }

                    break;
                case 0x03ED:
                    if (0x01 == evVal)
                    { 
                        strMean = "设置蜂鸣器使能";
                    }
                    else
                    {
                        strMean = "设置蜂鸣器去使能";
                    }
                    break;
                case 0x03EE:
                    if (0x01 == evVal)
                    { 
                        strMean = "设置放电唤醒使能";
                    }
                    else
                    {
                        strMean = "设置放电唤醒去使能";
                    }
                    break;
                case 0x03EF:
                    if (0x01 == evVal)
                    {
                        strMean = "设置通讯唤醒使能";
                    }
                    else
                    {
                        strMean = "设置通讯唤醒去使能";
                    }
                    break;
                case 0x03F0:
                    if (0x01 == evVal)
                    {
                        strMean = "设置自复位按键高级功能使能";
                    }
                    else
                    {
                        strMean = "设置自复位按键高级功能去使能";
                    }
                    break;
                case 0x03F1:
                    if (0x01 == evVal)
                    {
                        strMean = "设置放电灯板自动熄灭使能";
                    }
                    else
                    {
                        strMean = "设置放电灯板自动熄灭去使能";
                    }
                    break;
                case 0x03F2:
                    if (0x01 == evVal)
                    {
                        strMean = "设置电芯温度临时不检测使能";
                    }
                    else
                    {
                        strMean = "设置电芯温度临时不检测取消";
                    }
                    break;
                case 0x03F3:
                    if (0x01 == evVal)
                    {
                        strMean = "设置手动控制预充吸合";
                    }
                    else
                    {
                        strMean = "设置手动控制预充断开";
                    }
                        
                    break;
                case 0x03F4:
                    if (0x01 == evVal)
                    {
                        strMean = "设置手动控制放电开关吸合";
                    }
                    else
                    {
                        strMean = "设置手动控制放电开关断开";
                    }
                        
                    break;
                case 0x03F5:
                    if (0x01 == evVal)
                    {
                        strMean = "设置手动控制充电开关吸合";
                    }
                    else
                    {
                        strMean = "设置手动控制充电开关断开";
                    }
                        
                    break;
                case 0x03F6:
                    if (0x01 == evVal)
                    {
                        strMean = "设置手动控制运行灯点亮";
                    }
                    else
                    {
                        strMean = "设置手动控制运行灯熄灭";
                    }
                        
                    break;
                case 0x03F7:
                    if (0x01 == evVal)
                    {
                        strMean = "设置手动控制告警灯点亮";
                    }
                    else
                    {
                        strMean = "设置手动控制告警灯熄灭";
                    }
                        
                    break;
                case 0x03F8:
                    if (0x01 == evVal)
                    {
                        strMean = "设置手动控制soc灯全量";
                    }
                    else
                    {
                        strMean = "设置手动控制soc灯全灭";
                    }
                        
                    break;
                case 0x03F9:
                    if (0x01 == evVal)
                    {
                        strMean = "设置手动控制蜂鸣器响";
                    }
                    else
                    {
                        strMean = "设置手动控制蜂鸣器不响";
                    }
                    break;
                case 0x03FA:
                    // Plain commands that show no value, running through 0x0400.
                    strMean = "设置重启设备";
                    break;
                case 0x03FB:
                    strMean = "设置重置保护参数";
                    break;
                case 0x03FC:
                    strMean = "设置读取log";
                    break;
                case 0x03FD:
                    strMean = "设置重启次数清0";
                    break;
                case 0x03FE:
                    strMean = "设置运行时间清0";
                    break;
                case 0x03FF:
                    strMean = "设置循环次数清0";
                    break;
                case 0x0400:
                    strMean = "设置进入休眠或储运模式";
                    break;
                case 0x0401:
                    strMean = "设置电流校准第一步，";
                    // Calibration reference current in hundredths of an amp: 500 becomes 5.00A.
                    // The second step below uses the same scaling.
                    var vl1 = evVal / 100.0;
                    strMean += vl1.ToString("0.00");
                    strMean += "A";
                    break;
                case 0x0402:
                    strMean = "设置电流校准第二步，";
                    var vl2 = evVal / 100.0;
                    strMean += vl2.ToString("0.00");
                    strMean += "A";
                    break;
                case 0x0403:
                    if ( 0x01 == evVal )
                    {
                        strMean = "设置测试所有led灯点亮";
                    }
                    else
                    {
                        strMean = "设置测试所有led灯熄灭"; 
                    }
                    break;
				 //测试最大串数设置
				case 0x0404:
					// Label only; the value is ignored.
					strMean  = "设置测试最大串数设置";
					break;
				 //测试恢复为自动均衡模式 
				case 0x0405:
					strMean  = "设置恢复为自动均衡模式";
					break;
				//测试beep蜂鸣告警
				case 0x0406:
					strMean  = "设置测试beep蜂鸣告警";
		            break;
				 //深度恢复功能
				case 0x0407:
					strMean  = "设置深度恢复";
					break;
				//维修次数＋1
				case 0x0408:
					strMean  = "设置维修次数加1";
					break;
				//放电唤醒电流设置
				case 0x0409:
					strMean  = "设置放电唤醒电流设置，";
					// Exactly 1 selects the higher wake-up current text; any other value selects
					// the lower one.
					if(0x01==evVal)
					{
						strMean += "1A";
					}
					else
					{
						strMean += "0.5A";                
					}
					break;
				//自动休眠功能使能
				case 0x040A:
					// Appending to the still-empty strMean gives the same result as assignment. As
					// in the other flag cases, only exactly 1 counts as enable.
					if(0x01==evVal)
					{
						strMean += "设置自动休眠功能使能";
					}
					else
					{
						strMean += "设置自动休眠功能去使能";
					}
					break;

				//按键唤醒功能使能
				case 0x040B:
					if(0x01==evVal)
					{
						strMean += "设置按键唤醒功能使能";
					}
					else
					{
						strMean += "设置按键唤醒功能去使能";
					}
				    break;
				//RTC唤醒功能使能
				case 0x040C:
					if(0x01==evVal)
					{
						strMean += "设置rtc唤醒功能使能";
					}
					else
					{
						strMean += "设置rtc唤醒功能去使能";
					}
				    break;
				//充电唤醒使能
				case 0x040D:
					if(0x01==evVal)
					{
						strMean += "设置充电唤醒使能";
					}
					else
					{
						strMean += "设置充电唤醒去使能";
					}
				    break;
				//固件升级请求
				case 0x040E:
					// Label only, with no value.
					strMean += "固件升级请求";
				    break;

				//定制化开关开启使能
				case 0x040F:
					if(0x01==evVal)
					{
						strMean += "设置定制化开关开启使能";
					}
					else
					{
						strMean += "设置定制化开关开启取使能";
					}
				    break;
				//智能开关控制1使能
				case 0x0410:
					if(0x01==evVal)
					{
						strMean += "设置智能开关控制1使能";
					}
					else
					{
						strMean += "设置智能开关控制1去使能";
					}
				    break;
				//智能开关控制2使能
				case 0x0411:
					if(0x01==evVal)
					{
						strMean += "设置智能开关控制2使能";
					}
					else
					{
						strMean += "设置智能开关控制2去使能";
					}
				    break;
				//磁保持放电模式下关闭充电口使能
				case 0x0412:
					if(0x01==evVal)
					{
						strMean += "设置磁保持放电模式下关闭充电口使能";
					}
					else
					{
						strMean += "设置磁保持放电模式下关闭充电口去使能";
					}
				    break;
				//磁保持充电模式下关闭放电口使能
				case 0x0413:
					if(0x01==evVal)
					{
						strMean += "设置磁保持充电模式下关闭放电口使能";
					}
					else
					{
						strMean += "设置磁保持充电模式下关闭放电口去使能";
					}
				    break;

				//导入配置
				case 0x0414:
					strMean  = "导入配置";
					break;
				//导出配置
				case 0x0415:
					strMean  = "导出配置";
					break;

				//测试开启加热
				case 0x0416:
					if(0x01==evVal)
					{
						strMean += "测试开启加热";
					}
					else 
					{
						strMean += "测试关闭加热";
					}
				    break;
				//进入超级模式
				case 0x0417:
					if(0x01==evVal)
					{
						strMean += "设置进入超级模式";
					}
					else 
					{
						strMean += "设置退出超级模式";
					}
				    break;
				

				//电压校准使能开启
				case 0x0418:
					if(0x01==evVal)
					{
						strMean += "设置电压校准使能开启";
					}
					else 
					{
						strMean += "设置电压校准使能关闭";
					}
				    break;
				//平台电压校准
				case 0x0419:
					// Voltage shown in raw millivolts after the label.
					strMean += "设置平台电压校准，";
					strMean += "平台电压";
				    strMean += evVal.ToString();
				    strMean += "mv";
				    break;
				//单串电压校准
				case 0x041A:
					// The value is the number of the cell being calibrated.
					strMean += "设置单串电压校准，";
					strMean += "第";
				    strMean += evVal.ToString();
				    strMean += "串";
				    break;				

				//锁定配置开启使能
				case 0x041B:
					if(0x01==evVal)
					{
						strMean += "设置锁定配置开启";
					}
					else 
					{
						strMean += "设置锁定配置关闭";
					}
				    break;
                //去除短路保护
                case 0x041C:
                    // Exactly 1 selects the text for removing short-circuit protection; any other
                    // value selects the text for turning it back on.
                    if ( 0x01 == evVal )
                        strMean += "设置取消短路保护";
                    else
                        strMean += "设置开启短路保护";
                    break;
				//ACC2按键模式
                case 0x041D:
                    strMean += "设置ACC2按键模式，";
					// Mode shown as a raw number.
					strMean += evVal.ToString();
				    break;
                //测试LED灯
                case 0x041E:
                    strMean += "设置测试LED灯，";
                    // Ternary form of the exactly-1 test used by the earlier flag cases; DO1 and
                    // DO2 below use it too.
                    strMean += ( 0x01 == evVal ) ? "全亮" : "全灭";
                    break;

                //测试DO1
                case 0x041F:
                    strMean += "设置测试DO1，";
                    strMean += ( 0x01 == evVal ) ? "吸合" : "断开";
                    break;

                //测试DO2
                case 0x0420:
                    strMean += "设置测试DO2，";
                    strMean += ( 0x01 == evVal ) ? "吸合" : "断开";
                    break;
                //退出测试模式
                case 0x0421:
                    strMean += "设置退出测试模式";
                    break;

                // From 0x07D1 the ids report conditions raised on the device rather than settings;
                // these four carry no value.
                case 0x07D1:
                    strMean = "硬件设置不存在";
                    break;
                case 0x07D2:
                    strMean = "硬件设置check失败";
                    break;
                case 0x07D3:
                    strMean = "软件设置不存在";
                    break;
                case 0x07D4:
                    strMean = "软件设置check失败";
                    break;
				case 0x07D5:
					// Raw value shown after the label.
					strMean  = "i2c1访问丢失，";
					strMean += evVal.ToString();
                    break;
				case 0x07D6:
					strMean  = "i2c2访问丢失";
					strMean += evVal.ToString();
                    break;
				case 0x07D7:
					strMean  = "i2c访问恢复";
                    break;
				case 0x07D8:
					strMean  = "2008错误";
                    break;
				case 0x07D9:
					strMean  = "系统参数初始化失败";
                    break;
				case 0x07DA:
					strMean  = "未知原因进入最小运行模式";
                    break;
				case 0x07DB:
					strMean  = "xready1错误";
                    break;
				case 0x07DC:
					strMean  = "xready2错误";
                    break;
                // 电压失效
                case 0x07EE:
                    strMean = "电压失效，";
                    // Exactly 1 names the low chip and any other value the high one.
                    if ( evVal == 1 )
                    { 
                        strMean += "低片";
                    }
                    else
                    { 
                        strMean += "高片";
                    }
                    break;
                // 电压失效恢复
                case 0x07EF:
                    strMean = "电压失效恢复";
                    break;
                // 电流失效
                case 0x07F0:
                    strMean = "电流失效，";
                    // Uses the signed reading in hundredths of an amp, so 0xFF9C (-100) shows -1A.
                    // Plain ToString() drops trailing zeros, unlike the cases that format with
                    // "0.00".
                    var val0 = vi16 / 100.0;
                    strMean += val0.ToString();
                    strMean += "A";
                    break;
                // 电流失效恢复
                case 0x07F1:
                    strMean = "电流失效恢复";
                    break;
                // 温度失效
                case 0x07F2:
                    strMean = "温度失效，";
                    // Here the whole 16-bit value, not a byte, is the offset temperature. Values
                    // above 0x7FFF read as negative before the offset is subtracted.
                    vi16 = (Int16)evVal;
					vi16 -= _TMP_OFFSET;
					strMean += vi16.ToString();
                    strMean += "℃";
                    break;
                // 温度失效恢复
                case 0x07F3:
                    strMean = "温度失效恢复";
                    break;
                // 硬件检测过压
                case 0x083C:
                    strMean = "硬件检测过压，";
                    // Hardware-detected cell voltages in raw millivolts, for this case and the
                    // next three.
                    strMean += evVal.ToString();
                    strMean += "mV";
                    break;
                // 硬件检测过压恢复
                case 0x083D:
                    strMean = "硬件检测过压恢复，";
                    strMean += evVal.ToString();
                    strMean += "mV";
                    break;
                // 硬件检测欠压
                case 0x083E:
                    strMean = "硬件检测欠压，";
                    strMean += evVal.ToString();
                    strMean += "mV";
                    break;
                // 硬件检测欠压恢复
                case 0x083F:
                    strMean = "硬件检测欠压恢复，";
                    strMean += evVal.ToString();
                    strMean += "mV";
                    break;
                // 低压进储运模式
                case 0x0846:
                    strMean = "低压进入储运，";
                    strMean += evVal.ToString();
                    strMean += "mV";
                    break;
                // 硬件错误或者电压失效进储运模式
                case 0x0847:
                    strMean = "硬件错误或者电压失效进储运，";
                    // Raw value with no unit.
                    strMean += evVal.ToString();
                    break;
                // 设备启动类型
                case 0x0850:
                    strMean = "设备启动，";
                    // Reset cause code 0 to 3. Unlike most inner switches this one has a default,
                    // so an unknown code such as 7 shows the label followed by 7.
                    switch ( evVal )
                    { 
                        case 0:
                            strMean += "硬复位";
                            break;
                        case 1:
                            strMean += "软复位"; 
                            break;
                        case 2:
                            strMean += "看门狗复位"; 
                            break;
                        case 3:
                            strMean += "唤醒复位"; 
                            break;
                        default:
                            strMean += evVal.ToString(); 
                            break;
                    }
                    break;
                case 0x0898:
                    strMean = "单体欠压告警，";
                    // Cell alarm voltages in raw millivolts, for this case and the next three.
                    strMean += evVal.ToString();
                    strMean += "mV";
                    break;
                case 0x0899:
                    strMean = "单体欠压告警恢复，";
                    strMean += evVal.ToString();
                    strMean += "mV";
                    break;
                case 0x089A:
                    strMean = "单体过压告警，";
                    strMean += evVal.ToString();
                    strMean += "mV";
                    break;
                case 0x089B:
                    strMean = "单体过压告警恢复，";
                    strMean += evVal.ToString();
                    strMean += "mV";
                    break;
                case 0x089C:
                    strMean = "总体欠压告警，";
                    // Pack alarm voltage in hundredths of a volt with two decimals: 5120 becomes
                    // 51.20V.
                    var val1 = evVal/100.0;
                    strMean += val1.ToString("0.00");
                    strMean += "V";
                    break;
                case 0x089D:
                    strMean = "总体欠压告警恢复，";
                    var val2 = evVal/100.0;
                    strMean += val2.ToString("0.00");
                    strMean += "V";
                    break;
                case 0x089E:
                    strMean = "总体过压告警，";
                    var val3 = evVal/100.0;
                    strMean += val3.ToString("0.00");
                    strMean += "V";
                    break;
                case 0x089F:
                    strMean = "总体过压告警恢复，";
                    var val4 = evVal/100.0;
                    strMean += val4.ToString("0.00");
                    strMean += "V";
                    break;
                case 0x08A0:
                    strMean = "储运模式触发，";
                    strMean += evVal.ToString();
                    strMean += "mV";
                    break;
                case 0x08A1:
                    strMean = "储运模式解除，";
                    strMean += evVal.ToString();
                    strMean += "mV";
                    break;
                case 0x08A2:
                    strMean = "放电过流1告警，";
                    // Hundredths of an amp here, while the second-level alarm below shows whole
                    // units.
                    var val5 = evVal/100.0;
                    strMean += val5.ToString("0.00");
                    strMean += "A";
                    break;
                case 0x08A3:
                    strMean = "放电过流2告警，";
                    strMean += evVal.ToString();
                    strMean += "A";
                    break;
                case 0x08A4:
                    strMean = "放电过流告警恢复，";
                    // Raw value with no unit.
                    strMean += evVal.ToString();
                    break;
                case 0x08A5:
                    strMean = "充电过流告警，";
                    var val6 = evVal/100.0;
                    strMean += val6.ToString("0.00");
                    strMean += "A";
                    break;
                case 0x08A6:
                    strMean = "充电过流告警恢复，";
                    strMean += evVal.ToString();
                    break;
                case 0x08A7:
                    strMean = "短路保护触发，";
                    strMean += evVal.ToString();
                    strMean += "A";
                    break;
                case 0x08A8:
                    strMean = "短路保护解除";
                    break;
                case 0x08A9:
                    strMean = "充电高温告警，";
                    // Same whole-value offset decoding as the temperature failure case; all ten
                    // temperature alarm cases through 0x08B2 repeat it.
                    vi16 = (Int16)evVal;
					vi16 -= _TMP_OFFSET;
					strMean += vi16.ToString();
                    strMean += "℃";
                    break;
                case 0x08AA:
                    strMean = "充电高温告警恢复，";
                    vi16 = (Int16)evVal;
					vi16 -= _TMP_OFFSET;
					strMean += vi16.ToString();
                    strMean += "℃";
                    break;
                case 0x08AB:
                    strMean = "充电低温告警，";
                    vi16 = (Int16)evVal;
					vi16 -= _TMP_OFFSET;
					strMean += vi16.ToString();
                    strMean += "℃";
                    break;
                case 0x08AC:
                    strMean = "充电低温告警恢复，";
                    vi16 = (Int16)evVal;
					vi16 -= _TMP_OFFSET;
					strMean += vi16.ToString();
                    strMean += "℃";
                    break;
                case 0x08AD:
                    strMean = "放电高温告警，";
                    vi16 = (Int16)evVal;
					vi16 -= _TMP_OFFSET;
					strMean += vi16.ToString();
                    strMean += "℃";
                    break;
                case 0x08AE:
                    strMean = "放电高温告警恢复，";
                    vi16 = (Int16)evVal;
					vi16 -= _TMP_OFFSET;
					strMean += vi16.ToString();
                    strMean += "℃";
                    break;
                case 0x08AF:
                    strMean = "放电低温告警，";
                    vi16 = (Int16)evVal;
					vi16 -= _TMP_OFFSET;
					strMean += vi16.ToString();
                    strMean += "℃";
                    break;
                case 0x08B0:
                    strMean = "放电低温告警恢复，";
                    vi16 = (Int16)evVal;
					vi16 -= _TMP_OFFSET;
					strMean += vi16.ToString();
                    strMean += "℃";
                    break;
                case 0x08B1:
                    strMean = "MOS高温告警，";
                    vi16 = (Int16)evVal;
					vi16 -= _TMP_OFFSET;
					strMean += vi16.ToString();
                    strMean += "℃";
                    break;
                case 0x08B2:
                    strMean = "MOS高温告警恢复，";
                    vi16 = (Int16)evVal;
					vi16 -= _TMP_OFFSET;
					strMean += vi16.ToString();
                    strMean += "℃";
                    break;
                case 0x08B3:
                    strMean = "充满保护触发，";
                    // Raw value with no unit, as in the discharge-empty trigger below.
                    strMean += evVal.ToString();
                    break;
                case 0x08B4:
                    strMean = "充满保护解除";
                    break;
                case 0x08B5:
                    strMean = "放空保护触发，";
                    strMean += evVal.ToString();
                    break;
                case 0x08B6:
                    strMean = "放空保护解除";
                    break;
                case 0x08B7:
                    strMean = "低电二级告警，";
                    // Raw millivolts, for both the alarm and its recovery.
                    strMean += evVal.ToString();
                    strMean += "mV";
                    break;
                case 0x08B8:
                    strMean = "低电二级告警恢复，";
                    strMean += evVal.ToString();
                    strMean += "mV";
                    break;
                case 0x08B9:
                    strMean = "上车打火解除";
                    break;
                case 0x08C8:
                    // Wake-up source events carry no value; each returns only its label, through
                    // 0x08CD.
                    strMean = "通讯唤醒触发";
                    break;
                case 0x08C9:
                    strMean = "充电唤醒触发";
                    break;
                case 0x08CA:
                    strMean = "放电唤醒触发";
                    break;
                case 0x08CB:
                    strMean = "按键唤醒触发";
                    break;
                case 0x08CC:
                    strMean = "蓝牙唤醒触发";
                    break;
                case 0x08CD:
                    strMean = "RTC唤醒触发";
                    break;
                case 0x08E6:
                    strMean = "自锁按键按下事件触发，";
                    // Raw value with no unit.
                    strMean += evVal.ToString();
                    break;
                case 0x08E7:
                    strMean = "自锁按键弹起事件触发，";
                    strMean += evVal.ToString();
                    break;
                case 0x08E8:
                    strMean = "自复位按键按下弹起事件触发，";
                    // Press duration shown unscaled in milliseconds; the two long-press cases
                    // below do the same.
                    var va1 = evVal;
                    strMean += va1.ToString();
                    strMean += "mS";
                    break;
                case 0x08E9:
                    strMean = "自复位按键长按关机事件触发，";
                    var va2 = evVal;
                    strMean += va2.ToString();
                    strMean += "mS";
                    break;
                case 0x08EA:
                    strMean = "自复位按键长按进入储运事件触发，";
                    var va3 = evVal;
                    strMean += va3.ToString();
                    strMean += "mS";    
                    break;
                case 0x08FC:
                    // Balancing events show the cell voltage difference in raw millivolts.
                    strMean = "自动均衡允许使能，压差";
                    strMean += evVal.ToString();
                    strMean += "mV";
                    break;
                case 0x08FD:
                    strMean = "自动均衡完成，压差";
                    strMean += evVal.ToString();
                    strMean += "mV";
                    break;
                case 0x08FE:
                    strMean = "自动均衡允许中止，压差";
                    strMean += evVal.ToString();
                    strMean += "mV";
                    break;
                case 0x0960:
                    strMean = "容量学习触发1，Soc值";
                    // SOC percentage taken straight from the whole value, for each of the four
                    // learning-state cases.
                    strMean += evVal.ToString();
                    strMean += "%";
                    break;
                case 0x0961:
                    strMean = "容量学习触发2，Soc值";
                    strMean += evVal.ToString();
                    strMean += "%";
                    break;
                case 0x0962:
                    strMean = "容量学习开始，Soc值";
                    strMean += evVal.ToString();
                    strMean += "%";
                    break;
                case 0x0963:
                    strMean = "容量学习终止，Soc值";
                    strMean += evVal.ToString();
                    strMean += "%";
                    break;
                case 0x0964:
                    strMean = "容量学习失败，计算容量";
                    // Capacity in tenths of an amp-hour: 2000 becomes 200.0AH.
                    var vf1 = evVal / 10.0;
                    strMean += vf1.ToString("0.0");
                    strMean += "AH";
                    break;
                case 0x0965:
                    strMean = "容量学习成功，学习容量";
                    var vf2 = evVal / 10.0;
                    strMean += vf2.ToString("0.0");
                    strMean += "AH";
                    break;
                case 0x0966:
                    strMean = "开路电压校准触发，Vsoc=";
                    // Two percentages share one value: the high byte is Vsoc and the low byte
                    // Osoc, so 0x5A3C shows Vsoc=90% and Osoc=60%.
                    UInt16 socv = (UInt16)( evVal >> 8 );
                    strMean += socv.ToString();
                    strMean += "%，Osoc=";
                    UInt16 socc = (UInt16)( evVal & 0xff );
                    strMean += socc.ToString();
                    strMean += "%";
                    break;
                case 0x0968:
                    strMean = "触发充电3600时SOC校准到100%，充电时长";
                    // Charge duration in whole minutes.
                    strMean += evVal.ToString();
                    strMean += "分钟";
                    break;
                case 0x09C4:
                    strMean = "ZZPCS未在线，";
                    // The ZZPCS cases from 0x09C4 to 0x09CF all show the raw value with no unit.
                    strMean += evVal.ToString();
                    break;
                case 0x09C5:
                    strMean = "ZZPCS上线，";
                    strMean += evVal.ToString();
                    break;
                case 0x09C6:
                    strMean = "ZZPCS充电功率";
                    strMean += evVal.ToString();
                    break;
                case 0x09C7:
                    strMean = "ZZPCS充电功率0，";
                    strMean += evVal.ToString();
                    break;
                case 0x09C8:
                    strMean = "ZZPCS电池端故障码，";
                    strMean += evVal.ToString();
                    break;
                case 0x09C9:
                    strMean = "ZZPCS逆变端故障码，";
                    strMean += evVal.ToString();
                    break;
                case 0x09CA:
                    strMean = "ZZPCS电网端故障码，";
                    strMean += evVal.ToString();
                    break;
                case 0x09CB:
                    strMean = "ZZPCS系统故障码，";
                    strMean += evVal.ToString();
                    break;
                case 0x09CC:
                    strMean = "ZZPCS光伏故障码，";
                    strMean += evVal.ToString();
                    break;
                case 0x09CD:
                    strMean = "发ZZPCS开机命令，";
                    strMean += evVal.ToString();
                    break;
                case 0x09CE:
                    strMean = "发ZZPCS充电命令，";
                    strMean += evVal.ToString();    
                    break;
                case 0x09CF:
                    strMean = "给ZZPCS恢复上电，";
                    strMean += evVal.ToString(); 
                    break;
                default:
                    // Unknown ids: the "D4" format writes the id in decimal padded to four digits,
                    // not in hex, so 0x0050 shows as event(0080) and 0x1234 as event(4660). The
                    // raw value follows. Adding a case above takes that id out of this fallback.
                    strMean = "event(" + evId.ToString("D4") + ")," + "值";
                    strMean += evVal.ToString();

                    break;
            }
            // At least a label is always returned, because every path through the switch assigns
            // one.
            return strMean;
        }

    }
}
