/*
 * Builds the table of two-language captions for this form and handles the two help links on it.
 * label_langu_add appends one LabelLang entry per control to lableLangObjs, starting with the form
 * itself. Each entry pairs a control with a first text and an English text. isYuenanLangLanguage
 * picks which of two blocks runs: in one the first texts are Chinese, in the other Vietnamese.
 * Because each entry is built from a form field, the method must run after those fields hold their
 * controls. The two LinkClicked handlers start a process: one with linkLabel1's current text, the
 * other with README.md beside the program.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using OfficeOpenXml;
using System.Security.Cryptography;

using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using ZXing;

namespace YY_NET_BMS
{
    public partial class Form1 : Form
    {
        #region language
        /// <summary>
        /// Appends entries to lableLangObjs and changes no control's text itself. Each call adds a
        /// full set again, and nothing here clears the collection first, so calling it twice gives
        /// two entries per control. Every argument is a field of this form read at call time. A
        /// field that has not yet been assigned its control would be passed as null, so callers
        /// should run this only once the form's controls exist.
        /// </summary>
        public void label_langu_add()
        {
            // Runs before either branch, so whatever the flag says, the form itself is the first
            // entry added by each call. Its texts come from the cn_title and en_title fields, not
            // from literals, so the form's title pair can be set elsewhere before this runs.
            lableLangObjs.Add(new LabelLang(this, this.cn_title,this.en_title));

            // The flag is tested twice, once negated here and once plain further down. Nothing in
            // between assigns it, so exactly one block runs per call. For example, with
            // isYuenanLangLanguage false, !false is true and this block runs, and the later if
            // (false) is skipped. With it true, this block is skipped and the Vietnamese block
            // runs.
            if (!isYuenanLangLanguage)
            {
                // Almost every control registered in this block is registered again in the second
                // block with a different first text. Renaming or removing a control therefore
                // means editing both blocks. A stale field name in either one stops the build even
                // though only one block ever runs.
                lableLangObjs.Add(new LabelLang(linkLabel2, "使用说明", "using  instructions"));
                

                // label289 sits beside the serial settings. Its pair keeps the Chinese word for
                // baud rate as the first text.
                lableLangObjs.Add(new LabelLang(label289, "波特率", "baud"));

                

                // The three tab pages are registered by their page objects, so their header
                // captions are covered by the same table as the plain labels.
                lableLangObjs.Add(new LabelLang(tabMonitorPage, "监控", "Monitor"));
                lableLangObjs.Add(new LabelLang(tabParaSetPage, "参数设置", "ParaSet"));
                lableLangObjs.Add(new LabelLang(tabAdvanceSetPage, "固件&测试", "Upgrade&Test"));
                // Group boxes get their own entries for their captions. The labels inside each box
                // are registered one by one below, so adding a label to a box needs its own Add
                // call as well.
                lableLangObjs.Add(new LabelLang(this.groupBox1, "电压值", "Voltage"));
                lableLangObjs.Add(new LabelLang(this.groupBox2, "温度值", "current"));
                lableLangObjs.Add(new LabelLang(this.groupBox9, "系统运行", "System State"));

                //放电中,充电中,运行状态
                lableLangObjs.Add(new LabelLang(this.label34, "放电状态", "Discharge"));
                // The running-state labels (discharge, charge and run state) are registered as a
                // group that sits next to each other. The same three appear together in the second
                // block.
                lableLangObjs.Add(new LabelLang(this.label32, "充电状态", "Charging"));
                lableLangObjs.Add(new LabelLang(this.label74, "运行状态", "Runing"));
                
                //wakup reason
                lableLangObjs.Add(new LabelLang(this.label283, "唤醒原因", "Wakup"));
                //do1,do2
                lableLangObjs.Add(new LabelLang(this.label163, "DO1状态", "DO1"));
                // DO1 and DO2 each take a separate entry. The Chinese texts add the word for
                // state, while the English ones keep the bare output name.
                lableLangObjs.Add(new LabelLang(this.label164, "DO2状态", "DO2"));
                //SOC LED
                lableLangObjs.Add(new LabelLang(this.label166, "电量灯", "Soc Led"));
                //CAN和485状态
                
                lableLangObjs.Add(new LabelLang(this.label280, "485状态", "RS485"));
                // RS485 and CAN status labels. The English texts are the interface names alone.
                lableLangObjs.Add(new LabelLang(this.label254, "CAN状态", "CAN"));

                //蜂鸣器状态
                lableLangObjs.Add(new LabelLang(this.label281, "蜂鸣器状态", "Beep"));
                // label90 is paired with the English "SW Config". Its entry follows the beeper
                // status label instead of the switch-type label further down.
                lableLangObjs.Add(new LabelLang(this.label90, "充放条件", "SW Config"));
                //ao输出
                lableLangObjs.Add(new LabelLang(this.label165, "AO输出", "AO Output"));
                //均衡模式状态
                lableLangObjs.Add(new LabelLang(this.label246, "均衡模式", "Balance"));
                //按键状态
                lableLangObjs.Add(new LabelLang(this.label250, "按键状态", "Key State"));
                //保护状态
                lableLangObjs.Add(new LabelLang(this.label285, "保护状态", "Protect"));

                //load det态
                //charg det态
                lableLangObjs.Add(new LabelLang(this.label134, "负载接入", "DetLoad"));
                // Load-detect and charge-detect labels come as a pair. The English texts use the
                // DetLoad and DetCharg forms.
                lableLangObjs.Add(new LabelLang(this.label247, "充电接入", "DetCharg"));
                // label252 pairs the Chinese for manual control with "Manual". In the second block
                // the first text is also "Manual".
                lableLangObjs.Add(new LabelLang(this.label252, "手动控制", "Manual"));

                //系统运行时，需要屏蔽温度故障
                lableLangObjs.Add(new LabelLang(this.label286, "屏蔽温度故障", "IgnoreTmpWarn"));

                //group 状态
                lableLangObjs.Add(new LabelLang(this.groupBox21, "报警状态", "Alarm State"));
                // groupBox21 and groupBox4 receive identical text pairs. Each control needs its
                // own entry even when its caption matches another control's, since an entry names
                // exactly one control.
                lableLangObjs.Add(new LabelLang(this.groupBox4, "报警状态", "Alarm State"));
                //单体过压，单体欠压，单体储运触发电压
                lableLangObjs.Add(new LabelLang(this.label16, "单体过压报警", "Cell OV"));
                // The cell under-voltage alarm label follows the over-voltage one. The
                // storage-mode trigger label comes next with the English text "Extreme UV".
                lableLangObjs.Add(new LabelLang(this.label18, "单体欠压报警", "Cell UV"));
                lableLangObjs.Add(new LabelLang(this.label112, "储运模式触发", "Extreme UV"));

                //整组过压，整组欠压
                lableLangObjs.Add(new LabelLang(this.label20, "总体过压报警", "Total OV"));
                // Pack-level over- and under-voltage alarm labels are kept separate from the
                // per-cell ones above. The English texts prefix them with "Total".
                lableLangObjs.Add(new LabelLang(this.label21, "总体欠压报警", "Total UV"));

                //充电过流， 放电过流1 2 
                lableLangObjs.Add(new LabelLang(this.label28, "充电过流报警", "Chrg OC"));
                // Discharge over-current takes two labels, numbered 1 and 2, so both English texts
                // carry the number to tell them apart.
                lableLangObjs.Add(new LabelLang(this.label29, "放电过流1报警", "DisChrg OC1"));
                lableLangObjs.Add(new LabelLang(this.label140, "放电过流2报警", "DisChrg OC2"));
                // label138 is paired with "Scd" in both blocks as its English text.
                lableLangObjs.Add(new LabelLang(this.label138, "短路状态", "Scd"));

                //充电高温，充电低温
                lableLangObjs.Add(new LabelLang(this.label137, "高温报警（充电）", "Chrg OT"));
                // The charge under-temperature label is followed by two entries outside the
                // temperature set. These are the lock status label, label113_devLock, and the
                // pre-charge label43.
                lableLangObjs.Add(new LabelLang(this.label136, "低温报警（充电）", "Chrg UT"));
                lableLangObjs.Add(new LabelLang(this.label113_devLock, "锁状态", "Lock Status"));
                // label43's English text is "Pre-Discharge", while its Chinese text reads as a
                // pre-charge state. Both strings go into the entry as written.
                lableLangObjs.Add(new LabelLang(this.label43, "预充状态", "Pre-Discharge"));

                //放电高温，放电低温
                lableLangObjs.Add(new LabelLang(this.label24, "高温报警（放电）", "DisChrg OT"));
                // Discharge temperature alarms mirror the charge ones at 96–97, with "DisChrg" in
                // place of "Chrg" in the English texts.
                lableLangObjs.Add(new LabelLang(this.label25, "低温报警（放电）", "DisChrg UT"));

                //MOS高温
                //OV_Full_BATTERY
                //DSG_Full_BATTERY
                lableLangObjs.Add(new LabelLang(this.label92,  "MOS高温报警", "MOS OT"));
                // The full and empty flags are registered right after the MOS over-temperature
                // label. Their English texts are "Battery Full" and "Battery Empty".
                lableLangObjs.Add(new LabelLang(this.label139, "充满标志", "Battery Full"));
                lableLangObjs.Add(new LabelLang(this.label91,  "放空标志", "Battery Empty"));
                // The hardware-detected over- and under-voltage labels use the "Hw" prefix to keep
                // them apart from the software alarm labels at 81–82.
                lableLangObjs.Add(new LabelLang(this.label142, "硬件检测单串过压", "Hw OV"));
                lableLangObjs.Add(new LabelLang(this.label141, "硬件检测单串欠压", "Hw UV"));
                // This run of invalid-state labels (EE, Hw, V, T and C) ends with the low-SOC
                // label at 118. Three of them are fields named lab_Vol, lab_Tmp and lab_Contact
                // rather than numbered labels.
                lableLangObjs.Add(new LabelLang(this.label143, "读写失效", "EE Invalid"));
                lableLangObjs.Add(new LabelLang(this.label144, "硬件检测失效", "Hw Invalid"));
                lableLangObjs.Add(new LabelLang(this.lab_Vol, "电压失效状态", "V Invalid"));
                lableLangObjs.Add(new LabelLang(this.lab_Tmp, "温度失效状态", "T Invalid"));
                // lab_Contact carries the current-invalid texts. Its English text is "C Invalid",
                // and the Chinese text names current.
                lableLangObjs.Add(new LabelLang(this.lab_Contact, "电流失效状态", "C Invalid"));
                // label86 closes the alarm labels before the real-time group starts.
                lableLangObjs.Add(new LabelLang(this.label86, "低SOC状态", "Low Soc"));

                // groupBox5 opens the real-time values. Its labels run from here to the
                // charge-request and role labels at 145–146.
                lableLangObjs.Add(new LabelLang(this.groupBox5, "实时信息", "Real-time Info"));
                // SOC and SOH labels use the same string in both positions of the pair, so their
                // entries carry no text that differs by language.
                lableLangObjs.Add(new LabelLang(this.label45, "SOC", "SOC"));
                lableLangObjs.Add(new LabelLang(this.label159, "SOH", "SOH"));
                //功率
                lableLangObjs.Add(new LabelLang(this.label89, "功率", "Power"));
                //容量
                lableLangObjs.Add(new LabelLang(this.label4, "容量", "Cap"));
                //电流
                lableLangObjs.Add(new LabelLang(this.label2, "电流值", "Current"));
                // The total-voltage label is paired with "SysVol". The once-capacity label that
                // follows is paired with "OnceCap".
                lableLangObjs.Add(new LabelLang(this.label41, "总电压", "SysVol"));
                lableLangObjs.Add(new LabelLang(this.label126, "本次电量", "OnceCap"));
                //压差
                lableLangObjs.Add(new LabelLang(this.label161, "电芯压差", "VolDiff"));

                // label125 is paired with "Learns", and the learn-state label at 144 is paired
                // with "CapLearn". They are two separate controls.
                lableLangObjs.Add(new LabelLang(this.label125, "学习次数", "Learns"));

                //循环次数， 剩余容量， 额定容量， 加热状态
                lableLangObjs.Add(new LabelLang(this.label83, "循环次数", "Cycles"));
                // Remaining and rated capacity labels come first. Then come remaining charge and
                // remaining discharge, and after them the heat, current-limit, learn and
                // charge-request states.
                lableLangObjs.Add(new LabelLang(this.label88, "剩余电量", "RemCap"));
                lableLangObjs.Add(new LabelLang(this.label6, "额定容量", "RateCap"));
                lableLangObjs.Add(new LabelLang(this.label85, "剩余充电", "RemChrg"));
                lableLangObjs.Add(new LabelLang(this.label62, "剩余放电", "RemDsg"));
                lableLangObjs.Add(new LabelLang(this.label78, "加热状态", "Heat"));
                lableLangObjs.Add(new LabelLang(this.label311, "限流状态", "LimitC"));
                lableLangObjs.Add(new LabelLang(this.label100, "学习状态", "CapLearn"));
                lableLangObjs.Add(new LabelLang(this.label297, "充电请求", "ReqCurt"));
                // NemiRole_label315 is a different field from reqCC_label315 despite the shared
                // number. Each has its own entry.
                lableLangObjs.Add(new LabelLang(this.NemiRole_label315, "Nemi主从", "NemiRole"));

                //devType, hanwareType
                lableLangObjs.Add(new LabelLang(this.label10, "产品型号", "DevType"));
                // The product-type and hardware-type labels are registered before the device-info
                // group box they follow on screen.
                lableLangObjs.Add(new LabelLang(this.label70, "硬件型号", "HwType"));

                //设置信息
                lableLangObjs.Add(new LabelLang(this.groupBox3, "设备信息", "Device Info"));
                // The four version labels (software, hardware, boot and Modbus) are registered in
                // a row under groupBox3.
                lableLangObjs.Add(new LabelLang(this.label8, "软件版本", "SwVer"));
                lableLangObjs.Add(new LabelLang(this.label9, "硬件版本", "HwVer"));
                lableLangObjs.Add(new LabelLang(this.label22, "BOOT版本", "BootVer"));
                lableLangObjs.Add(new LabelLang(this.label240, "Modbus版本", "ModbusVer"));

                // The SA address, cell count, temperature-sensor count, reset count and battery
                // type labels come here. Their English texts are short tags such as "CellsNum" and
                // "TmpNum".
                lableLangObjs.Add(new LabelLang(this.label30, "SA地址", "SA"));
                lableLangObjs.Add(new LabelLang(this.label26, "电池串数", "CellsNum"));
                lableLangObjs.Add(new LabelLang(this.label27, "温度个数", "TmpNum"));
                lableLangObjs.Add(new LabelLang(this.label42, "重启次数", "ResetTime"));
                lableLangObjs.Add(new LabelLang(this.label61, "电池类型", "BatteryType"));
                
                // The protocol labels for RS485, TTL and CAN, plus the CAN baud label. The same
                // four labels reappear in the second block with shorter first texts.
                lableLangObjs.Add(new LabelLang(this.label223, "485协议", "RS485 Proto"));
                lableLangObjs.Add(new LabelLang(this.label54, "TTL协议", "TTL Proto"));
                lableLangObjs.Add(new LabelLang(this.label225, "CAN协议", "CAN Proto"));
                lableLangObjs.Add(new LabelLang(this.label227, "CAN波特率", "CAN baud"));


                // ReserveLabel carries the communication-wakeup texts. It is registered by that
                // field name like any numbered label.
                lableLangObjs.Add(new LabelLang(this.ReserveLabel, "通讯唤醒", "CommWakup"));
                lableLangObjs.Add(new LabelLang(this.label56, "按键唤醒", "ButtonWakup"));
                // label68 here and label79 at 265 share the same text pair. One sits with the
                // device info and the other with the settings.
                lableLangObjs.Add(new LabelLang(this.label68, "灯板类型", "SocLedType"));
                //回路类型：ntc输入或开关输入
                lableLangObjs.Add(new LabelLang(this.label238, "回路类型", "SwType"));

                // The timed-wakeup, idle-sleep and LED-off labels describe time settings. Their
                // English texts drop the units.
                lableLangObjs.Add(new LabelLang(this.label60, "定时唤醒时间", "TimedWakup"));
                lableLangObjs.Add(new LabelLang(this.label107, "空闲休眠时间", "IdleSleep"));
                lableLangObjs.Add(new LabelLang(this.label284, "灯板熄灭时间", "SocLedOff"));
                lableLangObjs.Add(new LabelLang(this.groupBox26, "设备信息", "DevInfo"));
                // The SN, name, production date, run time and RTC time labels belong to the
                // groupBox26 device-info area registered just above them.
                lableLangObjs.Add(new LabelLang(this.label5, "SN", "SN"));
                lableLangObjs.Add(new LabelLang(this.label80, "设备名", "Name"));
                lableLangObjs.Add(new LabelLang(this.label12, "生产日期", "ProdDate"));
                lableLangObjs.Add(new LabelLang(this.label3, "运行时长", "RunTime"));
                lableLangObjs.Add(new LabelLang(this.rtc_label300, "RTC时间", "RtcTime"));

                // The build-date and firmware UNIID labels follow the RTC time label.
                // uniId_label297 is a different field from label297 at 145.
                lableLangObjs.Add(new LabelLang(this.label87, "构建日期", "BuildDate"));
                lableLangObjs.Add(new LabelLang(this.uniId_label297, "固件UNIID", "FW UNIID"));

                // groupBox27 and label1 cover the communication area. The serial-port label is
                // paired with "Serial".
                lableLangObjs.Add(new LabelLang(this.groupBox27, "通讯", "Comm"));
                lableLangObjs.Add(new LabelLang(this.label1, "串口", "Serial"));

                //parameter set
                lableLangObjs.Add(new LabelLang(this.groupBox6, "参数状态", "Param State"));
                // The parameter-state labels come in alarm/recover pairs for each limit: cell
                // voltage, pack voltage, charge and discharge temperature. The English texts end
                // in "Alarm" or "Rec" to match.
                lableLangObjs.Add(new LabelLang(this.label40, "单体过压报警", "CellOVAlarm"));
                lableLangObjs.Add(new LabelLang(this.label7,  "单体过压恢复", "CellOVRec"));
                lableLangObjs.Add(new LabelLang(this.label13, "单体欠压报警", "CellUVAlarm"));
                lableLangObjs.Add(new LabelLang(this.label14, "单体欠压恢复", "CellUVRec"));
                lableLangObjs.Add(new LabelLang(this.label11, "总体过压报警", "TotalOVAlarm"));
                lableLangObjs.Add(new LabelLang(this.label15, "总体过压恢复", "TotalOVRec"));
                lableLangObjs.Add(new LabelLang(this.label17, "总体欠压报警", "TotalUVAlarm"));
                lableLangObjs.Add(new LabelLang(this.label19, "总体欠压恢复", "TotalUVRec"));
                // Charge temperature alarm/recover labels. The English texts follow the same
                // "Chrg" naming as the status labels at 96–97.
                lableLangObjs.Add(new LabelLang(this.label39, "充电过温报警", "ChrgOTAlarm"));
                lableLangObjs.Add(new LabelLang(this.label38, "充电过温恢复", "ChrgOTRec"));
                lableLangObjs.Add(new LabelLang(this.label37, "充电欠温报警", "ChrgUTAlarm"));
                lableLangObjs.Add(new LabelLang(this.label36, "充电欠温恢复", "ChrgUTRec"));
                // The discharge temperature labels run from label153 down to label150, in the
                // reverse of their numeric order.
                lableLangObjs.Add(new LabelLang(this.label153, "放电过温报警", "DisChrgOTAlarm"));
                lableLangObjs.Add(new LabelLang(this.label152, "放电过温恢复", "DisChrgOTRec"));
                lableLangObjs.Add(new LabelLang(this.label151, "放电欠温报警", "DisChrgUTAlarm"));
                lableLangObjs.Add(new LabelLang(this.label150, "放电欠温恢复", "DisChrgUTRec"));
                // The over-current alarm and warning labels for discharge and charge come next.
                // The two warning labels use the "Warn" suffix in English.
                lableLangObjs.Add(new LabelLang(this.label35, "放电过流报警", "DisChrgOCAlarm"));
                lableLangObjs.Add(new LabelLang(this.label33, "充电过流报警", "ChrgOCAlarm"));
                lableLangObjs.Add(new LabelLang(this.label203, "放电过流预警", "DisChrgOCWarn"));
                lableLangObjs.Add(new LabelLang(this.label244, "充电过流预警", "ChrgOCWarn"));
                // The MOS over-temperature label is followed by the two balance-start labels.
                // Their English texts are "BalceEnVol" and "BalceEnDiffVol", and the same strings
                // appear again for label183 and label182 at 247–248.
                lableLangObjs.Add(new LabelLang(this.label99, "MOS过温报警","MOS Alarm"));
                lableLangObjs.Add(new LabelLang(this.label98, "均衡开启电压", "BalceEnVol"));
                lableLangObjs.Add(new LabelLang(this.label97, "均衡开启压差", "BalceEnDiffVol"));
                //电流系数
                lableLangObjs.Add(new LabelLang(this.label64, "电流校准斜率", "CurrentGain"));
                //电流偏移量
                lableLangObjs.Add(new LabelLang(this.label63, "电流校准偏移量", "CurrentOffset"));
                //储运电压
                lableLangObjs.Add(new LabelLang(this.label154, "储运触发电压", "UvKillVol"));
                //充满保护电压
                lableLangObjs.Add(new LabelLang(this.label156, "充满保护总电压", "OvFullVol"));
                //参数锁定
                lableLangObjs.Add(new LabelLang(this.label101,"参数配置锁定", "Param Locked"));

                //acc2 cfg, do1cfg, do2cfg
                lableLangObjs.Add(new LabelLang(this.label226, "ACC2设置", "ACC2 Cfg"));
                // DO1 and DO2 configuration labels follow the ACC2 one. They are distinct from the
                // DO1/DO2 state labels at 47–48.
                lableLangObjs.Add(new LabelLang(this.label224, "DO1设置", "DO1 Cfg"));
                lableLangObjs.Add(new LabelLang(this.label239, "DO2设置", "DO2 Cfg"));

                //参数设置
                lableLangObjs.Add(new LabelLang(this.groupBox28, "基本参数修改", "BaseParam Set"));
                // groupBox28 holds the editable base parameters. Each value label here has a
                // matching English short tag such as "OV" or "TotalOV".
                lableLangObjs.Add(new LabelLang(this.label216, "单体过压值", "OV"));
                lableLangObjs.Add(new LabelLang(this.label210, "单体欠压值", "UV"));
                lableLangObjs.Add(new LabelLang(this.label214, "总体过压值", "TotalOV"));
                lableLangObjs.Add(new LabelLang(this.label212, "总体欠压值", "TotalUV"));
                // The charge and discharge temperature value labels. They are numbered 200 down to
                // 176, in no single numeric order.
                lableLangObjs.Add(new LabelLang(this.label200, "充电过温值", "ChrgOT"));
                lableLangObjs.Add(new LabelLang(this.label198, "充电低温值", "ChrgUT"));
                lableLangObjs.Add(new LabelLang(this.label178, "放电过温值", "DischrgOT"));
                lableLangObjs.Add(new LabelLang(this.label176, "放电低温值", "DischrgUT"));
                // The discharge and charge over-current value labels, then MOS over-temperature
                // and the two balance-start values.
                lableLangObjs.Add(new LabelLang(this.label191, "放电过流值", "DischrgOC"));
                lableLangObjs.Add(new LabelLang(this.label187, "充电过流值", "ChrgOC"));
                lableLangObjs.Add(new LabelLang(this.label185, "MOS过温值", "MosOT"));
                lableLangObjs.Add(new LabelLang(this.label183, "均衡开启电压", "BalceEnVol"));
                lableLangObjs.Add(new LabelLang(this.label182, "均衡开启压差", "BalceEnDiffVol"));

                // groupBox7 and groupBox10 (at 281) get the same text pair, "System Settings" in
                // English.
                lableLangObjs.Add(new LabelLang(this.groupBox7, "系统设置", "System Settings"));

                lableLangObjs.Add(new LabelLang(this.label205, "SA地址", "SA Addr"));
                lableLangObjs.Add(new LabelLang(this.label221, "设备名称", "Name"));
                // label222 is the device password caption. Only the caption text is registered
                // here; the password value itself is not involved.
                lableLangObjs.Add(new LabelLang(this.label222, "设备密码", "Password"));
                lableLangObjs.Add(new LabelLang(this.label217, "电池串数", "CellsNum"));
                lableLangObjs.Add(new LabelLang(this.label208, "电池类型", "BatteryType"));
                // The SOC, capacity, beep, key type and LED type setting labels. The English texts
                // are single tags.
                lableLangObjs.Add(new LabelLang(this.label206, "SOC设置", "Soc"));
                //平均容量
                lableLangObjs.Add(new LabelLang(this.label207, "容量设置", "RateCap"));
                //蜂鸣器功能
                lableLangObjs.Add(new LabelLang(this.label218, "蜂鸣器功能", "Beep"));
                //回路输入
                lableLangObjs.Add(new LabelLang(this.label108, "按键类型", "KeyType"));
                //灯类型
                lableLangObjs.Add(new LabelLang(this.label79, "灯板类型", "SocLedType"));

                 //CAN proto
                lableLangObjs.Add(new LabelLang(this.label243, "CAN协议", "CAN Proto"));
                // CAN baud and RS485 protocol labels for the settings page. They are separate
                // controls from the info-page labels at 165–168.
                lableLangObjs.Add(new LabelLang(this.label111, "CAN波特率", "CAN baud"));
                //RS485 proto 
                lableLangObjs.Add(new LabelLang(this.label46, "RS485协议", "RS485 Proto"));
                //电压校准
                lableLangObjs.Add(new LabelLang(this.label94, "压差校准", "Cali VolDiff"));
                // label300_socGain, label307 and the limit-current labels use fields that mix a
                // name with a number. Any rename in the designer must be mirrored here and in the
                // second block.
                lableLangObjs.Add(new LabelLang(this.label300_socGain, "电量校准系数", "Cali SocGain"));
                lableLangObjs.Add(new LabelLang(this.label307, "循环次数", "Recycle"));
                lableLangObjs.Add(new LabelLang(this.limitcm_label320, "限流模式", "LimitCMode"));
                lableLangObjs.Add(new LabelLang(this.limitcl_label317, "限流档位", "LimitCLevel"));
                // reqCC_label315 sits here in this block. In the second block it is registered
                // among the real-time labels instead.
                lableLangObjs.Add(new LabelLang(this.reqCC_label315, "充电系数", "reqCC gain"));

                //system
                lableLangObjs.Add(new LabelLang(this.groupBox10, "系统设置", "System Settings"));
                // The low-voltage beep labels: the enable warning, the voltage value and the SOC
                // value.
                lableLangObjs.Add(new LabelLang(this.label162, "低电蜂鸣告警", "UVBeep Warn"));
                lableLangObjs.Add(new LabelLang(this.label51, "低电压蜂鸣值", "UVBeep Vol"));
                lableLangObjs.Add(new LabelLang(this.label160, "低SOC蜂鸣值", "UVBeep Soc"));
                
                // label290 repeats the idle-sleep meaning of label107 at 178 with a different
                // English text, "Idle2Sleep".
                lableLangObjs.Add(new LabelLang(this.label290, "空闲休眠时间", "Idle2Sleep"));
               
               
                // Every button from here to 330 gets the same pair, the Chinese word for set and
                // "Set". Each still needs its own Add, because an entry names one control.
                lableLangObjs.Add(new LabelLang(this.idleTime_button5, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraOvSet_button5, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraUvSet_button6, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraSumOvSet_button5, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraSumUvSet_button6, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraOtChrgSet_button7, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraUvChrgSet_button9, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraOtDsgSet_button10, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraUtDsgSet_button11, "设置", "Set"));
                // paraOcDsg1_button12 and paraOcChrg_button13 are the over-current set buttons.
                // They take the same texts as the rest.
                lableLangObjs.Add(new LabelLang(this.paraOcDsg1_button12, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraOcChrg_button13, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraOtMosSet_button14, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraBalaEnVolSet_button17, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraBalaEnDiffSet_button18, "设置", "Set"));
                // The system-setting buttons for SA, name, password, cell count and battery type.
                // Each is registered with the shared set text.
                lableLangObjs.Add(new LabelLang(this.paraSaSet_button20, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraDevName_button23, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraDevPwdSet_button24, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraCellNumSet_button25, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraBatTypeSet_button26, "设置", "Set"));

                // The buttons for SOC, capacity, beep, key type, panel type, CAN protocol, CAN
                // baud and protocol.
                lableLangObjs.Add(new LabelLang(this.paraSocSet_button27, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraRateCapSet_button28, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraBeepEnSet_button29, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraKeyTypeSet_button30, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraPanelTypeSet_button31, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraCanProtoSet_button5, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraCanBaudSet_button32, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.protoSet_button5, "设置", "Set"));

                // The three buttons whose names start with paraUs also take the shared pair.
                lableLangObjs.Add(new LabelLang(this.paraUsEnModeSet_button33, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraUsVolSet_button34, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraUsSocSet_button35, "设置", "Set"));
 
                lableLangObjs.Add(new LabelLang(this.packSN_button5, "设置", "Set"));
                           
                // button5 and button6_socGain get the set texts here. button6 without a suffix is
                // a different control, registered at 465 with the RTC sync texts.
                lableLangObjs.Add(new LabelLang(this.button5, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.button6_socGain, "设置", "Set"));

                // The recycle, limit-mode, limit-level and reqCC set buttons close the button run.
                lableLangObjs.Add(new LabelLang(this.Recycle_button7,  "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.limitcm_button7,  "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.limitcl_button10, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.reqCC_button7, "设置", "Set"));


                // groupBox31 groups the DO and ACC2 configuration. Its labels are registered in
                // two matching sets of four for DO1 and DO2.
                lableLangObjs.Add(new LabelLang(this.groupBox31, "参数配置", "Param Config"));
                

                // The DO1 function, logic choice, value and output labels. The DO2 set at 341–344
                // uses the same texts with the number changed.
                lableLangObjs.Add(new LabelLang(this.label145, "DO1功能-SOC", "DO1 Function-SOC"));
                lableLangObjs.Add(new LabelLang(this.label127, "逻辑选择", "Logical Choice"));
                lableLangObjs.Add(new LabelLang(this.label133, "值", "Value"));
                lableLangObjs.Add(new LabelLang(this.label146, "输出控制", "Output Control"));

                lableLangObjs.Add(new LabelLang(this.label148, "DO2功能-SOC", "DO2 Function-SOC"));
                lableLangObjs.Add(new LabelLang(this.label149, "逻辑选择", "Logical Choice"));
                lableLangObjs.Add(new LabelLang(this.label155, "值", "Value"));
                // label157's English text is "Control Output", while its DO1 counterpart label146
                // uses "Output Control". Both strings go into their entries as written.
                lableLangObjs.Add(new LabelLang(this.label157, "控制输出", "Control Output"));

                // The ACC2, CAN baud, SA address and idle-standby setting labels. Their write
                // buttons appear at 405–408.
                lableLangObjs.Add(new LabelLang(this.label158, "ACC2设置", "ACC2 Setting"));
                lableLangObjs.Add(new LabelLang(this.label132, "CAN波特率设置", "CANBaud Setting"));
                lableLangObjs.Add(new LabelLang(this.label147, "SA地址设置", "SA Addr Setting"));
                lableLangObjs.Add(new LabelLang(this.label129,"空闲进待机时间", "Idle Standy Time"));

               
                // The import/export group and its three buttons. The buttons' texts name the
                // export, open-config and import actions.
                lableLangObjs.Add(new LabelLang(this.groupBox11, "配置导入导出", "Import and Export Param"));
                lableLangObjs.Add(new LabelLang(this.exportPa_button4, "导出配置", "ExportPa"));
                lableLangObjs.Add(new LabelLang(this.openCfg_button1, "配置文件", "OpenCfg"));
                lableLangObjs.Add(new LabelLang(this.importPa_button6, "导入配置", "ImportPa"));
                

                //预警状态
                lableLangObjs.Add(new LabelLang(this.label215, "单体过压恢复值", "CellOTRecover"));
                lableLangObjs.Add(new LabelLang(this.label209, "单体欠压恢复值", "CellUVRecover"));
                lableLangObjs.Add(new LabelLang(this.label213, "总体过压恢复值", "OverallOVRecover"));
                lableLangObjs.Add(new LabelLang(this.label211, "总体欠压恢复值", "OverallUVRecover"));
                lableLangObjs.Add(new LabelLang(this.label199, "充电过温恢复值", "ChgOTRecover"));
                lableLangObjs.Add(new LabelLang(this.label197, "充电低温恢复值", "ChgUTRecover"));
                lableLangObjs.Add(new LabelLang(this.label177, "放电过温恢复值", "DisChgOTRecover"));
                lableLangObjs.Add(new LabelLang(this.label175, "放电低温恢复值", "DisChgUTRecover"));
                // The MOS recover label and the two over-current pre-warning value labels end the
                // recover set.
                lableLangObjs.Add(new LabelLang(this.label81,  "MOS过温恢复值", "MOS Recover"));
                lableLangObjs.Add(new LabelLang(this.label233, "充电过流预警值", "ChgOCPre"));
                lableLangObjs.Add(new LabelLang(this.label242, "放电过流预警值", "DisChgOCPre"));

                // groupBox19 and its pre-alarm status labels. The English texts each end in
                // "PreAlarm".
                lableLangObjs.Add(new LabelLang(this.groupBox19, "预警状态", "PreAlarm State"));
                lableLangObjs.Add(new LabelLang(this.label245, "单体过压预警", "CellOVPreAlarm"));
                lableLangObjs.Add(new LabelLang(this.label249, "总电压过压预警", "OverallOVPreAlarm"));
                lableLangObjs.Add(new LabelLang(this.label260, "充电过流预警", "ChgOCPreAlarm"));
                lableLangObjs.Add(new LabelLang(this.label287, "高温预警(充电)", "ChgOTPreAlarm"));
                lableLangObjs.Add(new LabelLang(this.label288, "低温预警(充电)", "ChgUTPreAlarm"));
                lableLangObjs.Add(new LabelLang(this.label241, "单体欠压预警", "CellUVPreAlarm"));
                lableLangObjs.Add(new LabelLang(this.label251, "总体欠压预警", "OverallUVPreAlarm"));
                lableLangObjs.Add(new LabelLang(this.label253, "放电过流预警", "DisChgOCPreAlarm"));
                lableLangObjs.Add(new LabelLang(this.label248, "高温预警(放电)", "DisChgOTPreAlarm"));
                // utDsgNotice_label243 is a different field from label243 at 268. Each keeps its
                // own entry.
                lableLangObjs.Add(new LabelLang(this.utDsgNotice_label243, "低温预警(放电)", "DisChgUTPreAlarm"));
            

                // The test items group. The LED, charge-contactor, discharge-contactor, DO1 and
                // DO2 setting labels come first.
                lableLangObjs.Add(new LabelLang(this.groupBox33, "测试项", "Test"));
                lableLangObjs.Add(new LabelLang(this.label117, "LED灯设置", "LED Lights Setting"));
                lableLangObjs.Add(new LabelLang(this.label105, "充电接触器设置", "ChgCont Setting"));
                lableLangObjs.Add(new LabelLang(this.label109, "放电接触器设置", "DisChgCont Setting"));
                lableLangObjs.Add(new LabelLang(this.label123, "DO1设置", "DO1 Setting"));
                lableLangObjs.Add(new LabelLang(this.label124, "DO2设置", "DO2 Setting"));
                // The exit-test button and the all-on and all-off LED buttons.
                lableLangObjs.Add(new LabelLang(this.exitTest_button12, "退出测试", "Exit Test"));
                lableLangObjs.Add(new LabelLang(this.ledOn_button5, "全亮",  "LED On"));
                lableLangObjs.Add(new LabelLang(this.ledOff_button6, "全灭", "LED Off"));

                // button1 to button4 pair up as close/open for the two contactors. The DO buttons
                // below use the same Chinese words, but their English texts are "DO1On", "DO1Off"
                // and so on.
                lableLangObjs.Add(new LabelLang(this.button1, "吸合", "Suction"));
                lableLangObjs.Add(new LabelLang(this.button2, "断开", "Disconnect"));
                lableLangObjs.Add(new LabelLang(this.button3, "吸合", "Suction"));
                lableLangObjs.Add(new LabelLang(this.button4, "断开", "Disconnect"));
                lableLangObjs.Add(new LabelLang(this.do1On_button7, "吸合",  "DO1On"));
                lableLangObjs.Add(new LabelLang(this.do1Off_button9, "断开", "DO1Off"));
                lableLangObjs.Add(new LabelLang(this.do2On_button10, "吸合","DO2On"));
                lableLangObjs.Add(new LabelLang(this.do2Off_button11, "断开", "DO2Off"));
                // The DO1 and DO2 write buttons use the Chinese word for write, not for set, but
                // their English text is still "Set".
                lableLangObjs.Add(new LabelLang(this.do1set__button1, "写入", "Set"));
                lableLangObjs.Add(new LabelLang(this.do2Set_button5, "写入", "Set"));

                // The ACC2, CAN baud, SA and sleep-time write buttons pair the write word with
                // "Set", like 402–403.
                lableLangObjs.Add(new LabelLang(this.Acc2_button2, "写入",  "Set"));
                lableLangObjs.Add(new LabelLang(this.canBaud_button2, "写入",  "Set"));
                lableLangObjs.Add(new LabelLang(this.sa_button3, "写入",  "Set"));
                lableLangObjs.Add(new LabelLang(this.hk_sleepT_button3, "写入", "Set"));

                // The user-set buttons for the recover and pre-warning values all take the set
                // pair.
                lableLangObjs.Add(new LabelLang(this.userSetOvr_button5, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.userSetUvr_button6, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.userSetSumOvr_button7, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.userSetSumUvr_button14, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.userSetOtrChrg_button9, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.userSetUtrChrg_button10, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.userSetOtrDsg_button11, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.userSetUtrDsg_button12, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.userSetOtrMos_button13, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.userSetOcChrgNotice_button5, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.userSetOcDsgNotice_button6, "设置", "Set"));


               
                //升级固件
                lableLangObjs.Add(new LabelLang(this.groupBox16, "更新固件", "Upgrade Firmware"));
                // The firmware group's open-file and start buttons. btn_start shares the texts of
                // its group box, groupBox16.
                lableLangObjs.Add(new LabelLang(this.btn_open_file, "打开文件", "Open File"));
                lableLangObjs.Add(new LabelLang(this.btn_start, "更新固件", "Upgrade Firmware"));
                // label65's first text is a full sentence about reading the newest HEX file on the
                // path, while its English text is the short "Start Programming".
                lableLangObjs.Add(new LabelLang(this.label65, "点击”开始编程“，会自动读取路径下最新的HEX文件", "Start Programming"));

                //balance

                lableLangObjs.Add(new LabelLang(this.groupBox15, "静态均衡", "Static Balance"));
                // In label96's pair, the Chinese text ends in (mV) and the English text in (mA).
                // Each string goes in as written.
                lableLangObjs.Add(new LabelLang(this.label96, "静态均衡(mV)", "Set Vol(mA)"));
                lableLangObjs.Add(new LabelLang(this.label58, "静态均衡使能", "Static Balance Enable"));
                // MBSCMD_staticBala_button takes the static-balance enable text in Chinese and
                // "Set" in English.
                lableLangObjs.Add(new LabelLang(this.MBSCMD_staticBala_button, "静态均衡使能", "Set"));

            
                //电流校准
                lableLangObjs.Add(new LabelLang(this.groupBox29, "电流校准", "Current Cali"));
                // groupBox29 and groupBox22 share the current-calibration pair, and each is
                // registered separately.
                lableLangObjs.Add(new LabelLang(this.groupBox22, "电流校准", "Current Cali"));
                // The two calibration-step labels are A and B in Chinese and Step1 and Step2 in
                // English.
                lableLangObjs.Add(new LabelLang(this.label220, "电流校准A", "Cali Step1"));

                lableLangObjs.Add(new LabelLang(this.label219, "电流校准B", "Cali Step2"));

                lableLangObjs.Add(new LabelLang(this.label48, "电流斜率", "CurtGain"));
                lableLangObjs.Add(new LabelLang(this.label50, "电流偏移量", "CurtOffset"));
                // The displayed-current and real-current labels sit next to the single-point
                // calibrate button, realCurtCali_button5.
                lableLangObjs.Add(new LabelLang(this.label292, "当前电流值", "Display current"));

                lableLangObjs.Add(new LabelLang(this.label293, "实际电流值", "Real current"));

                lableLangObjs.Add(new LabelLang(this.realCurtCali_button5, "校准",   "Calibrate"));
                // The two step buttons show A or B in Chinese but "Set" in English, so the English
                // texts do not tell the buttons apart.
                lableLangObjs.Add(new LabelLang(this.MBSCMD_curtCaliStep1, "校准A", "Set"));
                lableLangObjs.Add(new LabelLang(this.MBSCMD_curtCaliStep2, "校准B", "Set"));
                // The gain and offset write buttons take the write/"Set" pair.
                lableLangObjs.Add(new LabelLang(this.curtCaliGain1_button, "写入", "Set"));
                lableLangObjs.Add(new LabelLang(this.curtCaliOff1_button, "写入", "Set"));


                // The action-item group holds the reboot, clear-run-time, factory-restore, lock
                // and unlock buttons. The names use both MBSCMD_ and BMSCMD_ prefixes, so search
                // for both when tracing a command button.
                lableLangObjs.Add(new LabelLang(this.groupBox12, "操作项", "Action Item"));
                lableLangObjs.Add(new LabelLang(this.MBSCMD_reBoot, "手动重启", "Reboot"));
                lableLangObjs.Add(new LabelLang(this.MBSCMD_clsRunTime, "一键清0", "Clear run time"));
                lableLangObjs.Add(new LabelLang(this.MBSCMD_revertPa, "恢复出厂设置", "Restore Param"));
                lableLangObjs.Add(new LabelLang(this.cfgLockEn_button1, "锁定参数配置", "Lock Param Config"));
                lableLangObjs.Add(new LabelLang(this.cfgLockDisEn_button2, "解锁参数配置", "Unlock Param Config"));
                lableLangObjs.Add(new LabelLang(this.BMSCMD_noDetTemp, "温度故障不检查", "noDetTemp"));
                // button6 is the RTC sync button. rtcClkCali_button7 and label301 complete the RTC
                // controls.
                lableLangObjs.Add(new LabelLang(this.button6, "同步RTC时间", "SYNC RTC"));
                lableLangObjs.Add(new LabelLang(this.rtcClkCali_button7, "校准RTC时钟", "CALI RTC"));
                lableLangObjs.Add(new LabelLang(this.label301, "RTC时钟", "RTC CLK"));


                //电池测试项
                lableLangObjs.Add(new LabelLang(this.groupBox8, "电池测试项", "Battery Test"));
                // The battery test buttons switch the charge and discharge paths and the beeper on
                // and off. The last one sends the storage mode command.
                lableLangObjs.Add(new LabelLang(this.BMSCMD_chrgOn, "充电回路开启", "ChrgOn"));
                lableLangObjs.Add(new LabelLang(this.BMSCMD_chrgOff, "充电回路关闭", "ChrgOff"));
                lableLangObjs.Add(new LabelLang(this.BMSCMD_dsgOn, "放电回路开启", "DisChrgOn"));
                lableLangObjs.Add(new LabelLang(this.BMSCMD_dsgOff, "放电回路关闭", "DisChrgOff"));
                lableLangObjs.Add(new LabelLang(this.BMSCMD_beepOn, "蜂鸣器响", "BeepOn"));
                lableLangObjs.Add(new LabelLang(this.BMSCMD_beepOff, "蜂鸣器灭", "BeepOff"));
                lableLangObjs.Add(new LabelLang(this.MBSCMD_intoSleep, "BMS进入储运", "BMS ShipMode"));

                // groupBox23 holds the custom-SN enable and value controls. caliVolsEn_button6 is
                // registered here as the enable's set button despite its name.
                lableLangObjs.Add(new LabelLang(this.groupBox23, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.label295, "自定义SN使能", "cuSnEn"));
                lableLangObjs.Add(new LabelLang(this.caliVolsEn_button6, "设置", "Set"));
                lableLangObjs.Add(new LabelLang(this.label294, "自定义SN", "customSN"));
                lableLangObjs.Add(new LabelLang(this.custionSN_button7, "设置", "Set"));
               

                //recordtimer
                lableLangObjs.Add(new LabelLang(this.groupBox18, "事件记录", "Record"));
                // The event-record group's run-time label and its clear and export buttons end
                // this block.
                lableLangObjs.Add(new LabelLang(this.label53, "运行时长", "Running Time"));

               
                lableLangObjs.Add(new LabelLang(this.evClear_button1, "清除", "Clear"));
                lableLangObjs.Add(new LabelLang(this.evRecord_button2, "导出事件", "Export"));
           
            }



            // Runs only when the flag is true, the opposite case of the block above. With
            // isYuenanLangLanguage true, the first if saw !true and was skipped, so this is the
            // only set the call adds besides the form's entry.
            if (isYuenanLangLanguage)
            {
                // The second strings in this block match the English texts of the first block.
                // Only the first texts change, to Vietnamese or to English tags.
                lableLangObjs.Add(new LabelLang(linkLabel2, "Hướng dẫn sử dụng", "using  instructions"));
                // linkLabel1 is registered only in this block. If either of its strings becomes
                // the link's Text, that string is what linkLabel1_LinkClicked hands to
                // Process.Start, so both must stay something the shell can open.
                lableLangObjs.Add(new LabelLang(linkLabel1, "www.partner-site.example", "www.vendor-site.example"));

                // Both strings of label289's pair are the same English word here.
                lableLangObjs.Add(new LabelLang(label289, "baud", "baud"));


                lableLangObjs.Add(new LabelLang(tabMonitorPage, "Monitor", "Monitor"));
                // The first texts for the tab pages here are Vietnamese, except for the monitor
                // page, which keeps "Monitor" in both places.
                lableLangObjs.Add(new LabelLang(tabParaSetPage, "Thông số", "ParaSet"));
                lableLangObjs.Add(new LabelLang(tabAdvanceSetPage, "Phần cứng&kiểm tra", "Upgrade&Test"));
                lableLangObjs.Add(new LabelLang(this.groupBox1, "Điện áp", "Voltage"));
                lableLangObjs.Add(new LabelLang(this.groupBox2, "Nhiệt độ", "current"));
                // The group box texts in this block sometimes end with a colon, which the first
                // block's texts do not.
                lableLangObjs.Add(new LabelLang(this.groupBox9, "Trạng thái hoạt động:", "System State"));

                //放电中,充电中,运行状态
                lableLangObjs.Add(new LabelLang(this.label34, "Đang xả", "Discharge"));
                lableLangObjs.Add(new LabelLang(this.label32, "Đang sạc", "Charging"));
                // Several status labels keep English words as their first text, so both strings of
                // the pair read the same.
                lableLangObjs.Add(new LabelLang(this.label74, "Running", "Runing"));

                //wakup reason
                lableLangObjs.Add(new LabelLang(this.label283, "Wakup", "Wakup"));
                //do1,do2
                lableLangObjs.Add(new LabelLang(this.label163, "DO1", "DO1"));
                lableLangObjs.Add(new LabelLang(this.label164, "DO2", "DO2"));
                //SOC LED
                lableLangObjs.Add(new LabelLang(this.label166, "SOC", "Soc Led"));
                //CAN和485状态

                lableLangObjs.Add(new LabelLang(this.label280, "485", "RS485"));
                // The interface labels use bare names such as "485" and "CAN" as their first
                // texts.
                lableLangObjs.Add(new LabelLang(this.label254, "CAN", "CAN"));

                //蜂鸣器状态
                lableLangObjs.Add(new LabelLang(this.label281, "Beep", "Beep"));
                lableLangObjs.Add(new LabelLang(this.label90, "SW", "SW Config"));
                //ao输出
                lableLangObjs.Add(new LabelLang(this.label165, "AO", "AO Output"));
                //均衡模式状态
                lableLangObjs.Add(new LabelLang(this.label246, "Cân bằng", "Balance"));
                //按键状态
                lableLangObjs.Add(new LabelLang(this.label250, "Key", "Key State"));
                //保护状态
                lableLangObjs.Add(new LabelLang(this.label285, "Bảo vệ", "Protect"));

                //load det态
                //charg det态
                lableLangObjs.Add(new LabelLang(this.label134, "Tải", "DetLoad"));
                lableLangObjs.Add(new LabelLang(this.label247, "Sạc", "DetCharg"));
                // The manual-control label has identical strings in both positions.
                lableLangObjs.Add(new LabelLang(this.label252, "Manual", "Manual"));

                //系统运行时，需要屏蔽温度故障
                lableLangObjs.Add(new LabelLang(this.label286, "Tmp", "IgnoreTmpWarn"));

                //group 状态
                lableLangObjs.Add(new LabelLang(this.groupBox21, "Cảnh báo", "Alarm State"));
                // groupBox21 and groupBox4 again share one pair, as in the first block.
                lableLangObjs.Add(new LabelLang(this.groupBox4, "Cảnh báo", "Alarm State"));
                //单体过压，单体欠压，单体储运触发电压
                lableLangObjs.Add(new LabelLang(this.label16, "Điện áp cell cao", "Cell OV"));
                lableLangObjs.Add(new LabelLang(this.label18, "Điện áp cell thấp", "Cell UV"));
                // The storage-mode trigger label takes a Vietnamese first text and keeps "Extreme
                // UV" as its second.
                lableLangObjs.Add(new LabelLang(this.label112, "Lưu - vận", "Extreme UV"));

                //整组过压，整组欠压
                lableLangObjs.Add(new LabelLang(this.label20, "V khối pin cao", "Total OV"));
                lableLangObjs.Add(new LabelLang(this.label21, "V khối pin thấp", "Total UV"));

                //充电过流， 放电过流1 2 
                lableLangObjs.Add(new LabelLang(this.label28, "Dòng sạc cao", "Chrg OC"));
                lableLangObjs.Add(new LabelLang(this.label29, "Quá dòng xả 1", "DisChrg OC1"));
                lableLangObjs.Add(new LabelLang(this.label140, "Quá dòng xả 2", "DisChrg OC2"));
                // The short-circuit label keeps "Scd" as its second text.
                lableLangObjs.Add(new LabelLang(this.label138, "Ngắn mạch", "Scd"));

                //充电高温，充电低温
                lableLangObjs.Add(new LabelLang(this.label137, "Nhiệt độ sạc cao", "Chrg OT"));
                lableLangObjs.Add(new LabelLang(this.label136, "Nhiệt độ sạc thấp", "Chrg UT"));
                lableLangObjs.Add(new LabelLang(this.label113_devLock, "Khóa", "Lock Status"));
                // The lock and pre-charge labels follow the charge temperature alarms here too, in
                // the same order as the first block.
                lableLangObjs.Add(new LabelLang(this.label43, "Tiền sạc", "Pre-Discharge"));

                //放电高温，放电低温
                lableLangObjs.Add(new LabelLang(this.label24, "Nhiệt độ xả cao", "DisChrg OT"));
                lableLangObjs.Add(new LabelLang(this.label25, "Nhiệt độ xả thấp", "DisChrg UT"));

                //MOS高温
                //OV_Full_BATTERY
                //DSG_Full_BATTERY
                lableLangObjs.Add(new LabelLang(this.label92, "Nhiệt độ MOS cao", "MOS OT"));
                // The full and empty flags and the hardware-detect labels take Vietnamese first
                // texts.
                lableLangObjs.Add(new LabelLang(this.label139, "Đã đầy điện", "Battery Full"));
                lableLangObjs.Add(new LabelLang(this.label91, "Hết điện", "Battery Empty"));
                lableLangObjs.Add(new LabelLang(this.label142, "Test quá áp cell", "Hw OV"));
                lableLangObjs.Add(new LabelLang(this.label141, "Test tụt áp cell", "Hw UV"));
                lableLangObjs.Add(new LabelLang(this.label143, "Ghi vào Invalid", "EE Invalid"));
                lableLangObjs.Add(new LabelLang(this.label144, "Hw không hợp lệ", "Hw Invalid"));
                lableLangObjs.Add(new LabelLang(this.lab_Vol, "V  không hợp lệ", "V Invalid"));
                lableLangObjs.Add(new LabelLang(this.lab_Tmp, "T không hợp lệ", "T Invalid"));
                lableLangObjs.Add(new LabelLang(this.lab_Contact, "Dòng điện Invalid", "C Invalid"));
                // The low-SOC label closes the alarm set in this block.
                lableLangObjs.Add(new LabelLang(this.label86, "SOC thấp", "Low Soc"));

                lableLangObjs.Add(new LabelLang(this.groupBox5, "Thông tin thực tế:", "Real-time Info"));
                lableLangObjs.Add(new LabelLang(this.label45, "SOC", "SOC"));
                lableLangObjs.Add(new LabelLang(this.label159, "SOH", "SOH"));
                //功率
                lableLangObjs.Add(new LabelLang(this.label89, "P", "Power"));
                //容量
                lableLangObjs.Add(new LabelLang(this.label4, "C", "Cap"));
                //电流
                lableLangObjs.Add(new LabelLang(this.label2, "I", "Current"));
                lableLangObjs.Add(new LabelLang(this.label41, "V", "SysVol"));
                lableLangObjs.Add(new LabelLang(this.label126, "C hiện tại", "OnceCap"));
                //压差
                lableLangObjs.Add(new LabelLang(this.label161, "Lệch áp", "VolDiff"));

                // The learn-count and cycle labels. label125 and label83 have different first
                // texts here.
                lableLangObjs.Add(new LabelLang(this.label125, "CK đã dùng", "Learns"));

                //循环次数， 剩余容量， 额定容量， 加热状态
                lableLangObjs.Add(new LabelLang(this.label83, "Chu kỳ", "Cycles"));
                lableLangObjs.Add(new LabelLang(this.label88, "C còn lại", "RemCap"));
                lableLangObjs.Add(new LabelLang(this.label6, "C danh định", "RateCap"));
                lableLangObjs.Add(new LabelLang(this.label85, "Điện cần sạc", "RemChrg"));
                lableLangObjs.Add(new LabelLang(this.label62, "Điện còn lại", "RemDsg"));
                lableLangObjs.Add(new LabelLang(this.label78, "TT nhiệt", "Heat"));
                // label100 comes before label311 here, the reverse of their order in the first
                // block. Entry order follows the Add calls.
                lableLangObjs.Add(new LabelLang(this.label100, "CapLearn", "CapLearn"));
                lableLangObjs.Add(new LabelLang(this.label297, "Yêu cầu sạc", "ReqCurt"));
                lableLangObjs.Add(new LabelLang(this.label311, "LimitC", "LimitC"));
                lableLangObjs.Add(new LabelLang(this.NemiRole_label315, "NemiRole", "NemiRole"));
                // reqCC_label315 is registered here among the real-time labels, and not near the
                // limit-current labels at 752–753.
                lableLangObjs.Add(new LabelLang(this.reqCC_label315, "reqCC Gain", "reqCC Gain"));

                //devType, hanwareType
                lableLangObjs.Add(new LabelLang(this.label10, "Model", "DevType"));
                // label10 and label70 both take "Model" as their first text, so only their second
                // texts differ.
                lableLangObjs.Add(new LabelLang(this.label70, "Model", "HwType"));

                //设置信息
                lableLangObjs.Add(new LabelLang(this.groupBox3, "Thông tin thiết bị", "Device Info"));
                lableLangObjs.Add(new LabelLang(this.label8, "Ver phần mềm", "SwVer"));
                lableLangObjs.Add(new LabelLang(this.label9, "Ver phần cứng", "HwVer"));
                lableLangObjs.Add(new LabelLang(this.label22, "Boot", "BootVer"));
                // The boot and Modbus version labels drop the word for version from their first
                // texts.
                lableLangObjs.Add(new LabelLang(this.label240, "Modbus", "ModbusVer"));

                lableLangObjs.Add(new LabelLang(this.label30, "SA", "SA"));
                lableLangObjs.Add(new LabelLang(this.label26, "Số cell", "CellsNum"));
                lableLangObjs.Add(new LabelLang(this.label27, "Số cảm biến T", "TmpNum"));
                lableLangObjs.Add(new LabelLang(this.label42, "Số lần reset", "ResetTime"));
                lableLangObjs.Add(new LabelLang(this.label61, "Loại cell", "BatteryType"));

                lableLangObjs.Add(new LabelLang(this.label223, "485", "RS485 Proto"));
                lableLangObjs.Add(new LabelLang(this.label54, "TTL", "TTL Proto"));
                lableLangObjs.Add(new LabelLang(this.label225, "CAN", "CAN Proto"));
                // The CAN baud label has identical strings.
                lableLangObjs.Add(new LabelLang(this.label227, "CAN baud", "CAN baud"));


                lableLangObjs.Add(new LabelLang(this.ReserveLabel, "CommWakup", "CommWakup"));
                lableLangObjs.Add(new LabelLang(this.label56, "ButtonWakup", "ButtonWakup"));
                // label68 and label79 (at 741) again share a first text.
                lableLangObjs.Add(new LabelLang(this.label68, "Loại LED", "SocLedType"));
                //回路类型：ntc输入或开关输入
                lableLangObjs.Add(new LabelLang(this.label238, "Loại công tắc", "SwType"));

                // The wakeup and sleep time labels keep their English tags in both positions.
                lableLangObjs.Add(new LabelLang(this.label60, "TimedWakup", "TimedWakup"));
                lableLangObjs.Add(new LabelLang(this.label107, "IdleSleep", "IdleSleep"));
                lableLangObjs.Add(new LabelLang(this.label284, "SocLedOff", "SocLedOff"));
                lableLangObjs.Add(new LabelLang(this.groupBox26, "Thông tin thiết bị", "DevInfo"));
                // The SN and name labels' first texts end in a colon.
                lableLangObjs.Add(new LabelLang(this.label5, "SN:", "SN"));
                lableLangObjs.Add(new LabelLang(this.label80, "Tên:", "Name"));
                lableLangObjs.Add(new LabelLang(this.label12, "Ngày/tháng", "ProdDate"));
                lableLangObjs.Add(new LabelLang(this.label3, "Thời gian", "RunTime"));
                // The RTC, build date and UNIID labels.
                lableLangObjs.Add(new LabelLang(this.rtc_label300, "RTC", "RtcTime"));

                lableLangObjs.Add(new LabelLang(this.label87, "Ngày tạo", "BuildDate"));
                lableLangObjs.Add(new LabelLang(this.uniId_label297, "UNIID", "FW UNIID"));

                lableLangObjs.Add(new LabelLang(this.groupBox27, "Giao tiếp", "Comm"));
                // The serial-port label uses "COM" as its first text.
                lableLangObjs.Add(new LabelLang(this.label1, "COM", "Serial"));

                //parameter set
                lableLangObjs.Add(new LabelLang(this.groupBox6, "Thông số trạng thái", "Param State"));
                // The parameter-state labels use the CB and PH prefixes in their first texts, in
                // the same alarm/recover pairs as the first block.
                lableLangObjs.Add(new LabelLang(this.label40, "CB V cell cao", "CellOVAlarm"));
                lableLangObjs.Add(new LabelLang(this.label7, "PH V cell cao", "CellOVRec"));
                lableLangObjs.Add(new LabelLang(this.label13, "CB V cell thấp", "CellUVAlarm"));
                lableLangObjs.Add(new LabelLang(this.label14, "PH V cell thấp", "CellUVRec"));
                lableLangObjs.Add(new LabelLang(this.label11, "CB V khối cao", "TotalOVAlarm"));
                lableLangObjs.Add(new LabelLang(this.label15, "PH V khối cao", "TotalOVRec"));
                lableLangObjs.Add(new LabelLang(this.label17, "CB V khối thấp", "TotalUVAlarm"));
                lableLangObjs.Add(new LabelLang(this.label19, "PH V khối thấp", "TotalUVRec"));
                lableLangObjs.Add(new LabelLang(this.label39, "CB T sạc cao", "ChrgOTAlarm"));
                lableLangObjs.Add(new LabelLang(this.label38, "PH T sạc cao", "ChrgOTRec"));
                lableLangObjs.Add(new LabelLang(this.label37, "CB T sạc thấp", "ChrgUTAlarm"));
                lableLangObjs.Add(new LabelLang(this.label36, "PH T sạc thấp", "ChrgUTRec"));
                lableLangObjs.Add(new LabelLang(this.label153, "CB T xả cao", "DisChrgOTAlarm"));
                lableLangObjs.Add(new LabelLang(this.label152, "PH T xả cao", "DisChrgOTRec"));
                lableLangObjs.Add(new LabelLang(this.label151, "CB T xả thấp", "DisChrgUTAlarm"));
                lableLangObjs.Add(new LabelLang(this.label150, "PH T xả thấp", "DisChrgUTRec"));
                lableLangObjs.Add(new LabelLang(this.label35, "CB dòng xả cao", "DisChrgOCAlarm"));
                lableLangObjs.Add(new LabelLang(this.label33, "CB dòng sạc cao", "ChrgOCAlarm"));
                // The pre-warning over-current labels use the PCB prefix.
                lableLangObjs.Add(new LabelLang(this.label203, "PCB I xả cao", "DisChrgOCWarn"));
                lableLangObjs.Add(new LabelLang(this.label244, "PCB I sạc cao", "ChrgOCWarn"));
                lableLangObjs.Add(new LabelLang(this.label99, "CB T MOS cao", "MOS Alarm"));
                lableLangObjs.Add(new LabelLang(this.label98, "V cân bằng", "BalceEnVol"));
                lableLangObjs.Add(new LabelLang(this.label97, "Vdiff cân bằng", "BalceEnDiffVol"));
                //电流系数
                lableLangObjs.Add(new LabelLang(this.label64, "CurrentGain", "CurrentGain"));
                //电流偏移量
                lableLangObjs.Add(new LabelLang(this.label63, "CurrentOffset", "CurrentOffset"));
                //储运电压
                lableLangObjs.Add(new LabelLang(this.label154, "UvKillVol", "UvKillVol"));
                //充满保护电压
                lableLangObjs.Add(new LabelLang(this.label156, "V bảo vệ sạc", "OvFullVol"));
                //参数锁定
                lableLangObjs.Add(new LabelLang(this.label101, "Param Locked", "Param Locked"));

                //acc2 cfg, do1cfg, do2cfg
                lableLangObjs.Add(new LabelLang(this.label226, "ACC2", "ACC2 Cfg"));
                // The DO1 and DO2 configuration labels use bare names.
                lableLangObjs.Add(new LabelLang(this.label224, "DO1", "DO1 Cfg"));
                lableLangObjs.Add(new LabelLang(this.label239, "DO2", "DO2 Cfg"));

                //参数设置
                lableLangObjs.Add(new LabelLang(this.groupBox28, "Cài đặt cơ bản", "BaseParam Set"));
                // The base-parameter value labels mirror 236–248, with Vietnamese first texts.
                lableLangObjs.Add(new LabelLang(this.label216, "V cell cao", "OV"));
                lableLangObjs.Add(new LabelLang(this.label210, "V cell thấp", "UV"));
                lableLangObjs.Add(new LabelLang(this.label214, "V khối cao", "TotalOV"));
                lableLangObjs.Add(new LabelLang(this.label212, "V khối thấp", "TotalUV"));
                lableLangObjs.Add(new LabelLang(this.label200, "T sạc cao", "ChrgOT"));
                lableLangObjs.Add(new LabelLang(this.label198, "T sạc thấp", "ChrgUT"));
                lableLangObjs.Add(new LabelLang(this.label178, "T xả cao", "DischrgOT"));
                lableLangObjs.Add(new LabelLang(this.label176, "T xả thấp", "DischrgUT"));
                lableLangObjs.Add(new LabelLang(this.label191, "I xả cao", "DischrgOC"));
                // label187's first text speaks of low discharge current, while its second text is
                // "ChrgOC". Both strings go into the entry as written.
                lableLangObjs.Add(new LabelLang(this.label187, "I xả thấp", "ChrgOC"));
                lableLangObjs.Add(new LabelLang(this.label185, "Quá T MOS", "MosOT"));
                lableLangObjs.Add(new LabelLang(this.label183, "V bắt đầu CB", "BalceEnVol"));
                lableLangObjs.Add(new LabelLang(this.label182, "Vdiff bắt đầu CB", "BalceEnDiffVol"));

                // groupBox7 and groupBox10 (at 756) again share a pair.
                lableLangObjs.Add(new LabelLang(this.groupBox7, "Cài đặt hệ thống", "System Settings"));

                lableLangObjs.Add(new LabelLang(this.label205, "Địa chỉ SA", "SA Addr"));
                lableLangObjs.Add(new LabelLang(this.label221, "Tên", "Name"));
                lableLangObjs.Add(new LabelLang(this.label222, "Mật khẩu", "Password"));
                lableLangObjs.Add(new LabelLang(this.label217, "Số cell", "CellsNum"));
                lableLangObjs.Add(new LabelLang(this.label208, "Loại cell", "BatteryType"));
                lableLangObjs.Add(new LabelLang(this.label206, "SOC", "Soc"));
                //平均容量
                lableLangObjs.Add(new LabelLang(this.label207, "Dung lượng", "RateCap"));
                //蜂鸣器功能
                lableLangObjs.Add(new LabelLang(this.label218, "Cảnh báo", "Beep"));
                //回路输入
                lableLangObjs.Add(new LabelLang(this.label108, "Loại Key", "KeyType"));
                //灯类型
                lableLangObjs.Add(new LabelLang(this.label79, "Loại LED", "SocLedType"));

                //CAN proto
                lableLangObjs.Add(new LabelLang(this.label243, "CAN Ptoto", "CAN Proto"));
                // label111's first text starts with a space. The string goes into the entry as
                // written, leading space included.
                lableLangObjs.Add(new LabelLang(this.label111, " CAN baud", "CAN baud"));
                //RS485 proto 
                lableLangObjs.Add(new LabelLang(this.label46, "RS485 Proto", "RS485 Proto"));
                //电压校准
                lableLangObjs.Add(new LabelLang(this.label94, "Cali VolDiff", "Cali VolDiff"));
                // The calibration and limit-current labels keep English first texts.
                lableLangObjs.Add(new LabelLang(this.label300_socGain, "Cali SocGain", "Cali SocGain"));
                lableLangObjs.Add(new LabelLang(this.label307, "Chu kỳ", "Recycle"));
                lableLangObjs.Add(new LabelLang(this.limitcm_label320, "LimitC Mode", "LimitC Mode"));
                lableLangObjs.Add(new LabelLang(this.limitcl_label317, "LimitC Lvl", "LimitC Lvl"));

                //system
                lableLangObjs.Add(new LabelLang(this.groupBox10, "Cài đặt hệ thống", "System Settings"));
                // label162 and label51 share a first text, so only their second texts tell them
                // apart.
                lableLangObjs.Add(new LabelLang(this.label162, "Beep V thấp", "UVBeep Warn"));
                lableLangObjs.Add(new LabelLang(this.label51, "Beep V thấp", "UVBeep Vol"));
                lableLangObjs.Add(new LabelLang(this.label160, "Beep SOC thấp", "UVBeep Soc"));

                // The idle-sleep label here uses a mixed first text.
                lableLangObjs.Add(new LabelLang(this.label290, "Time ngủ", "Idle2Sleep"));


                // Every button from here to 805 has "Set" in both positions.
                lableLangObjs.Add(new LabelLang(this.idleTime_button5, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraOvSet_button5, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraUvSet_button6, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraSumOvSet_button5, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraSumUvSet_button6, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraOtChrgSet_button7, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraUvChrgSet_button9, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraOtDsgSet_button10, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraUtDsgSet_button11, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraOcDsg1_button12, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraOcChrg_button13, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraOtMosSet_button14, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraBalaEnVolSet_button17, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraBalaEnDiffSet_button18, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraSaSet_button20, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraDevName_button23, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraDevPwdSet_button24, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraCellNumSet_button25, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraBatTypeSet_button26, "Set", "Set"));

                lableLangObjs.Add(new LabelLang(this.paraSocSet_button27, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraRateCapSet_button28, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraBeepEnSet_button29, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraKeyTypeSet_button30, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraPanelTypeSet_button31, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraCanProtoSet_button5, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraCanBaudSet_button32, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.protoSet_button5, "Set", "Set"));

                lableLangObjs.Add(new LabelLang(this.paraUsEnModeSet_button33, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraUsVolSet_button34, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.paraUsSocSet_button35, "Set", "Set"));

                lableLangObjs.Add(new LabelLang(this.packSN_button5, "Set", "Set"));

                // button5 and button6_socGain mirror 324–325.
                lableLangObjs.Add(new LabelLang(this.button5, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.button6_socGain, "Set", "Set"));

                lableLangObjs.Add(new LabelLang(this.Recycle_button7, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.limitcm_button7, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.limitcl_button10, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.reqCC_button7, "Set", "Set"));

                // groupBox31 keeps its English text in both places.
                lableLangObjs.Add(new LabelLang(this.groupBox31,   "Param Config", "Param Config"));
                lableLangObjs.Add(new LabelLang(this.label145, "DO1-SOC", "DO1 Function-SOC"));
                lableLangObjs.Add(new LabelLang(this.label127, "Lựa chọn", "Logical Choice"));
                // The value labels for DO1 and DO2 share a first text, as do their logic-choice
                // and output labels.
                lableLangObjs.Add(new LabelLang(this.label133, "Gía trị", "Value"));
                lableLangObjs.Add(new LabelLang(this.label146, "Đầu ra", "Output Control"));

                lableLangObjs.Add(new LabelLang(this.label148, "DO2-SOC", "DO2 Function-SOC"));
                lableLangObjs.Add(new LabelLang(this.label149, "Lựa chọn", "Logical Choice"));
                lableLangObjs.Add(new LabelLang(this.label155, "Gía trị", "Value"));
                lableLangObjs.Add(new LabelLang(this.label157, "Đầu ra", "Control Output"));

                lableLangObjs.Add(new LabelLang(this.label158, "ACC2", "ACC2 Setting"));
                // The ACC2, CAN baud, SA and idle-standby labels mirror 346–349.
                lableLangObjs.Add(new LabelLang(this.label132, "baud CAN", "CANBaud Setting"));
                lableLangObjs.Add(new LabelLang(this.label147, "Địa chỉ SA", "SA Addr Setting"));
                // label129's first text is written as one word, "Timengủ".
                lableLangObjs.Add(new LabelLang(this.label129, "Timengủ", "Idle Standy Time"));


                // The import/export group and buttons take Vietnamese first texts.
                lableLangObjs.Add(new LabelLang(this.groupBox11, "Nhập vào, xuất ra", "Import and Export Param"));
                lableLangObjs.Add(new LabelLang(this.exportPa_button4, "Xuất ra", "ExportPa"));
                lableLangObjs.Add(new LabelLang(this.openCfg_button1, "File thiết lập", "OpenCfg"));
                lableLangObjs.Add(new LabelLang(this.importPa_button6, "Đầu vào", "ImportPa"));


                //预警状态
                lableLangObjs.Add(new LabelLang(this.label215, "PH V cell cao", "CellOTRecover"));
                lableLangObjs.Add(new LabelLang(this.label209, "PH V cell thấp", "CellUVRecover"));
                lableLangObjs.Add(new LabelLang(this.label213, "PH V khối cao", "OverallOVRecover"));
                lableLangObjs.Add(new LabelLang(this.label211, "PH V khối thấp", "OverallUVRecover"));
                lableLangObjs.Add(new LabelLang(this.label199, "PH T sạc cao", "ChgOTRecover"));
                lableLangObjs.Add(new LabelLang(this.label197, "PH T sạc thấp", "ChgUTRecover"));
                lableLangObjs.Add(new LabelLang(this.label177, "PH T xả cao", "DisChgOTRecover"));
                lableLangObjs.Add(new LabelLang(this.label175, "PH T xả thấp", "DisChgUTRecover"));
                lableLangObjs.Add(new LabelLang(this.label81, "PH T MOS cao", "MOS Recover"));
                // The two pre-warning value labels end the recover set.
                lableLangObjs.Add(new LabelLang(this.label233, "Tiền CB Is cao", "ChgOCPre"));
                lableLangObjs.Add(new LabelLang(this.label242, "Tiền CN Ix cao", "DisChgOCPre"));

                // All pre-alarm status labels keep their English tags in both positions.
                lableLangObjs.Add(new LabelLang(this.groupBox19, "PreAlarm State", "PreAlarm State"));
                lableLangObjs.Add(new LabelLang(this.label245, "CellOVPreAlarm", "CellOVPreAlarm"));
                lableLangObjs.Add(new LabelLang(this.label249, "OverallOVPreAlarm", "OverallOVPreAlarm"));
                lableLangObjs.Add(new LabelLang(this.label260, "ChgOCPreAlarm", "ChgOCPreAlarm"));
                // label287's first text has a trailing parenthesis that its second text lacks.
                // Each string goes in as written.
                lableLangObjs.Add(new LabelLang(this.label287, "ChgOTPreAlarm)", "ChgOTPreAlarm"));
                lableLangObjs.Add(new LabelLang(this.label288, "ChgUTPreAlarm", "ChgUTPreAlarm"));
                lableLangObjs.Add(new LabelLang(this.label241, "CellUVPreAlarm", "CellUVPreAlarm"));
                lableLangObjs.Add(new LabelLang(this.label251, "OverallUVPreAlarm", "OverallUVPreAlarm"));
                lableLangObjs.Add(new LabelLang(this.label253, "DisChgOCPreAlarm", "DisChgOCPreAlarm"));
                lableLangObjs.Add(new LabelLang(this.label248, "DisChgOTPreAlarm", "DisChgOTPreAlarm"));
                lableLangObjs.Add(new LabelLang(this.utDsgNotice_label243, "DisChgUTPreAlarm", "DisChgUTPreAlarm"));


                // The test group's labels and buttons mirror 384–403.
                lableLangObjs.Add(new LabelLang(this.groupBox33, "Menu test", "Test"));

                lableLangObjs.Add(new LabelLang(this.label117, "Set LED", "LED Lights Setting"));
                lableLangObjs.Add(new LabelLang(this.label105, "Set relay sạc", "ChgCont Setting"));
                lableLangObjs.Add(new LabelLang(this.label109, "Set relay xả", "DisChgCont Setting"));
                lableLangObjs.Add(new LabelLang(this.label123, "Set DO1", "DO1 Setting"));
                lableLangObjs.Add(new LabelLang(this.label124, "Set DO2", "DO2 Setting"));
                lableLangObjs.Add(new LabelLang(this.exitTest_button12, "Thoát menu test", "Exit Test"));
                lableLangObjs.Add(new LabelLang(this.ledOn_button5, "Sáng liên tục", "LED On"));
                // ledOff_button6's first text is Vietnamese for blinking, while its second text is
                // "LED Off".
                lableLangObjs.Add(new LabelLang(this.ledOff_button6, "Nháy sáng", "LED Off"));

                // The contactor and DO buttons use one Vietnamese close/open pair of words as
                // their first texts.
                lableLangObjs.Add(new LabelLang(this.button1, "Đóng", "Suction"));
                lableLangObjs.Add(new LabelLang(this.button2, "Ngắt", "Disconnect"));
                lableLangObjs.Add(new LabelLang(this.button3, "Đóng", "Suction"));
                lableLangObjs.Add(new LabelLang(this.button4, "Ngắt", "Disconnect"));
                lableLangObjs.Add(new LabelLang(this.do1On_button7, "Đóng", "DO1On"));
                lableLangObjs.Add(new LabelLang(this.do1Off_button9, "Ngắt", "DO1Off"));
                lableLangObjs.Add(new LabelLang(this.do2On_button10, "Đóng", "DO2On"));
                lableLangObjs.Add(new LabelLang(this.do2Off_button11, "Ngắt", "DO2Off"));
                // The DO write buttons and the ACC2, CAN baud, SA and sleep-time buttons have
                // "Set" in both places.
                lableLangObjs.Add(new LabelLang(this.do1set__button1, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.do2Set_button5, "Set", "Set"));

                lableLangObjs.Add(new LabelLang(this.Acc2_button2, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.canBaud_button2, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.sa_button3, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.hk_sleepT_button3, "Set", "Set"));

                // The user-set buttons all have "Set" in both places.
                lableLangObjs.Add(new LabelLang(this.userSetOvr_button5, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.userSetUvr_button6, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.userSetSumOvr_button7, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.userSetSumUvr_button14, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.userSetOtrChrg_button9, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.userSetUtrChrg_button10, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.userSetOtrDsg_button11, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.userSetUtrDsg_button12, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.userSetOtrMos_button13, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.userSetOcChrgNotice_button5, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.userSetOcDsgNotice_button6, "Set", "Set"));



                //升级固件
                lableLangObjs.Add(new LabelLang(this.groupBox16, "Cập nhật phần cứng", "Upgrade Firmware"));
                lableLangObjs.Add(new LabelLang(this.btn_open_file, "Mở file", "Open File"));
                lableLangObjs.Add(new LabelLang(this.btn_start, "Upgrade Firmware", "Upgrade Firmware"));
                // label65's first text is a Vietnamese sentence about clicking start to read the
                // newest HEX file. Its second text stays "Start Programming".
                lableLangObjs.Add(new LabelLang(this.label65, "Click”bắt đầu“，sẽ tự động truy nhập đến file HEX mới nhất ở đường dẫn link", "Start Programming"));

                //balance

                lableLangObjs.Add(new LabelLang(this.groupBox15, "CB tĩnh", "Static Balance"));
                // The static-balance labels and button mirror 432–435.
                lableLangObjs.Add(new LabelLang(this.label96, "CB tĩnh(mV)", "Set Vol(mA)"));
                lableLangObjs.Add(new LabelLang(this.label58, "Được CB tĩnh", "Static Balance Enable"));
                lableLangObjs.Add(new LabelLang(this.MBSCMD_staticBala_button, "CB tĩnh", "Set"));


                //电流校准
                lableLangObjs.Add(new LabelLang(this.groupBox29, "Cali I", "Current Cali"));
                lableLangObjs.Add(new LabelLang(this.groupBox22, "Cali I", "Current Cali"));
                lableLangObjs.Add(new LabelLang(this.label220, "Cali dòng điện A", "Cali Step1"));

                lableLangObjs.Add(new LabelLang(this.label219, "Cali dòng điện B", "Cali Step2"));

                // The gain, offset, displayed-current and real-current labels.
                lableLangObjs.Add(new LabelLang(this.label48, "I gain", "CurtGain"));
                lableLangObjs.Add(new LabelLang(this.label50, "I offset", "CurtOffset"));
                lableLangObjs.Add(new LabelLang(this.label292, "Dòng điện hiển thị", "Display current"));

                lableLangObjs.Add(new LabelLang(this.label293, "Dòng điện thực", "Real current"));

                // The calibration buttons. The two step buttons show A and B in their first texts.
                lableLangObjs.Add(new LabelLang(this.realCurtCali_button5, "Cali", "Calibrate"));
                lableLangObjs.Add(new LabelLang(this.MBSCMD_curtCaliStep1, "Cali A", "Set"));
                lableLangObjs.Add(new LabelLang(this.MBSCMD_curtCaliStep2, "Cali B", "Set"));
                lableLangObjs.Add(new LabelLang(this.curtCaliGain1_button, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.curtCaliOff1_button, "Set", "Set"));

                // The action items mirror 458–467. The lock buttons and noDetTemp keep English
                // first texts.
                lableLangObjs.Add(new LabelLang(this.groupBox12, "Thao tác", "Action Item"));
                lableLangObjs.Add(new LabelLang(this.MBSCMD_reBoot, "Khởi động lại", "Reboot"));
                lableLangObjs.Add(new LabelLang(this.MBSCMD_clsRunTime, "Xóa hết", "Clear run time"));
                lableLangObjs.Add(new LabelLang(this.MBSCMD_revertPa, "PH Para", "Restore Param"));
                lableLangObjs.Add(new LabelLang(this.cfgLockEn_button1, "Lock Param Config", "Lock Param Config"));
                lableLangObjs.Add(new LabelLang(this.cfgLockDisEn_button2, "Unlock Para Config", "Unlock Param Config"));
                lableLangObjs.Add(new LabelLang(this.BMSCMD_noDetTemp, "noDetTemp", "noDetTemp"));
                // button6 is the RTC sync button here too.
                lableLangObjs.Add(new LabelLang(this.button6, "Đồng bộ RTC", "SYNC RTC"));
                lableLangObjs.Add(new LabelLang(this.rtcClkCali_button7, "CALI RTC", "CALI RTC"));
                lableLangObjs.Add(new LabelLang(this.label301, "RTC", "RTC CLK"));


                //电池测试项
                lableLangObjs.Add(new LabelLang(this.groupBox8, "Test pin", "Battery Test"));
                lableLangObjs.Add(new LabelLang(this.BMSCMD_chrgOn, "Mở sạc", "ChrgOn"));
                lableLangObjs.Add(new LabelLang(this.BMSCMD_chrgOff, "Tắt sạc", "ChrgOff"));
                lableLangObjs.Add(new LabelLang(this.BMSCMD_dsgOn, "Mở xả", "DisChrgOn"));
                lableLangObjs.Add(new LabelLang(this.BMSCMD_dsgOff, "Tắt xả", "DisChrgOff"));
                lableLangObjs.Add(new LabelLang(this.BMSCMD_beepOn, "Beep bật", "BeepOn"));
                lableLangObjs.Add(new LabelLang(this.BMSCMD_beepOff, "Beep tắt", "BeepOff"));
                lableLangObjs.Add(new LabelLang(this.MBSCMD_intoSleep, "BMS ShipMode", "BMS ShipMode"));

                // The custom-SN group keeps English texts in both places.
                lableLangObjs.Add(new LabelLang(this.groupBox23, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.label295, "cuSnEn", "cuSnEn"));
                lableLangObjs.Add(new LabelLang(this.caliVolsEn_button6, "Set", "Set"));
                lableLangObjs.Add(new LabelLang(this.label294, "customSN", "customSN"));
                lableLangObjs.Add(new LabelLang(this.custionSN_button7, "Set", "Set"));


                //recordtimer
                lableLangObjs.Add(new LabelLang(this.groupBox18, "Sự kiện", "Record"));
                lableLangObjs.Add(new LabelLang(this.label53, "Thời gian running", "Running Time"));


                lableLangObjs.Add(new LabelLang(this.evClear_button1, "Xóa", "Clear"));
                lableLangObjs.Add(new LabelLang(this.evRecord_button2, "Xuất", "Export"));
            }


        }
        #endregion

        /// <summary>
        /// Reads linkLabel1.Text at click time, not a fixed string, so whatever the control shows
        /// when clicked is what gets started. On the .NET Framework, Process.Start(string) goes
        /// through the shell, which opens a web address in the default handler.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link's own text is the web address to open.
            System.Diagnostics.Process.Start(linkLabel1.Text);
        }

        /// <summary>
        /// AppDomain.CurrentDomain.BaseDirectory is the folder the program loads from, so the path
        /// does not depend on the current working directory. Nothing here catches an exception from
        /// Process.Start, so a missing README.md or a missing handler for .md files surfaces from
        /// this handler.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The using instructions are the README copied beside the program.
            System.Diagnostics.Process.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "README.md"));
        }
    }
}
