/*
 * Sets up parameter and monitor page controls from localized resources, places them in their group
 * boxes, and wires their click and mouse-leave handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;

using System.Data.OleDb;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using static YY_NET_BMS.Form1;
using Microsoft.VisualBasic;
using System.Text;
using System.IO.Ports;

namespace YY_NET_BMS
{
    public partial class Form1 : Form
    {
        #region init resource system partial7
        /// <summary>
        /// Every text box here shares the ovWarn_textBox_MouseLeave handler, and combo box items
        /// load in resource-key order.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            resources.ApplyResources(this.uvWarn_label2, "uvWarn_label2");
            this.uvWarn_label2.ForeColor = System.Drawing.Color.Green;
            this.uvWarn_label2.Name = "uvWarn_label2";

            resources.ApplyResources(this.label176, "label176");
            this.label176.BackColor = System.Drawing.Color.Transparent;
            this.label176.Name = "label176";

            resources.ApplyResources(this.label178, "label178");
            this.label178.BackColor = System.Drawing.Color.Transparent;
            this.label178.Name = "label178";

            resources.ApplyResources(this.label182, "label182");
            this.label182.BackColor = System.Drawing.Color.Transparent;
            this.label182.Name = "label182";

            resources.ApplyResources(this.label183, "label183");
            this.label183.BackColor = System.Drawing.Color.Transparent;
            this.label183.Name = "label183";

            resources.ApplyResources(this.uvWarn_textBox, "uvWarn_textBox");
            this.uvWarn_textBox.Name = "uvWarn_textBox";
            this.uvWarn_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);

            resources.ApplyResources(this.label185, "label185");
            this.label185.BackColor = System.Drawing.Color.Transparent;
            this.label185.Name = "label185";

            resources.ApplyResources(this.ovWarn_textBox, "ovWarn_textBox");
            this.ovWarn_textBox.Name = "ovWarn_textBox";
            this.ovWarn_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);

            resources.ApplyResources(this.label187, "label187");
            this.label187.BackColor = System.Drawing.Color.Transparent;
            this.label187.Name = "label187";

            resources.ApplyResources(this.label307, "label307");
            this.label307.Name = "label307";

            resources.ApplyResources(this.label191, "label191");
            this.label191.BackColor = System.Drawing.Color.Transparent;
            this.label191.Name = "label191";

            resources.ApplyResources(this.label198, "label198");
            this.label198.BackColor = System.Drawing.Color.Transparent;
            this.label198.Name = "label198";

            resources.ApplyResources(this.Recycle_textBox3, "Recycle_textBox3");
            this.Recycle_textBox3.Name = "Recycle_textBox3";
            this.Recycle_textBox3.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);

            resources.ApplyResources(this.label200, "label200");
            this.label200.BackColor = System.Drawing.Color.Transparent;
            this.label200.Name = "label200";

            resources.ApplyResources(this.label210, "label210");
            this.label210.BackColor = System.Drawing.Color.Transparent;
            this.label210.Name = "label210";

            resources.ApplyResources(this.label216, "label216");
            this.label216.BackColor = System.Drawing.Color.Transparent;
            this.label216.Name = "label216";
            this.groupBox7.Controls.Add(this.reqCC_label317);
            this.groupBox7.Controls.Add(this.limitcl_label311);
            this.groupBox7.Controls.Add(this.limitcm_label315);
            this.groupBox7.Controls.Add(this.limitcl_comboBox1);
            this.groupBox7.Controls.Add(this.limitcm_comboBox2);
            this.groupBox7.Controls.Add(this.reqCC_label315);
            this.groupBox7.Controls.Add(this.limitcl_label317);
            this.groupBox7.Controls.Add(this.limitcm_label320);
            this.groupBox7.Controls.Add(this.protoId_label73);
            this.groupBox7.Controls.Add(this.protoSet_button5);
            this.groupBox7.Controls.Add(this.proto_comboBox1);
            this.groupBox7.Controls.Add(this.label46);
            this.groupBox7.Controls.Add(this.canProto_label284);
            this.groupBox7.Controls.Add(this.canBaudId_label2);
            this.groupBox7.Controls.Add(this.panelType_label82);
            this.groupBox7.Controls.Add(this.keyMode_label2);
            this.groupBox7.Controls.Add(this.beepEn_label2);
            this.groupBox7.Controls.Add(this.ratedCap_label2);
            this.groupBox7.Controls.Add(this.Soc_label2);
            this.groupBox7.Controls.Add(this.batType_label2);
            this.groupBox7.Controls.Add(this.CellsNum_label2);
            this.groupBox7.Controls.Add(this.devPwd_label2);
            this.groupBox7.Controls.Add(this.devName_label2);
            this.groupBox7.Controls.Add(this.SA_label2);
            this.groupBox7.Controls.Add(this.Soc_textBox);
            this.groupBox7.Controls.Add(this.canProto_comboBox1);
            this.groupBox7.Controls.Add(this.canBaudId_comboBox);
            this.groupBox7.Controls.Add(this.label243);
            this.groupBox7.Controls.Add(this.paraCanProtoSet_button5);
            this.groupBox7.Controls.Add(this.label111);
            this.groupBox7.Controls.Add(this.paraCanBaudSet_button32);
            this.groupBox7.Controls.Add(this.paraPanelTypeSet_button31);
            this.groupBox7.Controls.Add(this.paraKeyTypeSet_button30);
            this.groupBox7.Controls.Add(this.reqCC_button7);
            this.groupBox7.Controls.Add(this.paraBeepEnSet_button29);
            this.groupBox7.Controls.Add(this.limitcl_button10);
            this.groupBox7.Controls.Add(this.limitcm_button7);
            this.groupBox7.Controls.Add(this.paraRateCapSet_button28);
            this.groupBox7.Controls.Add(this.paraSocSet_button27);
            this.groupBox7.Controls.Add(this.paraBatTypeSet_button26);
            this.groupBox7.Controls.Add(this.paraCellNumSet_button25);
            this.groupBox7.Controls.Add(this.paraDevPwdSet_button24);
            this.groupBox7.Controls.Add(this.paraDevName_button23);
            this.groupBox7.Controls.Add(this.paraSaSet_button20);
            this.groupBox7.Controls.Add(this.devName_textBox);
            this.groupBox7.Controls.Add(this.label222);
            this.groupBox7.Controls.Add(this.label221);
            this.groupBox7.Controls.Add(this.devPwd_textBox);
            this.groupBox7.Controls.Add(this.panelType_comboBox1);
            this.groupBox7.Controls.Add(this.keyMode_comboBox);
            this.groupBox7.Controls.Add(this.label218);
            this.groupBox7.Controls.Add(this.label79);
            this.groupBox7.Controls.Add(this.label108);
            this.groupBox7.Controls.Add(this.beepEn_comboBox);
            this.groupBox7.Controls.Add(this.label217);
            this.groupBox7.Controls.Add(this.label208);
            this.groupBox7.Controls.Add(this.label207);
            this.groupBox7.Controls.Add(this.label206);
            this.groupBox7.Controls.Add(this.label205);
            this.groupBox7.Controls.Add(this.ratedCap_textBox);
            this.groupBox7.Controls.Add(this.reqCC_textBox3);
            this.groupBox7.Controls.Add(this.CellsNum_comboBox);
            this.groupBox7.Controls.Add(this.batType_comboBox);
            this.groupBox7.Controls.Add(this.SA_comboBox);
            this.groupBox7.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // reqCC_label317
            // 
            resources.ApplyResources(this.reqCC_label317, "reqCC_label317");
            this.reqCC_label317.ForeColor = System.Drawing.Color.Green;
            this.reqCC_label317.Name = "reqCC_label317";
            // 
            // limitcl_label311
            // 
            resources.ApplyResources(this.limitcl_label311, "limitcl_label311");
            this.limitcl_label311.ForeColor = System.Drawing.Color.Green;
            this.limitcl_label311.Name = "limitcl_label311";
            // 
            // limitcm_label315
            // 
            resources.ApplyResources(this.limitcm_label315, "limitcm_label315");
            this.limitcm_label315.ForeColor = System.Drawing.Color.Green;
            this.limitcm_label315.Name = "limitcm_label315";
            // 
            // limitcl_comboBox1
            // 
            this.limitcl_comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.limitcl_comboBox1.FormattingEnabled = true;
            this.limitcl_comboBox1.Items.AddRange(new object[] {
            resources.GetString("limitcl_comboBox1.Items"),
            resources.GetString("limitcl_comboBox1.Items1")});
            resources.ApplyResources(this.limitcl_comboBox1, "limitcl_comboBox1");
            this.limitcl_comboBox1.Name = "limitcl_comboBox1";
            // 
            // limitcm_comboBox2
            // 
            this.limitcm_comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.limitcm_comboBox2.FormattingEnabled = true;
            this.limitcm_comboBox2.Items.AddRange(new object[] {
            resources.GetString("limitcm_comboBox2.Items"),
            resources.GetString("limitcm_comboBox2.Items1")});
            resources.ApplyResources(this.limitcm_comboBox2, "limitcm_comboBox2");
            this.limitcm_comboBox2.Name = "limitcm_comboBox2";
            // 
            // reqCC_label315
            // 
            resources.ApplyResources(this.reqCC_label315, "reqCC_label315");
            this.reqCC_label315.BackColor = System.Drawing.Color.Transparent;
            this.reqCC_label315.Name = "reqCC_label315";
            // 
            // limitcl_label317
            // 
            resources.ApplyResources(this.limitcl_label317, "limitcl_label317");
            this.limitcl_label317.BackColor = System.Drawing.Color.Transparent;
            this.limitcl_label317.Name = "limitcl_label317";
            // 
            // limitcm_label320
            // 
            resources.ApplyResources(this.limitcm_label320, "limitcm_label320");
            this.limitcm_label320.BackColor = System.Drawing.Color.Transparent;
            this.limitcm_label320.Name = "limitcm_label320";
            // 
            // protoId_label73
            // 
            resources.ApplyResources(this.protoId_label73, "protoId_label73");
            this.protoId_label73.ForeColor = System.Drawing.Color.Green;
            this.protoId_label73.Name = "protoId_label73";
            // 
            // protoSet_button5
            // 
            resources.ApplyResources(this.protoSet_button5, "protoSet_button5");
            this.protoSet_button5.Name = "protoSet_button5";
            this.protoSet_button5.UseVisualStyleBackColor = true;
            this.protoSet_button5.Click += new System.EventHandler(this.protoSet_button5_Click);
            // 
            // proto_comboBox1
            // 
            this.proto_comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.proto_comboBox1.FormattingEnabled = true;
            this.proto_comboBox1.Items.AddRange(new object[] {
            resources.GetString("proto_comboBox1.Items"),
            resources.GetString("proto_comboBox1.Items1"),
            resources.GetString("proto_comboBox1.Items2"),
            resources.GetString("proto_comboBox1.Items3"),
            resources.GetString("proto_comboBox1.Items4"),
            resources.GetString("proto_comboBox1.Items5"),
            resources.GetString("proto_comboBox1.Items6"),
            resources.GetString("proto_comboBox1.Items7"),
            resources.GetString("proto_comboBox1.Items8"),
            resources.GetString("proto_comboBox1.Items9"),
            resources.GetString("proto_comboBox1.Items10"),
            resources.GetString("proto_comboBox1.Items11"),
            resources.GetString("proto_comboBox1.Items12"),
            resources.GetString("proto_comboBox1.Items13")});
            resources.ApplyResources(this.proto_comboBox1, "proto_comboBox1");
            this.proto_comboBox1.Name = "proto_comboBox1";
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // canProto_label284
            // 
            resources.ApplyResources(this.canProto_label284, "canProto_label284");
            this.canProto_label284.ForeColor = System.Drawing.Color.Green;
            this.canProto_label284.Name = "canProto_label284";
            // 
            // canBaudId_label2
            // 
            resources.ApplyResources(this.canBaudId_label2, "canBaudId_label2");
            this.canBaudId_label2.ForeColor = System.Drawing.Color.Green;
            this.canBaudId_label2.Name = "canBaudId_label2";
            // 
            // panelType_label82
            // 
            resources.ApplyResources(this.panelType_label82, "panelType_label82");
            this.panelType_label82.ForeColor = System.Drawing.Color.Green;
            this.panelType_label82.Name = "panelType_label82";
            // 
            // keyMode_label2
            // 
            resources.ApplyResources(this.keyMode_label2, "keyMode_label2");
            this.keyMode_label2.ForeColor = System.Drawing.Color.Green;
            this.keyMode_label2.Name = "keyMode_label2";
            // 
            // beepEn_label2
            // 
            resources.ApplyResources(this.beepEn_label2, "beepEn_label2");
            this.beepEn_label2.ForeColor = System.Drawing.Color.Green;
            this.beepEn_label2.Name = "beepEn_label2";
            // 
            // ratedCap_label2
            // 
            resources.ApplyResources(this.ratedCap_label2, "ratedCap_label2");
            this.ratedCap_label2.ForeColor = System.Drawing.Color.Green;
            this.ratedCap_label2.Name = "ratedCap_label2";
            // 
            // Soc_label2
            // 
            resources.ApplyResources(this.Soc_label2, "Soc_label2");
            this.Soc_label2.ForeColor = System.Drawing.Color.Green;
            this.Soc_label2.Name = "Soc_label2";
            // 
            // batType_label2
            // 
            resources.ApplyResources(this.batType_label2, "batType_label2");
            this.batType_label2.ForeColor = System.Drawing.Color.Green;
            this.batType_label2.Name = "batType_label2";
            // 
            // CellsNum_label2
            // 
            resources.ApplyResources(this.CellsNum_label2, "CellsNum_label2");
            this.CellsNum_label2.ForeColor = System.Drawing.Color.Green;
            this.CellsNum_label2.Name = "CellsNum_label2";
            // 
            // devPwd_label2
            // 
            resources.ApplyResources(this.devPwd_label2, "devPwd_label2");
            this.devPwd_label2.ForeColor = System.Drawing.Color.Green;
            this.devPwd_label2.Name = "devPwd_label2";
            // 
            // devName_label2
            // 
            resources.ApplyResources(this.devName_label2, "devName_label2");
            this.devName_label2.ForeColor = System.Drawing.Color.Green;
            this.devName_label2.Name = "devName_label2";
            // 
            // SA_label2
            // 
            resources.ApplyResources(this.SA_label2, "SA_label2");
            this.SA_label2.ForeColor = System.Drawing.Color.Green;
            this.SA_label2.Name = "SA_label2";
            // 
            // Soc_textBox
            // 
            resources.ApplyResources(this.Soc_textBox, "Soc_textBox");
            this.Soc_textBox.Name = "Soc_textBox";
            this.Soc_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
            // 
            // canProto_comboBox1
            // 
            this.canProto_comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.canProto_comboBox1, "canProto_comboBox1");
            this.canProto_comboBox1.FormattingEnabled = true;
            this.canProto_comboBox1.Items.AddRange(new object[] {
            resources.GetString("canProto_comboBox1.Items"),
            resources.GetString("canProto_comboBox1.Items1"),
            resources.GetString("canProto_comboBox1.Items2"),
            resources.GetString("canProto_comboBox1.Items3"),
            resources.GetString("canProto_comboBox1.Items4"),
            resources.GetString("canProto_comboBox1.Items5")});
            this.canProto_comboBox1.Name = "canProto_comboBox1";
            // 
            // canBaudId_comboBox
            // 
            this.canBaudId_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.canBaudId_comboBox.FormattingEnabled = true;
            this.canBaudId_comboBox.Items.AddRange(new object[] {
            resources.GetString("canBaudId_comboBox.Items"),
            resources.GetString("canBaudId_comboBox.Items1"),
            resources.GetString("canBaudId_comboBox.Items2"),
            resources.GetString("canBaudId_comboBox.Items3"),
            resources.GetString("canBaudId_comboBox.Items4"),
            resources.GetString("canBaudId_comboBox.Items5"),
            resources.GetString("canBaudId_comboBox.Items6")});
            resources.ApplyResources(this.canBaudId_comboBox, "canBaudId_comboBox");
            this.canBaudId_comboBox.Name = "canBaudId_comboBox";
            // 
            // label243
            // 
            resources.ApplyResources(this.label243, "label243");
            this.label243.Name = "label243";
            // 
            // paraCanProtoSet_button5
            // 
            resources.ApplyResources(this.paraCanProtoSet_button5, "paraCanProtoSet_button5");
            this.paraCanProtoSet_button5.Name = "paraCanProtoSet_button5";
            this.paraCanProtoSet_button5.UseVisualStyleBackColor = true;
            this.paraCanProtoSet_button5.Click += new System.EventHandler(this.paraCanProtoSet_button5_Click);
            // 
            // label111
            // 
            resources.ApplyResources(this.label111, "label111");
            this.label111.Name = "label111";
            // 
            // paraCanBaudSet_button32
            // 
            resources.ApplyResources(this.paraCanBaudSet_button32, "paraCanBaudSet_button32");
            this.paraCanBaudSet_button32.Name = "paraCanBaudSet_button32";
            this.paraCanBaudSet_button32.UseVisualStyleBackColor = true;
            this.paraCanBaudSet_button32.Click += new System.EventHandler(this.paraCanBaudSet_button32_Click);
            // 
            // paraPanelTypeSet_button31
            // 
            resources.ApplyResources(this.paraPanelTypeSet_button31, "paraPanelTypeSet_button31");
            this.paraPanelTypeSet_button31.Name = "paraPanelTypeSet_button31";
            this.paraPanelTypeSet_button31.UseVisualStyleBackColor = true;
            this.paraPanelTypeSet_button31.Click += new System.EventHandler(this.paraPanelTypeSet_button31_Click);
            // 
            // paraKeyTypeSet_button30
            // 
            resources.ApplyResources(this.paraKeyTypeSet_button30, "paraKeyTypeSet_button30");
            this.paraKeyTypeSet_button30.Name = "paraKeyTypeSet_button30";
            this.paraKeyTypeSet_button30.UseVisualStyleBackColor = true;
            this.paraKeyTypeSet_button30.Click += new System.EventHandler(this.paraKeyTypeSet_button30_Click);
            // 
            // reqCC_button7
            // 
            resources.ApplyResources(this.reqCC_button7, "reqCC_button7");
            this.reqCC_button7.Name = "reqCC_button7";
            this.reqCC_button7.UseVisualStyleBackColor = true;
            this.reqCC_button7.Click += new System.EventHandler(this.reqCC_button7_Click);
            // 
            // paraBeepEnSet_button29
            // 
            resources.ApplyResources(this.paraBeepEnSet_button29, "paraBeepEnSet_button29");
            this.paraBeepEnSet_button29.Name = "paraBeepEnSet_button29";
            this.paraBeepEnSet_button29.UseVisualStyleBackColor = true;
            this.paraBeepEnSet_button29.Click += new System.EventHandler(this.paraBeepEnSet_button29_Click);
            // 
            // limitcl_button10
            // 
            resources.ApplyResources(this.limitcl_button10, "limitcl_button10");
            this.limitcl_button10.Name = "limitcl_button10";
            this.limitcl_button10.UseVisualStyleBackColor = true;
            this.limitcl_button10.Click += new System.EventHandler(this.limitcl_button10_Click);
            // 
            // limitcm_button7
            // 
            resources.ApplyResources(this.limitcm_button7, "limitcm_button7");
            this.limitcm_button7.Name = "limitcm_button7";
            this.limitcm_button7.UseVisualStyleBackColor = true;
            this.limitcm_button7.Click += new System.EventHandler(this.limitcm_button7_Click);
            // 
            // paraRateCapSet_button28
            // 
            resources.ApplyResources(this.paraRateCapSet_button28, "paraRateCapSet_button28");
            this.paraRateCapSet_button28.Name = "paraRateCapSet_button28";
            this.paraRateCapSet_button28.UseVisualStyleBackColor = true;
            this.paraRateCapSet_button28.Click += new System.EventHandler(this.paraRateCapSet_button28_Click);
            // 
            // paraSocSet_button27
            // 
            resources.ApplyResources(this.paraSocSet_button27, "paraSocSet_button27");
            this.paraSocSet_button27.Name = "paraSocSet_button27";
            this.paraSocSet_button27.UseVisualStyleBackColor = true;
            this.paraSocSet_button27.Click += new System.EventHandler(this.paraSocSet_button27_Click);
            // 
            // paraBatTypeSet_button26
            // 
            resources.ApplyResources(this.paraBatTypeSet_button26, "paraBatTypeSet_button26");
            this.paraBatTypeSet_button26.Name = "paraBatTypeSet_button26";
            this.paraBatTypeSet_button26.UseVisualStyleBackColor = true;
            this.paraBatTypeSet_button26.Click += new System.EventHandler(this.paraBatTypeSet_button26_Click);
            // 
            // paraCellNumSet_button25
            // 
            resources.ApplyResources(this.paraCellNumSet_button25, "paraCellNumSet_button25");
            this.paraCellNumSet_button25.Name = "paraCellNumSet_button25";
            this.paraCellNumSet_button25.UseVisualStyleBackColor = true;
            this.paraCellNumSet_button25.Click += new System.EventHandler(this.paraCellNumSet_button25_Click);
            // 
            // paraDevPwdSet_button24
            // 
            resources.ApplyResources(this.paraDevPwdSet_button24, "paraDevPwdSet_button24");
            this.paraDevPwdSet_button24.Name = "paraDevPwdSet_button24";
            this.paraDevPwdSet_button24.UseVisualStyleBackColor = true;
            this.paraDevPwdSet_button24.Click += new System.EventHandler(this.paraDevPwdSet_button24_Click);
            // 
            // paraDevName_button23
            // 
            resources.ApplyResources(this.paraDevName_button23, "paraDevName_button23");
            this.paraDevName_button23.Name = "paraDevName_button23";
            this.paraDevName_button23.UseVisualStyleBackColor = true;
            this.paraDevName_button23.Click += new System.EventHandler(this.paraDevName_button23_Click);
            // 
            // paraSaSet_button20
            // 
            resources.ApplyResources(this.paraSaSet_button20, "paraSaSet_button20");
            this.paraSaSet_button20.Name = "paraSaSet_button20";
            this.paraSaSet_button20.UseVisualStyleBackColor = true;
            this.paraSaSet_button20.Click += new System.EventHandler(this.paraSaSet_button20_Click);
            // 
            // devName_textBox
            // 
            resources.ApplyResources(this.devName_textBox, "devName_textBox");
            this.devName_textBox.Name = "devName_textBox";
            this.devName_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
            // 
            // label222
            // 
            resources.ApplyResources(this.label222, "label222");
            this.label222.Name = "label222";
            // 
            // label221
            // 
            resources.ApplyResources(this.label221, "label221");
            this.label221.Name = "label221";
            // 
            // devPwd_textBox
            // 
            resources.ApplyResources(this.devPwd_textBox, "devPwd_textBox");
            this.devPwd_textBox.Name = "devPwd_textBox";
            this.devPwd_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
            // 
            // panelType_comboBox1
            // 
            this.panelType_comboBox1.AutoCompleteCustomSource.AddRange(new string[] {
            resources.GetString("panelType_comboBox1.AutoCompleteCustomSource"),
            resources.GetString("panelType_comboBox1.AutoCompleteCustomSource1"),
            resources.GetString("panelType_comboBox1.AutoCompleteCustomSource2")});
            this.panelType_comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.panelType_comboBox1.FormattingEnabled = true;
            this.panelType_comboBox1.Items.AddRange(new object[] {
            resources.GetString("panelType_comboBox1.Items"),
            resources.GetString("panelType_comboBox1.Items1"),
            resources.GetString("panelType_comboBox1.Items2")});
            resources.ApplyResources(this.panelType_comboBox1, "panelType_comboBox1");
            this.panelType_comboBox1.Name = "panelType_comboBox1";
            // 
            // keyMode_comboBox
            // 
            this.keyMode_comboBox.AutoCompleteCustomSource.AddRange(new string[] {
            resources.GetString("keyMode_comboBox.AutoCompleteCustomSource"),
            resources.GetString("keyMode_comboBox.AutoCompleteCustomSource1"),
            resources.GetString("keyMode_comboBox.AutoCompleteCustomSource2")});
            this.keyMode_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.keyMode_comboBox.FormattingEnabled = true;
            this.keyMode_comboBox.Items.AddRange(new object[] {
            resources.GetString("keyMode_comboBox.Items"),
            resources.GetString("keyMode_comboBox.Items1")});
            resources.ApplyResources(this.keyMode_comboBox, "keyMode_comboBox");
            this.keyMode_comboBox.Name = "keyMode_comboBox";
            // 
            // label218
            // 
            resources.ApplyResources(this.label218, "label218");
            this.label218.Name = "label218";
            // 
            // label79
            // 
            resources.ApplyResources(this.label79, "label79");
            this.label79.Name = "label79";
            // 
            // label108
            // 
            resources.ApplyResources(this.label108, "label108");
            this.label108.Name = "label108";
            // 
            // beepEn_comboBox
            // 
            this.beepEn_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.beepEn_comboBox.FormattingEnabled = true;
            this.beepEn_comboBox.Items.AddRange(new object[] {
            resources.GetString("beepEn_comboBox.Items"),
            resources.GetString("beepEn_comboBox.Items1")});
            resources.ApplyResources(this.beepEn_comboBox, "beepEn_comboBox");
            this.beepEn_comboBox.Name = "beepEn_comboBox";
            // 
            // label217
            // 
            resources.ApplyResources(this.label217, "label217");
            this.label217.Name = "label217";
            // 
            // label208
            // 
            resources.ApplyResources(this.label208, "label208");
            this.label208.Name = "label208";
            // 
            // label207
            // 
            resources.ApplyResources(this.label207, "label207");
            this.label207.Name = "label207";
            // 
            // label206
            // 
            resources.ApplyResources(this.label206, "label206");
            this.label206.Name = "label206";
            // 
            // label205
            // 
            resources.ApplyResources(this.label205, "label205");
            this.label205.Name = "label205";
            // 
            // ratedCap_textBox
            // 
            resources.ApplyResources(this.ratedCap_textBox, "ratedCap_textBox");
            this.ratedCap_textBox.Name = "ratedCap_textBox";
            this.ratedCap_textBox.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
            // 
            // reqCC_textBox3
            // 
            resources.ApplyResources(this.reqCC_textBox3, "reqCC_textBox3");
            this.reqCC_textBox3.Name = "reqCC_textBox3";
            this.reqCC_textBox3.MouseLeave += new System.EventHandler(this.ovWarn_textBox_MouseLeave);
            // 
            // CellsNum_comboBox
            // 
            this.CellsNum_comboBox.BackColor = System.Drawing.Color.Ivory;
            this.CellsNum_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CellsNum_comboBox.FormattingEnabled = true;
            this.CellsNum_comboBox.Items.AddRange(new object[] {
            resources.GetString("CellsNum_comboBox.Items"),
            resources.GetString("CellsNum_comboBox.Items1"),
            resources.GetString("CellsNum_comboBox.Items2"),
            resources.GetString("CellsNum_comboBox.Items3"),
            resources.GetString("CellsNum_comboBox.Items4"),
            resources.GetString("CellsNum_comboBox.Items5"),
            resources.GetString("CellsNum_comboBox.Items6"),
            resources.GetString("CellsNum_comboBox.Items7"),
            resources.GetString("CellsNum_comboBox.Items8"),
            resources.GetString("CellsNum_comboBox.Items9"),
            resources.GetString("CellsNum_comboBox.Items10"),
            resources.GetString("CellsNum_comboBox.Items11"),
            resources.GetString("CellsNum_comboBox.Items12"),
            resources.GetString("CellsNum_comboBox.Items13"),
            resources.GetString("CellsNum_comboBox.Items14"),
            resources.GetString("CellsNum_comboBox.Items15"),
            resources.GetString("CellsNum_comboBox.Items16"),
            resources.GetString("CellsNum_comboBox.Items17"),
            resources.GetString("CellsNum_comboBox.Items18"),
            resources.GetString("CellsNum_comboBox.Items19"),
            resources.GetString("CellsNum_comboBox.Items20"),
            resources.GetString("CellsNum_comboBox.Items21"),
            resources.GetString("CellsNum_comboBox.Items22")});
            resources.ApplyResources(this.CellsNum_comboBox, "CellsNum_comboBox");
            this.CellsNum_comboBox.Name = "CellsNum_comboBox";
            // 
            // batType_comboBox
            // 
            this.batType_comboBox.AutoCompleteCustomSource.AddRange(new string[] {
            resources.GetString("batType_comboBox.AutoCompleteCustomSource"),
            resources.GetString("batType_comboBox.AutoCompleteCustomSource1"),
            resources.GetString("batType_comboBox.AutoCompleteCustomSource2"),
            resources.GetString("batType_comboBox.AutoCompleteCustomSource3")});
            this.batType_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.batType_comboBox.FormattingEnabled = true;
            this.batType_comboBox.Items.AddRange(new object[] {
            resources.GetString("batType_comboBox.Items"),
            resources.GetString("batType_comboBox.Items1"),
            resources.GetString("batType_comboBox.Items2"),
            resources.GetString("batType_comboBox.Items3")});
            resources.ApplyResources(this.batType_comboBox, "batType_comboBox");
            this.batType_comboBox.Name = "batType_comboBox";
            // 
            // SA_comboBox
            // 
            this.SA_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SA_comboBox.FormattingEnabled = true;
            this.SA_comboBox.Items.AddRange(new object[] {
            resources.GetString("SA_comboBox.Items"),
            resources.GetString("SA_comboBox.Items1"),
            resources.GetString("SA_comboBox.Items2"),
            resources.GetString("SA_comboBox.Items3"),
            resources.GetString("SA_comboBox.Items4"),
            resources.GetString("SA_comboBox.Items5"),
            resources.GetString("SA_comboBox.Items6"),
            resources.GetString("SA_comboBox.Items7"),
            resources.GetString("SA_comboBox.Items8"),
            resources.GetString("SA_comboBox.Items9"),
            resources.GetString("SA_comboBox.Items10"),
            resources.GetString("SA_comboBox.Items11"),
            resources.GetString("SA_comboBox.Items12"),
            resources.GetString("SA_comboBox.Items13"),
            resources.GetString("SA_comboBox.Items14"),
            resources.GetString("SA_comboBox.Items15"),
            resources.GetString("SA_comboBox.Items16"),
            resources.GetString("SA_comboBox.Items17"),
            resources.GetString("SA_comboBox.Items18"),
            resources.GetString("SA_comboBox.Items19"),
            resources.GetString("SA_comboBox.Items20"),
            resources.GetString("SA_comboBox.Items21"),
            resources.GetString("SA_comboBox.Items22"),
            resources.GetString("SA_comboBox.Items23"),
            resources.GetString("SA_comboBox.Items24"),
            resources.GetString("SA_comboBox.Items25"),
            resources.GetString("SA_comboBox.Items26"),
            resources.GetString("SA_comboBox.Items27"),
            resources.GetString("SA_comboBox.Items28"),
            resources.GetString("SA_comboBox.Items29"),
            resources.GetString("SA_comboBox.Items30"),
            resources.GetString("SA_comboBox.Items31"),
            resources.GetString("SA_comboBox.Items32"),
            resources.GetString("SA_comboBox.Items33"),
            resources.GetString("SA_comboBox.Items34"),
            resources.GetString("SA_comboBox.Items35"),
            resources.GetString("SA_comboBox.Items36"),
            resources.GetString("SA_comboBox.Items37"),
            resources.GetString("SA_comboBox.Items38"),
            resources.GetString("SA_comboBox.Items39"),
            resources.GetString("SA_comboBox.Items40"),
            resources.GetString("SA_comboBox.Items41"),
            resources.GetString("SA_comboBox.Items42"),
            resources.GetString("SA_comboBox.Items43"),
            resources.GetString("SA_comboBox.Items44"),
            resources.GetString("SA_comboBox.Items45"),
            resources.GetString("SA_comboBox.Items46"),
            resources.GetString("SA_comboBox.Items47"),
            resources.GetString("SA_comboBox.Items48"),
            resources.GetString("SA_comboBox.Items49"),
            resources.GetString("SA_comboBox.Items50"),
            resources.GetString("SA_comboBox.Items51"),
            resources.GetString("SA_comboBox.Items52"),
            resources.GetString("SA_comboBox.Items53"),
            resources.GetString("SA_comboBox.Items54"),
            resources.GetString("SA_comboBox.Items55"),
            resources.GetString("SA_comboBox.Items56"),
            resources.GetString("SA_comboBox.Items57"),
            resources.GetString("SA_comboBox.Items58"),
            resources.GetString("SA_comboBox.Items59"),
            resources.GetString("SA_comboBox.Items60"),
            resources.GetString("SA_comboBox.Items61"),
            resources.GetString("SA_comboBox.Items62"),
            resources.GetString("SA_comboBox.Items63"),
            resources.GetString("SA_comboBox.Items64"),
            resources.GetString("SA_comboBox.Items65"),
            resources.GetString("SA_comboBox.Items66"),
            resources.GetString("SA_comboBox.Items67"),
            resources.GetString("SA_comboBox.Items68"),
            resources.GetString("SA_comboBox.Items69"),
            resources.GetString("SA_comboBox.Items70"),
            resources.GetString("SA_comboBox.Items71"),
            resources.GetString("SA_comboBox.Items72"),
            resources.GetString("SA_comboBox.Items73"),
            resources.GetString("SA_comboBox.Items74"),
            resources.GetString("SA_comboBox.Items75"),
            resources.GetString("SA_comboBox.Items76"),
            resources.GetString("SA_comboBox.Items77"),
            resources.GetString("SA_comboBox.Items78"),
            resources.GetString("SA_comboBox.Items79"),
            resources.GetString("SA_comboBox.Items80"),
            resources.GetString("SA_comboBox.Items81"),
            resources.GetString("SA_comboBox.Items82"),
            resources.GetString("SA_comboBox.Items83"),
            resources.GetString("SA_comboBox.Items84"),
            resources.GetString("SA_comboBox.Items85"),
            resources.GetString("SA_comboBox.Items86"),
            resources.GetString("SA_comboBox.Items87"),
            resources.GetString("SA_comboBox.Items88"),
            resources.GetString("SA_comboBox.Items89"),
            resources.GetString("SA_comboBox.Items90"),
            resources.GetString("SA_comboBox.Items91"),
            resources.GetString("SA_comboBox.Items92"),
            resources.GetString("SA_comboBox.Items93"),
            resources.GetString("SA_comboBox.Items94"),
            resources.GetString("SA_comboBox.Items95"),
            resources.GetString("SA_comboBox.Items96"),
            resources.GetString("SA_comboBox.Items97"),
            resources.GetString("SA_comboBox.Items98"),
            resources.GetString("SA_comboBox.Items99"),
            resources.GetString("SA_comboBox.Items100"),
            resources.GetString("SA_comboBox.Items101"),
            resources.GetString("SA_comboBox.Items102"),
            resources.GetString("SA_comboBox.Items103"),
            resources.GetString("SA_comboBox.Items104"),
            resources.GetString("SA_comboBox.Items105"),
            resources.GetString("SA_comboBox.Items106"),
            resources.GetString("SA_comboBox.Items107"),
            resources.GetString("SA_comboBox.Items108"),
            resources.GetString("SA_comboBox.Items109"),
            resources.GetString("SA_comboBox.Items110"),
            resources.GetString("SA_comboBox.Items111"),
            resources.GetString("SA_comboBox.Items112"),
            resources.GetString("SA_comboBox.Items113"),
            resources.GetString("SA_comboBox.Items114"),
            resources.GetString("SA_comboBox.Items115"),
            resources.GetString("SA_comboBox.Items116"),
            resources.GetString("SA_comboBox.Items117"),
            resources.GetString("SA_comboBox.Items118"),
            resources.GetString("SA_comboBox.Items119"),
            resources.GetString("SA_comboBox.Items120"),
            resources.GetString("SA_comboBox.Items121"),
            resources.GetString("SA_comboBox.Items122"),
            resources.GetString("SA_comboBox.Items123"),
            resources.GetString("SA_comboBox.Items124"),
            resources.GetString("SA_comboBox.Items125"),
            resources.GetString("SA_comboBox.Items126"),
            resources.GetString("SA_comboBox.Items127"),
            resources.GetString("SA_comboBox.Items128")});
            resources.ApplyResources(this.SA_comboBox, "SA_comboBox");
            this.SA_comboBox.Name = "SA_comboBox";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.do2CfgDes_label241);
            this.groupBox6.Controls.Add(this.do1CfgDes_label233);
            this.groupBox6.Controls.Add(this.acc2Cfg_label224);
            this.groupBox6.Controls.Add(this.label239);
            this.groupBox6.Controls.Add(this.button21);
            this.groupBox6.Controls.Add(this.label224);
            this.groupBox6.Controls.Add(this.button22);
            this.groupBox6.Controls.Add(this.label226);
            this.groupBox6.Controls.Add(this.label101);
            this.groupBox6.Controls.Add(this.cfgLock_label100);
            this.groupBox6.Controls.Add(this.label156);
            this.groupBox6.Controls.Add(this.fullWarn_label);
            this.groupBox6.Controls.Add(this.label154);
            this.groupBox6.Controls.Add(this.uvKillVol_label);
            this.groupBox6.Controls.Add(this.utrDsgWarn_label);
            this.groupBox6.Controls.Add(this.otrDsgWarn_label);
            this.groupBox6.Controls.Add(this.utDsgWarn_label);
            this.groupBox6.Controls.Add(this.otDsgWarn_label);
            this.groupBox6.Controls.Add(this.label150);
            this.groupBox6.Controls.Add(this.label151);
            this.groupBox6.Controls.Add(this.label152);
            this.groupBox6.Controls.Add(this.label153);
            this.groupBox6.Controls.Add(this.balaEnVol_label);
            this.groupBox6.Controls.Add(this.balaEnDiff_label);
            this.groupBox6.Controls.Add(this.otMosWarn_label);
            this.groupBox6.Controls.Add(this.label97);
            this.groupBox6.Controls.Add(this.label98);
            this.groupBox6.Controls.Add(this.label63);
            this.groupBox6.Controls.Add(this.label99);
            this.groupBox6.Controls.Add(this.curtCaliOffset1_label);
            this.groupBox6.Controls.Add(this.label244);
            this.groupBox6.Controls.Add(this.label33);
            this.groupBox6.Controls.Add(this.ocChrgNotice_label243);
            this.groupBox6.Controls.Add(this.ocChrgWarn_label);
            this.groupBox6.Controls.Add(this.ocDsgNotice_label242);
            this.groupBox6.Controls.Add(this.ocDsg1Warn_label);
            this.groupBox6.Controls.Add(this.curtCaliGain1_label);
            this.groupBox6.Controls.Add(this.label203);
            this.groupBox6.Controls.Add(this.label35);
            this.groupBox6.Controls.Add(this.utrChrgWarn_label);
            this.groupBox6.Controls.Add(this.label64);
            this.groupBox6.Controls.Add(this.otrChrgWarn_label);
            this.groupBox6.Controls.Add(this.utChrgWarn_label);
            this.groupBox6.Controls.Add(this.otChrgWarn_label);
            this.groupBox6.Controls.Add(this.label36);
            this.groupBox6.Controls.Add(this.label37);
            this.groupBox6.Controls.Add(this.label38);
            this.groupBox6.Controls.Add(this.label39);
            this.groupBox6.Controls.Add(this.uvrWarn_label);
            this.groupBox6.Controls.Add(this.sumUvrWarn_label);
            this.groupBox6.Controls.Add(this.sumOvrWarn_label);
            this.groupBox6.Controls.Add(this.ovrWarn_label);
            this.groupBox6.Controls.Add(this.uvWarn_label);
            this.groupBox6.Controls.Add(this.sumUvWarn_label);
            this.groupBox6.Controls.Add(this.sumOvWarn_label);
            this.groupBox6.Controls.Add(this.ovWarn_label);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.label11);
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.label40);
            this.groupBox6.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // do2CfgDes_label241
            // 
            resources.ApplyResources(this.do2CfgDes_label241, "do2CfgDes_label241");
            this.do2CfgDes_label241.ForeColor = System.Drawing.Color.Green;
            this.do2CfgDes_label241.Name = "do2CfgDes_label241";
            // 
            // do1CfgDes_label233
            // 
            resources.ApplyResources(this.do1CfgDes_label233, "do1CfgDes_label233");
            this.do1CfgDes_label233.ForeColor = System.Drawing.Color.Green;
            this.do1CfgDes_label233.Name = "do1CfgDes_label233";
            // 
            // acc2Cfg_label224
            // 
            resources.ApplyResources(this.acc2Cfg_label224, "acc2Cfg_label224");
            this.acc2Cfg_label224.ForeColor = System.Drawing.Color.Green;
            this.acc2Cfg_label224.Name = "acc2Cfg_label224";
            // 
            // label239
            // 
            resources.ApplyResources(this.label239, "label239");
            this.label239.Name = "label239";
            // 
            // button21
            // 
            resources.ApplyResources(this.button21, "button21");
            this.button21.Name = "button21";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // label224
            // 
            resources.ApplyResources(this.label224, "label224");
            this.label224.Name = "label224";
            // 
            // button22
            // 
            resources.ApplyResources(this.button22, "button22");
            this.button22.Name = "button22";
            this.button22.UseVisualStyleBackColor = true;
            // 
            // label226
            // 
            resources.ApplyResources(this.label226, "label226");
            this.label226.Name = "label226";
            // 
            // label101
            // 
            resources.ApplyResources(this.label101, "label101");
            this.label101.Name = "label101";
            // 
            // cfgLock_label100
            // 
            resources.ApplyResources(this.cfgLock_label100, "cfgLock_label100");
            this.cfgLock_label100.ForeColor = System.Drawing.Color.Green;
            this.cfgLock_label100.Name = "cfgLock_label100";
            // 
            // label156
            // 
            resources.ApplyResources(this.label156, "label156");
            this.label156.Name = "label156";
            // 
            // fullWarn_label
            // 
            resources.ApplyResources(this.fullWarn_label, "fullWarn_label");
            this.fullWarn_label.ForeColor = System.Drawing.Color.Green;
            this.fullWarn_label.Name = "fullWarn_label";
            // 
            // label154
            // 
            resources.ApplyResources(this.label154, "label154");
            this.label154.Name = "label154";
            // 
            // uvKillVol_label
            // 
            resources.ApplyResources(this.uvKillVol_label, "uvKillVol_label");
            this.uvKillVol_label.ForeColor = System.Drawing.Color.Green;
            this.uvKillVol_label.Name = "uvKillVol_label";
            // 
            // utrDsgWarn_label
            // 
            resources.ApplyResources(this.utrDsgWarn_label, "utrDsgWarn_label");
            this.utrDsgWarn_label.ForeColor = System.Drawing.Color.Green;
            this.utrDsgWarn_label.Name = "utrDsgWarn_label";
            // 
            // otrDsgWarn_label
            // 
            resources.ApplyResources(this.otrDsgWarn_label, "otrDsgWarn_label");
            this.otrDsgWarn_label.ForeColor = System.Drawing.Color.Green;
            this.otrDsgWarn_label.Name = "otrDsgWarn_label";
            // 
            // utDsgWarn_label
            // 
            resources.ApplyResources(this.utDsgWarn_label, "utDsgWarn_label");
            this.utDsgWarn_label.ForeColor = System.Drawing.Color.Green;
            this.utDsgWarn_label.Name = "utDsgWarn_label";
            // 
            // otDsgWarn_label
            // 
            resources.ApplyResources(this.otDsgWarn_label, "otDsgWarn_label");
            this.otDsgWarn_label.ForeColor = System.Drawing.Color.Green;
            this.otDsgWarn_label.Name = "otDsgWarn_label";
            // 
            // label150
            // 
            resources.ApplyResources(this.label150, "label150");
            this.label150.Name = "label150";
            // 
            // label151
            // 
            resources.ApplyResources(this.label151, "label151");
            this.label151.BackColor = System.Drawing.Color.Transparent;
            this.label151.Name = "label151";
            // 
            // label152
            // 
            resources.ApplyResources(this.label152, "label152");
            this.label152.Name = "label152";
            // 
            // label153
            // 
            resources.ApplyResources(this.label153, "label153");
            this.label153.BackColor = System.Drawing.Color.Transparent;
            this.label153.Name = "label153";
            // 
            // balaEnVol_label
            // 
            resources.ApplyResources(this.balaEnVol_label, "balaEnVol_label");
            this.balaEnVol_label.ForeColor = System.Drawing.Color.Green;
            this.balaEnVol_label.Name = "balaEnVol_label";
            // 
            // balaEnDiff_label
            // 
            resources.ApplyResources(this.balaEnDiff_label, "balaEnDiff_label");
            this.balaEnDiff_label.ForeColor = System.Drawing.Color.Green;
            this.balaEnDiff_label.Name = "balaEnDiff_label";
            // 
            // otMosWarn_label
            // 
            resources.ApplyResources(this.otMosWarn_label, "otMosWarn_label");
            this.otMosWarn_label.ForeColor = System.Drawing.Color.Green;
            this.otMosWarn_label.Name = "otMosWarn_label";
            // 
            // label97
            // 
            resources.ApplyResources(this.label97, "label97");
            this.label97.Name = "label97";
            // 
            // label98
            // 
            resources.ApplyResources(this.label98, "label98");
            this.label98.BackColor = System.Drawing.Color.Transparent;
            this.label98.Name = "label98";
            // 
            // label63
            // 
            resources.ApplyResources(this.label63, "label63");
            this.label63.Name = "label63";
            // 
            // label99
            // 
            resources.ApplyResources(this.label99, "label99");
            this.label99.Name = "label99";
            // 
            // curtCaliOffset1_label
            // 
            resources.ApplyResources(this.curtCaliOffset1_label, "curtCaliOffset1_label");
            this.curtCaliOffset1_label.ForeColor = System.Drawing.Color.Green;
            this.curtCaliOffset1_label.Name = "curtCaliOffset1_label";
            // 
            // label244
            // 
            resources.ApplyResources(this.label244, "label244");
            this.label244.BackColor = System.Drawing.Color.Transparent;
            this.label244.Name = "label244";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Name = "label33";
            // 
            // ocChrgNotice_label243
            // 
            resources.ApplyResources(this.ocChrgNotice_label243, "ocChrgNotice_label243");
            this.ocChrgNotice_label243.ForeColor = System.Drawing.Color.Green;
            this.ocChrgNotice_label243.Name = "ocChrgNotice_label243";
            // 
            // ocChrgWarn_label
            // 
            resources.ApplyResources(this.ocChrgWarn_label, "ocChrgWarn_label");
            this.ocChrgWarn_label.ForeColor = System.Drawing.Color.Green;
            this.ocChrgWarn_label.Name = "ocChrgWarn_label";
            // 
            // ocDsgNotice_label242
            // 
            resources.ApplyResources(this.ocDsgNotice_label242, "ocDsgNotice_label242");
            this.ocDsgNotice_label242.ForeColor = System.Drawing.Color.Green;
            this.ocDsgNotice_label242.Name = "ocDsgNotice_label242";
            // 
            // ocDsg1Warn_label
            // 
            resources.ApplyResources(this.ocDsg1Warn_label, "ocDsg1Warn_label");
            this.ocDsg1Warn_label.ForeColor = System.Drawing.Color.Green;
            this.ocDsg1Warn_label.Name = "ocDsg1Warn_label";
            // 
            // curtCaliGain1_label
            // 
            resources.ApplyResources(this.curtCaliGain1_label, "curtCaliGain1_label");
            this.curtCaliGain1_label.ForeColor = System.Drawing.Color.Green;
            this.curtCaliGain1_label.Name = "curtCaliGain1_label";
            // 
            // label203
            // 
            resources.ApplyResources(this.label203, "label203");
            this.label203.BackColor = System.Drawing.Color.Transparent;
            this.label203.Name = "label203";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Name = "label35";
            // 
            // utrChrgWarn_label
            // 
            resources.ApplyResources(this.utrChrgWarn_label, "utrChrgWarn_label");
            this.utrChrgWarn_label.ForeColor = System.Drawing.Color.Green;
            this.utrChrgWarn_label.Name = "utrChrgWarn_label";
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            // 
            // otrChrgWarn_label
            // 
            resources.ApplyResources(this.otrChrgWarn_label, "otrChrgWarn_label");
            this.otrChrgWarn_label.ForeColor = System.Drawing.Color.Green;
            this.otrChrgWarn_label.Name = "otrChrgWarn_label";
            // 
            // utChrgWarn_label
            // 
            resources.ApplyResources(this.utChrgWarn_label, "utChrgWarn_label");
            this.utChrgWarn_label.ForeColor = System.Drawing.Color.Green;
            this.utChrgWarn_label.Name = "utChrgWarn_label";
            // 
            // otChrgWarn_label
            // 
            resources.ApplyResources(this.otChrgWarn_label, "otChrgWarn_label");
            this.otChrgWarn_label.ForeColor = System.Drawing.Color.Green;
            this.otChrgWarn_label.Name = "otChrgWarn_label";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.Name = "label37";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.BackColor = System.Drawing.Color.Transparent;
            this.label39.Name = "label39";
            // 
            // uvrWarn_label
            // 
            resources.ApplyResources(this.uvrWarn_label, "uvrWarn_label");
            this.uvrWarn_label.ForeColor = System.Drawing.Color.Green;
            this.uvrWarn_label.Name = "uvrWarn_label";
            // 
            // sumUvrWarn_label
            // 
            resources.ApplyResources(this.sumUvrWarn_label, "sumUvrWarn_label");
            this.sumUvrWarn_label.ForeColor = System.Drawing.Color.Green;
            this.sumUvrWarn_label.Name = "sumUvrWarn_label";
            // 
            // sumOvrWarn_label
            // 
            resources.ApplyResources(this.sumOvrWarn_label, "sumOvrWarn_label");
            this.sumOvrWarn_label.ForeColor = System.Drawing.Color.Green;
            this.sumOvrWarn_label.Name = "sumOvrWarn_label";
            // 
            // ovrWarn_label
            // 
            resources.ApplyResources(this.ovrWarn_label, "ovrWarn_label");
            this.ovrWarn_label.ForeColor = System.Drawing.Color.Green;
            this.ovrWarn_label.Name = "ovrWarn_label";
            // 
            // uvWarn_label
            // 
            resources.ApplyResources(this.uvWarn_label, "uvWarn_label");
            this.uvWarn_label.ForeColor = System.Drawing.Color.Green;
            this.uvWarn_label.Name = "uvWarn_label";
            // 
            // sumUvWarn_label
            // 
            resources.ApplyResources(this.sumUvWarn_label, "sumUvWarn_label");
            this.sumUvWarn_label.ForeColor = System.Drawing.Color.Green;
            this.sumUvWarn_label.Name = "sumUvWarn_label";
            // 
            // sumOvWarn_label
            // 
            resources.ApplyResources(this.sumOvWarn_label, "sumOvWarn_label");
            this.sumOvWarn_label.ForeColor = System.Drawing.Color.Green;
            this.sumOvWarn_label.Name = "sumOvWarn_label";
            // 
            // ovWarn_label
            // 
            resources.ApplyResources(this.ovWarn_label, "ovWarn_label");
            this.ovWarn_label.ForeColor = System.Drawing.Color.Green;
            this.ovWarn_label.Name = "ovWarn_label";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Name = "label13";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.Name = "label40";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";

            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";

            this.tabMonitorPage.BackColor = System.Drawing.Color.Transparent;
            this.tabMonitorPage.Controls.Add(this.HK_pictureBox1);
            this.tabMonitorPage.Controls.Add(this.groupBox26);
            this.tabMonitorPage.Controls.Add(this.groupBox21);
            this.tabMonitorPage.Controls.Add(this.label10);
            this.tabMonitorPage.Controls.Add(this.linkLabel2);
            this.tabMonitorPage.Controls.Add(this.groupBox27);
            this.tabMonitorPage.Controls.Add(this.linkLabel1);
            this.tabMonitorPage.Controls.Add(this.prTypeName_label);
            this.tabMonitorPage.Controls.Add(this.groupBox2);
            this.tabMonitorPage.Controls.Add(this.groupBox1);
            this.tabMonitorPage.Controls.Add(this.hwTypeName_label);
            this.tabMonitorPage.Controls.Add(this.groupBox4);
            this.tabMonitorPage.Controls.Add(this.groupBox3);
            this.tabMonitorPage.Controls.Add(this.groupBox9);
            this.tabMonitorPage.Controls.Add(this.label70);
            this.tabMonitorPage.Controls.Add(this.groupBox5);
            resources.ApplyResources(this.tabMonitorPage, "tabMonitorPage");
            this.tabMonitorPage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabMonitorPage.Name = "tabMonitorPage";
            this.tabMonitorPage.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.HK_pictureBox1, "HK_pictureBox1");
            this.HK_pictureBox1.Name = "HK_pictureBox1";
            this.HK_pictureBox1.TabStop = false;
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.label12);
            this.groupBox26.Controls.Add(this.label5);
            this.groupBox26.Controls.Add(this.sn_label);
            this.groupBox26.Controls.Add(this.binbuild_label);
            this.groupBox26.Controls.Add(this.rtc_label301);
            this.groupBox26.Controls.Add(this.ticks_label);
            this.groupBox26.Controls.Add(this.madeDate_label);
            this.groupBox26.Controls.Add(this.label87);
            this.groupBox26.Controls.Add(this.rtc_label300);
            this.groupBox26.Controls.Add(this.label3);
            this.groupBox26.Controls.Add(this.label80);
            this.groupBox26.Controls.Add(this.devName_label);
            resources.ApplyResources(this.groupBox26, "groupBox26");
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.TabStop = false;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // sn_label
            // 
            resources.ApplyResources(this.sn_label, "sn_label");
            this.sn_label.ForeColor = System.Drawing.Color.Blue;
            this.sn_label.Name = "sn_label";
            // 
            // binbuild_label
            // 
            resources.ApplyResources(this.binbuild_label, "binbuild_label");
            this.binbuild_label.ForeColor = System.Drawing.Color.Blue;
            this.binbuild_label.Name = "binbuild_label";
            // 
            // rtc_label301
            // 
            resources.ApplyResources(this.rtc_label301, "rtc_label301");
            this.rtc_label301.ForeColor = System.Drawing.Color.Blue;
            this.rtc_label301.Name = "rtc_label301";
            // 
            // ticks_label
            // 
            resources.ApplyResources(this.ticks_label, "ticks_label");
            this.ticks_label.ForeColor = System.Drawing.Color.Blue;
            this.ticks_label.Name = "ticks_label";
            // 
            // madeDate_label
            // 
            resources.ApplyResources(this.madeDate_label, "madeDate_label");
            this.madeDate_label.ForeColor = System.Drawing.Color.Blue;
            this.madeDate_label.Name = "madeDate_label";
            // 
            // label87
            // 
            resources.ApplyResources(this.label87, "label87");
            this.label87.Name = "label87";
            // 
            // rtc_label300
            // 
            resources.ApplyResources(this.rtc_label300, "rtc_label300");
            this.rtc_label300.Name = "rtc_label300";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label80
            // 
            resources.ApplyResources(this.label80, "label80");
            this.label80.Name = "label80";
            // 
            // devName_label
            // 
            resources.ApplyResources(this.devName_label, "devName_label");
            this.devName_label.ForeColor = System.Drawing.Color.Blue;
            this.devName_label.Name = "devName_label";
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.label24);
            this.groupBox21.Controls.Add(this.label92);
            this.groupBox21.Controls.Add(this.emptyFlg_label);
            this.groupBox21.Controls.Add(this.otMosFlg_label);
            this.groupBox21.Controls.Add(this.label91);
            this.groupBox21.Controls.Add(this.label139);
            this.groupBox21.Controls.Add(this.label25);
            this.groupBox21.Controls.Add(this.fullFlg_label);
            this.groupBox21.Controls.Add(this.bqInvlidFlg_label);
            this.groupBox21.Controls.Add(this.otDsgFlg_label);
            this.groupBox21.Controls.Add(this.label142);
            this.groupBox21.Controls.Add(this.utDsgFlg_label);
            this.groupBox21.Controls.Add(this.bqOvFlg_label);
            this.groupBox21.Controls.Add(this.label141);
            this.groupBox21.Controls.Add(this.label86);
            this.groupBox21.Controls.Add(this.lab_Contact);
            this.groupBox21.Controls.Add(this.lab_Tmp);
            this.groupBox21.Controls.Add(this.label144);
            this.groupBox21.Controls.Add(this.lab_Vol);
            this.groupBox21.Controls.Add(this.tInvalidFlg_label);
            this.groupBox21.Controls.Add(this.eeInvlidFlg_label);
            this.groupBox21.Controls.Add(this.bqUvFlg_label);
            this.groupBox21.Controls.Add(this.vInvalidFlg_label);
            this.groupBox21.Controls.Add(this.usSocFlg_label);
            this.groupBox21.Controls.Add(this.cInvalidFlg_label);
            this.groupBox21.Controls.Add(this.label143);
            resources.ApplyResources(this.groupBox21, "groupBox21");
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.TabStop = false;
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label92
            // 
            resources.ApplyResources(this.label92, "label92");
            this.label92.Name = "label92";
            // 
            // emptyFlg_label
            // 
            resources.ApplyResources(this.emptyFlg_label, "emptyFlg_label");
            this.emptyFlg_label.Name = "emptyFlg_label";
            this.emptyFlg_label.TabStop = false;
            // 
            // otMosFlg_label
            // 
            resources.ApplyResources(this.otMosFlg_label, "otMosFlg_label");
            this.otMosFlg_label.Name = "otMosFlg_label";
            this.otMosFlg_label.TabStop = false;
            // 
            // label91
            // 
            resources.ApplyResources(this.label91, "label91");
            this.label91.Name = "label91";
            // 
            // label139
            // 
            resources.ApplyResources(this.label139, "label139");
            this.label139.Name = "label139";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // fullFlg_label
            // 
            resources.ApplyResources(this.fullFlg_label, "fullFlg_label");
            this.fullFlg_label.Name = "fullFlg_label";
            this.fullFlg_label.TabStop = false;
            // 
            // bqInvlidFlg_label
            // 
            resources.ApplyResources(this.bqInvlidFlg_label, "bqInvlidFlg_label");
            this.bqInvlidFlg_label.Name = "bqInvlidFlg_label";
            this.bqInvlidFlg_label.TabStop = false;
            // 
            // otDsgFlg_label
            // 
            resources.ApplyResources(this.otDsgFlg_label, "otDsgFlg_label");
            this.otDsgFlg_label.Name = "otDsgFlg_label";
            this.otDsgFlg_label.TabStop = false;
            // 
            // label142
            // 
            resources.ApplyResources(this.label142, "label142");
            this.label142.Name = "label142";
            // 
            // utDsgFlg_label
            // 
            resources.ApplyResources(this.utDsgFlg_label, "utDsgFlg_label");
            this.utDsgFlg_label.Name = "utDsgFlg_label";
            this.utDsgFlg_label.TabStop = false;
            // 
            // bqOvFlg_label
            // 
            resources.ApplyResources(this.bqOvFlg_label, "bqOvFlg_label");
            this.bqOvFlg_label.Name = "bqOvFlg_label";
            this.bqOvFlg_label.TabStop = false;
            // 
            // label141
            // 
            resources.ApplyResources(this.label141, "label141");
            this.label141.Name = "label141";
            // 
            // label86
            // 
            resources.ApplyResources(this.label86, "label86");
            this.label86.Name = "label86";
            // 
            // lab_Contact
            // 
            resources.ApplyResources(this.lab_Contact, "lab_Contact");
            this.lab_Contact.Name = "lab_Contact";
            // 
            // lab_Tmp
            // 
            resources.ApplyResources(this.lab_Tmp, "lab_Tmp");
            this.lab_Tmp.Name = "lab_Tmp";
            // 
            // label144
            // 
            resources.ApplyResources(this.label144, "label144");
            this.label144.Name = "label144";
            // 
            // lab_Vol
            // 
            resources.ApplyResources(this.lab_Vol, "lab_Vol");
            this.lab_Vol.Name = "lab_Vol";
            // 
            // tInvalidFlg_label
            // 
            resources.ApplyResources(this.tInvalidFlg_label, "tInvalidFlg_label");
            this.tInvalidFlg_label.Name = "tInvalidFlg_label";
            this.tInvalidFlg_label.TabStop = false;
            // 
            // eeInvlidFlg_label
            // 
            resources.ApplyResources(this.eeInvlidFlg_label, "eeInvlidFlg_label");
            this.eeInvlidFlg_label.Name = "eeInvlidFlg_label";
            this.eeInvlidFlg_label.TabStop = false;
            // 
            // bqUvFlg_label
            // 
            resources.ApplyResources(this.bqUvFlg_label, "bqUvFlg_label");
            this.bqUvFlg_label.Name = "bqUvFlg_label";
            this.bqUvFlg_label.TabStop = false;
            // 
            // vInvalidFlg_label
            // 
            resources.ApplyResources(this.vInvalidFlg_label, "vInvalidFlg_label");
            this.vInvalidFlg_label.Name = "vInvalidFlg_label";
            this.vInvalidFlg_label.TabStop = false;
            // 
            // usSocFlg_label
            // 
            resources.ApplyResources(this.usSocFlg_label, "usSocFlg_label");
            this.usSocFlg_label.Name = "usSocFlg_label";
            this.usSocFlg_label.TabStop = false;
            // 
            // cInvalidFlg_label
            // 
            resources.ApplyResources(this.cInvalidFlg_label, "cInvalidFlg_label");
            this.cInvalidFlg_label.Name = "cInvalidFlg_label";
            this.cInvalidFlg_label.TabStop = false;
            // 
            // label143
            // 
            resources.ApplyResources(this.label143, "label143");
            this.label143.Name = "label143";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // linkLabel2
            // 
            resources.ApplyResources(this.linkLabel2, "linkLabel2");
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.TabStop = true;
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.BM_checkBox2);
            this.groupBox27.Controls.Add(this.chooseSa_checkBox2);
            this.groupBox27.Controls.Add(this.checkBox1);
            this.groupBox27.Controls.Add(this.label289);
            this.groupBox27.Controls.Add(this.label1);
            this.groupBox27.Controls.Add(this.scomm_Name_combox);
            this.groupBox27.Controls.Add(this.BM_comboBox1);
            this.groupBox27.Controls.Add(this.chooseSa_comboBox1);
            this.groupBox27.Controls.Add(this.rs485type_comboBox);
            this.groupBox27.Controls.Add(this.btn_Open_Close);
            this.groupBox27.Controls.Add(this.Pic_ComIndex);
            resources.ApplyResources(this.groupBox27, "groupBox27");
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.TabStop = false;
            // 
            // BM_checkBox2
            // 
            resources.ApplyResources(this.BM_checkBox2, "BM_checkBox2");
            this.BM_checkBox2.Name = "BM_checkBox2";
            this.BM_checkBox2.UseVisualStyleBackColor = true;
            this.BM_checkBox2.CheckedChanged += new System.EventHandler(this.BM_checkBox2_CheckedChanged);
            // 
            // chooseSa_checkBox2
            // 
            resources.ApplyResources(this.chooseSa_checkBox2, "chooseSa_checkBox2");
            this.chooseSa_checkBox2.Name = "chooseSa_checkBox2";
            this.chooseSa_checkBox2.UseVisualStyleBackColor = true;
            this.chooseSa_checkBox2.CheckedChanged += new System.EventHandler(this.chooseSa_checkBox2_CheckedChanged);
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label289
            // 
            resources.ApplyResources(this.label289, "label289");
            this.label289.Name = "label289";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // scomm_Name_combox
            // 
            resources.ApplyResources(this.scomm_Name_combox, "scomm_Name_combox");
            this.scomm_Name_combox.FormattingEnabled = true;
            this.scomm_Name_combox.Name = "scomm_Name_combox";
            this.scomm_Name_combox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Cmb_Com_MouseClick_1);
            // 
            // BM_comboBox1
            // 
            resources.ApplyResources(this.BM_comboBox1, "BM_comboBox1");
            this.BM_comboBox1.FormattingEnabled = true;
            this.BM_comboBox1.Items.AddRange(new object[] {
            resources.GetString("BM_comboBox1.Items"),
            resources.GetString("BM_comboBox1.Items1"),
            resources.GetString("BM_comboBox1.Items2"),
            resources.GetString("BM_comboBox1.Items3"),
            resources.GetString("BM_comboBox1.Items4"),
            resources.GetString("BM_comboBox1.Items5"),
            resources.GetString("BM_comboBox1.Items6"),
            resources.GetString("BM_comboBox1.Items7"),
            resources.GetString("BM_comboBox1.Items8"),
            resources.GetString("BM_comboBox1.Items9"),
            resources.GetString("BM_comboBox1.Items10"),
            resources.GetString("BM_comboBox1.Items11"),
            resources.GetString("BM_comboBox1.Items12"),
            resources.GetString("BM_comboBox1.Items13"),
            resources.GetString("BM_comboBox1.Items14"),
            resources.GetString("BM_comboBox1.Items15")});
            this.BM_comboBox1.Name = "BM_comboBox1";
            this.BM_comboBox1.SelectedIndexChanged += new System.EventHandler(this.BM_comboBox1_SelectedIndexChanged);
            // 
            // chooseSa_comboBox1
            // 
            resources.ApplyResources(this.chooseSa_comboBox1, "chooseSa_comboBox1");
            this.chooseSa_comboBox1.FormattingEnabled = true;
        }
        #endregion
    }
}
