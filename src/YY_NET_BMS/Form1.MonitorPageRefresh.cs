/*
 * Turns the values held in stBMS into text, colours and images on the form's monitor, parameter
 * and hardware-config pages. RefreshMonitorPageShow converts raw stBMS numbers into monitor
 * labels: it rescales integers, subtracts an offset from temperatures and turns flags into images.
 * RefreshParaSetPage then copies many of those finished label texts into the parameter page, so it
 * shows whatever the monitor refresh last wrote and should run after it. The two hwCfg methods
 * compare each hardware-config combo box's text with a reference. hwCfgSetComboxColor checks
 * against the stBMS cfg_ strings and toggles a marker label; hwCfgSetLableColor checks against a
 * displayed label and paints it red or white.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;

using System.Drawing;
using ZXing;
using YY_NET_BMS_PC_TOOL.Properties;



namespace YY_NET_BMS
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Marks each hardware-config item whose combo box selection differs from the string stBMS
        /// holds in its cfg_ field by showing that item's label4 marker, and hides the marker when
        /// they match. The comparison is plain string equality on Text, so it is case-sensitive and
        /// "1" versus "01" counts as a change. Each item is checked on its own and every marker is
        /// set on each run, so the method can be rerun after any selection change to bring all
        /// markers up to date.
        /// </summary>
        public void hwCfgSetComboxColor()
        {

            var white = Color.White;
            var red =  Color.Red;
            // Example: box "100" and cfg_maxCurt "100" hides the marker. Picking "150" shows it
            // until cfg_maxCurt also reads "150" or the box is set back to "100".
            if (maxCurt_comboBox3.Text != stBMS.cfg_maxCurt)
            {
                maxCurt_label4.Visible = true;
            }
            else
            {
                maxCurt_label4.Visible = false;
            }
           
            if (switchType_comboBox3.Text != stBMS.cfg_switchType)
            {
                switchType_label4.Visible = true;
            }
            else
            {
                switchType_label4.Visible = false;
            }
            if (switchSerial_comboBox.Text != stBMS.cfg_switchSerial)
            {
                switchSerial_label4.Visible = true;
            }
            else
            {
                switchSerial_label4.Visible = false;
            }
            if (lowBqType_comboBox3.Text != stBMS.cfg_lowBqType)
            {
                lowBqType_label4.Visible = true;
            }
            else
            {
                lowBqType_label4.Visible = false;
            }
            if (hiBqType_comboBox3.Text != stBMS.cfg_hiBqType)
            {
                highBqType_label4.Visible = true;
            }
            else
            {
                highBqType_label4.Visible = false;
            }
            if (mosTempNum_comboBox3.Text != stBMS.cfg_mosTempNum)
            {
                mosTempNum_label4.Visible = true;
            }
            else
            {
                mosTempNum_label4.Visible = false;
            }
            if (balanceTempNum_comboBox3.Text != stBMS.cfg_balanceTempNum)
            {
                balaTempNum_label4.Visible = true;
            }
            else
            {
                balaTempNum_label4.Visible = false;
            }
            if (BatTempNum_comboBox3.Text != stBMS.cfg_BatTempNum)
            {
                batTempNum_label4.Visible = true;
            }
            else
            {
                batTempNum_label4.Visible = false;
            }
            if (shuntNum_comboBox3.Text != stBMS.cfg_shuntNum)
            {
                shuntNum_label4.Visible = true;
            }
            else
            {
                shuntNum_label4.Visible = false;
            }
            if (shuntResis_comboBox3.Text != stBMS.cfg_shuntResis)
            {
                shuntResis_label4.Visible = true;
            }
            else
            {
                shuntResis_label4.Visible = false;
            }
            if (rs485ProtocolId_comboBox3.Text != stBMS.cfg_rs485ProtocolId)
            {
                rs485protoId_label4.Visible = true;
            }
            else
            {
                rs485protoId_label4.Visible = false;
            }
            if (canProtocolId_comboBox3.Text != stBMS.cfg_canProtocolId)
            {
                canProtoId_label4.Visible = true;
            }
            else
            {
                canProtoId_label4.Visible = false;
            }
            if (noScd_comboBox3.Text != stBMS.cfg_noScd)
            {
                noScd_label4.Visible = true;
            }
            else
            {
                noScd_label4.Visible = false;
            }
            if (rs485BaudId_comboBox3.Text != stBMS.cfg_rs485BaudId)
            {
                rs485baudId_label4.Visible = true;
            }
            else
            {
                rs485baudId_label4.Visible = false;
            }
           
            

            // The cell-count limits follow the same pattern as every item above: marker visible
            // exactly while the selection and the stored cfg_ string disagree.
            if (maxCells_comboBox3.Text != stBMS.cfg_maxCells)
            {
                maxCells_label4.Visible = true;
            }
            else
            {
                maxCells_label4.Visible = false;
            }
            if (minCells_comboBox3.Text != stBMS.cfg_minCells)
            {
                minCells_label4.Visible = true;
            }
            else
            {
                minCells_label4.Visible = false;
            }
            // The control is protoEn_comboBox1 but the stored field is cfg_protoSetEn. The names
            // do not line up, so check this pairing by hand when renaming either side.
            if (protoEn_comboBox1.Text != stBMS.cfg_protoSetEn)
            {
                protoEn_label4.Visible = true;
            }
            else
            {
                protoEn_label4.Visible = false;
            }


        }

        /// <summary>
        /// Paints each hardware-config read-out label red when the matching combo box text differs
        /// from the text that label currently shows, and white when they agree. Unlike
        /// hwCfgSetComboxColor, the reference is the label's own Text rather than a stBMS field.
        /// The product and hardware type-name rows are checked only here. Because it reads label
        /// text, the colours are only meaningful once those labels have been filled.
        /// </summary>
        public void hwCfgSetLableColor()
        {
            var white = Color.White;
            var red = Color.Red;
            // Example: the label shows a model name and the box holds the same string, so it is
            // painted white. Any difference, even a trailing space, paints it red.
            if (prTypeName_comboBox3.Text!=prTypeName_label3.Text)
            {
                prTypeName_label3.BackColor = red;
            }
            else
            {
                prTypeName_label3.BackColor = white;
            }
            if (hwTypeName_comboBox3.Text != hwTypeName_label3.Text)
            {
                hwTypeName_label3.BackColor = red;
            }
            else
            {
                hwTypeName_label3.BackColor = white;
            }
            if (maxCurt_comboBox3.Text != maxCurt_label3.Text)
            {
                maxCurt_label3.BackColor = red;
            }
            else
            {
                maxCurt_label3.BackColor = white;
            }
            if (switchType_comboBox3.Text != switchType_label3.Text)
            {
                switchType_label3.BackColor = red;
            }
            else
            {
                switchType_label3.BackColor = white;
            }
            if (lowBqType_comboBox3.Text != lowBqType_label3.Text)
            {
                lowBqType_label3.BackColor = red;
            }
            else
            {
                lowBqType_label3.BackColor = white;
            }
            if (hiBqType_comboBox3.Text != hiBqType_label3.Text)
            {
                hiBqType_label3.BackColor = red;
            }
            else
            {
                hiBqType_label3.BackColor = white;
            }
            if (mosTempNum_comboBox3.Text != mosTempNum_label3.Text)
            {
                mosTempNum_label3.BackColor = red;
            }
            else
            {
                mosTempNum_label3.BackColor = white;
            }
            if (balanceTempNum_comboBox3.Text != balanceTempNum_label3.Text)
            {
                balanceTempNum_label3.BackColor = red;
            }
            else
            {
                balanceTempNum_label3.BackColor = white;
            }
            if (BatTempNum_comboBox3.Text != BatTempNum_label3.Text)
            {
                BatTempNum_label3.BackColor = red;
            }
            else
            {
                BatTempNum_label3.BackColor = white;
            }
            if (shuntNum_comboBox3.Text != shuntNum_label3.Text)
            {
                shuntNum_label3.BackColor = red;
            }
            else
            {
                shuntNum_label3.BackColor = white;
            }
            if (shuntResis_comboBox3.Text != shuntResis_label3.Text)
            {
                shuntResis_label3.BackColor = red;
            }
            else
            {
                shuntResis_label3.BackColor = white;
            }
            if (rs485ProtocolId_comboBox3.Text != rs485ProtocolId_label3.Text)
            {
                rs485ProtocolId_label3.BackColor = red;
            }
            else
            {
                rs485ProtocolId_label3.BackColor = white;
            }
            if (canProtocolId_comboBox3.Text != canProtocolId_label3.Text)
            {
                canProtocolId_label3.BackColor = red;
            }
            else
            {
                canProtocolId_label3.BackColor = white;
            }
            if (maxCells_comboBox3.Text != maxCells_label3.Text)
            {
                maxCells_label3.BackColor = red;
            }
            else
            {
                maxCells_label3.BackColor = white;
            }
            if (minCells_comboBox3.Text != minCells_label3.Text)
            {
                minCells_label3.BackColor = red;
            }
            else
            {
                minCells_label3.BackColor = white;
            }
            if (noScd_comboBox3.Text != noScd_label3.Text)
            {
                noScd_label3.BackColor = red;
            }
            else
            {
                noScd_label3.BackColor = white;
            }
            if (rs485BaudId_comboBox3.Text != rs485BaudId_label3.Text)
            {
                rs485BaudId_label3.BackColor = red;
            }
            else
            {
                rs485BaudId_label3.BackColor = white;
            }
            // This row pairs switchSerial_comboBox, which has no numeric suffix, with
            // switchSerial_label3. Keep that in mind when searching by the usual comboBox3 naming.
            if (switchSerial_comboBox.Text != switchSerial_label3.Text)
            {
                switchSerial_label3.BackColor = red;
            }
            else
            {
                switchSerial_label3.BackColor = white;
            }
            // The reference label here is protoEn_label133, not a _label3 control. Mis-pairing
            // this line would colour the wrong row.
            if (protoEn_comboBox1.Text != protoEn_label133.Text)
            {
                protoEn_label133.BackColor = red;
            }
            else
            {
                protoEn_label133.BackColor = white;
            }
        }
        /// <summary>
        /// Fills the parameter page. Most lines copy the already formatted text of a monitor-page
        /// label, so units and scaling come from RefreshMonitorPageShow. If that has not run, these
        /// labels show the previous refresh's text or their designer defaults. The remaining lines
        /// read stBMS directly, either as raw numbers or as ready-made text from stBMS get methods.
        /// </summary>
        public void RefreshParaSetPage()
        {

            // Copied text keeps its unit suffix. For example, a monitor label showing "3650mV"
            // appears here exactly as "3650mV".
            ovWarn_label2.Text = ovWarn_label.Text;
            ovrWarn_label2.Text = ovrWarn_label.Text;
            uvWarn_label2.Text = uvWarn_label.Text;
            uvrWarn_label2.Text = uvrWarn_label.Text;        
            sumOvWarn_label2.Text = sumOvWarn_label.Text;
            sumOvrWarn_label2.Text = sumOvrWarn_label.Text;
            sumUvWarn_label2.Text = sumUvWarn_label.Text;
            sumUvrWarn_label2.Text = sumUvrWarn_label.Text;
            otChrgWarn_label2.Text = otChrgWarn_label.Text;
            otrChrgWarn_label2.Text = otrChrgWarn_label.Text;
            utChrgWarn_label2.Text = utChrgWarn_label.Text;
            utrChrgWarn_label2.Text = utrChrgWarn_label.Text;
            otDsgWarn_label2.Text = otDsgWarn_label.Text;
            otrDsgWarn_label2.Text = otrDsgWarn_label.Text;
            utDsgWarn_label2.Text = utDsgWarn_label.Text;
            utrDsgWarn_label2.Text = utrDsgWarn_label.Text;
            ocDsg1Warn_label2.Text = ocDsg1Warn_label.Text;
            ocChrgWarn_label2.Text = ocChrgWarn_label.Text;
            otMosWarn_label2.Text = otMosWarn_label.Text;
            // Computed from stBMS rather than copied. It subtracts _TMP_OFFSET the same way the
            // monitor-page temperature labels do, so both pages use one scale.
            otrMosWarn_label2.Text = (stBMS.otrMosWarn - _TMP_OFFSET).ToString() + "℃";
            balaEnVol_label2.Text = balaEnVol_label.Text;
            balaEnDiff_label2.Text = balaEnDiff_label.Text;
            // The voltage threshold is shown as the raw stored number with "mV". The SOC threshold
            // on the next line gets no unit at all.
            usVolWarn_label2.Text = stBMS.usVolWarn.ToString() + "mV";
            usSocWarn_label2.Text = stBMS.usSocWarn.ToString();
            fullWarn_label2.Text = fullWarn_label.Text;
            do1CfgDes_label233.Text = stBMS.getDo1CfgDes();
            do2CfgDes_label241.Text = stBMS.getDo2CfgDes();
            acc2Cfg_label224.Text = stBMS.getAcc2Mode();
            SA_label2.Text = SA_label.Text;
            // Keeps the last four characters of the device name, so "BMS-A1B2" becomes "A1B2". A
            // name of four characters or fewer leaves the label empty rather than showing the
            // whole name. For names shorter than four, the Length check keeps Substring from
            // getting a negative start index.
            if (devName_label.Text.Length > 4)
            {
                devName_label2.Text = devName_label.Text.Substring(devName_label.Text.Length - 4);
            }
            else
            {
                devName_label2.Text = "";
            }
            devPwd_label2.Text = stBMS.devPwd;
            CellsNum_label2.Text = CellsNum_label.Text;
            batType_label2.Text = batType_label.Text;
            Soc_label2.Text = Soc_label.Text;
            // Shows recycleCnt directly, while the monitor page shows the value returned by
            // getRecycleCnt().
            Recycle_label311.Text = stBMS.recycleCnt.ToString();
            ratedCap_label2.Text = ratedCap_label.Text;
            beepEn_label2.Text = stBMS.getbeepEn();
            keyMode_label2.Text = stBMS.getkeyMode();
            panelType_label82.Text = stBMS.getpanelType();
            canBaudId_label2.Text = canBaudId_label.Text;
            cfgLock_label100.Text = stBMS.getCfgLock();
            usWarnMode_label163.Text = stBMS.getUsWarnMode();
            ocDsgNotice_label242.Text = (stBMS.ocDsgNotice / 100).ToString("0.0") + "A";
            ocChrgNotice_label243.Text = (stBMS.ocChrgNotice / 100).ToString("0.0") + "A";
           canProto_label284.Text= stBMS.canProtocolId.ToString();
           // The idle sleep value is shown raw with an "M" suffix, the same minutes marker used
           // for the remaining-time labels.
           idleTime_label289.Text = stBMS.invildSleepWkT.ToString() + "M";
            packSN_label297.Text = stBMS.packSN;

            cuSwOff_label100.Text = stBMS.getCuSwOff();

            label301_socGain.Text = stBMS.getSocGain();
           
            limitcm_label315.Text = stBMS.getLimitCmode();
            limitcl_label311.Text = stBMS.getLimitCLvl();
            // Casting to double before dividing keeps the fraction: 1550 becomes 15.5, which
            // formats as "15.50".
            reqCC_label317.Text = ((double)(stBMS.reqCC) / 100).ToString("0.00");


        }
       
        /// <summary>
        /// Refreshes the monitor page from stBMS. Numeric readings arrive as scaled integers and
        /// are divided back for display, and temperature thresholds have _TMP_OFFSET removed.
        /// Status bits become red/green light images or ON/OFF images, and descriptive states come
        /// as text from stBMS get methods. It also fills the labels that RefreshParaSetPage copies,
        /// so it must run first for that page to be current. Every number is formatted with the
        /// current culture, so the decimal separator may be a comma.
        /// </summary>
        public void RefreshMonitorPageShow()
        {
            // Current is stored in hundredths and shown with two decimals: 1234 becomes "12.34A".
            // A negative raw value keeps its sign, so -250 becomes "-2.50A".
            sysCurt_Label.Text = ((double)(Convert.ToDouble(stBMS.sysCurt)) / 100).ToString("0.00") + "A";
            // Voltage is divided by 1000 but shown with only two decimals, so the third is rounded
            // away: 53218 becomes 53.218, shown as "53.22V".
            sysVol_Label.Text = ((double)(Convert.ToDouble(stBMS.sysVol)) / 1000).ToString("0.00") + "V";
            Soc_label.Text = stBMS.Soc.ToString() + "%";
            // Capacity is stored in tenths: 1000 becomes "100.0Ah". actCap and CaptyOnOnce below
            // use the same scaling.
            ratedCap_label.Text = ((double)(Convert.ToDouble(stBMS.ratedCap)) / 10).ToString("0.0") + "Ah";
            NemiRole_label317.Text = stBMS.getNemiRole();
            // The remaining charge time appears only when getcurtState returns exactly this
            // charging-mode text; every other state shows "--". The match is exact, so a change to
            // the text returned by getcurtState would silently turn this label into "--".
            if ("充电模式" == stBMS.getcurtState())
            {
                remainChrgTime_label.Text = stBMS.remainChrgTime.ToString() + "M";
            }
            else
            {
                remainChrgTime_label.Text = "--";
            }
            // Same rule for discharge: the remaining discharge time appears only for the exact
            // discharging-mode text, otherwise "--".
            if ("放电模式" == stBMS.getcurtState())
            {
                remainDsgTime_label.Text = stBMS.remainDsgTime.ToString() + "M";
            }
            else
            {
                remainDsgTime_label.Text = "--";
            }
            // Energy is divided by 1000 and shown with three decimals: 12345 becomes "12.345Kwh".
            power_label.Text = ((double)(Convert.ToDouble(stBMS.power)) / 1000).ToString("0.000") + "Kwh";
            actCap_label.Text = ((double)(Convert.ToDouble(stBMS.actCap)) / 10).ToString("0.0") + "Ah";
            // The same running-tick text goes to two labels so it is visible in two places on the
            // form.
            ticks_label.Text = stBMS.getRunTick();
            ticks_label2.Text = stBMS.getRunTick();
            rtc_label301.Text = stBMS.getSysTick();
            binbuild_label.Text = stBMS.binBuildTime;
            uniId_label298.Text = stBMS.uniId.ToString();
            recycleCnt_label.Text = stBMS.getRecycleCnt().ToString();
            CaptyOnOnce_label.Text = ((double)(Convert.ToDouble(stBMS.CaptyOnOnce)) / 10).ToString("0.0") + "Ah";
            // Shows the spread between the highest and lowest cell. If cellVols[maxVolInd] is 3350
            // and cellVols[minVolInd] is 3310, the label reads "40mV". Both indexes must lie
            // inside cellVols, or this line throws IndexOutOfRangeException.
            diff_cellvol_label.Text = (stBMS.cellVols[stBMS.maxVolInd] - stBMS.cellVols[stBMS.minVolInd]).ToString() + "mV";
            Soh_label.Text = stBMS.Soh.ToString() + "%";
            // Stored in tenths: 125 becomes "12.5KWH".
            remainWh_label.Text = ((double)(Convert.ToDouble(stBMS.remainWh)) / 10).ToString("0.0") + "KWH";
            chrgReqCurt_label.Text = ((double)(Convert.ToDouble(stBMS.chrgReqCurt)) / 10).ToString("0.0") + "A";
            // Cell-level voltage thresholds are shown as the raw stored millivolt numbers, with no
            // scaling.
            ovWarn_label.Text = stBMS.ovWarn.ToString() + "mV";
            ovrWarn_label.Text = stBMS.ovrWarn.ToString() + "mV";
            uvWarn_label.Text = stBMS.uvWarn.ToString() + "mV";
            uvrWarn_label.Text = stBMS.uvrWarn.ToString() + "mV";
            // Pack-level voltage thresholds are stored in hundredths but shown with one decimal:
            // 5840 becomes "58.4V".
            sumOvWarn_label.Text = ((double)(Convert.ToDouble(stBMS.sumOvWarn)) / 100).ToString("0.0") + "V";
            sumOvrWarn_label.Text = ((double)(Convert.ToDouble(stBMS.sumOvrWarn)) / 100).ToString("0.0") + "V";
            sumUvWarn_label.Text = ((double)(Convert.ToDouble(stBMS.sumUvWarn)) / 100).ToString("0.0") + "V";
            sumUvrWarn_label.Text = ((double)(Convert.ToDouble(stBMS.sumUvrWarn)) / 100).ToString("0.0") + "V";
            // Each temperature threshold is the raw value minus _TMP_OFFSET. All of them here
            // share that one offset, so changing it shifts every displayed temperature by the same
            // amount.
            otChrgWarn_label.Text = (stBMS.otChrgWarn - _TMP_OFFSET).ToString() + "℃";
            otrChrgWarn_label.Text = (stBMS.otrChrgWarn - _TMP_OFFSET).ToString() + "℃";
            utChrgWarn_label.Text = (stBMS.utChrgWarn - _TMP_OFFSET).ToString() + "℃";
            utrChrgWarn_label.Text = (stBMS.utrChrgWarn - _TMP_OFFSET).ToString() + "℃";
            // Current thresholds are stored in hundredths and shown with one decimal: 15000
            // becomes "150.0A".
            ocDsg1Warn_label.Text = ((double)(Convert.ToDouble(stBMS.ocDsg1Warn)) / 100).ToString("0.0") + "A";
            ocChrgWarn_label.Text = ((double)(Convert.ToDouble(stBMS.ocChrgWarn)) / 100).ToString("0.0") + "A";
            otDsgWarn_label.Text = (stBMS.otDsgWarn - _TMP_OFFSET).ToString() + "℃";
            otrDsgWarn_label.Text = (stBMS.otrDsgWarn - _TMP_OFFSET).ToString() + "℃";
            utDsgWarn_label.Text = (stBMS.utDsgWarn - _TMP_OFFSET).ToString() + "℃";
            utrDsgWarn_label.Text = (stBMS.utrDsgWarn - _TMP_OFFSET).ToString() + "℃";            
            otMosWarn_label.Text = (stBMS.otMosWarn - _TMP_OFFSET).ToString() + "℃";
            balaEnVol_label.Text = stBMS.balaEnVol.ToString() + "mV";
            balaEnDiff_label.Text = stBMS.balaEnDiff.ToString() + "mV";
            // Calibration gain and offset are shown as raw numbers with no unit or scaling.
            curtCaliGain1_label.Text = stBMS.curtCaliGain1.ToString();
            curtCaliOffset1_label.Text = stBMS.curtCaliOffset1.ToString();
            uvKillVol_label.Text = stBMS.uvKillVol.ToString() + "mV";
            // Stored in hundredths like the other pack thresholds: 5840 becomes "58.4V".
            fullWarn_label.Text = ((double)(Convert.ToDouble(stBMS.fullWarn)) / 100).ToString("0.0") + "V";

            // When isYuenanLangLanguage is set, one fixed model string inside the product and
            // hardware names is swapped for another. This only changes the displayed text; stBMS
            // keeps the original. Replace changes only exact, case-sensitive occurrences, so any
            // other name passes through unchanged.
            if (isYuenanLangLanguage)
            {
                prTypeName_label.Text = stBMS.prTypeName.Replace("VELVERO-BCU13-MLR2-20S-TE", "CSC_BMU13_20S_TE");
                hwTypeName_label.Text = stBMS.hwTypeName.Replace("VELVERO-BCU13-MLR2-20S-TE", "CSC_BMU13_20S_TE");
            }
            else
            {
                prTypeName_label.Text = stBMS.prTypeName;
                hwTypeName_label.Text = stBMS.hwTypeName;
            }

            madeDate_label.Text = stBMS.madeDate;
            sn_label.Text = stBMS.getNewCodeSn();
            binVer_label.Text = stBMS.binVer.ToString();
            binbuild_label.Text = stBMS.binBuildTime;
            hwVer_label.Text = stBMS.hwVer.ToString();
           
            // When the firmware version text is exactly "223", the hardware version label is
            // overwritten with "102" whatever stBMS.hwVer holds. The check reads the label set
            // just above, so it depends on binVer.ToString() producing exactly "223".
            if("223" == binVer_label.Text)
            {
                hwVer_label.Text = "102";
            }
            bootVer_label.Text = stBMS.bootVer.ToString();
            SA_label.Text = stBMS.SA.ToString();
            CellsNum_label.Text = stBMS.CellsNum.ToString();
            BatTempNum_label.Text = stBMS.BatTempNum.ToString();
            rstTimes_label.Text = stBMS.rstTimes.ToString();
            batType_label.Text = stBMS.getbatType();
          
            // devName_label is the source RefreshParaSetPage trims to its last four characters, so
            // this must be set before that page refreshes.
            devName_label.Text = stBMS.devName;

            rs485ProtocolId_label.Text = stBMS.getrs485ProtocolId();
            ttlProtoId_label72.Text = stBMS.getBleProtocolId();
            canProtocolId_label.Text = stBMS.canProtocolId.ToString();
            canBaudId_label.Text = stBMS.getcanBaudId();
            commWakeupType_label.Text = stBMS.getcommWkEn();
            panelType_label79.Text = stBMS.getpanelType();
            panelOffT_label289.Text = stBMS.socPanelOffT.ToString() + "S";
            idleSleepT_label.Text = stBMS.getIdleSleepT();
            mWakeUpType_label.Text = stBMS.getkeyWkEn();
            switchType_label.Text = stBMS.getswitchType();
            mbsProtcolVer_label.Text = stBMS.mbsProtcolVer.ToString();
            idleSleepWkT_label.Text = stBMS.getidleSleepWkT();


            // Each fault or status flag becomes an image: true shows the red light, false the
            // green one. Every flag is rewritten on each refresh, so a flag that clears turns back
            // to green on the next call.
            if (stBMS.getovFlg())
            {
                ovFlg_label.Image = Resources.redlight;
            }
            else
            {
                ovFlg_label.Image = Resources.greenlight;
            }
            if (stBMS.getuvFlg())
            {
                uvFlg_label.Image = Resources.redlight;
            }
            else
            {
                uvFlg_label.Image = Resources.greenlight;
            }
            if (stBMS.getuvKillFlg())
            {
                uvKillFlg_label.Image = Resources.redlight;
            }
            else
            {
                uvKillFlg_label.Image = Resources.greenlight;
            }
            if (stBMS.getsumOvFlg())
            {
                sumOvFlg_label.Image = Resources.redlight;
            }
            else
            {
                sumOvFlg_label.Image = Resources.greenlight;
            }
            if (stBMS.getsumUvFlg())
            {
                sumUvFlg_label.Image = Resources.redlight;
            }
            else
            {
                sumUvFlg_label.Image = Resources.greenlight;
            }
            if (stBMS.getocChrgFlg())
            {
                ocChrgFlg_label.Image = Resources.redlight;
            }
            else
            {
                ocChrgFlg_label.Image = Resources.greenlight;
            }
            if (stBMS.getocDsg1Flg())
            {
                ocDsg1Flg_label.Image = Resources.redlight;
            }
            else
            {
                ocDsg1Flg_label.Image = Resources.greenlight;
            }
            if (stBMS.getocDsg2Flg())
            {
                ocDsg2Flg_label.Image = Resources.redlight;
            }
            else
            {
                ocDsg2Flg_label.Image = Resources.greenlight;
            }
            if (stBMS.getscFlg())
            {
                scFlg_label.Image = Resources.redlight;
            }
            else
            {
                scFlg_label.Image = Resources.greenlight;
            }
            if (stBMS.getotChrgFlg())
            {
                otChrgFlg_label.Image = Resources.redlight;
            }
            else
            {
                otChrgFlg_label.Image = Resources.greenlight;
            }
            if (stBMS.getutChrgFlg())
            {
                utChrgFlg_label.Image = Resources.redlight;
            }
            else
            {
                utChrgFlg_label.Image = Resources.greenlight;
            }
            if (stBMS.getotDsgFlg())
            {
                otDsgFlg_label.Image = Resources.redlight;
            }
            else
            {
                otDsgFlg_label.Image = Resources.greenlight;
            }
            if (stBMS.getutDsgFlg())
            {
                utDsgFlg_label.Image = Resources.redlight;
            }
            else
            {
                utDsgFlg_label.Image = Resources.greenlight;
            }
            if (stBMS.getotMosFlg())
            {
                otMosFlg_label.Image = Resources.redlight;
            }
            else
            {
                otMosFlg_label.Image = Resources.greenlight;
            }
            if (stBMS.getfullFlg())
            {
                fullFlg_label.Image = Resources.redlight;
            }
            else
            {
                fullFlg_label.Image = Resources.greenlight;
            }
            if (stBMS.getemptyFlg())
            {
                emptyFlg_label.Image = Resources.redlight;
            }
            else
            {
                emptyFlg_label.Image = Resources.greenlight;
            }
            if (stBMS.getbqOvFlg())
            {
                bqOvFlg_label.Image = Resources.redlight;
            }
            else
            {
                bqOvFlg_label.Image = Resources.greenlight;
            }
            if (stBMS.getbqUvFlg())
            {
                bqUvFlg_label.Image = Resources.redlight;
            }
            else
            {
                bqUvFlg_label.Image = Resources.greenlight;
            }
            if (stBMS.geteeInvlidFlg())
            {
                eeInvlidFlg_label.Image = Resources.redlight;
            }
            else
            {
                eeInvlidFlg_label.Image = Resources.greenlight;
            }
            if (stBMS.getbqInvlidFlg())
            {
                bqInvlidFlg_label.Image = Resources.redlight;
            }
            else
            {
                bqInvlidFlg_label.Image = Resources.greenlight;
            }
            if (stBMS.getvInvalidFlg())
            {
                vInvalidFlg_label.Image = Resources.redlight;
            }
            else
            {
                vInvalidFlg_label.Image = Resources.greenlight;
            }
            if (stBMS.gettInvalidFlg())
            {
                tInvalidFlg_label.Image = Resources.redlight;
            }
            else
            {
                tInvalidFlg_label.Image = Resources.greenlight;
            }
            if (stBMS.getcInvalidFlg())
            {
                cInvalidFlg_label.Image = Resources.redlight;
            }
            else
            {
                cInvalidFlg_label.Image = Resources.greenlight;
            }
            if (stBMS.getusSocFlg())
            {
                usSocFlg_label.Image = Resources.redlight;
            }
            else
            {
                usSocFlg_label.Image = Resources.greenlight;
            }
            // The device-lock indicator and its caption are shown only while the device is locked.
            // When unlocked, both are hidden, so the green image assigned here is not visible.
            if (stBMS.getdevLocking())
            {
                devLockEn_label.Image = Resources.redlight;
                label113_devLock.Visible = true;
                devLockEn_label.Visible = true;
            }
            else
            {
                devLockEn_label.Image = Resources.greenlight;
                devLockEn_label.Visible = false;
                label113_devLock.Visible = false;
            }
            // Switching outputs such as pre-charge, discharge, charge and the two digital outputs
            // use ON/OFF images instead of the red/green lights used for faults.
            if (stBMS.getpreChrgOn())
            {
                preChrgOn_label.Image = Resources.ON;
            }
            else
            {
                preChrgOn_label.Image = Resources.OFF;
            }
            // These states arrive from stBMS as ready-made text and are shown unchanged.
            noDetTemp_label.Text = stBMS.getnoDetTemp();
            manual_label.Text = stBMS.getmanual();
            if (stBMS.getdsgOn())
            {
                dsgOn_label.Image = Resources.ON;
            }
            else
            {
                dsgOn_label.Image = Resources.OFF;
            }
            if (stBMS.getchrgOn())
            {
                chrgOn_label.Image = Resources.ON;
            }
            else
            {
                chrgOn_label.Image = Resources.OFF;
            }
            if (stBMS.getDo1On())
            {
                do1_pictureBox1.Image =Resources.ON;
            }
            else
            {
                do1_pictureBox1.Image = Resources.OFF;
            }
            if (stBMS.getDo2On())
            {
                do2_pictureBox2.Image = Resources.ON;
            }
            else
            {
                do2_pictureBox2.Image = Resources.OFF;
            }
            Ao_label203.Text = stBMS.getAoValue();
            curtState_label.Text = stBMS.getcurtState();
            wkCause_label.Text = stBMS.getwkCause();
            htFlg_label100.Text = stBMS.getHtFlgState();
            LimitCS_label315.Text =stBMS.getLimitCState();
             custom_swlabel93.Text = stBMS.getCustomSwOffFlg();
            
            balaMode_label.Text = stBMS.getbalaMode();
            socLedFunc_label.Text = stBMS.getsocLedFunc();
            rs485Conn_label.Text = stBMS.getrs485Conn();
            canConn_label.Text = stBMS.getcanConn();
            beepFunc_label.Text = stBMS.getbeepFunc();
            keyUpDown_label.Text = stBMS.getkeyUpDown();
          spsState_label.Text = stBMS.getspsState();
            loadPlugIn_label.Text = stBMS.getloadPlugIn();
            chrgPlugIn_label.Text = stBMS.getchrgPlugIn();
            // The capacity-learning count and state are shown as raw numbers.
            learnCnt_label100.Text = stBMS.capLearnTimes.ToString();
            learnState_label46.Text = stBMS.capLearnState.ToString();

            // Calibration voltages at indexes 0 through 24 each go to their own label. caliVols
            // must hold at least 25 entries, or the read at index 24 throws
            // IndexOutOfRangeException.
            caliVol0.Text = stBMS.caliVols[0].ToString();
            caliVol1.Text = stBMS.caliVols[1].ToString();
            caliVol2.Text = stBMS.caliVols[2].ToString();
            caliVol3.Text = stBMS.caliVols[3].ToString();
            caliVol4.Text = stBMS.caliVols[4].ToString();
            caliVol5.Text = stBMS.caliVols[5].ToString();
            caliVol6.Text = stBMS.caliVols[6].ToString();
            caliVol7.Text = stBMS.caliVols[7].ToString();
            caliVol8.Text = stBMS.caliVols[8].ToString();
            caliVol9.Text = stBMS.caliVols[9].ToString();
            caliVol10.Text = stBMS.caliVols[10].ToString();
            caliVol11.Text = stBMS.caliVols[11].ToString();
            caliVol12.Text = stBMS.caliVols[12].ToString();
            caliVol13.Text = stBMS.caliVols[13].ToString();
            caliVol14.Text = stBMS.caliVols[14].ToString();
            caliVol15.Text = stBMS.caliVols[15].ToString();
            caliVol16.Text = stBMS.caliVols[16].ToString();
            caliVol17.Text = stBMS.caliVols[17].ToString();
            caliVol18.Text = stBMS.caliVols[18].ToString();
            caliVol19.Text = stBMS.caliVols[19].ToString();
            caliVol20.Text = stBMS.caliVols[20].ToString();
            caliVol21.Text = stBMS.caliVols[21].ToString();
            caliVol22.Text = stBMS.caliVols[22].ToString();
            caliVol23.Text = stBMS.caliVols[23].ToString();
            caliVol24.Text = stBMS.caliVols[24].ToString();
        }
    }
}
