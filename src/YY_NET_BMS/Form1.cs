/*
 * Builds the main BMS tool window. The constructor first settles a set of hide flags from build
 * switches, an optional startup dialog and a local machine check. It then creates the controls and
 * applies those flags by hiding controls and removing tab pages. It also fixes the serial defaults
 * and composes the Chinese and English window titles from the program name and log folder. In
 * multi-device mode it sets the slave address. The flags must be final before InitializeComponent
 * so the later blocks read one consistent set, and languChangedAction runs last.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using System.Reflection;
using System.IO.Ports;


using OfficeOpenXml;
using OfficeOpenXml.Style;
using System.Resources;

namespace YY_NET_BMS
{
    public partial class Form1 : Form
    {
        int sScommAliveCnt = 10;
        /// <summary>
        /// Shared device state. The constructor writes its serial settings here and, in
        /// multi-device mode, its SA field.
        /// </summary>
        stBMSStruct stBMS = new stBMSStruct();
        BootloaderMethod bootloaderMethod = new BootloaderMethod();
        Hex2Bin hex2Bin = new Hex2Bin();

        /// <summary>
        /// Slave address, 1 by default. In multi-device mode it is recomputed as the address combo
        /// index plus one and copied into stBMS.SA.
        /// </summary>
        byte ID = 0x01;
        SerialPort Comm = new System.IO.Ports.SerialPort();

        /// <summary>
        /// Log folder name that appears in both window titles. It is replaced when
        /// isYuenanLangLanguage is set, before the titles are built.
        /// </summary>
        string saveLogPath = "YY_BCU12_PC_LOGS";
        /// <summary>
        /// Version and name are read from the running assembly's metadata; the name is appended to
        /// both titles.
        /// </summary>
        string strVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(); //获取版本
        string strExeName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;

        /// <summary>
        /// A true value hides the matching page or controls. The constructor may clear or set these
        /// flags before the controls are created.
        /// </summary>
        bool isRsvSetHide = true;
        bool isAdvSetHide = true;
        bool isUserSetHide = true;
        bool isRsvParamHide = true;

        bool istabMniuPageHide = true;
        bool isgroupBox25Hide = true;

        List<LabelLang> lableLangObjs = new List<LabelLang>();
        public Form1()
        {
            // Elrinix builds force monitor-only mode, which later re-hides the settings and
            // upgrade pages whatever the machine check decided.
            if (isElrinixVersion==true){
                isOnlyMonitor = true;
            }
            if (isHkVersion==true)
            {
                // The dialog is modal, so actionMode is read only after the user closes it.
                YY_NET_BMS_PC_TOOL.Form2 f2 = new YY_NET_BMS_PC_TOOL.Form2();
                f2.ShowDialog();
                // Mode 1 exposes the user defaults tab. Mode 2 hides the parameter and upgrade
                // pages and sets clickOnCnt to 100. Any other value ends with the form closing.
                switch(f2.actionMode){
                    case 1:
                        isUserSetHide = false;
                        break;
                    case 2:
                        isParamSetHide = true;
                        isUpgPageHide = true;
                        clickOnCnt = 100;
                        break;
                    case 0:
                        default:
                        // Close is deferred to Load, so the rest of the constructor still runs
                        // and the form closes once its handle exists.
                        this.Load += (s, e) => Close();
                        break;

                }
                
                isShowHkLogo = true;
            }

            // Serial defaults are 9600 baud, 8 data bits and comEvOdd 0.
            stBMS.comBaud = 9600;
            stBMS.comBits = 8;
            stBMS.comEvOdd = 0;

            if (isForBratetra3800E==true || isHkVersion==true || isMustNoLogo==true)
            {
                isLogoHide = true;
            }

            //本机调试可开
            if (isThisMachine() == true)
            {
                // On the matching machine every hide flag is cleared, including those set by the
                // HK dialog mode 2.
                isAdvSetHide = false;
                isUserSetHide = false;
                isRsvSetHide = false;
                isUpgPageHide = false;
                isParamSetHide = false;
                isRsvParamHide = false;
                istabMniuPageHide = false;
                isgroupBox25Hide = false;
            }

            if (isOnlyMonitor == true)
            {
                // This block runs after the machine check, so monitor-only mode overrides it. The
                // tabMniuPage and groupBox25 flags are left as they are.
                isAdvSetHide = true;
                isUserSetHide = true;
                isRsvSetHide = true;
                isUpgPageHide = true;
                isParamSetHide = true;
                isRsvParamHide = true;
            }

            // Controls exist only after this call, so every visibility change and tab removal
            // below must follow it.
            InitializeComponent();

            // The window opens at the maximum size given in the designer.
            this.Height = this.MaximumSize.Height;
            this.Width = this.MaximumSize.Width;

            if (isLogoHide == true)
            {
                this.linkLabel2.Visible = false;
                this.linkLabel1.Visible = false;
                cn_title = "智能版BMS ";
                en_title = "BMS";
            }
            else
            {
                cn_title = "示例电子有限公司  智能版BMS";
                en_title = "www.bms-vendor.example BMS";
            }

            if (isYuenanLangLanguage == true)
            {
                cn_title = "Phiên bản thông minh BMS";
                saveLogPath = "CSC_BMU12_PC_LOGS";
            }

            // Example: with the logo hidden, the English title becomes "BMS", two spaces, the
            // program name, then "     Get Log:(Current Dir)\" followed by the log folder and a
            // backslash.
            cn_title = cn_title + "  " + strExeName;
            en_title = en_title + "  " + strExeName;

            en_title = en_title + "     Get Log:(Current Dir)\\" + saveLogPath + "\\";

            if (isYuenanLangLanguage == true)
            {
                cn_title = cn_title + "     Lấy nhật ký: (thư mục hiện tại)\\" + saveLogPath + "\\";
            }
            else
            {
                cn_title = cn_title + "     获取日志:(当前目录)\\" + saveLogPath + "\\";
            }
    
            
            label_langu_add();

            if (isYuenanLangLanguage == true){
                this.checkBox1.Visible = false;
            }

            if (isForEnglishLanguage == true)
            {
                this.checkBox1.Checked = true;
            }


            // These hardware description combos are shown but cannot be changed in this form.
            hwTypeName_comboBox3.Enabled = false;
            maxCurt_comboBox3.Enabled = false;
            switchType_comboBox3.Enabled = false;
            switchSerial_comboBox.Enabled = false;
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
            noScd_comboBox3.Enabled = false;
            rs485BaudId_comboBox3.Enabled = false;
            protoEn_comboBox1.Enabled = false;

            balaMode_comboBox.Text = "自动均衡";
            balaChan_comboBox.Text = "1";

            // A removed tab page leaves tabBMS. The Elrinix block near the end adds
            // tabAdvanceSetPage back the same way.
            if (isRsvSetHide == true)
            {
                this.tabBMS.TabPages.Remove(tabProductPage);
                this.tabBMS.TabPages.Remove(tabRsvPage);
                this.oneline_checkBox2.Visible = false;
            }

            if(isShowHkLogo==true)
                this.HK_pictureBox1.Visible = true;

            if (isUserSetHide == true)
            {
                this.tabBMS.TabPages.Remove(tabHkDefset);
            }

            if (isAdvSetHide == true)
            {
                this.tabBMS.TabPages.Remove(tabDebugPage);
            }

            if (isgroupBox25Hide == true)
            {
                this.groupBox25.Visible = false;
            }

            //隐藏参数设置页
            if (isParamSetHide == true)
            {
                // Only the parameter group box is hidden; the page stays and gets a shorter
                // caption.
                this.paraSet_groupBox22.Visible = false;
                tabParaSetPage.Text = "参数";
            }

            //隐藏关闭差值开等暂时不用的按钮
            if (isRsvParamHide == true)
            {
                this.label94.Visible = false;
                this.cuSwOff_label100.Visible = false;
                this.cuSwOff_comboBox1.Visible = false;
                this.button5.Visible = false;

                //socGain
                this.label300_socGain.Visible = false;
                this.label301_socGain.Visible = false;
                this.textBox1_socGain.Visible = false;
                this.button6_socGain.Visible = false;

                //启动回收时间参数设置
                this.label307.Visible = false; 
                this.Recycle_textBox3.Visible = false;
                this.Recycle_label311.Visible = false;
                this.Recycle_button7.Visible = false;
            }

            //隐藏升级设置页
            if (isUpgPageHide == true)
            {
                this.tabBMS.TabPages.Remove(tabAdvanceSetPage);
            }

            //放电2过流大电流或者延时
            if (isOcd2Overload == true)
            {
                this.ocDsg2Delay_comboBox1.Visible = false;
                this.ocDsg2Delay_textBox1.Visible = true;

            }
            else
            {
                this.ocDsg2Delay_comboBox1.Visible = true;
                this.ocDsg2Delay_textBox1.Visible = false;
            }

            if (istabMniuPageHide == true)
            {
                this.tabBMS.TabPages.Remove(tabMniuPage);
            }
            
            // The default text is set before the Items removals below, and none of the removed
            // entries is this default.
            rs485type_comboBox.Text = "VELVERO";
            this.BM_comboBox1.SelectedIndex = 0;
            if (isForBratetra3800E == true)
            {
                // If the default "VELVERO" entry were removed from the list, setting Text to it
                // above would still show it in the box.
                rs485type_comboBox.Items.Remove("VELVERO-C");
                rs485type_comboBox.Items.Remove("VELVERO-Q");
                rs485type_comboBox.Items.Remove("VELVERO-Niu");
            }

            if (isMultiBms == true)
            {
                this.chooseSa_checkBox2.Visible = true;         //SA选中
                this.chooseSa_comboBox1.Visible = true;         //可选SA
                this.BM_checkBox2.Visible = true;               //AM选中
                this.BM_comboBox1.Visible = true;

                // With SelectedIndex 0, the next line gives ID = 0 + 0x01 = 0x01, and stBMS.SA
                // becomes 1.
                this.chooseSa_checkBox2.Checked = true;         //默认勾选SA
                this.chooseSa_comboBox1.SelectedIndex = 0;      //默认选中01设备
                ID = (byte)(this.chooseSa_comboBox1.SelectedIndex + 0x01);  //赋值SA
                stBMS.SA = ID;                                  //改变SA
            }
            else
            {
                // Single-device mode hides the address and BM selectors, so ID keeps its field
                // default of 0x01.
                this.chooseSa_checkBox2.Visible = false;        
                this.chooseSa_comboBox1.Visible = false;        
                this.BM_checkBox2.Visible = false;
                this.BM_comboBox1.Visible = false;
            }

            // For Elrinix builds whose upgrade page was removed, the page is added back and a set
            // of group boxes is hidden.
            if (isElrinixVersion == true && isUpgPageHide == true)
            {
                this.tabBMS.TabPages.Add(tabAdvanceSetPage);
                isUpgPageHide = true;

                this.groupBox15.Visible = false;
                this.groupBox22.Visible = false;
                this.groupBox29.Visible = false;
                this.groupBox12.Visible = false;
                this.groupBox8.Visible = false;
                this.groupBox29.Visible = false;
                this.groupBox23.Visible = false;  
                this.groupBox25.Visible = false;

            }
            // Called last so it acts on the final titles and on the controls that are still
            // visible.
            languChangedAction();
        }
    }


}
