/*
 * Copies the device state held in stBMS into read-only labels on several tabs of the main form,
 * and colours each matching edit control red or black depending on whether its text differs from
 * the device value. The Refresh*Page methods fill the labels from stBMS fields and getters,
 * sometimes scaling raw integers into volts or amps. RefreshLabelColour then compares each control
 * against its label, but only while the port is open, the device has acknowledged, and only for
 * the selected tab. Because the colouring reads label text, the page refreshes must run first for
 * the colours to reflect the latest values. Several labels are copied from other labels on the
 * form, which must themselves be up to date before these methods run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using ZXing.Aztec;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System.Net.Sockets;

namespace YY_NET_BMS
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Marks unsaved edits by comparing each editable control with the label showing the
        /// device's current value. It does nothing unless the serial port Comm is open and
        /// stBMS.isRs485Ack is set, so offline edits keep whatever colour they last had. Direct
        /// comparisons set ForeColor to red on mismatch and black on a match. Numeric fields are
        /// passed to ConfirmTextBoxInputValidityForInt or ConfirmTextBoxInputValidityForDouble
        /// together with a caption label, the device-value label, the text box, a unit string and a
        /// lower and upper bound.
        /// </summary>
        public void RefreshLabelColour()
        {
            // 出厂最终配置参数设置
            if (Comm.IsOpen && stBMS.isRs485Ack)
            {
                // Only the controls on the visible tab are recoloured on each call. Controls on
                // hidden tabs keep their previous colour until their tab is selected again.
                if (tabBMS.SelectedTab.Name == "tabParaSetPage")
                {
                    // Arguments run caption label, device-value label, edit box, unit, minimum and
                    // maximum; here the cell warning voltage is bounded to 1500–4500 mV.
                    ConfirmTextBoxInputValidityForInt(label216, ovWarn_label2, ovWarn_textBox, "mV", 1500, 4500);
                    ConfirmTextBoxInputValidityForInt(label210, uvWarn_label2, uvWarn_textBox, "mV", 1500, 4500);
                    // The Double variant is used for fields the device shows with decimals, such
                    // as pack voltage bounded to 5–120 V.
                    ConfirmTextBoxInputValidityForDouble(label214, sumOvWarn_label2, sumOvWarn_textBox, "V", 5, 120);
                    ConfirmTextBoxInputValidityForDouble(label212, sumUvWarn_label2, sumUvWarn_textBox, "V", 5, 120);
                    // Temperature thresholds accept negative values, with a lower bound of −40 ℃.
                    ConfirmTextBoxInputValidityForInt(label200, otChrgWarn_label2, otChrgWarn_textBox, "℃", -40, 90);
                    ConfirmTextBoxInputValidityForInt(label198, utChrgWarn_label2, utChrgWarn_textBox, "℃", -40, 90);
                    ConfirmTextBoxInputValidityForInt(label178, otDsgWarn_label2, otDsgWarn_textBox, "℃", -40, 90);
                    ConfirmTextBoxInputValidityForInt(label176, utDsgWarn_label2, utDsgWarn_textBox, "℃", -40, 90);
                    ConfirmTextBoxInputValidityForDouble(label191, ocDsg1Warn_label2, ocDsg1Warn_textBox, "A", 0, 600);
                    ConfirmTextBoxInputValidityForDouble(label187, ocChrgWarn_label2, ocChrgWarn_textBox, "A", 0, 600);
                    ConfirmTextBoxInputValidityForInt(label185, otMosWarn_label2, otMosWarn_textBox, "℃", -40, 150);
                    ConfirmTextBoxInputValidityForInt(label183, balaEnVol_label2, balaEnVol_textBox, "mV", 2000, 4500);
                    ConfirmTextBoxInputValidityForInt(label182, balaEnDiff_label2, balaEnDiff_textBox, "mV", 1, 50);
                    ConfirmTextBoxInputValidityForDouble(label207, ratedCap_label2, ratedCap_textBox, "Ah", 1, 4000);
                    ConfirmTextBoxInputValidityForDouble(label206, Soc_label2, Soc_textBox, "%", 1, 250);
                    ConfirmTextBoxInputValidityForDouble(label307, Recycle_label311, Recycle_textBox3, "", 0, 255);
                    ConfirmTextBoxInputValidityForInt(label51, usVolWarn_label2, usVolWarn_textBox, "mV", 1000, 4500);
                    ConfirmTextBoxInputValidityForInt(label51, usSocWarn_label2, usSocWarn_textBox, "%", 1, 250);
                    ConfirmTextBoxInputValidityForInt(label290, idleTime_label289, idleTime_textBox1, "M", 0, 65535);
                    
                    // The != on strings is an ordinal, case-sensitive comparison, so any
                    // difference in spacing, case or unit suffix turns the control red even when
                    // the numbers agree.
                    if (devName_textBox.Text != devName_label2.Text) devName_textBox.ForeColor = Color.Red; else devName_textBox.ForeColor = Color.Black;
                    if (devPwd_textBox.Text != devPwd_label2.Text) devPwd_textBox.ForeColor = Color.Red; else devPwd_textBox.ForeColor = Color.Black;
                    if (SA_comboBox.Text != SA_label2.Text) SA_comboBox.ForeColor = Color.Red; else SA_comboBox.ForeColor = Color.Black;
                    if (CellsNum_comboBox.Text != CellsNum_label2.Text) CellsNum_comboBox.ForeColor = Color.Red; else CellsNum_comboBox.ForeColor = Color.Black;
                    if (batType_comboBox.Text != batType_label2.Text) batType_comboBox.ForeColor = Color.Red; else batType_comboBox.ForeColor = Color.Black;
                    if (beepEn_comboBox.Text != beepEn_label2.Text) beepEn_comboBox.ForeColor = Color.Red; else beepEn_comboBox.ForeColor = Color.Black;
                    if (canBaudId_comboBox.Text != canBaudId_label2.Text) canBaudId_comboBox.ForeColor = Color.Red; else canBaudId_comboBox.ForeColor = Color.Black;
                    // This is compared with the raw field's ToString rather than with a label, so
                    // the box only turns black when it holds the bare number with no unit suffix.
                    if (staticBalaVol_textBox.Text != stBMS.staticBalaVol.ToString()) staticBalaVol_textBox.ForeColor = Color.Red; else staticBalaVol_textBox.ForeColor = Color.Black;
                    //电流校准
                    if (curtCaliGain1_textBox.Text != curtCaliGain1_label.Text) curtCaliGain1_textBox.ForeColor = Color.Red; else curtCaliGain1_textBox.ForeColor = Color.Black;
                    // The first pair of current calibration values is checked here against
                    // curtCaliGain1_label and curtCaliOffset1_label, which are filled outside
                    // these methods.
                    if (curtCaliOffset1_textBox.Text != curtCaliOffset1_label.Text) curtCaliOffset1_textBox.ForeColor = Color.Red; else curtCaliOffset1_textBox.ForeColor = Color.Black;
                    //Panel类型设置
                    if (panelType_comboBox1.Text != panelType_label82.Text) panelType_comboBox1.ForeColor = Color.Red; else panelType_comboBox1.ForeColor = Color.Black;
              
                }
                else if (tabBMS.SelectedTab.Name == "tabAdvanceSetPage")
                {
                    //标定系数校准系数
                    if (curtGain_textBox1.Text != curtGain_label94.Text) curtGain_textBox1.ForeColor = Color.Red; else curtGain_textBox1.ForeColor = Color.Black;
                }
                else if (tabBMS.SelectedTab.Name == "tabDebugPage")
                {
                    //EE控制调试下拉控件
                    if (dsgWkEn_comboBox.Text != dsgWkEn_label4.Text) dsgWkEn_comboBox.ForeColor = Color.Red; else dsgWkEn_comboBox.ForeColor = Color.Black;
                    // The debug-tab labels are filled by the stBMS getters in RefreshDebugPage.
                    // Each combo box entry must therefore match the getter's returned text exactly
                    // to show as unchanged.
                    if (dsgWkSensCh_comboBox4.Text != dsgWkSensCh_label4.Text) dsgWkSensCh_comboBox4.ForeColor = Color.Red; else dsgWkSensCh_comboBox4.ForeColor = Color.Black;
                    if (chrgWkEn_comboBox4.Text != chrgWkEn_label4.Text) chrgWkEn_comboBox4.ForeColor = Color.Red; else chrgWkEn_comboBox4.ForeColor = Color.Black;

                    if (commWkEn_comboBox4.Text != commWkEn_label4.Text) commWkEn_comboBox4.ForeColor = Color.Red; else commWkEn_comboBox4.ForeColor = Color.Black;
                    if (keyWkEn_comboBox4.Text != keyWkEn_label4.Text) keyWkEn_comboBox4.ForeColor = Color.Red; else keyWkEn_comboBox4.ForeColor = Color.Black;
                    if (rtcWkEn_comboBox4.Text != rtcWkEn_label4.Text) rtcWkEn_comboBox4.ForeColor = Color.Red; else rtcWkEn_comboBox4.ForeColor = Color.Black;
                    if (keyAdvEn_comboBox4.Text != keyAdvEn_label4.Text) keyAdvEn_comboBox4.ForeColor = Color.Red; else keyAdvEn_comboBox4.ForeColor = Color.Black;
                    if (auSleepEn_comboBox4.Text != auSleepEn_label4.Text) auSleepEn_comboBox4.ForeColor = Color.Red; else auSleepEn_comboBox4.ForeColor = Color.Black;
                    if (auPanelOffEn_comboBox4.Text != auPanelOffEn_label4.Text) auPanelOffEn_comboBox4.ForeColor = Color.Red; else auPanelOffEn_comboBox4.ForeColor = Color.Black;

                    // The same two delay checks are called again further down in this branch, with
                    // identical arguments.
                    ConfirmTextBoxInputValidityForInt(label367, dsg2ChrgDelay_label4, dsg2ChrgDelay_textBox, "S", 1, 100);
                    ConfirmTextBoxInputValidityForInt(label369, chrg2IdleDelay_label4, chrg2IdleDelay_textBox, "S", 1, 100);

                    // Calibration gain and offset are signed, bounded to −1000..1000, and carry an
                    // empty unit.
                    ConfirmTextBoxInputValidityForInt(label103, curtCaliGain2_label4, curtCaliGain2_textBox, "", -1000, 1000);
                    ConfirmTextBoxInputValidityForInt(label102, curtCaliOffset2_label4, curtCaliOffset2_textBox, "", -1000, 1000);
                    ConfirmTextBoxInputValidityForInt(label356, ocChrgDelay_label4, ocChrgDelay_textBox4, "S", 1, 300);
                    ConfirmTextBoxInputValidityForInt(label269, ocrChrgDelay_label4, ocrChrgDelay_textBox4, "S", 1, 300);
                    ConfirmTextBoxInputValidityForInt(label276, ocrChrgLimit_label4, ocrChrgLimit_textBox4, "", 1, 10);
                    ConfirmTextBoxInputValidityForDouble(label277, ocrDsgCurt_label4, ocrDsgCurt_textBox4, "A", 0, 50);
                    ConfirmTextBoxInputValidityForInt(label361, ocDsg2Warn_label4, ocDsg2Warn_textBox4, "A", 0, 500);
                    ConfirmTextBoxInputValidityForInt(label362, ocDsg1Delay_label4, ocDsg1Delay_textBox4, "S", 1, 300);
                    // Unlike the neighbouring delays, this one has a lower bound of 30 S rather
                    // than 1 S.
                    ConfirmTextBoxInputValidityForInt(label359, ocrDsgDelay_label4, ocrDsgDelay_textBox4, "S", 30, 300);
                    ConfirmTextBoxInputValidityForInt(label358, ocrDsgLimit_label4, ocrDsgLimit_textBox4, "", 1, 100);
                    ConfirmTextBoxInputValidityForDouble(label357, ocrDsgChrgCurt_label4, ocrDsgChrgCurt_textBox4, "A", 0, 50);
                    ConfirmTextBoxInputValidityForInt(label169, uvKillVol_label4, uvKillVol_textBox4, "mV", 1500, 4500);
                    ConfirmTextBoxInputValidityForInt(label355, killDelay_label4, killDelay_textBox4, "S", 1, 120);
                    ConfirmTextBoxInputValidityForInt(label279, idleSleepWkT_label4, idleSleepWkT_textBox, "S", 1, 300);

                    ConfirmTextBoxInputValidityForInt(label353, ovDelay_label4, ovDelay_textBox, "S", 1, 300);
                    ConfirmTextBoxInputValidityForInt(label278, ovrDelay_label4, ovrDelay_textBox, "S", 1, 300);
                    ConfirmTextBoxInputValidityForInt(label273, uvDelay_label4, uvDelay_textBox, "S", 1, 300);
                    ConfirmTextBoxInputValidityForInt(label272, uvrDelay_label4, uvrDelay_textBox, "S", 1, 300);
                    ConfirmTextBoxInputValidityForInt(label275, sumOvDelay_label4, sumOvDelay_textBox, "S", 1, 300);
                    ConfirmTextBoxInputValidityForInt(label274, sumOvrDelay_label4, sumOvrDelay_textBox, "S", 1, 300);
                    ConfirmTextBoxInputValidityForInt(label271, sumUvDelay_label4, sumUvDelay_textBox, "S", 1, 300);
                    ConfirmTextBoxInputValidityForInt(label270, sumUvrDelay_label4, sumUvrDelay_textBox, "S", 1, 300);

                    ConfirmTextBoxInputValidityForInt(label259, fullLimit_label4, fullLimit_textBox, "", 1, 300);
                    ConfirmTextBoxInputValidityForInt(label363, otMosDelay_label4, otMosDelay_textBox, "S", 1, 300);
                    
                    ConfirmTextBoxInputValidityForInt(label264, vilidMaxVol_label4, vilidMaxVol_textBox, "mV", 1000, 5000);
                    ConfirmTextBoxInputValidityForInt(label263, vilidMinVol_label4, vilidMinVol_textBox, "mV", 1000, 5000);

                    ConfirmTextBoxInputValidityForDouble(label258, dealCurtLower_label4, dealCurtLower_textBox, "A", 0, 10);
                    ConfirmTextBoxInputValidityForDouble(label257, dealCurtUpper_label4, dealCurtUpper_textBox, "A", 0, 10);

                    ConfirmTextBoxInputValidityForDouble(label82, scCurt_label84, scCurt_textBox1, "A", 1, 1600);

                    ConfirmTextBoxInputValidityForInt(label364, idle2DsgDelay_label4, idle2DsgDelay_textBox, "S", 1, 100);
                    ConfirmTextBoxInputValidityForInt(label365, idle2ChrgDelay_label4, idle2ChrgDelay_textBox, "S", 1, 100);
                    ConfirmTextBoxInputValidityForInt(label366, dsg2IdleDelay_label4, dsg2IdleDelay_textBox, "S", 1, 100);
                    ConfirmTextBoxInputValidityForInt(label367, dsg2ChrgDelay_label4, dsg2ChrgDelay_textBox, "S", 1, 100);
                    ConfirmTextBoxInputValidityForInt(label369, chrg2IdleDelay_label4, chrg2IdleDelay_textBox, "S", 1, 100);
                    ConfirmTextBoxInputValidityForInt(label368, chrg2DsgDelay_label4, chrg2DsgDelay_textBox, "S", 1, 100);

                    ConfirmTextBoxInputValidityForInt(label67, idleSleepT_label84, idleSleepT_textBox1, "S", 1, 3600);

                    ConfirmTextBoxInputValidityForInt(label84, timerPatrol_label86, timerPatrol_textBox1, "S", 1, 10);

                    ConfirmTextBoxInputValidityForInt(label66, devLockEn_label4, devLock_textBox1, "Day", 0, 1000);

                    // isOcd2Overload selects which editor holds the second discharge overcurrent
                    // delay. When set, a numeric text box is range-checked. Otherwise the combo
                    // box is compared as text. RefreshDebugPage formats ocDsg2Delay_label4 using
                    // the same flag, so the label and its editor stay in the same form.
                    if (isOcd2Overload == true)
                    {
                        ConfirmTextBoxInputValidityForInt(label360, ocDsg2Delay_label4, ocDsg2Delay_textBox1, "S", 1, 300);
                    }
                    else if (ocDsg2Delay_comboBox1.Text != ocDsg2Delay_label4.Text)
                    {
                        ocDsg2Delay_comboBox1.ForeColor = Color.Red;
                    }
                    else
                    {
                        ocDsg2Delay_comboBox1.ForeColor = Color.Black;
                    }

                    // scDelay_label4 holds the text from stBMS.getScdDelay, so the combo item must
                    // match that string exactly.
                    if (scDelay_comboBox1.Text != scDelay_label4.Text) scDelay_comboBox1.ForeColor = Color.Red; else scDelay_comboBox1.ForeColor = Color.Black;

                    if (swMlrChg_comboBox4.Text != swMlrChg_label123.Text) swMlrChg_comboBox4.ForeColor = Color.Red; else swMlrChg_comboBox4.ForeColor = Color.Black;
                    if (swMlrDsg_comboBox5.Text != swMlrDsg_label125.Text) swMlrDsg_comboBox5.ForeColor = Color.Red; else swMlrDsg_comboBox5.ForeColor = Color.Black;

                }
                else if (tabBMS.SelectedTab.Name == "tabHkDefset")
                {
                    // Recovery thresholds use the same ranges as their trigger counterparts on the
                    // parameter tab, except that the MOS recovery temperature tops out at 110 ℃
                    // rather than 150 ℃.
                    ConfirmTextBoxInputValidityForInt(label215, ovrWarn_label2, ovrWarn_textBox, "mV", 1500, 4500);
                    ConfirmTextBoxInputValidityForInt(label209, uvrWarn_label2, uvrWarn_textBox, "mV", 1500, 4500);
                    ConfirmTextBoxInputValidityForDouble(label213, sumOvrWarn_label2, sumOvrWarn_textBox, "V", 5, 120);
                    ConfirmTextBoxInputValidityForDouble(label211, sumUvrWarn_label2, sumUvrWarn_textBox, "V", 5, 120);

                    ConfirmTextBoxInputValidityForInt(label199, otrChrgWarn_label2, otrChrgWarn_textBox, "℃", -40, 90);
                    ConfirmTextBoxInputValidityForInt(label197, utrChrgWarn_label2, utrChrgWarn_textBox, "℃", -40, 90);
                    ConfirmTextBoxInputValidityForInt(label177, otrDsgWarn_label2, otrDsgWarn_textBox, "℃", -40, 90);
                    ConfirmTextBoxInputValidityForInt(label175, utrDsgWarn_label2, utrDsgWarn_textBox, "℃", -40, 90);
                    ConfirmTextBoxInputValidityForInt(label81, otrMosWarn_label2, otrMosWarn_textBox, "℃", -40, 110);
                }
                else if (tabBMS.SelectedTab.Name == "tabRsvPage")
                {
                    // The reserved tab checks the empty and full detection thresholds, delays and
                    // currents.
                    ConfirmTextBoxInputValidityForInt(label267, emptyWarn_label4, emptyWarn_textBox, "mV", 1000, 4500);
                    ConfirmTextBoxInputValidityForDouble(label266, emptyCurt_label4, emptyCurt_textBox, "A", 0, 300);
                    ConfirmTextBoxInputValidityForInt(label265, emptyDelay_label4, emptyDelay_textBox, "S", 1, 300);
                    ConfirmTextBoxInputValidityForDouble(label167, fullWarn_label2, fullWarn_textBox, "V", 5, 120);
                    ConfirmTextBoxInputValidityForDouble(label268, fullCurt_label4, fullCurt_textBox4, "A", 0, 10);
                    ConfirmTextBoxInputValidityForInt(label262, fullDelay_label4, fullDelay_textBox4, "S", 1, 300);
                    // fullrWarn_label4 is filled in RefreshDebugPage by dividing the raw value by
                    // 100; here its editor is bounded to 8–125 V.
                    ConfirmTextBoxInputValidityForDouble(label261, fullrWarn_label4, fullrWarn_textBox, "V", 8, 125);

                    ConfirmTextBoxInputValidityForDouble(label354, uvKillCurt_label4, uvKillCurt_textBox4, "A", 0, 500);
                    
                    // scddisable_label78 is filled in RefreshDebugPage even though its combo box
                    // lives on this tab, so that refresh must run for this comparison to use fresh
                    // data.
                    if (scddisable_comboBox1.Text != scddisable_label78.Text) scddisable_comboBox1.ForeColor = Color.Red; else scddisable_comboBox1.ForeColor = Color.Black;
                    if (cuSwOff_comboBox1.Text != cuSwOff_label100.Text) cuSwOff_comboBox1.ForeColor = Color.Red; else cuSwOff_comboBox1.ForeColor = Color.Black;
                    if (cuSwAuto1_comboBox2.Text != cuSwAuto1_label105.Text) cuSwAuto1_comboBox2.ForeColor = Color.Red; else cuSwAuto1_comboBox2.ForeColor = Color.Black;
                    if (cuSwAuto2_comboBox3.Text != cuSwAuto2_label109.Text) cuSwAuto2_comboBox3.ForeColor = Color.Red; else cuSwAuto2_comboBox3.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Writes stBMS values into the debug-page labels that RefreshLabelColour later compares
        /// against. Integer delays get an "S" suffix. Currents stored in hundredths are divided by
        /// 100 and suffixed "A". Enable and mode fields come from stBMS getters that return display
        /// text. The method has no connection check, so it shows whatever stBMS currently holds.
        /// </summary>
        public void RefreshDebugPage()
        {
            // Calibration values are shown unscaled and without a unit, matching the empty unit
            // string used when their text boxes are validated.
            curtCaliGain2_label4.Text = stBMS.curtCaliGain2.ToString();
            curtCaliOffset2_label4.Text = stBMS.curtCaliOffset2.ToString();

            dsgWkEn_label4.Text = stBMS.getdsgWkEn();
            devLockEn_label4.Text = stBMS.getdevLockDay();

            dsgWkSensCh_label4.Text = stBMS.getdsgWkSensCh(); 
            chrgWkEn_label4.Text = stBMS.getchrgWkEn();
            commWkEn_label4.Text = stBMS.getcommWkEn();
            keyWkEn_label4.Text = stBMS.getkeyWkEn();
            scddisable_label78.Text = stBMS.getScdDisable();
            rtcWkEn_label4.Text = stBMS.getrtcWkEn();
            keyAdvEn_label4.Text = stBMS.getkeyAdvEn();
            auSleepEn_label4.Text = stBMS.getauSleepEn();
            auPanelOffEn_label4.Text = stBMS.getauPanelOffEn();

            // A raw value of 30 becomes "30S"; this suffixed form is what the label carries for
            // comparison.
            ocChrgDelay_label4.Text = stBMS.ocChrgDelay.ToString() + "S";
            ocrChrgDelay_label4.Text = stBMS.ocrChrgDelay.ToString() + "S";
            ocrChrgLimit_label4.Text = stBMS.ocrChrgLimit.ToString();
            // Converting to double before dividing keeps the fraction: a raw 1234 gives 12.34 and
            // "12.34A". Integer division would have given 12.
            ocrDsgCurt_label4.Text = (Convert.ToDouble(stBMS.ocrDsgCurt) / 100).ToString() + "A";

            // This warning current and scCurt further down are shown without the /100 scaling
            // applied to the other currents.
            ocDsg2Warn_label4.Text = Convert.ToDouble(stBMS.ocDsg2Warn).ToString() + "A";
            ocDsg1Delay_label4.Text = stBMS.ocDsg1Delay.ToString() + "S";

            // The same isOcd2Overload flag checked in RefreshLabelColour decides between plain
            // seconds and the getter's text, so label and editor use one format.
            if (isOcd2Overload == true)
            {
                ocDsg2Delay_label4.Text = stBMS.ocDsg2Delay.ToString() + "S";
            }
            else
            {
                ocDsg2Delay_label4.Text = stBMS.getDsg2Delay();
            }
            
            ocrDsgDelay_label4.Text = stBMS.ocrDsgDelay.ToString() + "S";
            ocrDsgLimit_label4.Text = stBMS.ocrDsgLimit.ToString();
            ocrDsgChrgCurt_label4.Text = (Convert.ToDouble(stBMS.ocrDsgChrgCurt) / 100).ToString() + "A";

            // This is copied from uvKillVol_label rather than read from stBMS, so it repeats
            // whatever that label showed when this line ran.
            uvKillVol_label4.Text = uvKillVol_label.Text;
            uvKillCurt_label4.Text = (Convert.ToDouble(stBMS.uvKillCurt) / 100).ToString() + "A";
            killDelay_label4.Text = stBMS.killDelay.ToString() + "S";
            idleSleepWkT_label4.Text = stBMS.idleSleepWkT.ToString() + "S";

            ovDelay_label4.Text = stBMS.ovDelay.ToString() + "S";
            ovrDelay_label4.Text = stBMS.ovrDelay.ToString() + "S";
            uvDelay_label4.Text = stBMS.uvDelay.ToString() + "S";
            uvrDelay_label4.Text = stBMS.uvrDelay.ToString() + "S";
            sumOvDelay_label4.Text = stBMS.sumOvDelay.ToString() + "S";
            sumOvrDelay_label4.Text = stBMS.sumOvrDelay.ToString() + "S";
            sumUvDelay_label4.Text = stBMS.sumUvDelay.ToString() + "S";
            sumUvrDelay_label4.Text = stBMS.sumUvrDelay.ToString() + "S";

            // Unlike its neighbours, this uses the "0.0" format, so a raw 100 shows "1.0A" where
            // the default format would show "1A", and a raw 150 shows "1.5A".
            fullCurt_label4.Text = (Convert.ToDouble(stBMS.fullCurt) / 100).ToString("0.0") + "A";
            fullDelay_label4.Text = stBMS.fullDelay.ToString() + "S";
            // The recovery voltage is stored in hundredths of a volt: a raw 5840 becomes 58.4 and
            // "58.4V".
            fullrWarn_label4.Text = (Convert.ToDouble(stBMS.fullrWarn) / 100).ToString() + "V";
            fullLimit_label4.Text = stBMS.fullLimit.ToString();

            otMosDelay_label4.Text = stBMS.otMosDelay.ToString() + "S";

            // Voltages stored in millivolts are shown as is, with an "mV" suffix.
            emptyWarn_label4.Text = stBMS.emptyWarn.ToString() + "mV";
            emptyCurt_label4.Text = (Convert.ToDouble(stBMS.emptyCurt) / 100).ToString() + "A";
            emptyDelay_label4.Text = stBMS.emptyDelay.ToString() + "S";

            vilidMaxVol_label4.Text = stBMS.vilidMaxVol.ToString() + "mV";
            vilidMinVol_label4.Text = stBMS.vilidMinVol.ToString() + "mV";

            dealCurtLower_label4.Text = (Convert.ToDouble(stBMS.dealCurtLower) / 100).ToString() + "A";
            dealCurtUpper_label4.Text = (Convert.ToDouble(stBMS.dealCurtUpper) / 100).ToString() + "A";

            scDelay_label4.Text = stBMS.getScdDelay();
            scCurt_label84.Text = Convert.ToDouble(stBMS.scCurt).ToString() + "A";

            idle2DsgDelay_label4.Text = stBMS.idle2DsgDelay.ToString() + "S";
            idle2ChrgDelay_label4.Text = stBMS.idle2ChrgDelay.ToString() + "S";
            dsg2IdleDelay_label4.Text = stBMS.dsg2IdleDelay.ToString() + "S";
            dsg2ChrgDelay_label4.Text = stBMS.dsg2ChrgDelay.ToString() + "S";
            chrg2IdleDelay_label4.Text = stBMS.chrg2IdleDelay.ToString() + "S";
            chrg2DsgDelay_label4.Text = stBMS.chrg2DsgDelay.ToString() + "S";
            idleSleepT_label84.Text = stBMS.idleSleepT.ToString() + "S";
            timerPatrol_label86.Text = stBMS.timerPatrolT.ToString()+"S";

            // The capacity-learning fields are display-only; none of them has an editor compared
            // in RefreshLabelColour.
            capLearnTimes_label4.Text = stBMS.capLearnTimes.ToString();
            capLearndVal_label4.Text = (stBMS.capLearndVal / 10).ToString()+"Ah";
            capLearnState_label4.Text = stBMS.capLearnState.ToString();
            // The recycle count is mirrored from recycleCnt_label, so it depends on that label
            // having been refreshed first.
            recycleCnt_label4.Text = recycleCnt_label.Text;
            eeCfgUpgs_label.Text = stBMS.eeCfgUpgs.ToString();
            // Current-based, voltage-based and output SOC, along with the SOC control mode, are
            // shown as raw numbers.
            CSOC_label.Text = stBMS.cSoc.ToString();
            VSOC_label.Text = stBMS.vSoc.ToString();
            SOC_Model_label.Text = stBMS.socControl.ToString(); 
            VoutSOC_label.Text = stBMS.Soc.ToString(); 

            rsv265_text.Text = stBMS.rsv265.ToString(); 
            rsv266_text.Text = stBMS.rsv266.ToString();

            // These labels are compared against swMlrChg_comboBox4 and swMlrDsg_comboBox5 on the
            // debug tab.
            swMlrChg_label123.Text = stBMS.getSwMlrChg();
            swMlrDsg_label125.Text = stBMS.getSwMlrDsg();

        }
        /// <summary>
        /// Fills the advanced-settings labels with hardware identity, configuration bits, counts
        /// and calibration readouts from stBMS. Most fields are shown directly or through stBMS
        /// getters. switchSerial is split into two bit flags, and several booleans are mapped to
        /// Chinese display words. It ends by calling hwCfgSetLableColor after the labels are set.
        /// </summary>
        public void RefreshAdvanceSetPage()
        {
            hwTypeName_label3.Text = stBMS.hwTypeName;

            prTypeName_label3.Text = stBMS.prTypeName;

            hwVer_label3.Text = stBMS.hwVer.ToString();


        
            // Bit 0 chooses the port-mode text: 0 shows 异口 (separate ports) and 1 shows 同口 (shared
            // port). Since the value is masked to one bit, the default branch is not reached.
            byte tempSwitchSerial = (byte)(stBMS.switchSerial & 0x1);
            // Shifting right by 7 isolates bit 7 for a byte-sized value; for example, 0x81 gives 1
            // for both flags. Any result other than 0 or 1 falls to the "--" default.
            byte tempPotoclEn = (byte)(stBMS.switchSerial >> 7); 
            switch (tempSwitchSerial)
            {
                case 0x00: switchSerial_label3.Text = "异口"; break;
                case 0x01: switchSerial_label3.Text = "同口"; break;
                default: switchSerial_label3.Text = "--"; break;
            }       
            switch (tempPotoclEn)
            {
                case 0x00: protoEn_label133.Text = "关闭"; break;
                case 0x01: protoEn_label133.Text = "开启"; break;
                default: protoEn_label133.Text = "--"; break;
            }

            // 0xFF would otherwise decode as 同口 and 开启 (both flags set). Checking it after the
            // switches overrides both labels with "--".
            if(stBMS.switchSerial == 0xFF)//初始化值
            {
                switchSerial_label3.Text = "--";
                protoEn_label133.Text = "--";
            }




            testerID_label3.Text = stBMS.testerId.ToString();

            prBatch_label3.Text = stBMS.prBatch.ToString();

            madeDate_label3.Text = stBMS.madeDate;

            
            lowBqType_label3.Text = stBMS.getlowBqType();

            sn_label3.Text = stBMS.getNewCodeSn();

            hiBqType_label3.Text = stBMS.gethiBqType();

            // The switch type is written once from the getter and then copied, so both labels show
            // the same text.
            switchType_label.Text = stBMS.getswitchType();
            switchType_label3.Text = switchType_label.Text;

            shuntNum_label3.Text = stBMS.shuntNum.ToString();

            shuntResis_label3.Text = stBMS.shuntResis.ToString()+"mR";

            maxCells_label3.Text = stBMS.maxCells.ToString();

            minCells_label3.Text = stBMS.minCells.ToString();

            maxCurt_label3.Text = stBMS.maxCurt.ToString()+"A";

            rs485ProtocolId_label3.Text = stBMS.getrs485ProtocolId();

            rs485BaudId_label3.Text = stBMS.getrs485BaudId();

            canProtocolId_label3.Text = stBMS.getcanProtocolId();

            // A true flag shows 无 (none) and false shows 有 (present).
            if (stBMS.getNoScdFlg() == true)
            {
                noScd_label3.Text = "无";
            }
            else
            {
                noScd_label3.Text = "有";
            }

            mosTempNum_label3.Text = stBMS.mosTempNum.ToString();

            // A balance sensor count of zero shows 无 (none) instead of "0".
            if (stBMS.balanceTempNum == 0)
            {
                balanceTempNum_label3.Text = "无";
            }
            else
            {
                balanceTempNum_label3.Text = stBMS.balanceTempNum.ToString();
            }
            BatTempNum_label3.Text = stBMS.BatTempNum.ToString();

            maxCells_label.Text = stBMS.CellsNum.ToString(); 

            protoId_label73.Text = stBMS.getrs485ProtocolText();
            // Relay states map true to 吸合 (closed) and false to 断开 (open).
            preChrgOn_label3.Text = stBMS.getpreChrgOn() == true ? "吸合" : "断开";
            beepFunc_label3.Text = stBMS.getbeepFunc();
            chrgOn_label3.Text = stBMS.getchrgOn() == true ? "吸合" : "断开";
            dsgOn_label3.Text = stBMS.getdsgOn() == true ? "吸合" : "断开";

            rstTimes_label3.Text = stBMS.rstTimes.ToString();

            // Both values are copied from other labels. curtGain_label94 is what
            // RefreshLabelColour compares curtGain_textBox1 against on the advanced tab.
            curt_label94.Text = sysCurt_Label.Text;
            curtGain_label94.Text = curtCaliGain1_label.Text;
            // sysCurt is in hundredths of an amp: 1234 becomes "12.34A". The 100.0 divisor forces
            // floating division.
            showCurt_label291.Text = (stBMS.sysCurt / 100.0).ToString("0.00") + "A";
            curtGain_label291.Text = stBMS.curtCaliGain1.ToString();
            curtOffset_label294.Text = stBMS.curtCaliOffset1.ToString();

            label335.Text = stBMS.getCuSnEn();
            label291.Text = stBMS.customSN;
            limitC_label307.Text = stBMS.getLimitC();

            // The LSI clock field is read only when swCfgVer is 3 or higher. Older configurations
            // show fixed text instead.
            if (stBMS.swCfgVer >= 3)
            {
                rtcClk_label302.Text = stBMS.lsiClock.ToString();
            }
            else
            {
                rtcClk_label302.Text = "40000";
            }

            // Called after every label above is filled, so it runs against the values just
            // written.
            hwCfgSetLableColor();
            repairTimes_label.Text = stBMS.repairTimes.ToString();
        }

        /// <summary>
        /// Updates the simple page's CAN baud and address labels, then immediately recolours their
        /// combo boxes red or black. Because the labels are set first, the comparison always uses
        /// this call's values. Unlike RefreshLabelColour, it runs without checking the port or
        /// acknowledgement state.
        /// </summary>
        public void RefreshSimpleSetPage()
        {
            canBaud_label127.Text = stBMS.getcanBaudId();
            sa_label146.Text = stBMS.SA.ToString();

            // This is an exact string comparison, so the combo item text must equal getcanBaudId's
            // output to show black.
            if (canbaud_comboBox1.Text != canBaud_label127.Text) canbaud_comboBox1.ForeColor = Color.Red; else canbaud_comboBox1.ForeColor = Color.Black;
            if (sa_comboBox2.Text != sa_label146.Text) sa_comboBox2.ForeColor = Color.Red; else sa_comboBox2.ForeColor = Color.Black;
        }

        /// <summary>
        /// Fills the MNIU page with identity, pack and calibration readouts from stBMS. Voltages
        /// and currents are scaled to fixed decimal formats, and no controls are recoloured.
        /// </summary>
        public void RefreshMniuPage()
        {
            MniuSn2label303.Text = stBMS.SN;
            MniuBleNamelabel305.Text = stBMS.devName;
            MniuBlePwdlabel311.Text = stBMS.devPwd;
            MniuCellsNumlabel309.Text = stBMS.CellsNum.ToString();
            MniuBatTypelabel305.Text = stBMS.getbatType();
            // The SOC 0% and 100% points are shown as the pack under- and over-voltage warnings in
            // hundredths of a volt: 4200 shows "42.00V".
            MniuSoc0label315.Text = (stBMS.sumUvWarn / 100.0).ToString("0.00") + "V";
            MniuSoc100label317.Text = (stBMS.sumOvWarn / 100.0).ToString("0.00") + "V";

            label324.Text = stBMS.curtCaliGain1.ToString();
            label325.Text = stBMS.curtCaliOffset1.ToString();
            // This is the same scaling as showCurt_label291 on the advanced page: a raw 1234 shows
            // "12.34A".
            label323.Text = (stBMS.sysCurt / 100.0).ToString("0.00") + "A";
            MniuCaliGainlabel320.Text = stBMS.curtCaliGain2.ToString();
            MniuCalioffsetlabel307.Text = stBMS.curtCaliOffset2.ToString();
            // sysVol is in millivolts with three decimals: 52345 shows "52.345V".
            MniuVollabel307.Text = (stBMS.sysVol / 1000.0).ToString("0.000") + "V";
            MniuSocVallabel313.Text = stBMS.Soc.ToString();
        }
    }
}
