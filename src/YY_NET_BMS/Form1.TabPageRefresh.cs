/*
 * Keeps the main form's tab pages in step with values read from the battery management system, and
 * writes user-edited parameters back over the serial link. The page refresh methods copy display
 * labels into their editable boxes and combo boxes, removing unit text on the way.
 * Tbg_Set_SelectedIndexChanged chooses which refresh runs when a tab is selected.
 * RefreshDefsetPageShow rebuilds labels from stBMS, colours editors red where they differ from the
 * device, and sets the warning lights. The write handlers pause RequestBMSResponseDataInfThread,
 * send values through scommWriteDataAndCheckReturn, and then resume it, so polling is not running
 * while the writes go out.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Security.Cryptography;
using OfficeOpenXml;

namespace YY_NET_BMS
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Copies each debug-page display label into its matching editor, so editing starts from
        /// the value last shown. Unit text such as "S", "A", "mV" or "Day" is removed with Replace,
        /// so a label reading "2S" gives "2". Replace removes every occurrence of the unit text,
        /// not only a trailing one. Labels without a unit are copied whole.
        /// Tbg_Set_SelectedIndexChanged calls this when the debug tab is selected.
        /// </summary>
        private void tabDebugPageRefresh()
        {
            curtCaliGain2_textBox.Text = curtCaliGain2_label4.Text;        //电流校准增益2
            curtCaliOffset2_textBox.Text = curtCaliOffset2_label4.Text;    //电流校准偏移2

            dsgWkEn_comboBox.Text = dsgWkEn_label4.Text;                   //放电唤醒
            // "Day" is stripped, so a label reading "30Day" puts "30" in the box.
            devLock_textBox1.Text = devLockEn_label4.Text.Replace("Day", "");                //设备自锁天数

            dsgWkSensCh_comboBox4.Text = dsgWkSensCh_label4.Text;          //放电唤醒参考信号
            chrgWkEn_comboBox4.Text = chrgWkEn_label4.Text;                //充电唤醒
            commWkEn_comboBox4.Text = commWkEn_label4.Text;                //通讯唤醒 
            keyWkEn_comboBox4.Text = keyWkEn_label4.Text;                  //按键唤醒
            rtcWkEn_comboBox4.Text = rtcWkEn_label4.Text;                  //RTC唤醒 
            keyAdvEn_comboBox4.Text = keyAdvEn_label4.Text;                //按键服务终止
            auSleepEn_comboBox4.Text = auSleepEn_label4.Text;              //自动睡眠服务
            auPanelOffEn_comboBox4.Text = auPanelOffEn_label4.Text;        //自动关闭指示灯服务
            
            ocChrgDelay_textBox4.Text = ocChrgDelay_label4.Text.Replace("S", "");  //充电过流延时
            ocrChrgDelay_textBox4.Text = ocrChrgDelay_label4.Text.Replace("S", "");  //充电过流释放延时

            // The recovery-condition values are copied unchanged, with no unit text removed.
            ocrChrgLimit_textBox4.Text = ocrChrgLimit_label4.Text;           //充电过流恢复条件
            
            ocrDsgCurt_textBox4.Text = ocrDsgCurt_label4.Text.Replace("A", "");          //放电过流释放电流
            ocDsg2Warn_textBox4.Text = ocDsg2Warn_label4.Text.Replace("A", "");  //放电过流2告警
            
            ocDsg1Delay_textBox4.Text = ocDsg1Delay_label4.Text.Replace("S", "");
            
            // The discharge overcurrent 2 delay uses one of two controls, chosen by
            // isOcd2Overload. When it is true, the text box gets the number with "S" removed.
            // Otherwise the combo box gets the label text unchanged, unit included. Each call
            // updates only one of the two.
            if (isOcd2Overload)
            {
                ocDsg2Delay_textBox1.Text = ocDsg2Delay_label4.Text.Replace("S", "");
            }
            else
            {
                ocDsg2Delay_comboBox1.Text = ocDsg2Delay_label4.Text;
            }
                   

            ocrDsgDelay_textBox4.Text = ocrDsgDelay_label4.Text.Replace("S", "");
            
            ocrDsgLimit_textBox4.Text = ocrDsgLimit_label4.Text;

            ocrDsgChrgCurt_textBox4.Text = ocrDsgChrgCurt_label4.Text.Replace("A", "");
                     
            uvKillVol_textBox4.Text = uvKillVol_label4.Text.Replace("mV", "");           //欠压关断电压
            killDelay_textBox4.Text = killDelay_label4.Text.Replace("S", "");            //保护关断延时
            devLock_textBox1.Text = devLockEn_label4.Text.Replace("Day", "");                //设备自锁天数
            idleSleepWkT_textBox.Text = idleSleepWkT_label4.Text.Replace("S", "");
            
            ovDelay_textBox.Text = ovDelay_label4.Text.Replace("S", "");                   //过压保护延时
            ovrDelay_textBox.Text = ovrDelay_label4.Text.Replace("S", "");         //过压恢复延时
            uvDelay_textBox.Text = uvDelay_label4.Text.Replace("S", "");              //欠压保护延时
            uvrDelay_textBox.Text = uvrDelay_label4.Text.Replace("S", "");       //欠压恢复延时
            
            sumOvDelay_textBox.Text = sumOvDelay_label4.Text.Replace("S", "");                 //总压过压保护延时
            sumOvrDelay_textBox.Text = sumOvrDelay_label4.Text.Replace("S", "");       //总压过压恢复延时
            sumUvDelay_textBox.Text = sumUvDelay_label4.Text.Replace("S", "");            //总压欠压保护延时
            sumUvrDelay_textBox.Text = sumUvrDelay_label4.Text.Replace("S", "");     //总压欠压恢复延时
            
            fullLimit_textBox.Text = fullLimit_label4.Text;                        //满电判断电流限制
            otMosDelay_textBox.Text = otMosDelay_label4.Text.Replace("S", "");             //mos高温保护延时

            vilidMaxVol_textBox.Text = vilidMaxVol_label4.Text.Replace("mV", "");            //单体有效电压上限
            vilidMinVol_textBox.Text = vilidMinVol_label4.Text.Replace("mV", "");            //单体有效电压下限

            dealCurtLower_textBox.Text = dealCurtLower_label4.Text.Replace("A", "");           //工程电流下限
            dealCurtUpper_textBox.Text = dealCurtUpper_label4.Text.Replace("A", "");           //工程电流上限

            // The short-circuit delay goes into a combo box with its label text unchanged. The
            // short-circuit current has its "A" removed, and it comes from scCurt_label84.
            scDelay_comboBox1.Text = scDelay_label4.Text;                  //放电短路保护延时
            scCurt_textBox1.Text = scCurt_label84.Text.Replace("A", "");                     //放电短路保护电流

            idle2DsgDelay_textBox.Text = idle2DsgDelay_label4.Text.Replace("S", "");
            idle2ChrgDelay_textBox.Text = idle2ChrgDelay_label4.Text.Replace("S", "");
            dsg2IdleDelay_textBox.Text = dsg2IdleDelay_label4.Text.Replace("S", "");
            dsg2ChrgDelay_textBox.Text = dsg2ChrgDelay_label4.Text.Replace("S", "");
            chrg2IdleDelay_textBox.Text = chrg2IdleDelay_label4.Text.Replace("S", "");
            chrg2DsgDelay_textBox.Text = chrg2DsgDelay_label4.Text.Replace("S", "");

            // The idle sleep time and patrol timer come from labels named with a number, but they
            // are stripped of "S" in the same way.
            idleSleepT_textBox1.Text = idleSleepT_label84.Text.Replace("S", "");
            timerPatrol_textBox1.Text = timerPatrol_label86.Text.Replace("S", "");
					
            // These four values come straight from stBMS rather than from a label, and they are
            // written into labels. This is the only part of the method that updates display fields
            // instead of editors.
            capLearnTimes_label4.Text = stBMS.capLearnTimes.ToString();
            capLearndVal_label4.Text = stBMS.capLearndVal.ToString();
            capLearnState_label4.Text = stBMS.capLearnState.ToString();
            eeCfgUpgs_label.Text = stBMS.eeCfgUpgs.ToString();
            // The main charge and discharge switch combos take the label text as shown, so it must
            // match one of the combo's entries to show as selected.
            swMlrChg_comboBox4.Text = swMlrChg_label123.Text;    //主充电开关
            swMlrDsg_comboBox5.Text = swMlrDsg_label125.Text;    //主放电开关
        }
        //测试页面域赋值
        private void tabRsvPageRefresh()
        {
            // Fills the reserved-page editors using the same copy-and-strip pattern. The
            // empty-warning voltage drops "mV", while the full and full-recovery voltages drop
            // "V".
            emptyWarn_textBox.Text = emptyWarn_label4.Text.Replace("mV", ""); //低压告警
            emptyCurt_textBox.Text = emptyCurt_label4.Text.Replace("A", "");  //低压告警电流
            emptyDelay_textBox.Text = emptyDelay_label4.Text.Replace("S", "");

            fullWarn_textBox.Text = fullWarn_label2.Text.Replace("V", ""); //满电电压
            fullCurt_textBox4.Text = fullCurt_label4.Text.Replace("A", "");//满电电流
            fullDelay_textBox4.Text = fullDelay_label4.Text.Replace("S", "");

            fullrWarn_textBox.Text = fullrWarn_label4.Text.Replace("V", ""); //满电恢复电压
            uvKillCurt_textBox4.Text = uvKillCurt_label4.Text.Replace("A", "");//欠压关断释放电流
            
            // The short-circuit disable and the two automatic COM switch settings are combo boxes,
            // copied with their label text unchanged.
            scddisable_comboBox1.Text = scddisable_label78.Text;//短路放电是否关闭
            
            cuSwAuto1_comboBox2.Text = cuSwAuto1_label105.Text; //电池电压检测时自动打开COM1
            cuSwAuto2_comboBox3.Text = cuSwAuto2_label109.Text; //电池电压检测时自动打开COM2
        }
        //参数设置页面域赋值
        private void tabParaSetPageRefresh()
        {
            // Fills the parameter-page editors from their labels. button21_Click later compares
            // several of these fields with the same labels, either by text or by colour. Right
            // after this refresh, fields compared by text (such as the balance voltage) look
            // unchanged until the user edits them.
            ovWarn_textBox.Text = ovWarn_label2.Text.Replace("mV", "");           //单体过压告警
            uvWarn_textBox.Text = uvWarn_label2.Text.Replace("mV", "");           //单体欠压告警
            sumOvWarn_textBox.Text = sumOvWarn_label2.Text.Replace("V", "");      //总压过压告警
            sumUvWarn_textBox.Text = sumUvWarn_label2.Text.Replace("V", "");      //总压欠压告警
            otChrgWarn_textBox.Text = otChrgWarn_label2.Text.Replace("℃", "");    //充电高温告警
            utChrgWarn_textBox.Text = utChrgWarn_label2.Text.Replace("℃", "");    //充电低温告警
            otDsgWarn_textBox.Text = otDsgWarn_label2.Text.Replace("℃", "");      //放电高温告警
            utDsgWarn_textBox.Text = utDsgWarn_label2.Text.Replace("℃", "");      //放电低温告警
            ocDsg1Warn_textBox.Text = ocDsg1Warn_label2.Text.Replace("A", "");    //放电过流告警
            ocChrgWarn_textBox.Text = ocChrgWarn_label2.Text.Replace("A", "");    //充电过流告警
            otMosWarn_textBox.Text = otMosWarn_label2.Text.Replace("℃", "");      //MOS高温告警
            balaEnVol_textBox.Text = balaEnVol_label2.Text.Replace("mV", "");     //均衡开启电压
            balaEnDiff_textBox.Text = balaEnDiff_label2.Text.Replace("mV", "");   //均衡开启压差
            ratedCap_textBox.Text = ratedCap_label2.Text.Replace("Ah", "");       //额定容量
            // The "%" is removed from the SOC and low-SOC labels, and "Ah" from the capacity
            // label. The cycle count is copied whole.
            Soc_textBox.Text = Soc_label2.Text.Replace("%", "");                  //SOC
            Recycle_textBox3.Text = Recycle_label311.Text;                        //循环次数
            usVolWarn_textBox.Text = usVolWarn_label2.Text.Replace("mV", "");     //低电压告警
            usSocWarn_textBox.Text = usSocWarn_label2.Text.Replace("%", "");      //低SOC告警
            // The idle time label ends in "M", which is removed here.
            idleTime_textBox1.Text = idleTime_label289.Text.Replace("M", "");

            // Name, password and the setting combos get the label text whole. For combos,
            // button21_Click maps known names to codes and sends 0xFF for any other text.
            devName_textBox.Text = devName_label2.Text;
            devPwd_textBox.Text = devPwd_label2.Text;
            SA_comboBox.Text = SA_label2.Text;
            CellsNum_comboBox.Text = CellsNum_label2.Text;
            batType_comboBox.Text = batType_label2.Text;
            beepEn_comboBox.Text = beepEn_label2.Text;
            canBaudId_comboBox.Text = canBaudId_label2.Text;
            // The static balance voltage is read from stBMS rather than from a label.
            // MBSCMD_staticBala_button_Click later parses it as a number.
            staticBalaVol_textBox.Text = stBMS.staticBalaVol.ToString();
            curtCaliGain1_textBox.Text = curtCaliGain1_label.Text;              //电流校准
            curtCaliOffset1_textBox.Text = curtCaliOffset1_label.Text;
            panelType_comboBox1.Text = panelType_label82.Text;                  //Panel类型
            keyMode_comboBox.Text = keyMode_label2.Text;
            usWarnMode_comboBox1.Text = usWarnMode_label163.Text;
        }
        //升级与测试页面域赋值
        private void tabAdvanceSetPageRefresh()
        {
            // The advanced page refreshes only the calibration coefficient box.
            curtGain_textBox1.Text = curtGain_label94.Text;                     //标定系数
        }
        /// <summary>
        /// First rewrites the DO1 and DO2 labels from the stBMS getters, then copies the labels
        /// into the combos. Combos and labels therefore start out equal, and RefreshDefsetPageShow
        /// colours them black until the user changes one.
        /// </summary>
        private void tabHkDefsetRefresh()
        {
            do1AlgMode_label203.Text = stBMS.getDo1CfgAlg();
            do1AlgSoc_label233.Text = stBMS.getDo1CfgSoc();
            do1AlgIo_label241.Text = stBMS.getDo1CfgIo();
            do1alg_comboBox1.Text = do1AlgMode_label203.Text;
            do1Soc_comboBox2.Text = do1AlgSoc_label233.Text;
            do1Io_comboBox3.Text = do1AlgIo_label241.Text;
            
            do2AlgMode_label242.Text = stBMS.getDo2CfgAlg();
            do2AlgSoc_label243.Text = stBMS.getDo2CfgSoc();
            do2AlgIo_label244.Text = stBMS.getDo2CfgIo();
            do2Alg_comboBox4.Text = do2AlgMode_label242.Text;
            do2Soc_comboBox5.Text = do2AlgSoc_label243.Text;
            do2Io_comboBox6.Text = do2AlgIo_label244.Text;

            // The CAN baud and SA combos copy labels that this method does not update itself.
            canbaud_comboBox1.Text = canBaud_label127.Text;
            sa_comboBox2.Text = sa_label146.Text;

            // The second ACC mode label is refreshed from stBMS before being copied, in the same
            // way as the DO labels.
            acc2_label127.Text = stBMS.getAcc2Mode();
            Acc2_comboBox1.Text = acc2_label127.Text;

            // The label shows the sleep time with "分钟" appended, while the box gets the bare
            // number. RefreshDefsetPageShow compares the box with that bare number.
            hk_sleepT_label132.Text = stBMS.invildSleepWkT.ToString()+"分钟";
            hk_SleepT_textBox3.Text = stBMS.invildSleepWkT.ToString(); //BMS睡眠时间
            
            // The recovery thresholds follow the usual pattern: "mV" is stripped for cell
            // voltages, "V" for total voltages and "℃" for temperatures.
            ovrWarn_textBox.Text = ovrWarn_label2.Text.Replace("mV", "");    //过压恢复告警
            uvrWarn_textBox.Text = uvrWarn_label2.Text.Replace("mV", "");    //欠压恢复告警
            
            sumOvrWarn_textBox.Text = sumOvrWarn_label2.Text.Replace("V", "");  //总压过压告警
            sumUvrWarn_textBox.Text = sumUvrWarn_label2.Text.Replace("V", "");
            
            otrChrgWarn_textBox.Text = otrChrgWarn_label2.Text.Replace("℃", "");  //充电高温告警
            utrChrgWarn_textBox.Text = utrChrgWarn_label2.Text.Replace("℃", "");

            otrDsgWarn_textBox.Text = otrDsgWarn_label2.Text.Replace("℃", "");  //放电高温告警
            utrDsgWarn_textBox.Text = utrDsgWarn_label2.Text.Replace("℃", "");
            otrMosWarn_textBox.Text = otrMosWarn_label2.Text.Replace("℃", "");


            // The notice currents drop "A". RefreshDefsetPageShow builds these labels as the stBMS
            // value divided by 100, formatted with one decimal place.
            ocDsgNotice_textBox2.Text = ocDsgNotice_label241.Text.Replace("A", "");   //放电过流通知值
            ocChrgNotice_textBox1.Text = ocChrgNotice_label203.Text.Replace("A", ""); //充电过流通知值
        }
        /// <summary>
        /// Rebuilds the hardware-default labels from stBMS. Each editor is coloured red when its
        /// text differs from the device value and black when it matches. Comparison is exact string
        /// equality, so "1" against "1.0", or a trailing space, counts as a difference. The method
        /// ends by setting the warning lights from the stBMS notice flags.
        /// </summary>
        private void RefreshDefsetPageShow()
        {
            do1AlgMode_label203.Text = stBMS.getDo1CfgAlg();
            do1AlgSoc_label233.Text = stBMS.getDo1CfgSoc();
            do1AlgIo_label241.Text = stBMS.getDo1CfgIo();

            do2AlgMode_label242.Text = stBMS.getDo2CfgAlg();
            do2AlgSoc_label243.Text = stBMS.getDo2CfgSoc();
            do2AlgIo_label244.Text = stBMS.getDo2CfgIo();

            // Each DO combo is compared with a fresh getter call rather than with the label just
            // written. Both come from the same getter.
            if (do1alg_comboBox1.Text != stBMS.getDo1CfgAlg())
            {
                do1alg_comboBox1.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                do1alg_comboBox1.ForeColor = System.Drawing.Color.Black;
            }

            if (do1Soc_comboBox2.Text != stBMS.getDo1CfgSoc())
            {
                do1Soc_comboBox2.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                do1Soc_comboBox2.ForeColor = System.Drawing.Color.Black;
            }

            if (do1Io_comboBox3.Text != stBMS.getDo1CfgIo())
            {
                do1Io_comboBox3.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                do1Io_comboBox3.ForeColor = System.Drawing.Color.Black;
            }


            if (do2Alg_comboBox4.Text != stBMS.getDo2CfgAlg())
            {
                do2Alg_comboBox4.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                do2Alg_comboBox4.ForeColor = System.Drawing.Color.Black;
            }

            if (do2Soc_comboBox5.Text != stBMS.getDo2CfgSoc())
            {
                do2Soc_comboBox5.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                do2Soc_comboBox5.ForeColor = System.Drawing.Color.Black;
            }

            if (do2Io_comboBox6.Text != stBMS.getDo2CfgIo())
            {
                do2Io_comboBox6.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                do2Io_comboBox6.ForeColor = System.Drawing.Color.Black;
            }

            // The CAN baud and SA labels are not refreshed here, so these comparisons use whatever
            // text the labels already hold.
            if (canbaud_comboBox1.Text !=  canBaud_label127.Text)
            {
                canbaud_comboBox1.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                canbaud_comboBox1.ForeColor = System.Drawing.Color.Black;
            }

            if (sa_comboBox2.Text != sa_label146.Text)
            {
                sa_comboBox2.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                sa_comboBox2.ForeColor = System.Drawing.Color.Black;
            }

            // The ACC mode label is updated before the comparison, so the combo is judged against
            // the current device value.
            acc2_label127.Text = stBMS.getAcc2Mode();
            if (Acc2_comboBox1.Text != acc2_label127.Text)
            {
                Acc2_comboBox1.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                Acc2_comboBox1.ForeColor = System.Drawing.Color.Black;
            }

            // The label gets the minutes suffix, but the box is compared with the bare number.
            hk_sleepT_label132.Text = stBMS.invildSleepWkT.ToString()+"分钟";
            if (hk_SleepT_textBox3.Text !=  stBMS.invildSleepWkT.ToString())
            {
                hk_SleepT_textBox3.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                hk_SleepT_textBox3.ForeColor = System.Drawing.Color.Black;
            }
													
            // The stBMS value is in hundredths of an amp. For example, 1250 becomes 12.5, the
            // label reads "12.5A" and the box must read exactly "12.5" to stay black. "0.0" rounds
            // to one decimal place, so 1234 gives "12.3". The decimal separator follows the
            // current culture.
            ocChrgNotice_label203.Text = (Convert.ToDouble(stBMS.ocChrgNotice) / 100.0).ToString("0.0") + "A";
            if (ocChrgNotice_textBox1.Text !=(Convert.ToDouble(stBMS.ocChrgNotice)/100.0).ToString("0.0"))
            {
                ocChrgNotice_textBox1.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                ocChrgNotice_textBox1.ForeColor = System.Drawing.Color.Black;
            }

            // The discharge notice uses the same hundredths scaling and exact-text comparison as
            // the charge notice above.
            ocDsgNotice_label241.Text = (Convert.ToDouble(stBMS.ocDsgNotice) / 100.0).ToString("0.0") + "A";
            if (ocDsgNotice_textBox2.Text != (Convert.ToDouble(stBMS.ocDsgNotice) / 100.0).ToString("0.0"))
            {
                ocDsgNotice_textBox2.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                ocDsgNotice_textBox2.ForeColor = System.Drawing.Color.Black;
            }

								

            #region  //硬件告警界面
            // Each notice flag chooses an image: the red light resource when the flag is set, the
            // green one otherwise. Every light is reassigned on every call.
            if (stBMS.getOvNoticeFlg())
            {
                ovNotice_pictureBox3.Image = global::YY_NET_BMS_PC_TOOL.Properties.Resources.redlight;
            }
            else
            {
                ovNotice_pictureBox3.Image = global::YY_NET_BMS_PC_TOOL.Properties.Resources.greenlight;
            }

            if (stBMS.getUvNoticeFlg())
            {
                uvNotice_pictureBox2.Image = global::YY_NET_BMS_PC_TOOL.Properties.Resources.redlight;
            }
            else
            {
                uvNotice_pictureBox2.Image = global::YY_NET_BMS_PC_TOOL.Properties.Resources.greenlight;
            }

            if (stBMS.getSumOvNoticeFlg())
            {
                sumOvNotice_pictureBox5.Image = global::YY_NET_BMS_PC_TOOL.Properties.Resources.redlight;
            }
            else
            {
                sumOvNotice_pictureBox5.Image = global::YY_NET_BMS_PC_TOOL.Properties.Resources.greenlight;
            }

            if (stBMS.getSumUvNoticeFlg())
            {
                sumUvNotice_pictureBox6.Image = global::YY_NET_BMS_PC_TOOL.Properties.Resources.redlight;
            }
            else
            {
                sumUvNotice_pictureBox6.Image = global::YY_NET_BMS_PC_TOOL.Properties.Resources.greenlight;
            }

            if (stBMS.getOcDsgNoticeFlg())
            {
                ocDsgNotice_pictureBox7.Image = global::YY_NET_BMS_PC_TOOL.Properties.Resources.redlight;
            }
            else
            {
                ocDsgNotice_pictureBox7.Image = global::YY_NET_BMS_PC_TOOL.Properties.Resources.greenlight;
            }

            if (stBMS.getOcChrgNoticeFlg())
            {
                ocChrgNotice_pictureBox8.Image = global::YY_NET_BMS_PC_TOOL.Properties.Resources.redlight;
            }
            else
            {
                ocChrgNotice_pictureBox8.Image = global::YY_NET_BMS_PC_TOOL.Properties.Resources.greenlight;
            }

            if (stBMS.getOtDsgNoticeFlg())
            {
                otDsgNotice_pictureBox4.Image = global::YY_NET_BMS_PC_TOOL.Properties.Resources.redlight;
            }
            else
            {
                otDsgNotice_pictureBox4.Image = global::YY_NET_BMS_PC_TOOL.Properties.Resources.greenlight;
            }

            if (stBMS.getUtDsgNoticeFlg())
            {
                utDsgNotice_pictureBox1.Image = global::YY_NET_BMS_PC_TOOL.Properties.Resources.redlight;
            }
            else
            {
                utDsgNotice_pictureBox1.Image = global::YY_NET_BMS_PC_TOOL.Properties.Resources.greenlight;
            }

            if (stBMS.getOtChrgNoticeFlg())
            {
                otChrgNotice_pictureBox11.Image = global::YY_NET_BMS_PC_TOOL.Properties.Resources.redlight;
            }
            else
            {
                otChrgNotice_pictureBox11.Image = global::YY_NET_BMS_PC_TOOL.Properties.Resources.greenlight;
            }

            if (stBMS.getUtChrgNoticeFlg())
            {
                utChrgNotice_pictureBox12.Image = global::YY_NET_BMS_PC_TOOL.Properties.Resources.redlight;
            }
            else
            {
                utChrgNotice_pictureBox12.Image = global::YY_NET_BMS_PC_TOOL.Properties.Resources.greenlight;
            }
            #endregion
        }
        /// <summary>
        /// Does nothing while the port is closed or stBMS.dataCanSavedAgain is false, so editors
        /// keep their previous contents on a tab switch. Otherwise it dispatches on the selected
        /// tab's Name string. A tab whose Name matches none of these strings gets no refresh, and
        /// the monitor page's branch is empty.
        /// </summary>
        private void Tbg_Set_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Comm.IsOpen) return;
            if (stBMS.dataCanSavedAgain == false) { return; }

            if (tabBMS.SelectedTab.Name == "tabParaSetPage")
            {
                tabParaSetPageRefresh();
            }
            else if (tabBMS.SelectedTab.Name == "tabAdvanceSetPage")
            {
                tabAdvanceSetPageRefresh();
            }
            else if (tabBMS.SelectedTab.Name == "tabDebugPage")
            {
                tabDebugPageRefresh();
            }
            else if (tabBMS.SelectedTab.Name == "tabMonitorPage")//历史数据
            {
            }
            else if (tabBMS.SelectedTab.Name == "tabHkDefset")
            {
                tabHkDefsetRefresh();
            }
            else if (tabBMS.SelectedTab.Name == "tabRsvPage")
            {
                tabRsvPageRefresh();
            }
            else if (tabBMS.SelectedTab.Name == "tabProductPage")
            {
                // On the product page, the hardware configuration combos are refreshed only while
                // checkBox4 is unchecked, using the product type label's current text.
                if (checkBox4.Checked == false)
                {
                    hwCfgComboBoxRefresh(prTypeName_label3.Text);
                }
               
            }
        }
        #region 按键防误触 // SA + 名字+密码 + 串数 + 电池类型

        /// <summary>
        /// 写按键防误触.
        /// </summary>
        private void button21_Click(object sender, EventArgs e)
        {
            // Writes every changed parameter-page value to the BMS, one
            // scommWriteDataAndCheckReturn call per parameter id. Some fields count as changed
            // when the editor text differs from its label. Others count as changed when the
            // editor's text colour is red. The result of each write is not checked here, so one
            // failed write does not stop the later ones.
            if (!Comm.IsOpen)
            {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return;
            }
            if (!stBMS.isRs485Ack) {
                MessageBox.Show("串口未打开，或者通讯未连接上");
                return; }

            // Records that the battery type was sent, so the finally block can schedule a delayed
            // refresh of the page.
            bool flgModBatType = false;
            
            // temp is reused for every two-byte write. Each branch below sets both bytes before
            // sending, so nothing carries over from an earlier write. Plain 16-bit values go low
            // byte in temp[0] and high byte in temp[1]. For ids 75, 150, 166 and the temperature
            // ids, temp[0] is instead a fixed 0 or 1 and the value sits in temp[1].
            byte[] temp = new byte[2];
            ushort oneValue;
            // The 4-byte buffer is replaced by the encoded name or password before use.
            byte[] dat= new byte[4];
            // The button stays disabled for the whole sequence and is re-enabled in the finally
            // block.
            button21.Enabled = false;

            // Polling is paused only if its thread is alive. DoEvents lets pending UI messages run
            // before serial traffic starts.
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();

            }
            // There is a finally block but no catch. A parse or conversion exception stops the
            // remaining writes, and writes already sent stay applied. The finally block still
            // resumes polling and re-enables the button, then the exception propagates.
            try
            {
// Runs once, after polling is paused and before the first write.
scommClearRecvBuf();
            oneValue = 0;


            // SA is written only when it differs from the label and is not empty. For example, "3"
            // becomes 0x0003, so temp[1]=0 and temp[0]=3, sent to id 0. ushort.Parse throws on
            // text that is not a number from 0 to 65535.
            if ((SA_comboBox.Text != SA_label2.Text) && ("" != SA_comboBox.Text))
            {
                oneValue = ushort.Parse(SA_comboBox.Text);
                temp[1] = Convert.ToByte((oneValue >> 8) & 0xFF);
                temp[0] = Convert.ToByte(oneValue & 0xFF);
                scommWriteDataAndCheckReturn(ID, 0, temp, 1);
            }
            // The name is sent only when the box is red and holds exactly four characters. The
            // number of bytes sent follows Encoding.Default, which gives four bytes for ASCII
            // text.
            if ((devName_textBox.ForeColor == Color.Red)&&(devName_textBox.Text.Length==4))
            {
                dat = System.Text.Encoding.Default.GetBytes(devName_textBox.Text);

                scommWriteDataAndCheckReturn(ID, 41, dat, 1);
            }
            // The password follows the same red-and-four-characters rule and is sent to id 47.
            if ((devPwd_textBox.ForeColor == Color.Red) && (devPwd_textBox.Text.Length == 4))
            {
                dat = System.Text.Encoding.Default.GetBytes(devPwd_textBox.Text);
                scommWriteDataAndCheckReturn(ID, 47, dat, 1);
            }


            // Cell count goes to id 75 with selector 1 and the count as one byte, so "16" sends
            // {1, 16}. byte.Parse allows 0 to 255.
            if (CellsNum_comboBox.Text != CellsNum_label2.Text)
            {
                temp[0] = 1;
                temp[1] = byte.Parse(CellsNum_comboBox.Text);
                scommWriteDataAndCheckReturn(ID, 75, temp, 1);
            }
            // Battery type also goes to id 75, but with selector 0. The four listed names map to 0
            // through 3 in the order shown, and any other text sends 0xFF. For example, the second
            // name sends {0, 1}.
            if (batType_comboBox.Text != batType_label2.Text)
            {
                temp[0] = 0;
                if (batType_comboBox.Text == "三元") { temp[1] = 0; }
                else if (batType_comboBox.Text == "铁锂") { temp[1] = 1; }
                else if (batType_comboBox.Text == "钛酸锂") { temp[1] = 2; }
                else if (batType_comboBox.Text == "钠离子") { temp[1] = 3; }
                else { temp[1] = 0xFF; }
                scommWriteDataAndCheckReturn(ID, 75, temp, 1);
                flgModBatType = true; 
            }

            //容量

            if (Soc_textBox.ForeColor == Color.Red)
            {
                // SOC goes to id 120 as one byte with selector 1. "80" sends {1, 80}, and
                // byte.Parse throws above 255.
                temp[1] = byte.Parse(Soc_textBox.Text);
                temp[0] = 1;
                scommWriteDataAndCheckReturn(ID, 120, temp, 1);
            }

            if (ratedCap_textBox.ForeColor == Color.Red)
            {
                // Capacity is sent in tenths of an Ah. "100.5" gives 1005 = 0x03ED, so
                // temp[1]=0x03 and temp[0]=0xED, sent to id 118. Convert.ToUInt16 rounds to the
                // nearest whole number, with ties to even, and throws above 65535, so anything
                // above 6553.5 Ah fails.
                oneValue = Convert.ToUInt16(Double.Parse(ratedCap_textBox.Text) * 10);
                temp[1] = Convert.ToByte((oneValue >> 8) & 0xFF);
                temp[0] = Convert.ToByte(oneValue & 0xFF);
                scommWriteDataAndCheckReturn(ID, 118, temp, 1);
            }
     

#region//

            // The buzzer setting maps its two names to 1 and 0, and any other text sends 0xFF. The
            // high byte is 0 and the value goes to id 1005.
            if (beepEn_comboBox.Text != beepEn_label2.Text)
            {
                ushort gettemp = 0; ;
                if (beepEn_comboBox.Text == "开启") { gettemp = 1; }
                else if (beepEn_comboBox.Text == "关闭") { gettemp = 0; }
                else { gettemp = 0xFF; }
                temp[1] = Convert.ToByte((gettemp >> 8) & 0xFF);
                temp[0] = Convert.ToByte(gettemp & 0xFF);
                scommWriteDataAndCheckReturn(ID, 1005, temp, 1);

            }

            // Key mode and panel type share id 150 and are told apart by temp[0]: 1 for key mode,
            // 0 for panel type. Key mode maps its two names to 0 and 1, and anything else sends
            // 0xFF.
            if (keyMode_comboBox.Text != keyMode_label2.Text)
            {
                ushort gettemp = 0; ;
                if (keyMode_comboBox.Text == "复位") { gettemp = 0; }
                else if (keyMode_comboBox.Text == "自锁") { gettemp = 1; }
                else { gettemp = 0xFF; }

                temp[1] = Convert.ToByte((gettemp) & 0xFF);
                temp[0] = 1;

                scommWriteDataAndCheckReturn(ID, 150, temp, 1);

            }

            if (panelType_comboBox1.Text != panelType_label82.Text)//panelType_label82
            {
                ushort gettemp = 0; ;
                // The three panel names map to 0, 1 and 2 in the order shown, and any other text
                // sends 0xFF.
                if (panelType_comboBox1.Text == "数码液晶") { gettemp = 0; }
                else if (panelType_comboBox1.Text == "5 Led灯") { gettemp = 1; }
                else if (panelType_comboBox1.Text == "4 Led灯") { gettemp = 2; }
                else { gettemp = 0xFF; }

                temp[1] = Convert.ToByte((gettemp) & 0xFF);
                temp[0] = 0;

                scommWriteDataAndCheckReturn(ID, 150, temp, 1);

            }
            //canbaud   
            if (canBaudId_comboBox.Text != canBaudId_label2.Text)
            {
                // CAN baud rates map from 1000K down to 100K as codes 0 to 5. Unknown text sends
                // 0xFF, with selector 0, to id 59.
                if (canBaudId_comboBox.Text == "1000K")
                {
                    temp[1] = 0;
                }
                else if (canBaudId_comboBox.Text == "800K")
                {
                    temp[1] = 1;
                }
                else if (canBaudId_comboBox.Text == "500K")
                {
                    temp[1] = 2;
                }
                else if (canBaudId_comboBox.Text == "250K")
                {
                    temp[1] = 3;
                }
                else if (canBaudId_comboBox.Text == "125K")
                {
                    temp[1] = 4;
                }
                else if (canBaudId_comboBox.Text == "100K")
                {
                    temp[1] = 5;
                }
                else
                {
                    temp[1] = 0xFF;
                }
                temp[0] = 0;
                scommWriteDataAndCheckReturn(ID, 59, temp, 1);
            }
#endregion

            //均衡开启条件低压
            if (balaEnVol_label2.Text.Replace("mV","") != balaEnVol_textBox.Text)
            {
                // Compared by text, with "mV" stripped from the label, not by colour. For example,
                // 3400 mV becomes 0x0D48, so temp[1]=0x0D and temp[0]=0x48, sent to id 141.
                ushort kbyaenvol = ushort.Parse(balaEnVol_textBox.Text);
                temp[1] = Convert.ToByte((kbyaenvol >> 8) & 0xFF);
                temp[0] = Convert.ToByte(kbyaenvol & 0xFF);
                scommWriteDataAndCheckReturn(ID, 141, temp, 1);
            }
            //均衡开启条件压差
            if (balaEnDiff_textBox.Text != balaEnDiff_label2.Text.Replace("mV", ""))
            {
                // The balance voltage difference uses the same text comparison and 16-bit layout,
                // and goes to id 142.
                ushort kbyaendiff = ushort.Parse(balaEnDiff_textBox.Text);
                temp[1] = Convert.ToByte((kbyaendiff >> 8) & 0xFF);
                temp[0] = Convert.ToByte(kbyaendiff & 0xFF);
                scommWriteDataAndCheckReturn(ID, 142, temp, 1);
            }

            // The cell over-voltage warning is written only when its box is red, as a 16-bit mV
            // value to id 169. Under-voltage uses id 172.
            if (ovWarn_textBox.ForeColor == Color.Red)
            {
                ushort ovWarntemp = ushort.Parse(ovWarn_textBox.Text);
                temp[1] = Convert.ToByte((ovWarntemp >> 8) & 0xFF);
                temp[0] = Convert.ToByte(ovWarntemp & 0xFF);
                scommWriteDataAndCheckReturn(ID, 169, temp, 1);
            }

            //欠压告警,Red
            if (uvWarn_textBox.ForeColor == Color.Red)
            {
                ushort uvWarntemp = ushort.Parse(uvWarn_textBox.Text);
                temp[1] = Convert.ToByte((uvWarntemp >> 8) & 0xFF);
                temp[0] = Convert.ToByte(uvWarntemp & 0xFF);
                scommWriteDataAndCheckReturn(ID, 172, temp, 1);
            }

            //充电高温告警
            if (otChrgWarn_textBox.ForeColor == Color.Red)
            {
                // Temperatures are sent as °C plus _TMP_OFFSET in one byte, with selector 1.
                // Convert.ToByte throws if the sum falls outside 0 to 255. Charge high and low go
                // to ids 200 and 201, and discharge high and low to ids 202 and 203.
                temp[1] = Convert.ToByte((int.Parse(otChrgWarn_textBox.Text) + _TMP_OFFSET));
                temp[0] = 1;
                scommWriteDataAndCheckReturn(ID, 200, temp, 1);
            }
            //充电低温告警
            if (utChrgWarn_textBox.ForeColor == Color.Red)
            {
                temp[1] = Convert.ToByte((int.Parse(utChrgWarn_textBox.Text) + _TMP_OFFSET));
                temp[0] = 1;
                scommWriteDataAndCheckReturn(ID, 201, temp, 1);
            }
            //放电高温告警
            if (otDsgWarn_textBox.ForeColor == Color.Red)
            {
                temp[1] = Convert.ToByte((int.Parse(otDsgWarn_textBox.Text) + _TMP_OFFSET));
                temp[0] = 1;
                scommWriteDataAndCheckReturn(ID, 202, temp, 1);
            }
            //放电低温告警
            if (utDsgWarn_textBox.ForeColor == Color.Red)
            {
                temp[1] = Convert.ToByte((int.Parse(utDsgWarn_textBox.Text) + _TMP_OFFSET));
                temp[0] = 1;
                scommWriteDataAndCheckReturn(ID, 203, temp, 1);
            }

            //放电过流通知值 OC_NOTICE_DSG
            if (ocDsg1Warn_textBox.ForeColor == Color.Red)
            {
                // Discharge current is sent in hundredths of an amp. "12.34" gives 1234 = 0x04D2,
                // so temp[1]=0x04 and temp[0]=0xD2, sent to id 194. The largest value that fits is
                // 655.35 A.
                oneValue = Convert.ToUInt16(Double.Parse(ocDsg1Warn_textBox.Text) * 100);
                temp[1] = Convert.ToByte((oneValue >> 8) & 0xFF);
                temp[0] = Convert.ToByte(oneValue & 0xFF);
                scommWriteDataAndCheckReturn(ID, 194, temp, 1);
            }


            //充电过流通知值
            if (ocChrgWarn_textBox.ForeColor == Color.Red)
            {
                // Charge current uses the same hundredths scaling and goes to id 191.
                oneValue = Convert.ToUInt16(Double.Parse(ocChrgWarn_textBox.Text) * 100);
                temp[1] = Convert.ToByte((oneValue >> 8) & 0xFF);
                temp[0] = Convert.ToByte(oneValue & 0xFF);
                scommWriteDataAndCheckReturn(ID, 191, temp, 1);
            }

            //mos高温告警
            if (otMosWarn_textBox.ForeColor == Color.Red)
            {
                // The MOS high-temperature warning uses the temperature offset encoding and goes
                // to id 204.
                temp[1] = Convert.ToByte((int.Parse(otMosWarn_textBox.Text) + _TMP_OFFSET));
                temp[0] = 1;
                scommWriteDataAndCheckReturn(ID, 204, temp, 1);
            }



            // The label holds the mode's name, as the list items do; the index is what is sent.
            if (usWarnMode_label163.Text != this.usWarnMode_comboBox1.Text)
            {
                // Shares id 166 with the SOC warning below. temp[0] tells them apart: 1 here, 0
                // there.
                temp[1] =(byte)this.usWarnMode_comboBox1.SelectedIndex;
                temp[0] = 1;//PARA_ID_USWARNVAL,PARA_ID_USWARNMODE,
                scommWriteDataAndCheckReturn(ID, 166, temp, 1);
            }
            if (usVolWarn_label2.Text.Replace("mV", "") != this.usVolWarn_textBox.Text)
            {
                // The low-voltage warning is compared by text with "mV" stripped from the label,
                // and sent as a 16-bit value to id 167.
                ushort gettemp = ushort.Parse(this.usVolWarn_textBox.Text);
                temp[1] = Convert.ToByte((gettemp >> 8) & 0xFF);
                temp[0] = Convert.ToByte(gettemp & 0xFF);
                scommWriteDataAndCheckReturn(ID, 167, temp, 1);//PARA_ID_USWARNVOLVAL
            }

            if (usSocWarn_label2.Text != this.usSocWarn_textBox.Text)
            {
                // Convert.ToByte throws for text that is not a number from 0 to 255. The value
                // goes to id 166 with selector 0.
                byte gettemp = Convert.ToByte(this.usSocWarn_textBox.Text);
                temp[1] = gettemp;
                temp[0] = 0;
                scommWriteDataAndCheckReturn(ID, 166, temp, 1);//PARA_ID_USWARNVAL,PARA_ID_USWARNMODE,

            }

            }
            finally
            {
            // Runs whether the writes finished or threw. It restarts polling and lets the UI catch
            // up.
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            // After a battery type write, a one-shot 5000 ms timer is started. AutoReset is false,
            // so it fires once. SynchronizingObject set to the form makes Elapsed run on the UI
            // thread, so modBatTypeRefreshTimer can touch controls.
            if (flgModBatType)
            {
                System.Timers.Timer aTimer = new System.Timers.Timer(5000);
                aTimer.Elapsed += new System.Timers.ElapsedEventHandler(modBatTypeRefreshTimer);
                aTimer.AutoReset = false;
                aTimer.SynchronizingObject = this;
                aTimer.Enabled = true;
            }
            // The button is set to the form's Enabled state rather than always true.
            button21.Enabled = this.Enabled;
            }
        }
        /// <summary>
        /// Timer callback started by button21_Click after a battery type change. It reloads the
        /// parameter-page editors from their labels and then recomputes the colour markings, all on
        /// the UI thread.
        /// </summary>
        public void modBatTypeRefreshTimer(Object source, System.Timers.ElapsedEventArgs e)
        {
            tabParaSetPageRefresh();
            RefreshLabelColour();
        }
        
        /// <summary>
        /// Recomputes the colour markings through RefreshLabelColour whenever the pointer leaves
        /// the over-voltage warning box.
        /// </summary>
        private void ovWarn_textBox_MouseLeave(object sender, EventArgs e)
        {
            RefreshLabelColour();
        }
        #endregion

     
        #region 测试页
        #region static
        
        /// <summary>
        /// The static balance voltage is parsed and converted before the button is disabled or
        /// polling is paused, so bad input throws with nothing changed.
        /// </summary>
        private void MBSCMD_staticBala_button_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack) { MessageBox.Show(strCloseOrDisconn); return; }
            ushort oneValue = 0;
            byte[] onebyte = new byte[2];
            // Convert.ToUInt16 rounds to the nearest whole number. "3500.6" gives 3501 = 0x0DAD,
            // so onebyte[1]=0x0D and onebyte[0]=0xAD.
            oneValue = Convert.ToUInt16((Double.Parse(staticBalaVol_textBox.Text)));
            onebyte[1] = Convert.ToByte((oneValue >> 8) & 0xFF);
            onebyte[0] = Convert.ToByte((oneValue) & 0xFF);
            MBSCMD_staticBala_button.Enabled = false;
                
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            // The log line combines the two label texts with the value actually sent, after
            // rounding.
            print_upgTestPage_log(strSet + label58.Text + "，" + label96.Text + ": " + oneValue.ToString());
            // The write's boolean result chooses between the success and timeout log messages for
            // id 1001.
            if (scommWriteDataAndCheckReturn(ID, 1001, onebyte, 1))
            { print_upgTestPage_log(strSetSuc); }
            else
            { print_upgTestPage_log(strSetTimeout); }
            print_upgTestPage_line();
            // Polling resumes only after the result and separator line are logged. The button is
            // then re-enabled unconditionally.
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
          
            MBSCMD_staticBala_button.Enabled = true;
        }
        #endregion
        /// <summary>
        /// Sends a fixed command with no user input to id 1010, logging the button text and the
        /// outcome in the same way as the static balance handler.
        /// </summary>
        private void BMSCMD_noDetTemp_Click(object sender, EventArgs e)
        {
            if (!Comm.IsOpen || !stBMS.isRs485Ack) { MessageBox.Show(strCloseOrDisconn); return; }

            BMSCMD_noDetTemp.Enabled = false;
            ushort oneValue = 0;
            byte[] onebyte = new byte[2];
            // 65535 splits into 0xFF in both bytes.
            oneValue = Convert.ToUInt16(65535);
            onebyte[1] = Convert.ToByte((oneValue >> 8) & 0xFF);
            onebyte[0] = Convert.ToByte((oneValue) & 0xFF);
            if (RequestBMSResponseDataInfThread.IsAlive)
            {
                RequestBMSResponseDataInfThread.Suspend();
                Application.DoEvents();
            }
            print_upgTestPage_log(strSet + BMSCMD_noDetTemp.Text);
            if (scommWriteDataAndCheckReturn(ID, 1010, onebyte, 1))
            { print_upgTestPage_log(strSetSuc); }
            else
            { print_upgTestPage_log(strSetTimeout); }
            print_upgTestPage_line();
            RequestBMSResponseDataInfThread.Resume();
            Application.DoEvents();
            // As in the static balance handler, the button is re-enabled after polling resumes.
            BMSCMD_noDetTemp.Enabled = true;
        }

        #endregion
    }
}
