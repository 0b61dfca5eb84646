namespace YY_NET_BMS
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.chooseSa_comboBox1.Items.AddRange(new object[] {
            resources.GetString("chooseSa_comboBox1.Items"),
            resources.GetString("chooseSa_comboBox1.Items1"),
            resources.GetString("chooseSa_comboBox1.Items2"),
            resources.GetString("chooseSa_comboBox1.Items3"),
            resources.GetString("chooseSa_comboBox1.Items4"),
            resources.GetString("chooseSa_comboBox1.Items5"),
            resources.GetString("chooseSa_comboBox1.Items6"),
            resources.GetString("chooseSa_comboBox1.Items7"),
            resources.GetString("chooseSa_comboBox1.Items8"),
            resources.GetString("chooseSa_comboBox1.Items9"),
            resources.GetString("chooseSa_comboBox1.Items10"),
            resources.GetString("chooseSa_comboBox1.Items11"),
            resources.GetString("chooseSa_comboBox1.Items12"),
            resources.GetString("chooseSa_comboBox1.Items13"),
            resources.GetString("chooseSa_comboBox1.Items14"),
            resources.GetString("chooseSa_comboBox1.Items15"),
            resources.GetString("chooseSa_comboBox1.Items16"),
            resources.GetString("chooseSa_comboBox1.Items17"),
            resources.GetString("chooseSa_comboBox1.Items18"),
            resources.GetString("chooseSa_comboBox1.Items19"),
            resources.GetString("chooseSa_comboBox1.Items20"),
            resources.GetString("chooseSa_comboBox1.Items21"),
            resources.GetString("chooseSa_comboBox1.Items22"),
            resources.GetString("chooseSa_comboBox1.Items23"),
            resources.GetString("chooseSa_comboBox1.Items24"),
            resources.GetString("chooseSa_comboBox1.Items25"),
            resources.GetString("chooseSa_comboBox1.Items26"),
            resources.GetString("chooseSa_comboBox1.Items27"),
            resources.GetString("chooseSa_comboBox1.Items28"),
            resources.GetString("chooseSa_comboBox1.Items29"),
            resources.GetString("chooseSa_comboBox1.Items30"),
            resources.GetString("chooseSa_comboBox1.Items31"),
            resources.GetString("chooseSa_comboBox1.Items32"),
            resources.GetString("chooseSa_comboBox1.Items33"),
            resources.GetString("chooseSa_comboBox1.Items34"),
            resources.GetString("chooseSa_comboBox1.Items35"),
            resources.GetString("chooseSa_comboBox1.Items36"),
            resources.GetString("chooseSa_comboBox1.Items37"),
            resources.GetString("chooseSa_comboBox1.Items38"),
            resources.GetString("chooseSa_comboBox1.Items39"),
            resources.GetString("chooseSa_comboBox1.Items40"),
            resources.GetString("chooseSa_comboBox1.Items41"),
            resources.GetString("chooseSa_comboBox1.Items42"),
            resources.GetString("chooseSa_comboBox1.Items43"),
            resources.GetString("chooseSa_comboBox1.Items44"),
            resources.GetString("chooseSa_comboBox1.Items45"),
            resources.GetString("chooseSa_comboBox1.Items46"),
            resources.GetString("chooseSa_comboBox1.Items47"),
            resources.GetString("chooseSa_comboBox1.Items48"),
            resources.GetString("chooseSa_comboBox1.Items49"),
            resources.GetString("chooseSa_comboBox1.Items50"),
            resources.GetString("chooseSa_comboBox1.Items51"),
            resources.GetString("chooseSa_comboBox1.Items52"),
            resources.GetString("chooseSa_comboBox1.Items53"),
            resources.GetString("chooseSa_comboBox1.Items54"),
            resources.GetString("chooseSa_comboBox1.Items55"),
            resources.GetString("chooseSa_comboBox1.Items56"),
            resources.GetString("chooseSa_comboBox1.Items57"),
            resources.GetString("chooseSa_comboBox1.Items58"),
            resources.GetString("chooseSa_comboBox1.Items59"),
            resources.GetString("chooseSa_comboBox1.Items60"),
            resources.GetString("chooseSa_comboBox1.Items61"),
            resources.GetString("chooseSa_comboBox1.Items62")});
            this.chooseSa_comboBox1.Name = "chooseSa_comboBox1";
            this.chooseSa_comboBox1.SelectedIndexChanged += new System.EventHandler(this.chooseSa_comboBox1_SelectedIndexChanged);
            // 
            // rs485type_comboBox
            // 
            resources.ApplyResources(this.rs485type_comboBox, "rs485type_comboBox");
            this.rs485type_comboBox.FormattingEnabled = true;
            this.rs485type_comboBox.Items.AddRange(new object[] {
            resources.GetString("rs485type_comboBox.Items"),
            resources.GetString("rs485type_comboBox.Items1"),
            resources.GetString("rs485type_comboBox.Items2"),
            resources.GetString("rs485type_comboBox.Items3"),
            resources.GetString("rs485type_comboBox.Items4"),
            resources.GetString("rs485type_comboBox.Items5"),
            resources.GetString("rs485type_comboBox.Items6")});
            this.rs485type_comboBox.Name = "rs485type_comboBox";
            // 
            // btn_Open_Close
            // 
            resources.ApplyResources(this.btn_Open_Close, "btn_Open_Close");
            this.btn_Open_Close.Name = "btn_Open_Close";
            this.btn_Open_Close.UseVisualStyleBackColor = true;
            this.btn_Open_Close.Click += new System.EventHandler(this.btn_Open_Close_Click_1);
            // 
            // Pic_ComIndex
            // 
            resources.ApplyResources(this.Pic_ComIndex, "Pic_ComIndex");
            this.Pic_ComIndex.Name = "Pic_ComIndex";
            this.Pic_ComIndex.TabStop = false;
            // 
            // linkLabel1
            // 
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // prTypeName_label
            // 
            resources.ApplyResources(this.prTypeName_label, "prTypeName_label");
            this.prTypeName_label.ForeColor = System.Drawing.Color.Green;
            this.prTypeName_label.Name = "prTypeName_label";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.Dgv_Tmp);
            this.groupBox2.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // Dgv_Tmp
            // 
            this.Dgv_Tmp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.Dgv_Tmp, "Dgv_Tmp");
            this.Dgv_Tmp.Name = "Dgv_Tmp";
            this.Dgv_Tmp.RowTemplate.Height = 23;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.Dgv_Vol);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // Dgv_Vol
            // 
            this.Dgv_Vol.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.Dgv_Vol, "Dgv_Vol");
            this.Dgv_Vol.Name = "Dgv_Vol";
            this.Dgv_Vol.RowTemplate.Height = 23;
            // 
            // hwTypeName_label
            // 
            resources.ApplyResources(this.hwTypeName_label, "hwTypeName_label");
            this.hwTypeName_label.ForeColor = System.Drawing.Color.Green;
            this.hwTypeName_label.Name = "hwTypeName_label";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.devLockEn_label);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.uvFlg_label);
            this.groupBox4.Controls.Add(this.label113_devLock);
            this.groupBox4.Controls.Add(this.ovFlg_label);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.label112);
            this.groupBox4.Controls.Add(this.uvKillFlg_label);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.sumOvFlg_label);
            this.groupBox4.Controls.Add(this.sumUvFlg_label);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.label29);
            this.groupBox4.Controls.Add(this.ocDsg1Flg_label);
            this.groupBox4.Controls.Add(this.ocChrgFlg_label);
            this.groupBox4.Controls.Add(this.label28);
            this.groupBox4.Controls.Add(this.label140);
            this.groupBox4.Controls.Add(this.ocDsg2Flg_label);
            this.groupBox4.Controls.Add(this.label138);
            this.groupBox4.Controls.Add(this.scFlg_label);
            this.groupBox4.Controls.Add(this.label137);
            this.groupBox4.Controls.Add(this.label136);
            this.groupBox4.Controls.Add(this.label43);
            this.groupBox4.Controls.Add(this.otChrgFlg_label);
            this.groupBox4.Controls.Add(this.utChrgFlg_label);
            this.groupBox4.Controls.Add(this.preChrgOn_label);
            this.groupBox4.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // devLockEn_label
            // 
            resources.ApplyResources(this.devLockEn_label, "devLockEn_label");
            this.devLockEn_label.Name = "devLockEn_label";
            this.devLockEn_label.TabStop = false;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // uvFlg_label
            // 
            resources.ApplyResources(this.uvFlg_label, "uvFlg_label");
            this.uvFlg_label.Name = "uvFlg_label";
            this.uvFlg_label.TabStop = false;
            // 
            // label113_devLock
            // 
            resources.ApplyResources(this.label113_devLock, "label113_devLock");
            this.label113_devLock.Name = "label113_devLock";
            // 
            // ovFlg_label
            // 
            resources.ApplyResources(this.ovFlg_label, "ovFlg_label");
            this.ovFlg_label.Name = "ovFlg_label";
            this.ovFlg_label.TabStop = false;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label112
            // 
            resources.ApplyResources(this.label112, "label112");
            this.label112.Name = "label112";
            // 
            // uvKillFlg_label
            // 
            resources.ApplyResources(this.uvKillFlg_label, "uvKillFlg_label");
            this.uvKillFlg_label.Name = "uvKillFlg_label";
            this.uvKillFlg_label.TabStop = false;
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // sumOvFlg_label
            // 
            resources.ApplyResources(this.sumOvFlg_label, "sumOvFlg_label");
            this.sumOvFlg_label.Name = "sumOvFlg_label";
            this.sumOvFlg_label.TabStop = false;
            // 
            // sumUvFlg_label
            // 
            resources.ApplyResources(this.sumUvFlg_label, "sumUvFlg_label");
            this.sumUvFlg_label.Name = "sumUvFlg_label";
            this.sumUvFlg_label.TabStop = false;
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // ocDsg1Flg_label
            // 
            resources.ApplyResources(this.ocDsg1Flg_label, "ocDsg1Flg_label");
            this.ocDsg1Flg_label.Name = "ocDsg1Flg_label";
            this.ocDsg1Flg_label.TabStop = false;
            // 
            // ocChrgFlg_label
            // 
            resources.ApplyResources(this.ocChrgFlg_label, "ocChrgFlg_label");
            this.ocChrgFlg_label.Name = "ocChrgFlg_label";
            this.ocChrgFlg_label.TabStop = false;
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // label140
            // 
            resources.ApplyResources(this.label140, "label140");
            this.label140.Name = "label140";
            // 
            // ocDsg2Flg_label
            // 
            resources.ApplyResources(this.ocDsg2Flg_label, "ocDsg2Flg_label");
            this.ocDsg2Flg_label.Name = "ocDsg2Flg_label";
            this.ocDsg2Flg_label.TabStop = false;
            // 
            // label138
            // 
            resources.ApplyResources(this.label138, "label138");
            this.label138.Name = "label138";
            // 
            // scFlg_label
            // 
            resources.ApplyResources(this.scFlg_label, "scFlg_label");
            this.scFlg_label.Name = "scFlg_label";
            this.scFlg_label.TabStop = false;
            // 
            // label137
            // 
            resources.ApplyResources(this.label137, "label137");
            this.label137.Name = "label137";
            // 
            // label136
            // 
            resources.ApplyResources(this.label136, "label136");
            this.label136.Name = "label136";
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // otChrgFlg_label
            // 
            resources.ApplyResources(this.otChrgFlg_label, "otChrgFlg_label");
            this.otChrgFlg_label.Name = "otChrgFlg_label";
            this.otChrgFlg_label.TabStop = false;
            // 
            // utChrgFlg_label
            // 
            resources.ApplyResources(this.utChrgFlg_label, "utChrgFlg_label");
            this.utChrgFlg_label.Name = "utChrgFlg_label";
            this.utChrgFlg_label.TabStop = false;
            // 
            // preChrgOn_label
            // 
            resources.ApplyResources(this.preChrgOn_label, "preChrgOn_label");
            this.preChrgOn_label.Name = "preChrgOn_label";
            this.preChrgOn_label.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.idleSleepWkT_label);
            this.groupBox3.Controls.Add(this.label60);
            this.groupBox3.Controls.Add(this.switchType_label);
            this.groupBox3.Controls.Add(this.uniId_label298);
            this.groupBox3.Controls.Add(this.label238);
            this.groupBox3.Controls.Add(this.canBaudId_label);
            this.groupBox3.Controls.Add(this.label227);
            this.groupBox3.Controls.Add(this.canProtocolId_label);
            this.groupBox3.Controls.Add(this.uniId_label297);
            this.groupBox3.Controls.Add(this.label225);
            this.groupBox3.Controls.Add(this.ttlProtoId_label72);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.rs485ProtocolId_label);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.binVer_label);
            this.groupBox3.Controls.Add(this.label54);
            this.groupBox3.Controls.Add(this.hwVer_label);
            this.groupBox3.Controls.Add(this.label223);
            this.groupBox3.Controls.Add(this.bootVer_label);
            this.groupBox3.Controls.Add(this.panelOffT_label289);
            this.groupBox3.Controls.Add(this.idleSleepT_label);
            this.groupBox3.Controls.Add(this.label284);
            this.groupBox3.Controls.Add(this.label107);
            this.groupBox3.Controls.Add(this.panelType_label79);
            this.groupBox3.Controls.Add(this.mWakeUpType_label);
            this.groupBox3.Controls.Add(this.label68);
            this.groupBox3.Controls.Add(this.label56);
            this.groupBox3.Controls.Add(this.batType_label);
            this.groupBox3.Controls.Add(this.label61);
            this.groupBox3.Controls.Add(this.rstTimes_label);
            this.groupBox3.Controls.Add(this.commWakeupType_label);
            this.groupBox3.Controls.Add(this.BatTempNum_label);
            this.groupBox3.Controls.Add(this.CellsNum_label);
            this.groupBox3.Controls.Add(this.SA_label);
            this.groupBox3.Controls.Add(this.label42);
            this.groupBox3.Controls.Add(this.ReserveLabel);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // idleSleepWkT_label
            // 
            resources.ApplyResources(this.idleSleepWkT_label, "idleSleepWkT_label");
            this.idleSleepWkT_label.ForeColor = System.Drawing.Color.Blue;
            this.idleSleepWkT_label.Name = "idleSleepWkT_label";
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            // 
            // switchType_label
            // 
            resources.ApplyResources(this.switchType_label, "switchType_label");
            this.switchType_label.ForeColor = System.Drawing.Color.Blue;
            this.switchType_label.Name = "switchType_label";
            // 
            // uniId_label298
            // 
            resources.ApplyResources(this.uniId_label298, "uniId_label298");
            this.uniId_label298.ForeColor = System.Drawing.Color.Blue;
            this.uniId_label298.Name = "uniId_label298";
            // 
            // label238
            // 
            resources.ApplyResources(this.label238, "label238");
            this.label238.Name = "label238";
            // 
            // canBaudId_label
            // 
            resources.ApplyResources(this.canBaudId_label, "canBaudId_label");
            this.canBaudId_label.ForeColor = System.Drawing.Color.Blue;
            this.canBaudId_label.Name = "canBaudId_label";
            // 
            // label227
            // 
            resources.ApplyResources(this.label227, "label227");
            this.label227.Name = "label227";
            // 
            // canProtocolId_label
            // 
            resources.ApplyResources(this.canProtocolId_label, "canProtocolId_label");
            this.canProtocolId_label.ForeColor = System.Drawing.Color.Blue;
            this.canProtocolId_label.Name = "canProtocolId_label";
            // 
            // uniId_label297
            // 
            resources.ApplyResources(this.uniId_label297, "uniId_label297");
            this.uniId_label297.Name = "uniId_label297";
            // 
            // label225
            // 
            resources.ApplyResources(this.label225, "label225");
            this.label225.Name = "label225";
            // 
            // ttlProtoId_label72
            // 
            resources.ApplyResources(this.ttlProtoId_label72, "ttlProtoId_label72");
            this.ttlProtoId_label72.ForeColor = System.Drawing.Color.Blue;
            this.ttlProtoId_label72.Name = "ttlProtoId_label72";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // rs485ProtocolId_label
            // 
            resources.ApplyResources(this.rs485ProtocolId_label, "rs485ProtocolId_label");
            this.rs485ProtocolId_label.ForeColor = System.Drawing.Color.Blue;
            this.rs485ProtocolId_label.Name = "rs485ProtocolId_label";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // binVer_label
            // 
            resources.ApplyResources(this.binVer_label, "binVer_label");
            this.binVer_label.ForeColor = System.Drawing.Color.Blue;
            this.binVer_label.Name = "binVer_label";
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // hwVer_label
            // 
            resources.ApplyResources(this.hwVer_label, "hwVer_label");
            this.hwVer_label.ForeColor = System.Drawing.Color.Blue;
            this.hwVer_label.Name = "hwVer_label";
            // 
            // label223
            // 
            resources.ApplyResources(this.label223, "label223");
            this.label223.Name = "label223";
            // 
            // bootVer_label
            // 
            resources.ApplyResources(this.bootVer_label, "bootVer_label");
            this.bootVer_label.ForeColor = System.Drawing.Color.Blue;
            this.bootVer_label.Name = "bootVer_label";
            // 
            // panelOffT_label289
            // 
            resources.ApplyResources(this.panelOffT_label289, "panelOffT_label289");
            this.panelOffT_label289.ForeColor = System.Drawing.Color.Blue;
            this.panelOffT_label289.Name = "panelOffT_label289";
            // 
            // idleSleepT_label
            // 
            resources.ApplyResources(this.idleSleepT_label, "idleSleepT_label");
            this.idleSleepT_label.ForeColor = System.Drawing.Color.Blue;
            this.idleSleepT_label.Name = "idleSleepT_label";
            // 
            // label284
            // 
            resources.ApplyResources(this.label284, "label284");
            this.label284.Name = "label284";
            // 
            // label107
            // 
            resources.ApplyResources(this.label107, "label107");
            this.label107.Name = "label107";
            // 
            // panelType_label79
            // 
            resources.ApplyResources(this.panelType_label79, "panelType_label79");
            this.panelType_label79.ForeColor = System.Drawing.Color.Blue;
            this.panelType_label79.Name = "panelType_label79";
            // 
            // mWakeUpType_label
            // 
            resources.ApplyResources(this.mWakeUpType_label, "mWakeUpType_label");
            this.mWakeUpType_label.ForeColor = System.Drawing.Color.Blue;
            this.mWakeUpType_label.Name = "mWakeUpType_label";
            // 
            // label68
            // 
            resources.ApplyResources(this.label68, "label68");
            this.label68.Name = "label68";
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // batType_label
            // 
            resources.ApplyResources(this.batType_label, "batType_label");
            this.batType_label.ForeColor = System.Drawing.Color.Blue;
            this.batType_label.Name = "batType_label";
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // 
            // rstTimes_label
            // 
            resources.ApplyResources(this.rstTimes_label, "rstTimes_label");
            this.rstTimes_label.ForeColor = System.Drawing.Color.Blue;
            this.rstTimes_label.Name = "rstTimes_label";
            // 
            // commWakeupType_label
            // 
            resources.ApplyResources(this.commWakeupType_label, "commWakeupType_label");
            this.commWakeupType_label.ForeColor = System.Drawing.Color.Blue;
            this.commWakeupType_label.Name = "commWakeupType_label";
            // 
            // BatTempNum_label
            // 
            resources.ApplyResources(this.BatTempNum_label, "BatTempNum_label");
            this.BatTempNum_label.ForeColor = System.Drawing.Color.Blue;
            this.BatTempNum_label.Name = "BatTempNum_label";
            // 
            // CellsNum_label
            // 
            resources.ApplyResources(this.CellsNum_label, "CellsNum_label");
            this.CellsNum_label.ForeColor = System.Drawing.Color.Blue;
            this.CellsNum_label.Name = "CellsNum_label";
            // 
            // SA_label
            // 
            resources.ApplyResources(this.SA_label, "SA_label");
            this.SA_label.ForeColor = System.Drawing.Color.Blue;
            this.SA_label.Name = "SA_label";
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // ReserveLabel
            // 
            resources.ApplyResources(this.ReserveLabel, "ReserveLabel");
            this.ReserveLabel.Name = "ReserveLabel";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.canConn_label);
            this.groupBox9.Controls.Add(this.rs485Conn_label);
            this.groupBox9.Controls.Add(this.wkCause_label);
            this.groupBox9.Controls.Add(this.label283);
            this.groupBox9.Controls.Add(this.spsState_label);
            this.groupBox9.Controls.Add(this.balaMode_label);
            this.groupBox9.Controls.Add(this.label285);
            this.groupBox9.Controls.Add(this.label246);
            this.groupBox9.Controls.Add(this.label74);
            this.groupBox9.Controls.Add(this.beepFunc_label);
            this.groupBox9.Controls.Add(this.label254);
            this.groupBox9.Controls.Add(this.label286);
            this.groupBox9.Controls.Add(this.label280);
            this.groupBox9.Controls.Add(this.keyUpDown_label);
            this.groupBox9.Controls.Add(this.Ao_label203);
            this.groupBox9.Controls.Add(this.custom_swlabel93);
            this.groupBox9.Controls.Add(this.manual_label);
            this.groupBox9.Controls.Add(this.label281);
            this.groupBox9.Controls.Add(this.label250);
            this.groupBox9.Controls.Add(this.noDetTemp_label);
            this.groupBox9.Controls.Add(this.curtState_label);
            this.groupBox9.Controls.Add(this.label247);
            this.groupBox9.Controls.Add(this.socLedFunc_label);
            this.groupBox9.Controls.Add(this.chrgPlugIn_label);
            this.groupBox9.Controls.Add(this.label134);
            this.groupBox9.Controls.Add(this.loadPlugIn_label);
            this.groupBox9.Controls.Add(this.label165);
            this.groupBox9.Controls.Add(this.label90);
            this.groupBox9.Controls.Add(this.label252);
            this.groupBox9.Controls.Add(this.label166);
            this.groupBox9.Controls.Add(this.label164);
            this.groupBox9.Controls.Add(this.label163);
            this.groupBox9.Controls.Add(this.do2_pictureBox2);
            this.groupBox9.Controls.Add(this.label32);
            this.groupBox9.Controls.Add(this.do1_pictureBox1);
            this.groupBox9.Controls.Add(this.label34);
            this.groupBox9.Controls.Add(this.chrgOn_label);
            this.groupBox9.Controls.Add(this.dsgOn_label);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // canConn_label
            // 
            resources.ApplyResources(this.canConn_label, "canConn_label");
            this.canConn_label.ForeColor = System.Drawing.Color.Blue;
            this.canConn_label.Name = "canConn_label";
            // 
            // rs485Conn_label
            // 
            resources.ApplyResources(this.rs485Conn_label, "rs485Conn_label");
            this.rs485Conn_label.ForeColor = System.Drawing.Color.Blue;
            this.rs485Conn_label.Name = "rs485Conn_label";
            // 
            // wkCause_label
            // 
            resources.ApplyResources(this.wkCause_label, "wkCause_label");
            this.wkCause_label.ForeColor = System.Drawing.Color.Blue;
            this.wkCause_label.Name = "wkCause_label";
            // 
            // label283
            // 
            resources.ApplyResources(this.label283, "label283");
            this.label283.Name = "label283";
            // 
            // spsState_label
            // 
            resources.ApplyResources(this.spsState_label, "spsState_label");
            this.spsState_label.ForeColor = System.Drawing.Color.Blue;
            this.spsState_label.Name = "spsState_label";
            // 
            // balaMode_label
            // 
            resources.ApplyResources(this.balaMode_label, "balaMode_label");
            this.balaMode_label.ForeColor = System.Drawing.Color.Blue;
            this.balaMode_label.Name = "balaMode_label";
            // 
            // label285
            // 
            resources.ApplyResources(this.label285, "label285");
            this.label285.Name = "label285";
            // 
            // label246
            // 
            resources.ApplyResources(this.label246, "label246");
            this.label246.Name = "label246";
            // 
            // label74
            // 
            resources.ApplyResources(this.label74, "label74");
            this.label74.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label74.Name = "label74";
            // 
            // beepFunc_label
            // 
            resources.ApplyResources(this.beepFunc_label, "beepFunc_label");
            this.beepFunc_label.ForeColor = System.Drawing.Color.Blue;
            this.beepFunc_label.Name = "beepFunc_label";
            // 
            // label254
            // 
            resources.ApplyResources(this.label254, "label254");
            this.label254.Name = "label254";
            // 
            // label286
            // 
            resources.ApplyResources(this.label286, "label286");
            this.label286.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label286.Name = "label286";
            // 
            // label280
            // 
            resources.ApplyResources(this.label280, "label280");
            this.label280.Name = "label280";
            // 
            // keyUpDown_label
            // 
            resources.ApplyResources(this.keyUpDown_label, "keyUpDown_label");
            this.keyUpDown_label.ForeColor = System.Drawing.Color.Blue;
            this.keyUpDown_label.Name = "keyUpDown_label";
            // 
            // Ao_label203
            // 
            resources.ApplyResources(this.Ao_label203, "Ao_label203");
            this.Ao_label203.ForeColor = System.Drawing.Color.Blue;
            this.Ao_label203.Name = "Ao_label203";
            // 
            // custom_swlabel93
            // 
            resources.ApplyResources(this.custom_swlabel93, "custom_swlabel93");
            this.custom_swlabel93.ForeColor = System.Drawing.Color.Blue;
            this.custom_swlabel93.Name = "custom_swlabel93";
            // 
            // manual_label
            // 
            resources.ApplyResources(this.manual_label, "manual_label");
            this.manual_label.ForeColor = System.Drawing.Color.Blue;
            this.manual_label.Name = "manual_label";
            // 
            // label281
            // 
            resources.ApplyResources(this.label281, "label281");
            this.label281.Name = "label281";
            // 
            // label250
            // 
            resources.ApplyResources(this.label250, "label250");
            this.label250.Name = "label250";
            // 
            // noDetTemp_label
            // 
            resources.ApplyResources(this.noDetTemp_label, "noDetTemp_label");
            this.noDetTemp_label.ForeColor = System.Drawing.Color.Blue;
            this.noDetTemp_label.Name = "noDetTemp_label";
            // 
            // curtState_label
            // 
            resources.ApplyResources(this.curtState_label, "curtState_label");
            this.curtState_label.ForeColor = System.Drawing.Color.Blue;
            this.curtState_label.Name = "curtState_label";
            // 
            // label247
            // 
            resources.ApplyResources(this.label247, "label247");
            this.label247.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label247.Name = "label247";
            // 
            // socLedFunc_label
            // 
            resources.ApplyResources(this.socLedFunc_label, "socLedFunc_label");
            this.socLedFunc_label.ForeColor = System.Drawing.Color.Blue;
            this.socLedFunc_label.Name = "socLedFunc_label";
            // 
            // chrgPlugIn_label
            // 
            resources.ApplyResources(this.chrgPlugIn_label, "chrgPlugIn_label");
            this.chrgPlugIn_label.ForeColor = System.Drawing.Color.Blue;
            this.chrgPlugIn_label.Name = "chrgPlugIn_label";
            // 
            // label134
            // 
            resources.ApplyResources(this.label134, "label134");
            this.label134.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label134.Name = "label134";
            // 
            // loadPlugIn_label
            // 
            resources.ApplyResources(this.loadPlugIn_label, "loadPlugIn_label");
            this.loadPlugIn_label.ForeColor = System.Drawing.Color.Blue;
            this.loadPlugIn_label.Name = "loadPlugIn_label";
            // 
            // label165
            // 
            resources.ApplyResources(this.label165, "label165");
            this.label165.Name = "label165";
            // 
            // label90
            // 
            resources.ApplyResources(this.label90, "label90");
            this.label90.Name = "label90";
            // 
            // label252
            // 
            resources.ApplyResources(this.label252, "label252");
            this.label252.Name = "label252";
            // 
            // label166
            // 
            resources.ApplyResources(this.label166, "label166");
            this.label166.Name = "label166";
            // 
            // label164
            // 
            resources.ApplyResources(this.label164, "label164");
            this.label164.Name = "label164";
            // 
            // label163
            // 
            resources.ApplyResources(this.label163, "label163");
            this.label163.Name = "label163";

            // 
            // do2_pictureBox2
            // 
            resources.ApplyResources(this.do2_pictureBox2, "do2_pictureBox2");
            this.do2_pictureBox2.Name = "do2_pictureBox2";
            this.do2_pictureBox2.TabStop = false;
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // do1_pictureBox1
            // 
            resources.ApplyResources(this.do1_pictureBox1, "do1_pictureBox1");
            this.do1_pictureBox1.Name = "do1_pictureBox1";
            this.do1_pictureBox1.TabStop = false;
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // chrgOn_label
            // 
            resources.ApplyResources(this.chrgOn_label, "chrgOn_label");
            this.chrgOn_label.Name = "chrgOn_label";
            this.chrgOn_label.TabStop = false;
            // 
            // dsgOn_label
            // 
            resources.ApplyResources(this.dsgOn_label, "dsgOn_label");
            this.dsgOn_label.Name = "dsgOn_label";
            this.dsgOn_label.TabStop = false;
            // 
            // label70
            // 
            resources.ApplyResources(this.label70, "label70");
            this.label70.Name = "label70";
            this.label70.Click += new System.EventHandler(this.label70_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chrgReqCurt_label);
            this.groupBox5.Controls.Add(this.learnState_label46);
            this.groupBox5.Controls.Add(this.label297);
            this.groupBox5.Controls.Add(this.label100);
            this.groupBox5.Controls.Add(this.learnCnt_label100);
            this.groupBox5.Controls.Add(this.label125);
            this.groupBox5.Controls.Add(this.label62);
            this.groupBox5.Controls.Add(this.mbsProtcolVer_label);
            this.groupBox5.Controls.Add(this.remainDsgTime_label);
            this.groupBox5.Controls.Add(this.LimitCS_label315);
            this.groupBox5.Controls.Add(this.htFlg_label100);
            this.groupBox5.Controls.Add(this.diff_cellvol_label);
            this.groupBox5.Controls.Add(this.label311);
            this.groupBox5.Controls.Add(this.label78);
            this.groupBox5.Controls.Add(this.recycleCnt_label);
            this.groupBox5.Controls.Add(this.label83);
            this.groupBox5.Controls.Add(this.label161);
            this.groupBox5.Controls.Add(this.label240);
            this.groupBox5.Controls.Add(this.power_label);
            this.groupBox5.Controls.Add(this.remainWh_label);
            this.groupBox5.Controls.Add(this.NemiRole_label317);
            this.groupBox5.Controls.Add(this.ratedCap_label);
            this.groupBox5.Controls.Add(this.label85);
            this.groupBox5.Controls.Add(this.Soh_label);
            this.groupBox5.Controls.Add(this.remainChrgTime_label);
            this.groupBox5.Controls.Add(this.label88);
            this.groupBox5.Controls.Add(this.NemiRole_label315);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.CaptyOnOnce_label);
            this.groupBox5.Controls.Add(this.sysVol_Label);
            this.groupBox5.Controls.Add(this.label126);
            this.groupBox5.Controls.Add(this.label89);
            this.groupBox5.Controls.Add(this.sysCurt_Label);
            this.groupBox5.Controls.Add(this.label41);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.label45);
            this.groupBox5.Controls.Add(this.actCap_label);
            this.groupBox5.Controls.Add(this.Soc_label);
            this.groupBox5.Controls.Add(this.label159);
            this.groupBox5.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            this.groupBox5.Enter += new System.EventHandler(this.groupBox5_Enter);
            // 
            // chrgReqCurt_label
            // 
            resources.ApplyResources(this.chrgReqCurt_label, "chrgReqCurt_label");
            this.chrgReqCurt_label.ForeColor = System.Drawing.Color.Blue;
            this.chrgReqCurt_label.Name = "chrgReqCurt_label";
            // 
            // learnState_label46
            // 
            resources.ApplyResources(this.learnState_label46, "learnState_label46");
            this.learnState_label46.ForeColor = System.Drawing.Color.Blue;
            this.learnState_label46.Name = "learnState_label46";
            // 
            // label297
            // 
            resources.ApplyResources(this.label297, "label297");
            this.label297.BackColor = System.Drawing.Color.Transparent;
            this.label297.Name = "label297";
            // 
            // label100
            // 
            resources.ApplyResources(this.label100, "label100");
            this.label100.BackColor = System.Drawing.Color.Transparent;
            this.label100.Name = "label100";
            // 
            // learnCnt_label100
            // 
            resources.ApplyResources(this.learnCnt_label100, "learnCnt_label100");
            this.learnCnt_label100.ForeColor = System.Drawing.Color.Blue;
            this.learnCnt_label100.Name = "learnCnt_label100";
            // 
            // label125
            // 
            resources.ApplyResources(this.label125, "label125");
            this.label125.BackColor = System.Drawing.Color.Transparent;
            this.label125.Name = "label125";
            // 
            // label62
            // 
            resources.ApplyResources(this.label62, "label62");
            this.label62.Name = "label62";
            // 
            // mbsProtcolVer_label
            // 
            resources.ApplyResources(this.mbsProtcolVer_label, "mbsProtcolVer_label");
            this.mbsProtcolVer_label.ForeColor = System.Drawing.Color.Blue;
            this.mbsProtcolVer_label.Name = "mbsProtcolVer_label";
            // 
            // remainDsgTime_label
            // 
            resources.ApplyResources(this.remainDsgTime_label, "remainDsgTime_label");
            this.remainDsgTime_label.ForeColor = System.Drawing.Color.Blue;
            this.remainDsgTime_label.Name = "remainDsgTime_label";
            // 
            // LimitCS_label315
            // 
            resources.ApplyResources(this.LimitCS_label315, "LimitCS_label315");
            this.LimitCS_label315.ForeColor = System.Drawing.Color.Blue;
            this.LimitCS_label315.Name = "LimitCS_label315";
            // 
            // htFlg_label100
            // 
            resources.ApplyResources(this.htFlg_label100, "htFlg_label100");
            this.htFlg_label100.ForeColor = System.Drawing.Color.Blue;
            this.htFlg_label100.Name = "htFlg_label100";
            // 
            // diff_cellvol_label
            // 
            resources.ApplyResources(this.diff_cellvol_label, "diff_cellvol_label");
            this.diff_cellvol_label.ForeColor = System.Drawing.Color.Blue;
            this.diff_cellvol_label.Name = "diff_cellvol_label";
            // 
            // label311
            // 
            resources.ApplyResources(this.label311, "label311");
            this.label311.Name = "label311";
            // 
            // label78
            // 
            resources.ApplyResources(this.label78, "label78");
            this.label78.Name = "label78";
            // 
            // recycleCnt_label
            // 
            resources.ApplyResources(this.recycleCnt_label, "recycleCnt_label");
            this.recycleCnt_label.ForeColor = System.Drawing.Color.Blue;
            this.recycleCnt_label.Name = "recycleCnt_label";
            // 
            // label83
            // 
            resources.ApplyResources(this.label83, "label83");
            this.label83.Name = "label83";
            // 
            // label161
            // 
            resources.ApplyResources(this.label161, "label161");
            this.label161.Name = "label161";
            // 
            // label240
            // 
            resources.ApplyResources(this.label240, "label240");
            this.label240.Name = "label240";
            // 
            // power_label
            // 
            resources.ApplyResources(this.power_label, "power_label");
            this.power_label.ForeColor = System.Drawing.Color.Blue;
            this.power_label.Name = "power_label";
            // 
            // remainWh_label
            // 
            resources.ApplyResources(this.remainWh_label, "remainWh_label");
            this.remainWh_label.ForeColor = System.Drawing.Color.Blue;
            this.remainWh_label.Name = "remainWh_label";
            // 
            // NemiRole_label317
            // 
            resources.ApplyResources(this.NemiRole_label317, "NemiRole_label317");
            this.NemiRole_label317.ForeColor = System.Drawing.Color.Blue;
            this.NemiRole_label317.Name = "NemiRole_label317";
            // 
            // ratedCap_label
            // 
            resources.ApplyResources(this.ratedCap_label, "ratedCap_label");
            this.ratedCap_label.ForeColor = System.Drawing.Color.Blue;
            this.ratedCap_label.Name = "ratedCap_label";
            // 
            // label85
            // 
            resources.ApplyResources(this.label85, "label85");
            this.label85.Name = "label85";
            // 
            // Soh_label
            // 
            resources.ApplyResources(this.Soh_label, "Soh_label");
            this.Soh_label.ForeColor = System.Drawing.Color.Blue;
            this.Soh_label.Name = "Soh_label";
            // 
            // remainChrgTime_label
            // 
            resources.ApplyResources(this.remainChrgTime_label, "remainChrgTime_label");
            this.remainChrgTime_label.ForeColor = System.Drawing.Color.Blue;
            this.remainChrgTime_label.Name = "remainChrgTime_label";
            // 
            // label88
            // 
            resources.ApplyResources(this.label88, "label88");
            this.label88.Name = "label88";
            // 
            // NemiRole_label315
            // 
            resources.ApplyResources(this.NemiRole_label315, "NemiRole_label315");
            this.NemiRole_label315.Name = "NemiRole_label315";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // CaptyOnOnce_label
            // 
            resources.ApplyResources(this.CaptyOnOnce_label, "CaptyOnOnce_label");
            this.CaptyOnOnce_label.ForeColor = System.Drawing.Color.Blue;
            this.CaptyOnOnce_label.Name = "CaptyOnOnce_label";
            // 
            // sysVol_Label
            // 
            resources.ApplyResources(this.sysVol_Label, "sysVol_Label");
            this.sysVol_Label.ForeColor = System.Drawing.Color.Blue;
            this.sysVol_Label.Name = "sysVol_Label";
            // 
            // label126
            // 
            resources.ApplyResources(this.label126, "label126");
            this.label126.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label126.Name = "label126";
            // 
            // label89
            // 
            resources.ApplyResources(this.label89, "label89");
            this.label89.Name = "label89";
            // 
            // sysCurt_Label
            // 
            resources.ApplyResources(this.sysCurt_Label, "sysCurt_Label");
            this.sysCurt_Label.ForeColor = System.Drawing.Color.Blue;
            this.sysCurt_Label.Name = "sysCurt_Label";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // actCap_label
            // 
            resources.ApplyResources(this.actCap_label, "actCap_label");
            this.actCap_label.ForeColor = System.Drawing.Color.Blue;
            this.actCap_label.Name = "actCap_label";
            // 
            // Soc_label
            // 
            resources.ApplyResources(this.Soc_label, "Soc_label");
            this.Soc_label.ForeColor = System.Drawing.Color.Blue;
            this.Soc_label.Name = "Soc_label";
            // 
            // label159
            // 
            resources.ApplyResources(this.label159, "label159");
            this.label159.Name = "label159";
            // 
            // tabBMS
            // 
            this.tabBMS.Controls.Add(this.tabMonitorPage);
            this.tabBMS.Controls.Add(this.tabParaSetPage);
            this.tabBMS.Controls.Add(this.tabHkDefset);
            this.tabBMS.Controls.Add(this.tabAdvanceSetPage);
            this.tabBMS.Controls.Add(this.tabDebugPage);
            this.tabBMS.Controls.Add(this.tabProductPage);
            this.tabBMS.Controls.Add(this.tabRsvPage);
            this.tabBMS.Controls.Add(this.tabMniuPage);
            resources.ApplyResources(this.tabBMS, "tabBMS");
            this.tabBMS.Name = "tabBMS";
            this.tabBMS.SelectedIndex = 0;
            this.tabBMS.SelectedIndexChanged += new System.EventHandler(this.Tbg_Set_SelectedIndexChanged);
            //
            // Form1
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.system_statusStrip);
            this.Controls.Add(this.tabBMS);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Form1";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.system_statusStrip.ResumeLayout(false);
            this.system_statusStrip.PerformLayout();
            this.tabMniuPage.ResumeLayout(false);
            this.tabMniuPage.PerformLayout();
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            this.groupBox35.ResumeLayout(false);
            this.groupBox35.PerformLayout();
            this.groupBox34.ResumeLayout(false);
            this.groupBox34.PerformLayout();
            this.tabRsvPage.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.tabProductPage.ResumeLayout(false);
            this.tabProductPage.PerformLayout();
            this.socdbg_groupBox11.ResumeLayout(false);
            this.socdbg_groupBox11.PerformLayout();
            this.caliVol_groupBox30.ResumeLayout(false);
            this.caliVol_groupBox30.PerformLayout();
            this.prtest2_groupBox20.ResumeLayout(false);
            this.prtest2_groupBox20.PerformLayout();
            this.prtest1_groupBox19.ResumeLayout(false);
            this.prtest1_groupBox19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1_printSN)).EndInit();
            this.prhwcfg_groupBox10.ResumeLayout(false);
            this.prhwcfg_groupBox10.PerformLayout();
            this.tabDebugPage.ResumeLayout(false);
            this.tabDebugPage.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.tabAdvanceSetPage.ResumeLayout(false);
            this.tabAdvanceSetPage.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.tabHkDefset.ResumeLayout(false);
            this.tabHkDefset.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uvNotice_pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ovNotice_pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sumOvNotice_pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sumUvNotice_pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ocDsgNotice_pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ocChrgNotice_pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.otDsgNotice_pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utDsgNotice_pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.otChrgNotice_pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utChrgNotice_pictureBox12)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.tabParaSetPage.ResumeLayout(false);
            this.tabParaSetPage.PerformLayout();
            this.paraSet_groupBox22.ResumeLayout(false);
            this.paraSet_groupBox22.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabMonitorPage.ResumeLayout(false);
            this.tabMonitorPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HK_pictureBox1)).EndInit();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emptyFlg_label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.otMosFlg_label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fullFlg_label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bqInvlidFlg_label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.otDsgFlg_label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utDsgFlg_label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bqOvFlg_label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tInvalidFlg_label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eeInvlidFlg_label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bqUvFlg_label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vInvalidFlg_label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usSocFlg_label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cInvalidFlg_label)).EndInit();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_ComIndex)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_Tmp)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_Vol)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devLockEn_label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uvFlg_label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ovFlg_label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uvKillFlg_label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sumOvFlg_label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sumUvFlg_label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ocDsg1Flg_label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ocChrgFlg_label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ocDsg2Flg_label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scFlg_label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.otChrgFlg_label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utChrgFlg_label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.preChrgOn_label)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.do2_pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.do1_pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chrgOn_label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsgOn_label)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabBMS.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
