using System;
using System.Windows.Forms;
using System.Drawing;

namespace YY_NET_BMS
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void InitializeComponentPart2() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.otChrgWarn_label = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.uvrWarn_label = new System.Windows.Forms.Label();
            this.sumUvrWarn_label = new System.Windows.Forms.Label();
            this.sumOvrWarn_label = new System.Windows.Forms.Label();
            this.ovrWarn_label = new System.Windows.Forms.Label();
            this.uvWarn_label = new System.Windows.Forms.Label();
            this.sumUvWarn_label = new System.Windows.Forms.Label();
            this.sumOvWarn_label = new System.Windows.Forms.Label();
            this.ovWarn_label = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.tabMonitorPage = new System.Windows.Forms.TabPage();
            this.HK_pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.sn_label = new System.Windows.Forms.Label();
            this.binbuild_label = new System.Windows.Forms.Label();
            this.rtc_label301 = new System.Windows.Forms.Label();
            this.ticks_label = new System.Windows.Forms.Label();
            this.madeDate_label = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.rtc_label300 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.devName_label = new System.Windows.Forms.Label();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.emptyFlg_label = new System.Windows.Forms.PictureBox();
            this.otMosFlg_label = new System.Windows.Forms.PictureBox();
            this.label91 = new System.Windows.Forms.Label();
            this.label139 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.fullFlg_label = new System.Windows.Forms.PictureBox();
            this.bqInvlidFlg_label = new System.Windows.Forms.PictureBox();
            this.otDsgFlg_label = new System.Windows.Forms.PictureBox();
            this.label142 = new System.Windows.Forms.Label();
            this.utDsgFlg_label = new System.Windows.Forms.PictureBox();
            this.bqOvFlg_label = new System.Windows.Forms.PictureBox();
            this.label141 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.lab_Contact = new System.Windows.Forms.Label();
            this.lab_Tmp = new System.Windows.Forms.Label();
            this.label144 = new System.Windows.Forms.Label();
            this.lab_Vol = new System.Windows.Forms.Label();
            this.tInvalidFlg_label = new System.Windows.Forms.PictureBox();
            this.eeInvlidFlg_label = new System.Windows.Forms.PictureBox();
            this.bqUvFlg_label = new System.Windows.Forms.PictureBox();
            this.vInvalidFlg_label = new System.Windows.Forms.PictureBox();
            this.usSocFlg_label = new System.Windows.Forms.PictureBox();
            this.cInvalidFlg_label = new System.Windows.Forms.PictureBox();
            this.label143 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.BM_checkBox2 = new System.Windows.Forms.CheckBox();
            this.chooseSa_checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label289 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.scomm_Name_combox = new System.Windows.Forms.ComboBox();
            this.BM_comboBox1 = new System.Windows.Forms.ComboBox();
            this.chooseSa_comboBox1 = new System.Windows.Forms.ComboBox();
            this.rs485type_comboBox = new System.Windows.Forms.ComboBox();
            this.btn_Open_Close = new System.Windows.Forms.Button();
            this.Pic_ComIndex = new System.Windows.Forms.PictureBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.prTypeName_label = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Dgv_Tmp = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Dgv_Vol = new System.Windows.Forms.DataGridView();
            this.hwTypeName_label = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.devLockEn_label = new System.Windows.Forms.PictureBox();
            this.label18 = new System.Windows.Forms.Label();
            this.uvFlg_label = new System.Windows.Forms.PictureBox();
            this.label113_devLock = new System.Windows.Forms.Label();
            this.ovFlg_label = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.uvKillFlg_label = new System.Windows.Forms.PictureBox();
            this.label20 = new System.Windows.Forms.Label();
            this.sumOvFlg_label = new System.Windows.Forms.PictureBox();
            this.sumUvFlg_label = new System.Windows.Forms.PictureBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.ocDsg1Flg_label = new System.Windows.Forms.PictureBox();
            this.ocChrgFlg_label = new System.Windows.Forms.PictureBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label140 = new System.Windows.Forms.Label();
            this.ocDsg2Flg_label = new System.Windows.Forms.PictureBox();
            this.label138 = new System.Windows.Forms.Label();
            this.scFlg_label = new System.Windows.Forms.PictureBox();
            this.label137 = new System.Windows.Forms.Label();
            this.label136 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.otChrgFlg_label = new System.Windows.Forms.PictureBox();
            this.utChrgFlg_label = new System.Windows.Forms.PictureBox();
            this.preChrgOn_label = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.idleSleepWkT_label = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.switchType_label = new System.Windows.Forms.Label();
            this.uniId_label298 = new System.Windows.Forms.Label();
            this.label238 = new System.Windows.Forms.Label();
            this.canBaudId_label = new System.Windows.Forms.Label();
            this.label227 = new System.Windows.Forms.Label();
            this.canProtocolId_label = new System.Windows.Forms.Label();
            this.uniId_label297 = new System.Windows.Forms.Label();
            this.label225 = new System.Windows.Forms.Label();
            this.ttlProtoId_label72 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.rs485ProtocolId_label = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.binVer_label = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.hwVer_label = new System.Windows.Forms.Label();
            this.label223 = new System.Windows.Forms.Label();
            this.bootVer_label = new System.Windows.Forms.Label();
            this.panelOffT_label289 = new System.Windows.Forms.Label();
            this.idleSleepT_label = new System.Windows.Forms.Label();
            this.label284 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.panelType_label79 = new System.Windows.Forms.Label();
            this.mWakeUpType_label = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.batType_label = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.rstTimes_label = new System.Windows.Forms.Label();
            this.commWakeupType_label = new System.Windows.Forms.Label();
            this.BatTempNum_label = new System.Windows.Forms.Label();
            this.CellsNum_label = new System.Windows.Forms.Label();
            this.SA_label = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.ReserveLabel = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.canConn_label = new System.Windows.Forms.Label();
            this.rs485Conn_label = new System.Windows.Forms.Label();
            this.wkCause_label = new System.Windows.Forms.Label();
            this.label283 = new System.Windows.Forms.Label();
            this.spsState_label = new System.Windows.Forms.Label();
            this.balaMode_label = new System.Windows.Forms.Label();
            this.label285 = new System.Windows.Forms.Label();
            this.label246 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.beepFunc_label = new System.Windows.Forms.Label();
            this.label254 = new System.Windows.Forms.Label();
            this.label286 = new System.Windows.Forms.Label();
            this.label280 = new System.Windows.Forms.Label();
            this.keyUpDown_label = new System.Windows.Forms.Label();
            this.Ao_label203 = new System.Windows.Forms.Label();
            this.custom_swlabel93 = new System.Windows.Forms.Label();
            this.manual_label = new System.Windows.Forms.Label();
            this.label281 = new System.Windows.Forms.Label();
            this.label250 = new System.Windows.Forms.Label();
            this.noDetTemp_label = new System.Windows.Forms.Label();
            this.curtState_label = new System.Windows.Forms.Label();
            this.label247 = new System.Windows.Forms.Label();
            this.socLedFunc_label = new System.Windows.Forms.Label();
            this.chrgPlugIn_label = new System.Windows.Forms.Label();
            this.label134 = new System.Windows.Forms.Label();
            this.loadPlugIn_label = new System.Windows.Forms.Label();
            this.label165 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label252 = new System.Windows.Forms.Label();
            this.label166 = new System.Windows.Forms.Label();
            this.label164 = new System.Windows.Forms.Label();
            this.label163 = new System.Windows.Forms.Label();
            this.do2_pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label32 = new System.Windows.Forms.Label();
            this.do1_pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label34 = new System.Windows.Forms.Label();
            this.chrgOn_label = new System.Windows.Forms.PictureBox();
            this.dsgOn_label = new System.Windows.Forms.PictureBox();
            this.label70 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chrgReqCurt_label = new System.Windows.Forms.Label();
            this.learnState_label46 = new System.Windows.Forms.Label();
            this.label297 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.learnCnt_label100 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.mbsProtcolVer_label = new System.Windows.Forms.Label();
            this.remainDsgTime_label = new System.Windows.Forms.Label();
            this.LimitCS_label315 = new System.Windows.Forms.Label();
            this.htFlg_label100 = new System.Windows.Forms.Label();
            this.diff_cellvol_label = new System.Windows.Forms.Label();
            this.label311 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.recycleCnt_label = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label161 = new System.Windows.Forms.Label();
            this.label240 = new System.Windows.Forms.Label();
            this.power_label = new System.Windows.Forms.Label();
            this.remainWh_label = new System.Windows.Forms.Label();
            this.NemiRole_label317 = new System.Windows.Forms.Label();
            this.ratedCap_label = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.Soh_label = new System.Windows.Forms.Label();
            this.remainChrgTime_label = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.NemiRole_label315 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.CaptyOnOnce_label = new System.Windows.Forms.Label();
            this.sysVol_Label = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.sysCurt_Label = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.actCap_label = new System.Windows.Forms.Label();
            this.Soc_label = new System.Windows.Forms.Label();
            this.label159 = new System.Windows.Forms.Label();
            this.tabBMS = new System.Windows.Forms.TabControl();
            this.groupBox13.SuspendLayout();
            this.system_statusStrip.SuspendLayout();
            this.tabMniuPage.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.groupBox35.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.tabRsvPage.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.tabProductPage.SuspendLayout();
            this.socdbg_groupBox11.SuspendLayout();
            this.caliVol_groupBox30.SuspendLayout();
            this.prtest2_groupBox20.SuspendLayout();
            this.prtest1_groupBox19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1_printSN)).BeginInit();
            this.prhwcfg_groupBox10.SuspendLayout();
            this.tabDebugPage.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.tabAdvanceSetPage.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.tabHkDefset.SuspendLayout();
            this.groupBox19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uvNotice_pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ovNotice_pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sumOvNotice_pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sumUvNotice_pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ocDsgNotice_pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ocChrgNotice_pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.otDsgNotice_pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utDsgNotice_pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.otChrgNotice_pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utChrgNotice_pictureBox12)).BeginInit();
            this.groupBox11.SuspendLayout();
            this.groupBox33.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.tabParaSetPage.SuspendLayout();
            this.paraSet_groupBox22.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabMonitorPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HK_pictureBox1)).BeginInit();
            this.groupBox26.SuspendLayout();
            this.groupBox21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emptyFlg_label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.otMosFlg_label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fullFlg_label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bqInvlidFlg_label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.otDsgFlg_label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utDsgFlg_label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bqOvFlg_label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tInvalidFlg_label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eeInvlidFlg_label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bqUvFlg_label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vInvalidFlg_label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usSocFlg_label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cInvalidFlg_label)).BeginInit();
            this.groupBox27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_ComIndex)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_Tmp)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_Vol)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devLockEn_label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uvFlg_label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ovFlg_label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uvKillFlg_label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sumOvFlg_label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sumUvFlg_label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ocDsg1Flg_label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ocChrgFlg_label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ocDsg2Flg_label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scFlg_label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.otChrgFlg_label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utChrgFlg_label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.preChrgOn_label)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.do2_pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.do1_pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chrgOn_label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsgOn_label)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.tabBMS.SuspendLayout();
            this.SuspendLayout();
            // 
            // tls_Comstate
            // 
            this.tls_Comstate.Margin = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.tls_Comstate.Name = "tls_Comstate";
            resources.ApplyResources(this.tls_Comstate, "tls_Comstate");
            // 
            // tls_RecCount
            // 
            this.tls_RecCount.Margin = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.tls_RecCount.Name = "tls_RecCount";
            resources.ApplyResources(this.tls_RecCount, "tls_RecCount");
            // 
            // tls_SendCount
            // 
            this.tls_SendCount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tls_SendCount.Margin = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.tls_SendCount.Name = "tls_SendCount";
            resources.ApplyResources(this.tls_SendCount, "tls_SendCount");
            // 
            // tls_errCount
            // 
            this.tls_errCount.ForeColor = System.Drawing.Color.Red;
            this.tls_errCount.Margin = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.tls_errCount.Name = "tls_errCount";
            resources.ApplyResources(this.tls_errCount, "tls_errCount");
            // 
            // sysInfo_toolStripStatusLabel
            // 
            this.sysInfo_toolStripStatusLabel.ForeColor = System.Drawing.Color.Green;
            this.sysInfo_toolStripStatusLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.sysInfo_toolStripStatusLabel.Name = "sysInfo_toolStripStatusLabel";
            resources.ApplyResources(this.sysInfo_toolStripStatusLabel, "sysInfo_toolStripStatusLabel");
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            resources.ApplyResources(this.toolStripStatusLabel3, "toolStripStatusLabel3");
            // 
            // tls_Time
            // 
            this.tls_Time.ActiveLinkColor = System.Drawing.Color.Red;
            this.tls_Time.Margin = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.tls_Time.Name = "tls_Time";
            resources.ApplyResources(this.tls_Time, "tls_Time");
            // 
            // timer_Read
            // 
            this.timer_Read.Interval = 1000;
            this.timer_Read.Tick += new System.EventHandler(this.timer_Read_Tick);
            // 
            // wenjianToolStripMenuItem
            // 
            this.wenjianToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出BMS日志ToolStripMenuItem,
            this.打开日志目录ToolStripMenuItem,
            this.退出ToolStripMenuItem});
            this.wenjianToolStripMenuItem.Name = "wenjianToolStripMenuItem";
            resources.ApplyResources(this.wenjianToolStripMenuItem, "wenjianToolStripMenuItem");
            // 
            // 导出BMS日志ToolStripMenuItem
            // 
            this.导出BMS日志ToolStripMenuItem.Name = "导出BMS日志ToolStripMenuItem";
            resources.ApplyResources(this.导出BMS日志ToolStripMenuItem, "导出BMS日志ToolStripMenuItem");
            // 
            // 打开日志目录ToolStripMenuItem
            // 
            this.打开日志目录ToolStripMenuItem.Name = "打开日志目录ToolStripMenuItem";
            resources.ApplyResources(this.打开日志目录ToolStripMenuItem, "打开日志目录ToolStripMenuItem");
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            resources.ApplyResources(this.退出ToolStripMenuItem, "退出ToolStripMenuItem");
            // 
            // 权限管理ToolStripMenuItem
            // 
            this.权限管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.参数设置ToolStripMenuItem,
            this.板厂测试ToolStripMenuItem,
            this.退出监控ToolStripMenuItem});
            this.权限管理ToolStripMenuItem.Name = "权限管理ToolStripMenuItem";
            resources.ApplyResources(this.权限管理ToolStripMenuItem, "权限管理ToolStripMenuItem");
            // 
            // 参数设置ToolStripMenuItem
            // 
            this.参数设置ToolStripMenuItem.Name = "参数设置ToolStripMenuItem";
            resources.ApplyResources(this.参数设置ToolStripMenuItem, "参数设置ToolStripMenuItem");
            // 
            // 板厂测试ToolStripMenuItem
            // 
            this.板厂测试ToolStripMenuItem.Name = "板厂测试ToolStripMenuItem";
            resources.ApplyResources(this.板厂测试ToolStripMenuItem, "板厂测试ToolStripMenuItem");
            // 
            // 退出监控ToolStripMenuItem
            // 
            this.退出监控ToolStripMenuItem.Name = "退出监控ToolStripMenuItem";
            resources.ApplyResources(this.退出监控ToolStripMenuItem, "退出监控ToolStripMenuItem");
            // 
            // 语言设置ToolStripMenuItem
            // 
            this.语言设置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.中文ToolStripMenuItem,
            this.eNToolStripMenuItem});
            this.语言设置ToolStripMenuItem.Name = "语言设置ToolStripMenuItem";
            resources.ApplyResources(this.语言设置ToolStripMenuItem, "语言设置ToolStripMenuItem");
            // 
            // 中文ToolStripMenuItem
            // 
            this.中文ToolStripMenuItem.Name = "中文ToolStripMenuItem";
            resources.ApplyResources(this.中文ToolStripMenuItem, "中文ToolStripMenuItem");
            // 
            // eNToolStripMenuItem
            // 
            this.eNToolStripMenuItem.Name = "eNToolStripMenuItem";
            resources.ApplyResources(this.eNToolStripMenuItem, "eNToolStripMenuItem");
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关于我们ToolStripMenuItem,
            this.帮助文档ToolStripMenuItem,
            this.更新升级ToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            resources.ApplyResources(this.帮助ToolStripMenuItem, "帮助ToolStripMenuItem");
            // 
            // 关于我们ToolStripMenuItem
            // 
            this.关于我们ToolStripMenuItem.Name = "关于我们ToolStripMenuItem";
            resources.ApplyResources(this.关于我们ToolStripMenuItem, "关于我们ToolStripMenuItem");
            // 
            // 帮助文档ToolStripMenuItem
            // 
            this.帮助文档ToolStripMenuItem.Name = "帮助文档ToolStripMenuItem";
            resources.ApplyResources(this.帮助文档ToolStripMenuItem, "帮助文档ToolStripMenuItem");
            // 
            // 更新升级ToolStripMenuItem
            // 
            this.更新升级ToolStripMenuItem.Name = "更新升级ToolStripMenuItem";
            resources.ApplyResources(this.更新升级ToolStripMenuItem, "更新升级ToolStripMenuItem");
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.textBox31);
            this.groupBox13.Controls.Add(this.textBox32);
            this.groupBox13.Controls.Add(this.textBox33);
            this.groupBox13.Controls.Add(this.textBox34);
            this.groupBox13.Controls.Add(this.textBox35);
            this.groupBox13.Controls.Add(this.textBox36);
            this.groupBox13.Controls.Add(this.textBox37);
            this.groupBox13.Controls.Add(this.textBox38);
            this.groupBox13.Controls.Add(this.textBox39);
            this.groupBox13.Controls.Add(this.textBox40);
            this.groupBox13.Controls.Add(this.textBox41);
            this.groupBox13.Controls.Add(this.textBox42);
            this.groupBox13.Controls.Add(this.textBox43);
            this.groupBox13.Controls.Add(this.textBox44);
            this.groupBox13.Controls.Add(this.textBox45);
            this.groupBox13.Controls.Add(this.textBox46);
            this.groupBox13.Controls.Add(this.textBox48);
            this.groupBox13.Controls.Add(this.label168);
            this.groupBox13.Controls.Add(this.label170);
            this.groupBox13.Controls.Add(this.label171);
            this.groupBox13.Controls.Add(this.comboBox11);
            this.groupBox13.Controls.Add(this.label172);
            this.groupBox13.Controls.Add(this.comboBox12);
            this.groupBox13.Controls.Add(this.label173);
            this.groupBox13.Controls.Add(this.label174);
            this.groupBox13.Controls.Add(this.label179);
            this.groupBox13.Controls.Add(this.label180);
            this.groupBox13.Controls.Add(this.textBox67);
            this.groupBox13.Controls.Add(this.label181);
            this.groupBox13.Controls.Add(this.textBox68);
            this.groupBox13.Controls.Add(this.label184);
            this.groupBox13.Controls.Add(this.label186);
            this.groupBox13.Controls.Add(this.label188);
            this.groupBox13.Controls.Add(this.label189);
            this.groupBox13.Controls.Add(this.label190);
            this.groupBox13.Controls.Add(this.label192);
            this.groupBox13.Controls.Add(this.label193);
            this.groupBox13.Controls.Add(this.label194);
            this.groupBox13.Controls.Add(this.label195);
            this.groupBox13.Controls.Add(this.label196);
            this.groupBox13.Controls.Add(this.label201);
            this.groupBox13.Controls.Add(this.label202);
            this.groupBox13.Controls.Add(this.label255);
            this.groupBox13.Controls.Add(this.label256);
            this.groupBox13.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            // 
            // textBox31
            // 
            resources.ApplyResources(this.textBox31, "textBox31");
            this.textBox31.Name = "textBox31";
            // 
            // textBox32
            // 
            resources.ApplyResources(this.textBox32, "textBox32");
            this.textBox32.Name = "textBox32";
            // 
            // textBox33
            // 
            resources.ApplyResources(this.textBox33, "textBox33");
            this.textBox33.Name = "textBox33";
            // 
            // textBox34
            // 
            resources.ApplyResources(this.textBox34, "textBox34");
            this.textBox34.Name = "textBox34";
            // 
            // textBox35
            // 
            resources.ApplyResources(this.textBox35, "textBox35");
            this.textBox35.Name = "textBox35";
            // 
            // textBox36
            // 
            resources.ApplyResources(this.textBox36, "textBox36");
            this.textBox36.Name = "textBox36";
            // 
            // textBox37
            // 
            resources.ApplyResources(this.textBox37, "textBox37");
            this.textBox37.Name = "textBox37";
            // 
            // textBox38
            // 
            resources.ApplyResources(this.textBox38, "textBox38");
            this.textBox38.Name = "textBox38";
            // 
            // textBox39
            // 
            resources.ApplyResources(this.textBox39, "textBox39");
            this.textBox39.Name = "textBox39";
            // 
            // textBox40
            // 
            resources.ApplyResources(this.textBox40, "textBox40");
            this.textBox40.Name = "textBox40";
            // 
            // textBox41
            // 
            resources.ApplyResources(this.textBox41, "textBox41");
            this.textBox41.Name = "textBox41";
            // 
            // textBox42
            // 
            resources.ApplyResources(this.textBox42, "textBox42");
            this.textBox42.Name = "textBox42";
            // 
            // textBox43
            // 
            resources.ApplyResources(this.textBox43, "textBox43");
            this.textBox43.Name = "textBox43";
            // 
            // textBox44
            // 
            resources.ApplyResources(this.textBox44, "textBox44");
            this.textBox44.Name = "textBox44";
            // 
            // textBox45
            // 
            resources.ApplyResources(this.textBox45, "textBox45");
            this.textBox45.Name = "textBox45";
            // 
            // textBox46
            // 
            resources.ApplyResources(this.textBox46, "textBox46");
            this.textBox46.Name = "textBox46";
            // 
            // textBox48
            // 
            resources.ApplyResources(this.textBox48, "textBox48");
            this.textBox48.Name = "textBox48";
            // 
            // label168
            // 
            resources.ApplyResources(this.label168, "label168");
            this.label168.Name = "label168";
            // 
            // label170
            // 
            resources.ApplyResources(this.label170, "label170");
            this.label170.Name = "label170";
            // 
            // label171
            // 
            resources.ApplyResources(this.label171, "label171");
            this.label171.Name = "label171";
            // 
            // comboBox11
            // 
            this.comboBox11.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox11, "comboBox11");
            this.comboBox11.Name = "comboBox11";
            // 
            // label172
            // 
            resources.ApplyResources(this.label172, "label172");
            this.label172.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.label172.Name = "label172";
            // 
            // comboBox12
            // 
            this.comboBox12.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox12, "comboBox12");
            this.comboBox12.Name = "comboBox12";
            // 
            // label173
            // 
            resources.ApplyResources(this.label173, "label173");
            this.label173.Name = "label173";
            // 
            // label174
            // 
            resources.ApplyResources(this.label174, "label174");
            this.label174.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.label174.Name = "label174";
            // 
            // label179
            // 
            resources.ApplyResources(this.label179, "label179");
            this.label179.Name = "label179";
            // 
            // label180
            // 
            resources.ApplyResources(this.label180, "label180");
            this.label180.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.label180.Name = "label180";
            // 
            // textBox67
            // 
            resources.ApplyResources(this.textBox67, "textBox67");
            this.textBox67.Name = "textBox67";
            // 
            // label181
            // 
            resources.ApplyResources(this.label181, "label181");
            this.label181.Name = "label181";
            // 
            // textBox68
            // 
            resources.ApplyResources(this.textBox68, "textBox68");
            this.textBox68.Name = "textBox68";
            // 
            // label184
            // 
            resources.ApplyResources(this.label184, "label184");
            this.label184.BackColor = System.Drawing.Color.Orange;
            this.label184.Name = "label184";
            // 
            // label186
            // 
            resources.ApplyResources(this.label186, "label186");
            this.label186.BackColor = System.Drawing.Color.Orange;
            this.label186.Name = "label186";
            // 
            // label188
            // 
            resources.ApplyResources(this.label188, "label188");
            this.label188.Name = "label188";
            // 
            // label189
            // 
            resources.ApplyResources(this.label189, "label189");
            this.label189.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.label189.Name = "label189";
            // 
            // label190
            // 
            resources.ApplyResources(this.label190, "label190");
            this.label190.Name = "label190";
            // 
            // label192
            // 
            resources.ApplyResources(this.label192, "label192");
            this.label192.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.label192.Name = "label192";
            // 
            // label193
            // 
            resources.ApplyResources(this.label193, "label193");
            this.label193.Name = "label193";
            // 
            // label194
            // 
            resources.ApplyResources(this.label194, "label194");
            this.label194.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.label194.Name = "label194";
            // 
            // label195
            // 
            resources.ApplyResources(this.label195, "label195");
            this.label195.Name = "label195";
            // 
            // label196
            // 
            resources.ApplyResources(this.label196, "label196");
            this.label196.Name = "label196";
            // 
            // label201
            // 
            resources.ApplyResources(this.label201, "label201");
            this.label201.Name = "label201";
            // 
            // label202
            // 
            resources.ApplyResources(this.label202, "label202");
            this.label202.Name = "label202";
            // 
            // label255
            // 
            resources.ApplyResources(this.label255, "label255");
            this.label255.Name = "label255";
            // 
            // label256
            // 
            resources.ApplyResources(this.label256, "label256");
            this.label256.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.label256.Name = "label256";
            // 
            // system_statusStrip
            // 
            this.system_statusStrip.GripMargin = new System.Windows.Forms.Padding(0);
            this.system_statusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.system_statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel4});
            resources.ApplyResources(this.system_statusStrip, "system_statusStrip");
            this.system_statusStrip.Name = "system_statusStrip";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            resources.ApplyResources(this.toolStripStatusLabel4, "toolStripStatusLabel4");
            // 
            // tabMniuPage
            // 
            this.tabMniuPage.Controls.Add(this.MniuPageLog_textBox3);
            this.tabMniuPage.Controls.Add(this.groupBox32);
            resources.ApplyResources(this.tabMniuPage, "tabMniuPage");
            this.tabMniuPage.Name = "tabMniuPage";
            this.tabMniuPage.UseVisualStyleBackColor = true;
            // 
            // MniuPageLog_textBox3
            // 
            this.MniuPageLog_textBox3.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.MniuPageLog_textBox3, "MniuPageLog_textBox3");
            this.MniuPageLog_textBox3.Name = "MniuPageLog_textBox3";
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.label326);
            this.groupBox32.Controls.Add(this.comboBox1);
            this.groupBox32.Controls.Add(this.groupBox35);
            this.groupBox32.Controls.Add(this.groupBox34);
            this.groupBox32.Controls.Add(this.MniuSoc100label317);
            this.groupBox32.Controls.Add(this.MniuSoc0label315);
            this.groupBox32.Controls.Add(this.MniuSocVallabel313);
            this.groupBox32.Controls.Add(this.MniuBatTypelabel305);
            this.groupBox32.Controls.Add(this.MniuCellsNumlabel309);
            this.groupBox32.Controls.Add(this.MniuFaillabel315);
            this.groupBox32.Controls.Add(this.MniuSuclabel311);
            this.groupBox32.Controls.Add(this.MniuBlePwdlabel311);
            this.groupBox32.Controls.Add(this.label313);
            this.groupBox32.Controls.Add(this.MniuBleNamelabel305);
            this.groupBox32.Controls.Add(this.label309);
            this.groupBox32.Controls.Add(this.label316);
            this.groupBox32.Controls.Add(this.label314);
            this.groupBox32.Controls.Add(this.label312);
            this.groupBox32.Controls.Add(this.MniuSnlabel322);
            this.groupBox32.Controls.Add(this.label303);
            this.groupBox32.Controls.Add(this.MniuSn2label303);
            this.groupBox32.Controls.Add(this.label308);
            this.groupBox32.Controls.Add(this.label310);
            this.groupBox32.Controls.Add(this.label304);
            this.groupBox32.Controls.Add(this.label302);
            this.groupBox32.Controls.Add(this.MniuWTestbutton7);
            this.groupBox32.Controls.Add(this.MniuWSnbutton7);
            resources.ApplyResources(this.groupBox32, "groupBox32");
            this.groupBox32.ForeColor = System.Drawing.Color.Black;
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.TabStop = false;
            // 
            // label326
            // 
            resources.ApplyResources(this.label326, "label326");
            this.label326.Name = "label326";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1"),
            resources.GetString("comboBox1.Items2"),
            resources.GetString("comboBox1.Items3"),
            resources.GetString("comboBox1.Items4")});
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.ccgain_button7);
            this.groupBox35.Controls.Add(this.label315);
            this.groupBox35.Controls.Add(this.coff__button12);
            this.groupBox35.Controls.Add(this.cgain_button10);
            this.groupBox35.Controls.Add(this.label317);
            this.groupBox35.Controls.Add(this.coff_textBox6);
            this.groupBox35.Controls.Add(this.cgain_textBox4);
            this.groupBox35.Controls.Add(this.label320);
            this.groupBox35.Controls.Add(this.ctextBox3);
            this.groupBox35.Controls.Add(this.label322);
            this.groupBox35.Controls.Add(this.label325);
            this.groupBox35.Controls.Add(this.label323);
            this.groupBox35.Controls.Add(this.label324);
            resources.ApplyResources(this.groupBox35, "groupBox35");
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.TabStop = false;
            // 
            // ccgain_button7
            // 
            resources.ApplyResources(this.ccgain_button7, "ccgain_button7");
            this.ccgain_button7.Name = "ccgain_button7";
            this.ccgain_button7.UseVisualStyleBackColor = true;
            this.ccgain_button7.Click += new System.EventHandler(this.ccgain_button7_Click);
            // 
            // label315
            // 
            resources.ApplyResources(this.label315, "label315");
            this.label315.Name = "label315";
            // 
            // coff__button12
            // 
            resources.ApplyResources(this.coff__button12, "coff__button12");
            this.coff__button12.Name = "coff__button12";
            this.coff__button12.UseVisualStyleBackColor = true;
            this.coff__button12.Click += new System.EventHandler(this.coff__button12_Click);
            // 
            // cgain_button10
            // 
            resources.ApplyResources(this.cgain_button10, "cgain_button10");
            this.cgain_button10.Name = "cgain_button10";
            this.cgain_button10.UseVisualStyleBackColor = true;
            this.cgain_button10.Click += new System.EventHandler(this.cgain_button10_Click);
            // 
            // label317
            // 
            resources.ApplyResources(this.label317, "label317");
            this.label317.Name = "label317";
            // 
            // coff_textBox6
            // 
            resources.ApplyResources(this.coff_textBox6, "coff_textBox6");
            this.coff_textBox6.Name = "coff_textBox6";
            // 
            // cgain_textBox4
            // 
            resources.ApplyResources(this.cgain_textBox4, "cgain_textBox4");
            this.cgain_textBox4.Name = "cgain_textBox4";
            // 
            // label320
            // 
            resources.ApplyResources(this.label320, "label320");
            this.label320.Name = "label320";
            // 
            // ctextBox3
            // 
            resources.ApplyResources(this.ctextBox3, "ctextBox3");
            this.ctextBox3.Name = "ctextBox3";
            // 
            // label322
            // 
            resources.ApplyResources(this.label322, "label322");
            this.label322.Name = "label322";
            // 
            // label325
            // 
            resources.ApplyResources(this.label325, "label325");
            this.label325.ForeColor = System.Drawing.Color.Green;
            this.label325.Name = "label325";
            // 
            // label323
            // 
            resources.ApplyResources(this.label323, "label323");
            this.label323.ForeColor = System.Drawing.Color.Green;
            this.label323.Name = "label323";
            // 
            // label324
            // 
            resources.ApplyResources(this.label324, "label324");
            this.label324.ForeColor = System.Drawing.Color.Green;
            this.label324.Name = "label324";
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.label319);
            this.groupBox34.Controls.Add(this.vcbutton9);
            this.groupBox34.Controls.Add(this.voffbutton11);
            this.groupBox34.Controls.Add(this.MniuCaliGainbutton7);
            this.groupBox34.Controls.Add(this.label306);
            this.groupBox34.Controls.Add(this.label305);
            this.groupBox34.Controls.Add(this.vofftextBox5);
            this.groupBox34.Controls.Add(this.MniuCaliGain_textBox3);
            this.groupBox34.Controls.Add(this.label321);
            this.groupBox34.Controls.Add(this.MniuVollabel307);
            this.groupBox34.Controls.Add(this.vctextBox1);
            this.groupBox34.Controls.Add(this.MniuCaliGainlabel320);
            this.groupBox34.Controls.Add(this.MniuCalioffsetlabel307);
            resources.ApplyResources(this.groupBox34, "groupBox34");
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.TabStop = false;
            // 
            // label319
            // 
            resources.ApplyResources(this.label319, "label319");
            this.label319.Name = "label319";
            // 
            // vcbutton9
            // 
            resources.ApplyResources(this.vcbutton9, "vcbutton9");
            this.vcbutton9.Name = "vcbutton9";
            this.vcbutton9.UseVisualStyleBackColor = true;
            this.vcbutton9.Click += new System.EventHandler(this.vcbutton9_Click);
            // 
            // voffbutton11
            // 
            resources.ApplyResources(this.voffbutton11, "voffbutton11");
            this.voffbutton11.Name = "voffbutton11";
            this.voffbutton11.UseVisualStyleBackColor = true;
            this.voffbutton11.Click += new System.EventHandler(this.voffbutton11_Click);
            // 
            // MniuCaliGainbutton7
            // 
            resources.ApplyResources(this.MniuCaliGainbutton7, "MniuCaliGainbutton7");
            this.MniuCaliGainbutton7.Name = "MniuCaliGainbutton7";
            this.MniuCaliGainbutton7.UseVisualStyleBackColor = true;
            this.MniuCaliGainbutton7.Click += new System.EventHandler(this.MniuCaliGainbutton7_Click);
            // 
            // label306
            // 
            resources.ApplyResources(this.label306, "label306");
            this.label306.Name = "label306";
            // 
            // label305
            // 
            resources.ApplyResources(this.label305, "label305");
            this.label305.Name = "label305";
            // 
            // vofftextBox5
            // 
            resources.ApplyResources(this.vofftextBox5, "vofftextBox5");
            this.vofftextBox5.Name = "vofftextBox5";
            // 
            // MniuCaliGain_textBox3
            // 
            resources.ApplyResources(this.MniuCaliGain_textBox3, "MniuCaliGain_textBox3");
            this.MniuCaliGain_textBox3.Name = "MniuCaliGain_textBox3";
            // 
            // label321
            // 
            resources.ApplyResources(this.label321, "label321");
            this.label321.Name = "label321";
            // 
            // MniuVollabel307
            // 
            resources.ApplyResources(this.MniuVollabel307, "MniuVollabel307");
            this.MniuVollabel307.ForeColor = System.Drawing.Color.Green;
            this.MniuVollabel307.Name = "MniuVollabel307";
            // 
            // vctextBox1
            // 
            resources.ApplyResources(this.vctextBox1, "vctextBox1");
            this.vctextBox1.Name = "vctextBox1";
            // 
            // MniuCaliGainlabel320
            // 
            resources.ApplyResources(this.MniuCaliGainlabel320, "MniuCaliGainlabel320");
            this.MniuCaliGainlabel320.ForeColor = System.Drawing.Color.Green;
            this.MniuCaliGainlabel320.Name = "MniuCaliGainlabel320";
            // 
            // MniuCalioffsetlabel307
            // 
            resources.ApplyResources(this.MniuCalioffsetlabel307, "MniuCalioffsetlabel307");
            this.MniuCalioffsetlabel307.ForeColor = System.Drawing.Color.Green;
            this.MniuCalioffsetlabel307.Name = "MniuCalioffsetlabel307";
            // 
            // MniuSoc100label317
            // 
            resources.ApplyResources(this.MniuSoc100label317, "MniuSoc100label317");
            this.MniuSoc100label317.ForeColor = System.Drawing.Color.Green;
            this.MniuSoc100label317.Name = "MniuSoc100label317";
            // 
            // MniuSoc0label315
            // 
            resources.ApplyResources(this.MniuSoc0label315, "MniuSoc0label315");
            this.MniuSoc0label315.ForeColor = System.Drawing.Color.Green;
            this.MniuSoc0label315.Name = "MniuSoc0label315";
            // 
            // MniuSocVallabel313
            // 
            resources.ApplyResources(this.MniuSocVallabel313, "MniuSocVallabel313");
            this.MniuSocVallabel313.ForeColor = System.Drawing.Color.Green;
            this.MniuSocVallabel313.Name = "MniuSocVallabel313";
            // 
            // MniuBatTypelabel305
            // 
            resources.ApplyResources(this.MniuBatTypelabel305, "MniuBatTypelabel305");
            this.MniuBatTypelabel305.ForeColor = System.Drawing.Color.Green;
            this.MniuBatTypelabel305.Name = "MniuBatTypelabel305";
            // 
            // MniuCellsNumlabel309
            // 
            resources.ApplyResources(this.MniuCellsNumlabel309, "MniuCellsNumlabel309");
            this.MniuCellsNumlabel309.ForeColor = System.Drawing.Color.Green;
            this.MniuCellsNumlabel309.Name = "MniuCellsNumlabel309";
            // 
            // MniuFaillabel315
            // 
            resources.ApplyResources(this.MniuFaillabel315, "MniuFaillabel315");
            this.MniuFaillabel315.ForeColor = System.Drawing.Color.Green;
            this.MniuFaillabel315.Name = "MniuFaillabel315";
            // 
            // MniuSuclabel311
            // 
            resources.ApplyResources(this.MniuSuclabel311, "MniuSuclabel311");
            this.MniuSuclabel311.ForeColor = System.Drawing.Color.Green;
            this.MniuSuclabel311.Name = "MniuSuclabel311";
            // 
            // MniuBlePwdlabel311
            // 
            resources.ApplyResources(this.MniuBlePwdlabel311, "MniuBlePwdlabel311");
            this.MniuBlePwdlabel311.ForeColor = System.Drawing.Color.Green;
            this.MniuBlePwdlabel311.Name = "MniuBlePwdlabel311";
            // 
            // label313
            // 
            resources.ApplyResources(this.label313, "label313");
            this.label313.Name = "label313";
            // 
            // MniuBleNamelabel305
            // 
            resources.ApplyResources(this.MniuBleNamelabel305, "MniuBleNamelabel305");
            this.MniuBleNamelabel305.ForeColor = System.Drawing.Color.Green;
            this.MniuBleNamelabel305.Name = "MniuBleNamelabel305";
            // 
            // label309
            // 
            resources.ApplyResources(this.label309, "label309");
            this.label309.Name = "label309";
            // 
            // label316
            // 
            resources.ApplyResources(this.label316, "label316");
            this.label316.Name = "label316";
            // 
            // label314
            // 
            resources.ApplyResources(this.label314, "label314");
            this.label314.Name = "label314";
            // 
            // label312
            // 
            resources.ApplyResources(this.label312, "label312");
            this.label312.Name = "label312";
            // 
            // MniuSnlabel322
            // 
            resources.ApplyResources(this.MniuSnlabel322, "MniuSnlabel322");
            this.MniuSnlabel322.ForeColor = System.Drawing.Color.Green;
            this.MniuSnlabel322.Name = "MniuSnlabel322";
            // 
            // label303
            // 
            resources.ApplyResources(this.label303, "label303");
            this.label303.Name = "label303";
            // 
            // MniuSn2label303
            // 
            resources.ApplyResources(this.MniuSn2label303, "MniuSn2label303");
            this.MniuSn2label303.ForeColor = System.Drawing.Color.Green;
            this.MniuSn2label303.Name = "MniuSn2label303";
            // 
            // label308
            // 
            resources.ApplyResources(this.label308, "label308");
            this.label308.Name = "label308";
            // 
            // label310
            // 
            resources.ApplyResources(this.label310, "label310");
            this.label310.Name = "label310";
            // 
            // label304
            // 
            resources.ApplyResources(this.label304, "label304");
            this.label304.Name = "label304";
            // 
            // label302
            // 
            resources.ApplyResources(this.label302, "label302");
            this.label302.Name = "label302";
            // 
            // MniuWTestbutton7
            // 
            resources.ApplyResources(this.MniuWTestbutton7, "MniuWTestbutton7");
            this.MniuWTestbutton7.Name = "MniuWTestbutton7";
            this.MniuWTestbutton7.UseVisualStyleBackColor = true;
            this.MniuWTestbutton7.Click += new System.EventHandler(this.MniuWTestbutton7_Click);
            // 
            // MniuWSnbutton7
            // 
            resources.ApplyResources(this.MniuWSnbutton7, "MniuWSnbutton7");
            this.MniuWSnbutton7.Name = "MniuWSnbutton7";
            this.MniuWSnbutton7.UseVisualStyleBackColor = true;
            this.MniuWSnbutton7.Click += new System.EventHandler(this.MniuWSnbutton7_Click);
            // 
            // tabRsvPage
            // 
            this.tabRsvPage.Controls.Add(this.groupBox20);
            resources.ApplyResources(this.tabRsvPage, "tabRsvPage");
            this.tabRsvPage.Name = "tabRsvPage";
            this.tabRsvPage.UseVisualStyleBackColor = true;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.cuSwAuto2_label109);
            this.groupBox20.Controls.Add(this.cuSwAuto1_label105);
            this.groupBox20.Controls.Add(this.cuSwAuto2_comboBox3);
            this.groupBox20.Controls.Add(this.cuSwAuto1_comboBox2);
            this.groupBox20.Controls.Add(this.label106);
            this.groupBox20.Controls.Add(this.label104);
            this.groupBox20.Controls.Add(this.scddisable_label78);
            this.groupBox20.Controls.Add(this.label72);
            this.groupBox20.Controls.Add(this.scddisable_comboBox1);
            this.groupBox20.Controls.Add(this.uvKillCurt_textBox4);
            this.groupBox20.Controls.Add(this.uvKillCurt_label4);
            this.groupBox20.Controls.Add(this.label354);
            this.groupBox20.Controls.Add(this.fullrWarn_label4);
            this.groupBox20.Controls.Add(this.label261);
            this.groupBox20.Controls.Add(this.fullrWarn_textBox);
            this.groupBox20.Controls.Add(this.emptyCurt_textBox);
            this.groupBox20.Controls.Add(this.emptyWarn_textBox);
            this.groupBox20.Controls.Add(this.fullWarn_label2);
            this.groupBox20.Controls.Add(this.emptyDelay_label4);
            this.groupBox20.Controls.Add(this.emptyCurt_label4);
            this.groupBox20.Controls.Add(this.label266);
            this.groupBox20.Controls.Add(this.emptyWarn_label4);
            this.groupBox20.Controls.Add(this.label267);
            this.groupBox20.Controls.Add(this.label265);
            this.groupBox20.Controls.Add(this.emptyDelay_textBox);
            this.groupBox20.Controls.Add(this.fullWarn_textBox);
            this.groupBox20.Controls.Add(this.label262);
            this.groupBox20.Controls.Add(this.fullDelay_textBox4);
            this.groupBox20.Controls.Add(this.fullDelay_label4);
            this.groupBox20.Controls.Add(this.fullCurt_label4);
            this.groupBox20.Controls.Add(this.fullCurt_textBox4);
            this.groupBox20.Controls.Add(this.label268);
            this.groupBox20.Controls.Add(this.label167);
            resources.ApplyResources(this.groupBox20, "groupBox20");
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.TabStop = false;
            // 
            // cuSwAuto2_label109
            // 
            resources.ApplyResources(this.cuSwAuto2_label109, "cuSwAuto2_label109");
            this.cuSwAuto2_label109.ForeColor = System.Drawing.Color.Green;
            this.cuSwAuto2_label109.Name = "cuSwAuto2_label109";
            // 
            // cuSwAuto1_label105
            // 
            resources.ApplyResources(this.cuSwAuto1_label105, "cuSwAuto1_label105");
            this.cuSwAuto1_label105.ForeColor = System.Drawing.Color.Green;
            this.cuSwAuto1_label105.Name = "cuSwAuto1_label105";
            // 
            // cuSwAuto2_comboBox3
            // 
            this.cuSwAuto2_comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cuSwAuto2_comboBox3.FormattingEnabled = true;
            this.cuSwAuto2_comboBox3.Items.AddRange(new object[] {
            resources.GetString("cuSwAuto2_comboBox3.Items"),
            resources.GetString("cuSwAuto2_comboBox3.Items1")});
            resources.ApplyResources(this.cuSwAuto2_comboBox3, "cuSwAuto2_comboBox3");
            this.cuSwAuto2_comboBox3.Name = "cuSwAuto2_comboBox3";
            // 
            // cuSwAuto1_comboBox2
            // 
            this.cuSwAuto1_comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cuSwAuto1_comboBox2.FormattingEnabled = true;
            this.cuSwAuto1_comboBox2.Items.AddRange(new object[] {
            resources.GetString("cuSwAuto1_comboBox2.Items"),
            resources.GetString("cuSwAuto1_comboBox2.Items1")});
            resources.ApplyResources(this.cuSwAuto1_comboBox2, "cuSwAuto1_comboBox2");
            this.cuSwAuto1_comboBox2.Name = "cuSwAuto1_comboBox2";
            // 
            // label106
            // 
            resources.ApplyResources(this.label106, "label106");
            this.label106.BackColor = System.Drawing.Color.Transparent;
            this.label106.Name = "label106";
            // 
            // label104
            // 
            resources.ApplyResources(this.label104, "label104");
            this.label104.BackColor = System.Drawing.Color.Transparent;
            this.label104.Name = "label104";
            // 
            // scddisable_label78
            // 
            resources.ApplyResources(this.scddisable_label78, "scddisable_label78");
            this.scddisable_label78.ForeColor = System.Drawing.Color.Green;
            this.scddisable_label78.Name = "scddisable_label78";
            // 
            // label72
            // 
            resources.ApplyResources(this.label72, "label72");
            this.label72.BackColor = System.Drawing.Color.Transparent;
            this.label72.Name = "label72";
            // 
            // scddisable_comboBox1
            // 
            this.scddisable_comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scddisable_comboBox1.FormattingEnabled = true;
            this.scddisable_comboBox1.Items.AddRange(new object[] {
            resources.GetString("scddisable_comboBox1.Items"),
            resources.GetString("scddisable_comboBox1.Items1")});
            resources.ApplyResources(this.scddisable_comboBox1, "scddisable_comboBox1");
            this.scddisable_comboBox1.Name = "scddisable_comboBox1";
            // 
            // uvKillCurt_textBox4
            // 
            resources.ApplyResources(this.uvKillCurt_textBox4, "uvKillCurt_textBox4");
            this.uvKillCurt_textBox4.Name = "uvKillCurt_textBox4";
            // 
            // uvKillCurt_label4
            // 
            resources.ApplyResources(this.uvKillCurt_label4, "uvKillCurt_label4");
            this.uvKillCurt_label4.ForeColor = System.Drawing.Color.Green;
            this.uvKillCurt_label4.Name = "uvKillCurt_label4";
            // 
            // label354
            // 
            resources.ApplyResources(this.label354, "label354");
            this.label354.Name = "label354";
            // 
            // fullrWarn_label4
            // 
            resources.ApplyResources(this.fullrWarn_label4, "fullrWarn_label4");
            this.fullrWarn_label4.ForeColor = System.Drawing.Color.Green;
            this.fullrWarn_label4.Name = "fullrWarn_label4";
            // 
            // label261
            // 
            resources.ApplyResources(this.label261, "label261");
            this.label261.BackColor = System.Drawing.Color.Transparent;
            this.label261.Name = "label261";
            // 
            // fullrWarn_textBox
            // 
            resources.ApplyResources(this.fullrWarn_textBox, "fullrWarn_textBox");
            this.fullrWarn_textBox.Name = "fullrWarn_textBox";
            // 
            // emptyCurt_textBox
            // 
            resources.ApplyResources(this.emptyCurt_textBox, "emptyCurt_textBox");
            this.emptyCurt_textBox.Name = "emptyCurt_textBox";
            // 
            // emptyWarn_textBox
            // 
            resources.ApplyResources(this.emptyWarn_textBox, "emptyWarn_textBox");
            this.emptyWarn_textBox.Name = "emptyWarn_textBox";
            // 
            // fullWarn_label2
            // 
            resources.ApplyResources(this.fullWarn_label2, "fullWarn_label2");
            this.fullWarn_label2.ForeColor = System.Drawing.Color.Green;
            this.fullWarn_label2.Name = "fullWarn_label2";
            // 
            // emptyDelay_label4
            // 
            resources.ApplyResources(this.emptyDelay_label4, "emptyDelay_label4");
            this.emptyDelay_label4.ForeColor = System.Drawing.Color.Green;
            this.emptyDelay_label4.Name = "emptyDelay_label4";
            // 
            // emptyCurt_label4
            // 
            resources.ApplyResources(this.emptyCurt_label4, "emptyCurt_label4");
            this.emptyCurt_label4.ForeColor = System.Drawing.Color.Green;
            this.emptyCurt_label4.Name = "emptyCurt_label4";
            // 
            // label266
            // 
            resources.ApplyResources(this.label266, "label266");
            this.label266.BackColor = System.Drawing.Color.Transparent;
            this.label266.Name = "label266";
            // 
            // emptyWarn_label4
            // 
            resources.ApplyResources(this.emptyWarn_label4, "emptyWarn_label4");
            this.emptyWarn_label4.ForeColor = System.Drawing.Color.Green;
            this.emptyWarn_label4.Name = "emptyWarn_label4";
            // 
            // label267
            // 
            resources.ApplyResources(this.label267, "label267");
            this.label267.BackColor = System.Drawing.Color.Transparent;
            this.label267.Name = "label267";
            // 
            // label265
            // 
            resources.ApplyResources(this.label265, "label265");
            this.label265.BackColor = System.Drawing.Color.Transparent;
            this.label265.Name = "label265";
            // 
            // emptyDelay_textBox
            // 
            resources.ApplyResources(this.emptyDelay_textBox, "emptyDelay_textBox");
            this.emptyDelay_textBox.Name = "emptyDelay_textBox";
            // 
            // fullWarn_textBox
            // 
            resources.ApplyResources(this.fullWarn_textBox, "fullWarn_textBox");
            this.fullWarn_textBox.Name = "fullWarn_textBox";
            // 
            // label262
            // 
            resources.ApplyResources(this.label262, "label262");
            this.label262.BackColor = System.Drawing.Color.Transparent;
            this.label262.Name = "label262";
            // 
            // fullDelay_textBox4
            // 
            resources.ApplyResources(this.fullDelay_textBox4, "fullDelay_textBox4");
            this.fullDelay_textBox4.Name = "fullDelay_textBox4";
            // 
            // fullDelay_label4
            // 
            resources.ApplyResources(this.fullDelay_label4, "fullDelay_label4");
            this.fullDelay_label4.ForeColor = System.Drawing.Color.Green;
            this.fullDelay_label4.Name = "fullDelay_label4";
            // 
            // fullCurt_label4
            // 
            resources.ApplyResources(this.fullCurt_label4, "fullCurt_label4");
            this.fullCurt_label4.ForeColor = System.Drawing.Color.Green;
            this.fullCurt_label4.Name = "fullCurt_label4";
            // 
            // fullCurt_textBox4
            // 
            resources.ApplyResources(this.fullCurt_textBox4, "fullCurt_textBox4");
            this.fullCurt_textBox4.Name = "fullCurt_textBox4";
            // 
            // label268
            // 
            resources.ApplyResources(this.label268, "label268");
            this.label268.BackColor = System.Drawing.Color.Transparent;
            this.label268.Name = "label268";
            // 
            // label167
            // 
            resources.ApplyResources(this.label167, "label167");
            this.label167.Name = "label167";
            // 
            // tabProductPage
            // 
            this.tabProductPage.Controls.Add(this.socdbg_groupBox11);
            this.tabProductPage.Controls.Add(this.prTestPageLog_textBox3);
            this.tabProductPage.Controls.Add(this.caliVol_groupBox30);
            this.tabProductPage.Controls.Add(this.prtest2_groupBox20);
            this.tabProductPage.Controls.Add(this.prtest1_groupBox19);
            this.tabProductPage.Controls.Add(this.prhwcfg_groupBox10);
            resources.ApplyResources(this.tabProductPage, "tabProductPage");
            this.tabProductPage.Name = "tabProductPage";
            this.tabProductPage.UseVisualStyleBackColor = true;
            // 
            // socdbg_groupBox11
            // 
            this.socdbg_groupBox11.Controls.Add(this.eeCfgUpgs_label);
            this.socdbg_groupBox11.Controls.Add(this.label318);
            this.socdbg_groupBox11.Controls.Add(this.recycleCnt_label4);
            this.socdbg_groupBox11.Controls.Add(this.SOC_Model_label);
            this.socdbg_groupBox11.Controls.Add(this.rsv265_text);
            this.socdbg_groupBox11.Controls.Add(this.CSOC_label);
            this.socdbg_groupBox11.Controls.Add(this.capLearndVal_label4);
            this.socdbg_groupBox11.Controls.Add(this.rsv266_text);
            this.socdbg_groupBox11.Controls.Add(this.capLearnState_label4);
            this.socdbg_groupBox11.Controls.Add(this.VSOC_label);
            this.socdbg_groupBox11.Controls.Add(this.VoutSOC_label);
            this.socdbg_groupBox11.Controls.Add(this.capLearnTimes_label4);
            this.socdbg_groupBox11.Controls.Add(this.label327);
            this.socdbg_groupBox11.Controls.Add(this.label328);
            this.socdbg_groupBox11.Controls.Add(this.rsv266_label337);
            this.socdbg_groupBox11.Controls.Add(this.label329);
            this.socdbg_groupBox11.Controls.Add(this.rsv265_label335);
            this.socdbg_groupBox11.Controls.Add(this.label330);
            this.socdbg_groupBox11.Controls.Add(this.label331);
            this.socdbg_groupBox11.Controls.Add(this.label332);
            this.socdbg_groupBox11.Controls.Add(this.label333);
            this.socdbg_groupBox11.Controls.Add(this.label334);
            this.socdbg_groupBox11.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.socdbg_groupBox11, "socdbg_groupBox11");
            this.socdbg_groupBox11.Name = "socdbg_groupBox11";
            this.socdbg_groupBox11.TabStop = false;
            // 
            // eeCfgUpgs_label
            // 
            resources.ApplyResources(this.eeCfgUpgs_label, "eeCfgUpgs_label");
            this.eeCfgUpgs_label.ForeColor = System.Drawing.Color.Green;
            this.eeCfgUpgs_label.Name = "eeCfgUpgs_label";
            // 
            // label318
            // 
            resources.ApplyResources(this.label318, "label318");
            this.label318.BackColor = System.Drawing.Color.Transparent;
            this.label318.Name = "label318";
            // 
            // recycleCnt_label4
            // 
            resources.ApplyResources(this.recycleCnt_label4, "recycleCnt_label4");
            this.recycleCnt_label4.ForeColor = System.Drawing.Color.Green;
            this.recycleCnt_label4.Name = "recycleCnt_label4";
            // 
            // SOC_Model_label
            // 
            resources.ApplyResources(this.SOC_Model_label, "SOC_Model_label");
            this.SOC_Model_label.ForeColor = System.Drawing.Color.Green;
            this.SOC_Model_label.Name = "SOC_Model_label";
            // 
            // rsv265_text
            // 
            resources.ApplyResources(this.rsv265_text, "rsv265_text");
            this.rsv265_text.ForeColor = System.Drawing.Color.Green;
            this.rsv265_text.Name = "rsv265_text";
            // 
            // CSOC_label
            // 
            resources.ApplyResources(this.CSOC_label, "CSOC_label");
            this.CSOC_label.ForeColor = System.Drawing.Color.Green;
            this.CSOC_label.Name = "CSOC_label";
            // 
            // capLearndVal_label4
            // 
            resources.ApplyResources(this.capLearndVal_label4, "capLearndVal_label4");
            this.capLearndVal_label4.ForeColor = System.Drawing.Color.Green;
            this.capLearndVal_label4.Name = "capLearndVal_label4";
            // 
            // rsv266_text
            // 
            resources.ApplyResources(this.rsv266_text, "rsv266_text");
            this.rsv266_text.ForeColor = System.Drawing.Color.Green;
            this.rsv266_text.Name = "rsv266_text";
            // 
            // capLearnState_label4
            // 
            resources.ApplyResources(this.capLearnState_label4, "capLearnState_label4");
            this.capLearnState_label4.ForeColor = System.Drawing.Color.Green;
            this.capLearnState_label4.Name = "capLearnState_label4";
            // 
            // VSOC_label
            // 
            resources.ApplyResources(this.VSOC_label, "VSOC_label");
            this.VSOC_label.ForeColor = System.Drawing.Color.Green;
            this.VSOC_label.Name = "VSOC_label";
            // 
            // VoutSOC_label
            // 
            resources.ApplyResources(this.VoutSOC_label, "VoutSOC_label");
            this.VoutSOC_label.ForeColor = System.Drawing.Color.Green;
            this.VoutSOC_label.Name = "VoutSOC_label";
        }
    }
}
